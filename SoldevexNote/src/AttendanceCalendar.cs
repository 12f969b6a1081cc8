/*
 * A month calendar control that lays out a weekday header and six rows of day buttons in
 * pnlBottom, and keeps each button's attendance status in step with AttendanceList. lblTitle.Tag
 * holds the month being shown. ChangeMonth shifts that month, updates the title and hands the
 * month to BindDateItem, which creates the buttons on the first bind and afterwards only rewrites
 * the existing ones in btnList, in the same order. Days from the previous and next month fill the
 * rows around the shown month. ChangeMonth parses lblTitle.Tag, which Load sets first, so Load has
 * to run before the AttendanceList setter or the arrows are used.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Win;
using Soldevex.Common;
using Soldevex.Note.Properties;

namespace Soldevex.Note
{
    public partial class AttendanceCalendar : MyControl
    {
        #region 属性
        /// <summary>
        /// 月考勤记录
        /// </summary>
        private List<MyCalendarButton> attendanceList;
        /// <summary>
        /// Write-only, and a null value is ignored. A new list rebinds the shown month in place,
        /// keeping the selected day, or today when nothing is selected. Statuses from the list
        /// reach the buttons only through the rebind path (UpdateDateItem), which matches records
        /// to buttons by date.
        /// </summary>
        public List<MyCalendarButton> AttendanceList
        {
            set
            {
                if (value != null)
                {
                    attendanceList = value;
                    ChangeMonth(0, this.GetSelectedDateTime);
                }
            }
        }

        /// <summary>
        /// Midnight on the first day of the month that holds the selected day, or of the current
        /// month when nothing is selected. It is built by parsing a year/month/1 string.
        /// </summary>
        public DateTime GetStartDateTime
        {
            get
            {
                DateTime date = GetSelectedDateTime;
                int day = DateTime.DaysInMonth(date.Year, date.Month);
                return DateTime.Parse(date.Year + "/" + date.Month + "/" + 1);
            }
        }

        /// <summary>
        /// The same month as GetStartDateTime, but its last day, taken from DateTime.DaysInMonth
        /// (28 to 31), at midnight.
        /// </summary>
        public DateTime GetEndDateTime
        {
            get
            {
                DateTime date = GetSelectedDateTime;
                int day = DateTime.DaysInMonth(date.Year, date.Month);
                return DateTime.Parse(date.Year + "/" + date.Month + "/" + day);
            }
        }

        /// <summary>
        /// The DisplayValue of the first selected button in btnList. When no button is selected it
        /// falls back to DateTime.Now, so the result can carry a time of day.
        /// </summary>
        public DateTime GetSelectedDateTime
        {
            get
            {
                DateTime result = DateTime.Now;
                foreach (MyCalendarButton button in btnList)
                {
                    if (button.IsSelected)
                    {
                        result = button.DisplayValue;
                        break;
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// The same search as GetSelectedDateTime, but it returns the button itself, or null when
        /// no button is selected.
        /// </summary>
        public MyCalendarButton GetSelectedBtn
        {
            get
            {
                MyCalendarButton result = null;
                foreach (MyCalendarButton button in btnList)
                {
                    if (button.IsSelected)
                    {
                        result = button;
                        break;
                    }
                }
                return result;
            }
        }
        #endregion

        #region 事件
        /// <summary>
        /// Raised from btn_Click with the clicked day's button, but only when that day lies in the
        /// month already shown.
        /// </summary>
        public delegate void ClickDate(MyCalendarButton btn);
        public event ClickDate OnClickDate;

        /// <summary>
        /// Raised after the shown month changes, either from an arrow or from clicking a day of the
        /// previous or next month. It carries no data; handlers can read the selection properties
        /// for the new month.
        /// </summary>
        public delegate void ClickChangeMonth();
        public event ClickChangeMonth OnClickChangeMonth;
        #endregion

        /// <summary>
        /// 日期按钮集合
        /// </summary>
        private List<MyCalendarButton> btnList = new List<MyCalendarButton>();

        #region 构造函数
        /// <summary>
        /// Only the handlers are wired here; the grid itself is built when Load fires.
        /// </summary>
        public AttendanceCalendar()
        {
            InitializeComponent();
            this.Load += new EventHandler(AttendanceCalendar_Load);
            lblLeft.Click += new EventHandler(lblLeft_Click);
            lblRight.Click += new EventHandler(lblRight_Click);
        }
        #endregion

        #region 方法

        /// <summary>
        /// Seeds lblTitle.Tag with the current time before ChangeMonth(0, ...) reads it. Then it
        /// builds the grid for this month with today selected.
        /// </summary>
        private void AttendanceCalendar_Load(object sender, EventArgs e)
        {
            lblTitle.Text = DateTime.Now.ToString("yyyy年MM月");
            lblTitle.Tag = DateTime.Now;
            ChangeMonth(0, DateTime.Now);
        }

        /// <summary>
        /// Shows the previous month and selects its first day. ChangeMonth separately subtracts one
        /// month from the Tag, so the selected date and the grid both land on the same month.
        /// </summary>
        private void lblLeft_Click(object sender, EventArgs e)
        {
            //修改要查看的日期值
            DateTime startDate = DateTime.Parse(lblTitle.Tag.ToString());
            // AddMonths clamps the day where needed, for example the 31st becomes the 30th or
            // earlier. That does not matter, because the next step resets the day to the 1st.
            startDate = startDate.AddMonths(-1);
            //将月初时间作为查询值
            startDate =
                DateTime.Parse(startDate.Year + "/" + startDate.Month + "/01 00:00:00");
            ChangeMonth(-1, startDate);

            if (OnClickChangeMonth != null)
                OnClickChangeMonth();
        }

        /// <summary>
        /// The mirror of lblLeft_Click, going one month forward and selecting that month's 1st.
        /// </summary>
        private void lblRight_Click(object sender, EventArgs e)
        {
            //修改要查看的日期值
            DateTime startDate = DateTime.Parse(lblTitle.Tag.ToString());
            startDate = startDate.AddMonths(1);
            //将月初时间作为查询值
            startDate =
                DateTime.Parse(startDate.Year + "/" + startDate.Month + "/01 00:00:00");
            ChangeMonth(1, startDate);

            if (OnClickChangeMonth != null)
                OnClickChangeMonth();
        }

        /// <summary>
        /// 变更月份
        /// </summary>
        /// <param name="addMouths">加减的月数</param>
        /// <param name="selectedDate">要选择的月日期</param>
        private void ChangeMonth(int addMouths, DateTime selectedDate)
        {
            // The Tag may carry any day number and a time of day; BindDateItem reduces it to the
            // 1st. For example, addMouths -1 with the Tag on the 15th of a month gives the 15th of
            // the month before, and the title shows that month.
            DateTime currentDate = DateTime.Parse(lblTitle.Tag.ToString());
            currentDate = currentDate.AddMonths(addMouths);
            //修改标题显示
            lblTitle.Text = currentDate.ToString("yyyy年MM月");
            //数据绑定时间
            lblTitle.Tag = currentDate;
            BindDateItem(currentDate, selectedDate);
        }

        #region 数据绑定
        /// <summary>
        /// First normalises date to midnight on the 1st, then either builds or rewrites the
        /// buttons. pnlBottom holds no controls only before the first bind.
        /// </summary>
        private void BindDateItem(DateTime date, DateTime selectedDate)
        {
            date = DateTime.Parse(date.Year + "/" + date.Month + "/01 00:00:00");
            //判断是否为第一次绑定
            if (pnlBottom.Controls.Count == 0)
            {
                InitDateItem(date, selectedDate);
            }
            else
            {
                UpdateDateItem(date, selectedDate);
            }
        }

        /// <summary>
        /// 第一次绑定
        /// </summary>
        /// <param name="date">要绑定的月的其中一天</param>
        private void InitDateItem(DateTime date, DateTime selectedDate)
        {
            int year = date.Year;
            int month = date.Month;
            // Sizes in pixels. With padding.Right 10 and padding.Top 8, each column sits 42 px
            // right of the one before. Date rows start at y 38, and each later row is 51 px lower.
            int width = 32;
            int heightRow = 43;
            int heightTitle = 30;
            //将星期日作为一周的第一天进行计算
            //先绑定周标题行
            Padding padding = new Padding(0, 8, 10, 0);
            Point point = new Point();
            // Adds header labels for Sunday through Saturday at x 0, 42, ..., 252 on y 0.
            for (int i = 0; i < 7; i++)
            {
                AddDateTitle(pnlBottom, i, width, heightTitle, padding, point);
                point = new Point(point.X + width + padding.Right, point.Y);
            }

            //绑定日期
            DayOfWeek dayOfWeek = date.DayOfWeek;
            //用于统计这是第几周了，这一变量可用于以后月份周数不足6周时，下个月的日期的位置
            int count = 0;
            //用于统计每周的位置，当前位置
            point = new Point(0, point.Y + heightTitle + padding.Top);
            // GetHashCode on a DayOfWeek gives its number, from Sunday 0 to Saturday 6. That
            // number is how many earlier-month days are needed to reach the Sunday that starts the
            // first row. A month that starts on a Sunday gets 7 instead, so a full week of the
            // previous month fills the first row.
            int indexDayOfWeek = dayOfWeek.GetHashCode();
            if (dayOfWeek == DayOfWeek.Sunday)
                indexDayOfWeek = indexDayOfWeek + 7;
            //绑定前一个月日期
            for (int i = indexDayOfWeek; i > 0; i--)
            {
                // i counts down, so earlier-month days are added oldest first, from left to right.
                DateTime dateTime = date.AddDays(-i);
                //判断当前日期是否为选中要显示的日期
                bool isSelected = false;
                // Dates are compared as yyyy/MM/dd strings, so the time part of selectedDate is
                // ignored.
                if (dateTime.ToString("yyyy/MM/dd") == selectedDate.ToString("yyyy/MM/dd"))
                {
                    isSelected = true;
                }
                AddDateItem(pnlBottom, dateTime, padding, point, false, isSelected);
                DayOfWeek day = dateTime.DayOfWeek;
                // A Saturday closes a row: the next cell goes back to x 0 one row lower, and count
                // records the finished week.
                if (day == DayOfWeek.Saturday)
                {
                    point = new Point(0, point.Y + heightRow + padding.Top);
                    count++;
                }
                else
                    point = new Point(point.X + width + padding.Right, point.Y);
            }
            //绑定当月日期
            for (int i = 0, count1 = DateTime.DaysInMonth(year, month); i < count1; i++)
            {
                DateTime dateTime = date.AddDays(i);
                bool isSelected = false;
                if (dateTime.ToString("yyyy/MM/dd") == selectedDate.ToString("yyyy/MM/dd"))
                {
                    isSelected = true;
                }
                AddDateItem(pnlBottom, dateTime, padding, point, true, isSelected);
                DayOfWeek day = dateTime.DayOfWeek;
                if (day == DayOfWeek.Saturday)
                {
                    point = new Point(0, point.Y + heightRow + padding.Top);
                    count++;
                }
                else
                    point = new Point(point.X + width + padding.Right, point.Y);
            }
            //绑定后一个月日期
            //当月的最后一天的后一天开始
            DateTime lastDate = date.AddMonths(1);
            DayOfWeek lastDayOfWeek = lastDate.DayOfWeek;
            // The number of days from the next month's 1st to its first Saturday, minus one,
            // because the loop below runs to <= this value.
            int indexLastDayOfWeek = DayOfWeek.Saturday.GetHashCode() - lastDayOfWeek.GetHashCode();
            //绑定后一个月的日期时，如果上一个月的后几天排满了一周，
            //则后面一个月的日期就要多排到第七行
            if (count < 5)
            {
                // count is the number of full rows before the next month, which is 4 or 5; adding
                // a week when it is 4 makes every grid six rows of 42 days. Example: a 30-day
                // month that starts on a Wednesday has 3 earlier days, 33 cells and count 4. Its
                // next month starts on a Friday, so 6 - 5 = 1, plus 7 gives 8, which adds 9 later
                // days.
                indexLastDayOfWeek += 7;
            }
            for (int i = 0; i <= indexLastDayOfWeek; i++)
            {
                DateTime dateTime = lastDate.AddDays(i);
                bool isSelected = false;
                if (dateTime.ToString("yyyy/MM/dd") == selectedDate.ToString("yyyy/MM/dd"))
                {
                    isSelected = true;
                }
                AddDateItem(pnlBottom, dateTime, padding, point, false, isSelected);
                DayOfWeek day = dateTime.DayOfWeek;
                if (day == DayOfWeek.Saturday)
                    point = new Point(0, point.Y + heightRow + padding.Top);
                else
                    point = new Point(point.X + width + padding.Right, point.Y);
            }
        }

        /// <summary>
        /// 非第一次绑定，更新已有的日期按钮
        /// </summary>
        /// <param name="date">要绑定的月的第一天</param>
        /// <param name="selectedDate">要选择的日期</param>
        private void UpdateDateItem(DateTime date, DateTime selectedDate)
        {
            // Walks the same 42-day sequence as InitDateItem, but writes into btnList[index]
            // instead of creating buttons. Because the first bind also made 42 buttons, index
            // stays within btnList.
            int year = date.Year;
            int month = date.Month;
            //当前要更新的按钮索引
            int index = 0;
            //统计周数
            int count = 0;
            DayOfWeek dayOfWeek = date.DayOfWeek;
            int indexDayOfWeek = dayOfWeek.GetHashCode();
            if (dayOfWeek == DayOfWeek.Sunday)
                indexDayOfWeek = indexDayOfWeek + 7;
            //更新前一个月日期
            for (int i = indexDayOfWeek; i > 0; i--)
            {
                DateTime dateTime = date.AddDays(-i);
                bool isSelected = false;
                if (dateTime.ToString("yyyy/MM/dd") == selectedDate.ToString("yyyy/MM/dd"))
                {
                    isSelected = true;
                }
                // This calls the Panel/index overload, which also applies attendance data. The
                // Saturday count here feeds the same count < 5 test as in InitDateItem.
                UpdateDateItem(pnlBottom, index, dateTime, false, isSelected);
                DayOfWeek day = dateTime.DayOfWeek;
                if (day == DayOfWeek.Saturday)
                    count++;
                index++;
            }
            //更新当月日期
            for (int i = 0, count1 = DateTime.DaysInMonth(year, month); i < count1; i++)
            {
                DateTime dateTime = date.AddDays(i);
                bool isSelected = false;
                if (dateTime.ToString("yyyy/MM/dd") == selectedDate.ToString("yyyy/MM/dd"))
                {
                    isSelected = true;
                }
                UpdateDateItem(pnlBottom, index, dateTime, true, isSelected);
                index++;
                DayOfWeek day = dateTime.DayOfWeek;
                if (day == DayOfWeek.Saturday)
                    count++;
            }
            //更新后一个月日期
            DateTime lastDate = date.AddMonths(1);
            DayOfWeek lastDayOfWeek = lastDate.DayOfWeek;
            int indexLastDayOfWeek = DayOfWeek.Saturday.GetHashCode() - lastDayOfWeek.GetHashCode();
            if (count < 5)
            {
                indexLastDayOfWeek += 7;
            }
            for (int i = 0; i <= indexLastDayOfWeek; i++)
            {
                DateTime dateTime = lastDate.AddDays(i);
                bool isSelected = false;
                if (dateTime.ToString("yyyy/MM/dd") == selectedDate.ToString("yyyy/MM/dd"))
                {
                    isSelected = true;
                }
                UpdateDateItem(pnlBottom, index, dateTime, false, isSelected);
                index++;
            }
        }

        /// <summary>
        /// 添加周期标题
        /// </summary>
        /// <param name="parent">父级控件</param>
        /// <param name="day">周几</param>
        /// <param name="width">宽度</param>
        /// <param name="height">高度</param>
        /// <param name="margin">外边边距</param>
        /// <param name="location">位置</param>
        private void AddDateTitle(Panel parent, int day, int width, int height, Padding margin, Point location)
        {
            // Titles are indexed by day, with 0 first, which matches the Sunday-first column
            // order.
            string[] titles = { "日", "一", "二", "三", "四", "五", "六" };
            MyLabel label = new MyLabel();
            label.AutoSize = false;
            label.Text = titles[day];
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.Width = width;
            label.Height = height;
            label.Margin = margin;
            label.Location = location;
            label.Font = new Font("宋体", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            parent.Controls.Add(label);
        }

        /// <summary>
        /// 添加日期按钮项
        /// </summary>
        /// <param name="parent">父级</param>
        /// <param name="date">要添加的日期</param>
        /// <param name="margin">外边边距</param>
        /// <param name="location">位置</param>
        /// <param name="isBelongThisMonth">是否为当前月份的日期</param>
        /// <param name="isSelected">是否被选中</param>
        private void AddDateItem(Panel parent, DateTime date, Padding margin, Point location, bool isBelongThisMonth, bool isSelected)
        {

            // New buttons start with Status None; attendance data is copied in only by the update
            // path.
            MyCalendarButton btnCalendar = new MyCalendarButton();
            btnCalendar.IsBelongThisMonth = isBelongThisMonth;
            btnCalendar.DisplayText = date.Day;
            btnCalendar.DisplayValue = date;
            btnCalendar.Location = location;
            btnCalendar.Margin = margin;
            btnCalendar.Status = CalendarButtonStatus.None;
            btnCalendar.IsSelected = isSelected;
            btnCalendar.Click += new EventHandler(btn_Click);
            parent.Controls.Add(btnCalendar);
            // btnList keeps the order in which dates are added, and UpdateDateItem relies on that
            // order when it addresses buttons by index.
            btnList.Add(btnCalendar);
        }

        #region 按钮点击事件
        /// <summary>
        /// Clears every button's selection, then finds the button whose DisplayValue equals the
        /// clicked one's.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            MyCalendarButton btn = sender as MyCalendarButton;
            MyCalendarButton btnRecord = null;
            foreach (MyCalendarButton btnCalendar in btnList)
            {
                btnCalendar.IsSelected = false;
                if (btn.DisplayValue == btnCalendar.DisplayValue)
                {
                    btnRecord = btnCalendar;
                }
            }
            DateTime selecteDate = btnRecord.DisplayValue;
            DateTime showDate = DateTime.Parse(lblTitle.Tag.ToString());
            // The difference in whole months between the clicked date and the shown month.
            // Example: when showing January of year Y, clicking a December day of year Y-1 gives
            // ((Y-1)*12+12) - (Y*12+1) = -1.
            int addMonth = (selecteDate.Year * 12 + selecteDate.Month) - (showDate.Year * 12 + showDate.Month);
            // A day from a neighbouring month moves the grid to that month, and the rebind selects
            // the day because it is passed as selectedDate. OnClickDate is not raised in this
            // case.
            if (addMonth != 0)
            {
                ChangeMonth(addMonth, selecteDate);

                if (OnClickChangeMonth != null)
                    OnClickChangeMonth();
            }
            else
            {
                // The loop above cleared every selection, so only this day ends up selected.
                btn.IsSelected = true;
                btnRecord.IsSelected = true;
                if (OnClickDate != null)
                    OnClickDate(btnRecord);
            }
        }
        #endregion

        #region 日期数据修改

        /// <summary>
        /// 修改日期
        /// </summary>
        /// <param name="parent">存放控件的父容器</param>
        /// <param name="index">要被修改的日期按钮的索引</param>
        /// <param name="date">要绑定的日期</param>
        /// <param name="isBelongThisMonth">是否属于这个月</param>
        /// <param name="isSelected">是否被用户选中</param>
        private void UpdateDateItem(Panel parent, int index, DateTime date, bool isBelongThisMonth, bool isSelected)
        {
            // Expects btnList to hold a button at index already, which the first bind provides.
            MyCalendarButton btnCalendar = btnList[index];
            btnCalendar.DisplayText = date.Day;
            btnCalendar.DisplayValue = date;
            btnCalendar.IsBelongThisMonth = isBelongThisMonth;
            if (attendanceList != null && attendanceList.Count > 0)
            {
                // Records and buttons are matched on ToShortDateString, so only the date part
                // counts, and the first matching record wins.
                MyCalendarButton btn = attendanceList.Find(t =>
                {
                    DateTime df = t.DisplayValue;
                    return df.ToShortDateString() == btnCalendar.DisplayValue.ToShortDateString();
                });
                if (btn != null)
                {
                    btnCalendar.Status = btn.Status;
                    btnCalendar.IsOut = btn.IsOut;
                    btnCalendar.WorkStart = btn.WorkStart;
                    btnCalendar.WorkEnd = btn.WorkEnd;
                }
                else
                {
                    // Days with no record, and all days when the list is empty or not set, fall
                    // back to Status None and IsOut false.
                    btnCalendar.Status = CalendarButtonStatus.None;
                    btnCalendar.IsOut = false;
                }
            }
            else
            {
                //如果服务器端此时没有返回数据的情况下
                btnCalendar.Status = CalendarButtonStatus.None;
                btnCalendar.IsOut = false;
            }
            btnCalendar.IsSelected = isSelected;
        }
        #endregion
        #endregion
        #endregion
    }
}
