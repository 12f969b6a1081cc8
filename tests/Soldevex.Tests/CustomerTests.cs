/*
 * Tests the customer page end to end against an in-process server store. Each test writes rows
 * straight into the server's tables, opens PageCust in the workbench, then drives the page and its
 * dialogs by calling their non-public event handlers through reflection, and checks both the grid
 * and the stored rows. The constructor logs in and installs a Windows Forms synchronization
 * context, so the page's background reads post their results back to the test thread. Helpers wait
 * by polling Stand.Until, either for the grid to be bound or for the workbench's wait bar to
 * close. A modal dialog is answered by OnShown, which must be armed before the call that shows it,
 * because that call blocks until the dialog closes. Notices the program raises are read from
 * stand.Messages, whose count and text most tests assert at the end.
 */
extern alias server;
using System;
using System.Collections.Generic;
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
using Timer = System.Windows.Forms.Timer;

namespace Soldevex.Tests
{
    /// <summary>Customers: the customer page (PageCust) in a workbench tab, its detail panel (MyTableUserControl) and the customer window (FormCust).</summary>
    [Collection("WinSrv")]
    public class CustomerTests : IDisposable
    {
        /// <summary>
        /// xUnit builds this class anew for each [Fact], so every test gets its own Stand: logged
        /// in by the constructor, disposed by Dispose.
        /// </summary>
        readonly Stand stand = new Stand();

        /// <summary>
        /// The order matters: log-in sets WinSrv.SessionUserID, and the user folder below is named
        /// after it.
        /// </summary>
        public CustomerTests()
        {
            stand.LogIn();
            // as under Application.Run: the page's background reads end on this thread
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // The client's base directory is pointed at the stand's folder, with a trailing
            // separator; the user folder below is made under the same folder.
            WinSrv.BaseDirectory = stand.Dir + @"\";
            // the user's folder, which log-in makes (FormLogIn), holds the saved search plans
            Directory.CreateDirectory(stand.Dir + "/Data/" + WinSrv.SessionUserID);
        }

        /// <summary>
        /// The workbench is a single shared instance, so it is closed here and the next test starts
        /// without it; the IsNull check keeps Instance() from being called when no workbench
        /// exists.
        /// </summary>
        public void Dispose()
        {
            // The workbench goes first, while the stand's server is still up.
            if (!FormWorkbenchPlat.IsNull) FormWorkbenchPlat.Instance().Close();
            stand.Dispose();
        }

        /// <summary>A customer in a book, as saving FormCust leaves it, changed `ago` minutes back and made `made` minutes back.</summary>
        static void Customer(string id, string name, string book, int ago = 0, int made = 0)
        {
            // The dates use SQLite date modifiers built from the offsets: with ago 5 the change
            // date is datetime('now','localtime','-5 minutes'), and with the default 0 it is the
            // current time. The path is the book and the id joined with ';', so c1 in f-B21 gets
            // 'f-B21;c1'. The same user id goes into item_own, the first user and the last user.
            server::SoldevexServer.Server.Store.Exec("INSERT INTO aop_item (item_id, item_org, item_type, type1_type, item_name, item_parent, item_path, item_own,"
                + " item_firstuser, item_firstdate, item_lastuser, item_lastdate) VALUES (@id, '1000', 'type-B22', 'B22', @name, @book, @book || ';' || @id, '10000000',"
                + " '管理员', datetime('now','localtime', -@made || ' minutes'), '管理员', datetime('now','localtime', -@ago || ' minutes'))",
                SrvStore.P("id", id, "name", name, "book", book, "ago", ago, "made", made));
            // One participant row per customer, numbered 1, whose id is the customer id plus '-o'.
            // Tests later repoint its itemowns_user to make the customer another member's.
            server::SoldevexServer.Server.Store.Exec("INSERT INTO aop_itemowns (itemowns_org, itemowns_id, itemowns_item, itemowns_user, itemowns_no, itemowns_username)"
                + " VALUES ('1000', @id || '-o', @id, '10000000', 1, '管理员')", SrvStore.P("id", id));
        }

        /// <summary>
        /// The contact's id is the customer id plus '-m', so this helper gives a customer one
        /// contact, with order number 10.
        /// </summary>
        static void Contact(string customer, string name, string mobile)
        {
            server::SoldevexServer.Server.Store.Exec("INSERT INTO aop_itemman (itemman_org, itemman_id, itemman_item, itemman_no, itemman_name, itemman_mobi)"
                + " VALUES ('1000', @c || '-m', @c, 10, @name, @mobi)", SrvStore.P("c", customer, "name", name, "mobi", mobile));
        }

        /// <summary>The customer page as the workbench opens it, once its first page of customers is in the grid.</summary>
        PageCust Open()
        {
            // The page is opened the way the workbench opens it, as a tab titled 客户.
            PageCust page = new PageCust();
            FormWorkbenchPlat.Instance().OpenForm("客户", "客户", null, page);
            // A DataSource on the grid means the first background read has been bound. On a
            // timeout, the failure text lists the stand's messages to show why the read failed.
            Assert.True(Stand.Until(() => page.dgvData.DataSource != null), string.Join("\n", stand.Messages));
            return page;
        }

        /// <summary>The customers in the grid, top down (not the month and load-more rows).</summary>
        static List<string> Ids(PageCust page)
        {
            // Adding "" turns a null cell into an empty string. Rows with an empty id, or an id
            // containing "Record", are dropped; per the summary these are the month and load-more
            // rows.
            return page.dgvData.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["item_id"].Value + "").Where(id => id != "" && !id.Contains("Record")).ToList();
        }

        /// <summary>Waits for the page's background read to be shown: it closes the workbench's wait bar.</summary>
        static void Settle()
        {
            // The wait bar is a non-public field declared on MyForm, read from the workbench
            // instance. If the bar is already gone when it is polled, Settle returns at once.
            FieldInfo bar = typeof(MyForm).GetField("_WaitBar", BindingFlags.NonPublic | BindingFlags.Instance);
            Assert.True(Stand.Until(() => bar.GetValue(FormWorkbenchPlat.Instance()) == null));
        }

        static void Call(object target, string method, params object[] args)
        {
            // Only the method name is matched, so an overloaded name would make GetMethod throw an
            // ambiguity exception. Inherited protected methods, such as Control.OnValidating, are
            // found; private methods of a base class are not. An exception inside the handler
            // comes back wrapped in a TargetInvocationException.
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        /// <summary>Acts on the first T the program shows (a modal one runs its own message loop, in which this timer ticks).</summary>
        static void OnShown<T>(Action<T> act) where T : Form
        {
            // A Windows Forms timer ticks on the message loop. ShowDialog runs a nested loop, so
            // the ticks arrive while the call that showed the dialog is still blocked.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // Forms of type T that are open but hidden are skipped; the timer keeps ticking
                // every 100 ms until a visible one appears.
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                // The timer is disposed before act runs. act may show another modal form, whose
                // own loop would otherwise tick this timer again and act a second time.
                timer.Dispose();
                act(form);
            };
            timer.Start();
        }

        /// <summary>
        /// This is for forms shown without blocking, which are already open once the triggering
        /// call returns. Last picks the most recently opened visible one when several are open.
        /// </summary>
        static T Shown<T>() where T : Form
        {
            Assert.True(Stand.Until(() => Application.OpenForms.OfType<T>().Any(f => f.Visible)));
            return Application.OpenForms.OfType<T>().Last(f => f.Visible);
        }

        /// <summary>A click on a tree node's text, as its NodeMouseClick handler gets it.</summary>
        static void ClickNode(object form, string handler, TreeNode node)
        {
            // The handler gets the node's own TreeView as sender, and a single left click on the
            // node.
            Call(form, handler, node.TreeView, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 300, 5));
        }

        static TreeNode Node(TreeView tree, string text)
        {
            // The Func is declared null first so that the lambda can call itself. It flattens the
            // tree depth-first, each parent before its children, including the children of
            // collapsed nodes.
            Func<TreeNodeCollection, IEnumerable<TreeNode>> all = null;
            all = nodes => nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(all(n.Nodes)));
            // The first node in that order with matching text wins; if no node matches, First
            // throws.
            return all(tree.Nodes).First(n => n.Text == text);
        }

        /// <summary>The member filter: FormActor's tree, clicked on a member or department.</summary>
        static void Member(PageCust page, string name)
        {
            // The mouse-down handler is called with null sender and args, which it must not use.
            // FormActor opens without blocking, so Shown can fetch it.
            Call(page, "Tsmi02_MouseDown", null, null);
            FormActor actor = Shown<FormActor>();
            ClickNode(actor, "mtvRoot_NodeMouseClick", Node(LogInTests.Field<TreeView>(actor, "mtvRoot"), name));
            // The actor is closed once the click has set the filter, and Settle then waits for the
            // reload the filter starts.
            actor.Close();
            Settle();
        }

        /// <summary>A double-click on a row (not on the name, which opens on a single click), once the panel shows it.</summary>
        static MyTableUserControl OpenRow(PageCust page, string id)
        {
            // The row is found by its item_id. If no row carries the id, First throws.
            int row = page.dgvData.Rows.Cast<DataGridViewRow>().First(r => r.Cells["item_id"].Value + "" == id).Index;
            // The current cell is put on the owner column, so the double-click is not on the name,
            // which would open the customer on a single click.
            page.dgvData.CurrentCell = page.dgvData.Rows[row].Cells["item_own"];
            Call(page, "dgvData_CellMouseDoubleClick", page.dgvData, new DataGridViewCellMouseEventArgs(page.dgvData.Columns["item_own"].Index, row, 0, 0,
                new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
            MyTableUserControl panel = LogInTests.Field<MyTableUserControl>(page, "_tabUserControl");
            // The panel fills in the background, so the wait is for both the panel's AppID and a
            // non-empty name label, not just for the call to return.
            Assert.True(Stand.Until(() => panel.AppID == id && LogInTests.Field<Control>(panel, "lbName").Text != ""));
            return panel;
        }

        /// <summary>Text typed into a field, and the field left (validated: a bound field writes its value into its row).</summary>
        static void Type(object form, string field, string text)
        {
            Control box = LogInTests.Field<Control>(form, field);
            // Only the text is set here. The change reaches the bound row when the two events
            // below run.
            box.Text = text;
            // Validating comes before Validated, as when focus leaves the field. The
            // CancelEventArgs is not checked afterwards, so a cancel by the field goes unnoticed
            // here.
            Call(box, "OnValidating", new System.ComponentModel.CancelEventArgs());
            Call(box, "OnValidated", EventArgs.Empty);
        }

        /// <summary>The tags ticked in the tag picker (CustTabPage) and chosen.</summary>
        static void PickTags(params string[] names)
        {
            // This only arms the answer. Callers must call PickTags before the click that opens
            // the picker modally.
            OnShown<CustTabPage>(picker =>
            {
                foreach (string name in names) Node(LogInTests.Field<TreeView>(picker, "Treenode_Tagbox"), name).Checked = true;
                LogInTests.Click(picker, "bOk_Click");
            });
        }

        /// <summary>A tag's or participant's menu (cmsOwn) in the detail panel: 删除, 更改 ...</summary>
        static void LabelMenu(MyTableUserControl panel, string panelName, string labelName, string item)
        {
            ContextMenuStrip menu = LogInTests.Field<ContextMenuStrip>(panel, "cmsOwn");
            // The handler learns which tag or participant was clicked from the menu's Tag. The
            // label is looked up by control name, which in these tests is the tag id or user id,
            // such as "tag-B2-2" or "10000001".
            menu.Tag = LogInTests.Field<Control>(panel, panelName).Controls[labelName];
            // The menu item is picked by its text. A text that no item has makes First throw.
            Call(panel, "cmsOwn_ItemClicked", menu, new ToolStripItemClickedEventArgs(menu.Items.Cast<ToolStripItem>().First(i => i.Text == item)));
        }

        static string[] Tags(string customer)
        {
            // Ordered by tag id, so tests can compare against a fixed array.
            return Stand.Q("SELECT itemtag_tag FROM aop_itemtag WHERE itemtag_item=@c ORDER BY itemtag_tag", "c", customer).Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();
        }

        /// <summary>A row selected, and an item of the rows' menu (cms_listRightkeyMenu) clicked.</summary>
        static void RowMenu(PageCust page, string id, string item)
        {
            // The selection is cleared first, so the handler acts on this row alone.
            page.dgvData.ClearSelection();
            page.dgvData.Rows.Cast<DataGridViewRow>().First(r => r.Cells["item_id"].Value + "" == id).Selected = true;
            // item names a field of the page holding the menu item, such as "cmsCustMove".
            Call(page, "cmsCust_ItemClicked", null, new ToolStripItemClickedEventArgs(LogInTests.Field<ToolStripItem>(page, item)));
        }

        static void Search(PageCust page, string text)
        {
            // Empty text, as in Search(page, ""), lifts the text filter again.
            LogInTests.Field<ToolStripTextBox>(page, "mySearchText").Text = text;
            Call(page, "mySearchButton_Click", null, EventArgs.Empty);
            Settle();
        }

        [Fact]
        public void ABookListsItsCustomersAPageAtATimeSortsAndIsCreatedAndRenamed()
        {
            // newest change first; the first made is changed last
            for (int i = 0; i < 21; i++) Customer("c" + i.ToString("00"), "客户" + i, "f-B21", ago: i, made: 100 - i);
            // c00 was changed 0 minutes back and c20 20 minutes back, so with newest change first
            // c00 leads and c20 is the 21st, past the first page.
            PageCust page = Open();
            Assert.Equal(20, Ids(page).Count);                   // the admin's page size (SessionUserRows)
            Assert.Equal("c00", Ids(page)[0]);
            Assert.EndsWith("共21条", LogInTests.Field<MyPageBox>(page, "pageBoxItem").lPage.Text);    // the footer counts the whole list
            Assert.Equal("客户名称", page.dgvData.Columns["item_name"].HeaderText);   // the column from the customer type

            // "load more": the empty last row, under the hand cursor
            page.Cursor = Cursors.Hand;
            // The last grid row is the load-more row. The page's cursor is set as the hover would
            // leave it before the click handler runs.
            Call(page, "dgvData_CellMouseClick", page.dgvData, new DataGridViewCellMouseEventArgs(1, page.dgvData.Rows.Count - 1, 0, 0,
                new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
            Assert.True(Stand.Until(() => Ids(page).Count == 21), string.Join("\n", stand.Messages));
            // c20 is the oldest change, so it is appended at the bottom.
            Assert.Equal("c20", Ids(page)[20]);

            // sort by creation date: the last made comes first
            Call(page, "Tsmi04_DropDownItemClicked", null, new ToolStripItemClickedEventArgs(LogInTests.Field<ToolStripItem>(page, "tsmSort02")));
            // c20 was made 100 − 20 = 80 minutes back, later than any other, which was made 81 to
            // 100 minutes back, so it comes first by creation date.
            Assert.True(Stand.Until(() => Ids(page).FirstOrDefault() == "c20"), string.Join(",", Ids(page)));

            // a new book under the root, then renamed
            TreeView tree = LogInTests.Field<TreeView>(page, "mtvRoot");
            // The new book is created under the selected node, the root, and is left as the tree's
            // selected node, which is then taken from the tree.
            Call(page, "cmsNote_ItemClicked", null, new ToolStripItemClickedEventArgs(LogInTests.Field<ToolStripItem>(page, "cmsNoteNew")));
            TreeNode book = tree.SelectedNode;
            // The book's name is given by the same label-edit handler that a rename goes through.
            Call(page, "mtvRoot_AfterLabelEdit", tree, new NodeLabelEditEventArgs(book, "华东客户"));
            // The new book is a child of f-B21 with the book type B21.
            Assert.Equal("B21", Stand.Q("SELECT type1_type FROM aop_item WHERE item_name='华东客户' AND item_parent='f-B21'").Rows[0][0]);
            Call(page, "cmsNote_ItemClicked", null, new ToolStripItemClickedEventArgs(LogInTests.Field<ToolStripItem>(page, "tsmRename")));
            // The rename goes through the same node, so the stored row is updated: the count below
            // finds one book under the new name.
            Call(page, "mtvRoot_AfterLabelEdit", tree, new NodeLabelEditEventArgs(book, "华南客户"));
            Assert.Equal(1L, Stand.Q("SELECT count(*) FROM aop_item WHERE item_name='华南客户' AND type1_type='B21'").Rows[0][0]);
            // Neither the load-more click, the sort, nor the book edits raised a notice.
            Assert.Empty(stand.Messages);
        }

        [Fact]
        public void TheSearchBoxTheFiltersAndASavedAdvancedSearchNarrowTheList()
        {
            Customer("c1", "甲公司", "f-B21");
            Customer("c2", "乙公司", "f-B21", ago: 1);
            // 60 × 24 × 50 = 72000 minutes, so c3 falls outside the last month that the page shows
            // first.
            Customer("c3", "丙公司", "f-B21", ago: 60 * 24 * 50);        // changed 50 days ago
            // c2 becomes the other member's customer; the member filter below relies on it.
            server::SoldevexServer.Server.Store.Exec("UPDATE aop_itemowns SET itemowns_user='10000001' WHERE itemowns_item='c2'", null);
            PageCust page = Open();
            // c1 was changed 0 minutes back and c2 1 minute back, so c1 leads.
            Assert.Equal(new[] { "c1", "c2" }, Ids(page));      // the last month first

            ToolStripTextBox box = LogInTests.Field<ToolStripTextBox>(page, "mySearchText");
            Assert.True(box.Owner.Width > box.Width, box.Owner.Width + "");     // the search box has room in its strip
            // 甲 matches only c1's name.
            Search(page, "甲");
            Assert.Equal(new[] { "c1" }, Ids(page));
            Search(page, "无此客户");
            Assert.Empty(Ids(page));
            // The text filter is lifted before the member filter, so it cannot hide c2.
            Search(page, "");

            // the member filter (FormActor): the user's customers
            Member(page, "普通用户");
            // Only c2 was given to 普通用户's id above.
            Assert.Equal(new[] { "c2" }, Ids(page));
            // The root node lifts the member filter again before the date filter.
            Member(page, "示例公司");                                  // the root: all members

            // the date filter (FormTimeBox): changed 40 to 60 days back
            OnShown<FormTimeBox>(box =>
            {
                LogInTests.Field<DateTimePicker>(box, "dtpFirst").Value = DateTime.Today.AddDays(-60);
                LogInTests.Field<DateTimePicker>(box, "dtpLast").Value = DateTime.Today.AddDays(-40);
                LogInTests.Click(box, "bOk_Click");
            });
            // FormTimeBox opens modally from this handler, which is why its answer was armed
            // above; the 40 to 60 day range takes in c3's 50 days.
            Call(page, "TsmDate_Click", null, EventArgs.Empty);
            Settle();
            Assert.Equal(new[] { "c3" }, Ids(page));

            // advanced search (FormQuery) by name, saved as a plan (FormNewName) and run again from the plan list (FormPlan)
            Call(page, "btnPlan_MouseUp", null, null);
            FormQuery query = Shown<FormQuery>();
            LogInTests.Field<TextBox>(query, "txtName").Text = "丙";
            // The name is typed and then the field's lost-focus handler is called, so the query
            // takes the condition.
            Call(query, "txtName_LostFocus", null, EventArgs.Empty);
            OnShown<FormNewName>(name =>
            {
                LogInTests.Field<TextBox>(name, "txtName").Text = "丙类客户";
                LogInTests.Click(name, "btnOk_Click");
            });
            // button2_Click brings up FormNewName, which the handler armed above answers.
            // button1_Click then runs the query, and Settle waits for the reload.
            LogInTests.Click(query, "button2_Click");
            LogInTests.Click(query, "button1_Click");
            Settle();
            Assert.Equal(new[] { "c3" }, Ids(page));
            // Clearing the search text brings back the default list of the last month's two
            // customers, so the plan run below must narrow it again.
            Search(page, "");
            Assert.Equal(2, Ids(page).Count);
            Call(page, "btnList_MouseUp", null, null);
            FormPlan plans = Shown<FormPlan>();
            LinkLabel plan = LogInTests.Field<Control>(plans, "mplBody").Controls.OfType<LinkLabel>().First(l => l.Text == "丙类客户");
            // The plan's LinkLabel is passed as sender, and the handler runs the plan it belongs
            // to.
            Call(plans, "mlbName_LinkClicked", plan, null);
            Settle();
            Assert.Equal(new[] { "c3" }, Ids(page));
            Assert.Empty(stand.Messages);
        }

        [Fact]
        public void ARowOpensTheCustomerInThePanelAndInTheWindowWithTheUsersRights()
        {
            Customer("c1", "甲公司", "f-B21");
            Contact("c1", "张三", "13800138000");
            PageCust page = Open();
            MyTableUserControl panel = OpenRow(page, "c1");
            Assert.Equal("甲公司", LogInTests.Field<Control>(panel, "lbName").Text);
            // The one contact written by Contact shows as a single card.
            Assert.Single(panel.myDataListContract.Controls.OfType<userControlItemCard>());
            Assert.True(LogInTests.Field<Control>(panel, "lblEdit").Enabled);      // the administrator may edit
            // 打开客户: the customer window
            Call(page, "cmsCust_ItemClicked", null, new ToolStripItemClickedEventArgs(LogInTests.Field<ToolStripItem>(page, "cmsCustOpen")));
            // FormCust opens without blocking, so Shown finds it.
            FormCust form = Shown<FormCust>();
            Assert.Equal("甲公司", LogInTests.Field<Control>(form, "txt_CustomerName").Text);
            Assert.True(LogInTests.Field<ToolStripItem>(form, "menuStripSave").Enabled);
            form.Close();
            // The workbench is closed before the log-in as another user, so Open builds a fresh
            // page under the new session.
            FormWorkbenchPlat.Instance().Close();

            // the ordinary user may open all the customers of the book, not edit them
            server::SoldevexServer.Server.Store.Exec("UPDATE aop_itemown SET itemown_open='3', itemown_edit='0', itemown_share='0' WHERE itemown_item='f-B21'", null);
            stand.LogIn("user", "user123");
            // The folder is made again because SessionUserID now names the ordinary user.
            Directory.CreateDirectory(stand.Dir + "/Data/" + WinSrv.SessionUserID);
            page = Open();
            panel = OpenRow(page, "c1");
            // With the book's edit right set to '0', the panel's edit button is disabled for this
            // user.
            Assert.False(LogInTests.Field<Control>(panel, "lblEdit").Enabled);
            Call(page, "cmsCust_ItemClicked", null, new ToolStripItemClickedEventArgs(LogInTests.Field<ToolStripItem>(page, "cmsCustOpen")));
            form = Shown<FormCust>();
            // The window still opens for a read-only user, but saving is disabled.
            Assert.False(LogInTests.Field<ToolStripItem>(form, "menuStripSave").Enabled);
            form.Close();
            Assert.Empty(stand.Messages);
        }

        [Fact]
        public void ANewCustomerNeedsAFreeNameTakesAnAreaAndItsDetailsEditedInThePanelStay()
        {
            // c1 was changed 5 minutes back, so a customer saved now sorts above it.
            Customer("c1", "甲公司", "f-B21", ago: 5);
            PageCust page = Open();
            // 新建客户 in the selected book (the root)
            Call(page, "Tms_AddCust_MouseDown", null, null);
            FormCust form = Shown<FormCust>();
            Control name = LogInTests.Field<Control>(form, "txt_CustomerName");
            // An empty name is refused with a notice, and the form stays open.
            LogInTests.Click(form, "menuStripSave_Click");
            Assert.Contains("“客户名称”不能为空", stand.Messages.Last());
            name.Text = "甲公司";
            LogInTests.Click(form, "menuStripSave_Click");
            // A name that c1 already has is refused as 重名.
            Assert.Contains("重名", stand.Messages.Last());
            // the duplicate check (FormCheckCust) lists the customer of that name
            LogInTests.Click(form, "myLabel11_Click");
            FormCheckCust check = Shown<FormCheckCust>();
            DataGridView found = LogInTests.Field<DataGridView>(check, "dataGridView1");
            // The duplicate check fills its grid in the background, so the test waits for exactly
            // one row named 甲公司.
            Assert.True(Stand.Until(() => found.Rows.Count == 1 && found.Rows[0].Cells["itemname"].Value + "" == "甲公司"));
            check.Close();
            // the area, searched in FormAera from the address field (CustAddr), and the street
            CustAddr addr = LogInTests.Field<Control>(form, "panelProperty").Controls.Find("item_addr", true).OfType<CustAddr>().Single();
            Call(addr, "linkLabel1_Click", null, EventArgs.Empty);
            FormAera area = Shown<FormAera>();
            LogInTests.Field<TextBox>(area, "textBox1").Text = "西湖";
            // The search text leaves exactly one area link, and clicking it sets the customer's
            // area.
            Call(area, "lkl_MouseClick", LogInTests.Field<Control>(area, "myPanel2").Controls.OfType<LinkLabel>().Single(), null);
            addr.strAddr = "文三路1号";
            name.Text = "乙公司";
            LogInTests.Click(form, "menuStripSave_Click");
            // A successful save disposes the form.
            Assert.True(form.IsDisposed);
            DataRow saved = Stand.Q("SELECT * FROM aop_item WHERE item_name='乙公司'").Rows[0];
            // The area code is stored in item_to, the street in item_addr, and the book and owner
            // come from the root and the logged-in administrator.
            Assert.Equal(new object[] { "B22", "f-B21", "33-3301-330106", "文三路1号", "10000000" },
                new[] { "type1_type", "item_parent", "item_to", "item_addr", "item_own" }.Select(c => saved[c]));
            Assert.Equal("10000000", Stand.Q("SELECT itemowns_user FROM aop_itemowns WHERE itemowns_item=@id", "id", saved["item_id"]).Rows[0][0]);
            string id = saved["item_id"].ToString();
            // The new customer was changed just now, so it sorts above c1.
            Assert.True(Stand.Until(() => Ids(page).FirstOrDefault() == id));      // on top of the list

            // edited in the detail panel (编辑 … 保存), and so after the page is opened again
            MyTableUserControl panel = OpenRow(page, id);
            // The same button starts and ends the edit: the first click opens the fields, and the
            // second saves.
            LogInTests.Click(panel, "lblEdit_Click");
            LogInTests.Field<Control>(panel, "tbitemBody").Text = "年底续约";
            LogInTests.Click(panel, "lblEdit_Click");
            FormWorkbenchPlat.Instance().Close();
            // A fresh page and panel read the remark back from the store, not from the old panel.
            panel = OpenRow(Open(), id);
            Assert.Equal("年底续约", LogInTests.Field<Control>(panel, "tbitemBody").Text);
            // The two notices are the empty-name and duplicate-name refusals.
            Assert.True(2 == stand.Messages.Count, string.Join("\n", stand.Messages));
        }

        [Fact]
        public void SaveAndNewThatTheNameStopsKeepsTheCustomerTyped()
        {
            Customer("c1", "甲公司", "f-B21");
            PageCust page = Open();
            Call(page, "Tms_AddCust_MouseDown", null, null);
            FormCust form = Shown<FormCust>();
            LogInTests.Field<Control>(form, "txt_CustomerName").Text = "甲公司";
            // The save-and-new path also checks the name.
            LogInTests.Click(form, "menuStripAddandSave_Click");               // 保存并新建
            Assert.Contains("重名", stand.Messages.Last());
            // After the refusal the form is not cleared, so the typed name stays for correcting.
            Assert.Equal("甲公司", LogInTests.Field<Control>(form, "txt_CustomerName").Text);
            form.Close();
        }

        [Fact]
        public void AContactIsAddedWithAWarningOnANumberInUseAndEditedWithTheCustomer()
        {
            Customer("c1", "甲公司", "f-B21");
            Contact("c1", "张三", "13800138000");
            Customer("c2", "乙公司", "f-B21", ago: 1);
            // The contact is added to c2, while the mobile number belongs to c1's contact.
            MyTableUserControl panel = OpenRow(Open(), "c2");
            // 联系人 + (FormItemCard): 张三's mobile again; the warning is answered with OK
            OnShown<FormItemCard>(card =>
            {
                Type(card, "DbItemManName", "李四");
                Type(card, "DbItemMan_Mobi", "13800138000");
                LogInTests.Click(card, "bOk_Click");
            });
            // This click opens FormItemCard modally; the answer armed above fills the card and
            // confirms it.
            LogInTests.Click(panel, "myPictureBox1_Click");
            // The only notice is the question about the mobile number that 张三 already uses.
            Assert.Equal("手机【13800138000】重复!是否继续？", stand.Messages.Single());
            // The question was answered with OK, so the contact is stored with the repeated
            // number.
            Assert.Equal("13800138000", Stand.Q("SELECT itemman_mobi FROM aop_itemman WHERE itemman_item='c2' AND itemman_name='李四'").Rows[0][0]);
            // edited from its card (userControlItemCard)
            userControlItemCard added = panel.myDataListContract.Controls.OfType<userControlItemCard>().Single();
            OnShown<FormItemCard>(card =>
            {
                // Only the mobile number is retyped; the name stays as stored.
                Type(card, "DbItemMan_Mobi", "13900139000");
                LogInTests.Click(card, "bOk_Click");
            });
            LogInTests.Click(added, "pbEdit_Click");
            // Filtering on c2 alone finds the one contact, now with the new number.
            Assert.Equal("13900139000", Stand.Q("SELECT itemman_mobi FROM aop_itemman WHERE itemman_item='c2'").Rows[0][0]);
            // The new number is used by no other contact, so no second notice appears.
            Assert.Single(stand.Messages);
        }

        [Fact]
        public void TagsArePickedChangedAndRemovedOnACustomerAndTheTagFilterFindsIt()
        {
            // Two tags are added under the parent tag-B2, numbered 20 and 30. 重要客户 is tag-B2-1, as
            // the check below shows.
            server::SoldevexServer.Server.Store.Exec("INSERT INTO aop_typetag (typetag_org, typetag_id, typetag_type, typetag_sys, typetag_name, typetag_path,"
                + " typetag_parent, typetag_no) VALUES ('1000', 'tag-B2-2', 'B2', '0', '老客户', '客户标签;老客户', 'tag-B2', 20),"
                + " ('1000', 'tag-B2-3', 'B2', '0', '潜在客户', '客户标签;潜在客户', 'tag-B2', 30)", null);
            Customer("c1", "甲公司", "f-B21");
            Customer("c2", "乙公司", "f-B21", ago: 1);
            PageCust page = Open();
            MyTableUserControl panel = OpenRow(page, "c1");
            // The picker's answer is armed before the click below opens it.
            PickTags("重要客户", "老客户");
            LogInTests.Click(panel, "mypict_CustTag_Click");
            Assert.Equal(new[] { "tag-B2-1", "tag-B2-2" }, Tags("c1"));
            // 更改: 老客户 becomes 潜在客户; 删除: 重要客户 goes
            PickTags("潜在客户");
            // 更改 opens the picker, already armed above, and the chosen 潜在客户 replaces 老客户.
            LabelMenu(panel, "myPanelTag", "tag-B2-2", "更改");
            Assert.Equal(new[] { "tag-B2-1", "tag-B2-3" }, Tags("c1"));
            // 删除 removes the tag without a notice, as the empty message list at the end shows.
            LabelMenu(panel, "myPanelTag", "tag-B2-1", "删除");
            Assert.Equal(new[] { "tag-B2-3" }, Tags("c1"));

            // the tag filter (FormNoteTag)
            Call(page, "Tsmi03_MouseDown", null, null);
            FormNoteTag filter = Shown<FormNoteTag>();
            ClickNode(filter, "mtvRoot_NodeMouseClick", Node(LogInTests.Field<TreeView>(filter, "mtvRoot"), "潜在客户"));
            Settle();
            Assert.Equal(new[] { "c1" }, Ids(page));
            // The tag column holds the customer's tag ids, each followed by ';'.
            Assert.Equal("tag-B2-3;", page.dgvData.Rows[0].Cells["item_tag"].Value);
            Assert.Empty(stand.Messages);
        }

        [Fact]
        public void ParticipantsAndTheOwnerAreSetACustomerMovesToAnotherBookAndIsDeletedToTheBin()
        {
            // A second book, 华东客户, under the root, to move a customer into.
            server::SoldevexServer.Server.Store.Exec("INSERT INTO aop_item (item_id, item_org, item_type, type1_type, item_name, item_parent, item_path, item_no)"
                + " VALUES ('f-B21-1', '1000', 'type-B21', 'B21', '华东客户', 'f-B21', 'f-B21;f-B21-1', 10)", null);
            Customer("c1", "甲公司", "f-B21");
            Customer("c2", "乙公司", "f-B21", ago: 1);
            PageCust page = Open();
            // 指派参与者 (FormListGod): the administrator and the user; the first becomes the owner
            OnShown<FormListGod>(god =>
            {
                foreach (string name in new[] { "管理员", "普通用户" }) Node(LogInTests.Field<TreeView>(god, "tvUser"), name).Checked = true;
                LogInTests.Click(god, "bOk_Click");
            });
            RowMenu(page, "c1", "cmsCustOwn");
            // Ordered by participant number: the administrator first, then the user, as they were
            // ticked.
            Assert.Equal(new[] { "10000000", "10000001" }, Stand.Q("SELECT itemowns_user FROM aop_itemowns WHERE itemowns_item='c1' ORDER BY itemowns_no")
                .Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            // 设为负责人 on the user in the detail panel
            MyTableUserControl panel = OpenRow(page, "c1");
            ContextMenuStrip menu = LogInTests.Field<ContextMenuStrip>(panel, "cmsOwn");
            // The participant label is named by the user id, and TsmSet_Click reads it from the
            // menu's Tag.
            menu.Tag = LogInTests.Field<Control>(panel, "myPanelOwn").Controls["10000001"];
            LogInTests.Click(panel, "TsmSet_Click");
            Assert.Equal("10000001", Stand.Q("SELECT item_own FROM aop_item WHERE item_id='c1'").Rows[0][0]);

            // 移至客户本 (FormListGroup "B2")
            OnShown<FormListGroup>(books =>
            {
                TreeView tree = LogInTests.Field<TreeView>(books, "myTreeNote");
                tree.SelectedNode = Node(tree, "华东客户");
                LogInTests.Click(books, "bOk_Click");
            });
            RowMenu(page, "c1", "cmsCustMove");
            // c1 now lives in 华东客户.
            Assert.Equal("f-B21-1", Stand.Q("SELECT item_parent FROM aop_item WHERE item_id='c1'").Rows[0][0]);
            // 删除客户: to the recycle bin
            RowMenu(page, "c2", "cmsCustDel");
            Assert.Equal("1", Stand.Q("SELECT item_del FROM aop_item WHERE item_id='c2'").Rows[0][0]);
            // c2 leaves the list, and c1 stays listed after its move.
            Assert.Equal(new[] { "c1" }, Ids(page));
            // The only notice is the delete confirmation.
            Assert.Equal(new[] { "确定删除选定的客户?" }, stand.Messages);
        }

        [Fact]
        public void TheRowMenuOffersAnOrdinaryUserOnlyWhatTheBooksRightsGive()
        {
            // the user may read all, share (5) but not move (4) or delete (6) in the book
            server::SoldevexServer.Server.Store.Exec("UPDATE aop_itemown SET itemown_open='3', itemown_move='0', itemown_delete='0' WHERE itemown_item='f-B21'", null);
            Customer("c1", "甲公司", "f-B21");
            stand.LogIn("user", "user123");
            Directory.CreateDirectory(stand.Dir + "/Data/" + WinSrv.SessionUserID);
            PageCust page = Open();
            // The opening handler reads the rights from the selected row, so a row is selected
            // first.
            page.dgvData.Rows[0].Selected = true;
            Call(page, "cmsCust_Opening", null, new System.ComponentModel.CancelEventArgs());
            // The values follow the order Move, Own, Delete: only the share right was left on.
            Assert.Equal(new[] { false, true, false }, new[] { "cmsCustMove", "cmsCustOwn", "cmsCustDel" }.Select(m => LogInTests.Field<ToolStripItem>(page, m).Enabled));
            // no row selected (a Ctrl+click took the selection off the current row): the handler's own notice
            page.dgvData.ClearSelection();
            Call(page, "cmsCust_Opening", null, new System.ComponentModel.CancelEventArgs());
            // With nothing selected, the handler raises its own notice instead of setting the
            // items.
            Assert.Equal(new[] { "你必须要选中一行." }, stand.Messages);
        }

        [Fact]
        public void TheSearchRangePickerKeepsTheRangeWhenABoxHoldsOnlyAPoint()
        {
            // FormQuery's amount range (myLabel23_MouseDown): 确定 with only "." typed takes nothing and leaves the picker open
            FormNumber range = new FormNumber(0, 100);
            range.Show();
            LogInTests.Field<TextBox>(range, "txtMin").Text = ".";
            // A lone "." is no number, so 确定 neither closes the picker nor changes its range.
            LogInTests.Click(range, "myButton1_Click");
            Assert.False(range.IsDisposed);
            Assert.Equal(new[] { 0d, 100d }, new[] { range.MinNum, range.MaxNum });
            range.Close();
        }

        [Fact]
        public void AnOrdinaryUserWhomNoBookIsOpenStillOpensTheCustomerPage()
        {
            Customer("c1", "甲公司", "f-B21");
            // The ordinary user loses the right to open the root book.
            server::SoldevexServer.Server.Store.Exec("UPDATE aop_itemown SET itemown_open='0' WHERE itemown_item='f-B21'", null);
            stand.LogIn("user", "user123");
            Directory.CreateDirectory(stand.Dir + "/Data/" + WinSrv.SessionUserID);
            // Open still returns, because the grid is bound even with no book and no customers.
            PageCust page = Open();
            Assert.Empty(LogInTests.Field<TreeView>(page, "mtvRoot").Nodes);
            Assert.Empty(Ids(page));
        }

        [Fact]
        public void AnAdvancedSearchByMemberChangeDateAndANumberColumnNarrowsTheList()
        {
            // A number column, 员工数, on item_int1 is added to the customer type, so FormCol can
            // offer it.
            server::SoldevexServer.Server.Store.Exec("INSERT INTO aop_typecol (typecol_org, typecol_id, typecol_type, typecol_name, typecol_column, typecol_no,"
                + " typecol_sta, typecol_sys, typecol_box, typecol_grid, typecol_list, typecol_dbtype) VALUES ('1000', 'col-B22-7', 'type-B22', '员工数', 'item_int1', 7,"
                + " '1', '1', '1', '1', '', '2')", null);
            Customer("c1", "甲公司", "f-B21");
            Customer("c2", "乙公司", "f-B21", ago: 60 * 24 * 3);          // changed 3 days ago
            Customer("c3", "丙公司", "f-B21");
            Customer("c4", "丁公司", "f-B21");
            // After the updates below: c3 stays the administrator's, c4 has 7 staff, c5 was made
            // by 普通用户, and c2 was changed 3 days back. Only c1 passes every filter.
            Customer("c5", "戊公司", "f-B21");                             // made by the user (below)
            // Every customer except c3 becomes the ordinary user's.
            server::SoldevexServer.Server.Store.Exec("UPDATE aop_itemowns SET itemowns_user='10000001' WHERE itemowns_item<>'c3'", null);
            server::SoldevexServer.Server.Store.Exec("UPDATE aop_item SET item_int1=CASE item_id WHEN 'c4' THEN 7 ELSE 50 END,"
                + " item_firstuser=CASE item_id WHEN 'c5' THEN '普通用户' ELSE item_firstuser END WHERE item_id LIKE 'c_'", null);
            PageCust page = Open();
            Call(page, "btnPlan_MouseUp", null, null);
            FormQuery query = Shown<FormQuery>();
            // the member (FormPerson on the member tree)
            Call(query, "mlbUser_MouseDown", LogInTests.Field<Control>(query, "mlbUser"), null);
            FormPerson person = Shown<FormPerson>();
            TreeView members = LogInTests.Field<TreeView>(person, "tvItem");
            members.ExpandAll();
            TreeNode user = Node(members, "普通用户");
            Call(person, "tvItem_NodeMouseClick", members, new TreeNodeMouseClickEventArgs(user, MouseButtons.Left, 1, user.Bounds.X + 2, user.Bounds.Y + 2));
            // the creator (the same member tree)
            Call(query, "mlbUser_MouseDown", LogInTests.Field<Control>(query, "mlbFstuser"), null);
            members = LogInTests.Field<TreeView>(person = Shown<FormPerson>(), "tvItem");
            members.ExpandAll();
            user = Node(members, "管理员");
            Call(person, "tvItem_NodeMouseClick", members, new TreeNodeMouseClickEventArgs(user, MouseButtons.Left, 1, user.Bounds.X + 2, user.Bounds.Y + 2));
            // changed since yesterday (FormQueryDate)
            Call(query, "mlbFsttime_MouseDown", LogInTests.Field<Control>(query, "mlbLsttime"), null);
            FormQueryDate date = Shown<FormQueryDate>();
            // Yesterday to today rules out c2, changed 3 days back.
            LogInTests.Field<DateTimePicker>(date, "dtpStart").Value = DateTime.Today.AddDays(-1);
            LogInTests.Field<DateTimePicker>(date, "dtpEnd").Value = DateTime.Today;
            LogInTests.Click(date, "btnOk_Click");
            // the number column added (FormCol) and filled in
            Call(query, "btnAdd_Click", null, EventArgs.Empty);
            FormCol cols = Shown<FormCol>();
            CheckedListBox list = LogInTests.Field<CheckedListBox>(cols, "clbCol");
            // Ticking 员工数 adds its condition box to the query.
            list.SetItemChecked(list.Items.IndexOf("员工数"), true);
            LogInTests.Click(cols, "btnOk_Click");
            Func<Control, IEnumerable<Control>> all = null;
            all = c => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(all(x)));
            // The box is found by its Tag, the column name, among all nested controls of myPanel6.
            TextBox number = all(LogInTests.Field<Control>(query, "myPanel6")).OfType<TextBox>().Single(t => t.Tag + "" == "item_int1");
            number.Text = "50";
            // The lost-focus handler commits 50 as the condition, which rules out c4 with 7.
            Call(number, "OnLostFocus", EventArgs.Empty);
            OnShown<FormNewName>(name =>
            {
                LogInTests.Field<TextBox>(name, "txtName").Text = "员工多";
                LogInTests.Click(name, "btnOk_Click");
            });
            LogInTests.Click(query, "button2_Click");
            LogInTests.Click(query, "button1_Click");
            Settle();
            Assert.Equal(new[] { "c1" }, Ids(page));
            Assert.Empty(stand.Messages);
            // the saved plan opened again to edit (FormPlan's 编辑) names its member and creator
            Call(page, "btnList_MouseUp", null, null);
            List<LinkLabel> links = LogInTests.Field<Control>(Shown<FormPlan>(), "mplBody").Controls.OfType<LinkLabel>().ToList();
            // Each plan shows a name link and an 编辑 link that share one Tag object, so the 编辑 link
            // is matched to the 员工多 link by that Tag.
            Call(Shown<FormPlan>(), "mlbEdit_LinkClicked", links.First(l => l.Text == "编辑" && l.Tag == links.First(n => n.Text == "员工多").Tag), null);
            query = Shown<FormQuery>();
            // The reopened query shows the member and the creator that were saved in the plan.
            Assert.Equal("普通用户 管理员", LogInTests.Field<Control>(query, "mlbUser").Text + " " + LogInTests.Field<Control>(query, "mlbFstuser").Text);
        }

        [Fact]
        public void ABooksPropertiesAndRightsAreSavedAndAnOrdinaryUserThenSeesOnlyWhatTheyGive()
        {
            server::SoldevexServer.Server.SetOrgType("1000", "5");       // setting rights (IsAdminAuthority) is the paid edition's
            stand.LogIn();
            // Two books under the root with the same settings, so one can be hidden while the
            // other stays visible.
            server::SoldevexServer.Server.Store.Exec("INSERT INTO aop_item (item_id, item_org, item_type, type1_type, item_name, item_parent, item_path, item_no, item_sys,"
                + " item_rule, item_span) VALUES ('f-B21-1', '1000', 'type-B21', 'B21', '华东客户', 'f-B21', 'f-B21;f-B21-1', 10, '0', '0', 15),"
                + " ('f-B21-2', '1000', 'type-B21', 'B21', '华北客户', 'f-B21', 'f-B21;f-B21-2', 20, '0', '0', 15)", null);
            Customer("c1", "甲公司", "f-B21-1");
            Customer("c2", "乙公司", "f-B21");
            Customer("c3", "丙公司", "f-B21", ago: 1);
            // Of the root's customers, only c2 is the ordinary user's.
            server::SoldevexServer.Server.Store.Exec("UPDATE aop_itemowns SET itemowns_user='10000001' WHERE itemowns_item='c2'", null);
            PageCust page = Open();
            TreeView tree = LogInTests.Field<TreeView>(page, "mtvRoot");
            // The property dialog acts on the selected book.
            tree.SelectedNode = Node(tree, "华东客户");
            // 属性: renamed, a protection rule, and the user not to read the book (FormProperty2 in the 权限设置 tab)
            OnShown<FormProperty>(form =>
            {
                Type(form, "DbItemName", "华南客户");
                Type(form, "DbItemRule", "移入目录时间");
                Call(form, "myTab3_Click", null, EventArgs.Empty);
                FormProperty2 rights = LogInTests.Field<FormProperty2>(form, "formp3");
                // The inner answer is armed inside the property dialog's own loop, before the
                // click that opens FormListGod.
                OnShown<FormListGod>(god =>
                {
                    Node(LogInTests.Field<TreeView>(god, "tvUser"), "普通用户").Checked = true;
                    LogInTests.Click(god, "bOk_Click");
                });
                Call(rights, "myPictureBox2_Click", null, EventArgs.Empty);
                // The ticked user's new rights row is set to not open the book before the dialog
                // is confirmed.
                rights.AppDataSet.Tables["aop_itemown"].Select("itemown_own='10000001'").Single()["itemown_open"] = "0";
                LogInTests.Click(form, "bOk_Click");
            });
            // The property dialog opens modally from this menu item, and the answer armed above
            // fills it and confirms it.
            Call(page, "cmsNote_ItemClicked", null, new ToolStripItemClickedEventArgs(LogInTests.Field<ToolStripItem>(page, "CustProperty")));
            Assert.Equal("华南客户", tree.SelectedNode.Text);
            // The typed rule is saved as "1".
            Assert.Equal(new object[] { "华南客户", "1" }, Stand.Q("SELECT item_name, item_rule FROM aop_item WHERE item_id='f-B21-1'").Rows[0].ItemArray);
            Assert.Equal("0", Stand.Q("SELECT itemown_open FROM aop_itemown WHERE itemown_item='f-B21-1' AND itemown_own='10000001'").Rows[0][0]);
            Assert.Empty(stand.Messages);

            // the user: not that book nor its customers, and in the root book (本人及下属) only the customers the user takes part in
            FormWorkbenchPlat.Instance().Close();
            stand.LogIn("user", "user123");
            Directory.CreateDirectory(stand.Dir + "/Data/" + WinSrv.SessionUserID);
            page = Open();
            Func<TreeNodeCollection, IEnumerable<string>> books = null;
            books = nodes => nodes.Cast<TreeNode>().SelectMany(n => new[] { n.Text }.Concat(books(n.Nodes)));
            // All book names, including those nested at any depth, are gathered from the tree.
            List<string> seen = books(LogInTests.Field<TreeView>(page, "mtvRoot").Nodes).ToList();
            Assert.Contains("华北客户", seen);
            Assert.DoesNotContain("华南客户", seen);
            // c1 sits in the hidden book, and c3 is not the user's, so only c2 remains.
            Assert.Equal(new[] { "c2" }, Ids(page));
        }
    }
}
