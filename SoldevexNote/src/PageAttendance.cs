/*
 * Shows the attendance punches of one chosen member: a calendar on the left colours each day by
 * punch status, and the panel on the right lists the chosen day's records with time, address,
 * visited customer, notes and photos. On load, RefreshUser builds the member menu and stores the
 * chosen member id in Menu_UserStruck.Tag, GetWorkingDateTime reads the default work hours, and
 * Search fetches the calendar range into AttendanceDs. SetAttendance turns AttendanceDs into one
 * status button per day, and ClickDate draws the selected day from the same data. Clicking a date,
 * changing the month, choosing a member or refreshing re-runs parts of this chain. Each of these
 * runs inside the parent form's wait bar, with network and other errors reported separately.
 */
using Soldevex.Common;
using Soldevex.Note.Properties;
using Soldevex.Win;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace Soldevex.Note
{
    /// <summary>
    /// 员工日程
    /// </summary>
    public partial class PageAttendance : MyControl
    {
        #region IControl 成员

        /// <summary>
        /// Fallback work hours. Parsing a time alone gives that time on the current date.
        /// GetWorkingDateTime overwrites them, and SetAttendance uses them for days that have no
        /// sign-in or sign-out record.
        /// </summary>
        private DateTime workStart = DateTime.Parse("09:00:00");
        private DateTime workEnd = DateTime.Parse("18:00:00");

        /// <summary>
        /// Only wires events here; data loading waits for Load because the wait bar is reached
        /// through ParentForm, which is only set once the control sits on a form.
        /// </summary>
        public PageAttendance()
        {
            InitializeComponent();

            this.Load += PageAttendance_Load;

            calendar.OnClickDate += calendar_OnClickDate;
            calendar.OnClickChangeMonth += calendar_OnClickChangeMonth;
            this.btnExport.Click += new EventHandler(btnExport_Click);
        }

        /// <summary>
        /// Runs the whole first fill in order: RefreshUser must set the selected member before
        /// Search can query, and GetWorkingDateTime must run before Search so SetAttendance falls
        /// back to configured hours rather than the built-in ones.
        /// </summary>
        void PageAttendance_Load(object sender, EventArgs e)
        {
            // The finally block closes the wait bar whether the chain succeeds or throws;
            // WebException has to be caught before the general Exception so network failures get
            // their own message.
            try
            {
                ((MyForm)ParentForm).OpenWaitBar("正在获取用户数据,请稍候...", 0);
                RefreshUser();
                GetWorkingDateTime();
                Search();
            }
            catch (WebException ex)
            {
                base.MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
            }
            catch (Exception ex)
            {
                base.MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系星河软件客服。", ex);
            }
            finally
            {
                ((MyForm)ParentForm).CloseWaitBar();
            }
        }

        /// <summary>
        /// Exports every row of AttendanceDs, which covers the calendar's whole range for the
        /// chosen member, not only the selected day, into a six-column sheet with Chinese headers.
        /// </summary>
        void btnExport_Click(object sender, EventArgs e)
        {
            // AttendanceDs is null when no member was chosen, because GetAttendance returns null
            // then; an empty table is also refused.
            if (AttendanceDs == null || AttendanceDs.Tables[0].Rows.Count == 0)
            {
                base.NotifyBoxShow("", "没有考勤记录，不允许导出！", false);
                return;
            }

            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "xls文件 (*.*)|*.xls";
            // The suggested file name is the current time down to milliseconds, written as digits
            // only, so repeated exports do not propose the same name.
            dialog.FileName = DateTime.Now.ToString("yyyyMMddHHmmssfff");
            dialog.FilterIndex = 1;
            dialog.RestoreDirectory = true;

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    DataTable dt = new DataTable();
                    dt.Columns.Add("姓名");
                    dt.Columns.Add("状态");
                    dt.Columns.Add("签到时间");
                    dt.Columns.Add("签到地址");
                    dt.Columns.Add("拜访客户");
                    dt.Columns.Add("拜访总结");

                    foreach (DataRow var in AttendanceDs.Tables[0].Rows)
                    {
                        DataRow drItem = dt.NewRow();
                        drItem[0] = var["item_firstuser"];
                        // Maps the check code to text: empty or "0" becomes an outside visit, "1"
                        // a sign-in, "2" a sign-out; any other code leaves the status cell empty.
                        if (string.IsNullOrEmpty(var["item_warn"].ToString()) || var["item_warn"].ToString() == "0")
                        {
                            drItem[1] = "外出拜访";
                        }
                        else if (var["item_warn"].ToString() == "1")
                        {
                            drItem[1] = "签到";
                        }
                        else if (var["item_warn"].ToString()== "2")
                        {
                            drItem[1] = "签退";
                        }
                        drItem[2] = var["item_firstdate"];
                        drItem[3] = var["item_gpsname"];
                        drItem[4] = var["item_rootname"];
                        drItem[5] = var["item_body"];
                        dt.Rows.Add(drItem);
                    }
                    DataSet ds = new DataSet();
                    ds.Tables.Add(dt);

                    // The newly built DataSet holds only the export table, so the sheet contains
                    // just these six columns in this order.
                    CommonSrv.DataSetToExcel(ds, dialog.FileName, false);
                    base.NotifyBoxShow("", "导出Excel成功！", false);
                }
                catch (Exception ex)
                {
                    base.MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系星河软件客服。", ex);
                }
            }
        }

        /// <summary>
        /// Requires a chosen member; otherwise it shows a notice and leaves the current display
        /// alone. It then refetches the range, rebuilds the calendar statuses and redraws the
        /// selected day, in that order, because ClickDate reads the refreshed AttendanceDs.
        /// </summary>
        private void Search()
        {
            if (this.Menu_UserStruck.Tag == null)
            {
                base.NotifyBoxShow("成员加载", "请选择成员！");
                return;
            }
            AttendanceDs = GetAttendance();
            SetAttendance(AttendanceDs);
            ClickDate(calendar.GetSelectedBtn);
        }

        /// <summary>
        /// Date click handler: wraps ClickDate in the wait bar and the same error handling as the
        /// other handlers, since ClickDate may hit the network.
        /// </summary>
        void calendar_OnClickDate(MyCalendarButton btn)
        {
            try
            {
                ((MyForm)ParentForm).OpenWaitBar("正在获取用户数据,请稍候...", 0);
                ClickDate(btn);
            }
            catch (WebException ex)
            {
                base.MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
            }
            catch (Exception ex)
            {
                base.MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系星河软件客服。", ex);
            }
            finally
            {
                ((MyForm)ParentForm).CloseWaitBar();
            }
        }

        /// <summary>
        /// Attendance rows for the chosen member over the calendar's date range, holding only the
        /// three check types GetAttendance keeps. It stays null until a member is chosen and a
        /// fetch succeeds.
        /// </summary>
        DataSet AttendanceDs;

        /// <summary>
        /// Redraws the right-hand panel for one day. It copies that day's rows from AttendanceDs,
        /// matching dates by their short date string, then clears pBodyItem and adds one top-docked
        /// panel per record, each followed by a one-pixel divider.
        /// </summary>
        private void ClickDate(MyCalendarButton btn)
        {
            if (AttendanceDs == null) { return; }
            DateTime date = btn.DisplayValue;
            string strDate = date.ToShortDateString();
            // When the clicked day is today, the whole range is refetched first so punches made
            // since the last fetch appear; the calendar statuses are not recomputed here.
            if (strDate == DateTime.Now.ToShortDateString())
            {
                AttendanceDs = GetAttendance();
            }
            // Clone copies only the columns, so the day's rows can be added as value arrays
            // without touching AttendanceDs.
            DataTable dt = AttendanceDs.Tables[0].Clone();
            foreach (DataRow var in AttendanceDs.Tables[0].Rows)
            {
                DateTime dtTemp = DateTime.Parse(var["item_firstdate"].ToString());
                if (dtTemp.ToShortDateString() == date.ToShortDateString())
                {
                    dt.Rows.Add(var.ItemArray);
                }
            }

            #region 控件位置和宽、高

            //类型的位置
            Point pTypeLoc = new Point(20, 15);
            //类型的大小
            int iTypeWidth = 30;
            //时间的高度
            int iDateHeight = 21;
            //时间的位置
            Point pDateLoc = new Point(pTypeLoc.X + iTypeWidth + 20, 15);
            //时间的大小
            int iDateWidth = 120;
            //具体时间的位置
            Point pDateTimeLoc = new Point(pDateLoc.X + iDateWidth, pDateLoc.Y);
            //地址的位置
            Point pPlaceLoc = new Point(pDateLoc.X, iDateHeight + pDateLoc.Y + 10);
            //人员高度
            int iPerHeight = 30;

            #endregion

            // Layout worked from the constants above: the icon sits at (20,15), the date at
            // (20+30+20, 15) = (70,15), the time at (70+120, 15) = (190,15), and the address at
            // (70, 21+15+10) = (70,46).
            pBodyItem.Controls.Clear();

            foreach (DataRow var in dt.Rows)
            {
                DateTime dtTemp = DateTime.Parse(var["item_firstdate"].ToString());

                MyPanel itemPanel = new MyPanel();

                PictureBox logo = new PictureBox();

                logo.Width = iTypeWidth;
                logo.Height = 30;
                logo.Location = pTypeLoc;

                // The code must be an integer string; GetAttendance replaced empty codes with 0,
                // and a non-numeric code throws here and reaches the caller's error message.
                AttendanceCheckType checkType = (AttendanceCheckType)int.Parse(var["item_warn"].ToString());

                //判断类型
                switch (checkType)
                {
                    // A code outside the three handled types leaves the icon empty but still draws
                    // the row.
                    case AttendanceCheckType.SignIn:
                        logo.Image = Resources.Sun;
                        break;
                    case AttendanceCheckType.SignOut:
                        logo.Image = Resources.Moon;
                        break;
                    case AttendanceCheckType.Out:
                        logo.Image = Resources.Check_Out1;
                        break;
                }

                itemPanel.Controls.Add(logo);

                //签到时间/退签到时间
                MyLabel lblDate = new MyLabel();
                lblDate.Text = DateTime.Parse(var["item_firstdate"].ToString()).ToString("yyyy/MM/dd");
                lblDate.Location = pDateLoc;
                lblDate.Width = iDateWidth;
                lblDate.AutoSize = false;
                lblDate.Height = iDateHeight;
                lblDate.Font = new Font("宋体", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
                lblDate.ForeColor = Color.FromArgb(77, 77, 79);

                itemPanel.Controls.Add(lblDate);

                //具体时间
                MyLabel lblTime = new MyLabel();
                lblTime.Text = dtTemp.ToString("HH:mm:ss");
                lblTime.Location = pDateTimeLoc;
                lblTime.Font = lblDate.Font;

                //判断是否迟到
                bool isLate = false;
                // Colours the time red when a sign-in is later than the button's WorkStart or a
                // sign-out is earlier than its WorkEnd. Example: WorkStart 09:00:00 and a sign-in
                // at 09:05:30 the same day give -5.5 minutes, below zero, so it is red.
                switch (checkType)
                {
                    case AttendanceCheckType.SignIn:
                        DateTime signInTime = btn.WorkStart;
                        // Formatting to whole seconds and parsing back drops fractions of a
                        // second, so a punch in the same second as the limit gives zero and is not
                        // flagged.
                        if ((DateTime.Parse(signInTime.ToString("yyyy/MM/dd HH:mm:ss")) - DateTime.Parse(dtTemp.ToString("yyyy/MM/dd HH:mm:ss"))).TotalMinutes < 0)
                        {
                            isLate = true;
                        }
                        break;
                    case AttendanceCheckType.SignOut:
                        if ((DateTime.Parse(btn.WorkEnd.ToString("yyyy/MM/dd HH:mm:ss")) - DateTime.Parse(dtTemp.ToString("yyyy/MM/dd HH:mm:ss"))).TotalMinutes > 0)
                        {
                            isLate = true;
                        }
                        break;
                }
                if (isLate)
                {
                    lblTime.ForeColor = Color.FromArgb(233, 46, 40);
                }
                else
                {
                    lblTime.ForeColor = lblDate.ForeColor;
                }

                lblTime.AutoSize = false;
                lblTime.Width = lblDate.Width;
                lblTime.Height = lblDate.Height;

                itemPanel.Controls.Add(lblTime);

                //位置
                MyLabel lblDistance = new MyLabel();
                // The address label sizes to its text but is never narrower than 200 pixels, which
                // sets where the customer icon can start.
                lblDistance.Text = var["item_gpsname"].ToString();
                lblDistance.Location = pPlaceLoc;
                lblDistance.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
                lblDistance.ForeColor = Color.FromArgb(164, 164, 168);
                lblDistance.AutoSize = true;
                lblDistance.Height = lblDate.Height;
                lblDistance.MinimumSize = new Size(200, lblDistance.Height);

                itemPanel.Controls.Add(lblDistance);

                //显示拜访客户
                if (!string.IsNullOrEmpty(var["item_rootname"].ToString()))
                {
                    PictureBox picRoot = new PictureBox();
                    picRoot.Image = Resources.Customer;
                    picRoot.Width = Resources.Customer.Width;
                    picRoot.Height = Resources.Customer.Height;
                    // The customer icon goes 20 pixels right of the address, at least 70+200+20 =
                    // 290, and 2 pixels higher to line up with the text.
                    picRoot.Location = new Point(lblDistance.Location.X + lblDistance.Width + 20, lblDistance.Location.Y - 2);

                    itemPanel.Controls.Add(picRoot);

                    MyLabel lblRoot = new MyLabel();
                    lblRoot.Font = lblDistance.Font;
                    lblRoot.ForeColor = lblDistance.ForeColor;
                    lblRoot.Text = var["item_rootname"].ToString();
                    lblRoot.Location = new Point(picRoot.Location.X + picRoot.Width + 10, lblDistance.Location.Y);
                    lblRoot.AutoSize = true;

                    itemPanel.Controls.Add(lblRoot);
                }

                // Stays null when the record has no notes; the photo row position and the item
                // height below both depend on whether it exists.
                MyLabel lblTypeDate = null;
                //显示拜访内容
                if (!string.IsNullOrEmpty(var["item_body"].ToString()))
                {
                    lblTypeDate = new MyLabel();
                    lblTypeDate.Text = var["item_body"].ToString();
                    lblTypeDate.AutoSize = true;
                    lblTypeDate.Location = new Point(lblDate.Location.X, lblDistance.Location.Y + lblDistance.Height + 10);
                    // Long notes wrap at 700 pixels wide, and the label grows no taller than 500.
                    lblTypeDate.MaximumSize = new Size(700, 500);
                    lblTypeDate.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));

                    itemPanel.Controls.Add(lblTypeDate);
                }

                int iPicH = 0;
                //显示相片
                if (!string.IsNullOrEmpty(var["item_respath"].ToString()))
                {
                    // item_respath holds several photo paths separated by semicolons; empty
                    // entries are dropped.
                    string[] picCollect = var["item_respath"].ToString().Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);

                    Point pPicLoc = lblDistance.Location;
                    int xPic = pPicLoc.X;
                    int yPic = lblDistance.Location.Y + lblDistance.Height + 10;
                    if (lblTypeDate != null)
                    {
                        yPic = lblTypeDate.Location.Y + lblTypeDate.Height + 10;
                    }

                    for (int i = 0; i < picCollect.Length; i++)
                    {
                        // The download URL is the web service host followed by the stored path
                        // with every "~" removed.
                        string strUrl = string.Format("http://{0}{1}", WinSrv.WebSrvSite, picCollect[i].ToString().Replace("~", ""));

                        // 网络文件存储到本地的位置
                        string[] filePath = picCollect[i].Split(new string[] { "/", "\\", "?" }, StringSplitOptions.RemoveEmptyEntries);

                        if (filePath.Length < 4)
                        {
                            continue;
                        }

                        string appID = filePath[filePath.Length - 2];
                        string fileName = filePath[filePath.Length - 1];
                        // Skips the photo if either segment is "." or ".." or holds a character
                        // not allowed in file names, so the joined path cannot step out of the
                        // cache folder.
                        if (!IsPlainFileName(appID) || !IsPlainFileName(fileName))
                        {
                            continue;
                        }
                        //缓存目录
                        string strPath = WinSrv.CachePathGet(appID);
                        //图片路径
                        string str_Path = strPath + fileName;

                        PictureBox picPerson = new PictureBox();
                        picPerson.Cursor = Cursors.Hand;

                        picPerson.Width = iPerHeight;
                        picPerson.Height = 30;

                        // On a cache miss, a placeholder is shown and Tag stays null, so clicking
                        // does nothing until the download finishes. The delegate's BeginInvoke
                        // runs the download on a pool thread so drawing the list is not blocked.
                        if (!File.Exists(str_Path))
                        {
                            picPerson.Image = Resources.Check_Person_Default;
                            picPerson.Tag = null;

                            Action myAction2 = () =>
                            {
                                Image img = Image.FromStream(WebRequest.Create(strUrl).GetResponse().GetResponseStream());

                                // The directory is the cached path with its last segment removed;
                                // it is created before saving so the first photo of a folder can
                                // be written.
                                string[] FileArry = str_Path.Split(new char[] { '\\', '/' });
                                string zipname = FileArry[FileArry.Length - 1];
                                Directory.CreateDirectory(str_Path.Replace(zipname, ""));

                                img.Save(str_Path);

                                // The picture box belongs to the UI thread, so the finished image
                                // and its path are handed back through Invoke rather than set from
                                // the pool thread.
                                this.Invoke(new MethodInvoker(() =>
                                {
                                    picPerson.Image = img;
                                    picPerson.Tag = str_Path;
                                }));
                            };

                            //异步调用
                            myAction2.BeginInvoke(null, null);
                        }
                        else
                        {
                            // On a cache hit, the file is loaded and scaled to a 30 by 30 image;
                            // if loading fails, the box stays blank with a null Tag and cannot be
                            // clicked.
                            try
                            {
                                Image img = Image.FromFile(str_Path);
                                picPerson.Image = MessageHelper.SetImageSize(img, picPerson.Height, picPerson.Height);
                                picPerson.Tag = str_Path;
                            }
                            catch (Exception)
                            { }
                        }

                        picPerson.Location = new Point(xPic, yPic);
                        picPerson.SizeMode = PictureBoxSizeMode.Zoom;
                        picPerson.Click += new EventHandler(picPerson_Click);

                        itemPanel.Controls.Add(picPerson);

                        // Photos run 20 to a row, each 30 wide with a 5-pixel gap, so x advances
                        // by 35. After the 20th, y drops by 30+10 = 40 and x returns to the
                        // address column at 70.
                        if ((i + 1) % 20 == 0)
                        {
                            yPic += picPerson.Height + 10;
                            xPic = lblDistance.Location.X;
                        }
                        else
                        {
                            xPic = picPerson.Location.X + picPerson.Width + 5;
                        }

                        // Height of the photo block, recomputed each pass so the last pass counts.
                        // Example: with 21 photos the last i is 20, so Ceiling(21/20) = 2 rows and
                        // 2*40 = 80 pixels.
                        iPicH = (int)Math.Ceiling((double)(i + 1) / 20) * (picPerson.Height + 10);
                    }
                }

                // The item ends 10 pixels below the address, or below the notes when present, plus
                // the photo block height when the record lists photos.
                int iItemH = lblDistance.Location.Y + lblDistance.Height + 10;
                if (lblTypeDate != null)
                {
                    iItemH = lblTypeDate.Location.Y + lblTypeDate.Height + 10;
                }
                if (!string.IsNullOrEmpty(var["item_respath"].ToString()))
                {
                    iItemH += iPicH;
                }

                // The divider and the item are both docked to the top of pBodyItem, so records
                // stack vertically with a one-pixel line for each.
                MyPanel cutLine = new MyPanel();
                cutLine.BackColor = Color.FromArgb(222, 231, 238);
                cutLine.Height = 1;
                cutLine.Dock = DockStyle.Top;
                cutLine.BringToFront();
                pBodyItem.Controls.Add(cutLine);

                itemPanel.Height = iItemH;
                itemPanel.Dock = DockStyle.Top;
                itemPanel.BorderColor = Color.Transparent;
                itemPanel.BringToFront();
                pBodyItem.Controls.Add(itemPanel);
            }

            //当天没有记录
            if (dt.Rows.Count == 0)
            {
                Label lblEmpty = new Label();
                lblEmpty.Text = "还没有通过手机打卡哦！";
                lblEmpty.Width = 400;
                lblEmpty.TextAlign = ContentAlignment.MiddleCenter;
                lblEmpty.Anchor = AnchorStyles.None;
                lblEmpty.Location = new Point((pBodyItem.Width - lblEmpty.Width) / 2, 200);
                lblEmpty.AutoSize = false;
                lblEmpty.Font = new Font("宋体", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
                lblEmpty.ForeColor = Color.FromArgb(77, 77, 79);
                pBodyItem.Controls.Add(lblEmpty);
            }

            //设置焦点，以免界面抖动
            pBodyItem.Focus();
        }

        /// <summary>
        /// 判断是否为单一的文件名（不含目录跳转和非法字符）
        /// </summary>
        private static bool IsPlainFileName(string name)
        {
            // Rejects the names "." and ".." and any name with a character that
            // Path.GetInvalidFileNameChars lists, such as a path separator.
            return name != "." && name != ".." && name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0;
        }

        /// <summary>
        /// 查看图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void picPerson_Click(object sender, EventArgs e)
        {
            // Tag holds the cached file path only once a photo is on disk and shown, so a
            // placeholder or failed photo does nothing. The path goes to Process.Start to open the
            // file outside the program.
            PictureBox pic = sender as PictureBox;
            if (pic.Tag != null)
            {
                string strPath = pic.Tag.ToString();

                System.Diagnostics.Process.Start(strPath);
            }
        }

        /// <summary>
        /// The calendar's range changed, so the range is refetched and the day statuses rebuilt
        /// before the selected day is redrawn. Work hours are not reloaded here.
        /// </summary>
        void calendar_OnClickChangeMonth()
        {
            try
            {
                ((MyForm)ParentForm).OpenWaitBar("正在获取用户数据,请稍候...", 0);

                AttendanceDs = GetAttendance();
                SetAttendance(AttendanceDs);
                ClickDate(calendar.GetSelectedBtn);
            }
            catch (WebException ex)
            {
                base.MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
            }
            catch (Exception ex)
            {
                base.MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系星河软件客服。", ex);
            }
            finally
            {
                ((MyForm)ParentForm).CloseWaitBar();
            }
        }

        #endregion

        #region 构造菜单

        /// <summary>
        /// Rebuilds the member drop-down from the "aov_itemuser" rows. First comes a "my" entry
        /// keyed by the session user, then a separator, then the tree, then a separator and a
        /// refresh entry. If the query returns no rows, the drop-down stays empty and the previous
        /// selection in Tag is kept.
        /// </summary>
        private void RefreshUser()
        {
            Menu_UserStruck.DropDownItems.Clear();

            DataSet ds = WinSrv.ItemDataGet("aov_itemuser");
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                ToolStripMenuItem myself = new ToolStripMenuItem();
                myself.Name = WinSrv.SessionUserID;
                myself.Text = "我的";
                // "B32" is the tag TSM_Click treats as a selectable entry, so clicking "my"
                // selects the session user like any other member.
                myself.Tag = "B32";
                myself.Click += TSM_Click;

                this.Menu_UserStruck.DropDownItems.Add(myself);

                ToolStripSeparator tss = new ToolStripSeparator();
                Menu_UserStruck.DropDownItems.Add(tss);

                // Rows with an empty parent are roots, ordered by itemuser_no. Only the first root
                // is used, and its children become the top-level entries.
                DataRow[] drs0 = ds.Tables[0].Select("itemuser_parent = ''", "itemuser_no");
                if (drs0.Length > 0)
                {
                    //获取一级目录
                    DataRow[] drs1 = ds.Tables[0].Select("itemuser_parent = '" + drs0[0]["itemuser_id"].ToString() + "' ", "itemuser_no");
                    for (int i = 0; i < drs1.Length; i++)
                    {
                        ToolStripMenuItem bMenu = new ToolStripMenuItem();
                        bMenu.Name = drs1[i]["itemuser_id"].ToString();
                        bMenu.Text = drs1[i]["itemuser_name"].ToString();
                        bMenu.Tag = drs1[i]["itemuser_type"].ToString();
                        bMenu.Click += TSM_Click;
                        //创建菜单 注册事件
                        creatMenu(bMenu, ds.Tables[0]);
                        this.Menu_UserStruck.DropDownItems.Add(bMenu);
                    }
                }

                ToolStripMenuItem bFresh = new ToolStripMenuItem("刷新");
                bFresh.Click += new EventHandler(tsmFresh_Click);
                bFresh.Image = Resources.fresh;
                bFresh.TextImageRelation = TextImageRelation.ImageBeforeText;
                bFresh.ImageScaling = ToolStripItemImageScaling.None;
                bFresh.Text = "刷新";

                Menu_UserStruck.DropDownItems.Add(new ToolStripSeparator());
                Menu_UserStruck.DropDownItems.Add(bFresh);

                // Every rebuild resets the selection to the session user, so a refresh shows the
                // user's own records again.
                Menu_UserStruck.Text = myself.Text;
                Menu_UserStruck.Tag = myself.Name;
            }
        }

        /// <summary>
        /// Rebuilds the member tree and searches again; the work hours read at load are kept.
        /// </summary>
        void tsmFresh_Click(object sender, EventArgs e)
        {
            try
            {
                ((MyForm)ParentForm).OpenWaitBar("正在获取用户数据,请稍候...", 0);
                RefreshUser();
                Search();
            }
            catch (WebException ex)
            {
                base.MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
            }
            catch (Exception ex)
            {
                base.MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系星河软件客服。", ex);
            }
            finally
            {
                ((MyForm)ParentForm).CloseWaitBar();
            }
        }

        /// <summary>
        /// Entries tagged "B30" act as groups: without children they show a notice, and with
        /// children the click only opens their sub-menu. Any other tag selects the entry's Name as
        /// the member id and searches at once.
        /// </summary>
        private void TSM_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem msp = (ToolStripMenuItem)sender;
            string mspTag = msp.Tag.ToString();
            if (mspTag == "B30" && !msp.HasDropDownItems)
            {
                base.NotifyBoxShow("成员加载", "请选择成员！");
                return;
            }
            if (mspTag != "B30")
            {
                Menu_UserStruck.Text = msp.Text;
                Menu_UserStruck.Tag = msp.Name;
                Menu_UserStruck.HideDropDown();
                try
                {
                    ((MyForm)ParentForm).OpenWaitBar("正在获取用户数据,请稍候...", 0);
                    Search();
                }
                catch (WebException ex)
                {
                    base.MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
                }
                catch (Exception ex)
                {
                    base.MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系星河软件客服。", ex);
                }
                finally
                {
                    ((MyForm)ParentForm).CloseWaitBar();
                }
            }
        }

        /// <summary>
        /// Adds a menu entry for each row whose parent is Msp.Name, sorted by itemuser_no, and
        /// recurses into any row that has children of its own, so the menu follows the tree to any
        /// depth. The parent links must form a tree; a row that leads back to one of its own
        /// ancestors would recurse without end.
        /// </summary>
        private void creatMenu(ToolStripMenuItem Msp, DataTable dt)
        {
            //获取二级目录
            DataRow[] drs2 = dt.Select("itemuser_parent = '" + Msp.Name + "'", "itemuser_no");
            for (int i = 0; i < drs2.Length; i++)
            {
                ToolStripMenuItem item2 = new ToolStripMenuItem();
                item2.Name = drs2[i]["itemuser_id"].ToString();
                item2.Text = drs2[i]["itemuser_name"].ToString();
                item2.Tag = drs2[i]["itemuser_type"].ToString();
                item2.Click += TSM_Click;

                // 递归调用,就得到任意多层菜单了
                if (dt.Select("itemuser_parent = '" + item2.Name + "'", "itemuser_no").Length > 0)
                {
                    creatMenu(item2, dt);
                }
                Msp.DropDownItems.Add(item2);
            }
        }

        #endregion

        /// <summary>
        /// Reads the configured work start and end from the "kqqd" parameter set. Each config_code
        /// must match an AttendanceConfigType name, or Enum.Parse throws; matched names whose case
        /// is not handled are ignored. A value holding only a time gets the current date.
        /// </summary>
        private void GetWorkingDateTime()
        {
            object[] par = { 
                               "kqqd"
                           };

            DataSet ds = WinSrv.ItemDataGet("aop_parameters", par);

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                AttendanceConfigType type = (AttendanceConfigType)Enum.Parse(typeof(AttendanceConfigType), dr["config_code"].ToString());

                switch (type)
                {
                    case AttendanceConfigType.WorkStart:
                        workStart = DateTime.Parse(dr["config_value"].ToString());
                        break;
                    case AttendanceConfigType.WorkEnd:
                        workEnd = DateTime.Parse(dr["config_value"].ToString());
                        break;
                }
            }
        }

        /// <summary>
        /// Returns null when no member is chosen. Otherwise it queries the chosen member's punches
        /// between the calendar's start and end and returns a new DataSet holding only Out, SignIn
        /// and SignOut rows.
        /// </summary>
        private DataSet GetAttendance()
        {
            if (Menu_UserStruck.Tag == null)
            { return null; }

            string itemuser_id = Menu_UserStruck.Tag == null ? "" : Menu_UserStruck.Tag.ToString();
            string startTime = calendar.GetStartDateTime.ToString("yyyy-MM-dd HH:mm:ss");
            // Adding a day to the end bound keeps punches made during the calendar's last day
            // inside the range when the end value is that day's midnight.
            string endTime = calendar.GetEndDateTime.AddDays(1).ToString("yyyy-MM-dd HH:mm:ss");

            object[] par = { 
                               itemuser_id,
                               startTime,
                               endTime
                           };
            DataSet rlt = WinSrv.ItemDataGet("aop_item_attendance", par);

            DataTable dt = rlt.Tables[0].Clone();
            foreach (DataRow dr in rlt.Tables[0].Rows)
            {
                if (string.IsNullOrEmpty(dr["item_warn"].ToString()))
                {
                    // An empty check code is written back as 0 in the fetched row, so it then
                    // matches against the enum values like any other code.
                    dr["item_warn"] = 0;
                }

                // GetHashCode of an int-based enum returns its numeric value, so each code is
                // compared with the number as text; rows with any other code are dropped.
                if (dr["item_warn"].ToString() == AttendanceCheckType.Out.GetHashCode().ToString()
                    || dr["item_warn"].ToString() == AttendanceCheckType.SignIn.GetHashCode().ToString()
                    || dr["item_warn"].ToString() == AttendanceCheckType.SignOut.GetHashCode().ToString())
                {
                    dt.Rows.Add(dr.ItemArray);
                }
            }

            DataSet ds = new DataSet();
            ds.Tables.Add(dt);

            return ds;
        }

        /// <summary>
        /// Builds one calendar button per day from the calendar's start to its end or today,
        /// whichever is earlier, and sets each day's sign-in and sign-out times and its status.
        /// Every row is scanned for every day. The finished list replaces the calendar's
        /// AttendanceList.
        /// </summary>
        private void SetAttendance(DataSet rlt)
        {
            if (rlt == null) { return; }
            List<MyCalendarButton> btnList = new List<MyCalendarButton>();
            List<DateTime> noResultday = new List<DateTime>();
            DateTime endTime = calendar.GetEndDateTime;
            // DateTime.Parse of today's short date string gives today at midnight, so days after
            // today get no button.
            if (endTime > DateTime.Parse(DateTime.Now.ToShortDateString()))
            {
                endTime = DateTime.Parse(DateTime.Now.ToShortDateString());
            }
            // Counts both ends. Example: a range starting on the 1st, with today the 10th and the
            // calendar ending on the 30th, gives 9+1 = 10 buttons. A start after today gives zero
            // or less, so the list is empty.
            int countDay = (endTime - calendar.GetStartDateTime).Days + 1;
            for (int i = 0; i < countDay; i++)
            {
                DateTime dtime = calendar.GetStartDateTime.AddDays(i);
                MyCalendarButton sysbtn = new MyCalendarButton();
                sysbtn.IsOut = false;

                bool isHavaSignIn = false;
                bool isHavaSignOut = false;
                bool isSignInLate = false;
                bool isSignOutEarly = false;

                foreach (DataRow dr in rlt.Tables[0].Rows)
                {
                    AttendanceCheckType attType = (AttendanceCheckType)int.Parse(dr["item_warn"].ToString());
                    DateTime itemTime = DateTime.Parse(dr["item_firstdate"].ToString());
                    if (dtime.ToShortDateString() == itemTime.ToShortDateString())
                    {
                        switch (attType)
                        {
                            case AttendanceCheckType.Out:
                                sysbtn.IsOut = true;
                                break;

                            case AttendanceCheckType.SignIn:
                                // The limit stored with the sign-in, item_warndate, becomes the
                                // day's WorkStart. With several sign-ins, the last row sets
                                // WorkStart, but one late sign-in keeps the day marked late.
                                sysbtn.WorkStart = DateTime.Parse(dr["item_warndate"].ToString());
                                isHavaSignIn = true;

                                //判断是否迟到
                                if ((DateTime.Parse(sysbtn.WorkStart.ToString("yyyy/MM/dd HH:mm:ss")) - DateTime.Parse(itemTime.ToString("yyyy/MM/dd HH:mm:ss"))).TotalMinutes < 0)
                                {
                                    isSignInLate = true;
                                }
                                break;
                            case AttendanceCheckType.SignOut:
                                // Same for sign-out: item_warndate becomes WorkEnd, and a punch
                                // before it marks the day as an early leave.
                                sysbtn.WorkEnd = DateTime.Parse(dr["item_warndate"].ToString());
                                isHavaSignOut = true;
                                //判断是否早退
                                if ((DateTime.Parse(sysbtn.WorkEnd.ToString("yyyy/MM/dd HH:mm:ss")) - DateTime.Parse(itemTime.ToString("yyyy/MM/dd HH:mm:ss"))).TotalMinutes > 0)
                                {
                                    isSignOutEarly = true;
                                }
                                break;
                            default:
                                break;
                        }
                    }
                }

                // Days without a punch of a kind use the configured hours, so ClickDate's red
                // colouring always has a limit to compare with.
                if (!isHavaSignIn)
                {
                    sysbtn.WorkStart = workStart;
                }
                if (!isHavaSignOut)
                {
                    sysbtn.WorkEnd = workEnd;
                }

                // The nine branches cover every combination, because lateness can only be set with
                // a sign-in and early leave only with a sign-out. Each day therefore gets exactly
                // one status; IsOut is set apart from this and shows an outside visit.
                if (isHavaSignIn && !isSignInLate && isHavaSignOut && !isSignOutEarly)
                {
                    sysbtn.Status = CalendarButtonStatus.Normal;
                }
                else if (isHavaSignIn && !isSignInLate && isHavaSignOut && isSignOutEarly)
                {
                    sysbtn.Status = CalendarButtonStatus.EarlyLeave;
                }
                else if (isHavaSignIn && !isSignInLate && !isHavaSignOut)
                {
                    sysbtn.Status = CalendarButtonStatus.NoSignOut;
                }
                else if (isHavaSignIn && isSignInLate && isHavaSignOut && !isSignOutEarly)
                {
                    sysbtn.Status = CalendarButtonStatus.Late;
                }
                else if (isHavaSignIn && isSignInLate && isHavaSignOut && isSignOutEarly)
                {
                    sysbtn.Status = CalendarButtonStatus.LateEarlyLeave;
                }
                else if (isHavaSignIn && isSignInLate && !isHavaSignOut)
                {
                    sysbtn.Status = CalendarButtonStatus.LateNoSign;
                }
                else if (!isHavaSignIn && isHavaSignOut && !isSignOutEarly)
                {
                    sysbtn.Status = CalendarButtonStatus.NoSignIn;
                }
                else if (!isHavaSignIn && isHavaSignOut && isSignOutEarly)
                {
                    sysbtn.Status = CalendarButtonStatus.NoSignInEarly;
                }
                else if (!isHavaSignIn && !isHavaSignOut)
                {
                    sysbtn.Status = CalendarButtonStatus.None;
                }

                sysbtn.DisplayValue = dtime;
                // The button text is the day of the month, while DisplayValue keeps the full date
                // that ClickDate filters on.
                sysbtn.DisplayText = sysbtn.DisplayValue.Day;

                btnList.Add(sysbtn);
            }

            calendar.AttendanceList = btnList;
        }
    }
}
