/*
 * Drives the project module: creating projects and sub-projects, adding and changing tasks in step
 * lists, the settings, Gantt, trail and comment views, and the file center's upload and download.
 * Call and F find handlers and fields by walking up the base classes. OnOpen and Pick queue timers
 * that answer a window before the call that opens it and waits on it. Host swaps the page in the
 * host form, so building a page again reads everything from the store, as a restart would. Stored
 * reads what the pages wrote straight from the server's aop_item table.
 */
extern alias server;
using System;
using System.Collections.Generic;
using System.ComponentModel;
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

namespace Soldevex.Tests
{
    /// <summary>
    /// Projects and tasks (Model6): PageProject with its folders and grid, FormNewProject, the project page PageProjectItem with
    /// its step lists (TaskList, TaskLink), FormProjectSet, FormGantt, FrmTrail and the file center (FormFile, UpLoadCard).
    /// </summary>
    [Collection("WinSrv")]
    public class ProjectTests : IDisposable
    {
        readonly Stand stand = new Stand();
        /// <summary>
        /// The single host form that every page in a test is swapped into.
        /// </summary>
        readonly MyForm host = new MyForm { Size = new Size(1400, 820) };

        public ProjectTests()
        {
            stand.LogIn();
        }

        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != host).ToList()) f.Dispose();
            host.Dispose();
            // Cleared only after every form has been disposed.
            WinSrv.AppFrame = null;
            // The editor's ToolStripComboBox is left to its finalizer, which under Mono fails once the X connection is closed.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            stand.Dispose();
        }

        /// <summary>
        /// DeclaredOnly limits each lookup to one type, so the loops below step through the base
        /// types one by one and also find private members declared on a base.
        /// </summary>
        const BindingFlags All = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly;

        /// <summary>A handler (by default as its event calls it) or a field, also of a base class (FormTask's are AddTodoPage's).</summary>
        static object Call(object o, string method, params object[] args)
        {
            Type t = o.GetType();
            while (t.GetMethod(method, All) == null) t = t.BaseType;
            // With no arguments, a handler gets (null, EventArgs.Empty). Otherwise the given
            // arguments are passed unchanged.
            return t.GetMethod(method, All).Invoke(o, args.Length == 0 ? new object[] { null, EventArgs.Empty } : args);
        }

        static T F<T>(object o, string name)
        {
            Type t = o.GetType();
            while (t.GetField(name, All) == null) t = t.BaseType;
            // The field's value is cast to T, so asking for the wrong type throws
            // InvalidCastException.
            return (T)t.GetField(name, All).GetValue(o);
        }

        /// <summary>Runs act on the window of type T once it is open (a modal one runs its own message loop).</summary>
        static void OnOpen<T>(Action<T> act) where T : Form
        {
            // A WinForms timer, so it ticks on the UI message loop, including the nested loop of a
            // window that is being waited on.
            Timer t = new Timer { Interval = 100 };
            t.Tick += delegate
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f == null) return;
                // Disposed before act, so the timer fires only once, even when act opens a further
                // window.
                t.Dispose();
                act(f);
            };
            t.Start();
        }

        static DataRow Stored(string id)
        {
            // Rows[0] throws when no row has that id.
            return server::SoldevexServer.Server.Store.Query("SELECT * FROM aop_item WHERE item_id=@id", SrvStore.P("id", id)).Rows[0];
        }

        /// <summary>The projects page as the module shows it, once its grid is read.</summary>
        PageProject Projects()
        {
            PageProject page = new PageProject { Dock = DockStyle.Fill };
            Host(page);
            // Waits until the Bgw worker has finished and the grid holds a row. The messages are
            // shown if it times out.
            Assert.True(Stand.Until(() => !F<BackgroundWorker>(page, "Bgw").IsBusy && Grid(page).Rows.Count > 0, 10000), string.Join("\n", stand.Messages));
            // Processes whatever is still queued from loading before the test reads the grid.
            Application.DoEvents();
            return page;
        }

        void Host(Control page)
        {
            while (host.Controls.Count > 0) host.Controls[0].Dispose();
            host.Controls.Add(page);
            host.Show();
        }

        /// <summary>A project made as PageProject makes one of the first project type (AppCallForm "addWorkName").</summary>
        string NewProject(string name)
        {
            // The form is shown without waiting, with the host as owner, so Confirm can find it
            // straight away. type-B62 and f-B61 are the values the first test expects in
            // item_flowto and item_parent.
            new FormNewProject { str_ItemTypeID = "type-B62", str_SearchNode = "f-B61" }.Show(host);
            return Confirm(name);
        }

        /// <summary>A project's page as PageProject shows it, with its step lists.</summary>
        PageProjectItem Open(string id)
        {
            PageProjectItem item = new PageProjectItem(id) { Dock = DockStyle.Fill };
            Host(item);
            Application.DoEvents();
            return item;
        }

        static List<TaskList> Steps(PageProjectItem item)
        {
            // The page's private list of step lists, one per entry in the project's item_flowto.
            return F<List<TaskList>>(item, "Items");
        }

        /// <summary>A task added to a step list through its "+" (the todo window, modal).</summary>
        TaskLink AddTask(TaskList list, string title)
        {
            // Queued before btnAdd_Click, which opens FormTask and waits on it. Saving closes the
            // window, so that call returns.
            OnOpen<FormTask>(f =>
            {
                F<Control>(f, "txt_Title").Text = title;
                F<Control>(f, "txt_ContentText").Text = title + "。";
                Call(f, "menuStripSave_Click");
            });
            Call(list, "btnAdd_Click");
            // Single throws unless exactly one task in the list has that title.
            return list.Items.Single(t => t.Text == title);
        }

        /// <summary>The file center of a project (文件), once its files are read.</summary>
        static FormFile Files(PageProjectItem item)
        {
            Call(item, "linkLabel1_Click");
            // Single also fails if a file center from an earlier call is still open.
            FormFile f = Application.OpenForms.OfType<FormFile>().Single();
            // Waits until the file list is loaded and its worker has finished.
            Assert.True(Stand.Until(() => f.AppDataSet.Tables.Count > 0 && !F<BackgroundWorker>(f, "backgroundWorker1").IsBusy));
            Application.DoEvents();
            return f;
        }

        static UpLoadCard[] Cards(FormFile f)
        {
            return F<Control>(f, "myPanel6").Controls.OfType<UpLoadCard>().ToArray();
        }

        /// <summary>Answers the next file dialog (Mono's own) with path, as a user typing it and pressing 打开 would.</summary>
        internal static void Pick(string path)
        {
            Timer t = new Timer { Interval = 100 };
            t.Tick += delegate
            {
                // The file dialog is found by its form's type name, DialogForm.
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && x.GetType().Name == "DialogForm");
                if (f == null) return;
                t.Dispose();
                // The dialog form's private owner field is the FileDialog whose private file-name
                // box and open/save handler are used next.
                FileDialog d = (FileDialog)f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(d)).Text = path;
                typeof(FileDialog).GetMethod("OnClickOpenSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(d, new object[] { null, EventArgs.Empty });
            };
            t.Start();
        }

        static DataGridView Grid(PageProject page)
        {
            return F<DataGridView>(page, "dataGridView1");
        }

        /// <summary>Fills in and confirms the FormNewProject the page opened; its id.</summary>
        string Confirm(string name)
        {
            // Single requires exactly one open FormNewProject.
            FormNewProject f = Application.OpenForms.OfType<FormNewProject>().Single();
            F<Control>(f, "txtName").Text = name;
            Call(f, "btnOK_Click");
            // A disposed form means OK was accepted. Otherwise the failure shows the messages
            // raised.
            Assert.True(f.IsDisposed, string.Join("\n", stand.Messages));
            // AppID is still read after the form has been disposed.
            return f.AppID;
        }

        [Fact]
        public void ANewProjectTakesItsTypesStepsAndWithItsSubProjectShowsAfterARestartUntilDeletedToTheBin()
        {
            PageProject page = Projects();
            // Opens FormNewProject for the first project type; Confirm fills it in.
            Call(page, "myButton1_MouseUp", null, null);        // 新建项目: the first project type
            string id = Confirm("官网改版");
            DataRow p = Stored(id);
            Assert.Equal("f-B61", p["item_parent"]);
            // One entry per step of the type, written as id#index#name; and ending with a
            // semicolon.
            Assert.Equal("flow-B62-1#0#未开始;flow-B62-2#1#进行中;flow-B62-3#2#已完成;", p["item_flowto"]);
            // The new project becomes the grid's selected row.
            Assert.Equal(id, Grid(page).SelectedRows[0].Cells["strId"].Value);

            Call(page, "tsmAdd_Click", null, null);             // 添加子项目 of the selected project
            string sub = Confirm("首页");
            Assert.Equal(id, Stored(sub)["item_root"]);
            Assert.Equal("1", Stored(sub)["item_flowsta"]);

            // A fresh page, built from the store as after a restart.
            page = Projects();
            // Two grid rows, the project and one whose strId is null. The sub-project itself sits
            // in the page's dtChidl table.
            Assert.Equal(new object[] { id, null }, Grid(page).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["strId"].Value));
            Assert.Equal(sub, F<DataTable>(page, "dtChidl").Rows.Cast<DataRow>().Single()["item_id"]);

            Grid(page).Rows[0].Selected = true;
            Call(page, "tsmDel_Click", null, null);
            Assert.Equal("1", Stored(id)["item_del"]);
            DataSet bin = null;
            // myLabel1_Click opens the bin and waits on it. The callback waits for its rows, keeps
            // the DataSet and closes the window, after which the call returns.
            OnOpen<FormDestroy>(f =>
            {
                Stand.Until(() => f.AppDataSet != null && f.AppDataSet.Tables[0].Rows.Count > 0);
                bin = f.AppDataSet;
                f.Close();
            });
            Call(page, "myLabel1_Click", null, null);           // 回收站
            Assert.Contains(id, bin.Tables[0].Rows.Cast<DataRow>().Select(r => r["item_id"]));
            // The only messages allowed are the deletion confirmations.
            Assert.True(stand.Messages.All(m => m.Contains("确定删除")), string.Join("\n", stand.Messages));
        }

        [Fact]
        public void TasksAddedToTheStepsAreTickedMovedAssignedAndDatedAndShowSoAfterARestart()
        {
            string id = NewProject("官网改版");
            PageProjectItem item = Open(id);
            List<TaskList> steps = Steps(item);
            Assert.Equal(new[] { "未开始", "进行中", "已完成" }, steps.Select(l => l.Tittle));
            TaskLink copy = AddTask(steps[0], "写文案"), draft = AddTask(steps[0], "设计稿");
            Assert.Equal(id, Stored(copy.AppID)["item_root"]);
            // A new task's item_flowto is the id of the step it was added to.
            Assert.Equal("flow-B62-1", Stored(copy.AppID)["item_flowto"]);

            F<CheckBox>(copy, "cbxFinish").Checked = true;     // ticked done
            // Setting Checked raises no Click, so the click handler is called directly.
            copy.CbxFinish_Click(null, null);
            // One of the two tasks is done.
            Assert.Equal("1/2", F<Control>(item, "myLabel2").Text);

            // The DataObject carries the TaskLink itself, as a drag from the first list would.
            Call(steps[1], "TaskCont_DragDrop", null, new DragEventArgs(new DataObject(draft), 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move));
            // Dropping the task opens the actors window without waiting on it, so it can be found
            // at once.
            FormTaskActors who = Application.OpenForms.OfType<FormTaskActors>().Single();
            // The link whose Tag is "0".
            Call(who, "lkl_Click", who.Controls.Cast<Control>().Single(c => (string)c.Tag == "0"), EventArgs.Empty);   // 我来做
            Assert.Same(steps[1], draft.ParentList);

            Call(copy, "TaskLink_Click", null, null);                             // shown on the right
            OnOpen<FormListGod>(f =>
            {
                Func<TreeNodeCollection, IEnumerable<TreeNode>> all = null;
                all = ns => ns.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(all(n.Nodes)));
                // The user tree is flattened, and member 10000001 is ticked wherever it sits.
                all(F<TreeView>(f, "tvUser").Nodes).OfType<MyTreeNode>().Single(n => n.NodeID == "10000001").Checked = true;
                Call(f, "bOk_Click");
            });
            Call(item, "cmsActors_Click");                                        // 让同事做
            // Three days from today, at 18:00.
            DateTime due = DateTime.Today.AddDays(3).AddHours(18);
            // The end-date link is passed as the sender, so the date window sets the end date.
            Call(item, "lklFirstDate_MouseUp", F<Control>(item, "lklLastDate"), null);
            FormDate date = Application.OpenForms.OfType<FormDate>().Single();
            F<MonthCalendar>(date, "monthCalendar1").SelectionStart = due;
            F<DateTimePicker>(date, "dateTimePicker1").Value = due;
            Call(date, "btnConfirm_Click");
            // The menu item's Tag "5" is the value stored in item_warn123.
            Call(item, "cmsWarn_ItemClicked", null, new ToolStripItemClickedEventArgs(new ToolStripMenuItem { Tag = "5" }));   // 提前1天
            item.Check();                                                         // leaving the page saves the open task
            // Waits for the bwkSvTask save to finish before the page is rebuilt.
            Assert.True(Stand.Until(() => !F<BackgroundWorker>(item, "bwkSvTask").IsBusy));

            steps = Steps(Open(id));
            TaskLink[] first = steps[0].Items.ToArray(), second = steps[1].Items.ToArray();
            Assert.Equal(new[] { "写文案" }, first.Select(t => t.Text));
            Assert.True(F<CheckBox>(first[0], "cbxFinish").Checked);
            // The colleague picked above, member 10000001.
            Assert.Equal("普通用户", first[0].Owner);
            Assert.Equal(new[] { "设计稿" }, second.Select(t => t.Text));
            // 我来做 in the actors window made the session user the owner.
            Assert.Equal(WinSrv.SessionUserName, second[0].Owner);
            DataRow stored = Stored(copy.AppID);
            Assert.Equal(due, Convert.ToDateTime(stored["item_warnenddate"]));
            Assert.Equal("5", stored["item_warn123"].ToString());
            Assert.True(stand.Messages.Count == 0, string.Join("\n", stand.Messages));
        }

        [Fact]
        public void AStepAddedInTheSettingsIsKeptAndTheGanttChartTrailAndCommentsShowTheTask()
        {
            string id = NewProject("官网改版");
            PageProjectItem item = Open(id);
            TaskLink task = AddTask(Steps(item)[0], "写文案");

            Call(item, "btnSet_MouseClick", null, null);                          // 设置
            FormProjectSet set = Application.OpenForms.OfType<FormProjectSet>().Single();
            MyPanel firstRow = F<List<MyPanel>>(set, "ItemArry")[0];
            // In the first row, the control at Left 190 adds a step after that row. The new step
            // is 新建流程, which lands second.
            Call(set, "mlbAdd_MouseClick", firstRow.Controls.Cast<Control>().Single(c => c.Left == 190), null);
            Call(set, "lblConfirm_Click");
            Assert.Equal(new[] { "未开始", "新建流程", "进行中", "已完成" }, Steps(item).Select(l => l.Tittle));
            item.Check();
            // The new step is saved by bwkSave, not bwkSvTask.
            Assert.True(Stand.Until(() => !F<BackgroundWorker>(item, "bwkSave").IsBusy));
            // Splitting on ';' and dropping the trailing empty entry leaves the four steps.
            Assert.Equal(4, Stored(id)["item_flowto"].ToString().Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Length);

            Call(item, "lblGant_Click");                                          // 甘特图: the task's plan and actual rows
            // One task gives two rows: its plan and its actual.
            Assert.Equal(2, F<DataGridView>(Application.OpenForms.OfType<FormGantt>().Single(), "dgvGant").Rows.Count);

            Call(item, "linkLabel2_Click");                                       // 轨迹
            Control trail = F<Control>(Application.OpenForms.OfType<FrmTrail>().Single(), "mplTrail");
            Assert.True(Stand.Until(() => trail.Controls.OfType<PageBlog>().Any()));
            // The trail logged the task's creation.
            Assert.Contains(trail.Controls.OfType<PageBlog>(), b => b.Row["itemblog_name"].ToString().Contains("新增任务“写文案”"));

            // Selects the task, so the comment below is attached to it.
            Call(task, "TaskLink_Click", null, null);
            F<Control>(item, "txtBlog").Text = "初稿已交";
            Call(item, "myLinkLabel4_MouseUp", null, null);                       // 回复: a comment on the task
            Assert.True(Stand.Until(() => server::SoldevexServer.Server.Store.Query("SELECT * FROM aop_itemblog WHERE itemblog_item=@id AND itemblog_name='初稿已交'",
                SrvStore.P("id", task.AppID)).Rows.Count == 1));
            Assert.True(stand.Messages.Count == 0, string.Join("\n", stand.Messages));
        }

        [Fact]
        public void AProjectFileUploadsInChunksAndAColleagueDownloadsItToOpen()
        {
            string id = NewProject("官网改版");
            string path = Path.Combine(stand.Dir, "方案.txt");
            // Each line is 16 characters, or 24 bytes in UTF-8, so the file is 240,000 bytes.
            File.WriteAllText(path, string.Concat(Enumerable.Repeat("项目方案 0123456789\n", 10000)));   // three chunks
            using (new FormMain())                                                // the main window runs the transfers
            {
                FormFile files = Files(Open(id));
                // Queued before button1_Click, which opens the file dialog and waits on it.
                Pick(path);
                Call(files, "button1_Click");                                     // 上传
                UpLoadCard card = Cards(files).Single();
                Func<DataTable> res = () => server::SoldevexServer.Server.Store.Query("SELECT * FROM aop_res WHERE res_item=@id", SrvStore.P("id", id));
                // Upload is finished once the single resource row reaches res_sta '1'.
                Assert.True(Stand.Until(() => res().Rows.Count == 1 && res().Rows[0]["res_sta"].ToString() == "1", 20000), string.Join("\n", stand.Messages));
                // The server keeps the file under its data directory, in the session's
                // organisation, by file id and original name.
                string stored = Path.Combine(server::SoldevexServer.Server.DataDir, "data", WinSrv.SessionOrg, card.FileID, "方案.txt");
                Assert.Equal(File.ReadAllBytes(path), File.ReadAllBytes(stored));
                files.Close();

                // A second user opens the same project, so the file has to come from the server.
                stand.LogIn("user", "user123");
                card = Cards(Files(Open(id))).Single();
                Assert.Equal("方案.txt", card.FileName);
                Call(card, "lblName_DoubleClick");                                // downloaded, then opened (no opener here)
                // The downloaded copy is stored at the cache path for the file id, followed by the
                // file name.
                Assert.Equal(File.ReadAllBytes(path), File.ReadAllBytes(WinSrv.CachePathGet(card.FileID) + card.FileName));
            }
        }

        [Fact]
        public void TheFreeEditionRefusesAProjectFileOverItsSizeLimit()
        {
            string id = NewProject("官网改版");
            string path = Path.Combine(stand.Dir, "大文件.zip");
            // SetLength makes the file one byte over the limit without writing any data.
            using (FileStream fs = File.Create(path)) fs.SetLength(WinSrv.FileMaxSize + 1);
            FormFile files = Files(Open(id));
            Pick(path);
            Call(files, "button1_Click");
            // The refusal is the only message.
            Assert.Equal(new[] { "文件大小不能超过20M。" }, stand.Messages);
            Assert.Empty(Cards(files));
            // In a DataTable.Select filter, a single quote is escaped by doubling it. No transfer
            // entry exists for the path.
            Assert.Empty(WinSrv.AppFileTable.Select("file_path='" + path.Replace("'", "''") + "'"));
        }
    }
}
