/*
 * Turns one message row into a notice card. The constructor picks the title-bar colour and label
 * from the message type, parses the JSON body for title, content, an optional picture and the
 * sender, then sizes the content box from an estimate of wrapped lines. Content with emoji is
 * rebuilt piece by piece as text plus inline images; plain content is assigned in one step. Every
 * control added to the card, and its children, gets a click handler that turns left clicks into
 * ShowDetail.
 */
using System;
using System.Windows.Forms;
using Soldevex.Win;
using System.Data;
using Newtonsoft.Json.Linq;
using System.Drawing;
using System.Text.RegularExpressions;
using Soldevex.Common;

namespace Soldevex.Note
{
    public partial class IMPanelNoticeControl : UserControl
    {
        /// <summary>
        /// The source row is also put in Tag, so a ShowDetail handler can get the row back from the
        /// sender.
        /// </summary>
        private IMPanelRow imRow;
        private DataRow row;
        private MsgType msgType;

        public event EventHandler ShowDetail;

        public IMPanelNoticeControl()
        {
            InitializeComponent();

            Win32API.SetControlEnabled(this.rtbTitle, false);
            Win32API.SetControlEnabled(this.rtbContent, false);
        }

        /// <summary>
        /// Chaining to this() runs InitializeComponent first, so every control exists before the
        /// row data is written into it.
        /// </summary>
        public IMPanelNoticeControl(IMPanelRow imRow)
            : this()
        {
            this.imRow = imRow;
            this.row = imRow.DataRow;

            this.Tag = imRow;

            this.msgType = (MsgType)ConvertHelper.ObjectToInt(row["message_type"]);

            string jsonStr = row["message_body"].ToString();
            string websrv = row["message_websrv"].ToString();

            this.lblTitle.ForeColor = Color.White;

            // 公告 gets a blue bar and fixed text, 通知 a peach bar and its enum name, and any other
            // type a grey bar with orange text.
            switch (msgType)
            {
                case MsgType.公告:
                    this.pnlTitle.BackColor = Color.FromArgb(117, 200, 222);
                    this.lblTitle.Text = "公告";
                    break;
                case MsgType.通知:
                    this.pnlTitle.BackColor = Color.FromArgb(255, 192, 164);
                    this.lblTitle.Text = msgType.ToString();
                    break;
                default:
                    this.lblTitle.ForeColor = Color.FromArgb(255, 157, 69);
                    this.pnlTitle.BackColor = Color.FromArgb(244, 244, 244);
                    this.lblTitle.Text = msgType.ToString();
                    break;
            }

            // If the body is not valid JSON, the raw text is logged and the constructor returns,
            // leaving the designer's default height and date text.
            JObject jsonBody = null;
            try
            {
                jsonBody = JObject.Parse(jsonStr);
            }
            catch (Exception)
            {

                Soldevex.Common.LogHelper.Write("IMPanelNoticeControl：数据解析错误！" + jsonStr);
                return;
            }
            if (jsonBody.Property("title") != null)
            {
                this.rtbTitle.Text = jsonBody["title"].ToString();
            }

            string content = string.Empty;
            if (jsonBody.Property("content") != null)
            {
                content = jsonBody["content"].ToString();
            }
            // A picture is shown only when filePath is present and non-empty; a non-empty fileThum
            // name is loaded instead of it.
            if (jsonBody.Property("filePath") != null && !string.IsNullOrEmpty(jsonBody["filePath"].ToString()))
            {
                string thumFileName = jsonBody["filePath"].ToString();
                string fileName = jsonBody["fileThum"].ToString();
                if (!string.IsNullOrEmpty(fileName))
                {
                    thumFileName = fileName.ToString();
                }

                string newFilePath = "";

                this.picLogo.Image = SetImageSize(WinSrv.ItemCacheMsgPhoto(websrv, thumFileName, out newFilePath));
            }
            else
            {
                // Hiding the top-docked picture box lets the content box move up beneath the
                // title.
                this.picLogo.Visible = false;
                this.Height -= this.picLogo.Height;
            }

            MatchCollection collection = EmojiHelper.IsEmojiCharacter(content);

            int lines = 0;
            int maxWidth = 0;
            int currentWidth = 0;
            if (collection.Count > 0)
            {
                // For measuring only, each emoji becomes "##", so it counts about as wide as two
                // characters.
                Regex regex = new Regex(EmojiHelper.EmojiPattern, RegexOptions.IgnoreCase);
                string ss = regex.Replace(content, "##");

                string[] ssList = ss.Split('\n');
                foreach (var item in ssList)
                {
                    currentWidth = TextRenderer.MeasureText(item, this.rtbContent.Font).Width;

                    // Each line wraps into ceiling(width / box width) rows: a 500-pixel line in
                    // the 240-pixel box gives ceiling(2.08) = 3.
                    int h = ConvertHelper.ObjectToInt(Math.Ceiling((decimal)currentWidth / rtbContent.Width));

                    lines += h;

                    if (h > 1)
                    {
                        maxWidth = rtbContent.Width;
                    }
                    else
                    {
                        if (currentWidth > maxWidth)
                        {
                            maxWidth = currentWidth;
                        }
                    }
                }

                // currentIndex is the position after the last emoji handled. Text before each
                // match is appended, then the emoji is inserted as an image. A match at index 5 of
                // length 2 moves currentIndex to 8, and matches that start before it are skipped.
                int currentIndex = 0;
                foreach (Match item in collection)
                {
                    if (item.Index < currentIndex)
                    {
                        continue;
                    }

                    if (item.Index - currentIndex - 1 > 0)
                    {
                        string r = content.Substring(currentIndex, item.Index - currentIndex - 1);
                        this.rtbContent.AppendText(r);
                    }

                    string emojiPicName = EmojiHelper.GetEmojiPicName(item.Value, true);

                    Image img = EmojiHelper.GetEmojiPic(emojiPicName);
                    this.rtbContent.InsertImageUseGifBox(img, emojiPicName, EmojiHelper.CombinationUnicode(item.Value), 0, 0);

                    currentIndex = item.Index + item.Length + 1;
                }

                // Any text after the last emoji is appended as plain text.
                if (currentIndex < content.Length)
                {
                    string r = content.Substring(currentIndex, content.Length - currentIndex);
                    this.rtbContent.AppendText(r);
                }
            }
            else
            {

                // Without emoji, the lines are measured the same way and the content is assigned
                // at once.
                string[] contentList = content.Split('\n');
                foreach (var item in contentList)
                {
                    currentWidth = TextRenderer.MeasureText(item, this.rtbContent.Font).Width;

                    int h = ConvertHelper.ObjectToInt(Math.Ceiling((decimal)currentWidth / rtbContent.Width));

                    lines += h;

                    if (h > 1)
                    {
                        maxWidth = rtbContent.Width;
                    }
                    else
                    {
                        if (currentWidth > maxWidth)
                        {
                            maxWidth = currentWidth;
                        }
                    }
                }

                this.rtbContent.Text = content;
            }

            // Each estimated line gets 25 pixels, capped at the box's 104-pixel maximum: 3 lines
            // give 75, 5 lines give 104. Empty content measures 0 lines and still gets 25.
            int minHeight = 25;
            if (lines > 0)
            {
                if (lines * minHeight < this.rtbContent.MaximumSize.Height)
                {
                    this.rtbContent.Height = lines * minHeight;
                }
                else
                {
                    this.rtbContent.Height = this.rtbContent.MaximumSize.Height;
                }
            }
            else
            {
                this.rtbContent.Height = minHeight;
            }

            // The panels are stacked by top docking, so the bottom panel's lower edge is where the
            // card should end.
            this.Height = pnlBottom.Top + pnlBottom.Height;

            DateTime firstDate = DateTime.Parse(row["message_firstdate"].ToString());
            string fromDateTime = "";

            // Today shows only the time, yesterday shows 昨天, earlier dates this year show month
            // and day, and older ones add the year.
            if (firstDate.Date == DateTime.Now.Date)
            {
                fromDateTime = firstDate.ToString("HH:mm");
            }
            else if (firstDate.Date == DateTime.Now.AddDays(-1).Date)
            {
                fromDateTime = "昨天";
            }
            else if (firstDate.Year == DateTime.Now.Year)
            {
                fromDateTime = firstDate.ToString("MM月dd日");
            }
            else
            {
                fromDateTime = firstDate.ToString("yyyy年MM月dd日");
            }

            // The date label shows the sendOwn value, then a space, then the time label.
            this.lblDate.Text = string.Format("{0} {1}", jsonBody["sendOwn"].ToString(), fromDateTime);
        }

        /// <summary>
        /// Adding a control to the card hooks its click and those of all its existing children, so
        /// a click anywhere on the card can open the detail.
        /// </summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            Control addedControl = e.Control;
            OnControlAdded(addedControl);
            base.OnControlAdded(e);
        }

        private void OnControlAdded(Control control)
        {
            control.MouseClick += new MouseEventHandler(control_MouseClick);
            foreach (Control item in control.Controls)
            {
                OnControlAdded(item);
            }
        }

        /// <summary>
        /// Only left clicks raise ShowDetail, with the card as sender rather than the clicked
        /// child. The card's own MouseClick is raised for every button.
        /// </summary>
        private void control_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (ShowDetail != null)
                {
                    ShowDetail(this, e);
                }
            }
            base.OnMouseClick(e);
        }

        /// <summary>
        /// Draws the image stretched to the picture box's current size (240×130 from the designer),
        /// ignoring its aspect ratio. A new bitmap is returned for the picture box.
        /// </summary>
        private Image SetImageSize(Image img)
        {
            //设置缩略图的尺寸
            Bitmap b = new Bitmap(picLogo.Width, picLogo.Height);
            using (Graphics g = Graphics.FromImage(b))
            {
                g.DrawImage(img, new RectangleF(0, 0, this.picLogo.Width, this.picLogo.Height));
            }
            return b;
        }

    };
}
