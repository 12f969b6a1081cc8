/*
 * Load pulls folders, existing B12 types, flow steps and template models from WinSrv, creates the
 * aop_type1 row when AppID is empty, and fills three collapsible steps from AppDataSet: type
 * settings and users, the HTML template, and the custom fields. Fields appear as
 * SingleCustomerCtrl rows in an enabled panel and a disabled panel. Their vertical positions are
 * the only record of order until confirm turns each Y into typecol_no. BindDataFun loads one field
 * at a time into the editor inputs; Add stages a new row in the temporaryTab copy, and Save
 * validates it, picks a storage column and moves its control between panels. An enabled Save label
 * marks an open edit, so confirm, field clicks and the move buttons all try to save it first and
 * stop if it stays enabled, after which confirm writes row 0 of aop_type1, merges the fields into
 * WinSrv.ItemCache and sends the whole data set.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Soldevex.Note.SettingProperty;
using System.Windows.Forms;
using System.Data;
using Soldevex.Win;
using Soldevex.Common;
using Soldevex.Note.Properties;

namespace Soldevex.Note
{ 
    /// <summary>
    /// Dialog that edits one note type in AppDataSet: aop_type1 holds the type, aop_typeown its
    /// users, and aop_typecol its fields. The result goes to WinSrv when the user confirms.
    /// </summary>
    public class SetWorkNote : MyForm
    {
        /// <summary>
        /// "1" makes users optional and locks step one and the template type.
        /// </summary>
        public string sys = "0";
        /// <summary>
        /// Records which step panels have been opened. Only mypan_Title3_Click appends to it,
        /// adding "3" the first time step three is toggled.
        /// </summary>
        private string strClickStep = string.Empty;

        /// <summary>
        /// Stays null until Load reaches the ItemFlowGet call. If Load fails before that point,
        /// btnSure_Click sees null and saves type1_flow as 0.
        /// </summary>
        private DataSet dtGetflowSetp = null;
        /// <summary>
        /// Table 0 lists existing types and is used to reject a duplicate type1_name.
        /// </summary>
        public DataSet _totalWorkInfo;
        /// <summary>
        /// When true, the duplicate-name check is skipped.
        /// </summary>
        public bool update;
        /// <summary>
        /// Template model list from WinSrv.ItemGetModelType. model_name is what cbxType shows, and
        /// model_id is what goes into type1_mode, so every lookup between the two goes through this
        /// table by display name.
        /// </summary>
        private System.Data.DataTable dtt = null;

        //存放对DataSet操作后的临时表
        private DataTable temporaryTab = null;
        /// <summary>
        /// True from Add until the new field is saved or cancelled.
        /// </summary>
        private bool bol_isAdd = false;
        /// <summary>
        /// A single picker instance is reused, and it is subscribed once at load.
        /// </summary>
        private FormPics Fps = new FormPics();

        /// <summary>
        /// Designer container that owns cmsTag and time_Step. Dispose releases it together with
        /// those components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private MyPanel PanelBackground;
        private MyPanel myPanel1;
        private MyLabel myLabel1;
        private MyPanel myPanel4;
        private MyButton btnCancel;
        private MyButton btnSure;
        /// <summary>
        /// Context menu for a user label. Its Tag is set to the label it was opened for, so the
        /// delete handler knows which user to remove.
        /// </summary>
        private ContextMenuStrip cmsTag;
        private ToolStripMenuItem cmsTagDel;
        private ToolStripMenuItem tsmChange;
        private MyPictureBox myButtonClose;
        private MyPanel mypan_MainBox;
        private MyPanel mypan_Step3;
        private MyGroupBox myGroupBox2;
        private MyPictureBox mypict_Up;
        private MyPictureBox mypict_Down;
        private MyGroupBox mypan_ColumnBox;
        private MyPanel myPanel9;
        /// <summary>
        /// Holds every editor input for one field. Its Tag carries the typecol_sys of the field
        /// last loaded, which mylab_Edit_Click checks before enabling the panel.
        /// </summary>
        private MyPanel mypan_IsEditBox;
        /// <summary>
        /// Only visible while the decimal data type is chosen; mylab_Save_Click saves the places
        /// choice only when this panel is visible.
        /// </summary>
        private MyPanel mypan_Float;
        private MyComboBox mycob_Float;
        private MyPanel mypan_DbTypeColSta;
        private MyComboBox DbTypeColSta;
        private MyPanel mypan_DbTypeColBox;
        private MyComboBox DbTypeColBox;
        private MyPanel myPanel3;
        private MyComboBox DbTypeColDbtype;
        private MyLabel mylab_DownTitle;
        private MyLabel myLabel18;
        private MyLabel myLabel5;
        private MyTextBox DbTypeColDefault;
        private MyLabel label3;
        private MyLabel myLabel11;
        private MyTextBox DbTypeColList;
        private MyLabel myLabel12;
        private MyLabel myLabel13;
        private MyTextBox DbTypeColName;
        private MyLabel myLabel14;
        private MyLabel mylab_Add;
        private MyLabel mylab_Edit;
        /// <summary>
        /// Besides saving, the Enabled state of this label serves as the open-edit flag. Confirm,
        /// field clicks and the up and down arrows call Save when it is enabled and abandon their
        /// work if it is still enabled afterwards.
        /// </summary>
        private MyLabel mylab_Save;
        private MyPanel mypan_Title3;
        private MyLabel myLabel15;
        private MyLinkLabel myLinkLabel1;
        private MyLabel myLabel6;
        private MyPanel mypan_Step2;
        /// <summary>
        /// Template editor for type1_doc. Load links it with myToolStrip1 in both directions, and
        /// cbxType_SelectedIndexChanged shows or hides that toolbar through RichBody.Mts.
        /// </summary>
        private MyHtmlEditor RichBody;
        private MyPanel myPanel6;
        private MyPanel myPanel15;
        /// <summary>
        /// The four designer items are cleared in Load and replaced by model names from dtt, so the
        /// list always mirrors the server's model table.
        /// </summary>
        private ComboBox cbxType;
        private MyLabel myLabel8;
        private MyPanel mypan_Title2;
        private MyLabel myLabel10;
        private MyLabel myLabel16;
        private MyPanel mypan_Step1;
        private MyPanel myPanel10;
        /// <summary>
        /// Two-item combo for the enabled state. The first item maps to type1_sta "0" on confirm,
        /// and any other text, including an empty one, maps to "1".
        /// </summary>
        private MyComboBox myLabelSort;
        private ToolStrip menuLabel;
        private ToolStripButton menuOwnAdd;
        private MyLabel myLabel7;
        private MyLabel lbEnable;
        /// <summary>
        /// Each child is a MyLinkLabel for one aop_typeown row. btnSure_Click counts the children
        /// to require at least one user.
        /// </summary>
        public FlowLayoutPanel mplLabel;
        private MyLabel lbWorkName;
        private MyLabel myLabel3;
        private MyLabel lbSort;
        /// <summary>
        /// Sort number written to type1_no on confirm. The designer limits it to 0 through 10000
        /// and starts it at 10.
        /// </summary>
        private MyNumericUpDown myNumericUpDown1;
        private MyPanel myPanel5;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem tm;
        private MyLabel myLabel4;
        private MyPanel mypan_Title1;
        private MyLabel myLabel9;
        private MyPictureBox mypict_Step2;
        private MyPictureBox mypict_Step3;
        private System.Windows.Forms.Timer time_Step;
        private MyPanel myPanel7;
        /// <summary>
        /// Bound by name to aop_type1.type1_name in the designer. Load and btnSure_Click also copy
        /// the value explicitly, trimming it on the way back.
        /// </summary>
        private MyTextBox tbFlowName;
        private MyPanel myPanel2;
        private MyToolStrip myToolStrip1;
        private MyGroupBox myGroupBox3;
        /// <summary>
        /// Holds one SingleCustomerCtrl per disabled extension field, stacked from Y 0. Its
        /// controls carry no selection Tag, so the arrows never move them.
        /// </summary>
        private MyPanel mypan_StopColumnBox;
        /// <summary>
        /// Holds the enabled fields. The Y of each control here is the field's order, which
        /// btnSure_Click turns into typecol_no.
        /// </summary>
        private MyPanel mypan_DetailedColumnBox;
        private MyLabel mylab_Cancle;
        /// <summary>
        /// Shows the type icon. Mouse-up opens the shared Fps picker beneath it, and the picker's
        /// Submited event stores the chosen number.
        /// </summary>
        private MyPanel mplPic;
        private MyLabel myLabel2;
        private MyTextBox txtDsc;
        private MyLabel lblDsc;
        private MyBorder myBorder6;
        private MyBorder myBorder5;
        private MyBorder myBorder4;
        private MyBorder myBorder3;
        private MyBorder myBorder2;
        private MyBorder myBorder1;
        private MyBorder myBorder8;
        private MyBorder myBorder7;

        /// <summary>
        /// Leaves AppID unassigned and hooks nothing to FormClosed, so a dialog made this way
        /// raises no Submited when it closes.
        /// </summary>
        public SetWorkNote()
            : base()
        {
            // All controls must exist before any handler or property touches them, so this runs
            // first in both constructors.
            InitializeComponent();
        }

        /// <summary>
        /// A null or empty appid makes Load create a new type.
        /// </summary>
        public SetWorkNote(string appid)
            : base()
        {
            InitializeComponent();
            // AppID is in place before Load runs, and Load decides from it whether to build a new
            // aop_type1 row or edit the one already in AppDataSet.
            this.AppID = appid;
            // FormSet shows the editor modeless and takes the result from Submited, on every close
            this.FormClosed += delegate { OnSubmited(); };
        }

        /// <summary>
        /// Pressing on the background hands the gesture to the base form's OnFormMouseMove, which
        /// moves the window while the mouse is held.
        /// </summary>
        private void PanelBackground_MouseDown(object sender, MouseEventArgs e)
        {
            this.OnFormMouseMove();
        }

        /// <summary>
        /// Same hand-off as the background panel, for the title bar strip at the top.
        /// </summary>
        private void myPanel1_MouseDown(object sender, MouseEventArgs e)
        {
            this.OnFormMouseMove();
        }

        /// <summary>
        /// 确定保存上一步设置
        /// </summary>
        private void btnSure_Click(object sender, EventArgs e)
        {

            // Checks run in a fixed order: name, then users, then duplicate name. Each failure
            // shows a notice, focuses the offending control and returns before anything is
            // written. A whitespace-only name fails, because the trimmed text is what gets tested
            // and saved.
            if (string.IsNullOrEmpty(tbFlowName.Text.Trim()))
            {
                this.NotifyBoxShow("", "笔记类型不能为空。", false);
                tbFlowName.Focus();
                return;
            }
            // The labels in mplLabel mirror the aop_typeown rows, one label per user. With sys "1"
            // the type may have no users.
            if (mplLabel.Controls.Count <= 0 && sys != "1")
            {
                this.NotifyBoxShow("", "请设置至少一名使用者。", false);
                mplLabel.Focus();
                return;
            }
            //修改判断是否已存在笔记类型
            if (!update&&_totalWorkInfo!=null&&_totalWorkInfo.Tables.Count > 0 && _totalWorkInfo.Tables[0].Rows.Count > 0)
            {
                // Single quotes are doubled so a name containing ' stays a valid DataTable.Select
                // filter.
                DataRow[] dra = _totalWorkInfo.Tables[0].Select(string.Format("type1_name='{0}'", tbFlowName.Text.Trim().Replace("'", "''")));
                if (dra != null && dra.Length > 0)
                {
                    this.NotifyBoxShow("", "笔记类型不能重复。", false);
                    tbFlowName.Focus();
                    return;
                }
            }
            // Everything from the pending field save to Close runs in one try. An exception after
            // OpenWaitBar closes the bar and shows the error, and the dialog stays open with the
            // values already copied into AppDataSet kept there.
            try
            {
                // A field still open in the editor is saved first. If Save stays enabled
                // afterwards, its validation failed, and the whole dialog stays open so nothing
                // half-edited is written.
                if (this.mylab_Save.Enabled)
                {
                    this.mylab_Save_Click(null, null);
                }
                if (this.mylab_Save.Enabled)
                {
                    return;
                }
                // The wait bar opens only after all validation, so none of the early returns above
                // has a bar to close.
                OpenWaitBar("正在保存,请稍后...", 0);

                // aop_type1 is expected to be table 0 of AppDataSet, because the lines below write
                // the same row through Tables[0].
                this.AppDataSet.Tables["aop_type1"].Rows[0]["type1_no"]=this.myNumericUpDown1.Value;

                // The reverse mapping is done in Load, where a stored "0" shows the first item and
                // anything else shows the second.
                this.AppDataSet.Tables["aop_type1"].Rows[0]["type1_sta"] = this.myLabelSort.Text.Equals("是")? "0" : "1";

                //工作流主表保存
                this.AppDataSet.Tables[0].Rows[0]["type1_name"] = this.tbFlowName.Text.Trim();
                // tm.Tag holds the item_id of the folder chosen in the folder menu.
                this.AppDataSet.Tables[0].Rows[0]["type1_dir"] = this.tm.Tag.ToString();
                // The editor holds its own rich form of the content; ConvertRichToHtml turns it
                // back into the HTML kept in type1_doc, which Load converts the other way.
                this.AppDataSet.Tables[0].Rows[0]["type1_doc"] = this.RichBody.ConvertRichToHtml(this.RichBody.BodyHtml);
                this.AppDataSet.Tables[0].Rows[0]["type1_describe"] = this.txtDsc.Text.Trim();

                // type1_flow is 1 when ItemFlowGet returned at least one flow step for this type,
                // and 0 otherwise.
                if (dtGetflowSetp != null && dtGetflowSetp.Tables.Count > 0 && dtGetflowSetp.Tables[0].Rows.Count > 0)
                {
                    this.AppDataSet.Tables[0].Rows[0]["type1_flow"] = 1;
                }
                else
                {
                    this.AppDataSet.Tables[0].Rows[0]["type1_flow"] = 0;
                }

                for (int i = 0; i < this.mypan_DetailedColumnBox.Controls.Count; i++)
                {
                    // For each control, every field row is scanned. Only controls in the enabled
                    // panel are renumbered, so disabled fields keep the typecol_no they already
                    // had.
                    for (int j = 0; j < this.AppDataSet.Tables["aop_typecol"].Rows.Count; j++)
                    {
                        if (this.AppDataSet.Tables["aop_typecol"].Rows[j]["typecol_id"].ToString() == this.mypan_DetailedColumnBox.Controls[i].Name)
                        {
                            // This turns screen position into sort order. It assumes 26-pixel
                            // rows, so Y 0 gives (0/26+3)*10 = 30 and Y 52 gives (2+3)*10 = 50.
                            // Controls are matched to rows by Name, which BindDetailedColumnFun
                            // sets to typecol_id.
                            this.AppDataSet.Tables["aop_typecol"].Rows[j]["typecol_no"] = (this.mypan_DetailedColumnBox.Controls[i].Location.Y / 26 + 3) * 10;
                        }
                    }
                }
                // The field rows are merged into the shared cache before the data set is sent.
                // Columns the cache does not have are ignored, and changed values overwrite cached
                // ones.
                WinSrv.ItemCache.Merge(AppDataSet.Tables["aop_typecol"],false,MissingSchemaAction.Ignore);
                WinSrv.ItemCache.AcceptChanges();
                // The whole data set goes to WinSrv.ItemDataSet in one call. By now the type row,
                // user rows and field rows have all been updated in AppDataSet.
                WinSrv.ItemDataSet("", AppDataSet);
                // IsChange is set only on this success path; any exception above leaves it
                // untouched.
                WinSrv.IsChange = true;
                CloseWaitBar();
                // FormReasult and DialogResult are both set before Close, so a caller reading
                // either sees success. The FormClosed handler from the appid constructor then
                // raises Submited.
                this.FormReasult = true;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                CloseWaitBar();
                // The exception's type GUID, message and stack trace all go to the message box,
                // and the dialog stays open for another try.
                this.MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.StackTrace, false);
            }
        }

        /// <summary>
        /// Also wired to the title-bar close picture. It sets no DialogResult and writes nothing,
        /// but rows changed by earlier field saves stay changed in AppDataSet.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The editor is disposed before the form closes.
            this.RichBody.Dispose();
            this.Close();
        }
        /// <summary>
        /// 加载流程设置
        /// </summary>
        private void SetWorkFlow_Load(object sender, EventArgs e)
        {
            // The steps inside depend on their order. The folder menu is built first, then a row
            // is created for a new type so later steps can read Rows[0], and then the icon, users,
            // template, fields and model combo are filled. Any exception stops the remaining steps
            // and is shown in a message box.
            try
            {            
                Fps.Submited += new EventHandler(Fps_Submited);
                // Editor and toolbar are linked both ways before any template is loaded or any
                // model is chosen.
                this.RichBody.Mts = this.myToolStrip1;
                this.myToolStrip1.HtmlEditor = this.RichBody;
                this.RichBody.myPanelHead.Visible = false;
                this.RichBody.myPanelBody1.Visible = false;
                this.myPanel15.Enabled = true;
                // sys "1" disables the whole step-one panel, which covers name, sort, enabled
                // state, icon, folder, users and description, plus the template type combo. The
                // template text and the custom fields stay editable.
                if (sys == "1")
                {
                    this.mypan_Step1.Enabled = false;
                    this.myPanel15.Enabled = false;
                }
                #region 初始化类型菜单
                string rootName = "";
                string rootID = "";
                // tab2 is the folder list of kind B1, and dtgg the existing types of kind B12. B12
                // is the same code written into type1_type for a new type.
                DataTable tab2 = WinSrv.ItemListGet("B1").Tables[0];
                DataSet dtgg = WinSrv.ItemTypeGet("B12");
                for (int h = 0; h < dtgg.Tables[0].Rows.Count; h++)
                {
                    // Folders that are the default folder of a type with type1_default 4 or 5 are
                    // hidden from the choice. Each such folder is expected to appear in the folder
                    // list.
                    if (dtgg.Tables[0].Rows[h]["type1_default"].ToString() == "5" || dtgg.Tables[0].Rows[h]["type1_default"].ToString() == "4")
                    {
                        DataRow[] drow = tab2.Select("item_id ='" + dtgg.Tables[0].Rows[h]["type1_dir"].ToString() + "'");
                        drow[0].Delete();
                    }
                }
                // Rows marked with Delete can no longer be read. Accepting the changes drops them,
                // so the loop below and creatMenu only see the remaining folders.
                tab2.AcceptChanges();
                ToolStripMenuItem toolStripMenuItems = new ToolStripMenuItem();
                // Neither test breaks out of the loop, so if several rows match, the last one in
                // table order wins.
                for (int k = 0; k < tab2.Rows.Count; k++)
                {
                    // The top-level folder with item_no 1 becomes the menu root. A child folder
                    // with item_no 1 becomes the folder shown by default.
                    if (tab2.Rows[k]["item_parent"].ToString().Trim() == "" && tab2.Rows[k]["item_no"].ToString().Trim() == "1")
                    {
                        this.tm.Text = tab2.Rows[k]["item_name"].ToString().Trim();
                        this.tm.Tag = tab2.Rows[k]["item_id"].ToString();
                    }
                    if (tab2.Rows[k]["item_parent"].ToString().Trim() != "" && tab2.Rows[k]["item_no"].ToString().Trim() == "1")
                    {
                        rootName = tab2.Rows[k]["item_name"].ToString().Trim();
                        rootID = tab2.Rows[k]["item_id"].ToString();
                    }
                }
                menuStrip1.Items.Add(this.tm);
                // This entry stands for the root folder itself, so the root can also be picked. It
                // is added before creatMenu while its Tag is still null, so creatMenu adds nothing
                // under it.
                this.tm.DropDownItems.Add(toolStripMenuItems);
                // creatMenu must run while tm.Tag is still the top-level id, because the child
                // folders are found by that id.
                creatMenu(this.tm, tab2);
                // The root's text and id are copied only after creatMenu has run, so this entry
                // stays childless. Clicking it sets tm back to the top-level folder through
                // Msp_DropDownItemClicked.
                toolStripMenuItems.Text = this.tm.Text;
                toolStripMenuItems.Tag = this.tm.Tag;
                // If no child folder has item_no 1, the menu shows an empty text and tag until the
                // user picks a folder.
                this.tm.Text = rootName;
                this.tm.Tag = rootID;
                #endregion

                // An empty AppID means a new type. A fresh row is created with a new id, and its
                // folder is the default child folder found above.
                if (this.AppID == null || this.AppID.Length == 0)
                {
                    // Every column the dialog relies on is filled explicitly below, so nothing
                    // later depends on the table's column defaults.
                    DataRow drflow1 = this.AppDataSet.Tables[0].NewRow();
                    // The new id becomes AppID before the row is built. Users added by
                    // menuOwnAdd_Click and fields added by mylab_Add_Click take it as their type
                    // id, and ItemFlowGet is later asked about this id.
                    this.AppID = WinSrv.NewGuid;

                    drflow1["type1_org"] = WinSrv.SessionOrg;
                    drflow1["type1_id"] = this.AppID;
                    drflow1["type1_type"] = "B12";
                    drflow1["type1_name"] = "";
                    drflow1["type1_group"] = "";
                    drflow1["type1_mode"] = "";
                    // 10 matches the spinner's starting value in the designer.
                    drflow1["type1_no"] = 10;
                    drflow1["type1_default"] = "0";
                    drflow1["type1_sta"] = "0";
                    drflow1["type1_dup"] = "1";
                    drflow1["type1_sys"] = "0";
                    drflow1["type1_split"] = "0";
                    drflow1["type1_docs"] = "";
                    drflow1["type1_new"] = "0";
                    drflow1["type1_menu"] = "";
                    drflow1["type1_imag"] = "";
                    drflow1["type1_doc"] = "";
                    // Left empty here. btnSure_Click always overwrites it with 0 or 1 before
                    // sending.
                    drflow1["type1_flow"] = "";
                    // At this point tm.Tag holds the default child folder id, or an empty string
                    // when no child folder has item_no 1.
                    drflow1["type1_dir"] = this.tm.Tag;
                    drflow1["type1_firstuser"] = WinSrv.SessionUserID;
                    drflow1["type1_firstdate"] = DateTime.Now;
                    drflow1["type1_lastuser"] = WinSrv.SessionUserID;
                    drflow1["type1_lastdate"] = DateTime.Now;
                    // type1_mode is assigned twice in this block, and this later "1" is the value
                    // kept. Load then compares it with model_id while filling cbxType.
                    drflow1["type1_mode"] = "1";
                    drflow1["type1_describe"] = CommonSrv.GetDescription();
                    this.AppDataSet.Tables[0].Rows.Add(drflow1);
                }
                else
                {      
                    string strDefault = AppDataSet.Tables[0].Rows[0]["type1_default"].ToString();
                    // For type1_default 1 to 4, the description is replaced with fixed text on
                    // every load. Other types keep the stored description.
                    if (strDefault == "1")
                    {
                        AppDataSet.Tables[0].Rows[0]["type1_describe"] = "记录汇报，知识累积少不了我";
                    }
                    else if (strDefault == "2")
                    {
                        AppDataSet.Tables[0].Rows[0]["type1_describe"] = "多一次跟进，多一个成交机会";
                    }
                    else if (strDefault == "3")
                    {
                        AppDataSet.Tables[0].Rows[0]["type1_describe"] = "留下印记，晒出你每天的努力";
                    }
                    else if (strDefault == "4")
                    {
                        AppDataSet.Tables[0].Rows[0]["type1_describe"] = "只有你的关心，才能将我激活";
                    }
                    // For an existing type, the menu shows the folder stored in type1_dir. If that
                    // folder is not in the list, the default child folder stays shown.
                    for (int k = 0; k < tab2.Rows.Count; k++)
                    {
                        if (this.AppDataSet.Tables["aop_type1"].Rows[0]["type1_dir"].ToString() == tab2.Rows[k]["item_id"].ToString().Trim())
                        {
                            this.tm.Text = tab2.Rows[k]["item_name"].ToString();
                            this.tm.Tag = tab2.Rows[k]["item_id"].ToString();
                            break;
                        }
                    }
                }
                #region 图标选择
                try
                {
                    // This FormPics instance only receives strTyle and is not shown. The picker
                    // the user sees is the Fps field opened by mplPic_MouseUp.
                    FormPics fp = new FormPics();
                    fp.strTyle = "B12";
                    string str = this.AppDataSet.Tables[0].Rows[0]["type1_ico"].ToString().Trim();
                    // An empty type1_ico means icon 0, and the icon file is read from TypePic4_0
                    // as "<number>.png".
                    int i = str == "" ? 0 : Convert.ToInt16(str);
                    string file = System.Windows.Forms.Application.StartupPath + "\\TypePic4_0\\" + i + ".png";
                    new ImageBox().creatImage(Convert.ToInt16(i));
                    // Image.FromFile keeps the file open for as long as the image is in use.
                    this.mplPic.BackgroundImage = Image.FromFile(file);
                    // The description is filled inside the same try block. If the icon number or
                    // file fails, the error is swallowed and the description box also stays empty.
                    this.txtDsc.Text = this.AppDataSet.Tables[0].Rows[0]["type1_describe"].ToString().Trim();
                }
                catch { }

                #endregion
                // btnSure_Click uses this result to set type1_flow.
                dtGetflowSetp = WinSrv.ItemFlowGet(this.AppID);

                // By here the table has at least one row, because the new-type branch added one
                // and the other branch has already read Rows[0].
                if (this.AppDataSet.Tables["aop_type1"].Rows.Count > 0)
                {
                    this.tbFlowName.Text = this.AppDataSet.Tables["aop_type1"].Rows[0]["type1_name"].ToString();
                }
                // One clickable label is built per user row, in table order. menuOwnAdd_Click
                // builds labels the same way for users added later.
                for (int i = 0; i < this.AppDataSet.Tables["aop_typeown"].Rows.Count; i++)
                {
                    MyLinkLabel myLabelTag = new MyLinkLabel();
                    myLabelTag.AutoSize = true;
                    myLabelTag.TextAlign = ContentAlignment.TopLeft;
                    myLabelTag.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
                    myLabelTag.Margin = new Padding(1, 4, 1, 0);
                    myLabelTag.Text = this.AppDataSet.Tables["aop_typeown"].Rows[i]["item_name"].ToString();
                    // The label keeps its aop_typeown row so the delete menu can find it.
                    myLabelTag.Tag = this.AppDataSet.Tables["aop_typeown"].Rows[i];
                    myLabelTag.LinkColor = Color.FromArgb(255, 157, 69);
                    myLabelTag.Click += new EventHandler(myLabelTag_Click);
                    mplLabel.Controls.Add(myLabelTag);
                }

                // The template is stored as HTML and converted for the editor. btnSure_Click
                // converts it back.
                this.RichBody.BodyHtml = MyHtmlEditor.ConvertHtmlToRich(this.AppDataSet.Tables["aop_type1"].Rows[0]["type1_doc"].ToString());
                // Besides building both field panels, this loads the first enabled field into the
                // editor inputs through BindDataFun.
                this.BindDetailedColumnFun();

                this.RichBody.IsEditable = true;
                this.RichBody.SetEditable(true);
                this.myLabelSort.Text = this.AppDataSet.Tables["aop_type1"].Rows[0]["type1_sta"].ToString().Equals("0")? "是" : "否";
                // Org types 1 and 3 see the upgrade hint and are limited to six extension fields
                // in mylab_Add. Type 5 hides the hint, and other types keep the designer setting.
                switch (WinSrv.SessionOrgType)
                {
                    case "1":
                    case "3":
                        this.myLabel6.Visible = true;
                        this.myLinkLabel1.Visible = true;
                        break;
                    case "5":
                        this.myLabel6.Visible = false;
                        this.myLinkLabel1.Visible = false;
                        break;
                    default:
                        break;
                }
                // dtt must be set before items are added, because cbxType_SelectedIndexChanged
                // reads it.
                dtt = WinSrv.ItemGetModelType().Tables[0];
                // Clearing drops the designer's placeholder items, so only model names from the
                // server remain.
                cbxType.Items.Clear();
                for (int i = 0; i < dtt.Rows.Count; i++)
                {
                    this.cbxType.Items.Add(dtt.Rows[i]["model_name"].ToString());
                    if (AppDataSet.Tables["aop_type1"].Rows[0]["type1_mode"].ToString() == dtt.Rows[i]["model_id"].ToString())
                    {
                        // Setting Text or SelectedIndex raises cbxType_SelectedIndexChanged, which
                        // writes type1_mode back and enables or locks the template editor.
                        // RichBody.Mts must already be set at this point.
                        this.cbxType.Text = dtt.Rows[i]["model_name"].ToString().ToString();
                    }
                }
                // If no model_id matched type1_mode, the first model is selected. Through the
                // change handler, that also rewrites type1_mode to that model's id.
                if (cbxType.Text == ""&&cbxType.Items.Count>0)
                {
                    cbxType.SelectedIndex=0;
                }
                // type1_no must parse as a 16-bit integer and lie within the spinner range of 0 to
                // 10000, or this line throws.
                this.myNumericUpDown1.Value = (decimal)Convert.ToInt16(this.AppDataSet.Tables["aop_type1"].Rows[0]["type1_no"].ToString());
                time_Step.Enabled = true;

                // The name is selected so that, once focus arrives below, typing replaces the
                // whole name.
                tbFlowName.SelectAll();
            }
            catch (Exception ex)
            {
                this.MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.StackTrace, false);
            }
            // This runs outside the try, so focus moves to the name box even after a load error.
            tbFlowName.Focus();
        }

        /// <summary>
        /// 当标题宽度变大时，调整最大宽度Width值。
        /// </summary>
        private void SettingTitleHeight()
        {
            // Any window's Graphics can measure text; pixel units make the result comparable with
            // the panel width set below.
            System.Drawing.Graphics newGraphics = System.Drawing.Graphics.FromHwnd(mypan_Step1.Handle);
            newGraphics.PageUnit = System.Drawing.GraphicsUnit.Pixel;
            // The folder text is measured in the menu font. Adding 40 pixels leaves room for the
            // image and padding, so text 100 pixels wide gives a 140-pixel panel.
            System.Drawing.SizeF size = newGraphics.MeasureString(tm.Text, new System.Drawing.Font("微软雅黑", 9));
            myPanel5.Width = (int)size.Width + 40;
        }

        private void menuOwnAdd_Click(object sender, EventArgs e)
        {
            // On OK, Message is read as a list of HashItem, where each item's Value is used as the
            // owner id and its Text as the label and stored name.
            FormListGod fs = new FormListGod(true);
            if (fs.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
              List<HashItem>  bList=  fs.Message as List<HashItem>;
              foreach (HashItem item in bList)
                { 
                    // A user already on the list is skipped.
                    if (this.AppDataSet.Tables["aop_typeown"].Select("typeown_own='" + item.Value + "'").Length == 0)
                    {
                        // The values must follow the column order of aop_typeown: org, owner id,
                        // type id, display name.
                        this.AppDataSet.Tables["aop_typeown"].Rows.Add(new object[] { WinSrv.SessionOrg, item.Value, this.AppID, item.Text });

                        MyLinkLabel myLabel = new MyLinkLabel();
                        myLabel.AutoSize = true;
                        myLabel.TextAlign = ContentAlignment.TopLeft;
                        myLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
                        myLabel.Margin = new Padding(1, 4, 1, 0);
                        myLabel.Text = item.Text;
                        // The row just added is the last one in the table, and the label keeps it
                        // for deletion.
                        myLabel.Tag = this.AppDataSet.Tables["aop_typeown"].Rows[this.AppDataSet.Tables["aop_typeown"].Rows.Count - 1];
                        myLabel.LinkColor = Color.FromArgb(255, 157, 69);
                        myLabel.Click += new EventHandler(myLabelTag_Click);
                        mplLabel.Controls.Add(myLabel);
                    }
                }                   
            }
            // Focus returns to the add-user strip after the picker closes, whether or not anyone
            // was added.
            menuLabel.Focus();

        }

        //添加子节点至父节点中
        private void creatMenu(ToolStripMenuItem Msp, DataTable dt)
        {
            // Every menu level subscribes, so a click at any depth reaches
            // Msp_DropDownItemClicked. The folder data must form a tree without cycles, or the
            // recursion never ends.
            Msp.DropDownItemClicked += Msp_DropDownItemClicked;
            
            // Every row is scanned at every level, so n folders cost about n squared comparisons.
            for (int i=0; i<dt.Rows.Count;i++)
            {
                // Items with a null Tag get no children.
                if (Msp.Tag!=null&&dt.Rows[i]["item_parent"].ToString().Trim() == Msp.Tag.ToString().Trim())
                {
                    ToolStripMenuItem mspp = new ToolStripMenuItem();
                    mspp.Text = dt.Rows[i]["item_name"].ToString();
                    mspp.Tag = dt.Rows[i]["item_id"].ToString();
                    Msp.DropDownItems.Add(mspp);                                                          
                }
            }
            if (Msp.DropDownItems.Count > 0)
            {
                // Recursion only adds items to the child being visited, never to Msp, so this
                // collection does not change during the foreach.
                foreach (ToolStripMenuItem msps in Msp.DropDownItems)
                {                 
                    creatMenu(msps, dt);
                }
            }
        }

        /// <summary>
        /// Shared by every menu level. It copies the clicked item's text and folder id into tm,
        /// which btnSure_Click later saves as type1_dir, and then resizes the folder panel to fit
        /// the new text.
        /// </summary>
        private void Msp_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            tm.Text=e.ClickedItem.Text;
            tm.Tag=e.ClickedItem.Tag;
            SettingTitleHeight();
        }

        /// <summary>
        /// 在使用者标签旁显示右键菜单
        /// </summary>
        private void myLabelTag_Click(object sender, EventArgs e)
        {
            MyLinkLabel myLabel = sender as MyLinkLabel;
            if (myLabel != null)
            {
                this.cmsTag.Tag = myLabel;
                // The menu opens at the label's lower-right corner, in mplLabel coordinates. The
                // delete handler reads the label back from cmsTag.Tag.
                cmsTag.Show(mplLabel, myLabel.Location.X + myLabel.Width, myLabel.Location.Y + myLabel.Height);
            }
        }

        /// <summary>
        /// 删除菜单标签
        /// </summary>
        private void cmsTagDel_Click(object sender, EventArgs e)
        {
            // cmsTag.Tag was set by myLabelTag_Click when the menu opened, so this is the last
            // label clicked.
            MyLinkLabel myLabel = this.cmsTag.Tag as MyLinkLabel;
            if (myLabel != null)
            {
                string tagName = myLabel.Text;
                if (!string.IsNullOrEmpty(tagName))
                {
                    // The label's Tag is the aop_typeown row it was built for, and that row's own
                    // type and owner values form the filter below.
                    string typeown_type = (myLabel.Tag as DataRow)["typeown_type"].ToString();
                    string typeown_own = (myLabel.Tag as DataRow)["typeown_own"].ToString();

                    DataRow[] drs = AppDataSet.Tables["aop_typeown"].Select(string.Format("typeown_type='{0}' and typeown_own='{1}'", typeown_type, typeown_own));
                    if (drs != null && drs.Length > 0)
                    {
                        // Delete marks a saved row for removal, or drops a row that was added in
                        // this session. The label is removed whether or not a row matched.
                        drs[0].Delete();
                    }
                    mplLabel.Controls.Remove(myLabel);
                }
            }
        }

        #region 自定义字段设置

        //绑定流程字段设置 
        private void BindDetailedColumnFun()
        {

            // The rows come back in descending typecol_no order and are walked backward, so
            // enabled fields are stacked in ascending order.
            DataRow[] TabObj = AppDataSet.Tables["aop_typecol"].Select("typecol_sta='1' and typecol_sys='1'", "typecol_sys,typecol_no desc");
            if (TabObj.Length > 0)
            {
                string type = WinSrv.SessionOrgType;
                int count = 0;
                for (int i = TabObj.Length - 1; i >= 0; i--)
                {
                    DataRow drTag = TabObj[i];
                    if (drTag["typecol_sys"].ToString() == "1")
                    {
                        count++;
                    }
                    // The control keeps the field row, and the up and down handlers later read it
                    // back through RowObj to check typecol_sys.
                    SingleCustomerCtrl SCC = new SingleCustomerCtrl(drTag, 115, this.mypan_DetailedColumnBox.Width - 125, AppDataSet.Tables["aop_item"]);
                    SCC.Width = this.mypan_DetailedColumnBox.Width - 20;
                    SCC.Location = new System.Drawing.Point(0, SCC.Height * this.mypan_DetailedColumnBox.Controls.Count);
                    SCC.Name = drTag["typecol_id"].ToString();
                    SCC.FormOrigion = this;
                    SCC.OnWinClick += new SingleCustomerCtrl.WinClick(SCC_OnWinClick);

                    // item_body and item_addr are not shown in this pass. They are added after the
                    // other fields by the next query.
                    if (drTag["typecol_column"].ToString() != "item_body" && drTag["typecol_column"].ToString() != "item_addr")
                    {
                        this.mypan_DetailedColumnBox.Controls.Add(SCC);
                    }

                    // The first control in the list starts out selected: highlighted, with Tag 1,
                    // and loaded into the editor.
                    if (this.mypan_DetailedColumnBox.Controls.Count == 1)
                    {
                        SCC.BackColor = Color.FromArgb(255, 157, 69);
                        SCC.Tag = 1;
                        BindDataFun(drTag);
                    }
                }
            }
            // Fields with typecol_sys "2" are appended below all others. The up/down handlers keep
            // them at the bottom.
            TabObj = AppDataSet.Tables["aop_typecol"].Select("typecol_sta='1' and typecol_sys='2' and typecol_column in ('item_body','item_addr')", "typecol_sys,typecol_no desc");
            if (TabObj.Length > 0)
            {
                // This pass walks forward, so these fields appear in descending typecol_no order.
                for (int i = 0; i < TabObj.Length; i++)
                {
                    DataRow drTag = TabObj[i];
                    SingleCustomerCtrl SCC = new SingleCustomerCtrl(drTag, 115, this.mypan_DetailedColumnBox.Width - 125, AppDataSet.Tables["aop_item"]);
                    SCC.Width = this.mypan_DetailedColumnBox.Width - 20;
                    SCC.Location = new System.Drawing.Point(0, SCC.Height * this.mypan_DetailedColumnBox.Controls.Count);
                    SCC.Name = drTag["typecol_id"].ToString();
                    SCC.FormOrigion = this;
                    SCC.OnWinClick += new SingleCustomerCtrl.WinClick(SCC_OnWinClick);

                    this.mypan_DetailedColumnBox.Controls.Add(SCC);

                    // A built-in field becomes the initial selection only when no extension field
                    // was shown in the first pass.
                    if (this.mypan_DetailedColumnBox.Controls.Count == 1)
                    {
                        SCC.BackColor = Color.FromArgb(255, 157, 69);
                        SCC.Tag = 1;
                        BindDataFun(drTag);
                    }
                }
            }

          

            // Disabled extension fields go to the lower list, where clicks are handled by
            // SCC_Stop_OnWinClick.
            TabObj = AppDataSet.Tables["aop_typecol"].Select("typecol_sta='0' and typecol_sys='1'", "typecol_no desc");
            if (TabObj.Length > 0)
            {
                // Disabled fields are listed in descending typecol_no order, and none is
                // preselected.
                for (int i = 0; i < TabObj.Length; i++)
                {
                    DataRow drTag = TabObj[i];
                    SingleCustomerCtrl SCC = new SingleCustomerCtrl(drTag, 115, this.mypan_StopColumnBox.Width - 125, AppDataSet.Tables["aop_item"]);
                    SCC.Width = this.mypan_StopColumnBox.Width - 20;
                    SCC.Location = new System.Drawing.Point(0, SCC.Height * this.mypan_StopColumnBox.Controls.Count);
                    SCC.Name = drTag["typecol_id"].ToString();
                    SCC.FormOrigion = this;
                    SCC.OnWinClick += new SingleCustomerCtrl.WinClick(SCC_Stop_OnWinClick);
                    this.mypan_StopColumnBox.Controls.Add(SCC);
                }
            }
            // With no enabled field there is nothing to edit, so only Add stays usable.
            if (this.mypan_DetailedColumnBox.Controls.Count == 0)
            {
                mylab_Edit.Enabled = false;
            }
        }

        /// <summary>
        ///  触发"已停用的字段"控件事件 
        /// </summary>
        private void SCC_Stop_OnWinClick(DataRow RowObj)
        {
            // Highlights in the enabled list are cleared before the pending save is tried, so even
            // when that save fails and returns early, no enabled field stays highlighted.
            for (int i = 0; i < this.mypan_DetailedColumnBox.Controls.Count; i++)
            {
                this.mypan_DetailedColumnBox.Controls[i].BackColor = Color.Transparent;
            }
            // Switching to another field first tries to save the open edit. If that save fails,
            // the switch is abandoned and the edit stays open.
            if (this.mylab_Save.Enabled)
            {
                this.mylab_Save_Click(null, null);
            }
            if (this.mylab_Save.Enabled)
            {
                return;
            }
            // The row's status decides which list holds its control, and the control must be
            // present there for Find()[0].
            if (RowObj["typecol_sta"].ToString() == "1")
            {
                this.mypan_DetailedColumnBox.Focus();
                for (int i = 0; i < this.mypan_DetailedColumnBox.Controls.Count; i++)
                {
                    this.mypan_DetailedColumnBox.Controls[i].BackColor = Color.Transparent;
                    this.mypan_DetailedColumnBox.Controls[i].Tag = null;
                }
                // Tag 1 is the selection marker in the enabled list, and the up and down handlers
                // find the selected control by it.
                this.mypan_DetailedColumnBox.Controls.Find(RowObj["typecol_id"].ToString(), false)[0].Tag = 1;
                this.mypan_DetailedColumnBox.Controls.Find(RowObj["typecol_id"].ToString(), false)[0].BackColor = Color.FromArgb(255, 157, 69);
            }
            else
            {
                this.mypan_StopColumnBox.Focus();
                for (int i = 0; i < this.mypan_StopColumnBox.Controls.Count; i++)
                {
                    // Disabled controls only get a highlight and never a Tag, so the arrows cannot
                    // move them.
                    this.mypan_StopColumnBox.Controls[i].BackColor = Color.Transparent;
                }
                this.mypan_StopColumnBox.Controls.Find(RowObj["typecol_id"].ToString(), false)[0].BackColor = Color.FromArgb(255, 157, 69);
            }

            // Any pending new row is dropped, the editor is locked, and the clicked row is shown.
            bol_isAdd = false;
            if (this.temporaryTab != null)
            {
                this.temporaryTab.Dispose();
                this.temporaryTab = null;
            }
            // Disabling Save here also clears the open-edit flag that confirm, field clicks and
            // the arrows check.
            this.mypan_IsEditBox.Enabled = this.mylab_Cancle.Enabled = this.mylab_Save.Enabled = false;
            this.mylab_Edit.Enabled = this.mylab_Add.Enabled = true;
            BindDataFun(RowObj);
        }

        /// <summary>
        /// Follows the same steps as SCC_Stop_OnWinClick. The only difference is that the disabled
        /// list's highlights are cleared before the pending save is tried.
        /// </summary>
        private void SCC_OnWinClick(DataRow RowObj)
        {
            for (int i = 0; i < this.mypan_StopColumnBox.Controls.Count; i++)
            {
                this.mypan_StopColumnBox.Controls[i].BackColor = Color.Transparent;
            }
            if (this.mylab_Save.Enabled)
            {
                this.mylab_Save_Click(null, null);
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

            bol_isAdd = false;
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
        /// Swaps the selected enabled field with the one directly above by exchanging their
        /// Location values. The order only reaches the data when btnSure_Click turns Y into
        /// typecol_no. Example: a selected field at Y 52 and its neighbour at Y 26 end at 26 and
        /// 52.
        /// </summary>
        private void mypict_Up_Click(object sender, EventArgs e)
        {
            if (this.mylab_Save.Enabled)
            {
                this.mylab_Save_Click(null, null);
            }
            if (this.mylab_Save.Enabled)
            {
                return;
            }
            Point p1 = new Point(0, 0);
            SingleCustomerCtrl SCC_first = null;
            for (int i = 0; i < this.mypan_DetailedColumnBox.Controls.Count; i++)
            {
                // Adding "" turns the int Tag 1 into "1" and a null Tag into "", so unselected
                // controls never match.
                if (this.mypan_DetailedColumnBox.Controls[i].Tag + "" == "1")
                {
                    // Only fields with typecol_sys "1" can be moved up. A selected "2" field
                    // leaves SCC_first null.
                    if ((this.mypan_DetailedColumnBox.Controls[i] as SingleCustomerCtrl).RowObj["typecol_sys"].ToString() != "1")
                    {
                        break;
                    }

                    p1 = this.mypan_DetailedColumnBox.Controls[i].Location;
                    SCC_first = this.mypan_DetailedColumnBox.Controls[i] as SingleCustomerCtrl;
                    break;
                }
            }
            if (SCC_first != null)
            {
                for (int i = 0; i < this.mypan_DetailedColumnBox.Controls.Count; i++)
                {
                    Point p = this.mypan_DetailedColumnBox.Controls[i].Location;

                    // The neighbour directly above sits exactly 26 pixels higher, and the two swap
                    // places. A field at Y 0 has no neighbour and stays put.
                    if (p.Y + 26 == p1.Y)
                    {
                        SCC_first.Location = this.mypan_DetailedColumnBox.Controls[i].Location;
                        this.mypan_DetailedColumnBox.Controls[i].Location = p1;
                        break;
                    }
                }
                // Top is measured in the scrolled view, so zero or less means the moved field went
                // above the visible area, and the list scrolls up by one panel height.
                if (SCC_first.Top <= 0)
                {
                    // AutoScrollPosition reads back negative, so Math.Abs gives the current
                    // offset, which is then reduced by one panel height.
                    this.mypan_DetailedColumnBox.AutoScrollPosition = new Point(0, Math.Abs(this.mypan_DetailedColumnBox.AutoScrollPosition.Y) - this.mypan_DetailedColumnBox.Height);
                }
            }
        }

        /// <summary>
        /// Mirror of the up handler: the selected field trades places with the control exactly 26
        /// pixels below it.
        /// </summary>
        private void mypict_Down_Click(object sender, EventArgs e)
        {
            if (this.mylab_Save.Enabled)
            {
                this.mylab_Save_Click(null, null);
            }
            if (this.mylab_Save.Enabled)
            {
                return;
            }
            Point p1 = new Point(0, 0);
            SingleCustomerCtrl SCC_first = null;
            for (int i = 0; i < this.mypan_DetailedColumnBox.Controls.Count; i++)
            {
                // A selected built-in field is accepted here, but the neighbour check below stops
                // it, because no extension field sits below a built-in one.
                if (this.mypan_DetailedColumnBox.Controls[i].Tag + "" == "1")
                {
                    p1 = this.mypan_DetailedColumnBox.Controls[i].Location;
                    SCC_first = this.mypan_DetailedColumnBox.Controls[i] as SingleCustomerCtrl;
                    break;
                }
            }
            if (SCC_first != null)
            {
                for (int i = 0; i < this.mypan_DetailedColumnBox.Controls.Count; i++)
                {
                    Point p = this.mypan_DetailedColumnBox.Controls[i].Location;

                    if (p.Y - 26 == p1.Y)
                    {
                        // A field never swaps into a typecol_sys "2" row, so those rows stay at
                        // the bottom.
                        if (!(this.mypan_DetailedColumnBox.Controls[i] as SingleCustomerCtrl).RowObj["typecol_sys"].ToString().Equals("1"))
                        {
                            break;
                        }
                        SCC_first.Location = this.mypan_DetailedColumnBox.Controls[i].Location;
                        this.mypan_DetailedColumnBox.Controls[i].Location = p1;
                        break;
                    }
                }
                // A Top at or past the panel height means the field went below the visible area,
                // so the list scrolls down by one panel height.
                if (SCC_first.Top >= this.mypan_DetailedColumnBox.Height)
                {
                    this.mypan_DetailedColumnBox.AutoScrollPosition = new Point(0, Math.Abs(this.mypan_DetailedColumnBox.AutoScrollPosition.Y) + this.mypan_DetailedColumnBox.Height);
                }
            }
        }
        /// <summary>
        /// Opens the loaded field for editing. Status, Cancel and Save are enabled, Add and Edit
        /// are disabled, and bol_isAdd is cleared because this edits an existing row.
        /// </summary>
        private void mylab_Edit_Click(object sender, EventArgs e)
        {
            this.DbTypeColSta.Enabled = this.mylab_Cancle.Enabled = this.mylab_Save.Enabled = true;
            this.bol_isAdd = this.mylab_Add.Enabled = this.mylab_Edit.Enabled = false;
            // For typecol_sys "2" fields, the editor panel stays disabled, so their values cannot
            // be changed.
            if ((this.mypan_IsEditBox.Tag + "").Equals("2"))
            {
                this.mypan_IsEditBox.Enabled = false;
            }
            else
            {
                this.mypan_IsEditBox.Enabled = true;
            }
        }

        private void mylab_Add_Click(object sender, EventArgs e)
        {

            string type = WinSrv.SessionOrgType;
            if (type == "1" || type == "3")
            {
                // For org types 1 and 3, this counts every extension field, enabled or disabled,
                // against the limit of six.
                int count = this.AppDataSet.Tables["aop_typecol"].Select("typecol_sys='1'").Length;
                if (count >= 6)
                {
                    this.NotifyBoxShow("", "仅付费用户能创建超过6个【扩展字段】", false);
                    return;
                }

            }
            // New fields are inserted at Y 0, so the list is scrolled back to the top.
            this.mypan_DetailedColumnBox.AutoScrollPosition = new Point(0, 0);
            // A new field always starts enabled, because the status combo is locked.
            this.DbTypeColSta.Enabled = false;
            // The new row goes into a copy of the field table. Cancel can then discard it by
            // disposing the copy, while Save merges it in.
            this.temporaryTab = this.AppDataSet.Tables["aop_typecol"].Copy();
            DataRow dr = this.temporaryTab.NewRow();
            dr["typecol_org"] = WinSrv.SessionOrg;
            // This id ends up in DbTypeColName.Tag through BindDataFun, and that is how
            // mylab_Save_Click finds the row after merging it into AppDataSet.
            dr["typecol_id"] = WinSrv.NewGuid;
            dr["typecol_type"] = this.AppID;
            dr["typecol_name"] = "";
            dr["typecol_dbtype"] = "0";
            dr["typecol_box"] = "1";
            dr["typecol_tab"] = "";
            dr["typecol_list"] = "";
            dr["typecol_format"] = "";
            dr["typecol_rows"] = 120;
            dr["typecol_cols"] = 70;
            dr["typecol_sta"] = "1";
            dr["typecol_width"] = 100;
            dr["typecol_grid"] = "0";
            dr["typecol_sys"] = "1";
            // The sort number is the row count before adding, plus one, times ten: four rows give
            // 50.
            dr["typecol_no"] = (this.temporaryTab.Rows.Count + 1) * 10;
            this.temporaryTab.Rows.Add(dr);

            // BindDataFun loads the empty name and the new id into the editor inputs.
            BindDataFun(dr);

            // The editor panel can be enabled without checking mypan_IsEditBox.Tag, because a new
            // row always has typecol_sys "1".
            this.bol_isAdd = this.mypan_IsEditBox.Enabled = this.mylab_Cancle.Enabled = this.mylab_Save.Enabled = true;
            this.mylab_Add.Enabled = this.mylab_Edit.Enabled = false;
        }

        /// <summary>
        /// An unsaved new field disappears with temporaryTab, because its row never entered
        /// AppDataSet. Edits to an existing field are dropped because only Save copies the inputs
        /// into the row.
        /// </summary>
        private void mylab_Cancle_Click(object sender, EventArgs e)
        {
            if (this.temporaryTab != null)
            {
                this.temporaryTab.Dispose();
                this.temporaryTab = null;
            }
            this.mypan_Float.Visible = this.mypan_IsEditBox.Enabled = this.mylab_Cancle.Enabled = this.mylab_Save.Enabled = false;
            this.mylab_Add.Enabled = this.mylab_Edit.Enabled = true;

            this.DbTypeColDefault.Text = this.DbTypeColList.Text = this.DbTypeColName.Text = string.Empty;
            // Each combo whose index actually changes raises its change handler, which resets
            // which inputs are enabled.
            this.DbTypeColSta.SelectedIndex = this.DbTypeColBox.SelectedIndex = this.DbTypeColDbtype.SelectedIndex = 0;
            // Edit stays unavailable while the enabled list is empty.
            if (this.mypan_DetailedColumnBox.Controls.Count == 0)
            {
                mylab_Edit.Enabled = false;
            }
        }

        /// <summary>
        /// Returns a new string. Characters outside the full-width range pass through unchanged,
        /// and a null input throws at ToCharArray.
        /// </summary>
        public string ToDBC(string input)
        {
            char[] c = input.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                // This maps full-width characters to their ASCII forms. Code point 12288 is the
                // ideographic space, which becomes a plain space. Code points 65281 to 65374 move
                // down by 65248: the full-width comma 65292 becomes 44, ','.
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
        /// Validates the editor inputs, writes them into the field's aop_typecol row, assigns a
        /// storage column when the data type changes, and moves or refreshes the field's control.
        /// Only the full path to the end disables Save. Any early return or exception leaves it
        /// enabled, which callers read as a failed save.
        /// </summary>
        private void mylab_Save_Click(object sender, EventArgs e)
        {
            try
            {
                // The name is checked trimmed but stored as typed.
                if (this.DbTypeColName.Text.Trim() == "")
                {
                    this.NotifyBoxShow("", "【字段名称】必须输入", false);
                    this.DbTypeColName.Focus();

                    return;
                }
                // SelectedIndex is the stored value minus one: 0 text, 1 integer, 2 decimal, 3
                // date. This follows the order of DefaultItemList.
                if (this.DbTypeColDbtype.SelectedIndex != 3)
                {
                    // The display choice is compared by its visible label, so these branches
                    // follow the labels in DbTypeColBox's DefaultItemList.
                    if (this.DbTypeColBox.Text.Trim() == "下拉框")
                    {                       
                        if (this.DbTypeColList.Text.Trim() == "")
                        {
                            this.NotifyBoxShow("", "请输入下拉选项，用\",\"隔开。", false);
                            this.DbTypeColList.Focus();
                            return;
                        }
                        else
                        {
                            // Full-width commas are converted first, so the Split(',') calls below
                            // also break on them.
                            this.DbTypeColList.Text = this.ToDBC(this.DbTypeColList.Text);
                            if ( this.DbTypeColDefault.Text.Trim()!=string.Empty)
                            {
                                // Items are not trimmed, so with the list "a, b" the default "b"
                                // does not match the item " b".
                                string[] s = this.DbTypeColList.Text.Trim().Split(',');
                                bool isHave = false;
                                for (int l = 0; l < s.Length; l++)
                                {
                                    if (s[l] == this.DbTypeColDefault.Text.Trim())
                                    {
                                        isHave = true;
                                        break;
                                    }
                                }
                                if (!isHave)
                                {
                                    this.NotifyBoxShow("", "下拉选项中不包含该默认值，请重新输入！", false);
                                    this.DbTypeColDefault.Focus();
                                    return;
                                }
                            }
                            if (this.DbTypeColDbtype.SelectedIndex == 1)
                            {
                                // Each item must be digits only: no sign, no spaces, no decimal
                                // point.
                                string[] s = this.DbTypeColList.Text.Trim().Split(',');

                                for (int j = 0; j < s.Length; j++)
                                {
                                    // The pattern needs at least one digit, so an empty item
                                    // fails. Example: the list "1,2," splits into "1", "2" and "",
                                    // and the empty item is rejected.
                                    System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex("^[0-9]\\d*$");
                                    if (!r.IsMatch(s[j]))
                                    {
                                        this.NotifyBoxShow("", "预设值数据类型有误， 请输出纯数字 格式: xxxxxxxxxxx", false);
                                        return;
                                    }
                                }
                            }
                            if (this.DbTypeColDbtype.SelectedIndex == 2)
                            {
                                // Each item is parsed on its own, so an empty item from a doubled
                                // comma also lands in the catch.
                                string[] s = this.DbTypeColList.Text.Trim().Split(',');

                                for (int j = 0; j < s.Length; j++)
                                {
                                    try
                                    {
                                        // double.Parse uses the current culture and accepts a
                                        // sign, an exponent and surrounding spaces.
                                        double doubleResult = double.Parse(s[j]);
                                    }
                                    catch
                                    {
                                        this.NotifyBoxShow("", "预设值数据类型有误， 请输入数字 格式: xxx.xxx 或  xxxxx", false);
                                        return;
                                    }
                                }
                            }
                        }
                    }
                    // The third display choice matches neither branch, so its list and default are
                    // saved as they stand.
                    if (this.DbTypeColBox.Text.Trim() == "文本框")
                    {
                        if (this.DbTypeColDefault.Text.Trim() != string.Empty)
                        {
                            if (this.DbTypeColDbtype.SelectedIndex == 1)
                            {
                                System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex("^[0-9]\\d*$");
                                if (!r.IsMatch(this.DbTypeColDefault.Text.Trim()))
                                {
                                    this.NotifyBoxShow("", "默认值数据类型有误， 请输出纯数字 格式: xxxxxx", false);
                                    return;
                                }
                            }
                            if (this.DbTypeColDbtype.SelectedIndex == 2)
                            {
                                // Example: "12.5" and "12" pass, while "3." and "-1.5" fail,
                                // because the pattern allows no sign and needs a digit after the
                                // optional point.
                                System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex("^[0-9]\\d*\\.?[0-9]\\d*$");
                                if (!r.IsMatch(this.DbTypeColDefault.Text.Trim()))
                                {
                                    this.NotifyBoxShow("", "默认值数据类型有误， 请输入数字 格式: xxx.xxxx", false);
                                    return;
                                }
                            }
                        }
                        // A plain text box keeps no option list.
                        this.DbTypeColList.Text = string.Empty;
                    }
                }
                else
                {
                    try
                    {
                        if (this.DbTypeColDefault.Text.Trim() != string.Empty)
                        {
                            // Any date the current culture can parse is accepted, and it is stored
                            // as "yyyy-MM-dd HH:mm".
                            DateTime dResult = DateTime.Parse(this.DbTypeColDefault.Text);
                            this.DbTypeColDefault.Text = dResult.ToString("yyyy-MM-dd HH:mm");
                        }
                    }
                    catch
                    {
                        this.NotifyBoxShow("", "默认值数据类型有误， 请输入日期 yyyy-MM-dd HH:mm", false);
                        return;
                    }
                    // Date fields keep no option list, matching the disabled list input.
                    this.DbTypeColList.Text = string.Empty;
                }
                if (this.temporaryTab != null)
                {
                    // The pending new row lives only in temporaryTab until this merge. It has to
                    // be in AppDataSet before the loop below can find it by typecol_id.
                    this.AppDataSet.Merge(this.temporaryTab);
                }
                // Only the row whose id is in DbTypeColName.Tag is processed, and every path
                // inside it ends in break or return.
                for (int i = 0; i < this.AppDataSet.Tables["aop_typecol"].Rows.Count; i++)
                {
                    // DbTypeColName.Tag holds the typecol_id that BindDataFun last loaded into the
                    // editor.
                    if (this.AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_id"].ToString() == this.DbTypeColName.Tag + "")
                    {
                        bool Change = false;
                        string old_text = this.AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_name"].ToString();

                        this.AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_name"] = this.DbTypeColName.Text;
                        int sumer = 0;
                        // The count includes the edited row itself, so more than one match means
                        // another field already has this exact name. The comparison is
                        // case-sensitive and untrimmed.
                        for (int j = 0; j < this.AppDataSet.Tables["aop_typecol"].Rows.Count; j++)
                        {
                            if (this.AppDataSet.Tables["aop_typecol"].Rows[j]["typecol_name"].ToString() == this.DbTypeColName.Text)
                            {
                                sumer++;
                            }
                        }
                        if (sumer > 1)
                        {
                            this.NotifyBoxShow("", "字段 " + this.DbTypeColName.Text + " 已经存在", false);
                            this.AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_name"] = old_text;
                            if (this.temporaryTab != null)
                            {
                                // The pending new row goes back to living only in temporaryTab.
                                this.AppDataSet.Tables["aop_typecol"].Rows[i].Delete();
                            }
                            return;
                        }

                        // A new row from mylab_Add has typecol_dbtype "0", and that never equals a
                        // selectable value (1 to 4). So saving a new field always goes through the
                        // storage-column allocation below.
                        if (this.AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_dbtype"].ToString() != this.DbTypeColDbtype.SelectedValue + "")
                        {
                            Change = true;
                        }
                        #region 添加自定义字段 
                        if (Change)
                        {
                            // SelectedValue is the number after = in DefaultItemList, so text
                            // gives "1" and date gives "4".
                            string dbtype = this.DbTypeColDbtype.SelectedValue.ToString();
                            string SucID = "";
                            switch (dbtype)
                            {
                                case "1":    //文本字段("item_char");
                                    SucID = "item_char";
                                    break;
                                case "2":    //整数字段(item_int)
                                    SucID = "item_int";
                                    break;
                                case "3":    //小数字段(item_dec)
                                    SucID = "item_dec";
                                    break;
                                case "4":    //日期字段(item_date)
                                    SucID = "item_date";
                                    break;
                                default:
                                    break;
                            }
                            if (this.AppDataSet == null)
                            {
                                return;
                            }
                            int len = 0;
                            int xuhao = 0;
                            List<int> list = new List<int>();
                            for (int j = 0; j < this.AppDataSet.Tables["aop_typecol"].Rows.Count; j++)
                            {
                                // IndexOf matches the prefix anywhere in the name. The column that
                                // this row held before a type change is still counted in its old
                                // kind, not the new one.
                                string TableIDstr = this.AppDataSet.Tables["aop_typecol"].Rows[j]["typecol_column"].ToString();
                                if (TableIDstr.IndexOf(SucID) > -1)
                                {
                                    // Column names must be the prefix followed by digits, for
                                    // example item_dec3. Anything else makes int.Parse throw, and
                                    // the outer catch shows that as a notice.
                                    int Tableid = int.Parse(TableIDstr.Substring(SucID.Length));
                                    list.Add(Tableid);
                                    len++;
                                }
                            }
                            // len is the number of columns of this kind already in use, plus the
                            // one being allocated. For example, five item_int columns give len 6,
                            // which is refused for every kind except text.
                            len++;
                            if (len >= 6 && SucID != "item_char")
                            {
                                // The notice shows the selected data type label itself, which
                                // states the limit for that type.
                                this.NotifyBoxShow("提醒", this.DbTypeColDbtype.Text, false);
                                // A staged new row is removed again, so AppDataSet gains it only
                                // when the save succeeds.
                                if (this.temporaryTab != null)
                                {
                                    this.AppDataSet.Tables["aop_typecol"].Rows[i].Delete();
                                }
                                return;
                            }
                            if (dbtype == "1")    //文本字段("item_char")
                            {
                                SucID = "item_char";
                                // The loop keeps overwriting, so xuhao ends as the highest free
                                // number in the range. If item_int1, item_int2 and item_int5 are
                                // used, it picks 4. If every slot is taken, xuhao stays 0.
                                for (int j = 1; j < 81; j++)
                                {
                                    if (!list.Contains(j))
                                    {
                                        xuhao = j;
                                    }
                                }
                            }
                            else if (dbtype == "2") //整数字段(item_int)
                            {
                                SucID = "item_int";
                                for (int j = 1; j < 6; j++)
                                {
                                    if (!list.Contains(j))
                                    {
                                        xuhao = j;
                                    }
                                }
                            }
                            else if (dbtype == "3")  //小数字段(item_dec)
                            {
                                SucID = "item_dec";
                                for (int j = 1; j < 6; j++)
                                {
                                    if (!list.Contains(j))
                                    {
                                        xuhao = j;
                                    }
                                }
                            }
                            else if (dbtype == "4")  //日期字段(item_date)
                            {
                                SucID = "item_date";
                                for (int j = 1; j < 6; j++)
                                {
                                    if (!list.Contains(j))
                                    {
                                        xuhao = j;
                                    }
                                }
                            }
                            string drTage = this.DbTypeColName.Tag + "";
                            for (int j = 0; j < this.AppDataSet.Tables["aop_typecol"].Rows.Count; j++)
                            {
                                if (this.AppDataSet.Tables["aop_typecol"].Rows[j]["typecol_id"].ToString() == drTage)
                                {
                                    // The column name is stored as prefix plus number, for example
                                    // item_int4.
                                    this.AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_column"] = SucID + xuhao;
                                    break;
                                }
                            }
                        }
                        #endregion

                        // These settings are copied on every save, whether or not the data type
                        // changed.
                        this.AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_dbtype"] = this.DbTypeColDbtype.SelectedValue;
                        this.AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_box"] = this.DbTypeColBox.SelectedValue;
                        this.AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_sta"] = this.DbTypeColSta.SelectedValue;
                        // List and default are stored as the inputs now show them, after the
                        // normalising steps above such as full-width comma conversion and date
                        // reformatting.
                        this.AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_list"] = this.DbTypeColList.Text;
                        this.AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_default"] = this.DbTypeColDefault.Text;
                        if (this.mypan_Float.Visible)
                        {
                            // The stored format is the decimal-places list index, so 0 means one
                            // place and 1 means two places.
                            this.AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_format"] = this.mycob_Float.SelectedIndex;
                        }

                        #region 更改分页显示
                        if (this.mypan_DetailedColumnBox.Controls.Find(this.DbTypeColName.Tag + "", false).Length != 0)
                        {
                            // The field is still enabled and stays in the enabled list, so only
                            // its caption is refreshed.
                            if ("1".Equals(this.DbTypeColSta.SelectedValue + ""))
                            {
                                (this.mypan_DetailedColumnBox.Controls.Find(this.DbTypeColName.Tag + "", false)[0] as SingleCustomerCtrl)
                                    .UpdateTitle(this.AppDataSet.Tables["aop_typecol"].Rows[i], 115, this.mypan_DetailedColumnBox.Width - 115, AppDataSet.Tables["aop_item"]);
                                break;
                            }
                            // The field was just disabled. It moves to the top of the disabled
                            // list, and the enabled rows below it shift up 26 to close the gap.
                            for (int j = 0; j < this.mypan_StopColumnBox.Controls.Count; j++)
                            {
                                // The fixed 26 here and in the up/down handlers only lines up with
                                // BindDetailedColumnFun if SingleCustomerCtrl rows are 26 pixels
                                // high. That method stacks rows by SCC.Height.
                                this.mypan_StopColumnBox.Controls[j].Location = new Point(0, this.mypan_StopColumnBox.Controls[j].Location.Y + 26);
                            }
                            // The scroll position is reset before the new control is placed at Y
                            // 0, so it shows at the top of the disabled list.
                            this.mypan_StopColumnBox.AutoScrollPosition = new Point(0, 0);
                            SingleCustomerCtrl SCC2 = new SingleCustomerCtrl(this.AppDataSet.Tables["aop_typecol"].Rows[i], 115, this.mypan_StopColumnBox.Width - 125, AppDataSet.Tables["aop_item"]);
                            SCC2.Width = this.mypan_StopColumnBox.Width - 20;
                            SCC2.Location = new Point(0, 0);
                            SCC2.FormOrigion = this;
                            SCC2.Name = this.AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_id"].ToString();
                            SCC2.OnWinClick += new SingleCustomerCtrl.WinClick(SCC_Stop_OnWinClick);
                            this.mypan_StopColumnBox.Controls.Add(SCC2);

                            for (int j = 0; j < this.mypan_StopColumnBox.Controls.Count; j++)
                            {
                                this.mypan_StopColumnBox.Controls[j].BackColor = Color.Transparent;
                            }
                            SCC2.BackColor = Color.FromArgb(255, 157, 69);
                            Control getControl = null;
                            if (this.mypan_DetailedColumnBox.Controls.Find(this.DbTypeColName.Tag + "", false).Length != 0)
                            {
                                getControl = this.mypan_DetailedColumnBox.Controls.Find(this.DbTypeColName.Tag + "", false)[0];
                            }

                            for (int j = 0; j < this.mypan_DetailedColumnBox.Controls.Count; j++)
                            {
                                // Controls below the removed one move up 26 pixels, which closes
                                // the gap it leaves.
                                if (getControl.Location.Y < this.mypan_DetailedColumnBox.Controls[j].Location.Y)
                                {
                                    this.mypan_DetailedColumnBox.Controls[j].Location = new Point(this.mypan_DetailedColumnBox.Controls[j].Location.X
                                        , this.mypan_DetailedColumnBox.Controls[j].Location.Y - 26);
                                }
                            }
                            this.mypan_DetailedColumnBox.Controls.Remove(getControl);
                            break;
                        }

                        // Reaching here means the field was in the disabled list or is new. New
                        // fields are always enabled, because mylab_Add locks the status combo on
                        // 启用. So Find()[0] here only runs for a field already in the disabled
                        // list.
                        if ("0".Equals(this.DbTypeColSta.SelectedValue + ""))
                        {
                            (this.mypan_StopColumnBox.Controls.Find(this.DbTypeColName.Tag + "", false)[0] as SingleCustomerCtrl)
                                .UpdateTitle(this.AppDataSet.Tables["aop_typecol"].Rows[i], 105, this.mypan_StopColumnBox.Width - 115, AppDataSet.Tables["aop_item"]);
                            break;
                        }
                        for (int j = 0; j < this.mypan_DetailedColumnBox.Controls.Count; j++)
                        {
                            this.mypan_DetailedColumnBox.Controls[j].Location = new Point(this.mypan_DetailedColumnBox.Controls[j].Location.X, this.mypan_DetailedColumnBox.Controls[j].Location.Y + 26);
                        }
                        this.mypan_DetailedColumnBox.AutoScrollPosition = new Point(0, 0);
                        // A newly added or re-enabled field always goes in at Y 0 and every
                        // enabled row moves down 26. On the final save, the row at Y 0 gets
                        // typecol_no 30, so the field ends up first.
                        SingleCustomerCtrl SCC1 = new SingleCustomerCtrl(this.AppDataSet.Tables["aop_typecol"].Rows[i], 115, this.mypan_DetailedColumnBox.Width - 125, AppDataSet.Tables["aop_item"]);
                        SCC1.Width = this.mypan_DetailedColumnBox.Width - 20;
                        SCC1.Location = new Point(0, 0);
                        SCC1.FormOrigion = this;
                        SCC1.Name = this.AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_id"].ToString();
                        SCC1.OnWinClick += new SingleCustomerCtrl.WinClick(SCC_OnWinClick);
                        this.mypan_DetailedColumnBox.Controls.Add(SCC1);
                        // All Tags are cleared after the add, so only the new control carries the
                        // selection marker set just below.
                        for (int j = 0; j < this.mypan_DetailedColumnBox.Controls.Count; j++)
                        {
                            this.mypan_DetailedColumnBox.Controls[j].BackColor = Color.Transparent;
                            this.mypan_DetailedColumnBox.Controls[j].Tag = null;
                        }

                        SCC1.Tag = 1;
                        SCC1.BackColor = Color.FromArgb(255, 157, 69);

                        // For a re-enabled field, its old control leaves the disabled list. A new
                        // field has no control there to remove.
                        if (this.mypan_StopColumnBox.Controls.Find(this.DbTypeColName.Tag + "", false).Length != 0)
                        {
                            this.mypan_StopColumnBox.Controls.Remove(this.mypan_StopColumnBox.Controls.Find(this.DbTypeColName.Tag + "", false)[0]);
                        }
                        // The disabled list is re-packed at 0, 26, 52 and so on after the removal.
                        for (int j = 0; j < this.mypan_StopColumnBox.Controls.Count; j++)
                        {
                            this.mypan_StopColumnBox.Controls[j].Location = new Point(this.mypan_StopColumnBox.Controls[j].Location.X, j * 26);
                        }

                        #endregion
                        break;
                    }
                }
                // Reached after any break above, or when no row matched. temporaryTab is released
                // because a saved new row now lives in AppDataSet.
                if (this.temporaryTab != null)
                {
                    this.temporaryTab.Dispose();
                    this.temporaryTab = null;
                }
                this.mypan_IsEditBox.Enabled = this.mylab_Cancle.Enabled = this.mylab_Save.Enabled = false;
                this.mylab_Add.Enabled = this.mylab_Edit.Enabled = true;
            }
            catch (Exception ex)
            {
                // Errors such as a column name that int.Parse rejects become a notice and leave
                // Save enabled, so callers treat the edit as still open.
                this.NotifyBoxShow("保存提醒", ex.Message, false);
            }
        }
        /// <summary>
        /// Copies one aop_typecol row into the editor inputs and changes nothing in the row. Stored
        /// codes are turned into the combo labels.
        /// </summary>
        private void BindDataFun(DataRow RowObj)
        {
            // Edit reads this tag: fields with typecol_sys "2" keep the editor panel disabled.
            this.mypan_IsEditBox.Tag = RowObj["typecol_sys"].ToString();
            DbTypeColName.Text = RowObj["typecol_name"].ToString();
            // mylab_Save_Click finds the row to update by this id.
            DbTypeColName.Tag = RowObj["typecol_id"].ToString();
            // An unmatched dbtype, such as the "0" of a new row, leaves the type combo on its
            // previous choice.
            switch (RowObj["typecol_dbtype"].ToString())
            {
                case "1":
                    this.DbTypeColDbtype.Text = "文本字段(最多80个扩展字段)";
                    break;
                case "2":
                    this.DbTypeColDbtype.Text = "整数字段(最多5个扩展字段)";
                    break;
                case "3":
                    this.DbTypeColDbtype.Text = "小数字段(最多5个扩展字段)";
                    int num = 0;
                    try
                    {
                        num = int.Parse(RowObj["typecol_format"].ToString());
                    }
                    catch
                    { }
                    // Setting DbTypeColDbtype.Text above raised SelectedIndexChanged, which reset
                    // this list to 0. The stored format must therefore be applied after it.
                    this.mycob_Float.SelectedIndex = num;
                    break;
                case "4":
                    this.DbTypeColDbtype.Text = "日期字段(最多5个扩展字段)";
                    break;
            }
            // The raw code is assigned first. Codes 1 to 3 are then replaced by their labels, and
            // any other code stays as raw text.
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
            // Any status other than "1" shows as the disabled choice.
            DbTypeColSta.Text = RowObj["typecol_sta"].ToString() == "1" ? "启用" : "停用";
            this.DbTypeColList.Tag = this.DbTypeColList.Text = RowObj["typecol_list"].ToString();
            // The default is assigned last, because the type change handler clears it when a date
            // type is selected.
            this.DbTypeColDefault.Text = RowObj["typecol_default"].ToString();
        }

        private void DbTypeColBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.mylab_DownTitle.Visible = this.DbTypeColList.Enabled = this.DbTypeColDefault.Enabled = false;
            // Index 0 (text box) allows a default only. Index 1 (drop-down) also takes the option
            // list and shows the hint. Index 2 gets neither.
            if (this.DbTypeColBox.SelectedIndex == 0)
            {
                this.DbTypeColDefault.Enabled = true;
            }
            if (this.DbTypeColBox.SelectedIndex == 1)
            {
                this.DbTypeColDefault.Enabled = this.DbTypeColList.Enabled = this.mylab_DownTitle.Visible = true;
            }
        }

        /// <summary>
        /// Also runs when BindDataFun sets the combo text. It hides the places panel and enables
        /// the inputs, then narrows them by type. Example: decimal with a text box shows places
        /// starting at one and disables the option list.
        /// </summary>
        private void DbTypeColDbtype_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.mypan_Float.Visible = false;
            this.mypan_DbTypeColBox.Enabled = this.DbTypeColList.Enabled = this.DbTypeColDefault.Enabled = true;
            // Date fields take no default, list or display choice.
            if (this.DbTypeColDbtype.SelectedIndex == 3)//日期类型
            {
                this.DbTypeColDefault.Text = string.Empty;
                this.DbTypeColDefault.Enabled = this.DbTypeColList.Enabled = this.mypan_DbTypeColBox.Enabled = false;
                this.mylab_DownTitle.Visible = false;
                return;
            }
            if (this.DbTypeColDbtype.SelectedIndex == 2)//小数
            {
                // Decimal fields show the places choice, which starts at one place.
                this.mypan_Float.Visible = true;
                this.mycob_Float.SelectedIndex = 0;
            }
            if (this.DbTypeColBox.SelectedIndex != 1)//非下拉框
            {
                this.DbTypeColList.Enabled = false;
            }
        }
        private void DbTypeColDbtype_KeyPress(object sender, KeyPressEventArgs e)
        {
            // All key presses are swallowed, so the combo boxes sharing this handler can only be
            // changed by picking an item.
            e.Handled = true;
        }
        #endregion

        private void RichBody_OnGetDocumentSize(System.Drawing.Size SizeObj)
        {

        }

        /// <summary>
        /// Runs for the selections Load makes as well as for user picks. For the matching model it
        /// stores the id in type1_mode, points the editor's NodeId at AppID and passes the id on as
        /// str_NoteType.
        /// </summary>
        private void cbxType_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dtt.Rows.Count; i++)
            {
                if (dtt.Rows[i]["model_name"].ToString() == cbxType.Text)
                {
                    this.AppDataSet.Tables[0].Rows[0]["type1_mode"] = dtt.Rows[i]["model_id"].ToString();
                    RichBody.NodeId = AppID;
                    string aa =dtt.Rows[i]["model_id"].ToString();
                    // Only model "1" or an empty id keeps the free template editable, and the
                    // stored template is reloaded then. Other models hide the toolbar and lock the
                    // editor. Model names must be unique, because the match is by display name.
                    if (aa != "1" && aa !="")
                    {
                        RichBody.Mts.Visible = false;
                        RichBody.Enabled = false;
                    }
                    else
                    {
                        RichBody.Mts.Visible = true;
                        RichBody.Enabled = true;
                        // Choosing an editable model reloads type1_doc, so any unsaved editor
                        // content is replaced.
                        RichBody.BodyHtml = MyHtmlEditor.ConvertHtmlToRich(AppDataSet.Tables["aop_type1"].Rows[0]["type1_doc"].ToString());
                    }
                    RichBody.str_NoteType = aa;
                }
            }
        }

        /// <summary>
        /// Both the step title and its caption call this. Because the step panels are docked to the
        /// top, hiding one moves the panels below it up.
        /// </summary>
        private void mypan_Title1_Click(object sender, EventArgs e)
        {
            mypan_Step1.Visible = !mypan_Step1.Visible;
            mypan_MainBox.Focus();
        }

        /// <summary>
        /// Toggles step two like the other titles, but leaves focus where it was.
        /// </summary>
        private void mypan_Title2_Click(object sender, EventArgs e)
        {         
            mypan_Step2.Visible = !mypan_Step2.Visible;
        }

        private void mypan_Title3_Click(object sender, EventArgs e)
        {
            mypan_Step3.Visible = !mypan_Step3.Visible;
            mypan_MainBox.Focus();
            // "3" is recorded once, the first time step three is opened.
            if (!strClickStep.Contains("3"))
            {
                strClickStep += "3";
            }
        }

        private void time_Step_Tick(object sender, EventArgs e)
        {
        }

        private void mplPic_MouseClick(object sender, MouseEventArgs e)
        {
            
        }

        /// <summary>
        /// Only the shared Fps raises this, with itself as sender. Its IMG is shown at once and its
        /// Tag is saved as text, which Load later reads back as the icon number.
        /// </summary>
        private void Fps_Submited(object sender, EventArgs e)
        {
            if (sender != null)
            {
                this.mplPic.BackgroundImage = (sender as FormPics).IMG;
                // The chosen icon number is stored in type1_ico and read back as a number at load.
                this.AppDataSet.Tables[0].Rows[0]["type1_ico"] = (sender as FormPics).Tag.ToString();
            }
        }

        private void txtDsc_KeyDown(object sender, KeyEventArgs e)
        {
            // A multiline TextBox does not handle Ctrl+A by itself, so it is done here. It applies
            // to Ctrl alone, not Ctrl with other modifiers.
            if (ModifierKeys == Keys.Control && e.KeyCode == Keys.A)
            {
                txtDsc.SelectAll();
            }
        }
        /// <summary>
        /// Hover highlight for the close picture, which is wired to btnCancel_Click.
        /// </summary>
        private void myButtonClose_MouseEnter(object sender, EventArgs e)
        {
            this.myButtonClose.BackColor = Color.FromArgb(211, 229, 249);
        }

        private void myButtonClose_MouseLeave(object sender, EventArgs e)
        {
            this.myButtonClose.BackColor = Color.Transparent;
        }

        /// <summary>
        /// Fps is reused and shown modeless, so its screen position is recomputed from the icon
        /// panel on every click.
        /// </summary>
        private void mplPic_MouseUp(object sender, MouseEventArgs e)
        {
            Point p = this.mplPic.PointToScreen(new Point(0, 0));
            // The picker opens just under the icon panel, overlapping it by one pixel.
            this.Fps.Location = new Point(p.X, p.Y+this.mplPic.Height-1);
            this.Fps.Visible = true;
            this.Fps.BringToFront();
            this.Fps.Focus();
        }

        /// <summary>
        /// Releases the designer container and what it owns, cmsTag and time_Step; the base call
        /// disposes the form and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a title bar, a button bar, and three collapsible steps docked top
        /// inside mypan_MainBox for type settings, template and fields. It also wires every handler
        /// above, including Load and the KeyPress handler that makes six combos pick-only. The
        /// DefaultItemList label=value pairs set here supply the SelectedValue codes that Save
        /// stores.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PanelBackground = new MyPanel();
            this.mypan_MainBox = new MyPanel();
            this.mypan_Step3 = new MyPanel();
            this.myGroupBox2 = new MyGroupBox();
            this.myGroupBox3 = new MyGroupBox();
            this.mypan_StopColumnBox = new MyPanel();
            this.mypan_DetailedColumnBox = new MyPanel();
            this.mypict_Up = new MyPictureBox();
            this.mypict_Down = new MyPictureBox();
            this.mypan_ColumnBox = new MyGroupBox();
            this.myPanel9 = new MyPanel();
            this.mylab_Cancle = new MyLabel();
            this.mypan_IsEditBox = new MyPanel();
            this.mypan_Float = new MyPanel();
            this.mycob_Float = new MyComboBox();
            this.mypan_DbTypeColSta = new MyPanel();
            this.DbTypeColSta = new MyComboBox();
            this.mypan_DbTypeColBox = new MyPanel();
            this.DbTypeColBox = new MyComboBox();
            this.myPanel3 = new MyPanel();
            this.DbTypeColDbtype = new MyComboBox();
            this.mylab_DownTitle = new MyLabel();
            this.myLabel18 = new MyLabel();
            this.myLabel5 = new MyLabel();
            this.DbTypeColDefault = new MyTextBox();
            this.label3 = new MyLabel();
            this.myLabel11 = new MyLabel();
            this.DbTypeColList = new MyTextBox();
            this.myLabel12 = new MyLabel();
            this.myLabel13 = new MyLabel();
            this.DbTypeColName = new MyTextBox();
            this.myLabel14 = new MyLabel();
            this.mylab_Add = new MyLabel();
            this.mylab_Edit = new MyLabel();
            this.mylab_Save = new MyLabel();
            this.mypan_Title3 = new MyPanel();
            this.myBorder6 = new MyBorder();
            this.mypict_Step3 = new MyPictureBox();
            this.myLabel15 = new MyLabel();
            this.myLinkLabel1 = new MyLinkLabel();
            this.myLabel6 = new MyLabel();
            this.mypan_Step2 = new MyPanel();
            this.myBorder8 = new MyBorder();
            this.RichBody = new MyHtmlEditor();
            this.myPanel2 = new MyPanel();
            this.myToolStrip1 = new MyToolStrip();
            this.myPanel6 = new MyPanel();
            this.myBorder5 = new MyBorder();
            this.myPanel15 = new MyPanel();
            this.cbxType = new ComboBox();
            this.myLabel8 = new MyLabel();
            this.mypan_Title2 = new MyPanel();
            this.myBorder4 = new MyBorder();
            this.mypict_Step2 = new MyPictureBox();
            this.myLabel10 = new MyLabel();
            this.myLabel16 = new MyLabel();
            this.mypan_Step1 = new MyPanel();
            this.myBorder3 = new MyBorder();
            this.txtDsc = new MyTextBox();
            this.lblDsc = new MyLabel();
            this.mplPic = new MyPanel();
            this.myPanel7 = new MyPanel();
            this.tbFlowName = new MyTextBox();
            this.myPanel10 = new MyPanel();
            this.myLabelSort = new MyComboBox();
            this.menuLabel = new ToolStrip();
            this.menuOwnAdd = new ToolStripButton();
            this.myLabel7 = new MyLabel();
            this.lbEnable = new MyLabel();
            this.mplLabel = new FlowLayoutPanel();
            this.lbWorkName = new MyLabel();
            this.myLabel3 = new MyLabel();
            this.lbSort = new MyLabel();
            this.myNumericUpDown1 = new MyNumericUpDown();
            this.myPanel5 = new MyPanel();
            this.menuStrip1 = new MenuStrip();
            this.tm = new ToolStripMenuItem();
            this.myLabel2 = new MyLabel();
            this.myLabel4 = new MyLabel();
            this.mypan_Title1 = new MyPanel();
            this.myBorder2 = new MyBorder();
            this.myLabel9 = new MyLabel();
            this.myPanel1 = new MyPanel();
            this.myBorder1 = new MyBorder();
            this.myButtonClose = new MyPictureBox();
            this.myLabel1 = new MyLabel();
            this.myPanel4 = new MyPanel();
            this.myBorder7 = new MyBorder();
            this.btnCancel = new MyButton();
            this.btnSure = new MyButton();
            this.cmsTag = new ContextMenuStrip(this.components);
            this.cmsTagDel = new ToolStripMenuItem();
            this.tsmChange = new ToolStripMenuItem();
            this.time_Step = new System.Windows.Forms.Timer(this.components);
            this.PanelBackground.SuspendLayout();
            this.mypan_MainBox.SuspendLayout();
            this.mypan_Step3.SuspendLayout();
            this.myGroupBox2.SuspendLayout();
            this.myGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mypict_Up)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mypict_Down)).BeginInit();
            this.mypan_ColumnBox.SuspendLayout();
            this.myPanel9.SuspendLayout();
            this.mypan_IsEditBox.SuspendLayout();
            this.mypan_Float.SuspendLayout();
            this.mypan_DbTypeColSta.SuspendLayout();
            this.mypan_DbTypeColBox.SuspendLayout();
            this.myPanel3.SuspendLayout();
            this.mypan_Title3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mypict_Step3)).BeginInit();
            this.mypan_Step2.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.myPanel6.SuspendLayout();
            this.myPanel15.SuspendLayout();
            this.mypan_Title2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mypict_Step2)).BeginInit();
            this.mypan_Step1.SuspendLayout();
            this.myPanel7.SuspendLayout();
            this.myPanel10.SuspendLayout();
            this.menuLabel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myNumericUpDown1)).BeginInit();
            this.myPanel5.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.mypan_Title1.SuspendLayout();
            this.myPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myButtonClose)).BeginInit();
            this.myPanel4.SuspendLayout();
            this.cmsTag.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelBackground
            // 
            this.PanelBackground.BackColor = Color.White;
            this.PanelBackground.BorderColor = Color.FromArgb(250, 250, 250);
            this.PanelBackground.Controls.Add(this.mypan_MainBox);
            this.PanelBackground.Controls.Add(this.myPanel1);
            this.PanelBackground.Controls.Add(this.myPanel4);
            this.PanelBackground.Dock = DockStyle.Fill;
            this.PanelBackground.Location = new Point(0, 0);
            this.PanelBackground.MouseDownImage = null;
            this.PanelBackground.MouseEnterImage = null;
            this.PanelBackground.MouseLeaveColor = Color.Transparent;
            this.PanelBackground.MouseOnColor = Color.Transparent;
            this.PanelBackground.Name = "PanelBackground";
            this.PanelBackground.Padding = new Padding(1);
            this.PanelBackground.Size = new Size(900, 700);
            this.PanelBackground.TabIndex = 0;
            this.PanelBackground.TransparentColor = Color.Transparent;
            this.PanelBackground.MouseDown += new MouseEventHandler(this.PanelBackground_MouseDown);
            // 
            // mypan_MainBox
            // 
            this.mypan_MainBox.AutoScroll = true;
            this.mypan_MainBox.BackColor = Color.White;
            this.mypan_MainBox.BorderColor = Color.Transparent;
            this.mypan_MainBox.Controls.Add(this.mypan_Step3);
            this.mypan_MainBox.Controls.Add(this.mypan_Title3);
            this.mypan_MainBox.Controls.Add(this.mypan_Step2);
            this.mypan_MainBox.Controls.Add(this.mypan_Title2);
            this.mypan_MainBox.Controls.Add(this.mypan_Step1);
            this.mypan_MainBox.Controls.Add(this.mypan_Title1);
            this.mypan_MainBox.Dock = DockStyle.Fill;
            this.mypan_MainBox.Location = new Point(1, 31);
            this.mypan_MainBox.MouseDownImage = null;
            this.mypan_MainBox.MouseEnterImage = null;
            this.mypan_MainBox.MouseLeaveColor = Color.Transparent;
            this.mypan_MainBox.MouseOnColor = Color.Transparent;
            this.mypan_MainBox.Name = "mypan_MainBox";
            this.mypan_MainBox.Size = new Size(898, 630);
            this.mypan_MainBox.TabIndex = 47;
            this.mypan_MainBox.TransparentColor = Color.Transparent;
            // 
            // mypan_Step3
            // 
            this.mypan_Step3.BorderColor = Color.Transparent;
            this.mypan_Step3.Controls.Add(this.myGroupBox2);
            this.mypan_Step3.Controls.Add(this.mypict_Up);
            this.mypan_Step3.Controls.Add(this.mypict_Down);
            this.mypan_Step3.Controls.Add(this.mypan_ColumnBox);
            this.mypan_Step3.Dock = DockStyle.Top;
            this.mypan_Step3.Location = new Point(0, 734);
            this.mypan_Step3.MouseDownImage = null;
            this.mypan_Step3.MouseEnterImage = null;
            this.mypan_Step3.MouseLeaveColor = Color.Transparent;
            this.mypan_Step3.MouseOnColor = Color.Transparent;
            this.mypan_Step3.Name = "mypan_Step3";
            this.mypan_Step3.Size = new Size(881, 370);
            this.mypan_Step3.TabIndex = 311;
            this.mypan_Step3.TransparentColor = Color.Transparent;
            // 
            // myGroupBox2
            // 
            this.myGroupBox2.Controls.Add(this.myGroupBox3);
            this.myGroupBox2.Controls.Add(this.mypan_DetailedColumnBox);
            this.myGroupBox2.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.myGroupBox2.Location = new Point(471, 5);
            this.myGroupBox2.Name = "myGroupBox2";
            this.myGroupBox2.Padding = new Padding(6, 10, 6, 3);
            this.myGroupBox2.Size = new Size(361, 357);
            this.myGroupBox2.TabIndex = 299;
            this.myGroupBox2.TabStop = false;
            this.myGroupBox2.Text = "笔记自定义字段";
            // 
            // myGroupBox3
            // 
            this.myGroupBox3.Controls.Add(this.mypan_StopColumnBox);
            this.myGroupBox3.Dock = DockStyle.Bottom;
            this.myGroupBox3.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.myGroupBox3.Location = new Point(6, 246);
            this.myGroupBox3.Name = "myGroupBox3";
            this.myGroupBox3.Padding = new Padding(6, 10, 6, 3);
            this.myGroupBox3.Size = new Size(349, 108);
            this.myGroupBox3.TabIndex = 298;
            this.myGroupBox3.TabStop = false;
            this.myGroupBox3.Text = "已停用字段";
            // 
            // mypan_StopColumnBox
            // 
            this.mypan_StopColumnBox.AutoScroll = true;
            this.mypan_StopColumnBox.BorderColor = Color.White;
            this.mypan_StopColumnBox.Dock = DockStyle.Fill;
            this.mypan_StopColumnBox.Font = new Font("新宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.mypan_StopColumnBox.Location = new Point(6, 26);
            this.mypan_StopColumnBox.MouseDownImage = null;
            this.mypan_StopColumnBox.MouseEnterImage = null;
            this.mypan_StopColumnBox.MouseLeaveColor = Color.Transparent;
            this.mypan_StopColumnBox.MouseOnColor = Color.Transparent;
            this.mypan_StopColumnBox.Name = "mypan_StopColumnBox";
            this.mypan_StopColumnBox.Size = new Size(337, 79);
            this.mypan_StopColumnBox.TabIndex = 297;
            this.mypan_StopColumnBox.TransparentColor = Color.Transparent;
            // 
            // mypan_DetailedColumnBox
            // 
            this.mypan_DetailedColumnBox.AutoScroll = true;
            this.mypan_DetailedColumnBox.BorderColor = Color.White;
            this.mypan_DetailedColumnBox.Dock = DockStyle.Top;
            this.mypan_DetailedColumnBox.Font = new Font("新宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.mypan_DetailedColumnBox.Location = new Point(6, 26);
            this.mypan_DetailedColumnBox.MouseDownImage = null;
            this.mypan_DetailedColumnBox.MouseEnterImage = null;
            this.mypan_DetailedColumnBox.MouseLeaveColor = Color.Transparent;
            this.mypan_DetailedColumnBox.MouseOnColor = Color.Transparent;
            this.mypan_DetailedColumnBox.Name = "mypan_DetailedColumnBox";
            this.mypan_DetailedColumnBox.Size = new Size(349, 208);
            this.mypan_DetailedColumnBox.TabIndex = 299;
            this.mypan_DetailedColumnBox.TransparentColor = Color.Transparent;
            // 
            // mypict_Up
            // 
            this.mypict_Up.BackgroundImage = Resources.UpDiv;
            this.mypict_Up.BackgroundImageLayout = ImageLayout.Center;
            this.mypict_Up.CanReadOnly = true;
            this.mypict_Up.Cursor = Cursors.Hand;
            this.mypict_Up.FilePath = null;
            this.mypict_Up.Location = new Point(845, 86);
            this.mypict_Up.MouseDownImage = null;
            this.mypict_Up.MouseEnterImage = null;
            this.mypict_Up.Name = "mypict_Up";
            this.mypict_Up.Size = new Size(20, 29);
            this.mypict_Up.TabIndex = 297;
            this.mypict_Up.TabStop = false;
            this.mypict_Up.ThumbFilePath = null;
            this.mypict_Up.TransparentColor = Color.Transparent;
            this.mypict_Up.Click += new EventHandler(this.mypict_Up_Click);
            // 
            // mypict_Down
            // 
            this.mypict_Down.BackgroundImage = Resources.DownDiv;
            this.mypict_Down.BackgroundImageLayout = ImageLayout.Center;
            this.mypict_Down.CanReadOnly = true;
            this.mypict_Down.Cursor = Cursors.Hand;
            this.mypict_Down.FilePath = null;
            this.mypict_Down.Location = new Point(845, 138);
            this.mypict_Down.MouseDownImage = null;
            this.mypict_Down.MouseEnterImage = null;
            this.mypict_Down.Name = "mypict_Down";
            this.mypict_Down.Size = new Size(20, 29);
            this.mypict_Down.TabIndex = 296;
            this.mypict_Down.TabStop = false;
            this.mypict_Down.ThumbFilePath = null;
            this.mypict_Down.TransparentColor = Color.Transparent;
            this.mypict_Down.Click += new EventHandler(this.mypict_Down_Click);
            // 
            // mypan_ColumnBox
            // 
            this.mypan_ColumnBox.Controls.Add(this.myPanel9);
            this.mypan_ColumnBox.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.mypan_ColumnBox.Location = new Point(12, 5);
            this.mypan_ColumnBox.Name = "mypan_ColumnBox";
            this.mypan_ColumnBox.Padding = new Padding(6, 15, 6, 3);
            this.mypan_ColumnBox.Size = new Size(451, 357);
            this.mypan_ColumnBox.TabIndex = 298;
            this.mypan_ColumnBox.TabStop = false;
            this.mypan_ColumnBox.Text = "笔记字段编辑";
            // 
            // myPanel9
            // 
            this.myPanel9.BorderColor = Color.White;
            this.myPanel9.Controls.Add(this.mylab_Cancle);
            this.myPanel9.Controls.Add(this.mypan_IsEditBox);
            this.myPanel9.Controls.Add(this.mylab_Add);
            this.myPanel9.Controls.Add(this.mylab_Edit);
            this.myPanel9.Controls.Add(this.mylab_Save);
            this.myPanel9.Dock = DockStyle.Fill;
            this.myPanel9.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.myPanel9.Location = new Point(6, 31);
            this.myPanel9.MinimumSize = new Size(414, 0);
            this.myPanel9.MouseDownImage = null;
            this.myPanel9.MouseEnterImage = null;
            this.myPanel9.MouseLeaveColor = Color.Transparent;
            this.myPanel9.MouseOnColor = Color.Transparent;
            this.myPanel9.Name = "myPanel9";
            this.myPanel9.Size = new Size(439, 323);
            this.myPanel9.TabIndex = 291;
            this.myPanel9.TransparentColor = Color.Transparent;
            // 
            // mylab_Cancle
            // 
            this.mylab_Cancle.AutoSize = true;
            this.mylab_Cancle.CanReadOnly = true;
            this.mylab_Cancle.Cursor = Cursors.Hand;
            this.mylab_Cancle.Enabled = false;
            this.mylab_Cancle.Font = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.mylab_Cancle.ForeColor = Color.Black;
            this.mylab_Cancle.Image = Resources.delete1;
            this.mylab_Cancle.ImageAlign = ContentAlignment.MiddleRight;
            this.mylab_Cancle.Location = new Point(314, 255);
            this.mylab_Cancle.Name = "mylab_Cancle";
            this.mylab_Cancle.Size = new Size(57, 20);
            this.mylab_Cancle.TabIndex = 298;
            this.mylab_Cancle.Text = "取消     ";
            this.mylab_Cancle.TextAlign = ContentAlignment.MiddleLeft;
            this.mylab_Cancle.Click += new EventHandler(this.mylab_Cancle_Click);
            // 
            // mypan_IsEditBox
            // 
            this.mypan_IsEditBox.BorderColor = Color.White;
            this.mypan_IsEditBox.Controls.Add(this.mypan_Float);
            this.mypan_IsEditBox.Controls.Add(this.mypan_DbTypeColSta);
            this.mypan_IsEditBox.Controls.Add(this.mypan_DbTypeColBox);
            this.mypan_IsEditBox.Controls.Add(this.myPanel3);
            this.mypan_IsEditBox.Controls.Add(this.mylab_DownTitle);
            this.mypan_IsEditBox.Controls.Add(this.myLabel18);
            this.mypan_IsEditBox.Controls.Add(this.myLabel5);
            this.mypan_IsEditBox.Controls.Add(this.DbTypeColDefault);
            this.mypan_IsEditBox.Controls.Add(this.label3);
            this.mypan_IsEditBox.Controls.Add(this.myLabel11);
            this.mypan_IsEditBox.Controls.Add(this.DbTypeColList);
            this.mypan_IsEditBox.Controls.Add(this.myLabel12);
            this.mypan_IsEditBox.Controls.Add(this.myLabel13);
            this.mypan_IsEditBox.Controls.Add(this.DbTypeColName);
            this.mypan_IsEditBox.Controls.Add(this.myLabel14);
            this.mypan_IsEditBox.Dock = DockStyle.Top;
            this.mypan_IsEditBox.Enabled = false;
            this.mypan_IsEditBox.Location = new Point(0, 0);
            this.mypan_IsEditBox.MouseDownImage = null;
            this.mypan_IsEditBox.MouseEnterImage = null;
            this.mypan_IsEditBox.MouseLeaveColor = Color.Transparent;
            this.mypan_IsEditBox.MouseOnColor = Color.Transparent;
            this.mypan_IsEditBox.Name = "mypan_IsEditBox";
            this.mypan_IsEditBox.Size = new Size(439, 201);
            this.mypan_IsEditBox.TabIndex = 296;
            this.mypan_IsEditBox.TransparentColor = Color.Transparent;
            // 
            // mypan_Float
            // 
            this.mypan_Float.BackColor = Color.Transparent;
            this.mypan_Float.BorderColor = Color.FromArgb(210, 210, 210);
            this.mypan_Float.Controls.Add(this.mycob_Float);
            this.mypan_Float.Location = new Point(314, 46);
            this.mypan_Float.MouseDownImage = null;
            this.mypan_Float.MouseEnterImage = null;
            this.mypan_Float.MouseLeaveColor = Color.Transparent;
            this.mypan_Float.MouseOnColor = Color.Transparent;
            this.mypan_Float.Name = "mypan_Float";
            this.mypan_Float.Padding = new Padding(1);
            this.mypan_Float.Size = new Size(99, 22);
            this.mypan_Float.TabIndex = 316;
            this.mypan_Float.TransparentColor = Color.Transparent;
            this.mypan_Float.Visible = false;
            // 
            // mycob_Float
            // 
            this.mycob_Float.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.mycob_Float.CanReadOnly = true;
            this.mycob_Float.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.mycob_Float.FormattingEnabled = true;
            this.mycob_Float.Items.AddRange(new object[] {
            "小数后1位",
            "小数后2位",
            "小数后3位",
            "小数后4位",
            "小数后5位",
            "小数后6位",
            "小数后7位",
            "小数后8位"});
            this.mycob_Float.Location = new Point(1, 1);
            this.mycob_Float.Name = "mycob_Float";
            this.mycob_Float.Size = new Size(97, 20);
            this.mycob_Float.TabIndex = 297;
            this.mycob_Float.KeyPress += new KeyPressEventHandler(this.DbTypeColDbtype_KeyPress);
            // 
            // mypan_DbTypeColSta
            // 
            this.mypan_DbTypeColSta.BackColor = Color.Transparent;
            this.mypan_DbTypeColSta.BorderColor = Color.FromArgb(210, 210, 210);
            this.mypan_DbTypeColSta.Controls.Add(this.DbTypeColSta);
            this.mypan_DbTypeColSta.Location = new Point(314, 79);
            this.mypan_DbTypeColSta.MouseDownImage = null;
            this.mypan_DbTypeColSta.MouseEnterImage = null;
            this.mypan_DbTypeColSta.MouseLeaveColor = Color.Transparent;
            this.mypan_DbTypeColSta.MouseOnColor = Color.Transparent;
            this.mypan_DbTypeColSta.Name = "mypan_DbTypeColSta";
            this.mypan_DbTypeColSta.Padding = new Padding(1);
            this.mypan_DbTypeColSta.Size = new Size(99, 22);
            this.mypan_DbTypeColSta.TabIndex = 315;
            this.mypan_DbTypeColSta.TransparentColor = Color.Transparent;
            // 
            // DbTypeColSta
            // 
            this.DbTypeColSta.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.DbTypeColSta.CanReadOnly = true;
            this.DbTypeColSta.DefaultItemList = "启用=1|停用=0";
            this.DbTypeColSta.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.DbTypeColSta.FormattingEnabled = true;
            this.DbTypeColSta.Location = new Point(1, 1);
            this.DbTypeColSta.Name = "DbTypeColSta";
            this.DbTypeColSta.Size = new Size(97, 20);
            this.DbTypeColSta.TabIndex = 298;
            this.DbTypeColSta.KeyPress += new KeyPressEventHandler(this.DbTypeColDbtype_KeyPress);
            // 
            // mypan_DbTypeColBox
            // 
            this.mypan_DbTypeColBox.BackColor = Color.Transparent;
            this.mypan_DbTypeColBox.BorderColor = Color.FromArgb(210, 210, 210);
            this.mypan_DbTypeColBox.Controls.Add(this.DbTypeColBox);
            this.mypan_DbTypeColBox.Location = new Point(80, 79);
            this.mypan_DbTypeColBox.MouseDownImage = null;
            this.mypan_DbTypeColBox.MouseEnterImage = null;
            this.mypan_DbTypeColBox.MouseLeaveColor = Color.Transparent;
            this.mypan_DbTypeColBox.MouseOnColor = Color.Transparent;
            this.mypan_DbTypeColBox.Name = "mypan_DbTypeColBox";
            this.mypan_DbTypeColBox.Padding = new Padding(1);
            this.mypan_DbTypeColBox.Size = new Size(230, 22);
            this.mypan_DbTypeColBox.TabIndex = 314;
            this.mypan_DbTypeColBox.TransparentColor = Color.Transparent;
            // 
            // DbTypeColBox
            // 
            this.DbTypeColBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.DbTypeColBox.CanReadOnly = true;
            this.DbTypeColBox.DefaultItemList = "文本框=1|下拉框=2|候选框=3";
            this.DbTypeColBox.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.DbTypeColBox.FormattingEnabled = true;
            this.DbTypeColBox.Location = new Point(1, 1);
            this.DbTypeColBox.Name = "DbTypeColBox";
            this.DbTypeColBox.Size = new Size(228, 20);
            this.DbTypeColBox.TabIndex = 300;
            this.DbTypeColBox.SelectedIndexChanged += new EventHandler(this.DbTypeColBox_SelectedIndexChanged);
            this.DbTypeColBox.KeyPress += new KeyPressEventHandler(this.DbTypeColDbtype_KeyPress);
            // 
            // myPanel3
            // 
            this.myPanel3.BackColor = Color.Transparent;
            this.myPanel3.BorderColor = Color.FromArgb(210, 210, 210);
            this.myPanel3.Controls.Add(this.DbTypeColDbtype);
            this.myPanel3.Location = new Point(80, 45);
            this.myPanel3.MouseDownImage = null;
            this.myPanel3.MouseEnterImage = null;
            this.myPanel3.MouseLeaveColor = Color.Transparent;
            this.myPanel3.MouseOnColor = Color.Transparent;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Padding = new Padding(1);
            this.myPanel3.Size = new Size(230, 22);
            this.myPanel3.TabIndex = 313;
            this.myPanel3.TransparentColor = Color.Transparent;
            // 
            // DbTypeColDbtype
            // 
            this.DbTypeColDbtype.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.DbTypeColDbtype.CanReadOnly = true;
            this.DbTypeColDbtype.DefaultItemList = "文本字段(最多80个扩展字段)=1|整数字段(最多5个扩展字段)=2|小数字段(最多5个扩展字段)=3|日期字段(最多5个扩展字段)=4";
            this.DbTypeColDbtype.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.DbTypeColDbtype.FormattingEnabled = true;
            this.DbTypeColDbtype.Location = new Point(1, 1);
            this.DbTypeColDbtype.Name = "DbTypeColDbtype";
            this.DbTypeColDbtype.Size = new Size(228, 20);
            this.DbTypeColDbtype.TabIndex = 296;
            this.DbTypeColDbtype.SelectedIndexChanged += new EventHandler(this.DbTypeColDbtype_SelectedIndexChanged);
            this.DbTypeColDbtype.KeyPress += new KeyPressEventHandler(this.DbTypeColDbtype_KeyPress);
            // 
            // mylab_DownTitle
            // 
            this.mylab_DownTitle.AutoSize = true;
            this.mylab_DownTitle.CanReadOnly = true;
            this.mylab_DownTitle.ForeColor = Color.Red;
            this.mylab_DownTitle.Location = new Point(84, 105);
            this.mylab_DownTitle.Name = "mylab_DownTitle";
            this.mylab_DownTitle.Size = new Size(197, 12);
            this.mylab_DownTitle.TabIndex = 310;
            this.mylab_DownTitle.Text = "(下拉框预设值： 多个值用 ，隔开)";
            this.mylab_DownTitle.Visible = false;
            // 
            // myLabel18
            // 
            this.myLabel18.AutoSize = true;
            this.myLabel18.CanReadOnly = true;
            this.myLabel18.ForeColor = Color.Red;
            this.myLabel18.Location = new Point(316, 21);
            this.myLabel18.Name = "myLabel18";
            this.myLabel18.Size = new Size(107, 12);
            this.myLabel18.TabIndex = 309;
            this.myLabel18.Text = "(名称最多显示6字)";
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.CanReadOnly = true;
            this.myLabel5.ForeColor = Color.FromArgb(64, 64, 64);
            this.myLabel5.Location = new Point(9, 173);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.Size = new Size(65, 12);
            this.myLabel5.TabIndex = 306;
            this.myLabel5.Text = "默 认 值：";
            // 
            // DbTypeColDefault
            // 
            this.DbTypeColDefault.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.DbTypeColDefault.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.DbTypeColDefault.Location = new Point(80, 170);
            this.DbTypeColDefault.MaxLength = 50;
            this.DbTypeColDefault.Name = "DbTypeColDefault";
            this.DbTypeColDefault.Size = new Size(355, 21);
            this.DbTypeColDefault.TabIndex = 299;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.CanReadOnly = true;
            this.label3.ForeColor = Color.Red;
            this.label3.Location = new Point(60, 20);
            this.label3.Name = "label3";
            this.label3.Size = new Size(11, 12);
            this.label3.TabIndex = 294;
            this.label3.Text = "*";
            // 
            // myLabel11
            // 
            this.myLabel11.AutoSize = true;
            this.myLabel11.CanReadOnly = true;
            this.myLabel11.ForeColor = Color.FromArgb(64, 64, 64);
            this.myLabel11.Location = new Point(9, 19);
            this.myLabel11.Name = "myLabel11";
            this.myLabel11.Size = new Size(65, 12);
            this.myLabel11.TabIndex = 303;
            this.myLabel11.Text = "字段名称：";
            // 
            // DbTypeColList
            // 
            this.DbTypeColList.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.DbTypeColList.Enabled = false;
            this.DbTypeColList.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.DbTypeColList.Location = new Point(80, 122);
            this.DbTypeColList.MaxLength = 250;
            this.DbTypeColList.Multiline = true;
            this.DbTypeColList.Name = "DbTypeColList";
            this.DbTypeColList.Size = new Size(355, 41);
            this.DbTypeColList.TabIndex = 301;
            // 
            // myLabel12
            // 
            this.myLabel12.AutoSize = true;
            this.myLabel12.CanReadOnly = true;
            this.myLabel12.ForeColor = Color.FromArgb(64, 64, 64);
            this.myLabel12.Location = new Point(9, 49);
            this.myLabel12.Name = "myLabel12";
            this.myLabel12.Size = new Size(65, 12);
            this.myLabel12.TabIndex = 302;
            this.myLabel12.Text = "数据类型：";
            // 
            // myLabel13
            // 
            this.myLabel13.AutoSize = true;
            this.myLabel13.CanReadOnly = true;
            this.myLabel13.ForeColor = Color.FromArgb(64, 64, 64);
            this.myLabel13.Location = new Point(8, 120);
            this.myLabel13.Name = "myLabel13";
            this.myLabel13.Size = new Size(65, 12);
            this.myLabel13.TabIndex = 305;
            this.myLabel13.Text = "预设内容：";
            // 
            // DbTypeColName
            // 
            this.DbTypeColName.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.DbTypeColName.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.DbTypeColName.Location = new Point(80, 16);
            this.DbTypeColName.MaxLength = 20;
            this.DbTypeColName.Name = "DbTypeColName";
            this.DbTypeColName.Size = new Size(230, 21);
            this.DbTypeColName.TabIndex = 295;
            // 
            // myLabel14
            // 
            this.myLabel14.AutoSize = true;
            this.myLabel14.CanReadOnly = true;
            this.myLabel14.ForeColor = Color.FromArgb(64, 64, 64);
            this.myLabel14.Location = new Point(9, 83);
            this.myLabel14.Name = "myLabel14";
            this.myLabel14.Size = new Size(65, 12);
            this.myLabel14.TabIndex = 304;
            this.myLabel14.Text = "显示方式：";
            // 
            // mylab_Add
            // 
            this.mylab_Add.AutoSize = true;
            this.mylab_Add.CanReadOnly = true;
            this.mylab_Add.Cursor = Cursors.Hand;
            this.mylab_Add.Font = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.mylab_Add.ForeColor = Color.Black;
            this.mylab_Add.Image = Resources.Add;
            this.mylab_Add.ImageAlign = ContentAlignment.MiddleRight;
            this.mylab_Add.Location = new Point(62, 255);
            this.mylab_Add.Name = "mylab_Add";
            this.mylab_Add.Size = new Size(57, 20);
            this.mylab_Add.TabIndex = 292;
            this.mylab_Add.Text = "新增     ";
            this.mylab_Add.TextAlign = ContentAlignment.MiddleLeft;
            this.mylab_Add.Click += new EventHandler(this.mylab_Add_Click);
            // 
            // mylab_Edit
            // 
            this.mylab_Edit.AutoSize = true;
            this.mylab_Edit.CanReadOnly = true;
            this.mylab_Edit.Cursor = Cursors.Hand;
            this.mylab_Edit.Font = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.mylab_Edit.ForeColor = Color.Black;
            this.mylab_Edit.Image = Resources.edit;
            this.mylab_Edit.ImageAlign = ContentAlignment.MiddleRight;
            this.mylab_Edit.Location = new Point(146, 255);
            this.mylab_Edit.Name = "mylab_Edit";
            this.mylab_Edit.Size = new Size(57, 20);
            this.mylab_Edit.TabIndex = 292;
            this.mylab_Edit.Text = "编辑     ";
            this.mylab_Edit.TextAlign = ContentAlignment.MiddleLeft;
            this.mylab_Edit.Click += new EventHandler(this.mylab_Edit_Click);
            // 
            // mylab_Save
            // 
            this.mylab_Save.AutoSize = true;
            this.mylab_Save.CanReadOnly = true;
            this.mylab_Save.Cursor = Cursors.Hand;
            this.mylab_Save.Enabled = false;
            this.mylab_Save.Font = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.mylab_Save.ForeColor = Color.Black;
            this.mylab_Save.Image = Resources.Save;
            this.mylab_Save.ImageAlign = ContentAlignment.MiddleRight;
            this.mylab_Save.Location = new Point(230, 255);
            this.mylab_Save.Name = "mylab_Save";
            this.mylab_Save.Size = new Size(57, 20);
            this.mylab_Save.TabIndex = 292;
            this.mylab_Save.Text = "保存     ";
            this.mylab_Save.TextAlign = ContentAlignment.MiddleLeft;
            this.mylab_Save.Click += new EventHandler(this.mylab_Save_Click);
            // 
            // mypan_Title3
            // 
            this.mypan_Title3.BackColor = Color.FromArgb(250, 250, 250);
            this.mypan_Title3.BorderColor = Color.Transparent;
            this.mypan_Title3.Controls.Add(this.myBorder6);
            this.mypan_Title3.Controls.Add(this.mypict_Step3);
            this.mypan_Title3.Controls.Add(this.myLabel15);
            this.mypan_Title3.Controls.Add(this.myLinkLabel1);
            this.mypan_Title3.Controls.Add(this.myLabel6);
            this.mypan_Title3.Cursor = Cursors.Hand;
            this.mypan_Title3.Dock = DockStyle.Top;
            this.mypan_Title3.Location = new Point(0, 706);
            this.mypan_Title3.MouseDownImage = null;
            this.mypan_Title3.MouseEnterImage = null;
            this.mypan_Title3.MouseLeaveColor = Color.Transparent;
            this.mypan_Title3.MouseOnColor = Color.Transparent;
            this.mypan_Title3.Name = "mypan_Title3";
            this.mypan_Title3.Size = new Size(881, 28);
            this.mypan_Title3.TabIndex = 310;
            this.mypan_Title3.TransparentColor = Color.Transparent;
            this.mypan_Title3.Click += new EventHandler(this.mypan_Title3_Click);
            // 
            // myBorder6
            // 
            this.myBorder6.BackColor = Color.FromArgb(228, 228, 228);
            this.myBorder6.BorderColor = Color.Transparent;
            this.myBorder6.Dock = DockStyle.Bottom;
            this.myBorder6.Location = new Point(0, 27);
            this.myBorder6.MouseDownImage = null;
            this.myBorder6.MouseEnterImage = null;
            this.myBorder6.MouseLeaveColor = Color.Transparent;
            this.myBorder6.MouseOnColor = Color.Transparent;
            this.myBorder6.Name = "myBorder6";
            this.myBorder6.Size = new Size(881, 1);
            this.myBorder6.TabIndex = 321;
            this.myBorder6.TransparentColor = Color.Transparent;
            // 
            // mypict_Step3
            // 
            this.mypict_Step3.BackgroundImage = Resources.StepDown;
            this.mypict_Step3.BackgroundImageLayout = ImageLayout.Center;
            this.mypict_Step3.CanReadOnly = true;
            this.mypict_Step3.Cursor = Cursors.Hand;
            this.mypict_Step3.FilePath = null;
            this.mypict_Step3.Location = new Point(847, 0);
            this.mypict_Step3.MouseDownImage = null;
            this.mypict_Step3.MouseEnterImage = null;
            this.mypict_Step3.Name = "mypict_Step3";
            this.mypict_Step3.Size = new Size(25, 20);
            this.mypict_Step3.TabIndex = 304;
            this.mypict_Step3.TabStop = false;
            this.mypict_Step3.ThumbFilePath = null;
            this.mypict_Step3.TransparentColor = Color.Transparent;
            this.mypict_Step3.Click += new EventHandler(this.mypan_Title3_Click);
            // 
            // myLabel15
            // 
            this.myLabel15.AutoSize = true;
            this.myLabel15.CanReadOnly = true;
            this.myLabel15.Font = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.myLabel15.Location = new Point(11, 4);
            this.myLabel15.Name = "myLabel15";
            this.myLabel15.Size = new Size(135, 20);
            this.myLabel15.TabIndex = 303;
            this.myLabel15.Text = "第三步：自定义字段";
            this.myLabel15.Click += new EventHandler(this.mypan_Title3_Click);
            // 
            // myLinkLabel1
            // 
            this.myLinkLabel1.ActiveLinkColor = Color.Red;
            this.myLinkLabel1.AutoSize = true;
            this.myLinkLabel1.CanReadOnly = true;
            this.myLinkLabel1.DefaultLinkData = "http://www.notes-vendor.example/member.html";
            this.myLinkLabel1.Location = new Point(490, 8);
            this.myLinkLabel1.Name = "myLinkLabel1";
            this.myLinkLabel1.Size = new Size(113, 12);
            this.myLinkLabel1.TabIndex = 286;
            this.myLinkLabel1.TabStop = true;
            this.myLinkLabel1.Text = "[立即升级到企业版]";
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.CanReadOnly = true;
            this.myLabel6.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.myLabel6.ForeColor = Color.Red;
            this.myLabel6.Location = new Point(153, 9);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.Size = new Size(263, 12);
            this.myLabel6.TabIndex = 284;
            this.myLabel6.Text = "基础版可新增\"6\"个,商务版新增可达\"95\"个.";
            // 
            // mypan_Step2
            // 
            this.mypan_Step2.BackColor = Color.Transparent;
            this.mypan_Step2.BorderColor = Color.Transparent;
            this.mypan_Step2.Controls.Add(this.myBorder8);
            this.mypan_Step2.Controls.Add(this.RichBody);
            this.mypan_Step2.Controls.Add(this.myPanel2);
            this.mypan_Step2.Controls.Add(this.myPanel6);
            this.mypan_Step2.Dock = DockStyle.Top;
            this.mypan_Step2.Location = new Point(0, 206);
            this.mypan_Step2.MouseDownImage = null;
            this.mypan_Step2.MouseEnterImage = null;
            this.mypan_Step2.MouseLeaveColor = Color.Transparent;
            this.mypan_Step2.MouseOnColor = Color.Transparent;
            this.mypan_Step2.Name = "mypan_Step2";
            this.mypan_Step2.Padding = new Padding(1);
            this.mypan_Step2.Size = new Size(881, 500);
            this.mypan_Step2.TabIndex = 308;
            this.mypan_Step2.TransparentColor = Color.Transparent;
            // 
            // myBorder8
            // 
            this.myBorder8.BackColor = Color.FromArgb(228, 228, 228);
            this.myBorder8.BorderColor = Color.Transparent;
            this.myBorder8.Dock = DockStyle.Bottom;
            this.myBorder8.Location = new Point(1, 498);
            this.myBorder8.MouseDownImage = null;
            this.myBorder8.MouseEnterImage = null;
            this.myBorder8.MouseLeaveColor = Color.Transparent;
            this.myBorder8.MouseOnColor = Color.Transparent;
            this.myBorder8.Name = "myBorder8";
            this.myBorder8.Size = new Size(879, 1);
            this.myBorder8.TabIndex = 322;
            this.myBorder8.TransparentColor = Color.Transparent;
            // 
            // RichBody
            // 
            this.RichBody.AppDataSet = null;
            this.RichBody.BackColor = Color.White;
            this.RichBody.BodyHtml = "";
            this.RichBody.BodyText = "";
            this.RichBody.Cursor = Cursors.Default;
            this.RichBody.Dock = DockStyle.Fill;
            this.RichBody.Location = new Point(1, 69);
            this.RichBody.Modified = true;
            this.RichBody.Name = "RichBody";
            this.RichBody.OriginalHtml = "";
            this.RichBody.Size = new Size(879, 430);
            this.RichBody.str_NoteType = "1";
            this.RichBody.TabIndex = 289;
            this.RichBody.ToolBarEnabled = true;
            this.RichBody.ToolBarVisible = true;
            // 
            // myPanel2
            // 
            this.myPanel2.AutoSize = true;
            this.myPanel2.BackColor = Color.Transparent;
            this.myPanel2.BorderColor = Color.Transparent;
            this.myPanel2.Controls.Add(this.myToolStrip1);
            this.myPanel2.Dock = DockStyle.Top;
            this.myPanel2.Location = new Point(1, 38);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.MouseLeaveColor = Color.Transparent;
            this.myPanel2.MouseOnColor = Color.Transparent;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Padding = new Padding(1);
            this.myPanel2.Size = new Size(879, 31);
            this.myPanel2.TabIndex = 2;
            this.myPanel2.TransparentColor = Color.Transparent;
            // 
            // myToolStrip1
            // 
            this.myToolStrip1.AutoSize = true;
            this.myToolStrip1.BackColor = Color.Transparent;
            this.myToolStrip1.Dock = DockStyle.Top;
            this.myToolStrip1.Location = new Point(1, 1);
            this.myToolStrip1.Name = "myToolStrip1";
            this.myToolStrip1.Size = new Size(877, 29);
            this.myToolStrip1.TabIndex = 0;
            // 
            // myPanel6
            // 
            this.myPanel6.BackColor = Color.White;
            this.myPanel6.BorderColor = Color.Transparent;
            this.myPanel6.Controls.Add(this.myBorder5);
            this.myPanel6.Controls.Add(this.myPanel15);
            this.myPanel6.Controls.Add(this.myLabel8);
            this.myPanel6.Dock = DockStyle.Top;
            this.myPanel6.Location = new Point(1, 1);
            this.myPanel6.MouseDownImage = null;
            this.myPanel6.MouseEnterImage = null;
            this.myPanel6.MouseLeaveColor = Color.Transparent;
            this.myPanel6.MouseOnColor = Color.Transparent;
            this.myPanel6.Name = "myPanel6";
            this.myPanel6.Size = new Size(879, 37);
            this.myPanel6.TabIndex = 1;
            this.myPanel6.TransparentColor = Color.Transparent;
            // 
            // myBorder5
            // 
            this.myBorder5.BackColor = Color.FromArgb(228, 228, 228);
            this.myBorder5.BorderColor = Color.Transparent;
            this.myBorder5.Dock = DockStyle.Bottom;
            this.myBorder5.Location = new Point(0, 36);
            this.myBorder5.MouseDownImage = null;
            this.myBorder5.MouseEnterImage = null;
            this.myBorder5.MouseLeaveColor = Color.Transparent;
            this.myBorder5.MouseOnColor = Color.Transparent;
            this.myBorder5.Name = "myBorder5";
            this.myBorder5.Size = new Size(879, 1);
            this.myBorder5.TabIndex = 321;
            this.myBorder5.TransparentColor = Color.Transparent;
            // 
            // myPanel15
            // 
            this.myPanel15.BackColor = Color.Transparent;
            this.myPanel15.BorderColor = Color.FromArgb(210, 210, 210);
            this.myPanel15.Controls.Add(this.cbxType);
            this.myPanel15.Location = new Point(75, 9);
            this.myPanel15.MouseDownImage = null;
            this.myPanel15.MouseEnterImage = null;
            this.myPanel15.MouseLeaveColor = Color.Transparent;
            this.myPanel15.MouseOnColor = Color.Transparent;
            this.myPanel15.Name = "myPanel15";
            this.myPanel15.Padding = new Padding(1);
            this.myPanel15.Size = new Size(150, 22);
            this.myPanel15.TabIndex = 317;
            this.myPanel15.TransparentColor = Color.Transparent;
            // 
            // cbxType
            // 
            this.cbxType.FormattingEnabled = true;
            this.cbxType.Items.AddRange(new object[] {
            "自定义",
            "销售上报",
            "任务上报",
            "退货上报"});
            this.cbxType.Location = new Point(1, 1);
            this.cbxType.Name = "cbxType";
            this.cbxType.Size = new Size(148, 20);
            this.cbxType.TabIndex = 5;
            this.cbxType.SelectedIndexChanged += new EventHandler(this.cbxType_SelectedIndexChanged);
            this.cbxType.KeyPress += new KeyPressEventHandler(this.DbTypeColDbtype_KeyPress);
            // 
            // myLabel8
            // 
            this.myLabel8.AutoSize = true;
            this.myLabel8.CanReadOnly = true;
            this.myLabel8.Location = new Point(11, 13);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.Size = new Size(65, 12);
            this.myLabel8.TabIndex = 6;
            this.myLabel8.Text = "模版类型：";
            // 
            // mypan_Title2
            // 
            this.mypan_Title2.BackColor = Color.FromArgb(250, 250, 250);
            this.mypan_Title2.BorderColor = Color.Transparent;
            this.mypan_Title2.Controls.Add(this.myBorder4);
            this.mypan_Title2.Controls.Add(this.mypict_Step2);
            this.mypan_Title2.Controls.Add(this.myLabel10);
            this.mypan_Title2.Controls.Add(this.myLabel16);
            this.mypan_Title2.Cursor = Cursors.Hand;
            this.mypan_Title2.Dock = DockStyle.Top;
            this.mypan_Title2.Location = new Point(0, 178);
            this.mypan_Title2.MouseDownImage = null;
            this.mypan_Title2.MouseEnterImage = null;
            this.mypan_Title2.MouseLeaveColor = Color.Transparent;
            this.mypan_Title2.MouseOnColor = Color.Transparent;
            this.mypan_Title2.Name = "mypan_Title2";
            this.mypan_Title2.Size = new Size(881, 28);
            this.mypan_Title2.TabIndex = 307;
            this.mypan_Title2.TransparentColor = Color.Transparent;
            this.mypan_Title2.Click += new EventHandler(this.mypan_Title2_Click);
            // 
            // myBorder4
            // 
            this.myBorder4.BackColor = Color.FromArgb(228, 228, 228);
            this.myBorder4.BorderColor = Color.Transparent;
            this.myBorder4.Dock = DockStyle.Bottom;
            this.myBorder4.Location = new Point(0, 27);
            this.myBorder4.MouseDownImage = null;
            this.myBorder4.MouseEnterImage = null;
            this.myBorder4.MouseLeaveColor = Color.Transparent;
            this.myBorder4.MouseOnColor = Color.Transparent;
            this.myBorder4.Name = "myBorder4";
            this.myBorder4.Size = new Size(881, 1);
            this.myBorder4.TabIndex = 321;
            this.myBorder4.TransparentColor = Color.Transparent;
            // 
            // mypict_Step2
            // 
            this.mypict_Step2.BackgroundImage = Resources.StepDown;
            this.mypict_Step2.BackgroundImageLayout = ImageLayout.Center;
            this.mypict_Step2.CanReadOnly = true;
            this.mypict_Step2.Cursor = Cursors.Hand;
            this.mypict_Step2.FilePath = null;
            this.mypict_Step2.Location = new Point(847, 0);
            this.mypict_Step2.MouseDownImage = null;
            this.mypict_Step2.MouseEnterImage = null;
            this.mypict_Step2.Name = "mypict_Step2";
            this.mypict_Step2.Size = new Size(25, 20);
            this.mypict_Step2.TabIndex = 303;
            this.mypict_Step2.TabStop = false;
            this.mypict_Step2.ThumbFilePath = null;
            this.mypict_Step2.TransparentColor = Color.Transparent;
            this.mypict_Step2.Click += new EventHandler(this.mypan_Title2_Click);
            // 
            // myLabel10
            // 
            this.myLabel10.AutoSize = true;
            this.myLabel10.CanReadOnly = true;
            this.myLabel10.Font = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.myLabel10.Location = new Point(11, 3);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.Size = new Size(121, 20);
            this.myLabel10.TabIndex = 301;
            this.myLabel10.Text = "第二步：笔记模板";
            this.myLabel10.Click += new EventHandler(this.mypan_Title2_Click);
            // 
            // myLabel16
            // 
            this.myLabel16.AutoSize = true;
            this.myLabel16.CanReadOnly = true;
            this.myLabel16.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.myLabel16.ForeColor = Color.Red;
            this.myLabel16.Location = new Point(133, 6);
            this.myLabel16.Name = "myLabel16";
            this.myLabel16.Size = new Size(363, 12);
            this.myLabel16.TabIndex = 301;
            this.myLabel16.Text = "（ 您可在编辑区根据自己需要设计表格，以便系统自动调用）";
            // 
            // mypan_Step1
            // 
            this.mypan_Step1.BackColor = Color.Transparent;
            this.mypan_Step1.BorderColor = Color.Transparent;
            this.mypan_Step1.Controls.Add(this.myBorder3);
            this.mypan_Step1.Controls.Add(this.txtDsc);
            this.mypan_Step1.Controls.Add(this.lblDsc);
            this.mypan_Step1.Controls.Add(this.mplPic);
            this.mypan_Step1.Controls.Add(this.myPanel7);
            this.mypan_Step1.Controls.Add(this.myPanel10);
            this.mypan_Step1.Controls.Add(this.menuLabel);
            this.mypan_Step1.Controls.Add(this.myLabel7);
            this.mypan_Step1.Controls.Add(this.lbEnable);
            this.mypan_Step1.Controls.Add(this.mplLabel);
            this.mypan_Step1.Controls.Add(this.lbWorkName);
            this.mypan_Step1.Controls.Add(this.myLabel3);
            this.mypan_Step1.Controls.Add(this.lbSort);
            this.mypan_Step1.Controls.Add(this.myNumericUpDown1);
            this.mypan_Step1.Controls.Add(this.myPanel5);
            this.mypan_Step1.Controls.Add(this.myLabel2);
            this.mypan_Step1.Controls.Add(this.myLabel4);
            this.mypan_Step1.Dock = DockStyle.Top;
            this.mypan_Step1.Location = new Point(0, 28);
            this.mypan_Step1.MouseDownImage = null;
            this.mypan_Step1.MouseEnterImage = null;
            this.mypan_Step1.MouseLeaveColor = Color.Transparent;
            this.mypan_Step1.MouseOnColor = Color.Transparent;
            this.mypan_Step1.Name = "mypan_Step1";
            this.mypan_Step1.Size = new Size(881, 150);
            this.mypan_Step1.TabIndex = 306;
            this.mypan_Step1.TransparentColor = Color.Transparent;
            // 
            // myBorder3
            // 
            this.myBorder3.BackColor = Color.FromArgb(228, 228, 228);
            this.myBorder3.BorderColor = Color.Transparent;
            this.myBorder3.Dock = DockStyle.Bottom;
            this.myBorder3.Location = new Point(0, 149);
            this.myBorder3.MouseDownImage = null;
            this.myBorder3.MouseEnterImage = null;
            this.myBorder3.MouseLeaveColor = Color.Transparent;
            this.myBorder3.MouseOnColor = Color.Transparent;
            this.myBorder3.Name = "myBorder3";
            this.myBorder3.Size = new Size(881, 1);
            this.myBorder3.TabIndex = 321;
            this.myBorder3.TransparentColor = Color.Transparent;
            // 
            // txtDsc
            // 
            this.txtDsc.InsideTextTip = "做好点滴工作，成就幸福生活";
            this.txtDsc.Location = new Point(477, 89);
            this.txtDsc.MaxLength = 250;
            this.txtDsc.Multiline = true;
            this.txtDsc.Name = "txtDsc";
            this.txtDsc.Size = new Size(379, 53);
            this.txtDsc.TabIndex = 319;
            this.txtDsc.KeyDown += new KeyEventHandler(this.txtDsc_KeyDown);
            // 
            // lblDsc
            // 
            this.lblDsc.AutoSize = true;
            this.lblDsc.CanReadOnly = true;
            this.lblDsc.Location = new Point(477, 72);
            this.lblDsc.Name = "lblDsc";
            this.lblDsc.Size = new Size(59, 12);
            this.lblDsc.TabIndex = 318;
            this.lblDsc.Text = "类型描述:";
            // 
            // mplPic
            // 
            this.mplPic.BackgroundImageLayout = ImageLayout.Zoom;
            this.mplPic.BorderColor = Color.FromArgb(204, 204, 204);
            this.mplPic.Cursor = Cursors.Hand;
            this.mplPic.Location = new Point(240, 32);
            this.mplPic.MouseDownImage = null;
            this.mplPic.MouseEnterImage = null;
            this.mplPic.MouseLeaveColor = Color.Transparent;
            this.mplPic.MouseOnColor = Color.Transparent;
            this.mplPic.Name = "mplPic";
            this.mplPic.Size = new Size(32, 32);
            this.mplPic.TabIndex = 317;
            this.mplPic.TransparentColor = Color.Transparent;
            this.mplPic.MouseClick += new MouseEventHandler(this.mplPic_MouseClick);
            this.mplPic.MouseUp += new MouseEventHandler(this.mplPic_MouseUp);
            // 
            // myPanel7
            // 
            this.myPanel7.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.myPanel7.BorderColor = Color.FromArgb(204, 204, 204);
            this.myPanel7.Controls.Add(this.tbFlowName);
            this.myPanel7.Location = new Point(73, 9);
            this.myPanel7.MouseDownImage = null;
            this.myPanel7.MouseEnterImage = null;
            this.myPanel7.MouseLeaveColor = Color.Transparent;
            this.myPanel7.MouseOnColor = Color.Transparent;
            this.myPanel7.Name = "myPanel7";
            this.myPanel7.Padding = new Padding(1, 3, 1, 3);
            this.myPanel7.Size = new Size(679, 20);
            this.myPanel7.TabIndex = 316;
            this.myPanel7.TransparentColor = Color.Transparent;
            // 
            // tbFlowName
            // 
            this.tbFlowName.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.tbFlowName.BackColor = Color.White;
            this.tbFlowName.BindColumnName = "type1_name";
            this.tbFlowName.BindTableName = "aop_type1";
            this.tbFlowName.BorderStyle = BorderStyle.None;
            this.tbFlowName.Location = new Point(1, 3);
            this.tbFlowName.MaxLength = 50;
            this.tbFlowName.Name = "tbFlowName";
            this.tbFlowName.Size = new Size(674, 14);
            this.tbFlowName.TabIndex = 1;
            // 
            // myPanel10
            // 
            this.myPanel10.BackColor = Color.Transparent;
            this.myPanel10.BorderColor = Color.FromArgb(210, 210, 210);
            this.myPanel10.Controls.Add(this.myLabelSort);
            this.myPanel10.Location = new Point(72, 37);
            this.myPanel10.MouseDownImage = null;
            this.myPanel10.MouseEnterImage = null;
            this.myPanel10.MouseLeaveColor = Color.Transparent;
            this.myPanel10.MouseOnColor = Color.Transparent;
            this.myPanel10.Name = "myPanel10";
            this.myPanel10.Padding = new Padding(1);
            this.myPanel10.Size = new Size(78, 22);
            this.myPanel10.TabIndex = 315;
            this.myPanel10.TransparentColor = Color.Transparent;
            // 
            // myLabelSort
            // 
            this.myLabelSort.CanReadOnly = true;
            this.myLabelSort.FormattingEnabled = true;
            this.myLabelSort.Items.AddRange(new object[] {
            "是",
            "否"});
            this.myLabelSort.Location = new Point(1, 1);
            this.myLabelSort.Name = "myLabelSort";
            this.myLabelSort.Size = new Size(76, 20);
            this.myLabelSort.TabIndex = 70;
            this.myLabelSort.KeyPress += new KeyPressEventHandler(this.DbTypeColDbtype_KeyPress);
            // 
            // menuLabel
            // 
            this.menuLabel.AutoSize = false;
            this.menuLabel.BackColor = Color.Transparent;
            this.menuLabel.Dock = DockStyle.None;
            this.menuLabel.GripStyle = ToolStripGripStyle.Hidden;
            this.menuLabel.Items.AddRange(new ToolStripItem[] {
            this.menuOwnAdd});
            this.menuLabel.Location = new Point(68, 89);
            this.menuLabel.Name = "menuLabel";
            this.menuLabel.RenderMode = ToolStripRenderMode.System;
            this.menuLabel.Size = new Size(26, 26);
            this.menuLabel.TabIndex = 9;
            this.menuLabel.Text = "toolStrip1";
            // 
            // menuOwnAdd
            // 
            this.menuOwnAdd.AutoSize = false;
            this.menuOwnAdd.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.menuOwnAdd.Image = Resources.Hao080;
            this.menuOwnAdd.ImageTransparentColor = Color.Magenta;
            this.menuOwnAdd.Margin = new Padding(0);
            this.menuOwnAdd.Name = "menuOwnAdd";
            this.menuOwnAdd.Size = new Size(22, 22);
            this.menuOwnAdd.Text = "添加参与者";
            this.menuOwnAdd.Click += new EventHandler(this.menuOwnAdd_Click);
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.CanReadOnly = true;
            this.myLabel7.ForeColor = Color.Red;
            this.myLabel7.Location = new Point(68, 73);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.Size = new Size(185, 12);
            this.myLabel7.TabIndex = 289;
            this.myLabel7.Text = "指是否有创建当前类型笔记的权限";
            // 
            // lbEnable
            // 
            this.lbEnable.AutoSize = true;
            this.lbEnable.CanReadOnly = true;
            this.lbEnable.Location = new Point(7, 42);
            this.lbEnable.Name = "lbEnable";
            this.lbEnable.Size = new Size(59, 12);
            this.lbEnable.TabIndex = 29;
            this.lbEnable.Text = "是否启用:";
            // 
            // mplLabel
            // 
            this.mplLabel.AutoScroll = true;
            this.mplLabel.AutoSize = true;
            this.mplLabel.Location = new Point(96, 89);
            this.mplLabel.MaximumSize = new Size(768, 53);
            this.mplLabel.MinimumSize = new Size(0, 22);
            this.mplLabel.Name = "mplLabel";
            this.mplLabel.Padding = new Padding(1, 1, 15, 2);
            this.mplLabel.Size = new Size(333, 53);
            this.mplLabel.TabIndex = 288;
            // 
            // lbWorkName
            // 
            this.lbWorkName.AutoSize = true;
            this.lbWorkName.CanReadOnly = true;
            this.lbWorkName.Location = new Point(7, 12);
            this.lbWorkName.Name = "lbWorkName";
            this.lbWorkName.Size = new Size(59, 12);
            this.lbWorkName.TabIndex = 28;
            this.lbWorkName.Text = "类型名称:";
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.CanReadOnly = true;
            this.myLabel3.Location = new Point(17, 72);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new Size(47, 12);
            this.myLabel3.TabIndex = 28;
            this.myLabel3.Text = "使用者:";
            // 
            // lbSort
            // 
            this.lbSort.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lbSort.AutoSize = true;
            this.lbSort.CanReadOnly = true;
            this.lbSort.Location = new Point(773, 15);
            this.lbSort.Name = "lbSort";
            this.lbSort.Size = new Size(35, 12);
            this.lbSort.TabIndex = 35;
            this.lbSort.Text = "排序:";
            // 
            // myNumericUpDown1
            // 
            this.myNumericUpDown1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.myNumericUpDown1.CanReadOnly = true;
            this.myNumericUpDown1.Location = new Point(814, 10);
            this.myNumericUpDown1.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.myNumericUpDown1.Name = "myNumericUpDown1";
            this.myNumericUpDown1.Size = new Size(42, 21);
            this.myNumericUpDown1.TabIndex = 39;
            this.myNumericUpDown1.TabStop = false;
            this.myNumericUpDown1.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // myPanel5
            // 
            this.myPanel5.AutoSize = true;
            this.myPanel5.BorderColor = Color.FromArgb(204, 204, 204);
            this.myPanel5.Controls.Add(this.menuStrip1);
            this.myPanel5.Location = new Point(392, 35);
            this.myPanel5.MouseDownImage = null;
            this.myPanel5.MouseEnterImage = null;
            this.myPanel5.MouseLeaveColor = Color.Transparent;
            this.myPanel5.MouseOnColor = Color.Transparent;
            this.myPanel5.Name = "myPanel5";
            this.myPanel5.Padding = new Padding(1);
            this.myPanel5.Size = new Size(182, 26);
            this.myPanel5.TabIndex = 46;
            this.myPanel5.TransparentColor = Color.Transparent;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = Color.Transparent;
            this.menuStrip1.Dock = DockStyle.Fill;
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.tm});
            this.menuStrip1.Location = new Point(1, 1);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new Padding(6, 1, 0, 1);
            this.menuStrip1.Size = new Size(180, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // tm
            // 
            this.tm.Image = Resources.tg;
            this.tm.ImageScaling = ToolStripItemImageScaling.None;
            this.tm.Name = "tm";
            this.tm.Size = new Size(80, 22);
            this.tm.Text = "所有笔记";
            this.tm.TextImageRelation = TextImageRelation.TextBeforeImage;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.CanReadOnly = true;
            this.myLabel2.Location = new Point(170, 42);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new Size(59, 12);
            this.myLabel2.TabIndex = 29;
            this.myLabel2.Text = "类型图标:";
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.CanReadOnly = true;
            this.myLabel4.Location = new Point(305, 42);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Size = new Size(83, 12);
            this.myLabel4.TabIndex = 29;
            this.myLabel4.Text = "默认存放目录:";
            // 
            // mypan_Title1
            // 
            this.mypan_Title1.BackColor = Color.FromArgb(250, 250, 250);
            this.mypan_Title1.BorderColor = Color.WhiteSmoke;
            this.mypan_Title1.Controls.Add(this.myBorder2);
            this.mypan_Title1.Controls.Add(this.myLabel9);
            this.mypan_Title1.Cursor = Cursors.Hand;
            this.mypan_Title1.Dock = DockStyle.Top;
            this.mypan_Title1.Location = new Point(0, 0);
            this.mypan_Title1.MouseDownImage = null;
            this.mypan_Title1.MouseEnterImage = null;
            this.mypan_Title1.MouseLeaveColor = Color.Transparent;
            this.mypan_Title1.MouseOnColor = Color.Transparent;
            this.mypan_Title1.Name = "mypan_Title1";
            this.mypan_Title1.Size = new Size(881, 28);
            this.mypan_Title1.TabIndex = 305;
            this.mypan_Title1.TransparentColor = Color.Transparent;
            this.mypan_Title1.Click += new EventHandler(this.mypan_Title1_Click);
            // 
            // myBorder2
            // 
            this.myBorder2.BackColor = Color.FromArgb(228, 228, 228);
            this.myBorder2.BorderColor = Color.Transparent;
            this.myBorder2.Dock = DockStyle.Bottom;
            this.myBorder2.Location = new Point(0, 27);
            this.myBorder2.MouseDownImage = null;
            this.myBorder2.MouseEnterImage = null;
            this.myBorder2.MouseLeaveColor = Color.Transparent;
            this.myBorder2.MouseOnColor = Color.Transparent;
            this.myBorder2.Name = "myBorder2";
            this.myBorder2.Size = new Size(881, 1);
            this.myBorder2.TabIndex = 321;
            this.myBorder2.TransparentColor = Color.Transparent;
            // 
            // myLabel9
            // 
            this.myLabel9.AutoSize = true;
            this.myLabel9.CanReadOnly = true;
            this.myLabel9.Font = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.myLabel9.Location = new Point(11, 4);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.Size = new Size(121, 20);
            this.myLabel9.TabIndex = 301;
            this.myLabel9.Text = "第一步：笔记类型";
            this.myLabel9.Click += new EventHandler(this.mypan_Title1_Click);
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = Color.FromArgb(242, 242, 242);
            this.myPanel1.BorderColor = Color.White;
            this.myPanel1.Controls.Add(this.myBorder1);
            this.myPanel1.Controls.Add(this.myButtonClose);
            this.myPanel1.Controls.Add(this.myLabel1);
            this.myPanel1.Dock = DockStyle.Top;
            this.myPanel1.Location = new Point(1, 1);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = Color.Transparent;
            this.myPanel1.MouseOnColor = Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new Size(898, 30);
            this.myPanel1.TabIndex = 0;
            this.myPanel1.TransparentColor = Color.Transparent;
            this.myPanel1.MouseDown += new MouseEventHandler(this.myPanel1_MouseDown);
            // 
            // myBorder1
            // 
            this.myBorder1.BackColor = Color.FromArgb(228, 228, 228);
            this.myBorder1.BorderColor = Color.Transparent;
            this.myBorder1.Dock = DockStyle.Bottom;
            this.myBorder1.Location = new Point(0, 29);
            this.myBorder1.MouseDownImage = null;
            this.myBorder1.MouseEnterImage = null;
            this.myBorder1.MouseLeaveColor = Color.Transparent;
            this.myBorder1.MouseOnColor = Color.Transparent;
            this.myBorder1.Name = "myBorder1";
            this.myBorder1.Size = new Size(898, 1);
            this.myBorder1.TabIndex = 320;
            this.myBorder1.TransparentColor = Color.Transparent;
            // 
            // myButtonClose
            // 
            this.myButtonClose.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.myButtonClose.BackColor = Color.Transparent;
            this.myButtonClose.BackgroundImage = Resources.Cls01;
            this.myButtonClose.BackgroundImageLayout = ImageLayout.Center;
            this.myButtonClose.CanReadOnly = true;
            this.myButtonClose.FilePath = null;
            this.myButtonClose.Location = new Point(865, 2);
            this.myButtonClose.MouseDownImage = null;
            this.myButtonClose.MouseEnterImage = null;
            this.myButtonClose.Name = "myButtonClose";
            this.myButtonClose.Size = new Size(30, 24);
            this.myButtonClose.SizeMode = PictureBoxSizeMode.Zoom;
            this.myButtonClose.TabIndex = 77;
            this.myButtonClose.TabStop = false;
            this.myButtonClose.ThumbFilePath = null;
            this.myButtonClose.TransparentColor = Color.Transparent;
            this.myButtonClose.Click += new EventHandler(this.btnCancel_Click);
            this.myButtonClose.MouseEnter += new EventHandler(this.myButtonClose_MouseEnter);
            this.myButtonClose.MouseLeave += new EventHandler(this.myButtonClose_MouseLeave);
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.Font = new Font("宋体", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.myLabel1.ForeColor = Color.FromArgb(46, 46, 46);
            this.myLabel1.Location = new Point(10, 9);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new Size(158, 14);
            this.myLabel1.TabIndex = 0;
            this.myLabel1.Text = "云记事--设置笔记类型";
            // 
            // myPanel4
            // 
            this.myPanel4.BackColor = Color.FromArgb(242, 242, 242);
            this.myPanel4.BorderColor = Color.Transparent;
            this.myPanel4.Controls.Add(this.myBorder7);
            this.myPanel4.Controls.Add(this.btnCancel);
            this.myPanel4.Controls.Add(this.btnSure);
            this.myPanel4.Dock = DockStyle.Bottom;
            this.myPanel4.Location = new Point(1, 661);
            this.myPanel4.MouseDownImage = null;
            this.myPanel4.MouseEnterImage = null;
            this.myPanel4.MouseLeaveColor = Color.Transparent;
            this.myPanel4.MouseOnColor = Color.Transparent;
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Size = new Size(898, 38);
            this.myPanel4.TabIndex = 3;
            this.myPanel4.TransparentColor = Color.Transparent;
            // 
            // myBorder7
            // 
            this.myBorder7.BackColor = Color.FromArgb(228, 228, 228);
            this.myBorder7.BorderColor = Color.Transparent;
            this.myBorder7.Dock = DockStyle.Top;
            this.myBorder7.Location = new Point(0, 0);
            this.myBorder7.MouseDownImage = null;
            this.myBorder7.MouseEnterImage = null;
            this.myBorder7.MouseLeaveColor = Color.Transparent;
            this.myBorder7.MouseOnColor = Color.Transparent;
            this.myBorder7.Name = "myBorder7";
            this.myBorder7.Size = new Size(898, 1);
            this.myBorder7.TabIndex = 322;
            this.myBorder7.TransparentColor = Color.Transparent;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnCancel.BackColor = Color.White;
            this.btnCancel.CanReadOnly = true;
            this.btnCancel.FlatAppearance.BorderColor = Color.FromArgb(204, 204, 204);
            this.btnCancel.FlatStyle = FlatStyle.Flat;
            this.btnCancel.Location = new Point(726, 8);
            this.btnCancel.MouseDownImage = null;
            this.btnCancel.MouseEnterImage = null;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Selected = false;
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取 消";
            this.btnCancel.TransparentColor = Color.Transparent;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnSure
            // 
            this.btnSure.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnSure.BackColor = Color.White;
            this.btnSure.CanReadOnly = true;
            this.btnSure.FlatAppearance.BorderColor = Color.FromArgb(204, 204, 204);
            this.btnSure.FlatStyle = FlatStyle.Flat;
            this.btnSure.Location = new Point(814, 8);
            this.btnSure.MouseDownImage = null;
            this.btnSure.MouseEnterImage = null;
            this.btnSure.Name = "btnSure";
            this.btnSure.Selected = false;
            this.btnSure.Size = new Size(75, 23);
            this.btnSure.TabIndex = 3;
            this.btnSure.Text = "确 定";
            this.btnSure.TransparentColor = Color.Transparent;
            this.btnSure.UseVisualStyleBackColor = false;
            this.btnSure.Click += new EventHandler(this.btnSure_Click);
            // 
            // cmsTag
            // 
            this.cmsTag.Items.AddRange(new ToolStripItem[] {
            this.cmsTagDel,
            this.tsmChange});
            this.cmsTag.Name = "cmsTag";
            this.cmsTag.Size = new Size(101, 48);
            // 
            // cmsTagDel
            // 
            this.cmsTagDel.Name = "cmsTagDel";
            this.cmsTagDel.Size = new Size(100, 22);
            this.cmsTagDel.Text = "删除";
            this.cmsTagDel.Click += new EventHandler(this.cmsTagDel_Click);
            // 
            // tsmChange
            // 
            this.tsmChange.Name = "tsmChange";
            this.tsmChange.Size = new Size(100, 22);
            this.tsmChange.Text = "更改";
            this.tsmChange.Visible = false;
            // 
            // time_Step
            // 
            this.time_Step.Interval = 200;
            this.time_Step.Tick += new EventHandler(this.time_Step_Tick);
            // 
            // SetWorkNote
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(900, 700);
            this.Controls.Add(this.PanelBackground);
            this.Name = "SetWorkNote";
            this.Text = "设置项目流程";
            this.Load += new EventHandler(this.SetWorkFlow_Load);
            this.PanelBackground.ResumeLayout(false);
            this.mypan_MainBox.ResumeLayout(false);
            this.mypan_Step3.ResumeLayout(false);
            this.myGroupBox2.ResumeLayout(false);
            this.myGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mypict_Up)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mypict_Down)).EndInit();
            this.mypan_ColumnBox.ResumeLayout(false);
            this.myPanel9.ResumeLayout(false);
            this.myPanel9.PerformLayout();
            this.mypan_IsEditBox.ResumeLayout(false);
            this.mypan_IsEditBox.PerformLayout();
            this.mypan_Float.ResumeLayout(false);
            this.mypan_DbTypeColSta.ResumeLayout(false);
            this.mypan_DbTypeColBox.ResumeLayout(false);
            this.myPanel3.ResumeLayout(false);
            this.mypan_Title3.ResumeLayout(false);
            this.mypan_Title3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mypict_Step3)).EndInit();
            this.mypan_Step2.ResumeLayout(false);
            this.mypan_Step2.PerformLayout();
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            this.myPanel6.ResumeLayout(false);
            this.myPanel6.PerformLayout();
            this.myPanel15.ResumeLayout(false);
            this.mypan_Title2.ResumeLayout(false);
            this.mypan_Title2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mypict_Step2)).EndInit();
            this.mypan_Step1.ResumeLayout(false);
            this.mypan_Step1.PerformLayout();
            this.myPanel7.ResumeLayout(false);
            this.myPanel7.PerformLayout();
            this.myPanel10.ResumeLayout(false);
            this.menuLabel.ResumeLayout(false);
            this.menuLabel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myNumericUpDown1)).EndInit();
            this.myPanel5.ResumeLayout(false);
            this.myPanel5.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.mypan_Title1.ResumeLayout(false);
            this.mypan_Title1.PerformLayout();
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myButtonClose)).EndInit();
            this.myPanel4.ResumeLayout(false);
            this.cmsTag.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
