namespace Soldevex.Note
{
    partial class FormWorkbenchPlat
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlTop = new Soldevex.Win.MyPanel();
            this.mypict_UpDown = new Soldevex.Win.MyPictureBox();
            this.Lab_QQActive = new Soldevex.Win.MyLabel();
            this.browerItemList1 = new Soldevex.Note.BrowerItemList();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.picUser = new Soldevex.Win.MyPanel();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.DbUserType = new Soldevex.Win.MyLabel();
            this.DbUserName = new Soldevex.Win.MyLinkLabel();
            this.panelOperator = new System.Windows.Forms.Panel();
            this.myButtonMax = new Soldevex.Win.MyPictureBox();
            this.myButtonMin = new Soldevex.Win.MyPictureBox();
            this.mypict_Close = new Soldevex.Win.MyPictureBox();
            this.pnlTabContant = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.mypan_QQList = new Soldevex.Win.MyPanel();
            this.myBorder2 = new Soldevex.Win.MyBorder();
            this.myBorder1 = new Soldevex.Win.MyBorder();
            this.myLabel3 = new Soldevex.Win.MyLabel();
            this.myLabel2 = new Soldevex.Win.MyLabel();
            this.myLabel1 = new Soldevex.Win.MyLabel();
            this.tms03 = new Soldevex.Win.MyPictureBox();
            this.tms02 = new Soldevex.Win.MyPictureBox();
            this.tms01 = new Soldevex.Win.MyPictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pnlAddItemList = new Soldevex.Win.MyPanel();
            this.dpvAddTabItem = new Soldevex.Win.DataPanelView();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mypict_UpDown)).BeginInit();
            this.panel1.SuspendLayout();
            this.panelOperator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myButtonMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myButtonMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mypict_Close)).BeginInit();
            this.pnlTabContant.SuspendLayout();
            this.mypan_QQList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tms03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tms02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tms01)).BeginInit();
            this.pnlAddItemList.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.pnlTop.BorderColor = System.Drawing.Color.Transparent;
            this.pnlTop.Controls.Add(this.mypict_UpDown);
            this.pnlTop.Controls.Add(this.Lab_QQActive);
            this.pnlTop.Controls.Add(this.browerItemList1);
            this.pnlTop.Controls.Add(this.panel2);
            this.pnlTop.Controls.Add(this.panel1);
            this.pnlTop.Controls.Add(this.panelOperator);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.MouseDownImage = null;
            this.pnlTop.MouseEnterImage = null;
            this.pnlTop.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.pnlTop.MouseOnColor = System.Drawing.Color.Transparent;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1366, 60);
            this.pnlTop.TabIndex = 0;
            this.pnlTop.TransparentColor = System.Drawing.Color.Transparent;
            this.pnlTop.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pnlTop_MouseDoubleClick);
            this.pnlTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlTop_MouseMove);
            // 
            // mypict_UpDown
            // 
            this.mypict_UpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mypict_UpDown.BackColor = System.Drawing.Color.Transparent;
            this.mypict_UpDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.mypict_UpDown.CanReadOnly = true;
            this.mypict_UpDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mypict_UpDown.FilePath = null;
            this.mypict_UpDown.Image = global::Soldevex.Note.Properties.Resources.File4;
            this.mypict_UpDown.ImageLocation = "";
            this.mypict_UpDown.Location = new System.Drawing.Point(1172, 4);
            this.mypict_UpDown.MouseDownImage = null;
            this.mypict_UpDown.MouseEnterImage = null;
            this.mypict_UpDown.Name = "mypict_UpDown";
            this.mypict_UpDown.Size = new System.Drawing.Size(20, 20);
            this.mypict_UpDown.TabIndex = 79;
            this.mypict_UpDown.TabStop = false;
            this.mypict_UpDown.Tag = "上传下载任务查看";
            this.mypict_UpDown.ThumbFilePath = null;
            this.mypict_UpDown.TransparentColor = System.Drawing.Color.Transparent;
            this.mypict_UpDown.Click += new System.EventHandler(this.mypict_UpDown_Click);
            // 
            // Lab_QQActive
            // 
            this.Lab_QQActive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Lab_QQActive.AutoSize = true;
            this.Lab_QQActive.BackColor = System.Drawing.Color.Transparent;
            this.Lab_QQActive.CanReadOnly = true;
            this.Lab_QQActive.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lab_QQActive.ForeColor = System.Drawing.Color.Black;
            this.Lab_QQActive.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Lab_QQActive.Location = new System.Drawing.Point(1198, 8);
            this.Lab_QQActive.Name = "Lab_QQActive";
            this.Lab_QQActive.Size = new System.Drawing.Size(53, 12);
            this.Lab_QQActive.TabIndex = 5;
            this.Lab_QQActive.Text = "在线客服";
            this.Lab_QQActive.Click += new System.EventHandler(this.Lab_QQActive_Click);
            // 
            // browerItemList1
            // 
            this.browerItemList1.BindTabControl = null;
            this.browerItemList1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.browerItemList1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.browerItemList1.Location = new System.Drawing.Point(220, 30);
            this.browerItemList1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.browerItemList1.Name = "browerItemList1";
            this.browerItemList1.Size = new System.Drawing.Size(1146, 29);
            this.browerItemList1.TabIndex = 0;
            this.browerItemList1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pnlTop_MouseDoubleClick);
            this.browerItemList1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlTop_MouseMove);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(220, 59);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1146, 1);
            this.panel2.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(58)))), ((int)(((byte)(58)))));
            this.panel1.Controls.Add(this.picUser);
            this.panel1.Controls.Add(this.myPanel1);
            this.panel1.Controls.Add(this.DbUserType);
            this.panel1.Controls.Add(this.DbUserName);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(220, 60);
            this.panel1.TabIndex = 4;
            this.panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlTop_MouseMove);
            // 
            // picUser
            // 
            this.picUser.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picUser.BorderColor = System.Drawing.Color.White;
            this.picUser.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picUser.Location = new System.Drawing.Point(7, 8);
            this.picUser.MouseDownImage = null;
            this.picUser.MouseEnterImage = null;
            this.picUser.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.picUser.MouseOnColor = System.Drawing.Color.Transparent;
            this.picUser.Name = "picUser";
            this.picUser.Size = new System.Drawing.Size(45, 45);
            this.picUser.TabIndex = 86;
            this.picUser.TransparentColor = System.Drawing.Color.Transparent;
            this.picUser.Click += new System.EventHandler(this.picUser_Click);
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.DimGray;
            this.myPanel1.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel1.Location = new System.Drawing.Point(0, 59);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(220, 1);
            this.myPanel1.TabIndex = 5;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // DbUserType
            // 
            this.DbUserType.AutoSize = true;
            this.DbUserType.BackColor = System.Drawing.Color.Transparent;
            this.DbUserType.CanReadOnly = true;
            this.DbUserType.Font = new System.Drawing.Font("微软雅黑", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DbUserType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(149)))), ((int)(((byte)(18)))));
            this.DbUserType.Location = new System.Drawing.Point(63, 35);
            this.DbUserType.Name = "DbUserType";
            this.DbUserType.Padding = new System.Windows.Forms.Padding(1);
            this.DbUserType.Size = new System.Drawing.Size(49, 18);
            this.DbUserType.TabIndex = 84;
            this.DbUserType.Text = "VIP用户";
            // 
            // DbUserName
            // 
            this.DbUserName.AutoEllipsis = true;
            this.DbUserName.AutoSize = true;
            this.DbUserName.BackColor = System.Drawing.Color.Transparent;
            this.DbUserName.CanReadOnly = true;
            this.DbUserName.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DbUserName.ForeColor = System.Drawing.Color.White;
            this.DbUserName.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.DbUserName.LinkColor = System.Drawing.Color.White;
            this.DbUserName.Location = new System.Drawing.Point(62, 8);
            this.DbUserName.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.DbUserName.Name = "DbUserName";
            this.DbUserName.Size = new System.Drawing.Size(84, 20);
            this.DbUserName.TabIndex = 85;
            this.DbUserName.TabStop = true;
            this.DbUserName.Text = "超级管理员";
            this.DbUserName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DbUserName.VisitedLinkColor = System.Drawing.Color.White;
            this.DbUserName.Click += new System.EventHandler(this.picUser_Click);
            // 
            // panelOperator
            // 
            this.panelOperator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelOperator.Controls.Add(this.myButtonMax);
            this.panelOperator.Controls.Add(this.myButtonMin);
            this.panelOperator.Controls.Add(this.mypict_Close);
            this.panelOperator.Location = new System.Drawing.Point(1275, 0);
            this.panelOperator.Name = "panelOperator";
            this.panelOperator.Size = new System.Drawing.Size(91, 23);
            this.panelOperator.TabIndex = 1;
            // 
            // myButtonMax
            // 
            this.myButtonMax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myButtonMax.BackColor = System.Drawing.Color.Transparent;
            this.myButtonMax.CanReadOnly = true;
            this.myButtonMax.FilePath = null;
            this.myButtonMax.Image = global::Soldevex.Note.Properties.Resources.Win_Normal;
            this.myButtonMax.Location = new System.Drawing.Point(31, 0);
            this.myButtonMax.MouseDownImage = null;
            this.myButtonMax.MouseEnterImage = null;
            this.myButtonMax.Name = "myButtonMax";
            this.myButtonMax.Size = new System.Drawing.Size(30, 24);
            this.myButtonMax.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.myButtonMax.TabIndex = 87;
            this.myButtonMax.TabStop = false;
            this.myButtonMax.ThumbFilePath = null;
            this.myButtonMax.TransparentColor = System.Drawing.Color.Transparent;
            this.myButtonMax.MouseEnter += new System.EventHandler(this.myButtonMin_MouseEnter);
            this.myButtonMax.MouseLeave += new System.EventHandler(this.myButtonMin_MouseLeave);
            this.myButtonMax.MouseUp += new System.Windows.Forms.MouseEventHandler(this.myButtonMax_MouseUp);
            // 
            // myButtonMin
            // 
            this.myButtonMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myButtonMin.BackColor = System.Drawing.Color.Transparent;
            this.myButtonMin.CanReadOnly = true;
            this.myButtonMin.FilePath = null;
            this.myButtonMin.Image = global::Soldevex.Note.Properties.Resources.Win_Min;
            this.myButtonMin.Location = new System.Drawing.Point(1, 0);
            this.myButtonMin.MouseDownImage = null;
            this.myButtonMin.MouseEnterImage = null;
            this.myButtonMin.Name = "myButtonMin";
            this.myButtonMin.Size = new System.Drawing.Size(30, 24);
            this.myButtonMin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.myButtonMin.TabIndex = 86;
            this.myButtonMin.TabStop = false;
            this.myButtonMin.ThumbFilePath = null;
            this.myButtonMin.TransparentColor = System.Drawing.Color.Transparent;
            this.myButtonMin.MouseEnter += new System.EventHandler(this.myButtonMin_MouseEnter);
            this.myButtonMin.MouseLeave += new System.EventHandler(this.myButtonMin_MouseLeave);
            this.myButtonMin.MouseUp += new System.Windows.Forms.MouseEventHandler(this.myButtonMin_MouseUp);
            // 
            // mypict_Close
            // 
            this.mypict_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mypict_Close.BackColor = System.Drawing.Color.Transparent;
            this.mypict_Close.CanReadOnly = true;
            this.mypict_Close.FilePath = null;
            this.mypict_Close.Image = global::Soldevex.Note.Properties.Resources.Win_Close_Gray;
            this.mypict_Close.Location = new System.Drawing.Point(61, 0);
            this.mypict_Close.MouseDownImage = null;
            this.mypict_Close.MouseEnterImage = null;
            this.mypict_Close.Name = "mypict_Close";
            this.mypict_Close.Size = new System.Drawing.Size(30, 24);
            this.mypict_Close.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.mypict_Close.TabIndex = 85;
            this.mypict_Close.TabStop = false;
            this.mypict_Close.ThumbFilePath = null;
            this.mypict_Close.TransparentColor = System.Drawing.Color.Transparent;
            this.mypict_Close.MouseEnter += new System.EventHandler(this.mypict_Close_MouseEnter);
            this.mypict_Close.MouseLeave += new System.EventHandler(this.mypict_Close_MouseLeave);
            this.mypict_Close.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mypict_Close_MouseUp);
            // 
            // pnlTabContant
            // 
            this.pnlTabContant.Controls.Add(this.tabControl1);
            this.pnlTabContant.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTabContant.Location = new System.Drawing.Point(0, 60);
            this.pnlTabContant.Name = "pnlTabContant";
            this.pnlTabContant.Size = new System.Drawing.Size(1366, 708);
            this.pnlTabContant.TabIndex = 1;
            // 
            // tabControl1
            // 
            this.tabControl1.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Location = new System.Drawing.Point(-4, -5);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1374, 734);
            this.tabControl1.TabIndex = 0;
            // 
            // mypan_QQList
            // 
            this.mypan_QQList.AutoSize = true;
            this.mypan_QQList.BackColor = System.Drawing.Color.Transparent;
            this.mypan_QQList.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(193)))), ((int)(((byte)(193)))));
            this.mypan_QQList.Controls.Add(this.myBorder2);
            this.mypan_QQList.Controls.Add(this.myBorder1);
            this.mypan_QQList.Controls.Add(this.myLabel3);
            this.mypan_QQList.Controls.Add(this.myLabel2);
            this.mypan_QQList.Controls.Add(this.myLabel1);
            this.mypan_QQList.Controls.Add(this.tms03);
            this.mypan_QQList.Controls.Add(this.tms02);
            this.mypan_QQList.Controls.Add(this.tms01);
            this.mypan_QQList.Location = new System.Drawing.Point(635, 337);
            this.mypan_QQList.MouseDownImage = null;
            this.mypan_QQList.MouseEnterImage = null;
            this.mypan_QQList.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mypan_QQList.MouseOnColor = System.Drawing.Color.Transparent;
            this.mypan_QQList.Name = "mypan_QQList";
            this.mypan_QQList.Size = new System.Drawing.Size(135, 120);
            this.mypan_QQList.TabIndex = 2;
            this.mypan_QQList.TransparentColor = System.Drawing.Color.Transparent;
            this.mypan_QQList.Visible = false;
            // 
            // myBorder2
            // 
            this.myBorder2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myBorder2.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder2.Location = new System.Drawing.Point(0, 79);
            this.myBorder2.MouseDownImage = null;
            this.myBorder2.MouseEnterImage = null;
            this.myBorder2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myBorder2.MouseOnColor = System.Drawing.Color.Transparent;
            this.myBorder2.Name = "myBorder2";
            this.myBorder2.Size = new System.Drawing.Size(132, 1);
            this.myBorder2.TabIndex = 5;
            this.myBorder2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myBorder1
            // 
            this.myBorder1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myBorder1.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder1.Location = new System.Drawing.Point(-4, 40);
            this.myBorder1.MouseDownImage = null;
            this.myBorder1.MouseEnterImage = null;
            this.myBorder1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myBorder1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myBorder1.Name = "myBorder1";
            this.myBorder1.Size = new System.Drawing.Size(132, 1);
            this.myBorder1.TabIndex = 4;
            this.myBorder1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.CanReadOnly = true;
            this.myLabel3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myLabel3.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.myLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(69)))));
            this.myLabel3.Image = global::Soldevex.Note.Properties.Resources.QQ4;
            this.myLabel3.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.myLabel3.Location = new System.Drawing.Point(22, 90);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new System.Drawing.Size(88, 21);
            this.myLabel3.TabIndex = 3;
            this.myLabel3.Text = "    QQ交谈";
            this.myLabel3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.myLabel3.Click += new System.EventHandler(this.tms03_Click);
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.CanReadOnly = true;
            this.myLabel2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myLabel2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.myLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(69)))));
            this.myLabel2.Image = global::Soldevex.Note.Properties.Resources.QQ4;
            this.myLabel2.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.myLabel2.Location = new System.Drawing.Point(22, 49);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(88, 21);
            this.myLabel2.TabIndex = 2;
            this.myLabel2.Text = "    QQ交谈";
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.myLabel2.Click += new System.EventHandler(this.tms02_Click);
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myLabel1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.myLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(69)))));
            this.myLabel1.Image = global::Soldevex.Note.Properties.Resources.QQ4;
            this.myLabel1.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.myLabel1.Location = new System.Drawing.Point(22, 9);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(88, 21);
            this.myLabel1.TabIndex = 1;
            this.myLabel1.Text = "    QQ交谈";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.myLabel1.Click += new System.EventHandler(this.tms01_Click);
            // 
            // tms03
            // 
            this.tms03.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tms03.CanReadOnly = true;
            this.tms03.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tms03.Dock = System.Windows.Forms.DockStyle.Top;
            this.tms03.FilePath = null;
            this.tms03.Location = new System.Drawing.Point(0, 80);
            this.tms03.MouseDownImage = null;
            this.tms03.MouseEnterImage = null;
            this.tms03.Name = "tms03";
            this.tms03.Size = new System.Drawing.Size(135, 40);
            this.tms03.TabIndex = 0;
            this.tms03.TabStop = false;
            this.tms03.ThumbFilePath = null;
            this.tms03.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tms02
            // 
            this.tms02.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tms02.CanReadOnly = true;
            this.tms02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tms02.Dock = System.Windows.Forms.DockStyle.Top;
            this.tms02.FilePath = null;
            this.tms02.Location = new System.Drawing.Point(0, 40);
            this.tms02.MouseDownImage = null;
            this.tms02.MouseEnterImage = null;
            this.tms02.Name = "tms02";
            this.tms02.Size = new System.Drawing.Size(135, 40);
            this.tms02.TabIndex = 0;
            this.tms02.TabStop = false;
            this.tms02.ThumbFilePath = null;
            this.tms02.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tms01
            // 
            this.tms01.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tms01.CanReadOnly = true;
            this.tms01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tms01.Dock = System.Windows.Forms.DockStyle.Top;
            this.tms01.FilePath = null;
            this.tms01.Location = new System.Drawing.Point(0, 0);
            this.tms01.MouseDownImage = null;
            this.tms01.MouseEnterImage = null;
            this.tms01.Name = "tms01";
            this.tms01.Size = new System.Drawing.Size(135, 40);
            this.tms01.TabIndex = 0;
            this.tms01.TabStop = false;
            this.tms01.ThumbFilePath = null;
            this.tms01.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // pnlAddItemList
            // 
            this.pnlAddItemList.AutoSize = true;
            this.pnlAddItemList.BackColor = System.Drawing.Color.Transparent;
            this.pnlAddItemList.BorderArc = 2;
            this.pnlAddItemList.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(193)))), ((int)(((byte)(193)))));
            this.pnlAddItemList.Controls.Add(this.dpvAddTabItem);
            this.pnlAddItemList.Location = new System.Drawing.Point(464, 334);
            this.pnlAddItemList.MouseDownImage = null;
            this.pnlAddItemList.MouseEnterImage = null;
            this.pnlAddItemList.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.pnlAddItemList.MouseOnColor = System.Drawing.Color.Transparent;
            this.pnlAddItemList.Name = "pnlAddItemList";
            this.pnlAddItemList.Padding = new System.Windows.Forms.Padding(2);
            this.pnlAddItemList.Size = new System.Drawing.Size(120, 244);
            this.pnlAddItemList.TabIndex = 3;
            this.pnlAddItemList.TransparentColor = System.Drawing.Color.Transparent;
            this.pnlAddItemList.Visible = false;
            // 
            // dpvAddTabItem
            // 
            this.dpvAddTabItem.BackColor = System.Drawing.Color.White;
            this.dpvAddTabItem.DefaultColor = System.Drawing.Color.White;
            this.dpvAddTabItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dpvAddTabItem.FirstDisplayedScrollingRowIndex = 0;
            this.dpvAddTabItem.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dpvAddTabItem.IsShowGroupTotal = true;
            this.dpvAddTabItem.Location = new System.Drawing.Point(2, 2);
            this.dpvAddTabItem.Margin = new System.Windows.Forms.Padding(0);
            this.dpvAddTabItem.MinRowHeight = 30;
            this.dpvAddTabItem.MouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(240)))), ((int)(((byte)(193)))));
            this.dpvAddTabItem.Name = "dpvAddTabItem";
            this.dpvAddTabItem.SelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(235)))), ((int)(((byte)(166)))));
            this.dpvAddTabItem.Size = new System.Drawing.Size(116, 240);
            this.dpvAddTabItem.TabIndex = 0;
            // 
            // timer2
            // 
            this.timer2.Interval = 1000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // FormWorkbenchPlat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1366, 768);
            this.Controls.Add(this.pnlAddItemList);
            this.Controls.Add(this.mypan_QQList);
            this.Controls.Add(this.pnlTabContant);
            this.Controls.Add(this.pnlTop);
            this.MinimumSize = new System.Drawing.Size(1366, 768);
            this.Name = "FormWorkbenchPlat";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMainPlatform_FormClosing);
            this.Load += new System.EventHandler(this.FormMainPlatform_Load);
            this.SizeChanged += new System.EventHandler(this.FormWorkbenchPlat_SizeChanged);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mypict_UpDown)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelOperator.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myButtonMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myButtonMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mypict_Close)).EndInit();
            this.pnlTabContant.ResumeLayout(false);
            this.mypan_QQList.ResumeLayout(false);
            this.mypan_QQList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tms03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tms02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tms01)).EndInit();
            this.pnlAddItemList.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Win.MyPanel pnlTop;
        private System.Windows.Forms.Panel panelOperator;
        private Win.MyPictureBox myButtonMax;
        private Win.MyPictureBox myButtonMin;
        private Win.MyPictureBox mypict_Close;
        private System.Windows.Forms.Panel pnlTabContant;
        private System.Windows.Forms.TabControl tabControl1;
        private BrowerItemList browerItemList1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private Win.MyLabel DbUserType;
        private Win.MyLinkLabel DbUserName;
        private Win.MyPanel myPanel1;
        private Win.MyPanel picUser;
        private Win.MyLabel Lab_QQActive;
        private Win.MyPictureBox mypict_UpDown;
        private Win.MyPanel mypan_QQList;
        private Win.MyPictureBox tms03;
        private Win.MyPictureBox tms02;
        private Win.MyPictureBox tms01;
        private Win.MyLabel myLabel3;
        private Win.MyLabel myLabel2;
        private Win.MyLabel myLabel1;
        private Win.MyBorder myBorder2;
        private Win.MyBorder myBorder1;
        private System.Windows.Forms.Timer timer1;
        private Win.MyPanel pnlAddItemList;
        private Win.DataPanelView dpvAddTabItem;
        private System.Windows.Forms.Timer timer2;
    }
}
