namespace Soldevex.Note
{
    partial class IMPanelRowControl
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            this.panel3 = new System.Windows.Forms.Panel();
            this.picStatus = new Soldevex.Win.MyPictureBox();
            this.picArrow = new System.Windows.Forms.PictureBox();
            this.pnlContant = new System.Windows.Forms.Panel();
            this.pnlUserPic = new System.Windows.Forms.Panel();
            this.picUser = new System.Windows.Forms.PictureBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnlUserContent = new System.Windows.Forms.Panel();
            this.cmsOperator = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSave = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmForward = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.imgMsg_Unread = new Soldevex.Win.MyPictureBox();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picArrow)).BeginInit();
            this.pnlUserPic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picUser)).BeginInit();
            this.panel2.SuspendLayout();
            this.pnlUserContent.SuspendLayout();
            this.cmsOperator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgMsg_Unread)).BeginInit();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel3.Controls.Add(this.imgMsg_Unread);
            this.panel3.Controls.Add(this.picStatus);
            this.panel3.Controls.Add(this.picArrow);
            this.panel3.Controls.Add(this.pnlContant);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 16);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(248, 43);
            this.panel3.TabIndex = 3;
            // 
            // picStatus
            // 
            this.picStatus.CanReadOnly = true;
            this.picStatus.FilePath = null;
            this.picStatus.Image = Soldevex.Note.Properties.Resources.Msg_Loading;
            this.picStatus.Location = new System.Drawing.Point(229, 11);
            this.picStatus.MouseDownImage = null;
            this.picStatus.MouseEnterImage = null;
            this.picStatus.Name = "picStatus";
            this.picStatus.Size = new System.Drawing.Size(16, 16);
            this.picStatus.TabIndex = 3;
            this.picStatus.TabStop = false;
            this.picStatus.ThumbFilePath = null;
            this.picStatus.TransparentColor = System.Drawing.Color.Transparent;
            this.picStatus.Visible = false;
            // 
            // picArrow
            // 
            this.picArrow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picArrow.Image = Soldevex.Note.Properties.Resources.Msg_ContentBg4;
            this.picArrow.Location = new System.Drawing.Point(0, 11);
            this.picArrow.Name = "picArrow";
            this.picArrow.Size = new System.Drawing.Size(7, 13);
            this.picArrow.TabIndex = 2;
            this.picArrow.TabStop = false;
            // 
            // pnlContant
            // 
            this.pnlContant.Location = new System.Drawing.Point(6, 3);
            this.pnlContant.MaximumSize = new System.Drawing.Size(360, 2048);
            this.pnlContant.Name = "pnlContant";
            this.pnlContant.Padding = new System.Windows.Forms.Padding(5);
            this.pnlContant.Size = new System.Drawing.Size(220, 34);
            this.pnlContant.TabIndex = 0;
            this.pnlContant.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlContant_Paint);
            this.pnlContant.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlContant_MouseClick);
            // 
            // pnlUserPic
            // 
            this.pnlUserPic.Controls.Add(this.picUser);
            this.pnlUserPic.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlUserPic.Location = new System.Drawing.Point(0, 0);
            this.pnlUserPic.Name = "pnlUserPic";
            this.pnlUserPic.Size = new System.Drawing.Size(42, 59);
            this.pnlUserPic.TabIndex = 6;
            // 
            // picUser
            // 
            this.picUser.Location = new System.Drawing.Point(6, 5);
            this.picUser.Name = "picUser";
            this.picUser.Size = new System.Drawing.Size(30, 30);
            this.picUser.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picUser.TabIndex = 1;
            this.picUser.TabStop = false;
            // 
            // lblDate
            // 
            this.lblDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDate.ForeColor = System.Drawing.Color.FromArgb(150, 150, 150);
            this.lblDate.Location = new System.Drawing.Point(0, 0);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(290, 19);
            this.lblDate.TabIndex = 5;
            this.lblDate.Text = "2016-2-22";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtUserName
            // 
            this.txtUserName.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.txtUserName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtUserName.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtUserName.Enabled = false;
            this.txtUserName.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtUserName.ForeColor = System.Drawing.Color.FromArgb(150, 150, 150);
            this.txtUserName.Location = new System.Drawing.Point(0, 0);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.ReadOnly = true;
            this.txtUserName.ShortcutsEnabled = false;
            this.txtUserName.Size = new System.Drawing.Size(248, 16);
            this.txtUserName.TabIndex = 7;
            this.txtUserName.Text = "用户名";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pnlUserContent);
            this.panel2.Controls.Add(this.pnlUserPic);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 19);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(290, 59);
            this.panel2.TabIndex = 8;
            // 
            // pnlUserContent
            // 
            this.pnlUserContent.Controls.Add(this.panel3);
            this.pnlUserContent.Controls.Add(this.txtUserName);
            this.pnlUserContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlUserContent.Location = new System.Drawing.Point(42, 0);
            this.pnlUserContent.Name = "pnlUserContent";
            this.pnlUserContent.Size = new System.Drawing.Size(248, 59);
            this.pnlUserContent.TabIndex = 7;
            // 
            // cmsOperator
            // 
            this.cmsOperator.DropShadowEnabled = false;
            this.cmsOperator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmCopy,
            this.tsmSave,
            this.tsmForward,
            this.tsmDelete});
            this.cmsOperator.Name = "cmsOperator";
            this.cmsOperator.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.cmsOperator.ShowImageMargin = false;
            this.cmsOperator.Size = new System.Drawing.Size(76, 92);
            this.cmsOperator.Opening += new System.ComponentModel.CancelEventHandler(this.cmsOperator_Opening);
            this.cmsOperator.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmsOperator_ItemClicked);
            // 
            // tsmCopy
            // 
            this.tsmCopy.Name = "tsmCopy";
            this.tsmCopy.Size = new System.Drawing.Size(75, 22);
            this.tsmCopy.Text = "复制";
            // 
            // tsmSave
            // 
            this.tsmSave.Name = "tsmSave";
            this.tsmSave.Size = new System.Drawing.Size(75, 22);
            this.tsmSave.Text = "保存";
            // 
            // tsmForward
            // 
            this.tsmForward.Name = "tsmForward";
            this.tsmForward.Size = new System.Drawing.Size(75, 22);
            this.tsmForward.Text = "转发";
            this.tsmForward.Visible = false;
            // 
            // tsmDelete
            // 
            this.tsmDelete.Name = "tsmDelete";
            this.tsmDelete.Size = new System.Drawing.Size(75, 22);
            this.tsmDelete.Text = "删除";
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.RestoreDirectory = true;
            this.saveFileDialog.Title = "保存文件";
            // 
            // imgMsg_Unread
            // 
            this.imgMsg_Unread.CanReadOnly = true;
            this.imgMsg_Unread.FilePath = null;
            this.imgMsg_Unread.Image = Soldevex.Note.Properties.Resources.Msg_UnRead;
            this.imgMsg_Unread.Location = new System.Drawing.Point(228, 2);
            this.imgMsg_Unread.MouseDownImage = null;
            this.imgMsg_Unread.MouseEnterImage = null;
            this.imgMsg_Unread.Name = "imgMsg_Unread";
            this.imgMsg_Unread.Size = new System.Drawing.Size(8, 8);
            this.imgMsg_Unread.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imgMsg_Unread.TabIndex = 4;
            this.imgMsg_Unread.TabStop = false;
            this.imgMsg_Unread.ThumbFilePath = null;
            this.imgMsg_Unread.TransparentColor = System.Drawing.Color.Transparent;
            this.imgMsg_Unread.Visible = false;
            // 
            // IMPanelRowControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.lblDate);
            this.DefaultColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IsShowBottomLine = false;
            this.MouseEnterColor = System.Drawing.Color.Transparent;
            this.Name = "IMPanelRowControl";
            this.SelectedColor = System.Drawing.Color.Transparent;
            this.Size = new System.Drawing.Size(290, 78);
            this.Controls.SetChildIndex(this.lblDate, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picArrow)).EndInit();
            this.pnlUserPic.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picUser)).EndInit();
            this.panel2.ResumeLayout(false);
            this.pnlUserContent.ResumeLayout(false);
            this.pnlUserContent.PerformLayout();
            this.cmsOperator.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgMsg_Unread)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox picUser;
        private System.Windows.Forms.PictureBox picArrow;
        private System.Windows.Forms.Panel pnlUserPic;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Panel pnlContant;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel pnlUserContent;
        private System.Windows.Forms.ContextMenuStrip cmsOperator;
        private System.Windows.Forms.ToolStripMenuItem tsmCopy;
        private Soldevex.Win.MyPictureBox picStatus;
        private System.Windows.Forms.ToolStripMenuItem tsmSave;
        private System.Windows.Forms.ToolStripMenuItem tsmForward;
        private System.Windows.Forms.ToolStripMenuItem tsmDelete;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private Soldevex.Win.MyPictureBox imgMsg_Unread;
    }
}
