namespace Soldevex.Note
{
    partial class MyBusinessFlow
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

        private void InitializeComponent()
        {
            this.picFlag = new Soldevex.Win.MyPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picFlag)).BeginInit();
            this.SuspendLayout();
            // 
            // picFlag
            // 
            this.picFlag.CanReadOnly = true;
            this.picFlag.FilePath = null;
            this.picFlag.Image = global::Soldevex.Note.Properties.Resources.Bus_Flag;
            this.picFlag.Location = new System.Drawing.Point(5, 1);
            this.picFlag.MouseDownImage = null;
            this.picFlag.MouseEnterImage = null;
            this.picFlag.Name = "picFlag";
            this.picFlag.Size = new System.Drawing.Size(22, 22);
            this.picFlag.TabIndex = 0;
            this.picFlag.TabStop = false;
            this.picFlag.ThumbFilePath = null;
            this.picFlag.TransparentColor = System.Drawing.Color.Transparent;
            this.picFlag.Visible = false;
            // 
            // MyBusinessFlow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.picFlag);
            this.Name = "MyBusinessFlow";
            this.Size = new System.Drawing.Size(333, 120);
            ((System.ComponentModel.ISupportInitialize)(this.picFlag)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Soldevex.Win.MyPictureBox picFlag;
    }
}
