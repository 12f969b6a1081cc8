/*
 * Extends the WinForms DataGridView so it binds to a DataTable through a DataView, remembering
 * that table for row edits, and can show the table as collapsible groups. The grouped BindData
 * overload adds helper columns named __allone__* to the table. It marks each data row with its
 * group key, adds one header row per group with a member count, and sorts so each header comes
 * just before its members. RowPostPaint draws header rows across the full width, and
 * CellMouseClick hides or shows the rows under a header. ColumnHeaderMouseClick re-sorts while
 * keeping the groups together. FormLoad supplies the host form that RowEnter and DataError use,
 * and under Mono the combo and check cells get their values mapped by hand.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Design;
using System.ComponentModel.Design;
using Soldevex.Win.Properties;
using System.ComponentModel;
using System.Collections;
using System.Drawing;
using Soldevex.Common;

namespace Soldevex.Win
{
    /// <summary>
    /// Every BindData overload ends in BindData(DataView), which records the view's table in
    /// _BindTable. AddRow, InsertRow and SelectRow then work on that table when it is set, and
    /// otherwise on the grid's own rows.
    /// </summary>
    [ToolboxItem(true)]
    public class MyDataGridView:DataGridView,IGrid,ICommonControl
    {
        #region 变量
        /// <summary>
        /// Host form passed to FormLoad. While it is null, RowEnter does nothing and DataError
        /// shows no notice for errors that are not tied to a cell.
        /// </summary>
        private IForm _iForm = null;
        public MyDataGridView()
        {
            this.CellPainting += new DataGridViewCellPaintingEventHandler(MyDataGridView_CellPainting);
            this.CellFormatting += new DataGridViewCellFormattingEventHandler(MyDataGridView_CellFormatting);
            this.CellParsing += new DataGridViewCellParsingEventHandler(MyDataGridView_CellParsing);
            this.RowPostPaint += new DataGridViewRowPostPaintEventHandler(MyDataGridView_RowPostPaint);
            this.RowEnter += new DataGridViewCellEventHandler(MyDataGridView_RowEnter);
            this.DataError += new DataGridViewDataErrorEventHandler(MyDataGridView_DataError);
            this.CellMouseClick += new DataGridViewCellMouseEventHandler(MyDataGridView_CellMouseClick);
            this.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(MyDataGridView_ColumnHeaderMouseClick); 
            // Mono's grid keeps the row's edit open when it loses the focus (.NET's commits it).
            this.Validated += delegate { EndRowEdit(); };
            // Under .NET MonoCell returns null, so this handler changes nothing there.
            this.CellValueChanged += new DataGridViewCellEventHandler(MonoCellValueChanged);
            
        }
       

        #endregion

        #region 属性
        /// <summary>
        /// 绑定的内部表
        /// </summary>
        [Browsable(false)]
        public DataTable BindTable
        {
            // Null until the first BindData call, and replaced by every later one, grouped binding
            // included.
            get { return _BindTable; }
        }

        /// <summary>
        /// 定义绑定的数据表名称
        /// </summary>
        [Category("Soldevex"),Description("定义控件绑定到来源数据中的表名"), DisplayName("1.BindTableName"), DefaultValue("")]
        public string BindTableName
        {
            get
            {
                return _BindTableName;
            }
            set
            {
                // Read only by BindData(DataSet). When it is empty that overload returns without
                // binding anything.
                _BindTableName = value;
            }

        }

        /// <summary>
        /// 定义过滤表达式
        /// </summary>
        [Category("Soldevex"), Description("定义控件绑定到来源数据中的固定过滤表达式"), DisplayName("2.FixRowFilter"), DefaultValue("")]
        public string FixRowFilter
        {
            get
            {
                return _FixRowFilter;
            }
            set
            {
                // Used as the RowFilter in BindData(DataTable), and ANDed with the caller's filter
                // in BindData(string). The grouped overload ignores it.
                _FixRowFilter = value;
            }

        }
        /// <summary>
        /// 定义过滤排序
        /// </summary>
        [Category("Soldevex"), Description("定义控件绑定到来源数据中的固定排序"),DisplayName("3.FixRowSort"),DefaultValue("")]
        public string FixRowSort
        {
            get
            {
                return _FixRowSort;
            }
            set
            {
                // Applied only by BindData(DataTable). BindData(string) and grouped binding pass
                // their own sort.
                _FixRowSort = value;
            }

        }
        
        [Category("Soldevex"), Description("绑定时是否自动产生列"), DisplayName("4.BindAutoColumns"), DefaultValue(false)]
        public bool BindAutoColumns
        {
            get
            {
                return _BindAutoColumns;
            }
            set
            {
                // Copied into AutoGenerateColumns only inside FormLoad, so a change made after
                // FormLoad has no effect until FormLoad runs again.
                _BindAutoColumns = value;
            }

        }
        /// <summary>
        /// 列图片列表
        /// </summary>
        [Category("Soldevex"), Description("字段中可引用的图片资源"), DisplayName("5.ColumnImageList")]
        public ImageList ColumnImageList
        {
            get
            {
                return _ColumnImageList;
            }
            set
            {
                // Its image keys are matched against the formatted values of
                // MyDataGridViewImageColumn cells in CellFormatting.
                _ColumnImageList = value;
            }

        }
        /// <summary>
        /// 定义当前控件所属的权限
        /// </summary>
        [Category("Soldevex"), Description("定义当前控件所属的权限"), DisplayName("2.RightType"), DefaultValue(RightType.None)]
        public RightType RightType
        {
            get
            {
                return _RightType;
            }
            set
            {
                // Nothing in this class reads it besides this property.
                _RightType = value;
            }

        }

        /// <summary>
        /// 定义当前控件是否参与只读控制
        /// </summary>  
        [Category("Soldevex"), Description("定义当前控件是否参与只读控制中"), DisplayName("3.CanReadOnly"), DefaultValue(true)]
        public bool CanReadOnly
        {
            get
            {
                return _CanReadOnly;
            }
            set
            {
                // SetReadOnly can turn this off on its first call, and after that the grid's
                // ReadOnly is never changed by SetReadOnly.
                _CanReadOnly = value;
            }

        }
        /// <summary>
        /// 定义当前控件是否要生成行号
        /// </summary>
        [Category("Soldevex"), Description("当前控件自动在行标题中产生行号"), DisplayName("8.DisplayRowNumber"), DefaultValue(false)]
        public bool DisplayRowNumber
        {
            get
            {
                return _DisplayRowNumber;
            }
            set
            {
                // Numbers are drawn only when RowHeadersVisible is also true.
                _DisplayRowNumber = value;
            }

        }
        #endregion

        #region 变量

        private bool _BindAutoColumns = false;
        private ImageList _ColumnImageList = null;
        private string _BindTableName = "";
        private string _FixRowFilter = "";
        private string _FixRowSort = "";

        /// <summary>
        /// 内部绑定的数据表
        /// </summary>
        private DataTable _BindTable = null;

        private bool _DisplayRowNumber = false;

        private RightType _RightType = RightType.None;    //定义权限
        private bool _CanReadOnly = true;                    //定义是否参与只读权控制
        bool _ReadOnly = false;                             //是否已记录初始只读状态


        #endregion


        #region 方法
        //只读控制
        public void SetReadOnly(bool readOnly)
        {

            if (!_ReadOnly)  //没设置过
            {
                if (!this.Enabled) _CanReadOnly = false;    //如果本身有禁止属性的控件则不控制
                if (this.ReadOnly) _CanReadOnly = false;    //如果控件本身就是只读的则不控制
                _ReadOnly = true;                         //自己加载的时候保存下来,因为在设置属性中不好控制
            }
            // Example: a grid designed with ReadOnly true gets SetReadOnly(false) as its first
            // call. _CanReadOnly becomes false, so the grid stays read-only on this call and on
            // every later one.
            if (_CanReadOnly)        //如果可以控制
            {

                this.ReadOnly = readOnly;
            }

        }

        /// <summary>
        /// 加载后事件
        /// </summary>
        /// <param name="iForm"></param>
        public virtual void FormLoad(IForm iForm)
        {
            // Host forms call this before binding, so the AutoGenerateColumns setting is already
            // in place when DataSource is assigned.
            _iForm = iForm;


           this.AutoGenerateColumns = this.BindAutoColumns;

           
        }

        void MyDataGridView_CurrentCellDirtyStateChanged(object sender, EventArgs e)   //实现当前单元格改变即时提交功能
        {
            // Check box and combo box edits are committed as soon as the cell turns dirty, so the
            // picked value reaches the data source without the user leaving the cell. Other column
            // types keep the normal commit.
            if (this.IsCurrentCellDirty)
            {
                if (this.CurrentCell.OwningColumn is DataGridViewCheckBoxColumn)
                {
                    this.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
                else if (this.CurrentCell.OwningColumn is DataGridViewComboBoxColumn)
                {
                    this.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }

            }

        }

        void MyDataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is negative for header events. After this guard, rows not backed by a
            // DataRowView, or a grid not yet bound, are also skipped.
            if (_iForm == null || e.RowIndex < 0) return;

            DataRowView drv = this.Rows[e.RowIndex].DataBoundItem as DataRowView;
            if (drv != null && this.BindTable != null)
            {
                // Keeps the form's binding sources positioned on the DataRow of the row the user
                // entered.
                _iForm.AppBindingSources.MoveRow(drv.Row,false);

            }



        }

        /// <summary>
        /// 增加分组表的排序处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void MyDataGridView_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Programmatic sort mode is set by grouped BindData, for visible sortable columns that
            // have a DataPropertyName. Other columns return here and keep their default behavior.
            if (e.RowIndex == -1 && e.ColumnIndex > -1)
            {
                DataGridViewColumn dc = this.Columns[e.ColumnIndex];
                if (dc.SortMode != DataGridViewColumnSortMode.Programmatic) return;


                SortOrder so = SortOrder.Ascending;
                string sostr = "ASC";
                // The glyph decides the new direction: a column showing Ascending turns
                // Descending, and any other state turns Ascending.
                if (dc.HeaderCell.SortGlyphDirection == SortOrder.Ascending)
                {
                    so = SortOrder.Descending;
                    sostr = "DESC";
                }

                

                DataView dv = this.DataSource as DataView;
                if (dv == null) return;
                // The group key, then __allone__sort ASC, come first. Each header (sort "0")
                // therefore stays above its members (sort "1"), and the clicked column only orders
                // rows inside a group. A key given without a direction sorts ascending. Example:
                // clicking a Name column twice gives "... Name ASC", then "... Name DESC".
                dv.Sort = "__allone__value  ,__allone__sort ASC, " + dc.DataPropertyName + " " + sostr;

                if (so == SortOrder.Ascending)
                {
                    dc.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                }
                else
                {
                    dc.HeaderCell.SortGlyphDirection = SortOrder.Descending;
                }


            }

        }

        void MyDataGridView_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Mono's GetFirstColumn finds no column by the Visible state (null): then no click is a header row's.
            DataGridViewColumn first = Columns.GetFirstColumn(DataGridViewElementStates.Visible);
            // Only clicks in the first visible column of a data-bound row are handled. Expanding
            // and collapsing needs the helper columns that grouped BindData adds.
            if (e.RowIndex > -1 && first != null && e.ColumnIndex == first.Index
                && this.Rows[e.RowIndex].DataBoundItem is DataRowView)
            {

                DataRowView drv = (DataRowView)this.Rows[e.RowIndex].DataBoundItem;
                if (drv.DataView.Table.Columns.Contains("__allone__kind") && drv.DataView.Table.Columns.Contains("__allone__expand"))
                {
                    DataGridViewRow row = Rows[e.RowIndex];

                    // Member rows (kind "0") ignore the click; only header rows (kind "1") toggle.
                    if (drv["__allone__kind"].ToString() == "0") return;

                    // The hit box is in cell coordinates, a 12 by 12 pixel square near the cell's
                    // top-left corner. Clicks elsewhere in the header row do not toggle it.
                    if (e.X >= 6 && e.X <= 17 && e.Y >= 7 && e.Y <= 18)
                    {
                        // The stored flag flips between "1" and "0" so RowPostPaint picks the
                        // matching icon. After the negation, expand holds the new state.
                        bool expand = (drv["__allone__expand"].ToString() == "1");
                        drv["__allone__expand"] = expand ? "0" : "1";
                        string groupid = drv["__allone__value"].ToString();
                        expand = !expand;

                        int rcount = this.Rows.Count;
                        Cursor.Current = Cursors.WaitCursor;
                        // Walks down from the header and sets each row's Visible to the new state,
                        // stopping at the next header or the new-row placeholder. This works
                        // because the sort keeps a group's members directly after its header. The
                        // kind is read through the hidden __allone__kind grid column added by
                        // grouped BindData.
                        for (int i = e.RowIndex + 1; i < rcount; i++)
                        {
                            row = this.Rows[i];
                            if (row.IsNewRow || Convert.ToString(row.Cells["__allone__kind"].Value) == "1")
                            {
                                break;
                            }
                            else
                            {
                                row.Visible = expand;
                            }

                        }

                        Cursor.Current = Cursors.Default;
                    }
                }
            }
        }

        void MyDataGridView_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            //生成分组栏目
            if (e.RowIndex > -1 && this.Rows[e.RowIndex].DataBoundItem is DataRowView)
            {
                DataRowView drv = (DataRowView)this.Rows[e.RowIndex].DataBoundItem;
                if (drv.DataView.Table.Columns.Contains("__allone__kind") && 
                    drv.DataView.Table.Columns.Contains("__allone__expand") &&
                    drv.DataView.Table.Columns.Contains("__allone__text"))
                {
                    DataGridViewRow row = Rows[e.RowIndex];

                    if (drv["__allone__kind"].ToString() == "1")
                    {
                        string expand = drv["__allone__expand"].ToString();
                        // r starts after the row headers and spans the total width of the visible
                        // columns, minus the scroll offset, plus 1. Example: headers 41 px wide,
                        // columns of 100 and 150, offset 30: X 41, width 221.
                        Rectangle r = new Rectangle(this.RowHeadersVisible ? this.RowHeadersWidth : 0, e.RowBounds.Top,
                            this.Columns.GetColumnsWidth(DataGridViewElementStates.Visible) - this.HorizontalScrollingOffset + 1, e.RowBounds.Height);

                        // Both gradient colors are the same, so the fill is flat: the selection
                        // back color when the row is selected, WhiteSmoke otherwise.
                        if ((e.State & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected)
                        {
                            using (Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(r, this.DefaultCellStyle.SelectionBackColor, this.DefaultCellStyle.SelectionBackColor, System.Drawing.Drawing2D.LinearGradientMode.Horizontal))
                            {
                                e.Graphics.FillRectangle(brush, r);
                            }
                        }
                        else
                        {
                            using (Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(r, Color.WhiteSmoke, Color.WhiteSmoke, System.Drawing.Drawing2D.LinearGradientMode.Horizontal))
                            {
                                e.Graphics.FillRectangle(brush, r);
                            }
                        }

                        Brush sbrush = null;
                        Pen pen = null;
                        Bitmap Bmp = null;
                        try
                        {
                            pen = new Pen(Color.FromArgb(224, 224, 224));
                            pen.Width = 1f;

                            // The first row gets no top border line; every header row gets the
                            // bottom line.
                            if (e.RowIndex != 0)
                            {
                                e.Graphics.DrawLine(pen, r.X, r.Top, r.X + r.Width, r.Top);
                            }
                            e.Graphics.DrawLine(pen, r.X, r.Bottom - 1, r.X + r.Width, r.Bottom - 1);

                            // A flag of "1" shows the Expanded icon; any other value shows
                            // Collapsed.
                            Bmp = (expand == "1") ? Resources.Expanded : Resources.Collapsed;
                            Bmp.MakeTransparent(Color.White);
                            e.Graphics.DrawImage(Bmp, r.X + 4 - this.HorizontalScrollingOffset, r.Bottom - 20);
                            if ((e.State & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected)
                            {
                                sbrush = new System.Drawing.SolidBrush(e.InheritedRowStyle.SelectionForeColor);
                            }
                            else
                            {
                                sbrush = new System.Drawing.SolidBrush(Color.Navy);
                            }
                            string sTitle = drv["__allone__text"].ToString();
                            // The member count from grouped BindData follows the title, for
                            // example "North ( 3 )".
                            sTitle = sTitle + " ( " + drv["__allone__count"].ToString() + " )";
                            Rectangle sR = r;

                            // The text box starts 30 px to the right of the icon position,
                            // adjusted for the scroll offset. It covers the bottom 20 px of the
                            // row, the same band as the icon.
                            sR.X = (this.RowHeadersVisible ? this.RowHeadersWidth : 0) + sR.X + 30 - this.HorizontalScrollingOffset;
                            sR.Y = sR.Bottom - 20;
                            sR.Height = 20;
                            Font f = new Font(e.InheritedRowStyle.Font, FontStyle.Regular);
                            e.Graphics.DrawString(sTitle, f, sbrush, sR);
                        }
                        finally
                        {
                            sbrush.Dispose();
                            pen.Dispose();
                            Bmp.Dispose();
                        }

                        if (this.CurrentCellAddress.Y == e.RowIndex)  //当是当前行的时候画焦点
                        {
                            // draw focus rectangle to indicate which cell currently has the focus:
                            e.DrawFocus(r, true);
                        }
                        // Returning here keeps a row number out of header rows.
                        return;
                    }
                }
            }
            

            //在头部生成序号
            if (RowHeadersVisible && DisplayRowNumber && e.RowIndex > -1)
            {
                // The new-row placeholder at the end gets no number.
                if (e.IsLastVisibleRow && this.Rows[e.RowIndex].IsNewRow) return;
                // Numbers follow the row index, so collapsed rows and header rows still take up a
                // number. The third row shows 3 even when the row above it is hidden.
                string rowNumber = (e.RowIndex + 1).ToString();

                TextFormatFlags tt = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter;

                Rectangle r =
                      new Rectangle(e.RowBounds.X,
                        e.RowBounds.Y,
                        this.RowHeadersWidth, e.RowBounds.Height);
                // Mono leaves InheritedRowStyle.Font null; the grid's own font stands in.
                TextRenderer.DrawText(e.Graphics, rowNumber, new Font(e.InheritedRowStyle.Font ?? Font, FontStyle.Regular), r, Color.Black, tt);
            }

        }

        void MyDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

            // An error tied to a cell marks that cell with an error text. Any other error goes to
            // the host form's notice box, and is dropped if FormLoad has not run.
            if (e.RowIndex > -1 && e.ColumnIndex>-1)
            {
                this.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "无效值";
            }
            else
            {
                if (_iForm != null) _iForm.NotifyBoxShow(this, "无效值");
            }



        }

        public void DeleteRow()
        {
            // With nothing selected, the current row is the target. The new-row placeholder is
            // left alone.
            if (this.SelectedRows.Count == 0)
            {
                DataGridViewRow row = this.CurrentRow;
                if (row != null && !row.IsNewRow)
                {
                    if (row.DataBoundItem != null)
                    {
                        DataRowView drv = row.DataBoundItem as DataRowView;
                        if (drv != null)
                        {
                            // Bound rows are deleted through their DataRowView, which marks the
                            // DataRow deleted in the table. Unbound rows are removed from the grid
                            // directly.
                            drv.Delete();
                            return;
                        }
                    }
                    this.Rows.Remove(row);

                }
               

            }
            else
            {
                // Each selected row is handled on its own. For unbound rows, the new-row
                // placeholder is never removed.
                foreach (object obj in this.SelectedRows)
                {
                    DataGridViewRow row = (DataGridViewRow)obj;
                    if (row.DataBoundItem != null)
                    {
                        DataRowView drv = row.DataBoundItem as DataRowView;
                        if (drv != null)
                        {
                            drv.Delete();
                            continue;
                        }
                    }
                    if (!row.IsNewRow)
                    {
                        this.Rows.Remove(row);
                    }

                }
            }
        }

        public void AddRow()
        {
            if (_BindTable != null)      //如果有数据绑定则直接增加table中的行，数据表会自动更新
            {
                DataRow dr = _BindTable.NewRow();
                _BindTable.Rows.Add(dr);
            }
            else
            {
                // Appends one empty grid row when nothing is bound.
                this.Rows.Add(1);
            }
        }

        public void InsertRow()
        {
            DataGridViewRow row = this.CurrentRow;
            // Inserting at the new-row placeholder does nothing. With no current row, the new row
            // is appended instead.
            if (row != null && row.IsNewRow) return;

            if (row == null)
            {
                AddRow();

            }
            else
            {
                if (_BindTable != null)
                {
                    DataRowView drv = row.DataBoundItem as DataRowView;
                    // The new DataRow takes the table position of the current row's DataRow,
                    // pushing that row down. Example: current row at table index 4, so the new row
                    // becomes 4 and the old row moves to 5. Where it appears in the grid depends
                    // on the view's sort.
                    int i = _BindTable.Rows.IndexOf(drv.Row);
                    DataRow dr = _BindTable.NewRow();
                    _BindTable.Rows.InsertAt(dr, i);

                }
                else
                {
                    // Unbound grids insert one empty row at the current row's index.
                    int rowindex = this.CurrentRow.Index;
                    this.Rows.Insert(rowindex, 1);
                }
            }

        }

        public void BindData(DataSet dataSet)
        {
            // An empty BindTableName is a quiet no-op, but a name missing from the DataSet throws.
            if (this.BindTableName == "") return;
            if (!dataSet.Tables.Contains(this.BindTableName))
            {
                throw new Exception("绑定的表名不存在:" + this.BindTableName);
            }

            DataTable dt = dataSet.Tables[this.BindTableName];
            BindData(dt);
        }
        /// <summary>
        /// 绑定时指定的过滤语句
        /// </summary>
        /// <param name="relationWhere"></param>
        public void BindData(string relationWhere)
        {

            // An empty filter falls back to FixRowFilter alone; otherwise both are ANDed. Example:
            // "dept='A'" with FixRowFilter "active=1" gives "(dept='A') AND (active=1)".
            if (relationWhere == "")
            {
                relationWhere = this.FixRowFilter;
            }
            else if (this.FixRowFilter != "" )
            {
                relationWhere = "(" + relationWhere + ") AND (" + this.FixRowFilter + ")";
            }

            // Filters the table already held in _BindTable, so an earlier bind must have set it.
            // FixRowSort is not applied here.
            this.BindData(new DataView(this._BindTable, relationWhere, "", DataViewRowState.CurrentRows));
        }
        public void BindData(DataTable dataTable)
        {
            
            this.BindData(new DataView(dataTable,this.FixRowFilter,this.FixRowSort,DataViewRowState.CurrentRows));
        }
        public void BindData(DataView dataView)
        {
            // A view with no table makes _BindTable null.
            DataTable dataTable = dataView.Table;

            _BindTable = dataTable;
            // IGridColumn columns get the table before DataSource is set, and only when the table
            // has at least one row.
            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                foreach (DataGridViewColumn dc in this.Columns)//绑定所有的虚拟列
                {
                    IGridColumn gridColumn = dc as IGridColumn;


                    if (gridColumn != null)
                    {
                        gridColumn.BindData(dataTable);
                    }
                }
            }
            this.DataSource = dataView;

        }
        //激发系统的分组事件
        protected virtual object OnPreGroupBy(DataRow dataRow, string groupByColumn, ref object groupByValue)
        {
            // The handler may replace groupByValue through the ref argument and returns the group
            // title. With no handler it returns null, and the title comes from the groupByTitle
            // column.
            if (this._preGroupBy != null)    //触发条件
            {
                return this._preGroupBy(dataRow, groupByColumn, ref groupByValue);     //触发
            }
            else
                return null;
        }
        //激发系统的内容生成事件
        protected virtual object OnPreCellFormatting(DataRowView dataRowView, string dataColumnName, object value)
        {
            // With no handler, the value passes through unchanged.
            if (this._preCellFormatting == null)    //触发条件
            {
                return value;
            }
            else
                return this._preCellFormatting(dataRowView, dataColumnName, value);     //触发
        }

        public void BindData(DataTable dataTable, string groupByColumn, string groupByTitle, SortOrder sortOrder)
        {
            _BindTable = dataTable;


            // The helper columns are added only when none of the five checked columns exist;
            // __allone__count is added in the same block. The defaults matter: kind "" marks rows
            // not yet grouped, sort "1" places members after headers, and expand "1" starts each
            // group open.
            if (!dataTable.Columns.Contains("__allone__value")
                && !dataTable.Columns.Contains("__allone__text")
                && !dataTable.Columns.Contains("__allone__kind")
                && !dataTable.Columns.Contains("__allone__sort")
                && !dataTable.Columns.Contains("__allone__expand"))
            {
                DataColumn dc = new DataColumn("__allone__value", typeof(string));
                dc.DefaultValue = "";
                dataTable.Columns.Add(dc);

                dc = new DataColumn("__allone__text", typeof(string));
                dc.DefaultValue = "";
                dataTable.Columns.Add(dc);

                dc = new DataColumn("__allone__kind", typeof(string));
                dc.DefaultValue = "";
                dataTable.Columns.Add(dc);

                dc = new DataColumn("__allone__sort", typeof(string));
                dc.DefaultValue = "1";
                dataTable.Columns.Add(dc);

                dc = new DataColumn("__allone__expand", typeof(string));
                dc.DefaultValue = "1";
                dataTable.Columns.Add(dc);

                dc = new DataColumn("__allone__count", typeof(Int32));
                dc.DefaultValue = 0;
                dataTable.Columns.Add(dc);
            }

            // A hidden grid column exposes the kind to row.Cells, which CellMouseClick reads when
            // collapsing.
            if (!this.Columns.Contains("__allone__kind"))
            {
                DataGridViewTextBoxColumn dc = new DataGridViewTextBoxColumn();
                dc.Name = "__allone__kind";
                dc.DataPropertyName = "__allone__kind";
                dc.Visible = false;
                this.Columns.Add(dc);
            }

            // ht maps each group key to its title, taken from the first row of that group; ht2
            // maps each key to the number of new members.
            Hashtable ht = new Hashtable();
            Hashtable ht2 = new Hashtable();

            foreach (object obj in dataTable.Rows)
            {
                DataRow dr = (DataRow)obj;
                string t = dr["__allone__kind"].ToString();

                // Only rows whose kind is still empty are grouped. Rows marked "0" or "1" by an
                // earlier call are skipped, so calling again on the same table only counts newly
                // added rows.
                if (t == "") //非标签
                {
                    object obj1 = dr[groupByColumn];

                    object obj2 = OnPreGroupBy(dr, groupByColumn, ref obj1);
                    if (obj2 == null)
                    {
                        obj2 = dr[groupByTitle];
                    }

                    // With a descending order, an empty group key is replaced by this fixed
                    // non-empty key. The replacement is what gets stored as the row's group value.
                    if (obj1.ToString() == "" && sortOrder == SortOrder.Descending)
                        obj1 = "中中中中中中中中中中";


                    // Example: keys A, B, A give ht2 {A:2, B:1}, and ht keeps the title from the
                    // first A row.
                    if (!ht.ContainsKey(obj1))
                    {
                        ht.Add(obj1, obj2);
                        ht2.Add(obj1, 1);
                    }
                    else
                    {
                        ht2[obj1] = (int)ht2[obj1] + 1;
                    }

                    dr["__allone__kind"] = "0";
                    dr["__allone__value"] = obj1;
                }
            }

            foreach (object obj in ht.Keys)
            {
                // Single quotes in the key are doubled for the Select filter, so O'Neil is
                // searched as 'O''Neil'.
                DataRow[] drs = dataTable.Select("__allone__value='" + obj.ToString().Replace("'", "''") + "' AND __allone__kind='1'");
                if (drs.Length == 0)
                {


                    // A group with no header row yet gets a new one. The table must have an
                    // item_id column, which receives WinSrv.NewGuid.
                    DataRow dr = dataTable.NewRow();
                    dr["item_id"] = WinSrv.NewGuid;
                    dr["__allone__value"] = obj;
                    dr["__allone__kind"]="1";
                    dr["__allone__text"] = ht[obj];
                    dr["__allone__sort"] = "0";
                    dr["__allone__expand"]="1";
                    dr["__allone__count"] = ht2[obj];

                    dataTable.Rows.Add(dr);
                }
                else
                {
                    // A header left by an earlier call gains the new members. Example: 3 existing
                    // plus 2 new gives a count of 5.
                    drs[0]["__allone__count"] = (int)drs[0]["__allone__count"] + (int)ht2[obj];
                }
            }
            // Commits the helper values and header rows, together with any other pending changes
            // in the table, so none of them remain as added or modified rows.
            dataTable.AcceptChanges();


            // Columns with a data property switch to Programmatic sort so ColumnHeaderMouseClick
            // can sort inside groups. Columns without one become NotSortable, and hidden or
            // already unsortable columns are left as they are.
            foreach (DataGridViewColumn dc in this.Columns)
            {
                if (!dc.Visible || dc.SortMode == DataGridViewColumnSortMode.NotSortable) continue;
                if (dc.DataPropertyName == null || dc.DataPropertyName == "")
                {
                    dc.SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                else
                {
                    dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                }

            }

            string sDesc = sortOrder == SortOrder.Descending ? "DESC" : "ASC";
            // Groups are ordered by key in the requested direction, and within each key the header
            // (sort "0") comes before its members. FixRowFilter and FixRowSort are not applied
            // here.
            this.BindData(new DataView(dataTable, "", "__allone__value " + sDesc + " , __allone__sort ASC", DataViewRowState.CurrentRows));
        }
        public void UnBindData()
        {
            // Clears only the DataBindings collection; DataSource and _BindTable are kept.
            this.DataBindings.Clear();
            if (this.BindTable != null)
            {

            }
        }
        void MyDataGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // For a header cell of an IGridColumn that has a HeadImage, the image replaces the
            // header text. The column is also fixed at 20 px and cannot be resized.
            if (e.RowIndex == -1 && e.ColumnIndex > -1)//是表头，且表头是图片头则不画标题了
            {
                DataGridViewColumn dc = this.Columns[e.ColumnIndex];
                IGridColumn ic = dc as IGridColumn;
                if (ic != null && ic.HeadImage != null)
                {
                    dc.Width = 20;
                    dc.Resizable = DataGridViewTriState.False;

                    Bitmap Bmp = new Bitmap(ic.HeadImage);
                    Bmp.MakeTransparent(Color.White);

                    Rectangle r = e.CellBounds;

                    e.PaintBackground(r, true);
                    // Centers an image assumed to be 16 by 16. Example: a cell at X 100 with width
                    // 20 puts the image at X 102.
                    e.Graphics.DrawImage(Bmp, r.X + r.Width / 2 - 8, r.Y + r.Height / 2 - 8);
                    // Setting Handled keeps the default header painting, text included, from
                    // running.
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// 对看不见的字段填充默认值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void MyDataGridView_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            // Fills every grid column whose DataPropertyName names a table column, visible or not,
            // with that column's DefaultValue. This only happens when the grid is bound to a
            // DataView.
            if (this.DataSource == null) return;
            DataView dv = this.DataSource as DataView;
            if (dv == null) return;
            DataTable dt = dv.Table;
            if (dt == null) return;

            foreach (DataGridViewColumn dc in this.Columns)
            {
                if (dt.Columns.Contains(dc.DataPropertyName))
                {
                    e.Row.Cells[dc.Name].Value = dt.Columns[dc.DataPropertyName].DefaultValue;
                }
            }

        }
        void MyDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return;

            DataGridViewColumn dc = this.Columns[e.ColumnIndex];

            try
            {
                // The PreCellFormatting handler runs first. An exception from it is ignored, and
                // the value it had is kept.
                e.Value = OnPreCellFormatting(Rows[e.RowIndex].DataBoundItem as DataRowView, dc.DataPropertyName, e.Value);

            }
            catch
            {
            }

            // On Mono, a combo cell shows its list text here, and the remaining steps are skipped.
            object shown = MonoCell(dc, e.Value, true);
            if (shown != null)
            {
                e.Value = shown;
                e.FormattingApplied = true;
                return;
            }

            if (dc is MyDataGridViewImageColumn)
            {
                // Values that are already an Image or Icon are shown as they are.
                if (e.Value is Image || e.Value is Icon) return;
                MyDataGridViewImageColumn idc = dc as MyDataGridViewImageColumn;
                if (this.ColumnImageList != null && e.Value != null)
                {
                    if (idc.BindColumn != null)
                    {
                        DataColumnSrv ds = new DataColumnSrv(idc.BindColumn);
                        string sk = e.Value.ToString();
                        // A BoxListItem definition maps the raw value to a key. When the value has
                        // no entry, the "*" entry is used, and when that is empty too, the raw
                        // value stays.
                        if (!string.IsNullOrEmpty(ds.BoxListItem))
                        {
                            HashItemSrv hs = new HashItemSrv(ds.BoxListItem, true);
                            sk = hs.GetText(sk);
                            if (string.IsNullOrEmpty(sk))
                            {
                                sk = hs.GetText("*");
                            }
                            if (!string.IsNullOrEmpty(sk)) e.Value = sk;
                        }
                    }

                    // The resulting key must name an image in ColumnImageList. Otherwise, or with
                    // no list or a null value, the cell shows no image.
                    if (this.ColumnImageList.Images.ContainsKey(e.Value.ToString()))
                    {
                        e.Value = this.ColumnImageList.Images[e.Value.ToString()];
                    }
                    else
                    {
                        e.Value = null;
                    }
                }
                else
                {
                    e.Value = null;
                }
            }
        }

        void MyDataGridView_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return;

            // Decimal input ending in % or ‰ is scaled. Example: "12.5%" becomes 0.125, and "5‰"
            // becomes 0.005.
            if (e.Value != null && e.DesiredType == typeof(decimal))
            {

                string data = e.Value.ToString();
                if (data.EndsWith("%"))
                {
                    e.Value = decimal.Parse(data.Substring(0, data.Length - 1)) / new decimal(100);
                }
                else if (data.EndsWith("‰"))
                {
                    e.Value = decimal.Parse(data.Substring(0, data.Length - 1)) / new decimal(1000);
                }
                e.ParsingApplied = true;
            }

        }

        /// <summary>
        /// Mono's combo cells neither show the text of a stored value nor store the value of a picked text (.NET's do): the
        /// column's list (ValueMember, DisplayMember) maps them here. shown: value to text, else text to value. Null when
        /// there is nothing to map.
        /// </summary>
        static object MonoCell(DataGridViewColumn column, object value, bool shown)
        {
            DataGridViewComboBoxColumn combo = column as DataGridViewComboBoxColumn;
            // Outside Mono, for a non-combo column, a null value, or a list without a DataSource
            // or ValueMember, this returns null and callers leave the value alone.
            if (Type.GetType("Mono.Runtime") == null || value == null || combo == null || combo.DataSource == null || combo.ValueMember == "") return null;
            foreach (object item in (IList)ListBindingHelper.GetList(combo.DataSource))
            {
                PropertyDescriptorCollection p = TypeDescriptor.GetProperties(item);
                // Values are compared as strings and the first match wins. Example: ValueMember
                // id, DisplayMember name, item {id=2, name="Open"}. With shown true, 2 gives
                // "Open"; with shown false, "Open" gives 2.
                if (Convert.ToString(p[shown ? combo.ValueMember : combo.DisplayMember].GetValue(item)) == Convert.ToString(value))
                    return p[shown ? combo.DisplayMember : combo.ValueMember].GetValue(item);
            }
            return null;
        }

        /// <summary>
        /// Mono's combo cells store what they show (the item's text): a combo column gets its list's value.
        /// </summary>
        void MonoCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            DataGridViewCell cell = this[e.ColumnIndex, e.RowIndex];
            object value = MonoCell(Columns[e.ColumnIndex], cell.Value, false);
            // Writing the mapped value back raises CellValueChanged again. That time the stored
            // value is looked up among the display texts instead.
            if (value != null) cell.Value = value;
        }

        /// <summary>
        /// Mono's check cell shows and toggles only a bool (or CheckState) value and stores the bool it shows (.NET's
        /// applies TrueValue/FalseValue): under Mono a check column's cells are MonoCheckCells, which apply them.
        /// </summary>
        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            DataGridViewCheckBoxCell check = e.Column.CellTemplate as DataGridViewCheckBoxCell;
            // The check cell's TrueValue, FalseValue and ThreeState are copied into the new
            // template. A template that is already a MonoCheckCell is not wrapped again.
            if (Type.GetType("Mono.Runtime") != null && check != null && !(check is MonoCheckCell))
                e.Column.CellTemplate = new MonoCheckCell { TrueValue = check.TrueValue, FalseValue = check.FalseValue, ThreeState = check.ThreeState };
            base.OnColumnAdded(e);
        }

        class MonoCheckCell : DataGridViewCheckBoxCell
        {
            protected override object GetValue(int rowIndex)
            {
                object value = base.GetValue(rowIndex);
                // With TrueValue set and a non-bool stored value, the cell shows whether the
                // string forms match. Example: TrueValue "Y" shows "Y" as ticked and "N" as
                // unticked.
                return TrueValue == null || value is bool ? value : Equals(Convert.ToString(value), Convert.ToString(TrueValue));
            }

            protected override bool SetValue(int rowIndex, object value)
            {
                bool ticked;
                // A value that reads as a bool is stored as TrueValue or FalseValue, so "True"
                // becomes "Y". Any other value is stored as given.
                return base.SetValue(rowIndex, TrueValue != null && bool.TryParse(Convert.ToString(value), out ticked) ? (ticked ? TrueValue : FalseValue) : value);
            }
        }

        /// <summary>
        /// 终结正在编辑的行(确保行结束编辑事件记录值),供自动保存时使用
        /// </summary>
        public void EndRowEdit()
        {
            // The grid's cell edit is committed first, then the DataRowView edit is ended so the
            // row's values land in its DataRow. The Validated handler also calls this.
            this.EndEdit();
            if (this.CurrentRow == null) return;
            DataRowView drv = this.CurrentRow.DataBoundItem as DataRowView;
            if (drv == null) return;
            drv.EndEdit();
        }

        public void Sort(string sortString)
        {
            // The sort string is passed to MyDataGridViewMulCompare, which compares the grid rows.
            this.Sort(new MyDataGridViewMulCompare(sortString));
        }

        public void SelectRow(object[] pKeys)
        {

            if (this._BindTable == null) return;

            try
            {
                // Find needs a primary key on the table. Any exception, such as a missing key or a
                // wrong key count, is swallowed and leaves the selection unchanged.
                DataRow dr = this._BindTable.Rows.Find(pKeys);

                // All rows are unselected first. When no row matches the found DataRow, or it was
                // not found, nothing stays selected.
                foreach (DataGridViewRow row in this.Rows)
                {
                    row.Selected = false;
                }
                foreach (DataGridViewRow row in this.Rows)
                {

                    DataRowView drv = row.DataBoundItem as DataRowView;
                    if (drv != null && drv.Row == dr)
                    {
                        row.Selected = true;
                        // Making the first cell current moves the current row, and with it
                        // RowEnter, to the selected row.
                        this.CurrentCell = row.Cells[0];
                        break;
                    }
                }
            }
            catch
            {
            }
        }
        #endregion




        #region  列类型
        [Browsable(false)]
        public List<DataRow> SelectedDataRows
        {
            get
            {
                // Has one entry per selected row, in SelectedRows order. Rows not backed by a
                // DataRowView add null, so the count matches the selection. If an exception
                // occurs, the rows gathered so far are returned.
                List<DataRow> drs = new List<DataRow>();
                int rc = this.SelectedRows.Count;
                if (rc < 1) return drs;
                try
                {
                    for (int i = 0; i < rc; i++)
                    {
                        DataRowView drv = this.SelectedRows[i].DataBoundItem as DataRowView;
                        drs.Add(drv == null ? null : drv.Row);
                    }
                }
                catch
                {
                }
                return drs;
            }

        }

        #endregion



        /// <summary>
        /// Invoked only through OnPreGroupBy, once for each ungrouped row during grouped BindData.
        /// </summary>
        private PreGroupByEventHandler _preGroupBy;
        [Category("Soldevex")]
        [Description("在确定分组字段之前,可在此事件中修改分组字段及分组标题")]
        public event PreGroupByEventHandler PreGroupBy
        {
            add
            {
                // Combining under a lock on the grid keeps two concurrent subscribers from losing
                // each other's handler.
                lock (this)          //添加系统同步锁

                    this._preGroupBy += value;

            }
            remove
            {
                lock (this)          //添加系统同步锁

                    this._preGroupBy -= value;

            }
        }

        /// <summary>
        /// Invoked through OnPreCellFormatting for every data cell the grid formats.
        /// </summary>
        private PreCellFormattingHandler _preCellFormatting;
        [Category("Soldevex")]
        [Description("在确定单元格显示之前,是否修改单元格值")]
        public event PreCellFormattingHandler PreCellFormatting
        {
            add
            {
                lock (this)          //添加系统同步锁

                    this._preCellFormatting += value;
            }
            remove
            {
                lock (this)          //添加系统同步锁

                    this._preCellFormatting -= value;

            }
        }
    }
}
