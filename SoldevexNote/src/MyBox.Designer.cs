namespace Soldevex.Note
{
    partial class MyBox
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.myPanel3 = new Soldevex.Win.MyPanel();
            this.myLabel2 = new Soldevex.Win.MyLabel();
            this.myLabel1 = new Soldevex.Win.MyLabel();
            this.myPanel2 = new Soldevex.Win.MyPanel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.myPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.FromArgb(216, 216, 216);
            this.myPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel1.BorderColor = System.Drawing.Color.White;
            this.myPanel1.Controls.Add(this.myPanel3);
            this.myPanel1.Controls.Add(this.myLabel2);
            this.myPanel1.Controls.Add(this.myLabel1);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.Location = new System.Drawing.Point(0, 8);
            this.myPanel1.MinimumSize = new System.Drawing.Size(0, 45);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel1.Size = new System.Drawing.Size(421, 45);
            this.myPanel1.TabIndex = 0;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel3
            // 
            this.myPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myPanel3.BackColor = System.Drawing.Color.White;
            this.myPanel3.BackgroundImage = global::Soldevex.Note.Properties.Resources.StopCol;
            this.myPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.myPanel3.BorderColor = System.Drawing.Color.FromArgb(104, 161, 209);
            this.myPanel3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myPanel3.Location = new System.Drawing.Point(409, 0);
            this.myPanel3.MouseDownImage = null;
            this.myPanel3.MouseEnterImage = null;
            this.myPanel3.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel3.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new System.Drawing.Size(12, 12);
            this.myPanel3.TabIndex = 2;
            this.myPanel3.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel3.Visible = false;
            this.myPanel3.Click += new System.EventHandler(this.myPanel3_Click);
            // 
            // myLabel2
            // 
            this.myLabel2.BackColor = System.Drawing.Color.White;
            this.myLabel2.CanReadOnly = true;
            this.myLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myLabel2.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.myLabel2.ForeColor = System.Drawing.Color.FromArgb(146, 146, 146);
            this.myLabel2.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.myLabel2.Location = new System.Drawing.Point(101, 1);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.myLabel2.Size = new System.Drawing.Size(319, 43);
            this.myLabel2.TabIndex = 1;
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myLabel2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myLabel2_MouseDown);
            this.myLabel2.MouseEnter += new System.EventHandler(this.myLabel2_MouseEnter);
            this.myLabel2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.myLabel1_MouseMove);
            this.myLabel2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.myLabel2_MouseUp);
            // 
            // myLabel1
            // 
            this.myLabel1.BackColor = System.Drawing.Color.White;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.myLabel1.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.myLabel1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.myLabel1.Location = new System.Drawing.Point(1, 1);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.myLabel1.Size = new System.Drawing.Size(100, 43);
            this.myLabel1.TabIndex = 0;
            this.myLabel1.Text = "客户字段";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myLabel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myLabel2_MouseDown);
            this.myLabel1.MouseEnter += new System.EventHandler(this.myLabel2_MouseEnter);
            this.myLabel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.myLabel1_MouseMove);
            this.myLabel1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.myLabel2_MouseUp);
            // 
            // myPanel2
            // 
            this.myPanel2.BorderColor = System.Drawing.Color.White;
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.Location = new System.Drawing.Point(0, 0);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel2.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(421, 8);
            this.myPanel2.TabIndex = 1;
            this.myPanel2.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel2.MouseEnter += new System.EventHandler(this.myPanel2_MouseEnter);
            // 
            // timer1
            // 
            this.timer1.Interval = 10;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // MyBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.myPanel2);
            this.Name = "MyBox";
            this.Size = new System.Drawing.Size(421, 53);
            this.Load += new System.EventHandler(this.MyBox_Load);
            this.myPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Soldevex.Win.MyPanel myPanel1;
        private Soldevex.Win.MyPanel myPanel3;
        private Soldevex.Win.MyLabel myLabel2;
        private Soldevex.Win.MyLabel myLabel1;
        private Soldevex.Win.MyPanel myPanel2;
        private System.Windows.Forms.Timer timer1;
    }
}
