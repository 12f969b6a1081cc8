/*
 * PictureBox that, when circle display is on, paints its image clipped to a circle and draws an
 * elliptical border over it. An image smaller than the control in both width and height is painted
 * normally instead. Reading IsDrawImage inside OnPaint also switches SizeMode, to CenterImage for
 * small images and Zoom otherwise. Painting therefore changes SizeMode as a side effect.
 */
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Drawing2D;

namespace Soldevex.Win
{
    /// <summary>
    /// 显示圆型的PictureBox
    /// <remarks>
    /// 该控件的大小必须是n*n的正方形
    /// </remarks>
    /// </summary>
    public class MyCirclePictureBox : PictureBox
    {
        #region Field
        private Color borderColor = Color.White;
        private bool isCircleDisplay = true;
        #endregion

        public MyCirclePictureBox()
        {
            this.SizeMode = PictureBoxSizeMode.Zoom;
        }

        #region Property
        /// <summary>
        /// BorderColor Property
        /// </summary>
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(false)]
        [Category("Soldevex")]
        [Description("边框颜色")]
        public Color BorderColor { 
            get { return this.borderColor; } 
            set {  this.borderColor = value; } 
        }
        /// <summary>
        /// IsCircle Property
        /// </summary>
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(true)]
        [Category("Soldevex")]
        [Description("是否显示圆形")]
        public bool IsCircleDisplay
        {
            get { return this.isCircleDisplay; }
            set { this.isCircleDisplay = value; }
        }
        #endregion
        #region override
        protected override void OnPaint(PaintEventArgs pe)
        {
            if (this.Image != null && IsDrawImage && this.isCircleDisplay)
            {
                Bitmap image = new Bitmap(this.Image);

                int cols = image.Width;
                int rols = image.Height;
                // The radius is taken from the image height only, and the circle is centred at
                // (circle, circle). For a 100×100 image the radius is 50, and corner pixel (0,0)
                // gives 2500+2500 = 5000 > 2500, so it becomes transparent. On a 200×100 image the
                // circle sits at the left and the right half is cleared.
                int circle = image.Height / 2;
                for (int i = 0; i < rols; i++)
                {
                    for (int j = 0; j < cols; j++)
                    {
                        //圆形范围以外的像素设置为透明
                        if ((j - circle) * (j - circle) + (i - circle) * (i - circle) > circle * circle)
                        {                           
                            // SetPixel runs per pixel on a fresh copy at every paint, so cost
                            // grows with image area.
                            image.SetPixel(j, i, Color.FromArgb(0, 255, 255, 255));
                        }
                    }
                }
                //重画，绘制图片，绘制边框
                pe.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                pe.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                pe.Graphics.CompositingQuality = CompositingQuality.HighQuality;

                // The clipped image is stretched to the full client size, not zoomed. A non-square
                // control therefore shows an ellipse.
                pe.Graphics.DrawImage(image, 0, 0, this.Width, this.Height);
                image.Dispose();
                // The two-pixel stroke is centred on the control's bounds, so part of it falls
                // outside the client area.
                Pen pen = new Pen(borderColor);
                pen.Width = 2;
                //绘制边框
                pe.Graphics.DrawEllipse(pen, 0, 0, this.Width, this.Height);
                pen.Dispose();
            }
            else
                base.OnPaint(pe);
        }
        #endregion
        /// <summary>
        /// 判断是否需要绘画
        /// <remarks>
        /// 如果图像的宽和高都小于控件，则居中显示原图，不绘制圆形
        /// </remarks>
        /// </summary>
        private bool IsDrawImage
        {
            get
            {
                bool isDrawImage = true;

                // Both dimensions must be strictly smaller than the control. Otherwise the circle
                // path is used.
                if (this.Image != null && this.Image.Height < this.Height && this.Image.Width < this.Width)
                {
                    isDrawImage = false;
                    this.SizeMode = PictureBoxSizeMode.CenterImage;
                }
                else
                    this.SizeMode = PictureBoxSizeMode.Zoom;

                return isDrawImage;
            }
        }
    }
}
