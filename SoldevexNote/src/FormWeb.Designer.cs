namespace Soldevex.Note
{
    partial class FormWeb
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
            this.mplBorder = new Soldevex.Win.MyPanel();
            this.myPanel3 = new Soldevex.Win.MyPanel();
            this.mypan_Step1 = new Soldevex.Win.MyPanel();
            this.myLabel7 = new Soldevex.Win.MyLabel();
            this.cbPwd = new Soldevex.Win.MyPanel();
            this.myButton1 = new System.Windows.Forms.Button();
            this.myPanel8 = new Soldevex.Win.MyPanel();
            this.txtDsc = new Soldevex.Win.MyTextBox();
            this.myPictureBox1 = new Soldevex.Win.MyPictureBox();
            this.myBorder3 = new Soldevex.Win.MyBorder();
            this.lblDsc = new Soldevex.Win.MyLabel();
            this.mplPic = new Soldevex.Win.MyPanel();
            this.myPanel5 = new Soldevex.Win.MyPanel();
            this.myTextBox2 = new Soldevex.Win.MyTextBox();
            this.myPanel4 = new Soldevex.Win.MyPanel();
            this.myTextBox1 = new Soldevex.Win.MyTextBox();
            this.myPanel7 = new Soldevex.Win.MyPanel();
            this.tbFlowName = new Soldevex.Win.MyTextBox();
            this.myLabel3 = new Soldevex.Win.MyLabel();
            this.myLabel1 = new Soldevex.Win.MyLabel();
            this.lbWorkName = new Soldevex.Win.MyLabel();
            this.myLabel2 = new Soldevex.Win.MyLabel();
            this.myPanel2 = new Soldevex.Win.MyPanel();
            this.myButton2 = new Soldevex.Win.MyButton();
            this.myBorder1 = new Soldevex.Win.MyBorder();
            this.btnSure = new Soldevex.Win.MyButton();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.myHeadControl1 = new Soldevex.Win.MyHeadControl();
            this.mplBorder.SuspendLayout();
            this.myPanel3.SuspendLayout();
            this.mypan_Step1.SuspendLayout();
            this.myPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myPictureBox1)).BeginInit();
            this.myPanel5.SuspendLayout();
            this.myPanel4.SuspendLayout();
            this.myPanel7.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mplBorder
            // 
            this.mplBorder.BackColor = System.Drawing.Color.White;
            this.mplBorder.BorderColor = System.Drawing.Color.Transparent;
            this.mplBorder.Controls.Add(this.myPanel3);
            this.mplBorder.Controls.Add(this.myPanel2);
            this.mplBorder.Controls.Add(this.myPanel1);
            this.mplBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mplBorder.Location = new System.Drawing.Point(0, 0);
            this.mplBorder.MouseDownImage = null;
            this.mplBorder.MouseEnterImage = null;
            this.mplBorder.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mplBorder.MouseOnColor = System.Drawing.Color.Transparent;
            this.mplBorder.Name = "mplBorder";
            this.mplBorder.Size = new System.Drawing.Size(409, 334);
            this.mplBorder.TabIndex = 0;
            this.mplBorder.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel3
            // 
            this.myPanel3.AutoScroll = true;
            this.myPanel3.BorderColor = System.Drawing.Color.White;
            this.myPanel3.Controls.Add(this.mypan_Step1);
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel3.Location = new System.Drawing.Point(0, 70);
            this.myPanel3.MouseDownImage = null;
            this.myPanel3.MouseEnterImage = null;
            this.myPanel3.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel3.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new System.Drawing.Size(409, 264);
            this.myPanel3.TabIndex = 2;
            this.myPanel3.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mypan_Step1
            // 
            this.mypan_Step1.AutoScroll = true;
            this.mypan_Step1.BackColor = System.Drawing.Color.Transparent;
            this.mypan_Step1.BorderColor = System.Drawing.Color.Transparent;
            this.mypan_Step1.Controls.Add(this.myLabel7);
            this.mypan_Step1.Controls.Add(this.cbPwd);
            this.mypan_Step1.Controls.Add(this.myButton1);
            this.mypan_Step1.Controls.Add(this.myPanel8);
            this.mypan_Step1.Controls.Add(this.myPictureBox1);
            this.mypan_Step1.Controls.Add(this.myBorder3);
            this.mypan_Step1.Controls.Add(this.lblDsc);
            this.mypan_Step1.Controls.Add(this.mplPic);
            this.mypan_Step1.Controls.Add(this.myPanel5);
            this.mypan_Step1.Controls.Add(this.myPanel4);
            this.mypan_Step1.Controls.Add(this.myPanel7);
            this.mypan_Step1.Controls.Add(this.myLabel3);
            this.mypan_Step1.Controls.Add(this.myLabel1);
            this.mypan_Step1.Controls.Add(this.lbWorkName);
            this.mypan_Step1.Controls.Add(this.myLabel2);
            this.mypan_Step1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mypan_Step1.Location = new System.Drawing.Point(0, 0);
            this.mypan_Step1.MouseDownImage = null;
            this.mypan_Step1.MouseEnterImage = null;
            this.mypan_Step1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mypan_Step1.MouseOnColor = System.Drawing.Color.Transparent;
            this.mypan_Step1.Name = "mypan_Step1";
            this.mypan_Step1.Size = new System.Drawing.Size(409, 264);
            this.mypan_Step1.TabIndex = 307;
            this.mypan_Step1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.CanReadOnly = true;
            this.myLabel7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myLabel7.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.myLabel7.Location = new System.Drawing.Point(348, 12);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.Size = new System.Drawing.Size(37, 20);
            this.myLabel7.TabIndex = 328;
            this.myLabel7.Text = "启用";
            this.myLabel7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cbPwd_MouseUp);
            // 
            // cbPwd
            // 
            this.cbPwd.BackgroundImage = global::Soldevex.Note.Properties.Resources.login02;
            this.cbPwd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cbPwd.BorderColor = System.Drawing.Color.White;
            this.cbPwd.Location = new System.Drawing.Point(331, 16);
            this.cbPwd.MouseDownImage = null;
            this.cbPwd.MouseEnterImage = null;
            this.cbPwd.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.cbPwd.MouseOnColor = System.Drawing.Color.Transparent;
            this.cbPwd.Name = "cbPwd";
            this.cbPwd.Size = new System.Drawing.Size(13, 13);
            this.cbPwd.TabIndex = 327;
            this.cbPwd.Tag = "1";
            this.cbPwd.TransparentColor = System.Drawing.Color.Transparent;
            this.cbPwd.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cbPwd_MouseUp);
            // 
            // myButton1
            // 
            this.myButton1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.myButton1.BackgroundImage = global::Soldevex.Note.Properties.Resources.tg1;
            this.myButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.myButton1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButton1.Location = new System.Drawing.Point(114, 111);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new System.Drawing.Size(20, 32);
            this.myButton1.TabIndex = 324;
            this.myButton1.UseVisualStyleBackColor = false;
            this.myButton1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.myButton1_MouseUp);
            // 
            // myPanel8
            // 
            this.myPanel8.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myPanel8.Controls.Add(this.txtDsc);
            this.myPanel8.Location = new System.Drawing.Point(84, 151);
            this.myPanel8.MouseDownImage = null;
            this.myPanel8.MouseEnterImage = null;
            this.myPanel8.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel8.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel8.Name = "myPanel8";
            this.myPanel8.Size = new System.Drawing.Size(304, 77);
            this.myPanel8.TabIndex = 323;
            this.myPanel8.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // txtDsc
            // 
            this.txtDsc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDsc.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.txtDsc.InsideTextTip = "做好点滴工作，成就幸福生活";
            this.txtDsc.Location = new System.Drawing.Point(3, 3);
            this.txtDsc.MaxLength = 250;
            this.txtDsc.Multiline = true;
            this.txtDsc.Name = "txtDsc";
            this.txtDsc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDsc.Size = new System.Drawing.Size(297, 71);
            this.txtDsc.TabIndex = 6;
            // 
            // myPictureBox1
            // 
            this.myPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myPictureBox1.CanReadOnly = true;
            this.myPictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myPictureBox1.FilePath = null;
            this.myPictureBox1.Image = global::Soldevex.Note.Properties.Resources.Hao080;
            this.myPictureBox1.Location = new System.Drawing.Point(-388, 75);
            this.myPictureBox1.MouseDownImage = null;
            this.myPictureBox1.MouseEnterImage = null;
            this.myPictureBox1.Name = "myPictureBox1";
            this.myPictureBox1.Size = new System.Drawing.Size(19, 19);
            this.myPictureBox1.TabIndex = 322;
            this.myPictureBox1.TabStop = false;
            this.myPictureBox1.Tag = "";
            this.myPictureBox1.ThumbFilePath = null;
            this.myPictureBox1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myBorder3
            // 
            this.myBorder3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myBorder3.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myBorder3.Location = new System.Drawing.Point(0, 263);
            this.myBorder3.MouseDownImage = null;
            this.myBorder3.MouseEnterImage = null;
            this.myBorder3.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myBorder3.MouseOnColor = System.Drawing.Color.Transparent;
            this.myBorder3.Name = "myBorder3";
            this.myBorder3.Size = new System.Drawing.Size(409, 1);
            this.myBorder3.TabIndex = 321;
            this.myBorder3.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // lblDsc
            // 
            this.lblDsc.AutoSize = true;
            this.lblDsc.CanReadOnly = true;
            this.lblDsc.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblDsc.Location = new System.Drawing.Point(8, 152);
            this.lblDsc.Name = "lblDsc";
            this.lblDsc.Size = new System.Drawing.Size(68, 20);
            this.lblDsc.TabIndex = 318;
            this.lblDsc.Text = "应用描述:";
            // 
            // mplPic
            // 
            this.mplPic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.mplPic.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.mplPic.Cursor = System.Windows.Forms.Cursors.Default;
            this.mplPic.Location = new System.Drawing.Point(82, 111);
            this.mplPic.MouseDownImage = null;
            this.mplPic.MouseEnterImage = null;
            this.mplPic.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mplPic.MouseOnColor = System.Drawing.Color.Transparent;
            this.mplPic.Name = "mplPic";
            this.mplPic.Size = new System.Drawing.Size(32, 32);
            this.mplPic.TabIndex = 317;
            this.mplPic.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel5
            // 
            this.myPanel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myPanel5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myPanel5.Controls.Add(this.myTextBox2);
            this.myPanel5.Location = new System.Drawing.Point(84, 80);
            this.myPanel5.MouseDownImage = null;
            this.myPanel5.MouseEnterImage = null;
            this.myPanel5.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel5.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel5.Name = "myPanel5";
            this.myPanel5.Padding = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.myPanel5.Size = new System.Drawing.Size(304, 24);
            this.myPanel5.TabIndex = 316;
            this.myPanel5.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myTextBox2
            // 
            this.myTextBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myTextBox2.BackColor = System.Drawing.Color.White;
            this.myTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.myTextBox2.InsideTextTip = "不填则默认与PC链接相同";
            this.myTextBox2.Location = new System.Drawing.Point(1, 5);
            this.myTextBox2.MaxLength = 255;
            this.myTextBox2.Name = "myTextBox2";
            this.myTextBox2.Size = new System.Drawing.Size(299, 14);
            this.myTextBox2.TabIndex = 7;
            // 
            // myPanel4
            // 
            this.myPanel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myPanel4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myPanel4.Controls.Add(this.myTextBox1);
            this.myPanel4.Location = new System.Drawing.Point(84, 45);
            this.myPanel4.MouseDownImage = null;
            this.myPanel4.MouseEnterImage = null;
            this.myPanel4.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel4.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Padding = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.myPanel4.Size = new System.Drawing.Size(304, 24);
            this.myPanel4.TabIndex = 316;
            this.myPanel4.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myTextBox1
            // 
            this.myTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myTextBox1.BackColor = System.Drawing.Color.White;
            this.myTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.myTextBox1.InsideTextTip = "必填项";
            this.myTextBox1.Location = new System.Drawing.Point(1, 5);
            this.myTextBox1.MaxLength = 255;
            this.myTextBox1.Name = "myTextBox1";
            this.myTextBox1.Size = new System.Drawing.Size(299, 14);
            this.myTextBox1.TabIndex = 8;
            // 
            // myPanel7
            // 
            this.myPanel7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myPanel7.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myPanel7.Controls.Add(this.tbFlowName);
            this.myPanel7.Location = new System.Drawing.Point(84, 10);
            this.myPanel7.MouseDownImage = null;
            this.myPanel7.MouseEnterImage = null;
            this.myPanel7.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel7.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel7.Name = "myPanel7";
            this.myPanel7.Padding = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.myPanel7.Size = new System.Drawing.Size(229, 24);
            this.myPanel7.TabIndex = 316;
            this.myPanel7.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tbFlowName
            // 
            this.tbFlowName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbFlowName.BackColor = System.Drawing.Color.White;
            this.tbFlowName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbFlowName.Location = new System.Drawing.Point(1, 5);
            this.tbFlowName.MaxLength = 50;
            this.tbFlowName.Name = "tbFlowName";
            this.tbFlowName.Size = new System.Drawing.Size(224, 14);
            this.tbFlowName.TabIndex = 9;
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.CanReadOnly = true;
            this.myLabel3.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.myLabel3.Location = new System.Drawing.Point(8, 82);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new System.Drawing.Size(68, 20);
            this.myLabel3.TabIndex = 28;
            this.myLabel3.Text = "手机链接:";
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.myLabel1.Location = new System.Drawing.Point(8, 47);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(58, 20);
            this.myLabel1.TabIndex = 28;
            this.myLabel1.Text = "PC链接:";
            // 
            // lbWorkName
            // 
            this.lbWorkName.AutoSize = true;
            this.lbWorkName.CanReadOnly = true;
            this.lbWorkName.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbWorkName.Location = new System.Drawing.Point(8, 12);
            this.lbWorkName.Name = "lbWorkName";
            this.lbWorkName.Size = new System.Drawing.Size(68, 20);
            this.lbWorkName.TabIndex = 28;
            this.lbWorkName.Text = "应用名称:";
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.CanReadOnly = true;
            this.myLabel2.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.myLabel2.Location = new System.Drawing.Point(8, 117);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(68, 20);
            this.myLabel2.TabIndex = 29;
            this.myLabel2.Text = "应用图标:";
            // 
            // myPanel2
            // 
            this.myPanel2.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel2.Controls.Add(this.myButton2);
            this.myPanel2.Controls.Add(this.myBorder1);
            this.myPanel2.Controls.Add(this.btnSure);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.Location = new System.Drawing.Point(0, 30);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel2.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(409, 40);
            this.myPanel2.TabIndex = 1;
            this.myPanel2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myButton2
            // 
            this.myButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.myButton2.BackColor = System.Drawing.Color.Transparent;
            this.myButton2.CanReadOnly = true;
            this.myButton2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(69)))));
            this.myButton2.FlatAppearance.BorderSize = 0;
            this.myButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButton2.ForeColor = System.Drawing.Color.Black;
            this.myButton2.Location = new System.Drawing.Point(323, 9);
            this.myButton2.MouseDownImage = null;
            this.myButton2.MouseEnterImage = null;
            this.myButton2.Name = "myButton2";
            this.myButton2.Selected = false;
            this.myButton2.Size = new System.Drawing.Size(75, 23);
            this.myButton2.TabIndex = 6;
            this.myButton2.Text = "删除";
            this.myButton2.TransparentColor = System.Drawing.Color.Transparent;
            this.myButton2.UseVisualStyleBackColor = false;
            this.myButton2.Click += new System.EventHandler(this.myButton2_Click);
            // 
            // myBorder1
            // 
            this.myBorder1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myBorder1.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myBorder1.Location = new System.Drawing.Point(0, 39);
            this.myBorder1.MouseDownImage = null;
            this.myBorder1.MouseEnterImage = null;
            this.myBorder1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myBorder1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myBorder1.Name = "myBorder1";
            this.myBorder1.Size = new System.Drawing.Size(409, 1);
            this.myBorder1.TabIndex = 5;
            this.myBorder1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // btnSure
            // 
            this.btnSure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSure.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(69)))));
            this.btnSure.CanReadOnly = true;
            this.btnSure.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(69)))));
            this.btnSure.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSure.ForeColor = System.Drawing.Color.White;
            this.btnSure.Location = new System.Drawing.Point(242, 9);
            this.btnSure.MouseDownImage = null;
            this.btnSure.MouseEnterImage = null;
            this.btnSure.Name = "btnSure";
            this.btnSure.Selected = false;
            this.btnSure.Size = new System.Drawing.Size(75, 23);
            this.btnSure.TabIndex = 4;
            this.btnSure.Text = "保存";
            this.btnSure.TransparentColor = System.Drawing.Color.Transparent;
            this.btnSure.UseVisualStyleBackColor = false;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // myPanel1
            // 
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myPanel1.Controls.Add(this.myHeadControl1);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel1.Size = new System.Drawing.Size(409, 30);
            this.myPanel1.TabIndex = 0;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myHeadControl1
            // 
            this.myHeadControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.myHeadControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myHeadControl1.Location = new System.Drawing.Point(1, 1);
            this.myHeadControl1.MaxVisible = false;
            this.myHeadControl1.MinVisible = false;
            this.myHeadControl1.Name = "myHeadControl1";
            this.myHeadControl1.Size = new System.Drawing.Size(407, 28);
            this.myHeadControl1.TabIndex = 0;
            this.myHeadControl1.Tittle = "云记 - WEB应用设置";
            this.myHeadControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myHeadControl1_MouseDown);
            // 
            // FormWeb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(409, 334);
            this.Controls.Add(this.mplBorder);
            this.Name = "FormWeb";
            this.Text = "FormWeb";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormWeb_FormClosing);
            this.Load += new System.EventHandler(this.FormWeb_Load);
            this.mplBorder.ResumeLayout(false);
            this.myPanel3.ResumeLayout(false);
            this.mypan_Step1.ResumeLayout(false);
            this.mypan_Step1.PerformLayout();
            this.myPanel8.ResumeLayout(false);
            this.myPanel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myPictureBox1)).EndInit();
            this.myPanel5.ResumeLayout(false);
            this.myPanel5.PerformLayout();
            this.myPanel4.ResumeLayout(false);
            this.myPanel4.PerformLayout();
            this.myPanel7.ResumeLayout(false);
            this.myPanel7.PerformLayout();
            this.myPanel2.ResumeLayout(false);
            this.myPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Soldevex.Win.MyPanel mplBorder;
        private Soldevex.Win.MyPanel myPanel3;
        private Soldevex.Win.MyPanel myPanel2;
        private Soldevex.Win.MyPanel myPanel1;
        private Soldevex.Win.MyPanel mypan_Step1;
        private System.Windows.Forms.Button myButton1;
        private Soldevex.Win.MyPanel myPanel8;
        private Soldevex.Win.MyTextBox txtDsc;
        private Soldevex.Win.MyPictureBox myPictureBox1;
        private Soldevex.Win.MyBorder myBorder3;
        private Soldevex.Win.MyLabel lblDsc;
        private Soldevex.Win.MyPanel mplPic;
        private Soldevex.Win.MyPanel myPanel5;
        private Soldevex.Win.MyTextBox myTextBox2;
        private Soldevex.Win.MyPanel myPanel4;
        private Soldevex.Win.MyTextBox myTextBox1;
        private Soldevex.Win.MyPanel myPanel7;
        private Soldevex.Win.MyTextBox tbFlowName;
        private Soldevex.Win.MyLabel myLabel3;
        private Soldevex.Win.MyLabel myLabel1;
        private Soldevex.Win.MyLabel lbWorkName;
        private Soldevex.Win.MyLabel myLabel2;
        private Soldevex.Win.MyBorder myBorder1;
        private Soldevex.Win.MyButton btnSure;
        private Soldevex.Win.MyHeadControl myHeadControl1;
        private Soldevex.Win.MyLabel myLabel7;
        private Soldevex.Win.MyPanel cbPwd;
        private Soldevex.Win.MyButton myButton2;
    }
}
