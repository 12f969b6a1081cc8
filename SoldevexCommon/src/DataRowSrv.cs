/*
 * Wraps one DataRow to turn its key values into SQL condition text and read-back SELECT
 * statements, to read named values from the row or from its chain of parent rows, and to copy
 * relation key values between related rows. For each call, column flags and source expressions
 * come from a new DataColumnSrv, and key columns and name lookup come from a new DataTableSrv over
 * the row's table. Every GetRowExp overload ends in the four-argument form, which GetReturnExp and
 * GetChildRowExp also use for their WHERE conditions. RebuildExp relies on GetContextValue to
 * replace bracketed names in an expression with values taken from the row or its ancestors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace Soldevex.Common
{
    /// <summary>
    /// DataRow扩展类
    /// </summary>
    public class DataRowSrv
    {
        /// <summary>
        /// 操作的数据行
        /// </summary>
        private DataRow _DataRow;

        public DataRowSrv(DataRow dataRow)
        {
            // The row is held by reference, so later edits to it are seen by every method here.
            _DataRow = dataRow;
        }

        /// <summary>
        /// 获取操作的数据行
        /// </summary>
        public DataRow DataRow
        {
            get { return _DataRow; }
        }

        /// <summary>
        /// 生成返回语句
        /// </summary>
        /// <returns></returns>
        public string GetReturnExp()
        {
            // Builds a SELECT that reads back the columns flagged as returned after a save. The
            // WHERE clause uses the identity column for a new row when there is one, otherwise the row's key
            // condition. Returns null when no column is returned or no condition can be built.
            string returnStr = "";
            // Holds the source expression of the column flagged both identity and update; if
            // several columns qualify, the last one in column order wins.
            string identityStr = "";
            DataColumnSrv columnSrv;
            DataTableSrv tableSrv = new DataTableSrv(_DataRow.Table);
            int i, k;
            k = _DataRow.Table.Columns.Count;
            for (i = 0; i < k; i++)
            {
                columnSrv = new DataColumnSrv(_DataRow.Table.Columns[i]);

                if (columnSrv.IsIdentity && columnSrv.IsUpdate)
                {
                    identityStr = columnSrv.SourceExpression;
                }
                if (columnSrv.IsReturn && columnSrv.IsUpdate)
                {
                    if (returnStr == "")
                    {
                        // For a column whose source expression is "t.Id" and whose name is "Id",
                        // the item is "t.Id AS Id", so the result carries the DataTable's column
                        // names.
                        returnStr = columnSrv.SourceExpression + " AS " + columnSrv.ColumnName;
                    }
                    else
                    {
                        returnStr = returnStr + "," + columnSrv.SourceExpression + " AS " + columnSrv.ColumnName;
                    }
                }
            }
            // When no column is flagged both return and update, there is nothing to read back.
            if (returnStr == "")
            {
                return null;
            }
            returnStr = "SELECT " + returnStr + " FROM " + tableSrv.SourceTable;
            // For an Added row with an identity column, the condition becomes "<identity
            // expression> = @@IDENTITY", which targets the identity value SQL Server just
            // assigned. For any other row state, or a table without an identity column, the
            // primary key condition from GetRowExp(true) is used.
            string whereStr = (identityStr == "" || _DataRow.RowState != DataRowState.Added) ? GetRowExp(true) : identityStr + " = @@IDENTITY";
            // GetRowExp gives null when a key column is missing or a column expression cannot be
            // built, so no statement is produced.
            if (whereStr == null || whereStr == "")
            {
                return null;
            }
            else
            {
                return returnStr + " WHERE " + whereStr;
            }
        }
        /// <summary>
        /// 生成主键键值条件表达式
        /// </summary>
        /// <param name="isDb">表达式是否用于数据库</param>
        /// <returns></returns>
        public string GetRowExp(bool isDb)
        {
            // An empty key list makes the table's primary key columns the keys.
            return GetRowExp("", isDb);
        }
        /// <summary>
        /// 生成主键键值条件表达式
        /// </summary>
        /// <param name="keyStr">键名列清单,缺少时用表的主键</param>
        /// <param name="isDb">表达式是否用于数据库</param>
        /// <returns></returns>
        public string GetRowExp(string keyStr, bool isDb)
        {
            // An empty expression list makes the keys or their source expressions serve as the
            // left-hand sides.
            return GetRowExp(keyStr, "", isDb);
        }
        /// <summary>
        /// 生成键值条件表达式
        /// </summary>
        /// <param name="keyStr">键名列清单,缺少时用表的主键</param>
        /// <param name="expStr">表达式清单,缺少时用键名</param>
        /// <param name="isDb">表达式是否用于数据库</param>
        /// <returns></returns>
        public string GetRowExp(string keyStr, string expStr, bool isDb)
        {
            // A Detached row has no Current version, so its Default version is read; every other
            // state reads Current.
            return GetRowExp(keyStr, expStr, this.DataRow.RowState == DataRowState.Detached ? DataRowVersion.Default : DataRowVersion.Current, isDb);
        }

        /// <summary>
        /// 生成键值条件表达式
        /// </summary>
        /// <param name="keyStr">键名列清单,缺少时用表的主键</param>
        /// <param name="expStr">表达式清单,缺少时用键名</param>
        /// <param name="version">数据版本</param>
        /// <param name="isDb">表达式是否用于数据库</param>
        /// <returns></returns>
        public string GetRowExp(string keyStr, string expStr, DataRowVersion version, bool isDb)
        {
            string returnVal = "";
            string columnExp = "";
            string[] keyStrArray;//键名数组
            string[] expStrArray;//表达式数组
            DataTableSrv tableSrv = new DataTableSrv(_DataRow.Table);
            //键名列清单为空时，取主键
            if (keyStr == null || keyStr == "")
            {
                // With no key list given, the key names come from the table's key columns.
                keyStrArray = tableSrv.GetKeyColumns();
            }
            else
            {
                // Key names are separated by '|', so "OrderId|LineNo" gives two keys.
                keyStrArray = keyStr.Split('|');
            }

            expStrArray = expStr.Split('|');
            //表达式数组为null或者长度不等于键名长度,则等于键名数组
            if (expStrArray == null || expStrArray.Length != keyStrArray.Length)
            {
                // The expression list must pair one to one with the keys; with keys "A|B" and
                // expressions "x", the counts differ and the key names become the expressions.
                expStrArray = keyStrArray;
            }
            //获取条件语句
            DataColumnSrv columnSrv;
            int r, s;
            s = (int)keyStrArray.Length;
            for (r = 0; r < s; r++)
            {
                //取键名列
                columnSrv = tableSrv[keyStrArray[r]];

                //键名列不存在
                if (columnSrv == null)
                {
                    return null;
                }

                //列生成Exp，参数表达式缺少时，用列的原始表达式，而不是KEY值
                if (expStr.Trim() == "" && isDb != false)
                {
                    // With no expressions and a database target, the left-hand side is the
                    // column's source expression, and the value comes from the chosen row version.
                    columnExp = columnSrv.GetColumnExp(columnSrv.SourceExpression, _DataRow[keyStrArray[r], version], isDb);
                }
                else
                {
                    // Otherwise the paired expression is used; for a non-database target this is
                    // normally the key name itself.
                    columnExp = columnSrv.GetColumnExp(expStrArray[r], _DataRow[keyStrArray[r], version], isDb);
                }
                if (columnExp == null)
                {
                    return null;
                }
                // Keys A and B give "(exprA) AND (exprB)", where each part is built by
                // GetColumnExp.
                returnVal += r == 0 ? "(" + columnExp + ")" : " AND (" + columnExp + ")";
            }
            // Empty only when the key list is empty, for example a table without primary key
            // columns.
            if (returnVal == "")
            {
                return null;
            }
            if (!returnVal.StartsWith("("))
            {
                returnVal = "(" + returnVal + ")";
            }
            return returnVal;
        }
        /// <summary>
        /// 获取键名键值清单
        /// </summary>
        /// <returns></returns>
        public string GetKeyList()
        {
            string returnStr = "";
            foreach (DataColumn column in _DataRow.Table.PrimaryKey)
            {
                // Joins the row's primary key values with '|': values 7 and "A" give "7|A". A
                // table with no primary key gives "".
                returnStr = (returnStr == "" ? "" : returnStr + "|") + _DataRow[column].ToString();
            }
            return returnStr;
        }

        /// <summary>
        /// 获取清单列的当前行值
        /// </summary>
        /// <param name="columnList"></param>
        /// <returns></returns>
        public object[] GetRowValue(string columnList)
        {
            if (columnList == null || columnList == "")
            {
                // An empty list gives an empty array rather than null.
                return new object[0];
            }
            string[] columnArray = columnList.Split('|');
            int arrayLen = columnArray.Length;
            object[] returnObjs = new object[arrayLen];
            for (int i = 0; i < arrayLen; i++)
            {
                // Reads the current value of each named column; every name must exist in the row's
                // table.
                returnObjs[i] = _DataRow[columnArray[i]];
            }
            return returnObjs;
        }

        /// <summary>
        /// 从上下文获取清单列的当前行值
        /// </summary>
        /// <param name="columnList"></param>
        /// <returns></returns>
        public object[] GetContextValue(string columnList)
        {
            if (columnList == null || columnList == "")
            {
                return new object[0];
            }
            System.Collections.ArrayList rowList = new System.Collections.ArrayList();
            DataRow row = _DataRow;
            rowList.Add(row);
            // Climbs the parents only while a table has exactly one parent relation, so the walk
            // stops at a table with zero or several parents, or when no parent row is linked.
            while (row.Table.ParentRelations.Count == 1)
            {
                DataRelation relation = row.Table.ParentRelations[0];
                row = row.GetParentRow(relation);
                if (row == null)
                {
                    break;
                }
                rowList.Add(row);
            }
            // The array is ordered from this row outward to the farthest ancestor reached.
            DataRow[] rows = (DataRow[])rowList.ToArray(typeof(DataRow));
            string[] columnArray = columnList.Split('|');
            int arrayLen = columnArray.Length;
            object[] returnObjs = new object[arrayLen];

            for (int i = 0; i < arrayLen; i++)
            {
                // A name found in none of the rows stays null.
                returnObjs[i] = null;
                foreach (DataRow dataRow in rows)
                {
                    // Each row that has the column overwrites the earlier result, so the farthest
                    // ancestor wins: if both the row and its parent have "Code", the parent's
                    // value is returned.
                    if (dataRow.Table.Columns.Contains(columnArray[i]))
                    {
                        if (dataRow.RowState == DataRowState.Deleted)
                        {
                            // A Deleted row has no current values, so its original value is read
                            // instead.
                            returnObjs[i] = dataRow[columnArray[i], DataRowVersion.Original];
                        }
                        else
                        {
                            returnObjs[i] = dataRow[columnArray[i]];
                        }
                    }
                }
            }

            return returnObjs;
        }

        /// <summary>
        /// 生成与子表关联的当前行的键值条件表达式
        /// </summary>
        /// <param name="childDataTable">子表</param>
        /// <param name="isDb">表达式是否用于数据库</param>
        /// <returns></returns>
        public string GetChildRowExp(DataTable childDataTable, bool isDb)
        {
            //查找父子关系中的子表包含数据集的情况
            foreach (DataRelation relation in _DataRow.Table.ChildRelations)
            {
                // Only the first child relation that leads to the given table is used.
                if (relation.ChildTable == childDataTable)
                {
                    string parentKeyStr = "";
                    foreach (DataColumn column in relation.ParentColumns)
                    {
                        // Parent column names join with '|' and select which values of this row go
                        // into the condition.
                        parentKeyStr += parentKeyStr == "" ? column.ColumnName : "|" + column.ColumnName;
                    }
                    string childKeyStr = "";
                    foreach (DataColumn column in relation.ChildColumns)
                    {
                        if (isDb)
                        {
                            DataColumnSrv columnSrv = new DataColumnSrv(column);
                            // For a database target, the child side uses each column's source
                            // expression; otherwise it uses the column name.
                            childKeyStr += childKeyStr == "" ? columnSrv.SourceExpression : "|" + columnSrv.SourceExpression;
                        }
                        else
                        {
                            childKeyStr += childKeyStr == "" ? column.ColumnName : "|" + column.ColumnName;
                        }
                    }
                    if (parentKeyStr == "" || childKeyStr == "")
                    {
                        return null;
                    }
                    // Parent names choose the values and child names or expressions become the
                    // left-hand sides. A relation from Id to OrderId therefore yields a condition
                    // on OrderId with this row's Id value. Because the expression list is not
                    // empty, GetRowExp uses these child expressions rather than source
                    // expressions.
                    return GetRowExp(parentKeyStr, childKeyStr, isDb);
                }
            }
            // Null when no child relation of this row's table leads to the given table.
            return null;
        }
        /// <summary>
        /// 同步与数据行关系的键值
        /// </summary>
        /// <param name="dataRow"></param>
        public int SynRelationKey(DataRow dataRow)
        {
            //查找父子关系中的子表包含数据集的情况
            foreach (DataRelation relation in _DataRow.Table.ChildRelations)
            {
                // When the other row is in a child table, each parent column value of this row is
                // copied into the matching child column of that row.
                if (relation.ChildTable == dataRow.Table)
                {
                    int s = (int)relation.ParentColumns.Length;
                    int n;
                    for (n = 0; n < s; n++)
                    {
                        dataRow[relation.ChildColumns[n]] = _DataRow[relation.ParentColumns[n]];
                    }
                    // Returns 1 after the first matching relation; child relations are checked
                    // before parent relations.
                    return 1;
                }
            }
            //查找父子关系中的父表包含数据集的情况
            foreach (DataRelation relation in _DataRow.Table.ParentRelations)
            {
                // When the other row is in a parent table, this row's child column values are
                // copied into that row's parent key columns.
                if (relation.ParentTable == dataRow.Table)
                {
                    int s = (int)relation.ParentColumns.Length;
                    int n;
                    for (n = 0; n < s; n++)
                    {
                        dataRow[relation.ParentColumns[n]] = _DataRow[relation.ChildColumns[n]];
                    }
                    return 1;
                }
            }
            // -1 means no relation links the two tables.
            return -1;
        }
        /// <summary>
        /// 重建表达式
        /// 说明：用于有父子关系的表的关联表达式，使用前，数据集表结构INT型字段的扩展属性赋值。
        /// 实例：通讯录首先新增一个联系人编码为1的记录，用编码做为生成唯一序列值，然后直接新增子表记录关联该联系人，在保存checkout时，由父表数据序列值生成新的序列值，必须对子表表达式重写。
        /// </summary>
        /// <param name="exp"></param>
        /// <returns></returns>
        public string RebuildExp(string exp)
        {
            if (exp == null || exp == "")
            {
                return exp;
            }
            if (!exp.Contains("[") || !exp.Contains("]"))
            {
                return exp;
            }
            // Each item returned is treated as a bracketed token; dropping its first and last
            // characters gives the name to look up.
            List<string> keyList = CommonSrv.Split(exp, "[", "]", false);
            foreach (string key in keyList)
            {
                string keyName = key.Substring(1, key.Length - 2);
                // The value is looked up in this row first, then in its single-parent ancestors.
                object[] values = this.GetContextValue(keyName);
                if (values[0] == null)
                {
                    // Any name that cannot be resolved makes the whole result null, not a partly
                    // rebuilt expression.
                    return null;
                }
                // Replace changes every occurrence of the token. For example, with ContactId 12
                // found in a parent row, "Code = [ContactId]" has "[ContactId]" replaced by the
                // text GetValueString builds for 12 and its type.
                exp = exp.Replace(key, CommonSrv.GetValueString(values[0].GetType(), values[0].ToString()));
            }
            return exp;
        }
        /// <summary>
        /// 判断数据行是否发生了改变
        /// </summary>
        /// <param name="columnName"></param>
        /// <returns></returns>
        public bool IsUpdate(string columnName)
        {
            // An added row counts every column as changed.
            if (_DataRow.RowState == System.Data.DataRowState.Added) return true;
            // A deleted row reports no change for any column.
            if (_DataRow.RowState == System.Data.DataRowState.Deleted) return false;
            // Original and current values are compared by their string forms, so values that print
            // the same count as unchanged.
            if (_DataRow[columnName, System.Data.DataRowVersion.Original].ToString() != _DataRow[columnName, System.Data.DataRowVersion.Current].ToString()) return true;
            return false;
        }
    }
}
