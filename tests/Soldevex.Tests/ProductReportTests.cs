/*
 * Drives the products, attendance and reports pages on a host form. Data is seeded straight into
 * the server store with Store.Exec or Q, private handlers are invoked by reflection through the
 * local Call, and modal forms are answered by the timer-based OnShown. The constructor only logs
 * in; each test adds its page to the host and shows the host itself, and Dispose then disposes the
 * other open forms, the host and the Stand, in that order. Pages load on their own, so most checks
 * poll with Stand.Until before reading grid rows or stored rows.
 */
extern alias server;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Soldevex.Note;
using Soldevex.Win;
using Xunit;
using Timer = System.Windows.Forms.Timer;
using SrvStore = server::SoldevexServer.Store;

using static Soldevex.Tests.Stand;

namespace Soldevex.Tests
{
    /// <summary>Products (Model7: PageProduct, FormProduct, FormType), attendance (Model8: PageAttendance) and reports (Model9: PageReportView).</summary>
    [Collection("WinSrv")]
    public class ProductReportTests : IDisposable
    {
        readonly Stand stand = new Stand();
        readonly MyForm host = new MyForm { Size = new Size(1200, 760) };

        public ProductReportTests()
        {
            // Logs in for every test; no page exists yet.
            stand.LogIn();
        }

        public void Dispose()
        {
            // ToList copies the form list because disposing a form removes it from
            // Application.OpenForms while the loop runs.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != host).ToList()) f.Dispose();
            host.Dispose();
            stand.Dispose();
        }

        /// <summary>
        /// Covers instance members of any visibility, so private event handlers can be found by
        /// name.
        /// </summary>
        const BindingFlags All = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        static object Call(object o, string method, params object[] args)
        {
            // With no arguments, Call passes (null, EventArgs.Empty), which suits an event handler
            // taking a sender and an EventArgs. A handler with no parameters cannot go through
            // Call and is invoked directly instead.
            return o.GetType().GetMethod(method, All).Invoke(o, args.Length == 0 ? new object[] { null, EventArgs.Empty } : args);
        }

        /// <summary>Acts on the first visible T (a modal one runs its own message loop, in which this timer ticks).</summary>
        static void OnShown<T>(Action<T> act) where T : Form
        {
            // Polls every 100 ms for a visible form of type T. This works while a modal dialog is
            // open because ShowDialog keeps pumping messages, so the timer still fires.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                // The timer is disposed before act runs, so the handler fires once, even if act
                // opens another modal form or registers further handlers.
                timer.Dispose();
                act(form);
            };
            timer.Start();
        }

        /// <summary>Selects the first row as a click does.</summary>
        static void Pick(PageProduct page, DataGridView grid)
        {
            // Sets only this row's Selected flag without clearing others; a test that needs a
            // single selection clears the grid first.
            grid.Rows[0].Selected = true;
        }

        [Fact]
        public void ProductIsAddedWithPictureListedDisabledAndCategorised()
        {
            // The categories: the root and one below it.
            server::SoldevexServer.Server.Store.Exec("INSERT INTO aop_typecol1 VALUES ('r','1000','1','aop_part','r','','所有品类',0,'part_kind',null,null,null,null);"
                + "INSERT INTO aop_typecol1 VALUES ('k1','1000','1','aop_part','r.k1','r','螺丝类',1,'part_kind',null,null,null,null)", new System.Collections.Generic.Dictionary<string, object>());
            string png = Path.Combine(stand.Dir, "p.png");
            using (Bitmap b = new Bitmap(8, 8)) b.Save(png, ImageFormat.Png);
            PageProduct page = new PageProduct { Dock = DockStyle.Fill };
            host.Controls.Add(page);
            host.Show();
            DataGridView grid = F<DataGridView>(page, "dgvProDuct");

            // 新建产品: name, prices and a picture, saved.
            string failed = null;
            // The handler is registered before Tsmi05_Click opens the product form; everything
            // inside it runs while that form is modal.
            OnShown<FormProduct>(f =>
            {
                F<Control>(f, "txtPart_name").Text = "六角螺丝";
                F<Control>(f, "txtPart_price").Text = "12";
                F<Control>(f, "txtPart_price1").Text = "10";
                FlowLayoutPanel pics = F<FlowLayoutPanel>(f, "flowLayoutPanel1");
                pics.Controls.Add(new ProPic(false) { Tag = f, strPath = png });
                // 销售类别: a new option in the list (FormListBusCol, FormItemBusCol), picked.
                OnShown<FormListBusCol>(list =>
                {
                    OnShown<FormItemBusCol>(item => { F<Control>(item, "txtName").Text = "批发"; Call(item, "bOk_Click"); });
                    Call(list, "tsMenuNew_Click");
                    Call(list, "bOk_Click");
                });
                Call(f, "txtPart_kind1_PopOptionBox", null, null);
                // A second picture whose file is gone by the save: the form stays open, unsaved; without it, saved.
                string gone = Path.Combine(stand.Dir, "q.png");
                using (Bitmap b = new Bitmap(8, 8)) b.Save(gone, ImageFormat.Png);
                ProPic lost = new ProPic(false) { Tag = f, strPath = gone };
                pics.Controls.Add(lost);
                // The second picture's file is deleted before the save, so the save meets a
                // missing file.
                File.Delete(gone);
                Call(f, "btnSave_Click");
                // Records the last message, whether the form is still visible, and the product
                // count, all in one string. Expected: the "file missing" prompt, True, and 0 rows
                // stored.
                failed = stand.Messages.Last() + " " + f.Visible + " " + Q("SELECT * FROM aop_part").Rows.Count;
                // Once the missing picture is removed, the same form saves successfully.
                f.DelPic(lost);
                Call(f, "btnSave_Click");
            });
            Call(page, "Tsmi05_Click");
            Assert.Equal("文件不存在，请重新上传！ True 0", failed);
            Assert.True(Stand.Until(() => grid.Rows.Count == 1), string.Join("\n", stand.Messages));
            string id = grid.Rows[0].Cells["strPart_ID"].Value + "";
            // Waits until the product's picture is stored as an active resource tied to the
            // product id.
            Assert.True(Stand.Until(() => Q("SELECT * FROM aop_res WHERE res_sta='1' AND res_item='" + id + "'").Rows.Count == 1, 10000));
            // The transfer list's entry finishes (and stops) once the stand-in has the picture.
            Assert.True(Stand.Until(() => WinSrv.AppFileTable.Select("file_source='" + id + "'").Length == 0));

            // Opened again: its picture comes back from the stand-in.
            string name = null;
            int shown = -1;
            OnShown<FormProduct>(f =>
            {
                name = F<Control>(f, "txtPart_name").Text;
                // Counts only pictures with a non-empty AppId, that is, pictures loaded from
                // storage rather than picked locally.
                shown = F<FlowLayoutPanel>(f, "flowLayoutPanel1").Controls.OfType<ProPic>().Count(p => p.AppId != "");
                f.Close();
            });
            // Clicking cell (0, 0) opens the product in FormProduct; the handler reads its fields
            // and closes it.
            Call(page, "dgvProDuct_CellContentClick", grid, new DataGridViewCellEventArgs(0, 0));
            Assert.Equal("六角螺丝 1", name + " " + shown);
            Assert.Equal("批发", Q("SELECT part_kind1 FROM aop_part").Rows[0][0]);
            // The new sales option is stored as a category row tied to column part_kind1.
            Assert.Equal("part_kind1", Q("SELECT typecol1_column FROM aop_typecol1 WHERE typecol1_name='批发'").Rows[0][0]);

            // Disabled: a search no longer finds it, unless 显示禁用 is ticked; enabled again.
            Pick(page, grid);
            Call(page, "tsmDel_Click");
            // SQL's || joins the two columns. "0 1" means disabled, with part_flag unchanged.
            Assert.Equal("0 1", Q("SELECT part_sta || ' ' || part_flag FROM aop_part").Rows[0][0]);     // its flag (自有产品) kept
            F<ToolStripTextBox>(page, "mySearchText").Text = "六角";
            Call(page, "toolStripButton3_Click");
            // The search returns nothing while disabled products are hidden.
            Assert.Equal(0, grid.Rows.Count);
            F<ToolStripMenuItem>(page, "TsmShow").Checked = true;
            // Ticking TsmShow reloads the search with disabled products included.
            Assert.True(Stand.Until(() => grid.Rows.Count == 1));
            Assert.Equal("共1条", F<MyPageBox>(page, "pageBoxItem").lPage.Text);     // the footer counts the search
            Pick(page, grid);
            // Enabling the product sets part_sta back to '1'.
            Call(page, "TsmUsing_Click");
            Assert.Equal("1 1", Q("SELECT part_sta || ' ' || part_flag FROM aop_part").Rows[0][0]);

            // 设置品类: FormType lists the categories; the chosen one is stored and the category filter finds it.
            Pick(page, grid);
            // The category dialog selects the child category by its display name.
            OnShown<FormType>(f =>
            {
                ListBox list = F<ListBox>(f, "lstType");
                list.SelectedItem = "螺丝类";
                Call(f, "btnOK_Click");
            });
            Call(page, "tsmSet_Click");
            Assert.Equal("螺丝类", Q("SELECT part_kind FROM aop_part").Rows[0][0]);
        }

        [Fact]
        public void ProductOfTheFirstPageIsDisabledAfterLoadMore()
        {
            // 21 products: a page of 20 and, after 加载更多, one more.
            string sql = "INSERT INTO aop_typecol1 VALUES ('r','1000','1','aop_part','r','','所有品类',0,'part_kind',null,null,null,null);";
            // Names and ids are zero-padded (p01 … p21), so they sort in numeric order.
            for (int i = 1; i <= 21; i++)
                sql += "INSERT INTO aop_part (part_org, part_id, part_name, part_flag, part_sta) VALUES ('1000','p" + i.ToString("00") + "','产品" + i.ToString("00") + "','1','1');";
            server::SoldevexServer.Server.Store.Exec(sql, new System.Collections.Generic.Dictionary<string, object>());
            PageProduct page = new PageProduct { Dock = DockStyle.Fill };
            host.Controls.Add(page);
            host.Show();
            DataGridView grid = F<DataGridView>(page, "dgvProDuct");
            // The first load shows 20 of the 21 rows.
            Assert.True(Stand.Until(() => grid.Rows.Count == 20), string.Join("\n", stand.Messages));
            // Invoked directly because this handler takes no parameters, and Call would pass two.
            page.GetType().GetMethod("pageBoxItem_OnWinAlertDatePage", All).Invoke(page, null);     // 加载更多
            Assert.Equal(21, grid.Rows.Count);

            // 产品21 found by a search and saved: the search is cleared and the list starts again at page 1, in order.
            F<ToolStripTextBox>(page, "mySearchText").Text = "产品21";
            Call(page, "toolStripButton3_Click");
            OnShown<FormProduct>(f => { F<Control>(f, "txtPart_price").Text = "1"; F<Control>(f, "txtPart_price1").Text = "1"; Call(f, "btnSave_Click"); });
            Call(page, "dgvProDuct_CellContentClick", grid, new DataGridViewCellEventArgs(0, 0));
            // After the save, the search is cleared and the list reloads from page 1: 产品01 first,
            // 20 rows.
            Assert.Equal("产品01 20", grid.Rows[0].Cells["strPart_name"].Value + " " + grid.Rows.Count);
            page.GetType().GetMethod("pageBoxItem_OnWinAlertDatePage", All).Invoke(page, null);     // 加载更多

            // 删除 the first product of the first page.
            grid.ClearSelection();
            Pick(page, grid);
            Call(page, "tsmDel_Click");
            Assert.Equal("0 1", Q("SELECT part_sta || ' ' || part_flag FROM aop_part WHERE part_id='p01'").Rows[0][0]);
            // No product other than p01 changed state.
            Assert.Equal(0, Q("SELECT * FROM aop_part WHERE part_sta<>'1' AND part_id<>'p01'").Rows.Count);
        }

        /// <summary>A check-in (item_warn 0 visit, 1 sign-in, 2 sign-out) of a member at a time, the day's hour due in item_warndate.</summary>
        static string CheckIn(string own, int warn, DateTime at, DateTime due)
        {
            // The "N" format gives 32 hex digits with no dashes.
            string id = Guid.NewGuid().ToString("N");
            // warn and the two times are stored as strings; times use the "yyyy-MM-dd HH:mm:ss"
            // layout.
            server::SoldevexServer.Server.Store.Exec("INSERT INTO aop_item (item_id, item_org, item_type, type1_type, item_name, item_own, item_warn, item_warndate,"
                + " item_firstdate, item_firstuser, item_gpsname, item_del) VALUES (@id, '1000', 'type-B12', 'B12', '签到', @own, @warn, @due, @at, '管理员', '南京路1号', '0')",
                SrvStore.P("id", id, "own", own, "warn", warn.ToString(), "at", at.ToString("yyyy-MM-dd HH:mm:ss"),
                "due", due.ToString("yyyy-MM-dd HH:mm:ss")));
            return id;
        }

        static CalendarButtonStatus Day(AttendanceCalendar calendar, DateTime day)
        {
            // The lambda is declared null first so its own body can call it recursively, walking
            // every nested control of the calendar.
            Func<Control, System.Collections.Generic.IEnumerable<Control>> all = null;
            all = c => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(all(x)));
            // Matches on the date only, and only on visible buttons, so a hidden button carrying
            // the same date is skipped.
            return all(calendar).OfType<MyCalendarButton>().First(b => b.DisplayValue.Date == day.Date && b.Visible).Status;
        }

        [Fact]
        public void ProductKeepsTheFullNameOfALongCategory()
        {
            server::SoldevexServer.Server.Store.Exec("INSERT INTO aop_typecol1 VALUES ('r','1000','1','aop_part','r','','所有品类',0,'part_kind',null,null,null,null);"
                + "INSERT INTO aop_typecol1 VALUES ('k1','1000','1','aop_part','r.k1','r','不锈钢六角螺丝及螺母垫片类',1,'part_kind',null,null,null,null)", new System.Collections.Generic.Dictionary<string, object>());
            PageProduct page = new PageProduct { Dock = DockStyle.Fill };
            host.Controls.Add(page);
            host.Show();

            // 新建产品 in the category picked from the form's category menu.
            OnShown<FormProduct>(f =>
            {
                F<Control>(f, "txtPart_name").Text = "六角螺丝";
                F<Control>(f, "txtPart_price").Text = "12";
                F<Control>(f, "txtPart_price1").Text = "10";
                ToolStripMenuItem kinds = F<ToolStripMenuItem>(f, "tsmAll");
                // Picks the first entry of the category menu, the child with the long name.
                Call(f, "tt_DropDownItemClicked", kinds, new ToolStripItemClickedEventArgs(kinds.DropDownItems[0]));
                Call(f, "btnSave_Click");
            });
            Call(page, "Tsmi05_Click");
            // The stored category is the full name, not a shortened one.
            Assert.Equal("不锈钢六角螺丝及螺母垫片类", Q("SELECT part_kind FROM aop_part").Rows[0][0]);
        }

        [Fact]
        public void AttendanceMonthShowsEachDaysStateByMemberAndMonth()
        {
            // d1 is the 1st of the previous month, and d2 the 2nd. For example, on the 17th,
            // AddDays(-16) gives the 1st of this month, and AddMonths(-1) then steps back one
            // month.
            DateTime d1 = DateTime.Today.AddDays(1 - DateTime.Today.Day).AddMonths(-1), d2 = d1.AddDays(1);
            // Sign-in at 8.8 hours (08:48), before the 09:00 due time.
            CheckIn("10000000", 1, d1.AddHours(8.8), d1.AddHours(9));
            // Sign-out at 17:30, before the 18:00 due time; with the early sign-in, the 1st counts
            // as leaving early.
            CheckIn("10000000", 2, d1.AddHours(17.5), d1.AddHours(18));
            // Sign-in at 09:18, after 09:00, with no sign-out; the 2nd counts as late with no
            // sign-out.
            CheckIn("10000000", 1, d2.AddHours(9.3), d2.AddHours(9));
            // The other member signs in at 08:54 and out at 18:12, so the 1st is normal and the
            // 2nd has nothing.
            CheckIn("10000001", 1, d1.AddHours(8.9), d1.AddHours(9));
            CheckIn("10000001", 2, d1.AddHours(18.2), d1.AddHours(18));
            PageAttendance page = new PageAttendance { Dock = DockStyle.Fill };
            host.Controls.Add(page);
            host.Show();
            AttendanceCalendar calendar = F<AttendanceCalendar>(page, "calendar");
            Assert.Empty(stand.Messages);

            // The month before: the admin left early on the 1st and signed in late without signing out on the 2nd.
            Call(calendar, "lblLeft_Click");
            Assert.Equal(CalendarButtonStatus.EarlyLeave, Day(calendar, d1));
            Assert.Equal(CalendarButtonStatus.LateNoSign, Day(calendar, d2));

            // Another member from the member menu: a normal 1st, nothing on the 2nd.
            ToolStripMenuItem menu = F<ToolStripMenuItem>(page, "Menu_UserStruck");
            Func<ToolStripItemCollection, System.Collections.Generic.IEnumerable<ToolStripMenuItem>> items = null;
            // Recursively flattens the member menu, because members sit in submenus.
            items = c => c.OfType<ToolStripMenuItem>().SelectMany(x => new[] { x }.Concat(items(x.DropDownItems)));
            // The member's menu item is named by its id.
            Call(page, "TSM_Click", items(menu.DropDownItems).First(x => x.Name == "10000001"), EventArgs.Empty);
            Assert.Equal(CalendarButtonStatus.Normal, Day(calendar, d1));
            Assert.Equal(CalendarButtonStatus.None, Day(calendar, d2));
            Assert.Empty(stand.Messages);

            // A check-in's detail (FormAttence, as a record of the customer opens it): the place, the customer and its three pictures.
            string visit = CheckIn("10000000", 0, d2.AddHours(10), d2.AddHours(10));
            Directory.CreateDirectory(Path.Combine(stand.Dir, "data", "1000", "r1"));
            // Three resource rows all point at this one picture file.
            using (Bitmap b = new Bitmap(30, 20)) b.Save(Path.Combine(stand.Dir, "data", "1000", "r1", "p.png"), ImageFormat.Png);
            server::SoldevexServer.Server.Store.Exec("INSERT INTO aop_item (item_id, item_org, item_type, type1_type, item_name, item_del) VALUES"
                + " ('c1', '1000', 'type-B22', 'B22', '华东客户', '0'); UPDATE aop_item SET item_root='c1' WHERE item_id=@v;"
                + " INSERT INTO aop_res (res_id, res_org, res_item, res_name, res_path, res_sta) VALUES ('r1', '1000', @v, 'p.png', '~/data/1000/r1/p.png', '1'),"
                + " ('r2', '1000', @v, 'p.png', '~/data/1000/r1/p.png', '1'), ('r3', '1000', @v, 'p.png', '~/data/1000/r1/p.png', '1')",
                SrvStore.P("v", visit));
            using (FormAttence detail = new FormAttence(visit))
            {
                detail.Show();
                // The detail form shows the check-in's location name and its customer's name.
                Assert.Equal("南京路1号 华东客户", F<Control>(detail, "myLabel2").Text + " " + F<Control>(detail, "myLabel3").Text);
                Assert.Equal(3, F<Control>(detail, "myPanel11").Controls.Count);
                Control panel = F<Control>(detail, "mplCont");     // its frame is painted from the check-in art
                // DrawToBitmap forces the panel to paint; the final assertion then checks that no
                // message was raised while painting.
                using (Bitmap b = new Bitmap(panel.Width, panel.Height)) panel.DrawToBitmap(b, new Rectangle(0, 0, panel.Width, panel.Height));
            }
            Assert.Empty(stand.Messages);
        }

        [Fact]
        public void AMonthIsExportedThroughTheSaveDialogToAnXlsFileThatReadsBack()
        {
            // d1 is the 1st of the current month.
            DateTime d1 = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            CheckIn("10000000", 1, d1.AddHours(8.9), d1.AddHours(9));
            // The inner CheckIn returns the visit's id for the UPDATE. The body includes markup
            // characters so the export's escaping can be checked.
            Q("UPDATE aop_item SET item_body=@b, item_root='c1' WHERE item_id=@v", "b", "报价 <b>&", "v", CheckIn("10000000", 0, d1.AddHours(10), d1.AddHours(10)));
            Q("INSERT INTO aop_item (item_id, item_org, item_type, type1_type, item_name, item_del) VALUES ('c1', '1000', 'type-B22', 'B22', '华东客户', '0')");
            PageAttendance page = new PageAttendance { Dock = DockStyle.Fill };
            host.Controls.Add(page);
            host.Show();

            // 导出Excel's panel is hidden in the designer (myPanel4), so the handler is called as its Click would; Mono's save
            // dialog: a path without extension typed into its name box, then its default button (the dialog adds .xls).
            string path = Path.Combine(stand.Dir, "month");
            // The dialog is found as the visible form other than the host that has an
            // AcceptButton.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f != host && f.AcceptButton != null);
                if (dialog == null) return;
                timer.Dispose();
                // The editable combo box is the file-name box. The path has no extension; the
                // dialog adds .xls.
                dialog.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                dialog.AcceptButton.PerformClick();
            };
            timer.Start();
            Call(page, "btnExport_Click");
            Assert.Equal("导出Excel成功！", stand.Messages.Last());

            string html = File.ReadAllText(path + ".xls");
            // Non-greedy matching captures each th or td cell's content, decoded back to plain
            // text.
            string[] cells = System.Text.RegularExpressions.Regex.Matches(html, "<t[hd][^>]*>(.*?)</t[hd]>").Cast<System.Text.RegularExpressions.Match>()
                .Select(m => System.Net.WebUtility.HtmlDecode(m.Groups[1].Value)).ToArray();
            // The first six cells are headers, and the next two start the sign-in row.
            Assert.Equal(new[] { "姓名", "状态", "签到时间", "签到地址", "拜访客户", "拜访总结", "管理员", "签到" }, cells.Take(8));
            // Skip(12) passes six headers and the sign-in row's six cells, landing on the visit
            // row. Its summary reads back exactly as stored, so the escaping round-trips.
            Assert.Equal(new[] { "管理员", "外出拜访", d1.AddHours(10).ToString(), "南京路1号", "华东客户", "报价 <b>&" }, cells.Skip(12));
        }

        [Fact]
        public void ReportTabsOpenTheStandInsCountsAndTheAttendancePage()
        {
            // Two customers belong to the administrator and two to the other member, but c4 is
            // deleted (item_del '1'), so only c3 counts for that member.
            server::SoldevexServer.Server.Store.Exec("INSERT INTO aop_item (item_id, item_org, item_type, type1_type, item_name, item_own, item_firstdate, item_del) VALUES"
                + " ('c1', '1000', 'type-B22', 'B22', '甲', '10000000', '2025-03-02 10:00:00', '0'), ('c2', '1000', 'type-B22', 'B22', '乙', '10000000', '2025-04-02 10:00:00', '0'),"
                + " ('c3', '1000', 'type-B22', 'B22', '丙', '10000001', '2025-04-05 10:00:00', '0'), ('c4', '1000', 'type-B22', 'B22', '丁', '10000001', '2025-04-06 10:00:00', '1')",
                SrvStore.P());
            PageReportView page = new PageReportView { Dock = DockStyle.Fill };
            host.Controls.Add(page);
            host.Show();
            WebBrowser web = F<WebBrowser>(page, "webBrowser1");
            // Returns the page text, or "" while the browser has no document or body yet.
            Func<string> shown = () => web.Document == null || web.Document.Body == null ? "" : web.Document.Body.InnerText ?? "";
            // The first report (客户数量, its first tab 按成员) opens with the session: the live customers by member.
            Assert.True(Stand.Until(() => shown().Contains("管理员")), shown() + string.Join("\n", stand.Messages));
            // Whitespace is stripped so each name is directly followed by its count: 管理员 with 2
            // and 普通用户 with 1.
            Assert.Contains("管理员2", shown().Replace(" ", "").Replace("\n", "").Replace("\r", "").Replace("\t", ""));
            Assert.Contains("普通用户1", shown().Replace(" ", "").Replace("\n", "").Replace("\r", "").Replace("\t", ""));

            // Its second tab, by month.
            MenuStrip tabs = F<MenuStrip>(page, "menuStrip");
            Call(page, "tsmi_Click", tabs.Items[1], EventArgs.Empty);
            Assert.True(Stand.Until(() => shown().Contains("2025-04")));
            // By month, the two live customers of the later month count as 2, directly after that
            // month's label.
            Assert.Contains("2025-042", shown().Replace(" ", "").Replace("\n", "").Replace("\r", "").Replace("\t", ""));

            // 工作统计's 考勤 tab shows PageAttendance in place of the browser.
            TreeView tree = F<TreeView>(page, "mtvRoot");
            // Selects the first root's second child, the report whose tabs include 考勤.
            Call(page, "FreshMsg", tree.Nodes[0].Nodes[1]);
            Call(page, "tsmi_Click", tabs.Items.Cast<ToolStripItem>().First(x => x.Text == "考勤"), EventArgs.Empty);
            Assert.True(F<Control>(page, "panel2").Controls.OfType<PageAttendance>().Single().Visible);
            // The attendance page replaces the browser, which is hidden.
            Assert.False(web.Visible);
            Assert.Empty(stand.Messages);
        }
    }
}
