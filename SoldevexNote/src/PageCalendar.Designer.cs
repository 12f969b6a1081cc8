namespace Soldevex.Note
{
    partial class PageCalendar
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
            this.mplBorder = new Soldevex.Win.MyPanel();
            this.mplbody = new Soldevex.Win.MyPanel();
            this.mplDays = new Soldevex.Win.MyPanel();
            this.LineRight = new Soldevex.Win.MyPanel();
            this.LineLeft = new Soldevex.Win.MyPanel();
            this.LineBottom = new Soldevex.Win.MyPanel();
            this.LineTop = new Soldevex.Win.MyPanel();
            this.mplWeek = new Soldevex.Win.MyPanel();
            this.myBorder1 = new Soldevex.Win.MyBorder();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.myLabel7 = new Soldevex.Win.MyLabel();
            this.myLabel6 = new Soldevex.Win.MyLabel();
            this.myLabel5 = new Soldevex.Win.MyLabel();
            this.myLabel4 = new Soldevex.Win.MyLabel();
            this.myLabel3 = new Soldevex.Win.MyLabel();
            this.myLabel2 = new Soldevex.Win.MyLabel();
            this.myLabel1 = new Soldevex.Win.MyLabel();
            this.myPanel3 = new Soldevex.Win.MyPanel();
            this.mplHead = new Soldevex.Win.MyPanel();
            this.myBorder2 = new Soldevex.Win.MyBorder();
            this.myPanel7 = new Soldevex.Win.MyPanel();
            this.myPanel6 = new Soldevex.Win.MyPanel();
            this.lblDate = new System.Windows.Forms.Label();
            this.myPanel2 = new Soldevex.Win.MyPanel();
            this.myButton1 = new Soldevex.Win.MyButton();
            this.myPanel12 = new Soldevex.Win.MyPanel();
            this.mspTime = new System.Windows.Forms.MenuStrip();
            this.Tsmi02 = new System.Windows.Forms.ToolStripMenuItem();
            this.myPanel14 = new Soldevex.Win.MyPanel();
            this.myPanel5 = new Soldevex.Win.MyPanel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.bgw = new System.ComponentModel.BackgroundWorker();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.mplBorder.SuspendLayout();
            this.mplbody.SuspendLayout();
            this.mplDays.SuspendLayout();
            this.mplWeek.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.mplHead.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.myPanel12.SuspendLayout();
            this.mspTime.SuspendLayout();
            this.SuspendLayout();
            // 
            // mplBorder
            // 
            this.mplBorder.BorderColor = System.Drawing.Color.Transparent;
            this.mplBorder.Controls.Add(this.mplbody);
            this.mplBorder.Controls.Add(this.mplHead);
            this.mplBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mplBorder.Location = new System.Drawing.Point(0, 0);
            this.mplBorder.MouseDownImage = null;
            this.mplBorder.MouseEnterImage = null;
            this.mplBorder.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mplBorder.MouseOnColor = System.Drawing.Color.Transparent;
            this.mplBorder.Name = "mplBorder";
            this.mplBorder.Size = new System.Drawing.Size(1366, 561);
            this.mplBorder.TabIndex = 0;
            this.mplBorder.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mplbody
            // 
            this.mplbody.AutoScroll = true;
            this.mplbody.BorderColor = System.Drawing.Color.White;
            this.mplbody.Controls.Add(this.mplDays);
            this.mplbody.Controls.Add(this.mplWeek);
            this.mplbody.Controls.Add(this.myPanel3);
            this.mplbody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mplbody.Location = new System.Drawing.Point(0, 52);
            this.mplbody.MouseDownImage = null;
            this.mplbody.MouseEnterImage = null;
            this.mplbody.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mplbody.MouseOnColor = System.Drawing.Color.Transparent;
            this.mplbody.Name = "mplbody";
            this.mplbody.Size = new System.Drawing.Size(1366, 509);
            this.mplbody.TabIndex = 2;
            this.mplbody.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mplDays
            // 
            this.mplDays.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.mplDays.BorderColor = System.Drawing.Color.Transparent;
            this.mplDays.Controls.Add(this.LineRight);
            this.mplDays.Controls.Add(this.LineLeft);
            this.mplDays.Controls.Add(this.LineBottom);
            this.mplDays.Controls.Add(this.LineTop);
            this.mplDays.Location = new System.Drawing.Point(12, 49);
            this.mplDays.MinimumSize = new System.Drawing.Size(1340, 700);
            this.mplDays.MouseDownImage = null;
            this.mplDays.MouseEnterImage = null;
            this.mplDays.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mplDays.MouseOnColor = System.Drawing.Color.Transparent;
            this.mplDays.Name = "mplDays";
            this.mplDays.Padding = new System.Windows.Forms.Padding(14, 0, 14, 0);
            this.mplDays.Size = new System.Drawing.Size(1340, 700);
            this.mplDays.TabIndex = 1;
            this.mplDays.TransparentColor = System.Drawing.Color.Transparent;
            this.mplDays.Paint += new System.Windows.Forms.PaintEventHandler(this.mplDays_Paint);
            // 
            // LineRight
            // 
            this.LineRight.BackColor = System.Drawing.Color.FromArgb(255, 157, 69);
            this.LineRight.BorderColor = System.Drawing.Color.Transparent;
            this.LineRight.Location = new System.Drawing.Point(349, 138);
            this.LineRight.MouseDownImage = null;
            this.LineRight.MouseEnterImage = null;
            this.LineRight.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.LineRight.MouseOnColor = System.Drawing.Color.Transparent;
            this.LineRight.Name = "LineRight";
            this.LineRight.Size = new System.Drawing.Size(1, 116);
            this.LineRight.TabIndex = 2;
            this.LineRight.TransparentColor = System.Drawing.Color.Transparent;
            this.LineRight.Visible = false;
            // 
            // LineLeft
            // 
            this.LineLeft.BackColor = System.Drawing.Color.FromArgb(255, 157, 69);
            this.LineLeft.BorderColor = System.Drawing.Color.Transparent;
            this.LineLeft.Location = new System.Drawing.Point(158, 138);
            this.LineLeft.MouseDownImage = null;
            this.LineLeft.MouseEnterImage = null;
            this.LineLeft.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.LineLeft.MouseOnColor = System.Drawing.Color.Transparent;
            this.LineLeft.Name = "LineLeft";
            this.LineLeft.Size = new System.Drawing.Size(1, 116);
            this.LineLeft.TabIndex = 1;
            this.LineLeft.TransparentColor = System.Drawing.Color.Transparent;
            this.LineLeft.Visible = false;
            // 
            // LineBottom
            // 
            this.LineBottom.BackColor = System.Drawing.Color.FromArgb(255, 157, 69);
            this.LineBottom.BorderColor = System.Drawing.Color.Transparent;
            this.LineBottom.Location = new System.Drawing.Point(158, 131);
            this.LineBottom.MouseDownImage = null;
            this.LineBottom.MouseEnterImage = null;
            this.LineBottom.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.LineBottom.MouseOnColor = System.Drawing.Color.Transparent;
            this.LineBottom.Name = "LineBottom";
            this.LineBottom.Size = new System.Drawing.Size(192, 1);
            this.LineBottom.TabIndex = 1;
            this.LineBottom.TransparentColor = System.Drawing.Color.Transparent;
            this.LineBottom.Visible = false;
            // 
            // LineTop
            // 
            this.LineTop.BackColor = System.Drawing.Color.FromArgb(255, 157, 69);
            this.LineTop.BorderColor = System.Drawing.Color.Transparent;
            this.LineTop.Location = new System.Drawing.Point(158, 98);
            this.LineTop.MouseDownImage = null;
            this.LineTop.MouseEnterImage = null;
            this.LineTop.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.LineTop.MouseOnColor = System.Drawing.Color.Transparent;
            this.LineTop.Name = "LineTop";
            this.LineTop.Size = new System.Drawing.Size(192, 1);
            this.LineTop.TabIndex = 0;
            this.LineTop.TransparentColor = System.Drawing.Color.Transparent;
            this.LineTop.Visible = false;
            // 
            // mplWeek
            // 
            this.mplWeek.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.mplWeek.BorderColor = System.Drawing.Color.Transparent;
            this.mplWeek.Controls.Add(this.myBorder1);
            this.mplWeek.Controls.Add(this.myPanel1);
            this.mplWeek.Dock = System.Windows.Forms.DockStyle.Top;
            this.mplWeek.Location = new System.Drawing.Point(0, 0);
            this.mplWeek.MinimumSize = new System.Drawing.Size(1324, 0);
            this.mplWeek.MouseDownImage = null;
            this.mplWeek.MouseEnterImage = null;
            this.mplWeek.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mplWeek.MouseOnColor = System.Drawing.Color.Transparent;
            this.mplWeek.Name = "mplWeek";
            this.mplWeek.Size = new System.Drawing.Size(1349, 50);
            this.mplWeek.TabIndex = 0;
            this.mplWeek.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myBorder1
            // 
            this.myBorder1.BackColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.myBorder1.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myBorder1.Location = new System.Drawing.Point(0, 49);
            this.myBorder1.MouseDownImage = null;
            this.myBorder1.MouseEnterImage = null;
            this.myBorder1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myBorder1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myBorder1.Name = "myBorder1";
            this.myBorder1.Size = new System.Drawing.Size(1349, 1);
            this.myBorder1.TabIndex = 16;
            this.myBorder1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel1
            // 
            this.myPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.myPanel1.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel1.Controls.Add(this.myLabel7);
            this.myPanel1.Controls.Add(this.myLabel6);
            this.myPanel1.Controls.Add(this.myLabel5);
            this.myPanel1.Controls.Add(this.myLabel4);
            this.myPanel1.Controls.Add(this.myLabel3);
            this.myPanel1.Controls.Add(this.myLabel2);
            this.myPanel1.Controls.Add(this.myLabel1);
            this.myPanel1.Location = new System.Drawing.Point(12, 1);
            this.myPanel1.MinimumSize = new System.Drawing.Size(1324, 0);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(1337, 46);
            this.myPanel1.TabIndex = 9;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myLabel7
            // 
            this.myLabel7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.myLabel7.AutoSize = true;
            this.myLabel7.CanReadOnly = true;
            this.myLabel7.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.myLabel7.Location = new System.Drawing.Point(260, 11);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.Size = new System.Drawing.Size(64, 24);
            this.myLabel7.TabIndex = 14;
            this.myLabel7.Text = "星期一";
            // 
            // myLabel6
            // 
            this.myLabel6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.myLabel6.AutoSize = true;
            this.myLabel6.CanReadOnly = true;
            this.myLabel6.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.myLabel6.Location = new System.Drawing.Point(1012, 11);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.Size = new System.Drawing.Size(64, 24);
            this.myLabel6.TabIndex = 13;
            this.myLabel6.Text = "星期五";
            // 
            // myLabel5
            // 
            this.myLabel5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.myLabel5.AutoSize = true;
            this.myLabel5.CanReadOnly = true;
            this.myLabel5.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.myLabel5.Location = new System.Drawing.Point(636, 11);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.Size = new System.Drawing.Size(64, 24);
            this.myLabel5.TabIndex = 12;
            this.myLabel5.Text = "星期三";
            // 
            // myLabel4
            // 
            this.myLabel4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.myLabel4.AutoSize = true;
            this.myLabel4.CanReadOnly = true;
            this.myLabel4.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.myLabel4.Location = new System.Drawing.Point(824, 11);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Size = new System.Drawing.Size(64, 24);
            this.myLabel4.TabIndex = 11;
            this.myLabel4.Text = "星期四";
            // 
            // myLabel3
            // 
            this.myLabel3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.myLabel3.AutoSize = true;
            this.myLabel3.CanReadOnly = true;
            this.myLabel3.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.myLabel3.Location = new System.Drawing.Point(448, 11);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new System.Drawing.Size(64, 24);
            this.myLabel3.TabIndex = 10;
            this.myLabel3.Text = "星期二";
            // 
            // myLabel2
            // 
            this.myLabel2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.myLabel2.AutoSize = true;
            this.myLabel2.CanReadOnly = true;
            this.myLabel2.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.myLabel2.Location = new System.Drawing.Point(1200, 11);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(64, 24);
            this.myLabel2.TabIndex = 9;
            this.myLabel2.Text = "星期六";
            // 
            // myLabel1
            // 
            this.myLabel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.myLabel1.AutoSize = true;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.myLabel1.Location = new System.Drawing.Point(72, 11);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(64, 24);
            this.myLabel1.TabIndex = 8;
            this.myLabel1.Text = "星期日";
            // 
            // myPanel3
            // 
            this.myPanel3.BorderColor = System.Drawing.Color.White;
            this.myPanel3.Location = new System.Drawing.Point(1324, 20);
            this.myPanel3.MouseDownImage = null;
            this.myPanel3.MouseEnterImage = null;
            this.myPanel3.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel3.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new System.Drawing.Size(1, 1);
            this.myPanel3.TabIndex = 3;
            this.myPanel3.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mplHead
            // 
            this.mplHead.BorderColor = System.Drawing.Color.Transparent;
            this.mplHead.Controls.Add(this.myBorder2);
            this.mplHead.Controls.Add(this.myPanel7);
            this.mplHead.Controls.Add(this.myPanel6);
            this.mplHead.Controls.Add(this.lblDate);
            this.mplHead.Controls.Add(this.myPanel2);
            this.mplHead.Controls.Add(this.myPanel12);
            this.mplHead.Controls.Add(this.myPanel14);
            this.mplHead.Controls.Add(this.myPanel5);
            this.mplHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.mplHead.Location = new System.Drawing.Point(0, 0);
            this.mplHead.MouseDownImage = null;
            this.mplHead.MouseEnterImage = null;
            this.mplHead.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mplHead.MouseOnColor = System.Drawing.Color.Transparent;
            this.mplHead.Name = "mplHead";
            this.mplHead.Padding = new System.Windows.Forms.Padding(1, 10, 1, 11);
            this.mplHead.Size = new System.Drawing.Size(1366, 52);
            this.mplHead.TabIndex = 1;
            this.mplHead.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myBorder2
            // 
            this.myBorder2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myBorder2.BackColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.myBorder2.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder2.Location = new System.Drawing.Point(1, 50);
            this.myBorder2.MouseDownImage = null;
            this.myBorder2.MouseEnterImage = null;
            this.myBorder2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myBorder2.MouseOnColor = System.Drawing.Color.Transparent;
            this.myBorder2.Name = "myBorder2";
            this.myBorder2.Size = new System.Drawing.Size(1366, 1);
            this.myBorder2.TabIndex = 361;
            this.myBorder2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel7
            // 
            this.myPanel7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.myPanel7.BackgroundImage = global::Soldevex.Note.Properties.Resources.Arrow_Right;
            this.myPanel7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.myPanel7.BorderColor = System.Drawing.Color.White;
            this.myPanel7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myPanel7.Location = new System.Drawing.Point(751, 18);
            this.myPanel7.MouseDownImage = null;
            this.myPanel7.MouseEnterImage = null;
            this.myPanel7.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel7.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel7.Name = "myPanel7";
            this.myPanel7.Size = new System.Drawing.Size(16, 16);
            this.myPanel7.TabIndex = 360;
            this.myPanel7.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPanel7_MouseDown);
            // 
            // myPanel6
            // 
            this.myPanel6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.myPanel6.BackgroundImage = global::Soldevex.Note.Properties.Resources.Arrow_Left;
            this.myPanel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.myPanel6.BorderColor = System.Drawing.Color.White;
            this.myPanel6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myPanel6.Location = new System.Drawing.Point(599, 18);
            this.myPanel6.MouseDownImage = null;
            this.myPanel6.MouseEnterImage = null;
            this.myPanel6.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel6.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel6.Name = "myPanel6";
            this.myPanel6.Size = new System.Drawing.Size(16, 16);
            this.myPanel6.TabIndex = 359;
            this.myPanel6.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPanel6_MouseDown);
            // 
            // lblDate
            // 
            this.lblDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblDate.AutoSize = true;
            this.lblDate.Font = new System.Drawing.Font("微软雅黑", 16F);
            this.lblDate.Location = new System.Drawing.Point(622, 11);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(122, 30);
            this.lblDate.TabIndex = 358;
            this.lblDate.Text = "2016年3月";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDate.Click += new System.EventHandler(this.label1_Click);
            // 
            // myPanel2
            // 
            this.myPanel2.AutoSize = true;
            this.myPanel2.BackColor = System.Drawing.Color.FromArgb(58, 58, 58);
            this.myPanel2.BorderColor = System.Drawing.Color.FromArgb(58, 58, 58);
            this.myPanel2.Controls.Add(this.myButton1);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.myPanel2.Location = new System.Drawing.Point(1239, 10);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel2.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel2.Size = new System.Drawing.Size(111, 31);
            this.myPanel2.TabIndex = 356;
            this.myPanel2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myButton1
            // 
            this.myButton1.AutoSize = true;
            this.myButton1.BackColor = System.Drawing.Color.FromArgb(58, 58, 58);
            this.myButton1.CanReadOnly = true;
            this.myButton1.Dock = System.Windows.Forms.DockStyle.Left;
            this.myButton1.FlatAppearance.BorderSize = 0;
            this.myButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButton1.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.myButton1.ForeColor = System.Drawing.Color.White;
            this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton1.Location = new System.Drawing.Point(1, 1);
            this.myButton1.MouseDownImage = null;
            this.myButton1.MouseEnterImage = null;
            this.myButton1.Name = "myButton1";
            this.myButton1.Selected = false;
            this.myButton1.Size = new System.Drawing.Size(109, 29);
            this.myButton1.TabIndex = 0;
            this.myButton1.Text = "列表模式查看";
            this.myButton1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.myButton1.TransparentColor = System.Drawing.Color.Transparent;
            this.myButton1.UseVisualStyleBackColor = false;
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // myPanel12
            // 
            this.myPanel12.AutoSize = true;
            this.myPanel12.BackColor = System.Drawing.Color.Transparent;
            this.myPanel12.BorderColor = System.Drawing.Color.FromArgb(227, 228, 229);
            this.myPanel12.Controls.Add(this.mspTime);
            this.myPanel12.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel12.Location = new System.Drawing.Point(17, 10);
            this.myPanel12.MouseDownImage = null;
            this.myPanel12.MouseEnterImage = null;
            this.myPanel12.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel12.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel12.Name = "myPanel12";
            this.myPanel12.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel12.Size = new System.Drawing.Size(160, 31);
            this.myPanel12.TabIndex = 355;
            this.myPanel12.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mspTime
            // 
            this.mspTime.BackColor = System.Drawing.Color.FromArgb(227, 228, 229);
            this.mspTime.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.mspTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mspTime.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsmi02});
            this.mspTime.Location = new System.Drawing.Point(1, 1);
            this.mspTime.Name = "mspTime";
            this.mspTime.Padding = new System.Windows.Forms.Padding(0);
            this.mspTime.Size = new System.Drawing.Size(158, 29);
            this.mspTime.TabIndex = 0;
            this.mspTime.Text = "menuStrip3";
            // 
            // Tsmi02
            // 
            this.Tsmi02.AutoToolTip = true;
            this.Tsmi02.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.Tsmi02.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Tsmi02.Checked = true;
            this.Tsmi02.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Tsmi02.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.Tsmi02.Image = global::Soldevex.Note.Properties.Resources.tg;
            this.Tsmi02.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Tsmi02.Margin = new System.Windows.Forms.Padding(0, 0, -1, 0);
            this.Tsmi02.Name = "Tsmi02";
            this.Tsmi02.Padding = new System.Windows.Forms.Padding(0);
            this.Tsmi02.ShowShortcutKeys = false;
            this.Tsmi02.Size = new System.Drawing.Size(65, 29);
            this.Tsmi02.Text = "我的   ";
            this.Tsmi02.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.Tsmi02.Click += new System.EventHandler(this.Tsmi02_Click);
            this.Tsmi02.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Tsmi02_MouseDown);
            // 
            // myPanel14
            // 
            this.myPanel14.BackColor = System.Drawing.Color.Transparent;
            this.myPanel14.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel14.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel14.Location = new System.Drawing.Point(1, 10);
            this.myPanel14.MouseDownImage = null;
            this.myPanel14.MouseEnterImage = null;
            this.myPanel14.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel14.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel14.Name = "myPanel14";
            this.myPanel14.Size = new System.Drawing.Size(16, 31);
            this.myPanel14.TabIndex = 353;
            this.myPanel14.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel5
            // 
            this.myPanel5.BackColor = System.Drawing.Color.Transparent;
            this.myPanel5.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.myPanel5.Location = new System.Drawing.Point(1350, 10);
            this.myPanel5.MouseDownImage = null;
            this.myPanel5.MouseEnterImage = null;
            this.myPanel5.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel5.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel5.Name = "myPanel5";
            this.myPanel5.Size = new System.Drawing.Size(15, 31);
            this.myPanel5.TabIndex = 357;
            this.myPanel5.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // bgw
            // 
            this.bgw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw_DoWork);
            this.bgw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgw_RunWorkerCompleted);
            // 
            // timer2
            // 
            this.timer2.Interval = 500;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // PageCalendar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.mplBorder);
            this.Name = "PageCalendar";
            this.Size = new System.Drawing.Size(1366, 561);
            this.Load += new System.EventHandler(this.PageCalendar_Load);
            this.mplBorder.ResumeLayout(false);
            this.mplbody.ResumeLayout(false);
            this.mplDays.ResumeLayout(false);
            this.mplWeek.ResumeLayout(false);
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.mplHead.ResumeLayout(false);
            this.mplHead.PerformLayout();
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            this.myPanel12.ResumeLayout(false);
            this.myPanel12.PerformLayout();
            this.mspTime.ResumeLayout(false);
            this.mspTime.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Soldevex.Win.MyPanel mplBorder;
        private Soldevex.Win.MyPanel mplHead;
        private Soldevex.Win.MyPanel myPanel2;
        private Soldevex.Win.MyButton myButton1;
        private Soldevex.Win.MyPanel myPanel12;
        private System.Windows.Forms.MenuStrip mspTime;
        private System.Windows.Forms.ToolStripMenuItem Tsmi02;
        private Soldevex.Win.MyPanel myPanel14;
        private Soldevex.Win.MyPanel myPanel5;
        private Soldevex.Win.MyPanel mplbody;
        private Soldevex.Win.MyPanel myPanel7;
        private Soldevex.Win.MyPanel myPanel6;
        private System.Windows.Forms.Label lblDate;
        private Soldevex.Win.MyPanel mplWeek;
        private Soldevex.Win.MyPanel mplDays;
        private Soldevex.Win.MyPanel myPanel1;
        private Soldevex.Win.MyLabel myLabel7;
        private Soldevex.Win.MyLabel myLabel6;
        private Soldevex.Win.MyLabel myLabel5;
        private Soldevex.Win.MyLabel myLabel4;
        private Soldevex.Win.MyLabel myLabel3;
        private Soldevex.Win.MyLabel myLabel2;
        private Soldevex.Win.MyLabel myLabel1;
        private Soldevex.Win.MyBorder myBorder1;
        private Soldevex.Win.MyPanel myPanel3;
        private Soldevex.Win.MyBorder myBorder2;
        private System.Windows.Forms.Timer timer1;
        private Soldevex.Win.MyPanel LineTop;
        private System.ComponentModel.BackgroundWorker bgw;
        private Soldevex.Win.MyPanel LineRight;
        private Soldevex.Win.MyPanel LineLeft;
        private Soldevex.Win.MyPanel LineBottom;
        private System.Windows.Forms.Timer timer2;
    }
}
