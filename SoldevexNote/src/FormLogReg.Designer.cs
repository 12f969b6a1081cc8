namespace Soldevex.Note
{
    partial class FormLogReg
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
            this.DbGodMail = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.DbGodQq = new System.Windows.Forms.TextBox();
            this.myLabel2 = new Soldevex.Win.MyLabel();
            this.DbGodName = new System.Windows.Forms.TextBox();
            this.DbGodTel = new System.Windows.Forms.TextBox();
            this.linkService = new Soldevex.Win.MyLinkLabel();
            this.cbOk = new Soldevex.Win.MyCheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.DbRegCode = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.DbGodPwd2 = new System.Windows.Forms.TextBox();
            this.DbGodPwd1 = new System.Windows.Forms.TextBox();
            this.myCheckBox1 = new Soldevex.Win.MyCheckBox();
            this.myLabel3 = new Soldevex.Win.MyLabel();
            this.myPanelBorder = new Soldevex.Win.MyPanel();
            this.myPanel2 = new Soldevex.Win.MyPanel();
            this.myLabel6 = new Soldevex.Win.MyLabel();
            this.myLabel5 = new Soldevex.Win.MyLabel();
            this.myLabel4 = new Soldevex.Win.MyLabel();
            this.myPanel8 = new Soldevex.Win.MyPanel();
            this.myPanel7 = new Soldevex.Win.MyPanel();
            this.myPanel6 = new Soldevex.Win.MyPanel();
            this.myPanel5 = new Soldevex.Win.MyPanel();
            this.myPanel4 = new Soldevex.Win.MyPanel();
            this.myPanel3 = new Soldevex.Win.MyPanel();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.label6 = new System.Windows.Forms.Label();
            this.myLabel1 = new Soldevex.Win.MyLabel();
            this.myPanelHead = new Soldevex.Win.MyPanel();
            this.myBorder1 = new Soldevex.Win.MyBorder();
            this.label5 = new System.Windows.Forms.Label();
            this.myHeadControl1 = new Soldevex.Win.MyHeadControl();
            this.myLabel7 = new Soldevex.Win.MyLabel();
            this.myLabel8 = new Soldevex.Win.MyLabel();
            this.myLabel9 = new Soldevex.Win.MyLabel();
            this.myLabel10 = new Soldevex.Win.MyLabel();
            this.myPanelBorder.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.myPanel8.SuspendLayout();
            this.myPanel7.SuspendLayout();
            this.myPanel6.SuspendLayout();
            this.myPanel5.SuspendLayout();
            this.myPanel4.SuspendLayout();
            this.myPanel3.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.myPanelHead.SuspendLayout();
            this.SuspendLayout();
            // 
            // DbGodMail
            // 
            this.DbGodMail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DbGodMail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DbGodMail.Font = new System.Drawing.Font("宋体", 10F);
            this.DbGodMail.Location = new System.Drawing.Point(3, 6);
            this.DbGodMail.Name = "DbGodMail";
            this.DbGodMail.Size = new System.Drawing.Size(376, 16);
            this.DbGodMail.TabIndex = 0;
            this.DbGodMail.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DbGodMail_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label1.Location = new System.Drawing.Point(19, 179);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "手机号码";
            // 
            // DbGodQq
            // 
            this.DbGodQq.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DbGodQq.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DbGodQq.Font = new System.Drawing.Font("宋体", 10F);
            this.DbGodQq.Location = new System.Drawing.Point(3, 6);
            this.DbGodQq.Name = "DbGodQq";
            this.DbGodQq.Size = new System.Drawing.Size(376, 16);
            this.DbGodQq.TabIndex = 3;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.CanReadOnly = true;
            this.myLabel2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel2.Location = new System.Drawing.Point(19, 99);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(53, 12);
            this.myLabel2.TabIndex = 54;
            this.myLabel2.Text = "联系邮箱";
            this.myLabel2.Click += new System.EventHandler(this.myLabel2_Click);
            // 
            // DbGodName
            // 
            this.DbGodName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DbGodName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DbGodName.Font = new System.Drawing.Font("宋体", 10F);
            this.DbGodName.Location = new System.Drawing.Point(3, 6);
            this.DbGodName.Name = "DbGodName";
            this.DbGodName.Size = new System.Drawing.Size(376, 16);
            this.DbGodName.TabIndex = 1;
            this.DbGodName.Leave += new System.EventHandler(this.DbGodName_Leave);
            // 
            // DbGodTel
            // 
            this.DbGodTel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DbGodTel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DbGodTel.Font = new System.Drawing.Font("宋体", 10F);
            this.DbGodTel.Location = new System.Drawing.Point(2, 6);
            this.DbGodTel.Name = "DbGodTel";
            this.DbGodTel.Size = new System.Drawing.Size(376, 16);
            this.DbGodTel.TabIndex = 2;
            // 
            // linkService
            // 
            this.linkService.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(69)))));
            this.linkService.AutoSize = true;
            this.linkService.BackColor = System.Drawing.Color.Transparent;
            this.linkService.CanReadOnly = true;
            this.linkService.DefaultLinkData = "www.moyun.example/service.asp";
            this.linkService.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkService.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.linkService.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkService.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(69)))));
            this.linkService.Location = new System.Drawing.Point(137, 407);
            this.linkService.Name = "linkService";
            this.linkService.Size = new System.Drawing.Size(137, 12);
            this.linkService.TabIndex = 5;
            this.linkService.TabStop = true;
            this.linkService.Text = "《墨云服务使用协议》";
            // 
            // cbOk
            // 
            this.cbOk.AutoSize = true;
            this.cbOk.BackColor = System.Drawing.Color.Transparent;
            this.cbOk.CanReadOnly = true;
            this.cbOk.Checked = true;
            this.cbOk.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbOk.Location = new System.Drawing.Point(11, 405);
            this.cbOk.Name = "cbOk";
            this.cbOk.Size = new System.Drawing.Size(120, 16);
            this.cbOk.TabIndex = 4;
            this.cbOk.Text = "我已经看过并同意";
            this.cbOk.UseVisualStyleBackColor = false;
            this.cbOk.CheckedChanged += new System.EventHandler(this.cbOk_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(11, 275);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(129, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "请设置您的登录密码:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label17.Location = new System.Drawing.Point(19, 219);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(41, 12);
            this.label17.TabIndex = 0;
            this.label17.Text = "邀请码";
            // 
            // DbRegCode
            // 
            this.DbRegCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DbRegCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DbRegCode.Font = new System.Drawing.Font("宋体", 10F);
            this.DbRegCode.Location = new System.Drawing.Point(3, 6);
            this.DbRegCode.Name = "DbRegCode";
            this.DbRegCode.Size = new System.Drawing.Size(216, 16);
            this.DbRegCode.TabIndex = 4;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(19, 358);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.TabIndex = 0;
            this.label15.Text = "确认密码";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(19, 316);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 12);
            this.label13.TabIndex = 0;
            this.label13.Text = "密码";
            // 
            // DbGodPwd2
            // 
            this.DbGodPwd2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DbGodPwd2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DbGodPwd2.Font = new System.Drawing.Font("宋体", 10F);
            this.DbGodPwd2.Location = new System.Drawing.Point(3, 6);
            this.DbGodPwd2.Name = "DbGodPwd2";
            this.DbGodPwd2.PasswordChar = '*';
            this.DbGodPwd2.Size = new System.Drawing.Size(376, 16);
            this.DbGodPwd2.TabIndex = 6;
            // 
            // DbGodPwd1
            // 
            this.DbGodPwd1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DbGodPwd1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DbGodPwd1.Font = new System.Drawing.Font("宋体", 10F);
            this.DbGodPwd1.Location = new System.Drawing.Point(3, 6);
            this.DbGodPwd1.Name = "DbGodPwd1";
            this.DbGodPwd1.PasswordChar = '*';
            this.DbGodPwd1.Size = new System.Drawing.Size(376, 16);
            this.DbGodPwd1.TabIndex = 5;
            // 
            // myCheckBox1
            // 
            this.myCheckBox1.AutoSize = true;
            this.myCheckBox1.CanReadOnly = true;
            this.myCheckBox1.Location = new System.Drawing.Point(321, 247);
            this.myCheckBox1.Name = "myCheckBox1";
            this.myCheckBox1.Size = new System.Drawing.Size(72, 16);
            this.myCheckBox1.TabIndex = 65;
            this.myCheckBox1.Text = "跳过验证";
            this.myCheckBox1.UseVisualStyleBackColor = true;
            this.myCheckBox1.Visible = false;
            this.myCheckBox1.CheckedChanged += new System.EventHandler(this.myCheckBox1_CheckedChanged);
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.CanReadOnly = true;
            this.myLabel3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel3.Location = new System.Drawing.Point(19, 139);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new System.Drawing.Size(29, 12);
            this.myLabel3.TabIndex = 56;
            this.myLabel3.Text = "QQ号";
            // 
            // myPanelBorder
            // 
            this.myPanelBorder.BackColor = System.Drawing.Color.Transparent;
            this.myPanelBorder.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.myPanelBorder.Controls.Add(this.myPanel2);
            this.myPanelBorder.Controls.Add(this.myPanelHead);
            this.myPanelBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanelBorder.Location = new System.Drawing.Point(0, 0);
            this.myPanelBorder.MouseDownImage = null;
            this.myPanelBorder.MouseEnterImage = null;
            this.myPanelBorder.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelBorder.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelBorder.Name = "myPanelBorder";
            this.myPanelBorder.Padding = new System.Windows.Forms.Padding(1);
            this.myPanelBorder.Size = new System.Drawing.Size(580, 600);
            this.myPanelBorder.TabIndex = 142;
            this.myPanelBorder.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel2
            // 
            this.myPanel2.BorderColor = System.Drawing.Color.White;
            this.myPanel2.Controls.Add(this.myLabel10);
            this.myPanel2.Controls.Add(this.myLabel9);
            this.myPanel2.Controls.Add(this.myLabel8);
            this.myPanel2.Controls.Add(this.myLabel7);
            this.myPanel2.Controls.Add(this.myLabel6);
            this.myPanel2.Controls.Add(this.myLabel5);
            this.myPanel2.Controls.Add(this.myLabel4);
            this.myPanel2.Controls.Add(this.myPanel8);
            this.myPanel2.Controls.Add(this.myPanel7);
            this.myPanel2.Controls.Add(this.myPanel6);
            this.myPanel2.Controls.Add(this.myPanel5);
            this.myPanel2.Controls.Add(this.myPanel4);
            this.myPanel2.Controls.Add(this.myPanel3);
            this.myPanel2.Controls.Add(this.myPanel1);
            this.myPanel2.Controls.Add(this.label6);
            this.myPanel2.Controls.Add(this.myCheckBox1);
            this.myPanel2.Controls.Add(this.label17);
            this.myPanel2.Controls.Add(this.cbOk);
            this.myPanel2.Controls.Add(this.myLabel3);
            this.myPanel2.Controls.Add(this.myLabel2);
            this.myPanel2.Controls.Add(this.linkService);
            this.myPanel2.Controls.Add(this.label1);
            this.myPanel2.Controls.Add(this.label2);
            this.myPanel2.Controls.Add(this.label13);
            this.myPanel2.Controls.Add(this.label15);
            this.myPanel2.Controls.Add(this.myLabel1);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel2.Location = new System.Drawing.Point(1, 61);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel2.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(578, 538);
            this.myPanel2.TabIndex = 141;
            this.myPanel2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myLabel6
            // 
            this.myLabel6.BackColor = System.Drawing.Color.Transparent;
            this.myLabel6.CanReadOnly = true;
            this.myLabel6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myLabel6.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.myLabel6.ForeColor = System.Drawing.Color.White;
            this.myLabel6.Image = global::Soldevex.Note.Properties.Resources.bg01;
            this.myLabel6.Location = new System.Drawing.Point(192, 450);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.Size = new System.Drawing.Size(195, 31);
            this.myLabel6.TabIndex = 78;
            this.myLabel6.Text = "提交注册";
            this.myLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLabel6.Click += new System.EventHandler(this.bNext_Click);
            this.myLabel6.MouseEnter += new System.EventHandler(this.myLabel4_MouseEnter);
            this.myLabel6.MouseLeave += new System.EventHandler(this.myLabel4_MouseLeave);
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.CanReadOnly = true;
            this.myLabel5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel5.Location = new System.Drawing.Point(483, 59);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.Size = new System.Drawing.Size(77, 12);
            this.myLabel5.TabIndex = 77;
            this.myLabel5.Text = "(或个人昵称)";
            // 
            // myLabel4
            // 
            this.myLabel4.BackColor = System.Drawing.Color.Transparent;
            this.myLabel4.CanReadOnly = true;
            this.myLabel4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myLabel4.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.myLabel4.ForeColor = System.Drawing.Color.White;
            this.myLabel4.Image = global::Soldevex.Note.Properties.Resources.bg01;
            this.myLabel4.Location = new System.Drawing.Point(321, 210);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Size = new System.Drawing.Size(142, 31);
            this.myLabel4.TabIndex = 76;
            this.myLabel4.Text = "获取邀请码";
            this.myLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLabel4.Click += new System.EventHandler(this.myLabel4_Click);
            this.myLabel4.MouseEnter += new System.EventHandler(this.myLabel4_MouseEnter);
            this.myLabel4.MouseLeave += new System.EventHandler(this.myLabel4_MouseLeave);
            // 
            // myPanel8
            // 
            this.myPanel8.BackColor = System.Drawing.Color.White;
            this.myPanel8.BorderArc = 1;
            this.myPanel8.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
            this.myPanel8.Controls.Add(this.DbRegCode);
            this.myPanel8.Location = new System.Drawing.Point(84, 211);
            this.myPanel8.MouseDownImage = null;
            this.myPanel8.MouseEnterImage = null;
            this.myPanel8.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel8.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel8.Name = "myPanel8";
            this.myPanel8.Size = new System.Drawing.Size(222, 28);
            this.myPanel8.TabIndex = 75;
            this.myPanel8.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel7
            // 
            this.myPanel7.BackColor = System.Drawing.Color.White;
            this.myPanel7.BorderArc = 1;
            this.myPanel7.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
            this.myPanel7.Controls.Add(this.DbGodMail);
            this.myPanel7.Location = new System.Drawing.Point(84, 171);
            this.myPanel7.MouseDownImage = null;
            this.myPanel7.MouseEnterImage = null;
            this.myPanel7.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel7.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel7.Name = "myPanel7";
            this.myPanel7.Size = new System.Drawing.Size(382, 28);
            this.myPanel7.TabIndex = 74;
            this.myPanel7.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel6
            // 
            this.myPanel6.BackColor = System.Drawing.Color.White;
            this.myPanel6.BorderArc = 1;
            this.myPanel6.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
            this.myPanel6.Controls.Add(this.DbGodQq);
            this.myPanel6.Location = new System.Drawing.Point(84, 131);
            this.myPanel6.MouseDownImage = null;
            this.myPanel6.MouseEnterImage = null;
            this.myPanel6.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel6.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel6.Name = "myPanel6";
            this.myPanel6.Size = new System.Drawing.Size(382, 28);
            this.myPanel6.TabIndex = 73;
            this.myPanel6.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel5
            // 
            this.myPanel5.BackColor = System.Drawing.Color.White;
            this.myPanel5.BorderArc = 1;
            this.myPanel5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
            this.myPanel5.Controls.Add(this.DbGodPwd2);
            this.myPanel5.Location = new System.Drawing.Point(84, 350);
            this.myPanel5.MouseDownImage = null;
            this.myPanel5.MouseEnterImage = null;
            this.myPanel5.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel5.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel5.Name = "myPanel5";
            this.myPanel5.Size = new System.Drawing.Size(382, 28);
            this.myPanel5.TabIndex = 72;
            this.myPanel5.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel4
            // 
            this.myPanel4.BackColor = System.Drawing.Color.White;
            this.myPanel4.BorderArc = 1;
            this.myPanel4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
            this.myPanel4.Controls.Add(this.DbGodPwd1);
            this.myPanel4.Location = new System.Drawing.Point(84, 308);
            this.myPanel4.MouseDownImage = null;
            this.myPanel4.MouseEnterImage = null;
            this.myPanel4.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel4.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Size = new System.Drawing.Size(382, 28);
            this.myPanel4.TabIndex = 71;
            this.myPanel4.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel3
            // 
            this.myPanel3.BackColor = System.Drawing.Color.White;
            this.myPanel3.BorderArc = 1;
            this.myPanel3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
            this.myPanel3.Controls.Add(this.DbGodTel);
            this.myPanel3.Location = new System.Drawing.Point(84, 91);
            this.myPanel3.MouseDownImage = null;
            this.myPanel3.MouseEnterImage = null;
            this.myPanel3.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel3.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new System.Drawing.Size(382, 28);
            this.myPanel3.TabIndex = 71;
            this.myPanel3.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.White;
            this.myPanel1.BorderArc = 1;
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
            this.myPanel1.Controls.Add(this.DbGodName);
            this.myPanel1.Location = new System.Drawing.Point(84, 51);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(382, 28);
            this.myPanel1.TabIndex = 70;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("黑体", 12F);
            this.label6.Location = new System.Drawing.Point(11, 15);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(152, 16);
            this.label6.TabIndex = 69;
            this.label6.Text = "请输入您的公司信息";
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel1.Location = new System.Drawing.Point(19, 59);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(53, 12);
            this.myLabel1.TabIndex = 53;
            this.myLabel1.Text = "公司全称";
            // 
            // myPanelHead
            // 
            this.myPanelHead.BackColor = System.Drawing.Color.Transparent;
            this.myPanelHead.BorderColor = System.Drawing.Color.White;
            this.myPanelHead.Controls.Add(this.myBorder1);
            this.myPanelHead.Controls.Add(this.label5);
            this.myPanelHead.Controls.Add(this.myHeadControl1);
            this.myPanelHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanelHead.Location = new System.Drawing.Point(1, 1);
            this.myPanelHead.MouseDownImage = null;
            this.myPanelHead.MouseEnterImage = null;
            this.myPanelHead.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelHead.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelHead.Name = "myPanelHead";
            this.myPanelHead.Size = new System.Drawing.Size(578, 60);
            this.myPanelHead.TabIndex = 139;
            this.myPanelHead.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanelHead.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPanelHead_MouseDown);
            // 
            // myBorder1
            // 
            this.myBorder1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.myBorder1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
            this.myBorder1.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder1.Location = new System.Drawing.Point(8, 57);
            this.myBorder1.MouseDownImage = null;
            this.myBorder1.MouseEnterImage = null;
            this.myBorder1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myBorder1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myBorder1.Name = "myBorder1";
            this.myBorder1.Size = new System.Drawing.Size(560, 1);
            this.myBorder1.TabIndex = 1;
            this.myBorder1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.label5.Location = new System.Drawing.Point(5, 27);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(88, 25);
            this.label5.TabIndex = 0;
            this.label5.Text = "注册帐号";
            // 
            // myHeadControl1
            // 
            this.myHeadControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.myHeadControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myHeadControl1.Location = new System.Drawing.Point(0, 0);
            this.myHeadControl1.Name = "myHeadControl1";
            this.myHeadControl1.Size = new System.Drawing.Size(578, 60);
            this.myHeadControl1.TabIndex = 2;
            this.myHeadControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myHeadControl1_MouseDown_1);
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.CanReadOnly = true;
            this.myLabel7.ForeColor = System.Drawing.Color.Red;
            this.myLabel7.Location = new System.Drawing.Point(472, 59);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.Size = new System.Drawing.Size(11, 12);
            this.myLabel7.TabIndex = 79;
            this.myLabel7.Text = "*";
            // 
            // myLabel8
            // 
            this.myLabel8.AutoSize = true;
            this.myLabel8.CanReadOnly = true;
            this.myLabel8.ForeColor = System.Drawing.Color.Red;
            this.myLabel8.Location = new System.Drawing.Point(472, 179);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.Size = new System.Drawing.Size(11, 12);
            this.myLabel8.TabIndex = 80;
            this.myLabel8.Text = "*";
            // 
            // myLabel9
            // 
            this.myLabel9.AutoSize = true;
            this.myLabel9.CanReadOnly = true;
            this.myLabel9.ForeColor = System.Drawing.Color.Red;
            this.myLabel9.Location = new System.Drawing.Point(472, 316);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.Size = new System.Drawing.Size(11, 12);
            this.myLabel9.TabIndex = 81;
            this.myLabel9.Text = "*";
            // 
            // myLabel10
            // 
            this.myLabel10.AutoSize = true;
            this.myLabel10.CanReadOnly = true;
            this.myLabel10.ForeColor = System.Drawing.Color.Red;
            this.myLabel10.Location = new System.Drawing.Point(472, 358);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.Size = new System.Drawing.Size(11, 12);
            this.myLabel10.TabIndex = 82;
            this.myLabel10.Text = "*";
            // 
            // FormLogReg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.ClientSize = new System.Drawing.Size(580, 600);
            this.Controls.Add(this.myPanelBorder);
            this.Name = "FormLogReg";
            this.Text = "墨云 - 注册帐号";
            this.Load += new System.EventHandler(this.FormLogReg_Load);
            this.myPanelBorder.ResumeLayout(false);
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            this.myPanel8.ResumeLayout(false);
            this.myPanel8.PerformLayout();
            this.myPanel7.ResumeLayout(false);
            this.myPanel7.PerformLayout();
            this.myPanel6.ResumeLayout(false);
            this.myPanel6.PerformLayout();
            this.myPanel5.ResumeLayout(false);
            this.myPanel5.PerformLayout();
            this.myPanel4.ResumeLayout(false);
            this.myPanel4.PerformLayout();
            this.myPanel3.ResumeLayout(false);
            this.myPanel3.PerformLayout();
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.myPanelHead.ResumeLayout(false);
            this.myPanelHead.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TextBox DbGodMail;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox DbGodName;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox DbGodPwd1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox DbGodPwd2;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox DbRegCode;
        private System.Windows.Forms.Label label2;
        private Soldevex.Win.MyLinkLabel linkService;
        private Soldevex.Win.MyCheckBox cbOk;
        private System.Windows.Forms.TextBox DbGodQq;
        private Soldevex.Win.MyLabel myLabel2;
        private System.Windows.Forms.TextBox DbGodTel;
        private Soldevex.Win.MyPanel myPanelBorder;
        private Soldevex.Win.MyPanel myPanelHead;
        private Soldevex.Win.MyLabel myLabel3;
        private Soldevex.Win.MyCheckBox myCheckBox1;
        private Soldevex.Win.MyPanel myPanel2;
        private Soldevex.Win.MyPanel myPanel7;
        private Soldevex.Win.MyPanel myPanel6;
        private Soldevex.Win.MyPanel myPanel5;
        private Soldevex.Win.MyPanel myPanel4;
        private Soldevex.Win.MyPanel myPanel3;
        private Soldevex.Win.MyPanel myPanel1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private Soldevex.Win.MyLabel myLabel4;
        private Soldevex.Win.MyPanel myPanel8;
        private Soldevex.Win.MyBorder myBorder1;
        private Soldevex.Win.MyLabel myLabel5;
        private Soldevex.Win.MyLabel myLabel1;
        private Soldevex.Win.MyLabel myLabel6;
        private Soldevex.Win.MyHeadControl myHeadControl1;
        private Soldevex.Win.MyLabel myLabel10;
        private Soldevex.Win.MyLabel myLabel9;
        private Soldevex.Win.MyLabel myLabel8;
        private Soldevex.Win.MyLabel myLabel7;
    }
}
