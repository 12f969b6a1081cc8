/*
 * Drives WinSrv, the client's static server gateway, against a live server started by each test's
 * Stand, and checks what the server returns. Each fact logs in first because NewItem and the
 * asserts read WinSrv's session values. From there, rows built by NewItem are saved with
 * ItemDataSet, read back with ItemDataGet, deleted, undone and purged, or searched page by page
 * with raw SQL sort and where text as the client sends it. The xUnit collection "WinSrv" runs
 * these facts one after another, so they never share that static session at the same time.
 */
extern alias server;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using Soldevex.Common;
using Soldevex.Win;
using server::SoldevexServer;
using Xunit;

namespace Soldevex.Tests
{
    /// <summary>
    /// The server stand-in (stubs/SoldevexServer) on free loopback ports with a new database, driven through WinSrv as the
    /// program calls it: log-in, saving and reading back, the recycle bin, and a paged search with the client's sort and
    /// where fragments.
    /// </summary>
    [Collection("WinSrv")]
    public class ServerTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every fact, so each fact gets its own Stand, and Dispose
        /// releases it when the fact ends.
        /// </summary>
        readonly Stand stand = new Stand();

        public void Dispose()
        {
            stand.Dispose();
        }

        void LogIn(string user, string pwd)
        {
            stand.LogIn(user, pwd);
        }

        /// <summary>
        /// Starts from the empty shape ItemDataGet returns for "aop_itemB12" with an empty id, so
        /// the new rows carry exactly the columns the server sends. It then adds one item and one
        /// owner row linking it to the session's org and user. It needs a logged-in session and is
        /// usable for other types, as the search test does with "B22".
        /// </summary>
        static DataSet NewItem(string type, string parent, string name, DateTime last)
        {
            DataSet ds = WinSrv.ItemDataGet("aop_itemB12", "");
            DataRow r = ds.Tables["aop_item"].NewRow();
            r["item_id"] = WinSrv.NewGuid;
            r["item_type"] = WinSrv.ItemTypeDefault(type);
            r["item_name"] = name;
            r["item_parent"] = parent;
            // First and last date are the same, so the search test's sort on item_lastdate follows
            // the minutes its loop adds.
            r["item_firstdate"] = r["item_lastdate"] = last;
            ds.Tables["aop_item"].Rows.Add(r);
            // The owner row is filled by position, so this value order must match the column order
            // of aop_itemowns as ItemDataGet returns it.
            ds.Tables["aop_itemowns"].Rows.Add(new object[] { WinSrv.SessionOrg, WinSrv.NewGuid, r["item_id"], WinSrv.SessionUserID, 1, WinSrv.SessionUserName });
            return ds;
        }

        [Fact]
        public void LogInFillsTheSessionAndCacheAndAWrongPasswordFails()
        {
            // Only the message text is checked, because any exception type is accepted.
            Exception wrong = Assert.ThrowsAny<Exception>(() => LogIn("user", "bad-password"));
            Assert.Contains("密码错误", wrong.Message);

            LogIn("admin", "admin123");
            Assert.False(string.IsNullOrEmpty(WinSrv.SessionID));
            Assert.Equal("10000000", WinSrv.SessionUserID);
            Assert.True(WinSrv.SessionAdmin);
            Assert.Equal("管理员", WinSrv.SessionUserName);
            Assert.Equal("1000", WinSrv.SessionOrg);
            Assert.Equal("1", WinSrv.SessionOrgType);
            Assert.Equal("示例公司", WinSrv.SessionOrgName);
            Assert.Contains("Model2", WinSrv.UserModelList.Keys);
            Assert.Contains("C1", WinSrv.UserModelList.Keys);
            Assert.Equal(Server.BaseUrl + "/MsgSrv.asmx", WinSrv.MsgSrvSite);
            Assert.Equal(Server.PushPort, WinSrv.SessionIPEP.Port);

            DataSet cache = WinSrv.ItemCache;
            Assert.Equal("管理员", cache.Tables["aop_item"].Rows.Find("10000000")["item_name"]);
            Assert.Single(cache.Tables["aop_item"].Select("type1_type='B30' AND item_parent=''"));
            // ItemTypeDefault maps a type code to its type id in the cache, here "B22" to
            // "type-B22", the id the typecol rows are keyed by.
            Assert.Equal("type-B22", WinSrv.ItemTypeDefault("B22"));
            Assert.NotEmpty(cache.Tables["aop_typecol"].Select("typecol_type='type-B22'"));
        }

        [Fact]
        public void ASavedChangeIsReadBackAndTheBinUndoesAndPurges()
        {
            LogIn("user", "user123");
            DataSet ds = NewItem("B12", "f-B11", "first note", DateTime.Now);
            string id = ds.Tables["aop_item"].Rows[0]["item_id"].ToString();
            // The first save inserts both rows; the read-back below proves the server filled
            // type1_type and item_org itself.
            WinSrv.ItemDataSet("B12", ds);

            DataSet back = WinSrv.ItemDataGet("aop_itemB12", id);
            Assert.Equal("first note", back.Tables["aop_item"].Rows[0]["item_name"]);
            Assert.Equal("B12", back.Tables["aop_item"].Rows[0]["type1_type"]);
            Assert.Equal("1000", back.Tables["aop_item"].Rows[0]["item_org"]);
            Assert.Equal(WinSrv.SessionUserID, back.Tables["aop_itemowns"].Rows[0]["itemowns_user"]);

            // Only the changed column goes back (DataSetSrv.GetChanges), and the change is stored.
            back.Tables["aop_item"].Rows[0]["item_name"] = "renamed note";
            WinSrv.ItemDataSet("B12", back, true);
            Assert.Equal("renamed note", WinSrv.ItemDataGet("aop_itemB12", id).Tables["aop_item"].Rows[0]["item_name"]);

            WinSrv.ItemDelete(id);
            // A lambda so that every call asks the server again; it lists deleted B1 items between
            // today and tomorrow at midnight, which covers the delete just made.
            Func<DataTable> bin = () => WinSrv.DeleteDataCount("ItemDestroy", "B1", 1, DateTime.Today.ToString("yyyy-MM-dd"),
                DateTime.Today.AddDays(1).ToString("yyyy-MM-dd 00:00")).Tables[0];
            // Single fails unless exactly this one item is in the bin.
            Assert.Equal(id, bin().Rows.Cast<DataRow>().Single()["item_id"]);
            WinSrv.ItemDataExe("ItemUndo", id);
            Assert.Empty(bin().Rows);
            // Undo keeps the row and sets item_del back to "0", rather than creating it again.
            Assert.Equal("0", WinSrv.ItemDataGet("aop_itemB12", id).Tables["aop_item"].Rows[0]["item_del"]);

            WinSrv.ItemDelete(id);
            // Destroy empties the bin for B1, so the item and its owner rows are both gone
            // afterwards.
            WinSrv.ItemDataExe("ItemDestroy", "B1");
            DataSet gone = WinSrv.ItemDataGet("aop_itemB12", id);
            Assert.Empty(gone.Tables["aop_item"].Rows);
            Assert.Empty(gone.Tables["aop_itemowns"].Rows);
        }

        [Fact]
        public void APagedSearchRunsTheClientsSortAndWhereFragments()
        {
            LogIn("admin", "admin123");
            DataSet ds = null;
            DateTime start = new DateTime(2024, 3, 1, 9, 0, 0);
            // Items 00 to 24, one minute apart, merged into a single DataSet so that one
            // ItemDataSet call saves all 25.
            for (int i = 0; i < 25; i++)
            {
                DataSet one = NewItem("B22", "f-B21", "cust " + i.ToString("00"), start.AddMinutes(i));
                if (ds == null) ds = one; else ds.Merge(one);
            }
            WinSrv.ItemDataSet("B22", ds);

            // Newest last date first; the id breaks ties between equal dates.
            string sort = "CONVERT(CHAR(20),T1.item_lastdate ,121) DESC,T1.ITEM_ID DESC";
            DataTable page1 = WinSrv.ItemSubDetailGet("f-B21", "", sort, "122", "cust", "1=1", "2024-01-01 00:00:00", "2025-01-01 00:00:00", "T1.item_lastdate").Tables[0];
            // Page 1 holds SessionUserRows rows. With 25 items newest first it starts at "cust
            // 24", and row 19 is "cust 05". Because page 2 has exactly the 5 items left, this page
            // held 20.
            Assert.Equal(WinSrv.SessionUserRows, page1.Rows.Count);
            Assert.Equal("cust 24", page1.Rows[0]["item_name"]);
            Assert.Equal("cust 05", page1.Rows[19]["item_name"]);

            // The next page as PageCust asks for it: after the last row's date and id.
            DataRow last = page1.Rows[19];
            // The literal is the last row's date to the second, a dot and its id, in the same
            // order as the sort key. Only rows below row 19 in the descending order pass, which
            // for "cust 05" leaves "cust 04" down to "cust 00".
            string after = "CONVERT(CHAR(20),T1.item_lastdate ,121)+T1.item_id < '" + Convert.ToDateTime(last["item_lastdate"]).ToString("yyyy-MM-dd HH:mm:ss") + "." + last["item_id"] + "' ";
            DataTable page2 = WinSrv.ItemSubDetailGet("f-B21", "", sort, "122", "", "1=1and " + after, "2024-01-01 00:00:00", "2025-01-01 00:00:00", "T1.item_lastdate").Tables[0];
            Assert.Equal(new[] { "cust 04", "cust 03", "cust 02", "cust 01", "cust 00" }, page2.Rows.Cast<DataRow>().Select(r => r["item_name"].ToString()));
            // The same sort through UserDataItemGet, with 2 as the last argument, must also return
            // 5 rows, matching page 2 above.
            Assert.Equal(5, WinSrv.UserDataItemGet("", "", sort, "122", "cust", "", 2).Tables[0].Rows.Count);
        }
    }
}
