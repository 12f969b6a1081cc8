/*
 * Customer import and export are driven through their real windows against the server assembly
 * loaded under the alias server, whose store the tests seed with SQL and check afterwards through
 * Q. The constructor logs in and installs a Windows Forms synchronization context, so the windows'
 * background work completes on the test thread that polls with Until. The import test writes a
 * workbook with NPOI, hands it to FormImport through the form's own reader handlers, maps columns
 * and imports twice. The export test runs FormExport into a file and reads every sheet back as
 * comma-joined rows.
 */
extern alias server;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Soldevex.Note;
using Soldevex.Win;
using Xunit;
using static Soldevex.Tests.Stand;

namespace Soldevex.Tests
{
    /// <summary>Customers in and out of Excel: the import window (FormImport) and the export window (FormExport with its ExpCard).</summary>
    [Collection("WinSrv")]
    public class CustomerExchangeTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test logs into its own Stand, and
        /// Dispose tears that Stand down afterwards; the WinSrv collection keeps these tests from
        /// running in parallel with others in that collection.
        /// </summary>
        readonly Stand stand = new Stand();
        readonly string dir;

        public CustomerExchangeTests()
        {
            stand.LogIn();
            // as under Application.Run: the windows' background work ends on this thread
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            dir = Path.Combine(stand.Dir, "files");
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            // The list is copied first because closing a form removes it from OpenForms during the
            // loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
            stand.Dispose();
        }

        static void Customer(string id, string name, string mobile)
        {
            // One customer and one contact named 王五 with the given mobile; item_path is the
            // parent, then ';', then the id, and the contact's id is the customer id plus "-m".
            server::SoldevexServer.Server.Store.Exec("INSERT INTO aop_item (item_id, item_org, item_type, type1_type, item_name, item_parent, item_path, item_own,"
                + " item_lastdate) VALUES (@id, '1000', 'type-B22', 'B22', @name, 'f-B21', 'f-B21;' || @id, '10000000', @now);"
                + "INSERT INTO aop_itemman (itemman_org, itemman_id, itemman_item, itemman_no, itemman_name, itemman_mobi) VALUES ('1000', @id || '-m', @id, 10,"
                + " '王五', @mobi)", server::SoldevexServer.Store.P("id", id, "name", name, "mobi", mobile, "now", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")));
        }

        /// <summary>The import's results by customer name, once the window has the server's answer.</summary>
        static Dictionary<string, string> Import(FormImport form)
        {
            // The message is cleared so the wait below sees this run's answer, not "True" left
            // over from an earlier run.
            form.Message = null;
            Call(form, "bStart_Click");
            Assert.True(Until(() => Equals(form.Message, "True"), 20000));
            // ToDictionary throws on a repeated name, so each workbook row needs its own company
            // name.
            return ((DataTable)F<DataGridView>(form, "dgvBus").DataSource).Rows.Cast<DataRow>()
                .ToDictionary(r => r["公司"].ToString(), r => r["oq_importresult"].ToString());
        }

        [Fact]
        public void ImportingAWorkbookTakesNewCustomersWithContactAndRecordAndSkipsOrUpdatesTheExistingOnes()
        {
            // Mobile 13900000009 is reused by the 丙公司 row, and that reuse gives the
            // duplicate-contact result below.
            Customer("c-old", "老客户", "13900000009");
            string file = Path.Combine(dir, "客户.xlsx");
            XSSFWorkbook book = new XSSFWorkbook();
            ISheet sheet = book.CreateSheet("Sheet1");
            // A header row, then a new customer, a name that already exists and a new name with an
            // existing mobile.
            string[][] cells = { new[] { "公司", "电话", "联系人", "手机", "跟进" }, new[] { "甲公司", "010-1", "张三", "13900000001", "初次拜访" },
                new[] { "老客户", "010-9", "", "", "" }, new[] { "丙公司", "", "李四", "13900000009", "" } };
            for (int i = 0; i < cells.Length; i++)
            {
                IRow row = sheet.CreateRow(i);
                for (int j = 0; j < cells[i].Length; j++) row.CreateCell(j).SetCellValue(cells[i][j]);
            }
            using (FileStream fs = File.Create(file)) book.Write(fs);

            // as PageCust.Tms_InputCust_Click opens it on a book, and as bFile_Click reads the chosen file
            FormImport form = new FormImport("B22", "f-B21", "全部客户");
            form.Show();
            TableLayoutPanel set = F<TableLayoutPanel>(form, "flowSet");
            // The form fills its mapping combo boxes after it shows, so the test waits for more
            // than five of them.
            Assert.True(Until(() => set.Controls.OfType<MyComboBox>().Count() > 5));
            BackgroundWorker reader = new BackgroundWorker();
            // The form's private reader handlers are bound by name and run on a worker of the
            // test's own, with the file path array as argument, in place of the file dialog.
            reader.DoWork += (DoWorkEventHandler)Delegate.CreateDelegate(typeof(DoWorkEventHandler), form, "BWReader_DoWork");
            reader.RunWorkerCompleted += (RunWorkerCompletedEventHandler)Delegate.CreateDelegate(typeof(RunWorkerCompletedEventHandler), form, "BWReader_RunWorkerCompleted");
            reader.RunWorkerAsync(new[] { file });
            // bOk becomes enabled once the workbook has been read.
            Assert.True(Until(() => F<Button>(form, "bOk").Enabled, 20000));
            Until(() => set.Controls.OfType<MyComboBox>().All(c => c.Items.Count > 1));
            // Each combo box is named after a target field and gets the workbook header that fills
            // it.
            foreach (string[] map in new[] { new[] { "item_name", "公司" }, new[] { "item_tel", "电话" }, new[] { "itemman_name", "联系人" },
                new[] { "itemman_mobi", "手机" }, new[] { "itemnote_name", "跟进" } })
                ((MyComboBox)set.Controls[map[0]]).SelectedItem = map[1];
            // Contacts are imported only with this box checked; the contact row is checked below.
            F<CheckBox>(form, "cbLinkMan").Checked = true;

            Dictionary<string, string> result = Import(form);
            Assert.Equal("导入成功", result["甲公司"]);
            // cbReset is left as the form sets it, and that run skips the existing customer.
            Assert.Equal("客户已存在，跳过", result["老客户"]);
            Assert.Equal("联系人的联系方式重复，未导入", result["丙公司"]);
            DataRow taken = Q("SELECT * FROM aop_item WHERE item_name='甲公司' AND item_del='0'").Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "type-B22", "B22", "f-B21", "f-B21;" + taken["item_id"], "010-1" },
                new[] { taken["item_type"], taken["type1_type"], taken["item_parent"], taken["item_path"], taken["item_tel"] });
            Assert.Equal("张三 13900000001", Q("SELECT itemman_name || ' ' || itemman_mobi FROM aop_itemman WHERE itemman_item=@id", "id", taken["item_id"]).Rows[0][0]);
            // The 跟进 text becomes a B12 record whose item_root is the new customer.
            Assert.Equal("初次拜访", Q("SELECT item_body FROM aop_item WHERE item_root=@id AND type1_type='B12'", "id", taken["item_id"]).Rows[0][0]);
            Assert.Empty(Q("SELECT 1 FROM aop_item WHERE item_name='丙公司'").Rows);
            // The skipped customer keeps an empty phone.
            Assert.Equal("", Q("SELECT ifnull(item_tel,'') FROM aop_item WHERE item_id='c-old'").Rows[0][0]);

            // not skipping: the existing customers are updated, none is added twice
            F<CheckBox>(form, "cbReset").Checked = false;
            result = Import(form);
            Assert.Equal("已更新", result["老客户"]);
            Assert.Equal("010-9", Q("SELECT item_tel FROM aop_item WHERE item_id='c-old'").Rows[0][0]);
            // On the second run 甲公司 already exists, so it is updated, not added again.
            Assert.Single(Q("SELECT 1 FROM aop_item WHERE item_name='甲公司'").Rows);
            Assert.Empty(stand.Messages);
        }

        [Fact]
        public void ExportingTheChosenCustomersDownloadsAWorkbookWithTheirContactsAndRecords()
        {
            Customer("c-1", "甲公司", "13900000001");
            Customer("c-2", "乙公司", "13900000002");
            Customer("c-3", "丙公司", "13900000003");
            // Only c-2 gets a follow-up record, so the record sheet must hold exactly one row, for
            // 乙公司.
            server::SoldevexServer.Server.Store.Exec("INSERT INTO aop_item (item_id, item_org, item_type, type1_type, item_name, item_body, item_root, item_del,"
                + " item_firstuser, item_firstdate) VALUES ('n-1', '1000', 'type-B12-2', 'B12', '', '报价已发', 'c-2', '0', '管理员', '2026-01-02 09:00:00')", null);
            // a file of that name already there (the save dialog asked to replace it) is replaced
            string file = Path.Combine(dir, "导出.xls");
            // Old content is written first, so the rows read back prove the export replaced the
            // file.
            File.WriteAllText(file, "旧文件");

            // as PageCust.Tms_OutputCust_Click opens it from the rows' menu with two rows chosen
            FormExport form = new FormExport("|c-1|c-2", new List<string> { "f-B21", "", "CONVERT(CHAR(20),T1.item_lastdate ,121)", "22", "", "1=1" });
            // With notes checked, the workbook has the 跟踪记录 sheet.
            F<CheckBox>(form, "myCheckBoxNote").Checked = true;
            Func<string, List<string>> rows = Export(form, file);
            Assert.StartsWith("客户名称,电话,手机,邮箱,地址,备注", rows("客户")[0]);
            // Only the two chosen ids are exported; the sort makes the check independent of export
            // order.
            Assert.Equal(new[] { "乙公司", "甲公司" }, rows("客户").Skip(1).Select(r => r.Split(',')[0]).OrderBy(r => r, StringComparer.Ordinal));
            Assert.Equal("乙公司,王五,,,13900000002,,,,,", rows("联系人").Single(r => r.StartsWith("乙")));
            // One contact for each exported customer; the first row is the header.
            Assert.Equal(2, rows("联系人").Count - 1);
            Assert.Equal(new[] { "客户名称,跟踪记录,记录人,记录时间", "乙公司,报价已发,管理员,2026-01-02 09:00:00" }, rows("跟踪记录"));

            // 当前全部数据 under the tag filter 无标签 (FormNoteTag's "00000000"): the customers without a tag, as the list shows them
            server::SoldevexServer.Server.Store.Exec("INSERT INTO aop_itemtag (itemtag_org, itemtag_id, itemtag_item, itemtag_tag) VALUES ('1000', 't-1', 'c-3', 'tag-B2-1')", null);
            form = new FormExport("|c-1", new List<string> { "f-B21", "00000000", "CONVERT(CHAR(20),T1.item_lastdate ,121)", "22", "", "1=1" });
            F<RadioButton>(form, "radioButtonAll").Checked = true;
            rows = Export(form, Path.Combine(dir, "无标签.xls"));
            Assert.Equal(new[] { "乙公司", "甲公司" }, rows("客户").Skip(1).Select(r => r.Split(',')[0]).OrderBy(r => r, StringComparer.Ordinal));
            Assert.Empty(stand.Messages);
        }

        /// <summary>The export started in its window into file; the workbook's rows by sheet, once the card shows it done.</summary>
        static Func<string, List<string>> Export(FormExport form, string file)
        {
            form.Show();
            F<TextBox>(form, "dbItemFile").Text = file;
            Call(form, "bStart_Click");
            ExpCard card = F<Control>(form, "myPanel8").Controls.OfType<ExpCard>().Last();    // below the earlier exports it lists
            // The card shows myPanel1 once the export has finished and the file is written.
            Assert.True(Until(() => F<Control>(card, "myPanel1").Visible, 20000));
            IWorkbook book;
            using (FileStream fs = File.OpenRead(file)) book = WorkbookFactory.Create(fs);
            // LastRowNum is zero-based, so one is added to reach every row; each row's cells are
            // joined with commas.
            return name => Enumerable.Range(0, book.GetSheet(name).LastRowNum + 1)
                .Select(i => string.Join(",", book.GetSheet(name).GetRow(i).Cells.Select(c => c.ToString()))).ToList();
        }
    }
}
