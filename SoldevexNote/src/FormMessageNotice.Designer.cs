namespace Soldevex.Note
{
    partial class FormMessageNotice
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlTitle = new Soldevex.Win.MyPanel();
            this.picClose = new System.Windows.Forms.PictureBox();
            this.lblTitle = new Soldevex.Win.MyLabel();
            this.flpContent = new System.Windows.Forms.FlowLayoutPanel();
            this.lblContentTitle = new System.Windows.Forms.Label();
            this.pnlBottom = new Soldevex.Win.MyPanel();
            this.lblDate = new Soldevex.Win.MyLabel();
            this.pnlTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            this.flpContent.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(200)))), ((int)(((byte)(222)))));
            this.pnlTitle.BorderColor = System.Drawing.Color.White;
            this.pnlTitle.Controls.Add(this.picClose);
            this.pnlTitle.Controls.Add(this.lblTitle);
            this.pnlTitle.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlTitle.MouseDownImage = null;
            this.pnlTitle.MouseEnterImage = null;
            this.pnlTitle.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.pnlTitle.MouseOnColor = System.Drawing.Color.Transparent;
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(258, 35);
            this.pnlTitle.TabIndex = 2;
            this.pnlTitle.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // picClose
            // 
            this.picClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picClose.BackColor = System.Drawing.Color.Transparent;
            this.picClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picClose.Image = global::Soldevex.Note.Properties.Resources.Tab_Close;
            this.picClose.Location = new System.Drawing.Point(235, 9);
            this.picClose.Margin = new System.Windows.Forms.Padding(0);
            this.picClose.Name = "picClose";
            this.picClose.Size = new System.Drawing.Size(14, 14);
            this.picClose.TabIndex = 4;
            this.picClose.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.CanReadOnly = true;
            this.lblTitle.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(8, 4);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(42, 21);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "公告";
            // 
            // flpContent
            // 
            this.flpContent.AutoScroll = true;
            this.flpContent.BackColor = System.Drawing.Color.White;
            this.flpContent.Controls.Add(this.lblContentTitle);
            this.flpContent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.flpContent.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpContent.Location = new System.Drawing.Point(0, 35);
            this.flpContent.Name = "flpContent";
            this.flpContent.Padding = new System.Windows.Forms.Padding(5, 8, 5, 5);
            this.flpContent.Size = new System.Drawing.Size(258, 86);
            this.flpContent.TabIndex = 3;
            // 
            // lblContentTitle
            // 
            this.lblContentTitle.AutoEllipsis = true;
            this.lblContentTitle.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblContentTitle.Location = new System.Drawing.Point(8, 8);
            this.lblContentTitle.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblContentTitle.Name = "lblContentTitle";
            this.lblContentTitle.Size = new System.Drawing.Size(238, 19);
            this.lblContentTitle.TabIndex = 0;
            this.lblContentTitle.Text = "标题";
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.White;
            this.pnlBottom.BorderColor = System.Drawing.Color.White;
            this.pnlBottom.Controls.Add(this.lblDate);
            this.pnlBottom.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBottom.Location = new System.Drawing.Point(0, 121);
            this.pnlBottom.MouseDownImage = null;
            this.pnlBottom.MouseEnterImage = null;
            this.pnlBottom.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.pnlBottom.MouseOnColor = System.Drawing.Color.Transparent;
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.pnlBottom.Size = new System.Drawing.Size(258, 30);
            this.pnlBottom.TabIndex = 4;
            this.pnlBottom.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // lblDate
            // 
            this.lblDate.AutoEllipsis = true;
            this.lblDate.AutoSize = true;
            this.lblDate.CanReadOnly = true;
            this.lblDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lblDate.Location = new System.Drawing.Point(12, 9);
            this.lblDate.MaximumSize = new System.Drawing.Size(250, 17);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(53, 12);
            this.lblDate.TabIndex = 0;
            this.lblDate.Text = "16小时前";
            // 
            // FormMessageNotice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(258, 152);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.flpContent);
            this.Controls.Add(this.pnlTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormMessageNotice";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "消息提醒";
            this.pnlTitle.ResumeLayout(false);
            this.pnlTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            this.flpContent.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Soldevex.Win.MyPanel pnlTitle;
        private System.Windows.Forms.PictureBox picClose;
        private Soldevex.Win.MyLabel lblTitle;
        private System.Windows.Forms.FlowLayoutPanel flpContent;
        private System.Windows.Forms.Label lblContentTitle;
        private Soldevex.Win.MyPanel pnlBottom;
        private Soldevex.Win.MyLabel lblDate;
    }
}
