// Stand-in server (stubs/SoldevexServer): MsgSrv.asmx, the chat and notice server. Parameters and answers are GZip'ed
// Base64 text (CommonSrv); answers are {"ResultCode":1,"ResultNote":"","ResultText":...}, except PcGodLogin's.
// A sent message or notice is stored in aog_message and pushed to its recipients' sockets (Push).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Soldevex.Common;

namespace SoldevexServer
{
    public static class MsgSrv
    {
        static string Result(int code, string text)
        {
            return CommonSrv.GZipStringToBase64String(JsonConvert.SerializeObject(new { ResultCode = code, ResultNote = "", ResultText = text }));
        }

        static JObject Json(string json)
        {
            return JObject.Parse(CommonSrv.GZipBase64StringToString(json));
        }

        /// <summary>The push channel's address "127.0.0.1:port" (GZip'ed Base64), or "-1" for an unknown session.</summary>
        public static string PcGodLogin(string sid, string orgID)
        {
            lock (Server.Sessions)
            {
                if (sid == null || !Server.Sessions.ContainsKey(sid)) return "-1";
            }
            return CommonSrv.GZipStringToBase64String("127.0.0.1:" + Server.PushPort);
        }

        public static int PcGodLogout(string sid)
        {
            return 1;
        }

        /// <summary>The groups of a user: as a member, or through the member department (GroupSet's department groups).</summary>
        const string MyGroups = "SELECT members_groupid FROM aog_members WHERE members_user=@uid OR members_user IN (SELECT item_parent FROM aop_item WHERE item_id=@uid)";

        /// <summary>
        /// aog_group rows as the user @uid sees them: group_alias (a two-person chat has no name: the other member's),
        /// group_memberscount, group_isown ("1" = a member) and group_unreadcount (others' messages after @stamp).
        /// </summary>
        static DataTable Groups(string where, Dictionary<string, object> p)
        {
            return Server.Store.Query("SELECT G.*, ifnull(nullif(G.group_name,''), (SELECT members_name FROM aog_members WHERE members_groupid=G.group_id"
                + " AND members_user<>@uid)) AS group_alias, (SELECT count(*) FROM aog_members WHERE members_groupid=G.group_id) AS group_memberscount,"
                + " CASE WHEN G.group_id IN (" + MyGroups + ") THEN '1' ELSE '0' END AS group_isown, (SELECT count(*) FROM aog_message M"
                + " WHERE M.message_groupid=G.group_id AND M.message_stamp>@stamp AND M.message_from<>@uid) AS group_unreadcount FROM aog_group G WHERE " + where, p);
        }

        /// <summary>
        /// The user's groups that have others' messages after lastMessageStamp, and those messages:
        /// ResultText {"aog_group":[...],"aog_message":[...]}.
        /// </summary>
        public static string JsonMsgDataGet(string sid, string json)
        {
            Session s = Server.SessionOf(sid);
            Dictionary<string, object> p = Store.P("uid", s.UserId, "stamp", (string)Json(json)["lastMessageStamp"] ?? "");
            const string mine = "FROM aog_message M WHERE M.message_stamp>@stamp AND M.message_from<>@uid AND (M.message_to=@uid"
                + " OR M.message_groupid IN (" + MyGroups + "))";
            DataTable messages = Server.Store.Query("SELECT M.*, 1 AS message_unread " + mine
                + " ORDER BY M.message_stamp", p);
            DataTable groups = Groups("G.group_id IN (SELECT M.message_groupid " + mine + ")", p);
            return Result(1, JsonConvert.SerializeObject(new { aog_group = groups, aog_message = messages }));
        }

        /// <summary>
        /// The group actions of GroupSet, FormUserTree and FormUpdateGroupName: queryGroup {groupId} (or {} for all the user's), queryGroupFromUser {userId}
        /// (the user's two-person chat with userId), createGroupAndMembers {group,members}, createCustGroup {groupId,groupName}
        /// (a customer's discussion, with its owners), queryMembers {groupId}, addMember [members], deleteMember {memberId},
        /// updateGroupName {groupId,groupName}. Queries answer JSON arrays; the other actions "" when done.
        /// </summary>
        public static string JsonGroupSet(string sid, string action, string json)
        {
            Session s = Server.SessionOf(sid);
            JToken j = JToken.Parse(CommonSrv.GZipBase64StringToString(json));
            Dictionary<string, object> p = Store.P("uid", s.UserId, "org", s.Org, "now", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                "g", j.Type == JTokenType.Object ? (string)j["groupId"] : null);
            switch (action)
            {
                case "queryGroup":
                    // without a groupId (FormUserTree's group list): the user's groups; without group_unreadcount, which the callers add
                    // themselves (IMPanelRowControl.InsertMsg)
                    DataTable groups = Groups(p["g"] == null ? "G.group_id IN (" + MyGroups + ")" : "G.group_id=@g", p);
                    groups.Columns.Remove("group_unreadcount");
                    return Result(1, JsonConvert.SerializeObject(groups));
                case "queryGroupFromUser":
                    p["other"] = (string)j["userId"];
                    return Result(1, JsonConvert.SerializeObject(Groups("ifnull(G.group_name,'')='' AND (SELECT count(*) FROM aog_members WHERE members_groupid=G.group_id)=2"
                        + " AND G.group_id IN (SELECT members_groupid FROM aog_members WHERE members_user=@uid)"
                        + " AND G.group_id IN (SELECT members_groupid FROM aog_members WHERE members_user=@other)", p)));
                case "createGroupAndMembers":
                    Insert("aog_group", (JObject)j["group"]);
                    foreach (JObject m in j["members"]) Insert("aog_members", m);
                    p["g"] = (string)j["group"]["group_id"];
                    return Result(1, JsonConvert.SerializeObject(Groups("G.group_id=@g", p)));
                case "createCustGroup":
                    p["name"] = (string)j["groupName"];
                    p["type"] = (int)MsgGroupType.CustomerGroup;
                    Server.Store.Exec("INSERT OR IGNORE INTO aog_group (group_id, group_name, group_type, group_own, group_org, group_firstdate, group_lastdate, group_public)"
                        + " VALUES (@g, @name, @type, @uid, @org, @now, @now, 1)", p);
                    Server.Store.Exec("INSERT INTO aog_members (members_id, members_user, members_groupid, members_name, members_type, members_org, members_firstdate,"
                        + " members_lastdate) SELECT lower(hex(randomblob(16))), U.item_id, @g, U.item_name, 3, @org, @now, @now FROM aop_item U WHERE (U.item_id=@uid"
                        + " OR U.item_id IN (SELECT item_own FROM aop_item WHERE item_id=@g) OR U.item_id IN (SELECT itemowns_user FROM aop_itemowns WHERE itemowns_item=@g))"
                        + " AND U.item_id NOT IN (SELECT members_user FROM aog_members WHERE members_groupid=@g)", p);
                    return Result(1, JsonConvert.SerializeObject(Groups("G.group_id=@g", p)));
                case "queryMembers":
                    return Result(1, JsonConvert.SerializeObject(Server.Store.Query("SELECT * FROM aog_members WHERE members_groupid=@g", p)));
                case "addMember":
                    foreach (JObject m in j) Insert("aog_members", m);
                    return Result(1, "");
                case "deleteMember":
                    Server.Store.Exec("DELETE FROM aog_members WHERE members_id=@m", Store.P("m", (string)j["memberId"]));
                    return Result(1, "");
                case "updateGroupName":
                    p["name"] = (string)j["groupName"];
                    Server.Store.Exec("UPDATE aog_group SET group_name=@name, group_lastdate=@now WHERE group_id=@g", p);
                    return Result(1, "");
            }
            throw new Exception("未提供的操作: " + action);
        }

        /// <summary>Stores a row (or replaces the row of its key) from the properties of o that are columns of the table.</summary>
        static void Insert(string table, JObject o)
        {
            string[] cols = Server.Store.Query("PRAGMA table_info(" + table + ")", null).Rows.Cast<DataRow>().Select(r => r["name"].ToString())
                .Where(c => o[c] != null && o[c].Type != JTokenType.Null).ToArray();
            Server.Store.Exec("INSERT OR REPLACE INTO " + table + " (" + string.Join(",", cols) + ") VALUES (" + string.Join(",", cols.Select(c => "@" + c)) + ")",
                cols.ToDictionary(c => c, c => ((JValue)o[c]).Value));
        }

        /// <summary>A chat message {extTxt,groupID,important,msgTxt,msgType,userID} to a group (and userID); ResultText its stamp, "date_id".</summary>
        public static string JsonPushMessage(string sid, string json)
        {
            Session s = Server.SessionOf(sid);
            JObject m = Json(json);
            string group = (string)m["groupID"] ?? "", to = (string)m["userID"] ?? "";
            // a department member (GroupSet's department group) stands for the department's users
            List<string> users = Server.Store.Query("SELECT members_user FROM aog_members WHERE members_groupid=@g UNION SELECT item_id FROM aop_item"
                + " WHERE item_parent IN (SELECT members_user FROM aog_members WHERE members_groupid=@g)", Store.P("g", group))
                .Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToList();
            users.Add(to);
            string stamp = Send(s, (int?)m["msgType"] ?? 1, (string)m["msgTxt"], (string)m["extTxt"], (int?)m["important"] ?? 0, group, to, "", users);
            return Result(1, stamp);
        }

        /// <summary>The kind of card (and popup) a notice of the senders' msgType becomes: what it opens (FormMessageNotice).</summary>
        static readonly Dictionary<MsgType, MsgType> NoticeKinds = new Dictionary<MsgType, MsgType>
        {
            { MsgType.Reminder, MsgType.WorkPlan }, { MsgType.笔记, MsgType.WorkPlan }, { MsgType.UserReplay, MsgType.WorkPlan },
            { MsgType.Item_Assignee, MsgType.Task }, { MsgType.Share, MsgType.Customer }, { MsgType.SysNtfAudit, MsgType.Notice },
            { MsgType.Note, MsgType.ChangeWorkflowStatus }, { MsgType.有审批待处理, MsgType.ChangeWorkflowStatus },
            { MsgType.application, MsgType.ChangeWorkflowStatus }, { MsgType.schedule, MsgType.ChangeWorkflowStatus }
        };

        /// <summary>
        /// A notice {itemID,msgTxt,extTxt,msgType,userID} to the users of userID (comma list). Each gets it in their own notice
        /// conversation ("notice-" + user) as a card {title,content,sendOwn,noticeId = itemID} of the kind NoticeKinds gives.
        /// </summary>
        public static string JsonPushNotice(string sid, string json)
        {
            Session s = Server.SessionOf(sid);
            JObject m = Json(json);
            MsgType type = (MsgType)((int?)m["msgType"] ?? (int)MsgType.Reminder);
            JObject txt;
            try { txt = JObject.Parse((string)m["msgTxt"] ?? ""); }
            catch (JsonException) { txt = new JObject { ["content"] = (string)m["msgTxt"] }; }
            // the senders' texts differ: RemidnerModel, EntityMessage, a comment on a customer's record (PageCustNote2: text), a note's share
            // or comment from its page (PageNoteItem: createtime) and others
            Func<string[], string> pick = names => names.Select(n => (string)txt[n]).FirstOrDefault(v => !string.IsNullOrEmpty(v)) ?? "";
            string body = new JObject { ["title"] = pick(new[] { "title", "Subject", "UserName" }), ["content"] = pick(new[] { "content", "MessageText", "msgTxt", "title", "text", "createtime" }),
                ["sendOwn"] = s.UserName, ["noticeId"] = (string)m["itemID"] }.ToString(Formatting.None);
            foreach (string to in ((string)m["userID"] ?? "").Split(',').Where(u => u != "").Distinct())
            {
                Dictionary<string, object> p = Store.P("g", "notice-" + to, "to", to, "org", s.Org, "type", (int)MsgGroupType.Public);
                Server.Store.Exec("INSERT OR IGNORE INTO aog_group (group_id, group_name, group_type, group_org) VALUES (@g, '通知', @type, @org)", p);
                Server.Store.Exec("INSERT OR IGNORE INTO aog_members (members_id, members_user, members_groupid, members_name, members_type, members_org)"
                    + " VALUES (@g, @to, @g, '', 3, @org)", p);
                Send(s, (int)(NoticeKinds.ContainsKey(type) ? NoticeKinds[type] : type), body, (string)m["extTxt"], 0, (string)p["g"], to, (string)m["itemID"], new[] { to });
            }
            return Result(1, "");
        }

        /// <summary>Stores the message and pushes its frame to each recipient but the sender; answers its stamp.</summary>
        static string Send(Session s, int type, string body, string ext, int important, string group, string to, string notice, IEnumerable<string> users)
        {
            DateTime now = DateTime.Now;
            // the client takes the send date and the message id from the stamp (IMPanelRowControl.InsertMsg) and compares
            // stamps with its own "yyyy-MM-dd HH:mm:ss.fff" (SystemSetBLL)
            string id = Guid.NewGuid().ToString(), stamp = now.ToString("yyyy-MM-dd HH:mm:ss.fff") + "_" + id;
            Dictionary<string, object> p = Store.P("id", id, "from", s.UserId, "fromname", s.UserName, "org", s.Org,
                "body", body ?? "", "type", type.ToString(), "ext", ext ?? "", "important", important, "group", group, "to", to,
                "now", now.ToString("yyyy-MM-dd HH:mm:ss.fff"), "stamp", stamp, "websrv", Server.BaseUrl, "notice", notice ?? "");
            Server.Store.Exec("INSERT INTO aog_message VALUES (@id, @from, @fromname, 1, @org, @body, @type, @ext, @important, @group, @to, '1', @org,"
                + " @now, @now, 1, @stamp, @websrv, @notice)", p);
            DataTable row = Server.Store.Query("SELECT *, 1 AS message_unread FROM aog_message WHERE message_id=@id", p);
            // messageIsMaster stays last with a 4-character value: the client splits joined frames by that ending.
            string frame = new JObject { ["messageType"] = type, ["messageSubType"] = 0, ["messageBody"] = JsonConvert.SerializeObject(row),
                ["messageIsMaster"] = "true" }.ToString(Formatting.None);
            foreach (string u in users.Where(u => !string.IsNullOrEmpty(u) && u != s.UserId).Distinct()) Push.Send(u, frame);
            return stamp;
        }
    }
}
