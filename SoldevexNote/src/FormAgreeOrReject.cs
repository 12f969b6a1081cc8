/*
 * A dialog where a user agrees ("0") or rejects ("1") a workflow item, enters an opinion, and
 * edits the next step's approvers and copy recipients. On Load, WinSrv.ItemFlowStepGet fills
 * AppDataSet, and row 0 of its "aop_typeflow" table keeps approver and copy-recipient ids as
 * ";"-terminated strings in typeflow_to and typeflow_cc. The picker callbacks append to those
 * strings and the shared context menu deletes from them, with a link label shown per id. Submit
 * validates against the static WorkFlowStepClass.nextStep, copies the results into public members
 * for the caller, and closes. FormClosing then raises OnSubmited once.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using System.Net;
using Soldevex.Win;
using Soldevex.Common;
using Soldevex.Note.Properties;

namespace Soldevex.Note
{
    public class FormAgreeOrReject : MyForm
    {
        /// <summary>
        /// Compared by string equality in Load and submit; a value other than "0" or "1" gets
        /// neither the next-approver check nor the mandatory-opinion check.
        /// </summary>
        public string _type;
        /// <summary>
        /// Parsed with int.Parse in Load; non-numeric text throws FormatException, which the
        /// general catch there reports.
        /// </summary>
        private string _step;
        public string strOpinion { get; set; }
        /// <summary>
        /// Becomes true only on a submit that passes validation; cancelling leaves it false.
        /// </summary>
        public bool IsOk = false;
        /// <summary>
        /// Starts null and gets each copy recipient id plus ";" appended during Load; the picker
        /// callback replaces it with the whole typeflow_cc string.
        /// </summary>
        public string item_cc { get; set; }
        public string item_flowedit { get; set; }
        /// <summary>
        /// Tells the shared context menu which list to delete from: true means approvers in
        /// flowLayoutPanel1, false means copy recipients in flowLayoutPanel2; the label click
        /// handlers set it just before showing the menu.
        /// </summary>
        public bool bl = true;
        public string str_NextOperation = string.Empty;
        /// <summary>
        /// Makes FormClosing raise OnSubmited only the first time, even if closing is attempted
        /// again.
        /// </summary>
        private bool IsCofirm;
        /// <summary>
        /// Held so a second click while the picker is still visible does not open another picker;
        /// formListGod01 plays the same role for copy recipients.
        /// </summary>
        private FormListGod formListGod;
        private FormListGod formListGod01;
        #region 初始化
        /// <param name="type">0 同意, 1 拒绝</param>
        /// <param name="text">标题</param>
        /// <param name="step">步骤</param>
        /// <param name="type_id"></param>
        public FormAgreeOrReject(string type,string text,string step,string type_id)
        {
            InitializeComponent();
            _type = type;
            _step = step;
            AppID = type_id;
            // Titles longer than 20 characters are cut: a 25-character text keeps its first 20.
            // The suffix is 同意 for "0" and 拒绝 for anything else.
            myHeadControl1.Tittle = string.Format("Soldevex-{0}-{1}", text.Length > 20 ? text.Substring(0, 20) : text,_type=="0"?"同意":"拒绝");
        }
        #endregion

        private void myPanelTop_MouseDown(object sender, MouseEventArgs e)
        {
            OnFormMouseMove();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // The approver string is read only when a next step exists and the user is not
            // rejecting; otherwise str_NextOperation keeps its prior value.
            if (WorkFlowStepClass.nextStep != -1 && !_type.Equals("1"))
            {
                 
                str_NextOperation= GetItemFlow_To();
            }
            // After every approver label is deleted, typeflow_to becomes "" and agreeing is
            // blocked; a value such as "a;" passes.
            if (_type.Equals("0") && WorkFlowStepClass.nextStep != -1 && string.IsNullOrEmpty(str_NextOperation)) { NotifyBoxShow("", "下一步审核人不能为空.", false); return; } 
            //拒绝时会中止流程，所以必须填写审批意见
            if (_type.Equals("1") && string.IsNullOrEmpty(tbOpinion.Text.Trim())) { NotifyBoxShow("", "拒绝此申请,你必须输入您的审批意见.", false); return; }
            // Read after validation so a blocked submit changes nothing; it is "" when the table
            // has no rows.
            item_flowedit = Gettypeflow_edit();
            strOpinion = tbOpinion.Text.Trim() == string.Empty ? "同意。" : tbOpinion.Text.Trim();
            IsOk = true;
            // Result flags are set before Close so that OnSubmited, raised from FormClosing during
            // Close, already sees a successful result.
            FormReasult = true;
            DialogResult = DialogResult.OK;
            Close();
        }

        private string Gettypeflow_edit()
        {
            string strEdit = "";
            if (AppDataSet.Tables["aop_typeflow"].Rows.Count > 0)
            {
                strEdit = AppDataSet.Tables["aop_typeflow"].Rows[0]["typeflow_edit"].ToString();
            }
            return strEdit;
        }

        #region 窗口加载
        private void FormAgreeOrReject_Load(object sender, EventArgs e)
        {
            try
            {
                
                // Rejecting hides the approver/copy panel and shows the red "*" beside the opinion
                // label, matching the rule in submit that a rejection needs an opinion.
                if (_type.Equals("1"))
                {
                    myPanel02.Visible = false;
                    lbTips.Visible = true;
                }
                // With no next step, the approver editor is hidden, the step name reads 审批结束, and
                // the data set is loaded with step argument 100.
                if (WorkFlowStepClass.nextStep == -1)
                {
                    AppDataSet = WinSrv.ItemFlowStepGet(AppID, 100);
                    flowLayoutPanel1.Controls.Clear();
                    lblName.Text = "审批结束";
                    menuOwn.Visible = false;
                    // btnSubmit starts disabled and is enabled only at the end of a successful
                    // Load branch, so an exception caught below leaves submitting impossible.
                    btnSubmit.Enabled = true;
                    menuOwn.Enabled = false;
                    myPanelOwn.Visible = false;
                    myLabel4.Visible = false;
                }
                else
                {
                    flowLayoutPanel1.Controls.Clear();
                    flowLayoutPanel2.Controls.Clear();
                     
                    // Requests the step after the current one: _step "2" asks for step 3.
                    AppDataSet = WinSrv.ItemFlowStepGet(AppID, int.Parse(_step) + 1);

                    // Row 0 is read here without a row-count check; an empty table throws and
                    // lands in the general catch.
                    string[] item_cc1 = AppDataSet.Tables["aop_typeflow"].Rows[0]["typeflow_cc"].ToString().Split(';');
                    
                    if (!string.IsNullOrEmpty(AppDataSet.Tables["aop_typeflow"].Rows[0]["typeflow_cc"].ToString()))
                    {
                    // Splitting "u1;u2;" yields "u1", "u2" and a trailing "", which the empty
                    // check skips. Each label shows the cached user name and keeps the id in Tag.
                    foreach (string cc in item_cc1)
                    {
                        if (!string.IsNullOrEmpty(cc))
                        {
                        string item_name = WinSrv.ItemCacheUserName(cc);
                        MyLinkLabel category = new MyLinkLabel();
                        category.AutoSize = true;
                        category.TextAlign = System.Drawing.ContentAlignment.TopLeft;
                        category.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
                        category.Margin = new System.Windows.Forms.Padding(1, 5, 1, 3);
                        category.Text = item_name;
                        category.Tag = cc;
                        category.LinkColor = System.Drawing.Color.FromArgb(255, 157, 69);
                        flowLayoutPanel2.Controls.Add(category);
                        item_cc += cc + ";";
                        }
                    }
                    }

                    // Fetches the same step again and replaces AppDataSet; the copy recipient
                    // labels already built stay on screen.
                    AppDataSet = WinSrv.ItemFlowStepGet(AppID, int.Parse(_step) + 1);
                    if (AppDataSet.Tables["aop_typeflow"].Rows.Count > 0)
                    {
                        string[] item_to1 = AppDataSet.Tables["aop_typeflow"].Rows[0]["typeflow_to"].ToString().Split(';');
                        lblName.Text = AppDataSet.Tables["aop_typeflow"].Rows[0]["typeflow_name"].ToString();
                        foreach (string other in item_to1)
                        {
                            if (!string.IsNullOrEmpty(other))
                            {
                                string item_name = WinSrv.ItemCacheUserName(other);

                                MyLinkLabel category = new MyLinkLabel();
                                category.AutoSize = true;
                                category.TextAlign = System.Drawing.ContentAlignment.TopLeft;
                                category.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
                                category.Margin = new System.Windows.Forms.Padding(1, 5, 1, 3);
                                category.Text = item_name;
                                category.Tag = other;
                                category.LinkColor = System.Drawing.Color.FromArgb(255, 157, 69);
                                flowLayoutPanel1.Controls.Add(category);
                            }
                        }
                        string item_asso = AppDataSet.Tables["aop_typeflow"].Rows[0]["typeflow_asso"].ToString();
                        // The add-approver button works only when typeflow_asso is exactly "1".
                        menuOwn.Enabled = item_asso == "1" ?true:false;
                    }
                    // Controls.Clear above removed both add buttons, so they are re-added after
                    // the labels.
                    flowLayoutPanel1.Controls.Add(menuOwn); 
                    flowLayoutPanel2.Controls.Add(menuOwn2);
                        btnSubmit.Enabled = true;
                }
                
            }
            catch (WebException ex)
            {
                // Network failures get a dedicated message; every other exception shows its
                // message and full text.
                MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
                return;
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message, ex.ToString(), false);
                return;
            }
        }
        #endregion

        #region 选人

        #region 下步审核人
        private void menuOwnAdd_Click(object sender, EventArgs e)
        {
            if (formListGod == null || !formListGod.Visible)
            {
                formListGod = new FormListGod(true);
                formListGod.Submited += new System.EventHandler(formListGod_Submited);
                formListGod.tp = "1";
                // The wait bar opened here is closed by formListGod_Submited when the picker
                // submits.
                OpenWaitBar("", 0);
                formListGod.Show(this);
            }
        }
        private void formListGod_Submited(object sender, System.EventArgs e)
        {
            CloseWaitBar();
            if (formListGod.FormReasult)
            {
                // Each HashItem carries the user id in Value and the display name in Text.
                List<HashItem> list = formListGod.Message as List<HashItem>;
                string aoa_tos = string.Empty;
                DataRow dr;
                foreach (HashItem item in list)
                {
                    // If the table has no row, an empty one is added so the Rows[0] writes below
                    // work; aoa_tos then stays "".
                    if (AppDataSet.Tables["aop_typeflow"].Rows.Count > 0)
                    {
                        aoa_tos = AppDataSet.Tables["aop_typeflow"].Rows[0]["typeflow_to"].ToString();
                    }
                    else
                    {
                        dr = AppDataSet.Tables["aop_typeflow"].NewRow();
                        AppDataSet.Tables["aop_typeflow"].Rows.Add(dr);

                    }
                    // aoa_tos is re-read from row 0 on every pass, so ids already present,
                    // including ones appended earlier in this loop, are skipped.
                    if (!aoa_tos.Contains(item.Value))
                    {
                        aoa_tos += string.Format("{0};", item.Value);
                        // On a freshly added row the cell holds DBNull, whose string form is
                        // empty, so the first append yields just "id;".
                        AppDataSet.Tables["aop_typeflow"].Rows[0]["typeflow_to"] += string.Format("{0};", item.Value);
                        MyLinkLabel category = new MyLinkLabel();
                        category.AutoSize = true;
                        category.TextAlign = System.Drawing.ContentAlignment.TopLeft;
                        category.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
                        category.Margin = new System.Windows.Forms.Padding(1, 5, 1, 3);
                        category.Text = item.Text;
                        category.Tag = item.Value;
                        // Unlike the labels built in Load, these labels get a click handler, so
                        // they can be deleted through the context menu.
                        category.Click += new EventHandler(myLabelOwn_Click);
                        category.LinkColor = System.Drawing.Color.FromArgb(255, 157, 69);
                        flowLayoutPanel1.Controls.Add(category);
                        // SendToBack moves the add button to the end of the panel's control order,
                        // so the flow layout places it after the new names.
                        menuOwn.SendToBack();
                    }
                }

            }
        }

        #endregion

        #region 删除审核人
        private void myLabelOwn_Click(object sender, EventArgs e)
        {
            bl = true;
            MyLinkLabel temp = sender as MyLinkLabel;
            if (temp != null)
            {
                cmsOwn.Tag = temp;
                // Opens the menu at the label's bottom-right corner, in coordinates of the
                // approver panel.
                cmsOwn.Show(myPanelOwn, temp.Location.X + temp.Width, temp.Location.Y + temp.Height);
            }
        }
        #endregion

        #region 抄送人
        private void menuOwn2Add_Click(object sender, EventArgs e)
        {
            if (formListGod01 == null || !formListGod01.Visible)
            {
                formListGod01 = new FormListGod(true);
                formListGod01.Submited += new System.EventHandler(formListGod01_Submited);
                OpenWaitBar("", 0);
                formListGod01.Show(this);
            }
        }
        private void formListGod01_Submited(object sender, System.EventArgs e)
        {
            CloseWaitBar();
            if (formListGod01.FormReasult)
            {
                List<HashItem> list = formListGod01.Message as List<HashItem>;
                string strCc = string.Empty;
                DataRow dr;
                foreach (HashItem item in list)
                {
                    if (AppDataSet.Tables["aop_typeflow"].Rows.Count > 0)
                    {
                        strCc = AppDataSet.Tables["aop_typeflow"].Rows[0]["typeflow_cc"].ToString();
                        
                    }
                    else
                    {
                        dr = AppDataSet.Tables["aop_typeflow"].NewRow();
                        AppDataSet.Tables["aop_typeflow"].Rows.Add(dr);
                    }
                    if (!strCc.Contains(item.Value))
                    {
                        strCc += string.Format("{0};", item.Value);
                        AppDataSet.Tables["aop_typeflow"].Rows[0]["typeflow_cc"] += string.Format("{0};", item.Value);
                        MyLinkLabel category = new MyLinkLabel();
                        category.AutoSize = true;
                        category.TextAlign = System.Drawing.ContentAlignment.TopLeft;
                        category.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
                        category.Margin = new System.Windows.Forms.Padding(1, 5, 1, 3);
                        category.Text = item.Text;
                        category.Tag = item.Value;
                        category.Click += new EventHandler(myLabel2Own_Click);
                        category.LinkColor = System.Drawing.Color.FromArgb(255, 157, 69);
                        flowLayoutPanel2.Controls.Add(category);
                        menuOwn2.SendToBack();
                        
                    }
                }
                // Copies the final typeflow_cc string, including recipients loaded earlier, into
                // the public member the caller reads.
                item_cc = strCc;
            }
        }
        #endregion

        #region 删除抄送人
        private void myLabel2Own_Click(object sender, EventArgs e)
        {
            // False routes the shared menu's delete to the copy recipient list.
            bl = false;
            MyLinkLabel temp = sender as MyLinkLabel;
            if (temp != null)
            {
                cmsOwn.Tag = temp;
                cmsOwn.Show(myPanelOwn2, temp.Location.X + temp.Width, temp.Location.Y + temp.Height);
            }
        }

        #endregion
        
        /// <summary>
        /// Deletion removes the label from its flow panel and strips "id;" from the matching
        /// string. For example, removing b from "a;b;" leaves "a;". The non-empty check is on the
        /// label's display text.
        /// </summary>
        private void cmsOwn_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            MyLinkLabel temp = cmsOwn.Tag as MyLinkLabel;
            if (temp != null)
            {
                string email = temp.Text;
                if (!string.IsNullOrEmpty(email))
                {
                    string item_Tos;
                    if (bl==true)
                    {
                        flowLayoutPanel1.Controls.Remove(temp);
                        item_Tos = AppDataSet.Tables["aop_typeflow"].Rows[0]["typeflow_to"].ToString();
                        // Replace strips every occurrence of "id;", so duplicate entries go
                        // together.
                        item_Tos = item_Tos.Replace(string.Format("{0};", temp.Tag.ToString()), "");
                        AppDataSet.Tables["aop_typeflow"].Rows[0]["typeflow_to"] = item_Tos;
                    }
                    else
                    {
                        flowLayoutPanel2.Controls.Remove(temp);
                        string item_CC = AppDataSet.Tables["aop_typeflow"].Rows[0]["typeflow_cc"].ToString();
                        item_CC = item_CC.Replace(string.Format("{0};", temp.Tag.ToString()), "");
                        AppDataSet.Tables["aop_typeflow"].Rows[0]["typeflow_cc"] = item_CC;
                    }
                }
            }
        }
        #endregion

        #region 获取下步审核人
        /// <summary>
        /// Returns "" when the table has no rows, which makes the agree check in submit fail when a
        /// next step exists.
        /// </summary>
        private string GetItemFlow_To()
        {
            if (AppDataSet.Tables["aop_typeflow"].Rows.Count > 0)
            {
                return AppDataSet.Tables["aop_typeflow"].Rows[0]["typeflow_to"].ToString();
            }
            return "";
        }
        #endregion

        private void myHeadControl1_MouseDown(object sender, MouseEventArgs e)
        {
            OnFormMouseMove();
        }

        /// <summary>
        /// Runs for both submit and cancel; subscribers tell them apart by FormReasult, which is
        /// set only on submit.
        /// </summary>
        private void FormAgreeOrReject_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!IsCofirm)
            {
                IsCofirm = true;
                 
                
                OnSubmited();
            }
        }

        #region Windows 窗体设计器生成的代码
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Standard designer cleanup: disposes the component container that owns the context
            // menu before the base form disposes.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the approver and copy-recipient flow panels each start with only their
        /// add button, and the single context menu offers one delete item.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.myPanelBack = new Soldevex.Win.MyPanel();
            this.myPanelBody = new Soldevex.Win.MyPanel();
            this.myBorder3 = new Soldevex.Win.MyBorder();
            this.myPanel2 = new Soldevex.Win.MyPanel();
            this.tbOpinion = new Soldevex.Win.MyTextBox();
            this.lbTips = new System.Windows.Forms.Label();
            this.myLabel1 = new Soldevex.Win.MyLabel();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.myBorder4 = new Soldevex.Win.MyBorder();
            this.btnCancel = new Soldevex.Win.MyButton();
            this.btnSubmit = new Soldevex.Win.MyButton();
            this.myPanel02 = new Soldevex.Win.MyPanel();
            this.lblName = new Soldevex.Win.MyLabel();
            this.myLabel5 = new Soldevex.Win.MyLabel();
            this.lblCc = new Soldevex.Win.MyLabel();
            this.myPanelOwn = new Soldevex.Win.MyPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.menuOwn = new Soldevex.Win.MyPanel();
            this.myLabel4 = new Soldevex.Win.MyLabel();
            this.myLabel2 = new Soldevex.Win.MyLabel();
            this.myPanelOwn2 = new Soldevex.Win.MyPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.menuOwn2 = new Soldevex.Win.MyPanel();
            this.myPanelTop = new Soldevex.Win.MyPanel();
            this.myBorder1 = new Soldevex.Win.MyBorder();
            this.myHeadControl1 = new Soldevex.Win.MyHeadControl();
            this.cmsOwn = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsOwnDel = new System.Windows.Forms.ToolStripMenuItem();
            this.myPanelBack.SuspendLayout();
            this.myPanelBody.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.myPanel02.SuspendLayout();
            this.myPanelOwn.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.myPanelOwn2.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.myPanelTop.SuspendLayout();
            this.cmsOwn.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanelBack
            // 
            this.myPanelBack.BackColor = System.Drawing.Color.White;
            this.myPanelBack.BorderColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.myPanelBack.Controls.Add(this.myPanelBody);
            this.myPanelBack.Controls.Add(this.myPanel1);
            this.myPanelBack.Controls.Add(this.myPanel02);
            this.myPanelBack.Controls.Add(this.myPanelTop);
            this.myPanelBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanelBack.Location = new System.Drawing.Point(0, 0);
            this.myPanelBack.MouseDownImage = null;
            this.myPanelBack.MouseEnterImage = null;
            this.myPanelBack.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelBack.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelBack.Name = "myPanelBack";
            this.myPanelBack.Padding = new System.Windows.Forms.Padding(1);
            this.myPanelBack.Size = new System.Drawing.Size(488, 322);
            this.myPanelBack.TabIndex = 0;
            this.myPanelBack.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanelBody
            // 
            this.myPanelBody.BackColor = System.Drawing.Color.White;
            this.myPanelBody.BorderColor = System.Drawing.Color.Transparent;
            this.myPanelBody.Controls.Add(this.myBorder3);
            this.myPanelBody.Controls.Add(this.myPanel2);
            this.myPanelBody.Controls.Add(this.lbTips);
            this.myPanelBody.Controls.Add(this.myLabel1);
            this.myPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanelBody.Location = new System.Drawing.Point(1, 130);
            this.myPanelBody.MouseDownImage = null;
            this.myPanelBody.MouseEnterImage = null;
            this.myPanelBody.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelBody.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelBody.Name = "myPanelBody";
            this.myPanelBody.Size = new System.Drawing.Size(486, 159);
            this.myPanelBody.TabIndex = 5;
            this.myPanelBody.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myBorder3
            // 
            this.myBorder3.BackColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.myBorder3.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder3.Dock = System.Windows.Forms.DockStyle.Top;
            this.myBorder3.Location = new System.Drawing.Point(0, 0);
            this.myBorder3.MouseDownImage = null;
            this.myBorder3.MouseEnterImage = null;
            this.myBorder3.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myBorder3.MouseOnColor = System.Drawing.Color.Transparent;
            this.myBorder3.Name = "myBorder3";
            this.myBorder3.Size = new System.Drawing.Size(486, 1);
            this.myBorder3.TabIndex = 5;
            this.myBorder3.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel2
            // 
            this.myPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myPanel2.AutoScroll = true;
            this.myPanel2.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.myPanel2.Controls.Add(this.tbOpinion);
            this.myPanel2.Location = new System.Drawing.Point(86, 7);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel2.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel2.Size = new System.Drawing.Size(389, 145);
            this.myPanel2.TabIndex = 3;
            this.myPanel2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tbOpinion
            // 
            this.tbOpinion.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbOpinion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbOpinion.Location = new System.Drawing.Point(1, 1);
            this.tbOpinion.Multiline = true;
            this.tbOpinion.Name = "tbOpinion";
            this.tbOpinion.Size = new System.Drawing.Size(387, 143);
            this.tbOpinion.TabIndex = 1;
            // 
            // lbTips
            // 
            this.lbTips.AutoSize = true;
            this.lbTips.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTips.ForeColor = System.Drawing.Color.Red;
            this.lbTips.Location = new System.Drawing.Point(60, 9);
            this.lbTips.Name = "lbTips";
            this.lbTips.Size = new System.Drawing.Size(14, 14);
            this.lbTips.TabIndex = 2;
            this.lbTips.Text = "*";
            this.lbTips.Visible = false;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.Location = new System.Drawing.Point(8, 9);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(53, 12);
            this.myLabel1.TabIndex = 0;
            this.myLabel1.Text = "审批意见";
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.myPanel1.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel1.Controls.Add(this.myBorder4);
            this.myPanel1.Controls.Add(this.btnCancel);
            this.myPanel1.Controls.Add(this.btnSubmit);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel1.Location = new System.Drawing.Point(1, 289);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(486, 32);
            this.myPanel1.TabIndex = 3;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myBorder4
            // 
            this.myBorder4.BackColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.myBorder4.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder4.Dock = System.Windows.Forms.DockStyle.Top;
            this.myBorder4.Location = new System.Drawing.Point(0, 0);
            this.myBorder4.MouseDownImage = null;
            this.myBorder4.MouseEnterImage = null;
            this.myBorder4.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myBorder4.MouseOnColor = System.Drawing.Color.Transparent;
            this.myBorder4.Name = "myBorder4";
            this.myBorder4.Size = new System.Drawing.Size(486, 1);
            this.myBorder4.TabIndex = 5;
            this.myBorder4.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // btnCancel
            // 
            this.btnCancel.CanReadOnly = true;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(398, 4);
            this.btnCancel.MouseDownImage = null;
            this.btnCancel.MouseEnterImage = null;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Selected = false;
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.TransparentColor = System.Drawing.Color.Transparent;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSubmit
            // 
            this.btnSubmit.CanReadOnly = true;
            this.btnSubmit.Enabled = false;
            this.btnSubmit.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.btnSubmit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSubmit.Location = new System.Drawing.Point(308, 4);
            this.btnSubmit.MouseDownImage = null;
            this.btnSubmit.MouseEnterImage = null;
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Selected = false;
            this.btnSubmit.Size = new System.Drawing.Size(75, 23);
            this.btnSubmit.TabIndex = 2;
            this.btnSubmit.Text = "确定";
            this.btnSubmit.TransparentColor = System.Drawing.Color.Transparent;
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // myPanel02
            // 
            this.myPanel02.BackColor = System.Drawing.Color.White;
            this.myPanel02.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel02.Controls.Add(this.lblName);
            this.myPanel02.Controls.Add(this.myLabel5);
            this.myPanel02.Controls.Add(this.lblCc);
            this.myPanel02.Controls.Add(this.myPanelOwn);
            this.myPanel02.Controls.Add(this.myLabel4);
            this.myPanel02.Controls.Add(this.myLabel2);
            this.myPanel02.Controls.Add(this.myPanelOwn2);
            this.myPanel02.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel02.Location = new System.Drawing.Point(1, 36);
            this.myPanel02.MouseDownImage = null;
            this.myPanel02.MouseEnterImage = null;
            this.myPanel02.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel02.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel02.Name = "myPanel02";
            this.myPanel02.Size = new System.Drawing.Size(486, 94);
            this.myPanel02.TabIndex = 1;
            this.myPanel02.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.CanReadOnly = true;
            this.lblName.Location = new System.Drawing.Point(100, 6);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(0, 12);
            this.lblName.TabIndex = 17;
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.CanReadOnly = true;
            this.myLabel5.ForeColor = System.Drawing.Color.Black;
            this.myLabel5.Location = new System.Drawing.Point(3, 6);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.Size = new System.Drawing.Size(89, 12);
            this.myLabel5.TabIndex = 16;
            this.myLabel5.Text = "下步审批流程：";
            // 
            // lblCc
            // 
            this.lblCc.AutoSize = true;
            this.lblCc.CanReadOnly = true;
            this.lblCc.Location = new System.Drawing.Point(77, 65);
            this.lblCc.Name = "lblCc";
            this.lblCc.Size = new System.Drawing.Size(0, 12);
            this.lblCc.TabIndex = 14;
            // 
            // myPanelOwn
            // 
            this.myPanelOwn.BorderColor = System.Drawing.Color.White;
            this.myPanelOwn.Controls.Add(this.flowLayoutPanel1);
            this.myPanelOwn.Location = new System.Drawing.Point(86, 31);
            this.myPanelOwn.MouseDownImage = null;
            this.myPanelOwn.MouseEnterImage = null;
            this.myPanelOwn.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelOwn.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelOwn.Name = "myPanelOwn";
            this.myPanelOwn.Size = new System.Drawing.Size(388, 23);
            this.myPanelOwn.TabIndex = 12;
            this.myPanelOwn.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Controls.Add(this.menuOwn);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(388, 23);
            this.flowLayoutPanel1.TabIndex = 13;
            // 
            // menuOwn
            // 
            this.menuOwn.BackgroundImage = Resources.Hao080;
            this.menuOwn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.menuOwn.BorderColor = System.Drawing.Color.Transparent;
            this.menuOwn.Button = true;
            this.menuOwn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.menuOwn.Location = new System.Drawing.Point(3, 3);
            this.menuOwn.MouseDownImage = null;
            this.menuOwn.MouseEnterImage = null;
            this.menuOwn.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.menuOwn.MouseOnColor = System.Drawing.Color.FromArgb(211, 229, 249);
            this.menuOwn.Name = "menuOwn";
            this.menuOwn.Size = new System.Drawing.Size(17, 17);
            this.menuOwn.TabIndex = 11;
            this.menuOwn.TransparentColor = System.Drawing.Color.Transparent;
            this.menuOwn.Click += new System.EventHandler(this.menuOwnAdd_Click);
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.CanReadOnly = true;
            this.myLabel4.ForeColor = System.Drawing.Color.Black;
            this.myLabel4.Location = new System.Drawing.Point(3, 36);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Size = new System.Drawing.Size(77, 12);
            this.myLabel4.TabIndex = 11;
            this.myLabel4.Text = "下步审核人：";
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.CanReadOnly = true;
            this.myLabel2.Location = new System.Drawing.Point(3, 66);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(77, 12);
            this.myLabel2.TabIndex = 13;
            this.myLabel2.Text = "抄  送  人：";
            // 
            // myPanelOwn2
            // 
            this.myPanelOwn2.BorderColor = System.Drawing.Color.White;
            this.myPanelOwn2.Controls.Add(this.flowLayoutPanel2);
            this.myPanelOwn2.Location = new System.Drawing.Point(86, 61);
            this.myPanelOwn2.MouseDownImage = null;
            this.myPanelOwn2.MouseEnterImage = null;
            this.myPanelOwn2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelOwn2.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelOwn2.Name = "myPanelOwn2";
            this.myPanelOwn2.Size = new System.Drawing.Size(388, 23);
            this.myPanelOwn2.TabIndex = 12;
            this.myPanelOwn2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoScroll = true;
            this.flowLayoutPanel2.Controls.Add(this.menuOwn2);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(388, 23);
            this.flowLayoutPanel2.TabIndex = 13;
            // 
            // menuOwn2
            // 
            this.menuOwn2.BackgroundImage = Resources.Hao080;
            this.menuOwn2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.menuOwn2.BorderColor = System.Drawing.Color.Transparent;
            this.menuOwn2.Button = true;
            this.menuOwn2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.menuOwn2.Location = new System.Drawing.Point(3, 3);
            this.menuOwn2.MouseDownImage = null;
            this.menuOwn2.MouseEnterImage = null;
            this.menuOwn2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.menuOwn2.MouseOnColor = System.Drawing.Color.FromArgb(211, 229, 249);
            this.menuOwn2.Name = "menuOwn2";
            this.menuOwn2.Size = new System.Drawing.Size(17, 17);
            this.menuOwn2.TabIndex = 12;
            this.menuOwn2.TransparentColor = System.Drawing.Color.Transparent;
            this.menuOwn2.Click += new System.EventHandler(this.menuOwn2Add_Click);
            // 
            // myPanelTop
            // 
            this.myPanelTop.BackColor = System.Drawing.Color.Transparent;
            this.myPanelTop.BorderColor = System.Drawing.Color.Transparent;
            this.myPanelTop.Controls.Add(this.myBorder1);
            this.myPanelTop.Controls.Add(this.myHeadControl1);
            this.myPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanelTop.Location = new System.Drawing.Point(1, 1);
            this.myPanelTop.Margin = new System.Windows.Forms.Padding(0);
            this.myPanelTop.MouseDownImage = null;
            this.myPanelTop.MouseEnterImage = null;
            this.myPanelTop.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelTop.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelTop.Name = "myPanelTop";
            this.myPanelTop.Size = new System.Drawing.Size(486, 35);
            this.myPanelTop.TabIndex = 0;
            this.myPanelTop.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanelTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPanelTop_MouseDown);
            // 
            // myBorder1
            // 
            this.myBorder1.BackColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.myBorder1.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myBorder1.Location = new System.Drawing.Point(0, 34);
            this.myBorder1.MouseDownImage = null;
            this.myBorder1.MouseEnterImage = null;
            this.myBorder1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myBorder1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myBorder1.Name = "myBorder1";
            this.myBorder1.Size = new System.Drawing.Size(486, 1);
            this.myBorder1.TabIndex = 7;
            this.myBorder1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myHeadControl1
            // 
            this.myHeadControl1.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.myHeadControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myHeadControl1.Location = new System.Drawing.Point(0, 0);
            this.myHeadControl1.MaxVisible = false;
            this.myHeadControl1.Name = "myHeadControl1";
            this.myHeadControl1.Size = new System.Drawing.Size(486, 35);
            this.myHeadControl1.TabIndex = 0;
            this.myHeadControl1.Tittle = "Soldevex - 审批流程";
            this.myHeadControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myHeadControl1_MouseDown);
            // 
            // cmsOwn
            // 
            this.cmsOwn.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsOwnDel});
            this.cmsOwn.Name = "cmsTag";
            this.cmsOwn.Size = new System.Drawing.Size(101, 26);
            this.cmsOwn.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmsOwn_ItemClicked);
            // 
            // cmsOwnDel
            // 
            this.cmsOwnDel.Name = "cmsOwnDel";
            this.cmsOwnDel.Size = new System.Drawing.Size(100, 22);
            this.cmsOwnDel.Text = "删除";
            // 
            // FormAgreeOrReject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(488, 322);
            this.Controls.Add(this.myPanelBack);
            this.Name = "FormAgreeOrReject";
            this.Text = "Soldevex - 审批流程";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormAgreeOrReject_FormClosing);
            this.Load += new System.EventHandler(this.FormAgreeOrReject_Load);
            this.myPanelBack.ResumeLayout(false);
            this.myPanelBody.ResumeLayout(false);
            this.myPanelBody.PerformLayout();
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            this.myPanel1.ResumeLayout(false);
            this.myPanel02.ResumeLayout(false);
            this.myPanel02.PerformLayout();
            this.myPanelOwn.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.myPanelOwn2.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.myPanelTop.ResumeLayout(false);
            this.cmsOwn.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Soldevex.Win.MyPanel myPanelBack;
        private Soldevex.Win.MyPanel myPanelTop;
        private Soldevex.Win.MyPanel myPanelBody;
        private Soldevex.Win.MyTextBox tbOpinion;
        private Soldevex.Win.MyLabel myLabel1;
        private Soldevex.Win.MyPanel myPanel02;
        private Soldevex.Win.MyLabel myLabel4;
        private Soldevex.Win.MyPanel myPanelOwn;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.ContextMenuStrip cmsOwn;
        private System.Windows.Forms.ToolStripMenuItem cmsOwnDel;
        private System.Windows.Forms.Label lbTips;
        private Soldevex.Win.MyLabel lblCc;
        private Soldevex.Win.MyLabel myLabel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Soldevex.Win.MyPanel myPanelOwn2;
        private Soldevex.Win.MyLabel lblName;
        private Soldevex.Win.MyLabel myLabel5;
        private Soldevex.Win.MyPanel myPanel2;
        private Soldevex.Win.MyPanel myPanel1;
        private Soldevex.Win.MyButton btnCancel;
        private Soldevex.Win.MyButton btnSubmit;
        private Soldevex.Win.MyBorder myBorder3;
        private Soldevex.Win.MyHeadControl myHeadControl1;
        private Soldevex.Win.MyBorder myBorder1;
        private Soldevex.Win.MyBorder myBorder4;
        private Soldevex.Win.MyPanel menuOwn;
        private Soldevex.Win.MyPanel menuOwn2;
        #endregion
    }
}
