namespace Soldevex.Note
{
    partial class FormLogIn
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

        #region 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLogIn));
            this.DbPwd = new System.Windows.Forms.TextBox();
            this.lUid = new System.Windows.Forms.Label();
            this.lPwd = new System.Windows.Forms.Label();
            this.linkReg = new System.Windows.Forms.LinkLabel();
            this.linkPwdLose = new Soldevex.Win.MyLinkLabel();
            this.myPanelBorder = new Soldevex.Win.MyPanel();
            this.bLogOn = new Soldevex.Win.MyLabel();
            this.myLabel1 = new Soldevex.Win.MyLabel();
            this.cbPwd = new Soldevex.Win.MyPanel();
            this.DbItemPhoto = new Soldevex.Win.MyPictureBox();
            this.myPictureWait = new Soldevex.Win.MyPictureBox();
            this.myPan_UidPwdBox = new Soldevex.Win.MyPanel();
            this.mypict_ShowDownList = new Soldevex.Win.MyPictureBox();
            this.DbUid = new Soldevex.Win.MyTextBox();
            this.mypan_Line = new Soldevex.Win.MyPanel();
            this.myPanelHead = new Soldevex.Win.MyPanel();
            this.mypict_Setting = new Soldevex.Win.MyPictureBox();
            this.my_Alert = new Soldevex.Win.MyLabel();
            this.pict_Iphone = new Soldevex.Win.MyPictureBox();
            this.pict_Adrinder = new Soldevex.Win.MyPictureBox();
            this.myButtonMin = new Soldevex.Win.MyPictureBox();
            this.myButtonClose = new Soldevex.Win.MyPictureBox();
            this.myPanelBorder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DbItemPhoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myPictureWait)).BeginInit();
            this.myPan_UidPwdBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mypict_ShowDownList)).BeginInit();
            this.myPanelHead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mypict_Setting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pict_Iphone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pict_Adrinder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myButtonMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myButtonClose)).BeginInit();
            this.SuspendLayout();
            // 
            // DbPwd
            // 
            this.DbPwd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DbPwd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DbPwd.Location = new System.Drawing.Point(52, 38);
            this.DbPwd.Name = "DbPwd";
            this.DbPwd.PasswordChar = '*';
            this.DbPwd.Size = new System.Drawing.Size(138, 14);
            this.DbPwd.TabIndex = 76;
            this.DbPwd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DbUid_KeyDown);
            // 
            // lUid
            // 
            this.lUid.AutoSize = true;
            this.lUid.BackColor = System.Drawing.Color.Transparent;
            this.lUid.ForeColor = System.Drawing.Color.Gray;
            this.lUid.Location = new System.Drawing.Point(6, 9);
            this.lUid.Name = "lUid";
            this.lUid.Size = new System.Drawing.Size(41, 12);
            this.lUid.TabIndex = 0;
            this.lUid.Text = "帐号：";
            // 
            // lPwd
            // 
            this.lPwd.AutoSize = true;
            this.lPwd.BackColor = System.Drawing.Color.Transparent;
            this.lPwd.ForeColor = System.Drawing.Color.Gray;
            this.lPwd.Location = new System.Drawing.Point(6, 39);
            this.lPwd.Name = "lPwd";
            this.lPwd.Size = new System.Drawing.Size(41, 12);
            this.lPwd.TabIndex = 0;
            this.lPwd.Text = "密码：";
            // 
            // linkReg
            // 
            this.linkReg.AutoSize = true;
            this.linkReg.BackColor = System.Drawing.Color.Transparent;
            this.linkReg.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkReg.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.linkReg.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkReg.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(69)))));
            this.linkReg.Location = new System.Drawing.Point(338, 208);
            this.linkReg.Name = "linkReg";
            this.linkReg.Size = new System.Drawing.Size(65, 12);
            this.linkReg.TabIndex = 0;
            this.linkReg.TabStop = true;
            this.linkReg.Text = "注册帐号 >";
            this.linkReg.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(69)))));
            this.linkReg.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkReg_LinkClicked);
            this.linkReg.Click += new System.EventHandler(this.linkReg_Click);
            // 
            // linkPwdLose
            // 
            this.linkPwdLose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.linkPwdLose.AutoSize = true;
            this.linkPwdLose.BackColor = System.Drawing.Color.Transparent;
            this.linkPwdLose.CanReadOnly = true;
            this.linkPwdLose.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkPwdLose.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.linkPwdLose.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkPwdLose.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(69)))));
            this.linkPwdLose.Location = new System.Drawing.Point(337, 236);
            this.linkPwdLose.Name = "linkPwdLose";
            this.linkPwdLose.Size = new System.Drawing.Size(65, 12);
            this.linkPwdLose.TabIndex = 0;
            this.linkPwdLose.TabStop = true;
            this.linkPwdLose.Text = "忘记密码 ?";
            this.linkPwdLose.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(69)))));
            this.linkPwdLose.Click += new System.EventHandler(this.linkPwdLose_Click);
            // 
            // myPanelBorder
            // 
            this.myPanelBorder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.myPanelBorder.BorderColor = System.Drawing.Color.Transparent;
            this.myPanelBorder.Controls.Add(this.bLogOn);
            this.myPanelBorder.Controls.Add(this.myLabel1);
            this.myPanelBorder.Controls.Add(this.cbPwd);
            this.myPanelBorder.Controls.Add(this.DbItemPhoto);
            this.myPanelBorder.Controls.Add(this.myPictureWait);
            this.myPanelBorder.Controls.Add(this.myPan_UidPwdBox);
            this.myPanelBorder.Controls.Add(this.myPanelHead);
            this.myPanelBorder.Controls.Add(this.linkPwdLose);
            this.myPanelBorder.Controls.Add(this.linkReg);
            this.myPanelBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanelBorder.Location = new System.Drawing.Point(0, 0);
            this.myPanelBorder.Margin = new System.Windows.Forms.Padding(0);
            this.myPanelBorder.MouseDownImage = null;
            this.myPanelBorder.MouseEnterImage = null;
            this.myPanelBorder.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelBorder.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelBorder.Name = "myPanelBorder";
            this.myPanelBorder.Size = new System.Drawing.Size(435, 333);
            this.myPanelBorder.TabIndex = 0;
            this.myPanelBorder.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanelBorder.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPanelHead_MouseDown);
            // 
            // bLogOn
            // 
            this.bLogOn.CanReadOnly = true;
            this.bLogOn.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bLogOn.ForeColor = System.Drawing.Color.White;
            this.bLogOn.Image = Soldevex.Note.Properties.Resources.bg01;
            this.bLogOn.Location = new System.Drawing.Point(134, 291);
            this.bLogOn.Name = "bLogOn";
            this.bLogOn.Size = new System.Drawing.Size(195, 31);
            this.bLogOn.TabIndex = 89;
            this.bLogOn.Text = "登录";
            this.bLogOn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bLogOn.Click += new System.EventHandler(this.bLogOn_Click);
            this.bLogOn.MouseEnter += new System.EventHandler(this.bLogOn_MouseEnter);
            this.bLogOn.MouseLeave += new System.EventHandler(this.bLogOn_MouseLeave);
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myLabel1.Location = new System.Drawing.Point(151, 267);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(53, 12);
            this.myLabel1.TabIndex = 88;
            this.myLabel1.Text = "记住密码";
            this.myLabel1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.myLabel1_MouseUp);
            // 
            // cbPwd
            // 
            this.cbPwd.BackgroundImage = Soldevex.Note.Properties.Resources.login01;
            this.cbPwd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cbPwd.BorderColor = System.Drawing.Color.White;
            this.cbPwd.Location = new System.Drawing.Point(134, 267);
            this.cbPwd.MouseDownImage = null;
            this.cbPwd.MouseEnterImage = null;
            this.cbPwd.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.cbPwd.MouseOnColor = System.Drawing.Color.Transparent;
            this.cbPwd.Name = "cbPwd";
            this.cbPwd.Size = new System.Drawing.Size(13, 13);
            this.cbPwd.TabIndex = 87;
            this.cbPwd.TransparentColor = System.Drawing.Color.Transparent;
            this.cbPwd.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cbPwd_MouseUp);
            // 
            // DbItemPhoto
            // 
            this.DbItemPhoto.CanReadOnly = true;
            this.DbItemPhoto.FilePath = null;
            this.DbItemPhoto.Location = new System.Drawing.Point(34, 198);
            this.DbItemPhoto.MouseDownImage = null;
            this.DbItemPhoto.MouseEnterImage = null;
            this.DbItemPhoto.Name = "DbItemPhoto";
            this.DbItemPhoto.Size = new System.Drawing.Size(80, 80);
            this.DbItemPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.DbItemPhoto.TabIndex = 86;
            this.DbItemPhoto.TabStop = false;
            this.DbItemPhoto.ThumbFilePath = null;
            this.DbItemPhoto.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPictureWait
            // 
            this.myPictureWait.BackColor = System.Drawing.Color.Transparent;
            this.myPictureWait.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.myPictureWait.CanReadOnly = true;
            this.myPictureWait.FilePath = null;
            this.myPictureWait.Image = Soldevex.Note.Properties.Resources.Loading;
            this.myPictureWait.Location = new System.Drawing.Point(215, 290);
            this.myPictureWait.MouseDownImage = null;
            this.myPictureWait.MouseEnterImage = null;
            this.myPictureWait.Name = "myPictureWait";
            this.myPictureWait.Size = new System.Drawing.Size(32, 32);
            this.myPictureWait.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.myPictureWait.TabIndex = 50;
            this.myPictureWait.TabStop = false;
            this.myPictureWait.ThumbFilePath = null;
            this.myPictureWait.TransparentColor = System.Drawing.Color.Transparent;
            this.myPictureWait.Visible = false;
            // 
            // myPan_UidPwdBox
            // 
            this.myPan_UidPwdBox.BackColor = System.Drawing.Color.White;
            this.myPan_UidPwdBox.BorderArc = 1;
            this.myPan_UidPwdBox.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.myPan_UidPwdBox.Controls.Add(this.DbPwd);
            this.myPan_UidPwdBox.Controls.Add(this.lPwd);
            this.myPan_UidPwdBox.Controls.Add(this.lUid);
            this.myPan_UidPwdBox.Controls.Add(this.mypict_ShowDownList);
            this.myPan_UidPwdBox.Controls.Add(this.DbUid);
            this.myPan_UidPwdBox.Controls.Add(this.mypan_Line);
            this.myPan_UidPwdBox.Location = new System.Drawing.Point(134, 198);
            this.myPan_UidPwdBox.MouseDownImage = null;
            this.myPan_UidPwdBox.MouseEnterImage = null;
            this.myPan_UidPwdBox.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPan_UidPwdBox.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPan_UidPwdBox.Name = "myPan_UidPwdBox";
            this.myPan_UidPwdBox.Size = new System.Drawing.Size(195, 60);
            this.myPan_UidPwdBox.TabIndex = 72;
            this.myPan_UidPwdBox.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mypict_ShowDownList
            // 
            this.mypict_ShowDownList.BackColor = System.Drawing.Color.White;
            this.mypict_ShowDownList.BackgroundImage = Soldevex.Note.Properties.Resources.tg_02;
            this.mypict_ShowDownList.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.mypict_ShowDownList.CanReadOnly = true;
            this.mypict_ShowDownList.ErrorImage = null;
            this.mypict_ShowDownList.FilePath = null;
            this.mypict_ShowDownList.InitialImage = null;
            this.mypict_ShowDownList.Location = new System.Drawing.Point(174, 6);
            this.mypict_ShowDownList.MouseDownImage = null;
            this.mypict_ShowDownList.MouseEnterImage = null;
            this.mypict_ShowDownList.Name = "mypict_ShowDownList";
            this.mypict_ShowDownList.Size = new System.Drawing.Size(18, 18);
            this.mypict_ShowDownList.TabIndex = 76;
            this.mypict_ShowDownList.TabStop = false;
            this.mypict_ShowDownList.ThumbFilePath = null;
            this.mypict_ShowDownList.TransparentColor = System.Drawing.Color.Transparent;
            this.mypict_ShowDownList.Click += new System.EventHandler(this.mypict_ShowDownList_Click);
            this.mypict_ShowDownList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mypict_ShowDownList_MouseDown);
            this.mypict_ShowDownList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mypict_ShowDownList_MouseUp);
            // 
            // DbUid
            // 
            this.DbUid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DbUid.Location = new System.Drawing.Point(52, 8);
            this.DbUid.Name = "DbUid";
            this.DbUid.Size = new System.Drawing.Size(120, 14);
            this.DbUid.TabIndex = 75;
            this.DbUid.TextChanged += new System.EventHandler(this.DbUid_TextChanged);
            this.DbUid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DbUid_KeyDown);
            // 
            // mypan_Line
            // 
            this.mypan_Line.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mypan_Line.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.mypan_Line.BorderColor = System.Drawing.Color.White;
            this.mypan_Line.Location = new System.Drawing.Point(0, 30);
            this.mypan_Line.MouseDownImage = null;
            this.mypan_Line.MouseEnterImage = null;
            this.mypan_Line.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mypan_Line.MouseOnColor = System.Drawing.Color.Transparent;
            this.mypan_Line.Name = "mypan_Line";
            this.mypan_Line.Size = new System.Drawing.Size(195, 1);
            this.mypan_Line.TabIndex = 74;
            this.mypan_Line.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanelHead
            // 
            this.myPanelHead.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(58)))), ((int)(((byte)(58)))));
            this.myPanelHead.BackgroundImage = Soldevex.Note.Properties.Resources.LOG4;
            this.myPanelHead.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.myPanelHead.BorderColor = System.Drawing.Color.Transparent;
            this.myPanelHead.Controls.Add(this.mypict_Setting);
            this.myPanelHead.Controls.Add(this.my_Alert);
            this.myPanelHead.Controls.Add(this.pict_Iphone);
            this.myPanelHead.Controls.Add(this.pict_Adrinder);
            this.myPanelHead.Controls.Add(this.myButtonMin);
            this.myPanelHead.Controls.Add(this.myButtonClose);
            this.myPanelHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanelHead.Location = new System.Drawing.Point(0, 0);
            this.myPanelHead.Margin = new System.Windows.Forms.Padding(0);
            this.myPanelHead.MouseDownImage = null;
            this.myPanelHead.MouseEnterImage = null;
            this.myPanelHead.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelHead.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelHead.Name = "myPanelHead";
            this.myPanelHead.Size = new System.Drawing.Size(435, 184);
            this.myPanelHead.TabIndex = 0;
            this.myPanelHead.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanelHead.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPanelHead_MouseDown);
            // 
            // mypict_Setting
            // 
            this.mypict_Setting.BackgroundImage = Soldevex.Note.Properties.Resources.login;
            this.mypict_Setting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.mypict_Setting.CanReadOnly = true;
            this.mypict_Setting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mypict_Setting.FilePath = null;
            this.mypict_Setting.Location = new System.Drawing.Point(339, 8);
            this.mypict_Setting.Margin = new System.Windows.Forms.Padding(0);
            this.mypict_Setting.MouseDownImage = null;
            this.mypict_Setting.MouseEnterImage = null;
            this.mypict_Setting.Name = "mypict_Setting";
            this.mypict_Setting.Size = new System.Drawing.Size(18, 18);
            this.mypict_Setting.TabIndex = 82;
            this.mypict_Setting.TabStop = false;
            this.mypict_Setting.ThumbFilePath = null;
            this.mypict_Setting.TransparentColor = System.Drawing.Color.Transparent;
            this.mypict_Setting.Click += new System.EventHandler(this.mypict_Setting_Click);
            // 
            // my_Alert
            // 
            this.my_Alert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.my_Alert.AutoSize = true;
            this.my_Alert.BackColor = System.Drawing.Color.Transparent;
            this.my_Alert.CanReadOnly = true;
            this.my_Alert.ForeColor = System.Drawing.Color.White;
            this.my_Alert.Location = new System.Drawing.Point(279, 32);
            this.my_Alert.Name = "my_Alert";
            this.my_Alert.Size = new System.Drawing.Size(65, 12);
            this.my_Alert.TabIndex = 79;
            this.my_Alert.Text = "苹果版下载";
            this.my_Alert.Visible = false;
            // 
            // pict_Iphone
            // 
            this.pict_Iphone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pict_Iphone.BackgroundImage = Soldevex.Note.Properties.Resources.Iphone4;
            this.pict_Iphone.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pict_Iphone.CanReadOnly = true;
            this.pict_Iphone.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pict_Iphone.FilePath = null;
            this.pict_Iphone.Location = new System.Drawing.Point(295, 9);
            this.pict_Iphone.MouseDownImage = null;
            this.pict_Iphone.MouseEnterImage = null;
            this.pict_Iphone.Name = "pict_Iphone";
            this.pict_Iphone.Size = new System.Drawing.Size(17, 17);
            this.pict_Iphone.TabIndex = 80;
            this.pict_Iphone.TabStop = false;
            this.pict_Iphone.Tag = "苹果版下载";
            this.pict_Iphone.ThumbFilePath = null;
            this.pict_Iphone.TransparentColor = System.Drawing.Color.Transparent;
            this.pict_Iphone.Click += new System.EventHandler(this.pict_Iphone_Click);
            this.pict_Iphone.MouseLeave += new System.EventHandler(this.pict_Iphone_MouseLeave);
            this.pict_Iphone.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pict_Iphone_MouseMove);
            // 
            // pict_Adrinder
            // 
            this.pict_Adrinder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pict_Adrinder.BackgroundImage = Soldevex.Note.Properties.Resources.andr4;
            this.pict_Adrinder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pict_Adrinder.CanReadOnly = true;
            this.pict_Adrinder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pict_Adrinder.FilePath = null;
            this.pict_Adrinder.Location = new System.Drawing.Point(317, 9);
            this.pict_Adrinder.MouseDownImage = null;
            this.pict_Adrinder.MouseEnterImage = null;
            this.pict_Adrinder.Name = "pict_Adrinder";
            this.pict_Adrinder.Size = new System.Drawing.Size(17, 17);
            this.pict_Adrinder.TabIndex = 81;
            this.pict_Adrinder.TabStop = false;
            this.pict_Adrinder.Tag = "安卓版下载";
            this.pict_Adrinder.ThumbFilePath = null;
            this.pict_Adrinder.TransparentColor = System.Drawing.Color.Transparent;
            this.pict_Adrinder.Click += new System.EventHandler(this.pict_Iphone_Click);
            this.pict_Adrinder.MouseLeave += new System.EventHandler(this.pict_Iphone_MouseLeave);
            this.pict_Adrinder.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pict_Iphone_MouseMove);
            // 
            // myButtonMin
            // 
            this.myButtonMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myButtonMin.BackColor = System.Drawing.Color.Transparent;
            this.myButtonMin.CanReadOnly = true;
            this.myButtonMin.FilePath = null;
            this.myButtonMin.Image = Soldevex.Note.Properties.Resources.Hao004;
            this.myButtonMin.Location = new System.Drawing.Point(369, 3);
            this.myButtonMin.MouseDownImage = Soldevex.Note.Properties.Resources.Hao006;
            this.myButtonMin.MouseEnterImage = Soldevex.Note.Properties.Resources.Hao005;
            this.myButtonMin.Name = "myButtonMin";
            this.myButtonMin.Size = new System.Drawing.Size(29, 29);
            this.myButtonMin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.myButtonMin.TabIndex = 73;
            this.myButtonMin.TabStop = false;
            this.myButtonMin.ThumbFilePath = null;
            this.myButtonMin.TransparentColor = System.Drawing.Color.Transparent;
            this.myButtonMin.Click += new System.EventHandler(this.myButtonMin_Click);
            // 
            // myButtonClose
            // 
            this.myButtonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myButtonClose.BackColor = System.Drawing.Color.Transparent;
            this.myButtonClose.CanReadOnly = true;
            this.myButtonClose.FilePath = null;
            this.myButtonClose.Image = Soldevex.Note.Properties.Resources.Hao007;
            this.myButtonClose.Location = new System.Drawing.Point(400, 3);
            this.myButtonClose.Margin = new System.Windows.Forms.Padding(0);
            this.myButtonClose.MouseDownImage = Soldevex.Note.Properties.Resources.Hao009;
            this.myButtonClose.MouseEnterImage = Soldevex.Note.Properties.Resources.Hao008;
            this.myButtonClose.Name = "myButtonClose";
            this.myButtonClose.Size = new System.Drawing.Size(29, 29);
            this.myButtonClose.TabIndex = 72;
            this.myButtonClose.TabStop = false;
            this.myButtonClose.ThumbFilePath = null;
            this.myButtonClose.TransparentColor = System.Drawing.Color.Transparent;
            this.myButtonClose.Click += new System.EventHandler(this.myButtonClose_Click);
            // 
            // FormLogIn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(435, 333);
            this.Controls.Add(this.myPanelBorder);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(0, 0);
            this.MinimizeBox = false;
            this.Name = "FormLogIn";
            this.Text = "Soldevex";
            this.Load += new System.EventHandler(this.FormLogIn_Load);
            this.myPanelBorder.ResumeLayout(false);
            this.myPanelBorder.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DbItemPhoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myPictureWait)).EndInit();
            this.myPan_UidPwdBox.ResumeLayout(false);
            this.myPan_UidPwdBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mypict_ShowDownList)).EndInit();
            this.myPanelHead.ResumeLayout(false);
            this.myPanelHead.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mypict_Setting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pict_Iphone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pict_Adrinder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myButtonMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myButtonClose)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox DbPwd;
        private System.Windows.Forms.Label lUid;
        private System.Windows.Forms.Label lPwd;
        private System.Windows.Forms.LinkLabel linkReg;
        private Soldevex.Win.MyLinkLabel linkPwdLose;
        private Soldevex.Win.MyPanel myPanelBorder;
        private Soldevex.Win.MyTextBox DbUid;
        private Soldevex.Win.MyPictureBox mypict_ShowDownList;
        private Soldevex.Win.MyPanel myPanelHead;
        private Soldevex.Win.MyPanel myPan_UidPwdBox;
        private Soldevex.Win.MyPanel mypan_Line;
        private Soldevex.Win.MyPictureBox myButtonMin;
        private Soldevex.Win.MyPictureBox myButtonClose;
        private Soldevex.Win.MyLabel my_Alert;
        private Soldevex.Win.MyPictureBox pict_Iphone;
        private Soldevex.Win.MyPictureBox pict_Adrinder;
        private Soldevex.Win.MyPictureBox DbItemPhoto;
        private Soldevex.Win.MyPictureBox mypict_Setting;
        private Soldevex.Win.MyPictureBox myPictureWait;
        private Soldevex.Win.MyPanel cbPwd;
        private Soldevex.Win.MyLabel myLabel1;
        private Soldevex.Win.MyLabel bLogOn;
    }
}
