namespace Soldevex.Note
{
    partial class FormQuery
    {
         /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 初始化窗体设计器支持所需的方法
        /// </summary>
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormQuery));
            this.mplBorder = new Soldevex.Win.MyPanel();
            this.myPanel18 = new Soldevex.Win.MyPanel();
            this.mplBody = new Soldevex.Win.MyPanel();
            this.myPanel8 = new Soldevex.Win.MyPanel();
            this.myPanel6 = new Soldevex.Win.MyPanel();
            this.myPanel20 = new Soldevex.Win.MyPanel();
            this.myPanel30 = new Soldevex.Win.MyPanel();
            this.txtDate1 = new Soldevex.Win.MyTextBox();
            this.myLabel17 = new Soldevex.Win.MyLabel();
            this.myPanel34 = new Soldevex.Win.MyPanel();
            this.myLabel18 = new Soldevex.Win.MyLabel();
            this.myPanel31 = new Soldevex.Win.MyPanel();
            this.txtday = new Soldevex.Win.MyTextBox();
            this.myLabel19 = new Soldevex.Win.MyLabel();
            this.myPanel35 = new Soldevex.Win.MyPanel();
            this.myPanel33 = new Soldevex.Win.MyPanel();
            this.txtDec2 = new Soldevex.Win.MyTextBox();
            this.myLabel23 = new Soldevex.Win.MyLabel();
            this.myPanel38 = new Soldevex.Win.MyPanel();
            this.myLabel24 = new Soldevex.Win.MyLabel();
            this.myLabel26 = new Soldevex.Win.MyLabel();
            this.myLabel28 = new Soldevex.Win.MyLabel();
            this.myPanel37 = new Soldevex.Win.MyPanel();
            this.txtDec1 = new Soldevex.Win.MyTextBox();
            this.myLabel30 = new Soldevex.Win.MyLabel();
            this.myPanel36 = new Soldevex.Win.MyPanel();
            this.myPanel9 = new Soldevex.Win.MyPanel();
            this.myLinkLabel1 = new Soldevex.Win.MyLinkLabel();
            this.myPanel32 = new Soldevex.Win.MyPanel();
            this.myPanel24 = new Soldevex.Win.MyPanel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tsm01 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm02 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm03 = new System.Windows.Forms.ToolStripMenuItem();
            this.myLabel13 = new Soldevex.Win.MyLabel();
            this.myPanel17 = new Soldevex.Win.MyPanel();
            this.cbxBlog = new System.Windows.Forms.ComboBox();
            this.myLabel12 = new Soldevex.Win.MyLabel();
            this.myLabel11 = new Soldevex.Win.MyLabel();
            this.myPanel14 = new Soldevex.Win.MyPanel();
            this.myPanel16 = new Soldevex.Win.MyPanel();
            this.myPanel15 = new Soldevex.Win.MyPanel();
            this.myPanel12 = new Soldevex.Win.MyPanel();
            this.myPanel13 = new Soldevex.Win.MyPanel();
            this.txtName = new System.Windows.Forms.TextBox();
            this.myLabel8 = new Soldevex.Win.MyLabel();
            this.myPanel11 = new Soldevex.Win.MyPanel();
            this.txtFsttime = new Soldevex.Win.MyTextBox();
            this.mlbFsttime = new Soldevex.Win.MyLabel();
            this.myPanel27 = new Soldevex.Win.MyPanel();
            this.myLabel2 = new Soldevex.Win.MyLabel();
            this.myPanel10 = new Soldevex.Win.MyPanel();
            this.txtLsttime = new Soldevex.Win.MyTextBox();
            this.mlbLsttime = new Soldevex.Win.MyLabel();
            this.myPanel29 = new Soldevex.Win.MyPanel();
            this.myLabel6 = new Soldevex.Win.MyLabel();
            this.myLabel7 = new Soldevex.Win.MyLabel();
            this.myLabel9 = new Soldevex.Win.MyLabel();
            this.myPanel2 = new Soldevex.Win.MyPanel();
            this.txtLstuser = new Soldevex.Win.MyTextBox();
            this.mlbLstuser = new Soldevex.Win.MyLabel();
            this.myPanel28 = new Soldevex.Win.MyPanel();
            this.myLabel4 = new Soldevex.Win.MyLabel();
            this.myPanel5 = new Soldevex.Win.MyPanel();
            this.txtTag = new Soldevex.Win.MyTextBox();
            this.mlbTag = new Soldevex.Win.MyLabel();
            this.myPanel25 = new Soldevex.Win.MyPanel();
            this.myLabel3 = new Soldevex.Win.MyLabel();
            this.myPanel4 = new Soldevex.Win.MyPanel();
            this.txtUser = new Soldevex.Win.MyTextBox();
            this.mlbUser = new Soldevex.Win.MyLabel();
            this.myPanel23 = new Soldevex.Win.MyPanel();
            this.myLabel1 = new Soldevex.Win.MyLabel();
            this.myPanel3 = new Soldevex.Win.MyPanel();
            this.txtPath = new Soldevex.Win.MyTextBox();
            this.mlbPath = new Soldevex.Win.MyLabel();
            this.myPanel22 = new Soldevex.Win.MyPanel();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.txtFstuser = new Soldevex.Win.MyTextBox();
            this.mlbFstuser = new Soldevex.Win.MyLabel();
            this.myPanel26 = new Soldevex.Win.MyPanel();
            this.myPanel19 = new Soldevex.Win.MyPanel();
            this.btnAdd = new System.Windows.Forms.Button();
            this.mplBottom = new Soldevex.Win.MyPanel();
            this.myPanel21 = new Soldevex.Win.MyPanel();
            this.btnDel = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btnQuery = new System.Windows.Forms.Button();
            this.myLabel5 = new Soldevex.Win.MyLabel();
            this.mplHead = new Soldevex.Win.MyPanel();
            this.myHeadControl1 = new Soldevex.Win.MyHeadControl();
            this.myPanel7 = new Soldevex.Win.MyPanel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.mplBorder.SuspendLayout();
            this.myPanel18.SuspendLayout();
            this.mplBody.SuspendLayout();
            this.myPanel8.SuspendLayout();
            this.myPanel20.SuspendLayout();
            this.myPanel30.SuspendLayout();
            this.myPanel31.SuspendLayout();
            this.myPanel33.SuspendLayout();
            this.myPanel37.SuspendLayout();
            this.myPanel9.SuspendLayout();
            this.myPanel32.SuspendLayout();
            this.myPanel24.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.myPanel17.SuspendLayout();
            this.myPanel14.SuspendLayout();
            this.myPanel12.SuspendLayout();
            this.myPanel11.SuspendLayout();
            this.myPanel10.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.myPanel5.SuspendLayout();
            this.myPanel4.SuspendLayout();
            this.myPanel3.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.myPanel19.SuspendLayout();
            this.mplBottom.SuspendLayout();
            this.mplHead.SuspendLayout();
            this.SuspendLayout();
            // 
            // mplBorder
            // 
            this.mplBorder.BackColor = System.Drawing.Color.Transparent;
            this.mplBorder.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.mplBorder.Controls.Add(this.myPanel18);
            this.mplBorder.Controls.Add(this.mplBottom);
            this.mplBorder.Controls.Add(this.mplHead);
            this.mplBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mplBorder.Location = new System.Drawing.Point(0, 0);
            this.mplBorder.MouseDownImage = null;
            this.mplBorder.MouseEnterImage = null;
            this.mplBorder.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mplBorder.MouseOnColor = System.Drawing.Color.Transparent;
            this.mplBorder.Name = "mplBorder";
            this.mplBorder.Padding = new System.Windows.Forms.Padding(1);
            this.mplBorder.Size = new System.Drawing.Size(460, 600);
            this.mplBorder.TabIndex = 0;
            this.mplBorder.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel18
            // 
            this.myPanel18.AutoScroll = true;
            this.myPanel18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.myPanel18.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel18.Controls.Add(this.mplBody);
            this.myPanel18.Controls.Add(this.myPanel19);
            this.myPanel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel18.Location = new System.Drawing.Point(1, 31);
            this.myPanel18.MouseDownImage = null;
            this.myPanel18.MouseEnterImage = null;
            this.myPanel18.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel18.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel18.Name = "myPanel18";
            this.myPanel18.Padding = new System.Windows.Forms.Padding(18, 0, 0, 5);
            this.myPanel18.Size = new System.Drawing.Size(458, 518);
            this.myPanel18.TabIndex = 3;
            this.myPanel18.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mplBody
            // 
            this.mplBody.AutoSize = true;
            this.mplBody.BackColor = System.Drawing.Color.White;
            this.mplBody.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.mplBody.Controls.Add(this.myPanel8);
            this.mplBody.Dock = System.Windows.Forms.DockStyle.Top;
            this.mplBody.Location = new System.Drawing.Point(18, 40);
            this.mplBody.MaximumSize = new System.Drawing.Size(420, 0);
            this.mplBody.MinimumSize = new System.Drawing.Size(0, 472);
            this.mplBody.MouseDownImage = null;
            this.mplBody.MouseEnterImage = null;
            this.mplBody.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mplBody.MouseOnColor = System.Drawing.Color.Transparent;
            this.mplBody.Name = "mplBody";
            this.mplBody.Padding = new System.Windows.Forms.Padding(1);
            this.mplBody.Size = new System.Drawing.Size(420, 486);
            this.mplBody.TabIndex = 2;
            this.mplBody.TransparentColor = System.Drawing.Color.Transparent;
            this.mplBody.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mplBody_MouseClick);
            // 
            // myPanel8
            // 
            this.myPanel8.AutoSize = true;
            this.myPanel8.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel8.Controls.Add(this.myPanel6);
            this.myPanel8.Controls.Add(this.myPanel20);
            this.myPanel8.Controls.Add(this.myPanel9);
            this.myPanel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel8.Location = new System.Drawing.Point(1, 1);
            this.myPanel8.MouseDownImage = null;
            this.myPanel8.MouseEnterImage = null;
            this.myPanel8.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel8.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel8.Name = "myPanel8";
            this.myPanel8.Size = new System.Drawing.Size(418, 484);
            this.myPanel8.TabIndex = 16;
            this.myPanel8.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel6
            // 
            this.myPanel6.AutoSize = true;
            this.myPanel6.BackColor = System.Drawing.Color.White;
            this.myPanel6.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel6.Location = new System.Drawing.Point(0, 454);
            this.myPanel6.MinimumSize = new System.Drawing.Size(0, 30);
            this.myPanel6.MouseDownImage = null;
            this.myPanel6.MouseEnterImage = null;
            this.myPanel6.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel6.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel6.Name = "myPanel6";
            this.myPanel6.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.myPanel6.Size = new System.Drawing.Size(418, 30);
            this.myPanel6.TabIndex = 1;
            this.myPanel6.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mplBody_MouseClick);
            // 
            // myPanel20
            // 
            this.myPanel20.BackColor = System.Drawing.Color.White;
            this.myPanel20.BorderColor = System.Drawing.Color.White;
            this.myPanel20.Controls.Add(this.myPanel30);
            this.myPanel20.Controls.Add(this.myLabel18);
            this.myPanel20.Controls.Add(this.myPanel31);
            this.myPanel20.Controls.Add(this.myPanel33);
            this.myPanel20.Controls.Add(this.myLabel24);
            this.myPanel20.Controls.Add(this.myLabel26);
            this.myPanel20.Controls.Add(this.myLabel28);
            this.myPanel20.Controls.Add(this.myPanel37);
            this.myPanel20.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel20.Location = new System.Drawing.Point(0, 328);
            this.myPanel20.MouseDownImage = null;
            this.myPanel20.MouseEnterImage = null;
            this.myPanel20.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel20.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel20.Name = "myPanel20";
            this.myPanel20.Size = new System.Drawing.Size(418, 126);
            this.myPanel20.TabIndex = 16;
            this.myPanel20.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel20.Visible = false;
            // 
            // myPanel30
            // 
            this.myPanel30.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.myPanel30.Controls.Add(this.txtDate1);
            this.myPanel30.Controls.Add(this.myLabel17);
            this.myPanel30.Controls.Add(this.myPanel34);
            this.myPanel30.Location = new System.Drawing.Point(90, 33);
            this.myPanel30.MouseDownImage = null;
            this.myPanel30.MouseEnterImage = null;
            this.myPanel30.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel30.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel30.Name = "myPanel30";
            this.myPanel30.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.myPanel30.Size = new System.Drawing.Size(306, 24);
            this.myPanel30.TabIndex = 13;
            this.myPanel30.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // txtDate1
            // 
            this.txtDate1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDate1.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtDate1.Font = new System.Drawing.Font("宋体", 15F);
            this.txtDate1.Location = new System.Drawing.Point(0, 0);
            this.txtDate1.Name = "txtDate1";
            this.txtDate1.Size = new System.Drawing.Size(283, 23);
            this.txtDate1.TabIndex = 17;
            this.txtDate1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUser_KeyPress);
            this.txtDate1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtFsttime_MouseDown);
            this.txtDate1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtPath_MouseUp);
            // 
            // myLabel17
            // 
            this.myLabel17.AutoSize = true;
            this.myLabel17.BackColor = System.Drawing.Color.White;
            this.myLabel17.CanReadOnly = true;
            this.myLabel17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myLabel17.Dock = System.Windows.Forms.DockStyle.Left;
            this.myLabel17.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.myLabel17.Location = new System.Drawing.Point(0, 0);
            this.myLabel17.MinimumSize = new System.Drawing.Size(0, 23);
            this.myLabel17.Name = "myLabel17";
            this.myLabel17.Size = new System.Drawing.Size(0, 23);
            this.myLabel17.TabIndex = 13;
            this.myLabel17.Tag = "item_date1";
            this.myLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // myPanel34
            // 
            this.myPanel34.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myPanel34.BackgroundImage")));
            this.myPanel34.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.myPanel34.BorderColor = System.Drawing.Color.White;
            this.myPanel34.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myPanel34.Dock = System.Windows.Forms.DockStyle.Right;
            this.myPanel34.Location = new System.Drawing.Point(283, 0);
            this.myPanel34.MouseDownImage = null;
            this.myPanel34.MouseEnterImage = null;
            this.myPanel34.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel34.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel34.Name = "myPanel34";
            this.myPanel34.Size = new System.Drawing.Size(23, 23);
            this.myPanel34.TabIndex = 21;
            this.myPanel34.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel34.MouseUp += new System.Windows.Forms.MouseEventHandler(this.myPanel34_MouseUp);
            // 
            // myLabel18
            // 
            this.myLabel18.AutoSize = true;
            this.myLabel18.CanReadOnly = true;
            this.myLabel18.Location = new System.Drawing.Point(7, 10);
            this.myLabel18.Name = "myLabel18";
            this.myLabel18.Size = new System.Drawing.Size(53, 12);
            this.myLabel18.TabIndex = 0;
            this.myLabel18.Text = "预计金额";
            // 
            // myPanel31
            // 
            this.myPanel31.BorderColor = System.Drawing.Color.Gainsboro;
            this.myPanel31.Controls.Add(this.txtday);
            this.myPanel31.Controls.Add(this.myLabel19);
            this.myPanel31.Controls.Add(this.myPanel35);
            this.myPanel31.Location = new System.Drawing.Point(90, 91);
            this.myPanel31.MouseDownImage = null;
            this.myPanel31.MouseEnterImage = null;
            this.myPanel31.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel31.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel31.Name = "myPanel31";
            this.myPanel31.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.myPanel31.Size = new System.Drawing.Size(306, 24);
            this.myPanel31.TabIndex = 12;
            this.myPanel31.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // txtday
            // 
            this.txtday.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtday.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtday.Font = new System.Drawing.Font("宋体", 15F);
            this.txtday.Location = new System.Drawing.Point(0, 0);
            this.txtday.Name = "txtday";
            this.txtday.Size = new System.Drawing.Size(283, 23);
            this.txtday.TabIndex = 19;
            this.txtday.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUser_KeyPress);
            this.txtday.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtFsttime_MouseDown);
            this.txtday.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtPath_MouseUp);
            // 
            // myLabel19
            // 
            this.myLabel19.AutoSize = true;
            this.myLabel19.BackColor = System.Drawing.Color.White;
            this.myLabel19.CanReadOnly = true;
            this.myLabel19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myLabel19.Dock = System.Windows.Forms.DockStyle.Left;
            this.myLabel19.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.myLabel19.Location = new System.Drawing.Point(0, 0);
            this.myLabel19.MinimumSize = new System.Drawing.Size(0, 23);
            this.myLabel19.Name = "myLabel19";
            this.myLabel19.Size = new System.Drawing.Size(0, 23);
            this.myLabel19.TabIndex = 13;
            this.myLabel19.Tag = "item_day";
            this.myLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // myPanel35
            // 
            this.myPanel35.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myPanel35.BackgroundImage")));
            this.myPanel35.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.myPanel35.BorderColor = System.Drawing.Color.White;
            this.myPanel35.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myPanel35.Dock = System.Windows.Forms.DockStyle.Right;
            this.myPanel35.Location = new System.Drawing.Point(283, 0);
            this.myPanel35.MouseDownImage = null;
            this.myPanel35.MouseEnterImage = null;
            this.myPanel35.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel35.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel35.Name = "myPanel35";
            this.myPanel35.Size = new System.Drawing.Size(23, 23);
            this.myPanel35.TabIndex = 21;
            this.myPanel35.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel35.MouseUp += new System.Windows.Forms.MouseEventHandler(this.myPanel35_MouseUp);
            // 
            // myPanel33
            // 
            this.myPanel33.BorderColor = System.Drawing.Color.Gainsboro;
            this.myPanel33.Controls.Add(this.txtDec2);
            this.myPanel33.Controls.Add(this.myLabel23);
            this.myPanel33.Controls.Add(this.myPanel38);
            this.myPanel33.Location = new System.Drawing.Point(90, 62);
            this.myPanel33.MouseDownImage = null;
            this.myPanel33.MouseEnterImage = null;
            this.myPanel33.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel33.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel33.Name = "myPanel33";
            this.myPanel33.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.myPanel33.Size = new System.Drawing.Size(306, 24);
            this.myPanel33.TabIndex = 2;
            this.myPanel33.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // txtDec2
            // 
            this.txtDec2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDec2.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtDec2.Font = new System.Drawing.Font("宋体", 15F);
            this.txtDec2.Location = new System.Drawing.Point(0, 0);
            this.txtDec2.Name = "txtDec2";
            this.txtDec2.Size = new System.Drawing.Size(283, 23);
            this.txtDec2.TabIndex = 18;
            this.txtDec2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUser_KeyPress);
            this.txtDec2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtDec1_MouseDown);
            this.txtDec2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtPath_MouseUp);
            // 
            // myLabel23
            // 
            this.myLabel23.AutoSize = true;
            this.myLabel23.BackColor = System.Drawing.Color.White;
            this.myLabel23.CanReadOnly = true;
            this.myLabel23.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myLabel23.Dock = System.Windows.Forms.DockStyle.Left;
            this.myLabel23.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.myLabel23.Location = new System.Drawing.Point(0, 0);
            this.myLabel23.MinimumSize = new System.Drawing.Size(0, 23);
            this.myLabel23.Name = "myLabel23";
            this.myLabel23.Size = new System.Drawing.Size(0, 23);
            this.myLabel23.TabIndex = 13;
            this.myLabel23.Tag = "item_dec2";
            this.myLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myLabel23.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myLabel23_MouseDown);
            // 
            // myPanel38
            // 
            this.myPanel38.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myPanel38.BackgroundImage")));
            this.myPanel38.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.myPanel38.BorderColor = System.Drawing.Color.White;
            this.myPanel38.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myPanel38.Dock = System.Windows.Forms.DockStyle.Right;
            this.myPanel38.Location = new System.Drawing.Point(283, 0);
            this.myPanel38.MouseDownImage = null;
            this.myPanel38.MouseEnterImage = null;
            this.myPanel38.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel38.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel38.Name = "myPanel38";
            this.myPanel38.Size = new System.Drawing.Size(23, 23);
            this.myPanel38.TabIndex = 22;
            this.myPanel38.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel38.MouseUp += new System.Windows.Forms.MouseEventHandler(this.myPanel38_MouseUp);
            // 
            // myLabel24
            // 
            this.myLabel24.AutoSize = true;
            this.myLabel24.CanReadOnly = true;
            this.myLabel24.Location = new System.Drawing.Point(7, 68);
            this.myLabel24.Name = "myLabel24";
            this.myLabel24.Size = new System.Drawing.Size(53, 12);
            this.myLabel24.TabIndex = 0;
            this.myLabel24.Text = "签单金额";
            this.myLabel24.Click += new System.EventHandler(this.myLabel24_Click);
            // 
            // myLabel26
            // 
            this.myLabel26.AutoSize = true;
            this.myLabel26.CanReadOnly = true;
            this.myLabel26.Location = new System.Drawing.Point(7, 39);
            this.myLabel26.Name = "myLabel26";
            this.myLabel26.Size = new System.Drawing.Size(53, 12);
            this.myLabel26.TabIndex = 0;
            this.myLabel26.Text = "预计日期";
            // 
            // myLabel28
            // 
            this.myLabel28.AutoSize = true;
            this.myLabel28.CanReadOnly = true;
            this.myLabel28.Location = new System.Drawing.Point(7, 97);
            this.myLabel28.Name = "myLabel28";
            this.myLabel28.Size = new System.Drawing.Size(53, 12);
            this.myLabel28.TabIndex = 0;
            this.myLabel28.Text = "签单时间";
            // 
            // myPanel37
            // 
            this.myPanel37.BorderColor = System.Drawing.Color.Gainsboro;
            this.myPanel37.Controls.Add(this.txtDec1);
            this.myPanel37.Controls.Add(this.myLabel30);
            this.myPanel37.Controls.Add(this.myPanel36);
            this.myPanel37.Location = new System.Drawing.Point(90, 4);
            this.myPanel37.MouseDownImage = null;
            this.myPanel37.MouseEnterImage = null;
            this.myPanel37.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel37.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel37.Name = "myPanel37";
            this.myPanel37.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.myPanel37.Size = new System.Drawing.Size(306, 24);
            this.myPanel37.TabIndex = 2;
            this.myPanel37.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // txtDec1
            // 
            this.txtDec1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDec1.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtDec1.Font = new System.Drawing.Font("宋体", 15F);
            this.txtDec1.Location = new System.Drawing.Point(0, 0);
            this.txtDec1.Name = "txtDec1";
            this.txtDec1.Size = new System.Drawing.Size(283, 23);
            this.txtDec1.TabIndex = 16;
            this.txtDec1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUser_KeyPress);
            this.txtDec1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtDec1_MouseDown);
            this.txtDec1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtPath_MouseUp);
            // 
            // myLabel30
            // 
            this.myLabel30.AutoSize = true;
            this.myLabel30.BackColor = System.Drawing.Color.White;
            this.myLabel30.CanReadOnly = true;
            this.myLabel30.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myLabel30.Dock = System.Windows.Forms.DockStyle.Left;
            this.myLabel30.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.myLabel30.Location = new System.Drawing.Point(0, 0);
            this.myLabel30.MinimumSize = new System.Drawing.Size(0, 23);
            this.myLabel30.Name = "myLabel30";
            this.myLabel30.Size = new System.Drawing.Size(0, 23);
            this.myLabel30.TabIndex = 13;
            this.myLabel30.Tag = "item_dec1";
            this.myLabel30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myLabel30.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myLabel23_MouseDown);
            // 
            // myPanel36
            // 
            this.myPanel36.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myPanel36.BackgroundImage")));
            this.myPanel36.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.myPanel36.BorderColor = System.Drawing.Color.White;
            this.myPanel36.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myPanel36.Dock = System.Windows.Forms.DockStyle.Right;
            this.myPanel36.Location = new System.Drawing.Point(283, 0);
            this.myPanel36.MouseDownImage = null;
            this.myPanel36.MouseEnterImage = null;
            this.myPanel36.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel36.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel36.Name = "myPanel36";
            this.myPanel36.Size = new System.Drawing.Size(23, 23);
            this.myPanel36.TabIndex = 22;
            this.myPanel36.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel36.MouseUp += new System.Windows.Forms.MouseEventHandler(this.myPanel36_MouseUp);
            // 
            // myPanel9
            // 
            this.myPanel9.BackColor = System.Drawing.Color.White;
            this.myPanel9.BorderColor = System.Drawing.Color.White;
            this.myPanel9.Controls.Add(this.myLinkLabel1);
            this.myPanel9.Controls.Add(this.myPanel32);
            this.myPanel9.Controls.Add(this.myLabel13);
            this.myPanel9.Controls.Add(this.myPanel17);
            this.myPanel9.Controls.Add(this.myLabel12);
            this.myPanel9.Controls.Add(this.myLabel11);
            this.myPanel9.Controls.Add(this.myPanel14);
            this.myPanel9.Controls.Add(this.myPanel12);
            this.myPanel9.Controls.Add(this.myLabel8);
            this.myPanel9.Controls.Add(this.myPanel11);
            this.myPanel9.Controls.Add(this.myLabel2);
            this.myPanel9.Controls.Add(this.myPanel10);
            this.myPanel9.Controls.Add(this.myLabel6);
            this.myPanel9.Controls.Add(this.myLabel7);
            this.myPanel9.Controls.Add(this.myLabel9);
            this.myPanel9.Controls.Add(this.myPanel2);
            this.myPanel9.Controls.Add(this.myLabel4);
            this.myPanel9.Controls.Add(this.myPanel5);
            this.myPanel9.Controls.Add(this.myLabel3);
            this.myPanel9.Controls.Add(this.myPanel4);
            this.myPanel9.Controls.Add(this.myLabel1);
            this.myPanel9.Controls.Add(this.myPanel3);
            this.myPanel9.Controls.Add(this.myPanel1);
            this.myPanel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel9.Location = new System.Drawing.Point(0, 0);
            this.myPanel9.MouseDownImage = null;
            this.myPanel9.MouseEnterImage = null;
            this.myPanel9.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel9.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel9.Name = "myPanel9";
            this.myPanel9.Size = new System.Drawing.Size(418, 328);
            this.myPanel9.TabIndex = 15;
            this.myPanel9.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myLinkLabel1
            // 
            this.myLinkLabel1.AutoSize = true;
            this.myLinkLabel1.CanReadOnly = true;
            this.myLinkLabel1.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.myLinkLabel1.Location = new System.Drawing.Point(365, 305);
            this.myLinkLabel1.Name = "myLinkLabel1";
            this.myLinkLabel1.Size = new System.Drawing.Size(29, 12);
            this.myLinkLabel1.TabIndex = 17;
            this.myLinkLabel1.TabStop = true;
            this.myLinkLabel1.Text = "清空";
            this.myLinkLabel1.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.myLinkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.myLinkLabel1_LinkClicked);
            this.myLinkLabel1.Click += new System.EventHandler(this.myLinkLabel1_Click);
            // 
            // myPanel32
            // 
            this.myPanel32.BorderColor = System.Drawing.Color.White;
            this.myPanel32.Controls.Add(this.myPanel24);
            this.myPanel32.Location = new System.Drawing.Point(89, 299);
            this.myPanel32.MouseDownImage = null;
            this.myPanel32.MouseEnterImage = null;
            this.myPanel32.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel32.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel32.Name = "myPanel32";
            this.myPanel32.Size = new System.Drawing.Size(267, 24);
            this.myPanel32.TabIndex = 369;
            this.myPanel32.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel24
            // 
            this.myPanel24.AutoSize = true;
            this.myPanel24.BorderColor = System.Drawing.Color.White;
            this.myPanel24.Controls.Add(this.menuStrip1);
            this.myPanel24.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel24.Location = new System.Drawing.Point(0, 0);
            this.myPanel24.MouseDownImage = null;
            this.myPanel24.MouseEnterImage = null;
            this.myPanel24.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel24.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel24.Name = "myPanel24";
            this.myPanel24.Size = new System.Drawing.Size(170, 24);
            this.myPanel24.TabIndex = 367;
            this.myPanel24.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Gainsboro;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm01,
            this.tsm02,
            this.tsm03});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.menuStrip1.Size = new System.Drawing.Size(170, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // tsm01
            // 
            this.tsm01.BackColor = System.Drawing.Color.White;
            this.tsm01.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.tsm01.Name = "tsm01";
            this.tsm01.Padding = new System.Windows.Forms.Padding(0);
            this.tsm01.Size = new System.Drawing.Size(54, 22);
            this.tsm01.Text = "---省---";
            this.tsm01.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsm01_DropDownItemClicked);
            this.tsm01.TextChanged += new System.EventHandler(this.tsm01_TextChanged);
            // 
            // tsm02
            // 
            this.tsm02.BackColor = System.Drawing.Color.White;
            this.tsm02.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.tsm02.Name = "tsm02";
            this.tsm02.Padding = new System.Windows.Forms.Padding(0);
            this.tsm02.Size = new System.Drawing.Size(54, 22);
            this.tsm02.Text = "---市---";
            this.tsm02.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsm02_DropDownItemClicked);
            this.tsm02.TextChanged += new System.EventHandler(this.tsm02_TextChanged);
            // 
            // tsm03
            // 
            this.tsm03.BackColor = System.Drawing.Color.White;
            this.tsm03.Margin = new System.Windows.Forms.Padding(1, 0, -1, 0);
            this.tsm03.Name = "tsm03";
            this.tsm03.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.tsm03.Size = new System.Drawing.Size(58, 22);
            this.tsm03.Text = "---区---";
            this.tsm03.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsm03_DropDownItemClicked);
            this.tsm03.TextChanged += new System.EventHandler(this.tsm03_TextChanged);
            // 
            // myLabel13
            // 
            this.myLabel13.AutoSize = true;
            this.myLabel13.CanReadOnly = true;
            this.myLabel13.Location = new System.Drawing.Point(7, 305);
            this.myLabel13.Name = "myLabel13";
            this.myLabel13.Size = new System.Drawing.Size(53, 12);
            this.myLabel13.TabIndex = 19;
            this.myLabel13.Text = "客户地区";
            // 
            // myPanel17
            // 
            this.myPanel17.BorderColor = System.Drawing.Color.Gainsboro;
            this.myPanel17.Controls.Add(this.cbxBlog);
            this.myPanel17.Location = new System.Drawing.Point(90, 269);
            this.myPanel17.MouseDownImage = null;
            this.myPanel17.MouseEnterImage = null;
            this.myPanel17.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel17.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel17.Name = "myPanel17";
            this.myPanel17.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.myPanel17.Size = new System.Drawing.Size(306, 24);
            this.myPanel17.TabIndex = 18;
            this.myPanel17.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // cbxBlog
            // 
            this.cbxBlog.BackColor = System.Drawing.Color.White;
            this.cbxBlog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxBlog.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxBlog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbxBlog.Font = new System.Drawing.Font("宋体", 11F);
            this.cbxBlog.FormattingEnabled = true;
            this.cbxBlog.Items.AddRange(new object[] {
            "",
            "今天",
            "已过期"});
            this.cbxBlog.Location = new System.Drawing.Point(0, 0);
            this.cbxBlog.Name = "cbxBlog";
            this.cbxBlog.Size = new System.Drawing.Size(306, 23);
            this.cbxBlog.TabIndex = 0;
            this.cbxBlog.SelectedIndexChanged += new System.EventHandler(this.cbxBlog_SelectedIndexChanged);
            // 
            // myLabel12
            // 
            this.myLabel12.AutoSize = true;
            this.myLabel12.CanReadOnly = true;
            this.myLabel12.Location = new System.Drawing.Point(7, 275);
            this.myLabel12.Name = "myLabel12";
            this.myLabel12.Size = new System.Drawing.Size(53, 12);
            this.myLabel12.TabIndex = 17;
            this.myLabel12.Text = "下次跟进";
            // 
            // myLabel11
            // 
            this.myLabel11.AutoSize = true;
            this.myLabel11.CanReadOnly = true;
            this.myLabel11.Location = new System.Drawing.Point(7, 71);
            this.myLabel11.Name = "myLabel11";
            this.myLabel11.Size = new System.Drawing.Size(41, 12);
            this.myLabel11.TabIndex = 15;
            this.myLabel11.Tag = "0";
            this.myLabel11.Text = "重要度";
            // 
            // myPanel14
            // 
            this.myPanel14.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel14.Controls.Add(this.myPanel16);
            this.myPanel14.Controls.Add(this.myPanel15);
            this.myPanel14.Location = new System.Drawing.Point(90, 65);
            this.myPanel14.MouseDownImage = null;
            this.myPanel14.MouseEnterImage = null;
            this.myPanel14.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel14.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel14.Name = "myPanel14";
            this.myPanel14.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.myPanel14.Size = new System.Drawing.Size(306, 24);
            this.myPanel14.TabIndex = 16;
            this.myPanel14.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel16
            // 
            this.myPanel16.BackColor = System.Drawing.Color.Gainsboro;
            this.myPanel16.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel16.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel16.Location = new System.Drawing.Point(0, 22);
            this.myPanel16.MouseDownImage = null;
            this.myPanel16.MouseEnterImage = null;
            this.myPanel16.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel16.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel16.Name = "myPanel16";
            this.myPanel16.Size = new System.Drawing.Size(306, 1);
            this.myPanel16.TabIndex = 16;
            this.myPanel16.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel15
            // 
            this.myPanel15.BackgroundImage = global::Soldevex.Note.Properties.Resources.g000;
            this.myPanel15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.myPanel15.BorderColor = System.Drawing.Color.White;
            this.myPanel15.Location = new System.Drawing.Point(0, 7);
            this.myPanel15.MouseDownImage = null;
            this.myPanel15.MouseEnterImage = null;
            this.myPanel15.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel15.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel15.Name = "myPanel15";
            this.myPanel15.Size = new System.Drawing.Size(48, 16);
            this.myPanel15.TabIndex = 12;
            this.myPanel15.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel15.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPanel15_MouseDown);
            this.myPanel15.MouseLeave += new System.EventHandler(this.myPanel15_MouseLeave);
            this.myPanel15.MouseMove += new System.Windows.Forms.MouseEventHandler(this.myPanel15_MouseMove);
            // 
            // myPanel12
            // 
            this.myPanel12.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel12.Controls.Add(this.myPanel13);
            this.myPanel12.Controls.Add(this.txtName);
            this.myPanel12.Location = new System.Drawing.Point(90, 7);
            this.myPanel12.MouseDownImage = null;
            this.myPanel12.MouseEnterImage = null;
            this.myPanel12.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel12.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel12.Name = "myPanel12";
            this.myPanel12.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.myPanel12.Size = new System.Drawing.Size(306, 24);
            this.myPanel12.TabIndex = 14;
            this.myPanel12.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel13
            // 
            this.myPanel13.BackColor = System.Drawing.Color.Gainsboro;
            this.myPanel13.BorderColor = System.Drawing.Color.White;
            this.myPanel13.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel13.Location = new System.Drawing.Point(0, 22);
            this.myPanel13.MouseDownImage = null;
            this.myPanel13.MouseEnterImage = null;
            this.myPanel13.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel13.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel13.Name = "myPanel13";
            this.myPanel13.Size = new System.Drawing.Size(306, 1);
            this.myPanel13.TabIndex = 13;
            this.myPanel13.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // txtName
            // 
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtName.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.txtName.Location = new System.Drawing.Point(0, 3);
            this.txtName.MaxLength = 50;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(240, 18);
            this.txtName.TabIndex = 4;
            this.txtName.Tag = "item_name";
            // 
            // myLabel8
            // 
            this.myLabel8.AutoSize = true;
            this.myLabel8.CanReadOnly = true;
            this.myLabel8.Location = new System.Drawing.Point(7, 13);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.Size = new System.Drawing.Size(53, 12);
            this.myLabel8.TabIndex = 0;
            this.myLabel8.Text = "客户名称";
            // 
            // myPanel11
            // 
            this.myPanel11.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.myPanel11.Controls.Add(this.txtFsttime);
            this.myPanel11.Controls.Add(this.mlbFsttime);
            this.myPanel11.Controls.Add(this.myPanel27);
            this.myPanel11.Location = new System.Drawing.Point(90, 181);
            this.myPanel11.MouseDownImage = null;
            this.myPanel11.MouseEnterImage = null;
            this.myPanel11.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel11.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel11.Name = "myPanel11";
            this.myPanel11.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.myPanel11.Size = new System.Drawing.Size(306, 24);
            this.myPanel11.TabIndex = 13;
            this.myPanel11.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // txtFsttime
            // 
            this.txtFsttime.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFsttime.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtFsttime.Font = new System.Drawing.Font("宋体", 15F);
            this.txtFsttime.Location = new System.Drawing.Point(0, 0);
            this.txtFsttime.Name = "txtFsttime";
            this.txtFsttime.Size = new System.Drawing.Size(283, 23);
            this.txtFsttime.TabIndex = 17;
            this.txtFsttime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUser_KeyPress);
            this.txtFsttime.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtFsttime_MouseDown);
            // 
            // mlbFsttime
            // 
            this.mlbFsttime.AutoSize = true;
            this.mlbFsttime.BackColor = System.Drawing.Color.White;
            this.mlbFsttime.CanReadOnly = true;
            this.mlbFsttime.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mlbFsttime.Dock = System.Windows.Forms.DockStyle.Left;
            this.mlbFsttime.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.mlbFsttime.Location = new System.Drawing.Point(0, 0);
            this.mlbFsttime.MinimumSize = new System.Drawing.Size(0, 23);
            this.mlbFsttime.Name = "mlbFsttime";
            this.mlbFsttime.Size = new System.Drawing.Size(0, 23);
            this.mlbFsttime.TabIndex = 13;
            this.mlbFsttime.Tag = "item_firstdate";
            this.mlbFsttime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mlbFsttime.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mlbFsttime_MouseDown);
            // 
            // myPanel27
            // 
            this.myPanel27.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myPanel27.BackgroundImage")));
            this.myPanel27.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.myPanel27.BorderColor = System.Drawing.Color.White;
            this.myPanel27.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myPanel27.Dock = System.Windows.Forms.DockStyle.Right;
            this.myPanel27.Location = new System.Drawing.Point(283, 0);
            this.myPanel27.MouseDownImage = null;
            this.myPanel27.MouseEnterImage = null;
            this.myPanel27.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel27.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel27.Name = "myPanel27";
            this.myPanel27.Size = new System.Drawing.Size(23, 23);
            this.myPanel27.TabIndex = 18;
            this.myPanel27.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel27.MouseUp += new System.Windows.Forms.MouseEventHandler(this.myPanel27_MouseUp);
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.CanReadOnly = true;
            this.myLabel2.Location = new System.Drawing.Point(7, 158);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(41, 12);
            this.myLabel2.TabIndex = 0;
            this.myLabel2.Text = "创建人";
            // 
            // myPanel10
            // 
            this.myPanel10.BorderColor = System.Drawing.Color.Gainsboro;
            this.myPanel10.Controls.Add(this.txtLsttime);
            this.myPanel10.Controls.Add(this.mlbLsttime);
            this.myPanel10.Controls.Add(this.myPanel29);
            this.myPanel10.Location = new System.Drawing.Point(90, 239);
            this.myPanel10.MouseDownImage = null;
            this.myPanel10.MouseEnterImage = null;
            this.myPanel10.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel10.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel10.Name = "myPanel10";
            this.myPanel10.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.myPanel10.Size = new System.Drawing.Size(306, 24);
            this.myPanel10.TabIndex = 12;
            this.myPanel10.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // txtLsttime
            // 
            this.txtLsttime.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLsttime.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtLsttime.Font = new System.Drawing.Font("宋体", 15F);
            this.txtLsttime.Location = new System.Drawing.Point(0, 0);
            this.txtLsttime.Name = "txtLsttime";
            this.txtLsttime.Size = new System.Drawing.Size(283, 23);
            this.txtLsttime.TabIndex = 19;
            this.txtLsttime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUser_KeyPress);
            this.txtLsttime.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtFsttime_MouseDown);
            // 
            // mlbLsttime
            // 
            this.mlbLsttime.AutoSize = true;
            this.mlbLsttime.BackColor = System.Drawing.Color.White;
            this.mlbLsttime.CanReadOnly = true;
            this.mlbLsttime.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mlbLsttime.Dock = System.Windows.Forms.DockStyle.Left;
            this.mlbLsttime.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.mlbLsttime.Location = new System.Drawing.Point(0, 0);
            this.mlbLsttime.MinimumSize = new System.Drawing.Size(0, 23);
            this.mlbLsttime.Name = "mlbLsttime";
            this.mlbLsttime.Size = new System.Drawing.Size(0, 23);
            this.mlbLsttime.TabIndex = 13;
            this.mlbLsttime.Tag = "item_lastdate";
            this.mlbLsttime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mlbLsttime.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mlbFsttime_MouseDown);
            // 
            // myPanel29
            // 
            this.myPanel29.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myPanel29.BackgroundImage")));
            this.myPanel29.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.myPanel29.BorderColor = System.Drawing.Color.White;
            this.myPanel29.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myPanel29.Dock = System.Windows.Forms.DockStyle.Right;
            this.myPanel29.Location = new System.Drawing.Point(283, 0);
            this.myPanel29.MouseDownImage = null;
            this.myPanel29.MouseEnterImage = null;
            this.myPanel29.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel29.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel29.Name = "myPanel29";
            this.myPanel29.Size = new System.Drawing.Size(23, 23);
            this.myPanel29.TabIndex = 20;
            this.myPanel29.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel29.MouseUp += new System.Windows.Forms.MouseEventHandler(this.myPanel29_MouseUp);
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.CanReadOnly = true;
            this.myLabel6.Location = new System.Drawing.Point(7, 42);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.Size = new System.Drawing.Size(29, 12);
            this.myLabel6.TabIndex = 0;
            this.myLabel6.Text = "目录";
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.CanReadOnly = true;
            this.myLabel7.Location = new System.Drawing.Point(7, 100);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.Size = new System.Drawing.Size(41, 12);
            this.myLabel7.TabIndex = 0;
            this.myLabel7.Text = "参与者";
            // 
            // myLabel9
            // 
            this.myLabel9.AutoSize = true;
            this.myLabel9.CanReadOnly = true;
            this.myLabel9.Location = new System.Drawing.Point(7, 129);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.Size = new System.Drawing.Size(29, 12);
            this.myLabel9.TabIndex = 0;
            this.myLabel9.Text = "标签";
            // 
            // myPanel2
            // 
            this.myPanel2.BorderColor = System.Drawing.Color.Gainsboro;
            this.myPanel2.Controls.Add(this.txtLstuser);
            this.myPanel2.Controls.Add(this.mlbLstuser);
            this.myPanel2.Controls.Add(this.myPanel28);
            this.myPanel2.Location = new System.Drawing.Point(90, 210);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel2.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.myPanel2.Size = new System.Drawing.Size(306, 24);
            this.myPanel2.TabIndex = 2;
            this.myPanel2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // txtLstuser
            // 
            this.txtLstuser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLstuser.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtLstuser.Font = new System.Drawing.Font("宋体", 15F);
            this.txtLstuser.Location = new System.Drawing.Point(0, 0);
            this.txtLstuser.Name = "txtLstuser";
            this.txtLstuser.Size = new System.Drawing.Size(283, 23);
            this.txtLstuser.TabIndex = 18;
            this.txtLstuser.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUser_KeyPress);
            this.txtLstuser.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtUser_MouseDown);
            // 
            // mlbLstuser
            // 
            this.mlbLstuser.AutoSize = true;
            this.mlbLstuser.BackColor = System.Drawing.Color.White;
            this.mlbLstuser.CanReadOnly = true;
            this.mlbLstuser.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mlbLstuser.Dock = System.Windows.Forms.DockStyle.Left;
            this.mlbLstuser.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.mlbLstuser.Location = new System.Drawing.Point(0, 0);
            this.mlbLstuser.MinimumSize = new System.Drawing.Size(0, 23);
            this.mlbLstuser.Name = "mlbLstuser";
            this.mlbLstuser.Size = new System.Drawing.Size(0, 23);
            this.mlbLstuser.TabIndex = 13;
            this.mlbLstuser.Tag = "item_lastuser";
            this.mlbLstuser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mlbLstuser.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mlbUser_MouseDown);
            // 
            // myPanel28
            // 
            this.myPanel28.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myPanel28.BackgroundImage")));
            this.myPanel28.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.myPanel28.BorderColor = System.Drawing.Color.White;
            this.myPanel28.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myPanel28.Dock = System.Windows.Forms.DockStyle.Right;
            this.myPanel28.Location = new System.Drawing.Point(283, 0);
            this.myPanel28.MouseDownImage = null;
            this.myPanel28.MouseEnterImage = null;
            this.myPanel28.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel28.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel28.Name = "myPanel28";
            this.myPanel28.Size = new System.Drawing.Size(23, 23);
            this.myPanel28.TabIndex = 19;
            this.myPanel28.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel28.MouseUp += new System.Windows.Forms.MouseEventHandler(this.myPanel28_MouseUp);
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.CanReadOnly = true;
            this.myLabel4.Location = new System.Drawing.Point(7, 216);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Size = new System.Drawing.Size(41, 12);
            this.myLabel4.TabIndex = 0;
            this.myLabel4.Text = "更新人";
            // 
            // myPanel5
            // 
            this.myPanel5.BorderColor = System.Drawing.Color.Gainsboro;
            this.myPanel5.Controls.Add(this.txtTag);
            this.myPanel5.Controls.Add(this.mlbTag);
            this.myPanel5.Controls.Add(this.myPanel25);
            this.myPanel5.Location = new System.Drawing.Point(90, 123);
            this.myPanel5.MouseDownImage = null;
            this.myPanel5.MouseEnterImage = null;
            this.myPanel5.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel5.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel5.Name = "myPanel5";
            this.myPanel5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.myPanel5.Size = new System.Drawing.Size(306, 24);
            this.myPanel5.TabIndex = 2;
            this.myPanel5.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // txtTag
            // 
            this.txtTag.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTag.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtTag.Font = new System.Drawing.Font("宋体", 15F);
            this.txtTag.Location = new System.Drawing.Point(0, 0);
            this.txtTag.Name = "txtTag";
            this.txtTag.Size = new System.Drawing.Size(283, 23);
            this.txtTag.TabIndex = 15;
            this.txtTag.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUser_KeyPress);
            this.txtTag.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtTag_MouseDown);
            // 
            // mlbTag
            // 
            this.mlbTag.AutoSize = true;
            this.mlbTag.BackColor = System.Drawing.Color.White;
            this.mlbTag.CanReadOnly = true;
            this.mlbTag.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mlbTag.Dock = System.Windows.Forms.DockStyle.Left;
            this.mlbTag.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.mlbTag.Location = new System.Drawing.Point(0, 0);
            this.mlbTag.MinimumSize = new System.Drawing.Size(0, 23);
            this.mlbTag.Name = "mlbTag";
            this.mlbTag.Size = new System.Drawing.Size(0, 23);
            this.mlbTag.TabIndex = 13;
            this.mlbTag.Tag = "item_tag";
            this.mlbTag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mlbTag.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mlbTag_MouseDown);
            // 
            // myPanel25
            // 
            this.myPanel25.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myPanel25.BackgroundImage")));
            this.myPanel25.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.myPanel25.BorderColor = System.Drawing.Color.White;
            this.myPanel25.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myPanel25.Dock = System.Windows.Forms.DockStyle.Right;
            this.myPanel25.Location = new System.Drawing.Point(283, 0);
            this.myPanel25.MouseDownImage = null;
            this.myPanel25.MouseEnterImage = null;
            this.myPanel25.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel25.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel25.Name = "myPanel25";
            this.myPanel25.Size = new System.Drawing.Size(23, 23);
            this.myPanel25.TabIndex = 17;
            this.myPanel25.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel25.MouseUp += new System.Windows.Forms.MouseEventHandler(this.myPanel25_MouseUp);
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.CanReadOnly = true;
            this.myLabel3.Location = new System.Drawing.Point(7, 187);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new System.Drawing.Size(53, 12);
            this.myLabel3.TabIndex = 0;
            this.myLabel3.Text = "创建时间";
            // 
            // myPanel4
            // 
            this.myPanel4.BorderColor = System.Drawing.Color.Gainsboro;
            this.myPanel4.Controls.Add(this.txtUser);
            this.myPanel4.Controls.Add(this.mlbUser);
            this.myPanel4.Controls.Add(this.myPanel23);
            this.myPanel4.Location = new System.Drawing.Point(90, 94);
            this.myPanel4.MouseDownImage = null;
            this.myPanel4.MouseEnterImage = null;
            this.myPanel4.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel4.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.myPanel4.Size = new System.Drawing.Size(306, 24);
            this.myPanel4.TabIndex = 2;
            this.myPanel4.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // txtUser
            // 
            this.txtUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtUser.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtUser.Font = new System.Drawing.Font("宋体", 15F);
            this.txtUser.Location = new System.Drawing.Point(0, 0);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(283, 23);
            this.txtUser.TabIndex = 14;
            this.txtUser.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUser_KeyPress);
            this.txtUser.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtUser_MouseDown);
            this.txtUser.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtPath_MouseUp);
            // 
            // mlbUser
            // 
            this.mlbUser.AutoSize = true;
            this.mlbUser.BackColor = System.Drawing.Color.White;
            this.mlbUser.CanReadOnly = true;
            this.mlbUser.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mlbUser.Dock = System.Windows.Forms.DockStyle.Left;
            this.mlbUser.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.mlbUser.Location = new System.Drawing.Point(0, 0);
            this.mlbUser.MinimumSize = new System.Drawing.Size(0, 23);
            this.mlbUser.Name = "mlbUser";
            this.mlbUser.Size = new System.Drawing.Size(0, 23);
            this.mlbUser.TabIndex = 13;
            this.mlbUser.Tag = "item_user";
            this.mlbUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mlbUser.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mlbUser_MouseDown);
            // 
            // myPanel23
            // 
            this.myPanel23.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myPanel23.BackgroundImage")));
            this.myPanel23.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.myPanel23.BorderColor = System.Drawing.Color.White;
            this.myPanel23.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myPanel23.Dock = System.Windows.Forms.DockStyle.Right;
            this.myPanel23.Location = new System.Drawing.Point(283, 0);
            this.myPanel23.MouseDownImage = null;
            this.myPanel23.MouseEnterImage = null;
            this.myPanel23.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel23.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel23.Name = "myPanel23";
            this.myPanel23.Size = new System.Drawing.Size(23, 23);
            this.myPanel23.TabIndex = 17;
            this.myPanel23.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel23.MouseUp += new System.Windows.Forms.MouseEventHandler(this.myPanel23_MouseUp);
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.Location = new System.Drawing.Point(7, 245);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(53, 12);
            this.myLabel1.TabIndex = 0;
            this.myLabel1.Text = "更新时间";
            // 
            // myPanel3
            // 
            this.myPanel3.BorderColor = System.Drawing.Color.Gainsboro;
            this.myPanel3.Controls.Add(this.txtPath);
            this.myPanel3.Controls.Add(this.mlbPath);
            this.myPanel3.Controls.Add(this.myPanel22);
            this.myPanel3.Location = new System.Drawing.Point(90, 36);
            this.myPanel3.MouseDownImage = null;
            this.myPanel3.MouseEnterImage = null;
            this.myPanel3.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel3.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.myPanel3.Size = new System.Drawing.Size(306, 24);
            this.myPanel3.TabIndex = 2;
            this.myPanel3.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // txtPath
            // 
            this.txtPath.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPath.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtPath.Font = new System.Drawing.Font("宋体", 15F);
            this.txtPath.Location = new System.Drawing.Point(0, 0);
            this.txtPath.Name = "txtPath";
            this.txtPath.Size = new System.Drawing.Size(283, 23);
            this.txtPath.TabIndex = 15;
            this.txtPath.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUser_KeyPress);
            this.txtPath.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPath_KeyUp);
            this.txtPath.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtPath_MouseDown);
            this.txtPath.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtPath_MouseUp);
            // 
            // mlbPath
            // 
            this.mlbPath.AutoSize = true;
            this.mlbPath.BackColor = System.Drawing.Color.White;
            this.mlbPath.CanReadOnly = true;
            this.mlbPath.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mlbPath.Dock = System.Windows.Forms.DockStyle.Left;
            this.mlbPath.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.mlbPath.Location = new System.Drawing.Point(0, 0);
            this.mlbPath.MinimumSize = new System.Drawing.Size(0, 23);
            this.mlbPath.Name = "mlbPath";
            this.mlbPath.Size = new System.Drawing.Size(0, 23);
            this.mlbPath.TabIndex = 13;
            this.mlbPath.Tag = "item_path";
            this.mlbPath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mlbPath.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mlbPath_MouseUp);
            // 
            // myPanel22
            // 
            this.myPanel22.BackgroundImage = global::Soldevex.Note.Properties.Resources.open;
            this.myPanel22.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.myPanel22.BorderColor = System.Drawing.Color.White;
            this.myPanel22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myPanel22.Dock = System.Windows.Forms.DockStyle.Right;
            this.myPanel22.Location = new System.Drawing.Point(283, 0);
            this.myPanel22.MouseDownImage = null;
            this.myPanel22.MouseEnterImage = null;
            this.myPanel22.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel22.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel22.Name = "myPanel22";
            this.myPanel22.Size = new System.Drawing.Size(23, 23);
            this.myPanel22.TabIndex = 16;
            this.myPanel22.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel22.MouseUp += new System.Windows.Forms.MouseEventHandler(this.myPanel22_MouseUp);
            // 
            // myPanel1
            // 
            this.myPanel1.BorderColor = System.Drawing.Color.Gainsboro;
            this.myPanel1.Controls.Add(this.txtFstuser);
            this.myPanel1.Controls.Add(this.mlbFstuser);
            this.myPanel1.Controls.Add(this.myPanel26);
            this.myPanel1.Location = new System.Drawing.Point(90, 152);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.myPanel1.Size = new System.Drawing.Size(306, 24);
            this.myPanel1.TabIndex = 2;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // txtFstuser
            // 
            this.txtFstuser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFstuser.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtFstuser.Font = new System.Drawing.Font("宋体", 15F);
            this.txtFstuser.Location = new System.Drawing.Point(0, 0);
            this.txtFstuser.Name = "txtFstuser";
            this.txtFstuser.Size = new System.Drawing.Size(283, 23);
            this.txtFstuser.TabIndex = 16;
            this.txtFstuser.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUser_KeyPress);
            this.txtFstuser.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtUser_MouseDown);
            // 
            // mlbFstuser
            // 
            this.mlbFstuser.AutoSize = true;
            this.mlbFstuser.BackColor = System.Drawing.Color.White;
            this.mlbFstuser.CanReadOnly = true;
            this.mlbFstuser.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mlbFstuser.Dock = System.Windows.Forms.DockStyle.Left;
            this.mlbFstuser.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.mlbFstuser.Location = new System.Drawing.Point(0, 0);
            this.mlbFstuser.MinimumSize = new System.Drawing.Size(0, 23);
            this.mlbFstuser.Name = "mlbFstuser";
            this.mlbFstuser.Size = new System.Drawing.Size(0, 23);
            this.mlbFstuser.TabIndex = 13;
            this.mlbFstuser.Tag = "item_firstuser";
            this.mlbFstuser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mlbFstuser.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mlbUser_MouseDown);
            // 
            // myPanel26
            // 
            this.myPanel26.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myPanel26.BackgroundImage")));
            this.myPanel26.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.myPanel26.BorderColor = System.Drawing.Color.White;
            this.myPanel26.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myPanel26.Dock = System.Windows.Forms.DockStyle.Right;
            this.myPanel26.Location = new System.Drawing.Point(283, 0);
            this.myPanel26.MouseDownImage = null;
            this.myPanel26.MouseEnterImage = null;
            this.myPanel26.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel26.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel26.Name = "myPanel26";
            this.myPanel26.Size = new System.Drawing.Size(23, 23);
            this.myPanel26.TabIndex = 17;
            this.myPanel26.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel26.MouseUp += new System.Windows.Forms.MouseEventHandler(this.myPanel26_MouseUp);
            // 
            // myPanel19
            // 
            this.myPanel19.BorderColor = System.Drawing.Color.White;
            this.myPanel19.Controls.Add(this.btnAdd);
            this.myPanel19.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel19.Location = new System.Drawing.Point(18, 0);
            this.myPanel19.MouseDownImage = null;
            this.myPanel19.MouseEnterImage = null;
            this.myPanel19.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel19.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel19.Name = "myPanel19";
            this.myPanel19.Size = new System.Drawing.Size(423, 40);
            this.myPanel19.TabIndex = 7;
            this.myPanel19.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.White;
            this.btnAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnAdd.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnAdd.Image = global::Soldevex.Note.Properties.Resources.cust04;
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnAdd.Location = new System.Drawing.Point(330, 6);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(88, 28);
            this.btnAdd.TabIndex = 6;
            this.btnAdd.Text = " 添加字段";
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // mplBottom
            // 
            this.mplBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.mplBottom.BorderColor = System.Drawing.Color.Transparent;
            this.mplBottom.Controls.Add(this.myPanel21);
            this.mplBottom.Controls.Add(this.btnDel);
            this.mplBottom.Controls.Add(this.button2);
            this.mplBottom.Controls.Add(this.button1);
            this.mplBottom.Controls.Add(this.btnQuery);
            this.mplBottom.Controls.Add(this.myLabel5);
            this.mplBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mplBottom.Location = new System.Drawing.Point(1, 549);
            this.mplBottom.MouseDownImage = null;
            this.mplBottom.MouseEnterImage = null;
            this.mplBottom.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mplBottom.MouseOnColor = System.Drawing.Color.Transparent;
            this.mplBottom.Name = "mplBottom";
            this.mplBottom.Size = new System.Drawing.Size(458, 50);
            this.mplBottom.TabIndex = 1;
            this.mplBottom.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel21
            // 
            this.myPanel21.BorderColor = System.Drawing.Color.White;
            this.myPanel21.Location = new System.Drawing.Point(251, 17);
            this.myPanel21.MouseDownImage = null;
            this.myPanel21.MouseEnterImage = null;
            this.myPanel21.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel21.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel21.Name = "myPanel21";
            this.myPanel21.Size = new System.Drawing.Size(13, 20);
            this.myPanel21.TabIndex = 10;
            this.myPanel21.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // btnDel
            // 
            this.btnDel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.btnDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDel.Location = new System.Drawing.Point(19, 9);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(68, 28);
            this.btnDel.TabIndex = 9;
            this.btnDel.Text = "删除方案";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // button2
            // 
            this.button2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Location = new System.Drawing.Point(94, 9);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(68, 28);
            this.button2.TabIndex = 5;
            this.button2.Text = "保存方案";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(69)))));
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(69)))));
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(368, 9);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(68, 28);
            this.button1.TabIndex = 5;
            this.button1.Text = "查询";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.BackColor = System.Drawing.Color.White;
            this.btnQuery.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.btnQuery.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQuery.ForeColor = System.Drawing.Color.Black;
            this.btnQuery.Location = new System.Drawing.Point(293, 9);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(68, 28);
            this.btnQuery.TabIndex = 5;
            this.btnQuery.Text = "取消";
            this.btnQuery.UseVisualStyleBackColor = false;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.CanReadOnly = true;
            this.myLabel5.ForeColor = System.Drawing.Color.Red;
            this.myLabel5.Location = new System.Drawing.Point(170, 17);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.Size = new System.Drawing.Size(65, 12);
            this.myLabel5.TabIndex = 0;
            this.myLabel5.Text = "保存成功！";
            this.myLabel5.Visible = false;
            // 
            // mplHead
            // 
            this.mplHead.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.mplHead.BorderColor = System.Drawing.Color.Transparent;
            this.mplHead.Controls.Add(this.myHeadControl1);
            this.mplHead.Controls.Add(this.myPanel7);
            this.mplHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.mplHead.Location = new System.Drawing.Point(1, 1);
            this.mplHead.MouseDownImage = null;
            this.mplHead.MouseEnterImage = null;
            this.mplHead.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mplHead.MouseOnColor = System.Drawing.Color.Transparent;
            this.mplHead.Name = "mplHead";
            this.mplHead.Size = new System.Drawing.Size(458, 30);
            this.mplHead.TabIndex = 0;
            this.mplHead.TransparentColor = System.Drawing.Color.Transparent;
            this.mplHead.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mplHead_MouseDown);
            // 
            // myHeadControl1
            // 
            this.myHeadControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.myHeadControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myHeadControl1.Location = new System.Drawing.Point(0, 0);
            this.myHeadControl1.MaxVisible = false;
            this.myHeadControl1.MinVisible = false;
            this.myHeadControl1.Name = "myHeadControl1";
            this.myHeadControl1.Size = new System.Drawing.Size(458, 29);
            this.myHeadControl1.TabIndex = 87;
            this.myHeadControl1.Tittle = "墨云 - 搜索";
            this.myHeadControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myHeadControl1_MouseDown);
            // 
            // myPanel7
            // 
            this.myPanel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.myPanel7.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel7.Location = new System.Drawing.Point(0, 29);
            this.myPanel7.MouseDownImage = null;
            this.myPanel7.MouseEnterImage = null;
            this.myPanel7.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel7.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel7.Name = "myPanel7";
            this.myPanel7.Size = new System.Drawing.Size(458, 1);
            this.myPanel7.TabIndex = 86;
            this.myPanel7.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // FormQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(460, 600);
            this.Controls.Add(this.mplBorder);
            this.Name = "FormQuery";
            this.Text = "FormQuery";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormQuery_FormClosing);
            this.Load += new System.EventHandler(this.FormQuery_Load);
            this.mplBorder.ResumeLayout(false);
            this.myPanel18.ResumeLayout(false);
            this.myPanel18.PerformLayout();
            this.mplBody.ResumeLayout(false);
            this.mplBody.PerformLayout();
            this.myPanel8.ResumeLayout(false);
            this.myPanel8.PerformLayout();
            this.myPanel20.ResumeLayout(false);
            this.myPanel20.PerformLayout();
            this.myPanel30.ResumeLayout(false);
            this.myPanel30.PerformLayout();
            this.myPanel31.ResumeLayout(false);
            this.myPanel31.PerformLayout();
            this.myPanel33.ResumeLayout(false);
            this.myPanel33.PerformLayout();
            this.myPanel37.ResumeLayout(false);
            this.myPanel37.PerformLayout();
            this.myPanel9.ResumeLayout(false);
            this.myPanel9.PerformLayout();
            this.myPanel32.ResumeLayout(false);
            this.myPanel32.PerformLayout();
            this.myPanel24.ResumeLayout(false);
            this.myPanel24.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.myPanel17.ResumeLayout(false);
            this.myPanel14.ResumeLayout(false);
            this.myPanel12.ResumeLayout(false);
            this.myPanel12.PerformLayout();
            this.myPanel11.ResumeLayout(false);
            this.myPanel11.PerformLayout();
            this.myPanel10.ResumeLayout(false);
            this.myPanel10.PerformLayout();
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            this.myPanel5.ResumeLayout(false);
            this.myPanel5.PerformLayout();
            this.myPanel4.ResumeLayout(false);
            this.myPanel4.PerformLayout();
            this.myPanel3.ResumeLayout(false);
            this.myPanel3.PerformLayout();
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.myPanel19.ResumeLayout(false);
            this.mplBottom.ResumeLayout(false);
            this.mplBottom.PerformLayout();
            this.mplHead.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
