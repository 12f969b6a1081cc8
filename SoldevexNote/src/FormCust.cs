using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Win;

using Soldevex.Common;
using Soldevex.PendingItems;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Soldevex.Note
{
    public partial class FormCust : MyForm
    {
        public JArray ja;
        public event WinAddComments OnWinAddComments;

        private ContextMenuStrip _noteMenuStrip;
        private IContainer components;
        private MyPanel myPanelFollowUp;
        private MyPanel mypan_TodoBox;
        private MyButton bBlog;
        private MyLabel mylab_GJJL;
        private MyTextBox txt_ReplyMess;
        private MyPanel mypan_CustNameBox;
        private MyLabel lbName;
        private ContextMenuStrip cmsOwn;
        private ToolStripMenuItem cmsOwnDel;
        private MyPanel myPanelParent;
        private MyLabel myLabelParent;
        private MyPanel myPanel7;
        private MyPanel myPanel3;
        private MyPanel mypan_MainBody;
        private MyPanel myPanel15;
        private MyLabel myLabel3;
        private MyPanel myPanel1;
        private MyPanel mypan_OpenCloseBox;
        private MyPanel mypan_CenterMain;
        private MyPanel mypan_Main;
        private MyPanel mypan_Heard;
        private MyPictureBox myButtonMax;
        private MyPictureBox myButtonMin;
        private MyPictureBox mypict_Close;
        private ToolStrip menuStrip;
        private ToolStripButton menuStripSave;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton menuStripDel;
        private MyLabel myLabelTitle;
        private MyLabel myLabel13;
        private MyLinkLabel myLinkNote;
        private MyPanel myDataListContract;
        private MyTextBox txt_CustomerName;
        private MyPanel myPanel2;
        private MyPanel myPanelReply1;
        private MyPanel myPanel10;
        private MyPanel myPan_FollowUpList;
        private MyPanel mypan_RightBottomBox;
        private MyPanel mypan_TodoListCount;
        private MyLabel mylab_ShowDotoList;
        private MyPanel mypan_DotoList;
        private MyPanel myPanel6;
        private ToolStrip miniToolStrip;
        private MyPanel mypan_LeftCenter;
        private MyPanel mypan_TagBox;
        private FlowLayoutPanel myPanelTag;
        private MyPanel myPanel9;
        private MyLabel myLabel1;
        private MyPanel mypan_OwnBox;
        private FlowLayoutPanel myPanelOwn;
        private MyPanel myPanel14;
        private MyLabel myLabel2;
        private MyPanel myPanel17;
        private MyLabel myLabel8;
        private MyPanel panelProperty;
        private MyPanel myPanel11;
        private ToolStripMenuItem cmsOwnChange;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton menuStripAddandSave;
        private MyPanel mypan_Bottom;
        private MyLabel mylab_CreateTime;
        private MyLabel mylab_CreateMan;
        private MyLabel mylab_UpdateTime;
        private MyLabel mylab_UpdateMan;
        private MyLabel lab_LoadMoreMan;
        private MyPanel myPanel4;
        private Panel flowLayoutPanel1;
        private MyPanel myPanel5;
        private MyPanel myPanel8;
        private MyLabel myLabel5;
        private ToolStripMenuItem tsmSet;
        private Label label1;
        private MyPanel myPanel12;
        private MyPanel myPanel18;
        private MyPanel myPanel20;
        private MyPanel myPanel19;
        private MyBorder myBorder1;
        private MyPictureBox mypict_LXRBtn;
        private MyPanel myPanel22;
        private MyPictureBox myPictureBox2;
        private MyLabel myLabel6;
        private MyPanel myPanel23;
        private MyPanel myPanel21;
        private MyPanel myPanel31;
        private MyPanel myPanel30;
        private Button button1;
        private MyTextBox myTextBox1;
        private MyLabel myLabel9;
        private MyLinkLabel menuTagAdd;
        private MyLinkLabel menuOwn;
        private Timer timer1;
        private MyLabel myLabel11;
        private MyPanel myPanel33;
        private MyLabel myLabel12;
        private MyPanel myPanel34;
        private MyPanel myPanel35;
        private MyPictureBox myPictureBox3;
        private MyLabel myLabel14;
        private MyPanel myPanel36;
        private MyPanel myPanel27;
        private MyLabel myLabel15;
        private MyLabel myLabel16;

        /// <summary>
        /// Opens a stored item: AppID comes from the argument, the window is full size and
        /// bol_IsAdd is false, so OnPostLoad checks rights against AppID itself. For a non-empty
        /// id, FormCust_Load reads the stored row. The save-and-add button and its separator are
        /// hidden in this mode.
        /// </summary>
        public FormCust(string item_id)
        {
            this.InitializeComponent();
            AppID = item_id;
            this.Size = new Size(998, 670);
            this.myPanel7.Visible = true;
            bol_IsAdd = false;
            toolStripSeparator1.Visible = menuStripAddandSave.Visible = false;
          }

        /// <summary>
        /// Opens the window for a new item under itemParent. AppID is not assigned here. The window
        /// is capped at 490 by 670, and minimize, maximize and delete are unavailable. Setting
        /// bol_IsAdd to true makes OnPostLoad check rights against str_ItemParent instead of an
        /// item id.
        /// </summary>
        public FormCust(string itemParent, string eventNew)
        {
           this.InitializeComponent();

           str_ItemParent = itemParent;
           this.Size = this.MaximumSize = new Size(490, 670);
           this.myButtonMin.Visible = this.myButtonMax.Visible = this.menuStripDel.Enabled = this.myPanel7.Visible = false;
           bol_IsAdd = true;
           myPanel3.Width = 455;
           myDataListContract.Padding = new Padding(15, 0, 20, 0);
           toolStripSeparator1.Visible=menuStripDel.Visible = false;
        }

        /// <summary>
        /// Parent item id. It is set by the new-item constructor, replaced by the stored
        /// item_parent for existing items, and may be replaced again in FormCust_Load by a fallback
        /// parent when no matching B21 item is cached.
        /// </summary>
        private string str_ItemParent = string.Empty;
        /// <summary>
        /// Chooses in OnPostLoad whether rights are checked on the parent or on the item.
        /// OnPostLoad also sets it to false when rights "3" and "2" are both missing on the item.
        /// </summary>
        private bool bol_IsAdd = true;
        public string note_item_id = string.Empty;
        private bool bol_IsShow = false;
        private bool bol_isSaveAndAdd = false;
        private int int_DotoLoadCount = 1;
        private int int_CustNoteLoadCount = 1;

        private void FormCust_Load(object sender, EventArgs e)
        {
            try
            {
                // Centers the toolbar horizontally within the form's current width.
                menuStrip.Left = this.Width / 2 - menuStrip.Width / 2;

                //--获取本次客户基础数据集
                AppDataSet = WinSrv.ItemDataGet("ItemCust", AppID);
                // Used as a boolean flag; OnPostLoad replaces it with false when rights "3" and
                // "2" are both missing on the item.
                this.mypict_LXRBtn.Tag = true;
                //--如果存在，则获取类别编码，否则，则获取默认类别编码，并且获取默认属性列
                string strTypeId = AppDataSet.Tables["aop_item"].Rows.Count == 1 ? AppDataSet.Tables["aop_item"].Rows[0]["item_type"].ToString() : WinSrv.ItemTypeDefault("B22");
                // Copies the cached aop_typecol rows for this type whose typecol_sta is '1', with
                // typecol_no as the second argument. These rows drive the generated property
                // fields.
                DataTable dtPreCol = new DataTableSrv(WinSrv.ItemCache.Tables["aop_typecol"]).Copy("typecol_type='" + strTypeId + "' and  typecol_sta='1' ", "typecol_no");
    

                // When the type has no active columns, the property panel is left unbuilt.
                if (dtPreCol.Rows.Count > 0)
                {
                    //--显示本条数据对应的二级属性页面
                    ResSrv.BuildTypeColForm(this, dtPreCol, this.panelProperty, true, 105, this.panelProperty.Width - 20, true, AppDataSet.Tables["aop_item"], true);
                }

                // An empty AppID marks a new item. A fresh GUID becomes its id, and a new aop_item
                // row is filled with org, type, parent, owner and audit fields before it is added.
                // Its item_no of 10 matches none of the importance levels checked below, so a new
                // item starts with the g000 image.
                if (AppID == "")
                {
                    ///----针对新增加类型按钮的处理
                    DataRow dr = AppDataSet.Tables["aop_item"].NewRow();
                    // AppID must be assigned before the row's item_id and the owner row, because
                    // both copy it.
                    AppID = WinSrv.NewGuid;
                    dr["item_org"] = WinSrv.SessionOrg;
                    dr["item_id"] = AppID;
                    dr["item_type"] = strTypeId;
                    dr["item_name"] = "";
                    dr["item_parent"] = str_ItemParent;
                    dr["item_root"] = "";
                    dr["item_sta"] = "1";
                    dr["item_del"] = "0";
                    dr["item_no"] = 10;
                    dr["item_warn"] = "0";
                    dr["item_own"] = WinSrv.SessionUserID;
                    dr["item_firstuser"] = WinSrv.SessionUserName;
                    dr["item_firstdate"] = System.DateTime.Now;
                    dr["item_lastuser"] = WinSrv.SessionUserName;
                    dr["item_lastdate"] = System.DateTime.Now;
                    AppDataSet.Tables["aop_item"].Rows.Add(dr);

                    //-- 添加当前用户为所有人
                    AppDataSet.Tables["aop_itemowns"].Rows.Add(new object[] {WinSrv.SessionOrg,WinSrv.NewGuid,this.AppID,
                                                                                WinSrv.SessionUserID,1,WinSrv.SessionUserName});
                    mylab_CreateMan.Text = "创建人：" + WinSrv.SessionUserName;
                    mylab_CreateTime.Text = "创建时间：" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm");
                    // A new item has no update history, so the updater labels are hidden.
                    mylab_UpdateMan.Visible = mylab_UpdateTime.Visible = false;
                }
                else
                {
                    // If the item could not be read, Save is disabled and the method returns from
                    // inside the try, skipping all later loading. The Count == 0 test
                    // short-circuits before the by-name table lookup.
                    if (AppDataSet.Tables.Count == 0 || AppDataSet.Tables["aop_item"].Rows.Count == 0)
                    {
                        menuStripSave.Enabled = false;
                        return;
                    }
                    // A stored item takes its parent from its own row.
                    str_ItemParent = AppDataSet.Tables["aop_item"].Rows[0]["item_parent"].ToString();

                    //--加载待办备忘跟进...
                    LoadDotoAndFollowRecordFun();
                    
                    txt_CustomerName.Text = AppDataSet.Tables["aop_item"].Rows[0]["item_name"].ToString();

                    //-- 处理创建人更新人
                    mylab_CreateMan.Text = "创建人：" + AppDataSet.Tables["aop_item"].Rows[0]["item_firstuser"].ToString();
                    mylab_CreateTime.Text = "创建时间：" + AppDataSet.Tables["aop_item"].Rows[0]["item_firstdate"].ToString();
                    mylab_UpdateMan.Text = "更新人员：" + AppDataSet.Tables["aop_item"].Rows[0]["item_lastuser"].ToString();
                    mylab_UpdateTime.Text = "更新时间：" + AppDataSet.Tables["aop_item"].Rows[0]["item_lastdate"].ToString();
                }

                //-- 处理接收日期功能
                string strup = AppDataSet.Tables[0].Rows[0]["item_warndate"].ToString().Trim().Split(' ')[0];
                // strup keeps only the part of item_warndate before the first space, so a
                // "yyyy-MM-dd HH:mm:ss" value shows only its date. Tables[0] is read here as the
                // item table, the same table used above by name. When item_warn123 is not "1", Tag
                // is an empty string and the text ends at the colon.
                if (AppDataSet.Tables[0].Rows[0]["item_warn123"].ToString() == "1")
                {
                    myTextBox1.Tag = strup;
                    myTextBox1.Text = "下次跟进时间：" + strup;
                }
                else
                {
                    myTextBox1.Tag = "";
                    myTextBox1.Text = "下次跟进时间：";
                }


                //-- 处理双向关联项目问题.
                LoadCustTagFun();

                //--获取父类名称
                myLabelParent.Text = "转移至...";


                // Looks up the parent among cached non-deleted items of type B21, with the id
                // concatenated into the filter expression. A match supplies the label text
                // directly.
                DataRow[] dr_Parent = WinSrv.ItemCache.Tables["aop_item"].Select("type1_type ='B21' AND item_del='0' AND item_id = '" + str_ItemParent + "'");


                if (dr_Parent.Length > 0)
                {
                    string strTemp = dr_Parent[0]["item_name"].ToString();
                    myLabelParent.Text = strTemp;
                }
                else    //--如果不存在，则查询缺省的父类的默认节点.
                {
                    // When no B21 parent is found, the item's type row in the "B22" type list
                    // gives a default parent in type1_dir. dr[0] throws if the type is not in that
                    // list, and that exception ends loading through the catch below.
                    string strCheckType = AppDataSet.Tables[0].Rows[0]["item_type"].ToString();
                    //--获取类别数据
                    DataTable dt = WinSrv.ItemTypeGet("B22").Tables[0];
                    //--获取子类数据
                    DataRow[] dr = dt.Select("type1_id='" + strCheckType + "'");

                    str_ItemParent = dr[0]["type1_dir"].ToString();
                    // The default parent is accepted when it is a non-deleted B21 or B20 item.
                    DataRow[] drParent = WinSrv.ItemCache.Tables["aop_item"].Select("type1_type in ('B21','B20')   AND item_del='0' AND item_id = '" + str_ItemParent + "'");

                    // Otherwise the first B21 item by ascending item_no becomes the parent. This
                    // lookup does not filter on item_del, and an empty result throws at
                    // drParent[0].
                    if (drParent.Length <= 0)
                    {
                        drParent = WinSrv.ItemCache.Tables["aop_item"].Select("type1_type ='B21'", " item_no asc");
                        str_ItemParent = drParent[0]["item_id"].ToString();
                    }

                    // Writes the resolved parent back into the item row, so the DataSet carries it
                    // instead of the earlier value.
                    AppDataSet.Tables[0].Rows[0]["item_parent"] = str_ItemParent;
                    // The label lookup needs a non-deleted B21 or B20 item, as the lookup above.
                    myLabelParent.Text = WinSrv.ItemCache.Tables["aop_item"].Select("type1_type in ('B21','B20')  AND item_del='0' AND item_id = '" + str_ItemParent + "'")[0]["item_name"].ToString();
                }

                //--处理重要程度
                myPanel5.Tag = AppDataSet.Tables[0].Rows[0]["item_no"].ToString();
                // Maps importance from item_no: "3" gives g100, "2" gives g110, "1" gives g111,
                // and any other value, including 10 for a new item, gives g000. Tag holds the
                // string form of item_no, so the outer else is reached only if Tag is null.
                if (myPanel5.Tag != null)
                    if (myPanel5.Tag.ToString() == "3")
                    {
                        myPanel5.BackgroundImage = global::Soldevex.Note.Properties.Resources.g100;
                    }
                    else if (myPanel5.Tag.ToString() == "2")
                    {
                        myPanel5.BackgroundImage = global::Soldevex.Note.Properties.Resources.g110;
                    }
                    else if (myPanel5.Tag.ToString() == "1")
                    {
                        myPanel5.BackgroundImage = global::Soldevex.Note.Properties.Resources.g111;
                    }
                    else
                    {
                        myPanel5.BackgroundImage = global::Soldevex.Note.Properties.Resources.g000;
                    }
                else
                {
                    myPanel5.BackgroundImage = global::Soldevex.Note.Properties.Resources.g000;
                }

                // The remaining loaders run after the item row, the parent and the importance have
                // been settled.
                this.LoadJoinManFun();
                AddContartFun();
                // BusBook must be fetched before GetBusRecords, because GetBusRecords hands it to
                // each BusRecord it creates.
                BusBook = WinSrv.ItemListGet("C1");
                
                 // The first call loads page 1 and advances Int_BusPage to 2.
                 GetBusRecords();
                //填充动态
                AddNoteFlowItem("B12");


                //--设置界面不处于编辑状态.
                       AppIsEditing = false;
                bol_IsShow = false;
                // Collapses the selection to a caret at position 0, so the loaded name is not
                // shown highlighted.
                txt_CustomerName.Select(0, 0);
            }
            catch (Exception ex)
            {
                // Any exception during loading, including an index into an empty lookup result,
                // stops the remaining steps and is shown as a message. Nothing here closes the
                // form, so it keeps whatever was filled so far.
                MessageBoxShow(ex.Message);
            }

        }

        /// <summary>
        /// Lookup data from ItemListGet("C1"), set as the AppDataSet of every BusRecord control.
        /// </summary>
        private DataSet BusBook;
        /// <summary>
        /// The most recent page of business records returned by ItemDataGet.
        /// </summary>
        private DataSet DataBus;
        /// <summary>
        /// The 1-based page number for the next GetBusRecords call; it is incremented at the end of
        /// every call.
        /// </summary>
        private int Int_BusPage = 1;
        /// <summary>
        /// The item_id of the last row of the previous page, passed to ItemDataGet with the page
        /// number. It is empty before the first page.
        /// </summary>
        private string LastBusId = "";
        /// <summary>
        /// Fetches one page of up to ten "ItemCustNote" records for this item with the "'C'"
        /// argument, and adds one BusRecord control per row to myPanel34. The date argument is
        /// DateTime.MaxValue formatted as "9999-12-31".
        /// </summary>
        private void GetBusRecords()
        {
            string Note_date = "";
            DateTime d = DateTime.MaxValue;
            Note_date = d.ToString("yyyy-MM-dd");

            DataBus = WinSrv.ItemDataGet("ItemCustNote", AppID, 10, Int_BusPage, "'C'", Note_date, LastBusId);
            // On a first page that has rows, the panel stops autosizing and gets a fixed height of
            // 85 pixels.
            if (this.Int_BusPage == 1 && DataBus.Tables[0].Rows.Count > 0)
            {
                this.myPanel34.AutoSize = false;
                this.myPanel34.Height = 85;
            }
            if (this.Int_BusPage == 1)
            {
                // Page 1 rows are added from last to first with Dock Top. Each later Top-docked
                // control takes the topmost place, so row 0 ends at the top and the returned order
                // is kept.
                for (int i = DataBus.Tables[0].Rows.Count - 1; i >= 0; i--)
                {
                    BusRecord BRForm = new BusRecord();
                    BRForm.Row = DataBus.Tables[0].Rows[i];
                    BRForm.AppDataSet = BusBook;
                    BRForm.Dock = DockStyle.Top;

                    this.myPanel34.Controls.Add(BRForm);
                }
            }
            else
            {
                // Later pages are added in order with Dock Bottom, which places them below the
                // rows already shown.
                for (int i = 0; i < DataBus.Tables[0].Rows.Count; i++)
                {
                    BusRecord BRForm = new BusRecord();
                    BRForm.Row = DataBus.Tables[0].Rows[i];
                    BRForm.AppDataSet = BusBook;
                    BRForm.Dock = DockStyle.Bottom;
                    this.myPanel34.Controls.Add(BRForm);
                }
            }

            if (this.DataBus.Tables[0].Rows.Count > 0)
            {
                // Stores the cursor for the next page; an empty page leaves the previous cursor in
                // place.
                LastBusId = DataBus.Tables[0].Rows[DataBus.Tables[0].Rows.Count - 1]["item_id"].ToString();
            }

            // After page 1, a page with fewer than 10 rows disables myLabel12: 7 rows on page 2
            // disable it, while 10 keep it enabled. On page 1 it is disabled only for zero or one
            // row, so a first page of 2 to 9 rows leaves it enabled.
            if (this.Int_BusPage > 1)
            {
                if (DataBus.Tables[0].Rows.Count < 10)
                    this.myLabel12.Enabled = false;
                else
                {
                    this.myLabel12.Enabled = true;
                }
            }
            else
            {
                if (DataBus.Tables[0].Rows.Count<=1)
                    this.myLabel12.Enabled = false;
                else
                {
                    this.myLabel12.Enabled = true;
                }
            }
            Int_BusPage += 1;
        }

        /// <summary>
        /// Runs the ItemRight checks after base post-load handling. New items are checked against
        /// the parent id and stored items against AppID, and each failed check disables a group of
        /// controls. Rights are passed as the strings "2" to "6".
        /// </summary>
        protected override void OnPostLoad(EventArgs e)
        {
            base.OnPostLoad(e);
            if (this.bol_IsAdd)
            {
                // Without right "2" on the parent, both save buttons are disabled.
                if (!WinSrv.ItemRight(this.str_ItemParent, "2"))
                {
                    this.menuStripAddandSave.Enabled = this.menuStripSave.Enabled = false;
                }
                if (!WinSrv.ItemRight(this.str_ItemParent, "4"))   //父节点修改？
                {
                    this.myPanelParent.Enabled = false;

                }
                if (!WinSrv.ItemRight(this.str_ItemParent, "5"))
                { //修改人员
                    this.mypan_OwnBox.Enabled = false;
                }
            }
            else
            {
                // Without right "3" on the item, the importance, name and property panels and Save
                // are disabled. If "2" is also missing, the chained assignment sets
                // mypan_TodoBox.Enabled, bol_IsAdd, mypan_TagBox.Enabled and mypict_LXRBtn.Tag all
                // to false.
                if (!WinSrv.ItemRight(this.AppID, "3"))
                {
                    //==如果不允许修改... 没有保存，没有保存新增.
                    this.myPanel5.Enabled = this.mypan_CustNameBox.Enabled = this.panelProperty.Enabled = false;
                    this.menuStripSave.Enabled = false;
                    //关联项目
                    if (!WinSrv.ItemRight(this.AppID, "2"))
                    {
                        this.mypict_LXRBtn.Tag = this.mypan_TagBox.Enabled = this.bol_IsAdd = this.mypan_TodoBox.Enabled = false;
                    }
                }
                if (!WinSrv.ItemRight(this.AppID, "4"))
                {
                    this.myPanelParent.Enabled = false;
                }
                // A granted "5" enables Save here, even after the "3" check above disabled it,
                // because this check runs later.
                if (!WinSrv.ItemRight(this.AppID, "5"))
                {
                    this.mypan_OwnBox.Enabled = false;
                }
                else
                {
                    menuStripSave.Enabled = true;
                }
                if (!WinSrv.ItemRight(this.AppID, "6"))
                {
                    this.menuStripDel.Enabled = false;
                }
            }
        }
        private string strLastItemID = string.Empty;

        /// <summary>
        /// Fills two panels from aop_itemnote. Rows not marked item_warn '1' become PageCustNote2
        /// follow-up entries, and rows marked '1' become SingleTodoCtrl entries in a list whose
        /// fixed height shows at most three lines.
        /// </summary>
        private void LoadDotoAndFollowRecordFun() 
        {
            #region 第一步：加载跟进数据
            // These fields are reached through the PageCustNote2 type rather than this form, so
            // they are cleared before new entries are built for this item.
            PageCustNote2.PCNMonthMaxObj = null;
            PageCustNote2.PCNFirstIndexObj = null;

            //-- 跟进记录 不为待办
            DataRow[] dr = AppDataSet.Tables["aop_itemnote"].Select("item_warn <> '1' or item_warn is null", "item_lastdate desc");
            // The more-notes link appears only when there are 10 or more follow-ups.
            this.myLinkNote.Visible = dr.Length < 10 ? false : true;

            // Each entry is docked Bottom and named by its item_id, and its three events route
            // back to this form's PCN handlers.
            for (int i = 0; i < dr.Length; i++)
            {
                string item_id = dr[i]["item_id"].ToString();
                PageCustNote2 PC2 = new PageCustNote2(dr[i], this.myPan_FollowUpList.Width);
                PC2.Dock = DockStyle.Bottom;
                PC2.Name = item_id;
                PC2.OnGetParentWinFouce += new PageCustNote2.GetParentWinFouce(PCN_OnGetParentWinFouce);
                PC2.OnDeleteSingleTodo += new PageCustNote2.DeleteSingleTodo(PCN_OnDeleteSingleTodo);
                PC2.OnUpdateScrollBody += new PageCustNote2.UpdateScrollBody(PCN_OnUpdateScrollBody);
                this.myPan_FollowUpList.Controls.Add(PC2);
            }
            #endregion

            #region 第二步：加载代办数据
            this.mylab_ShowDotoList.Tag = 0;
            myLabel6.Text = "待办(" + this.mylab_ShowDotoList.Tag.ToString() + ")";

            dr = AppDataSet.Tables["aop_itemnote"].Select("item_warn = '1'", "item_warndate");
            for (int i = 0; i < dr.Length; i++)
            {
                string itemId = dr[i]["item_id"].ToString();
                string name = dr[i]["item_name"].ToString();
                // A blank title falls back to the body text.
                if (name.Trim() == "") name = dr[i]["item_body"].ToString();
                // DateTime.Parse throws on an empty or unparsable item_warndate; when called from
                // FormCust_Load, that ends loading through its catch.
                SingleTodoCtrl STCForm = new SingleTodoCtrl(itemId, name, DateTime.Parse(dr[i]["item_warndate"].ToString()));
                STCForm.Dock = DockStyle.Bottom;
                STCForm.Name = itemId;
                STCForm.OnUpdateScrollBody += new SingleTodoCtrl.UpdateScrollBody(STC_OnUpdateScrollBody);
                STCForm.OnDeleteSingleTodo += new SingleTodoCtrl.DeleteSingleTodo(STC_OnDeleteSingleTodo);
                this.mypan_DotoList.Controls.Add(STCForm);
                // Only for the first control added, and assuming the panel starts empty, the row's
                // item_warncount sets both the height and the count. For example, 5 gives Count 3,
                // a height of 78 and the label 待办(5), while 2 gives a height of 52.
                if (this.mypan_DotoList.Controls.Count == 1) //--显示一次
                {
                    int Count = Convert.ToInt16(dr[i]["item_warncount"].ToString());
                    Count = Count > 3 ? 3 : Count;
                    this.mypan_DotoList.AutoSize = false;
                    this.mypan_DotoList.Height = 26 * Count;
                    this.mylab_ShowDotoList.Tag = dr[i]["item_warncount"].ToString();
                    myLabel6.Text = "待办(" + this.mylab_ShowDotoList.Tag.ToString() + ")";
                }

                if (strLastItemID == string.Empty)
                {
                    strLastItemID = itemId;
                }
            }

            if (this.mypan_DotoList.Controls.Count == 0)
            {
                this.mypan_DotoList.AutoSize = true;
                this.mylab_ShowDotoList.Tag = 0;

            }
            if (this.mypan_DotoList.Height == int.Parse(this.mylab_ShowDotoList.Tag.ToString()) * 26)
            {
                this.mylab_ShowDotoList.Enabled = false;
            }
            #endregion
        }

        /// <summary>
        /// 如果PageCustNote中修改了代办保存为记录后，就向这个代办区域添加一笔数据
        /// </summary>
        /// <param name="TM"></param>
        /// <param name="Ctrl"></param>
        void PCN_OnUpdateScrollBody(Soldevex.PendingItems.TodoModel TM, Control Ctrl)
        {

            if (TM.strState == "进行中")
            {
                SingleTodoCtrl STCForm = new SingleTodoCtrl(TM.strItemID, TM.strTitle.Trim() == string.Empty ? (TM.strContent.Trim() == string.Empty ? "无标题" : TM.strContent.Trim()) : TM.strTitle.Trim(), TM.Time_Value);
                STCForm.Dock = DockStyle.Bottom;
                STCForm.Name = TM.strItemID;
                STCForm.OnUpdateScrollBody += new SingleTodoCtrl.UpdateScrollBody(STC_OnUpdateScrollBody);
                STCForm.OnDeleteSingleTodo += new SingleTodoCtrl.DeleteSingleTodo(STC_OnDeleteSingleTodo);
                this.mypan_DotoList.Controls.Add(STCForm);
                // Tag may hold a string copied from item_warncount or an int, so it is parsed from
                // its string form each time. For example, "5" becomes 6 and the label reads 共6条提醒.
                this.mylab_ShowDotoList.Tag = int.Parse(this.mylab_ShowDotoList.Tag.ToString()) + 1;
                this.mylab_ShowDotoList.Text = "共" + this.mylab_ShowDotoList.Tag + "条提醒";
                this.mypan_RightBottomBox.Visible = true;
                this.myPan_FollowUpList.Controls.Remove(Ctrl);
                Ctrl.Dispose();
            }
        }

        //删除一条跟进
        void PCN_OnDeleteSingleTodo(Control Ctrl)
        {
            // The control is removed from the panel before it is disposed, so the panel no longer
            // holds a disposed control.
            this.myPan_FollowUpList.Controls.Remove(Ctrl);
            Ctrl.Dispose();
        }

        void PCN_OnGetParentWinFouce()
        {
            // Gives keyboard focus back to the follow-up panel when an entry asks for it.
            this.myPan_FollowUpList.Focus();
        }

        #region TodoList相关事件处理
        /// <summary>
        ///  修改TodoList的内容从代办--》非代办
        /// </summary>
        /// <param name="TM"></param>
        /// <param name="Ctrl"></param>
        void STC_OnUpdateScrollBody(TodoModel TM, Control Ctrl)
        {
            // Rewrites the matching aop_itemnote row as a B12 note owned by the current user, with
            // item_warn "0" and its timestamps set to now. These writes happen on every call,
            // before the state is checked, and [0] throws if no row has this id.
            DataRow dr = AppDataSet.Tables["aop_itemnote"].Select("item_id = '" + TM.strItemID + "'", "")[0];
            dr["item_name"] = TM.strTitle;
            dr["item_body"] = TM.strContent;
            dr["item_root"] = this.AppID;
            dr["item_no"] = 10;
            dr["type1_type"] = "B12";
            dr["item_own"] = WinSrv.SessionUserID;
            dr["item_lastdate"] = System.DateTime.Now;
            dr["item_firstuser"] = WinSrv.SessionUserName;
            dr["item_firstdate"] = System.DateTime.Now;
            dr["item_warn"] = "0";

            // Only the state "非待办" moves the entry on screen.
            if (TM.strState == "非待办")
            {
                this.myPan_FollowUpList.Visible = true;
                if (PageCustNote2.PCNMonthMaxObj != null)
                {
                    // item_lastdate was just set to DateTime.Now, so this parses back the current
                    // time and passes it to HidderMonth.
                    DateTime dt2 = DateTime.Parse(dr["item_lastdate"].ToString());
                    PageCustNote2.PCNMonthMaxObj.HidderMonth(dt2);
                }

                PageCustNote2 PC2 = new PageCustNote2(dr, this.myPan_FollowUpList.Width);
                // Dock Top places the converted note above the follow-ups that were loaded with
                // Dock Bottom.
                PC2.Dock = DockStyle.Top;
                PC2.Name = dr["item_id"].ToString();
                PC2.Margin = new System.Windows.Forms.Padding(0);
                PC2.OnGetParentWinFouce += new PageCustNote2.GetParentWinFouce(PCN_OnGetParentWinFouce);
                PC2.OnDeleteSingleTodo += new PageCustNote2.DeleteSingleTodo(PCN_OnDeleteSingleTodo);
                PC2.OnUpdateScrollBody += new PageCustNote2.UpdateScrollBody(PCN_OnUpdateScrollBody);
                this.myPan_FollowUpList.Controls.Add(PC2);
                this.myPan_FollowUpList.AutoSize = true;
                this.mypan_DotoList.Controls.Remove(Ctrl);
                Ctrl.Dispose();
                // Decrements the count and hides the bottom box at 0 or below. For example, Tag
                // "1" becomes 0, which hides it.
                this.mylab_ShowDotoList.Tag = int.Parse(this.mylab_ShowDotoList.Tag.ToString()) - 1;
                this.mylab_ShowDotoList.Text = "共" + this.mylab_ShowDotoList.Tag + "条提醒";
                if (int.Parse(this.mylab_ShowDotoList.Tag.ToString()) <= 0)
                {
                    this.mypan_RightBottomBox.Visible = false;
                }
            }
        }

        /// <summary>
        /// 删除TodoList的某条内容
        /// </summary>
        /// <param name="Ctrl"></param>
        void STC_OnDeleteSingleTodo(Control Ctrl)
        {
            this.mypan_DotoList.Controls.Remove(Ctrl);
            Ctrl.Dispose();
            this.mylab_ShowDotoList.Tag = int.Parse(this.mylab_ShowDotoList.Tag.ToString()) - 1;
            this.mylab_ShowDotoList.Text = "共" + this.mylab_ShowDotoList.Tag + "条提醒";

            if (int.Parse(this.mylab_ShowDotoList.Tag.ToString()) <= 0)
            {
                this.mypan_RightBottomBox.Visible = false;
            }
        }
        #endregion
    }
}
