/*
 * Wraps a DataSet to store descriptive settings as entries in its ExtendedProperties under fixed
 * underscore-prefixed keys, to hand out DataTableSrv wrappers for its tables, and to run
 * table-level work such as command rebuilding and constraint checks over every table. RemoveTable
 * first takes apart the foreign-key constraints and relations that refer to a table, because the
 * DataSet refuses to drop a table still tied by a relation. GetChanges combines the insert, delete
 * and update table lists stored here with DataColumnSrv update flags and DataRowSrv.IsUpdate to
 * cut the changed rows down to the tables and columns worth saving. XML helpers move the whole
 * DataSet to and from strings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Soldevex.Common;

namespace Soldevex.Common
{
    /// <summary>
    /// DataSet扩展类
    /// </summary>
    public class DataSetSrv
    {
        /// <summary>
        /// 操作的数据集
        /// </summary>
        private DataSet _DataSet;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dataSet"></param>
        public DataSetSrv(DataSet dataSet)
        {
            // The DataSet is held by reference, so every property and method here acts directly on
            // the caller's set.
            _DataSet = dataSet;
        }

        /// <summary>
        /// 获取或设置该 DataSet 的自定义用户信息
        /// </summary>
        public PropertyCollection ExtendedProperties
        {
            get { return _DataSet.ExtendedProperties; }
        }
        /// <summary>
        /// 清空扩展属性
        /// </summary>
        public void ExtendedPropertiesClear()
        {
            // Clears the DataSet, table and column property collections in one pass. This also
            // erases every setting this class stores, such as the type, version and table lists.
            _DataSet.ExtendedProperties.Clear();
            foreach (DataTable table in _DataSet.Tables)
            {
                table.ExtendedProperties.Clear();
                foreach (DataColumn column in table.Columns)
                {
                    column.ExtendedProperties.Clear();
                }
            }

        }

        /// <summary>
        /// 增加扩展属性
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public void Add(object key, object value)
        {
            // The PropertyCollection Add would throw on an existing key, so an existing entry is
            // overwritten instead.
            if (this.ExtendedProperties.Contains(key))
            {
                this.ExtendedProperties[key] = value;
            }
            else
            {
                this.ExtendedProperties.Add(key, value);
            }
        }
        /// <summary>
        /// 移除扩展属性
        /// </summary>
        /// <param name="key"></param>
        public void Remove(object key)
        {
            // Removing a key that is not present does nothing.
            this.ExtendedProperties.Remove(key);
        }
        /// <summary>
        /// 是否包含扩展属性
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public bool Contains(object key)
        {
            return this.ExtendedProperties.Contains(key);
        }
        /// <summary>
        /// 按表索引号返回表
        /// </summary>
        public DataTableSrv this[int i]
        {
            get
            {
                // Each read builds a new wrapper. The result is null when there is no DataSet or
                // the index is at or beyond the table count.
                if (_DataSet == null)
                {
                    return null;
                }
                if (i >= _DataSet.Tables.Count)
                {
                    return null;
                }
                return new DataTableSrv(_DataSet.Tables[i]);
            }
        }
        /// <summary>
        /// 按表名返回表
        /// </summary>
        public DataTableSrv this[string name]
        {
            get
            {
                if (_DataSet == null)
                {
                    return null;
                }
                // An unknown table name gives null rather than an exception.
                if (!_DataSet.Tables.Contains(name))
                {
                    return null;
                }
                return new DataTableSrv(_DataSet.Tables[name]);
            }
        }

        /// <summary>
        /// 获取操作的数据集
        /// </summary>
        public DataSet DataSet
        {
            get { return _DataSet; }
        }

        /// <summary>
        /// 获取默认表
        /// </summary>
        public DataTable DefaultTable
        {
            get
            {
                // The first table serves as the default; a set without tables gives null.
                if (_DataSet.Tables.Count == 0)
                {
                    return null;
                }
                return _DataSet.Tables[0];
            }
        }

        /// <summary>
        /// 获取或设置 DataSet 的名称。 
        /// </summary>
        public string DataSetName
        {
            get { return _DataSet.DataSetName; }
            set { _DataSet.DataSetName = value; }
        }

        /// <summary>
        /// 获取或设置 DataSet的类型
        /// </summary>
        public string DataSetType
        {
            get
            {
                // The type is kept under "_datasettype"; a missing entry reads as "". The string
                // properties below follow the same pattern, each with its own key.
                if (this.ExtendedProperties.Contains("_datasettype"))
                {
                    return this.ExtendedProperties["_datasettype"].ToString();
                }
                return "";

            }
            set
            {
                // The setter overwrites an existing entry or adds a new one, so a key is never
                // added twice.
                if (this.ExtendedProperties.Contains("_datasettype"))
                {
                    this.ExtendedProperties["_datasettype"] = value;
                    return;
                }
                this.ExtendedProperties.Add("_datasettype", value);
            }
        }

        /// <summary>
        /// 获取或设置 DataSet的版本
        /// </summary>
        public string DataSetVer
        {
            get
            {
                if (this.ExtendedProperties.Contains("_datasetver"))
                {
                    return this.ExtendedProperties["_datasetver"].ToString();
                }
                // Unlike the other string properties, a missing version reads as "0".
                return "0";

            }
            set
            {
                if (this.ExtendedProperties.Contains("_datasetver"))
                {
                    this.ExtendedProperties["_datasetver"] = value;
                    return;
                }
                this.ExtendedProperties.Add("_datasetver", value);
            }
        }
        /// <summary>
        /// 获取或设置 数据集的Tag
        /// </summary>
        public string Tag
        {
            get
            {
                if (this.ExtendedProperties.Contains("_datasettag"))
                {
                    return this.ExtendedProperties["_datasettag"].ToString();
                }
                return "";
            }
            set
            {
                if (this.ExtendedProperties.Contains("_datasettag"))
                {
                    this.ExtendedProperties["_datasettag"] = value;
                    return;
                }
                this.ExtendedProperties.Add("_datasettag", value);
            }
        }
        /// <summary>
        /// 获取或设置 数据集标识
        /// </summary>
        public string Caption
        {
            get
            {
                if (this.ExtendedProperties.Contains("_datasetcaption"))
                {
                    return this.ExtendedProperties["_datasetcaption"].ToString();
                }
                return "";
            }
            set
            {
                if (this.ExtendedProperties.Contains("_datasetcaption"))
                {
                    this.ExtendedProperties["_datasetcaption"] = value;
                    return;
                }
                this.ExtendedProperties.Add("_datasetcaption", value);
            }
        }
        /// <summary>
        /// 查询表清单
        /// </summary>
        public string SelectTableList
        {
            get
            {
                // The four table list properties hold table names as text. GetChanges tests them
                // with a plain substring check.
                if (this.ExtendedProperties.Contains("_selecttablelist"))
                {
                    return this.ExtendedProperties["_selecttablelist"].ToString();
                }
                return "";
            }
            set
            {
                if (this.ExtendedProperties.Contains("_selecttablelist"))
                {
                    this.ExtendedProperties["_selecttablelist"] = value;
                    return;
                }
                this.ExtendedProperties.Add("_selecttablelist", value);
            }
        }
        /// <summary>
        /// 删除表清单
        /// </summary>
        public string DeleteTableList
        {
            get
            {
                if (this.ExtendedProperties.Contains("_deletetablelist"))
                {
                    return this.ExtendedProperties["_deletetablelist"].ToString();
                }
                return "";
            }
            set
            {
                if (this.ExtendedProperties.Contains("_deletetablelist"))
                {
                    this.ExtendedProperties["_deletetablelist"] = value;
                    return;
                }
                this.ExtendedProperties.Add("_deletetablelist", value);
            }
        }
        /// <summary>
        /// 修改表清单
        /// </summary>
        public string UpdateTableList
        {
            get
            {
                if (this.ExtendedProperties.Contains("_updatetablelist"))
                {
                    return this.ExtendedProperties["_updatetablelist"].ToString();
                }
                return "";
            }
            set
            {
                if (this.ExtendedProperties.Contains("_updatetablelist"))
                {
                    this.ExtendedProperties["_updatetablelist"] = value;
                    return;
                }
                this.ExtendedProperties.Add("_updatetablelist", value);
            }
        }
        /// <summary>
        /// 增加表清单
        /// </summary>
        public string InsertTableList
        {
            get
            {
                if (this.ExtendedProperties.Contains("_inserttablelist"))
                {
                    return this.ExtendedProperties["_inserttablelist"].ToString();
                }
                return "";
            }
            set
            {
                if (this.ExtendedProperties.Contains("_inserttablelist"))
                {
                    this.ExtendedProperties["_inserttablelist"] = value;
                    return;
                }
                this.ExtendedProperties.Add("_inserttablelist", value);
            }
        }

        /// <summary>
        /// 重建对源数据SELECT方式添加数据至数据集的命令
        /// </summary>
        /// <param name="sourceCommandVer">源命令版本</param>
        /// <param name="sinkCommandVer">管道命令版本</param>
        public void RebuildAddSelectCommand(CommandTextVer sourceCommandVer, CommandTextVer sinkCommandVer)
        {
            foreach (DataTable table in _DataSet.Tables)
            {
                // Each table rebuilds its own command with the same pair of command versions.
                new DataTableSrv(table).RebuildAddSelectCommand(sourceCommandVer, sinkCommandVer);
            }
        }

        /// <summary>
        /// 获取指定结构的XML字符串
        /// </summary>
        /// <param name="xmlWriteMode">可取WriteSchema,DiffGram,IgnoreSchema</param>
        /// <returns></returns>
        public string WriteXml(XmlWriteMode xmlWriteMode)
        {
            System.IO.StringWriter sw = new System.IO.StringWriter();
            // The mode decides the output. DiffGram, for example, keeps row states and original
            // values, while IgnoreSchema writes data only.
            _DataSet.WriteXml(sw, xmlWriteMode);
            return sw.ToString();	// Return the XML
        }
        /// <summary>
        /// 从XML字符串中读取数据集
        /// </summary>
        /// <param name="xmlSyntax"></param>
        public void ReadXml(string xmlSyntax)
        {
            System.IO.StringReader sr = new System.IO.StringReader(xmlSyntax);
            System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
            // DTD processing is prohibited and no resolver is set, so input containing a DOCTYPE
            // fails to load and no external resources are fetched.
            settings.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
            settings.XmlResolver = null;
            // The rows read are added to the tables and schema already in the set.
            _DataSet.ReadXml(System.Xml.XmlReader.Create(sr, settings));
        }
        
        /// <summary>
        /// 验证数据集中数据与约束的一致性
        /// </summary>
        public void VerifyRowConstraint()
        {
            foreach (DataTable table in _DataSet.Tables)
            {
                // Verification is done table by table by DataTableSrv.
                new DataTableSrv(table).VerifyRowConstraint();
            }
        }
        /// <summary>
        /// 移除表
        /// </summary>
        /// <param name="dataTable"></param>
        public void RemoveTable(DataTable dataTable)
        {
            int c;
            c = DataSet.Tables.Count;
            //先移除约束
            for (int k = 0; k < c; k++)
            {
                // The first pass, over every table, drops foreign-key constraints whose related
                // table is the one being removed, that is constraints where that table is the
                // parent.
                DataTable tempTable = DataSet.Tables[k];
                int j;
                j = tempTable.Constraints.Count;
                // The loop walks backwards so that removing a constraint does not shift the
                // indexes of those not yet visited.
                for (int h = j - 1; h >= 0; h--)
                {
                    ForeignKeyConstraint constraint = tempTable.Constraints[h] as ForeignKeyConstraint;
                    if (constraint != null)
                    {
                        if (constraint.RelatedTable == dataTable)
                        {
                            // Constraints that cannot be removed on their own, such as those tied
                            // to a relation, are skipped here and handled by the relation pass.
                            if (tempTable.Constraints.CanRemove(constraint))
                            {
                                tempTable.Constraints.Remove(constraint);
                            }
                        }
                    }
                }
            }
            c = DataSet.Relations.Count;
            //再移除关系
            for (int k = c - 1; k >= 0; k--)
            {
                DataRelation tempRelation = DataSet.Relations[k];
                if (tempRelation.ChildTable == dataTable || tempRelation.ParentTable == dataTable)
                {
                    // The child key constraint is captured first because it can stay in the child
                    // table after its relation is gone.
                    ForeignKeyConstraint relationConstraint = tempRelation.ChildKeyConstraint;
                    DataSet.Relations.Remove(tempRelation);
                    // It is removed only if it is still present, so a constraint already dropped
                    // in the first pass causes no error.
                    if (relationConstraint != null && relationConstraint.Table.Constraints.Contains(relationConstraint.ConstraintName))
                    {
                        relationConstraint.Table.Constraints.Remove(relationConstraint);
                    }
                }
            }
            //移除表
            DataSet.Tables.Remove(dataTable);
        }
        /// <summary>
        /// 移除表
        /// </summary>
        /// <param name="dataTableTable"></param>
        public void RemoveTable(string dataTableTable)
        {
            // Resolves the name in the set and uses the removal steps above.
            RemoveTable(DataSet.Tables[dataTableTable]);
        }
        /// <summary>
        /// 获取或设置是否转换为共有
        /// </summary>
        public bool IsPublic
        {
            get
            {
                // The flag is stored as "True" or "False" text; a missing or unparseable entry
                // reads as false.
                if (!this.ExtendedProperties.Contains("_ispublic")) return false;
                try
                {
                    return Boolean.Parse(this.ExtendedProperties["_ispublic"].ToString());
                }
                catch
                {
                    return false;
                }
            }
            set
            {
                if (this.ExtendedProperties.Contains("_ispublic"))
                {
                    // The bool is stored as text so that it survives as a plain string property.
                    this.ExtendedProperties["_ispublic"] = value.ToString();
                    return;
                }
                this.ExtendedProperties.Add("_ispublic", value.ToString());
            }
        }
        /// <summary>
        /// 获取或设置是否允许合并
        /// </summary>
        public bool IsMerge
        {
            get
            {
                // Same storage and fallback rules as IsPublic, under its own key.
                if (!this.ExtendedProperties.Contains("_ismerge")) return false;
                try
                {
                    return Boolean.Parse(this.ExtendedProperties["_ismerge"].ToString());
                }
                catch
                {
                    return false;
                }
            }
            set
            {
                if (this.ExtendedProperties.Contains("_ismerge"))
                {
                    this.ExtendedProperties["_ismerge"] = value.ToString();
                    return;
                }
                this.ExtendedProperties.Add("_ismerge", value.ToString());
            }
        }
        /// <summary>
        /// 获取改变记录
        /// </summary>
        /// <returns></returns>
        public DataSet GetChanges()
        {
            DataSet returndDataSet;
            // DataSet.GetChanges gives null when nothing has changed, and that null is passed
            // through.
            returndDataSet = DataSet.GetChanges();
            if (returndDataSet == null)
            {
                return null;
            }
            // Tables and columns are walked on a schema-only clone, so they can be removed from
            // the changes set without altering the collections being enumerated.
            DataSet updatedDataSet = returndDataSet.Clone(); 
            DataSetSrv updatedDataSetSrv = new DataSetSrv(updatedDataSet);
            //清除未改变的列
            foreach (DataTable table in updatedDataSet.Tables)
            {
                //表不满足增、删、改
                if (!updatedDataSetSrv.InsertTableList.Contains(table.TableName) && !updatedDataSetSrv.DeleteTableList.Contains(table.TableName) && !updatedDataSetSrv.UpdateTableList.Contains(table.TableName))
                {
                    // A table named in none of the insert, delete or update lists is dropped from
                    // the result entirely.
                    returndDataSet.Tables.Remove(table.TableName);
                }
                else
                {
                    // Primary key columns are always kept, so the rows that remain can still be
                    // identified.
                    List<DataColumn> primaryKeys = new List<DataColumn>(table.PrimaryKey);
                    foreach (DataColumn column in table.Columns)
                    {
                        if (!primaryKeys.Contains(column))
                        {
                            DataColumnSrv columnSrv = new DataColumnSrv(column);
                            // A column not flagged for update is dropped without examining any
                            // rows.
                            if (!columnSrv.IsUpdate)
                            {
                                returndDataSet.Tables[table.TableName].Columns.Remove(column.ColumnName);
                            }
                            else
                            {
                                bool isUpdate = false;
                                foreach (DataRow row in returndDataSet.Tables[table.TableName].Rows)
                                {

                                    // The column is kept if any changed row reports a change in
                                    // it. An added row counts every column as changed, so one new
                                    // row keeps every updatable column.
                                    if (new DataRowSrv(row).IsUpdate(column.ColumnName))
                                    {
                                        isUpdate = true;
                                        break;
                                    }
                                }
                                if (!isUpdate)
                                {
                                    // A column that no row changed is removed from the changes
                                    // table.
                                    returndDataSet.Tables[table.TableName].Columns.Remove(column.ColumnName);
                                }
                            }
                        }
                    }
                }
            }

            // The result holds the changed rows of the listed tables, with only key columns and
            // changed updatable columns.
            return returndDataSet;
        }
        /// <summary>
        /// 创建一个新的数据集
        /// </summary>
        /// <param name="dataSetName">数据集名</param>
        /// <param name="tableName">表名</param>
        /// <param name="columns">字段</param>
        /// <returns></returns>
        public static DataSet NewDataSet(string dataSetName, string tableName, params  string[] columns)
        {
            // The new DataSet contains one table, built by DataTableSrv.NewDataTable from the
            // given column names.
            DataSet returnDataSet = new DataSet(dataSetName);
            DataTable dataTable = DataTableSrv.NewDataTable(tableName, columns);
            returnDataSet.Tables.Add(dataTable);
            return returnDataSet;
        }
        /// <summary>
        /// 创建一个表
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="columns">字段</param>
        /// <returns></returns>
        public DataTable NewDataTable(string tableName, params  string[] columns)
        {
            if (_DataSet == null)
            {
                // Without a wrapped DataSet there is nowhere to add the table, so null is
                // returned.
                return null;
            }

            DataTable dataTable = DataTableSrv.NewDataTable(tableName, columns);
            // The table is added to the wrapped set before it is returned, so the caller gets the
            // live member table.
            _DataSet.Tables.Add(dataTable);
            return dataTable;
        }


    }

}
