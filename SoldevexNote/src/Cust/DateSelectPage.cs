/*
 * Shows a borderless, topmost month calendar and reports a date range picked by dragging a box
 * over its day cells. On load, and whenever an arrow image changes the month, the header text is
 * reset and QueryDayDotoList rebuilds 42 day labels from offsets that GetForDayArray computes
 * around DTimeObj. Pressing, moving and releasing on the day panel draws a rectangle from four
 * thin line controls and highlights the cells inside it. On release, the earliest and latest
 * selected dates go to OnWinSelectDate subscribers and the form closes. Escape also closes it.
 */
using Soldevex.Win;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Soldevex.Note.Cust
{
    /// <summary>
    /// 日期选择器界面
    /// </summary>
    public partial class DateSelectPage : MyForm
    {
        MyPanel MP = new MyPanel();
        /// <summary>
        /// Reference date for the grid; it starts at the current date and moves by whole months.
        /// Every cell is an offset from this exact day, so its day-of-month matters as well as its
        /// month.
        /// </summary>
        DateTime DTimeObj = DateTime.Now;
        /// <summary>
        /// These four 1x1 controls are the sides of the drag rectangle; they live on mypan_DateBtn
        /// and are added again after every grid rebuild.
        /// </summary>
        private System.Windows.Forms.Control Ctrl_Top = new Control("", 0, 0, 1, 1);
        private System.Windows.Forms.Control Ctrl_Left = new Control("", 0, 0, 1, 1);
        private System.Windows.Forms.Control Ctrl_Right = new Control("", 0, 0, 1, 1);
        private System.Windows.Forms.Control Ctrl_Bottom = new Control("", 0, 0, 1, 1);
        /// <summary>
        /// Where the drag started, in mypan_DateBtn coordinates; line widths and heights are
        /// measured from it.
        /// </summary>
        Point Point_Start = new Point();

        /// <summary>
        /// 选择日期回调事件
        /// </summary>
        public delegate void WinSelectDate(DateTime dtMin, DateTime dtMax);
        /// <summary>
        /// Backing delegate for OnWinSelectDate; MouseUp invokes it directly.
        /// </summary>
        private WinSelectDate mr;
        /// <summary>
        /// 选择日期回调事件
        /// </summary>
        public event WinSelectDate OnWinSelectDate
        {
            // Lock-free add: combines value with a snapshot of mr and stores the result only if mr
            // still equals that snapshot; if another thread changed mr in between, CompareExchange
            // returns the newer value and the loop retries with it.
            add
            {
                WinSelectDate tempDelegate;
                WinSelectDate subscriberList = mr;
                do
                {
                    tempDelegate = subscriberList;
                    WinSelectDate newDelegateValue = (WinSelectDate)Delegate.Combine(tempDelegate, value);
                    subscriberList = System.Threading.Interlocked.CompareExchange
                                 <WinSelectDate>(ref mr, newDelegateValue,
                                 tempDelegate);
                } while (subscriberList != tempDelegate);
            }
            // Same retry loop as add but with Delegate.Remove; removing a handler that was never
            // added leaves mr unchanged.
            remove
            {
                WinSelectDate tempDelegate;
                WinSelectDate subscriberList = mr;
                do
                {
                    tempDelegate = subscriberList;
                    WinSelectDate newDelegateValue = (WinSelectDate)Delegate.Remove(tempDelegate, value);
                    subscriberList = System.Threading.Interlocked.CompareExchange
                                 <WinSelectDate>(ref mr, newDelegateValue,
                                 tempDelegate);
                } while (subscriberList != tempDelegate);
            }
        }

        #region 构造函数
        public DateSelectPage()
        {
            InitializeComponent();
        }
        #endregion

        #region 窗体加载
        /// <summary>
        /// The grid is built here rather than in the constructor; the header text replaces the
        /// designer's placeholder.
        /// </summary>
        private void DateSelectPage_Load(object sender, EventArgs e)
        {
            this.myLabel1.Text = DTimeObj.Year.ToString() + "年" + DTimeObj.Month.ToString() + "月";
            this.QueryDayDotoList();
        }
        #endregion

        #region 初始化控件线条
        /// <summary>
        /// 初始化控件线条
        /// </summary>
        private void InitializeLine()
        {
            // The lines stay hidden until a press on the day panel; red makes the box stand out
            // over the labels.
            Ctrl_Top.Visible = false; Ctrl_Top.BackColor = Color.Red;
            this.Ctrl_Right.Visible = false; Ctrl_Right.BackColor = Color.Red;
            this.Ctrl_Left.Visible = false; Ctrl_Left.BackColor = Color.Red;
            this.Ctrl_Bottom.Visible = false; Ctrl_Bottom.BackColor = Color.Red;
            this.mypan_DateBtn.Controls.Add(Ctrl_Top);
            this.mypan_DateBtn.Controls.Add(this.Ctrl_Right);
            this.mypan_DateBtn.Controls.Add(this.Ctrl_Left);
            this.mypan_DateBtn.Controls.Add(this.Ctrl_Bottom);
            // Bringing the lines to the front keeps them drawn above the day labels added before
            // them.
            this.Ctrl_Bottom.BringToFront();
            this.Ctrl_Left.BringToFront();
            this.Ctrl_Right.BringToFront();
            this.Ctrl_Top.BringToFront();
        }
        #endregion

        #region 查询每天待办事项
        /// <summary>
        /// 查询每天待办事项
        /// </summary>
        private void QueryDayDotoList()
        {
            // Clearing also removes the four line controls, which is why InitializeLine runs again
            // at the end.
            this.mypan_DateBtn.Controls.Clear();
            int intCurrentIndex = 0; int count = 0;
            int[] intArray = GetForDayArray(ref intCurrentIndex);
            // Six rows of seven columns use all 42 offsets; column 0 is Sunday, matching the
            // header labels that start with 周末.
            for (int i = 0; i < 6; i++)
            {
                for (int j = 0; j < 7; j++)
                {
                    string value;
                    value = this.DTimeObj.AddDays(intArray[count]).Day.ToString();
                    DateTime dtObj = this.DTimeObj.AddDays(intArray[count]);
                    List<string> listToDo = new List<string>();
                    Color color = Color.Black;
                    if (this.DTimeObj.AddDays(intArray[count]).DayOfWeek == DayOfWeek.Sunday || this.DTimeObj.AddDays(intArray[count]).DayOfWeek == DayOfWeek.Saturday)
                    {//周末
                        color = Color.SandyBrown;
                    }
                    // Checked after the weekend test so the grey for other months wins when both
                    // apply.
                    if (this.DTimeObj.AddDays(intArray[count]).Month != this.DTimeObj.Month)
                    {//非当月
                        color = Color.FromArgb(199, 201, 205);
                    }
                    MyLabel myb = new MyLabel();
                    // Cells sit 51 px apart across and 30 px down, e.g. row 2, column 3 lands at
                    // (163, 68).
                    myb.Location = new Point(j * 51 + 10, 8 + i * 30);
                    // Name carries the cell's date as yyyy-MM-dd so MouseUp can parse it back.
                    myb.Name = this.DTimeObj.AddDays(intArray[count]).ToString("yyyy-MM-dd");
                    // Single-digit days get a leading space so they line up with two-digit ones.
                    myb.Text = value.Length == 1 ? " " + value : value;
                    myb.AutoSize = true;
                    myb.Font = new Font("微软雅黑", 11, FontStyle.Regular);
                    // Tag keeps the base colour so MouseMove can restore it when a cell leaves the
                    // box.
                    myb.Tag = color;
                    myb.ForeColor = color;
                    this.mypan_DateBtn.Controls.Add(myb);
                    count++;
                }
            }
            this.InitializeLine();
        }
        #endregion

        #region 某控件获取鼠标状态事件
        /// <summary>
        /// 某控件获取鼠标状态事件
        /// </summary>
        private void mypan_DateBtn_MouseMove(object sender, MouseEventArgs e)
        {
            // Only left-button drags update the box; the top and left lines keep their MouseDown
            // location, so their X and Y below are the start point.
            if (e.Button == MouseButtons.Left)
            {//按下
                this.Ctrl_Top.Width = e.X - Point_Start.X;
                this.Ctrl_Left.Height = e.Y - Point_Start.Y;
                this.Ctrl_Right.Height = e.Y - Point_Start.Y;
                this.Ctrl_Right.Left = e.X;
                this.Ctrl_Bottom.Width = e.X - Point_Start.X;
                this.Ctrl_Bottom.Top = e.Y;
                // A label counts as inside when its bottom-right corner lies strictly between the
                // start point and the pointer.
                for (int i = 0; i < this.mypan_DateBtn.Controls.Count; i++)
                {
                    if (this.mypan_DateBtn.Controls[i] is MyLabel)
                    {//选择控件的集合包括自己
                        MyLabel my = (this.mypan_DateBtn.Controls[i] as MyLabel);
                        Point p0 = my.Location;
                        if (my.Location.X + my.Width > this.Ctrl_Left.Location.X &&//左边
                            my.Location.Y + my.Height > this.Ctrl_Top.Location.Y &&//上边
                            my.Location.X + my.Width < e.X &&//右边
                            my.Location.Y + my.Height < e.Y)//下边
                        {
                            my.ForeColor = Color.Blue;
                        }
                        else
                        {
                            my.ForeColor = ((Color)my.Tag);
                        }
                    }
                }
            }
        }
        #endregion

        #region 按下状态开始划控件
        /// <summary>
        /// 按下状态开始划控件
        /// </summary>
        private void mypan_DateBtn_MouseDown(object sender, MouseEventArgs e)
        {
            // Each line starts as a point at the press, and MouseMove then stretches them.
            this.Point_Start = new Point(e.X, e.Y);
            this.Ctrl_Top.Location = e.Location;
            this.Ctrl_Top.Visible = true;
            this.Ctrl_Bottom.Location = e.Location;
            this.Ctrl_Bottom.Visible = true;
            this.Ctrl_Left.Location = e.Location;
            this.Ctrl_Left.Visible = true;
            this.Ctrl_Right.Location = e.Location;
            this.Ctrl_Right.Visible = true;
        }
        #endregion

        #region 鼠标弹起时
        private void mypan_DateBtn_MouseUp(object sender, MouseEventArgs e)
        {
            this.Ctrl_Top.Visible = false;
            this.Ctrl_Bottom.Visible = false;
            this.Ctrl_Left.Visible = false;
            this.Ctrl_Right.Visible = false;
            bool boolSelect = false;
            // Starting the minimum at MaxValue and the maximum at MinValue lets the first selected
            // date set both.
            DateTime dtMinx = DateTime.MaxValue; DateTime dtMaxx = DateTime.MinValue;
            for (int i = 0; i < this.mypan_DateBtn.Controls.Count; i++)
            {
                if (this.mypan_DateBtn.Controls[i] is MyLabel)
                {//选择控件的集合包括自己
                    MyLabel my = (this.mypan_DateBtn.Controls[i] as MyLabel);
                    Point p0 = my.Location;
                    if (my.Location.X + my.Width > this.Ctrl_Left.Location.X &&//左边
                        my.Location.Y + my.Height > this.Ctrl_Top.Location.Y &&//上边
                        my.Location.X + my.Width < e.X &&//右边
                        my.Location.Y + my.Height < e.Y)//下边
                    {
                        // Only the earliest and latest dates are kept. A box over Monday to
                        // Wednesday across two rows therefore reports everything from the first
                        // Monday to the second Wednesday, including the unboxed days between.
                        if (dtMinx > DateTime.Parse(my.Name)) dtMinx = DateTime.Parse(my.Name);
                        if (dtMaxx < DateTime.Parse(my.Name)) dtMaxx = DateTime.Parse(my.Name);
                        boolSelect = true;
                    }
                }
            }
            if (boolSelect)
            {
                this.mr(dtMinx, dtMaxx);
            }
            // The form closes on every release, whether or not a cell was selected.
            this.Close();
        }
        #endregion

        #region 获取日期控件索引
        /// <summary>
        /// 获取日期控件索引
        /// </summary>
        private int[] GetForDayArray(ref int intCurrentIndex)
        {
            // Holds 42 day offsets from DTimeObj, one per cell; intCurrentIndex receives the index
            // of offset 0, which is DTimeObj's own cell.
            int[] intArray = new int[42];
            int intDay = this.DTimeObj.Day;//当天日期
            int dayofweek = 0;
            // Maps the weekday of the month's first day to 1 for Sunday through 7 for Saturday,
            // i.e. its column plus one.
            switch (this.DTimeObj.AddDays(-this.DTimeObj.Day + 1).DayOfWeek)
            {
                case DayOfWeek.Friday: dayofweek = 6; break;
                case DayOfWeek.Monday: dayofweek = 2; break;
                case DayOfWeek.Saturday: dayofweek = 7; break;
                case DayOfWeek.Sunday: dayofweek = 1; break;
                case DayOfWeek.Thursday: dayofweek = 5; break;
                case DayOfWeek.Tuesday: dayofweek = 3; break;
                case DayOfWeek.Wednesday: dayofweek = 4; break;
            }
            // The number of cells up to and including DTimeObj. For the 15th of a month starting
            // on Wednesday this is 15+4-1 = 18, so offsets run from -17 (the Sunday before the
            // 1st) to 0, then 1 to 24 for the remaining cells.
            int intPrevious = intDay + dayofweek - 1;//当前月的日期之前的方块数目
            intCurrentIndex = intPrevious - 1;//减去时间间隔
            int intSubsequent = 42 - intPrevious;//之后的方块数目
            int index = 0;
            for (int i = intPrevious - 1; i >= 0; i--)
            {
                intArray[index++] = -i;
            }
            for (int i = 0; i < intSubsequent; i++)
            {
                intArray[index++] = i + 1;
            }
            return intArray;
        }
        #endregion

        private void mypan_DateBtn_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // The handler is attached to the form and both panels, so Escape closes without a
            // selection from any of them.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void mypan_head_MouseDown(object sender, MouseEventArgs e)
        {
            // Passes a press on the header to the base form's OnFormMouseMove.
            this.OnFormMouseMove();
        }

        private void mypict_Left_Click(object sender, EventArgs e)
        {
            // AddMonths keeps the day where it can and clamps it to the month's last day
            // otherwise, e.g. March 31 minus one month becomes February 28 or 29. The grid is then
            // rebuilt around that day.
            this.DTimeObj = DTimeObj.AddMonths(-1);
            this.myLabel1.Text = DTimeObj.Year.ToString() + "年" + DTimeObj.Month.ToString() + "月";
            this.QueryDayDotoList();
        }

        private void mypict_Right_Click(object sender, EventArgs e)
        {
            // Same as the left arrow but one month forward; January 31 becomes the last day of
            // February.
            this.DTimeObj = DTimeObj.AddMonths(1);
            this.myLabel1.Text = DTimeObj.Year.ToString() + "年" + DTimeObj.Month.ToString() + "月";
            this.QueryDayDotoList();
        }
    }
}
