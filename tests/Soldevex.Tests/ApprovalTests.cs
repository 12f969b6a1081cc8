extern alias server;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Soldevex.Note;
using Soldevex.Win;
using Xunit;
using SrvStore = server::SoldevexServer.Store;

using static Soldevex.Tests.Stand;

namespace Soldevex.Tests
{
    /// <summary>
    /// Approvals (Model4): PageWorkFlow with its lists, a new approval in FormWorkNote submitted through FormFlowWorkSubmit,
    /// and the approver's review in PageWorkFlowChildItem through FormAgreeOrReject.
    /// </summary>
    [Collection("WinSrv")]
    public class ApprovalTests : IDisposable
    {
        readonly Stand stand = new Stand();
        readonly MyForm host = new MyForm { Size = new Size(1300, 800) };

        public ApprovalTests()
        {
            UseHtmlEngine();
            host.Show();
        }

        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != host).ToList()) f.Dispose();
            host.Dispose();
            stand.Dispose();
        }

        const BindingFlags All = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        /// <summary>Whether a push notice about the item has reached the user (the stand-in keeps it in the user's notice group).</summary>
        static bool Pushed(string to, object item)
        {
            return Stand.Until(() => Q("SELECT 1 FROM aog_message WHERE message_to=@to AND notice_id=@id", "to", to, "id", item).Rows.Count == 1);
        }

        /// <summary>Acts on the first T the program shows once ready holds (a modal one runs its own loop, in which this ticks).</summary>
        static void OnShown<T>(Func<T, bool> ready, Action<T> act) where T : Form
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && ready(f));
                if (form == null) return;
                timer.Dispose();
                act(form);
            };
            timer.Start();
        }

        /// <summary>The approvals page as the workbench opens it (check: opened to approve), once its list is in.</summary>
        PageWorkFlow Page(bool check)
        {
            while (host.Controls.Count > 0) host.Controls[0].Dispose();
            PageWorkFlow page = new PageWorkFlow { Dock = DockStyle.Fill, bol_isNeekCheck = check };
            host.Controls.Add(page);
            DataGridView grid = F<DataGridView>(page, "dgvItem");
            Assert.True(Stand.Until(() => grid.DataSource != null, 10000), string.Join("\n", stand.Messages));
            return page;
        }

        /// <summary>The user submits a new approval of the type ("id|name") in FormWorkNote; its id.</summary>
        object Submit(string type)
        {
            stand.LogIn("user", "user123");
            FormWorkNote form = new FormWorkNote("", "", type);
            OnShown<FormFlowWorkSubmit>(f => true, f => Call(f, "btnSubmit_Click"));
            form.Show();
            Assert.True(Stand.Until(() => F<Control>(form, "menuStrip").Enabled && F<string>(form, "type1_flow") != ""));
            Call(form, "toolbtn_Submit_Click");
            return Q("SELECT item_id FROM aop_item WHERE type1_type='B52'").Rows[0][0];
        }

        /// <summary>The approver (the administrator unless named) opens the approvals page to approve and the approval in it.</summary>
        PageWorkFlowChildItem Review(object id, string user = "admin", string pwd = "admin123")
        {
            stand.LogIn(user, pwd);
            WorkFlowStepClass.AllWorkFlowInfo = null;
            PageWorkFlow page = Page(true);
            Assert.True(Stand.Until(() => F<DataGridView>(page, "dgvItem").Rows.Count == 1), string.Join("\n", stand.Messages));
            page.OpenItemBody(id.ToString());
            PageWorkFlowChildItem child = F<PageWorkFlowChildItem>(page, "_PageItem");
            Assert.True(Stand.Until(() => child.AppDataSet != null && WorkFlowStepClass.AllWorkFlowInfo != null, 10000), string.Join("\n", stand.Messages));
            return child;
        }

        [Fact]
        public void TheUserSubmitsAnApprovalTheAdministratorAgreesAndItEnds()
        {
            stand.LogIn("user", "user123");
            PageWorkFlow page = Page(false);
            Call(page, "btnNew_Click");
            ContextMenuStrip types = F<ContextMenuStrip>(page, "cmsType");
            Assert.Equal(new[] { "请假", "采购" }, types.Items.Cast<ToolStripItem>().Select(i => i.Text));
            OnShown<FormWorkNote>(f => F<Control>(f, "menuStrip").Enabled && F<string>(f, "type1_flow") != "", f => Call(f, "toolbtn_Submit_Click"));
            OnShown<FormFlowWorkSubmit>(f => true, f => Call(f, "btnSubmit_Click"));
            Call(page, "cmsType_ItemClicked", types, new ToolStripItemClickedEventArgs(types.Items[0]));
            DataRow item = Q("SELECT * FROM aop_item WHERE type1_type='B52'").Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "10000001", "2", "1", "10000000;", "f-B51-3" },
                new[] { item["item_own"], item["item_flowsta"], item["item_flowstep"].ToString(), item["item_flowto"], item["item_parent"] });
            Assert.True(Pushed("10000000", item["item_id"]));
            Assert.True(Stand.Until(() => F<DataGridView>(page, "dgvItem").Rows.Count == 1), string.Join("\n", stand.Messages));

            PageWorkFlowChildItem child = Review(item["item_id"]);
            Control buttons = F<Control>(child, "myPanelApproval");                        // above the approvers' label, which reaches over them
            Assert.True(buttons.Parent.Controls.GetChildIndex(buttons) < buttons.Parent.Controls.GetChildIndex(F<Control>(child, "flowLayoutPanelAppr")));
            OnShown<FormAgreeOrReject>(f => true, f => Call(f, "btnSubmit_Click"));
            Call(child, "btnAgree_Click");
            Assert.True(Stand.Until(() => Q("SELECT item_flowsta FROM aop_item WHERE item_id=@id", "id", item["item_id"]).Rows[0][0].ToString() == "3"), string.Join("\n", stand.Messages));
            Assert.True(Pushed("10000001", item["item_id"]));
            Assert.Equal("同意。", Q("SELECT itemblog_name FROM aop_itemblog WHERE itemblog_item=@id", "id", item["item_id"]).Rows[0][0]);
        }

        /// <summary>An approval whose submit is cancelled at the approver dialog and then saved stays not submitted.</summary>
        [Fact]
        public void ASubmitCancelledAtTheApproversAndThenSavedStaysUnsubmitted()
        {
            stand.LogIn("user", "user123");
            FormWorkNote form = new FormWorkNote("", "", "type-B52-1|请假");
            OnShown<FormFlowWorkSubmit>(f => true, f => Call(f, "btnCancel_Click"));
            form.Show();
            Assert.True(Stand.Until(() => F<Control>(form, "menuStrip").Enabled && F<string>(form, "type1_flow") != ""));
            Call(form, "toolbtn_Submit_Click");
            Call(form, "toolbtn_Save_Click");
            DataRow item = Q("SELECT * FROM aop_item WHERE type1_type='B52'").Rows.Cast<DataRow>().Single();
            Assert.Equal("1", item["item_flowsta"].ToString());
        }

        /// <summary>A rejection needs a comment, sends the approval back to the submitter's 未提交 folder and tells the submitter.</summary>
        [Fact]
        public void ARejectedApprovalGoesBackToItsSubmitter()
        {
            object item = Submit("type-B52-1|请假");
            PageWorkFlowChildItem child = Review(item);
            OnShown<FormAgreeOrReject>(f => true, f => { Call(f, "btnSubmit_Click"); F<Control>(f, "tbOpinion").Text = "材料不全"; Call(f, "btnSubmit_Click"); });
            Call(child, "btnReject_Click");
            DataRow row = Q("SELECT * FROM aop_item WHERE item_id=@id", "id", item).Rows[0];
            Assert.Equal(new object[] { "4", "0", "f-B51-1" }, new[] { row["item_flowsta"], row["item_flowstep"].ToString(), row["item_parent"] });
            Assert.Equal("材料不全", Q("SELECT itemblog_name FROM aop_itemblog WHERE itemblog_item=@id", "id", item).Rows[0][0]);
            Assert.True(Pushed("10000001", item));
        }

        /// <summary>
        /// A two-step approval: the administrator opens it from the push notice (FormMessageNotice → FormWorkApprovalNote) and
        /// must choose step 2's approver (the flow names none; FormListGod) to agree; it moves to step 2 with the chosen user,
        /// whose agree at the last step ends it.
        /// </summary>
        [Fact]
        public void ATwoStepApprovalMovesFromItsNoticeToTheChosenApproverAndEndsAtTheLastStep()
        {
            object item = Submit("type-B52-2|采购");
            stand.LogIn("admin", "admin123");
            WorkFlowStepClass.AllWorkFlowInfo = null;
            WinSrv.BaseDirectory = stand.Dir + @"\";                     // the local message store, as the program opens it at its start
            typeof(FormMessageNotice).Assembly.GetType("Soldevex.Note.Program").GetMethod("InitDatabase", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            DataRow notice = Q("SELECT * FROM aog_message WHERE message_to='10000000' AND notice_id=@id", "id", item).Rows[0];
            typeof(FormMessageNotice).GetMethod("OpenDetail", All, null, Type.EmptyTypes, null).Invoke(new FormMessageNotice(notice), null);
            FormWorkApprovalNote form = Application.OpenForms.OfType<FormWorkApprovalNote>().Single();
            Assert.True(Stand.Until(() => F<ToolStripItem>(form, "toolstrip_Agreen").Enabled && WorkFlowStepClass.AllWorkFlowInfo != null, 10000), string.Join("\n", stand.Messages));
            Assert.Equal("管理员", F<Control>(form, "flowLayoutPanelAppr").Text.Trim());
            OnShown<FormAgreeOrReject>(f => F<Control>(f, "btnSubmit").Enabled, f =>
            {
                Call(f, "btnSubmit_Click");
                Assert.Contains("下一步审核人不能为空.", stand.Messages);
                OnShown<FormListGod>(g => true, g =>
                {
                    var nodes = new System.Collections.Generic.Stack<TreeNode>(F<TreeView>(g, "tvUser").Nodes.Cast<TreeNode>());
                    while (nodes.Count > 0) { TreeNode n = nodes.Pop(); n.Checked = (n as MyTreeNode).NodeID == "10000001"; foreach (TreeNode c in n.Nodes) nodes.Push(c); }
                    Call(g, "bOk_Click");
                    Call(f, "btnSubmit_Click");
                });
                Call(f, "menuOwnAdd_Click");
            });
            Call(form, "toolStripButton1_Click");
            DataRow row = Q("SELECT * FROM aop_item WHERE item_id=@id", "id", item).Rows[0];
            Assert.Equal(new object[] { "2", "2", "10000001;" }, new[] { row["item_flowsta"], row["item_flowstep"].ToString(), row["item_flowto"] });
            Assert.True(Pushed("10000001", item));

            PageWorkFlowChildItem child = Review(item, "user", "user123");
            MyWorkFlowStatu steps = F<MyWorkFlowStatu>(host.Controls[0], "flowStatu");       // the steps above it: the submitter, then each step
            MyLabel[] labels = F<Control>(steps, "pnlRight").Controls.OfType<MyLabel>().ToArray();
            Assert.Equal(new[] { "普通用户", "主管审批", "财务审批" }, labels.Select(l => l.Text));
            Call(steps, "ShowTips", labels[2], EventArgs.Empty);                                 // the current step's people
            Assert.Equal("普通用户", F<Control>(Application.OpenForms.OfType<FormShowUser>().Single(), "flpUser").Controls[0].Text);
            OnShown<FormAgreeOrReject>(f => true, f => Call(f, "btnSubmit_Click"));
            Call(child, "btnAgree_Click");
            Assert.True(Stand.Until(() => Q("SELECT item_flowsta FROM aop_item WHERE item_id=@id", "id", item).Rows[0][0].ToString() == "3"), string.Join("\n", stand.Messages));
        }

        /// <summary>
        /// A notice (Model10) written by the user with the administrator as its checker waits for the check, and the
        /// administrator's 同意 in FormCheck publishes it, with the comment recorded; the notices page lists it.
        /// </summary>
        [Fact]
        public void ANoticeWaitsForItsCheckAndTheCheckersAgreePublishesIt()
        {
            stand.LogIn("user", "user123");
            while (host.Controls.Count > 0) host.Controls[0].Dispose();
            PageNotice page = new PageNotice { Dock = DockStyle.Fill };
            host.Controls.Add(page);
            OnShown<FormNotice>(f => f.AppDataSet != null && f.AppDataSet.Tables[0].Rows.Count == 1 && !F<System.ComponentModel.BackgroundWorker>(f, "bgwLoad").IsBusy, f =>
            {
                F<MyHtmlEditor>(f, "RichBody").DbItemName.Text = "放假通知";
                OnShown<FormCheck>(c => true, c => { c.Item_to = "10000000;"; Call(c, "btnSubmit_Click"); });
                Call(f, "menuStripSms_Click");
            });
            Call(page, "btnNew_Click");
            DataRow item = Q("SELECT * FROM aop_item WHERE item_type='type-B12-5'").Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "放假通知", "f-B11-5", "10000000;", "1" }, new[] { item["item_name"], item["item_parent"], item["item_flowto"], item["item_flowedit"] });
            Assert.True(Stand.Until(() => F<DataGridView>(page, "dgvItem").Rows.Count == 1), string.Join("\n", stand.Messages));

            stand.LogIn("admin", "admin123");
            FormNotice check = new FormNotice(item["item_id"].ToString());
            check.Show();
            Assert.True(Stand.Until(() => F<ToolStripItem>(check, "menuStripSms").Text == "同意" && F<ToolStripItem>(check, "menuStripSms").Enabled), string.Join("\n", stand.Messages));
            OnShown<FormCheck>(c => true, c => { c.Item_cc = "10000001;"; Call(c, "btnSubmit_Click"); });
            Call(check, "menuStripSms_Click");
            item = Q("SELECT * FROM aop_item WHERE item_id=@id", "id", item["item_id"]).Rows[0];
            Assert.Equal(new object[] { "", "0", "10000001;" }, new[] { item["item_flowto"], item["item_flowedit"], item["item_flowcc"] });
            Assert.True(Pushed("10000001", item["item_id"]));
            Assert.Equal("审核：同意。", Q("SELECT itemblog_name FROM aop_itemblog WHERE itemblog_item=@id", "id", item["item_id"]).Rows[0][0]);
        }

        /// <summary>
        /// A notice sent for its check whose save the server refuses: its checker gets no push about it. A notice opened while
        /// the server is out of reach: its window says so and does not save.
        /// </summary>
        [Fact]
        public void ANoticeTheServerFailsToSaveIsNotPushedToItsChecker()
        {
            stand.LogIn("user", "user123");
            while (host.Controls.Count > 0) host.Controls[0].Dispose();
            PageNotice page = new PageNotice { Dock = DockStyle.Fill };
            host.Controls.Add(page);
            OnShown<FormNotice>(f => f.AppDataSet != null && f.AppDataSet.Tables[0].Rows.Count == 1 && !F<System.ComponentModel.BackgroundWorker>(f, "bgwLoad").IsBusy, f =>
            {
                F<MyHtmlEditor>(f, "RichBody").DbItemName.Text = "放假通知";
                server::SoldevexServer.Server.Store.Exec("CREATE TRIGGER refuse BEFORE INSERT ON aop_item BEGIN SELECT RAISE(ABORT, '服务器错误'); END", null);
                OnShown<FormCheck>(c => true, c => { c.Item_to = "10000000;"; Call(c, "btnSubmit_Click"); });
                Call(f, "menuStripSms_Click");
                f.Close();
            });
            Call(page, "btnNew_Click");
            Assert.Contains(stand.Messages, m => m.Contains("服务器错误"));
            Assert.False(Stand.Until(() => Q("SELECT 1 FROM aog_message WHERE message_to='10000000'").Rows.Count > 0, 3000));

            server::SoldevexServer.Server.Stop();
            int shown = stand.Messages.Count;
            FormNotice notice = new FormNotice("n-1");
            notice.Show();
            Assert.True(Stand.Until(() => stand.Messages.Count > shown, 10000));
            Assert.Equal("False False False", string.Join(" ", new[] { "menuStripSave", "menuStripDel", "menuStripSms" }.Select(m => F<ToolStripItem>(notice, m).Enabled)));
            F<MyHtmlEditor>(notice, "RichBody").DbItemName.Text = "放假通知";
            Call(notice, "RichBody_SaveVlue");
        }
    }
}
