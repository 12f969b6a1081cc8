namespace Soldevex.Note
{
    partial class FormSetCol
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Soldevex.Win.MyButton bCancel;
        private Soldevex.Win.MyButton bOk;
        private Soldevex.Win.MyLabel myLabel3;
        private Soldevex.Win.MyTextBox DbTypeColName;
        private Soldevex.Win.MyLabel myLabel4;
        private Soldevex.Win.MyNumericUpDown DbTypeColNo;
        private Soldevex.Win.MyComboBox DbTypeColDbtype;
        private System.Windows.Forms.ToolTip toolTip1;
        private Soldevex.Win.MyLabel myLabel9;
        private Soldevex.Win.MyComboBox DbTypeColBox;
        private Soldevex.Win.MyTextBox DbTypeColList;
        private Soldevex.Win.MyLabel myLabel1;
        private Soldevex.Win.MyLabel label3;
        private Soldevex.Win.MyTabControl tabMain;
        private System.Windows.Forms.TabPage tabPage1;
        private Soldevex.Win.MyTextBox DbTypeColColumn;
        private Soldevex.Win.MyLabel myLabel6;
        private Soldevex.Win.MyComboBox DbTypeColSta;
        private Soldevex.Win.MyLabel myLabel7;
        private Soldevex.Win.MyTextBox DbTypeColDefault;
        private Soldevex.Win.MyTextBox DbTypeColFormat;
        private Soldevex.Win.MyNumericUpDown DbTypeColRows;
        private Soldevex.Win.MyLabel myLabel10;
        private Soldevex.Win.MyLabel myLabel2;
        private Soldevex.Win.MyNumericUpDown DbTypeColCols;
        private Win.MyPanel myPanelHead;
        private Win.MyLabel myLabel5;
        private Win.MyPictureBox myButtonClose;
        private Win.MyPanel myPanel2;
        private Win.MyPanel myPanel3;
        private Win.MyPanel myPanel1;
        private Win.MyLabel myLabel8;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label3 = new Soldevex.Win.MyLabel();
            this.DbTypeColList = new Soldevex.Win.MyTextBox();
            this.myLabel1 = new Soldevex.Win.MyLabel();
            this.myLabel9 = new Soldevex.Win.MyLabel();
            this.DbTypeColBox = new Soldevex.Win.MyComboBox();
            this.DbTypeColNo = new Soldevex.Win.MyNumericUpDown();
            this.DbTypeColDbtype = new Soldevex.Win.MyComboBox();
            this.DbTypeColName = new Soldevex.Win.MyTextBox();
            this.myLabel4 = new Soldevex.Win.MyLabel();
            this.myLabel3 = new Soldevex.Win.MyLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabMain = new Soldevex.Win.MyTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.myLabel8 = new Soldevex.Win.MyLabel();
            this.myLabel2 = new Soldevex.Win.MyLabel();
            this.DbTypeColCols = new Soldevex.Win.MyNumericUpDown();
            this.DbTypeColFormat = new Soldevex.Win.MyTextBox();
            this.DbTypeColRows = new Soldevex.Win.MyNumericUpDown();
            this.DbTypeColSta = new Soldevex.Win.MyComboBox();
            this.myLabel10 = new Soldevex.Win.MyLabel();
            this.DbTypeColColumn = new Soldevex.Win.MyTextBox();
            this.myLabel6 = new Soldevex.Win.MyLabel();
            this.myLabel7 = new Soldevex.Win.MyLabel();
            this.DbTypeColDefault = new Soldevex.Win.MyTextBox();
            this.bCancel = new Soldevex.Win.MyButton();
            this.bOk = new Soldevex.Win.MyButton();
            this.myPanelHead = new Soldevex.Win.MyPanel();
            this.myLabel5 = new Soldevex.Win.MyLabel();
            this.myButtonClose = new Soldevex.Win.MyPictureBox();
            this.myPanel2 = new Soldevex.Win.MyPanel();
            this.myPanel3 = new Soldevex.Win.MyPanel();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            ((System.ComponentModel.ISupportInitialize)(this.DbTypeColNo)).BeginInit();
            this.tabMain.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DbTypeColCols)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DbTypeColRows)).BeginInit();
            this.myPanelHead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myButtonClose)).BeginInit();
            this.myPanel2.SuspendLayout();
            this.myPanel3.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.CanReadOnly = true;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(64, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(11, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "*";
            // 
            // DbTypeColList
            // 
            this.DbTypeColList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbTypeColList.BindColumnName = "typecol_list";
            this.DbTypeColList.BindTableName = "aop_typecol";
            this.DbTypeColList.Location = new System.Drawing.Point(84, 96);
            this.DbTypeColList.Multiline = true;
            this.DbTypeColList.Name = "DbTypeColList";
            this.DbTypeColList.Size = new System.Drawing.Size(425, 41);
            this.DbTypeColList.TabIndex = 9;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel1.Location = new System.Drawing.Point(12, 98);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(65, 12);
            this.myLabel1.TabIndex = 260;
            this.myLabel1.Text = "预设内容：";
            // 
            // myLabel9
            // 
            this.myLabel9.AutoSize = true;
            this.myLabel9.CanReadOnly = true;
            this.myLabel9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel9.Location = new System.Drawing.Point(13, 73);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.Size = new System.Drawing.Size(65, 12);
            this.myLabel9.TabIndex = 256;
            this.myLabel9.Text = "显示方式：";
            // 
            // DbTypeColBox
            // 
            this.DbTypeColBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbTypeColBox.BindColumnName = "typecol_box";
            this.DbTypeColBox.BindTableName = "aop_typecol";
            this.DbTypeColBox.CanReadOnly = true;
            this.DbTypeColBox.DefaultItemList = "文本框=1|下拉框=2|候选框=3";
            this.DbTypeColBox.FormattingEnabled = true;
            this.DbTypeColBox.Location = new System.Drawing.Point(84, 70);
            this.DbTypeColBox.Name = "DbTypeColBox";
            this.DbTypeColBox.Size = new System.Drawing.Size(322, 20);
            this.DbTypeColBox.TabIndex = 8;
            this.DbTypeColBox.SelectedIndexChanged += new System.EventHandler(this.DbTypeColBox_SelectedIndexChanged);
            // 
            // DbTypeColNo
            // 
            this.DbTypeColNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbTypeColNo.BindColumnName = "typecol_no";
            this.DbTypeColNo.BindTableName = "aop_typecol";
            this.DbTypeColNo.CanReadOnly = true;
            this.DbTypeColNo.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.DbTypeColNo.Location = new System.Drawing.Point(412, 16);
            this.DbTypeColNo.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.DbTypeColNo.Name = "DbTypeColNo";
            this.DbTypeColNo.Size = new System.Drawing.Size(97, 21);
            this.DbTypeColNo.TabIndex = 2;
            // 
            // DbTypeColDbtype
            // 
            this.DbTypeColDbtype.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbTypeColDbtype.BindColumnName = "typecol_dbtype";
            this.DbTypeColDbtype.BindTableName = "aop_typecol";
            this.DbTypeColDbtype.CanReadOnly = true;
            this.DbTypeColDbtype.DefaultItemList = "文本字段(最多80个扩展字段)=1|整数字段(最多5个扩展字段)=2|小数字段(最多5个扩展字段)=3|日期字段(最多5个扩展字段)=4";
            this.DbTypeColDbtype.FormattingEnabled = true;
            this.DbTypeColDbtype.Location = new System.Drawing.Point(84, 43);
            this.DbTypeColDbtype.Name = "DbTypeColDbtype";
            this.DbTypeColDbtype.Size = new System.Drawing.Size(322, 20);
            this.DbTypeColDbtype.TabIndex = 3;
            this.DbTypeColDbtype.SelectedIndexChanged += new System.EventHandler(this.DbTypeColDbtype_SelectedIndexChanged);
            // 
            // DbTypeColName
            // 
            this.DbTypeColName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbTypeColName.BindColumnName = "typecol_name";
            this.DbTypeColName.BindTableName = "aop_typecol";
            this.DbTypeColName.Location = new System.Drawing.Point(84, 16);
            this.DbTypeColName.Name = "DbTypeColName";
            this.DbTypeColName.Size = new System.Drawing.Size(322, 21);
            this.DbTypeColName.TabIndex = 1;
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.CanReadOnly = true;
            this.myLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel4.Location = new System.Drawing.Point(13, 19);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Size = new System.Drawing.Size(65, 12);
            this.myLabel4.TabIndex = 203;
            this.myLabel4.Text = "字段名称：";
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.CanReadOnly = true;
            this.myLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel3.Location = new System.Drawing.Point(13, 47);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new System.Drawing.Size(65, 12);
            this.myLabel3.TabIndex = 201;
            this.myLabel3.Text = "数据类型：";
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabPage1);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(536, 330);
            this.tabMain.TabIndex = 85;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.myLabel8);
            this.tabPage1.Controls.Add(this.myLabel2);
            this.tabPage1.Controls.Add(this.DbTypeColCols);
            this.tabPage1.Controls.Add(this.DbTypeColFormat);
            this.tabPage1.Controls.Add(this.DbTypeColRows);
            this.tabPage1.Controls.Add(this.DbTypeColSta);
            this.tabPage1.Controls.Add(this.myLabel10);
            this.tabPage1.Controls.Add(this.DbTypeColColumn);
            this.tabPage1.Controls.Add(this.myLabel6);
            this.tabPage1.Controls.Add(this.myLabel7);
            this.tabPage1.Controls.Add(this.DbTypeColDefault);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.myLabel4);
            this.tabPage1.Controls.Add(this.DbTypeColList);
            this.tabPage1.Controls.Add(this.myLabel3);
            this.tabPage1.Controls.Add(this.myLabel1);
            this.tabPage1.Controls.Add(this.DbTypeColName);
            this.tabPage1.Controls.Add(this.DbTypeColDbtype);
            this.tabPage1.Controls.Add(this.myLabel9);
            this.tabPage1.Controls.Add(this.DbTypeColNo);
            this.tabPage1.Controls.Add(this.DbTypeColBox);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(528, 304);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "常规";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.CanReadOnly = true;
            this.myLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel2.Location = new System.Drawing.Point(13, 226);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(65, 12);
            this.myLabel2.TabIndex = 279;
            this.myLabel2.Text = "标题宽度：";
            this.myLabel2.Visible = false;
            // 
            // DbTypeColCols
            // 
            this.DbTypeColCols.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbTypeColCols.BindColumnName = "typecol_cols";
            this.DbTypeColCols.BindTableName = "aop_typecol";
            this.DbTypeColCols.CanReadOnly = true;
            this.DbTypeColCols.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.DbTypeColCols.Location = new System.Drawing.Point(84, 224);
            this.DbTypeColCols.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.DbTypeColCols.Name = "DbTypeColCols";
            this.DbTypeColCols.Size = new System.Drawing.Size(425, 21);
            this.DbTypeColCols.TabIndex = 278;
            this.DbTypeColCols.Value = new decimal(new int[] {
            70,
            0,
            0,
            0});
            this.DbTypeColCols.Visible = false;
            // 
            // DbTypeColFormat
            // 
            this.DbTypeColFormat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbTypeColFormat.BindColumnName = "typecol_format";
            this.DbTypeColFormat.BindTableName = "aop_typecol";
            this.DbTypeColFormat.CanReadOnly = false;
            this.DbTypeColFormat.Location = new System.Drawing.Point(84, 170);
            this.DbTypeColFormat.Name = "DbTypeColFormat";
            this.DbTypeColFormat.Size = new System.Drawing.Size(425, 21);
            this.DbTypeColFormat.TabIndex = 277;
            // 
            // DbTypeColRows
            // 
            this.DbTypeColRows.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbTypeColRows.BindColumnName = "typecol_rows";
            this.DbTypeColRows.BindTableName = "aop_typecol";
            this.DbTypeColRows.CanReadOnly = true;
            this.DbTypeColRows.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.DbTypeColRows.Location = new System.Drawing.Point(84, 197);
            this.DbTypeColRows.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.DbTypeColRows.Name = "DbTypeColRows";
            this.DbTypeColRows.Size = new System.Drawing.Size(425, 21);
            this.DbTypeColRows.TabIndex = 275;
            this.DbTypeColRows.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.DbTypeColRows.Visible = false;
            // 
            // DbTypeColSta
            // 
            this.DbTypeColSta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbTypeColSta.BindColumnName = "typecol_sta";
            this.DbTypeColSta.BindTableName = "aop_typecol";
            this.DbTypeColSta.CanReadOnly = true;
            this.DbTypeColSta.DefaultItemList = "启用=1|停用=0";
            this.DbTypeColSta.FormattingEnabled = true;
            this.DbTypeColSta.Location = new System.Drawing.Point(412, 70);
            this.DbTypeColSta.Name = "DbTypeColSta";
            this.DbTypeColSta.Size = new System.Drawing.Size(97, 20);
            this.DbTypeColSta.TabIndex = 4;
            // 
            // myLabel10
            // 
            this.myLabel10.AutoSize = true;
            this.myLabel10.CanReadOnly = true;
            this.myLabel10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel10.Location = new System.Drawing.Point(12, 201);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.Size = new System.Drawing.Size(65, 12);
            this.myLabel10.TabIndex = 272;
            this.myLabel10.Text = "字段宽度：";
            this.myLabel10.Visible = false;
            // 
            // DbTypeColColumn
            // 
            this.DbTypeColColumn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbTypeColColumn.BindColumnName = "typecol_column";
            this.DbTypeColColumn.BindTableName = "aop_typecol";
            this.DbTypeColColumn.Location = new System.Drawing.Point(412, 43);
            this.DbTypeColColumn.Name = "DbTypeColColumn";
            this.DbTypeColColumn.ReadOnly = true;
            this.DbTypeColColumn.Size = new System.Drawing.Size(97, 21);
            this.DbTypeColColumn.TabIndex = 5;
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.CanReadOnly = true;
            this.myLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel6.Location = new System.Drawing.Point(13, 173);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.Size = new System.Drawing.Size(65, 12);
            this.myLabel6.TabIndex = 268;
            this.myLabel6.Text = "显示格式：";
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.CanReadOnly = true;
            this.myLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel7.Location = new System.Drawing.Point(13, 146);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.Size = new System.Drawing.Size(65, 12);
            this.myLabel7.TabIndex = 266;
            this.myLabel7.Text = "默 认 值：";
            // 
            // DbTypeColDefault
            // 
            this.DbTypeColDefault.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbTypeColDefault.BindColumnName = "typecol_default";
            this.DbTypeColDefault.BindTableName = "aop_typecol";
            this.DbTypeColDefault.Location = new System.Drawing.Point(84, 143);
            this.DbTypeColDefault.Name = "DbTypeColDefault";
            this.DbTypeColDefault.Size = new System.Drawing.Size(425, 21);
            this.DbTypeColDefault.TabIndex = 6;
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.BackColor = System.Drawing.Color.White;
            this.bCancel.CanReadOnly = true;
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.bCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bCancel.Location = new System.Drawing.Point(454, 8);
            this.bCancel.MouseDownImage = null;
            this.bCancel.MouseEnterImage = null;
            this.bCancel.Name = "bCancel";
            this.bCancel.Selected = false;
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 1;
            this.bCancel.Text = "取消";
            this.bCancel.TransparentColor = System.Drawing.Color.Transparent;
            this.bCancel.UseVisualStyleBackColor = false;
            // 
            // bOk
            // 
            this.bOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bOk.BackColor = System.Drawing.Color.White;
            this.bOk.CanReadOnly = true;
            this.bOk.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.bOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bOk.Location = new System.Drawing.Point(370, 8);
            this.bOk.MouseDownImage = null;
            this.bOk.MouseEnterImage = null;
            this.bOk.Name = "bOk";
            this.bOk.Selected = false;
            this.bOk.Size = new System.Drawing.Size(75, 23);
            this.bOk.TabIndex = 0;
            this.bOk.Text = "确认";
            this.bOk.TransparentColor = System.Drawing.Color.Transparent;
            this.bOk.UseVisualStyleBackColor = false;
            this.bOk.Click += new System.EventHandler(this.bOk_Click);
            // 
            // myPanelHead
            // 
            this.myPanelHead.BorderColor = System.Drawing.Color.White;
            this.myPanelHead.Controls.Add(this.myLabel5);
            this.myPanelHead.Controls.Add(this.myButtonClose);
            this.myPanelHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanelHead.Location = new System.Drawing.Point(1, 1);
            this.myPanelHead.MouseDownImage = null;
            this.myPanelHead.MouseEnterImage = null;
            this.myPanelHead.Name = "myPanelHead";
            this.myPanelHead.Size = new System.Drawing.Size(536, 31);
            this.myPanelHead.TabIndex = 142;
            this.myPanelHead.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanelHead.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPanelHead_MouseDown);
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.BackColor = System.Drawing.Color.Transparent;
            this.myLabel5.CanReadOnly = true;
            this.myLabel5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLabel5.ForeColor = System.Drawing.Color.Transparent;
            this.myLabel5.Location = new System.Drawing.Point(3, 8);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.Size = new System.Drawing.Size(107, 12);
            this.myLabel5.TabIndex = 77;
            this.myLabel5.Text = "好笔头 - 扩展字段";
            // 
            // myButtonClose
            // 
            this.myButtonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myButtonClose.BackColor = System.Drawing.Color.Transparent;
            this.myButtonClose.CanReadOnly = true;
            this.myButtonClose.Image = global::Soldevex.Note.Properties.Resources.Hao020;
            this.myButtonClose.Location = new System.Drawing.Point(500, 1);
            this.myButtonClose.MouseDownImage = global::Soldevex.Note.Properties.Resources.Hao022;
            this.myButtonClose.MouseEnterImage = global::Soldevex.Note.Properties.Resources.Hao021;
            this.myButtonClose.Name = "myButtonClose";
            this.myButtonClose.Size = new System.Drawing.Size(30, 24);
            this.myButtonClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.myButtonClose.TabIndex = 75;
            this.myButtonClose.TabStop = false;
            this.myButtonClose.TransparentColor = System.Drawing.Color.Transparent;
            this.myButtonClose.Click += new System.EventHandler(this.myButtonClose_Click);
            // 
            // myPanel2
            // 
            this.myPanel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.myPanel2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.myPanel2.Controls.Add(this.bOk);
            this.myPanel2.Controls.Add(this.bCancel);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel2.Location = new System.Drawing.Point(1, 362);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(536, 39);
            this.myPanel2.TabIndex = 144;
            this.myPanel2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel3
            // 
            this.myPanel3.BorderColor = System.Drawing.Color.White;
            this.myPanel3.Controls.Add(this.myPanel1);
            this.myPanel3.Controls.Add(this.myPanelHead);
            this.myPanel3.Controls.Add(this.myPanel2);
            this.myPanel3.Location = new System.Drawing.Point(0, 0);
            this.myPanel3.MouseDownImage = null;
            this.myPanel3.MouseEnterImage = null;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel3.Size = new System.Drawing.Size(538, 402);
            this.myPanel3.TabIndex = 146;
            this.myPanel3.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.myPanel1.BorderColor = System.Drawing.Color.White;
            this.myPanel1.Controls.Add(this.tabMain);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.Location = new System.Drawing.Point(1, 32);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(536, 330);
            this.myPanel1.TabIndex = 145;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myLabel8
            // 
            this.myLabel8.AutoSize = true;
            this.myLabel8.CanReadOnly = true;
            this.myLabel8.ForeColor = System.Drawing.Color.Gray;
            this.myLabel8.Location = new System.Drawing.Point(13, 278);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.Size = new System.Drawing.Size(275, 12);
            this.myLabel8.TabIndex = 280;
            this.myLabel8.Text = "注：显示方式为下拉框时,预设内容请用“，”隔开";
            // 
            // FormSetCol
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(126)))), ((int)(((byte)(221)))));
            this.ClientSize = new System.Drawing.Size(538, 402);
            this.Controls.Add(this.myPanel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormSetCol";
            this.Text = "好笔头 - 扩展字段";
            this.Load += new System.EventHandler(this.FormSetCol_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DbTypeColNo)).EndInit();
            this.tabMain.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DbTypeColCols)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DbTypeColRows)).EndInit();
            this.myPanelHead.ResumeLayout(false);
            this.myPanelHead.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myButtonClose)).EndInit();
            this.myPanel2.ResumeLayout(false);
            this.myPanel3.ResumeLayout(false);
            this.myPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
