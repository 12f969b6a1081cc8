using Soldevex.Win;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace Soldevex.Note
{
    public partial class PageProjectItem : MyControl, IPageItem
    {
        /// <summary>
        /// Owns cmsOwn and cmsTag, which are created with this container.
        /// </summary>
        private IContainer components;

        private MyPanel MplBorder;

        private MyPanel MplTask;

        /// <summary>
        /// Height starts at 0, so mplWarm and myPanelParent stay hidden until code gives the panel
        /// a height.
        /// </summary>
        private MyPanel MplNeck;

        private MyPanel MplHead;

        private MyBorder myBorder2;

        private MyPanel myPanel7;

        private MyPanel myPanel14;

        private MyPanel myPanel5;

        private MyPanel myPanel13;

        private MyTextBox txtTittle;

        private MyPanel myPanel4;

        private MyPanel myPanel8;

        private MyPanel myPanel10;

        private MyPanel myPanel3;

        private MyLabel myLabel1;

        private MyBorder myBorder1;

        private MyPanel myPanel1;

        private MyLabel mylab_ItemEndTime;

        private MyPanel mplMenu;

        private MyLabel myLabel2;

        private MyPanel mypan_ProcessBox;

        /// <summary>
        /// Docked left in a 280-px box with 1-px padding, so a full bar is 278 px wide; it starts
        /// at 1 px.
        /// </summary>
        private MyPanel mypan_progressBar;

        private MyLabel mylab_Allprogress;

        private MyPanel myPanelParent;

        private MyPanel myPanel11;

        private MyLabel myLabelParent;

        private MyPanel myPanel6;

        private MyPanel myPanel2;

        private LinkLabel btnSet;

        private MenuStrip menuStrip2;

        private ToolStripMenuItem TsmLabel;

        private ToolStripMenuItem TsmShare;

        private ToolStripMenuItem TsmAtt;

        private MyPanel mplWarm;

        private ComboBox cbxWarm;

        /// <summary>
        /// backgroundWorker1_DoWork runs on a pool thread, so it must not touch controls directly.
        /// No completion handler is wired.
        /// </summary>
        public BackgroundWorker bwkSave;

        private ContextMenuStrip cmsOwn;

        private ToolStripMenuItem cmsOwnDel;

        private ToolStripMenuItem tsmAtt;

        private ToolStripMenuItem tsmRpc;

        private MyPanel myPanel15;

        private MyPanel mplContent;

        private MyDateTimePicker dtpEnd;

        public MyHtmlEditor RichBox;

        private FlowLayoutPanel MplOwn;

        private MyLabel lblUser;

        private Button btnAdd;

        private MyPanel myPanel16;

        private MyPanel myPanel27;

        private MyLinkLabel mlbBlog;

        private MyPanel myPanel28;

        private MyTextBox txtBlog;

        private MyLabel lblBlg;

        private MyLabel lblAtr;

        private MyPanel myPanel30;

        private MyPanel myPanel31;

        private MyPanel myPanel32;

        private MyPanel myPanel17;

        private MenuStrip menuStrip1;

        private ToolStripMenuItem tsmRoot;

        private ToolStripMenuItem TsmFresh;

        private MyPanel myPanel19;

        private MyPanel myPanel23;

        private MyLinkLabel mlbWarn;

        private MyLinkLabel mlbTask;

        private MyLabel myLabel5;

        private MyPanel myPanel22;

        private MyPanel myPanel25;

        private MyLinkLabel lklLastDate;

        private MyLabel myLabel4;

        private MyPanel myPanel21;

        private MyPanel myPanel18;

        /// <summary>
        /// Shares its MouseUp handler with lklLastDate; the Tag values item_warndate and
        /// item_warnenddate tell them apart.
        /// </summary>
        private MyLinkLabel lklFirstDate;

        private MyLabel myLabel3;

        private MyPanel myPanel33;

        private MyPanel myPanel34;

        private MyBorder myBorder3;

        private MyPanel myPanel20;

        private MyPanel myPanel36;

        private MyPanel myPanel35;

        private MyPanel myPanel37;

        private MyPanel myPanel38;

        private MyLabel mblCreat;

        private ToolStripMenuItem tsmIdo;

        /// <summary>
        /// Click is wired to cmsActors_Click.
        /// </summary>
        private ToolStripMenuItem tsmOdo;

        private ToolStripMenuItem tsmMdo;

        private MyPanel myPanel26;
        private BackgroundWorker bwkSvTask;
        private ContextMenuStrip cmsTag;
        private ToolStripMenuItem csmChgPrt;
        private ToolStripMenuItem tsmDel;
        private ToolStripMenuItem cmsMoveTo;
        private ToolStripMenuItem cmsActors;
        private ToolStripMenuItem tsmAllCheck;
        private MyPanel myPanel24;

        /// <summary>
        /// The order of Controls.Add calls sets docking. The last-added docked child is laid out
        /// first, so MplHead takes the top edge before MplNeck, and mplContent fills what remains.
        /// Reordering the calls changes the layout.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.MplBorder = new Soldevex.Win.MyPanel();
            this.myPanel31 = new Soldevex.Win.MyPanel();
            this.myPanel32 = new Soldevex.Win.MyPanel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tsmRoot = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmFresh = new System.Windows.Forms.ToolStripMenuItem();
            this.mplContent = new Soldevex.Win.MyPanel();
            this.myPanel7 = new Soldevex.Win.MyPanel();
            this.myPanel14 = new Soldevex.Win.MyPanel();
            this.RichBox = new Soldevex.Note.MyHtmlEditor();
            this.myPanel15 = new Soldevex.Win.MyPanel();
            this.myPanel16 = new Soldevex.Win.MyPanel();
            this.myPanel35 = new Soldevex.Win.MyPanel();
            this.myPanel37 = new Soldevex.Win.MyPanel();
            this.myPanel36 = new Soldevex.Win.MyPanel();
            this.myPanel38 = new Soldevex.Win.MyPanel();
            this.txtBlog = new Soldevex.Win.MyTextBox();
            this.myPanel27 = new Soldevex.Win.MyPanel();
            this.mlbBlog = new Soldevex.Win.MyLinkLabel();
            this.myPanel28 = new Soldevex.Win.MyPanel();
            this.myPanel17 = new Soldevex.Win.MyPanel();
            this.mplwarn = new Soldevex.Win.MyPanel();
            this.mblCreat = new Soldevex.Win.MyLabel();
            this.myPanel24 = new Soldevex.Win.MyPanel();
            this.MplOwn = new System.Windows.Forms.FlowLayoutPanel();
            this.lblUser = new Soldevex.Win.MyLabel();
            this.btnAdd = new System.Windows.Forms.Button();
            this.myPanel20 = new Soldevex.Win.MyPanel();
            this.myPanel19 = new Soldevex.Win.MyPanel();
            this.myPanel23 = new Soldevex.Win.MyPanel();
            this.mlbWarn = new Soldevex.Win.MyLinkLabel();
            this.mlbTask = new Soldevex.Win.MyLinkLabel();
            this.myLabel5 = new Soldevex.Win.MyLabel();
            this.myPanel22 = new Soldevex.Win.MyPanel();
            this.myPanel25 = new Soldevex.Win.MyPanel();
            this.lklLastDate = new Soldevex.Win.MyLinkLabel();
            this.myLabel4 = new Soldevex.Win.MyLabel();
            this.myPanel21 = new Soldevex.Win.MyPanel();
            this.myPanel18 = new Soldevex.Win.MyPanel();
            this.lklFirstDate = new Soldevex.Win.MyLinkLabel();
            this.myLabel3 = new Soldevex.Win.MyLabel();
            this.myPanel33 = new Soldevex.Win.MyPanel();
            this.lblBlg = new Soldevex.Win.MyLabel();
            this.myPanel34 = new Soldevex.Win.MyPanel();
            this.myBorder3 = new Soldevex.Win.MyBorder();
            this.lblAtr = new Soldevex.Win.MyLabel();
            this.myPanel30 = new Soldevex.Win.MyPanel();
            this.myPanel26 = new Soldevex.Win.MyPanel();
            this.myPanel8 = new Soldevex.Win.MyPanel();
            this.myTabControl1 = new Soldevex.Win.MyTabControl();
            this.myPanel5 = new Soldevex.Win.MyPanel();
            this.myPanel10 = new Soldevex.Win.MyPanel();
            this.dtpEnd = new Soldevex.Win.MyDateTimePicker();
            this.myPanel3 = new Soldevex.Win.MyPanel();
            this.myLabel1 = new Soldevex.Win.MyLabel();
            this.myBorder1 = new Soldevex.Win.MyBorder();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.mylab_ItemEndTime = new Soldevex.Win.MyLabel();
            this.mplMenu = new Soldevex.Win.MyPanel();
            this.myBorder2 = new Soldevex.Win.MyBorder();
            this.MplTask = new Soldevex.Win.MyPanel();
            this.MplNeck = new Soldevex.Win.MyPanel();
            this.mplWarm = new Soldevex.Win.MyPanel();
            this.cbxWarm = new System.Windows.Forms.ComboBox();
            this.myPanelParent = new Soldevex.Win.MyPanel();
            this.myPanel11 = new Soldevex.Win.MyPanel();
            this.myLabelParent = new Soldevex.Win.MyLabel();
            this.myPanel6 = new Soldevex.Win.MyPanel();
            this.myPanel2 = new Soldevex.Win.MyPanel();
            this.MplHead = new Soldevex.Win.MyPanel();
            this.myPanel9 = new Soldevex.Win.MyPanel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.btnSet = new System.Windows.Forms.LinkLabel();
            this.myPanel13 = new Soldevex.Win.MyPanel();
            this.mylab_Allprogress = new Soldevex.Win.MyLabel();
            this.mypan_ProcessBox = new Soldevex.Win.MyPanel();
            this.mypan_progressBar = new Soldevex.Win.MyPanel();
            this.myLabel2 = new Soldevex.Win.MyLabel();
            this.txtTittle = new Soldevex.Win.MyTextBox();
            this.myPanel4 = new Soldevex.Win.MyPanel();
            this.menuStrip2 = new System.Windows.Forms.MenuStrip();
            this.TsmLabel = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmShare = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmAtt = new System.Windows.Forms.ToolStripMenuItem();
            this.bwkSave = new System.ComponentModel.BackgroundWorker();
            this.cmsOwn = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsOwnDel = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRpc = new System.Windows.Forms.ToolStripMenuItem();
            this.bwkSvTask = new System.ComponentModel.BackgroundWorker();
            this.cmsTag = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsMoveTo = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsActors = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmIdo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmOdo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMdo = new System.Windows.Forms.ToolStripMenuItem();
            this.csmChgPrt = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDel = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAllCheck = new System.Windows.Forms.ToolStripMenuItem();
            this.MplBorder.SuspendLayout();
            this.myPanel31.SuspendLayout();
            this.myPanel32.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.mplContent.SuspendLayout();
            this.myPanel7.SuspendLayout();
            this.myPanel14.SuspendLayout();
            this.myPanel16.SuspendLayout();
            this.myPanel35.SuspendLayout();
            this.myPanel36.SuspendLayout();
            this.myPanel38.SuspendLayout();
            this.myPanel27.SuspendLayout();
            this.myPanel17.SuspendLayout();
            this.mplwarn.SuspendLayout();
            this.myPanel24.SuspendLayout();
            this.MplOwn.SuspendLayout();
            this.myPanel19.SuspendLayout();
            this.myPanel23.SuspendLayout();
            this.myPanel22.SuspendLayout();
            this.myPanel21.SuspendLayout();
            this.myPanel33.SuspendLayout();
            this.myPanel34.SuspendLayout();
            this.myPanel8.SuspendLayout();
            this.myPanel5.SuspendLayout();
            this.myPanel10.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.mplMenu.SuspendLayout();
            this.MplNeck.SuspendLayout();
            this.mplWarm.SuspendLayout();
            this.myPanelParent.SuspendLayout();
            this.myPanel11.SuspendLayout();
            this.MplHead.SuspendLayout();
            this.myPanel9.SuspendLayout();
            this.myPanel13.SuspendLayout();
            this.mypan_ProcessBox.SuspendLayout();
            this.myPanel4.SuspendLayout();
            this.menuStrip2.SuspendLayout();
            this.cmsOwn.SuspendLayout();
            this.cmsTag.SuspendLayout();
            this.SuspendLayout();
            // MplBorder
            this.MplBorder.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.MplBorder.Controls.Add(this.myPanel31);
            this.MplBorder.Controls.Add(this.mplContent);
            this.MplBorder.Controls.Add(this.MplNeck);
            this.MplBorder.Controls.Add(this.MplHead);
            this.MplBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MplBorder.Location = new System.Drawing.Point(0, 0);
            this.MplBorder.MouseDownImage = null;
            this.MplBorder.MouseEnterImage = null;
            this.MplBorder.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.MplBorder.MouseOnColor = System.Drawing.Color.Transparent;
            this.MplBorder.Name = "MplBorder";
            this.MplBorder.Padding = new System.Windows.Forms.Padding(1, 0, 1, 1);
            this.MplBorder.Size = new System.Drawing.Size(1072, 642);
            this.MplBorder.TabIndex = 0;
            this.MplBorder.TransparentColor = System.Drawing.Color.Transparent;
            // myPanel31
            this.myPanel31.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myPanel31.BackColor = System.Drawing.Color.Transparent;
            this.myPanel31.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel31.Controls.Add(this.myPanel32);
            this.myPanel31.Location = new System.Drawing.Point(841, 111);
            this.myPanel31.MouseDownImage = null;
            this.myPanel31.MouseEnterImage = null;
            this.myPanel31.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel31.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel31.Name = "myPanel31";
            this.myPanel31.Padding = new System.Windows.Forms.Padding(1, 3, 0, 3);
            this.myPanel31.Size = new System.Drawing.Size(158, 31);
            this.myPanel31.TabIndex = 4;
            this.myPanel31.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel31.Visible = false;
            // myPanel32
            this.myPanel32.AutoSize = true;
            this.myPanel32.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.myPanel32.Controls.Add(this.menuStrip1);
            this.myPanel32.Dock = System.Windows.Forms.DockStyle.Right;
            this.myPanel32.Location = new System.Drawing.Point(71, 3);
            this.myPanel32.MouseDownImage = null;
            this.myPanel32.MouseEnterImage = null;
            this.myPanel32.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel32.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel32.Name = "myPanel32";
            this.myPanel32.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.myPanel32.Size = new System.Drawing.Size(87, 25);
            this.myPanel32.TabIndex = 2;
            this.myPanel32.TransparentColor = System.Drawing.Color.Transparent;
            // menuStrip1
            this.menuStrip1.BackColor = System.Drawing.Color.White;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmRoot});
            this.menuStrip1.Location = new System.Drawing.Point(1, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.menuStrip1.Size = new System.Drawing.Size(85, 25);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // tsmRoot
            this.tsmRoot.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmFresh});
            this.tsmRoot.Image = global::Soldevex.Note.Properties.Resources.notebook;
            this.tsmRoot.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmRoot.Name = "tsmRoot";
            this.tsmRoot.Size = new System.Drawing.Size(81, 25);
            this.tsmRoot.Text = "转移至...";
            this.tsmRoot.TextChanged += new System.EventHandler(this.tsmRoot_TextChanged);
            // TsmFresh
            this.TsmFresh.Name = "TsmFresh";
            this.TsmFresh.Size = new System.Drawing.Size(100, 22);
            this.TsmFresh.Tag = "fresh";
            this.TsmFresh.Text = "刷新";
            this.TsmFresh.Click += new System.EventHandler(this.TsmFresh_Click);
            // mplContent
            this.mplContent.AutoScroll = true;
            this.mplContent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.mplContent.BorderColor = System.Drawing.Color.Transparent;
            this.mplContent.Controls.Add(this.myPanel7);
            this.mplContent.Controls.Add(this.myPanel5);
            this.mplContent.Controls.Add(this.MplTask);
            this.mplContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mplContent.Location = new System.Drawing.Point(1, 39);
            this.mplContent.MouseDownImage = null;
            this.mplContent.MouseEnterImage = null;
            this.mplContent.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mplContent.MouseOnColor = System.Drawing.Color.Transparent;
            this.mplContent.Name = "mplContent";
            this.mplContent.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.mplContent.Size = new System.Drawing.Size(1070, 602);
            this.mplContent.TabIndex = 3;
            this.mplContent.TransparentColor = System.Drawing.Color.Transparent;
            // myPanel7
            this.myPanel7.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel7.Controls.Add(this.myPanel14);
            this.myPanel7.Controls.Add(this.myPanel16);
            this.myPanel7.Controls.Add(this.myPanel8);
            this.myPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel7.Location = new System.Drawing.Point(0, 36);
            this.myPanel7.MouseDownImage = null;
            this.myPanel7.MouseEnterImage = null;
            this.myPanel7.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel7.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel7.Name = "myPanel7";
            this.myPanel7.Size = new System.Drawing.Size(1070, 565);
            this.myPanel7.TabIndex = 2;
            this.myPanel7.TransparentColor = System.Drawing.Color.Transparent;
            // myPanel14
            this.myPanel14.AutoScroll = true;
            this.myPanel14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.myPanel14.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel14.Controls.Add(this.RichBox);
            this.myPanel14.Controls.Add(this.myPanel15);
            this.myPanel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel14.Location = new System.Drawing.Point(306, 0);
            this.myPanel14.MouseDownImage = null;
            this.myPanel14.MouseEnterImage = null;
            this.myPanel14.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel14.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel14.Name = "myPanel14";
            this.myPanel14.Size = new System.Drawing.Size(764, 188);
            this.myPanel14.TabIndex = 2;
            this.myPanel14.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel14.SizeChanged += new System.EventHandler(this.myPanel14_SizeChanged);
            // RichBox
            this.RichBox.AppDataSet = null;
            this.RichBox.BackColor = System.Drawing.Color.White;
            this.RichBox.BodyHtml = "";
            this.RichBox.BodyText = "";
            this.RichBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RichBox.Location = new System.Drawing.Point(1, 0);
            this.RichBox.Modified = false;
            this.RichBox.Name = "RichBox";
            this.RichBox.OriginalHtml = "";
            this.RichBox.Size = new System.Drawing.Size(763, 188);
            this.RichBox.str_NoteType = "1";
            this.RichBox.TabIndex = 3;
            this.RichBox.ToolBarEnabled = true;
            this.RichBox.ToolBarVisible = true;
            // myPanel15
            this.myPanel15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.myPanel15.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel15.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel15.Location = new System.Drawing.Point(0, 0);
            this.myPanel15.MouseDownImage = null;
            this.myPanel15.MouseEnterImage = null;
            this.myPanel15.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel15.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel15.Name = "myPanel15";
            this.myPanel15.Size = new System.Drawing.Size(1, 188);
            this.myPanel15.TabIndex = 2;
            this.myPanel15.TransparentColor = System.Drawing.Color.Transparent;
            // myPanel16
            this.myPanel16.AutoSize = true;
            this.myPanel16.BackColor = System.Drawing.Color.White;
            this.myPanel16.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel16.Controls.Add(this.myPanel35);
            this.myPanel16.Controls.Add(this.myPanel17);
            this.myPanel16.Controls.Add(this.myPanel33);
            this.myPanel16.Controls.Add(this.myPanel30);
            this.myPanel16.Controls.Add(this.myPanel26);
            this.myPanel16.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel16.Location = new System.Drawing.Point(306, 188);
            this.myPanel16.MouseDownImage = null;
            this.myPanel16.MouseEnterImage = null;
            this.myPanel16.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel16.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel16.Name = "myPanel16";
            this.myPanel16.Size = new System.Drawing.Size(764, 377);
            this.myPanel16.TabIndex = 5;
            this.myPanel16.TransparentColor = System.Drawing.Color.Transparent;
            // myPanel35
            this.myPanel35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.myPanel35.BorderColor = System.Drawing.Color.White;
            this.myPanel35.Controls.Add(this.myPanel37);
            this.myPanel35.Controls.Add(this.myPanel36);
            this.myPanel35.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel35.Location = new System.Drawing.Point(1, 1);
            this.myPanel35.MouseDownImage = null;
            this.myPanel35.MouseEnterImage = null;
            this.myPanel35.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel35.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel35.Name = "myPanel35";
            this.myPanel35.Size = new System.Drawing.Size(763, 170);
            this.myPanel35.TabIndex = 10;
            this.myPanel35.TransparentColor = System.Drawing.Color.Transparent;
            // myPanel37
            this.myPanel37.BackColor = System.Drawing.Color.Transparent;
            this.myPanel37.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel37.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel37.Location = new System.Drawing.Point(0, 0);
            this.myPanel37.MouseDownImage = null;
            this.myPanel37.MouseEnterImage = null;
            this.myPanel37.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel37.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel37.Name = "myPanel37";
            this.myPanel37.Size = new System.Drawing.Size(763, 125);
            this.myPanel37.TabIndex = 10;
            this.myPanel37.TransparentColor = System.Drawing.Color.Transparent;
            // myPanel36
            this.myPanel36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.myPanel36.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel36.Controls.Add(this.myPanel38);
            this.myPanel36.Controls.Add(this.myPanel27);
            this.myPanel36.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel36.Location = new System.Drawing.Point(0, 125);
            this.myPanel36.MouseDownImage = null;
            this.myPanel36.MouseEnterImage = null;
            this.myPanel36.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel36.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel36.Name = "myPanel36";
            this.myPanel36.Size = new System.Drawing.Size(763, 45);
            this.myPanel36.TabIndex = 9;
            this.myPanel36.TransparentColor = System.Drawing.Color.Transparent;
            // myPanel38
            this.myPanel38.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myPanel38.BackColor = System.Drawing.Color.White;
            this.myPanel38.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myPanel38.Controls.Add(this.txtBlog);
            this.myPanel38.Location = new System.Drawing.Point(5, 8);
            this.myPanel38.MouseDownImage = null;
            this.myPanel38.MouseEnterImage = null;
            this.myPanel38.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel38.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel38.Name = "myPanel38";
            this.myPanel38.Padding = new System.Windows.Forms.Padding(5, 5, 1, 1);
            this.myPanel38.Size = new System.Drawing.Size(680, 28);
            this.myPanel38.TabIndex = 9;
            this.myPanel38.TransparentColor = System.Drawing.Color.Transparent;
            // txtBlog
            this.txtBlog.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBlog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBlog.InsideTextTip = "此处输入评论...";
            this.txtBlog.Location = new System.Drawing.Point(5, 5);
            this.txtBlog.Multiline = true;
            this.txtBlog.Name = "txtBlog";
            this.txtBlog.Size = new System.Drawing.Size(674, 22);
            this.txtBlog.TabIndex = 5;
            this.txtBlog.TextChanged += new System.EventHandler(this.txtBlog_TextChanged);
            this.txtBlog.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBlog_KeyPress);
            // myPanel27
            this.myPanel27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myPanel27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(69)))));
            this.myPanel27.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel27.Controls.Add(this.mlbBlog);
            this.myPanel27.Controls.Add(this.myPanel28);
            this.myPanel27.Location = new System.Drawing.Point(691, 9);
            this.myPanel27.MouseDownImage = null;
            this.myPanel27.MouseEnterImage = null;
            this.myPanel27.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel27.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel27.Name = "myPanel27";
            this.myPanel27.Size = new System.Drawing.Size(66, 26);
            this.myPanel27.TabIndex = 6;
            this.myPanel27.TransparentColor = System.Drawing.Color.Transparent;
            // mlbBlog
            this.mlbBlog.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(69)))));
            this.mlbBlog.CanReadOnly = true;
            this.mlbBlog.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.mlbBlog.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.mlbBlog.LinkColor = System.Drawing.Color.White;
            this.mlbBlog.Location = new System.Drawing.Point(3, 1);
            this.mlbBlog.Name = "mlbBlog";
            this.mlbBlog.Size = new System.Drawing.Size(61, 21);
            this.mlbBlog.TabIndex = 5;
            this.mlbBlog.TabStop = true;
            this.mlbBlog.Tag = "0";
            this.mlbBlog.Text = "回复";
            this.mlbBlog.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mlbBlog.VisitedLinkColor = System.Drawing.Color.White;
            this.mlbBlog.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.mlbBlog_LinkClicked);
            this.mlbBlog.MouseUp += new System.Windows.Forms.MouseEventHandler(this.myLinkLabel4_MouseUp);
            // myPanel28
            this.myPanel28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(228)))), ((int)(((byte)(237)))));
            this.myPanel28.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel28.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel28.Location = new System.Drawing.Point(0, 0);
            this.myPanel28.MouseDownImage = null;
            this.myPanel28.MouseEnterImage = null;
            this.myPanel28.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel28.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel28.Name = "myPanel28";
            this.myPanel28.Size = new System.Drawing.Size(1, 26);
            this.myPanel28.TabIndex = 4;
            this.myPanel28.TransparentColor = System.Drawing.Color.Transparent;
            // myPanel17
            this.myPanel17.AutoSize = true;
            this.myPanel17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.myPanel17.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel17.Controls.Add(this.mplwarn);
            this.myPanel17.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel17.Location = new System.Drawing.Point(1, 171);
            this.myPanel17.MouseDownImage = null;
            this.myPanel17.MouseEnterImage = null;
            this.myPanel17.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel17.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel17.Name = "myPanel17";
            this.myPanel17.Size = new System.Drawing.Size(763, 170);
            this.myPanel17.TabIndex = 5;
            this.myPanel17.TransparentColor = System.Drawing.Color.Transparent;
            // mplwarn
            this.mplwarn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.mplwarn.BorderColor = System.Drawing.Color.White;
            this.mplwarn.Controls.Add(this.mblCreat);
            this.mplwarn.Controls.Add(this.myPanel24);
            this.mplwarn.Controls.Add(this.myPanel20);
            this.mplwarn.Controls.Add(this.myPanel19);
            this.mplwarn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mplwarn.Location = new System.Drawing.Point(0, 0);
            this.mplwarn.MaximumSize = new System.Drawing.Size(0, 600);
            this.mplwarn.MouseDownImage = null;
            this.mplwarn.MouseEnterImage = null;
            this.mplwarn.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mplwarn.MouseOnColor = System.Drawing.Color.Transparent;
            this.mplwarn.Name = "mplwarn";
            this.mplwarn.Padding = new System.Windows.Forms.Padding(15, 35, 15, 10);
            this.mplwarn.Size = new System.Drawing.Size(763, 170);
            this.mplwarn.TabIndex = 0;
            this.mplwarn.TransparentColor = System.Drawing.Color.Transparent;
            this.mplwarn.Resize += new System.EventHandler(this.mplwarn_Resize);
            // mblCreat
            this.mblCreat.AutoSize = true;
            this.mblCreat.CanReadOnly = true;
            this.mblCreat.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mblCreat.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.mblCreat.Location = new System.Drawing.Point(17, 10);
            this.mblCreat.Name = "mblCreat";
            this.mblCreat.Size = new System.Drawing.Size(56, 17);
            this.mblCreat.TabIndex = 105;
            this.mblCreat.Text = "创建人：";
            // myPanel24
            this.myPanel24.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(228)))), ((int)(((byte)(237)))));
            this.myPanel24.Controls.Add(this.MplOwn);
            this.myPanel24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel24.Location = new System.Drawing.Point(15, 113);
            this.myPanel24.MouseDownImage = null;
            this.myPanel24.MouseEnterImage = null;
            this.myPanel24.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel24.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel24.Name = "myPanel24";
            this.myPanel24.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel24.Size = new System.Drawing.Size(733, 47);
            this.myPanel24.TabIndex = 2;
            this.myPanel24.TransparentColor = System.Drawing.Color.Transparent;
            // MplOwn
            this.MplOwn.AutoScroll = true;
            this.MplOwn.AutoScrollMargin = new System.Drawing.Size(1, 1);
            this.MplOwn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.MplOwn.Controls.Add(this.lblUser);
            this.MplOwn.Controls.Add(this.btnAdd);
            this.MplOwn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MplOwn.Location = new System.Drawing.Point(1, 1);
            this.MplOwn.Name = "MplOwn";
            this.MplOwn.Size = new System.Drawing.Size(731, 45);
            this.MplOwn.TabIndex = 3;
            // lblUser
            this.lblUser.AutoSize = true;
            this.lblUser.CanReadOnly = true;
            this.lblUser.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblUser.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(97)))), ((int)(((byte)(132)))));
            this.lblUser.Location = new System.Drawing.Point(4, 4);
            this.lblUser.Margin = new System.Windows.Forms.Padding(4, 4, 2, 0);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(65, 20);
            this.lblUser.TabIndex = 0;
            this.lblUser.Text = "参与者：";
            // btnAdd
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.BackgroundImage = global::Soldevex.Note.Properties.Resources.Hao080;
            this.btnAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.FlatAppearance.BorderSize = 0;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Location = new System.Drawing.Point(71, 6);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(0, 6, 4, 0);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(18, 18);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // myPanel20
            this.myPanel20.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel20.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel20.Location = new System.Drawing.Point(15, 106);
            this.myPanel20.MouseDownImage = null;
            this.myPanel20.MouseEnterImage = null;
            this.myPanel20.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel20.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel20.Name = "myPanel20";
            this.myPanel20.Size = new System.Drawing.Size(733, 7);
            this.myPanel20.TabIndex = 1;
            this.myPanel20.TransparentColor = System.Drawing.Color.Transparent;
            // myPanel19
            this.myPanel19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.myPanel19.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(228)))), ((int)(((byte)(237)))));
            this.myPanel19.Controls.Add(this.myPanel23);
            this.myPanel19.Controls.Add(this.myPanel22);
            this.myPanel19.Controls.Add(this.myPanel21);
            this.myPanel19.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel19.Location = new System.Drawing.Point(15, 35);
            this.myPanel19.MouseDownImage = null;
            this.myPanel19.MouseEnterImage = null;
            this.myPanel19.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel19.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel19.Name = "myPanel19";
            this.myPanel19.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel19.Size = new System.Drawing.Size(733, 71);
            this.myPanel19.TabIndex = 0;
            this.myPanel19.TransparentColor = System.Drawing.Color.Transparent;
            // myPanel23
            this.myPanel23.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel23.Controls.Add(this.mlbWarn);
            this.myPanel23.Controls.Add(this.mlbTask);
            this.myPanel23.Controls.Add(this.myLabel5);
            this.myPanel23.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel23.Location = new System.Drawing.Point(319, 1);
            this.myPanel23.MouseDownImage = null;
            this.myPanel23.MouseEnterImage = null;
            this.myPanel23.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel23.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel23.Name = "myPanel23";
            this.myPanel23.Size = new System.Drawing.Size(149, 69);
            this.myPanel23.TabIndex = 2;
            this.myPanel23.TransparentColor = System.Drawing.Color.Transparent;
            // mlbWarn
            this.mlbWarn.AutoSize = true;
            this.mlbWarn.CanReadOnly = true;
            this.mlbWarn.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.mlbWarn.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.mlbWarn.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.mlbWarn.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(148)))), ((int)(((byte)(254)))));
            this.mlbWarn.Location = new System.Drawing.Point(64, 27);
            this.mlbWarn.Name = "mlbWarn";
            this.mlbWarn.Size = new System.Drawing.Size(81, 20);
            this.mlbWarn.TabIndex = 5;
            this.mlbWarn.TabStop = true;
            this.mlbWarn.Text = "提前10分钟";
            this.mlbWarn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.mlbWarn.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(148)))), ((int)(((byte)(254)))));
            this.mlbWarn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.myLinkLabel2_MouseUp);
            // mlbTask
            this.mlbTask.AutoSize = true;
            this.mlbTask.CanReadOnly = true;
            this.mlbTask.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mlbTask.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.mlbTask.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.mlbTask.Image = global::Soldevex.Note.Properties.Resources.attent01;
            this.mlbTask.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mlbTask.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.mlbTask.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.mlbTask.Location = new System.Drawing.Point(7, 27);
            this.mlbTask.Name = "mlbTask";
            this.mlbTask.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.mlbTask.Size = new System.Drawing.Size(52, 20);
            this.mlbTask.TabIndex = 4;
            this.mlbTask.TabStop = true;
            this.mlbTask.Text = "待办";
            this.mlbTask.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.mlbTask.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.mlbTask.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mlbTask_MouseUp);
            // myLabel5
            this.myLabel5.AutoSize = true;
            this.myLabel5.CanReadOnly = true;
            this.myLabel5.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.myLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(97)))), ((int)(((byte)(132)))));
            this.myLabel5.Location = new System.Drawing.Point(4, 4);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.Size = new System.Drawing.Size(65, 20);
            this.myLabel5.TabIndex = 3;
            this.myLabel5.Text = "添加待办";
            // myPanel22
            this.myPanel22.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel22.Controls.Add(this.myPanel25);
            this.myPanel22.Controls.Add(this.lklLastDate);
            this.myPanel22.Controls.Add(this.myLabel4);
            this.myPanel22.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel22.Location = new System.Drawing.Point(160, 1);
            this.myPanel22.MouseDownImage = null;
            this.myPanel22.MouseEnterImage = null;
            this.myPanel22.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel22.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel22.Name = "myPanel22";
            this.myPanel22.Size = new System.Drawing.Size(159, 69);
            this.myPanel22.TabIndex = 1;
            this.myPanel22.TransparentColor = System.Drawing.Color.Transparent;
            // myPanel25
            this.myPanel25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(228)))), ((int)(((byte)(237)))));
            this.myPanel25.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel25.Dock = System.Windows.Forms.DockStyle.Right;
            this.myPanel25.Location = new System.Drawing.Point(158, 0);
            this.myPanel25.MouseDownImage = null;
            this.myPanel25.MouseEnterImage = null;
            this.myPanel25.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel25.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel25.Name = "myPanel25";
            this.myPanel25.Size = new System.Drawing.Size(1, 69);
            this.myPanel25.TabIndex = 4;
            this.myPanel25.TransparentColor = System.Drawing.Color.Transparent;
            // lklLastDate
            this.lklLastDate.CanReadOnly = true;
            this.lklLastDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lklLastDate.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.lklLastDate.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lklLastDate.Image = global::Soldevex.Note.Properties.Resources.clock;
            this.lklLastDate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lklLastDate.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lklLastDate.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.lklLastDate.Location = new System.Drawing.Point(7, 27);
            this.lklLastDate.Name = "lklLastDate";
            this.lklLastDate.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.lklLastDate.Size = new System.Drawing.Size(139, 20);
            this.lklLastDate.TabIndex = 3;
            this.lklLastDate.TabStop = true;
            this.lklLastDate.Tag = "item_warnenddate";
            this.lklLastDate.Text = "2015-10-13 11:18";
            this.lklLastDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lklLastDate.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.lklLastDate.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lklFirstDate_MouseUp);
            // myLabel4
            this.myLabel4.AutoSize = true;
            this.myLabel4.CanReadOnly = true;
            this.myLabel4.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.myLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(97)))), ((int)(((byte)(132)))));
            this.myLabel4.Location = new System.Drawing.Point(3, 4);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Size = new System.Drawing.Size(65, 20);
            this.myLabel4.TabIndex = 2;
            this.myLabel4.Text = "结束时间";
            // myPanel21
            this.myPanel21.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel21.Controls.Add(this.myPanel18);
            this.myPanel21.Controls.Add(this.lklFirstDate);
            this.myPanel21.Controls.Add(this.myLabel3);
            this.myPanel21.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel21.Location = new System.Drawing.Point(1, 1);
            this.myPanel21.MouseDownImage = null;
            this.myPanel21.MouseEnterImage = null;
            this.myPanel21.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel21.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel21.Name = "myPanel21";
            this.myPanel21.Size = new System.Drawing.Size(159, 69);
            this.myPanel21.TabIndex = 0;
            this.myPanel21.TransparentColor = System.Drawing.Color.Transparent;
            // myPanel18
            this.myPanel18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(228)))), ((int)(((byte)(237)))));
            this.myPanel18.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel18.Dock = System.Windows.Forms.DockStyle.Right;
            this.myPanel18.Location = new System.Drawing.Point(158, 0);
            this.myPanel18.MouseDownImage = null;
            this.myPanel18.MouseEnterImage = null;
            this.myPanel18.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel18.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel18.Name = "myPanel18";
            this.myPanel18.Size = new System.Drawing.Size(1, 69);
            this.myPanel18.TabIndex = 3;
            this.myPanel18.TransparentColor = System.Drawing.Color.Transparent;
            // lklFirstDate
            this.lklFirstDate.CanReadOnly = true;
            this.lklFirstDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lklFirstDate.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.lklFirstDate.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lklFirstDate.Image = global::Soldevex.Note.Properties.Resources.clock;
            this.lklFirstDate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lklFirstDate.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lklFirstDate.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.lklFirstDate.Location = new System.Drawing.Point(7, 27);
            this.lklFirstDate.Name = "lklFirstDate";
            this.lklFirstDate.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.lklFirstDate.Size = new System.Drawing.Size(139, 20);
            this.lklFirstDate.TabIndex = 1;
            this.lklFirstDate.TabStop = true;
            this.lklFirstDate.Tag = "item_warndate";
            this.lklFirstDate.Text = "2015-10-13 11:18";
            this.lklFirstDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lklFirstDate.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(113)))), ((int)(((byte)(114)))));
            this.lklFirstDate.TextChanged += new System.EventHandler(this.lklFirstDate_TextChanged);
            this.lklFirstDate.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lklFirstDate_MouseUp);
            // myLabel3
            this.myLabel3.AutoSize = true;
            this.myLabel3.CanReadOnly = true;
            this.myLabel3.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.myLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(97)))), ((int)(((byte)(132)))));
            this.myLabel3.Location = new System.Drawing.Point(4, 3);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new System.Drawing.Size(65, 20);
            this.myLabel3.TabIndex = 0;
            this.myLabel3.Text = "开始时间";
            // myPanel33
            this.myPanel33.BorderColor = System.Drawing.Color.White;
            this.myPanel33.Controls.Add(this.lblBlg);
            this.myPanel33.Controls.Add(this.myPanel34);
            this.myPanel33.Controls.Add(this.lblAtr);
            this.myPanel33.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel33.Location = new System.Drawing.Point(1, 341);
            this.myPanel33.MouseDownImage = null;
            this.myPanel33.MouseEnterImage = null;
            this.myPanel33.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel33.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel33.Name = "myPanel33";
            this.myPanel33.Padding = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.myPanel33.Size = new System.Drawing.Size(763, 36);
            this.myPanel33.TabIndex = 9;
            this.myPanel33.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel33.SizeChanged += new System.EventHandler(this.myPanel33_SizeChanged);
            // lblBlg
            this.lblBlg.CanReadOnly = true;
            this.lblBlg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBlg.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblBlg.Location = new System.Drawing.Point(351, 1);
            this.lblBlg.Name = "lblBlg";
            this.lblBlg.Size = new System.Drawing.Size(411, 35);
            this.lblBlg.TabIndex = 11;
            this.lblBlg.Tag = "0";
            this.lblBlg.Text = "评论";
            this.lblBlg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBlg.Click += new System.EventHandler(this.lblBlg_Click);
            // myPanel34
            this.myPanel34.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel34.Controls.Add(this.myBorder3);
            this.myPanel34.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel34.Location = new System.Drawing.Point(350, 1);
            this.myPanel34.MouseDownImage = null;
            this.myPanel34.MouseEnterImage = null;
            this.myPanel34.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel34.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel34.Name = "myPanel34";
            this.myPanel34.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.myPanel34.Size = new System.Drawing.Size(1, 35);
            this.myPanel34.TabIndex = 10;
            this.myPanel34.TransparentColor = System.Drawing.Color.Transparent;
            // myBorder3
            this.myBorder3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myBorder3.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder3.Dock = System.Windows.Forms.DockStyle.Left;
            this.myBorder3.Location = new System.Drawing.Point(0, 5);
            this.myBorder3.MouseDownImage = null;
            this.myBorder3.MouseEnterImage = null;
            this.myBorder3.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myBorder3.MouseOnColor = System.Drawing.Color.Transparent;
            this.myBorder3.Name = "myBorder3";
            this.myBorder3.Size = new System.Drawing.Size(1, 25);
            this.myBorder3.TabIndex = 0;
            this.myBorder3.TransparentColor = System.Drawing.Color.Transparent;
            // lblAtr
            this.lblAtr.CanReadOnly = true;
            this.lblAtr.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblAtr.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblAtr.Location = new System.Drawing.Point(1, 1);
            this.lblAtr.Name = "lblAtr";
            this.lblAtr.Size = new System.Drawing.Size(349, 35);
            this.lblAtr.TabIndex = 0;
            this.lblAtr.Text = "属性";
            this.lblAtr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblAtr.Click += new System.EventHandler(this.lblAtr_Click);
            // myPanel30
            this.myPanel30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(228)))), ((int)(((byte)(237)))));
            this.myPanel30.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel30.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel30.Location = new System.Drawing.Point(0, 1);
            this.myPanel30.MouseDownImage = null;
            this.myPanel30.MouseEnterImage = null;
            this.myPanel30.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel30.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel30.Name = "myPanel30";
            this.myPanel30.Size = new System.Drawing.Size(1, 376);
            this.myPanel30.TabIndex = 7;
            this.myPanel30.TransparentColor = System.Drawing.Color.Transparent;
            // myPanel26
            this.myPanel26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(228)))), ((int)(((byte)(237)))));
            this.myPanel26.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel26.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel26.Location = new System.Drawing.Point(0, 0);
            this.myPanel26.MouseDownImage = null;
            this.myPanel26.MouseEnterImage = null;
            this.myPanel26.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel26.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel26.Name = "myPanel26";
            this.myPanel26.Size = new System.Drawing.Size(764, 1);
            this.myPanel26.TabIndex = 4;
            this.myPanel26.TransparentColor = System.Drawing.Color.Transparent;
            // myPanel8
            this.myPanel8.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel8.Controls.Add(this.myTabControl1);
            this.myPanel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel8.Location = new System.Drawing.Point(0, 0);
            this.myPanel8.MouseDownImage = null;
            this.myPanel8.MouseEnterImage = null;
            this.myPanel8.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel8.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel8.Name = "myPanel8";
            this.myPanel8.Size = new System.Drawing.Size(306, 565);
            this.myPanel8.TabIndex = 0;
            this.myPanel8.TransparentColor = System.Drawing.Color.Transparent;
            // myTabControl1
            this.myTabControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.myTabControl1.Location = new System.Drawing.Point(-4, -25);
            this.myTabControl1.Name = "myTabControl1";
            this.myTabControl1.SelectedIndex = 0;
            this.myTabControl1.Size = new System.Drawing.Size(316, 592);
            this.myTabControl1.TabIndex = 1;
            this.myTabControl1.SelectedIndexChanged += new System.EventHandler(this.myTabControl1_SelectedIndexChanged);
            // myPanel5
            this.myPanel5.BackColor = System.Drawing.Color.Transparent;
            this.myPanel5.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel5.Controls.Add(this.myPanel10);
            this.myPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel5.Location = new System.Drawing.Point(0, 0);
            this.myPanel5.MouseDownImage = null;
            this.myPanel5.MouseEnterImage = null;
            this.myPanel5.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel5.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel5.Name = "myPanel5";
            this.myPanel5.Size = new System.Drawing.Size(1070, 36);
            this.myPanel5.TabIndex = 1;
            this.myPanel5.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel5.SizeChanged += new System.EventHandler(this.myPanel5_SizeChanged);
            // myPanel10
            this.myPanel10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.myPanel10.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel10.Controls.Add(this.dtpEnd);
            this.myPanel10.Controls.Add(this.myPanel3);
            this.myPanel10.Controls.Add(this.myLabel1);
            this.myPanel10.Controls.Add(this.myBorder1);
            this.myPanel10.Controls.Add(this.myPanel1);
            this.myPanel10.Controls.Add(this.mplMenu);
            this.myPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel10.Location = new System.Drawing.Point(0, 0);
            this.myPanel10.MouseDownImage = null;
            this.myPanel10.MouseEnterImage = null;
            this.myPanel10.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel10.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel10.Name = "myPanel10";
            this.myPanel10.Size = new System.Drawing.Size(1070, 36);
            this.myPanel10.TabIndex = 1;
            this.myPanel10.TransparentColor = System.Drawing.Color.Transparent;
            // dtpEnd
            this.dtpEnd.CanReadOnly = true;
            this.dtpEnd.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpEnd.DropDownAlign = System.Windows.Forms.LeftRightAlignment.Right;
            this.dtpEnd.Font = new System.Drawing.Font("宋体", 9.5F);
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEnd.Location = new System.Drawing.Point(826, 6);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(19, 22);
            this.dtpEnd.TabIndex = 314;
            this.dtpEnd.Visible = false;
            this.dtpEnd.ValueChanged += new System.EventHandler(this.dtpEnd_ValueChanged);
            // myPanel3
            this.myPanel3.BorderColor = System.Drawing.Color.White;
            this.myPanel3.Location = new System.Drawing.Point(998, 6);
            this.myPanel3.MouseDownImage = null;
            this.myPanel3.MouseEnterImage = null;
            this.myPanel3.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel3.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new System.Drawing.Size(10, 20);
            this.myPanel3.TabIndex = 0;
            this.myPanel3.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel3.Visible = false;
            // myLabel1
            this.myLabel1.AutoSize = true;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.myLabel1.Location = new System.Drawing.Point(851, 5);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(74, 21);
            this.myLabel1.TabIndex = 3;
            this.myLabel1.Text = "代替文字";
            this.myLabel1.Visible = false;
            // myBorder1
            this.myBorder1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(69)))));
            this.myBorder1.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myBorder1.Location = new System.Drawing.Point(103, 35);
            this.myBorder1.MouseDownImage = null;
            this.myBorder1.MouseEnterImage = null;
            this.myBorder1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myBorder1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myBorder1.Name = "myBorder1";
            this.myBorder1.Size = new System.Drawing.Size(967, 1);
            this.myBorder1.TabIndex = 2;
            this.myBorder1.TransparentColor = System.Drawing.Color.Transparent;
            // myPanel1
            this.myPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(203)))), ((int)(((byte)(223)))));
            this.myPanel1.Controls.Add(this.mylab_ItemEndTime);
            this.myPanel1.Location = new System.Drawing.Point(953, 9);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel1.Size = new System.Drawing.Size(10, 22);
            this.myPanel1.TabIndex = 315;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel1.Visible = false;
            // mylab_ItemEndTime
            this.mylab_ItemEndTime.AutoSize = true;
            this.mylab_ItemEndTime.CanReadOnly = true;
            this.mylab_ItemEndTime.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.mylab_ItemEndTime.Location = new System.Drawing.Point(4, 1);
            this.mylab_ItemEndTime.Name = "mylab_ItemEndTime";
            this.mylab_ItemEndTime.Size = new System.Drawing.Size(48, 19);
            this.mylab_ItemEndTime.TabIndex = 306;
            this.mylab_ItemEndTime.Text = "结束：";
            // mplMenu
            this.mplMenu.AutoSize = true;
            this.mplMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.mplMenu.BorderColor = System.Drawing.Color.Transparent;
            this.mplMenu.Controls.Add(this.myBorder2);
            this.mplMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.mplMenu.Location = new System.Drawing.Point(0, 0);
            this.mplMenu.MinimumSize = new System.Drawing.Size(100, 0);
            this.mplMenu.MouseDownImage = null;
            this.mplMenu.MouseEnterImage = null;
            this.mplMenu.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mplMenu.MouseOnColor = System.Drawing.Color.Transparent;
            this.mplMenu.Name = "mplMenu";
            this.mplMenu.Size = new System.Drawing.Size(103, 36);
            this.mplMenu.TabIndex = 1;
            this.mplMenu.TransparentColor = System.Drawing.Color.Transparent;
            this.mplMenu.SizeChanged += new System.EventHandler(this.mplMenu_SizeChanged);
            this.mplMenu.Move += new System.EventHandler(this.mplMenu_Move);
            // myBorder2
            this.myBorder2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myBorder2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(69)))));
            this.myBorder2.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder2.Location = new System.Drawing.Point(0, 35);
            this.myBorder2.MouseDownImage = null;
            this.myBorder2.MouseEnterImage = null;
            this.myBorder2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myBorder2.MouseOnColor = System.Drawing.Color.Transparent;
            this.myBorder2.Name = "myBorder2";
            this.myBorder2.Size = new System.Drawing.Size(100, 1);
            this.myBorder2.TabIndex = 3;
            this.myBorder2.TransparentColor = System.Drawing.Color.Transparent;
            // MplTask
            this.MplTask.AutoSize = true;
            this.MplTask.BorderColor = System.Drawing.Color.Transparent;
            this.MplTask.Dock = System.Windows.Forms.DockStyle.Left;
            this.MplTask.Location = new System.Drawing.Point(0, 0);
            this.MplTask.MouseDownImage = null;
            this.MplTask.MouseEnterImage = null;
            this.MplTask.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.MplTask.MouseOnColor = System.Drawing.Color.Transparent;
            this.MplTask.Name = "MplTask";
            this.MplTask.Size = new System.Drawing.Size(0, 601);
            this.MplTask.TabIndex = 0;
            this.MplTask.TransparentColor = System.Drawing.Color.Transparent;
            this.MplTask.Resize += new System.EventHandler(this.MplTask_Resize);
            // MplNeck
            this.MplNeck.BorderColor = System.Drawing.Color.Transparent;
            this.MplNeck.Controls.Add(this.mplWarm);
            this.MplNeck.Controls.Add(this.myPanelParent);
            this.MplNeck.Dock = System.Windows.Forms.DockStyle.Top;
            this.MplNeck.Location = new System.Drawing.Point(1, 39);
            this.MplNeck.MouseDownImage = null;
            this.MplNeck.MouseEnterImage = null;
            this.MplNeck.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.MplNeck.MouseOnColor = System.Drawing.Color.Transparent;
            this.MplNeck.Name = "MplNeck";
            this.MplNeck.Size = new System.Drawing.Size(1070, 0);
            this.MplNeck.TabIndex = 1;
            this.MplNeck.TransparentColor = System.Drawing.Color.Transparent;
            this.MplNeck.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MplNeck_MouseClick);
            // mplWarm
            this.mplWarm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mplWarm.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(203)))), ((int)(((byte)(223)))));
            this.mplWarm.Controls.Add(this.cbxWarm);
            this.mplWarm.Location = new System.Drawing.Point(620, 5);
            this.mplWarm.MouseDownImage = null;
            this.mplWarm.MouseEnterImage = null;
            this.mplWarm.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mplWarm.MouseOnColor = System.Drawing.Color.Transparent;
            this.mplWarm.Name = "mplWarm";
            this.mplWarm.Padding = new System.Windows.Forms.Padding(1);
            this.mplWarm.Size = new System.Drawing.Size(77, 22);
            this.mplWarm.TabIndex = 0;
            this.mplWarm.TransparentColor = System.Drawing.Color.Transparent;
            // cbxWarm
            this.cbxWarm.BackColor = System.Drawing.Color.White;
            this.cbxWarm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxWarm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxWarm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbxWarm.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbxWarm.FormattingEnabled = true;
            this.cbxWarm.Items.AddRange(new object[] {
            "未立项",
            "已立项",
            "已完成"});
            this.cbxWarm.Location = new System.Drawing.Point(1, 1);
            this.cbxWarm.Name = "cbxWarm";
            this.cbxWarm.Size = new System.Drawing.Size(75, 20);
            this.cbxWarm.TabIndex = 312;
            this.cbxWarm.SelectedIndexChanged += new System.EventHandler(this.cbxWarm_SelectedIndexChanged);
            // myPanelParent
            this.myPanelParent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myPanelParent.AutoSize = true;
            this.myPanelParent.BackColor = System.Drawing.Color.Transparent;
            this.myPanelParent.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanelParent.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(203)))), ((int)(((byte)(223)))));
            this.myPanelParent.Controls.Add(this.myPanel11);
            this.myPanelParent.Controls.Add(this.myPanel6);
            this.myPanelParent.Controls.Add(this.myPanel2);
            this.myPanelParent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myPanelParent.Location = new System.Drawing.Point(920, 5);
            this.myPanelParent.MouseDownImage = null;
            this.myPanelParent.MouseEnterImage = null;
            this.myPanelParent.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelParent.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelParent.Name = "myPanelParent";
            this.myPanelParent.Padding = new System.Windows.Forms.Padding(1);
            this.myPanelParent.Size = new System.Drawing.Size(145, 22);
            this.myPanelParent.TabIndex = 311;
            this.myPanelParent.TransparentColor = System.Drawing.Color.Transparent;
            // myPanel11
            this.myPanel11.AutoSize = true;
            this.myPanel11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.myPanel11.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel11.Controls.Add(this.myLabelParent);
            this.myPanel11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel11.Location = new System.Drawing.Point(27, 1);
            this.myPanel11.MouseDownImage = null;
            this.myPanel11.MouseEnterImage = null;
            this.myPanel11.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel11.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel11.Name = "myPanel11";
            this.myPanel11.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.myPanel11.Size = new System.Drawing.Size(93, 20);
            this.myPanel11.TabIndex = 225;
            this.myPanel11.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel11.Click += new System.EventHandler(this.myLabelParent_Click);
            // myLabelParent
            this.myLabelParent.AutoSize = true;
            this.myLabelParent.CanReadOnly = true;
            this.myLabelParent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myLabelParent.Dock = System.Windows.Forms.DockStyle.Left;
            this.myLabelParent.Font = new System.Drawing.Font("宋体", 9.5F);
            this.myLabelParent.Location = new System.Drawing.Point(0, 4);
            this.myLabelParent.Name = "myLabelParent";
            this.myLabelParent.Size = new System.Drawing.Size(93, 13);
            this.myLabelParent.TabIndex = 0;
            this.myLabelParent.Text = "转移至目录XXX";
            this.myLabelParent.TextChanged += new System.EventHandler(this.myLabelParent_TextChanged);
            this.myLabelParent.Click += new System.EventHandler(this.myLabelParent_Click);
            // myPanel6
            this.myPanel6.BackgroundImage = global::Soldevex.Note.Properties.Resources.tg;
            this.myPanel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.myPanel6.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.myPanel6.Location = new System.Drawing.Point(120, 1);
            this.myPanel6.MouseDownImage = null;
            this.myPanel6.MouseEnterImage = null;
            this.myPanel6.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel6.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel6.Name = "myPanel6";
            this.myPanel6.Size = new System.Drawing.Size(24, 20);
            this.myPanel6.TabIndex = 223;
            this.myPanel6.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel6.Click += new System.EventHandler(this.myLabelParent_Click);
            // myPanel2
            this.myPanel2.BackgroundImage = global::Soldevex.Note.Properties.Resources.notebook;
            this.myPanel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.myPanel2.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel2.Location = new System.Drawing.Point(1, 1);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel2.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(26, 20);
            this.myPanel2.TabIndex = 222;
            this.myPanel2.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel2.Click += new System.EventHandler(this.myLabelParent_Click);
            // MplHead
            this.MplHead.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.MplHead.BorderColor = System.Drawing.Color.Transparent;
            this.MplHead.Controls.Add(this.myPanel9);
            this.MplHead.Controls.Add(this.myPanel13);
            this.MplHead.Controls.Add(this.txtTittle);
            this.MplHead.Controls.Add(this.myPanel4);
            this.MplHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.MplHead.Location = new System.Drawing.Point(1, 0);
            this.MplHead.MouseDownImage = null;
            this.MplHead.MouseEnterImage = null;
            this.MplHead.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.MplHead.MouseOnColor = System.Drawing.Color.Transparent;
            this.MplHead.Name = "MplHead";
            this.MplHead.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.MplHead.Size = new System.Drawing.Size(1070, 39);
            this.MplHead.TabIndex = 0;
            this.MplHead.TransparentColor = System.Drawing.Color.Transparent;
            // myPanel9
            this.myPanel9.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel9.Controls.Add(this.linkLabel1);
            this.myPanel9.Controls.Add(this.btnSet);
            this.myPanel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.myPanel9.Location = new System.Drawing.Point(904, 4);
            this.myPanel9.MouseDownImage = null;
            this.myPanel9.MouseEnterImage = null;
            this.myPanel9.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel9.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel9.Name = "myPanel9";
            this.myPanel9.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.myPanel9.Size = new System.Drawing.Size(166, 31);
            this.myPanel9.TabIndex = 153;
            this.myPanel9.TransparentColor = System.Drawing.Color.Transparent;
            // linkLabel1
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkLabel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.linkLabel1.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.linkLabel1.Image = global::Soldevex.Note.Properties.Resources.file;
            this.linkLabel1.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.linkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabel1.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(86)))), ((int)(((byte)(123)))));
            this.linkLabel1.Location = new System.Drawing.Point(46, 5);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Padding = new System.Windows.Forms.Padding(20, 0, 10, 0);
            this.linkLabel1.Size = new System.Drawing.Size(65, 19);
            this.linkLabel1.TabIndex = 153;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "文件";
            this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.linkLabel1.Click += new System.EventHandler(this.linkLabel1_Click);
            // btnSet
            this.btnSet.AutoSize = true;
            this.btnSet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSet.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSet.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.btnSet.Image = global::Soldevex.Note.Properties.Resources.setting;
            this.btnSet.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnSet.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.btnSet.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(86)))), ((int)(((byte)(123)))));
            this.btnSet.Location = new System.Drawing.Point(111, 5);
            this.btnSet.Name = "btnSet";
            this.btnSet.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnSet.Size = new System.Drawing.Size(55, 19);
            this.btnSet.TabIndex = 2;
            this.btnSet.TabStop = true;
            this.btnSet.Text = "设置";
            this.btnSet.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.btnSet.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSet_MouseClick);
            // myPanel13
            this.myPanel13.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel13.Controls.Add(this.mylab_Allprogress);
            this.myPanel13.Controls.Add(this.mypan_ProcessBox);
            this.myPanel13.Controls.Add(this.myLabel2);
            this.myPanel13.Location = new System.Drawing.Point(460, 9);
            this.myPanel13.MouseDownImage = null;
            this.myPanel13.MouseEnterImage = null;
            this.myPanel13.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel13.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel13.Name = "myPanel13";
            this.myPanel13.Size = new System.Drawing.Size(438, 21);
            this.myPanel13.TabIndex = 3;
            this.myPanel13.TransparentColor = System.Drawing.Color.Transparent;
            // mylab_Allprogress
            this.mylab_Allprogress.AutoSize = true;
            this.mylab_Allprogress.CanReadOnly = true;
            this.mylab_Allprogress.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mylab_Allprogress.Location = new System.Drawing.Point(294, 2);
            this.mylab_Allprogress.Name = "mylab_Allprogress";
            this.mylab_Allprogress.Size = new System.Drawing.Size(68, 17);
            this.mylab_Allprogress.TabIndex = 308;
            this.mylab_Allprogress.Text = "项目进度：";
            // mypan_ProcessBox
            this.mypan_ProcessBox.BackColor = System.Drawing.Color.White;
            this.mypan_ProcessBox.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.mypan_ProcessBox.Controls.Add(this.mypan_progressBar);
            this.mypan_ProcessBox.Location = new System.Drawing.Point(4, 2);
            this.mypan_ProcessBox.MouseDownImage = null;
            this.mypan_ProcessBox.MouseEnterImage = null;
            this.mypan_ProcessBox.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mypan_ProcessBox.MouseOnColor = System.Drawing.Color.Transparent;
            this.mypan_ProcessBox.Name = "mypan_ProcessBox";
            this.mypan_ProcessBox.Padding = new System.Windows.Forms.Padding(1);
            this.mypan_ProcessBox.Size = new System.Drawing.Size(280, 16);
            this.mypan_ProcessBox.TabIndex = 309;
            this.mypan_ProcessBox.TransparentColor = System.Drawing.Color.Transparent;
            // mypan_progressBar
            this.mypan_progressBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(213)))), ((int)(((byte)(109)))));
            this.mypan_progressBar.BorderColor = System.Drawing.Color.Transparent;
            this.mypan_progressBar.Dock = System.Windows.Forms.DockStyle.Left;
            this.mypan_progressBar.Location = new System.Drawing.Point(1, 1);
            this.mypan_progressBar.MouseDownImage = null;
            this.mypan_progressBar.MouseEnterImage = null;
            this.mypan_progressBar.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mypan_progressBar.MouseOnColor = System.Drawing.Color.Transparent;
            this.mypan_progressBar.Name = "mypan_progressBar";
            this.mypan_progressBar.Size = new System.Drawing.Size(1, 14);
            this.mypan_progressBar.TabIndex = 0;
            this.mypan_progressBar.TransparentColor = System.Drawing.Color.Transparent;
            // myLabel2
            this.myLabel2.AutoSize = true;
            this.myLabel2.CanReadOnly = true;
            this.myLabel2.Location = new System.Drawing.Point(368, 4);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(23, 12);
            this.myLabel2.TabIndex = 310;
            this.myLabel2.Text = "0/0";
            // txtTittle
            this.txtTittle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.txtTittle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTittle.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtTittle.Location = new System.Drawing.Point(7, 8);
            this.txtTittle.MaxLength = 25;
            this.txtTittle.MinimumSize = new System.Drawing.Size(80, 0);
            this.txtTittle.Name = "txtTittle";
            this.txtTittle.Size = new System.Drawing.Size(439, 22);
            this.txtTittle.TabIndex = 152;
            this.txtTittle.Text = "一二三四五六七八九十一二三四五六七八九十一二三四五";
            this.txtTittle.TextChanged += new System.EventHandler(this.txtTittle_TextChanged);
            this.txtTittle.Leave += new System.EventHandler(this.txtTittle_Leave);
            this.txtTittle.MouseEnter += new System.EventHandler(this.txtTittle_MouseEnter);
            this.txtTittle.MouseLeave += new System.EventHandler(this.txtTittle_MouseLeave);
            // myPanel4
            this.myPanel4.BackColor = System.Drawing.Color.Transparent;
            this.myPanel4.BorderColor = System.Drawing.Color.White;
            this.myPanel4.Controls.Add(this.menuStrip2);
            this.myPanel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.myPanel4.Location = new System.Drawing.Point(1070, 4);
            this.myPanel4.MouseDownImage = null;
            this.myPanel4.MouseEnterImage = null;
            this.myPanel4.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel4.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel4.Size = new System.Drawing.Size(0, 31);
            this.myPanel4.TabIndex = 151;
            this.myPanel4.TransparentColor = System.Drawing.Color.Transparent;
            // menuStrip2
            this.menuStrip2.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmLabel,
            this.TsmShare,
            this.TsmAtt});
            this.menuStrip2.Location = new System.Drawing.Point(1, 1);
            this.menuStrip2.Name = "menuStrip2";
            this.menuStrip2.ShowItemToolTips = true;
            this.menuStrip2.Size = new System.Drawing.Size(0, 29);
            this.menuStrip2.TabIndex = 30;
            this.menuStrip2.Text = "menuStrip2";
            // TsmLabel
            this.TsmLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.TsmLabel.ForeColor = System.Drawing.SystemColors.GrayText;
            this.TsmLabel.Image = global::Soldevex.Note.Properties.Resources.label01;
            this.TsmLabel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TsmLabel.Name = "TsmLabel";
            this.TsmLabel.Size = new System.Drawing.Size(58, 25);
            this.TsmLabel.Text = "标签";
            this.TsmLabel.Click += new System.EventHandler(this.TsmLabel_Click);
            this.TsmLabel.MouseEnter += new System.EventHandler(this.TsmLabel_MouseEnter);
            this.TsmLabel.MouseLeave += new System.EventHandler(this.TsmLabel_MouseLeave);
            // TsmShare
            this.TsmShare.ForeColor = System.Drawing.SystemColors.GrayText;
            this.TsmShare.Image = global::Soldevex.Note.Properties.Resources.noteshare;
            this.TsmShare.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TsmShare.Name = "TsmShare";
            this.TsmShare.Size = new System.Drawing.Size(58, 25);
            this.TsmShare.Text = "分享";
            this.TsmShare.Click += new System.EventHandler(this.TsmShare_Click);
            this.TsmShare.MouseEnter += new System.EventHandler(this.TsmShare_MouseEnter);
            this.TsmShare.MouseLeave += new System.EventHandler(this.TsmShare_MouseLeave);
            // TsmAtt
            this.TsmAtt.ForeColor = System.Drawing.SystemColors.GrayText;
            this.TsmAtt.Image = global::Soldevex.Note.Properties.Resources.property;
            this.TsmAtt.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TsmAtt.Name = "TsmAtt";
            this.TsmAtt.Size = new System.Drawing.Size(58, 25);
            this.TsmAtt.Text = "属性";
            this.TsmAtt.ToolTipText = "属性";
            this.TsmAtt.Click += new System.EventHandler(this.TsmAtt_Click);
            this.TsmAtt.MouseEnter += new System.EventHandler(this.TsmAtt_MouseEnter);
            this.TsmAtt.MouseLeave += new System.EventHandler(this.TsmAtt_MouseLeave);
            // bwkSave
            this.bwkSave.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // cmsOwn
            this.cmsOwn.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsOwnDel,
            this.tsmRpc});
            this.cmsOwn.Name = "cmsTag";
            this.cmsOwn.Size = new System.Drawing.Size(101, 48);
            // cmsOwnDel
            this.cmsOwnDel.Name = "cmsOwnDel";
            this.cmsOwnDel.Size = new System.Drawing.Size(100, 22);
            this.cmsOwnDel.Text = "删除";
            this.cmsOwnDel.Click += new System.EventHandler(this.cmsOwnDel_Click);
            // tsmRpc
            this.tsmRpc.Name = "tsmRpc";
            this.tsmRpc.Size = new System.Drawing.Size(100, 22);
            this.tsmRpc.Text = "更改";
            this.tsmRpc.Click += new System.EventHandler(this.tsmRpc_Click);
            // bwkSvTask
            this.bwkSvTask.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwkSvTask_DoWork);
            // cmsTag
            this.cmsTag.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsMoveTo,
            this.cmsActors,
            this.csmChgPrt,
            this.tsmDel,
            this.tsmAllCheck});
            this.cmsTag.Name = "cmsTag";
            this.cmsTag.Size = new System.Drawing.Size(137, 114);
            // cmsMoveTo
            this.cmsMoveTo.Name = "cmsMoveTo";
            this.cmsMoveTo.Size = new System.Drawing.Size(136, 22);
            this.cmsMoveTo.Text = "转到";
            this.cmsMoveTo.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmsMoveTo_DropDownItemClicked);
            // cmsActors
            this.cmsActors.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmIdo,
            this.tsmOdo,
            this.tsmMdo});
            this.cmsActors.Name = "cmsActors";
            this.cmsActors.Size = new System.Drawing.Size(136, 22);
            this.cmsActors.Text = "任务分配";
            // tsmIdo
            this.tsmIdo.Name = "tsmIdo";
            this.tsmIdo.Size = new System.Drawing.Size(136, 22);
            this.tsmIdo.Text = "我来做";
            this.tsmIdo.Click += new System.EventHandler(this.tsmIdo_Click);
            // tsmOdo
            this.tsmOdo.Name = "tsmOdo";
            this.tsmOdo.Size = new System.Drawing.Size(136, 22);
            this.tsmOdo.Text = "让同事做";
            this.tsmOdo.Click += new System.EventHandler(this.cmsActors_Click);
            // tsmMdo
            this.tsmMdo.Name = "tsmMdo";
            this.tsmMdo.Size = new System.Drawing.Size(136, 22);
            this.tsmMdo.Text = "转项目经理";
            this.tsmMdo.Click += new System.EventHandler(this.tsmMdo_Click);
            // csmChgPrt
            this.csmChgPrt.Name = "csmChgPrt";
            this.csmChgPrt.Size = new System.Drawing.Size(136, 22);
            this.csmChgPrt.Text = "转其它项目";
            this.csmChgPrt.Click += new System.EventHandler(this.csmChgPrt_Click);
            // tsmDel
            this.tsmDel.Name = "tsmDel";
            this.tsmDel.Size = new System.Drawing.Size(136, 22);
            this.tsmDel.Text = "删除";
            this.tsmDel.Click += new System.EventHandler(this.tsmDel_Click);
            // tsmAllCheck
            this.tsmAllCheck.Name = "tsmAllCheck";
            this.tsmAllCheck.Size = new System.Drawing.Size(136, 22);
            this.tsmAllCheck.Text = "全选";
            this.tsmAllCheck.Click += new System.EventHandler(this.tsmAllCheck_Click);
            // PageProjectItem
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.MplBorder);
            this.Name = "PageProjectItem";
            this.Size = new System.Drawing.Size(1072, 642);
            this.Load += new System.EventHandler(this.PageProjectItem_Load);
            this.MplBorder.ResumeLayout(false);
            this.myPanel31.ResumeLayout(false);
            this.myPanel31.PerformLayout();
            this.myPanel32.ResumeLayout(false);
            this.myPanel32.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.mplContent.ResumeLayout(false);
            this.mplContent.PerformLayout();
            this.myPanel7.ResumeLayout(false);
            this.myPanel7.PerformLayout();
            this.myPanel14.ResumeLayout(false);
            this.myPanel16.ResumeLayout(false);
            this.myPanel16.PerformLayout();
            this.myPanel35.ResumeLayout(false);
            this.myPanel36.ResumeLayout(false);
            this.myPanel38.ResumeLayout(false);
            this.myPanel38.PerformLayout();
            this.myPanel27.ResumeLayout(false);
            this.myPanel17.ResumeLayout(false);
            this.myPanel17.PerformLayout();
            this.mplwarn.ResumeLayout(false);
            this.mplwarn.PerformLayout();
            this.myPanel24.ResumeLayout(false);
            this.MplOwn.ResumeLayout(false);
            this.MplOwn.PerformLayout();
            this.myPanel19.ResumeLayout(false);
            this.myPanel23.ResumeLayout(false);
            this.myPanel23.PerformLayout();
            this.myPanel22.ResumeLayout(false);
            this.myPanel22.PerformLayout();
            this.myPanel21.ResumeLayout(false);
            this.myPanel21.PerformLayout();
            this.myPanel33.ResumeLayout(false);
            this.myPanel34.ResumeLayout(false);
            this.myPanel8.ResumeLayout(false);
            this.myPanel5.ResumeLayout(false);
            this.myPanel10.ResumeLayout(false);
            this.myPanel10.PerformLayout();
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.mplMenu.ResumeLayout(false);
            this.MplNeck.ResumeLayout(false);
            this.MplNeck.PerformLayout();
            this.mplWarm.ResumeLayout(false);
            this.myPanelParent.ResumeLayout(false);
            this.myPanelParent.PerformLayout();
            this.myPanel11.ResumeLayout(false);
            this.myPanel11.PerformLayout();
            this.MplHead.ResumeLayout(false);
            this.MplHead.PerformLayout();
            this.myPanel9.ResumeLayout(false);
            this.myPanel9.PerformLayout();
            this.myPanel13.ResumeLayout(false);
            this.myPanel13.PerformLayout();
            this.mypan_ProcessBox.ResumeLayout(false);
            this.myPanel4.ResumeLayout(false);
            this.myPanel4.PerformLayout();
            this.menuStrip2.ResumeLayout(false);
            this.menuStrip2.PerformLayout();
            this.cmsOwn.ResumeLayout(false);
            this.cmsTag.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
