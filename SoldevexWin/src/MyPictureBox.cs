/*
 * Swaps a picture box's Image on every mouse enter, press, release and leave, with no flag to turn
 * this off. _LeaveImage carries the image from before hovering: OnMouseEnter saves it, and
 * OnMouseUp and OnMouseLeave put it back. FilePath and ThumbFilePath are only stored here. The
 * ICommonControl members let the host form disable the box and key TransparentColor out of its
 * image.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Common;

namespace Soldevex.Win
{
    /// <summary>
    /// Picture box that shows MouseEnterImage under the mouse and MouseDownImage while pressed,
    /// and keeps the paths of the picture it shows.
    /// </summary>
    public class MyPictureBox : PictureBox, ICommonControl
    {
        private RightType _RightType = RightType.None;
        private bool _CanReadOnly = true;
        /// <summary>
        /// Marks that the first SetReadOnly call has checked Enabled, not the current read-only
        /// state.
        /// </summary>
        private bool _ReadOnly = false;
        /// <summary>
        /// Image shown before the mouse entered.
        /// </summary>
        private Image _LeaveImage = null;

        public MyPictureBox()
        {
            // Transparent means FormLoad leaves Image untouched.
            TransparentColor = Color.Transparent;
        }

        [Category("Soldevex"), Description("光标进入图标")]
        public Image MouseEnterImage { get; set; }

        [Category("Soldevex"), Description("光标按下图标")]
        public Image MouseDownImage { get; set; }

        [Category("Soldevex"), Description("定义图片透明显示的颜色")]
        public Color TransparentColor { get; set; }

        /// <summary>
        /// The file of the full picture.
        /// </summary>
        [Category("Soldevex"), DefaultValue(null)]
        public string FilePath { get; set; }

        /// <summary>
        /// The file of the small picture shown.
        /// </summary>
        [Category("Soldevex"), DefaultValue(null)]
        public string ThumbFilePath { get; set; }

        /// <summary>
        /// PictureBox implements ISupportInitialize explicitly. This public wrapper calls the base
        /// implementation without the caller needing a cast, and does not recurse into itself.
        /// </summary>
        public void BeginInit()
        {
            ((ISupportInitialize)this).BeginInit();
        }

        public void EndInit()
        {
            ((ISupportInitialize)this).EndInit();
        }

        #region ICommonControl
        [Category("Soldevex"), DisplayName("4.CanReadOnly"), Description("定义当前控件是否参与只读控制中"), DefaultValue(true)]
        public bool CanReadOnly
        {
            get { return _CanReadOnly; }
            set { _CanReadOnly = value; }
        }

        [Category("Soldevex"), DisplayName("5.RightType"), Description("定义当前控件所属的权限"), DefaultValue(RightType.None)]
        public RightType RightType
        {
            get { return _RightType; }
            set { _RightType = value; }
        }

        /// <summary>
        /// A picture disabled at the first call stays out of read-only control.
        /// </summary>
        public void SetReadOnly(bool readOnly)
        {
            if (!_ReadOnly)
            {
                if (!Enabled) _CanReadOnly = false;
                _ReadOnly = true;
            }
            if (_CanReadOnly) Enabled = !readOnly;
        }

        /// <summary>
        /// Makes TransparentColor transparent in a copy of the image.
        /// </summary>
        public virtual void FormLoad(IForm iForm)
        {
            if (Image != null && TransparentColor.ToArgb() != Color.Transparent.ToArgb())
            {
                // Keys a copy of the image and shows the copy in its place.
                Bitmap bitmap = new Bitmap(Image);
                bitmap.MakeTransparent(TransparentColor);
                Image = bitmap;
            }
        }
        #endregion

        #region mouse
        protected override void OnMouseEnter(EventArgs e)
        {
            // Saved on every enter, even when no hover image is set.
            _LeaveImage = Image;
            if (MouseEnterImage != null) Image = MouseEnterImage;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (MouseDownImage != null) Image = MouseDownImage;
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // After a press, the box shows the hover image, or the saved image when there is no
            // hover image.
            if (MouseDownImage != null) Image = MouseEnterImage ?? _LeaveImage;
            base.OnMouseUp(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            // Image is restored only when one of the swap images exists. Otherwise an Image
            // assigned while hovering is kept.
            if (MouseEnterImage != null || MouseDownImage != null) Image = _LeaveImage;
            base.OnMouseLeave(e);
        }
        #endregion
    }
}
