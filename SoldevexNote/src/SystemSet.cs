/*
 * Maps one key/value settings row for SQLiteORM, with set_key as the table's primary key.
 */
using System;
using SQLiteORM;

namespace Soldevex.Note
{
    /// <summary>
    /// 系统设置（键值）
    /// </summary>
    [Table]
    public class SystemSet
    {
        [PrimaryKey]
        public string set_key { get; set; }

        [Field]
        public string set_value { get; set; }
    }
}
