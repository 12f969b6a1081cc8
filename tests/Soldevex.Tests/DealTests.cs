/*
 * xUnit tests that drive the deal and collection-plan windows of the WinForms client against the
 * in-process server store. Each test seeds rows straight into the server's aop_item and
 * aop_itemowns tables and opens the real forms. It reaches private controls and handlers through
 * the Stand helpers F and Call, then checks rows read back with Q and the texts gathered in
 * stand.Messages. Because ShowDialog blocks, each dialog is driven by a LogInTests.OnShown
 * callback registered before the call that shows it. The WinSrv collection keeps these tests from
 * running in parallel with others in that collection.
 */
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
using static Soldevex.Tests.Stand;
using SrvStore = server::SoldevexServer.Store;

namespace Soldevex.Tests
{
    /// <summary>
    /// Deals (C1): the deals page (PageBusiness), a deal's window (FormBusiness with PageBusinessItem) and its stage bar, the
    /// deals in the customer's window; collection plans (C2): FormCollectionPlan and the plans page (PageCollectionPlanList).
    /// </summary>
    [Collection("WinSrv")]
    public class DealTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new class instance for each fact, so every test gets its own Stand and a
        /// freshly seeded store.
        /// </summary>
        readonly Stand stand = new Stand();

        public DealTests()
        {
            // The login comes first; the per-user data folder created below is named by
            // WinSrv.SessionUserID.
            stand.LogIn();
            // A WindowsFormsSynchronizationContext makes awaited continuations inside the forms
            // post back to this thread instead of running on the thread pool.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // Points the client at the stand's directory, with a trailing backslash.
            WinSrv.BaseDirectory = stand.Dir + @"\";
            // Creates the per-user Data folder under the stand's directory.
            Directory.CreateDirectory(stand.Dir + "/Data/" + WinSrv.SessionUserID);
            // Seeds customer cus-1, named 甲公司, of type B22 in folder f-B21 and owned by user
            // 10000000; every deal seeded by Deal hangs under it through item_root.
            server::SoldevexServer.Server.Store.Exec("INSERT INTO aop_item (item_id, item_org, item_type, type1_type, item_name, item_parent, item_path, item_own,"
                + " item_firstuser, item_firstdate, item_lastuser, item_lastdate) VALUES ('cus-1', '1000', 'type-B22', 'B22', '甲公司', 'f-B21', 'f-B21;cus-1',"
                + " '10000000', '管理员', '2026-01-01 00:00:00', '管理员', '2026-01-01 00:00:00')", SrvStore.P());
        }

        public void Dispose()
        {
            // The workbench is closed only when one exists, so tests that never opened it are left
            // as they were.
            if (!FormWorkbenchPlat.IsNull) FormWorkbenchPlat.Instance().Close();
            stand.Dispose();
        }

        /// <summary>A deal of the customer cus-1 at the stage `stage` (signed: for that amount), as a saved FormBusiness leaves it.</summary>
        static void Deal(string id, string stage, decimal signed = 0)
        {
            // item_dec1 is fixed at 2000 and item_dec2 carries signed; item_day is set only when
            // signed is above zero. For example, Deal("deal-5", "st-C11-1000", 1800) stores 1800
            // and 2026-12-01, while a call without signed stores 0 and NULL.
            server::SoldevexServer.Server.Store.Exec("INSERT INTO aop_item (item_id, item_org, item_type, type1_type, item_name, item_parent, item_root, item_own,"
                + " item_dec1, item_dec2, item_day, item_date1, item_firstuser, item_firstdate, item_lastuser, item_lastdate) VALUES (@id, '1000', 'type-C12', 'C12', '二号生意',"
                + " @stage, 'cus-1', '10000000', 2000, @signed, @day, '2027-01-02 00:00:00', '管理员', '2026-01-01 00:00:00', '管理员', '2026-01-01 00:00:00')",
                SrvStore.P("id", id, "stage", stage, "signed", signed, "day", signed > 0 ? "2026-12-01 00:00:00" : null));
            // Gives the deal an ownership row for user 10000000 as owner no 1; its id is built in
            // SQL with ||, so deal-2 gets deal-2-o.
            server::SoldevexServer.Server.Store.Exec("INSERT INTO aop_itemowns (itemowns_org, itemowns_id, itemowns_item, itemowns_user, itemowns_no, itemowns_username)"
                + " VALUES ('1000', @id || '-o', @id, '10000000', 1, '管理员')", SrvStore.P("id", id));
        }

        /// <summary>The deal `id` in its window: act runs once its page is drawn (the page loads after the window shows), then the window closes.</summary>
        static void InDeal(string id, Action<FormBusiness, PageBusinessItem> act)
        {
            // The handler must be registered before ShowDialog below, which blocks until the
            // window closes.
            LogInTests.OnShown<FormBusiness>(form =>
            {
                // Finds searches recursively; the item page is the first PageBusinessItem directly
                // inside pnlContent.
                PageBusinessItem item = form.Controls.Find("pnlContent", true)[0].Controls.OfType<PageBusinessItem>().First();
                // The page loads after the window shows, so this waits until the stage bar has a
                // flagged stage row; before that the bar has no stages to click or read.
                Stand.Until(() => F<MyBusinessFlow>(item, "businessStatus").GetFlagDirDataRow != null);
                act(form, item);
                // act may already have closed the window, for instance by saving, so it is closed
                // only if still visible.
                if (form.Visible) form.Close();
            });
            new FormBusiness(id).ShowDialog();
        }

        /// <summary>A click on the stage `name` of the deal's stage bar, its dialog filled in and confirmed, and the deal saved.</summary>
        static void Stage<T>(string id, string name, Action<T> fill) where T : Form
        {
            InDeal(id, (form, item) =>
            {
                MyBusinessFlow bar = F<MyBusinessFlow>(item, "businessStatus");
                // The stage dialog opens modally from the click below, so its fill, OK and close
                // are queued first.
                LogInTests.OnShown<T>(f => { fill(f); LogInTests.Click(f, "btnOk_Click"); if (f.Visible) f.Close(); });
                // Picks the first label whose Tag is a DataRow with the given item_name; labels
                // without a DataRow tag are skipped.
                Call(bar, "Lbl_MouseClick", bar.Controls.OfType<MyLabel>().First(l => l.Tag is DataRow && ((DataRow)l.Tag)["item_name"] + "" == name), LeftClick);
                // Saving after the dialog returns is what writes the new stage and the dialog's
                // values to the deal.
                LogInTests.Click(form, "MenuStripSave_Click");
            });
        }

        /// <summary>
        /// One left click at 0,0, shared by every simulated mouse handler call.
        /// </summary>
        static readonly MouseEventArgs LeftClick = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);

        /// <summary>Instalment `row` of the plan window: planned amount and date, and (when amt) collected on the same day.</summary>
        static void Instalment(FormCollectionPlan plan, int row, decimal planned, decimal amt)
        {
            DataGridViewCellCollection cells = F<DataGridView>(plan, "dgvData").Rows[row].Cells;
            cells["colPlanamt"].Value = planned;
            // Today's date keeps the instalment in the current month, which is what the plans page
            // lists.
            cells["colPlandate"].Value = DateTime.Today;
            // With amt zero the collected amount and date stay empty, leaving the instalment
            // uncollected.
            if (amt == 0) return;
            cells["colAmt"].Value = amt;
            cells["colDate"].Value = DateTime.Today;
        }

        [Fact]
        public void TheStageBarSignsLosesAndGivesUpADealWithWhatItsDialogSets()
        {
            // Three deals at the same stage, one for each of the sign, lose and give-up dialogs.
            Deal("deal-2", "st-C11-2");
            Deal("deal-3", "st-C11-2");
            Deal("deal-4", "st-C11-2");
            Stage<FormSignBill>("deal-2", "签单", f =>
            {
                F<Control>(f, "txtAmount").Text = "1800";
                F<DateTimePicker>(f, "dtpDate").Value = new DateTime(2027, 3, 4);
            });
            Stage<FormLostBill>("deal-3", "丢单", f =>
            {
                F<Control>(f, "txtAmount").Text = "900";
                F<Control>(f, "txtRival").Text = "乙公司";
                F<Control>(f, "txtRemark").Text = "价格";
            });
            Stage<FormGiveupBill>("deal-4", "放弃", f => F<Control>(f, "txtRemark").Text = "预算取消");
            // Joins stage, signed amount, day, item_char7 and item_char1 with |. Judging by the
            // deal-3 expectation, the rival lands in item_char7 and the remark in item_char1.
            Func<string, string> deal = id => string.Join("|", Q("SELECT item_parent, CAST(item_dec2 AS INT), date(item_day), item_char7, item_char1 FROM aop_item"
                + " WHERE item_id=@id", "id", id).Rows[0].ItemArray);
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            // Signing moves the deal to st-C11-1000 with the typed 1800 and the picked day
            // 2027-03-04, and leaves both char fields empty.
            Assert.True(deal("deal-2") == "st-C11-1000|1800|2027-03-04||", deal("deal-2") + "\n" + string.Join("\n", stand.Messages));
            // Losing moves the deal to st-C11-1200 with 900, today's day, the rival and the
            // remark.
            Assert.Equal("st-C11-1200|900|" + today + "|乙公司|价格", deal("deal-3"));
            // Giving up moves the deal to st-C11-1300 with no amount, today's day and only the
            // remark.
            Assert.Equal("st-C11-1300|0|" + today + "||预算取消", deal("deal-4"));

            // a deal at a stage no longer listed: the bar opens on the first stage
            Deal("deal-9", "st-gone");
            string flagged = null;
            // The ?. turns a missing flagged row into an empty string, so the assertion message
            // can still show it.
            InDeal("deal-9", (form, item) => flagged = F<MyBusinessFlow>(item, "businessStatus").GetFlagDirDataRow?["item_id"] + "");
            Assert.True(flagged == "st-C11-1", flagged + "\n" + string.Join("\n", stand.Messages));
        }

        [Fact]
        public void CollectionPlansAreForTheBusinessEditionAddedOnTheDealListedByMonthAndMemberAndCollected()
        {
            // the free edition: 回款 on the main window's module bar and in the workbench window's "+" list stays locked
            Call(new FormMain(), "MP_OnWinModelClick", "C2");
            Assert.Equal("仅VIP用户使用！", stand.Messages.Last());
            // The refusal must not create the workbench window either.
            Assert.True(FormWorkbenchPlat.IsNull);
            // The tile is rebuilt on every call, because the workbench instance may differ after a
            // Close. Single fails if the "+" list holds no C2 row or several.
            Func<AddTabControl> tile = () => new AddTabControl
            {
                DataPanelRow = F<DataPanelView>(FormWorkbenchPlat.Instance(), "dpvAddTabItem").Rows.Single(r => r.DataRow["Type"] + "" == "C2")
            };
            FormWorkbenchPlat.Instance().Show();
            Call(FormWorkbenchPlat.Instance(), "dpvAddTabItem_ItemMouseClick", tile(), null);
            Assert.Equal("仅VIP用户使用！", stand.Messages.Last());
            // No plans page may appear after the refusal.
            Assert.Empty(FormWorkbenchPlat.Instance().Controls.Find("PageCollectionPlanList", true));
            FormWorkbenchPlat.Instance().Close();

            // Switches org 1000 to type 5, and the second login below lets the client pick up the
            // change.
            server::SoldevexServer.Server.SetOrgType("1000", "5");
            stand.LogIn();
            Deal("deal-5", "st-C11-1000", 1800);
            // 收款 on the signed deal: two instalments this month, the first collected; the deal shows what is collected
            string collected = null;
            InDeal("deal-5", (form, item) =>
            {
                LogInTests.OnShown<FormCollectionPlan>(plan =>
                {
                    // Row 0 is planned at 1000 and collected in full; btnAdd then adds row 1,
                    // planned at 800 and not collected.
                    Instalment(plan, 0, 1000, 1000);
                    LogInTests.Click(plan, "btnAdd_Click");
                    Instalment(plan, 1, 800, 0);
                    Call(plan, "btnSure_MouseClick", null, LeftClick);
                });
                Control sign = F<Control>(item, "pnlSignBill");
                // The pay button and the collected-total box are found by their Tag inside the
                // signed-deal panel.
                Call(item, "BtnPay_MouseClick", sign.Controls.OfType<Control>().Single(c => c.Tag + "" == "btnPay"), LeftClick);
                collected = sign.Controls.OfType<MyTextBox>().Single(t => t.Tag + "" == "recplan_totalamt").Text;
            });
            // Only the collected instalment counts, shown with two decimals: 1000.00.
            Assert.True(collected == "1000.00", collected + "\n" + string.Join("\n", stand.Messages));
            // Each instalment reads as no|planned|collected, with ifnull turning a NULL collected
            // amount into 0.
            Assert.Equal(new[] { "1|1000|1000", "2|800|0" }, Q("SELECT recplan_no || '|' || CAST(recplan_planamt AS INT) || '|' || CAST(ifnull(recplan_amt, 0) AS INT)"
                + " FROM aop_recplan WHERE recplan_itemid='deal-5' ORDER BY recplan_no").Rows.Cast<DataRow>().Select(r => r[0] + ""));

            // 回款 lists this month's instalments with their customer, deal and owner
            FormWorkbenchPlat.Instance().Show();
            // After the edition change the same tile opens PageCollectionPlanList in the
            // workbench.
            Call(FormWorkbenchPlat.Instance(), "dpvAddTabItem_ItemMouseClick", tile(), null);
            PageCollectionPlanList page = (PageCollectionPlanList)FormWorkbenchPlat.Instance().Controls.Find("PageCollectionPlanList", true).Single();
            DataGridView list = F<DataGridView>(page, "dgvData");
            Func<string> totals = () => F<Control>(page, "lblTotalPlanAmt").Text + " " + F<Control>(page, "lblTotalAmt").Text;
            // Waits for the asynchronous load of both instalments of this month.
            Assert.True(Stand.Until(() => list.Rows.Count == 2), string.Join("\n", stand.Messages));
            Assert.Equal(new object[] { "甲公司", "二号生意", "管理员" }, new[] { "cust_name", "business_name", "item_ownname" }.Select(c => list.Rows[0].Cells[c].Value));
            // Planned total 1000 + 800 = 1800; collected total 1000, from the first instalment
            // only.
            Assert.Equal("合计：1,800.00元 合计：1,000.00元", totals());

            // 编辑 on the second: collected in full, the deal moves to 已结款
            LogInTests.OnShown<FormCollectionPlan>(plan =>
            {
                Instalment(plan, 1, 800, 800);
                Call(plan, "btnSure_MouseClick", null, LeftClick);
            });
            // Clicks the edit action column of row 1, the uncollected 800 instalment; the plan
            // dialog it opens is filled by the handler above.
            Call(page, "DgvData_CellMouseClick", list, new DataGridViewCellMouseEventArgs(list.Columns["colActionEdit"].Index, 1, 0, 0, LeftClick));
            // Collected now reaches 1000 + 800 = 1800, equal to the planned total.
            Assert.True(Stand.Until(() => totals() == "合计：1,800.00元 合计：1,800.00元"), totals());
            // Full collection moves the deal from st-C11-1000 to st-C11-1100.
            Assert.Equal("st-C11-1100", Q("SELECT item_parent FROM aop_item WHERE item_id='deal-5'").Rows[0][0]);

            // FormActor1: another member's plans only (普通用户 has none)
            Call(page, "Tsmi02_MouseDown", null, LeftClick);
            FormActor1 actor = Application.OpenForms.OfType<FormActor1>().Single();
            // 普通用户 is looked up among the children of the picker's first root node.
            TreeNode user = F<TreeView>(actor, "mtvRoot").Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "普通用户");
            Call(actor, "MtvRoot_NodeMouseClick", null, new TreeNodeMouseClickEventArgs(user, MouseButtons.Left, 1, 0, 0));
            // The list reloads for 普通用户, who owns no plans, and ends up empty.
            Assert.True(Stand.Until(() => list.Rows.Count == 0));
            // The menu item takes the chosen member's name.
            Assert.Equal("普通用户", F<ToolStripMenuItem>(page, "Tsmi02").Text);
        }

        [Fact]
        public void TheCustomersWindowListsItsDealsAndAddsADealForIt()
        {
            Deal("deal-6", "st-C11-2");
            FormCust cust = new FormCust("cus-1");
            cust.Show();
            // myPanel34 holds one BusRecord control per deal of the customer.
            Control deals = F<Control>(cust, "myPanel34");
            Func<string[]> names = () => deals.Controls.OfType<BusRecord>().Select(b => b.Row["item_name"] + "").ToArray();
            // The deals load after the window shows, so this waits for the single seeded deal.
            Assert.True(Stand.Until(() => names().Length == 1), string.Join("\n", stand.Messages));
            Assert.Equal(new[] { "二号生意" }, names());

            // its 新建生意: a deal of this customer, saved and added to its deals
            LogInTests.OnShown<FormBusiness>(form =>
            {
                PageBusinessItem item = form.Controls.Find("pnlContent", true)[0].Controls.OfType<PageBusinessItem>().First();
                Assert.Equal("甲公司", F<Label>(item, "lblCus").Text);
                Control head = F<Control>(form, "myPanelHead"), save = F<Control>(form, "menuStrip");   // the save bar shows on the title bar
                // GetChildAtPoint works in head's coordinates, so it returns the save bar only if
                // that bar is a direct child of the header and topmost at its own centre.
                Assert.Same(save, head.GetChildAtPoint(save.Location + new System.Drawing.Size(save.Width / 2, save.Height / 2)));
                F<Control>(item, "txtName").Text = "三号生意";
                F<Control>(item, "txtEstimateAmount").Text = "700";
                F<DateTimePicker>(item, "dtpEstimateDate").Value = new DateTime(2027, 2, 1);
                LogInTests.Click(form, "MenuStripSave_Click");
                if (form.Visible) form.Close();
            });
            // The picture box opens a new FormBusiness for this customer, handled above.
            Call(cust, "myPictureBox3_Click");
            Assert.True(names().Contains("三号生意"), string.Join("\n", stand.Messages));
            // The new deal lands on the first stage, st-C11-1, under cus-1.
            Assert.Equal("st-C11-1", Q("SELECT item_parent FROM aop_item WHERE item_root='cus-1' AND item_name='三号生意' AND type1_type='C12'").Rows[0][0]);
            cust.Close();
        }

        [Fact]
        public void AStageChangeInTheCustomersWindowAfterTheDealWasSignedInItsOwnWindowClearsTheSignedAmount()
        {
            Deal("deal-8", "st-C11-2");
            FormCust cust = new FormCust("cus-1");
            cust.Show();
            Control deals = F<Control>(cust, "myPanel34");
            Assert.True(Stand.Until(() => deals.Controls.OfType<BusRecord>().Any()), string.Join("\n", stand.Messages));
            BusRecord record = deals.Controls.OfType<BusRecord>().Single();
            // Same label lookup as Stage, used on both the customer window's bar (mbf) and the
            // deal window's bar.
            Action<MyBusinessFlow, string> stage = (bar, name) => Call(bar, "Lbl_MouseClick",
                bar.Controls.OfType<MyLabel>().First(l => l.Tag is DataRow && ((DataRow)l.Tag)["item_name"] + "" == name), LeftClick);
            stage(F<MyBusinessFlow>(record, "mbf"), "方案报价");
            // the deal's name opens its window: signed there for 1800 and saved
            LogInTests.OnShown<FormBusiness>(form =>
            {
                PageBusinessItem item = form.Controls.Find("pnlContent", true)[0].Controls.OfType<PageBusinessItem>().First();
                Stand.Until(() => F<MyBusinessFlow>(item, "businessStatus").GetFlagDirDataRow != null);
                LogInTests.OnShown<FormSignBill>(f =>
                {
                    F<Control>(f, "txtAmount").Text = "1800";
                    LogInTests.Click(f, "btnOk_Click");
                    if (f.Visible) f.Close();
                });
                // The sign dialog opens from this click; its handler above enters 1800 and
                // confirms.
                stage(F<MyBusinessFlow>(item, "businessStatus"), "签单");
                LogInTests.Click(form, "MenuStripSave_Click");
                if (form.Visible) form.Close();
            });
            // The name link opens the deal's own window modally, driven by the handler above.
            Call(record, "mlbName_LinkClicked", null, null);
            Func<string> deal = () => string.Join("|", Q("SELECT item_parent, CAST(item_dec2 AS INT), item_day IS NULL FROM aop_item WHERE item_id='deal-8'").Rows[0].ItemArray);
            // Signed: stage st-C11-1000, amount 1800, and item_day set (IS NULL gives 0).
            Assert.Equal("st-C11-1000|1800|0", deal());
            // back to 需求确定 on the customer's window: the deal is no longer signed
            stage(F<MyBusinessFlow>(record, "mbf"), "需求确定");
            // Leaving the signed stage clears both the amount and item_day, so IS NULL gives 1.
            Assert.True(deal() == "st-C11-2|0|1", deal() + "\n" + string.Join("\n", stand.Messages));
            cust.Close();
        }

        [Fact]
        public void AFollowUpRecordAndATodoAddedInTheDealAreInItWhenItOpensAgain()
        {
            Deal("deal-7", "st-C11-2");
            InDeal("deal-7", (form, item) =>
            {
                // 确定 with the text: a follow-up record
                F<Control>(item, "txt_ReplyMess").Text = "电话沟通";
                // A left click at 50,5 on the follow-up area posts the typed text as a record.
                Call(item, "BBlog_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 50, 5, 0));
                // 日程待办: the todo window, filled in and saved
                Stand.Until(() => F<ContextMenuStrip>(item, "_noteMenuStrip") != null);
                LogInTests.OnShown<FormTask>(task =>
                {
                    F<Control>(task, "txt_Title").Text = "报价";
                    F<Control>(task, "txt_ContentText").Text = "带报价单";
                    // The save handler is declared non-public on AddTodoPage, so it is looked up
                    // there and invoked on the task window itself.
                    typeof(Soldevex.PendingItems.AddTodoPage).GetMethod("menuStripSave_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(task, new object[] { null, EventArgs.Empty });
                });
                Call(item, "PicAddTodo_MouseClick", null, LeftClick);
            });
            string[] shown = null;
            InDeal("deal-7", (form, item) => shown = F<Control>(item, "myPan_NoteDataList").Controls.OfType<PageCustNote2>().Select(n => n.AppID)
                .Concat(F<Control>(item, "mypan_DotoList").Controls.Cast<Control>().Select(c => c.Name)).ToArray());
            Assert.True(stand.Messages.Count == 0, string.Join("\n", stand.Messages));
            Assert.Equal(Q("SELECT item_id FROM aop_item WHERE item_root='deal-7' ORDER BY item_warn").Rows.Cast<DataRow>().Select(r => r[0] + ""), shown);
        }

        [Fact]
        public void NewDealIsSavedListedAndOpened()
        {
            // the 生意 button of the main window's module bar: the deals page in the workbench window
            Call(new FormMain(), "MP_OnWinModelClick", "C1");
            PageBusiness page = (PageBusiness)FormWorkbenchPlat.Instance().Controls.Find("PageBusiness", true).Single();
            MyTreeView tree = F<MyTreeView>(page, "mtvRoot");
            // The tree loads after showing, and its root 所有生意 ends up selected.
            Assert.True(Stand.Until(() => tree.SelectedNode != null), string.Join("\n", stand.Messages));
            Assert.Equal("所有生意", tree.SelectedNode.Text);

            // 新建 on the root folder: the deal window, filled in and saved, lands on the first stage
            string saved = null;
            LogInTests.OnShown<FormBusiness>(form =>
            {
                PageBusinessItem item = form.Controls.Find("pnlContent", true)[0].Controls.OfType<PageBusinessItem>().First();
                F<Control>(item, "txtName").Text = "一号生意";
                F<Control>(item, "txtEstimateAmount").Text = "1500";
                F<DateTimePicker>(item, "dtpEstimateDate").Value = new DateTime(2027, 1, 2);
                Label cus = F<Label>(item, "lblCus");
                cus.Text = "甲公司";
                // The customer is chosen by setting both the label's text and its Tag, which
                // carries the customer id.
                cus.Tag = "cus-1";
                LogInTests.Click(form, "MenuStripSave_Click");
                // The id is taken only when saving ended the dialog with OK.
                saved = form.DialogResult == DialogResult.OK ? item.AppID : null;
            });
            // tsbAdd opens the deal window handled above, on the selected root folder.
            LogInTests.Click(page, "tsbAdd_Click");
            Assert.True(saved != null, string.Join("\n", stand.Messages));
            DataRow row = Q("SELECT * FROM aop_item WHERE item_id=@id", "id", saved).Rows[0];
            // The saved row keeps name, type C12, customer cus-1, first stage st-C11-1 and the
            // estimate 1500 in item_dec1.
            Assert.Equal(new object[] { "一号生意", "C12", "cus-1", "st-C11-1", 1500m },
                new object[] { row["item_name"], row["type1_type"], row["item_root"], row["item_parent"], Convert.ToDecimal(row["item_dec1"]) });

            // the list shows it; a double-click opens it with its name; 删除 takes it away
            DataGridView grid = F<DataGridView>(page, "dgvData");
            Assert.Equal(saved, grid.Rows[0].Cells["item_id"].Value);
            string name = null;
            LogInTests.OnShown<FormBusiness>(form =>
            {
                // The name is filled in after the window shows, so this waits until some txtName
                // has text.
                Stand.Until(() => form.Controls.Find("txtName", true).Any(t => t.Text != ""));
                name = form.Controls.Find("txtName", true)[0].Text;
                form.Close();
            });
            Call(page, "dgvData_CellDoubleClick", null, new DataGridViewCellEventArgs(0, 0));
            Assert.Equal("一号生意", name);
            grid.Rows[0].Selected = true;
            LogInTests.Click(page, "tsbDel_Click");
            // Deleting sets item_del to 1 on the row rather than removing it, and the grid drops
            // the deal.
            Assert.Equal("1", Q("SELECT item_del FROM aop_item WHERE item_id=@id", "id", saved).Rows[0][0]);
            Assert.Equal(0, grid.Rows.Count);
        }

        /// <summary>销售部 with 销售员 in it, both managed by 普通用户, 销售员 listed first.</summary>
        internal static void ManagedListNamingAMemberBeforeHisDepartment()
        {
            // Seeds department dep-s (no 3, under d1000) with member u-s inside it. It then gives
            // item 10000001 a managed list in which u-s (no 1) comes before dep-s (no 2).
            server::SoldevexServer.Server.Store.Exec("INSERT INTO aop_item (item_id, item_org, item_type, type1_type, item_name, item_parent, item_path, item_no, item_own,"
                + " item_firstuser, item_firstdate, item_lastuser, item_lastdate) VALUES"
                + " ('dep-s', '1000', 'type-B30', 'B30', '销售部', 'd1000', 'd1000;dep-s', 3, '10000000', '管理员', '2020-01-01 00:00:00', '管理员', '2020-01-01 00:00:00'),"
                + " ('u-s', '1000', 'type-B32', 'B32', '销售员', 'dep-s', 'd1000;dep-s;u-s', 1, '10000000', '管理员', '2020-01-01 00:00:00', '管理员', '2020-01-01 00:00:00');"
                + " INSERT INTO aop_itemowns (itemowns_org, itemowns_id, itemowns_item, itemowns_user, itemowns_no, itemowns_username) VALUES"
                + " ('1000', 'o-1', '10000001', 'u-s', 1, '销售员'), ('1000', 'o-2', '10000001', 'dep-s', 2, '销售部')", SrvStore.P());
        }

        [Fact]
        public void ThePlanOwnerPickerShowsAMemberWhoseManagedListNamesHimBeforeHisDepartment()
        {
            ManagedListNamingAMemberBeforeHisDepartment();
            // Logs in as the user whose managed list was just seeded.
            stand.LogIn("user", "user123");
            WinSrv.IsChange = true;
            using (FormActor1 actor = new FormActor1())
            {
                actor.Show();
                // Lets the picker's pending load handlers run before the tree is read.
                Application.DoEvents();
                TreeNode top = F<TreeView>(actor, "mtvRoot").Nodes[0];
                // Only 普通用户 and 销售部 are top-level nodes, even though 销售员 is listed first.
                Assert.Equal(new[] { "普通用户", "销售部" }, top.Nodes.Cast<TreeNode>().Select(n => n.Text));
                // 销售员 appears once, nested under 销售部.
                Assert.Equal(new[] { "销售员" }, top.Nodes[1].Nodes.Cast<TreeNode>().Select(n => n.Text));
            }
            Assert.True(stand.Messages.Count == 0, string.Join("\n", stand.Messages));
        }
    }
}
