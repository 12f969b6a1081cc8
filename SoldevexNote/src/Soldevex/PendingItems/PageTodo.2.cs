/*
 * Shows one user's pending to-do items for a month, either as a six-week calendar grid of day
 * cells or as a paged list. A month change runs QueryMonthData, which loads data on a
 * BackgroundWorker into fields this partial class shares (AppDataSet, Tab_DayTodoDetail,
 * Tab_DayTodoCount). Its completion handler then builds whichever tab is selected from those
 * fields. DTimeObj is the current date that every step reads. Day cells are named by their date as
 * yyyy-MM-dd, so the quick-add, edit and update handlers can find and refresh a single cell with
 * Controls.Find. Those handlers set bol_IsSwitchRefrech so that the next switch to the list tab
 * reloads it.
 */
namespace Soldevex.PendingItems
{
    using Soldevex.Note;
    using Soldevex.Win;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;

    public partial class PageTodo : MyControl
    {
        /// <summary>
        /// Held in a static field, so every PageTodo instance shares it. It is passed as the user
        /// to each query, and the mode switch compares it with each tab page's Text to tell whether
        /// that tab was built for another user.
        /// </summary>
        public static string str_CurrentUserID;

        /// <summary>
        /// Makes the control stored in the timer's Tag blink. On odd counts it is drawn large, red
        /// and shifted 7 px up and left; on even counts its old font size, colour and location come
        /// back. Starting from 1, as the reset leaves it, ticks 1 to 22 alternate and tick 22
        /// restores, so the control ends in its normal state.
        /// </summary>
        private void Time_UpdateFontSize_Tick(object sender, EventArgs e)
        {
            int intLoad = this.intLoadCount;
            // 0x16 is 22, so the timer stops on the 23rd tick. The counter goes back to 1 and the
            // (-5,-5) sentinel is restored, so the next blink captures fresh state.
            if (intLoad > 0x16)
            {
                this.Time_UpdateFontSize.Enabled = false;
                this.intLoadCount = 1;
                this.CtrlOldPoint = new Point(-5, -5);
            }
            else
            {
                Control tag = this.Time_UpdateFontSize.Tag as Control;
                // (-5,-5) means "nothing captured yet". The original location and colour are saved
                // only on the first tick of a run, before any change is applied.
                if ((this.CtrlOldPoint.Y == -5) && (this.CtrlOldPoint.X == -5))
                {
                    this.CtrlOldPoint = tag.Location;
                    this.ColorOld = tag.ForeColor;
                }
                // Even counts restore the saved state and odd counts enlarge. The -7 offset keeps
                // the bigger text roughly centred over its old position.
                if ((this.intLoadCount % 2) == 0)
                {
                    tag.Font = new Font("宋体", 12f, FontStyle.Bold);
                    tag.ForeColor = this.ColorOld;
                    tag.Location = this.CtrlOldPoint;
                }
                else
                {
                    tag.Font = new Font("宋体", 18f, FontStyle.Bold);
                    tag.ForeColor = Color.Red;
                    tag.Location = new Point(this.CtrlOldPoint.X - 7, this.CtrlOldPoint.Y - 7);
                }
                this.intLoadCount++;
            }
        }

        /// <summary>
        /// Each month label carries its month number (1 to 12) in Tag and is named "myLabel" plus
        /// that number. The label of the month being left therefore loses its highlight before
        /// DTimeObj moves.
        /// </summary>
        private void myLabel1_Click(object sender, EventArgs e)
        {
            try
            {
                int num = int.Parse(((Control) sender).Tag.ToString());
                if (num != this.DTimeObj.Month)
                {
                    ((Label) this.pan_MonthToolbar.Controls["myLabel" + this.DTimeObj.Month]).Image = null;
                    this.pan_MonthToolbar.Controls["myLabel" + this.DTimeObj.Month].ForeColor = Color.Black;
                }
                // Adds only the difference in months, so the year stays the same. AddMonths clamps
                // the day: for example, 31 March moved to month 2 becomes 28 or 29 February.
                this.DTimeObj = this.DTimeObj.AddMonths(num - this.DTimeObj.Month);
                // Records the loaded month on whichever tab is showing. mypict_Model_Click later
                // compares it with DTimeObj to decide whether that tab must be rebuilt.
                if (this.myTabControl1.SelectedIndex == 0)
                {
                    this.tabPage1.Tag = num;
                }
                if (this.myTabControl1.SelectedIndex == 1)
                {
                    this.tabPage2.Tag = num;
                }
                this.QueryMonthData();
            }
            catch (Exception exception)
            {
                base.MessageBoxShow(exception.GetType().GUID.ToString(), exception.Message, exception.StackTrace, true);
            }
        }

        /// <summary>
        /// Shows the wait bar and starts a background load. RunWorkerCompleted closes the wait bar
        /// again, so the two always come as a pair.
        /// </summary>
        private void QueryMonthData()
        {
            ((MyForm) base.ParentForm).OpenWaitBar("数据读取中,请稍候...", 0);
            int intCurrentIndex = 0;
            int[] forDayArray = this.GetForDayArray(ref intCurrentIndex);
            // The first and last offsets of the 42-cell grid give the visible date range, which
            // can include days from the months before and after.
            DateTime time = this.DTimeObj.AddDays((double) forDayArray[0]);
            DateTime time2 = this.DTimeObj.AddDays((double) forDayArray[forDayArray.Length - 1]);
            // The range travels as one "start$end" string, for example "2024-02-25
            // 00:00$2024-04-06 23:59". BackGrodObj_DoWork splits it on '$'.
            string argument = time.ToString("yyyy-MM-dd 00:00") + "$" + time2.ToString("yyyy-MM-dd 23:59");
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(this.BackGrodObj_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.BackGrodObj_RunWorkerCompleted);
            worker.RunWorkerAsync(argument);
        }

        /// <summary>
        /// Runs on a worker thread. It fills the shared fields that RunWorkerCompleted later reads
        /// to build the UI.
        /// </summary>
        private void BackGrodObj_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                string[] strArray = e.Argument.ToString().Split(new char[] { '$' });
                // Resets the list paging to the first page, so a month change always starts the
                // list from the top.
                this.int_DotoLoadCount = 1;
                string str = "";
                // Last day of the month: add one month, go to its first day, then step back one
                // day. For example, 15 Feb 2024 gives 1 Mar 2024, then 29 Feb 2024, written as
                // "2024-02-29 23:59".
                DateTime dateTime = this.DTimeObj.AddMonths(1);
                dateTime = DateTime.Parse(dateTime.ToString("yyyy-MM-01")).AddDays(-1.0);
                str = dateTime.ToString("yyyy-MM-dd 23:59");
                this.str_CurrentWhere = this.DTimeObj.ToString("yyyy-MM-01 00:00") + "," + str;
                // The list query uses the calendar month (1st to last day), not the grid range,
                // and passes page size, page number and the string "1,2,3". Its result becomes
                // AppDataSet, which InitializeListShowControl reads.
                base.AppDataSet = WinSrv.ItemWarnGet("WarnPeriod", new object[] { this.DTimeObj.ToString("yyyy-MM-01 00:00"), str, str_CurrentUserID, this.int_PageShowCount, this.int_DotoLoadCount, "1,2,3" });
                // The grid-range queries fill the two tables that InitializeDayShowControl filters
                // per day and hands to each DayPanelControl.
                this.Tab_DayTodoDetail = WinSrv.ItemWarnGet("WarnCount", new object[] { strArray[0], strArray[1], str_CurrentUserID, 3 }).Tables[0];
                this.Tab_DayTodoCount = WinSrv.ItemWarnGet("WarnList", new object[] { strArray[0], strArray[1], str_CurrentUserID }).Tables[0];
            }
            catch
            {
            }
        }

        /// <summary>
        /// BackgroundWorker raises this on the thread that started it, so touching controls is
        /// allowed here. Only the visible tab is built; the other tab is rebuilt later, on
        /// switching, if its Tag or Text is stale.
        /// </summary>
        private void BackGrodObj_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Both return paths still run the outer finally, so the wait bar opened in
                // QueryMonthData is closed even when building fails.
                try
                {
                    if (this.myTabControl1.SelectedIndex == 0)
                    {
                        this.InitializeDayShowControl();
                    }
                    else
                    {
                        this.InitializeListShowControl(false);
                    }
                    return;
                }
                catch (Exception exception)
                {
                    base.MessageBoxShow(exception.GetType().GUID.ToString(), exception.Message, exception.StackTrace, true);
                    return;
                }
            }
            finally
            {
                ((MyForm) base.ParentForm).CloseWaitBar();
            }
        }

        /// <summary>
        /// Hover highlight for a month label. It is undone on leave unless the label is the
        /// selected month.
        /// </summary>
        private void myLabel1_MouseMove(object sender, MouseEventArgs e)
        {
            ((Label) sender).Image = Soldevex.Note.Properties.Resources.Single;
            ((Control) sender).ForeColor = Color.White;
        }

        private void myLabel1_MouseLeave(object sender, EventArgs e)
        {
            // Tag holds the label's month number. The current month's label keeps its highlight
            // when the mouse leaves.
            int num = int.Parse(((Control) sender).Tag.ToString());
            if (this.DTimeObj.Month != num)
            {
                ((Label) sender).Image = null;
                ((Control) sender).ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Toggles between tab 0 (day grid) and tab 1 (list). The button text is then set to name
        /// the mode you can switch to next.
        /// </summary>
        private void mypict_Model_Click(object sender, EventArgs e)
        {
            try
            {
                this.mypict_Model.Text = ((ToolStripMenuItem) sender).Text;
                if (this.myTabControl1.SelectedIndex == 1)
                {
                    this.mypict_Model.Text = "列表模式查看";
                    this.myTabControl1.SelectedIndex = 0;
                    // The grid is rebuilt only if it is empty, was built for another month, or was
                    // built for another user. Otherwise the grid already on screen is kept as it
                    // is. A rebuild uses the tables from the last query and does not query again.
                    if (((this.Pan_DayContentList.Controls.Count == 0) || (this.DTimeObj.Month != ((int) this.tabPage1.Tag))) || (this.tabPage1.Text != str_CurrentUserID))
                    {
                        this.tabPage1.Text = str_CurrentUserID;
                        this.tabPage1.Tag = this.DTimeObj.Month;
                        this.InitializeDayShowControl();
                    }
                }
                else
                {
                    this.mypict_Model.Text = "日历模式查看";
                    this.myTabControl1.SelectedIndex = 1;
                    // The flag is set after an item is added or changed. In that case the list and
                    // the day's items are reloaded, and the flag is cleared.
                    if (this.bol_IsSwitchRefrech)
                    {
                        this.QueryDayDotoList();
                        this.LoadDayDoto(this.DTimeObj);
                        this.bol_IsSwitchRefrech = false;
                    }
                    else if (((this.mypan_DateBtn.Controls.Count == 0) || (this.DTimeObj.Month != ((int) this.tabPage2.Tag))) || (this.tabPage2.Text != str_CurrentUserID))
                    {
                        this.tabPage2.Text = str_CurrentUserID;
                        this.tabPage2.Tag = this.DTimeObj.Month;
                        this.InitializeListShowControl(false);
                    }
                }
            }
            catch (Exception exception)
            {
                base.MessageBoxShow(exception.GetType().GUID.ToString(), exception.Message, exception.StackTrace, true);
            }
        }

        /// <summary>
        /// Clears the grid and refills it with 42 DayPanelControl cells (6 rows × 7 columns), using
        /// the offsets from GetForDayArray. The same pass rebuilds the weekday header row.
        /// </summary>
        private void InitializeDayShowControl()
        {
            // Loops backwards so removing a child does not shift the indexes still to be visited.
            // The quick-add panel lives inside this panel and is kept across rebuilds.
            for (int i = this.Pan_DayContentList.Controls.Count - 1; i >= 0; i--)
            {
                Control item = this.Pan_DayContentList.Controls[i];
                if (item.Name != "mypan_QuickAddTodo")
                {
                    this.Pan_DayContentList.Controls.Remove(item);
                    item.Dispose();
                }
            }
            // Cell size comes from the panel after a 4 px margin. For example, a panel 704 wide
            // and 604 high gives cells of 100 × 100.
            int num2 = (this.Pan_DayContentList.Width - 4) / 7;
            int num3 = (this.Pan_DayContentList.Height - 4) / 6;
            int intCurrentIndex = 0;
            int num6 = 0;
            int[] forDayArray = this.GetForDayArray(ref intCurrentIndex);
            // The lunar day of each date is shown under the normal day number. GetZNFont turns it
            // into its Chinese label.
            ChineseLunisolarCalendar calendar = new ChineseLunisolarCalendar();
            for (int j = 0; j < 6; j++)
            {
                for (int k = 0; k < 7; k++)
                {
                    string str = this.DTimeObj.AddDays((double) forDayArray[num6]).Day.ToString();
                    string zNFont = this.GetZNFont(calendar.GetDayOfMonth(this.DTimeObj.AddDays((double) forDayArray[num6])));
                    Color foreColor = Color.Black;
                    // Weekend days get a different colour. This colour is chosen before the
                    // out-of-month check below, so headers in the first row show it but never the
                    // grey.
                    if ((this.DTimeObj.AddDays((double) forDayArray[num6]).DayOfWeek == DayOfWeek.Sunday) || (this.DTimeObj.AddDays((double) forDayArray[num6]).DayOfWeek == DayOfWeek.Saturday))
                    {
                        foreColor = Color.SandyBrown;
                    }
                    // Headers come from the first row only. Because the grid always starts on a
                    // Sunday, this gives Sunday-to-Saturday headers. Any old header with the same
                    // name is removed first, so repeated builds do not stack labels.
                    if (j == 0)
                    {
                        foreach (Control oldLabel in this.mypan_WeekTool.Controls.Find("lab_WeekHead" + k, false))
                        {
                            this.mypan_WeekTool.Controls.Remove(oldLabel);
                            oldLabel.Dispose();
                        }
                        string text = this.Weeks(this.DTimeObj.AddDays((double) forDayArray[num6]).DayOfWeek.ToString());
                        MyLabel label = new MyLabel {
                            Name = "lab_WeekHead" + k,
                            Text = text,
                            ForeColor = foreColor,
                            TextAlign = ContentAlignment.MiddleCenter,
                            AutoSize = false,
                            Size = new Size(num2, this.mypan_WeekTool.Height),
                            Location = new Point((k * num2) + 5, 0),
                            Font = new Font("微软雅黑", 12f, FontStyle.Bold)
                        };
                        this.mypan_WeekTool.Controls.Add(label);
                    }
                    // Days of the neighbouring months in the grid are drawn grey, whatever their
                    // weekday.
                    if (this.DTimeObj.AddDays((double) forDayArray[num6]).Month != this.DTimeObj.Month)
                    {
                        foreColor = Color.FromArgb(0xc7, 0xc9, 0xcd);
                    }
                    // Selects the detail rows whose item_warndate falls on this date, from 00:00
                    // to 23:59, sorted by item_warn and then item_warndate.
                    string str3 = "item_warndate >= '" + this.DTimeObj.AddDays((double) forDayArray[num6]).ToString("yyyy-MM-dd 00:00") + "'and item_warndate <= '" + this.DTimeObj.AddDays((double) forDayArray[num6]).ToString("yyyy-MM-dd 23:59") + "'";
                    DataRow[] selectedRows = this.Tab_DayTodoDetail.Select(str3, "item_warn,item_warndate");
                    DayPanelControl control = new DayPanelControl(this.DTimeObj.AddDays((double) forDayArray[num6]).ToString("yyyy-MM-dd"), str, zNFont, selectedRows, this.Tab_DayTodoCount, foreColor) {
                        // Each cell is placed 1 px to the left of and above the width and height
                        // step, so neighbouring cells overlap by one pixel.
                        Size = new Size(num2, num3),
                        Location = new Point((k * (num2 - 1)) + 5, j * (num3 - 1))
                    };
                    control.OnSwitchTabPage += new DayPanelControl.SwitchTabPage(this.DP_OnSwitchTabPage);
                    control.OnUpdateCurrentTodo += new DayPanelControl.UpdateCurrentTodo(this.DP_OnUpdateCurrentTodo);
                    control.OnWinQuickAddTodoFun += new DayPanelControl.WinQuickAddTodoFun(this.DP_OnWinQuickAddTodoFun);
                    // Day, month and year are all compared, so only today's cell gets the
                    // highlight colour.
                    if ((this.DTimeObj.AddDays((double) forDayArray[num6]).Day == DateTime.Now.Day) && (this.DTimeObj.AddDays((double) forDayArray[num6]).Month == DateTime.Now.Month))
                    {
                        if (this.DTimeObj.AddDays((double) forDayArray[num6]).Year == DateTime.Now.Year)
                        {
                            control.BackColor = Color.FromArgb(0xfe, 250, 0xe1);
                        }
                    }
                    // The date-string name is how the other handlers find this cell with
                    // Controls.Find.
                    control.Name = this.DTimeObj.AddDays((double) forDayArray[num6]).ToString("yyyy-MM-dd");
                    this.Pan_DayContentList.Controls.Add(control);
                    num6++;
                }
            }
        }

        /// <summary>
        /// Opens the task form modally from a day cell. The default time is one hour after the
        /// selected time. A submit is handled by ftk_Submited.
        /// </summary>
        private void DP_OnWinQuickAddTodoFun(DayPanelControl Sender, DateTime selectTimeobj)
        {
            try
            {
                FormTask task = new FormTask("", selectTimeobj.AddHours(1.0)) {
                    Text = "MemoDesk - 待办"
                };
                task.Submited += new EventHandler(this.ftk_Submited);
                task.ShowDialog();
            }
            catch (Exception exception)
            {
                base.NotifyBoxShow("提醒", exception.Message, false);
            }
        }

        /// <summary>
        /// After a task is saved, the first row of the form's dataset gives its date. The matching
        /// cell, if it is in the current grid, regenerates its to-do list.
        /// </summary>
        private void ftk_Submited(object sender, EventArgs e)
        {
            FormTask task = sender as FormTask;
            DataRow row = task.AppDataSet.Tables[0].Rows[0];
            Control[] controlArray = this.Pan_DayContentList.Controls.Find(Convert.ToDateTime(row["item_warndate"].ToString()).ToString("yyyy-MM-dd"), false);
            if (controlArray.Length > 0)
            {
                ((DayPanelControl) controlArray[0]).time_CurrentDate = Convert.ToDateTime(row["item_warndate"].ToString());
                ((DayPanelControl) controlArray[0]).ProduceDotoResult(((DayPanelControl) controlArray[0]).pan_TodoList);
            }
            // A shared today-list cache is cleared only when the item falls on today, so it is
            // rebuilt on next use.
            if (Convert.ToDateTime(row["item_warndate"].ToString()).Date == DateTime.Now.Date)
            {
                DotoParamesModel.DataTab_Doto = null;
            }
            // Moves the current date to the new item and marks the list tab for a reload on the
            // next switch.
            this.DTimeObj = Convert.ToDateTime(row["item_warndate"].ToString());
            this.bol_IsSwitchRefrech = true;
        }

        /// <summary>
        /// Opens the full note editor with the quick-add panel's title, time and reminder setting.
        /// It uses the first type row whose default is '4' for type 'B12'.
        /// </summary>
        private void mylab_DetailEdit_Click(object sender, EventArgs e)
        {
            this.mypan_QuickAddTodo.Visible = false;
            DataRow[] rowArray = WinSrv.ItemCache.Tables["aop_type1"].Select("type1_default ='4' and type1_type='B12'");
            FormNote note = new FormNote(WinSrv.ParentItemValue, (string) null, "11", rowArray[0]["type1_id"].ToString()) {
                strNewValue = this.txt_Title.Text.Trim(),
                WarnTime = this.mytime_TXTime.Value,
                intTXSetting = this.txt_TXSetting.SelectedIndex
            };
            // A future date gets a warn time of 08:00 on that date. Today or a past date gets the
            // chosen time plus one hour. For example, tomorrow 15:30 gives tomorrow 08:00, and
            // today 15:30 gives today 16:30.
            note.WarnTime = (this.mytime_TXTime.Value.Date > DateTime.Now.Date) ? DateTime.Parse(this.mytime_TXTime.Value.ToString("yyyy-MM-dd 08:00")) : this.mytime_TXTime.Value.AddHours(1.0);
            note.OnUpdateScrollBody += new FormNote.UpdateScrollBody(this.adp_OnUpdateScrollBody);
            note.ShowDialog();
        }

        /// <summary>
        /// Called when the note editor saves. It refreshes the cell for the note's date through
        /// DP_OnUpdateCurrentTodo and moves DTimeObj to that date.
        /// </summary>
        private void adp_OnUpdateScrollBody(TodoModel TM)
        {
            Control[] controlArray = this.Pan_DayContentList.Controls.Find(TM.Time_Value.ToString("yyyy-MM-dd"), false);
            if (controlArray.Length > 0)
            {
                this.DP_OnUpdateCurrentTodo(controlArray[0], TM.Time_Value);
            }
            this.DTimeObj = TM.Time_Value;
        }

        /// <summary>
        /// Saves a to-do from the quick-add panel. The checks are the reminder start time, then the
        /// title length; only then are a new item row and its owner row written.
        /// </summary>
        private void mylab_Sure_Click(object sender, EventArgs e)
        {
            try
            {
                // Index 0 means no reminder, so no check is made. Index 1 starts the reminder at
                // the chosen time. Indexes 2 to 7 start it 10 min, 30 min, 1 h, 1 day, 3 days or 7
                // days earlier.
                if (this.txt_TXSetting.SelectedIndex > 0)
                {
                    DateTime time = this.mytime_TXTime.Value;
                    switch (this.txt_TXSetting.SelectedIndex)
                    {
                        case 2:
                            time = time.AddMinutes(-10.0);
                            break;

                        case 3:
                            time = time.AddMinutes(-30.0);
                            break;

                        case 4:
                            time = time.AddHours(-1.0);
                            break;

                        case 5:
                            time = time.AddDays(-1.0);
                            break;

                        case 6:
                            time = time.AddDays(-3.0);
                            break;

                        case 7:
                            time = time.AddDays(-7.0);
                            break;
                    }
                    // Rejects a reminder that would start in the past. For example, tomorrow 09:00
                    // with index 5 starts today at 09:00, which fails if it is already 10:00.
                    if (time < DateTime.Now)
                    {
                        base.NotifyBoxShow("提醒", "开始提醒时间小于当前时间  \r\n 开始时间 = 提醒时间 + 提醒类型 ", false);
                        return;
                    }
                }
                if (this.txt_Title.Text.Trim().Length == 0)
                {
                    base.NotifyBoxShow("提醒", "标题不能为空", false);
                }
                else if (this.txt_Title.Text.Trim().Length > 250)
                {
                    base.NotifyBoxShow("提醒", "标题不能超过250字!", false);
                }
                else
                {
                    // Fetches the item dataset so the new row gets the right schema. The selected
                    // index is stored as item_warn123.
                    DataSet set = WinSrv.ItemDataGet("aop_itemB12", new object[] { base.AppID });
                    string newGuid = WinSrv.NewGuid;
                    DataRow row = set.Tables[0].NewRow();
                    row["item_org"] = WinSrv.SessionOrg;
                    row["item_id"] = newGuid;
                    row["item_type"] = WinSrv.ItemTypeDefault("B12");
                    row["item_name"] = this.txt_Title.Text;
                    row["item_body"] = this.txt_Title.Text;
                    row["item_parent"] = WinSrv.ParentItemValue;
                    row["item_root"] = string.Empty;
                    row["root_name"] = string.Empty;
                    row["item_sta"] = "1";
                    row["item_del"] = "0";
                    row["item_warn"] = "1";
                    row["item_warn123"] = this.txt_TXSetting.SelectedIndex;
                    row["item_no"] = 10;
                    row["item_warndate"] = this.mytime_TXTime.Value.ToString("yyyy-MM-dd HH:mm");
                    row["item_own"] = WinSrv.SessionUserID;
                    row["item_firstuser"] = WinSrv.SessionUserName;
                    row["item_firstdate"] = DateTime.Now;
                    row["item_lastuser"] = WinSrv.SessionUserName;
                    row["item_lastdate"] = DateTime.Now;
                    row["item_firstuser"] = WinSrv.SessionUserName;
                    row["type1_mode"] = "1";
                    set.Tables[0].Rows.Add(row);
                    // A second row in aop_itemowns links the new item id to the session user as
                    // owner. Both tables are saved together by ItemDataSet.
                    set.Tables["aop_itemowns"].Rows.Add(new object[] { WinSrv.SessionOrg, WinSrv.NewGuid, newGuid, WinSrv.SessionUserID, 1, WinSrv.SessionUserName });
                    WinSrv.ItemDataSet("B12", set, false, new object[0]);
                    // The cell for the chosen date is refreshed only if it is in the current grid.
                    // Dates outside the grid show up on the next rebuild.
                    Control[] controlArray = this.Pan_DayContentList.Controls.Find(this.mytime_TXTime.Value.ToString("yyyy-MM-dd"), false);
                    if (controlArray.Length > 0)
                    {
                        ((DayPanelControl) controlArray[0]).time_CurrentDate = this.mytime_TXTime.Value;
                        ((DayPanelControl) controlArray[0]).ProduceDotoResult(((DayPanelControl) controlArray[0]).pan_TodoList);
                    }
                    if (this.mytime_TXTime.Value.Date == DateTime.Now.Date)
                    {
                        DotoParamesModel.DataTab_Doto = null;
                    }
                    this.DTimeObj = this.mytime_TXTime.Value;
                    this.bol_IsSwitchRefrech = true;
                    this.mypan_QuickAddTodo.Visible = false;
                }
            }
            catch (Exception exception)
            {
                base.NotifyBoxShow("提醒", exception.Message, false);
            }
        }

        private void mylab_Cancle_Click(object sender, EventArgs e)
        {
            this.mypan_QuickAddTodo.Visible = false;
        }

        /// <summary>
        /// Swallows every key press, so the reminder setting can only change by picking an item
        /// from the list.
        /// </summary>
        private void txt_TXSetting_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void mylab_DetailEdit_MouseMove(object sender, MouseEventArgs e)
        {
            ((MyLabel) sender).BackColor = Color.FromArgb(0x38, 0x7e, 0xdd);
            ((MyLabel) sender).ForeColor = Color.White;
        }

        private void mylab_DetailEdit_MouseLeave(object sender, EventArgs e)
        {
            ((MyLabel) sender).BackColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
            ((MyLabel) sender).ForeColor = Color.Black;
        }

        /// <summary>
        /// Finds the cell for the date, then the first MyPanel among the children of the cell's
        /// first child, and regenerates that list. ctrlParent.Parent is the cell itself.
        /// </summary>
        private void DP_OnUpdateCurrentTodo(object sender, DateTime Time_Update)
        {
            try
            {
                Control[] controlArray = this.Pan_DayContentList.Controls.Find(Time_Update.ToString("yyyy-MM-dd"), false);
                if (controlArray.Length > 0)
                {
                    Control ctrlParent = controlArray[0].Controls[0];
                    for (int i = 0; i < ctrlParent.Controls.Count; i++)
                    {
                        if (ctrlParent.Controls[i] is MyPanel)
                        {
                            ((DayPanelControl) ctrlParent.Parent).time_CurrentDate = Time_Update;
                            ((DayPanelControl) ctrlParent.Parent).ProduceDotoResult(ctrlParent.Controls[i]);
                            break;
                        }
                    }
                }
                // The shared today-list cache is reset only for today's date. The refresh flag is
                // set so the list tab reloads when next shown.
                if (Time_Update.Date == DateTime.Now.Date)
                {
                    DotoParamesModel.DataTab_Doto = null;
                }
                this.bol_IsSwitchRefrech = true;
            }
            catch (Exception exception)
            {
                base.MessageBoxShow(exception.GetType().GUID.ToString(), exception.Message, exception.StackTrace, true);
            }
        }

        /// <summary>
        /// Jumps from a day cell to the list tab. It passes true so the existing list rows are
        /// kept, and then loads the selected day.
        /// </summary>
        private void DP_OnSwitchTabPage(DateTime selectTimeobj)
        {
            try
            {
                // Cleared because this path loads the day itself, so the next mode switch does not
                // reload again.
                this.bol_IsSwitchRefrech = false;
                this.myTabControl1.SelectedIndex = 1;
                this.mypict_Model.Text = "日历模式查看";
                this.InitializeListShowControl(true);
                this.LoadDayDoto(selectTimeobj);
            }
            catch (Exception exception)
            {
                base.MessageBoxShow(exception.GetType().GUID.ToString(), exception.Message, exception.StackTrace, true);
            }
        }

        /// <summary>
        /// Returns 42 day offsets from DTimeObj for a grid that starts on the Sunday on or before
        /// the 1st of the month. intCurrentIndex receives the index of offset 0, which is DTimeObj
        /// itself.
        /// </summary>
        private int[] GetForDayArray(ref int intCurrentIndex)
        {
            int[] numArray = new int[0x2a];
            int day = this.DTimeObj.Day;
            int num2 = 0;
            // Weekday of the 1st mapped to Sunday=1 through Saturday=7.
            switch (this.DTimeObj.AddDays((double) (-this.DTimeObj.Day + 1)).DayOfWeek)
            {
                case DayOfWeek.Monday:
                    num2 = 2;
                    break;

                case DayOfWeek.Tuesday:
                    num2 = 3;
                    break;

                case DayOfWeek.Wednesday:
                    num2 = 4;
                    break;

                case DayOfWeek.Thursday:
                    num2 = 5;
                    break;

                case DayOfWeek.Friday:
                    num2 = 6;
                    break;

                case DayOfWeek.Saturday:
                    num2 = 7;
                    break;

                case DayOfWeek.Sunday:
                    num2 = 1;
                    break;
            }
            // For example, DTimeObj on the 15th with the 1st on a Wednesday (4): num3 = 18 and
            // intCurrentIndex = 17. The offsets run from -17 to 0 and then 1 to 24, so the first
            // cell is three days before the 1st.
            int num3 = (day + num2) - 1;
            intCurrentIndex = num3 - 1;
            int num4 = 0x2a - num3;
            int index = 0;
            for (int i = num3 - 1; i >= 0; i--)
            {
                numArray[index++] = -i;
            }
            for (int j = 0; j < num4; j++)
            {
                numArray[index++] = j + 1;
            }
            return numArray;
        }

        /// <summary>
        /// Maps the English name from DayOfWeek.ToString to its Chinese weekday. Any other input
        /// gives a single space.
        /// </summary>
        private string Weeks(string Weeken)
        {
            string weeken = Weeken;
            switch (weeken)
            {
                case "Monday":
                    return "星期一";

                case "Tuesday":
                    return "星期二";

                case "Wednesday":
                    return "星期三";

                case "Thursday":
                    return "星期四";

                case "Friday":
                    return "星期五";

                case "Saturday":
                    return "星期六";

                case "Sunday":
                    return "星期日";
            }
            return " ";
        }

        /// <summary>
        /// Fills the 30-entry lunar-day table on the first call and then looks values up.
        /// ChineseLunisolarCalendar day values run from 1 to 30; any key outside the table throws
        /// KeyNotFoundException.
        /// </summary>
        private string GetZNFont(int intNumDay)
        {
            if (this.DayNumToZN.Count == 0)
            {
                this.DayNumToZN.Add(1, "初一");
                this.DayNumToZN.Add(2, "初二");
                this.DayNumToZN.Add(3, "初三");
                this.DayNumToZN.Add(4, "初四");
                this.DayNumToZN.Add(5, "初五");
                this.DayNumToZN.Add(6, "初六");
                this.DayNumToZN.Add(7, "初七");
                this.DayNumToZN.Add(8, "初八");
                this.DayNumToZN.Add(9, "初九");
                this.DayNumToZN.Add(10, "初十");
                this.DayNumToZN.Add(11, "十一");
                this.DayNumToZN.Add(12, "十二");
                this.DayNumToZN.Add(13, "十三");
                this.DayNumToZN.Add(14, "十四");
                this.DayNumToZN.Add(15, "十五");
                this.DayNumToZN.Add(0x10, "十六");
                this.DayNumToZN.Add(0x11, "十七");
                this.DayNumToZN.Add(0x12, "十八");
                this.DayNumToZN.Add(0x13, "十九");
                this.DayNumToZN.Add(20, "二十");
                this.DayNumToZN.Add(0x15, "廿一");
                this.DayNumToZN.Add(0x16, "廿二");
                this.DayNumToZN.Add(0x17, "廿三");
                this.DayNumToZN.Add(0x18, "廿四");
                this.DayNumToZN.Add(0x19, "廿五");
                this.DayNumToZN.Add(0x1a, "廿六");
                this.DayNumToZN.Add(0x1b, "廿七");
                this.DayNumToZN.Add(0x1c, "廿八");
                this.DayNumToZN.Add(0x1d, "廿九");
                this.DayNumToZN.Add(30, "三十");
            }
            return this.DayNumToZN[intNumDay];
        }

        /// <summary>
        /// Maps a month number from 1 to 12 to its Chinese numeral. Any other number gives
        /// string.Empty.
        /// </summary>
        private string GetMonthZNFont(int intNumDay)
        {
            string str = string.Empty;
            switch (intNumDay)
            {
                case 1:
                    return "一";

                case 2:
                    return "二";

                case 3:
                    return "三";

                case 4:
                    return "四";

                case 5:
                    return "五";

                case 6:
                    return "六";

                case 7:
                    return "七";

                case 8:
                    return "八";

                case 9:
                    return "九";

                case 10:
                    return "十";

                case 11:
                    return "十一";

                case 12:
                    return "十二";
            }
            return str;
        }

        /// <summary>
        /// Sets the month title and reloads the day list. Unless bol_isLoadday is true, it also
        /// rebuilds the list rows from table 0 of AppDataSet, which is the page loaded by
        /// BackGrodObj_DoWork.
        /// </summary>
        private void InitializeListShowControl(bool bol_isLoadday)
        {
            try
            {
                DateTime time = this.DTimeObj.AddMonths(1);
                time = DateTime.Parse(time.ToString("yyyy-MM-01"));
                // The title spans the 1st to the last day of DTimeObj's month. The last day comes
                // from the 1st of the next month minus one day.
                this.mylab_DayTitle.Text = "待办事项[ " + this.DTimeObj.ToString("yyyy-MM-01") + " — " + time.AddDays(-1.0).ToString("yyyy-MM-dd") + " ]";
                this.QueryDayDotoList();
                if (!bol_isLoadday)
                {
                    // The panel is hidden while rows are removed and added. The finally block
                    // always shows it again, even when building throws or bol_isLoadday skips the
                    // rebuild.
                    this.mypan_DBcontent.Visible = false;
                    for (int i = this.mypan_DBcontent.Controls.Count - 1; i >= 0; i--)
                    {
                        Control item = this.mypan_DBcontent.Controls[i];
                        this.mypan_DBcontent.Controls.Remove(item);
                        item.Dispose();
                    }
                    this.myLab_LoadMoreData.Enabled = true;
                    if (base.AppDataSet.Tables.Count > 0)
                    {
                        for (int j = 0; j < base.AppDataSet.Tables[0].Rows.Count; j++)
                        {
                            SingleDBControl control = new SingleDBControl(base.AppDataSet.Tables[0].Rows[j], true);
                            control.OnUpdateScrollBody += new SingleDBControl.UpdateScrollBody(this.SDB_OnUpdateScrollBody);
                            control.OnDeleteSingleTodo += new SingleDBControl.DeleteSingleTodo(this.SDB_OnDeleteSingleTodo);
                            control.OnWinChangeState += new SingleDBControl.WinChangeState(this.SDB_OnWinChangeState);
                            control.Click += new EventHandler(this.SDB_Click);
                            control.Dock = DockStyle.Bottom;
                            // Each row is named by item_id, so it can be found by id later.
                            control.Name = base.AppDataSet.Tables[0].Rows[j]["item_id"].ToString();
                            control.Size = new Size(this.mypan_DBcontent.Width - 50, 0x3a);
                            this.mypan_DBcontent.Controls.Add(control);
                        }
                        // The "load more" label appears only when more than 9 rows came back.
                        if (base.AppDataSet.Tables[0].Rows.Count > 9)
                        {
                            this.myLab_LoadMoreData.Visible = true;
                        }
                        else
                        {
                            this.myLab_LoadMoreData.Visible = false;
                        }
                    }
                    // Resets the filter labels so "all" is marked as selected after a rebuild.
                    this.mylab_SelectAll.ForeColor = Color.Blue;
                    this.mylab_Working.ForeColor = Color.SandyBrown;
                    this.mylab_Overwork.ForeColor = Color.SandyBrown;
                    this.mylab_StopWork.ForeColor = Color.SandyBrown;
                }
            }
            catch (Exception exception)
            {
                base.MessageBoxShow(exception.GetType().GUID.ToString(), exception.Message, exception.StackTrace, true);
            }
            finally
            {
                this.mypan_DBcontent.Visible = true;
            }
        }

        /// <summary>
        /// Single selection: clears every row's background, then highlights only the row that was
        /// clicked.
        /// </summary>
        private void SDB_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.mypan_DBcontent.Controls.Count; i++)
            {
                this.mypan_DBcontent.Controls[i].BackColor = Color.Transparent;
            }
            ((SingleDBControl) sender).BackColor = Color.FromArgb(0xe4, 240, 0xfd);
        }
    }
}
