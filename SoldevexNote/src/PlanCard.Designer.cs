namespace Soldevex.Note
{
    partial class PlanCard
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.mplPic = new Soldevex.Win.MyPanel();
            this.mplBorder = new Soldevex.Win.MyPanel();
            this.mplCheck = new Soldevex.Win.MyPanel();
            this.mlbCust = new System.Windows.Forms.Label();
            this.mlbSta = new System.Windows.Forms.Label();
            this.mlbTip = new System.Windows.Forms.Label();
            this.mlbWarn = new System.Windows.Forms.Label();
            this.mlbName = new Soldevex.Win.MyLabel();
            this.myBorder1 = new Soldevex.Win.MyBorder();
            this.bgw = new System.ComponentModel.BackgroundWorker();
            this.mplBorder.SuspendLayout();
            this.SuspendLayout();
            // 
            // mplPic
            // 
            this.mplPic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.mplPic.BorderColor = System.Drawing.Color.White;
            this.mplPic.Location = new System.Drawing.Point(48, 20);
            this.mplPic.MouseDownImage = null;
            this.mplPic.MouseEnterImage = null;
            this.mplPic.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mplPic.MouseOnColor = System.Drawing.Color.Transparent;
            this.mplPic.Name = "mplPic";
            this.mplPic.Size = new System.Drawing.Size(40, 40);
            this.mplPic.TabIndex = 0;
            this.mplPic.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mplBorder
            // 
            this.mplBorder.BorderColor = System.Drawing.Color.Transparent;
            this.mplBorder.Controls.Add(this.mplCheck);
            this.mplBorder.Controls.Add(this.mlbCust);
            this.mplBorder.Controls.Add(this.mlbSta);
            this.mplBorder.Controls.Add(this.mlbTip);
            this.mplBorder.Controls.Add(this.mlbWarn);
            this.mplBorder.Controls.Add(this.mlbName);
            this.mplBorder.Controls.Add(this.myBorder1);
            this.mplBorder.Controls.Add(this.mplPic);
            this.mplBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mplBorder.Location = new System.Drawing.Point(0, 0);
            this.mplBorder.MouseDownImage = null;
            this.mplBorder.MouseEnterImage = null;
            this.mplBorder.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mplBorder.MouseOnColor = System.Drawing.Color.Transparent;
            this.mplBorder.Name = "mplBorder";
            this.mplBorder.Size = new System.Drawing.Size(645, 80);
            this.mplBorder.TabIndex = 1;
            this.mplBorder.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mplCheck
            // 
            this.mplCheck.BackColor = System.Drawing.Color.White;
            this.mplCheck.BorderColor = System.Drawing.Color.Silver;
            this.mplCheck.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mplCheck.Location = new System.Drawing.Point(10, 22);
            this.mplCheck.MouseDownImage = null;
            this.mplCheck.MouseEnterImage = null;
            this.mplCheck.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mplCheck.MouseOnColor = System.Drawing.Color.Transparent;
            this.mplCheck.Name = "mplCheck";
            this.mplCheck.Size = new System.Drawing.Size(19, 19);
            this.mplCheck.TabIndex = 7;
            this.mplCheck.Tag = "0";
            this.mplCheck.TransparentColor = System.Drawing.Color.Transparent;
            this.mplCheck.Click += new System.EventHandler(this.mplCheck_Click);
            // 
            // mlbCust
            // 
            this.mlbCust.AutoSize = true;
            this.mlbCust.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mlbCust.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.mlbCust.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(211)))), ((int)(((byte)(232)))));
            this.mlbCust.Location = new System.Drawing.Point(477, 46);
            this.mlbCust.Name = "mlbCust";
            this.mlbCust.Size = new System.Drawing.Size(96, 16);
            this.mlbCust.TabIndex = 6;
            this.mlbCust.Text = "关联客户：示例公司";
            this.mlbCust.Click += new System.EventHandler(this.mlbCust_Click);
            // 
            // mlbSta
            // 
            this.mlbSta.AutoSize = true;
            this.mlbSta.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.mlbSta.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(126)))), ((int)(((byte)(126)))));
            this.mlbSta.Location = new System.Drawing.Point(378, 46);
            this.mlbSta.Name = "mlbSta";
            this.mlbSta.Size = new System.Drawing.Size(66, 16);
            this.mlbSta.TabIndex = 5;
            this.mlbSta.Text = "状态:已完成";
            // 
            // mlbTip
            // 
            this.mlbTip.AutoSize = true;
            this.mlbTip.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.mlbTip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(126)))), ((int)(((byte)(126)))));
            this.mlbTip.Location = new System.Drawing.Point(268, 46);
            this.mlbTip.Name = "mlbTip";
            this.mlbTip.Size = new System.Drawing.Size(77, 16);
            this.mlbTip.TabIndex = 4;
            this.mlbTip.Text = "备注:准时提醒";
            // 
            // mlbWarn
            // 
            this.mlbWarn.AutoSize = true;
            this.mlbWarn.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.mlbWarn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(126)))), ((int)(((byte)(126)))));
            this.mlbWarn.Location = new System.Drawing.Point(97, 46);
            this.mlbWarn.Name = "mlbWarn";
            this.mlbWarn.Size = new System.Drawing.Size(140, 16);
            this.mlbWarn.TabIndex = 3;
            this.mlbWarn.Text = "待办时间:2016-6-20  18:30";
            // 
            // mlbName
            // 
            this.mlbName.AutoSize = true;
            this.mlbName.CanReadOnly = true;
            this.mlbName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mlbName.Font = new System.Drawing.Font("微软雅黑", 12.5F);
            this.mlbName.Location = new System.Drawing.Point(97, 19);
            this.mlbName.Name = "mlbName";
            this.mlbName.Size = new System.Drawing.Size(129, 23);
            this.mlbName.TabIndex = 2;
            this.mlbName.Text = "示例公司内部会议";
            this.mlbName.Click += new System.EventHandler(this.mlbName_Click);
            // 
            // myBorder1
            // 
            this.myBorder1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myBorder1.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myBorder1.Location = new System.Drawing.Point(0, 79);
            this.myBorder1.MouseDownImage = null;
            this.myBorder1.MouseEnterImage = null;
            this.myBorder1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myBorder1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myBorder1.Name = "myBorder1";
            this.myBorder1.Size = new System.Drawing.Size(645, 1);
            this.myBorder1.TabIndex = 1;
            this.myBorder1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // bgw
            // 
            this.bgw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw_DoWork);
            // 
            // PlanCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mplBorder);
            this.Name = "PlanCard";
            this.Size = new System.Drawing.Size(645, 80);
            this.Load += new System.EventHandler(this.PlanCard_Load);
            this.mplBorder.ResumeLayout(false);
            this.mplBorder.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Win.MyPanel mplPic;
        private Win.MyPanel mplBorder;
        private Win.MyBorder myBorder1;
        private System.Windows.Forms.Label mlbCust;
        private System.Windows.Forms.Label mlbSta;
        private System.Windows.Forms.Label mlbTip;
        private System.Windows.Forms.Label mlbWarn;
        private Win.MyLabel mlbName;
        private Win.MyPanel mplCheck;
        private System.ComponentModel.BackgroundWorker bgw;


    }
}
