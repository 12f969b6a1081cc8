/*
 * Runs the chat window: conversations opened so far on the left, and on the right the messages,
 * members and input box of the selected one. OpenForm adds or refreshes a conversation row and
 * calls ShowGroup. ShowGroup loads the last pageSize messages from the local database into
 * msgTable, keeps earlier ones in olderRows for LoadMore, shows members for group chats and clears
 * the unread count. Sending splits the input into text, picture and file messages, each appended
 * as an unsent row. Incoming messages and post-reconnect catch-up arrive on other threads and are
 * moved to the UI thread with BeginInvoke. Event subscriptions last from OnLoad to OnFormClosed,
 * which also clears the single instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Soldevex.Common;
using Soldevex.Win;

namespace Soldevex.Note
{
    /// <summary>
    /// 聊天窗口（单例）：左边是打开过的会话，右边是当前会话的消息和输入框
    /// </summary>
    public partial class FormMessagePlat : MyForm
    {
        /// <summary>
        /// The single instance; OnFormClosed sets it to null, and a disposed instance also counts
        /// as absent through IsNull.
        /// </summary>
        private static FormMessagePlat _instance;
        private static readonly object syncObject = new object();

        /// <summary>
        /// Id of the conversation on display; null until ShowGroup first runs, and the network
        /// handlers compare incoming group ids with it.
        /// </summary>
        private string groupId;
        /// <summary>
        /// Row of the conversation on display; btnSend_Click does nothing while it is null.
        /// </summary>
        private DataRow groupRow;
        /// <summary>
        /// 当前会话的消息，IMPanelView 的行都指向它的 DataRow
        /// </summary>
        private DataTable msgTable;
        /// <summary>
        /// 当前会话还没有显示的更早的消息（按时间先后），“查看更多消息”每次显示 pageSize 条
        /// </summary>
        private List<DataRow> olderRows;
        /// <summary>
        /// Number of messages shown when a conversation opens, and the number added by each
        /// LoadMore.
        /// </summary>
        private const int pageSize = 20;
        /// <summary>
        /// Emoji picker, built on the first click and reused afterwards.
        /// </summary>
        private ToolStripDropDown emojiDropDown;

        /// <summary>
        /// Also called from the socket thread for every incoming message, so the constructor must
        /// not create window handles.
        /// </summary>
        public static FormMessagePlat Instance()
        {
            // Double-checked: the outer test skips the lock once an instance exists, and the inner
            // test keeps two threads from both creating one.
            if (IsNull)
            {
                lock (syncObject)
                {
                    if (IsNull)
                    {
                        _instance = new FormMessagePlat();
                    }
                }
            }
            return _instance;
        }

        /// <summary>
        /// 聊天窗口不存在（未创建或已关闭）
        /// </summary>
        public static bool IsNull
        {
            get { return _instance == null || _instance.IsDisposed; }
        }

        /// <summary>
        /// 窗口里的会话；Key 为 group_id，IsSelected 为正在显示的会话
        /// </summary>
        public IEnumerable<DataPanelViewRow> GroupDiaList
        {
            // ToArray returns a copy, so callers can enumerate it while the list itself changes.
            get { return this.dpvGroup.Rows.ToArray(); }
        }

        private FormMessagePlat()
        {
            InitializeComponent();
            // Only view events are wired here; client and GroupSet events wait for OnLoad.
            this.dpvGroup.SetItemTemplate += dpvGroup_SetItemTemplate;
            this.dpvGroup.ItemMouseClick += dpvGroup_ItemMouseClick;
            this.impMsg.SetItemTemplate += impMsg_SetItemTemplate;
            this.impMsg.LoadMore += impMsg_LoadMore;
            // The input box's SendMsg event uses the same handler as the send button.
            this.rtbInput.SendMsg += btnSend_Click;
        }

        /// <summary>
        /// Listens only while shown: an instance the socket thread made (Instance) may never be shown.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            Client.Instance.TransJson.RecNewMsg += TransJson_RecNewMsg;
            Client.Instance.TransJson.RecNewMsgOnWakeUp += TransJson_RecNewMsgOnWakeUp;
            GroupSet.Instance().AddMembers += GroupSet_AddMembers;
            GroupSet.Instance().DelMembers += GroupSet_DelMembers;
            base.OnLoad(e);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            Client.Instance.TransJson.RecNewMsg -= TransJson_RecNewMsg;
            Client.Instance.TransJson.RecNewMsgOnWakeUp -= TransJson_RecNewMsgOnWakeUp;
            GroupSet.Instance().AddMembers -= GroupSet_AddMembers;
            GroupSet.Instance().DelMembers -= GroupSet_DelMembers;
            // With _instance cleared, the next Instance() call builds a new window.
            _instance = null;
            base.OnFormClosed(e);
        }

        /// <summary>
        /// 打开会话：加入左边的列表（已有则更新），选中并显示它的消息
        /// </summary>
        /// <param name="groupId">group_id</param>
        /// <param name="row">群组行</param>
        /// <param name="isNew">群组是刚创建的（还没有消息）</param>
        public void OpenForm(string groupId, DataRow row, bool isNew)
        {
            // Conversations are matched on Key (group_id); a new one goes to the top of the list,
            // an existing one keeps its place but takes the new row and is redrawn.
            DataPanelViewRow item = this.dpvGroup.Rows.FirstOrDefault(t => t.Key == groupId);
            if (item == null)
            {
                item = new DataPanelViewRow() { Key = groupId, DataRow = row };
                this.dpvGroup.Insert(0, item);
            }
            else
            {
                item.DataRow = row;
                this.dpvGroup.Refresh(item.RowIndex);
            }
            this.ShowGroup(item);

            // A minimized window is restored before Show and Activate bring it forward, then focus
            // goes to the input box.
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.WindowState = FormWindowState.Normal;
            }
            this.Show();
            this.Activate();
            this.rtbInput.Focus();
        }

        /// <summary>
        /// 显示会话最近的消息（本地库）和群成员，并把它标为已读
        /// </summary>
        private void ShowGroup(DataPanelViewRow item)
        {
            this.dpvGroup.SetRowSelected(item.RowIndex);
            this.groupId = item.Key;
            this.groupRow = item.DataRow;
            this.lblGroupName.Text = MessageHelper.GetGroupName(this.groupRow);
            this.ShowMembers();

            string id = this.groupId;
            // Loads every message of the group sorted on message_firstdate; the tail of the result
            // is what is shown first.
            DataTable all = BllProvider.Instance.Aog_messageBLL.GetDataTable(t => t.message_groupid == id, t => t.message_firstdate, true);
            // Start of the shown tail: with 45 messages, first = 25, rows 25-44 go into msgTable
            // and rows 0-24 into olderRows; with 12, first = 0 and olderRows is empty.
            int first = Math.Max(0, all.Rows.Count - pageSize);
            // Clone copies only the schema, so msgTable starts empty with the same columns.
            this.msgTable = all.Clone();
            for (int i = first; i < all.Rows.Count; i++)
            {
                this.msgTable.ImportRow(all.Rows[i]);
            }
            this.olderRows = all.Rows.Cast<DataRow>().Take(first).ToList();
            // The more-messages entry shows only while older rows remain.
            this.impMsg.IsShowMore = first > 0;
            this.impMsg.DataSource<IMPanelRow>(this.msgTable);
            if (this.impMsg.Count > 0)
            {
                // Scrolls to the last row, the newest message.
                this.impMsg.FirstDisplayedScrollingRowIndex = this.impMsg.Count - 1;
            }

            // The local count decides: a row from the server (GroupSet's department group) carries none.
            Aog_groupEx groupModel = BllProvider.Instance.Aog_groupBLL.GetModel(t => t.group_id == id);
            // Only a local record with an unread count above 0 is reset: it is saved as 0, the
            // displayed row is set to 0 and redrawn, and the client is told to mark the session
            // read and stop the tray flashing for this group.
            if (groupModel != null && groupModel.group_unreadcount > 0)
            {
                groupModel.group_unreadcount = 0;
                BllProvider.Instance.Aog_groupBLL.Update(groupModel);
                MessageHelper.AddGroupColumn(this.groupRow.Table);
                this.groupRow["group_unreadcount"] = 0;
                this.dpvGroup.Refresh(item.RowIndex);
                Client.Instance.TransJson.SetUpdateSessinRead(this.groupRow);
                Client.Instance.TransJson.SetTaskTrayFlashingStop(this.groupId);
            }
        }

        /// <summary>
        /// 查看更多消息：把更早的 pageSize 条插到最前面
        /// </summary>
        private void impMsg_LoadMore(object sender, EventArgs e)
        {
            // Takes the newest pageSize rows of olderRows and walks them backward, inserting each
            // at the front of msgTable and at panel position 1, so they end up in time order; e.g.
            // with 25 older rows, first = 5, rows 24 down to 5 are inserted and rows 0-4 remain.
            int first = Math.Max(0, this.olderRows.Count - pageSize);
            for (int i = this.olderRows.Count - 1; i >= first; i--)
            {
                DataRow dr = this.msgTable.NewRow();
                // Values are copied through ItemArray into a new row of msgTable, because a
                // DataRow can belong to only one table.
                dr.ItemArray = this.olderRows[i].ItemArray;
                this.msgTable.Rows.InsertAt(dr, 0);
                this.impMsg.Insert(1, new IMPanelRow() { DataRow = dr }, false);
            }
            // Drops the rows just shown; IsShowMore turns off once none remain.
            this.olderRows.RemoveRange(first, this.olderRows.Count - first);
            this.impMsg.IsShowMore = this.olderRows.Count > 0;
        }

        /// <summary>
        /// 群聊（与 PageMessageItem 可改名的群相同）显示群成员，以及加人、删人的按钮
        /// </summary>
        private void ShowMembers()
        {
            this.pnlMembers.Controls.Clear();
            // Visible only for GroupChat rows that carry group_memberscount above 2; e.g. a group
            // chat with 2 members hides the strip and skips the server query.
            this.pnlMembers.Visible = ConvertHelper.ObjectToInt(this.groupRow["group_type"]) == (int)MsgGroupType.GroupChat
                && this.groupRow.Table.Columns.Contains("group_memberscount") && ConvertHelper.ObjectToInt(this.groupRow["group_memberscount"]) > 2;
            if (!this.pnlMembers.Visible)
            {
                return;
            }
            // Members are fetched from the server each time with queryMembers; the JSON array
            // reply becomes an aog_members table.
            string members = WinSrv.JsonGroupSet("queryMembers", JSONHelper.Serialize(new { groupId = this.groupId }));
            foreach (DataRow row in JSONHelper.JSONToDataTable(JArray.Parse(members), "aog_members").Rows)
            {
                this.AddMemberButton(row, 0);
            }
            // The trailing buttons are type 1, which opens the user picker, and type 2, which
            // marks members for removal.
            this.AddMemberButton(null, 1);
            this.AddMemberButton(null, 2);
        }

        private void AddMemberButton(DataRow row, int btnType)
        {
            MsgUserButton button = new MsgUserButton(row, btnType) { IsShowClose = false };
            button.ClickItem += memberButton_ClickItem;
            button.Close += memberButton_Close;
            // 成员在加人、删人按钮之前
            this.pnlMembers.Controls.Add(button);
            // Places a member (type 0) after the members already there, minus one because it
            // counts itself, and places type 1 and 2 buttons after all members; e.g. with 3
            // members and both buttons shown, a new member counts 4 and goes to index 3, ahead of
            // both buttons.
            this.pnlMembers.Controls.SetChildIndex(button, this.pnlMembers.Controls.OfType<MsgUserButton>().Count(t => t.BtnType == 0) - (btnType == 0 ? 1 : 0));
        }

        /// <summary>
        /// 加人：在 FormUserTree 中勾选同事（GroupSet.AddMember）；删人：成员头像显示删除标记，点它退出该成员
        /// </summary>
        private void memberButton_ClickItem(DataRow row, int btnType)
        {
            List<MsgUserButton> members = this.pnlMembers.Controls.OfType<MsgUserButton>().Where(t => t.BtnType == 0).ToList();
            if (btnType == 1)
            {
                // FormUserTree opens modally with the group row and the members_user ids of the
                // members now shown.
                new FormUserTree(this.groupRow, members.Select(t => ((DataRow)t.Tag)["members_user"].ToString()).ToList()).ShowDialog(this);
            }
            else if (btnType == 2)
            {
                // 刚加入的成员要从服务器取到 members_id
                this.ShowMembers();
                foreach (MsgUserButton button in this.pnlMembers.Controls.OfType<MsgUserButton>().Where(t => t.BtnType == 0))
                {
                    // Every member except the signed-in user gets the close mark; clicking it
                    // calls memberButton_Close.
                    button.IsShowClose = ((DataRow)button.Tag)["members_user"].ToString() != WinSrv.SessionUserID;
                }
            }
        }

        private void memberButton_Close(object sender, EventArgs e)
        {
            // Removal is by members_id; the button itself goes away only when DelMembers comes
            // back from GroupSet.
            GroupSet.Instance().DelMember(this.groupRow, ((DataRow)((MsgUserButton)sender).Tag)["members_id"].ToString());
        }

        /// <summary>
        /// 加入的同事（FormUserTree 的用户行）显示为成员
        /// </summary>
        private void GroupSet_AddMembers(DataRow groupRow, List<DataRow> dataRowList)
        {
            // Additions to any other conversation are ignored.
            if (groupRow["group_id"].ToString() != this.groupId)
            {
                return;
            }
            // Rows are shaped like server member rows; members_id is left empty and members_type
            // is Invite until the list is loaded again.
            DataTable dt = new DataTable();
            foreach (string name in new[] { "members_id", "members_user", "members_name", "members_type" })
            {
                dt.Columns.Add(name);
            }
            foreach (DataRow dr in dataRowList)
            {
                this.AddMemberButton(dt.Rows.Add("", dr["item_id"], dr["item_name"], (int)MsgUserType.Invite), 0);
            }
        }

        /// <summary>
        /// Raised on a pool thread once the server has removed the member.
        /// </summary>
        private void GroupSet_DelMembers(DataRow groupRow, string membersId)
        {
            // No handle means the window was never shown; otherwise BeginInvoke moves the removal
            // onto the UI thread.
            if (!this.IsHandleCreated)
            {
                return;
            }
            this.BeginInvoke((MethodInvoker)(() =>
            {
                // Matches on members_id alone; ToList takes a copy first because Dispose removes
                // each button from Controls.
                foreach (MsgUserButton button in this.pnlMembers.Controls.OfType<MsgUserButton>().Where(t => t.BtnType == 0 && ((DataRow)t.Tag)["members_id"].ToString() == membersId).ToList())
                {
                    button.Dispose();
                }
            }));
        }

        /// <summary>
        /// 表情：本地表情库（Ios_emoji）的表情，点选后插入输入框
        /// </summary>
        private void btnEmoji_Click(object sender, EventArgs e)
        {
            if (this.emojiDropDown == null)
            {
                // Room for 11 emoji of 30 pixels each (26 plus a 2-pixel margin on each side) and
                // 20 more across; 210 high, scrolling beyond that.
                FlowLayoutPanel panel = new FlowLayoutPanel() { Size = new Size(11 * 30 + 20, 210), AutoScroll = true, BackColor = Color.White };
                foreach (DataRow row in EmojiHelper.GetEmojiData.Rows)
                {
                    Label emoji = new Label() { Size = new Size(26, 26), Margin = new Padding(2), Image = EmojiHelper.GetEmojiPic(row["image"].ToString()), Tag = row };
                    emoji.Click += emoji_Click;
                    panel.Controls.Add(emoji);
                }
                // The drop-down is 4 pixels larger than the panel it hosts, and it is shown above
                // the button by offsetting it by its own height.
                this.emojiDropDown = new ToolStripDropDown() { AutoSize = false, Size = panel.Size + new Size(4, 4) };
                this.emojiDropDown.Items.Add(new ToolStripControlHost(panel) { AutoSize = false, Size = panel.Size });
            }
            this.emojiDropDown.Show(this.btnEmoji, new Point(0, -this.emojiDropDown.Height));
        }

        private void emoji_Click(object sender, EventArgs e)
        {
            DataRow row = (DataRow)((Control)sender).Tag;
            string pic = row["image"].ToString();
            // The input box keeps the picture together with its unicode text; on send, only that
            // text is kept from an emoji.
            this.rtbInput.InsertImageUseGifBox(EmojiHelper.GetEmojiPic(pic), pic, EmojiHelper.CombinationUnicode(row["unicode"].ToString()));
            this.emojiDropDown.Close();
            this.rtbInput.Focus();
        }

        /// <summary>
        /// 图片、文件插入输入框，发送时上传
        /// </summary>
        private void btnFile_Click(object sender, EventArgs e)
        {
            if (this.openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                foreach (string fileName in this.openFileDialog.FileNames)
                {
                    this.rtbInput.InsertFile(fileName);
                }
                this.rtbInput.Focus();
            }
        }

        private DataPanelViewRowControl dpvGroup_SetItemTemplate(DataPanelViewRow item)
        {
            // Each conversation in the left list is drawn with a PageMessageItemChild.
            return new PageMessageItemChild() { DataPanelRow = item };
        }

        private void dpvGroup_ItemMouseClick(object sender, MouseEventArgs e)
        {
            DataPanelViewRow item = (sender as DataPanelViewRowControl).DataPanelRow;
            // Only a left click on a different conversation reloads; clicking the one on display
            // does nothing.
            if (e.Button == MouseButtons.Left && item.Key != this.groupId)
            {
                this.ShowGroup(item);
            }
        }

        private DataPanelViewRowControl impMsg_SetItemTemplate(DataPanelViewRow item)
        {
            IMPanelRowControl control = new IMPanelRowControl();
            control.DataPanelRow = item;
            // Each message row control reports its own deletion through Remove.
            control.Remove += impMsg_Remove;
            return control;
        }

        /// <summary>
        /// 删除一条消息：从面板和本地库中删除
        /// </summary>
        private void impMsg_Remove(object sender, EventArgs e)
        {
            DataPanelViewRow item = (sender as IMPanelRowControl).DataPanelRow;
            string messageId = item.DataRow["message_id"].ToString();
            // The row is removed from the panel by its index first, then deleted from Aog_message
            // by message_id.
            this.impMsg.Remove(new List<int>() { item.RowIndex });
            BllProvider.Instance.Aog_messageBLL.ExecuteDataTable("DELETE FROM Aog_message WHERE message_id=@id", new SQLiteParameter[] { new SQLiteParameter("@id", messageId) });
        }

        /// <summary>
        /// 发送输入框的内容：文字和表情合为一条文本消息，图片、文件各为一条消息，按输入的顺序
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            if (this.groupRow == null)
            {
                return;
            }
            string text = "";
            // GetAllContent gives a JSON array of ContentType/ContentText pieces in input order.
            foreach (JToken content in JArray.Parse(this.rtbInput.GetAllContent()))
            {
                string contentText = content["ContentText"].ToString();
                switch (content["ContentType"].ToString())
                {
                    case "text":
                        // Text and emoji pieces build up in text; a picture or file first sends
                        // that text as its own message, so "hi [pic] bye" gives three messages:
                        // "hi", the picture, "bye".
                        text += contentText;
                        break;
                    case "emoji":
                        // "UnicodeText|FilePath": the text form of the emoji is sent
                        text += contentText.Split('|')[0];
                        break;
                    case "pic":
                        text = this.SendText(text);
                        this.AddMessage(MsgType.Pic, contentText);
                        break;
                    case "file":
                        text = this.SendText(text);
                        FileInfo fi = new FileInfo(contentText);
                        // A file message carries a JSON body with the file name, its size in bytes
                        // and its full path.
                        this.AddMessage(MsgType.文件, JsonConvert.SerializeObject(new { fileName = fi.Name, fileSize = fi.Length, filePath = fi.FullName }));
                        break;
                }
            }
            // Sends whatever text follows the last picture or file.
            this.SendText(text);
            this.rtbInput.Clear();
            this.rtbInput.Focus();
        }

        /// <summary>
        /// 发送非空的文字，返回空串
        /// </summary>
        private string SendText(string text)
        {
            // Whitespace-only text is not sent, but the caller's text is still reset, since the
            // return value is always empty.
            if (!string.IsNullOrEmpty(text.Trim()))
            {
                this.AddMessage(MsgType.Text, text);
            }
            return "";
        }

        /// <summary>
        /// 在面板最后加一条待发送的消息；IMPanelRowControl 显示它时发送（图片、文件先上传）
        /// </summary>
        private void AddMessage(MsgType msgType, string body)
        {
            DataRow dr = this.msgTable.NewRow();
            // Each message gets a new id and the signed-in user as sender; the time is local,
            // formatted as yyyy-MM-dd HH:mm:ss, and message_unread starts at 0.
            dr["message_id"] = WinSrv.NewGuid;
            dr["message_groupid"] = this.groupId;
            dr["message_from"] = WinSrv.SessionUserID;
            dr["message_fromname"] = WinSrv.SessionUserName;
            dr["message_type"] = ((int)msgType).ToString();
            dr["message_body"] = body;
            dr["message_ext"] = "";
            dr["message_firstdate"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            dr["message_unread"] = 0;
            this.msgTable.Rows.Add(dr);
            this.impMsg.Add(new IMPanelRow() { DataRow = dr, MsgStatus = IMPanelRow.EMsgStatus.UnSend });
        }

        /// <summary>
        /// Runs on the socket thread. Others' messages to the open conversation are appended; one's
        /// own were added when they were sent.
        /// </summary>
        private void TransJson_RecNewMsg(ReceiveMsg msg)
        {
            Aog_message message = msg.messageBody;
            // Checked on the socket thread before BeginInvoke: no handle means the window was
            // never shown, and messages for other groups or from this user are skipped.
            if (!this.IsHandleCreated || message.message_groupid != this.groupId || message.message_from == WinSrv.SessionUserID)
            {
                return;
            }
            this.BeginInvoke((MethodInvoker)(() =>
            {
                // ImportRow copies the converted row to the end of msgTable, and that copy is then
                // taken as the last row for the panel, with status NONE.
                this.msgTable.ImportRow(new List<Aog_message>() { message }.ToDataTable().Rows[0]);
                DataRow dr = this.msgTable.Rows[this.msgTable.Rows.Count - 1];
                this.impMsg.Add(new IMPanelRow() { DataRow = dr, MsgStatus = IMPanelRow.EMsgStatus.NONE });
            }));
        }

        /// <summary>
        /// Runs on the thread of the catch-up after a reconnect, once it has stored a group's messages: the open conversation
        /// shows them and stays read, as when it is picked.
        /// </summary>
        private void TransJson_RecNewMsgOnWakeUp(DataRow row)
        {
            if (!this.IsHandleCreated || row["group_id"].ToString() != this.groupId)
            {
                return;
            }
            // Reruns ShowGroup for the open conversation, which rebuilds the panel from the local
            // database and clears the unread count again.
            this.BeginInvoke((MethodInvoker)(() => this.ShowGroup(this.dpvGroup.Rows.First(t => t.Key == this.groupId))));
        }
    }
}
