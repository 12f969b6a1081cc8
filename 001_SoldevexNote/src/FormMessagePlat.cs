using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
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
        private static FormMessagePlat _instance;
        private static readonly object syncObject = new object();

        private string groupId;
        private DataRow groupRow;
        /// <summary>
        /// 当前会话的消息，IMPanelView 的行都指向它的 DataRow
        /// </summary>
        private DataTable msgTable;

        /// <summary>
        /// Also called from the socket thread for every incoming message, so the constructor must
        /// not create window handles.
        /// </summary>
        public static FormMessagePlat Instance()
        {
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
            get { return this.dpvGroup.Rows.ToArray(); }
        }

        private FormMessagePlat()
        {
            InitializeComponent();
            this.dpvGroup.SetItemTemplate += dpvGroup_SetItemTemplate;
            this.dpvGroup.ItemMouseClick += dpvGroup_ItemMouseClick;
            this.impMsg.SetItemTemplate += impMsg_SetItemTemplate;
            this.rtbInput.SendMsg += btnSend_Click;
            Client.Instance.TransJson.RecNewMsg += TransJson_RecNewMsg;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            Client.Instance.TransJson.RecNewMsg -= TransJson_RecNewMsg;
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

            if (this.WindowState == FormWindowState.Minimized)
            {
                this.WindowState = FormWindowState.Normal;
            }
            this.Show();
            this.Activate();
            this.rtbInput.Focus();
        }

        /// <summary>
        /// 显示会话的消息（本地库），并把它标为已读
        /// </summary>
        private void ShowGroup(DataPanelViewRow item)
        {
            this.dpvGroup.SetRowSelected(item.RowIndex);
            this.groupId = item.Key;
            this.groupRow = item.DataRow;
            this.lblGroupName.Text = MessageHelper.GetGroupName(this.groupRow);

            string id = this.groupId;
            this.msgTable = BllProvider.Instance.Aog_messageBLL.GetDataTable(t => t.message_groupid == id, t => t.message_firstdate, true);
            this.impMsg.DataSource<IMPanelRow>(this.msgTable);
            if (this.impMsg.Count > 0)
            {
                this.impMsg.FirstDisplayedScrollingRowIndex = this.impMsg.Count - 1;
            }

            if (this.groupRow.Table.Columns.Contains("group_unreadcount") && ConvertHelper.ObjectToInt(this.groupRow["group_unreadcount"]) > 0)
            {
                Aog_groupEx groupModel = BllProvider.Instance.Aog_groupBLL.GetModel(t => t.group_id == id);
                if (groupModel != null)
                {
                    groupModel.group_unreadcount = 0;
                    BllProvider.Instance.Aog_groupBLL.Update(groupModel);
                }
                this.groupRow["group_unreadcount"] = 0;
                this.dpvGroup.Refresh(item.RowIndex);
                Client.Instance.TransJson.SetUpdateSessinRead(this.groupRow);
                Client.Instance.TransJson.SetTaskTrayFlashingStop(this.groupId);
            }
        }

        private DataPanelViewRowControl dpvGroup_SetItemTemplate(DataPanelViewRow item)
        {
            return new PageMessageItemChild() { DataPanelRow = item };
        }

        private void dpvGroup_ItemMouseClick(object sender, MouseEventArgs e)
        {
            DataPanelViewRow item = (sender as DataPanelViewRowControl).DataPanelRow;
            if (e.Button == MouseButtons.Left && item.Key != this.groupId)
            {
                this.ShowGroup(item);
            }
        }

        private DataPanelViewRowControl impMsg_SetItemTemplate(DataPanelViewRow item)
        {
            IMPanelRowControl control = new IMPanelRowControl();
            control.DataPanelRow = item;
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
            foreach (JToken content in JArray.Parse(this.rtbInput.GetAllContent()))
            {
                string contentText = content["ContentText"].ToString();
                switch (content["ContentType"].ToString())
                {
                    case "text":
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
                        this.AddMessage(MsgType.文件, JsonConvert.SerializeObject(new { fileName = fi.Name, fileSize = fi.Length, filePath = fi.FullName }));
                        break;
                }
            }
            this.SendText(text);
            this.rtbInput.Clear();
            this.rtbInput.Focus();
            Client.Instance.TransJson.SetSendNewMsg(this.groupRow);
        }

        /// <summary>
        /// 发送非空的文字，返回空串
        /// </summary>
        private string SendText(string text)
        {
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
            if (!this.IsHandleCreated || message.message_groupid != this.groupId || message.message_from == WinSrv.SessionUserID)
            {
                return;
            }
            this.BeginInvoke((MethodInvoker)(() =>
            {
                this.msgTable.ImportRow(new List<Aog_message>() { message }.ToDataTable().Rows[0]);
                DataRow dr = this.msgTable.Rows[this.msgTable.Rows.Count - 1];
                this.impMsg.Add(new IMPanelRow() { DataRow = dr, MsgStatus = IMPanelRow.EMsgStatus.NONE });
            }));
        }
    }
}
