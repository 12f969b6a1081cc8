/*
 * Wraps a DataTable and keeps all of its data-access settings as entries in the table's
 * ExtendedProperties, so every wrapper built over the same table sees the same values and the
 * settings travel with the table. Typed properties read those entries, with defaults for missing
 * or unparsable values. The Build* methods turn column metadata from DataColumnSrv into SELECT,
 * INSERT, UPDATE and DELETE text plus parameter arrays on the four DataCommand fields, and each
 * command's UpdateWay picks the WHERE columns. Other methods filter, copy, move and reconcile
 * rows, walk DataRelations for key-sharing tables, validate rows before saving, and move rows to
 * and from XML.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Xml;

namespace Soldevex.Common
{
	/// <summary>
	///DataTable类的扩展
	/// </summary>
	public class DataTableSrv
	{

		/// <summary>
		/// The wrapped table; every property and method reads or writes through it, and nothing
		/// here replaces it after construction.
		/// </summary>
		private DataTable _DataTable;

		/// <summary>
		/// Created once in the constructor; the Build* methods overwrite their text, parameters and
		/// command type, and their UpdateWay decides whether a build runs and which columns form
		/// WHERE clauses.
		/// </summary>
		public DataCommand SelectCommand;
		public DataCommand InsertCommand;
		public DataCommand UpdateCommand;
		public DataCommand DeleteCommand;
        
        #region 构造函数

        /// <summary>
        /// A non-null table is needed: the indexers guard against a null table, but the command
        /// constructors below already read ExtendedProperties, which dereferences it.
        /// </summary>
        public DataTableSrv(DataTable dataTable)
		{
			_DataTable = dataTable;
			// Every command is handed the same ExtendedProperties collection plus its own name, so
			// the commands of any wrappers over one table are built against the same collection.
			this.SelectCommand = new DataCommand(this.ExtendedProperties, "select");
			this.DeleteCommand = new DataCommand(this.ExtendedProperties, "delete");
			this.UpdateCommand = new DataCommand(this.ExtendedProperties, "update");
			this.InsertCommand = new DataCommand(this.ExtendedProperties, "insert");
		}

        #endregion

        #region 属性

        /// <summary>
        /// Backing store for every setting below; it belongs to the DataTable rather than to this
        /// wrapper, so values outlive the wrapper and are visible to other wrappers over the same
        /// table.
        /// </summary>
        public PropertyCollection ExtendedProperties
        {
            get
            {
                return _DataTable.ExtendedProperties;
            }
        }


		/// <summary>
		/// ExtendedProperties扩展属性的添加
		/// </summary>
		/// <param name="key"></param>
		/// <param name="value"></param>
		public void Add(object key, object value)
		{
			// PropertyCollection is a Hashtable, whose Add throws on an existing key, so an
			// existing key is overwritten through the indexer and only a new key is added; every
			// property setter below repeats this upsert.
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
		/// ExtendedProperties扩展属性的删除
		/// </summary>
		/// <param name="key"></param>
		public void Remove(object key)
		{
			// As with Hashtable, removing a key that is not present does nothing.
			this.ExtendedProperties.Remove(key);
		}
		/// <summary>
		/// ExtendedProperties扩展属性是否包含key
		/// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		public bool Contains(object key)
		{
			return this.ExtendedProperties.Contains(key);
		}

		/// <summary>
		/// 根据索引引用列
		/// </summary>
		public DataColumnSrv this[int i]
		{

			get
			{
				// A fresh DataColumnSrv wrapper is returned on each access; a null table or an
				// index at or beyond the column count yields null instead of an exception, so
				// callers must check the result.
				if (this._DataTable == null) { return null; }
				if (i >= this._DataTable.Columns.Count)
				{
					return null;
				}
				return new DataColumnSrv(_DataTable.Columns[i]);
			}
		}
		/// <summary>
		/// 根据列名引用列
		/// </summary>
		public DataColumnSrv this[string name]
		{
			get
			{
				if (this._DataTable == null) { return null; }
				// An unknown name yields null instead of the exception the column collection would
				// raise; the Build* methods index here with names taken from this table's own
				// columns.
				if (!_DataTable.Columns.Contains(name))
				{
					return null;
				}
				return new DataColumnSrv(_DataTable.Columns[name]);
			}
		}

		/// <summary>
		/// 分配给这个对象的DataTable
		/// 类似的有分配给这个列的DataColumn对象
		/// 没有去分配数据表的数据集对象，主要是数据集一般都会共用，比较特殊。
		/// </summary>
		public DataTable DataTable
		{
			get { return _DataTable; }
		}

		/// <summary>
		/// 表的名称
		/// </summary>
		public string TableName
		{
			get
			{
				return _DataTable.TableName;
			}
			set
			{
				_DataTable.TableName = value;
			}
		}

		/// <summary>
		/// 用于远程访问到服务器XMLl数据表的标识名
		/// </summary>
		public string Tag
		{
			get
			{
				// Falls back to TableName until a tag is stored, so renaming a table that never
				// had a tag also changes its tag.
				if (this.ExtendedProperties.Contains("_xmltag"))
				{
					return this.ExtendedProperties["_xmltag"].ToString();
				}
				else
				{
					return TableName;
				}
			}
			set
			{
				if (this.ExtendedProperties.Contains("_xmltag"))
				{
					this.ExtendedProperties["_xmltag"] = value;
				}
				else
				{
					this.ExtendedProperties.Add("_xmltag", value);
				}
			}
		}
		public string Caption
		{
			get
			{
				// A missing caption reads as an empty string, not null.
				if (this.ExtendedProperties.Contains("_caption"))
				{
					return this.ExtendedProperties["_caption"].ToString();
				}
				else
				{
					return "";
				}
			}
			set
			{
				if (this.ExtendedProperties.Contains("_caption"))
				{
					this.ExtendedProperties["_caption"] = value;
				}
				else
				{
					this.ExtendedProperties.Add("_caption", value);
				}
			}

		}

		/// <summary>
		/// DataTable的数据源表
		/// </summary>
		public string SourceTable
		{
			get
			{
				// Falls back to TableName; the Build* methods use this value as the FROM or target
				// table, so an unset source table means the DataTable name is used in SQL.
				if (this.ExtendedProperties.Contains("_sourcetable"))
				{
					String value = this.ExtendedProperties["_sourcetable"].ToString();
					return value;
				}
				else
				{
					return TableName;
				}
			}
			set
			{
				if (this.ExtendedProperties.Contains("_sourcetable"))
				{
					this.ExtendedProperties["_sourcetable"] = value;
				}
				else
				{
					this.ExtendedProperties.Add("_sourcetable", value);
				}
			}
		}

		/// <summary>
		/// DataTable的数据源表别名
		/// </summary>
		public string SourceAlias
		{
			get
			{
				// Resolves through a chain: a non-empty alias, else SourceTable, else TableName.
				// For example, with neither alias nor source stored, a table named Orders reports
				// Orders; an alias stored as an empty string also falls through.
				if (this.ExtendedProperties.Contains("_sourcealias"))
				{
					String value = this.ExtendedProperties["_sourcealias"].ToString();
					if (value != "")
					{
						return value;
					}
				}
				return SourceTable;
			}
			set
			{
				if (this.ExtendedProperties.Contains("_sourcealias"))
				{
					this.ExtendedProperties["_sourcealias"] = value;
				}
				else
				{
					this.ExtendedProperties.Add("_sourcealias", value);
				}
			}
		}

		public bool IsMsg
		{
			get
            {
                // Booleans are stored as the text bool.ToString produces, True or False, and read
                // back with bool.Parse; a missing entry or any text bool.Parse rejects reads as
                // false.
                if (!this.ExtendedProperties.Contains("_ismsg"))
                {
                    return false;
                }
                try
                {
                    return bool.Parse(this.ExtendedProperties["_ismsg"].ToString());
                }
                catch
                {
                    return false;
                }
			}
			set
			{
				if (this.ExtendedProperties.Contains("_ismsg"))
				{
					this.ExtendedProperties["_ismsg"] = value.ToString();
				}
				else
				{
					this.ExtendedProperties.Add("_ismsg", value.ToString());
				}
			}
		}

		/// <summary>
		/// 从列的 RowState 属性是否为 Modified 标记不为修改的数据行.
		/// </summary>
		public bool SkipModified
		{
			// Same text-stored boolean scheme as IsMsg under its own key, defaulting to false.
			get
			{
				if (!this.ExtendedProperties.Contains("_SelmeBex_skipmodified"))
				{
					return false;
				}
				try
				{
					return bool.Parse(this.ExtendedProperties["_SelmeBex_skipmodified"].ToString());
				}
				catch
				{
					return false;
				}
			}
			set
			{
				if (this.ExtendedProperties.Contains("_SelmeBex_skipmodified"))
				{
					this.ExtendedProperties["_SelmeBex_skipmodified"] = value.ToString();
				}
				else
				{
					this.ExtendedProperties.Add("_SelmeBex_skipmodified", value.ToString());
				}
			}
		}

		/// <summary>
		/// 从列表索引取得当前的数据库
		/// </summary>
		public string DatabaseID
		{
			// An empty string means no database id was stored.
			get
			{
				if (!this.ExtendedProperties.Contains("_databaseid"))
				{
					return "";
				}
				return this.ExtendedProperties["_databaseid"].ToString();
				
			}
			set
			{
				if (this.ExtendedProperties.Contains("_databaseid"))
				{
					this.ExtendedProperties["_databaseid"] = value;
				}
				else
				{
					this.ExtendedProperties.Add("_databaseid", value);
				}
			}
		}
		/// <summary>
		/// 数据库驱动方式
		/// </summary>
		public DbProvider DbProvider
		{
			get
			{
				// A missing entry and text that is not an enum name both give OleDb; the parse
				// ignores case, so stored text oledb reads as OleDb. The setter stores the enum
				// name as text.
				if (!this.ExtendedProperties.Contains("_dbprovider"))
				{
                    return DbProvider.OleDb;
				}

				String dbProvider = this.ExtendedProperties["_dbprovider"].ToString();

				try
				{
                    return (DbProvider)Enum.Parse(typeof(DbProvider), dbProvider, true);
				}
				catch
				{
                    return DbProvider.OleDb;
				}
			}
			set
			{
				if (this.ExtendedProperties.Contains("_dbprovider"))
				{
					this.ExtendedProperties["_dbprovider"] = value.ToString();
				}
				else
				{
					this.ExtendedProperties.Add("_dbprovider", value.ToString());
				}
			}
		}

		/// <summary>
		/// 数据库连接串。
		/// </summary>
		public string DbConnectString
		{
			get
			{
				if (!this.ExtendedProperties.Contains("_dbconn"))
				{
					return "";
				}

				return this.ExtendedProperties["_dbconn"].ToString();

			}
			set
			{
				if (this.ExtendedProperties.Contains("_dbconn"))
				{
					this.ExtendedProperties["_dbconn"] = value;
				}
				else
				{
					this.ExtendedProperties.Add("_dbconn", value);
				}

			}
		}

		/// <summary>
		/// SqlWhere的接口属性值。
		/// </summary>
		public string SqlWhere
		{
			// Read by RebuildAddSelectCommand, which adds it as a condition unless the command
			// text already contains it; empty means no extra condition.
			get
			{
				if (!this.ExtendedProperties.Contains("_sqlwhere"))
				{
					return "";
				}

				return this.ExtendedProperties["_sqlwhere"].ToString();

			}
			set
			{
				if (this.ExtendedProperties.Contains("_sqlwhere"))
				{
					this.ExtendedProperties["_sqlwhere"] = value;
				}
				else
				{
					this.ExtendedProperties.Add("_sqlwhere", value);
				}

			}
		}
		/// <summary>
		/// Sqlsort的接口属性值。
		/// </summary>
		public String SqlSort
		{
			// Added by RebuildAddSelectCommand as the sort unless already present in the command
			// text; empty means no sort is added.
			get
			{
				if (!this.ExtendedProperties.Contains("_sqlsort"))
				{
					return "";
				}

				return this.ExtendedProperties["_sqlsort"].ToString();

			}
			set
			{
				if (this.ExtendedProperties.Contains("_sqlsort"))
				{
					this.ExtendedProperties["_sqlsort"] = value;
				}
				else
				{
					this.ExtendedProperties.Add("_sqlsort", value);
				}

			}
		}

		/// <summary>
		/// richclientwhere的接口属性值,用于界面的查询过滤参数,如{@ secol @}。
		/// </summary>
		public String ContextWhere
		{
			get
			{
				if (!this.ExtendedProperties.Contains("_contextwhere"))
				{
					return "";
				}

				return this.ExtendedProperties["_contextwhere"].ToString();

			}
			set
			{
				if (this.ExtendedProperties.Contains("_contextwhere"))
				{
					this.ExtendedProperties["_contextwhere"] = value;
				}
				else
				{
					this.ExtendedProperties.Add("_contextwhere", value);
				}

			}
		}

		/// <summary>
		/// ContextRemoteWhere的接口属性值,用于业务资源窗体的查询过滤参数。
		/// </summary>
		public String ContextRemoteWhere
		{
			get
			{
				if (!this.ExtendedProperties.Contains("_contextremotewhere"))
				{
					return "";
				}

				return this.ExtendedProperties["_contextremotewhere"].ToString();

			}
			set
			{
				if (this.ExtendedProperties.Contains("_contextremotewhere"))
				{
					this.ExtendedProperties["_contextremotewhere"] = value;
				}
				else
				{
					this.ExtendedProperties.Add("_contextremotewhere", value);
				}

			}
		}


		/// <summary>
		/// DataTable的数据源表行数
		/// </summary>
		public Int32 AddPageRows
		{
			// The setter stores a boxed Int32, but the getter goes through ToString and
			// Int32.Parse, so numeric text stored by other code works too; missing or unparsable
			// entries read as 0.
			get
			{
				if (!this.ExtendedProperties.Contains("_addpagerows"))
				{
					return 0;
				}
				try
				{
					return Int32.Parse(this.ExtendedProperties["_addpagerows"].ToString());
				}
				catch
				{
					return 0;
				}
			}
			set
			{
				if (this.ExtendedProperties.Contains("_addpagerows"))
				{
					this.ExtendedProperties["_addpagerows"] = value;
				}
				else
				{
					this.ExtendedProperties.Add("_addpagerows", value);
				}
			}
		}

		/// <summary>
		/// DataTable的数据源表页数
		/// </summary>
		public Int32 AddPageCount
		{
			get
			{
				if (!this.ExtendedProperties.Contains("_addpagecount"))
				{
					return 0;
				}
				try
				{
					return Int32.Parse(this.ExtendedProperties["_addpagecount"].ToString());
				}
				catch
				{
					return 0;
				}
			}
			set
			{
				if (this.ExtendedProperties.Contains("_addpagecount"))
				{
					this.ExtendedProperties["_addpagecount"] = value;
				}
				else
				{
					this.ExtendedProperties.Add("_addpagecount", value);
				}
			}
		}

		/// <summary>
		/// DataTable的数据源表当前页
		/// </summary>
		public Int32 AddPageNum
		{
			get
			{
				if (!this.ExtendedProperties.Contains("_addpagenum"))
				{
					return 0;
				}
				try
				{
					return Int32.Parse(this.ExtendedProperties["_addpagenum"].ToString());
				}
				catch
				{
					return 0;
				}
			}
			set
			{
				if (this.ExtendedProperties.Contains("_addpagenum"))
				{
					this.ExtendedProperties["_addpagenum"] = value;
				}
				else
				{
					this.ExtendedProperties.Add("_addpagenum", value);
				}
			}
		}

		/// <summary>
		/// DataTable的数据源表每页的行数
		/// </summary>
		public Int32 AddPageRow
		{
			// Unlike the other paging values, this one defaults to 100 when missing or unparsable.
			get
			{
				if (!this.ExtendedProperties.Contains("_addpagerow"))
				{
					return 100;
				}
				try
				{
					return Int32.Parse(this.ExtendedProperties["_addpagerow"].ToString());
				}
				catch
				{
					return 100;
				}
			}
			set
			{
				if (this.ExtendedProperties.Contains("_addpagerow"))
				{
					this.ExtendedProperties["_addpagerow"] = value;
				}
				else
				{
					this.ExtendedProperties.Add("_addpagerow", value);
				}
			}
		}

		/// <summary>
		/// 分组依据的字段
		/// 分组依据所在的字段值从主表获取
		/// </summary>
		public String GroupBy
		{
			get
			{
				if (!this.ExtendedProperties.Contains("_groupby"))
				{
					return "";
				}

				return this.ExtendedProperties["_groupby"].ToString();

			}
			set
			{
				if (this.ExtendedProperties.Contains("_groupby"))
				{
					this.ExtendedProperties["_groupby"] = value;
				}
				else
				{
					this.ExtendedProperties.Add("_groupby", value);
				}
			}
		}

		/// <summary>
		/// 分组依据的字段的排序，用于设置分组字段的排序。
		/// </summary>
		public String GroupSort
		{
			// Defaults to ASC when no sort direction was stored.
			get
			{
				if (!this.ExtendedProperties.Contains("_groupsort"))
				{
					return "ASC";
				}

				return this.ExtendedProperties["_groupsort"].ToString();

			}
			set
			{
				if (this.ExtendedProperties.Contains("_groupsort"))
				{
					this.ExtendedProperties["_groupsort"] = value;
				}
				else
				{
					this.ExtendedProperties.Add("_groupsort", value);
				}
			}
		}

		/// <summary>
		/// 是否需要读子数据集
		/// </summary>
		public Boolean IsReadRelation
		{
			// Defaults to true when missing or unparsable, unlike most boolean settings here,
			// which default to false.
			get
            {
                if (!this.ExtendedProperties.Contains("_isreadrelation"))
                {
                    return true;
                }
                try
                {
                    return bool.Parse(this.ExtendedProperties["_isreadrelation"].ToString());
                }
                catch
                {
                    return true;
                }
			}
			set
            {
                if (this.ExtendedProperties.Contains("_isreadrelation"))
				{
					this.ExtendedProperties["_isreadrelation"] = value.ToString();
				}
				else
				{
					this.ExtendedProperties.Add("_isreadrelation", value.ToString());
				}
			}
		}

		/// <summary>
		/// 移除有丢失的子数据行
		/// </summary>
		public Boolean IsSkipLose
		{
			get
			{
				if (!this.ExtendedProperties.Contains("_isskiplose"))
				{
					return false;
				}
				try
				{
                    return bool.Parse(this.ExtendedProperties["_isskiplose"].ToString());
                }
				catch
				{
					return false;
				}
			}
			set
			{
				if (this.ExtendedProperties.Contains("_isskiplose"))
				{
					this.ExtendedProperties["_isskiplose"] = value.ToString();
				}
				else
				{
					this.ExtendedProperties.Add("_isskiplose", value.ToString());
				}
			}
		}
		/// <summary>
		/// 是否忽略数据库触发器产生的非正常数据
		/// </summary>
		public Boolean IsSkipTrigger
		{
			get
			{
				if (!this.ExtendedProperties.Contains("_isskiptrigger"))
				{
					return false;
				}
				try
				{
                    return bool.Parse(this.ExtendedProperties["_isskiptrigger"].ToString());
                }
				catch
				{
					return false;
				}
			}
			set
			{
				if (this.ExtendedProperties.Contains("_isskiptrigger"))
				{
					this.ExtendedProperties["_isskiptrigger"] = value.ToString();
				}
				else
				{
					this.ExtendedProperties.Add("_isskiptrigger", value.ToString());
				}
			}
		}
		/// <summary>
		/// 是否忽略数据库约束产生的非正常数据
		/// </summary>
		public Boolean IsSkipConstraint
		{
			get
			{
				if (!this.ExtendedProperties.Contains("_isskipconstraint"))
				{
					return false;
				}
				try
				{
                    return bool.Parse(this.ExtendedProperties["_isskipconstraint"].ToString());
                }
				catch
				{
					return false;
				}
			}
			set
			{
				if (this.ExtendedProperties.Contains("_isskipconstraint"))
				{
					this.ExtendedProperties["_isskipconstraint"] = value.ToString();
				}
				else
				{
					this.ExtendedProperties.Add("_isskipconstraint", value.ToString());
				}
			}
		}
		/// <summary>
		/// 是否忽略数据库产生的主键值域的修改
		/// </summary>
		public Boolean IsSkipIdentity
		{
			// Also defaults to true when missing or unparsable.
			get
			{
				if (!this.ExtendedProperties.Contains("_isskipidentity"))
				{
					return true;
				}
				try
				{
                    return bool.Parse(this.ExtendedProperties["_isskipidentity"].ToString());
                }
				catch
				{
					return true;
				}
			}
			set
			{
				if (this.ExtendedProperties.Contains("_isskipidentity"))
				{
					this.ExtendedProperties["_isskipidentity"] = value.ToString();
				}
				else
				{
					this.ExtendedProperties.Add("_isskipidentity", value.ToString());
				}
			}
		}
		/// <summary>
		/// 是否自动更新
		/// </summary>
		public Boolean IsAutoUpdate
		{
			get
			{
				if (!this.ExtendedProperties.Contains("_isautoupdate"))
				{
					return false;
				}
				try
				{
                    return bool.Parse(this.ExtendedProperties["_isautoupdate"].ToString());
                }
				catch
				{
					return false;
				}
			}
			set
			{
				if (this.ExtendedProperties.Contains("_isautoupdate"))
				{
					this.ExtendedProperties["_isautoupdate"] = value.ToString();
				}
				else
				{
					this.ExtendedProperties.Add("_isautoupdate", value.ToString());
				}
			}
		}

        #endregion
		
        #region 方法


		/// <summary>
		/// 获取主键列
		/// </summary>
		/// <returns></returns>
		public String[] GetKeyColumns()
		{
			// Joins primary-key column names with '|' and splits them again, so the array follows
			// PrimaryKey order.
			string cols_name = "";
			foreach (DataColumn col in _DataTable.PrimaryKey)
			{
				DataColumnSrv col_x = new DataColumnSrv(col);
				if (cols_name == "")
				{
					cols_name = col.ColumnName;
				}
				else
				{
					cols_name = cols_name + "|" + col.ColumnName;
				}
			}
			// Splitting an empty string would give one empty name, which this[...] in the Build*
			// methods would turn into a null column; returning an empty array avoids that for a
			// table without a primary key.
			if (cols_name == "") { return new string[] { }; }
			return cols_name.Split(new Char[] { '|' });
		}


		/// <summary>
		/// 获取更新列
		/// </summary>
		/// <returns></returns>
		public String[] GetUpdateColumns()
		{
			// Collects, in column order, the columns whose DataColumnSrv reports IsUpdate; this
			// list is both the SET list of UPDATE and the column list of INSERT.
			string cols_name = "";
			foreach (DataColumn col in _DataTable.Columns)
			{
				DataColumnSrv col_x = new DataColumnSrv(col);
				if (col_x.IsUpdate)
				{
					if (cols_name == "")
					{
						cols_name = col.ColumnName;
					}
					else
					{
						cols_name = cols_name + "|" + col.ColumnName;
					}
				}
			}
			if (cols_name == "") { return new string[] { }; }
			return cols_name.Split(new Char[] { '|' });
		}

		/// <summary>
		/// 获取自定义列
		/// </summary>
		/// <returns></returns>
		public String[] GetDefindColumns()
		{
			// Skips computed columns and columns whose IsUpdateVerify is false; the remaining
			// columns, in column order, form the WHERE list for the Defind update way.
			string cols_name = "";
			foreach (DataColumn col in _DataTable.Columns)
			{
				DataColumnSrv col_x = new DataColumnSrv(col);
				if (col_x.IsCompute || !col_x.IsUpdateVerify) { continue; }

				if (cols_name == "")
				{
					cols_name = col.ColumnName;
				}
				else
				{
					cols_name = cols_name + "|" + col.ColumnName;
				}
			}
			if (cols_name == "") { return new string[] { }; }
			return cols_name.Split(new Char[] { '|' });
		}

		/// <summary>
		/// 获取删除的更新条件的列
		/// </summary>
		/// <returns></returns>
		public String[] GetDeleteWheres()
		{
			// Maps the delete command's UpdateWay to a column list: None gives no columns, Key the
			// primary key, Update the updatable columns, Defind the verify columns, and any other
			// value falls back to the updatable columns.
			switch (this.DeleteCommand.UpdateWay)
			{
				case UpdateWay.None:
					{
						return new string[] { };
					}
				case UpdateWay.Key:
					{
						return GetKeyColumns();
					}
				case UpdateWay.Update:
					{
						return GetUpdateColumns();
					}
				case UpdateWay.Defind:
					{
						return GetDefindColumns();
					}
				default:
					{
						return GetUpdateColumns();
					}
			}
		}

		/// <summary>
		/// 获取更新更新条件的列
		/// </summary>
		/// <returns></returns>
		public String[] GetUpdateWheres()
		{
			// Same mapping as GetDeleteWheres, driven by the update command's UpdateWay.
			switch (this.UpdateCommand.UpdateWay)
			{
				case UpdateWay.None:
					{
						return new string[] { };
					}
				case UpdateWay.Key:
					{
						return GetKeyColumns();
					}
				case UpdateWay.Update:
					{
						return GetUpdateColumns();
					}
				case UpdateWay.Defind:
					{
						return GetDefindColumns();
					}
				default:
					{
						return GetUpdateColumns();
					}
			}
		}

		/// <summary>
		/// 获取新增的更新条件的列
		/// </summary>
		/// <returns></returns>
		public String[] GetInsertWheres()
		{
			// Same mapping again for the insert command, with InsertValue also giving no columns;
			// BuildInsertCommand itself does not call this method.
			switch (this.InsertCommand.UpdateWay)
			{
				case UpdateWay.None:
					{
						return new string[] { };
					}
				case UpdateWay.Key:
					{
						return GetKeyColumns();
					}
				case UpdateWay.Update:
					{
						return GetUpdateColumns();
					}
				case UpdateWay.Defind:
					{
						return GetDefindColumns();
					}
				case UpdateWay.InsertValue:
					{
						return new string[] { };
					}
				default:
					{
						return GetUpdateColumns();
					}
			}
		}

		/// <summary>
		/// 获取表名映射
		/// </summary>
		/// <returns></returns>
		public DataTableMapping GetDataTableMapping()
		{
			// Maps SourceTable to TableName and each non-computed column's SourceColumn to its
			// ColumnName; a column Amount whose source column is AMT maps AMT to Amount.
			DataTableMapping mapping = new DataTableMapping(SourceTable, TableName);
			foreach (DataColumn col in _DataTable.Columns)
			{
				DataColumnSrv col_x = new DataColumnSrv(col);
				if(col_x.IsCompute){continue;}
				mapping.ColumnMappings.Add(new DataColumnSrv(col).SourceColumn, col.ColumnName);
			}

			return mapping;
		}

		/// <summary>
		/// SelectCommand 的参数构造
		/// </summary>
		/// <param name="commandVer"></param>
		public void BuildSelectCommand(CommandTextVer commandVer)
		{
			// UpdateWay None leaves the select text untouched; RebuildAddSelectCommand checks for
			// the still-empty text after calling this.
			if (this.SelectCommand.UpdateWay == UpdateWay.None)
			{
				return;
			}
			String fromExp = this.SourceTable;
			String selectExp = "";
			// Computed columns and columns with no SourceColumn are left out. A column with a
			// SourceExpression is written as (expression) AS SourceColumn, others as the bare
			// SourceColumn, joined by commas.
			foreach (DataColumn sourceCol in _DataTable.Columns)
			{
				DataColumnSrv csrv = new DataColumnSrv(sourceCol);
				if (csrv.IsCompute) { continue; }
				if (csrv.SourceColumn == "") { continue; }
				selectExp += selectExp == "" ? csrv.SourceExpression == "" ? csrv.SourceColumn : "(" + csrv.SourceExpression + ") AS " + csrv.SourceColumn : "," + (csrv.SourceExpression == "" ? csrv.SourceColumn : "(" + csrv.SourceExpression + ") AS " + csrv.SourceColumn);
			}

			// Example: columns ID and TOTAL, where TOTAL has source expression a+b, on source
			// table ORD give SELECT ID,(a+b) AS TOTAL FROM ORD.
			string commandText = "SELECT " + selectExp + " FROM " + fromExp;
			// Only the text slot for commandVer is written, so other versions keep their text; a
			// plain select needs no parameters, so any earlier ones are cleared.
			this.SelectCommand.CommandText[commandVer] = commandText;
			this.SelectCommand.DataParameters = null;
			this.SelectCommand.CommandType = CommandType.Text;
		}

		/// <summary>
		/// DeleteCommand 的参数构造
		/// </summary>
		/// <param name="commandVer"></param>
		public void BuildDeleteCommand(CommandTextVer commandVer)
		{
			if (this.DeleteCommand.UpdateWay == UpdateWay.None)
			{
				return;
			}

			// WHERE columns come from GetDeleteWheres; each becomes SourceColumn = @oldName@, with
			// the DataTable column name in the placeholder, and parameter i always belongs to
			// column i.
			String[] delCols = GetDeleteWheres();
			Int32 delLen = delCols.Length;

			DataColumnSrv sourceCol;
			String sourceColName;

			String sourceWhereExp = "";
			DataParameter[] dataParams = new DataParameter[delLen];
			for (Int32 i = 0; i < delLen; i++)
			{
				sourceCol = this[delCols[i]];
				sourceColName = sourceCol.SourceColumn;

				if (sourceWhereExp == "")
				{
					// Example: key column Id with source column ID gives ID = @oldId@, and a
					// second key Ver with source VER appends AND VER = @oldVer@.
					sourceWhereExp = sourceColName + " = @old" + delCols[i] + "@";
				}
				else
				{
					sourceWhereExp += " AND " + sourceColName + " = @old" + delCols[i] + "@";
				}
				// Parameters bind the Original row version, so a delete targets the values as
				// loaded rather than later edits; the column caption goes into ParameterText and
				// the table column name into SourceColumn.
				dataParams[i] = new DataParameter();
				dataParams[i].ParameterName = "@old" + delCols[i];
				dataParams[i].ParameterText = sourceCol.DataColumn.Caption;
				dataParams[i].SourceColumn = delCols[i];
				dataParams[i].SourceVersion = DataRowVersion.Original;
				dataParams[i].DbType = sourceCol.DbType;
				dataParams[i].Direction = ParameterDirection.Input;
			}

			//具体的SQL语句编写
			string commandText;
			commandText = " DELETE FROM " + SourceTable + " WHERE " + sourceWhereExp;

			//设置SqlCommand参数
			this.DeleteCommand.CommandText[commandVer] = commandText;
			this.DeleteCommand.DataParameters = dataParams;
			this.DeleteCommand.CommandType = CommandType.Text;
		}

		/// <summary>
		/// UpdateCommand 的参数构造
		/// </summary>
		/// <param name="commandVer"></param>
		public void BuildUpdateCommand(CommandTextVer commandVer)
		{
			if (this.UpdateCommand.UpdateWay == UpdateWay.None)
			{
				return;
			}


			DataColumnSrv sourceCol;
			String sourceColName;
			String sourceSetExp = "";
			String sourceWhereExp = "";
			// SET columns are always the updatable columns, while WHERE columns follow UpdateWay;
			// both loops fill one parameter array, SET parameters first and WHERE parameters after
			// them.
			String[] updCols = GetUpdateColumns();
			String[] updWheres = GetUpdateWheres();

			Int32 updColsLen = updCols.Length;
			Int32 updWheresLen = updWheres.Length;

			// Example: two updatable columns and one key give an array of length 3 with the key's
			// @old parameter at index 2, which is why the second loop writes at updColsLen + i.
			DataParameter[] dataParams = new DataParameter[updColsLen + updWheresLen];
			for (Int32 i = 0; i < updColsLen; i++)
			{
				sourceCol = this[updCols[i]];
				sourceColName = sourceCol.SourceColumn;
				if (sourceSetExp == "")
				{
					sourceSetExp = sourceColName + " = @" + updCols[i] + "@";
				}
				else
				{
					sourceSetExp = sourceSetExp + " , " + sourceColName + " = @" + updCols[i] + "@";
				}

				dataParams[i] = new DataParameter();
				dataParams[i].ParameterName = "@" + updCols[i];
				dataParams[i].ParameterText = sourceCol.DataColumn.Caption;
				dataParams[i].SourceColumn = updCols[i];
				// SET values bind the Current version so the edited value is what gets written.
				dataParams[i].SourceVersion = DataRowVersion.Current;
				dataParams[i].DbType = sourceCol.DbType;
				dataParams[i].Direction = ParameterDirection.Input;
			}

			for (Int32 i = 0; i < updWheresLen; i++)
			{
				sourceCol = this[updWheres[i]];
				sourceColName = sourceCol.SourceColumn;
				if (sourceWhereExp == "")
				{
					sourceWhereExp = sourceColName + " = @old" + updWheres[i] + "@";
				}
				else
				{
					sourceWhereExp = sourceWhereExp + " AND " + sourceColName + " = @old" + updWheres[i] + "@";
				}

				dataParams[updColsLen + i] = new DataParameter();
				dataParams[updColsLen + i].ParameterName = "@old" + updWheres[i];
				dataParams[updColsLen + i].ParameterText = sourceCol.DataColumn.Caption;
				dataParams[updColsLen + i].SourceColumn = updWheres[i];
				// WHERE values bind the Original version, so a column in both lists gets two
				// parameters: @Name for the new value and @oldName for the loaded one.
				dataParams[updColsLen + i].SourceVersion = DataRowVersion.Original;
				dataParams[updColsLen + i].DbType = sourceCol.DbType;
				dataParams[updColsLen + i].Direction = ParameterDirection.Input;
			}

			//具体的SQL语句编写
			string commandText;
			// Example: updatable Name with source NM, keyed by Id with source ID, on table T gives
			// UPDATE T SET NM = @Name@ WHERE ID = @oldId@.
			commandText = " UPDATE " + this.SourceTable + " SET " + sourceSetExp + " WHERE " + sourceWhereExp;


			//设置SqlCommand参数
			this.UpdateCommand.CommandText[commandVer] = commandText;
			this.UpdateCommand.DataParameters = dataParams;
			this.UpdateCommand.CommandType = CommandType.Text;
		}

		/// <summary>
		/// InsertCommand 的参数构造
		/// </summary>
		/// <param name="commandVer"></param>
		public void BuildInsertCommand(CommandTextVer commandVer)
		{
			if (this.InsertCommand.UpdateWay == UpdateWay.None)
			{
				return;
			}


			DataColumnSrv sourceCol;
			String sourceColName;
			String sourceSetExp = "";
			String sourceValueExp = "";

			// The column list is the updatable columns whatever the UpdateWay, which only decides
			// whether the build runs; no WHERE clause or Original-version parameters are produced.
			String[] insertCols = GetUpdateColumns();
			Int32 insertColsLen = insertCols.Length;
			DataParameter[] dataParams = new DataParameter[insertColsLen];
			for (Int32 i = 0; i < insertColsLen; i++)
			{
				sourceCol = this[insertCols[i]];
				sourceColName = sourceCol.SourceColumn;
				if (sourceSetExp == "")
				{
					sourceSetExp = sourceColName;
					sourceValueExp = " @" + insertCols[i] + "@";
				}
				else
				{
					sourceSetExp = sourceSetExp + " , " + sourceColName;
					sourceValueExp = sourceValueExp + " , @" + insertCols[i] + "@";
				}
				dataParams[i] = new DataParameter();
				dataParams[i].ParameterName = "@" + insertCols[i];
				dataParams[i].ParameterText = sourceCol.DataColumn.Caption;
				dataParams[i].SourceColumn = insertCols[i];
				dataParams[i].SourceVersion = DataRowVersion.Current;
				dataParams[i].DbType = sourceCol.DbType;
				dataParams[i].Direction = ParameterDirection.Input;
			}

			//具体的SQL语句编写
			string commands;
			// Example: updatable A and B with source columns A1 and B1 on table T give INSERT INTO
			// T(A1 , B1) VALUES( @A@ , @B@).
			commands = " INSERT INTO " + this.SourceTable + "("
				 + sourceSetExp + ") VALUES(" + sourceValueExp + ")";

			//设置SqlCommand参数
			this.InsertCommand.CommandText[commandVer] = commands;
			this.InsertCommand.DataParameters = dataParams;
			this.InsertCommand.CommandType = CommandType.Text;
		}

		/// <summary>
		/// DataTable的父行数据的外键Expression表达式，用于dataview过滤子行数据。
		/// </summary>
		/// <returns></returns>
		public string GetParentRowExp(bool isDb)
		{
			// For each parent relation, asks every row of the parent table for its child-row
			// expression through DataRowSrv.GetChildRowExp and ORs them; the results of different
			// parent relations are joined with AND.
			if (_DataTable.ParentRelations == null) { return ""; }

			string dataViewFilterChild = "";
			string dataViewFilterChildOr;
			foreach (DataRelation dataRelation in _DataTable.ParentRelations)
			{

				dataViewFilterChildOr = "";

				foreach (DataRow dataRow in dataRelation.ParentTable.Rows)
				{
					dataViewFilterChildOr = dataViewFilterChildOr + (dataViewFilterChildOr == "" ? "" : " OR ") + new DataRowSrv(dataRow).GetChildRowExp(_DataTable, isDb);
					if (dataViewFilterChildOr == null) { return null; }
				}
				if (dataViewFilterChildOr == "")
				{
					// A parent table with no rows gives 1 = 2, which no row satisfies, so the
					// child view shows nothing instead of everything.
					dataViewFilterChildOr = "1 = 2";
				}
				if (dataViewFilterChild == "")
				{
					dataViewFilterChild = dataViewFilterChildOr;
				}
				else
				{
					dataViewFilterChild = dataViewFilterChild + " AND " + dataViewFilterChildOr;
				}
			}
			// A table with no parent relations returns an empty string, which as a DataView filter
			// applies no restriction.
			return dataViewFilterChild;
		}

		public DataTable Copy(string filterExpression)
		{
			return Copy(filterExpression, "");
		}
		public DataTable Copy(string filterExpression, string sort)
		{
			// Clone copies only the schema; ImportRow then copies each selected row with its
			// values and row state, so the result is detached from this table, which stays
			// unchanged. An empty filter selects every row.
			DataTable dt =_DataTable.Clone();
			DataRow[] drs = _DataTable.Select(filterExpression, sort);
			foreach (DataRow dr in drs)
			{
				dt.ImportRow(dr);
			}
			return dt;
		}


		public DataTable Move(string filterExpression)
		{
			return Move(filterExpression, "");
		}
		public DataTable Move(string filterExpression, string sort)
		{
			// Works like Copy, then removes each source row with Rows.Remove, which drops it
			// outright instead of marking it Deleted, so a later update of this table issues no
			// delete for moved rows.
			DataTable dt = _DataTable.Clone();
			DataRow[] drs = _DataTable.Select(filterExpression, sort);
			foreach (DataRow dr in drs)
			{
				dt.ImportRow(dr);
				_DataTable.Rows.Remove(dr);
			}
			return dt;
		}

		public void Delete(string filterExpression)
		{
			// Rows are marked Deleted rather than removed, so an adapter update can still send
			// deletes for them; rows added since the last AcceptChanges vanish at once.
			DataRow[] drs = _DataTable.Select(filterExpression);
			foreach (DataRow dr in drs)
			{
				dr.Delete();
			}
		}
		/// <summary>
		/// Reconciles this table against sourceTable by key: selected local rows with no match
		/// there are marked Deleted, matched rows are removed from sourceTable, and the return
		/// value counts the sourceTable rows that had no local match. sourceTable needs a primary
		/// key for Rows.Find, which receives the values from GetRowValue(keyList).
		/// </summary>
		public int Compare(DataTable sourceTable, string filterExpression, string keyList)
		{
			DataRow[] drs = _DataTable.Select(filterExpression);
			int rows = drs.Length;

			// Example: local keys 1 and 2 against source keys 2 and 3 mark local row 1 Deleted,
			// remove source row 2, and return 1, leaving sourceTable holding only row 3.
			for(int i=rows-1;i>=0;i--)
			{
				DataRow dr = sourceTable.Rows.Find(new DataRowSrv(drs[i]).GetRowValue(keyList));
				if (dr == null)
				{
					drs[i].Delete();
				}
				else
				{
					sourceTable.Rows.Remove(dr);
				}
			}
			return sourceTable.Rows.Count;
		}

		public void RebuildAddSelectCommand(CommandTextVer sourceCommandVer, CommandTextVer sinkCommandVer)
		{
			// Reads the text of sourceCommandVer and writes the extended text to sinkCommandVer,
			// so the source version stays as it was and repeating the call gives the same result.
			String commandText = this.SelectCommand.CommandText[sourceCommandVer].Trim();
			String sqlWhere = this.SqlWhere;
			String sqlSort = this.SqlSort;

			if (commandText == "")
			{
				// An empty source text is built from column metadata first; if it is still empty,
				// as when the select command's UpdateWay is None, the sink version is not touched.
				BuildSelectCommand(sourceCommandVer);//设置CommandText
				commandText = this.SelectCommand.CommandText[sourceCommandVer].Trim();
				if (commandText == "") { return; }
			}

			// The substring check keeps a condition or sort already present from being added
			// twice; SqlWhere goes to CommonSrv.SqlModify under the WHERE key and SqlSort under
			// the ORDER key.
			if (sqlWhere != "" && !commandText.Contains(sqlWhere))
			{
				commandText = CommonSrv.SqlModify(commandText, SqlKey.WHERE, sqlWhere, false);
			}
			if (sqlSort != "" && !commandText.Contains(sqlSort))
			{
				commandText = CommonSrv.SqlModify(commandText, SqlKey.ORDER, sqlSort, true);
			}

			this.SelectCommand.CommandText[sinkCommandVer] = commandText;
		}

		/// <summary>
		/// Groups column names by their non-empty IndexTag in order of first appearance, each group
		/// joined with '|'. Example: columns a and c tagged X and b tagged Y give a|c and b;
		/// untagged columns are ignored.
		/// </summary>
		public string[] GetIndexTagList()
        {
            System.Collections.ArrayList tagList= new System.Collections.ArrayList();
            System.Collections.ArrayList fiedList = new System.Collections.ArrayList();

            foreach (DataColumn col in _DataTable.Columns)
            {
                string tag = (new DataColumnSrv(col)).IndexTag;
                if (tag == "") { continue; }

                // tagList and fiedList stay aligned by index, so the tag's position picks the
                // group to extend.
                int i = tagList.IndexOf(tag);
                if (i == -1) {
                    tagList.Add(tag);
                    fiedList.Add(col.ColumnName);
                }
                else
                {
                    fiedList[i] = fiedList[i] + "|" + col.ColumnName;
                }
                
            }

            tagList.Clear();
            return (string[])fiedList.ToArray(typeof(string));
        }

		/// <summary>
		/// 校验数据行的约束
		/// </summary>
		public void VerifyRowConstraint()
		{
			//验证重复
            //1.UniqueConstraint方式 (缺点是程序读入数据时没有控制的情况下无法验证和来自数据库的重复数据)
            //2.Unique和Index标记方式 (将域里设置的Unique域用|符号分割下,然后按设置的顺序验证重复)

			
			string[] indexLists = GetIndexTagList();
			// Runs four checks in order, uniqueness per index group, required values, string
			// length, then regular expressions, and stops at the first failure by throwing an
			// Exception whose Data["ExceptionData"] holds a one-row clone of the offending row.
			// The length check may truncate values in place, so data can change before a later
			// check throws. The enforce flag saved here is restored after each uniqueness test.
			bool oldEnforce = _DataTable.DataSet == null || _DataTable.DataSet.EnforceConstraints;
			try
			{
				foreach (string indexList in indexLists)
				{
					string[] indexArray = indexList.Split(new Char[] { '|' });
					string columnCaption = "";

					int rows = indexArray.Length;
					DataColumn[] dataColArray = new DataColumn[rows];
					for (int i = 0; i < rows; i++)
					{
						dataColArray[i] = _DataTable.Columns[indexArray[i]];
						columnCaption = columnCaption == "" ? dataColArray[i].Caption : columnCaption + " " + dataColArray[i].Caption;

					}
					// A temporary unique constraint over the group's columns is added and removed
					// at once only as a test; adding it throws when the current rows already hold
					// duplicates.
					UniqueConstraint uniqueCon1 = new UniqueConstraint("__uniqueconstraint_temp", dataColArray, false);
					if (_DataTable.DataSet != null)
					{
						// Constraints are enforced during the test, and the saved flag is put back
						// in finally whether or not the test failed.
						_DataTable.DataSet.EnforceConstraints = true;
					}
					
					try
					{
						_DataTable.Constraints.Add(uniqueCon1);
						_DataTable.Constraints.Remove(uniqueCon1);
					}
					catch
					{
						//验证重复
						string verifyExpr = indexList.Replace("|", ",");
						// On failure the duplicate is found by sorting a view of the current rows
						// on the group's columns so equal values sit next to each other. Example:
						// values 3, 5, 5 make view rows 1 and 2 equal, and row 1 is reported.
						DataView dv = new DataView(
							this._DataTable,
							"",
							verifyExpr,
							DataViewRowState.CurrentRows
							);
						int drs = dv.Count;
						// If the constraint failed but no adjacent pair compares equal through
						// CommonSrv.IsEquals, nothing is thrown and the next group is checked.
						for (int i = 0; i < drs - 1; i++)
						{
							if (CommonSrv.IsEquals(
								new DataRowSrv(dv[i].Row).GetRowValue(indexList),
								new DataRowSrv(dv[i + 1].Row).GetRowValue(indexList)))
							{
								Exception ex = new Exception("字段(" + columnCaption + ") 存在重复值。");
								DataTable dt2=_DataTable.Clone();
								dt2.ImportRow(dv[i].Row);
								ex.Data.Add("ExceptionData", dt2);
								throw ex;
							}
						}
					}
					finally
					{
						if (_DataTable.DataSet != null)
						{
							_DataTable.DataSet.EnforceConstraints = oldEnforce;
						}
					}
				}
			}
			catch
			{
				throw;
			}
			//验证为空
			string nullExpr;
			DataRow[] drArry;
			foreach (DataColumn col in _DataTable.Columns)
			{
				//验证为NOT NULL,因为数据绑定的原因，会导致DataRow.RowError异常。
				DataColumnSrv csrv = new DataColumnSrv(col);
				if (csrv.IsRequired)
				{
					nullExpr = "";
					// String columns count both null and the empty string as missing through
					// ISNULL(col,'')=''; other types count only null. Only the first offending row
					// is reported.
					if (col.DataType == typeof(string))
					{
						nullExpr = "ISNULL(" + col.ColumnName + ",'')=''";
					}
					else
					{
						nullExpr = col.ColumnName + " IS NULL ";
					}
					drArry = _DataTable.Select(nullExpr);
					if (drArry.Length > 0)
					{
						Exception ex = new Exception("字段(" + col.Caption + ") 存在空值。"); 
						DataTable dt2 = _DataTable.Clone();
						dt2.ImportRow(drArry[0]);
						ex.Data.Add("ExceptionData", dt2);
						throw ex;
					}
				}
			}

			//验证长度
			foreach (DataColumn col in _DataTable.Columns)
			{
				DataColumnSrv csrv = new DataColumnSrv(col);
				if (col.DataType == typeof(string))
				{
					// A Length of -1 means no limit. With TrimMode "0" any over-long value throws;
					// with any other mode each over-long value is cut to Length characters in
					// place.
					if (csrv.Length != -1)
					{
						DataRow[] drArr = _DataTable.Select("LEN(" + col.ColumnName + ") > " + csrv.Length.ToString());
						if (drArr.Length > 0 && csrv.TrimMode == "0")
						{
							Exception ex = new Exception("字段(" + col.Caption + ") 值超过最长度" + csrv.Length.ToString() + "。");
							DataTable dt2 = _DataTable.Clone();
							dt2.ImportRow(drArr[0]);
							ex.Data.Add("ExceptionData", dt2);
							throw ex;
						}
						//如果采取截位方式
						foreach (DataRow dr2 in drArr)
						{
							try
							{
								String val = dr2[col].ToString();
								if (csrv.TrimMode == "1")
								{
									// TrimMode "1" keeps Length characters from the 1-based
									// TrimIndex: abcdef with TrimIndex 2 and Length 3 becomes bcd.
									// Other modes count TrimIndex from the end: with TrimIndex 1
									// and Length 3 the start is 6 + 1 - 1 - 3 = 3, giving def.
									val = val.Substring(csrv.TrimIndex - 1, csrv.Length);
								}
								else
								{
									val = val.Substring(val.Length + 1 - csrv.TrimIndex - csrv.Length, csrv.Length);
								}
								dr2[col] = val;
							}
							catch
							{
								// A start or length outside the value makes Substring throw; that
								// is reported as a truncation failure for this row.
								Exception ex = new Exception("对字段(" + col.Caption + ") 值做截位处理时失败,请确认字段属性。");
								DataTable dt2 = _DataTable.Clone();
								dt2.ImportRow(dr2);
								ex.Data.Add("ExceptionData", dt2);
								throw ex;
							}
						}
					}
				}
			}

			//验证正则式
			foreach (DataColumn col in _DataTable.Columns)
			{

				DataColumnSrv csrv = new DataColumnSrv(col);
				if (col.DataType == typeof(string))
				{
					if (csrv.FormRegex != "")
					{
						// Matching ignores case and is unanchored unless the pattern anchors
						// itself, so a pattern that matches only part of the value still passes.
						System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(csrv.FormRegex, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
						if (regex != null)
						{
							foreach (DataRow dr in _DataTable.Rows)
							{
								// Deleted rows are skipped because reading their current values
								// throws; a null value is tested as the empty string that
								// DBNull.ToString returns.
								if (dr.RowState == DataRowState.Deleted) { continue; }
								string val = dr[col].ToString();
								if (!regex.IsMatch(val))
								{
									Exception ex = new Exception("字段(" + col.Caption + ") 不匹配正则验证表达式:" + csrv.FormRegex + "。");
									DataTable dt2 = _DataTable.Clone();
									dt2.ImportRow(dr);
									ex.Data.Add("ExceptionData", dt2);
									throw ex;
								}
							}
						}
					}
				}
			}



		}

		/// <summary>
		/// 转XML语法
		/// </summary>
		public String WriteXml(XmlWriteMode xmlWriteMode)
		{
			// Serializes the table into an in-memory string; the mode decides whether schema or a
			// diffgram is written along with the data.
			System.IO.StringWriter strWriter = new System.IO.StringWriter();
			_DataTable.WriteXml(strWriter, xmlWriteMode);
			return strWriter.ToString();
		}
		/// <summary>
		/// 解析XML语法
		/// </summary>
		public void ReadXml(String xmlSyntax)
		{
			System.IO.StringReader strRead = new System.IO.StringReader(xmlSyntax);
			_DataTable.ReadXml(strRead);
		}

		/// <summary>
		/// 获取DataTable的顶层DataTable
		/// </summary>
		public DataTable GetTopLevelTable()
		{
			// Climbs parent relations that join tables one-to-one on their primary keys and
			// returns the highest table reached; at each level the first qualifying relation is
			// followed, and a table with none is its own top.
			System.Collections.ArrayList keyList = new System.Collections.ArrayList();
			foreach (System.Data.DataRelation dr in this.DataTable.ParentRelations)
			{
				int i = dr.ChildColumns.Length;
				
				// A relation qualifies only when it has columns, its column count equals both
				// tables' key lengths, and every child and parent column lies in its table's key.
				// Example: header and detail both keyed by OrderId qualify; detail keyed by
				// OrderId and LineNo does not.
				if (i != 0 && i == dr.ChildTable.PrimaryKey.Length && i == dr.ParentTable.PrimaryKey.Length)
				{
					bool equalKey = true;
					{
						keyList.Clear();
						keyList.AddRange(dr.ChildTable.PrimaryKey);
						foreach (DataColumn col in dr.ChildColumns) 
						{
							if (keyList.Contains(col) == false) { equalKey = false; break; }
						}
						if (equalKey == false) { continue; }
					}
					{
						keyList.Clear();
						keyList.AddRange(dr.ParentTable.PrimaryKey);
						foreach (DataColumn col in dr.ParentColumns)
						{
							if (keyList.Contains(col) == false) { equalKey = false; break; }
						}
						if (equalKey == false) { continue; }
					}


					// Each step wraps the parent in a new DataTableSrv and recurses, so the walk
					// ends at the first table without a qualifying parent relation.
					return (new DataTableSrv(dr.ParentTable)).GetTopLevelTable();
				}
			}
			return this.DataTable;
		}


		/// <summary>
		/// 获取当前表的下一级表
		/// </summary>
		public DataTable[] GetLevelTables()
		{
			//数据约束关系
			ArrayList dataObjList = new ArrayList();
			//数据约束子表的主键关系
			ArrayList childKeyList = new ArrayList();
			ArrayList parentKeyList = new ArrayList();
			foreach (DataRelation dataRelation in this.DataTable.ChildRelations)
			{
				// Applies the same key-to-key test as GetTopLevelTable to child relations and
				// returns every qualifying child, one level down only; children in a plain
				// one-to-many relation are left out.
				int i = dataRelation.ParentColumns.Length;
				if (i != 0 && i == dataRelation.ChildTable.PrimaryKey.Length && i == dataRelation.ParentTable.PrimaryKey.Length)
				{
					{
						bool equalKey = true;
						{
							parentKeyList.Clear();
							parentKeyList.AddRange(dataRelation.ParentTable.PrimaryKey);
							foreach (DataColumn col in dataRelation.ParentColumns)
							{
								if (parentKeyList.Contains(col) == false) { equalKey = false; break; }
							}
							if (equalKey == false) { continue; }
						}
						{
							childKeyList.Clear();
							childKeyList.AddRange(dataRelation.ChildTable.PrimaryKey);
							foreach (DataColumn col in dataRelation.ChildColumns)
							{
								if (childKeyList.Contains(col) == false) { equalKey = false; break; }
							}
							if (equalKey == false) { continue; }
						}
					}
					dataObjList.Add((dataRelation.ChildTable));
				}
			}
			return (System.Data.DataTable[])dataObjList.ToArray(typeof(System.Data.DataTable));
		}

		/// <summary>
		/// 获取当前表的所有子表
		/// </summary>
		public DataTable[] GetChildTables()
		{
			//数据约束关系
			ArrayList dataObjList = new ArrayList();
			// Returns the child table of every child relation with no key test, so a child linked
			// by two relations appears twice.
			foreach (DataRelation dataRelation in this.DataTable.ChildRelations)
			{
				dataObjList.Add((dataRelation.ChildTable));
			}
			return (System.Data.DataTable[])dataObjList.ToArray(typeof(System.Data.DataTable));
		}

		/// <summary>
		/// 获取当前表与dataTableChild子表的父子关联。
		/// </summary>
		public string GetChildRelationExp(DataTable dataTableChild)
		{
			string whereText = "";
			// Pairs each parent column with the child column at the same index and joins the
			// SourceExpression pairs with AND; no relation to the child gives an empty string, and
			// several relations to it are all included.
			foreach (DataRelation dataRelation in this.DataTable.ChildRelations)
			{
				if (dataRelation.ChildTable.Equals(dataTableChild))
				{
					int i = dataRelation.ChildColumns.Length;
					for (int j = 0; j < i; j++)
					{
						if (whereText == "")
						{
							whereText = new DataColumnSrv(dataRelation.ParentColumns[j]).SourceExpression + " = " + new DataColumnSrv(dataRelation.ChildColumns[j]).SourceExpression;
						}
						else
						{
							whereText = whereText + " AND " + new DataColumnSrv(dataRelation.ParentColumns[j]).SourceExpression + " = " + new DataColumnSrv(dataRelation.ChildColumns[j]).SourceExpression;

						}
					}
				}
			}
			return whereText;

		}

		/// <summary>
		/// 获取当前表与dataTableChild子表关联的EXISTS表达式。
		/// </summary>
		public string GetChildRelationExistsExp(DataTable dataTableChild,string childWhere)
		{
			// The child's Current select text is taken or built from its columns, then passed to
			// CommonSrv.SqlModify under the SELECT key with TOP 1 1 and under the WHERE key with
			// the relation condition and childWhere, and finally wrapped in EXISTS( ... ) for use
			// inside a parent query.
			DataTableSrv childSrv = new DataTableSrv(dataTableChild);

			//获取命令
			string commandText = childSrv.SelectCommand.CommandText.Current;
			//如果找不到命令,自动构造
			if (commandText == null || commandText == "")
			{
				// BuildSelectCommand writes the Current version, which is read back straight
				// after; a child whose select UpdateWay is None keeps its empty text.
				childSrv.BuildSelectCommand(CommandTextVer.Current);
				commandText = childSrv.SelectCommand.CommandText.Current;
			}
			//将命令的选择集改为1
			commandText = CommonSrv.SqlModify(commandText, SqlKey.SELECT, "TOP 1 1", true);

			//获取子表的表间关系
			string pChildWhere = GetChildRelationExp(dataTableChild);

			//添加子表where限制
			if (childWhere != "")
			{
				// The relation condition is parenthesized before childWhere is appended so an OR
				// inside it cannot bind across the AND. Example: P.ID = C.PID with childWhere
				// C.FLAG = 1 gives ( P.ID = C.PID ) AND C.FLAG = 1.
				pChildWhere = "( " + pChildWhere + " ) AND " + childWhere;
			}

			commandText = CommonSrv.SqlModify(commandText, SqlKey.WHERE, pChildWhere, false);
			commandText = "EXISTS( "+ commandText+ " )";

			//返回表达式
			return commandText;

		}



		/// <summary>
		/// DataTable的表单样式
		/// </summary>
		public String FormStyle
		{
			get
			{
				// Defaults to the text 0 when no style was stored.
				if (!this.ExtendedProperties.Contains("_formstyle"))
				{
					return "0";
				}

				return this.ExtendedProperties["_formstyle"].ToString();
			}
			set
			{
				if (this.ExtendedProperties.Contains("_formstyle"))
				{
					this.ExtendedProperties["_formstyle"] = value;
				}
				else
				{
					this.ExtendedProperties.Add("_formstyle", value);
				}
			}
		}

		/// <summary>
		/// 获取指定列表的可分组的指定属性的值集合。
		/// </summary>
		/// <param name="columnName">指定列的名称</param>
		/// <returns>当前列表去重复后的可分组的值集合。</returns>
		public List<string> GetDisGroups(string columnName)
		{
			// Returns the distinct non-empty string values of the column in row order; the as-cast
			// turns DBNull and non-string values into null, so they are skipped, and a missing
			// column gives an empty list.
			List<string> groupValues = new List<string>();
			if (_DataTable.Columns.Contains(columnName))
			{
				foreach (DataRow dr in _DataTable.Rows)
				{
					string value = dr[columnName] as string;
					if (!String.IsNullOrEmpty(value))
					{
						if (!groupValues.Contains(value))
						{
							groupValues.Add(value);
						}
					}
				}
			}
			return groupValues;
		}


		/// <summary>
		/// RowUpdating事件拦截程序名
		/// </summary>
		public String RowUpdatingCommand
		{
			// Each of these handler-name settings is plain text in ExtendedProperties and reads as
			// an empty string when unset.
			get
			{
				if (!this.ExtendedProperties.Contains("_rowupdatingcommand"))
				{
					return "";
				}

				return this.ExtendedProperties["_rowupdatingcommand"].ToString();
			}
			set
			{
				if (this.ExtendedProperties.Contains("_rowupdatingcommand"))
				{
					this.ExtendedProperties["_rowupdatingcommand"] = value;
				}
				else
				{
					this.ExtendedProperties.Add("_rowupdatingcommand", value);
				}
			}
		}
		/// <summary>
		/// RowUpdated事件拦截程序名
		/// </summary>
		public String RowUpdatedCommand
		{
			get
			{
				if (!this.ExtendedProperties.Contains("_rowupdatedcommand"))
				{
					return "";
				}

				return this.ExtendedProperties["_rowupdatedcommand"].ToString();
			}
			set
			{
				if (this.ExtendedProperties.Contains("_rowupdatedcommand"))
				{
					this.ExtendedProperties["_rowupdatedcommand"] = value;
				}
				else
				{
					this.ExtendedProperties.Add("_rowupdatedcommand", value);
				}
			}
		}
		/// <summary>
		/// RowDeleting事件拦截程序名
		/// </summary>
		public String RowDeletingCommand
		{
			get
			{
				if (!this.ExtendedProperties.Contains("_rowdeletingcommand"))
				{
					return "";
				}

				return this.ExtendedProperties["_rowdeletingcommand"].ToString();
			}
			set
			{
				if (this.ExtendedProperties.Contains("_rowdeletingcommand"))
				{
					this.ExtendedProperties["_rowdeletingcommand"] = value;
				}
				else
				{
					this.ExtendedProperties.Add("_rowdeletingcommand", value);
				}
			}
		}
		/// <summary>
		/// RowDeleted事件拦截程序名
		/// </summary>
		public String RowDeletedCommand
		{
			get
			{
				if (!this.ExtendedProperties.Contains("_rowdeletedcommand"))
				{
					return "";
				}

				return this.ExtendedProperties["_rowdeletedcommand"].ToString();
			}
			set
			{
				if (this.ExtendedProperties.Contains("_rowdeletedcommand"))
				{
					this.ExtendedProperties["_rowdeletedcommand"] = value;
				}
				else
				{
					this.ExtendedProperties.Add("_rowdeletedcommand", value);
				}
			}
		}
		/// <summary>
		/// RowInserting事件拦截程序名
		/// </summary>
		public String RowInsertingCommand
		{
			get
			{
				if (!this.ExtendedProperties.Contains("_rowinsertingcommand"))
				{
					return "";
				}

				return this.ExtendedProperties["_rowinsertingcommand"].ToString();
			}
			set
			{
				if (this.ExtendedProperties.Contains("_rowinsertingcommand"))
				{
					this.ExtendedProperties["_rowinsertingcommand"] = value;
				}
				else
				{
					this.ExtendedProperties.Add("_rowinsertingcommand", value);
				}
			}
		}
		/// <summary>
		/// RowInserted事件拦截程序名
		/// </summary>
		public String RowInsertedCommand
		{
			get
			{
				if (!this.ExtendedProperties.Contains("_rowinsertedcommand"))
				{
					return "";
				}

				return this.ExtendedProperties["_rowinsertedcommand"].ToString();
			}
			set
			{
				if (this.ExtendedProperties.Contains("_rowinsertedcommand"))
				{
					this.ExtendedProperties["_rowinsertedcommand"] = value;
				}
				else
				{
					this.ExtendedProperties.Add("_rowinsertedcommand", value);
				}
			}
		}
		/// <summary>
		/// TableUpdating事件拦截程序名.
		/// </summary>
		public String TableUpdatingCommand
		{
			get
			{
				if (!this.ExtendedProperties.Contains("_tableupdatingcommand"))
				{
					return "";
				}

				return this.ExtendedProperties["_tableupdatingcommand"].ToString();
			}
			set
			{
				if (this.ExtendedProperties.Contains("_tableupdatingcommand"))
				{
					this.ExtendedProperties["_tableupdatingcommand"] = value;
				}
				else
				{
					this.ExtendedProperties.Add("_tableupdatingcommand", value);
				}
			}
		}
		/// <summary>
		/// TableUpdated事件拦截程序名
		/// </summary>
		public String TableUpdatedCommand
		{
			get
			{
				if (!this.ExtendedProperties.Contains("_tableupdatedcommand"))
				{
					return "";
				}

				return this.ExtendedProperties["_tableupdatedcommand"].ToString();
			}
			set
			{
				if (this.ExtendedProperties.Contains("_tableupdatedcommand"))
				{
					this.ExtendedProperties["_tableupdatedcommand"] = value;
				}
				else
				{
					this.ExtendedProperties.Add("_tableupdatedcommand", value);
				}
			}
		}

		#region XML操作项

		/// <summary>
		/// Merges every row of TabObj into a document loaded from strXmlPath, or into a new one
		/// with a utf-8 declaration and a Root element when the file is absent. Rows match
		/// AppFileTable elements by the text of their file_id child; the document is returned, not
		/// saved.
		/// </summary>
		public static XmlDocument GetXmlDocument(DataTable TabObj, string strXmlPath)
		{
			XmlDocument xmlDoc = new XmlDocument();
			// With XmlResolver set to null, loading does not fetch external resources such as a
			// DTD the file refers to.
			xmlDoc.XmlResolver = null;
			//载入Xml文件
			if (File.Exists(strXmlPath))
			{
				xmlDoc.Load(strXmlPath);
			}
			else
			{
				//为Xml加入文件头
				XmlDeclaration xmldecl;
				xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "utf-8", "");
				//指名编码方式为utf-8
				xmlDoc.AppendChild(xmldecl);
				//根节点
				XmlElement Root = xmlDoc.CreateElement("Root");
				xmlDoc.AppendChild(Root);
			}
			//读取结点
			XmlNode node = xmlDoc.SelectSingleNode("Root");
			// An empty filter and sort return every current row; TabObj must have a file_id column
			// for the match below.
			DataRow[] dr = TabObj.Select("", "");
			for (int i = 0; i < dr.Length; i++)
			{
				// The element list is queried again for each row, so elements appended for earlier
				// rows are found and a later row with the same file_id updates them instead of
				// adding another.
				XmlNodeList xmlNodeList = node.SelectNodes("AppFileTable");
				bool badd = true;
				for (int j = 0; j < xmlNodeList.Count; j++)
				{


					// A matching element has each column's child text overwritten; every column
					// must already exist as a child element there, because SelectSingleNode
					// returns null for a missing one.
					if (xmlNodeList[j].SelectSingleNode("file_id").InnerText == dr[i]["file_id"].ToString())
					{
						for (int k = 0; k < TabObj.Columns.Count; k++)
						{
							//存储根节点下的子节点
							xmlNodeList[j].SelectSingleNode(TabObj.Columns[k].ColumnName).InnerText = dr[i][TabObj.Columns[k].ColumnName].ToString();
						}
						badd = false;
						break;
					}
				}
				if (badd)
				{
					//添加子节点
					XmlElement Note = xmlDoc.CreateElement("AppFileTable");
					// A new element gets one child per column, named after the column and holding
					// the value's text.
					for (int k = 0; k < TabObj.Columns.Count; k++)
					{
						XmlElement xmlelem = xmlDoc.CreateElement(TabObj.Columns[k].ColumnName);
						xmlelem.InnerText = dr[i][TabObj.Columns[k].ColumnName].ToString();
						Note.AppendChild(xmlelem);
					}
					node.AppendChild(Note);
				}
			}
			return xmlDoc;
		}

		/// <summary>
		/// Loads the file, or an empty Root document when it is missing, and adds one row to TabObj
		/// per AppFileTable element, setting each column named by a child element from its text.
		/// TabObj itself is filled and returned, so every child element name must match one of its
		/// columns.
		/// </summary>
		public static DataTable GetDataTable(DataTable TabObj, string strXmlPath)
		{
			XmlDocument xmlDoc = new XmlDocument();
			xmlDoc.XmlResolver = null;
			//载入Xml文件
			if (File.Exists(strXmlPath))
			{
				xmlDoc.Load(strXmlPath);
			}
			else
			{
				//为Xml加入文件头
				XmlDeclaration xmldecl;
				xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "utf-8", "");
				//指名编码方式为utf-8
				xmlDoc.AppendChild(xmldecl);
				//根节点
				XmlElement Root = xmlDoc.CreateElement("Root");
				xmlDoc.AppendChild(Root);
			}
			//读取结点
			XmlNode node = xmlDoc.SelectSingleNode("Root");
			// 支持 Xpath 
			XmlNodeList xmlNodeList = node.SelectNodes("AppFileTable");

			for (int i = 0; i < xmlNodeList.Count; i++)
			{
				DataRow dr = TabObj.NewRow();
				for (int j = 0; j < xmlNodeList[i].ChildNodes.Count; j++)
				{
					dr[xmlNodeList[i].ChildNodes[j].Name] = xmlNodeList[i].ChildNodes[j].InnerText;
				}
				TabObj.Rows.Add(dr);
			}
			return TabObj;
		}

		/// <summary>
		/// A column spec may start with a type prefix, matched case-insensitively: (int), (long),
		/// (datetime), (decimal) or (string), cut off to give the name. Example: (int)Qty makes an
		/// int column Qty defaulting to 0, and Name without a prefix makes a string column
		/// defaulting to an empty string.
		/// </summary>
		public static DataTable NewDataTable(string tableName, params string[] columns)
		{
			DataTable dt = new DataTable(tableName);
			foreach (string col in columns)
			{
				string colLower = col.ToLower().Trim();
				if (colLower.StartsWith("(int)"))
				{
					DataColumn dc = new DataColumn(col.Substring(5), typeof(int));
					dc.DefaultValue = 0;
					dt.Columns.Add(dc);
				}
				else if (colLower.StartsWith("(long)"))
				{
					DataColumn dc = new DataColumn(col.Substring(6), typeof(long));
					dc.DefaultValue = 0;
					dt.Columns.Add(dc);
				}
				else if (colLower.StartsWith("(datetime)"))
				{
					DataColumn dc = new DataColumn(col.Substring(10), typeof(DateTime));
					// DefaultValue is evaluated once here, so every row added later gets the time
					// the table was created, not the time the row was added.
					dc.DefaultValue = DateTime.Now;
					dt.Columns.Add(dc);
				}
				else if (colLower.StartsWith("(decimal)"))
				{
					DataColumn dc = new DataColumn(col.Substring(9), typeof(decimal));
					dc.DefaultValue = 0;
					dt.Columns.Add(dc);
				}
				else if (colLower.StartsWith("(string)"))
				{
					DataColumn dc = new DataColumn(col.Substring(8), typeof(string));
					dc.DefaultValue = "";
					dt.Columns.Add(dc);
				}
				else
				{
					DataColumn dc = new DataColumn(col, typeof(string));
					dc.DefaultValue = "";
					dt.Columns.Add(dc);
				}
			}
			return dt;
		}
		#endregion
		

        #endregion

    }
}
