namespace Soldevex.Note
{
    partial class FormNotice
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
            this.lLine = new System.Windows.Forms.Label();
            this.myPanelBorder = new Soldevex.Win.MyPanel();
            this.myPanelBody = new Soldevex.Win.MyPanel();
            this.myPanel3 = new Soldevex.Win.MyPanel();
            this.myPanel5 = new Soldevex.Win.MyPanel();
            this.RichBody = new MyHtmlEditor();
            this.myPanelReply1 = new Soldevex.Win.MyPanel();
            this.myPanel8 = new Soldevex.Win.MyPanel();
            this.myLabelNote = new Soldevex.Win.MyLabel();
            this.DbChildBlog = new Soldevex.Win.MyDataList();
            this.myPanel4 = new Soldevex.Win.MyPanel();
            this.myToolStrip1 = new MyToolStrip();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.lblTime = new Soldevex.Win.MyLabel();
            this.myPanel9 = new Soldevex.Win.MyPanel();
            this.menuStrip2 = new System.Windows.Forms.MenuStrip();
            this.TsmWarm = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmLabel = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmShare = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmAtt = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.myPanelParent = new Soldevex.Win.MyPanel();
            this.myPanel12 = new Soldevex.Win.MyPanel();
            this.myLabelParent = new Soldevex.Win.MyLabel();
            this.myPanel10 = new Soldevex.Win.MyPanel();
            this.myPanel7 = new Soldevex.Win.MyPanel();
            this.myLinkLabel1 = new Soldevex.Win.MyLinkLabel();
            this.myPanel2 = new Soldevex.Win.MyPanel();
            this.tbBlog = new Soldevex.Win.MyTextBox();
            this.myPanelHead = new Soldevex.Win.MyPanel();
            this.myBorder1 = new Soldevex.Win.MyBorder();
            this.label1 = new System.Windows.Forms.Label();
            this.menuStrip = new System.Windows.Forms.ToolStrip();
            this.menuStripSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menuStripDel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuStripSms = new System.Windows.Forms.ToolStripButton();
            this.MplMax = new Soldevex.Win.MyPanel();
            this.MplClose = new Soldevex.Win.MyPanel();
            this.mplMin = new Soldevex.Win.MyPanel();
            this.myLabelTitle = new Soldevex.Win.MyLabel();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.bgwLoad = new System.ComponentModel.BackgroundWorker();
            this.myPanelBorder.SuspendLayout();
            this.myPanelBody.SuspendLayout();
            this.myPanel3.SuspendLayout();
            this.myPanel5.SuspendLayout();
            this.myPanelReply1.SuspendLayout();
            this.myPanel4.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.myPanel9.SuspendLayout();
            this.menuStrip2.SuspendLayout();
            this.myPanelParent.SuspendLayout();
            this.myPanel12.SuspendLayout();
            this.myPanel7.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.myPanelHead.SuspendLayout();
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // lLine
            // 
            this.lLine.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.lLine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lLine.Location = new System.Drawing.Point(-444, 135);
            this.lLine.Name = "lLine";
            this.lLine.Size = new System.Drawing.Size(10, 1);
            this.lLine.TabIndex = 18;
            // 
            // myPanelBorder
            // 
            this.myPanelBorder.BackColor = System.Drawing.Color.Transparent;
            this.myPanelBorder.BorderColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.myPanelBorder.Controls.Add(this.myPanelBody);
            this.myPanelBorder.Controls.Add(this.myPanel7);
            this.myPanelBorder.Controls.Add(this.myPanelHead);
            this.myPanelBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanelBorder.Location = new System.Drawing.Point(0, 0);
            this.myPanelBorder.MouseDownImage = null;
            this.myPanelBorder.MouseEnterImage = null;
            this.myPanelBorder.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelBorder.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelBorder.Name = "myPanelBorder";
            this.myPanelBorder.Padding = new System.Windows.Forms.Padding(1);
            this.myPanelBorder.Size = new System.Drawing.Size(1000, 650);
            this.myPanelBorder.TabIndex = 75;
            this.myPanelBorder.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanelBody
            // 
            this.myPanelBody.BackColor = System.Drawing.Color.WhiteSmoke;
            this.myPanelBody.BorderColor = System.Drawing.Color.FromArgb(193, 193, 193);
            this.myPanelBody.Controls.Add(this.myPanel3);
            this.myPanelBody.Controls.Add(this.myPanel4);
            this.myPanelBody.Controls.Add(this.myPanel1);
            this.myPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanelBody.Location = new System.Drawing.Point(1, 53);
            this.myPanelBody.MouseDownImage = null;
            this.myPanelBody.MouseEnterImage = null;
            this.myPanelBody.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelBody.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelBody.Name = "myPanelBody";
            this.myPanelBody.Size = new System.Drawing.Size(998, 554);
            this.myPanelBody.TabIndex = 74;
            this.myPanelBody.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel3
            // 
            this.myPanel3.BackColor = System.Drawing.Color.White;
            this.myPanel3.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel3.Controls.Add(this.myPanel5);
            this.myPanel3.Controls.Add(this.myPanelReply1);
            this.myPanel3.Controls.Add(this.DbChildBlog);
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel3.Location = new System.Drawing.Point(0, 70);
            this.myPanel3.MouseDownImage = null;
            this.myPanel3.MouseEnterImage = null;
            this.myPanel3.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel3.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new System.Drawing.Size(998, 484);
            this.myPanel3.TabIndex = 357;
            this.myPanel3.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel5
            // 
            this.myPanel5.BackColor = System.Drawing.Color.White;
            this.myPanel5.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel5.Controls.Add(this.RichBody);
            this.myPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel5.Location = new System.Drawing.Point(0, 0);
            this.myPanel5.MouseDownImage = null;
            this.myPanel5.MouseEnterImage = null;
            this.myPanel5.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel5.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel5.Name = "myPanel5";
            this.myPanel5.Size = new System.Drawing.Size(998, 452);
            this.myPanel5.TabIndex = 356;
            this.myPanel5.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // RichBody
            // 
            this.RichBody.AppDataSet = null;
            this.RichBody.BackColor = System.Drawing.Color.White;
            this.RichBody.BodyHtml = "";
            this.RichBody.BodyText = "";
            this.RichBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RichBody.IsEditable = true;
            this.RichBody.Location = new System.Drawing.Point(0, 0);
            this.RichBody.Modified = false;
            this.RichBody.Name = "RichBody";
            this.RichBody.OriginalHtml = "";
            this.RichBody.Size = new System.Drawing.Size(998, 452);
            this.RichBody.str_NoteType = "1";
            this.RichBody.TabIndex = 15;
            this.RichBody.ToolBarEnabled = true;
            this.RichBody.ToolBarVisible = true;
            this.RichBody.MouseMove += new System.Windows.Forms.MouseEventHandler(this.RichBody_MouseMove);
            // 
            // myPanelReply1
            // 
            this.myPanelReply1.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.myPanelReply1.BorderColor = System.Drawing.Color.Transparent;
            this.myPanelReply1.Controls.Add(this.myPanel8);
            this.myPanelReply1.Controls.Add(this.myLabelNote);
            this.myPanelReply1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanelReply1.Location = new System.Drawing.Point(0, 452);
            this.myPanelReply1.MouseDownImage = null;
            this.myPanelReply1.MouseEnterImage = null;
            this.myPanelReply1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelReply1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelReply1.Name = "myPanelReply1";
            this.myPanelReply1.Size = new System.Drawing.Size(998, 32);
            this.myPanelReply1.TabIndex = 359;
            this.myPanelReply1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel8
            // 
            this.myPanel8.BackColor = System.Drawing.Color.Transparent;
            this.myPanel8.BackgroundImage = Properties.Resources.pUp;
            this.myPanel8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.myPanel8.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myPanel8.Location = new System.Drawing.Point(7, 11);
            this.myPanel8.MouseDownImage = null;
            this.myPanel8.MouseEnterImage = null;
            this.myPanel8.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel8.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel8.Name = "myPanel8";
            this.myPanel8.Size = new System.Drawing.Size(14, 14);
            this.myPanel8.TabIndex = 357;
            this.myPanel8.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel8.MouseClick += new System.Windows.Forms.MouseEventHandler(this.myPanel8_MouseClick);
            // 
            // myLabelNote
            // 
            this.myLabelNote.AutoSize = true;
            this.myLabelNote.BackColor = System.Drawing.Color.Transparent;
            this.myLabelNote.CanReadOnly = true;
            this.myLabelNote.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myLabelNote.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.myLabelNote.ForeColor = System.Drawing.Color.FromArgb(255, 157, 69);
            this.myLabelNote.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myLabelNote.Location = new System.Drawing.Point(23, 6);
            this.myLabelNote.Name = "myLabelNote";
            this.myLabelNote.Size = new System.Drawing.Size(61, 21);
            this.myLabelNote.TabIndex = 356;
            this.myLabelNote.Tag = "0";
            this.myLabelNote.Text = "评论(0)";
            this.myLabelNote.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myLabelNote.MouseClick += new System.Windows.Forms.MouseEventHandler(this.myPanel8_MouseClick);
            // 
            // DbChildBlog
            // 
            this.DbChildBlog.AutoScroll = true;
            this.DbChildBlog.AutoSize = true;
            this.DbChildBlog.BackColor = System.Drawing.Color.Transparent;
            this.DbChildBlog.BindTable = null;
            this.DbChildBlog.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.DbChildBlog.Location = new System.Drawing.Point(0, 484);
            this.DbChildBlog.Margin = new System.Windows.Forms.Padding(0);
            this.DbChildBlog.MaximumSize = new System.Drawing.Size(0, 110);
            this.DbChildBlog.Name = "DbChildBlog";
            this.DbChildBlog.Size = new System.Drawing.Size(998, 0);
            this.DbChildBlog.TabIndex = 349;
            this.DbChildBlog.Visible = false;
            // 
            // myPanel4
            // 
            this.myPanel4.AutoSize = true;
            this.myPanel4.BorderColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.myPanel4.Controls.Add(this.myToolStrip1);
            this.myPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel4.Location = new System.Drawing.Point(0, 40);
            this.myPanel4.MouseDownImage = null;
            this.myPanel4.MouseEnterImage = null;
            this.myPanel4.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel4.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.myPanel4.Size = new System.Drawing.Size(998, 30);
            this.myPanel4.TabIndex = 359;
            this.myPanel4.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myToolStrip1
            // 
            this.myToolStrip1.AutoSize = true;
            this.myToolStrip1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myToolStrip1.Location = new System.Drawing.Point(0, 1);
            this.myToolStrip1.Name = "myToolStrip1";
            this.myToolStrip1.Size = new System.Drawing.Size(998, 29);
            this.myToolStrip1.TabIndex = 359;
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.White;
            this.myPanel1.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel1.Controls.Add(this.lblTime);
            this.myPanel1.Controls.Add(this.myPanel9);
            this.myPanel1.Controls.Add(this.myPanelParent);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.myPanel1.Size = new System.Drawing.Size(998, 40);
            this.myPanel1.TabIndex = 17;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // lblTime
            // 
            this.lblTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTime.AutoSize = true;
            this.lblTime.CanReadOnly = true;
            this.lblTime.ForeColor = System.Drawing.Color.FromArgb(56, 126, 221);
            this.lblTime.Location = new System.Drawing.Point(564, 14);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(0, 12);
            this.lblTime.TabIndex = 351;
            this.lblTime.Visible = false;
            // 
            // myPanel9
            // 
            this.myPanel9.AutoSize = true;
            this.myPanel9.BackColor = System.Drawing.Color.Transparent;
            this.myPanel9.BorderColor = System.Drawing.Color.White;
            this.myPanel9.Controls.Add(this.menuStrip2);
            this.myPanel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.myPanel9.Location = new System.Drawing.Point(754, 4);
            this.myPanel9.MouseDownImage = null;
            this.myPanel9.MouseEnterImage = null;
            this.myPanel9.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel9.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel9.Name = "myPanel9";
            this.myPanel9.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel9.Size = new System.Drawing.Size(244, 32);
            this.myPanel9.TabIndex = 350;
            this.myPanel9.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // menuStrip2
            // 
            this.menuStrip2.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmWarm,
            this.TsmLabel,
            this.TsmShare,
            this.TsmAtt,
            this.tsmPrint});
            this.menuStrip2.Location = new System.Drawing.Point(1, 1);
            this.menuStrip2.Name = "menuStrip2";
            this.menuStrip2.ShowItemToolTips = true;
            this.menuStrip2.Size = new System.Drawing.Size(242, 30);
            this.menuStrip2.TabIndex = 31;
            this.menuStrip2.Text = "menuStrip2";
            // 
            // TsmWarm
            // 
            this.TsmWarm.ForeColor = System.Drawing.SystemColors.GrayText;
            this.TsmWarm.Image = Properties.Resources.clock02;
            this.TsmWarm.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TsmWarm.Name = "TsmWarm";
            this.TsmWarm.Size = new System.Drawing.Size(58, 26);
            this.TsmWarm.Text = "待办";
            this.TsmWarm.Visible = false;
            this.TsmWarm.Click += new System.EventHandler(this.TsmWarm_Click);
            this.TsmWarm.MouseEnter += new System.EventHandler(this.TsmWarm_MouseEnter);
            // 
            // TsmLabel
            // 
            this.TsmLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.TsmLabel.ForeColor = System.Drawing.SystemColors.GrayText;
            this.TsmLabel.Image = Properties.Resources.label01;
            this.TsmLabel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TsmLabel.Name = "TsmLabel";
            this.TsmLabel.Size = new System.Drawing.Size(58, 26);
            this.TsmLabel.Text = "标签";
            this.TsmLabel.Click += new System.EventHandler(this.TsmLabel_Click);
            this.TsmLabel.MouseEnter += new System.EventHandler(this.TsmLabel_MouseEnter);
            this.TsmLabel.MouseLeave += new System.EventHandler(this.TsmLabel_MouseLeave);
            // 
            // TsmShare
            // 
            this.TsmShare.ForeColor = System.Drawing.SystemColors.GrayText;
            this.TsmShare.Image = Properties.Resources.noteshare;
            this.TsmShare.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TsmShare.Name = "TsmShare";
            this.TsmShare.Size = new System.Drawing.Size(58, 26);
            this.TsmShare.Text = "分享";
            this.TsmShare.Click += new System.EventHandler(this.TsmShare_Click);
            this.TsmShare.MouseEnter += new System.EventHandler(this.TsmShare_MouseEnter);
            this.TsmShare.MouseLeave += new System.EventHandler(this.TsmShare_MouseLeave);
            // 
            // TsmAtt
            // 
            this.TsmAtt.ForeColor = System.Drawing.SystemColors.GrayText;
            this.TsmAtt.Image = Properties.Resources.property;
            this.TsmAtt.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TsmAtt.Name = "TsmAtt";
            this.TsmAtt.Size = new System.Drawing.Size(58, 26);
            this.TsmAtt.Text = "属性";
            this.TsmAtt.Click += new System.EventHandler(this.TsmAtt_Click);
            this.TsmAtt.MouseEnter += new System.EventHandler(this.TsmAtt_MouseEnter);
            this.TsmAtt.MouseLeave += new System.EventHandler(this.TsmAtt_MouseLeave);
            // 
            // tsmPrint
            // 
            this.tsmPrint.AutoToolTip = true;
            this.tsmPrint.ForeColor = System.Drawing.SystemColors.GrayText;
            this.tsmPrint.Image = Properties.Resources.icons_58;
            this.tsmPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmPrint.Name = "tsmPrint";
            this.tsmPrint.Size = new System.Drawing.Size(60, 26);
            this.tsmPrint.Text = "打印";
            this.tsmPrint.ToolTipText = "打印";
            this.tsmPrint.Click += new System.EventHandler(this.tsmPrint_Click);
            this.tsmPrint.MouseEnter += new System.EventHandler(this.tsmPrint_MouseEnter);
            // 
            // myPanelParent
            // 
            this.myPanelParent.AutoSize = true;
            this.myPanelParent.BackColor = System.Drawing.Color.Transparent;
            this.myPanelParent.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanelParent.BorderColor = System.Drawing.Color.White;
            this.myPanelParent.Controls.Add(this.myPanel12);
            this.myPanelParent.Controls.Add(this.myPanel10);
            this.myPanelParent.Enabled = false;
            this.myPanelParent.Location = new System.Drawing.Point(5, 9);
            this.myPanelParent.MouseDownImage = null;
            this.myPanelParent.MouseEnterImage = null;
            this.myPanelParent.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelParent.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelParent.Name = "myPanelParent";
            this.myPanelParent.Size = new System.Drawing.Size(116, 23);
            this.myPanelParent.TabIndex = 221;
            this.myPanelParent.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanelParent.Click += new System.EventHandler(this.myPanelParent_Click);
            // 
            // myPanel12
            // 
            this.myPanel12.AutoSize = true;
            this.myPanel12.BorderColor = System.Drawing.Color.White;
            this.myPanel12.Controls.Add(this.myLabelParent);
            this.myPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel12.Location = new System.Drawing.Point(26, 0);
            this.myPanel12.MouseDownImage = null;
            this.myPanel12.MouseEnterImage = null;
            this.myPanel12.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel12.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel12.Name = "myPanel12";
            this.myPanel12.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.myPanel12.Size = new System.Drawing.Size(90, 23);
            this.myPanel12.TabIndex = 350;
            this.myPanel12.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel12.Click += new System.EventHandler(this.myPanelParent_Click);
            // 
            // myLabelParent
            // 
            this.myLabelParent.AutoSize = true;
            this.myLabelParent.BindTableName = "aop_item";
            this.myLabelParent.CanReadOnly = true;
            this.myLabelParent.Dock = System.Windows.Forms.DockStyle.Left;
            this.myLabelParent.Location = new System.Drawing.Point(0, 5);
            this.myLabelParent.Name = "myLabelParent";
            this.myLabelParent.Size = new System.Drawing.Size(59, 12);
            this.myLabelParent.TabIndex = 0;
            this.myLabelParent.Text = "转移至...";
            this.myLabelParent.Click += new System.EventHandler(this.myPanelParent_Click);
            // 
            // myPanel10
            // 
            this.myPanel10.BackgroundImage = Properties.Resources.mulu4;
            this.myPanel10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.myPanel10.BorderColor = System.Drawing.Color.White;
            this.myPanel10.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel10.Location = new System.Drawing.Point(0, 0);
            this.myPanel10.MouseDownImage = null;
            this.myPanel10.MouseEnterImage = null;
            this.myPanel10.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel10.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel10.Name = "myPanel10";
            this.myPanel10.Size = new System.Drawing.Size(26, 23);
            this.myPanel10.TabIndex = 223;
            this.myPanel10.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel10.Click += new System.EventHandler(this.myPanelParent_Click);
            // 
            // myPanel7
            // 
            this.myPanel7.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.myPanel7.BorderColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.myPanel7.Controls.Add(this.myLinkLabel1);
            this.myPanel7.Controls.Add(this.myPanel2);
            this.myPanel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel7.Location = new System.Drawing.Point(1, 607);
            this.myPanel7.MouseDownImage = null;
            this.myPanel7.MouseEnterImage = null;
            this.myPanel7.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel7.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel7.Name = "myPanel7";
            this.myPanel7.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.myPanel7.Size = new System.Drawing.Size(998, 42);
            this.myPanel7.TabIndex = 0;
            this.myPanel7.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myLinkLabel1
            // 
            this.myLinkLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myLinkLabel1.AutoSize = true;
            this.myLinkLabel1.CanReadOnly = true;
            this.myLinkLabel1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.myLinkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.myLinkLabel1.LinkColor = System.Drawing.Color.FromArgb(255, 157, 69);
            this.myLinkLabel1.Location = new System.Drawing.Point(933, 10);
            this.myLinkLabel1.Name = "myLinkLabel1";
            this.myLinkLabel1.Size = new System.Drawing.Size(42, 21);
            this.myLinkLabel1.TabIndex = 363;
            this.myLinkLabel1.TabStop = true;
            this.myLinkLabel1.Text = "回复";
            this.myLinkLabel1.VisitedLinkColor = System.Drawing.Color.FromArgb(255, 157, 69);
            this.myLinkLabel1.Click += new System.EventHandler(this.bBlog_Click);
            // 
            // myPanel2
            // 
            this.myPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myPanel2.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel2.Controls.Add(this.tbBlog);
            this.myPanel2.Location = new System.Drawing.Point(0, 1);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel2.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel2.Size = new System.Drawing.Size(909, 41);
            this.myPanel2.TabIndex = 360;
            this.myPanel2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tbBlog
            // 
            this.tbBlog.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbBlog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbBlog.InsideTextTip = "点此输入评论";
            this.tbBlog.Location = new System.Drawing.Point(1, 1);
            this.tbBlog.Multiline = true;
            this.tbBlog.Name = "tbBlog";
            this.tbBlog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbBlog.Size = new System.Drawing.Size(907, 39);
            this.tbBlog.TabIndex = 346;
            this.tbBlog.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.tbBlog_PreviewKeyDown);
            // 
            // myPanelHead
            // 
            this.myPanelHead.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            this.myPanelHead.BorderColor = System.Drawing.Color.Transparent;
            this.myPanelHead.Controls.Add(this.myBorder1);
            this.myPanelHead.Controls.Add(this.label1);
            this.myPanelHead.Controls.Add(this.menuStrip);
            this.myPanelHead.Controls.Add(this.MplMax);
            this.myPanelHead.Controls.Add(this.MplClose);
            this.myPanelHead.Controls.Add(this.mplMin);
            this.myPanelHead.Controls.Add(this.myLabelTitle);
            this.myPanelHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanelHead.Location = new System.Drawing.Point(1, 1);
            this.myPanelHead.MouseDownImage = null;
            this.myPanelHead.MouseEnterImage = null;
            this.myPanelHead.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelHead.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelHead.Name = "myPanelHead";
            this.myPanelHead.Size = new System.Drawing.Size(998, 52);
            this.myPanelHead.TabIndex = 73;
            this.myPanelHead.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanelHead.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPanelHead_MouseDown);
            this.myPanelHead.MouseEnter += new System.EventHandler(this.myPanelHead_MouseEnter);
            // 
            // myBorder1
            // 
            this.myBorder1.BackColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.myBorder1.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myBorder1.Location = new System.Drawing.Point(0, 51);
            this.myBorder1.MouseDownImage = null;
            this.myBorder1.MouseEnterImage = null;
            this.myBorder1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myBorder1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myBorder1.Name = "myBorder1";
            this.myBorder1.Size = new System.Drawing.Size(998, 1);
            this.myBorder1.TabIndex = 81;
            this.myBorder1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label1.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            this.label1.Location = new System.Drawing.Point(336, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(327, 8);
            this.label1.TabIndex = 75;
            // 
            // menuStrip
            // 
            this.menuStrip.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.menuStrip.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuStripSave,
            this.toolStripSeparator3,
            this.menuStripDel,
            this.toolStripSeparator1,
            this.menuStripSms});
            this.menuStrip.Location = new System.Drawing.Point(370, 6);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Padding = new System.Windows.Forms.Padding(1);
            this.menuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menuStrip.Size = new System.Drawing.Size(228, 35);
            this.menuStrip.TabIndex = 73;
            this.menuStrip.Text = "toolStrip1";
            // 
            // menuStripSave
            // 
            this.menuStripSave.ForeColor = System.Drawing.Color.Black;
            this.menuStripSave.Image = Properties.Resources.Hao072;
            this.menuStripSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.menuStripSave.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.menuStripSave.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
            this.menuStripSave.Name = "menuStripSave";
            this.menuStripSave.Padding = new System.Windows.Forms.Padding(3, 0, 3, 1);
            this.menuStripSave.Size = new System.Drawing.Size(70, 30);
            this.menuStripSave.Text = "仅保存";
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
            this.menuStripDel.ForeColor = System.Drawing.Color.Black;
            this.menuStripDel.Image = Properties.Resources.Hao097;
            this.menuStripDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menuStripDel.Name = "menuStripDel";
            this.menuStripDel.Size = new System.Drawing.Size(52, 30);
            this.menuStripDel.Text = "删除";
            this.menuStripDel.Click += new System.EventHandler(this.menuStripDel_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AutoSize = false;
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(6, 0, 10, 15);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 18);
            // 
            // menuStripSms
            // 
            this.menuStripSms.ForeColor = System.Drawing.Color.Black;
            this.menuStripSms.Image = Properties.Resources.Hao099;
            this.menuStripSms.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menuStripSms.Name = "menuStripSms";
            this.menuStripSms.Size = new System.Drawing.Size(52, 30);
            this.menuStripSms.Text = "发布";
            this.menuStripSms.Click += new System.EventHandler(this.menuStripSms_Click);
            // 
            // MplMax
            // 
            this.MplMax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MplMax.BackgroundImage = Properties.Resources.Max01;
            this.MplMax.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.MplMax.BorderColor = System.Drawing.Color.White;
            this.MplMax.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MplMax.Location = new System.Drawing.Point(948, 8);
            this.MplMax.MouseDownImage = null;
            this.MplMax.MouseEnterImage = null;
            this.MplMax.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.MplMax.MouseOnColor = System.Drawing.Color.Transparent;
            this.MplMax.Name = "MplMax";
            this.MplMax.Size = new System.Drawing.Size(16, 16);
            this.MplMax.TabIndex = 80;
            this.MplMax.TransparentColor = System.Drawing.Color.Transparent;
            this.MplMax.MouseUp += new System.Windows.Forms.MouseEventHandler(this.myButtonMax_MouseUp);
            // 
            // MplClose
            // 
            this.MplClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MplClose.BackgroundImage = Properties.Resources.Cls01;
            this.MplClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.MplClose.BorderColor = System.Drawing.Color.White;
            this.MplClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MplClose.Location = new System.Drawing.Point(971, 8);
            this.MplClose.MouseDownImage = null;
            this.MplClose.MouseEnterImage = null;
            this.MplClose.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.MplClose.MouseOnColor = System.Drawing.Color.Transparent;
            this.MplClose.Name = "MplClose";
            this.MplClose.Size = new System.Drawing.Size(16, 16);
            this.MplClose.TabIndex = 80;
            this.MplClose.TransparentColor = System.Drawing.Color.Transparent;
            this.MplClose.MouseUp += new System.Windows.Forms.MouseEventHandler(this.myButtonClose_MouseUp);
            // 
            // mplMin
            // 
            this.mplMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mplMin.BackgroundImage = Properties.Resources.Min01;
            this.mplMin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.mplMin.BorderColor = System.Drawing.Color.White;
            this.mplMin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mplMin.Location = new System.Drawing.Point(925, 8);
            this.mplMin.MouseDownImage = null;
            this.mplMin.MouseEnterImage = null;
            this.mplMin.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mplMin.MouseOnColor = System.Drawing.Color.Transparent;
            this.mplMin.Name = "mplMin";
            this.mplMin.Size = new System.Drawing.Size(16, 16);
            this.mplMin.TabIndex = 79;
            this.mplMin.TransparentColor = System.Drawing.Color.Transparent;
            this.mplMin.MouseUp += new System.Windows.Forms.MouseEventHandler(this.myButtonMin_MouseUp);
            // 
            // myLabelTitle
            // 
            this.myLabelTitle.AutoSize = true;
            this.myLabelTitle.BackColor = System.Drawing.Color.Transparent;
            this.myLabelTitle.CanReadOnly = true;
            this.myLabelTitle.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.myLabelTitle.ForeColor = System.Drawing.Color.FromArgb(77, 77, 79);
            this.myLabelTitle.Location = new System.Drawing.Point(4, 9);
            this.myLabelTitle.Name = "myLabelTitle";
            this.myLabelTitle.Size = new System.Drawing.Size(97, 20);
            this.myLabelTitle.TabIndex = 0;
            this.myLabelTitle.Text = "meldanix -  公告";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // bgwLoad
            // 
            this.bgwLoad.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoad_DoWork);
            this.bgwLoad.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoad_RunWorkerCompleted);
            // 
            // FormNotice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.lLine);
            this.Controls.Add(this.myPanelBorder);
            this.Name = "FormNotice";
            this.Text = "meldanix - 公告";
            this.Load += new System.EventHandler(this.FormNotice_Load);
            this.SizeChanged += new System.EventHandler(this.FormNote_SizeChanged);
            this.myPanelBorder.ResumeLayout(false);
            this.myPanelBody.ResumeLayout(false);
            this.myPanelBody.PerformLayout();
            this.myPanel3.ResumeLayout(false);
            this.myPanel3.PerformLayout();
            this.myPanel5.ResumeLayout(false);
            this.myPanelReply1.ResumeLayout(false);
            this.myPanelReply1.PerformLayout();
            this.myPanel4.ResumeLayout(false);
            this.myPanel4.PerformLayout();
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.myPanel9.ResumeLayout(false);
            this.myPanel9.PerformLayout();
            this.menuStrip2.ResumeLayout(false);
            this.menuStrip2.PerformLayout();
            this.myPanelParent.ResumeLayout(false);
            this.myPanelParent.PerformLayout();
            this.myPanel12.ResumeLayout(false);
            this.myPanel12.PerformLayout();
            this.myPanel7.ResumeLayout(false);
            this.myPanel7.PerformLayout();
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            this.myPanelHead.ResumeLayout(false);
            this.myPanelHead.PerformLayout();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lLine;
        private Soldevex.Win.MyPanel myPanelBorder;
        private Soldevex.Win.MyPanel myPanelBody;
        private Soldevex.Win.MyPanel myPanelHead;
        private Soldevex.Win.MyLabel myLabelTitle;
        private Soldevex.Win.MyPanel myPanel1;
        private Soldevex.Win.MyPanel myPanelParent;
        private Soldevex.Win.MyLabel myLabelParent;
        private MyHtmlEditor RichBody;
        private System.Windows.Forms.ToolStrip menuStrip;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private Soldevex.Win.MyDataList DbChildBlog;
        private Soldevex.Win.MyTextBox tbBlog;
        private System.Windows.Forms.ToolStripButton menuStripDel;
        private System.Windows.Forms.ToolStripButton menuStripSms;
        private System.Windows.Forms.Label label1;
        private Soldevex.Win.MyPanel myPanel5;
        private Soldevex.Win.MyPanel myPanel7;
        private Soldevex.Win.MyPanel myPanel9;
        private System.Windows.Forms.MenuStrip menuStrip2;
        private System.Windows.Forms.ToolStripMenuItem TsmWarm;
        private System.Windows.Forms.ToolStripMenuItem TsmLabel;
        private System.Windows.Forms.ToolStripMenuItem TsmShare;
        private System.Windows.Forms.ToolStripMenuItem TsmAtt;
        private Soldevex.Win.MyLabel lblTime;
        private Soldevex.Win.MyPanel myPanel10;
        private Soldevex.Win.MyPanel myPanel12;
        private Soldevex.Win.MyPanel myPanelReply1;
        private Soldevex.Win.MyPanel myPanel2;
        private Soldevex.Win.MyPanel myPanel3;
        private Soldevex.Win.MyPanel myPanel4;
        private MyToolStrip myToolStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmPrint;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private Soldevex.Win.MyLinkLabel myLinkLabel1;
        private Soldevex.Win.MyPanel myPanel8;
        private Soldevex.Win.MyLabel myLabelNote;
        private Soldevex.Win.MyPanel MplMax;
        private Soldevex.Win.MyPanel MplClose;
        private Soldevex.Win.MyPanel mplMin;
        private Soldevex.Win.MyBorder myBorder1;
        private System.ComponentModel.BackgroundWorker bgwLoad;
        private System.Windows.Forms.ToolStripButton menuStripSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
    }
}
