using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Soldevex.Win;
using System.Drawing;

namespace Soldevex.Note
{
    partial class FormWorkApprovalNote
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
            this.myPanelBorder = new Soldevex.Win.MyPanel();
            this.myPanelBody = new Soldevex.Win.MyPanel();
            this.myPanel3 = new Soldevex.Win.MyPanel();
            this.myPanel5 = new Soldevex.Win.MyPanel();
            this.RichBody = new Soldevex.Note.MyHtmlEditor();
            this.myPanelReply1 = new Soldevex.Win.MyPanel();
            this.myPanel4 = new Soldevex.Win.MyPanel();
            this.myLabel2 = new Soldevex.Win.MyLabel();
            this.DbChildBlog = new Soldevex.Win.MyDataList();
            this.myPanel6 = new Soldevex.Win.MyPanel();
            this.myToolStrip1 = new Soldevex.Note.MyToolStrip();
            this.myPanel8 = new Soldevex.Win.MyPanel();
            this.myLinkLabel1 = new Soldevex.Win.MyLinkLabel();
            this.myPanel2 = new Soldevex.Win.MyPanel();
            this.tbBlog = new Soldevex.Win.MyTextBox();
            this.myPanelBody3 = new Soldevex.Win.MyPanel();
            this.myPanel7 = new Soldevex.Win.MyPanel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.TsmPrp = new System.Windows.Forms.ToolStripMenuItem();
            this.flowLayoutPanelAppr = new Soldevex.Win.MyLabel();
            this.myLabel4 = new Soldevex.Win.MyLabel();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.myBorder1 = new Soldevex.Win.MyBorder();
            this.label1 = new System.Windows.Forms.Label();
            this.menuStrip = new System.Windows.Forms.ToolStrip();
            this.toolstrip_Agreen = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolstrip_NoAgreen = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.myHeadControl1 = new Soldevex.Win.MyHeadControl();
            this.myPanelBorder.SuspendLayout();
            this.myPanelBody.SuspendLayout();
            this.myPanel3.SuspendLayout();
            this.myPanel5.SuspendLayout();
            this.myPanelReply1.SuspendLayout();
            this.myPanel6.SuspendLayout();
            this.myPanel8.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.myPanelBody3.SuspendLayout();
            this.myPanel7.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanelBorder
            // 
            this.myPanelBorder.BackColor = System.Drawing.Color.Transparent;
            this.myPanelBorder.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.myPanelBorder.Controls.Add(this.myPanelBody);
            this.myPanelBorder.Controls.Add(this.myPanel1);
            this.myPanelBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanelBorder.Location = new System.Drawing.Point(0, 0);
            this.myPanelBorder.MouseDownImage = null;
            this.myPanelBorder.MouseEnterImage = null;
            this.myPanelBorder.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelBorder.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelBorder.Name = "myPanelBorder";
            this.myPanelBorder.Padding = new System.Windows.Forms.Padding(1);
            this.myPanelBorder.Size = new System.Drawing.Size(1000, 650);
            this.myPanelBorder.TabIndex = 0;
            this.myPanelBorder.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanelBody
            // 
            this.myPanelBody.BackColor = System.Drawing.Color.White;
            this.myPanelBody.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(196)))), ((int)(((byte)(211)))));
            this.myPanelBody.Controls.Add(this.myPanel3);
            this.myPanelBody.Controls.Add(this.myPanel6);
            this.myPanelBody.Controls.Add(this.myPanel8);
            this.myPanelBody.Controls.Add(this.myPanelBody3);
            this.myPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanelBody.Location = new System.Drawing.Point(1, 53);
            this.myPanelBody.MouseDownImage = null;
            this.myPanelBody.MouseEnterImage = null;
            this.myPanelBody.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelBody.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelBody.Name = "myPanelBody";
            this.myPanelBody.Size = new System.Drawing.Size(998, 596);
            this.myPanelBody.TabIndex = 75;
            this.myPanelBody.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel3
            // 
            this.myPanel3.BackColor = System.Drawing.Color.White;
            this.myPanel3.BorderColor = System.Drawing.Color.White;
            this.myPanel3.Controls.Add(this.myPanel5);
            this.myPanel3.Controls.Add(this.myPanelReply1);
            this.myPanel3.Controls.Add(this.DbChildBlog);
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel3.Location = new System.Drawing.Point(0, 61);
            this.myPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.myPanel3.MouseDownImage = null;
            this.myPanel3.MouseEnterImage = null;
            this.myPanel3.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel3.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new System.Drawing.Size(998, 493);
            this.myPanel3.TabIndex = 18;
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
            this.myPanel5.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.myPanel5.Size = new System.Drawing.Size(998, 461);
            this.myPanel5.TabIndex = 359;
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
            this.RichBody.Location = new System.Drawing.Point(0, 1);
            this.RichBody.Modified = false;
            this.RichBody.Name = "RichBody";
            this.RichBody.OriginalHtml = "";
            this.RichBody.Size = new System.Drawing.Size(998, 460);
            this.RichBody.str_NoteType = "1";
            this.RichBody.TabIndex = 15;
            this.RichBody.ToolBarEnabled = true;
            this.RichBody.ToolBarVisible = true;
            // 
            // myPanelReply1
            // 
            this.myPanelReply1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.myPanelReply1.BorderColor = System.Drawing.Color.White;
            this.myPanelReply1.Controls.Add(this.myPanel4);
            this.myPanelReply1.Controls.Add(this.myLabel2);
            this.myPanelReply1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanelReply1.Location = new System.Drawing.Point(0, 461);
            this.myPanelReply1.MouseDownImage = null;
            this.myPanelReply1.MouseEnterImage = null;
            this.myPanelReply1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelReply1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelReply1.Name = "myPanelReply1";
            this.myPanelReply1.Size = new System.Drawing.Size(998, 32);
            this.myPanelReply1.TabIndex = 361;
            this.myPanelReply1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel4
            // 
            this.myPanel4.BackColor = System.Drawing.Color.Transparent;
            this.myPanel4.BackgroundImage = global::Soldevex.Note.Properties.Resources.pUp;
            this.myPanel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.myPanel4.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myPanel4.Location = new System.Drawing.Point(5, 7);
            this.myPanel4.MouseDownImage = null;
            this.myPanel4.MouseEnterImage = null;
            this.myPanel4.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel4.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Size = new System.Drawing.Size(14, 14);
            this.myPanel4.TabIndex = 359;
            this.myPanel4.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.myPanel4_MouseClick);
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.CanReadOnly = true;
            this.myLabel2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myLabel2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.myLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(69)))));
            this.myLabel2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myLabel2.Location = new System.Drawing.Point(22, 3);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(61, 21);
            this.myLabel2.TabIndex = 358;
            this.myLabel2.Tag = "0";
            this.myLabel2.Text = "评论(0)";
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myLabel2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.myPanel4_MouseClick);
            // 
            // DbChildBlog
            // 
            this.DbChildBlog.AutoScroll = true;
            this.DbChildBlog.AutoSize = true;
            this.DbChildBlog.BackColor = System.Drawing.Color.Transparent;
            this.DbChildBlog.BindTable = null;
            this.DbChildBlog.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.DbChildBlog.Location = new System.Drawing.Point(0, 493);
            this.DbChildBlog.Margin = new System.Windows.Forms.Padding(0);
            this.DbChildBlog.MaximumSize = new System.Drawing.Size(0, 110);
            this.DbChildBlog.Name = "DbChildBlog";
            this.DbChildBlog.Size = new System.Drawing.Size(998, 0);
            this.DbChildBlog.TabIndex = 360;
            this.DbChildBlog.RowDataBound += new Soldevex.Win.RowDataBoundEventHandler(this.DbChildBlog_RowDataBound);
            // 
            // myPanel6
            // 
            this.myPanel6.AutoSize = true;
            this.myPanel6.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel6.Controls.Add(this.myToolStrip1);
            this.myPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel6.Location = new System.Drawing.Point(0, 30);
            this.myPanel6.MouseDownImage = null;
            this.myPanel6.MouseEnterImage = null;
            this.myPanel6.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel6.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel6.Name = "myPanel6";
            this.myPanel6.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel6.Size = new System.Drawing.Size(998, 31);
            this.myPanel6.TabIndex = 363;
            this.myPanel6.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myToolStrip1
            // 
            this.myToolStrip1.AutoSize = true;
            this.myToolStrip1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myToolStrip1.Location = new System.Drawing.Point(1, 1);
            this.myToolStrip1.Name = "myToolStrip1";
            this.myToolStrip1.Size = new System.Drawing.Size(996, 29);
            this.myToolStrip1.TabIndex = 363;
            // 
            // myPanel8
            // 
            this.myPanel8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.myPanel8.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myPanel8.Controls.Add(this.myLinkLabel1);
            this.myPanel8.Controls.Add(this.myPanel2);
            this.myPanel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel8.Location = new System.Drawing.Point(0, 554);
            this.myPanel8.MouseDownImage = null;
            this.myPanel8.MouseEnterImage = null;
            this.myPanel8.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel8.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel8.Name = "myPanel8";
            this.myPanel8.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.myPanel8.Size = new System.Drawing.Size(998, 42);
            this.myPanel8.TabIndex = 348;
            this.myPanel8.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myLinkLabel1
            // 
            this.myLinkLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myLinkLabel1.AutoSize = true;
            this.myLinkLabel1.CanReadOnly = true;
            this.myLinkLabel1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.myLinkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.myLinkLabel1.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(69)))));
            this.myLinkLabel1.Location = new System.Drawing.Point(929, 9);
            this.myLinkLabel1.Name = "myLinkLabel1";
            this.myLinkLabel1.Size = new System.Drawing.Size(42, 21);
            this.myLinkLabel1.TabIndex = 364;
            this.myLinkLabel1.TabStop = true;
            this.myLinkLabel1.Text = "回复";
            this.myLinkLabel1.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(69)))));
            this.myLinkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.myLinkLabel1_LinkClicked);
            // 
            // myPanel2
            // 
            this.myPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myPanel2.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel2.Controls.Add(this.tbBlog);
            this.myPanel2.Location = new System.Drawing.Point(0, 1);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel2.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Padding = new System.Windows.Forms.Padding(5, 3, 0, 0);
            this.myPanel2.Size = new System.Drawing.Size(906, 43);
            this.myPanel2.TabIndex = 362;
            this.myPanel2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tbBlog
            // 
            this.tbBlog.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbBlog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbBlog.InsideTextTip = "点此输入评论";
            this.tbBlog.Location = new System.Drawing.Point(5, 3);
            this.tbBlog.Multiline = true;
            this.tbBlog.Name = "tbBlog";
            this.tbBlog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbBlog.Size = new System.Drawing.Size(901, 40);
            this.tbBlog.TabIndex = 346;
            this.tbBlog.TabStop = false;
            this.tbBlog.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.tbBlog_PreviewKeyDown);
            //
            // myPanelBody3
            //
            this.myPanelBody3.BackColor = System.Drawing.Color.White;
            this.myPanelBody3.BorderColor = System.Drawing.Color.Transparent;
            this.myPanelBody3.Controls.Add(this.myPanel7);
            this.myPanelBody3.Controls.Add(this.flowLayoutPanelAppr);
            this.myPanelBody3.Controls.Add(this.myLabel4);
            this.myPanelBody3.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanelBody3.Location = new System.Drawing.Point(0, 0);
            this.myPanelBody3.Margin = new System.Windows.Forms.Padding(0);
            this.myPanelBody3.MouseDownImage = null;
            this.myPanelBody3.MouseEnterImage = null;
            this.myPanelBody3.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelBody3.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelBody3.Name = "myPanelBody3";
            this.myPanelBody3.Size = new System.Drawing.Size(998, 30);
            this.myPanelBody3.TabIndex = 19;
            this.myPanelBody3.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel7
            // 
            this.myPanel7.AutoSize = true;
            this.myPanel7.BackColor = System.Drawing.Color.Transparent;
            this.myPanel7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.myPanel7.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel7.Controls.Add(this.menuStrip1);
            this.myPanel7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myPanel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.myPanel7.Location = new System.Drawing.Point(928, 0);
            this.myPanel7.MouseDownImage = null;
            this.myPanel7.MouseEnterImage = null;
            this.myPanel7.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel7.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel7.Name = "myPanel7";
            this.myPanel7.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel7.Size = new System.Drawing.Size(70, 30);
            this.myPanel7.TabIndex = 357;
            this.myPanel7.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.White;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmPrp});
            this.menuStrip1.Location = new System.Drawing.Point(1, 1);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.menuStrip1.Size = new System.Drawing.Size(68, 28);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // TsmPrp
            // 
            this.TsmPrp.ForeColor = System.Drawing.SystemColors.GrayText;
            this.TsmPrp.Image = global::Soldevex.Note.Properties.Resources.property;
            this.TsmPrp.Name = "TsmPrp";
            this.TsmPrp.Size = new System.Drawing.Size(60, 28);
            this.TsmPrp.Text = "属性";
            this.TsmPrp.Click += new System.EventHandler(this.TsmPrp_Click);
            this.TsmPrp.MouseEnter += new System.EventHandler(this.TsmPrp_MouseEnter);
            this.TsmPrp.MouseLeave += new System.EventHandler(this.TsmPrp_MouseLeave);
            // 
            // flowLayoutPanelAppr
            // 
            this.flowLayoutPanelAppr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanelAppr.AutoEllipsis = true;
            this.flowLayoutPanelAppr.CanReadOnly = true;
            this.flowLayoutPanelAppr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.flowLayoutPanelAppr.Location = new System.Drawing.Point(78, 7);
            this.flowLayoutPanelAppr.Name = "flowLayoutPanelAppr";
            this.flowLayoutPanelAppr.Size = new System.Drawing.Size(754, 16);
            this.flowLayoutPanelAppr.TabIndex = 12;
            this.flowLayoutPanelAppr.Text = " ";
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.CanReadOnly = true;
            this.myLabel4.ForeColor = System.Drawing.Color.Black;
            this.myLabel4.Location = new System.Drawing.Point(13, 8);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Size = new System.Drawing.Size(59, 12);
            this.myLabel4.TabIndex = 5;
            this.myLabel4.Text = "待审核人:";
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.myPanel1.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel1.Controls.Add(this.myBorder1);
            this.myPanel1.Controls.Add(this.label1);
            this.myPanel1.Controls.Add(this.menuStrip);
            this.myPanel1.Controls.Add(this.myHeadControl1);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(1, 1);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(998, 52);
            this.myPanel1.TabIndex = 0;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPanel1_MouseDown);
            // 
            // myBorder1
            // 
            this.myBorder1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myBorder1.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myBorder1.Location = new System.Drawing.Point(0, 51);
            this.myBorder1.MouseDownImage = null;
            this.myBorder1.MouseEnterImage = null;
            this.myBorder1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myBorder1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myBorder1.Name = "myBorder1";
            this.myBorder1.Size = new System.Drawing.Size(998, 1);
            this.myBorder1.TabIndex = 87;
            this.myBorder1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.label1.Location = new System.Drawing.Point(325, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(349, 6);
            this.label1.TabIndex = 86;
            // 
            // menuStrip
            // 
            this.menuStrip.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.menuStrip.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolstrip_Agreen,
            this.toolStripSeparator1,
            this.toolstrip_NoAgreen,
            this.toolStripSeparator2,
            this.toolStripButton5});
            this.menuStrip.Location = new System.Drawing.Point(441, 6);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Padding = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.menuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menuStrip.Size = new System.Drawing.Size(233, 35);
            this.menuStrip.TabIndex = 1;
            this.menuStrip.Text = "toolStrip1";
            // 
            // toolstrip_Agreen
            // 
            this.toolstrip_Agreen.AutoSize = false;
            this.toolstrip_Agreen.ForeColor = System.Drawing.Color.Black;
            this.toolstrip_Agreen.Image = global::Soldevex.Note.Properties.Resources.submit;
            this.toolstrip_Agreen.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.toolstrip_Agreen.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
            this.toolstrip_Agreen.Name = "toolstrip_Agreen";
            this.toolstrip_Agreen.Padding = new System.Windows.Forms.Padding(3, 0, 3, 1);
            this.toolstrip_Agreen.Size = new System.Drawing.Size(52, 30);
            this.toolstrip_Agreen.Text = "同意";
            this.toolstrip_Agreen.ToolTipText = "同意(&A)";
            this.toolstrip_Agreen.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AutoSize = false;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 18);
            // 
            // toolstrip_NoAgreen
            // 
            this.toolstrip_NoAgreen.ForeColor = System.Drawing.Color.Black;
            this.toolstrip_NoAgreen.Image = global::Soldevex.Note.Properties.Resources.reject;
            this.toolstrip_NoAgreen.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.toolstrip_NoAgreen.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
            this.toolstrip_NoAgreen.Name = "toolstrip_NoAgreen";
            this.toolstrip_NoAgreen.Padding = new System.Windows.Forms.Padding(3, 0, 3, 1);
            this.toolstrip_NoAgreen.Size = new System.Drawing.Size(58, 30);
            this.toolstrip_NoAgreen.Text = "拒绝";
            this.toolstrip_NoAgreen.ToolTipText = "拒绝(R)";
            this.toolstrip_NoAgreen.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.AutoSize = false;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 18);
            this.toolStripSeparator2.Visible = false;
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton5.Image = global::Soldevex.Note.Properties.Resources.cancel;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.toolStripButton5.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Padding = new System.Windows.Forms.Padding(3, 0, 3, 1);
            this.toolStripButton5.Size = new System.Drawing.Size(58, 30);
            this.toolStripButton5.Text = "取消";
            this.toolStripButton5.ToolTipText = "取消";
            this.toolStripButton5.Visible = false;
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // myHeadControl1
            // 
            this.myHeadControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.myHeadControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myHeadControl1.Location = new System.Drawing.Point(0, 0);
            this.myHeadControl1.Name = "myHeadControl1";
            this.myHeadControl1.Size = new System.Drawing.Size(998, 52);
            this.myHeadControl1.TabIndex = 0;
            this.myHeadControl1.Tittle = "墨云-审批中";
            this.myHeadControl1.Close += new System.EventHandler(this.myHeadControl1_Close);
            this.myHeadControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myHeadControl1_MouseDown);
            // 
            // FormWorkApprovalNote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.myPanelBorder);
            this.KeyPreview = true;
            this.Name = "FormWorkApprovalNote";
            this.Text = "墨云-审批中";
            this.Load += new System.EventHandler(this.FormWorkApprovalNote_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormWorkApprovalNote_KeyDown);
            this.myPanelBorder.ResumeLayout(false);
            this.myPanelBody.ResumeLayout(false);
            this.myPanelBody.PerformLayout();
            this.myPanel3.ResumeLayout(false);
            this.myPanel3.PerformLayout();
            this.myPanel5.ResumeLayout(false);
            this.myPanelReply1.ResumeLayout(false);
            this.myPanelReply1.PerformLayout();
            this.myPanel6.ResumeLayout(false);
            this.myPanel6.PerformLayout();
            this.myPanel8.ResumeLayout(false);
            this.myPanel8.PerformLayout();
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            this.myPanelBody3.ResumeLayout(false);
            this.myPanelBody3.PerformLayout();
            this.myPanel7.ResumeLayout(false);
            this.myPanel7.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        /// <summary>
        /// 内容面板
        /// </summary>
        private MyPanel myPanelBorder;
        private MyPanel myPanel1;
        /// <summary>
        /// 承载文本编辑器网页的面板
        /// </summary>
        private MyPanel myPanel3;
        /// <summary>
        /// 笔记主体Html网页编辑器
        /// </summary>
        private MyHtmlEditor RichBody;
        private MyPanel myPanelBody;
        /// <summary>
        /// 评论输入框
        /// </summary>
        private MyTextBox tbBlog;

        /// <summary>
        /// 评论条目集合面板
        /// </summary>
        private MyDataList DbChildBlog;
        /// <summary>
        /// 评论面板
        /// </summary>
        private MyPanel myPanel8;
        private MyPanel myPanelBody3;
        /// <summary>
        /// 网页编辑器主体面板的“待审核人”标签
        /// </summary>
        private MyLabel myLabel4;

        private MyPanel myPanel5;
        /// <summary>
        /// 评论输入面板
        /// </summary>
        private MyPanel myPanelReply1;
        private MyPanel myPanel2;
        /// <summary>
        /// 容纳工具条的面板
        /// </summary>
        private MyPanel myPanel6;
        /// <summary>
        /// 这个笔记的工具条
        /// </summary>
        private Soldevex.Note.MyToolStrip myToolStrip1;
        /// <summary>
        /// 审核人名称列表
        /// </summary>
        private MyLabel flowLayoutPanelAppr;
        private MyPanel myPanel7;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem TsmPrp;
        private MyPanel myPanel4;
        private MyLabel myLabel2;
        private MyLinkLabel myLinkLabel1;
        private MyHeadControl myHeadControl1;
        private MyBorder myBorder1;
        private ToolStrip menuStrip;
        private Label label1;
        private ToolStripButton toolstrip_Agreen;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolstrip_NoAgreen;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButton5;
    }
}
