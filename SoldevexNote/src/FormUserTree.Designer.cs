namespace Soldevex.Note
{
    partial class FormUserTree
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUserTree));
            this.pnlLeft = new Soldevex.Win.MyPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tabCtlCreateNewChat = new System.Windows.Forms.TabControl();
            this.tabOrg = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.treeView1 = new Soldevex.Win.TreeViewEx();
            this.myVScrollBar1 = new Soldevex.Win.MyVScrollBar();
            this.tabUserSearch = new System.Windows.Forms.TabPage();
            this.dpvOrg = new Soldevex.Win.DataPanelView();
            this.pnlTitle1 = new System.Windows.Forms.Panel();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.picSearch = new System.Windows.Forms.PictureBox();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.myPanel15 = new Soldevex.Win.MyPanel();
            this.pnlRight = new Soldevex.Win.MyPanel();
            this.dpvSelectedUser = new Soldevex.Win.DataPanelView();
            this.pnlTitle = new Soldevex.Win.MyPanel();
            this.picClose = new System.Windows.Forms.PictureBox();
            this.lblSelectedUser = new System.Windows.Forms.Label();
            this.tabCtlCreate = new System.Windows.Forms.TabControl();
            this.tabCreateNew = new System.Windows.Forms.TabPage();
            this.tabSelGroup = new System.Windows.Forms.TabPage();
            this.dpvSelGroup = new Soldevex.Win.DataPanelView();
            this.pnlGroupTitle = new Soldevex.Win.MyPanel();
            this.lblGroupTitle = new System.Windows.Forms.Label();
            this.tabSelDept = new System.Windows.Forms.TabPage();
            this.pnlOrg = new System.Windows.Forms.Panel();
            this.tvDept = new Soldevex.Win.TreeViewEx();
            this.vscrollBarDept = new Soldevex.Win.MyVScrollBar();
            this.myPanel2 = new Soldevex.Win.MyPanel();
            this.lblOrgTitle = new System.Windows.Forms.Label();
            this.pnlShowContent = new System.Windows.Forms.Panel();
            this.pnlSelType = new System.Windows.Forms.Panel();
            this.dpvSelType = new Soldevex.Win.DataPanelView();
            this.pnlSplit1 = new Soldevex.Win.MyPanel();
            this.pnlSure = new Soldevex.Win.MyPanel();
            this.btnCacel = new Soldevex.Win.MyButton();
            this.btnSure = new Soldevex.Win.MyButton();
            this.pnlLeft.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabCtlCreateNewChat.SuspendLayout();
            this.tabOrg.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabUserSearch.SuspendLayout();
            this.pnlTitle1.SuspendLayout();
            this.myPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSearch)).BeginInit();
            this.pnlRight.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            this.tabCtlCreate.SuspendLayout();
            this.tabCreateNew.SuspendLayout();
            this.tabSelGroup.SuspendLayout();
            this.pnlGroupTitle.SuspendLayout();
            this.tabSelDept.SuspendLayout();
            this.pnlOrg.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.pnlShowContent.SuspendLayout();
            this.pnlSelType.SuspendLayout();
            this.pnlSure.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlLeft
            // 
            this.pnlLeft.BackColor = System.Drawing.Color.FromArgb(241, 241, 242);
            this.pnlLeft.BorderColor = System.Drawing.Color.White;
            this.pnlLeft.Controls.Add(this.panel2);
            this.pnlLeft.Controls.Add(this.pnlTitle1);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(3, 3);
            this.pnlLeft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlLeft.MouseDownImage = null;
            this.pnlLeft.MouseEnterImage = null;
            this.pnlLeft.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.pnlLeft.MouseOnColor = System.Drawing.Color.Transparent;
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(236, 446);
            this.pnlLeft.TabIndex = 0;
            this.pnlLeft.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tabCtlCreateNewChat);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 45);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(236, 401);
            this.panel2.TabIndex = 6;
            // 
            // tabCtlCreateNewChat
            // 
            this.tabCtlCreateNewChat.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabCtlCreateNewChat.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabCtlCreateNewChat.Controls.Add(this.tabOrg);
            this.tabCtlCreateNewChat.Controls.Add(this.tabUserSearch);
            this.tabCtlCreateNewChat.Location = new System.Drawing.Point(-6, -6);
            this.tabCtlCreateNewChat.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tabCtlCreateNewChat.Name = "tabCtlCreateNewChat";
            this.tabCtlCreateNewChat.SelectedIndex = 0;
            this.tabCtlCreateNewChat.Size = new System.Drawing.Size(247, 434);
            this.tabCtlCreateNewChat.TabIndex = 4;
            // 
            // tabOrg
            // 
            this.tabOrg.BackColor = System.Drawing.Color.FromArgb(241, 241, 242);
            this.tabOrg.Controls.Add(this.panel3);
            this.tabOrg.Controls.Add(this.myVScrollBar1);
            this.tabOrg.Location = new System.Drawing.Point(4, 4);
            this.tabOrg.Name = "tabOrg";
            this.tabOrg.Padding = new System.Windows.Forms.Padding(3, 0, 1, 3);
            this.tabOrg.Size = new System.Drawing.Size(239, 404);
            this.tabOrg.TabIndex = 0;
            this.tabOrg.Text = "组织架构";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            this.panel3.Controls.Add(this.treeView1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(227, 401);
            this.panel3.TabIndex = 3;
            // 
            // treeView1
            // 
            this.treeView1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.treeView1.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            this.treeView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeView1.BottomLineColor = System.Drawing.Color.FromArgb(241, 241, 242);
            this.treeView1.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
            this.treeView1.FullRowSelect = true;
            this.treeView1.HideSelection = false;
            this.treeView1.HorizontalScrollVisible = false;
            this.treeView1.HotTracking = true;
            this.treeView1.ItemHeight = 40;
            this.treeView1.Location = new System.Drawing.Point(0, -1);
            this.treeView1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.treeView1.MinusImage = ((System.Drawing.Image)(resources.GetObject("treeView1.MinusImage")));
            this.treeView1.MouseEnterColor = System.Drawing.Color.FromArgb(232, 232, 233);
            this.treeView1.Name = "treeView1";
            this.treeView1.PlusImage = ((System.Drawing.Image)(resources.GetObject("treeView1.PlusImage")));
            this.treeView1.SelectedColor = System.Drawing.Color.FromArgb(216, 216, 218);
            this.treeView1.ShowBottomLine = false;
            this.treeView1.ShowLines = false;
            this.treeView1.ShowPlusMinus = false;
            this.treeView1.ShowRootLines = false;
            this.treeView1.Size = new System.Drawing.Size(244, 402);
            this.treeView1.TabIndex = 2;
            this.treeView1.VerticalScrollVisible = false;
            this.treeView1.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler(this.treeView1_DrawNode);
            this.treeView1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
            // 
            // myVScrollBar1
            // 
            this.myVScrollBar1.BackColor = System.Drawing.Color.Transparent;
            this.myVScrollBar1.BindControl = null;
            this.myVScrollBar1.ChannelColor = System.Drawing.Color.Transparent;
            this.myVScrollBar1.Dock = System.Windows.Forms.DockStyle.Right;
            this.myVScrollBar1.Location = new System.Drawing.Point(230, 0);
            this.myVScrollBar1.MinimumSize = new System.Drawing.Size(8, 15);
            this.myVScrollBar1.Name = "myVScrollBar1";
            this.myVScrollBar1.Size = new System.Drawing.Size(8, 401);
            this.myVScrollBar1.TabIndex = 4;
            this.myVScrollBar1.ThumbColor = System.Drawing.Color.FromArgb(193, 193, 193);
            this.myVScrollBar1.Value = 0;
            // 
            // tabUserSearch
            // 
            this.tabUserSearch.Controls.Add(this.dpvOrg);
            this.tabUserSearch.Location = new System.Drawing.Point(4, 4);
            this.tabUserSearch.Name = "tabUserSearch";
            this.tabUserSearch.Size = new System.Drawing.Size(239, 404);
            this.tabUserSearch.TabIndex = 1;
            this.tabUserSearch.Text = "成员查找";
            this.tabUserSearch.UseVisualStyleBackColor = true;
            // 
            // dpvOrg
            // 
            this.dpvOrg.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            this.dpvOrg.DefaultColor = System.Drawing.Color.FromArgb(241, 241, 242);
            this.dpvOrg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dpvOrg.FirstDisplayedScrollingRowIndex = 0;
            this.dpvOrg.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dpvOrg.GroupRowIsTop = true;
            this.dpvOrg.GroupTitleTextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dpvOrg.IsShowGroupTotal = true;
            this.dpvOrg.Location = new System.Drawing.Point(0, 0);
            this.dpvOrg.Margin = new System.Windows.Forms.Padding(0);
            this.dpvOrg.MinRowHeight = 42;
            this.dpvOrg.MouseEnterColor = System.Drawing.Color.FromArgb(232, 232, 233);
            this.dpvOrg.Name = "dpvOrg";
            this.dpvOrg.SelectedColor = System.Drawing.Color.FromArgb(216, 216, 218);
            this.dpvOrg.Size = new System.Drawing.Size(239, 404);
            this.dpvOrg.TabIndex = 1;
            // 
            // pnlTitle1
            // 
            this.pnlTitle1.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            this.pnlTitle1.Controls.Add(this.myPanel1);
            this.pnlTitle1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitle1.Location = new System.Drawing.Point(0, 0);
            this.pnlTitle1.Name = "pnlTitle1";
            this.pnlTitle1.Size = new System.Drawing.Size(236, 45);
            this.pnlTitle1.TabIndex = 4;
            this.pnlTitle1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlTitle_MouseMove);
            // 
            // myPanel1
            // 
            this.myPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.myPanel1.BackColor = System.Drawing.Color.White;
            this.myPanel1.BorderArc = 1;
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(209, 209, 209);
            this.myPanel1.Controls.Add(this.picSearch);
            this.myPanel1.Controls.Add(this.txtSearch);
            this.myPanel1.Controls.Add(this.myPanel15);
            this.myPanel1.Location = new System.Drawing.Point(6, 8);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel1.Size = new System.Drawing.Size(218, 30);
            this.myPanel1.TabIndex = 356;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // picSearch
            // 
            this.picSearch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.picSearch.Image = global::Soldevex.Note.Properties.Resources.user_Search;
            this.picSearch.Location = new System.Drawing.Point(191, 3);
            this.picSearch.Name = "picSearch";
            this.picSearch.Size = new System.Drawing.Size(24, 24);
            this.picSearch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picSearch.TabIndex = 356;
            this.picSearch.TabStop = false;
            this.picSearch.Tag = "0";
            // 
            // txtSearch
            // 
            this.txtSearch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSearch.ForeColor = System.Drawing.Color.Gray;
            this.txtSearch.Location = new System.Drawing.Point(9, 7);
            this.txtSearch.MaxLength = 20;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(160, 16);
            this.txtSearch.TabIndex = 355;
            this.txtSearch.Text = "搜索：名称、手机、邮箱";
            // 
            // myPanel15
            // 
            this.myPanel15.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.myPanel15.BackColor = System.Drawing.Color.FromArgb(209, 209, 209);
            this.myPanel15.BorderColor = System.Drawing.Color.FromArgb(209, 209, 209);
            this.myPanel15.Location = new System.Drawing.Point(187, 4);
            this.myPanel15.MouseDownImage = null;
            this.myPanel15.MouseEnterImage = null;
            this.myPanel15.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel15.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel15.Name = "myPanel15";
            this.myPanel15.Size = new System.Drawing.Size(1, 22);
            this.myPanel15.TabIndex = 354;
            this.myPanel15.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pnlRight
            // 
            this.pnlRight.BackColor = System.Drawing.Color.White;
            this.pnlRight.BorderColor = System.Drawing.Color.White;
            this.pnlRight.Controls.Add(this.dpvSelectedUser);
            this.pnlRight.Controls.Add(this.pnlTitle);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(241, 3);
            this.pnlRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlRight.MouseDownImage = null;
            this.pnlRight.MouseEnterImage = null;
            this.pnlRight.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.pnlRight.MouseOnColor = System.Drawing.Color.Transparent;
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(240, 446);
            this.pnlRight.TabIndex = 1;
            this.pnlRight.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // dpvSelectedUser
            // 
            this.dpvSelectedUser.BackColor = System.Drawing.Color.White;
            this.dpvSelectedUser.DefaultColor = System.Drawing.Color.White;
            this.dpvSelectedUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dpvSelectedUser.FirstDisplayedScrollingRowIndex = 0;
            this.dpvSelectedUser.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dpvSelectedUser.GroupRowIsTop = true;
            this.dpvSelectedUser.GroupTitleTextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dpvSelectedUser.IsShowGroupTotal = true;
            this.dpvSelectedUser.Location = new System.Drawing.Point(0, 45);
            this.dpvSelectedUser.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.dpvSelectedUser.MinRowHeight = 42;
            this.dpvSelectedUser.MouseEnterColor = System.Drawing.Color.White;
            this.dpvSelectedUser.Name = "dpvSelectedUser";
            this.dpvSelectedUser.SelectedColor = System.Drawing.Color.White;
            this.dpvSelectedUser.Size = new System.Drawing.Size(240, 401);
            this.dpvSelectedUser.TabIndex = 2;
            // 
            // pnlTitle
            // 
            this.pnlTitle.BorderColor = System.Drawing.Color.White;
            this.pnlTitle.Controls.Add(this.picClose);
            this.pnlTitle.Controls.Add(this.lblSelectedUser);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlTitle.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlTitle.MouseDownImage = null;
            this.pnlTitle.MouseEnterImage = null;
            this.pnlTitle.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.pnlTitle.MouseOnColor = System.Drawing.Color.Transparent;
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(240, 45);
            this.pnlTitle.TabIndex = 0;
            this.pnlTitle.TransparentColor = System.Drawing.Color.Transparent;
            this.pnlTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlTitle_MouseMove);
            // 
            // picClose
            // 
            this.picClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.picClose.BackColor = System.Drawing.Color.Transparent;
            this.picClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picClose.Image = global::Soldevex.Note.Properties.Resources.Tab_Close;
            this.picClose.Location = new System.Drawing.Point(217, 13);
            this.picClose.Margin = new System.Windows.Forms.Padding(0);
            this.picClose.Name = "picClose";
            this.picClose.Size = new System.Drawing.Size(14, 14);
            this.picClose.TabIndex = 3;
            this.picClose.TabStop = false;
            this.picClose.Click += new System.EventHandler(this.picClose_Click);
            // 
            // lblSelectedUser
            // 
            this.lblSelectedUser.AutoEllipsis = true;
            this.lblSelectedUser.AutoSize = true;
            this.lblSelectedUser.Location = new System.Drawing.Point(10, 13);
            this.lblSelectedUser.MaximumSize = new System.Drawing.Size(260, 17);
            this.lblSelectedUser.Name = "lblSelectedUser";
            this.lblSelectedUser.Size = new System.Drawing.Size(128, 17);
            this.lblSelectedUser.TabIndex = 0;
            this.lblSelectedUser.Text = "请勾选需要添加的成员";
            // 
            // tabCtlCreate
            // 
            this.tabCtlCreate.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabCtlCreate.Controls.Add(this.tabCreateNew);
            this.tabCtlCreate.Controls.Add(this.tabSelGroup);
            this.tabCtlCreate.Controls.Add(this.tabSelDept);
            this.tabCtlCreate.Location = new System.Drawing.Point(-7, -7);
            this.tabCtlCreate.Name = "tabCtlCreate";
            this.tabCtlCreate.SelectedIndex = 0;
            this.tabCtlCreate.Size = new System.Drawing.Size(492, 482);
            this.tabCtlCreate.TabIndex = 2;
            // 
            // tabCreateNew
            // 
            this.tabCreateNew.Controls.Add(this.pnlLeft);
            this.tabCreateNew.Controls.Add(this.pnlRight);
            this.tabCreateNew.Location = new System.Drawing.Point(4, 4);
            this.tabCreateNew.Name = "tabCreateNew";
            this.tabCreateNew.Padding = new System.Windows.Forms.Padding(3);
            this.tabCreateNew.Size = new System.Drawing.Size(484, 452);
            this.tabCreateNew.TabIndex = 0;
            this.tabCreateNew.Text = "新建群聊";
            this.tabCreateNew.UseVisualStyleBackColor = true;
            // 
            // tabSelGroup
            // 
            this.tabSelGroup.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            this.tabSelGroup.Controls.Add(this.dpvSelGroup);
            this.tabSelGroup.Controls.Add(this.pnlGroupTitle);
            this.tabSelGroup.Location = new System.Drawing.Point(4, 4);
            this.tabSelGroup.Name = "tabSelGroup";
            this.tabSelGroup.Padding = new System.Windows.Forms.Padding(3);
            this.tabSelGroup.Size = new System.Drawing.Size(484, 452);
            this.tabSelGroup.TabIndex = 1;
            this.tabSelGroup.Text = "选择群组";
            // 
            // dpvSelGroup
            // 
            this.dpvSelGroup.BackColor = System.Drawing.Color.White;
            this.dpvSelGroup.DefaultColor = System.Drawing.Color.White;
            this.dpvSelGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dpvSelGroup.FirstDisplayedScrollingRowIndex = 0;
            this.dpvSelGroup.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dpvSelGroup.IsShowGroupTotal = true;
            this.dpvSelGroup.IsTriggerClick = false;
            this.dpvSelGroup.Location = new System.Drawing.Point(3, 48);
            this.dpvSelGroup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dpvSelGroup.MinRowHeight = 40;
            this.dpvSelGroup.MouseEnterColor = System.Drawing.Color.FromArgb(241, 241, 242);
            this.dpvSelGroup.Name = "dpvSelGroup";
            this.dpvSelGroup.SelectedColor = System.Drawing.Color.FromArgb(217, 220, 225);
            this.dpvSelGroup.Size = new System.Drawing.Size(478, 401);
            this.dpvSelGroup.TabIndex = 2;
            // 
            // pnlGroupTitle
            // 
            this.pnlGroupTitle.BorderColor = System.Drawing.Color.White;
            this.pnlGroupTitle.Controls.Add(this.lblGroupTitle);
            this.pnlGroupTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGroupTitle.Location = new System.Drawing.Point(3, 3);
            this.pnlGroupTitle.MouseDownImage = null;
            this.pnlGroupTitle.MouseEnterImage = null;
            this.pnlGroupTitle.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.pnlGroupTitle.MouseOnColor = System.Drawing.Color.Transparent;
            this.pnlGroupTitle.Name = "pnlGroupTitle";
            this.pnlGroupTitle.Size = new System.Drawing.Size(478, 45);
            this.pnlGroupTitle.TabIndex = 3;
            this.pnlGroupTitle.TransparentColor = System.Drawing.Color.Transparent;
            this.pnlGroupTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlTitle_MouseMove);
            // 
            // lblGroupTitle
            // 
            this.lblGroupTitle.AutoEllipsis = true;
            this.lblGroupTitle.AutoSize = true;
            this.lblGroupTitle.Location = new System.Drawing.Point(6, 13);
            this.lblGroupTitle.MaximumSize = new System.Drawing.Size(260, 17);
            this.lblGroupTitle.Name = "lblGroupTitle";
            this.lblGroupTitle.Size = new System.Drawing.Size(68, 17);
            this.lblGroupTitle.TabIndex = 1;
            this.lblGroupTitle.Text = "聊天群列表";
            // 
            // tabSelDept
            // 
            this.tabSelDept.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            this.tabSelDept.Controls.Add(this.pnlOrg);
            this.tabSelDept.Controls.Add(this.vscrollBarDept);
            this.tabSelDept.Controls.Add(this.myPanel2);
            this.tabSelDept.Location = new System.Drawing.Point(4, 4);
            this.tabSelDept.Name = "tabSelDept";
            this.tabSelDept.Padding = new System.Windows.Forms.Padding(3);
            this.tabSelDept.Size = new System.Drawing.Size(484, 452);
            this.tabSelDept.TabIndex = 2;
            this.tabSelDept.Text = "选择部门";
            // 
            // pnlOrg
            // 
            this.pnlOrg.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            this.pnlOrg.Controls.Add(this.tvDept);
            this.pnlOrg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlOrg.Location = new System.Drawing.Point(3, 48);
            this.pnlOrg.Name = "pnlOrg";
            this.pnlOrg.Size = new System.Drawing.Size(470, 401);
            this.pnlOrg.TabIndex = 5;
            // 
            // tvDept
            // 
            this.tvDept.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tvDept.BackColor = System.Drawing.Color.White;
            this.tvDept.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvDept.BottomLineColor = System.Drawing.Color.FromArgb(241, 241, 242);
            this.tvDept.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
            this.tvDept.FullRowSelect = true;
            this.tvDept.HideSelection = false;
            this.tvDept.HorizontalScrollVisible = false;
            this.tvDept.HotTracking = true;
            this.tvDept.ItemHeight = 40;
            this.tvDept.Location = new System.Drawing.Point(0, -1);
            this.tvDept.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tvDept.MinusImage = ((System.Drawing.Image)(resources.GetObject("tvDept.MinusImage")));
            this.tvDept.MouseEnterColor = System.Drawing.Color.FromArgb(232, 232, 233);
            this.tvDept.Name = "tvDept";
            this.tvDept.PlusImage = ((System.Drawing.Image)(resources.GetObject("tvDept.PlusImage")));
            this.tvDept.SelectedColor = System.Drawing.Color.FromArgb(216, 216, 218);
            this.tvDept.ShowBottomLine = false;
            this.tvDept.ShowLines = false;
            this.tvDept.ShowPlusMinus = false;
            this.tvDept.ShowRootLines = false;
            this.tvDept.Size = new System.Drawing.Size(487, 402);
            this.tvDept.TabIndex = 2;
            this.tvDept.VerticalScrollVisible = false;
            // 
            // vscrollBarDept
            // 
            this.vscrollBarDept.BackColor = System.Drawing.Color.Transparent;
            this.vscrollBarDept.BindControl = null;
            this.vscrollBarDept.ChannelColor = System.Drawing.Color.Transparent;
            this.vscrollBarDept.Dock = System.Windows.Forms.DockStyle.Right;
            this.vscrollBarDept.Location = new System.Drawing.Point(473, 48);
            this.vscrollBarDept.MinimumSize = new System.Drawing.Size(8, 15);
            this.vscrollBarDept.Name = "vscrollBarDept";
            this.vscrollBarDept.Size = new System.Drawing.Size(8, 401);
            this.vscrollBarDept.TabIndex = 6;
            this.vscrollBarDept.ThumbColor = System.Drawing.Color.FromArgb(193, 193, 193);
            this.vscrollBarDept.Value = 0;
            // 
            // myPanel2
            // 
            this.myPanel2.BorderColor = System.Drawing.Color.White;
            this.myPanel2.Controls.Add(this.lblOrgTitle);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.Location = new System.Drawing.Point(3, 3);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel2.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(478, 45);
            this.myPanel2.TabIndex = 7;
            this.myPanel2.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlTitle_MouseMove);
            // 
            // lblOrgTitle
            // 
            this.lblOrgTitle.AutoEllipsis = true;
            this.lblOrgTitle.AutoSize = true;
            this.lblOrgTitle.Location = new System.Drawing.Point(6, 13);
            this.lblOrgTitle.MaximumSize = new System.Drawing.Size(260, 17);
            this.lblOrgTitle.Name = "lblOrgTitle";
            this.lblOrgTitle.Size = new System.Drawing.Size(56, 17);
            this.lblOrgTitle.TabIndex = 1;
            this.lblOrgTitle.Text = "部门列表";
            // 
            // pnlShowContent
            // 
            this.pnlShowContent.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            this.pnlShowContent.Controls.Add(this.tabCtlCreate);
            this.pnlShowContent.Location = new System.Drawing.Point(121, 1);
            this.pnlShowContent.Name = "pnlShowContent";
            this.pnlShowContent.Size = new System.Drawing.Size(482, 441);
            this.pnlShowContent.TabIndex = 3;
            this.pnlShowContent.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlTitle_MouseMove);
            // 
            // pnlSelType
            // 
            this.pnlSelType.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            this.pnlSelType.Controls.Add(this.dpvSelType);
            this.pnlSelType.Controls.Add(this.pnlSplit1);
            this.pnlSelType.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSelType.Location = new System.Drawing.Point(1, 1);
            this.pnlSelType.Name = "pnlSelType";
            this.pnlSelType.Size = new System.Drawing.Size(120, 483);
            this.pnlSelType.TabIndex = 4;
            this.pnlSelType.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlTitle_MouseMove);
            // 
            // dpvSelType
            // 
            this.dpvSelType.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            this.dpvSelType.DefaultColor = System.Drawing.Color.FromArgb(246, 246, 246);
            this.dpvSelType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dpvSelType.FirstDisplayedScrollingRowIndex = 0;
            this.dpvSelType.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dpvSelType.IsShowGroupTotal = true;
            this.dpvSelType.Location = new System.Drawing.Point(0, 0);
            this.dpvSelType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dpvSelType.MinRowHeight = 58;
            this.dpvSelType.MouseEnterColor = System.Drawing.Color.FromArgb(241, 241, 242);
            this.dpvSelType.Name = "dpvSelType";
            this.dpvSelType.SelectedColor = System.Drawing.Color.FromArgb(217, 220, 225);
            this.dpvSelType.Size = new System.Drawing.Size(119, 483);
            this.dpvSelType.TabIndex = 1;
            // 
            // pnlSplit1
            // 
            this.pnlSplit1.BackColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.pnlSplit1.BorderColor = System.Drawing.Color.White;
            this.pnlSplit1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlSplit1.Location = new System.Drawing.Point(119, 0);
            this.pnlSplit1.MouseDownImage = null;
            this.pnlSplit1.MouseEnterImage = null;
            this.pnlSplit1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.pnlSplit1.MouseOnColor = System.Drawing.Color.Transparent;
            this.pnlSplit1.Name = "pnlSplit1";
            this.pnlSplit1.Size = new System.Drawing.Size(1, 483);
            this.pnlSplit1.TabIndex = 2;
            this.pnlSplit1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pnlSure
            // 
            this.pnlSure.BackColor = System.Drawing.Color.White;
            this.pnlSure.BorderColor = System.Drawing.Color.White;
            this.pnlSure.Controls.Add(this.btnCacel);
            this.pnlSure.Controls.Add(this.btnSure);
            this.pnlSure.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlSure.Location = new System.Drawing.Point(121, 439);
            this.pnlSure.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlSure.MouseDownImage = null;
            this.pnlSure.MouseEnterImage = null;
            this.pnlSure.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.pnlSure.MouseOnColor = System.Drawing.Color.Transparent;
            this.pnlSure.Name = "pnlSure";
            this.pnlSure.Size = new System.Drawing.Size(479, 45);
            this.pnlSure.TabIndex = 5;
            this.pnlSure.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // btnCacel
            // 
            this.btnCacel.BackColor = System.Drawing.Color.Transparent;
            this.btnCacel.CanReadOnly = true;
            this.btnCacel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCacel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.btnCacel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnCacel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            this.btnCacel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCacel.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            this.btnCacel.Location = new System.Drawing.Point(372, 9);
            this.btnCacel.MouseDownImage = null;
            this.btnCacel.MouseEnterImage = null;
            this.btnCacel.Name = "btnCacel";
            this.btnCacel.Selected = false;
            this.btnCacel.Size = new System.Drawing.Size(68, 28);
            this.btnCacel.TabIndex = 1;
            this.btnCacel.Text = "取消";
            this.btnCacel.TransparentColor = System.Drawing.Color.Transparent;
            this.btnCacel.UseVisualStyleBackColor = false;
            this.btnCacel.Click += new System.EventHandler(this.btnCacel_Click);
            // 
            // btnSure
            // 
            this.btnSure.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.btnSure.CanReadOnly = true;
            this.btnSure.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSure.Enabled = false;
            this.btnSure.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.btnSure.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 157, 69);
            this.btnSure.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 157, 69);
            this.btnSure.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSure.ForeColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.btnSure.Location = new System.Drawing.Point(283, 9);
            this.btnSure.MouseDownImage = null;
            this.btnSure.MouseEnterImage = null;
            this.btnSure.Name = "btnSure";
            this.btnSure.Selected = false;
            this.btnSure.Size = new System.Drawing.Size(68, 28);
            this.btnSure.TabIndex = 0;
            this.btnSure.Text = "确定";
            this.btnSure.TransparentColor = System.Drawing.Color.Transparent;
            this.btnSure.UseVisualStyleBackColor = false;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // FormUserTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(217, 217, 217);
            this.ClientSize = new System.Drawing.Size(601, 485);
            this.Controls.Add(this.pnlSure);
            this.Controls.Add(this.pnlShowContent);
            this.Controls.Add(this.pnlSelType);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximumSize = new System.Drawing.Size(1680, 1218);
            this.Name = "FormUserTree";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "选择成员";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FromUserTree_Load);
            this.pnlLeft.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tabCtlCreateNewChat.ResumeLayout(false);
            this.tabOrg.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tabUserSearch.ResumeLayout(false);
            this.pnlTitle1.ResumeLayout(false);
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSearch)).EndInit();
            this.pnlRight.ResumeLayout(false);
            this.pnlTitle.ResumeLayout(false);
            this.pnlTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            this.tabCtlCreate.ResumeLayout(false);
            this.tabCreateNew.ResumeLayout(false);
            this.tabSelGroup.ResumeLayout(false);
            this.pnlGroupTitle.ResumeLayout(false);
            this.pnlGroupTitle.PerformLayout();
            this.tabSelDept.ResumeLayout(false);
            this.pnlOrg.ResumeLayout(false);
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            this.pnlShowContent.ResumeLayout(false);
            this.pnlSelType.ResumeLayout(false);
            this.pnlSure.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Soldevex.Win.MyPanel pnlLeft;
        private Soldevex.Win.MyPanel pnlRight;
        private Soldevex.Win.MyPanel pnlTitle;
        private System.Windows.Forms.Label lblSelectedUser;
        private System.Windows.Forms.PictureBox picClose;
        private System.Windows.Forms.Panel pnlTitle1;
        private Soldevex.Win.MyPanel myPanel1;
        private System.Windows.Forms.PictureBox picSearch;
        private System.Windows.Forms.TextBox txtSearch;
        private Soldevex.Win.MyPanel myPanel15;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TabControl tabCtlCreateNewChat;
        private System.Windows.Forms.TabPage tabOrg;
        private System.Windows.Forms.Panel panel3;
        private Soldevex.Win.TreeViewEx treeView1;
        private Soldevex.Win.MyVScrollBar myVScrollBar1;
        private System.Windows.Forms.TabPage tabUserSearch;
        private Soldevex.Win.DataPanelView dpvOrg;
        private Soldevex.Win.DataPanelView dpvSelectedUser;
        private System.Windows.Forms.TabControl tabCtlCreate;
        private System.Windows.Forms.TabPage tabCreateNew;
        private System.Windows.Forms.TabPage tabSelGroup;
        private System.Windows.Forms.TabPage tabSelDept;
        private System.Windows.Forms.Panel pnlShowContent;
        private System.Windows.Forms.Panel pnlSelType;
        private Soldevex.Win.DataPanelView dpvSelType;
        private Soldevex.Win.DataPanelView dpvSelGroup;
        private Soldevex.Win.MyPanel pnlGroupTitle;
        private System.Windows.Forms.Label lblGroupTitle;
        private Soldevex.Win.MyPanel pnlSplit1;
        private System.Windows.Forms.Panel pnlOrg;
        private Soldevex.Win.TreeViewEx tvDept;
        private Soldevex.Win.MyVScrollBar vscrollBarDept;
        private Soldevex.Win.MyPanel myPanel2;
        private System.Windows.Forms.Label lblOrgTitle;
        private Soldevex.Win.MyPanel pnlSure;
        private Soldevex.Win.MyButton btnCacel;
        private Soldevex.Win.MyButton btnSure;
    }
}
