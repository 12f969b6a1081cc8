/*
 * Local SQLite store for groups. Insert upserts the group and message tables of a server DataSet
 * inside one transaction, and Delete removes groups by id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using SQLiteORM;
using Soldevex.Common;

namespace Soldevex.Note
{
    /// <summary>
    /// 业务逻辑表：群组（会话）
    /// </summary>
    public class Aog_groupBLL : TableBase<Aog_groupEx>
    {
        /// <summary>
        /// 写入服务器返回的群组（aog_group）和消息（aog_message），已有的更新
        /// </summary>
        public void Insert(DataSet ds)
        {
            using (var adapter = TableAdapter<Aog_groupEx>.Open())
            using (SQLiteTransaction tran = adapter.Connection.BeginTransaction())
            {
                foreach (Aog_groupEx group in ConvertHelper.DataTableToIList<Aog_groupEx>(ds.Tables["aog_group"]))
                {
                    // Each group is looked up by group_id, then inserted or updated. Loading the
                    // same data again therefore updates rows instead of adding duplicates.
                    if (GetModel(tran, t => t.group_id == group.group_id) == null) Insert(tran, group); else Update(tran, group);
                }
                // Messages go through the message store but reuse this transaction. Groups and
                // messages are therefore committed together, and if anything throws before Commit,
                // nothing is kept.
                Aog_messageBLL messageBll = BllProvider.Instance.Aog_messageBLL;
                foreach (Aog_message msg in ConvertHelper.DataTableToIList<Aog_message>(ds.Tables["aog_message"]))
                {
                    if (messageBll.GetModel(tran, t => t.message_id == msg.message_id) == null) messageBll.Insert(tran, msg); else messageBll.Update(tran, msg);
                }
                tran.Commit();
            }
        }

        /// <summary>
        /// 删除会话
        /// </summary>
        public void Delete(List<string> ids)
        {
            // One numbered parameter is made per id; for example, ["a","b"] gives @id0,@id1. The
            // ids travel as parameter values and are never spliced into the SQL text.
            SQLiteParameter[] parameters = ids.Select((id, i) => new SQLiteParameter("@id" + i, id)).ToArray();
            ExecuteDataTable("DELETE FROM Aog_groupEx WHERE group_id IN (" + string.Join(",", parameters.Select(p => p.ParameterName)) + ")", parameters);
        }
    }
}
