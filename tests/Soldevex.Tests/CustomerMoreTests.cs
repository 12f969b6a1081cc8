/*
 * Drives customer windows against the in-process server: each test seeds rows straight into the
 * server store, opens a page, panel or dialog, calls its private handlers by reflection and then
 * checks the store or the controls. The constructor logs in, installs a WinForms synchronization
 * context, points WinSrv.BaseDirectory at the stand's folder and creates the user's data folder;
 * Dispose closes the workbench if one was opened, then the stand. Deleted and Del seed and read
 * the recycle-bin state, OpenCustomer opens a customer's detail panel and leaves the page in the
 * page field, and Fields and Pick drive the fields dialog.
 */
extern alias server;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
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
    /// <summary>More customer jobs: the recycle bin (FormDestroy "B2"), follow-ups, the customer fields (FormSetType2).</summary>
    [Collection("WinSrv")]
    public class CustomerMoreTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own stand, disposed at
        /// the end.
        /// </summary>
        readonly Stand stand = new Stand();
        /// <summary>
        /// Set by OpenCustomer; the fields test reads the page's grid through it after the panel
        /// opens.
        /// </summary>
        PageCust page;

        public CustomerMoreTests()
        {
            stand.LogIn();
            // Work that the forms post through SynchronizationContext.Current is routed to this
            // thread's message loop.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            WinSrv.BaseDirectory = stand.Dir + @"\";
            // The per-user folder under Data is created before any form writes to it.
            Directory.CreateDirectory(stand.Dir + "/Data/" + WinSrv.SessionUserID);
        }

        public void Dispose()
        {
            // The workbench is reached only through Instance(), so it is closed only when a test
            // actually opened it; a test that never did creates none here.
            if (!FormWorkbenchPlat.IsNull) FormWorkbenchPlat.Instance().Close();
            stand.Dispose();
        }

        /// <summary>A customer as deleting it leaves it (item_del '1'), deleted `ago` days back.</summary>
        static void Deleted(string id, string type, int ago)
        {
            // The row is a live-looking item with item_del '1'; item_type is 'type-' plus the
            // type, for example 'type-B22', and item_lastdate goes back by the day count (ago 1
            // gives the modifier '-1 days').
            server::SoldevexServer.Server.Store.Exec("INSERT INTO aop_item (item_id, item_org, item_type, type1_type, item_name, item_own, item_del,"
                + " item_firstuser, item_firstdate, item_lastuser, item_lastdate) VALUES (@id, '1000', 'type-' || @t, @t, @id, '10000000', '1',"
                + " '管理员', datetime('now','localtime'), '管理员', datetime('now','localtime', -@ago || ' days'))", SrvStore.P("id", id, "t", type, "ago", ago));
        }

        static string Del(string id)
        {
            // The value comes back as a string, with DBNull turned into "", or null when no row
            // with the id exists, which is how a purge shows.
            return Stand.Q("SELECT item_del FROM aop_item WHERE item_id=@id", "id", id).Rows.Cast<DataRow>().Select(r => r[0] + "").FirstOrDefault();
        }

        static void Call(object target, string method, params object[] args)
        {
            // Only non-public instance methods are searched, as the handlers are private; args are
            // passed as the handler's own parameters, such as sender and e.
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        /// <summary>The customer's detail panel in the customer page, as a double-click on its row opens it.</summary>
        MyTableUserControl OpenCustomer(string id)
        {
            // Each call builds a fresh page and opens it in the workbench, which also keeps the
            // page in the field for later checks.
            page = new PageCust();
            FormWorkbenchPlat.Instance().OpenForm("客户", "客户", null, page);
            // The grid is bound asynchronously, so the code waits for a DataSource before it looks
            // for rows.
            Assert.True(Stand.Until(() => page.dgvData.DataSource != null), string.Join("\n", stand.Messages));
            // First throws if the customer is not listed, which stops the test at this point.
            int row = page.dgvData.Rows.Cast<DataGridViewRow>().First(r => r.Cells["item_id"].Value + "" == id).Index;
            page.dgvData.CurrentCell = page.dgvData.Rows[row].Cells["item_own"];
            // A left double-click is simulated on the item_own cell of that row, after making it
            // the current cell, as a user's double-click would.
            Call(page, "dgvData_CellMouseDoubleClick", page.dgvData, new DataGridViewCellMouseEventArgs(page.dgvData.Columns["item_own"].Index, row, 0, 0,
                new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
            MyTableUserControl panel = LogInTests.Field<MyTableUserControl>(page, "_tabUserControl");
            // The panel counts as ready once it holds this customer and its name label is filled.
            Assert.True(Stand.Until(() => panel.AppID == id && LogInTests.Field<Control>(panel, "lbName").Text != ""));
            return panel;
        }

        [Fact]
        public void AQuickFollowUpIsStoredAsARecordOfTheCustomerWithTheNextDateAndTheListPagesOn()
        {
            // Customer c1 sits in folder f-B21 with path 'f-B21;c1' and belongs to user 10000000;
            // the next insert gives it its owner row.
            server::SoldevexServer.Server.Store.Exec("INSERT INTO aop_item (item_id, item_org, item_type, type1_type, item_name, item_parent, item_path, item_own,"
                + " item_firstuser, item_firstdate, item_lastuser, item_lastdate) VALUES ('c1', '1000', 'type-B22', 'B22', '甲公司', 'f-B21', 'f-B21;c1', '10000000',"
                + " '管理员', datetime('now','localtime'), '管理员', datetime('now','localtime'))", null);
            server::SoldevexServer.Server.Store.Exec("INSERT INTO aop_itemowns (itemowns_org, itemowns_id, itemowns_item, itemowns_user, itemowns_no, itemowns_username)"
                + " VALUES ('1000', 'c1-o', 'c1', '10000000', 1, '管理员')", null);
            // eleven older records: the panel shows ten, 更多 the eleventh
            for (int i = 0; i < 11; i++)
                server::SoldevexServer.Server.Store.Exec("INSERT INTO aop_item (item_id, item_org, item_type, type1_type, item_body, item_root, item_lastdate)"
                    + " VALUES ('n' || @i, '1000', 'type-B12-2', 'B12', 'old', 'c1', datetime('now','localtime', -1 - @i || ' days'))", SrvStore.P("i", i));
            // The records n0 to n10 date back 1 to 11 days, so n10 is the oldest and falls outside
            // the first ten.
            MyTableUserControl panel = OpenCustomer("c1");
            Control notes = LogInTests.Field<Control>(panel, "myPan_NoteDataList");
            Assert.Null(notes.Controls["n10"]);
            // The 更多 link loads the next page of records into the same list.
            Call(panel, "myLinkNote_LinkClicked", null, null);
            Assert.NotNull(notes.Controls["n10"]);

            LogInTests.Field<Control>(panel, "tbBlog").Text = "电话沟通";
            Call(panel, "button1_Click", null, null);                            // the next follow-up date, picked in FormDate
            FormDate date = Application.OpenForms.OfType<FormDate>().Single();
            // Choosing 2027-01-05 in the calendar closes the date pick and fills in the panel's
            // label.
            Call(date, "monthCalendar1_DateSelected", null, new DateRangeEventArgs(new DateTime(2027, 1, 5), new DateTime(2027, 1, 5)));
            Assert.Equal("下次跟进时间：2027-01-05", LogInTests.Field<Control>(panel, "myTextBox1").Text);
            LogInTests.Click(panel, "bBlog_Click");
            // The new record is the only one under c1 whose body is not 'old'.
            DataTable rec = Stand.Q("SELECT item_id, item_type, item_body FROM aop_item WHERE item_root='c1' AND item_body<>'old'");
            Assert.Equal(new object[] { "type-B12-2", "电话沟通" }, new[] { rec.Rows[0][1], rec.Rows[0][2] });
            Assert.NotNull(notes.Controls[rec.Rows[0][0].ToString()]);
            // the date's save (menuStripSave) doesn't store the panel's copy of the record a second time
            Assert.Equal(new DateTime(2027, 1, 5, 8, 0, 0), Stand.Q("SELECT item_warndate FROM aop_item WHERE item_id='c1'").Rows[0][0]);
            // Follow-ups are stored as aop_item rows, so the aop_itemnote table stays empty.
            Assert.Equal(0L, Stand.Q("SELECT count(*) FROM aop_itemnote").Rows[0][0]);
            Assert.True(stand.Messages.Count == 0, string.Join("\n", stand.Messages));
        }

        [Fact]
        public void ADetailedRecordCommentsWithANoticeToTheRecordsOwnerAndTheCustomersTodoList()
        {
            Stand.UseHtmlEngine();
            server::SoldevexServer.Server.Store.Exec("INSERT INTO aop_item (item_id, item_org, item_type, type1_type, item_name, item_parent, item_path, item_own,"
                + " item_firstdate, item_lastdate) VALUES ('c1', '1000', 'type-B22', 'B22', '甲公司', 'f-B21', 'f-B21;c1', '10000000',"
                + " datetime('now','localtime'), datetime('now','localtime'));"
                + " INSERT INTO aop_itemowns (itemowns_org, itemowns_id, itemowns_item, itemowns_user, itemowns_no, itemowns_username)"
                + " VALUES ('1000', 'c1-o', 'c1', '10000000', 1, '管理员');"
                // the ordinary user's record and the administrator's todo on the customer
                + " INSERT INTO aop_item (item_id, item_org, item_type, type1_type, item_name, item_body, item_root, item_own, item_warn, item_warndate, item_lastdate)"
                + " VALUES ('r1', '1000', 'type-B12-2', 'B12', '', '上门拜访', 'c1', '10000001', '0', NULL, datetime('now','localtime', '-1 days')),"
                + " ('t1', '1000', 'type-B12-2', 'B12', '回访', '', 'c1', '10000000', '1', datetime('now','localtime', '+1 days'), datetime('now','localtime'))", null);
            MyTableUserControl panel = OpenCustomer("c1");
            Control todos = LogInTests.Field<Control>(panel, "mypan_DotoList"), notes = LogInTests.Field<Control>(panel, "myPan_NoteDataList");
            Assert.Equal("共1条提醒", LogInTests.Field<Control>(panel, "mylab_ShowDotoList").Text);
            LogInTests.Field<CheckBox>(todos.Controls["t1"], "myCheckBox1").Checked = true;          // done
            Assert.Equal("3", Stand.Q("SELECT item_warn FROM aop_item WHERE item_id='t1'").Rows[0][0]);

            Control card = notes.Controls["r1"];                                    // 评论 on the user's record
            LogInTests.Field<Control>(card, "tbBlog").Text = "请尽快报价";
            LogInTests.Click(card, "bBlog_Click");
            Assert.Contains(LogInTests.Field<Control>(card, "mypan_Bottom").Controls.OfType<PageCustBlog>(),
                b => LogInTests.Field<Control>(b, "DbItemName").Text == "请尽快报价");
            Assert.Equal("请尽快报价", Stand.Q("SELECT itemblog_name FROM aop_itemblog WHERE itemblog_item='r1'").Rows[0][0]);
            // The comment pushes a notice to r1's owner 10000001, which arrives asynchronously, so
            // the code waits for it.
            Assert.True(Stand.Until(() => Stand.Q("SELECT * FROM aog_message WHERE message_to='10000001' AND notice_id='r1'").Rows.Count == 1));
            Assert.Contains("管理员评论了您的客户跟进", Stand.Q("SELECT message_body FROM aog_message WHERE notice_id='r1'").Rows[0][0].ToString());

            LogInTests.Field<Control>(panel, "tbBlog").Text = "约定下周签约";        // 详细编辑: the text goes on in FormNote, saved there
            LogInTests.OnShown<FormNote>(f =>
            {
                Assert.True(Stand.Until(() => f.AppDataSet != null && f.AppDataSet.Tables[0].Rows.Count > 0
                    && !LogInTests.Field<System.ComponentModel.BackgroundWorker>(f, "bgwLoad").IsBusy));
                Call(f, "menuStripSave_Click", null, null);
            });
            Assert.True(Stand.Until(() => LogInTests.Field<ContextMenuStrip>(panel, "_noteMenuStrip") != null));   // built after the panel's load
            // This opens FormNote with the typed text, and the handler registered above saves it;
            // the record is then found by that text as its name.
            Call(panel, "mylab_GJJL_Click", null, null);
            DataRow rec = Stand.Q("SELECT * FROM aop_item WHERE item_root='c1' AND item_name='约定下周签约'").Rows[0];
            Assert.Equal("type-B12-2", rec["item_type"]);
            Assert.True(stand.Messages.Count == 0, string.Join("\n", stand.Messages));
            Assert.Contains("约定下周签约", LogInTests.Field<Control>(notes.Controls[rec["item_id"].ToString()], "lbBody").Text);

            bool closed = false;                                                    // 待办 +: a todo of the customer, saved in FormTask
            LogInTests.OnShown<FormTask>(f =>
            {
                // The text field and the save handler are looked up on AddTodoPage, which declares
                // them, and are then used on the shown FormTask.
                Type todo = typeof(Soldevex.PendingItems.AddTodoPage);
                ((Control)todo.GetField("txt_ContentText", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).Text = "寄样品";
                todo.GetMethod("menuStripSave_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
                // If the save did not close the dialog with OK, it is closed here so the modal
                // loop ends and the assertion below reports the messages.
                closed = f.DialogResult == DialogResult.OK;
                if (!closed) f.Close();
            });
            Call(panel, "myPictureBox2_Click", null, null);
            Assert.True(closed && stand.Messages.Count == 0, string.Join("\n", stand.Messages));
            Assert.Equal("共2条提醒", LogInTests.Field<Control>(panel, "mylab_ShowDotoList").Text);
            Assert.Equal("寄样品", Stand.Q("SELECT item_body FROM aop_item WHERE item_root='c1' AND item_warn='1'").Rows[0][0]);
        }

        /// <summary>The customer fields dialog as settings' 预览 opens it (FormSet.tpc_Submited04).</summary>
        static FormSetType2 Fields()
        {
            FormSetType2 form = new FormSetType2(WinSrv.ItemTypeDefault("B22"), "B21");
            form.Show();
            return form;
        }

        /// <summary>A field picked in the dialog's detail preview (its row's click).</summary>
        static void Pick(FormSetType2 form, string name)
        {
            // The field is found by its caption in the dialog's aop_typecol table; Select()[0]
            // throws if no field has that name.
            Call(form, "SCC_OnWinClick", form.AppDataSet.Tables["aop_typecol"].Select("typecol_name='" + name + "'")[0]);
        }

        [Fact]
        public void CustomerFieldsAddedRenamedHiddenAndMovedShowInTheGridAndThePanel()
        {
            FormSetType2 form = Fields();
            LogInTests.Click(form, "mylab_Add_Click");                               // 新增
            LogInTests.Field<Control>(form, "DbTypeColName").Text = "行业";
            LogInTests.Click(form, "mylab_Save_Click");
            Pick(form, "手机");                                                       // 编辑: renamed
            LogInTests.Click(form, "mylab_Edit_Click");
            LogInTests.Field<Control>(form, "DbTypeColName").Text = "移动电话";
            LogInTests.Click(form, "mylab_Save_Click");
            Pick(form, "邮箱");                                                       // 编辑: 停用
            LogInTests.Click(form, "mylab_Edit_Click");
            LogInTests.Field<Control>(form, "DbTypeColSta").Text = "停用";
            LogInTests.Click(form, "mylab_Save_Click");
            Pick(form, "行业");                                                       // the new field one down, below 电话
            LogInTests.Click(form, "mypict_Down_Click");
            LogInTests.Click(form, "btnSure_Click");                                 // 确定
            Assert.True(stand.Messages.Count == 0, string.Join("\n", stand.Messages));
            // The dialog picks the column for a new field, so the test reads it back by the
            // field's name before using it.
            string col = Stand.Q("SELECT typecol_column FROM aop_typecol WHERE typecol_name='行业'").Rows[0][0].ToString();
            server::SoldevexServer.Server.Store.Exec("INSERT INTO aop_item (item_id, item_org, item_type, type1_type, item_name, item_parent, item_path, item_own,"
                + " item_firstdate, item_lastdate, " + col + ") VALUES ('c1', '1000', 'type-B22', 'B22', '甲公司', 'f-B21', 'f-B21;c1', '10000000', datetime('now','localtime'),"
                + " datetime('now','localtime'), '钢铁')", null);

            MyTableUserControl panel = OpenCustomer("c1");                           // the customer page afresh: its grid and panel
            // c1 is the only customer, so row 0 carries the new field's value.
            Assert.Equal("钢铁", page.dgvData.Rows[0].Cells[col].Value);
            Assert.Equal("移动电话", page.dgvData.Columns["item_mobi"].HeaderText);
            // The stopped field 邮箱 has no grid column at all.
            Assert.False(page.dgvData.Columns.Contains("item_mail"));
            Control box = LogInTests.Field<Control>(panel, "panelProperty");
            Func<Control, IEnumerable<Control>> all = null;
            all = c => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(all(x)));
            // Field labels ending in '：' are gathered from every depth and ordered by their height
            // on screen, so the check covers both which fields show and the moved field's place.
            Assert.Equal(new[] { "电话：", "行业：", "移动电话：" }, all(box).Where(c => c is Label && c.Text.EndsWith("："))
                .OrderBy(c => box.PointToClient(c.PointToScreen(Point.Empty)).Y).Select(c => c.Text));
        }

        [Fact]
        public void AnOptionFieldIsBuiltForANewRecordWithNoDataInOneColumnAndInTwo()
        {
            // The copy holds only the active fields of type-B22, ordered by typecol_no, and leaves
            // the cache untouched when it is edited.
            DataTable cols = new Soldevex.Common.DataTableSrv(WinSrv.ItemCache.Tables["aop_typecol"]).Copy("typecol_type='type-B22' and typecol_sta='1'", "typecol_no");
            cols.Select("typecol_column='item_tel'")[0]["typecol_box"] = "3";           // 电话 picked from a list
            Func<Control, IEnumerable<Control>> all = null;
            all = c => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(all(x)));
            using (MyForm form = new MyForm())
                foreach (bool single in new[] { true, false })
                {
                    Panel box = new Panel();
                    // The form is built once as a single column and once as two columns, and each
                    // time exactly one option box for 电话 is expected.
                    ResSrv.BuildTypeColForm(form, cols, box, single, 105, 200, true, null, true);
                    Assert.Equal("item_tel", all(box).OfType<MyOptionBox>().Single().Name);
                }
        }

        [Fact]
        public void TheFreeEditionKeepsSixCustomerFieldsThePaidOneMore()
        {
            // Four more active fields, 字段4 to 字段7 on item_char4 to item_char7 with typecol_no 14
            // to 17, bring the type to seven fields.
            for (int i = 4; i <= 7; i++)
                server::SoldevexServer.Server.Store.Exec("INSERT INTO aop_typecol (typecol_org, typecol_id, typecol_type, typecol_name, typecol_column, typecol_no,"
                    + " typecol_sta, typecol_sys, typecol_box, typecol_grid, typecol_dbtype) VALUES ('1000', 'col-x' || @i, 'type-B22', '字段' || @i, 'item_char' || @i,"
                    + " 10 + @i, '1', '1', '1', '0', '1')", SrvStore.P("i", i));
            FormSetType2 form = Fields();                                            // seven fields: the seventh is shown stopped
            // The seventh field is not in the detail list but appears among the stopped ones.
            Assert.Empty(LogInTests.Field<Control>(form, "mypan_DetailedColumnBox").Controls.Find("col-x7", false));
            Assert.NotEmpty(LogInTests.Field<Control>(form, "mypan_StopColumnBox").Controls.Find("col-x7", false));
            LogInTests.Click(form, "mylab_Add_Click");
            // In the free edition, adding an eighth field is refused with this message, and its
            // save stays disabled.
            Assert.Equal("仅付费用户能创建超过6个【扩展字段】", stand.Messages.Single());
            Assert.False(LogInTests.Field<Control>(form, "mylab_Save").Enabled);
            form.Close();

            // The organisation's type is changed to '5', and the user logs in again before the
            // dialog is reopened.
            server::SoldevexServer.Server.SetOrgType("1000", "5");
            stand.LogIn();
            form = Fields();
            Assert.NotEmpty(LogInTests.Field<Control>(form, "mypan_DetailedColumnBox").Controls.Find("col-x7", false));
            LogInTests.Click(form, "mylab_Add_Click");
            Assert.True(LogInTests.Field<Control>(form, "mylab_Save").Enabled);
            form.Close();
        }

        [Fact]
        public void RecycleBinListsDeletedCustomersAndRestoresAndPurgesTheChosenOnes()
        {
            // c1 was deleted today and c2 a day ago; p1 is of type B72, which the customer bin
            // (B2) does not list.
            Deleted("c1", "B22", 0); Deleted("c2", "B22", 1); Deleted("p1", "B72", 0);
            FormDestroy form = new FormDestroy("B2");
            form.Show();
            MyDataGridView grid = LogInTests.Field<MyDataGridView>(form, "myDataItem");
            Assert.True(Stand.Until(() => grid.DataSource != null && grid.Rows.Count > 0), string.Join("\n", stand.Messages));
            // The newer deletion is listed first.
            Assert.Equal(new[] { "c1", "c2" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["item_id"].Value + "").ToArray());

            grid.ClearSelection(); grid.Rows[0].Selected = true;
            // Restoring sets item_del back to '0'.
            LogInTests.Click(form, "myButton4_Click");
            Assert.Equal("0", Del("c1"));
            // With c1 restored the list refreshes, so row 0 is now c2.
            grid.ClearSelection(); grid.Rows[0].Selected = true;
            LogInTests.Click(form, "myButton3_Click");
            // Purging removes the row entirely, so Del finds nothing.
            Assert.Null(Del("c2"));
            // The item of the other type is left as it was.
            Assert.Equal("1", Del("p1"));
            form.Close();
        }
    }
}
