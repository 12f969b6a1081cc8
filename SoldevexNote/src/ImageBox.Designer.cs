namespace Soldevex.Note
{
    partial class ImageBox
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImageBox));

            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();

            this.imageList1.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            this.imageList1.TransparentColor = global::System.Drawing.Color.Transparent;
            // 
            // imageList1
            // 
            this.imageList1.Images.SetKeyName(0, "icon_0.png");
            this.imageList1.Images.SetKeyName(1, "icon_1.png");
            this.imageList1.Images.SetKeyName(2, "icon_2.png");
            this.imageList1.Images.SetKeyName(3, "icon_3.png");
            this.imageList1.Images.SetKeyName(4, "icon_4.png");
            this.imageList1.Images.SetKeyName(5, "icon_5.png");
            this.imageList1.Images.SetKeyName(6, "icon_6.png");
            this.imageList1.Images.SetKeyName(7, "icon_7.png");
            this.imageList1.Images.SetKeyName(8, "icon_8.png");
            this.imageList1.Images.SetKeyName(9, "icon_9.png");
            this.imageList1.Images.SetKeyName(10, "icon_10.png");
            this.imageList1.Images.SetKeyName(11, "icon_11.png");
            this.imageList1.Images.SetKeyName(12, "icon_12.png");
            this.imageList1.Images.SetKeyName(13, "icon_13.png");
            this.imageList1.Images.SetKeyName(14, "icon_14.png");
            this.imageList1.Images.SetKeyName(15, "icon_15.png");
            this.imageList1.Images.SetKeyName(16, "icon_16.png");
            this.imageList1.Images.SetKeyName(17, "icon_17.png");
            this.imageList1.Images.SetKeyName(18, "icon_18.png");
            this.imageList1.Images.SetKeyName(19, "icon_19.png");
            this.imageList1.Images.SetKeyName(20, "icon_20.png");
            this.imageList1.Images.SetKeyName(21, "icon_21.png");
            this.imageList1.Images.SetKeyName(22, "icon_22.png");
            this.imageList1.Images.SetKeyName(23, "icon_23.png");
            this.imageList1.Images.SetKeyName(24, "icon_24.png");
            this.imageList1.Images.SetKeyName(25, "icon_25.png");
            this.imageList1.Images.SetKeyName(26, "icon_26.png");
            this.imageList1.Images.SetKeyName(27, "icon_27.png");
            this.imageList1.Images.SetKeyName(28, "icon_28.png");
            this.imageList1.Images.SetKeyName(29, "icon_29.png");
            this.imageList1.Images.SetKeyName(30, "icon_30.png");
            this.imageList1.Images.SetKeyName(31, "icon_31.png");
            this.imageList1.Images.SetKeyName(32, "icon_32.png");
            this.imageList1.Images.SetKeyName(33, "icon_33.png");
            this.imageList1.Images.SetKeyName(34, "icon_34.png");
            this.imageList1.Images.SetKeyName(35, "icon_35.png");
            this.imageList1.Images.SetKeyName(36, "icon_36.png");
            this.imageList1.Images.SetKeyName(37, "icon_37.png");
            this.imageList1.Images.SetKeyName(38, "icon_38.png");
            this.imageList1.Images.SetKeyName(39, "icon_39.png");
            this.imageList1.Images.SetKeyName(40, "icon_40.png");
            this.imageList1.Images.SetKeyName(41, "icon_41.png");
            this.imageList1.Images.SetKeyName(42, "icon_42.png");
            this.imageList1.Images.SetKeyName(43, "icon_43.png");
            this.imageList1.Images.SetKeyName(44, "icon_44.png");
            this.imageList1.Images.SetKeyName(45, "icon_45.png");

            // 
            // ImageBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ImageBox";
            this.Size = new System.Drawing.Size(29, 28);
            this.ResumeLayout(false);
        }

        #endregion

        public System.Windows.Forms.ImageList imageList1;
    }
}
