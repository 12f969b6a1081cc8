namespace Soldevex.Note
{
    partial class FormCust
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mypan_Main = new Soldevex.Win.MyPanel();
            this.mypan_Heard = new Soldevex.Win.MyPanel();
            this.myPanel21 = new Soldevex.Win.MyPanel();
            this.myLabelTitle = new Soldevex.Win.MyLabel();
            this.menuStrip = new System.Windows.Forms.ToolStrip();
            this.menuStripSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuStripAddandSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuStripDel = new System.Windows.Forms.ToolStripButton();
            this.myButtonMin = new Soldevex.Win.MyPictureBox();
            this.myButtonMax = new Soldevex.Win.MyPictureBox();
            this.mypict_Close = new Soldevex.Win.MyPictureBox();
            this.mypan_CustNameBox = new Soldevex.Win.MyPanel();
            this.myPanelParent = new Soldevex.Win.MyPanel();
            this.myPanel19 = new Soldevex.Win.MyPanel();
            this.myLabelParent = new Soldevex.Win.MyLabel();
            this.myPanel10 = new Soldevex.Win.MyPanel();
            this.txt_CustomerName = new Soldevex.Win.MyTextBox();
            this.myLabel11 = new Soldevex.Win.MyLabel();
            this.mylab_GJJL = new Soldevex.Win.MyLabel();
            this.myLabel9 = new Soldevex.Win.MyLabel();
            this.myBorder1 = new Soldevex.Win.MyBorder();
            this.mypan_Bottom = new Soldevex.Win.MyPanel();
            this.mylab_CreateMan = new Soldevex.Win.MyLabel();
            this.mylab_CreateTime = new Soldevex.Win.MyLabel();
            this.mylab_UpdateMan = new Soldevex.Win.MyLabel();
            this.mylab_UpdateTime = new Soldevex.Win.MyLabel();
            this.mypan_CenterMain = new Soldevex.Win.MyPanel();
            this.myPanel3 = new Soldevex.Win.MyPanel();
            this.myPanel15 = new Soldevex.Win.MyPanel();
            this.myLabel3 = new Soldevex.Win.MyLabel();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.mypict_LXRBtn = new Soldevex.Win.MyPictureBox();
            this.myDataListContract = new Soldevex.Win.MyPanel();
            this.mypan_OpenCloseBox = new Soldevex.Win.MyPanel();
            this.lab_LoadMoreMan = new Soldevex.Win.MyLabel();
            this.myPanel11 = new Soldevex.Win.MyPanel();
            this.mypan_LeftCenter = new Soldevex.Win.MyPanel();
            this.myPanel17 = new Soldevex.Win.MyPanel();
            this.myLabel8 = new Soldevex.Win.MyLabel();
            this.myPanel8 = new Soldevex.Win.MyPanel();
            this.mypan_OwnBox = new Soldevex.Win.MyPanel();
            this.myPanel14 = new Soldevex.Win.MyPanel();
            this.myLabel6 = new Soldevex.Win.MyLabel();
            this.myPanelOwn = new System.Windows.Forms.FlowLayoutPanel();
            this.menuOwn = new Soldevex.Win.MyLinkLabel();
            this.mypan_TagBox = new Soldevex.Win.MyPanel();
            this.myPanel9 = new Soldevex.Win.MyPanel();
            this.myLabel5 = new Soldevex.Win.MyLabel();
            this.myPanelTag = new System.Windows.Forms.FlowLayoutPanel();
            this.menuTagAdd = new Soldevex.Win.MyLinkLabel();
            this.myPanel4 = new Soldevex.Win.MyPanel();
            this.myPanel6 = new Soldevex.Win.MyPanel();
            this.myLabel1 = new Soldevex.Win.MyLabel();
            this.flowLayoutPanel1 = new System.Windows.Forms.Panel();
            this.myPanel5 = new Soldevex.Win.MyPanel();
            this.panelProperty = new Soldevex.Win.MyPanel();
            this.myPanel7 = new Soldevex.Win.MyPanel();
            this.mypan_MainBody = new Soldevex.Win.MyPanel();
            this.mypan_TodoBox = new Soldevex.Win.MyPanel();
            this.myPanelReply1 = new Soldevex.Win.MyPanel();
            this.txt_ReplyMess = new Soldevex.Win.MyTextBox();
            this.myPanel18 = new Soldevex.Win.MyPanel();
            this.myPanel31 = new Soldevex.Win.MyPanel();
            this.myPanel30 = new Soldevex.Win.MyPanel();
            this.myTextBox1 = new Soldevex.Win.MyTextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.bBlog = new Soldevex.Win.MyButton();
            this.myPanel2 = new Soldevex.Win.MyPanel();
            this.mypan_RightBottomBox = new Soldevex.Win.MyPanel();
            this.mypan_TodoListCount = new Soldevex.Win.MyPanel();
            this.myPanel22 = new Soldevex.Win.MyPanel();
            this.myLabel2 = new Soldevex.Win.MyLabel();
            this.myPanel23 = new Soldevex.Win.MyPanel();
            this.myLabel15 = new Soldevex.Win.MyLabel();
            this.myPictureBox2 = new Soldevex.Win.MyPictureBox();
            this.mypan_DotoList = new Soldevex.Win.MyPanel();
            this.mylab_ShowDotoList = new Soldevex.Win.MyLabel();
            this.myPanel12 = new Soldevex.Win.MyPanel();
            this.myPanel33 = new Soldevex.Win.MyPanel();
            this.myLabel14 = new Soldevex.Win.MyLabel();
            this.myPanel35 = new Soldevex.Win.MyPanel();
            this.myLabel16 = new Soldevex.Win.MyLabel();
            this.myPictureBox3 = new Soldevex.Win.MyPictureBox();
            this.myPanel34 = new Soldevex.Win.MyPanel();
            this.myPanel27 = new Soldevex.Win.MyPanel();
            this.myLabel12 = new Soldevex.Win.MyLabel();
            this.myPanel36 = new Soldevex.Win.MyPanel();
            this.myPanelFollowUp = new Soldevex.Win.MyPanel();
            this.myLabel13 = new Soldevex.Win.MyLabel();
            this.myPanel20 = new Soldevex.Win.MyPanel();
            this.myPan_FollowUpList = new Soldevex.Win.MyPanel();
            this.myLinkNote = new Soldevex.Win.MyLinkLabel();
            this.cmsOwn = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsOwnDel = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOwnChange = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSet = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.mypan_Main.SuspendLayout();
            this.mypan_Heard.SuspendLayout();
            this.myPanel21.SuspendLayout();
            this.menuStrip.SuspendLayout();
            this.mypan_CustNameBox.SuspendLayout();
            this.myPanelParent.SuspendLayout();
            this.myPanel10.SuspendLayout();
            this.mypan_Bottom.SuspendLayout();
            this.mypan_CenterMain.SuspendLayout();
            this.myPanel3.SuspendLayout();
            this.myPanel15.SuspendLayout();
            this.mypan_OpenCloseBox.SuspendLayout();
            this.myPanel11.SuspendLayout();
            this.mypan_LeftCenter.SuspendLayout();
            this.myPanel17.SuspendLayout();
            this.mypan_OwnBox.SuspendLayout();
            this.myPanel14.SuspendLayout();
            this.myPanelOwn.SuspendLayout();
            this.mypan_TagBox.SuspendLayout();
            this.myPanel9.SuspendLayout();
            this.myPanelTag.SuspendLayout();
            this.myPanel4.SuspendLayout();
            this.myPanel6.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.myPanel7.SuspendLayout();
            this.mypan_MainBody.SuspendLayout();
            this.mypan_TodoBox.SuspendLayout();
            this.myPanelReply1.SuspendLayout();
            this.myPanel31.SuspendLayout();
            this.myPanel30.SuspendLayout();
            this.mypan_RightBottomBox.SuspendLayout();
            this.mypan_TodoListCount.SuspendLayout();
            this.myPanel22.SuspendLayout();
            this.myPanel33.SuspendLayout();
            this.myPanel27.SuspendLayout();
            this.myPanelFollowUp.SuspendLayout();
            this.cmsOwn.SuspendLayout();
            this.SuspendLayout();
            // 
            // mypan_Main
            // 
            this.mypan_Main.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.mypan_Main.BackColor = System.Drawing.Color.White;
            this.mypan_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mypan_Main.Padding = new System.Windows.Forms.Padding(1);
            this.mypan_Main.Size = new System.Drawing.Size(998, 670);
            this.mypan_Main.Controls.Add(this.mypan_CenterMain);
            this.mypan_Main.Controls.Add(this.mypan_Bottom);
            this.mypan_Main.Controls.Add(this.mypan_Heard);
            this.mypan_Main.Name = "mypan_Main";
            // 
            // mypan_Heard
            // 
            this.mypan_Heard.BorderColor = System.Drawing.Color.Transparent;
            this.mypan_Heard.Dock = System.Windows.Forms.DockStyle.Top;
            this.mypan_Heard.Size = new System.Drawing.Size(996, 76);
            this.mypan_Heard.Controls.Add(this.mypan_CustNameBox);
            this.mypan_Heard.Controls.Add(this.myPanel21);
            this.mypan_Heard.Name = "mypan_Heard";
            // 
            // myPanel21
            // 
            this.myPanel21.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.myPanel21.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel21.Size = new System.Drawing.Size(996, 38);
            this.myPanel21.Controls.Add(this.mypict_Close);
            this.myPanel21.Controls.Add(this.myButtonMax);
            this.myPanel21.Controls.Add(this.myButtonMin);
            this.myPanel21.Controls.Add(this.menuStrip);
            this.myPanel21.Controls.Add(this.myLabelTitle);
            this.myPanel21.Name = "myPanel21";
            this.myPanel21.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPanel21_MouseDown);
            // 
            // myLabelTitle
            // 
            this.myLabelTitle.AutoSize = true;
            this.myLabelTitle.Location = new System.Drawing.Point(8, 10);
            this.myLabelTitle.Size = new System.Drawing.Size(40, 20);
            this.myLabelTitle.Text = "客户";
            this.myLabelTitle.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.myLabelTitle.ForeColor = System.Drawing.Color.FromArgb(77, 77, 79);
            this.myLabelTitle.Name = "myLabelTitle";
            // 
            // menuStrip
            // 
            this.menuStrip.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.menuStrip.Location = new System.Drawing.Point(400, 3);
            this.menuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menuStrip.Size = new System.Drawing.Size(230, 32);
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuStripSave,
            this.toolStripSeparator2,
            this.menuStripAddandSave,
            this.toolStripSeparator1,
            this.menuStripDel});
            this.menuStrip.Name = "menuStrip";
            // 
            // menuStripSave
            // 
            this.menuStripSave.Image = global::Soldevex.Note.Properties.Resources.Hao072;
            this.menuStripSave.Size = new System.Drawing.Size(58, 29);
            this.menuStripSave.Text = "保存";
            this.menuStripSave.Name = "menuStripSave";
            this.menuStripSave.Click += new System.EventHandler(this.menuStripSave_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 32);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // menuStripAddandSave
            // 
            this.menuStripAddandSave.Image = global::Soldevex.Note.Properties.Resources.Hao072;
            this.menuStripAddandSave.Size = new System.Drawing.Size(94, 29);
            this.menuStripAddandSave.Text = "保存并新增";
            this.menuStripAddandSave.Name = "menuStripAddandSave";
            this.menuStripAddandSave.Click += new System.EventHandler(this.menuStripAddandSave_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 32);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // menuStripDel
            // 
            this.menuStripDel.Image = global::Soldevex.Note.Properties.Resources.Hao097;
            this.menuStripDel.Size = new System.Drawing.Size(52, 29);
            this.menuStripDel.Text = "删除";
            this.menuStripDel.Name = "menuStripDel";
            this.menuStripDel.Click += new System.EventHandler(this.menuStripDel_Click);
            // 
            // myButtonMin
            // 
            this.myButtonMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myButtonMin.BackgroundImage = global::Soldevex.Note.Properties.Resources.Min01;
            this.myButtonMin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myButtonMin.Location = new System.Drawing.Point(912, 9);
            this.myButtonMin.Size = new System.Drawing.Size(20, 20);
            this.myButtonMin.Name = "myButtonMin";
            this.myButtonMin.Click += new System.EventHandler(this.myButtonMin_Click);
            // 
            // myButtonMax
            // 
            this.myButtonMax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myButtonMax.BackgroundImage = global::Soldevex.Note.Properties.Resources.Max01;
            this.myButtonMax.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myButtonMax.Location = new System.Drawing.Point(938, 9);
            this.myButtonMax.Size = new System.Drawing.Size(20, 20);
            this.myButtonMax.Name = "myButtonMax";
            this.myButtonMax.Click += new System.EventHandler(this.myButtonMax_Click);
            // 
            // mypict_Close
            // 
            this.mypict_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mypict_Close.BackgroundImage = global::Soldevex.Note.Properties.Resources.Close1;
            this.mypict_Close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mypict_Close.Location = new System.Drawing.Point(964, 9);
            this.mypict_Close.Size = new System.Drawing.Size(20, 20);
            this.mypict_Close.Name = "mypict_Close";
            this.mypict_Close.Click += new System.EventHandler(this.mypict_Close_Click);
            // 
            // mypan_CustNameBox
            // 
            this.mypan_CustNameBox.BorderColor = System.Drawing.Color.Transparent;
            this.mypan_CustNameBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mypan_CustNameBox.Size = new System.Drawing.Size(996, 38);
            this.mypan_CustNameBox.Controls.Add(this.myBorder1);
            this.mypan_CustNameBox.Controls.Add(this.myLabel9);
            this.mypan_CustNameBox.Controls.Add(this.myLabel11);
            this.mypan_CustNameBox.Controls.Add(this.myPanel10);
            this.mypan_CustNameBox.Controls.Add(this.myPanelParent);
            this.mypan_CustNameBox.Name = "mypan_CustNameBox";
            // 
            // myPanelParent
            // 
            this.myPanelParent.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myPanelParent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myPanelParent.Location = new System.Drawing.Point(10, 7);
            this.myPanelParent.Padding = new System.Windows.Forms.Padding(1);
            this.myPanelParent.Size = new System.Drawing.Size(142, 23);
            this.myPanelParent.Controls.Add(this.myLabelParent);
            this.myPanelParent.Controls.Add(this.myPanel19);
            this.myPanelParent.Name = "myPanelParent";
            this.myPanelParent.Click += new System.EventHandler(this.myPanelParent_Click);
            // 
            // myPanel19
            // 
            this.myPanel19.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel19.BackgroundImage = global::Soldevex.Note.Properties.Resources.mulu4;
            this.myPanel19.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.myPanel19.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel19.Size = new System.Drawing.Size(23, 21);
            this.myPanel19.Name = "myPanel19";
            this.myPanel19.Click += new System.EventHandler(this.myPanelParent_Click);
            // 
            // myLabelParent
            // 
            this.myLabelParent.AutoSize = false;
            this.myLabelParent.Location = new System.Drawing.Point(24, 5);
            this.myLabelParent.Size = new System.Drawing.Size(114, 14);
            this.myLabelParent.Text = "转移至...";
            this.myLabelParent.Name = "myLabelParent";
            this.myLabelParent.Click += new System.EventHandler(this.myPanelParent_Click);
            // 
            // myPanel10
            // 
            this.myPanel10.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.myPanel10.BackColor = System.Drawing.Color.White;
            this.myPanel10.Location = new System.Drawing.Point(160, 6);
            this.myPanel10.Padding = new System.Windows.Forms.Padding(3, 4, 3, 2);
            this.myPanel10.Size = new System.Drawing.Size(260, 25);
            this.myPanel10.Controls.Add(this.txt_CustomerName);
            this.myPanel10.Name = "myPanel10";
            // 
            // txt_CustomerName
            // 
            this.txt_CustomerName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_CustomerName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_CustomerName.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.txt_CustomerName.InsideTextTip = "客户名称";
            this.txt_CustomerName.MaxLength = 100;
            this.txt_CustomerName.Size = new System.Drawing.Size(254, 19);
            this.txt_CustomerName.Name = "txt_CustomerName";
            this.txt_CustomerName.TextChanged += new System.EventHandler(this.txt_CustomerName_TextChanged);
            // 
            // myLabel11
            // 
            this.myLabel11.AutoSize = true;
            this.myLabel11.Location = new System.Drawing.Point(426, 12);
            this.myLabel11.Size = new System.Drawing.Size(29, 12);
            this.myLabel11.Text = "查重";
            this.myLabel11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myLabel11.ForeColor = System.Drawing.Color.FromArgb(0, 102, 204);
            this.myLabel11.Name = "myLabel11";
            this.myLabel11.Click += new System.EventHandler(this.myLabel11_Click);
            // 
            // myLabel9
            // 
            this.myLabel9.AutoSize = true;
            this.myLabel9.Location = new System.Drawing.Point(470, 12);
            this.myLabel9.Size = new System.Drawing.Size(83, 12);
            this.myLabel9.Text = "下次跟进时间：";
            this.myLabel9.Visible = false;
            this.myLabel9.Name = "myLabel9";
            // 
            // myBorder1
            // 
            this.myBorder1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myBorder1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myBorder1.Size = new System.Drawing.Size(996, 1);
            this.myBorder1.Name = "myBorder1";
            // 
            // mypan_Bottom
            // 
            this.mypan_Bottom.BorderColor = System.Drawing.Color.Transparent;
            this.mypan_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mypan_Bottom.Size = new System.Drawing.Size(996, 20);
            this.mypan_Bottom.Controls.Add(this.mylab_UpdateTime);
            this.mypan_Bottom.Controls.Add(this.mylab_UpdateMan);
            this.mypan_Bottom.Controls.Add(this.mylab_CreateTime);
            this.mypan_Bottom.Controls.Add(this.mylab_CreateMan);
            this.mypan_Bottom.Name = "mypan_Bottom";
            // 
            // mylab_CreateMan
            // 
            this.mylab_CreateMan.AutoSize = true;
            this.mylab_CreateMan.Location = new System.Drawing.Point(6, 4);
            this.mylab_CreateMan.Size = new System.Drawing.Size(53, 12);
            this.mylab_CreateMan.Text = "创建人：";
            this.mylab_CreateMan.Name = "mylab_CreateMan";
            // 
            // mylab_CreateTime
            // 
            this.mylab_CreateTime.AutoSize = true;
            this.mylab_CreateTime.Location = new System.Drawing.Point(159, 4);
            this.mylab_CreateTime.Size = new System.Drawing.Size(65, 12);
            this.mylab_CreateTime.Text = "创建时间：";
            this.mylab_CreateTime.Name = "mylab_CreateTime";
            // 
            // mylab_UpdateMan
            // 
            this.mylab_UpdateMan.AutoSize = true;
            this.mylab_UpdateMan.Location = new System.Drawing.Point(380, 4);
            this.mylab_UpdateMan.Size = new System.Drawing.Size(65, 12);
            this.mylab_UpdateMan.Text = "更新人员：";
            this.mylab_UpdateMan.Name = "mylab_UpdateMan";
            // 
            // mylab_UpdateTime
            // 
            this.mylab_UpdateTime.AutoSize = true;
            this.mylab_UpdateTime.Location = new System.Drawing.Point(558, 4);
            this.mylab_UpdateTime.Size = new System.Drawing.Size(65, 12);
            this.mylab_UpdateTime.Text = "更新时间：";
            this.mylab_UpdateTime.Name = "mylab_UpdateTime";
            // 
            // mypan_CenterMain
            // 
            this.mypan_CenterMain.BorderColor = System.Drawing.Color.Transparent;
            this.mypan_CenterMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mypan_CenterMain.Size = new System.Drawing.Size(996, 572);
            this.mypan_CenterMain.Controls.Add(this.myPanel7);
            this.mypan_CenterMain.Controls.Add(this.myPanel3);
            this.mypan_CenterMain.Name = "mypan_CenterMain";
            // 
            // myPanel3
            // 
            this.myPanel3.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel3.AutoScroll = true;
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel3.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.myPanel3.Size = new System.Drawing.Size(470, 572);
            this.myPanel3.Controls.Add(this.myPanel11);
            this.myPanel3.Controls.Add(this.mypan_OpenCloseBox);
            this.myPanel3.Controls.Add(this.myDataListContract);
            this.myPanel3.Controls.Add(this.myPanel15);
            this.myPanel3.Name = "myPanel3";
            // 
            // myPanel15
            // 
            this.myPanel15.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel15.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel15.Size = new System.Drawing.Size(450, 30);
            this.myPanel15.Controls.Add(this.mypict_LXRBtn);
            this.myPanel15.Controls.Add(this.myPanel1);
            this.myPanel15.Controls.Add(this.myLabel3);
            this.myPanel15.Name = "myPanel15";
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.Location = new System.Drawing.Point(3, 10);
            this.myLabel3.Size = new System.Drawing.Size(52, 14);
            this.myLabel3.Text = "联系人";
            this.myLabel3.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.myLabel3.Name = "myLabel3";
            // 
            // myPanel1
            // 
            this.myPanel1.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myPanel1.Location = new System.Drawing.Point(58, 17);
            this.myPanel1.Size = new System.Drawing.Size(350, 1);
            this.myPanel1.Name = "myPanel1";
            // 
            // mypict_LXRBtn
            // 
            this.mypict_LXRBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mypict_LXRBtn.BackgroundImage = global::Soldevex.Note.Properties.Resources.Hao080;
            this.mypict_LXRBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.mypict_LXRBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mypict_LXRBtn.Location = new System.Drawing.Point(420, 8);
            this.mypict_LXRBtn.Size = new System.Drawing.Size(19, 19);
            this.mypict_LXRBtn.Name = "mypict_LXRBtn";
            this.mypict_LXRBtn.Click += new System.EventHandler(this.myPictureBox1_Click);
            // 
            // myDataListContract
            // 
            this.myDataListContract.BorderColor = System.Drawing.Color.Transparent;
            this.myDataListContract.AutoSize = true;
            this.myDataListContract.Dock = System.Windows.Forms.DockStyle.Top;
            this.myDataListContract.MinimumSize = new System.Drawing.Size(0, 2);
            this.myDataListContract.Size = new System.Drawing.Size(450, 2);
            this.myDataListContract.Name = "myDataListContract";
            // 
            // mypan_OpenCloseBox
            // 
            this.mypan_OpenCloseBox.BorderColor = System.Drawing.Color.Transparent;
            this.mypan_OpenCloseBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.mypan_OpenCloseBox.Size = new System.Drawing.Size(450, 20);
            this.mypan_OpenCloseBox.Visible = false;
            this.mypan_OpenCloseBox.Controls.Add(this.lab_LoadMoreMan);
            this.mypan_OpenCloseBox.Name = "mypan_OpenCloseBox";
            // 
            // lab_LoadMoreMan
            // 
            this.lab_LoadMoreMan.AutoSize = true;
            this.lab_LoadMoreMan.Location = new System.Drawing.Point(180, 3);
            this.lab_LoadMoreMan.Size = new System.Drawing.Size(65, 12);
            this.lab_LoadMoreMan.Text = "更多联系人";
            this.lab_LoadMoreMan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_LoadMoreMan.Name = "lab_LoadMoreMan";
            this.lab_LoadMoreMan.Click += new System.EventHandler(this.lab_LoadMoreMan_Click);
            // 
            // myPanel11
            // 
            this.myPanel11.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel11.AutoSize = true;
            this.myPanel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel11.Size = new System.Drawing.Size(450, 200);
            this.myPanel11.Controls.Add(this.panelProperty);
            this.myPanel11.Controls.Add(this.mypan_LeftCenter);
            this.myPanel11.Name = "myPanel11";
            // 
            // mypan_LeftCenter
            // 
            this.mypan_LeftCenter.BorderColor = System.Drawing.Color.Transparent;
            this.mypan_LeftCenter.Dock = System.Windows.Forms.DockStyle.Top;
            this.mypan_LeftCenter.Size = new System.Drawing.Size(450, 112);
            this.mypan_LeftCenter.Controls.Add(this.myPanel4);
            this.mypan_LeftCenter.Controls.Add(this.mypan_TagBox);
            this.mypan_LeftCenter.Controls.Add(this.mypan_OwnBox);
            this.mypan_LeftCenter.Controls.Add(this.myPanel17);
            this.mypan_LeftCenter.Name = "mypan_LeftCenter";
            // 
            // myPanel17
            // 
            this.myPanel17.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel17.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel17.Size = new System.Drawing.Size(450, 36);
            this.myPanel17.Controls.Add(this.myPanel8);
            this.myPanel17.Controls.Add(this.myLabel8);
            this.myPanel17.Name = "myPanel17";
            // 
            // myLabel8
            // 
            this.myLabel8.AutoSize = true;
            this.myLabel8.Location = new System.Drawing.Point(3, 12);
            this.myLabel8.Size = new System.Drawing.Size(67, 14);
            this.myLabel8.Text = "客户属性";
            this.myLabel8.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.myLabel8.Name = "myLabel8";
            // 
            // myPanel8
            // 
            this.myPanel8.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myPanel8.Location = new System.Drawing.Point(72, 19);
            this.myPanel8.Size = new System.Drawing.Size(360, 1);
            this.myPanel8.Name = "myPanel8";
            // 
            // mypan_OwnBox
            // 
            this.mypan_OwnBox.BorderColor = System.Drawing.Color.Transparent;
            this.mypan_OwnBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.mypan_OwnBox.Size = new System.Drawing.Size(450, 24);
            this.mypan_OwnBox.Controls.Add(this.myPanelOwn);
            this.mypan_OwnBox.Controls.Add(this.myPanel14);
            this.mypan_OwnBox.Name = "mypan_OwnBox";
            // 
            // myPanel14
            // 
            this.myPanel14.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel14.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel14.Size = new System.Drawing.Size(72, 24);
            this.myPanel14.Controls.Add(this.myLabel6);
            this.myPanel14.Name = "myPanel14";
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.Location = new System.Drawing.Point(2, 5);
            this.myLabel6.Size = new System.Drawing.Size(53, 12);
            this.myLabel6.Text = "参与者：";
            this.myLabel6.Name = "myLabel6";
            // 
            // myPanelOwn
            // 
            this.myPanelOwn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanelOwn.Size = new System.Drawing.Size(378, 24);
            this.myPanelOwn.Controls.Add(this.menuOwn);
            this.myPanelOwn.Name = "myPanelOwn";
            // 
            // menuOwn
            // 
            this.menuOwn.AutoSize = false;
            this.menuOwn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.menuOwn.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.menuOwn.Size = new System.Drawing.Size(20, 20);
            this.menuOwn.Text = "+";
            this.menuOwn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.menuOwn.Name = "menuOwn";
            this.menuOwn.Click += new System.EventHandler(this.menuOwnAdd_Click);
            this.menuOwn.MouseEnter += new System.EventHandler(this.menuOwn_MouseEnter);
            this.menuOwn.MouseLeave += new System.EventHandler(this.menuOwn_MouseLeave);
            // 
            // mypan_TagBox
            // 
            this.mypan_TagBox.BorderColor = System.Drawing.Color.Transparent;
            this.mypan_TagBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.mypan_TagBox.Size = new System.Drawing.Size(450, 24);
            this.mypan_TagBox.Controls.Add(this.myPanelTag);
            this.mypan_TagBox.Controls.Add(this.myPanel9);
            this.mypan_TagBox.Name = "mypan_TagBox";
            // 
            // myPanel9
            // 
            this.myPanel9.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel9.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel9.Size = new System.Drawing.Size(72, 24);
            this.myPanel9.Controls.Add(this.myLabel5);
            this.myPanel9.Name = "myPanel9";
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.Location = new System.Drawing.Point(2, 5);
            this.myLabel5.Size = new System.Drawing.Size(65, 12);
            this.myLabel5.Text = "客户标签：";
            this.myLabel5.Name = "myLabel5";
            // 
            // myPanelTag
            // 
            this.myPanelTag.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanelTag.Size = new System.Drawing.Size(378, 24);
            this.myPanelTag.Controls.Add(this.menuTagAdd);
            this.myPanelTag.Name = "myPanelTag";
            // 
            // menuTagAdd
            // 
            this.menuTagAdd.AutoSize = false;
            this.menuTagAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.menuTagAdd.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.menuTagAdd.Size = new System.Drawing.Size(20, 20);
            this.menuTagAdd.Text = "+";
            this.menuTagAdd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.menuTagAdd.Name = "menuTagAdd";
            this.menuTagAdd.Click += new System.EventHandler(this.mypict_CustTag_Click);
            this.menuTagAdd.MouseEnter += new System.EventHandler(this.menuOwn_MouseEnter);
            this.menuTagAdd.MouseLeave += new System.EventHandler(this.menuOwn_MouseLeave);
            // 
            // myPanel4
            // 
            this.myPanel4.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel4.Size = new System.Drawing.Size(450, 28);
            this.myPanel4.Controls.Add(this.flowLayoutPanel1);
            this.myPanel4.Controls.Add(this.myPanel6);
            this.myPanel4.Name = "myPanel4";
            // 
            // myPanel6
            // 
            this.myPanel6.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel6.Size = new System.Drawing.Size(72, 28);
            this.myPanel6.Controls.Add(this.myLabel1);
            this.myPanel6.Name = "myPanel6";
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.Location = new System.Drawing.Point(2, 8);
            this.myLabel1.Size = new System.Drawing.Size(53, 12);
            this.myLabel1.Text = "重要度：";
            this.myLabel1.Name = "myLabel1";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Size = new System.Drawing.Size(378, 28);
            this.flowLayoutPanel1.Controls.Add(this.myPanel5);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // myPanel5
            // 
            this.myPanel5.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel5.BackgroundImage = global::Soldevex.Note.Properties.Resources.g000;
            this.myPanel5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myPanel5.Location = new System.Drawing.Point(3, 6);
            this.myPanel5.Size = new System.Drawing.Size(48, 16);
            this.myPanel5.Tag = "0";
            this.myPanel5.Name = "myPanel5";
            this.myPanel5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPanel5_MouseDown);
            this.myPanel5.MouseLeave += new System.EventHandler(this.myPanel5_MouseLeave);
            this.myPanel5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.myPanel5_MouseMove);
            // 
            // panelProperty
            // 
            this.panelProperty.BorderColor = System.Drawing.Color.Transparent;
            this.panelProperty.AutoSize = true;
            this.panelProperty.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelProperty.MinimumSize = new System.Drawing.Size(0, 20);
            this.panelProperty.Size = new System.Drawing.Size(450, 20);
            this.panelProperty.Name = "panelProperty";
            this.panelProperty.Paint += new System.Windows.Forms.PaintEventHandler(this.panelProperty_Paint);
            // 
            // myPanel7
            // 
            this.myPanel7.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel7.Size = new System.Drawing.Size(526, 572);
            this.myPanel7.Controls.Add(this.mypan_MainBody);
            this.myPanel7.Name = "myPanel7";
            this.myPanel7.MouseClick += new System.Windows.Forms.MouseEventHandler(this.myPanel7_MouseClick);
            // 
            // mypan_MainBody
            // 
            this.mypan_MainBody.BorderColor = System.Drawing.Color.Transparent;
            this.mypan_MainBody.AutoScroll = true;
            this.mypan_MainBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mypan_MainBody.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.mypan_MainBody.Size = new System.Drawing.Size(526, 572);
            this.mypan_MainBody.Controls.Add(this.myLinkNote);
            this.mypan_MainBody.Controls.Add(this.myPan_FollowUpList);
            this.mypan_MainBody.Controls.Add(this.myPanelFollowUp);
            this.mypan_MainBody.Controls.Add(this.myPanel36);
            this.mypan_MainBody.Controls.Add(this.myPanel27);
            this.mypan_MainBody.Controls.Add(this.myPanel34);
            this.mypan_MainBody.Controls.Add(this.myPanel33);
            this.mypan_MainBody.Controls.Add(this.myPanel12);
            this.mypan_MainBody.Controls.Add(this.mypan_RightBottomBox);
            this.mypan_MainBody.Controls.Add(this.myPanel2);
            this.mypan_MainBody.Controls.Add(this.mypan_TodoBox);
            this.mypan_MainBody.Name = "mypan_MainBody";
            // 
            // mypan_TodoBox
            // 
            this.mypan_TodoBox.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.mypan_TodoBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.mypan_TodoBox.Size = new System.Drawing.Size(516, 112);
            this.mypan_TodoBox.Controls.Add(this.bBlog);
            this.mypan_TodoBox.Controls.Add(this.mylab_GJJL);
            this.mypan_TodoBox.Controls.Add(this.myPanel31);
            this.mypan_TodoBox.Controls.Add(this.myPanel18);
            this.mypan_TodoBox.Controls.Add(this.myPanelReply1);
            this.mypan_TodoBox.Name = "mypan_TodoBox";
            // 
            // myPanelReply1
            // 
            this.myPanelReply1.BorderColor = System.Drawing.Color.Transparent;
            this.myPanelReply1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanelReply1.Padding = new System.Windows.Forms.Padding(5, 3, 5, 0);
            this.myPanelReply1.Size = new System.Drawing.Size(516, 60);
            this.myPanelReply1.Controls.Add(this.txt_ReplyMess);
            this.myPanelReply1.Name = "myPanelReply1";
            // 
            // txt_ReplyMess
            // 
            this.txt_ReplyMess.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_ReplyMess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_ReplyMess.InsideTextTip = "写跟进...";
            this.txt_ReplyMess.Multiline = true;
            this.txt_ReplyMess.Size = new System.Drawing.Size(506, 57);
            this.txt_ReplyMess.Name = "txt_ReplyMess";
            // 
            // myPanel18
            // 
            this.myPanel18.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myPanel18.Location = new System.Drawing.Point(8, 64);
            this.myPanel18.Size = new System.Drawing.Size(500, 1);
            this.myPanel18.Name = "myPanel18";
            // 
            // myPanel31
            // 
            this.myPanel31.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel31.Location = new System.Drawing.Point(8, 75);
            this.myPanel31.Size = new System.Drawing.Size(199, 28);
            this.myPanel31.Controls.Add(this.myPanel30);
            this.myPanel31.Name = "myPanel31";
            // 
            // myPanel30
            // 
            this.myPanel30.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel30.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel30.Padding = new System.Windows.Forms.Padding(2, 5, 0, 5);
            this.myPanel30.Size = new System.Drawing.Size(141, 28);
            this.myPanel30.Controls.Add(this.button1);
            this.myPanel30.Controls.Add(this.myTextBox1);
            this.myPanel30.Name = "myPanel30";
            // 
            // myTextBox1
            // 
            this.myTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.myTextBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.myTextBox1.Size = new System.Drawing.Size(117, 18);
            this.myTextBox1.Text = "下次跟进时间：";
            this.myTextBox1.Name = "myTextBox1";
            this.myTextBox1.TextChanged += new System.EventHandler(this.myTextBox1_TextChanged);
            this.myTextBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.myTextBox1_KeyPress);
            // 
            // button1
            // 
            this.button1.BackgroundImage = global::Soldevex.Note.Properties.Resources.Date01;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.button1.Dock = System.Windows.Forms.DockStyle.Left;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Size = new System.Drawing.Size(18, 18);
            this.button1.Name = "button1";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // bBlog
            // 
            this.bBlog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bBlog.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.bBlog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bBlog.ForeColor = System.Drawing.Color.White;
            this.bBlog.Location = new System.Drawing.Point(428, 73);
            this.bBlog.Size = new System.Drawing.Size(79, 32);
            this.bBlog.Text = "确 定";
            this.bBlog.Name = "bBlog";
            this.bBlog.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bBlog_MouseUp);
            // 
            // mylab_GJJL
            // 
            this.mylab_GJJL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mylab_GJJL.AutoSize = true;
            this.mylab_GJJL.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mylab_GJJL.ForeColor = System.Drawing.Color.FromArgb(0, 102, 204);
            this.mylab_GJJL.Location = new System.Drawing.Point(360, 82);
            this.mylab_GJJL.Text = "详细编辑";
            this.mylab_GJJL.Name = "mylab_GJJL";
            this.mylab_GJJL.Click += new System.EventHandler(this.mylab_GJJL_Click);
            // 
            // myPanel2
            // 
            this.myPanel2.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.Size = new System.Drawing.Size(516, 20);
            this.myPanel2.Name = "myPanel2";
            // 
            // mypan_RightBottomBox
            // 
            this.mypan_RightBottomBox.BorderColor = System.Drawing.Color.Transparent;
            this.mypan_RightBottomBox.AutoSize = true;
            this.mypan_RightBottomBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.mypan_RightBottomBox.Size = new System.Drawing.Size(516, 72);
            this.mypan_RightBottomBox.Controls.Add(this.mypan_TodoListCount);
            this.mypan_RightBottomBox.Name = "mypan_RightBottomBox";
            // 
            // mypan_TodoListCount
            // 
            this.mypan_TodoListCount.BorderColor = System.Drawing.Color.Transparent;
            this.mypan_TodoListCount.AutoSize = true;
            this.mypan_TodoListCount.Dock = System.Windows.Forms.DockStyle.Top;
            this.mypan_TodoListCount.Size = new System.Drawing.Size(516, 70);
            this.mypan_TodoListCount.Controls.Add(this.mylab_ShowDotoList);
            this.mypan_TodoListCount.Controls.Add(this.mypan_DotoList);
            this.mypan_TodoListCount.Controls.Add(this.myPanel22);
            this.mypan_TodoListCount.Name = "mypan_TodoListCount";
            // 
            // myPanel22
            // 
            this.myPanel22.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel22.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel22.Size = new System.Drawing.Size(516, 36);
            this.myPanel22.Controls.Add(this.myPictureBox2);
            this.myPanel22.Controls.Add(this.myLabel15);
            this.myPanel22.Controls.Add(this.myPanel23);
            this.myPanel22.Controls.Add(this.myLabel2);
            this.myPanel22.Name = "myPanel22";
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.Location = new System.Drawing.Point(3, 11);
            this.myLabel2.Size = new System.Drawing.Size(37, 14);
            this.myLabel2.Text = "待办";
            this.myLabel2.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.myLabel2.Name = "myLabel2";
            // 
            // myPanel23
            // 
            this.myPanel23.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myPanel23.Location = new System.Drawing.Point(48, 18);
            this.myPanel23.Size = new System.Drawing.Size(380, 1);
            this.myPanel23.Name = "myPanel23";
            // 
            // myLabel15
            // 
            this.myLabel15.AutoSize = true;
            this.myLabel15.Location = new System.Drawing.Point(440, 12);
            this.myLabel15.Size = new System.Drawing.Size(29, 12);
            this.myLabel15.Text = "展开";
            this.myLabel15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myLabel15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myLabel15.Visible = false;
            this.myLabel15.Name = "myLabel15";
            this.myLabel15.Click += new System.EventHandler(this.myLabel15_Click);
            this.myLabel15.TextChanged += new System.EventHandler(this.myLabel15_TextChanged);
            // 
            // myPictureBox2
            // 
            this.myPictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myPictureBox2.BackgroundImage = global::Soldevex.Note.Properties.Resources.Hao080;
            this.myPictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.myPictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myPictureBox2.Location = new System.Drawing.Point(490, 9);
            this.myPictureBox2.Size = new System.Drawing.Size(19, 19);
            this.myPictureBox2.Name = "myPictureBox2";
            this.myPictureBox2.Click += new System.EventHandler(this.myPictureBox2_Click);
            // 
            // mypan_DotoList
            // 
            this.mypan_DotoList.BorderColor = System.Drawing.Color.Transparent;
            this.mypan_DotoList.AutoSize = true;
            this.mypan_DotoList.Dock = System.Windows.Forms.DockStyle.Top;
            this.mypan_DotoList.MinimumSize = new System.Drawing.Size(0, 2);
            this.mypan_DotoList.Size = new System.Drawing.Size(516, 2);
            this.mypan_DotoList.Name = "mypan_DotoList";
            this.mypan_DotoList.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.mypan_DotoList_ControlAdded);
            this.mypan_DotoList.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.mypan_DotoList_ControlRemoved);
            this.mypan_DotoList.SizeChanged += new System.EventHandler(this.mypan_DotoList_SizeChanged);
            // 
            // mylab_ShowDotoList
            // 
            this.mylab_ShowDotoList.AutoSize = false;
            this.mylab_ShowDotoList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mylab_ShowDotoList.Dock = System.Windows.Forms.DockStyle.Top;
            this.mylab_ShowDotoList.Size = new System.Drawing.Size(516, 22);
            this.mylab_ShowDotoList.Tag = "0";
            this.mylab_ShowDotoList.Text = "共0条提醒";
            this.mylab_ShowDotoList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mylab_ShowDotoList.Name = "mylab_ShowDotoList";
            this.mylab_ShowDotoList.Click += new System.EventHandler(this.mylab_ShowDotoList_Click);
            // 
            // myPanel12
            // 
            this.myPanel12.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel12.Size = new System.Drawing.Size(516, 20);
            this.myPanel12.Name = "myPanel12";
            // 
            // myPanel33
            // 
            this.myPanel33.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel33.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel33.Size = new System.Drawing.Size(516, 36);
            this.myPanel33.Controls.Add(this.myPictureBox3);
            this.myPanel33.Controls.Add(this.myLabel16);
            this.myPanel33.Controls.Add(this.myPanel35);
            this.myPanel33.Controls.Add(this.myLabel14);
            this.myPanel33.Name = "myPanel33";
            // 
            // myLabel14
            // 
            this.myLabel14.AutoSize = true;
            this.myLabel14.Location = new System.Drawing.Point(3, 11);
            this.myLabel14.Size = new System.Drawing.Size(37, 14);
            this.myLabel14.Text = "生意";
            this.myLabel14.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.myLabel14.Name = "myLabel14";
            // 
            // myPanel35
            // 
            this.myPanel35.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myPanel35.Location = new System.Drawing.Point(48, 18);
            this.myPanel35.Size = new System.Drawing.Size(380, 1);
            this.myPanel35.Name = "myPanel35";
            // 
            // myLabel16
            // 
            this.myLabel16.AutoSize = true;
            this.myLabel16.Location = new System.Drawing.Point(440, 12);
            this.myLabel16.Size = new System.Drawing.Size(29, 12);
            this.myLabel16.Text = "展开";
            this.myLabel16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myLabel16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myLabel16.Visible = false;
            this.myLabel16.Name = "myLabel16";
            this.myLabel16.Click += new System.EventHandler(this.myLabel16_Click);
            this.myLabel16.TextChanged += new System.EventHandler(this.myLabel16_TextChanged);
            // 
            // myPictureBox3
            // 
            this.myPictureBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myPictureBox3.BackgroundImage = global::Soldevex.Note.Properties.Resources.Hao080;
            this.myPictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.myPictureBox3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myPictureBox3.Location = new System.Drawing.Point(490, 9);
            this.myPictureBox3.Size = new System.Drawing.Size(19, 19);
            this.myPictureBox3.Name = "myPictureBox3";
            this.myPictureBox3.Click += new System.EventHandler(this.myPictureBox3_Click);
            // 
            // myPanel34
            // 
            this.myPanel34.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel34.AutoSize = true;
            this.myPanel34.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel34.MinimumSize = new System.Drawing.Size(0, 2);
            this.myPanel34.Size = new System.Drawing.Size(516, 2);
            this.myPanel34.Name = "myPanel34";
            this.myPanel34.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.myPanel34_ControlAdded);
            this.myPanel34.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.myPanel34_ControlRemoved);
            this.myPanel34.SizeChanged += new System.EventHandler(this.myPanel34_SizeChanged);
            // 
            // myPanel27
            // 
            this.myPanel27.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel27.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel27.Size = new System.Drawing.Size(516, 22);
            this.myPanel27.Controls.Add(this.myLabel12);
            this.myPanel27.Name = "myPanel27";
            // 
            // myLabel12
            // 
            this.myLabel12.AutoSize = true;
            this.myLabel12.Location = new System.Drawing.Point(220, 5);
            this.myLabel12.Size = new System.Drawing.Size(53, 12);
            this.myLabel12.Text = "更多生意";
            this.myLabel12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myLabel12.Name = "myLabel12";
            this.myLabel12.Click += new System.EventHandler(this.myLabel12_Click);
            // 
            // myPanel36
            // 
            this.myPanel36.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel36.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel36.Size = new System.Drawing.Size(516, 20);
            this.myPanel36.Name = "myPanel36";
            // 
            // myPanelFollowUp
            // 
            this.myPanelFollowUp.BorderColor = System.Drawing.Color.Transparent;
            this.myPanelFollowUp.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanelFollowUp.Size = new System.Drawing.Size(516, 36);
            this.myPanelFollowUp.Controls.Add(this.myPanel20);
            this.myPanelFollowUp.Controls.Add(this.myLabel13);
            this.myPanelFollowUp.Name = "myPanelFollowUp";
            // 
            // myLabel13
            // 
            this.myLabel13.AutoSize = true;
            this.myLabel13.Location = new System.Drawing.Point(3, 11);
            this.myLabel13.Size = new System.Drawing.Size(67, 14);
            this.myLabel13.Text = "跟进记录";
            this.myLabel13.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.myLabel13.Name = "myLabel13";
            this.myLabel13.Click += new System.EventHandler(this.myLabel13_Click);
            // 
            // myPanel20
            // 
            this.myPanel20.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myPanel20.Location = new System.Drawing.Point(76, 18);
            this.myPanel20.Size = new System.Drawing.Size(430, 1);
            this.myPanel20.Name = "myPanel20";
            // 
            // myPan_FollowUpList
            // 
            this.myPan_FollowUpList.BorderColor = System.Drawing.Color.Transparent;
            this.myPan_FollowUpList.AutoSize = true;
            this.myPan_FollowUpList.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPan_FollowUpList.MinimumSize = new System.Drawing.Size(0, 2);
            this.myPan_FollowUpList.Size = new System.Drawing.Size(516, 2);
            this.myPan_FollowUpList.Name = "myPan_FollowUpList";
            this.myPan_FollowUpList.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.myPan_FollowUpList_ControlAdded);
            this.myPan_FollowUpList.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.myPan_FollowUpList_ControlRemoved);
            // 
            // myLinkNote
            // 
            this.myLinkNote.AutoSize = false;
            this.myLinkNote.Dock = System.Windows.Forms.DockStyle.Top;
            this.myLinkNote.Size = new System.Drawing.Size(516, 24);
            this.myLinkNote.Text = "加载更多";
            this.myLinkNote.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLinkNote.Visible = false;
            this.myLinkNote.Name = "myLinkNote";
            this.myLinkNote.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.myLinkNote_LinkClicked);
            // 
            // cmsOwn
            // 
            this.cmsOwn.Size = new System.Drawing.Size(137, 70);
            this.cmsOwn.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsOwnDel,
            this.cmsOwnChange,
            this.tsmSet});
            this.cmsOwn.Name = "cmsOwn";
            this.cmsOwn.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmsOwn_ItemClicked);
            // 
            // cmsOwnDel
            // 
            this.cmsOwnDel.Size = new System.Drawing.Size(136, 22);
            this.cmsOwnDel.Text = "删除";
            this.cmsOwnDel.Name = "cmsOwnDel";
            // 
            // cmsOwnChange
            // 
            this.cmsOwnChange.Size = new System.Drawing.Size(136, 22);
            this.cmsOwnChange.Text = "更改";
            this.cmsOwnChange.Name = "cmsOwnChange";
            // 
            // tsmSet
            // 
            this.tsmSet.Size = new System.Drawing.Size(136, 22);
            this.tsmSet.Text = "设为负责人";
            this.tsmSet.Name = "tsmSet";
            this.tsmSet.Click += new System.EventHandler(this.tsmSet_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 2000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FormCust
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(998, 670);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "客户";
            this.Controls.Add(this.mypan_Main);
            this.Name = "FormCust";
            this.Load += new System.EventHandler(this.FormCust_Load);
            this.mypan_Main.ResumeLayout(false);
            this.mypan_Heard.ResumeLayout(false);
            this.myPanel21.ResumeLayout(false);
            this.myPanel21.PerformLayout();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.mypan_CustNameBox.ResumeLayout(false);
            this.mypan_CustNameBox.PerformLayout();
            this.myPanelParent.ResumeLayout(false);
            this.myPanelParent.PerformLayout();
            this.myPanel10.ResumeLayout(false);
            this.myPanel10.PerformLayout();
            this.mypan_Bottom.ResumeLayout(false);
            this.mypan_Bottom.PerformLayout();
            this.mypan_CenterMain.ResumeLayout(false);
            this.myPanel3.ResumeLayout(false);
            this.myPanel15.ResumeLayout(false);
            this.myPanel15.PerformLayout();
            this.mypan_OpenCloseBox.ResumeLayout(false);
            this.mypan_OpenCloseBox.PerformLayout();
            this.myPanel11.ResumeLayout(false);
            this.mypan_LeftCenter.ResumeLayout(false);
            this.myPanel17.ResumeLayout(false);
            this.myPanel17.PerformLayout();
            this.mypan_OwnBox.ResumeLayout(false);
            this.myPanel14.ResumeLayout(false);
            this.myPanel14.PerformLayout();
            this.myPanelOwn.ResumeLayout(false);
            this.myPanelOwn.PerformLayout();
            this.mypan_TagBox.ResumeLayout(false);
            this.myPanel9.ResumeLayout(false);
            this.myPanel9.PerformLayout();
            this.myPanelTag.ResumeLayout(false);
            this.myPanelTag.PerformLayout();
            this.myPanel4.ResumeLayout(false);
            this.myPanel6.ResumeLayout(false);
            this.myPanel6.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.myPanel7.ResumeLayout(false);
            this.mypan_MainBody.ResumeLayout(false);
            this.mypan_MainBody.PerformLayout();
            this.mypan_TodoBox.ResumeLayout(false);
            this.myPanelReply1.ResumeLayout(false);
            this.myPanelReply1.PerformLayout();
            this.myPanel31.ResumeLayout(false);
            this.myPanel30.ResumeLayout(false);
            this.myPanel30.PerformLayout();
            this.mypan_RightBottomBox.ResumeLayout(false);
            this.mypan_TodoListCount.ResumeLayout(false);
            this.mypan_TodoListCount.PerformLayout();
            this.myPanel22.ResumeLayout(false);
            this.myPanel22.PerformLayout();
            this.myPanel33.ResumeLayout(false);
            this.myPanel33.PerformLayout();
            this.myPanel27.ResumeLayout(false);
            this.myPanel27.PerformLayout();
            this.myPanelFollowUp.ResumeLayout(false);
            this.myPanelFollowUp.PerformLayout();
            this.cmsOwn.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
