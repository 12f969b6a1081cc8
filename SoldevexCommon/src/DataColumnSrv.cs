using System;
using System.Data;

namespace Soldevex.Common
{
    /// <summary>
    /// DataColumn类的扩展。列的属性存放在列的ExtendedProperties中（键为"_"加小写属性名），
    /// 因此每次新建的包装对象读写的都是同一列的属性。
    /// </summary>
    public class DataColumnSrv
    {
        private DataColumn _DataColumn;

        public DataColumnSrv(DataColumn dataColumn)
        {
            _DataColumn = dataColumn;
        }

        #region 属性读写

        private string GetString(string key, string defaultValue)
        {
            object val = _DataColumn.ExtendedProperties[key];
            return val == null ? defaultValue : val.ToString();
        }

        private bool GetBool(string key, bool defaultValue)
        {
            object val = _DataColumn.ExtendedProperties[key];
            if (val == null) { return defaultValue; }
            string s = val.ToString();
            return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase);
        }

        private int GetInt(string key, int defaultValue)
        {
            int val;
            return int.TryParse(GetString(key, ""), out val) ? val : defaultValue;
        }

        private void Set(string key, object value)
        {
            _DataColumn.ExtendedProperties[key] = value;
        }

        #endregion

        public DataColumn DataColumn
        {
            get { return _DataColumn; }
        }

        public string ColumnName
        {
            get { return _DataColumn.ColumnName; }
        }

        /// <summary>数据源中的列名，缺省为列名</summary>
        public string SourceColumn
        {
            get { return GetString("_sourcecolumn", _DataColumn.ColumnName); }
            set { Set("_sourcecolumn", value); }
        }

        /// <summary>数据源中的列表达式，缺省为数据源列名</summary>
        public string SourceExpression
        {
            get
            {
                string exp = GetString("_sourceexpression", "");
                return exp == "" ? SourceColumn : exp;
            }
            set { Set("_sourceexpression", value); }
        }

        public string Caption
        {
            get { return _DataColumn.Caption; }
            set { _DataColumn.Caption = value; }
        }

        public string Description
        {
            get { return GetString("_description", ""); }
            set { Set("_description", value); }
        }

        public string DataFormat
        {
            get { return GetString("_dataformat", ""); }
            set { Set("_dataformat", value); }
        }

        /// <summary>备选项清单，格式见HashItemSrv</summary>
        public string BoxListItem
        {
            get { return GetString("_boxlistitem", ""); }
            set { Set("_boxlistitem", value); }
        }

        public string BoxText
        {
            get { return GetString("_boxtext", ""); }
            set { Set("_boxtext", value); }
        }

        public string BoxValue
        {
            get { return GetString("_boxvalue", ""); }
            set { Set("_boxvalue", value); }
        }

        /// <summary>下拉的数据源</summary>
        public object BoxData
        {
            get { return _DataColumn.ExtendedProperties["_boxdata"]; }
            set { Set("_boxdata", value); }
        }

        public string FormRegex
        {
            get { return GetString("_formregex", ""); }
            set { Set("_formregex", value); }
        }

        /// <summary>超长处理：0报错，1从TrimIndex起截取，其它从尾部截取</summary>
        public string TrimMode
        {
            get { return GetString("_trimmode", "0"); }
            set { Set("_trimmode", value); }
        }

        public int TrimIndex
        {
            get { return GetInt("_trimindex", 1); }
            set { Set("_trimindex", value.ToString()); }
        }

        /// <summary>最大长度，-1为不限</summary>
        public int Length
        {
            get { return GetInt("_length", -1); }
            set { Set("_length", value.ToString()); }
        }

        /// <summary>唯一索引标记，标记相同的列组成一个索引</summary>
        public string IndexTag
        {
            get { return GetString("_indextag", ""); }
            set { Set("_indextag", value); }
        }

        public bool IsRequired
        {
            get { return GetBool("_isrequired", false); }
            set { Set("_isrequired", value.ToString()); }
        }

        public bool IsEdit
        {
            get { return GetBool("_isedit", true); }
            set { Set("_isedit", value.ToString()); }
        }

        /// <summary>是否更新到数据源，缺省为非计算列</summary>
        public bool IsUpdate
        {
            get { return GetBool("_isupdate", !IsCompute); }
            set { Set("_isupdate", value.ToString()); }
        }

        /// <summary>是否计算列，缺省为有Expression的列</summary>
        public bool IsCompute
        {
            get { return GetBool("_iscompute", _DataColumn.Expression != ""); }
            set { Set("_iscompute", value.ToString()); }
        }

        public bool IsIdentity
        {
            get { return GetBool("_isidentity", false); }
            set { Set("_isidentity", value.ToString()); }
        }

        public bool IsReturn
        {
            get { return GetBool("_isreturn", false); }
            set { Set("_isreturn", value.ToString()); }
        }

        public bool IsOnlyList
        {
            get { return GetBool("_isonlylist", false); }
            set { Set("_isonlylist", value.ToString()); }
        }

        public bool IsUpdateVerify
        {
            get { return GetBool("_isupdateverify", false); }
            set { Set("_isupdateverify", value.ToString()); }
        }

        /// <summary>数据库类型，缺省由列的数据类型推得</summary>
        public DbType DbType
        {
            get
            {
                string s = GetString("_dbtype", "");
                if (s != "")
                {
                    try { return (DbType)Enum.Parse(typeof(DbType), s, true); }
                    catch { }
                }
                switch (Type.GetTypeCode(_DataColumn.DataType))
                {
                    case TypeCode.Boolean: return DbType.Boolean;
                    case TypeCode.Byte: return DbType.Byte;
                    case TypeCode.Int16: return DbType.Int16;
                    case TypeCode.Int32: return DbType.Int32;
                    case TypeCode.Int64: return DbType.Int64;
                    case TypeCode.Decimal: return DbType.Decimal;
                    case TypeCode.Double: return DbType.Double;
                    case TypeCode.Single: return DbType.Single;
                    case TypeCode.DateTime: return DbType.DateTime;
                }
                if (_DataColumn.DataType == typeof(Guid)) { return DbType.Guid; }
                if (_DataColumn.DataType == typeof(byte[])) { return DbType.Binary; }
                return DbType.String;
            }
            set { Set("_dbtype", value.ToString()); }
        }

        /// <summary>
        /// 生成列的条件表达式，如 "exp = 'v'"、"exp IS NULL"。
        /// exp为空时，用于数据库取数据源列名，否则取列名。
        /// </summary>
        public string GetColumnExp(string exp, object value, bool isDb)
        {
            if (exp == null || exp.Trim() == "")
            {
                exp = isDb ? SourceColumn : ColumnName;
            }
            if (exp == null || exp.Trim() == "")
            {
                return null;
            }
            if (value == null || value == DBNull.Value)
            {
                return exp + " IS NULL";
            }
            string valueStr = value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss.fff") : value.ToString();
            return exp + " = " + CommonSrv.GetValueString(value.GetType(), valueStr);
        }
    }
}
