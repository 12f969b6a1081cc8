namespace Soldevex.Note
{
    partial class PageMessageItem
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
            this.dpvMsg = new Soldevex.Win.DataPanelView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.picAddGroup = new Soldevex.Win.MyPictureBox();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.picSearch = new System.Windows.Forms.PictureBox();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.myPanel15 = new Soldevex.Win.MyPanel();
            this.cmsOperator = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmSendMsg = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmUpdateGroupName = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDel = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabSession = new System.Windows.Forms.TabPage();
            this.tabArea = new System.Windows.Forms.TabPage();
            this.picBack = new Soldevex.Win.MyPictureBox();
            this.dpvArea = new Soldevex.Win.DataPanelView();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlSplitLine = new System.Windows.Forms.Panel();
            this.lblAreaName = new System.Windows.Forms.Label();
            this.lblBack = new Soldevex.Win.MyLabel();
            this.tabUserSearch = new System.Windows.Forms.TabPage();
            this.dpvSearch = new Soldevex.Win.DataPanelView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAddGroup)).BeginInit();
            this.myPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSearch)).BeginInit();
            this.cmsOperator.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabSession.SuspendLayout();
            this.tabArea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBack)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.tabUserSearch.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dpvMsg
            // 
            this.dpvMsg.BackColor = System.Drawing.Color.White;
            this.dpvMsg.DefaultColor = System.Drawing.Color.White;
            this.dpvMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dpvMsg.FirstDisplayedScrollingRowIndex = 0;
            this.dpvMsg.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dpvMsg.IsShowGroupTotal = false;
            this.dpvMsg.Location = new System.Drawing.Point(3, 3);
            this.dpvMsg.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dpvMsg.MinRowHeight = 58;
            this.dpvMsg.MouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(240)))), ((int)(((byte)(193)))));
            this.dpvMsg.Name = "dpvMsg";
            this.dpvMsg.SelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(235)))), ((int)(((byte)(166)))));
            this.dpvMsg.Size = new System.Drawing.Size(254, 367);
            this.dpvMsg.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.picAddGroup);
            this.panel1.Controls.Add(this.myPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(258, 50);
            this.panel1.TabIndex = 4;
            // 
            // picAddGroup
            // 
            this.picAddGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picAddGroup.CanReadOnly = true;
            this.picAddGroup.FilePath = null;
            this.picAddGroup.Image = global::Soldevex.Note.Properties.Resources.Msg_AddGroup_Default;
            this.picAddGroup.Location = new System.Drawing.Point(223, 13);
            this.picAddGroup.MouseDownImage = global::Soldevex.Note.Properties.Resources.Msg_AddGroup_Enter;
            this.picAddGroup.MouseEnterImage = global::Soldevex.Note.Properties.Resources.Msg_AddGroup_Enter;
            this.picAddGroup.Name = "picAddGroup";
            this.picAddGroup.Size = new System.Drawing.Size(24, 24);
            this.picAddGroup.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picAddGroup.TabIndex = 358;
            this.picAddGroup.TabStop = false;
            this.picAddGroup.ThumbFilePath = null;
            this.picAddGroup.TransparentColor = System.Drawing.Color.Transparent;
            this.picAddGroup.Click += new System.EventHandler(this.picAddGroup_Click);
            // 
            // myPanel1
            // 
            this.myPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myPanel1.BorderArc = 1;
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
            this.myPanel1.Controls.Add(this.picSearch);
            this.myPanel1.Controls.Add(this.txtSearch);
            this.myPanel1.Controls.Add(this.myPanel15);
            this.myPanel1.Location = new System.Drawing.Point(10, 10);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel1.Size = new System.Drawing.Size(207, 30);
            this.myPanel1.TabIndex = 356;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // picSearch
            // 
            this.picSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picSearch.Image = global::Soldevex.Note.Properties.Resources.user_Search;
            this.picSearch.Location = new System.Drawing.Point(180, 3);
            this.picSearch.Name = "picSearch";
            this.picSearch.Size = new System.Drawing.Size(24, 24);
            this.picSearch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picSearch.TabIndex = 356;
            this.picSearch.TabStop = false;
            this.picSearch.Tag = "0";
            // 
            // txtSearch
            // 
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSearch.ForeColor = System.Drawing.Color.Gray;
            this.txtSearch.Location = new System.Drawing.Point(9, 7);
            this.txtSearch.MaxLength = 20;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(150, 14);
            this.txtSearch.TabIndex = 355;
            this.txtSearch.Text = "搜索：本地群名称";
            // 
            // myPanel15
            // 
            this.myPanel15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myPanel15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
            this.myPanel15.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
            this.myPanel15.Location = new System.Drawing.Point(176, 4);
            this.myPanel15.MouseDownImage = null;
            this.myPanel15.MouseEnterImage = null;
            this.myPanel15.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel15.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel15.Name = "myPanel15";
            this.myPanel15.Size = new System.Drawing.Size(1, 22);
            this.myPanel15.TabIndex = 354;
            this.myPanel15.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // cmsOperator
            // 
            this.cmsOperator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmSendMsg,
            this.tsmUpdateGroupName,
            this.tsmDel});
            this.cmsOperator.Name = "cmsOperator";
            this.cmsOperator.Size = new System.Drawing.Size(137, 70);
            this.cmsOperator.Opening += new System.ComponentModel.CancelEventHandler(this.cmsOperator_Opening);
            this.cmsOperator.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmsOperator_ItemClicked);
            // 
            // tsmSendMsg
            // 
            this.tsmSendMsg.Name = "tsmSendMsg";
            this.tsmSendMsg.Size = new System.Drawing.Size(136, 22);
            this.tsmSendMsg.Text = "发送消息";
            // 
            // tsmUpdateGroupName
            // 
            this.tsmUpdateGroupName.Name = "tsmUpdateGroupName";
            this.tsmUpdateGroupName.Size = new System.Drawing.Size(136, 22);
            this.tsmUpdateGroupName.Text = "修改群名称";
            // 
            // tsmDel
            // 
            this.tsmDel.Name = "tsmDel";
            this.tsmDel.Size = new System.Drawing.Size(136, 22);
            this.tsmDel.Text = "删除聊天";
            // 
            // tabControl1
            // 
            this.tabControl1.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabSession);
            this.tabControl1.Controls.Add(this.tabArea);
            this.tabControl1.Controls.Add(this.tabUserSearch);
            this.tabControl1.Location = new System.Drawing.Point(-4, -4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(268, 399);
            this.tabControl1.TabIndex = 5;
            // 
            // tabSession
            // 
            this.tabSession.Controls.Add(this.dpvMsg);
            this.tabSession.Location = new System.Drawing.Point(4, 4);
            this.tabSession.Name = "tabSession";
            this.tabSession.Padding = new System.Windows.Forms.Padding(3);
            this.tabSession.Size = new System.Drawing.Size(260, 373);
            this.tabSession.TabIndex = 0;
            this.tabSession.Text = "会话列表";
            this.tabSession.UseVisualStyleBackColor = true;
            // 
            // tabArea
            // 
            this.tabArea.Controls.Add(this.picBack);
            this.tabArea.Controls.Add(this.dpvArea);
            this.tabArea.Controls.Add(this.pnlTop);
            this.tabArea.Location = new System.Drawing.Point(4, 4);
            this.tabArea.Name = "tabArea";
            this.tabArea.Padding = new System.Windows.Forms.Padding(3);
            this.tabArea.Size = new System.Drawing.Size(260, 373);
            this.tabArea.TabIndex = 1;
            this.tabArea.Text = "跟单讨论区";
            this.tabArea.UseVisualStyleBackColor = true;
            // 
            // picBack
            // 
            this.picBack.CanReadOnly = true;
            this.picBack.FilePath = null;
            this.picBack.Image = global::Soldevex.Note.Properties.Resources.Ｍsg_Back;
            this.picBack.Location = new System.Drawing.Point(9, 12);
            this.picBack.MouseDownImage = null;
            this.picBack.MouseEnterImage = null;
            this.picBack.Name = "picBack";
            this.picBack.Size = new System.Drawing.Size(5, 9);
            this.picBack.TabIndex = 1;
            this.picBack.TabStop = false;
            this.picBack.ThumbFilePath = null;
            this.picBack.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // dpvArea
            // 
            this.dpvArea.BackColor = System.Drawing.Color.White;
            this.dpvArea.DefaultColor = System.Drawing.Color.White;
            this.dpvArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dpvArea.FirstDisplayedScrollingRowIndex = 0;
            this.dpvArea.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dpvArea.IsShowGroupTotal = true;
            this.dpvArea.Location = new System.Drawing.Point(3, 33);
            this.dpvArea.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dpvArea.MinRowHeight = 58;
            this.dpvArea.MouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(240)))), ((int)(((byte)(193)))));
            this.dpvArea.Name = "dpvArea";
            this.dpvArea.SelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(235)))), ((int)(((byte)(166)))));
            this.dpvArea.Size = new System.Drawing.Size(254, 337);
            this.dpvArea.TabIndex = 1;
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.White;
            this.pnlTop.Controls.Add(this.pnlSplitLine);
            this.pnlTop.Controls.Add(this.lblAreaName);
            this.pnlTop.Controls.Add(this.lblBack);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(3, 3);
            this.pnlTop.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(254, 30);
            this.pnlTop.TabIndex = 0;
            // 
            // pnlSplitLine
            // 
            this.pnlSplitLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(233)))));
            this.pnlSplitLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlSplitLine.Location = new System.Drawing.Point(0, 29);
            this.pnlSplitLine.Name = "pnlSplitLine";
            this.pnlSplitLine.Size = new System.Drawing.Size(254, 1);
            this.pnlSplitLine.TabIndex = 4;
            // 
            // lblAreaName
            // 
            this.lblAreaName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAreaName.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAreaName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(118)))), ((int)(((byte)(118)))));
            this.lblAreaName.Location = new System.Drawing.Point(104, 5);
            this.lblAreaName.Name = "lblAreaName";
            this.lblAreaName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblAreaName.Size = new System.Drawing.Size(145, 18);
            this.lblAreaName.TabIndex = 0;
            this.lblAreaName.Text = "跟单讨论区";
            // 
            // lblBack
            // 
            this.lblBack.CanReadOnly = true;
            this.lblBack.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBack.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(118)))), ((int)(((byte)(118)))));
            this.lblBack.Location = new System.Drawing.Point(6, 5);
            this.lblBack.Name = "lblBack";
            this.lblBack.Size = new System.Drawing.Size(40, 18);
            this.lblBack.TabIndex = 5;
            this.lblBack.Text = "  返回";
            // 
            // tabUserSearch
            // 
            this.tabUserSearch.Controls.Add(this.dpvSearch);
            this.tabUserSearch.Location = new System.Drawing.Point(4, 4);
            this.tabUserSearch.Name = "tabUserSearch";
            this.tabUserSearch.Padding = new System.Windows.Forms.Padding(3);
            this.tabUserSearch.Size = new System.Drawing.Size(260, 373);
            this.tabUserSearch.TabIndex = 2;
            this.tabUserSearch.Text = "查询";
            this.tabUserSearch.UseVisualStyleBackColor = true;
            // 
            // dpvSearch
            // 
            this.dpvSearch.BackColor = System.Drawing.Color.White;
            this.dpvSearch.DefaultColor = System.Drawing.Color.White;
            this.dpvSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dpvSearch.FirstDisplayedScrollingRowIndex = 0;
            this.dpvSearch.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dpvSearch.IsShowGroupTotal = true;
            this.dpvSearch.IsTriggerClick = false;
            this.dpvSearch.Location = new System.Drawing.Point(3, 3);
            this.dpvSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dpvSearch.MinRowHeight = 58;
            this.dpvSearch.MouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(240)))), ((int)(((byte)(193)))));
            this.dpvSearch.Name = "dpvSearch";
            this.dpvSearch.SelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(235)))), ((int)(((byte)(166)))));
            this.dpvSearch.Size = new System.Drawing.Size(254, 367);
            this.dpvSearch.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tabControl1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 50);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(258, 373);
            this.panel2.TabIndex = 6;
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 2000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            // 
            // PageMessageItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "PageMessageItem";
            this.Size = new System.Drawing.Size(258, 423);
            this.Load += new System.EventHandler(this.PageMessageItem_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picAddGroup)).EndInit();
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSearch)).EndInit();
            this.cmsOperator.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabSession.ResumeLayout(false);
            this.tabArea.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picBack)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.tabUserSearch.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Soldevex.Win.DataPanelView dpvMsg;
        private System.Windows.Forms.Panel panel1;
        private Soldevex.Win.MyPanel myPanel1;
        private System.Windows.Forms.PictureBox picSearch;
        private System.Windows.Forms.TextBox txtSearch;
        private Soldevex.Win.MyPanel myPanel15;
        private Soldevex.Win.MyPictureBox picAddGroup;
        private System.Windows.Forms.ContextMenuStrip cmsOperator;
        private System.Windows.Forms.ToolStripMenuItem tsmDel;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabSession;
        private System.Windows.Forms.TabPage tabArea;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label lblAreaName;
        private Soldevex.Win.MyPictureBox picBack;
        private Soldevex.Win.DataPanelView dpvArea;
        private System.Windows.Forms.Panel pnlSplitLine;
        private Soldevex.Win.MyLabel lblBack;
        private System.Windows.Forms.TabPage tabUserSearch;
        private Soldevex.Win.DataPanelView dpvSearch;
        private System.Windows.Forms.ToolStripMenuItem tsmSendMsg;
        private System.Windows.Forms.ToolStripMenuItem tsmUpdateGroupName;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
