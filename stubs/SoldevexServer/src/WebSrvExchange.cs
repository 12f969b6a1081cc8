// Stand-in server (stubs/SoldevexServer): WebSrv.asmx's customer import (FormImport: UploadTempFile, ItemImport) and export
// (FormExport/ExpCard: ItemExport, ItemExportToExcel). Workbooks are read and written with NPOI.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Soldevex.Common;
using Soldevex.Win.Web;

namespace SoldevexServer
{
    public static partial class WebSrv
    {
        /// <summary>
        /// An uploaded workbook (file_data, GZip'ed) as the table "table": the first row of the first sheet names the columns, each
        /// later row gives a row of the text its cells show.
        /// </summary>
        public static int UploadTempFile(ref Msg msg)
        {
            Server.SessionOf(msg.Sid);
            ISheet sheet = WorkbookFactory.Create(new MemoryStream(CommonSrv.Decompress((byte[])V(msg, "file_data")))).GetSheetAt(0);
            DataFormatter text = new DataFormatter();
            DataTable t = new DataTable("table");
            IRow head = sheet.GetRow(sheet.FirstRowNum);
            for (int j = 0; head != null && j < head.LastCellNum; j++)
            {
                string name = text.FormatCellValue(head.GetCell(j)).Trim();
                t.Columns.Add(name == "" || t.Columns.Contains(name) ? "Column" + (j + 1) : name);
            }
            for (int i = sheet.FirstRowNum + 1; i <= sheet.LastRowNum; i++)
            {
                IRow row = sheet.GetRow(i);
                if (row != null) t.Rows.Add(t.Columns.Cast<DataColumn>().Select(c => (object)text.FormatCellValue(row.GetCell(c.Ordinal))).ToArray());
            }
            DataSet ds = new DataSet();
            ds.Tables.Add(t);
            return Answer(msg, ds);
        }

        /// <summary>
        /// FormImport's rows into the book item_parent as customers of the type item_type: the columns item_* are the customer's,
        /// itemman_* its contact's (added unless it has one of that name), itemnote_name a record of it (unless it has one of that
        /// text). A row named as a live customer of the book is skipped (item_skip) or updated with its non-empty values; with item_man a row is refused when
        /// a number or address of its contact belongs to another customer's contact. Answers the rows with oq_importresult.
        /// </summary>
        public static int ItemImport(ref Msg msg)
        {
            Session s = Server.SessionOf(msg.Sid);
            DataSet ds = CommonSrv.GZipBytesToDataSet(msg.ByteDataset);
            DataTable t = ds.Tables[0];
            string[] itemCols = Columns("aop_item").Where(c => c != "item_id" && t.Columns.Contains(c)).ToArray();
            string[] manCols = Columns("aop_itemman").Where(c => c.StartsWith("itemman_") && t.Columns.Contains(c)).ToArray();
            string[] ways = new[] { "itemman_mobi", "itemman_tel", "itemman_mail", "itemman_qq" }.Where(manCols.Contains).ToArray();
            bool skip = Convert.ToBoolean(V(msg, "item_skip")), man = Convert.ToBoolean(V(msg, "item_man"));
            foreach (DataRow r in t.Rows)
            {
                Dictionary<string, object> p = Params(s, msg);
                foreach (DataColumn c in t.Columns) p[c.ColumnName] = r[c].ToString().Trim();
                object id = Server.Store.Scalar("SELECT item_id FROM aop_item WHERE item_org=@org AND item_del='0' AND type1_type='B22'"
                    + " AND item_name=@item_name AND ifnull(item_parent,'')=@item_parent", p);
                p["id"] = id ?? Guid.NewGuid().ToString();
                p["ways"] = string.Join(",", ways.Select(w => p[w].ToString()).Where(v => v != ""));
                if (p["item_name"].ToString() == "") r["oq_importresult"] = "客户名称为空，未导入";
                else if (id != null && skip) r["oq_importresult"] = "客户已存在，跳过";
                else if (man && p["ways"].ToString() != "" && Convert.ToInt32(Server.Store.Scalar("SELECT count(*) FROM aop_itemman WHERE itemman_org=@org"
                    + " AND itemman_item<>@id AND (" + string.Join(" OR ", ways.Select(w => "instr(',' || @ways || ',', ',' || nullif(" + w + ",'') || ',')>0")) + ")", p)) > 0)
                    r["oq_importresult"] = "联系人的联系方式重复，未导入";
                else
                {
                    if (id == null)
                        Server.Store.Exec("INSERT INTO aop_item (item_id, item_org, item_type, type1_type, item_name, item_parent, item_path, item_own, item_firstuser,"
                            + " item_firstdate) VALUES (@id, @org, @item_type, 'B22', @item_name, @item_parent, ifnull((SELECT item_path FROM aop_item"
                            + " WHERE item_id=@item_parent) || ';', '') || @id, @uid, @uname, @now);"
                            + "INSERT INTO aop_itemowns (itemowns_org, itemowns_id, itemowns_item, itemowns_user, itemowns_no, itemowns_username)"
                            + " VALUES (@org, @newid, @id, @uid, 1, @uname)", p);
                    Server.Store.Exec("UPDATE aop_item SET " + string.Join("", itemCols.Select(c => c + "=ifnull(nullif(@" + c + ",''), " + c + "), "))
                        + "item_lastuser=@uname, item_lastdate=@now WHERE item_id=@id", p);
                    if (manCols.Any(c => p[c].ToString() != "") && Convert.ToInt32(Server.Store.Scalar("SELECT count(*) FROM aop_itemman WHERE itemman_item=@id"
                        + " AND itemman_name=@itemman_name", p)) == 0)
                        Server.Store.Exec("INSERT INTO aop_itemman (itemman_org, itemman_id, itemman_item, itemman_no, " + string.Join(", ", manCols)
                            + ", itemman_firstuser, itemman_firstdate, itemman_lastuser, itemman_lastdate) VALUES (@org, @newid, @id, 10, @"
                            + string.Join(", @", manCols) + ", @uname, @now, @uname, @now)", p);
                    if (p.ContainsKey("itemnote_name") && p["itemnote_name"].ToString() != "" && Convert.ToInt32(Server.Store.Scalar("SELECT count(*) FROM aop_item"
                        + " WHERE item_root=@id AND type1_type='B12' AND item_body=@itemnote_name", p)) == 0)
                        Server.Store.Exec("INSERT INTO aop_item (item_id, item_org, item_type, type1_type, item_name, item_body, item_root, item_own,"
                            + " item_firstuser, item_firstdate, item_lastuser, item_lastdate) VALUES (@newid, @org, (SELECT type1_id FROM aop_type1"
                            + " WHERE type1_org=@org AND type1_type='B12' AND type1_default='2'), 'B12', '', @itemnote_name, @id, @uid, @uname, @now, @uname, @now)", p);
                    r["oq_importresult"] = id == null ? "导入成功" : "已更新";
                }
            }
            return Answer(msg, ds);
        }

        static string[] Columns(string table)
        {
            return Server.Store.Query("SELECT * FROM " + table + " LIMIT 0", null).Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
        }

        /// <summary>
        /// The customers to export: those of SelectedItems ("|id|id"), else the live ones of the search (search_note a book and
        /// those below it, search_tag, search_text in the name, search_where and search_sort the client's SQL Server fragments).
        /// Tables 客户 (item_id, item_to and the fields of the customer type, captioned by their names), 联系人 (HasMan) and
        /// 跟踪记录 (HasNote), each row led by its customer's name.
        /// </summary>
        static DataSet Export(Msg msg, Session s)
        {
            Dictionary<string, object> p = Params(s, msg);
            string where = "T1.item_org=@org AND T1.item_del='0' AND T1.type1_type='B22'", tag = S(msg, "search_tag");
            if (S(msg, "SelectedItems") != "") where += " AND instr(@SelectedItems || '|', '|' || T1.item_id || '|')>0";
            else
            {
                if (S(msg, "search_note") != "") where += " AND T1.item_parent IN (" + Below.Replace("@arg0", "@search_note") + ")";
                if (tag != "") where += Tagged(p, tag);
                if (S(msg, "search_text") != "") where += " AND T1.item_name LIKE '%' || @search_text || '%'";
                if (S(msg, "search_where").Trim() != "") where += " AND (" + Store.Translate(S(msg, "search_where")) + ")";
            }
            string sort = S(msg, "search_sort").Trim() != "" ? Store.Translate(S(msg, "search_sort")) : "T1.item_name";
            string[] itemCols = Columns("aop_item");
            DataRow[] fields = Server.Store.Query("SELECT typecol_column, typecol_name FROM aop_typecol WHERE typecol_org=@org AND typecol_sta='1' AND typecol_type="
                + "(SELECT type1_id FROM aop_type1 WHERE type1_org=@org AND type1_type='B22' ORDER BY type1_no LIMIT 1) ORDER BY typecol_no", p)
                .Select().Where(f => itemCols.Contains(f[0].ToString()) && f[0].ToString() != "item_id" && f[0].ToString() != "item_to").ToArray();
            DataSet ds = new DataSet();
            DataTable t = Server.Store.Query("SELECT T1.item_id, T1.item_to" + string.Join("", fields.Select(f => ", T1." + f[0]))
                + " FROM aop_item T1 WHERE " + where + " ORDER BY " + sort, p);
            foreach (DataRow f in fields) t.Columns[f[0].ToString()].Caption = f[1].ToString();
            t.TableName = "客户";
            ds.Tables.Add(t);
            if (Convert.ToBoolean(V(msg, "HasMan") ?? false))
            {
                t = Server.Store.Query("SELECT T1.item_name AS 客户名称, M.itemman_name AS 联系人名称, M.itemman_dept AS 联系人部门, M.itemman_job AS 联系人职务,"
                    + " M.itemman_mobi AS 联系人手机, M.itemman_tel AS 联系人电话, M.itemman_fax AS 联系人传真, M.itemman_mail AS 联系人邮箱, M.itemman_qq AS 联系人QQ,"
                    + " M.itemman_desc AS 联系人备注 FROM aop_itemman M JOIN aop_item T1 ON T1.item_id=M.itemman_item WHERE " + where + " ORDER BY T1.item_name, M.itemman_no", p);
                t.TableName = "联系人";
                ds.Tables.Add(t);
            }
            if (Convert.ToBoolean(V(msg, "HasNote") ?? false))
            {
                t = Server.Store.Query("SELECT T1.item_name AS 客户名称, N.item_body AS 跟踪记录, N.item_firstuser AS 记录人, N.item_firstdate AS 记录时间 FROM aop_item N"
                    + " JOIN aop_item T1 ON T1.item_id=N.item_root WHERE N.item_del='0' AND N.type1_type='B12' AND " + where + " ORDER BY T1.item_name, N.item_firstdate", p);
                t.TableName = "跟踪记录";
                ds.Tables.Add(t);
            }
            return ds;
        }

        public static int ItemExport(ref Msg msg)
        {
            return Answer(msg, Export(msg, Server.SessionOf(msg.Sid)));
        }

        /// <summary>
        /// The export as a workbook (.xls), a sheet per table; the columns without a caption of their own (the ids) stay out. It is
        /// kept as data/{org}/export/{name} and msg.Name gives its path ("~/data/...", served at /data/...).
        /// </summary>
        public static int ItemExportToExcel(ref Msg msg)
        {
            Session s = Server.SessionOf(msg.Sid);
            IWorkbook book = new HSSFWorkbook();
            foreach (DataTable t in Export(msg, s).Tables)
            {
                ISheet sheet = book.CreateSheet(t.TableName);
                DataColumn[] cols = t.Columns.Cast<DataColumn>().Where(c => c.Caption != c.ColumnName || !c.ColumnName.StartsWith("item_")).ToArray();
                IRow head = sheet.CreateRow(0);
                for (int j = 0; j < cols.Length; j++) head.CreateCell(j).SetCellValue(cols[j].Caption);
                for (int i = 0; i < t.Rows.Count; i++)
                {
                    IRow row = sheet.CreateRow(i + 1);
                    for (int j = 0; j < cols.Length; j++)
                    {
                        object v = t.Rows[i][cols[j]];
                        row.CreateCell(j).SetCellValue(v is DateTime ? ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss") : v.ToString());
                    }
                }
            }
            string dir = Path.Combine(Server.DataDir, "data", s.Org, "export"), name = Guid.NewGuid().ToString("N") + ".xls";
            Directory.CreateDirectory(dir);
            using (FileStream fs = File.Create(Path.Combine(dir, name))) book.Write(fs);
            msg.Name = "~/data/" + s.Org + "/export/" + name;
            return 1;
        }
    }
}
