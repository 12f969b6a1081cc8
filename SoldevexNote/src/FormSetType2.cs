/*
 * Lets a user edit the field layout of one record type or, in sales-target mode, manage yearly
 * sales plans, with the mode picked by the string passed to the constructor. The constructor
 * removes the tab pages a mode does not use. In sales-target mode it also builds UserList, a
 * comma-separated set of item ids, through the recursive GetIdList. On load the type definition is
 * fetched into AppDataSet, and BindDetailedColumnFun turns its aop_typecol rows into stacked
 * controls in an active panel and a stopped panel. Clicks on those controls, and the move-up
 * arrow, first push any pending edit through mylab_Save_Click and stop if the save label is still
 * enabled; otherwise they reset edit state, and a Tag of 1 marks the selected active control.
 */
using SQLite;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Net;
using System.Security.Cryptography;
using System.Windows.Forms;
using Soldevex.Engine;
using Soldevex.Entities;
using Soldevex.Win;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
namespace Soldevex.Note
{
    public partial class FormSetType2 : MyForm
    {
        /// <summary>
        /// Set to true in mypict_Up_Click when two field rows swap places.
        /// </summary>
        public bool IsChanged;

        /// <summary>
        /// Cleared, together with the disposal of temporaryTab, whenever a field control is
        /// selected.
        /// </summary>
        private bool bol_isAdd;

        /// <summary>
        /// Disposed and set to null on every field selection, so each new selection starts without
        /// it.
        /// </summary>
        private DataTable temporaryTab;
        /// <summary>
        /// Comma-separated item ids built in the constructor for sales-target mode, e.g. "A,B,D,C"
        /// for root A and its descendants; for a non-admin it starts with the session user id.
        /// </summary>
        private string UserList = "";
        /// <summary>
        /// Receives the new sales-plan rows created from the item menu when IsAdd is true.
        /// </summary>
        private System.Data.DataTable dtBus;
        private System.Data.DataSet dsBus;
        private System.Data.DataSet dsBusRcd;
        private System.Data.DataSet DsUser;
        /// <summary>
        /// Chooses what a menu pick does in tsm_DropDownItemClicked: true appends a new plan row to
        /// dtBus, false rewrites the selected grid cell.
        /// </summary>
        private bool IsAdd;

        private System.Data.DataSet DsBusRight;
        List<BusCard> BusList = new List<BusCard>();
        int BusNo = 10;
        int SelectIndex = -1;
        
        private IContainer components;

        private MyPanel myPanelHead;

        private MyTabControl TabContrl_Main;

        private TabPage mytabTag_Columnname;

        private MyLinkLabel mylab_AddNum;

        private MyLabel mylab_AddNumTitle;

        private TabPage mytabTag_Custname;

        private MyComboBox myComboBox1;

        private MyLabel myLabel2;

        private MyPanel myPanel5;

        private MyPanel myPanel2;

        private MyPanel myPanel1;

        private MyPanel myPanel4;

        private MyPanel myPanel6;

        private MyGroupBox myGroupBox1;

        private MyGroupBox mypan_ColumnBox;

        private MyPanel myPanel7;

        private MyPictureBox mypict_Down;

        private MyPictureBox mypict_Up;

        private MyLabel mylab_Add;

        private MyGroupBox myGroupBox2;

        private MyLabel mylab_Save;

        private MyCheckBox mychck_Grid;

        private MyPanel mypan_ListColumnBox;

        private MyPanel mypan_IsEditBox;

        private MyLabel myLabel7;

        private MyTextBox DbTypeColDefault;

        private MyLabel label3;

        private MyLabel myLabel4;

        private MyTextBox DbTypeColList;

        private MyLabel myLabel5;

        private MyLabel myLabel8;

        private MyTextBox DbTypeColName;

        private MyComboBox DbTypeColDbtype;

        private MyLabel myLabel9;

        private MyComboBox DbTypeColBox;

        private MyLabel mylab_Edit;

        private MyPanel mypan_DetailedColumnBox;

        private MyLabel mylab_DownTitle;

        private MyLabel myLabel3;

        private MyLabel myLabel6;

        private MyPanel myPanel3;

        private MyPanel mypan_DbTypeColBox;

        private MyPanel mypan_Float;

        private MyComboBox mycob_Float;

        private MyPanel mypan_DbTypeColSta;

        private MyComboBox DbTypeColSta;

        private MyButton btnSure;

        private MyGroupBox myGroupBox3;

        private MyPanel mypan_StopColumnBox;

        private MyLabel mylab_Cancle;

        private MyLabel mylab_TitleWidth;

        private MyHeadControl myHeadControl1;

        private MyBorder myBorder1;

        private TabPage tabPage1;

        private MyPanel myPanel8;

        private MyPanel myPanel10;

        private DataGridView dataGridView1;

        private MyPanel myPanel9;

        private MyButton myButton1;

        private ComboBox comboBox2;

        private ComboBox comboBox1;

        private MyLabel myLabel10;

        private MyLabel myLabel1;

        private MyButton myButton2;

        private MyButton myButton3;


        private ContextMenuStrip cmsNote;

        private ToolStripSeparator cmsNote01;

        private BackgroundWorker backgroundWorker1;
        private MyLabel myLabel11;
        private MyBorder myBorder3;
        private MyBorder myBorder2;
        private TabPage tabPage2;
        private MyPanel myPanel34;
        private MyPanel myPanel35;
        private Button button23;
        private MyBorder myBorder4;
        private MyPanel myPanel32;
        private MyPanel myPanel33;
        private DataGridViewCheckBoxColumn strUType;
        private DataGridViewTextBoxColumn strName;
        private DataGridViewTextBoxColumn strPlanType;
        private DataGridViewTextBoxColumn strYear;
        private DataGridViewTextBoxColumn AllYear;
        private DataGridViewTextBoxColumn FirstHalfYear;
        private DataGridViewTextBoxColumn LastFalfYear;
        private DataGridViewTextBoxColumn FstSeason;
        private DataGridViewTextBoxColumn ScdSeason;
        private DataGridViewTextBoxColumn ThdSeason;
        private DataGridViewTextBoxColumn FthSeason;
        private DataGridViewTextBoxColumn Jan;
        private DataGridViewTextBoxColumn Feb;
        private DataGridViewTextBoxColumn Mar;
        private DataGridViewTextBoxColumn Apr;
        private DataGridViewTextBoxColumn May;
        private DataGridViewTextBoxColumn Jun;
        private DataGridViewTextBoxColumn Jul;
        private DataGridViewTextBoxColumn Aug;
        private DataGridViewTextBoxColumn sep;
        private DataGridViewTextBoxColumn Oct;
        private DataGridViewTextBoxColumn Nov;
        private DataGridViewTextBoxColumn dec;
        private MyLabel myLabel12;
        private int intOldWidth;
        private bool bol_isKeydown;
       
        public FormSetType2(string typeID, string _type)
        {
            this.InitializeComponent();
            base.AppID = typeID;
            // Both "B21" and "B31" keep the field-editing tabs and drop the two sales pages; they
            // differ in captions and in which controls stay visible.
            if (_type == "B21")
            {
                this.myGroupBox2.Text = "客户详情预览";
                this.mypan_ColumnBox.Text = "客户字段编辑";
                
                this.TabContrl_Main.TabPages.Remove(this.tabPage1);
                this.TabContrl_Main.TabPages.Remove(this.tabPage2);
                return;
            }
            if (_type == "B31")
            {
                this.myGroupBox2.Text = "成员详情预览";
                this.mypan_ColumnBox.Text = "成员字段编辑";
                // The chained assignment hides all four controls; FormSetType2_Load tests
                // myGroupBox1.Visible before touching the duplicate-check combo and the list
                // columns.
                this.mylab_TitleWidth.Visible = (this.mychck_Grid.Visible = (this.myLabel6.Visible = (this.myGroupBox1.Visible = false)));
                
                this.TabContrl_Main.Controls.Remove(this.mytabTag_Custname);
                this.TabContrl_Main.TabPages.Remove(this.tabPage1);
                this.TabContrl_Main.TabPages.Remove(this.tabPage2);
                return;
            }
            if (_type == "C")
            {
                // Sales-target mode removes both field tabs, leaving the two sales pages, which
                // FormSetType2_Load handles with SearchInf alone.
                this.myHeadControl1.Tittle = (this.Text = "设置销售目标");
                this.TabContrl_Main.TabPages.Remove(this.mytabTag_Columnname);
                this.TabContrl_Main.TabPages.Remove(this.mytabTag_Custname);
                // Only administrators get button23 and myPanel32 enabled; the same check decides
                // below whether UserList starts from the root item.
                button23.Enabled = this.myPanel32.Enabled = WinSrv.IsAdminAuthority(WinSrv.SessionUserID);
                // Adds ten years, from five before the current year to four after it; i = 0 is the
                // sixth entry, index 5, which is selected further down so the current year shows
                // first.
                for (int i = -5; i < 5; i++)
                {
                    this.comboBox1.Items.Add(DateTime.Now.AddYears(i).ToString("yyyy"));
                }
                if (WinSrv.IsAdminAuthority(WinSrv.SessionUserID))
                {
                    // The root is the first cached item with an empty parent and type1_type B30;
                    // UserList becomes its id followed by each non-deleted descendant.
                    System.Data.DataRow dr = WinSrv.ItemCache.Tables["aop_item"].Select("item_parent = '' and type1_type = 'B30'")[0];
                    UserList = dr["item_id"].ToString();
                    UserList = GetIdList(UserList, UserList);
                }
                else
                {
                    // A non-admin starts with their own id; each user in the fetched aop_itemowns
                    // rows is then appended if not yet present, together with that user's
                    // descendants from the item cache.
                    UserList = WinSrv.SessionUserID;
                    try
                    {
                        DsUser = WinSrv.ItemDataGet("aop_itemB12", new object[]
				{
					this.UserList
				});
                        for (int i = 0; i < DsUser.Tables["aop_itemowns"].Rows.Count; i++)
                        {
                            if (!UserList.Contains(DsUser.Tables["aop_itemowns"].Rows[i]["itemowns_user"].ToString()))
                            {
                                UserList += ((UserList == "") ? "" : ",") + DsUser.Tables["aop_itemowns"].Rows[i]["itemowns_user"].ToString();
                            }
                            UserList = GetIdList(UserList, DsUser.Tables["aop_itemowns"].Rows[i]["itemowns_user"].ToString());
                        }
                    }
                    catch (WebException ex)
                    {
                        // Errors only show a message; the constructor goes on with whatever
                        // UserList was built so far, so a failed fetch can leave it equal to the
                        // session user id.
                        this.MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
                    }
                    catch (Exception ex2)
                    {
                        this.MessageBoxShow(ex2.Message, ex2.ToString(), false);
                    }
                }
                // The grid is read-only exactly when UserList equals the session user id;
                // myButton3 follows, orange when enabled and gray when disabled, and myLabel12
                // shows only in the disabled case.
                this.dataGridView1.ReadOnly = (this.UserList == WinSrv.SessionUserID);
                this.myButton3.Enabled = !this.dataGridView1.ReadOnly;
                this.myButton3.BackColor = (this.myButton3.Enabled ? Color.FromArgb(255, 157, 69) : Color.FromArgb(204, 204, 204));
                this.myLabel12.Visible = !this.myButton3.Enabled;
                this.dataGridView1.AutoGenerateColumns = false;
                this.dataGridView1.Columns["strName"].ReadOnly = true;
                this.dataGridView1.Columns["strPlanType"].ReadOnly = true;
                this.dataGridView1.Columns["strYear"].ReadOnly = true;
                // Selections are set before the handlers are attached, so these initial values do
                // not run SearchInf from the constructor.
                comboBox1.SelectedIndex = 5;
                comboBox2.SelectedIndex = 0;
                comboBox1.SelectedIndexChanged += new EventHandler(comboBox1_SelectedIndexChanged);
                comboBox2.SelectedIndexChanged += new EventHandler(comboBox2_SelectedIndexChanged);
                // CreatBus runs only while myPanel33 holds no controls.
                if (myPanel33.Controls.Count == 0)
                {
                    CreatBus();
                }
            }
        }

        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            SearchInf();
        }

        /// <summary>
        /// 递归查询团队及其下级团队的数据权限
        /// </summary>
        /// <param name="strList"></param>
        /// <param name="strID"></param>
        /// <returns></returns>
        private string GetIdList(string strList, string strID)
        {
            // Walks the cached item tree depth first: each non-deleted child of strID whose id
            // does not appear in strList is appended after a comma and then expanded itself.
            // Example: strList "A", with children B and C and B having child D, returns "A,B,D,C".
            // Skipping ids already present keeps a child from being added or expanded twice, and
            // an empty strList gets no leading comma.
            System.Data.DataRow[] drs = WinSrv.ItemCache.Tables["aop_item"].Select("item_parent = '" + strID + "' and item_del='0'");
            if (drs.Length > 0)
            {
                for (int i = 0; i < drs.Length; i++)
                {
                    if (!strList.Contains(drs[i]["item_id"].ToString()))
                    {
                        strList += ((strList == "") ? "" : ",") + drs[i]["item_id"].ToString();
                        strList = GetIdList(strList, drs[i]["item_id"].ToString());
                    }
                }
            }
            return strList;
        }
        private void CreatItem(ToolStripMenuItem item)
        {
            // Mirrors the item tree as nested menu entries below item, whose Tag must hold an item
            // id; each entry's Tag carries its item_id and its DropDownItemClicked goes to
            // tsm_DropDownItemClicked, so a pick at any depth is handled through the entry's
            // parent.
            System.Data.DataRow[] drs = WinSrv.ItemCache.Tables["aop_item"].Select("item_parent = '" + item.Tag.ToString() + "' and item_del='0'");
            if (drs.Length > 0)
            {
                for (int i = 0; i < drs.Length; i++)
                {
                    ToolStripMenuItem tsm = new ToolStripMenuItem();
                    tsm.Text = drs[i]["item_name"].ToString();
                    tsm.Tag = drs[i]["item_id"];
                    item.DropDownItems.Add(tsm);
                    tsm.DropDownItemClicked += new ToolStripItemClickedEventHandler(tsm_DropDownItemClicked);
                    this.CreatItem(tsm);
                }
            }
        }
        private void tsm_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The clicked entry's Tag is the item id that is compared with the strName cells, so
            // those cells hold item ids.
            string strid=e.ClickedItem.Tag.ToString();
            if (IsAdd)
            {
                // A plan for the same item is refused with a message naming the item, year and
                // plan type, and the menu is left open.
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    if (dataGridView1.Rows[i].Cells["strName"].Value.ToString() == strid)
                    {
                        this.MessageBoxShow(e.ClickedItem.Text + comboBox1.Text + "年" + comboBox2.Text + "已存在！");
                        return;
                    }

                }
                // The new row gets a fresh id, the year text from comboBox1, the sale type as
                // comboBox2's index plus one (the first entry becomes 1) and the session
                // organization.
                System.Data.DataRow dr = this.dtBus.NewRow();
                dr["salesplan_itemid"] = e.ClickedItem.Tag.ToString();
                dr["salesplan_id"] = WinSrv.NewGuid;
                dr["salesplan_year"] = comboBox1.Text;
                dr["salesplan_saletype"] = comboBox2.SelectedIndex + 1;
                dr["salesplan_org"] = WinSrv.SessionOrg;
                this.dtBus.Rows.Add(dr);
            }
            else
            {
                // When editing, the currently selected row is excluded from the duplicate check so
                // re-picking its own item is allowed; the id is then written into the first
                // selected cell.
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    if (i != dataGridView1.SelectedCells[0].RowIndex&&dataGridView1.Rows[i].Cells["strName"].Value.ToString() == strid)
                    {
                        this.MessageBoxShow(e.ClickedItem.Text + comboBox1.Text + "年" + comboBox2.Text + "已存在！");
                        return;
                    }

                }
                dataGridView1.SelectedCells[0].Value = e.ClickedItem.Tag.ToString();
            }
            // Reached only after a row was added or a cell rewritten.
            this.cmsNote.Close();
        }
       
        /// <summary>
        /// Forwards a press on the head panel to the base form's OnFormMouseMove.
        /// </summary>
        private void myPanelHead_MouseDown(object sender, MouseEventArgs e)
        {
            base.OnFormMouseMove();
        }
        private void FormSetType2_Load(object sender, EventArgs e)
        {
            // The sales pages need only SearchInf; none of the field-layout loading below runs for
            // them.
            if (TabContrl_Main.SelectedTab == tabPage1 || TabContrl_Main.SelectedTab == tabPage2)
            {
                SearchInf();
                return;
            }
            // Organization type "5" hides the add-number link and its title.
            if (WinSrv.SessionOrgType == "5")
            {
                this.mylab_AddNumTitle.Visible = false;
                this.mylab_AddNum.Visible = false;
            }
            try
            {
                // If loading fails, the message is shown and loading stops. A failure reading the
                // loaded data makes the catch below fall back to the third duplicate-check option.
                base.AppDataSet = WinSrv.ItemDataGet("aop_type1", new object[]
				{
					base.AppID
				});
            }
            catch (WebException ex)
            {
                this.MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
                return;
            }
            catch (Exception ex2)
            {
                this.MessageBoxShow(ex2.Message, ex2.ToString(), false);
                return;
            }
            try
            {
                // The combo is set only when the duplicate-check group is visible; a type1_dup
                // value that matches no entry leaves SelectedValue null and falls back to index 2.
                if (this.myGroupBox1.Visible)
                {
                    this.myComboBox1.SelectedValue = base.AppDataSet.Tables["aop_type1"].Rows[0]["type1_dup"].ToString();
                    if (this.myComboBox1.SelectedValue == null)
                    {
                        this.myComboBox1.SelectedIndex = 2;
                    }
                }
            }
            catch
            {
                this.myComboBox1.SelectedIndex = 2;
            }
            // The active and stopped panels are always built; list columns only when myGroupBox1
            // is visible.
            this.BindDetailedColumnFun();
            if (this.myGroupBox1.Visible)
            {
                this.BindListColumnFun();
            }
            // Non-admins can view the layout, but the arrows, the preview group and the
            // field-editing group are disabled.
            if (!WinSrv.SessionAdmin)
            {
                this.mypict_Up.Enabled = (this.mypict_Down.Enabled = (this.myGroupBox2.Enabled = (this.mypan_ColumnBox.Enabled = false)));
            }
        }
        /// <summary>
        /// Builds three groups of controls from aop_typecol: active system fields, then active
        /// item_body and item_addr fields with typecol_sys 2, then stopped system fields. Each
        /// control is placed at a Y of its height times the number of controls already in its
        /// panel, so rows stack in adding order, and that vertical position is the only order
        /// mypict_Up_Click changes.
        /// </summary>
        private void BindDetailedColumnFun()
        {
            ///开始为循环“详细字段”下控件
            System.Data.DataRow[] dr = base.AppDataSet.Tables["aop_typecol"].Select("typecol_sta='1' and typecol_sys='1'", "typecol_sys,typecol_no desc");
            // The rows are sorted by typecol_no descending and read from the end, so fields are
            // added in ascending typecol_no order.
            if (dr.Length > 0)
            {
                string strType = WinSrv.SessionOrgType;
                int num = 0;
                for (int i = dr.Length - 1; i >= 0; i--)
                {
                    System.Data.DataRow RowObj = dr[i];
                    // For organization type "1" at most six active fields stay active: from the
                    // seventh on, the row's typecol_sta is set to "0" and its control goes to the
                    // stopped panel. Example: eight active fields give six active controls and two
                    // stopped ones.
                    if (num >= 6 && strType == "1")
                    {
                        dr[i]["typecol_sta"] = "0";
                        SettingProperty.SingleCustomerCtrl ctrl = new SettingProperty.SingleCustomerCtrl(RowObj, 115, this.mypan_StopColumnBox.Width - 125, base.AppDataSet.Tables["aop_item"]);
                        ctrl.Width = this.mypan_StopColumnBox.Width - 20;
                        ctrl.Location = new Point(0, ctrl.Height * this.mypan_StopColumnBox.Controls.Count);
                        ctrl.Name = RowObj["typecol_id"].ToString();
                        ctrl.FormOrigion = this;
                        ctrl.OnWinClick += new SettingProperty.SingleCustomerCtrl.WinClick(this.SCC_Stop_OnWinClick);
                        this.mypan_StopColumnBox.Controls.Add(ctrl);
                    }
                    else
                    {
                        // Every row here has typecol_sys "1" by the filter, so num counts each
                        // row, including item_body and item_addr rows that are not added below.
                        if (RowObj["typecol_sys"].ToString() == "1")
                        {
                            num++;
                        }
                        SettingProperty.SingleCustomerCtrl ctrl2 = new SettingProperty.SingleCustomerCtrl(RowObj, 115, this.mypan_DetailedColumnBox.Width - 125, base.AppDataSet.Tables["aop_item"]);
                        ctrl2.Width = this.mypan_DetailedColumnBox.Width - 20;
                        ctrl2.Location = new Point(0, ctrl2.Height * this.mypan_DetailedColumnBox.Controls.Count);
                        ctrl2.Name = RowObj["typecol_id"].ToString();
                        ctrl2.FormOrigion = this;
                        ctrl2.OnWinClick += new SettingProperty.SingleCustomerCtrl.WinClick(this.SCC_OnWinClick);
                        // item_body and item_addr are left out here; the second pass adds the
                        // typecol_sys 2 rows for those columns at the end of the panel.
                        if (RowObj["typecol_column"].ToString()!="item_body"&& RowObj["typecol_column"].ToString() != "item_addr")
                        {
                            this.mypan_DetailedColumnBox.Controls.Add(ctrl2);
                        }
                        /// 默认选中 字段列表第一项
                        if (this.mypan_DetailedColumnBox.Controls.Count == 1)
                        {
                            ctrl2.BackColor = Color.FromArgb(255, 157, 69);
                            ctrl2.Tag = 1;
                            BindDataFun(RowObj);
                        }
                    }
                }
            }
            dr = base.AppDataSet.Tables["aop_typecol"].Select("typecol_sta='1' and typecol_sys='2' and typecol_column in ('item_body','item_addr')", "typecol_sys,typecol_no desc");
            if (dr.Length > 0)
            {
                for (int i = 0; i < dr.Length; i++)
                {
                    System.Data.DataRow RowObj = dr[i];
                    SettingProperty.SingleCustomerCtrl ctrl = new SettingProperty.SingleCustomerCtrl(RowObj, 115, this.mypan_DetailedColumnBox.Width - 125, base.AppDataSet.Tables["aop_item"]);
                    ctrl.Width = this.mypan_DetailedColumnBox.Width - 20;
                    ctrl.Location = new Point(0, ctrl.Height * this.mypan_DetailedColumnBox.Controls.Count);
                    ctrl.Name = RowObj["typecol_id"].ToString();
                    ctrl.FormOrigion = this;
                    ctrl.OnWinClick += new SettingProperty.SingleCustomerCtrl.WinClick(this.SCC_OnWinClick);
                    this.mypan_DetailedColumnBox.Controls.Add(ctrl);
                    /// 默认选中 字段列表第一项
                    if (this.mypan_DetailedColumnBox.Controls.Count == 1)
                    {
                        ctrl.BackColor = Color.FromArgb(255, 157, 69);
                        ctrl.Tag = 1;
                        BindDataFun(RowObj);
                    }
                }
            }
            // Rows demoted in the first pass now also match typecol_sta '0', so the Name check
            // below keeps them from being added to the stopped panel twice.
            dr = base.AppDataSet.Tables["aop_typecol"].Select("typecol_sta='0' and typecol_sys='1'", "typecol_no desc");
            if (dr.Length > 0)
            {
                for (int i = 0; i < dr.Length; i++)
                {
                    System.Data.DataRow RowObj = dr[i];
                    if (this.mypan_StopColumnBox.Controls.ContainsKey(RowObj["typecol_id"].ToString()))
                    {
                        continue;
                    }
                    SettingProperty.SingleCustomerCtrl ctrl2 = new SettingProperty.SingleCustomerCtrl(RowObj, 115, this.mypan_StopColumnBox.Width - 125, base.AppDataSet.Tables["aop_item"]);
                    ctrl2.Width = this.mypan_StopColumnBox.Width - 20;
                    ctrl2.Location = new Point(0, ctrl2.Height * this.mypan_StopColumnBox.Controls.Count);
                    ctrl2.Name = RowObj["typecol_id"].ToString();
                    ctrl2.FormOrigion = this;
                    ctrl2.OnWinClick += new SettingProperty.SingleCustomerCtrl.WinClick(this.SCC_Stop_OnWinClick);
                    this.mypan_StopColumnBox.Controls.Add(ctrl2);
                }
            }
            ///客户未添加“详细字段”时，禁用 修改字段 按钮
            if (this.mypan_DetailedColumnBox.Controls.Count == 0)
            {
                this.mylab_Edit.Enabled = false;
            }
        }

        /// <summary>
        /// 绑定右侧预览详情。
        /// </summary>
        /// <param name="RowObj"></param>
        private void SCC_Stop_OnWinClick(System.Data.DataRow RowObj)
        {
            // Differs from SCC_OnWinClick only in clearing the active panel's highlights first
            // instead of the stopped panel's; the remaining steps are the same.
            for (int i = 0; i < this.mypan_DetailedColumnBox.Controls.Count; i++)
            {
                this.mypan_DetailedColumnBox.Controls[i].BackColor = Color.Transparent;
            }
            /// 保存上一次修改未未提交的内容
            if (this.mylab_Save.Enabled)
            {
                // mylab_Save.Enabled marks an unsaved edit; if it is still enabled after
                // mylab_Save_Click, the handler returns with the selection unchanged.
                this.mylab_Save_Click(null, null);
            }
            //如果，稍后再说， 那就不选中，直接选择记录详细框。
            if (this.mylab_Save.Enabled)
            {
                return;
            }
            // typecol_sta decides the panel: "1" moves the orange highlight and the Tag of 1 to
            // the matching active control, found by its Name, which is the typecol_id; any other
            // value only highlights the stopped control and leaves the active Tags as they were.
            if (RowObj["typecol_sta"].ToString() == "1")
            {
                this.mypan_DetailedColumnBox.Focus();
                for (int i = 0; i < this.mypan_DetailedColumnBox.Controls.Count; i++)
                {
                    this.mypan_DetailedColumnBox.Controls[i].BackColor = Color.Transparent;
                    this.mypan_DetailedColumnBox.Controls[i].Tag = null;
                }
                this.mypan_DetailedColumnBox.Controls.Find(RowObj["typecol_id"].ToString(), false)[0].Tag = 1;
                this.mypan_DetailedColumnBox.Controls.Find(RowObj["typecol_id"].ToString(), false)[0].BackColor = Color.FromArgb(255, 157, 69);
            }
            else
            {
                this.mypan_StopColumnBox.Focus();
                for (int i = 0; i < this.mypan_StopColumnBox.Controls.Count; i++)
                {
                    this.mypan_StopColumnBox.Controls[i].BackColor = Color.Transparent;
                }
                this.mypan_StopColumnBox.Controls.Find(RowObj["typecol_id"].ToString(), false)[0].BackColor = Color.FromArgb(255, 157, 69);
            }
            this.bol_isAdd = false;
            /// 关闭临时表格。
            if (this.temporaryTab != null)
            {
                this.temporaryTab.Dispose();
                this.temporaryTab = null;
            }
            // Leaves edit mode: the edit box, grid option, cancel and save are disabled and edit
            // and add are enabled before BindDataFun shows the row.
            this.mypan_IsEditBox.Enabled = (this.mychck_Grid.Enabled = (this.mylab_Cancle.Enabled = (this.mylab_Save.Enabled = false)));
            this.mylab_Edit.Enabled = (this.mylab_Add.Enabled = true);
            BindDataFun(RowObj);
        }
        /// <summary>
        /// Raised by active-panel controls; a stopped field's highlight is cleared first so only
        /// one panel shows a selection.
        /// </summary>
        private void SCC_OnWinClick(System.Data.DataRow RowObj)
        {
            /// 先将之前已经选中的停用字段，全部清空，再进行设置。
            for (int i = 0; i < this.mypan_StopColumnBox.Controls.Count; i++)
            {
                this.mypan_StopColumnBox.Controls[i].BackColor = Color.Transparent;
            }
            /// 保存上一次修改未未提交的内容
            if (this.mylab_Save.Enabled)
            {
                this.mylab_Save_Click(null, null);
            }
            //如果，稍后再说， 那就不选中，直接选择记录详细框。
            if (this.mylab_Save.Enabled)
            {
                return;
            }
            if (RowObj["typecol_sta"].ToString() == "1")
            {
                this.mypan_DetailedColumnBox.Focus();
                for (int i = 0; i < this.mypan_DetailedColumnBox.Controls.Count; i++)
                {
                    this.mypan_DetailedColumnBox.Controls[i].BackColor = Color.Transparent;
                    this.mypan_DetailedColumnBox.Controls[i].Tag = null;
                }
                this.mypan_DetailedColumnBox.Controls.Find(RowObj["typecol_id"].ToString(), false)[0].Tag = 1;
                this.mypan_DetailedColumnBox.Controls.Find(RowObj["typecol_id"].ToString(), false)[0].BackColor = Color.FromArgb(255, 157, 69);
            }
            else
            {
                this.mypan_StopColumnBox.Focus();
                for (int i = 0; i < this.mypan_StopColumnBox.Controls.Count; i++)
                {
                    this.mypan_StopColumnBox.Controls[i].BackColor = Color.Transparent;
                }
                this.mypan_StopColumnBox.Controls.Find(RowObj["typecol_id"].ToString(), false)[0].BackColor = Color.FromArgb(255, 157, 69);
            }
            this.bol_isAdd = false;
            /// 关闭临时表格。
            if (this.temporaryTab != null)
            {
                this.temporaryTab.Dispose();
                this.temporaryTab = null;
            }
            this.mypan_IsEditBox.Enabled = (this.mychck_Grid.Enabled = (this.mylab_Cancle.Enabled = (this.mylab_Save.Enabled = false)));
            this.mylab_Edit.Enabled = (this.mylab_Add.Enabled = true);
            BindDataFun(RowObj);
        }
        private void mypict_Up_Click(object sender, EventArgs e)
        {
            /// 保存上一次修改未提交的内容
            if (this.mylab_Save.Enabled)
            {
                this.mylab_Save_Click(null, null);
            }
            // 如果，稍后再说， 那就不修改 上移下移。
            if (this.mylab_Save.Enabled)
            {
                return;
            }
            // Finds the control tagged 1; a selected typecol_sys 2 field (item_body or item_addr)
            // is left in place, so those stay at the bottom.
            Point point = new Point(0, 0);
            SettingProperty.SingleCustomerCtrl ctrl = null;
            for (int i = 0; i < this.mypan_DetailedColumnBox.Controls.Count; i++)
            {
                if (Convert.ToString(this.mypan_DetailedColumnBox.Controls[i].Tag) == "1")
                {
                    if (!((this.mypan_DetailedColumnBox.Controls[i] as SettingProperty.SingleCustomerCtrl).RowObj["typecol_sys"].ToString() == "1"))
                    {
                        break;
                    }
                    point = this.mypan_DetailedColumnBox.Controls[i].Location;
                    ctrl = (this.mypan_DetailedColumnBox.Controls[i] as SettingProperty.SingleCustomerCtrl);
                    break;
                }
            }
            if (ctrl != null)
            {
                // Swaps positions with the control exactly 26 pixels higher, the row spacing
                // assumed here; e.g. a selected row at Y 78 trades places with the one at Y 52.
                // The top row has no such neighbour and does not move, and only Location changes,
                // not the order in Controls.
                for (int i = 0; i < this.mypan_DetailedColumnBox.Controls.Count; i++)
                {
                    Point nextPoint = this.mypan_DetailedColumnBox.Controls[i].Location;
                    if (nextPoint.Y + 26 == point.Y)
                    {
                        ctrl.Location = this.mypan_DetailedColumnBox.Controls[i].Location;
                        this.mypan_DetailedColumnBox.Controls[i].Location = point;
                        this.IsChanged = true;
                        break;
                    }
                }
                // If the moved row ends at or above the visible top, the panel scrolls up by its
                // own height; AutoScrollPosition reads back negative, hence Math.Abs, so an offset
                // of 300 in a 200-high panel becomes 100.
                if (ctrl.Top <= 0)
                {
                    ((MyPanel)this.mypan_DetailedColumnBox).AutoScrollPosition = new Point(0, Math.Abs(((MyPanel)this.mypan_DetailedColumnBox).AutoScrollPosition.Y) - this.mypan_DetailedColumnBox.Height);
                }
            }
        }

       
    }
}
