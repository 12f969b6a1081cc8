namespace Soldevex.Note
{
    partial class FormPrint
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
            this.myPanel3 = new Soldevex.Win.MyPanel();
            this.myPanel5 = new Soldevex.Win.MyPanel();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.myPanel4 = new Soldevex.Win.MyPanel();
            this.myBorder2 = new Soldevex.Win.MyBorder();
            this.myButton2 = new Soldevex.Win.MyButton();
            this.myCheckBox4 = new Soldevex.Win.MyCheckBox();
            this.myCheckBox3 = new Soldevex.Win.MyCheckBox();
            this.myCheckBox2 = new Soldevex.Win.MyCheckBox();
            this.myCheckBox5 = new Soldevex.Win.MyCheckBox();
            this.myCheckBox1 = new Soldevex.Win.MyCheckBox();
            this.myLabel2 = new Soldevex.Win.MyLabel();
            this.myPanel2 = new Soldevex.Win.MyPanel();
            this.myBorder1 = new Soldevex.Win.MyBorder();
            this.myHeadControl1 = new Soldevex.Win.MyHeadControl();
            this.myPanel1.SuspendLayout();
            this.myPanel3.SuspendLayout();
            this.myPanel5.SuspendLayout();
            this.myPanel4.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.Transparent;
            this.myPanel1.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel1.Controls.Add(this.myPanel3);
            this.myPanel1.Controls.Add(this.myPanel2);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel1.Size = new System.Drawing.Size(1000, 650);
            this.myPanel1.TabIndex = 0;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel3
            // 
            this.myPanel3.BackColor = System.Drawing.Color.White;
            this.myPanel3.BorderColor = System.Drawing.Color.White;
            this.myPanel3.Controls.Add(this.myPanel5);
            this.myPanel3.Controls.Add(this.myPanel4);
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel3.Location = new System.Drawing.Point(1, 53);
            this.myPanel3.MouseDownImage = null;
            this.myPanel3.MouseEnterImage = null;
            this.myPanel3.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel3.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new System.Drawing.Size(998, 596);
            this.myPanel3.TabIndex = 1;
            this.myPanel3.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel5
            // 
            this.myPanel5.AutoScroll = true;
            this.myPanel5.BorderColor = System.Drawing.Color.White;
            this.myPanel5.Controls.Add(this.webBrowser1);
            this.myPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel5.Location = new System.Drawing.Point(0, 39);
            this.myPanel5.MouseDownImage = null;
            this.myPanel5.MouseEnterImage = null;
            this.myPanel5.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel5.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel5.Name = "myPanel5";
            this.myPanel5.Size = new System.Drawing.Size(998, 557);
            this.myPanel5.TabIndex = 1;
            this.myPanel5.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScriptErrorsSuppressed = true;
            this.webBrowser1.Size = new System.Drawing.Size(998, 557);
            this.webBrowser1.TabIndex = 0;
            this.webBrowser1.WebBrowserShortcutsEnabled = false;
            this.webBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
            // 
            // myPanel4
            // 
            this.myPanel4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.myPanel4.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel4.Controls.Add(this.myBorder2);
            this.myPanel4.Controls.Add(this.myButton2);
            this.myPanel4.Controls.Add(this.myCheckBox4);
            this.myPanel4.Controls.Add(this.myCheckBox3);
            this.myPanel4.Controls.Add(this.myCheckBox2);
            this.myPanel4.Controls.Add(this.myCheckBox5);
            this.myPanel4.Controls.Add(this.myCheckBox1);
            this.myPanel4.Controls.Add(this.myLabel2);
            this.myPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel4.Location = new System.Drawing.Point(0, 0);
            this.myPanel4.MouseDownImage = null;
            this.myPanel4.MouseEnterImage = null;
            this.myPanel4.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel4.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Size = new System.Drawing.Size(998, 39);
            this.myPanel4.TabIndex = 0;
            this.myPanel4.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myBorder2
            // 
            this.myBorder2.BackColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.myBorder2.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myBorder2.Location = new System.Drawing.Point(0, 38);
            this.myBorder2.MouseDownImage = null;
            this.myBorder2.MouseEnterImage = null;
            this.myBorder2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myBorder2.MouseOnColor = System.Drawing.Color.Transparent;
            this.myBorder2.Name = "myBorder2";
            this.myBorder2.Size = new System.Drawing.Size(998, 1);
            this.myBorder2.TabIndex = 3;
            this.myBorder2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myButton2
            // 
            this.myButton2.CanReadOnly = true;
            this.myButton2.Location = new System.Drawing.Point(912, 7);
            this.myButton2.MouseDownImage = null;
            this.myButton2.MouseEnterImage = null;
            this.myButton2.Name = "myButton2";
            this.myButton2.Selected = false;
            this.myButton2.Size = new System.Drawing.Size(75, 23);
            this.myButton2.TabIndex = 2;
            this.myButton2.Text = "打印";
            this.myButton2.TransparentColor = System.Drawing.Color.Transparent;
            this.myButton2.UseVisualStyleBackColor = true;
            this.myButton2.Click += new System.EventHandler(this.myButton2_Click);
            // 
            // myCheckBox4
            // 
            this.myCheckBox4.AutoSize = true;
            this.myCheckBox4.CanReadOnly = true;
            this.myCheckBox4.Checked = true;
            this.myCheckBox4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.myCheckBox4.Location = new System.Drawing.Point(301, 11);
            this.myCheckBox4.Name = "myCheckBox4";
            this.myCheckBox4.Size = new System.Drawing.Size(84, 16);
            this.myCheckBox4.TabIndex = 1;
            this.myCheckBox4.Text = "自定义字段";
            this.myCheckBox4.UseVisualStyleBackColor = true;
            this.myCheckBox4.CheckedChanged += new System.EventHandler(this.myCheckBox1_CheckedChanged);
            // 
            // myCheckBox3
            // 
            this.myCheckBox3.AutoSize = true;
            this.myCheckBox3.CanReadOnly = true;
            this.myCheckBox3.Checked = true;
            this.myCheckBox3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.myCheckBox3.Location = new System.Drawing.Point(410, 11);
            this.myCheckBox3.Name = "myCheckBox3";
            this.myCheckBox3.Size = new System.Drawing.Size(48, 16);
            this.myCheckBox3.TabIndex = 1;
            this.myCheckBox3.Text = "评论";
            this.myCheckBox3.UseVisualStyleBackColor = true;
            this.myCheckBox3.CheckedChanged += new System.EventHandler(this.myCheckBox1_CheckedChanged);
            // 
            // myCheckBox2
            // 
            this.myCheckBox2.AutoSize = true;
            this.myCheckBox2.CanReadOnly = true;
            this.myCheckBox2.Checked = true;
            this.myCheckBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.myCheckBox2.Location = new System.Drawing.Point(219, 11);
            this.myCheckBox2.Name = "myCheckBox2";
            this.myCheckBox2.Size = new System.Drawing.Size(60, 16);
            this.myCheckBox2.TabIndex = 1;
            this.myCheckBox2.Text = "参与者";
            this.myCheckBox2.UseVisualStyleBackColor = true;
            this.myCheckBox2.CheckedChanged += new System.EventHandler(this.myCheckBox1_CheckedChanged);
            // 
            // myCheckBox5
            // 
            this.myCheckBox5.AutoSize = true;
            this.myCheckBox5.CanReadOnly = true;
            this.myCheckBox5.Checked = true;
            this.myCheckBox5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.myCheckBox5.Enabled = false;
            this.myCheckBox5.Location = new System.Drawing.Point(77, 11);
            this.myCheckBox5.Name = "myCheckBox5";
            this.myCheckBox5.Size = new System.Drawing.Size(48, 16);
            this.myCheckBox5.TabIndex = 1;
            this.myCheckBox5.Text = "正文";
            this.myCheckBox5.UseVisualStyleBackColor = true;
            this.myCheckBox5.CheckedChanged += new System.EventHandler(this.myCheckBox1_CheckedChanged);
            // 
            // myCheckBox1
            // 
            this.myCheckBox1.AutoSize = true;
            this.myCheckBox1.CanReadOnly = true;
            this.myCheckBox1.Checked = true;
            this.myCheckBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.myCheckBox1.Location = new System.Drawing.Point(143, 11);
            this.myCheckBox1.Name = "myCheckBox1";
            this.myCheckBox1.Size = new System.Drawing.Size(48, 16);
            this.myCheckBox1.TabIndex = 1;
            this.myCheckBox1.Text = "标签";
            this.myCheckBox1.UseVisualStyleBackColor = true;
            this.myCheckBox1.CheckedChanged += new System.EventHandler(this.myCheckBox1_CheckedChanged);
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.CanReadOnly = true;
            this.myLabel2.Location = new System.Drawing.Point(6, 13);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(65, 12);
            this.myLabel2.TabIndex = 0;
            this.myLabel2.Text = "打印内容：";
            // 
            // myPanel2
            // 
            this.myPanel2.BackColor = System.Drawing.Color.Transparent;
            this.myPanel2.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel2.Controls.Add(this.myBorder1);
            this.myPanel2.Controls.Add(this.myHeadControl1);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.Location = new System.Drawing.Point(1, 1);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel2.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(998, 52);
            this.myPanel2.TabIndex = 0;
            this.myPanel2.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.myPanel2_MouseMove);
            // 
            // myBorder1
            // 
            this.myBorder1.BackColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.myBorder1.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myBorder1.Location = new System.Drawing.Point(0, 51);
            this.myBorder1.MouseDownImage = null;
            this.myBorder1.MouseEnterImage = null;
            this.myBorder1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myBorder1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myBorder1.Name = "myBorder1";
            this.myBorder1.Size = new System.Drawing.Size(998, 1);
            this.myBorder1.TabIndex = 1;
            this.myBorder1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myHeadControl1
            // 
            this.myHeadControl1.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.myHeadControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myHeadControl1.Location = new System.Drawing.Point(0, 0);
            this.myHeadControl1.MaxVisible = false;
            this.myHeadControl1.MinVisible = false;
            this.myHeadControl1.Name = "myHeadControl1";
            this.myHeadControl1.Size = new System.Drawing.Size(998, 52);
            this.myHeadControl1.TabIndex = 0;
            this.myHeadControl1.Tittle = "笔记 - 打印";
            this.myHeadControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myHeadControl1_MouseDown);
            // 
            // FormPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.myPanel1);
            this.Name = "FormPrint";
            this.Text = "笔记 - 打印";
            this.Load += new System.EventHandler(this.FormPrint_Load);
            this.myPanel1.ResumeLayout(false);
            this.myPanel3.ResumeLayout(false);
            this.myPanel5.ResumeLayout(false);
            this.myPanel4.ResumeLayout(false);
            this.myPanel4.PerformLayout();
            this.myPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Soldevex.Win.MyPanel myPanel1;
        private Soldevex.Win.MyPanel myPanel3;
        private Soldevex.Win.MyPanel myPanel2;
        private Soldevex.Win.MyPanel myPanel5;
        private Soldevex.Win.MyPanel myPanel4;
        private Soldevex.Win.MyButton myButton2;
        private Soldevex.Win.MyCheckBox myCheckBox4;
        private Soldevex.Win.MyCheckBox myCheckBox3;
        private Soldevex.Win.MyCheckBox myCheckBox2;
        private Soldevex.Win.MyCheckBox myCheckBox1;
        private Soldevex.Win.MyLabel myLabel2;
        private Soldevex.Win.MyCheckBox myCheckBox5;
        private Soldevex.Win.MyBorder myBorder2;
        private Soldevex.Win.MyBorder myBorder1;
        private Soldevex.Win.MyHeadControl myHeadControl1;
        public System.Windows.Forms.WebBrowser webBrowser1;
    }
}
