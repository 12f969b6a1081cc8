namespace Soldevex.Note
{
    partial class ExpCard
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
            this.myLinkLabel1 = new Soldevex.Win.MyLinkLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.myLabel1 = new Soldevex.Win.MyLabel();
            this.myLabel2 = new Soldevex.Win.MyLabel();
            this.myPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // myLinkLabel1
            // 
            this.myLinkLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myLinkLabel1.AutoEllipsis = true;
            this.myLinkLabel1.CanReadOnly = true;
            this.myLinkLabel1.Enabled = false;
            this.myLinkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.myLinkLabel1.LinkColor = System.Drawing.Color.Navy;
            this.myLinkLabel1.Location = new System.Drawing.Point(76, 7);
            this.myLinkLabel1.Name = "myLinkLabel1";
            this.myLinkLabel1.Size = new System.Drawing.Size(302, 20);
            this.myLinkLabel1.TabIndex = 0;
            this.myLinkLabel1.TabStop = true;
            this.myLinkLabel1.Text = "正在导出，请稍等...";
            this.myLinkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.myLinkLabel1, " ");
            this.myLinkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.myLinkLabel1_LinkClicked);
            this.myLinkLabel1.TextChanged += new System.EventHandler(this.myLinkLabel1_TextChanged);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // myPanel1
            // 
            this.myPanel1.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel1.Controls.Add(this.myLabel1);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.myPanel1.Location = new System.Drawing.Point(384, 1);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(90, 33);
            this.myPanel1.TabIndex = 1;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel1.Visible = false;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(193)))), ((int)(((byte)(74)))));
            this.myLabel1.Location = new System.Drawing.Point(5, 7);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(70, 19);
            this.myLabel1.TabIndex = 0;
            this.myLabel1.Text = "导出成功√";
            // 
            // myLabel2
            // 
            this.myLabel2.CanReadOnly = true;
            this.myLabel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.myLabel2.Location = new System.Drawing.Point(1, 1);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(75, 33);
            this.myLabel2.TabIndex = 2;
            this.myLabel2.Text = "[10:22:56]";
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myLabel2.Visible = false;
            // 
            // ExpCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.myLinkLabel1);
            this.Controls.Add(this.myLabel2);
            this.Controls.Add(this.myPanel1);
            this.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ExpCard";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(475, 35);
            this.Load += new System.EventHandler(this.ExpCard_Load);
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private Soldevex.Win.MyLinkLabel myLinkLabel1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Timer timer1;
        private Soldevex.Win.MyPanel myPanel1;
        private Soldevex.Win.MyLabel myLabel1;
        private Soldevex.Win.MyLabel myLabel2;
    }
}
