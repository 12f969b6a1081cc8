extern alias server;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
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
    /// Todo and calendar (Model3): PagePending with the month view (PageCalendar, DateCard) and the day list (PagePlan,
    /// PlanCard), the todo window (FormTask), the done check boxes, the member filter (FormActor) and the todo recycle bin.
    /// </summary>
    [Collection("WinSrv")]
    public class TodoTests : IDisposable
    {
        /// <summary>
        /// Logged in by the constructor and disposed after the host window; its Messages collect
        /// what the client showed, and most tests expect them empty at the end.
        /// </summary>
        readonly Stand stand = new Stand();
        readonly MyForm host = new MyForm { Size = new Size(1400, 820) };
        readonly PagePending page = new PagePending { Dock = DockStyle.Fill };
        /// <summary>A day in the middle of this month (not today: a new todo for today starts an hour from now), 09:00.</summary>
        static readonly DateTime Day = DateTime.Today.AddDays(15 - DateTime.Today.Day + (DateTime.Today.Day == 15 ? 1 : 0)).AddHours(9);

        /// <summary>
        /// LogIn with no arguments is the account the member filter test treats as the
        /// administrator.
        /// </summary>
        public TodoTests()
        {
            stand.LogIn();
        }

        /// <summary>
        /// Runs after each test. The assertion comes last so that an exception thrown in an OnOpen
        /// callback still fails the test, even though it happened on a timer tick where xUnit could
        /// not see it.
        /// </summary>
        public void Dispose()
        {
            host.Dispose();
            stand.Dispose();
            Assert.Null(failed);    // a window driven by OnOpen failed
        }

        /// <summary>
        /// Instance members only, public or not; the lookups below combine it with DeclaredOnly and
        /// climb the base classes themselves.
        /// </summary>
        const BindingFlags All = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        /// <summary>A handler or field, also of a base class (FormTask's are AddTodoPage's).</summary>
        static object Call(object o, string method, params object[] args)
        {
            // Private members of a base type are not returned through the derived Type, so the
            // loop climbs BaseType until a type declares the name. If none does, t ends up null
            // and the next lookup throws a NullReferenceException.
            Type t = o.GetType();
            while (t.GetMethod(method, All | BindingFlags.DeclaredOnly) == null) t = t.BaseType;
            // With no args the method is called as an event handler. For example, Call(f,
            // "menuStripSave_Click") invokes menuStripSave_Click(null, EventArgs.Empty); handlers
            // that need MouseEventArgs or a sender get them passed explicitly.
            return t.GetMethod(method, All | BindingFlags.DeclaredOnly).Invoke(o, args.Length == 0 ? new object[] { null, EventArgs.Empty } : args);
        }

        static T F<T>(object o, string name)
        {
            // Same base-class walk as Call, for fields; the cast throws InvalidCastException if
            // the field holds something other than T.
            Type t = o.GetType();
            while (t.GetField(name, All | BindingFlags.DeclaredOnly) == null) t = t.BaseType;
            return (T)t.GetField(name, All | BindingFlags.DeclaredOnly).GetValue(o);
        }

        /// <summary>
        /// Only the first failure is kept; later ones are dropped by the ?? in OnOpen.
        /// </summary>
        Exception failed;

        /// <summary>Runs act on the window of type T once it is open (a modal one runs its own message loop); a failure closes it.</summary>
        void OnOpen<T>(Action<T> act) where T : Form
        {
            // A Windows Forms timer ticks on the UI thread, so it keeps firing while a modal
            // window runs its own message loop, and act runs on that thread.
            Timer t = new Timer { Interval = 100 };
            t.Tick += delegate
            {
                // Only a visible window of type T counts; until one appears, each tick returns and
                // the timer keeps polling every 100 ms.
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f == null) return;
                // Disposing the timer stops further ticks, so act runs once per OnOpen; a nested
                // OnOpen inside act arms a new timer for the next window.
                t.Dispose();
                // Closing the window on failure ends its modal loop, so the call that opened it
                // returns and the test can reach its assertions and Dispose.
                try { act(f); }
                catch (Exception e) { failed = failed ?? e; f.Close(); }
            };
            t.Start();
        }

        /// <summary>A todo saved through the todo window shown as the customer window shows it (Show); it closes on saving.</summary>
        string Add(string title, DateTime when, string root = "", bool open = false)
        {
            FormTask f = new FormTask("", when) { strRoot = root };
            // Shown without a modal loop, so the test can fill the fields and call the save
            // handler itself.
            f.Show();
            F<Control>(f, "txt_Title").Text = title;
            F<Control>(f, "txt_ContentText").Text = title + "。";
            F<CheckBox>(f, "cbx_IsOpen").Checked = open;
            Call(f, "menuStripSave_Click");
            // Saving closes and disposes the window; if it did not, the stand's collected messages
            // become the failure text.
            Assert.True(f.IsDisposed, string.Join("\n", stand.Messages));
            return f.AppID;
        }

        static string Customer(string name)
        {
            server::SoldevexServer.Server.Store.Exec("INSERT INTO aop_item (item_id, item_org, item_type, type1_type, item_name, item_parent, item_own, item_lastdate)"
                + " VALUES ('cust-1', '1000', 'type-B22', 'B22', @name, 'f-B21', '10000000', '2024-01-01 00:00:00')", SrvStore.P("name", name));
            return "cust-1";
        }

        static DataRow Stored(string id)
        {
            return server::SoldevexServer.Server.Store.Query("SELECT * FROM aop_item WHERE item_id=@id", SrvStore.P("id", id)).Rows[0];
        }

        /// <summary>The calendar as the module shows it, once its month is read.</summary>
        PageCalendar Calendar()
        {
            // The page reads its month only once it is added and shown; pcr is the PageCalendar it
            // shows.
            host.Controls.Add(page);
            host.Show();
            Loaded(page.pcr);
            return page.pcr;
        }

        static void Loaded(PageCalendar cal)
        {
            Stand.Until(() => false, 700);      // the month arrows wait 500 ms for more clicks
            // Allows up to 10 s for the calendar's month read on bgw to finish. DoEvents then lets
            // the pending completion messages fill the cells before any are inspected.
            Assert.True(Stand.Until(() => !F<BackgroundWorker>(cal, "bgw").IsBusy, 10000));
            Application.DoEvents();
        }

        static DateCard Cell(PageCalendar cal, DateTime day)
        {
            // Single fails the test when the grid holds no cell for the date, as happens for a day
            // outside the month being shown.
            return F<System.Collections.Generic.List<DateCard>>(cal, "items").Single(c => c.Date == day.Date);
        }

        /// <summary>The todo links of a cell, top to bottom.</summary>
        static Control[] Links(DateCard cell)
        {
            // The panel's Controls run opposite to the display order, so reversing puts the top
            // link at index 0.
            return F<Panel>(cell, "mplItems").Controls.Cast<Control>().Reverse().ToArray();
        }

        PlanCard[] Cards()
        {
            // DoEvents first, so the day list has built its cards; they come from PagePlan's
            // mplList panel, reversed into display order.
            Application.DoEvents();
            return F<Control>(page.pln, "mplList").Controls.OfType<PlanCard>().Reverse().ToArray();
        }

        [Fact]
        public void TheMonthShowsEachDaysCountAndFirstTodosAndFollowsTheMonthArrows()
        {
            Add("周会", Day);
            Add("拜访", Day.AddHours(2));
            Add("复盘", Day.AddHours(4));
            Add("下月计划", Day.AddMonths(1));
            // The first day of Day's month.
            DateTime last = Day.AddDays(1 - Day.Day);
            last = last.AddDays(41 - (int)last.DayOfWeek);        // the grid's last cell: six weeks from the Sunday before the 1st
            // Example: if the 1st is a Wednesday (DayOfWeek 3), last is the 1st plus 38 days, the
            // 42nd cell counted from the Sunday three days before; that day lies in the following
            // month.
            Add("月历最后一天", last);
            PageCalendar cal = Calendar();

            DateCard cell = Cell(cal, Day);
            Assert.Equal(3, cell.MsgCount);
            Assert.Equal(new[] { "09:00 周会", "11:00 拜访" }, Links(cell).Select(l => l.Text));   // the first two of the day
            Assert.Equal("09:00 月历最后一天", Links(Cell(cal, last)).Single().Text);

            // myPanel7 is the next-month arrow; its handler is called with both sender and event
            // args null.
            Call(cal, "myPanel7_MouseDown", null, null);    // next month
            Loaded(cal);
            Assert.Equal(1, Cell(cal, Day.AddMonths(1)).MsgCount);
            Assert.Equal("09:00 下月计划", Links(Cell(cal, Day.AddMonths(1))).Single().Text);
            // Day is the 15th or 16th, which never falls among the few days of the previous month
            // that open the next month's grid.
            Assert.DoesNotContain(F<System.Collections.Generic.List<DateCard>>(cal, "items"), c => c.Date == Day.Date);

            Call(cal, "myPanel6_MouseDown", null, null);    // and back
            Loaded(cal);
            Assert.Equal(3, Cell(cal, Day).MsgCount);
            Assert.Empty(stand.Messages);
        }

        [Fact]
        public void ADaysListShowsItsTodosInTimeOrderWithTheirCustomerAndOpensThem()
        {
            string cust = Customer("远航贸易");
            Add("周会", Day.AddHours(1));
            Add("送报价", Day, cust);
            Add("别的日子", Day.AddDays(1));
            Calendar();
            // Clicking the day number switches the page to its second tab, the day list.
            Call(Cell(page.pcr, Day), "lblDay_Click");

            Assert.Same(F<TabPage>(page, "tabPage2"), F<TabControl>(page, "Tab").SelectedTab);
            PlanCard[] cards = Cards();
            Assert.Equal(new[] { "送报价", "周会" }, cards.Select(c => F<Control>(c, "mlbName").Text));
            Assert.Equal("关联客户:远航贸易", F<Control>(cards[0], "mlbCust").Text);
            Assert.Equal("", F<Control>(cards[1], "mlbCust").Text);
            Assert.Equal("共2项", F<Control>(page.pln, "lblCount").Text);

            OnOpen<FormTask>(f =>
            {
                F<Control>(f, "txt_Title").Text = "周会改到下午";
                Call(f, "menuStripSave_Click");
            });
            Call(cards[1], "mlbName_Click");
            Assert.Equal("周会改到下午", F<Control>(Cards()[1], "mlbName").Text);
            Assert.Empty(stand.Messages);
        }

        [Fact]
        public void ATodoAddedInTheCalendarWithCustomerAndPeopleIsOpenedRetitledMovedAndDeletedThere()
        {
            string cust = Customer("远航贸易");
            PageCalendar cal = Calendar();
            OnOpen<FormTask>(f =>
            {
                F<Control>(f, "txt_Title").Text = "送报价";
                F<Control>(f, "txt_ContentText").Text = "带上新价目表";
                OnOpen<Soldevex.PendingItems.CustomerListPage>(c =>
                {
                    // The confirm is pressed only once the customer list holds its one row.
                    Assert.True(Stand.Until(() => c.dataGridView1.Rows.Count == 1));
                    Call(c, "btnSure_Click");
                });
                Call(f, "mypict_QueryCust_Click");
                OnOpen<FormListGod>(g =>
                {
                    Application.DoEvents();
                    foreach (TreeNode n in Nodes(F<TreeView>(g, "tvUser").Nodes)) n.Checked = n.Text == "普通用户";
                    Call(g, "bOk_Click");
                });
                Call(f, "pict_AddJoin_Click");
                Call(f, "menuStripSave_Click");
            });
            Call(Cell(cal, Day), "lblAdd_Click");
            Control link = Links(Cell(cal, Day)).Single();
            Assert.Equal("09:00 送报价", link.Text);
            Assert.Equal(1, Cell(cal, Day).MsgCount);
            DataRow todo = Stored(link.Name);
            Assert.Equal(cust, todo["item_root"]);
            Assert.Equal("type-B12", todo["item_type"]);
            Assert.Equal(new[] { "10000000", "10000001" }, server::SoldevexServer.Server.Store.Query("SELECT itemowns_user FROM aop_itemowns WHERE itemowns_item=@id"
                + " ORDER BY itemowns_user", SrvStore.P("id", link.Name)).Rows.Cast<DataRow>().Select(r => r[0].ToString()));

            // opened again and retitled on its day
            OnOpen<FormTask>(f =>
            {
                F<Control>(f, "txt_Title").Text = "送新报价";
                Call(f, "menuStripSave_Click");
            });
            Call(Cell(cal, Day), "lkl_Click", link, EventArgs.Empty);
            // The cell's links are built anew after the save, so the link is fetched again.
            link = Links(Cell(cal, Day)).Single();
            Assert.Equal("09:00 送新报价", link.Text);
            Assert.Equal(1, Cell(cal, Day).MsgCount);

            // opened again and moved to the next day
            OnOpen<FormTask>(f =>
            {
                F<DateTimePicker>(f, "txt_TXTime").Value = Day.AddDays(1);
                Call(f, "menuStripSave_Click");
            });
            Call(Cell(cal, Day), "lkl_Click", link, EventArgs.Empty);
            Assert.Equal(0, Cell(cal, Day).MsgCount);
            Assert.Empty(Links(Cell(cal, Day)));
            Assert.Equal(1, Cell(cal, Day.AddDays(1)).MsgCount);
            link = Links(Cell(cal, Day.AddDays(1))).Single();

            // deleted: it leaves its cell for the todo recycle bin
            OnOpen<FormTask>(f => Call(f, "menuStripDel_Click"));
            Call(Cell(cal, Day.AddDays(1)), "lkl_Click", link, EventArgs.Empty);
            Assert.Equal(0, Cell(cal, Day.AddDays(1)).MsgCount);
            Assert.Empty(Links(Cell(cal, Day.AddDays(1))));
            using (FormDestroy bin = new FormDestroy("B12"))
            {
                bin.Show();
                Assert.True(Stand.Until(() => bin.AppDataSet != null && bin.AppDataSet.Tables[0].Select("item_id='" + link.Name + "'").Length == 1));
            }
            Assert.Empty(stand.Messages);
        }

        [Fact]
        public void TheRecycleBinLoadsItsNextPageFromItsLoadMoreRow()
        {
            for (int i = 0; i < 30; i++)
                server::SoldevexServer.Server.Store.Exec("INSERT INTO aop_item (item_id, item_org, item_type, type1_type, item_name, item_del, item_lastdate)"
                    + " VALUES (@id, '1000', 'type-B12', 'B12', @id, '1', @date)", SrvStore.P("id", "bin-" + i, "date", DateTime.Today.AddDays(-i).ToString("yyyy-MM-dd HH:mm:ss")));
            using (FormDestroy bin = new FormDestroy("B12"))
            {
                bin.Show();
                MyDataGridView grid = F<MyDataGridView>(bin, "myDataItem");
                // WinSrv.SessionUserRows is the page size, so the grid first holds one page plus
                // the load-more row.
                Assert.True(Stand.Until(() => grid.Rows.Count == WinSrv.SessionUserRows + 1));    // a page and its 加载更多 row
                grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells["item_name"];
                // The click lands right of the grid's middle on the current row, the last one; the
                // grid is passed as sender.
                Call(bin, "myDataItem_MouseClick", grid, new MouseEventArgs(MouseButtons.Left, 1, grid.Width / 2 + 10, 0, 0));
                // A count of 30 means the rest arrived and the load-more row went away.
                Assert.True(Stand.Until(() => grid.Rows.Count == 30), grid.Rows.Count.ToString());
            }
        }

        [Fact]
        public void TickingATodoMarksItDoneTheCalendarFollowsAndTheCustomersTodoLineUndoesIt()
        {
            string id = Add("周会", Day);
            PageCalendar cal = Calendar();
            Call(Cell(cal, Day), "lblDay_Click");
            PlanCard card = Cards().Single();
            Call(card, "mplCheck_Click");
            // The stored item_warn is polled rather than read once, since the save may finish
            // after the handler returns.
            Assert.True(Stand.Until(() => Stored(id)["item_warn"].ToString() == "3"));
            Assert.Equal("状态:已完成", F<Control>(card, "mlbSta").Text);

            // Going back shows the month tab again, which reads the month anew.
            Call(page.pln, "lnkBack_Click");    // back to the month, read again
            Loaded(cal);
            Assert.Same(F<TabPage>(page, "tabPage1"), F<TabControl>(page, "Tab").SelectedTab);
            Assert.Equal(Color.DarkGray, ((LinkLabel)Links(Cell(cal, Day)).Single()).LinkColor);

            SingleTodoCtrl line = new SingleTodoCtrl(id, "周会", Day);
            F<CheckBox>(line, "myCheckBox1").Checked = true;
            F<CheckBox>(line, "myCheckBox1").Checked = false;
            // Read right after the second change with no wait, so the line's save has finished by
            // the time the setter returns.
            Assert.Equal("1", Stored(id)["item_warn"]);
            Assert.Empty(stand.Messages);
        }

        static System.Collections.Generic.IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes)
        {
            // Depth first: each node is yielded before its descendants, then the walk moves on to
            // its next sibling.
            foreach (TreeNode n in nodes)
            {
                yield return n;
                foreach (TreeNode c in Nodes(n.Nodes)) yield return c;
            }
        }

        /// <summary>Picks a member in the calendar's member filter (FormActor) as a click on the name does.</summary>
        static void Pick(PageCalendar cal, string member)
        {
            // A left MouseDown on Tsmi02 opens the member filter.
            Call(cal, "Tsmi02_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            // Last takes the most recently opened FormActor, in case an earlier one is still
            // listed.
            FormActor actor = Application.OpenForms.OfType<FormActor>().Last();
            TreeView tree = F<TreeView>(actor, "mtvRoot");
            TreeNode node = Nodes(tree.Nodes).First(n => n.Text == member);
            // The x position lies past the node's indent. At level 0 with the default indent of
            // 19, x is 24, so the click falls on the name rather than on the plus sign or check
            // area.
            Call(actor, "mtvRoot_NodeMouseClick", tree, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, (node.Level + 1) * tree.Indent + 5, 5));
            // The pick makes the calendar read the month again; the filter window is closed only
            // after that read finishes.
            Loaded(cal);
            actor.Close();
        }

        [Fact]
        public void TheMemberFilterShowsAnotherMembersTodosAsFarAsTheRightsGo()
        {
            Add("管理员的私事", Day);
            Add("管理员的公开会", Day.AddHours(1), open: true);
            stand.LogIn("user", "user123");
            Add("用户的拜访", Day.AddHours(2));
            PageCalendar cal = Calendar();
            Assert.Equal(new[] { "11:00 用户的拜访" }, Links(Cell(cal, Day)).Select(l => l.Text));

            Pick(cal, "管理员");                // an ordinary user sees only what is public or shared with him
            Assert.Equal(new[] { "10:00 管理员的公开会" }, Links(Cell(cal, Day)).Select(l => l.Text));
            // The filter's menu item now shows the picked member's name.
            Assert.Equal("管理员", F<ToolStripMenuItem>(cal, "Tsmi02").Text);

            // Logged back in as the administrator with the same calendar still open.
            stand.LogIn();
            Pick(cal, "普通用户");              // the administrator sees all of a member's
            Assert.Equal(new[] { "11:00 用户的拜访" }, Links(Cell(cal, Day)).Select(l => l.Text));
            Pick(cal, "我的");
            Assert.Equal(2, Cell(cal, Day).MsgCount);
            Assert.Empty(stand.Messages);
        }
    }
}
