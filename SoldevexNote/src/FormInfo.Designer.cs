namespace Soldevex.Note
{
    partial class FormInfo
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
            this.components = new System.ComponentModel.Container();
            this.mplMain = new Soldevex.Win.MyPanel();
            this.mplContent = new Soldevex.Win.MyPanel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.mplMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // mplMain
            // 
            this.mplMain.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mplMain.BorderColor = System.Drawing.Color.Transparent;
            this.mplMain.Controls.Add(this.mplContent);
            this.mplMain.Location = new System.Drawing.Point(0, 0);
            this.mplMain.Name = "mplMain";
            this.mplMain.Padding = new System.Windows.Forms.Padding(1, 16, 1, 1);
            this.mplMain.Size = new System.Drawing.Size(229, 140);
            this.mplMain.TabIndex = 0;
            this.mplMain.Paint += new System.Windows.Forms.PaintEventHandler(this.mplMain_Paint);
            // 
            // mplContent
            // 
            this.mplContent.BackColor = System.Drawing.Color.White;
            this.mplContent.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.mplContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mplContent.Location = new System.Drawing.Point(1, 16);
            this.mplContent.Name = "mplContent";
            this.mplContent.Size = new System.Drawing.Size(227, 123);
            this.mplContent.TabIndex = 0;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FormInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(229, 140);
            this.Controls.Add(this.mplMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FormInfo";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormInfo_FormClosed);
            this.Shown += new System.EventHandler(this.FormInfo_Shown);
            this.mplMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        protected Soldevex.Win.MyPanel mplMain;
        protected Soldevex.Win.MyPanel mplContent;
        protected System.Windows.Forms.Timer timer1;
    }
}
