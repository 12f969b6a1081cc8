/*
 * Drives the notes module through its real forms on a host window and checks both what the
 * controls show and the rows the server stores. Each test logs in through the shared Stand, places
 * a PageNote, FormNote or bare MyHtmlEditor on the host, calls private handlers by name, and reads
 * the database back with queries. Loading and saving run on BackgroundWorkers, so the helpers
 * Notes, Loaded and Write poll until the worker is idle before anything is asserted. Every test
 * belongs to the "WinSrv" collection, so xUnit runs it one at a time with the other tests in that
 * collection.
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

using static Soldevex.Tests.Stand;

namespace Soldevex.Tests
{
    /// <summary>
    /// Notes (Model1): PageNote with its folders, PageNoteChild rows and PageNoteItem, the editor FormNote on the HTML engine
    /// stand-in (MyHtmlEditor), the pop-ups on FormInfo (FormLabel, FormShare, FormWarm, FormAttribute), comments, mail
    /// and SMS from a note, and a picture from disk in a note.
    /// </summary>
    [Collection("WinSrv")]
    public class NoteTests : IDisposable
    {
        /// <summary>
        /// Owns the login and the server data for one test; Dispose releases it after every form is
        /// gone.
        /// </summary>
        readonly Stand stand = new Stand();
        /// <summary>
        /// The window that every page and FormNote in these tests is added to or shown over.
        /// </summary>
        readonly MyForm host = new MyForm { Size = new Size(1300, 800) };

        /// <summary>
        /// The order matters: the HTML engine is chosen before login and before the host is shown,
        /// so every editor created afterwards uses it.
        /// </summary>
        public NoteTests()
        {
            UseHtmlEngine();
            stand.LogIn();
            host.Show();
        }

        public void Dispose()
        {
            // The form list is copied with ToList first, because disposing a form removes it from
            // Application.OpenForms, and enumerating that list while it changes would throw.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != host).ToList()) f.Dispose();
            host.Dispose();
            stand.Dispose();
        }

        const BindingFlags All = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        /// <summary>
        /// Every note surface keeps its editor under the same member name, so this works for a
        /// FormNote and a PageNoteItem alike.
        /// </summary>
        static MyHtmlEditor Editor(object o)
        {
            return F<MyHtmlEditor>(o, "RichBody");
        }

        static IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes)
        {
            // Flattens a tree depth first, each node followed by its descendants. For a root A
            // with children B (which has child C) and D, the order is A, B, C, D.
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes)));
        }

        /// <summary>The notes page as the workbench opens it, once the first folder's rows are in.</summary>
        PageNote Notes(int rows)
        {
            // Builds a fresh page each time it is called, which is how a test simulates a restart.
            PageNote page = new PageNote { Dock = DockStyle.Fill };
            while (host.Controls.Count > 0) host.Controls[0].Dispose();
            // Disposing Controls[0] removes it from the collection, so the loop above empties the
            // host one control at a time before the new page goes in.
            host.Controls.Add(page);
            // Waits until the load worker is idle and exactly the expected number of rows is
            // present. If the wait fails, the collected message-box texts become the failure
            // message.
            Assert.True(Stand.Until(() => !F<BackgroundWorker>(page, "bgw").IsBusy && Rows(page).Count == rows), string.Join("\n", stand.Messages));
            return page;
        }

        static List<MyControlChild> Rows(PageNote page)
        {
            // Callers cast these entries to PageNoteChild to reach the row's own controls.
            return F<MyDataList>(page, "myDataItem").Items;
        }

        /// <summary>A click on a row: it becomes the one selected, shown in the page's PageNoteItem.</summary>
        static PageNoteItem Select(PageNote page, int row)
        {
            MyDataList list = F<MyDataList>(page, "myDataItem");
            // Exactly one row is left checked, the one at the given index, before the list's
            // selection event is raised by hand.
            foreach (MyControlChild c in list.Items) c.Checked = c == list.Items[row];
            list.OnSelectedIndexChanged(EventArgs.Empty);
            return F<PageNoteItem>(page, "_PageNoteItem");
        }

        /// <summary>FormNote once its note is read (it loads in the background).</summary>
        static void Loaded(FormNote note)
        {
            // All three conditions must hold: the data set exists, its first table has a row, and
            // the load worker has finished.
            Assert.True(Stand.Until(() => note.AppDataSet != null && note.AppDataSet.Tables[0].Rows.Count > 0 && !F<BackgroundWorker>(note, "bgwLoad").IsBusy));
        }

        /// <summary>A new note written in FormNote from the page's 新建笔记 and saved; its id.</summary>
        string Write(PageNote page, string title, string html)
        {
            string id = null;
            // The handler is registered before btnNew_Click opens the form. The id is captured
            // inside it, so Write returns null if FormNote never shows.
            LogInTests.OnShown<FormNote>(f =>
            {
                Loaded(f);
                // Fails early if the new note cannot be saved or edited, before any text is
                // written.
                Assert.True(F<ToolStripItem>(f, "menuStripSave").Enabled && Editor(f).IsEditable);    // a new note is its maker's
                Editor(f).DbItemName.Text = title;
                Editor(f).BodyHtml = html;
                // AppID is read before the save, so the returned id is the one the save stores the
                // row under.
                id = f.AppID;
                Call(f, "menuStripSave_Click");
            });
            Call(page, "btnNew_Click");
            return id;
        }

        [Fact]
        public void EditorKeepsItsHtmlAnInsertedPictureAndItsTextAcrossAModalDialog()
        {
            MyHtmlEditor editor = new MyHtmlEditor { Dock = DockStyle.Fill };
            host.Controls.Add(editor);
            // The editor is usable only once its browser has a document; setting BodyHtml any
            // earlier would have nothing to write into.
            Assert.True(Stand.Until(() => editor.webBrowser.Document != null));

            editor.BodyHtml = "<p>第一段 <b>粗体</b></p><p>a &amp; b</p>";
            Assert.Equal("<p>第一段 <b>粗体</b></p><p>a &amp; b</p>", editor.BodyHtml);
            // BodyText decodes entities and ends each paragraph with CRLF, so the two paragraphs
            // become two lines and "&amp;" becomes "&".
            Assert.Equal("第一段 粗体\r\na & b", editor.BodyText);
            // A picture goes in as every insert does (InsertFile, tables, templates): insertimage at the caret, then replaced.
            editor.InsertHtml("<a href=\"http://127.0.0.1/data/1000/f1/p.png?f1\"><img alt=\"图片\" src=\"http://127.0.0.1/data/1000/f1/p.png?f1\"></a>");
            string html = "<p>第一段 <b>粗体</b></p><p>a &amp; b</p><a href=\"http://127.0.0.1/data/1000/f1/p.png?f1\"><img alt=\"图片\" src=\"http://127.0.0.1/data/1000/f1/p.png?f1\"></a>";
            Assert.Equal(html, editor.BodyHtml);
            // Converting the HTML to the rich form and back must return the same markup, picture
            // link included.
            Assert.Equal(html, MyHtmlEditor.ConvertHtmlToRich(editor.ConvertRichToHtml(editor.BodyHtml)));

            // Mono's WinForms reloads the page whenever a parent's Enabled changes (every modal dialog): the text stays.
            host.Enabled = false;
            // Toggling Enabled off and on mimics a modal dialog opening over the editor; the
            // editor then waits for its document again and must still hold the same HTML.
            host.Enabled = true;
            Assert.True(Stand.Until(() => editor.webBrowser.Document != null));
            Assert.Equal(html, editor.BodyHtml);
        }

        [Fact]
        public void PictureFromDiskIsRefusedOverTheEditionsLimitElseUploadedThroughTheTransferListAndShownFromTheServer()
        {
            // big.png is exactly one byte over WinSrv.FileMaxSize. SetLength only sizes the file,
            // so no content is written.
            string big = Path.Combine(stand.Dir, "big.png"), pic = Path.Combine(stand.Dir, "photo.png");
            using (FileStream fs = File.Create(big)) fs.SetLength(WinSrv.FileMaxSize + 1);
            using (Bitmap b = new Bitmap(600, 300)) b.Save(pic, System.Drawing.Imaging.ImageFormat.Png);
            // Four empty arguments open a blank, unsaved note.
            FormNote note = new FormNote("", "", "", "");
            note.Show(host);
            Loaded(note);
            MyHtmlEditor editor = Editor(note);
            editor.InsertFile(big);                                               // the free edition: 20M at most
            // The size refusal appears as a FormMsg, and the editor body stays empty.
            Assert.Equal("文件大小不能超过20M。", F<Control>(Application.OpenForms.OfType<FormMsg>().Single(), "myLabel1").Text);
            Assert.Equal("", editor.BodyHtml);

            editor.InsertFile(pic);                                               // as the picture button does with the file picked
            // The 600×300 picture is inserted at 400×200, keeping its 2:1 ratio.
            Assert.Contains("width=\"400\" height=200", editor.BodyHtml);
            editor.DbItemName.Text = "照片";
            string id = note.AppID;
            Call(note, "menuStripSave_Click");
            // Saving queues the picture in HtmlEditor.DDLAobj's transfer list, which must hold
            // exactly one upload entry.
            Control upload = F<Control>(HtmlEditor.DDLAobj, "mplList").Controls.OfType<Soldevex.Note.Document.SingleDoc>().Single();
            Assert.True(Stand.Until(() => F<Control>(upload, "mylab_Over").Text.StartsWith("上传完成"), 15000));
            // The finished upload leaves exactly one resource row with res_sta '1'.
            DataRow res = Q("SELECT * FROM aop_res WHERE res_sta='1'").Rows.Cast<DataRow>().Single();
            // res_path is stored with a two-character prefix that Substring(2) removes. For
            // example, "~/data/1000/r1/p.png" becomes "data/1000/r1/p.png", which resolves under
            // stand.Dir to the uploaded copy.
            Assert.Equal(File.ReadAllBytes(pic), File.ReadAllBytes(Path.Combine(stand.Dir, res["res_path"].ToString().Substring(2))));
            // The stored note body must point at the uploaded resource by its id and file name,
            // not at the local file.
            Assert.Contains("src=\"http://docserver.example/data/1000/" + res["res_id"] + "/" + res["res_name"],
                Q("SELECT item_body FROM aop_item WHERE item_id=@id", "id", id).Rows[0][0].ToString());
            note.Dispose();

            // Deleting the application cache forces the reopened note to fetch its picture from
            // the web site rather than from a local copy.
            Directory.Delete(WinSrv.AppCachePath, true);                         // opened again with no copy at hand
            note = new FormNote(id);
            note.Show(host);
            Loaded(note);
            string src = System.Text.RegularExpressions.Regex.Match(Editor(note).BodyHtml, "src=\"([^\"]+)\"").Groups[1].Value;
            Assert.StartsWith("http://" + WinSrv.WebSrvSite + "/data/1000/", src);
            // The bytes downloaded from the src URL must equal the original file.
            using (System.Net.WebClient web = new System.Net.WebClient()) Assert.Equal(File.ReadAllBytes(pic), web.DownloadData(src));
        }

        [Fact]
        public void NoteWrittenInTheEditorReadsBackAfterARestartGoesOnInItsWindowAndIsDeleted()
        {
            // Logs in as the ordinary user, so the note belongs to someone other than the
            // administrator.
            stand.LogIn("user", "user123");                                       // an ordinary user, with the folder's rights
            PageNote page = Notes(0);
            // This user sees a single root folder.
            Assert.Equal("我的笔记", F<TreeView>(page, "mtvRoot").Nodes.Cast<TreeNode>().Single().Text);
            const string html = "<p>本周 <b>进展</b></p><p>下周计划</p>";
            string id = Write(page, "周报", html);
            Assert.True(Stand.Until(() => Rows(page).Count == 1));

            // Builds a new page to simulate a restart, which must list the saved note on its own.
            page = Notes(1);                                                      // a restart: the page afresh
            PageNoteChild row = (PageNoteChild)Rows(page)[0];
            Assert.Equal("周报", F<Control>(row, "DbItemName").Text);
            PageNoteItem item = Select(page, 0);
            Assert.Equal("周报", Editor(item).DbItemName.Text);
            Assert.Equal(html, Editor(item).BodyHtml);

            // Typed in the page, then the title clicked: the note's window takes over the text the page hadn't saved.
            Editor(item).BodyHtml = "<p>改过的</p>";
            // A left-button MouseUp on a row's title opens the note in its own FormNote. That
            // window must pick up the text changed in the page but not yet saved.
            Call(row, "DbItemName_MouseUp", F<Control>(row, "DbItemName"), new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            FormNote note = Application.OpenForms.OfType<FormNote>().Single();
            Loaded(note);
            Assert.Equal("<p>改过的</p>", Editor(note).BodyHtml);
            Call(note, "menuStripSave_Click");
            Assert.Equal("<p>改过的</p>", Q("SELECT item_body FROM aop_item WHERE item_id=@id", "id", id).Rows[0][0]);

            // The messages recorded by Stand show the confirmation prompt.
            Call(page, "btnDel_Click");                                            // 删除, confirmed
            Assert.Equal("确定删除选定的笔记？", stand.Messages.Last());
            Assert.Empty(Rows(page));
            // The row is removed from the list, but the database row remains, with item_del set to
            // '1'.
            Assert.Equal("1", Q("SELECT item_del FROM aop_item WHERE item_id=@id", "id", id).Rows[0][0]);
        }

        [Fact]
        public void NewNoteOfATypeIsRefusedEmptyAndSavedInTheFolderPickedWithAReminderAndNewOwners()
        {
            // Adds a subfolder f-B11-2 under f-B11; item_path lists the parent's id and then its
            // own.
            Q("INSERT INTO aop_item (item_id, item_org, item_type, type1_type, item_name, item_parent, item_path, item_no, item_del)"
                + " VALUES ('f-B11-2', '1000', 'type-B11', 'B11', '会议记录', 'f-B11', 'f-B11;f-B11-2', 2, '0')");
            // Logs in again so the cached folder tree includes the row just inserted.
            stand.LogIn();                                                        // the cache with the new folder
            // Opens a new note in folder f-B11 with type type-B12-2.
            FormNote note = new FormNote("f-B11", "", "", "type-B12-2");          // a follow-up note, as a deal's panel makes one
            note.Show(host);
            Loaded(note);
            Assert.Equal("meldanix - 跟进笔记", F<Control>(note, "myLabelTitle").Text);
            // With both title and body empty, the save is refused with a message.
            Call(note, "menuStripSave_Click");
            Assert.Equal("内容与标题不能同时为空！", stand.Messages.Last());

            Editor(note).DbItemName.Text = "与甲公司开会";
            // When the folder picker opens, the handler selects the subfolder by its text and
            // confirms.
            LogInTests.OnShown<FormListGroup>(g =>
            {
                MyTreeView tree = F<MyTreeView>(g, "myTreeNote");
                tree.SelectedNode = Nodes(tree.Nodes).Single(n => n.Text == "会议记录");
                Call(g, "bOk_Click");
            });
            Call(note, "myPanelParent_Click");
            // Opens FormWarm; ticking its box asks for a reminder on this note.
            Call(note, "TsmWarm_Click");
            F<CheckBox>(Application.OpenForms.OfType<FormWarm>().Single(), "cbxWarm").Checked = true;     // 待办
            string id = note.AppID;
            Call(note, "menuStripSave_Click");
            DataRow stored = Q("SELECT * FROM aop_item WHERE item_id=@id", "id", id).Rows[0];
            // The save must keep the title, the subfolder picked, the type passed to the
            // constructor, and item_warn '1'.
            Assert.Equal(new object[] { "与甲公司开会", "f-B11-2", "type-B12-2", "1" },
                new[] { stored["item_name"], stored["item_parent"], stored["item_type"], stored["item_warn"] });

            PageNote page = Notes(1);                                             // 我的笔记 lists the notes of the folders below it
            PageNoteChild row = (PageNoteChild)Rows(page)[0];
            // The row shows its reminder marker.
            Assert.True(F<Control>(row, "DbItemWarnSta").Visible);
            Select(page, 0);
            LogInTests.OnShown<FormListGod>(g =>
            {
                Nodes(F<TreeView>(g, "tvUser").Nodes).OfType<MyTreeNode>().Single(n => n.NodeID == "10000001").Checked = true;
                Call(g, "bOk_Click");
            });
            // Resetting participants to the single user checked makes that user the owner and the
            // only row in aop_itemowns.
            Call(row, "cmsNote_ItemClicked", null, new ToolStripItemClickedEventArgs(F<ToolStripItem>(row, "cmsNoteOwn")));   // 重置参与者
            Assert.Equal("10000001", Q("SELECT item_own FROM aop_item WHERE item_id=@id", "id", id).Rows[0][0]);
            Assert.Equal(new object[] { "10000001" }, Q("SELECT itemowns_user FROM aop_itemowns WHERE itemowns_item=@id", "id", id).Rows.Cast<DataRow>().Select(r => r[0]));
        }

        [Fact]
        public void NoteIsLabelledSharedWithNoticeCommentedAndShowsItsMaker()
        {
            PageNote page = Notes(0);
            string id = Write(page, "客户拜访", "<p>谈价格</p>");
            Assert.True(Stand.Until(() => Rows(page).Count == 1));
            PageNoteItem item = Select(page, 0);

            // Each pop-up opens on MouseEnter; the picker handler registered next is answered when
            // menuOwnAdd_Click opens it.
            Call(item, "TsmShare_MouseEnter");                                    // the pop-ups open on hovering their buttons
            LogInTests.OnShown<FormListGod>(g =>
            {
                Nodes(F<TreeView>(g, "tvUser").Nodes).OfType<MyTreeNode>().Single(n => n.NodeID == "10000001").Checked = true;
                Call(g, "bOk_Click");
            });
            Call(Application.OpenForms.OfType<FormShare>().Single(), "menuOwnAdd_Click");
            Call(item, "TsmLabel_MouseEnter");
            // The label picker ticks the tag by its text and confirms.
            LogInTests.OnShown<CustTabPage>(c =>
            {
                Nodes(F<TreeView>(c, "Treenode_Tagbox").Nodes).Single(n => n.Text == "重要").Checked = true;
                Call(c, "bOk_Click");
            });
            Call(Application.OpenForms.OfType<FormLabel>().Single(), "menuOwnAdd_Click");
            Call(item, "TsmAtt_MouseEnter");
            // FormAttribute shows the note's maker, the administrator who wrote it.
            Assert.Equal("管理员", F<Control>(Application.OpenForms.OfType<FormAttribute>().Single(), "myLabel4").Text);
            F<Control>(item, "tbBlog").Text = "好的";
            // Posting the reply raises the comment counter on the item to 1.
            Call(item, "bBlog_LinkClicked", null, null);                          // 回复
            Assert.Equal("评论(1)", F<Control>(item, "myLabelNote").Text);
            // The dialogs must not disturb the editor's content.
            Assert.Equal("<p>谈价格</p>", Editor(item).BodyHtml);                 // kept through the dialogs
            item.saveWk();

            // Two owner rows are expected: the maker and the user added in the share box.
            Assert.True(Stand.Until(() => Q("SELECT * FROM aop_itemowns WHERE itemowns_item=@id", "id", id).Rows.Count == 2));
            // Sharing sends one message to the added user, referring to the note by notice_id.
            Assert.True(Stand.Until(() => Q("SELECT * FROM aog_message WHERE message_to='10000001' AND notice_id=@id", "id", id).Rows.Count == 1));
            Assert.Equal("tag-B1-1", Q("SELECT itemtag_tag FROM aop_itemtag WHERE itemtag_item=@id", "id", id).Rows[0][0]);
            Assert.Equal("好的", Q("SELECT itemblog_name FROM aop_itemblog WHERE itemblog_item=@id", "id", id).Rows[0][0]);
            // The count is converted to Int64, so the check does not depend on which integer type
            // the column returns.
            Assert.Equal(1L, Convert.ToInt64(Q("SELECT item_blogcount FROM aop_item WHERE item_id=@id", "id", id).Rows[0][0]));

            // A rebuilt page must show the label text and the comment marker on the row.
            PageNoteChild row = (PageNoteChild)Rows(Notes(1))[0];
            Assert.Equal("重要", F<Control>(row, "btnLabel").Text);
            Assert.True(F<Control>(row, "myPictureBoxNotebbs").Visible);
        }

        [Fact]
        public void AReminderSentHalfAnHourAheadKeepsItsTimeWhenItsStateIsChanged()
        {
            PageNote page = Notes(0);
            string id = Write(page, "例会", "<p>九点</p>");
            // Gives the note an active reminder with a set time, written directly so the form
            // loads it.
            Q("UPDATE aop_item SET item_warn='1', item_warn123='3', item_warndate='2027-01-05 08:30:00' WHERE item_id=@id", "id", id);   // 提前30分钟 of 09:00
            FormNote note = new FormNote(id);
            note.Show(host);
            Loaded(note);
            Call(note, "TsmWarm_Click");
            FormWarm warm = Application.OpenForms.OfType<FormWarm>().Single();
            // cbxWarm01_Click is called with cbxWarm02 as the sender, as its click would raise it;
            // this selects the "completed" state.
            Call(warm, "cbxWarm01_Click", F<CheckBox>(warm, "cbxWarm02"), EventArgs.Empty);   // 已完成
            Call(note, "menuStripSave_Click");
            // The state must change to '3' while item_warndate keeps the value written by the
            // UPDATE above.
            Assert.True(Stand.Until(() => "3".Equals(Q("SELECT item_warn FROM aop_item WHERE item_id=@id", "id", id).Rows[0][0])));
            Assert.Equal(new DateTime(2027, 1, 5, 8, 30, 0), Q("SELECT item_warndate FROM aop_item WHERE item_id=@id", "id", id).Rows[0][0]);
        }

        [Fact]
        public void ANoteSharedAndSavedOnThePageIsSavedAgainAfterTheNextEdit()
        {
            PageNote page = Notes(0);
            string id = Write(page, "客户拜访", "<p>谈价格</p>");
            Assert.True(Stand.Until(() => Rows(page).Count == 1));
            PageNoteItem item = Select(page, 0);
            Call(item, "TsmShare_MouseEnter");
            LogInTests.OnShown<FormListGod>(g =>
            {
                Nodes(F<TreeView>(g, "tvUser").Nodes).OfType<MyTreeNode>().Single(n => n.NodeID == "10000001").Checked = true;
                Call(g, "bOk_Click");
            });
            Call(Application.OpenForms.OfType<FormShare>().Single(), "menuOwnAdd_Click");
            // The first save stores the new owner. The wait until bwkSave is idle is needed before
            // the rows are counted.
            item.saveWk();
            Assert.True(Stand.Until(() => !F<BackgroundWorker>(item, "bwkSave").IsBusy));
            Assert.Equal(2, Q("SELECT * FROM aop_itemowns WHERE itemowns_item=@id", "id", id).Rows.Count);

            Editor(item).BodyHtml = "<p>价格谈妥</p>";                             // typed on, then saved again
            // The change is marked as typing would mark it, so the second saveWk has an edit to
            // write.
            Editor(item).Modified = true;
            item.saveWk();
            Assert.True(Stand.Until(() => !F<BackgroundWorker>(item, "bwkSave").IsBusy));
            // Only a second save that actually ran can leave the new body in item_body.
            Assert.Equal("<p>价格谈妥</p>", Q("SELECT item_body FROM aop_item WHERE item_id=@id", "id", id).Rows[0][0]);
        }

        [Fact]
        public void TheParticipantMadeOwnerInTheShareBoxStaysOwnerWhenAnotherIsTakenOut()
        {
            // Adds a member 10000002 to the organisation.
            Q("INSERT INTO aop_item (item_id, item_org, item_type, type1_type, item_name, item_parent, item_no) VALUES ('10000002', '1000', 'type-B32', 'B32', '王五', 'd1000', 3)");
            // Logs in again so the new member appears in the user tree.
            stand.LogIn();                                                        // the cache with the new member
            PageNote page = Notes(0);
            string id = Write(page, "周会", "<p>议程</p>");
            Assert.True(Stand.Until(() => Rows(page).Count == 1));
            PageNoteItem item = Select(page, 0);

            Call(item, "TsmShare_MouseEnter");
            LogInTests.OnShown<FormListGod>(g =>
            {
                // Checks exactly the two members and unchecks every other node.
                foreach (MyTreeNode n in Nodes(F<TreeView>(g, "tvUser").Nodes).OfType<MyTreeNode>()) n.Checked = n.NodeID == "10000001" || n.NodeID == "10000002";
                Call(g, "bOk_Click");
            });
            FormShare share = Application.OpenForms.OfType<FormShare>().Single();
            Call(share, "menuOwnAdd_Click");
            // Finds a participant's link label in the share box by its displayed name.
            Func<string, MyLinkLabel> label = name => F<Control>(share, "mplBody").Controls.OfType<MyLinkLabel>().Single(l => l.Text == name);
            // The context menu's Tag stands for the label that was right-clicked; the next handler
            // acts on the participant it holds.
            F<ContextMenuStrip>(share, "cmsOwn").Tag = label("王五");
            Call(share, "tsmOwn_Click");                                          // 主要参与者
            F<ContextMenuStrip>(share, "cmsOwn").Tag = label("普通用户");
            // The removal runs after the owner change, so it tests that removing a different
            // participant leaves the owner in place.
            Call(share, "cmsOwnDel_Click");                                       // 删除
            item.saveWk();

            // Of the maker and the two added members, one is removed, leaving two owner rows; the
            // member made owner stays in item_own.
            Assert.True(Stand.Until(() => Q("SELECT * FROM aop_itemowns WHERE itemowns_item=@id", "id", id).Rows.Count == 2));
            Assert.Equal("10000002", Q("SELECT item_own FROM aop_item WHERE item_id=@id", "id", id).Rows[0][0]);
        }

        [Fact]
        public void NoteFiledUnderACustomerMailsAndTextsItsContacts()
        {
            // A customer c1 in folder f-B21 with two contacts, inserted in the order the addresses
            // are later expected.
            Q("INSERT INTO aop_item (item_id, item_org, item_type, type1_type, item_name, item_parent, item_del, item_lastdate)"
                + " VALUES ('c1', '1000', 'type-B22', 'B22', '甲公司', 'f-B21', '0', '2020-01-01 00:00:00')");
            Q("INSERT INTO aop_itemman (itemman_org, itemman_id, itemman_item, itemman_name, itemman_mobi, itemman_mail) VALUES"
                + " ('1000', 'm1', 'c1', '王', '13800000001', 'wang@example.com'), ('1000', 'm2', 'c1', '李', '13800000002', 'li@example.com')");
            PageNote page = Notes(0);
            Write(page, "报价", "<p>报价单</p>");
            Assert.True(Stand.Until(() => Rows(page).Count == 1));
            PageNoteChild row = (PageNoteChild)Rows(page)[0];
            Select(page, 0);
            // The customer picker waits for its single row and confirms it.
            LogInTests.OnShown<Soldevex.PendingItems.CustomerListPage>(c =>
            {
                Assert.True(Stand.Until(() => c.dataGridView1.Rows.Count == 1));
                Call(c, "btnSure_Click");
            });
            Call(row, "cmsNote_ItemClicked", null, new ToolStripItemClickedEventArgs(F<ToolStripItem>(row, "cmsNoteBus")));   // 归档到客户
            // Filing the note under the customer shows the customer's name on the row.
            Assert.Equal("甲公司", F<Control>(row, "DbItemRoot").Text);

            string to = null, body = null;
            // The mail form's handler records its To and Subject fields and closes the form.
            LogInTests.OnShown<FormMail>(m => { to = F<Control>(m, "DbMailTo").Text; body = F<Control>(m, "DbMailSubject").Text; m.Close(); });
            Call(row, "cmsNote_ItemClicked", null, new ToolStripItemClickedEventArgs(F<ToolStripItem>(row, "cmsNoteMail")));
            // Both contacts' mail addresses are joined with ';' in insertion order, and the
            // subject is the note's title.
            Assert.Equal("wang@example.com;li@example.com", to);
            Assert.Equal("报价", body);
            LogInTests.OnShown<FormSms>(s => { to = F<Control>(s, "DbItemTo").Text; body = F<Control>(s, "DbItemName").Text; s.Close(); });
            Call(row, "cmsNote_ItemClicked", null, new ToolStripItemClickedEventArgs(F<ToolStripItem>(row, "cmsNoteSms")));
            // The SMS form receives the mobile numbers in the same order, and its text is the note
            // body without markup: "<p>报价单</p>" becomes "报价单".
            Assert.Equal("13800000001;13800000002", to);
            Assert.Equal("报价单", body);
        }
    }
}
