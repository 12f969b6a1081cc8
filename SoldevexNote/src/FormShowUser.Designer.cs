namespace Soldevex.Note
{
    partial class FormShowUser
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
            this.flpUser = new System.Windows.Forms.FlowLayoutPanel();
            this.mplMain.SuspendLayout();
            this.mplContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // mplMain
            // 
            this.mplMain.Size = new System.Drawing.Size(200, 90);
            // 
            // mplContent
            // 
            this.mplContent.Controls.Add(this.flpUser);
            this.mplContent.Size = new System.Drawing.Size(198, 73);
            // 
            // flpUser
            // 
            this.flpUser.AutoScroll = true;
            this.flpUser.BackColor = System.Drawing.Color.White;
            this.flpUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpUser.Location = new System.Drawing.Point(0, 0);
            this.flpUser.Name = "flpUser";
            this.flpUser.Padding = new System.Windows.Forms.Padding(5);
            this.flpUser.Size = new System.Drawing.Size(198, 73);
            this.flpUser.TabIndex = 0;
            // 
            // FormShowUser
            // 
            this.ClientSize = new System.Drawing.Size(200, 90);
            this.Name = "FormShowUser";
            this.Text = "FormShowUser";
            this.mplMain.ResumeLayout(false);
            this.mplContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel flpUser;
    }
}
