namespace Soldevex.Note
{
    partial class IMPanelNoticeControl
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlTitle = new Soldevex.Win.MyPanel();
            this.lblTitle = new Soldevex.Win.MyLabel();
            this.pnlBottom = new Soldevex.Win.MyPanel();
            this.lblDate = new Soldevex.Win.MyLabel();
            this.pnlCenter = new Soldevex.Win.MyPanel();
            this.rtbContent = new Soldevex.Note.ChatRichTextBox();
            this.picLogo = new Soldevex.Win.MyPictureBox();
            this.rtbTitle = new Soldevex.Note.ChatRichTextBox();
            this.pnlTitle.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(200)))), ((int)(((byte)(222)))));
            this.pnlTitle.BorderColor = System.Drawing.Color.White;
            this.pnlTitle.Controls.Add(this.lblTitle);
            this.pnlTitle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlTitle.MouseDownImage = null;
            this.pnlTitle.MouseEnterImage = null;
            this.pnlTitle.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.pnlTitle.MouseOnColor = System.Drawing.Color.Transparent;
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(270, 42);
            this.pnlTitle.TabIndex = 0;
            this.pnlTitle.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.CanReadOnly = true;
            this.lblTitle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(11, 8);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(42, 21);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "公告";
            // 
            // pnlBottom
            // 
            this.pnlBottom.BorderColor = System.Drawing.Color.White;
            this.pnlBottom.Controls.Add(this.lblDate);
            this.pnlBottom.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBottom.Location = new System.Drawing.Point(0, 296);
            this.pnlBottom.MouseDownImage = null;
            this.pnlBottom.MouseEnterImage = null;
            this.pnlBottom.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.pnlBottom.MouseOnColor = System.Drawing.Color.Transparent;
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.pnlBottom.Size = new System.Drawing.Size(270, 30);
            this.pnlBottom.TabIndex = 1;
            this.pnlBottom.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // lblDate
            // 
            this.lblDate.AutoEllipsis = true;
            this.lblDate.AutoSize = true;
            this.lblDate.CanReadOnly = true;
            this.lblDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lblDate.Location = new System.Drawing.Point(9, 4);
            this.lblDate.MaximumSize = new System.Drawing.Size(250, 17);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(58, 17);
            this.lblDate.TabIndex = 0;
            this.lblDate.Text = "16小时前";
            // 
            // pnlCenter
            // 
            this.pnlCenter.AutoSize = true;
            this.pnlCenter.BorderColor = System.Drawing.Color.White;
            this.pnlCenter.Controls.Add(this.rtbContent);
            this.pnlCenter.Controls.Add(this.picLogo);
            this.pnlCenter.Controls.Add(this.rtbTitle);
            this.pnlCenter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlCenter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCenter.Location = new System.Drawing.Point(0, 42);
            this.pnlCenter.MouseDownImage = null;
            this.pnlCenter.MouseEnterImage = null;
            this.pnlCenter.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.pnlCenter.MouseOnColor = System.Drawing.Color.Transparent;
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Padding = new System.Windows.Forms.Padding(15, 0, 15, 0);
            this.pnlCenter.Size = new System.Drawing.Size(270, 254);
            this.pnlCenter.TabIndex = 3;
            this.pnlCenter.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // rtbContent
            // 
            this.rtbContent.BackColor = System.Drawing.Color.White;
            this.rtbContent.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbContent.BulletIndent = 5;
            this.rtbContent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rtbContent.DetectUrls = false;
            this.rtbContent.Dock = System.Windows.Forms.DockStyle.Top;
            this.rtbContent.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.rtbContent.Location = new System.Drawing.Point(15, 154);
            this.rtbContent.MaximumSize = new System.Drawing.Size(240, 104);
            this.rtbContent.Name = "rtbContent";
            this.rtbContent.ReadOnly = true;
            this.rtbContent.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtbContent.Size = new System.Drawing.Size(240, 100);
            this.rtbContent.TabIndex = 3;
            this.rtbContent.Text = "";
            this.rtbContent.VerticalScrollVisible = false;
            // 
            // picLogo
            // 
            this.picLogo.CanReadOnly = true;
            this.picLogo.Dock = System.Windows.Forms.DockStyle.Top;
            this.picLogo.FilePath = null;
            this.picLogo.Location = new System.Drawing.Point(15, 24);
            this.picLogo.MouseDownImage = null;
            this.picLogo.MouseEnterImage = null;
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(240, 130);
            this.picLogo.TabIndex = 4;
            this.picLogo.TabStop = false;
            this.picLogo.ThumbFilePath = null;
            this.picLogo.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // rtbTitle
            // 
            this.rtbTitle.BackColor = System.Drawing.Color.White;
            this.rtbTitle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbTitle.BulletIndent = 5;
            this.rtbTitle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rtbTitle.DetectUrls = false;
            this.rtbTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.rtbTitle.Location = new System.Drawing.Point(15, 0);
            this.rtbTitle.Name = "rtbTitle";
            this.rtbTitle.ReadOnly = true;
            this.rtbTitle.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtbTitle.Size = new System.Drawing.Size(240, 24);
            this.rtbTitle.TabIndex = 2;
            this.rtbTitle.Text = "";
            this.rtbTitle.VerticalScrollVisible = false;
            // 
            // IMPanelNoticeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTitle);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "IMPanelNoticeControl";
            this.Size = new System.Drawing.Size(270, 330);
            this.pnlTitle.ResumeLayout(false);
            this.pnlTitle.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Soldevex.Win.MyPanel pnlTitle;
        private Soldevex.Win.MyLabel lblTitle;
        private Soldevex.Win.MyPanel pnlBottom;
        private Soldevex.Win.MyLabel lblDate;
        private ChatRichTextBox rtbTitle;
        private Win.MyPanel pnlCenter;
        private ChatRichTextBox rtbContent;
        private Win.MyPictureBox picLogo;

    }
}
