namespace Soldevex.Note
{
    partial class FormProperty
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormProperty));
            this.myPanelHead = new Soldevex.Win.MyPanel();
            this.myBorder1 = new Soldevex.Win.MyBorder();
            this.myHeadControl1 = new Soldevex.Win.MyHeadControl();
            this.myPanelBody = new Soldevex.Win.MyPanel();
            this.myPanel2 = new Soldevex.Win.MyPanel();
            this.myTab3 = new Soldevex.Win.MyButton();
            this.myTab2 = new Soldevex.Win.MyButton();
            this.myTab1 = new Soldevex.Win.MyButton();
            this.tabMain = new Soldevex.Win.MyTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.DbItemNo = new Soldevex.Win.MyNumericUpDown();
            this.DbItemSee = new Soldevex.Win.MyCheckBox();
            this.panelMove = new System.Windows.Forms.Panel();
            this.myLabel6 = new Soldevex.Win.MyLabel();
            this.DbItemTo = new Soldevex.Win.MyOptionBox();
            this.myLabel2 = new Soldevex.Win.MyLabel();
            this.myLabel5 = new Soldevex.Win.MyLabel();
            this.DbItemRule = new Soldevex.Win.MyComboBox();
            this.myLabel4 = new Soldevex.Win.MyLabel();
            this.myPannel1 = new Soldevex.Win.MyPanel();
            this.DbItemSpan = new Soldevex.Win.MyNumericUpDown();
            this.myLabel3 = new Soldevex.Win.MyLabel();
            this.lItemPath = new Soldevex.Win.MyLabel();
            this.label26 = new Soldevex.Win.MyLabel();
            this.myLabel7 = new Soldevex.Win.MyLabel();
            this.lItemName = new Soldevex.Win.MyLabel();
            this.DbItemName = new Soldevex.Win.MyTextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.myLabelRigth = new Soldevex.Win.MyLabel();
            this.panelItemOwn = new Soldevex.Win.MyPanel();
            this.DbItemOwnShare1 = new Soldevex.Win.MyCheckBox();
            this.myLabel1 = new Soldevex.Win.MyLabel();
            this.DbItemOwnAudit1 = new Soldevex.Win.MyCheckBox();
            this.DbItemOwnAdmin1 = new Soldevex.Win.MyCheckBox();
            this.DbItemOwnDelete1 = new Soldevex.Win.MyCheckBox();
            this.DbItemOwnMove1 = new Soldevex.Win.MyCheckBox();
            this.DbItemOwnEdit1 = new Soldevex.Win.MyCheckBox();
            this.myLabel28 = new Soldevex.Win.MyLabel();
            this.myLabel23 = new Soldevex.Win.MyLabel();
            this.myLabel22 = new Soldevex.Win.MyLabel();
            this.myLabel21 = new Soldevex.Win.MyLabel();
            this.myLabel20 = new Soldevex.Win.MyLabel();
            this.myLabel19 = new Soldevex.Win.MyLabel();
            this.DbItemOwnOpen1 = new Soldevex.Win.MyComboBox();
            this.DbItemOwnNew1 = new Soldevex.Win.MyCheckBox();
            this.myLabel16 = new Soldevex.Win.MyLabel();
            this.dgvItemOwn = new Soldevex.Win.MyDataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bItemOwnList = new Soldevex.Win.MyButton();
            this.bItemOwnAdd = new Soldevex.Win.MyButton();
            this.bItemOwnDel = new Soldevex.Win.MyButton();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.myPanelBottom = new Soldevex.Win.MyPanel();
            this.myBorder2 = new Soldevex.Win.MyBorder();
            this.myButton1 = new Soldevex.Win.MyButton();
            this.bOk = new Soldevex.Win.MyButton();
            this.bCancel = new Soldevex.Win.MyButton();
            this.myPanelBorder = new Soldevex.Win.MyPanel();
            this.myPanelHead.SuspendLayout();
            this.myPanelBody.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DbItemNo)).BeginInit();
            this.panelMove.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DbItemSpan)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.panelItemOwn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemOwn)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.myPanelBottom.SuspendLayout();
            this.myPanelBorder.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanelHead
            // 
            this.myPanelHead.BackColor = System.Drawing.Color.Transparent;
            this.myPanelHead.BorderColor = System.Drawing.Color.Transparent;
            this.myPanelHead.Controls.Add(this.myBorder1);
            this.myPanelHead.Controls.Add(this.myHeadControl1);
            this.myPanelHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanelHead.Location = new System.Drawing.Point(1, 1);
            this.myPanelHead.MouseDownImage = null;
            this.myPanelHead.MouseEnterImage = null;
            this.myPanelHead.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelHead.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelHead.Name = "myPanelHead";
            this.myPanelHead.Size = new System.Drawing.Size(708, 31);
            this.myPanelHead.TabIndex = 139;
            this.myPanelHead.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanelHead.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPanelHead_MouseDown);
            // 
            // myBorder1
            // 
            this.myBorder1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myBorder1.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myBorder1.Location = new System.Drawing.Point(0, 30);
            this.myBorder1.MouseDownImage = null;
            this.myBorder1.MouseEnterImage = null;
            this.myBorder1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myBorder1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myBorder1.Name = "myBorder1";
            this.myBorder1.Size = new System.Drawing.Size(708, 1);
            this.myBorder1.TabIndex = 1;
            this.myBorder1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myHeadControl1
            // 
            this.myHeadControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.myHeadControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myHeadControl1.Location = new System.Drawing.Point(0, 0);
            this.myHeadControl1.MaxVisible = false;
            this.myHeadControl1.MinVisible = false;
            this.myHeadControl1.Name = "myHeadControl1";
            this.myHeadControl1.Size = new System.Drawing.Size(708, 31);
            this.myHeadControl1.TabIndex = 0;
            this.myHeadControl1.Tittle = "云笺 - 客户";
            this.myHeadControl1.Close += new System.EventHandler(this.myHeadControl1_Close);
            this.myHeadControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myHeadControl1_MouseDown);
            // 
            // myPanelBody
            // 
            this.myPanelBody.BackColor = System.Drawing.Color.White;
            this.myPanelBody.BorderColor = System.Drawing.Color.Transparent;
            this.myPanelBody.Controls.Add(this.myPanel2);
            this.myPanelBody.Controls.Add(this.tabMain);
            this.myPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanelBody.Location = new System.Drawing.Point(1, 32);
            this.myPanelBody.MouseDownImage = null;
            this.myPanelBody.MouseEnterImage = null;
            this.myPanelBody.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelBody.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelBody.Name = "myPanelBody";
            this.myPanelBody.Size = new System.Drawing.Size(708, 522);
            this.myPanelBody.TabIndex = 140;
            this.myPanelBody.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel2
            // 
            this.myPanel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.myPanel2.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel2.Controls.Add(this.myTab3);
            this.myPanel2.Controls.Add(this.myTab2);
            this.myPanel2.Controls.Add(this.myTab1);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.Location = new System.Drawing.Point(0, 0);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel2.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(708, 40);
            this.myPanel2.TabIndex = 142;
            this.myPanel2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myTab3
            // 
            this.myTab3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.myTab3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.myTab3.BackgroundImage = global::Soldevex.Note.Properties.Resources.Hao086;
            this.myTab3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myTab3.CanReadOnly = true;
            this.myTab3.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.myTab3.FlatAppearance.BorderSize = 0;
            this.myTab3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.myTab3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.myTab3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myTab3.Location = new System.Drawing.Point(99, 8);
            this.myTab3.MouseDownImage = global::Soldevex.Note.Properties.Resources.Hao085;
            this.myTab3.MouseEnterImage = global::Soldevex.Note.Properties.Resources.Hao087;
            this.myTab3.Name = "myTab3";
            this.myTab3.Selected = false;
            this.myTab3.Size = new System.Drawing.Size(78, 32);
            this.myTab3.TabIndex = 143;
            this.myTab3.Text = "权限设置";
            this.myTab3.TransparentColor = System.Drawing.Color.Transparent;
            this.myTab3.UseVisualStyleBackColor = false;
            this.myTab3.Click += new System.EventHandler(this.myTab3_Click);
            // 
            // myTab2
            // 
            this.myTab2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.myTab2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.myTab2.BackgroundImage = global::Soldevex.Note.Properties.Resources.Hao086;
            this.myTab2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myTab2.CanReadOnly = true;
            this.myTab2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.myTab2.FlatAppearance.BorderSize = 0;
            this.myTab2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.myTab2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.myTab2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myTab2.Location = new System.Drawing.Point(183, 8);
            this.myTab2.MouseDownImage = global::Soldevex.Note.Properties.Resources.Hao085;
            this.myTab2.MouseEnterImage = global::Soldevex.Note.Properties.Resources.Hao087;
            this.myTab2.Name = "myTab2";
            this.myTab2.Selected = false;
            this.myTab2.Size = new System.Drawing.Size(78, 32);
            this.myTab2.TabIndex = 142;
            this.myTab2.Text = "安全与授权";
            this.myTab2.TransparentColor = System.Drawing.Color.Transparent;
            this.myTab2.UseVisualStyleBackColor = false;
            this.myTab2.Visible = false;
            // 
            // myTab1
            // 
            this.myTab1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.myTab1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.myTab1.BackgroundImage = global::Soldevex.Note.Properties.Resources.Hao086;
            this.myTab1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myTab1.CanReadOnly = true;
            this.myTab1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.myTab1.FlatAppearance.BorderSize = 0;
            this.myTab1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.myTab1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.myTab1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myTab1.Location = new System.Drawing.Point(15, 8);
            this.myTab1.MouseDownImage = global::Soldevex.Note.Properties.Resources.Hao085;
            this.myTab1.MouseEnterImage = global::Soldevex.Note.Properties.Resources.Hao087;
            this.myTab1.Name = "myTab1";
            this.myTab1.Selected = true;
            this.myTab1.Size = new System.Drawing.Size(78, 32);
            this.myTab1.TabIndex = 141;
            this.myTab1.Text = "常规";
            this.myTab1.TransparentColor = System.Drawing.Color.Transparent;
            this.myTab1.UseVisualStyleBackColor = false;
            this.myTab1.Click += new System.EventHandler(this.myTab1_Click);
            // 
            // tabMain
            // 
            this.tabMain.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabMain.CanReadOnly = true;
            this.tabMain.Controls.Add(this.tabPage1);
            this.tabMain.Controls.Add(this.tabPage2);
            this.tabMain.Controls.Add(this.tabPage3);
            this.tabMain.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabMain.ItemSize = new System.Drawing.Size(70, 10);
            this.tabMain.Location = new System.Drawing.Point(-19, 31);
            this.tabMain.Multiline = true;
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(743, 480);
            this.tabMain.TabIndex = 138;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.DbItemNo);
            this.tabPage1.Controls.Add(this.DbItemSee);
            this.tabPage1.Controls.Add(this.panelMove);
            this.tabPage1.Controls.Add(this.lItemPath);
            this.tabPage1.Controls.Add(this.label26);
            this.tabPage1.Controls.Add(this.myLabel7);
            this.tabPage1.Controls.Add(this.lItemName);
            this.tabPage1.Controls.Add(this.DbItemName);
            this.tabPage1.Location = new System.Drawing.Point(4, 4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(735, 462);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "常规";
            // 
            // DbItemNo
            // 
            this.DbItemNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemNo.BindColumnName = "item_no";
            this.DbItemNo.BindTableName = "aop_item";
            this.DbItemNo.CanReadOnly = true;
            this.DbItemNo.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.DbItemNo.Location = new System.Drawing.Point(498, 31);
            this.DbItemNo.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.DbItemNo.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.DbItemNo.Name = "DbItemNo";
            this.DbItemNo.Size = new System.Drawing.Size(65, 21);
            this.DbItemNo.TabIndex = 290;
            this.DbItemNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.DbItemNo.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // DbItemSee
            // 
            this.DbItemSee.AutoSize = true;
            this.DbItemSee.BindColumnName = "item_see";
            this.DbItemSee.BindTableName = "aop_item";
            this.DbItemSee.CanReadOnly = true;
            this.DbItemSee.Location = new System.Drawing.Point(119, 58);
            this.DbItemSee.Name = "DbItemSee";
            this.DbItemSee.Size = new System.Drawing.Size(132, 16);
            this.DbItemSee.TabIndex = 289;
            this.DbItemSee.Text = "显示所有子目录笔记";
            this.DbItemSee.UseVisualStyleBackColor = true;
            // 
            // panelMove
            // 
            this.panelMove.Controls.Add(this.myLabel6);
            this.panelMove.Controls.Add(this.DbItemTo);
            this.panelMove.Controls.Add(this.myLabel2);
            this.panelMove.Controls.Add(this.myLabel5);
            this.panelMove.Controls.Add(this.DbItemRule);
            this.panelMove.Controls.Add(this.myLabel4);
            this.panelMove.Controls.Add(this.myPannel1);
            this.panelMove.Controls.Add(this.DbItemSpan);
            this.panelMove.Controls.Add(this.myLabel3);
            this.panelMove.Enabled = false;
            this.panelMove.Location = new System.Drawing.Point(51, 104);
            this.panelMove.Name = "panelMove";
            this.panelMove.Size = new System.Drawing.Size(512, 128);
            this.panelMove.TabIndex = 288;
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.BackColor = System.Drawing.Color.Transparent;
            this.myLabel6.CanReadOnly = true;
            this.myLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel6.Location = new System.Drawing.Point(144, 60);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.Size = new System.Drawing.Size(17, 12);
            this.myLabel6.TabIndex = 294;
            this.myLabel6.Text = "天";
            // 
            // DbItemTo
            // 
            this.DbItemTo.BackColor = System.Drawing.Color.White;
            this.DbItemTo.BindColumn = null;
            this.DbItemTo.BindTableName = "aop_item";
            this.DbItemTo.CanReadOnly = true;
            this.DbItemTo.Image = ((System.Drawing.Image)(resources.GetObject("DbItemTo.Image")));
            this.DbItemTo.Location = new System.Drawing.Point(87, 86);
            this.DbItemTo.Name = "DbItemTo";
            this.DbItemTo.Padding = new System.Windows.Forms.Padding(1);
            this.DbItemTo.ReadOnly = true;
            this.DbItemTo.Size = new System.Drawing.Size(389, 23);
            this.DbItemTo.TabIndex = 293;
            this.DbItemTo.PopOptionBox += new Soldevex.Win.PopOptionBoxEventHandler(this.DbItemTo_PopOptionBox);
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.CanReadOnly = true;
            this.myLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel2.Location = new System.Drawing.Point(17, 31);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(65, 12);
            this.myLabel2.TabIndex = 289;
            this.myLabel2.Text = "保护条件：";
            // 
            // myLabel5
            // 
            this.myLabel5.CanReadOnly = true;
            this.myLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel5.Location = new System.Drawing.Point(144, 5);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.Size = new System.Drawing.Size(197, 12);
            this.myLabel5.TabIndex = 292;
            this.myLabel5.Text = "  客户保护期管理(仅VIP会员可使用)  ";
            // 
            // DbItemRule
            // 
            this.DbItemRule.BindColumnName = "item_rule";
            this.DbItemRule.BindTableName = "aop_item";
            this.DbItemRule.CanReadOnly = true;
            this.DbItemRule.DefaultItemList = "不生效=0|移入目录时间=1|最近跟进时间=2";
            this.DbItemRule.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DbItemRule.FormattingEnabled = true;
            this.DbItemRule.Location = new System.Drawing.Point(87, 28);
            this.DbItemRule.Name = "DbItemRule";
            this.DbItemRule.Size = new System.Drawing.Size(389, 20);
            this.DbItemRule.TabIndex = 284;
            this.DbItemRule.SelectedIndexChanged += new System.EventHandler(this.DbItemRule_SelectedIndexChanged);
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.BackColor = System.Drawing.Color.Transparent;
            this.myLabel4.CanReadOnly = true;
            this.myLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel4.Location = new System.Drawing.Point(29, 91);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Size = new System.Drawing.Size(53, 12);
            this.myLabel4.TabIndex = 291;
            this.myLabel4.Text = "转移到：";
            // 
            // myPannel1
            // 
            this.myPannel1.BackColor = System.Drawing.Color.Silver;
            this.myPannel1.BorderColor = System.Drawing.Color.White;
            this.myPannel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.myPannel1.Location = new System.Drawing.Point(28, 10);
            this.myPannel1.MouseDownImage = null;
            this.myPannel1.MouseEnterImage = null;
            this.myPannel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPannel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPannel1.Name = "myPannel1";
            this.myPannel1.Size = new System.Drawing.Size(464, 1);
            this.myPannel1.TabIndex = 289;
            this.myPannel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // DbItemSpan
            // 
            this.DbItemSpan.BindColumnName = "item_span";
            this.DbItemSpan.BindTableName = "aop_item";
            this.DbItemSpan.CanReadOnly = true;
            this.DbItemSpan.Location = new System.Drawing.Point(87, 57);
            this.DbItemSpan.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.DbItemSpan.Name = "DbItemSpan";
            this.DbItemSpan.Size = new System.Drawing.Size(51, 21);
            this.DbItemSpan.TabIndex = 285;
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.BackColor = System.Drawing.Color.Transparent;
            this.myLabel3.CanReadOnly = true;
            this.myLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel3.Location = new System.Drawing.Point(17, 60);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new System.Drawing.Size(65, 12);
            this.myLabel3.TabIndex = 290;
            this.myLabel3.Text = "保护天数：";
            // 
            // lItemPath
            // 
            this.lItemPath.AutoSize = true;
            this.lItemPath.BindTableName = "aop_item";
            this.lItemPath.CanReadOnly = true;
            this.lItemPath.Location = new System.Drawing.Point(122, 57);
            this.lItemPath.Name = "lItemPath";
            this.lItemPath.Size = new System.Drawing.Size(0, 12);
            this.lItemPath.TabIndex = 283;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.CanReadOnly = true;
            this.label26.ForeColor = System.Drawing.Color.Red;
            this.label26.Location = new System.Drawing.Point(77, 35);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(11, 12);
            this.label26.TabIndex = 282;
            this.label26.Text = "*";
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.BackColor = System.Drawing.Color.Transparent;
            this.myLabel7.CanReadOnly = true;
            this.myLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel7.Location = new System.Drawing.Point(454, 35);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.Size = new System.Drawing.Size(41, 12);
            this.myLabel7.TabIndex = 280;
            this.myLabel7.Text = "排序：";
            // 
            // lItemName
            // 
            this.lItemName.AutoSize = true;
            this.lItemName.BackColor = System.Drawing.Color.Transparent;
            this.lItemName.CanReadOnly = true;
            this.lItemName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lItemName.Location = new System.Drawing.Point(49, 35);
            this.lItemName.Name = "lItemName";
            this.lItemName.Size = new System.Drawing.Size(41, 12);
            this.lItemName.TabIndex = 280;
            this.lItemName.Text = "名称：";
            // 
            // DbItemName
            // 
            this.DbItemName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemName.BindColumnName = "item_name";
            this.DbItemName.BindTableName = "aop_item";
            this.DbItemName.Location = new System.Drawing.Point(119, 31);
            this.DbItemName.MaxLength = 50;
            this.DbItemName.Name = "DbItemName";
            this.DbItemName.Size = new System.Drawing.Size(320, 21);
            this.DbItemName.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.myLabelRigth);
            this.tabPage2.Controls.Add(this.panelItemOwn);
            this.tabPage2.Controls.Add(this.dgvItemOwn);
            this.tabPage2.Controls.Add(this.bItemOwnList);
            this.tabPage2.Controls.Add(this.bItemOwnAdd);
            this.tabPage2.Controls.Add(this.bItemOwnDel);
            this.tabPage2.Location = new System.Drawing.Point(4, 4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(735, 462);
            this.tabPage2.TabIndex = 3;
            this.tabPage2.Text = "安全与授权";
            // 
            // myLabelRigth
            // 
            this.myLabelRigth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.myLabelRigth.AutoSize = true;
            this.myLabelRigth.CanReadOnly = true;
            this.myLabelRigth.Location = new System.Drawing.Point(51, 146);
            this.myLabelRigth.Name = "myLabelRigth";
            this.myLabelRigth.Size = new System.Drawing.Size(113, 12);
            this.myLabelRigth.TabIndex = 230;
            this.myLabelRigth.Text = "用户或部门的权限：";
            // 
            // panelItemOwn
            // 
            this.panelItemOwn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelItemOwn.BorderColor = System.Drawing.Color.Gainsboro;
            this.panelItemOwn.Controls.Add(this.DbItemOwnShare1);
            this.panelItemOwn.Controls.Add(this.myLabel1);
            this.panelItemOwn.Controls.Add(this.DbItemOwnAudit1);
            this.panelItemOwn.Controls.Add(this.DbItemOwnAdmin1);
            this.panelItemOwn.Controls.Add(this.DbItemOwnDelete1);
            this.panelItemOwn.Controls.Add(this.DbItemOwnMove1);
            this.panelItemOwn.Controls.Add(this.DbItemOwnEdit1);
            this.panelItemOwn.Controls.Add(this.myLabel28);
            this.panelItemOwn.Controls.Add(this.myLabel23);
            this.panelItemOwn.Controls.Add(this.myLabel22);
            this.panelItemOwn.Controls.Add(this.myLabel21);
            this.panelItemOwn.Controls.Add(this.myLabel20);
            this.panelItemOwn.Controls.Add(this.myLabel19);
            this.panelItemOwn.Controls.Add(this.DbItemOwnOpen1);
            this.panelItemOwn.Controls.Add(this.DbItemOwnNew1);
            this.panelItemOwn.Controls.Add(this.myLabel16);
            this.panelItemOwn.Enabled = false;
            this.panelItemOwn.Location = new System.Drawing.Point(51, 169);
            this.panelItemOwn.MouseDownImage = null;
            this.panelItemOwn.MouseEnterImage = null;
            this.panelItemOwn.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.panelItemOwn.MouseOnColor = System.Drawing.Color.Transparent;
            this.panelItemOwn.Name = "panelItemOwn";
            this.panelItemOwn.Size = new System.Drawing.Size(596, 236);
            this.panelItemOwn.TabIndex = 227;
            this.panelItemOwn.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // DbItemOwnShare1
            // 
            this.DbItemOwnShare1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemOwnShare1.AutoSize = true;
            this.DbItemOwnShare1.BindColumnName = "itemown_share";
            this.DbItemOwnShare1.BindTableName = "aop_itemown";
            this.DbItemOwnShare1.CanReadOnly = true;
            this.DbItemOwnShare1.Location = new System.Drawing.Point(524, 105);
            this.DbItemOwnShare1.Name = "DbItemOwnShare1";
            this.DbItemOwnShare1.Size = new System.Drawing.Size(15, 14);
            this.DbItemOwnShare1.TabIndex = 15;
            this.DbItemOwnShare1.UseVisualStyleBackColor = true;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.Location = new System.Drawing.Point(10, 106);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(41, 12);
            this.myLabel1.TabIndex = 14;
            this.myLabel1.Text = "参与者";
            // 
            // DbItemOwnAudit1
            // 
            this.DbItemOwnAudit1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemOwnAudit1.AutoSize = true;
            this.DbItemOwnAudit1.BindColumnName = "itemown_audit";
            this.DbItemOwnAudit1.BindTableName = "aop_itemown";
            this.DbItemOwnAudit1.CanReadOnly = true;
            this.DbItemOwnAudit1.Location = new System.Drawing.Point(524, 166);
            this.DbItemOwnAudit1.Name = "DbItemOwnAudit1";
            this.DbItemOwnAudit1.Size = new System.Drawing.Size(15, 14);
            this.DbItemOwnAudit1.TabIndex = 12;
            this.DbItemOwnAudit1.UseVisualStyleBackColor = true;
            // 
            // DbItemOwnAdmin1
            // 
            this.DbItemOwnAdmin1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemOwnAdmin1.AutoSize = true;
            this.DbItemOwnAdmin1.BindColumnName = "itemown_admin";
            this.DbItemOwnAdmin1.BindTableName = "aop_itemown";
            this.DbItemOwnAdmin1.CanReadOnly = true;
            this.DbItemOwnAdmin1.Location = new System.Drawing.Point(524, 146);
            this.DbItemOwnAdmin1.Name = "DbItemOwnAdmin1";
            this.DbItemOwnAdmin1.Size = new System.Drawing.Size(15, 14);
            this.DbItemOwnAdmin1.TabIndex = 10;
            this.DbItemOwnAdmin1.UseVisualStyleBackColor = true;
            // 
            // DbItemOwnDelete1
            // 
            this.DbItemOwnDelete1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemOwnDelete1.AutoSize = true;
            this.DbItemOwnDelete1.BindColumnName = "itemown_delete";
            this.DbItemOwnDelete1.BindTableName = "aop_itemown";
            this.DbItemOwnDelete1.CanReadOnly = true;
            this.DbItemOwnDelete1.Location = new System.Drawing.Point(524, 126);
            this.DbItemOwnDelete1.Name = "DbItemOwnDelete1";
            this.DbItemOwnDelete1.Size = new System.Drawing.Size(15, 14);
            this.DbItemOwnDelete1.TabIndex = 8;
            this.DbItemOwnDelete1.UseVisualStyleBackColor = true;
            // 
            // DbItemOwnMove1
            // 
            this.DbItemOwnMove1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemOwnMove1.AutoSize = true;
            this.DbItemOwnMove1.BindColumnName = "itemown_move";
            this.DbItemOwnMove1.BindTableName = "aop_itemown";
            this.DbItemOwnMove1.CanReadOnly = true;
            this.DbItemOwnMove1.Location = new System.Drawing.Point(524, 85);
            this.DbItemOwnMove1.Name = "DbItemOwnMove1";
            this.DbItemOwnMove1.Size = new System.Drawing.Size(15, 14);
            this.DbItemOwnMove1.TabIndex = 6;
            this.DbItemOwnMove1.UseVisualStyleBackColor = true;
            // 
            // DbItemOwnEdit1
            // 
            this.DbItemOwnEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemOwnEdit1.AutoSize = true;
            this.DbItemOwnEdit1.BindColumnName = "itemown_edit";
            this.DbItemOwnEdit1.BindTableName = "aop_itemown";
            this.DbItemOwnEdit1.CanReadOnly = true;
            this.DbItemOwnEdit1.Location = new System.Drawing.Point(524, 63);
            this.DbItemOwnEdit1.Name = "DbItemOwnEdit1";
            this.DbItemOwnEdit1.Size = new System.Drawing.Size(15, 14);
            this.DbItemOwnEdit1.TabIndex = 4;
            this.DbItemOwnEdit1.UseVisualStyleBackColor = true;
            // 
            // myLabel28
            // 
            this.myLabel28.AutoSize = true;
            this.myLabel28.CanReadOnly = true;
            this.myLabel28.Location = new System.Drawing.Point(10, 170);
            this.myLabel28.Name = "myLabel28";
            this.myLabel28.Size = new System.Drawing.Size(29, 12);
            this.myLabel28.TabIndex = 10;
            this.myLabel28.Text = "导出";
            // 
            // myLabel23
            // 
            this.myLabel23.AutoSize = true;
            this.myLabel23.CanReadOnly = true;
            this.myLabel23.Location = new System.Drawing.Point(10, 148);
            this.myLabel23.Name = "myLabel23";
            this.myLabel23.Size = new System.Drawing.Size(29, 12);
            this.myLabel23.TabIndex = 9;
            this.myLabel23.Text = "管理";
            // 
            // myLabel22
            // 
            this.myLabel22.AutoSize = true;
            this.myLabel22.CanReadOnly = true;
            this.myLabel22.Location = new System.Drawing.Point(10, 126);
            this.myLabel22.Name = "myLabel22";
            this.myLabel22.Size = new System.Drawing.Size(29, 12);
            this.myLabel22.TabIndex = 8;
            this.myLabel22.Text = "删除";
            // 
            // myLabel21
            // 
            this.myLabel21.AutoSize = true;
            this.myLabel21.CanReadOnly = true;
            this.myLabel21.Location = new System.Drawing.Point(10, 85);
            this.myLabel21.Name = "myLabel21";
            this.myLabel21.Size = new System.Drawing.Size(29, 12);
            this.myLabel21.TabIndex = 7;
            this.myLabel21.Text = "转移";
            // 
            // myLabel20
            // 
            this.myLabel20.AutoSize = true;
            this.myLabel20.CanReadOnly = true;
            this.myLabel20.Location = new System.Drawing.Point(10, 63);
            this.myLabel20.Name = "myLabel20";
            this.myLabel20.Size = new System.Drawing.Size(29, 12);
            this.myLabel20.TabIndex = 6;
            this.myLabel20.Text = "修改";
            // 
            // myLabel19
            // 
            this.myLabel19.AutoSize = true;
            this.myLabel19.CanReadOnly = true;
            this.myLabel19.Location = new System.Drawing.Point(10, 41);
            this.myLabel19.Name = "myLabel19";
            this.myLabel19.Size = new System.Drawing.Size(29, 12);
            this.myLabel19.TabIndex = 5;
            this.myLabel19.Text = "写入";
            // 
            // DbItemOwnOpen1
            // 
            this.DbItemOwnOpen1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemOwnOpen1.BindColumnName = "itemown_open";
            this.DbItemOwnOpen1.BindTableName = "aop_itemown";
            this.DbItemOwnOpen1.CanReadOnly = true;
            this.DbItemOwnOpen1.DefaultItemList = "本人数据=1|本人及下属=2|全部数据=3|无=0";
            this.DbItemOwnOpen1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DbItemOwnOpen1.FormattingEnabled = true;
            this.DbItemOwnOpen1.Location = new System.Drawing.Point(496, 11);
            this.DbItemOwnOpen1.Name = "DbItemOwnOpen1";
            this.DbItemOwnOpen1.Size = new System.Drawing.Size(85, 20);
            this.DbItemOwnOpen1.TabIndex = 0;
            // 
            // DbItemOwnNew1
            // 
            this.DbItemOwnNew1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemOwnNew1.AutoSize = true;
            this.DbItemOwnNew1.BindColumnName = "itemown_new";
            this.DbItemOwnNew1.BindTableName = "aop_itemown";
            this.DbItemOwnNew1.CanReadOnly = true;
            this.DbItemOwnNew1.Location = new System.Drawing.Point(524, 41);
            this.DbItemOwnNew1.Name = "DbItemOwnNew1";
            this.DbItemOwnNew1.Size = new System.Drawing.Size(15, 14);
            this.DbItemOwnNew1.TabIndex = 2;
            this.DbItemOwnNew1.UseVisualStyleBackColor = true;
            // 
            // myLabel16
            // 
            this.myLabel16.AutoSize = true;
            this.myLabel16.CanReadOnly = true;
            this.myLabel16.Location = new System.Drawing.Point(10, 19);
            this.myLabel16.Name = "myLabel16";
            this.myLabel16.Size = new System.Drawing.Size(29, 12);
            this.myLabel16.TabIndex = 0;
            this.myLabel16.Text = "读取";
            // 
            // dgvItemOwn
            // 
            this.dgvItemOwn.AllowUserToAddRows = false;
            this.dgvItemOwn.AllowUserToDeleteRows = false;
            this.dgvItemOwn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvItemOwn.BackgroundColor = System.Drawing.Color.White;
            this.dgvItemOwn.BindTableName = "aop_itemown";
            this.dgvItemOwn.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvItemOwn.CanReadOnly = true;
            this.dgvItemOwn.ColumnHeadersHeight = 25;
            this.dgvItemOwn.ColumnImageList = null;
            this.dgvItemOwn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1});
            this.dgvItemOwn.DisplayRowNumber = true;
            this.dgvItemOwn.EnableHeadersVisualStyles = false;
            this.dgvItemOwn.Location = new System.Drawing.Point(53, 14);
            this.dgvItemOwn.MultiSelect = false;
            this.dgvItemOwn.Name = "dgvItemOwn";
            this.dgvItemOwn.ReadOnly = true;
            this.dgvItemOwn.RowHeadersWidth = 20;
            this.dgvItemOwn.RowTemplate.Height = 23;
            this.dgvItemOwn.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItemOwn.ShowEditingIcon = false;
            this.dgvItemOwn.Size = new System.Drawing.Size(594, 96);
            this.dgvItemOwn.TabIndex = 1;
            this.dgvItemOwn.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItemOwn_RowEnter);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "itemuser_name";
            this.dataGridViewTextBoxColumn1.HeaderText = "用户或部门";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // bItemOwnList
            // 
            this.bItemOwnList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bItemOwnList.BackgroundImage = global::Soldevex.Note.Properties.Resources._990111;
            this.bItemOwnList.CanReadOnly = true;
            this.bItemOwnList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bItemOwnList.Location = new System.Drawing.Point(53, 113);
            this.bItemOwnList.MouseDownImage = global::Soldevex.Note.Properties.Resources._990113;
            this.bItemOwnList.MouseEnterImage = global::Soldevex.Note.Properties.Resources._990112;
            this.bItemOwnList.Name = "bItemOwnList";
            this.bItemOwnList.Selected = false;
            this.bItemOwnList.Size = new System.Drawing.Size(115, 23);
            this.bItemOwnList.TabIndex = 232;
            this.bItemOwnList.TabStop = false;
            this.bItemOwnList.Text = "查看权限清单...";
            this.bItemOwnList.TransparentColor = System.Drawing.Color.Transparent;
            this.bItemOwnList.UseVisualStyleBackColor = true;
            this.bItemOwnList.Click += new System.EventHandler(this.bItemOwnList_Click);
            // 
            // bItemOwnAdd
            // 
            this.bItemOwnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bItemOwnAdd.BackgroundImage = global::Soldevex.Note.Properties.Resources._990111;
            this.bItemOwnAdd.CanReadOnly = true;
            this.bItemOwnAdd.Enabled = false;
            this.bItemOwnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bItemOwnAdd.Location = new System.Drawing.Point(485, 119);
            this.bItemOwnAdd.MouseDownImage = global::Soldevex.Note.Properties.Resources._990113;
            this.bItemOwnAdd.MouseEnterImage = global::Soldevex.Note.Properties.Resources._990112;
            this.bItemOwnAdd.Name = "bItemOwnAdd";
            this.bItemOwnAdd.Selected = false;
            this.bItemOwnAdd.Size = new System.Drawing.Size(75, 23);
            this.bItemOwnAdd.TabIndex = 2;
            this.bItemOwnAdd.TabStop = false;
            this.bItemOwnAdd.Text = "添加...";
            this.bItemOwnAdd.TransparentColor = System.Drawing.Color.Transparent;
            this.bItemOwnAdd.UseVisualStyleBackColor = true;
            this.bItemOwnAdd.Click += new System.EventHandler(this.bRightAdd_Click);
            // 
            // bItemOwnDel
            // 
            this.bItemOwnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bItemOwnDel.BackgroundImage = global::Soldevex.Note.Properties.Resources._990111;
            this.bItemOwnDel.CanReadOnly = true;
            this.bItemOwnDel.Enabled = false;
            this.bItemOwnDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bItemOwnDel.Location = new System.Drawing.Point(569, 119);
            this.bItemOwnDel.MouseDownImage = global::Soldevex.Note.Properties.Resources._990113;
            this.bItemOwnDel.MouseEnterImage = global::Soldevex.Note.Properties.Resources._990112;
            this.bItemOwnDel.Name = "bItemOwnDel";
            this.bItemOwnDel.Selected = false;
            this.bItemOwnDel.Size = new System.Drawing.Size(75, 23);
            this.bItemOwnDel.TabIndex = 3;
            this.bItemOwnDel.TabStop = false;
            this.bItemOwnDel.Text = "删除";
            this.bItemOwnDel.TransparentColor = System.Drawing.Color.Transparent;
            this.bItemOwnDel.UseVisualStyleBackColor = true;
            this.bItemOwnDel.Click += new System.EventHandler(this.bRightDel_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.myPanel1);
            this.tabPage3.Location = new System.Drawing.Point(4, 4);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(20, 10, 0, 0);
            this.tabPage3.Size = new System.Drawing.Size(735, 462);
            this.tabPage3.TabIndex = 4;
            this.tabPage3.Text = "权限设置";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // myPanel1
            // 
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.Location = new System.Drawing.Point(20, 10);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(715, 452);
            this.myPanel1.TabIndex = 0;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanelBottom
            // 
            this.myPanelBottom.BackColor = System.Drawing.Color.WhiteSmoke;
            this.myPanelBottom.BorderColor = System.Drawing.Color.Transparent;
            this.myPanelBottom.Controls.Add(this.myBorder2);
            this.myPanelBottom.Controls.Add(this.myButton1);
            this.myPanelBottom.Controls.Add(this.bOk);
            this.myPanelBottom.Controls.Add(this.bCancel);
            this.myPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanelBottom.Location = new System.Drawing.Point(1, 522);
            this.myPanelBottom.MouseDownImage = null;
            this.myPanelBottom.MouseEnterImage = null;
            this.myPanelBottom.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelBottom.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelBottom.Name = "myPanelBottom";
            this.myPanelBottom.Size = new System.Drawing.Size(708, 32);
            this.myPanelBottom.TabIndex = 144;
            this.myPanelBottom.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myBorder2
            // 
            this.myBorder2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myBorder2.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myBorder2.Location = new System.Drawing.Point(0, 0);
            this.myBorder2.MouseDownImage = null;
            this.myBorder2.MouseEnterImage = null;
            this.myBorder2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myBorder2.MouseOnColor = System.Drawing.Color.Transparent;
            this.myBorder2.Name = "myBorder2";
            this.myBorder2.Size = new System.Drawing.Size(708, 1);
            this.myBorder2.TabIndex = 234;
            this.myBorder2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myButton1
            // 
            this.myButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.myButton1.BackColor = System.Drawing.Color.White;
            this.myButton1.CanReadOnly = true;
            this.myButton1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.myButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButton1.Location = new System.Drawing.Point(10, 5);
            this.myButton1.MouseDownImage = null;
            this.myButton1.MouseEnterImage = null;
            this.myButton1.Name = "myButton1";
            this.myButton1.Selected = false;
            this.myButton1.Size = new System.Drawing.Size(115, 23);
            this.myButton1.TabIndex = 233;
            this.myButton1.TabStop = false;
            this.myButton1.Text = "查看权限清单...";
            this.myButton1.TransparentColor = System.Drawing.Color.Transparent;
            this.myButton1.UseVisualStyleBackColor = false;
            this.myButton1.Visible = false;
            this.myButton1.Click += new System.EventHandler(this.bItemOwnList_Click);
            // 
            // bOk
            // 
            this.bOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bOk.BackColor = System.Drawing.Color.White;
            this.bOk.CanReadOnly = true;
            this.bOk.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.bOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bOk.ForeColor = System.Drawing.Color.Black;
            this.bOk.Location = new System.Drawing.Point(541, 5);
            this.bOk.MouseDownImage = null;
            this.bOk.MouseEnterImage = null;
            this.bOk.Name = "bOk";
            this.bOk.Selected = false;
            this.bOk.Size = new System.Drawing.Size(75, 23);
            this.bOk.TabIndex = 136;
            this.bOk.Text = "确认";
            this.bOk.TransparentColor = System.Drawing.Color.Transparent;
            this.bOk.UseVisualStyleBackColor = false;
            this.bOk.Click += new System.EventHandler(this.bOk_Click);
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.BackColor = System.Drawing.Color.White;
            this.bCancel.CanReadOnly = true;
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.bCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bCancel.ForeColor = System.Drawing.Color.Black;
            this.bCancel.Location = new System.Drawing.Point(622, 5);
            this.bCancel.MouseDownImage = null;
            this.bCancel.MouseEnterImage = null;
            this.bCancel.Name = "bCancel";
            this.bCancel.Selected = false;
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 137;
            this.bCancel.Text = "取消";
            this.bCancel.TransparentColor = System.Drawing.Color.Transparent;
            this.bCancel.UseVisualStyleBackColor = false;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // myPanelBorder
            // 
            this.myPanelBorder.BackColor = System.Drawing.Color.White;
            this.myPanelBorder.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.myPanelBorder.Controls.Add(this.myPanelBottom);
            this.myPanelBorder.Controls.Add(this.myPanelBody);
            this.myPanelBorder.Controls.Add(this.myPanelHead);
            this.myPanelBorder.Location = new System.Drawing.Point(0, 0);
            this.myPanelBorder.MouseDownImage = null;
            this.myPanelBorder.MouseEnterImage = null;
            this.myPanelBorder.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelBorder.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelBorder.Name = "myPanelBorder";
            this.myPanelBorder.Padding = new System.Windows.Forms.Padding(1);
            this.myPanelBorder.Size = new System.Drawing.Size(710, 555);
            this.myPanelBorder.TabIndex = 141;
            this.myPanelBorder.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // FormProperty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(223)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(710, 555);
            this.Controls.Add(this.myPanelBorder);
            this.HelpButton = true;
            this.Name = "FormProperty";
            this.Text = "云笺 - 客户";
            this.Load += new System.EventHandler(this.FormItemProperty_Load);
            this.myPanelHead.ResumeLayout(false);
            this.myPanelBody.ResumeLayout(false);
            this.myPanel2.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DbItemNo)).EndInit();
            this.panelMove.ResumeLayout(false);
            this.panelMove.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DbItemSpan)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.panelItemOwn.ResumeLayout(false);
            this.panelItemOwn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemOwn)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.myPanelBottom.ResumeLayout(false);
            this.myPanelBorder.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Soldevex.Win.MyPanel myPanelHead;
        private Soldevex.Win.MyPanel myPanelBody;
        private Soldevex.Win.MyPanel myPanel2;
        private Soldevex.Win.MyButton myTab3;
        private Soldevex.Win.MyButton myTab2;
        private Soldevex.Win.MyButton myTab1;
        private Soldevex.Win.MyTabControl tabMain;
        private System.Windows.Forms.TabPage tabPage1;
        private Soldevex.Win.MyNumericUpDown DbItemNo;
        private Soldevex.Win.MyCheckBox DbItemSee;
        private System.Windows.Forms.Panel panelMove;
        private Soldevex.Win.MyLabel myLabel6;
        private Soldevex.Win.MyOptionBox DbItemTo;
        private Soldevex.Win.MyLabel myLabel2;
        private Soldevex.Win.MyLabel myLabel5;
        private Soldevex.Win.MyComboBox DbItemRule;
        private Soldevex.Win.MyLabel myLabel4;
        private Soldevex.Win.MyPanel myPannel1;
        private Soldevex.Win.MyNumericUpDown DbItemSpan;
        private Soldevex.Win.MyLabel myLabel3;
        private Soldevex.Win.MyLabel lItemPath;
        private Soldevex.Win.MyLabel label26;
        private Soldevex.Win.MyLabel lItemName;
        private Soldevex.Win.MyTextBox DbItemName;
        private System.Windows.Forms.TabPage tabPage2;
        private Soldevex.Win.MyLabel myLabelRigth;
        private Soldevex.Win.MyPanel panelItemOwn;
        private Soldevex.Win.MyCheckBox DbItemOwnShare1;
        private Soldevex.Win.MyLabel myLabel1;
        private Soldevex.Win.MyCheckBox DbItemOwnAudit1;
        private Soldevex.Win.MyCheckBox DbItemOwnAdmin1;
        private Soldevex.Win.MyCheckBox DbItemOwnDelete1;
        private Soldevex.Win.MyCheckBox DbItemOwnMove1;
        private Soldevex.Win.MyCheckBox DbItemOwnEdit1;
        private Soldevex.Win.MyLabel myLabel28;
        private Soldevex.Win.MyLabel myLabel23;
        private Soldevex.Win.MyLabel myLabel22;
        private Soldevex.Win.MyLabel myLabel21;
        private Soldevex.Win.MyLabel myLabel20;
        private Soldevex.Win.MyLabel myLabel19;
        private Soldevex.Win.MyComboBox DbItemOwnOpen1;
        private Soldevex.Win.MyCheckBox DbItemOwnNew1;
        private Soldevex.Win.MyLabel myLabel16;
        private Soldevex.Win.MyDataGridView dgvItemOwn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private Soldevex.Win.MyButton bItemOwnList;
        private Soldevex.Win.MyButton bItemOwnAdd;
        private Soldevex.Win.MyButton bItemOwnDel;
        private System.Windows.Forms.TabPage tabPage3;
        private Soldevex.Win.MyPanel myPanelBottom;
        private Soldevex.Win.MyButton bOk;
        private Soldevex.Win.MyButton bCancel;
        private Soldevex.Win.MyPanel myPanelBorder;
        private Soldevex.Win.MyPanel myPanel1;
        private Soldevex.Win.MyButton myButton1;
        private Soldevex.Win.MyLabel myLabel7;
        private Soldevex.Win.MyHeadControl myHeadControl1;
        private Soldevex.Win.MyBorder myBorder1;
        private Soldevex.Win.MyBorder myBorder2;
    }
}
