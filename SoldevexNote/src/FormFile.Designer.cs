namespace Soldevex.Note
{
    partial class FormFile
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Soldevex.Win.MyPanel myPanel1;
        private Soldevex.Win.MyPanel myPanel3;
        private Soldevex.Win.MyPanel myPanel5;
        private Soldevex.Win.MyPanel myPanel6;
        private Soldevex.Win.MyPanel myPanel4;
        private Soldevex.Win.MyPanel myPanel2;
        private Soldevex.Win.MyHeadControl myHeadControl1;
        private System.Windows.Forms.Button button1;
        private Soldevex.Win.MyLabel myLabel1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private Soldevex.Win.MyBorder myBorder1;
        private System.ComponentModel.BackgroundWorker bgwSave;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Timer timer1;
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.myPanel3 = new Soldevex.Win.MyPanel();
            this.myPanel5 = new Soldevex.Win.MyPanel();
            this.myPanel6 = new Soldevex.Win.MyPanel();
            this.myPanel4 = new Soldevex.Win.MyPanel();
            this.btnDel = new System.Windows.Forms.Button();
            this.myBorder1 = new Soldevex.Win.MyBorder();
            this.button1 = new System.Windows.Forms.Button();
            this.myLabel1 = new Soldevex.Win.MyLabel();
            this.myPanel2 = new Soldevex.Win.MyPanel();
            this.myHeadControl1 = new Soldevex.Win.MyHeadControl();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.bgwSave = new System.ComponentModel.BackgroundWorker();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.myPanel1.SuspendLayout();
            this.myPanel3.SuspendLayout();
            this.myPanel5.SuspendLayout();
            this.myPanel4.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanel1
            // 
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
            this.myPanel1.Size = new System.Drawing.Size(700, 650);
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
            this.myPanel3.Location = new System.Drawing.Point(0, 48);
            this.myPanel3.MouseDownImage = null;
            this.myPanel3.MouseEnterImage = null;
            this.myPanel3.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel3.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new System.Drawing.Size(700, 602);
            this.myPanel3.TabIndex = 1;
            this.myPanel3.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel5
            // 
            this.myPanel5.AutoScroll = true;
            this.myPanel5.BorderColor = System.Drawing.Color.White;
            this.myPanel5.Controls.Add(this.myPanel6);
            this.myPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel5.Location = new System.Drawing.Point(0, 50);
            this.myPanel5.MouseDownImage = null;
            this.myPanel5.MouseEnterImage = null;
            this.myPanel5.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel5.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel5.Name = "myPanel5";
            this.myPanel5.Size = new System.Drawing.Size(700, 552);
            this.myPanel5.TabIndex = 2;
            this.myPanel5.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel6
            // 
            this.myPanel6.AutoSize = true;
            this.myPanel6.BorderColor = System.Drawing.Color.White;
            this.myPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel6.Location = new System.Drawing.Point(0, 0);
            this.myPanel6.MinimumSize = new System.Drawing.Size(0, 60);
            this.myPanel6.MouseDownImage = null;
            this.myPanel6.MouseEnterImage = null;
            this.myPanel6.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel6.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel6.Name = "myPanel6";
            this.myPanel6.Size = new System.Drawing.Size(700, 60);
            this.myPanel6.TabIndex = 2;
            this.myPanel6.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel6.Visible = false;
            this.myPanel6.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.myPanel6_ControlAdded);
            this.myPanel6.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.myPanel6_ControlRemoved);
            // 
            // myPanel4
            // 
            this.myPanel4.BorderColor = System.Drawing.Color.White;
            this.myPanel4.Controls.Add(this.btnDel);
            this.myPanel4.Controls.Add(this.myBorder1);
            this.myPanel4.Controls.Add(this.button1);
            this.myPanel4.Controls.Add(this.myLabel1);
            this.myPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel4.Location = new System.Drawing.Point(0, 0);
            this.myPanel4.MouseDownImage = null;
            this.myPanel4.MouseEnterImage = null;
            this.myPanel4.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel4.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Size = new System.Drawing.Size(700, 50);
            this.myPanel4.TabIndex = 1;
            this.myPanel4.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // btnDel
            // 
            this.btnDel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(190)))), ((int)(((byte)(190)))));
            this.btnDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDel.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnDel.Image = global::Soldevex.Note.Properties.Resources.del01;
            this.btnDel.Location = new System.Drawing.Point(505, 10);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 31);
            this.btnDel.TabIndex = 3;
            this.btnDel.Text = " 删除";
            this.btnDel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // myBorder1
            // 
            this.myBorder1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myBorder1.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myBorder1.Location = new System.Drawing.Point(0, 49);
            this.myBorder1.MouseDownImage = null;
            this.myBorder1.MouseEnterImage = null;
            this.myBorder1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myBorder1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myBorder1.Name = "myBorder1";
            this.myBorder1.Size = new System.Drawing.Size(700, 1);
            this.myBorder1.TabIndex = 2;
            this.myBorder1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(69)))));
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(69)))));
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Image = global::Soldevex.Note.Properties.Resources.upLoad;
            this.button1.Location = new System.Drawing.Point(610, 10);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(78, 31);
            this.button1.TabIndex = 1;
            this.button1.Text = "  上传";
            this.button1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.myLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.myLabel1.Location = new System.Drawing.Point(7, 15);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(73, 20);
            this.myLabel1.TabIndex = 0;
            this.myLabel1.Text = "共0个文件";
            this.myLabel1.Visible = false;
            // 
            // myPanel2
            // 
            this.myPanel2.BorderColor = System.Drawing.Color.White;
            this.myPanel2.Controls.Add(this.myHeadControl1);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.Location = new System.Drawing.Point(0, 0);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel2.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel2.Size = new System.Drawing.Size(700, 48);
            this.myPanel2.TabIndex = 0;
            this.myPanel2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myHeadControl1
            // 
            this.myHeadControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.myHeadControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myHeadControl1.Location = new System.Drawing.Point(1, 1);
            this.myHeadControl1.MaxVisible = false;
            this.myHeadControl1.MinVisible = false;
            this.myHeadControl1.Name = "myHeadControl1";
            this.myHeadControl1.Size = new System.Drawing.Size(698, 46);
            this.myHeadControl1.TabIndex = 0;
            this.myHeadControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myHeadControl1_MouseDown);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // bgwSave
            // 
            this.bgwSave.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwSave_DoWork);
            this.bgwSave.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwSave_RunWorkerCompleted);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FormFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 650);
            this.Controls.Add(this.myPanel1);
            this.Name = "FormFile";
            this.Text = "FormFile";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormFile_FormClosing);
            this.Load += new System.EventHandler(this.FormFile_Load);
            this.myPanel1.ResumeLayout(false);
            this.myPanel3.ResumeLayout(false);
            this.myPanel5.ResumeLayout(false);
            this.myPanel5.PerformLayout();
            this.myPanel4.ResumeLayout(false);
            this.myPanel4.PerformLayout();
            this.myPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
