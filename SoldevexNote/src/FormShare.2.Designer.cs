using Soldevex.Win;
namespace Soldevex.Note
{
    partial class FormShare
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private MyLabel myLabel6;
        public System.Windows.Forms.FlowLayoutPanel mplBody;

        private System.Windows.Forms.ToolStripButton menuOwnAdd;
        public System.Windows.Forms.ToolStrip menuOwn;

        private System.Windows.Forms.ContextMenuStrip cmsOwn;
        private System.Windows.Forms.ToolStripMenuItem cmsOwnDel;
        private System.Windows.Forms.ToolStripMenuItem tsmRpc;
        private System.Windows.Forms.ToolStripMenuItem tsmOwn;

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
            this.mplBody = new System.Windows.Forms.FlowLayoutPanel();
            this.myLabel6 = new global::Soldevex.Win.MyLabel();
            this.menuOwn = new System.Windows.Forms.ToolStrip();
            this.menuOwnAdd = new System.Windows.Forms.ToolStripButton();
            this.cmsOwn = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsOwnDel = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRpc = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmOwn = new System.Windows.Forms.ToolStripMenuItem();
            this.mplMain.SuspendLayout();
            this.mplContent.SuspendLayout();
            this.mplBody.SuspendLayout();
            this.menuOwn.SuspendLayout();
            this.cmsOwn.SuspendLayout();
            this.SuspendLayout();
            // 
            // mplMain
            // 
            this.mplMain.Size = new System.Drawing.Size(259, 134);
            // 
            // mplContent
            // 
            this.mplContent.Controls.Add(this.mplBody);
            this.mplContent.Size = new System.Drawing.Size(257, 117);
            // 
            // mplBody
            // 
            this.mplBody.AutoScroll = true;
            this.mplBody.Controls.Add(this.myLabel6);
            this.mplBody.Controls.Add(this.menuOwn);
            this.mplBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mplBody.ForeColor = System.Drawing.SystemColors.GrayText;
            this.mplBody.Location = new System.Drawing.Point(0, 0);
            this.mplBody.Name = "mplBody";
            this.mplBody.Padding = new System.Windows.Forms.Padding(0, 0, 15, 0);
            this.mplBody.Size = new System.Drawing.Size(257, 117);
            this.mplBody.TabIndex = 0;
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.CanReadOnly = true;
            this.myLabel6.Location = new System.Drawing.Point(3, 5);
            this.myLabel6.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.Size = new System.Drawing.Size(53, 12);
            this.myLabel6.TabIndex = 4;
            this.myLabel6.Text = "参与者：";
            // 
            // menuOwn
            // 
            this.menuOwn.AutoSize = false;
            this.menuOwn.BackColor = System.Drawing.Color.Transparent;
            this.menuOwn.Dock = System.Windows.Forms.DockStyle.None;
            this.menuOwn.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.menuOwn.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuOwnAdd});
            this.menuOwn.Location = new System.Drawing.Point(59, 0);
            this.menuOwn.Name = "menuOwn";
            this.menuOwn.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menuOwn.Size = new System.Drawing.Size(22, 22);
            this.menuOwn.TabIndex = 10;
            this.menuOwn.Text = "toolStrip1";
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
            this.menuOwnAdd.Text = "添加参与者";
            this.menuOwnAdd.Click += new System.EventHandler(this.menuOwnAdd_Click);
            // 
            // cmsOwn
            // 
            this.cmsOwn.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsOwnDel,
            this.tsmRpc,
            this.tsmOwn});
            this.cmsOwn.Name = "cmsTag";
            this.cmsOwn.Size = new System.Drawing.Size(153, 92);
            // 
            // cmsOwnDel
            // 
            this.cmsOwnDel.Name = "cmsOwnDel";
            this.cmsOwnDel.Size = new System.Drawing.Size(152, 22);
            this.cmsOwnDel.Text = "删除";
            this.cmsOwnDel.Click += new System.EventHandler(this.cmsOwnDel_Click);
            // 
            // tsmRpc
            // 
            this.tsmRpc.Name = "tsmRpc";
            this.tsmRpc.Size = new System.Drawing.Size(152, 22);
            this.tsmRpc.Text = "更改";
            this.tsmRpc.Click += new System.EventHandler(this.tsmRpc_Click);
            // 
            // tsmOwn
            // 
            this.tsmOwn.Name = "tsmOwn";
            this.tsmOwn.Size = new System.Drawing.Size(152, 22);
            this.tsmOwn.Text = "设为负责人";
            this.tsmOwn.Click += new System.EventHandler(this.tsmOwn_Click);
            // 
            // FormShare
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(259, 134);
            this.Name = "FormShare";
            this.Text = "FormShare";
            this.TransparencyKey = System.Drawing.Color.WhiteSmoke;
            this.Load += new System.EventHandler(this.FormShare_Load);
            this.Controls.SetChildIndex(this.mplMain, 0);
            this.mplMain.ResumeLayout(false);
            this.mplContent.ResumeLayout(false);
            this.mplBody.ResumeLayout(false);
            this.mplBody.PerformLayout();
            this.menuOwn.ResumeLayout(false);
            this.menuOwn.PerformLayout();
            this.cmsOwn.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
