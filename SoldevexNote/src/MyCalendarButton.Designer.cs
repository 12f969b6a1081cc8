namespace Soldevex.Note
{
    partial class MyCalendarButton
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
            this.lblCalender = new Soldevex.Win.MyLabel();
            this.picBottom = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picBottom)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCalender
            // 
            this.lblCalender.CanReadOnly = true;
            this.lblCalender.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCalender.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCalender.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCalender.ForeColor = System.Drawing.Color.FromArgb(72, 86, 123);
            this.lblCalender.Location = new System.Drawing.Point(0, 0);
            this.lblCalender.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblCalender.Name = "lblCalender";
            this.lblCalender.Size = new System.Drawing.Size(32, 30);
            this.lblCalender.TabIndex = 3;
            this.lblCalender.Text = "1";
            this.lblCalender.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picBottom
            // 
            this.picBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.picBottom.Location = new System.Drawing.Point(0, 33);
            this.picBottom.Name = "picBottom";
            this.picBottom.Size = new System.Drawing.Size(32, 9);
            this.picBottom.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picBottom.TabIndex = 2;
            this.picBottom.TabStop = false;
            // 
            // MyCalendarButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblCalender);
            this.Controls.Add(this.picBottom);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "MyCalendarButton";
            this.Size = new System.Drawing.Size(32, 42);
            ((System.ComponentModel.ISupportInitialize)(this.picBottom)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.PictureBox picBottom;
        private Soldevex.Win.MyLabel lblCalender;
    }
}
