namespace Soldevex.Note
{
    partial class PageBusinessItem
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlTop = new Soldevex.Win.MyPanel();
            this.myPanelParent = new Soldevex.Win.MyPanel();
            this.myPanel19 = new Soldevex.Win.MyPanel();
            this.myLabelParent = new Soldevex.Win.MyLabel();
            this.myPanel29 = new Soldevex.Win.MyPanel();
            this.lbName = new Soldevex.Win.MyTextBox();
            this.myLabel9 = new Soldevex.Win.MyLabel();
            this.lblEdit = new Soldevex.Win.MyLinkLabel();
            this.pnlClose = new System.Windows.Forms.Panel();
            this.myBorder1 = new Soldevex.Win.MyBorder();
            this.mypan_MainBody = new Soldevex.Win.MyPanel();
            this.myPanel25 = new Soldevex.Win.MyPanel();
            this.pnlLeftContent = new Soldevex.Win.MyPanel();
            this.pnlBusInfo = new Soldevex.Win.MyPanel();
            this.myLabel5 = new Soldevex.Win.MyLabel();
            this.txtName = new Soldevex.Win.MyTextBox();
            this.lblNameStar = new Soldevex.Win.MyLabel();
            this.myLabel10 = new Soldevex.Win.MyLabel();
            this.pnlSelCus = new Soldevex.Win.MyPanel();
            this.lblCus = new Soldevex.Win.MyLabel();
            this.picChangeCus = new Soldevex.Win.MyPictureBox();
            this.lblEstimateAmount = new Soldevex.Win.MyLabel();
            this.txtEstimateAmount = new Soldevex.Win.MyNumericTextBox();
            this.lblUnit1 = new Soldevex.Win.MyLabel();
            this.lblStar1 = new Soldevex.Win.MyLabel();
            this.myLabel14 = new Soldevex.Win.MyLabel();
            this.pnlDtpBorder = new Soldevex.Win.MyPanel();
            this.dtpEstimateDate = new Soldevex.Win.MyDateTimePicker();
            this.myLabel8 = new Soldevex.Win.MyLabel();
            this.pnlCompetitorBorder = new Soldevex.Win.MyPanel();
            this.txtCompetitor = new Soldevex.Win.MyTextBox();
            this.lblBody = new Soldevex.Win.MyLabel();
            this.pnlBorder1 = new Soldevex.Win.MyPanel();
            this.txtBody = new Soldevex.Win.MyTextBox();
            this.pnlSplit1 = new Soldevex.Win.MyPanel();
            this.pnlStatuInfo = new Soldevex.Win.MyPanel();
            this.businessStatus = new Soldevex.Note.MyBusinessFlow();
            this.pnlSignBill = new Soldevex.Win.MyPanel();
            this.mypan_TagBox = new Soldevex.Win.MyPanel();
            this.myPanel21 = new Soldevex.Win.MyPanel();
            this.lblTagName = new Soldevex.Win.MyLabel();
            this.myPanelTag = new System.Windows.Forms.FlowLayoutPanel();
            this.mypict_CustTag = new Soldevex.Win.MyLinkLabel();
            this.mypan_OwnBox = new Soldevex.Win.MyPanel();
            this.myPanel14 = new Soldevex.Win.MyPanel();
            this.myLabel6 = new Soldevex.Win.MyLabel();
            this.myPanelOwn = new System.Windows.Forms.FlowLayoutPanel();
            this.menuOwnAdd = new Soldevex.Win.MyLinkLabel();
            this.myPanel20 = new Soldevex.Win.MyPanel();
            this.myPanel6 = new Soldevex.Win.MyPanel();
            this.lblImportent = new Soldevex.Win.MyLabel();
            this.myPanel8 = new Soldevex.Win.MyPanel();
            this.pnlImportent = new Soldevex.Win.MyPanel();
            this.pnlCusConnTitle = new Soldevex.Win.MyPanel();
            this.myLabel3 = new Soldevex.Win.MyLabel();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.pnlCusContactAdd = new Soldevex.Win.MyPictureBox();
            this.myDataListContract = new Soldevex.Win.MyDataList();
            this.mypan_OpenCloseBox = new Soldevex.Win.MyPanel();
            this.lab_LoadMoreMan = new Soldevex.Win.MyLabel();
            this.pnlRightContent = new Soldevex.Win.MyPanel();
            this.mypan_TodoBox = new Soldevex.Win.MyPanel();
            this.myPanelReply1 = new Soldevex.Win.MyPanel();
            this.txt_ReplyMess = new Soldevex.Win.MyTextBox();
            this.myPanel18 = new Soldevex.Win.MyPanel();
            this.myPanel31 = new Soldevex.Win.MyPanel();
            this.myPanel30 = new Soldevex.Win.MyPanel();
            this.txtNextFollowData = new Soldevex.Win.MyTextBox();
            this.btnNextFollowData = new System.Windows.Forms.Button();
            this.myPanel16 = new Soldevex.Win.MyPanel();
            this.mylab_GJJL = new Soldevex.Win.MyLabel();
            this.mylab_SelectType = new Soldevex.Win.MyLabel();
            this.bBlog = new Soldevex.Win.MyButton();
            this.myPanel2 = new Soldevex.Win.MyPanel();
            this.mypan_RightBottomBox = new Soldevex.Win.MyPanel();
            this.mypan_TodoListCount = new Soldevex.Win.MyPanel();
            this.myPanel22 = new Soldevex.Win.MyPanel();
            this.myLabel2 = new Soldevex.Win.MyLabel();
            this.myPanel23 = new Soldevex.Win.MyPanel();
            this.picAddTodo = new Soldevex.Win.MyPictureBox();
            this.mypan_DotoList = new Soldevex.Win.MyPanel();
            this.mylab_ShowDotoList = new Soldevex.Win.MyLabel();
            this.myPanel12 = new Soldevex.Win.MyPanel();
            this.myPan_NoteDataList = new Soldevex.Win.MyPanel();
            this.myLinkNote = new Soldevex.Win.MyLinkLabel();
            this.mypan_Bottom = new Soldevex.Win.MyPanel();
            this.mylab_CreateMan = new Soldevex.Win.MyLabel();
            this.mylab_CreateTime = new Soldevex.Win.MyLabel();
            this.mylab_UpdateMan = new Soldevex.Win.MyLabel();
            this.mylab_UpdateTime = new Soldevex.Win.MyLabel();
            this.cmsCus = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOwn = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsOwnDel = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOwnChange = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmSet = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pnlTop.SuspendLayout();
            this.myPanelParent.SuspendLayout();
            this.myPanel29.SuspendLayout();
            this.mypan_MainBody.SuspendLayout();
            this.pnlLeftContent.SuspendLayout();
            this.pnlBusInfo.SuspendLayout();
            this.pnlSelCus.SuspendLayout();
            this.pnlDtpBorder.SuspendLayout();
            this.pnlCompetitorBorder.SuspendLayout();
            this.pnlBorder1.SuspendLayout();
            this.pnlStatuInfo.SuspendLayout();
            this.mypan_TagBox.SuspendLayout();
            this.myPanel21.SuspendLayout();
            this.myPanelTag.SuspendLayout();
            this.mypan_OwnBox.SuspendLayout();
            this.myPanel14.SuspendLayout();
            this.myPanelOwn.SuspendLayout();
            this.myPanel20.SuspendLayout();
            this.myPanel6.SuspendLayout();
            this.myPanel8.SuspendLayout();
            this.pnlCusConnTitle.SuspendLayout();
            this.mypan_OpenCloseBox.SuspendLayout();
            this.pnlRightContent.SuspendLayout();
            this.mypan_TodoBox.SuspendLayout();
            this.myPanelReply1.SuspendLayout();
            this.myPanel31.SuspendLayout();
            this.myPanel30.SuspendLayout();
            this.myPanel16.SuspendLayout();
            this.mypan_RightBottomBox.SuspendLayout();
            this.mypan_TodoListCount.SuspendLayout();
            this.myPanel22.SuspendLayout();
            this.mypan_Bottom.SuspendLayout();
            this.cmsCus.SuspendLayout();
            this.cmsOwn.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.BorderColor = System.Drawing.Color.Transparent;
            this.pnlTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Size = new System.Drawing.Size(992, 39);
            this.pnlTop.Controls.Add(this.myBorder1);
            this.pnlTop.Controls.Add(this.pnlClose);
            this.pnlTop.Controls.Add(this.lblEdit);
            this.pnlTop.Controls.Add(this.myLabel9);
            this.pnlTop.Controls.Add(this.myPanel29);
            this.pnlTop.Controls.Add(this.myPanelParent);
            this.pnlTop.Name = "pnlTop";
            // 
            // myPanelParent
            // 
            this.myPanelParent.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myPanelParent.Location = new System.Drawing.Point(10, 8);
            this.myPanelParent.Padding = new System.Windows.Forms.Padding(1);
            this.myPanelParent.Size = new System.Drawing.Size(142, 23);
            this.myPanelParent.Controls.Add(this.myLabelParent);
            this.myPanelParent.Controls.Add(this.myPanel19);
            this.myPanelParent.Name = "myPanelParent";
            // 
            // myPanel19
            // 
            this.myPanel19.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel19.BackgroundImage = global::Soldevex.Note.Properties.Resources.mulu4;
            this.myPanel19.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.myPanel19.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel19.Size = new System.Drawing.Size(23, 21);
            this.myPanel19.Name = "myPanel19";
            // 
            // myLabelParent
            // 
            this.myLabelParent.AutoSize = false;
            this.myLabelParent.Location = new System.Drawing.Point(24, 5);
            this.myLabelParent.Size = new System.Drawing.Size(114, 14);
            this.myLabelParent.Text = "";
            this.myLabelParent.Name = "myLabelParent";
            // 
            // myPanel29
            // 
            this.myPanel29.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel29.Location = new System.Drawing.Point(162, 9);
            this.myPanel29.Size = new System.Drawing.Size(521, 21);
            this.myPanel29.Controls.Add(this.lbName);
            this.myPanel29.Name = "myPanel29";
            // 
            // lbName
            // 
            this.lbName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.lbName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbName.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbName.ReadOnly = true;
            this.lbName.Size = new System.Drawing.Size(521, 19);
            this.lbName.Name = "lbName";
            // 
            // myLabel9
            // 
            this.myLabel9.AutoSize = true;
            this.myLabel9.Location = new System.Drawing.Point(700, 12);
            this.myLabel9.Size = new System.Drawing.Size(83, 12);
            this.myLabel9.Text = "下次跟进时间：";
            this.myLabel9.Visible = false;
            this.myLabel9.Name = "myLabel9";
            // 
            // lblEdit
            // 
            this.lblEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEdit.AutoSize = false;
            this.lblEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblEdit.Image = global::Soldevex.Note.Properties.Resources.edit1;
            this.lblEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEdit.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lblEdit.Location = new System.Drawing.Point(880, 8);
            this.lblEdit.Size = new System.Drawing.Size(53, 23);
            this.lblEdit.Tag = "0";
            this.lblEdit.Text = "编辑";
            this.lblEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblEdit.Name = "lblEdit";
            // 
            // pnlClose
            // 
            this.pnlClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlClose.BackgroundImage = global::Soldevex.Note.Properties.Resources.Win_Close_Gray;
            this.pnlClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnlClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlClose.Location = new System.Drawing.Point(962, 10);
            this.pnlClose.Size = new System.Drawing.Size(20, 20);
            this.pnlClose.Name = "pnlClose";
            // 
            // myBorder1
            // 
            this.myBorder1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myBorder1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myBorder1.Size = new System.Drawing.Size(992, 1);
            this.myBorder1.Name = "myBorder1";
            // 
            // mypan_MainBody
            // 
            this.mypan_MainBody.BorderColor = System.Drawing.Color.Transparent;
            this.mypan_MainBody.BackColor = System.Drawing.Color.White;
            this.mypan_MainBody.AutoScroll = true;
            this.mypan_MainBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mypan_MainBody.Size = new System.Drawing.Size(992, 561);
            this.mypan_MainBody.Controls.Add(this.pnlRightContent);
            this.mypan_MainBody.Controls.Add(this.pnlLeftContent);
            this.mypan_MainBody.Controls.Add(this.myPanel25);
            this.mypan_MainBody.Name = "mypan_MainBody";
            // 
            // myPanel25
            // 
            this.myPanel25.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel25.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel25.Size = new System.Drawing.Size(992, 20);
            this.myPanel25.Name = "myPanel25";
            // 
            // pnlLeftContent
            // 
            this.pnlLeftContent.BorderColor = System.Drawing.Color.Transparent;
            this.pnlLeftContent.Location = new System.Drawing.Point(4, 0);
            this.pnlLeftContent.Size = new System.Drawing.Size(400, 580);
            this.pnlLeftContent.Controls.Add(this.mypan_OpenCloseBox);
            this.pnlLeftContent.Controls.Add(this.myDataListContract);
            this.pnlLeftContent.Controls.Add(this.pnlCusConnTitle);
            this.pnlLeftContent.Controls.Add(this.myPanel20);
            this.pnlLeftContent.Controls.Add(this.mypan_OwnBox);
            this.pnlLeftContent.Controls.Add(this.mypan_TagBox);
            this.pnlLeftContent.Controls.Add(this.pnlSignBill);
            this.pnlLeftContent.Controls.Add(this.pnlStatuInfo);
            this.pnlLeftContent.Controls.Add(this.pnlBusInfo);
            this.pnlLeftContent.Name = "pnlLeftContent";
            // 
            // pnlBusInfo
            // 
            this.pnlBusInfo.BorderColor = System.Drawing.Color.Transparent;
            this.pnlBusInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBusInfo.Size = new System.Drawing.Size(400, 246);
            this.pnlBusInfo.Controls.Add(this.pnlSplit1);
            this.pnlBusInfo.Controls.Add(this.pnlBorder1);
            this.pnlBusInfo.Controls.Add(this.lblBody);
            this.pnlBusInfo.Controls.Add(this.pnlCompetitorBorder);
            this.pnlBusInfo.Controls.Add(this.myLabel8);
            this.pnlBusInfo.Controls.Add(this.pnlDtpBorder);
            this.pnlBusInfo.Controls.Add(this.myLabel14);
            this.pnlBusInfo.Controls.Add(this.lblStar1);
            this.pnlBusInfo.Controls.Add(this.lblUnit1);
            this.pnlBusInfo.Controls.Add(this.txtEstimateAmount);
            this.pnlBusInfo.Controls.Add(this.lblEstimateAmount);
            this.pnlBusInfo.Controls.Add(this.pnlSelCus);
            this.pnlBusInfo.Controls.Add(this.myLabel10);
            this.pnlBusInfo.Controls.Add(this.lblNameStar);
            this.pnlBusInfo.Controls.Add(this.txtName);
            this.pnlBusInfo.Controls.Add(this.myLabel5);
            this.pnlBusInfo.Name = "pnlBusInfo";
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.Location = new System.Drawing.Point(20, 14);
            this.myLabel5.Size = new System.Drawing.Size(65, 12);
            this.myLabel5.Text = "生意名称：";
            this.myLabel5.Name = "myLabel5";
            // 
            // txtName
            // 
            this.txtName.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtName.InsideTextTip = "生意名称";
            this.txtName.Location = new System.Drawing.Point(100, 10);
            this.txtName.MaxLength = 100;
            this.txtName.Size = new System.Drawing.Size(250, 23);
            this.txtName.TabIndex = 0;
            this.txtName.Name = "txtName";
            // 
            // lblNameStar
            // 
            this.lblNameStar.AutoSize = true;
            this.lblNameStar.Location = new System.Drawing.Point(380, 14);
            this.lblNameStar.Size = new System.Drawing.Size(11, 12);
            this.lblNameStar.Text = "*";
            this.lblNameStar.ForeColor = System.Drawing.Color.Red;
            this.lblNameStar.Name = "lblNameStar";
            // 
            // myLabel10
            // 
            this.myLabel10.AutoSize = true;
            this.myLabel10.Location = new System.Drawing.Point(20, 46);
            this.myLabel10.Size = new System.Drawing.Size(41, 12);
            this.myLabel10.Text = "客户：";
            this.myLabel10.Name = "myLabel10";
            // 
            // pnlSelCus
            // 
            this.pnlSelCus.BorderColor = System.Drawing.Color.Transparent;
            this.pnlSelCus.Location = new System.Drawing.Point(100, 41);
            this.pnlSelCus.Size = new System.Drawing.Size(250, 24);
            this.pnlSelCus.Controls.Add(this.picChangeCus);
            this.pnlSelCus.Controls.Add(this.lblCus);
            this.pnlSelCus.Name = "pnlSelCus";
            // 
            // lblCus
            // 
            this.lblCus.AutoSize = true;
            this.lblCus.Location = new System.Drawing.Point(2, 5);
            this.lblCus.Size = new System.Drawing.Size(0, 12);
            this.lblCus.Text = "";
            this.lblCus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCus.ForeColor = System.Drawing.Color.FromArgb(0, 102, 204);
            this.lblCus.Name = "lblCus";
            // 
            // picChangeCus
            // 
            this.picChangeCus.BackgroundImage = global::Soldevex.Note.Properties.Resources.CustNoClick;
            this.picChangeCus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picChangeCus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picChangeCus.Location = new System.Drawing.Point(6, 3);
            this.picChangeCus.Size = new System.Drawing.Size(18, 18);
            this.picChangeCus.Name = "picChangeCus";
            // 
            // lblEstimateAmount
            // 
            this.lblEstimateAmount.AutoSize = false;
            this.lblEstimateAmount.Location = new System.Drawing.Point(20, 78);
            this.lblEstimateAmount.Size = new System.Drawing.Size(70, 14);
            this.lblEstimateAmount.Text = "预计金额：";
            this.lblEstimateAmount.Name = "lblEstimateAmount";
            // 
            // txtEstimateAmount
            // 
            this.txtEstimateAmount.DecimalPlaces = 2;
            this.txtEstimateAmount.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtEstimateAmount.Location = new System.Drawing.Point(100, 74);
            this.txtEstimateAmount.Maximum = new decimal(new int[] { 1410065407, 2, 0, 0 });
            this.txtEstimateAmount.Size = new System.Drawing.Size(170, 23);
            this.txtEstimateAmount.TabIndex = 1;
            this.txtEstimateAmount.Text = "0.00";
            this.txtEstimateAmount.Name = "txtEstimateAmount";
            // 
            // lblUnit1
            // 
            this.lblUnit1.AutoSize = false;
            this.lblUnit1.Location = new System.Drawing.Point(274, 78);
            this.lblUnit1.Size = new System.Drawing.Size(30, 14);
            this.lblUnit1.Text = "(元)";
            this.lblUnit1.Name = "lblUnit1";
            // 
            // lblStar1
            // 
            this.lblStar1.AutoSize = true;
            this.lblStar1.Location = new System.Drawing.Point(380, 78);
            this.lblStar1.Size = new System.Drawing.Size(11, 12);
            this.lblStar1.Text = "*";
            this.lblStar1.ForeColor = System.Drawing.Color.Red;
            this.lblStar1.Name = "lblStar1";
            // 
            // myLabel14
            // 
            this.myLabel14.AutoSize = true;
            this.myLabel14.Location = new System.Drawing.Point(20, 110);
            this.myLabel14.Size = new System.Drawing.Size(65, 12);
            this.myLabel14.Text = "预计日期：";
            this.myLabel14.Name = "myLabel14";
            // 
            // pnlDtpBorder
            // 
            this.pnlDtpBorder.BorderColor = System.Drawing.Color.Transparent;
            this.pnlDtpBorder.Location = new System.Drawing.Point(100, 105);
            this.pnlDtpBorder.Size = new System.Drawing.Size(170, 24);
            this.pnlDtpBorder.Controls.Add(this.dtpEstimateDate);
            this.pnlDtpBorder.Name = "pnlDtpBorder";
            // 
            // dtpEstimateDate
            // 
            this.dtpEstimateDate.CustomFormat = "yyyy/MM/dd";
            this.dtpEstimateDate.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dtpEstimateDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEstimateDate.Location = new System.Drawing.Point(-1, -1);
            this.dtpEstimateDate.Size = new System.Drawing.Size(172, 26);
            this.dtpEstimateDate.TabIndex = 2;
            this.dtpEstimateDate.Name = "dtpEstimateDate";
            // 
            // myLabel8
            // 
            this.myLabel8.AutoSize = true;
            this.myLabel8.Location = new System.Drawing.Point(20, 142);
            this.myLabel8.Size = new System.Drawing.Size(65, 12);
            this.myLabel8.Text = "竞争对手：";
            this.myLabel8.Name = "myLabel8";
            // 
            // pnlCompetitorBorder
            // 
            this.pnlCompetitorBorder.BorderColor = System.Drawing.Color.Transparent;
            this.pnlCompetitorBorder.Location = new System.Drawing.Point(100, 137);
            this.pnlCompetitorBorder.Size = new System.Drawing.Size(252, 25);
            this.pnlCompetitorBorder.Controls.Add(this.txtCompetitor);
            this.pnlCompetitorBorder.Name = "pnlCompetitorBorder";
            // 
            // txtCompetitor
            // 
            this.txtCompetitor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCompetitor.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCompetitor.Location = new System.Drawing.Point(1, 2);
            this.txtCompetitor.MaxLength = 200;
            this.txtCompetitor.Size = new System.Drawing.Size(250, 21);
            this.txtCompetitor.TabIndex = 3;
            this.txtCompetitor.Name = "txtCompetitor";
            // 
            // lblBody
            // 
            this.lblBody.AutoSize = true;
            this.lblBody.Location = new System.Drawing.Point(20, 174);
            this.lblBody.Size = new System.Drawing.Size(41, 12);
            this.lblBody.Text = "备注：";
            this.lblBody.Name = "lblBody";
            // 
            // pnlBorder1
            // 
            this.pnlBorder1.BorderColor = System.Drawing.Color.Transparent;
            this.pnlBorder1.Location = new System.Drawing.Point(100, 170);
            this.pnlBorder1.Size = new System.Drawing.Size(232, 62);
            this.pnlBorder1.Tag = "TextBox";
            this.pnlBorder1.Controls.Add(this.txtBody);
            this.pnlBorder1.Name = "pnlBorder1";
            // 
            // txtBody
            // 
            this.txtBody.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBody.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtBody.Multiline = true;
            this.txtBody.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBody.Size = new System.Drawing.Size(232, 62);
            this.txtBody.TabIndex = 4;
            this.txtBody.Name = "txtBody";
            // 
            // pnlSplit1
            // 
            this.pnlSplit1.BorderColor = System.Drawing.Color.Transparent;
            this.pnlSplit1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.pnlSplit1.Location = new System.Drawing.Point(20, 242);
            this.pnlSplit1.Size = new System.Drawing.Size(360, 1);
            this.pnlSplit1.Name = "pnlSplit1";
            // 
            // pnlStatuInfo
            // 
            this.pnlStatuInfo.BorderColor = System.Drawing.Color.Transparent;
            this.pnlStatuInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlStatuInfo.Padding = new System.Windows.Forms.Padding(20, 6, 20, 6);
            this.pnlStatuInfo.Size = new System.Drawing.Size(400, 132);
            this.pnlStatuInfo.Controls.Add(this.businessStatus);
            this.pnlStatuInfo.Name = "pnlStatuInfo";
            // 
            // businessStatus
            // 
            this.businessStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.businessStatus.Size = new System.Drawing.Size(360, 120);
            this.businessStatus.Name = "businessStatus";
            // 
            // pnlSignBill
            // 
            this.pnlSignBill.BorderColor = System.Drawing.Color.Transparent;
            this.pnlSignBill.AutoSize = true;
            this.pnlSignBill.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSignBill.Size = new System.Drawing.Size(400, 10);
            this.pnlSignBill.Visible = false;
            this.pnlSignBill.Name = "pnlSignBill";
            // 
            // mypan_TagBox
            // 
            this.mypan_TagBox.BorderColor = System.Drawing.Color.Transparent;
            this.mypan_TagBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.mypan_TagBox.Size = new System.Drawing.Size(400, 28);
            this.mypan_TagBox.Controls.Add(this.myPanelTag);
            this.mypan_TagBox.Controls.Add(this.myPanel21);
            this.mypan_TagBox.Name = "mypan_TagBox";
            // 
            // myPanel21
            // 
            this.myPanel21.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel21.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel21.Size = new System.Drawing.Size(100, 28);
            this.myPanel21.Controls.Add(this.lblTagName);
            this.myPanel21.Name = "myPanel21";
            // 
            // lblTagName
            // 
            this.lblTagName.AutoSize = true;
            this.lblTagName.Location = new System.Drawing.Point(20, 8);
            this.lblTagName.Size = new System.Drawing.Size(41, 12);
            this.lblTagName.Text = "标签：";
            this.lblTagName.Name = "lblTagName";
            // 
            // myPanelTag
            // 
            this.myPanelTag.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanelTag.Size = new System.Drawing.Size(300, 28);
            this.myPanelTag.Controls.Add(this.mypict_CustTag);
            this.myPanelTag.Name = "myPanelTag";
            // 
            // mypict_CustTag
            // 
            this.mypict_CustTag.AutoSize = false;
            this.mypict_CustTag.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mypict_CustTag.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.mypict_CustTag.Size = new System.Drawing.Size(20, 20);
            this.mypict_CustTag.Text = "+";
            this.mypict_CustTag.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mypict_CustTag.Name = "mypict_CustTag";
            // 
            // mypan_OwnBox
            // 
            this.mypan_OwnBox.BorderColor = System.Drawing.Color.Transparent;
            this.mypan_OwnBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.mypan_OwnBox.Size = new System.Drawing.Size(400, 28);
            this.mypan_OwnBox.Controls.Add(this.myPanelOwn);
            this.mypan_OwnBox.Controls.Add(this.myPanel14);
            this.mypan_OwnBox.Name = "mypan_OwnBox";
            // 
            // myPanel14
            // 
            this.myPanel14.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel14.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel14.Size = new System.Drawing.Size(100, 28);
            this.myPanel14.Controls.Add(this.myLabel6);
            this.myPanel14.Name = "myPanel14";
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.Location = new System.Drawing.Point(20, 8);
            this.myLabel6.Size = new System.Drawing.Size(53, 12);
            this.myLabel6.Text = "参与者：";
            this.myLabel6.Name = "myLabel6";
            // 
            // myPanelOwn
            // 
            this.myPanelOwn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanelOwn.Size = new System.Drawing.Size(300, 28);
            this.myPanelOwn.Controls.Add(this.menuOwnAdd);
            this.myPanelOwn.Name = "myPanelOwn";
            // 
            // menuOwnAdd
            // 
            this.menuOwnAdd.AutoSize = false;
            this.menuOwnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.menuOwnAdd.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.menuOwnAdd.Size = new System.Drawing.Size(20, 20);
            this.menuOwnAdd.Text = "+";
            this.menuOwnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.menuOwnAdd.Name = "menuOwnAdd";
            // 
            // myPanel20
            // 
            this.myPanel20.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel20.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel20.Size = new System.Drawing.Size(400, 28);
            this.myPanel20.Controls.Add(this.myPanel8);
            this.myPanel20.Controls.Add(this.myPanel6);
            this.myPanel20.Name = "myPanel20";
            // 
            // myPanel6
            // 
            this.myPanel6.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel6.Size = new System.Drawing.Size(100, 28);
            this.myPanel6.Controls.Add(this.lblImportent);
            this.myPanel6.Name = "myPanel6";
            // 
            // lblImportent
            // 
            this.lblImportent.AutoSize = true;
            this.lblImportent.Location = new System.Drawing.Point(20, 8);
            this.lblImportent.Size = new System.Drawing.Size(53, 12);
            this.lblImportent.Text = "重要度：";
            this.lblImportent.Tag = "0";
            this.lblImportent.Name = "lblImportent";
            // 
            // myPanel8
            // 
            this.myPanel8.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel8.Size = new System.Drawing.Size(300, 28);
            this.myPanel8.Controls.Add(this.pnlImportent);
            this.myPanel8.Name = "myPanel8";
            // 
            // pnlImportent
            // 
            this.pnlImportent.BorderColor = System.Drawing.Color.Transparent;
            this.pnlImportent.BackgroundImage = global::Soldevex.Note.Properties.Resources.g000;
            this.pnlImportent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlImportent.Location = new System.Drawing.Point(3, 6);
            this.pnlImportent.Size = new System.Drawing.Size(48, 16);
            this.pnlImportent.Tag = "0";
            this.pnlImportent.Name = "pnlImportent";
            // 
            // pnlCusConnTitle
            // 
            this.pnlCusConnTitle.BorderColor = System.Drawing.Color.Transparent;
            this.pnlCusConnTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCusConnTitle.Size = new System.Drawing.Size(400, 30);
            this.pnlCusConnTitle.Controls.Add(this.pnlCusContactAdd);
            this.pnlCusConnTitle.Controls.Add(this.myPanel1);
            this.pnlCusConnTitle.Controls.Add(this.myLabel3);
            this.pnlCusConnTitle.Name = "pnlCusConnTitle";
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.Location = new System.Drawing.Point(20, 10);
            this.myLabel3.Size = new System.Drawing.Size(52, 14);
            this.myLabel3.Text = "联系人";
            this.myLabel3.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.myLabel3.Name = "myLabel3";
            // 
            // myPanel1
            // 
            this.myPanel1.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myPanel1.Location = new System.Drawing.Point(74, 17);
            this.myPanel1.Size = new System.Drawing.Size(280, 1);
            this.myPanel1.Name = "myPanel1";
            // 
            // pnlCusContactAdd
            // 
            this.pnlCusContactAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCusContactAdd.BackgroundImage = global::Soldevex.Note.Properties.Resources.Hao080;
            this.pnlCusContactAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnlCusContactAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlCusContactAdd.Location = new System.Drawing.Point(362, 8);
            this.pnlCusContactAdd.Size = new System.Drawing.Size(19, 19);
            this.pnlCusContactAdd.Name = "pnlCusContactAdd";
            // 
            // myDataListContract
            // 
            this.myDataListContract.Dock = System.Windows.Forms.DockStyle.Top;
            this.myDataListContract.Padding = new System.Windows.Forms.Padding(15, 0, 20, 0);
            this.myDataListContract.Size = new System.Drawing.Size(400, 25);
            this.myDataListContract.Name = "myDataListContract";
            // 
            // mypan_OpenCloseBox
            // 
            this.mypan_OpenCloseBox.BorderColor = System.Drawing.Color.Transparent;
            this.mypan_OpenCloseBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.mypan_OpenCloseBox.Size = new System.Drawing.Size(400, 20);
            this.mypan_OpenCloseBox.Controls.Add(this.lab_LoadMoreMan);
            this.mypan_OpenCloseBox.Name = "mypan_OpenCloseBox";
            // 
            // lab_LoadMoreMan
            // 
            this.lab_LoadMoreMan.AutoSize = true;
            this.lab_LoadMoreMan.Location = new System.Drawing.Point(166, 3);
            this.lab_LoadMoreMan.Size = new System.Drawing.Size(65, 12);
            this.lab_LoadMoreMan.Text = "更多联系人";
            this.lab_LoadMoreMan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_LoadMoreMan.Name = "lab_LoadMoreMan";
            // 
            // pnlRightContent
            // 
            this.pnlRightContent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlRightContent.BorderColor = System.Drawing.Color.Transparent;
            this.pnlRightContent.Location = new System.Drawing.Point(414, 0);
            this.pnlRightContent.Size = new System.Drawing.Size(560, 580);
            this.pnlRightContent.Controls.Add(this.myLinkNote);
            this.pnlRightContent.Controls.Add(this.myPan_NoteDataList);
            this.pnlRightContent.Controls.Add(this.myPanel12);
            this.pnlRightContent.Controls.Add(this.mypan_RightBottomBox);
            this.pnlRightContent.Controls.Add(this.myPanel2);
            this.pnlRightContent.Controls.Add(this.mypan_TodoBox);
            this.pnlRightContent.Name = "pnlRightContent";
            // 
            // mypan_TodoBox
            // 
            this.mypan_TodoBox.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.mypan_TodoBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.mypan_TodoBox.Size = new System.Drawing.Size(560, 112);
            this.mypan_TodoBox.Controls.Add(this.bBlog);
            this.mypan_TodoBox.Controls.Add(this.myPanel16);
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
            this.myPanelReply1.Size = new System.Drawing.Size(560, 60);
            this.myPanelReply1.Controls.Add(this.txt_ReplyMess);
            this.myPanelReply1.Name = "myPanelReply1";
            // 
            // txt_ReplyMess
            // 
            this.txt_ReplyMess.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_ReplyMess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_ReplyMess.InsideTextTip = "写跟进...";
            this.txt_ReplyMess.Multiline = true;
            this.txt_ReplyMess.Size = new System.Drawing.Size(550, 57);
            this.txt_ReplyMess.Name = "txt_ReplyMess";
            // 
            // myPanel18
            // 
            this.myPanel18.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myPanel18.Location = new System.Drawing.Point(8, 64);
            this.myPanel18.Size = new System.Drawing.Size(544, 1);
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
            this.myPanel30.Controls.Add(this.btnNextFollowData);
            this.myPanel30.Controls.Add(this.txtNextFollowData);
            this.myPanel30.Name = "myPanel30";
            // 
            // txtNextFollowData
            // 
            this.txtNextFollowData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNextFollowData.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtNextFollowData.Size = new System.Drawing.Size(117, 18);
            this.txtNextFollowData.Text = "下次跟进时间：";
            this.txtNextFollowData.Name = "txtNextFollowData";
            // 
            // btnNextFollowData
            // 
            this.btnNextFollowData.BackgroundImage = global::Soldevex.Note.Properties.Resources.Date01;
            this.btnNextFollowData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnNextFollowData.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNextFollowData.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNextFollowData.Size = new System.Drawing.Size(18, 18);
            this.btnNextFollowData.Name = "btnNextFollowData";
            // 
            // myPanel16
            // 
            this.myPanel16.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel16.Location = new System.Drawing.Point(220, 75);
            this.myPanel16.Size = new System.Drawing.Size(97, 28);
            this.myPanel16.Controls.Add(this.mylab_SelectType);
            this.myPanel16.Controls.Add(this.mylab_GJJL);
            this.myPanel16.Name = "myPanel16";
            // 
            // mylab_GJJL
            // 
            this.mylab_GJJL.AutoSize = true;
            this.mylab_GJJL.Location = new System.Drawing.Point(3, 8);
            this.mylab_GJJL.Size = new System.Drawing.Size(53, 12);
            this.mylab_GJJL.Text = "详细编辑";
            this.mylab_GJJL.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mylab_GJJL.Name = "mylab_GJJL";
            // 
            // mylab_SelectType
            // 
            this.mylab_SelectType.AutoSize = true;
            this.mylab_SelectType.Location = new System.Drawing.Point(76, 8);
            this.mylab_SelectType.Size = new System.Drawing.Size(11, 12);
            this.mylab_SelectType.Text = " ";
            this.mylab_SelectType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mylab_SelectType.Name = "mylab_SelectType";
            // 
            // bBlog
            // 
            this.bBlog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bBlog.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.bBlog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bBlog.ForeColor = System.Drawing.Color.White;
            this.bBlog.Location = new System.Drawing.Point(472, 73);
            this.bBlog.Size = new System.Drawing.Size(79, 32);
            this.bBlog.Text = "确 定";
            this.bBlog.Name = "bBlog";
            // 
            // myPanel2
            // 
            this.myPanel2.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.Size = new System.Drawing.Size(560, 20);
            this.myPanel2.Name = "myPanel2";
            // 
            // mypan_RightBottomBox
            // 
            this.mypan_RightBottomBox.BorderColor = System.Drawing.Color.Transparent;
            this.mypan_RightBottomBox.AutoSize = true;
            this.mypan_RightBottomBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.mypan_RightBottomBox.Size = new System.Drawing.Size(560, 72);
            this.mypan_RightBottomBox.Controls.Add(this.mypan_TodoListCount);
            this.mypan_RightBottomBox.Name = "mypan_RightBottomBox";
            // 
            // mypan_TodoListCount
            // 
            this.mypan_TodoListCount.BorderColor = System.Drawing.Color.Transparent;
            this.mypan_TodoListCount.AutoSize = true;
            this.mypan_TodoListCount.Dock = System.Windows.Forms.DockStyle.Top;
            this.mypan_TodoListCount.Size = new System.Drawing.Size(560, 70);
            this.mypan_TodoListCount.Controls.Add(this.mylab_ShowDotoList);
            this.mypan_TodoListCount.Controls.Add(this.mypan_DotoList);
            this.mypan_TodoListCount.Controls.Add(this.myPanel22);
            this.mypan_TodoListCount.Name = "mypan_TodoListCount";
            // 
            // myPanel22
            // 
            this.myPanel22.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel22.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel22.Size = new System.Drawing.Size(560, 36);
            this.myPanel22.Controls.Add(this.picAddTodo);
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
            this.myPanel23.Size = new System.Drawing.Size(480, 1);
            this.myPanel23.Name = "myPanel23";
            // 
            // picAddTodo
            // 
            this.picAddTodo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picAddTodo.BackgroundImage = global::Soldevex.Note.Properties.Resources.Hao080;
            this.picAddTodo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picAddTodo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picAddTodo.Location = new System.Drawing.Point(536, 9);
            this.picAddTodo.Size = new System.Drawing.Size(19, 19);
            this.picAddTodo.Name = "picAddTodo";
            // 
            // mypan_DotoList
            // 
            this.mypan_DotoList.BorderColor = System.Drawing.Color.Transparent;
            this.mypan_DotoList.AutoSize = true;
            this.mypan_DotoList.Dock = System.Windows.Forms.DockStyle.Top;
            this.mypan_DotoList.MinimumSize = new System.Drawing.Size(0, 2);
            this.mypan_DotoList.Size = new System.Drawing.Size(560, 2);
            this.mypan_DotoList.Name = "mypan_DotoList";
            // 
            // mylab_ShowDotoList
            // 
            this.mylab_ShowDotoList.AutoSize = false;
            this.mylab_ShowDotoList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mylab_ShowDotoList.Dock = System.Windows.Forms.DockStyle.Top;
            this.mylab_ShowDotoList.Size = new System.Drawing.Size(560, 22);
            this.mylab_ShowDotoList.Tag = "0";
            this.mylab_ShowDotoList.Text = "共0条提醒";
            this.mylab_ShowDotoList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mylab_ShowDotoList.Name = "mylab_ShowDotoList";
            // 
            // myPanel12
            // 
            this.myPanel12.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel12.Size = new System.Drawing.Size(560, 20);
            this.myPanel12.Name = "myPanel12";
            // 
            // myPan_NoteDataList
            // 
            this.myPan_NoteDataList.BorderColor = System.Drawing.Color.Transparent;
            this.myPan_NoteDataList.AutoSize = true;
            this.myPan_NoteDataList.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPan_NoteDataList.MinimumSize = new System.Drawing.Size(0, 2);
            this.myPan_NoteDataList.Size = new System.Drawing.Size(560, 2);
            this.myPan_NoteDataList.Name = "myPan_NoteDataList";
            // 
            // myLinkNote
            // 
            this.myLinkNote.AutoSize = false;
            this.myLinkNote.Dock = System.Windows.Forms.DockStyle.Top;
            this.myLinkNote.Size = new System.Drawing.Size(560, 24);
            this.myLinkNote.Text = "加载更多";
            this.myLinkNote.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLinkNote.Visible = false;
            this.myLinkNote.Name = "myLinkNote";
            // 
            // mypan_Bottom
            // 
            this.mypan_Bottom.BorderColor = System.Drawing.Color.Transparent;
            this.mypan_Bottom.BackColor = System.Drawing.Color.White;
            this.mypan_Bottom.Location = new System.Drawing.Point(14, 580);
            this.mypan_Bottom.Size = new System.Drawing.Size(959, 20);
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
            // cmsCus
            // 
            this.cmsCus.Size = new System.Drawing.Size(101, 48);
            this.cmsCus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
            this.cmsCus.Name = "cmsCus";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Size = new System.Drawing.Size(100, 22);
            this.toolStripMenuItem1.Text = "删除";
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Size = new System.Drawing.Size(100, 22);
            this.toolStripMenuItem2.Text = "更改";
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            // 
            // cmsOwn
            // 
            this.cmsOwn.Size = new System.Drawing.Size(137, 70);
            this.cmsOwn.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsOwnDel,
            this.cmsOwnChange,
            this.TsmSet});
            this.cmsOwn.Name = "cmsOwn";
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
            // TsmSet
            // 
            this.TsmSet.Size = new System.Drawing.Size(136, 22);
            this.TsmSet.Text = "设为负责人";
            this.TsmSet.Name = "TsmSet";
            // 
            // timer1
            // 
            this.timer1.Interval = 2000;
            // 
            // PageBusinessItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Size = new System.Drawing.Size(992, 600);
            this.Controls.Add(this.mypan_Bottom);
            this.Controls.Add(this.mypan_MainBody);
            this.Controls.Add(this.pnlTop);
            this.Name = "PageBusinessItem";
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.myPanelParent.ResumeLayout(false);
            this.myPanelParent.PerformLayout();
            this.myPanel29.ResumeLayout(false);
            this.myPanel29.PerformLayout();
            this.mypan_MainBody.ResumeLayout(false);
            this.pnlLeftContent.ResumeLayout(false);
            this.pnlBusInfo.ResumeLayout(false);
            this.pnlBusInfo.PerformLayout();
            this.pnlSelCus.ResumeLayout(false);
            this.pnlSelCus.PerformLayout();
            this.pnlDtpBorder.ResumeLayout(false);
            this.pnlCompetitorBorder.ResumeLayout(false);
            this.pnlCompetitorBorder.PerformLayout();
            this.pnlBorder1.ResumeLayout(false);
            this.pnlBorder1.PerformLayout();
            this.pnlStatuInfo.ResumeLayout(false);
            this.mypan_TagBox.ResumeLayout(false);
            this.myPanel21.ResumeLayout(false);
            this.myPanel21.PerformLayout();
            this.myPanelTag.ResumeLayout(false);
            this.myPanelTag.PerformLayout();
            this.mypan_OwnBox.ResumeLayout(false);
            this.myPanel14.ResumeLayout(false);
            this.myPanel14.PerformLayout();
            this.myPanelOwn.ResumeLayout(false);
            this.myPanelOwn.PerformLayout();
            this.myPanel20.ResumeLayout(false);
            this.myPanel6.ResumeLayout(false);
            this.myPanel6.PerformLayout();
            this.myPanel8.ResumeLayout(false);
            this.pnlCusConnTitle.ResumeLayout(false);
            this.pnlCusConnTitle.PerformLayout();
            this.mypan_OpenCloseBox.ResumeLayout(false);
            this.mypan_OpenCloseBox.PerformLayout();
            this.pnlRightContent.ResumeLayout(false);
            this.pnlRightContent.PerformLayout();
            this.mypan_TodoBox.ResumeLayout(false);
            this.myPanelReply1.ResumeLayout(false);
            this.myPanelReply1.PerformLayout();
            this.myPanel31.ResumeLayout(false);
            this.myPanel30.ResumeLayout(false);
            this.myPanel30.PerformLayout();
            this.myPanel16.ResumeLayout(false);
            this.myPanel16.PerformLayout();
            this.mypan_RightBottomBox.ResumeLayout(false);
            this.mypan_TodoListCount.ResumeLayout(false);
            this.mypan_TodoListCount.PerformLayout();
            this.myPanel22.ResumeLayout(false);
            this.myPanel22.PerformLayout();
            this.mypan_Bottom.ResumeLayout(false);
            this.mypan_Bottom.PerformLayout();
            this.cmsCus.ResumeLayout(false);
            this.cmsOwn.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
