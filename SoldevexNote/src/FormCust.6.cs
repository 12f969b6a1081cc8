using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Win;
using Soldevex.Common;
using Soldevex.Note.Properties;
using System.Collections.Generic;
using Soldevex.PendingItems;
using Newtonsoft.Json.Linq;
namespace Soldevex.Note
{
    public partial class FormCust : MyForm
    {
        public delegate int WinAddComments(string uStrItemID);
        public event WinAddComments OnWinAddComments;
        private bool bol_IsShow;
        private bool bol_isSaveAndAdd;
        public JArray ja;
        private ContextMenuStrip _noteMenuStrip;
        private IContainer components;
        private MyPanel myPanelFollowUp;
        private MyPanel mypan_TodoBox;
        private MyButton bBlog;
        private MyTextBox txt_ReplyMess;
        private MyPanel mypan_CustNameBox;
        private MyLabel lbName;
        private ContextMenuStrip cmsOwn;
        private ToolStripMenuItem cmsOwnDel;
        private MyPanel myPanelParent;
        private MyLabel myLabelParent;
        private MyLabel myLabel7;
        private MyLabel myLabel4;
        private MyTextBox tbitemAddr;
        private MyTextBox tbitemBody;
        private MyPanel myPanel7;
        private MyPanel myPanel3;
        private MyPanel myPanel13;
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
        private MyLabel mylab_SelectType;
        private MyLabel mylab_GJJL;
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
        private MyPanel myPanel16;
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
        private System.Windows.Forms.Timer timer1;
        private MyPanel myPanel32;
        private MyPanel myPanel24;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem tsm01;
        private ToolStripMenuItem tsm02;
        private ToolStripMenuItem tsm03;
        private MyLabel myLabel10;
        private MyPanel myPanel25;
        private MyPanel myPanel26;
        private MyLabel myLabel11;
        /// <summary>
        /// Parent group id. The add constructor sets it, and Load replaces it from the stored row
        /// or from the fallback lookup. In add mode OnPostLoad checks rights against it, because
        /// the new record has no rights of its own yet.
        /// </summary>
        private string str_ItemParent = string.Empty;
        /// <summary>
        /// True only for the add constructor, and it picks the OnPostLoad branch. OnPostLoad also
        /// sets it to false when the user lacks both rights "3" and "2".
        /// </summary>
        private bool bol_IsAdd = true;
        public string note_item_id = string.Empty;
        private string strLastItemID = string.Empty;
        private int int_DotoLoadCount = 1;
        private int int_CustNoteLoadCount = 1;
        /// <summary>
        /// Edit mode: takes an existing item id as AppID and opens at full width with myPanel7
        /// shown. The "save and add" button and its separator are hidden, since there is nothing to
        /// add after.
        /// </summary>
        public FormCust(string item_id)
        {
            InitializeComponent();
            this.AppID = item_id;
            this.Size = new System.Drawing.Size(998, 670);
            myPanel7.Visible = true;
            bol_IsAdd = false;

            this.toolStripSeparator1.Visible = this.menuStripAddandSave.Visible = false;
        }
        /// <summary>
        /// Add mode: only the parent id is kept. The window is narrowed to 490 pixels and capped
        /// there by MaximumSize, the minimise, maximise and delete controls are turned off, and the
        /// list padding is adjusted to the narrower layout.
        /// </summary>
        public FormCust(string itemParent, string eventNew)
        {
            InitializeComponent();
            str_ItemParent = itemParent;
            this.Size = this.MaximumSize = new Size(490, 670);
            myButtonMin.Visible = myButtonMax.Visible = menuStripDel.Enabled = myPanel7.Visible = false;
            bol_IsAdd = true;
            myPanel3.Width = 455;
            myDataListContract.Padding = new Padding(15, 0, 20, 0);

            this.toolStripSeparator1.Visible = this.menuStripDel.Visible = false;
        }

        private void FormCust_Load(object sender, EventArgs e)
        {
            try
            {
                // Centres the toolbar by placing its midpoint at half the form width.
                this.menuStrip.Left = this.Width / 2 - this.menuStrip.Width / 2;
                // Loads the record's tables for the "ItemCust" kind; later code reads aop_item,
                // aop_itemowns and aop_itemnote from this set.
                this.AppDataSet = WinSrv.ItemDataGet("ItemCust", this.AppID);


                // Used as a flag that OnPostLoad sets to false when editing rights are missing.
                this.mypict_LXRBtn.Tag = true;



                // Uses the stored item_type when exactly one aop_item row came back; otherwise it
                // falls back to the default type for "B22", which is the case for a new record.
                string thisItemType = this.AppDataSet.Tables["aop_item"].Rows.Count == 1 ? this.AppDataSet.Tables["aop_item"].Rows[0]["item_type"].ToString() : WinSrv.ItemTypeDefault("B22");
                DataTableSrv dts = new DataTableSrv(WinSrv.ItemCache.Tables["aop_typecol"]);
                // Copies the cached type-column rows for this type that have both status and
                // system flags set to '1', ordered by typecol_no, to drive the generated property
                // editors.
                DataTable projCol = dts.Copy("typecol_type='" + thisItemType + "' and  typecol_sta='1' and  typecol_sys='1'", "typecol_no");
                if (projCol.Rows.Count > 0)
                {
                    // Property editors are only built when the type defines at least one column,
                    // so panelProperty stays empty otherwise.
                    ResSrv.BuildTypeColForm(this, projCol, this.panelProperty, true, 105, tbitemAddr.Width, true, this.AppDataSet.Tables["aop_item"], true);
                }
                CreatCityMsg();
                // An empty AppID is taken as a new record, and a fresh aop_item row is built in
                // memory here.
                if (this.AppID == "")
                {
                    DataRow dr = this.AppDataSet.Tables["aop_item"].NewRow();

                    // A new GUID replaces the empty id so the item row and the owner row below
                    // share the same key.
                    this.AppID = WinSrv.NewGuid;

                    dr["item_org"] = WinSrv.SessionOrg;
                    dr["item_id"] = this.AppID;
                    dr["item_type"] = thisItemType;
                    dr["item_name"] = "";
                    dr["item_parent"] = str_ItemParent;
                    dr["item_root"] = "";
                    dr["item_sta"] = "1";
                    dr["item_del"] = "0";
                    // item_no 10 matches no level case further down, so a new record always gets
                    // the g000 background.
                    dr["item_no"] = 10;
                    dr["item_warn"] = "0";

                    dr["item_own"] = WinSrv.SessionUserID;
                    dr["item_firstuser"] = WinSrv.SessionUserName;
                    dr["item_firstdate"] = DateTime.Now;
                    dr["item_lastuser"] = WinSrv.SessionUserName;
                    dr["item_lastdate"] = DateTime.Now;

                    this.AppDataSet.Tables["aop_item"].Rows.Add(dr);
                    // Adds the current user as owner of the new item. The values are positional
                    // and must follow the aop_itemowns column order.
                    this.AppDataSet.Tables["aop_itemowns"].Rows.Add(new object[] { WinSrv.SessionOrg, WinSrv.NewGuid, this.AppID, WinSrv.SessionUserID, 1, WinSrv.SessionUserName });

                    this.mylab_CreateMan.Text = "创建人：" + WinSrv.SessionUserName;
                    this.mylab_CreateTime.Text = "创建时间：" + DateTime.Now.ToString("yyyy-MM-dd HH:mm");
                    // A record that has never been saved has no updater, so those two labels are
                    // hidden.
                    this.mylab_UpdateMan.Visible = this.mylab_UpdateTime.Visible = false;
                }
                else
                {
                    // If nothing came back for an existing id, saving is disabled and Load stops
                    // here. The list, label and menu setup below is skipped, and AppIsEditing is
                    // not reset.
                    if (this.AppDataSet.Tables.Count == 0 || this.AppDataSet.Tables["aop_item"].Rows.Count == 0)
                    {
                        this.menuStripSave.Enabled = false;
                        return;
                    }
                    // The stored parent overrides the empty value left by the edit constructor;
                    // rights checks and the parent label use it.
                    str_ItemParent = this.AppDataSet.Tables["aop_item"].Rows[0]["item_parent"].ToString();
                    LoadDotoAndFollowRecordFun();
                    this.tbitemBody.Text = this.AppDataSet.Tables["aop_item"].Rows[0]["item_body"].ToString();
                    this.tbitemAddr.Text = this.AppDataSet.Tables["aop_item"].Rows[0]["item_addr"].ToString();
                    this.txt_CustomerName.Text = this.AppDataSet.Tables["aop_item"].Rows[0]["item_name"].ToString();

                    this.mylab_CreateMan.Text = "创建人：" + this.AppDataSet.Tables["aop_item"].Rows[0]["item_firstuser"].ToString();
                    this.mylab_CreateTime.Text = "创建时间：" + this.AppDataSet.Tables["aop_item"].Rows[0]["item_firstdate"].ToString();
                    this.mylab_UpdateMan.Text = "更新人员：" + this.AppDataSet.Tables["aop_item"].Rows[0]["item_lastuser"].ToString();
                    this.mylab_UpdateTime.Text = "更新时间：" + this.AppDataSet.Tables["aop_item"].Rows[0]["item_lastdate"].ToString();

                }


                // Trims the warn date and keeps only the text before the first space, dropping the
                // time part of a date-time string. Tables[0] is assumed to be aop_item.
                string strWarnTime = this.AppDataSet.Tables[0].Rows[0]["item_warndate"].ToString().Trim().Split(' ')[0];
                // The next-follow-up date is shown only when item_warn123 is "1". The box's Tag
                // holds the bare date text, or an empty string when no date applies.
                if (this.AppDataSet.Tables[0].Rows[0]["item_warn123"].ToString() == "1")
                {
                    myTextBox1.Tag = strWarnTime;
                    myTextBox1.Text = "下次跟进时间：" + strWarnTime;
                }
                else
                {
                    myTextBox1.Tag = "";
                    myTextBox1.Text = "下次跟进时间：";
                }


                LoadCustTagFun();
                this.myLabelParent.Text = "转移至...";
                // Looks for the parent among live cached items of type B21. A match supplies the
                // label and no parent change is needed.
                DataRow[] drs = WinSrv.ItemCache.Tables["aop_item"].Select("type1_type ='B21' AND item_del='0' AND item_id = '" + str_ItemParent + "'");
                if (drs.Length > 0)
                {
                    string strName = drs[0]["item_name"].ToString();
                    this.myLabelParent.Text = strName;
                }
                else
                {
                    // Otherwise the parent is rebuilt from this item's type: the type1_dir of its
                    // B22 type row becomes the candidate parent.
                    string strType = this.AppDataSet.Tables[0].Rows[0]["item_type"].ToString();
                    DataTable typeDL = WinSrv.ItemTypeGet("B22").Tables[0];
                    DataRow[] drWYHKLX = typeDL.Select("type1_id='" + strType + "'");
                    str_ItemParent = drWYHKLX[0]["type1_dir"].ToString();
                    // The candidate is kept only if it is a live B21 or B20 item. If not, the
                    // first B21 item by ascending item_no is used, with no item_del filter. Any
                    // [0] index here throws when nothing matches, and the catch below rethrows it.
                    DataRow[] drsRootGroup = WinSrv.ItemCache.Tables["aop_item"].Select("type1_type in ('B21','B20')   AND item_del='0' AND item_id = '" + str_ItemParent + "'");
                    if (drsRootGroup.Length <= 0)
                    {
                        drsRootGroup = WinSrv.ItemCache.Tables["aop_item"].Select("type1_type ='B21'", " item_no asc");
                        str_ItemParent = drsRootGroup[0]["item_id"].ToString();
                    }
                    // The resolved parent is written back into the row so it is saved with the
                    // record.
                    this.AppDataSet.Tables[0].Rows[0]["item_parent"] = str_ItemParent;
                    // This lookup accepts B21 and B20, the same types the fallback directory may
                    // match.
                    this.myLabelParent.Text = WinSrv.ItemCache.Tables["aop_item"].Select("type1_type in ('B21','B20')  AND item_del='0' AND item_id = '" + str_ItemParent + "'")[0]["item_name"].ToString();
                }

                // The level comes from item_no: "3", "2" and "1" select g100, g110 and g111, and
                // any other value selects g000. ToString never yields null, so the null branch is
                // not reached from this assignment.
                this.myPanel5.Tag = this.AppDataSet.Tables[0].Rows[0]["item_no"].ToString();
                if (this.myPanel5.Tag != null)
                {
                    if (this.myPanel5.Tag.ToString() == "3")
                    {
                        this.myPanel5.BackgroundImage = Soldevex.Note.Properties.Resources.g100;
                    }
                    else if (this.myPanel5.Tag.ToString() == "2")
                    {
                        this.myPanel5.BackgroundImage = Soldevex.Note.Properties.Resources.g110;
                    }
                    else if (this.myPanel5.Tag.ToString() == "1")
                    {
                        this.myPanel5.BackgroundImage = Soldevex.Note.Properties.Resources.g111;
                    }
                    else
                    {
                        this.myPanel5.BackgroundImage = Soldevex.Note.Properties.Resources.g000;
                    }
                }
                else
                {
                    this.myPanel5.BackgroundImage = Soldevex.Note.Properties.Resources.g000;
                }

                #region 加载菜单
                // Item_to holds up to three menu keys joined by '-'. Each key selects the
                // drop-down entry whose Tag string array has that key as its first element, and
                // that entry's Tag and Text are copied to the parent menu. A level is only read
                // when the level before it was non-empty, so "a-b" sets tsm01 and tsm02 and leaves
                // tsm03 alone. Every drop-down Tag must be a string[] or the cast throws.
                string strItemTo = this.AppDataSet.Tables[0].Rows[0]["Item_to"].ToString();
                if (strItemTo.Trim() != "")
                {
                    string[] menuArr = strItemTo.Split('-');
                    if (menuArr.Length > 0 && menuArr[0].Trim() != "")
                    {
                        for (int i = 0; i < tsm01.DropDownItems.Count; i++)
                        {
                            if (((string[])tsm01.DropDownItems[i].Tag)[0] == menuArr[0])
                            {
                                tsm01.Tag = tsm01.DropDownItems[i].Tag;
                                tsm01.Text = tsm01.DropDownItems[i].Text;
                                break;
                            }
                        }
                        if (menuArr.Length > 1 && menuArr[1].Trim() != "")
                        {
                            for (int i = 0; i < tsm02.DropDownItems.Count; i++)
                            {
                                if (((string[])tsm02.DropDownItems[i].Tag)[0] == menuArr[1])
                                {
                                    tsm02.Tag = tsm02.DropDownItems[i].Tag;
                                    tsm02.Text = tsm02.DropDownItems[i].Text;
                                    break;
                                }
                            }
                            if (menuArr.Length > 2 && menuArr[2].Trim() != "")
                            {
                                for (int i = 0; i < tsm03.DropDownItems.Count; i++)
                                {
                                    if (((string[])tsm03.DropDownItems[i].Tag)[0] == menuArr[2])
                                    {
                                        tsm03.Tag = tsm03.DropDownItems[i].Tag;
                                        tsm03.Text = tsm03.DropDownItems[i].Text;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                #endregion

                LoadJoinManFun();
                AddContartFun();
                AddNoteFlowItem("B12");


                // Reset after all fields are filled, so the values written during load leave the
                // form in an unedited state.
                this.AppIsEditing = false;
                bol_IsShow = false;
                // Puts the caret at the start of the name box with no text selected.
                this.txt_CustomerName.Select(0,0);
            }
            catch (Exception ex)
            {
                // Rethrows with the message and stack trace joined into a new plain Exception, so
                // callers lose the original exception type.
                throw (new Exception(ex.Message + ex.StackTrace));
            }
        }

        /// <summary>
        /// Applies rights codes once loading has finished. In add mode they are checked against the
        /// parent group, in edit mode against the item itself.
        /// </summary>
        protected override void OnPostLoad(EventArgs e)
        {
            base.OnPostLoad(e);
            if (bol_IsAdd)
            {
                // Add mode: without "2" both save buttons are off, without "4" the parent selector
                // is off, and without "5" the owner box is off.
                if (!WinSrv.ItemRight(str_ItemParent, "2"))
                {
                    this.menuStripAddandSave.Enabled = this.menuStripSave.Enabled = false;
                }
                if (!WinSrv.ItemRight(str_ItemParent, "4"))
                {
                    this.myPanelParent.Enabled = false;
                }
                if (!WinSrv.ItemRight(str_ItemParent, "5"))
                {
                    this.mypan_OwnBox.Enabled = false;
                }
            }
            else
            {
                if (!WinSrv.ItemRight(AppID, "3"))
                {
                    this.myPanel5.Enabled = this.mypan_CustNameBox.Enabled = this.panelProperty.Enabled = this.tbitemAddr.Enabled = this.tbitemBody.Enabled = false;
                    this.menuStripSave.Enabled = false;
                    if (!WinSrv.ItemRight(AppID, "2"))
                    {
                        this.mypict_LXRBtn.Tag = this.mypan_TagBox.Enabled = this.bol_IsAdd = this.mypan_TodoBox.Enabled = false;
                    }
                }
                if (!WinSrv.ItemRight(AppID, "4"))
                {
                    this.myPanelParent.Enabled = false;
                }
                // Order matters: this runs after the "3" check, so a user with "5" but not "3"
                // gets the save button back to store ownership changes.
                if (!WinSrv.ItemRight(AppID, "5"))
                {
                    this.mypan_OwnBox.Enabled = false;
                }
                else
                {
                    this.menuStripSave.Enabled = true;
                }
                // Delete is gated separately by "6".
                if (!WinSrv.ItemRight(AppID, "6"))
                {
                    this.menuStripDel.Enabled = false;
                }
            }
        }
        /// <summary>
        /// 加载待办信息和跟进记录
        /// </summary>
        private void LoadDotoAndFollowRecordFun()
        {
            #region 加载跟进记录
            // Clears the static month and first-index markers shared by PageCustNote2 instances
            // before a fresh list is built.
            PageCustNote2.PCNMonthMaxObj = null;
            PageCustNote2.PCNFirstIndexObj = null;
            
            // Follow-up records are the notes whose item_warn is not '1', or is null, with the
            // most recently updated first.
            DataRow[] drsFollowUp = this.AppDataSet.Tables["aop_itemnote"].Select("item_warn <> '1' or item_warn is null", "item_lastdate desc");
            // The more-notes link appears only when there are at least 10 follow-up records.
            myLinkNote.Visible = drsFollowUp.Length < 10 ? false : true;
            
            for (int j = 0; j < drsFollowUp.Length; j++)
            {
                string dotoItemID = drsFollowUp[j]["item_id"].ToString();
                PageCustNote2 pcnFp = new PageCustNote2(drsFollowUp[j],this.myPan_FollowUpList.Width);
                // Each is docked to the bottom in turn, so the first added, the newest, ends up
                // highest in the panel.
                pcnFp.Dock = DockStyle.Bottom;
                // The control is named by note id so it can be located by item id later.
                pcnFp.Name = dotoItemID;
                pcnFp.OnGetParentWinFouce += PCN_OnGetParentWinFouce;
                pcnFp.OnDeleteSingleTodo += PCN_OnDeleteSingleTodo;
                pcnFp.OnUpdateScrollBody += PCN_OnUpdateScrollBody;
                this.myPan_FollowUpList.Controls.Add(pcnFp);
            }
            #endregion
            #region 加载待办
            DataRow[] drsDoto = this.AppDataSet.Tables["aop_itemnote"].Select("item_warn = '1'", "item_warndate");
            for (int k = 0; k < drsDoto.Length; k++)
            {
                string dotoItemID = drsDoto[k]["item_id"].ToString();
                string dotoItemName = drsDoto[k]["item_name"].ToString();
                if (dotoItemName.Trim() == "") dotoItemName = drsDoto[k]["item_body"].ToString();
                // DateTime.Parse throws if item_warndate is empty or not a date.
                SingleTodoCtrl ctrl = new SingleTodoCtrl(dotoItemID, dotoItemName, DateTime.Parse(drsDoto[k]["item_warndate"].ToString()));
                ctrl.Dock = DockStyle.Bottom;
                ctrl.Name = dotoItemID;//!!重要，用来存储itemid
                ctrl.OnUpdateScrollBody += STC_OnUpdateScrollBody;
                ctrl.OnDeleteSingleTodo += STC_OnDeleteSingleTodo;
                this.mypan_DotoList.Controls.Add(ctrl);
                if (this.mypan_DotoList.Controls.Count == 1)
                {
                    int rowNum = Convert.ToInt16(drsDoto[k]["item_warncount"].ToString());//总数
                    rowNum = rowNum > 3 ? 3 : rowNum;
                    this.mypan_DotoList.AutoSize = false;
                    this.mypan_DotoList.Height = 26 * rowNum;
                    this.mylab_ShowDotoList.Text = "共" + drsDoto[k]["item_warncount"].ToString() + "条提醒";
                    this.mylab_ShowDotoList.Tag = drsDoto[k]["item_warncount"].ToString();
                }
                if (strLastItemID == string.Empty)
                {
                    strLastItemID = dotoItemID;
                }
            }

            if (this.mypan_DotoList.Controls.Count == 0)
            {
                this.mypan_DotoList.AutoSize = true;
                this.mylab_ShowDotoList.Tag = 0;
            }

            //根据多出页数来设置是否能显示
            if (this.mypan_DotoList.Height == int.Parse(this.mylab_ShowDotoList.Tag + "") * 26)
            {
                this.mylab_ShowDotoList.Enabled = false;
            }

            #endregion
        }
        private void PCN_OnUpdateScrollBody(TodoModel TM,System.Windows.Forms.Control Ctrl)
        {
            if (TM.strState == "进行中")
            {
                SingleTodoCtrl ctrl = new SingleTodoCtrl(TM.strItemID, TM.strTitle.Trim() == "" ? (TM.strContent.Trim() == "" ? "无标题" : TM.strContent.Trim()) : TM.strTitle.Trim(), TM.Time_Value);
                ctrl.Dock = DockStyle.Bottom;
                ctrl.Name = TM.strItemID;//!!重要，用来存储itemid
                ctrl.OnUpdateScrollBody += STC_OnUpdateScrollBody;
                ctrl.OnDeleteSingleTodo += STC_OnDeleteSingleTodo;
                this.mypan_DotoList.Controls.Add(ctrl);
                #region 判断一下提醒页面的大小

                // Adds one to the stored reminder count and refreshes the label; the list height
                // is not recalculated here.
                this.mylab_ShowDotoList.Tag = int.Parse(this.mylab_ShowDotoList.Tag + "") + 1;
                this.mylab_ShowDotoList.Text = "共" + this.mylab_ShowDotoList.Tag + "条提醒";

                this.mypan_RightBottomBox.Visible = true;
                #endregion
                if (DotoParamesModel.DataTab_Doto != null)
                {
                    DotoParamesModel.DataTab_Doto.Dispose();
                    DotoParamesModel.DataTab_Doto = null;
                }
                this.myPan_FollowUpList.Controls.Remove(Ctrl);
                Ctrl.Dispose();
            }
        }
        /// <summary>
        /// Removes and disposes a deleted follow-up note; the dataset row is not touched here.
        /// </summary>
        private void PCN_OnDeleteSingleTodo(System.Windows.Forms.Control Ctrl)
        {
            this.myPan_FollowUpList.Controls.Remove(Ctrl);
            Ctrl.Dispose();
        }
        /// <summary>
        /// Moves focus to the follow-up panel when a child note asks for it.
        /// </summary>
        private void PCN_OnGetParentWinFouce()
        {
            this.myPan_FollowUpList.Focus();
        }
        private void STC_OnUpdateScrollBody(TodoModel TM, System.Windows.Forms.Control Ctrl)
        {
            DataRow NewRow = this.AppDataSet.Tables["aop_itemnote"].Select("item_id = '" + TM.strItemID + "'", "")[0];
            NewRow["item_name"] = TM.strTitle;
            NewRow["item_body"] = TM.strContent;
            NewRow["item_root"] = AppID;
            NewRow["item_no"] = 10;
            NewRow["type1_type"] = "B12";
            NewRow["item_own"] = WinSrv.SessionUserID;
            NewRow["item_lastdate"] = DateTime.Now;
            NewRow["item_firstuser"] = WinSrv.SessionUserName;
            NewRow["item_firstdate"] = DateTime.Now;
            NewRow["item_warn"] = "0";
            if (TM.strState == "非待办")
            {
                this.myPan_FollowUpList.Visible = true;
                // Lets the current month marker hide its header for the new note's month before
                // the note is added.
                if (PageCustNote2.PCNMonthMaxObj != null)
                {
                    DateTime datemode = DateTime.Parse(NewRow["item_lastdate"].ToString());
                    PageCustNote2.PCNMonthMaxObj.HidderMonth(datemode);
                }
                PageCustNote2 pcnFp = new PageCustNote2(NewRow, this.myPan_FollowUpList.Width);
                // Docked to the top and added last, so the converted note appears above the
                // existing follow-ups.
                pcnFp.Dock = DockStyle.Top;
                pcnFp.Name = NewRow["item_id"].ToString();
                pcnFp.Margin = new Padding(0);
                pcnFp.OnGetParentWinFouce += PCN_OnGetParentWinFouce;
                pcnFp.OnDeleteSingleTodo += PCN_OnDeleteSingleTodo;
                pcnFp.OnUpdateScrollBody += PCN_OnUpdateScrollBody;
                this.myPan_FollowUpList.Controls.Add(pcnFp);
                this.myPan_FollowUpList.AutoSize = true;
                this.mypan_DotoList.Controls.Remove(Ctrl);
                Ctrl.Dispose();

                // Subtracts one from the stored reminder count and hides the reminder box once it
                // reaches 0 or below.
                this.mylab_ShowDotoList.Tag = int.Parse(this.mylab_ShowDotoList.Tag + "") - 1;
                this.mylab_ShowDotoList.Text = "共" + this.mylab_ShowDotoList.Tag + "条提醒";

                if (int.Parse(this.mylab_ShowDotoList.Tag + "") <= 0)
                {
                    this.mypan_RightBottomBox.Visible = false;
                }
            }
        }
        private void STC_OnDeleteSingleTodo(System.Windows.Forms.Control Ctrl)
        {
            this.mypan_DotoList.Controls.Remove(Ctrl);
            Ctrl.Dispose();

            this.mylab_ShowDotoList.Tag = int.Parse(this.mylab_ShowDotoList.Tag + "") - 1;
            this.mylab_ShowDotoList.Text = "共" + this.mylab_ShowDotoList.Tag + "条提醒";
            if (int.Parse(this.mylab_ShowDotoList.Tag + "") <= 0)
            {
                this.mypan_RightBottomBox.Visible = false;
            }
        }
    }
}
