// Stand-in for the outside SQLiteORM library (it can't be had): TableBase<T>, the base of the program's BLL classes,
// over System.Data.SQLite. Where-lambdas come as `t => t.Prop == value` or `t => t.Prop != value`; order-by as `t => t.Prop`.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Linq.Expressions;

namespace SQLiteORM
{
    public class TableBase<T>
    {
        public DataTable ExecuteDataTable(string sql, SQLiteParameter[] ps)
        {
            return Run(null, cmd => { cmd.CommandText = sql; cmd.Parameters.AddRange(ps); return Fill(cmd); });
        }

        public int ExecuteNonQuery(string sql)
        {
            return Run(null, cmd => { cmd.CommandText = sql; return cmd.ExecuteNonQuery(); });
        }

        public int GetCount()
        {
            return GetCount(null);
        }

        public int GetCount(Expression<Func<T, bool>> where)
        {
            return Run(null, cmd => { cmd.CommandText = "SELECT COUNT(*) FROM [" + Map<T>.Table + "]" + Where(cmd, where); return Convert.ToInt32(cmd.ExecuteScalar()); });
        }

        public void Insert(T model)
        {
            Insert(null, model);
        }

        public void Insert(SQLiteTransaction tran, T model)
        {
            Run(tran, cmd => Save(cmd, "INSERT", Map<T>.Columns, model));
        }

        public void Update(T model)
        {
            Update(null, model);
        }

        public void Update(SQLiteTransaction tran, T model)
        {
            Run(tran, cmd =>
            {
                cmd.CommandText = "UPDATE [" + Map<T>.Table + "] SET " + string.Join(",", Map<T>.Columns.Where(p => p != Map<T>.Key).Select(p => "[" + p.Name + "]=@" + p.Name))
                    + " WHERE [" + Map<T>.Key.Name + "]=@" + Map<T>.Key.Name;
                foreach (var p in Map<T>.Columns) cmd.Parameters.AddWithValue("@" + p.Name, p.GetValue(model, null) ?? DBNull.Value);
                return cmd.ExecuteNonQuery();
            });
        }

        public T GetModel(Expression<Func<T, bool>> where)
        {
            return GetModel(null, where);
        }

        public T GetModel(SQLiteTransaction tran, Expression<Func<T, bool>> where)
        {
            var dt = Run(tran, cmd => { cmd.CommandText = "SELECT * FROM [" + Map<T>.Table + "]" + Where(cmd, where) + " LIMIT 1"; return Fill(cmd); });
            return dt.Rows.Count == 0 ? default(T) : ToModel(dt.Rows[0]);
        }

        public DataTable GetDataTable(Expression<Func<T, bool>> where, Expression<Func<T, object>> orderBy, bool isAsc)
        {
            var body = orderBy.Body is UnaryExpression u ? u.Operand : orderBy.Body;
            return Run(null, cmd =>
            {
                cmd.CommandText = "SELECT * FROM [" + Map<T>.Table + "]" + Where(cmd, where) + " ORDER BY [" + ((MemberExpression)body).Member.Name + "]" + (isAsc ? " ASC" : " DESC");
                return Fill(cmd);
            });
        }

        /// <summary>Inserts (verb "INSERT" or "INSERT OR REPLACE") the given columns of one row; values come from the model.</summary>
        protected static int Save(SQLiteCommand cmd, string verb, IEnumerable<System.Reflection.PropertyInfo> columns, T model)
        {
            cmd.CommandText = verb + " INTO [" + Map<T>.Table + "] (" + string.Join(",", columns.Select(p => "[" + p.Name + "]"))
                + ") VALUES (" + string.Join(",", columns.Select(p => "@" + p.Name)) + ")";
            foreach (var p in columns) cmd.Parameters.AddWithValue("@" + p.Name, p.GetValue(model, null) ?? DBNull.Value);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>Runs f on a command of the transaction's connection, or else of a connection of its own.</summary>
        protected static R Run<R>(SQLiteTransaction tran, Func<SQLiteCommand, R> f)
        {
            if (tran != null)
            {
                using (var cmd = tran.Connection.CreateCommand())
                {
                    cmd.Transaction = tran;
                    return f(cmd);
                }
            }
            using (var c = DbConnection.Open())
            using (var cmd = c.CreateCommand())
            {
                return f(cmd);
            }
        }

        static DataTable Fill(SQLiteCommand cmd)
        {
            var dt = new DataTable(Map<T>.Table);
            using (var reader = cmd.ExecuteReader()) dt.Load(reader);
            return dt;
        }

        static string Where(SQLiteCommand cmd, Expression<Func<T, bool>> where)
        {
            if (where == null) return "";
            var b = (BinaryExpression)where.Body;
            var left = b.Left is UnaryExpression u ? u.Operand : b.Left;
            cmd.Parameters.AddWithValue("@w", Expression.Lambda(b.Right).Compile().DynamicInvoke() ?? DBNull.Value);
            return " WHERE [" + ((MemberExpression)left).Member.Name + "]" + (b.NodeType == ExpressionType.Equal ? "=" : "<>") + "@w";
        }

        /// <summary>A model from a row; get-only properties are skipped.</summary>
        protected static T ToModel(DataRow row)
        {
            var m = Activator.CreateInstance<T>();
            foreach (var p in Map<T>.Columns)
                if (p.CanWrite && row.Table.Columns.Contains(p.Name) && row[p.Name] != DBNull.Value)
                    p.SetValue(m, Convert.ChangeType(row[p.Name], p.PropertyType), null);
            return m;
        }
    }
}
