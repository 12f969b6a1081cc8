/*
 * Edits one step of an approval flow in a dialog. When AppID is empty, Load adds a new
 * aop_typeflow row to AppDataSet; otherwise it edits a row the caller already loaded. It then
 * binds the reviewer and copy grids to the caller's tables, binds the panels and selects the step
 * in the combo. AddOrDel changes those tables in place through Context with AddStrategy, using the
 * FormListGod picker to add people. 确定 checks the name, checks a new step against dsAllStep,
 * writes the step number, name and joined ids into the first row, and closes with OK. Every close,
 * cancel included, ends in OnSubmited.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using Soldevex.Win;
using System.Windows.Forms;
using Soldevex.Common;

namespace Soldevex.Note
{
    /// <summary>
    /// 设置流程步骤
    /// </summary>
    public class ProjectStep : MyForm
    {
        /// <summary>
        /// 类型
        /// </summary>
        string _typeflow_type;

        /// <summary>
        /// aop_itemcc and aop_itemto must be set before Load, because the grids bind to them and
        /// Add and Del edit them in place.
        /// </summary>
        DataTable _aop_itemcc;
        /// <summary>
        /// 抄送给谁
        /// </summary>
        public DataTable aop_itemcc
        {
            get { return _aop_itemcc; }
            set { _aop_itemcc = value; }
        }

        DataTable _aop_itemto;
        /// <summary>
        /// 审核人
        /// </summary>
        public DataTable aop_itemto
        {
            get { return _aop_itemto; }
            set { _aop_itemto = value; }
        }


        /// <summary>
        /// 是否是新增
        /// </summary>
        public bool IsAdd = false;

        /// <summary>
        /// Used only by Load. 确定 reads the combo's current index, not this field, so a step the
        /// user changes in the dialog is the one saved.
        /// </summary>
        int _step = 0;



        /// <summary>
        /// 当前步骤产生的所有步骤
        /// </summary>
        public DataSet dsAllStep { get; set; }


        /// <summary>
        /// An empty typeflow_id makes Load create a new step row and set IsAdd.
        /// </summary>
        public ProjectStep(string typeflow_id, string typeflow_type, int step)
        {
            // Builds the controls and hooks Load and FormClosing, so the handlers below are
            // already wired when the form is first shown.
            InitializeComponent();

            // AppID holds the step's key. Load tests it for empty to choose between creating a row
            // and editing the existing one.
            this.AppID = typeflow_id;
            this._typeflow_type = typeflow_type;
            // Load uses _step directly as the combo's zero-based index, so 0 selects 第一步. Only 0
            // to 9 match the ten entries in DefaultItemList.
            this._step = step;
        }


        //取消，不保存关闭窗口
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Leaves FormReasult unset, but the closing handler still runs.
            this.Close();
        }

        //定位窗口
        private void myPanel2_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The header panel and its title control both call the same base OnFormMouseMove, so a
            // press on either does the same thing.
            base.OnFormMouseMove();
        }

        //移动窗口
        private void myHeadControl1_MouseDown(object sender, MouseEventArgs e)
        {
            base.OnFormMouseMove();
        }

        /// <summary>
        /// 窗口加载
        /// </summary>
        private void FlowSetp_Load(object sender, EventArgs e)
        {

            //如果没有这个主键，是新增
            if (string.IsNullOrEmpty(this.AppID))
            {
                
                //创建新Dataset后台存储
                DataRow row = this.AppDataSet.Tables["aop_typeflow"].NewRow();
                // The new id is generated before the row's fields are set, because typeflow_id and
                // every reviewer or copy item added later take this.AppID.
                this.AppID = WinSrv.NewGuid;

                // The row takes its organisation and user stamps from the current session, not
                // from the caller.
                row["typeflow_org"] = WinSrv.SessionOrg;
                row["typeflow_id"] = this.AppID;
                row["typeflow_type"] = this._typeflow_type;
                // Placeholder only: 确定 overwrites it with the chosen step.
                row["typeflow_step"] = 1;
                row["typeflow_name"] = "";//流程名称
                row["typeflow_desc"] = "";
                // typeflow_kind is the column the step combo binds to, and "1" is the value of 第一步
                // in its item list. The index Load sets afterwards decides what is shown.
                row["typeflow_kind"] = "1";
                // typeflow_to and typeflow_cc start empty and are rebuilt from the grids when 确定
                // is pressed.
                row["typeflow_to"] = "";//流程审核人
                row["typeflow_cc"] = "";//流程抄送人
                // typeflow_asso and typeflow_edit feed the two checkboxes in panel3, so a new step
                // starts with both flags at "0".
                row["typeflow_asso"] = "0";
                row["typeflow_edit"] = "0";//设置这个步骤可以编辑项目内容

                row["typeflow_dir"] = "";

                // Creator and last editor get the same user and time on a new row.
                row["typeflow_firstuser"] = WinSrv.SessionUserID;
                row["typeflow_firstdate"] = DateTime.Now;
                row["typeflow_lastuser"] = WinSrv.SessionUserID;
                row["typeflow_lastdate"] = DateTime.Now;

                // The row is added before the BindData calls below, so the panels have a row to
                // bind to.
                this.AppDataSet.Tables["aop_typeflow"].Rows.Add(row);

                // IsAdd is what turns on the duplicate-step check in btnAdd_Click.
                IsAdd = true;

            }

            // The grids show the caller's own tables, so GetDgvToItemID and GetDgvCCItemID later
            // read whatever Add and Del left in them.
            this.dgv_itemcc.BindData(this._aop_itemcc); //抄送人
            this.dgv_itemto.BindData(this._aop_itemto); //审核人


            //绑定窗体所有控件
            this.BindData(this.panel3, this.AppDataSet);
            // panel4 holds the name box and step combo, and panel3 the two checkboxes, all bound
            // to aop_typeflow columns.
            this.BindData(this.panel4, this.AppDataSet);

            //设置步骤
            this.myComboBox3.SelectedIndex = this._step;
        }


        /// <summary>
        /// 添加按钮
        /// </summary>
        void btnAdd_Click(object sender, EventArgs e)
        {

            // The name is trimmed first, so a name of only spaces is rejected like an empty one.
            string typeflow_name = this.tbSetpName.Text.Trim();
            if (string.IsNullOrEmpty(typeflow_name))
            {
                this.NotifyBoxShow("", "流程步骤名称不能为空。", false);
                return;
            }
            string typeflow_kind = this.myComboBox3.Text.Trim();
            // The combo index is zero-based and the stored step is one-based: index 0 (第一步) saves
            // step 1, and index 9 saves step 10.
            int typeflow_step = this.myComboBox3.SelectedIndex + 1;

            //判断一下如果有相同步骤的不允许保存
            if (IsAdd)
            {
                // Only new steps are checked. An edited step can keep or change its number without
                // a duplicate test.
                if (IsExistsStep(typeflow_step))
                {
                    // typeflow_kind is only the combo's display text, used here to name the
                    // clashing step.
                    this.NotifyBoxShow("", string.Format("已存在相同的步骤:【{0}】", typeflow_kind), false);
                    return;
                }
            }

            // Writes to the first row of the first table, so that row must be the step being
            // edited.
            this.AppDataSet.Tables[0].Rows[0]["typeflow_step"] = typeflow_step;
            // The text box is also bound to typeflow_name. Writing the trimmed text here stores
            // the name without surrounding spaces.
            this.AppDataSet.Tables[0].Rows[0]["typeflow_name"] = this.tbSetpName.Text.Trim();
            // the step's approvers and copy recipients as the approval reads them ("id;id;")
            this.AppDataSet.Tables[0].Rows[0]["typeflow_to"] = GetDgvToItemID();
            // Both id lists are rebuilt from the grids' current rows on each confirm, replacing
            // whatever the row held before.
            this.AppDataSet.Tables[0].Rows[0]["typeflow_cc"] = GetDgvCCItemID();

            // Set before Close, because Close raises FormClosing and the result must already be in
            // place by then.
            this.FormReasult = true;
            // the callers (SetWorkFlow, SetWorkProject) take the step only when ShowDialog answers OK
            this.DialogResult = DialogResult.OK;

            // Close raises FormClosing, so OnSubmited runs after FormReasult and DialogResult are
            // already set.
            this.Close();

        }


        private void myPanelParent_Click(object sender, EventArgs e)
        {
        }

        //添加、删除按钮
        private void AddOrDel(object sender, EventArgs e)
        {

            // The cast assumes the sender is a MyButton. The four buttons wired to this handler
            // all are.
            MyButton btn = (MyButton)sender;
            string type = string.Empty;
            // The button Name picks the action code. Any other sender leaves type empty, and the
            // handler then does nothing.
            if (btn.Name == "btnAddTo")
            {
                type = "1"; //添加审核人
            }
            else if (btn.Name == "btnAddCC")
            {
                type = "2"; //添加抄送人
            }
            else if (btn.Name == "btnDelTo")
            {
                type = "3"; //删除审核人
            }
            else if (btn.Name == "btnDelCC")
            {
                type = "4"; //删除抄送人
            }
            //添加
            if (type == "1" || type == "2")
            {

                //选择人
                FormListGod f = new FormListGod(true);
                // The picker receives the action code as tp. Nothing is added unless it returns
                // OK.
                f.tp = type;
                if (f.ShowDialog() == DialogResult.OK)
                {

                    // When the picker returns OK, its Message is expected to be a List<HashItem>.
                    List<HashItem> hashList = f.Message as List<HashItem>;
                    // Each picked item gets its own strategy and context. Its Value, its Text and
                    // the step's AppID are passed to Add in that order.
                    foreach (HashItem item in hashList)
                    {
                        switch (type)
                        {
                            case "1":
                                //审核人
                                AddStrategy addTo = new AddStrategy();
                                Context contTo = new Context(addTo);
                                contTo.Add(this._aop_itemto, item.Value, item.Text, this.AppID);
                                break;

                            case "2":
                                //抄送人
                                AddStrategy addCc = new AddStrategy();
                                Context contCC = new Context(addCc);
                                contCC.Add(this._aop_itemcc, item.Value, item.Text, this.AppID);
                                break;
                        }
                    }
                }
            }
            else if (type == "3" || type == "4")
            {
                //删除
                string item_id = string.Empty;
                // Each delete first requires a selected row in the matching grid. It shows a
                // notice and returns if there is none.
                if (type == "3")
                {
                    if (this.dgv_itemto.SelectedRows.Count == 0)
                    {
                        this.NotifyBoxShow("", "请先选择需要删除的审核人.", false);
                        return;
                    }
                    // Only the first selected row is removed. The id comes from the hidden item_id
                    // column.
                    item_id = this.dgv_itemto.SelectedRows[0].Cells["item_id"].Value.ToString();
                }
                else if (type == "4")
                {
                    if (this.dgv_itemcc.SelectedRows.Count == 0)
                    {
                        this.NotifyBoxShow("", "请先选择需要删除的抄送人.", false);
                        return;
                    }
                    // The copy grid's hidden column is named item_id2 but binds the same item_id
                    // field.
                    item_id = this.dgv_itemcc.SelectedRows[0].Cells["item_id2"].Value.ToString();
                }

                switch (type)
                {
                    case "3":
                        //删除审核人
                        AddStrategy addTo = new AddStrategy();
                        Context contTo = new Context(addTo);
                        // Del gets the table and the id read from the selected row, not the row
                        // itself.
                        contTo.Del(this._aop_itemto, item_id) ;
                        break;

                    case "4":
                        //删除抄送人
                        AddStrategy addCc = new AddStrategy();
                        Context contCC = new Context(addCc);
                        contCC.Del(this._aop_itemcc, item_id);
                        break;
                }
            }
        }


        private string GetDgvToItemID()
        {
            // Rows are read in the grid's display order, so the saved string lists ids in the
            // order shown.
            string to = string.Empty;
            //审核人
            foreach (DataGridViewRow row in this.dgv_itemto.Rows)
            {
                // Each id is followed by ';', e.g. ids a and b give "a;b;". An empty grid gives
                // "".
                to = to + row.Cells["item_id"].Value.ToString() + ";";
            }
            return to;
        }

        private string GetDgvCCItemID()
        {
            string cc = string.Empty;
            //抄送人
            foreach (DataGridViewRow row in this.dgv_itemcc.Rows)
            {
                // Uses the same "id;" format as GetDgvToItemID, but reads the copy grid's item_id2
                // column.
                cc = cc + row.Cells["item_id2"].Value.ToString() + ";";
            }
            return cc;
        }


        //判断是否已经存在于数据中
        private bool IsExistsStep(int typeflow_name)
        {
            // The step number is quoted into the filter as text, e.g. step 3 gives
            // "typeflow_step='3'". dsAllStep must be assigned by the caller before a new step is
            // confirmed. Its first table holds the steps already in the flow.
            DataRow[] rows = dsAllStep.Tables[0].Select(string.Format("typeflow_step='{0}'", typeflow_name));
            // Select returns an empty array when nothing matches, so the Length test decides the
            // result.
            if (rows != null && rows.Length > 0)
            {
                return true;
            }
            return false;
        }

        #region 保存

        private void ProjectStep_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, cancel included, so OnSubmited is called whatever FormReasult
            // holds.
            base.OnSubmited();
        }


        #endregion

        #region 窗体设计器生成的代码

        /// <summary>
        /// Holds designer components, which Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private MyPanel myPanel1;
        private MyPanel myPanel3;
        private MyPanel myPanel2;
        private MyButton btnCancel;
        private MyButton btnAdd;
        private MyLabel myLabel7;
        private MyButton btnDelCC;
        private MyButton btnAddCC;
        private MyButton btnDelTo;
        private MyButton btnAddTo;
        private MyLabel myLabel6;
        private MyCheckBox myCheckBox2;
        private MyCheckBox myCheckBox1;
        private MyLabel myLabel4;
        private MyTextBox tbSetpName;
        private MyLabel myLabel3;
        private MyLabel myLabel2;
        private MyLabel myLabel1;
        private MyComboBox myComboBox3;
        private MyDataGridView dgv_itemto;
        private MyDataGridView dgv_itemcc;
        private MyPanel panel1;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn item_id;
        private MyPanel panel4;
        private MyPanel myPanel5;
        private MyPanel myPanel4;
        private MyPanel panel3;
        private MyPanel panel2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn item_id2;
        private MyBorder myBorder1;
        private MyHeadControl myHeadControl1;

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not from a finalizer
            // pass.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The reviewer and copy grids, their add and delete buttons, their labels and panel3 are
        /// all hidden and placed below the 165-pixel client area. Only the step combo, the name box
        /// and the two bottom buttons are visible. All four add and delete buttons share AddOrDel,
        /// which tells them apart by Name.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle ccHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle toHeaderStyle = new DataGridViewCellStyle();
            this.myPanel1 = new MyPanel();
            this.myPanel3 = new MyPanel();
            this.btnCancel = new MyButton();
            this.btnAdd = new MyButton();
            this.panel4 = new MyPanel();
            this.myPanel5 = new MyPanel();
            this.tbSetpName = new MyTextBox();
            this.myPanel4 = new MyPanel();
            this.myComboBox3 = new MyComboBox();
            this.myLabel1 = new MyLabel();
            this.myLabel7 = new MyLabel();
            this.myLabel2 = new MyLabel();
            this.myLabel3 = new MyLabel();
            this.panel3 = new MyPanel();
            this.myCheckBox1 = new MyCheckBox();
            this.myCheckBox2 = new MyCheckBox();
            this.panel2 = new MyPanel();
            this.dgv_itemcc = new MyDataGridView();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.item_id2 = new DataGridViewTextBoxColumn();
            this.panel1 = new MyPanel();
            this.dgv_itemto = new MyDataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.item_id = new DataGridViewTextBoxColumn();
            this.btnDelCC = new MyButton();
            this.btnAddCC = new MyButton();
            this.btnDelTo = new MyButton();
            this.btnAddTo = new MyButton();
            this.myLabel6 = new MyLabel();
            this.myLabel4 = new MyLabel();
            this.myPanel2 = new MyPanel();
            this.myBorder1 = new MyBorder();
            this.myHeadControl1 = new MyHeadControl();
            this.myPanel1.SuspendLayout();
            this.myPanel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.myPanel5.SuspendLayout();
            this.myPanel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_itemcc)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_itemto)).BeginInit();
            this.myPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = Color.White;
            this.myPanel1.BorderColor = Color.FromArgb(7, 75, 120);
            this.myPanel1.Controls.Add(this.myPanel3);
            this.myPanel1.Controls.Add(this.panel4);
            this.myPanel1.Controls.Add(this.panel3);
            this.myPanel1.Controls.Add(this.panel2);
            this.myPanel1.Controls.Add(this.panel1);
            this.myPanel1.Controls.Add(this.btnDelCC);
            this.myPanel1.Controls.Add(this.btnAddCC);
            this.myPanel1.Controls.Add(this.btnDelTo);
            this.myPanel1.Controls.Add(this.btnAddTo);
            this.myPanel1.Controls.Add(this.myLabel6);
            this.myPanel1.Controls.Add(this.myLabel4);
            this.myPanel1.Controls.Add(this.myPanel2);
            this.myPanel1.Dock = DockStyle.Fill;
            this.myPanel1.Location = new Point(0, 0);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = Color.Transparent;
            this.myPanel1.MouseOnColor = Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new Padding(1);
            this.myPanel1.Size = new Size(550, 165);
            this.myPanel1.TabIndex = 0;
            this.myPanel1.TransparentColor = Color.Transparent;
            // 
            // myPanel3
            // 
            this.myPanel3.BackColor = Color.White;
            this.myPanel3.BorderColor = Color.FromArgb(204, 204, 204);
            this.myPanel3.Controls.Add(this.btnCancel);
            this.myPanel3.Controls.Add(this.btnAdd);
            this.myPanel3.Dock = DockStyle.Bottom;
            this.myPanel3.Location = new Point(1, 134);
            this.myPanel3.MouseDownImage = null;
            this.myPanel3.MouseEnterImage = null;
            this.myPanel3.MouseLeaveColor = Color.Transparent;
            this.myPanel3.MouseOnColor = Color.Transparent;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new Size(548, 30);
            this.myPanel3.TabIndex = 1;
            this.myPanel3.TransparentColor = Color.Transparent;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = Color.White;
            this.btnCancel.CanReadOnly = true;
            this.btnCancel.FlatAppearance.BorderColor = Color.FromArgb(204, 204, 204);
            this.btnCancel.FlatStyle = FlatStyle.Flat;
            this.btnCancel.Location = new Point(465, 4);
            this.btnCancel.MouseDownImage = null;
            this.btnCancel.MouseEnterImage = null;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Selected = false;
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消";
            this.btnCancel.TransparentColor = Color.Transparent;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = Color.White;
            this.btnAdd.CanReadOnly = true;
            this.btnAdd.FlatAppearance.BorderColor = Color.FromArgb(204, 204, 204);
            this.btnAdd.FlatStyle = FlatStyle.Flat;
            this.btnAdd.Location = new Point(371, 3);
            this.btnAdd.MouseDownImage = null;
            this.btnAdd.MouseEnterImage = null;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Selected = false;
            this.btnAdd.Size = new Size(75, 23);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "确定";
            this.btnAdd.TransparentColor = Color.Transparent;
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.Transparent;
            this.panel4.BorderColor = Color.FromArgb(204, 204, 204);
            this.panel4.Controls.Add(this.myPanel5);
            this.panel4.Controls.Add(this.myPanel4);
            this.panel4.Controls.Add(this.myLabel1);
            this.panel4.Controls.Add(this.myLabel7);
            this.panel4.Controls.Add(this.myLabel2);
            this.panel4.Controls.Add(this.myLabel3);
            this.panel4.Location = new Point(12, 42);
            this.panel4.MouseDownImage = null;
            this.panel4.MouseEnterImage = null;
            this.panel4.MouseLeaveColor = Color.Transparent;
            this.panel4.MouseOnColor = Color.Transparent;
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(525, 83);
            this.panel4.TabIndex = 1;
            this.panel4.TransparentColor = Color.Transparent;
            // 
            // myPanel5
            // 
            this.myPanel5.BorderColor = Color.FromArgb(204, 204, 204);
            this.myPanel5.Controls.Add(this.tbSetpName);
            this.myPanel5.Location = new Point(82, 50);
            this.myPanel5.MouseDownImage = null;
            this.myPanel5.MouseEnterImage = null;
            this.myPanel5.MouseLeaveColor = Color.Transparent;
            this.myPanel5.MouseOnColor = Color.Transparent;
            this.myPanel5.Name = "myPanel5";
            this.myPanel5.Padding = new Padding(1, 3, 1, 3);
            this.myPanel5.Size = new Size(217, 20);
            this.myPanel5.TabIndex = 226;
            this.myPanel5.TransparentColor = Color.Transparent;
            // 
            // tbSetpName
            // 
            this.tbSetpName.BackColor = Color.White;
            this.tbSetpName.BindColumnName = "typeflow_name";
            this.tbSetpName.BindTableName = "aop_typeflow";
            this.tbSetpName.BorderStyle = BorderStyle.None;
            this.tbSetpName.Dock = DockStyle.Fill;
            this.tbSetpName.Location = new Point(1, 3);
            this.tbSetpName.MaxLength = 50;
            this.tbSetpName.Name = "tbSetpName";
            this.tbSetpName.Size = new Size(215, 14);
            this.tbSetpName.TabIndex = 6;
            // 
            // myPanel4
            // 
            this.myPanel4.BorderColor = Color.FromArgb(204, 204, 204);
            this.myPanel4.Controls.Add(this.myComboBox3);
            this.myPanel4.Location = new Point(82, 8);
            this.myPanel4.MouseDownImage = null;
            this.myPanel4.MouseEnterImage = null;
            this.myPanel4.MouseLeaveColor = Color.Transparent;
            this.myPanel4.MouseOnColor = Color.Transparent;
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Padding = new Padding(1);
            this.myPanel4.Size = new Size(135, 22);
            this.myPanel4.TabIndex = 225;
            this.myPanel4.TransparentColor = Color.Transparent;
            // 
            // myComboBox3
            // 
            this.myComboBox3.BackColor = Color.White;
            this.myComboBox3.BindColumnName = "typeflow_kind";
            this.myComboBox3.BindTableName = "aop_typeflow";
            this.myComboBox3.CanReadOnly = true;
            this.myComboBox3.DefaultItemList = "第一步=1|第二步=2|第三步=3|第四步=4|第五步=5|第六步=6|第七步=7|第八步=8|第九步=9|第十步=10";
            this.myComboBox3.Dock = DockStyle.Fill;
            this.myComboBox3.FormattingEnabled = true;
            this.myComboBox3.Location = new Point(1, 1);
            this.myComboBox3.Name = "myComboBox3";
            this.myComboBox3.Size = new Size(133, 20);
            this.myComboBox3.TabIndex = 224;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.Location = new Point(17, 13);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new Size(65, 12);
            this.myLabel1.TabIndex = 2;
            this.myLabel1.Text = "流程步骤：";
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.CanReadOnly = true;
            this.myLabel7.ForeColor = Color.FromArgb(136, 133, 135);
            this.myLabel7.Location = new Point(251, 13);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.Size = new Size(113, 12);
            this.myLabel7.TabIndex = 19;
            this.myLabel7.Text = "流程步骤不允许重复";
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.CanReadOnly = true;
            this.myLabel2.Location = new Point(223, 13);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new Size(29, 12);
            this.myLabel2.TabIndex = 4;
            this.myLabel2.Text = "注：";
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.CanReadOnly = true;
            this.myLabel3.Location = new Point(17, 55);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new Size(65, 12);
            this.myLabel3.TabIndex = 5;
            this.myLabel3.Text = "流程名称：";
            // 
            // panel3
            // 
            this.panel3.BorderColor = Color.FromArgb(204, 204, 204);
            this.panel3.Controls.Add(this.myCheckBox1);
            this.panel3.Controls.Add(this.myCheckBox2);
            this.panel3.Location = new Point(93, 259);
            this.panel3.MouseDownImage = null;
            this.panel3.MouseEnterImage = null;
            this.panel3.MouseLeaveColor = Color.Transparent;
            this.panel3.MouseOnColor = Color.Transparent;
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(10, 26);
            this.panel3.TabIndex = 233;
            this.panel3.TransparentColor = Color.Transparent;
            this.panel3.Visible = false;
            // 
            // myCheckBox1
            // 
            this.myCheckBox1.AutoSize = true;
            this.myCheckBox1.BindColumnName = "typeflow_asso";
            this.myCheckBox1.BindTableName = "aop_typeflow";
            this.myCheckBox1.CanReadOnly = true;
            this.myCheckBox1.Location = new Point(6, 6);
            this.myCheckBox1.Name = "myCheckBox1";
            this.myCheckBox1.Size = new Size(108, 16);
            this.myCheckBox1.TabIndex = 9;
            this.myCheckBox1.Text = "临时添加审核人";
            this.myCheckBox1.UseVisualStyleBackColor = true;
            // 
            // myCheckBox2
            // 
            this.myCheckBox2.AutoSize = true;
            this.myCheckBox2.BindColumnName = "typeflow_edit";
            this.myCheckBox2.BindTableName = "aop_typeflow";
            this.myCheckBox2.CanReadOnly = true;
            this.myCheckBox2.Location = new Point(188, 6);
            this.myCheckBox2.Name = "myCheckBox2";
            this.myCheckBox2.Size = new Size(120, 16);
            this.myCheckBox2.TabIndex = 10;
            this.myCheckBox2.Text = "允许编辑表单内容";
            this.myCheckBox2.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.BorderColor = Color.FromArgb(204, 204, 204);
            this.panel2.Controls.Add(this.dgv_itemcc);
            this.panel2.Location = new Point(93, 318);
            this.panel2.MouseDownImage = null;
            this.panel2.MouseEnterImage = null;
            this.panel2.MouseLeaveColor = Color.Transparent;
            this.panel2.MouseOnColor = Color.Transparent;
            this.panel2.Name = "panel2";
            this.panel2.Padding = new Padding(1);
            this.panel2.Size = new Size(35, 100);
            this.panel2.TabIndex = 232;
            this.panel2.TransparentColor = Color.Transparent;
            this.panel2.Visible = false;
            // 
            // dgv_itemcc
            // 
            this.dgv_itemcc.AllowUserToAddRows = false;
            this.dgv_itemcc.AllowUserToDeleteRows = false;
            this.dgv_itemcc.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_itemcc.BackgroundColor = Color.White;
            this.dgv_itemcc.BindTableName = "aop_itemcc";
            this.dgv_itemcc.BorderStyle = BorderStyle.None;
            this.dgv_itemcc.CanReadOnly = true;
            this.dgv_itemcc.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            ccHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            ccHeaderStyle.BackColor = Color.FromArgb(221, 221, 221);
            ccHeaderStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            ccHeaderStyle.ForeColor = SystemColors.WindowText;
            ccHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            ccHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            ccHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.dgv_itemcc.ColumnHeadersDefaultCellStyle = ccHeaderStyle;
            this.dgv_itemcc.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_itemcc.ColumnImageList = null;
            this.dgv_itemcc.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.item_id2});
            this.dgv_itemcc.Dock = DockStyle.Fill;
            this.dgv_itemcc.EnableHeadersVisualStyles = false;
            this.dgv_itemcc.Location = new Point(1, 1);
            this.dgv_itemcc.Name = "dgv_itemcc";
            this.dgv_itemcc.ReadOnly = true;
            this.dgv_itemcc.RowHeadersVisible = false;
            this.dgv_itemcc.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(240, 240, 240);
            this.dgv_itemcc.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            this.dgv_itemcc.RowTemplate.Height = 23;
            this.dgv_itemcc.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_itemcc.Size = new Size(33, 98);
            this.dgv_itemcc.TabIndex = 228;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "item_name";
            this.dataGridViewTextBoxColumn1.FillWeight = 80F;
            this.dataGridViewTextBoxColumn1.HeaderText = "抄送人";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // item_id2
            // 
            this.item_id2.DataPropertyName = "item_id";
            this.item_id2.HeaderText = "帐号";
            this.item_id2.Name = "item_id2";
            this.item_id2.ReadOnly = true;
            this.item_id2.Resizable = DataGridViewTriState.True;
            this.item_id2.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BorderColor = Color.FromArgb(204, 204, 204);
            this.panel1.Controls.Add(this.dgv_itemto);
            this.panel1.Location = new Point(93, 146);
            this.panel1.MouseDownImage = null;
            this.panel1.MouseEnterImage = null;
            this.panel1.MouseLeaveColor = Color.Transparent;
            this.panel1.MouseOnColor = Color.Transparent;
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(1);
            this.panel1.Size = new Size(29, 95);
            this.panel1.TabIndex = 231;
            this.panel1.TransparentColor = Color.Transparent;
            this.panel1.Visible = false;
            // 
            // dgv_itemto
            // 
            this.dgv_itemto.AllowUserToAddRows = false;
            this.dgv_itemto.AllowUserToDeleteRows = false;
            this.dgv_itemto.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_itemto.BackgroundColor = Color.White;
            this.dgv_itemto.BindTableName = "aop_itemto";
            this.dgv_itemto.BorderStyle = BorderStyle.None;
            this.dgv_itemto.CanReadOnly = true;
            this.dgv_itemto.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            toHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            toHeaderStyle.BackColor = Color.FromArgb(221, 221, 221);
            toHeaderStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            toHeaderStyle.ForeColor = SystemColors.WindowText;
            toHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            toHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            toHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.dgv_itemto.ColumnHeadersDefaultCellStyle = toHeaderStyle;
            this.dgv_itemto.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_itemto.ColumnImageList = null;
            this.dgv_itemto.Columns.AddRange(new DataGridViewColumn[] {
            this.Column1,
            this.item_id});
            this.dgv_itemto.Dock = DockStyle.Fill;
            this.dgv_itemto.EnableHeadersVisualStyles = false;
            this.dgv_itemto.Location = new Point(1, 1);
            this.dgv_itemto.Name = "dgv_itemto";
            this.dgv_itemto.ReadOnly = true;
            this.dgv_itemto.RowHeadersVisible = false;
            this.dgv_itemto.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(240, 240, 240);
            this.dgv_itemto.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            this.dgv_itemto.RowTemplate.Height = 23;
            this.dgv_itemto.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_itemto.Size = new Size(27, 93);
            this.dgv_itemto.TabIndex = 227;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "item_name";
            this.Column1.FillWeight = 80F;
            this.Column1.HeaderText = "审核人";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // item_id
            // 
            this.item_id.DataPropertyName = "item_id";
            this.item_id.HeaderText = "帐号";
            this.item_id.Name = "item_id";
            this.item_id.ReadOnly = true;
            this.item_id.Visible = false;
            // 
            // btnDelCC
            // 
            this.btnDelCC.BackColor = Color.White;
            this.btnDelCC.CanReadOnly = true;
            this.btnDelCC.FlatStyle = FlatStyle.Flat;
            this.btnDelCC.Location = new Point(453, 354);
            this.btnDelCC.MouseDownImage = null;
            this.btnDelCC.MouseEnterImage = null;
            this.btnDelCC.Name = "btnDelCC";
            this.btnDelCC.Selected = false;
            this.btnDelCC.Size = new Size(10, 23);
            this.btnDelCC.TabIndex = 18;
            this.btnDelCC.Text = "删除";
            this.btnDelCC.TransparentColor = Color.Transparent;
            this.btnDelCC.UseVisualStyleBackColor = false;
            this.btnDelCC.Visible = false;
            this.btnDelCC.Click += new EventHandler(this.AddOrDel);
            // 
            // btnAddCC
            // 
            this.btnAddCC.BackColor = Color.White;
            this.btnAddCC.CanReadOnly = true;
            this.btnAddCC.FlatStyle = FlatStyle.Flat;
            this.btnAddCC.Location = new Point(453, 318);
            this.btnAddCC.MouseDownImage = null;
            this.btnAddCC.MouseEnterImage = null;
            this.btnAddCC.Name = "btnAddCC";
            this.btnAddCC.Selected = false;
            this.btnAddCC.Size = new Size(10, 23);
            this.btnAddCC.TabIndex = 17;
            this.btnAddCC.Text = "添加";
            this.btnAddCC.TransparentColor = Color.Transparent;
            this.btnAddCC.UseVisualStyleBackColor = false;
            this.btnAddCC.Visible = false;
            this.btnAddCC.Click += new EventHandler(this.AddOrDel);
            // 
            // btnDelTo
            // 
            this.btnDelTo.BackColor = Color.White;
            this.btnDelTo.CanReadOnly = true;
            this.btnDelTo.FlatStyle = FlatStyle.Flat;
            this.btnDelTo.Location = new Point(453, 182);
            this.btnDelTo.MouseDownImage = null;
            this.btnDelTo.MouseEnterImage = null;
            this.btnDelTo.Name = "btnDelTo";
            this.btnDelTo.Selected = false;
            this.btnDelTo.Size = new Size(10, 23);
            this.btnDelTo.TabIndex = 16;
            this.btnDelTo.Text = "删除";
            this.btnDelTo.TransparentColor = Color.Transparent;
            this.btnDelTo.UseVisualStyleBackColor = false;
            this.btnDelTo.Visible = false;
            this.btnDelTo.Click += new EventHandler(this.AddOrDel);
            // 
            // btnAddTo
            // 
            this.btnAddTo.BackColor = Color.White;
            this.btnAddTo.CanReadOnly = true;
            this.btnAddTo.FlatStyle = FlatStyle.Flat;
            this.btnAddTo.Location = new Point(453, 146);
            this.btnAddTo.MouseDownImage = null;
            this.btnAddTo.MouseEnterImage = null;
            this.btnAddTo.Name = "btnAddTo";
            this.btnAddTo.Selected = false;
            this.btnAddTo.Size = new Size(10, 23);
            this.btnAddTo.TabIndex = 15;
            this.btnAddTo.Text = "添加";
            this.btnAddTo.TransparentColor = Color.Transparent;
            this.btnAddTo.UseVisualStyleBackColor = false;
            this.btnAddTo.Visible = false;
            this.btnAddTo.Click += new EventHandler(this.AddOrDel);
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.CanReadOnly = true;
            this.myLabel6.Location = new Point(41, 322);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.Size = new Size(53, 12);
            this.myLabel6.TabIndex = 13;
            this.myLabel6.Text = "抄送给：";
            this.myLabel6.Visible = false;
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.CanReadOnly = true;
            this.myLabel4.ForeColor = SystemColors.ControlText;
            this.myLabel4.Location = new Point(41, 150);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Size = new Size(53, 12);
            this.myLabel4.TabIndex = 7;
            this.myLabel4.Text = "审核人：";
            this.myLabel4.Visible = false;
            // 
            // myPanel2
            // 
            this.myPanel2.BackColor = Color.White;
            this.myPanel2.BorderColor = Color.White;
            this.myPanel2.Controls.Add(this.myBorder1);
            this.myPanel2.Controls.Add(this.myHeadControl1);
            this.myPanel2.Dock = DockStyle.Top;
            this.myPanel2.Location = new Point(1, 1);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.MouseLeaveColor = Color.Transparent;
            this.myPanel2.MouseOnColor = Color.Transparent;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new Size(548, 35);
            this.myPanel2.TabIndex = 0;
            this.myPanel2.TransparentColor = Color.Transparent;
            this.myPanel2.MouseDown += new MouseEventHandler(this.myPanel2_MouseDown);
            // 
            // myBorder1
            // 
            this.myBorder1.BackColor = Color.FromArgb(228, 228, 228);
            this.myBorder1.BorderColor = Color.Transparent;
            this.myBorder1.Dock = DockStyle.Bottom;
            this.myBorder1.Location = new Point(0, 34);
            this.myBorder1.MouseDownImage = null;
            this.myBorder1.MouseEnterImage = null;
            this.myBorder1.MouseLeaveColor = Color.Transparent;
            this.myBorder1.MouseOnColor = Color.Transparent;
            this.myBorder1.Name = "myBorder1";
            this.myBorder1.Size = new Size(548, 1);
            this.myBorder1.TabIndex = 1;
            this.myBorder1.TransparentColor = Color.Transparent;
            // 
            // myHeadControl1
            // 
            this.myHeadControl1.BackColor = Color.FromArgb(242, 242, 242);
            this.myHeadControl1.Dock = DockStyle.Fill;
            this.myHeadControl1.Location = new Point(0, 0);
            this.myHeadControl1.Name = "myHeadControl1";
            this.myHeadControl1.Size = new Size(548, 35);
            this.myHeadControl1.TabIndex = 0;
            this.myHeadControl1.Tittle = "智记-设置项目流程";
            this.myHeadControl1.MouseDown += new MouseEventHandler(this.myHeadControl1_MouseDown);
            // 
            // ProjectStep
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(550, 165);
            this.Controls.Add(this.myPanel1);
            this.Name = "ProjectStep";
            this.Text = "智记-设置项目流程";
            this.FormClosing += new FormClosingEventHandler(this.ProjectStep_FormClosing);
            this.Load += new EventHandler(this.FlowSetp_Load);
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.myPanel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.myPanel5.ResumeLayout(false);
            this.myPanel5.PerformLayout();
            this.myPanel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_itemcc)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_itemto)).EndInit();
            this.myPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion



    }
}
