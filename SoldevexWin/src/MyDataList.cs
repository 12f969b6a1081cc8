/*
 * Keeps an ordered list of row controls, one per data row, each built by the RowDataBound handler.
 * Add asks the handler for a MyControlChild, ties it to its DataRow and its first Checked state,
 * and puts it into both Items and Controls. Remove undoes both and deletes the data row. The
 * selection is simply the rows whose Checked is true, and HasFirst is stored for callers without
 * being read here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Soldevex.Win
{
    /// <summary>
    /// 生成一行的控件
    /// </summary>
    public delegate MyControlChild RowDataBoundEventHandler(object sender, RowDataBounEventArgs e);

    /// <summary>
    /// RowDataBound 事件的参数
    /// </summary>
    public class RowDataBounEventArgs : EventArgs
    {
        private DataRow dataRow;

        public RowDataBounEventArgs(DataRow dataRow)
        {
            this.dataRow = dataRow;
        }

        /// <summary>
        /// 要生成控件的数据行
        /// </summary>
        public DataRow DataRow
        {
            get { return this.dataRow; }
        }
    }

    /// <summary>
    /// 数据列表：MyControlChild 行的容器
    /// <remarks>
    /// Items 是行的次序，调用者自己把行放进 Controls 并摆放；Checked 的行就是选中的行
    /// </remarks>
    /// </summary>
    public class MyDataList : UserControl
    {
        #region Field
        private List<MyControlChild> items = new List<MyControlChild>();
        private DataTable bindTable = null;
        private bool hasFirst = false;
        #endregion

        #region Event
        /// <summary>
        /// 为 Add 的数据行生成控件
        /// </summary>
        [Category("Soldevex")]
        public event RowDataBoundEventHandler RowDataBound;
        /// <summary>
        /// 选中的行改变
        /// </summary>
        [Category("Soldevex")]
        public event EventHandler SelectedIndexChanged;
        #endregion

        #region Property
        /// <summary>
        /// 所有行
        /// </summary>
        [Browsable(false)]
        public List<MyControlChild> Items
        {
            get { return this.items; }
        }
        /// <summary>
        /// 行的数据表
        /// </summary>
        [Browsable(false)]
        public DataTable BindTable
        {
            get { return this.bindTable; }
            set { this.bindTable = value; }
        }
        /// <summary>
        /// 选中的行（Checked）
        /// </summary>
        [Browsable(false)]
        public List<MyControlChild> SelectedItems
        {
            // Builds a new list on each read, in Items order; the list is empty when nothing is
            // checked.
            get { return this.items.FindAll(t => t.Checked); }
        }
        /// <summary>
        /// 是否有范围选择的起点
        /// </summary>
        [Browsable(false)]
        public bool HasFirst
        {
            get { return this.hasFirst; }
            set { this.hasFirst = value; }
        }
        #endregion

        #region Method
        /// <summary>
        /// 用 RowDataBound 为数据行生成一行并加到列表
        /// </summary>
        public void Add(DataRow dataRow, bool isChecked)
        {
            if (this.RowDataBound == null)
                return;
            // The handler may return null to skip a row; then nothing is stored and the DataRow
            // stays without a control.
            MyControlChild child = this.RowDataBound(this, new RowDataBounEventArgs(dataRow));
            if (child == null)
                return;
            child.Row = dataRow;
            child.Checked = isChecked;
            // Items keeps the order of the Add calls; Controls.Add then fires OnControlAdded,
            // which sets ParentDataList.
            this.items.Add(child);
            this.Controls.Add(child);
        }

        /// <summary>
        /// 移除一行，并删除它的数据行
        /// </summary>
        public void Remove(MyControlChild child)
        {
            // Removing a child that is not listed changes neither collection, but its data row is
            // still deleted.
            this.items.Remove(child);
            this.Controls.Remove(child);
            // Deleted and detached rows are skipped, so no row is deleted twice. An Added row
            // becomes detached when deleted, while a loaded row stays Deleted until its changes
            // are accepted.
            if (child.Row != null && child.Row.RowState != DataRowState.Deleted && child.Row.RowState != DataRowState.Detached)
                child.Row.Delete();
        }

        /// <summary>
        /// 触发 SelectedIndexChanged
        /// </summary>
        public void OnSelectedIndexChanged(EventArgs e)
        {
            // Nothing in this class calls this method, so SelectedIndexChanged fires only when a
            // caller raises it.
            if (this.SelectedIndexChanged != null)
                this.SelectedIndexChanged(this, e);
        }
        #endregion

        #region override
        /// <summary>
        /// 放进来的行都以本列表为 ParentDataList
        /// </summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            // Any MyControlChild added to Controls, by any path and not only through Add, gets
            // this list as ParentDataList; other controls pass through unchanged.
            MyControlChild child = e.Control as MyControlChild;
            if (child != null)
                child.ParentDataList = this;
            base.OnControlAdded(e);
        }
        #endregion
    }
}
