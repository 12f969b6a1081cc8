extern alias server;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Soldevex.Common;
using Soldevex.Note;
using Soldevex.Note.SettingProperty;
using Soldevex.Win;
using Xunit;
using SrvStore = server::SoldevexServer.Store;

namespace Soldevex.Tests
{
    /// <summary>
    /// The main window as Program runs it, after a log-in to the server stand-in: it shows a pushed notice as a popup, goes
    /// back to the log-in window (DialogResult OK) when the push channel reports the account offline, and logs out when it
    /// is closed; its workbench opens the modules in the tab window, its module bar is arranged in FormModelConfig, and the
    /// administrator's settings (FormSet, opened by AppCallForm "Set") save web apps, types, stages, targets, fields, tags
    /// and rights on the stand-in, where the modules read them again.
    /// </summary>
    [Collection("WinSrv")]
    public class MainWindowTests : IDisposable
    {
        // Stand edits the configuration Mono has loaded, which exists only once ConfigurationManager has been used.
        static MainWindowTests() { System.Configuration.ConfigurationManager.AppSettings.Get("LogSrvSite"); }
        readonly Stand stand = new Stand();

        public MainWindowTests()
        {
            stand.LogIn();
            WinSrv.BaseDirectory = stand.Dir + @"\";
            typeof(FormMain).Assembly.GetType("Soldevex.Note.Program").GetMethod("InitDatabase", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        }

        public void Dispose()
        {
            if (!FormWorkbenchPlat.IsNull) FormWorkbenchPlat.Instance().Close();
            Client.Instance.Dispose();
            stand.Dispose();
        }

        static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>Calls a private handler with the given arguments, as its event would.</summary>
        static void Call(object target, string handler, params object[] args)
        {
            target.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(target, args);
        }

        static T Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Last(f => !f.IsDisposed);
        }

        static IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes)
        {
            foreach (TreeNode n in nodes)
            {
                yield return n;
                foreach (TreeNode m in Nodes(n.Nodes)) yield return m;
            }
        }

        /// <summary>Picks the member in the FormListGod the next handler opens modally.</summary>
        static void Pick(string member)
        {
            LogInTests.OnShown<FormListGod>(g =>
            {
                Nodes(LogInTests.Field<TreeView>(g, "tvUser").Nodes).First(n => n.Text == member).Checked = true;
                LogInTests.Click(g, "bOk_Click");
            });
        }

        /// <summary>A text box as the user leaves it: its value is written into the bound row.</summary>
        static void Type(Form form, string box, string text)
        {
            Control c = LogInTests.Field<Control>(form, box);
            c.Text = text;
            foreach (Binding b in c.DataBindings) b.WriteValue();
        }

        /// <summary>The step dialog (ProjectStep) the next "add step" opens modally: a name, approvers, OK.</summary>
        static void Step(string name, string approver = null)
        {
            LogInTests.OnShown<ProjectStep>(ps =>
            {
                Type(ps, "tbSetpName", name);
                if (approver != null)
                {
                    Pick(approver);
                    Call(ps, "AddOrDel", LogInTests.Field<Control>(ps, "btnAddTo"), EventArgs.Empty);
                }
                LogInTests.Click(ps, "btnAdd_Click");
            });
        }

        /// <summary>The settings as the main window opens them (FormMain.AppCallForm "Set"), modeless here.</summary>
        static FormSet Settings(FormMain main, string page)
        {
            FormSet set = new FormSet { FirstPage = page, AppShareForm = main };
            set.Show();
            Application.DoEvents();
            return set;
        }

        [Fact]
        public void TheMainWindowGoesBackToLogInWhenOffline()
        {
            FormMain main = new FormMain();
            main.Show();
            Application.DoEvents();
            Assert.True(stand.Messages.Count == 0, string.Join("\n", stand.Messages));

            // The push channel says the account went offline: back to the log-in window, still logged in.
            JObject offline = new JObject(new JProperty("messageType", (int)MsgType.Message), new JProperty("messageSubType", (int)BusinessType.Offline),
                new JProperty("messageBody", ""), new JProperty("messageIsMaster", ""));
            new Thread(() => Client.Instance.TransJson.AnalysisJson(offline)).Start();
            Stand.Until(() => main.IsDisposed);
            Assert.True(main.IsDisposed);
            Assert.Equal(DialogResult.OK, main.DialogResult);
            Assert.NotEqual("", WinSrv.WebSrvSite);
        }

        [Fact]
        public void APushedNoticeRaisesThePopup()
        {
            // as after log-in: the push channel first, then the main window
            Client.Instance.BeginConnect();
            FormMain main = new FormMain();
            main.Show();
            Stand.Until(() => false, 1000);   // the registration reaches the stand-in

            server::SoldevexServer.Server.Store.Exec("INSERT INTO aog_group (group_id, group_name, group_type) VALUES ('g-n', '通知', 0)", SrvStore.P());
            foreach (string user in new[] { "10000000", "10000001" })
                server::SoldevexServer.Server.Store.Exec("INSERT INTO aog_members (members_id, members_user, members_groupid, members_type) VALUES (@m, @u, 'g-n', 3)",
                    SrvStore.P("m", Guid.NewGuid().ToString(), "u", user));
            lock (server::SoldevexServer.Server.Sessions)
                server::SoldevexServer.Server.Sessions["sid-user"] = new server::SoldevexServer.Session { Sid = "sid-user", UserId = "10000001", Org = WinSrv.SessionOrg, UserName = "用户" };
            server::SoldevexServer.MsgSrv.JsonPushMessage("sid-user", CommonSrv.GZipStringToBase64String(JsonConvert.SerializeObject(
                new { extTxt = "", groupID = "g-n", important = 0, msgTxt = "{\"title\":\"请注意\",\"content\":\"下午开会\"}", msgType = (int)MsgType.ShakingWindow, userID = "" })));

            Assert.True(Stand.Until(() => Application.OpenForms.OfType<FormMessageNotice>().Any(), 10000), string.Join("\n", stand.Messages));
            foreach (Form f in Application.OpenForms.OfType<FormMessageNotice>().ToList()) f.Close();
            main.Close();
        }

        [Fact]
        public void ClosingTheMainWindowLogsOutAndEndsTheProgram()
        {
            FormMain main = new FormMain();
            main.Show();
            Application.DoEvents();
            main.Close();
            Assert.NotEqual(DialogResult.OK, main.DialogResult);
            Assert.Equal("", WinSrv.WebSrvSite);
            Assert.Equal("", WinSrv.MsgSrvSite);
        }

        [Fact]
        public void TheWorkbenchOpensModulesInTheTabWindowAndRefusesAHigherEditionsModule()
        {
            FormMain main = new FormMain();
            main.Show();
            Find<TabControl>(main, "tabControl1").SelectedIndex = 1;
            Application.DoEvents();
            PageWorkbenchItem bench = LogInTests.Field<PageWorkbenchItem>(main, "bench");
            Func<string, DataPanelViewRow> tile = type => Find<DataPanelView>(bench, "dataPanelView1").Rows.Single(r => r.DataRow != null && r.DataRow["type"].ToString() == type);
            MouseEventArgs twice = new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0);

            // 回款 is for the business edition: the free one is told so and nothing opens
            Call(bench, "dataPanelView1_ItemMouseDoubleClick", tile("C2"), twice);
            Assert.Equal("仅VIP用户使用！", stand.Messages.Last());
            Assert.True(FormWorkbenchPlat.IsNull);

            Call(bench, "dataPanelView1_ItemMouseDoubleClick", tile("Model6"), twice);
            Assert.True(Stand.Until(() => !FormWorkbenchPlat.IsNull));
            FormWorkbenchPlat plat = FormWorkbenchPlat.Instance();
            // "+" adds 待办 beside 项目 and selects it
            DataPanelViewRow todo = Find<DataPanelView>(plat, "dpvAddTabItem").Rows.Single(r => r.DataRow["Type"].ToString() == "Model3");
            Call(plat, "dpvAddTabItem_ItemMouseClick", new AddTabControl { DataPanelRow = todo }, null);
            TabControl tabs = Find<TabControl>(plat, "tabControl1");
            Assert.Equal(new[] { "项目", "待办" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Name));
            Assert.Equal("待办", tabs.SelectedTab.Name);
            Stand.Until(() => false, 1500);   // the pages finish loading

            // switch back to 项目, close the others, then the last tab closes the window
            BrowerItem project = Find<BrowerItemList>(plat, "browerItemList1").IsOpenedPage("项目");
            Call(LogInTests.Field<Control>(project, "lblTitle"), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Assert.Equal("项目", tabs.SelectedTab.Name);
            LogInTests.Field<ToolStripMenuItem>(project, "tsmCloseOther").PerformClick();
            Assert.Equal(1, tabs.TabPages.Count);
            Call(LogInTests.Field<Control>(project, "lblClose"), "OnClick", EventArgs.Empty);
            Assert.True(FormWorkbenchPlat.IsNull);
            main.Close();
        }

        [Fact]
        public void TheModuleBarIsArrangedInItsEditorAndOpensModulesInThePopOutWindow()
        {
            FormMain main = new FormMain();
            main.Show();
            Application.DoEvents();
            Control bar = Find<Control>(main, "myPanelFoot");
            Func<string[]> barModules = () => bar.Controls.Cast<Control>().Where(c => c.Name != "myPanelMore").OrderBy(c => c.Left).Select(c => c.Tag + "").ToArray();
            Assert.Equal(new[] { "Model1", "Model2", "C1", "Model3", "Model4", "Model5" }, barModules());

            Call(main, "myPanelMore_Click", null, EventArgs.Empty);
            FormModelConfig config = Open<FormModelConfig>();
            // 笔记 taken off: the bar closes up, and so does Data\<user>\ModelConfig.xml
            Call(Find<Control>(config, "mypan_Model1").Controls[0], "mylab_Delete_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "Model2", "C1", "Model3", "Model4", "Model5" }, barModules());
            // put back ("添加" while the pointer is on it): it takes the free sixth place
            NewSingleModel notes = Find<NewSingleModel>(config, "Model1");
            Call(notes, "my_AddModel_MouseMove", null, new MouseEventArgs(MouseButtons.None, 0, 1, 1, 0));
            Call(notes, "my_AddModel_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "Model2", "C1", "Model3", "Model4", "Model5", "Model1" }, barModules());
            XmlDocument xml = new XmlDocument();
            xml.Load(stand.Dir + @"\Data\" + WinSrv.SessionUserID + @"\ModelConfig.xml");
            Assert.Equal(barModules(), xml.SelectNodes("/Root/UseredModelRoot/Model").Cast<XmlElement>().Select(e => e.GetAttribute("UserID")));

            // 待办 from the bar, then 项目 from the editor: both in the one pop-out window, the last one shown
            Call(bar.Controls["3"].Controls[0], "OnClick", EventArgs.Empty);
            NewSingleModel projects = Find<NewSingleModel>(config, "Model6");
            Call(projects, "my_AddModel_MouseMove", null, new MouseEventArgs(MouseButtons.None, 0, 1, 1, 0));
            Call(projects, "myPictureBox1_DoubleClick", null, EventArgs.Empty);
            ModelAlertStartPage pop = Open<ModelAlertStartPage>();
            TabControl tabs = Find<TabControl>(pop, "myTabControl1");
            Assert.Equal(new[] { "Model3", "Model6" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Name));
            Assert.Equal("Model6", tabs.SelectedTab.Name);
            Stand.Until(() => false, 1500);   // the pages finish loading
            // the project page's 标签 button asks its window for the settings: the main window opens them on the project tags
            string[] tags = null;
            LogInTests.OnShown<FormSet>(f => { tags = Nodes(LogInTests.Field<TreeView>(f, "trwNote").Nodes).Select(n => n.Text).ToArray(); f.Close(); });
            Call(tabs.SelectedTab.Controls[0], "Set", null, EventArgs.Empty);
            Assert.Equal(new[] { "项目标签" }, tags);
            config.Close();
            main.Close();
        }

        [Fact]
        public void AWebAppIsAddedSwitchedOffAndRemovedInTheSettingsAndOnTheWorkbench()
        {
            FormMain main = new FormMain();
            main.Show();
            FormSet set = Settings(main, "");
            Call(set, "myLabel5_Click", LogInTests.Field<Control>(set, "myLabel18"), null);
            Call(set, "button25_Click", null, EventArgs.Empty);
            FormWeb web = Open<FormWeb>();
            LogInTests.Field<Control>(web, "tbFlowName").Text = "报销系统";
            LogInTests.Field<Control>(web, "myTextBox1").Text = "http://127.0.0.1/expense";
            LogInTests.Click(web, "btnSure_Click");
            // saved as the workbench reads web apps; the workbench shows it at once
            DataRow app = WinSrv.ItemDataGet("aop_webapp", "A10").Tables[0].Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "报销系统", "http://127.0.0.1/expense", "0" }, new[] { app["type1_name"], app["type1_item1"], app["type1_sta"] });
            DataPanelView bench = Find<DataPanelView>(main, "dataPanelView1");
            Assert.Equal("A", bench.Rows.Single(r => r.DataRow != null && r.DataRow["type"].Equals(app["type1_id"])).DataRow["Mod"]);

            // switched off: stored so, and its tile goes
            Call(set, "tpc_Submited06", LogInTests.Field<List<TypePic>>(set, "UsedWeb").Single(), EventArgs.Empty);
            web = Open<FormWeb>();
            Call(web, "cbPwd_MouseUp", null, null);
            LogInTests.Click(web, "btnSure_Click");
            Assert.Equal("1", WinSrv.ItemDataGet("aop_webapp", "A10").Tables[0].Rows[0]["type1_sta"]);
            Assert.DoesNotContain(bench.Rows, r => r.DataRow != null && r.DataRow["type"].Equals(app["type1_id"]));

            // removed (its question answered OK)
            Call(set, "tpc_Submited06", LogInTests.Field<List<TypePic>>(set, "DelWeb").Single(), EventArgs.Empty);
            LogInTests.Click(Open<FormWeb>(), "myButton2_Click");
            Assert.Equal(0, WinSrv.ItemDataGet("aop_webapp", "A10").Tables[0].Rows.Count);
            Assert.True(stand.Messages.SequenceEqual(new[] { "确定彻底删除该应用？" }), string.Join("\n", stand.Messages));
            set.Close();
            main.Close();
        }

        [Fact]
        public void NoteApprovalAndProjectTypesAreSavedWithTheirUsersAndStepsForTheModules()
        {
            FormMain main = new FormMain();
            FormSet set = Settings(main, "Note");
            Call(set, "AddNote_Click", null, EventArgs.Empty);
            SetWorkNote note = Open<SetWorkNote>();
            LogInTests.Field<Control>(note, "tbFlowName").Text = "周报";
            Pick("普通用户");
            Call(note, "menuOwnAdd_Click", null, EventArgs.Empty);
            LogInTests.Click(note, "btnSure_Click");
            Assert.True(note.IsDisposed);
            Assert.Contains("周报", LogInTests.Field<List<TypePic>>(set, "UsedTp").Select(t => t.name));
            DataRow noteType = WinSrv.ItemTypeGet("B12").Tables[0].Select("type1_name='周报'").Single();
            Assert.Equal("普通用户", WinSrv.ItemType1Get(noteType["type1_id"].ToString()).Tables["aop_typeown"].Rows[0]["item_name"]);

            // an approval type whose first step goes to 管理员: the approval's submit window offers him
            Call(set, "myLabel5_Click", LogInTests.Field<Control>(set, "myLabel10"), null);
            Call(set, "button22_Click", null, EventArgs.Empty);
            SetWorkFlow flow = Open<SetWorkFlow>();
            LogInTests.Field<Control>(flow, "tbFlowName").Text = "报销";
            Pick("普通用户");
            Call(flow, "btnAdd_Click", null, EventArgs.Empty);
            Step("部门审批", "管理员");
            Call(flow, "llbAddSetp_LinkClicked", null, null);
            LogInTests.Click(flow, "btnSure_Click");
            Assert.Contains("报销", LogInTests.Field<List<TypePic>>(set, "UsedFlow").Select(t => t.name));
            string flowType = WinSrv.ItemTypeGet("B52").Tables[0].Select("type1_name='报销'").Single()["type1_id"].ToString();
            using (FormFlowWorkSubmit submit = new FormFlowWorkSubmit("差旅", flowType))
            {
                submit.Show();
                Assert.Equal("部门审批", LogInTests.Field<Control>(submit, "lblName").Text);
                Assert.Equal(new[] { "管理员" }, LogInTests.Field<Control>(submit, "flpTo").Controls.Cast<Control>().Select(c => c.Text));
            }

            // a project type needs two steps; a new project of it takes them
            Call(set, "myLabel5_Click", LogInTests.Field<Control>(set, "myLabel11"), null);
            Call(set, "button24_Click", null, EventArgs.Empty);
            SetWorkProject project = Open<SetWorkProject>();
            LogInTests.Field<Control>(project, "tbFlowName").Text = "研发";
            Pick("普通用户");
            Call(project, "btnAdd_Click", null, EventArgs.Empty);
            Step("设计");
            Call(project, "llbAddSetp_LinkClicked", null, null);
            Step("开发");
            Call(project, "llbAddSetp_LinkClicked", null, null);
            LogInTests.Click(project, "btnSure_Click");
            string projectType = WinSrv.ItemTypeGet("B62").Tables[0].Select("type1_name='研发'").Single()["type1_id"].ToString();
            Assert.Equal(new[] { "设计", "开发" }, WinSrv.ItemFlowGet(projectType).Tables["aop_typeflow"].Select("", "typeflow_step").Select(r => r["typeflow_name"].ToString()));
            Assert.True(stand.Messages.Count == 0, string.Join("\n", stand.Messages));
            set.Close();
        }

        [Fact]
        public void DealStagesAndSalesTargetsAreSavedForTheDealModule()
        {
            server::SoldevexServer.Server.SetOrgType("1000", "5");
            stand.LogIn();
            FormSet set = Settings(new FormMain(), "Bus");
            List<BusCard> cards = LogInTests.Field<List<BusCard>>(set, "BusList");
            // a stage added after 方案报价 and named, moved up twice; 初步接洽 removed; the system stages stay
            set.AppCallForm("AddStep", cards[2]);
            LogInTests.Field<TextBox>(cards[3], "myTextBox1").Text = "合同审核";       // named in its box, which the card leaves
            LogInTests.Click(cards[3], "myTextBox1_Leave");
            set.AppCallForm("UpStep", cards[3]);
            set.AppCallForm("UpStep", cards[2]);
            Call(cards[0], "myLinkLabel2_MouseUp", null, null);
            LogInTests.Click(set, "button23_Click");
            Assert.Equal(new[] { "所有生意", "合同审核", "需求确定", "方案报价", "签单", "已结款", "丢单", "放弃" },
                WinSrv.ItemListGet("C1").Tables[0].Select("", "item_no").Select(r => r["item_name"].ToString()));

            // 目标设置: a signing target for 普通用户, picked in the staff tree
            LogInTests.Click(set, "myButton5_Click");
            Assert.True(Stand.Until(() => LogInTests.Field<DataTable>(set, "dtBus") != null));
            LogInTests.OnShown<FormBranch>(b =>
            {
                TreeView tree = LogInTests.Field<TreeView>(b, "treeView1");
                tree.SelectedNode = Nodes(tree.Nodes).Single(n => n.Text == "普通用户");
                LogInTests.Click(b, "button2_Click");
            });
            LogInTests.Click(set, "myButton3_Click");
            Assert.True(Stand.Until(() => LogInTests.Field<DataTable>(set, "dtBus").Rows.Count == 1));
            LogInTests.Field<DataTable>(set, "dtBus").Rows[0]["salesplan_fullyear"] = 120;
            LogInTests.Click(set, "myButton1_Click");
            DataRow target = WinSrv.ItemDataGet("sales_plan", "10000000,10000001", DateTime.Now.Year.ToString(), "1").Tables[0].Rows.Cast<DataRow>().Single();
            Assert.Equal("10000001", target["salesplan_itemid"]);
            Assert.Equal(120m, Convert.ToDecimal(target["salesplan_fullyear"]));

            // 删除: the target ticked as a click ticks it (the check cell's content click) enables it; it and 保存 drop the target
            DataGridView grid = LogInTests.Field<DataGridView>(set, "dataGridView1");
            grid.CurrentCell = grid.Rows[0].Cells["strUType"];
            Call(grid, "OnCellContentClick", new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, 0));
            Assert.True(LogInTests.Field<Control>(set, "myButton2").Enabled);
            LogInTests.Click(set, "myButton2_Click");
            LogInTests.Click(set, "myButton1_Click");
            Assert.Empty(WinSrv.ItemDataGet("sales_plan", "10000000,10000001", DateTime.Now.Year.ToString(), "1").Tables[0].Rows);
            Assert.True(stand.Messages.SequenceEqual(new[] { "保存成功！", "保存成功！", "确定删除勾选的签单目标？", "保存成功！" }), string.Join("\n", stand.Messages));
            set.Close();
        }

        [Fact]
        public void CustomerFieldsTagsAndFolderRightsAreSavedForTheModules()
        {
            FormMain main = new FormMain();
            FormSet set = Settings(main, "Cust");
            // a text field from the field library, saved into the customer type
            typeof(FormSet).GetField("ColType", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(set, "1");
            set.AppCallForm("AddBox", null);
            LogInTests.Click(set, "btnSure_Click");
            Assert.Contains(WinSrv.ItemDataGet("aop_type1", WinSrv.ItemTypeDefault("B22")).Tables["aop_typecol"].Rows.Cast<DataRow>(),
                r => r["typecol_name"].ToString() == "文本框" && r["typecol_column"].ToString() == "item_char1");
            // 预览 opens the customer fields dialog
            LogInTests.Click(set, "tpc_Submited04");
            Open<FormSetType2>().Close();
            set.Close();

            // a project tag under 项目标签
            set = Settings(main, "Label-B62");
            TreeView tags = LogInTests.Field<TreeView>(set, "trwNote");
            LogInTests.Click(set, "button11_Click");
            Call(set, "trwNote_AfterLabelEdit_1", tags, new NodeLabelEditEventArgs(tags.SelectedNode, "里程碑"));
            LogInTests.Click(set, "button10_Click");
            Assert.Equal("tag-B6", WinSrv.ItemTagGet("B6").Tables[0].Select("typetag_name='里程碑'").Single()["typetag_parent"]);
            set.Close();

            // rights are set in the business edition: 普通用户 loses 全部客户 and no longer gets it
            server::SoldevexServer.Server.SetOrgType("1000", "5");
            stand.LogIn();
            set = Settings(main, "perB22");
            DataRow right = set.AppDataSet.Tables["aop_itemown"].Select("itemown_own='10000001'").Single();
            right["itemown_open"] = "0";
            LogInTests.Click(set, "btnSave_Click");
            set.Close();
            Assert.True(stand.Messages.SequenceEqual(new[] { "保存成功", "保存成功！", "权限保存成功，需重新登录生效！" }), string.Join("\n", stand.Messages));
            stand.LogIn("user", "user123");
            Assert.Equal(0, WinSrv.ItemListGet("B2").Tables[0].Rows.Count);
        }

        [Fact]
        public void TheStaffTreeShowsAMemberWhoseManagedListNamesHimBeforeHisDepartment()
        {
            DealTests.ManagedListNamingAMemberBeforeHisDepartment();
            stand.LogIn("user", "user123");
            WinSrv.IsChange = true;
            using (FormBranch branch = new FormBranch())
            {
                branch.Show();
                Application.DoEvents();
                TreeView tree = LogInTests.Field<TreeView>(branch, "treeView1");
                Assert.Equal(new[] { "销售部", "普通用户" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal(new[] { "销售员" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
            }
            Assert.True(stand.Messages.Count == 0, string.Join("\n", stand.Messages));
        }
    }
}
