using Soldevex.Common;
using Soldevex.Win;
using System.Windows.Forms;
namespace Soldevex.Note
{
    partial class PageNoticeItem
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
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lLine = new System.Windows.Forms.Label();
            this.cmsAtta = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmAttaOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAttaSave = new System.Windows.Forms.ToolStripMenuItem();
            this.tssAtta1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmAttaDel = new System.Windows.Forms.ToolStripMenuItem();
            this.myPanelBorder = new Soldevex.Win.MyPanel();
            this.myPanelBody = new Soldevex.Win.MyPanel();
            this.myPanel3 = new Soldevex.Win.MyPanel();
            this.myPanel5 = new Soldevex.Win.MyPanel();
            this.RichBody = new MyHtmlEditor();
            this.myPanelReply = new Soldevex.Win.MyPanel();
            this.mplBlog = new Soldevex.Win.MyPanel();
            this.DbChildBlog = new Soldevex.Win.MyDataList();
            this.myPanelReply1 = new Soldevex.Win.MyPanel();
            this.myPanel8 = new Soldevex.Win.MyPanel();
            this.myLabelNote = new Soldevex.Win.MyLabel();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.myPanelBody1 = new Soldevex.Win.MyPanel();
            this.myPanel7 = new Soldevex.Win.MyPanel();
            this.button1 = new System.Windows.Forms.Button();
            this.myToolStrip1 = new MyToolStrip();
            this.myPanelHead = new Soldevex.Win.MyPanel();
            this.myBorder1 = new Soldevex.Win.MyBorder();
            this.lblTime = new Soldevex.Win.MyLabel();
            this.myPanel4 = new Soldevex.Win.MyPanel();
            this.menuStrip2 = new System.Windows.Forms.MenuStrip();
            this.TsmWarm = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmLabel = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmShare = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmAtt = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.myPanelParent = new Soldevex.Win.MyPanel();
            this.myPanel11 = new Soldevex.Win.MyPanel();
            this.myLabelParent = new Soldevex.Win.MyLabel();
            this.myPanel2 = new Soldevex.Win.MyPanel();
            this.myPanelReply3 = new Soldevex.Win.MyPanel();
            this.bBlog = new Soldevex.Win.MyLinkLabel();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.tbBlog = new Soldevex.Win.MyTextBox();
            this.bwkSave = new System.ComponentModel.BackgroundWorker();
            this.cmsAtta.SuspendLayout();
            this.myPanelBorder.SuspendLayout();
            this.myPanelBody.SuspendLayout();
            this.myPanel3.SuspendLayout();
            this.myPanel5.SuspendLayout();
            this.myPanelReply.SuspendLayout();
            this.mplBlog.SuspendLayout();
            this.myPanelReply1.SuspendLayout();
            this.myPanel7.SuspendLayout();
            this.myPanelHead.SuspendLayout();
            this.myPanel4.SuspendLayout();
            this.menuStrip2.SuspendLayout();
            this.myPanelParent.SuspendLayout();
            this.myPanel11.SuspendLayout();
            this.myPanelReply3.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lLine
            // 
            this.lLine.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.lLine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lLine.Location = new System.Drawing.Point(-444, 135);
            this.lLine.Name = "lLine";
            this.lLine.Size = new System.Drawing.Size(10, 1);
            this.lLine.TabIndex = 18;
            // 
            // cmsAtta
            // 
            this.cmsAtta.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.cmsAtta.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmAttaOpen,
            this.tsmAttaSave,
            this.tssAtta1,
            this.tsmAttaDel});
            this.cmsAtta.Name = "cmsAtta";
            this.cmsAtta.Size = new System.Drawing.Size(110, 76);
            // 
            // tsmAttaOpen
            // 
            this.tsmAttaOpen.Name = "tsmAttaOpen";
            this.tsmAttaOpen.Size = new System.Drawing.Size(109, 22);
            this.tsmAttaOpen.Text = "打开";
            // 
            // tsmAttaSave
            // 
            this.tsmAttaSave.Name = "tsmAttaSave";
            this.tsmAttaSave.Size = new System.Drawing.Size(109, 22);
            this.tsmAttaSave.Text = "另存...";
            // 
            // tssAtta1
            // 
            this.tssAtta1.Name = "tssAtta1";
            this.tssAtta1.Size = new System.Drawing.Size(106, 6);
            // 
            // tsmAttaDel
            // 
            this.tsmAttaDel.Name = "tsmAttaDel";
            this.tsmAttaDel.Size = new System.Drawing.Size(109, 22);
            this.tsmAttaDel.Text = "删除";
            // 
            // myPanelBorder
            // 
            this.myPanelBorder.AutoSize = true;
            this.myPanelBorder.BackColor = System.Drawing.Color.White;
            this.myPanelBorder.BorderColor = System.Drawing.Color.Transparent;
            this.myPanelBorder.Controls.Add(this.myPanelBody);
            this.myPanelBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanelBorder.Location = new System.Drawing.Point(0, 0);
            this.myPanelBorder.MouseDownImage = null;
            this.myPanelBorder.MouseEnterImage = null;
            this.myPanelBorder.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelBorder.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelBorder.Name = "myPanelBorder";
            this.myPanelBorder.Size = new System.Drawing.Size(1242, 612);
            this.myPanelBorder.TabIndex = 75;
            this.myPanelBorder.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanelBody
            // 
            this.myPanelBody.AutoSize = true;
            this.myPanelBody.BackColor = System.Drawing.Color.White;
            this.myPanelBody.BorderColor = System.Drawing.Color.White;
            this.myPanelBody.Controls.Add(this.myPanel3);
            this.myPanelBody.Controls.Add(this.myPanel7);
            this.myPanelBody.Controls.Add(this.myPanelHead);
            this.myPanelBody.Controls.Add(this.myPanelReply3);
            this.myPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanelBody.Location = new System.Drawing.Point(0, 0);
            this.myPanelBody.MouseDownImage = null;
            this.myPanelBody.MouseEnterImage = null;
            this.myPanelBody.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelBody.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelBody.Name = "myPanelBody";
            this.myPanelBody.Size = new System.Drawing.Size(1242, 612);
            this.myPanelBody.TabIndex = 74;
            this.myPanelBody.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel3
            // 
            this.myPanel3.BackColor = System.Drawing.Color.White;
            this.myPanel3.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel3.Controls.Add(this.myPanel5);
            this.myPanel3.Controls.Add(this.myPanelReply);
            this.myPanel3.Controls.Add(this.splitter1);
            this.myPanel3.Controls.Add(this.myPanelBody1);
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel3.Location = new System.Drawing.Point(0, 68);
            this.myPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.myPanel3.MouseDownImage = null;
            this.myPanel3.MouseEnterImage = null;
            this.myPanel3.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel3.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new System.Drawing.Size(1242, 502);
            this.myPanel3.TabIndex = 18;
            this.myPanel3.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel3.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBar1_Scroll);
            this.myPanel3.SizeChanged += new System.EventHandler(this.myPanel3_SizeChanged);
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
            this.myPanel5.Size = new System.Drawing.Size(1240, 462);
            this.myPanel5.TabIndex = 365;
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
            this.RichBody.Location = new System.Drawing.Point(0, 0);
            this.RichBody.Margin = new System.Windows.Forms.Padding(0);
            this.RichBody.MinimumSize = new System.Drawing.Size(0, 330);
            this.RichBody.Modified = true;
            this.RichBody.Name = "RichBody";
            this.RichBody.OriginalHtml = "";
            this.RichBody.Size = new System.Drawing.Size(1240, 462);
            this.RichBody.str_NoteType = "1";
            this.RichBody.TabIndex = 363;
            this.RichBody.ToolBarEnabled = true;
            this.RichBody.ToolBarVisible = true;
            this.RichBody.Validated += new System.EventHandler(this.RichBody_Validated);
            // 
            // myPanelReply
            // 
            this.myPanelReply.AutoSize = true;
            this.myPanelReply.BackColor = System.Drawing.Color.White;
            this.myPanelReply.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.myPanelReply.Controls.Add(this.mplBlog);
            this.myPanelReply.Controls.Add(this.myPanelReply1);
            this.myPanelReply.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanelReply.Location = new System.Drawing.Point(0, 462);
            this.myPanelReply.MaximumSize = new System.Drawing.Size(0, 140);
            this.myPanelReply.MouseDownImage = null;
            this.myPanelReply.MouseEnterImage = null;
            this.myPanelReply.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelReply.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelReply.Name = "myPanelReply";
            this.myPanelReply.Size = new System.Drawing.Size(1240, 40);
            this.myPanelReply.TabIndex = 358;
            this.myPanelReply.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mplBlog
            // 
            this.mplBlog.AutoScroll = true;
            this.mplBlog.AutoSize = true;
            this.mplBlog.BorderColor = System.Drawing.Color.White;
            this.mplBlog.Controls.Add(this.DbChildBlog);
            this.mplBlog.Dock = System.Windows.Forms.DockStyle.Top;
            this.mplBlog.Location = new System.Drawing.Point(0, 30);
            this.mplBlog.MaximumSize = new System.Drawing.Size(0, 110);
            this.mplBlog.MouseDownImage = null;
            this.mplBlog.MouseEnterImage = null;
            this.mplBlog.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mplBlog.MouseOnColor = System.Drawing.Color.Transparent;
            this.mplBlog.Name = "mplBlog";
            this.mplBlog.Size = new System.Drawing.Size(1240, 10);
            this.mplBlog.TabIndex = 363;
            this.mplBlog.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // DbChildBlog
            // 
            this.DbChildBlog.AutoSize = true;
            this.DbChildBlog.BackColor = System.Drawing.Color.Transparent;
            this.DbChildBlog.BindTable = null;
            this.DbChildBlog.Dock = System.Windows.Forms.DockStyle.Top;
            this.DbChildBlog.Location = new System.Drawing.Point(0, 0);
            this.DbChildBlog.Margin = new System.Windows.Forms.Padding(0);
            this.DbChildBlog.MinimumSize = new System.Drawing.Size(0, 10);
            this.DbChildBlog.Name = "DbChildBlog";
            this.DbChildBlog.Size = new System.Drawing.Size(1240, 10);
            this.DbChildBlog.TabIndex = 360;
            this.DbChildBlog.RowDataBound += new Soldevex.Win.RowDataBoundEventHandler(this.DbChildBlog_RowDataBound);
            this.DbChildBlog.SizeChanged += new System.EventHandler(this.DbChildBlog_SizeChanged);
            // 
            // myPanelReply1
            // 
            this.myPanelReply1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.myPanelReply1.BorderColor = System.Drawing.Color.White;
            this.myPanelReply1.Controls.Add(this.myPanel8);
            this.myPanelReply1.Controls.Add(this.myLabelNote);
            this.myPanelReply1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanelReply1.Location = new System.Drawing.Point(0, 0);
            this.myPanelReply1.MouseDownImage = null;
            this.myPanelReply1.MouseEnterImage = null;
            this.myPanelReply1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelReply1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelReply1.Name = "myPanelReply1";
            this.myPanelReply1.Size = new System.Drawing.Size(1240, 30);
            this.myPanelReply1.TabIndex = 362;
            this.myPanelReply1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel8
            // 
            this.myPanel8.BackColor = System.Drawing.Color.Transparent;
            this.myPanel8.BackgroundImage = global::Soldevex.Note.Properties.Resources.pUp;
            this.myPanel8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.myPanel8.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myPanel8.Location = new System.Drawing.Point(12, 8);
            this.myPanel8.MouseDownImage = null;
            this.myPanel8.MouseEnterImage = null;
            this.myPanel8.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel8.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel8.Name = "myPanel8";
            this.myPanel8.Size = new System.Drawing.Size(14, 14);
            this.myPanel8.TabIndex = 355;
            this.myPanel8.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel8.MouseClick += new System.Windows.Forms.MouseEventHandler(this.myPanel8_MouseClick);
            // 
            // myLabelNote
            // 
            this.myLabelNote.AutoSize = true;
            this.myLabelNote.BackColor = System.Drawing.Color.Transparent;
            this.myLabelNote.CanReadOnly = true;
            this.myLabelNote.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myLabelNote.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.myLabelNote.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(69)))));
            this.myLabelNote.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myLabelNote.Location = new System.Drawing.Point(28, 3);
            this.myLabelNote.Name = "myLabelNote";
            this.myLabelNote.Size = new System.Drawing.Size(61, 21);
            this.myLabelNote.TabIndex = 354;
            this.myLabelNote.Tag = "0";
            this.myLabelNote.Text = "评论(0)";
            this.myLabelNote.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myLabelNote.MouseClick += new System.Windows.Forms.MouseEventHandler(this.myPanel8_MouseClick);
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.White;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter1.Location = new System.Drawing.Point(1240, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(2, 502);
            this.splitter1.TabIndex = 359;
            this.splitter1.TabStop = false;
            // 
            // myPanelBody1
            // 
            this.myPanelBody1.AutoScroll = true;
            this.myPanelBody1.AutoSize = true;
            this.myPanelBody1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.myPanelBody1.BorderColor = System.Drawing.Color.Transparent;
            this.myPanelBody1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanelBody1.Location = new System.Drawing.Point(0, 0);
            this.myPanelBody1.Margin = new System.Windows.Forms.Padding(0);
            this.myPanelBody1.MaximumSize = new System.Drawing.Size(0, 60);
            this.myPanelBody1.MouseDownImage = null;
            this.myPanelBody1.MouseEnterImage = null;
            this.myPanelBody1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelBody1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelBody1.Name = "myPanelBody1";
            this.myPanelBody1.Size = new System.Drawing.Size(1242, 0);
            this.myPanelBody1.TabIndex = 17;
            this.myPanelBody1.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanelBody1.Click += new System.EventHandler(this.myPanelBody1_Click);
            // 
            // myPanel7
            // 
            this.myPanel7.AutoSize = true;
            this.myPanel7.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel7.Controls.Add(this.button1);
            this.myPanel7.Controls.Add(this.myToolStrip1);
            this.myPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel7.Location = new System.Drawing.Point(0, 39);
            this.myPanel7.MouseDownImage = null;
            this.myPanel7.MouseEnterImage = null;
            this.myPanel7.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel7.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel7.Name = "myPanel7";
            this.myPanel7.Size = new System.Drawing.Size(1242, 29);
            this.myPanel7.TabIndex = 351;
            this.myPanel7.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.BackgroundImage = global::Soldevex.Note.Properties.Resources.Hao072;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(1194, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(22, 22);
            this.button1.TabIndex = 22;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // myToolStrip1
            // 
            this.myToolStrip1.AutoSize = true;
            this.myToolStrip1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.myToolStrip1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.myToolStrip1.Name = "myToolStrip1";
            this.myToolStrip1.Size = new System.Drawing.Size(1242, 29);
            this.myToolStrip1.TabIndex = 20;
            // 
            // myPanelHead
            // 
            this.myPanelHead.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.myPanelHead.BorderColor = System.Drawing.Color.Transparent;
            this.myPanelHead.Controls.Add(this.myBorder1);
            this.myPanelHead.Controls.Add(this.lblTime);
            this.myPanelHead.Controls.Add(this.myPanel4);
            this.myPanelHead.Controls.Add(this.myPanelParent);
            this.myPanelHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanelHead.Location = new System.Drawing.Point(0, 0);
            this.myPanelHead.MouseDownImage = null;
            this.myPanelHead.MouseEnterImage = null;
            this.myPanelHead.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelHead.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelHead.Name = "myPanelHead";
            this.myPanelHead.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.myPanelHead.Size = new System.Drawing.Size(1242, 39);
            this.myPanelHead.TabIndex = 17;
            this.myPanelHead.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myBorder1
            // 
            this.myBorder1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myBorder1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myBorder1.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder1.Location = new System.Drawing.Point(0, 38);
            this.myBorder1.MouseDownImage = null;
            this.myBorder1.MouseEnterImage = null;
            this.myBorder1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myBorder1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myBorder1.Name = "myBorder1";
            this.myBorder1.Size = new System.Drawing.Size(1242, 1);
            this.myBorder1.TabIndex = 223;
            this.myBorder1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // lblTime
            // 
            this.lblTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTime.AutoSize = true;
            this.lblTime.CanReadOnly = true;
            this.lblTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(126)))), ((int)(((byte)(221)))));
            this.lblTime.Location = new System.Drawing.Point(812, 14);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(0, 12);
            this.lblTime.TabIndex = 222;
            this.lblTime.Visible = false;
            // 
            // myPanel4
            // 
            this.myPanel4.AutoSize = true;
            this.myPanel4.BackColor = System.Drawing.Color.Transparent;
            this.myPanel4.BorderColor = System.Drawing.Color.White;
            this.myPanel4.Controls.Add(this.menuStrip2);
            this.myPanel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.myPanel4.Location = new System.Drawing.Point(998, 4);
            this.myPanel4.MouseDownImage = null;
            this.myPanel4.MouseEnterImage = null;
            this.myPanel4.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel4.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel4.Size = new System.Drawing.Size(244, 31);
            this.myPanel4.TabIndex = 150;
            this.myPanel4.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // menuStrip2
            // 
            this.menuStrip2.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menuStrip2.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.menuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmWarm,
            this.TsmLabel,
            this.TsmShare,
            this.TsmAtt,
            this.tsmPrint});
            this.menuStrip2.Location = new System.Drawing.Point(1, 1);
            this.menuStrip2.Name = "menuStrip2";
            this.menuStrip2.ShowItemToolTips = true;
            this.menuStrip2.Size = new System.Drawing.Size(242, 29);
            this.menuStrip2.TabIndex = 30;
            this.menuStrip2.Text = "menuStrip2";
            // 
            // TsmWarm
            // 
            this.TsmWarm.AutoSize = false;
            this.TsmWarm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.TsmWarm.CheckOnClick = true;
            this.TsmWarm.ForeColor = System.Drawing.SystemColors.GrayText;
            this.TsmWarm.Image = global::Soldevex.Note.Properties.Resources.clock02;
            this.TsmWarm.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TsmWarm.Name = "TsmWarm";
            this.TsmWarm.Size = new System.Drawing.Size(60, 25);
            this.TsmWarm.Text = "待办";
            this.TsmWarm.Visible = false;
            this.TsmWarm.Click += new System.EventHandler(this.TsmWarm_Click);
            this.TsmWarm.MouseEnter += new System.EventHandler(this.TsmWarm_MouseEnter);
            // 
            // TsmLabel
            // 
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
            // 
            // TsmShare
            // 
            this.TsmShare.ForeColor = System.Drawing.SystemColors.GrayText;
            this.TsmShare.Image = global::Soldevex.Note.Properties.Resources.noteshare;
            this.TsmShare.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TsmShare.Name = "TsmShare";
            this.TsmShare.Size = new System.Drawing.Size(58, 25);
            this.TsmShare.Text = "分享";
            this.TsmShare.Click += new System.EventHandler(this.TsmShare_Click);
            this.TsmShare.MouseEnter += new System.EventHandler(this.TsmShare_MouseEnter);
            this.TsmShare.MouseLeave += new System.EventHandler(this.TsmShare_MouseLeave);
            // 
            // TsmAtt
            // 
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
            // 
            // tsmPrint
            // 
            this.tsmPrint.AutoToolTip = true;
            this.tsmPrint.ForeColor = System.Drawing.SystemColors.GrayText;
            this.tsmPrint.Image = global::Soldevex.Note.Properties.Resources.icons_58;
            this.tsmPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmPrint.Name = "tsmPrint";
            this.tsmPrint.Size = new System.Drawing.Size(60, 25);
            this.tsmPrint.Text = "打印";
            this.tsmPrint.ToolTipText = "打印";
            this.tsmPrint.Click += new System.EventHandler(this.tsmPrint_Click);
            this.tsmPrint.MouseEnter += new System.EventHandler(this.tsmPrint_MouseEnter);
            // 
            // myPanelParent
            // 
            this.myPanelParent.AutoSize = true;
            this.myPanelParent.BackColor = System.Drawing.Color.Transparent;
            this.myPanelParent.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanelParent.BorderColor = System.Drawing.Color.Transparent;
            this.myPanelParent.Controls.Add(this.myPanel11);
            this.myPanelParent.Controls.Add(this.myPanel2);
            this.myPanelParent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myPanelParent.Enabled = false;
            this.myPanelParent.Location = new System.Drawing.Point(7, 8);
            this.myPanelParent.MouseDownImage = null;
            this.myPanelParent.MouseEnterImage = null;
            this.myPanelParent.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelParent.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelParent.Name = "myPanelParent";
            this.myPanelParent.Size = new System.Drawing.Size(139, 23);
            this.myPanelParent.TabIndex = 221;
            this.myPanelParent.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanelParent.Click += new System.EventHandler(this.myPanelParent_Click);
            // 
            // myPanel11
            // 
            this.myPanel11.AutoSize = true;
            this.myPanel11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.myPanel11.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel11.Controls.Add(this.myLabelParent);
            this.myPanel11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel11.Location = new System.Drawing.Point(26, 0);
            this.myPanel11.MouseDownImage = null;
            this.myPanel11.MouseEnterImage = null;
            this.myPanel11.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel11.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel11.Name = "myPanel11";
            this.myPanel11.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.myPanel11.Size = new System.Drawing.Size(113, 23);
            this.myPanel11.TabIndex = 225;
            this.myPanel11.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel11.Click += new System.EventHandler(this.myPanelParent_Click);
            // 
            // myLabelParent
            // 
            this.myLabelParent.AutoSize = true;
            this.myLabelParent.CanReadOnly = true;
            this.myLabelParent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myLabelParent.Dock = System.Windows.Forms.DockStyle.Left;
            this.myLabelParent.Location = new System.Drawing.Point(0, 5);
            this.myLabelParent.Name = "myLabelParent";
            this.myLabelParent.Size = new System.Drawing.Size(59, 12);
            this.myLabelParent.TabIndex = 0;
            this.myLabelParent.Text = "转移至...";
            this.myLabelParent.TextChanged += new System.EventHandler(this.myLabelParent_TextChanged);
            this.myLabelParent.Click += new System.EventHandler(this.myPanelParent_Click);
            // 
            // myPanel2
            // 
            this.myPanel2.BackgroundImage = global::Soldevex.Note.Properties.Resources.mulu4;
            this.myPanel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.myPanel2.BorderColor = System.Drawing.Color.White;
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel2.Location = new System.Drawing.Point(0, 0);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel2.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(26, 23);
            this.myPanel2.TabIndex = 222;
            this.myPanel2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanelReply3
            // 
            this.myPanelReply3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.myPanelReply3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.myPanelReply3.Controls.Add(this.bBlog);
            this.myPanelReply3.Controls.Add(this.myPanel1);
            this.myPanelReply3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanelReply3.Location = new System.Drawing.Point(0, 570);
            this.myPanelReply3.MouseDownImage = null;
            this.myPanelReply3.MouseEnterImage = null;
            this.myPanelReply3.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelReply3.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelReply3.Name = "myPanelReply3";
            this.myPanelReply3.Padding = new System.Windows.Forms.Padding(1);
            this.myPanelReply3.Size = new System.Drawing.Size(1242, 42);
            this.myPanelReply3.TabIndex = 350;
            this.myPanelReply3.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // bBlog
            // 
            this.bBlog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bBlog.AutoSize = true;
            this.bBlog.CanReadOnly = true;
            this.bBlog.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.bBlog.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.bBlog.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(69)))));
            this.bBlog.Location = new System.Drawing.Point(1174, 9);
            this.bBlog.Name = "bBlog";
            this.bBlog.Size = new System.Drawing.Size(42, 21);
            this.bBlog.TabIndex = 362;
            this.bBlog.TabStop = true;
            this.bBlog.Text = "回复";
            this.bBlog.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(69)))));
            this.bBlog.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.bBlog_LinkClicked);
            // 
            // myPanel1
            // 
            this.myPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myPanel1.BackColor = System.Drawing.Color.White;
            this.myPanel1.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel1.Controls.Add(this.tbBlog);
            this.myPanel1.Location = new System.Drawing.Point(0, 1);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(5, 3, 1, 1);
            this.myPanel1.Size = new System.Drawing.Size(1152, 41);
            this.myPanel1.TabIndex = 361;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tbBlog
            // 
            this.tbBlog.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbBlog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbBlog.InsideTextTip = "点此输入快速评论";
            this.tbBlog.Location = new System.Drawing.Point(5, 3);
            this.tbBlog.Multiline = true;
            this.tbBlog.Name = "tbBlog";
            this.tbBlog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbBlog.Size = new System.Drawing.Size(1146, 37);
            this.tbBlog.TabIndex = 346;
            this.tbBlog.TextChanged += new System.EventHandler(this.tbBlog_TextChanged);
            this.tbBlog.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.tbBlog_PreviewKeyDown);
            // 
            // bwkSave
            // 
            this.bwkSave.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwkSave_DoWork);
            // 
            // PageNoticeItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.CausesValidation = false;
            this.Controls.Add(this.lLine);
            this.Controls.Add(this.myPanelBorder);
            this.Name = "PageNoticeItem";
            this.Size = new System.Drawing.Size(1242, 612);
            this.Load += new System.EventHandler(this.FormNote_Load);
            this.SizeChanged += new System.EventHandler(this.PageNoteItem_SizeChanged);
            this.cmsAtta.ResumeLayout(false);
            this.myPanelBorder.ResumeLayout(false);
            this.myPanelBorder.PerformLayout();
            this.myPanelBody.ResumeLayout(false);
            this.myPanelBody.PerformLayout();
            this.myPanel3.ResumeLayout(false);
            this.myPanel3.PerformLayout();
            this.myPanel5.ResumeLayout(false);
            this.myPanelReply.ResumeLayout(false);
            this.myPanelReply.PerformLayout();
            this.mplBlog.ResumeLayout(false);
            this.mplBlog.PerformLayout();
            this.myPanelReply1.ResumeLayout(false);
            this.myPanelReply1.PerformLayout();
            this.myPanel7.ResumeLayout(false);
            this.myPanel7.PerformLayout();
            this.myPanelHead.ResumeLayout(false);
            this.myPanelHead.PerformLayout();
            this.myPanel4.ResumeLayout(false);
            this.myPanel4.PerformLayout();
            this.menuStrip2.ResumeLayout(false);
            this.menuStrip2.PerformLayout();
            this.myPanelParent.ResumeLayout(false);
            this.myPanelParent.PerformLayout();
            this.myPanel11.ResumeLayout(false);
            this.myPanel11.PerformLayout();
            this.myPanelReply3.ResumeLayout(false);
            this.myPanelReply3.PerformLayout();
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private MyPanel myPanelBody;
        private MyPanel myPanelHead;

        private Label lLine;
  
        private System.Windows.Forms.ContextMenuStrip cmsAtta;
        private System.Windows.Forms.ToolStripMenuItem tsmAttaOpen;
        private System.Windows.Forms.ToolStripMenuItem tsmAttaSave;
        private System.Windows.Forms.ToolStripSeparator tssAtta1;
        private System.Windows.Forms.ToolStripMenuItem tsmAttaDel;

        private MyPanel myPanelBorder;
        private MyPanel myPanelParent;
        private MyLabel myLabelParent;

        private MyPanel myPanel3;

        private MyPanel myPanelBody1;
        private MyPanel myPanelReply;
        private System.Windows.Forms.Splitter splitter1;
        private MyDataList DbChildBlog;
        private MyPanel myPanelReply3;
        private MyPanel myPanel1;
        private MyTextBox tbBlog;
        private MyHtmlEditor RichBody;
        private MyPanel myPanel4;
        private MyPanel myPanel2;
        private System.Windows.Forms.MenuStrip menuStrip2;
        private System.Windows.Forms.ToolStripMenuItem TsmLabel;
        private System.Windows.Forms.ToolStripMenuItem TsmShare;
        private System.Windows.Forms.ToolStripMenuItem TsmAtt;
        private MyLabel lblTime;
        private System.Windows.Forms.ToolStripMenuItem TsmWarm;
        private MyPanel myPanel11;
        private MyPanel myPanel5;
        private MyPanel myPanel7;
        private MyToolStrip myToolStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmPrint;
        private System.ComponentModel.BackgroundWorker bwkSave;
        private MyPanel myPanelReply1;
        private MyLabel myLabelNote;
        private MyLinkLabel bBlog;
        private MyPanel mplBlog;
        private MyPanel myPanel8;
        private MyBorder myBorder1;
        private System.Windows.Forms.Button button1;
    }
}
