namespace Soldevex.Note
{
    partial class TaskList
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
            this.TaskCont = new Soldevex.Win.MyPanel();
            this.mplCont = new Soldevex.Win.MyPanel();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.mplAdd = new Soldevex.Win.MyPanel();
            this.myLabel1 = new Soldevex.Win.MyLabel();
            this.cbPwd = new Soldevex.Win.MyPanel();
            this.btnAdd = new System.Windows.Forms.Button();
            this.lblName = new Soldevex.Win.MyLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReName = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.mplCont.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.mplAdd.SuspendLayout();
            this.panel1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TaskCont
            // 
            this.TaskCont.AllowDrop = true;
            this.TaskCont.AutoSize = true;
            this.TaskCont.BackColor = System.Drawing.Color.White;
            this.TaskCont.BorderColor = System.Drawing.Color.White;
            this.TaskCont.Dock = System.Windows.Forms.DockStyle.Top;
            this.TaskCont.Location = new System.Drawing.Point(0, 0);
            this.TaskCont.MinimumSize = new System.Drawing.Size(0, 20);
            this.TaskCont.MouseDownImage = null;
            this.TaskCont.MouseEnterImage = null;
            this.TaskCont.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.TaskCont.MouseOnColor = System.Drawing.Color.Transparent;
            this.TaskCont.Name = "TaskCont";
            this.TaskCont.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.TaskCont.Size = new System.Drawing.Size(224, 20);
            this.TaskCont.TabIndex = 0;
            this.TaskCont.TransparentColor = System.Drawing.Color.Transparent;
            this.TaskCont.DragDrop += new System.Windows.Forms.DragEventHandler(this.TaskCont_DragDrop);
            this.TaskCont.DragEnter += new System.Windows.Forms.DragEventHandler(this.TaskCont_DragEnter);
            // 
            // mplCont
            // 
            this.mplCont.AllowDrop = true;
            this.mplCont.BackColor = System.Drawing.Color.White;
            this.mplCont.BorderColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.mplCont.Controls.Add(this.myPanel1);
            this.mplCont.Controls.Add(this.mplAdd);
            this.mplCont.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mplCont.Location = new System.Drawing.Point(0, 0);
            this.mplCont.MouseDownImage = null;
            this.mplCont.MouseEnterImage = null;
            this.mplCont.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mplCont.MouseOnColor = System.Drawing.Color.Transparent;
            this.mplCont.Name = "mplCont";
            this.mplCont.Padding = new System.Windows.Forms.Padding(0, 1, 1, 1);
            this.mplCont.Size = new System.Drawing.Size(225, 576);
            this.mplCont.TabIndex = 1;
            this.mplCont.TransparentColor = System.Drawing.Color.Transparent;
            this.mplCont.DragDrop += new System.Windows.Forms.DragEventHandler(this.TaskCont_DragDrop);
            this.mplCont.DragEnter += new System.Windows.Forms.DragEventHandler(this.TaskCont_DragEnter);
            // 
            // myPanel1
            // 
            this.myPanel1.AutoScroll = true;
            this.myPanel1.BackColor = System.Drawing.Color.White;
            this.myPanel1.BorderColor = System.Drawing.Color.White;
            this.myPanel1.Controls.Add(this.TaskCont);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.Location = new System.Drawing.Point(0, 31);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(224, 544);
            this.myPanel1.TabIndex = 2;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel1.DragDrop += new System.Windows.Forms.DragEventHandler(this.TaskCont_DragDrop);
            this.myPanel1.DragEnter += new System.Windows.Forms.DragEventHandler(this.TaskCont_DragEnter);
            // 
            // mplAdd
            // 
            this.mplAdd.BackColor = System.Drawing.Color.White;
            this.mplAdd.BorderColor = System.Drawing.Color.Transparent;
            this.mplAdd.Controls.Add(this.myLabel1);
            this.mplAdd.Controls.Add(this.cbPwd);
            this.mplAdd.Controls.Add(this.btnAdd);
            this.mplAdd.Controls.Add(this.lblName);
            this.mplAdd.Controls.Add(this.panel1);
            this.mplAdd.Dock = System.Windows.Forms.DockStyle.Top;
            this.mplAdd.Location = new System.Drawing.Point(0, 1);
            this.mplAdd.MouseDownImage = null;
            this.mplAdd.MouseEnterImage = null;
            this.mplAdd.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mplAdd.MouseOnColor = System.Drawing.Color.Transparent;
            this.mplAdd.Name = "mplAdd";
            this.mplAdd.Padding = new System.Windows.Forms.Padding(4, 1, 1, 1);
            this.mplAdd.Size = new System.Drawing.Size(224, 30);
            this.mplAdd.TabIndex = 1;
            this.mplAdd.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myLabel1.Location = new System.Drawing.Point(24, 9);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(29, 12);
            this.myLabel1.TabIndex = 90;
            this.myLabel1.Text = "多选";
            this.myLabel1.Click += new System.EventHandler(this.cbPwd_Click);
            // 
            // cbPwd
            // 
            this.cbPwd.BackgroundImage = Soldevex.Note.Properties.Resources.login01;
            this.cbPwd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cbPwd.BorderColor = System.Drawing.Color.White;
            this.cbPwd.Location = new System.Drawing.Point(7, 9);
            this.cbPwd.MouseDownImage = null;
            this.cbPwd.MouseEnterImage = null;
            this.cbPwd.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.cbPwd.MouseOnColor = System.Drawing.Color.Transparent;
            this.cbPwd.Name = "cbPwd";
            this.cbPwd.Size = new System.Drawing.Size(13, 13);
            this.cbPwd.TabIndex = 89;
            this.cbPwd.TransparentColor = System.Drawing.Color.Transparent;
            this.cbPwd.Click += new System.EventHandler(this.cbPwd_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.AutoSize = true;
            this.btnAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAdd.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(51, 153, 255);
            this.btnAdd.FlatAppearance.BorderSize = 0;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnAdd.ForeColor = System.Drawing.Color.FromArgb(255, 157, 69);
            this.btnAdd.Image = Soldevex.Note.Properties.Resources.cust04;
            this.btnAdd.Location = new System.Drawing.Point(132, 1);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(91, 28);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "添加任务";
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lblName
            // 
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.CanReadOnly = true;
            this.lblName.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblName.ForeColor = System.Drawing.Color.Black;
            this.lblName.Location = new System.Drawing.Point(136, -1);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(16, 28);
            this.lblName.TabIndex = 1;
            this.lblName.Text = "项目名";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblName.Visible = false;
            this.lblName.TextChanged += new System.EventHandler(this.lblName_TextChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.menuStrip1);
            this.panel1.Location = new System.Drawing.Point(114, 11);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(10, 13);
            this.panel1.TabIndex = 2;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(0);
            this.menuStrip1.Size = new System.Drawing.Size(10, 13);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "m";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.AutoSize = false;
            this.toolStripMenuItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.tsmReName});
            this.toolStripMenuItem1.Image = Soldevex.Note.Properties.Resources.down;
            this.toolStripMenuItem1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(16, 24);
            this.toolStripMenuItem1.Text = "1";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItem3.Text = "添加流程";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItem4.Text = "删除流程";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // tsmReName
            // 
            this.tsmReName.Name = "tsmReName";
            this.tsmReName.Size = new System.Drawing.Size(124, 22);
            this.tsmReName.Text = "重命名";
            this.tsmReName.Click += new System.EventHandler(this.tsmReName_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // TaskList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.mplCont);
            this.Name = "TaskList";
            this.Size = new System.Drawing.Size(225, 576);
            this.Load += new System.EventHandler(this.TaskList_Load);
            this.mplCont.ResumeLayout(false);
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.mplAdd.ResumeLayout(false);
            this.mplAdd.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        private Soldevex.Win.MyPanel mplCont;
        public Soldevex.Win.MyPanel TaskCont;
        protected Soldevex.Win.MyPanel mplAdd;
        public Soldevex.Win.MyLabel lblName;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem tsmReName;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private Soldevex.Win.MyPanel myPanel1;
        private Soldevex.Win.MyLabel myLabel1;
        private Soldevex.Win.MyPanel cbPwd;
    }
}
