namespace Soldevex.Note
{
    partial class PageNoteChild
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmsNote = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsNoteOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsNoteDel = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsNoteMove = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsNoteMail = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsNoteSms = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsNoteBus = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsNoteRem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsNoteOwn = new System.Windows.Forms.ToolStripMenuItem();
            this.myPanel8 = new Soldevex.Win.MyPanel();
            this.myPanel6 = new Soldevex.Win.MyPanel();
            this.btnLabel = new Soldevex.Win.MyLinkLabel();
            this.myPanel5 = new Soldevex.Win.MyPanel();
            this.myButton1 = new Soldevex.Win.MyButton();
            this.DbItemRoot = new Soldevex.Win.MyLinkLabel();
            this.myPanel7 = new Soldevex.Win.MyPanel();
            this.DbItemLogUser = new Soldevex.Win.MyLabel();
            this.myPanel2 = new Soldevex.Win.MyPanel();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.DbItemName = new Soldevex.Win.MyLinkLabel();
            this.myPanel10 = new Soldevex.Win.MyPanel();
            this.myPictureBoxNotebbs = new Soldevex.Win.MyPictureBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.myPictureBoxSuffix = new Soldevex.Win.MyPictureBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.DbItemWarnSta = new System.Windows.Forms.PictureBox();
            this.myPanel4 = new Soldevex.Win.MyPanel();
            this.DbItemPhoto = new Soldevex.Win.MyPictureBox();
            this.myPanel9 = new Soldevex.Win.MyPanel();
            this.myPanel3 = new Soldevex.Win.MyPanel();
            this.pItemChild = new Soldevex.Win.MyPanel();
            this.myLine1 = new System.Windows.Forms.PictureBox();
            this.cmsNote.SuspendLayout();
            this.myPanel6.SuspendLayout();
            this.myPanel5.SuspendLayout();
            this.myPanel7.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.myPanel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myPictureBoxNotebbs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myPictureBoxSuffix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DbItemWarnSta)).BeginInit();
            this.myPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DbItemPhoto)).BeginInit();
            this.myPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myLine1)).BeginInit();
            this.SuspendLayout();
            // 
            // cmsNote
            // 
            this.cmsNote.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsNoteOpen,
            this.cmsNoteDel,
            this.cmsNoteMove,
            this.toolStripSeparator1,
            this.cmsNoteMail,
            this.cmsNoteSms,
            this.toolStripSeparator2,
            this.cmsNoteBus,
            this.cmsNoteRem,
            this.cmsNoteOwn});
            this.cmsNote.Name = "cmsNote";
            this.cmsNote.Size = new System.Drawing.Size(158, 192);
            this.cmsNote.Opening += new System.ComponentModel.CancelEventHandler(this.cmsNote_Opening);
            this.cmsNote.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmsNote_ItemClicked);
            // 
            // cmsNoteOpen
            // 
            this.cmsNoteOpen.Name = "cmsNoteOpen";
            this.cmsNoteOpen.Size = new System.Drawing.Size(157, 22);
            this.cmsNoteOpen.Text = "打开笔记";
            // 
            // cmsNoteDel
            // 
            this.cmsNoteDel.Name = "cmsNoteDel";
            this.cmsNoteDel.Size = new System.Drawing.Size(157, 22);
            this.cmsNoteDel.Text = "删除笔记";
            // 
            // cmsNoteMove
            // 
            this.cmsNoteMove.Name = "cmsNoteMove";
            this.cmsNoteMove.Size = new System.Drawing.Size(157, 22);
            this.cmsNoteMove.Text = "移至笔记本...";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(154, 6);
            // 
            // cmsNoteMail
            // 
            this.cmsNoteMail.Name = "cmsNoteMail";
            this.cmsNoteMail.Size = new System.Drawing.Size(157, 22);
            this.cmsNoteMail.Text = "发送邮件";
            // 
            // cmsNoteSms
            // 
            this.cmsNoteSms.Name = "cmsNoteSms";
            this.cmsNoteSms.Size = new System.Drawing.Size(157, 22);
            this.cmsNoteSms.Text = "发送短信";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(154, 6);
            // 
            // cmsNoteBus
            // 
            this.cmsNoteBus.Name = "cmsNoteBus";
            this.cmsNoteBus.Size = new System.Drawing.Size(157, 22);
            this.cmsNoteBus.Text = "归档到客户...";
            // 
            // cmsNoteRem
            // 
            this.cmsNoteRem.Name = "cmsNoteRem";
            this.cmsNoteRem.Size = new System.Drawing.Size(157, 22);
            this.cmsNoteRem.Text = "取消归档客户...";
            // 
            // cmsNoteOwn
            // 
            this.cmsNoteOwn.Name = "cmsNoteOwn";
            this.cmsNoteOwn.Size = new System.Drawing.Size(157, 22);
            this.cmsNoteOwn.Text = "重置参与者...";
            // 
            // myPanel8
            // 
            this.myPanel8.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel8.Location = new System.Drawing.Point(57, 104);
            this.myPanel8.MouseDownImage = null;
            this.myPanel8.MouseEnterImage = null;
            this.myPanel8.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel8.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel8.Name = "myPanel8";
            this.myPanel8.Size = new System.Drawing.Size(395, 15);
            this.myPanel8.TabIndex = 366;
            this.myPanel8.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPanel1_MouseDown);
            // 
            // myPanel6
            // 
            this.myPanel6.BorderColor = System.Drawing.Color.White;
            this.myPanel6.Controls.Add(this.btnLabel);
            this.myPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel6.Location = new System.Drawing.Point(57, 84);
            this.myPanel6.MouseDownImage = null;
            this.myPanel6.MouseEnterImage = null;
            this.myPanel6.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel6.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel6.Name = "myPanel6";
            this.myPanel6.Size = new System.Drawing.Size(395, 20);
            this.myPanel6.TabIndex = 365;
            this.myPanel6.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel6.VisibleChanged += new System.EventHandler(this.myPanel6_VisibleChanged);
            this.myPanel6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPanel1_MouseDown);
            // 
            // btnLabel
            // 
            this.btnLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLabel.AutoEllipsis = true;
            this.btnLabel.AutoSize = true;
            this.btnLabel.CanReadOnly = true;
            this.btnLabel.DisabledLinkColor = System.Drawing.Color.FromArgb(146, 146, 146);
            this.btnLabel.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.btnLabel.ForeColor = System.Drawing.Color.FromArgb(146, 146, 146);
            this.btnLabel.Image = global::Soldevex.Note.Properties.Resources.label01;
            this.btnLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLabel.LinkArea = new System.Windows.Forms.LinkArea(0, 0);
            this.btnLabel.LinkColor = System.Drawing.Color.FromArgb(146, 146, 146);
            this.btnLabel.Location = new System.Drawing.Point(1, 1);
            this.btnLabel.Name = "btnLabel";
            this.btnLabel.Padding = new System.Windows.Forms.Padding(16, 0, 0, 0);
            this.btnLabel.Size = new System.Drawing.Size(46, 16);
            this.btnLabel.TabIndex = 353;
            this.btnLabel.Text = "标签";
            this.btnLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLabel.TextChanged += new System.EventHandler(this.btnLabel_TextChanged);
            // 
            // myPanel5
            // 
            this.myPanel5.BorderColor = System.Drawing.Color.White;
            this.myPanel5.Controls.Add(this.myButton1);
            this.myPanel5.Controls.Add(this.DbItemRoot);
            this.myPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel5.Location = new System.Drawing.Point(57, 64);
            this.myPanel5.MouseDownImage = null;
            this.myPanel5.MouseEnterImage = null;
            this.myPanel5.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel5.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel5.Name = "myPanel5";
            this.myPanel5.Size = new System.Drawing.Size(395, 20);
            this.myPanel5.TabIndex = 365;
            this.myPanel5.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel5.VisibleChanged += new System.EventHandler(this.myPanel5_VisibleChanged);
            this.myPanel5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPanel1_MouseDown);
            // 
            // myButton1
            // 
            this.myButton1.AutoSize = true;
            this.myButton1.CanReadOnly = true;
            this.myButton1.Enabled = false;
            this.myButton1.FlatAppearance.BorderSize = 0;
            this.myButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButton1.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.myButton1.ForeColor = System.Drawing.Color.FromArgb(166, 166, 166);
            this.myButton1.Image = global::Soldevex.Note.Properties.Resources.label01;
            this.myButton1.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.myButton1.Location = new System.Drawing.Point(229, 50);
            this.myButton1.Margin = new System.Windows.Forms.Padding(0);
            this.myButton1.MouseDownImage = null;
            this.myButton1.MouseEnterImage = null;
            this.myButton1.Name = "myButton1";
            this.myButton1.Selected = false;
            this.myButton1.Size = new System.Drawing.Size(87, 29);
            this.myButton1.TabIndex = 362;
            this.myButton1.Text = "中文测试";
            this.myButton1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.myButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.myButton1.TransparentColor = System.Drawing.Color.Transparent;
            this.myButton1.UseVisualStyleBackColor = true;
            this.myButton1.TextChanged += new System.EventHandler(this.btnLabel_TextChanged);
            // 
            // DbItemRoot
            // 
            this.DbItemRoot.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemRoot.AutoEllipsis = true;
            this.DbItemRoot.AutoSize = true;
            this.DbItemRoot.CanReadOnly = true;
            this.DbItemRoot.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.DbItemRoot.ForeColor = System.Drawing.Color.FromArgb(146, 146, 146);
            this.DbItemRoot.Image = global::Soldevex.Note.Properties.Resources.CustLabel;
            this.DbItemRoot.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DbItemRoot.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.DbItemRoot.LinkColor = System.Drawing.Color.FromArgb(146, 146, 146);
            this.DbItemRoot.Location = new System.Drawing.Point(1, 1);
            this.DbItemRoot.Name = "DbItemRoot";
            this.DbItemRoot.Padding = new System.Windows.Forms.Padding(16, 0, 0, 0);
            this.DbItemRoot.Size = new System.Drawing.Size(101, 16);
            this.DbItemRoot.TabIndex = 353;
            this.DbItemRoot.TabStop = true;
            this.DbItemRoot.Text = "客户：所属客户";
            this.DbItemRoot.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DbItemRoot.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DbItemRoot_LinkClicked);
            this.DbItemRoot.TextChanged += new System.EventHandler(this.DbItemRoot_TextChanged);
            this.DbItemRoot.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pItemChild_MouseDown);
            // 
            // myPanel7
            // 
            this.myPanel7.BorderColor = System.Drawing.Color.White;
            this.myPanel7.Controls.Add(this.DbItemLogUser);
            this.myPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel7.Location = new System.Drawing.Point(57, 36);
            this.myPanel7.MouseDownImage = null;
            this.myPanel7.MouseEnterImage = null;
            this.myPanel7.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel7.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel7.Name = "myPanel7";
            this.myPanel7.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.myPanel7.Size = new System.Drawing.Size(395, 28);
            this.myPanel7.TabIndex = 365;
            this.myPanel7.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPanel1_MouseDown);
            // 
            // DbItemLogUser
            // 
            this.DbItemLogUser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemLogUser.AutoEllipsis = true;
            this.DbItemLogUser.AutoSize = true;
            this.DbItemLogUser.BackColor = System.Drawing.Color.Transparent;
            this.DbItemLogUser.CanReadOnly = true;
            this.DbItemLogUser.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.DbItemLogUser.ForeColor = System.Drawing.Color.FromArgb(146, 146, 146);
            this.DbItemLogUser.Location = new System.Drawing.Point(1, 5);
            this.DbItemLogUser.Name = "DbItemLogUser";
            this.DbItemLogUser.Size = new System.Drawing.Size(30, 16);
            this.DbItemLogUser.TabIndex = 213;
            this.DbItemLogUser.Text = "用户";
            this.DbItemLogUser.TextChanged += new System.EventHandler(this.DbItemLogUser_TextChanged);
            this.DbItemLogUser.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pItemChild_MouseDown);
            // 
            // myPanel2
            // 
            this.myPanel2.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel2.Controls.Add(this.myPanel1);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.Location = new System.Drawing.Point(57, 0);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel2.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Padding = new System.Windows.Forms.Padding(0, 17, 0, 0);
            this.myPanel2.Size = new System.Drawing.Size(395, 36);
            this.myPanel2.TabIndex = 365;
            this.myPanel2.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPanel1_MouseDown);
            // 
            // myPanel1
            // 
            this.myPanel1.BorderColor = System.Drawing.Color.White;
            this.myPanel1.Controls.Add(this.DbItemName);
            this.myPanel1.Controls.Add(this.myPanel10);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(0, 17);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(395, 21);
            this.myPanel1.TabIndex = 361;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPanel1_MouseDown);
            // 
            // DbItemName
            // 
            this.DbItemName.AutoEllipsis = true;
            this.DbItemName.AutoSize = true;
            this.DbItemName.CanReadOnly = true;
            this.DbItemName.Dock = System.Windows.Forms.DockStyle.Left;
            this.DbItemName.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.DbItemName.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.DbItemName.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.DbItemName.LinkColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.DbItemName.Location = new System.Drawing.Point(62, 0);
            this.DbItemName.MaximumSize = new System.Drawing.Size(320, 0);
            this.DbItemName.Name = "DbItemName";
            this.DbItemName.Size = new System.Drawing.Size(65, 20);
            this.DbItemName.TabIndex = 218;
            this.DbItemName.TabStop = true;
            this.DbItemName.Text = "日记主题";
            this.DbItemName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DbItemName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pItemChild_MouseDown);
            this.DbItemName.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DbItemName_MouseUp);
            // 
            // myPanel10
            // 
            this.myPanel10.AutoSize = true;
            this.myPanel10.BorderColor = System.Drawing.Color.White;
            this.myPanel10.Controls.Add(this.myPictureBoxNotebbs);
            this.myPanel10.Controls.Add(this.flowLayoutPanel1);
            this.myPanel10.Controls.Add(this.myPictureBoxSuffix);
            this.myPanel10.Controls.Add(this.flowLayoutPanel2);
            this.myPanel10.Controls.Add(this.DbItemWarnSta);
            this.myPanel10.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel10.Location = new System.Drawing.Point(0, 0);
            this.myPanel10.MouseDownImage = null;
            this.myPanel10.MouseEnterImage = null;
            this.myPanel10.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel10.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel10.Name = "myPanel10";
            this.myPanel10.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.myPanel10.Size = new System.Drawing.Size(62, 21);
            this.myPanel10.TabIndex = 214;
            this.myPanel10.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPictureBoxNotebbs
            // 
            this.myPictureBoxNotebbs.CanReadOnly = true;
            this.myPictureBoxNotebbs.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPictureBoxNotebbs.FilePath = null;
            this.myPictureBoxNotebbs.Image = global::Soldevex.Note.Properties.Resources.ping;
            this.myPictureBoxNotebbs.Location = new System.Drawing.Point(44, 3);
            this.myPictureBoxNotebbs.MouseDownImage = null;
            this.myPictureBoxNotebbs.MouseEnterImage = null;
            this.myPictureBoxNotebbs.Name = "myPictureBoxNotebbs";
            this.myPictureBoxNotebbs.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.myPictureBoxNotebbs.Size = new System.Drawing.Size(18, 18);
            this.myPictureBoxNotebbs.TabIndex = 363;
            this.myPictureBoxNotebbs.TabStop = false;
            this.myPictureBoxNotebbs.ThumbFilePath = null;
            this.myPictureBoxNotebbs.TransparentColor = System.Drawing.Color.Transparent;
            this.myPictureBoxNotebbs.Visible = false;
            this.myPictureBoxNotebbs.VisibleChanged += new System.EventHandler(this.myPictureBoxNotebbs_VisibleChanged);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(39, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(5, 18);
            this.flowLayoutPanel1.TabIndex = 364;
            // 
            // myPictureBoxSuffix
            // 
            this.myPictureBoxSuffix.CanReadOnly = true;
            this.myPictureBoxSuffix.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPictureBoxSuffix.FilePath = null;
            this.myPictureBoxSuffix.Image = global::Soldevex.Note.Properties.Resources.attach;
            this.myPictureBoxSuffix.Location = new System.Drawing.Point(21, 3);
            this.myPictureBoxSuffix.MouseDownImage = null;
            this.myPictureBoxSuffix.MouseEnterImage = null;
            this.myPictureBoxSuffix.Name = "myPictureBoxSuffix";
            this.myPictureBoxSuffix.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.myPictureBoxSuffix.Size = new System.Drawing.Size(18, 18);
            this.myPictureBoxSuffix.TabIndex = 360;
            this.myPictureBoxSuffix.TabStop = false;
            this.myPictureBoxSuffix.ThumbFilePath = null;
            this.myPictureBoxSuffix.TransparentColor = System.Drawing.Color.Transparent;
            this.myPictureBoxSuffix.Visible = false;
            this.myPictureBoxSuffix.VisibleChanged += new System.EventHandler(this.myPictureBoxSuffix_VisibleChanged);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(16, 3);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(5, 18);
            this.flowLayoutPanel2.TabIndex = 365;
            // 
            // DbItemWarnSta
            // 
            this.DbItemWarnSta.Dock = System.Windows.Forms.DockStyle.Left;
            this.DbItemWarnSta.Image = global::Soldevex.Note.Properties.Resources.clock03;
            this.DbItemWarnSta.Location = new System.Drawing.Point(0, 3);
            this.DbItemWarnSta.Name = "DbItemWarnSta";
            this.DbItemWarnSta.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.DbItemWarnSta.Size = new System.Drawing.Size(16, 18);
            this.DbItemWarnSta.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.DbItemWarnSta.TabIndex = 354;
            this.DbItemWarnSta.TabStop = false;
            this.DbItemWarnSta.VisibleChanged += new System.EventHandler(this.DbItemWarnSta_VisibleChanged);
            // 
            // myPanel4
            // 
            this.myPanel4.AutoSize = true;
            this.myPanel4.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel4.Controls.Add(this.DbItemPhoto);
            this.myPanel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel4.Location = new System.Drawing.Point(0, 0);
            this.myPanel4.MinimumSize = new System.Drawing.Size(0, 56);
            this.myPanel4.MouseDownImage = null;
            this.myPanel4.MouseEnterImage = null;
            this.myPanel4.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel4.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.myPanel4.Size = new System.Drawing.Size(57, 146);
            this.myPanel4.TabIndex = 362;
            this.myPanel4.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPanel1_MouseDown);
            // 
            // DbItemPhoto
            // 
            this.DbItemPhoto.CanReadOnly = true;
            this.DbItemPhoto.FilePath = null;
            this.DbItemPhoto.Image = global::Soldevex.Note.Properties.Resources.Hao062;
            this.DbItemPhoto.Location = new System.Drawing.Point(9, 18);
            this.DbItemPhoto.MouseDownImage = null;
            this.DbItemPhoto.MouseEnterImage = null;
            this.DbItemPhoto.Name = "DbItemPhoto";
            this.DbItemPhoto.Size = new System.Drawing.Size(40, 40);
            this.DbItemPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.DbItemPhoto.TabIndex = 352;
            this.DbItemPhoto.TabStop = false;
            this.DbItemPhoto.ThumbFilePath = null;
            this.DbItemPhoto.TransparentColor = System.Drawing.Color.Transparent;
            this.DbItemPhoto.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pItemChild_MouseDown);
            // 
            // myPanel9
            // 
            this.myPanel9.AutoSize = true;
            this.myPanel9.BackColor = System.Drawing.Color.Transparent;
            this.myPanel9.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel9.Location = new System.Drawing.Point(0, 147);
            this.myPanel9.MouseDownImage = null;
            this.myPanel9.MouseEnterImage = null;
            this.myPanel9.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel9.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel9.Name = "myPanel9";
            this.myPanel9.Size = new System.Drawing.Size(452, 0);
            this.myPanel9.TabIndex = 367;
            this.myPanel9.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel3
            // 
            this.myPanel3.AutoSize = true;
            this.myPanel3.BorderColor = System.Drawing.Color.White;
            this.myPanel3.Controls.Add(this.pItemChild);
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel3.Location = new System.Drawing.Point(0, 0);
            this.myPanel3.MouseDownImage = null;
            this.myPanel3.MouseEnterImage = null;
            this.myPanel3.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel3.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new System.Drawing.Size(452, 0);
            this.myPanel3.TabIndex = 364;
            this.myPanel3.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pItemChild
            // 
            this.pItemChild.AutoSize = true;
            this.pItemChild.BackColor = System.Drawing.Color.Transparent;
            this.pItemChild.BorderColor = System.Drawing.Color.White;
            this.pItemChild.Dock = System.Windows.Forms.DockStyle.Top;
            this.pItemChild.Location = new System.Drawing.Point(0, 0);
            this.pItemChild.Margin = new System.Windows.Forms.Padding(0);
            this.pItemChild.MouseDownImage = null;
            this.pItemChild.MouseEnterImage = null;
            this.pItemChild.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.pItemChild.MouseOnColor = System.Drawing.Color.Transparent;
            this.pItemChild.Name = "pItemChild";
            this.pItemChild.Size = new System.Drawing.Size(452, 0);
            this.pItemChild.TabIndex = 219;
            this.pItemChild.TransparentColor = System.Drawing.Color.Transparent;
            this.pItemChild.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pItemChild_MouseDown);
            this.pItemChild.MouseHover += new System.EventHandler(this.pItemChild_MouseHover);
            // 
            // myLine1
            // 
            this.myLine1.BackColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.myLine1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myLine1.Location = new System.Drawing.Point(0, 146);
            this.myLine1.Margin = new System.Windows.Forms.Padding(0);
            this.myLine1.Name = "myLine1";
            this.myLine1.Size = new System.Drawing.Size(452, 1);
            this.myLine1.TabIndex = 354;
            this.myLine1.TabStop = false;
            // 
            // PageNoteChild
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.ContextMenuStrip = this.cmsNote;
            this.Controls.Add(this.myPanel8);
            this.Controls.Add(this.myPanel6);
            this.Controls.Add(this.myPanel5);
            this.Controls.Add(this.myPanel7);
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.myPanel4);
            this.Controls.Add(this.myLine1);
            this.Controls.Add(this.myPanel9);
            this.Controls.Add(this.myPanel3);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MinimumSize = new System.Drawing.Size(0, 57);
            this.Name = "PageNoteChild";
            this.SelectedColor = System.Drawing.Color.FromArgb(228, 240, 252);
            this.Size = new System.Drawing.Size(452, 147);
            this.Load += new System.EventHandler(this.PageNoteChild_Load);
            this.cmsNote.ResumeLayout(false);
            this.myPanel6.ResumeLayout(false);
            this.myPanel6.PerformLayout();
            this.myPanel5.ResumeLayout(false);
            this.myPanel5.PerformLayout();
            this.myPanel7.ResumeLayout(false);
            this.myPanel7.PerformLayout();
            this.myPanel2.ResumeLayout(false);
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.myPanel10.ResumeLayout(false);
            this.myPanel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myPictureBoxNotebbs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myPictureBoxSuffix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DbItemWarnSta)).EndInit();
            this.myPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DbItemPhoto)).EndInit();
            this.myPanel3.ResumeLayout(false);
            this.myPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myLine1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox myLine1;
        private System.Windows.Forms.ContextMenuStrip cmsNote;
        private System.Windows.Forms.ToolStripMenuItem cmsNoteDel;
        private System.Windows.Forms.ToolStripMenuItem cmsNoteBus;
        private System.Windows.Forms.ToolStripMenuItem cmsNoteOpen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem cmsNoteMove;
        private System.Windows.Forms.ToolStripMenuItem cmsNoteOwn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem cmsNoteMail;
        private System.Windows.Forms.ToolStripMenuItem cmsNoteSms;
        private Soldevex.Win.MyPanel pItemChild;
        public Soldevex.Win.MyLabel DbItemLogUser;
        public Soldevex.Win.MyLinkLabel DbItemRoot;
        private Soldevex.Win.MyPanel myPanel4;
        public Soldevex.Win.MyPictureBox DbItemPhoto;
        private Soldevex.Win.MyPanel myPanel1;
        public Soldevex.Win.MyLinkLabel DbItemName;
        private Soldevex.Win.MyPictureBox myPictureBoxNotebbs;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        public System.Windows.Forms.PictureBox DbItemWarnSta;
        private Soldevex.Win.MyPanel myPanel3;
        private Soldevex.Win.MyPanel myPanel2;
        private Soldevex.Win.MyPanel myPanel5;
        private Soldevex.Win.MyPanel myPanel7;
        private Soldevex.Win.MyPanel myPanel8;
        public Soldevex.Win.MyPanel myPanel6;
        public Soldevex.Win.MyPictureBox myPictureBoxSuffix;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.ToolStripMenuItem cmsNoteRem;
        private Soldevex.Win.MyPanel myPanel9;
        public Soldevex.Win.MyLinkLabel btnLabel;
        public Soldevex.Win.MyButton myButton1;
        private Soldevex.Win.MyPanel myPanel10;
    }
}
