namespace Soldevex.Note
{
    partial class IMPanelPictureControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.myPictureBox1 = new Soldevex.Win.MyPictureBox();
            this.pnlProgress = new System.Windows.Forms.Panel();
            this.lblProgress = new Soldevex.Win.MyLabel();
            ((System.ComponentModel.ISupportInitialize)(this.myPictureBox1)).BeginInit();
            this.pnlProgress.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPictureBox1
            // 
            this.myPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.myPictureBox1.CanReadOnly = true;
            this.myPictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myPictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPictureBox1.Location = new System.Drawing.Point(0, 0);
            this.myPictureBox1.MouseDownImage = null;
            this.myPictureBox1.MouseEnterImage = null;
            this.myPictureBox1.Name = "myPictureBox1";
            this.myPictureBox1.Size = new System.Drawing.Size(150, 148);
            this.myPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.myPictureBox1.TabIndex = 0;
            this.myPictureBox1.TabStop = false;
            this.myPictureBox1.TransparentColor = System.Drawing.Color.Transparent;
            this.myPictureBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.myPictureBox1_MouseClick);
            // 
            // pnlProgress
            // 
            this.pnlProgress.BackColor = System.Drawing.Color.FromArgb(200, 200, 200);
            this.pnlProgress.Controls.Add(this.lblProgress);
            this.pnlProgress.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlProgress.Location = new System.Drawing.Point(0, 148);
            this.pnlProgress.Name = "pnlProgress";
            this.pnlProgress.Size = new System.Drawing.Size(150, 2);
            this.pnlProgress.TabIndex = 5;
            this.pnlProgress.Visible = false;
            // 
            // lblProgress
            // 
            this.lblProgress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblProgress.AutoEllipsis = true;
            this.lblProgress.BackColor = System.Drawing.Color.FromArgb(78, 197, 32);
            this.lblProgress.CanReadOnly = true;
            this.lblProgress.Location = new System.Drawing.Point(0, 0);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(50, 2);
            this.lblProgress.TabIndex = 3;
            // 
            // IMPanelPictureControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.myPictureBox1);
            this.Controls.Add(this.pnlProgress);
            this.Name = "IMPanelPictureControl";
            ((System.ComponentModel.ISupportInitialize)(this.myPictureBox1)).EndInit();
            this.pnlProgress.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Soldevex.Win.MyPictureBox myPictureBox1;
        private System.Windows.Forms.Panel pnlProgress;
        private Soldevex.Win.MyLabel lblProgress;
    }
}
