/*
 * Every test here builds its own fixture through NewCustSet, so the rows one test changes, the
 * columns it adds and the relations it draws never reach another test. In that fixture, metadata
 * set through the wrapper types (source names, update exclusion, key) is what the command
 * builders, the change extraction and the compressed round trip read back, and several tests set
 * it through one wrapper and check it through a new one. The last three tests stand alone and need
 * no fixture.
 */
using System;
using System.Data;
using System.Linq;
using Soldevex.Common;
using Xunit;

namespace Soldevex.Tests
{
    /// <summary>
    /// Soldevex.Common: command building and change lists from table metadata, the GZip DataSet
    /// round trip, the password cipher and the tolerant conversions.
    /// </summary>
    public class CommonTests
    {
        // A customer table: key item_id, a name mapped to a differently named source column, a
        // computed column, and a column kept out of updates.
        static DataSet NewCustSet()
        {
            DataSet ds = new DataSet("cust");
            DataTable t = ds.Tables.Add("aop_item");
            t.Columns.Add("item_id", typeof(string));
            t.Columns.Add("item_name", typeof(string));
            t.Columns.Add("item_num", typeof(int));
            t.Columns.Add("item_note", typeof(string));
            // The computed column must never reach SQL: the select, insert and update texts
            // checked below all leave calc out.
            t.Columns.Add("calc", typeof(string), "item_name + '!'");
            // The key decides every WHERE clause built below and lets Rows.Find work after the
            // round trip.
            t.PrimaryKey = new[] { t.Columns["item_id"] };
            // After this mapping, SQL column lists use name_src, while the parameter placeholder
            // keeps the table's own name, @item_name@.
            new DataColumnSrv(t.Columns["item_name"]).SourceColumn = "name_src";
            // With IsUpdate false, item_note is left out of the insert and update texts and out of
            // GetChanges, yet it still appears in the select.
            new DataColumnSrv(t.Columns["item_note"]).IsUpdate = false;
            new DataTableSrv(t).SourceTable = "db_item";
            t.Rows.Add("1", "a", 1, "n1");
            t.Rows.Add("2", "b", 2, "n2");
            t.Rows.Add("3", "c", 3, "n3");
            // All three rows become Unchanged with "1"/"a" as Original values, so a test's later
            // edits show as Modified or Deleted, and an untouched set gives GetChanges null.
            ds.AcceptChanges();
            return ds;
        }

        [Fact]
        public void TableSrv_BuildsCommandsFromMetadata()
        {
            DataTableSrv srv = new DataTableSrv(NewCustSet().Tables[0]);
            srv.BuildSelectCommand(CommandTextVer.Current);
            srv.BuildInsertCommand(CommandTextVer.Current);
            srv.BuildUpdateCommand(CommandTextVer.Current);
            srv.BuildDeleteCommand(CommandTextVer.Current);

            // Computed column left out, source names used, key in the WHERE with Original values.
            Assert.Equal("SELECT (item_id) AS item_id,(name_src) AS name_src,(item_num) AS item_num,(item_note) AS item_note FROM db_item",
                srv.SelectCommand.CommandText.Current);
            Assert.Equal("INSERT INTO db_item(item_id , name_src , item_num) VALUES( @item_id@ , @item_name@ , @item_num@)",
                srv.InsertCommand.CommandText.Current.Trim());
            // The SET list includes the key itself, while the WHERE matches on the old key, so a
            // row whose key was edited still finds its stored row.
            Assert.Equal("UPDATE db_item SET item_id = @item_id@ , name_src = @item_name@ , item_num = @item_num@ WHERE item_id = @olditem_id@",
                srv.UpdateCommand.CommandText.Current.Trim());
            Assert.Equal("DELETE FROM db_item WHERE item_id = @olditem_id@", srv.DeleteCommand.CommandText.Current.Trim());

            // The WHERE parameter is the last one, named "@old" plus the key column, and it reads
            // the Original version: for row "1" edited to "9" it still binds "1".
            DataParameter where = srv.UpdateCommand.DataParameters.Last();
            Assert.Equal("@olditem_id", where.ParameterName);
            Assert.Equal(DataRowVersion.Original, where.SourceVersion);
            // Index 2 is item_num, so an int column maps to DbType.Int32.
            Assert.Equal(DbType.Int32, srv.InsertCommand.DataParameters[2].DbType);
            // Every "@name@" placeholder has its parameter.
            foreach (DataCommand cmd in new[] { srv.InsertCommand, srv.UpdateCommand, srv.DeleteCommand })
                foreach (DataParameter p in cmd.DataParameters)
                    Assert.Contains(p.ParameterName + "@", cmd.CommandText.Current);

            // Command text lives in the table's extended properties, so a new wrapper sees it.
            Assert.Equal(srv.DeleteCommand.CommandText.Current, new DataTableSrv(srv.DataTable).DeleteCommand.CommandText.Current);

            // UpdateWay.None switches building off.
            srv.DeleteCommand.UpdateWay = UpdateWay.None;
            // The schema change would call for a new text, but with UpdateWay.None the rebuild
            // must leave the stored delete text as it was.
            srv.DataTable.Columns.Add("x");
            srv.BuildDeleteCommand(CommandTextVer.Current);
            Assert.Equal("DELETE FROM db_item WHERE item_id = @olditem_id@", new DataTableSrv(srv.DataTable).DeleteCommand.CommandText.Current.Trim());
        }

        [Fact]
        public void TableSrv_AddsWhereAndSortOnceAndBuildsExists()
        {
            DataSet ds = NewCustSet();
            DataTableSrv srv = new DataTableSrv(ds.Tables[0]);
            // The preset text already has a WHERE and an ORDER BY, so the rebuild has to merge
            // into both.
            srv.SelectCommand.CommandText[CommandTextVer.Current] = "SELECT a FROM t WHERE x = 1 ORDER BY a";
            srv.SqlWhere = "y = 2";
            srv.SqlSort = "b DESC";
            srv.RebuildAddSelectCommand(CommandTextVer.Current, CommandTextVer.Current);
            // The second rebuild must not add y = 2 again: the first WHERE is wrapped in
            // parentheses and ANDed with SqlWhere once, and SqlSort replaces the old ORDER BY.
            srv.RebuildAddSelectCommand(CommandTextVer.Current, CommandTextVer.Current);
            Assert.Equal("SELECT a FROM t WHERE (x = 1) AND (y = 2) ORDER BY b DESC", srv.SelectCommand.CommandText.Current);

            DataTable child = ds.Tables.Add("aop_itemnote");
            child.Columns.Add("note_item", typeof(string));
            // The relation runs from the parent's item_id to note_item, and the EXISTS text uses
            // the child's table name because the child has no SourceTable.
            ds.Relations.Add(ds.Tables[0].Columns["item_id"], child.Columns["note_item"]);
            string exists = new DataTableSrv(ds.Tables[0]).GetChildRelationExistsExp(child, "");
            Assert.Equal("EXISTS( SELECT TOP 1 1 FROM aop_itemnote WHERE item_id = note_item )", exists);
        }

        [Fact]
        public void RowSrv_KeyExpressionsQuoteValues()
        {
            DataTable t = NewCustSet().Tables[0];
            // The current value holds a quote, so the expression must double it, while the
            // Original value stays "1" from AcceptChanges.
            t.Rows[0]["item_id"] = "o'k";
            Assert.Equal("(item_id = 'o''k')", new DataRowSrv(t.Rows[0]).GetRowExp(true));
            Assert.Equal("(item_id = '1')", new DataRowSrv(t.Rows[0]).GetRowExp("", "", DataRowVersion.Original, true));
            // With false the value is written unquoted, and the named column replaces the key.
            Assert.Equal("(item_num = 2)", new DataRowSrv(t.Rows[1]).GetRowExp("item_num", false));
            // The built expression is also valid as a DataTable.Select filter and matches exactly
            // row "2".
            Assert.Single(t.Select(new DataRowSrv(t.Rows[1]).GetRowExp("item_num", false)));
        }

        [Fact]
        public void SetSrv_GetChangesKeepsListedTablesKeyAndChangedColumns()
        {
            DataSet ds = NewCustSet();
            // This row is Added, a real change, yet it must be dropped because the table is not in
            // UpdateTableList.
            DataTable other = ds.Tables.Add("unlisted");
            other.Columns.Add("k");
            other.Rows.Add("z");
            DataTable t = ds.Tables[0];
            t.Rows[0]["item_name"] = "a2";
            t.Rows[0]["item_note"] = "changed but not updatable";
            t.Rows[1].Delete();
            // The list is set through one wrapper and read by the new wrapper below, so it is kept
            // on the DataSet itself.
            new DataSetSrv(ds).UpdateTableList = "aop_item";

            DataSet changes = new DataSetSrv(ds).GetChanges();
            Assert.Equal(new[] { "aop_item" }, changes.Tables.Cast<DataTable>().Select(x => x.TableName).ToArray());
            DataTable ct = changes.Tables[0];
            // Only the key and the changed updatable column remain: item_num was not edited,
            // item_note is excluded by IsUpdate and calc is computed.
            Assert.Equal(new[] { "item_id", "item_name" }, ct.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray());
            // Row "3" is Unchanged and falls out, leaving the Modified row "1" and the Deleted row
            // "2".
            Assert.Equal(2, ct.Rows.Count);
            Assert.Equal(DataRowState.Modified, ct.Rows[0].RowState);
            Assert.Equal("a", ct.Rows[0]["item_name", DataRowVersion.Original]);
            Assert.Equal(DataRowState.Deleted, ct.Rows[1].RowState);

            // With no change at all the result is null, not an empty set.
            Assert.Null(new DataSetSrv(NewCustSet()).GetChanges());
        }

        [Fact]
        public void GZipDataSet_RoundTripKeepsSchemaKeyStatesAndProperties()
        {
            DataSet ds = NewCustSet();
            DataTable t = ds.Tables[0];
            new DataSetSrv(ds).InsertTableList = "aop_item";
            new DataColumnSrv(t.Columns["item_num"]).IsRequired = true;
            t.Rows[0]["item_name"] = "a2";
            t.Rows[1].Delete();
            // The new row is Added, so all four row states travel through the round trip.
            t.Rows.Add("4", "d", 4, "n4");

            DataSet back = CommonSrv.GZipBytesToDataSet(CommonSrv.GZipDataSetToBytes(ds));
            DataTable b = back.Tables["aop_item"];
            Assert.Equal("item_id", b.PrimaryKey.Single().ColumnName);
            Assert.Equal(typeof(int), b.Columns["item_num"].DataType);
            Assert.Equal("item_name + '!'", b.Columns["calc"].Expression);
            // Rows come back in their original order, each with its own state.
            Assert.Equal(new[] { DataRowState.Modified, DataRowState.Deleted, DataRowState.Unchanged, DataRowState.Added },
                b.Rows.Cast<DataRow>().Select(r => r.RowState).ToArray());
            Assert.Equal("a", b.Rows[0]["item_name", DataRowVersion.Original]);
            Assert.Equal("a2", b.Rows[0]["item_name"]);
            // A deleted row's values can only be read through the Original version.
            Assert.Equal("2", b.Rows[1]["item_id", DataRowVersion.Original]);
            Assert.Equal("aop_item", new DataSetSrv(back).InsertTableList);
            Assert.Equal("db_item", new DataTableSrv(b).SourceTable);
            Assert.Equal("name_src", new DataColumnSrv(b.Columns["item_name"]).SourceColumn);
            Assert.True(new DataColumnSrv(b.Columns["item_num"]).IsRequired);
            Assert.False(new DataColumnSrv(b.Columns["item_note"]).IsUpdate);
            Assert.NotNull(b.Rows.Find("4"));
        }

        [Fact]
        public void GZipString_RoundTripsUtf8()
        {
            // CJK characters and an en dash check that non-ASCII text survives as UTF-8.
            string text = "{\"msg\":\"你好 – ok\"}";
            string b64 = CommonSrv.GZipStringToBase64String(text);
            Assert.Equal(text, CommonSrv.GZipBase64StringToString(b64));
            Assert.NotEqual(text, b64);
        }

        [Fact]
        public void Encryptor_RoundTripsOnlyWithSameKeyAndSalt()
        {
            string enc = CommonSrv.Encryptor("pa55密码", "key-24-characters-long!!", "SALT_PH1");
            Assert.NotEqual("pa55密码", enc);
            // FromBase64String throws unless the cipher text is valid Base64.
            Convert.FromBase64String(enc);
            Assert.Equal("pa55密码", CommonSrv.Decryptor(enc, "key-24-characters-long!!", "SALT_PH1"));
            // The same text and key with another salt must give another cipher text.
            Assert.NotEqual(enc, CommonSrv.Encryptor("pa55密码", "key-24-characters-long!!", "SALT_PH2"));
            string wrong;
            // A wrong key may either throw or give other text; both count as a failure to recover
            // the password.
            try { wrong = CommonSrv.Decryptor(enc, "another-key", "SALT_PH1"); }
            catch (System.Security.Cryptography.CryptographicException) { wrong = null; }
            Assert.NotEqual("pa55密码", wrong);
        }

        [Fact]
        public void ConvertHelper_OddInputGivesZeroEmptyFalse()
        {
            // Each of null, DBNull, empty and non-numeric text falls back to zero instead of
            // throwing.
            foreach (object odd in new object[] { null, DBNull.Value, "", "abc" })
            {
                Assert.Equal(0, ConvertHelper.ObjectToInt(odd));
                Assert.Equal(0m, ConvertHelper.ObjectToDecimal(odd));
            }
            Assert.Equal("", ConvertHelper.ObjectToString(null));
            Assert.Equal("", DBNull.Value.ObjectToString());
            Assert.Equal(12, " 12 ".ObjectToInt());
            // 1.6 rounds to 2 rather than truncating to 1.
            Assert.Equal(2, (1.6d).ObjectToInt());
            Assert.Equal(1234.5m, ConvertHelper.ObjectToDecimal("1,234.5"));
            Assert.False(ConvertHelper.StringToBoolean(null));
            Assert.False(ConvertHelper.StringToBoolean("abc"));
            Assert.True(ConvertHelper.StringToBoolean("True"));
            // "1" counts as true alongside "True", and any other text is false.
            Assert.True(ConvertHelper.StringToBoolean("1"));
            Assert.Equal(0, ConvertHelper.StringToInt("x"));
            Assert.Equal(0d, ConvertHelper.StringToDouble(""));
            // Full-width digits and the full-width full stop become their ASCII forms.
            Assert.Equal("123.5", ConvertHelper.ToSBC("１２３．５"));
        }
    }
}
