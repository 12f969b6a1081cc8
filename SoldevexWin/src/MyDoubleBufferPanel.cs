/*
 * Double-buffered, focusable panel that forwards Click, DoubleClick, MouseEnter and MouseLeave
 * from each added child to its own handlers. Subscribers on the panel therefore see interactions
 * anywhere inside it. A child's MouseLeave is forwarded only when the cursor is outside the
 * panel's display area. IsSelected is plain state that the panel itself never reads.
 */
using System.Windows.Forms;

namespace Soldevex.Win
{
    /// <summary>
    /// 能够自动切换焦点的面板
    /// <remarks>
    /// 该面板会自动切换焦点，并且支持双缓存，能够有效解决高频率刷新的问题
    /// </remarks>
    /// </summary>
    public class MyDoubleBufferPanel : Panel
    {
        #region Field
        private bool isSelected = false;
        #endregion

        #region Property
        /// <summary>
        /// IsSelected Property
        /// </summary>
        public bool IsSelected
        {
            get { return this.isSelected; }
            set { this.isSelected = value; }
        }
        #endregion

        /// <summary>
        /// 初始化
        /// <remarks>
        /// 依次设置控件支持的特性，支持自定义的OnPaint处理和能够成为焦点支出
        /// </remarks>
        /// </summary>
        public MyDoubleBufferPanel()
            : base()
        {
            // UserPaint and AllPaintingInWmPaint skip the separate background erase, and double
            // buffering paints off-screen to avoid flicker. UpdateStyles applies the new styles.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);
            this.TabStop = true;
            this.UpdateStyles();
        }

        #region override
        /// <summary>
        /// 添加子控件的时候绑定相关事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            //将该控件的事件和容器控件的相关事件绑定在一起
            Control con = e.Control;

            // Only direct children are wired, at the moment they are added. Controls nested deeper
            // inside a child are not.
            con.MouseLeave += new System.EventHandler(control_MouseLeave);
            con.MouseEnter+=new System.EventHandler(control_MouseEnter);
            con.Click+=new System.EventHandler(control_Click);
            con.DoubleClick+=new System.EventHandler(control_DoubleClick);

            base.OnControlAdded(e);
        }
        #endregion

        #region Event Method
        private void control_DoubleClick(object sender, System.EventArgs e)
        {
            this.OnDoubleClick(e);
        }

        private void control_Click(object sender, System.EventArgs e)
        {
            this.OnClick(e);
        }

        private void control_MouseEnter(object sender, System.EventArgs e)
        {
            this.OnMouseEnter(e);
        }

        private void control_MouseLeave(object sender, System.EventArgs e)
        {
            //解决容器面板和子控件响应MouseEnter MouseLeave事件重复出现问题
            if (!this.RectangleToScreen(this.DisplayRectangle).Contains(Control.MousePosition))
            {
                // DisplayRectangle is converted to screen coordinates so it can be compared with
                // the screen-based Control.MousePosition.
                this.OnMouseLeave(e);
            }
        }
        #endregion
    }
}
