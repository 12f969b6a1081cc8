/*
 * Shows one follow-up item from a DataRow: the constructor fills the user/date line, GPS row,
 * icons, optional month header, existing replies from aop_itemblog and the body text. The static
 * PCNFirstIndexObj and PCNMonthMaxObj are shared by every instance, so the order in which rows are
 * built decides which ones show a month header, and HidderMonth resets that grouping. Clicking the
 * body opens a detail form chosen by the row's type, and that form's callbacks rewrite the body
 * text and raise events to the host. bBlog_Click saves a reply, notifies the item owner on a
 * background delegate and appends the reply below the body.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Soldevex.PendingItems;
using Soldevex.Win;
using Soldevex.Common;
using System.Drawing;

namespace Soldevex.Note
{
    /// <summary>
    /// 项目首页私有消息
    /// </summary>
    public partial class PageCustNote2 : MyControlChild
    {        
        private static string[] fileSuffix = new string[] { ".zip", ".rar", ".doc", ".xls", ".ppt", ".txt", ".docx", ".xlsx" };
        private static string[] filePic = new string[] { ".bmp", ".jpg", ".jpeg", ".png" };

        public delegate void GetParentWinFouce();
        /// <summary>
        /// Raised by panelTop_Click so the host can take focus back.
        /// </summary>
        public event GetParentWinFouce OnGetParentWinFouce;

        public delegate void DeleteSingleTodo(Control Ctrl);
        /// <summary>
        /// Raised with this control when an opened FormNote reports a delete, so the host can
        /// remove this row.
        /// </summary>
        public event DeleteSingleTodo OnDeleteSingleTodo;

        public delegate void UpdateScrollBody(TodoModel TM,Control Ctrl);
        /// <summary>
        /// Raised after formNote_OnUpdateScrollBody has rewritten the body and date, passing the
        /// edited model and this control.
        /// </summary>
        public event UpdateScrollBody OnUpdateScrollBody;

        /// <summary>
        /// The instance whose month counts as the latest so far; HidderMonth compares against its
        /// Date_GJMonth.
        /// </summary>
        public static PageCustNote2 PCNMonthMaxObj;

        /// <summary>
        /// The instance that opened the current month group; null means the next instance built
        /// starts a new group with a header.
        /// </summary>
        public static PageCustNote2 PCNFirstIndexObj;

        /// <summary>
        /// Set only on instances that start a month group; on the others it stays MinValue.
        /// </summary>
        private DateTime Date_GJMonth = DateTime.MinValue;//当前项目跟进日期 
        
        /// <summary>
        /// Source row kept for reply and click handling.
        /// </summary>
        private DataRow RowObj;
        /// <summary>
        /// Width handed to each PageCustBlog reply and used by SettingTitleHeight as the line
        /// width; for a parent width of 447 it is 352.
        /// </summary>
        int intBoxWidth;
        /// <summary>
        /// Filled on the first B52 click and reused by later clicks on this instance.
        /// </summary>
        private DataTable Tab_WorkFlow_Direct;
        public PageCustNote2(DataRow dataRowItem, int intParentWidth)
        {
            // Any exception below is caught and shown, so a failing step leaves the remaining
            // parts of the control at their designer defaults.
            try
            {
                InitializeComponent();
                // User painting with double buffering draws the control in one pass; UpdateStyles
                // applies the new styles.
                this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
                intBoxWidth = intParentWidth - 95;
                this.UpdateStyles();
                string gps = dataRowItem["item_Gpsname"].ToString();
                // The GPS row is shown only when item_Gpsname is not blank, and that visibility
                // later routes clicks to the attendance form.
                if (gps.Trim() != "")
                {
                    lblGps.Text = gps;
                    mplGps.Visible = true;
                }
                
                string root = dataRowItem["item_root"].ToString();
                this.RowObj = dataRowItem;
                this.AppID = dataRowItem["item_id"].ToString();
                string date = string.Empty;

                // If item_lastdate does not parse, dt stays at the current time and date stays
                // empty.
                DateTime dt = DateTime.Now;
                try
                {
                    dt = DateTime.Parse(dataRowItem["item_lastdate"].ToString());
                    date = dt.ToString("MM-dd HH:mm");
                }
                catch { }
                DbItemLogUser.Text = date;


                string item_own = dataRowItem["item_own"].ToString();
                if (!string.IsNullOrEmpty(item_own))
                {
                    // Rows.Find requires aop_item in the cache to have a primary key. When the
                    // owner is found the line reads "name [MM-dd HH:mm]" and the cached photo is
                    // shown; otherwise only the date remains.
                    DataRow drUsr = WinSrv.ItemCache.Tables["aop_item"].Rows.Find(item_own);
                    if (drUsr != null)
                    {
                        string name = drUsr["item_name"].ToString();
                        DbItemLogUser.Text = name + " [" + date + "]";

                        this.mypict_Photo.BackgroundImage = WinSrv.ItemCacheUserPhoto(item_own);
                    }
                }

                // The first instance after a reset starts a group: it keeps its date, shows the
                // month header myPanel2 and hides the plain spacer myPanel4.
                if (PCNFirstIndexObj == null)
                {
                    PCNFirstIndexObj = PCNMonthMaxObj = this;
                    this.Date_GJMonth = dt;
                    this.mylab_Date.Text = dt.ToString("yyyy年MM月");
                    myPanel2.Visible = this.mypan_DateLine.Visible = this.mylab_Date.Visible = true;
                    myPanel4.Visible = false;
                }
                else if (PCNFirstIndexObj.Date_GJMonth.Month != dt.Month || PCNFirstIndexObj.Date_GJMonth.Year != dt.Year)
                {
                    PCNFirstIndexObj = this;

                    // The latest-month holder changes only when this year is not earlier and this
                    // month number is higher; a holder in month 4 is replaced by a month 6 row of
                    // the same year but kept for a month 3 row.
                    if (PCNMonthMaxObj.Date_GJMonth.Year <= dt.Year && PCNMonthMaxObj.Date_GJMonth.Month < dt.Month)
                    {
                        PCNMonthMaxObj = this;
                    }
               
                    this.Date_GJMonth = dt;
                    this.mylab_Date.Text = dt.ToString("yyyy年MM月");
                    myPanel2.Visible = this.mypan_DateLine.Visible = this.mylab_Date.Visible = true;
                    myPanel4.Visible = false;
                }
                

                // The body is trimmed, stripped of line breaks and passed through ExtractText with
                // a 250 limit.
                string content = dataRowItem["item_body"].ToString().Trim();
                content = content.Replace("\r", "");
                content = content.Replace("\n", "");
                content = CommonSrv.ExtractText(content,250);

                string title = dataRowItem["item_name"].ToString().Trim();
                title = title.Replace("\r", "");
                title = title.Replace("\n", "");
                string item_warn = dataRowItem["item_warn"].ToString();

                // The attachment icon appears only when Item_attachment is exactly "1".
                if (dataRowItem["Item_attachment"].ToString() == "1")
                {
                    this.myPictureBox2.Visible = true;
                    this.myPictureBox2.Image = global::Soldevex.Note.Properties.Resources.attach;
                }
                else
                {
                    this.myPictureBox2.Visible = false;
                }

                // The B52 icon takes precedence; otherwise item_warn values 2 or 3 show the clock
                // icon.
                if (RowObj["type1_type"].ToString() == "B52")
                {
                    this.myPictureBox1.Visible = true;
                    this.myPictureBox1.Image = global::Soldevex.Note.Properties.Resources.Workflow_Tag;
                }
                else if (item_warn == "3" || item_warn == "2")
                {
                    this.myPictureBox1.Visible = true;
                    this.myPictureBox1.Image = global::Soldevex.Note.Properties.Resources.clock02;
                }
                else
                {
                    this.myPictureBox1.Visible = false;
                }
                
                // Replies are loaded only when the row belongs to a DataSet, which must then
                // contain aop_itemblog; the matching rows are ordered by itemblog_date.
                if (dataRowItem.Table.DataSet != null)
                {
                    DataTable aop_itemblog = dataRowItem.Table.DataSet.Tables["aop_itemblog"];
                    DataRow[] dataRows = aop_itemblog.Select("itemblog_item = '" + AppID + "'", "itemblog_date");
                    for (int i = 0; i < dataRows.Length; i++)
                    {
                        PageCustBlog pCB = new PageCustBlog(dataRows[i]["itemblog_name"].ToString(), dataRows[i]["itemblog_user"].ToString(), (DateTime)dataRows[i]["itemblog_date"], intBoxWidth);
                        pCB.Dock = DockStyle.Top;
                        // A 1-pixel separator goes before every reply except the first, so three
                        // replies add two separators.
                        if (mypan_Bottom.Controls.Count > 0)
                        {
                            MyPanel mplS = new MyPanel();
                            mplS.Dock = DockStyle.Top;
                            mplS.Height = 1;
                            mplS.BackgroundImage = global::Soldevex.Note.Properties.Resources.Split;
                            mypan_Bottom.Controls.Add(mplS);
                        }
                        mypan_Bottom.Controls.Add(pCB);
                    }
                }

                // An empty title, or one equal to the body, gives just the body. Otherwise the
                // text is "[title] body", so title "A" and body "B" give "[A] B"; the body
                // replaces it only when the body is longer and already starts with that bracketed
                // text.
                if (title == content || title == string.Empty)
                {
                    title = content;
                }
                else
                {
                    title = "[" + title + "] " + content;
                    if (content.Length > title.Length && content.Substring(0, title.Length) == title)
                    {
                        title = content;
                    }
                }
                if (title.Trim() == "")
                {
                    title = "无标题";
                }
                // The title is cut to 100 characters before the icon padding is added.
                title = title.Length > 100 ? title.Substring(0, 100) : title;

                // Each visible icon takes 20 px in myPanel3, which sits over the left of lbBody.
                int iconWidth = 0;
                if (myPictureBox1.Visible)
                {
                    iconWidth += 20;
                }

                if (myPictureBox2.Visible)
                {
                    iconWidth += 20;
                }

                // Leading spaces keep the text clear of the icons: ten spaces for two icons (40
                // px), five for one, none for zero.
                title = ((iconWidth == 40)?"          ":(iconWidth == 20)?"     ":"") + title.Trim();
                // Setting Text raises lbBody_TextChanged, which resizes the icon strip to match.
                this.lbBody.Text = title;

            }
            catch (System.Net.WebException ey)
            {
                // Network failures get their own message; every other exception is shown with its
                // message and full text.
                MessageBoxShow(ey.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ey);
            }
            catch (Exception ep)
            {
                MessageBoxShow(ep.Message, ep.ToString(),false);
            }
        }

        /// <summary>
        /// Empty handler attached to Load by InitializeComponent.
        /// </summary>
        private void PageCustNote2_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// One font instance is created lazily and reused by every rebuilt body label.
        /// </summary>
        private System.Drawing.Font lbBodyFont;

        /// <summary>
        /// Rebuilds the body label: the old label is disposed and a new one with the same text is
        /// docked Top in panelTop. Only the Click handler is attached again, so TextChanged on the
        /// new label does not resize the icon strip.
        /// </summary>
        private void myPanel5_SizeChanged(object sender, EventArgs e)
        {
            string ml = this.lbBody.Text;
            var oldLbBody = this.lbBody;
            this.panelTop.Controls.Remove(this.lbBody);
            oldLbBody.Dispose();
            this.lbBody = new MyLinkLabel();
            this.lbBody.Click += new System.EventHandler(this.lbBody_Click);
            this.lbBody.LinkBehavior = LinkBehavior.HoverUnderline;
            this.lbBody.AutoEllipsis = true;
            this.lbBody.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.lbBody.LinkColor = Color.Black;
            if (this.lbBodyFont == null)
            {
                this.lbBodyFont = new System.Drawing.Font("微软雅黑", 10F);
            }
            this.lbBody.Font = this.lbBodyFont;
            this.lbBody.Text = ml;
            this.lbBody.Dock = DockStyle.Top;
            this.panelTop.Controls.Add(this.lbBody);
        }

        /// <summary>
        /// Builds a polygon whose corners step in over 5 pixels (offsets 5, 3, 2, 1) to approximate
        /// rounded corners. For width 100, the top edge runs from (5,0) to (95,0). The caller owns
        /// the returned Region.
        /// </summary>
        private Region SetWindowRegion(int width,int height)
        {
            List<Point> vertexes1 = new List<Point>();
            vertexes1.Add(new Point(0, 5));
            vertexes1.Add(new Point(1, 5));
            vertexes1.Add(new Point(1, 3));
            vertexes1.Add(new Point(2, 3));
            vertexes1.Add(new Point(2, 2));
            vertexes1.Add(new Point(3, 2));
            vertexes1.Add(new Point(3, 1));
            vertexes1.Add(new Point(5, 1));
            vertexes1.Add(new Point(5, 0));

            vertexes1.Add(new Point(width - 5, 0));
            vertexes1.Add(new Point(width - 5, 1));
            vertexes1.Add(new Point(width - 3, 1));
            vertexes1.Add(new Point(width - 3, 2));
            vertexes1.Add(new Point(width - 2, 2));
            vertexes1.Add(new Point(width - 2, 3));
            vertexes1.Add(new Point(width - 1, 3));
            vertexes1.Add(new Point(width - 1, 5));
            vertexes1.Add(new Point(width, 5));

            vertexes1.Add(new Point(width, height - 5));
            vertexes1.Add(new Point(width - 1, height - 5));
            vertexes1.Add(new Point(width - 1, height - 3));
            vertexes1.Add(new Point(width - 2, height - 3));
            vertexes1.Add(new Point(width - 2, height - 2));
            vertexes1.Add(new Point(width - 3, height - 2));
            vertexes1.Add(new Point(width - 3, height - 1));
            vertexes1.Add(new Point(width - 5, height - 1));
            vertexes1.Add(new Point(width - 5, height));

            vertexes1.Add(new Point(5, height));
            vertexes1.Add(new Point(5, height - 1));
            vertexes1.Add(new Point(3, height - 1));
            vertexes1.Add(new Point(3, height - 2));
            vertexes1.Add(new Point(2, height - 2));
            vertexes1.Add(new Point(2, height - 3));
            vertexes1.Add(new Point(1, height - 3));
            vertexes1.Add(new Point(1, height - 5));
            vertexes1.Add(new Point(0, height - 5));
            Point[] v = vertexes1.ToArray();
            System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
            gp.AddPolygon(v);//FillModeAlternate
            Region region = new System.Drawing.Region(gp);
            
            return region;
        }

        private void SettingTitleHeight()
        {
            Graphics g = Graphics.FromHwnd(this.panelTop.Handle);
            g.PageUnit = GraphicsUnit.Pixel;
            // Measures the body in pixels with the same font family and size the label uses.
            SizeF StringSize = g.MeasureString(this.lbBody.Text, new System.Drawing.Font("微软雅黑", 10F));
            // Integer division by the line width: 300 px against 352 gives 0, so the text fits on
            // one line and the label autosizes; 600 px gives 1, so AutoSize is turned off and
            // AutoEllipsis can clip the text.
            int iBoxHight = (int)StringSize.Width / intBoxWidth;
            if (iBoxHight != 0)
            {
                this.lbBody.AutoSize = false;
                return;
            }
            this.lbBody.AutoSize = true;
        }

        /// <summary>
        /// Clears PCNFirstIndexObj so the next instance built starts a fresh group. This instance
        /// then loses its header and gets the spacer back when its month number equals the
        /// latest-month holder's; years are not compared.
        /// </summary>
        public void HidderMonth(DateTime item_lastdate)
        {
            PCNFirstIndexObj = null;
            if (PCNMonthMaxObj.Date_GJMonth.Month == item_lastdate.Month)
            {
                myPanel2.Visible = this.mypan_DateLine.Visible = this.mylab_Date.Visible = false;
                myPanel4.Visible = true;
            }
        }

       
        private void myLinkReply_Click(object sender, EventArgs e)
        {
            // Toggles the reply box and colours the link blue while the box is open and gray when
            // it is closed.
            this.panelReply.Visible = !this.panelReply.Visible;
            if(this.panelReply.Visible)
            {
                this.myLinkReply.ForeColor = System.Drawing.Color.FromArgb(89, 147, 226);
            }else{
                this.myLinkReply.ForeColor = System.Drawing.Color.Gray;
            }
            this.panelReply.Focus();
        }

        /// <summary>
        /// 想别人回复
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bBlog_Click(object sender, EventArgs e)
        {
            try
            {
                string box = this.tbBlog.OneValue as string;
                // Input of 255 characters or more is refused with a notice, and nothing is saved.
                if (box.Length >= 255)
                {
                    NotifyBoxShow("", "评论数不能大于255个字！", false);
                    return;
                }

                // Empty input does nothing and leaves the reply box open.
                if (!string.IsNullOrEmpty(box))
                {
                    // Saves the reply through itemblog_ins with the item id, the text and the flag
                    // "1".
                    WinSrv.ItemDataExe("itemblog_ins", new object[] { AppID, box, "1" });
                    string toUsrCode = RowObj["item_own"].ToString();
                    // The owner is notified only when the owner is not the current user and the
                    // cached owner row is not of type B30.
                    if (toUsrCode != WinSrv.SessionUserID)
                    {
                        DataRow[] drsUsr = WinSrv.ItemCache.Tables["aop_item"].Select("item_id ='" + toUsrCode + "'and type1_type <> 'B30'");
                        if (drsUsr.Length > 0)
                        {
                            string ReplyContent = RowObj["item_name"].ToString().Trim();
                            // The item name, cut to 200 characters, travels in the item_id field
                            // of the JSON payload.
                            ReplyContent = ReplyContent.Length > 200 ? ReplyContent.Substring(0, 200) : ReplyContent;
                            var parm = new { item_id = ReplyContent, project_id = AppID, text = WinSrv.SessionUserName + "评论了您的客户跟进", time = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"), userName = WinSrv.SessionUserName, round = "", joinname = "" };
                            SendNotice model = new SendNotice();
                            model.itemID = AppID;
                            model.msgTxt = JSONHelper.Serialize(parm);
                            model.extTxt = "";
                            // GetHashCode on an enum value returns its underlying integer, which
                            // becomes the message type.
                            model.msgType = MsgType.UserReplay.GetHashCode();
                            model.userID = toUsrCode;
                            SendMsg(model);
                        }
                    }

                    // The reply is shown straight away with the session user and current time, and
                    // a separator is added under the same rule as in the constructor.
                    PageCustBlog pCB = new PageCustBlog(box, WinSrv.SessionUserName, DateTime.Now, intBoxWidth);
                    pCB.Dock = DockStyle.Top;
                    if (mypan_Bottom.Controls.Count > 0)
                    {
                        MyPanel mplS = new MyPanel();
                        mplS.Dock = DockStyle.Top;
                        mplS.Height = 1;
                        mplS.BackgroundImage = global::Soldevex.Note.Properties.Resources.Split;
                        mypan_Bottom.Controls.Add(mplS);
                    }
                    this.mypan_Bottom.Controls.Add(pCB);
                    this.panelReply.Visible = false;
                    this.tbBlog.Text = string.Empty;
                }
            }
            catch (System.Net.WebException ey)
            {
                MessageBoxShow(ey.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ey);
            }
            catch (Exception ep)
            {
                MessageBoxShow(ep.Message, ep.ToString(), false);
            }
        }

        private void SendMsg(SendNotice model)
        {
            // The push runs on a thread-pool delegate so the UI does not wait. A failure is logged
            // and, if the window handle exists, shown on the UI thread through Invoke.
            Action action = () =>
            {
                try
                {
                    WinSrv.JsonPushNotice(JSONHelper.Serialize(model));

                }
                catch (Exception ep)
                {
                    LogHelper.Write(ep);
                    if (this.IsHandleCreated)
                    {
                        this.Invoke(new MethodInvoker(() =>
                        {
                            MessageBoxShow(ep.Message);
                        }));
                    }
                }
            };
            action.BeginInvoke(null, null); 
        }

        void formNote_OnUpdateScrollBody(TodoModel TM)
        {
            // Builds the text like the constructor, but without the 100-character cut, the icon
            // padding or the prefix check.
            string content = TM.strContent.Trim();
            content = content.Replace("\r", "");
            content = content.Replace("\n", "");
            content = CommonSrv.ExtractText(content, 250);

            string code = TM.strTitle.Trim();
            code = code.Replace("\r", "");
            code = code.Replace("\n", "");
            if (code == content || code == string.Empty)
            {
                code = content;
            }
            else
            {
                code = "[" + code + "] " + content;
            }
            if (code.Trim() == "")
            {
                code = "无标题";
            }
            this.lbBody.Text = code;


            // Keeps the name before " [" and puts the current time in the brackets; when the text
            // has no " [", the name part becomes empty.
            string[] str = DbItemLogUser.Text.Split(new string[] { " [" }, StringSplitOptions.None);
            string usr = string.Empty;
            if (str.Length > 1)
            {
                usr = str[0];
            }
            this.DbItemLogUser.Text = usr + " [" + DateTime.Now.ToString("MM-dd HH:mm") + "]";

            if (OnUpdateScrollBody != null)
            {
                OnUpdateScrollBody(TM,this);
            }
        }
        void formNote_OnDeleteSingleTodo()
        {
            if (OnDeleteSingleTodo != null)
            {
                // Passes this control to the host so it can remove the row.
                OnDeleteSingleTodo(this);
            }
        }
        /// <summary>
        /// 打开项目详细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbBody_Click(object sender, EventArgs e)
        {
          
            try
            {
                // Three routes: B52 rows open the approval form, rows with a visible GPS line open
                // the attendance form, and all others open FormNote with its delete, update and
                // submit callbacks attached.
                if (RowObj != null)
                {
                    if (RowObj["type1_type"].ToString() == "B52")
                    {
                        DataSet dsB12 = WinSrv.ItemDataGet("aop_itemB12", new object[] { RowObj["item_id"].ToString() });
                        // If aop_itemB12 returns no rows, the click does nothing.
                        if (dsB12.Tables.Count > 0 && dsB12.Tables[0].Rows.Count > 0)
                        {
                            DataRow WorkFlowRow = dsB12.Tables[0].Rows[0];
                            string item_flowsta = WorkFlowRow["item_flowsta"].ToString();

                            if (Tab_WorkFlow_Direct == null)
                            {
                                // The B5 list is fetched once per instance and handed to each
                                // approval form.
                                Tab_WorkFlow_Direct = Soldevex.Win.WinSrv.ItemListGet("B5").Tables[0];
                            }

                            FormWorkApprovalNote _formWowkNote = new FormWorkApprovalNote(WorkFlowRow["item_id"].ToString());
                            _formWowkNote._dtSource = Tab_WorkFlow_Direct;
                            _formWowkNote.AppShareForm = this.AppShareForm;
                            _formWowkNote.isMySelf = true;
                            _formWowkNote.Submited += new EventHandler(_formWowkNote_Submited);
                            _formWowkNote.Show(this);
                        }
                    }
                    else if (mplGps.Visible)
                    {
                        FormAttence attence = new FormAttence(RowObj["item_id"].ToString());
                        attence.Show(this);
                    }
                    else
                    {
                        FormNote formNote = new FormNote(RowObj["item_id"].ToString());
                        formNote.bo = RowObj["Type1_type"].ToString().Trim() == "B52" ? true : false;
                        formNote.OnDeleteSingleTodo += new FormNote.DeleteSingleTodo(formNote_OnDeleteSingleTodo);
                        formNote.OnUpdateScrollBody += new FormNote.UpdateScrollBody(formNote_OnUpdateScrollBody);
                        formNote.Submited += new EventHandler(formNote_Submited);
                        formNote.Show(this);
                    }
                }
            }
            catch (System.Net.WebException ey)
            {
                MessageBoxShow(ey.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ey);
            }
            catch (Exception ep)
            {
                MessageBoxShow(ep.Message, ep.ToString(), false);
            }
        }

        void formNote_Submited(object sender, EventArgs e)
        {
            // The submitting form is stored in Tag before OnSubmited, so the host can read which
            // form sent it.
            base.Tag = sender;
            OnSubmited();
        }

        void _formWowkNote_Submited(object sender, EventArgs e)
        {
            try
            {
                string code = string.Empty;
                string content = string.Empty;
                // Reads name and body from the first aop_item row of either form type's
                // AppDataSet; any other sender leaves both empty.
                if (sender is FormWorkApprovalNote)
                {
                    var box = sender as FormWorkApprovalNote;
                    if (box != null && box.AppDataSet != null)
                    {
                        code = box.AppDataSet.Tables["aop_item"].Rows[0]["item_name"].ToString();
                        content = box.AppDataSet.Tables["aop_item"].Rows[0]["item_body"].ToString();
                    }
                }

                if (sender is FormWorkNote)
                {
                    var box = sender as FormWorkNote;
                    if (box != null && box.AppDataSet != null)
                    {
                        code = box.AppDataSet.Tables["aop_item"].Rows[0]["item_name"].ToString();
                        content = box.AppDataSet.Tables["aop_item"].Rows[0]["item_body"].ToString();
                    }
                }

                // An empty body becomes the placeholder title. Both parts are cut to 30 by
                // ExtractText, and unequal parts are joined as "[name] body".
                string title = string.IsNullOrEmpty(content) ? "无标题" : content;
                title = title.Replace("\r", "");
                title = title.Replace("\n", "");
                title = CommonSrv.ExtractText(title, 30);

                code = CommonSrv.ExtractText(code, 30);
                if (code == title)
                {
                    code = title;
                }
                else
                {
                    code = "[" + code + "] " + title;
                }
                
                if (code.Trim() == "")
                {
                    code = "无标题";
                }
                this.lbBody.Text = code;

                base.Tag = sender;
                OnSubmited();

            }
            catch (Exception ep)
            {
                // Any failure, including a missing table or row, is shown as a notice, and
                // OnSubmited is then not raised.
                NotifyBoxShow("", ep.Message, false);
            }
        }

        private void panelTop_Click(object sender, EventArgs e)
        {
            // Lets the host bring its own window back into focus when the header area is clicked.
            if (OnGetParentWinFouce != null)
            {
                OnGetParentWinFouce();
            }
        }
        private void lbBody_TextChanged(object sender, EventArgs e)
        {
            // Gives the strip 20 px for each visible icon, so 0, 20 or 40, matching the padding
            // the constructor added to the text.
            int iyi = 0;
            if (myPictureBox1.Visible)
            {
                iyi += 20;
            }

            if (myPictureBox2.Visible)
            {
                iyi += 20;
            }

            myPanel3.Width = iyi;
        }

        /// <summary>
        /// Empty handler attached to SizeChanged by InitializeComponent.
        /// </summary>
        private void PageCustNote2_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Empty handler attached to myPanel6.SizeChanged by InitializeComponent.
        /// </summary>
        private void myPanel6_SizeChanged(object sender, EventArgs e)
        {

        }
    }
}
