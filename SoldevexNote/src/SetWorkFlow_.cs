/*
 * Edits one approval-flow item type in a dialog. On load it fills the name, description, icon,
 * sort number, visibility, model, owners, flow steps and column lists from AppDataSet, and first
 * adds a default type row when no id was given. The owner handlers keep the owner link labels and
 * the aop_typeown table in step. Column controls in the active and stopped panels send their
 * clicks to the property editor. The Sure handler validates the data, writes the column order from
 * screen positions, copies the fields back into the type row, saves both datasets and closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using Soldevex.Common;
using Soldevex.Win;
using Soldevex.Note.SettingProperty;

namespace Soldevex.Note
{
    /// <summary>
    /// 流程设置
    /// </summary>
    public partial class SetWorkFlow : MyForm
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="appid">类型ID</param>
        public SetWorkFlow(string appid)
        {
            InitializeComponent();

            // The id is stored before Load runs. A null or empty value makes SetWorkFlow_Load
            // create a new type row with a fresh GUID.
            this.AppID = appid;
            // FormSet shows the editor modeless and takes the result from Submited, on every close
            this.FormClosed += delegate { OnSubmited(); };
        }

        /// <summary>
        /// This is read only when Load creates a new type row: true stores type1_sta "0" and false
        /// stores "1".
        /// </summary>
        public bool HasTpye = true;
        /// <summary>
        /// Holds the flow steps fetched by type id in Load and bound to the step grid.
        /// btnSure_Click saves it, and a non-empty first table there sets type1_flow to 1.
        /// </summary>
        DataSet dtGetflowSetp;
        /// <summary>
        /// Holds the model list. Its model_name values fill cbxType in row order, and its model_id
        /// is compared with type1_mode to pick the current entry.
        /// </summary>
        DataTable dtt;
        //存放选中的列表中所有工作流名称，用于验证工作流名称是否重复
        public DataSet _totalWorkInfo = null;
        /// <summary>
        /// When true, btnSure_Click skips the duplicate-name check against _totalWorkInfo.
        /// </summary>
        public bool update;

        /// <summary>
        /// Icon picker created with the form; Load wires its Submited event to Fps_Submited.
        /// </summary>
        private FormPics Fps = new FormPics();

        private IContainer components;
        private MyPanel PanelBackground;
        private MyPanel myPanel1;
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
        private Timer time_Step;
        private MyPictureBox mypict_Step4;
        private MyPictureBox mypict_Step3;
        private MyPanel myPanel11;
        private MyToolStrip myToolStrip1;
        private MyGroupBox myGroupBox3;
        /// <summary>
        /// The stopped panel holds controls for columns with typecol_sta "0", and the detailed
        /// panel holds the active ones. Each child's Name is its typecol_id, which the click
        /// handlers and the sort pass in btnSure_Click look up.
        /// </summary>
        private MyPanel mypan_StopColumnBox;
        private MyPanel mypan_DetailedColumnBox;
        private MyLabel mylab_Cancle;
        private MyPanel mplPic;
        private MyLabel myLabel19;
        private MyLabel myLabel20;
        private MyTextBox txtDsc;
        private MyLabel lblDsc;
        private MyHeadControl myHeadControl1;
        private MyBorder myBorder7;
        private MyBorder myBorder6;
        private MyBorder myBorder5;
        private MyBorder myBorder4;
        private MyBorder myBorder1;
        private MyBorder myBorder3;
        private MyBorder myBorder2;
        private MyBorder myBorder8;
        private MyBorder myBorder9;

        private void PanelBackground_MouseDown(object sender, MouseEventArgs e)
        {
            OnFormMouseMove();
        }

        private void myPanel1_MouseDown(object sender, MouseEventArgs e)
        {
            OnFormMouseMove();
        }

        private string strClickStep = string.Empty;

        /// <summary>
        /// Expects aop_type1 (also reached as Tables[0]) to hold the type in row 0, plus the
        /// aop_typeown, aop_typecol and aop_item tables used by the owner and column helpers.
        /// </summary>
        private void SetWorkFlow_Load(object sender, EventArgs e)
        {
            Fps.Submited += new EventHandler(Fps_Submited);

            // The toolbar and the editor are given references to each other, so toolbar commands
            // act on RichBody.
            RichBody.Mts = myToolStrip1;
            this.myToolStrip1.HtmlEditor = RichBody;

            this.RichBody.myPanelHead.Visible = false;
            this.RichBody.myPanelBody1.Visible = false;
            myPanel15.Enabled = true;

            // With no id, a row is added with a new GUID, the session org and user, sort number 10
            // and empty defaults. That way every later read of Rows[0] works the same for new and
            // existing types.
            if (string.IsNullOrEmpty(this.AppID))
            {
                DataRow dr = this.AppDataSet.Tables[0].NewRow();

                this.AppID = WinSrv.NewGuid;
                dr["type1_org"] = WinSrv.SessionOrg;
                dr["type1_id"] = this.AppID;
                dr["type1_type"] = "B52";
                dr["type1_name"] = "";
                dr["type1_group"] = "";
                dr["type1_mode"] = "";
                dr["type1_no"] = 10;
                dr["type1_default"] = "0";
                // HasTpye true gives "0", which later shows as 是 in the visibility combo.
                dr["type1_sta"] = HasTpye == true ? "0" : "1";
                dr["type1_dup"] = "";
                dr["type1_sys"] = "0";
                dr["type1_split"] = "";
                dr["type1_docs"] = "";
                dr["type1_new"] = "1";              //流程办理会用
                dr["type1_menu"] = "";
                dr["type1_imag"] = "";
                dr["type1_doc"] = "";
                dr["type1_flow"] = "";
                dr["type1_dir"] = "";
                dr["type1_describe"] = CommonSrv.GetDescription(); //项目说明
                dr["type1_firstuser"] = WinSrv.SessionUserID;
                dr["type1_firstdate"] = DateTime.Now;
                dr["type1_lastuser"] = WinSrv.SessionUserID;
                dr["type1_lastdate"] = DateTime.Now;

                this.AppDataSet.Tables[0].Rows.Add(dr); //新增一行统一处理
            }

            //说明
            this.txtDsc.Text = this.AppDataSet.Tables[0].Rows[0]["type1_describe"].ToString().Trim();

            //界面显示之前初始化图标
            try
            {
                // Any failure in this block, such as a non-numeric type1_ico or a missing picture
                // file, is caught and ignored, so the rest of Load still runs.
                FormPics tem = new FormPics();
                tem.strTyle = "B52";
                string getImageValue = this.AppDataSet.Tables[0].Rows[0]["type1_ico"].ToString().Trim();

                // An empty type1_ico falls back to icon 5. For example, a value of "7" loads
                // TypePic4_0\7.png under the startup folder.
                int imgSelectIndex = getImageValue != "" ? Convert.ToInt16(getImageValue) : 5;
                string imgSelectPath = Application.StartupPath + @"\TypePic4_0\" + imgSelectIndex + ".png";

                ImageBox images = new ImageBox();
                images.creatImage(Convert.ToInt16(imgSelectIndex));
                this.mplPic.BackgroundImage = Image.FromFile(imgSelectPath);
            }
            catch { }
            this.tbFlowName.Text = this.AppDataSet.Tables[0].Rows[0]["type1_name"].ToString();

            // Steps are fetched by AppID; for a new type this is the GUID just created.
            dtGetflowSetp = WinSrv.ItemFlowGet(this.AppID);
            this.dgv_FlowSetp.BindData(dtGetflowSetp);

            // BindItemOwns adds one link per owner row. BindDetailedColumnFun then builds the
            // column controls and selects the first active one in the property editor.
            BindItemOwns();
            // type1_doc is stored as HTML and converted to the editor's rich format here;
            // btnSure_Click converts it back with ConvertRichToHtml.
            RichBody.BodyHtml = MyHtmlEditor.ConvertHtmlToRich(this.AppDataSet.Tables["aop_type1"].Rows[0]["type1_doc"].ToString());
            BindDetailedColumnFun();

            RichBody.IsEditable = true;
            RichBody.SetEditable(true);

            //是否显示
            this.myLabelSort.Text = this.AppDataSet.Tables["aop_type1"].Rows[0]["type1_sta"].ToString().Equals("0") ? "是" : "否";

            // Org types "1" and "3" show myLabel6 and myLinkLabel1, and "5" hides them. Any other
            // value leaves the designer setting.
            switch (WinSrv.SessionOrgType)
            {
                case "1":case "3":
                    this.myLabel6.Visible = true;
                    this.myLinkLabel1.Visible = true;
                    break;
                case "5":
                    this.myLabel6.Visible = false;
                    this.myLinkLabel1.Visible = false;
                    break;
            }

            dtt = WinSrv.ItemGetModelType().Tables[0];
            cbxType.Items.Clear();
            // Adds every model_name and sets the text of the one whose model_id equals type1_mode.
            // If none matches, the first item is selected below.
            for (int i = 0; i < dtt.Rows.Count; i++)
            {
                cbxType.Items.Add(dtt.Rows[i]["model_name"].ToString());
                if (this.AppDataSet.Tables["aop_type1"].Rows[0]["type1_mode"].ToString() == dtt.Rows[i]["model_id"].ToString())
                {
                    cbxType.Text = dtt.Rows[i]["model_name"].ToString().ToString();
                }
            }
            //默认选中第一行数据
            if (cbxType.Text == "" && cbxType.Items.Count > 0)
            {
                cbxType.SelectedIndex = 0;
            }

            // type1_no goes through Convert.ToInt16, so it must be a whole number within short
            // range. It must also lie within the up-down control's Minimum and Maximum, or setting
            // Value throws.
            this.myNumericUpDown1.Value = Convert.ToInt16(this.AppDataSet.Tables["aop_type1"].Rows[0]["type1_no"].ToString());
            // time_Step is started only after every field has been filled.
            this.time_Step.Enabled = true;

            // The name is selected and focused, so typing replaces it.
            this.tbFlowName.SelectAll();
            this.tbFlowName.Focus();
        }

        //临时存放列数据
        DataTable temporaryTab;
        //是否为添加列
        bool bol_isAdd;
        /// <summary>
        /// Handles a click on a stopped column control with the row it shows. Pending property
        /// edits are first saved through mylab_Save_Click. If Save is still enabled afterwards, the
        /// method stops and the current column stays in the editor.
        /// </summary>
        private void SCC_Stop_OnWinClick(DataRow RowObj)
        {
            // Clears the highlight in the detailed panel, so at most one control across both
            // panels ends up highlighted.
            for (int i = 0; i < mypan_DetailedColumnBox.Controls.Count; i++)
            {
                mypan_DetailedColumnBox.Controls[i].BackColor = System.Drawing.Color.Transparent;
            }

            //判断属性编辑栏是否有未保存的数据
            if (this.mylab_Save.Enabled)
            {
                mylab_Save_Click(null, null);
            }
            if (this.mylab_Save.Enabled)
            {
                return;
            }

            if (RowObj["typecol_sta"].ToString() == "1")
            {
                this.mypan_DetailedColumnBox.Focus();
                for (int i = 0; i < this.mypan_DetailedColumnBox.Controls.Count; i++)
                {
                    mypan_DetailedColumnBox.Controls[i].BackColor = System.Drawing.Color.Transparent;
                    this.mypan_DetailedColumnBox.Controls[i].Tag = null;
                }
                // Active rows get Tag 1 and the highlight in the detailed panel. Any other child
                // Tags there are cleared first, so only the clicked control is marked. Find
                // searches direct children by Name and takes the first match.
                this.mypan_DetailedColumnBox.Controls.Find(RowObj["typecol_id"].ToString(), false)[0].Tag = 1;
                this.mypan_DetailedColumnBox.Controls.Find(RowObj["typecol_id"].ToString(), false)[0].BackColor = System.Drawing.Color.FromArgb(255, 157, 69);
            }
            else
            {
                this.mypan_StopColumnBox.Focus();
                for (int i = 0; i < this.mypan_StopColumnBox.Controls.Count; i++)
                {
                    mypan_StopColumnBox.Controls[i].BackColor = System.Drawing.Color.Transparent;
                }

                this.mypan_StopColumnBox.Controls.Find(RowObj["typecol_id"].ToString(), false)[0].BackColor = System.Drawing.Color.FromArgb(255, 157, 69);
            }

            // Selecting a column ends any add in progress: the add flag is cleared and the
            // temporary column copy is disposed. The property box is then made read-only, with
            // Edit and Add enabled, before BindDataFun shows the row.
            this.bol_isAdd = false;
            //还原原始数据
            if (this.temporaryTab != null)
            {
                this.temporaryTab.Dispose();
                this.temporaryTab = null;
            }

            this.mypan_IsEditBox.Enabled = this.mylab_Cancle.Enabled = this.mylab_Save.Enabled = false;
            this.mylab_Edit.Enabled = this.mylab_Add.Enabled = true;

            BindDataFun(RowObj);
        }
        /// <summary>
        /// 确定按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSure_Click(object sender, EventArgs e)
        {
            try
            {
                //流程步骤检测.
                //根据流程审批步骤从1开始累加1
                var rows = this.dgv_FlowSetp.BindTable.Select("", "typeflow_step");
                // Steps sorted by typeflow_step must read 1, 2, 3 and so on, compared as strings.
                // For example, 1, 2, 4 fails at index 2 because "4" is not "3", and 1, 1 fails at
                // index 1.
                for (int i = 0; i < rows.Length; i++)
                {
                    if (rows[i]["typeflow_step"].ToString() != (i + 1).ToString())
                    {
                        NotifyBoxShow("审批-流程", "不能跨步骤设置流程", false);
                        return;
                    }
                }

                // Checks run in this order: step sequence, name, owners, duplicate name, step
                // count. The first failure shows a notice and returns before anything is written.
                if (string.IsNullOrEmpty(this.tbFlowName.Text.Trim()))
                {
                    NotifyBoxShow("", "项目名称不能为空。", false);
                    return;
                }
                if (myPanelOwn.Controls.Count == 0)
                {
                    NotifyBoxShow("", "请设置至少一名所有者。", false);
                    return;
                }
                if (!update && _totalWorkInfo != null && _totalWorkInfo.Tables.Count > 0 && _totalWorkInfo.Tables[0].Rows.Count > 0)
                {
                    // Single quotes are doubled so a name containing one still forms a valid
                    // filter literal.
                    var dataRows = _totalWorkInfo.Tables[0].Select(string.Format("type1_name='{0}'", this.tbFlowName.Text.Trim().Replace("'", "''")));
                    if (dataRows != null && dataRows.Length > 0)
                    {
                        NotifyBoxShow("", "项目名称不能重复。", false);
                        return;
                    }
                }
                // This check counts grid rows, whereas type1_flow below is set from the fetched
                // step dataset.
                if (this.dgv_FlowSetp.Rows.Count == 0)
                {
                    NotifyBoxShow("", "至少设置一步审批流程步骤", false);
                    return;
                }

                #region 列排序

                // Column order comes from screen position: each active control's Y,
                // integer-divided by 26, plus 3, times 10 becomes typecol_no. For example, Y = 52
                // gives (2 + 3) × 10 = 50, and Y = 60 gives the same. Controls are matched to
                // aop_typecol rows by Name = typecol_id.
                for (int i = 0; i < this.mypan_DetailedColumnBox.Controls.Count; i++)
                {
                    for (int j = 0; j < AppDataSet.Tables["aop_typecol"].Rows.Count; j++)
                    {
                        if (AppDataSet.Tables["aop_typecol"].Rows[j]["typecol_id"].ToString() == mypan_DetailedColumnBox.Controls[i].Name)
                        {
                            AppDataSet.Tables["aop_typecol"].Rows[j]["typecol_no"] = (mypan_DetailedColumnBox.Controls[i].Location.Y / 26 + 3) * 10;

                        }

                    }
                }

                #endregion

                //判断属性编辑栏是否有未保存的数据
                if (this.mylab_Save.Enabled)
                {
                    mylab_Save_Click(null, null);
                }
                // If Save is still enabled after the attempt, the property edit did not go through
                // and the dialog stays open with nothing saved.
                if (this.mylab_Save.Enabled)
                {
                    return;
                }

                // The wait bar opened here is closed in finally on every path, including after an
                // exception.
                OpenWaitBar("正在保存,请稍后...", 0);

                AppDataSet.Tables["aop_type1"].Rows[0]["type1_no"] = this.myNumericUpDown1.Value;
                this.AppDataSet.Tables[0].Rows[0]["type1_describe"] = this.txtDsc.Text.Trim();

                // 是 stores "0" and any other text stores "1", the reverse of how Load builds the
                // combo text from type1_sta.
                AppDataSet.Tables["aop_type1"].Rows[0]["type1_sta"] = this.myLabelSort.Text.Equals("是") ? "0" : "1";

                this.AppDataSet.Tables[0].Rows[0]["type1_name"] = this.tbFlowName.Text.Trim();
                this.AppDataSet.Tables[0].Rows[0]["type1_doc"] = RichBody.ConvertRichToHtml(RichBody.BodyHtml);

                // type1_flow is 1 when the fetched steps table has rows, otherwise 0; type1_dir
                // takes the type's own id.
                if (dtGetflowSetp != null && dtGetflowSetp.Tables.Count > 0 && dtGetflowSetp.Tables[0].Rows.Count > 0)
                {
                    this.AppDataSet.Tables[0].Rows[0]["type1_flow"] = 1;
                }
                else
                {
                    this.AppDataSet.Tables[0].Rows[0]["type1_flow"] = 0;
                }
                this.AppDataSet.Tables[0].Rows[0]["type1_dir"] = this.AppID;

                // The column table is merged into the shared ItemCache with incoming values taking
                // precedence and schema the cache lacks being ignored, then the cache accepts its
                // changes. AppDataSet and the step set are then sent to ItemDataSet, in that
                // order.
                WinSrv.ItemCache.Merge(AppDataSet.Tables["aop_typecol"], false, MissingSchemaAction.Ignore);
                WinSrv.ItemCache.AcceptChanges();
                WinSrv.ItemDataSet("", AppDataSet);
                WinSrv.ItemDataSet("", dtGetflowSetp);

                // Both results are set before Close, so the FormClosed handler and any modal
                // caller see success. An exception earlier leaves them unset and only shows its
                // message.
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

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // RichBody is disposed before closing. Close still fires FormClosed and so OnSubmited,
            // with FormReasult left unchanged.
            RichBody.Dispose();

            this.Close();
        }

        private void myLabelSort_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marks every key press handled, so typed characters never change the combo text.
            e.Handled = true;
        }

        /// <summary>
        /// Adds one link per aop_typeown row without clearing the panel. Each link's text is
        /// item_name, its Name is the typeown_own id later used to delete the row, and clicking it
        /// opens the owner menu.
        /// </summary>
        private void BindItemOwns()
        {
            for (int i = 0; i < this.AppDataSet.Tables["aop_typeown"].Rows.Count; i++)
            {
                MyLinkLabel linkOwn = new MyLinkLabel();
                linkOwn.AutoSize = true;
                linkOwn.Dock = DockStyle.Left;
                linkOwn.LinkBehavior = LinkBehavior.HoverUnderline;
                linkOwn.Margin = new Padding(1, 2, 1, 2);
                linkOwn.Text = this.AppDataSet.Tables["aop_typeown"].Rows[i]["item_name"].ToString();
                linkOwn.Name = this.AppDataSet.Tables["aop_typeown"].Rows[i]["typeown_own"].ToString();
                linkOwn.LinkColor = Color.FromArgb(255, 157, 69);


                linkOwn.Click += new EventHandler(myLabelOwn_Click);
                this.myPanelOwn.Controls.Add(linkOwn);
            }
        }

        /// <summary>
        /// Opens the picker. Each chosen item whose Value is not yet a typeown_own gets a row (org,
        /// value, type id, text) and a matching link, so picking an existing owner again adds
        /// nothing.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            FormListGod frm = new FormListGod(true);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                List<HashItem> li = frm.Message as List<HashItem>;

                foreach (HashItem item in li)
                {
                    if (this.AppDataSet.Tables["aop_typeown"].Select("typeown_own='" + item.Value + "'").Length == 0)
                    {
                        this.AppDataSet.Tables["aop_typeown"].Rows.Add(WinSrv.SessionOrg, item.Value, this.AppID, item.Text);
                        MyLinkLabel linkOwn = new MyLinkLabel();
                        linkOwn.AutoSize = true;
                        linkOwn.Dock = DockStyle.Left;
                        linkOwn.LinkBehavior = LinkBehavior.HoverUnderline;
                        linkOwn.Margin = new Padding(1, 2, 1, 2);
                        linkOwn.Text = item.Text;
                        linkOwn.Name = item.Value;
                        linkOwn.LinkColor = Color.FromArgb(255, 157, 69);
                        linkOwn.Click += new EventHandler(myLabelOwn_Click);
                        this.myPanelOwn.Controls.Add(linkOwn);
                    }
                }
            }
        }

        /// <summary>
        /// Stores the clicked link in cmsOwn.Tag and opens the menu just below it;
        /// cmsOwn_ItemClicked reads the link back from Tag.
        /// </summary>
        private void myLabelOwn_Click(object sender, EventArgs e)
        {
            MyLinkLabel lab = sender as MyLinkLabel;

            if (lab != null)
            {
                this.cmsOwn.Tag = lab;
                this.cmsOwn.Show(this.myPanelOwn, lab.Location.X + 5, lab.Location.Y + lab.Height + 5);
            }
        }

        private void cmsOwn_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            MyLinkLabel linkOwn = this.cmsOwn.Tag as MyLinkLabel;
            if (linkOwn != null)
            {
                // The last owner cannot be removed: with one link left, the menu only shows a
                // notice.
                if (this.myPanelOwn.Controls.Count == 1)
                {
                    NotifyBoxShow("", "使用者不能为空", false);

                    return;
                }

                // A link with empty text stays in place. Otherwise its aop_typeown row is deleted
                // by typeown_own = link Name, and the link is removed from the panel.
                if (!string.IsNullOrEmpty(linkOwn.Text))
                {
                    DataTableSrv dExe = new DataTableSrv(this.AppDataSet.Tables["aop_typeown"]);
                    dExe.Delete("typeown_own ='" + linkOwn.Name + "'");
                    this.myPanelOwn.Controls.Remove(linkOwn);
                }
            }
        }

        /// <summary>
        /// Builds the column controls in three passes: active system columns, then active item_body
        /// and item_addr columns with typecol_sys "2", both into the detailed panel, then stopped
        /// columns into the stopped panel. Each control goes one control height below the previous
        /// child of its panel.
        /// </summary>
        private void BindDetailedColumnFun()
        {
            //先绑固定字段.
            DataRow[] dr = this.AppDataSet.Tables["aop_typecol"].Select("typecol_sta='1' and typecol_sys='1'", "typecol_sys,typecol_no desc");
            if (dr.Length > 0)
            {
                string OrgType = WinSrv.SessionOrgType;

                int colSys = 0;

                // The rows are sorted by typecol_no descending and walked from the end, so
                // controls are added in ascending typecol_no.
                for (int i = dr.Length - 1; i >= 0; i--)
                {
                    DataRow row = dr[i];

                    // For org type "1", colSys counts every row here and is checked before it is
                    // incremented. The seventh iteration therefore returns, which also skips the
                    // later two passes.
                    if (colSys == 6 && OrgType.Equals("1"))
                    {
                        return;
                    }

                    if (row["typecol_sys"].ToString() == "1")
                    {
                        colSys++;
                    }

                    SingleCustomerCtrl task = new SingleCustomerCtrl(row, 115, this.mypan_DetailedColumnBox.Width - 125, this.AppDataSet.Tables["aop_item"]);
                    task.Width = this.mypan_DetailedColumnBox.Width - 20;
                    task.Location = new Point(0, task.Height * mypan_DetailedColumnBox.Controls.Count);
                    task.Name = row["typecol_id"].ToString();
                    task.FormOrigion = this;
                    task.OnWinClick += new SingleCustomerCtrl.WinClick(SCC_OnWinClick);
                    // item_body and item_addr rows in this pass get a control that is never added
                    // to a panel.
                    if (row["typecol_column"].ToString() != "item_body" && row["typecol_column"].ToString() != "item_addr") //不能加到列设置中
                    { this.mypan_DetailedColumnBox.Controls.Add(task); }
                    // The first control actually added is highlighted, tagged 1 and shown in the
                    // property editor. The Parent check keeps a skipped control from counting.
                    if (this.mypan_DetailedColumnBox.Controls.Count == 1 && task.Parent == this.mypan_DetailedColumnBox)
                    {
                        task.BackColor = System.Drawing.Color.FromArgb(255, 157, 69);
                        task.Tag = 1;
                        BindDataFun(row);
                    }
                }
            }

            //附加内容和文件夹地址权重值高于已停用的列
            dr = this.AppDataSet.Tables["aop_typecol"].Select("typecol_sta='1' and typecol_sys='2' and typecol_column in ('item_body','item_addr')", "typecol_sys,typecol_no desc");
            if (dr.Length > 0)
            {
                for (int i = 0; i < dr.Length; i++)
                {
                    DataRow row = dr[i];
                    SingleCustomerCtrl task = new SingleCustomerCtrl(row, 115, this.mypan_DetailedColumnBox.Width - 125, this.AppDataSet.Tables["aop_item"]);
                    task.Width = this.mypan_DetailedColumnBox.Width - 20;
                    // Placement continues from the controls already in the panel; with three in
                    // place, the next one starts at 3 × Height.
                    task.Location = new Point(0, task.Height * mypan_DetailedColumnBox.Controls.Count);
                    task.Name = row["typecol_id"].ToString();
                    task.FormOrigion = this;
                    task.OnWinClick += new SingleCustomerCtrl.WinClick(SCC_OnWinClick);
                    this.mypan_DetailedColumnBox.Controls.Add(task);
                    // This control is selected only when the first pass added nothing.
                    if (this.mypan_DetailedColumnBox.Controls.Count == 1)
                    {
                        task.BackColor = System.Drawing.Color.FromArgb(255, 157, 69);
                        task.Tag = 1;
                        BindDataFun(row);
                    }
                }
            }

            //绑定停用的自定义字段
            dr = this.AppDataSet.Tables["aop_typecol"].Select("typecol_sta='0' and typecol_sys='1'", "typecol_no desc");
            // Stopped columns go to the stopped panel in descending typecol_no. Their clicks go to
            // SCC_Stop_OnWinClick, and none is selected at first.
            if (dr.Length > 0)
            {
                for (int i = 0; i < dr.Length; i++)
                {
                    DataRow row = dr[i];

                    SingleCustomerCtrl task = new SingleCustomerCtrl(row, 115, this.mypan_StopColumnBox.Width - 125, this.AppDataSet.Tables["aop_item"]);
                    task.Width = this.mypan_StopColumnBox.Width - 20;
                    task.Location = new Point(0, task.Height * mypan_StopColumnBox.Controls.Count);
                    task.Name = row["typecol_id"].ToString();
                    task.FormOrigion = this;
                    task.OnWinClick += new SingleCustomerCtrl.WinClick(SCC_Stop_OnWinClick);

                    this.mypan_StopColumnBox.Controls.Add(task);
                }
            }

            // Edit is disabled when the detailed panel ends up with no controls.
            if (this.mypan_DetailedColumnBox.Controls.Count == 0)
            {
                this.mylab_Edit.Enabled = false;
            }
        }
    }
}
