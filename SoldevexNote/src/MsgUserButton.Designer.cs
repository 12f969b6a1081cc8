namespace Soldevex.Note
{
    partial class MsgUserButton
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
            this.lblUserName = new System.Windows.Forms.Label();
            this.picUser = new Soldevex.Win.MyRightTopCloseButton();
            this.SuspendLayout();
            // 
            // lblUserName
            // 
            this.lblUserName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblUserName.AutoEllipsis = true;
            this.lblUserName.Location = new System.Drawing.Point(0, 72);
            this.lblUserName.MaximumSize = new System.Drawing.Size(78, 17);
            this.lblUserName.MinimumSize = new System.Drawing.Size(30, 17);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(78, 17);
            this.lblUserName.TabIndex = 1;
            this.lblUserName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picUser
            // 
            this.picUser.DefaultImage = null;
            this.picUser.Location = new System.Drawing.Point(0, 0);
            this.picUser.MouseDownImage = null;
            this.picUser.MouseEnterImage = null;
            this.picUser.Name = "picUser";
            this.picUser.Size = new System.Drawing.Size(78, 72);
            this.picUser.TabIndex = 2;
            // 
            // MsgUserButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.picUser);
            this.Controls.Add(this.lblUserName);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "MsgUserButton";
            this.Size = new System.Drawing.Size(78, 89);
            this.ResumeLayout(false);

        }

        #endregion


        private System.Windows.Forms.Label lblUserName;
        private Win.MyRightTopCloseButton picUser;

    }
}
