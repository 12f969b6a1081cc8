/*
 * A base control that displays one DataPanelViewRow and draws a light gray separator along its
 * bottom edge. RefreshData only invalidates, so the redraw happens on the next paint.
 * SetControlHeight does nothing here. Both methods are virtual so derived row controls can fill
 * them in. Only IsShowBottomLine repaints when it is set; assigning DataPanelRow or IsSelected
 * does not.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Soldevex.Win
{
    /// <summary>
    /// 数据面板的行控件：显示 DataPanelRow 的数据，由 DataPanelView.SetItemTemplate 生成
    /// </summary>
    public class DataPanelViewRowControl : MyControl
    {
        #region Field
        private DataPanelViewRow dataPanelRow = null;
        /// <summary>
        /// This flag is separate from DataPanelRow.IsSelected, and this class does not copy one
        /// into the other.
        /// </summary>
        private bool isSelected = false;
        private bool isShowBottomLine = true;
        #endregion

        #region Property
        /// <summary>
        /// 显示的行
        /// </summary>
        [Browsable(false)]
        public DataPanelViewRow DataPanelRow
        {
            get { return this.dataPanelRow; }
            set { this.dataPanelRow = value; }
        }
        /// <summary>
        /// 是否选中
        /// </summary>
        [Browsable(false)]
        public bool IsSelected
        {
            get { return this.isSelected; }
            set { this.isSelected = value; }
        }
        /// <summary>
        /// 是否在底部画一条分隔线
        /// </summary>
        [Category("Soldevex"), DefaultValue(true), Description("是否显示底线")]
        public bool IsShowBottomLine
        {
            get { return this.isShowBottomLine; }
            // Invalidating right away makes the separator appear or disappear without waiting for
            // another change.
            set { this.isShowBottomLine = value; this.Invalidate(); }
        }
        /// <summary>
        /// 行的颜色（设计器设置；显示时由 DataPanelView 的颜色决定）
        /// </summary>
        public Color DefaultColor { get; set; }
        /// <summary>
        /// Like DefaultColor, these auto-properties start as default(Color), which is Color.Empty,
        /// until set.
        /// </summary>
        public Color MouseEnterColor { get; set; }
        public Color SelectedColor { get; set; }
        #endregion

        #region Method
        /// <summary>
        /// 按 DataPanelRow 刷新显示
        /// </summary>
        public virtual void RefreshData()
        {
            this.Invalidate();
        }

        /// <summary>
        /// 按内容设置控件高度
        /// </summary>
        public virtual void SetControlHeight()
        {
        }
        #endregion

        #region override
        protected override void OnPaint(PaintEventArgs e)
        {
            // The base paint runs first, so the separator is drawn on top of it.
            base.OnPaint(e);
            if (this.isShowBottomLine)
            {
                // The line sits on the last pixel row (Height - 1), so a 40 px control draws at y
                // = 39, inside its own bounds; the pen is disposed after the single draw.
                using (Pen pen = new Pen(Color.FromArgb(230, 230, 230)))
                    e.Graphics.DrawLine(pen, 0, this.Height - 1, this.Width, this.Height - 1);
            }
        }
        #endregion
    }
}
