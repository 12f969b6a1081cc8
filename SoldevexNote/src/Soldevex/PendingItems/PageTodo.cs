/*
 * Shows a month of to-dos with a weather panel. On load it highlights the current month button,
 * then a background worker fetches the month's reminder list, two tables for a span of days around
 * DTimeObj, and weather for the saved city; its completion handler builds the day grid and fills
 * the weather labels on the UI thread. A user menu built from a parent-linked table lets the
 * viewer switch whose to-dos are shown, which starts a second worker pair over the same span.
 * DTimeObj is the selected date that the year buttons, the add button and the task dialog callback
 * read and move. str_CurrentUserID is static, so all instances share the chosen user.
 */
namespace Soldevex.PendingItems
{
    using Soldevex.Note;
    using Soldevex.Note.Properties;
    using Soldevex.Win;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;
    using System.Xml;

    public partial class PageTodo : MyControl
    {
        /// <summary>
        /// Filled on the worker thread from the "WarnList" query over the span passed to
        /// bwobj_DoWork.
        /// </summary>
        private DataTable Tab_DayTodoCount;
        /// <summary>
        /// Filled on the worker thread from the "WarnCount" query over the same span, with 3 as the
        /// last argument.
        /// </summary>
        private DataTable Tab_DayTodoDetail;
        /// <summary>
        /// Set true by ATP_OnUpdateScrollBody when a to-do changes while the first tab is selected.
        /// </summary>
        private bool bol_IsSwitchRefrech;
        private Color ColorOld;
        private IContainer components;
        private MyTabControl myTabControl1;
        private TabPage tabPage1;
        private MyPanel Pan_DayContentList;
        private MyPanel myPanel1;
        private MyGroupBox myGroupBox1;
        private MyPanel pan_MonthToolbar;
        private MyLabel myLabel12;
        private MyLabel myLabel11;
        private MyLabel myLabel10;
        private MyLabel myLabel9;
        private MyLabel myLabel8;
        private MyLabel myLabel7;
        private MyLabel myLabel6;
        private MyLabel myLabel5;
        private MyLabel myLabel4;
        private MyLabel myLabel3;
        private MyLabel myLabel2;
        private MyLabel myLabel1;
        private MyPanel mypan_WeekTool;
        private MyLabel lab_ToolMonth;
        private ImageList imageList1;
        private ToolTip toolTip1;
        private TabPage tabPage2;
        private MyPanel mypan_DateBtn;
        private MyPictureBox mypict_Week6;
        private MyPictureBox mypict_Week5;
        private MyPictureBox mypict_Week4;
        private MyPictureBox mypict_Week3;
        private MyPictureBox mypict_Week2;
        private MyPictureBox mypict_Week1;
        private MyLabel myLabel19;
        private MyLabel myLabel18;
        private MyLabel myLabel17;
        private MyLabel myLabel16;
        private MyLabel myLabel15;
        private MyLabel myLabel14;
        private MyLabel myLabel13;
        private MyPanel myPanel3;
        private MyLabel mylab_title4;
        private MyLabel mylab_title5;
        private MyLabel mylab_title3;
        private MyLabel mylab_title2;
        private MyLabel mylab_title1;
        private MyPictureBox mypict_night;
        private MyPictureBox mypict_day;
        private MyLabel mylab_wind;
        private MyLabel mylab_PM;
        private MyLabel mylab_Weather;
        private MyLabel mylab_temperature;
        private MyLabel mylab_MainMess;
        private MyPanel myPanel2;
        private MyLabel mylab_DayTitle;
        private MyPanel mypan_LeftSplitline;
        private MyPanel mypan_DBcontent;
        private MyLabel mylab_Remove;
        private MyLabel mylab_AddYear;
        private MenuStrip menuStrip2;
        private ToolStripMenuItem mypict_Model;
        private MyLinkLabel myLab_LoadMoreData;
        private MyPanel myPanel5;
        private Timer Time_UpdateFontSize;
        private ToolStripMenuItem Menu_UserStruck;
        private MyPictureBox mypict_AddTodo;
        private MyPanel myPanel4;
        private MyLabel myLabel20;
        private MyPictureBox mypict_DeleteBase;
        private MyTextBox txt_MainMess;
        private MyLabel mylab_City;
        private MyPanel myPanel6;
        private MyLabel mylab_StopWork;
        private MyLabel mylab_Overwork;
        private MyLabel mylab_Working;
        private MyLabel mylab_SelectAll;
        private MyPanel mypan_QuickAddTodo;
        private MyPanel myPanel8;
        private MyComboBox txt_TXSetting;
        private MyPanel myPan_UidPwdBox;
        private MyTextBox txt_Title;
        private MyDateTimePicker mytime_TXTime;
        private MyLabel mylab_Cancle;
        private MyLabel mylab_DetailEdit;
        private MyLabel mylab_Sure;
        private MyLabel myLabel21;
        private MyLabel mylab_Time;
        private MyLabel myLabel22;
        private MyPictureBox myPictureBox1;
        private MyLabel mylab_title6;
        /// <summary>
        /// Static, so every PageTodo shares it; empty stands for the session user's own view, since
        /// TSM_Click stores the session user's ID as empty and winTM_Click clears it.
        /// </summary>
        public static string str_CurrentUserID;
        private Dictionary<int, string> DayNumToZN = new Dictionary<int, string>();
        /// <summary>
        /// Page number sent to the "WarnPeriod" query, starting at 1; the next field is the page
        /// size, 10 rows.
        /// </summary>
        private int int_DotoLoadCount = 1;
        private int int_PageShowCount = 10;
        /// <summary>
        /// Holds the current month's span as "start,end", built in bwobj_DoWork from the same
        /// bounds sent to the "WarnPeriod" query.
        /// </summary>
        private string str_CurrentWhere = string.Empty;
        /// <summary>
        /// The selected date, starting at the time the control is created; the load and user-switch
        /// paths use it as the anchor for GetForDayArray's day offsets.
        /// </summary>
        private DateTime DTimeObj = DateTime.Now;
        private Point CtrlOldPoint = new Point(-5, -5);
        private int intLoadCount = 1;
        private ChineseLunisolarCalendar lunarCalendar = new ChineseLunisolarCalendar();

        public PageTodo()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Callback that FormTask raises after a to-do is saved. An item whose state is "终止" or
        /// "完成" has its reminder window removed first. On the first tab the selected date jumps to
        /// the item's date and a refresh is flagged. On another tab, an item whose month number
        /// equals the displayed month's gets a clock marker on its day button. The year is not
        /// compared.
        /// </summary>
        private void ATP_OnUpdateScrollBody(TodoModel TM)
        {
            if ((TM.strState == "终止") || (TM.strState == "完成"))
            {
                RemindPage.RemoveTodoWin(TM.strItemID);
            }
            if (this.myTabControl1.SelectedIndex == 0)
            {
                this.DTimeObj = TM.Time_Value;
                this.bol_IsSwitchRefrech = true;
            }
            else if (TM.Time_Value.Month == this.DTimeObj.Month)
            {
                this.UpdateDayFontAnimator(TM.Time_Value);
            }
        }

        private void bwobj_DoWork(object sender, DoWorkEventArgs e)
        {
            // A failure in a data query yields a null result, and the completed handler then builds
            // no day grid at all. A weather failure leaves a result that is not a DataModel, so
            // only the day grid is built.
            try
            {
                // The argument is "start$end" as built in PageTodo_Load; text with no '$' makes
                // strArray2[1] throw, which the outer catch turns into a null result.
                string[] strArray2 = e.Argument.ToString().Split(new char[] { '$' });
                // For any day in March the span runs from March 1 at 00:00 to March 31 at 23:59:
                // the first of April minus one day gives the last day of March.
                this.str_CurrentWhere = DateTime.Now.ToString("yyyy-MM-01 00:00") + "," + DateTime.Parse(DateTime.Now.AddMonths(1).ToString("yyyy-MM-01")).AddDays(-1.0).ToString("yyyy-MM-dd 23:59");
                // This query always covers the calendar month of the clock, not DTimeObj; the page
                // size, page number and "1,2,3" are passed through unchanged.
                base.AppDataSet = WinSrv.ItemWarnGet("WarnPeriod", new object[] { DateTime.Now.ToString("yyyy-MM-01 00:00"), DateTime.Parse(DateTime.Now.AddMonths(1).ToString("yyyy-MM-01")).AddDays(-1.0).ToString("yyyy-MM-dd 23:59"), str_CurrentUserID, this.int_PageShowCount, this.int_DotoLoadCount, "1,2,3" });
                this.Tab_DayTodoDetail = WinSrv.ItemWarnGet("WarnCount", new object[] { strArray2[0], strArray2[1], str_CurrentUserID, 3 }).Tables[0];
                this.Tab_DayTodoCount = WinSrv.ItemWarnGet("WarnList", new object[] { strArray2[0], strArray2[1], str_CurrentUserID }).Tables[0];
                e.Result = false;
                try
                {
                    XMLFactoryTool tool = new XMLFactoryTool();
                    // An empty saved city is replaced by a fixed default and saved, so this query
                    // and the Enter handler's fallback always have a city to use.
                    if (Settings.Default.WeatherCity == "")
                    {
                        Settings.Default.WeatherCity = "深圳";
                        Settings.Default.Save();
                    }
                    // The parsed model replaces the false marker only when both the fetch and the
                    // parse succeed.
                    DataModel model = tool.ParsingXML(tool.GetDataXML(Settings.Default.WeatherCity));
                    e.Result = model;
                }
                catch
                {
                }
            }
            catch
            {
                e.Result = null;
            }
        }

        /// <summary>
        /// Runs on the UI thread after bwobj_DoWork. A null result builds nothing. Any other result
        /// builds the day grid before the weather model is checked, so a failed weather lookup
        /// still shows the grid. The finally block closes the wait bar opened in PageTodo_Load
        /// whatever happens, including exceptions swallowed by the inner catch.
        /// </summary>
        private void bwobj_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                try
                {
                    if (e.Result != null)
                    {
                        DataModel model = e.Result as DataModel;
                        this.InitializeDayShowControl();
                        if (model == null)
                        {
                            return;
                        }
                        this.mylab_City.Text = model.strcurrentCity;
                        // Puts the date label 2 pixels right of the city label, whose width
                        // changes with the city text.
                        this.mylab_MainMess.Location = new Point(this.mylab_City.Location.X + this.mylab_City.Width + 2, this.mylab_MainMess.Location.Y);
                        this.mylab_MainMess.Text = model.strdate;
                        // Weather values are appended to whatever text these labels already hold,
                        // unlike the Enter handler, which sets fixed prefixes.
                        MyLabel label = this.mylab_temperature;
                        label.Text = label.Text + model.strtemperature;
                        MyLabel label2 = this.mylab_Weather;
                        label2.Text = label2.Text + model.strweather;
                        MyLabel label3 = this.mylab_wind;
                        label3.Text = label3.Text + model.strwind;
                        MyLabel label4 = this.mylab_PM;
                        label4.Text = label4.Text + model.strpm25;
                        // Each detail entry whose title is one of six known categories fills that
                        // category's label with title and index value, and its tooltip with the
                        // description. Null or unknown titles are skipped, and a later entry with
                        // the same title overwrites an earlier one.
                        if (model.DetailList.Count > 0)
                        {
                            for (int i = 0; i < model.DetailList.Count; i++)
                            {
                                string strtitle;
                                strtitle = model.DetailList[i].strtitle;
                                if (strtitle != null)
                                {
                                    switch (strtitle)
                                    {
                                        case "穿衣":
                                            this.mylab_title1.Text = "穿衣:" + model.DetailList[i].strzs;
                                            this.toolTip1.SetToolTip(this.mylab_title1, model.DetailList[i].strdes);
                                            break;
                                        case "洗车":
                                            this.mylab_title2.Text = "洗车:" + model.DetailList[i].strzs;
                                            this.toolTip1.SetToolTip(this.mylab_title2, model.DetailList[i].strdes);
                                            break;
                                        case "感冒":
                                            this.mylab_title3.Text = "感冒:" + model.DetailList[i].strzs;
                                            this.toolTip1.SetToolTip(this.mylab_title3, model.DetailList[i].strdes);
                                            break;
                                        case "运动":
                                            this.mylab_title4.Text = "运动:" + model.DetailList[i].strzs;
                                            this.toolTip1.SetToolTip(this.mylab_title4, model.DetailList[i].strdes);
                                            break;
                                        case "紫外线强度":
                                            this.mylab_title5.Text = "紫外线强度:" + model.DetailList[i].strzs;
                                            this.toolTip1.SetToolTip(this.mylab_title5, model.DetailList[i].strdes);
                                            break;
                                        case "旅游":
                                            this.mylab_title6.Text = "旅游:" + model.DetailList[i].strzs;
                                            this.toolTip1.SetToolTip(this.mylab_title6, model.DetailList[i].strdes);
                                            break;
                                    }
                                }
                            }
                        }
                        // Image.FromFile takes a file path. If either load throws, the inner catch
                        // swallows it, so the day picture can be set while the night picture is
                        // not.
                        this.mypict_day.Image = Image.FromFile(model.strdayPictureUrl);
                        this.mypict_night.Image = Image.FromFile(model.strnightPictureUrl);
                    }
                }
                catch
                {
                }
            }
            finally
            {
                ((MyForm) base.ParentForm).CloseWaitBar();
            }
        }

        /// <summary>
        /// Recursively adds items for rows whose itemuser_parent equals the parent item's Name,
        /// sorted by itemuser_no. Each new item's Name holds its itemuser_id, so the next level can
        /// find its own children with the same filter. The recursion stops at rows with no
        /// children.
        /// </summary>
        private void creatMenu(ToolStripMenuItem Msp, DataTable dt)
        {
            DataRow[] rowArray = dt.Select("itemuser_parent = '" + Msp.Name + "'", "itemuser_no");
            for (int i = 0; i < rowArray.Length; i++)
            {
                ToolStripMenuItem item = new ToolStripMenuItem();
                item.Name = rowArray[i]["itemuser_id"].ToString();
                item.Text = rowArray[i]["itemuser_name"].ToString();
                // Every level gets the same handler, so picking any node, leaf or branch, selects
                // that user by its itemuser_id.
                item.Click += new EventHandler(this.TSM_Click);
                // Checks for children first, so leaf items are added without another recursive
                // call.
                if (dt.Select("itemuser_parent = '" + item.Name + "'", "itemuser_no").Length > 0)
                {
                    this.creatMenu(item, dt);
                }
                Msp.DropDownItems.Add(item);
            }
        }

        /// <summary>
        /// Moves one year forward. The toolbar label and DTimeObj are shifted separately, so both
        /// must move together before QueryMonthData reloads.
        /// </summary>
        private void mylab_AddYear_Click(object sender, EventArgs e)
        {
            this.lab_ToolMonth.Text = DateTime.Parse(this.lab_ToolMonth.Text).AddYears(1).ToString("yyyy年");
            this.DTimeObj = this.DTimeObj.AddYears(1);
            this.QueryMonthData();
        }

        /// <summary>
        /// Swaps the date label for an edit box showing key hints, selected so that typing replaces
        /// them; the typed city is handled in txt_MainMess_KeyDown.
        /// </summary>
        private void mylab_MainMess_Click(object sender, EventArgs e)
        {
            this.mylab_MainMess.Visible = false;
            this.txt_MainMess.Visible = true;
            this.txt_MainMess.Text = "Esc 取消  Enter 保存";
            this.txt_MainMess.Focus();
            this.txt_MainMess.SelectAll();
        }

        /// <summary>
        /// Moves one year back, keeping the label and DTimeObj in step as mylab_AddYear_Click does.
        /// </summary>
        private void mylab_Remove_Click(object sender, EventArgs e)
        {
            this.lab_ToolMonth.Text = DateTime.Parse(this.lab_ToolMonth.Text).AddYears(-1).ToString("yyyy年");
            this.DTimeObj = this.DTimeObj.AddYears(-1);
            this.QueryMonthData();
        }

        /// <summary>
        /// Adding needs a loaded parent item and a selected date of today or later. The new task
        /// defaults to the selected date at the current clock time plus one hour. A selected 10th
        /// at 14:20 gives the 10th at 15:20, and 23:30 rolls over to the 11th at 00:30.
        /// </summary>
        private void mypict_AddTodo_Click(object sender, EventArgs e)
        {
            if (WinSrv.ParentItemValue == string.Empty)
            {
                MessageBox.Show("未获取待办目录，暂时无法新添");
            }
            else if (this.DTimeObj.Date < DateTime.Now.Date)
            {
                MessageBox.Show("不能新添小于今天的待办");
            }
            else
            {
                DataRow[] rowArray = WinSrv.ItemCache.Tables["aop_type1"].Select("type1_default ='4' and type1_type='B12'");
                FormTask task = new FormTask("", Convert.ToDateTime(this.DTimeObj.ToString("yyyy-MM-dd") + DateTime.Now.ToString(" HH:mm")).AddHours(1.0));
                task.Text = "好笔头 - 待办";
                task.OnUpdateScrollBody += new FormTask.UpdateScrollBody(this.ATP_OnUpdateScrollBody);
                // On OK, the saved row's item_warndate decides which day panel is regenerated and
                // which day's list is reloaded.
                if (task.ShowDialog() == DialogResult.OK)
                {
                    this.UpdateToObjectItem(Convert.ToDateTime(task.AppDataSet.Tables[0].Rows[0]["item_warndate"].ToString()));
                    this.LoadDayDoto(Convert.ToDateTime(task.AppDataSet.Tables[0].Rows[0]["item_warndate"].ToString()));
                }
            }
        }

        private void mypict_DeleteBase_Click(object sender, EventArgs e)
        {
            new FormDestroy("B12").ShowDialog(this);
        }

        /// <summary>
        /// Opens the wait bar that bwobj_RunWorkerCompleted closes and highlights the current
        /// month's button, found by the name "myLabel" plus the month number, 1 to 12. It then
        /// starts the first background load over the day span.
        /// </summary>
        private void PageTodo_Load(object sender, EventArgs e)
        {
            try
            {
                ((MyForm) base.ParentForm).OpenWaitBar("数据读取中,请稍候...", 0);
                ((MyLabel) this.pan_MonthToolbar.Controls["myLabel" + this.DTimeObj.Month]).Image = Resources.Single;
                this.pan_MonthToolbar.Controls["myLabel" + this.DTimeObj.Month].ForeColor = Color.White;
                this.lab_ToolMonth.Text = DateTime.Now.ToString("yyyy年");
                // Both tabs' Tags start as the current month number.
                this.tabPage1.Tag = DateTime.Now.Month;
                this.tabPage2.Tag = DateTime.Now.Month;
                int num = 0;
                int[] numArray = this.GetForDayArray(ref num);
                // GetForDayArray returns day offsets from DTimeObj; the first and last offsets
                // give the start and end dates of the span.
                DateTime time = this.DTimeObj.AddDays((double) numArray[0]);
                DateTime time2 = this.DTimeObj.AddDays((double) numArray[numArray.Length - 1]);
                // Sent as "yyyy-MM-dd 00:00$yyyy-MM-dd 23:59", which bwobj_DoWork splits on '$'.
                string str = time.ToString("yyyy-MM-dd 00:00") + "$" + time2.ToString("yyyy-MM-dd 23:59");
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += new DoWorkEventHandler(this.bwobj_DoWork);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bwobj_RunWorkerCompleted);
                worker.RunWorkerAsync(str);
            }
            catch (Exception exception)
            {
                base.MessageBoxShow(exception.GetType().GUID.ToString(), exception.Message, exception.StackTrace, true);
            }
        }

        /// <summary>
        /// Rebuilds the user menu from the "aov_itemuser" table. The menu is cleared first, so a
        /// refresh through tsmFresh_Click does not duplicate entries. It then adds a "我的" entry,
        /// the subtree under the first root row, and a refresh entry. With no tables or no rows the
        /// menu stays empty.
        /// </summary>
        protected override void OnPostLoad(EventArgs e)
        {
            try
            {
                this.Menu_UserStruck.DropDownItems.Clear();
                base.OnPostLoad(e);
                DataSet set = WinSrv.ItemDataGet("aov_itemuser", new object[0]);
                if ((set.Tables.Count > 0) && (set.Tables[0].Rows.Count > 0))
                {
                    ToolStripMenuItem item = new ToolStripMenuItem();
                    item.Name = "";
                    item.Text = " 我的 ";
                    item.Click += new EventHandler(this.winTM_Click);
                    this.Menu_UserStruck.DropDownItems.Add(item);
                    ToolStripSeparator separator = new ToolStripSeparator();
                    this.Menu_UserStruck.DropDownItems.Add(separator);
                    // Root rows have an empty itemuser_parent. Only the first root in itemuser_no
                    // order is used: its direct children become the top entries, and creatMenu
                    // adds their descendants.
                    DataRow[] rowArray = set.Tables[0].Select("itemuser_parent = ''", "itemuser_no");
                    if (rowArray.Length > 0)
                    {
                        DataRow[] rowArray2 = set.Tables[0].Select("itemuser_parent = '" + rowArray[0]["itemuser_id"].ToString() + "'", "itemuser_no");
                        for (int i = 0; i < rowArray2.Length; i++)
                        {
                            ToolStripMenuItem msp = new ToolStripMenuItem();
                            msp.Name = rowArray2[i]["itemuser_id"].ToString();
                            msp.Text = rowArray2[i]["itemuser_name"].ToString();
                            msp.Click += new EventHandler(this.TSM_Click);
                            this.creatMenu(msp, set.Tables[0]);
                            this.Menu_UserStruck.DropDownItems.Add(msp);
                        }
                    }
                    ToolStripMenuItem item3 = new ToolStripMenuItem("刷新");
                    item3.Click += new EventHandler(this.tsmFresh_Click);
                    item3.Image = Resources.fresh;
                    item3.TextImageRelation = TextImageRelation.ImageBeforeText;
                    item3.ImageScaling = ToolStripItemImageScaling.None;
                    item3.Text = "刷新";
                    this.Menu_UserStruck.DropDownItems.Add(new ToolStripSeparator());
                    this.Menu_UserStruck.DropDownItems.Add(item3);
                }
            }
            catch (Exception exception)
            {
                base.MessageBoxShow(exception.GetType().GUID.ToString(), exception.Message, exception.StackTrace, true);
            }
        }

        /// <summary>
        /// Runs the whole menu build again, base.OnPostLoad included.
        /// </summary>
        private void tsmFresh_Click(object sender, EventArgs e)
        {
            this.OnPostLoad(e);
        }

        /// <summary>
        /// Returns to the session user's own view by clearing the user ID and the selected tab's
        /// caption. It then reloads over the same span as TSM_Click, but opens no wait bar.
        /// </summary>
        private void winTM_Click(object sender, EventArgs e)
        {
            try
            {
                int num = 0;
                int[] numArray = this.GetForDayArray(ref num);
                DateTime time = this.DTimeObj.AddDays((double) numArray[0]);
                DateTime time2 = this.DTimeObj.AddDays((double) numArray[numArray.Length - 1]);
                str_CurrentUserID = string.Empty;
                if (this.myTabControl1.SelectedIndex == 0)
                {
                    this.tabPage1.Text = str_CurrentUserID;
                }
                if (this.myTabControl1.SelectedIndex == 1)
                {
                    this.tabPage2.Text = str_CurrentUserID;
                }
                this.Menu_UserStruck.Text = " 我的 ";
                this.Menu_UserStruck.HideDropDown();
                string str = time.ToString("yyyy-MM-dd 00:00") + "$" + time2.ToString("yyyy-MM-dd 23:59");
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += new DoWorkEventHandler(this.BackGrodObj_DoWork);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.BackGrodObj_RunWorkerCompleted);
                worker.RunWorkerAsync(str);
            }
            catch (Exception exception)
            {
                base.MessageBoxShow(exception.GetType().GUID.ToString(), exception.Message, exception.StackTrace, true);
            }
        }

        private void TSM_Click(object sender, EventArgs e)
        {
            try
            {
                ((MyForm) base.ParentForm).OpenWaitBar("数据读取中,请稍候...", 0);
                // The clicked item's Name is its itemuser_id; picking the session user is stored
                // as empty, the same as the "我的" entry.
                str_CurrentUserID = ((ToolStripMenuItem) sender).Name;
                if (str_CurrentUserID == WinSrv.SessionUserID)
                {
                    str_CurrentUserID = string.Empty;
                }
                // Only the selected tab's caption shows the chosen ID.
                if (this.myTabControl1.SelectedIndex == 0)
                {
                    this.tabPage1.Text = str_CurrentUserID;
                }
                if (this.myTabControl1.SelectedIndex == 1)
                {
                    this.tabPage2.Text = str_CurrentUserID;
                }
                this.Menu_UserStruck.Text = ((ToolStripMenuItem) sender).Text;
                this.Menu_UserStruck.HideDropDown();
                int num = 0;
                int[] numArray = this.GetForDayArray(ref num);
                DateTime time = this.DTimeObj.AddDays((double) numArray[0]);
                DateTime time2 = this.DTimeObj.AddDays((double) numArray[numArray.Length - 1]);
                string str = time.ToString("yyyy-MM-dd 00:00") + "$" + time2.ToString("yyyy-MM-dd 23:59");
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += new DoWorkEventHandler(this.BackGrodObj_DoWork);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.BackGrodObj_RunWorkerCompleted);
                worker.RunWorkerAsync(str);
            }
            catch (Exception exception)
            {
                base.MessageBoxShow(exception.GetType().GUID.ToString(), exception.Message, exception.StackTrace, true);
            }
        }

        /// <summary>
        /// Esc restores the label without saving. Enter looks up weather for the typed city. If the
        /// result has no date, the saved city is queried again; otherwise the typed city is saved.
        /// Any exception is swallowed, and the finally block always restores the label. Other keys
        /// do nothing here.
        /// </summary>
        private void txt_MainMess_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.mylab_MainMess.Visible = true;
                this.txt_MainMess.Visible = false;
            }
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    XMLFactoryTool tool = new XMLFactoryTool();
                    XmlDocument xML = tool.GetDataXML(this.txt_MainMess.Text.Trim());
                    DataModel model = tool.ParsingXML(xML);
                    if (model.strdate == null)
                    {
                        xML = tool.GetDataXML(Settings.Default.WeatherCity);
                        model = tool.ParsingXML(xML);
                    }
                    else
                    {
                        Settings.Default.WeatherCity = this.txt_MainMess.Text.Trim();
                        Settings.Default.Save();
                    }
                    this.mylab_City.Text = model.strcurrentCity;
                    this.mylab_MainMess.Location = new Point(this.mylab_City.Location.X + this.mylab_City.Width + 2, this.mylab_MainMess.Location.Y);
                    this.mylab_MainMess.Text = model.strdate;
                    // Prefixes are set from scratch here, so each lookup replaces the earlier
                    // values instead of appending to them.
                    this.mylab_temperature.Text = "气温:" + model.strtemperature;
                    this.mylab_Weather.Text = "天气:" + model.strweather;
                    this.mylab_wind.Text = "风力:" + model.strwind;
                    this.mylab_PM.Text = "PM25:" + model.strpm25;
                    if (model.DetailList.Count > 0)
                    {
                        for (int i = 0; i < model.DetailList.Count; i++)
                        {
                            string strtitle;
                            strtitle = model.DetailList[i].strtitle;
                            if (strtitle != null)
                            {
                                switch (strtitle)
                                {
                                    case "穿衣":
                                        this.mylab_title1.Text = "穿衣:" + model.DetailList[i].strzs;
                                        this.toolTip1.SetToolTip(this.mylab_title1, model.DetailList[i].strdes);
                                        break;
                                    case "洗车":
                                        this.mylab_title2.Text = "洗车:" + model.DetailList[i].strzs;
                                        this.toolTip1.SetToolTip(this.mylab_title2, model.DetailList[i].strdes);
                                        break;
                                    case "感冒":
                                        this.mylab_title3.Text = "感冒:" + model.DetailList[i].strzs;
                                        this.toolTip1.SetToolTip(this.mylab_title3, model.DetailList[i].strdes);
                                        break;
                                    case "运动":
                                        this.mylab_title4.Text = "运动:" + model.DetailList[i].strzs;
                                        this.toolTip1.SetToolTip(this.mylab_title4, model.DetailList[i].strdes);
                                        break;
                                    case "紫外线强度":
                                        this.mylab_title5.Text = "紫外线强度:" + model.DetailList[i].strzs;
                                        this.toolTip1.SetToolTip(this.mylab_title5, model.DetailList[i].strdes);
                                        break;
                                    case "旅游":
                                        this.mylab_title6.Text = "旅游:" + model.DetailList[i].strzs;
                                        this.toolTip1.SetToolTip(this.mylab_title6, model.DetailList[i].strdes);
                                        break;
                                }
                            }
                        }
                    }
                    this.mypict_day.Image = Image.FromFile(model.strdayPictureUrl);
                    this.mypict_night.Image = Image.FromFile(model.strnightPictureUrl);
                }
                catch
                {
                }
                finally
                {
                    this.mylab_MainMess.Visible = true;
                    this.txt_MainMess.Visible = false;
                }
            }
        }

        /// <summary>
        /// Finds the day panel whose Name is the date as "yyyy-MM-dd" and asks it to regenerate the
        /// first MyPanel inside its first child. Matching stops at the first panel, and a date with
        /// no panel changes nothing there. When the date is today, the shared
        /// DotoParamesModel.DataTab_Doto is set to null.
        /// </summary>
        private void UpdateToObjectItem(DateTime TimeObj)
        {
            try
            {
                for (int i = 0; i < this.Pan_DayContentList.Controls.Count; i++)
                {
                    if (this.Pan_DayContentList.Controls[i].Name == TimeObj.ToString("yyyy-MM-dd"))
                    {
                        DayPanelControl dayPanel = this.Pan_DayContentList.Controls[i] as DayPanelControl;
                        foreach (Control control in dayPanel.Controls[0].Controls)
                        {
                            if (control is MyPanel)
                            {
                                dayPanel.ProduceDotoResult(control);
                                break;
                            }
                        }
                        break;
                    }
                }
                if (TimeObj.Date == DateTime.Now.Date)
                {
                    DotoParamesModel.DataTab_Doto = null;
                }
            }
            catch (Exception exception)
            {
                base.MessageBoxShow(exception.GetType().GUID.ToString(), exception.Message, exception.StackTrace, true);
            }
        }

        /// <summary>
        /// Looks up the day button named after the date as "yyyy-MM-dd" in mypan_DateBtn and stores
        /// it in the timer's Tag. A 14 by 14 clock picture is added beside it only when no
        /// PictureBox in the panel already has that name. If no button matches, nothing changes.
        /// </summary>
        private void UpdateDayFontAnimator(DateTime TimeObj)
        {
            for (int i = 0; i < this.mypan_DateBtn.Controls.Count; i++)
            {
                Control[] controlArray = this.mypan_DateBtn.Controls.Find(TimeObj.ToString("yyyy-MM-dd"), false);
                if (controlArray.Length > 0)
                {
                    this.Time_UpdateFontSize.Tag = controlArray[0];
                    bool flag = true;
                    for (int j = 0; j < this.mypan_DateBtn.Controls.Count; j++)
                    {
                        if ((this.mypan_DateBtn.Controls[j] is PictureBox) && (this.mypan_DateBtn.Controls[j].Name == TimeObj.ToString("yyyy-MM-dd")))
                        {
                            flag = false;
                            break;
                        }
                    }
                    if (flag)
                    {
                        PictureBox item = new PictureBox();
                        item.Size = new Size(14, 14);
                        // 0x19 puts the marker 25 pixels right of the button's left edge, and -4
                        // lifts it 4 pixels above the button's top.
                        item.Location = new Point(controlArray[0].Location.X + 0x19, controlArray[0].Location.Y - 4);
                        item.BackgroundImage = Resources.clock03;
                        item.BackgroundImageLayout = ImageLayout.Stretch;
                        this.mypan_DateBtn.Controls.Add(item);
                    }
                    break;
                }
            }
        }
    }
}
