namespace Soldevex.Note
{
    partial class FormLogUpg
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lNote = new Soldevex.Win.MyLabel();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.myPanel3 = new Soldevex.Win.MyPanel();
            this.myLinkLabel1 = new Soldevex.Win.MyLinkLabel();
            this.myPanel2 = new Soldevex.Win.MyPanel();
            this.lblSpeed = new Soldevex.Win.MyLabel();
            this.lab_AllTime = new Soldevex.Win.MyLabel();
            this.myLabelTitle = new Soldevex.Win.MyLabel();
            this.myPanel1.SuspendLayout();
            this.myPanel3.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(8, 43);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(489, 30);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 0;
            // 
            // lNote
            // 
            this.lNote.AutoSize = true;
            this.lNote.CanReadOnly = true;
            this.lNote.ForeColor = System.Drawing.Color.Red;
            this.lNote.Location = new System.Drawing.Point(11, 12);
            this.lNote.Name = "lNote";
            this.lNote.Size = new System.Drawing.Size(149, 12);
            this.lNote.TabIndex = 2;
            this.lNote.Text = "存在新版本,升级更新中...";
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(250, 250, 250);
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
            this.myPanel1.Size = new System.Drawing.Size(506, 110);
            this.myPanel1.TabIndex = 3;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel3
            // 
            this.myPanel3.BackColor = System.Drawing.Color.FromArgb(245, 250, 253);
            this.myPanel3.BorderColor = System.Drawing.Color.White;
            this.myPanel3.Controls.Add(this.myLinkLabel1);
            this.myPanel3.Controls.Add(this.lNote);
            this.myPanel3.Controls.Add(this.progressBar1);
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel3.Location = new System.Drawing.Point(1, 29);
            this.myPanel3.MouseDownImage = null;
            this.myPanel3.MouseEnterImage = null;
            this.myPanel3.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel3.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new System.Drawing.Size(504, 80);
            this.myPanel3.TabIndex = 1;
            this.myPanel3.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myLinkLabel1
            // 
            this.myLinkLabel1.AutoSize = true;
            this.myLinkLabel1.CanReadOnly = true;
            this.myLinkLabel1.Location = new System.Drawing.Point(400, 12);
            this.myLinkLabel1.Name = "myLinkLabel1";
            this.myLinkLabel1.Size = new System.Drawing.Size(101, 12);
            this.myLinkLabel1.TabIndex = 3;
            this.myLinkLabel1.TabStop = true;
            this.myLinkLabel1.Text = "下载完整版客户端";
            this.myLinkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.myLinkLabel1_LinkClicked);
            // 
            // myPanel2
            // 
            this.myPanel2.BackColor = System.Drawing.Color.Transparent;
            this.myPanel2.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel2.Controls.Add(this.lblSpeed);
            this.myPanel2.Controls.Add(this.lab_AllTime);
            this.myPanel2.Controls.Add(this.myLabelTitle);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.Location = new System.Drawing.Point(1, 1);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel2.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(504, 28);
            this.myPanel2.TabIndex = 0;
            this.myPanel2.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.myPanel2_MouseMove);
            // 
            // lblSpeed
            // 
            this.lblSpeed.AutoSize = true;
            this.lblSpeed.BackColor = System.Drawing.Color.Transparent;
            this.lblSpeed.CanReadOnly = true;
            this.lblSpeed.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSpeed.ForeColor = System.Drawing.Color.Red;
            this.lblSpeed.Location = new System.Drawing.Point(326, 6);
            this.lblSpeed.Name = "lblSpeed";
            this.lblSpeed.Size = new System.Drawing.Size(68, 17);
            this.lblSpeed.TabIndex = 82;
            this.lblSpeed.Text = "平均时速：";
            // 
            // lab_AllTime
            // 
            this.lab_AllTime.AutoSize = true;
            this.lab_AllTime.BackColor = System.Drawing.Color.Transparent;
            this.lab_AllTime.CanReadOnly = true;
            this.lab_AllTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_AllTime.ForeColor = System.Drawing.Color.Red;
            this.lab_AllTime.Location = new System.Drawing.Point(207, 6);
            this.lab_AllTime.Name = "lab_AllTime";
            this.lab_AllTime.Size = new System.Drawing.Size(56, 17);
            this.lab_AllTime.TabIndex = 82;
            this.lab_AllTime.Text = "总用时：";
            // 
            // myLabelTitle
            // 
            this.myLabelTitle.AutoSize = true;
            this.myLabelTitle.BackColor = System.Drawing.Color.Transparent;
            this.myLabelTitle.CanReadOnly = true;
            this.myLabelTitle.ForeColor = System.Drawing.Color.Black;
            this.myLabelTitle.Location = new System.Drawing.Point(5, 8);
            this.myLabelTitle.Name = "myLabelTitle";
            this.myLabelTitle.Size = new System.Drawing.Size(107, 12);
            this.myLabelTitle.TabIndex = 82;
            this.myLabelTitle.Text = "云记事 - 版本升级";
            // 
            // FormLogUpg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(56, 126, 221);
            this.ClientSize = new System.Drawing.Size(506, 110);
            this.Controls.Add(this.myPanel1);
            this.Name = "FormLogUpg";
            this.Text = "版本升级";
            this.Load += new System.EventHandler(this.FormLogUpg_Load);
            this.myPanel1.ResumeLayout(false);
            this.myPanel3.ResumeLayout(false);
            this.myPanel3.PerformLayout();
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ProgressBar progressBar1;
        private Soldevex.Win.MyLabel lNote;
        private Soldevex.Win.MyPanel myPanel1;
        private Soldevex.Win.MyPanel myPanel3;
        private Soldevex.Win.MyPanel myPanel2;
        private Soldevex.Win.MyLabel myLabelTitle;
        private Soldevex.Win.MyLinkLabel myLinkLabel1;
        private Soldevex.Win.MyLabel lblSpeed;
        private Soldevex.Win.MyLabel lab_AllTime;
    }
}
