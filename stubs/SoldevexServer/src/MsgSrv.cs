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

        /// <summary>
        /// The user's groups that have messages after lastMessageStamp, and those messages:
        /// ResultText {"aog_group":[...],"aog_message":[...]}.
        /// </summary>
        public static string JsonMsgDataGet(string sid, string json)
        {
            Session s = Server.SessionOf(sid);
            Dictionary<string, object> p = Store.P("uid", s.UserId, "stamp", (string)Json(json)["lastMessageStamp"] ?? "");
            const string mine = "FROM aog_message M WHERE M.message_stamp>@stamp AND (M.message_from=@uid OR M.message_to=@uid"
                + " OR M.message_groupid IN (SELECT members_groupid FROM aog_members WHERE members_user=@uid))";
            DataTable messages = Server.Store.Query("SELECT M.*, CASE WHEN M.message_from=@uid THEN 0 ELSE 1 END AS message_unread " + mine
                + " ORDER BY M.message_stamp", p);
            DataTable groups = Server.Store.Query("SELECT G.*, G.group_name AS group_alias, (SELECT count(*) " + mine
                + " AND M.message_groupid=G.group_id AND M.message_from<>@uid) AS group_unreadcount FROM aog_group G"
                + " WHERE G.group_id IN (SELECT M.message_groupid " + mine + ")", p);
            return Result(1, JsonConvert.SerializeObject(new { aog_group = groups, aog_message = messages }));
        }

        /// <summary>A chat message {extTxt,groupID,important,msgTxt,msgType,userID} to a group (and userID); ResultText its stamp.</summary>
        public static string JsonPushMessage(string sid, string json)
        {
            Session s = Server.SessionOf(sid);
            JObject m = Json(json);
            string group = (string)m["groupID"] ?? "", to = (string)m["userID"] ?? "";
            List<string> users = Server.Store.Query("SELECT members_user FROM aog_members WHERE members_groupid=@g", Store.P("g", group))
                .Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToList();
            users.Add(to);
            string stamp = Send(s, (int?)m["msgType"] ?? 1, (string)m["msgTxt"], (string)m["extTxt"], (int?)m["important"] ?? 0, group, to, "", users);
            return Result(1, stamp);
        }

        /// <summary>A notice {itemID,msgTxt,extTxt,msgType,userID} to the users of userID (comma list).</summary>
        public static string JsonPushNotice(string sid, string json)
        {
            Session s = Server.SessionOf(sid);
            JObject m = Json(json);
            string to = (string)m["userID"] ?? "";
            Send(s, (int?)m["msgType"] ?? (int)MsgType.Reminder, (string)m["msgTxt"], (string)m["extTxt"], 0, "", to, (string)m["itemID"], to.Split(','));
            return Result(1, "");
        }

        /// <summary>Stores the message and pushes its frame to each recipient but the sender; answers its stamp.</summary>
        static string Send(Session s, int type, string body, string ext, int important, string group, string to, string notice, IEnumerable<string> users)
        {
            DateTime now = DateTime.Now;
            string stamp = now.ToString("yyyyMMddHHmmssfffffff");
            Dictionary<string, object> p = Store.P("id", Guid.NewGuid().ToString(), "from", s.UserId, "fromname", s.UserName, "org", s.Org,
                "body", body ?? "", "type", type.ToString(), "ext", ext ?? "", "important", important, "group", group, "to", to,
                "now", now.ToString("yyyy-MM-dd HH:mm:ss"), "stamp", stamp, "websrv", Server.BaseUrl, "notice", notice ?? "");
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
