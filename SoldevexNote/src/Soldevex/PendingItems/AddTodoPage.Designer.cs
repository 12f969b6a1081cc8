namespace Soldevex.PendingItems
{
    partial class AddTodoPage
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip = new System.Windows.Forms.ToolStrip();
            this.menuStripSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menuStripDel = new System.Windows.Forms.ToolStripButton();
            this.myLabelTitle = new Soldevex.Win.MyLabel();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rad_State3 = new System.Windows.Forms.RadioButton();
            this.rad_State2 = new System.Windows.Forms.RadioButton();
            this.rad_State1 = new System.Windows.Forms.RadioButton();
            this.cbx_IsOpen = new Soldevex.Win.MyCheckBox();
            this.lab_title = new Soldevex.Win.MyLabel();
            this.myLabel8 = new Soldevex.Win.MyLabel();
            this.lab_EndTime = new Soldevex.Win.MyLabel();
            this.myLabel6 = new Soldevex.Win.MyLabel();
            this.txt_CreateTime = new Soldevex.Win.MyLabel();
            this.txt_CreateMan = new Soldevex.Win.MyLabel();
            this.myPanel2 = new Soldevex.Win.MyPanel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txt_ContentText = new Soldevex.Win.MyTextBox();
            this.myLabel2 = new Soldevex.Win.MyLabel();
            this.txt_Title = new Soldevex.Win.MyTextBox();
            this.myLabel1 = new Soldevex.Win.MyLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.myLabel12 = new Soldevex.Win.MyLabel();
            this.txt_TXTime = new Soldevex.Win.MyDateTimePicker();
            this.mypict_QueryCust = new Soldevex.Win.MyPictureBox();
            this.pict_AddJoin = new Soldevex.Win.MyPictureBox();
            this.txt_JoinMan = new Soldevex.Win.MyPanel();
            this.txt_TXSetting = new Soldevex.Win.MyComboBox();
            this.txt_EndTime = new Soldevex.Win.MyDateTimePicker();
            this.txt_AssociatedCust = new Soldevex.Win.MyTextBox();
            this.myLabel11 = new Soldevex.Win.MyLabel();
            this.myLabel3 = new Soldevex.Win.MyLabel();
            this.myLabel7 = new Soldevex.Win.MyLabel();
            this.myLabel5 = new Soldevex.Win.MyLabel();
            this.myLabel4 = new Soldevex.Win.MyLabel();
            this.myButtonClose = new Soldevex.Win.MyPictureBox();
            this.Menu_Delete = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Menu_DelJoinMan = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.myPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mypict_QueryCust)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pict_AddJoin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myButtonClose)).BeginInit();
            this.Menu_Delete.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuStripSave,
            this.toolStripSeparator3,
            this.menuStripDel});
            this.menuStrip.Location = new System.Drawing.Point(184, 19);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menuStrip.Size = new System.Drawing.Size(141, 33);
            this.menuStrip.TabIndex = 73;
            this.menuStrip.Text = "toolStrip1";
            // 
            // menuStripSave
            // 
            this.menuStripSave.ForeColor = System.Drawing.Color.White;
            this.menuStripSave.Image = global::Soldevex.Note.Properties.Resources.Hao072;
            this.menuStripSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.menuStripSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menuStripSave.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
            this.menuStripSave.Name = "menuStripSave";
            this.menuStripSave.Padding = new System.Windows.Forms.Padding(3, 0, 3, 1);
            this.menuStripSave.Size = new System.Drawing.Size(58, 30);
            this.menuStripSave.Text = "保存";
            this.menuStripSave.Click += new System.EventHandler(this.menuStripSave_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.AutoSize = false;
            this.toolStripSeparator3.Margin = new System.Windows.Forms.Padding(6, 0, 10, 15);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 18);
            // 
            // menuStripDel
            // 
            this.menuStripDel.ForeColor = System.Drawing.Color.White;
            this.menuStripDel.Image = global::Soldevex.Note.Properties.Resources.Hao097;
            this.menuStripDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menuStripDel.Name = "menuStripDel";
            this.menuStripDel.Size = new System.Drawing.Size(52, 30);
            this.menuStripDel.Text = "删除";
            this.menuStripDel.Click += new System.EventHandler(this.menuStripDel_Click);
            // 
            // myLabelTitle
            // 
            this.myLabelTitle.AutoSize = true;
            this.myLabelTitle.BackColor = System.Drawing.Color.Transparent;
            this.myLabelTitle.CanReadOnly = true;
            this.myLabelTitle.ForeColor = System.Drawing.Color.White;
            this.myLabelTitle.Location = new System.Drawing.Point(7, 11);
            this.myLabelTitle.Name = "myLabelTitle";
            this.myLabelTitle.Size = new System.Drawing.Size(83, 12);
            this.myLabelTitle.TabIndex = 74;
            this.myLabelTitle.Text = "meldanix - 待办";
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.myPanel1.BorderColor = System.Drawing.Color.White;
            this.myPanel1.Controls.Add(this.groupBox2);
            this.myPanel1.Controls.Add(this.cbx_IsOpen);
            this.myPanel1.Controls.Add(this.lab_title);
            this.myPanel1.Controls.Add(this.myLabel8);
            this.myPanel1.Controls.Add(this.lab_EndTime);
            this.myPanel1.Controls.Add(this.myLabel6);
            this.myPanel1.Controls.Add(this.txt_CreateTime);
            this.myPanel1.Controls.Add(this.txt_CreateMan);
            this.myPanel1.Controls.Add(this.myPanel2);
            this.myPanel1.Controls.Add(this.groupBox1);
            this.myPanel1.Controls.Add(this.myLabel12);
            this.myPanel1.Controls.Add(this.txt_TXTime);
            this.myPanel1.Controls.Add(this.mypict_QueryCust);
            this.myPanel1.Controls.Add(this.pict_AddJoin);
            this.myPanel1.Controls.Add(this.txt_JoinMan);
            this.myPanel1.Controls.Add(this.txt_TXSetting);
            this.myPanel1.Controls.Add(this.txt_EndTime);
            this.myPanel1.Controls.Add(this.txt_AssociatedCust);
            this.myPanel1.Controls.Add(this.myLabel11);
            this.myPanel1.Controls.Add(this.myLabel3);
            this.myPanel1.Controls.Add(this.myLabel7);
            this.myPanel1.Controls.Add(this.myLabel5);
            this.myPanel1.Controls.Add(this.myLabel4);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel1.Location = new System.Drawing.Point(0, 49);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(510, 390);
            this.myPanel1.TabIndex = 75;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rad_State3);
            this.groupBox2.Controls.Add(this.rad_State2);
            this.groupBox2.Controls.Add(this.rad_State1);
            this.groupBox2.Location = new System.Drawing.Point(78, 159);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(204, 40);
            this.groupBox2.TabIndex = 125;
            this.groupBox2.TabStop = false;
            // 
            // rad_State3
            // 
            this.rad_State3.AutoSize = true;
            this.rad_State3.Location = new System.Drawing.Point(136, 15);
            this.rad_State3.Name = "rad_State3";
            this.rad_State3.Size = new System.Drawing.Size(47, 16);
            this.rad_State3.TabIndex = 123;
            this.rad_State3.TabStop = true;
            this.rad_State3.Text = "完成";
            this.rad_State3.UseVisualStyleBackColor = true;
            // 
            // rad_State2
            // 
            this.rad_State2.AutoSize = true;
            this.rad_State2.Location = new System.Drawing.Point(83, 15);
            this.rad_State2.Name = "rad_State2";
            this.rad_State2.Size = new System.Drawing.Size(47, 16);
            this.rad_State2.TabIndex = 122;
            this.rad_State2.TabStop = true;
            this.rad_State2.Text = "终止";
            this.rad_State2.UseVisualStyleBackColor = true;
            // 
            // rad_State1
            // 
            this.rad_State1.AutoSize = true;
            this.rad_State1.Location = new System.Drawing.Point(18, 15);
            this.rad_State1.Name = "rad_State1";
            this.rad_State1.Size = new System.Drawing.Size(59, 16);
            this.rad_State1.TabIndex = 121;
            this.rad_State1.TabStop = true;
            this.rad_State1.Text = "进行中";
            this.rad_State1.UseVisualStyleBackColor = true;
            // 
            // cbx_IsOpen
            // 
            this.cbx_IsOpen.AutoSize = true;
            this.cbx_IsOpen.CanReadOnly = true;
            this.cbx_IsOpen.Location = new System.Drawing.Point(312, 170);
            this.cbx_IsOpen.Name = "cbx_IsOpen";
            this.cbx_IsOpen.Size = new System.Drawing.Size(72, 16);
            this.cbx_IsOpen.TabIndex = 123;
            this.cbx_IsOpen.Text = "是否公开";
            this.cbx_IsOpen.UseVisualStyleBackColor = true;
            this.cbx_IsOpen.MouseLeave += new System.EventHandler(this.cbx_IsOpen_MouseLeave);
            this.cbx_IsOpen.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cbx_IsOpen_MouseMove);
            // 
            // lab_title
            // 
            this.lab_title.AutoSize = true;
            this.lab_title.CanReadOnly = true;
            this.lab_title.ForeColor = System.Drawing.Color.Red;
            this.lab_title.Location = new System.Drawing.Point(316, 191);
            this.lab_title.Name = "lab_title";
            this.lab_title.Size = new System.Drawing.Size(161, 12);
            this.lab_title.TabIndex = 124;
            this.lab_title.Text = "是否让所有人看到此待办消息";
            this.lab_title.Visible = false;
            // 
            // myLabel8
            // 
            this.myLabel8.AutoSize = true;
            this.myLabel8.CanReadOnly = true;
            this.myLabel8.Location = new System.Drawing.Point(19, 176);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.Size = new System.Drawing.Size(53, 12);
            this.myLabel8.TabIndex = 122;
            this.myLabel8.Text = "待办状态";
            // 
            // lab_EndTime
            // 
            this.lab_EndTime.BackColor = System.Drawing.Color.White;
            this.lab_EndTime.CanReadOnly = true;
            this.lab_EndTime.Location = new System.Drawing.Point(337, 136);
            this.lab_EndTime.Name = "lab_EndTime";
            this.lab_EndTime.Padding = new System.Windows.Forms.Padding(6, 2, 0, 0);
            this.lab_EndTime.Size = new System.Drawing.Size(140, 19);
            this.lab_EndTime.TabIndex = 113;
            this.lab_EndTime.Text = "无";
            this.lab_EndTime.Click += new System.EventHandler(this.lab_EndTime_Click);
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.CanReadOnly = true;
            this.myLabel6.ForeColor = System.Drawing.Color.Gray;
            this.myLabel6.Location = new System.Drawing.Point(95, 366);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.Size = new System.Drawing.Size(41, 12);
            this.myLabel6.TabIndex = 112;
            this.myLabel6.Text = "创建于";
            // 
            // txt_CreateTime
            // 
            this.txt_CreateTime.AutoSize = true;
            this.txt_CreateTime.CanReadOnly = true;
            this.txt_CreateTime.ForeColor = System.Drawing.Color.Gray;
            this.txt_CreateTime.Location = new System.Drawing.Point(140, 366);
            this.txt_CreateTime.Name = "txt_CreateTime";
            this.txt_CreateTime.Size = new System.Drawing.Size(89, 12);
            this.txt_CreateTime.TabIndex = 112;
            this.txt_CreateTime.Text = "txt_CreateTime";
            // 
            // txt_CreateMan
            // 
            this.txt_CreateMan.AutoSize = true;
            this.txt_CreateMan.CanReadOnly = true;
            this.txt_CreateMan.ForeColor = System.Drawing.Color.Gray;
            this.txt_CreateMan.Location = new System.Drawing.Point(10, 366);
            this.txt_CreateMan.Name = "txt_CreateMan";
            this.txt_CreateMan.Size = new System.Drawing.Size(83, 12);
            this.txt_CreateMan.TabIndex = 112;
            this.txt_CreateMan.Text = "txt_CreateMan";
            // 
            // myPanel2
            // 
            this.myPanel2.BackColor = System.Drawing.Color.White;
            this.myPanel2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.myPanel2.Controls.Add(this.groupBox3);
            this.myPanel2.Controls.Add(this.txt_ContentText);
            this.myPanel2.Controls.Add(this.myLabel2);
            this.myPanel2.Controls.Add(this.txt_Title);
            this.myPanel2.Controls.Add(this.myLabel1);
            this.myPanel2.Location = new System.Drawing.Point(12, 10);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(479, 121);
            this.myPanel2.TabIndex = 111;
            this.myPanel2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.groupBox3.Location = new System.Drawing.Point(12, 31);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(453, 1);
            this.groupBox3.TabIndex = 106;
            this.groupBox3.TabStop = false;
            // 
            // txt_ContentText
            // 
            this.txt_ContentText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_ContentText.Location = new System.Drawing.Point(46, 39);
            this.txt_ContentText.Multiline = true;
            this.txt_ContentText.Name = "txt_ContentText";
            this.txt_ContentText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_ContentText.Size = new System.Drawing.Size(424, 66);
            this.txt_ContentText.TabIndex = 103;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.CanReadOnly = true;
            this.myLabel2.Location = new System.Drawing.Point(11, 39);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(35, 12);
            this.myLabel2.TabIndex = 105;
            this.myLabel2.Text = "正文:";
            // 
            // txt_Title
            // 
            this.txt_Title.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Title.Location = new System.Drawing.Point(46, 8);
            this.txt_Title.Name = "txt_Title";
            this.txt_Title.Size = new System.Drawing.Size(424, 14);
            this.txt_Title.TabIndex = 102;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.Location = new System.Drawing.Point(11, 9);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(35, 12);
            this.myLabel1.TabIndex = 104;
            this.myLabel1.Text = "标题:";
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(18, 304);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(465, 2);
            this.groupBox1.TabIndex = 110;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "groupBox1";
            // 
            // myLabel12
            // 
            this.myLabel12.AutoSize = true;
            this.myLabel12.CanReadOnly = true;
            this.myLabel12.Location = new System.Drawing.Point(19, 141);
            this.myLabel12.Name = "myLabel12";
            this.myLabel12.Size = new System.Drawing.Size(53, 12);
            this.myLabel12.TabIndex = 109;
            this.myLabel12.Text = "开始时间";
            // 
            // txt_TXTime
            // 
            this.txt_TXTime.CanReadOnly = true;
            this.txt_TXTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.txt_TXTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txt_TXTime.Location = new System.Drawing.Point(77, 137);
            this.txt_TXTime.Name = "txt_TXTime";
            this.txt_TXTime.Size = new System.Drawing.Size(146, 21);
            this.txt_TXTime.TabIndex = 107;
            // 
            // mypict_QueryCust
            // 
            this.mypict_QueryCust.BackgroundImage = global::Soldevex.Note.Properties.Resources.H060;
            this.mypict_QueryCust.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.mypict_QueryCust.CanReadOnly = true;
            this.mypict_QueryCust.Location = new System.Drawing.Point(78, 211);
            this.mypict_QueryCust.MouseDownImage = null;
            this.mypict_QueryCust.MouseEnterImage = null;
            this.mypict_QueryCust.Name = "mypict_QueryCust";
            this.mypict_QueryCust.Size = new System.Drawing.Size(16, 17);
            this.mypict_QueryCust.TabIndex = 82;
            this.mypict_QueryCust.TabStop = false;
            this.mypict_QueryCust.TransparentColor = System.Drawing.Color.Transparent;
            this.mypict_QueryCust.Click += new System.EventHandler(this.mypict_QueryCust_Click);
            // 
            // pict_AddJoin
            // 
            this.pict_AddJoin.BackgroundImage = global::Soldevex.Note.Properties.Resources.Add;
            this.pict_AddJoin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pict_AddJoin.CanReadOnly = true;
            this.pict_AddJoin.Location = new System.Drawing.Point(77, 235);
            this.pict_AddJoin.MouseDownImage = null;
            this.pict_AddJoin.MouseEnterImage = null;
            this.pict_AddJoin.Name = "pict_AddJoin";
            this.pict_AddJoin.Size = new System.Drawing.Size(16, 17);
            this.pict_AddJoin.TabIndex = 80;
            this.pict_AddJoin.TabStop = false;
            this.pict_AddJoin.TransparentColor = System.Drawing.Color.Transparent;
            this.pict_AddJoin.Click += new System.EventHandler(this.pict_AddJoin_Click);
            // 
            // txt_JoinMan
            // 
            this.txt_JoinMan.AutoScroll = true;
            this.txt_JoinMan.BorderColor = System.Drawing.Color.White;
            this.txt_JoinMan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.txt_JoinMan.Location = new System.Drawing.Point(96, 234);
            this.txt_JoinMan.MouseDownImage = null;
            this.txt_JoinMan.MouseEnterImage = null;
            this.txt_JoinMan.Name = "txt_JoinMan";
            this.txt_JoinMan.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.txt_JoinMan.Size = new System.Drawing.Size(389, 37);
            this.txt_JoinMan.TabIndex = 90;
            this.txt_JoinMan.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // txt_TXSetting
            // 
            this.txt_TXSetting.CanReadOnly = true;
            this.txt_TXSetting.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txt_TXSetting.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.txt_TXSetting.FormattingEnabled = true;
            this.txt_TXSetting.Items.AddRange(new object[] {
            "不提醒",
            "准时",
            "提前10分钟",
            "提前30分钟",
            "提前1小时",
            "提前1天",
            "提前3天",
            "提前1周"});
            this.txt_TXSetting.Location = new System.Drawing.Point(77, 312);
            this.txt_TXSetting.Name = "txt_TXSetting";
            this.txt_TXSetting.Size = new System.Drawing.Size(115, 20);
            this.txt_TXSetting.TabIndex = 86;
            // 
            // txt_EndTime
            // 
            this.txt_EndTime.CanReadOnly = true;
            this.txt_EndTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.txt_EndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txt_EndTime.Location = new System.Drawing.Point(336, 135);
            this.txt_EndTime.Name = "txt_EndTime";
            this.txt_EndTime.Size = new System.Drawing.Size(145, 21);
            this.txt_EndTime.TabIndex = 85;
            // 
            // txt_AssociatedCust
            // 
            this.txt_AssociatedCust.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_AssociatedCust.Location = new System.Drawing.Point(97, 210);
            this.txt_AssociatedCust.Name = "txt_AssociatedCust";
            this.txt_AssociatedCust.Size = new System.Drawing.Size(386, 21);
            this.txt_AssociatedCust.TabIndex = 98;
            this.txt_AssociatedCust.DoubleClick += new System.EventHandler(this.txt_AssociatedCust_DoubleClick);
            this.txt_AssociatedCust.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_AssociatedCust_KeyDown);
            // 
            // myLabel11
            // 
            this.myLabel11.AutoSize = true;
            this.myLabel11.CanReadOnly = true;
            this.myLabel11.Location = new System.Drawing.Point(19, 212);
            this.myLabel11.Name = "myLabel11";
            this.myLabel11.Size = new System.Drawing.Size(53, 12);
            this.myLabel11.TabIndex = 104;
            this.myLabel11.Text = "关联客户";
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.CanReadOnly = true;
            this.myLabel3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLabel3.Location = new System.Drawing.Point(19, 286);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new System.Drawing.Size(57, 12);
            this.myLabel3.TabIndex = 103;
            this.myLabel3.Text = "提醒设置";
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.CanReadOnly = true;
            this.myLabel7.Location = new System.Drawing.Point(31, 237);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.Size = new System.Drawing.Size(41, 12);
            this.myLabel7.TabIndex = 88;
            this.myLabel7.Text = "参与者";
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.CanReadOnly = true;
            this.myLabel5.Location = new System.Drawing.Point(18, 315);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.Size = new System.Drawing.Size(53, 12);
            this.myLabel5.TabIndex = 99;
            this.myLabel5.Text = "提醒类型";
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.CanReadOnly = true;
            this.myLabel4.Location = new System.Drawing.Point(276, 139);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Size = new System.Drawing.Size(53, 12);
            this.myLabel4.TabIndex = 100;
            this.myLabel4.Text = "结束时间";
            // 
            // myButtonClose
            // 
            this.myButtonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myButtonClose.BackColor = System.Drawing.Color.Transparent;
            this.myButtonClose.CanReadOnly = true;
            this.myButtonClose.Image = global::Soldevex.Note.Properties.Resources.Hao020;
            this.myButtonClose.Location = new System.Drawing.Point(477, 3);
            this.myButtonClose.MouseDownImage = global::Soldevex.Note.Properties.Resources.Hao022;
            this.myButtonClose.MouseEnterImage = global::Soldevex.Note.Properties.Resources.Hao021;
            this.myButtonClose.Name = "myButtonClose";
            this.myButtonClose.Size = new System.Drawing.Size(30, 24);
            this.myButtonClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.myButtonClose.TabIndex = 78;
            this.myButtonClose.TabStop = false;
            this.myButtonClose.TransparentColor = System.Drawing.Color.Transparent;
            this.myButtonClose.Click += new System.EventHandler(this.myButtonClose_Click);
            // 
            // Menu_Delete
            // 
            this.Menu_Delete.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_DelJoinMan});
            this.Menu_Delete.Name = "cmsNote";
            this.Menu_Delete.Size = new System.Drawing.Size(101, 26);
            // 
            // Menu_DelJoinMan
            // 
            this.Menu_DelJoinMan.Name = "Menu_DelJoinMan";
            this.Menu_DelJoinMan.Size = new System.Drawing.Size(152, 22);
            this.Menu_DelJoinMan.Text = "删除";
            this.Menu_DelJoinMan.Click += new System.EventHandler(this.Menu_DelJoinMan_Click);
            // 
            // AddTodoPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(126)))), ((int)(((byte)(221)))));
            this.ClientSize = new System.Drawing.Size(510, 439);
            this.ControlBox = false;
            this.Controls.Add(this.myButtonClose);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.myLabelTitle);
            this.Controls.Add(this.menuStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "AddTodoPage";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.AddTodoPage_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AddTodoPage_KeyDown);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mypict_QueryCust)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pict_AddJoin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myButtonClose)).EndInit();
            this.Menu_Delete.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip menuStrip;
        private System.Windows.Forms.ToolStripButton menuStripSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton menuStripDel;
        private Soldevex.Win.MyLabel myLabelTitle;
        private Soldevex.Win.MyPanel myPanel1;
        private Soldevex.Win.MyLabel myLabel12;
        private Soldevex.Win.MyDateTimePicker txt_TXTime;
        private Soldevex.Win.MyPictureBox mypict_QueryCust;
        private Soldevex.Win.MyPictureBox pict_AddJoin;
        private Soldevex.Win.MyPanel txt_JoinMan;
        private Soldevex.Win.MyComboBox txt_TXSetting;
        private Soldevex.Win.MyDateTimePicker txt_EndTime;
        private Soldevex.Win.MyTextBox txt_AssociatedCust;
        private Soldevex.Win.MyLabel myLabel11;
        private Soldevex.Win.MyLabel myLabel7;
        private Soldevex.Win.MyLabel myLabel5;
        private Soldevex.Win.MyLabel myLabel4;
        private Soldevex.Win.MyPanel myPanel2;
        private Soldevex.Win.MyTextBox txt_ContentText;
        private Soldevex.Win.MyLabel myLabel2;
        private Soldevex.Win.MyTextBox txt_Title;
        private Soldevex.Win.MyLabel myLabel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private Soldevex.Win.MyLabel myLabel3;
        private Soldevex.Win.MyLabel txt_CreateTime;
        private Soldevex.Win.MyLabel txt_CreateMan;
        private Soldevex.Win.MyLabel myLabel6;
        private Soldevex.Win.MyLabel lab_EndTime;
        private Soldevex.Win.MyPictureBox myButtonClose;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rad_State3;
        private System.Windows.Forms.RadioButton rad_State2;
        private System.Windows.Forms.RadioButton rad_State1;
        private Soldevex.Win.MyCheckBox cbx_IsOpen;
        private Soldevex.Win.MyLabel lab_title;
        private Soldevex.Win.MyLabel myLabel8;
        private System.Windows.Forms.ContextMenuStrip Menu_Delete;
        private System.Windows.Forms.ToolStripMenuItem Menu_DelJoinMan;
        private System.Windows.Forms.GroupBox groupBox3;
    }
}
