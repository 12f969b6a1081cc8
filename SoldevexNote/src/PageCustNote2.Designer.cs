namespace Soldevex.Note
{
    partial class PageCustNote2
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.myPanel2 = new Soldevex.Win.MyPanel();
            this.mypan_DateLine = new Soldevex.Win.MyPanel();
            this.mylab_Date = new Soldevex.Win.MyLabel();
            this.myPanelRight = new Soldevex.Win.MyPanel();
            this.panelReply = new Soldevex.Win.MyPanel();
            this.bBlog = new Soldevex.Win.MyButton();
            this.tbBlog = new Soldevex.Win.MyTextBox();
            this.Mypan_BottomBox = new Soldevex.Win.MyPanel();
            this.mypan_Bottom = new Soldevex.Win.MyPanel();
            this.panelTop = new Soldevex.Win.MyPanel();
            this.myPanel6 = new Soldevex.Win.MyPanel();
            this.myPanel3 = new Soldevex.Win.MyPanel();
            this.myPictureBox2 = new Soldevex.Win.MyPictureBox();
            this.myPictureBox1 = new Soldevex.Win.MyPictureBox();
            this.lbBody = new Soldevex.Win.MyLinkLabel();
            this.mplGps = new Soldevex.Win.MyPanel();
            this.lblGps = new System.Windows.Forms.Label();
            this.myPanel7 = new Soldevex.Win.MyPanel();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.myLinkReply = new Soldevex.Win.MyLabel();
            this.DbItemLogUser = new Soldevex.Win.MyLabel();
            this.myPanelLeft = new Soldevex.Win.MyPanel();
            this.mypict_Photo = new Soldevex.Win.MyPictureBox();
            this.mypan_BottomLine = new Soldevex.Win.MyPanel();
            this.myPanel4 = new Soldevex.Win.MyPanel();
            this.myPanel5 = new Soldevex.Win.MyPanel();
            this.myPanel2.SuspendLayout();
            this.myPanelRight.SuspendLayout();
            this.panelReply.SuspendLayout();
            this.Mypan_BottomBox.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.myPanel6.SuspendLayout();
            this.myPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myPictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myPictureBox1)).BeginInit();
            this.mplGps.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.myPanelLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mypict_Photo)).BeginInit();
            this.myPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanel2
            // 
            this.myPanel2.BackColor = System.Drawing.Color.White;
            this.myPanel2.BorderColor = System.Drawing.Color.White;
            this.myPanel2.Controls.Add(this.mypan_DateLine);
            this.myPanel2.Controls.Add(this.mylab_Date);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.Location = new System.Drawing.Point(0, 18);
            this.myPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.myPanel2.MaximumSize = new System.Drawing.Size(0, 21);
            this.myPanel2.MinimumSize = new System.Drawing.Size(0, 21);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel2.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(352, 21);
            this.myPanel2.TabIndex = 365;
            this.myPanel2.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel2.Visible = false;
            // 
            // mypan_DateLine
            // 
            this.mypan_DateLine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mypan_DateLine.BackColor = System.Drawing.Color.Transparent;
            this.mypan_DateLine.BackgroundImage = global::Soldevex.Note.Properties.Resources.Split;
            this.mypan_DateLine.BorderColor = System.Drawing.Color.Transparent;
            this.mypan_DateLine.Location = new System.Drawing.Point(83, 10);
            this.mypan_DateLine.MouseDownImage = null;
            this.mypan_DateLine.MouseEnterImage = null;
            this.mypan_DateLine.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mypan_DateLine.MouseOnColor = System.Drawing.Color.Transparent;
            this.mypan_DateLine.Name = "mypan_DateLine";
            this.mypan_DateLine.Size = new System.Drawing.Size(21030, 1);
            this.mypan_DateLine.TabIndex = 1;
            this.mypan_DateLine.TransparentColor = System.Drawing.Color.Transparent;
            this.mypan_DateLine.Visible = false;
            // 
            // mylab_Date
            // 
            this.mylab_Date.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.mylab_Date.AutoSize = true;
            this.mylab_Date.CanReadOnly = true;
            this.mylab_Date.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mylab_Date.ForeColor = System.Drawing.Color.Gray;
            this.mylab_Date.Location = new System.Drawing.Point(7, 4);
            this.mylab_Date.Margin = new System.Windows.Forms.Padding(0);
            this.mylab_Date.Name = "mylab_Date";
            this.mylab_Date.Size = new System.Drawing.Size(73, 12);
            this.mylab_Date.TabIndex = 0;
            this.mylab_Date.Text = "2014年10月";
            this.mylab_Date.Visible = false;
            // 
            // myPanelRight
            // 
            this.myPanelRight.AutoSize = true;
            this.myPanelRight.BackColor = System.Drawing.Color.Transparent;
            this.myPanelRight.BorderColor = System.Drawing.Color.Transparent;
            this.myPanelRight.Controls.Add(this.panelReply);
            this.myPanelRight.Controls.Add(this.Mypan_BottomBox);
            this.myPanelRight.Controls.Add(this.panelTop);
            this.myPanelRight.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanelRight.Location = new System.Drawing.Point(60, 39);
            this.myPanelRight.Margin = new System.Windows.Forms.Padding(0);
            this.myPanelRight.MouseDownImage = null;
            this.myPanelRight.MouseEnterImage = null;
            this.myPanelRight.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelRight.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelRight.Name = "myPanelRight";
            this.myPanelRight.Size = new System.Drawing.Size(292, 137);
            this.myPanelRight.TabIndex = 367;
            this.myPanelRight.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panelReply
            // 
            this.panelReply.BackColor = System.Drawing.Color.Transparent;
            this.panelReply.BorderColor = System.Drawing.Color.Transparent;
            this.panelReply.Controls.Add(this.bBlog);
            this.panelReply.Controls.Add(this.tbBlog);
            this.panelReply.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelReply.Location = new System.Drawing.Point(0, 92);
            this.panelReply.MouseDownImage = null;
            this.panelReply.MouseEnterImage = null;
            this.panelReply.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.panelReply.MouseOnColor = System.Drawing.Color.Transparent;
            this.panelReply.Name = "panelReply";
            this.panelReply.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.panelReply.Size = new System.Drawing.Size(292, 45);
            this.panelReply.TabIndex = 363;
            this.panelReply.TransparentColor = System.Drawing.Color.Transparent;
            this.panelReply.Visible = false;
            // 
            // bBlog
            // 
            this.bBlog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bBlog.CanReadOnly = true;
            this.bBlog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bBlog.Location = new System.Drawing.Point(233, 4);
            this.bBlog.MouseDownImage = null;
            this.bBlog.MouseEnterImage = null;
            this.bBlog.Name = "bBlog";
            this.bBlog.Selected = false;
            this.bBlog.Size = new System.Drawing.Size(53, 35);
            this.bBlog.TabIndex = 349;
            this.bBlog.Text = "回复";
            this.bBlog.TransparentColor = System.Drawing.Color.Transparent;
            this.bBlog.UseVisualStyleBackColor = true;
            this.bBlog.Click += new System.EventHandler(this.bBlog_Click);
            // 
            // tbBlog
            // 
            this.tbBlog.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbBlog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbBlog.InsideTextTip = "快速输入评论";
            this.tbBlog.Location = new System.Drawing.Point(7, 4);
            this.tbBlog.Multiline = true;
            this.tbBlog.Name = "tbBlog";
            this.tbBlog.Size = new System.Drawing.Size(219, 35);
            this.tbBlog.TabIndex = 348;
            // 
            // Mypan_BottomBox
            // 
            this.Mypan_BottomBox.AutoSize = true;
            this.Mypan_BottomBox.BackColor = System.Drawing.Color.Transparent;
            this.Mypan_BottomBox.BorderColor = System.Drawing.Color.Transparent;
            this.Mypan_BottomBox.Controls.Add(this.mypan_Bottom);
            this.Mypan_BottomBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Mypan_BottomBox.Location = new System.Drawing.Point(0, 137);
            this.Mypan_BottomBox.Margin = new System.Windows.Forms.Padding(0);
            this.Mypan_BottomBox.MouseDownImage = null;
            this.Mypan_BottomBox.MouseEnterImage = null;
            this.Mypan_BottomBox.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.Mypan_BottomBox.MouseOnColor = System.Drawing.Color.Transparent;
            this.Mypan_BottomBox.Name = "Mypan_BottomBox";
            this.Mypan_BottomBox.Padding = new System.Windows.Forms.Padding(4, 0, 15, 0);
            this.Mypan_BottomBox.Size = new System.Drawing.Size(292, 0);
            this.Mypan_BottomBox.TabIndex = 362;
            this.Mypan_BottomBox.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mypan_Bottom
            // 
            this.mypan_Bottom.AutoSize = true;
            this.mypan_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.mypan_Bottom.BorderArc = 3;
            this.mypan_Bottom.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.mypan_Bottom.Dock = System.Windows.Forms.DockStyle.Top;
            this.mypan_Bottom.Location = new System.Drawing.Point(4, 0);
            this.mypan_Bottom.Margin = new System.Windows.Forms.Padding(0);
            this.mypan_Bottom.MouseDownImage = null;
            this.mypan_Bottom.MouseEnterImage = null;
            this.mypan_Bottom.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mypan_Bottom.MouseOnColor = System.Drawing.Color.Transparent;
            this.mypan_Bottom.Name = "mypan_Bottom";
            this.mypan_Bottom.Size = new System.Drawing.Size(273, 0);
            this.mypan_Bottom.TabIndex = 0;
            this.mypan_Bottom.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panelTop
            // 
            this.panelTop.AutoSize = true;
            this.panelTop.BackColor = System.Drawing.Color.White;
            this.panelTop.BorderColor = System.Drawing.Color.White;
            this.panelTop.Controls.Add(this.myPanel6);
            this.panelTop.Controls.Add(this.mplGps);
            this.panelTop.Controls.Add(this.myPanel1);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Margin = new System.Windows.Forms.Padding(0);
            this.panelTop.MouseDownImage = null;
            this.panelTop.MouseEnterImage = null;
            this.panelTop.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.panelTop.MouseOnColor = System.Drawing.Color.Transparent;
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(292, 92);
            this.panelTop.TabIndex = 360;
            this.panelTop.TransparentColor = System.Drawing.Color.Transparent;
            this.panelTop.Click += new System.EventHandler(this.panelTop_Click);
            // 
            // myPanel6
            // 
            this.myPanel6.BackColor = System.Drawing.Color.Transparent;
            this.myPanel6.BorderColor = System.Drawing.Color.White;
            this.myPanel6.Controls.Add(this.myPanel3);
            this.myPanel6.Controls.Add(this.lbBody);
            this.myPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel6.Location = new System.Drawing.Point(0, 46);
            this.myPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.myPanel6.MouseDownImage = null;
            this.myPanel6.MouseEnterImage = null;
            this.myPanel6.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel6.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel6.Name = "myPanel6";
            this.myPanel6.Size = new System.Drawing.Size(292, 46);
            this.myPanel6.TabIndex = 372;
            this.myPanel6.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel6.SizeChanged += new System.EventHandler(this.myPanel6_SizeChanged);
            // 
            // myPanel3
            // 
            this.myPanel3.AutoSize = true;
            this.myPanel3.BorderColor = System.Drawing.Color.White;
            this.myPanel3.Controls.Add(this.myPictureBox2);
            this.myPanel3.Controls.Add(this.myPictureBox1);
            this.myPanel3.Location = new System.Drawing.Point(2, 0);
            this.myPanel3.MaximumSize = new System.Drawing.Size(0, 20);
            this.myPanel3.MouseDownImage = null;
            this.myPanel3.MouseEnterImage = null;
            this.myPanel3.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel3.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.myPanel3.Size = new System.Drawing.Size(38, 20);
            this.myPanel3.TabIndex = 369;
            this.myPanel3.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPictureBox2
            // 
            this.myPictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.myPictureBox2.CanReadOnly = true;
            this.myPictureBox2.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPictureBox2.FilePath = null;
            this.myPictureBox2.Location = new System.Drawing.Point(20, 0);
            this.myPictureBox2.MouseDownImage = null;
            this.myPictureBox2.MouseEnterImage = null;
            this.myPictureBox2.Name = "myPictureBox2";
            this.myPictureBox2.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.myPictureBox2.Size = new System.Drawing.Size(18, 20);
            this.myPictureBox2.TabIndex = 367;
            this.myPictureBox2.TabStop = false;
            this.myPictureBox2.ThumbFilePath = null;
            this.myPictureBox2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPictureBox1
            // 
            this.myPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.myPictureBox1.CanReadOnly = true;
            this.myPictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPictureBox1.FilePath = null;
            this.myPictureBox1.Location = new System.Drawing.Point(2, 0);
            this.myPictureBox1.MouseDownImage = null;
            this.myPictureBox1.MouseEnterImage = null;
            this.myPictureBox1.Name = "myPictureBox1";
            this.myPictureBox1.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.myPictureBox1.Size = new System.Drawing.Size(18, 20);
            this.myPictureBox1.TabIndex = 364;
            this.myPictureBox1.TabStop = false;
            this.myPictureBox1.ThumbFilePath = null;
            this.myPictureBox1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // lbBody
            // 
            this.lbBody.AutoEllipsis = true;
            this.lbBody.BackColor = System.Drawing.Color.Transparent;
            this.lbBody.CanReadOnly = true;
            this.lbBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbBody.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbBody.ForeColor = System.Drawing.Color.Black;
            this.lbBody.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lbBody.LinkColor = System.Drawing.Color.Black;
            this.lbBody.Location = new System.Drawing.Point(0, 0);
            this.lbBody.Margin = new System.Windows.Forms.Padding(0);
            this.lbBody.Name = "lbBody";
            this.lbBody.Size = new System.Drawing.Size(292, 46);
            this.lbBody.TabIndex = 368;
            this.lbBody.TabStop = true;
            this.lbBody.Text = "          你好";
            this.lbBody.VisitedLinkColor = System.Drawing.Color.Black;
            this.lbBody.TextChanged += new System.EventHandler(this.lbBody_TextChanged);
            this.lbBody.Click += new System.EventHandler(this.lbBody_Click);
            // 
            // mplGps
            // 
            this.mplGps.BackColor = System.Drawing.Color.Transparent;
            this.mplGps.BorderColor = System.Drawing.Color.White;
            this.mplGps.Controls.Add(this.lblGps);
            this.mplGps.Controls.Add(this.myPanel7);
            this.mplGps.Dock = System.Windows.Forms.DockStyle.Top;
            this.mplGps.Location = new System.Drawing.Point(0, 24);
            this.mplGps.Margin = new System.Windows.Forms.Padding(0);
            this.mplGps.MouseDownImage = null;
            this.mplGps.MouseEnterImage = null;
            this.mplGps.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mplGps.MouseOnColor = System.Drawing.Color.Transparent;
            this.mplGps.Name = "mplGps";
            this.mplGps.Size = new System.Drawing.Size(292, 22);
            this.mplGps.TabIndex = 371;
            this.mplGps.TransparentColor = System.Drawing.Color.Transparent;
            this.mplGps.Visible = false;
            // 
            // lblGps
            // 
            this.lblGps.AutoEllipsis = true;
            this.lblGps.AutoSize = true;
            this.lblGps.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblGps.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblGps.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(157)))), ((int)(((byte)(69)))));
            this.lblGps.Location = new System.Drawing.Point(22, 0);
            this.lblGps.Name = "lblGps";
            this.lblGps.Size = new System.Drawing.Size(65, 20);
            this.lblGps.TabIndex = 371;
            this.lblGps.Text = "坐标地址";
            this.lblGps.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // myPanel7
            // 
            this.myPanel7.BackColor = System.Drawing.Color.Transparent;
            this.myPanel7.BackgroundImage = global::Soldevex.Note.Properties.Resources.gps01;
            this.myPanel7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.myPanel7.BorderColor = System.Drawing.Color.White;
            this.myPanel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel7.Location = new System.Drawing.Point(0, 0);
            this.myPanel7.Margin = new System.Windows.Forms.Padding(0);
            this.myPanel7.MouseDownImage = null;
            this.myPanel7.MouseEnterImage = null;
            this.myPanel7.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel7.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel7.Name = "myPanel7";
            this.myPanel7.Padding = new System.Windows.Forms.Padding(60, 0, 10, 8);
            this.myPanel7.Size = new System.Drawing.Size(22, 22);
            this.myPanel7.TabIndex = 370;
            this.myPanel7.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel1
            // 
            this.myPanel1.AutoSize = true;
            this.myPanel1.BorderColor = System.Drawing.Color.White;
            this.myPanel1.Controls.Add(this.myLinkReply);
            this.myPanel1.Controls.Add(this.DbItemLogUser);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.myPanel1.MinimumSize = new System.Drawing.Size(0, 24);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(292, 24);
            this.myPanel1.TabIndex = 365;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myLinkReply
            // 
            this.myLinkReply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myLinkReply.BackColor = System.Drawing.Color.Transparent;
            this.myLinkReply.CanReadOnly = true;
            this.myLinkReply.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myLinkReply.Font = new System.Drawing.Font("微软雅黑", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLinkReply.ForeColor = System.Drawing.Color.Gray;
            this.myLinkReply.Image = global::Soldevex.Note.Properties.Resources.rep01;
            this.myLinkReply.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myLinkReply.Location = new System.Drawing.Point(237, 2);
            this.myLinkReply.MaximumSize = new System.Drawing.Size(90, 16);
            this.myLinkReply.Name = "myLinkReply";
            this.myLinkReply.Size = new System.Drawing.Size(51, 16);
            this.myLinkReply.TabIndex = 367;
            this.myLinkReply.TabStop = true;
            this.myLinkReply.Text = "      评论       ";
            this.myLinkReply.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myLinkReply.Click += new System.EventHandler(this.myLinkReply_Click);
            // 
            // DbItemLogUser
            // 
            this.DbItemLogUser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemLogUser.AutoEllipsis = true;
            this.DbItemLogUser.AutoSize = true;
            this.DbItemLogUser.BackColor = System.Drawing.Color.Transparent;
            this.DbItemLogUser.CanReadOnly = true;
            this.DbItemLogUser.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.DbItemLogUser.ForeColor = System.Drawing.Color.Gray;
            this.DbItemLogUser.Location = new System.Drawing.Point(3, 2);
            this.DbItemLogUser.Margin = new System.Windows.Forms.Padding(0);
            this.DbItemLogUser.Name = "DbItemLogUser";
            this.DbItemLogUser.Size = new System.Drawing.Size(32, 17);
            this.DbItemLogUser.TabIndex = 357;
            this.DbItemLogUser.Text = "用户";
            this.DbItemLogUser.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // myPanelLeft
            // 
            this.myPanelLeft.BackColor = System.Drawing.Color.Transparent;
            this.myPanelLeft.BorderColor = System.Drawing.Color.Transparent;
            this.myPanelLeft.Controls.Add(this.mypict_Photo);
            this.myPanelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanelLeft.Location = new System.Drawing.Point(0, 39);
            this.myPanelLeft.Margin = new System.Windows.Forms.Padding(0);
            this.myPanelLeft.MouseDownImage = null;
            this.myPanelLeft.MouseEnterImage = null;
            this.myPanelLeft.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelLeft.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelLeft.Name = "myPanelLeft";
            this.myPanelLeft.Size = new System.Drawing.Size(60, 145);
            this.myPanelLeft.TabIndex = 366;
            this.myPanelLeft.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mypict_Photo
            // 
            this.mypict_Photo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.mypict_Photo.CanReadOnly = true;
            this.mypict_Photo.FilePath = null;
            this.mypict_Photo.Location = new System.Drawing.Point(11, 7);
            this.mypict_Photo.MouseDownImage = null;
            this.mypict_Photo.MouseEnterImage = null;
            this.mypict_Photo.Name = "mypict_Photo";
            this.mypict_Photo.Size = new System.Drawing.Size(40, 40);
            this.mypict_Photo.TabIndex = 0;
            this.mypict_Photo.TabStop = false;
            this.mypict_Photo.ThumbFilePath = null;
            this.mypict_Photo.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mypan_BottomLine
            // 
            this.mypan_BottomLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.mypan_BottomLine.BorderColor = System.Drawing.Color.White;
            this.mypan_BottomLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mypan_BottomLine.Location = new System.Drawing.Point(60, 9);
            this.mypan_BottomLine.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.mypan_BottomLine.MouseDownImage = null;
            this.mypan_BottomLine.MouseEnterImage = null;
            this.mypan_BottomLine.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mypan_BottomLine.MouseOnColor = System.Drawing.Color.Transparent;
            this.mypan_BottomLine.Name = "mypan_BottomLine";
            this.mypan_BottomLine.Size = new System.Drawing.Size(282, 1);
            this.mypan_BottomLine.TabIndex = 366;
            this.mypan_BottomLine.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel4
            // 
            this.myPanel4.BackColor = System.Drawing.Color.Transparent;
            this.myPanel4.BorderColor = System.Drawing.Color.White;
            this.myPanel4.Controls.Add(this.mypan_BottomLine);
            this.myPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel4.Location = new System.Drawing.Point(0, 0);
            this.myPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.myPanel4.MaximumSize = new System.Drawing.Size(0, 18);
            this.myPanel4.MinimumSize = new System.Drawing.Size(0, 18);
            this.myPanel4.MouseDownImage = null;
            this.myPanel4.MouseEnterImage = null;
            this.myPanel4.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel4.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Padding = new System.Windows.Forms.Padding(60, 0, 10, 8);
            this.myPanel4.Size = new System.Drawing.Size(352, 18);
            this.myPanel4.TabIndex = 368;
            this.myPanel4.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel5
            // 
            this.myPanel5.BackColor = System.Drawing.Color.Transparent;
            this.myPanel5.BorderColor = System.Drawing.Color.White;
            this.myPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel5.Location = new System.Drawing.Point(60, 176);
            this.myPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.myPanel5.MouseDownImage = null;
            this.myPanel5.MouseEnterImage = null;
            this.myPanel5.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel5.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel5.Name = "myPanel5";
            this.myPanel5.Padding = new System.Windows.Forms.Padding(60, 0, 10, 8);
            this.myPanel5.Size = new System.Drawing.Size(292, 8);
            this.myPanel5.TabIndex = 369;
            this.myPanel5.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // PageCustNote2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.myPanel5);
            this.Controls.Add(this.myPanelRight);
            this.Controls.Add(this.myPanelLeft);
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.myPanel4);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "PageCustNote2";
            this.Size = new System.Drawing.Size(352, 184);
            this.Load += new System.EventHandler(this.PageCustNote2_Load);
            this.SizeChanged += new System.EventHandler(this.PageCustNote2_SizeChanged);
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            this.myPanelRight.ResumeLayout(false);
            this.myPanelRight.PerformLayout();
            this.panelReply.ResumeLayout(false);
            this.panelReply.PerformLayout();
            this.Mypan_BottomBox.ResumeLayout(false);
            this.Mypan_BottomBox.PerformLayout();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.myPanel6.ResumeLayout(false);
            this.myPanel6.PerformLayout();
            this.myPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myPictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myPictureBox1)).EndInit();
            this.mplGps.ResumeLayout(false);
            this.mplGps.PerformLayout();
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.myPanelLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mypict_Photo)).EndInit();
            this.myPanel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Soldevex.Win.MyPanel myPanel2;
        private Soldevex.Win.MyPanel mypan_DateLine;
        private Soldevex.Win.MyLabel mylab_Date;
        private Soldevex.Win.MyPanel myPanelRight;
        private Soldevex.Win.MyPanel panelReply;
        private Soldevex.Win.MyButton bBlog;
        private Soldevex.Win.MyTextBox tbBlog;
        private Soldevex.Win.MyPanel Mypan_BottomBox;
        private Soldevex.Win.MyPanel mypan_Bottom;
        private Soldevex.Win.MyPanel panelTop;
        private Soldevex.Win.MyPanel myPanel1;
        private Soldevex.Win.MyLabel myLinkReply;
        private Soldevex.Win.MyLabel DbItemLogUser;
        private Soldevex.Win.MyPictureBox myPictureBox1;
        private Soldevex.Win.MyPictureBox mypict_Photo;
        private Soldevex.Win.MyPanel myPanelLeft;
        private Soldevex.Win.MyLinkLabel lbBody;
        private Soldevex.Win.MyPictureBox myPictureBox2;
        private Soldevex.Win.MyPanel myPanel3;
        private Soldevex.Win.MyPanel mypan_BottomLine;
        private Soldevex.Win.MyPanel myPanel4;
        private Soldevex.Win.MyPanel myPanel5;
        private Soldevex.Win.MyPanel myPanel6;
        private Soldevex.Win.MyPanel mplGps;
        private System.Windows.Forms.Label lblGps;
        private Soldevex.Win.MyPanel myPanel7;
        
    }
}
