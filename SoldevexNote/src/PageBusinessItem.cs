/*
 * A WinForms control that shows one business-opportunity record and changes its layout between
 * list, add and edit modes through PageStatus. The private constructor subscribes every control
 * event. Each public constructor chains to it and then sets one thing: the record id, the
 * directory id on the status flow, or a fixed customer. On Load the page is rebuilt from AppID,
 * and only then are the field-change handlers attached. Edits go through the edit/save link and
 * through the status-flow control: StatuChanging may veto a change or open a dialog, and
 * StatuChanged then saves at once or marks the page as being edited.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Linq;
using SQLiteORM;
using Soldevex.Win;
using Soldevex.Common;
namespace Soldevex.Note
{
    /// <summary>
    /// 商机信息界面
    /// </summary>
    public partial class PageBusinessItem : MyControl
    {
        #region 自定义属性

        /// <summary>
        /// Starts in List mode, so a control that never sets PageStatus keeps list behaviour; the
        /// setter's layout changes do not run for this initial value.
        /// </summary>
        private PageStatu pageStatu = PageStatu.List;
        [DisplayName("1.PageStatus")]
        [DefaultValue(typeof(PageStatu), "List")]
        [Description("是列表用还是窗体用")]
        [Category("Soldevex")]
        public PageStatu PageStatus
        {
            get { return pageStatu; }
            set
            {
                // The value is stored first, and then the panels for that mode are shown or
                // hidden. Add also hides myPanel25 and mypan_Bottom, while the List and Edit
                // branches leave those two panels as they are.
                pageStatu = value;
                switch (value)
                {
                    case PageStatu.List:
                        pnlTop.Visible = true;
                        pnlRightContent.Visible = true;
                        SetLeftContentEnableEdit(false);
                        break;
                    case PageStatu.Add:
                        pnlTop.Visible = false;
                        pnlRightContent.Visible = false;
                        myPanel25.Visible = false;
                        mypan_Bottom.Visible = false;
                        SetLeftContentEnableEdit(true);
                        break;
                    case PageStatu.Edit:
                        pnlTop.Visible = false;
                        pnlRightContent.Visible = true;
                        SetLeftContentEnableEdit(true);
                        break;
                }
                // The close panel shows only in List mode, and the contact title, contact list and
                // open/close box are hidden only in Add mode.
                pnlClose.Visible = (value == PageStatu.List);
                pnlCusConnTitle.Visible = (value != PageStatu.Add);
                myDataListContract.Visible = (value != PageStatu.Add);
                mypan_OpenCloseBox.Visible = (value != PageStatu.Add);
                // In Add mode the left panel shrinks by the height of the three sections just
                // hidden plus 20 pixels. For heights 30, 200 and 25 it loses 275 pixels. Each
                // assignment of Add subtracts again, and no other mode adds the height back.
                if (value == PageStatu.Add)
                {
                    this.pnlLeftContent.Height -= this.pnlCusConnTitle.Height;
                    this.pnlLeftContent.Height -= this.myDataListContract.Height;
                    this.pnlLeftContent.Height -= this.mypan_OpenCloseBox.Height;
                    this.pnlLeftContent.Height -= 20;
                }
            }
        }
        #endregion

        #region Public property/method

        private DataSet directoryDs;
        private bool bol_IsShow;
        private ContextMenuStrip _noteMenuStrip;

        /// <summary>
        /// One lock object serves the add and remove accessors of both events below, so all changes
        /// to their handler lists are serialized against each other.
        /// </summary>
        private readonly object eventLock = new object();

        /// <summary>
        /// 加签：添加子节点时回调方法
        /// </summary>
        /// <param name="ParentID">父节点ID</param>
        /// <param name="innerID">节点关键字</param>

        #region 添加事件

        private WinAddComments winAddCommentsHandler;

        /// <summary>
        /// Custom accessors combine subscribers into winAddCommentsHandler while holding eventLock,
        /// instead of using a compiler-generated field.
        /// </summary>
        public event WinAddComments OnWinAddComments
        {
            add
            {

                lock (eventLock)
                {
                    winAddCommentsHandler += value;
                }
            }
            remove
            {

                lock (eventLock)
                {
                    winAddCommentsHandler -= value;
                }
            }
        }
        #endregion


        #region 添加事件

        private UpdateOwnImage updateOwnImageHandler;

        /// <summary>
        /// Same pattern as OnWinAddComments, with handlers kept in updateOwnImageHandler and
        /// guarded by the shared eventLock.
        /// </summary>
        public event UpdateOwnImage OnUpdateOwnImage
        {
            add
            {

                lock (eventLock)
                {
                    updateOwnImageHandler += value;
                }
            }
            remove
            {

                lock (eventLock)
                {
                    updateOwnImageHandler -= value;
                }
            }
        }
        #endregion

        #endregion

        #region Private field/property

        private string str_ItemParent = string.Empty;
        /// <summary>
        /// True unless the record-id constructor clears it, so the other two public constructors
        /// leave the page marked as adding.
        /// </summary>
        private bool bol_IsAdd = true;
        private int int_DotoLoadCount = 1;

        private string strLastItemID = string.Empty;
        public string LastBlog = "";//上次的微博内容

        #endregion

        int int_CustNoteLoadCount = 1;
        #region 构造实例
        /// <summary>
        /// InitializeComponent has to run before the subscriptions because every handler is
        /// attached to a child control it must already have created. The public constructors reach
        /// this through this(), so the wiring happens exactly once per instance.
        /// </summary>
        private PageBusinessItem()
        {
            InitializeComponent();
            this.Load += new EventHandler(this.PageBusinessItem_Load);
            this.lblEdit.MouseClick += new MouseEventHandler(this.LblEdit_MouseClick);
            this.picChangeCus.MouseClick += new MouseEventHandler(this.PicChangeCus_MouseClick);
            this.mypict_CustTag.MouseClick += new MouseEventHandler(this.LlblAddTags_MouseClick);
            this.mypict_CustTag.MouseEnter += new EventHandler(this.Mypict_CustTag_MouseEnter);
            this.mypict_CustTag.MouseLeave += new EventHandler(this.Mypict_CustTag_MouseLeave);
            this.pnlImportent.MouseDown +=new MouseEventHandler(this.PnlImportent_MouseDown);
            this.pnlImportent.MouseMove += new MouseEventHandler(this.PnlImportent_MouseMove);
            this.pnlImportent.MouseLeave += new EventHandler(this.PnlImportent_MouseLeave);
            this.pnlCusContactAdd.MouseClick += new MouseEventHandler(this.PnlCusContactAdd_MouseClick);
            this.lab_LoadMoreMan.MouseClick += new MouseEventHandler(this.Lab_LoadMoreMan_MouseClick);
            this.mylab_GJJL.MouseClick += new MouseEventHandler(this.Mylab_GJJL_MouseClick);
            this.mylab_SelectType.MouseClick += new MouseEventHandler(this.Mylab_SelectType_MouseClick);
            this.txtNextFollowData.KeyPress += new KeyPressEventHandler(TxtNextFollowData_KeyPress);
            this.txtNextFollowData.TextChanged += new EventHandler(TxtNextFollowData_TextChanged);
            this.btnNextFollowData.MouseClick += new MouseEventHandler(BtnNextFollowData_MouseClick);
            this.bBlog.MouseClick += new MouseEventHandler(this.BBlog_MouseClick);
            this.picAddTodo.MouseClick += new MouseEventHandler(this.PicAddTodo_MouseClick);
            this.businessStatus.StatuChanging += new MyBusinessFlow.StatuChangingEventHandler(this.BusinessStatus_StatuChanging);
            this.businessStatus.StatuChanged += new MyBusinessFlow.StatuChangedEventHandler(this.BusinessStatus_StatuChanged);
            this.timer1.Tick += new EventHandler(this.Timer1_Tick);
            this.mylab_ShowDotoList.MouseClick += Mylab_ShowDotoList_MouseClick;
            this.myLinkNote.MouseClick += new MouseEventHandler(this.MyLinkNote_MouseClick);
            this.myPan_NoteDataList.ControlAdded += new ControlEventHandler(this.MyPan_NoteDataList_ControlAdded);
            this.myPan_NoteDataList.ControlRemoved += new ControlEventHandler(this.MyPan_NoteDataList_ControlRemoved);
            this.cmsCus.ItemClicked += new ToolStripItemClickedEventHandler(this.CmsCus_ItemClicked);
            this.mypan_DotoList.ControlAdded += new ControlEventHandler(this.Mypan_DotoList_ControlAdded);
            this.mypan_DotoList.ControlRemoved += new ControlEventHandler(this.Mypan_DotoList_ControlRemoved);
            this.menuOwnAdd.Click += new EventHandler(this.MenuOwnAdd_Click);
            // The add-owner link reuses the tag picture's enter and leave handlers, so both
            // controls react the same way to hover.
            this.menuOwnAdd.MouseEnter += new EventHandler(this.Mypict_CustTag_MouseEnter);
            this.menuOwnAdd.MouseLeave += new EventHandler(this.Mypict_CustTag_MouseLeave);
            this.myPanelOwn.Click += new EventHandler(this.MyPanelOwn_Click);
            this.cmsOwn.Opening += new System.ComponentModel.CancelEventHandler(this.CmsOwn_Opening);
            this.cmsOwn.ItemClicked += new ToolStripItemClickedEventHandler(this.CmsOwn_ItemClicked);
            this.TsmSet.Click += new EventHandler(this.TsmSet_Click);
            this.pnlClose.Click += new EventHandler(this.PnlClose_Click);
            this.pnlClose.MouseEnter += new EventHandler(this.PnlClose_MouseEnter);
            this.pnlClose.MouseLeave += new EventHandler(this.PnlClose_MouseLeave);
            this.mypan_MainBody.SizeChanged += new EventHandler(this.Mypan_MainBody_SizeChanged);
        }
        /// <summary>
        /// Stores the record id in AppID, which the Load handler passes to RebuildPage, and marks
        /// the page as not adding.
        /// </summary>
        public PageBusinessItem(string item_id):this()
        {
            base.AppID = item_id;
            bol_IsAdd = false;
        }

        /// <summary>
        /// Passes the parent directory id to the status flow control; bol_IsAdd keeps its default
        /// of true.
        /// </summary>
        public PageBusinessItem(string parentId, bool isAdd):this() 
        {
            businessStatus.DirID = parentId;
        }
        /// <summary>
        /// Fixes the customer shown on the page: the name goes in the label text and the id in its
        /// Tag. The change-customer picture is hidden, so its click handler cannot be reached by
        /// clicking it.
        /// </summary>
        public PageBusinessItem(string cusId,string cusName) :this()
        {
            lblCus.Text = cusName;
            lblCus.Tag = cusId;
            picChangeCus.Visible = false;
        }
        #endregion

        #region 窗体载入

        /// <summary>
        /// RebuildPage fills the fields before Txt_TextChanged is attached, so loading the record
        /// does not count as a user edit; subscribing first would fire the handler for every field
        /// set during the rebuild.
        /// </summary>
        private void PageBusinessItem_Load(object sender, EventArgs e)
        {
            this.RebuildPage(base.AppID);
            
            this.txtName.TextChanged += new EventHandler(this.Txt_TextChanged);
            this.txtEstimateAmount.TextChanged += new EventHandler(this.Txt_TextChanged);
            this.dtpEstimateDate.ValueChanged += new EventHandler(this.Txt_TextChanged);
            this.dtpEstimateDate.MouseUp += new MouseEventHandler(this.DtpEstimateDate_MouseUp);
            this.txtCompetitor.TextChanged += new EventHandler(this.Txt_TextChanged);
            this.txtBody.TextChanged += new EventHandler(this.Txt_TextChanged);
        }

        /// <summary>
        /// After loading, the caret goes to the start of the name box and that box takes focus.
        /// </summary>
        protected override void OnPostLoad(EventArgs e)
        {
            this.txtName.Select(0, 0);
            this.txtName.Focus();
        }
        #endregion

        #region 控件事件

        /// <summary>
        /// The link acts as a two-state toggle keyed on its text. "编辑" means view mode and switches
        /// to save mode; any other text means a save is pending.
        /// </summary>
        private void LblEdit_MouseClick(object sender, MouseEventArgs e)
        {
            // Moves the name box back to its first character before the mode changes.
            this.txtName.Select(0, 0);
            this.txtName.ScrollToCaret();
            if (this.lblEdit.Text == "编辑")
            {
                // Editing is refused with a notice once IsAllowEdit returns false (the message
                // says a repayment plan is already set), and the link then stays in view mode.
                if (!this.IsAllowEdit())
                {
                    this.NotifyBoxShow("系统提示", "已经设置回款计划，不允许修改！", false);
                    return;
                }
                // Tag "1" marks save mode; BusinessStatus_StatuChanged sets it back to "0" after
                // an automatic save.
                this.lblEdit.Tag = "1";
                this.lblEdit.Text = "保存";
                this.lblEdit.Image = Soldevex.Note.Properties.Resources.save11;

                this.SetLeftContentEnableEdit(true);
                this.SetBorderVisible(true);
            }
            else
            {
                // If Save fails, the method returns with the link still in save mode and the
                // borders still visible, so the user can correct the fields and click again.
                if (!this.Save())
                {
                    return;
                }
                SetBorderVisible(false);
            }
        }

        /// <summary>
        /// Decides whether the status flow may move to the clicked row. A true return allows the
        /// change and a false return blocks it. isView is true when the clicked status is the one
        /// already selected, and it is passed to the dialogs.
        /// </summary>
        private bool BusinessStatus_StatuChanging(DataRow row)
        {
            MyBusinessFlow.BusinessStatu rowStatu = this.businessStatus.GetRowStatu(row);
            bool isView = this.businessStatus.GetSelectedStatu() == rowStatu;
            DialogResult result = DialogResult.OK;
            // This check runs before any dialog, so no status can change while IsAllowEdit is
            // false.
            if (!this.IsAllowEdit())
            {
                this.NotifyBoxShow("系统提示","已经设置回款计划，不允许修改！",false);
                return false;
            }
            switch (rowStatu)
            {
                case MyBusinessFlow.BusinessStatu.丢单:
                    // The row is kept in the form's Tag so that DirChange_Submited can recover it
                    // when the form submits.
                    FormLostBill win = new FormLostBill(base.AppDataSet, isView);
                    win.Tag = row;
                    win.Submited += new EventHandler(this.DirChange_Submited);
                    result = win.ShowDialog();
                    break;
                case MyBusinessFlow.BusinessStatu.放弃:
                    FormGiveupBill win1 = new FormGiveupBill(base.AppDataSet, isView);
                    win1.Tag = row;
                    win1.Submited += new EventHandler(this.DirChange_Submited);
                    result = win1.ShowDialog();
                    break;
                case MyBusinessFlow.BusinessStatu.签单:
                    FormSignBill win2 = new FormSignBill(base.AppDataSet, isView);
                    win2.Tag = row;
                    win2.Submited += new EventHandler(this.DirChange_Submited);
                    result = win2.ShowDialog();
                    break;
                // For any other status the sign-related values in the first aop_item row are
                // reset: item_dec2 becomes 0 and item_day becomes DBNull. The sign panel is
                // hidden, and result stays OK, so the change is allowed.
                default:
                    // This indexes Rows[0] directly, so the aop_item table must already contain
                    // the record row.
                    base.AppDataSet.Tables["aop_item"].Rows[0]["item_dec2"] = 0d;
                    base.AppDataSet.Tables["aop_item"].Rows[0]["item_day"] = DBNull.Value;
                    this.pnlSignBill.Visible = false;
                    break;
            }
            // For the three dialog statuses, the change goes through only if the user closed the
            // dialog with OK. Any other result keeps the previous status.
            return result == DialogResult.OK;
        }
        /// <summary>
        /// 状态改变事件
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        private bool BusinessStatus_StatuChanged(DataRow row)
        {
            // In List mode with the link still reading "编辑", a status change is saved at once
            // through Save(true). On success the link is reset to view mode and the left content
            // is locked again.
            if (this.pageStatu == PageStatu.List && this.lblEdit.Text == "编辑")
            {
                if (this.Save(true))
                {
                    this.lblEdit.Tag = "0";
                    this.lblEdit.Text = "编辑";
                    this.lblEdit.Image = Soldevex.Note.Properties.Resources.edit1;
                    this.SetLeftContentEnableEdit(false);
                }
            }
            else
            {
                // In Add or Edit mode, or while a save is already pending, the change is only
                // flagged through AppIsEditing, so it is saved together with the other field
                // edits.
                base.AppIsEditing = true;
            }
            return true;
        }
        /// <summary>
        /// 状态改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DirChange_Submited(object sender, EventArgs e)
        {
            // The sender is the dialog opened in BusinessStatus_StatuChanging, and its Tag holds
            // the status row. That row is mapped back to a status whose details are then reloaded.
            Soldevex.Win.MyForm win = sender as Soldevex.Win.MyForm;
            DataRow row = win.Tag as DataRow;
            this.LoadStatusInfo(this.businessStatus.GetRowStatu(row));
        }

#endregion

        #region 控件

        /// <summary>
        /// These are the child controls and components that the constructor subscribes to and the
        /// PageStatus setter shows or hides. They must be assigned before either of those runs.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private MyPanel myPanel29;
        private MyTextBox lbName;
        private MyPanel pnlTop;
        private MyLabel myLabel9;
        private MyLinkLabel lblEdit;
        private MyPanel myPanelParent;
        private MyPanel myPanel19;
        private MyLabel myLabelParent;
        private MyBorder myBorder1;
        public MyPictureBox mypict_Step2;
        private MyPanel myPanel26;
        private MyBorder myBorder2;
        public MyPanel mypan_OpenColseBox;
        private MyLabel mylab_GJJL;
        private MyPanel myPanel18;
        private MyPanel myPanel16;
        private MyLabel mylab_SelectType;
        private Button btnNextFollowData;
        private MyTextBox txtNextFollowData;
        private MyPanel myPanel30;
        private MyPanel myPanel31;
        private MyPanel mypan_TodoBox;
        private MyButton bBlog;
        private MyPanel myPanelReply1;
        private MyTextBox txt_ReplyMess;
        private MyPictureBox picAddTodo;
        private MyLabel myLabel2;
        private MyLinkLabel myLinkNote;
        private MyPanel myPanel23;
        private MyLabel mylab_ShowDotoList;
        private MyPanel mypan_DotoList;
        private MyPanel myPanel22;
        private MyPanel mypan_TodoListCount;
        public MyPanel myPan_NoteDataList;
        private MyPanel myPanel12;
        private MyPanel mypan_RightBottomBox;
        private MyPanel pnlRightContent;
        private MyPanel myPanel2;
        private MyPanel mypan_MainBody;
        private MyPanel pnlCusContact;
        private MyPanel mypan_OpenCloseBox;
        private MyLabel lab_LoadMoreMan;
        public MyDataList myDataListContract;
        private MyPanel pnlCusConnTitle;
        private MyPictureBox pnlCusContactAdd;
        private MyLabel myLabel3;
        private MyPanel myPanel1;
        private MyPanel pnlLeftContent;
        private MyLabel lblEstimateAmount;
        private MyTextBox txtName;
        private MyLabel lblBody;
        private MyLabel myLabel5;
        private MyLabel myLabel8;
        private MyPanel pnlSignBill;
        private MyPanel pnlSelCus;
        private MyPanel pnlBusInfo;
        private MyPanel myPanel10;
        private MyPanel pnlStatuInfo;
        private MyBusinessFlow businessStatus;
        private MyTextBox txtCompetitor;
        private MyLabel lblStar1;
        private MyLabel lblNameStar;
        private MyTextBox txtBody;
        private MyLabel lblTagName;
        private MyPanel mypan_TagBox;
        private MyPanel myPanel21;
        private MyPanel myPanel6;
        private Panel panel1;
        private MyPanel pnlImportent;
        private MyPanel myPanel8;
        private MyLabel lblImportent;
        private MyPanel myPanel20;
        private MyPanel pnlSplit1;
        private MyPanel pnlBorder1;
        private MyDateTimePicker dtpEstimateDate;
        private MyLabel myLabel14;
        private MyLabel lblUnit1;
        private MyPanel myPanel13;
        private MyPanel myPanel17;
        /// <summary>
        /// The timer's Tick event goes to Timer1_Tick, which the constructor wires up.
        /// </summary>
        private Timer timer1;
        private ContextMenuStrip cmsCus;
        private ToolStripMenuItem cmsOwnDel;
        private ToolStripMenuItem cmsOwnChange;
        private FlowLayoutPanel myPanelTag;
        private MyLinkLabel mypict_CustTag;
        private MyPanel pnlDtpBorder;
        private MyPanel mypan_SelCus;
        private MyLabel myLabel10;
        private MyLabel lblCus;
        private MyPictureBox picChangeCus;
        private MyPanel myPanel14;
        private MyLabel myLabel17;
        private MyPanel mypan_OwnBox;
        private FlowLayoutPanel myPanelOwn;
        private MyLinkLabel menuOwnAdd;
        private MyPanel myPanel3;
        private MyLabel myLabel6;
        private ContextMenuStrip cmsOwn;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem TsmSet;
        private Panel pnlClose;
        private MyPanel pnlCompetitorBorder;
        /// <summary>
        /// The numeric amount box is one of the fields watched by Txt_TextChanged after Load.
        /// </summary>
        private MyNumericTextBox txtEstimateAmount;
        private MyPanel myPanel25;
        private MyPanel mypan_Bottom;
        private MyLabel mylab_CreateMan;
        private MyLabel mylab_UpdateTime;
        private MyLabel mylab_UpdateMan;
        private MyLabel mylab_CreateTime;

        #endregion
    }
}
