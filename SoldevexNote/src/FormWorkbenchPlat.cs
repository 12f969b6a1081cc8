/*
 * Runs the single main workbench window: a tab strip of module pages, a drop-down for opening new
 * modules, a user badge, a support-contact popup and an upload-status icon. Instance() creates or
 * reuses the one form, and OpenForm adds or reselects a tab page whose key is the page name. The
 * tab strip (browerItemList1) is bound to tabControl1 in the constructor and raises the add, close
 * and close-other events handled here. Each popup is shown by a click handler and hidden by a
 * timer that polls the mouse position. Module pages are built by GetModel from the key strings
 * that BindAddTabList writes into the list rows.
 */
#region

using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Soldevex.Common;
using Soldevex.Win;
using Soldevex.Note.Properties;

#endregion

namespace Soldevex.Note
{
    /// <summary>
    ///   工作平台
    /// </summary>
    public partial class FormWorkbenchPlat : MyForm
    {
        /// <summary>
        /// The one live form; it is cleared when the form closes so that Instance() builds a fresh
        /// one.
        /// </summary>
        private static FormWorkbenchPlat _instance;

        private static readonly object syncObject = new object();
        /// <summary>
        /// Polling timer for the add-tab popup. Its interval and Tick handler are set in the Load
        /// handler, and only browerItemList1_AddTab starts it.
        /// </summary>
        private readonly Timer timer = new Timer();
        /// <summary>
        /// True while the upload icon shows the animation, so timer2_Tick swaps the image only when
        /// the state changes.
        /// </summary>
        private bool IsUpload;

        private FormWorkbenchPlat()
        {
            InitializeComponent();
            Text = WinSrv.SessionUserName;
            // The tab strip must be bound before any tab is added, because OpenForm passes pages
            // to both the strip and tabControl1.
            browerItemList1.BindTabControl = tabControl1;
            browerItemList1.ClickTab += browerItemList1_ClickTab;
            browerItemList1.Close += browerItemList1_Close;
            browerItemList1.CloseOther += browerItemList1_CloseOther;
            browerItemList1.AddTab += browerItemList1_AddTab;

            dpvAddTabItem.SetItemTemplate += dpvAddTabItem_SetItemTemplate;
            dpvAddTabItem.ItemMouseClick += dpvAddTabItem_ItemMouseClick;
            // Centers the form in the primary screen's working area: with a working area 1040 high
            // and a form 768 high, Top becomes (1040 - 768) / 2 = 136.
            Top = (Screen.PrimaryScreen.WorkingArea.Height - Height)/2;
            Left = (Screen.PrimaryScreen.WorkingArea.Width - Width)/2;
        }

        public static FormWorkbenchPlat Instance()
        {
            // Double-checked locking: the outer test skips the lock in the common case, and the
            // inner test stops two callers that both passed the outer test from each building a
            // form. A disposed form counts as absent and is replaced.
            if (_instance == null || _instance.IsDisposed)
            {
                lock (syncObject)
                {
                    if (_instance == null || _instance.IsDisposed)
                    {
                        _instance = new FormWorkbenchPlat();
                    }
                }
            }

            return _instance;
        }

        /// <summary>
        /// True when no usable form exists, using the same test as Instance(), so callers can check
        /// without creating one.
        /// </summary>
        public static bool IsNull
        {
            get
            {
                return (_instance == null || _instance.IsDisposed) ? true : false;
            }
        }

        private void FormMainPlatform_Load(object sender, EventArgs e)
        {
            try
            {
                // Org types other than "1", "3" and "5" keep the designer text "VIP用户".
                switch (WinSrv.SessionOrgType)
                {
                    case "1":
                        DbUserType.Text = "免费版";
                        break;
                    case "3":
                        DbUserType.Text = "基础版";
                        break;

                    case "5":
                        DbUserType.Text = "商务版";
                        break;
                }
                Image usericon = WinSrv.ItemCacheUserPhoto(WinSrv.SessionUserID);
                if (usericon != null)
                {
                    picUser.BackgroundImage = usericon;
                }
                // Names longer than six characters are cut to the first six plus "...", so an
                // eight-character name shows as six characters and an ellipsis.
                DbUserName.Text = WinSrv.SessionUserName.Length > 6
                                      ? WinSrv.SessionUserName.Substring(0, 6) + "..."
                                      : WinSrv.SessionUserName;
                // Fills the add-tab list and sizes its popup once per form instance.
                BindAddTabList();
                timer.Interval = 1000;
                timer.Tick += timer_Tick;

                // Starts the one-second poll that switches the upload icon.
                timer2.Start();
            }
            catch (WebException ex)
            {
                // Network failures get a fixed network message and pass the GUID of the exception
                // type as the first argument; any other failure shows the exception message and
                // text.
                MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }

        private void FormMainPlatform_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Dropping the reference lets the next Instance() call create a new form.
            _instance.Dispose();
            _instance = null;
        }

        private void browerItemList1_ClickTab(object sender, EventArgs e)
        {
        }

        private void browerItemList1_CloseOther(object sender, EventArgs e)
        {
            BrowerItem tabItem = sender as BrowerItem;
            // Closes every tab except the one whose button raised the event.
            browerItemList1.CloseOtherItem(tabItem.SelectedTab);
        }

        private void browerItemList1_Close(object sender, EventArgs e)
        {
            BrowerItem tabItem = sender as BrowerItem;
            // Assumes the first control on each tab page is the MyControl page that OpenForm put
            // there. Check returns null when the page can close at once; otherwise it returns a
            // message that is shown with a confirm prompt.
            MyControl control = (MyControl) tabItem.SelectedTab.Controls[0];
            Object result = control.Check();
            if (result != null)
            {
                if (NotifyBoxShow("", result + ",是否关闭窗口？", true) == DialogResult.OK)
                {
                    browerItemList1.CloseItem(tabItem.SelectedTab);
                }
            }
            else
            {
                browerItemList1.CloseItem(tabItem.SelectedTab);
            }

            // When the last tab is gone the whole form closes. This check also runs when the user
            // declined the prompt, but then a tab still remains.
            if (browerItemList1.Count() == 0)
                _instance.Close();
        }

        private void browerItemList1_AddTab(object sender, EventArgs e)
        {
            Control ctl = sender as Control;
            pnlAddItemList.Visible = true;
            // Converts the button's position to screen coordinates and subtracts the form's screen
            // location, which places the popup just below the button. Example: button at screen
            // (500, 130), form at (100, 50), button height 29 gives (400, 109).
            Point point = ctl.Parent.PointToScreen(ctl.Location);
            pnlAddItemList.Location = new Point(point.X - Location.X, point.Y - Location.Y + ctl.Height);
            timer.Start();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // The hit area runs from the popup's top back up by the tab strip's height, so the
            // mouse can pass from the add button down into the list without hiding it. The popup
            // hides and polling stops once the cursor leaves that rectangle.
            Point point = PointToScreen(pnlAddItemList.Location);
            var rCt = new Rectangle(point.X, point.Y - browerItemList1.Height, pnlAddItemList.Width,
                                    pnlAddItemList.Height + browerItemList1.Height);
            if (!rCt.Contains(MousePosition))
            {
                pnlAddItemList.Visible = false;
                timer.Stop();
            }
        }

        private void BindAddTabList()
        {
            // Column order matters, because rows are filled by index: 0 Pic, 1 Title, 2 Desc, 3
            // Type, 4 IsEnable, 5 Index.
            var dt = new DataTable();
            dt.Columns.Add("Pic", typeof(Image));
            dt.Columns.Add("Title");
            dt.Columns.Add("Desc");
            dt.Columns.Add("Type");
            dt.Columns.Add("IsEnable", typeof(bool));
            dt.Columns.Add("Index", typeof(int));
            int i = 0;
            foreach (string item in WinSrv.UserModelList.Keys)
            {
                DataRow row = dt.NewRow();
                // Every row starts enabled; only the C2 case can turn this off.
                row[4] = true;
                switch (item)
                {
                    case "Model1":
                        row["Desc"] = "记录汇报，知识累积少不了我";
                        row[0] = Resources.Model1;
                        break;
                    case "Model2":
                        row["Desc"] = "多一次跟进，多一个成交机会";
                        row[0] = Resources.Model2;
                        break;
                    case "Model3":
                        row[0] = Resources.Model3;
                        row["Desc"] = "留下印记，晒出你每天的努力";
                        break;
                    case "Model4":
                        row[0] = Resources.Model4;
                        row["Desc"] = CommonSrv.GetDescription();
                        break;
                    case "Model5":
                        // In a switch inside foreach, continue moves to the next key, so the row
                        // is never added and i does not advance. Model5, Model7 and Model8
                        // therefore never appear in the list.
                        continue;
                    case "Model6":
                        row[0] = Resources.Model6;
                        row["Desc"] = "在你心动之时，已有人在行动";
                        break;
                    case "Model7":
                    case "Model8":
                        continue;
                    case "Model9":
                        row[0] = Resources.Model9;
                        row["Desc"] = "善于捕捉信息，才能抓住机遇";
                        break;
                    case "C1":
                        row[0] = Resources.Bus;
                        row["Desc"] = "没有所谓失败，只有停止成功";
                        break;
                    case "C2":
                        row[0] = Resources.C2;
                        row["Desc"] = "竞争不止争抢，还有合作可谈";

                        // For org types other than "5", the C2 row stays listed but is disabled
                        // and its description is replaced; dpvAddTabItem_ItemMouseClick enforces
                        // this.
                        if (WinSrv.SessionOrgType != "5")
                        {
                            row[4] = false;
                            row["Desc"] = "仅VIP用户使用！";
                        }
                        break;
                }
                // Keys matched by no case above are still added, with the title and type set but
                // no picture or description.
                row[1] = WinSrv.UserModelList[item];
                row[3] = item;
                // Model2, C1 and C2 get their position i as the sort key, and all others get 10 +
                // i, so those three come first. Example: keys Model1, Model2, C1 give 10, 1, 2 and
                // sort as Model2, C1, Model1. This holds while their positions stay below 10.
                switch (item)
                {
                    case "Model2":
                    case "C1":
                    case "C2":
                        row[5] = i;
                        break;
                    default:
                        row[5] = 10 + i;
                        break;
                }

                i++;
                dt.Rows.Add(row);
            }
            DataView dv = dt.DefaultView;
            dv.Sort = "Index";
            dpvAddTabItem.DataSource<DataPanelViewRow>(dv.ToTable(), "Type");
            // One row height per row plus 4 for the panel's 2-pixel padding on each side: 5 rows
            // at 30 gives 154.
            pnlAddItemList.Height = dt.Rows.Count*dpvAddTabItem.MinRowHeight + 4;
        }

        public override void AppCallForm(string callMethod, object callState)
        {
            // Passes every call straight to AppShareForm.
            AppShareForm.AppCallForm(callMethod, callState);
        }

        private void dpvAddTabItem_ItemMouseClick(object sender, MouseEventArgs e)
        {
            // The popup hides before anything else, including the disabled case.
            pnlAddItemList.Visible = false;
            var item = sender as AddTabControl;
            DataRow row = item.DataPanelRow.DataRow;
            // The page control is built before the enabled check, so it is also created for a
            // disabled row that then returns. The title serves as both caption and page name, so
            // clicking the same module again reselects its tab.
            MyControl control = GetModel(row["type"].ToString());
            string title = row["Title"].ToString();
            if (!ConvertHelper.StringToBoolean(row["IsEnable"].ToString()))
            {
                MessageBox.Show(@"仅VIP用户使用！", @"系统提示");
                return;
            }
            Instance().OpenForm(title, title, null, control);
        }


        private DataPanelViewRowControl dpvAddTabItem_SetItemTemplate(DataPanelViewRow item)
        {
            // Each list row is drawn by a new AddTabControl holding that row's data, and the click
            // handler reads it back through DataPanelRow.
            var tab = new AddTabControl();
            tab.DataPanelRow = item;
            return tab;
        }

        internal MyControl GetModel(string TypeId)
        {
            // A key with no case returns a bare MyControl, so OpenForm still gets a page to show.
            var control = new MyControl();
            switch (TypeId)
            {
                case "Model1":
                    control = new PageNote();
                    break;
                case "Model2":
                    control = new PageCust();
                    break;
                case "Model3":
                    control = new PagePending();
                    break;
                case "Model4":
                    control = new PageWorkFlow();
                    break;
                case "Model5": //用户管理
                    control = new NewPageUser();
                    break;
                case "Model6":
                    control = new PageProject();
                    break;
                case "Model7": //产品管理
                    control = new PageProduct();
                    break;
                case "Model8": //考勤管理
                    control = new PageAttendance();
                    break;
                case "Model9":
                    control = new PageReportView();
                    break;
                case "Model10":
                    control = new PageNotice();
                    break;
                case "C1":
                    control = new PageBusiness();
                    break;
                case "C2":
                    control = new PageCollectionPlanList();
                    break;
            }
            return control;
        }

        private delegate void OpenFormCallback(string title, string formName, Image logo, UserControl control);

        /// <summary>
        /// </summary>
        /// <param name="title"> TabPage表头 </param>
        /// <param name="formName"> TabPage名称 </param>
        /// <param name="logo"> 图标 </param>
        /// <param name="control"> UI控件 </param>
        public void OpenForm(string title, string formName, Image logo, UserControl control)
        {
            try
            {
                // Works on the shared instance and brings it forward, restoring it if minimized,
                // before it adds or reselects a tab.
                _instance.Show();
                _instance.Activate();
                _instance.BringToFront();
                if (_instance.WindowState == FormWindowState.Minimized)
                {
                    _instance.WindowState = FormWindowState.Normal;
                }

                // Tabs are matched by formName, so a second request for the same name only
                // reselects the existing tab.
                BrowerItem item = browerItemList1.IsOpenedPage(formName);
                if (item == null)
                {
                    var tabPage = new TabPage();
                    tabPage.Name = formName;
                    tabPage.Text = title;
                    tabPage.Padding = new Padding(0);
                    browerItemList1.AddTabPage(tabPage);
                    // The wait bar opens before the page is added; the finally block closes it on
                    // every path, including the reselect path that never opened it.
                    OpenWaitBar("加载中...", 0);
                    tabControl1.TabPages.Add(tabPage);
                    tabControl1.SelectedTab = tabPage;
                    control.Dock = DockStyle.Fill;
                    // Sized to the page before it is added, with Dock Fill keeping it matched
                    // afterwards.
                    control.Size = tabPage.Size;
                    tabPage.Controls.Add(control);
                }
                else
                {
                    browerItemList1.SelectedTab(item);
                }
            }
            catch (WebException ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系示例软件客服。", ex);
                

            }
            finally
            {
                CloseWaitBar();
            }
        }

        private void pnlTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Dragging with the left button over the header moves the window through the base
                // form's handler.
                OnFormMouseMove();
            }
        }

        private void myButtonMin_MouseUp(object sender, MouseEventArgs e)
        {
            _instance.WindowState = FormWindowState.Minimized;
        }

        private void myButtonMax_MouseUp(object sender, MouseEventArgs e)
        {
            WindowSizeChange();
        }

        private void mypict_Close_MouseUp(object sender, MouseEventArgs e)
        {
            foreach (TabPage tabPage in tabControl1.TabPages)
            {
                // Each page is checked in tab order, and declining any single prompt cancels the
                // whole close.
                var control = (MyControl) tabPage.Controls[0];
                Object result = control.Check();
                if (result != null)
                {
                    if (NotifyBoxShow("", result + ",是否关闭窗口？", true) != DialogResult.OK)
                    {
                        return;
                    }
                }
            }
            _instance.Close();
        }

        private void pnlTop_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            WindowSizeChange();
        }

        private void WindowSizeChange()
        {
            // Toggles between maximized and normal; the button icon then follows the new state.
            _instance.WindowState = WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;

            if (WindowState == FormWindowState.Maximized)
            {
                myButtonMax.Image = Resources.Win_Max;
                this.Size = this.MinimumSize;
            }
            else
            {
                myButtonMax.Image = Resources.Win_Normal;
            }
        }

        private void FormWorkbenchPlat_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the maximize icon in step when the window state changes without the button,
            // and duplicates what WindowSizeChange sets.
            if (WindowState == FormWindowState.Maximized)
            {
                myButtonMax.Image = Resources.Win_Max;
            }
            else
            {
                myButtonMax.Image = Resources.Win_Normal;
            }
        }

        private void myButtonMin_MouseEnter(object sender, EventArgs e)
        {
            // Shared by the minimize and maximize buttons; Leave restores a transparent
            // background.
            var pic = sender as MyPictureBox;
            pic.BackColor = Color.FromArgb(251, 230, 212);
        }

        private void myButtonMin_MouseLeave(object sender, EventArgs e)
        {
            var pic = sender as MyPictureBox;
            pic.BackColor = Color.Transparent;
        }

        private void mypict_Close_MouseEnter(object sender, EventArgs e)
        {
            var pic = sender as MyPictureBox;
            // The close button gets both a colored background and a different image on hover, and
            // Leave reverts both.
            pic.BackColor = Color.FromArgb(255, 157, 69);
            pic.Image = Resources.Win_Close;
        }

        private void mypict_Close_MouseLeave(object sender, EventArgs e)
        {
            var pic = sender as MyPictureBox;
            pic.BackColor = Color.Transparent;
            pic.Image = Resources.Win_Close_Gray;
        }

        public void RefrePic()
        {
            // Reads the cached user picture through ItemCacheUserPic, while the Load handler uses
            // ItemCacheUserPhoto.
            Image im = WinSrv.ItemCacheUserPic(WinSrv.SessionUserID);
            if (im != null)
            {
                picUser.BackgroundImage = im;
            }
        }

        private void picUser_Click(object sender, EventArgs e)
        {
            try
            {
                // The settings dialog is modal, and the badge is refreshed only when it returns
                // OK.
                var set = new FormSetOrg(false);
                if (set.ShowDialog() == DialogResult.OK)
                {
                    DbUserName.Text = WinSrv.SessionUserName;
                    Image im = WinSrv.ItemCacheUserPic(WinSrv.SessionUserID);
                    if (im != null)
                    {
                        picUser.BackgroundImage = im;
                        // Runs only when a new picture was found, not on every OK.
                        OnSubmited();
                    }
                }
            }
            catch (WebException ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }

        private bool GetOnLineImage(String strQQ)
        {
            // Requests the status URL and reads the final response address, so any redirect target
            // is what gets compared; the result is true only when its path and query equal the
            // fixed string.
            string url = "http://wpa.qq.com/pa?p=2:" + strQQ + ":41";
            var request = (HttpWebRequest) WebRequest.Create(url);
            request.Headers.Set(HttpRequestHeader.Pragma, "no-cache");
            var response = (HttpWebResponse) request.GetResponse();
            string img = response.ResponseUri.PathAndQuery;
            request.Abort();
            if (img == "/qconn/wpa/button/button_11.gif")
                return true;
            else
                return false;
        }

        private void Lab_QQActive_Click(object sender, EventArgs e)
        {
            try
            {
                if (mypan_QQList.Visible)
                {
                    mypan_QQList.Visible = false;
                }
                else
                {
                    mypan_QQList.BringToFront();
                    // The label and the popup share coordinates because pnlTop sits at the form
                    // origin. The label at (1198, 8) puts the popup at (1193, 26), just under it.
                    mypan_QQList.Location = new Point(Lab_QQActive.Location.X - 5, Lab_QQActive.Location.Y + 18);
                    mypan_QQList.Visible = true;
                    mypan_QQList.Focus();
                    // timer1 hides the popup once the mouse moves away.
                    timer1.Start();
                }
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系示例软件客服。", ex);
            }
        }

        private void tms01_Click(object sender, EventArgs e)
        {
            // Each contact entry hides the popup and hands a fixed URI to the shell.
            mypan_QQList.Visible = false;
            Process.Start("tencent://message/?uin=100000001&Site=Soldevex&Menu=yes");
        }

        private void tms02_Click(object sender, EventArgs e)
        {
            mypan_QQList.Visible = false;
            Process.Start("tencent://message/?uin=100000002&Site=Soldevex&Menu=yes");
        }

        private void tms03_Click(object sender, EventArgs e)
        {
            mypan_QQList.Visible = false;
            Process.Start("tencent://message/?uin=100000003&Site=Soldevex&Menu=yes");
        }

        private void mypict_UpDown_Click(object sender, EventArgs e)
        {
            try
            {
                // A Y of 28 is the shown position set in the else branch. Hiding moves the panel
                // up by its own height, and showing centers it on the button's left edge: with
                // Left 1172 and a width of 300, X is 1022. Any exception is ignored.
                if (HtmlEditor.DDLAobj.Location.Y == 28)
                {
                    HtmlEditor.DDLAobj.Visible = false;
                    HtmlEditor.DDLAobj.Location = new Point(mypict_UpDown.Left - HtmlEditor.DDLAobj.Width/2,
                                                            HtmlEditor.DDLAobj.Height*-1);
                    HtmlEditor.DDLAobj.ScrollTop();
                }
                else
                {
                    HtmlEditor.DDLAobj.Location = new Point(mypict_UpDown.Left - HtmlEditor.DDLAobj.Width/2, 28);
                    HtmlEditor.DDLAobj.Show(this);
                }
            }
            catch
            {
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            Point point = mypan_QQList.PointToScreen(new Point(0, 0));
            // The hit box reaches 20 pixels above the popup so the cursor can rest on the label
            // above it without closing it.
            if (MousePosition.X < point.X || MousePosition.X > point.X + mypan_QQList.Width || MousePosition.Y < point.Y - 20 ||
                MousePosition.Y > point.Y + mypan_QQList.Height)
            {
                timer1.Stop();
                mypan_QQList.Visible = false;
            }
        }

        /// <summary>
        ///   上传中动画
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            // Runs every second. The animated image is set only on the change from idle to busy;
            // while idle, each tick sets the static icon again.
            if (WinSrv.FileItems.Count > 0)
            {
                if (IsUpload)
                {
                }
                else
                {
                    IsUpload = true;
                    mypict_UpDown.Image = Resources.Upanimate;
                }
            }
            else if (WinSrv.FileItems.Count == 0)
            {
                IsUpload = false;
                mypict_UpDown.Image = Resources.File4;
            }
        }
    }
}
