/*
 * Loads one "B12" item on a background worker, fills the rich editor and toolbar from it, and lets
 * the user save, delete, publish or approve the item and post or show comments on it. A
 * constructor sets either the item id or, for a new record, the parent directory and template id.
 * Load links the editor to its toolbar and starts bgwLoad; its completion handler either adds a
 * new row or reads the fetched one, and sets which buttons are enabled. Save writes the editor's
 * values into AppDataSet, sends it, raises OnUpdateScrollBody and then OnUpdateFollowUP, and
 * closes; publishing runs that save and then pushes a notice on a thread-pool thread.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;
using Soldevex.Win;
using Soldevex.Common;
namespace Soldevex.Note
{
    public partial class FormNotice : MyForm
    {
        public delegate void UpdateFollowUP(DataRow RowObj, Soldevex.PendingItems.TodoModel TM);
        public event UpdateFollowUP OnUpdateFollowUP;
        public delegate void UpdateScrollBody(Soldevex.PendingItems.TodoModel TM);
        public event UpdateScrollBody OnUpdateScrollBody;
        /// <summary>
        /// Raised by the delete button after confirmation, whether or not a stored row was deleted,
        /// so a new unsaved record also raises it; it is not raised when the delete throws.
        /// </summary>
        public delegate void DeleteSingleTodo();
        public event DeleteSingleTodo OnDeleteSingleTodo;

        /// <summary>
        /// Built anew on each successful save as the only row of a fresh table; holds the item id,
        /// name, plain body, attachment flag and reminder values passed to OnUpdateFollowUP.
        /// </summary>
        public DataRow dw;
        /// <summary>
        /// Read by the close button together with AppIsEditing and RichBody.Modified to decide
        /// whether to ask about saving; Load sets it to false.
        /// </summary>
        private bool isEdit;
        public bool bo;
        /// <summary>
        /// Each pop-up form has a matching *_be flag. A click shows a new form and sets the flag
        /// when it is false, and only clears the flag when it is true; the hover handlers build a
        /// new form when the current one is null or IsClosed.
        /// </summary>
        private FormAttribute FAB;
        private bool FAB_be;
        private FormLabel FLB;
        private bool FLB_be;
        private FormWarm FWM;
        private bool FWM_be;
        private FormShare FSR;
        private bool FSR_be;
        /// <summary>
        /// Comments of this item. Null means not fetched yet, so the first expand or the first post
        /// fetches them and builds the list; later posts insert into this set at row 0 instead of
        /// fetching again.
        /// </summary>
        private DataSet DsBlog;
        /// <summary>
        /// Copied into item_warn123 of a new row when load completes; it has no effect on an
        /// existing record.
        /// </summary>
        public int intTXSetting;
        #region 自定义属性

        /// <summary>
        /// 父类目
        /// </summary>
        public string _ItemParent = "";
        /// <summary>
        /// 祖先目录
        /// </summary>
        private string _ItemRoot = "";
        /// <summary>
        /// 初始化事件名字
        /// </summary>
        private string _ItemEvent = "";
        /// <summary>
        /// 模板名字
        /// </summary>
        public string strName = "";
        /// <summary>
        /// 模板类型
        /// </summary>
        public string item_type = "";
        /// <summary>
        /// 初始模板ID
        /// </summary>
        private string _typeID = "";
        /// <summary>
        /// 模板流程
        /// </summary>
        private string type1_flow = "";
        /// <summary>
        /// 评论总数
        /// </summary>
        public int BlogCount { get { return DbChildBlog.BindTable.Rows.Count; } }
        /// <summary>
        /// 是否可写
        /// </summary>
        private bool canedit = true;
        /// <summary>
        /// 是否文档创建者本人
        /// </summary>
        private bool IsOwner = true;
        /// <summary>
        /// Set when load completes, from the fetched row's item_type when there is exactly one row,
        /// else from _typeID; passed to LoadCustomKey and to the print form.
        /// </summary>
        private string itemType = "";
        /// <summary>
        /// Taken from type1_mode of the template type when _typeID is set, with "" turned into "1";
        /// passed to the print form.
        /// </summary>
        private string NodeType = "";
        /// <summary>
        /// Written into item_flowto of a new row, so a value with any user left after removing ';'
        /// makes the publish button read 同意 instead of 发布.
        /// </summary>
        public string strStep = "";
        /// <summary>
        /// When set, becomes the name of a new row in place of the generated one, and is put before
        /// the template body or in place of the stored body.
        /// </summary>
        public string strNewValue = string.Empty;
        /// <summary>
        /// 提醒时间
        /// </summary>
        public DateTime WarnTime = DateTime.Now;
        public DateTime WarnEndTime = DateTime.Now.AddDays(1);
        /// <summary>
        /// Copied into root_name of a new row only.
        /// </summary>
        public string rootname = "";
        #endregion
        /// <summary>
        /// 传入ID
        /// </summary>
        /// <param name="itemID"></param>
        public FormNotice(string itemID)
        {

            // The controls exist before AppID is set; bgwLoad fetches with this id once Load
            // starts it.
            InitializeComponent();
            // An id here makes load completion go down the existing-record branch.
            this.AppID = itemID;
        }
        //新建任务
        public FormNotice()
        {


            // Controls are created first because the lines below hide some of them.
            InitializeComponent();

            // The first cached type row with type1_type 'B12' and type1_default '5' supplies the
            // parent directory and the template id; with no match both stay "" and load completion
            // then skips the template lookups.
            DataRow[] B1rows = WinSrv.ItemCache.Tables["aop_type1"].Select("type1_type ='B12' AND type1_default = '5'");
            if (B1rows.Length > 0)
            {
                _ItemParent = B1rows[0]["type1_dir"].ToString();
                _typeID = B1rows[0]["type1_id"].ToString();
            }
            _ItemRoot = "";
            _ItemEvent = "";
            // Hides the reply bar, the comment count bar and the comment list for a record made
            // through this constructor.
            myPanel7.Visible = false;
            myPanelReply1.Visible = false;
            DbChildBlog.Visible = false;
        }

        /// <summary>
        /// Runs before bgwLoad starts, so the editor and pop-ups exist when the completion handler
        /// uses them.
        /// </summary>
        private void FormNotice_Load(object sender, EventArgs e)
        {
            canedit = true;
            // The editor and toolbar are set to reference each other before any content is loaded.
            RichBody.Mts = myToolStrip1;
            myToolStrip1.HtmlEditor = RichBody;
            // All four pop-ups are created here so that HasForm and the hover checks never meet a
            // null reference.
            FAB = new FormAttribute();
            FLB = new FormLabel();
            FSR = new FormShare();
            FWM = new FormWarm();
            // Returns at once; the form is filled later in bgwLoad_RunWorkerCompleted, which
            // BackgroundWorker raises on this UI thread, so it cannot run before this method
            // returns.
            BuildForm();
            this.isEdit = false;
            RichBody.SaveVlue += new EventHandler(RichBody_SaveVlue);
        }
        /// <summary>
        /// ctrl+s保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void RichBody_SaveVlue(object sender, EventArgs e)
        {
            // Ctrl+S goes through the same save path as the button, and not while the button is off.
            if (!this.menuStripSave.Enabled) return;
            this.menuStripSave_Click(null, null);
        }
        public void BuildForm()
        {       
            // RunWorkerAsync throws InvalidOperationException if the worker is still busy, so a
            // second call before the previous load completes fails.
            bgwLoad.RunWorkerAsync();
        }
        private void RichBody_OnGetDocumentSize(Size SizeObj)
        {
        }
        /// <summary>
        /// 修改归属
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void myPanelParent_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void myButtonClose_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 最小化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void myButtonMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }
        /// <summary>
        /// 拖动窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void myPanelHead_MouseDown(object sender, MouseEventArgs e)
        {
            // Passes a press on the header bar to OnFormMouseMove of the base form.
            this.OnFormMouseMove();
        }
        /// <summary>
        /// 发表评论
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bBlog_Click(object sender, EventArgs e)
        {
            // Posts the reply box text as a comment. Text over 255 characters is refused with a
            // notice before anything is sent; empty text or text equal to the hint does nothing.
            try
            {
                string strB = this.tbBlog.Text;
                if (strB.Length > 255)
                {
                    NotifyBoxShow("", "评论字数不能大于255个字！"); return;
                }
                if (!string.IsNullOrEmpty(strB) && strB.Trim() != this.tbBlog.InsideTextTip)
                {
                    // The box is cleared and the list shown before the server call, so if the call
                    // throws, the typed text is already gone.
                    this.tbBlog.Text = "";
                    if (this.DbChildBlog.Visible == false)
                    {
                        this.DbChildBlog.Visible = true;
                    }
                    this.myPanel8.BackgroundImage = Properties.Resources.pDw;
                    // The comment is sent first, so when DsBlog is still null the fetch below
                    // already includes it.
                    WinSrv.ItemDataExe("itemblog_ins", this.AppID, strB, "1");
                    tbBlog.Text = "";
                    if (DsBlog == null)
                    {
                        DsBlog = WinSrv.ItemDataGet("ItemNoteBlog", AppID, 0);
                        // A Top-docked control added later is laid out first and sits higher, so
                        // adding from the last row down to row 0 leaves row 0 at the top.
                        for (int i = DsBlog.Tables[0].Rows.Count - 1; i >= 0; i--)
                        {
                            var row = DsBlog.Tables[0].Rows[i];
                            //添加一个子控件
                            PageChildBlog newChild1 = new PageChildBlog(row["itemblog_name"].ToString(), row["itemblog_user"].ToString(), (DateTime)row["itemblog_date"], DbChildBlog.Width);
                            newChild1.Tag = newChild1.Row = row;
                            newChild1.Dock = DockStyle.Top;
                            DbChildBlog.Controls.Add(newChild1);
                            DbChildBlog.Items.Add(newChild1);
                        }
                    }
                    else
                    {
                        // Columns are filled by position: 0 a new id, 1 the text, 2 the item id, 3
                        // the user name, 4 the time. These positions must match the column order
                        // of the fetched comment table, because the child control then reads
                        // itemblog_name, itemblog_user and itemblog_date by name.
                        DataRow row = DsBlog.Tables[0].NewRow();
                        row[0] = WinSrv.NewGuid;
                        row[1] = strB;
                        row[2] = AppID;
                        row[3] = WinSrv.SessionUserName;
                        row[4] = DateTime.Now;
                        // Inserted at row 0 and added as the last control, so the new comment
                        // shows at the top of the list.
                        DsBlog.Tables[0].Rows.InsertAt(row, 0);
                        //添加一个子控件
                        PageChildBlog newChild1 = new PageChildBlog(row["itemblog_name"].ToString(), row["itemblog_user"].ToString(), (DateTime)row["itemblog_date"], DbChildBlog.Width);
                        newChild1.Tag = newChild1.Row = row;
                        DbChildBlog.Items.Add(newChild1);
                        newChild1.Width = DbChildBlog.Width - 1;
                        newChild1.Dock = DockStyle.Top;
                        DbChildBlog.Controls.Add(newChild1);
                    }
                    // Tag holds the count: "0" from the designer or item_BlogCount from load. For
                    // example, Tag 3 becomes 4 and the label reads 评论(4); a count past the Int16
                    // range throws and goes to the catch.
                    this.myLabelNote.Tag = Convert.ToInt16(this.myLabelNote.Tag) + 1;
                    this.myLabelNote.Text = "评论(" + this.myLabelNote.Tag + ")";
                }
            }
            catch (Exception err)
            {
                // Any failure from the send, the fetch or the list build is shown with its stack
                // trace; comments already added stay in place.
                NotifyBoxShow(err.StackTrace, err.Message, true);
            }
        }
        /// <summary>
        /// Asks for confirmation using the editor's item name; cancelling leaves everything
        /// unchanged.
        /// </summary>
        private void menuStripDel_Click(object sender, EventArgs e)
        {
            if (NotifyBoxShow("", "确定删除：" + this.RichBody.DbItemName.OneValue + " ?", true) == DialogResult.OK)
            {
                if (this.AppDataSet.Tables[0].Rows.Count > 0 && this.AppDataSet.Tables[0].Rows[0].RowState != DataRowState.Added)
                {
                    try
                    {
                        // When a reminder is on and its date is today, the shared DataTab_Doto is
                        // cleared. An empty or bad item_warndate throws here, which leads to the
                        // catch and keeps the form open.
                        if (this.AppDataSet.Tables[0].Rows[0]["item_warn"].ToString().Trim() != "0")
                        {
                            if (Convert.ToDateTime(AppDataSet.Tables[0].Rows[0]["item_warndate"].ToString()).Date == DateTime.Now.Date)
                            {
                                Soldevex.PendingItems.DotoParamesModel.DataTab_Doto = null;
                            }
                        }
                        this.AppDataSet.Tables[0].Rows[0].Delete();
                        // A fresh worker is built with its own handler; the argument true makes
                        // backgroundWorker1_DoWork call ItemDelete. The form does not wait for the
                        // result before closing.
                        this.backgroundWorker1 = new BackgroundWorker();
                        backgroundWorker1.DoWork += backgroundWorker1_DoWork;
                        backgroundWorker1.RunWorkerAsync(true);
                        this.OnSubmited();
                    }
                    catch (Exception err)
                    {
                        CloseWaitBar();
                        this.MessageBoxShow(err.GetType().GUID.ToString(), err.Message, err.StackTrace);
                        return;
                    }
                }
                #region 待办信息的删除
                if (OnDeleteSingleTodo != null)
                {
                    OnDeleteSingleTodo();
                }
                #endregion
                // DialogResult is set and the editor disposed before Close, matching the save
                // path.
                this.DialogResult = DialogResult.OK;
                RichBody.Dispose();
                this.Close();
            }
        }

        private void menuStripMail_Click(object sender, EventArgs e)
        {
            // The mail address is looked up only when item_root is non-empty; otherwise the mail
            // form gets "". The mail form is shown modeless, owned by this form.
            string strRoot = this.AppDataSet.Tables[0].Rows[0]["item_root"].ToString();
            string strMail = "";
            if (!string.IsNullOrEmpty(strRoot))
            {
                strMail = WinSrv.ItemDataScalar("itemman", strRoot, "itemman_mail");
            }
            FormMail form = new FormMail(RichBody.DbItemName.Text, RichBody.BodyHtml, strMail);
            form.Show(this);
        }
        /// <summary>
        /// 短信提醒
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuStripSms_Click(object sender, EventArgs e)
        {
            //判断标题与内容
            if (this.RichBody.DbItemName.Text.Trim() == "" || this.RichBody.DbItemName.Text.Trim() == this.RichBody.DbItemName.InsideTextTip)
            {
                // Same content rule as save: with a blank title or one equal to the hint, the body
                // must contain "IMG" in any case or have non-empty extracted text. For example, a
                // blank title and a body of "<p></p>" stops here.
                if (RichBody.BodyHtml.ToUpper().Contains("IMG") == false && CommonSrv.ExtractText(RichBody.BodyHtml, 10000) == "")
                {
                    MessageBoxShow("内容与标题不能同时为空！"); return;
                }
            }
            // Step is "0" when the button reads 发布 and "1" when it reads 同意; load completion
            // disables the button whenever it shows any other text.
            FormCheck FC = new FormCheck();
            FC.AppShareForm = this;
            if (this.menuStripSms.Text == "发布")
            {
                FC.Step = "0";
            }
            else if (this.menuStripSms.Text == "同意")
            {
                FC.Step = "1";
            }
            // After OK, an empty Item_to means no further handler: item_flowedit becomes "0",
            // which on the next load makes the item read-only, and the cc users are added;
            // otherwise the to users are added.
            if (FC.ShowDialog() == DialogResult.OK)
            {
                //没有下一步
                if (FC.Item_to.Trim() == "")
                {
                    //没有下一步，本人领取
                    this.AppDataSet.Tables[0].Rows[0]["item_flowedit"] = "0"; //已结束
                    //加参与人员
                    foreach (string str in FC.Item_cc.Split(';'))
                    {
                        // Empty parts such as the one after a trailing ';' are skipped, and a user
                        // already in aop_itemowns is not added twice; "u1;u2;" adds u1 and u2 once
                        // each.
                        if (!string.IsNullOrEmpty(str) && this.AppDataSet.Tables["aop_itemowns"].Select(string.Format("itemowns_user='{0}'", str)).Length == 0)
                        {
                            // Values follow the column order of aop_itemowns. Number 10 sorts
                            // after the creator's row, which load adds with 1, so the owner pick
                            // in save keeps the creator.
                            this.AppDataSet.Tables["aop_itemowns"].Rows.Add(new object[] { WinSrv.SessionOrg, WinSrv.NewGuid, AppID, str, 10, "" });
                        }
                    }
                    if (menuStripSms.Text == "同意")//关键点
                    {
                        // Only on approval with no next handler is an approval comment posted,
                        // carrying the text typed in the check form.
                        WinSrv.ItemDataExe("itemblog_ins", new object[] { AppID, "审核：同意。" + FC.Item_blog, "1" });
                    }
                }
                else
                {
                    //加参与人员
                    foreach (string str in FC.Item_to.Split(';'))
                    {
                        // Same duplicate and empty-part rules as the cc loop, applied to the next
                        // handlers.
                        if (!string.IsNullOrEmpty(str) && this.AppDataSet.Tables["aop_itemowns"].Select(string.Format("itemowns_user='{0}'", str)).Length == 0)
                        {
                            this.AppDataSet.Tables["aop_itemowns"].Rows.Add(new object[] { WinSrv.SessionOrg, WinSrv.NewGuid, AppID, str, 10, "" });
                        }
                    }
                }
                //保存人员,只记录最后流向，以后可以逐人记录操作历史记录
                this.AppDataSet.Tables[0].Rows[0]["item_flowto"] = FC.Item_to;
                // Only the latest flow target and copy list are kept; earlier values are
                // overwritten.
                this.AppDataSet.Tables[0].Rows[0]["item_flowcc"] = FC.Item_cc;

                // A successful save sets DialogResult OK and closes the form, but this method keeps
                // running, so the push still goes out; SendMsg checks IsHandleCreated before
                // touching the window. A failed save has shown its error and sends nothing.
                this.menuStripSave_Click(null, null);
                // Reached only after a successful save has set DialogResult to OK; any other
                // result ends here.
                if (this.DialogResult != DialogResult.OK) return;
                // The sender name comes from the cached aop_item row found by item_Own through the
                // table's primary key. The payload title is the first 100 characters of body text
                // when the flow is finished, or a fixed review request; read is "1" or "0" to
                // match.
                string owner = this.AppDataSet.Tables[0].Rows[0]["item_Own"].ToString();
                var addressRow = WinSrv.ItemCache.Tables["aop_item"].Rows.Find(owner);
                //推送
                var jinfo = new
                {
                    title = FC.Item_to == "" ? CommonSrv.ExtractText(AppDataSet.Tables[0].Rows[0]["item_body"].ToString(), 100) : "有一条公告需要您审核",
                    UserNo = AppID,
                    UserName = this.AppDataSet.Tables[0].Rows[0]["item_name"].ToString(),
                    Date = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"),
                    From = addressRow["item_name"].ToString(),
                    Pic = "",
                    Ext = "",
                    read = FC.Item_to == "" ? "1" : "0"
                };
                //没有接手人说明已经审核完成
                SendNotice model = new SendNotice()
                {
                    itemID = AppID,
                    msgTxt = JSONHelper.Serialize(jinfo),
                    extTxt = "",
                    msgType = (int)MsgType.SysNtfAudit,
                    userID = FC.Item_to == "" ? FC.Item_cc.Replace(";", ",") : FC.Item_to.Replace(";", ",")
                };
                // Recipients are the cc users when there is no next handler, else the next
                // handlers, with ';' turned into ','; "u1;u2" becomes "u1,u2".
                this.SendMsg(model);
                return;
            }
        }
        /// <summary>
        /// Runs the push on a thread-pool thread through the delegate's BeginInvoke, so the caller
        /// returns at once and no EndInvoke is called.
        /// </summary>
        private void SendMsg(SendNotice model)
        {
            Action action = new Action(() =>
            {
                try
                {
                    WinSrv.JsonPushNotice(JSONHelper.Serialize(model));
                }
                catch (Exception ex)
                {
                    // A failed push is logged; the message box is marshalled to the UI thread only
                    // when the window handle exists.
                    LogHelper.Write(ex);
                    if (this.IsHandleCreated)
                    {
                        this.Invoke(new MethodInvoker(() =>
                        {
                            MessageBox.Show(ex.Message);
                        }));
                    }
                }
            });
            action.BeginInvoke(null, null);
        }
        /// <summary>
        /// 保存修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuStripSave_Click(object sender, EventArgs e)
        {
            //判断标题与内容
            if (RichBody.DbItemName.Text.Trim() == "" || RichBody.DbItemName.Text.Trim() == RichBody.DbItemName.InsideTextTip)
            {
                // With a blank title or one equal to the hint, the body must contain "IMG" in any
                // case or have non-empty extracted text; an empty title and an image-only body
                // pass.
                if (RichBody.BodyHtml.ToUpper().Contains("IMG") == false && CommonSrv.ExtractText(RichBody.BodyHtml, 10000) == "")
                {
                    MessageBoxShow("内容与标题不能同时为空！"); return;
                }
            }
            //保存中
            this.menuStrip.Enabled = false;
            //记录评论
            if (this.tbBlog.Text.Trim() != "" && this.tbBlog.Text.Trim() != this.tbBlog.InsideTextTip)
            {
                // A pending reply is posted as part of the save only when it is 255 characters or
                // less; longer text is not posted and stays in the box.
                string strB = this.tbBlog.Text;
                if (strB.Length <= 255)
                {
                    WinSrv.ItemDataExe("itemblog_ins", AppID, strB, "1");
                }
            }
            //保存
            this.AppEndEdit();
            // The hint counts as an empty name, and names are cut to 200 characters: a
            // 230-character title keeps its first 200.
            string strName = this.RichBody.DbItemName.Text.Trim();
            strName = (strName.Trim() == (this.RichBody.DbItemName.InsideTextTip) ? "" : strName);
            strName = strName.Length > 200 ? strName.Substring(0, 200) : strName;
            this.AppDataSet.Tables[0].Rows[0]["item_name"] = strName;
                // The body is stored after conversion from the editor's format to HTML.
                this.AppDataSet.Tables[0].Rows[0]["item_body"] = RichBody.ConvertRichToHtml(RichBody.BodyHtml);
            try
            {
                // Owners sorted by itemowns_no; when the lowest one's user differs from item_own,
                // item_own is changed to that user.
                DataRow[] rowsPart = this.AppDataSet.Tables["aop_itemowns"].Select("", "itemowns_no");
                if (rowsPart.Length > 0 && this.AppDataSet.Tables[0].Rows[0]["item_own"].ToString() != rowsPart[0]["itemowns_user"].ToString())
                {
                    this.AppDataSet.Tables[0].Rows[0]["item_own"] = rowsPart[0]["itemowns_user"];
                }
                if (this.AppDataSet.HasChanges())
                {
                    // The last editor and time are stamped only when the data set reports changes.
                    this.AppDataSet.Tables[0].Rows[0]["item_lastuser"] = WinSrv.SessionUserName;
                    this.AppDataSet.Tables[0].Rows[0]["item_lastdate"] = DateTime.Now;
                }
                // Each custom column from the editor is written into aop_item by name; a name not
                // in that table throws and goes to the catch.
                List<MyHtmlEditor.CustomColumMod> clist = RichBody.GetCustomComunValue();
                for (int i = 0; i < clist.Count; i++)
                {
                    AppDataSet.Tables["aop_item"].Rows[0][clist[i].strColunmName] = clist[i].strColunmValue;
                }
                // A null result leaves item_uploaddata alone; "ERROR" in any case stops the save
                // and re-enables the toolbar; any other text is stored.
                object obj = RichBody.GetData();
                if (obj != null)
                {
                    if (obj.ToString().ToUpper() != "ERROR")
                    {
                        this.AppDataSet.Tables[0].Rows[0]["item_uploaddata"] = obj.ToString();
                    }
                    else
                    {
                        this.MessageBoxShow("保存失败,请重试！"); this.menuStrip.Enabled = true; return;
                    }
                }
                
                this.AppIsEditing = false;
                // The save runs on the UI thread, and everything after it runs only if it does not
                // throw.
                WinSrv.ItemDataSet("B12", this.AppDataSet); //update
                //准备新增待办数据
                DataTable newdt = new DataTable();
                newdt.Columns.Add("item_id");
                newdt.Columns.Add("item_name");
                newdt.Columns.Add("item_body");
                newdt.Columns.Add("item_root");
                newdt.Columns.Add("item_no");
                newdt.Columns.Add("type1_type");
                newdt.Columns.Add("item_own");
                newdt.Columns.Add("item_lastdate");
                newdt.Columns.Add("item_firstuser");
                newdt.Columns.Add("item_firstdate");
                newdt.Columns.Add("item_warn");
                newdt.Columns.Add("item_warndate");
                newdt.Columns.Add("Item_attachment");

                dw = newdt.NewRow();
                dw["item_id"] = AppID;
                dw["item_name"] = strName;
                dw["item_body"] = RichBody.BodyText;
                // The attachment flag is "1" when the plain body text contains "<IMG" in any case,
                // else "0".
                if (RichBody.BodyText.ToUpper().Contains("<IMG"))
                {
                    dw["Item_attachment"] = "1";
                }
                else
                {
                    dw["Item_attachment"] = "0";
                }
                dw["item_root"] = _ItemParent;
                dw["item_no"] = 10;
                dw["type1_type"] = "B12";
                // item_own here is the current user, not the owner chosen from aop_itemowns above.
                dw["item_own"] = WinSrv.SessionUserID;
                dw["item_lastdate"] = DateTime.Now;
                dw["item_firstuser"] = WinSrv.SessionUserName;
                dw["item_firstdate"] = DateTime.Now.ToString();
                dw["item_warndate"] = AppDataSet.Tables["aop_item"].Rows[0]["item_warndate"];
                dw["item_warn"] = AppDataSet.Tables["aop_item"].Rows[0]["item_warn"];
                newdt.Rows.Add(dw);
                string strTitle = strName;
                // With no name, the title falls back to the first 20 characters of the body text.
                if (strName.Trim() == "")
                {
                    strTitle = CommonSrv.ExtractText(AppDataSet.Tables[0].Rows[0]["item_body"].ToString(), 20);
                }
                //待办
                Soldevex.PendingItems.TodoModel TM = new Soldevex.PendingItems.TodoModel();
                TM.strItemID = AppID;
                TM.strTitle = strTitle;
                // A blank reminder date gives the current time.
                TM.Time_Value = AppDataSet.Tables["aop_item"].Rows[0]["item_warndate"].ToString() == "" ? DateTime.Now : Convert.ToDateTime(AppDataSet.Tables["aop_item"].Rows[0]["item_warndate"].ToString());
                // A blank item_warn123 is treated as 0 before the Int16 conversion.
                TM.strTXtype = Soldevex.PendingItems.XMLFactoryTool.GetWarn123(Convert.ToInt16(AppDataSet.Tables["aop_item"].Rows[0]["item_warn123"].ToString().Trim() == "" ? "0" : AppDataSet.Tables["aop_item"].Rows[0]["item_warn123"].ToString()));
                // item_warn is parsed with int.Parse, so a blank value throws here after the
                // server save has run; the catch then reports the error and keeps the form open.
                TM.strState = Soldevex.PendingItems.XMLFactoryTool.GetWarnState(int.Parse(AppDataSet.Tables["aop_item"].Rows[0]["item_warn"].ToString()));
                TM.strCustID = AppDataSet.Tables["aop_item"].Rows[0]["item_root"] + "";
                // Line breaks are removed from the customer name.
                TM.strCustName = this.AppDataSet.Tables["aop_item"].Rows[0]["root_name"].ToString().Replace("\n", "");
                TM.strContent = RichBody.BodyText;
                if (OnUpdateScrollBody != null)
                {
                    OnUpdateScrollBody(TM);
                }
                if (this.OnUpdateFollowUP != null)
                {
                    this.OnUpdateFollowUP(dw, TM);
                }
                // OnSubmited runs after both listener events, then the editor is disposed; the
                // toolbar stays disabled on success.
                this.OnSubmited();
                RichBody.Dispose();
                this.DialogResult = DialogResult.OK;

            }
            catch (Exception err)
            {
                CloseWaitBar();
                // On failure the wait bar is closed, the error shown and the toolbar re-enabled,
                // and the form stays open.
                MessageBoxShow(err.Message, err.ToString(), false); this.menuStrip.Enabled = true; return;
            }
            this.Close();
        }

        private void RichBody_MouseMove(object sender, MouseEventArgs e)
        {
            Console.WriteLine("RichBody");
        }
        private void myButtonMax_Click(object sender, EventArgs e)
        {
            this.WindowState = (this.WindowState == FormWindowState.Maximized) ? FormWindowState.Normal : FormWindowState.Maximized;
        }

        private void myButtonMin_Click_1(object sender, EventArgs e)
        {
        }

        #region 菜单
        /// <summary>
        /// 菜单提交了反馈
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void formNote_Submited(object sender, EventArgs e)
        {
            // Refreshes the reminder display after the reminder pop-up submits. item_warn "0"
            // clears the time and uses the grey clock; otherwise the time shows as yyyy-MM-dd
            // HH:mm, orange for "1" and grey for any other value, so "2" shows the time in grey.
            if (sender != null)
            {
                if (AppDataSet.Tables[0].Rows[0]["item_warn"].ToString().Trim() == "0")
                {
                    lblTime.Text = "";
                    TsmWarm.ForeColor = SystemColors.GrayText;
                    TsmWarm.Image = Properties.Resources.clock02;
                }
                else
                {
                    lblTime.Text = Convert.ToDateTime(AppDataSet.Tables[0].Rows[0]["item_warndate"].ToString()).ToString("yyyy-MM-dd HH:mm");

                    if (AppDataSet.Tables[0].Rows[0]["item_warn"].ToString().Trim() == "1")
                    {
                        lblTime.ForeColor = Color.FromArgb(255, 157, 69);
                        TsmWarm.ForeColor = Color.FromArgb(255, 157, 69);
                        TsmWarm.Image = Properties.Resources.clock03;
                    }
                    else
                    {
                        lblTime.ForeColor = SystemColors.GrayText;
                        TsmWarm.ForeColor = SystemColors.GrayText;
                        TsmWarm.Image = Properties.Resources.clock02;
                    }
                }
            }
        }
        /// <summary>
        /// When the flag is false, a new reminder form is built, linked to formNote_Submited and
        /// shown at slot 4; when true only the flag is cleared and any open form is left alone.
        /// </summary>
        private void TsmWarm_Click(object sender, EventArgs e)
        {
            if (FWM_be == false)
            {
                FWM = new FormWarm();
                FWM.Submited += new EventHandler(formNote_Submited);
                showFAB(FWM, 4, canedit);
                FWM_be = true;
            }
            else
            {

                FWM_be = false;
            }

        }
        /// <summary>
        /// Same toggle for the label form at slot 5, with edit rights from canedit.
        /// </summary>
        private void TsmLabel_Click(object sender, EventArgs e)
        {
            if (FLB_be == false)
            {
                FLB = new FormLabel();
                showFAB(FLB, 5, canedit);
                FLB_be = true;
            }
            else
            {
                FLB_be = false;
            }

        }
        /// <summary>
        /// Same toggle for the share form at slot 6; it is always shown without edit rights.
        /// </summary>
        private void TsmShare_Click(object sender, EventArgs e)
        {
            if (FSR_be == false)
            {
                FSR = new FormShare();
                showFAB(FSR, 6, false);
                FSR_be = true;
            }
            else
            {
                FSR_be = false;
            }
        }
        /// <summary>
        /// Same toggle for the attribute form at slot 7, with edit rights from canedit.
        /// </summary>
        private void TsmAtt_Click(object sender, EventArgs e)
        {
            if (FAB_be == false)
            {
                FAB = new FormAttribute();
                showFAB(FAB, 7, canedit);
                FAB_be = true;
            }
            else
            {
                FAB_be = false;
            }

        }
        //显示属性窗口
        private void showFAB(FormInfo FIO, int lx, bool Canedt)
        {
            // lx sets the horizontal anchor in eighths: lx/8 of the pop-up's width lies left of
            // the mouse and (8 - lx)/8 right of it.
            FIO.AppShareForm = this;
            FIO.LX = lx;
            Point pm = MousePosition;
            Point pb = this.PointToScreen(myPanel1.Location);
            Point pf = this.Location;
            // Keeps the right part at least 10 px inside the form's right edge. With the form at X
            // 100, width 1000, a pop-up 400 wide at lx 6 and the mouse at 1050: 1050 + 100 > 1090,
            // so X becomes 990 and the pop-up's left edge is 690.
            if (pm.X + FIO.Width * (8 - lx) / 8 > this.Width + pf.X - 10)
            {
                pm.X = this.Width + pf.X - FIO.Width * (8 - lx) / 8 - 10;
            }
            // Placed 2 px below the header and the top bar, measured from the screen position of
            // the top bar.
            FIO.Location = new Point(pm.X - FIO.Width * lx / 8, pb.Y + myPanelHead.Height + myPanel1.Height + 2);
            // IsClosed is reset so the hover handlers treat this form as open and do not rebuild
            // it.
            FIO.IsClosed = false;
            FIO.CanEdit = Canedt;
            FIO.Show();
            FIO.BringToFront();
            FIO.Focus();

        }

        #endregion

        private void FormNote_SizeChanged(object sender, EventArgs e)
        {
        }
        #region 改变美化 2018/05/24
        /// <summary>
        /// Builds and shows a share form only when none is open; unlike the other hover handlers,
        /// the flag is set only when a form was already open.
        /// </summary>
        private void TsmShare_MouseEnter(object sender, EventArgs e)
        {
            if (FSR == null || FSR.IsClosed)
            {
                FSR = new FormShare();
                showFAB(FSR, 6, false);
            }
            else
            {
                FSR_be = true;
            }
        }
        private void TsmShare_MouseLeave(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Builds and shows a label form only when none is open; this handler never sets the flag.
        /// </summary>
        private void TsmLabel_MouseEnter(object sender, EventArgs e)
        {
            if (FLB == null || FLB.IsClosed)
            {
                FLB = new FormLabel();
                showFAB(FLB, 5, canedit);
            }
        }
        private void TsmLabel_MouseLeave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows an attribute form when none is open, then sets the flag so a click right after
        /// hovering clears it instead of opening another.
        /// </summary>
        private void TsmAtt_MouseEnter(object sender, EventArgs e)
        {
            if (FAB == null || FAB.IsClosed)
            {
                FAB = new FormAttribute();
                showFAB(FAB, 7, canedit);
            }
            FAB_be = true;
        }

        private void TsmAtt_MouseLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Same as the attribute hover, also linking the new reminder form to formNote_Submited.
        /// </summary>
        private void TsmWarm_MouseEnter(object sender, EventArgs e)
        {
            if (FWM == null || FWM.IsClosed)
            {
                FWM = new FormWarm();
                FWM.Submited += new EventHandler(formNote_Submited);
                showFAB(FWM, 4, canedit);
            }
            FWM_be = true;
        }

        #endregion

        private void myButtonClose_MouseUp(object sender, MouseEventArgs e)
        {
            // AppEndEdit runs first so pending edits are counted. On a change, Yes runs the save,
            // which closes only on success; No disposes the editor and closes; Cancel keeps the
            // form open.
            AppEndEdit(); if (AppIsEditing || RichBody.Modified || this.isEdit)
            {
                DialogResult DR = MessageBox.Show("当前公告已变更,是否保存？", "meldanix", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
                if (DR == DialogResult.Yes)
                {
                    this.menuStripSave_Click(sender, e);
                }
                else if (DR == DialogResult.No)
                {
                    RichBody.Dispose();
                    this.Close();
                }
            }
            else //正常退出
            {
                RichBody.Dispose();
                this.Close();
            }
        }

        private void myButtonMax_MouseUp(object sender, MouseEventArgs e)
        {
            this.WindowState = (this.WindowState == FormWindowState.Maximized) ? FormWindowState.Normal : FormWindowState.Maximized;
            // The button image follows the new window state.
            this.MplMax.BackgroundImage = this.WindowState == FormWindowState.Maximized ? Properties.Resources.Max02 : Properties.Resources.Max01;
        }

        private void myButtonMin_MouseUp(object sender, MouseEventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void tbBlog_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Ctrl+Enter in the reply box posts the comment through the same path as the reply
            // link.
            if (e.Control == true && e.KeyCode == Keys.Return)
            {
                bBlog_Click(null, null);//ctrl+回车
            }
        }

        private void tsmPrint_Click(object sender, EventArgs e)
        {
            // The print form gets the item type, id and node type, the whole data set, the
            // editor's HTML and the current URL of the editor's browser.
            FormPrint FP = new FormPrint(this.itemType, this.AppID, this.NodeType);
            FP.DS = AppDataSet;
            string uri = RichBody.webBrowser.Url.ToString();
            FP.strConten = RichBody.BodyHtml;
            FP.strUri = uri;
            FP.ShowDialog();
        }

        private bool HasForm()
        {
            // True when any of the four pop-ups is open; this relies on Load having created all
            // four.
            if (!FLB.IsClosed || !FAB.IsClosed || !FWM.IsClosed || !FSR.IsClosed)
            {
                return true;
            }
            return false;
        }

        private void myPanelHead_MouseEnter(object sender, EventArgs e)
        {
            // Hovering the header brings focus back to this form while a pop-up is open.
            if (this.HasForm())
            {
                this.Focus();
            }
        }

        private void tsmPrint_MouseEnter(object sender, EventArgs e)
        {
            this.Focus();
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Argument true deletes the item by AppID; anything else, including null, which
            // Convert.ToBoolean turns into false, saves the whole data set as B12.
            bool todel = Convert.ToBoolean(e.Argument);
            if (todel)
            {
                WinSrv.ItemDelete(this.AppID);
            }
            else
            {
                WinSrv.ItemDataSet("B12", this.AppDataSet); //update
            }

        }

        /// <summary>
        /// 显示子类评论
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void myPanel8_MouseClick(object sender, MouseEventArgs e)
        {
            // The first click fetches the comments and builds the list, with row 0 ending on top
            // as in bBlog_Click; later clicks only toggle the list and the arrow image.
            if (DsBlog == null)
            {
                DbChildBlog.Visible = true;
                DsBlog = WinSrv.ItemDataGet("ItemNoteBlog", AppID, 0);
                for (int i = DsBlog.Tables[0].Rows.Count - 1; i >= 0; i--)
                {
                    var row = DsBlog.Tables[0].Rows[i];
                    //添加一个子控件
                    PageChildBlog newChild1 = new PageChildBlog(row["itemblog_name"].ToString(), row["itemblog_user"].ToString(), (DateTime)row["itemblog_date"], DbChildBlog.Width);
                    newChild1.Tag = newChild1.Row = row;
                    newChild1.Dock = DockStyle.Top;
                    DbChildBlog.Controls.Add(newChild1);
                    DbChildBlog.Items.Add(newChild1);
                }
                myPanel8.BackgroundImage = Properties.Resources.pDw;
            }
            else
            {
                if (DbChildBlog.Visible)
                {
                    DbChildBlog.Visible = false;
                    myPanel8.BackgroundImage = Properties.Resources.pUp;
                }
                else
                {
                    DbChildBlog.Visible = true;
                    myPanel8.BackgroundImage = Properties.Resources.pDw;
                }

            }
        }

        private void bgwLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs off the UI thread with the current AppID; the result is read only in the
            // completion handler.
            this.AppDataSet = WinSrv.ItemDataGet("aop_itemB12", this.AppID);
        }

        private void bgwLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A failed fetch leaves AppDataSet unset: the failure is shown and saving, deleting and
            // publishing, which read it, are blocked.
            if (e.Error != null)
            {
                MessageBoxShow(e.Error.Message, e.Error.ToString(), false);
                this.menuStripDel.Enabled = this.menuStripSave.Enabled = this.menuStripSms.Enabled = false;
                return;
            }
            // One fetched row gives its own item_type; otherwise _typeID is used, so a new record
            // takes the template id.
            this.itemType = this.AppDataSet.Tables[0].Rows.Count == 1 ? this.AppDataSet.Tables[0].Rows[0]["item_type"].ToString() : _typeID;
            // canedit is still true at this point; the lines below may turn editing off
            // afterwards.
            this.RichBody.LoadCustomKey(this, this.itemType, canedit, this.AppDataSet.Tables["aop_item"]);

            bool ischeck = false;

            // With a template id, its type row sets the window title; type1_default "4" marks
            // approval types, whose new rows start with item_warn "1", and a system type
            // (type1_sys "1") clears strName so the new row gets no name.
            if (_typeID.Trim() != "")
            {
                DataRow[] rows = WinSrv.ItemTypeGet("B12").Tables[0].Select("type1_id='" + _typeID + "'");
                if (rows[0]["type1_default"].ToString() == "4") ischeck = true;
                this.strName = rows[0]["type1_name"].ToString();
                this.myLabelTitle.Text = "meldanix - " + strName;
                if (rows[0]["type1_sys"].ToString().Trim() == "1")
                {
                    this.strName = "";
                }
            }
            // AppID is replaced by a new guid inside this branch, so only the first load of a new
            // record takes it.
            if (this.AppID == "")   //从添加按钮菜单直接进来
            {
                // Delete stays off for a record that has not been stored yet.
                this.menuStripDel.Enabled = false;
                if (!string.IsNullOrEmpty(strNewValue))
                {
                    strName = strNewValue;
                }
                DataRow newRow = this.AppDataSet.Tables[0].NewRow();
                this.AppID = WinSrv.NewGuid;
                newRow["item_org"] = WinSrv.SessionOrg;
                newRow["item_id"] = this.AppID;
                newRow["item_type"] = this.itemType == "" ? WinSrv.ItemTypeDefault("B12") : this.itemType;
                // No type name gives ""; with no strNewValue the name is "T:U(yyyy-MM-dd)" from
                // type name T and user U; otherwise strNewValue, which was copied into strName
                // just above.
                newRow["item_name"] = strName == "" ? "" : (strNewValue == "" ? string.Format("{0}:{1}({2})", strName, WinSrv.SessionUserName, DateTime.Now.ToString("yyyy-MM-dd")) : strName);
                newRow["item_parent"] = _ItemParent;
                newRow["item_root"] = _ItemRoot;
                newRow["root_name"] = rootname;
                newRow["item_sta"] = "1";
                newRow["item_del"] = "0";

                //自己给自己发消息，然后在显示在主页的日历里。
                if (ischeck)//如果是审批类型
                {
                    newRow["item_warn"] = "1";
                }
                else
                {
                    newRow["item_warn"] = "0";
                }
                newRow["item_no"] = 10;
                // The reminder starts at WarnTime and ends one day later.
                newRow["item_warndate"] = WarnTime;
                //提醒设置
                newRow["item_warn123"] = intTXSetting;
                newRow["item_warnenddate"] = WarnTime.AddDays(1);
                newRow["item_own"] = WinSrv.SessionUserID;
                newRow["item_firstuser"] = WinSrv.SessionUserName;
                newRow["item_firstdate"] = DateTime.Now;
                newRow["item_lastuser"] = WinSrv.SessionUserName;
                newRow["item_lastdate"] = DateTime.Now;
                newRow["item_firstuser"] = WinSrv.SessionUserName;

                newRow["type1_mode"] = "1"; 

                //flowto
                newRow["item_flowto"] = strStep;
                newRow["item_flowedit"] = "1";
                this.AppDataSet.Tables[0].Rows.Add(newRow);
                // The creator is added as owner with number 1, so it sorts before owners added
                // later with 10.
                this.AppDataSet.Tables["aop_itemowns"].Rows.Add(new object[] { WinSrv.SessionOrg, WinSrv.NewGuid, AppID, WinSrv.SessionUserID, 1, WinSrv.SessionUserName });
                this.myPanel7.Visible = false;
            }
            else
            {

                // An empty fetch disables save and skips all further filling, leaving the editor
                // empty.
                if (this.AppDataSet.Tables.Count == 0 || this.AppDataSet.Tables[0].Rows.Count == 0)
                {
                    menuStripSave.Enabled = false;
                    return;
                }

                this._ItemParent = this.AppDataSet.Tables[0].Rows[0]["item_parent"].ToString();
                this.AppDataSet.Tables[0].Rows[0]["item_root"] = this.AppDataSet.Tables[0].Rows[0]["item_root"];

                //评论数
                this.myLabelNote.Tag = this.AppDataSet.Tables[0].Rows[0]["item_BlogCount"];
                //评论(p)
                this.myLabelNote.Text = "评论(" + this.myLabelNote.Tag + ")";
                //判断受控制编辑
                string Akey = this.AppDataSet.Tables[0].Rows[0]["type1_default"].ToString();
                // type1_default "5" makes the record read-only here. The item_flowedit check below
                // assigns canedit and the save button again, so only delete stays off from this
                // step.
                if (Akey == "5")
                {
                    this.canedit = false;
                    this.menuStripDel.Enabled = this.menuStripSave.Enabled = false;
                    RichBody.IsEditable = false;
                }
            }
            // item_flowedit "0" means published: read-only, with a disabled 已发布 button. Otherwise
            // a flow target left after removing ';' gives 同意, enabled only when it contains the
            // current user id; none gives 发布, enabled only for the owner. For example, item_flowto
            // ";" gives 发布.
            if (this.AppDataSet.Tables[0].Rows[0]["item_flowedit"].ToString().Trim() == "0")
            {
                this.canedit = false;
                menuStripSms.Text = "已发布";
                menuStripSms.Enabled = false;
            }
            else
            {
                this.canedit = true;
                if (AppDataSet.Tables[0].Rows[0]["item_flowto"].ToString().Trim().Replace(";", "") != "")
                {
                    this.menuStripSms.Text = "同意";
                    //判断是否可以点击“同意”
                    this.menuStripSms.Enabled = this.AppDataSet.Tables[0].Rows[0]["item_flowto"].ToString().Trim().Contains(WinSrv.SessionUserID);
                }
                else
                {
                    this.menuStripSms.Text = "发布";
                    //能编辑可能操作者不是本人
                    this.menuStripSms.Enabled = this.AppDataSet.Tables[0].Rows[0]["item_own"].ToString().Trim() == WinSrv.SessionUserID;
                }
            }


            // The editor and save follow canedit; delete can only be turned off here, never back
            // on.
            this.RichBody.IsEditable = this.canedit;
            this.menuStripSave.Enabled = this.canedit;
            //是否可以编辑
            if (this.menuStripDel.Enabled)
            {
                this.menuStripDel.Enabled = this.canedit;
            }
            ///父目录
            this.myLabelParent.Text = "转移至...";
            // The parent label comes from a cached, undeleted B11 item; otherwise the parent falls
            // back to the type's directory, then to the B11 item with item_no '1', and that choice
            // is written back into item_parent.
            DataRow[] rowsParent = WinSrv.ItemCache.Tables["aop_item"].Select("type1_type ='B11'  AND item_del='0' AND item_id = '" + _ItemParent + "'");
            if (rowsParent.Length > 0)
            {
                this.myLabelParent.Text = rowsParent[0]["item_name"].ToString();
            }
            else
            {
                string item_type = this.AppDataSet.Tables[0].Rows[0]["item_type"].ToString();

                DataTable dtTypes = WinSrv.ItemTypeGet("B12").Tables[0];
                DataRow[] rowsType = dtTypes.Select("type1_id='" + item_type + "'");
                _ItemParent = rowsType[0]["type1_dir"].ToString();
                DataRow[] rowsType1 = WinSrv.ItemCache.Tables["aop_item"].Select("type1_type ='B11'  AND item_del='0' AND item_id = '" + _ItemParent + "'");

                if (rowsType1.Length <= 0)//使用默认的
                {
                    rowsType1 = WinSrv.ItemCache.Tables["aop_item"].Select("type1_type ='B11'  AND item_no='1'");
                    _ItemParent = rowsType1[0]["item_id"].ToString();
                }
                this.AppDataSet.Tables[0].Rows[0]["item_parent"] = _ItemParent;

                this.myLabelParent.Text = WinSrv.ItemCache.Tables["aop_item"].Select("type1_type ='B11'  AND  item_id = '" + _ItemParent + "'")[0]["item_name"].ToString();
            }
            //item_name
            this.RichBody.DbItemName.Tag = this.RichBody.DbItemName.Text = this.AppDataSet.Tables[0].Rows[0]["item_name"].ToString();
            // The title box shows the stored name and keeps a copy in its Tag.
            this.RichBody.NodeId = this.AppID;
            // Template path: the label may be taken from the B1 list, the mode comes from the
            // template type, and for mode "1" or "" the body becomes strNewValue, a <br> and the
            // converted template. Modified is reset so this filling does not count as an edit.
            if (_typeID != "")
            {
                DataRow[] rows = WinSrv.ItemListGet("B1").Tables[0].Select("item_id='" + _ItemParent + "'");
                if (rows.Length > 0)
                {
                    this.myLabelParent.Text = rows[0]["item_name"].ToString();
                }
                DataSet DSType = WinSrv.ItemType1Get(_typeID);
                NodeType = DSType.Tables[0].Rows[0]["type1_mode"].ToString();
                this.RichBody.str_NoteType = this.NodeType;
                type1_flow = DSType.Tables[0].Rows[0]["type1_flow"].ToString();
                if (NodeType == "1" || NodeType == "")
                {
                    NodeType = "1"; this.RichBody.BodyHtml = strNewValue + (strNewValue == "" ? "" : "<br>") + MyHtmlEditor.ConvertHtmlToRich(DSType.Tables[0].Rows[0]["type1_doc"].ToString());
                }
                this.AppDataSet.Tables[0].Rows[0]["type1_mode"] = NodeType;
                RichBody.Modified = false;
            }
            else//已创建的，读取笔记样式
            {
                // Stored record: for mode "1" or "" the body is the converted item_body, or
                // strNewValue when one was given.
                string ModeType = this.AppDataSet.Tables[0].Rows[0]["type1_mode"].ToString();
                this.RichBody.str_NoteType = ModeType;
                if (ModeType == "1" || ModeType == "")
                {
                    if (string.IsNullOrEmpty(strNewValue))
                    {
                        this.RichBody.BodyHtml = MyHtmlEditor.ConvertHtmlToRich(this.AppDataSet.Tables[0].Rows[0]["item_body"].ToString());
                    }
                    else
                    {
                        RichBody.BodyHtml = strNewValue;
                    }
                }
            }
            //提醒
            string strWarn = this.AppDataSet.Tables[0].Rows[0]["item_warn"].ToString();
            // Any non-empty item_warn other than "0" shows the time and the orange clock; the
            // time's colour is not changed here.
            if (!string.IsNullOrEmpty(strWarn) && strWarn != "0")
            {
                this.lblTime.Text = Convert.ToDateTime(AppDataSet.Tables[0].Rows[0]["item_warndate"].ToString()).ToString("yyyy-MM-dd HH:mm");
                TsmWarm.ForeColor = Color.FromArgb(255, 157, 69);
                TsmWarm.Image = Properties.Resources.clock03;
            }
            else
            {
                this.lblTime.Text = "";
                TsmWarm.ForeColor = SystemColors.GrayText;
                TsmWarm.Image = Properties.Resources.clock02;
            }
            this.BindData(this.myPanelBody, this.AppDataSet);
            // _ItemEvent "12" and "13" call the matching editor handlers directly, with null
            // arguments.
            if (_ItemEvent == "12")//录音
            {
                RichBody.menuHtmlRec_Click(null, null);
            }
            else if (_ItemEvent == "13")//截屏画笔
            {
                RichBody.tsbImage_Click(null, null);
            }
            // The editor is switched to editable only when it is still marked editable after the
            // steps above.
            if (RichBody.IsEditable)
            {
                RichBody.SetEditable(true);
            }
            // Reset last so nothing filled in during load counts as a user change when the close
            // button checks Modified.
            RichBody.Modified = false;
        }
    }
}
