/*
 * Shows one chat message as a row in a DataPanelViewRowControl list, and sends that message when
 * it is the user's own. RefreshData reads the row's DataRow fields and compares message_from with
 * the session user to choose a left or right layout. It then builds a child control for the
 * message type inside pnlContant, sizes the bubble and the row, and places the arrow and status
 * icons. Unsent text, and file or picture uploads that finish, produce a SendMsg that is pushed on
 * a background delegate. On success InsertMsg stores the message and its group in SQLite.
 * MsgStatus on the IMPanelRow and the shared sendModel let a click on picStatus retry a failed
 * send or upload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Text.RegularExpressions;
using Soldevex.Common;
using Newtonsoft.Json;
using System.IO;
using SQLiteORM;
using Soldevex.Win;
using System.Data.SQLite;
using System.Net;
using System.Configuration;
using System.Reflection;
using System.ComponentModel;
using System.Threading;
using Newtonsoft.Json.Linq;
using System.Data;

namespace Soldevex.Note
{
    /// <summary>
    /// 聊天面板行控制器
    /// </summary>
    public partial class IMPanelRowControl : DataPanelViewRowControl
    {
        /// <summary>
        /// Raised with this row as sender and null arguments when the Delete menu item is chosen.
        /// </summary>
        public event EventHandler Remove;
        private DataTable emojiDt = null;
        /// <summary>
        /// Estimated number of wrapped lines for a text message; reset to zero and recomputed on
        /// each text refresh.
        /// </summary>
        private int rowCount = 0;
        /// <summary>
        /// Pixel height given to one text line: a one-line box gets 25, a box of n lines gets 25 ×
        /// n + 5, and voice and fallback bubbles get 25 plus twice the padding.
        /// </summary>
        private int rowHeight = 25;
        private int smallPicWidth = 24;
        private int largePicWidth = 66;
        /// <summary>
        /// True when the message comes from someone other than the session user; it drives both
        /// SetLayoutProperty and SetLayoutLocation.
        /// </summary>
        private bool isDisLeft = true;
        /// <summary>
        /// Bubble colours, replaced by SetLayoutProperty on each refresh; pnlContant_Paint uses
        /// both, and text boxes take solidBrush.Color as their background so they blend into the
        /// painted bubble.
        /// </summary>
        private Color borderColor = Color.FromArgb(231, 231, 231);
        private SolidBrush solidBrush = new SolidBrush(Color.White);
        /// <summary>
        /// Last payload built for sending, kept so a click on the status icon after SendFailed
        /// resends exactly the same content.
        /// </summary>
        private SendMsg sendModel = null;
        public IMPanelRowControl()
            : base()
        {
            InitializeComponent();
            // Emoji data is read once, when the row is constructed.
            this.emojiDt = EmojiHelper.GetEmojiData;
            // Clicking the status icon retries, depending on MsgStatus; see PicStatus_MouseClick.
            picStatus.MouseClick += new MouseEventHandler(PicStatus_MouseClick);
        }
        /// <summary>
        /// 刷新DataPanelRow
        /// </summary>
        public override void RefreshData()
        {
            // Any exception is logged and shown in a message box instead of being raised, and in
            // that case base.RefreshData is skipped.
            try
            {

                // With no DataPanelRow, only base.RefreshData runs.
                if (this.DataPanelRow != null)
                {
                    // panelRow may be null if the row is not an IMPanelRow; it is passed to every
                    // child content control and read for MsgStatus.
                    IMPanelRow panelRow = this.DataPanelRow as IMPanelRow;
                    DataRow msgRow = this.DataPanelRow.DataRow;
                    string messageId = msgRow["message_id"].ToString();
                    string groupId = msgRow["message_groupid"].ToString();
                    // The avatar is scaled to 30 × 30, the size of picUser.
                    Image userImage = MessageHelper.GetUserImage(msgRow);
#region 头像设置

                    picUser.Image = MessageHelper.SetImageSize(userImage, 30, 30);
#endregion

#region 聊天时间设置

                    // message_firstdate must be parseable by DateTime.Parse; a bad value throws,
                    // and the catch below handles it.
                    DateTime firstTime = DateTime.Parse(msgRow["message_firstdate"].ToString());
                    string jtime = firstTime.ToShortDateString();
                    // Comparing short date strings decides the format: a message from today shows
                    // only the time, such as 14:03:22, and older ones show the full date and time.
                    if (jtime == DateTime.Now.ToShortDateString())
                        this.lblDate.Text = firstTime.ToString("HH:mm:ss");
                    else
                        this.lblDate.Text = firstTime.ToString("yyyy/MM/dd HH:mm:ss");
#endregion


#region 用户名设置


                    this.txtUserName.Text = msgRow["message_fromname"].ToString();
#endregion
                    // The stored integer is cast straight to MsgType; values with no named member
                    // fall to the default case of the switch below.
                    MsgType msgType = (MsgType)ConvertHelper.ObjectToInt(msgRow["message_type"]);
                    // Messages sent by the session user are laid out on the right, with the avatar
                    // docked right.
                    if (msgRow["message_from"].ToString() == WinSrv.SessionUserID)
                        isDisLeft = false;
                    else
                        isDisLeft = true;

                    // This has to run before the content is built, because the text cases read
                    // solidBrush.Color for their background.
                    SetLayoutProperty(isDisLeft);
                    string messageBody = msgRow["message_body"].ToString();

                    Font msgFont = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                    // The DataTable holding this row is searched for the message just before it,
                    // to decide whether the date label shows.
                    DataTable dt = msgRow.Table;
                    DataRow tmpRow = null;
                    // With only one row in the table, lblDate keeps whatever visibility it already
                    // had.
                    if (dt.Rows.Count > 1)
                    {
                        // preDate starts equal to firstTime, so the first row in the table gets a
                        // gap of 0 and its date is shown.
                        DateTime preDate = firstTime;
                        foreach (DataRow row in dt.Rows)
                        {
                            // Rows are matched by message_id, and the previous message is the row
                            // just above in the table's order.
                            if (row["message_id"].ToString() == msgRow["message_id"].ToString())
                            {
                                int index = dt.Rows.IndexOf(row);
                                if (index > 0)
                                {
                                    tmpRow = dt.Rows[index - 1];
                                    preDate = DateTime.Parse(tmpRow["message_firstdate"].ToString());
                                }
                                break;
                            }
                        }
                        //上下两条数据是否间隔2分钟
                        if ((firstTime - preDate).TotalMinutes <= 2 && (firstTime - preDate).TotalMinutes > 0)
                            this.lblDate.Visible = false;
                        else
                            this.lblDate.Visible = true;
                    }
                    // Child controls from an earlier refresh are removed, so content does not
                    // stack up.
                    this.pnlContant.Controls.Clear();
#region 聊天内容设置

                    switch (msgType)
                    {
                        // A text message becomes a read-only ChatRichTextBox. Its width is worked
                        // out from measured line widths and its height from the control's own
                        // wrapped line count.
                        case MsgType.Text:
                            int width = 0;
                            ChatRichTextBox rtbContent = new ChatRichTextBox();
                            rtbContent.MustHideCaret = true;
                            // The text box shares the row's context menu, so a right-click on the
                            // text opens Copy, Save and Delete.
                            rtbContent.ContextMenuStrip = this.cmsOperator;
                            rtbContent.ScrollBars = RichTextBoxScrollBars.None;
                            rtbContent.BackColor = solidBrush.Color;
                            rtbContent.BorderStyle = BorderStyle.None;
                            rtbContent.Font = msgFont;
                            rtbContent.ReadOnly = true;
                            MatchCollection emojiMatch = EmojiHelper.IsEmojiCharacter(messageBody);
                            // Width available for text: with the designer values of 360 maximum
                            // width and 5 padding this is 360 − 10 = 350 pixels.
                            int tmpMaxWidth = pnlContant.MaximumSize.Width - pnlContant.Padding.Left * 2;

                            int maxWidthRow = 0;
                            rowCount = 0;
                            if (emojiMatch.Count > 0)//有表情
                            {
                                Regex reg = new Regex(EmojiHelper.EmojiPattern, RegexOptions.IgnoreCase);
                                // For measuring only, every emoji is replaced by "##", so each
                                // emoji counts as the width of two '#' characters.
                                string tmp = reg.Replace(messageBody, "##");
                            #region 表情计算

                                // Each line counts as rows: an empty line counts as one, and a
                                // non-empty line counts as ceil(width / 350). For example, a
                                // 700-pixel line counts as 2 rows.
                                string[] tmpContents = tmp.Split('\n');
                                foreach (string str in tmpContents)
                                {
                                    int tmpCount = 0;
                                    if (string.IsNullOrEmpty(str))
                                    {
                                        rowCount++;
                                    }
                                    else
                                    {
                                        width = TextRenderer.MeasureText(str, msgFont).Width;
                                        tmpCount = ConvertHelper.ObjectToInt(Math.Ceiling(width/(decimal) tmpMaxWidth));
                                        rowCount += tmpCount;
                                    }
                                    // maxWidthRow keeps the widest line, but any line that wraps
                                    // forces the full usable width.
                                    if (tmpCount > 1)
                                        maxWidthRow = tmpMaxWidth;
                                    else if (width > maxWidthRow)
                                        maxWidthRow = width;
                                }
                            #endregion
                              
                            #region 表情解析
                                // startIndex moves through the original body, not the "##" copy.
                                // Plain text before each emoji is appended, then the emoji is
                                // inserted as an image.
                                int startIndex = 0;
                                foreach (Match match in emojiMatch)
                                {
                                    // A match that starts before startIndex is skipped.
                                    if (match.Index >= startIndex)
                                    {
                                        // The appended text stops one character before the match,
                                        // and startIndex resumes one character past the match's
                                        // end. For example, with startIndex 0 and a 4-character
                                        // match at index 10, characters 0–8 are appended and the
                                        // next text starts at 15.
                                        if(match.Index -startIndex-1>0)
                                        {
                                            string fontContent = messageBody.Substring(startIndex, match.Index - startIndex-1);
                                            rtbContent.AppendText(fontContent);
                                        }            

                                        // The emoji's GIF file name is looked up from the matched
                                        // text and its image loaded. The image is inserted
                                        // together with the combined Unicode form of the match.
                                        string gifFileName = EmojiHelper.GetEmojiPicName(match.Value, true);
                                        Image imgEmoji = EmojiHelper.GetEmojiPic(gifFileName);
                                        rtbContent.InsertImageUseGifBox(imgEmoji, gifFileName, EmojiHelper.CombinationUnicode(match.Value), 0,0);
                                        startIndex = match.Index + match.Length + 1;
                                    }
                                }
                                // Any text left after the last emoji is appended as plain text.
                                if (startIndex < messageBody.Length)
                                {
                                    string fontContent = messageBody.Substring(startIndex,
                                                                               messageBody.Length - startIndex);
                                    rtbContent.AppendText(fontContent);
                                }
                                
                            #endregion

                            }
                            else
                            {

                            #region  代码解析

                                // Without emoji the same line-counting rule applies, except that a
                                // line wider than the usable width is first padded by 96 pixels.
                                // For example, a 400-pixel line becomes 496 and counts as ceil(496
                                // / 350) = 2 rows, and a 700-pixel line becomes 796 and counts as
                                // 3.
                                string[] strs = messageBody.Split('\n');
                                foreach (string str in strs)
                                {
                                    int tmpCount = 0;
                                    if (string.IsNullOrEmpty(str))
                                    {
                                        rowCount++;
                                    }
                                    else
                                    {
                                        width = TextRenderer.MeasureText(str, msgFont).Width;
                                        if (width > tmpMaxWidth)
                                            width += 96;
                                        tmpCount = ConvertHelper.ObjectToInt(Math.Ceiling(width / (decimal)tmpMaxWidth));

                                        rowCount += tmpCount;
                                    }
                                    if (tmpCount > 1)
                                        maxWidthRow = tmpMaxWidth;
                                    else if (width > maxWidthRow)
                                        maxWidthRow = width;
                                }
                                // The whole body is set in one step; the splitting above only
                                // measures.
                                rtbContent.Text =messageBody;
                                
                            #endregion
                            }
                            // The box ends up as wide as the widest line, or the full 350 when
                            // some line wraps. With no rows counted it gets maxWidthRow, which is
                            // then 0.
                            if (rowCount > 0)
                            {
                                if (maxWidthRow != tmpMaxWidth)
                                    rtbContent.Width = maxWidthRow;
                                else
                                    rtbContent.Width = tmpMaxWidth;
                            }
                            else
                                rtbContent.Width = maxWidthRow;

                            // EM_GETLINECOUNT asks the Win32 edit control for its line count after
                            // wrapping, so the width must be set before this call. Reading Handle
                            // creates the window if it does not exist yet.
                            const int EM_GETLINECOUNT = 0x00BA;
                            int temp = Win32API.SendMessage(rtbContent.Handle, EM_GETLINECOUNT, IntPtr.Zero, "");
                            // One line gives a 25-pixel box at (5, 5). Several lines give 25 × n +
                            // 5 at (5, 2); for example, 3 lines give 80.
                            if (temp == 1)
                            {
                                rtbContent.Location = new System.Drawing.Point(5, 5);
                                rtbContent.Height = rowHeight;
                            }
                            else
                            {
                                rtbContent.Location = new System.Drawing.Point(5, 2);
                                rtbContent.Height = rowHeight * temp + 5;
                            }

                            pnlContant.Controls.Add(rtbContent);
                            // The bubble is 8 pixels wider than the box. It is 35 high for one
                            // line, or the box height plus 4 otherwise, so 84 for 3 lines.
                            pnlContant.Width = rtbContent.Width + 8;
                            if (temp == 1)
                                pnlContant.Height = 35;
                            else
                                pnlContant.Height = rtbContent.Height + 4;
                            // The row height is recalculated from the new bubble size.
                            SetControlHeight();
                            //发送文本消息
                            if (panelRow.MsgStatus == IMPanelRow.EMsgStatus.UnSend)
                            {
                                panelRow.MsgStatus = IMPanelRow.EMsgStatus.Sending;
                                sendModel = new SendMsg();
                                sendModel.extTxt = "";
                                sendModel.groupID = groupId;
                                sendModel.important = 0;
                                sendModel.msgTxt = messageBody;
                                sendModel.msgType = (int)msgType;
                                sendModel.userID = "";
                                SendMsg(sendModel);
                            }
                            break;
                        // A file message is shown by IMPanelFileControl. The bubble takes that
                        // control's size with 1-pixel padding, and its upload and download events
                        // are handled below.
                        case MsgType.文件:
                            IMPanelFileControl fileCtl = new IMPanelFileControl(panelRow);
                            fileCtl.UploadFileCompleted += fileCtl_UploadFileCompleted;
                            fileCtl.UploadFileError += fileCtl_UploadFileError;
                            fileCtl.DownloadFileError += fileCtl_DownloadFileError;
                            pnlContant.Size = fileCtl.Size;
                            fileCtl.Dock = DockStyle.Fill;
                            pnlContant.Padding = new Padding(1);
                            pnlContant.Controls.Add(fileCtl);
                            SetControlHeight();
                            break;
                        // Notice-style messages never show the date. The unread dot appears only
                        // when the message is newer than the UnReadMsgNoticeStartDate app setting
                        // and message_unread equals 1.
                        case MsgType.日程安排:
                        case MsgType.任务:
                        case MsgType.客户卡片:
                        case MsgType.计划安排:
                        case MsgType.签到提醒:
                        case MsgType.工作审批:
                        case MsgType.业务卡片:
                            this.lblDate.Visible = false;
                            if (firstTime > DateTime.Parse(ConfigurationManager.AppSettings["UnReadMsgNoticeStartDate"]))
                                this.imgMsg_Unread.Visible = ConvertHelper.ObjectToInt(msgRow["message_unread"]) == 1;
                            // Opening a notice's detail goes through noticeCtl_ShowDetail, which
                            // also clears the unread dot.
                            IMPanelNoticeControl noticeCtl = new IMPanelNoticeControl(panelRow);
                            noticeCtl.ShowDetail += noticeCtl_ShowDetail;

                            noticeCtl.Dock = DockStyle.Fill;
                            pnlContant.Size = noticeCtl.Size;
                            pnlContant.Controls.Add(noticeCtl);
                            break;
                        // A picture message uses IMPanelPictureControl. Upload completion and
                        // errors are handled below, and the bubble size follows the image's size.
                        case MsgType.Pic:
                            IMPanelPictureControl picCtl = new IMPanelPictureControl(panelRow);
                            picCtl.DownloadFileError += picCtl_DownloadFileError;
                            picCtl.UploadFileError += PicCtl_UploadFileError;
                            picCtl.UploadFileCompleted += picCtl_UploadFileCompleted;

                            picCtl.Dock = DockStyle.Fill;
                            pnlContant.Padding = new Padding(1);
                            pnlContant.Controls.Add(picCtl);
                            picCtl.BackColor = Color.Transparent;
                            #region 设置图片大小
                            // An image within 118 × 136 keeps its own size but is widened or
                            // heightened to at least 26 × 34. A larger image is scaled down by a
                            // single ratio.
                            int maxImageWidth = 118;
                            int maxImageHeight = 136;
                            int minImageWidth = 26;
                            int minImageHeight = 34;

                            Image img = null;
                            // For a message that is Send or None, the image comes from the message
                            // cache keyed by message_ext, and any failure falls back to the
                            // placeholder picture icon.
                            if (panelRow.MsgStatus == IMPanelRow.EMsgStatus.Send || panelRow.MsgStatus == IMPanelRow.EMsgStatus.None)
                            {
                                string localData;
                                try
                                {
                                    img = WinSrv.ItemCacheMsgPhoto(msgRow["message_ext"].ToString(), out localData);
                                }
                                catch
                                {
                                    img = Soldevex.Note.Properties.Resources.Msg_PicIcon;
                                }
                            }
                            else
                            {
                                // Other statuses cover messages still being sent by this client. A
                                // body containing "~/data", matched case-insensitively, is loaded
                                // from the cache; any other body is treated as a local file path.
                                if (messageBody.ToLower().Contains("~/data"))
                                {
                                    string localData = "";

                                    img = WinSrv.ItemCacheMsgPhoto(msgRow["message_ext"].ToString(), out localData);
                                }
                                else
                                    img = Image.FromFile(messageBody);
                            }
                            // For example, a 100 × 20 image gives a 100 × 34 bubble, and a 10 × 10
                            // image gives 26 × 34.
                            if (img.Width <= maxImageWidth && img.Height <= maxImageHeight)
                            {
                                if (img.Width < minImageWidth)
                                    pnlContant.Width = minImageWidth;
                                else
                                    pnlContant.Width = img.Width;
                                if (img.Height < minImageHeight)
                                    pnlContant.Height = minImageHeight;
                                else
                                    pnlContant.Height = img.Height;
                            }
                            else
                            {
                                // The larger side decides the ratio. For example, 400 × 200 uses
                                // 118 / 400 and becomes 118 × 59, and 200 × 400 uses 136 / 400 and
                                // becomes 68 × 136.
                                double per = 0.0d;
                                if (img.Width > img.Height)
                                    per = maxImageWidth / (double)img.Width;
                                else
                                    per = maxImageHeight / (double)img.Height;
                                pnlContant.Width = ConvertHelper.ObjectToInt(img.Width * per);
                                pnlContant.Height = ConvertHelper.ObjectToInt(img.Height * per);
                            }



                            #endregion
                            SetControlHeight();
                            break;
                        // A video message reuses the picture control in a fixed 220 × 145 bubble
                        // and subscribes to none of its events.
                        case MsgType.视频留言:
                            picCtl = new IMPanelPictureControl(panelRow);
                            picCtl.BackColor = Color.Transparent;
                            picCtl.Dock = DockStyle.Fill;
                            pnlContant.Padding = new Padding(1);
                            pnlContant.Controls.Add(picCtl);
                            pnlContant.Width = 220;

                            pnlContant.Height = 145;

                            SetControlHeight();
                            break;
                        // A voice message shows fixed text in the user-name grey. The bubble is
                        // the measured text width plus 10 wide, and 25 + 10 = 35 high.
                        case MsgType.语音:
                            rtbContent = new ChatRichTextBox();
                            rtbContent.MustHideCaret = true;
                            rtbContent.Location = new System.Drawing.Point(5, 2);
                            rtbContent.ScrollBars = RichTextBoxScrollBars.None;
                            rtbContent.BackColor = solidBrush.Color;
                            rtbContent.BorderStyle = BorderStyle.None;
                            rtbContent.Font = msgFont;
                            rtbContent.Dock = DockStyle.Fill;
                            rtbContent.ReadOnly = true;


                            pnlContant.Padding = new Padding(5);
                            pnlContant.Controls.Add(rtbContent);

                            string txtContent = "[你有一条语音消息，请在手机查看]";
                            rtbContent.ForeColor = txtUserName.ForeColor;
                            rtbContent.Text = txtContent;

                            pnlContant.Width = TextRenderer.MeasureText(txtContent, msgFont).Width + pnlContant.Padding.Left * 2;
                            pnlContant.Height = rowHeight + pnlContant.Padding.Left * 2;

                            SetControlHeight();
                            break;
                        // These types add no content and leave the row height as it was.
                        case MsgType.其它:
                        case MsgType.会话_审批消息:
                        case MsgType.微信消息:
                        case MsgType.会话通知:
                            break;
                        // Any other type gets the generic placeholder text, sized the same way as
                        // a voice message.
                        default:
                            rtbContent = new ChatRichTextBox();
                            rtbContent.MustHideCaret = true;
                            rtbContent.ScrollBars = RichTextBoxScrollBars.None;
                            rtbContent.BackColor = solidBrush.Color;
                            rtbContent.BorderStyle = BorderStyle.None;
                            rtbContent.Font = msgFont;
                            rtbContent.Dock = DockStyle.Fill;
                            rtbContent.ReadOnly = true;

                            pnlContant.Padding = new Padding(5);
                            pnlContant.Controls.Add(rtbContent);

                            txtContent = "[你有一条消息，请在手机查看]";
                            rtbContent.ForeColor = txtUserName.ForeColor;
                            rtbContent.Text = txtContent;

                            pnlContant.Width = TextRenderer.MeasureText(txtContent, msgFont).Width + pnlContant.Padding.Left * 2;
                            pnlContant.Height = rowHeight + pnlContant.Padding.Left * 2;

                            SetControlHeight();
                            break;
                    }
                    // Only the first child gets the right-click handler, so a right-click on the
                    // content opens the menu as well as one on the bubble's margin.
                    if (pnlContant.Controls.Count > 0)
                    {
                        Control ctl = pnlContant.Controls[0];
                        ctl.MouseClick += new MouseEventHandler(pnlContant_MouseClick);
                    }
                    // Positioning comes last because, on the right side, the bubble's X is worked
                    // out from its final width.
                    SetLayoutLocation(isDisLeft);
#endregion
                }
                
                base.RefreshData();
            }
            catch (Exception ex)
            {
                LogHelper.Write(ex);
                MessageBoxShow(ex.Message);
            }
        }

        /// <summary>
        /// Handles a click on a notice card. The row is taken from the notice control's Tag, and
        /// the message body must be JSON with a noticeId.
        /// </summary>
        void noticeCtl_ShowDetail(object sender, EventArgs e)
        {
            IMPanelNoticeControl ctl = sender as IMPanelNoticeControl;
            IMPanelRow panelRow = ctl.Tag as IMPanelRow;
            DataRow msgRow = panelRow.DataRow;
            MsgType msgType = (MsgType)ConvertHelper.ObjectToInt(msgRow["message_type"]);
            string json = msgRow["message_body"].ToString();
            JObject o2 = JObject.Parse(json);
            string noticeId = ConvertHelper.ObjectToString(o2["noticeId"]);
            // The first open marks the message read: the dot is hidden and the message id is
            // stored. This happens even when noticeId turns out to be empty.
            if (this.imgMsg_Unread.Visible)
            {
                this.imgMsg_Unread.Visible = false;
                //添加到已读消息中
                BllProvider.Instance.Aog_ReadMessageBLL.Insert(msgRow["message_id"].ToString());
            }
            if (string.IsNullOrEmpty(noticeId))
                return;
            // Each notice type opens its own form, non-modal and owned by this row; types not
            // listed here open nothing.
            switch (msgType)
            {
                case MsgType.工作审批:
                    FormWorkApprovalNote ffk = new FormWorkApprovalNote(noticeId);
                    ffk.Submited += fwn_Submited;
                    ffk.Show(this);
                    break;
                case MsgType.任务:
                    FormTask fts = new FormTask(noticeId);
                    fts.Text = "好笔头 - 待办";
                    fts.Submited += ftk_Submited;
                    fts.Show(this);
                    break;
                case MsgType.日程安排:
                    FormNote fnts = new FormNote(noticeId);
                    fnts.Submited += ftk_Submited;
                    fnts.Show(this);
                    break;
                case MsgType.计划安排:
                    FormNotice fnico = new FormNotice(noticeId);
                    fnico.Submited += ftk_Submited;
                    fnico.Show(this);
                    break;
                case MsgType.客户卡片:
                    // A customer card opens only when WinSrv.ItemRight grants access to that id;
                    // otherwise a notification box is shown.
                    string custId = (noticeId);
                    if (WinSrv.ItemRight(custId, "1"))
                    {
                        FormCust fctold = new FormCust(noticeId);
                        fctold.Submited += fct_Submited;
                        fctold.Show(this);
                    }
                    else
                        base.NotifyBoxShow("", "你无权查看该客户!",false);
                    break;
                case MsgType.业务卡片:
                    FormBusiness fb=new FormBusiness(noticeId);
                    fb.Show(this);
                    break;
                case MsgType.签到提醒:
                    FormTask fk = new FormTask(noticeId);
                    fk.Submited +=fk_Submited;
                    fk.Show(this);
                    break;
            }
        }

        /// <summary>
        /// Submited handlers for the forms opened from notices; they take no action.
        /// </summary>
        void fk_Submited(object sender, EventArgs e)
        {

        }
        void fct_Submited(object sender, EventArgs e)
        {

        }
        void fwn_Submited(object sender, EventArgs e)
        {

        }

        void ftk_Submited(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The message box is shown through Invoke, so it runs on this control's thread.
        /// </summary>
        void picCtl_DownloadFileError(object sender, AsyncCompletedEventArgs e)
        {
            this.Invoke((MethodInvoker)(() =>
            {
                MessageBoxShow("文件下载失败，请检查网络是否正常！");
            }));
        }
        /// <summary>
        /// Marking the row UploadFailed and showing the warning icon lets a click on the icon call
        /// ReUpload on the picture control.
        /// </summary>
        void PicCtl_UploadFileError(object sender, UploadFileCompletedEventArgs e)
        {
            IMPanelRow panelRow = this.DataPanelRow as IMPanelRow;
            panelRow.MsgStatus = IMPanelRow.EMsgStatus.UploadFailed;
            this.Invoke((MethodInvoker)(() =>
            {
                this.picStatus.Image = Soldevex.Note.Properties.Resources.Msg_Warnings;
                this.picStatus.Visible = true;
                MessageBoxShow("文件上传失败，请检查网络是否正常！");
            }));
        }
        /// <summary>
        /// The response body is decoded as UTF-8. Any result other than "[]" is split on ':'. The
        /// second piece becomes message_body, and the third, with its last two characters removed,
        /// becomes message_ext.
        /// </summary>
        void picCtl_UploadFileCompleted(object sender, UploadFileCompletedEventArgs e)
        {
            IMPanelRow row = sender as IMPanelRow;
            string result = Encoding.UTF8.GetString(e.Result);
            if (result == "[]")//失败的情况下，返回的内容为[]
            {
                row.MsgStatus = IMPanelRow.EMsgStatus.UploadFailed;
                MethodInvoker methodInvoker = new MethodInvoker(() =>
                {
                    this.picStatus.Image = Soldevex.Note.Properties.Resources.Msg_Warnings;
                    this.picStatus.Visible = true;
                    MessageBoxShow("文件上传失败，请检查网络是否正常！");
                });
                this.Invoke(methodInvoker);
                return;
            }
            DataRow msgRow = row.DataRow;
            string messageId = msgRow["message_id"].ToString();
            string groupId = msgRow["message_groupid"].ToString();
            string[] uploadResult = result.Split(':');
            // The row is updated before SendMsg runs, because InsertMsg later copies message_body
            // and message_ext from this row into the stored record.
            msgRow["message_body"] = uploadResult[1];
            msgRow["message_ext"] = uploadResult[2].Remove(uploadResult[2].Length - 2, 2);
            sendModel = new SendMsg();
            sendModel.extTxt = msgRow["message_ext"].ToString();
            sendModel.groupID = groupId;
            sendModel.important = 0;
            sendModel.msgTxt = msgRow["message_body"].ToString();
            // The send uses the literal type value 2 rather than reading message_type from the
            // row.
            sendModel.msgType = 2;
            sendModel.userID = "";
            SendMsg(sendModel);
        }
        
        /// <summary>
        /// For files, the second piece of the upload result replaces filePath inside the JSON body.
        /// The third piece, minus its last two characters, becomes extTxt, and the send uses the
        /// literal type value 5.
        /// </summary>
        void fileCtl_UploadFileCompleted(object sender, UploadFileCompletedEventArgs e)
        {
            IMPanelRow row = sender as IMPanelRow;
            string result = Encoding.UTF8.GetString(e.Result);
            if (result == "[]")//失败的情况下，返回的内容为[]
            {
                row.MsgStatus = IMPanelRow.EMsgStatus.UploadFailed;
                MethodInvoker methodInvoker = new MethodInvoker(() =>
                {
                    this.picStatus.Image = Soldevex.Note.Properties.Resources.Msg_Warnings;
                    this.picStatus.Visible = true;
                    MessageBoxShow("文件上传失败！");
                });
                this.Invoke(methodInvoker);
                return;
            }
            DataRow msgRow = row.DataRow;
            string messageId = msgRow["message_id"].ToString();
            string groupId = msgRow["message_groupid"].ToString();

            JObject json = JObject.Parse(msgRow["message_body"].ToString());
            string[] uploadResult = result.Split(':');
            json["filePath"] = uploadResult[1];

            sendModel = new SendMsg();
            sendModel.extTxt = uploadResult[2].Remove(uploadResult[2].Length - 2, 2);
            sendModel.groupID = groupId;
            sendModel.important = 0;
            sendModel.msgTxt = json.ToString();
            sendModel.msgType = 5;
            sendModel.userID = "";
            // The rewritten JSON is put back into the row before sending, so InsertMsg stores the
            // uploaded path.
            msgRow["message_body"] = json.ToString();
            SendMsg(sendModel);
        }
        /// <summary>
        /// Same as the picture upload error: the row becomes UploadFailed, and a click on the
        /// warning icon re-uploads through the file control.
        /// </summary>
        void fileCtl_UploadFileError(object sender, UploadFileCompletedEventArgs e)
        {
            IMPanelRow panelRow = this.DataPanelRow as IMPanelRow;
            panelRow.MsgStatus = IMPanelRow.EMsgStatus.UploadFailed;
            this.Invoke((MethodInvoker)(() =>
            {
                this.picStatus.Image = Soldevex.Note.Properties.Resources.Msg_Warnings;
                this.picStatus.Visible = true;
                MessageBoxShow("文件上传失败，请检查网络是否正常！");
            }));
        }
        void fileCtl_DownloadFileError(object sender, AsyncCompletedEventArgs e)
        {
            this.Invoke((MethodInvoker)(() =>
            {
                MessageBoxShow("文件下载失败，请检查网络是否正常！");
            }));
        }
        /// <summary>
        /// 设置行高
        /// </summary>
        public override void SetControlHeight()
        {
            // The row height is the bubble's bottom edge plus 2, plus the date label (19) and name
            // box (16) when visible, plus 10. For example, a bubble at Y 4 that is 35 high gives
            // 41 + 19 + 16 + 10 = 86.
            int height = 0;
            //消息时间
            height = pnlContant.Location.Y + pnlContant.Height + 2;
            if (this.lblDate.Visible)
                height += lblDate.Height; 
            //用户名
            if (this.txtUserName.Visible)
                height += txtUserName.Height;

            this.Height = height + 10;
        }
        #region Event

        /// <summary>
        /// Paints the bubble as a rounded rectangle with radius 2, filled with solidBrush and
        /// outlined in borderColor. Width and height are reduced by one pixel so the outline stays
        /// inside the panel.
        /// </summary>
        private void pnlContant_Paint(object sender, PaintEventArgs e)
        {
            Panel pnl = sender as Panel;
            // The paint's Graphics belongs to the caller: disposing it here breaks the painting of the
            // transparent picture and file controls on the panel (and, under Mono, the window).
            Graphics g = e.Graphics;
            {
                CommonHelper.FillRoundRectangle(g, solidBrush, new Rectangle(new Point(0, 0), new Size(pnl.Width-1, pnl.Height-1)), 2);
                CommonHelper.DrawRoundRectangle(g, new Pen(borderColor), new Rectangle(new Point(0, 0), new Size(pnl.Width-1, pnl.Height-1)), 2);
            }
        }

        
        #endregion
        #region Private Method

        /// <summary>
        /// Incoming messages get a white bubble, grey border, avatar on the left and the Bg4 arrow.
        /// Outgoing pictures, videos and files keep the white bubble with the Bg5 arrow, and other
        /// outgoing messages get a green fill matching their border with the Bg2 arrow.
        /// </summary>
        private void SetLayoutProperty(bool isLeft)
        {
            DataRow dr = this.DataPanelRow.DataRow;
            MsgType msgType = (MsgType)ConvertHelper.ObjectToInt(dr["message_type"]);
            
            if (isLeft)
            {
                borderColor = Color.FromArgb(231, 231, 231);
                solidBrush = new SolidBrush(Color.White);
                pnlUserPic.Dock = DockStyle.Left;
                pnlUserContent.Dock = DockStyle.Fill;
                txtUserName.TextAlign = HorizontalAlignment.Left;
                picArrow.Image = Soldevex.Note.Properties.Resources.Msg_ContentBg4;
                // The Tag records which arrow was chosen; SetLayoutLocation reads it to nudge the
                // bubble by one pixel for Bg5.
                picArrow.Tag = "Msg_ContentBg4";
            }
            else
            {
                pnlUserPic.Dock = DockStyle.Right;
                pnlUserContent.Dock = DockStyle.Fill;
                txtUserName.TextAlign = HorizontalAlignment.Right;
                if (msgType == MsgType.视频留言 || msgType == MsgType.Pic || msgType == MsgType.文件)
                {
                    borderColor = Color.FromArgb(231, 231, 231);
                    solidBrush = new SolidBrush(Color.White);
                    picArrow.Image = Soldevex.Note.Properties.Resources.Msg_ContentBg5;
                    picArrow.Tag = "Msg_ContentBg5";
                }
                else
                {
                    borderColor = Color.FromArgb(158, 234, 106);
                    solidBrush = new SolidBrush(borderColor);
                    picArrow.Image = Soldevex.Note.Properties.Resources.Msg_ContentBg2;
                    picArrow.Tag = "Msg_ContentBg2";
                }
            }
        }
        //显示位置：picStatus ,pnlContent
        private void SetLayoutLocation(bool isLeft)
        {
            // Left layout: the arrow is at x 0, the bubble at (6, 4), and the status and unread
            // icons sit 5 pixels to the right of the bubble, all anchored left.
            if (isLeft)
            {
                picArrow.Location = new Point(0, 12);
                picArrow.Anchor = AnchorStyles.Left | AnchorStyles.Top;
                pnlContant.Location = new Point(6, 4);
                pnlContant.Anchor = AnchorStyles.Left | AnchorStyles.Top;
                picStatus.Location = new Point(pnlContant.Left + pnlContant.Width + 5, pnlContant.Top + 5);
                picStatus.Anchor = AnchorStyles.Left | AnchorStyles.Top;
                imgMsg_Unread.Location = new Point(pnlContant.Left + pnlContant.Width + 5, pnlContant.Top+2);
                imgMsg_Unread.Anchor = AnchorStyles.Left | AnchorStyles.Top; 
            }
            else
            {
                // Right layout: the arrow sits flush with panel3's right edge, for example 248 − 7
                // = 241. A 220-wide bubble then starts at 21, or 22 with the Bg5 arrow, and both
                // icons sit 20 pixels left of the bubble, anchored right so they follow width
                // changes.
                picArrow.Location = new Point(panel3.Width - picArrow.Width, 12);
                picArrow.Anchor = AnchorStyles.Right | AnchorStyles.Top;
                int extX = 0;
                if (picArrow.Tag != null && picArrow.Tag.ToString() == "Msg_ContentBg5")
                    extX = 1;
                pnlContant.Location = new Point(picArrow.Location.X - pnlContant.Width + extX, 4);
                pnlContant.Anchor = AnchorStyles.Right | AnchorStyles.Top;

                picStatus.Anchor = AnchorStyles.Right | AnchorStyles.Top; ;
                picStatus.Location = new Point(pnlContant.Left - 20, pnlContant.Top + 5);
                imgMsg_Unread.Anchor = AnchorStyles.Right | AnchorStyles.Top; ;
                imgMsg_Unread.Location = new Point(pnlContant.Left - 20, pnlContant.Top + 2);
                 
            }
        }


        /// <summary>
        /// Retries after a failure. Nothing happens without a network connection; otherwise the
        /// icon switches to loading before the retry.
        /// </summary>
        private void PicStatus_MouseClick(object sender, MouseEventArgs e)
        {
            if (!Client.Instance.NetWorking)
            {
                MessageBox.Show("网络不可用，请检查你的网络设置", "系统提示");
                return;
            }
            IMPanelRow panelRow = this.DataPanelRow as IMPanelRow;
            DataRow dr = this.DataPanelRow.DataRow;
            MsgType msgType = (MsgType)ConvertHelper.ObjectToInt(dr["message_type"]);
            picStatus.Image = Soldevex.Note.Properties.Resources.Msg_Loading;
            // SendFailed resends the stored sendModel. UploadFailed asks the first child content
            // control to upload again. Any other status only changes the icon.
            if (panelRow.MsgStatus == IMPanelRow.EMsgStatus.SendFailed)
            {
                SendMsg(sendModel);
            }
            else if (panelRow.MsgStatus == IMPanelRow.EMsgStatus.UploadFailed)
            {
                if (msgType == MsgType.Pic)
                {
                    IMPanelPictureControl pctCtl = this.pnlContant.Controls[0] as IMPanelPictureControl;
                    pctCtl.ReUpload();
                }
                else if (msgType == MsgType.文件)
                {
                    IMPanelFileControl fileCtl = this.pnlContant.Controls[0] as IMPanelFileControl;
                    fileCtl.ReUpload();
                }
            }
        }

        /// <summary>
        /// Marks the row Sending and pushes the serialized model from a delegate started with
        /// BeginInvoke, so the push runs off the UI thread. The result is reported back to the row
        /// through Invoke.
        /// </summary>
        private void SendMsg(SendMsg model)
        {
            IMPanelRow imRow = this.DataPanelRow as IMPanelRow;
            imRow.MsgStatus = IMPanelRow.EMsgStatus.Sending;
            Action action = new Action(() =>
            {
                try
                {

                    string message_stamp = WinSrv.JsonPushMessage(JSONHelper.Serialize(model));
                    // A non-empty stamp counts as success. Only text, file and picture messages
                    // are then stored locally through InsertMsg.
                    if (!string.IsNullOrEmpty(message_stamp))
                    {
                        if (model.msgType == (int)MsgType.Text)
                        {
                            this.InsertMsg(message_stamp);
                        }
                        else if (model.msgType == (int)MsgType.文件 || model.msgType == (int)MsgType.Pic)
                        {
                            this.InsertMsg(message_stamp);
                        }
                        //更新消息状态
                        imRow.MsgStatus = IMPanelRow.EMsgStatus.Send;
                        //更新当前系统消息时间戳
                        BllProvider.Instance.SystemSetBLL.SetLastMessageStamp();
                        // Invoke needs a window handle, so UI updates are skipped when the handle
                        // has not been created.
                        if (this.IsHandleCreated)
                        {
                            this.Invoke((MethodInvoker)(() =>
                            {

                                if (this.picStatus.Visible)
                                    this.picStatus.Visible = false;
                            }));
                        }
                    }
                    else
                    {
                        // An empty stamp marks the row SendFailed and shows the warning icon,
                        // which the user can click to resend sendModel.
                        imRow.MsgStatus = IMPanelRow.EMsgStatus.SendFailed;
                        LogHelper.Write("文件 890行 消息发送失败！");
                        if (this.IsHandleCreated)
                        {
                            this.Invoke((MethodInvoker)(() =>
                            {
                                this.picStatus.Image = Soldevex.Note.Properties.Resources.Msg_Warnings;
                                this.picStatus.Visible = true;
                                MessageBoxShow("消息发送失败！");
                            }));
                        }
                    }
                }
                catch (Exception e)
                {
                    // Exceptions from the push or from InsertMsg, which rethrows its own, also end
                    // in SendFailed.
                    picStatus.Image = Soldevex.Note.Properties.Resources.Msg_Warnings;
                    imRow.MsgStatus = IMPanelRow.EMsgStatus.SendFailed;
                    LogHelper.Write(e);
                    if (this.IsHandleCreated)
                    {
                        this.Invoke((MethodInvoker)(() =>
                        {
                            this.picStatus.Visible = true;
                            MessageBoxShow(e.Message);
                        }));
                    }
                }
            });
            action.BeginInvoke(null, null);
        }


        /// <summary>
        /// Saves the sent message and its conversation group in one SQLite transaction. The stamp's
        /// first '_'-separated piece is used as both first and last date, its second as the message
        /// id, and the whole stamp is stored as message_stamp.
        /// </summary>
        private void InsertMsg(string message_stamp)
        {
            string[] tmpArr = message_stamp.Split('_');

            DataRow row = this.DataPanelRow.DataRow;
            Aog_message model = new Aog_message();
            model.message_id = tmpArr[1];
            model.message_from = WinSrv.SessionUserID;
            model.message_fromname = WinSrv.SessionUserName;
            model.message_fromtype = 1;
            model.message_fromorg = WinSrv.SessionOrg;
            model.message_body = row["message_body"].ToString();
            model.message_type = row["message_type"].ToString();
            model.message_ext = row["message_ext"].ToString();
            model.message_important = 0;
            model.message_groupid = row["message_groupid"].ToString();
            model.message_to = ""; 
            model.message_totype = "";
            model.message_toorg = ""; 
            model.message_firstdate = tmpArr[0];
            model.message_lastdate = model.message_firstdate;
            model.message_sta = 1; 
            model.message_stamp = message_stamp;
            model.message_websrv = WinSrv.WebSrvSite;
            model.message_unread = 0;
            DataTable groupDt = null;
            // Opening the adapter gives the connection that the transaction below is started on.
            using (var adapter = TableAdapter<Aog_groupEx>.Open(new object[0]))
            {
                SQLiteTransaction tran = adapter.Connection.BeginTransaction();
                try
                {
                    // A group not yet stored locally is fetched from the server with a queryGroup
                    // request. Last-message columns are added and filled on its first row, and it
                    // is then inserted.
                    var groupModel = BllProvider.Instance.Aog_groupBLL.GetModel(tran, t => t.group_id == row["message_groupid"].ToString());
                    if (groupModel == null)
                    {
                        AddGroup GroupInfo = new AddGroup(row["message_groupid"].ToString());
                        string resultStr = WinSrv.JsonGroupSet("queryGroup", JSONHelper.Serialize(GroupInfo));
                        JArray jarrResult = JArray.Parse(resultStr);
                        groupDt = JSONHelper.JSONToDataTable(jarrResult, "aog_group");
                        groupDt.Columns.Add("group_lastmessage");
                        groupDt.Columns.Add("group_lastmessagefromname");
                        groupDt.Columns.Add("group_lastmessageId");
                        groupDt.Columns.Add("group_unreadcount");

                        groupDt.Columns.Add("group_lastmessagedate");
                        groupDt.Columns.Add("group_lastmessagetype");
                        groupDt.Rows[0]["group_lastmessage"] = model.message_body;
                        groupDt.Rows[0]["group_lastmessagefromname"] = model.message_fromname;
                        groupDt.Rows[0]["group_lastmessageId"] = model.message_id;
                        groupDt.Rows[0]["group_lastmessagedate"] = model.message_lastdate;
                        groupDt.Rows[0]["group_lastmessagetype"] = ConvertHelper.StringToInt(model.message_type);

                        groupDt.Rows[0]["group_unreadcount"] = model.message_unread;
                        Aog_groupEx modelEx = groupDt.DataTableToIList<Aog_groupEx>().First();
                        BllProvider.Instance.Aog_groupBLL.Insert(tran, modelEx);
                    }
                    else
                    {
                        // A known group has its last-message fields updated and its unread count
                        // reset to 0, since the session user sent this message.
                        groupModel.group_unreadcount = 0;
                        groupModel.group_lastmessage = model.message_body;
                        groupModel.group_lastmessagefromname = model.message_fromname;
                        groupModel.group_lastmessagedate = model.message_lastdate;
                        groupModel.group_lastmessageId = model.message_id;
                        groupModel.group_lastmessagetype = ConvertHelper.StringToInt(model.message_type);
                        BllProvider.Instance.Aog_groupBLL.Update(tran, groupModel);
                        groupDt = new List<Aog_groupEx>() { groupModel }.ToDataTable();
                    }

                    #region 保存消息记录第一条

                    // The message is inserted only when no row with the same message_id exists
                    // yet.
                    Aog_message msgModel = BllProvider.Instance.Aog_messageBLL.GetModel(t => t.message_id == model.message_id);
                    if (msgModel == null)
                        BllProvider.Instance.Aog_messageBLL.Insert(tran, model);
                    tran.Commit();
                    #endregion
                }
                catch (Exception ex)
                {
                    // On failure the transaction is rolled back and the exception rethrown, so
                    // SendMsg's catch marks the row SendFailed.
                    LogHelper.Write(ex);
                    tran.Rollback();
                    throw ex;
                }
                finally
                {
                    tran.Dispose();
                }
            }
            // The sender's conversation list shows the stored group with this message (PageMessageItem).
            Client.Instance.TransJson.SetSendNewMsg(groupDt.Rows[0]);
        }
        #endregion


        /// <summary>
        /// Gives callers the bubble panel that holds the message content.
        /// </summary>
        public Panel GetContentPanel()
        {
            return this.pnlContant;
        }

        /// <summary>
        /// Shows only the menu items that make sense for the message type. Delete is always
        /// visible, and Forward keeps its designer setting of hidden.
        /// </summary>
        private void cmsOperator_Opening(object sender, CancelEventArgs e)
        {
            DataRow msgRow = this.DataPanelRow.DataRow;
            MsgType msgType = (MsgType)ConvertHelper.ObjectToInt(msgRow["message_type"]);
            switch (msgType)
            {
                case MsgType.Text:
                    this.tsmCopy.Visible = true;
                    this.tsmDelete.Visible = true;
                    this.tsmSave.Visible = false;
                    break;
                case MsgType.文件:
                    this.tsmCopy.Visible = false;
                    this.tsmDelete.Visible = true;
                    this.tsmSave.Visible = true;
                    break;
                case MsgType.计划安排:
                case MsgType.视频留言:
                    this.tsmCopy.Visible = false;
                    this.tsmDelete.Visible = true;
                    this.tsmSave.Visible = false;
                    break;
                case MsgType.Pic:
                    this.tsmCopy.Visible = true;
                    this.tsmDelete.Visible = true;
                    this.tsmSave.Visible = true;
                    break;
                default:
                    this.tsmCopy.Visible = false;
                    this.tsmDelete.Visible = true;
                    this.tsmSave.Visible = false;
                    break;
            }
        }

        private void cmsOperator_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The menu is closed before the action, so it is gone before the save dialog or
            // clipboard work starts.
            cmsOperator.Close();
            DataRow msgRow = this.DataPanelRow.DataRow;
            MsgType msgType = (MsgType)ConvertHelper.ObjectToInt(msgRow["message_type"]);
            //复制
            if (e.ClickedItem == this.tsmCopy)
            {
                switch (msgType)
                {
                    case MsgType.Text:
                        // With no selection and non-empty text, the whole message is copied.
                        // Otherwise the text box's SetCopyContent handles the copy.
                        ChatRichTextBox rtbMsg = this.pnlContant.Controls[0] as ChatRichTextBox;

                        if (string.IsNullOrEmpty(rtbMsg.SelectedText) && !string.IsNullOrEmpty(rtbMsg.Text))
                        {
                            Clipboard.SetText(rtbMsg.Text);
                        }
                        else
                            rtbMsg.SetCopyContent();
                        break;
                    case MsgType.Pic:
                        IMPanelPictureControl picCtl = this.pnlContant.Controls[0] as IMPanelPictureControl;
                        picCtl.SetCopyContent();
                        break;
                    default:
                        break;
                }
            }
            //删除
            else if (e.ClickedItem == this.tsmDelete)
            {
                // Delete only raises Remove; what is removed is up to the subscriber.
                if (Remove != null)
                    Remove(this, null);

            }
            //转发
            else if (e.ClickedItem == this.tsmForward)
            {
            }//另存为
            else if (e.ClickedItem == this.tsmSave)
            {
                // The default file name comes from the body path for pictures, or from the JSON
                // filePath for files. The filter uses that name's extension, so "report.pdf" gives
                // "*.pdf".
                saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                string fileContent = msgRow["message_body"].ToString();
                string defaultFileName = string.Empty;
                if (msgType == MsgType.Pic)
                {
                    defaultFileName = Path.GetFileName(fileContent);
                }
                else if (msgType == MsgType.文件)
                {
                    JObject o2 = JObject.Parse(fileContent);  
                    defaultFileName = Path.GetFileName(o2["filePath"].ToString());
                }
                saveFileDialog.FileName = defaultFileName;
                //设置默认文件类型显示顺序  
                saveFileDialog.Filter = string.Format("文件（*{0}）|*{0}", Path.GetExtension(defaultFileName));

                saveFileDialog.FilterIndex = 1;


                //点了保存按钮进入 
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string localFilePath = saveFileDialog.FileName.ToString(); //获得文件路径 

                    // The queued work item invokes straight back onto the UI thread, so Download
                    // is called on the control's thread with the chosen path.
                    ThreadPool.QueueUserWorkItem(delegate(object obj)
                    {
                        this.Invoke((MethodInvoker)(() =>
                        {
                            switch (msgType)
                            {
                                case MsgType.Pic:
                                    IMPanelPictureControl picCtl = this.pnlContant.Controls[0] as IMPanelPictureControl;
                                    picCtl.Download(localFilePath);
                                    break;
                                case MsgType.文件:
                                    IMPanelFileControl fileCtl = this.pnlContant.Controls[0] as IMPanelFileControl;
                                    fileCtl.Download(localFilePath);
                                    break;
                                default:

                                    break;
                            }
                        }));
                    });
                }

            }


        }
        /// <summary>
        /// Opens the context menu at the cursor on right-click. This handler is attached to both
        /// the bubble and its first child control.
        /// </summary>
        private void pnlContant_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                this.cmsOperator.Show(MousePosition);
        }

    }
}
