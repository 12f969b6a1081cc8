/*
 * A ListView that fills its rows from a DataView and keeps them in step with the table behind it.
 * BindData(DataView) rebuilds every item. The first column's Name picks the item text, each later
 * column's Name picks a subitem value, and each item's Tag holds its DataRow. The
 * PreAddListViewItem and PreAddListViewSubItem events let handlers adjust each item as it is built
 * or refreshed. After the rebuild the control subscribes to the table's row, column and clear
 * events, whose handlers add, update or remove items; UnBindData detaches them and runs at the
 * start of every rebind. Other members stretch one column to fill the width, move or delete
 * selected items, and draw subitems whose text is "{#key}" as images.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using Soldevex.Common;


namespace Soldevex.Win
{
    public class MyListView : System.Windows.Forms.ListView, ICommonControl, IGrid
    {


        #region 接口定义


        private IForm _iForm = null;
        /// <summary>
        /// Windows窗体初始化后,通过反射,触发与窗体相连的接口类对象,进行自动化的事件触发
        /// </summary>
        /// <param name="iForm"></param>
        public virtual void FormLoad(IForm iForm)
        {
            _iForm = iForm;
        }

        private string _BindTableName = "";
        /// <summary>
        /// 绑定的数据表名称
        /// </summary>
        [DefaultValue("")]
        [Category("Soldevex")]
        [DisplayName("1.BindTableName")]
        [Description("定义控件绑定到来源数据中的表名")]
        public string BindTableName
        {
            get { return _BindTableName; }
            set { _BindTableName = value; }
        }
        /// <summary>
        /// RowFilter expression applied on every bind; empty means no filtering. BindData(string)
        /// combines it with the caller's filter.
        /// </summary>
        private string _FixRowFilter = "";
        /// <summary>
        /// 过滤绑定的行
        /// </summary>
        [DefaultValue("")]
        [Category("Soldevex")]
        [DisplayName("2.FixRowFilter")]
        [Description("定义控件绑定到来源数据中的固定过滤表达式")]
        public string FixRowFilter
        {
            get { return _FixRowFilter; }
            set { _FixRowFilter = value; }
        }

        /// <summary>
        /// Table behind the most recently bound view. The change handlers are attached to it, and
        /// BindData(string) builds its new view over it, so that overload relies on an earlier
        /// bind.
        /// </summary>
        private DataTable _BindTable = null;
        /// <summary>
        /// 绑定的表格
        /// </summary>
        [Browsable(false)]
        public DataTable BindTable
        {
            get { return _BindTable; }
        }

        /// <summary>
        /// Column stretched by FillItemWidth whenever the control or a column is resized; -1 turns
        /// stretching off.
        /// </summary>
        private int _FillItemIndex = -1;
        /// <summary>
        /// 填充项索引号
        /// </summary>
        [DefaultValue(-1)]
        [Category("Soldevex")]
        [DisplayName("1.FillItemIndex")]
        [Description("定义当前控件当风格为明细现时时,全部填充的字段序号")]
        public int FillItemIndex
        {
            get { return _FillItemIndex; }
            set { _FillItemIndex = value; }
        }

        /// <summary>
        /// Updated in OnItemSelectionChanged with the index of the item whose selection just
        /// changed, whether it was selected or deselected.
        /// </summary>
        private int _OriginalSelectedIndex = -1;
        /// <summary>
        /// 易于反射存取的变量
        /// </summary>
        [Browsable(false)]
        public int OriginalSelectedIndex
        {
            get { return _OriginalSelectedIndex; }
            set { _OriginalSelectedIndex = value; }
        }
        [Browsable(false)]
        public List<DataRow> SelectedDataRows
        {
            get {
                // A new list is built on each get, in SelectedIndices order. Tag is read with
                // "as", so an item whose Tag is not a DataRow yields a null entry.
                List<DataRow> dataRowList = new List<DataRow>();

                int selectedIndicesCount = this.SelectedIndices.Count;
                for (int k = 0; k < selectedIndicesCount; k++)
                {
                    DataRow dataRow = this.Items[this.SelectedIndices[k]].Tag as DataRow;
                    dataRowList.Add(dataRow);                
                }
                return dataRowList;
            }        
        }




        private bool _CanReadOnly = true;
        /// <summary>
        /// 定义是否支持只读
        /// </summary>
        [DefaultValue(true)]
        [Category("Soldevex")]
        [DisplayName("2.CanReadOnly")]
        [Description("定义当前控件是否参与只读控制中")]
        public bool CanReadOnly
        {
            get { return _CanReadOnly; }
            set { _CanReadOnly = value; }
        }

        private RightType _RightType = RightType.用户可编辑;
        /// <summary>
        ///  定义控件所属的权限
        /// </summary>
        [DefaultValue(RightType.用户可编辑)]
        [Category("Soldevex")]
        [DisplayName("3.RightType")]
        [Description("定义当前控件所属的权限")]
        public RightType RightType
        {
            get { return _RightType; }
            set { _RightType = value; }
        }
        private bool _ReadOnly = false;
        /// <summary>
        /// 设置是否只读--------------------------------------------------!!!
        /// </summary>
        /// <param name="readOnly"></param>
        public void SetReadOnly(bool readOnly)
        {
            // Only the first call records the starting state: a control already disabled then is
            // dropped from read-only control for good. For example, if Enabled is false at the
            // first call, a later SetReadOnly(false) leaves it disabled.
            if (!_ReadOnly)
            {
                if (!this.Enabled) _CanReadOnly = false;
                _ReadOnly = true;
            }
            if (_CanReadOnly)
            {
                // Read-only is shown by disabling the whole list, which also blocks selection and
                // scrolling.
                this.Enabled = !readOnly;
            }
        }
        /// <summary>
        /// 绑定数据源
        /// </summary>
        public void BindData(DataSet dataSet)
        {
            // With no table name the call does nothing; a name missing from the DataSet throws
            // instead.
            if (BindTableName == "") return;
            if (!dataSet.Tables.Contains(BindTableName))
            {
                throw new Exception("绑定的表名不存在:" + BindTableName);
            }
            DataTable dataTable = dataSet.Tables[BindTableName];

            BindData(dataTable);
        }
        public void BindData(string relationWhere)
        {
            // Example: relationWhere "Qty > 0" with FixRowFilter "Flag = 1" gives "(Qty > 0) AND
            // (Flag = 1)". An empty relationWhere uses FixRowFilter alone.
            if (relationWhere == "")
            {
                relationWhere = this.FixRowFilter;
            }
            else if (this.FixRowFilter != "")
            {
                relationWhere = "(" + relationWhere + ") AND (" + this.FixRowFilter + ")";
            }

            BindData(new DataView(_BindTable, relationWhere, "", DataViewRowState.CurrentRows));
        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        public void BindData(DataTable dataTable)
        {
            // Applies only the fixed filter, with no sort, over current rows.
            BindData(new DataView(dataTable, this.FixRowFilter, "", DataViewRowState.CurrentRows));
        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        public void BindData(DataView dataView)
        {
            DataTable dataTable = dataView.Table;

            // Detaching first keeps the old table from updating this list after the switch. It
            // also stops a rebind to the same table from subscribing every handler twice.
            UnBindData();
            this.Items.Clear();
            this.Groups.Clear();

            _BindTable = dataTable;

            
            int dataViewCount = dataView.Count;
            int columnsCount = Columns.Count;
            for (int i = 0; i < dataViewCount; i++)
            {
                // ListView column Names, not their header texts, must match DataTable column
                // names. item.Name keeps that name so the change handlers can match columns later.
                string itemNameTmp = Columns[0].Name;
                object itemValueTmp = dataView[i][itemNameTmp];
                // A DBNull value turns into an empty string here.
                ListViewItem listViewItem = new ListViewItem(itemValueTmp.ToString());
                listViewItem.Name = itemNameTmp;

                AddListViewItemEventArgs preA = new AddListViewItemEventArgs();
                preA.DataRow = dataView[i].Row;
                preA.ItemName = itemNameTmp;
                preA.ListViewItem = listViewItem;
                // The handler runs before Tag is set and before any subitem exists, so it sees
                // only the item text and its Name.
                this.OnPreAddListViewItem(preA);

                listViewItem.Tag = dataView[i].Row;

                if (columnsCount > 1)
                {
                    // Column 0 is the item itself, so subitem j-1 holds column j. For example, 3
                    // columns give 2 subitems, for columns 1 and 2.
                    ListViewItem.ListViewSubItem[] arrayListViewSubItems = new ListViewItem.ListViewSubItem[columnsCount - 1];
                    for (int j = 1; j < columnsCount; j++)
                    {
                        itemNameTmp = Columns[j].Name;
                        itemValueTmp = dataView[i][itemNameTmp];
                        arrayListViewSubItems[j - 1] = new ListViewItem.ListViewSubItem(listViewItem, itemValueTmp.ToString());
                        arrayListViewSubItems[j - 1].Name = itemNameTmp;

                        AddListViewSubItemEventArgs preSubA = new AddListViewSubItemEventArgs();
                        preSubA.DataRow = dataView[i].Row;
                        preSubA.ItemName = itemNameTmp;
                        preSubA.listViewSubItem = arrayListViewSubItems[j - 1];

                        this.OnPreAddListViewSubItem(preSubA);
                    }

                    // Subitems join the item only after every subitem handler has run.
                    listViewItem.SubItems.AddRange(arrayListViewSubItems);
                }

                this.Items.Add(listViewItem);
            }

            // Subscribed after filling, so building the items raises no row events.
            BindTable.RowDeleted += new DataRowChangeEventHandler(BindTable_RowDeleted);
            BindTable.RowChanged += new DataRowChangeEventHandler(dataTable_RowChanged);
            BindTable.TableCleared += new DataTableClearEventHandler(dataTable_TableCleared);
            BindTable.ColumnChanged += new DataColumnChangeEventHandler(dataTable_ColumnChanged);
        }

        /// <summary>
        /// Finds every item whose Tag is the changed row and rewrites the text for the changed
        /// column, then raises the matching pre-add event again so handler formatting is reapplied.
        /// Rows excluded by the filter have no item and are ignored.
        /// </summary>
        void dataTable_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            foreach (ListViewItem item in Items)
            {
                if (item.Tag == e.Row)
                {
                    if (item.Name == e.Column.ColumnName)
                    {
                        // ProposedValue carries the value being written to the row.
                        item.Text = e.ProposedValue.ToString();

                        AddListViewItemEventArgs preA = new AddListViewItemEventArgs();
                        preA.DataRow = e.Row;
                        preA.ItemName = e.Column.ColumnName;
                        preA.ListViewItem = item;
                        this.OnPreAddListViewItem(preA);
                    }
                    else if (item.SubItems.ContainsKey(e.Column.ColumnName))
                    {
                        foreach (ListViewItem.ListViewSubItem subItemtmp in item.SubItems)
                        {
                            if (subItemtmp.Name == e.Column.ColumnName)
                            {
                                subItemtmp.Text = e.ProposedValue.ToString();

                                AddListViewSubItemEventArgs preSubA = new AddListViewSubItemEventArgs();
                                preSubA.DataRow = e.Row;
                                preSubA.ItemName = e.Column.ColumnName;
                                preSubA.listViewSubItem = subItemtmp;
                                this.OnPreAddListViewSubItem(preSubA);
                            }
                        }
                    }
                }
            }
        }

        void dataTable_TableCleared(object sender, DataTableClearEventArgs e)
        {
            // Only the items are removed; the groups stay.
            this.Items.Clear();
        }

        void BindTable_RowDeleted(object sender, DataRowChangeEventArgs e)
        {
            // Removes the item tagged with the deleted row, together with any item that has no
            // Tag.
            if (e.Action == DataRowAction.Delete)
            {
                foreach (ListViewItem item in Items)
                {
                    if (item.Tag == null||item.Tag==e.Row)
                    {
                        item.Remove();
                    }
                }
            }
        }

        /// <summary>
        /// Only added rows are handled here; value edits arrive through ColumnChanged. The new item
        /// is built the same way as in BindData.
        /// </summary>
        void dataTable_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            if (e.Action == DataRowAction.Add)
            {
                string itemNameTmp = Columns[0].Name;
                object itemValueTmp = e.Row[itemNameTmp];
                ListViewItem listViewItem = new ListViewItem(itemValueTmp.ToString());
                listViewItem.Name = itemNameTmp;

                AddListViewItemEventArgs preA = new AddListViewItemEventArgs();
                preA.DataRow = e.Row;
                preA.ItemName = itemNameTmp;
                preA.ListViewItem = listViewItem;
                this.OnPreAddListViewItem(preA);
                listViewItem.Tag = e.Row;

                int columnsCount = Columns.Count;
                if (columnsCount > 1)
                {
                    ListViewItem.ListViewSubItem[] arrayListViewSubItems = new ListViewItem.ListViewSubItem[columnsCount - 1];
                    for (int i = 1; i < columnsCount; i++)
                    {
                        itemNameTmp = Columns[i].Name;
                        itemValueTmp = e.Row[itemNameTmp];
                        arrayListViewSubItems[i - 1] = new ListViewItem.ListViewSubItem(listViewItem, itemValueTmp.ToString());
                        arrayListViewSubItems[i - 1].Name = itemNameTmp;


                        AddListViewSubItemEventArgs preSubA = new AddListViewSubItemEventArgs();
                        preSubA.DataRow = e.Row;
                        preSubA.ItemName = itemNameTmp;
                        preSubA.listViewSubItem = arrayListViewSubItems[i - 1];
                        this.OnPreAddListViewSubItem(preSubA);

                    }

                    listViewItem.SubItems.AddRange(arrayListViewSubItems);
                }

                // New rows go to the top of the list whatever the view's filter or sort.
                this.Items.Insert(0, listViewItem);
            }
        }

        /// <summary>
        /// Re-reads every name-matched column of one row into its item and subitems, and raises the
        /// pre-add events again for each one. Columns the table lacks are skipped.
        /// </summary>
        public void RefreshListViewItem(DataRow dataRow)
        {
            foreach (ListViewItem item in Items)
            {
                if (item.Tag == dataRow)
                {
                    if(dataRow.Table.Columns.Contains(item.Name))
                    {
                        item.Text = dataRow[item.Name].ToString();

                        AddListViewItemEventArgs preA = new AddListViewItemEventArgs();
                        preA.DataRow = dataRow;
                        preA.ItemName = item.Name;
                        preA.ListViewItem = item;
                        this.OnPreAddListViewItem(preA);
                    }

                    foreach (ListViewItem.ListViewSubItem subItem in item.SubItems)
                    {
                        if (dataRow.Table.Columns.Contains(subItem.Name))
                        {
                            subItem.Text = dataRow[subItem.Name].ToString();

                            AddListViewSubItemEventArgs preSubA = new AddListViewSubItemEventArgs();
                            preSubA.DataRow = dataRow;
                            preSubA.ItemName = subItem.Name;
                            preSubA.listViewSubItem = subItem;
                            this.OnPreAddListViewSubItem(preSubA);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 释放绑定对象
        /// </summary>
        public void UnBindData()
        {
            // Removing works with new delegate instances because delegates compare equal when
            // their target and method match.
            this.DataBindings.Clear();
            if (BindTable != null)
            {
                BindTable.RowDeleted -= new DataRowChangeEventHandler(BindTable_RowDeleted);
                BindTable.RowChanged -= new DataRowChangeEventHandler(dataTable_RowChanged);
                BindTable.TableCleared -= new DataTableClearEventHandler(dataTable_TableCleared);
                BindTable.ColumnChanged -= new DataColumnChangeEventHandler(dataTable_ColumnChanged);
            }
        }
        #endregion


        /// <summary>
        /// The draw handlers run only when OwnerDraw is turned on.
        /// </summary>
        public MyListView()
        {
            this.SizeChanged += new EventHandler(MyListView_SizeChanged);
            this.ColumnWidthChanged += new ColumnWidthChangedEventHandler(MyListView_ColumnWidthChanged);
            this.DrawSubItem += new DrawListViewSubItemEventHandler(MyListView_DrawSubItem);
            this.DrawColumnHeader += new DrawListViewColumnHeaderEventHandler(MyListView_DrawColumnHeader);

            this.SetAutoSizeMode(AutoSizeMode.GrowOnly);
        }

        protected override void OnItemSelectionChanged(ListViewItemSelectionChangedEventArgs e)
        {
            base.OnItemSelectionChanged(e);
            // Base runs first, so ItemSelectionChanged subscribers still read the previous index.
            _OriginalSelectedIndex = e.ItemIndex;
        }
        void MyListView_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
        {
            this.FillItemWidth(this.FillItemIndex);
        }
        void MyListView_SizeChanged(object sender, EventArgs e)
        {
            this.FillItemWidth(this.FillItemIndex); 
        }
        /// <summary>
        /// 填充列表的某一项的宽度
        /// </summary>
        /// <param name="itemIndex"></param>
        public void FillItemWidth(int itemIndex)
        {
            // Does nothing outside Details view, for a negative index or for an index past the
            // last column. Example: Width 400 with the other columns at 80 and 120 gives 400 - 200
            // - 5 = 195.
            if (this.View == View.Details && itemIndex > -1)
            {
                int width = 0;
                int columnCount = this.Columns.Count;
                if (itemIndex >= columnCount) return;

                for (int k = 0; k < columnCount; k++)
                {
                    if (k == itemIndex) { }
                    else width += this.Columns[k].Width;
                }
                // Unhooked while the width is set so that this change does not call FillItemWidth
                // again through ColumnWidthChanged.
                this.ColumnWidthChanged -= new ColumnWidthChangedEventHandler(MyListView_ColumnWidthChanged);
                this.Columns[itemIndex].Width = this.Width - width - 5;
                this.ColumnWidthChanged += new ColumnWidthChangedEventHandler(MyListView_ColumnWidthChanged);
            }
        }

        /// <summary>
        /// 选择项向上移动
        /// </summary>
        public void MoveUpSelectedItems()
        {
            // Each selected item swaps with the item above it, working from the first selected
            // index. If that first index is 0, the method returns before anything moves.
            int selectedIndicesCount = this.SelectedIndices.Count;
            for (int k = 0; k < selectedIndicesCount; k++)
            {
                int selectedIndex = this.SelectedIndices[k];
                if (selectedIndex == 0) return;
                ListViewItem item = this.Items[selectedIndex];
                this.Items.RemoveAt(selectedIndex);
                this.Items.Insert(selectedIndex - 1, item);
            }
        }
        /// <summary>
        /// 选择项向下移动
        /// </summary>
        public void MoveDownSelectedItems()
        {
            // Works from the last selected index so that a lower item moves before the item above
            // it. It returns at once if the last item in the list is selected.
            int selectedIndicesCount = this.SelectedIndices.Count;
            for (int k = selectedIndicesCount - 1; k >= 0; k--)
            {
                int selectedIndex = this.SelectedIndices[k];
                if (selectedIndex == this.Items.Count - 1) return;
                ListViewItem item = this.Items[selectedIndex];
                this.Items.RemoveAt(selectedIndex);
                this.Items.Insert(selectedIndex + 1, item);
            }
        }
        /// <summary>
        /// 选择项上移到顶部
        /// </summary>
        public void MoveTopSelectedItems()
        {
            // The k-th selected item is moved to position k. For example, selected indices 3 and 5
            // end up at 0 and 1; items already in place are skipped.
            int selectedIndicesCount = this.SelectedIndices.Count;
            for (int k = 0; k < selectedIndicesCount; k++)
            {
                int selectedIndex = this.SelectedIndices[k];
                if (selectedIndex == k) continue;
                ListViewItem item = this.Items[selectedIndex];
                this.Items.RemoveAt(selectedIndex);
                this.Items.Insert(k, item);
            }
        }
        /// <summary>
        /// 删除选择项
        /// </summary>
        public void DeleteSelectedItems()
        {
            // Removes from the highest index down so earlier removals do not shift indices still
            // to be read. Only ListView items go; the bound DataRows are untouched. Afterwards the
            // first remaining item is selected.
            int selectedIndicesCount = this.SelectedIndices.Count;
            for (int k = selectedIndicesCount - 1; k >= 0; k--)
            {
                int selectedIndex = this.SelectedIndices[k];
                this.Items.RemoveAt(selectedIndex);
            }
            if (this.Items.Count > 0)
            {
                this.Items[0].Selected = true;
            }
        }

        /// <summary>
        /// DrawColumnHeader事件会在Paint事件之前触发。e.DrawDefault会在OnDrawColumnHeader事件返回对Paint方法下一个调用时继续有效
        /// </summary>
        private void MyListView_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            // With OwnerDraw on, headers are always left to default drawing.
            e.DrawDefault = true;
        }
        /// <summary>
        /// 修正ListView控件中缺失的ImageList子项绘制方式
        /// </summary>
        private void MyListView_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {

            // Only text of the form "{#key}" is drawn as an image; every other subitem is drawn by
            // default.
            if (e.Item.ImageList == null || e.SubItem == null || e.SubItem.Text == null || !e.SubItem.Text.Contains("{#"))
            {
                e.DrawDefault = true;
            }
            else if (e.SubItem.Text.StartsWith("{#") && e.SubItem.Text.EndsWith("}") && e.SubItem.Text.Length > 3)
            {
                // Length > 3 ensures the key is not empty. For example, "{#ok}" (length 5) gives
                // Substring(2, 2) = "ok".
                string key = e.SubItem.Text.Substring(2, e.SubItem.Text.Length - 3);
                if (!e.Item.ImageList.Images.ContainsKey(key))
                {
                    e.DrawDefault = true;
                }
                else
                {
                    Image image = e.Item.ImageList.Images[key];
                    // Draws the image in place of the text, 3 pixels in from the cell's left edge;
                    // a key missing from the ImageList falls back to the raw text.
                    e.Graphics.DrawImage(image, new Point(e.Bounds.Left + 3, e.Bounds.Top));
                }
            }
            else
            {
                e.DrawDefault = true;
            }
        }

        #region 数据视图变化通知
        /// <summary>
        /// 当数据发生变化时，Listview数据项要重新生成
        /// </summary>
        [Category("框架"), Description("在插入主项之前触发,用户可以修改当前项")]
        public event PreAddListViewItemEventHandler PreAddListViewItem;

        /// <summary>
        /// 当数据发生变化时，Listview数据项要重新生成
        /// </summary>
        [Description("在插入子项之前触发,用户可以修改当前项")]
        [Category("框架")]
        public event PreAddListViewSubItemEventHandler PreAddListViewSubItem;

        /// <summary>
        /// With no subscribers, nothing happens; derived classes can override to step in before
        /// handlers.
        /// </summary>
        protected virtual void OnPreAddListViewItem(AddListViewItemEventArgs e)
        {
            if (this.PreAddListViewItem != null)
            {
                this.PreAddListViewItem(this, e);
            }
        }
        protected virtual void OnPreAddListViewSubItem(AddListViewSubItemEventArgs e)
        {
            if (this.PreAddListViewSubItem != null)
            {
                this.PreAddListViewSubItem(this, e);
            }
        }
        #endregion


    }


}
