extern alias server;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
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
    /// and inserted; a file in an editor is uploaded through the transfer list and downloaded again.
    /// </summary>
    [Collection("WinSrv")]
    public class SharedDialogsTests
    {
        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        static IEnumerable<TreeNode> All(TreeNodeCollection nodes)
        {
            foreach (TreeNode n in nodes)
            {
                yield return n;
                foreach (TreeNode c in All(n.Nodes)) yield return c;
            }
        }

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
                foreach (TreeNode n in All(Field<MyTreeView>(picker, "tvUser").Nodes))
                {
                    n.Checked = n.Text == "示例公司" || n.Text == "普通用户";
                }
                Field<Button>(picker, "bOk").PerformClick();

                Assert.True(submited);
                Assert.True(picker.FormReasult);
                HashItem picked = Assert.Single(picker.Message as List<HashItem>);
                Assert.Equal("普通用户", picked.Text);
                Assert.Equal("10000001", picked.Value);
            }
        }

        static DataTable Query(string sql, params object[] p)
        {
            return server::SoldevexServer.Server.Store.Query(sql, SrvStore.P(p));
        }

        [Fact]
        public void AnSmsShowsBalanceAndSignRefusesAListedWordAndIsSentWithASpaceInsideIt()
        {
            using (Stand stand = new Stand())
            {
                stand.LogIn("admin", "admin123");
                using (FormSms sms = new FormSms("明天可以代开发票吗", "张三 <13800000001>; 13800000002"))
                {
                    sms.Show();
                    Application.DoEvents();
                    Assert.Contains("100 条", Field<Label>(sms, "lGodSnsBalance").Text);
                    Assert.Equal("【示例公司】", Field<MyTextBox>(sms, "DbItemEma").Text);

                    LogInTests.Click(sms, "bSend_Click");
                    Assert.Contains("<代开发票>", string.Join("|", stand.Messages));
                    Assert.Equal(0, Query("SELECT * FROM aop_sms").Rows.Count);

                    Field<MyTextBox>(sms, "DbItemName").Text = "明天可以代开 发票吗";
                    LogInTests.Click(sms, "bSend_Click");
                }
                DataTable sent = Query("SELECT sms_number, sms_text, sms_user FROM aop_sms ORDER BY sms_number");
                Assert.Equal(new[] { "13800000001", "13800000002" }, sent.Rows.Cast<DataRow>().Select(r => r[0].ToString()));
                Assert.Equal("明天可以代开 发票吗", sent.Rows[0][1]);
                Assert.Equal("10000000", sent.Rows[0][2]);
                Assert.Equal(98, WinSrv.GodSmsBalance());
            }
        }

        [Fact]
        public void ATemplateSavedFromOneEditorIsInsertedIntoAnotherAndDeleted()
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
                    Field<HtmlEditor>(doc, "htmlEditor1").SetValue("<p>价格表 2026</p>");
                    LogInTests.Click(doc, "myButtonOk_Click");
                    id = ((string[])doc.Message)[0];
                }
                using (FormDoc other = new FormDoc())
                {
                    other.Show();
                    Application.DoEvents();
                    HtmlEditor editor = Field<HtmlEditor>(other, "htmlEditor1");
                    LogInTests.OnShown<FormDocList>(list =>
                    {
                        Field<ListView>(list, "lvDoc").Items[0].Selected = true;
                        LogInTests.Click(list, "bOk_Click");
                    });
                    LogInTests.Click(editor, "menuHtmlDoc_Click");
                    Assert.Contains("价格表 2026", editor.BodyHtml);
                }
                WinSrv.GodDocDel(id);
                Assert.Equal(0, WinSrv.GodDocEntity("", 1).Tables[0].Rows.Count);
            }
        }

        [Fact]
        public void AFileInsertedInAnEditorIsUploadedAndAnotherMachineDownloadsIt()
        {
            using (Stand stand = new Stand())
            {
                stand.LogIn("admin", "admin123");
                string file = Path.Combine(stand.Dir, "plan.txt");
                File.WriteAllText(file, "the plan for 2026");
                using (FormMail mail = new FormMail("Plan", "", "a@example.com"))
                {
                    mail.Show();
                    Application.DoEvents();
                    MyHtmlEditor editor = Field<MyHtmlEditor>(mail, "DbMailBody");
                    editor.InsertFile(file);
                    string html = editor.ConvertRichToHtml(editor.BodyHtml);
                    Assert.Contains("/plan.txt?", html);
                    // The transfer list (the workbench's up/down button shows it) follows the upload to its end.
                    Control upload = Field<Control>(HtmlEditor.DDLAobj, "mplList").Controls.OfType<SingleDoc>()
                        .Single(d => Field<Control>(d, "mylab_FileName").Text.Contains("plan.txt"));
                    Assert.True(Stand.Until(() => Field<Control>(upload, "mylab_Over").Text.StartsWith("上传完成"), 15000));
                    Assert.Equal(1, Query("SELECT * FROM aop_res WHERE res_name='plan.txt' AND res_sta='1'").Rows.Count);
                }
                DataRow res = Query("SELECT * FROM aop_res WHERE res_name='plan.txt'").Rows[0];
                Assert.Equal("the plan for 2026", File.ReadAllText(Path.Combine(stand.Dir, res["res_path"].ToString().Substring(2))));

                // Another machine (no cached copy) saves it: FileDownloadLog, then the download bar as AttachmentSave shows it.
                string id = res["res_id"].ToString(), saved = Path.Combine(stand.Dir, "saved.txt");
                Directory.Delete(WinSrv.CachePathGet(id), true);
                using (FormMain main = new FormMain())
                {
                    WinSrv.FileDownloadLog("21", id, "plan.txt", saved, "");
                    Assert.Equal(DialogResult.OK, new FormBarFile(id, "plan.txt").ShowDialog());
                }
                WinSrv.AppFrame = null;
                Assert.Equal("the plan for 2026", File.ReadAllText(saved));
            }
        }

        [Fact]
        public void AMailGoesWithItsAttachmentOverSmtpToTheReceiver()
        {
            using (Stand stand = new Stand())
            {
                stand.LogIn("admin", "admin123");
                string file = Path.Combine(stand.Dir, "offer.txt");
                File.WriteAllText(file, "price list 2026");
                using (FormMail mail = new FormMail("Offer", "<p>see the file</p>", "张三 <zhang@example.com>"))
                {
                    mail.Show();
                    Application.DoEvents();
                    Assert.Contains("admin@example.com", Field<ToolStripDropDownButton>(mail, "tsMenuEma").Text);
                    mail.lvAttachment.Items.Add(new ListViewItem("offer.txt") { Name = "offer.txt", Tag = new[] { file, "E09", "15", "15" } });
                    LogInTests.Click(mail, "bSend_Click");
                }
                string eml = File.ReadAllText(Path.Combine(stand.Dir, "mail", "1.eml"));
                Assert.Contains("zhang@example.com", eml);
                Assert.Contains("Subject: Offer", eml);
                Assert.Contains("offer.txt", eml);
                Assert.Contains(Convert.ToBase64String(File.ReadAllBytes(file)), eml);
            }
        }
    }
}
