/*
 * Stores chat messages from the server in the local SQLite database and raises events so
 * subscribers can refresh sessions, show notices and flash the tray or taskbar icon. AnalysisJson
 * handles one pushed message. A status message of the offline subtype is handed straight to
 * Offline. Any other message is parsed into an Aog_message, dropped if its id is already stored,
 * and merged into its group row inside a transaction before events are raised. GrabMsgData fetches
 * what was missed since the stored stamp, fills each group's latest-message columns, bulk-inserts
 * the result and raises per-group events. The Set* methods only forward to their events, and
 * SendNetwork builds the payload sent after login.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Soldevex.Common;
using Soldevex.Win;
using Newtonsoft.Json.Linq;
using SQLiteORM;


namespace Soldevex.Note
{
    /// <summary>
    /// Keeps no state besides its event subscriptions, and every event is raised synchronously on
    /// whichever thread calls AnalysisJson, GrabMsgData or a Set* method.
    /// </summary>
    public class ClientTransmissionJson
    { 
        public event UpdateSessionDelegate AddSession;

        public event UpdateSessionDelegate UpdateSession;

        public event UpdateSessionDelegate UpdateGroupInfo;

        public event DeleteSessionDelegate DeleteSession;

        public event UpdateSessionDelegate UpdateSessinRead;

        public event UpdateSessionDelegate TaskTrayFlashing;

        public event DeleteSessionDelegate TaskTrayFlashingStop;

        public event UpdateSessionDelegate TaskIconFlashing;

        /// <summary>
        /// Raised by AnalysisJson with the whole ReceiveMsg once the message and its group are
        /// committed.
        /// </summary>
        public event RecNewMsgDelegate RecNewMsg;

        /// <summary>
        /// Raised by GrabMsgData once per fetched group row, after UpdateSession for that row.
        /// </summary>
        public event RecNewMsgOnWakeUpDelegate RecNewMsgOnWakeUp;

        public event UpdateSessionDelegate SendNewMsg;

        /// <summary>
        /// Raised for offline status messages; the body is the raw messageBody text, not a parsed
        /// message row.
        /// </summary>
        public event RecNewMsgDelegate Offline;

        public event DeleteSessionDelegate ReLoadData;

        public event EventHandler ShowNotices;
        /// <summary>
        /// Expects jo to carry messageType, messageSubType, messageIsMaster and messageBody; any
        /// parse or database failure is logged and rethrown to the caller.
        /// </summary>
        public void AnalysisJson(JObject jo)
        {
            try
            {
                ReceiveMsg message = new ReceiveMsg();
                message.messageType = jo["messageType"].ObjectToInt();
                message.messageSubType = jo["messageSubType"].ObjectToInt();
                message.messageIsMaster = jo["messageIsMaster"].ObjectToString();
                // Status messages whose subtype is not Offline fall through and are ignored, and
                // an offline status is also dropped when no Offline handler is attached.
                if (message.messageType == (int)Common.MsgType.Status)
                {
                    if (message.messageSubType == (int)Common.MsgType.Offline)
                    {
                        if (Offline != null)
                        {
                            Aog_message msg = new Aog_message();
                            msg.message_body = jo["messageBody"].ToString();
                            message.messageBody = msg;
                            Offline(message);
                        }
                    }
                }
                else
                {
                    // messageBody arrives as JSON text holding an array; only its first row is
                    // read below, so an empty array makes dt.Rows[0] throw and ends in the outer
                    // catch.
                    JArray jarrayone = JArray.Parse(JSONHelper.Deserialize(jo["messageBody"].ToString()).ToString());//反序列化字符串
                    System.Data.DataTable dt = JSONHelper.JSONToDataTable(jarrayone, "table1");
                    System.Data.DataRow dr = dt.Rows[0];
                    /*Json处理 收到的的聊天数据进行入库操作*/
                    Aog_message msg = new Aog_message();

                    msg.message_id = dr["message_id"].ToString();
                    msg.message_from = dr["message_from"].ToString();
                    msg.message_fromname = dr["message_fromname"].ToString();
                    msg.message_fromtype = dr["message_fromtype"].ObjectToInt();
                    msg.message_fromorg = dr["message_fromorg"].ToString();
                    msg.message_body = dr["message_body"].ToString();
                    msg.message_type = dr["message_type"].ToString();
                    msg.message_ext = dr["message_ext"].ToString();
                    msg.message_important = dr["message_important"].ObjectToInt();
                    msg.message_groupid = dr["message_groupid"].ToString();
                    msg.message_to = dr["message_to"].ToString();
                    msg.message_totype = dr["message_totype"].ObjectToString();
                    msg.message_toorg = dr["message_toorg"].ToString();
                    msg.message_firstdate = dr["message_firstdate"].ToString();
                    msg.message_lastdate = dr["message_lastdate"].ToString();
                    // message_sta is turned into a string before ObjectToInt, unlike the other
                    // integer columns, which are converted straight from the cell.
                    msg.message_sta = dr["message_sta"].ToString().ObjectToInt();
                    msg.message_stamp = dr["message_stamp"].ToString();
                    msg.message_websrv = dr["message_websrv"].ToString();

                    // Message types in this list are notice-style messages: they are always stored
                    // as unread and also raise ShowNotices further down.
                    int[] mstype = {
                                         MsgType.SubscribePublish.GetHashCode(),
                                         MsgType.Notify.GetHashCode(),
                                         MsgType.Vot.GetHashCode()
                                     };
                    if (mstype.Contains(msg.message_type.ObjectToInt()))
                    {
                        // For notice-style messages the server's message_unread column is ignored.
                        msg.message_unread = 1;
                    }
                    else
                    {
                        msg.message_unread = dr["message_unread"].ObjectToInt();
                    }

                    message.messageBody = msg;

                    string messageId = msg.message_id;

                    #region 插入数据库 插入前判断信息记录是否已经存在 预防重复插入
                    // This check runs before any group work, so a duplicate returns without
                    // touching the group, raising events or advancing the message stamp.
                    Aog_message aog_message = BllProvider.Instance.Aog_messageBLL.GetModel(t => t.message_id == messageId);
                    if (aog_message != null)
                    {
                        return;
                    }
                    
                    #endregion
                    // Looked up once and reused for the unread count, the displayed count and the
                    // choice between tray and taskbar flashing; it is null when no panel for the
                    // group is in GroupDiaList.
                    DataPanelViewRow groupRow = FormMessagePlat.Instance().GroupDiaList.FirstOrDefault(t => t.Key == msg.message_groupid);
                    #region 更新群组数据
                    ah<string> gsql = new ah<string>(msg.message_groupid);
                    // The server's answer must hold at least one group row, because every write
                    // below goes to groupDt.Rows[0].
                    string dgsql = WinSrv.JsonGroupSet("queryGroup", JSONHelper.Serialize(gsql));

                    jarrayone = JArray.Parse(dgsql);//反序列化字符串
                    System.Data.DataTable groupDt = JSONHelper.JSONToDataTable(jarrayone, "aog_group");
                    groupDt.AddGroupColumn();
                    // The new message's summary is written into the fetched group row, so the row
                    // later passed to UpdateSession and the flashing events shows it as the latest
                    // message.
                    groupDt.Rows[0]["group_lastmessage"] = msg.message_body;
                    groupDt.Rows[0]["group_lastmessagefromname"] = msg.message_fromname;
                    groupDt.Rows[0]["group_lastmessageId"] = msg.message_id;
                    groupDt.Rows[0]["group_lastmessagedate"] = msg.message_lastdate;
                    groupDt.Rows[0]["group_lastmessagetype"] = msg.message_type;
                    //更新群组
                    using (TableAdapter<Aog_groupEx> db = TableAdapter<Aog_groupEx>.Open())
                    {
                        using (System.Data.SQLite.SQLiteTransaction transaction = db.Connection.BeginTransaction())
                        {
                            try
                            {
                                // The increment is 0 when the group's panel is selected or when
                                // the sender is the session user; otherwise it is
                                // msg.message_unread. For example, a notice from someone else in
                                // an unselected group adds 1.
                                int message_unread = 0;
                                if (groupRow != null && groupRow.IsSelected)
                                {
                                    message_unread = 0;
                                }
                                else if (msg.message_from != WinSrv.SessionUserID)
                                {
                                    message_unread = msg.message_unread;
                                }
                                // Read through the same transaction so the group insert or update
                                // below sees a consistent row.
                                Aog_groupEx twstart = BllProvider.Instance.Aog_groupBLL.GetModel(transaction, t => t.group_id == msg.message_groupid);
                                if (twstart == null)
                                {
                                    // A group not yet stored starts with just this message's
                                    // increment as its unread count.
                                    groupDt.Rows[0]["group_unreadcount"] = message_unread;
                                    Aog_groupEx group = ConvertHelper.DataTableToIList<Aog_groupEx>(groupDt).First();
                                    /*不用更新数据了，插入数据库*/
                                    BllProvider.Instance.Aog_groupBLL.Insert(transaction, group);
                                }
                                else
                                {
                                    // An existing group accumulates: a stored count of 3 plus an
                                    // increment of 1 becomes 4, and that total is copied into
                                    // groupDt so subscribers see the same number.
                                    twstart.group_unreadcount += message_unread;
                                    twstart.group_lastmessage = msg.message_body;
                                    twstart.group_lastmessagefromname = msg.message_fromname;
                                    twstart.group_lastmessagedate = msg.message_lastdate;
                                    twstart.group_lastmessageId = msg.message_id;
                                    twstart.group_lastmessagetype = message.messageType;
                                    groupDt.Rows[0]["group_unreadcount"] = twstart.group_unreadcount;
                                    BllProvider.Instance.Aog_groupBLL.Update(transaction, twstart);
                                }

                                // The id is checked again just before insertion, so the message
                                // row is written at most once even though the group row was
                                // already changed.
                                Aog_message messageTemp = BllProvider.Instance.Aog_messageBLL.GetModel(t => t.message_id == messageId);
                                if (messageTemp == null)
                                {
                                    BllProvider.Instance.Aog_messageBLL.Insert(transaction, msg);
                                }
                                // Group and message are committed together; on any failure both
                                // are rolled back, the error is logged here, and it is logged
                                // again by the outer catch.
                                transaction.Commit();
                            }
                            catch (Exception ex)
                            {
                                LogHelper.Write(ex);
                                transaction.Rollback();
                                throw ex;
                            }
                        }
                    }


                    //新消息到达
                    if (RecNewMsg != null)
                    {
                        // Raised only after the commit, so handlers can read the stored message
                        // and group back from the database.
                        RecNewMsg(message);
                    }

                    //调用主界面显示
                    if (UpdateSession != null)
                    {
                        //如果选中群组类型 未读变为0
                        if (groupRow != null && groupRow.IsSelected)
                        {
                            // Only the displayed count is zeroed; for a selected group the stored
                            // count already received an increment of 0.
                            groupDt.Rows[0]["group_unreadcount"] = 0;
                        }
                        UpdateSession(groupDt.Rows[0]);
                    }
                    //maste消息 需要提醒
                    if (message.messageIsMaster == "1")
                    {
                        if (msg.message_from != WinSrv.SessionUserID)
                        {
                            if (FormMessagePlat.IsNull || groupRow == null)
                            {
                                if (TaskTrayFlashing != null)
                                {
                                    TaskTrayFlashing(groupDt.Rows[0]);
                                }
                            }

                            if (!(FormMessagePlat.IsNull) && groupRow != null)
                            {
                                if (TaskIconFlashing != null)
                                {
                                    TaskIconFlashing(groupDt.Rows[0]);
                                }
                            }
                        }
                    }
                    #endregion


                    if (mstype.Contains(msg.message_type.ObjectToInt()))
                    {
                        if (ShowNotices != null)
                        {
                            // ShowNotices is raised with a null sender and null arguments, so
                            // handlers must not rely on either.
                            ShowNotices(null, null);
                        }
                    }
                    // Reached only after a successful store, so the stamp never moves past a
                    // message that was skipped as a duplicate or that failed.
                    BllProvider.Instance.SystemSetBLL.SetLastMessageStamp();
                   
                }
            }
            catch (Exception ex)
            {
                LogHelper.Write(ex);
                throw ex;
            }
        }

       


        /// <summary>
        /// 通知服务器 接收我的未接收反馈消息
        /// 数据库插入
        /// 更新群组和消息表
        /// </summary>
        public void GrabMsgData()
        {
            try
            {
                // The old stamp is what the server uses to return messages missed since then; it
                // moves forward only once they are stored, so a failed fetch or insert asks again.
                string lastTime = BllProvider.Instance.SystemSetBLL.GetLastMessageStamp;

                bn<string> userLoginRowLogin = new bn<string>(lastTime);
                // The returned DataSet must contain aog_group and aog_message tables; both are
                // indexed by name below.
                System.Data.DataSet ds = WinSrv.JsonMsgDataGet(JSONHelper.Serialize(userLoginRowLogin));
                
                // Only four summary columns are added here; the last-message date column used by
                // AnalysisJson is not added for fetched groups.
                ds.Tables["aog_group"].Columns.Add("group_lastmessage");
                ds.Tables["aog_group"].Columns.Add("group_lastmessagefromname");
                ds.Tables["aog_group"].Columns.Add("group_lastmessageId");
                ds.Tables["aog_group"].Columns.Add("group_lastmessagetype");

                foreach (System.Data.DataRow row in ds.Tables["aog_group"].Rows)
                {
                    System.Data.DataView dv = ds.Tables["aog_message"].DefaultView;
                    // Single quotes in the group id are doubled so the filter expression stays
                    // valid, for example a'b becomes 'a''b'. Sorting by message_lastdate
                    // descending makes Rows[0] the group's newest message, so a group with no
                    // fetched messages throws here.
                    dv.RowFilter = "message_groupid='" + row["group_id"].ToString().Replace("'", "''") + "'";
                    dv.Sort = "message_lastdate desc";
                    System.Data.DataTable dt = dv.ToTable();

                    row["group_lastmessageId"] = dt.Rows[0]["message_Id"].ToString();
                    row["group_lastmessage"] = dt.Rows[0]["message_body"].ToString();

                    row["group_lastmessagefromname"] = dt.Rows[0]["message_fromname"].ToString();
                    row["group_lastmessagetype"] = dt.Rows[0]["message_type"].ToString();
                }

                // With no groups returned nothing is inserted and the stamp is left unchanged, so
                // the same period is asked for again next time.
                if (ds.Tables["aog_group"].Rows.Count > 0)
                {
                    // The whole DataSet, groups and messages, goes to Insert in one call, and the
                    // stamp is advanced only after it returns.
                    BllProvider.Instance.Aog_groupBLL.Insert(ds);
                    BllProvider.Instance.SystemSetBLL.SetLastMessageStamp();

                    System.Data.DataTable groupTable = ds.Tables["aog_group"];
                    foreach (System.Data.DataRow row in groupTable.Rows)
                    {
                        string groupId = row["group_id"].ToString();
                        if (ReLoadData != null)
                        {
                            // ReLoadData is raised for each group before its UpdateSession, so a
                            // handler can reload stored messages before the session row is
                            // redrawn.
                            ReLoadData(groupId);
                        }

                        DataPanelViewRow groupRow = FormMessagePlat.Instance().GroupDiaList.FirstOrDefault(t => t.Key == groupId);
                        #region 主界面显示
                        //调用主界面显示
                        if (UpdateSession != null)
                        {
                            //如果选中群组类型 未读变为0
                            if (groupRow != null && groupRow.IsSelected)
                            {
                                // This overwrites the row's unread count, so the flashing check
                                // below also sees 0 for a selected group and does not alert for
                                // it.
                                row["group_unreadcount"] = 0;
                            }
                            UpdateSession(row);
                        }

                        //调用主界面显示
                        if (RecNewMsgOnWakeUp != null)
                        {
                            RecNewMsgOnWakeUp(row);
                        }

                        #endregion

                        //消息通知 如果唤醒收到新信息 需要通知图标闪动
                        if (row["group_unreadcount"].ObjectToInt() > 0)
                        {
                            if (FormMessagePlat.IsNull || groupRow == null)
                            {
                                if (TaskTrayFlashing != null)
                                {
                                    TaskTrayFlashing(row);
                                }
                            }

                            if (!(FormMessagePlat.IsNull) && groupRow != null)
                            {
                                if (TaskIconFlashing != null)
                                {
                                    TaskIconFlashing(row);
                                }
                            }
                        }
                    }
                }
                // Logged on every successful call, including when the count is zero.
                LogHelper.Write("连接网络 抓取数据群组个数： +" + ds.Tables["aog_group"].Rows.Count);
            }
            catch (Exception ex)
            {
                LogHelper.Write(ex);
                throw ex;
            }
        }

        /// <summary>
        /// 用于触发消息的加载
        /// 接收自己消息时 需要调用 因为此时没有添加聊天面板
        /// </summary>
        /// <param name="row"></param>
        public void SetUpdateSessinRead(System.Data.DataRow row)
        {
            // Like every Set* method below, this raises its event only when a handler is attached,
            // so a call with no subscribers does nothing.
            if (UpdateSessinRead != null)
            {
                UpdateSessinRead(row);
            }
        }

        /// <summary>
        /// 删除群组
        /// </summary>
        /// <param name="groupId"></param>
        public void SetDeleteSession(string groupId)
        {
            if (DeleteSession != null)
            {
                DeleteSession(groupId);
            }
        }
                
        /// <summary>
        /// 添加群组
        /// </summary>
        /// <param name="row"></param>
        public void SetAddSession(System.Data.DataRow row)
        {
            if (AddSession != null)
            {
                AddSession(row);
            }
        }

        /// <summary>
        /// 更新群组
        /// </summary>
        /// <param name="row"></param>
        public void SetUpdateSession(System.Data.DataRow row)
        {
            if (UpdateSession != null)
            {
                UpdateSession(row);
            }
        }

        /// <summary>
        /// 更新群组信息
        /// </summary>
        /// <param name="row"></param>
        public void SetUpdateGroupInfo(System.Data.DataRow row)
        {
            if (UpdateGroupInfo != null)
            {
                UpdateGroupInfo(row);
            }
        }

        /// <summary>
        /// Forwards the group id to TaskTrayFlashingStop, the counterpart of the TaskTrayFlashing
        /// alerts raised by AnalysisJson and GrabMsgData.
        /// </summary>
        public void SetTaskTrayFlashingStop(string groupId)
        {
            if (TaskTrayFlashingStop != null)
            {
                TaskTrayFlashingStop(groupId);
            }
        }
       
        /// <summary>
        /// 发送消息后添加
        /// </summary>
        /// <param name="row"></param>
        public void SetSendNewMsg(System.Data.DataRow row)
        {
            if (SendNewMsg != null)
            {
                SendNewMsg(row);
            }
        }

        /// <summary>
        /// 登录后 需要send的数据
        /// </summary>
        /// <returns></returns>
        public string SendNetwork()
        {
            // Pairs the command name registerSocket with the current WinSrv.SessionID; the JSON
            // string is only returned, and sending it is left to the caller.
            bq<string, string> sendSet = new bq<string, string>
            (
                "registerSocket",
                WinSrv.SessionID
            );
            return JSONHelper.Serialize(sendSet);
        }        
    }
}
