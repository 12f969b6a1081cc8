/*
 * Shows a six-week month grid of reminder items for one user and keeps it up to date. On load,
 * RebuildPage writes the month into lblDate, and label1_Click parses it back into FirstDate.
 * LoadMonth then gives the 42 cards their dates, and SearchInf runs bgw, which queries the counts
 * and the item list off the UI thread. bgw_RunWorkerCompleted hands both tables to LoadMsg to fill
 * the cards. The arrow panels change only the label and restart timer2, whose tick does the
 * reload. timer1 polls the mouse to move a four-line hover frame, and fmt_Submited patches single
 * cards after a task dialog instead of reloading everything.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Win;
using Soldevex.Common;
namespace Soldevex.Note
{
    /// <summary>
    /// Month page showing six weeks of reminders in 42 DateCards, Sunday first.
    /// </summary>
    public class PageCalendar : MyControl
    {
        /// <summary>
        /// The card the hover frame is on. It is null until the mouse first enters a cell, and
        /// timer1_Tick compares against it so the frame is only moved when the cell changes.
        /// </summary>
        DateCard SelectItem;
        /// <summary>
        /// Holds the list query result set by bgw_DoWork on the worker thread. fat_Submited clears
        /// it before asking for a new load.
        /// </summary>
        public DataSet dsCount;
        private IContainer components;
        private MyPanel mplBorder;
        private MyPanel mplHead;
        private MyPanel myPanel2;
        private MyButton myButton1;
        private MyPanel myPanel12;
        private MenuStrip mspTime;
        private ToolStripMenuItem Tsmi02;
        private MyPanel myPanel14;
        private MyPanel myPanel5;
        private MyPanel mplbody;
        private MyPanel myPanel7;
        private MyPanel myPanel6;
        private Label lblDate;
        private MyPanel mplWeek;
        private MyPanel mplDays;
        private MyPanel myPanel1;
        private MyLabel myLabel7;
        private MyLabel myLabel6;
        private MyLabel myLabel5;
        private MyLabel myLabel4;
        private MyLabel myLabel3;
        private MyLabel myLabel2;
        private MyLabel myLabel1;
        private MyBorder myBorder1;
        private MyPanel myPanel3;
        private MyBorder myBorder2;
        private Timer timer1;
        private MyPanel LineTop;
        private BackgroundWorker bgw;
        private MyPanel LineRight;
        private MyPanel LineLeft;
        private MyPanel LineBottom;
        private Timer timer2;
        /// <summary>
        /// The 42 cards in grid order, row by row from Sunday, filled once in the constructor and
        /// reused for every month.
        /// </summary>
        List<DateCard> items = new List<DateCard>();
        /// <summary>
        /// The month being shown. label1_Click replaces it with the first of the month parsed from
        /// lblDate, so the time part of DateTime.Now is gone after the first load.
        /// </summary>
        public DateTime FirstDate = DateTime.Now;
        /// <summary>
        /// Set to true by fmt_Submited and fat_Submited. RebuildPage clears it, but
        /// PageCalendar_Load sets it back to true right after.
        /// </summary>
        public bool IsChanged = true;
        /// <summary>
        /// The user filter passed to both queries. It stays empty until a user is picked in the
        /// FormActor popup.
        /// </summary>
        public string UserId = "";
        /// <summary>
        /// Text shown on Tsmi02, both at rebuild and after a pick.
        /// </summary>
        public string UserName = "我的";
        public PageCalendar()
        {
            InitializeComponent();
            // Cells are laid out seven per row. For example, i = 8 gives j = 1 and num2 = 1, so
            // that card sits at (191, 115).
            for (int i = 0; i < 42; i++)
            {
                DateCard card = new DateCard();
                card.AppShareForm = this;
                // A card's position in items is its day offset from the grid's first Sunday.
                // fmt_Submited and timer1_Tick index by that offset.
                this.items.Add(card);
                // Each card's title starts as its index string.
                card.Tittle = i.ToString();
                this.mplDays.Controls.Add(card);
                int j = i % 7;
                int num2 = i / 7;
                card.Location = new Point(j * 191, num2 * 0x73);
            }
            // Hover polling starts as soon as the control exists. timer1's Interval is never set,
            // so it keeps the WinForms default of 100 ms.
            this.timer1.Start();
        }
        /// <summary>
        /// Dispatches on callMethod. Any name other than the three below is ignored.
        /// </summary>
        public override void AppCallForm(string callMethod, object callState)
        {
            if (callMethod == "OpenPlan")
            {
                // Hover tracking is paused while the modal dialog is open and resumes once it
                // closes.
                this.timer1.Stop();
                // callState has the form "itemid;warnDate". The date goes into Tag so fmt_Submited
                // can find the card the item came from.
                string itemid = callState.ToString().Split(new char [] { ';' })[0];
                string warnDate = callState.ToString().Split(new char[] { ';' })[1];
                // Opening the task by id loads an existing item. Its Submited handler moves the
                // item between cards.
                FormTask task = new FormTask(itemid);
                task.Text = "好笔头 - 待办";
                task.Tag = warnDate;
                task.Submited += new EventHandler(fmt_Submited);
                task.ShowDialog();
                this.timer1.Start();
            }
            else if (callMethod == "CreatPlan")
            {
                this.timer1.Stop();
                // callState must be a DateTime here, or the cast throws. No Tag is set, so
                // fmt_Submited only adds the new item and removes it from no card.
                DateTime initDate = (DateTime)callState;
                FormTask task1 = new FormTask("", initDate);
                task1.Submited += new EventHandler(this.fmt_Submited);
                task1.Text = "好笔头 - 待办";
                task1.ShowDialog();
                this.timer1.Start();
            }
            else if (callMethod == "ByDay")
            {
                // The sender passes the DateCard itself as callState.
                DateCard card = callState as DateCard;
                // Forwards the clicked card's date to the hosting form.
                base.AppShareForm.AppCallForm("ByDay", card.Date);
            }
        }
        /// <summary>
        /// Patches only the affected cards instead of querying again. Any exception, such as a bad
        /// date string, is shown in a message box and the grid is left as it was.
        /// </summary>
        private void fmt_Submited(object sender, EventArgs e)
        {
            try
            {
                this.IsChanged = true;
                FormTask task = sender as FormTask;
                // The grid starts on the Sunday on or before the first of FirstDate's month. If
                // the 1st is a Wednesday, the grid starts three days earlier. A warn date's day
                // offset from that Sunday is its card index.
                DateTime dateTime = Convert.ToDateTime(this.FirstDate.ToString("yyyy-MM-01"));
                while (((int)dateTime.DayOfWeek) != 0)
                {
                    dateTime = dateTime.AddDays(-1.0);
                }
                string itemId = task.AppID;
                // Only the first row of the dialog's first table is checked. A Deleted state means
                // the dialog removed the item.
                if (task.AppDataSet.Tables[0].Rows[0].RowState == DataRowState.Deleted)
                {
                    // Tag holds the warn date the item had when it was opened, so a deleted item
                    // is taken off the card for that date. The count is adjusted here rather than
                    // by reloading.
                    int num = (Convert.ToDateTime(task.Tag.ToString()).Date - dateTime.Date).Days;
                    // Dates outside the 42 shown days have no card and are left alone.
                    if ((num >= 0) && (num < 42))
                    {
                        this.items[num].Remove(itemId);
                        this.items[num].MsgCount = this.items[num].MsgCount - 1;
                    }
                }
                else
                {
                    // The new warn date read here decides which card receives the item.
                    string warnDate = task.AppDataSet.Tables[0].Rows[0]["item_warndate"].ToString();
                    string strMsg = task.AppDataSet.Tables[0].Rows[0]["item_name"].ToString().Trim();
                    if (strMsg == "")
                    {
                        // Same title fallback as LoadMsg: first the name, then 10 characters
                        // extracted from the body, then "无标题".
                        strMsg = CommonSrv.ExtractText(task.AppDataSet.Tables[0].Rows[0]["item_body"].ToString().Trim(), 10);
                    }
                    if (strMsg == "")
                    {
                        strMsg = "无标题";
                    }
                    string warnDateType = task.AppDataSet.Tables[0].Rows[0]["item_warn"].ToString().Trim();
                    // Only items opened through OpenPlan carry a Tag. The item leaves its old card
                    // before it is added to the card for its warn date.
                    if (task.Tag != null)
                    {
                        int num3 = (Convert.ToDateTime(task.Tag.ToString()).Date - dateTime.Date).Days;
                        if ((num3 >= 0) && (num3 < 42))
                        {
                            this.items[num3].Remove(itemId);
                            this.items[num3].MsgCount = this.items[num3].MsgCount - 1;
                        }
                    }
                    // For March 2016 the grid starts on Sunday 28 Feb, so a warn date of 10 Mar
                    // gives 11 days, which is card 11 (row 1, Thursday). If the date did not
                    // change, the item is removed from card 11 and added back, and the count ends
                    // up unchanged.
                    int num2 = (Convert.ToDateTime(warnDate).Date - dateTime.Date).Days;
                    if ((num2 >= 0) && (num2 < 42))
                    {
                        this.items[num2].Add(itemId, Convert.ToDateTime(warnDate), strMsg, warnDateType);
                        this.items[num2].MsgCount = this.items[num2].MsgCount + 1;
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }
        /// <summary>
        /// The mouse is checked against mplDays' screen rectangle with strict inequalities, so the
        /// panel's exact edge pixels count as outside.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                Point point = this.mplDays.PointToScreen(new Point(0, 0));
                if ((Control.MousePosition.X > point.X) && (Control.MousePosition.X < (point.X + this.mplDays.Width)) && (Control.MousePosition.Y > point.Y) && (Control.MousePosition.Y < (point.Y + this.mplDays.Height)))
                {
                    // Cells are 191 px wide and 115 (0x73) px high, seven to a row, so index = row
                    // * 7 + col. The constructor, SetPoint and mplDays_Paint use the same pitch.
                    int col = (Control.MousePosition.X - point.X) / 191;
                    int row = (Control.MousePosition.Y - point.Y) / 0x73;
                    // For example, a pointer 400 px right and 130 px down of the panel origin
                    // gives col 2 and row 1, so index 9.
                    int index = row * 7 + col;
                    // There is no card below the sixth row, so the frame is hidden there.
                    if (index >= 42)
                    {
                        this.LineTop.Visible = false;
                        this.LineLeft.Visible = false;
                        this.LineRight.Visible = false;
                        this.LineBottom.Visible = false;
                    }
                    else
                    {
                        // The frame moves only when the hovered card changes, so ticks within one
                        // cell do no extra layout.
                        if (this.SelectItem != this.items[index])
                        {
                            if (this.SelectItem != null)
                            {
                                this.SelectItem.Selected = false;
                            }
                            this.SelectItem = this.items[index];
                            this.items[index].Selected = true;
                            // The frame is drawn at the card's location, one cell pitch wide and
                            // high.
                            this.SetPoint(this.items[index].Location, 0xbf, 0x73);
                        }
                        this.LineTop.Visible = true;
                        this.LineLeft.Visible = true;
                        this.LineRight.Visible = true;
                        this.LineBottom.Visible = true;
                    }
                }
                else
                {
                    this.LineTop.Visible = false;
                    this.LineLeft.Visible = false;
                    this.LineRight.Visible = false;
                    this.LineBottom.Visible = false;
                }
            }
            catch (Exception exception)
            {
                // After an error the timer stays off, so hover tracking stops until timer1 is
                // started again, as AppCallForm does after its dialogs.
                this.timer1.Stop();
                MessageBox.Show(exception.Message);
            }
        }
        /// <summary>
        /// Frames a cell with four 1-pixel panels. Top and left sit at p, the right line at p.X +
        /// inWdth and the bottom at p.Y + inHeight. The designer sizes them 192 and 116 long, one
        /// more than the pitch, so the corners meet.
        /// </summary>
        private void SetPoint(Point p, int inWdth, int inHeight)
        {
            this.LineTop.Visible = true;
            this.LineLeft.Visible = true;
            this.LineRight.Visible = true;
            this.LineBottom.Visible = true;
            this.LineTop.Location = p;
            this.LineLeft.Location = p;
            this.LineRight.Location = new Point(p.X + inWdth, p.Y);
            this.LineBottom.Location = new Point(p.X, p.Y + inHeight);
        }
        /// <summary>
        /// Lines are drawn from the panel's top-left at every multiple of the card pitch, so they
        /// fall on the cards' edges.
        /// </summary>
        private void mplDays_Paint(object sender, PaintEventArgs e)
        {
            // The grid lines follow the card pitch, 115 px down and 191 px across.
            for (int i = 0; i <= 7; i++)
            {
                e.Graphics.DrawLine(new Pen(System.Drawing.Color.FromArgb(228, 228, 228), 1f), (float)0, 0x73 * ((float)i), (float)0x53a, 0x73 * ((float)i));
            }
            for (int j = 0; j <= 8; j++)
            {
                e.Graphics.DrawLine(new Pen(System.Drawing.Color.FromArgb(228, 228, 228), 1f), 0xbf * ((float)j), (float)0, 0xbf * ((float)j), (float)0x2b3);
            }
        }
        /// <summary>
        /// Runs on the worker thread. It touches no controls and reads only FirstDate and UserId.
        /// </summary>
        private void bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            // This assumes FirstDate is already the first of a month, as label1_Click sets it.
            // Otherwise this start would differ from the grid built by LoadMonth.
            DateTime start = this.FirstDate;
            while (start.DayOfWeek != DayOfWeek.Sunday)
            {
                start = start.AddDays(-1.0);
            }
            // The count query takes an inclusive date range of 42 days, from start to start + 41.
            DataSet set = WinSrv.ItemWarnGet("WarnCount", new object[] { start.ToString("yyyy-MM-dd"), start.AddDays(41.0).ToString("yyyy-MM-dd"), this.UserId, 2 });
            // The list query runs up to midnight after the last day, so all of the 42nd day is
            // included.
            this.dsCount = WinSrv.ItemWarnGet("WarnList", new object[] { start.ToString("yyyy-MM-dd 00:00:00"), start.AddDays(42.0).ToString("yyyy-MM-dd 00:00:00"), this.UserId });
            // This runs off the UI thread, so only the tables are handed back. The cards are
            // filled in RunWorkerCompleted.
            e.Result = new object[] { set.Tables[0], this.dsCount.Tables[0] };
        }
        /// <summary>
        /// The wait bar is closed before e.Result is read. If DoWork threw, reading Result throws,
        /// the catch shows the message, and the bar is still closed. The parent form must be a
        /// MyForm for either cast to work.
        /// </summary>
        private void bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                ((MyForm) base.ParentForm).CloseWaitBar();
                object[] result = e.Result as object[];
                DataTable inReminder = result[0] as DataTable;
                DataTable inCount = result[1] as DataTable;
                this.LoadMsg(inReminder, inCount);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }
        /// <summary>
        /// Every card gets the same MainDate, the first of the shown month, and its own Date, which
        /// is the grid start plus its index. For March 2016, card 0 is 28 Feb and card 41 is 9 Apr.
        /// </summary>
        public void LoadMonth()
        {
            DateTime initDate = Convert.ToDateTime(this.FirstDate.ToString("yyyy-MM-01"));
            while (((int)initDate.DayOfWeek) != 0)
            {
                initDate = initDate.AddDays(-1.0);
            }
            for (int i = 0; i < 42; i++)
            {
                this.items[i].MainDate = Convert.ToDateTime(this.FirstDate.ToString("yyyy-MM-01"));
                this.items[i].Date = initDate.AddDays((double)i);
            }
        }
        /// <summary>
        /// Also wired to lblDate.Click, so clicking the month label reloads the month it shows.
        /// </summary>
        private void label1_Click(object sender, EventArgs e)
        {
            // lblDate must stay in "yyyy年MM月" form. Appending "01日" makes it parse as the first of
            // that month.
            this.FirstDate = Convert.ToDateTime(this.lblDate.Text + "01日");
            // LoadMonth must run before SearchInf, since LoadMsg filters by each card's Date.
            this.LoadMonth();
            this.SearchInf();
        }
        private void myPanel7_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Steps the label back one month and restarts the 500 ms reload delay, like
        /// myPanel6_MouseDown.
        /// </summary>
        private void myPanel6_Click(object sender, EventArgs e)
        {
            this.lblDate.Text = Convert.ToDateTime(this.lblDate.Text + "01日").AddMonths(-1).ToString("yyyy年MM月");
            this.timer2.Stop();
            this.timer2.Start();
        }
        /// <summary>
        /// The wait bar opened here is closed in bgw_RunWorkerCompleted. BackgroundWorker throws
        /// InvalidOperationException if RunWorkerAsync is called while a previous run is still
        /// busy.
        /// </summary>
        public void SearchInf()
        {
            ((MyForm) base.ParentForm).OpenWaitBar("数据读取中,请稍候...", 0);
            this.bgw.RunWorkerAsync();
        }
        /// <summary>
        /// Each card is cleared before refilling, so items from the previous month or user don't
        /// remain.
        /// </summary>
        private void LoadMsg(DataTable inReminder, DataTable inCount)
        {
            foreach (DateCard card in this.items)
            {
                card.Clear();
                // A half-open range from midnight to the next midnight on item_warndate picks the
                // rows for this card's day.
                DataRow[] rowArray = inReminder.Select("item_warndate>='" + card.Date.ToString("yyyy-MM-dd 00:00:00") + "' and item_warndate<'" + card.Date.AddDays(1.0).ToString("yyyy-MM-dd 00:00:00") + "' ");
                if (rowArray.Length > 0)
                {
                    for (int i = 0; i < rowArray.Length; i++)
                    {
                        // The title falls back to the first 10 characters extracted from the body,
                        // then to a fixed placeholder.
                        string strMsg = rowArray[i]["item_name"].ToString().Trim();
                        if (strMsg == "")
                        {
                            strMsg = CommonSrv.ExtractText(rowArray[i]["item_body"].ToString().Trim(), 10);
                        }
                        if (strMsg == "")
                        {
                            strMsg = "无标题";
                        }
                        card.Add(rowArray[i]["item_id"].ToString().Trim(), Convert.ToDateTime(rowArray[i]["item_warndate"].ToString()), strMsg, rowArray[i]["item_warn"].ToString().Trim());
                    }
                }
                // The card's count comes from the count table, matched by date string, not from
                // the number of rows above. A day with no count row shows zero.
                DataRow[] rowArray2 = inCount.Select("item_warndate ='" + card.Date.ToString("yyyy-MM-dd") + "'");
                if (rowArray2.Length == 0)
                {
                    card.MsgCount = 0;
                }
                else
                {
                    // The count is parsed as a 16-bit integer. A value above 32767 throws, and
                    // that is caught and shown by bgw_RunWorkerCompleted.
                    card.MsgCount = Convert.ToInt16(rowArray2[0]["item_warncount"].ToString());
                }
            }
        }
        /// <summary>
        /// RebuildPage clears IsChanged, and the next line sets it back to true.
        /// </summary>
        private void PageCalendar_Load(object sender, EventArgs e)
        {
            this.RebuildPage();
            this.IsChanged = true;
        }
        /// <summary>
        /// lblDate must be written before label1_Click, which parses the label rather than
        /// FirstDate.
        /// </summary>
        public void RebuildPage()
        {
            Tsmi02.Text = UserName;
            this.lblDate.Text = this.FirstDate.ToString("yyyy年MM月");
            // The handler is called directly with no sender or args, which it does not use.
            this.label1_Click(null, null);
            this.IsChanged = false;
        }
        private void myButton1_Click(object sender, EventArgs e)
        {
            // Asks the hosting form for the list view of the current month.
            base.AppShareForm.AppCallForm("ByMonth", this.FirstDate);
        }
        /// <summary>
        /// Fires 500 ms after the last arrow press, then loads whatever month lblDate shows by
        /// then.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first so the reload happens once per burst of clicks.
            this.timer2.Stop();
            this.label1_Click(null, null);
        }
        private void Tsmi02_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The picker's Message must be a HashItem, or the next lines throw. Its Value becomes the
        /// user id and its Text the shown name.
        /// </summary>
        private void fat_Submited(object sender, EventArgs e)
        {
            this.Focus();
            this.IsChanged = true;
            FormActor actor = sender as FormActor;
            HashItem item = actor.Message as HashItem;
            // Single quotes are stripped from the chosen id before it is passed to the queries.
            this.UserId = item.Value.ToString().Replace("'", "");
            Tsmi02.Text= UserName = item.Text.ToString();
            this.dsCount = null;
            // The month is unchanged, so only the data is reloaded and the cards keep their dates.
            this.SearchInf();
        }
        private void myPanel7_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the label changes here. Restarting timer2 (500 ms) means a burst of arrow
            // clicks loads only the last month chosen.
            this.lblDate.Text = Convert.ToDateTime(this.lblDate.Text + "01日").AddMonths(1).ToString("yyyy年MM月");
            this.timer2.Stop();
            this.timer2.Start();
        }

        /// <summary>
        /// Mirror of myPanel7_MouseDown. For example, "2016年01月" becomes "2015年12月", because
        /// AddMonths crosses the year.
        /// </summary>
        private void myPanel6_MouseDown(object sender, MouseEventArgs e)
        {
            this.lblDate.Text = Convert.ToDateTime(this.lblDate.Text + "01日").AddMonths(-1).ToString("yyyy年MM月");
            this.timer2.Stop();
            this.timer2.Start();
        }

        /// <summary>
        /// A new picker is created and shown without blocking on every press. The choice comes back
        /// through fat_Submited.
        /// </summary>
        private void Tsmi02_MouseDown(object sender, MouseEventArgs e)
        {
            FormActor fat = new FormActor();
            fat.strRootName = "我的";
            fat.Submited += new EventHandler(fat_Submited);
            Point p1 = this.myPanel12.PointToScreen(new Point(0, 0));
            // The picker opens right under myPanel12, overlapping its bottom edge by one pixel.
            fat.Location = new Point(p1.X, p1.Y + this.myPanel12.Height - 1);
            fat.Show();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Of the two timers, only timer2 gets an interval (500 ms). The month
        /// arrows are wired through MouseDown, and lblDate.Click is wired to label1_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mplBorder = new Soldevex.Win.MyPanel();
            this.mplbody = new Soldevex.Win.MyPanel();
            this.mplDays = new Soldevex.Win.MyPanel();
            this.LineRight = new Soldevex.Win.MyPanel();
            this.LineLeft = new Soldevex.Win.MyPanel();
            this.LineBottom = new Soldevex.Win.MyPanel();
            this.LineTop = new Soldevex.Win.MyPanel();
            this.mplWeek = new Soldevex.Win.MyPanel();
            this.myBorder1 = new Soldevex.Win.MyBorder();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.myLabel7 = new Soldevex.Win.MyLabel();
            this.myLabel6 = new Soldevex.Win.MyLabel();
            this.myLabel5 = new Soldevex.Win.MyLabel();
            this.myLabel4 = new Soldevex.Win.MyLabel();
            this.myLabel3 = new Soldevex.Win.MyLabel();
            this.myLabel2 = new Soldevex.Win.MyLabel();
            this.myLabel1 = new Soldevex.Win.MyLabel();
            this.myPanel3 = new Soldevex.Win.MyPanel();
            this.mplHead = new Soldevex.Win.MyPanel();
            this.myBorder2 = new Soldevex.Win.MyBorder();
            this.myPanel7 = new Soldevex.Win.MyPanel();
            this.myPanel6 = new Soldevex.Win.MyPanel();
            this.lblDate = new System.Windows.Forms.Label();
            this.myPanel2 = new Soldevex.Win.MyPanel();
            this.myButton1 = new Soldevex.Win.MyButton();
            this.myPanel12 = new Soldevex.Win.MyPanel();
            this.mspTime = new System.Windows.Forms.MenuStrip();
            this.Tsmi02 = new System.Windows.Forms.ToolStripMenuItem();
            this.myPanel14 = new Soldevex.Win.MyPanel();
            this.myPanel5 = new Soldevex.Win.MyPanel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.bgw = new System.ComponentModel.BackgroundWorker();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.mplBorder.SuspendLayout();
            this.mplbody.SuspendLayout();
            this.mplDays.SuspendLayout();
            this.mplWeek.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.mplHead.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.myPanel12.SuspendLayout();
            this.mspTime.SuspendLayout();
            this.SuspendLayout();
            // 
            // mplBorder
            // 
            this.mplBorder.BorderColor = System.Drawing.Color.Transparent;
            this.mplBorder.Controls.Add(this.mplbody);
            this.mplBorder.Controls.Add(this.mplHead);
            this.mplBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mplBorder.Location = new System.Drawing.Point(0, 0);
            this.mplBorder.MouseDownImage = null;
            this.mplBorder.MouseEnterImage = null;
            this.mplBorder.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mplBorder.MouseOnColor = System.Drawing.Color.Transparent;
            this.mplBorder.Name = "mplBorder";
            this.mplBorder.Size = new System.Drawing.Size(1366, 561);
            this.mplBorder.TabIndex = 0;
            this.mplBorder.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mplbody
            // 
            this.mplbody.AutoScroll = true;
            this.mplbody.BorderColor = System.Drawing.Color.White;
            this.mplbody.Controls.Add(this.mplDays);
            this.mplbody.Controls.Add(this.mplWeek);
            this.mplbody.Controls.Add(this.myPanel3);
            this.mplbody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mplbody.Location = new System.Drawing.Point(0, 52);
            this.mplbody.MouseDownImage = null;
            this.mplbody.MouseEnterImage = null;
            this.mplbody.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mplbody.MouseOnColor = System.Drawing.Color.Transparent;
            this.mplbody.Name = "mplbody";
            this.mplbody.Size = new System.Drawing.Size(1366, 509);
            this.mplbody.TabIndex = 2;
            this.mplbody.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mplDays
            // 
            this.mplDays.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.mplDays.BorderColor = System.Drawing.Color.Transparent;
            this.mplDays.Controls.Add(this.LineRight);
            this.mplDays.Controls.Add(this.LineLeft);
            this.mplDays.Controls.Add(this.LineBottom);
            this.mplDays.Controls.Add(this.LineTop);
            this.mplDays.Location = new System.Drawing.Point(12, 49);
            this.mplDays.MinimumSize = new System.Drawing.Size(1340, 700);
            this.mplDays.MouseDownImage = null;
            this.mplDays.MouseEnterImage = null;
            this.mplDays.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mplDays.MouseOnColor = System.Drawing.Color.Transparent;
            this.mplDays.Name = "mplDays";
            this.mplDays.Padding = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.mplDays.Size = new System.Drawing.Size(1340, 700);
            this.mplDays.TabIndex = 1;
            this.mplDays.TransparentColor = System.Drawing.Color.Transparent;
            this.mplDays.Paint += new System.Windows.Forms.PaintEventHandler(this.mplDays_Paint);
            // 
            // LineRight
            // 
            this.LineRight.BackColor = System.Drawing.Color.FromArgb(255, 157, 69);
            this.LineRight.BorderColor = System.Drawing.Color.Transparent;
            this.LineRight.Location = new System.Drawing.Point(349, 138);
            this.LineRight.MouseDownImage = null;
            this.LineRight.MouseEnterImage = null;
            this.LineRight.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.LineRight.MouseOnColor = System.Drawing.Color.Transparent;
            this.LineRight.Name = "LineRight";
            this.LineRight.Size = new System.Drawing.Size(1, 116);
            this.LineRight.TabIndex = 2;
            this.LineRight.TransparentColor = System.Drawing.Color.Transparent;
            this.LineRight.Visible = false;
            // 
            // LineLeft
            // 
            this.LineLeft.BackColor = System.Drawing.Color.FromArgb(255, 157, 69);
            this.LineLeft.BorderColor = System.Drawing.Color.Transparent;
            this.LineLeft.Location = new System.Drawing.Point(158, 138);
            this.LineLeft.MouseDownImage = null;
            this.LineLeft.MouseEnterImage = null;
            this.LineLeft.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.LineLeft.MouseOnColor = System.Drawing.Color.Transparent;
            this.LineLeft.Name = "LineLeft";
            this.LineLeft.Size = new System.Drawing.Size(1, 116);
            this.LineLeft.TabIndex = 1;
            this.LineLeft.TransparentColor = System.Drawing.Color.Transparent;
            this.LineLeft.Visible = false;
            // 
            // LineBottom
            // 
            this.LineBottom.BackColor = System.Drawing.Color.FromArgb(255, 157, 69);
            this.LineBottom.BorderColor = System.Drawing.Color.Transparent;
            this.LineBottom.Location = new System.Drawing.Point(158, 131);
            this.LineBottom.MouseDownImage = null;
            this.LineBottom.MouseEnterImage = null;
            this.LineBottom.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.LineBottom.MouseOnColor = System.Drawing.Color.Transparent;
            this.LineBottom.Name = "LineBottom";
            this.LineBottom.Size = new System.Drawing.Size(192, 1);
            this.LineBottom.TabIndex = 1;
            this.LineBottom.TransparentColor = System.Drawing.Color.Transparent;
            this.LineBottom.Visible = false;
            // 
            // LineTop
            // 
            this.LineTop.BackColor = System.Drawing.Color.FromArgb(255, 157, 69);
            this.LineTop.BorderColor = System.Drawing.Color.Transparent;
            this.LineTop.Location = new System.Drawing.Point(158, 98);
            this.LineTop.MouseDownImage = null;
            this.LineTop.MouseEnterImage = null;
            this.LineTop.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.LineTop.MouseOnColor = System.Drawing.Color.Transparent;
            this.LineTop.Name = "LineTop";
            this.LineTop.Size = new System.Drawing.Size(192, 1);
            this.LineTop.TabIndex = 0;
            this.LineTop.TransparentColor = System.Drawing.Color.Transparent;
            this.LineTop.Visible = false;
            // 
            // mplWeek
            // 
            this.mplWeek.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.mplWeek.BorderColor = System.Drawing.Color.Transparent;
            this.mplWeek.Controls.Add(this.myBorder1);
            this.mplWeek.Controls.Add(this.myPanel1);
            this.mplWeek.Dock = System.Windows.Forms.DockStyle.Top;
            this.mplWeek.Location = new System.Drawing.Point(0, 0);
            this.mplWeek.MinimumSize = new System.Drawing.Size(1324, 0);
            this.mplWeek.MouseDownImage = null;
            this.mplWeek.MouseEnterImage = null;
            this.mplWeek.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mplWeek.MouseOnColor = System.Drawing.Color.Transparent;
            this.mplWeek.Name = "mplWeek";
            this.mplWeek.Size = new System.Drawing.Size(1349, 50);
            this.mplWeek.TabIndex = 0;
            this.mplWeek.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myBorder1
            // 
            this.myBorder1.BackColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.myBorder1.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myBorder1.Location = new System.Drawing.Point(0, 49);
            this.myBorder1.MouseDownImage = null;
            this.myBorder1.MouseEnterImage = null;
            this.myBorder1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myBorder1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myBorder1.Name = "myBorder1";
            this.myBorder1.Size = new System.Drawing.Size(1349, 1);
            this.myBorder1.TabIndex = 16;
            this.myBorder1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel1
            // 
            this.myPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.myPanel1.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel1.Controls.Add(this.myLabel7);
            this.myPanel1.Controls.Add(this.myLabel6);
            this.myPanel1.Controls.Add(this.myLabel5);
            this.myPanel1.Controls.Add(this.myLabel4);
            this.myPanel1.Controls.Add(this.myLabel3);
            this.myPanel1.Controls.Add(this.myLabel2);
            this.myPanel1.Controls.Add(this.myLabel1);
            this.myPanel1.Location = new System.Drawing.Point(12, 1);
            this.myPanel1.MinimumSize = new System.Drawing.Size(1324, 0);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(1337, 46);
            this.myPanel1.TabIndex = 9;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myLabel7
            // 
            this.myLabel7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.myLabel7.AutoSize = true;
            this.myLabel7.CanReadOnly = true;
            this.myLabel7.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.myLabel7.Location = new System.Drawing.Point(260, 11);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.Size = new System.Drawing.Size(64, 24);
            this.myLabel7.TabIndex = 14;
            this.myLabel7.Text = "星期一";
            // 
            // myLabel6
            // 
            this.myLabel6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.myLabel6.AutoSize = true;
            this.myLabel6.CanReadOnly = true;
            this.myLabel6.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.myLabel6.Location = new System.Drawing.Point(1012, 11);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.Size = new System.Drawing.Size(64, 24);
            this.myLabel6.TabIndex = 13;
            this.myLabel6.Text = "星期五";
            // 
            // myLabel5
            // 
            this.myLabel5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.myLabel5.AutoSize = true;
            this.myLabel5.CanReadOnly = true;
            this.myLabel5.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.myLabel5.Location = new System.Drawing.Point(636, 11);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.Size = new System.Drawing.Size(64, 24);
            this.myLabel5.TabIndex = 12;
            this.myLabel5.Text = "星期三";
            // 
            // myLabel4
            // 
            this.myLabel4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.myLabel4.AutoSize = true;
            this.myLabel4.CanReadOnly = true;
            this.myLabel4.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.myLabel4.Location = new System.Drawing.Point(824, 11);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Size = new System.Drawing.Size(64, 24);
            this.myLabel4.TabIndex = 11;
            this.myLabel4.Text = "星期四";
            // 
            // myLabel3
            // 
            this.myLabel3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.myLabel3.AutoSize = true;
            this.myLabel3.CanReadOnly = true;
            this.myLabel3.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.myLabel3.Location = new System.Drawing.Point(448, 11);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new System.Drawing.Size(64, 24);
            this.myLabel3.TabIndex = 10;
            this.myLabel3.Text = "星期二";
            // 
            // myLabel2
            // 
            this.myLabel2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.myLabel2.AutoSize = true;
            this.myLabel2.CanReadOnly = true;
            this.myLabel2.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.myLabel2.Location = new System.Drawing.Point(1200, 11);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(64, 24);
            this.myLabel2.TabIndex = 9;
            this.myLabel2.Text = "星期六";
            // 
            // myLabel1
            // 
            this.myLabel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.myLabel1.AutoSize = true;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.myLabel1.Location = new System.Drawing.Point(72, 11);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(64, 24);
            this.myLabel1.TabIndex = 8;
            this.myLabel1.Text = "星期日";
            // 
            // myPanel3
            // 
            this.myPanel3.BorderColor = System.Drawing.Color.White;
            this.myPanel3.Location = new System.Drawing.Point(1324, 20);
            this.myPanel3.MouseDownImage = null;
            this.myPanel3.MouseEnterImage = null;
            this.myPanel3.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel3.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new System.Drawing.Size(1, 1);
            this.myPanel3.TabIndex = 3;
            this.myPanel3.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mplHead
            // 
            this.mplHead.BorderColor = System.Drawing.Color.Transparent;
            this.mplHead.Controls.Add(this.myBorder2);
            this.mplHead.Controls.Add(this.myPanel7);
            this.mplHead.Controls.Add(this.myPanel6);
            this.mplHead.Controls.Add(this.lblDate);
            this.mplHead.Controls.Add(this.myPanel2);
            this.mplHead.Controls.Add(this.myPanel12);
            this.mplHead.Controls.Add(this.myPanel14);
            this.mplHead.Controls.Add(this.myPanel5);
            this.mplHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.mplHead.Location = new System.Drawing.Point(0, 0);
            this.mplHead.MouseDownImage = null;
            this.mplHead.MouseEnterImage = null;
            this.mplHead.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mplHead.MouseOnColor = System.Drawing.Color.Transparent;
            this.mplHead.Name = "mplHead";
            this.mplHead.Padding = new System.Windows.Forms.Padding(1, 10, 1, 11);
            this.mplHead.Size = new System.Drawing.Size(1366, 52);
            this.mplHead.TabIndex = 1;
            this.mplHead.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myBorder2
            // 
            this.myBorder2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.myBorder2.BackColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.myBorder2.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder2.Location = new System.Drawing.Point(1, 50);
            this.myBorder2.MouseDownImage = null;
            this.myBorder2.MouseEnterImage = null;
            this.myBorder2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myBorder2.MouseOnColor = System.Drawing.Color.Transparent;
            this.myBorder2.Name = "myBorder2";
            this.myBorder2.Size = new System.Drawing.Size(1366, 1);
            this.myBorder2.TabIndex = 361;
            this.myBorder2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel7
            // 
            this.myPanel7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.myPanel7.BackgroundImage = global::Soldevex.Note.Properties.Resources.Arrow_Right;
            this.myPanel7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.myPanel7.BorderColor = System.Drawing.Color.White;
            this.myPanel7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myPanel7.Location = new System.Drawing.Point(751, 18);
            this.myPanel7.MouseDownImage = null;
            this.myPanel7.MouseEnterImage = null;
            this.myPanel7.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel7.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel7.Name = "myPanel7";
            this.myPanel7.Size = new System.Drawing.Size(16, 16);
            this.myPanel7.TabIndex = 360;
            this.myPanel7.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPanel7_MouseDown);
            // 
            // myPanel6
            // 
            this.myPanel6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.myPanel6.BackgroundImage = global::Soldevex.Note.Properties.Resources.Arrow_Left;
            this.myPanel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.myPanel6.BorderColor = System.Drawing.Color.White;
            this.myPanel6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myPanel6.Location = new System.Drawing.Point(599, 18);
            this.myPanel6.MouseDownImage = null;
            this.myPanel6.MouseEnterImage = null;
            this.myPanel6.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel6.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel6.Name = "myPanel6";
            this.myPanel6.Size = new System.Drawing.Size(16, 16);
            this.myPanel6.TabIndex = 359;
            this.myPanel6.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPanel6_MouseDown);
            // 
            // lblDate
            // 
            this.lblDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblDate.AutoSize = true;
            this.lblDate.Font = new System.Drawing.Font("微软雅黑", 16F);
            this.lblDate.Location = new System.Drawing.Point(622, 11);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(122, 30);
            this.lblDate.TabIndex = 358;
            this.lblDate.Text = "2016年3月";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDate.Click += new System.EventHandler(this.label1_Click);
            // 
            // myPanel2
            // 
            this.myPanel2.AutoSize = true;
            this.myPanel2.BackColor = System.Drawing.Color.FromArgb(58, 58, 58);
            this.myPanel2.BorderColor = System.Drawing.Color.FromArgb(58, 58, 58);
            this.myPanel2.Controls.Add(this.myButton1);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.myPanel2.Location = new System.Drawing.Point(1239, 10);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel2.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel2.Size = new System.Drawing.Size(111, 31);
            this.myPanel2.TabIndex = 356;
            this.myPanel2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myButton1
            // 
            this.myButton1.AutoSize = true;
            this.myButton1.BackColor = System.Drawing.Color.FromArgb(58, 58, 58);
            this.myButton1.CanReadOnly = true;
            this.myButton1.Dock = System.Windows.Forms.DockStyle.Left;
            this.myButton1.FlatAppearance.BorderSize = 0;
            this.myButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButton1.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.myButton1.ForeColor = System.Drawing.Color.White;
            this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton1.Location = new System.Drawing.Point(1, 1);
            this.myButton1.MouseDownImage = null;
            this.myButton1.MouseEnterImage = null;
            this.myButton1.Name = "myButton1";
            this.myButton1.Selected = false;
            this.myButton1.Size = new System.Drawing.Size(109, 29);
            this.myButton1.TabIndex = 0;
            this.myButton1.Text = "列表模式查看";
            this.myButton1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.myButton1.TransparentColor = System.Drawing.Color.Transparent;
            this.myButton1.UseVisualStyleBackColor = false;
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // myPanel12
            // 
            this.myPanel12.AutoSize = true;
            this.myPanel12.BackColor = System.Drawing.Color.Transparent;
            this.myPanel12.BorderColor = System.Drawing.Color.FromArgb(227, 228, 229);
            this.myPanel12.Controls.Add(this.mspTime);
            this.myPanel12.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel12.Location = new System.Drawing.Point(17, 10);
            this.myPanel12.MouseDownImage = null;
            this.myPanel12.MouseEnterImage = null;
            this.myPanel12.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel12.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel12.Name = "myPanel12";
            this.myPanel12.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel12.Size = new System.Drawing.Size(160, 31);
            this.myPanel12.TabIndex = 355;
            this.myPanel12.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mspTime
            // 
            this.mspTime.BackColor = System.Drawing.Color.FromArgb(227, 228, 229);
            this.mspTime.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.mspTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mspTime.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsmi02});
            this.mspTime.Location = new System.Drawing.Point(1, 1);
            this.mspTime.Name = "mspTime";
            this.mspTime.Padding = new System.Windows.Forms.Padding(0);
            this.mspTime.Size = new System.Drawing.Size(158, 29);
            this.mspTime.TabIndex = 0;
            this.mspTime.Text = "menuStrip3";
            // 
            // Tsmi02
            // 
            this.Tsmi02.AutoToolTip = true;
            this.Tsmi02.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.Tsmi02.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Tsmi02.Checked = true;
            this.Tsmi02.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Tsmi02.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.Tsmi02.Image = global::Soldevex.Note.Properties.Resources.tg;
            this.Tsmi02.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Tsmi02.Margin = new System.Windows.Forms.Padding(0, 0, -1, 0);
            this.Tsmi02.Name = "Tsmi02";
            this.Tsmi02.Padding = new System.Windows.Forms.Padding(0);
            this.Tsmi02.ShowShortcutKeys = false;
            this.Tsmi02.Size = new System.Drawing.Size(65, 29);
            this.Tsmi02.Text = "我的   ";
            this.Tsmi02.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.Tsmi02.Click += new System.EventHandler(this.Tsmi02_Click);
            this.Tsmi02.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Tsmi02_MouseDown);
            // 
            // myPanel14
            // 
            this.myPanel14.BackColor = System.Drawing.Color.Transparent;
            this.myPanel14.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel14.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel14.Location = new System.Drawing.Point(1, 10);
            this.myPanel14.MouseDownImage = null;
            this.myPanel14.MouseEnterImage = null;
            this.myPanel14.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel14.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel14.Name = "myPanel14";
            this.myPanel14.Size = new System.Drawing.Size(16, 31);
            this.myPanel14.TabIndex = 353;
            this.myPanel14.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel5
            // 
            this.myPanel5.BackColor = System.Drawing.Color.Transparent;
            this.myPanel5.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.myPanel5.Location = new System.Drawing.Point(1350, 10);
            this.myPanel5.MouseDownImage = null;
            this.myPanel5.MouseEnterImage = null;
            this.myPanel5.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel5.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel5.Name = "myPanel5";
            this.myPanel5.Size = new System.Drawing.Size(15, 31);
            this.myPanel5.TabIndex = 357;
            this.myPanel5.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // bgw
            // 
            this.bgw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw_DoWork);
            this.bgw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgw_RunWorkerCompleted);
            // 
            // timer2
            // 
            this.timer2.Interval = 500;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // PageCalendar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.mplBorder);
            this.Name = "PageCalendar";
            this.Size = new System.Drawing.Size(1366, 561);
            this.Load += new System.EventHandler(this.PageCalendar_Load);
            this.mplBorder.ResumeLayout(false);
            this.mplbody.ResumeLayout(false);
            this.mplDays.ResumeLayout(false);
            this.mplWeek.ResumeLayout(false);
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.mplHead.ResumeLayout(false);
            this.mplHead.PerformLayout();
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            this.myPanel12.ResumeLayout(false);
            this.myPanel12.PerformLayout();
            this.mspTime.ResumeLayout(false);
            this.mspTime.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
