extern alias server;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Soldevex.Common;
using Soldevex.Note;
using Soldevex.Win;
using Xunit;
using SrvStore = server::SoldevexServer.Store;

using static Soldevex.Tests.Stand;

namespace Soldevex.Tests
{
    /// <summary>
    /// Members and departments (Model5): NewPageUser in the tab window with its department tree (LeftTreeViewMenu) and member
    /// cards (PageUserChild), FormUser, FormListGroup, FormProperty, FormDestroy, the rights (FormProperty2, FormListGod,
    /// FormListRight, MemberFrm), mail and SMS to a member; and the bulk import's workbook rule (FormUserImport).
    /// </summary>
    [Collection("WinSrv")]
    public class MembersTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance of the class for each test, so each test gets its own Stand.
        /// </summary>
        readonly Stand stand = new Stand();

        public void Dispose()
        {
            // The forms are copied to a list first: disposing a form removes it from
            // Application.OpenForms, and changing the collection while it is enumerated would
            // throw.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            stand.Dispose();
        }

        /// <summary>
        /// Public and non-public instance members, so private handlers and the protected On…
        /// methods of Control are both found.
        /// </summary>
        const BindingFlags All = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        /// <summary>A handler, by default as its event calls it.</summary>
        static object Call(object o, string method, params object[] args)
        {
            // With no arguments the handler gets (null, EventArgs.Empty), as a plain sender/e
            // event would send; any arguments given are passed as they are, so handlers with other
            // event args must be given them.
            return o.GetType().GetMethod(method, All).Invoke(o, args.Length == 0 ? new object[] { null, EventArgs.Empty } : args);
        }

        /// <summary>Runs act on the window of type T once it is open (a modal one runs its own message loop).</summary>
        static void OnOpen<T>(Action<T> act, Func<T, bool> ready = null) where T : Form
        {
            // A Windows Forms timer ticks on the UI thread from whichever message loop is running,
            // including a ShowDialog loop, so it fires while the caller is still blocked in the
            // call that opened the window; it polls every 100 ms.
            Timer t = new Timer { Interval = 100 };
            t.Tick += delegate
            {
                // Only a visible window counts, and, when ready is given, only one it accepts;
                // FormDestroy, for example, is waited for until its grid has rows.
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible && (ready == null || ready(x)));
                if (f == null) return;
                // The timer is disposed before act runs, because act may itself open a modal loop
                // in which this timer would tick again and act a second time.
                t.Dispose();
                act(f);
            };
            t.Start();
        }

        /// <summary>Text typed into a box, then the box is left (validated).</summary>
        static void Type(Control box, string text)
        {
            box.Text = text;
            Leave(box);
        }

        static void Leave(Control box)
        {
            // Validating then Validated, as when focus leaves the control, so the form's
            // validation handlers and bindings see the new text.
            typeof(Control).GetMethod("OnValidating", All).Invoke(box, new object[] { new CancelEventArgs() });
            typeof(Control).GetMethod("OnValidated", All).Invoke(box, new object[] { EventArgs.Empty });
        }

        /// <summary>The members page as the module bar opens it in the tab window, once the first list is shown.</summary>
        NewPageUser Page()
        {
            // The page loads from the server, so the stand logs in again first; tests that change
            // the edition call stand.LogIn again later.
            stand.LogIn();
            NewPageUser page = new NewPageUser();
            FormWorkbenchPlat.Instance().OpenForm("成员", "成员", null, page);
            Loaded(page);
            return page;
        }

        static void Loaded(NewPageUser page)
        {
            // Up to ten seconds, and the assert fails the test on a timeout instead of going on
            // with a half-loaded list; the DoEvents after it handles messages still queued.
            Assert.True(Stand.Until(() => page.UC.SelectedNode != null && !F<BackgroundWorker>(page, "bgwRun").IsBusy, 10000));
            Application.DoEvents();
        }

        static LeftTreeViewMenu Node(Control tree, string text)
        {
            // Depth-first through the nested controls; it returns the first node with that text,
            // or null, which is how a removed department is asserted.
            foreach (Control c in tree.Controls)
            {
                LeftTreeViewMenu n = c as LeftTreeViewMenu;
                if (n != null && n.NodeText == text) return n;
                LeftTreeViewMenu found = Node(c, text);
                if (found != null) return found;
            }
            return null;
        }

        /// <summary>A left click on a department: its members are listed.</summary>
        static void Select(NewPageUser page, string dept)
        {
            // A single left click at (5, 5) on the node's title, then a wait for its member list.
            Call(Node(F<Control>(page, "myPanel1"), dept), "title_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Loaded(page);
        }

        static PageUserChild Card(NewPageUser page, string id)
        {
            // Null when the member isn't in the list shown, which the tests use to see that a card
            // has gone.
            return F<MyDataList>(page, "myDataItem").Items.OfType<PageUserChild>().FirstOrDefault(c => c.AppID == id);
        }

        static void Menu(PageUserChild card, string item)
        {
            // Raises the card's context-menu ItemClicked with the named entry, as choosing that
            // entry would.
            Call(card, "cmsOperator_ItemClicked", null, new ToolStripItemClickedEventArgs(F<ToolStripItem>(card, item)));
        }

        static IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes)
        {
            // Pre-order: each node, then all its descendants.
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes)));
        }

        /// <summary>FormListGroup: the department picked and confirmed.</summary>
        static void Pick(string dept)
        {
            // Registered before the move or transfer that opens FormListGroup; the first node with
            // that text is chosen and confirmed.
            OnOpen<FormListGroup>(g =>
            {
                MyTreeView tree = F<MyTreeView>(g, "myTreeNote");
                tree.SelectedNode = Nodes(tree.Nodes).First(n => n.Text == dept);
                Call(g, "bOk_Click");
            });
        }

        /// <summary>创建部门 on the selected node: the name typed into the new node's box, then Enter.</summary>
        static string NewDept(NewPageUser page, string name)
        {
            // The new node gets an edit box two levels of child controls below it; Single fails if
            // there is none or more than one.
            Call(page, "cmsNoteNew_Click", F<ToolStripMenuItem>(page, "cmsNoteNew"), EventArgs.Empty);
            TextBox box = page.UC.SelectedNode.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>())
                .SelectMany(c => c.Controls.OfType<TextBox>()).Single();
            box.Text = name;
            // Enter commits the name; the id is then read back by name among B30 items, the first
            // row if names repeat.
            typeof(Control).GetMethod("OnKeyDown", All).Invoke(box, new object[] { new KeyEventArgs(Keys.Enter) });
            return Q("SELECT item_id FROM aop_item WHERE item_name=@n AND type1_type='B30'", "n", name).Rows[0][0].ToString();
        }

        [Fact]
        public void DepartmentsAreMadeRenamedMovedAndDeletedWithTheirMembersClosed()
        {
            NewPageUser page = Page();
            LeftTreeViewMenu root = page.UC.SelectedNode;
            Assert.Equal("示例公司", root.NodeText);
            // Two members on one page before any department is made.
            Assert.Equal("共2条  第1/1页", F<MyPageBox>(page, "pageBoxItem").lPage.Text);     // the footer: the members, one page
            string sales = NewDept(page, "销售部"), market = NewDept(page, "市场部");
            // A department made on the root is stored under d1000.
            Assert.Equal("d1000", Q("SELECT item_parent FROM aop_item WHERE item_id=@id", "id", sales).Rows[0][0]);

            Select(page, "市场部");
            // The picker is set up first; cmsNoteMove_Click opens it and moves 市场部 under 销售部.
            Pick("销售部");
            Call(page, "cmsNoteMove_Click");
            Assert.Equal(sales, Q("SELECT item_parent FROM aop_item WHERE item_id=@id", "id", market).Rows[0][0]);
            // A child node sits two levels below its parent node in the controls, hence
            // Parent.Parent.
            Assert.Same(Node(F<Control>(page, "myPanel1"), "销售部"), Node(F<Control>(page, "myPanel1"), "市场部").Parent.Parent);

            Select(page, "销售部");
            OnOpen<FormProperty>(f =>
            {
                Type(F<Control>(f, "DbItemName"), "销售一部");
                Call(f, "bOk_Click");
            });
            Call(page, "cmsNoteProperty_Click");
            Assert.Equal("销售一部", page.UC.SelectedNode.NodeText);
            Assert.Equal("销售一部", Q("SELECT item_name FROM aop_item WHERE item_id=@id", "id", sales).Rows[0][0]);

            // The root can't be deleted or moved; deleting a department closes the members in it and below it.
            Select(page, "示例公司");
            // Raising the menu's Opening lets the page enable or disable its entries for the
            // selected node, here the root.
            Call(page, "cmsNote_Opening", null, new CancelEventArgs());
            Assert.False(F<ToolStripMenuItem>(page, "cmsNoteDel").Enabled || F<ToolStripMenuItem>(page, "cmsNoteMove").Enabled);
            // The member is put into 市场部, which is now below 销售一部, so deleting 销售一部 must close him
            // and his log-in fails.
            Q("UPDATE aop_item SET item_parent=@m WHERE item_id='10000001'", "m", market);
            Select(page, "销售一部");
            Call(page, "cmsNoteDel_Click");
            Assert.DoesNotContain(WinSrv.ItemListGet("B3").Tables[0].Rows.Cast<DataRow>(), r => r["item_id"].ToString() == sales);
            Assert.Null(Node(F<Control>(page, "myPanel1"), "销售一部"));
            Assert.Throws<Exception>(() => stand.LogIn("user", "user123"));
        }

        [Fact]
        public void AMemberIsAddedMovedClosedRestoredReopenedAndLogsIn()
        {
            // The department is written straight into the table, with its path below the root.
            Q("INSERT INTO aop_item (item_id, item_org, item_type, type1_type, item_name, item_parent, item_path, item_no) VALUES"
                + " ('d-sales', '1000', 'type-B30', 'B30', '销售部', 'd1000', 'd1000;d-sales', 10)");
            NewPageUser page = Page();
            Select(page, "销售部");
            OnOpen<FormUser>(f =>
            {
                Type(F<Control>(f, "DbItemName"), "张三");
                Type(F<Control>(f, "DbGodPwd1"), "pw1234");
                Type(F<Control>(f, "DbGodPwd2"), "pw1234");
                Type(F<Control>(f, "DbItemMobi"), "13800138000");
                Call(f, "menuStripSave_Click", f, EventArgs.Empty);
            });
            // Tsmi04_Click opens FormUser for the selected department 销售部, so the new member is
            // stored with that parent.
            Call(page, "Tsmi04_Click");
            string id = Q("SELECT item_id FROM aop_item WHERE item_name='张三' AND item_parent='d-sales'").Rows[0][0].ToString();
            Assert.Equal("销售部", F<Label>(Card(page, id), "DbItemManDept").Text);

            // The card leaves the list because the list shows 销售部 while the member now belongs to
            // the root.
            Pick("示例公司");
            Menu(Card(page, id), "tsmTransferDept");
            Assert.Null(Card(page, id));
            Assert.Equal("d1000", Q("SELECT item_parent FROM aop_item WHERE item_id=@id", "id", id).Rows[0][0]);

            Select(page, "示例公司");
            // tsmDel closes the member: the card goes and he can no longer log in.
            Menu(Card(page, id), "tsmDel");
            Assert.Null(Card(page, id));
            Assert.Throws<Exception>(() => stand.LogIn(id, "pw1234"));

            // The recycle bin: the member restored; then the administrator lets the member log in again.
            OnOpen<FormDestroy>(f =>
            {
                MyDataGridView grid = F<MyDataGridView>(f, "myDataItem");
                grid.ClearSelection();
                // Only the member's row is selected, so the restore acts on him alone.
                grid.Rows.Cast<DataGridViewRow>().First(r => ((DataRowView)r.DataBoundItem)["item_id"].ToString() == id).Selected = true;
                Call(f, "myButton4_Click");
                f.Close();
            }, f => F<MyDataGridView>(f, "myDataItem").Rows.Count > 0);
            // myPanel4_Click opens the recycle bin handled above.
            Call(page, "myPanel4_Click");
            Select(page, "示例公司");
            OnOpen<FormUser>(f =>
            {
                ((CheckBox)F<Control>(f, "DbGodSta")).Checked = true;
                Leave(F<Control>(f, "DbGodSta"));
                Type(F<Control>(f, "DbItemJob"), "经理");
                Call(f, "menuStripSave_Click", f, EventArgs.Empty);
            });
            Menu(Card(page, id), "tsmEdit");
            // The edit reloads the list, so the card is read again only after the wait.
            Loaded(page);
            Assert.Equal("经理", F<Label>(Card(page, id), "DbItemManJob").Text);
            stand.LogIn(id, "pw1234");
            Assert.Equal(id, WinSrv.SessionUserID);
        }

        [Fact]
        public void AMemberWithoutABirthdayOpensInFormUserAndAnEditKeepsNoDate()
        {
            NewPageUser page = Page();
            OnOpen<FormUser>(f =>
            {
                Type(F<Control>(f, "DbItemJob"), "会计");
                Call(f, "menuStripSave_Click", f, EventArgs.Empty);
            });
            Menu(Card(page, "10000001"), "tsmEdit");
            // The untouched birthday stays DBNull after the save.
            Assert.Equal(new object[] { "会计", DBNull.Value }, Q("SELECT item_job, item_day FROM aop_item WHERE item_id='10000001'").Rows[0].ItemArray);
            Assert.Empty(stand.Messages);
        }

        [Fact]
        public void AMembersCardDroppedOnAnotherDepartmentLeavesTheShownList()
        {
            Q("INSERT INTO aop_item (item_id, item_org, item_type, type1_type, item_name, item_parent, item_path, item_no) VALUES"
                + " ('d-sales', '1000', 'type-B30', 'B30', '销售部', 'd1000', 'd1000;d-sales', 10)");
            // The path is updated with the parent so the member lists under 销售部.
            Q("UPDATE aop_item SET item_parent='d-sales', item_path='d1000;d-sales;10000001' WHERE item_id='10000001'");
            NewPageUser page = Page();
            Select(page, "销售部");
            Assert.NotNull(Card(page, "10000001"));
            // The drop carries a list of member ids with Move, as dragging the card onto the root
            // would.
            Call(Node(F<Control>(page, "myPanel1"), "示例公司"), "title_DragDrop", null,
                new DragEventArgs(new DataObject(new List<string> { "10000001" }), 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move));
            Assert.DoesNotContain(F<MyDataList>(page, "myDataItem").Controls.OfType<PageUserChild>(), c => c.AppID == "10000001");
        }

        [Fact]
        public void RightsSetInFormProperty2DecideWhichFoldersAMemberSees()
        {
            Q("INSERT INTO aop_item (item_id, item_org, item_type, type1_type, item_name, item_parent, item_path, item_no) VALUES"
                + " ('f-vip', '1000', 'type-B21', 'B21', 'VIP客户', 'f-B21', 'f-B21;f-vip', 10)");
            NewPageUser page = Page();
            // The free edition: only a VIP may change rights.
            bool vip = false;
            // In the free edition myPictureBox2 shows MemberFrm instead of the member picker; the
            // flag records that it appeared.
            OnOpen<MemberFrm>(m => { vip = true; m.Close(); });
            OnOpen<FormProperty2>(f =>
            {
                Call(f, "myPictureBox2_Click");
                f.Close();
            });
            Call(page, "Tsmi05_Click");
            Assert.True(vip);

            // Org type 5 and a new log-in give the business edition, where the picker below opens.
            server::SoldevexServer.Server.SetOrgType("1000", "5");
            stand.LogIn();
            // The member picked here is the one myPictureBox2 adds a rights row for.
            OnOpen<FormListGod>(g =>
            {
                Nodes(F<TreeView>(g, "tvUser").Nodes).First(n => n.Text == "普通用户").Checked = true;
                Call(g, "bOk_Click");
            });
            OnOpen<FormProperty2>(f =>
            {
                Call(f, "myTab2_Click");
                MyTreeView tree = F<MyTreeView>(f, "mytreeCust");
                tree.SelectedNode = Nodes(tree.Nodes).First(n => n.Text == "VIP客户");
                Call(f, "myPictureBox2_Click");
                // In the new row: read 无 (picked as Mono's combo cell stores a pick: the item's text) and write unticked.
                MyDataGridView grid = F<MyDataGridView>(f, "dgvItem");
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["itemuser_name"].Value.ToString() == "普通用户");
                // 无 is written as the cell's text, which the save reads as "0".
                row.Cells["itemown_open"].Value = "无";
                grid.CurrentCell = row.Cells["itemown_new"];
                grid.BeginEdit(false);
                ((IDataGridViewEditingCell)row.Cells["itemown_new"]).EditingCellFormattedValue = false; // a click's untick
                ((IDataGridViewEditingCell)row.Cells["itemown_new"]).EditingCellValueChanged = true;
                grid.EndEdit();
                // The grid is left before OK so the pending row is written to its table.
                Leave(grid);
                Call(f, "bOk_Click");
            });
            Call(page, "Tsmi05_Click");
            Assert.Equal(new object[] { "0", "0" }, Q("SELECT itemown_open, itemown_new FROM aop_itemown WHERE itemown_item='f-vip' AND itemown_own='10000001'").Rows[0].ItemArray);
            // FormListRight reads the same row back for the folder.
            using (FormListRight list = new FormListRight("f-vip", "VIP客户"))
            {
                list.Show();
                Assert.Equal("0", list.AppDataSet.Tables[0].Select("itemuser_name='普通用户'").Single()["itemown_open"]);
            }

            // As the member, the folder with its right removed is no longer in the customer tree.
            stand.LogIn("user", "user123");
            using (FormListGroup books = new FormListGroup("B2", "", ""))
            {
                books.Show();
                List<string> seen = Nodes(F<MyTreeView>(books, "myTreeNote").Nodes).Select(n => n.Text).ToList();
                Assert.Contains("全部客户", seen);
                Assert.DoesNotContain("VIP客户", seen);
            }
        }

        [Fact]
        public void AMembersCardOpensMailAndSmsToTheMember()
        {
            // Address and mobile are set directly so the two windows have something to address.
            Q("UPDATE aop_item SET item_mobi='13900000000', item_mail='u@example.com' WHERE item_id='10000001'");
            NewPageUser page = Page();
            string mail = null, sms = null;
            // Each handler is set up before its menu entry; it reads the recipient box and closes
            // the window.
            OnOpen<FormMail>(m => { mail = F<Control>(m, "DbMailTo").Text; m.Close(); });
            Menu(Card(page, "10000001"), "tsmSendMail");
            OnOpen<FormSms>(s => { sms = F<Control>(s, "DbItemTo").Text; s.Close(); });
            Menu(Card(page, "10000001"), "tsmSendPhone");
            Assert.Equal("普通用户<u@example.com>", mail);
            Assert.Equal("普通用户<13900000000>", sms);
        }

        [Fact]
        public void TheImportTemplateReadsBackAsCaptionsWithoutMembers()
        {
            // FormUserImport takes two rows (the title, the captions at Rows[1]) as "no data to import".
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            // ExcelHelper reads from a path, so the embedded template is copied to a temporary
            // file and deleted after reading.
            using (Stream s = typeof(FormUserImport).Assembly.GetManifestResourceStream("Soldevex.Note.Properties.ImportEmpTemplate.xlsx"))
            using (FileStream fs = File.Create(path)) s.CopyTo(fs);
            DataTable t = new ExcelHelper(path).ExcelToDataTable("", true);
            File.Delete(path);
            // Two rows: the title row and the captions, with no member rows.
            Assert.Equal(2, t.Rows.Count);
            Assert.Equal(new[] { "部门", "名称", "职务", "生日", "性别", "手机", "邮箱", "电话", "QQ" }, t.Rows[1].ItemArray.Select(o => o.ToString()));
        }
    }
}
