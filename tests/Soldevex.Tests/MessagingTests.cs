/*
 * Runs the messaging client end to end against an in-process server reached through the extern
 * alias. The administrator is logged in locally, and a second server session, "sid-user", lets
 * MsgSrv calls act as the other user. Each test seeds its own rows in the server Store and the
 * local cache, reaches private handlers of the forms through reflection, and polls with
 * Stand.Until because sends, pushes and list loads finish on other threads. The constructor's
 * order matters: log-in, then WinSrv's base directory, then the local database, then the user's
 * session. Dispose closes the message forms before disposing the shared push Client and then the
 * Stand.
 */
extern alias server;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Soldevex.Common;
using Soldevex.Note;
using Soldevex.Win;
using Xunit;
using SrvStore = server::SoldevexServer.Store;

namespace Soldevex.Tests
{
    /// <summary>
    /// Instant messages against the server stand-in, logged in as the administrator while "the user" (10000001) acts through
    /// the stand-in's MsgSrv as their own program would: the conversation list (PageMessageItem), the chat window
    /// (FormMessagePlat) with its row controls, groups (FormUserTree, GroupSet, FormUpdateGroupName), pushed notices
    /// (FormMain's popup FormMessageNotice) and the push connection (Client) across a restart of the server.
    /// </summary>
    [Collection("WinSrv")]
    public class MessagingTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own Stand, directory
        /// and Messages log; the Messages log is printed when a polled assertion fails.
        /// </summary>
        readonly Stand stand = new Stand();

        public MessagingTests()
        {
            // Logging in first fills WinSrv's session values, and the user's session below copies
            // its org from WinSrv.SessionOrg.
            stand.LogIn();
            // Set before InitDatabase runs on the next line, with a trailing separator.
            WinSrv.BaseDirectory = stand.Dir + @"\";
            // Runs the program's private static InitDatabase by reflection. If the type or method
            // could not be found, GetType or GetMethod would return null and the constructor would
            // throw NullReferenceException.
            typeof(FormMessagePlat).Assembly.GetType("Soldevex.Note.Program").GetMethod("InitDatabase", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            // Registers the second user under the fixed sid that UserSends and the notice call
            // pass to MsgSrv, with the administrator's org so both see one organisation. Every
            // write to Sessions in this class is made under a lock on the dictionary.
            lock (server::SoldevexServer.Server.Sessions)
                server::SoldevexServer.Server.Sessions["sid-user"] = new server::SoldevexServer.Session { Sid = "sid-user", UserId = "10000001", Org = WinSrv.SessionOrg, UserName = "普通用户" };
        }

        public void Dispose()
        {
            // ToList takes a snapshot first, because closing a form removes it from
            // Application.OpenForms while that collection would still be enumerated. The plain
            // host forms that tests create are closed by the tests themselves.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f is FormMessagePlat || f is FormMessageNotice || f is FormUserTree || f is FormTask || f is FormMain).ToList()) f.Close();
            // Client.Instance is one connection shared by every test, so it is disposed here
            // before the Stand it talks to.
            Client.Instance.Dispose();
            stand.Dispose();
        }

        /// <summary>The administrator's push connection has registered with the stand-in (an empty frame reaches it).</summary>
        static bool Registered() { return server::SoldevexServer.Push.Send("10000000", "") > 0; }

        /// <summary>
        /// The server's store; Group, the raw inserts and SrvStore.P parameter lists all go through
        /// it.
        /// </summary>
        static SrvStore Store { get { return server::SoldevexServer.Server.Store; } }

        /// <summary>A group chat of the admin and the user on the server; with local, also in the local cache as GroupSet leaves it.</summary>
        static DataRow Group(string id, bool local = true)
        {
            // The server-side group row; its type is the GroupChat value, which separates it from
            // a Dept group such as d1000.
            Store.Exec("INSERT INTO aog_group (group_id, group_name, group_type) VALUES (@id, '销售群', @type)", SrvStore.P("id", id, "type", (int)MsgGroupType.GroupChat));
            // One member row for each user, with members_name set to the user id, because @u fills
            // both columns.
            foreach (string user in new[] { "10000000", "10000001" })
                Store.Exec("INSERT INTO aog_members (members_id, members_user, members_groupid, members_name, members_type) VALUES (@m, @u, @g, @u, 3)",
                    SrvStore.P("m", Guid.NewGuid().ToString(), "u", user, "g", id));
            // With local false, nothing enters the local cache and null is returned, as for a chat
            // that exists only on the server.
            if (!local) return null;
            // The member count of 2 matches the two server member rows inserted above.
            BllProvider.Instance.Aog_groupBLL.Insert(new Aog_groupEx { group_id = id, group_name = "销售群", group_type = (int)MsgGroupType.GroupChat, group_memberscount = 2 });
            // Returns the row as the local store holds it; OpenForm takes this row as the group's
            // data.
            return BllProvider.Instance.Aog_groupBLL.GetDataTable(t => t.group_id == id, t => t.group_id, true).Rows[0];
        }

        /// <summary>The user's program sends to a group through the stand-in's MsgSrv.</summary>
        static void UserSends(string groupId, string text)
        {
            // The payload is serialised to JSON and then gzip-compressed to base64, the form
            // JsonPushMessage takes. Its first argument picks the sender's session.
            server::SoldevexServer.MsgSrv.JsonPushMessage("sid-user", CommonSrv.GZipStringToBase64String(JsonConvert.SerializeObject(
                new { extTxt = "", groupID = groupId, important = 0, msgTxt = text, msgType = (int)MsgType.Text, userID = "" })));
        }

        static object Call(object target, string method, params object[] args)
        {
            // Searches only non-public instance methods, so a public handler is not found. If a
            // name had overloads, GetMethod would throw AmbiguousMatchException, which is why
            // OpenDetail further down is looked up with its parameter types.
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        /// <summary>The conversation list in a window of its own, once its load shows the given number of conversations.</summary>
        DataPanelView ShowList(PageMessageItem page, int rows)
        {
            // The page is placed in a form that is actually shown. Its rows arrive asynchronously,
            // so they are polled for below.
            Form host = new Form();
            host.Controls.Add(page);
            host.Show();
            DataPanelView list = LogInTests.Field<DataPanelView>(page, "dpvMsg");
            // Waits up to 10 s for exactly the given row count; a count that goes past it also
            // fails. Callers close the host afterwards through page.FindForm().
            Assert.True(Stand.Until(() => list.Rows.Count == rows, 10000), string.Join("\n", stand.Messages));
            return list;
        }

        [Fact]
        public void TheConversationListShowsWhatCameWithUnreadCountsFindsByNameAndDeletes()
        {
            // Server only, so the list has to fetch the conversation rather than find it in the
            // local cache.
            Group("g-list", false);
            UserSends("g-list", "第一条");
            System.Threading.Thread.Sleep(1000);   // the list takes the latest by its time, to the second
            // The second message becomes the conversation's last message, and both messages count
            // as unread.
            UserSends("g-list", "明天开会");

            PageMessageItem page = new PageMessageItem { Dock = DockStyle.Fill };
            // Two rows: the department's conversation plus g-list.
            DataPanelView list = ShowList(page, 2);
            // the department's conversation stays first, then what came (JsonMsgDataGet), kept locally
            Assert.Equal("d1000", list.Rows[0].Key);
            DataRow row = list.Rows[1].DataRow;
            Assert.Equal("g-list", list.Rows[1].Key);
            // Both messages from the user are unread, so the count is 2.
            Assert.Equal("2", row["group_unreadcount"].ToString());
            Assert.Equal("明天开会", row["group_lastmessage"]);
            // Both fetched messages were stored in the local cache while the list loaded.
            Assert.Equal(2, BllProvider.Instance.Aog_messageBLL.GetCount(t => t.message_groupid == "g-list"));

            // The focus handler runs before the text is typed, in the same order a user would
            // cause.
            LogInTests.Click(page, "txtSearch_GotFocus");
            LogInTests.Field<TextBox>(page, "txtSearch").Text = "销售";
            // Part of the group name is enough to match; only g-list matches it.
            Assert.Equal(new[] { "g-list" }, LogInTests.Field<DataPanelView>(page, "dpvSearch").Rows.Select(r => r.Key));
            Call(page, "picSearch_MouseClick", null, null);

            // Selecting the row and putting the group id in the menu item's Tag mirrors a
            // right-click on that conversation; the delete handler reads the id it acts on.
            list.SetRowSelected(1);
            ToolStripMenuItem delete = LogInTests.Field<ToolStripMenuItem>(page, "tsmDel");
            delete.Tag = "g-list";
            Call(page, "cmsOperator_ItemClicked", null, new ToolStripItemClickedEventArgs(delete));
            // Deletion finishes asynchronously, so the removal from the list is polled for.
            Assert.True(Stand.Until(() => list.Rows.All(r => r.Key != "g-list")));
            // The group row is also gone from the local cache.
            Assert.Equal(0, BllProvider.Instance.Aog_groupBLL.GetCount(t => t.group_id == "g-list"));

            // the department's conversation opens (GroupSet makes it, with the department as its member)
            Call(page, "dpvMsg_ItemMouseDoubleClick", list.Rows[0], new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
            // FormMessagePlat.Instance() hands back the one shared chat window, with d1000
            // selected in its conversation list.
            Assert.True(FormMessagePlat.Instance().GroupDiaList.Single(r => r.Key == "d1000").IsSelected, string.Join("\n", stand.Messages));
            // Read from the server's tables: the department's own id is its only member here.
            Assert.Equal("d1000", Members("d1000").Rows[0]["members_user"]);
            page.FindForm().Close();
        }

        [Fact]
        public void TextAndEmojiGoOutAsOneTextWithTheEmojiCodeAndAFailedSendIsSentAgain()
        {
            // The shared chat window; each test opens the conversation it needs in it.
            FormMessagePlat plat = FormMessagePlat.Instance();
            // Opens with the local row that Group returns.
            plat.OpenForm("g-out", Group("g-out"), false);
            Assert.True(plat.GroupDiaList.Single(t => t.Key == "g-out").IsSelected);

            // the server does not know the session for a moment: the send fails
            server::SoldevexServer.Session session = server::SoldevexServer.Server.SessionOf(WinSrv.SessionID);
            // With the administrator's session missing on the server, the send fails.
            lock (server::SoldevexServer.Server.Sessions) server::SoldevexServer.Server.Sessions.Remove(WinSrv.SessionID);

            ChatRichTextBox input = LogInTests.Field<ChatRichTextBox>(plat, "rtbInput");
            input.AppendText("你好 ");
            // The emoji is inserted as an image carrying its picture name and its combined Unicode
            // form, as the emoji picker does.
            string pic = EmojiHelper.GetEmojiPicName("U+1F604", true);
            input.InsertImageUseGifBox(EmojiHelper.GetEmojiPic(pic), pic, EmojiHelper.CombinationUnicode("U+1F604"));
            LogInTests.Click(plat, "btnSend_Click");
            // The input is cleared at once, even though this send will fail.
            Assert.Equal("", input.Text);

            IMPanelView panel = LogInTests.Field<IMPanelView>(plat, "impMsg");
            // The outgoing message is the last row of the panel.
            IMPanelRow row = (IMPanelRow)panel.Rows.Last();
            Assert.True(Stand.Until(() => row.MsgStatus == IMPanelRow.EMsgStatus.SendFailed, 10000), row.MsgStatus.ToString());

            // sent again from the row's status icon
            lock (server::SoldevexServer.Server.Sessions) server::SoldevexServer.Server.Sessions[WinSrv.SessionID] = session;
            // All walks the nested controls to find the control that draws the failed row.
            IMPanelRowControl control = All<IMPanelRowControl>(panel).First(c => c.DataPanelRow == row);
            // A click on the status icon of a failed row sends that message again.
            Call(control, "PicStatus_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Assert.True(Stand.Until(() => row.MsgStatus == IMPanelRow.EMsgStatus.Send, 10000), row.MsgStatus + " " + string.Join("\n", stand.Messages));
            DataTable sent = Stand.Q("SELECT message_body, message_type FROM aog_message WHERE message_groupid='g-out'");
            // Exactly one server row, so the failed attempt stored nothing. Text and emoji were
            // joined into one body, with the emoji written as its code in brackets: "你好 " plus
            // U+1F604 gives "你好 [U+1F604]".
            Assert.Equal("你好 [U+1F604]", sent.Rows.Cast<DataRow>().Single()["message_body"]);
            // Stored as a Text message, not as a picture.
            Assert.Equal(((int)MsgType.Text).ToString(), sent.Rows[0]["message_type"].ToString());
            // kept locally, so the conversation shows it when opened again
            Assert.Equal(1, BllProvider.Instance.Aog_messageBLL.GetCount(t => t.message_groupid == "g-out"));
        }

        [Fact]
        public void WhatIsSentShowsInTheSendersListAlsoInAChatRemovedFromIt()
        {
            Group("g-sent", false);   // on the server only, as after 删除聊天
            PageMessageItem page = new PageMessageItem { Dock = DockStyle.Fill };
            // Only the department's conversation at first, because g-sent is not cached locally.
            DataPanelView list = ShowList(page, 1);

            // the chat window has the server's row of the group (as FormUserTree hands it)
            DataRow row = JSONHelper.JSONToDataTable(JArray.Parse(WinSrv.JsonGroupSet("queryGroup", JSONHelper.Serialize(new { groupId = "g-sent" }))), "aog_group").Rows[0];
            FormMessagePlat plat = FormMessagePlat.Instance();
            plat.OpenForm("g-sent", row, false);
            LogInTests.Field<ChatRichTextBox>(plat, "rtbInput").AppendText("报价单发你了");
            LogInTests.Click(plat, "btnSend_Click");
            IMPanelRow sent = (IMPanelRow)LogInTests.Field<IMPanelView>(plat, "impMsg").Rows.Last();
            Assert.True(Stand.Until(() => sent.MsgStatus == IMPanelRow.EMsgStatus.Send, 10000), sent.MsgStatus + " " + string.Join("\n", stand.Messages));
            // The conversation comes back into the list with the sent text as its last message.
            Assert.True(Stand.Until(() => list.Rows.Any(r => r.Key == "g-sent" && r.DataRow["group_lastmessage"].ToString() == "报价单发你了")));
            page.FindForm().Close();
        }

        [Fact]
        public void OpeningTheOrganisationsGroupClearsItsUnreadCount()
        {
            // two messages came while it was closed
            BllProvider.Instance.Aog_groupBLL.Insert(new Aog_groupEx { group_id = "d1000", group_name = "示例公司", group_type = (int)MsgGroupType.Dept,
                group_lastmessageId = "m-2", group_lastmessage = "周会改到三点", group_unreadcount = 2 });
            PageMessageItem page = new PageMessageItem { Dock = DockStyle.Fill };
            // The only row is this group, showing the count of 2.
            DataPanelView list = ShowList(page, 1);
            Assert.Equal("2", list.Rows[0].DataRow["group_unreadcount"].ToString());

            // GroupSet opens it with the server's row of the group, which carries no count
            Call(page, "dpvMsg_ItemMouseDoubleClick", list.Rows[0], new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
            // The count is reset in the local store as well as in the shown row below.
            Assert.Equal(0, BllProvider.Instance.Aog_groupBLL.GetModel(t => t.group_id == "d1000").group_unreadcount);
            Assert.Equal("0", list.Rows[0].DataRow["group_unreadcount"].ToString());
            page.FindForm().Close();
        }

        /// <summary>
        /// Depth first: each control comes before its own children. The cast goes through object
        /// because T is unconstrained and Control cannot be cast to it directly.
        /// </summary>
        static IEnumerable<T> All<T>(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is T) yield return (T)(object)c;
                foreach (T t in All<T>(c)) yield return t;
            }
        }

        [Fact]
        public void APictureAndAFileAreUploadedAndTheOtherSideCanFetchThem()
        {
            FormMessagePlat plat = FormMessagePlat.Instance();
            plat.OpenForm("g-file", Group("g-file"), false);
            // Both files are written into the Stand's directory, which the Stand owns.
            string photo = Path.Combine(stand.Dir, "photo.png"), doc = Path.Combine(stand.Dir, "plan.txt");
            // A blank 40 by 30 image, whose size is compared after the round trip.
            new Bitmap(40, 30).Save(photo, ImageFormat.Png);
            File.WriteAllText(doc, "计划");
            ChatRichTextBox input = LogInTests.Field<ChatRichTextBox>(plat, "rtbInput");
            // Each inserted file becomes its own message, so two rows are expected on the server.
            input.InsertFile(photo);
            input.InsertFile(doc);
            LogInTests.Click(plat, "btnSend_Click");

            DataTable sent = null;
            // Waits up to 15 s until both rows exist; the assignment inside the lambda keeps the
            // last query for the checks that follow.
            Assert.True(Stand.Until(() => (sent = Stand.Q("SELECT * FROM aog_message WHERE message_groupid='g-file' ORDER BY message_stamp")).Rows.Count == 2, 15000),
                string.Join("\n", stand.Messages));
            // The Select filter is built from the enum's integer value, for example
            // message_type='n' for Pic.
            DataRow picture = sent.Select("message_type='" + (int)MsgType.Pic + "'").Single();
            // A file message's body is JSON that carries fileName and filePath.
            JObject file = JObject.Parse(sent.Select("message_type='" + (int)MsgType.文件 + "'").Single()["message_body"].ToString());
            Assert.Equal("plan.txt", file["fileName"]);

            // the receiving rows: the picture from its message_ext (IMPanelPictureControl), the file from its filePath (IMPanelFileControl)
            string local;
            // The picture is fetched by its message_ext and cached to the path in local; its size
            // must still be 40 by 30.
            Assert.Equal(new Size(40, 30), WinSrv.ItemCacheMsgPhoto(picture["message_ext"].ToString(), out local).Size);
            // filePath is relative, with "~" standing for the upload site, and the downloaded
            // UTF-8 text must equal what was written.
            Assert.Equal("计划", new WebClient { Encoding = System.Text.Encoding.UTF8 }.DownloadString(file["filePath"].ToString().Replace("~", WinSrv.MsgFileUploadSite)));
        }

        [Fact]
        public void OlderMessagesLoadOnDemand()
        {
            DataRow group = Group("g-more");
            // 25 local messages ten minutes apart, so the order by time is m1 oldest to m25
            // newest.
            for (int i = 1; i <= 25; i++)
                BllProvider.Instance.Aog_messageBLL.Insert(new Aog_message { message_id = "m" + i, message_groupid = "g-more", message_from = "10000001", message_body = "消息 " + i,
                    message_type = "1", message_firstdate = new DateTime(2024, 1, 1).AddMinutes(i * 10).ToString("yyyy-MM-dd HH:mm:ss") });
            FormMessagePlat plat = FormMessagePlat.Instance();
            plat.OpenForm("g-more", group, false);
            IMPanelView panel = LogInTests.Field<IMPanelView>(plat, "impMsg");
            // 21 rows: one load-more row plus the 20 newest messages, 6 to 25, since 25 − 20 + 1 =
            // 6.
            Assert.Equal(21, panel.Rows.Count);
            Assert.Equal(DataPanelRowType.加载更多, panel.Rows[0].RowType);
            Assert.Equal("消息 6", panel.Rows[1].DataRow["message_body"]);

            // Runs the load-more row's handler as a click would.
            Call(panel, "childItem_LoadMore", null, EventArgs.Empty);
            // Exactly 25 bodies from 1 to 25, oldest first, so the load-more row is gone and
            // nothing appears twice.
            Assert.Equal(Enumerable.Range(1, 25).Select(i => "消息 " + i), panel.Rows.Select(r => r.DataRow["message_body"].ToString()));
        }

        /// <summary>Clicks a node of FormUserTree's organisation tree as the mouse would.</summary>
        static void ClickNode(FormUserTree tree, TreeNode node)
        {
            // A single left click on the node, passed to the tree's private handler.
            Call(tree, "treeView1_NodeMouseClick", null, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0));
        }

        static string IdOf(TreeNode node)
        {
            // The node's Tag type is read through reflection and its Id property taken; a node
            // without a Tag would throw.
            return (string)node.Tag.GetType().GetProperty("Id").GetValue(node.Tag);
        }

        /// <summary>In the colleague picker: opens the department and ticks the colleagues.</summary>
        static void Pick(FormUserTree tree, params string[] users)
        {
            // The department d1000 is looked for among the children of the tree's first root node.
            TreeNode dept = LogInTests.Field<TreeView>(tree, "treeView1").Nodes[0].Nodes.Cast<TreeNode>().Single(n => IdOf(n) == "d1000");
            // The department is clicked before its colleagues are looked up among its child nodes.
            ClickNode(tree, dept);
            foreach (string user in users) ClickNode(tree, dept.Nodes.Cast<TreeNode>().Single(n => IdOf(n) == user));
            // Confirming the picker makes or opens the chat in the shared chat window.
            Call(tree, "btnSure_Click", null, EventArgs.Empty);
        }

        static DataTable Members(string groupId)
        {
            // Ordered by user id, so tests can compare exact sequences of members.
            return Stand.Q("SELECT members_id, members_user FROM aog_members WHERE members_groupid=@g ORDER BY members_user", "g", groupId);
        }

        [Fact]
        public void AGroupIsMadeFromChosenColleaguesRenamedAndItsMembersChanged()
        {
            // A third colleague under department d1000, available in the picker.
            Store.Exec("INSERT INTO aop_item (item_id, item_org, item_type, type1_type, item_name, item_parent, item_no) VALUES ('10000002', '1000', 'type-B32', 'B32', '王五', 'd1000', 3)", null);
            FormUserTree tree = new FormUserTree();
            tree.Show();
            // Picking two colleagues makes a group chat; the administrator joins as its third
            // member.
            Pick(tree, "10000001", "10000002");
            FormMessagePlat plat = FormMessagePlat.Instance();
            // The new group is the selected conversation, which gives the server-generated id.
            string groupId = plat.GroupDiaList.Single(r => r.IsSelected).Key;
            Assert.Equal(new[] { "10000000", "10000001", "10000002" }, Members(groupId).Rows.Cast<DataRow>().Select(r => r["members_user"].ToString()));
            // The group's name is made from the picked colleagues' names, joined with a space.
            Assert.Equal("普通用户 王五", Stand.Q("SELECT group_name FROM aog_group WHERE group_id=@g", "g", groupId).Rows[0][0]);

            // renamed (PageMessageItem's menu on the conversation)
            FormUpdateGroupName rename = new FormUpdateGroupName(plat.GroupDiaList.Single(r => r.Key == groupId));
            LogInTests.Field<TextBox>(rename, "txtGroupName").Text = "项目组";
            LogInTests.Click(rename, "btnSure_Click");
            // The new name is written both on the server and in the local cache.
            Assert.Equal("项目组", Stand.Q("SELECT group_name FROM aog_group WHERE group_id=@g", "g", groupId).Rows[0][0]);
            Assert.Equal("项目组", BllProvider.Instance.Aog_groupBLL.GetModel(t => t.group_id == groupId).group_name);

            // the chat window's members: 王五 removed, then added again through the colleague picker
            Call(plat, "memberButton_ClickItem", null, 2);
            // Member buttons with BtnType 0 carry the member's server row in Tag; the button for
            // 10000002 is found by that row.
            MsgUserButton wang = All<MsgUserButton>(plat).Single(b => b.BtnType == 0 && ((DataRow)b.Tag)["members_user"].ToString() == "10000002");
            // The button itself is passed as the sender, which the close handler acts on.
            Call(plat, "memberButton_Close", wang, EventArgs.Empty);
            // Both results are polled: two members left on the server and the button disposed.
            Assert.True(Stand.Until(() => Members(groupId).Rows.Count == 2 && wang.IsDisposed), string.Join("\n", stand.Messages));
            // Registered before the click, because the picker that the next call opens must be
            // answered from its Shown event.
            LogInTests.OnShown<FormUserTree>(f => Pick(f, "10000002"));
            Call(plat, "memberButton_ClickItem", null, 1);
            // The member is added back, giving three members again.
            Assert.True(Stand.Until(() => Members(groupId).Rows.Count == 3), string.Join("\n", stand.Messages));
            Assert.Contains(All<MsgUserButton>(plat), b => b.BtnType == 0 && ((DataRow)b.Tag)["members_user"].ToString() == "10000002");

            // "讨论" on a customer (its detail panel) opens the customer's group, with its owner
            Store.Exec("INSERT INTO aop_item (item_id, item_org, item_type, type1_type, item_name, item_parent, item_own) VALUES"
                + " ('cust-1', '1000', 'type-B22', 'B22', '星辰科技', 'f-B21', '10000001')", null);
            // The detail panel for the customer inserted just above, whose owner is the user.
            MyTableUserControl detail = new MyTableUserControl("cust-1") { Dock = DockStyle.Fill };
            Form host = new Form();
            host.Controls.Add(detail);
            host.Show();
            // The customer's id is used as the group id, so the group is looked up by cust-1.
            Call(detail, "lblDcs_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Assert.True(plat.GroupDiaList.Single(r => r.Key == "cust-1").IsSelected, string.Join("\n", stand.Messages));
            // The group's members are the administrator and the customer's owner.
            Assert.Equal(new[] { "10000000", "10000001" }, Members("cust-1").Rows.Cast<DataRow>().Select(r => r["members_user"].ToString()));
            host.Close();
        }

        [Fact]
        public void ANewChatWithOneColleagueShowsInTheConversationList()
        {
            PageMessageItem page = new PageMessageItem { Dock = DockStyle.Fill };
            // Only the department's conversation before the chat is made.
            DataPanelView list = ShowList(page, 1);
            FormUserTree tree = new FormUserTree();
            tree.Show();
            Pick(tree, "10000001");
            string groupId = FormMessagePlat.Instance().GroupDiaList.Single(r => r.IsSelected).Key;
            // The new one-to-one chat shows in the list that was already open.
            Assert.Contains(list.Rows, r => r.Key == groupId);
            page.FindForm().Close();
        }

        [Fact]
        public void ATaskAssignedToTheAdministratorPopsUpAndOpensWhenClicked()
        {
            // A task owned by the administrator, with a warning set on it.
            Store.Exec("INSERT INTO aop_item (item_id, item_org, item_type, type1_type, item_name, item_own, item_warn, item_warndate) VALUES"
                + " ('todo-1', '1000', 'type-B12', 'B12', '写周报', '10000000', '1', '2024-01-01 09:00:00')", null);
            // as after log-in: the push channel first, then the main window
            Client.Instance.BeginConnect();
            FormMain main = new FormMain();
            main.Show();
            // Waits until the administrator's push connection answers on the server.
            Assert.True(Stand.Until(Registered, 10000));

            // the user's program assigns the task (PageProject.Handle: Item_Assignee)
            server::SoldevexServer.MsgSrv.JsonPushNotice("sid-user", CommonSrv.GZipStringToBase64String(JsonConvert.SerializeObject(new { itemID = "todo-1",
                msgTxt = JsonConvert.SerializeObject(new { Subject = "写周报", MessageText = "普通用户指派给您一条任务" }), extTxt = "", msgType = (int)MsgType.Item_Assignee, userID = "10000000" })));
            FormMessageNotice popup = null;
            // The popup appears asynchronously once the push arrives.
            Assert.True(Stand.Until(() => (popup = Application.OpenForms.OfType<FormMessageNotice>().FirstOrDefault()) != null, 10000), string.Join("\n", stand.Messages));
            Assert.Contains(All<Label>(popup), l => l.Text == "普通用户指派给您一条任务");

            // Looked up with its parameter types rather than through Call, so the (object,
            // MouseEventArgs) overload is the one chosen.
            popup.GetType().GetMethod("OpenDetail", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(object), typeof(MouseEventArgs) }, null)
                .Invoke(popup, new object[] { null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
            // Opening the detail closes the popup.
            Assert.True(popup.IsDisposed);
            Assert.Equal("todo-1", Application.OpenForms.OfType<FormTask>().Single().AppID);
            // The notice was stored as a message keyed by notice_id, and opening it marked that
            // message as read.
            string messageId = Stand.Q("SELECT message_id FROM aog_message WHERE notice_id='todo-1'").Rows[0][0].ToString();
            Assert.Equal(1, BllProvider.Instance.Aog_ReadMessageBLL.GetCount(t => t.message_id == messageId));
        }

        [Fact]
        public void MarkingReadPastTwoThousandMarksDropsOnlyThoseOlderThanAMonth()
        {
            Aog_ReadMessageBll reads = BllProvider.Instance.Aog_ReadMessageBLL;
            // A recursive CTE inserts 2000 read marks, old1 to old2000, all with the same old
            // timestamp.
            reads.ExecuteNonQuery("WITH RECURSIVE n(i) AS (SELECT 1 UNION ALL SELECT i + 1 FROM n WHERE i < 2000)"
                + " INSERT INTO Aog_ReadMessage (message_id, timestamp) SELECT 'old' || i, '2024-01-01 09:00:00.000' FROM n");
            // These two marks take the total past 2000.
            reads.Insert("m-read1");
            reads.Insert("m-read2");
            // Of old1, m-read1 and m-read2, only the two new marks remain. The result is sorted
            // because GetList's order is not relied on.
            Assert.Equal(new[] { "m-read1", "m-read2" }, reads.GetList("old1,m-read1,m-read2").Rows.Cast<DataRow>().Select(r => r["message_id"].ToString()).OrderBy(id => id));
        }

        /// <summary>
        /// Runs act with the log-in kept in the settings as FormLogIn keeps it (admin), which the client's re-login reads;
        /// the settings are put back afterwards.
        /// </summary>
        static void WithKeptLogIn(Action act)
        {
            // The program's Settings type is reached by reflection, and its static Default
            // instance is used.
            System.Configuration.ApplicationSettingsBase settings = (System.Configuration.ApplicationSettingsBase)typeof(FormLogIn).Assembly
                .GetType("Soldevex.Note.Properties.Settings").GetProperty("Default", BindingFlags.Public | BindingFlags.Static).GetValue(null);
            // The earlier values are kept so they can be put back in the finally block.
            object user = settings["OQUser"], pwd = settings["OQOldPwd"];
            settings["OQUser"] = "admin";
            settings["OQOldPwd"] = "admin123";
            try
            {
                act();
            }
            finally
            {
                settings["OQUser"] = user;
                settings["OQOldPwd"] = pwd;
                // Saved after the values are put back, so the stored settings end up as they were
                // before act ran.
                settings.Save();
            }
        }

        /// <summary>Stops the stand-in until the client finds the connection gone, then starts it again on its ports with the user's session.</summary>
        void RestartServer()
        {
            // The ports are kept so the restarted server listens where the client connects again.
            int http = server::SoldevexServer.Server.HttpPort, push = server::SoldevexServer.Server.PushPort;
            server::SoldevexServer.Server.Stop();
            // A condition that is never true makes Until wait its full timeout, used here as a
            // pause.
            Stand.Until(() => false, 1500);   // the client finds the connection gone
            server::SoldevexServer.Server.Start(http, push, stand.Dir);
            // The user's session is added again as in the constructor; the administrator's is not,
            // so the client has to log in again with the kept settings.
            lock (server::SoldevexServer.Server.Sessions)
                server::SoldevexServer.Server.Sessions["sid-user"] = new server::SoldevexServer.Session { Sid = "sid-user", UserId = "10000001", Org = WinSrv.SessionOrg, UserName = "普通用户" };
        }

        [Fact]
        public void WhenTheServerIsBackTheClientLogsInAgainReconnectsAndFetchesWhatItMissed()
        {
            WithKeptLogIn(() =>
            {
                bool back = false;
                // ReConnected reports a state, and the test waits for it to be true.
                Client.Instance.ReConnected += state => back = state;
                Client.Instance.BeginConnect();
                Group("a-back", false);                                          // its id before the department's: the catch-up brings it first
                // the department's group as GroupSet makes it, with the department as its member
                Store.Exec("INSERT INTO aog_group (group_id, group_name, group_type) VALUES ('d1000', '示例公司', @type);"
                    + " INSERT INTO aog_members (members_id, members_user, members_groupid, members_type) VALUES ('m-d', 'd1000', 'd1000', 3)", SrvStore.P("type", (int)MsgGroupType.Dept));
                // One row: only the department's conversation, because a-back has no messages yet.
                DataPanelView list = ShowList(new PageMessageItem { Dock = DockStyle.Fill }, 1);
                Stand.Until(() => false, 1000);
                UserSends("a-back", "在吗");                                   // listed below the department's, and open in the chat window
                Assert.True(Stand.Until(() => list.Rows.Count == 2));
                FormMessagePlat plat = FormMessagePlat.Instance();
                // Row 1 is a-back, below the department's conversation.
                plat.OpenForm("a-back", list.Rows[1].DataRow, false);

                RestartServer();
                // Both messages are sent while the client has not yet reconnected, so they can
                // only arrive through the catch-up.
                UserSends("a-back", "你不在时的消息");
                UserSends("d1000", "部门通知");

                // Up to 20 s for the reconnect and for both a-back messages to be stored locally.
                Assert.True(Stand.Until(() => back && BllProvider.Instance.Aog_messageBLL.GetCount(t => t.message_groupid == "a-back") == 2, 20000), string.Join("\n", stand.Messages));
                Assert.True(Client.Instance.IsOnline);
                // the department's group stays first; the open chat shows what the catch-up brought and stays read
                Assert.True(Stand.Until(() => LogInTests.Field<IMPanelView>(plat, "impMsg").Rows.Any(r => Equals(r.DataRow["message_body"], "你不在时的消息"))));
                // The department's conversation is still first, and a-back follows it.
                Assert.Equal(new[] { "d1000", "a-back" }, list.Rows.Select(r => r.Key));
                // The catch-up does not raise the unread count of the open chat.
                Assert.Equal(0, BllProvider.Instance.Aog_groupBLL.GetModel(t => t.group_id == "a-back").group_unreadcount);
                list.FindForm().Close();
            });
        }

        [Fact]
        public void WhenTheCatchUpAfterTheServerIsBackFailsTheMessagesPushedLaterStillArrive()
        {
            WithKeptLogIn(() =>
            {
                bool back = false;
                Client.Instance.ReConnected += state => back = state;
                Client.Instance.BeginConnect();
                // This group exists both on the server and in the local cache.
                Group("g-later");
                Stand.Until(() => false, 1000);
                // the local store refuses what the catch-up brings
                BllProvider.Instance.Aog_messageBLL.ExecuteNonQuery("CREATE TRIGGER refuse BEFORE INSERT ON Aog_message WHEN NEW.message_body='你不在时的消息'"
                    + " BEGIN SELECT RAISE(ABORT, '磁盘已满'); END");

                RestartServer();
                UserSends("g-later", "你不在时的消息");
                // Up to 20 s for the client to report that it is back.
                Assert.True(Stand.Until(() => back, 20000), string.Join("\n", stand.Messages));
                Stand.Until(() => false, 1000);   // the catch-up has failed

                UserSends("g-later", "回来以后的消息");
                // A message pushed after the failed catch-up is still stored.
                Assert.True(Stand.Until(() => BllProvider.Instance.Aog_messageBLL.GetCount(t => t.message_body == "回来以后的消息") == 1, 10000));
            });
        }

        [Fact]
        public void AMessageFromAnotherMemberArrivesOverThePushChannelIntoTheOpenConversation()
        {
            // as after log-in: the push channel first, here while the stand-in's push port doesn't answer, then the chat window
            int port = server::SoldevexServer.Server.PushPort;
            server::SoldevexServer.Push.Stop();
            Client.Instance.BeginConnect();
            server::SoldevexServer.Push.Start(port);
            FormMessagePlat plat = FormMessagePlat.Instance();
            plat.OpenForm("g-in", Group("g-in"), false);
            Assert.True(Stand.Until(Registered, 60000));   // at the latest on the heartbeat's next round (50 s)

            // first a message of a conversation the server no longer has: it fails to process, and the channel stays open
            server::SoldevexServer.MsgSrv.JsonPushMessage("sid-user", CommonSrv.GZipStringToBase64String(JsonConvert.SerializeObject(
                new { extTxt = "", groupID = "g-gone", important = 0, msgTxt = "旧群的消息", msgType = (int)MsgType.Text, userID = "10000000" })));
            // A pause so the failing message is handled before the next one.
            Stand.Until(() => false, 1000);
            UserSends("g-in", "明天见 [U+1F60A]");
            IMPanelView panel = LogInTests.Field<IMPanelView>(plat, "impMsg");
            // Only g-in's message appears in the open conversation.
            Assert.True(Stand.Until(() => panel.Rows.Count == 1, 10000), string.Join("\n", stand.Messages));
            Assert.Equal("明天见 [U+1F60A]", panel.Rows[0].DataRow["message_body"]);
            Assert.Equal(1, BllProvider.Instance.Aog_messageBLL.GetCount(t => t.message_groupid == "g-in"));
            Assert.Equal(0, BllProvider.Instance.Aog_messageBLL.GetCount(t => t.message_groupid == "g-gone"));

            // long messages arrive whole, also the one whose character the end of a read cuts in two
            for (int i = 0; i < 3; i++)
            {
                // For i = 0, 1 and 2, the 0 to 2 leading one-byte 'a's move the multi-byte '长'
                // characters one byte each time against the read boundaries.
                string text = new string('a', i) + new string('长', 2000);
                UserSends("g-in", text);
                Assert.True(Stand.Until(() => BllProvider.Instance.Aog_messageBLL.GetCount(t => t.message_body == text) == 1, 10000), string.Join("\n", stand.Messages));
            }
            // so does a message that comes in two pieces
            DataTable row = Stand.Q("SELECT *, 1 AS message_unread FROM aog_message WHERE message_body='明天见 [U+1F60A]'");
            // A new id, so the second arrival is counted apart from the first.
            row.Rows[0]["message_id"] = "m-cut";
            // The frame is built directly in the shape the push channel carries: type, subtype,
            // body and master flag.
            string frame = new JObject { ["messageType"] = (int)MsgType.Text, ["messageSubType"] = 0, ["messageBody"] = JsonConvert.SerializeObject(row),
                ["messageIsMaster"] = "true" }.ToString(Formatting.None);
            // The first 100 characters, then a pause, then the rest, so the client receives the
            // frame in two parts.
            server::SoldevexServer.Push.Send("10000000", frame.Substring(0, 100));
            Stand.Until(() => false, 500);
            server::SoldevexServer.Push.Send("10000000", frame.Substring(100));
            // The message is stored once the two parts have been put back together.
            Assert.True(Stand.Until(() => BllProvider.Instance.Aog_messageBLL.GetCount(t => t.message_id == "m-cut") == 1, 10000), string.Join("\n", stand.Messages));
        }
    }
}
