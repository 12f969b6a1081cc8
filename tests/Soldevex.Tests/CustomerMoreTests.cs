extern alias server;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Soldevex.Note;
using Soldevex.Win;
using Xunit;
using SrvStore = server::SoldevexServer.Store;

namespace Soldevex.Tests
{
    /// <summary>More customer jobs: the recycle bin (FormDestroy "B2"), follow-ups.</summary>
    [Collection("WinSrv")]
    public class CustomerMoreTests : IDisposable
    {
        readonly Stand stand = new Stand();

        public CustomerMoreTests()
        {
            stand.LogIn();
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            WinSrv.BaseDirectory = stand.Dir + @"\";
            Directory.CreateDirectory(stand.Dir + "/Data/" + WinSrv.SessionUserID);
        }

        public void Dispose()
        {
            if (!FormWorkbenchPlat.IsNull) FormWorkbenchPlat.Instance().Close();
            stand.Dispose();
        }

        static DataTable Query(string sql, params object[] p)
        {
            return server::SoldevexServer.Server.Store.Query(sql, SrvStore.P(p));
        }

        /// <summary>A customer as deleting it leaves it (item_del '1'), deleted `ago` days back.</summary>
        static void Deleted(string id, string type, int ago)
        {
            server::SoldevexServer.Server.Store.Exec("INSERT INTO aop_item (item_id, item_org, item_type, type1_type, item_name, item_own, item_del,"
                + " item_firstuser, item_firstdate, item_lastuser, item_lastdate) VALUES (@id, '1000', 'type-' || @t, @t, @id, '10000000', '1',"
                + " '管理员', datetime('now','localtime'), '管理员', datetime('now','localtime', -@ago || ' days'))", SrvStore.P("id", id, "t", type, "ago", ago));
        }

        static string Del(string id)
        {
            return Query("SELECT item_del FROM aop_item WHERE item_id=@id", "id", id).Rows.Cast<DataRow>().Select(r => r[0] + "").FirstOrDefault();
        }

        static void Call(object target, string method, params object[] args)
        {
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        /// <summary>The customer's detail panel in the customer page, as a double-click on its row opens it.</summary>
        MyTableUserControl OpenCustomer(string id)
        {
            PageCust page = new PageCust();
            FormWorkbenchPlat.Instance().OpenForm("客户", "客户", null, page);
            Assert.True(Stand.Until(() => page.dgvData.DataSource != null), string.Join("\n", stand.Messages));
            int row = page.dgvData.Rows.Cast<DataGridViewRow>().First(r => r.Cells["item_id"].Value + "" == id).Index;
            page.dgvData.CurrentCell = page.dgvData.Rows[row].Cells["item_own"];
            Call(page, "dgvData_CellMouseDoubleClick", page.dgvData, new DataGridViewCellMouseEventArgs(page.dgvData.Columns["item_own"].Index, row, 0, 0,
                new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
            MyTableUserControl panel = LogInTests.Field<MyTableUserControl>(page, "_tabUserControl");
            Assert.True(Stand.Until(() => panel.AppID == id && LogInTests.Field<Control>(panel, "lbName").Text != ""));
            return panel;
        }

        [Fact]
        public void AQuickFollowUpIsStoredAsARecordOfTheCustomerWithTheNextDateAndTheListPagesOn()
        {
            server::SoldevexServer.Server.Store.Exec("INSERT INTO aop_item (item_id, item_org, item_type, type1_type, item_name, item_parent, item_path, item_own,"
                + " item_firstuser, item_firstdate, item_lastuser, item_lastdate) VALUES ('c1', '1000', 'type-B22', 'B22', '甲公司', 'f-B21', 'f-B21;c1', '10000000',"
                + " '管理员', datetime('now','localtime'), '管理员', datetime('now','localtime'))", null);
            server::SoldevexServer.Server.Store.Exec("INSERT INTO aop_itemowns (itemowns_org, itemowns_id, itemowns_item, itemowns_user, itemowns_no, itemowns_username)"
                + " VALUES ('1000', 'c1-o', 'c1', '10000000', 1, '管理员')", null);
            // eleven older records: the panel shows ten, 更多 the eleventh
            for (int i = 0; i < 11; i++)
                server::SoldevexServer.Server.Store.Exec("INSERT INTO aop_item (item_id, item_org, item_type, type1_type, item_body, item_root, item_lastdate)"
                    + " VALUES ('n' || @i, '1000', 'type-B12-2', 'B12', 'old', 'c1', datetime('now','localtime', -1 - @i || ' days'))", SrvStore.P("i", i));
            MyTableUserControl panel = OpenCustomer("c1");
            Control notes = LogInTests.Field<Control>(panel, "myPan_NoteDataList");
            Assert.Null(notes.Controls["n10"]);
            Call(panel, "myLinkNote_LinkClicked", null, null);
            Assert.NotNull(notes.Controls["n10"]);

            LogInTests.Field<Control>(panel, "tbBlog").Text = "电话沟通";
            LogInTests.Field<Control>(panel, "myTextBox1").Text = "下次跟进时间：2027-01-05";
            LogInTests.Click(panel, "bBlog_Click");
            DataTable rec = Query("SELECT item_id, item_type, item_body FROM aop_item WHERE item_root='c1' AND item_body<>'old'");
            Assert.Equal(new object[] { "type-B12-2", "电话沟通" }, new[] { rec.Rows[0][1], rec.Rows[0][2] });
            Assert.NotNull(notes.Controls[rec.Rows[0][0].ToString()]);
            // the date's save (menuStripSave) doesn't store the panel's copy of the record a second time
            Assert.Equal(new DateTime(2027, 1, 5, 8, 0, 0), Query("SELECT item_warndate FROM aop_item WHERE item_id='c1'").Rows[0][0]);
            Assert.Equal(0L, Query("SELECT count(*) FROM aop_itemnote").Rows[0][0]);
            Assert.True(stand.Messages.Count == 0, string.Join("\n", stand.Messages));
        }

        [Fact]
        public void RecycleBinListsDeletedCustomersAndRestoresAndPurgesTheChosenOnes()
        {
            Deleted("c1", "B22", 0); Deleted("c2", "B22", 1); Deleted("p1", "B72", 0);
            FormDestroy form = new FormDestroy("B2");
            form.Show();
            MyDataGridView grid = LogInTests.Field<MyDataGridView>(form, "myDataItem");
            Assert.True(Stand.Until(() => grid.DataSource != null && grid.Rows.Count > 0), string.Join("\n", stand.Messages));
            Assert.Equal(new[] { "c1", "c2" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["item_id"].Value + "").ToArray());

            grid.ClearSelection(); grid.Rows[0].Selected = true;
            LogInTests.Click(form, "myButton4_Click");
            Assert.Equal("0", Del("c1"));
            grid.ClearSelection(); grid.Rows[0].Selected = true;
            LogInTests.Click(form, "myButton3_Click");
            Assert.Null(Del("c2"));
            Assert.Equal("1", Del("p1"));
            form.Close();
        }
    }
}
