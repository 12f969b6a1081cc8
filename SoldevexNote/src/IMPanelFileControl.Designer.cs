namespace Soldevex.Note
{
    partial class IMPanelFileControl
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

        private void InitializeComponent()
        {
            this.lblFileName = new Soldevex.Win.MyLabel();
            this.lblLength = new Soldevex.Win.MyLabel();
            this.lblProgress = new Soldevex.Win.MyLabel();
            this.pnlProgress = new System.Windows.Forms.Panel();
            this.picLogo = new Soldevex.Win.MyPictureBox();
            this.pnlProgress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFileName
            // 
            this.lblFileName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFileName.AutoEllipsis = true;
            this.lblFileName.CanReadOnly = true;
            this.lblFileName.Location = new System.Drawing.Point(50, 8);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(97, 20);
            this.lblFileName.TabIndex = 1;
            this.lblFileName.Text = "文件名";
            // 
            // lblLength
            // 
            this.lblLength.AutoEllipsis = true;
            this.lblLength.AutoSize = true;
            this.lblLength.CanReadOnly = true;
            this.lblLength.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(186)))), ((int)(((byte)(185)))));
            this.lblLength.Location = new System.Drawing.Point(50, 28);
            this.lblLength.Name = "lblLength";
            this.lblLength.Size = new System.Drawing.Size(48, 17);
            this.lblLength.TabIndex = 2;
            this.lblLength.Text = "15.4KB";
            // 
            // lblProgress
            // 
            this.lblProgress.AutoEllipsis = true;
            this.lblProgress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(197)))), ((int)(((byte)(32)))));
            this.lblProgress.CanReadOnly = true;
            this.lblProgress.Location = new System.Drawing.Point(0, 0);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(50, 4);
            this.lblProgress.TabIndex = 3;
            // 
            // pnlProgress
            // 
            this.pnlProgress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlProgress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.pnlProgress.Controls.Add(this.lblProgress);
            this.pnlProgress.Location = new System.Drawing.Point(48, 45);
            this.pnlProgress.Name = "pnlProgress";
            this.pnlProgress.Size = new System.Drawing.Size(99, 2);
            this.pnlProgress.TabIndex = 4;
            this.pnlProgress.Visible = false;
            // 
            // picLogo
            // 
            this.picLogo.CanReadOnly = true;
            this.picLogo.Location = new System.Drawing.Point(12, 10);
            this.picLogo.MouseDownImage = null;
            this.picLogo.MouseEnterImage = null;
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(32, 32);
            this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picLogo.TabIndex = 0;
            this.picLogo.TabStop = false;
            this.picLogo.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // IMPanelFileControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlProgress);
            this.Controls.Add(this.lblLength);
            this.Controls.Add(this.lblFileName);
            this.Controls.Add(this.picLogo);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "IMPanelFileControl";
            this.Size = new System.Drawing.Size(150, 53);
            this.pnlProgress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Soldevex.Win.MyPictureBox picLogo;
        private Soldevex.Win.MyLabel lblFileName;
        private Soldevex.Win.MyLabel lblLength;
        private Soldevex.Win.MyLabel lblProgress;
        private System.Windows.Forms.Panel pnlProgress;
    }
}
