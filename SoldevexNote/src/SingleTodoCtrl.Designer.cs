namespace Soldevex.Note
{
    partial class SingleTodoCtrl
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SingleTodoCtrl));
            this.lab_Text = new Soldevex.Win.MyLinkLabel();
            this.imageManPhoto = new System.Windows.Forms.ImageList(this.components);
            this.myCheckBox1 = new Soldevex.Win.MyCheckBox();
            this.DbItemPhoto = new Soldevex.Win.MyPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.DbItemPhoto)).BeginInit();
            this.SuspendLayout();
            // 
            // lab_Text
            // 
            this.lab_Text.ActiveLinkColor = System.Drawing.Color.Black;
            this.lab_Text.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lab_Text.AutoEllipsis = true;
            this.lab_Text.AutoSize = true;
            this.lab_Text.CanReadOnly = true;
            this.lab_Text.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_Text.ForeColor = System.Drawing.Color.Blue;
            this.lab_Text.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lab_Text.LinkColor = System.Drawing.Color.Black;
            this.lab_Text.Location = new System.Drawing.Point(56, 4);
            this.lab_Text.Name = "lab_Text";
            this.lab_Text.Size = new System.Drawing.Size(56, 17);
            this.lab_Text.TabIndex = 218;
            this.lab_Text.TabStop = true;
            this.lab_Text.Text = "日记主题";
            this.lab_Text.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lab_Text.Click += new System.EventHandler(this.lab_Text_Click);
            // 
            // imageManPhoto
            // 
            this.imageManPhoto.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageManPhoto.ImageStream")));
            this.imageManPhoto.TransparentColor = System.Drawing.Color.Transparent;
            this.imageManPhoto.Images.SetKeyName(0, "联系人默认头像.png");
            // 
            // myCheckBox1
            // 
            this.myCheckBox1.AutoSize = true;
            this.myCheckBox1.CanReadOnly = true;
            this.myCheckBox1.Location = new System.Drawing.Point(37, 5);
            this.myCheckBox1.Name = "myCheckBox1";
            this.myCheckBox1.Size = new System.Drawing.Size(15, 14);
            this.myCheckBox1.TabIndex = 219;
            this.myCheckBox1.UseVisualStyleBackColor = true;
            this.myCheckBox1.CheckedChanged += new System.EventHandler(this.myCheckBox1_CheckedChanged);
            // 
            // DbItemPhoto
            // 
            this.DbItemPhoto.BackgroundImage = global::Soldevex.Note.Properties.Resources.clock03;
            this.DbItemPhoto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.DbItemPhoto.CanReadOnly = true;
            this.DbItemPhoto.Location = new System.Drawing.Point(12, 3);
            this.DbItemPhoto.MouseDownImage = null;
            this.DbItemPhoto.MouseEnterImage = null;
            this.DbItemPhoto.Name = "DbItemPhoto";
            this.DbItemPhoto.Size = new System.Drawing.Size(18, 18);
            this.DbItemPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.DbItemPhoto.TabIndex = 0;
            this.DbItemPhoto.TabStop = false;
            this.DbItemPhoto.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // SingleTodoCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = false;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lab_Text);
            this.Controls.Add(this.myCheckBox1);
            this.Controls.Add(this.DbItemPhoto);
            this.Name = "SingleTodoCtrl";
            this.Size = new System.Drawing.Size(300, 26);
            ((System.ComponentModel.ISupportInitialize)(this.DbItemPhoto)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Soldevex.Win.MyLinkLabel lab_Text;
        private Soldevex.Win.MyPictureBox DbItemPhoto;
        private System.Windows.Forms.ImageList imageManPhoto;
        private Soldevex.Win.MyCheckBox myCheckBox1;
    }
}
