/*
 * Keeps the single LastMessageStamp setting through the TableBase methods GetModel, Insert and
 * Update. Reads fall back to an empty string when the row is absent, and each write stores the
 * current local time.
 */
using System;
using SQLiteORM;

namespace Soldevex.Note
{
    /// <summary>
    /// 业务逻辑表：系统设置
    /// </summary>
    public class SystemSetBLL : TableBase<SystemSet>
    {
        private const string LastMessageStamp = "LastMessageStamp";

        /// <summary>
        /// 最后消息时间戳，未保存过时为空
        /// </summary>
        public string GetLastMessageStamp
        {
            get
            {
                SystemSet set = GetModel(t => t.set_key == LastMessageStamp);
                return set == null ? "" : set.set_value;
            }
        }

        /// <summary>
        /// 保存当前时间为最后消息时间戳
        /// </summary>
        public void SetLastMessageStamp()
        {
            // The fixed-width, year-first format with milliseconds lets two stamps be compared
            // correctly as plain strings.
            SystemSet set = new SystemSet { set_key = LastMessageStamp, set_value = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") };
            // The primary key is inserted only on the first call; every later call updates the
            // same row.
            if (GetModel(t => t.set_key == LastMessageStamp) == null)
            {
                Insert(set);
            }
            else
            {
                Update(set);
            }
        }
    }
}
