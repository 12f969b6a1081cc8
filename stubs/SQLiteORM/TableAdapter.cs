// Stand-in for the outside SQLiteORM library (it can't be had): DbConnection and TableAdapter<T>, over System.Data.SQLite.
using System;
using System.Data.SQLite;
using System.Linq;
using System.Reflection;

namespace SQLiteORM
{
    public static class DbConnection
    {
        static string connectionString;

        public static void Initialise(string connectionString)
        {
            DbConnection.connectionString = connectionString;
        }

        internal static SQLiteConnection Open()
        {
            var c = new SQLiteConnection(connectionString);
            c.Open();
            return c;
        }
    }

    /// <summary>An open connection to the database; opening it creates the table of T when it is missing.</summary>
    public class TableAdapter<T> : IDisposable
    {
        public SQLiteConnection Connection { get; private set; }

        public static TableAdapter<T> Open()
        {
            return Open(new object[0]);
        }

        public static TableAdapter<T> Open(params object[] args)
        {
            var adapter = new TableAdapter<T> { Connection = DbConnection.Open() };
            using (var cmd = adapter.Connection.CreateCommand())
            {
                cmd.CommandText = "CREATE TABLE IF NOT EXISTS [" + Map<T>.Table + "] (" + string.Join(",", Map<T>.Columns.Select(p =>
                    "[" + p.Name + "] " + (p.PropertyType == typeof(string) ? "TEXT" : "INTEGER") + (p == Map<T>.Key ? " PRIMARY KEY" : ""))) + ")";
                cmd.ExecuteNonQuery();
            }
            return adapter;
        }

        public void Dispose()
        {
            Connection.Dispose();
        }
    }

    /// <summary>The mapping of T: table name = class name, columns = its [PrimaryKey]/[Field] properties.</summary>
    internal static class Map<T>
    {
        internal static readonly string Table = typeof(T).Name;
        internal static readonly PropertyInfo[] Columns = typeof(T).GetProperties()
            .Where(p => p.IsDefined(typeof(PrimaryKeyAttribute), true) || p.IsDefined(typeof(FieldAttribute), true)).ToArray();
        internal static readonly PropertyInfo Key = Columns.FirstOrDefault(p => p.IsDefined(typeof(PrimaryKeyAttribute), true));
    }
}
