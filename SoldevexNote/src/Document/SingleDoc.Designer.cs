namespace Soldevex.Note.Document
{
    partial class SingleDoc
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
            this.mylab_FileName = new Soldevex.Win.MyLabel();
            this.cmsNotify = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsm_SaveDirect = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_Again = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_Removelist = new System.Windows.Forms.ToolStripMenuItem();
            this.mypan_Main = new Soldevex.Win.MyPanel();
            this.mypan_BottonLine = new Soldevex.Win.MyPanel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.mylab_Delete = new Soldevex.Win.MyLabel();
            this.mylab_StartStop = new Soldevex.Win.MyLabel();
            this.mylab_Type = new Soldevex.Win.MyLabel();
            this.mylab_Over = new Soldevex.Win.MyLabel();
            this.time_DownLoad = new System.Windows.Forms.Timer(this.components);
            this.time_UpLoad = new System.Windows.Forms.Timer(this.components);
            this.cmsNotify.SuspendLayout();
            this.mypan_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // mylab_FileName
            // 
            this.mylab_FileName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.mylab_FileName.AutoEllipsis = true;
            this.mylab_FileName.CanReadOnly = true;
            this.mylab_FileName.ContextMenuStrip = this.cmsNotify;
            this.mylab_FileName.Cursor = System.Windows.Forms.Cursors.Default;
            this.mylab_FileName.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.mylab_FileName.Location = new System.Drawing.Point(50, 9);
            this.mylab_FileName.Name = "mylab_FileName";
            this.mylab_FileName.Size = new System.Drawing.Size(202, 17);
            this.mylab_FileName.TabIndex = 0;
            this.mylab_FileName.Text = "myLabel1";
            this.mylab_FileName.MouseMove += new System.Windows.Forms.MouseEventHandler(this.mylab_FileName_MouseMove);
            // 
            // cmsNotify
            // 
            this.cmsNotify.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_SaveDirect,
            this.tsm_Again,
            this.tsm_Removelist});
            this.cmsNotify.Name = "contextMenuStrip1";
            this.cmsNotify.Size = new System.Drawing.Size(125, 70);
            this.cmsNotify.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmsNotify_ItemClicked);
            // 
            // tsm_SaveDirect
            // 
            this.tsm_SaveDirect.Name = "tsm_SaveDirect";
            this.tsm_SaveDirect.Size = new System.Drawing.Size(124, 22);
            this.tsm_SaveDirect.Text = "查看";
            // 
            // tsm_Again
            // 
            this.tsm_Again.Name = "tsm_Again";
            this.tsm_Again.Size = new System.Drawing.Size(124, 22);
            this.tsm_Again.Text = "重新下载";
            // 
            // tsm_Removelist
            // 
            this.tsm_Removelist.Name = "tsm_Removelist";
            this.tsm_Removelist.Size = new System.Drawing.Size(124, 22);
            this.tsm_Removelist.Text = "移除列表";
            // 
            // mypan_Main
            // 
            this.mypan_Main.BorderColor = System.Drawing.Color.Transparent;
            this.mypan_Main.ContextMenuStrip = this.cmsNotify;
            this.mypan_Main.Controls.Add(this.mypan_BottonLine);
            this.mypan_Main.Controls.Add(this.progressBar1);
            this.mypan_Main.Controls.Add(this.mylab_Delete);
            this.mypan_Main.Controls.Add(this.mylab_StartStop);
            this.mypan_Main.Controls.Add(this.mylab_Type);
            this.mypan_Main.Controls.Add(this.mylab_Over);
            this.mypan_Main.Controls.Add(this.mylab_FileName);
            this.mypan_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mypan_Main.Location = new System.Drawing.Point(0, 0);
            this.mypan_Main.MouseDownImage = null;
            this.mypan_Main.MouseEnterImage = null;
            this.mypan_Main.Name = "mypan_Main";
            this.mypan_Main.Padding = new System.Windows.Forms.Padding(1);
            this.mypan_Main.Size = new System.Drawing.Size(303, 59);
            this.mypan_Main.TabIndex = 4;
            this.mypan_Main.TransparentColor = System.Drawing.Color.Transparent;
            this.mypan_Main.MouseMove += new System.Windows.Forms.MouseEventHandler(this.mylab_FileName_MouseMove);
            // 
            // mypan_BottonLine
            // 
            this.mypan_BottonLine.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.mypan_BottonLine.BorderColor = System.Drawing.Color.White;
            this.mypan_BottonLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mypan_BottonLine.Location = new System.Drawing.Point(44, 57);
            this.mypan_BottonLine.MouseDownImage = null;
            this.mypan_BottonLine.MouseEnterImage = null;
            this.mypan_BottonLine.Name = "mypan_BottonLine";
            this.mypan_BottonLine.Size = new System.Drawing.Size(258, 1);
            this.mypan_BottonLine.TabIndex = 5;
            this.mypan_BottonLine.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.progressBar1.Location = new System.Drawing.Point(49, 35);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(244, 11);
            this.progressBar1.TabIndex = 4;
            // 
            // mylab_Delete
            // 
            this.mylab_Delete.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.mylab_Delete.AutoEllipsis = true;
            this.mylab_Delete.CanReadOnly = true;
            this.mylab_Delete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mylab_Delete.Image = Soldevex.Note.Properties.Resources.H060;
            this.mylab_Delete.Location = new System.Drawing.Point(282, 11);
            this.mylab_Delete.Name = "mylab_Delete";
            this.mylab_Delete.Size = new System.Drawing.Size(14, 14);
            this.mylab_Delete.TabIndex = 3;
            this.mylab_Delete.Tag = "1";
            this.mylab_Delete.Text = "   查看";
            this.mylab_Delete.Click += new System.EventHandler(this.mylab_Delete_Click);
            this.mylab_Delete.MouseMove += new System.Windows.Forms.MouseEventHandler(this.mylab_StartStop_MouseMove);
            // 
            // mylab_StartStop
            // 
            this.mylab_StartStop.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.mylab_StartStop.AutoEllipsis = true;
            this.mylab_StartStop.CanReadOnly = true;
            this.mylab_StartStop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mylab_StartStop.Image = Soldevex.Note.Properties.Resources.FileStop;
            this.mylab_StartStop.Location = new System.Drawing.Point(257, 8);
            this.mylab_StartStop.Name = "mylab_StartStop";
            this.mylab_StartStop.Size = new System.Drawing.Size(20, 20);
            this.mylab_StartStop.TabIndex = 3;
            this.mylab_StartStop.Tag = "False";
            this.mylab_StartStop.Click += new System.EventHandler(this.mylab_StartStop_Click);
            this.mylab_StartStop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.mylab_StartStop_MouseMove);
            // 
            // mylab_Type
            // 
            this.mylab_Type.AutoEllipsis = true;
            this.mylab_Type.BackColor = System.Drawing.Color.White;
            this.mylab_Type.CanReadOnly = true;
            this.mylab_Type.Cursor = System.Windows.Forms.Cursors.Default;
            this.mylab_Type.Dock = System.Windows.Forms.DockStyle.Left;
            this.mylab_Type.Image = Soldevex.Note.Properties.Resources.Downanimate;
            this.mylab_Type.Location = new System.Drawing.Point(1, 1);
            this.mylab_Type.Name = "mylab_Type";
            this.mylab_Type.Size = new System.Drawing.Size(43, 57);
            this.mylab_Type.TabIndex = 3;
            // 
            // mylab_Over
            // 
            this.mylab_Over.AutoSize = true;
            this.mylab_Over.CanReadOnly = true;
            this.mylab_Over.Cursor = System.Windows.Forms.Cursors.Default;
            this.mylab_Over.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.mylab_Over.ForeColor = System.Drawing.Color.Gray;
            this.mylab_Over.Location = new System.Drawing.Point(53, 34);
            this.mylab_Over.Name = "mylab_Over";
            this.mylab_Over.Size = new System.Drawing.Size(53, 12);
            this.mylab_Over.TabIndex = 0;
            this.mylab_Over.Text = "正在准备";
            this.mylab_Over.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mylab_Over.Visible = false;
            this.mylab_Over.MouseMove += new System.Windows.Forms.MouseEventHandler(this.mylab_FileName_MouseMove);
            // 
            // time_DownLoad
            // 
            this.time_DownLoad.Interval = 1000;
            this.time_DownLoad.Tick += new System.EventHandler(this.timeDownLoad_Tick);
            // 
            // time_UpLoad
            // 
            this.time_UpLoad.Interval = 600;
            this.time_UpLoad.Tick += new System.EventHandler(this.time_UpLoad_Tick);
            // 
            // SingleDoc
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.mypan_Main);
            this.Name = "SingleDoc";
            this.Size = new System.Drawing.Size(303, 59);
            this.cmsNotify.ResumeLayout(false);
            this.mypan_Main.ResumeLayout(false);
            this.mypan_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private Soldevex.Win.MyLabel mylab_FileName;
        private Soldevex.Win.MyLabel mylab_Type;
        private Soldevex.Win.MyPanel mypan_Main;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.ToolStripMenuItem tsm_Again;
        private System.Windows.Forms.ContextMenuStrip cmsNotify;
        private System.Windows.Forms.ToolStripMenuItem tsm_SaveDirect;
        private Soldevex.Win.MyLabel mylab_Delete;
        private Soldevex.Win.MyLabel mylab_StartStop;
        private Soldevex.Win.MyLabel mylab_Over;
        private System.Windows.Forms.Timer time_DownLoad;
        private System.Windows.Forms.Timer time_UpLoad;
        private Soldevex.Win.MyPanel mypan_BottonLine;
        private System.Windows.Forms.ToolStripMenuItem tsm_Removelist;
    }
}
