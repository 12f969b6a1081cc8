using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Text;

namespace Soldevex.Common
{
    /// <summary>
    /// 类型转换。无法转换的输入（null、DBNull、""、非数字）得到 0、""、false，不抛出。
    /// </summary>
    public static class ConvertHelper
    {
        public static int ObjectToInt(this object obj)
        {
            try
            {
                return (int)Math.Round(ObjectToDecimal(obj), MidpointRounding.AwayFromZero);
            }
            catch
            {
                return 0;
            }
        }

        public static string ObjectToString(this object obj)
        {
            return obj == null || obj == DBNull.Value ? "" : obj.ToString();
        }

        public static decimal ObjectToDecimal(this object obj)
        {
            try
            {
                if (obj == null || obj == DBNull.Value) { return 0; }
                if (obj is bool) { return (bool)obj ? 1 : 0; }
                if (obj is IConvertible && !(obj is string)) { return Convert.ToDecimal(obj); }
                decimal d;
                return decimal.TryParse(obj.ToString().Trim(), out d) ? d : 0;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>全角字符转半角（数字、字母、标点、空格），其它字符不变</summary>
        public static string ToSBC(string input)
        {
            if (input == null) { return ""; }
            StringBuilder sb = new StringBuilder(input.Length);
            foreach (char c in input)
            {
                if (c == '\u3000') { sb.Append(' '); }
                else if (c >= '\uFF01' && c <= '\uFF5E') { sb.Append((char)(c - 0xFEE0)); }
                else { sb.Append(c); }
            }
            return sb.ToString();
        }

        /// <summary>"true"（不分大小写）或"1"为true，其它为false</summary>
        public static bool StringToBoolean(string str)
        {
            if (str == null) { return false; }
            str = str.Trim();
            return str == "1" || str.Equals("true", StringComparison.OrdinalIgnoreCase);
        }

        public static double StringToDouble(string str)
        {
            double d;
            return double.TryParse(str, out d) ? d : 0;
        }

        public static int StringToInt(string str)
        {
            return ObjectToInt(str);
        }

        /// <summary>表的行转为对象：同名的可写属性取该列的值</summary>
        public static List<T> DataTableToIList<T>(this DataTable table) where T : new()
        {
            List<T> list = new List<T>();
            PropertyInfo[] props = typeof(T).GetProperties();
            foreach (DataRow row in table.Rows)
            {
                T item = new T();
                foreach (PropertyInfo p in props)
                {
                    if (!p.CanWrite || !table.Columns.Contains(p.Name) || row[p.Name] == DBNull.Value) { continue; }
                    Type type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                    try
                    {
                        p.SetValue(item, Convert.ChangeType(row[p.Name], type), null);
                    }
                    catch
                    {
                    }
                }
                list.Add(item);
            }
            return list;
        }

        /// <summary>对象清单转为表：每个可读属性一列</summary>
        public static DataTable ToDataTable<T>(this List<T> list)
        {
            DataTable table = new DataTable(typeof(T).Name);
            PropertyInfo[] props = typeof(T).GetProperties();
            foreach (PropertyInfo p in props)
            {
                table.Columns.Add(p.Name, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
            }
            foreach (T item in list)
            {
                DataRow row = table.NewRow();
                foreach (PropertyInfo p in props)
                {
                    row[p.Name] = p.GetValue(item, null) ?? DBNull.Value;
                }
                table.Rows.Add(row);
            }
            return table;
        }
    }
}
