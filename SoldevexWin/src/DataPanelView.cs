/*
 * Keeps a list of row objects plus a dictionary mapping each row to the control that draws it, and
 * every row control stays a child of the container. AddRow and RemoveRow are the only paths that
 * keep the two in step. After each change, ContentChanged regroups, renumbers and calls
 * LayoutRows. LayoutRows sums the heights, clamps the container's offset and moves every control
 * with SetBounds at a negative top. Scroll bar, container resize and row resize events all lead
 * back to LayoutRows, which a flag guards against re-entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Soldevex.Win
{
    /// <summary>
    /// 数据面板：一行一个控件的滚动列表
    /// <remarks>
    /// 每行的控件由 SetItemTemplate 事件生成，行自上而下排在 DataPanelContainer 里，由右侧的 MyVScrollBar 滚动。
    /// Rows 按显示顺序排列，RowIndex 就是行在 Rows 中的位置。IsGroup 时，GroupValue 相同的行排在一起，
    /// 每组前（GroupRowIsTop 为 false 时在组后）有一个显示 GroupDispalyText 的分组标题行
    /// </remarks>
    /// </summary>
    public class DataPanelView : UserControl
    {
        /// <summary>
        /// 为一行生成显示它的控件
        /// </summary>
        public delegate DataPanelViewRowControl ItemTemplateDelegate(DataPanelViewRow item);
        /// <summary>
        /// 行被双击
        /// </summary>
        public delegate void ItemMouseDoubleClickDeletegate(DataPanelViewRow item, MouseEventArgs e);

        #region Field
        /// <summary>
        /// A row's RowIndex must equal its position in this list; ContentChanged restores that
        /// after every change.
        /// </summary>
        private List<DataPanelViewRow> itemList = new List<DataPanelViewRow>();
        /// <summary>
        /// Holds one control per row in itemList, group header rows included. RemoveRow deletes
        /// both entries and disposes the control.
        /// </summary>
        private Dictionary<DataPanelViewRow, DataPanelViewRowControl> controlList = new Dictionary<DataPanelViewRow, DataPanelViewRowControl>();
        private DataPanelContainer pnlContent;
        private MyVScrollBar myVScrollBar1;
        /// <summary>
        /// Re-entry guard: SetBounds inside LayoutRows raises SizeChanged on rows and the
        /// container, and those handlers call LayoutRows again.
        /// </summary>
        private bool layouting = false;

        /// <summary>
        /// Floor for the height of every row except group headers; it also sets both scroll steps
        /// to three times itself.
        /// </summary>
        private int minRowHeight = 60;
        private Color defaultColor = Color.White;
        private Color mouseEnterColor = Color.FromArgb(232, 232, 233);
        private Color selectedColor = Color.FromArgb(216, 216, 218);
        private bool isShowGroupTotal = false;
        private bool groupRowIsTop = false;
        private bool isTriggerClick = true;
        private bool isGroup = false;
        private ContentAlignment groupTitleTextAlign = ContentAlignment.MiddleLeft;
        #endregion

        public DataPanelView()
        {
            this.pnlContent = new DataPanelContainer();
            this.pnlContent.Dock = DockStyle.Fill;
            // That is 60 * 3 = 180 pixels per wheel notch and per page by default.
            this.pnlContent.SmallChange = this.pnlContent.LargeChange = this.minRowHeight * 3;
            this.myVScrollBar1 = new MyVScrollBar();
            this.myVScrollBar1.Dock = DockStyle.Right;
            this.myVScrollBar1.Visible = false;
            // The Fill panel is added first so the right-docked bar, added after it, claims its
            // strip before the panel fills the remaining space.
            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this.myVScrollBar1);

            // The bar reads and writes the container's scroll state directly.
            this.myVScrollBar1.BindControl = this.pnlContent;
            this.myVScrollBar1.Scroll += new EventHandler(myVScrollBar1_Scroll);
            // A container resize reuses the scroll handler, so rows are laid out again and the
            // offset is re-clamped to the new height.
            this.pnlContent.SizeChanged += new EventHandler(myVScrollBar1_Scroll);
        }

        #region Event
        /// <summary>
        /// 设置数据模板事件
        /// </summary>
        public event ItemTemplateDelegate SetItemTemplate;
        /// <summary>
        /// 鼠标双击行
        /// </summary>
        public event ItemMouseDoubleClickDeletegate ItemMouseDoubleClick;
        /// <summary>
        /// 鼠标单击行，sender 是行控件
        /// </summary>
        public event MouseEventHandler ItemMouseClick;
        #endregion

        #region Property
        /// <summary>
        /// 所有行，按显示顺序
        /// </summary>
        [Browsable(false)]
        public List<DataPanelViewRow> Rows
        {
            get { return this.itemList; }
        }

        /// <summary>
        /// 选中的行
        /// </summary>
        [Browsable(false)]
        public List<DataPanelViewRow> SelectedRows
        {
            // Builds a new list on each read, so adding to or removing from it does not change
            // Rows.
            get { return this.itemList.FindAll(t => t.IsSelected); }
        }

        /// <summary>
        /// 显示在最上面的行
        /// </summary>
        [Category("Soldevex")]
        public int FirstDisplayedScrollingRowIndex
        {
            get
            {
                // Walks cumulative row bottoms until one passes the offset. With heights 60, 60,
                // 60 and an offset of 100, the bottoms 60 and 120 give the row at index 1. An
                // empty list, or an offset at or past the total height, returns 0.
                int top = 0;
                foreach (DataPanelViewRow row in this.itemList)
                {
                    top += row.Height;
                    if (top > this.pnlContent.VScrollValue)
                        return row.RowIndex;
                }
                return 0;
            }
            set
            {
                int top = 0;
                // Sums the heights of the rows before value, so group header rows count as
                // positions too. With heights 60, 28, 60 and a value of 2, the offset becomes 88.
                // A value past the end yields the total height, which LayoutRows then clamps.
                for (int i = 0; i < value && i < this.itemList.Count; i++)
                {
                    top += this.itemList[i].Height;
                }
                this.pnlContent.VScrollValue = top;
                this.LayoutRows();
            }
        }

        [Category("Soldevex"), Description("最小行高 如果内容等高，这个就是行高")]
        public int MinRowHeight
        {
            get { return this.minRowHeight; }
            // Existing rows are not resized here; the new floor applies to each row at its next
            // RefreshRow.
            set { this.minRowHeight = value; this.pnlContent.SmallChange = this.pnlContent.LargeChange = value * 3; }
        }
        [Category("Soldevex"), Description("行的背景色")]
        public Color DefaultColor
        {
            get { return this.defaultColor; }
            set { this.defaultColor = value; }
        }
        [Category("Soldevex"), Description("鼠标经过行的背景色")]
        public Color MouseEnterColor
        {
            get { return this.mouseEnterColor; }
            set { this.mouseEnterColor = value; }
        }
        [Category("Soldevex"), Description("选中行的背景色")]
        public Color SelectedColor
        {
            get { return this.selectedColor; }
            set { this.selectedColor = value; }
        }
        [Category("Soldevex"), Description("分组标题是否显示组内行数")]
        public bool IsShowGroupTotal
        {
            get { return this.isShowGroupTotal; }
            set { this.isShowGroupTotal = value; }
        }
        [Category("Soldevex"), DefaultValue(false), Description("分组标题行在组的上面")]
        public bool GroupRowIsTop
        {
            get { return this.groupRowIsTop; }
            set { this.groupRowIsTop = value; }
        }
        [Category("Soldevex"), DefaultValue(true), Description("单击行时是否选中该行")]
        public bool IsTriggerClick
        {
            get { return this.isTriggerClick; }
            set { this.isTriggerClick = value; }
        }
        [Category("Soldevex"), DefaultValue(false), Description("是否按 GroupValue 分组显示")]
        public bool IsGroup
        {
            get { return this.isGroup; }
            set { this.isGroup = value; }
        }
        [Category("Soldevex"), Description("分组标题的对齐方式")]
        public ContentAlignment GroupTitleTextAlign
        {
            get { return this.groupTitleTextAlign; }
            set { this.groupTitleTextAlign = value; }
        }
        #endregion

        #region 公共方法
        /// <summary>
        /// 数据源：每个 DataRow 一行
        /// </summary>
        public void DataSource<T>(DataTable dt) where T : DataPanelViewRow, new()
        {
            this.DataSource<T>(dt, "");
        }

        /// <summary>
        /// 数据源：每个 DataRow 一行，keyFileName 列的值作为行的 Key
        /// </summary>
        public void DataSource<T>(DataTable dt, string keyFileName) where T : DataPanelViewRow, new()
        {
            // Clear runs before the null check, so passing a null table leaves the view empty and
            // scrolled to the top.
            this.Clear();
            if (dt == null)
                return;
            foreach (DataRow dr in dt.Rows)
            {
                T item = new T();
                item.DataRow = dr;
                item.IsSelected = false;
                if (!string.IsNullOrEmpty(keyFileName))
                    item.Key = dr[keyFileName].ToString();
                // Appending at Count keeps each row's index equal to its table position until
                // Regroup reorders them.
                this.AddRow(this.itemList.Count, item);
            }
            // Calling ContentChanged once after the loop keeps regrouping and layout to a single
            // pass instead of one per row.
            this.ContentChanged();
        }

        /// <summary>
        /// 数据源：给定的行
        /// </summary>
        public void DataSource<T>(List<T> dpvrList) where T : DataPanelViewRow
        {
            this.Clear();
            if (dpvrList == null)
                return;
            foreach (T item in dpvrList)
            {
                // Forces viewRow, so a group header in the input becomes an ordinary row built by
                // the item template.
                item.RowType = DataPanelRowType.viewRow;
                item.IsSelected = false;
                this.AddRow(this.itemList.Count, item);
            }
            this.ContentChanged();
        }

        /// <summary>
        /// 在最后添加一行，并滚动到它
        /// </summary>
        public void Add(DataPanelViewRow item)
        {
            item.RowType = DataPanelRowType.viewRow;
            this.AddRow(this.itemList.Count, item);
            this.ContentChanged();
            // By now ContentChanged has renumbered and regrouped the rows, so this is the row's
            // final index.
            this.FirstDisplayedScrollingRowIndex = item.RowIndex;
        }

        /// <summary>
        /// 在 rowIndex 处插入一行
        /// </summary>
        public void Insert(int rowIndex, DataPanelViewRow item, bool isScroll = false)
        {
            item.RowType = DataPanelRowType.viewRow;
            // Out-of-range indexes are clamped: -3 inserts at 0, and 99 in a five-row list appends
            // at 5.
            this.AddRow(Math.Max(0, Math.Min(rowIndex, this.itemList.Count)), item);
            this.ContentChanged();
            if (isScroll)
                this.FirstDisplayedScrollingRowIndex = item.RowIndex;
        }

        /// <summary>
        /// 删除 RowIndex 在列表中的行
        /// </summary>
        public void Remove(List<int> rowIndexList)
        {
            // Matches by current RowIndex values, so the indexes must be fresh. FindAll builds a
            // separate list, which lets RemoveRow change itemList during the loop.
            foreach (DataPanelViewRow row in this.itemList.FindAll(t => rowIndexList.Contains(t.RowIndex)))
            {
                this.RemoveRow(row);
            }
            this.ContentChanged();
        }

        /// <summary>
        /// 清除所有行
        /// </summary>
        public void Clear()
        {
            // A snapshot is needed because RemoveRow shrinks itemList while it is being walked.
            foreach (DataPanelViewRow row in this.itemList.ToList())
            {
                this.RemoveRow(row);
            }
            // Resetting the offset makes each new data source start at the top.
            this.pnlContent.VScrollValue = 0;
            this.ContentChanged();
        }

        /// <summary>
        /// 把行从 rowIndex 移到 toIndex，并按它现在的数据刷新显示
        /// </summary>
        public new void Move(int rowIndex, int toIndex, bool isScroll)
        {
            // An invalid source index does nothing. toIndex is clamped after the removal, so in a
            // four-row list, moving row 0 to 10 places it at index 3.
            if (rowIndex < 0 || rowIndex >= this.itemList.Count)
                return;
            DataPanelViewRow row = this.itemList[rowIndex];
            this.itemList.RemoveAt(rowIndex);
            this.itemList.Insert(Math.Max(0, Math.Min(toIndex, this.itemList.Count)), row);
            // Re-renders and re-measures the moved row, whose data may have changed as well as its
            // position.
            this.RefreshRow(row);
            this.ContentChanged();
            if (isScroll)
                this.FirstDisplayedScrollingRowIndex = row.RowIndex;
        }

        /// <summary>
        /// 按行现在的数据刷新它的显示
        /// </summary>
        public void Refresh(int rowIndex, bool isScroll = false)
        {
            // An index outside the list is ignored without error.
            if (rowIndex < 0 || rowIndex >= this.itemList.Count)
                return;
            DataPanelViewRow row = this.itemList[rowIndex];
            this.RefreshRow(row);
            this.ContentChanged();
            if (isScroll)
                this.FirstDisplayedScrollingRowIndex = row.RowIndex;
        }

        /// <summary>
        /// 只选中 rowIndex 这一行
        /// </summary>
        public void SetRowSelected(int rowIndex)
        {
            foreach (DataPanelViewRow row in this.itemList)
            {
                // Every other row is deselected, and a group header is never selected, so at most
                // one row stays selected; an index that matches nothing clears the selection.
                row.IsSelected = row.RowIndex == rowIndex && row.RowType == DataPanelRowType.viewRow;
                // Colours with isMouseEnter false, which also removes a hover colour from the row
                // under the pointer.
                this.SetRowColor(row, false);
            }
        }
        #endregion

        #region 私有方法
        /// <summary>
        /// 生成行的控件并把行插入 index 处
        /// </summary>
        private void AddRow(int index, DataPanelViewRow row)
        {
            DataPanelViewRowControl control;
            // Group rows get the built-in header. All other rows depend on SetItemTemplate, which
            // must have a subscriber before any row is added, or the invocation throws
            // NullReferenceException.
            if (row.RowType == DataPanelRowType.groupRow)
                control = new GroupRowControl(this.groupTitleTextAlign);
            else
                control = this.SetItemTemplate(row);
            control.DataPanelRow = row;
            control.Width = this.pnlContent.ClientSize.Width;
            // A provisional index; ContentChanged renumbers every row afterwards.
            row.RowIndex = index;
            this.itemList.Insert(index, row);
            this.controlList[row] = control;
            this.RefreshRow(row);
            // Group headers receive none of the click, hover or wheel handlers.
            if (row.RowType != DataPanelRowType.groupRow)
                this.HookRowEvents(control, control);
            // A row that later changes its own size triggers a full re-layout.
            control.SizeChanged += new EventHandler(myVScrollBar1_Scroll);
            this.pnlContent.Controls.Add(control);
        }

        private void RemoveRow(DataPanelViewRow row)
        {
            // The lookup throws KeyNotFoundException if this view never added the row.
            DataPanelViewRowControl control = this.controlList[row];
            this.itemList.Remove(row);
            this.controlList.Remove(row);
            this.pnlContent.Controls.Remove(control);
            // Only the control is disposed; the row object stays usable and can be added again.
            control.Dispose();
        }

        private void RefreshRow(DataPanelViewRow row)
        {
            // Order matters here: load the data, measure with SetControlHeight, apply the minimum,
            // and only then copy the height into row.Height for layout and scrolling.
            DataPanelViewRowControl control = this.controlList[row];
            control.DataPanelRow = row;
            control.RefreshData();
            control.SetControlHeight();
            if (row.RowType != DataPanelRowType.groupRow && control.Height < this.minRowHeight)
                control.Height = this.minRowHeight;
            row.Height = control.Height;
            this.SetRowColor(row, false);
        }

        private void SetRowColor(DataPanelViewRow row, bool isMouseEnter)
        {
            DataPanelViewRowControl control;
            // Rows without a control, such as ones already removed, are skipped, which covers
            // mouse events that arrive late.
            if (!this.controlList.TryGetValue(row, out control))
                return;
            // Selection is mirrored onto the control before colouring, and the selected colour
            // takes precedence over the hover colour.
            control.IsSelected = row.IsSelected;
            if (row.IsSelected)
                control.BackColor = this.selectedColor;
            else
                control.BackColor = isMouseEnter ? this.mouseEnterColor : this.defaultColor;
        }

        /// <summary>
        /// 行及其子控件的鼠标事件都算作行的
        /// </summary>
        private void HookRowEvents(DataPanelViewRowControl rowControl, Control control)
        {
            // Handlers capture rowControl rather than the child, so a click on any nested label
            // counts for the whole row.
            control.MouseClick += (s, e) => this.item_MouseClick(rowControl, e);
            control.MouseDoubleClick += (s, e) =>
            {
                if (this.ItemMouseDoubleClick != null)
                    this.ItemMouseDoubleClick(rowControl.DataPanelRow, e);
            };
            control.MouseEnter += (s, e) => this.SetRowColor(rowControl.DataPanelRow, true);
            control.MouseLeave += (s, e) =>
            {
                // MouseLeave also fires when the pointer moves from the row onto one of its own
                // children. The screen-rectangle test keeps the hover colour until the pointer
                // really leaves the row, and the IsDisposed check ignores leave events raised
                // during disposal.
                if (!rowControl.IsDisposed && !rowControl.RectangleToScreen(rowControl.ClientRectangle).Contains(Control.MousePosition))
                    this.SetRowColor(rowControl.DataPanelRow, false);
            };
            control.MouseWheel += (s, e) =>
            {
                HandledMouseEventArgs he = e as HandledMouseEventArgs;
                // Marking the event handled stops the wheel message from also reaching parent
                // controls.
                if (he != null)
                    he.Handled = true;
                // Each notch moves SmallChange pixels against the wheel's direction. A delta of
                // +120 with the default step subtracts 180, which scrolls up.
                this.myVScrollBar1.Value -= Math.Sign(e.Delta) * this.pnlContent.SmallChange;
                this.LayoutRows();
            };
            // The recursion covers only the children present at this moment; controls added to a
            // row later are not hooked.
            foreach (Control child in control.Controls)
            {
                this.HookRowEvents(rowControl, child);
            }
        }

        private void item_MouseClick(DataPanelViewRowControl rowControl, MouseEventArgs e)
        {
            // Ignores clicks coming from a control whose row has already been removed.
            if (!this.itemList.Contains(rowControl.DataPanelRow))
                return;
            // Selection goes through RowIndex, so it relies on the indexes being current.
            if (this.isTriggerClick)
                this.SetRowSelected(rowControl.DataPanelRow.RowIndex);
            // Raised even when IsTriggerClick is false; the sender is the row control, not this
            // view.
            if (this.ItemMouseClick != null)
                this.ItemMouseClick(rowControl, e);
        }

        private void myVScrollBar1_Scroll(object sender, EventArgs e)
        {
            this.LayoutRows();
        }

        /// <summary>
        /// 行增删改之后：重新分组、编号、排列
        /// </summary>
        private void ContentChanged()
        {
            // Regroup has to run first, because it reorders itemList and inserts headers;
            // numbering before it would leave stale indexes.
            this.Regroup();
            for (int i = 0; i < this.itemList.Count; i++)
            {
                this.itemList[i].RowIndex = i;
            }
            this.LayoutRows();
        }

        /// <summary>
        /// 去掉旧的分组标题行；IsGroup 时按 GroupValue 归组（组的次序是首次出现的次序）并加上新的分组标题行
        /// </summary>
        private void Regroup()
        {
            // Old headers are found by RowType and removed, so each call starts from plain rows
            // and builds fresh headers; none are reused.
            foreach (DataPanelViewRow header in this.itemList.FindAll(t => t.RowType == DataPanelRowType.groupRow))
            {
                this.RemoveRow(header);
            }
            // With grouping off, rows keep their current order and no headers exist.
            if (!this.isGroup)
                return;

            List<DataPanelViewRow> ordered = new List<DataPanelViewRow>();
            // GroupBy keeps groups in order of first appearance and rows in their original order
            // within each group, so values A, B, A come out as A, A, B.
            foreach (IGrouping<object, DataPanelViewRow> group in this.itemList.GroupBy(t => t.GroupValue))
            {
                DataPanelViewRow header = null;
                // Rows whose GroupValue is null form a group with no header, placed where the
                // first such row appeared.
                if (group.Key != null)
                {
                    header = new DataPanelViewRow();
                    header.RowType = DataPanelRowType.groupRow;
                    header.GroupValue = group.Key;
                    // The text comes from the group's first row. With IsShowGroupTotal set and
                    // three rows, Sales becomes Sales（3）, using full-width brackets.
                    header.GroupDispalyText = group.First().GroupDispalyText + (this.isShowGroupTotal ? "（" + group.Count() + "）" : "");
                }
                // The header goes before its group only when GroupRowIsTop is set; otherwise the
                // block below appends it after the group.
                if (header != null && this.groupRowIsTop)
                    ordered.Add(header);
                ordered.AddRange(group);
                if (header != null && !this.groupRowIsTop)
                    ordered.Add(header);
            }

            // Plain rows go straight back into the list because they already have controls, while
            // the new headers need AddRow to create theirs.
            this.itemList.Clear();
            foreach (DataPanelViewRow row in ordered)
            {
                if (row.RowType == DataPanelRowType.groupRow)
                    this.AddRow(this.itemList.Count, row);
                else
                    this.itemList.Add(row);
            }
        }

        /// <summary>
        /// 按滚动偏移自上而下摆放行控件，并更新滚动条
        /// </summary>
        private void LayoutRows()
        {
            // A nested call from a SizeChanged handler returns at once, and the outer pass
            // finishes the layout.
            if (this.layouting)
                return;
            this.layouting = true;
            try
            {
                int total = 0;
                foreach (DataPanelViewRow row in this.itemList)
                {
                    // Heights are re-read from the controls on every pass, so a row that resized
                    // itself is picked up even without RefreshRow.
                    row.Height = this.controlList[row].Height;
                    total += row.Height;
                }
                this.pnlContent.DisplayRectangleHeight = total;
                // Largest valid offset: ten 60-pixel rows (600) in a 400-pixel panel give 200, and
                // content shorter than the panel gives 0.
                int max = Math.Max(0, total - this.pnlContent.ClientSize.Height);
                this.pnlContent.VScrollValue = Math.Max(0, Math.Min(this.pnlContent.VScrollValue, max));

                // Rows above the visible area get negative tops; every row is positioned,
                // including those off screen.
                int top = -this.pnlContent.VScrollValue;
                foreach (DataPanelViewRow row in this.itemList)
                {
                    this.controlList[row].SetBounds(0, top, this.pnlContent.ClientSize.Width, row.Height);
                    top += row.Height;
                }
            }
            finally
            {
                this.layouting = false;
            }
            // Runs outside the guard, once the total height and offset have settled.
            this.myVScrollBar1.UpdateScrollbar();
        }
        #endregion

        /// <summary>
        /// 分组标题行
        /// </summary>
        private class GroupRowControl : DataPanelViewRowControl
        {
            private Label lblTitle = new Label();

            public GroupRowControl(ContentAlignment textAlign)
            {
                // A single label fills the header, indented 6 pixels on the left; the header
                // starts at 28 pixels tall.
                this.lblTitle.Dock = DockStyle.Fill;
                this.lblTitle.TextAlign = textAlign;
                this.lblTitle.Padding = new Padding(6, 0, 0, 0);
                this.Controls.Add(this.lblTitle);
                this.Height = 28;
            }

            public override void RefreshData()
            {
                // Shows the text that Regroup built, including the row count when that is enabled.
                this.lblTitle.Text = this.DataPanelRow.GroupDispalyText;
                base.RefreshData();
            }
        }
    }
}
