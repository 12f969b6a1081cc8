namespace Soldevex.Note
{
    partial class FormMain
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
            this.myHeadControl1 = new Soldevex.Win.MyHeadControl();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.pageMessageItem1 = new Soldevex.Note.PageMessageItem();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.myPanelFoot = new Soldevex.Win.MyPanel();
            this.myPanelMore = new Soldevex.Win.MyPanel();
            this.mylab_More = new Soldevex.Win.MyLabel();
            this.myPanel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.myPanelFoot.SuspendLayout();
            this.myPanelMore.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanel1
            // 
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myPanel1.Controls.Add(this.myHeadControl1);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel1.Size = new System.Drawing.Size(644, 30);
            this.myPanel1.TabIndex = 0;
            // 
            // myHeadControl1
            // 
            this.myHeadControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.myHeadControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myHeadControl1.Location = new System.Drawing.Point(1, 1);
            this.myHeadControl1.MaxVisible = false;
            this.myHeadControl1.Name = "myHeadControl1";
            this.myHeadControl1.Size = new System.Drawing.Size(642, 28);
            this.myHeadControl1.TabIndex = 0;
            this.myHeadControl1.Tittle = "简记";
            this.myHeadControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myHeadControl1_MouseDown);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 30);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(644, 464);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.pageMessageItem1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(636, 438);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "消息";
            // 
            // pageMessageItem1
            // 
            this.pageMessageItem1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageMessageItem1.Location = new System.Drawing.Point(0, 0);
            this.pageMessageItem1.Name = "pageMessageItem1";
            this.pageMessageItem1.Size = new System.Drawing.Size(636, 438);
            this.pageMessageItem1.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(636, 438);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "工作台";
            // 
            // myPanelFoot
            // 
            this.myPanelFoot.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.myPanelFoot.Controls.Add(this.myPanelMore);
            this.myPanelFoot.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanelFoot.Location = new System.Drawing.Point(0, 494);
            this.myPanelFoot.Name = "myPanelFoot";
            this.myPanelFoot.Size = new System.Drawing.Size(644, 66);
            this.myPanelFoot.TabIndex = 2;
            // 
            // myPanelMore
            // 
            this.myPanelMore.Controls.Add(this.mylab_More);
            this.myPanelMore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myPanelMore.Location = new System.Drawing.Point(552, 0);
            this.myPanelMore.Name = "myPanelMore";
            this.myPanelMore.Size = new System.Drawing.Size(92, 66);
            this.myPanelMore.TabIndex = 0;
            this.myPanelMore.Click += new System.EventHandler(this.myPanelMore_Click);
            // 
            // mylab_More
            // 
            this.mylab_More.AutoSize = true;
            this.mylab_More.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.mylab_More.ForeColor = System.Drawing.Color.White;
            this.mylab_More.Location = new System.Drawing.Point(26, 22);
            this.mylab_More.Name = "mylab_More";
            this.mylab_More.Text = "更多";
            this.mylab_More.Click += new System.EventHandler(this.myPanelMore_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(644, 560);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.myPanelFoot);
            this.Controls.Add(this.myPanel1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "FormMain";
            this.Text = "简记";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.myPanel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.myPanelFoot.ResumeLayout(false);
            this.myPanelMore.ResumeLayout(false);
            this.myPanelMore.PerformLayout();
            this.ResumeLayout(false);

        }

        private Soldevex.Win.MyPanel myPanel1;
        private Soldevex.Win.MyHeadControl myHeadControl1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private Soldevex.Note.PageMessageItem pageMessageItem1;
        private System.Windows.Forms.TabPage tabPage2;
        private Soldevex.Win.MyPanel myPanelFoot;
        private Soldevex.Win.MyPanel myPanelMore;
        private Soldevex.Win.MyLabel mylab_More;
    }
}
