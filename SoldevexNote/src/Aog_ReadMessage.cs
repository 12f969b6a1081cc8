/*
 * Table row marking a message as read; timestamp returns the current local time on each read.
 */
using System;
using SQLiteORM;

namespace Soldevex.Note
{
    [Table]
    public class Aog_ReadMessage
    {
        [PrimaryKey]
        public string message_id { get; set; }
        [Field]
        public string timestamp { get { return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"); } }
    }
}
