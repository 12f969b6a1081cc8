using System;
using System.Data;
using System.Linq;
using System.Data.SQLite;
using Newtonsoft.Json.Linq;
using SQLiteORM;
using Soldevex.Common;
using Soldevex.Win;
using Soldevex.Note;
using Newtonsoft.Json;

namespace Soldevex.Note
{
    public class ClientTransmissionJson
    {
        #region 事件

        public event UpdateSessionDelegate AddSession = null;
        public event UpdateSessionDelegate UpdateSession = null;
        public event UpdateSessionDelegate UpdateGroupInfo = null;
        public event DeleteSessionDelegate DeleteSession = null;
        public event UpdateSessionDelegate UpdateSessinRead = null;
        public event UpdateSessionDelegate TaskTrayFlashing = null;
        public event DeleteSessionDelegate TaskTrayFlashingStop = null;
        public event UpdateSessionDelegate TaskIconFlashing = null;
        public event RecNewMsgDelegate RecNewMsg = null;
        public event RecNewMsgOnWakeUpDelegate RecNewMsgOnWakeUp = null;
        public event UpdateSessionDelegate SendNewMsg = null;
        public event RecNewMsgDelegate Offline = null;
        public event DeleteSessionDelegate ReLoadData = null;
        public event EventHandler ShowNotices = null;
        #endregion

        #region 外部接收信息 -->收到服务器返回的字符串数据,可能是消息,可能是回话信息
        /// <summary>
        /// 收到服务器的数据包 服务器返回的字符串数据,可能是消息,可能是回话信息,可能是系统消息
        /// </summary>
        /// <param name="jo">接收的数据集</param>
        public void AnalysisJson(JObject jo)
        {
            // Errors are logged and then rethrown, so the caller still sees every failure.
            try
            {
                //消息
                if (ConvertHelper.ObjectToInt(jo["messageType"]) == (int)MsgType.Message)
                {
                    //离线消息
                    if (ConvertHelper.ObjectToInt(jo["messageSubType"]) == (int)BusinessType.Offline)
                    {
                        if (Offline != null)
                        {
                            Offline(new ReceiveMsg()
                            {
                                messageType = ConvertHelper.ObjectToInt(jo["messageType"]),
                                messageSubType = ConvertHelper.ObjectToInt(jo["messageSubType"]),
                                messageBody = new Aog_message() { message_body = ConvertHelper.ObjectToString(jo["messageBody"]) },
                                messageIsMaster = ConvertHelper.ObjectToString(jo["messageIsMaster"])
                            });
                        }
                    }
                }
                else
                {
                    // messageBody holds JSON text that is deserialized and reparsed as an array.
                    // Only the first row is used, and an empty array throws here into the outer
                    // catch.
                    var jArray = JArray.Parse(JSONHelper.Deserialize(jo["messageBody"].ToString()).ToString());
                    var dataTable = JSONHelper.JSONToDataTable(jArray, "table1");
                    var dr = dataTable.Rows[0];

                    ReceiveMsg msg = new ReceiveMsg();
                    msg.messageType = ConvertHelper.ObjectToInt(jo["messageType"]);
                    msg.messageSubType = ConvertHelper.ObjectToInt(jo["messageSubType"]);
                    msg.messageIsMaster = ConvertHelper.ObjectToString(jo["messageIsMaster"]);
                    msg.messageBody = new Aog_message()
                    {
                        message_id = dr["message_id"].ToString(),
                        message_from = dr["message_from"].ToString(),
                        message_fromname = dr["message_fromname"].ToString(),
                        message_fromtype = ConvertHelper.ObjectToInt(dr["message_fromtype"]),
                        message_fromorg = dr["message_fromorg"].ToString(),
                        message_body = dr["message_body"].ToString(),
                        message_type = dr["message_type"].ToString(),
                        message_ext = dr["message_ext"].ToString(),
                        message_important = ConvertHelper.ObjectToInt(dr["message_important"]),
                        message_groupid = dr["message_groupid"].ToString(),
                        message_to = dr["message_to"].ToString(),
                        message_totype = ConvertHelper.ObjectToString(dr["message_totype"]),
                        message_toorg = dr["message_toorg"].ToString(),
                        message_firstdate = dr["message_firstdate"].ToString(),
                        message_lastdate = dr["message_lastdate"].ToString(),
                        message_sta = ConvertHelper.ObjectToInt(dr["message_sta"].ToString()),
                        message_stamp = dr["message_stamp"].ToString(),
                        message_websrv = dr["message_websrv"].ToString()
                    };
                    // Message types in this list always count as one unread, whatever the server
                    // sent in message_unread. The same list also decides below whether ShowNotices
                    // is raised.
                    int[] messageUnreadType = new[]
                    {
                        MsgType.SpAction.GetHashCode(),MsgType.ApiBusiness.GetHashCode(),MsgType.ApiBusinessControll.GetHashCode(),
                        MsgType.ClusterBusiness.GetHashCode(),MsgType.ClusterBusinessControll.GetHashCode(),MsgType.ShakingWindow.GetHashCode(),
                        MsgType.MyCollection.GetHashCode()
                    };

                    if (messageUnreadType.Contains(ConvertHelper.ObjectToInt(msg.messageBody.message_type)))
                    {
                        msg.messageBody.message_unread = 1;//后台就定义好be_read了, 但是为了本地提示方便, 统一在此重新划分
                    }
                    else
                    {
                        msg.messageBody.message_unread = ConvertHelper.ObjectToInt(dr["message_unread"]);
                    }

                    // A message already stored locally returns here, before any write, event or
                    // stamp update, so a repeated push changes nothing.
                    var entityMsg = BllProvider.Instance.Aog_messageBLL.GetModel(t => t.message_id == msg.messageBody.message_id);
                    if (entityMsg != null)//如果传过来的数据消息已经存在，则不继续处理该条消息
                    {
                        return;
                    }

                    // Looked up before the transaction. A selected conversation adds no unread and
                    // is shown with zero.
                    var selectSession = FormMessagePlat.Instance().GroupDiaList.FirstOrDefault(t => t.Key == msg.messageBody.message_groupid);
                    //用分组统计未读消息数
                    //获取群组
                    AddGroup addGroup = new AddGroup(msg.messageBody.message_groupid);
                    // Group details come from the server on every message. Only the first returned
                    // row is used and updated below.
                    var jsonMsg = WinSrv.JsonGroupSet("queryGroup", JSONHelper.Serialize(addGroup));
                    jArray = JArray.Parse(jsonMsg);
                    var dtAllPication = JSONHelper.JSONToDataTable(jArray, "aog_group");
                    MessageHelper.AddGroupColumn(dtAllPication);
                    dtAllPication.Rows[0]["group_lastmessage"] = msg.messageBody.message_body;
                    dtAllPication.Rows[0]["group_lastmessagefromname"] = msg.messageBody.message_fromname;
                    dtAllPication.Rows[0]["group_lastmessageId"] = msg.messageBody.message_id; //ID
                    dtAllPication.Rows[0]["group_lastmessagedate"] = msg.messageBody.message_lastdate;
                    dtAllPication.Rows[0]["group_lastmessagetype"] = msg.messageBody.message_type;
                    //调用数据库群组方法
                    using (var adapter = TableAdapter<Aog_groupEx>.Open())
                    {
                        using (var dbTransaction = adapter.Connection.BeginTransaction())//在这个作用域的事务
                        {
                            try
                            {
                                // Unread added for this message: 0 when its conversation is open
                                // and selected, 0 for the user's own messages, otherwise
                                // message_unread. Example: a group with 3 unread receives an
                                // unselected message from someone else with message_unread 1, and
                                // the stored count becomes 4.
                                int group_unreadcount = 0;
                                if (selectSession != null && selectSession.IsSelected)
                                {
                                    group_unreadcount = 0;
                                }
                                else
                                {
                                    if (msg.messageBody.message_from != WinSrv.SessionUserID)
                                    {
                                        group_unreadcount = msg.messageBody.message_unread;//消息未读数量
                                    }
                                }

                                //判断群组是否存在
                                var entity = BllProvider.Instance.Aog_groupBLL.GetModel(dbTransaction, t => t.group_id == msg.messageBody.message_groupid);
                                if (entity == null)
                                {
                                    dtAllPication.Rows[0]["group_unreadcount"] = group_unreadcount;//消息未读数量
                                    var e = ConvertHelper.DataTableToIList<Aog_groupEx>(dtAllPication).First();
                                    BllProvider.Instance.Aog_groupBLL.Insert(dbTransaction, e); //群组写入
                                }
                                else
                                {
                                    // Existing groups accumulate the count. New groups start at
                                    // this message's count alone.
                                    entity.group_unreadcount += group_unreadcount;//消息未读数量
                                    entity.group_lastmessage = msg.messageBody.message_body;
                                    entity.group_lastmessagefromname = msg.messageBody.message_fromname;
                                    entity.group_lastmessagedate = msg.messageBody.message_lastdate;
                                    entity.group_lastmessageId = msg.messageBody.message_id;
                                    // This takes the message's own type, as the insert path does.
                                    entity.group_lastmessagetype = ConvertHelper.ObjectToInt(msg.messageBody.message_type);

                                    // Copied back so listeners get the cumulative total rather
                                    // than just this message's share.
                                    dtAllPication.Rows[0]["group_unreadcount"] =entity.group_unreadcount; //消息未读数量

                                    BllProvider.Instance.Aog_groupBLL.Update(dbTransaction, entity); //群组更新
                                }

                                //消息写入
                                var entity1 = BllProvider.Instance.Aog_messageBLL.GetModel(t => t.message_id == msg.messageBody.message_id);
                                if (entity1==null)
                                {
                                    BllProvider.Instance.Aog_messageBLL.Insert(dbTransaction, msg.messageBody); //消息写入
                                }
                            
                                // The group and message writes commit together. Any failure rolls
                                // both back and rethrows, so no event below fires and the stamp is
                                // not advanced.
                                dbTransaction.Commit();

                            }
                            catch (Exception exception)
                            {
                                LogHelper.Write(exception);
                                dbTransaction.Rollback();
                                throw exception;
                            }
                        }
                    }

                    if (RecNewMsg != null)
                    {
                        RecNewMsg(msg);
                    }
                    if (UpdateSession != null)
                    {
                        // The stored count is left as it was, and only the row sent to
                        // UpdateSession shows zero for the open conversation. A group that already
                        // held 2 unread therefore keeps 2 in the database.
                        if (selectSession != null && selectSession.IsSelected)
                        {
                            dtAllPication.Rows[0]["group_unreadcount"] = 0;
                        }
                        UpdateSession(dtAllPication.Rows[0]);
                    }
                    // Messages sent by the current user never flash anything. The two tests below
                    // are exact opposites, so exactly one of tray or taskbar flashing is raised.
                    if (msg.messageBody.message_from != WinSrv.SessionUserID)
                    {
                        // Tray flashing applies when the main form does not exist or the
                        // conversation is not in its list.
                        if (FormMessagePlat.IsNull || selectSession == null)
                        {
                            if (TaskTrayFlashing != null)
                            {
                                TaskTrayFlashing(dtAllPication.Rows[0]);
                            }
                        }
                        // Taskbar icon flashing applies when the main form exists and already
                        // lists the conversation.
                        if (!FormMessagePlat.IsNull && selectSession != null)
                        {
                            if (TaskIconFlashing != null)
                            {
                                TaskIconFlashing(dtAllPication.Rows[0]);
                            }
                        }
                    }
                    //插入提醒消息
                    if (messageUnreadType.Contains(ConvertHelper.ObjectToInt(msg.messageBody.message_type)))
                    {
                        if (ShowNotices != null)
                        {
                            ShowNotices(null, null);
                        }
                    }
                    // Runs only after a new message has been stored and its events raised.
                    BllProvider.Instance.SystemSetBLL.SetLastMessageStamp();//保存最大时间
                }
            }
            catch (Exception exception)
            {
                LogHelper.Write(exception);
                throw exception;
            }
        }
        #endregion

        #region 内部消息处理 -->自动获取数据
        /// <summary>
        /// Catch-up after a reconnect: fetches everything newer than the saved stamp and refreshes
        /// each group it returns.
        /// </summary>
        public void GrabMsgData() //主要是防止掉线时收的消息获取不到自动获取
        {
            try
            {
                //获取最大时间
                string stamp = BllProvider.Instance.SystemSetBLL.GetLastMessageStamp;
                MsgDataGet msgEnt = new MsgDataGet(stamp);
                DataSet wsDs = WinSrv.JsonMsgDataGet(JSONHelper.Serialize(msgEnt));
                // These columns receive each group's last message summary, taken from aog_message
                // in the loop below.
                wsDs.Tables["aog_group"].Columns.Add("group_lastmessage");
                wsDs.Tables["aog_group"].Columns.Add("group_lastmessagefromname");
                wsDs.Tables["aog_group"].Columns.Add("group_lastmessageId");
                wsDs.Tables["aog_group"].Columns.Add("group_lastmessagetype");

                foreach (DataRow row in wsDs.Tables["aog_group"].Rows)
                {
                    var dataView = wsDs.Tables["aog_message"].DefaultView;
                    // Single quotes are doubled so a group id containing one stays a valid filter
                    // literal. Example: O'Neil becomes message_groupid='O''Neil'.
                    dataView.RowFilter = "message_groupid='" + row["group_id"].ToString().Replace("'", "''") + "'";
                    // Newest first, so Rows[0] below is the group's latest message.
                    dataView.Sort = "message_lastdate desc";
                    var dtLast = dataView.ToTable();
                    row["group_lastmessageId"] = dtLast.Rows[0]["message_Id"].ToString();
                    row["group_lastmessage"] = dtLast.Rows[0]["message_body"].ToString();
                    row["group_lastmessagefromname"] = dtLast.Rows[0]["message_fromname"].ToString();
                    row["group_lastmessagetype"] = dtLast.Rows[0]["message_type"].ToString();
                }
                // 把消息写入数据库
                if (wsDs.Tables["aog_group"].Rows.Count > 0)
                {
                    // Groups and messages are written from the same DataSet in one call.
                    BllProvider.Instance.Aog_groupBLL.Insert(wsDs);
                    BllProvider.Instance.SystemSetBLL.SetLastMessageStamp();//保存最大时间

                    var groupTable = wsDs.Tables["aog_group"];
                    foreach (DataRow dr in groupTable.Rows)
                    {
                        string groupId = dr["group_id"].ToString();
                        // UpdateSession refreshes a listed group where it stands (the dept group
                        // keeps row 0) and adds one not yet listed.
                        var selectSession = FormMessagePlat.Instance().GroupDiaList.FirstOrDefault(t => t.Key == groupId);
                        if (UpdateSession != null)
                        {
                            if (selectSession != null && selectSession.IsSelected)
                            {
                                // This zeroing happens after the database insert, so it affects
                                // only the event row. It also stops the selected group from
                                // flashing in the check below.
                                dr["group_unreadcount"] = 0;
                            }
                            UpdateSession(dr);
                        }
                        if (RecNewMsgOnWakeUp != null)
                        {
                            RecNewMsgOnWakeUp(dr);
                        }
                        // Only groups that still show unread after the zeroing above flash.
                        if (ConvertHelper.ObjectToInt(dr["group_unreadcount"]) > 0)
                        {
                            if (FormMessagePlat.IsNull || selectSession == null)
                            {
                                if (TaskTrayFlashing != null)
                                {
                                    TaskTrayFlashing(dr);
                                }
                            }
                            if (!FormMessagePlat.IsNull && selectSession != null)
                            {
                                if (TaskIconFlashing != null)
                                {
                                    TaskIconFlashing(dr);
                                }
                            }
                        }
                    }
                }
                // Also logged when zero groups were fetched.
                LogHelper.Write("连接网络 抓取数据群组个数： +" + wsDs.Tables["aog_group"].Rows.Count);
            }
            catch (Exception exception)
            {
                LogHelper.Write(exception);
                throw exception;
            }
        }

        #endregion

        #region 外部的方法
        /// <summary>
        /// The Set* methods let other code raise these events. Each is a no-op without subscribers.
        /// </summary>
        public void SetUpdateSessinRead(DataRow row)
        {
            if (UpdateSessinRead != null)
            {
                UpdateSessinRead(row);
            }
        }
        public void SetDeleteSession(string groupId)
        {
            if (DeleteSession != null)
            {
                DeleteSession(groupId);
            }
        }
        public void SetAddSession(DataRow row)
        {
            if (AddSession != null)
            {
                AddSession(row);
            }
        }
        public void SetUpdateSession(DataRow row)
        {
            if (UpdateSession != null)
            {
                UpdateSession(row);
            }
        }
        public void SetUpdateGroupInfo(DataRow row)
        {
            if (UpdateGroupInfo != null)
            {
                UpdateGroupInfo(row);
            }
        }
        public void SetTaskTrayFlashingStop(string groupId)
        {
            if (TaskTrayFlashingStop != null)
            {
                TaskTrayFlashingStop(groupId);
            }
        }
        public void SetSendNewMsg(DataRow row)
        {
            if (SendNewMsg != null)
            {
                SendNewMsg(row);
            }
        }

        /// <summary>
        /// 生成Socket注册数据
        /// </summary>
        /// <returns></returns>
        public string SendNetwork()
        {
            // The registration payload carries the current session id.
            var reg = new reg("registerSocket", WinSrv.SessionID);
            return JSONHelper.Serialize(reg);
        }
        #endregion
    }
}
