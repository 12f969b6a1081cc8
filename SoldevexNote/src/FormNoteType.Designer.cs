namespace Soldevex.Note
{
    partial class FormNoteType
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.mplPic = new System.Windows.Forms.FlowLayoutPanel();
            this.myLabel1 = new Soldevex.Win.MyLabel();
            this.mplPic.SuspendLayout();
            this.SuspendLayout();
            // 
            // mplPic
            // 
            this.mplPic.AutoScroll = true;
            this.mplPic.AutoSize = true;
            this.mplPic.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mplPic.Controls.Add(this.myLabel1);
            this.mplPic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mplPic.Location = new System.Drawing.Point(2, 2);
            this.mplPic.Name = "mplPic";
            this.mplPic.Padding = new System.Windows.Forms.Padding(0, 15, 0, 0);
            this.mplPic.Size = new System.Drawing.Size(396, 396);
            this.mplPic.TabIndex = 289;
            this.mplPic.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.mplPic_ControlAdded);
            this.mplPic.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mplPic_MouseClick);
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.myLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(175)))), ((int)(((byte)(69)))));
            this.myLabel1.Location = new System.Drawing.Point(3, 15);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(253, 20);
            this.myLabel1.TabIndex = 0;
            this.myLabel1.Text = "提示： 请先用管理员帐号创建类型。";
            // 
            // FormNoteType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(400, 400);
            this.Controls.Add(this.mplPic);
            this.Name = "FormNoteType";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.Deactivate += new System.EventHandler(this.FormPics_Deactivate);
            this.Load += new System.EventHandler(this.FormPics_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FormPics_Paint);
            this.mplPic.ResumeLayout(false);
            this.mplPic.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel mplPic;
        private Soldevex.Win.MyLabel myLabel1;
    }
}
