namespace Soldevex.Note
{
    partial class ProPic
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
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.myPanel2 = new Soldevex.Win.MyPanel();
            this.mplAdd = new Soldevex.Win.MyPanel();
            this.cmsPic = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmDel = new System.Windows.Forms.ToolStripMenuItem();
            this.BW = new System.ComponentModel.BackgroundWorker();
            this.myPanel1.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.cmsPic.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanel1
            // 
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.myPanel1.Controls.Add(this.myPanel2);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel1.Size = new System.Drawing.Size(180, 180);
            this.myPanel1.TabIndex = 0;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel2
            // 
            this.myPanel2.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.myPanel2.BackgroundImage = global::Soldevex.Note.Properties.Resources.logo1;
            this.myPanel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.myPanel2.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.myPanel2.Controls.Add(this.mplAdd);
            this.myPanel2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel2.Location = new System.Drawing.Point(1, 1);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel2.Size = new System.Drawing.Size(178, 178);
            this.myPanel2.TabIndex = 0;
            this.myPanel2.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel2.Click += new System.EventHandler(this.myPanel2_Click);
            this.myPanel2.MouseEnter += new System.EventHandler(this.mplAdd_MouseEnter);
            this.myPanel2.MouseLeave += new System.EventHandler(this.mplAdd_MouseLeave);
            // 
            // mplAdd
            // 
            this.mplAdd.BackgroundImage = global::Soldevex.Note.Properties.Resources.TypeSet;
            this.mplAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.mplAdd.BorderColor = System.Drawing.Color.Transparent;
            this.mplAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mplAdd.Location = new System.Drawing.Point(1, 1);
            this.mplAdd.MouseDownImage = null;
            this.mplAdd.MouseEnterImage = null;
            this.mplAdd.Name = "mplAdd";
            this.mplAdd.Size = new System.Drawing.Size(176, 176);
            this.mplAdd.TabIndex = 0;
            this.mplAdd.TransparentColor = System.Drawing.Color.Transparent;
            this.mplAdd.Visible = false;
            this.mplAdd.Click += new System.EventHandler(this.mplAdd_Click);
            this.mplAdd.MouseEnter += new System.EventHandler(this.mplAdd_MouseEnter);
            this.mplAdd.MouseLeave += new System.EventHandler(this.mplAdd_MouseLeave);
            // 
            // cmsPic
            // 
            this.cmsPic.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmDel});
            this.cmsPic.Name = "cmsNote";
            this.cmsPic.Size = new System.Drawing.Size(101, 26);
            // 
            // tsmDel
            // 
            this.tsmDel.Name = "tsmDel";
            this.tsmDel.Size = new System.Drawing.Size(100, 22);
            this.tsmDel.Text = "删除";
            this.tsmDel.Click += new System.EventHandler(this.tsmDel_Click);
            // 
            // BW
            // 
            this.BW.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.BW.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // ProPic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ContextMenuStrip = this.cmsPic;
            this.Controls.Add(this.myPanel1);
            this.Name = "ProPic";
            this.Size = new System.Drawing.Size(180, 180);
            this.myPanel1.ResumeLayout(false);
            this.myPanel2.ResumeLayout(false);
            this.cmsPic.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Soldevex.Win.MyPanel myPanel1;
        private Soldevex.Win.MyPanel myPanel2;
        private Soldevex.Win.MyPanel mplAdd;
        private System.Windows.Forms.ContextMenuStrip cmsPic;
        private System.Windows.Forms.ToolStripMenuItem tsmDel;
        private System.ComponentModel.BackgroundWorker BW;
    }
}
