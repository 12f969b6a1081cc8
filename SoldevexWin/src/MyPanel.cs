/*
 * Draws a one-pixel border around a panel and can make the panel behave like a button. The border
 * is a plain rectangle, or a path from WinSrv.GetRoundedPath when BorderArc is positive. With
 * Button set, the mouse handlers swap the background image and colour, and they share _LeaveImage.
 * OnMouseEnter saves the image shown before hovering, and OnMouseUp and OnMouseLeave restore it,
 * so each leave relies on an earlier enter. SetReadOnly and FormLoad are the host form's hooks:
 * read-only disables the panel, and FormLoad keys TransparentColor out of the background image.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Common;

namespace Soldevex.Win
{
    /// <summary>
    /// Panel with a border line (corners cut by BorderArc) that can act as a button: with Button
    /// set it takes MouseOnColor and MouseEnterImage under the mouse, MouseDownImage while pressed,
    /// and MouseLeaveColor when the mouse leaves.
    /// </summary>
    public class MyPanel : Panel, ICommonControl
    {
        /// <summary>
        /// A colour with alpha 0 makes OnPaint skip the border entirely.
        /// </summary>
        private Color _BorderColor = Color.FromArgb(204, 204, 204);
        /// <summary>
        /// Zero or negative draws the plain rectangle.
        /// </summary>
        private int _BorderArc = 0;
        /// <summary>
        /// Background image from before the mouse entered, restored on release and on leave.
        /// </summary>
        private Image _LeaveImage = null;
        private RightType _RightType = RightType.None;
        private bool _CanReadOnly = true;
        /// <summary>
        /// Set by the first SetReadOnly call; it marks that the Enabled check has run, not that the
        /// panel is read-only.
        /// </summary>
        private bool _ReadOnly = false;

        public MyPanel()
        {
            // Transparent serves as "unset" for MouseOnColor and TransparentColor.
            // MouseLeaveColor, however, is assigned on every leave, so by default BackColor
            // becomes Transparent after the first hover.
            MouseLeaveColor = Color.Transparent;
            MouseOnColor = Color.Transparent;
            TransparentColor = Color.Transparent;
            // Without ResizeRedraw, only newly exposed areas repaint, and the old border would
            // stay inside a grown panel.
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        #region property
        [Category("Soldevex"), Description("边框颜色,透明色不画边框")]
        public Color BorderColor
        {
            get { return _BorderColor; }
            set { _BorderColor = value; Invalidate(); }
        }

        [Category("Soldevex"), Description("边框切角的大小"), DefaultValue(0)]
        public int BorderArc
        {
            get { return _BorderArc; }
            set { _BorderArc = value; Invalidate(); }
        }

        [Category("Soldevex"), Description("是否作为按钮响应鼠标"), DefaultValue(false)]
        public bool Button { get; set; }

        [Category("Soldevex"), Description("光标进入图标")]
        public Image MouseEnterImage { get; set; }

        [Category("Soldevex"), Description("光标按下图标")]
        public Image MouseDownImage { get; set; }

        [Category("Soldevex"), Description("光标进入时的背景色")]
        public Color MouseOnColor { get; set; }

        [Category("Soldevex"), Description("光标离开时的背景色")]
        public Color MouseLeaveColor { get; set; }

        [Category("Soldevex"), Description("定义背景图透明显示的颜色")]
        public Color TransparentColor { get; set; }
        #endregion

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
        /// A panel already disabled at the first call stays out of read-only control.
        /// </summary>
        public void SetReadOnly(bool readOnly)
        {
            if (!_ReadOnly)
            {
                if (!Enabled) _CanReadOnly = false;
                _ReadOnly = true;
            }
            // A true readOnly disables the panel, which also stops its mouse handlers from
            // reacting.
            if (_CanReadOnly) Enabled = !readOnly;
        }

        /// <summary>
        /// Makes TransparentColor transparent in a copy of the background image.
        /// </summary>
        public virtual void FormLoad(IForm iForm)
        {
            // Colours are compared by ARGB value, so any colour with the same value as Transparent
            // also counts as unset.
            if (BackgroundImage != null && TransparentColor.ToArgb() != Color.Transparent.ToArgb())
            {
                // The copy is keyed and becomes the new background. Calling FormLoad again keys
                // the copy once more.
                Bitmap bitmap = new Bitmap(BackgroundImage);
                bitmap.MakeTransparent(TransparentColor);
                BackgroundImage = bitmap;
            }
        }
        #endregion

        #region mouse
        protected override void OnMouseEnter(EventArgs e)
        {
            if (Button)
            {
                // The image is saved before swapping, so leaving restores the pre-hover image even
                // when MouseEnterImage is null.
                _LeaveImage = BackgroundImage;
                if (MouseEnterImage != null) BackgroundImage = MouseEnterImage;
                if (MouseOnColor != Color.Transparent) BackColor = MouseOnColor;
            }
            base.OnMouseEnter(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (Button && MouseDownImage != null) BackgroundImage = MouseDownImage;
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Only a press that changed the image is undone. The release shows the hover image, or
            // falls back to the saved image when there is none.
            if (Button && MouseDownImage != null) BackgroundImage = MouseEnterImage ?? _LeaveImage;
            base.OnMouseUp(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            if (Button)
            {
                BackgroundImage = _LeaveImage;
                // Unlike on enter, the leave colour is set without checking for Transparent.
                BackColor = MouseLeaveColor;
            }
            base.OnMouseLeave(e);
        }
        #endregion

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_BorderColor.A == 0) return;
            using (Pen pen = new Pen(_BorderColor))
            {
                // A rectangle drawn to Width - 1 and Height - 1 keeps the right and bottom lines
                // inside the client area. A 100 × 40 panel draws x 0 to 99 and y 0 to 39.
                if (_BorderArc > 0)
                    e.Graphics.DrawPath(pen, WinSrv.GetRoundedPath(this, _BorderArc));
                else
                    e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            }
        }
    }
}
