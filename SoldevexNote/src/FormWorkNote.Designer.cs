namespace Soldevex.Note
{
    partial class FormWorkNote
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.myPanelBorder = new Soldevex.Win.MyPanel();
            this.myPanelBody = new Soldevex.Win.MyPanel();
            this.myPanel3 = new Soldevex.Win.MyPanel();
            this.myPanel5 = new Soldevex.Win.MyPanel();
            this.RichBody = new Soldevex.Note.MyHtmlEditor();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.myPanel7 = new Soldevex.Win.MyPanel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.TsmPrp = new System.Windows.Forms.ToolStripMenuItem();
            this.myToolStrip1 = new Soldevex.Note.MyToolStrip();
            this.mypan_WinToolbar = new Soldevex.Win.MyPanel();
            this.myBorder1 = new Soldevex.Win.MyBorder();
            this.label1 = new System.Windows.Forms.Label();
            this.menuStrip = new System.Windows.Forms.ToolStrip();
            this.toolbtn_Submit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolbtn_Save = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolbtn_Cancle = new System.Windows.Forms.ToolStripButton();
            this.myHeadControl1 = new Soldevex.Win.MyHeadControl();
            this.myPanelBorder.SuspendLayout();
            this.myPanelBody.SuspendLayout();
            this.myPanel3.SuspendLayout();
            this.myPanel5.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.myPanel7.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.mypan_WinToolbar.SuspendLayout();
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanelBorder
            // 
            this.myPanelBorder.BackColor = System.Drawing.Color.Transparent;
            this.myPanelBorder.BorderColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.myPanelBorder.Controls.Add(this.myPanelBody);
            this.myPanelBorder.Controls.Add(this.mypan_WinToolbar);
            this.myPanelBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanelBorder.Location = new System.Drawing.Point(0, 0);
            this.myPanelBorder.MouseDownImage = null;
            this.myPanelBorder.MouseEnterImage = null;
            this.myPanelBorder.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelBorder.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelBorder.Name = "myPanelBorder";
            this.myPanelBorder.Padding = new System.Windows.Forms.Padding(1);
            this.myPanelBorder.Size = new System.Drawing.Size(1000, 650);
            this.myPanelBorder.TabIndex = 0;
            this.myPanelBorder.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanelBody
            // 
            this.myPanelBody.BackColor = System.Drawing.Color.White;
            this.myPanelBody.BorderColor = System.Drawing.Color.Transparent;
            this.myPanelBody.Controls.Add(this.myPanel3);
            this.myPanelBody.Controls.Add(this.myPanel1);
            this.myPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanelBody.Location = new System.Drawing.Point(1, 53);
            this.myPanelBody.MouseDownImage = null;
            this.myPanelBody.MouseEnterImage = null;
            this.myPanelBody.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelBody.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelBody.Name = "myPanelBody";
            this.myPanelBody.Size = new System.Drawing.Size(998, 596);
            this.myPanelBody.TabIndex = 75;
            this.myPanelBody.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel3
            // 
            this.myPanel3.BackColor = System.Drawing.Color.White;
            this.myPanel3.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel3.Controls.Add(this.myPanel5);
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel3.Location = new System.Drawing.Point(0, 30);
            this.myPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.myPanel3.MouseDownImage = null;
            this.myPanel3.MouseEnterImage = null;
            this.myPanel3.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel3.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new System.Drawing.Size(998, 566);
            this.myPanel3.TabIndex = 18;
            this.myPanel3.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel5
            // 
            this.myPanel5.BackColor = System.Drawing.Color.White;
            this.myPanel5.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel5.Controls.Add(this.RichBody);
            this.myPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel5.Location = new System.Drawing.Point(0, 0);
            this.myPanel5.MouseDownImage = null;
            this.myPanel5.MouseEnterImage = null;
            this.myPanel5.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel5.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel5.Name = "myPanel5";
            this.myPanel5.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.myPanel5.Size = new System.Drawing.Size(998, 566);
            this.myPanel5.TabIndex = 18;
            this.myPanel5.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // RichBody
            // 
            this.RichBody.AppDataSet = null;
            this.RichBody.BackColor = System.Drawing.Color.White;
            this.RichBody.BodyHtml = "";
            this.RichBody.BodyText = "";
            this.RichBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RichBody.IsEditable = true;
            this.RichBody.Location = new System.Drawing.Point(0, 1);
            this.RichBody.Modified = false;
            this.RichBody.Name = "RichBody";
            this.RichBody.OriginalHtml = "";
            this.RichBody.Size = new System.Drawing.Size(998, 565);
            this.RichBody.str_NoteType = "1";
            this.RichBody.TabIndex = 15;
            this.RichBody.ToolBarEnabled = true;
            this.RichBody.ToolBarVisible = true;
            // 
            // myPanel1
            // 
            this.myPanel1.AutoSize = true;
            this.myPanel1.BackColor = System.Drawing.Color.White;
            this.myPanel1.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel1.Controls.Add(this.myPanel7);
            this.myPanel1.Controls.Add(this.myToolStrip1);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(1, 0, 1, 1);
            this.myPanel1.Size = new System.Drawing.Size(998, 30);
            this.myPanel1.TabIndex = 19;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel7
            // 
            this.myPanel7.AutoSize = true;
            this.myPanel7.BackColor = System.Drawing.Color.Transparent;
            this.myPanel7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.myPanel7.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel7.Controls.Add(this.menuStrip1);
            this.myPanel7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myPanel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.myPanel7.Location = new System.Drawing.Point(927, 0);
            this.myPanel7.MouseDownImage = null;
            this.myPanel7.MouseEnterImage = null;
            this.myPanel7.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel7.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel7.Name = "myPanel7";
            this.myPanel7.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel7.Size = new System.Drawing.Size(70, 29);
            this.myPanel7.TabIndex = 357;
            this.myPanel7.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.White;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmPrp});
            this.menuStrip1.Location = new System.Drawing.Point(1, 1);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.menuStrip1.Size = new System.Drawing.Size(68, 27);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // TsmPrp
            // 
            this.TsmPrp.ForeColor = System.Drawing.SystemColors.GrayText;
            this.TsmPrp.Image = global::Soldevex.Note.Properties.Resources.property;
            this.TsmPrp.Name = "TsmPrp";
            this.TsmPrp.Size = new System.Drawing.Size(60, 27);
            this.TsmPrp.Text = "属性";
            this.TsmPrp.Click += new System.EventHandler(this.TsmPrp_Click);
            this.TsmPrp.MouseEnter += new System.EventHandler(this.TsmPrp_MouseEnter);
            this.TsmPrp.MouseLeave += new System.EventHandler(this.TsmPrp_MouseLeave);
            // 
            // myToolStrip1
            // 
            this.myToolStrip1.AutoSize = true;
            this.myToolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myToolStrip1.Location = new System.Drawing.Point(1, 0);
            this.myToolStrip1.Name = "myToolStrip1";
            this.myToolStrip1.Size = new System.Drawing.Size(996, 29);
            this.myToolStrip1.TabIndex = 0;
            // 
            // mypan_WinToolbar
            // 
            this.mypan_WinToolbar.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.mypan_WinToolbar.BorderColor = System.Drawing.Color.Transparent;
            this.mypan_WinToolbar.Controls.Add(this.myBorder1);
            this.mypan_WinToolbar.Controls.Add(this.label1);
            this.mypan_WinToolbar.Controls.Add(this.menuStrip);
            this.mypan_WinToolbar.Controls.Add(this.myHeadControl1);
            this.mypan_WinToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.mypan_WinToolbar.Location = new System.Drawing.Point(1, 1);
            this.mypan_WinToolbar.MouseDownImage = null;
            this.mypan_WinToolbar.MouseEnterImage = null;
            this.mypan_WinToolbar.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mypan_WinToolbar.MouseOnColor = System.Drawing.Color.Transparent;
            this.mypan_WinToolbar.Name = "mypan_WinToolbar";
            this.mypan_WinToolbar.Size = new System.Drawing.Size(998, 52);
            this.mypan_WinToolbar.TabIndex = 0;
            this.mypan_WinToolbar.TransparentColor = System.Drawing.Color.Transparent;
            this.mypan_WinToolbar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mypan_WinToolbar_MouseDown);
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
            this.myBorder1.TabIndex = 80;
            this.myBorder1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label1.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.label1.Location = new System.Drawing.Point(336, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(327, 8);
            this.label1.TabIndex = 79;
            // 
            // menuStrip
            // 
            this.menuStrip.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.menuStrip.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolbtn_Submit,
            this.toolStripSeparator2,
            this.toolbtn_Save,
            this.toolStripSeparator1,
            this.toolbtn_Cancle});
            this.menuStrip.Location = new System.Drawing.Point(411, 6);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Padding = new System.Windows.Forms.Padding(1);
            this.menuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menuStrip.Size = new System.Drawing.Size(166, 35);
            this.menuStrip.TabIndex = 1;
            this.menuStrip.Text = "toolStrip1";
            // 
            // toolbtn_Submit
            // 
            this.toolbtn_Submit.AutoSize = false;
            this.toolbtn_Submit.ForeColor = System.Drawing.Color.Black;
            this.toolbtn_Submit.Image = global::Soldevex.Note.Properties.Resources.submit;
            this.toolbtn_Submit.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.toolbtn_Submit.Name = "toolbtn_Submit";
            this.toolbtn_Submit.Size = new System.Drawing.Size(76, 30);
            this.toolbtn_Submit.Text = "提交审批";
            this.toolbtn_Submit.ToolTipText = "提交审批";
            this.toolbtn_Submit.Click += new System.EventHandler(this.toolbtn_Submit_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.AutoSize = false;
            this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding(6, 0, 10, 15);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 18);
            // 
            // toolbtn_Save
            // 
            this.toolbtn_Save.AutoSize = false;
            this.toolbtn_Save.ForeColor = System.Drawing.Color.Black;
            this.toolbtn_Save.Image = global::Soldevex.Note.Properties.Resources.Hao072;
            this.toolbtn_Save.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.toolbtn_Save.Name = "toolbtn_Save";
            this.toolbtn_Save.Size = new System.Drawing.Size(64, 30);
            this.toolbtn_Save.Text = "仅保存";
            this.toolbtn_Save.ToolTipText = "仅保存";
            this.toolbtn_Save.Click += new System.EventHandler(this.toolbtn_Save_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AutoSize = false;
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(6, 0, 10, 15);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 18);
            this.toolStripSeparator1.Visible = false;
            // 
            // toolbtn_Cancle
            // 
            this.toolbtn_Cancle.ForeColor = System.Drawing.Color.Black;
            this.toolbtn_Cancle.Image = global::Soldevex.Note.Properties.Resources.cancel;
            this.toolbtn_Cancle.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.toolbtn_Cancle.Name = "toolbtn_Cancle";
            this.toolbtn_Cancle.Size = new System.Drawing.Size(52, 30);
            this.toolbtn_Cancle.Text = "取消";
            this.toolbtn_Cancle.Visible = false;
            this.toolbtn_Cancle.Click += new System.EventHandler(this.toolbtn_Cancle_Click);
            // 
            // myHeadControl1
            // 
            this.myHeadControl1.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.myHeadControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myHeadControl1.Location = new System.Drawing.Point(0, 0);
            this.myHeadControl1.Name = "myHeadControl1";
            this.myHeadControl1.Size = new System.Drawing.Size(998, 52);
            this.myHeadControl1.TabIndex = 0;
            this.myHeadControl1.Tittle = "好笔头-新建表单";
            this.myHeadControl1.Close += new System.EventHandler(this.myHeadControl1_Close);
            this.myHeadControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myHeadControl1_MouseDown);
            // 
            // FormWorkNote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(154, 233, 255);
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.myPanelBorder);
            this.KeyPreview = true;
            this.Name = "FormWorkNote";
            this.Text = "好笔头-新建表单";
            this.Load += new System.EventHandler(this.FormWorkNote_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormWorkNote_KeyDown);
            this.Resize += new System.EventHandler(this.FormWorkNote_Resize);
            this.myPanelBorder.ResumeLayout(false);
            this.myPanelBody.ResumeLayout(false);
            this.myPanelBody.PerformLayout();
            this.myPanel3.ResumeLayout(false);
            this.myPanel5.ResumeLayout(false);
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.myPanel7.ResumeLayout(false);
            this.myPanel7.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.mypan_WinToolbar.ResumeLayout(false);
            this.mypan_WinToolbar.PerformLayout();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Soldevex.Win.MyPanel myPanelBorder;
        private Soldevex.Win.MyPanel mypan_WinToolbar;
        private System.Windows.Forms.ToolStrip menuStrip;
        private System.Windows.Forms.ToolStripButton toolbtn_Save;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolbtn_Submit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private Soldevex.Win.MyPanel myPanelBody;
        private Soldevex.Win.MyPanel myPanel3;
        private System.Windows.Forms.ToolStripButton toolbtn_Cancle;
        private MyHtmlEditor RichBody;
        private Soldevex.Win.MyPanel myPanel5;
        private Soldevex.Win.MyPanel myPanel1;
        private MyToolStrip myToolStrip1;
        private Soldevex.Win.MyPanel myPanel7;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem TsmPrp;
        private System.Windows.Forms.Label label1;
        private Soldevex.Win.MyHeadControl myHeadControl1;
        private Soldevex.Win.MyBorder myBorder1;
    }
}
