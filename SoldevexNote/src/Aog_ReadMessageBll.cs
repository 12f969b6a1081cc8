/*
 * Reads and records which messages are marked as read in the local SQLite table Aog_ReadMessage,
 * through the query helpers inherited from TableBase. GetList returns every stored row whose
 * message_id is in a comma-separated id string. Insert adds one row per message id, skipping ids
 * already present, and then may prune old rows in the same call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Data;
using System.Web.Services;
using SQLiteORM;
using System.Data.SQLite;
using System.Linq.Expressions;
using Soldevex.Common;

namespace Soldevex.Note
{
    /// <summary>
    /// Aog_ReadMessage 的摘要说明
    /// </summary>
    public class Aog_ReadMessageBll : TableBase<Aog_ReadMessage>
    {
        /// <summary>
        /// 获取指定id的已读消息
        /// </summary>
        /// <param name="ids">消息id字符串</param>
        /// <returns></returns>
        public DataTable GetList(string ids)
        {
            // A null input is treated as empty, and empty pieces such as those from ",," or a
            // trailing comma are dropped before any parameter is built.
            string[] idList = (ids ?? "").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            List<string> names = new List<string>();
            List<SQLiteParameter> parameters = new List<SQLiteParameter>();
            for (int i = 0; i < idList.Length; i++)
            {
                string name = "@id" + i;
                names.Add(name);
                // Each id gets its own parameter name and is trimmed of spaces and quotes; for
                // example "1,'2', 3" yields @id0="1", @id1="2" and @id2="3".
                parameters.Add(new SQLiteParameter(name, idList[i].Trim().Trim('\'', '"')));
            }
            string sql = " SELECT * FROM Aog_ReadMessage WHERE message_id IN (" + string.Join(",", names) + ")";
            return ExecuteDataTable(sql, parameters.ToArray());
        }

        /// <summary>
        /// 已读消息标记
        /// </summary>
        /// <param name="id">消息id</param>
        public void Insert(string id)
        {
            // Duplicate ids are ignored, so repeated calls add at most one row per message.
            if (GetCount(t => t.message_id == id) > 0)
            {
                return;
            }
            
            //插入
            Aog_ReadMessage read = new Aog_ReadMessage
            {
                message_id = id,
            };
            Insert(read);
            //清楚一个月之前的数据
            string sql = "DELETE FROM Aog_ReadMessage WHERE timestamp < '" + DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'" +
                          " AND (SELECT COUNT(*) FROM Aog_ReadMessage) > 2000";
            ExecuteNonQuery(sql);

        }
    }
}
