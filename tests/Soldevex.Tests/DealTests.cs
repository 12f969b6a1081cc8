extern alias server;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Soldevex.Note;
using Soldevex.Win;
using Xunit;
using SrvStore = server::SoldevexServer.Store;

namespace Soldevex.Tests
{
    /// <summary>Deals (C1): the deals page (PageBusiness), a deal's window (FormBusiness with PageBusinessItem).</summary>
    [Collection("WinSrv")]
    public class DealTests : IDisposable
    {
        readonly Stand stand = new Stand();

        public DealTests()
        {
            stand.LogIn();
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            WinSrv.BaseDirectory = stand.Dir + @"\";
            Directory.CreateDirectory(stand.Dir + "/Data/" + WinSrv.SessionUserID);
            server::SoldevexServer.Server.Store.Exec("INSERT INTO aop_item (item_id, item_org, item_type, type1_type, item_name, item_parent, item_own)"
                + " VALUES ('cus-1', '1000', 'type-B22', 'B22', '甲公司', '', '10000000')", SrvStore.P());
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

        static T Field<T>(object o, string name) { return LogInTests.Field<T>(o, name); }

        /// <summary>A deal of the customer cus-1 at the stage `stage`, as a saved FormBusiness leaves it.</summary>
        static void Deal(string id, string stage)
        {
            server::SoldevexServer.Server.Store.Exec("INSERT INTO aop_item (item_id, item_org, item_type, type1_type, item_name, item_parent, item_root, item_own,"
                + " item_dec1, item_date1, item_firstuser, item_firstdate, item_lastuser, item_lastdate) VALUES (@id, '1000', 'type-C12', 'C12', '二号生意', @stage,"
                + " 'cus-1', '10000000', 2000, '2027-01-02 00:00:00', '管理员', '2026-01-01 00:00:00', '管理员', '2026-01-01 00:00:00')", SrvStore.P("id", id, "stage", stage));
            server::SoldevexServer.Server.Store.Exec("INSERT INTO aop_itemowns (itemowns_org, itemowns_id, itemowns_item, itemowns_user, itemowns_no, itemowns_username)"
                + " VALUES ('1000', @id || '-o', @id, '10000000', 1, '管理员')", SrvStore.P("id", id));
        }

        [Fact]
        public void SigningOnTheStageBarSavesTheAmountDateAndStage()
        {
            Deal("deal-2", "st-C11-2");
            MyBusinessFlow.BusinessStatu stage = MyBusinessFlow.BusinessStatu.自定义;
            // once the deal's stage bar is drawn (the page loads after the window shows)
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                FormBusiness form = Application.OpenForms.OfType<FormBusiness>().FirstOrDefault(f => f.Visible);
                MyBusinessFlow bar = form == null ? null : form.Controls.Find("businessStatus", true).OfType<MyBusinessFlow>().First();
                if (bar == null || bar.GetFlagDirDataRow == null) return;
                timer.Dispose();
                Control sign = bar.Controls.OfType<MyLabel>().First(l => l.Tag is DataRow && ((DataRow)l.Tag)["item_name"] + "" == "签单");
                LogInTests.OnShown<FormSignBill>(f =>
                {
                    Field<Control>(f, "txtAmount").Text = "1800";
                    Field<DateTimePicker>(f, "dtpDate").Value = new DateTime(2027, 3, 4);
                    LogInTests.Click(f, "btnOk_Click");
                    if (f.Visible) f.Close();
                });
                bar.GetType().GetMethod("Lbl_MouseClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(bar, new object[] { sign, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
                stage = bar.GetSelectedStatu();
                LogInTests.Click(form, "MenuStripSave_Click");
                if (form.Visible) form.Close();
            };
            timer.Start();
            new FormBusiness("deal-2").ShowDialog();
            Assert.True(MyBusinessFlow.BusinessStatu.签单 == stage, string.Join("\n", stand.Messages));
            DataRow row = Query("SELECT * FROM aop_item WHERE item_id='deal-2'").Rows[0];
            Assert.Equal(new object[] { "st-C11-1000", 1800m, new DateTime(2027, 3, 4) },
                new object[] { row["item_parent"], Convert.ToDecimal(row["item_dec2"]), Convert.ToDateTime(row["item_day"]) });
        }

        [Fact]
        public void NewDealIsSavedListedAndOpened()
        {
            PageBusiness page = new PageBusiness();
            FormWorkbenchPlat.Instance().OpenForm("生意", "生意", null, page);
            MyTreeView tree = Field<MyTreeView>(page, "mtvRoot");
            Assert.True(Stand.Until(() => tree.SelectedNode != null), string.Join("\n", stand.Messages));
            Assert.Equal("所有生意", tree.SelectedNode.Text);

            // 新建 on the root folder: the deal window, filled in and saved, lands on the first stage
            string saved = null;
            LogInTests.OnShown<FormBusiness>(form =>
            {
                PageBusinessItem item = form.Controls.Find("pnlContent", true)[0].Controls.OfType<PageBusinessItem>().First();
                Field<Control>(item, "txtName").Text = "一号生意";
                Field<Control>(item, "txtEstimateAmount").Text = "1500";
                Field<DateTimePicker>(item, "dtpEstimateDate").Value = new DateTime(2027, 1, 2);
                Label cus = Field<Label>(item, "lblCus");
                cus.Text = "甲公司";
                cus.Tag = "cus-1";
                LogInTests.Click(form, "MenuStripSave_Click");
                saved = form.DialogResult == DialogResult.OK ? item.AppID : null;
            });
            LogInTests.Click(page, "tsbAdd_Click");
            Assert.True(saved != null, string.Join("\n", stand.Messages));
            DataRow row = Query("SELECT * FROM aop_item WHERE item_id=@id", "id", saved).Rows[0];
            Assert.Equal(new object[] { "一号生意", "C12", "cus-1", "st-C11-1", 1500m },
                new object[] { row["item_name"], row["type1_type"], row["item_root"], row["item_parent"], Convert.ToDecimal(row["item_dec1"]) });

            // the list shows it; a double-click opens it with its name; 删除 takes it away
            DataGridView grid = Field<DataGridView>(page, "dgvData");
            Assert.Equal(saved, grid.Rows[0].Cells["item_id"].Value);
            string name = null;
            LogInTests.OnShown<FormBusiness>(form =>
            {
                Stand.Until(() => form.Controls.Find("txtName", true).Any(t => t.Text != ""));
                name = form.Controls.Find("txtName", true)[0].Text;
                form.Close();
            });
            page.GetType().GetMethod("dgvData_CellDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(page, new object[] { null, new DataGridViewCellEventArgs(0, 0) });
            Assert.Equal("一号生意", name);
            grid.Rows[0].Selected = true;
            LogInTests.Click(page, "tsbDel_Click");
            Assert.Equal("1", Query("SELECT item_del FROM aop_item WHERE item_id=@id", "id", saved).Rows[0][0]);
            Assert.Equal(0, grid.Rows.Count);
        }
    }
}
