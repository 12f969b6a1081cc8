// Stand-in server (stubs/SoldevexServer): its SQLite store. Reads fill DataSets (with primary keys and the table lists
// DataSetSrv.GetChanges needs), ItemDataSet's changes are applied row by row by primary key, and the SQL Server
// fragments the client sends (search_sort, search_where) are made to run on SQLite.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Soldevex.Common;

namespace SoldevexServer
{
    public class Store
    {
        readonly SQLiteConnection conn;
        readonly Dictionary<string, string[]> keys = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, string[]> columns = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);

        public Store(string dbFile, string baseDir)
        {
            bool isNew = !File.Exists(dbFile);
            conn = new SQLiteConnection("Data Source=" + dbFile);
            conn.Open();
            conn.BindFunction(new SQLiteFunctionAttribute("getdate", 0, FunctionType.Scalar), new SqlGetDate());
            conn.BindFunction(new SQLiteFunctionAttribute("charindex", -1, FunctionType.Scalar), new SqlCharIndex());
            conn.BindFunction(new SQLiteFunctionAttribute("convert", -1, FunctionType.Scalar), new SqlConvert());
            conn.BindFunction(new SQLiteFunctionAttribute("datediff", 3, FunctionType.Scalar), new SqlDateDiff());
            if (isNew)
            {
                Exec(File.ReadAllText(Path.Combine(baseDir, "schema.sql")), null);
                Exec(File.ReadAllText(Path.Combine(baseDir, "seed.sql")), null);
            }
            foreach (DataRow t in Query("SELECT name FROM sqlite_master WHERE type='table'", null).Rows)
            {
                DataTable info = Query("PRAGMA table_info(" + t[0] + ")", null);
                columns[t[0].ToString()] = info.Rows.Cast<DataRow>().Select(r => r["name"].ToString()).ToArray();
                keys[t[0].ToString()] = info.Rows.Cast<DataRow>().Where(r => Convert.ToInt32(r["pk"]) > 0)
                    .OrderBy(r => Convert.ToInt32(r["pk"])).Select(r => r["name"].ToString()).ToArray();
            }
        }

        public void Close()
        {
            lock (this) conn.Close();
        }

        /// <summary>Parameters from pairs: P("a", 1, "b", "x").</summary>
        public static Dictionary<string, object> P(params object[] pairs)
        {
            Dictionary<string, object> p = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i + 1 < pairs.Length; i += 2) p[pairs[i].ToString()] = pairs[i + 1];
            return p;
        }

        public bool HasTable(string table) { return columns.ContainsKey(table); }

        SQLiteCommand Command(string sql, Dictionary<string, object> p)
        {
            SQLiteCommand cmd = new SQLiteCommand(sql, conn);
            // Every @name in the text gets a value (null when the caller sent none).
            foreach (Match m in Regex.Matches(sql, @"@(\w+)"))
            {
                string name = m.Groups[1].Value;
                if (cmd.Parameters.Contains("@" + name)) continue;
                object v = p != null && p.ContainsKey(name) ? p[name] : null;
                cmd.Parameters.AddWithValue("@" + name, v ?? DBNull.Value);
            }
            return cmd;
        }

        public DataTable Query(string sql, Dictionary<string, object> p)
        {
            lock (this)
            {
                DataTable t = new DataTable();
                using (SQLiteCommand cmd = Command(sql, p))
                using (SQLiteDataAdapter a = new SQLiteDataAdapter(cmd)) a.Fill(t);
                return t;
            }
        }

        public int Exec(string sql, Dictionary<string, object> p)
        {
            lock (this)
            {
                using (SQLiteCommand cmd = Command(sql, p)) return cmd.ExecuteNonQuery();
            }
        }

        public object Scalar(string sql, Dictionary<string, object> p)
        {
            lock (this)
            {
                using (SQLiteCommand cmd = Command(sql, p)) return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// Runs the reads "table: sql" into one DataSet. Tables named as stored tables get their primary key, and the
        /// DataSet lists them for insert, update and delete, so DataSetSrv.GetChanges sends their changes back.
        /// </summary>
        public DataSet Read(Dictionary<string, object> p, params string[] reads)
        {
            DataSet ds = new DataSet("NewDataSet");
            List<string> stored = new List<string>();
            foreach (string read in reads)
            {
                int i = read.IndexOf(':');
                DataTable t = Query(read.Substring(i + 1), p);
                t.TableName = read.Substring(0, i).Trim();
                if (HasTable(t.TableName) && keys[t.TableName].Length > 0 && keys[t.TableName].All(k => t.Columns.Contains(k)))
                {
                    t.PrimaryKey = keys[t.TableName].Select(k => t.Columns[k]).ToArray();
                    // A new row's text key starts as "" (not null): the client adds rows to these tables before it sets their key
                    // (FormSet's new web app is then found by type1_id='', a new tag gets its id after Rows.Add).
                    foreach (DataColumn k in t.PrimaryKey) if (k.DataType == typeof(string)) k.DefaultValue = "";
                    stored.Add(t.TableName);
                }
                ds.Tables.Add(t);
            }
            DataSetSrv srv = new DataSetSrv(ds);
            srv.InsertTableList = srv.UpdateTableList = srv.DeleteTableList = string.Join(",", stored);
            return ds;
        }

        /// <summary>
        /// Applies the Added, Modified and Deleted rows of each stored table by primary key, in one transaction. Columns the
        /// table doesn't store are left out, and so are those a modified row didn't change; an added row without its
        /// organisation gets the session's.
        /// </summary>
        public void Apply(DataSet changes, Session s)
        {
            lock (this)
            {
                using (SQLiteTransaction tx = conn.BeginTransaction())
                {
                    foreach (DataTable t in changes.Tables)
                    {
                        // A customer's panel keeps its records (aop_item B12 rows, stored by itemnote_ins or FormNote) in a table named
                        // aop_itemnote: saving the customer doesn't store them again.
                        if (t.TableName == "aop_itemnote") continue;
                        if (!HasTable(t.TableName) || keys[t.TableName].Length == 0) continue;
                        string[] pk = keys[t.TableName];
                        // The comment count is the server's (itemblog_ins): a saved item doesn't set it back to what it had when read.
                        string[] cols = columns[t.TableName].Where(c => t.Columns.Contains(c) && c != "item_blogcount").ToArray();
                        string org = columns[t.TableName].FirstOrDefault(c => c.EndsWith("_org"));
                        foreach (DataRow r in t.Rows)
                        {
                            Dictionary<string, object> p = P();
                            string sql;
                            if (r.RowState == DataRowState.Deleted)
                            {
                                foreach (string k in pk) p[k] = r[k, DataRowVersion.Original];
                                sql = "DELETE FROM " + t.TableName + " WHERE " + string.Join(" AND ", pk.Select(k => k + "=@" + k));
                            }
                            else if (r.RowState == DataRowState.Added)
                            {
                                List<string> set = cols.Where(c => r[c] != DBNull.Value).ToList();
                                foreach (string c in set) p[c] = r[c];
                                if (org != null && !set.Contains(org))
                                {
                                    set.Add(org);
                                    p[org] = s.Org;
                                }
                                sql = "INSERT INTO " + t.TableName + " (" + string.Join(",", set) + ") VALUES (" + string.Join(",", set.Select(c => "@" + c)) + ")";
                            }
                            else if (r.RowState == DataRowState.Modified)
                            {
                                foreach (string c in cols) p[c] = r[c];
                                foreach (string k in pk) p["k_" + k] = r[k, DataRowVersion.Original];
                                // Only the columns the row changed (as DataSetSrv.GetChanges sends them): a stale value read before
                                // another save doesn't undo it.
                                string[] set = cols.Where(c => !Equals(r[c], r[c, DataRowVersion.Original])).ToArray();
                                if (set.Length == 0) continue;
                                sql = "UPDATE " + t.TableName + " SET " + string.Join(",", set.Select(c => c + "=@" + c))
                                    + " WHERE " + string.Join(" AND ", pk.Select(k => k + "=@k_" + k));
                            }
                            else continue;
                            using (SQLiteCommand cmd = Command(sql, p))
                            {
                                cmd.Transaction = tx;
                                cmd.ExecuteNonQuery();
                            }
                        }
                    }
                    // An item takes its module code from its type (the client may send another in type1_type, which is the type's).
                    using (SQLiteCommand cmd = Command("UPDATE aop_item SET type1_type=(SELECT type1_type FROM aop_type1 WHERE type1_id=aop_item.item_type)"
                        + " WHERE (ifnull(type1_type,'')='' OR type1_type<>(SELECT type1_type FROM aop_type1 WHERE type1_id=aop_item.item_type)) AND item_org=@org", P("org", s.Org)))
                    {
                        cmd.Transaction = tx;
                        cmd.ExecuteNonQuery();
                    }
                    tx.Commit();
                }
            }
        }

        /// <summary>
        /// Makes a SQL Server fragment from the client run on SQLite: N'..' and [name] quoting, isnull and len, "1=1and",
        /// CONVERT(type, x, style) and DATEDIFF(part, a, b) (kept as functions of those names), and "+" joining text.
        /// </summary>
        public static string Translate(string sql)
        {
            if (string.IsNullOrEmpty(sql)) return sql;
            sql = Regex.Replace(sql, @"\bN'", "'");
            sql = Regex.Replace(sql, @"\[(\w+)\]", "\"$1\"");
            sql = Regex.Replace(sql, @"\bisnull\s*\(", "ifnull(", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\blen\s*\(", "length(", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"(\d)(and|or)\b", "$1 $2", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bdatediff\s*\(\s*(\w+)\s*,", "datediff('$1',", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bconvert\s*\(\s*(\w+\s*(\(\s*\d+\s*\))?)\s*,", m => "convert('" + Regex.Replace(m.Groups[1].Value, @"\s", "") + "',", RegexOptions.IgnoreCase);
            // "+" beside a text literal or after a CONVERT(...) joins text.
            sql = Regex.Replace(sql, @"'\s*\+|\+\s*'", m => m.Value.Replace("+", "||"));
            for (int i = sql.IndexOf("convert('", StringComparison.OrdinalIgnoreCase); i >= 0; i = sql.IndexOf("convert('", i + 1, StringComparison.OrdinalIgnoreCase))
            {
                int depth = 0, j = sql.IndexOf('(', i);
                for (; j < sql.Length; j++)
                {
                    if (sql[j] == '(') depth++;
                    else if (sql[j] == ')' && --depth == 0) break;
                }
                Match plus = Regex.Match(sql.Substring(j + 1), @"^\s*\+");
                if (plus.Success) sql = sql.Substring(0, j + 1) + plus.Value.Replace("+", "||") + sql.Substring(j + 1 + plus.Length);
            }
            return sql;
        }

        static DateTime? ToDate(object v)
        {
            DateTime d;
            if (v is DateTime) return (DateTime)v;
            if (v != null && DateTime.TryParse(v.ToString(), CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return d;
            return null;
        }

        class SqlGetDate : SQLiteFunction
        {
            public override object Invoke(object[] args) { return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"); }
        }

        /// <summary>charindex(find, text[, start]): 1-based place of find in text, 0 when absent.</summary>
        class SqlCharIndex : SQLiteFunction
        {
            public override object Invoke(object[] args)
            {
                string find = Convert.ToString(args[0]), text = Convert.ToString(args[1]);
                int start = args.Length > 2 ? Math.Max(Convert.ToInt32(args[2]) - 1, 0) : 0;
                return start > text.Length ? 0 : text.IndexOf(find, start, StringComparison.Ordinal) + 1;
            }
        }

        /// <summary>convert('char(20)', x, style): dates as styles 120/121/23/112 (cut to the length), other values as text.</summary>
        class SqlConvert : SQLiteFunction
        {
            public override object Invoke(object[] args)
            {
                string type = Convert.ToString(args[0]).ToLower();
                object v = args.Length > 1 ? args[1] : null;
                if (v == null || v is DBNull) return DBNull.Value;
                if (type.StartsWith("int") || type.StartsWith("bigint")) return Convert.ToInt64(Convert.ToDecimal(v, CultureInfo.InvariantCulture));
                if (type.StartsWith("decimal") || type.StartsWith("float") || type.StartsWith("numeric")) return Convert.ToDouble(v, CultureInfo.InvariantCulture);
                if (type.StartsWith("datetime")) return ToDate(v)?.ToString("yyyy-MM-dd HH:mm:ss.fff") ?? (object)DBNull.Value;
                string text = Convert.ToString(v, CultureInfo.InvariantCulture);
                int style = args.Length > 2 ? Convert.ToInt32(args[2]) : 0;
                DateTime? d = style > 0 ? ToDate(v) : null;
                if (d != null)
                    text = d.Value.ToString(style == 121 ? "yyyy-MM-dd HH:mm:ss.fff" : style == 23 ? "yyyy-MM-dd" : style == 112 ? "yyyyMMdd" : "yyyy-MM-dd HH:mm:ss");
                Match n = Regex.Match(type, @"\((\d+)\)");
                return n.Success && text.Length > int.Parse(n.Groups[1].Value) ? text.Substring(0, int.Parse(n.Groups[1].Value)) : text;
            }
        }

        /// <summary>datediff('day', a, b): whole units from a to b (year, month, day, hour, minute, second).</summary>
        class SqlDateDiff : SQLiteFunction
        {
            public override object Invoke(object[] args)
            {
                DateTime? a = ToDate(args[1]), b = ToDate(args[2]);
                if (a == null || b == null) return DBNull.Value;
                switch (Convert.ToString(args[0]).ToLower())
                {
                    case "year": case "yy": case "yyyy": return b.Value.Year - a.Value.Year;
                    case "month": case "mm": case "m": return (b.Value.Year - a.Value.Year) * 12 + b.Value.Month - a.Value.Month;
                    case "hour": case "hh": return (long)(b.Value - a.Value).TotalHours;
                    case "minute": case "mi": case "n": return (long)(b.Value - a.Value).TotalMinutes;
                    case "second": case "ss": case "s": return (long)(b.Value - a.Value).TotalSeconds;
                    default: return (long)(b.Value.Date - a.Value.Date).TotalDays;
                }
            }
        }
    }
}
