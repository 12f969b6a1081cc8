namespace Soldevex.Note
{
    partial class FormSetPic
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
            this.mpbBorder = new Soldevex.Win.MyPanel();
            this.myPanel4 = new Soldevex.Win.MyPanel();
            this.btnConfirm = new Soldevex.Win.MyButton();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.btnUpLoad = new Soldevex.Win.MyButton();
            this.mlpPic = new Soldevex.Win.MyPanel();
            this.mplImg = new Soldevex.Win.MyPanel();
            this.myPanel2 = new Soldevex.Win.MyPanel();
            this.myHeadControl1 = new Soldevex.Win.MyHeadControl();
            this.mpbBorder.SuspendLayout();
            this.myPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.mlpPic.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // mpbBorder
            // 
            this.mpbBorder.BorderColor = System.Drawing.Color.White;
            this.mpbBorder.Controls.Add(this.myPanel4);
            this.mpbBorder.Controls.Add(this.myPanel2);
            this.mpbBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mpbBorder.Location = new System.Drawing.Point(0, 0);
            this.mpbBorder.MouseDownImage = null;
            this.mpbBorder.MouseEnterImage = null;
            this.mpbBorder.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mpbBorder.MouseOnColor = System.Drawing.Color.Transparent;
            this.mpbBorder.Name = "mpbBorder";
            this.mpbBorder.Size = new System.Drawing.Size(253, 289);
            this.mpbBorder.TabIndex = 0;
            this.mpbBorder.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel4
            // 
            this.myPanel4.BackColor = System.Drawing.Color.White;
            this.myPanel4.BorderColor = System.Drawing.Color.White;
            this.myPanel4.Controls.Add(this.btnConfirm);
            this.myPanel4.Controls.Add(this.trackBar1);
            this.myPanel4.Controls.Add(this.btnUpLoad);
            this.myPanel4.Controls.Add(this.mlpPic);
            this.myPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel4.Location = new System.Drawing.Point(0, 33);
            this.myPanel4.MouseDownImage = null;
            this.myPanel4.MouseEnterImage = null;
            this.myPanel4.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel4.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Size = new System.Drawing.Size(253, 256);
            this.myPanel4.TabIndex = 2;
            this.myPanel4.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // btnConfirm
            // 
            this.btnConfirm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(69)))));
            this.btnConfirm.CanReadOnly = true;
            this.btnConfirm.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(69)))));
            this.btnConfirm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConfirm.ForeColor = System.Drawing.Color.White;
            this.btnConfirm.Location = new System.Drawing.Point(165, 221);
            this.btnConfirm.MouseDownImage = null;
            this.btnConfirm.MouseEnterImage = null;
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Selected = false;
            this.btnConfirm.Size = new System.Drawing.Size(75, 23);
            this.btnConfirm.TabIndex = 1;
            this.btnConfirm.Text = "确定";
            this.btnConfirm.TransparentColor = System.Drawing.Color.Transparent;
            this.btnConfirm.UseVisualStyleBackColor = false;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // trackBar1
            // 
            this.trackBar1.Location = new System.Drawing.Point(12, 170);
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(229, 45);
            this.trackBar1.TabIndex = 2;
            this.trackBar1.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            // 
            // btnUpLoad
            // 
            this.btnUpLoad.BackColor = System.Drawing.Color.White;
            this.btnUpLoad.CanReadOnly = true;
            this.btnUpLoad.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.btnUpLoad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpLoad.Location = new System.Drawing.Point(10, 221);
            this.btnUpLoad.MouseDownImage = null;
            this.btnUpLoad.MouseEnterImage = null;
            this.btnUpLoad.Name = "btnUpLoad";
            this.btnUpLoad.Selected = false;
            this.btnUpLoad.Size = new System.Drawing.Size(97, 23);
            this.btnUpLoad.TabIndex = 1;
            this.btnUpLoad.Text = "上传本地照片";
            this.btnUpLoad.TransparentColor = System.Drawing.Color.Transparent;
            this.btnUpLoad.UseVisualStyleBackColor = false;
            this.btnUpLoad.Click += new System.EventHandler(this.btnUpLoad_Click);
            // 
            // mlpPic
            // 
            this.mlpPic.BorderColor = System.Drawing.Color.Transparent;
            this.mlpPic.Controls.Add(this.mplImg);
            this.mlpPic.Location = new System.Drawing.Point(54, 11);
            this.mlpPic.MouseDownImage = null;
            this.mlpPic.MouseEnterImage = null;
            this.mlpPic.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mlpPic.MouseOnColor = System.Drawing.Color.Transparent;
            this.mlpPic.Name = "mlpPic";
            this.mlpPic.Size = new System.Drawing.Size(144, 144);
            this.mlpPic.TabIndex = 0;
            this.mlpPic.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mplImg
            // 
            this.mplImg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.mplImg.BorderColor = System.Drawing.Color.Transparent;
            this.mplImg.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.mplImg.Location = new System.Drawing.Point(0, 0);
            this.mplImg.MouseDownImage = null;
            this.mplImg.MouseEnterImage = null;
            this.mplImg.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mplImg.MouseOnColor = System.Drawing.Color.Transparent;
            this.mplImg.Name = "mplImg";
            this.mplImg.Size = new System.Drawing.Size(144, 144);
            this.mplImg.TabIndex = 1;
            this.mplImg.TransparentColor = System.Drawing.Color.Transparent;
            this.mplImg.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mplImg_MouseDown);
            this.mplImg.MouseMove += new System.Windows.Forms.MouseEventHandler(this.mplImg_MouseMove);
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
            this.myPanel2.Size = new System.Drawing.Size(253, 33);
            this.myPanel2.TabIndex = 0;
            this.myPanel2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myHeadControl1
            // 
            this.myHeadControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.myHeadControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myHeadControl1.Location = new System.Drawing.Point(1, 1);
            this.myHeadControl1.MaxVisible = false;
            this.myHeadControl1.MinVisible = false;
            this.myHeadControl1.Name = "myHeadControl1";
            this.myHeadControl1.Size = new System.Drawing.Size(251, 31);
            this.myHeadControl1.TabIndex = 0;
            this.myHeadControl1.Tittle = "meldanix - 头像设置";
            this.myHeadControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myHeadControl1_MouseDown);
            // 
            // FormSetPic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(253, 289);
            this.Controls.Add(this.mpbBorder);
            this.Name = "FormSetPic";
            this.Text = "头像设置";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSetPic_FormClosing);
            this.Load += new System.EventHandler(this.FormSetPic_Load);
            this.mpbBorder.ResumeLayout(false);
            this.myPanel4.ResumeLayout(false);
            this.myPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.mlpPic.ResumeLayout(false);
            this.myPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Win.MyPanel mpbBorder;
        private Win.MyPanel myPanel4;
        private Win.MyPanel myPanel2;
        private Win.MyHeadControl myHeadControl1;
        private System.Windows.Forms.TrackBar trackBar1;
        private Win.MyPanel mlpPic;
        private Win.MyPanel mplImg;
        private Win.MyButton btnUpLoad;
        private Win.MyButton btnConfirm;
    }
}
