/*
 * Shows a borderless popup for one message row, placed above the tray icon. The constructor that
 * takes a row stores the row and its message type. On Load, Init styles the title bar by type and
 * fills the title, content and sender/date from the JSON in message_body; the form is then
 * positioned from the tray rectangle. A mouse-down on the body, the bottom panel or their labels
 * marks the message read, opens a detail form chosen by type, raises DetailClick with the row, and
 * closes the popup. The close picture only closes it.
 */
using System;
using System.Windows.Forms;
using Soldevex.Common;
using System.Data;
using System.Drawing;
using Newtonsoft.Json.Linq;
using System.Diagnostics;

namespace Soldevex.Note
{
    public partial class FormMessageNotice : Soldevex.Win.MyForm
    {
        /// <summary>
        /// Falls back to a 25x38 box at the cursor; UpdateSysTrayRect replaces it on Load before
        /// the form is positioned.
        /// </summary>
        private Rectangle sysTray = new Rectangle(Cursor.Position, new Size(25, 38));//默认右下角位置
        private MsgType msgType;
        private DataRow row;
        private EventHandler detailClickHandler;

        /// <summary>
        /// Handlers are kept in detailClickHandler, which the mouse-down OpenDetail invokes with
        /// the DataRow as sender.
        /// </summary>
        public event EventHandler DetailClick
        {
            add { detailClickHandler += value; }
            remove { detailClickHandler -= value; }
        }

        public FormMessageNotice()
        {
            InitializeComponent();

            this.Load += new EventHandler(FormMessageNotice_Load);
            this.picClose.Click += new EventHandler(picClose_Click);
            // Every body control shares one handler, so clicking anywhere below the title bar
            // opens the detail; Init also wires its content label.
            this.lblContentTitle.MouseDown += new MouseEventHandler(OpenDetail);
            this.flpContent.MouseDown += new MouseEventHandler(OpenDetail);
            this.pnlBottom.MouseDown += new MouseEventHandler(OpenDetail);
            this.lblDate.MouseDown += new MouseEventHandler(OpenDetail);
        }

        public FormMessageNotice(DataRow row)
            : this()
        {
            msgType = (MsgType)(ConvertHelper.ObjectToInt(row["message_type"]));
            this.row = row;
        }

        /// <summary>
        /// Init runs before positioning, so placement uses the final Width and Height.
        /// </summary>
        private void FormMessageNotice_Load(object sender, EventArgs e)
        {
            Init();

            UpdateSysTrayRect();
            // Centres the form on the tray X and sets it one pixel above the tray top. Example:
            // tray (1800, 1040) and a 258x152 form give (1671, 887).
            this.Location = new Point(sysTray.X - this.Width / 2, sysTray.Y - this.Height - 1);
        }

        private void picClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Init()
        {
            this.lblTitle.ForeColor = Color.White;

            // Notice uses a fixed caption; every other type shows its enum name, and unlisted
            // types get a grey bar with orange text.
            switch (msgType)
            {
                case MsgType.Notice:
                    pnlTitle.BackColor = Color.FromArgb(117, 200, 222);
                    lblTitle.Text = "公告";
                    break;
                case MsgType.ChangeWorkflowStatus:
                    pnlTitle.BackColor = Color.FromArgb(255, 192, 164);
                    lblTitle.Text = msgType.ToString();
                    break;
                default:
                    lblTitle.ForeColor = Color.FromArgb(255, 157, 69);
                    pnlTitle.BackColor = Color.FromArgb(244, 244, 244);
                    lblTitle.Text = msgType.ToString();
                    break;
            }
            JObject o=null;
            try
            {
                o = JObject.Parse(row["message_body"].ToString());
            }
            catch (Exception)
            {
                LogHelper.Write("MessageNotice 数据解析错误！"+row["message_body"].ToString());
                return;
            }
            if (o.Property("title") != null)
            {
                lblContentTitle.Text = o["title"].ToString();
            }

            if (o.Property("content") != null)
            {
                Label l = new Label();
                l.AutoEllipsis = true;
                l.AutoSize = false;
                // Copies the title's width so the content lines up beneath it; overlong text is
                // cut with an ellipsis.
                l.Size = new Size(lblContentTitle.Width, 23);
                l.Margin = new Padding(3);
                l.Text = o["content"].ToString();
                l.MouseDown += new MouseEventHandler(OpenDetail);
                flpContent.Controls.Add(l);
            }
            if (o.Property("sendOwn") != null)
            {
                DateTime sendDate = DateTime.Parse(row["message_firstdate"].ToString());
                string dateString = "";
                // Today shows the time, the previous day a fixed word, earlier dates this year
                // month and day, and older dates the full date.
                if (sendDate.Date == DateTime.Now.Date)
                {
                    dateString = sendDate.ToString("HH:mm");
                }
                else if (sendDate.Date == DateTime.Now.AddDays(-1).Date)
                {
                    dateString = "昨天";
                }
                else if (sendDate.Year == DateTime.Now.Year)
                {
                    dateString = sendDate.ToString("MM月dd日");
                }
                else
                {
                    dateString = sendDate.ToString("yyyy年MM月dd日");
                }
                lblDate.Text = string.Format("{0} {1}", o["sendOwn"].ToString(), dateString);
            }
        }

        /// <summary>更新托盘位置信息</summary>
        void UpdateSysTrayRect()
        {
            Process process = Process.GetCurrentProcess();
            bool IsRun;
            // The IsRun result is not used.
            sysTray = Soldevex.Common.CommonHelper.GetIconRec(process.ProcessName, Win.WinSrv.SessionUserID, out IsRun);//获取右下角位置
        }

        void OpenDetail(object sender, MouseEventArgs e)
        {
            // The detail form opens before subscribers are notified and before this popup closes.
            OpenDetail();

            if (detailClickHandler != null)
            {
                detailClickHandler(row, e);
            }
            this.Close();
        }
        /// <summary>
        /// Parses message_body again; bad JSON returns before the message is marked read.
        /// </summary>
        void OpenDetail()
        {
            string o = row["message_body"].ToString();
            JObject data;
            try
            {
                data = JObject.Parse(o);
            }
            catch (Exception)
            {
                LogHelper.Write("MessageNotice 数据解析错误！" + o);
                return;
            }
            var id = ConvertHelper.ObjectToString(data["noticeId"]);
            // Marks the message read before the noticeId check, so a body without noticeId is
            // still recorded as read.
            BllProvider.Instance.Aog_ReadMessageBLL.Insert(row["message_id"].ToString());
            if (string.IsNullOrEmpty(id)) return;
            // Message types not listed here open no detail form.
            switch (msgType)
            {
                case MsgType.ChangeWorkflowStatus:
                    FormWorkApprovalNote ifrom10 = new FormWorkApprovalNote(id);
                    ifrom10.Show();
                    break;
                case MsgType.Task:
                    FormTask iform = new FormTask(id);
                    iform.Text = "墨笺 - 待办";
                    iform.Show();
                    break;
                case MsgType.WorkPlan:
                    FormNote iform2 = new FormNote(id);
                    iform2.Show();
                    break;
                case MsgType.Notice:
                    FormNotice iform3 = new FormNotice(id);
                    iform3.Show();
                    break;
                case MsgType.Customer:
                    string cust_code = id;
                    // When WinSrv.ItemRight denies the customer code, a message box is shown
                    // instead of the customer form.
                    if (Win.WinSrv.ItemRight(cust_code, "1"))
                    {
                        FormCust iform33 = new FormCust(id);
                        iform33.Show();
                    }
                    else
                    {
                        this.MessageBoxShow("你无权查看该客户!");
                    }
                    break;
            }
        }
    }
}
