namespace Soldevex.Note.Document
{
    partial class DocDownLoadAdmin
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
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.mplList = new Soldevex.Win.MyPanel();
            this.myLabel1 = new Soldevex.Win.MyLabel();
            this.myPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.White;
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.myPanel1.Controls.Add(this.mplList);
            this.myPanel1.Controls.Add(this.myLabel1);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel1.Size = new System.Drawing.Size(325, 360);
            this.myPanel1.TabIndex = 0;
            // 
            // mplList
            // 
            this.mplList.AutoScroll = true;
            this.mplList.BackColor = System.Drawing.Color.White;
            this.mplList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mplList.Location = new System.Drawing.Point(1, 27);
            this.mplList.Name = "mplList";
            this.mplList.Size = new System.Drawing.Size(323, 332);
            this.mplList.TabIndex = 1;
            // 
            // myLabel1
            // 
            this.myLabel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.myLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myLabel1.Location = new System.Drawing.Point(1, 1);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.myLabel1.Size = new System.Drawing.Size(323, 26);
            this.myLabel1.TabIndex = 0;
            this.myLabel1.Text = "传输列表";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DocDownLoadAdmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(325, 360);
            this.Controls.Add(this.myPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DocDownLoadAdmin";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "传输列表";
            this.myPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Soldevex.Win.MyPanel myPanel1;
        private Soldevex.Win.MyPanel mplList;
        private Soldevex.Win.MyLabel myLabel1;
    }
}
