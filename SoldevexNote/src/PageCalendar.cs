/*
 * Shows a month as a fixed grid of 42 day cards, six weeks from Sunday, loads each day's reminders
 * on a background worker, and tracks the hovered card. Month changes edit the lblDate text first;
 * timer2 then parses that text into FirstDate, LoadMonth stamps dates onto the cards, and
 * SearchInf starts bgw, whose results LoadMsg spreads over the cards. Card index always equals the
 * day offset from the grid's first Sunday, and fmt_Submited relies on this to patch a single card
 * after a task dialog saves. timer1 polls the cursor to move the four outline panels over the
 * hovered card.
 */
using Soldevex.Common;
using Soldevex.Note.Properties;
using Soldevex.Win;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Soldevex.Note
{
    public partial class PageCalendar : MyControl
    {
        #region 属性
        /// <summary>
        /// The card the hover outline is currently on; timer1_Tick clears the Selected flag of the
        /// previous card before replacing this.
        /// </summary>
        private DateCard SelectItem;
        /// <summary>
        /// Exactly 42 cards, created once in the constructor; items[i] is the day i days after the
        /// grid's first Sunday.
        /// </summary>
        private System.Collections.Generic.List<DateCard> items = new System.Collections.Generic.List<DateCard>();
        /// <summary>
        /// Any date within the shown month; label1_Click resets it to the 1st, which bgw_DoWork
        /// needs to land on the same first Sunday as LoadMonth.
        /// </summary>
        public DateTime FirstDate = DateTime.Now;
        /// <summary>
        /// Set true whenever data or the user filter changes; RebuildPage clears it.
        /// </summary>
        public bool IsChanged = true;

        /// <summary>
        /// Passed to both ItemWarnGet queries; fat_Submited replaces it with the id picked in
        /// FormActor.
        /// </summary>
        public string UserId = "";
        public string UserName = "我的";
        /// <summary>
        /// Holds the latest "WarnList" result; fat_Submited clears it before reloading.
        /// </summary>
        public DataSet dsCount;
        #endregion

        /// <summary>
        /// Builds the fixed 42-card grid once; later months reuse these cards by rewriting their
        /// dates in LoadMonth.
        /// </summary>
        public PageCalendar()
        {
            InitializeComponent();
            for (int i = 0; i < 42; i++)
            {
                DateCard ctlDate = new DateCard();
                ctlDate.AppShareForm = this;
                this.items.Add(ctlDate);
                // Tittle receives the index, 0 to 41, not a day number.
                ctlDate.Tittle = i.ToString();
                mplDays.Controls.Add(ctlDate);
                int intstep = i % 7;
                int intmod = i / 7;
                // Cell pitch is 191 by 115 pixels, the same values the hover math, SetPoint and
                // mplDays_Paint use. Example: i = 9 gives column 2, row 1, so the card sits at
                // (382, 115).
                ctlDate.Location = new Point(intstep * 191, intmod * 115);
            }
            // Hover tracking starts at once; timer1 keeps the default 100 ms interval because the
            // designer sets none.
            this.timer1.Start();
        }

        /// <summary>
        /// Receives requests from the day cards, which hold this page as AppShareForm.
        /// </summary>
        public override void AppCallForm(string callMethod, object callState)
        {
            if (callMethod == "OpenPlan")
            {
                // Hover polling pauses while the modal dialog is open and resumes after it closes.
                timer1.Stop();
                // callState is "itemId;oldDate"; the old date goes into Tag so fmt_Submited can
                // find the card the item currently sits on.
                string strItemId = callState.ToString().Split(';')[0];
                string strOldDate = callState.ToString().Split(';')[1];
                FormTask fmt = new FormTask(strItemId);
                fmt.Text = "meldanix - 待办";
                fmt.Tag = strOldDate;
                fmt.Submited += new EventHandler(fmt_Submited);
                fmt.ShowDialog();
                timer1.Start();
            }
            else if (callMethod == "CreatPlan")
            {
                timer1.Stop();
                DateTime callDate = (DateTime)callState;
                // Default time for a new task: on today's card it is the current time plus one
                // hour (clicked at 14:20 gives 15:20); on any other day it is 09:00:00 on that
                // day. No Tag is set, which fmt_Submited reads as a new item.
                FormTask fmt = new FormTask("",
                    Convert.ToDateTime(callDate.Date
                    == DateTime.Now.Date ? DateTime.Now.AddHours(1).ToString("yyyy-MM-dd HH:mm:ss") :
                    callDate.ToString("yyyy-MM-dd 09:00:00")));
                fmt.Submited += new EventHandler(fmt_Submited);
                fmt.Text = "meldanix - 待办";
                fmt.ShowDialog();
                timer1.Start();
            }
            else if (callMethod == "ByDay")
            {
                DateCard dcd = callState as DateCard;
                // Forwards the clicked card's date to the host form.
                AppShareForm.AppCallForm("ByDay", dcd.Date);
            }
        }

        #region 事件
        /// <summary>
        /// Patches only the affected cards instead of reloading the month. The grid start is
        /// recomputed exactly as in LoadMonth so offsets line up with items.
        /// </summary>
        private void fmt_Submited(object sender, EventArgs e)
        {
            try
            {
                this.IsChanged = true;
                FormTask fmt = sender as FormTask;
                DateTime dteFirstDate = Convert.ToDateTime(this.FirstDate.ToString("yyyy-MM-01"));
                while (dteFirstDate.DayOfWeek != DayOfWeek.Sunday)
                {
                    dteFirstDate = dteFirstDate.AddDays(-1);
                }
                string strItemId = fmt.AppID;
                // RowState is tested first; the || short-circuit avoids reading a field of a
                // Deleted row, which ADO.NET rejects with an exception. This branch reads Tag,
                // which only OpenPlan sets.
                if (fmt.AppDataSet.Tables[0].Rows[0].RowState == DataRowState.Deleted || fmt.AppDataSet.Tables[0].Rows[0]["item_del"].ToString() == "1")
                {
                    // Offset from the grid's first Sunday, e.g. old date 2016-03-05 with start
                    // 2016-02-28 gives 6, so items[6]. Dates outside the 42 visible days are
                    // ignored.
                    int intstep = (Convert.ToDateTime(fmt.Tag.ToString()).Date - dteFirstDate.Date).Days;
                    if (intstep >= 0 && intstep < 42)
                    {
                        this.items[intstep].Remove(strItemId);
                        this.items[intstep].MsgCount = this.items[intstep].MsgCount - 1;
                    }
                }
                else
                {
                    string strWarnDate = fmt.AppDataSet.Tables[0].Rows[0]["item_warndate"].ToString();
                    string strItemName = fmt.AppDataSet.Tables[0].Rows[0]["item_name"].ToString().Trim();
                    if (strItemName == "")
                    {
                        // Title falls back to text extracted from the body (ExtractText with 10),
                        // then to "无标题", the same chain LoadMsg uses.
                        strItemName = Common.CommonSrv.ExtractText(fmt.AppDataSet.Tables[0].Rows[0]["item_body"].ToString().Trim(), 10);
                    }
                    if (strItemName == "")
                    {
                        strItemName = "无标题";
                    }
                    string strWarn = fmt.AppDataSet.Tables[0].Rows[0]["item_warn"].ToString().Trim();
                    // A Tag means an existing item was opened: it leaves its old cell and is added
                    // again with its saved date and title. A null Tag means a new item was created.
                    if (fmt.Tag != null)
                    {
                        int intstep = (Convert.ToDateTime(fmt.Tag.ToString()).Date - dteFirstDate.Date).Days;
                        if (intstep >= 0 && intstep < 42)
                        {
                            this.items[intstep].Remove(strItemId);
                            this.items[intstep].MsgCount = this.items[intstep].MsgCount - 1;
                        }
                    }
                    // The saved date decides the new card; if it falls outside the grid the item
                    // is only removed from its old card.
                    int intnewstep = (Convert.ToDateTime(strWarnDate).Date - dteFirstDate.Date).Days;
                    if (intnewstep >= 0 && intnewstep < 42)
                    {
                        this.items[intnewstep].Add(strItemId, Convert.ToDateTime(strWarnDate), strItemName, strWarn);
                        this.items[intnewstep].MsgCount = this.items[intnewstep].MsgCount + 1;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a null Tag in the delete branch, is shown as a message
                // instead of propagating.
                this.MessageBoxShow(ex.Message);
            }
        }

        /// <summary>
        /// Polls the cursor in screen coordinates, so it works without mouse events from the child
        /// cards.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                Point curpoint = mplDays.PointToScreen(new Point(0, 0));
                // Strict comparisons, so a cursor exactly on the panel's top or left edge counts
                // as outside.
                if (Cursor.Position.X > curpoint.X && Cursor.Position.X < (curpoint.X + mplDays.Width) && Cursor.Position.Y > curpoint.Y && Cursor.Position.Y < (curpoint.Y + mplDays.Height))
                {
                    // Integer division already truncates; e.g. an offset of (400, 130) gives
                    // column 2, row 1, index 9.
                    int intstep = Convert.ToInt16(((Cursor.Position.X - curpoint.X) / 191).ToString().Split('.')[0]);
                    int intmod = Convert.ToInt16(((Cursor.Position.Y - curpoint.Y) / 115).ToString().Split('.')[0]);
                    // mplDays is 700 high, so row 6 (y 690 to 699) gives an index of 42 or more,
                    // which hides the outline.
                    if (intmod * 7 + intstep >= 42)
                    {
                        LineTop.Visible = false;
                        LineLeft.Visible = false;
                        LineRight.Visible = false;
                        LineBottom.Visible = false;
                    }
                    else
                    {
                        // Selection and outline move only when the hovered card changes; otherwise
                        // the lines are just kept visible.
                        if (SelectItem != items[intmod * 7 + intstep])
                        {
                            if (SelectItem != null)
                            {
                                SelectItem.Selected = false;
                            }
                            SelectItem = items[intmod * 7 + intstep];
                            items[intmod * 7 + intstep].Selected = true;
                            SetPoint(items[intmod * 7 + intstep].Location, 191, 115);
                        }
                        LineTop.Visible = true;
                        LineLeft.Visible = true;
                        LineRight.Visible = true;
                        LineBottom.Visible = true;
                    }
                }
                else
                {
                    LineTop.Visible = false;
                    LineLeft.Visible = false;
                    LineRight.Visible = false;
                    LineBottom.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // Stopping first prevents a new message box on every tick after an error.
                timer1.Stop();
                MessageBoxShow(ex.Message);
            }
        }

        /// <summary>
        /// Top and left lines start at the card's corner; right and bottom are offset by the cell
        /// size. Top and bottom are 192 wide and the sides 116 high, one pixel more than the cell,
        /// so the corners meet.
        /// </summary>
        private void SetPoint(Point p, int inWdth, int inHeight)
        {
            LineTop.Visible = true;
            LineLeft.Visible = true;
            LineRight.Visible = true;
            LineBottom.Visible = true;
            this.LineTop.Location = p;
            this.LineLeft.Location = p;
            this.LineRight.Location = new Point(p.X + inWdth, p.Y);
            this.LineBottom.Location = new Point(p.X, p.Y + inHeight);
        }

        /// <summary>
        /// Grid lines every 115 px down and 191 px across, matching card placement; lines beyond
        /// the panel's bounds are clipped.
        /// </summary>
        private void mplDays_Paint(object sender, PaintEventArgs e)
        {
            for (int i = 0; i <= 7; i++)
            {
                e.Graphics.DrawLine(new Pen(Color.FromArgb(228, 228, 228)), 0, 115 * i, 1338, 115 * i);
            }
            for (int i = 0; i <= 8; i++)
            {
                e.Graphics.DrawLine(new Pen(Color.FromArgb(228, 228, 228)), 191 * i, 0, 191 * i, 691);
            }
        }

        /// <summary>
        /// Runs on the worker thread. Walks back from FirstDate itself, so it matches the grid only
        /// when FirstDate is a 1st.
        /// </summary>
        private void bgw_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                DateTime dteFirstDate = this.FirstDate;
                while (dteFirstDate.DayOfWeek != DayOfWeek.Sunday)
                {
                    dteFirstDate = dteFirstDate.AddDays(-1);
                }
                // The count query spans start to start + 41 as dates; the list query spans start
                // 00:00 to start + 42 00:00, covering all 42 days.
                DataSet ds = WinSrv.ItemWarnGet("WarnCount", dteFirstDate.ToString("yyyy-MM-dd"), dteFirstDate.AddDays(41).ToString("yyyy-MM-dd"), this.UserId, 2);
                DataSet ds1 = WinSrv.ItemWarnGet("WarnList", dteFirstDate.ToString("yyyy-MM-dd 00:00:00"), dteFirstDate.AddDays(42).ToString("yyyy-MM-dd 00:00:00"), this.UserId);
                dsCount = ds1;
                // The "WarnCount" table goes first and the "WarnList" table second;
                // bgw_RunWorkerCompleted unpacks them in that order. After a caught exception
                // Result stays null.
                e.Result = new object[] { ds.Tables[0], dsCount.Tables[0] };
            }
            catch (System.Net.WebException wee)
            {
                this.MessageBoxShow(wee.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", wee);
            }
            catch (Exception ex)
            {
                this.MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }

        /// <summary>
        /// Runs on the UI thread. The wait bar from SearchInf is closed first, so it also closes
        /// when Result is null and ob[0] throws into the catch.
        /// </summary>
        private void bgw_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                ((MyForm)this.ParentForm).CloseWaitBar();
                object[] ob = e.Result as object[];
                DataTable dtrst = ob[0] as DataTable;
                DataTable dtrct = ob[1] as DataTable;
                LoadMsg(dtrst, dtrct);
            }
            catch (Exception ex)
            {
                this.MessageBoxShow(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Example: 2016-03 starts on Tuesday the 1st, so the walk back reaches Sunday 2016-02-28;
        /// items[2] is March 1 and items[41] is April 9. Every card gets the month's 1st as
        /// MainDate.
        /// </summary>
        public void LoadMonth()
        {
            DateTime dteFirstDate = Convert.ToDateTime(this.FirstDate.ToString("yyyy-MM-01"));
            while (dteFirstDate.DayOfWeek != DayOfWeek.Sunday)
            {
                dteFirstDate = dteFirstDate.AddDays(-1);
            }
            for (int i = 0; i < 42; i++)
            {
                this.items[i].MainDate = Convert.ToDateTime(this.FirstDate.ToString("yyyy-MM-01"));
                this.items[i].Date = dteFirstDate.AddDays(i);
            }
        }

        #region 工具栏

        /// <summary>
        /// Also called with null arguments by RebuildPage and timer2_Tick. Parsing appends the day:
        /// "2016年03月" becomes "2016年03月01日".
        /// </summary>
        private void label1_Click(object sender, EventArgs e)
        {
            FirstDate = Convert.ToDateTime(lblDate.Text + "01日");
            LoadMonth();
            SearchInf();
        }

        private void myPanel7_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same step as myPanel6_MouseDown: the label moves a month back and timer2 delays the
        /// reload.
        /// </summary>
        private void myPanel6_Click(object sender, EventArgs e)
        {
            lblDate.Text = Convert.ToDateTime(lblDate.Text + "01日").AddMonths(-1).ToString("yyyy年MM月");
            timer2.Stop();
            timer2.Start();
        }

        /// <summary>
        /// ParentForm must be a MyForm. RunWorkerAsync throws InvalidOperationException if bgw is
        /// still busy.
        /// </summary>
        public void SearchInf()
        {
            ((MyForm)this.ParentForm).OpenWaitBar("数据读取中,请稍候...", 0);
            bgw.RunWorkerAsync();
        }

        /// <summary>
        /// dtr gives each card its item list, dtc its badge count.
        /// </summary>
        private void LoadMsg(DataTable dtr, DataTable dtc)
        {
            foreach (DateCard dcd in items)
            {
                dcd.Clear();
                // Half-open range from the day's 00:00 up to the next day's 00:00 catches every
                // time of day.
                DataRow[] dr = dtr.Select("item_warndate>='" + dcd.Date.ToString("yyyy-MM-dd 00:00:00") + "' and item_warndate<'" + dcd.Date.AddDays(1).ToString("yyyy-MM-dd 00:00:00") + "' ");
                if (dr.Length > 0)
                {
                    for (int i = 0; i < dr.Length; i++)
                    {
                        string strItemName = dr[i]["item_name"].ToString().Trim();
                        if (strItemName == "")
                        {
                            strItemName = Common.CommonSrv.ExtractText(dr[i]["item_body"].ToString().Trim(), 10);
                        }
                        if (strItemName == "")
                        {
                            strItemName = "无标题";
                        }
                        dcd.Add(dr[i]["item_id"].ToString().Trim(), Convert.ToDateTime(dr[i]["item_warndate"].ToString()), strItemName, dr[i]["item_warn"].ToString().Trim());
                    }
                }
                // Matches the count row by date string; with no row the badge is 0, otherwise the
                // first row's item_warncount is used.
                DataRow[] drc = dtc.Select("item_warndate ='" + dcd.Date.ToString("yyyy-MM-dd") + "'");
                if (drc.Length == 0)
                {
                    dcd.MsgCount = 0;
                }
                else
                {
                    dcd.MsgCount = Convert.ToInt16(drc[0]["item_warncount"].ToString());
                }
            }
        }

        /// <summary>
        /// IsChanged ends true here even though RebuildPage just cleared it.
        /// </summary>
        private void PageCalendar_Load(object sender, EventArgs e)
        {
            this.RebuildPage();
            IsChanged = true;
        }

        /// <summary>
        /// Syncs the menu text and label from the fields, then reloads through label1_Click.
        /// </summary>
        public void RebuildPage()
        {
            this.Tsmi02.Text = this.UserName;
            this.lblDate.Text = this.FirstDate.ToString("yyyy年MM月");
            label1_Click(null, null);
            this.IsChanged = false;
        }

        private void myButton1_Click(object sender, EventArgs e)
        {
            AppShareForm.AppCallForm("ByMonth", FirstDate);
        }

        /// <summary>
        /// Stops first so each restart in the arrow handlers yields exactly one reload.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            timer2.Stop();
            label1_Click(null, null);
        }

        private void Tsmi02_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Switches the calendar to the person chosen in FormActor; apostrophes are removed from
        /// the id before it becomes UserId.
        /// </summary>
        private void fat_Submited(object sender, EventArgs e)
        {
            this.Focus();
            this.IsChanged = true;
            FormActor fat = sender as FormActor;
            HashItem hi = fat.Message as HashItem;
            this.UserId = hi.Value.ToString().Replace("'", "");
            this.Tsmi02.Text = this.UserName = hi.Text.ToString();
            this.dsCount = null;
            this.SearchInf();
        }

        /// <summary>
        /// Only the label changes at once; timer2 (500 ms) reloads later. Three quick clicks from
        /// 2016年03月 leave 2016年06月 and cause one load.
        /// </summary>
        private void myPanel7_MouseDown(object sender, MouseEventArgs e)
        {
            lblDate.Text = Convert.ToDateTime(lblDate.Text + "01日").AddMonths(1).ToString("yyyy年MM月");
            timer2.Stop();
            timer2.Start();
        }

        private void myPanel6_MouseDown(object sender, MouseEventArgs e)
        {
            lblDate.Text = Convert.ToDateTime(lblDate.Text + "01日").AddMonths(-1).ToString("yyyy年MM月");
            timer2.Stop();
            timer2.Start();
        }

        /// <summary>
        /// Opens the picker without blocking, placed one pixel above the bottom of myPanel12 so the
        /// borders overlap.
        /// </summary>
        private void Tsmi02_MouseDown(object sender, MouseEventArgs e)
        {
            FormActor fat = new FormActor();
            fat.strRootName = "我的";
            fat.Submited += new EventHandler(fat_Submited);
            Point pt = myPanel12.PointToScreen(new Point(0, 0));
            fat.Location = new Point(pt.X, pt.Y + myPanel12.Height - 1);
            fat.Show();
        }

        #endregion
    }
}
