/*
 * Maps each DataTable to a WinForms BindingSource, keyed by the table object in a Hashtable, and
 * uses that map to keep navigation in step across related tables. Add replaces any source already
 * registered for the same table, and both indexers return null when nothing matches. MoveRow puts
 * a table's binding source on a given row and filters each registered child table's source to that
 * row's children. Unless told to skip, it then finds the matching row in the top-level table and
 * repeats the move there.
 */
using System.Data;
using System.Collections;
using System.Windows.Forms;
using Soldevex.Common;

namespace Soldevex.Win {

    public class MyBindingSources {

        #region field
        private IForm _IForm = null;
        private Hashtable _HashBindingSources = null;
        #endregion

        #region construct
        public MyBindingSources(IForm iForm) {
            _HashBindingSources = new Hashtable();

            _IForm = iForm;
        }
        #endregion

        #region public property & method
        public int Count {
            get { return _HashBindingSources.Count; }
        }

        public bool Contains(DataTable table) {
            return _HashBindingSources.Contains(table);
        }

        public void Add(DataTable table, BindingSource bindingSource) {
            if (_HashBindingSources.Contains(table)) {
                _HashBindingSources[table] = bindingSource;
            }
            else {
                _HashBindingSources.Add(table, bindingSource);
            }
        }

        /// <summary>
        /// Wraps the whole table in a new BindingSource with an empty data member and registers it.
        /// An existing entry for the same table is replaced.
        /// </summary>
        public BindingSource Add(DataTable table) {
            BindingSource bindingSource = new BindingSource(table,"");
            Add(table, bindingSource);
            return bindingSource;
        }

        public void Remove(DataTable table) {
            if (_HashBindingSources.Contains(table)) {
                _HashBindingSources.Remove(table);
            }
        }

        public void Clear() {
            _HashBindingSources.Clear();
        }

        public BindingSource this[DataTable table] {
            get { 
                if (_HashBindingSources.Contains(table)) {
                    return _HashBindingSources[table] as BindingSource ;
                }
                return null;
            }
        }

        /// <summary>
        /// Scans the keys one by one and compares lower-cased names. If two tables differ only in
        /// case, whichever the Hashtable enumerates first wins. A null tableName throws on ToLower.
        /// </summary>
        public BindingSource this[string tableName] {
            get {
                foreach (DataTable k in _HashBindingSources.Keys) {
                    if (k.TableName.ToLower() == tableName.ToLower()) {
                        return _HashBindingSources[k] as BindingSource;
                    }
                }

                return null;
            }
        }
        #endregion

        #region move row
        public void MoveRow(DataRow dataRow, bool skipLevelTable) {
            // Rows that belong to no table, or to a table outside a DataSet, are ignored.
            if (dataRow.Table == null || dataRow.Table.DataSet == null) return;

            DataTable tableParent = dataRow.Table;
            BindingSource bindingSourceParent = this[tableParent];
            if (bindingSourceParent == null) return;

            //get row position
            int rowPosition = -1;
            int count = bindingSourceParent.Count;
            // Only rows visible through the source's current Filter are found. A filtered-out row
            // leaves rowPosition at -1, and the method returns without moving anything. The loop
            // does not break, so the last match wins.
            for (int i = 0; i < count; i++) {
                if (((DataRowView)bindingSourceParent[i]).Row == dataRow) {
                    rowPosition = i; 
                }
            }
            if (rowPosition == -1) return;

            //move to current row
            bindingSourceParent.Position = rowPosition;
 
            // When skipLevelTable is set and the position took the row, the method stops here:
            // child sources are not refiltered and the parent table is not visited.
            if (skipLevelTable && rowPosition == bindingSourceParent.Position) return;
            

            //move to child rows
            DataTable[] childTables = new DataTableSrv(tableParent).GetChildTables();
            foreach (DataTable childTable in childTables) {
                BindingSource bindingSourceChild = this[childTable];
                if (bindingSourceChild == null) continue;

                string filter = new DataRowSrv(dataRow).GetChildRowExp(childTable, false);

                bindingSourceChild.Filter = filter;
                // Resetting to 0 selects the first child row that passes the new filter.
                bindingSourceChild.Position = 0;
            }

            //move to current row's parent row
            if (!skipLevelTable) {
                DataTable topLevelTable = new DataTableSrv(tableParent).GetTopLevelTable();
                if (tableParent != topLevelTable) {
                    string strSelect = "";
                    // Builds a pipe-separated list of the top-level table's primary key columns.
                    // For example, keys Id and Code give "Id|Code". A table with no primary key
                    // leaves the string empty, so no parent move happens.
                    foreach (DataColumn column in topLevelTable.PrimaryKey) {
                        strSelect = strSelect == "" ? column.ColumnName : strSelect + "|" + column.ColumnName;
                    }

                    if (strSelect != "") {
                        string strExp = new DataRowSrv(dataRow).GetRowExp("", strSelect, false);

                        DataRow[] rows = topLevelTable.Select(strExp);
                        // Recurses only on a single match. It passes skipLevelTable as true so the
                        // recursion does not climb again.
                        if (rows.Length == 1) {
                            MoveRow(rows[0], true);
                        }
                    }
                }

            }
        }
        #endregion
    }
}
