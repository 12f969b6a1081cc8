namespace Soldevex.Note
{
    partial class MyWorkFlowStatu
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
            this.lblTitle = new Soldevex.Win.MyLabel();
            this.pnlLeft = new Soldevex.Win.MyPanel();
            this.pnlRight = new Soldevex.Win.MyPanel();
            this.pnlLeft.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.CanReadOnly = true;
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.Location = new System.Drawing.Point(3, 8);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(79, 19);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "审批流程：";
            // 
            // pnlLeft
            // 
            this.pnlLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlLeft.BorderColor = System.Drawing.Color.White;
            this.pnlLeft.Controls.Add(this.lblTitle);
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.MouseDownImage = null;
            this.pnlLeft.MouseEnterImage = null;
            this.pnlLeft.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.pnlLeft.MouseOnColor = System.Drawing.Color.Transparent;
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(84, 35);
            this.pnlLeft.TabIndex = 1;
            this.pnlLeft.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pnlRight
            // 
            this.pnlRight.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlRight.BorderColor = System.Drawing.Color.White;
            this.pnlRight.Location = new System.Drawing.Point(84, 0);
            this.pnlRight.MouseDownImage = null;
            this.pnlRight.MouseEnterImage = null;
            this.pnlRight.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.pnlRight.MouseOnColor = System.Drawing.Color.Transparent;
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(673, 35);
            this.pnlRight.TabIndex = 1;
            this.pnlRight.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // MyWorkFlowStatu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = false;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.pnlLeft);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "MyWorkFlowStatu";
            this.Size = new System.Drawing.Size(760, 35);
            this.pnlLeft.ResumeLayout(false);
            this.pnlLeft.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Soldevex.Win.MyLabel lblTitle;
        private Soldevex.Win.MyPanel pnlLeft;
        private Soldevex.Win.MyPanel pnlRight;
    }
}
