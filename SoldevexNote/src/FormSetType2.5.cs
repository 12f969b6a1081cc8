/*
 * Lets a user edit the field definitions of one type, held as rows of the aop_typecol table in
 * AppDataSet, and shows them as a detail preview and a list preview. Load fills three panels:
 * enabled fields as stacked SingleCustomerCtrl rows in mypan_DetailedColumnBox, disabled fields in
 * mypan_StopColumnBox, and list columns as draggable, resizable labels in mypan_ListColumnBox.
 * Clicking a row binds it into the editor controls through BindDataFun; Add builds a new row in
 * the copy table temporaryTab, and Save validates the editor, merges that copy, assigns a storage
 * column and moves the row's control between panels. mylab_Save.Enabled serves as the "edit
 * pending" flag, which every other action checks before it proceeds, and Tag values carry the
 * selection mark and the column order. The confirm button saves any pending edit, writes order and
 * widths in SaveDataFun and hands AppDataSet to WinSrv.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Net.NetworkInformation;
using Soldevex.Win;
using Soldevex.Common;
using Soldevex.Note.SettingProperty;
namespace Soldevex.Note
{
    public partial class FormSetType2 : MyForm
    {
       
        /// <summary>
        /// Set true by row moves, list drags and resizes, and successful saves; both close handlers
        /// ask whether to save only when it is true, and btnSure_Click does its extra write of
        /// type1_dup only while it is still false.
        /// </summary>
        public bool IsChanged = false;  //判断列表结构是否有变化
        /// <summary>
        /// Set true by Add and cleared by Edit, Cancel, Save and row clicks; it tracks whether the
        /// editor holds a field that is not yet in AppDataSet.
        /// </summary>
        bool bol_isAdd = false;
       /// <summary>
       /// Copy of aop_typecol made by Add, whose last row is the new field; Save merges it into
       /// AppDataSet, and Cancel, a successful Save and a row click dispose it and set it back to
       /// null so later code can test for an add in progress.
       /// </summary>
       private DataTable temporaryTab;
        /// <summary>
        /// 记录当前的类型名称
        /// </summary>
       public string NameType;

        /// <summary>
        /// 鼠标拖动时原始的宽度值
        /// </summary>
       private int intOldWidth = 0;

        /// <summary>
        /// 判断鼠标是否按下，标题宽度拉伸
        /// </summary>
       private bool bol_isKeydown = false;
       /// <summary>
       /// typeID becomes AppID, which selects the data loaded in Load and is written into new rows
       /// as typecol_type. _type "B21" only relabels the two group boxes; "B31" also hides the list
       /// preview group, width label and grid checkbox, and removes the duplicate-name tab. Any
       /// other value keeps the designer texts.
       /// </summary>
       public FormSetType2(string typeID,string _type)
        {
            InitializeComponent();
            AppID = typeID;
            if (_type == "B21")
            {
                myGroupBox2.Text = "客户详情预览";
                mypan_ColumnBox.Text = "客户字段编辑";
            }
            if (_type == "B31")
            {
                myGroupBox2.Text = "成员详情预览";
                mypan_ColumnBox.Text = "成员字段编辑";
                // Hiding myGroupBox1 matters beyond looks: Load and SaveDataFun test its Visible
                // flag to skip all list-column work, and the removed tab makes btnSure_Click skip
                // setting NameType.
                mylab_TitleWidth.Visible = mychck_Grid.Visible = myLabel6.Visible = myGroupBox1.Visible = false;
                TabContrl_Main.Controls.Remove(mytabTag_Custname);
            }
        }

        #region 移动窗体
        /// <summary>
        /// Passes a press on the header panel to the base form, which handles moving the borderless
        /// window.
        /// </summary>
        private void myPanelHead_MouseDown(object sender, MouseEventArgs e)
        {
            base.OnFormMouseMove();
        }
        #endregion

        /// <summary>
        /// Load order matters: the data must be fetched before the duplicate setting and the panels
        /// are filled, and the admin check comes last so it disables controls that are already
        /// populated.
        /// </summary>
        private void FormSetType2_Load(object sender, EventArgs e)
        {
            // Org type "5" hides the upgrade hint and its link.
            if (WinSrv.SessionOrgType=="5")
            {
                 mylab_AddNumTitle.Visible = mylab_AddNum.Visible  =false;
            }

            // AppDataSet is expected to carry the aop_type1, aop_typecol and aop_item tables; all
            // later code indexes them by name.
            AppDataSet = WinSrv.ItemDataGet("aop_type1", AppID);
            //重名不允许默认设置为禁止项目重名(系统范围内)
            try
            {
                if (myGroupBox1.Visible)
                {
                    // If type1_dup matches no entry, SelectedValue comes back null and the third
                    // entry is chosen; a missing table or an empty aop_type1 throws and lands in
                    // the catch, which picks the same entry.
                    myComboBox1.SelectedValue = AppDataSet.Tables["aop_type1"].Rows[0]["type1_dup"].ToString();
                    if (myComboBox1.SelectedValue == null)
                        myComboBox1.SelectedIndex = 2;
                }
            }
            catch
            { myComboBox1.SelectedIndex = 2; }
            /////当有字段时，默认选中第一个字段的值 并 显示子集的属性
            BindDetailedColumnFun();

            // The list preview is built only when its group is visible, so "B31" forms never
            // create list labels.
            if (myGroupBox1.Visible)
            {
                BindListColumnFun();
            }

            // Non-admin users can view the panels but cannot move rows or edit fields, because the
            // arrows and both editing groups are disabled.
            if (!WinSrv.SessionAdmin)
            {
                mypict_Up.Enabled = mypict_Down.Enabled = myGroupBox2.Enabled = mypan_ColumnBox.Enabled = false;//当为普通用户的时候
            }
        }
        /// <summary>
        /// 明细字段
        /// </summary>
        private void BindDetailedColumnFun()
        {
            // The query is sorted by typecol_no descending and the loop runs from the end, so rows
            // are placed in ascending typecol_no order. Each control's Y is its height times the
            // number already in the panel, giving a plain vertical stack that the move buttons and
            // SaveDataFun read back.
            DataRow[] Dr = AppDataSet.Tables["aop_typecol"].Select("typecol_sta='1' and typecol_sys='1'", "typecol_sys,typecol_no desc");
            if (Dr.Length>0)
            {
                string  intOrgType = WinSrv.SessionOrgType;   //版本类型
               
                // Counts extension rows placed in the detail panel so far. Every row in this query
                // has typecol_sys "1", so each placed row raises it by one.
                int useIntSys = 0;  //用户可用的扩展字段
                for (int i = Dr.Length - 1; i >= 0;i-- )
                {
                    DataRow rowa = Dr[i];
                    // For org type "1" only the first six extension rows by typecol_no stay
                    // enabled. Example: with eight enabled rows, numbers 10 to 80, rows 70 and 80
                    // get typecol_sta "0" in memory and are drawn in the stopped panel with the
                    // stopped-row click handler.
                    if (useIntSys>=6&&intOrgType=="1")
                    {
                        //免费用户只能使用6扩展字段 以后的全部进入到已经停用的字段
                        Dr[i]["typecol_sta"] = "0";
                        SingleCustomerCtrl SCC = new SingleCustomerCtrl(rowa,115,mypan_StopColumnBox.Width-125, AppDataSet.Tables["aop_item"]);
                        SCC.Width = mypan_StopColumnBox.Width - 20;
                        SCC.Location = new Point(0, SCC.Height * mypan_StopColumnBox.Controls.Count);
                        SCC.Name = rowa["typecol_id"].ToString();
                        SCC.FormOrigion = this;
                        SCC.OnWinClick += new SingleCustomerCtrl.WinClick(SCC_Stop_OnWinClick);
                        mypan_StopColumnBox.Controls.Add(SCC);
                    }
                    else
                    {
                        if (rowa["typecol_sys"].ToString() == "1")
                        {
                            useIntSys = useIntSys + 1;
                        }
                     
                        // The control's Name is the typecol_id; every later lookup with
                        // Controls.Find depends on that, as does the ID matching in the save
                        // routines.
                        SingleCustomerCtrl SCC = new SingleCustomerCtrl(rowa, 115, mypan_DetailedColumnBox.Width - 125, AppDataSet.Tables["aop_item"]);
                        SCC.Width = mypan_DetailedColumnBox.Width - 20;
                        SCC.Location = new Point(0, SCC.Height * mypan_DetailedColumnBox.Controls.Count);
                        SCC.Name = rowa["typecol_id"].ToString();
                        SCC.FormOrigion = this;
                        SCC.OnWinClick += new SingleCustomerCtrl.WinClick(SCC_OnWinClick);
                        // Rows whose column is item_body or item_addr get a control but are not
                        // added here; the second query below adds those rows after the extension
                        // rows.
                        if (rowa["typecol_column"].ToString() != "item_body" && rowa["typecol_column"].ToString() != "item_addr")
                        {
                            mypan_DetailedColumnBox.Controls.Add(SCC);
                        }
                        
                        //默认选中第一个
                        if (mypan_DetailedColumnBox.Controls.Count == 1)
                        {
                            SCC.BackColor = Color.FromArgb(255, 157, 69);
                            SCC.Tag = 1;
                            BindDataFun(rowa);
                        }
                    }
                    
                }
            }
            //客户：add item_addr and item_body to mypan_DetailedColumnBox
            Dr = AppDataSet.Tables["aop_typecol"].Select("typecol_sta='1' and typecol_sys='2' and typecol_column in ('item_body','item_addr')", "typecol_sys,typecol_no desc");
            if (Dr.Length > 0)
            {
                for (int i = 0; i < Dr.Length; i++)
                {
                    DataRow rowa = Dr[i];
                    SingleCustomerCtrl SCC = new SingleCustomerCtrl(rowa, 115, mypan_DetailedColumnBox.Width - 125, AppDataSet.Tables["aop_item"]);
                    SCC.Width = mypan_DetailedColumnBox.Width - 20;
                    SCC.Location = new Point(0, SCC.Height * mypan_DetailedColumnBox.Controls.Count);
                    SCC.Name = rowa["typecol_id"].ToString();
                    SCC.FormOrigion = this;
                    SCC.OnWinClick += new SingleCustomerCtrl.WinClick(SCC_OnWinClick);
                    mypan_DetailedColumnBox.Controls.Add(SCC);

                    //默认选中第一个
                    if (mypan_DetailedColumnBox.Controls.Count == 1)
                    {
                        SCC.BackColor = Color.FromArgb(255, 157, 69);
                        SCC.Tag = 1;
                        BindDataFun(rowa);
                    }
                }
            }
            // Disabled extension rows go to the stopped panel. Rows that the six-field cap
            // switched to "0" above now also match this query, so the Find check skips any id
            // already placed to avoid a duplicate control.
            Dr = AppDataSet.Tables["aop_typecol"].Select("typecol_sta='0' and typecol_sys='1'", "typecol_no desc");
            if (Dr.Length>0)
            {
                for (int i = 0; i < Dr.Length; i++)
                {
                    DataRow rowa = Dr[i];
                    if (mypan_StopColumnBox.Controls.Find(rowa["typecol_id"].ToString(), false).Length > 0)
                        continue;
                    SingleCustomerCtrl SCC = new SingleCustomerCtrl(rowa, 115, mypan_StopColumnBox.Width - 125, AppDataSet.Tables["aop_item"]);
                    SCC.Width = mypan_StopColumnBox.Width - 20;
                    SCC.Location = new Point(0, SCC.Height * mypan_StopColumnBox.Controls.Count);
                    SCC.Name = rowa["typecol_id"].ToString();
                    SCC.FormOrigion = this;
                    SCC.OnWinClick += new SingleCustomerCtrl.WinClick(SCC_Stop_OnWinClick);
                    mypan_StopColumnBox.Controls.Add(SCC);
                }
            }
            // With no enabled field there is nothing to edit, so the Edit link is disabled.
            if (mypan_DetailedColumnBox.Controls.Count == 0)
                mylab_Edit.Enabled = false;
        }

        /// <summary>
        /// 已启用的字段启用-->已停用(或停用-->启用)
        /// </summary>
        /// <param name="RowObj"></param>
        void SCC_Stop_OnWinClick(DataRow RowObj)
        {
            // Handles clicks on rows in the stopped panel. It first clears the highlight in the
            // other panel, then settles any pending edit before switching rows.
            for (int i = 0; i < mypan_DetailedColumnBox.Controls.Count; i++)
                mypan_DetailedColumnBox.Controls[i].BackColor = Color.Transparent;

            // mylab_Save.Enabled means an edit is still open. Save clears that flag only when it
            // succeeds, so the next check detects a failed save and leaves the current edit and
            // its warning in place.
            if (mylab_Save.Enabled == true)     //保存上一次的数据
                mylab_Save_Click(null, null);

            if (mylab_Save.Enabled == true)    //保存时出现错误
                return;
            //当类型为已启用时
            if (RowObj["typecol_sta"].ToString() == "1")
            {
                mypan_DetailedColumnBox.Focus();
                for (int i = 0; i < mypan_DetailedColumnBox.Controls.Count; i++)
                {
                    mypan_DetailedColumnBox.Controls[i].BackColor = Color.Transparent;
                    mypan_DetailedColumnBox.Controls[i].Tag = null;
                }
                // Tag 1 marks the one selected detail row; the up and down buttons search for it
                // by that Tag, so all other detail rows are reset to null first. Find(...)[0]
                // requires a control named after the row's id in that panel.
                mypan_DetailedColumnBox.Controls.Find(RowObj["typecol_id"].ToString(), false)[0].Tag = 1;
                mypan_DetailedColumnBox.Controls.Find(RowObj["typecol_id"].ToString(), false)[0].BackColor = Color.FromArgb(255, 157, 69);
            }
            else
            {
                mypan_StopColumnBox.Focus();
                for (int i = 0; i < mypan_StopColumnBox.Controls.Count; i++)
                {
                    mypan_StopColumnBox.Controls[i].BackColor = Color.Transparent;
                }
                mypan_StopColumnBox.Controls.Find(RowObj["typecol_id"].ToString(), false)[0].BackColor = Color.FromArgb(255, 157, 69);
            }
            // After a switch the editor is read-only until Edit or Add is clicked again, and any
            // unfinished new row in temporaryTab is dropped without merging.
            bol_isAdd = false;
            if (temporaryTab != null)
            {
                temporaryTab.Dispose();
                temporaryTab = null;
            }
            mypan_IsEditBox.Enabled = mychck_Grid.Enabled = mylab_Cancle.Enabled = mylab_Save.Enabled = false;
            mylab_Edit.Enabled = mylab_Add.Enabled = true;
            BindDataFun(RowObj);        //绑定新的数据
        }
        /// <summary>
        /// 已停用的字段启用-->已停用(或停用-->启用)
        /// </summary>
        /// <param name="RowObj"></param>
        void SCC_OnWinClick(DataRow RowObj)
        {
            // Handles clicks on rows in the detail panel. It does the same steps as the
            // stopped-panel handler, except that it clears the highlight of the stopped panel
            // first.
            for (int i = 0; i < mypan_StopColumnBox.Controls.Count; i++)
                mypan_StopColumnBox.Controls[i].BackColor = Color.Transparent;
            
            if (mylab_Save.Enabled == true)     //保存上一次的数据
                mylab_Save_Click(null, null);
                
            if (mylab_Save.Enabled == true)    //保存时出现错误
                return;
            //当类型为已启用时
            if (RowObj["typecol_sta"].ToString() == "1")
            {
                mypan_DetailedColumnBox.Focus();
                for (int i = 0; i < mypan_DetailedColumnBox.Controls.Count; i++)
                {
                    mypan_DetailedColumnBox.Controls[i].BackColor = Color.Transparent;
                    mypan_DetailedColumnBox.Controls[i].Tag = null;
                }
                mypan_DetailedColumnBox.Controls.Find(RowObj["typecol_id"].ToString(), false)[0].Tag = 1;
                mypan_DetailedColumnBox.Controls.Find(RowObj["typecol_id"].ToString(), false)[0].BackColor = Color.FromArgb(255, 157, 69);
            }
            else
            {
                mypan_StopColumnBox.Focus();
                for (int i = 0; i < mypan_StopColumnBox.Controls.Count; i++)
                {
                    mypan_StopColumnBox.Controls[i].BackColor = Color.Transparent;
                }
                mypan_StopColumnBox.Controls.Find(RowObj["typecol_id"].ToString(), false)[0].BackColor = Color.FromArgb(255, 157, 69);
            }
            bol_isAdd = false;
            if (temporaryTab != null)
            {
                temporaryTab.Dispose();
                temporaryTab = null;
            }
            mypan_IsEditBox.Enabled = mychck_Grid.Enabled = mylab_Cancle.Enabled = mylab_Save.Enabled = false;
            mylab_Edit.Enabled = mylab_Add.Enabled = true;
            BindDataFun(RowObj);        //绑定新的数据
        }
        /// <summary>
        /// 详情列表上移
        /// </summary>
        private void mypict_Up_Click(object sender, EventArgs e)
        {
            // A pending edit is saved first so that the editor and the row order cannot drift
            // apart; a failed save aborts the move.
            if (mylab_Save.Enabled == true)     //保存上一次的数据
                mylab_Save_Click(null, null);

            if (mylab_Save.Enabled == true)    //保存时出现错误
                return;
           
            Point point = new Point(0, 0);
            SingleCustomerCtrl SCCTag = null;
            // Finds the row tagged as selected. Only extension rows (typecol_sys "1") may move up;
            // for a built-in row SCCTag stays null and nothing moves, but the loop still stops at
            // the first tagged row.
            for (int i = 0; i < mypan_DetailedColumnBox.Controls.Count; i++)
            {
                if (mypan_DetailedColumnBox.Controls[i].Tag + "" == "1")
                {
                    if ((mypan_DetailedColumnBox.Controls[i] as SingleCustomerCtrl).RowObj["typecol_sys"].ToString() == "1")
                    {
                        point = mypan_DetailedColumnBox.Controls[i].Location;
                        SCCTag = mypan_DetailedColumnBox.Controls[i] as SingleCustomerCtrl;
                    }
                    break;
                }
            }
            if (SCCTag != null)
            {
                // Rows are assumed to be 26 pixels apart, so the row directly above is the one
                // whose Y is exactly 26 less. Example: selected at Y 52 and a neighbour at Y 26
                // swap to 26 and 52; a row at Y 0 has no neighbour and stays put.
                for (int i = 0; i < mypan_DetailedColumnBox.Controls.Count; i++)
                {
                    Point pointOld = mypan_DetailedColumnBox.Controls[i].Location;
                    if (pointOld.Y + 26 == point.Y)
                    {
                        SCCTag.Location = mypan_DetailedColumnBox.Controls[i].Location;
                        mypan_DetailedColumnBox.Controls[i].Location = point;
                        IsChanged = true;
                        break;
                    }
                }
                //当上移时，超出显示界面
                if (SCCTag.Top <= 0)
                {
                    mypan_DetailedColumnBox.AutoScrollPosition = new Point(0, Math.Abs(mypan_DetailedColumnBox.AutoScrollPosition.Y) - mypan_DetailedColumnBox.Height);
                }
            }
        }

        /// <summary>
        /// 详情列表下移
        /// </summary>
        private void mypict_Down_Click(object sender, EventArgs e)
        {
            if (mylab_Save.Enabled == true)     //保存上一次的数据
                mylab_Save_Click(null, null);

            if (mylab_Save.Enabled == true)    //保存时出现错误
                return;

            Point point = new Point(0, 0);
            SingleCustomerCtrl SCCTag = null;
            // Unlike moving up, the selected row may be of any kind; the check is on the row below
            // instead, so a row only swaps with an extension row and never with the item_body or
            // item_addr rows.
            for (int i = 0; i < mypan_DetailedColumnBox.Controls.Count; i++)
            {
                if (mypan_DetailedColumnBox.Controls[i].Tag + "" == "1")
                {
                    point = mypan_DetailedColumnBox.Controls[i].Location;
                    SCCTag = mypan_DetailedColumnBox.Controls[i] as SingleCustomerCtrl;
                    break;

                }
            }
            if (SCCTag != null)
            {
                for (int i = 0; i < mypan_DetailedColumnBox.Controls.Count; i++)
                {
                    Point pointOld = mypan_DetailedColumnBox.Controls[i].Location;
                    if (pointOld.Y - 26 == point.Y)
                    {
                        if ((mypan_DetailedColumnBox.Controls[i] as SingleCustomerCtrl).RowObj["typecol_sys"].ToString() == "1")
                        {
                            SCCTag.Location = mypan_DetailedColumnBox.Controls[i].Location;
                            mypan_DetailedColumnBox.Controls[i].Location = point;
                            IsChanged = true;
                        }
                        break;
                    }
                }
                //当下移时，超出显示界面
                if (SCCTag.Top >= mypan_DetailedColumnBox.Height)
                {
                    mypan_DetailedColumnBox.AutoScrollPosition = new Point(0, Math.Abs(mypan_DetailedColumnBox.AutoScrollPosition.Y) + mypan_DetailedColumnBox.Height);
                }
            }
        }

        /// <summary>
        /// 编辑明细字段
        /// </summary>
        private void mylab_Edit_Click(object sender, EventArgs e)
        {
            // Edit opens the current binding for change: status, grid flag, Save and Cancel become
            // active, and Add and Edit are locked until the edit ends.
            DbTypeColSta.Enabled = mychck_Grid.Enabled = mylab_Cancle.Enabled = mylab_Save.Enabled = true;
            bol_isAdd = mylab_Add.Enabled = mylab_Edit.Enabled =  false;

            // mypan_IsEditBox.Tag holds the bound row's typecol_sys from BindDataFun. For built-in
            // rows ("2") the inner panel stays disabled, which also locks the status box inside
            // it, leaving only the grid checkbox editable.
            if (mypan_IsEditBox.Tag + "" == "2")
                mypan_IsEditBox.Enabled = false;
            else
                mypan_IsEditBox.Enabled = true;
            
        }
        /// <summary>
        /// 新增记录
        /// </summary>
        private void mylab_Add_Click(object sender, EventArgs e)
        {
            // The limit counts every extension row in aop_typecol, enabled or disabled, so six
            // disabled ones also block a new field for org types "1" and "3".
            if (WinSrv.SessionOrgType == "1" || WinSrv.SessionOrgType == "3")//免费版和商务版客户可以存在80列文本的限制，--最多6个可以搜索框
            {
                if (AppDataSet.Tables["aop_typecol"].Select("typecol_sys='1'").Length >= 6)
                {
                    NotifyBoxShow("", "仅付费用户能创建超过6个【扩展字段】", false);
                    return;
                }
            }
            // Scrolls the detail panel to the top, where Save will insert the new control, and
            // locks the status box so a new field always starts enabled.
            mypan_DetailedColumnBox.AutoScrollPosition = new Point(0, 0);
            DbTypeColSta.Enabled = false;
            // The new row is built in a copy, so AppDataSet stays untouched until Save merges the
            // copy and Cancel can simply discard it.
            temporaryTab = AppDataSet.Tables["aop_typecol"].Copy();
            DataRow TraceRow = temporaryTab.NewRow();
            TraceRow["typecol_org"] = WinSrv.SessionOrg;
            // The new id is copied by BindDataFun into DbTypeColName.Tag, which is how Save finds
            // this row after the merge and names its control.
            string newGuid = WinSrv.NewGuid;
            TraceRow["typecol_id"] = newGuid; 
            TraceRow["typecol_type"]= AppID;
            TraceRow["typecol_name"] = "";
            // Type code "0" matches no case in BindDataFun and none of the type box's listed
            // values 1 to 4, so Save always sees a type change for a new row and assigns it a
            // storage column.
            TraceRow["typecol_dbtype"]="0";
            TraceRow["typecol_box"]= "1";
            TraceRow["typecol_tab"] = "";
            TraceRow["typecol_list"] = "";
            TraceRow["typecol_format"] ="";
            TraceRow["typecol_rows"] = 120;
            TraceRow["typecol_cols"] = 70;
            TraceRow["typecol_sta"] = "1";
            TraceRow["typecol_width"] = 100;
            TraceRow["typecol_grid"] = "0";
            TraceRow["typecol_sys"] = "1";
            // A provisional order number: with 12 rows in the copy, counting the new one, it is
            // 130. SaveDataFun later rewrites typecol_no for every row in the detail panel from
            // its position.
            TraceRow["typecol_no"] = (temporaryTab.Rows.Count + 1) * 10;  
            temporaryTab.Rows.Add(TraceRow);

            BindDataFun(TraceRow);

            // A new field is shown in the list preview by default, since the grid checkbox starts
            // checked.
            mychck_Grid.Enabled = mychck_Grid.Checked = bol_isAdd = mypan_IsEditBox.Enabled = mylab_Cancle.Enabled = mylab_Save.Enabled = true;
            mylab_Add.Enabled = mylab_Edit.Enabled = false;
        }


        /// <summary>
        /// 取消操作
        /// </summary>
        private void mylab_Cancle_Click(object sender, EventArgs e)
        {
            if (temporaryTab != null)
            {
                // A rejected save may already have merged the new row into AppDataSet, so it is
                // removed there as well.
                string newId = temporaryTab.Rows[temporaryTab.Rows.Count - 1]["typecol_id"].ToString();
                // The id comes from the copy's last row, which is the row Add appended. Only rows
                // still in the Added state are removed, so a field that was already committed and
                // has the same id is kept.
                DataTable typecolTab = AppDataSet.Tables["aop_typecol"];
                for (int i = typecolTab.Rows.Count - 1; i >= 0; i--)
                {
                    if (typecolTab.Rows[i].RowState == DataRowState.Added && typecolTab.Rows[i]["typecol_id"].ToString() == newId)
                    {
                        typecolTab.Rows.RemoveAt(i);
                    }
                }
                temporaryTab.Dispose();
                temporaryTab = null;
            }
            // Resets the editor to the idle state: the decimal panel is hidden, the text boxes are
            // emptied and all three combo boxes go back to their first entry.
            mypan_Float.Visible=mychck_Grid.Enabled = bol_isAdd = mypan_IsEditBox.Enabled = mylab_Cancle.Enabled = mylab_Save.Enabled = false;
            mylab_Add.Enabled = mylab_Edit.Enabled = true;
            DbTypeColDefault.Text = DbTypeColList.Text = DbTypeColName.Text = string.Empty;
            DbTypeColSta.SelectedIndex = DbTypeColBox.SelectedIndex = DbTypeColDbtype.SelectedIndex = 0;
            if (mypan_DetailedColumnBox.Controls.Count == 0)
                mylab_Edit.Enabled = false;
        }
        /// <summary>
        /// 全角转半角
        /// </summary>
        public string ToDBC(string input)
        {
            // Maps full-width characters to their ASCII forms: the ideographic space U+3000
            // (12288) becomes a plain space, and U+FF01 to U+FF5E are shifted down by 65248.
            // Example: the full-width comma 65292 becomes 44 (','), and full-width '1' 65297
            // becomes 49.
            char[] c = input.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                if (c[i] == 12288)
                {
                    c[i] = (char)32;
                    continue;
                }
                if (c[i] > 65280 && c[i] < 65375)
                    c[i] = (char)(c[i] - 65248);
            }
            return new string(c);
        }
        /// <summary>
        /// 保存操作
        /// </summary>
        private void mylab_Save_Click(object sender, EventArgs e)
        {
            // Validates the editor, then writes it into the matching aop_typecol row and updates
            // the panels. Every early return leaves mylab_Save enabled, and callers read that as a
            // failed save; only the end of the try block clears it.
            try
            {
                if (DbTypeColName.Text.Trim() == "")
                {
                    NotifyBoxShow("", "【字段名称】必须输入", false);
                    DbTypeColName.Focus();
                    return;
                }
                // Index 3 is the fourth type entry, the date type; all other types go through the
                // display-mode checks below.
                if (DbTypeColDbtype.SelectedIndex != 3)
                {
                    if (DbTypeColBox.Text.Trim() == "下拉框")
                    {
                        if (DbTypeColList.Text.Trim() == "")
                        {
                            NotifyBoxShow("", "请输入下拉选项，用\",\"隔开。", false);
                            DbTypeColList.Focus();
                            return;
                        }
                        // Before the default value is checked, the list is normalised: '、' becomes
                        // ',' and full-width characters become ASCII, so a full-width comma also
                        // separates items.
                        DbTypeColList.Text = ToDBC(DbTypeColList.Text.Replace("、", ","));
                        if (DbTypeColDefault.Text.Trim() != string.Empty)
                        {
                            // The default must equal one item exactly. Items are not trimmed, so
                            // with "红, 蓝" the second item is " 蓝" and a default of "蓝" is
                            // rejected, while "红,蓝" accepts it.
                            string[] Arr = DbTypeColList.Text.Trim().Split(',');
                            bool flag = false;
                            for (int i = 0; i < Arr.Length; i++)
                            {
                                if (Arr[i] == DbTypeColDefault.Text.Trim())
                                {
                                    flag = true;
                                    break;
                                }
                            }

                            if (flag == false)
                            {
                                NotifyBoxShow("","下拉选项中不包含该默认值，请重新输入！",false);
                                DbTypeColDefault.Focus();
                                return;
                            }
                        }

                        #region 下拉选项格式校验
                        //校验需求只针对数字格式的。目前系统中只有数字格式下拉框可以设置选项。
                        if (DbTypeColDbtype.SelectedIndex ==1)
                        {
                            // For the integer type every item must be digits only; "-3", "1.5" and
                            // the empty item left by a trailing comma ("1,2,") all fail.
                            string[] Arr = DbTypeColList.Text.Trim().Split(',');
                          
                            for (int i = 0; i < Arr.Length; i++)
                            {
                                System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex("^[0-9]\\d*$");          
                                if (!r.IsMatch(Arr[i]))
                                {
                                    NotifyBoxShow("", "预设值数据类型有误， 请输出纯数字 格式: xxxxxxxxxxx", false);
                                    return;                                
                                }                              
                            }                          
                        }

                        if (DbTypeColDbtype.SelectedIndex == 2)
                        {
                            // For the decimal type each item must parse as a double under the
                            // current culture; the first item that fails ends the save with a
                            // warning.
                            string[] Arr = DbTypeColList.Text.Trim().Split(',');

                            for (int i = 0; i < Arr.Length; i++)
                            {
                                try
                                {
                                    double d = double.Parse(Arr[i]);
                                }
                                catch
                                {
                                    NotifyBoxShow("", "预设值数据类型有误， 请输入数字 格式: xxx.xxx 或  xxxxx", false);
                                    return; 
                                }
                            }
                        }
                        #endregion

                    }
                    if (DbTypeColBox.Text.Trim() == "文本框")
                    {
                        if (DbTypeColDefault.Text.Trim() != string.Empty)
                        {
                            if (DbTypeColDbtype.SelectedIndex == 1)
                            {
                                // Integer defaults must be digits only, as for list items.
                                System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex("^[0-9]\\d*$");
                                if (!r.IsMatch(DbTypeColDefault.Text.Trim()))
                                {
                                    NotifyBoxShow("", "默认值数据类型有误， 请输出纯数字 格式: xxxxxx", false);
                                    return;
                                }
                            }
                            if (DbTypeColDbtype.SelectedIndex == 2)
                            {
                                // This pattern needs a leading digit and at least one more digit
                                // after the optional point, so "12" and "1.5" pass while "5" and
                                // "1." fail.
                                System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex("^[0-9]\\d*\\.?[0-9]\\d*$");
                                if (!r.IsMatch(DbTypeColDefault.Text.Trim()))
                                {
                                    NotifyBoxShow("", "默认值数据类型有误， 请输入数字 格式: xxx.xxxx", false);
                                    return;
                                }
                            }
                        }
                        // A text-box field keeps no option list, so whatever was typed there is
                        // discarded.
                        DbTypeColList.Text = string.Empty;
                    }
                }
                else
                {
                    try
                    {
                        if(DbTypeColDefault.Text.Trim()!=string.Empty)
                        {
                             // A date default is normalised to minutes, so "2020/1/2" is stored as
                             // "2020-01-02 00:00"; text that DateTime.Parse rejects ends the save.
                             DbTypeColDefault.Text = DateTime.Parse(DbTypeColDefault.Text).ToString("yyyy-MM-dd HH:mm");
                        }
                       
                    }
                    catch
                    {
                        NotifyBoxShow("", "默认值数据类型有误， 请输入日期 yyyy-MM-dd HH:mm", false);
                        return;
                    }

                    DbTypeColList.Text = string.Empty;
                }
                if (temporaryTab != null)
                {
                    // Merging brings the new row from Add into AppDataSet so the lookup below can
                    // find it by id; if a later check rejects the save, the row stays there, which
                    // is what Cancel clears up.
                    AppDataSet.Merge(temporaryTab);
                }
                #region 保存列表字段的顺序
                // Stores each list label's width and its order (Tag times 10, so the third label
                // gets 30) in its aop_typecol row, matched by the label's Name, which holds the
                // typecol_id.
                for (int i = 0; i < mypan_ListColumnBox.Controls.Count; i++)
                {
                    for (int j = 0; j < AppDataSet.Tables["aop_typecol"].Rows.Count; j++)
                    {
                        if (AppDataSet.Tables["aop_typecol"].Rows[j]["typecol_id"].ToString() == mypan_ListColumnBox.Controls[i].Name)
                        {
                            AppDataSet.Tables["aop_typecol"].Rows[j]["typecol_width"] = mypan_ListColumnBox.Controls[i].Width;
                            AppDataSet.Tables["aop_typecol"].Rows[j]["typecol_pos"] = int.Parse(mypan_ListColumnBox.Controls[i].Tag + "") * 10;
                            break;
                        }
                    }
                    
                }
                #endregion

                for (int i = 0; i < AppDataSet.Tables["aop_typecol"].Rows.Count; i++)
                {
                    // DbTypeColName.Tag holds the id of the bound row; only that row is updated,
                    // and the loop ends at the break once it is handled.
                    if (AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_id"].ToString() == DbTypeColName.Tag + "")
                    {
                        bool editlx = false;//记录是否换过类型
                        //如果类型改变，判断temp数据来修改column
                        string esGrid = AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_grid"].ToString();
                        AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_grid"] = mychck_Grid.Checked == true ? "1" : "0";

                        #region 判断字段名称是否重复
                        string esName = AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_name"].ToString();
                        // The new name is written first and then every row is counted, this one
                        // included, so a count above 1 means another field already has the name;
                        // the old name is then put back.
                        AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_name"] = DbTypeColName.Text;
                        int count = 0;
                        for (int j = 0; j < AppDataSet.Tables["aop_typecol"].Rows.Count; j++)
                        {
                            if (AppDataSet.Tables["aop_typecol"].Rows[j]["typecol_name"].ToString() == DbTypeColName.Text)
                            {
                                count++;
                            }
                        }
                        if (count > 1)
                        {
                            NotifyBoxShow("", "字段 " + DbTypeColName.Text + " 已经存在", false);
                            AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_name"] = esName;
                            return;
                        }

                        #endregion
                        // A type change is detected by comparing the stored code with the selected
                        // value; only then is a storage column chosen.
                        if (AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_dbtype"].ToString() != DbTypeColDbtype.SelectedValue + "")
                        {
                            editlx = true;

                        }
                        if (editlx)
                        {
                            //只有当类型变化时才去修改column.
                            string zlx = DbTypeColDbtype.SelectedValue.ToString();
                            string newColumnName = "";
                            if (zlx == "1")
                                newColumnName = "item_char";
                            else if (zlx == "2")
                                newColumnName = "item_int";
                            else if (zlx == "3")
                                newColumnName = "item_dec";
                            else if (zlx == "4")
                                newColumnName = "item_date";

                            #region 判断该类型的字段剩余是否还有有的
                            if (AppDataSet == null)
                            {
                                return;
                            }
                            //记录type下该类型拥有的最大数目的column
                            int column_CountMax = 0;
                            int column_newMax = 0;
                            List<int> column_items = new List<int>();
                            // Collects the suffix numbers of the columns that already use the
                            // target prefix, e.g. item_int1 and item_int3 give 1 and 3. A column
                            // with that prefix whose suffix is not a number makes int.Parse throw,
                            // and the outer catch reports it.
                            for (int j = 0; j < AppDataSet.Tables["aop_typecol"].Rows.Count; j++)
                            {
                                if (AppDataSet.Tables["aop_typecol"].Rows[j]["typecol_column"].ToString().IndexOf(newColumnName) > -1)
                                {
                                    int columnN = int.Parse(AppDataSet.Tables["aop_typecol"].Rows[j]["typecol_column"].ToString().Substring(newColumnName.Length));
                                    column_items.Add(columnN);
                                    column_CountMax++;
                                }
                            }
                            column_CountMax++;//增加一个长度


                            // Counting the new field, integer, decimal and date types allow at
                            // most five columns: with five item_int columns in use the total is 6
                            // and the change is refused. The name and grid flag are restored, and
                            // an added row is dropped again.
                            if (column_CountMax >= 6 && newColumnName != "item_char")
                            {
                                NotifyBoxShow("提醒", DbTypeColDbtype.Text, false);
                                AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_name"] = esName;
                                AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_grid"] = esGrid;
                                if (temporaryTab != null)
                                    AppDataSet.Tables["aop_typecol"].Rows.RemoveAt(i);
                                return;
                            }

                            #region 没有超过6个
                            if (zlx == "1")
                            {
                                newColumnName = "item_char";
                                // Each loop keeps the last number it finds free, so the highest
                                // free slot wins: with item_int1 and item_int3 taken, the field
                                // gets item_int5. Text columns search slots 1 to 80; the other
                                // types search 1 to 5.
                                for (int j = 1; j < 81; j++)
                                {
                                    if (!column_items.Contains(j))
                                    {
                                        column_newMax = j;
                                    }
                                }
                            }
                            else if (zlx == "2")
                            {
                                newColumnName = "item_int";
                                for (int j = 1; j < 6; j++)
                                    if (!column_items.Contains(j))
                                    {
                                        column_newMax = j;
                                    }
                            }
                            else if (zlx == "3")
                            {
                                newColumnName = "item_dec";
                                for (int j = 1; j < 6; j++)
                                {
                                    if (!column_items.Contains(j))
                                    {
                                        column_newMax = j;
                                    }

                                }
                            }
                            else if (zlx == "4")
                            {
                                newColumnName = "item_date";
                                for (int j = 1; j < 6; j++)
                                {
                                    if (!column_items.Contains(j))
                                    {
                                        column_newMax = j;
                                    }
                                }
                            }
                            #endregion

                            #endregion
                            string typecol_id = DbTypeColName.Tag + "";
                            for (int j = 0; j < AppDataSet.Tables["aop_typecol"].Rows.Count; j++)
                            {
                                if (AppDataSet.Tables["aop_typecol"].Rows[j]["typecol_id"].ToString() == typecol_id)
                                {
                                    AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_column"] = newColumnName + column_newMax;
                                    break;
                                }
                            }
                        }
                        // Copies the editor values into the row. The status comes from
                        // DbTypeColSta, whose value decides below which panel the control belongs
                        // to.
                        AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_dbtype"] = DbTypeColDbtype.SelectedValue;
                        AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_box"] = DbTypeColBox.SelectedValue;
                        AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_sta"] = DbTypeColSta.SelectedValue;
                        AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_list"] = DbTypeColList.Text;
                        AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_default"] = DbTypeColDefault.Text;
                        // The decimal places are stored only while the decimal panel is visible,
                        // as the combo index (0 is one place); BindDataFun reads this back.
                        if (mypan_Float.Visible)
                        {
                            AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_format"] = mycob_Float.SelectedIndex;
                        }
                        // Rebuilds the list preview so that a changed name or grid flag shows at
                        // once.
                        BindListColumnFun();
                        // A control in the detail panel means the field was enabled before this
                        // save; comparing with the new status decides between refreshing its title
                        // and moving it to the stopped panel.
                        if (mypan_DetailedColumnBox.Controls.Find(DbTypeColName.Tag + "", false).Length > 0)
                        {
                            if (DbTypeColSta.SelectedValue + "" == "1")
                            {
                                (mypan_DetailedColumnBox.Controls.Find(DbTypeColName.Tag + "", false)[0] as SingleCustomerCtrl).UpdateTitle(AppDataSet.Tables["aop_typecol"].Rows[i],105, mypan_DetailedColumnBox.Width - 115, AppDataSet.Tables["aop_item"]);
                            }
                            else
                            {
                                // Moving to stopped: every stopped row shifts down by one 26-pixel
                                // step, and the new control goes to Y 0 after the scroll is reset,
                                // so it sits at the top and is highlighted.
                                for (int j = 0; j < mypan_StopColumnBox.Controls.Count; j++)
                                {
                                    mypan_StopColumnBox.Controls[j].Location = new Point(mypan_StopColumnBox.Controls[j].Location.X, mypan_StopColumnBox.Controls[j].Location.Y + 26);
                                }
                                mypan_StopColumnBox.AutoScrollPosition = new Point(0, 0);
                                SingleCustomerCtrl SCC = new SingleCustomerCtrl(AppDataSet.Tables["aop_typecol"].Rows[i], 115, mypan_StopColumnBox.Width - 125, AppDataSet.Tables["aop_item"]);
                                SCC.Width = mypan_StopColumnBox.Width - 20;
                                SCC.Location = new Point(0, 0);
                                SCC.FormOrigion = this;
                                SCC.Name = AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_id"].ToString();
                                SCC.OnWinClick += new SingleCustomerCtrl.WinClick(SCC_Stop_OnWinClick);
                                mypan_StopColumnBox.Controls.Add(SCC);
                                for (int j = 0; j < mypan_StopColumnBox.Controls.Count; j++)
                                {
                                    mypan_StopColumnBox.Controls[j].BackColor = Color.Transparent;

                                }
                                SCC.BackColor = Color.FromArgb(255, 157, 69);
                                Control Dr = null;
                                if (mypan_DetailedColumnBox.Controls.Find(DbTypeColName.Tag + "", false).Length > 0)
                                {
                                    Dr = mypan_DetailedColumnBox.Controls.Find(DbTypeColName.Tag + "", false)[0];
                                }
                                // Rows below the removed control move up by 26 to close the gap,
                                // and then it is taken out of the detail panel.
                                for (int j = 0; j < mypan_DetailedColumnBox.Controls.Count; j++)
                                {
                                    if (Dr.Location.Y < mypan_DetailedColumnBox.Controls[j].Location.Y)
                                    {
                                        mypan_DetailedColumnBox.Controls[j].Location = new Point(mypan_DetailedColumnBox.Controls[j].Location.X, mypan_DetailedColumnBox.Controls[j].Location.Y - 26);
                                    }
                                }
                                mypan_DetailedColumnBox.Controls.Remove(Dr);
                            }
                        }
                        else
                        {
                            // With no control in the detail panel the field was either stopped or
                            // new from Add; a new field is created enabled, so it takes the branch
                            // that inserts it at the top of the detail panel.
                            if (DbTypeColSta.SelectedValue + "" == "0")
                            {
                                (mypan_StopColumnBox.Controls.Find(DbTypeColName.Tag + "", false)[0] as SingleCustomerCtrl).UpdateTitle(AppDataSet.Tables["aop_typecol"].Rows[i],105, mypan_StopColumnBox.Width - 115, AppDataSet.Tables["aop_item"]);
                            }
                            else
                            {
                                // Moving to enabled: every detail row shifts down 26, and the new
                                // control goes to Y 0 with Tag 1, so it becomes the selected row
                                // for the up and down buttons.
                                for (int j = 0; j < mypan_DetailedColumnBox.Controls.Count; j++)
                                {
                                    mypan_DetailedColumnBox.Controls[j].Location = new Point(mypan_DetailedColumnBox.Controls[j].Location.X, mypan_DetailedColumnBox.Controls[j].Location.Y + 26);
                                }
                                mypan_DetailedColumnBox.AutoScrollPosition = new Point(0, 0);
                                SingleCustomerCtrl SCC = new SingleCustomerCtrl(AppDataSet.Tables["aop_typecol"].Rows[i], 115, mypan_DetailedColumnBox.Width - 125, AppDataSet.Tables["aop_item"]);
                                SCC.Width = mypan_DetailedColumnBox.Width - 20;
                                SCC.Location = new Point(0, 0);
                                SCC.FormOrigion = this;
                                SCC.Name = AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_id"].ToString();
                                SCC.OnWinClick += new SingleCustomerCtrl.WinClick(SCC_OnWinClick);
                                mypan_DetailedColumnBox.Controls.Add(SCC);
                                for (int j = 0; j < mypan_DetailedColumnBox.Controls.Count; j++)
                                {
                                    mypan_DetailedColumnBox.Controls[j].BackColor = Color.Transparent;
                                    mypan_DetailedColumnBox.Controls[j].Tag = null;
                                }
                                SCC.Tag = 1;
                                SCC.BackColor = Color.FromArgb(255, 157, 69);

                                if (mypan_StopColumnBox.Controls.Find(DbTypeColName.Tag + "", false).Length > 0)
                                {
                                    mypan_StopColumnBox.Controls.Remove(mypan_StopColumnBox.Controls.Find(DbTypeColName.Tag + "", false)[0]);
                                }
                                // After a stopped control is removed, the remaining stopped rows
                                // are restacked at 26-pixel steps in control order.
                                for (int j = 0; j < mypan_StopColumnBox.Controls.Count; j++)
                                {
                                    mypan_StopColumnBox.Controls[j].Location = new Point(mypan_StopColumnBox.Controls[j].Location.X, j * 26);
                                }
                            }
                        }
                        IsChanged = true;
                        break;
                    }

                }
                if (temporaryTab != null)
                {
                    temporaryTab.Dispose();
                    temporaryTab = null;
                }
                // Clearing mylab_Save.Enabled is the success signal that row clicks, the move
                // buttons and btnSure_Click wait for.
                mychck_Grid.Enabled = bol_isAdd = mypan_IsEditBox.Enabled = mylab_Cancle.Enabled = mylab_Save.Enabled = false;
                mylab_Add.Enabled = mylab_Edit.Enabled = true;
            }
            catch (Exception ex)
            {
                // Any exception during the save is shown and leaves mylab_Save enabled, so callers
                // treat the save as failed.
                NotifyBoxShow("保存提醒", ex.Message, false);
                return;
            }
        }

        /// <summary>
        /// 筛选方式事件
        /// </summary>
        private void DbTypeColBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            #region 筛选方式事件
            // Index 0 (text box) enables only the default value; index 1 (dropdown) also enables
            // the option list and its hint; any other mode leaves both disabled.
            mylab_DownTitle.Visible = DbTypeColList.Enabled = DbTypeColDefault.Enabled = false;
            if (DbTypeColBox.SelectedIndex == 0)
            {
                DbTypeColDefault.Enabled = true;
            }
            if (DbTypeColBox.SelectedIndex == 1)
            {
                DbTypeColDefault.Enabled = DbTypeColList.Enabled = mylab_DownTitle.Visible = true;
            }
            #endregion
        }
        /// <summary>
        /// 数据类型事件
        /// </summary>
        private void DbTypeColDbtype_SelectedIndexChanged(object sender, EventArgs e)
        {
            // For date fields (index 3) the default is cleared and the display mode is locked,
            // since Save ignores the list for dates. The decimal type (index 2) shows the
            // decimal-places combo, reset to its first entry.
            mypan_Float.Visible = false;
            //当类型为:日期字段(最多5个扩展字段)的时候
            //当显示方式为:下拉框的时候 不能改变
            mypan_DbTypeColBox.Enabled = DbTypeColList.Enabled = DbTypeColDefault.Enabled = true;

            if (DbTypeColDbtype.SelectedIndex == 3)
            {
                DbTypeColDefault.Text = string.Empty;
                DbTypeColDefault.Enabled = DbTypeColList.Enabled = mypan_DbTypeColBox.Enabled = false;
                mylab_DownTitle.Visible = false;
            }
            else
            {
              
                if (DbTypeColDbtype.SelectedIndex == 2)
                {             
                    mypan_Float.Visible = true;
                    mycob_Float.SelectedIndex = 0;
                }
                
                // Outside dropdown mode the option list stays disabled even for non-date types.
                if (DbTypeColBox.SelectedIndex != 1)
                {
                    DbTypeColList.Enabled = false;
                }
            }
        }
        /// <summary>
        /// 屏蔽键盘输入
        /// </summary>
        private void DbTypeColDbtype_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Discards typed keys so that the combo boxes wired to it (type, display mode, status
            // and decimal places) can only be changed by choosing an entry.
            e.Handled = true;
        }

     
        /// <summary>
        /// 列表字段
        /// </summary>
        private void BindListColumnFun()
        {
            // The list preview is always rebuilt from scratch. item_name comes first, then
            // item_own, then the remaining grid columns in ascending typecol_pos order (a reverse
            // loop over a descending sort).
            mypan_ListColumnBox.Controls.Clear();
            // Labels are placed left to right with a 2-pixel gap: starting from 3, a first label
            // 100 wide sits at X 5 and ends at 105, so the next one starts at 107.
            int tempLocationX = 3;
            #region 先展示名称和所属字段
            DataRow[] tempRow = AppDataSet.Tables["aop_typecol"].Select("typecol_sta='1' and typecol_grid = '1' and typecol_column in ('item_name','item_own')", "typecol_pos desc");
            for (int i = 0; i < tempRow.Length; i++)
            {
                if (tempRow[i]["typecol_column"].ToString() == "item_name")
                {
                    MyLabel ML = new MyLabel();
                    // An empty width is replaced with 100, written back into the row, so the saved
                    // width is never blank.
                    if (tempRow[i]["typecol_width"].ToString() == "")
                    {
                        tempRow[i]["typecol_width"] = "100";
                    }
                    ML.Size = new Size((int.Parse(tempRow[i]["typecol_width"].ToString())), 25);
                    ML.AutoSize = false;
                    ML.AllowDrop = true;
                    ML.BorderStyle = BorderStyle.FixedSingle;
                    ML.Text = tempRow[i]["typecol_name"].ToString();   
                    ML.Name = tempRow[i]["typecol_id"].ToString();
                    // Tag is the label's 1-based position; the resize and drag handlers compare
                    // and renumber these values, and both save routines store them as typecol_pos
                    // times 10.
                    ML.Tag = mypan_ListColumnBox.Controls.Count + 1;
                    ML.Location = new Point(tempLocationX + 2, 5);
                    ML.TextAlign = ContentAlignment.MiddleCenter;
                    ML.Padding = new Padding(1);
                    ML.BackColor = Color.FromArgb(210, 210, 210);
                    ML.MouseMove += new MouseEventHandler(ML_MouseMove);
                    ML.MouseLeave += new EventHandler(ML_MouseLeave);
                    ML.MouseDown += new MouseEventHandler(ML_MouseDown);
                    ML.MouseUp += new MouseEventHandler(ML_MouseUp);
                    ML.DragDrop += new DragEventHandler(ML_DragDrop);
                    ML.DragEnter += new DragEventHandler(ML_DragEnter);
                    ML.DragLeave += new EventHandler(ML_DragLeave);
                    mypan_ListColumnBox.Controls.Add(ML);
                    tempLocationX = ML.Width + ML.Location.X;
                }
            }

            for (int i = 0; i < tempRow.Length; i++)
            {
                if (tempRow[i]["typecol_column"].ToString() == "item_own")
                {
                    MyLabel ML = new MyLabel();
                    if (tempRow[i]["typecol_width"].ToString() == "")
                    {
                        tempRow[i]["typecol_width"] = "100";
                    }
                    ML.Size = new Size((int.Parse(tempRow[i]["typecol_width"].ToString())), 25);
                    ML.AutoSize = false;
                    ML.AllowDrop = true;
                    ML.BorderStyle = BorderStyle.FixedSingle;
                    ML.Text = tempRow[i]["typecol_name"].ToString();
                    ML.Name = tempRow[i]["typecol_id"].ToString();
                    ML.Tag = mypan_ListColumnBox.Controls.Count + 1;
                    ML.Location = new Point(tempLocationX + 2, 5);
                    ML.TextAlign = ContentAlignment.MiddleCenter;
                    ML.Padding = new Padding(1);
                    ML.BackColor = Color.FromArgb(210, 210, 210);
                    ML.MouseMove += new MouseEventHandler(ML_MouseMove);
                    ML.MouseLeave += new EventHandler(ML_MouseLeave);
                    ML.MouseDown += new MouseEventHandler(ML_MouseDown);
                    ML.MouseUp += new MouseEventHandler(ML_MouseUp);
                    ML.DragDrop += new DragEventHandler(ML_DragDrop);
                    ML.DragEnter += new DragEventHandler(ML_DragEnter);
                    ML.DragLeave += new EventHandler(ML_DragLeave);
                    mypan_ListColumnBox.Controls.Add(ML);
                    tempLocationX = ML.Width + ML.Location.X;
                }
            }
            #endregion
            // Second pass over all enabled grid columns; the two built-in columns already placed
            // are skipped.
            tempRow = AppDataSet.Tables["aop_typecol"].Select("typecol_sta='1' and typecol_grid = '1' ", "typecol_pos desc");
            for (int i = tempRow.Length - 1; i >= 0; i--)
            {
                if (tempRow[i]["typecol_column"].ToString() == "item_name")
                {
                    continue;
                }
                if (tempRow[i]["typecol_column"].ToString() == "item_own")
                {
                    continue;
                }
                MyLabel ML = new MyLabel();
                if (tempRow[i]["typecol_width"].ToString() == "")
                {
                    tempRow[i]["typecol_width"] = "100";
                }
                ML.Size = new Size((int.Parse(tempRow[i]["typecol_width"].ToString())), 25);
                ML.AutoSize = false;
                ML.AllowDrop = true;
                ML.BorderStyle = BorderStyle.FixedSingle;
                ML.Text = tempRow[i]["typecol_name"].ToString();
                ML.Name = tempRow[i]["typecol_id"].ToString();
                ML.Tag = mypan_ListColumnBox.Controls.Count + 1;
                ML.Location = new Point(tempLocationX + 2, 5);
                ML.TextAlign = ContentAlignment.MiddleCenter;
                ML.MouseMove += new MouseEventHandler(ML_MouseMove);
                ML.MouseLeave += new EventHandler(ML_MouseLeave);
                ML.MouseDown += new MouseEventHandler(ML_MouseDown);
                ML.MouseUp += new MouseEventHandler(ML_MouseUp);
                ML.DragDrop += new DragEventHandler(ML_DragDrop);
                ML.DragEnter += new DragEventHandler(ML_DragEnter);
                ML.DragLeave += new EventHandler(ML_DragLeave);
                ML.Padding = new Padding(1);
                ML.BackColor = Color.FromArgb(210, 210, 210);
                mypan_ListColumnBox.Controls.Add(ML);
                tempLocationX = ML.Width + ML.Location.X;
               
            }

        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindDataFun(DataRow RowObj)
        {
            // The row's typecol_sys goes to the edit panel's Tag, which Edit reads, and its id
            // goes to DbTypeColName.Tag, which Save uses to find the row.
            mypan_IsEditBox.Tag = RowObj["typecol_sys"].ToString();
           
            DbTypeColName.Text = RowObj["typecol_name"].ToString();
            DbTypeColName.Tag = RowObj["typecol_id"].ToString();
            // Stored codes map to the combo texts; a code with no case, like the "0" of a new row,
            // leaves the type box showing its previous entry.
            switch (RowObj["typecol_dbtype"].ToString())
            {
                case "1":
                    DbTypeColDbtype.Text = "文本字段(最多80个扩展字段)";
                    break;
                case "2":
                    DbTypeColDbtype.Text = "整数字段(最多5个扩展字段)";
                    break;
                case "3":
                    DbTypeColDbtype.Text = "小数字段(最多5个扩展字段)";
                    int i = 0;
                    try
                    {
                        // The decimal places come after the type text is set, so the reset to 0
                        // done by the type-change handler does not overwrite the stored value; a
                        // blank or invalid format falls back to 0.
                        i = int.Parse(RowObj["typecol_format"] + "");
                    }
                    catch
                    {
                        i = 0;
                    }
                    mycob_Float.SelectedIndex = i;//小数点后x位
                    break;
                case "4":
                    DbTypeColDbtype.Text = "日期字段(最多5个扩展字段)";
                    break;
            }
          
            // The raw code is set first and replaced by the matching text; an unknown code
            // therefore stays in the box as raw text.
            DbTypeColBox.Text = RowObj["typecol_box"].ToString();
            switch (RowObj["typecol_box"].ToString())
            {
                case "1":
                    DbTypeColBox.Text = "文本框";
                    break;
                case "2":
                    DbTypeColBox.Text = "下拉框";
                    break;
                case "3":
                    DbTypeColBox.Text = "候选框";
                    break;
            }
            DbTypeColSta.Text = RowObj["typecol_sta"].ToString() == "1" ? "启用" : "停用";
            // The list's Tag keeps the stored option list as loaded.
            DbTypeColList.Tag=DbTypeColList.Text = RowObj["typecol_list"].ToString();
            mychck_Grid.Checked = (RowObj["typecol_grid"].ToString() == "1" ? true : false);
            DbTypeColDefault.Text = RowObj["typecol_default"].ToString();
        }


        /// <summary>
        /// Restores the normal grey once a dragged label leaves this one.
        /// </summary>
        void ML_DragLeave(object sender, EventArgs e)
        {
            MyLabel Tag = sender as MyLabel;
            Tag.BackColor = Color.FromArgb(210, 210, 210);
        }

        /// <summary>
        /// Restores the grey and the arrow cursor when the pointer leaves a label.
        /// </summary>
        void ML_MouseLeave(object sender, EventArgs e)
        {
            MyLabel Tag = sender as MyLabel;
            Tag.BackColor = Color.FromArgb(210, 210, 210);
            Tag.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Ends a resize and moves every label with a higher position right by the change in width.
        /// Example: position 2 widened from 100 to 130 shifts positions 3 and up by 30; with no
        /// resize the change is 0.
        /// </summary>
        void ML_MouseUp(object sender, MouseEventArgs e)
        {
            bol_isKeydown = false;
            MyLabel Tag = sender as MyLabel;
            Tag.BackColor = Color.FromArgb(210, 210, 210);
            Tag.Cursor = Cursors.Default;
            //处理列表字段的Location
            for (int i = 0; i < mypan_ListColumnBox.Controls.Count; i++)
            {
                if (int.Parse(mypan_ListColumnBox.Controls[i].Tag + "") > int.Parse(Tag.Tag + ""))
                {
                    mypan_ListColumnBox.Controls[i].Location = new Point(mypan_ListColumnBox.Controls[i].Location.X + (Tag.Width - intOldWidth), mypan_ListColumnBox.Controls[i].Location.Y);
                }
            }
            IsChanged = true;
        }

        /// <summary>
        /// Within 5 pixels of the right edge the cursor shows horizontal resizing. While a resize
        /// is active the width follows the pointer but never drops below 70.
        /// </summary>
        void ML_MouseMove(object sender, MouseEventArgs e)
        {
            MyLabel Tag = sender as MyLabel;
            Tag.BackColor = Color.FromArgb(110, 110, 110);
            mylab_TitleWidth.Text = "标题宽度: " + Tag.Width;
            if (e.X >= Tag.Width - 5 && e.X <= Tag.Width)
            {
                Tag.Cursor = Cursors.SizeWE;
            }
            else
            {
                Tag.Cursor = Cursors.Default;
            }
            if (bol_isKeydown)
            {
                // Widths under 70 are raised back to 70, so drags continue from there. Example: a
                // pointer at X 50 first sets 50, which is corrected to 70 in the next check.
                if (Tag.Width >= 70)
                {
                    Tag.Width = e.X;
                    mylab_TitleWidth.Text = "标题宽度: " + Tag.Width;
                }
                if (Tag.Width < 70)
                {
                    Tag.Width = 70;
                }
            }
        }

        /// <summary>
        /// Shows a move effect and colours a label blue while another label hovers over it.
        /// </summary>
        void ML_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
            MyLabel Tag = sender as MyLabel;
            Tag.BackColor = Color.CornflowerBlue;
        }
        /// <summary>
        /// Records the width before any resize for MouseUp. A press on the right edge starts
        /// resizing; a press elsewhere starts a drag with the label itself as data, and DoDragDrop
        /// blocks until the drop ends.
        /// </summary>
        void ML_MouseDown(object sender, MouseEventArgs e)
        {
            MyLabel Tag = sender as MyLabel;
            intOldWidth = Tag.Width;
            if (e.X >= Tag.Width - 5 && e.X <= Tag.Width)
            {
                //拖拉改变宽度
                bol_isKeydown = true;
            }
            else
            {
                bol_isKeydown = false;
                DoDragDrop(Tag, DragDropEffects.Move);
            }
        }
       
        /// <summary>
        /// sender is the target label and TagObj the dragged one; dropping a label on itself does
        /// nothing. tinDX keeps the target's position before the loops renumber it, because the
        /// dragged label takes that position.
        /// </summary>
        void ML_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(MyLabel)))
            {
                MyLabel Tag = sender as MyLabel;
                Tag.BackColor = Color.FromArgb(210, 210, 210);
                MyLabel TagObj = (MyLabel)e.Data.GetData(typeof(MyLabel));
                if (int.Parse(Tag.Tag + "") == int.Parse(TagObj.Tag + ""))
                    return;
                Point tTemp = Tag.Location;
                int tinDX = int.Parse(Tag.Tag + "");

                // Dragging left: labels from the target up to just before the dragged one shift
                // right by the dragged width plus 2 and gain one position. Example: positions 1,
                // 2, 3 with 3 dropped on 1 become 2, 3, 1.
                if (int.Parse(Tag.Tag + "") < int.Parse(TagObj.Tag + ""))
                {
                    for (int i = 0; i < mypan_ListColumnBox.Controls.Count; i++)
                    {
                        if (int.Parse(mypan_ListColumnBox.Controls[i].Tag + "") >= int.Parse(Tag.Tag + "") && int.Parse(mypan_ListColumnBox.Controls[i].Tag + "") < int.Parse(TagObj.Tag + ""))
                        {
                            mypan_ListColumnBox.Controls[i].Tag = int.Parse(mypan_ListColumnBox.Controls[i].Tag + "") + 1;
                            mypan_ListColumnBox.Controls[i].Location = new Point(mypan_ListColumnBox.Controls[i].Location.X + TagObj.Width + 2, mypan_ListColumnBox.Controls[i].Location.Y);
                        }
                    }
                    TagObj.Location = tTemp;
                }
                else
                {
                    // Dragging right: labels after the dragged one up to the target shift left by
                    // the dragged width plus 2 and lose one position. The dragged label is placed
                    // so its right edge is at the target's old right edge: widths of 100 at X 5,
                    // 107, 209 with 1 dropped on 3 put it at 209.
                    for (int i = mypan_ListColumnBox.Controls.Count - 1; i >= 0; i--)
                    {

                        if (int.Parse(mypan_ListColumnBox.Controls[i].Tag + "") <= int.Parse(Tag.Tag + "") && int.Parse(mypan_ListColumnBox.Controls[i].Tag + "") > int.Parse(TagObj.Tag + ""))
                        {
                            mypan_ListColumnBox.Controls[i].Tag = int.Parse(mypan_ListColumnBox.Controls[i].Tag + "") - 1;
                            mypan_ListColumnBox.Controls[i].Location = new Point(mypan_ListColumnBox.Controls[i].Location.X - TagObj.Width - 2, mypan_ListColumnBox.Controls[i].Location.Y);
                        }
                    }
                    TagObj.Location = new Point(tTemp.X - (TagObj.Width - Tag.Width), tTemp.Y);
                }
                IsChanged = true;
                TagObj.Tag = tinDX;
            }
        }

        /// <summary>
        /// Settles any pending edit first; if it fails the method returns and the dialog stays
        /// open. Otherwise SaveDataFun writes order and widths and pushes AppDataSet.
        /// </summary>
        private void btnSure_Click(object sender, EventArgs e)
        {
            try
            {
                if (mylab_Save.Enabled == true)     //保存上一次的数据
                    mylab_Save_Click(null, null);

                if (mylab_Save.Enabled == false)     //保存上一次的数据
                    SaveDataFun();
                else
                    return;

                // When IsChanged is false, the duplicate setting is written again and the data set
                // is pushed a second time; NameType takes that setting only while the duplicate
                // tab is present.
                if (IsChanged == false)  //如果listcolumn改变，在修改保存时改动
                {
                    AppDataSet.Tables["aop_type1"].Rows[0]["type1_dup"] = myComboBox1.SelectedValue;
                    //更改了客户名称
                    if (TabContrl_Main.TabPages.Contains(mytabTag_Custname))
                    {
                        NameType = myComboBox1.SelectedValue.ToString();
                    }
                    WinSrv.ItemDataSet("",AppDataSet);
                    WinSrv.ItemCache.AcceptChanges();
                }
                DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                // SaveDataFun shows its own message and rethrows, so a failed save ends here with
                // a second notice and the dialog stays open.
                NotifyBoxShow("保存提醒",ex.Message,false);
                return;
            }
        }

        /// <summary>
        /// With unsaved changes the user is asked to save; if they agree but the pending field edit
        /// fails, the method returns and the form stays open, otherwise the form closes.
        /// </summary>
        private void myButtonClose_Click(object sender, EventArgs e)
        {
            if (IsChanged == true)
            {
                if (NotifyBoxShow("关闭提醒", "当前页面数据已变更,您是否确定保存？ ", true) == DialogResult.OK)
                {
                    btnSure_Click(null, null);
                    if (!mylab_Save.Enabled)
                        DialogResult = DialogResult.OK;
                    else
                        return;
                }
            }
            this.Close();
        }

      

        #region 保存数据
        private void SaveDataFun()
        {
            try
            {
                List<String> ll = new List<string>();
                if (myGroupBox1.Visible)
                {
                    #region 保存列表字段的顺序
                    // Stores list widths and positions, as Save does, but only when the list group
                    // is visible, so "B31" forms leave these columns alone.
                    for (int i = 0; i < mypan_ListColumnBox.Controls.Count; i++)
                    {
                        for (int j = 0; j < AppDataSet.Tables["aop_typecol"].Rows.Count; j++)
                        {
                            if (AppDataSet.Tables["aop_typecol"].Rows[j]["typecol_id"].ToString() == mypan_ListColumnBox.Controls[i].Name)
                            {
                                AppDataSet.Tables["aop_typecol"].Rows[j]["typecol_width"] = mypan_ListColumnBox.Controls[i].Width;
                                AppDataSet.Tables["aop_typecol"].Rows[j]["typecol_pos"] = int.Parse(mypan_ListColumnBox.Controls[i].Tag + "") * 10;
                                ll.Add((int.Parse(mypan_ListColumnBox.Controls[i].Tag + "") * 10) + "");
                                break;
                            }
                        }
                    }
                    #endregion
                }

                ll.Clear();
                #region 保存明细字段的顺序
                // Each detail row's order number comes from its Y position: (Y / 26 + 3) * 10, so
                // Y 0 gives 30 and Y 52 gives 50. BindDetailedColumnFun sorts by this field, so
                // the next load shows the same order; stopped rows keep their numbers.
                for (int i = 0; i < mypan_DetailedColumnBox.Controls.Count; i++)
                {
                    for (int j = 0; j < AppDataSet.Tables["aop_typecol"].Rows.Count; j++)
                    {
                        if (AppDataSet.Tables["aop_typecol"].Rows[j]["typecol_id"].ToString() == mypan_DetailedColumnBox.Controls[i].Name)
                        {
                            AppDataSet.Tables["aop_typecol"].Rows[j]["typecol_no"] = (mypan_DetailedColumnBox.Controls[i].Location.Y / 26 + 3) * 10;
                            ll.Add(((mypan_DetailedColumnBox.Controls[i].Location.Y / 26 + 3) * 10) + "");
                            break;
                        }
                    }

                }
                #endregion

                AppDataSet.Tables["aop_type1"].Rows[0]["type1_dup"] = myComboBox1.SelectedValue;

                // Rows without a name are removed, going backwards so removals do not shift the
                // rows still to be checked.
                for (int i = AppDataSet.Tables["aop_typecol"].Rows.Count - 1; i >= 0; i--)
                {
                    //原来的增加列中，可能存在没有保存成功的行，存在数据库中column为空的
                    if (AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_name"] + "" == string.Empty)
                    {
                        AppDataSet.Tables["aop_typecol"].Rows.RemoveAt(i);
                      
                    }
                }

                AppEndEdit();
                // The field rows are merged into WinSrv.ItemCache with preserveChanges false, so
                // incoming values win, and columns the cache lacks are ignored; the data set is
                // then handed to ItemDataSet and the cache accepts its changes.
                WinSrv.ItemCache.Merge(AppDataSet.Tables["aop_typecol"],false, System.Data.MissingSchemaAction.Ignore);
                WinSrv.ItemDataSet("", AppDataSet);
                WinSrv.ItemCache.AcceptChanges();
            }
            catch (Exception ex)
            {
                // The error is shown with its full text and then rethrown, so btnSure_Click stops
                // before closing the dialog.
                MessageBoxShow(ex.Message, ex.ToString(), false);
                throw;
            }
        }

        #endregion

        # region 锁定数据-自己屏蔽键盘事件
        /// <summary>
        /// Blocks typing in the duplicate-name combo; only choosing an entry changes it.
        /// </summary>
        private void myComboBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        # endregion


        /// <summary>
        /// The header's close button follows the same ask, save, then close steps as the close
        /// button handler.
        /// </summary>
        private void myHeadControl1_Close(object sender, EventArgs e)
        {
            if (IsChanged == true)
            {
                if (NotifyBoxShow("关闭提醒", "当前页面数据已变更,您是否确定保存？ ", true) == DialogResult.OK)
                {
                    btnSure_Click(null, null);
                    if (!mylab_Save.Enabled)
                        DialogResult = DialogResult.OK;
                    else
                        return;
                }
            }
            this.Close();
        }

        #region 移动窗体
        /// <summary>
        /// Lets the header control move the window like the header panel does.
        /// </summary>
        private void myHeadControl1_MouseDown(object sender, MouseEventArgs e)
        {
            base.OnFormMouseMove();
        }
        #endregion
    }
}
