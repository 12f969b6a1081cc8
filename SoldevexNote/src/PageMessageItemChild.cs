/*
 * Fills one conversation-list row from its bound DataRow each time RefreshData runs. Every column
 * is read through GetValue, so rows that lack the session columns show blanks instead of throwing.
 * InitializeComponent builds the fixed layout once, in the constructor.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Common;
using Soldevex.Win;

namespace Soldevex.Note
{
    /// <summary>
    /// 会话列表的一行：群名、最后一条消息、时间和未读数
    /// </summary>
    public class PageMessageItemChild : DataPanelViewRowControl
    {
        private PictureBox picGroup;
        private Label lblName;
        private Label lblMessage;
        private Label lblDate;
        private Label lblUnread;

        public PageMessageItemChild()
        {
            InitializeComponent();
        }

        public override void RefreshData()
        {
            if (this.DataPanelRow != null)
            {
                DataRow dr = this.DataPanelRow.DataRow;
                this.lblName.Text = MessageHelper.GetGroupName(dr);

                string message = GetValue(dr, "group_lastmessage");
                MsgType msgType = (MsgType)ConvertHelper.ObjectToInt(GetValue(dr, "group_lastmessagetype"));
                // A Pic or 文件 message, or any other defined non-Text type, replaces the stored
                // text with a bracketed tag. An int that names no MsgType member keeps the stored
                // text, as Text does.
                if (msgType == MsgType.Pic)
                    message = "[图片]";
                else if (msgType == MsgType.文件)
                    message = "[文件]";
                else if (msgType != MsgType.Text && Enum.IsDefined(typeof(MsgType), msgType))
                    message = "[" + msgType + "]";
                string fromName = GetValue(dr, "group_lastmessagefromname");
                // The sender prefix is added only when both the sender and the message are
                // non-empty, so an empty message never shows a bare name and colon.
                this.lblMessage.Text = string.IsNullOrEmpty(fromName) || string.IsNullOrEmpty(message) ? message : fromName + "：" + message;

                DateTime lastDate;
                // A message from today shows its time as HH:mm, such as 09:30, and older ones show
                // MM-dd. A missing or unparsable date blanks the label.
                if (DateTime.TryParse(GetValue(dr, "group_lastmessagedate"), out lastDate))
                    this.lblDate.Text = lastDate.Date == DateTime.Now.Date ? lastDate.ToString("HH:mm") : lastDate.ToString("MM-dd");
                else
                    this.lblDate.Text = "";

                int unread = ConvertHelper.ObjectToInt(GetValue(dr, "group_unreadcount"));
                // Counts cap at "99+", so 150 shows 99+. Zero or a negative count hides the badge
                // entirely.
                this.lblUnread.Text = unread > 99 ? "99+" : unread.ToString();
                this.lblUnread.Visible = unread > 0;
            }
            base.RefreshData();
        }

        /// <summary>
        /// 列的值；没有该列时为空串（服务器返回的群组行没有本地会话列）
        /// </summary>
        private static string GetValue(DataRow dr, string columnName)
        {
            // A DBNull value turns into an empty string through ToString, the same as a missing
            // column.
            return dr.Table.Columns.Contains(columnName) ? dr[columnName].ToString() : "";
        }

        private void InitializeComponent()
        {
            this.picGroup = new PictureBox();
            this.lblName = new Label();
            this.lblMessage = new Label();
            this.lblDate = new Label();
            this.lblUnread = new Label();
            this.SuspendLayout();
            this.picGroup.Image = Properties.Resources.user_GroupItem_Default;
            this.picGroup.Location = new Point(10, 10);
            this.picGroup.Size = new Size(40, 40);
            this.picGroup.SizeMode = PictureBoxSizeMode.StretchImage;
            this.lblName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblName.AutoEllipsis = true;
            this.lblName.Location = new Point(58, 10);
            this.lblName.Size = new Size(140, 20);
            this.lblMessage.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblMessage.AutoEllipsis = true;
            this.lblMessage.ForeColor = Color.Gray;
            this.lblMessage.Location = new Point(58, 32);
            this.lblMessage.Size = new Size(160, 18);
            this.lblDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblDate.ForeColor = Color.Gray;
            this.lblDate.Location = new Point(200, 10);
            this.lblDate.Size = new Size(50, 18);
            this.lblDate.TextAlign = ContentAlignment.MiddleRight;
            this.lblUnread.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblUnread.BackColor = Color.FromArgb(255, 90, 70);
            this.lblUnread.ForeColor = Color.White;
            this.lblUnread.Location = new Point(222, 32);
            this.lblUnread.Size = new Size(28, 16);
            this.lblUnread.TextAlign = ContentAlignment.MiddleCenter;
            this.lblUnread.Visible = false;
            this.BackColor = Color.White;
            this.Controls.Add(this.lblUnread);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.picGroup);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.lblName);
            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.IsShowBottomLine = false;
            this.Size = new Size(258, 60);
            this.ResumeLayout(false);
        }
    }
}
