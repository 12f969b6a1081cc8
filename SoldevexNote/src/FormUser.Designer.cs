namespace Soldevex.Note
{
    partial class FormUser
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lLine = new System.Windows.Forms.Label();
            this.myPanelBorder = new Soldevex.Win.MyPanel();
            this.listBoxTag = new System.Windows.Forms.ListBox();
            this.myPanelBody = new Soldevex.Win.MyPanel();
            this.myPanel3 = new Soldevex.Win.MyPanel();
            this.myPanel4 = new Soldevex.Win.MyPanel();
            this.RichBody = new Soldevex.Note.MyHtmlEditor();
            this.myPanel2 = new Soldevex.Win.MyPanel();
            this.myToolStrip1 = new Soldevex.Note.MyToolStrip();
            this.myLine4 = new System.Windows.Forms.PictureBox();
            this.myPanelBody3 = new Soldevex.Win.MyPanel();
            this.myPanelTag = new System.Windows.Forms.FlowLayoutPanel();
            this.myTextTag = new Soldevex.Win.MyTextBox();
            this.myPanelOwn = new System.Windows.Forms.FlowLayoutPanel();
            this.menuOwn = new System.Windows.Forms.ToolStrip();
            this.menuOwnAdd = new System.Windows.Forms.ToolStripButton();
            this.myLabel4 = new Soldevex.Win.MyLabel();
            this.myLabel5 = new Soldevex.Win.MyLabel();
            this.myLine3 = new System.Windows.Forms.PictureBox();
            this.myPanelBody2 = new Soldevex.Win.MyPanel();
            this.myLabel12 = new Soldevex.Win.MyLabel();
            this.myLine2 = new System.Windows.Forms.PictureBox();
            this.myPanelBody1 = new Soldevex.Win.MyPanel();
            this.menuMore = new System.Windows.Forms.ToolStrip();
            this.menuMoreSet = new System.Windows.Forms.ToolStripButton();
            this.myLabel11 = new Soldevex.Win.MyLabel();
            this.myLabel10 = new Soldevex.Win.MyLabel();
            this.myLabel8 = new Soldevex.Win.MyLabel();
            this.myTextBox3 = new Soldevex.Win.MyTextBox();
            this.myLabel9 = new Soldevex.Win.MyLabel();
            this.myTextBox4 = new Soldevex.Win.MyTextBox();
            this.myLabel7 = new Soldevex.Win.MyLabel();
            this.DbItemMail = new Soldevex.Win.MyTextBox();
            this.myLabel6 = new Soldevex.Win.MyLabel();
            this.DbItemMobi = new Soldevex.Win.MyTextBox();
            this.DbGodSta = new Soldevex.Win.MyCheckBox();
            this.label6 = new Soldevex.Win.MyLabel();
            this.myLabel31 = new Soldevex.Win.MyLabel();
            this.DbItemSex = new Soldevex.Win.MyComboBox();
            this.myLabel3 = new Soldevex.Win.MyLabel();
            this.DbGodPwd2 = new Soldevex.Win.MyTextBox();
            this.DbGodPwd1 = new Soldevex.Win.MyTextBox();
            this.myLabel2 = new Soldevex.Win.MyLabel();
            this.myLabel25 = new Soldevex.Win.MyLabel();
            this.lDbGodLogin = new Soldevex.Win.MyLabel();
            this.DbItemGod = new Soldevex.Win.MyTextBox();
            this.DbItemDay = new Soldevex.Win.MyDateTimePicker();
            this.DbItemJob = new Soldevex.Win.MyTextBox();
            this.myLine1 = new System.Windows.Forms.PictureBox();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.myLabel13 = new Soldevex.Win.MyLabel();
            this.lItemName = new Soldevex.Win.MyLabel();
            this.DbItemName = new Soldevex.Win.MyTextBox();
            this.myPanelParent = new Soldevex.Win.MyPanel();
            this.myLabelParent = new Soldevex.Win.MyLabel();
            this.myPanelHead = new Soldevex.Win.MyPanel();
            this.myPanelTable = new System.Windows.Forms.TableLayoutPanel();
            this.menuStrip = new System.Windows.Forms.ToolStrip();
            this.menuStripSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuCreat = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuStripDel = new System.Windows.Forms.ToolStripButton();
            this.myHeadControl1 = new Soldevex.Win.MyHeadControl();
            this.cmsTag = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsTagDel = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOwn = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsOwnDel = new System.Windows.Forms.ToolStripMenuItem();
            this.myPanelBorder.SuspendLayout();
            this.myPanelBody.SuspendLayout();
            this.myPanel3.SuspendLayout();
            this.myPanel4.SuspendLayout();
            this.myPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myLine4)).BeginInit();
            this.myPanelBody3.SuspendLayout();
            this.myPanelTag.SuspendLayout();
            this.myPanelOwn.SuspendLayout();
            this.menuOwn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myLine3)).BeginInit();
            this.myPanelBody2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myLine2)).BeginInit();
            this.myPanelBody1.SuspendLayout();
            this.menuMore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myLine1)).BeginInit();
            this.myPanel1.SuspendLayout();
            this.myPanelParent.SuspendLayout();
            this.myPanelHead.SuspendLayout();
            this.myPanelTable.SuspendLayout();
            this.menuStrip.SuspendLayout();
            this.cmsTag.SuspendLayout();
            this.cmsOwn.SuspendLayout();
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
            // myPanelBorder
            // 
            this.myPanelBorder.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.myPanelBorder.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.myPanelBorder.BorderColor = System.Drawing.Color.Transparent;
            this.myPanelBorder.Controls.Add(this.listBoxTag);
            this.myPanelBorder.Controls.Add(this.myPanelBody);
            this.myPanelBorder.Controls.Add(this.myPanelHead);
            this.myPanelBorder.Location = new System.Drawing.Point(0, 0);
            this.myPanelBorder.MouseDownImage = null;
            this.myPanelBorder.MouseEnterImage = null;
            this.myPanelBorder.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelBorder.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelBorder.Name = "myPanelBorder";
            this.myPanelBorder.Padding = new System.Windows.Forms.Padding(1);
            this.myPanelBorder.Size = new System.Drawing.Size(1000, 650);
            this.myPanelBorder.TabIndex = 75;
            this.myPanelBorder.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // listBoxTag
            // 
            this.listBoxTag.FormattingEnabled = true;
            this.listBoxTag.ItemHeight = 12;
            this.listBoxTag.Location = new System.Drawing.Point(830, 207);
            this.listBoxTag.Name = "listBoxTag";
            this.listBoxTag.Size = new System.Drawing.Size(120, 28);
            this.listBoxTag.TabIndex = 75;
            this.listBoxTag.Visible = false;
            this.listBoxTag.SelectedIndexChanged += new System.EventHandler(this.listBoxTag_SelectedIndexChanged);
            // 
            // myPanelBody
            // 
            this.myPanelBody.BackColor = System.Drawing.Color.FromArgb(242, 248, 255);
            this.myPanelBody.BorderColor = System.Drawing.Color.FromArgb(169, 196, 211);
            this.myPanelBody.Controls.Add(this.myPanel3);
            this.myPanelBody.Controls.Add(this.myPanel1);
            this.myPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanelBody.Location = new System.Drawing.Point(1, 48);
            this.myPanelBody.MouseDownImage = null;
            this.myPanelBody.MouseEnterImage = null;
            this.myPanelBody.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelBody.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelBody.Name = "myPanelBody";
            this.myPanelBody.Size = new System.Drawing.Size(998, 601);
            this.myPanelBody.TabIndex = 74;
            this.myPanelBody.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel3
            // 
            this.myPanel3.BorderColor = System.Drawing.Color.White;
            this.myPanel3.Controls.Add(this.myPanel4);
            this.myPanel3.Controls.Add(this.myPanel2);
            this.myPanel3.Controls.Add(this.myLine4);
            this.myPanel3.Controls.Add(this.myPanelBody3);
            this.myPanel3.Controls.Add(this.myLine3);
            this.myPanel3.Controls.Add(this.myPanelBody2);
            this.myPanel3.Controls.Add(this.myLine2);
            this.myPanel3.Controls.Add(this.myPanelBody1);
            this.myPanel3.Controls.Add(this.myLine1);
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel3.Location = new System.Drawing.Point(0, 40);
            this.myPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.myPanel3.MouseDownImage = null;
            this.myPanel3.MouseEnterImage = null;
            this.myPanel3.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel3.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new System.Drawing.Size(998, 561);
            this.myPanel3.TabIndex = 18;
            this.myPanel3.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel4
            // 
            this.myPanel4.BackColor = System.Drawing.Color.White;
            this.myPanel4.BorderColor = System.Drawing.Color.White;
            this.myPanel4.Controls.Add(this.RichBody);
            this.myPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel4.Location = new System.Drawing.Point(0, 185);
            this.myPanel4.MouseDownImage = null;
            this.myPanel4.MouseEnterImage = null;
            this.myPanel4.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel4.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Size = new System.Drawing.Size(998, 376);
            this.myPanel4.TabIndex = 362;
            this.myPanel4.TransparentColor = System.Drawing.Color.Transparent;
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
            this.RichBody.Modified = true;
            this.RichBody.Name = "RichBody";
            this.RichBody.OriginalHtml = "";
            this.RichBody.Size = new System.Drawing.Size(998, 376);
            this.RichBody.str_NoteType = "1";
            this.RichBody.TabIndex = 15;
            this.RichBody.ToolBarEnabled = true;
            this.RichBody.ToolBarVisible = true;
            // 
            // myPanel2
            // 
            this.myPanel2.AutoSize = true;
            this.myPanel2.BackColor = System.Drawing.Color.White;
            this.myPanel2.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.myPanel2.Controls.Add(this.myToolStrip1);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.Location = new System.Drawing.Point(0, 154);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel2.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel2.Size = new System.Drawing.Size(998, 31);
            this.myPanel2.TabIndex = 361;
            this.myPanel2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myToolStrip1
            // 
            this.myToolStrip1.AutoSize = true;
            this.myToolStrip1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myToolStrip1.Location = new System.Drawing.Point(1, 1);
            this.myToolStrip1.Name = "myToolStrip1";
            this.myToolStrip1.Size = new System.Drawing.Size(996, 29);
            this.myToolStrip1.TabIndex = 0;
            // 
            // myLine4
            // 
            this.myLine4.BackgroundImage = global::Soldevex.Note.Properties.Resources.Hao063;
            this.myLine4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myLine4.Dock = System.Windows.Forms.DockStyle.Top;
            this.myLine4.Location = new System.Drawing.Point(0, 153);
            this.myLine4.Name = "myLine4";
            this.myLine4.Size = new System.Drawing.Size(998, 1);
            this.myLine4.TabIndex = 360;
            this.myLine4.TabStop = false;
            this.myLine4.Visible = false;
            // 
            // myPanelBody3
            // 
            this.myPanelBody3.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.myPanelBody3.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.myPanelBody3.Controls.Add(this.myPanelTag);
            this.myPanelBody3.Controls.Add(this.myPanelOwn);
            this.myPanelBody3.Controls.Add(this.myLabel4);
            this.myPanelBody3.Controls.Add(this.myLabel5);
            this.myPanelBody3.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanelBody3.Location = new System.Drawing.Point(0, 123);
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
            // myPanelTag
            // 
            this.myPanelTag.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.myPanelTag.Controls.Add(this.myTextTag);
            this.myPanelTag.Location = new System.Drawing.Point(893, 2);
            this.myPanelTag.Name = "myPanelTag";
            this.myPanelTag.Size = new System.Drawing.Size(103, 25);
            this.myPanelTag.TabIndex = 7;
            // 
            // myTextTag
            // 
            this.myTextTag.InsideTextTip = "添加标签";
            this.myTextTag.Location = new System.Drawing.Point(3, 3);
            this.myTextTag.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.myTextTag.Name = "myTextTag";
            this.myTextTag.Size = new System.Drawing.Size(100, 21);
            this.myTextTag.TabIndex = 0;
            this.myTextTag.Visible = false;
            this.myTextTag.ItemChanged += new Soldevex.Win.MyTextBox.ItemChangedEventHandler(this.myTextTag_ItemChanged);
            this.myTextTag.TextChanged += new System.EventHandler(this.myTextTag_TextChanged);
            this.myTextTag.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.myTextTag_KeyPress);
            this.myTextTag.Leave += new System.EventHandler(this.myTextTag_Leave);
            // 
            // myPanelOwn
            // 
            this.myPanelOwn.Controls.Add(this.menuOwn);
            this.myPanelOwn.Location = new System.Drawing.Point(94, 2);
            this.myPanelOwn.Name = "myPanelOwn";
            this.myPanelOwn.Size = new System.Drawing.Size(821, 24);
            this.myPanelOwn.TabIndex = 8;
            // 
            // menuOwn
            // 
            this.menuOwn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.menuOwn.BackColor = System.Drawing.Color.Transparent;
            this.menuOwn.Dock = System.Windows.Forms.DockStyle.None;
            this.menuOwn.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.menuOwn.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuOwnAdd});
            this.menuOwn.Location = new System.Drawing.Point(0, 1);
            this.menuOwn.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.menuOwn.Name = "menuOwn";
            this.menuOwn.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menuOwn.Size = new System.Drawing.Size(26, 23);
            this.menuOwn.TabIndex = 8;
            this.menuOwn.Text = "toolStrip1";
            // 
            // menuOwnAdd
            // 
            this.menuOwnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.menuOwnAdd.Image = global::Soldevex.Note.Properties.Resources.Hao080;
            this.menuOwnAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.menuOwnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menuOwnAdd.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.menuOwnAdd.Name = "menuOwnAdd";
            this.menuOwnAdd.Size = new System.Drawing.Size(23, 21);
            this.menuOwnAdd.Text = "添加下属团队";
            this.menuOwnAdd.Click += new System.EventHandler(this.menuOwnAdd_Click);
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.CanReadOnly = true;
            this.myLabel4.ForeColor = System.Drawing.Color.Gray;
            this.myLabel4.Location = new System.Drawing.Point(23, 10);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Size = new System.Drawing.Size(65, 12);
            this.myLabel4.TabIndex = 5;
            this.myLabel4.Text = "下属员工：";
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.CanReadOnly = true;
            this.myLabel5.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.myLabel5.Location = new System.Drawing.Point(862, 8);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.Size = new System.Drawing.Size(65, 12);
            this.myLabel5.TabIndex = 6;
            this.myLabel5.Text = "员工标签：";
            this.myLabel5.Visible = false;
            // 
            // myLine3
            // 
            this.myLine3.BackgroundImage = global::Soldevex.Note.Properties.Resources.Hao063;
            this.myLine3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myLine3.Dock = System.Windows.Forms.DockStyle.Top;
            this.myLine3.Location = new System.Drawing.Point(0, 122);
            this.myLine3.Name = "myLine3";
            this.myLine3.Size = new System.Drawing.Size(998, 1);
            this.myLine3.TabIndex = 355;
            this.myLine3.TabStop = false;
            this.myLine3.Visible = false;
            // 
            // myPanelBody2
            // 
            this.myPanelBody2.AutoScroll = true;
            this.myPanelBody2.AutoSize = true;
            this.myPanelBody2.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.myPanelBody2.BorderColor = System.Drawing.Color.Transparent;
            this.myPanelBody2.Controls.Add(this.myLabel12);
            this.myPanelBody2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanelBody2.Location = new System.Drawing.Point(0, 92);
            this.myPanelBody2.Margin = new System.Windows.Forms.Padding(0);
            this.myPanelBody2.MaximumSize = new System.Drawing.Size(0, 150);
            this.myPanelBody2.MinimumSize = new System.Drawing.Size(0, 30);
            this.myPanelBody2.MouseDownImage = null;
            this.myPanelBody2.MouseEnterImage = null;
            this.myPanelBody2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelBody2.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelBody2.Name = "myPanelBody2";
            this.myPanelBody2.Size = new System.Drawing.Size(998, 30);
            this.myPanelBody2.TabIndex = 359;
            this.myPanelBody2.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanelBody2.Visible = false;
            // 
            // myLabel12
            // 
            this.myLabel12.AutoSize = true;
            this.myLabel12.CanReadOnly = true;
            this.myLabel12.ForeColor = System.Drawing.Color.Gray;
            this.myLabel12.Location = new System.Drawing.Point(13, 9);
            this.myLabel12.Name = "myLabel12";
            this.myLabel12.Size = new System.Drawing.Size(137, 12);
            this.myLabel12.TabIndex = 4;
            this.myLabel12.Text = "当前没有任何自定义属性";
            // 
            // myLine2
            // 
            this.myLine2.BackgroundImage = global::Soldevex.Note.Properties.Resources.Hao063;
            this.myLine2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myLine2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myLine2.Location = new System.Drawing.Point(0, 91);
            this.myLine2.Name = "myLine2";
            this.myLine2.Size = new System.Drawing.Size(998, 1);
            this.myLine2.TabIndex = 354;
            this.myLine2.TabStop = false;
            this.myLine2.Visible = false;
            // 
            // myPanelBody1
            // 
            this.myPanelBody1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.myPanelBody1.BorderColor = System.Drawing.Color.Transparent;
            this.myPanelBody1.Controls.Add(this.menuMore);
            this.myPanelBody1.Controls.Add(this.myLabel11);
            this.myPanelBody1.Controls.Add(this.myLabel10);
            this.myPanelBody1.Controls.Add(this.myLabel8);
            this.myPanelBody1.Controls.Add(this.myTextBox3);
            this.myPanelBody1.Controls.Add(this.myLabel9);
            this.myPanelBody1.Controls.Add(this.myTextBox4);
            this.myPanelBody1.Controls.Add(this.myLabel7);
            this.myPanelBody1.Controls.Add(this.DbItemMail);
            this.myPanelBody1.Controls.Add(this.myLabel6);
            this.myPanelBody1.Controls.Add(this.DbItemMobi);
            this.myPanelBody1.Controls.Add(this.DbGodSta);
            this.myPanelBody1.Controls.Add(this.label6);
            this.myPanelBody1.Controls.Add(this.myLabel31);
            this.myPanelBody1.Controls.Add(this.DbItemSex);
            this.myPanelBody1.Controls.Add(this.myLabel3);
            this.myPanelBody1.Controls.Add(this.DbGodPwd2);
            this.myPanelBody1.Controls.Add(this.DbGodPwd1);
            this.myPanelBody1.Controls.Add(this.myLabel2);
            this.myPanelBody1.Controls.Add(this.myLabel25);
            this.myPanelBody1.Controls.Add(this.lDbGodLogin);
            this.myPanelBody1.Controls.Add(this.DbItemGod);
            this.myPanelBody1.Controls.Add(this.DbItemDay);
            this.myPanelBody1.Controls.Add(this.DbItemJob);
            this.myPanelBody1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanelBody1.Location = new System.Drawing.Point(0, 1);
            this.myPanelBody1.Margin = new System.Windows.Forms.Padding(0);
            this.myPanelBody1.MouseDownImage = null;
            this.myPanelBody1.MouseEnterImage = null;
            this.myPanelBody1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelBody1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelBody1.Name = "myPanelBody1";
            this.myPanelBody1.Size = new System.Drawing.Size(998, 90);
            this.myPanelBody1.TabIndex = 17;
            this.myPanelBody1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // menuMore
            // 
            this.menuMore.BackColor = System.Drawing.Color.Transparent;
            this.menuMore.Dock = System.Windows.Forms.DockStyle.Right;
            this.menuMore.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.menuMore.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuMoreSet});
            this.menuMore.Location = new System.Drawing.Point(966, 0);
            this.menuMore.Name = "menuMore";
            this.menuMore.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menuMore.Size = new System.Drawing.Size(32, 90);
            this.menuMore.TabIndex = 6;
            this.menuMore.Text = "toolStrip1";
            this.menuMore.Visible = false;
            this.menuMore.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuMore_ItemClicked);
            // 
            // menuMoreSet
            // 
            this.menuMoreSet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.menuMoreSet.Image = global::Soldevex.Note.Properties.Resources.Hao074;
            this.menuMoreSet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menuMoreSet.Name = "menuMoreSet";
            this.menuMoreSet.Size = new System.Drawing.Size(21, 20);
            this.menuMoreSet.Text = "自定义属性";
            this.menuMoreSet.ToolTipText = "自定义属性";
            // 
            // myLabel11
            // 
            this.myLabel11.AutoSize = true;
            this.myLabel11.BackColor = System.Drawing.Color.Transparent;
            this.myLabel11.CanReadOnly = true;
            this.myLabel11.ForeColor = System.Drawing.Color.Red;
            this.myLabel11.Location = new System.Drawing.Point(75, 66);
            this.myLabel11.Name = "myLabel11";
            this.myLabel11.Size = new System.Drawing.Size(11, 12);
            this.myLabel11.TabIndex = 291;
            this.myLabel11.Text = "*";
            // 
            // myLabel10
            // 
            this.myLabel10.AutoSize = true;
            this.myLabel10.BackColor = System.Drawing.Color.Transparent;
            this.myLabel10.CanReadOnly = true;
            this.myLabel10.ForeColor = System.Drawing.Color.Red;
            this.myLabel10.Location = new System.Drawing.Point(75, 39);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.Size = new System.Drawing.Size(11, 12);
            this.myLabel10.TabIndex = 290;
            this.myLabel10.Text = "*";
            // 
            // myLabel8
            // 
            this.myLabel8.AutoSize = true;
            this.myLabel8.CanReadOnly = true;
            this.myLabel8.ForeColor = System.Drawing.Color.Gray;
            this.myLabel8.Location = new System.Drawing.Point(620, 66);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.Size = new System.Drawing.Size(53, 12);
            this.myLabel8.TabIndex = 289;
            this.myLabel8.Text = "员工QQ：";
            // 
            // myTextBox3
            // 
            this.myTextBox3.BindColumnName = "item_qq";
            this.myTextBox3.BindTableName = "aop_item";
            this.myTextBox3.Location = new System.Drawing.Point(700, 62);
            this.myTextBox3.Name = "myTextBox3";
            this.myTextBox3.Size = new System.Drawing.Size(200, 21);
            this.myTextBox3.TabIndex = 288;
            // 
            // myLabel9
            // 
            this.myLabel9.AutoSize = true;
            this.myLabel9.CanReadOnly = true;
            this.myLabel9.ForeColor = System.Drawing.Color.Gray;
            this.myLabel9.Location = new System.Drawing.Point(321, 66);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.Size = new System.Drawing.Size(65, 12);
            this.myLabel9.TabIndex = 287;
            this.myLabel9.Text = "员工电话：";
            // 
            // myTextBox4
            // 
            this.myTextBox4.BindColumnName = "item_tel";
            this.myTextBox4.BindTableName = "aop_item";
            this.myTextBox4.Location = new System.Drawing.Point(392, 62);
            this.myTextBox4.Name = "myTextBox4";
            this.myTextBox4.Size = new System.Drawing.Size(200, 21);
            this.myTextBox4.TabIndex = 286;
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.CanReadOnly = true;
            this.myLabel7.ForeColor = System.Drawing.Color.Gray;
            this.myLabel7.Location = new System.Drawing.Point(620, 39);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.Size = new System.Drawing.Size(65, 12);
            this.myLabel7.TabIndex = 285;
            this.myLabel7.Text = "员工邮件：";
            // 
            // DbItemMail
            // 
            this.DbItemMail.BindColumnName = "item_mail";
            this.DbItemMail.BindTableName = "aop_item";
            this.DbItemMail.Location = new System.Drawing.Point(700, 35);
            this.DbItemMail.Name = "DbItemMail";
            this.DbItemMail.Size = new System.Drawing.Size(200, 21);
            this.DbItemMail.TabIndex = 284;
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.CanReadOnly = true;
            this.myLabel6.ForeColor = System.Drawing.Color.Gray;
            this.myLabel6.Location = new System.Drawing.Point(321, 39);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.Size = new System.Drawing.Size(65, 12);
            this.myLabel6.TabIndex = 283;
            this.myLabel6.Text = "员工手机：";
            // 
            // DbItemMobi
            // 
            this.DbItemMobi.BindColumnName = "item_mobi";
            this.DbItemMobi.BindTableName = "aop_item";
            this.DbItemMobi.Location = new System.Drawing.Point(392, 35);
            this.DbItemMobi.Name = "DbItemMobi";
            this.DbItemMobi.Size = new System.Drawing.Size(200, 21);
            this.DbItemMobi.TabIndex = 282;
            // 
            // DbGodSta
            // 
            this.DbGodSta.AutoSize = true;
            this.DbGodSta.BindColumnName = "item_sta";
            this.DbGodSta.BindTableName = "aop_item";
            this.DbGodSta.CanReadOnly = true;
            this.DbGodSta.Checked = true;
            this.DbGodSta.CheckState = System.Windows.Forms.CheckState.Checked;
            this.DbGodSta.ForeColor = System.Drawing.Color.Gray;
            this.DbGodSta.Location = new System.Drawing.Point(222, 12);
            this.DbGodSta.Name = "DbGodSta";
            this.DbGodSta.Size = new System.Drawing.Size(72, 16);
            this.DbGodSta.TabIndex = 281;
            this.DbGodSta.Text = "允许登录";
            this.DbGodSta.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.CanReadOnly = true;
            this.label6.ForeColor = System.Drawing.Color.Gray;
            this.label6.Location = new System.Drawing.Point(620, 12);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 280;
            this.label6.Text = "员工生日：";
            // 
            // myLabel31
            // 
            this.myLabel31.AutoSize = true;
            this.myLabel31.CanReadOnly = true;
            this.myLabel31.ForeColor = System.Drawing.Color.Gray;
            this.myLabel31.Location = new System.Drawing.Point(321, 12);
            this.myLabel31.Name = "myLabel31";
            this.myLabel31.Size = new System.Drawing.Size(65, 12);
            this.myLabel31.TabIndex = 279;
            this.myLabel31.Text = "员工职务：";
            // 
            // DbItemSex
            // 
            this.DbItemSex.BindColumnName = "item_sex";
            this.DbItemSex.BindTableName = "aop_item";
            this.DbItemSex.CanReadOnly = true;
            this.DbItemSex.DefaultItemList = "男=1|女=0";
            this.DbItemSex.FormattingEnabled = true;
            this.DbItemSex.Location = new System.Drawing.Point(847, 8);
            this.DbItemSex.Name = "DbItemSex";
            this.DbItemSex.Size = new System.Drawing.Size(53, 20);
            this.DbItemSex.TabIndex = 275;
            this.DbItemSex.SelectedValueChanged += new System.EventHandler(this.DbItemSex_SelectedValueChanged);
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.CanReadOnly = true;
            this.myLabel3.ForeColor = System.Drawing.Color.Gray;
            this.myLabel3.Location = new System.Drawing.Point(23, 39);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new System.Drawing.Size(65, 12);
            this.myLabel3.TabIndex = 271;
            this.myLabel3.Text = "安全密码：";
            // 
            // DbGodPwd2
            // 
            this.DbGodPwd2.Location = new System.Drawing.Point(94, 62);
            this.DbGodPwd2.Name = "DbGodPwd2";
            this.DbGodPwd2.PasswordChar = '*';
            this.DbGodPwd2.Size = new System.Drawing.Size(208, 21);
            this.DbGodPwd2.TabIndex = 274;
            // 
            // DbGodPwd1
            // 
            this.DbGodPwd1.Location = new System.Drawing.Point(94, 35);
            this.DbGodPwd1.Name = "DbGodPwd1";
            this.DbGodPwd1.PasswordChar = '*';
            this.DbGodPwd1.Size = new System.Drawing.Size(208, 21);
            this.DbGodPwd1.TabIndex = 272;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.CanReadOnly = true;
            this.myLabel2.ForeColor = System.Drawing.Color.Gray;
            this.myLabel2.Location = new System.Drawing.Point(23, 66);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(65, 12);
            this.myLabel2.TabIndex = 273;
            this.myLabel2.Text = "确认密码：";
            // 
            // myLabel25
            // 
            this.myLabel25.AutoSize = true;
            this.myLabel25.BackColor = System.Drawing.Color.Transparent;
            this.myLabel25.CanReadOnly = true;
            this.myLabel25.ForeColor = System.Drawing.Color.Red;
            this.myLabel25.Location = new System.Drawing.Point(75, 13);
            this.myLabel25.Name = "myLabel25";
            this.myLabel25.Size = new System.Drawing.Size(11, 12);
            this.myLabel25.TabIndex = 270;
            this.myLabel25.Text = "*";
            // 
            // lDbGodLogin
            // 
            this.lDbGodLogin.AutoSize = true;
            this.lDbGodLogin.CanReadOnly = true;
            this.lDbGodLogin.ForeColor = System.Drawing.Color.Gray;
            this.lDbGodLogin.Location = new System.Drawing.Point(23, 12);
            this.lDbGodLogin.Name = "lDbGodLogin";
            this.lDbGodLogin.Size = new System.Drawing.Size(65, 12);
            this.lDbGodLogin.TabIndex = 268;
            this.lDbGodLogin.Text = "用户帐号：";
            // 
            // DbItemGod
            // 
            this.DbItemGod.BindColumnName = "item_id";
            this.DbItemGod.BindTableName = "aop_item";
            this.DbItemGod.Location = new System.Drawing.Point(94, 9);
            this.DbItemGod.Name = "DbItemGod";
            this.DbItemGod.ReadOnly = true;
            this.DbItemGod.Size = new System.Drawing.Size(122, 21);
            this.DbItemGod.TabIndex = 269;
            // 
            // DbItemDay
            // 
            this.DbItemDay.BindColumnName = "item_day";
            this.DbItemDay.BindTableName = "aop_item";
            this.DbItemDay.CanReadOnly = true;
            this.DbItemDay.Location = new System.Drawing.Point(700, 8);
            this.DbItemDay.Name = "DbItemDay";
            this.DbItemDay.Size = new System.Drawing.Size(136, 21);
            this.DbItemDay.TabIndex = 277;
            // 
            // DbItemJob
            // 
            this.DbItemJob.BindColumnName = "item_job";
            this.DbItemJob.BindTableName = "aop_item";
            this.DbItemJob.Location = new System.Drawing.Point(392, 8);
            this.DbItemJob.Name = "DbItemJob";
            this.DbItemJob.Size = new System.Drawing.Size(200, 21);
            this.DbItemJob.TabIndex = 278;
            // 
            // myLine1
            // 
            this.myLine1.BackgroundImage = global::Soldevex.Note.Properties.Resources.Hao063;
            this.myLine1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myLine1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myLine1.Location = new System.Drawing.Point(0, 0);
            this.myLine1.Name = "myLine1";
            this.myLine1.Size = new System.Drawing.Size(998, 1);
            this.myLine1.TabIndex = 353;
            this.myLine1.TabStop = false;
            this.myLine1.Visible = false;
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.White;
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.myPanel1.Controls.Add(this.myLabel13);
            this.myPanel1.Controls.Add(this.lItemName);
            this.myPanel1.Controls.Add(this.DbItemName);
            this.myPanel1.Controls.Add(this.myPanelParent);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(998, 40);
            this.myPanel1.TabIndex = 17;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myLabel13
            // 
            this.myLabel13.AutoSize = true;
            this.myLabel13.BackColor = System.Drawing.Color.Transparent;
            this.myLabel13.CanReadOnly = true;
            this.myLabel13.ForeColor = System.Drawing.Color.Red;
            this.myLabel13.Location = new System.Drawing.Point(75, 13);
            this.myLabel13.Name = "myLabel13";
            this.myLabel13.Size = new System.Drawing.Size(11, 12);
            this.myLabel13.TabIndex = 281;
            this.myLabel13.Text = "*";
            // 
            // lItemName
            // 
            this.lItemName.AutoSize = true;
            this.lItemName.CanReadOnly = true;
            this.lItemName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lItemName.ForeColor = System.Drawing.Color.Black;
            this.lItemName.Location = new System.Drawing.Point(14, 11);
            this.lItemName.Name = "lItemName";
            this.lItemName.Size = new System.Drawing.Size(63, 14);
            this.lItemName.TabIndex = 280;
            this.lItemName.Text = "员工名称";
            this.lItemName.Click += new System.EventHandler(this.lItemName_Click);
            // 
            // DbItemName
            // 
            this.DbItemName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.DbItemName.BindColumnName = "item_name";
            this.DbItemName.BindTableName = "aop_item";
            this.DbItemName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DbItemName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DbItemName.Location = new System.Drawing.Point(102, 11);
            this.DbItemName.MaxLength = 50;
            this.DbItemName.Name = "DbItemName";
            this.DbItemName.Size = new System.Drawing.Size(716, 16);
            this.DbItemName.TabIndex = 19;
            this.DbItemName.Text = "单击设置员工名称...";
            // 
            // myPanelParent
            // 
            this.myPanelParent.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.myPanelParent.BackColor = System.Drawing.Color.Transparent;
            this.myPanelParent.BackgroundImage = global::Soldevex.Note.Properties.Resources.Hao095;
            this.myPanelParent.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanelParent.BorderColor = System.Drawing.Color.White;
            this.myPanelParent.Controls.Add(this.myLabelParent);
            this.myPanelParent.Location = new System.Drawing.Point(838, 6);
            this.myPanelParent.MouseDownImage = global::Soldevex.Note.Properties.Resources.Hao095;
            this.myPanelParent.MouseEnterImage = global::Soldevex.Note.Properties.Resources.Hao096;
            this.myPanelParent.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelParent.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelParent.Name = "myPanelParent";
            this.myPanelParent.Size = new System.Drawing.Size(150, 23);
            this.myPanelParent.TabIndex = 221;
            this.myPanelParent.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanelParent.Click += new System.EventHandler(this.myPanelParent_Click);
            // 
            // myLabelParent
            // 
            this.myLabelParent.AutoSize = true;
            this.myLabelParent.CanReadOnly = true;
            this.myLabelParent.Location = new System.Drawing.Point(6, 6);
            this.myLabelParent.Name = "myLabelParent";
            this.myLabelParent.Size = new System.Drawing.Size(41, 12);
            this.myLabelParent.TabIndex = 0;
            this.myLabelParent.Text = "转移至";
            this.myLabelParent.Click += new System.EventHandler(this.myPanelParent_Click);
            // 
            // myPanelHead
            // 
            this.myPanelHead.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.myPanelHead.BorderColor = System.Drawing.Color.White;
            this.myPanelHead.Controls.Add(this.myPanelTable);
            this.myPanelHead.Controls.Add(this.myHeadControl1);
            this.myPanelHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanelHead.Location = new System.Drawing.Point(1, 1);
            this.myPanelHead.MouseDownImage = null;
            this.myPanelHead.MouseEnterImage = null;
            this.myPanelHead.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelHead.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelHead.Name = "myPanelHead";
            this.myPanelHead.Size = new System.Drawing.Size(998, 47);
            this.myPanelHead.TabIndex = 73;
            this.myPanelHead.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanelHead.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPanelHead_MouseDown);
            // 
            // myPanelTable
            // 
            this.myPanelTable.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.myPanelTable.BackColor = System.Drawing.Color.Transparent;
            this.myPanelTable.ColumnCount = 3;
            this.myPanelTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.myPanelTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 278F));
            this.myPanelTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.myPanelTable.Controls.Add(this.menuStrip, 1, 0);
            this.myPanelTable.Location = new System.Drawing.Point(259, 17);
            this.myPanelTable.Name = "myPanelTable";
            this.myPanelTable.RowCount = 1;
            this.myPanelTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.myPanelTable.Size = new System.Drawing.Size(481, 32);
            this.myPanelTable.TabIndex = 74;
            // 
            // menuStrip
            // 
            this.menuStrip.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuStripSave,
            this.toolStripSeparator1,
            this.menuCreat,
            this.toolStripSeparator2,
            this.menuStripDel});
            this.menuStrip.Location = new System.Drawing.Point(101, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menuStrip.Size = new System.Drawing.Size(271, 32);
            this.menuStrip.TabIndex = 73;
            this.menuStrip.Text = "toolStrip1";
            // 
            // menuStripSave
            // 
            this.menuStripSave.ForeColor = System.Drawing.Color.Black;
            this.menuStripSave.Image = global::Soldevex.Note.Properties.Resources.Hao072;
            this.menuStripSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.menuStripSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menuStripSave.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
            this.menuStripSave.Name = "menuStripSave";
            this.menuStripSave.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.menuStripSave.Size = new System.Drawing.Size(58, 29);
            this.menuStripSave.Text = "保存";
            this.menuStripSave.Click += new System.EventHandler(this.menuStripSave_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AutoSize = false;
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(10, 0, 10, 15);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 18);
            // 
            // menuCreat
            // 
            this.menuCreat.Enabled = false;
            this.menuCreat.ForeColor = System.Drawing.Color.Black;
            this.menuCreat.Image = global::Soldevex.Note.Properties.Resources.NewMore;
            this.menuCreat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menuCreat.Name = "menuCreat";
            this.menuCreat.Size = new System.Drawing.Size(88, 29);
            this.menuCreat.Text = "保存并新建";
            this.menuCreat.Click += new System.EventHandler(this.menuCreat_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.AutoSize = false;
            this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding(10, 0, 10, 15);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 18);
            // 
            // menuStripDel
            // 
            this.menuStripDel.ForeColor = System.Drawing.Color.Black;
            this.menuStripDel.Image = global::Soldevex.Note.Properties.Resources.Hao097;
            this.menuStripDel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.menuStripDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menuStripDel.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
            this.menuStripDel.Name = "menuStripDel";
            this.menuStripDel.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.menuStripDel.Size = new System.Drawing.Size(58, 29);
            this.menuStripDel.Text = "删除";
            this.menuStripDel.Click += new System.EventHandler(this.menuStripDel_Click);
            // 
            // myHeadControl1
            // 
            this.myHeadControl1.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.myHeadControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myHeadControl1.Location = new System.Drawing.Point(0, 0);
            this.myHeadControl1.Name = "myHeadControl1";
            this.myHeadControl1.Size = new System.Drawing.Size(998, 47);
            this.myHeadControl1.TabIndex = 0;
            this.myHeadControl1.Tittle = "好笔头 - 员工";
            this.myHeadControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myHeadControl1_MouseDown);
            // 
            // cmsTag
            // 
            this.cmsTag.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsTagDel});
            this.cmsTag.Name = "cmsTag";
            this.cmsTag.Size = new System.Drawing.Size(101, 26);
            this.cmsTag.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmsTag_ItemClicked);
            // 
            // cmsTagDel
            // 
            this.cmsTagDel.Name = "cmsTagDel";
            this.cmsTagDel.Size = new System.Drawing.Size(100, 22);
            this.cmsTagDel.Text = "删除";
            // 
            // cmsOwn
            // 
            this.cmsOwn.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsOwnDel});
            this.cmsOwn.Name = "cmsTag";
            this.cmsOwn.Size = new System.Drawing.Size(101, 26);
            this.cmsOwn.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmsOwn_ItemClicked);
            // 
            // cmsOwnDel
            // 
            this.cmsOwnDel.Name = "cmsOwnDel";
            this.cmsOwnDel.Size = new System.Drawing.Size(100, 22);
            this.cmsOwnDel.Text = "删除";
            // 
            // FormUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.lLine);
            this.Controls.Add(this.myPanelBorder);
            this.Name = "FormUser";
            this.Text = "好笔头 - 员工";
            this.Load += new System.EventHandler(this.FormUser_Load);
            this.myPanelBorder.ResumeLayout(false);
            this.myPanelBody.ResumeLayout(false);
            this.myPanel3.ResumeLayout(false);
            this.myPanel3.PerformLayout();
            this.myPanel4.ResumeLayout(false);
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myLine4)).EndInit();
            this.myPanelBody3.ResumeLayout(false);
            this.myPanelBody3.PerformLayout();
            this.myPanelTag.ResumeLayout(false);
            this.myPanelTag.PerformLayout();
            this.myPanelOwn.ResumeLayout(false);
            this.myPanelOwn.PerformLayout();
            this.menuOwn.ResumeLayout(false);
            this.menuOwn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myLine3)).EndInit();
            this.myPanelBody2.ResumeLayout(false);
            this.myPanelBody2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myLine2)).EndInit();
            this.myPanelBody1.ResumeLayout(false);
            this.myPanelBody1.PerformLayout();
            this.menuMore.ResumeLayout(false);
            this.menuMore.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myLine1)).EndInit();
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.myPanelParent.ResumeLayout(false);
            this.myPanelParent.PerformLayout();
            this.myPanelHead.ResumeLayout(false);
            this.myPanelTable.ResumeLayout(false);
            this.myPanelTable.PerformLayout();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.cmsTag.ResumeLayout(false);
            this.cmsOwn.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lLine;
        private Soldevex.Win.MyPanel myPanelBorder;
        private Soldevex.Win.MyPanel myPanelBody;
        private Soldevex.Win.MyPanel myPanelHead;
        private Soldevex.Win.MyPanel myPanel1;
        private Soldevex.Win.MyPanel myPanelParent;
        private Soldevex.Win.MyLabel myLabelParent;
        private Soldevex.Win.MyPanel myPanel3;
        private MyHtmlEditor RichBody;
        private System.Windows.Forms.PictureBox myLine3;
        private Soldevex.Win.MyPanel myPanelBody3;
        private Soldevex.Win.MyLabel myLabel5;
        private Soldevex.Win.MyLabel myLabel4;
        private System.Windows.Forms.PictureBox myLine2;
        private Soldevex.Win.MyPanel myPanelBody1;
        private System.Windows.Forms.PictureBox myLine1;
        private Soldevex.Win.MyTextBox DbItemName;
        private System.Windows.Forms.ToolStrip menuStrip;
        private System.Windows.Forms.ToolStripButton menuStripSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton menuStripDel;
        private System.Windows.Forms.TableLayoutPanel myPanelTable;
        private System.Windows.Forms.FlowLayoutPanel myPanelTag;
        private Soldevex.Win.MyTextBox myTextTag;
        private System.Windows.Forms.ContextMenuStrip cmsTag;
        private System.Windows.Forms.ListBox listBoxTag;
        private System.Windows.Forms.FlowLayoutPanel myPanelOwn;
        private System.Windows.Forms.ToolStripMenuItem cmsTagDel;
        private System.Windows.Forms.ContextMenuStrip cmsOwn;
        private System.Windows.Forms.ToolStripMenuItem cmsOwnDel;
        private System.Windows.Forms.ToolStrip menuOwn;
        private System.Windows.Forms.ToolStripButton menuOwnAdd;
        private Soldevex.Win.MyLabel myLabel25;
        private Soldevex.Win.MyLabel lDbGodLogin;
        private Soldevex.Win.MyTextBox DbItemGod;
        private Soldevex.Win.MyLabel myLabel3;
        private Soldevex.Win.MyTextBox DbGodPwd2;
        private Soldevex.Win.MyTextBox DbGodPwd1;
        private Soldevex.Win.MyLabel myLabel2;
        private Soldevex.Win.MyComboBox DbItemSex;
        private Soldevex.Win.MyLabel label6;
        private Soldevex.Win.MyLabel myLabel31;
        private Soldevex.Win.MyDateTimePicker DbItemDay;
        private Soldevex.Win.MyTextBox DbItemJob;
        private Soldevex.Win.MyCheckBox DbGodSta;
        private Soldevex.Win.MyLabel myLabel8;
        private Soldevex.Win.MyTextBox myTextBox3;
        private Soldevex.Win.MyLabel myLabel9;
        private Soldevex.Win.MyTextBox myTextBox4;
        private Soldevex.Win.MyLabel myLabel7;
        private Soldevex.Win.MyTextBox DbItemMail;
        private Soldevex.Win.MyLabel myLabel6;
        private Soldevex.Win.MyTextBox DbItemMobi;
        private Soldevex.Win.MyLabel myLabel11;
        private Soldevex.Win.MyLabel myLabel10;
        private Soldevex.Win.MyPanel myPanelBody2;
        private System.Windows.Forms.ToolStrip menuMore;
        private System.Windows.Forms.ToolStripButton menuMoreSet;
        private Soldevex.Win.MyLabel myLabel12;
        private System.Windows.Forms.PictureBox myLine4;
        private Soldevex.Win.MyLabel lItemName;
        private Soldevex.Win.MyLabel myLabel13;
        private System.Windows.Forms.ToolStripButton menuCreat;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private Soldevex.Win.MyPanel myPanel4;
        private Soldevex.Win.MyPanel myPanel2;
        private MyToolStrip myToolStrip1;
        private Soldevex.Win.MyHeadControl myHeadControl1;
    }
}
