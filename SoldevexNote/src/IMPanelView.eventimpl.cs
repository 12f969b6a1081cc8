/*
 * Handles events, loads and edits data, and runs the virtual scrolling. DataSource replaces all
 * rows, while Add, Insert and Remove change them in place. InsertItem turns each row model into a
 * control, through the SetItemTemplate handler for data rows or a built-in control for the
 * load-more row. It caches that control's measured height and pools the control only while the
 * pool has room. ContentLengthChange clamps the scroll offset and updates the scrollbar.
 * ScrollItem then rebinds out-of-view pooled controls to rows in view, and sets each control's Top
 * to its row's offset minus the scroll value.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.Threading;
using System.Data;
using Soldevex.Win;

namespace Soldevex.Note
{
    partial class IMPanelView
    {
        #region EventHandler

        void PanelEx_SizeChanged(object sender, EventArgs e)
        {
            // Any resize re-clamps the scroll offset and lays the pooled controls out again for
            // the new panel height.
            ContentLengthChange();
        }

        private void childItem_LoadMore(object sender, EventArgs e)
        {
            //此处是核心逻辑，把 读取更多这一行 激发 LoadMore 事件暴露给外部，由外部处理完逻辑后再执行后续的操作，这样以达到解耦的目的
            if (LoadMore != null)
            {
                // The sender passed on is the load-more row control, so handlers can tell where
                // the request came from.
                LoadMore(sender, e);
            }
            // Focus goes back to the content panel so mouse-wheel scrolling keeps reaching it.
            pnlContent.Focus();
        }

        private void myVScrollBar1_Scroll(object sender, EventArgs e)
        {
            if (!myVScrollBar1.Visible)
            {
                return;
            }
            // The work is started on a new thread, which at once marshals it back to the UI thread
            // with Invoke; all control changes therefore run on the UI thread.
            Thread ts = new Thread(new ThreadStart(() =>
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    // IsMoveUp tells ScrollItem which end of the pool to recycle first.
                    ScrollItem(myVScrollBar1.IsMoveUp);
                    this.Invalidate(true);
                    // Invalidate(true) marks the child controls too, and Update repaints them at
                    // once instead of waiting for the message queue.
                    this.Update();
                    pnlContent.Focus();
                }));
            }));
            ts.Start();
        }

        /// <summary>
        /// 可以控制不允许添加列时 使用 base
        /// </summary>
        /// <param name="e"></param>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            Control control = e.Control;
            // Every added control and its descendants are wired up, so wheel and click events
            // inside row templates reach the panel.
            OnControlAdded(control);

            base.OnControlAdded(e);
        }

        private void OnControlAdded(Control control)
        {
            // The type check is exact, so subclasses of ChatRichTextBox or Panel are not matched;
            // a rich text box's own children are not walked because of the early return.
            if (control.GetType() == typeof(ChatRichTextBox))   //当此种控件时 先绑定时间
            {
                ChatRichTextBox tempControl = control as ChatRichTextBox;
                tempControl.MouseWheel += new MouseEventHandler(rtb_MouseWheel);
                return;
            }

            if (control.GetType() == typeof(Panel))  //usercontrol是panel的子元素添加
            {
                // Only a plain Panel gets the focus-on-click handler, while every control gets a
                // ControlAdded hook so children added later are wired too.
                control.MouseClick += new MouseEventHandler(control_MouseClick);
            }
            control.ControlAdded += new ControlEventHandler(control_ControlAdded);
            foreach (Control item in control.Controls)
            {
                OnControlAdded(item);
            }
        }

        private void control_MouseClick(object sender, MouseEventArgs e)
        {
            pnlContent.Focus();
        }

        private void rtb_MouseWheel(object sender, MouseEventArgs e)
        {
            // Null arguments are enough, since the scroll handler reads only the scrollbar's own
            // state.
            myVScrollBar1_Scroll(null, null);
        }

        private void control_ControlAdded(object sender, ControlEventArgs e)
        {
            Control control = e.Control;
            OnControlAdded(control);
        }
        #endregion

        #region 公共方法


        /// <summary>
        /// 清除所有记录
        /// </summary>
        public void Clear()
        {
            itemList.Clear();
            foreach (DataPanelViewRowControl control in controlList.Keys.ToList())
            {
                // Pooled controls are disposed before the panel's control collection is emptied.
                control.Dispose();
            }
            controlList.Clear();
            pnlContent.Controls.Clear();
            displayRectangleHeight = 0;
            pnlContent.VScrollValue = 0;
            myVScrollBar1.Value = 0;
            UpdateScrollbar();

            // Re-assigning the flag re-inserts the load-more row into the now empty list when it
            // is enabled.
            IsShowMore = isShowMore;
        }

        /// <summary>
        /// 数据源
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="dt">数据原始记录集</param>
        public void DataSource<T>(DataTable dt) where T : DataPanelViewRow, new()
        {
            // With an empty key column name, no Key is set on the rows.
            this.DataSource<T>(dt, "");
        }

        /// <summary>
        /// 数据源
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="dt">数据原始记录集</param>
        /// <param name="keyFileName">记录集中主键</param>
        public void DataSource<T>(DataTable dt, string keyFileName) where T : DataPanelViewRow, new()
        {
            Clear();
            if (dt == null)
            {
                return;
            }

            int rowIndex = 0;

            if (isShowMore)
            {
                // When the load-more row takes RowIndex 0, data rows are numbered from 1.
                rowIndex = 1;
            }
            foreach (DataRow dr in dt.Rows)
            {
                T item = new T();
                item.DataRow = dr;
                item.IsSelected = false;
                item.RowIndex = rowIndex;
                DataPanelViewRow dpvRow = (DataPanelViewRow)item;
                if (!string.IsNullOrEmpty(keyFileName))
                {
                    // The key is read from the named column as a string; the DataRow indexer
                    // throws if the column does not exist.
                    dpvRow.Key = dr[keyFileName].ToString();
                }
                InsertItem(rowIndex, dpvRow);
                rowIndex++;
            }

            // Only the scrollbar range is refreshed here; the view stays at the top after Clear.
            UpdateScrollbar();
        }

        /// <summary>
        /// 数据源
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="dpvrList"></param>
        public void DataSource<T>(List<T> dpvrList) where T : DataPanelViewRow, new()
        {
            Clear();
            if (dpvrList == null || dpvrList.Count == 0)
            {
                return;
            }

            foreach (T item in dpvrList)
            {
                // This overload forces every item to be a data row, while the DataTable overload
                // keeps the RowType the new item starts with.
                item.RowType = DataPanelRowType.viewRow;
                item.IsSelected = false;
                // The list position plus the load-more offset gives the RowIndex, e.g. items 0, 1,
                // 2 become rows 1, 2, 3 when IsShowMore is set.
                item.RowIndex = dpvrList.IndexOf(item) + (isShowMore ? 1 : 0);
                InsertItem(item.RowIndex, item);
            }

            UpdateScrollbar();
        }

        /// <summary>
        /// 往最后一条添加一条记录
        /// </summary>
        /// <param name="item"></param>
        public void Add(DataPanelViewRow item)
        {
            if (item.DataRow == null)
            {
                throw new Exception("没有数据！");
            }
            if (SetItemTemplate == null)
            {
                throw new Exception("必须启用 SetItemTemplate 事件");
            }
            item.RowType = DataPanelRowType.viewRow;
            // The appended row is marked selected and then scrolled into view through
            // FirstDisplayedScrollingRowIndex.
            item.IsSelected = true;
            item.RowIndex = itemList.Count;

            int rowIndex = itemList.Count;
            InsertItem(rowIndex, item);

            UpdateScrollbar();
            FirstDisplayedScrollingRowIndex = item.RowIndex;
        }

        /// <summary>
        /// 往最后加载数据源
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="dt">数据原始记录集</param>
        public void Add<T>(DataTable dt) where T : DataPanelViewRow, new()
        {
            if (dt == null)
            {
                throw new Exception("没有数据！");
            }
            // A list holding only the load-more row, or nothing, counts as empty, so the whole
            // table is loaded through DataSource, which clears and re-adds the load-more row.
            if ((isShowMore && itemList.Count == 1) || (!isShowMore && itemList.Count == 0))
            {
                DataSource<T>(dt);
                return;
            }

            if (SetItemTemplate == null)
            {
                throw new Exception("必须启用 SetItemTemplate 事件");
            }

            // New rows continue from the current count, which equals the last RowIndex plus one
            // while indices stay consecutive.
            int rowIndex = itemList.Count;
            foreach (DataRow dr in dt.Rows)
            {
                T item = new T();
                item.DataRow = dr;
                item.IsSelected = false;
                item.RowIndex = rowIndex;
                item.RowType = DataPanelRowType.viewRow;
                DataPanelViewRow dpvRow = (DataPanelViewRow)item;

                InsertItem(rowIndex, dpvRow);
                rowIndex++;
            }

            // RefreshContent re-clamps the scroll offset and rebinds every pooled control to its
            // row.
            RefreshContent();
        }

        /// <summary>
        /// 往最后加载数据源
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="dpvrList"></param>
        public void Add<T>(List<T> dpvrList) where T : DataPanelViewRow, new()
        {
            if (dpvrList == null || dpvrList.Count == 0)
            {
                throw new Exception("没有数据！");
            }
            if ((isShowMore && itemList.Count == 1) || (!isShowMore && itemList.Count == 0))
            {
                DataSource<T>(dpvrList);
                return;
            }

            if (SetItemTemplate == null)
            {
                throw new Exception("必须启用 SetItemTemplate 事件");
            }

            int rowindex = itemList.Count;
            foreach (T item in dpvrList)
            {
                item.IsSelected = false;
                item.RowIndex = rowindex;
                item.RowType = DataPanelRowType.viewRow;
                InsertItem(rowindex, item);
                rowindex++;
            }

            RefreshContent();
        }

        /// <summary>
        /// 插入记录
        /// </summary>
        /// <param name="rowIndex">插入的行位置</param>
        /// <param name="item">对应行的数据</param>
        /// <param name="isScroll">是否滚动到插入位置</param>
        public void Insert(int rowIndex, DataPanelViewRow item, bool isScroll)
        {
            if (item.DataRow == null)
            {
                throw new Exception("没有数据！");
            }
            if (SetItemTemplate == null)
            {
                throw new Exception("必须启用 SetItemTemplate 事件");
            }
            item.RowType = DataPanelRowType.viewRow;
            item.RowIndex = rowIndex;
            // Rows at or after the insert position move down one index so the new row can take
            // rowIndex, e.g. inserting at 2 into rows 0 to 4 renumbers old rows 2 to 4 as 3 to 5.
            for (int i = rowIndex; i < itemList.Count; i++)
            {
                itemList[i].RowIndex += 1;
            }

            // Keys are copied to a list first so dictionary values can be written while looping;
            // each control's mapping is then re-read from the row object it shows, whose RowIndex
            // was just shifted.
            List<DataPanelViewRowControl> tempKeyList = controlList.Select(t => t.Key).ToList();
            for (int i = 0; i < controlList.Count; i++)
            {
                DataPanelViewRowControl control = tempKeyList[i];
                controlList[control] = control.DataPanelRow.RowIndex;
            }
            InsertItem(rowIndex, item);

            //InsertItem 方法会刷新内存中  items 所对应的高度，但是不会刷新滚动条的高度
            // Heights and scrollbar are brought up to date before any scrolling, because
            // InsertItem does not refresh the scrollbar.
            ContentLengthChange();
            if (isScroll)
            {
                FirstDisplayedScrollingRowIndex = item.RowIndex;
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="rowIndexList"></param>
        public void Remove(List<int> rowIndexList)
        {
            if (rowIndexList.Count == 0)
            {
                return;
            }
            // Sorting ascending makes the first element the smallest removed index, where
            // renumbering starts.
            rowIndexList = rowIndexList.OrderBy(t => t).ToList();

            DataPanelViewRow item;
            //循环所有要删除的
            foreach (int rowIndex in rowIndexList)
            {
                item = null;
                // Rows are matched by RowIndex; an index with no matching row is skipped.
                foreach (var ldpvRow in itemList)
                {
                    if (ldpvRow.RowIndex == rowIndex)
                    {
                        item = ldpvRow;
                        break;
                    }
                }

                if (item != null)
                {
                    displayRectangleHeight-=item.Height;
                    itemList.Remove(item);
                }
            }

            // Remaining rows above the smallest removed index are renumbered consecutively from
            // it, e.g. removing [2, 4] from rows 0 to 5 leaves 0, 1, 3, 5, and 3 and 5 become 2
            // and 3.
            int rowIndex1 = rowIndexList[0];
            foreach (DataPanelViewRow dpvRow in itemList)
            {
                if (dpvRow.RowIndex > rowIndexList[0])
                {
                    dpvRow.RowIndex = rowIndex1;
                    rowIndex1++;
                }
            }

            // When rows still outnumber pooled controls, the pool stays full and each control is
            // rebound to the row matching its position in the pool; ContentLengthChange then moves
            // them to the scrolled rows.
            if (itemList.Count > controlList.Count)  //当控件还没到滚动条时
            {
                List<DataPanelViewRowControl> tempKeyList = controlList.Select(t => t.Key).ToList();
                for (int i = 0; i < controlList.Count; i++)
                {
                    DataPanelViewRowControl control = tempKeyList[i];
                    // IsChangeControlType returns true when it has already replaced the control
                    // with one of the right kind bound to the row, so the manual rebind only runs
                    // when it returns false.
                    if (!IsChangeControlType(i, ref control))   //这一行将控件类型进行替换
                    {
                        controlList[tempKeyList[i]] = i;
                        GetNewInfo(tempKeyList[i], i);
                        tempKeyList[i].RefreshData();
                    }
                }
            }
            else   //当控件在滚动条时  上面通过滚动条绑定绘画后就知道下一个要绘制的不可能会比设置行高之后还大
            {
                // Otherwise every row can have a control, and controls beyond the remaining row
                // count are taken out of the pool, removed from the panel and disposed.
                List<DataPanelViewRowControl> removeChildItemList = new List<DataPanelViewRowControl>();
                List<DataPanelViewRowControl> tempKeyList = controlList.Select(t => t.Key).ToList();
                for (int i = 0; i < controlList.Count; i++)
                {
                    if (i < itemList.Count)
                    {
                        DataPanelViewRowControl control = tempKeyList[i];
                        if (!IsChangeControlType(i, ref control))   //这一行将控件类型进行替换
                        {
                            controlList[tempKeyList[i]] = i;
                            GetNewInfo(tempKeyList[i], i);
                            tempKeyList[i].RefreshData();
                        }
                    }
                    else
                    {
                        removeChildItemList.Add(tempKeyList[i]);
                    }
                }

                foreach (DataPanelViewRowControl childItem in removeChildItemList)
                {
                    controlList.Remove(childItem);
                    pnlContent.Controls.Remove(childItem);
                    childItem.Dispose();
                }
            }

            // The scrollbar gets the reduced total height before ContentLengthChange clamps the
            // offset and relays the controls.
            UpdateScrollbar();
            ContentLengthChange();

            pnlContent.Focus();
        }

        /// <summary>
        /// 给子控件设置焦点 要不然不能实时获取滚动 事件
        /// </summary>
        public void SetFocus()
        {
            pnlContent.Focus();
        }

        #endregion

        #region 私有方法

        /// <summary>
        /// 生成控件数据模型
        /// </summary>
        /// <param name="rowIndex">插入的行位置</param>
        /// <param name="dpvRow">数据模型</param>
        private void InsertItem(int rowIndex, DataPanelViewRow dpvRow)
        {
            if (dpvRow.RowType == DataPanelRowType.viewRow)
            {

                // The template control is filled and measured before its height is cached; it is
                // created even when the pool is full, but only added while there is room.
                DataPanelViewRowControl childItem = SetItemTemplate(dpvRow);
                childItem.RefreshData();
                childItem.SetControlHeight();

                dpvRow.Height = childItem.Height;   //内存中 高度
                displayRectangleHeight += dpvRow.Height;
                itemList.Insert(rowIndex, dpvRow);

                if (controlList.Count < maxControlCount)
                {
                    AddControl(childItem);
                }
            }
            else if (dpvRow.RowType == DataPanelRowType.加载更多)
            {
                IMPanelLoadMoreRowControl childItem = new IMPanelLoadMoreRowControl();
                childItem.DataPanelRow = dpvRow;
                // The load-more row uses the fixed height of its control.
                dpvRow.Height = childItem.Height;
                displayRectangleHeight += dpvRow.Height;
                childItem.LoadMore += childItem_LoadMore;   //此处触发加载更多的事件
                childItem.BackColor = Color.Red;
                itemList.Insert(rowIndex, dpvRow);
                if (controlList.Count < maxControlCount)
                {
                    AddControl(childItem);
                }
            }
        }

        /// <summary>
        /// 添加控件
        /// </summary>
        private void AddControl(DataPanelViewRowControl item, bool isSetTop = true)
        {
            // The control takes the panel's width and is anchored left and right, so it stretches
            // with the panel without using Dock.
            item.Width = pnlContent.Width;     //为了 Anchor 可以随便使用 只要大小不顶格就不会触发 内容改变事件导致 Dock使用重绘
            item.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            if (isSetTop)
            {
                if (controlList.Count == 0 || item.DataPanelRow.RowIndex == 0)
                {
                    item.Top = 0;
                }
                else
                {
                    // The control showing the previous RowIndex must already be in the pool, which
                    // holds when rows are added in order; the new control is stacked directly
                    // beneath it.
                    DataPanelViewRowControl lastChildItem = controlList.First(t => t.Value == item.DataPanelRow.RowIndex - 1).Key;
                    item.Top = lastChildItem.Top + lastChildItem.Height;
                }
            }

            controlList.Add(item, item.DataPanelRow.RowIndex);
            pnlContent.Controls.Add(item);

            // Only data rows get the click and size handlers; the load-more control has its own
            // LoadMore event.
            if (item.DataPanelRow.RowType == DataPanelRowType.viewRow)
            {
                item.MouseClick += item_MouseClick;
                item.SizeChanged += item_SizeChanged;
            }
        }

        void item_MouseClick(object sender, MouseEventArgs e)
        {
            DataPanelViewRowControl dpvrc = sender as DataPanelViewRowControl;
            // The click is passed on only if the control's RowIndex still matches a row in the
            // list.
            DataPanelViewRow row = itemList.FirstOrDefault(t => t.RowIndex == dpvrc.DataPanelRow.RowIndex);
            if (row == null)
            {
                return;
            }

            if (ItemMouseClick != null && e != null)
            {
                ItemMouseClick(dpvrc, e);
            }
        }

        void item_SizeChanged(object sender, EventArgs e)
        {
            // Height tracking runs only while ItemHeightChanged has a subscriber; a control
            // growing from 60 to 90 adds 30 to displayRectangleHeight and re-lays out the list.
            if (ItemHeightChanged != null)
            {
                DataPanelViewRowControl control = sender as DataPanelViewRowControl;
                DataPanelViewRow currentRow = itemList.First(t => t.RowIndex == control.DataPanelRow.RowIndex);
                if (currentRow.Height != control.Height)
                {
                    control.SetControlHeight();
                    displayRectangleHeight = displayRectangleHeight + control.Height - currentRow.Height;
                    currentRow.Height = control.Height;
                    ContentLengthChange();

                    ItemHeightChanged(currentRow);
                }
            }
        }

        /// <summary>
        /// 给控件重置，滚动的时候
        /// </summary>
        /// <param name="childItem"></param>
        /// <param name="rowIndex"></param>
        private void GetNewInfo(DataPanelViewRowControl childItem, int rowIndex)
        {
            // An index outside 0 to Count - 1 leaves the control bound to its old row.
            if (rowIndex >= 0 && rowIndex <= itemList.Count - 1)
            {
                for (int i = 0; i < itemList.Count; i++)
                {
                    if (itemList[i].RowIndex == rowIndex)
                    {
                        DataPanelViewRow item = itemList[i];
                        childItem.DataPanelRow = item;
                        childItem.IsSelected = item.IsSelected;
                        // The control takes the cached height instead of measuring again, keeping
                        // layout in step with displayRectangleHeight.
                        childItem.Height = item.Height;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 更新滚动条状态
        /// </summary>
        private void UpdateScrollbar()
        {
            // The container gets the total content height first, so the scrollbar recalculates its
            // range from it.
            pnlContent.DisplayRectangleHeight = displayRectangleHeight;
            myVScrollBar1.UpdateScrollbar();
        }

        /// <summary>
        /// 刷新内容，当有一个字段是一条记录集的集合时，比如说有一个图片集合的情况下
        /// </summary>
        private void RefreshContent()
        {
            // The scroll offset is clamped before each pooled control is refilled from its current
            // row.
            ContentLengthChange();
            foreach (KeyValuePair<DataPanelViewRowControl, int> item in controlList)
            {
                GetNewInfo(item.Key, item.Key.DataPanelRow.RowIndex);
                item.Key.RefreshData();
            }
        }

        /// <summary>
        /// 滚动条的值发生改变
        /// isUp = null 滚动条拉到底部，拉到顶部
        /// </summary>
        /// <param name="isUp"></param>
        private void ScrollItem(bool? isUp)
        {
            // The visible window starts at the first row whose bottom edge reaches the scroll
            // value and spans as many rows as the pool has controls.
            int startIndex = GetRowIndexByScrollValue(myVScrollBar1.Value);
            int endIndex = startIndex + controlList.Count - 1;

            if (controlList.Count == itemList.Count)
            {
                startIndex = 0;
                endIndex = controlList.Count - 1;
            }
            else if (endIndex >= itemList.Count)
            {
                endIndex = itemList.Count - 1;
                startIndex = endIndex - (controlList.Count - 1);
            }

            int i = startIndex;   //索引
            int[] indexArr = null;   //可见控件的索引数组
            // When scrolling up, the highest-index controls are recycled first; otherwise, or with
            // null, the lowest go first.
            if (isUp != null && isUp.Value)
            {
                indexArr = controlList.Values.OrderByDescending(t => t).ToArray();
            }
            else
            {
                indexArr = controlList.Values.OrderBy(t => t).ToArray();
            }
            for (int k = 0; k < indexArr.Length; k++)
            {
                DataPanelViewRowControl childItem = controlList.First(t => t.Value == indexArr[k]).Key;
                // A control outside the window is given the next row in the window that has no
                // control yet; i only moves forward and stops at endIndex.
                if (controlList[childItem] < startIndex || controlList[childItem] > endIndex)
                {
                    while (controlList.ContainsValue(i) && i < endIndex)
                    {
                        i++;
                    }
                    if (!IsChangeControlType(i, ref childItem))
                    {
                        controlList[childItem] = i;
                        GetNewInfo(childItem, i);
                        childItem.RefreshData();
                    }
                }
                else
                {
                    // Controls already in the window are still checked, in case their row changed
                    // between load-more and data type.
                    IsChangeControlType(childItem.DataPanelRow.RowIndex, ref childItem);
                }
                // Top is the row's cumulative offset minus the scroll value, so rows above the
                // view get a negative Top and are clipped.
                childItem.Top = GetItemHeightByRowIndex(childItem.DataPanelRow.RowIndex) - myVScrollBar1.Value;
            }
        }

        /// <summary>
        /// 是否需要变更控件类型 进行替换· 比如一开始是头部 然后改成普通讯息
        /// </summary>
        /// <returns></returns>
        private bool IsChangeControlType(int rowIndex, ref DataPanelViewRowControl childItem)
        {
            DataPanelViewRow item = itemList.First(t => t.RowIndex == rowIndex);
            // When the kinds differ, the old control is removed from the panel and pool and
            // disposed, and a new one of the right kind is returned through the ref parameter.
            if (childItem.DataPanelRow.RowType != item.RowType)
            {
                pnlContent.Controls.Remove(childItem);
                controlList.Remove(childItem);
                childItem.Dispose();
                if (item.RowType == DataPanelRowType.viewRow)
                {
                    DataPanelViewRowControl control = SetItemTemplate(item);
                    control.RefreshData();
                    control.Height = item.Height;
                    control.IsSelected = item.IsSelected;

                    // isSetTop is false because the caller sets the Top position itself.
                    AddControl(control, false);
                    childItem = control;
                }
                else if (item.RowType == DataPanelRowType.加载更多)
                {
                    IMPanelLoadMoreRowControl control = new IMPanelLoadMoreRowControl();
                    control.LoadMore += childItem_LoadMore;
                    control.DataPanelRow = item;
                    AddControl(control, false);
                    childItem = control;
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// 显示区域发生改变 每次增删改得操作都会调用此方法
        /// </summary>
        private void ContentLengthChange()
        {
            // With an empty pool there is nothing to lay out, so nothing is changed.
            if (controlList.Count > 0)   //为了不导致 loadbefore 时配合使用
            {
                // This is the same bottom-row search as in FirstDisplayedScrollingRowIndex: the
                // row that is partly visible when scrolled fully down.
                int bottomRowIndex = 0;   //底下能显示的滚动条list最小索引
                int countHeight = 0;
                for (int i = itemList.Count - 1; i >= 0; i--)
                {
                    countHeight += itemList[i].Height;
                    if (pnlContent.Height - countHeight < 0)
                    {
                        bottomRowIndex = i;
                        break;
                    }
                }

                //当滚动条的左右滚动元素数量 小于底下可以显示的控件的数量的时候
                //c# 中的数组初始化后c#会给元素赋上默认值 所以这里进行隔离
                int[] controlYArr = controlList.Values.OrderBy(t => t).ToArray();
                int totalHeight = 0;
                // Counts how many rows, taken backward from the last one, it takes to fill this
                // control's height.
                int displayRowCount = GetDisplayRowCount(itemList[itemList.Count - 1].RowIndex, ArrowDirection.Up, out totalHeight);

                // If the pool already reaches the bottom screenful, the view is pinned to the
                // bottom; otherwise the offset is only reduced when it passes the maximum, e.g.
                // total 1000 and panel 400 allow 600, so 700 becomes 600.
                if (bottomRowIndex <= controlYArr[controlList.Count() - 1] - displayRowCount)  //当底下缩小的元素小于我记录的控件Y。
                {
                    int barValue = displayRectangleHeight - pnlContent.Height;
                    if (barValue < 0)
                    {
                        barValue = 0;
                    }
                    pnlContent.VScrollValue = barValue;  //滚动条的值跟随 文本框里的光标
                }
                else
                {
                    int currentValue = displayRectangleHeight - pnlContent.Height;
                    if (currentValue < 0)
                    {
                        currentValue = 0;
                    }
                    if (pnlContent.VScrollValue > currentValue)
                    {
                        pnlContent.VScrollValue = currentValue;
                    }
                }

                UpdateScrollbar();
                // A null direction recycles controls in ascending order.
                ScrollItem(null);
            }
        }

        /// <summary>
        /// 根据滚动条值 获取此元素 Y 在 虚拟集合中 的索引值
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private int GetRowIndexByScrollValue(int value)
        {
            int tempHeight = 0;  //读取到所有元素中最后一个的高度
            int startIndex = 0;  //返回的索引
            // Returns the RowIndex of the first row whose bottom edge is at or below the value,
            // e.g. heights 60, 80, 60 and value 100 give row 1; a value past the total height
            // gives 0.
            foreach (DataPanelViewRow item in itemList)
            {
                tempHeight += item.Height;   //所有集合中 的最下面一个 dpvRow 的高度
                if (tempHeight >= value)
                {
                    startIndex = item.RowIndex;
                    break;
                }
            }
            return startIndex;
        }

        /// <summary>
        /// 计算指定 行索引 距离顶部距离
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <returns></returns>
        private int GetItemHeightByRowIndex(int rowIndex)
        {
            int itemHeight = 0;
            // Sums the heights of the rows before the target, e.g. heights 60, 80, 60 and rowIndex
            // 2 give 140; this relies on itemList being sorted by RowIndex.
            foreach (DataPanelViewRow item in itemList)
            {
                if (item.RowIndex >= rowIndex)
                {
                    break;
                }
                itemHeight += item.Height;
            }

            return itemHeight;
        }

        /// <summary>
        /// 根据行来计算，当前行高能显示的行数
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="direction"></param>
        /// <returns></returns>
        private int GetDisplayRowCount(int rowIndex, ArrowDirection direction, out int totalHeight)
        {
            int rowCount = 0;
            totalHeight = 0;

            if (direction == ArrowDirection.Up)
            {
                // Up walks from the highest RowIndex down, counting rows at or below rowIndex
                // until their height reaches the control's Height; Down walks forward from
                // rowIndex the same way.
                List<DataPanelViewRow> itemList1 =
                    itemList.OrderByDescending(t => t.RowIndex).ToList(); //根据 索引Index 从大到小
                foreach (DataPanelViewRow item in itemList1)
                {
                    if (item.RowIndex <= rowIndex)
                    {
                        totalHeight += item.Height;
                        rowCount++;
                    }
                    if (totalHeight >= Height)
                    {
                        break;
                    }
                }
            }
            else if (direction == ArrowDirection.Down)
            {
                foreach (DataPanelViewRow item in itemList)
                {
                    if (item.RowIndex >= rowIndex)
                    {
                        totalHeight += item.Height;
                        rowCount++;
                    }
                    if (totalHeight >= Height)
                    {
                        break;
                    }
                }
            }

            // The height actually covered comes back through totalHeight alongside the row count.
            return rowCount;
        }
        #endregion
    }
}
