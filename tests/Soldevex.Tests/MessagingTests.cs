extern alias server;
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using Soldevex.Common;
using Soldevex.Note;
using Soldevex.Win;
using Xunit;
using SrvStore = server::SoldevexServer.Store;

namespace Soldevex.Tests
{
    /// <summary>
    /// Chat: the chat window (FormMessagePlat) sends what is typed through the row controls' push, emoji as their codes,
    /// and shows what the push channel brings for the open conversation.
    /// </summary>
    [Collection("WinSrv")]
    public class MessagingTests : IDisposable
    {
        readonly Stand stand = new Stand();

        public MessagingTests()
        {
            stand.LogIn();
            WinSrv.BaseDirectory = stand.Dir + @"\";
            typeof(FormMessagePlat).Assembly.GetType("Soldevex.Note.Program").GetMethod("InitDatabase", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        }

        public void Dispose()
        {
            if (!FormMessagePlat.IsNull) FormMessagePlat.Instance().Close();
            Client.Instance.Dispose();
            stand.Dispose();
        }

        /// <summary>A group of the admin and the user, on the server and in the local cache as GroupSet leaves it.</summary>
        static DataRow Group(string id)
        {
            server::SoldevexServer.Server.Store.Exec("INSERT INTO aog_group (group_id, group_name, group_type) VALUES (@id, '销售群', @type)",
                SrvStore.P("id", id, "type", (int)MsgGroupType.GroupChat));
            foreach (string user in new[] { "10000000", "10000001" })
                server::SoldevexServer.Server.Store.Exec("INSERT INTO aog_members (members_id, members_user, members_groupid, members_type) VALUES (@m, @u, @g, 3)",
                    SrvStore.P("m", Guid.NewGuid().ToString(), "u", user, "g", id));
            BllProvider.Instance.Aog_groupBLL.Insert(new Aog_groupEx { group_id = id, group_name = "销售群", group_type = (int)MsgGroupType.GroupChat, group_memberscount = 2 });
            return BllProvider.Instance.Aog_groupBLL.GetDataTable(t => t.group_id == id, t => t.group_id, true).Rows[0];
        }

        [Fact]
        public void TextAndEmojiTypedInTheChatWindowGoOutAsOneTextWithTheEmojiCode()
        {
            FormMessagePlat plat = FormMessagePlat.Instance();
            plat.OpenForm("g-out", Group("g-out"), false);
            Assert.True(plat.GroupDiaList.Single(t => t.Key == "g-out").IsSelected);

            ChatRichTextBox input = LogInTests.Field<ChatRichTextBox>(plat, "rtbInput");
            input.AppendText("你好 ");
            string pic = EmojiHelper.GetEmojiPicName("U+1F604", true);
            input.InsertImageUseGifBox(EmojiHelper.GetEmojiPic(pic), pic, EmojiHelper.CombinationUnicode("U+1F604"));
            LogInTests.Click(plat, "btnSend_Click");

            IMPanelRow row = (IMPanelRow)LogInTests.Field<IMPanelView>(plat, "impMsg").Rows.Last();
            Assert.True(Stand.Until(() => row.MsgStatus == IMPanelRow.EMsgStatus.Send, 10000), row.MsgStatus + " " + string.Join("\n", stand.Messages));
            DataTable sent = server::SoldevexServer.Server.Store.Query("SELECT message_body, message_type FROM aog_message WHERE message_groupid='g-out'", SrvStore.P());
            Assert.Equal("你好 [U+1F604]", sent.Rows[0]["message_body"]);
            Assert.Equal(((int)MsgType.Text).ToString(), sent.Rows[0]["message_type"].ToString());
            Assert.Equal("", input.Text);
            // kept locally, so the conversation shows it when opened again
            Assert.Equal(1, BllProvider.Instance.Aog_messageBLL.GetCount(t => t.message_groupid == "g-out"));
        }

        [Fact]
        public void AMessageFromAnotherMemberArrivesOverThePushChannelIntoTheOpenConversation()
        {
            // as after log-in: the push channel first, then the chat window
            Client.Instance.BeginConnect();
            FormMessagePlat plat = FormMessagePlat.Instance();
            plat.OpenForm("g-in", Group("g-in"), false);
            Stand.Until(() => false, 1000);   // the registration reaches the stand-in

            // the other member sends through the stand-in's MsgSrv, as their client would
            lock (server::SoldevexServer.Server.Sessions)
                server::SoldevexServer.Server.Sessions["sid-user"] = new server::SoldevexServer.Session { Sid = "sid-user", UserId = "10000001", Org = WinSrv.SessionOrg, UserName = "用户" };
            server::SoldevexServer.MsgSrv.JsonPushMessage("sid-user", CommonSrv.GZipStringToBase64String(JsonConvert.SerializeObject(
                new { extTxt = "", groupID = "g-in", important = 0, msgTxt = "明天见 [U+1F60A]", msgType = (int)MsgType.Text, userID = "" })));

            IMPanelView panel = LogInTests.Field<IMPanelView>(plat, "impMsg");
            Assert.True(Stand.Until(() => panel.Rows.Count == 1, 10000), string.Join("\n", stand.Messages));
            Assert.Equal("明天见 [U+1F60A]", panel.Rows[0].DataRow["message_body"]);
            Assert.Equal(1, BllProvider.Instance.Aog_messageBLL.GetCount(t => t.message_groupid == "g-in"));
        }
    }
}
