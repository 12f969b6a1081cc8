namespace Soldevex.Note
{
    partial class FormAtest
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
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.myPanel2 = new Soldevex.Win.MyPanel();
            this.myPanel3 = new Soldevex.Win.MyPanel();
            this.myPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanel1
            // 
            this.myPanel1.AllowDrop = true;
            this.myPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.myPanel1.BorderColor = System.Drawing.Color.White;
            this.myPanel1.Location = new System.Drawing.Point(59, 51);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(130, 52);
            this.myPanel1.TabIndex = 0;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel1.DragDrop += new System.Windows.Forms.DragEventHandler(this.myPanel1_DragDrop);
            this.myPanel1.DragEnter += new System.Windows.Forms.DragEventHandler(this.myPanel1_DragEnter);
            this.myPanel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPanel1_MouseDown);
            // 
            // myPanel2
            // 
            this.myPanel2.AllowDrop = true;
            this.myPanel2.BackColor = System.Drawing.Color.White;
            this.myPanel2.BorderColor = System.Drawing.Color.White;
            this.myPanel2.Location = new System.Drawing.Point(252, 51);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel2.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(307, 226);
            this.myPanel2.TabIndex = 0;
            this.myPanel2.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel2.DragDrop += new System.Windows.Forms.DragEventHandler(this.myPanel2_DragDrop);
            this.myPanel2.DragEnter += new System.Windows.Forms.DragEventHandler(this.myPanel1_DragEnter);
            // 
            // myPanel3
            // 
            this.myPanel3.AllowDrop = true;
            this.myPanel3.BorderColor = System.Drawing.Color.White;
            this.myPanel3.Controls.Add(this.myPanel2);
            this.myPanel3.Controls.Add(this.myPanel1);
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel3.Location = new System.Drawing.Point(0, 0);
            this.myPanel3.MouseDownImage = null;
            this.myPanel3.MouseEnterImage = null;
            this.myPanel3.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel3.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new System.Drawing.Size(1073, 613);
            this.myPanel3.TabIndex = 1;
            this.myPanel3.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel3.DragDrop += new System.Windows.Forms.DragEventHandler(this.myPanel1_DragDrop);
            this.myPanel3.DragEnter += new System.Windows.Forms.DragEventHandler(this.myPanel1_DragEnter);
            // 
            // FormAtest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1073, 613);
            this.Controls.Add(this.myPanel3);
            this.Name = "FormAtest";
            this.Text = "FormAtest";
            this.Load += new System.EventHandler(this.FormAtest_Load);
            this.myPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Win.MyPanel myPanel1;
        private Win.MyPanel myPanel2;
        private Win.MyPanel myPanel3;
    }
}
