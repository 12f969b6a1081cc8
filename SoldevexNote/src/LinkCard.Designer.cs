namespace Soldevex.Note
{
    partial class LinkCard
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
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.myLinkLabel1 = new Soldevex.Win.MyLinkLabel();
            this.button1 = new System.Windows.Forms.Button();
            this.myPanel2 = new Soldevex.Win.MyPanel();
            this.myTextBox1 = new Soldevex.Win.MyTextBox();
            this.myPanel1.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanel1
            // 
            this.myPanel1.BorderColor = System.Drawing.Color.White;
            this.myPanel1.Controls.Add(this.myLinkLabel1);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(1, 4, 0, 0);
            this.myPanel1.Size = new System.Drawing.Size(325, 28);
            this.myPanel1.TabIndex = 0;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myLinkLabel1
            // 
            this.myLinkLabel1.AutoSize = true;
            this.myLinkLabel1.CanReadOnly = true;
            this.myLinkLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.myLinkLabel1.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.myLinkLabel1.Location = new System.Drawing.Point(1, 4);
            this.myLinkLabel1.Name = "myLinkLabel1";
            this.myLinkLabel1.Size = new System.Drawing.Size(0, 20);
            this.myLinkLabel1.TabIndex = 0;
            this.myLinkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.myLinkLabel1_LinkClicked);
            // 
            // button1
            // 
            this.button1.BackgroundImage = global::Soldevex.Note.Properties.Resources.edit1;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.button1.Dock = System.Windows.Forms.DockStyle.Right;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(325, 0);
            this.button1.MaximumSize = new System.Drawing.Size(0, 28);
            this.button1.MinimumSize = new System.Drawing.Size(28, 0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(28, 28);
            this.button1.TabIndex = 1;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // myPanel2
            // 
            this.myPanel2.BorderColor = System.Drawing.Color.White;
            this.myPanel2.Controls.Add(this.myTextBox1);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.Location = new System.Drawing.Point(0, 28);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel2.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(325, 28);
            this.myPanel2.TabIndex = 2;
            this.myPanel2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myTextBox1
            // 
            this.myTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.myTextBox1.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.myTextBox1.Location = new System.Drawing.Point(3, 4);
            this.myTextBox1.Name = "myTextBox1";
            this.myTextBox1.Size = new System.Drawing.Size(308, 20);
            this.myTextBox1.TabIndex = 0;
            this.myTextBox1.TextChanged += new System.EventHandler(this.myTextBox1_TextChanged);
            // 
            // LinkCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.button1);
            this.Name = "LinkCard";
            this.Size = new System.Drawing.Size(353, 28);
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private Soldevex.Win.MyPanel myPanel1;
        private Soldevex.Win.MyLinkLabel myLinkLabel1;
        private System.Windows.Forms.Button button1;
        private Soldevex.Win.MyPanel myPanel2;
        private Soldevex.Win.MyTextBox myTextBox1;
    }
}
