namespace Soldevex.Note
{
    partial class FormPlan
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
            this.mplBody = new Soldevex.Win.MyPanel();
            this.SuspendLayout();
            // 
            // mplBody
            // 
            this.mplBody.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.mplBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mplBody.Location = new System.Drawing.Point(0, 0);
            this.mplBody.Name = "mplBody";
            this.mplBody.Size = new System.Drawing.Size(220, 60);
            this.mplBody.TabIndex = 0;
            // 
            // FormPlan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(220, 60);
            this.Controls.Add(this.mplBody);
            this.Name = "FormPlan";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Deactivate += new System.EventHandler(this.FormPlan_Deactivate);
            this.ResumeLayout(false);
        }

        private Soldevex.Win.MyPanel mplBody;
    }
}
