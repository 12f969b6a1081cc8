namespace Soldevex.Note
{
    partial class FormAttence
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
            this.myPanel2 = new Soldevex.Win.MyPanel();
            this.myPanel4 = new Soldevex.Win.MyPanel();
            this.mplCont = new Soldevex.Win.MyPanel();
            this.myPanel6 = new Soldevex.Win.MyPanel();
            this.myPanel10 = new Soldevex.Win.MyPanel();
            this.myLabel4 = new Soldevex.Win.MyLabel();
            this.myPanel11 = new Soldevex.Win.MyPanel();
            this.myTextBox1 = new Soldevex.Win.MyTextBox();
            this.myPanel9 = new Soldevex.Win.MyPanel();
            this.myBorder1 = new Soldevex.Win.MyBorder();
            this.myPanel7 = new Soldevex.Win.MyPanel();
            this.myLabel3 = new Soldevex.Win.MyLabel();
            this.myPanel8 = new Soldevex.Win.MyPanel();
            this.myLabel2 = new Soldevex.Win.MyLabel();
            this.myPanel12 = new Soldevex.Win.MyPanel();
            this.myPanel5 = new Soldevex.Win.MyPanel();
            this.myLabel1 = new Soldevex.Win.MyLabel();
            this.myPanel3 = new Soldevex.Win.MyPanel();
            this.myHeadControl1 = new Soldevex.Win.MyHeadControl();
            this.myPanel1.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.myPanel4.SuspendLayout();
            this.mplCont.SuspendLayout();
            this.myPanel6.SuspendLayout();
            this.myPanel10.SuspendLayout();
            this.myPanel9.SuspendLayout();
            this.myPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.White;
            this.myPanel1.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel1.Controls.Add(this.myPanel2);
            this.myPanel1.Controls.Add(this.myHeadControl1);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel1.Size = new System.Drawing.Size(800, 600);
            this.myPanel1.TabIndex = 0;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel2
            // 
            this.myPanel2.BorderColor = System.Drawing.Color.White;
            this.myPanel2.Controls.Add(this.myPanel4);
            this.myPanel2.Controls.Add(this.myPanel3);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel2.Location = new System.Drawing.Point(1, 44);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel2.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Padding = new System.Windows.Forms.Padding(16, 20, 16, 20);
            this.myPanel2.Size = new System.Drawing.Size(798, 555);
            this.myPanel2.TabIndex = 1;
            this.myPanel2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel4
            // 
            this.myPanel4.BorderColor = System.Drawing.Color.White;
            this.myPanel4.Controls.Add(this.mplCont);
            this.myPanel4.Controls.Add(this.myPanel12);
            this.myPanel4.Controls.Add(this.myPanel5);
            this.myPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel4.Location = new System.Drawing.Point(56, 20);
            this.myPanel4.MouseDownImage = null;
            this.myPanel4.MouseEnterImage = null;
            this.myPanel4.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel4.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Size = new System.Drawing.Size(726, 515);
            this.myPanel4.TabIndex = 1;
            this.myPanel4.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mplCont
            // 
            this.mplCont.BackColor = System.Drawing.Color.White;
            this.mplCont.BorderColor = System.Drawing.Color.White;
            this.mplCont.Controls.Add(this.myPanel6);
            this.mplCont.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mplCont.Location = new System.Drawing.Point(16, 32);
            this.mplCont.MouseDownImage = null;
            this.mplCont.MouseEnterImage = null;
            this.mplCont.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mplCont.MouseOnColor = System.Drawing.Color.Transparent;
            this.mplCont.Name = "mplCont";
            this.mplCont.Padding = new System.Windows.Forms.Padding(12, 12, 4, 4);
            this.mplCont.Size = new System.Drawing.Size(710, 483);
            this.mplCont.TabIndex = 1;
            this.mplCont.TransparentColor = System.Drawing.Color.Transparent;
            this.mplCont.Paint += new System.Windows.Forms.PaintEventHandler(this.mplCont_Paint);
            // 
            // myPanel6
            // 
            this.myPanel6.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.myPanel6.BorderColor = System.Drawing.Color.White;
            this.myPanel6.Controls.Add(this.myPanel10);
            this.myPanel6.Controls.Add(this.myPanel9);
            this.myPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel6.Location = new System.Drawing.Point(12, 12);
            this.myPanel6.MouseDownImage = null;
            this.myPanel6.MouseEnterImage = null;
            this.myPanel6.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel6.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel6.Name = "myPanel6";
            this.myPanel6.Size = new System.Drawing.Size(694, 467);
            this.myPanel6.TabIndex = 0;
            this.myPanel6.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel10
            // 
            this.myPanel10.AutoScroll = true;
            this.myPanel10.BorderColor = System.Drawing.Color.White;
            this.myPanel10.Controls.Add(this.myLabel4);
            this.myPanel10.Controls.Add(this.myPanel11);
            this.myPanel10.Controls.Add(this.myTextBox1);
            this.myPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel10.Location = new System.Drawing.Point(0, 79);
            this.myPanel10.MouseDownImage = null;
            this.myPanel10.MouseEnterImage = null;
            this.myPanel10.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel10.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel10.Name = "myPanel10";
            this.myPanel10.Padding = new System.Windows.Forms.Padding(5, 5, 30, 5);
            this.myPanel10.Size = new System.Drawing.Size(694, 388);
            this.myPanel10.TabIndex = 3;
            this.myPanel10.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.CanReadOnly = true;
            this.myLabel4.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.myLabel4.Location = new System.Drawing.Point(3, 282);
            this.myLabel4.MaximumSize = new System.Drawing.Size(659, 0);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Size = new System.Drawing.Size(68, 19);
            this.myLabel4.TabIndex = 3;
            this.myLabel4.Text = "myLabel4";
            this.myLabel4.Visible = false;
            // 
            // myPanel11
            // 
            this.myPanel11.AutoSize = true;
            this.myPanel11.BorderColor = System.Drawing.Color.White;
            this.myPanel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel11.Location = new System.Drawing.Point(5, 26);
            this.myPanel11.MinimumSize = new System.Drawing.Size(0, 10);
            this.myPanel11.MouseDownImage = null;
            this.myPanel11.MouseEnterImage = null;
            this.myPanel11.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel11.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel11.Name = "myPanel11";
            this.myPanel11.Size = new System.Drawing.Size(659, 10);
            this.myPanel11.TabIndex = 4;
            this.myPanel11.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myTextBox1
            // 
            this.myTextBox1.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.myTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.myTextBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myTextBox1.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.myTextBox1.Location = new System.Drawing.Point(5, 5);
            this.myTextBox1.Multiline = true;
            this.myTextBox1.Name = "myTextBox1";
            this.myTextBox1.Size = new System.Drawing.Size(659, 21);
            this.myTextBox1.TabIndex = 3;
            this.myTextBox1.TextChanged += new System.EventHandler(this.myTextBox1_TextChanged);
            // 
            // myPanel9
            // 
            this.myPanel9.BorderColor = System.Drawing.Color.White;
            this.myPanel9.Controls.Add(this.myBorder1);
            this.myPanel9.Controls.Add(this.myPanel7);
            this.myPanel9.Controls.Add(this.myLabel3);
            this.myPanel9.Controls.Add(this.myPanel8);
            this.myPanel9.Controls.Add(this.myLabel2);
            this.myPanel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel9.Location = new System.Drawing.Point(0, 0);
            this.myPanel9.MouseDownImage = null;
            this.myPanel9.MouseEnterImage = null;
            this.myPanel9.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel9.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel9.Name = "myPanel9";
            this.myPanel9.Padding = new System.Windows.Forms.Padding(0, 0, 20, 0);
            this.myPanel9.Size = new System.Drawing.Size(694, 79);
            this.myPanel9.TabIndex = 2;
            this.myPanel9.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myBorder1
            // 
            this.myBorder1.BackColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.myBorder1.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myBorder1.Location = new System.Drawing.Point(0, 78);
            this.myBorder1.MouseDownImage = null;
            this.myBorder1.MouseEnterImage = null;
            this.myBorder1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myBorder1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myBorder1.Name = "myBorder1";
            this.myBorder1.Size = new System.Drawing.Size(674, 1);
            this.myBorder1.TabIndex = 2;
            this.myBorder1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel7
            // 
            this.myPanel7.BackgroundImage = Properties.Resources.gps02;
            this.myPanel7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.myPanel7.BorderColor = System.Drawing.Color.White;
            this.myPanel7.Location = new System.Drawing.Point(4, 10);
            this.myPanel7.MouseDownImage = null;
            this.myPanel7.MouseEnterImage = null;
            this.myPanel7.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel7.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel7.Name = "myPanel7";
            this.myPanel7.Size = new System.Drawing.Size(20, 20);
            this.myPanel7.TabIndex = 0;
            this.myPanel7.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.CanReadOnly = true;
            this.myLabel3.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.myLabel3.Location = new System.Drawing.Point(26, 49);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new System.Drawing.Size(177, 20);
            this.myLabel3.TabIndex = 1;
            this.myLabel3.Text = "示例科技公司";
            // 
            // myPanel8
            // 
            this.myPanel8.BackgroundImage = Properties.Resources.cust017;
            this.myPanel8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.myPanel8.BorderColor = System.Drawing.Color.White;
            this.myPanel8.Location = new System.Drawing.Point(4, 49);
            this.myPanel8.MouseDownImage = null;
            this.myPanel8.MouseEnterImage = null;
            this.myPanel8.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel8.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel8.Name = "myPanel8";
            this.myPanel8.Size = new System.Drawing.Size(20, 20);
            this.myPanel8.TabIndex = 0;
            this.myPanel8.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.CanReadOnly = true;
            this.myLabel2.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.myLabel2.Location = new System.Drawing.Point(26, 10);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(93, 20);
            this.myLabel2.TabIndex = 1;
            this.myLabel2.Text = "示例省示例区";
            // 
            // myPanel12
            // 
            this.myPanel12.BorderColor = System.Drawing.Color.White;
            this.myPanel12.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel12.Location = new System.Drawing.Point(0, 32);
            this.myPanel12.MouseDownImage = null;
            this.myPanel12.MouseEnterImage = null;
            this.myPanel12.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel12.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel12.Name = "myPanel12";
            this.myPanel12.Size = new System.Drawing.Size(16, 483);
            this.myPanel12.TabIndex = 3;
            this.myPanel12.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel5
            // 
            this.myPanel5.BorderColor = System.Drawing.Color.White;
            this.myPanel5.Controls.Add(this.myLabel1);
            this.myPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel5.Location = new System.Drawing.Point(0, 0);
            this.myPanel5.MouseDownImage = null;
            this.myPanel5.MouseEnterImage = null;
            this.myPanel5.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel5.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel5.Name = "myPanel5";
            this.myPanel5.Size = new System.Drawing.Size(726, 32);
            this.myPanel5.TabIndex = 0;
            this.myPanel5.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.myLabel1.Location = new System.Drawing.Point(4, 4);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(167, 24);
            this.myLabel1.TabIndex = 0;
            this.myLabel1.Text = "2015-10-12 18:00";
            // 
            // myPanel3
            // 
            this.myPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel3.BorderColor = System.Drawing.Color.White;
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel3.Location = new System.Drawing.Point(16, 20);
            this.myPanel3.MaximumSize = new System.Drawing.Size(40, 40);
            this.myPanel3.MouseDownImage = null;
            this.myPanel3.MouseEnterImage = null;
            this.myPanel3.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel3.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new System.Drawing.Size(40, 40);
            this.myPanel3.TabIndex = 0;
            this.myPanel3.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myHeadControl1
            // 
            this.myHeadControl1.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.myHeadControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myHeadControl1.Location = new System.Drawing.Point(1, 1);
            this.myHeadControl1.MaxVisible = false;
            this.myHeadControl1.Name = "myHeadControl1";
            this.myHeadControl1.Size = new System.Drawing.Size(798, 43);
            this.myHeadControl1.TabIndex = 0;
            this.myHeadControl1.Tittle = "示例 - 拜访签到";
            this.myHeadControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myHeadControl1_MouseDown);
            // 
            // FormAttence
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.myPanel1);
            this.Name = "FormAttence";
            this.Text = "FormCheck";
            this.Load += new System.EventHandler(this.FormAttence_Load);
            this.myPanel1.ResumeLayout(false);
            this.myPanel2.ResumeLayout(false);
            this.myPanel4.ResumeLayout(false);
            this.mplCont.ResumeLayout(false);
            this.myPanel6.ResumeLayout(false);
            this.myPanel10.ResumeLayout(false);
            this.myPanel10.PerformLayout();
            this.myPanel9.ResumeLayout(false);
            this.myPanel9.PerformLayout();
            this.myPanel5.ResumeLayout(false);
            this.myPanel5.PerformLayout();
            this.ResumeLayout(false);

        }

        private Soldevex.Win.MyPanel myPanel1;
        private Soldevex.Win.MyPanel myPanel2;
        private Soldevex.Win.MyPanel myPanel4;
        private Soldevex.Win.MyPanel mplCont;
        private Soldevex.Win.MyPanel myPanel5;
        private Soldevex.Win.MyPanel myPanel3;
        private Soldevex.Win.MyHeadControl myHeadControl1;
        private Soldevex.Win.MyPanel myPanel6;
        private Soldevex.Win.MyPanel myPanel9;
        private Soldevex.Win.MyLabel myLabel3;
        private Soldevex.Win.MyLabel myLabel2;
        private Soldevex.Win.MyPanel myPanel8;
        private Soldevex.Win.MyPanel myPanel7;
        private Soldevex.Win.MyLabel myLabel1;
        private Soldevex.Win.MyPanel myPanel10;
        private Soldevex.Win.MyPanel myPanel11;
        private Soldevex.Win.MyTextBox myTextBox1;
        private Soldevex.Win.MyBorder myBorder1;
        private Soldevex.Win.MyLabel myLabel4;
        private Soldevex.Win.MyPanel myPanel12;
    }
}
