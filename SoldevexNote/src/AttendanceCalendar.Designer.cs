namespace Soldevex.Note
{
    partial class AttendanceCalendar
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
            this.pnlTop = new Soldevex.Win.MyPanel();
            this.lblTitle = new Soldevex.Win.MyLabel();
            this.lblRight = new Soldevex.Win.MyLabel();
            this.lblLeft = new Soldevex.Win.MyLabel();
            this.pnlBottom = new Soldevex.Win.MyPanel();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.BorderColor = System.Drawing.Color.White;
            this.pnlTop.Controls.Add(this.lblTitle);
            this.pnlTop.Controls.Add(this.lblRight);
            this.pnlTop.Controls.Add(this.lblLeft);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.MouseDownImage = null;
            this.pnlTop.MouseEnterImage = null;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(290, 39);
            this.pnlTop.TabIndex = 0;
            this.pnlTop.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // lblTitle
            // 
            this.lblTitle.CanReadOnly = true;
            this.lblTitle.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(86, 103, 143);
            this.lblTitle.Location = new System.Drawing.Point(73, 6);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(134, 25);
            this.lblTitle.TabIndex = 2;
            this.lblTitle.Text = "2015年08月";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRight
            // 
            this.lblRight.CanReadOnly = true;
            this.lblRight.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRight.Image = global::Soldevex.Note.Properties.Resources.Arrow_Right;
            this.lblRight.Location = new System.Drawing.Point(261, 11);
            this.lblRight.Name = "lblRight";
            this.lblRight.Size = new System.Drawing.Size(14, 14);
            this.lblRight.TabIndex = 1;
            // 
            // lblLeft
            // 
            this.lblLeft.CanReadOnly = true;
            this.lblLeft.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLeft.Image = global::Soldevex.Note.Properties.Resources.Arrow_Left;
            this.lblLeft.Location = new System.Drawing.Point(7, 11);
            this.lblLeft.Name = "lblLeft";
            this.lblLeft.Size = new System.Drawing.Size(14, 14);
            this.lblLeft.TabIndex = 0;
            // 
            // pnlBottom
            // 
            this.pnlBottom.BorderColor = System.Drawing.Color.White;
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBottom.Location = new System.Drawing.Point(0, 39);
            this.pnlBottom.MouseDownImage = null;
            this.pnlBottom.MouseEnterImage = null;
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(290, 343);
            this.pnlBottom.TabIndex = 1;
            this.pnlBottom.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // AttendanceCalendar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.Name = "AttendanceCalendar";
            this.Size = new System.Drawing.Size(290, 382);
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Soldevex.Win.MyPanel pnlTop;
        private Soldevex.Win.MyLabel lblLeft;
        private Soldevex.Win.MyLabel lblRight;
        private Soldevex.Win.MyLabel lblTitle;
        private Soldevex.Win.MyPanel pnlBottom;
    }
}
