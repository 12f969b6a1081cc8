namespace Soldevex.Note
{
    partial class FormItemCard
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormItemCard));
            this.myLabel2 = new Soldevex.Win.MyLabel();
            this.DbItemManDept = new Soldevex.Win.MyTextBox();
            this.DbItemSex = new Soldevex.Win.MyComboBox();
            this.DbItemDay = new Soldevex.Win.MyDateTimePicker();
            this.myLabel1 = new Soldevex.Win.MyLabel();
            this.label26 = new Soldevex.Win.MyLabel();
            this.myLabel34 = new Soldevex.Win.MyLabel();
            this.DbItemManDesc = new Soldevex.Win.MyTextBox();
            this.DbItemManNo = new Soldevex.Win.MyNumericUpDown();
            this.myLabel14 = new Soldevex.Win.MyLabel();
            this.myLabel9 = new Soldevex.Win.MyLabel();
            this.DbItemManJob = new Soldevex.Win.MyTextBox();
            this.myLabel6 = new Soldevex.Win.MyLabel();
            this.myLabel7 = new Soldevex.Win.MyLabel();
            this.DbItemMan_Mail = new Soldevex.Win.MyTextBox();
            this.DbItemMan_Tel = new Soldevex.Win.MyTextBox();
            this.DbItemMan_Qq = new Soldevex.Win.MyTextBox();
            this.DbItemManName = new Soldevex.Win.MyTextBox();
            this.myLabel4 = new Soldevex.Win.MyLabel();
            this.DbItemManFax = new Soldevex.Win.MyTextBox();
            this.DbItemMan_Mobi = new Soldevex.Win.MyTextBox();
            this.myLabel5 = new Soldevex.Win.MyLabel();
            this.myLabel3 = new Soldevex.Win.MyLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.myPanelBorder = new Soldevex.Win.MyPanel();
            this.myPanelBody = new Soldevex.Win.MyPanel();
            this.DbItemManAddr = new Soldevex.Win.MyTextBox();
            this.myLabel8 = new Soldevex.Win.MyLabel();
            this.bSendQq = new Soldevex.Win.MyPictureBox();
            this.bSendMail = new Soldevex.Win.MyPictureBox();
            this.bSendMobi = new Soldevex.Win.MyPictureBox();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.myBorder2 = new Soldevex.Win.MyBorder();
            this.bCancel = new Soldevex.Win.MyButton();
            this.myButtonDel = new Soldevex.Win.MyButton();
            this.bOk = new Soldevex.Win.MyButton();
            this.myPanelHead = new Soldevex.Win.MyPanel();
            this.myBorder1 = new Soldevex.Win.MyBorder();
            this.myHeadControl1 = new Soldevex.Win.MyHeadControl();
            this.myButton1 = new Soldevex.Win.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.DbItemManNo)).BeginInit();
            this.myPanelBorder.SuspendLayout();
            this.myPanelBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bSendQq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSendMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSendMobi)).BeginInit();
            this.myPanel1.SuspendLayout();
            this.myPanelHead.SuspendLayout();
            this.SuspendLayout();
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.CanReadOnly = true;
            this.myLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel2.Location = new System.Drawing.Point(35, 49);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(41, 12);
            this.myLabel2.TabIndex = 281;
            this.myLabel2.Text = "部门：";
            // 
            // DbItemManDept
            // 
            this.DbItemManDept.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemManDept.BindColumnName = "itemman_dept";
            this.DbItemManDept.BindTableName = "aop_itemman";
            this.DbItemManDept.Location = new System.Drawing.Point(88, 45);
            this.DbItemManDept.MaxLength = 50;
            this.DbItemManDept.Name = "DbItemManDept";
            this.DbItemManDept.Size = new System.Drawing.Size(190, 21);
            this.DbItemManDept.TabIndex = 2;
            // 
            // DbItemSex
            // 
            this.DbItemSex.BindColumnName = "itemman_sex";
            this.DbItemSex.BindTableName = "aop_itemman";
            this.DbItemSex.CanReadOnly = true;
            this.DbItemSex.DefaultItemList = "男=1|女=0";
            this.DbItemSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DbItemSex.FormattingEnabled = true;
            this.DbItemSex.Location = new System.Drawing.Point(285, 45);
            this.DbItemSex.Name = "DbItemSex";
            this.DbItemSex.Size = new System.Drawing.Size(53, 20);
            this.DbItemSex.TabIndex = 3;
            // 
            // DbItemDay
            // 
            this.DbItemDay.BindColumnName = "itemman_day";
            this.DbItemDay.BindTableName = "aop_itemman";
            this.DbItemDay.CanReadOnly = true;
            this.DbItemDay.CustomFormat = "yyyy-MM-dd HH:mm";
            this.DbItemDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DbItemDay.Location = new System.Drawing.Point(88, 236);
            this.DbItemDay.Name = "DbItemDay";
            this.DbItemDay.Size = new System.Drawing.Size(250, 21);
            this.DbItemDay.TabIndex = 10;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel1.Location = new System.Drawing.Point(35, 240);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(41, 12);
            this.myLabel1.TabIndex = 258;
            this.myLabel1.Text = "生日：";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.CanReadOnly = true;
            this.label26.ForeColor = System.Drawing.Color.Red;
            this.label26.Location = new System.Drawing.Point(73, 21);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(11, 12);
            this.label26.TabIndex = 256;
            this.label26.Text = "*";
            // 
            // myLabel34
            // 
            this.myLabel34.AutoSize = true;
            this.myLabel34.BackColor = System.Drawing.Color.Transparent;
            this.myLabel34.CanReadOnly = true;
            this.myLabel34.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel34.Location = new System.Drawing.Point(35, 327);
            this.myLabel34.Name = "myLabel34";
            this.myLabel34.Size = new System.Drawing.Size(41, 12);
            this.myLabel34.TabIndex = 255;
            this.myLabel34.Text = "备注：";
            // 
            // DbItemManDesc
            // 
            this.DbItemManDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemManDesc.BindColumnName = "itemman_desc";
            this.DbItemManDesc.BindTableName = "aop_itemman";
            this.DbItemManDesc.Location = new System.Drawing.Point(88, 304);
            this.DbItemManDesc.MaxLength = 250;
            this.DbItemManDesc.Multiline = true;
            this.DbItemManDesc.Name = "DbItemManDesc";
            this.DbItemManDesc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DbItemManDesc.Size = new System.Drawing.Size(250, 52);
            this.DbItemManDesc.TabIndex = 11;
            // 
            // DbItemManNo
            // 
            this.DbItemManNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemManNo.BindColumnName = "itemman_no";
            this.DbItemManNo.BindTableName = "aop_itemman";
            this.DbItemManNo.CanReadOnly = true;
            this.DbItemManNo.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.DbItemManNo.Location = new System.Drawing.Point(284, 16);
            this.DbItemManNo.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.DbItemManNo.Name = "DbItemManNo";
            this.DbItemManNo.Size = new System.Drawing.Size(54, 21);
            this.DbItemManNo.TabIndex = 1;
            this.DbItemManNo.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // myLabel14
            // 
            this.myLabel14.AutoSize = true;
            this.myLabel14.BackColor = System.Drawing.Color.Transparent;
            this.myLabel14.CanReadOnly = true;
            this.myLabel14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel14.Location = new System.Drawing.Point(35, 77);
            this.myLabel14.Name = "myLabel14";
            this.myLabel14.Size = new System.Drawing.Size(41, 12);
            this.myLabel14.TabIndex = 250;
            this.myLabel14.Text = "职务：";
            // 
            // myLabel9
            // 
            this.myLabel9.AutoSize = true;
            this.myLabel9.BackColor = System.Drawing.Color.Transparent;
            this.myLabel9.CanReadOnly = true;
            this.myLabel9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel9.Location = new System.Drawing.Point(23, 20);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.Size = new System.Drawing.Size(53, 12);
            this.myLabel9.TabIndex = 244;
            this.myLabel9.Text = "联系人：";
            // 
            // DbItemManJob
            // 
            this.DbItemManJob.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemManJob.BindColumnName = "itemman_job";
            this.DbItemManJob.BindTableName = "aop_itemman";
            this.DbItemManJob.Location = new System.Drawing.Point(88, 72);
            this.DbItemManJob.MaxLength = 50;
            this.DbItemManJob.Name = "DbItemManJob";
            this.DbItemManJob.Size = new System.Drawing.Size(250, 21);
            this.DbItemManJob.TabIndex = 4;
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.BackColor = System.Drawing.Color.Transparent;
            this.myLabel6.CanReadOnly = true;
            this.myLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel6.Location = new System.Drawing.Point(41, 213);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.Size = new System.Drawing.Size(35, 12);
            this.myLabel6.TabIndex = 242;
            this.myLabel6.Text = "Q Q：";
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.BackColor = System.Drawing.Color.Transparent;
            this.myLabel7.CanReadOnly = true;
            this.myLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel7.Location = new System.Drawing.Point(35, 103);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.Size = new System.Drawing.Size(41, 12);
            this.myLabel7.TabIndex = 239;
            this.myLabel7.Text = "手机：";
            // 
            // DbItemMan_Mail
            // 
            this.DbItemMan_Mail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemMan_Mail.BindColumnName = "itemman_mail";
            this.DbItemMan_Mail.BindTableName = "aop_itemman";
            this.DbItemMan_Mail.Location = new System.Drawing.Point(88, 182);
            this.DbItemMan_Mail.MaxLength = 100;
            this.DbItemMan_Mail.Name = "DbItemMan_Mail";
            this.DbItemMan_Mail.Size = new System.Drawing.Size(250, 21);
            this.DbItemMan_Mail.TabIndex = 8;
            // 
            // DbItemMan_Tel
            // 
            this.DbItemMan_Tel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemMan_Tel.BindColumnName = "itemman_tel";
            this.DbItemMan_Tel.BindTableName = "aop_itemman";
            this.DbItemMan_Tel.ForeColor = System.Drawing.Color.Silver;
            this.DbItemMan_Tel.Location = new System.Drawing.Point(88, 126);
            this.DbItemMan_Tel.MaxLength = 50;
            this.DbItemMan_Tel.Name = "DbItemMan_Tel";
            this.DbItemMan_Tel.Size = new System.Drawing.Size(250, 21);
            this.DbItemMan_Tel.TabIndex = 6;
            this.DbItemMan_Tel.Tag = "多个用，隔开(空格替换为，)";
            this.DbItemMan_Tel.Click += new System.EventHandler(this.DbItemManMobi_Click);
            this.DbItemMan_Tel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DbItemManMobi_KeyDown);
            // 
            // DbItemMan_Qq
            // 
            this.DbItemMan_Qq.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemMan_Qq.BindColumnName = "itemman_qq";
            this.DbItemMan_Qq.BindTableName = "aop_itemman";
            this.DbItemMan_Qq.ForeColor = System.Drawing.Color.Silver;
            this.DbItemMan_Qq.Location = new System.Drawing.Point(88, 209);
            this.DbItemMan_Qq.MaxLength = 50;
            this.DbItemMan_Qq.Name = "DbItemMan_Qq";
            this.DbItemMan_Qq.Size = new System.Drawing.Size(250, 21);
            this.DbItemMan_Qq.TabIndex = 9;
            this.DbItemMan_Qq.Tag = "多个用，隔开(空格替换为，)";
            this.DbItemMan_Qq.Click += new System.EventHandler(this.DbItemManMobi_Click);
            this.DbItemMan_Qq.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DbItemManMobi_KeyDown);
            // 
            // DbItemManName
            // 
            this.DbItemManName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemManName.BindColumnName = "itemman_name";
            this.DbItemManName.BindTableName = "aop_itemman";
            this.DbItemManName.Location = new System.Drawing.Point(88, 17);
            this.DbItemManName.MaxLength = 50;
            this.DbItemManName.Name = "DbItemManName";
            this.DbItemManName.Size = new System.Drawing.Size(190, 21);
            this.DbItemManName.TabIndex = 0;
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.BackColor = System.Drawing.Color.Transparent;
            this.myLabel4.CanReadOnly = true;
            this.myLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel4.Location = new System.Drawing.Point(35, 157);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Size = new System.Drawing.Size(41, 12);
            this.myLabel4.TabIndex = 241;
            this.myLabel4.Text = "传真：";
            // 
            // DbItemManFax
            // 
            this.DbItemManFax.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemManFax.BindColumnName = "itemman_fax";
            this.DbItemManFax.BindTableName = "aop_itemman";
            this.DbItemManFax.Location = new System.Drawing.Point(88, 153);
            this.DbItemManFax.MaxLength = 100;
            this.DbItemManFax.Name = "DbItemManFax";
            this.DbItemManFax.Size = new System.Drawing.Size(250, 21);
            this.DbItemManFax.TabIndex = 7;
            // 
            // DbItemMan_Mobi
            // 
            this.DbItemMan_Mobi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemMan_Mobi.BindColumnName = "itemman_mobi";
            this.DbItemMan_Mobi.BindTableName = "aop_itemman";
            this.DbItemMan_Mobi.ForeColor = System.Drawing.Color.Silver;
            this.DbItemMan_Mobi.Location = new System.Drawing.Point(88, 99);
            this.DbItemMan_Mobi.MaxLength = 50;
            this.DbItemMan_Mobi.Name = "DbItemMan_Mobi";
            this.DbItemMan_Mobi.Size = new System.Drawing.Size(250, 21);
            this.DbItemMan_Mobi.TabIndex = 5;
            this.DbItemMan_Mobi.Tag = "多个用，隔开(空格替换为，)";
            this.DbItemMan_Mobi.Text = "  ";
            this.DbItemMan_Mobi.Click += new System.EventHandler(this.DbItemManMobi_Click);
            this.DbItemMan_Mobi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DbItemManMobi_KeyDown);
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.BackColor = System.Drawing.Color.Transparent;
            this.myLabel5.CanReadOnly = true;
            this.myLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel5.Location = new System.Drawing.Point(35, 186);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.Size = new System.Drawing.Size(41, 12);
            this.myLabel5.TabIndex = 240;
            this.myLabel5.Text = "邮箱：";
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.BackColor = System.Drawing.Color.Transparent;
            this.myLabel3.CanReadOnly = true;
            this.myLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel3.Location = new System.Drawing.Point(35, 130);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new System.Drawing.Size(41, 12);
            this.myLabel3.TabIndex = 238;
            this.myLabel3.Text = "座机：";
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // myPanelBorder
            // 
            this.myPanelBorder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myPanelBorder.BackColor = System.Drawing.Color.White;
            this.myPanelBorder.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.myPanelBorder.Controls.Add(this.myPanelBody);
            this.myPanelBorder.Controls.Add(this.myPanelHead);
            this.myPanelBorder.Location = new System.Drawing.Point(0, 0);
            this.myPanelBorder.MouseDownImage = null;
            this.myPanelBorder.MouseEnterImage = null;
            this.myPanelBorder.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelBorder.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelBorder.Name = "myPanelBorder";
            this.myPanelBorder.Padding = new System.Windows.Forms.Padding(1);
            this.myPanelBorder.Size = new System.Drawing.Size(394, 450);
            this.myPanelBorder.TabIndex = 142;
            this.myPanelBorder.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanelBody
            // 
            this.myPanelBody.BackColor = System.Drawing.Color.White;
            this.myPanelBody.BorderColor = System.Drawing.Color.Transparent;
            this.myPanelBody.Controls.Add(this.DbItemManAddr);
            this.myPanelBody.Controls.Add(this.myLabel8);
            this.myPanelBody.Controls.Add(this.bSendQq);
            this.myPanelBody.Controls.Add(this.bSendMail);
            this.myPanelBody.Controls.Add(this.bSendMobi);
            this.myPanelBody.Controls.Add(this.myLabel2);
            this.myPanelBody.Controls.Add(this.myPanel1);
            this.myPanelBody.Controls.Add(this.DbItemManDept);
            this.myPanelBody.Controls.Add(this.DbItemSex);
            this.myPanelBody.Controls.Add(this.DbItemDay);
            this.myPanelBody.Controls.Add(this.myLabel3);
            this.myPanelBody.Controls.Add(this.myLabel1);
            this.myPanelBody.Controls.Add(this.myLabel5);
            this.myPanelBody.Controls.Add(this.label26);
            this.myPanelBody.Controls.Add(this.DbItemMan_Mobi);
            this.myPanelBody.Controls.Add(this.myLabel34);
            this.myPanelBody.Controls.Add(this.DbItemManFax);
            this.myPanelBody.Controls.Add(this.DbItemManDesc);
            this.myPanelBody.Controls.Add(this.myLabel4);
            this.myPanelBody.Controls.Add(this.DbItemManNo);
            this.myPanelBody.Controls.Add(this.myLabel14);
            this.myPanelBody.Controls.Add(this.DbItemMan_Qq);
            this.myPanelBody.Controls.Add(this.DbItemMan_Tel);
            this.myPanelBody.Controls.Add(this.DbItemManJob);
            this.myPanelBody.Controls.Add(this.DbItemMan_Mail);
            this.myPanelBody.Controls.Add(this.myLabel6);
            this.myPanelBody.Controls.Add(this.myLabel7);
            this.myPanelBody.Controls.Add(this.DbItemManName);
            this.myPanelBody.Controls.Add(this.myLabel9);
            this.myPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanelBody.Location = new System.Drawing.Point(1, 36);
            this.myPanelBody.MouseDownImage = null;
            this.myPanelBody.MouseEnterImage = null;
            this.myPanelBody.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelBody.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelBody.Name = "myPanelBody";
            this.myPanelBody.Size = new System.Drawing.Size(392, 413);
            this.myPanelBody.TabIndex = 140;
            this.myPanelBody.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // DbItemManAddr
            // 
            this.DbItemManAddr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemManAddr.BindColumnName = "itemman_addr";
            this.DbItemManAddr.BindTableName = "aop_itemman";
            this.DbItemManAddr.Location = new System.Drawing.Point(88, 267);
            this.DbItemManAddr.MaxLength = 150;
            this.DbItemManAddr.Multiline = true;
            this.DbItemManAddr.Name = "DbItemManAddr";
            this.DbItemManAddr.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DbItemManAddr.Size = new System.Drawing.Size(250, 30);
            this.DbItemManAddr.TabIndex = 285;
            // 
            // myLabel8
            // 
            this.myLabel8.AutoSize = true;
            this.myLabel8.BackColor = System.Drawing.Color.Transparent;
            this.myLabel8.CanReadOnly = true;
            this.myLabel8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel8.Location = new System.Drawing.Point(35, 276);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.Size = new System.Drawing.Size(41, 12);
            this.myLabel8.TabIndex = 286;
            this.myLabel8.Text = "地址：";
            // 
            // bSendQq
            // 
            this.bSendQq.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bSendQq.BackgroundImage = global::Soldevex.Note.Properties.Resources.qqico;
            this.bSendQq.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bSendQq.CanReadOnly = true;
            this.bSendQq.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bSendQq.FilePath = null;
            this.bSendQq.InitialImage = null;
            this.bSendQq.Location = new System.Drawing.Point(343, 210);
            this.bSendQq.MouseDownImage = null;
            this.bSendQq.MouseEnterImage = null;
            this.bSendQq.Name = "bSendQq";
            this.bSendQq.Size = new System.Drawing.Size(18, 18);
            this.bSendQq.TabIndex = 284;
            this.bSendQq.TabStop = false;
            this.bSendQq.ThumbFilePath = null;
            this.bSendQq.TransparentColor = System.Drawing.Color.Transparent;
            this.bSendQq.Click += new System.EventHandler(this.bSendQq_Click);
            // 
            // bSendMail
            // 
            this.bSendMail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bSendMail.CanReadOnly = true;
            this.bSendMail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bSendMail.FilePath = null;
            this.bSendMail.Image = global::Soldevex.Note.Properties.Resources.Hao071;
            this.bSendMail.Location = new System.Drawing.Point(343, 185);
            this.bSendMail.MouseDownImage = null;
            this.bSendMail.MouseEnterImage = null;
            this.bSendMail.Name = "bSendMail";
            this.bSendMail.Size = new System.Drawing.Size(16, 16);
            this.bSendMail.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.bSendMail.TabIndex = 283;
            this.bSendMail.TabStop = false;
            this.bSendMail.ThumbFilePath = null;
            this.bSendMail.TransparentColor = System.Drawing.Color.Transparent;
            this.bSendMail.Click += new System.EventHandler(this.bSendMail_Click);
            // 
            // bSendMobi
            // 
            this.bSendMobi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bSendMobi.BackgroundImage = global::Soldevex.Note.Properties.Resources.Hao099;
            this.bSendMobi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bSendMobi.CanReadOnly = true;
            this.bSendMobi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bSendMobi.FilePath = null;
            this.bSendMobi.Location = new System.Drawing.Point(343, 102);
            this.bSendMobi.MouseDownImage = null;
            this.bSendMobi.MouseEnterImage = null;
            this.bSendMobi.Name = "bSendMobi";
            this.bSendMobi.Size = new System.Drawing.Size(18, 18);
            this.bSendMobi.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.bSendMobi.TabIndex = 282;
            this.bSendMobi.TabStop = false;
            this.bSendMobi.ThumbFilePath = null;
            this.bSendMobi.TransparentColor = System.Drawing.Color.Transparent;
            this.bSendMobi.Click += new System.EventHandler(this.bSendMobi_Click);
            // 
            // myPanel1
            // 
            this.myPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.myPanel1.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel1.Controls.Add(this.myButton1);
            this.myPanel1.Controls.Add(this.myBorder2);
            this.myPanel1.Controls.Add(this.bCancel);
            this.myPanel1.Controls.Add(this.myButtonDel);
            this.myPanel1.Controls.Add(this.bOk);
            this.myPanel1.Location = new System.Drawing.Point(0, 373);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(392, 40);
            this.myPanel1.TabIndex = 143;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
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
            this.myBorder2.Size = new System.Drawing.Size(392, 1);
            this.myBorder2.TabIndex = 288;
            this.myBorder2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.BackColor = System.Drawing.Color.White;
            this.bCancel.CanReadOnly = true;
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.bCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bCancel.Location = new System.Drawing.Point(292, 10);
            this.bCancel.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("bCancel.MouseDownImage")));
            this.bCancel.MouseEnterImage = ((System.Drawing.Image)(resources.GetObject("bCancel.MouseEnterImage")));
            this.bCancel.Name = "bCancel";
            this.bCancel.Selected = false;
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 2;
            this.bCancel.Text = "取消";
            this.bCancel.TransparentColor = System.Drawing.Color.Transparent;
            this.bCancel.UseVisualStyleBackColor = false;
            // 
            // myButtonDel
            // 
            this.myButtonDel.BackColor = System.Drawing.Color.White;
            this.myButtonDel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myButtonDel.CanReadOnly = true;
            this.myButtonDel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.myButtonDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButtonDel.Location = new System.Drawing.Point(17, 10);
            this.myButtonDel.MouseDownImage = global::Soldevex.Note.Properties.Resources.Hao088;
            this.myButtonDel.MouseEnterImage = global::Soldevex.Note.Properties.Resources.Hao088;
            this.myButtonDel.Name = "myButtonDel";
            this.myButtonDel.Selected = false;
            this.myButtonDel.Size = new System.Drawing.Size(75, 23);
            this.myButtonDel.TabIndex = 0;
            this.myButtonDel.Text = "删除";
            this.myButtonDel.TransparentColor = System.Drawing.Color.Transparent;
            this.myButtonDel.UseVisualStyleBackColor = false;
            this.myButtonDel.Click += new System.EventHandler(this.myButtonDel_Click);
            // 
            // bOk
            // 
            this.bOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bOk.BackColor = System.Drawing.Color.White;
            this.bOk.CanReadOnly = true;
            this.bOk.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.bOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bOk.Location = new System.Drawing.Point(211, 10);
            this.bOk.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("bOk.MouseDownImage")));
            this.bOk.MouseEnterImage = ((System.Drawing.Image)(resources.GetObject("bOk.MouseEnterImage")));
            this.bOk.Name = "bOk";
            this.bOk.Selected = false;
            this.bOk.Size = new System.Drawing.Size(75, 23);
            this.bOk.TabIndex = 1;
            this.bOk.Text = "确认";
            this.bOk.TransparentColor = System.Drawing.Color.Transparent;
            this.bOk.UseVisualStyleBackColor = false;
            this.bOk.Click += new System.EventHandler(this.bOk_Click);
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
            this.myPanelHead.Size = new System.Drawing.Size(392, 35);
            this.myPanelHead.TabIndex = 139;
            this.myPanelHead.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanelHead.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPanelHead_MouseDown);
            // 
            // myBorder1
            // 
            this.myBorder1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myBorder1.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myBorder1.Location = new System.Drawing.Point(0, 34);
            this.myBorder1.MouseDownImage = null;
            this.myBorder1.MouseEnterImage = null;
            this.myBorder1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myBorder1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myBorder1.Name = "myBorder1";
            this.myBorder1.Size = new System.Drawing.Size(392, 1);
            this.myBorder1.TabIndex = 287;
            this.myBorder1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myHeadControl1
            // 
            this.myHeadControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.myHeadControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myHeadControl1.Location = new System.Drawing.Point(0, 0);
            this.myHeadControl1.Margin = new System.Windows.Forms.Padding(4);
            this.myHeadControl1.MaxVisible = false;
            this.myHeadControl1.Name = "myHeadControl1";
            this.myHeadControl1.Size = new System.Drawing.Size(392, 35);
            this.myHeadControl1.TabIndex = 0;
            this.myHeadControl1.Tittle = "易记 - 联系人";
            this.myHeadControl1.Close += new System.EventHandler(this.myHeadControl1_Close);
            this.myHeadControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myHeadControl1_MouseDown);
            // 
            // myButton1
            // 
            this.myButton1.BackColor = System.Drawing.Color.White;
            this.myButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myButton1.CanReadOnly = true;
            this.myButton1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.myButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButton1.Location = new System.Drawing.Point(98, 10);
            this.myButton1.MouseDownImage = global::Soldevex.Note.Properties.Resources.Hao088;
            this.myButton1.MouseEnterImage = global::Soldevex.Note.Properties.Resources.Hao088;
            this.myButton1.Name = "myButton1";
            this.myButton1.Selected = false;
            this.myButton1.Size = new System.Drawing.Size(75, 23);
            this.myButton1.TabIndex = 289;
            this.myButton1.Text = "转移";
            this.myButton1.TransparentColor = System.Drawing.Color.Transparent;
            this.myButton1.UseVisualStyleBackColor = false;
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // FormItemCard
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(223)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(394, 450);
            this.Controls.Add(this.myPanelBorder);
            this.Name = "FormItemCard";
            this.Text = "易记 - 联系人";
            this.Load += new System.EventHandler(this.FormItemCard_Load);
            this.Shown += new System.EventHandler(this.FormItemCard_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.DbItemManNo)).EndInit();
            this.myPanelBorder.ResumeLayout(false);
            this.myPanelBody.ResumeLayout(false);
            this.myPanelBody.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bSendQq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSendMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSendMobi)).EndInit();
            this.myPanel1.ResumeLayout(false);
            this.myPanelHead.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Soldevex.Win.MyButton bCancel;
        private Soldevex.Win.MyButton bOk;
        private System.Windows.Forms.ToolTip toolTip1;
        private Soldevex.Win.MyNumericUpDown DbItemManNo;
        private Soldevex.Win.MyLabel myLabel14;
        private Soldevex.Win.MyLabel myLabel9;
        private Soldevex.Win.MyTextBox DbItemManJob;
        private Soldevex.Win.MyLabel myLabel6;
        private Soldevex.Win.MyLabel myLabel7;
        private Soldevex.Win.MyTextBox DbItemMan_Mail;
        private Soldevex.Win.MyTextBox DbItemMan_Tel;
        private Soldevex.Win.MyTextBox DbItemMan_Qq;
        private Soldevex.Win.MyTextBox DbItemManName;
        private Soldevex.Win.MyLabel myLabel4;
        private Soldevex.Win.MyTextBox DbItemManFax;
        private Soldevex.Win.MyTextBox DbItemMan_Mobi;
        private Soldevex.Win.MyLabel myLabel5;
        private Soldevex.Win.MyLabel myLabel3;
        private Soldevex.Win.MyLabel myLabel34;
        private Soldevex.Win.MyTextBox DbItemManDesc;
        private Soldevex.Win.MyLabel label26;
        private Soldevex.Win.MyLabel myLabel1;
        private Soldevex.Win.MyComboBox DbItemSex;
        private Soldevex.Win.MyDateTimePicker DbItemDay;
        private Soldevex.Win.MyLabel myLabel2;
        private Soldevex.Win.MyTextBox DbItemManDept;
        private Soldevex.Win.MyPanel myPanelBorder;
        private Soldevex.Win.MyPanel myPanelBody;
        private Soldevex.Win.MyPanel myPanel1;
        private Soldevex.Win.MyButton myButtonDel;
        private Soldevex.Win.MyPanel myPanelHead;
        private Soldevex.Win.MyPictureBox bSendQq;
        private Soldevex.Win.MyPictureBox bSendMail;
        private Soldevex.Win.MyPictureBox bSendMobi;
        private Soldevex.Win.MyTextBox DbItemManAddr;
        private Soldevex.Win.MyLabel myLabel8;
        private Soldevex.Win.MyHeadControl myHeadControl1;
        private Soldevex.Win.MyBorder myBorder2;
        private Soldevex.Win.MyBorder myBorder1;
        private Soldevex.Win.MyButton myButton1;
    }
}
