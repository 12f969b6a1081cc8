namespace Soldevex.Note
{
    partial class FormLabel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mplLabel = new System.Windows.Forms.FlowLayoutPanel();
            this.myLabel1 = new Soldevex.Win.MyLabel();
            this.menuLabel = new System.Windows.Forms.ToolStrip();
            this.menuOwnAdd = new System.Windows.Forms.ToolStripButton();
            this.cmsTag = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsTagDel = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmChange = new System.Windows.Forms.ToolStripMenuItem();
            this.mplMain.SuspendLayout();
            this.mplContent.SuspendLayout();
            this.mplLabel.SuspendLayout();
            this.menuLabel.SuspendLayout();
            this.cmsTag.SuspendLayout();
            this.SuspendLayout();
            // 
            // mplMain
            // 
            this.mplMain.Size = new System.Drawing.Size(213, 144);
            // 
            // mplContent
            // 
            this.mplContent.AutoSize = true;
            this.mplContent.Controls.Add(this.mplLabel);
            this.mplContent.Size = new System.Drawing.Size(211, 127);
            // 
            // mplLabel
            // 
            this.mplLabel.AutoScroll = true;
            this.mplLabel.AutoSize = true;
            this.mplLabel.Controls.Add(this.myLabel1);
            this.mplLabel.Controls.Add(this.menuLabel);
            this.mplLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mplLabel.Location = new System.Drawing.Point(0, 0);
            this.mplLabel.MinimumSize = new System.Drawing.Size(0, 22);
            this.mplLabel.Name = "mplLabel";
            this.mplLabel.Padding = new System.Windows.Forms.Padding(0, 0, 15, 0);
            this.mplLabel.Size = new System.Drawing.Size(211, 127);
            this.mplLabel.TabIndex = 0;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.myLabel1.Location = new System.Drawing.Point(3, 5);
            this.myLabel1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(41, 12);
            this.myLabel1.TabIndex = 0;
            this.myLabel1.Text = "标签：";
            // 
            // menuLabel
            // 
            this.menuLabel.AutoSize = false;
            this.menuLabel.BackColor = System.Drawing.Color.Transparent;
            this.menuLabel.Dock = System.Windows.Forms.DockStyle.None;
            this.menuLabel.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.menuLabel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuOwnAdd});
            this.menuLabel.Location = new System.Drawing.Point(47, 0);
            this.menuLabel.Name = "menuLabel";
            this.menuLabel.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menuLabel.Size = new System.Drawing.Size(22, 22);
            this.menuLabel.TabIndex = 9;
            this.menuLabel.Text = "toolStrip1";
            // 
            // menuOwnAdd
            // 
            this.menuOwnAdd.AutoSize = false;
            this.menuOwnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.menuOwnAdd.Image = global::Soldevex.Note.Properties.Resources.Hao080;
            this.menuOwnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menuOwnAdd.Margin = new System.Windows.Forms.Padding(0);
            this.menuOwnAdd.Name = "menuOwnAdd";
            this.menuOwnAdd.Size = new System.Drawing.Size(18, 18);
            this.menuOwnAdd.Text = "添加标签";
            this.menuOwnAdd.Click += new System.EventHandler(this.menuOwnAdd_Click);
            // 
            // cmsTag
            // 
            this.cmsTag.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsTagDel,
            this.tsmChange});
            this.cmsTag.Name = "cmsTag";
            this.cmsTag.Size = new System.Drawing.Size(101, 48);
            // 
            // cmsTagDel
            // 
            this.cmsTagDel.Name = "cmsTagDel";
            this.cmsTagDel.Size = new System.Drawing.Size(100, 22);
            this.cmsTagDel.Text = "删除";
            this.cmsTagDel.Click += new System.EventHandler(this.cmsTagDel_Click);
            // 
            // tsmChange
            // 
            this.tsmChange.Name = "tsmChange";
            this.tsmChange.Size = new System.Drawing.Size(100, 22);
            this.tsmChange.Text = "更改";
            this.tsmChange.Click += new System.EventHandler(this.tsmChange_Click);
            // 
            // FormLabel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(213, 144);
            this.Name = "FormLabel";
            this.Text = "标签";
            this.TransparencyKey = System.Drawing.Color.WhiteSmoke;
            this.Load += new System.EventHandler(this.FormLabel_Load);
            this.Controls.SetChildIndex(this.mplMain, 0);
            this.mplMain.ResumeLayout(false);
            this.mplMain.PerformLayout();
            this.mplContent.ResumeLayout(false);
            this.mplContent.PerformLayout();
            this.mplLabel.ResumeLayout(false);
            this.mplLabel.PerformLayout();
            this.menuLabel.ResumeLayout(false);
            this.menuLabel.PerformLayout();
            this.cmsTag.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Soldevex.Win.MyLabel myLabel1;
        private System.Windows.Forms.ToolStrip menuLabel;
        private System.Windows.Forms.ToolStripButton menuOwnAdd;
        public System.Windows.Forms.FlowLayoutPanel mplLabel;
        private System.Windows.Forms.ContextMenuStrip cmsTag;
        private System.Windows.Forms.ToolStripMenuItem cmsTagDel;
        private System.Windows.Forms.ToolStripMenuItem tsmChange;
    }
}
