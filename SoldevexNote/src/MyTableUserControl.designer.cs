using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using Soldevex.Win;

namespace Soldevex.Note
{
    partial class MyTableUserControl
    {
        /// <summary>
        /// 组件设计器生成的代码
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.myPanel7 = new Soldevex.Win.MyPanel();
            this.myPan_NoteDataList = new Soldevex.Win.MyPanel();
            this.myPanel12 = new Soldevex.Win.MyPanel();
            this.mypan_RightBottomBox = new Soldevex.Win.MyPanel();
            this.mypan_TodoListCount = new Soldevex.Win.MyPanel();
            this.mylab_ShowDotoList = new Soldevex.Win.MyLabel();
            this.mypan_DotoList = new Soldevex.Win.MyPanel();
            this.myPanel22 = new Soldevex.Win.MyPanel();
            this.myPictureBox2 = new Soldevex.Win.MyPictureBox();
            this.myLabel2 = new Soldevex.Win.MyLabel();
            this.myPanel23 = new Soldevex.Win.MyPanel();
            this.myPanel2 = new Soldevex.Win.MyPanel();
            this.myLinkNote = new Soldevex.Win.MyLinkLabel();
            this.mypan_TodoBox = new Soldevex.Win.MyPanel();
            this.myPanel31 = new Soldevex.Win.MyPanel();
            this.myPanel30 = new Soldevex.Win.MyPanel();
            this.button1 = new System.Windows.Forms.Button();
            this.myTextBox1 = new Soldevex.Win.MyTextBox();
            this.myPanel18 = new Soldevex.Win.MyPanel();
            this.myPanel16 = new Soldevex.Win.MyPanel();
            this.mylab_GJJL = new Soldevex.Win.MyLabel();
            this.mylab_SelectType = new Soldevex.Win.MyLabel();
            this.bBlog = new Soldevex.Win.MyButton();
            this.myPanelReply1 = new Soldevex.Win.MyPanel();
            this.tbBlog = new Soldevex.Win.MyTextBox();
            this.myLabel9 = new Soldevex.Win.MyLabel();
            this.myPanel3 = new Soldevex.Win.MyPanel();
            this.mypan_OpenCloseBox = new Soldevex.Win.MyPanel();
            this.lab_LoadMoreMan = new Soldevex.Win.MyLabel();
            this.myDataListContract = new Soldevex.Win.MyDataList();
            this.myPanel15 = new Soldevex.Win.MyPanel();
            this.myPictureBox1 = new Soldevex.Win.MyPictureBox();
            this.myLabel3 = new Soldevex.Win.MyLabel();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.panelProperty = new Soldevex.Win.MyPanel();
            this.mypan_LeftCenter = new Soldevex.Win.MyPanel();
            this.myPanel4 = new Soldevex.Win.MyPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.Panel();
            this.myPanel9 = new Soldevex.Win.MyPanel();
            this.myPanel6 = new Soldevex.Win.MyPanel();
            this.myLabel1 = new Soldevex.Win.MyLabel();
            this.mypan_TagBox = new Soldevex.Win.MyPanel();
            this.myPanelTag = new System.Windows.Forms.FlowLayoutPanel();
            this.mypict_CustTag = new Soldevex.Win.MyLinkLabel();
            this.myPanel21 = new Soldevex.Win.MyPanel();
            this.myLabel5 = new Soldevex.Win.MyLabel();
            this.mypan_OwnBox = new Soldevex.Win.MyPanel();
            this.myPanelOwn = new System.Windows.Forms.FlowLayoutPanel();
            this.menuOwnAdd = new Soldevex.Win.MyLinkLabel();
            this.myPanel14 = new Soldevex.Win.MyPanel();
            this.myLabel6 = new Soldevex.Win.MyLabel();
            this.myPanel17 = new Soldevex.Win.MyPanel();
            this.myLabel8 = new Soldevex.Win.MyLabel();
            this.myPanel8 = new Soldevex.Win.MyPanel();
            this.myPanel13 = new Soldevex.Win.MyPanel();
            this.myPanel32 = new Soldevex.Win.MyPanel();
            this.myPanel24 = new Soldevex.Win.MyPanel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tsm01 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm02 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm03 = new System.Windows.Forms.ToolStripMenuItem();
            this.myLabel10 = new Soldevex.Win.MyLabel();
            this.myPanel28 = new Soldevex.Win.MyPanel();
            this.tbitemBody = new Soldevex.Win.MyTextBox();
            this.myPanel27 = new Soldevex.Win.MyPanel();
            this.tbitemAddr = new Soldevex.Win.MyTextBox();
            this.myPanel20 = new Soldevex.Win.MyPanel();
            this.myPanel10 = new Soldevex.Win.MyPanel();
            this.myLabel4 = new Soldevex.Win.MyLabel();
            this.myLabel7 = new Soldevex.Win.MyLabel();
            this.myPanel5 = new Soldevex.Win.MyPanel();
            this.myPanel29 = new Soldevex.Win.MyPanel();
            this.lbName = new Soldevex.Win.MyTextBox();
            this.lblDcs = new Soldevex.Win.MyLinkLabel();
            this.lblEdit = new Soldevex.Win.MyLinkLabel();
            this.myPanelParent = new Soldevex.Win.MyPanel();
            this.myPanel19 = new Soldevex.Win.MyPanel();
            this.myLabelParent = new Soldevex.Win.MyLabel();
            this.myBorder1 = new Soldevex.Win.MyBorder();
            this.cmsOwn = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsOwnDel = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOwnChange = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmSet = new System.Windows.Forms.ToolStripMenuItem();
            this.mypan_MainBody = new Soldevex.Win.MyPanel();
            this.myPanel25 = new Soldevex.Win.MyPanel();
            this.mplScroll = new Soldevex.Win.MyPanel();
            this.myPanel11 = new Soldevex.Win.MyPanel();
            this.mypan_OpenColseBox = new Soldevex.Win.MyPanel();
            this.myBorder2 = new Soldevex.Win.MyBorder();
            this.myPanel26 = new Soldevex.Win.MyPanel();
            this.mypict_Step2 = new Soldevex.Win.MyPictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.mypan_Bottom = new Soldevex.Win.MyPanel();
            this.mylab_CreateMan = new Soldevex.Win.MyLabel();
            this.mylab_UpdateTime = new Soldevex.Win.MyLabel();
            this.mylab_UpdateMan = new Soldevex.Win.MyLabel();
            this.mylab_CreateTime = new Soldevex.Win.MyLabel();
            this.myPanel7.SuspendLayout();
            this.mypan_RightBottomBox.SuspendLayout();
            this.mypan_TodoListCount.SuspendLayout();
            this.myPanel22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myPictureBox2)).BeginInit();
            this.mypan_TodoBox.SuspendLayout();
            this.myPanel31.SuspendLayout();
            this.myPanel30.SuspendLayout();
            this.myPanel16.SuspendLayout();
            this.myPanelReply1.SuspendLayout();
            this.myPanel3.SuspendLayout();
            this.mypan_OpenCloseBox.SuspendLayout();
            this.myPanel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myPictureBox1)).BeginInit();
            this.mypan_LeftCenter.SuspendLayout();
            this.myPanel4.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.myPanel6.SuspendLayout();
            this.mypan_TagBox.SuspendLayout();
            this.myPanelTag.SuspendLayout();
            this.myPanel21.SuspendLayout();
            this.mypan_OwnBox.SuspendLayout();
            this.myPanelOwn.SuspendLayout();
            this.myPanel14.SuspendLayout();
            this.myPanel17.SuspendLayout();
            this.myPanel13.SuspendLayout();
            this.myPanel32.SuspendLayout();
            this.myPanel24.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.myPanel28.SuspendLayout();
            this.myPanel27.SuspendLayout();
            this.myPanel5.SuspendLayout();
            this.myPanel29.SuspendLayout();
            this.myPanelParent.SuspendLayout();
            this.cmsOwn.SuspendLayout();
            this.mypan_MainBody.SuspendLayout();
            this.myPanel11.SuspendLayout();
            this.mypan_OpenColseBox.SuspendLayout();
            this.myBorder2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mypict_Step2)).BeginInit();
            this.mypan_Bottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanel7
            // 
            this.myPanel7.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.myPanel7.AutoSize = true;
            this.myPanel7.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel7.Controls.Add(this.myPan_NoteDataList);
            this.myPanel7.Controls.Add(this.myPanel12);
            this.myPanel7.Controls.Add(this.mypan_RightBottomBox);
            this.myPanel7.Controls.Add(this.myPanel2);
            this.myPanel7.Controls.Add(this.myLinkNote);
            this.myPanel7.Controls.Add(this.mypan_TodoBox);
            this.myPanel7.Location = new System.Drawing.Point(403, 11);
            this.myPanel7.MinimumSize = new System.Drawing.Size(420, 0);
            this.myPanel7.MouseDownImage = null;
            this.myPanel7.MouseEnterImage = null;
            this.myPanel7.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel7.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel7.Name = "myPanel7";
            this.myPanel7.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel7.Size = new System.Drawing.Size(566, 523);
            this.myPanel7.TabIndex = 4;
            this.myPanel7.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel7.Click += new System.EventHandler(this.myPanelOwn_Click);
            // 
            // myPan_NoteDataList
            // 
            this.myPan_NoteDataList.AutoSize = true;
            this.myPan_NoteDataList.BackColor = System.Drawing.Color.Transparent;
            this.myPan_NoteDataList.BorderColor = System.Drawing.Color.Transparent;
            this.myPan_NoteDataList.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPan_NoteDataList.Location = new System.Drawing.Point(1, 225);
            this.myPan_NoteDataList.Margin = new System.Windows.Forms.Padding(0);
            this.myPan_NoteDataList.MouseDownImage = null;
            this.myPan_NoteDataList.MouseEnterImage = null;
            this.myPan_NoteDataList.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPan_NoteDataList.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPan_NoteDataList.Name = "myPan_NoteDataList";
            this.myPan_NoteDataList.Padding = new System.Windows.Forms.Padding(1);
            this.myPan_NoteDataList.Size = new System.Drawing.Size(564, 2);
            this.myPan_NoteDataList.TabIndex = 359;
            this.myPan_NoteDataList.TransparentColor = System.Drawing.Color.Transparent;
            
            this.myPan_NoteDataList.ControlAdded += new System.Windows.Forms.ControlEventHandler(myPan_NoteDataList_ControlAdded);
            this.myPan_NoteDataList.ControlRemoved += new System.Windows.Forms.ControlEventHandler(myPan_NoteDataList_ControlRemoved);
            // 
            // myPanel12
            // 
            this.myPanel12.BackColor = System.Drawing.Color.Transparent;
            this.myPanel12.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel12.Location = new System.Drawing.Point(1, 205);
            this.myPanel12.MouseDownImage = null;
            this.myPanel12.MouseEnterImage = null;
            this.myPanel12.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel12.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel12.Name = "myPanel12";
            this.myPanel12.Size = new System.Drawing.Size(564, 20);
            this.myPanel12.TabIndex = 361;
            this.myPanel12.TransparentColor = System.Drawing.Color.Transparent;
            
            // 
            // mypan_RightBottomBox
            // 
            this.mypan_RightBottomBox.AutoSize = true;
            this.mypan_RightBottomBox.BackColor = System.Drawing.Color.Transparent;
            this.mypan_RightBottomBox.BorderColor = System.Drawing.Color.Transparent;
            this.mypan_RightBottomBox.Controls.Add(this.mypan_TodoListCount);
            this.mypan_RightBottomBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.mypan_RightBottomBox.Location = new System.Drawing.Point(1, 133);
            this.mypan_RightBottomBox.Margin = new System.Windows.Forms.Padding(0);
            this.mypan_RightBottomBox.MouseDownImage = null;
            this.mypan_RightBottomBox.MouseEnterImage = null;
            this.mypan_RightBottomBox.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mypan_RightBottomBox.MouseOnColor = System.Drawing.Color.Transparent;
            this.mypan_RightBottomBox.Name = "mypan_RightBottomBox";
            this.mypan_RightBottomBox.Padding = new System.Windows.Forms.Padding(1);
            this.mypan_RightBottomBox.Size = new System.Drawing.Size(564, 72);
            this.mypan_RightBottomBox.TabIndex = 360;
            this.mypan_RightBottomBox.TransparentColor = System.Drawing.Color.Transparent;
            
            // 
            // mypan_TodoListCount
            // 
            this.mypan_TodoListCount.AutoSize = true;
            this.mypan_TodoListCount.BackColor = System.Drawing.Color.White;
            this.mypan_TodoListCount.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.mypan_TodoListCount.BorderColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.mypan_TodoListCount.Controls.Add(this.mylab_ShowDotoList);
            this.mypan_TodoListCount.Controls.Add(this.mypan_DotoList);
            this.mypan_TodoListCount.Controls.Add(this.myPanel22);
            this.mypan_TodoListCount.Dock = System.Windows.Forms.DockStyle.Top;
            this.mypan_TodoListCount.Location = new System.Drawing.Point(1, 1);
            this.mypan_TodoListCount.Margin = new System.Windows.Forms.Padding(0);
            this.mypan_TodoListCount.MouseDownImage = null;
            this.mypan_TodoListCount.MouseEnterImage = null;
            this.mypan_TodoListCount.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mypan_TodoListCount.MouseOnColor = System.Drawing.Color.Transparent;
            this.mypan_TodoListCount.Name = "mypan_TodoListCount";
            this.mypan_TodoListCount.Padding = new System.Windows.Forms.Padding(1);
            this.mypan_TodoListCount.Size = new System.Drawing.Size(562, 70);
            this.mypan_TodoListCount.TabIndex = 359;
            this.mypan_TodoListCount.TransparentColor = System.Drawing.Color.Transparent;
            
            // 
            // mylab_ShowDotoList
            // 
            this.mylab_ShowDotoList.BackColor = System.Drawing.Color.Transparent;
            this.mylab_ShowDotoList.CanReadOnly = true;
            this.mylab_ShowDotoList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mylab_ShowDotoList.Dock = System.Windows.Forms.DockStyle.Top;
            this.mylab_ShowDotoList.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(69)))));
            this.mylab_ShowDotoList.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.mylab_ShowDotoList.Location = new System.Drawing.Point(1, 47);
            this.mylab_ShowDotoList.Margin = new System.Windows.Forms.Padding(0);
            this.mylab_ShowDotoList.Name = "mylab_ShowDotoList";
            this.mylab_ShowDotoList.Size = new System.Drawing.Size(560, 22);
            this.mylab_ShowDotoList.TabIndex = 0;
            this.mylab_ShowDotoList.Tag = "0";
            this.mylab_ShowDotoList.Text = "共0条提醒";
            this.mylab_ShowDotoList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mylab_ShowDotoList.Click += new System.EventHandler(this.mylab_ShowDotoList_Click);
            // 
            // mypan_DotoList
            // 
            this.mypan_DotoList.AutoSize = true;
            this.mypan_DotoList.BackColor = System.Drawing.Color.Transparent;
            this.mypan_DotoList.BorderColor = System.Drawing.Color.Transparent;
            this.mypan_DotoList.Dock = System.Windows.Forms.DockStyle.Top;
            this.mypan_DotoList.Location = new System.Drawing.Point(1, 37);
            this.mypan_DotoList.Margin = new System.Windows.Forms.Padding(0);
            this.mypan_DotoList.MinimumSize = new System.Drawing.Size(0, 10);
            this.mypan_DotoList.MouseDownImage = null;
            this.mypan_DotoList.MouseEnterImage = null;
            this.mypan_DotoList.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mypan_DotoList.MouseOnColor = System.Drawing.Color.Transparent;
            this.mypan_DotoList.Name = "mypan_DotoList";
            this.mypan_DotoList.Size = new System.Drawing.Size(560, 10);
            this.mypan_DotoList.TabIndex = 359;
            this.mypan_DotoList.TransparentColor = System.Drawing.Color.Transparent;
            
            this.mypan_DotoList.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.mypan_DotoList_ControlAdded);
            this.mypan_DotoList.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.mypan_DotoList_ControlRemoved);
            // 
            // myPanel22
            // 
            this.myPanel22.BorderColor = System.Drawing.Color.White;
            this.myPanel22.Controls.Add(this.myPictureBox2);
            this.myPanel22.Controls.Add(this.myLabel2);
            this.myPanel22.Controls.Add(this.myPanel23);
            this.myPanel22.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel22.Location = new System.Drawing.Point(1, 1);
            this.myPanel22.MouseDownImage = null;
            this.myPanel22.MouseEnterImage = null;
            this.myPanel22.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel22.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel22.Name = "myPanel22";
            this.myPanel22.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.myPanel22.Size = new System.Drawing.Size(560, 36);
            this.myPanel22.TabIndex = 360;
            this.myPanel22.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPictureBox2
            // 
            this.myPictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myPictureBox2.CanReadOnly = true;
            this.myPictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myPictureBox2.FilePath = null;
            this.myPictureBox2.Image = global::Soldevex.Note.Properties.Resources.Hao080;
            this.myPictureBox2.Location = new System.Drawing.Point(540, 9);
            this.myPictureBox2.MouseDownImage = null;
            this.myPictureBox2.MouseEnterImage = null;
            this.myPictureBox2.Name = "myPictureBox2";
            this.myPictureBox2.Size = new System.Drawing.Size(19, 19);
            this.myPictureBox2.TabIndex = 2;
            this.myPictureBox2.TabStop = false;
            this.myPictureBox2.Tag = "";
            this.myPictureBox2.ThumbFilePath = null;
            this.myPictureBox2.TransparentColor = System.Drawing.Color.Transparent;
            this.myPictureBox2.Click += new System.EventHandler(this.myPictureBox2_Click);
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.CanReadOnly = true;
            this.myLabel2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLabel2.Location = new System.Drawing.Point(6, 11);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(37, 14);
            this.myLabel2.TabIndex = 2;
            this.myLabel2.Text = "待办";
            // 
            // myPanel23
            // 
            this.myPanel23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.myPanel23.BackgroundImage = global::Soldevex.Note.Properties.Resources.Split;
            this.myPanel23.BorderColor = System.Drawing.Color.White;
            this.myPanel23.Location = new System.Drawing.Point(54, 17);
            this.myPanel23.MouseDownImage = null;
            this.myPanel23.MouseEnterImage = null;
            this.myPanel23.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel23.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel23.Name = "myPanel23";
            this.myPanel23.Size = new System.Drawing.Size(479, 1);
            this.myPanel23.TabIndex = 331;
            this.myPanel23.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel2
            // 
            this.myPanel2.BorderColor = System.Drawing.Color.White;
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.Location = new System.Drawing.Point(1, 113);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel2.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(564, 20);
            this.myPanel2.TabIndex = 353;
            this.myPanel2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myLinkNote
            // 
            this.myLinkNote.BackColor = System.Drawing.Color.White;
            this.myLinkNote.CanReadOnly = true;
            this.myLinkNote.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myLinkNote.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLinkNote.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myLinkNote.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.myLinkNote.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(69)))));
            this.myLinkNote.Location = new System.Drawing.Point(1, 498);
            this.myLinkNote.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.myLinkNote.Name = "myLinkNote";
            this.myLinkNote.Size = new System.Drawing.Size(564, 24);
            this.myLinkNote.TabIndex = 352;
            this.myLinkNote.TabStop = true;
            this.myLinkNote.Text = "加载更多";
            this.myLinkNote.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLinkNote.Visible = false;
            this.myLinkNote.LinkClicked += new LinkLabelLinkClickedEventHandler(this.myLinkNote_LinkClicked);
            // 
            // mypan_TodoBox
            // 
            this.mypan_TodoBox.BackColor = System.Drawing.Color.White;
            this.mypan_TodoBox.BorderColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.mypan_TodoBox.Controls.Add(this.myPanel31);
            this.mypan_TodoBox.Controls.Add(this.myPanel18);
            this.mypan_TodoBox.Controls.Add(this.myPanel16);
            this.mypan_TodoBox.Controls.Add(this.bBlog);
            this.mypan_TodoBox.Controls.Add(this.myPanelReply1);
            this.mypan_TodoBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.mypan_TodoBox.Location = new System.Drawing.Point(1, 1);
            this.mypan_TodoBox.Margin = new System.Windows.Forms.Padding(0);
            this.mypan_TodoBox.MouseDownImage = null;
            this.mypan_TodoBox.MouseEnterImage = null;
            this.mypan_TodoBox.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mypan_TodoBox.MouseOnColor = System.Drawing.Color.Transparent;
            this.mypan_TodoBox.Name = "mypan_TodoBox";
            this.mypan_TodoBox.Padding = new System.Windows.Forms.Padding(1);
            this.mypan_TodoBox.Size = new System.Drawing.Size(564, 112);
            this.mypan_TodoBox.TabIndex = 1;
            this.mypan_TodoBox.TransparentColor = System.Drawing.Color.Transparent;
            
            // 
            // myPanel31
            // 
            this.myPanel31.BackColor = System.Drawing.Color.Transparent;
            this.myPanel31.BorderColor = System.Drawing.Color.White;
            this.myPanel31.Controls.Add(this.myPanel30);
            this.myPanel31.Location = new System.Drawing.Point(122, 75);
            this.myPanel31.MouseDownImage = null;
            this.myPanel31.MouseEnterImage = null;
            this.myPanel31.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel31.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel31.Name = "myPanel31";
            this.myPanel31.Size = new System.Drawing.Size(199, 28);
            this.myPanel31.TabIndex = 366;
            this.myPanel31.TransparentColor = System.Drawing.Color.Transparent;
            
            // 
            // myPanel30
            // 
            this.myPanel30.AutoSize = true;
            this.myPanel30.BackColor = System.Drawing.Color.White;
            this.myPanel30.BorderColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.myPanel30.Controls.Add(this.button1);
            this.myPanel30.Controls.Add(this.myTextBox1);
            this.myPanel30.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel30.Location = new System.Drawing.Point(0, 0);
            this.myPanel30.MouseDownImage = null;
            this.myPanel30.MouseEnterImage = null;
            this.myPanel30.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel30.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel30.Name = "myPanel30";
            this.myPanel30.Padding = new System.Windows.Forms.Padding(2, 5, 4, 0);
            this.myPanel30.Size = new System.Drawing.Size(141, 28);
            this.myPanel30.TabIndex = 362;
            this.myPanel30.TransparentColor = System.Drawing.Color.Transparent;
            
            // 
            // button1
            // 
            this.button1.BackgroundImage = global::Soldevex.Note.Properties.Resources.Date01;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.button1.Dock = System.Windows.Forms.DockStyle.Left;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(119, 5);
            this.button1.MaximumSize = new System.Drawing.Size(18, 18);
            this.button1.MinimumSize = new System.Drawing.Size(18, 18);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(18, 18);
            this.button1.TabIndex = 363;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // myTextBox1
            // 
            this.myTextBox1.BackColor = System.Drawing.Color.White;
            this.myTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.myTextBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.myTextBox1.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.myTextBox1.Location = new System.Drawing.Point(2, 5);
            this.myTextBox1.Name = "myTextBox1";
            this.myTextBox1.ReadOnly = true;
            this.myTextBox1.Size = new System.Drawing.Size(117, 18);
            this.myTextBox1.TabIndex = 0;
            this.myTextBox1.Text = "下次跟进时间：";
            this.myTextBox1.TextChanged += new System.EventHandler(this.myTextBox1_TextChanged);
            this.myTextBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.myTextBox1_KeyPress);
            // 
            // myPanel18
            // 
            this.myPanel18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.myPanel18.BackColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.myPanel18.BorderColor = System.Drawing.Color.White;
            this.myPanel18.Location = new System.Drawing.Point(8, 64);
            this.myPanel18.MouseDownImage = null;
            this.myPanel18.MouseEnterImage = null;
            this.myPanel18.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel18.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel18.Name = "myPanel18";
            this.myPanel18.Size = new System.Drawing.Size(550, 1);
            this.myPanel18.TabIndex = 364;
            this.myPanel18.TransparentColor = System.Drawing.Color.Transparent;
            
            // 
            // myPanel16
            // 
            this.myPanel16.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.myPanel16.BorderColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.myPanel16.Controls.Add(this.mylab_GJJL);
            this.myPanel16.Controls.Add(this.mylab_SelectType);
            this.myPanel16.Location = new System.Drawing.Point(7, 75);
            this.myPanel16.MouseDownImage = null;
            this.myPanel16.MouseEnterImage = null;
            this.myPanel16.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel16.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel16.Name = "myPanel16";
            this.myPanel16.Size = new System.Drawing.Size(97, 28);
            this.myPanel16.TabIndex = 362;
            this.myPanel16.TransparentColor = System.Drawing.Color.Transparent;
            
            // 
            // mylab_GJJL
            // 
            this.mylab_GJJL.AutoSize = true;
            this.mylab_GJJL.CanReadOnly = true;
            this.mylab_GJJL.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mylab_GJJL.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.mylab_GJJL.Location = new System.Drawing.Point(3, 4);
            this.mylab_GJJL.Name = "mylab_GJJL";
            this.mylab_GJJL.Size = new System.Drawing.Size(65, 20);
            this.mylab_GJJL.TabIndex = 364;
            this.mylab_GJJL.Text = "详细编辑";
            this.mylab_GJJL.Click += new System.EventHandler(this.mylab_GJJL_Click);
            // 
            // mylab_SelectType
            // 
            this.mylab_SelectType.AutoSize = true;
            this.mylab_SelectType.CanReadOnly = true;
            this.mylab_SelectType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mylab_SelectType.Image = global::Soldevex.Note.Properties.Resources.tg;
            this.mylab_SelectType.Location = new System.Drawing.Point(76, 8);
            this.mylab_SelectType.Name = "mylab_SelectType";
            this.mylab_SelectType.Size = new System.Drawing.Size(11, 12);
            this.mylab_SelectType.TabIndex = 364;
            this.mylab_SelectType.Text = " ";
            this.mylab_SelectType.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mylab_SelectType_MouseDown);
            // 
            // bBlog
            // 
            this.bBlog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bBlog.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(69)))));
            this.bBlog.CanReadOnly = true;
            this.bBlog.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(69)))));
            this.bBlog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bBlog.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.bBlog.ForeColor = System.Drawing.Color.White;
            this.bBlog.Location = new System.Drawing.Point(476, 73);
            this.bBlog.MouseDownImage = null;
            this.bBlog.MouseEnterImage = null;
            this.bBlog.Name = "bBlog";
            this.bBlog.Selected = false;
            this.bBlog.Size = new System.Drawing.Size(79, 32);
            this.bBlog.TabIndex = 347;
            this.bBlog.Text = "确 定";
            this.bBlog.TransparentColor = System.Drawing.Color.Transparent;
            this.bBlog.UseVisualStyleBackColor = false;
            this.bBlog.Click += new System.EventHandler(this.bBlog_Click);
            // 
            // myPanelReply1
            // 
            this.myPanelReply1.BackColor = System.Drawing.Color.White;
            this.myPanelReply1.BorderColor = System.Drawing.Color.Transparent;
            this.myPanelReply1.Controls.Add(this.tbBlog);
            this.myPanelReply1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanelReply1.Location = new System.Drawing.Point(1, 1);
            this.myPanelReply1.MouseDownImage = null;
            this.myPanelReply1.MouseEnterImage = null;
            this.myPanelReply1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelReply1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelReply1.Name = "myPanelReply1";
            this.myPanelReply1.Padding = new System.Windows.Forms.Padding(5, 3, 0, 0);
            this.myPanelReply1.Size = new System.Drawing.Size(562, 60);
            this.myPanelReply1.TabIndex = 358;
            this.myPanelReply1.TransparentColor = System.Drawing.Color.Transparent;
            
            // 
            // tbBlog
            // 
            this.tbBlog.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbBlog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbBlog.InsideTextTip = "快速记录(最多250字)";
            this.tbBlog.Location = new System.Drawing.Point(5, 3);
            this.tbBlog.Margin = new System.Windows.Forms.Padding(30, 30, 3, 3);
            this.tbBlog.Multiline = true;
            this.tbBlog.Name = "tbBlog";
            this.tbBlog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbBlog.Size = new System.Drawing.Size(557, 57);
            this.tbBlog.TabIndex = 346;
            // 
            // myLabel9
            // 
            this.myLabel9.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.myLabel9.AutoSize = true;
            this.myLabel9.CanReadOnly = true;
            this.myLabel9.Cursor = System.Windows.Forms.Cursors.Default;
            this.myLabel9.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.myLabel9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(69)))));
            this.myLabel9.Location = new System.Drawing.Point(715, 12);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.Size = new System.Drawing.Size(83, 17);
            this.myLabel9.TabIndex = 365;
            this.myLabel9.Text = "下次跟进时间:";
            this.myLabel9.Visible = false;
            this.myLabel9.Click += new System.EventHandler(this.myLabel9_Click);
            // 
            // myPanel3
            // 
            this.myPanel3.AutoSize = true;
            this.myPanel3.BackColor = System.Drawing.Color.White;
            this.myPanel3.BorderColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.myPanel3.Controls.Add(this.mypan_OpenCloseBox);
            this.myPanel3.Controls.Add(this.myDataListContract);
            this.myPanel3.Controls.Add(this.myPanel15);
            this.myPanel3.Location = new System.Drawing.Point(0, 11);
            this.myPanel3.MaximumSize = new System.Drawing.Size(390, 0);
            this.myPanel3.MinimumSize = new System.Drawing.Size(390, 0);
            this.myPanel3.MouseDownImage = null;
            this.myPanel3.MouseEnterImage = null;
            this.myPanel3.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel3.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel3.Size = new System.Drawing.Size(390, 77);
            this.myPanel3.TabIndex = 3;
            this.myPanel3.TransparentColor = System.Drawing.Color.Transparent;
            
            this.myPanel3.SizeChanged += new System.EventHandler(this.myPanel3_SizeChanged);
            // 
            // mypan_OpenCloseBox
            // 
            this.mypan_OpenCloseBox.BackColor = System.Drawing.Color.Transparent;
            this.mypan_OpenCloseBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.mypan_OpenCloseBox.BorderColor = System.Drawing.Color.White;
            this.mypan_OpenCloseBox.Controls.Add(this.lab_LoadMoreMan);
            this.mypan_OpenCloseBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mypan_OpenCloseBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.mypan_OpenCloseBox.Location = new System.Drawing.Point(1, 56);
            this.mypan_OpenCloseBox.Margin = new System.Windows.Forms.Padding(0);
            this.mypan_OpenCloseBox.MouseDownImage = null;
            this.mypan_OpenCloseBox.MouseEnterImage = null;
            this.mypan_OpenCloseBox.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mypan_OpenCloseBox.MouseOnColor = System.Drawing.Color.Transparent;
            this.mypan_OpenCloseBox.Name = "mypan_OpenCloseBox";
            this.mypan_OpenCloseBox.Size = new System.Drawing.Size(388, 20);
            this.mypan_OpenCloseBox.TabIndex = 335;
            this.mypan_OpenCloseBox.TransparentColor = System.Drawing.Color.Transparent;
            
            // 
            // lab_LoadMoreMan
            // 
            this.lab_LoadMoreMan.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lab_LoadMoreMan.AutoSize = true;
            this.lab_LoadMoreMan.CanReadOnly = true;
            this.lab_LoadMoreMan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_LoadMoreMan.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_LoadMoreMan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(69)))));
            this.lab_LoadMoreMan.Location = new System.Drawing.Point(160, 2);
            this.lab_LoadMoreMan.Name = "lab_LoadMoreMan";
            this.lab_LoadMoreMan.Size = new System.Drawing.Size(68, 17);
            this.lab_LoadMoreMan.TabIndex = 1;
            this.lab_LoadMoreMan.Text = "更多联系人";
            this.lab_LoadMoreMan.Click += new System.EventHandler(this.lab_LoadMoreMan_Click);
            // 
            // myDataListContract
            // 
            this.myDataListContract.AutoSize = true;
            this.myDataListContract.BackColor = System.Drawing.Color.Transparent;
            this.myDataListContract.BindTable = null;
            this.myDataListContract.Dock = System.Windows.Forms.DockStyle.Top;
            this.myDataListContract.Location = new System.Drawing.Point(1, 31);
            this.myDataListContract.Margin = new System.Windows.Forms.Padding(0);
            this.myDataListContract.MinimumSize = new System.Drawing.Size(0, 25);
            this.myDataListContract.Name = "myDataListContract";
            this.myDataListContract.Padding = new System.Windows.Forms.Padding(5, 0, 20, 0);
            this.myDataListContract.Size = new System.Drawing.Size(388, 25);
            this.myDataListContract.TabIndex = 334;
            
            this.myDataListContract.SizeChanged += new System.EventHandler(this.myDataListContract_SizeChanged);
            this.myDataListContract.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.myDataListContract_ControlAdded);
            this.myDataListContract.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.myDataListContract_ControlRemoved);
            // 
            // myPanel15
            // 
            this.myPanel15.BorderColor = System.Drawing.Color.White;
            this.myPanel15.Controls.Add(this.myPictureBox1);
            this.myPanel15.Controls.Add(this.myLabel3);
            this.myPanel15.Controls.Add(this.myPanel1);
            this.myPanel15.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel15.Location = new System.Drawing.Point(1, 1);
            this.myPanel15.MouseDownImage = null;
            this.myPanel15.MouseEnterImage = null;
            this.myPanel15.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel15.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel15.Name = "myPanel15";
            this.myPanel15.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.myPanel15.Size = new System.Drawing.Size(388, 30);
            this.myPanel15.TabIndex = 332;
            this.myPanel15.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPictureBox1
            // 
            this.myPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); 
            this.myPictureBox1.CanReadOnly = true;
            this.myPictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myPictureBox1.FilePath = null;
            this.myPictureBox1.Image = global::Soldevex.Note.Properties.Resources.Hao080;
            this.myPictureBox1.Location = new System.Drawing.Point(368, 8);
            this.myPictureBox1.MouseDownImage = null;
            this.myPictureBox1.MouseEnterImage = null;
            this.myPictureBox1.Name = "myPictureBox1";
            this.myPictureBox1.Size = new System.Drawing.Size(19, 19);
            this.myPictureBox1.TabIndex = 2;
            this.myPictureBox1.TabStop = false;
            this.myPictureBox1.Tag = "";
            this.myPictureBox1.ThumbFilePath = null;
            this.myPictureBox1.TransparentColor = System.Drawing.Color.Transparent;
            this.myPictureBox1.Click += new System.EventHandler(this.myPictureBox1_Click);
            this.myPictureBox1.MouseEnter += new System.EventHandler(this.myPictureBox1_MouseEnter);
            this.myPictureBox1.MouseLeave += new System.EventHandler(this.myPictureBox1_MouseLeave);
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.CanReadOnly = true;
            this.myLabel3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLabel3.Location = new System.Drawing.Point(3, 10);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new System.Drawing.Size(52, 14);
            this.myLabel3.TabIndex = 2;
            this.myLabel3.Text = "联系人";
            // 
            // myPanel1
            // 
            this.myPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)); 
            this.myPanel1.BackgroundImage = global::Soldevex.Note.Properties.Resources.Split;
            this.myPanel1.BorderColor = System.Drawing.Color.White;
            this.myPanel1.Location = new System.Drawing.Point(54, 17);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(307, 1);
            this.myPanel1.TabIndex = 331;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panelProperty
            // 
            this.panelProperty.AutoSize = true;
            this.panelProperty.BackColor = System.Drawing.Color.Transparent;
            this.panelProperty.BorderColor = System.Drawing.Color.Transparent;
            this.panelProperty.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelProperty.ForeColor = System.Drawing.Color.Black;
            this.panelProperty.Location = new System.Drawing.Point(1, 123);
            this.panelProperty.MinimumSize = new System.Drawing.Size(0, 20);
            this.panelProperty.MouseDownImage = null;
            this.panelProperty.MouseEnterImage = null;
            this.panelProperty.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.panelProperty.MouseOnColor = System.Drawing.Color.Transparent;
            this.panelProperty.Name = "panelProperty";
            this.panelProperty.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.panelProperty.Size = new System.Drawing.Size(388, 20);
            this.panelProperty.TabIndex = 335;
            this.panelProperty.TransparentColor = System.Drawing.Color.Transparent;
            this.panelProperty.Click += new System.EventHandler(this.mypan_MainBody_Click);
            this.panelProperty.Paint += new System.Windows.Forms.PaintEventHandler(this.panelProperty_Paint);
            // 
            // mypan_LeftCenter
            // 
            this.mypan_LeftCenter.AutoSize = true;
            this.mypan_LeftCenter.BorderColor = System.Drawing.Color.Transparent;
            this.mypan_LeftCenter.Controls.Add(this.myPanel4);
            this.mypan_LeftCenter.Controls.Add(this.mypan_TagBox);
            this.mypan_LeftCenter.Controls.Add(this.mypan_OwnBox);
            this.mypan_LeftCenter.Controls.Add(this.myPanel17);
            this.mypan_LeftCenter.Dock = System.Windows.Forms.DockStyle.Top;
            this.mypan_LeftCenter.Location = new System.Drawing.Point(1, 1);
            this.mypan_LeftCenter.MouseDownImage = null;
            this.mypan_LeftCenter.MouseEnterImage = null;
            this.mypan_LeftCenter.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mypan_LeftCenter.MouseOnColor = System.Drawing.Color.Transparent;
            this.mypan_LeftCenter.Name = "mypan_LeftCenter";
            this.mypan_LeftCenter.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.mypan_LeftCenter.Size = new System.Drawing.Size(388, 122);
            this.mypan_LeftCenter.TabIndex = 1;
            this.mypan_LeftCenter.TransparentColor = System.Drawing.Color.Transparent;
            
            // 
            // myPanel4
            // 
            this.myPanel4.AutoSize = true;
            this.myPanel4.BorderColor = System.Drawing.Color.White;
            this.myPanel4.Controls.Add(this.flowLayoutPanel1);
            this.myPanel4.Controls.Add(this.myPanel6);
            this.myPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel4.Location = new System.Drawing.Point(0, 84);
            this.myPanel4.MinimumSize = new System.Drawing.Size(0, 23);
            this.myPanel4.MouseDownImage = null;
            this.myPanel4.MouseEnterImage = null;
            this.myPanel4.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel4.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Size = new System.Drawing.Size(388, 28);
            this.myPanel4.TabIndex = 335;
            this.myPanel4.TransparentColor = System.Drawing.Color.Transparent;
            
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.myPanel9);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(72, 0);
            this.flowLayoutPanel1.MaximumSize = new System.Drawing.Size(300, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(300, 28);
            this.flowLayoutPanel1.TabIndex = 12;
            // 
            // myPanel9
            // 
            this.myPanel9.BackgroundImage = global::Soldevex.Note.Properties.Resources.g000;
            this.myPanel9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.myPanel9.BorderColor = System.Drawing.Color.White;
            this.myPanel9.Location = new System.Drawing.Point(3, 6);
            this.myPanel9.MouseDownImage = null;
            this.myPanel9.MouseEnterImage = null;
            this.myPanel9.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel9.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel9.Name = "myPanel9";
            this.myPanel9.Size = new System.Drawing.Size(48, 16);
            this.myPanel9.TabIndex = 11;
            this.myPanel9.TransparentColor = System.Drawing.Color.Transparent;
            
            this.myPanel9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPanel9_MouseDown);
            this.myPanel9.MouseLeave += new System.EventHandler(this.myPanel9_MouseLeave);
            this.myPanel9.MouseMove += new System.Windows.Forms.MouseEventHandler(this.myPanel9_MouseMove);
            // 
            // myPanel6
            // 
            this.myPanel6.BorderColor = System.Drawing.Color.White;
            this.myPanel6.Controls.Add(this.myLabel1);
            this.myPanel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel6.Location = new System.Drawing.Point(0, 0);
            this.myPanel6.MaximumSize = new System.Drawing.Size(113, 0);
            this.myPanel6.MouseDownImage = null;
            this.myPanel6.MouseEnterImage = null;
            this.myPanel6.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel6.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel6.Name = "myPanel6";
            this.myPanel6.Size = new System.Drawing.Size(72, 28);
            this.myPanel6.TabIndex = 0;
            this.myPanel6.TransparentColor = System.Drawing.Color.Transparent;
            
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.Location = new System.Drawing.Point(2, 8);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(53, 12);
            this.myLabel1.TabIndex = 2;
            this.myLabel1.Tag = "0";
            this.myLabel1.Text = "重要度：";
            // 
            // mypan_TagBox
            // 
            this.mypan_TagBox.AutoSize = true;
            this.mypan_TagBox.BorderColor = System.Drawing.Color.White;
            this.mypan_TagBox.Controls.Add(this.myPanelTag);
            this.mypan_TagBox.Controls.Add(this.myPanel21);
            this.mypan_TagBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.mypan_TagBox.Location = new System.Drawing.Point(0, 60);
            this.mypan_TagBox.MinimumSize = new System.Drawing.Size(0, 23);
            this.mypan_TagBox.MouseDownImage = null;
            this.mypan_TagBox.MouseEnterImage = null;
            this.mypan_TagBox.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mypan_TagBox.MouseOnColor = System.Drawing.Color.Transparent;
            this.mypan_TagBox.Name = "mypan_TagBox";
            this.mypan_TagBox.Size = new System.Drawing.Size(388, 24);
            this.mypan_TagBox.TabIndex = 14;
            this.mypan_TagBox.TransparentColor = System.Drawing.Color.Transparent;
            
            // 
            // myPanelTag
            // 
            this.myPanelTag.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.myPanelTag.AutoSize = true;
            this.myPanelTag.Controls.Add(this.mypict_CustTag);
            this.myPanelTag.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanelTag.Location = new System.Drawing.Point(72, 0);
            this.myPanelTag.MaximumSize = new System.Drawing.Size(320, 0);
            this.myPanelTag.Name = "myPanelTag";
            this.myPanelTag.Padding = new System.Windows.Forms.Padding(2, 0, 10, 2);
            this.myPanelTag.Size = new System.Drawing.Size(316, 24);
            this.myPanelTag.TabIndex = 12;
            this.myPanelTag.Click += new System.EventHandler(this.myPanelTag_Click);
            // 
            // mypict_CustTag
            // 
            this.mypict_CustTag.CanReadOnly = true;
            this.mypict_CustTag.Image = global::Soldevex.Note.Properties.Resources.Hao080;
            this.mypict_CustTag.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.mypict_CustTag.Location = new System.Drawing.Point(3, 2);
            this.mypict_CustTag.Margin = new System.Windows.Forms.Padding(1, 2, 1, 0);
            this.mypict_CustTag.Name = "mypict_CustTag";
            this.mypict_CustTag.Size = new System.Drawing.Size(20, 20);
            this.mypict_CustTag.TabIndex = 338;
            this.mypict_CustTag.Click += new System.EventHandler(this.mypict_CustTag_Click);
            this.mypict_CustTag.MouseEnter += new System.EventHandler(this.menuOwnAdd_MouseEnter);
            this.mypict_CustTag.MouseLeave += new System.EventHandler(this.menuOwnAdd_MouseLeave);
            // 
            // myPanel21
            // 
            this.myPanel21.BorderColor = System.Drawing.Color.White;
            this.myPanel21.Controls.Add(this.myLabel5);
            this.myPanel21.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel21.Location = new System.Drawing.Point(0, 0);
            this.myPanel21.MaximumSize = new System.Drawing.Size(113, 0);
            this.myPanel21.MouseDownImage = null;
            this.myPanel21.MouseEnterImage = null;
            this.myPanel21.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel21.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel21.Name = "myPanel21";
            this.myPanel21.Size = new System.Drawing.Size(72, 24);
            this.myPanel21.TabIndex = 0;
            this.myPanel21.TransparentColor = System.Drawing.Color.Transparent;
            
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.CanReadOnly = true;
            this.myLabel5.Location = new System.Drawing.Point(2, 5);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.Size = new System.Drawing.Size(65, 12);
            this.myLabel5.TabIndex = 2;
            this.myLabel5.Text = "客户标签：";
            // 
            // mypan_OwnBox
            // 
            this.mypan_OwnBox.AutoSize = true;
            this.mypan_OwnBox.BorderColor = System.Drawing.Color.White;
            this.mypan_OwnBox.Controls.Add(this.myPanelOwn);
            this.mypan_OwnBox.Controls.Add(this.myPanel14);
            this.mypan_OwnBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.mypan_OwnBox.Location = new System.Drawing.Point(0, 36);
            this.mypan_OwnBox.MinimumSize = new System.Drawing.Size(0, 23);
            this.mypan_OwnBox.MouseDownImage = null;
            this.mypan_OwnBox.MouseEnterImage = null;
            this.mypan_OwnBox.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mypan_OwnBox.MouseOnColor = System.Drawing.Color.Transparent;
            this.mypan_OwnBox.Name = "mypan_OwnBox";
            this.mypan_OwnBox.Size = new System.Drawing.Size(388, 24);
            this.mypan_OwnBox.TabIndex = 13;
            this.mypan_OwnBox.TransparentColor = System.Drawing.Color.Transparent;
            
            // 
            // myPanelOwn
            // 
            this.myPanelOwn.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.myPanelOwn.AutoSize = true;
            this.myPanelOwn.BackColor = System.Drawing.Color.Transparent;
            this.myPanelOwn.Controls.Add(this.menuOwnAdd);
            this.myPanelOwn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanelOwn.Location = new System.Drawing.Point(72, 0);
            this.myPanelOwn.MaximumSize = new System.Drawing.Size(320, 0);
            this.myPanelOwn.Name = "myPanelOwn";
            this.myPanelOwn.Padding = new System.Windows.Forms.Padding(2, 0, 10, 2);
            this.myPanelOwn.Size = new System.Drawing.Size(316, 24);
            this.myPanelOwn.TabIndex = 9;
            this.myPanelOwn.Click += new System.EventHandler(this.myPanelOwn_Click);
            // 
            // menuOwnAdd
            // 
            this.menuOwnAdd.CanReadOnly = true;
            this.menuOwnAdd.Image = global::Soldevex.Note.Properties.Resources.Hao080;
            this.menuOwnAdd.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.menuOwnAdd.Location = new System.Drawing.Point(3, 2);
            this.menuOwnAdd.Margin = new System.Windows.Forms.Padding(1, 2, 1, 0);
            this.menuOwnAdd.Name = "menuOwnAdd";
            this.menuOwnAdd.Size = new System.Drawing.Size(20, 20);
            this.menuOwnAdd.TabIndex = 337;
            this.menuOwnAdd.Click += new System.EventHandler(this.menuOwnAdd_Click);
            this.menuOwnAdd.MouseEnter += new System.EventHandler(this.menuOwnAdd_MouseEnter);
            this.menuOwnAdd.MouseLeave += new System.EventHandler(this.menuOwnAdd_MouseLeave);
            // 
            // myPanel14
            // 
            this.myPanel14.BorderColor = System.Drawing.Color.White;
            this.myPanel14.Controls.Add(this.myLabel6);
            this.myPanel14.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel14.Location = new System.Drawing.Point(0, 0);
            this.myPanel14.MaximumSize = new System.Drawing.Size(113, 0);
            this.myPanel14.MouseDownImage = null;
            this.myPanel14.MouseEnterImage = null;
            this.myPanel14.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel14.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel14.Name = "myPanel14";
            this.myPanel14.Size = new System.Drawing.Size(72, 24);
            this.myPanel14.TabIndex = 9;
            this.myPanel14.TransparentColor = System.Drawing.Color.Transparent;
            
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.CanReadOnly = true;
            this.myLabel6.Location = new System.Drawing.Point(2, 5);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.Size = new System.Drawing.Size(53, 12);
            this.myLabel6.TabIndex = 3;
            this.myLabel6.Text = "参与者：";
            // 
            // myPanel17
            // 
            this.myPanel17.BorderColor = System.Drawing.Color.White;
            this.myPanel17.Controls.Add(this.myLabel8);
            this.myPanel17.Controls.Add(this.myPanel8);
            this.myPanel17.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel17.Location = new System.Drawing.Point(0, 0);
            this.myPanel17.MouseDownImage = null;
            this.myPanel17.MouseEnterImage = null;
            this.myPanel17.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel17.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel17.Name = "myPanel17";
            this.myPanel17.Size = new System.Drawing.Size(388, 36);
            this.myPanel17.TabIndex = 334;
            this.myPanel17.TransparentColor = System.Drawing.Color.Transparent;
            
            // 
            // myLabel8
            // 
            this.myLabel8.AutoSize = true;
            this.myLabel8.CanReadOnly = true;
            this.myLabel8.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLabel8.Location = new System.Drawing.Point(3, 9);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.Size = new System.Drawing.Size(67, 14);
            this.myLabel8.TabIndex = 77;
            this.myLabel8.Text = "客户属性";
            // 
            // myPanel8
            // 
            this.myPanel8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.myPanel8.BackgroundImage = global::Soldevex.Note.Properties.Resources.Split;
            this.myPanel8.BorderColor = System.Drawing.Color.White;
            this.myPanel8.Location = new System.Drawing.Point(62, 16);
            this.myPanel8.MouseDownImage = null;
            this.myPanel8.MouseEnterImage = null;
            this.myPanel8.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel8.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel8.Name = "myPanel8";
            this.myPanel8.Size = new System.Drawing.Size(320, 1);
            this.myPanel8.TabIndex = 331;
            this.myPanel8.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel13
            // 
            this.myPanel13.BackColor = System.Drawing.Color.Transparent;
            this.myPanel13.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel13.Controls.Add(this.myPanel32);
            this.myPanel13.Controls.Add(this.myLabel10);
            this.myPanel13.Controls.Add(this.myPanel28);
            this.myPanel13.Controls.Add(this.myPanel27);
            this.myPanel13.Controls.Add(this.myPanel20);
            this.myPanel13.Controls.Add(this.myPanel10);
            this.myPanel13.Controls.Add(this.myLabel4);
            this.myPanel13.Controls.Add(this.myLabel7);
            this.myPanel13.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel13.Location = new System.Drawing.Point(1, 149);
            this.myPanel13.MouseDownImage = null;
            this.myPanel13.MouseEnterImage = null;
            this.myPanel13.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel13.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel13.Name = "myPanel13";
            this.myPanel13.Size = new System.Drawing.Size(388, 300);
            this.myPanel13.TabIndex = 2;
            this.myPanel13.TransparentColor = System.Drawing.Color.Transparent;
            
            // 
            // myPanel32
            // 
            this.myPanel32.BorderColor = System.Drawing.Color.White;
            this.myPanel32.Controls.Add(this.myPanel24);
            this.myPanel32.Enabled = false;
            this.myPanel32.Location = new System.Drawing.Point(5, 32);
            this.myPanel32.MouseDownImage = null;
            this.myPanel32.MouseEnterImage = null;
            this.myPanel32.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel32.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel32.Name = "myPanel32";
            this.myPanel32.Size = new System.Drawing.Size(370, 28);
            this.myPanel32.TabIndex = 368;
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
            this.myPanel24.Size = new System.Drawing.Size(170, 28);
            this.myPanel24.TabIndex = 367;
            this.myPanel24.TransparentColor = System.Drawing.Color.Transparent;
            
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm01,
            this.tsm02,
            this.tsm03});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.menuStrip1.Size = new System.Drawing.Size(170, 28);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // tsm01
            // 
            this.tsm01.BackColor = System.Drawing.Color.White;
            this.tsm01.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.tsm01.Name = "tsm01";
            this.tsm01.Padding = new System.Windows.Forms.Padding(0);
            this.tsm01.Size = new System.Drawing.Size(54, 26);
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
            this.tsm02.Size = new System.Drawing.Size(54, 26);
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
            this.tsm03.Size = new System.Drawing.Size(58, 26);
            this.tsm03.Text = "---区---";
            this.tsm03.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsm03_DropDownItemClicked);
            this.tsm03.TextChanged += new System.EventHandler(this.tsm03_TextChanged);
            // 
            // myLabel10
            // 
            this.myLabel10.AutoSize = true;
            this.myLabel10.CanReadOnly = true;
            this.myLabel10.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myLabel10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            this.myLabel10.Location = new System.Drawing.Point(3, 12);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.Size = new System.Drawing.Size(63, 16);
            this.myLabel10.TabIndex = 366;
            this.myLabel10.Text = "客户地区：";
            // 
            // myPanel28
            // 
            this.myPanel28.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel28.Controls.Add(this.tbitemBody);
            this.myPanel28.Location = new System.Drawing.Point(5, 162);
            this.myPanel28.MouseDownImage = null;
            this.myPanel28.MouseEnterImage = null;
            this.myPanel28.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel28.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel28.Name = "myPanel28";
            this.myPanel28.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel28.Size = new System.Drawing.Size(370, 122);
            this.myPanel28.TabIndex = 365;
            this.myPanel28.TransparentColor = System.Drawing.Color.Transparent;
            
            // 
            // tbitemBody
            // 
            this.tbitemBody.BackColor = System.Drawing.Color.White;
            this.tbitemBody.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbitemBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbitemBody.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.tbitemBody.Location = new System.Drawing.Point(1, 1);
            this.tbitemBody.MaxLength = 250;
            this.tbitemBody.Multiline = true;
            this.tbitemBody.Name = "tbitemBody";
            this.tbitemBody.ReadOnly = true;
            this.tbitemBody.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbitemBody.Size = new System.Drawing.Size(368, 120);
            this.tbitemBody.TabIndex = 1;
            this.tbitemBody.TextChanged += new System.EventHandler(this.tbitemAddr_TextChanged);
            // 
            // myPanel27
            // 
            this.myPanel27.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel27.Controls.Add(this.tbitemAddr);
            this.myPanel27.Location = new System.Drawing.Point(5, 83);
            this.myPanel27.MouseDownImage = null;
            this.myPanel27.MouseEnterImage = null;
            this.myPanel27.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel27.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel27.Name = "myPanel27";
            this.myPanel27.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel27.Size = new System.Drawing.Size(370, 46);
            this.myPanel27.TabIndex = 11;
            this.myPanel27.TransparentColor = System.Drawing.Color.Transparent;
            
            // 
            // tbitemAddr
            // 
            this.tbitemAddr.BackColor = System.Drawing.Color.White;
            this.tbitemAddr.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbitemAddr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbitemAddr.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.tbitemAddr.Location = new System.Drawing.Point(1, 1);
            this.tbitemAddr.MaxLength = 250;
            this.tbitemAddr.Multiline = true;
            this.tbitemAddr.Name = "tbitemAddr";
            this.tbitemAddr.ReadOnly = true;
            this.tbitemAddr.Size = new System.Drawing.Size(368, 44);
            this.tbitemAddr.TabIndex = 0;
            this.tbitemAddr.TextChanged += new System.EventHandler(this.tbitemAddr_TextChanged);
            // 
            // myPanel20
            // 
            this.myPanel20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.myPanel20.BorderColor = System.Drawing.Color.White;
            this.myPanel20.Location = new System.Drawing.Point(7, 294);
            this.myPanel20.MouseDownImage = null;
            this.myPanel20.MouseEnterImage = null;
            this.myPanel20.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel20.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel20.Name = "myPanel20";
            this.myPanel20.Size = new System.Drawing.Size(384, 1);
            this.myPanel20.TabIndex = 8;
            this.myPanel20.TransparentColor = System.Drawing.Color.Transparent;
            
            // 
            // myPanel10
            // 
            this.myPanel10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.myPanel10.BorderColor = System.Drawing.Color.White;
            this.myPanel10.Location = new System.Drawing.Point(4, 138);
            this.myPanel10.MouseDownImage = null;
            this.myPanel10.MouseEnterImage = null;
            this.myPanel10.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel10.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel10.Name = "myPanel10";
            this.myPanel10.Size = new System.Drawing.Size(384, 1);
            this.myPanel10.TabIndex = 6;
            this.myPanel10.TransparentColor = System.Drawing.Color.Transparent;
            
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.CanReadOnly = true;
            this.myLabel4.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            this.myLabel4.Location = new System.Drawing.Point(3, 65);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Size = new System.Drawing.Size(63, 16);
            this.myLabel4.TabIndex = 0;
            this.myLabel4.Text = "客户地址：";
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.CanReadOnly = true;
            this.myLabel7.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            this.myLabel7.Location = new System.Drawing.Point(3, 143);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.Size = new System.Drawing.Size(41, 16);
            this.myLabel7.TabIndex = 1;
            this.myLabel7.Text = "备注：";
            // 
            // myPanel5
            // 
            this.myPanel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.myPanel5.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel5.Controls.Add(this.myPanel29);
            this.myPanel5.Controls.Add(this.lblDcs);
            this.myPanel5.Controls.Add(this.myLabel9);
            this.myPanel5.Controls.Add(this.lblEdit);
            this.myPanel5.Controls.Add(this.myPanelParent);
            this.myPanel5.Controls.Add(this.myBorder1);
            this.myPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel5.Location = new System.Drawing.Point(10, 0);
            this.myPanel5.MouseDownImage = null;
            this.myPanel5.MouseEnterImage = null;
            this.myPanel5.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel5.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel5.Name = "myPanel5";
            this.myPanel5.Padding = new System.Windows.Forms.Padding(20, 10, 0, 1);
            this.myPanel5.Size = new System.Drawing.Size(982, 39);
            this.myPanel5.TabIndex = 2;
            this.myPanel5.TransparentColor = System.Drawing.Color.Transparent;
            
            // 
            // myPanel29
            // 
            this.myPanel29.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel29.Controls.Add(this.lbName);
            this.myPanel29.Location = new System.Drawing.Point(175, 9);
            this.myPanel29.MouseDownImage = null;
            this.myPanel29.MouseEnterImage = null;
            this.myPanel29.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel29.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel29.Name = "myPanel29";
            this.myPanel29.Size = new System.Drawing.Size(521, 21);
            this.myPanel29.TabIndex = 362;
            this.myPanel29.TransparentColor = System.Drawing.Color.Transparent;
            
            // 
            // lbName
            // 
            this.lbName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.lbName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbName.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.lbName.ForeColor = System.Drawing.Color.Black;
            this.lbName.Location = new System.Drawing.Point(1, 1);
            this.lbName.MaximumSize = new System.Drawing.Size(550, 0);
            this.lbName.MaxLength = 50;
            this.lbName.MinimumSize = new System.Drawing.Size(40, 0);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(517, 19);
            this.lbName.TabIndex = 223;
            this.lbName.Text = "一二三四五六七八九十一二三四五六七八九十一二三四五六七八九十";
            this.lbName.TextChanged += new System.EventHandler(this.lbName_TextChanged);
            // 
            // lblDcs
            // 
            this.lblDcs.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblDcs.CanReadOnly = true;
            this.lblDcs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDcs.DisabledLinkColor = System.Drawing.Color.Black;
            this.lblDcs.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.lblDcs.Image = global::Soldevex.Note.Properties.Resources.discus;
            this.lblDcs.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDcs.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lblDcs.LinkColor = System.Drawing.Color.Black;
            this.lblDcs.Location = new System.Drawing.Point(911, 8);
            this.lblDcs.Name = "lblDcs";
            this.lblDcs.Size = new System.Drawing.Size(53, 23);
            this.lblDcs.TabIndex = 227;
            this.lblDcs.TabStop = true;
            this.lblDcs.Text = "讨论";
            this.lblDcs.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDcs.VisitedLinkColor = System.Drawing.Color.Black;
            this.lblDcs.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblDcs_MouseClick);
            // 
            // lblEdit
            // 
            this.lblEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblEdit.CanReadOnly = true;
            this.lblEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblEdit.DisabledLinkColor = System.Drawing.Color.Black;
            this.lblEdit.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.lblEdit.Image = global::Soldevex.Note.Properties.Resources.edit1;
            this.lblEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEdit.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lblEdit.LinkColor = System.Drawing.Color.Black;
            this.lblEdit.Location = new System.Drawing.Point(839, 8);
            this.lblEdit.Name = "lblEdit";
            this.lblEdit.Size = new System.Drawing.Size(53, 23);
            this.lblEdit.TabIndex = 226;
            this.lblEdit.TabStop = true;
            this.lblEdit.Tag = "0";
            this.lblEdit.Text = "编辑";
            this.lblEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblEdit.VisitedLinkColor = System.Drawing.Color.Black;
            this.lblEdit.Click += new System.EventHandler(this.lblEdit_Click);
            // 
            // myPanelParent
            // 
            this.myPanelParent.BackColor = System.Drawing.Color.White;
            this.myPanelParent.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanelParent.BorderColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.myPanelParent.Controls.Add(this.myPanel19);
            this.myPanelParent.Controls.Add(this.myLabelParent);
            this.myPanelParent.Location = new System.Drawing.Point(23, 8);
            this.myPanelParent.MouseDownImage = null;
            this.myPanelParent.MouseEnterImage = null;
            this.myPanelParent.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelParent.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelParent.Name = "myPanelParent";
            this.myPanelParent.Padding = new System.Windows.Forms.Padding(1);
            this.myPanelParent.Size = new System.Drawing.Size(142, 23);
            this.myPanelParent.TabIndex = 222;
            this.myPanelParent.TransparentColor = System.Drawing.Color.Transparent;
            
            this.myPanelParent.Click += new System.EventHandler(this.myPanelParent_Click);
            // 
            // myPanel19
            // 
            this.myPanel19.BackgroundImage = global::Soldevex.Note.Properties.Resources.mulu4;
            this.myPanel19.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.myPanel19.BorderColor = System.Drawing.Color.White;
            this.myPanel19.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel19.Location = new System.Drawing.Point(1, 1);
            this.myPanel19.MouseDownImage = null;
            this.myPanel19.MouseEnterImage = null;
            this.myPanel19.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel19.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel19.Name = "myPanel19";
            this.myPanel19.Size = new System.Drawing.Size(23, 21);
            this.myPanel19.TabIndex = 357;
            this.myPanel19.TransparentColor = System.Drawing.Color.Transparent;
            
            // 
            // myLabelParent
            // 
            this.myLabelParent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myLabelParent.AutoEllipsis = true;
            this.myLabelParent.CanReadOnly = true;
            this.myLabelParent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myLabelParent.Image = global::Soldevex.Note.Properties.Resources.tg;
            this.myLabelParent.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myLabelParent.Location = new System.Drawing.Point(24, 6);
            this.myLabelParent.Name = "myLabelParent";
            this.myLabelParent.Size = new System.Drawing.Size(114, 12);
            this.myLabelParent.TabIndex = 0;
            this.myLabelParent.Text = "转移至";
            this.myLabelParent.Click += new System.EventHandler(this.myPanelParent_Click);
            // 
            // myBorder1
            // 
            this.myBorder1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myBorder1.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myBorder1.Location = new System.Drawing.Point(20, 37);
            this.myBorder1.MouseDownImage = null;
            this.myBorder1.MouseEnterImage = null;
            this.myBorder1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myBorder1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myBorder1.Name = "myBorder1";
            this.myBorder1.Size = new System.Drawing.Size(962, 1);
            this.myBorder1.TabIndex = 224;
            this.myBorder1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // cmsOwn
            // 
            this.cmsOwn.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.cmsOwn.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsOwnDel,
            this.cmsOwnChange,
            this.TsmSet});
            this.cmsOwn.Name = "cmsOwn";
            this.cmsOwn.Size = new System.Drawing.Size(137, 70);
            this.cmsOwn.Opening += new System.ComponentModel.CancelEventHandler(this.cmsOwn_Opening);
            this.cmsOwn.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmsOwn_ItemClicked);
            // 
            // cmsOwnDel
            // 
            this.cmsOwnDel.Name = "cmsOwnDel";
            this.cmsOwnDel.Size = new System.Drawing.Size(136, 22);
            this.cmsOwnDel.Text = "删除";
            // 
            // cmsOwnChange
            // 
            this.cmsOwnChange.Name = "cmsOwnChange";
            this.cmsOwnChange.Size = new System.Drawing.Size(136, 22);
            this.cmsOwnChange.Text = "更改";
            // 
            // TsmSet
            // 
            this.TsmSet.Name = "TsmSet";
            this.TsmSet.Size = new System.Drawing.Size(136, 22);
            this.TsmSet.Text = "设为负责人";
            this.TsmSet.Click += new System.EventHandler(this.TsmSet_Click);
            // 
            // mypan_MainBody
            // 
            this.mypan_MainBody.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mypan_MainBody.AutoScroll = true;
            this.mypan_MainBody.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.mypan_MainBody.BorderColor = System.Drawing.Color.Transparent;
            this.mypan_MainBody.Controls.Add(this.myPanel25);
            this.mypan_MainBody.Controls.Add(this.mplScroll);
            this.mypan_MainBody.Controls.Add(this.myPanel11);
            this.mypan_MainBody.Controls.Add(this.myPanel7);
            this.mypan_MainBody.Controls.Add(this.myPanel3);
            this.mypan_MainBody.Location = new System.Drawing.Point(10, 39);
            this.mypan_MainBody.MouseDownImage = null;
            this.mypan_MainBody.MouseEnterImage = null;
            this.mypan_MainBody.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mypan_MainBody.MouseOnColor = System.Drawing.Color.Transparent;
            this.mypan_MainBody.Name = "mypan_MainBody";
            this.mypan_MainBody.Padding = new System.Windows.Forms.Padding(18, 20, 20, 0);
            this.mypan_MainBody.Size = new System.Drawing.Size(982, 615);
            this.mypan_MainBody.TabIndex = 3;
            this.mypan_MainBody.TransparentColor = System.Drawing.Color.Transparent;
            this.mypan_MainBody.SizeChanged += new System.EventHandler(this.mypan_MainBody_SizeChanged);
            this.mypan_MainBody.Click += new System.EventHandler(this.mypan_MainBody_Click);
            // 
            // myPanel25
            // 
            this.myPanel25.BackColor = System.Drawing.Color.Transparent;
            this.myPanel25.BorderColor = System.Drawing.Color.White;
            this.myPanel25.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel25.Location = new System.Drawing.Point(18, 595);
            this.myPanel25.MouseDownImage = null;
            this.myPanel25.MouseEnterImage = null;
            this.myPanel25.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel25.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel25.Name = "myPanel25";
            this.myPanel25.Size = new System.Drawing.Size(944, 20);
            this.myPanel25.TabIndex = 368;
            this.myPanel25.TransparentColor = System.Drawing.Color.Transparent;
            
            // 
            // mplScroll
            // 
            this.mplScroll.AutoScroll = true;
            this.mplScroll.BackColor = System.Drawing.Color.Transparent;
            this.mplScroll.BorderColor = System.Drawing.Color.Transparent;
            this.mplScroll.Location = new System.Drawing.Point(773, 2);
            this.mplScroll.MouseDownImage = null;
            this.mplScroll.MouseEnterImage = null;
            this.mplScroll.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mplScroll.MouseOnColor = System.Drawing.Color.Transparent;
            this.mplScroll.Name = "mplScroll";
            this.mplScroll.Size = new System.Drawing.Size(47, 7);
            this.mplScroll.TabIndex = 363;
            this.mplScroll.TransparentColor = System.Drawing.Color.Transparent;
            
            // 
            // myPanel11
            // 
            this.myPanel11.AutoSize = true;
            this.myPanel11.BackColor = System.Drawing.Color.White;
            this.myPanel11.BorderColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.myPanel11.Controls.Add(this.panelProperty);
            this.myPanel11.Controls.Add(this.myPanel13);
            this.myPanel11.Controls.Add(this.mypan_LeftCenter);
            this.myPanel11.Location = new System.Drawing.Point(0, 109);
            this.myPanel11.MouseDownImage = null;
            this.myPanel11.MouseEnterImage = null;
            this.myPanel11.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel11.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel11.Name = "myPanel11";
            this.myPanel11.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel11.Size = new System.Drawing.Size(390, 450);
            this.myPanel11.TabIndex = 361;
            this.myPanel11.TransparentColor = System.Drawing.Color.Transparent;
            
            // 
            // mypan_OpenColseBox
            // 
            this.mypan_OpenColseBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.mypan_OpenColseBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.mypan_OpenColseBox.BorderColor = System.Drawing.Color.White;
            this.mypan_OpenColseBox.Controls.Add(this.myBorder2);
            this.mypan_OpenColseBox.Controls.Add(this.mypict_Step2);
            this.mypan_OpenColseBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.mypan_OpenColseBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.mypan_OpenColseBox.Location = new System.Drawing.Point(0, 0);
            this.mypan_OpenColseBox.MouseDownImage = null;
            this.mypan_OpenColseBox.MouseEnterImage = null;
            this.mypan_OpenColseBox.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mypan_OpenColseBox.MouseOnColor = System.Drawing.Color.Transparent;
            this.mypan_OpenColseBox.Name = "mypan_OpenColseBox";
            this.mypan_OpenColseBox.Size = new System.Drawing.Size(10, 657);
            this.mypan_OpenColseBox.TabIndex = 5;
            this.mypan_OpenColseBox.TransparentColor = System.Drawing.Color.Transparent;
            
            // 
            // myBorder2
            // 
            this.myBorder2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myBorder2.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder2.Controls.Add(this.myPanel26);
            this.myBorder2.Dock = System.Windows.Forms.DockStyle.Left;
            this.myBorder2.Location = new System.Drawing.Point(0, 0);
            this.myBorder2.MouseDownImage = null;
            this.myBorder2.MouseEnterImage = null;
            this.myBorder2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myBorder2.MouseOnColor = System.Drawing.Color.Transparent;
            this.myBorder2.Name = "myBorder2";
            this.myBorder2.Size = new System.Drawing.Size(1, 657);
            this.myBorder2.TabIndex = 304;
            this.myBorder2.TransparentColor = System.Drawing.Color.Transparent;
            
            // 
            // myPanel26
            // 
            this.myPanel26.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel26.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel26.Location = new System.Drawing.Point(0, 0);
            this.myPanel26.MouseDownImage = null;
            this.myPanel26.MouseEnterImage = null;
            this.myPanel26.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel26.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel26.Name = "myPanel26";
            this.myPanel26.Size = new System.Drawing.Size(4, 657);
            this.myPanel26.TabIndex = 362;
            this.myPanel26.TransparentColor = System.Drawing.Color.Transparent;
            
            // 
            // mypict_Step2
            // 
            this.mypict_Step2.BackColor = System.Drawing.Color.Transparent;
            this.mypict_Step2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.mypict_Step2.CanReadOnly = true;
            this.mypict_Step2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mypict_Step2.FilePath = null;
            this.mypict_Step2.Image = global::Soldevex.Note.Properties.Resources.CustNoClick;
            this.mypict_Step2.Location = new System.Drawing.Point(9, 57);
            this.mypict_Step2.Margin = new System.Windows.Forms.Padding(0);
            this.mypict_Step2.MouseDownImage = null;
            this.mypict_Step2.MouseEnterImage = null;
            this.mypict_Step2.Name = "mypict_Step2";
            this.mypict_Step2.Size = new System.Drawing.Size(10, 17);
            this.mypict_Step2.TabIndex = 303;
            this.mypict_Step2.TabStop = false;
            this.mypict_Step2.ThumbFilePath = null;
            this.mypict_Step2.TransparentColor = System.Drawing.Color.Transparent;
            this.mypict_Step2.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.panel1.BackgroundImage = global::Soldevex.Note.Properties.Resources.Win_Close_Gray;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(20, 20);
            this.panel1.TabIndex = 366;
            this.panel1.Click += new System.EventHandler(this.panel1_Click);
            this.panel1.MouseEnter += new System.EventHandler(this.panel1_MouseEnter);
            this.panel1.MouseLeave += new System.EventHandler(this.panel1_MouseLeave);
            // 
            // timer1
            // 
            this.timer1.Interval = 2000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // mypan_Bottom
            // 
            this.mypan_Bottom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))); 
            this.mypan_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.mypan_Bottom.BorderColor = System.Drawing.Color.Transparent;
            this.mypan_Bottom.Controls.Add(this.mylab_CreateMan);
            this.mypan_Bottom.Controls.Add(this.mylab_UpdateTime);
            this.mypan_Bottom.Controls.Add(this.mylab_UpdateMan);
            this.mypan_Bottom.Controls.Add(this.mylab_CreateTime);
            this.mypan_Bottom.Location = new System.Drawing.Point(14, 635);
            this.mypan_Bottom.Margin = new System.Windows.Forms.Padding(0);
            this.mypan_Bottom.MouseDownImage = null;
            this.mypan_Bottom.MouseEnterImage = null;
            this.mypan_Bottom.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mypan_Bottom.MouseOnColor = System.Drawing.Color.Transparent;
            this.mypan_Bottom.Name = "mypan_Bottom";
            this.mypan_Bottom.Size = new System.Drawing.Size(959, 20);
            this.mypan_Bottom.TabIndex = 370;
            this.mypan_Bottom.TransparentColor = System.Drawing.Color.Transparent;
            
            // 
            // mylab_CreateMan
            // 
            this.mylab_CreateMan.AutoSize = true;
            this.mylab_CreateMan.CanReadOnly = true;
            this.mylab_CreateMan.ForeColor = System.Drawing.Color.Gray;
            this.mylab_CreateMan.Location = new System.Drawing.Point(6, 4);
            this.mylab_CreateMan.Name = "mylab_CreateMan";
            this.mylab_CreateMan.Size = new System.Drawing.Size(53, 12);
            this.mylab_CreateMan.TabIndex = 5;
            this.mylab_CreateMan.Text = "创建人：";
            // 
            // mylab_UpdateTime
            // 
            this.mylab_UpdateTime.AutoSize = true;
            this.mylab_UpdateTime.CanReadOnly = true;
            this.mylab_UpdateTime.ForeColor = System.Drawing.Color.Gray;
            this.mylab_UpdateTime.Location = new System.Drawing.Point(558, 4);
            this.mylab_UpdateTime.Name = "mylab_UpdateTime";
            this.mylab_UpdateTime.Size = new System.Drawing.Size(65, 12);
            this.mylab_UpdateTime.TabIndex = 6;
            this.mylab_UpdateTime.Text = "更新时间：";
            // 
            // mylab_UpdateMan
            // 
            this.mylab_UpdateMan.AutoSize = true;
            this.mylab_UpdateMan.CanReadOnly = true;
            this.mylab_UpdateMan.ForeColor = System.Drawing.Color.Gray;
            this.mylab_UpdateMan.Location = new System.Drawing.Point(380, 4);
            this.mylab_UpdateMan.Name = "mylab_UpdateMan";
            this.mylab_UpdateMan.Size = new System.Drawing.Size(65, 12);
            this.mylab_UpdateMan.TabIndex = 7;
            this.mylab_UpdateMan.Text = "更新人员：";
            // 
            // mylab_CreateTime
            // 
            this.mylab_CreateTime.AutoSize = true;
            this.mylab_CreateTime.CanReadOnly = true;
            this.mylab_CreateTime.ForeColor = System.Drawing.Color.Gray;
            this.mylab_CreateTime.Location = new System.Drawing.Point(159, 4);
            this.mylab_CreateTime.Name = "mylab_CreateTime";
            this.mylab_CreateTime.Size = new System.Drawing.Size(65, 12);
            this.mylab_CreateTime.TabIndex = 4;
            this.mylab_CreateTime.Text = "创建时间：";
            // 
            // MyTableUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.mypan_Bottom);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.mypan_MainBody);
            this.Controls.Add(this.myPanel5);
            this.Controls.Add(this.mypan_OpenColseBox);
            this.DoubleBuffered = true;
            this.Name = "MyTableUserControl";
            this.Size = new System.Drawing.Size(992, 657);
            this.Load += new System.EventHandler(this.MyTableUserControl_Load);
            this.SizeChanged += new System.EventHandler(this.MyTableUserControl_SizeChanged);
            this.myPanel7.ResumeLayout(false);
            this.myPanel7.PerformLayout();
            this.mypan_RightBottomBox.ResumeLayout(false);
            this.mypan_RightBottomBox.PerformLayout();
            this.mypan_TodoListCount.ResumeLayout(false);
            this.mypan_TodoListCount.PerformLayout();
            this.myPanel22.ResumeLayout(false);
            this.myPanel22.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myPictureBox2)).EndInit();
            this.mypan_TodoBox.ResumeLayout(false);
            this.myPanel31.ResumeLayout(false);
            this.myPanel31.PerformLayout();
            this.myPanel30.ResumeLayout(false);
            this.myPanel30.PerformLayout();
            this.myPanel16.ResumeLayout(false);
            this.myPanel16.PerformLayout();
            this.myPanelReply1.ResumeLayout(false);
            this.myPanelReply1.PerformLayout();
            this.myPanel3.ResumeLayout(false);
            this.myPanel3.PerformLayout();
            this.mypan_OpenCloseBox.ResumeLayout(false);
            this.mypan_OpenCloseBox.PerformLayout();
            this.myPanel15.ResumeLayout(false);
            this.myPanel15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myPictureBox1)).EndInit();
            this.mypan_LeftCenter.ResumeLayout(false);
            this.mypan_LeftCenter.PerformLayout();
            this.myPanel4.ResumeLayout(false);
            this.myPanel4.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.myPanel6.ResumeLayout(false);
            this.myPanel6.PerformLayout();
            this.mypan_TagBox.ResumeLayout(false);
            this.mypan_TagBox.PerformLayout();
            this.myPanelTag.ResumeLayout(false);
            this.myPanel21.ResumeLayout(false);
            this.myPanel21.PerformLayout();
            this.mypan_OwnBox.ResumeLayout(false);
            this.mypan_OwnBox.PerformLayout();
            this.myPanelOwn.ResumeLayout(false);
            this.myPanel14.ResumeLayout(false);
            this.myPanel14.PerformLayout();
            this.myPanel17.ResumeLayout(false);
            this.myPanel17.PerformLayout();
            this.myPanel13.ResumeLayout(false);
            this.myPanel13.PerformLayout();
            this.myPanel32.ResumeLayout(false);
            this.myPanel32.PerformLayout();
            this.myPanel24.ResumeLayout(false);
            this.myPanel24.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.myPanel28.ResumeLayout(false);
            this.myPanel28.PerformLayout();
            this.myPanel27.ResumeLayout(false);
            this.myPanel27.PerformLayout();
            this.myPanel5.ResumeLayout(false);
            this.myPanel5.PerformLayout();
            this.myPanel29.ResumeLayout(false);
            this.myPanel29.PerformLayout();
            this.myPanelParent.ResumeLayout(false);
            this.cmsOwn.ResumeLayout(false);
            this.mypan_MainBody.ResumeLayout(false);
            this.mypan_MainBody.PerformLayout();
            this.myPanel11.ResumeLayout(false);
            this.myPanel11.PerformLayout();
            this.mypan_OpenColseBox.ResumeLayout(false);
            this.myBorder2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mypict_Step2)).EndInit();
            this.mypan_Bottom.ResumeLayout(false);
            this.mypan_Bottom.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
