namespace Soldevex.Note
{
    partial class TypePic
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
            this.mplPic = new Soldevex.Win.MyPanel();
            this.mlbName = new Soldevex.Win.MyLinkLabel();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.myPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mplPic
            // 
            this.mplPic.BackColor = System.Drawing.Color.Transparent;
            this.mplPic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.mplPic.BorderColor = System.Drawing.Color.Transparent;
            this.mplPic.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mplPic.Location = new System.Drawing.Point(16, 4);
            this.mplPic.MouseDownImage = null;
            this.mplPic.MouseEnterImage = null;
            this.mplPic.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mplPic.MouseOnColor = System.Drawing.Color.Transparent;
            this.mplPic.Name = "mplPic";
            this.mplPic.Size = new System.Drawing.Size(40, 40);
            this.mplPic.TabIndex = 0;
            this.mplPic.TransparentColor = System.Drawing.Color.Transparent;
            this.mplPic.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mplPic_MouseClick);
            this.mplPic.MouseEnter += new System.EventHandler(this.mplPic_MouseEnter);
            this.mplPic.MouseLeave += new System.EventHandler(this.mplPic_MouseLeave);
            // 
            // mlbName
            // 
            this.mlbName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.mlbName.AutoSize = true;
            this.mlbName.CanReadOnly = true;
            this.mlbName.Font = new System.Drawing.Font("宋体", 9F);
            this.mlbName.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.mlbName.LinkColor = System.Drawing.Color.Black;
            this.mlbName.Location = new System.Drawing.Point(10, 57);
            this.mlbName.Name = "mlbName";
            this.mlbName.Size = new System.Drawing.Size(53, 12);
            this.mlbName.TabIndex = 1;
            this.mlbName.TabStop = true;
            this.mlbName.Text = "类型名称";
            this.mlbName.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mplPic_MouseClick);
            // 
            // myPanel1
            // 
            this.myPanel1.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel1.Controls.Add(this.mlbName);
            this.myPanel1.Controls.Add(this.mplPic);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.Margin = new System.Windows.Forms.Padding(38);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(72, 76);
            this.myPanel1.TabIndex = 1;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // TypePic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.myPanel1);
            this.Margin = new System.Windows.Forms.Padding(8);
            this.Name = "TypePic";
            this.Size = new System.Drawing.Size(72, 76);
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private Soldevex.Win.MyPanel mplPic;
        private Soldevex.Win.MyLinkLabel mlbName;
        private Soldevex.Win.MyPanel myPanel1;
    }
}
