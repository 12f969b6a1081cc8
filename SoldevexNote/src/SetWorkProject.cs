/*
 * Edits one project-type record: its name, category, sort number, enabled flag, description, HTML
 * body, owners, flow steps and detail columns. The record lives in AppDataSet. Tables[0] (also
 * read as "aop_type1") holds the record row, "aop_typeown" holds the owners and "aop_typecol"
 * holds the columns, while the flow steps come from ItemFlowGet. SetWorkFlow_Load copies these
 * into the controls, creating a fresh row when no AppID was given, and builds the category menu
 * whose current choice is kept in tm's Text and Tag. btnSure_Click validates, writes the controls
 * back into the same rows, merges the columns into ItemCache and saves both datasets, so it
 * depends on Load having set dtGetflowSetp and tm.Tag first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Soldevex.Win;
using System.Data.SQLite;
using Soldevex.Common;
using Soldevex.Note.SettingProperty;
using System.Threading;

namespace Soldevex.Note
{
    public partial class SetWorkProject : MyForm
    {

        /// <summary>
        /// An empty or null appid makes Load create a new record and generate its id. The
        /// FormClosed hook means OnSubmited runs on any close: after a save, after Cancel, or from
        /// the window frame.
        /// </summary>
        public SetWorkProject(string appid)
        {
            InitializeComponent();
            this.AppID = appid;
            // FormSet shows the editor modeless and takes the result from Submited, on every close
            this.FormClosed += delegate { OnSubmited(); };
        }

        /// <summary>
        /// Filled by ItemFlowGet for AppID in Load, bound to dgv_FlowSetp and saved as-is by
        /// btnSure_Click; whether its first table has rows decides type1_flow.
        /// </summary>
        DataSet dtGetflowSetp;//步骤信息
        /// <summary>
        /// Model list used to fill cbxType; a row is chosen when its model_id equals the record's
        /// type1_mode.
        /// </summary>
        DataTable dtt;//主题内容

        /// <summary>
        /// Set by the caller; btnSure_Click searches its first table by type1_name to reject a
        /// duplicate name, but only when update is false.
        /// </summary>
        public DataSet _totalWorkInfo;
        /// <summary>
        /// Gives a new record type1_sta "0" when true and "1" when false, and decides whether the
        /// enable combo stays usable while it shows "否".
        /// </summary>
        public bool HasTpye = true;
        /// <summary>
        /// When true, the duplicate-name check in btnSure_Click is skipped, so an edited record may
        /// keep its own name.
        /// </summary>
        public bool update = false;
        string strClickStep = string.Empty;
        DataTable temporaryTab;
        bool bol_isAdd = false;//判断是新增还是编辑

        private System.ComponentModel.IContainer components;
        private MyPanel PanelBackground;
        private MyPanel mypan_MainBox;
        private MyPanel myPanel4;
        private MyButton btnCancel;
        private MyButton btnSure;
        private MyLinkLabel myLinkLabel1;
        private MyLabel myLabel6;
        private MyLabel myLabel15;
        private MyLabel myLabel14;
        private MyLabel myLabel13;
        private MyLabel myLabel16;
        private ContextMenuStrip cmsOwn;
        private ToolStripMenuItem cmsOwnDel;
        private MyPanel mypan_Step1;
        private MyPanel myPanel10;
        private MyComboBox myLabelSort;
        private ToolStrip btnAdd;
        private ToolStripButton menuOwnAdd;
        private FlowLayoutPanel myPanelOwn;
        private MyLabel myLabel17;
        private MyLabel myLabel3;
        private MyPanel myPanel7;
        private MyTextBox tbFlowName;
        private MyNumericUpDown myNumericUpDown1;
        private MyLabel lbSort;
        private MyLabel lbEnable;
        private MyLabel lbWorkName;
        private MyPanel mypan_Title1;
        private MyLabel myLabel2;
        private MyPanel mypan_Step2;
        private MyHtmlEditor RichBody;
        private MyPanel myPanel6;
        private MyPanel myPanel15;
        private ComboBox cbxType;
        private MyLabel myLabel8;
        private MyPanel mypan_Title2;
        private MyPanel mypan_Step3;
        private MyDataGridView dgv_FlowSetp;
        private DataGridViewTextBoxColumn Column7;
        private MyDataGridViewTextBoxColumn Column3;
        private MyDataGridViewTextBoxColumn dele;
        private DataGridViewLinkColumn edit;
        private DataGridViewLinkColumn Column6;
        private MyDataGridViewTextBoxColumn typeflow_id;
        private MyPanel myPanel5;
        private MyLinkLabel llbAddSetp;
        private MyLabel myLabel5;
        private MyLabel myLabel4;
        private MyPanel mypan_Title3;
        private MyPanel mypan_Title4;
        private MyPanel mypan_Step4;
        private MyGroupBox myGroupBox2;
        private MyPictureBox mypict_Up;
        private MyPictureBox mypict_Down;
        private MyGroupBox mypan_ColumnBox;
        private MyPanel myPanel9;
        private MyPanel mypan_IsEditBox;
        private MyPanel mypan_Float;
        private MyComboBox mycob_Float;
        private MyPanel mypan_DbTypeColSta;
        private MyComboBox DbTypeColSta;
        private MyPanel mypan_DbTypeColBox;
        private MyComboBox DbTypeColBox;
        private MyPanel myPanel3;
        private MyComboBox DbTypeColDbtype;
        private MyLabel myLabel18;
        private MyLabel myLabel7;
        private MyTextBox DbTypeColDefault;
        private MyLabel label3;
        private MyLabel myLabel9;
        private MyTextBox DbTypeColList;
        private MyLabel myLabel10;
        private MyLabel myLabel11;
        private MyTextBox DbTypeColName;
        private MyLabel mylab_DownTitle;
        private MyLabel myLabel12;
        private MyLabel mylab_Add;
        private MyLabel mylab_Edit;
        private MyLabel mylab_Save;
        private MyPictureBox mypict_Step2;
        private System.Windows.Forms.Timer time_Step;
        private MyPictureBox mypict_Step4;
        private MyPictureBox mypict_Step3;
        private MyPanel myPanel11;
        private MyToolStrip myToolStrip1;
        private MyGroupBox myGroupBox3;
        private MyPanel mypan_StopColumnBox;
        private MyPanel mypan_DetailedColumnBox;
        private MyLabel mylab_Cancle;
        private MyPanel mplPic;
        private MyLabel myLabel19;
        private MyLabel myLabel20;
        private MyPanel myPanel2;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem tm;
        private MyLabel myLabel21;
        private MyTextBox txtDsc;
        private MyLabel lblDsc;
        private MyPanel myPanel1;
        private MyHeadControl myHeadControl1;
        private MyBorder myBorder1;
        private MyBorder myBorder2;

        private void PanelBackground_MouseDown(object sender, MouseEventArgs e)
        {
            base.OnFormMouseMove();
        }

        private void myPanel1_MouseDown(object sender, MouseEventArgs e)
        {
            base.OnFormMouseMove();
        }

        /// <summary>
        /// Only its Submited event is wired, in Load; the icon code in Load uses a separate local
        /// FormPics.
        /// </summary>
        FormPics Fps = new FormPics();
        private void SetWorkFlow_Load(object sender, EventArgs e)
        {
            Fps.Submited += new EventHandler(Fps_Submited);
            RichBody.Mts = myToolStrip1;
            myToolStrip1.HtmlEditor = RichBody;
            string parent = "";
            string parentuid = "";
            // Each "B6" row carries item_parent, item_no, item_name and item_id. The root is the
            // row with an empty parent and item_no "1"; it goes into tm so creatMenu can use its
            // id as the starting parent. The last non-root row with item_no "1" is remembered as
            // the default choice.
            DataTable dttype = WinSrv.ItemListGet("B6").Tables[0];
            for (int i = 0; i < dttype.Rows.Count; i++)
            {
                if (dttype.Rows[i]["item_parent"].ToString().Trim() == "" && dttype.Rows[i]["item_no"].ToString().Trim() == "1")
                {
                    tm.Text = dttype.Rows[i]["item_name"].ToString().Trim();
                    tm.Tag = dttype.Rows[i]["item_id"].ToString();
                }
                if (dttype.Rows[i]["item_parent"].ToString().Trim() != "" && dttype.Rows[i]["item_no"].ToString().Trim() == "1")
                {
                    parent = dttype.Rows[i]["item_name"].ToString().Trim();
                    parentuid = dttype.Rows[i]["item_id"].ToString();
                }
            }
            // The menu tree is built from tm's Tag while it still holds the root id. After that,
            // tm's Text and Tag are overwritten with the default child, so from here on tm shows
            // the current selection. Example: root R, A (parent R, no 1), B (parent R, no 2) gives
            // a menu with A and B, and tm shows A. If no child has no 1, the Tag becomes "".
            menuStrip1.Items.Add(tm);
            creatMenu(tm, dttype);
            tm.Text = parent;
            tm.Tag = parentuid;
            // New record: a fresh id is stored in AppID and a row is added with defaults. type1_no
            // 10 becomes the initial sort number. Later code reads Rows[0] of both Tables[0] and
            // Tables["aop_type1"], so the table is expected to be aop_type1 and to hold only this
            // row.
            if (string.IsNullOrEmpty(this.AppID))
            {
                DataRow dr = this.AppDataSet.Tables[0].NewRow();
                this.AppID = WinSrv.NewGuid;
                dr["type1_org"] = WinSrv.SessionOrg;
                dr["type1_id"] = this.AppID;
                dr["type1_type"] = "B62";

                dr["type1_name"] = "";
                dr["type1_group"] = "";
                dr["type1_mode"] = "";
                dr["type1_no"] = 10;
                dr["type1_default"] = "0";
                dr["type1_sta"] = HasTpye ? "0" : "1";
                dr["type1_dup"] = "";
                dr["type1_sys"] = "0";
                dr["type1_split"] = "";
                dr["type1_docs"] = "";
                dr["type1_new"] = "1";
                dr["type1_menu"] = "";
                dr["type1_imag"] = "";
                dr["type1_doc"] = "";
                dr["type1_flow"] = "";
                dr["type1_dir"] = "";

                dr["type1_firstuser"] = WinSrv.SessionUserID;
                dr["type1_firstdate"] = DateTime.Now;
                dr["type1_lastuser"] = WinSrv.SessionUserID;
                dr["type1_lastdate"] = DateTime.Now;
                //描述默认为"设置时间+主机名称"
                dr["type1_describe"] = CommonSrv.GetDescription();
                this.AppDataSet.Tables[0].Rows.Add(dr);
            }
            else
            {
                // Existing record: tm shows the category whose item_id equals type1_dir. If none
                // matches, the default chosen above stays.
                for (int i = 0; i < dttype.Rows.Count; i++)
                {
                    if (this.AppDataSet.Tables["aop_type1"].Rows[0]["type1_dir"].ToString() == dttype.Rows[i]["item_id"].ToString().Trim())
                    {
                        tm.Text = dttype.Rows[i]["item_name"].ToString();
                        tm.Tag = dttype.Rows[i]["item_id"].ToString();
                        break;
                    }
                }
            }

            // A missing or empty type1_ico, as on a new row, falls back to icon 35, loaded from
            // TypePic4_0\<n>.png under the start-up folder. Any exception here, such as a
            // non-numeric value or a missing file, is swallowed. The description is set inside the
            // same try, so it is only filled when the icon steps succeed.
            try
            {
                FormPics fps = new FormPics();
                fps.strTyle = "B62";
                string no = this.AppDataSet.Tables[0].Rows[0]["type1_ico"].ToString().Trim();
                int ic = no == "" ? 35 : Convert.ToInt16(no);
                string imgPath = Application.StartupPath + "\\TypePic4_0\\" + ic + ".png";
                new ImageBox().creatImage(Convert.ToInt16(ic));
                this.mplPic.BackgroundImage = Image.FromFile(imgPath);
                txtDsc.Text = this.AppDataSet.Tables[0].Rows[0]["type1_describe"].ToString().Trim();
            }
            catch
            {

            }
            RichBody.myPanelHead.Visible = false;
            RichBody.myPanelBody1.Visible = false;
            // Each model name is added in table order. The combo text follows the row whose
            // model_id matches type1_mode, and the first item is chosen when nothing matches, as
            // for a new record with type1_mode "".
            dtt = WinSrv.ItemGetModelType().Tables[0];
            cbxType.Items.Clear();
            for (int i = 0; i < dtt.Rows.Count; i++)
            {
                cbxType.Items.Add(dtt.Rows[i]["model_name"].ToString());
                if (this.AppDataSet.Tables["aop_type1"].Rows[0]["type1_mode"].ToString() == dtt.Rows[i]["model_id"].ToString())
                {
                    cbxType.Text = dtt.Rows[i]["model_name"].ToString().ToString();
                }
            }
            if (cbxType.Text == "" && cbxType.Items.Count > 0)
            {
                cbxType.SelectedIndex = 0;
            }
            // The stored number is parsed as Int16 and assigned to the up-down. Its Value setter
            // throws when the number lies outside the control's Minimum..Maximum.
            myNumericUpDown1.Value = Convert.ToInt16(this.AppDataSet.Tables["aop_type1"].Rows[0]["type1_no"].ToString());
            tbFlowName.Text = this.AppDataSet.Tables[0].Rows[0]["type1_name"].ToString();
            //查询项目步骤信息            
            dtGetflowSetp = WinSrv.ItemFlowGet(this.AppID);
            dgv_FlowSetp.BindData(dtGetflowSetp);
            BindItemOwns();
            RichBody.BodyHtml = this.AppDataSet.Tables["aop_type1"].Rows[0]["type1_doc"].ToString();
            BindDetailedColumnFun();
            RichBody.IsEditable = true;
            RichBody.SetEditable(true);
            // type1_sta "0" is shown as "是" and any other value as "否"; btnSure_Click maps "是"
            // back to "0" and everything else to "1". With "否", the combo is locked and myLabel20
            // shown when HasTpye is false.
            myLabelSort.Text = this.AppDataSet.Tables["aop_type1"].Rows[0]["type1_sta"].ToString().Equals("0") ? "是" : "否";
            if (myLabelSort.Text == "否")
            {
                myLabelSort.Enabled = HasTpye;
                myLabel20.Visible = !HasTpye;
            }
            // Org types "1" and "3" show myLabel6 and myLinkLabel1, and "5" hides them. Any other
            // value leaves their designer visibility.
            switch (WinSrv.SessionOrgType)
            {
                case "1":
                case "3":
                    {
                        this.myLabel6.Visible = true;
                        this.myLinkLabel1.Visible = true;
                    } break;
                case "5":
                    {
                        this.myLabel6.Visible = false;
                        this.myLinkLabel1.Visible = false;
                    } break;
            }
            time_Step.Enabled = true;
            // Sizes the category title to the text that tm now holds.
            SettingTitleHeight();
            this.tbFlowName.SelectAll();
        }

        /// <summary>
        /// Recursive: each node gets the click handler, receives as children all rows whose
        /// item_parent equals its Tag, and then recurses into each child. Recursion depth equals
        /// the category depth, so item_parent links are expected to form a tree without cycles.
        /// Every added child is a ToolStripMenuItem, which the foreach cast relies on.
        /// </summary>
        private void creatMenu(ToolStripMenuItem Msp, DataTable dt)
        {
            Msp.DropDownItemClicked += new ToolStripItemClickedEventHandler(Msp_DropDownItemClicked);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (Msp.Tag != null && dt.Rows[i]["item_parent"].ToString().Trim() == Msp.Tag.ToString().Trim())
                {
                    ToolStripMenuItem mspc = new ToolStripMenuItem();
                    mspc.Text = dt.Rows[i]["item_name"].ToString();
                    mspc.Tag = dt.Rows[i]["item_id"].ToString();
                    Msp.DropDownItems.Add(mspc);
                }
            }
            if (Msp.DropDownItems.Count > 0)
            {
                foreach (ToolStripMenuItem msp in Msp.DropDownItems)
                {
                    creatMenu(msp, dt);
                }
            }
        }
        //子菜单单击
        void Msp_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            tm.Text = e.ClickedItem.Text;
            tm.Tag = e.ClickedItem.Tag;
            SettingTitleHeight();
        }

        /// <summary>
        /// 根据菜单名字的长度设置标题菜单的宽度
        /// </summary>
        private void SettingTitleHeight()
        {
            // Measures tm's text in pixels on this panel's window, using the same 9-point font
            // family as the title.
            Graphics g = Graphics.FromHwnd(mypan_Step1.Handle);
            //设置绘图单位，GraphicsUnit.Pixel设置为像素，其余请查找 GraphicsUnit 说明
            g.PageUnit = GraphicsUnit.Pixel;

            //测量字符串在屏幕上面所占屏幕尺寸
            SizeF mySize = g.MeasureString(tm.Text, new Font("微软雅黑", 9));
            // Adds 40 pixels of room to the measured width. Example: a text 60.7 px wide gives
            // (int)60.7 + 40 = 100.
            this.myPanel2.Width = (Int32)(mySize.Width) + 40;
        }

        /// <summary>
        /// Validation runs in a fixed order and each failure shows a notice and returns before
        /// anything is written. The finally block still calls CloseWaitBar on those early returns,
        /// even though the bar is opened only later.
        /// </summary>
        private void btnSure_Click(object sender, EventArgs e)
        {
            try
            {
                // Steps sorted by typeflow_step must be numbered 1, 2, 3 … with no gaps, compared
                // as strings. Example: steps 1, 2, 4 fail at the third row, where "3" is expected
                // and "4" is found.
                DataRow[] drsss = this.dgv_FlowSetp.BindTable.Select("", "typeflow_step");
                for (int j = 0; j < drsss.Length; j++)
                {
                    if (drsss[j]["typeflow_step"].ToString() != (j + 1).ToString())
                    {
                        NotifyBoxShow("项目-流程", "不能跨步骤设置流程", false);
                        return;
                    }
                }
                if (string.IsNullOrEmpty(tbFlowName.Text.Trim()))
                {
                    NotifyBoxShow("", "项目名称不能为空。", false);
                    return;
                }
                if (this.myPanelOwn.Controls.Count == 0)
                {
                    NotifyBoxShow("", "请设置至少一名所有者。", false);
                    return;
                }
                // Quotes in the name are doubled so that a name containing an apostrophe still
                // forms a valid Select filter.
                if (!update && _totalWorkInfo != null && _totalWorkInfo.Tables.Count > 0 && _totalWorkInfo.Tables[0].Rows.Count > 0)
                {
                    DataRow[] dsw = _totalWorkInfo.Tables[0].Select(string.Format("type1_name='{0}'", tbFlowName.Text.Trim().Replace("'", "''")));
                    if (null != dsw && dsw.Length > 0)
                    {
                        NotifyBoxShow("", "项目名称不能重复。", false);
                        return;
                    }
                }
                if (dgv_FlowSetp.Rows.Count < 2)
                {
                    NotifyBoxShow("", "至少设置两步任务流程步骤", false);
                    return;
                }
                //变更详细步骤的位置，保存起来
                for (int i = 0; i < mypan_DetailedColumnBox.Controls.Count; i++)
                {
                    for (int j = 0; j < this.AppDataSet.Tables["aop_typecol"].Rows.Count; j++)
                    {
                        if (this.AppDataSet.Tables["aop_typecol"].Rows[j]["typecol_id"].ToString() == mypan_DetailedColumnBox.Controls[i].Name)
                        {
                            this.AppDataSet.Tables["aop_typecol"].Rows[j]["typecol_no"] = (((mypan_DetailedColumnBox.Controls[i].Location.Y / 26) + 3) * 10);
                        }
                    }
                }
                // A pending column edit is saved first. If mylab_Save is still enabled afterwards,
                // the method returns without writing the record or closing.
                if (mylab_Save.Enabled)
                {
                    mylab_Save_Click(null, null);
                }
                if (mylab_Save.Enabled)
                {
                    return;
                }
                OpenWaitBar("正在保存,请稍后...", 0);
                this.AppDataSet.Tables["aop_type1"].Rows[0]["type1_no"] = myNumericUpDown1.Value;
                this.AppDataSet.Tables[0].Rows[0]["type1_describe"] = this.txtDsc.Text.Trim();
                this.AppDataSet.Tables["aop_type1"].Rows[0]["type1_sta"] = myLabelSort.Text.Equals("是") ? "0" : "1";
                this.AppDataSet.Tables[0].Rows[0]["type1_name"] = tbFlowName.Text.Trim();
                // tm.Tag holds the selected category id; it was set in Load or by the menu click.
                this.AppDataSet.Tables[0].Rows[0]["type1_dir"] = tm.Tag.ToString();
                this.AppDataSet.Tables[0].Rows[0]["type1_doc"] = RichBody.ConvertRichToHtml(RichBody.BodyHtml);
                // type1_flow is 1 when the loaded step set has any rows and 0 otherwise.
                if (dtGetflowSetp != null && dtGetflowSetp.Tables.Count > 0 && dtGetflowSetp.Tables[0].Rows.Count > 0)
                {
                    this.AppDataSet.Tables[0].Rows[0]["type1_flow"] = 1;
                }
                else
                {
                    this.AppDataSet.Tables[0].Rows[0]["type1_flow"] = 0;
                }
                // With preserveChanges false, incoming column values overwrite the cached rows,
                // and columns the cache lacks are ignored. AcceptChanges then marks the cache
                // unchanged.
                WinSrv.ItemCache.Merge(this.AppDataSet.Tables["aop_typecol"], false, MissingSchemaAction.Ignore);
                WinSrv.ItemCache.AcceptChanges();
                //更新项目数据库
                WinSrv.ItemDataSet("", AppDataSet);
                WinSrv.ItemDataSet("", dtGetflowSetp);
                this.FormReasult = true;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                NotifyBoxShow("提醒", ex.Message, false);
            }
            finally
            {
                CloseWaitBar();
            }
        }

        /// <summary>
        /// Closes without touching FormReasult, after disposing the HTML editor.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            RichBody.Dispose();
            this.Close();
        }

        #region 设置项目编号
        /// <summary>
        /// Discarding every key press means the enable combo can change only through its drop-down
        /// list.
        /// </summary>
        private void myLabelSort_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        #endregion 设置项目编号

        #region 所有者添加
        /// <summary>
        /// One link label is added per owner row. Its Name carries typeown_own, which
        /// cmsOwn_ItemClicked uses as the delete key, and its Text carries item_name.
        /// </summary>
        private void BindItemOwns()
        {
            for (int i = 0; i < this.AppDataSet.Tables["aop_typeown"].Rows.Count; i++)
            {
                MyLinkLabel ll = new MyLinkLabel();
                ll.AutoSize = true;
                ll.Dock = DockStyle.Left;
                ll.LinkBehavior = LinkBehavior.HoverUnderline;
                ll.Margin = new Padding(1, 2, 1, 2);
                ll.Text = this.AppDataSet.Tables["aop_typeown"].Rows[i]["item_name"].ToString();
                ll.Name = this.AppDataSet.Tables["aop_typeown"].Rows[i]["typeown_own"].ToString();
                ll.LinkColor = Color.FromArgb(255, 157, 69);
                ll.Click += new EventHandler(myLabelOwn_Click);
                this.myPanelOwn.Controls.Add(ll);
            }
        }

        /// <summary>
        /// The picker's Message is expected to be a List&lt;HashItem&gt; whenever it returns OK.
        /// Owners already in aop_typeown are skipped, so picking the same person twice adds one
        /// row.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            FormListGod frmGod = new FormListGod(true);
            if (frmGod.ShowDialog() == DialogResult.OK)
            {
                List<HashItem> lis = frmGod.Message as List<HashItem>;
                foreach (HashItem item in lis)
                {
                    //判断这个负责人是否被添加,如果存在，不做任何操作
                    if (this.AppDataSet.Tables["aop_typeown"].Select("typeown_own='" + item.Value + "'").Length == 0)
                    {
                        //将控件反射到界面
                        this.AppDataSet.Tables["aop_typeown"].Rows.Add(new object[] { WinSrv.SessionOrg, item.Value, this.AppID, item.Text });
                        // The positional values (org, owner, AppID, name) must follow the column
                        // order of aop_typeown.
                        MyLinkLabel ll = new MyLinkLabel();
                        ll.AutoSize = true;
                        ll.Dock = DockStyle.Left;
                        ll.LinkBehavior = LinkBehavior.HoverUnderline;
                        ll.Margin = new Padding(1, 2, 1, 2);
                        ll.Text = item.Text;
                        ll.Name = item.Value;
                        ll.LinkColor = Color.FromArgb(255, 157, 69);
                        ll.Click += new EventHandler(myLabelOwn_Click);
                        this.myPanelOwn.Controls.Add(ll);
                    }
                }
            }
        }

        /// <summary>
        /// The clicked label is parked in cmsOwn.Tag so the menu handler knows which owner to
        /// remove. The menu then opens 5 pixels below and right of it.
        /// </summary>
        private void myLabelOwn_Click(object sender, EventArgs e)
        {
            MyLinkLabel ll = sender as MyLinkLabel;
            if (ll != null)
            {
                cmsOwn.Tag = ll;
                cmsOwn.Show(this.myPanelOwn, ll.Location.X + 5, ll.Location.Y + ll.Height + 5);
            }
        }

        /// <summary>
        /// Removal is refused while one label remains, which keeps the at-least-one-owner rule that
        /// btnSure_Click checks. Otherwise the owner's rows are deleted by typeown_own and its
        /// label is removed.
        /// </summary>
        private void cmsOwn_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            MyLinkLabel ll = cmsOwn.Tag as MyLinkLabel;
            if (ll != null)
            {
                if (myPanelOwn.Controls.Count == 1)
                {
                    NotifyBoxShow("", "使用者不能为空", false);
                    return;
                }
                if (!string.IsNullOrEmpty(ll.Text))
                {
                    new DataTableSrv(this.AppDataSet.Tables["aop_typeown"]).Delete("typeown_own ='" + ll.Name + "'");
                    this.myPanelOwn.Controls.Remove(ll);
                }
            }
        }
        #endregion 所有者添加

        #region 详细栏位
        /// <summary>
        /// Fills the two column panels in three passes. First come active system columns (sta 1,
        /// sys 1), then active body or address columns of sys 2, both into the detail panel.
        /// Inactive system columns go into the stop panel. Each control is placed at its height
        /// times the panel's current control count, which stacks them in order. btnSure_Click later
        /// reads that position back by dividing Y by 26.
        /// </summary>
        private void BindDetailedColumnFun()
        {
            // Sorted by typecol_no descending and then walked from the end, so the columns come
            // out in ascending order. Example: numbers 30, 20, 10 are visited as 10, 20, 30.
            DataRow[] drsys = this.AppDataSet.Tables["aop_typecol"].Select("typecol_sta='1' and typecol_sys='1'", "typecol_sys,typecol_no desc");
            if (drsys.Length > 0)
            {
                string orgType = WinSrv.SessionOrgType;
                int i = 0;
                for (int j = drsys.Length - 1; j >= 0; j--)
                {
                    DataRow dr = drsys[j];
                    // i counts every row visited, including body and address rows that are not
                    // added. The check runs before the increment, so for org type "1" the seventh
                    // row returns after six rows. That return also skips the other two passes and
                    // the mylab_Edit check.
                    if (i == 6 && orgType.Equals("1"))
                    {
                        return;
                    }
                    if (dr["typecol_sys"].ToString() == "1")
                    {
                        i++;
                    }
                    SingleCustomerCtrl scc = new SingleCustomerCtrl(dr, 115, mypan_DetailedColumnBox.Width - 115, this.AppDataSet.Tables["aop_item"]);
                    scc.Width = mypan_DetailedColumnBox.Width - 20;
                    scc.Location = new Point(0, scc.Height * mypan_DetailedColumnBox.Controls.Count);
                    scc.Name = dr["typecol_id"].ToString();
                    scc.FormOrigion = this;
                    scc.OnWinClick += new SingleCustomerCtrl.WinClick(SCC_OnWinClick);
                    // Body and address columns are kept out of this pass and added by the sys 2
                    // pass below.
                    if (dr["typecol_column"].ToString() != "item_body" && dr["typecol_column"].ToString() != "item_addr")
                    {
                        mypan_DetailedColumnBox.Controls.Add(scc);
                    }
                    // Only the first control in the panel is highlighted, tagged 1 and bound with
                    // BindDataFun, which marks it as the current column.
                    if (mypan_DetailedColumnBox.Controls.Count == 1 && mypan_DetailedColumnBox.Controls.Contains(scc))
                    {
                        scc.BackColor = Color.FromArgb(255, 157, 69);
                        scc.Tag = 1;
                        BindDataFun(dr);
                    }
                }
            }
            // These rows are walked in typecol_no descending order and appended below the system
            // columns. One is highlighted only if the first pass added nothing.
            drsys = this.AppDataSet.Tables["aop_typecol"].Select("typecol_sta='1' and typecol_sys='2' and typecol_column in ('item_body','item_addr')", "typecol_sys,typecol_no desc");
            if (drsys.Length > 0)
            {
                for (int i = 0; i < drsys.Length; i++)
                {
                    DataRow dr = drsys[i];
                    SingleCustomerCtrl scc = new SingleCustomerCtrl(dr, 115, mypan_DetailedColumnBox.Width - 115, this.AppDataSet.Tables["aop_item"]);
                    scc.Width = mypan_DetailedColumnBox.Width - 20;
                    scc.Location = new Point(0, scc.Height * mypan_DetailedColumnBox.Controls.Count);
                    scc.Name = dr["typecol_id"].ToString();
                    scc.FormOrigion = this;
                    scc.OnWinClick += new SingleCustomerCtrl.WinClick(SCC_OnWinClick);
                    mypan_DetailedColumnBox.Controls.Add(scc);
                    if (mypan_DetailedColumnBox.Controls.Count == 1)
                    {
                        scc.BackColor = Color.FromArgb(255, 157, 69);
                        scc.Tag = 1;
                        //绑定控件值
                        BindDataFun(dr);
                    }
                }
            }
            //默认数据
            drsys = this.AppDataSet.Tables["aop_typecol"].Select("typecol_sta='0' and typecol_sys='1'", "typecol_no desc");
            if (drsys.Length > 0)
            {
                for (int i = 0; i < drsys.Length; i++)
                {
                    DataRow dr = drsys[i];
                    // Inactive columns use the stop panel's width and their own click handler, and
                    // none of them is highlighted.
                    SingleCustomerCtrl scc = new SingleCustomerCtrl(dr, 115, mypan_StopColumnBox.Width - 115, this.AppDataSet.Tables["aop_item"]);
                    scc.Width = mypan_StopColumnBox.Width - 20;
                    scc.Location = new Point(0, scc.Height * mypan_StopColumnBox.Controls.Count);
                    scc.Name = dr["typecol_id"].ToString();
                    scc.FormOrigion = this;
                    scc.OnWinClick += new SingleCustomerCtrl.WinClick(SCC_Stop_OnWinClick);
                    mypan_StopColumnBox.Controls.Add(scc);
                }
            }
            // With no active columns on the detail panel, there is nothing to edit, so the edit
            // action is disabled.
            if (mypan_DetailedColumnBox.Controls.Count == 0)
            {
                mylab_Edit.Enabled = false;
            }
        }
        #endregion 详细栏位
    }
}
