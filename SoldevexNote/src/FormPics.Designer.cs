namespace Soldevex.Note
{
    partial class FormPics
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

        private void InitializeComponent()
        {
            this.mplPic = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // mplPic
            // 
            this.mplPic.AutoScroll = true;
            this.mplPic.AutoSize = true;
            this.mplPic.BackColor = System.Drawing.Color.White;
            this.mplPic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mplPic.Location = new System.Drawing.Point(2, 2);
            this.mplPic.Name = "mplPic";
            this.mplPic.Size = new System.Drawing.Size(476, 396);
            this.mplPic.TabIndex = 289;
            this.mplPic.Paint += new System.Windows.Forms.PaintEventHandler(this.mplPic_Paint);
            this.mplPic.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mplPic_MouseClick);
            // 
            // FormPics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(480, 400);
            this.Controls.Add(this.mplPic);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormPics";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.Deactivate += new System.EventHandler(this.FormPics_Deactivate);
            this.Load += new System.EventHandler(this.FormPics_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FormPics_Paint);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.FlowLayoutPanel mplPic;
    }
}
