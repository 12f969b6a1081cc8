using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Common;
using Soldevex.Win;
using Soldevex.PendingItems;

namespace Soldevex.Note
{
    public partial class FormNote : MyForm
    {
        #region 事件申明
        /// <summary>
        /// 表示一个委托
        /// </summary>
        /// <param name="TM"></param>
        /// <param name="RowObj"></param>
        public delegate void UpdateFollowUP(DataRow RowObj, TodoModel TM);
        /// <summary>
        /// UpdateFollowUP随后跟进事件
        /// </summary>
        public event UpdateFollowUP OnUpdateFollowUP;

        /// <summary>
        /// 表示一个委托
        /// </summary>
        /// <param name="TM"></param>
        public delegate void UpdateScrollBody(TodoModel TM);
        /// <summary>
        /// UpdateScrollBody滚动代办事件
        /// </summary>
        public event UpdateScrollBody OnUpdateScrollBody;

        /// <summary>
        /// 表示一个委托
        /// </summary>
        public delegate void DeleteSingleTodo();//删除单个消息
        /// <summary>
        /// DeleteSingleTodo删除单个代办事件
        /// </summary>
        public event DeleteSingleTodo OnDeleteSingleTodo;//删除单个消息
        #endregion

        /// <summary>
        /// Parent folder id. It comes from the new-note constructor, is replaced from item_parent
        /// when an existing note loads, and may be rewritten by the folder fallback in
        /// bgwLoad_RunWorkerCompleted. Save also copies it into the to-do row's item_root.
        /// </summary>
        public string _ItemParent = "";
        /// <summary>
        /// Root id supplied to the new-note constructor and written into item_root of the row
        /// created for a new note.
        /// </summary>
        private string _ItemRoot = "";
        /// <summary>
        /// Event code from the new-note constructor. After loading, "12" and "13" each trigger one
        /// editor toolbar action.
        /// </summary>
        private string _ItemEvent = "";
        /// <summary>
        /// Type name used to build a new note's default title. It is cleared when the type row has
        /// type1_sys "1", and it is replaced by strNewValue when that is non-empty.
        /// </summary>
        public string strName = "";
        public string item_type = "";
        /// <summary>
        /// Note type id passed as the last argument of the new-note constructor. When non-empty,
        /// loading reads the type's default flag, title, mode and template from it.
        /// </summary>
        private string _typeID = "";
        private string type1_flow = "";
        /// <summary>
        /// 区分编辑按钮还是点击事件
        /// </summary>
        bool isEdit;

        public DataRow dw;

        /// <summary>
        /// 会议展期标记
        /// </summary>
        public bool bo = false;

        /// <summary>
        /// Starts true and turns false when right "3" is missing or the type mode is "5". It is
        /// passed to the label, reminder and attribute popups and to the editor's custom fields.
        /// </summary>
        private bool canedit=true;
        /// <summary>
        /// Type id of the loaded note (or _typeID when the first table does not have exactly one
        /// row). It is passed to LoadCustomKey and to FormPrint.
        /// </summary>
        private string itemType="";
        /// <summary>
        /// Note mode from the type definition, with an empty value normalized to "1". It is only
        /// set when _typeID is non-empty, and it is handed to FormPrint.
        /// </summary>
        private string NodeType = "";

        /// <summary>
        /// Copied into item_flowto of a newly created note row.
        /// </summary>
        public string strStep="";

        /// <summary>
        /// Text supplied by the caller. For a new note it replaces the default title. It also
        /// becomes the body, or is prepended to the type template with a "&lt;br&gt;" between them.
        /// </summary>
        public string strNewValue=string.Empty;

        /// <summary>
        /// Reminder time for a new note. It is written to item_warndate, and item_warnenddate is
        /// set one day later. Its default is the moment the form object was constructed.
        /// </summary>
        public DateTime WarnTime=DateTime.Now;
        public DateTime WarnEndTime = DateTime.Now.AddDays(1);
        public string rootname = "";
        /// <summary>
        /// Cleared when right "5" is missing. It decides whether the share popup opens editable.
        /// </summary>
        private bool IsOwner = true;

        #region 子窗体
        /// <summary>
        /// Each popup is paired with a flag that the Click handlers flip. When a flag is false, a
        /// click creates and shows a new instance. When it is true, the click only resets the flag
        /// and does not close anything. The MouseEnter handlers also set the flags.
        /// </summary>
        FormAttribute FAB;  //属性窗体
        bool FAB_be = false;
        FormLabel FLB;      //标签窗体
        bool FLB_be = false;
        FormWarm FWM;       //待办窗体
        bool FWM_be = false;
        FormShare FSR;      //分享窗体
        bool FSR_be = false;
        #endregion

        /// <summary>
        /// Comment rows fetched from the server on first use, either by opening the comment list or
        /// by posting a comment. Null means not yet fetched. Once loaded, new comments are inserted
        /// locally at row 0 rather than fetched again.
        /// </summary>
        private DataSet DsBlog;
        /// <summary>
        /// Reminder setting stored in item_warn123 of a newly created note.
        /// </summary>
        public int intTXSetting;

        /// <summary>
        /// 评论数量
        /// </summary>
        public int BlogCount
        {
            // Counts rows of the list control's BindTable. This is separate from DsBlog and from
            // the number kept in myLabelNote.Tag.
            get
            {
                return DbChildBlog.BindTable.Rows.Count;
            }
        }

        /// <summary>
        /// Opens an existing note by id. The designer layout is built first, and nothing is fetched
        /// until the Load event calls BuildForm.
        /// </summary>
        public FormNote(string itemID)
        {
            InitializeComponent();

            this.AppID = itemID;
        }
        /// <summary>
        /// 新建笔记
        /// </summary>
        /// <param name="itemParent"></param>
        /// <param name="itemRoot"></param>
        /// <param name="itemEvent"></param>
        /// <param name="itemid"></param>
        public FormNote(string itemParent, string itemRoot, string itemEvent, string itemid)
        {
            // The fourth argument is stored as the note type id, not as the note id, so the loader
            // takes the new-note path only if AppID is still empty. The reply bar, comment header
            // and comment list are hidden because a note that is not yet saved has no comments.
            InitializeComponent();
            this._ItemParent = itemParent;
            this._ItemRoot = itemRoot;
            this._ItemEvent = itemEvent;
            this._typeID= itemid;
            this.myPanel7.Visible = false;
            this.myPanelReply1.Visible = false;
            this.DbChildBlog.Visible = false;
        }

        /// <summary>
        /// Links the editor and its toolbar in both directions before loading, and creates all four
        /// popups up front so HasForm never sees a null. The save-request event is subscribed after
        /// BuildForm starts, but the asynchronous load is still running at that point.
        /// </summary>
        private void FormNote_Load(object sender, EventArgs e)
        {
            canedit = true;
            RichBody.Mts = myToolStrip1;
            myToolStrip1.HtmlEditor = RichBody;

            FAB = new FormAttribute();
            FLB = new FormLabel();
            FSR = new FormShare();
            FWM = new FormWarm();

            this.BuildForm();

            isEdit = false;

            RichBody.SaveVlue += RichBody_SaveVlue;
        }
        /// <summary>
        /// 工具栏保存按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void RichBody_SaveVlue(object sender, EventArgs e)
        {
            // The sender and arguments are null, which menuStripSave_Click never reads. The
            // toolbar save therefore takes exactly the same path as the header Save button.
            menuStripSave_Click(null, null);
        }
        /// <summary>
        /// 生成页面
        /// </summary>
        public void BuildForm()
        {
            //打开线程加载数据
            this.bgwLoad.RunWorkerAsync();
        }

        private void RichBody_OnGetDocumentSize(Size SizeObj)
        {
            
        }

        /// <summary>
        /// Opens the folder picker for group "B1", preselected with the current parent. An empty
        /// Tag marks the root, which is refused. The new parent is only written into the data set
        /// and the label here, and it reaches the server on the next save.
        /// </summary>
        private void myPanelParent_Click(object sender, EventArgs e)
        {
            string itemParentCatlog = AppDataSet.Tables[0].Rows[0]["item_parent"].ToString();
            FormListGroup Group = new FormListGroup("B1", itemParentCatlog, "");
            if (Group.ShowDialog() == DialogResult.OK)
            {
                HashItem retItem = Group.Message as HashItem;
                if (retItem.Tag == "")
                {
                    MessageBoxShow("不允许移到根目录下，请重新选择！");
                    return;
                }
                this.AppDataSet.Tables[0].Rows[0]["item_parent"] = retItem.Value;
                this.myLabelParent.Text = retItem.Text;

            }
        }
        private void myButtonClose_Click(object sender, EventArgs e)
        {
           
        }

        private void myButtonMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }
        /// <summary>
        /// 表头鼠标移动显示FORM
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void myPanelHead_MouseDown(object sender, MouseEventArgs e)
        {
            OnFormMouseMove();
        }
        /// <summary>
        /// 评论
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bBlog_Click(object sender, EventArgs e)
        {
            // Posts the text in tbBlog as a comment. It is wired to the reply link's Click and to
            // Ctrl+Enter in tbBlog. The text is sent with "itemblog_ins" straight away, the note
            // owner gets a reminder notice unless they are the current user, and then the comment
            // is shown locally and the counter goes up by one.
            try
            {
                string blog = tbBlog.Text;
                // The length limit is checked before the empty and placeholder checks, so a
                // 256-character text is rejected with a notice while an empty text is silently
                // ignored.
                if (blog.Length > 255)
                {
                    this.NotifyBoxShow("", "评论字数不能大于255个字！", false);
                    return;
                }
                // The placeholder shown inside the box counts as no input. Any exception in this
                // method is caught below and shown in a notify box, and the box has already been
                // cleared by then.
                if (!String.IsNullOrEmpty(blog) && blog.Trim() != tbBlog.InsideTextTip)
                {
                    tbBlog.Text = "";
                    
                    if (!DbChildBlog.Visible)
                    {
                        DbChildBlog.Visible = true;
                    }
                    this.myPanel8.BackgroundImage = global::Soldevex.Note.Properties.Resources.pDw;

                    //更新评论数量
                    WinSrv.ItemDataExe("itemblog_ins", AppID, blog, "1");

                    // Only the owner stored on the note is notified, so a user commenting on their
                    // own note produces no notice.
                    string rightsender = AppDataSet.Tables[0].Rows[0]["item_own"].ToString();
                    if (rightsender != WinSrv.SessionUserID)
                    {
                        string author = RichBody.DbItemName.Text.Trim();
                        author = author.Trim() == RichBody.DbItemName.InsideTextTip ? "" : author;
                        author = author.Length > 200 ? author.Substring(0, 200) : author;
                        // The timestamp is formatted as yyyy/MM/dd HH:mm:ss and the model is
                        // serialized to JSON in msgTxt. SendMsg sends it in the background, so a
                        // push failure does not stop the comment from being shown.
                        RemidnerModel remindermodel = new RemidnerModel("", AppID, WinSrv.SessionUserName + "评论了您的笔记", DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"), WinSrv.SessionUserName, "", "");
                        SendNotice model = new SendNotice();
                        model.itemID = AppID;
                        model.msgTxt = JSONHelper.Serialize(remindermodel);
                        model.extTxt = "";
                        model.msgType = (int)MsgType.Reminder;
                        model.userID = rightsender;
                        SendMsg(model);
                    }
                    
                    tbBlog.Text = "";
                    // First use: the list is fetched after the insert above, so it already
                    // contains the new comment and no local row is added. Rows are walked from
                    // last to first, and each becomes a top-docked PageChildBlog.
                    if (DsBlog == null)
                    {
                        DsBlog = WinSrv.ItemDataGet("ItemNoteBlog", AppID, 0);
                        //绑定数据
                        for (int i = DsBlog.Tables[0].Rows.Count - 1; i >= 0; i--)
                        {
                            DataRow row = DsBlog.Tables[0].Rows[i];
                            PageChildBlog UC = new PageChildBlog(row["itemblog_name"].ToString(), row["itemblog_user"].ToString(), (DateTime)row["itemblog_date"], DbChildBlog.Width);
                            UC.Tag = UC.Row = row;
                            UC.Dock = DockStyle.Top;
                            DbChildBlog.Controls.Add(UC);
                            DbChildBlog.Items.Add(UC);
                        }
                    }
                    else
                    {
                        // Later posts add a local row at index 0 instead of fetching again.
                        // Columns are set by position, so this relies on the server table's column
                        // order: id, text, note id, user name, date.
                        DataRow row = DsBlog.Tables[0].NewRow();
                        row[0] = WinSrv.NewGuid;
                        row[1] = blog;
                        row[2] = AppID;
                        row[3] = WinSrv.SessionUserName;
                        row[4] = DateTime.Now;
                        DsBlog.Tables[0].Rows.InsertAt(row, 0);
                        PageChildBlog UC = new PageChildBlog(row["itemblog_name"].ToString(), row["itemblog_user"].ToString(), (DateTime)row["itemblog_date"], DbChildBlog.Width);
                        UC.Tag = UC.Row = row;
                        DbChildBlog.Items.Add(UC);
                        UC.Width = DbChildBlog.Width - 1;
                        UC.Dock = DockStyle.Top;
                        DbChildBlog.Controls.Add(UC);
                    }
                    
                    
                    // The counter lives in the label's Tag, seeded from item_BlogCount at load.
                    // For example, a Tag of 3 becomes 4 and the label then shows the count (4).
                    // Convert.ToInt16 limits the counter to 32767.
                    this.myLabelNote.Tag = Convert.ToInt16(this.myLabelNote.Tag) + 1;
                    this.myLabelNote.Text = "评论(" + this.myLabelNote.Tag +")";
                    
                }
            }
            catch (Exception ex)
            {
                this.NotifyBoxShow(ex.StackTrace, ex.Message, true);
            }
        }
        /// <summary>
        /// 删除笔记及删除所对应代办事项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuStripDel_Click(object sender, EventArgs e)
        {
            // Only rows already stored on the server are deleted. A note still in Added state
            // closes the dialog without any server call.
            if (this.NotifyBoxShow("", "确定删除：" + RichBody.DbItemName.OneValue +" ?", true) == DialogResult.OK)
            {
                try
                {
                    if (AppDataSet.Tables[0].Rows.Count > 0 && AppDataSet.Tables[0].Rows[0].RowState != DataRowState.Added)
                    {
                        //清除待办事项缓存
                        if (AppDataSet.Tables[0].Rows[0]["item_warn"].ToString().Trim() != "0") 
                        {
                            // If the note has an active reminder dated today, the shared to-do
                            // table is cleared so that it gets rebuilt without this note.
                            if (Convert.ToDateTime(AppDataSet.Tables[0].Rows[0]["item_warndate"].ToString()).Date == DateTime.Now.Date)
                            {
                                DotoParamesModel.DataTab_Doto = null;
                            } 
                        }
                        // The row is marked deleted first, and then a fresh worker is started with
                        // true so that backgroundWorker1_DoWork calls ItemDelete. The form closes
                        // without waiting for that worker to finish.
                        AppDataSet.Tables[0].Rows[0].Delete();
                        backgroundWorker1 = new BackgroundWorker();
                        backgroundWorker1.DoWork += backgroundWorker1_DoWork;
                        backgroundWorker1.RunWorkerAsync(true);
                        OnSubmited();
                        
                    }

                }
                catch (Exception ex)
                {
                    CloseWaitBar();
                    MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.StackTrace, false);
                    return;
                }
                // Runs after a successful delete, and also when the row was in Added state. An
                // exception returns before this point, so neither the event nor the close happens.
                if (OnDeleteSingleTodo != null)
                {
                    OnDeleteSingleTodo();
                }
                this.DialogResult = DialogResult.OK;
                RichBody.Dispose();
                this.Close();
            }
        }
        /// <summary>
        /// 邮件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuStripMail_Click(object sender, EventArgs e)
        {
            // The note's root id is used to look up a mail address in "itemman". An empty root
            // means an empty address. The mail form receives the title text and the body HTML.
            string dir = AppDataSet.Tables[0].Rows[0]["item_root"].ToString();
            string ext_mail = "";
            if (!String.IsNullOrEmpty(dir))
            {
               ext_mail = WinSrv.ItemDataScalar("itemman", dir, "itemman_mail");
            }
            FormMail fMail = new FormMail(RichBody.DbItemName.Text, RichBody.BodyHtml, ext_mail);
            fMail.Show(this);
        }

        private void menuStripSms_Click(object sender, EventArgs e)
        {
            // Same lookup as for mail, but it reads the mobile number and passes the plain-text
            // body.
            string dir = AppDataSet.Tables[0].Rows[0]["item_root"].ToString();
            string no = "";
            if (!String.IsNullOrEmpty(dir))
            {
                no = WinSrv.ItemDataScalar("itemman", dir, "itemman_mobi");
            }
            FormSms fMail = new FormSms(RichBody.BodyText, no);
            fMail.Show(this);
        }
        /// <summary>
        /// 保存、向服务器提交笔记信息及发送消息通知分享用户
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuStripSave_Click(object sender, EventArgs e)
        {
            // Refuses to save when all three are empty: the title (blank or equal to its
            // placeholder), images ("IMG" anywhere in the uppercased HTML) and text extracted from
            // the body. A note with only a picture can therefore be saved.
            if ((this.RichBody.DbItemName.Text.Trim() == "" || this.RichBody.DbItemName.Text.Trim() == this.RichBody.DbItemName.InsideTextTip) && !RichBody.BodyHtml.ToUpper().Contains("IMG") && CommonSrv.ExtractText(RichBody.BodyHtml, 10000) == "")
            {
                MessageBoxShow("内容与标题不能同时为空！");
                return;
            }
            //禁用保存按纽，防止再次点击
            menuStripSave.Enabled = false;

            //判断是否有评论
            string blog;
            // Any unsent comment in the box is stored with the note. Text over 255 characters is
            // silently dropped here, and the box is not cleared.
            if (tbBlog.Text.Trim() != "" && tbBlog.Text.Trim() != tbBlog.InsideTextTip)
            {
                blog = tbBlog.Text;
                if (blog.Length <= 255)
                    WinSrv.ItemDataExe("itemblog_ins", AppID, blog, "1");
            }
            //结束编辑
            AppEndEdit();

            // Example: a title of 250 characters is cut to its first 200. A title equal to the
            // placeholder is stored as empty.
            string strTitle = RichBody.DbItemName.Text.Trim();
            strTitle = strTitle.Trim() == RichBody.DbItemName.InsideTextTip ? "" : strTitle;
            strTitle = strTitle.Length > 200 ? strTitle.Substring(0, 200) : strTitle;
            AppDataSet.Tables[0].Rows[0]["item_name"] = strTitle;
            AppDataSet.Tables[0].Rows[0]["item_body"] = RichBody.ConvertRichToHtml(RichBody.BodyHtml);

            try
            {
                // Sorting the share rows by itemowns_no makes the first row the owner, and
                // item_own is moved to that user if it differs.
                DataRow[] dr = AppDataSet.Tables["aop_itemowns"].Select("", "itemowns_no");
                if (dr.Length > 0 && AppDataSet.Tables[0].Rows[0]["item_own"].ToString() != dr[0]["itemowns_user"].ToString())
                {
                    AppDataSet.Tables[0].Rows[0]["item_own"] = dr[0]["itemowns_user"];
                }
                // The last-user and last-date stamps are written only when something in the data
                // set actually changed. Writing them unconditionally would itself create a change.
                if (AppDataSet.HasChanges())
                {
                    AppDataSet.Tables[0].Rows[0]["item_lastuser"] = WinSrv.SessionUserName;
                    AppDataSet.Tables[0].Rows[0]["item_lastdate"] = DateTime.Now;
                }
                //aop_item
                List<MyHtmlEditor.CustomColumMod> ModelList = RichBody.GetCustomComunValue();
                // Copies each custom field value from the editor into the matching column of the
                // aop_item row.
                for (int i = 0; i < ModelList.Count; i++)
                {
                    AppDataSet.Tables["aop_item"].Rows[0][ModelList[i].strColunmName] = ModelList[i].strColunmValue;
                }
                // A null result means nothing to upload. "ERROR" in any letter case aborts the
                // save and re-enables the button, leaving the edits in the data set.
                object data = this.RichBody.GetData();
                if (data != null)
                {
                    if (data.ToString().ToUpper() != "ERROR")
                    {
                        AppDataSet.Tables[0].Rows[0]["item_uploaddata"] = data.ToString();
                    }
                    else
                    {
                        MessageBoxShow("保存失败,请重试！");
                        menuStripSave.Enabled = true;
                        return;
                    }
                }

                //结束编辑
                AppIsEditing = false;

                // Collects users on newly added share rows, excluding the current user, as a
                // comma-separated list. For example, two added rows for users A and B give "A,B",
                // and that list becomes SendNotice.userID.
                string sendtomsg = "";
                for (int i = 0; i < AppDataSet.Tables["aop_itemowns"].Rows.Count; i++)
                {
                    if (AppDataSet.Tables["aop_itemowns"].Rows[i].RowState == DataRowState.Added)
                    {
                        if (AppDataSet.Tables["aop_itemowns"].Rows[i]["itemowns_user"].ToString() != WinSrv.SessionUserID)
                            sendtomsg = sendtomsg + (sendtomsg == "" ? "" : ",") + AppDataSet.Tables["aop_itemowns"].Rows[i]["itemowns_user"].ToString();
                    }

                }

                // The submit happens before the share notice and the to-do events, so if it
                // throws, none of those run and the catch re-enables Save.
                WinSrv.ItemDataSet("B12", AppDataSet);

                //发送分享消息
                if (sendtomsg.Trim() != "")
                {
                    RemidnerModel remindermodel = new RemidnerModel("", AppID, WinSrv.SessionUserName + "分享给您一条笔记", DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"), WinSrv.SessionUserName, "", "");
                    SendNotice model = new SendNotice();
                    model.itemID = AppID;
                    model.msgTxt = JSONHelper.Serialize(remindermodel);
                    model.extTxt = "";
                    model.msgType = (int)MsgType.Reminder;
                    model.userID = sendtomsg;
                    SendMsg(model);
                }

                #region 更新代办事项
                // Builds a one-row standalone table with to-do columns so that listeners of
                // OnUpdateFollowUP get the saved values without holding a reference to AppDataSet.
                DataTable drp = new DataTable();
                drp.Columns.Add("item_id");
                drp.Columns.Add("item_name");
                drp.Columns.Add("item_body");
                drp.Columns.Add("item_root");
                drp.Columns.Add("item_no");
                drp.Columns.Add("type1_type");
                drp.Columns.Add("item_own");
                drp.Columns.Add("item_lastdate");
                drp.Columns.Add("item_firstuser");
                drp.Columns.Add("item_firstdate");
                drp.Columns.Add("item_warn");
                drp.Columns.Add("item_warndate");
                drp.Columns.Add("Item_attachment");
                drp.Columns.Add("item_Gpsname");
                dw = drp.NewRow();
                dw["item_id"] = this.AppID;
                dw["item_name"] = strTitle;
                dw["item_body"] = this.RichBody.BodyText;
                // Sets the attachment flag from the plain-text body: "1" when it contains "<IMG",
                // otherwise "0".
                if (this.RichBody.BodyText.ToUpper().Contains("<IMG"))
                {
                    dw["Item_attachment"] = "1";
                }
                else
                {
                    dw["Item_attachment"] = "0";
                }
                dw["item_root"] = this._ItemParent;
                dw["item_no"] = 10;
                dw["type1_type"] = "B12";
                dw["item_own"] = WinSrv.SessionUserID;
                dw["item_lastdate"] = DateTime.Now;
                dw["item_firstuser"] = WinSrv.SessionUserName;
                dw["item_firstdate"] = DateTime.Now.ToString();

                dw["item_warndate"] = AppDataSet.Tables["aop_item"].Rows[0]["item_warndate"];
                dw["item_warn"] = AppDataSet.Tables["aop_item"].Rows[0]["item_warn"];


                drp.Rows.Add(dw);
                string strTitleTo = strTitle;
                // An empty title is replaced by the first 20 characters of text extracted from the
                // saved body.
                if (strTitle.Trim() == "")
                {
                    strTitleTo = CommonSrv.ExtractText(AppDataSet.Tables[0].Rows[0]["item_body"].ToString(), 20);
                }
                //把修改后的待办事项发送至事件
                TodoModel TM = new TodoModel();
                TM.strItemID = this.AppID;
                TM.strTitle = strTitleTo;
                // An empty reminder date falls back to the current time. A blank item_warn123 is
                // treated as 0, while item_warn is parsed with int.Parse and must be numeric.
                TM.Time_Value = AppDataSet.Tables["aop_item"].Rows[0]["item_warndate"].ToString() == "" ? DateTime.Now : Convert.ToDateTime(AppDataSet.Tables["aop_item"].Rows[0]["item_warndate"].ToString());
                TM.strTXtype = XMLFactoryTool.GetWarn123(Convert.ToInt16(AppDataSet.Tables["aop_item"].Rows[0]["item_warn123"].ToString().Trim() == "" ? "0" : AppDataSet.Tables["aop_item"].Rows[0]["item_warn123"].ToString()));
                TM.strState = XMLFactoryTool.GetWarnState(int.Parse(AppDataSet.Tables["aop_item"].Rows[0]["item_warn"].ToString()));
                TM.strCustID = AppDataSet.Tables["aop_item"].Rows[0]["item_root"] + "";
                TM.strCustName = AppDataSet.Tables["aop_item"].Rows[0]["root_name"].ToString().Replace("\n", "");
                TM.strContent = this.RichBody.BodyText;
                if (OnUpdateScrollBody != null)
                {
                    OnUpdateScrollBody(TM);
                }
                if (OnUpdateFollowUP != null)
                {
                    OnUpdateFollowUP(dw, TM);
                }
              
                #endregion
                // After success the editor is disposed and DialogResult is set inside the try. The
                // window then closes outside it, so failure paths leave the form open.
                OnSubmited();
                RichBody.Dispose();
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                CloseWaitBar();
                MessageBoxShow(ex.Message, ex.ToString(), false);
                menuStripSave.Enabled = true;
                return;
            }
            this.Close();
        }

        /// <summary>
        /// 发送事件提示通知
        /// </summary>
        /// <param name="model"></param>
        private void SendMsg(SendNotice model)
        {
            // Sends the push in the background with a delegate's BeginInvoke, so the caller
            // returns immediately. Failures are logged, and a message box is shown on the UI
            // thread only while the window handle still exists.
            Action action = () =>
            {
                try
                {
                    WinSrv.JsonPushNotice(JSONHelper.Serialize(model));
                }
                catch (Exception ex)
                {
                    LogHelper.Write(ex);
                    if (this.IsHandleCreated)
                    {
                        this.Invoke(new MethodInvoker(() =>
                        {
                            MessageBox.Show(ex.Message);
                        }));
                    }
                }

            };
            action.BeginInvoke(null, null);
        }

        private void RichBody_MouseMove(object sender, MouseEventArgs e)
        {
            Console.WriteLine("RichBody");
        }
        private void myButtonMax_Click(object sender, EventArgs e)
        {
            this.WindowState = WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
        }
        private void myButtonMin_Click_1(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Refreshes the reminder display after the reminder popup submits. A null sender is
        /// ignored. item_warn "0" clears the time; "1" shows it in orange with the active clock
        /// icon; any other non-zero value shows the time in gray with the idle icon.
        /// </summary>
        private void formNote_Submited(object sender, EventArgs e)
        {
            if (sender != null)
            {
                if (AppDataSet.Tables[0].Rows[0]["item_warn"].ToString().Trim() == "0")
                {
                    lblTime.Text = "";
                    TsmWarm.ForeColor = SystemColors.GrayText;
                    TsmWarm.Image = global::Soldevex.Note.Properties.Resources.clock02;
                }
                else
                {
                    lblTime.Text = Convert.ToDateTime(AppDataSet.Tables[0].Rows[0]["item_warndate"].ToString()).ToString("yyyy-MM-dd HH:mm");
                    if (AppDataSet.Tables[0].Rows[0]["item_warn"].ToString().Trim() == "1")
                    {
                        lblTime.ForeColor = Color.FromArgb(255, 157, 69);
                        TsmWarm.ForeColor = Color.FromArgb(255, 157, 69);
                        TsmWarm.Image = global::Soldevex.Note.Properties.Resources.clock03;
                    }
                    else
                    {
                        lblTime.ForeColor = SystemColors.GrayText;
                        TsmWarm.ForeColor = SystemColors.GrayText;
                        TsmWarm.Image = global::Soldevex.Note.Properties.Resources.clock02;
                    }
                }

            }
        }

        /// <summary>
        /// Click toggles FWM_be. A new popup is shown only when the flag is false, and each new
        /// reminder popup subscribes formNote_Submited. The hover handler below sets the flag to
        /// true, so a click right after hovering only resets it.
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
        /// The share popup opens editable according to IsOwner, which reflects right "5", not
        /// canedit.
        /// </summary>
        private void TsmShare_Click(object sender, EventArgs e)
        {
            if (FSR_be == false)
            {
                FSR = new FormShare();
                showFAB(FSR, 6, IsOwner);
                FSR_be = true;
            }
            else
            {
                FSR_be = false;
            }
        }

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
                FAB_be=false;
            }
        }

        /// <summary>
        /// Places a popup so that lx eighths of its width lie left of the mouse and the rest lie
        /// right of it, clamped to 10 px inside the form's right edge. The vertical position is
        /// taken below the header and the myPanel1 strip. Example: width 400, lx 4, so 200 px go on
        /// each side of the mouse. If the mouse X + 200 is beyond the form's right edge minus 10, X
        /// is pulled back so the popup ends 10 px inside it.
        /// </summary>
        private void showFAB(FormInfo FIO, int lx, bool Canedt)
        {
            FIO.AppShareForm = this;
            FIO.LX = lx;
            Point P = MousePosition;
            // Converts myPanel1.Location with the form's PointToScreen. Its Y plus the two heights
            // plus 2 gives the popup's top.
            Point P1 = this.PointToScreen(myPanel1.Location);

            Point P2 = this.Location;
            // The integer arithmetic truncates. With width 300 and lx 7, the right part is 300*1/8
            // = 37 and the left offset is 300*7/8 = 262.
            if ((P.X + (FIO.Width * (8 - lx)) / 8) > (this.Width + P2.X - 10))
            {
                P.X = this.Width + P2.X - (FIO.Width * (8 - lx)) / 8 - 10;
            }
            FIO.Location = new Point(P.X - (FIO.Width * lx) / 8, P1.Y + myPanelHead.Height + myPanel1.Height+2);
           
            FIO.IsClosed = false;
            FIO.CanEdit = Canedt;
            FIO.Show();
            FIO.BringToFront();
            FIO.Focus();
        }

        private void FormNote_SizeChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Hovering opens a new share popup only when none exists or the last one reports IsClosed.
        /// The flag is set only when an open popup already exists.
        /// </summary>
        private void TsmShare_MouseEnter(object sender, EventArgs e)
        {
            if (FSR == null || FSR.IsClosed)
            {
                FSR = new FormShare();
                showFAB(FSR, 6, IsOwner);
            }
            else
            {
                FSR_be = true;
            }
        }

        private void TsmShare_MouseLeave(object sender, EventArgs e)
        {
            
        }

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

        /// <summary>
        /// AppEndEdit runs first so that AppIsEditing reflects pending edits. Yes saves, and the
        /// save closes the form only on success. No disposes the editor and closes without saving.
        /// Cancel keeps the form open.
        /// </summary>
        private void myButtonClose_MouseUp(object sender, MouseEventArgs e)
        {
            AppEndEdit();
            if (AppIsEditing || this.RichBody.Modified|| isEdit)
            {
                DialogResult DIA = MessageBox.Show("当前笔记已变更,是否保存？", "meldanix", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                if (DIA == DialogResult.Yes)
                {
                    menuStripSave_Click(sender,e);
                }
                else if (DIA == DialogResult.No)
                {
                    RichBody.Dispose();
                    this.Close();
                }
                else
                {
                    return;
                }
            }
            else
            {
                RichBody.Dispose();
                this.Close();
            }
        }

        /// <summary>
        /// Toggles maximized and normal, then swaps the button image to match the resulting state.
        /// </summary>
        private void myButtonMax_MouseUp(object sender, MouseEventArgs e)
        {
            this.WindowState = WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
            MplMax.BackgroundImage = (WindowState == FormWindowState.Maximized) ? global::Soldevex.Note.Properties.Resources.Max02 : global::Soldevex.Note.Properties.Resources.Max01;
        }

        private void myButtonMin_MouseUp(object sender, MouseEventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }
        /// <summary>
        /// 评论内容输入框CTRL+回车键发送
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbBlog_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Ctrl+Enter posts the comment. Plain Enter is left to the multiline box as a new
            // line.
            if (e.Control && e.KeyCode == Keys.Return)
            {
                bBlog_Click(null, null);
            }
        }

        private void tsmPrint_Click(object sender, EventArgs e)
        {

            // The print form gets the whole data set, the live body HTML and the editor browser's
            // current URL. Reading Url.ToString() requires the browser to have a URL.
            FormPrint fp = new FormPrint(itemType, AppID, NodeType);
            fp.DS = AppDataSet;
            string htmlname = this.RichBody.webBrowser.Url.ToString();
            fp.strConten = this.RichBody.BodyHtml;

            fp.strUri = htmlname;
            fp.ShowDialog();
        }
        /// <summary>
        /// True while any of the four popups is open. It reads all four instances, so it depends on
        /// FormNote_Load having created them.
        /// </summary>
        private bool HasForm()
        {
            if (!FLB.IsClosed
            || !FAB.IsClosed
            || !FWM.IsClosed
            || !FSR.IsClosed)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Focuses the note when the pointer enters the header while a popup is open.
        /// </summary>
        private void myPanelHead_MouseEnter(object sender, EventArgs e)
        {
            if (HasForm())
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
            // The argument selects the action: true deletes the note by AppID, and false submits
            // the data set as type "B12".
            bool isdelete = (bool)e.Argument;
            if (isdelete)
            {
                WinSrv.ItemDelete(AppID);
            }
            else
            {
                WinSrv.ItemDataSet("B12", AppDataSet);
            }

        }

        /// <summary>
        /// The first click fetches and shows the comments, like the first post does. Later clicks
        /// only toggle the list's visibility and swap the arrow image.
        /// </summary>
        private void myPanel8_MouseClick(object sender, MouseEventArgs e)
        {
            if (DsBlog == null)
            {
                DbChildBlog.Visible = true;
                DsBlog = WinSrv.ItemDataGet("ItemNoteBlog", AppID, 0);
                //绑定数据
                for (int i = DsBlog.Tables[0].Rows.Count - 1; i >= 0; i--)
                {
                    DataRow row = DsBlog.Tables[0].Rows[i];
                    PageChildBlog UC = new PageChildBlog(row["itemblog_name"].ToString(), row["itemblog_user"].ToString(), (DateTime)row["itemblog_date"], DbChildBlog.Width);
                    UC.Tag = UC.Row = row;
                    UC.Dock = DockStyle.Top;
                    DbChildBlog.Controls.Add(UC);
                    DbChildBlog.Items.Add(UC);
                }
                this.myPanel8.BackgroundImage = global::Soldevex.Note.Properties.Resources.pDw;
            }
            else
            {
                if (DbChildBlog.Visible)
                {
                    DbChildBlog.Visible = false;
                    this.myPanel8.BackgroundImage = global::Soldevex.Note.Properties.Resources.pUp;
                }
                else
                {
                    DbChildBlog.Visible = true;
                    this.myPanel8.BackgroundImage = global::Soldevex.Note.Properties.Resources.pDw;
                }
            }
        }

        private void bgwLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            //数据加载
            AppDataSet = WinSrv.ItemDataGet(@"aop_itemB12", AppID);
        }

        /// <summary>
        /// Runs on the UI thread once the load finishes. A new note (empty AppID or first row in Added state)
        /// checks rights against the parent folder _ItemParent. An existing note checks them
        /// against AppID. Right "3" governs editing, "4" the move-to-folder panel, "5" the share
        /// popup (IsOwner) and "6" deletion.
        /// </summary>
        private void bgwLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            #region 状态设定
            // The note counts as new when AppID is empty or when its first row has not yet been
            // stored. In that case rights are checked on the parent folder. Saving then depends on
            // right "2", not "3".
            if (this.AppID == "" || (AppDataSet.Tables[0].Rows.Count > 0 && AppDataSet.Tables[0].Rows[0].RowState == DataRowState.Added))
            {
                if (!WinSrv.ItemRight(_ItemParent, "2"))
                {
                    this.menuStripSave.Enabled = false;//保存
                }
                if (!WinSrv.ItemRight(_ItemParent, "4"))
                {
                    this.myPanelParent.Enabled = false;//所有者
                }
                if (!WinSrv.ItemRight(_ItemParent, "5"))
                {
                    IsOwner = false;//
                }
                if (!WinSrv.ItemRight(_ItemParent, "2"))
                {
                }
            }
            else
            {
                if (!WinSrv.ItemRight(this.AppID, "3"))
                {
                    canedit = false;//修改项目
                    this.menuStripSave.Enabled = false;//保存
                    this.RichBody.IsEditable = false;
                }
                if (!WinSrv.ItemRight(this.AppID, "4"))
                {
                    this.myPanelParent.Enabled = false;//所有者
                }
                if (!WinSrv.ItemRight(this.AppID, "5"))
                {
                    IsOwner = false;//
                }
                if (!WinSrv.ItemRight(this.AppID, "6"))
                {
                    this.menuStripDel.Enabled = false;//删除
                }
                // Right "7" is requested for an existing note, but its result is not used here.
                WinSrv.ItemRight(this.AppID, "7");
            }
            #endregion
            // Takes item_type when the first table has exactly one row, otherwise the type id from
            // the constructor. Both an empty result set and a new note fall back to _typeID.
            itemType = AppDataSet.Tables[0].Rows.Count == 1 ? AppDataSet.Tables[0].Rows[0]["item_type"].ToString() : _typeID;
            RichBody.LoadCustomKey(this, itemType, canedit, AppDataSet.Tables["aop_item"]);
            bool defaultWarn = false;
            if (_typeID.Trim() != "")
            {
                // The type row is found with a filter string built from _typeID, and row[0] must
                // exist. type1_default "4" starts new notes with their reminder on.
                DataRow[] row = WinSrv.ItemTypeGet("B12").Tables[0].Select("type1_id='" + _typeID + "'");
                if (row[0]["type1_default"].ToString() == "4")
                {
                    defaultWarn = true;
                }
                strName = row[0]["type1_name"].ToString();
                myLabelTitle.Text = "meldanix - " + strName;
                if (row[0]["type1_sys"].ToString().Trim() == "1")
                {
                    strName = "";
                }
            }
            // New note: a row is created with a fresh GUID, which also becomes AppID, so later
            // saves and comments refer to it. Delete is disabled and the reply bar stays hidden.
            if (this.AppID == "")//新建
            {
                
                this.menuStripDel.Enabled = false;
                if (!string.IsNullOrEmpty(strNewValue))
                {
                    this.strName = strNewValue;
                }
                DataRow dr = this.AppDataSet.Tables[0].NewRow();
                AppID = WinSrv.NewGuid;
                dr["item_org"] = WinSrv.SessionOrg;
                dr["item_id"] = AppID;
                dr["item_type"] = this.itemType==""?WinSrv.ItemTypeDefault("B12"):this.itemType;
                // Title example: strName "Minutes", empty strNewValue and session user U give
                // "Minutes:U(yyyy-MM-dd)". With strNewValue "X", strName has already become "X",
                // so the title is "X". An empty strName gives an empty title.
                dr["item_title"] = dr["item_name"] = strName == "" ? "" : (strNewValue == "" ? strName + ":" + WinSrv.SessionUserName + "(" + DateTime.Now.ToString("yyyy-MM-dd") + ")" : strName);
                dr["item_parent"] = _ItemParent;
                dr["item_root"] = _ItemRoot;

                dr["root_name"] = rootname;

                dr["item_sta"] = "1";
                dr["item_del"] = "0";
                if (defaultWarn)
                {
                    dr["item_warn"] = "1";
                }
                else
                {
                    dr["item_warn"] = "0";
                }
                dr["item_no"] = 10;
                dr["item_warndate"] = WarnTime;
                dr["item_warn123"] = intTXSetting;
                dr["item_warnenddate"] = WarnTime.AddDays(1);
                dr["item_own"] = WinSrv.SessionUserID;
                dr["item_firstuser"] = WinSrv.SessionUserName;
                dr["item_firstdate"] = DateTime.Now;
                dr["item_lastuser"] = WinSrv.SessionUserName;
                dr["item_lastdate"] = DateTime.Now;

                dr["item_firstuser"] = WinSrv.SessionUserName;
                dr["type1_mode"] = "1";
                dr["item_flowto"] = this.strStep;
                this.AppDataSet.Tables[0].Rows.Add(dr);

                // Adds the creator as the first share row with number 1. The save's sort by
                // itemowns_no then keeps this user as the owner unless lower numbers are added.
                AppDataSet.Tables["aop_itemowns"].Rows.Add(WinSrv.SessionOrg, WinSrv.NewGuid, AppID, WinSrv.SessionUserID, 1, WinSrv.SessionUserName);


                this.myPanel7.Visible = false;
            }
            else
            {
                // When nothing was returned for an existing id, save is disabled and setup stops
                // here, leaving the editor and labels unbound.
                if (AppDataSet.Tables.Count == 0 || AppDataSet.Tables[0].Rows.Count == 0)
                {
                    menuStripSave.Enabled=false;
                    return;
                }
                _ItemParent = AppDataSet.Tables[0].Rows[0]["item_parent"].ToString();
                AppDataSet.Tables[0].Rows[0]["item_root"] = AppDataSet.Tables[0].Rows[0]["item_root"];
                // Seeds the comment counter that bBlog_Click increments from the server's
                // item_BlogCount.
                myLabelNote.Tag = AppDataSet.Tables[0].Rows[0]["item_BlogCount"];
                myLabelNote.Text = "评论(" + myLabelNote.Tag + ")";
                string strMode = AppDataSet.Tables[0].Rows[0]["type1_default"].ToString();
                // Mode "5" makes the note read-only: editing, save and delete are all disabled
                // regardless of rights.
                if (strMode == "5")//非人员不能修改
                {
                    canedit = false;
                    this.menuStripDel.Enabled =this.menuStripSave.Enabled = false;//保存
                    this.RichBody.IsEditable = false;
                }
            }
            //查找目录是否存在
            this.myLabelParent.Text = "转移至...";
            // Looks the parent up in the cached items as a non-deleted "B11" entry. If it is not
            // found, the parent falls back to the type's type1_dir, and then to the "B11" entry
            // with item_no '1'. The result is written back into item_parent so the next save
            // stores it.
            DataRow[] rowitem = WinSrv.ItemCache.Tables["aop_item"].Select("type1_type ='B11'  AND item_del='0' AND item_id = '" + _ItemParent + "'");
            if (rowitem.Length > 0)
            {
                myLabelParent.Text = rowitem[0]["item_name"].ToString();
            }
            else
            {
                string strType = AppDataSet.Tables[0].Rows[0]["item_type"].ToString();
                DataTable drType = WinSrv.ItemTypeGet("B12").Tables[0];
                DataRow[] r1 = drType.Select("type1_id='" + strType + "'");
                this._ItemParent = r1[0]["type1_dir"].ToString();
                DataRow[] r2 = WinSrv.ItemCache.Tables["aop_item"].Select("type1_type ='B11'  AND item_del='0' AND item_id = '" + _ItemParent + "'");
                if(r2.Length<=0)
                {
                    r2 =WinSrv.ItemCache.Tables["aop_item"].Select("type1_type ='B11'  AND item_no='1'");
                    _ItemParent = r2[0]["item_id"].ToString();
                }
                AppDataSet.Tables[0].Rows[0]["item_parent"] = this._ItemParent;
                myLabelParent.Text = WinSrv.ItemCache.Tables["aop_item"].Select("type1_type ='B11'  AND  item_id = '" + _ItemParent + "'")[0]["item_name"].ToString();
            }
            //数据绑定
            //读取数据
            this.RichBody.DbItemName.Tag = RichBody.DbItemName.Text = AppDataSet.Tables[0].Rows[0]["item_name"].ToString();
            RichBody.NodeId = this.AppID;
            // With an explicit type id, the body is rebuilt from the type template, optionally
            // preceded by strNewValue and a "<br>". Modified is reset so that this generated text
            // does not trigger the unsaved-changes prompt.
            if (this._typeID != "")
            {
                //into item_name
                DataRow[] dr = WinSrv.ItemListGet("B1").Tables[0].Select("item_id='" + _ItemParent + "'");
                if (dr.Length > 0)
                {
                    this.myLabelParent.Text = dr[0]["item_name"].ToString();
                }
                #region node_mode
                DataSet ds1 = WinSrv.ItemType1Get(this._typeID);
                NodeType = ds1.Tables[0].Rows[0]["type1_mode"].ToString();
                RichBody.str_NoteType = NodeType;
                type1_flow = ds1.Tables[0].Rows[0]["type1_flow"].ToString();
                if (this.NodeType == "1" || NodeType == "")
                {
                    NodeType = "1";
                    RichBody.BodyHtml = strNewValue + (strNewValue == "" ? "" : "<br>") + MyHtmlEditor.ConvertHtmlToRich(ds1.Tables[0].Rows[0]["type1_doc"].ToString());
                }
                AppDataSet.Tables[0].Rows[0]["type1_mode"] = NodeType;
                RichBody.Modified = false;
                #endregion
            }
            else
            {
                #region node_mode
                // Without a type id, modes "1" and "" load the stored body (or strNewValue when
                // given). Other modes leave BodyHtml untouched here.
                string nodemode = AppDataSet.Tables[0].Rows[0]["type1_mode"].ToString();
                RichBody.str_NoteType = nodemode;
                if (nodemode == "1" || nodemode == "") 
                {
                    if (String.IsNullOrEmpty(strNewValue))
                    {
                        RichBody.BodyHtml = MyHtmlEditor.ConvertHtmlToRich(AppDataSet.Tables[0].Rows[0]["item_body"].ToString());
                    }
                    else
                    {
                        RichBody.BodyHtml = strNewValue;
                    }
                    
                    
                }
                #endregion
            }
            //时间在右上角
            string wtype = AppDataSet.Tables[0].Rows[0]["item_warn"].ToString();
            // Any non-empty item_warn other than "0" shows the reminder time and the active icon.
            // Here every active state is orange, unlike formNote_Submited, which grays values
            // other than "1".
            if (!String.IsNullOrEmpty(wtype) && wtype != "0") 
            {
                lblTime.Text = Convert.ToDateTime(AppDataSet.Tables[0].Rows[0]["item_warndate"].ToString()).ToString("yyyy-MM-dd HH:mm");
                TsmWarm.ForeColor = Color.FromArgb(255, 157, 69);
                TsmWarm.Image = global::Soldevex.Note.Properties.Resources.clock03;
            }
            else 
            {
                lblTime.Text = "";
                TsmWarm.ForeColor = SystemColors.GrayText;
                TsmWarm.Image = global::Soldevex.Note.Properties.Resources.clock02;
            }

            // Binds the body panel's controls to the loaded data set.
            this.BindData(myPanelBody, AppDataSet);

            if (_ItemEvent == "12")
            {
                RichBody.menuHtmlRec_Click(null, null);
            }
            else if (_ItemEvent == "13")
            {
                RichBody.tsbImage_Click(null, null);
            }
            // Modified is cleared last, after binding and any event-triggered editor action.
            // Loading therefore never counts as an edit for the close prompt.
            if (RichBody.IsEditable==true)
            {
                RichBody.SetEditable(true);
            }
            RichBody.Modified = false;
        }

        private void myLinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }
    }
}
