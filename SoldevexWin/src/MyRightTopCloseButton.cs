using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Soldevex.Win
{
    /// <summary>
    /// A picture (DefaultImage, MouseEnterImage under the mouse, MouseDownImage while pressed)
    /// with a small close mark at its top right, drawn under the mouse while IsShowClose; a click
    /// on the mark raises Close instead of MouseClick.
    /// </summary>
    public class MyRightTopCloseButton : UserControl
    {
        private const int CloseSize = 14;
        private Image _DefaultImage = null;
        private Image _Image = null;
        private bool _IsShowClose = true;
        private bool _MouseIn = false;

        public event EventHandler Close;

        public MyRightTopCloseButton()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }

        [Category("Soldevex"), Description("默认图标")]
        public Image DefaultImage
        {
            get { return _DefaultImage; }
            set { _DefaultImage = _Image = value; Invalidate(); }
        }

        [Category("Soldevex"), Description("光标进入图标")]
        public Image MouseEnterImage { get; set; }

        [Category("Soldevex"), Description("光标按下图标")]
        public Image MouseDownImage { get; set; }

        [Category("Soldevex"), Description("是否显示关闭标记"), DefaultValue(true)]
        public bool IsShowClose
        {
            get { return _IsShowClose; }
            set { _IsShowClose = value; Invalidate(); }
        }

        private Rectangle CloseRectangle
        {
            get { return new Rectangle(Width - CloseSize - 1, 1, CloseSize, CloseSize); }
        }

        private void ShowImage(Image image)
        {
            _Image = image ?? _DefaultImage;
            Invalidate();
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            _MouseIn = true;
            ShowImage(MouseEnterImage);
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            _MouseIn = false;
            ShowImage(_DefaultImage);
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            ShowImage(MouseDownImage);
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            ShowImage(MouseEnterImage);
            base.OnMouseUp(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            if (_IsShowClose && CloseRectangle.Contains(e.Location))
            {
                if (Close != null) Close(this, EventArgs.Empty);
            }
            else base.OnMouseClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_Image != null) e.Graphics.DrawImage(_Image, ClientRectangle);
            if (_IsShowClose && _MouseIn)
            {
                Rectangle r = CloseRectangle;
                e.Graphics.FillEllipse(Brushes.Gray, r);
                using (Pen pen = new Pen(Color.White, 2))
                {
                    e.Graphics.DrawLine(pen, r.Left + 4, r.Top + 4, r.Right - 4, r.Bottom - 4);
                    e.Graphics.DrawLine(pen, r.Right - 4, r.Top + 4, r.Left + 4, r.Bottom - 4);
                }
            }
        }
    }
}
