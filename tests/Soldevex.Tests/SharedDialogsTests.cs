/*
 * Tests the program's shared dialogs against a local server run by Stand, one scenario per test.
 * Each test logs in, shows a real form, works it through private fields and handlers reached by
 * reflection, and then checks what the form shows, what the server's tables hold or which files
 * were written. Field and All read private fields and walk tree nodes. HtmlEditor.DDLAobj and
 * WinSrv.AppFileTable are static and shared by every test, so the tests that use them clean up
 * after themselves or wait for their own transfers to end.
 */
extern alias server;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Soldevex.Common;
using Soldevex.Note;
using Soldevex.Note.Document;
using Soldevex.Win;
using Xunit;
using SrvStore = server::SoldevexServer.Store;

namespace Soldevex.Tests
{
    /// <summary>
    /// Shared dialogs: the member picker returns the members picked from the organisation's department tree (as the
    /// server stand-in serves it); the SMS form shows the balance and signature, refuses a listed word and sends (the stand-in
    /// records each message and lowers the balance); a mail goes over SMTP to the stand-in's receiver; a template is saved
    /// and inserted; a file in an editor is uploaded through the transfer list, saved and opened again with its md5 checked.
    /// </summary>
    [Collection("WinSrv")]
    public class SharedDialogsTests
    {
        /// <summary>
        /// Reads a private instance field by exact name. A wrong name makes GetField return null,
        /// and the call then throws instead of returning a default.
        /// </summary>
        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// Yields every node in depth-first pre-order: each parent comes before its children, at
        /// any depth.
        /// </summary>
        static IEnumerable<TreeNode> All(TreeNodeCollection nodes)
        {
            foreach (TreeNode n in nodes)
            {
                yield return n;
                foreach (TreeNode c in All(n.Nodes)) yield return c;
            }
        }

        /// <summary>
        /// Both the company root and the user node are checked, yet only the user must come back,
        /// so department nodes never count as picks.
        /// </summary>
        [Fact]
        public void TheMemberPickerReturnsThePickedMembersButNoDepartment()
        {
            using (Stand stand = new Stand())
            using (FormListGod picker = new FormListGod(true))
            {
                stand.LogIn("user", "user123");
                bool submited = false;
                picker.Submited += (s, e) => submited = true;
                picker.Show();
                Application.DoEvents();
                // Every node gets an explicit Checked value, so nodes left checked from loading
                // are cleared too.
                foreach (TreeNode n in All(Field<MyTreeView>(picker, "tvUser").Nodes))
                {
                    n.Checked = n.Text == "示例公司" || n.Text == "普通用户";
                }
                Field<Button>(picker, "bOk").PerformClick();

                Assert.True(submited);
                Assert.True(picker.FormReasult);
                // Message is taken as a List<HashItem>; Assert.Single fails if it holds more than
                // one pick or is of another type.
                HashItem picked = Assert.Single(picker.Message as List<HashItem>);
                Assert.Equal("普通用户", picked.Text);
                Assert.Equal("10000001", picked.Value);
            }
        }

        /// <summary>
        /// The first send must be refused because of the listed word, and the second must pass once
        /// a space splits that word. The balance drops by one per recipient.
        /// </summary>
        [Fact]
        public void AnSmsShowsBalanceAndSignRefusesAListedWordAndIsSentWithASpaceInsideIt()
        {
            using (Stand stand = new Stand())
            {
                stand.LogIn("admin", "admin123");
                // The recipients come in two forms, "name <number>" and a bare number, separated
                // by a semicolon; both must yield a number.
                using (FormSms sms = new FormSms("明天可以代开发票吗", "张三 <13800000001>; 13800000002"))
                {
                    sms.Show();
                    Application.DoEvents();
                    // The balance and signature are read from the labels just after Show, so they
                    // must already be loaded from the server by then.
                    Assert.Contains("100 条", Field<Label>(sms, "lGodSnsBalance").Text);
                    Assert.Equal("【示例公司】", Field<MyTextBox>(sms, "DbItemEma").Text);

                    LogInTests.Click(sms, "bSend_Click");
                    // A refused send leaves nothing in aop_sms, but Stand's Messages hold the
                    // refusal, which names the word in angle brackets.
                    Assert.Contains("<代开发票>", string.Join("|", stand.Messages));
                    Assert.Equal(0, Stand.Q("SELECT * FROM aop_sms").Rows.Count);

                    Field<MyTextBox>(sms, "DbItemName").Text = "明天可以代开 发票吗";
                    LogInTests.Click(sms, "bSend_Click");
                }
                // The form is disposed before this query, so both sends have finished by then.
                DataTable sent = Stand.Q("SELECT sms_number, sms_text, sms_user FROM aop_sms ORDER BY sms_number");
                Assert.Equal(new[] { "13800000001", "13800000002" }, sent.Rows.Cast<DataRow>().Select(r => r[0].ToString()));
                Assert.Equal("明天可以代开 发票吗", sent.Rows[0][1]);
                Assert.Equal("10000000", sent.Rows[0][2]);
                // Two numbers from a balance of 100 leave 98, one per message.
                Assert.Equal(98, WinSrv.GodSmsBalance());
            }
        }

        /// <summary>
        /// The template is saved from FormDoc, then inserted into a new FormNote through its tool
        /// bar, then deleted on the server.
        /// </summary>
        [Fact]
        public void ATemplateSavedFromOneEditorIsInsertedFromANotesToolBarAndDeleted()
        {
            using (Stand stand = new Stand())
            {
                stand.LogIn("admin", "admin123");
                string id;
                using (FormDoc doc = new FormDoc())
                {
                    doc.Show();
                    Application.DoEvents();
                    Field<MyTextBox>(doc, "myDocName").Text = "报价单";
                    WebBrowser body = Field<HtmlEditor>(doc, "htmlEditor1").webBrowser;   // typed as a user does
                    // Characters go one by one through OnKeyPress on the browser, so the editor's
                    // own key handling builds the body.
                    foreach (char c in "价格表 2026") Stand.Call(body, "OnKeyPress", new KeyPressEventArgs(c));
                    LogInTests.Click(doc, "myButtonOk_Click");
                    // The first element of Message is the new template's id, which the delete
                    // below uses.
                    id = ((string[])doc.Message)[0];
                }
                using (FormNote note = new FormNote("", "", "", ""))             // a new note (笔记 → 新建笔记)
                {
                    note.Show();
                    // FormNote loads in a background worker. The test waits until the data set
                    // exists and the worker is idle before it touches the tool bar.
                    Assert.True(Stand.Until(() => note.AppDataSet != null && !Field<System.ComponentModel.BackgroundWorker>(note, "bgwLoad").IsBusy));
                    // The note's tool bar holds its editor's buttons, the template button among them, where a click finds it.
                    ToolStrip bar = Field<ToolStrip>(note, "myToolStrip1");
                    ToolStripItem button = bar.Items["menuHtmlDoc"];
                    // The hit test at the button's own bounds proves the button is laid out where
                    // a click would land, not just present in Items.
                    Assert.Same(button, bar.GetItemAt(button.Bounds.X + 5, button.Bounds.Y + 5));
                    // The handler is registered before the click, so it is in place when the
                    // template list opens; it picks the first entry and confirms.
                    LogInTests.OnShown<FormDocList>(list =>
                    {
                        Field<ListView>(list, "lvDoc").Items[0].Selected = true;
                        LogInTests.Click(list, "bOk_Click");
                    });
                    button.PerformClick();
                    Assert.Contains("价格表 2026", Field<MyHtmlEditor>(note, "RichBody").BodyHtml);
                }
                WinSrv.GodDocDel(id);
                // Zero rows after the delete requires that no other template was stored in this
                // run.
                Assert.Equal(0, WinSrv.GodDocEntity("", 1).Tables[0].Rows.Count);
            }
        }

        [Fact]
        public void AFileInsertedInAnEditorIsUploadedAndAnotherMachineSavesItAndOpensItWithItsMd5Checked()
        {
            using (Stand stand = new Stand())
            {
                stand.LogIn("admin", "admin123");
                // Both paths sit in stand.Dir, the test's own folder.
                string file = Path.Combine(stand.Dir, "plan.txt"), saved = Path.Combine(stand.Dir, "saved.txt");
                File.WriteAllText(file, "the plan for 2026");
                using (FormMail mail = new FormMail("Plan", "", "a@example.com"))
                {
                    mail.Show();
                    Application.DoEvents();
                    MyHtmlEditor editor = Field<MyHtmlEditor>(mail, "DbMailBody");
                    editor.InsertFile(file);
                    // ConvertRichToHtml turns the editor's body into the HTML that is sent. The
                    // link it holds to the inserted file carries a query after the file name.
                    string html = editor.ConvertRichToHtml(editor.BodyHtml);
                    Assert.Contains("/plan.txt?", html);
                    // The transfer list (the workbench's up/down button shows it) follows the upload to its end.
                    Control upload = Field<Control>(HtmlEditor.DDLAobj, "mplList").Controls.OfType<SingleDoc>()
                        .Single(d => Field<Control>(d, "mylab_FileName").Text.Contains("plan.txt"));
                    // The transfer entry is watched for up to 15000 ms until its label reports the
                    // upload as done.
                    Assert.True(Stand.Until(() => Field<Control>(upload, "mylab_Over").Text.StartsWith("上传完成"), 15000));
                    DataRow res = Stand.Q("SELECT * FROM aop_res WHERE res_name='plan.txt' AND res_sta='1'").Rows.Cast<DataRow>().Single();
                    // res_path without its first two characters is relative to stand.Dir. The
                    // stored copy must hold the original text.
                    Assert.Equal("the plan for 2026", File.ReadAllText(Path.Combine(stand.Dir, res["res_path"].ToString().Substring(2))));

                    // Another machine (no copy, no transfers): a double click on the attachment (listed as AttachmentBuild
                    // lists a stored file) asks 打开 or 保存; 保存 downloads it to the path picked, behind the download bar.
                    string id = res["res_id"].ToString();
                    // Clearing FileItems and the cache folder makes the client look like a machine
                    // that never had the file.
                    WinSrv.FileItems.Clear();
                    Directory.Delete(WinSrv.CachePathGet(id), true);
                    // The Tag holds the resource id in its first slot; 17 is the byte length of
                    // "the plan for 2026".
                    mail.lvAttachment.Items.Add(new ListViewItem("plan.txt (17B)") { Name = "plan.txt", Tag = new[] { id, "E09", "17", "17" } }).Selected = true;
                    LogInTests.OnShown<FormFileAtta>(f => LogInTests.Click(f, "bSave_Click"));
                    // The save dialog is modal, so a timer polls every 100 ms for its window. It
                    // fills in the path and presses the button.
                    Timer pick = new Timer { Interval = 100 };
                    pick.Tick += delegate
                    {
                        Form d = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm");
                        if (d == null) return;
                        // The timer is disposed before it acts, so it handles the dialog once.
                        pick.Dispose();
                        Stand.F<ComboBox>(Stand.F<object>(d, "owner"), "fileNameComboBox").Text = saved;
                        Stand.F<Button>(Stand.F<object>(d, "owner"), "openSaveButton").PerformClick();
                    };
                    pick.Start();
                    // A FormMain exists while the double click runs and is disposed right after
                    // it.
                    using (FormMain main = new FormMain()) LogInTests.Click(mail, "lvAttachment_DoubleClick");
                    WinSrv.AppFrame = null;
                    Assert.Equal("the plan for 2026", File.ReadAllText(saved));

                    // It opens its link in the editor (打开): downloaded to the cache; the copy's md5 is the server's, so the transfer ends.
                    string url = Regex.Match(MyHtmlEditor.ConvertHtmlToRich(html), "href=\"([^\"]+)\"").Groups[1].Value;
                    MethodInfo open = typeof(HtmlEditor).GetMethod("FileOpenUrl", BindingFlags.NonPublic | BindingFlags.Instance);
                    open.Invoke(editor, new object[] { url });
                    // Ending the transfer removes the file's row from AppFileTable, so a missing
                    // row means the md5 check passed.
                    Assert.True(Stand.Until(() => WinSrv.AppFileTable.Rows.Find(id) == null, 10000));
                    Assert.Equal("the plan for 2026", File.ReadAllText(WinSrv.CachePathGet(id) + "plan.txt"));

                    // The server's md5 no longer the file's: opened again, the copy is fetched anew but its transfer is held, not ended.
                    File.WriteAllText(Path.Combine(stand.Dir, "data", "1000", id, id + ".txt"), "0123456789abcdef0123456789abcdef");
                    open.Invoke(editor, new object[] { url });
                    Control again = Field<Control>(HtmlEditor.DDLAobj, "mplList").Controls.OfType<SingleDoc>().Last();
                    // The download finishes and its timer stops, but the row stays with file_sta
                    // "0" and no upload is started: the transfer is held.
                    Assert.True(Stand.Until(() => Field<Control>(again, "mylab_Over").Text.StartsWith("下载完成") && !Field<Timer>(again, "time_DownLoad").Enabled, 10000));
                    Assert.False(Field<Timer>(again, "time_UpLoad").Enabled);
                    Assert.Equal("0", WinSrv.AppFileTable.Rows.Find(id)["file_sta"]);
                }
            }
        }

        [Fact]
        public void ADownloadThatFailsIsNotTakenForADoneOne()
        {
            using (Stand stand = new Stand())
            {
                stand.LogIn("admin", "admin123");
                // A stored file the server no longer has: the transfer fails and must not show 下载完成 nor go on to its md5 check.
                string id = WinSrv.NewGuid;
                DataRow row;
                // AppFileTable is shared with the transfer code, so rows are added and removed
                // under a lock on it.
                lock (WinSrv.AppFileTable)
                    row = WinSrv.AppFileTable.Rows.Add(id, server::SoldevexServer.Server.BaseUrl + "/data/1000/" + id + "/gone.txt", "gone.txt",
                        Path.Combine(stand.Dir, "gone.txt"), "", 0, 0L, 0L, "0", 0, "", DateTime.Now, DateTime.Now, "");
                // DownLoadFile adds a new SingleDoc to mplList, and Last() picks it up.
                HtmlEditor.DDLAobj.DownLoadFile(id, 1, false);
                SingleDoc doc = Field<Control>(HtmlEditor.DDLAobj, "mplList").Controls.OfType<SingleDoc>().Last();
                bool ended = false;
                // Completion is caught on the entry's WebClient. That event fires for a failure
                // too, so the wait also ends on error.
                Field<System.Net.WebClient>(doc, "WC").DownloadFileCompleted += delegate { ended = true; };
                Assert.True(Stand.Until(() => ended, 10000));
                Assert.DoesNotContain("下载完成", Field<Control>(doc, "mylab_Over").Text);
                Assert.False(Field<Timer>(doc, "time_DownLoad").Enabled);
                // Removing the row and disposing the entry keeps the shared list and table from
                // carrying this failed transfer into later tests.
                lock (WinSrv.AppFileTable) WinSrv.AppFileTable.Rows.Remove(row);
                doc.Dispose();
            }
        }

        /// <summary>A file from disk put into the mail's body by its editor's 附件.</summary>
        static void Attach(FormMail mail, string file)
        {
            // Pick sets up the file that the editor's file dialog returns. The private handler is
            // then invoked with a null sender as if the menu item had been clicked.
            ProjectTests.Pick(file);
            typeof(HtmlEditor).GetMethod("menuHtmlFile_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Field<MyHtmlEditor>(mail, "DbMailBody"), new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// Two mails are sent in one run. Their .eml files are numbered 1 and 2 in order of
        /// arrival.
        /// </summary>
        [Fact]
        public void AMailGoesWithItsAttachmentOverSmtpToTheReceiver()
        {
            using (Stand stand = new Stand())
            {
                stand.LogIn("admin", "admin123");
                string file = Path.Combine(stand.Dir, "offer.txt"), terms = Path.Combine(stand.Dir, "terms.txt"), memo = Path.Combine(stand.Dir, "memo.txt");
                File.WriteAllText(file, "price list 2026");
                File.WriteAllText(terms, "terms");
                File.WriteAllText(memo, "memo");
                using (FormMail mail = new FormMail("Offer", "<p>see the <a href=\"http://docserver.example/data/1000/r1/offer.txt\">file</a></p>", "张三 <zhang@example.com>"))
                {
                    mail.Show();
                    Application.DoEvents();
                    Assert.Contains("admin@example.com", Field<ToolStripDropDownButton>(mail, "tsMenuEma").Text);
                    // Here the Tag's first slot is a local path, so the file goes out as a mail
                    // attachment.
                    mail.lvAttachment.Items.Add(new ListViewItem("offer.txt") { Name = "offer.txt", Tag = new[] { file, "E09", "15", "15" } });
                    Attach(mail, terms);
                    LogInTests.Click(mail, "bSend_Click");
                }
                // A second mail of the run shows and sends its own attachment only, not the first one's (disposed with its window).
                using (FormMail mail = new FormMail("Memo", "", "a@example.com"))
                {
                    mail.Show();
                    Application.DoEvents();
                    Attach(mail, memo);
                    LogInTests.Click(mail, "bSend_Click");
                }
                // The test reads what the receiver saved, the first mail's message as it arrived.
                string eml = File.ReadAllText(Path.Combine(stand.Dir, "mail", "1.eml"));
                Assert.Contains("zhang@example.com", eml);
                Assert.Contains("Subject: Offer", eml);
                Assert.Contains("offer.txt", eml);
                Assert.Contains(Convert.ToBase64String(File.ReadAllBytes(file)), eml);
                // the link to an uploaded file points at the site, not at the editor's placeholder host
                Func<string, string> html = name => string.Concat(File.ReadAllText(Path.Combine(stand.Dir, "mail", name)).Split(new[] { "\r\n\r\n" }, StringSplitOptions.None).Select(part =>
                {
                    try { return System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(part.Split('-')[0])); } catch (FormatException) { return ""; }
                }));
                // The link in the first mail's body must be rewritten to WinSrv.WebSrvSite,
                // keeping its path.
                Assert.Contains("href=\"http://" + WinSrv.WebSrvSite + "/data/1000/r1/offer.txt\"", html("1.eml"));
                Assert.Contains("/terms.txt?", html("1.eml"));
                Assert.Contains("/memo.txt?", html("2.eml"));
                // The second mail must not carry the first mail's attachment.
                Assert.DoesNotContain("terms.txt", html("2.eml"));
                // Both attachment uploads, terms and memo, are awaited in the shared transfer list
                // until each label reports done, for up to 15000 ms.
                Assert.True(Stand.Until(() => Field<Control>(HtmlEditor.DDLAobj, "mplList").Controls.OfType<SingleDoc>().Where(d => Regex.IsMatch(Field<Control>(d, "mylab_FileName").Text, "terms|memo"))
                    .Count(d => Field<Control>(d, "mylab_Over").Text.StartsWith("上传完成")) == 2, 15000));
            }
        }
    }
}
