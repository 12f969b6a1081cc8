/*
 * Carries scroll state for a list's content area as plain integers that this class neither
 * validates nor acts on. DataPanelView writes the total height and clamps the offset during
 * layout, and the bound scroll bar reads and writes them. Double buffering, with all painting done
 * in WM_PAINT, limits flicker while every child row is moved on each scroll.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Soldevex.Win
{
    /// <summary>
    /// 数据面板的内容容器
    /// <remarks>
    /// 只记录滚动的状态：内容总高度 DisplayRectangleHeight 与滚动偏移 VScrollValue，
    /// 由绑定它的 MyVScrollBar 读写，子控件的位置由使用它的面板按偏移摆放
    /// </remarks>
    /// </summary>
    public class DataPanelContainer : UserControl
    {
        #region Field
        /// <summary>
        /// Not clamped here; DataPanelView.LayoutRows keeps it between 0 and the total height minus
        /// the client height.
        /// </summary>
        private int vScrollValue = 0;
        /// <summary>
        /// Sum of all row heights. LayoutRows recomputes it on every layout pass rather than
        /// adjusting it incrementally.
        /// </summary>
        private int displayRectangleHeight = 0;
        /// <summary>
        /// DataPanelView sets this and SmallChange to three times its minimum row height, which is
        /// 60 * 3 = 180 pixels by default.
        /// </summary>
        private int largeChange = 0;
        private int smallChange = 0;
        private int rowHeight = 0;
        #endregion

        public DataPanelContainer()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }

        #region Property
        /// <summary>
        /// 滚动偏移（像素）
        /// </summary>
        [Category("Soldevex")]
        public int VScrollValue
        {
            get { return this.vScrollValue; }
            set { this.vScrollValue = value; }
        }
        /// <summary>
        /// 内容的总高度（像素）
        /// </summary>
        [Category("Soldevex")]
        public int DisplayRectangleHeight
        {
            get { return this.displayRectangleHeight; }
            set { this.displayRectangleHeight = value; }
        }
        /// <summary>
        /// 翻页的步长
        /// </summary>
        [Category("Soldevex")]
        public int LargeChange
        {
            get { return this.largeChange; }
            set { this.largeChange = value; }
        }
        /// <summary>
        /// 滚轮的步长
        /// </summary>
        [Category("Soldevex")]
        public int SmallChange
        {
            get { return this.smallChange; }
            set { this.smallChange = value; }
        }
        /// <summary>
        /// 行高
        /// </summary>
        [Category("Soldevex")]
        public int RowHeight
        {
            get { return this.rowHeight; }
            set { this.rowHeight = value; }
        }
        #endregion
    }
}
