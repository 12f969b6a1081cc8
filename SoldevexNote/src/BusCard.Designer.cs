namespace Soldevex.Note
{
    partial class BusCard
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
            this.myPanel2 = new Soldevex.Win.MyPanel();
            this.myLinkLabel4 = new Soldevex.Win.MyLinkLabel();
            this.myLinkLabel2 = new Soldevex.Win.MyLinkLabel();
            this.myLinkLabel3 = new Soldevex.Win.MyLinkLabel();
            this.myLinkLabel1 = new Soldevex.Win.MyLinkLabel();
            this.myTextBox1 = new Soldevex.Win.MyTextBox();
            this.myBorder1 = new Soldevex.Win.MyBorder();
            this.myPanel1.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.Transparent;
            this.myPanel1.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel1.Controls.Add(this.myPanel2);
            this.myPanel1.Controls.Add(this.myTextBox1);
            this.myPanel1.Controls.Add(this.myBorder1);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(319, 32);
            this.myPanel1.TabIndex = 0;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPanel1_MouseDown);
            // 
            // myPanel2
            // 
            this.myPanel2.BorderColor = System.Drawing.Color.White;
            this.myPanel2.Controls.Add(this.myLinkLabel4);
            this.myPanel2.Controls.Add(this.myLinkLabel2);
            this.myPanel2.Controls.Add(this.myLinkLabel3);
            this.myPanel2.Controls.Add(this.myLinkLabel1);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.myPanel2.Location = new System.Drawing.Point(193, 0);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel2.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(126, 31);
            this.myPanel2.TabIndex = 1;
            this.myPanel2.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel2.Visible = false;
            // 
            // myLinkLabel4
            // 
            this.myLinkLabel4.CanReadOnly = true;
            this.myLinkLabel4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myLinkLabel4.Font = new System.Drawing.Font("宋体", 9F);
            this.myLinkLabel4.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.myLinkLabel4.LinkColor = System.Drawing.Color.FromArgb(108, 108, 108);
            this.myLinkLabel4.Location = new System.Drawing.Point(58, 6);
            this.myLinkLabel4.Name = "myLinkLabel4";
            this.myLinkLabel4.Size = new System.Drawing.Size(23, 23);
            this.myLinkLabel4.TabIndex = 2;
            this.myLinkLabel4.TabStop = true;
            this.myLinkLabel4.Text = "▲";
            this.myLinkLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLinkLabel4.VisitedLinkColor = System.Drawing.Color.FromArgb(108, 108, 108);
            this.myLinkLabel4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.myLinkLabel4_MouseUp);
            // 
            // myLinkLabel2
            // 
            this.myLinkLabel2.CanReadOnly = true;
            this.myLinkLabel2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myLinkLabel2.Font = new System.Drawing.Font("宋体", 16F);
            this.myLinkLabel2.Image = global::Soldevex.Note.Properties.Resources.Pdel;
            this.myLinkLabel2.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.myLinkLabel2.Location = new System.Drawing.Point(8, 6);
            this.myLinkLabel2.Name = "myLinkLabel2";
            this.myLinkLabel2.Size = new System.Drawing.Size(23, 23);
            this.myLinkLabel2.TabIndex = 2;
            this.myLinkLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLinkLabel2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.myLinkLabel2_MouseUp);
            // 
            // myLinkLabel3
            // 
            this.myLinkLabel3.CanReadOnly = true;
            this.myLinkLabel3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myLinkLabel3.Font = new System.Drawing.Font("宋体", 9F);
            this.myLinkLabel3.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.myLinkLabel3.LinkColor = System.Drawing.Color.FromArgb(108, 108, 108);
            this.myLinkLabel3.Location = new System.Drawing.Point(83, 6);
            this.myLinkLabel3.Name = "myLinkLabel3";
            this.myLinkLabel3.Size = new System.Drawing.Size(23, 23);
            this.myLinkLabel3.TabIndex = 3;
            this.myLinkLabel3.TabStop = true;
            this.myLinkLabel3.Text = "▼";
            this.myLinkLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLinkLabel3.VisitedLinkColor = System.Drawing.Color.FromArgb(108, 108, 108);
            this.myLinkLabel3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.myLinkLabel3_MouseUp);
            // 
            // myLinkLabel1
            // 
            this.myLinkLabel1.CanReadOnly = true;
            this.myLinkLabel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myLinkLabel1.Font = new System.Drawing.Font("宋体", 16F);
            this.myLinkLabel1.Image = global::Soldevex.Note.Properties.Resources.pAdd;
            this.myLinkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.myLinkLabel1.Location = new System.Drawing.Point(33, 6);
            this.myLinkLabel1.Name = "myLinkLabel1";
            this.myLinkLabel1.Size = new System.Drawing.Size(23, 23);
            this.myLinkLabel1.TabIndex = 3;
            this.myLinkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLinkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.myLinkLabel1_LinkClicked);
            this.myLinkLabel1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.myLinkLabel1_MouseUp);
            // 
            // myTextBox1
            // 
            this.myTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.myTextBox1.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.myTextBox1.Location = new System.Drawing.Point(3, 6);
            this.myTextBox1.Name = "myTextBox1";
            this.myTextBox1.Size = new System.Drawing.Size(184, 20);
            this.myTextBox1.TabIndex = 0;
            this.myTextBox1.Text = "流程名称";
            this.myTextBox1.Enter += new System.EventHandler(this.myTextBox1_Enter);
            this.myTextBox1.Leave += new System.EventHandler(this.myTextBox1_Leave);
            // 
            // myBorder1
            // 
            this.myBorder1.BackColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.myBorder1.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myBorder1.Location = new System.Drawing.Point(0, 31);
            this.myBorder1.MouseDownImage = null;
            this.myBorder1.MouseEnterImage = null;
            this.myBorder1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myBorder1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myBorder1.Name = "myBorder1";
            this.myBorder1.Size = new System.Drawing.Size(319, 1);
            this.myBorder1.TabIndex = 2;
            this.myBorder1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // BusCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.myPanel1);
            this.Name = "BusCard";
            this.Size = new System.Drawing.Size(319, 32);
            this.Load += new System.EventHandler(this.BusCard_Load);
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.myPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Soldevex.Win.MyPanel myPanel1;
        private Soldevex.Win.MyPanel myPanel2;
        private Soldevex.Win.MyTextBox myTextBox1;
        private Soldevex.Win.MyLinkLabel myLinkLabel2;
        private Soldevex.Win.MyLinkLabel myLinkLabel1;
        private Soldevex.Win.MyLinkLabel myLinkLabel4;
        private Soldevex.Win.MyLinkLabel myLinkLabel3;
        private Soldevex.Win.MyBorder myBorder1;
    }
}
