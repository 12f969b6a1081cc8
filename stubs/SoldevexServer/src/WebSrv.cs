// Stand-in server (stubs/SoldevexServer): WebSrv.asmx, the business data server. Every operation is int X(ref Msg msg)
// (1 = ok): Values carry key/value pairs, ByteDataset a GZip'ed DataSet (CommonSrv). Named reads, commands and
// scalars are tables of SQL below; their parameters are the Values keys (arg0, arg1, ...) and the session's
// @org, @uid, @uname, @rows, @now, @newid.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using Soldevex.Common;
using Soldevex.Win.Web;

namespace SoldevexServer
{
    public static class WebSrv
    {
        const string ItemRead = "aop_item: SELECT T1.*, (SELECT item_name FROM aop_item R WHERE R.item_id=T1.item_root) AS root_name, Y.type1_name,"
            + " Y.type1_mode, Y.type1_default, '' AS typeflow_edit FROM aop_item T1 LEFT JOIN aop_type1 Y ON Y.type1_id=T1.item_type WHERE T1.item_id=@arg0";

        /// <summary>ItemDataGet by name: "table: SELECT ..." per table. An empty id answers the empty tables with their schema.</summary>
        public static readonly Dictionary<string, string[]> Reads = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase)
        {
            { "aop_typecache", new[] {
                "aop_item: SELECT * FROM aop_item WHERE item_org=@org AND ((length(type1_type)=3 AND substr(type1_type,3,1) IN ('0','1')) OR type1_type='B32') ORDER BY item_no, item_name",
                "aop_type1: SELECT * FROM aop_type1 WHERE type1_org=@org ORDER BY type1_type, type1_no",
                "aop_typetag: SELECT * FROM aop_typetag WHERE typetag_org=@org ORDER BY typetag_no, typetag_name",
                "aop_typecol: SELECT * FROM aop_typecol WHERE typecol_org=@org ORDER BY typecol_type, typecol_no" } },
            { "aop_type1", new[] {
                "aop_type1: SELECT * FROM aop_type1 WHERE type1_id=@arg0",
                "aop_typecol: SELECT * FROM aop_typecol WHERE typecol_type=@arg0 ORDER BY typecol_no" } },
            { "aop_typecol", new[] { "aop_typecol: SELECT * FROM aop_typecol WHERE typecol_type=@arg0 ORDER BY typecol_no" } },
            { "aop_itemB11", new[] { ItemRead, "aop_itemown: SELECT * FROM aop_itemown WHERE itemown_item=@arg0" } },
            { "aop_itemB12", new[] { ItemRead,
                "aop_itemowns: SELECT * FROM aop_itemowns WHERE itemowns_item=@arg0 ORDER BY itemowns_no",
                "aop_itemtag: SELECT * FROM aop_itemtag WHERE itemtag_item=@arg0",
                "aop_res: SELECT * FROM aop_res WHERE res_item=@arg0" } },
            { "aov_itemuser", new[] { "aov_itemuser: SELECT item_id AS itemuser_id, item_name AS itemuser_name, type1_type AS itemuser_type,"
                + " item_parent AS itemuser_parent FROM aop_item WHERE item_org=@org AND item_del='0' AND type1_type IN ('B30','B31','B32') ORDER BY item_no" } },
            // The recycle bin of a module (arg0 "B2" ...), newest deletions first.
            { "ItemDestroy", new[] { "aop_item: SELECT * FROM aop_item WHERE item_org=@org AND item_del='1' AND type1_type LIKE @arg0 || '_'"
                + " AND item_lastdate >= ifnull(@search_begindate, '1900-01-01') AND item_lastdate < ifnull(@search_enddate, '9999-12-31')"
                + " AND (ifnull(@search_text, '')='' OR item_name LIKE '%' || @search_text || '%') ORDER BY item_lastdate DESC LIMIT @rows" } },
        };

        /// <summary>Deleted items of a module (arg0 "B2") or one deleted item (arg0 its id).</summary>
        const string Binned = "item_org=@org AND item_del='1' AND (item_id=@arg0 OR type1_type LIKE @arg0 || '_')";

        /// <summary>ItemDataExe by name.</summary>
        public static readonly Dictionary<string, string> Exes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "itemblog_ins", "INSERT INTO aop_itemblog VALUES (@org, @newid, @arg0, @arg1, @uname, @now, @arg2);"
                + "UPDATE aop_item SET item_blogcount=ifnull(item_blogcount,0)+1 WHERE item_id=@arg0" },
            { "ItemUndo", "UPDATE aop_item SET item_del='0' WHERE " + Binned },
            { "ItemDestroy", "DELETE FROM aop_item WHERE " + Binned + ";"
                + "DELETE FROM aop_itemowns WHERE itemowns_item NOT IN (SELECT item_id FROM aop_item);"
                + "DELETE FROM aop_itemtag WHERE itemtag_item NOT IN (SELECT item_id FROM aop_item);"
                + "DELETE FROM aop_itemman WHERE itemman_item NOT IN (SELECT item_id FROM aop_item);"
                + "DELETE FROM aop_itemnote WHERE itemnote_item NOT IN (SELECT item_id FROM aop_item);"
                + "DELETE FROM aop_itemblog WHERE itemblog_item NOT IN (SELECT item_id FROM aop_item)" },
        };

        /// <summary>ItemDataScalar by name: the first value goes back as "item_data".</summary>
        public static readonly Dictionary<string, string> Scalars = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "ItemBody", "SELECT item_body FROM aop_item WHERE item_id=@arg0" },
        };

        static object V(Msg msg, string key)
        {
            for (int i = 0; msg.Values != null && i + 1 < msg.Values.Length; i += 2)
            {
                if (string.Equals(Convert.ToString(msg.Values[i]), key, StringComparison.OrdinalIgnoreCase)) return msg.Values[i + 1];
            }
            return null;
        }

        static string S(Msg msg, string key)
        {
            return Convert.ToString(V(msg, key) ?? "");
        }

        /// <summary>The session's parameters and the Values pairs.</summary>
        static Dictionary<string, object> Params(Session s, Msg msg)
        {
            Dictionary<string, object> p = Store.P("org", s.Org, "uid", s.UserId, "uname", s.UserName, "rows", s.Rows,
                "now", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "newid", Guid.NewGuid().ToString());
            for (int i = 0; msg.Values != null && i + 1 < msg.Values.Length; i += 2) p[Convert.ToString(msg.Values[i])] = msg.Values[i + 1];
            return p;
        }

        static int Answer(Msg msg, DataSet ds)
        {
            msg.ByteDataset = CommonSrv.GZipDataSetToBytes(ds);
            return 1;
        }

        static int Read(Msg msg, params string[] reads)
        {
            Session s = Server.SessionOf(msg.Sid);
            return Answer(msg, Server.Store.Read(Params(s, msg), reads));
        }

        static int Exec(Msg msg, string sql)
        {
            Session s = Server.SessionOf(msg.Sid);
            Server.Store.Exec(sql, Params(s, msg));
            return 1;
        }

        #region log-in
        /// <summary>
        /// Checks the user id and token AppSrv.GodLogIn handed out and opens a session (msg.Sid). Values: UserName, UserRows,
        /// then at [7] the MsgSrv URL and at [9] the upload base, both on this stand-in.
        /// </summary>
        public static int GodLogIn(ref Msg msg)
        {
            string uid = S(msg, "UserID"), token = S(msg, "UserToken");
            DataTable god = Server.Store.Query("SELECT G.*, ifnull(I.item_name, G.god_name) AS user_name FROM aop_god G LEFT JOIN aop_item I ON I.item_id=G.god_id"
                + " WHERE G.god_id=@u AND G.god_token=@t AND G.god_token<>''", Store.P("u", uid, "t", token));
            if (god.Rows.Count == 0) throw new Exception("身份验证失败，请重新登录！");
            DataRow g = god.Rows[0];
            Session s = new Session { Sid = Guid.NewGuid().ToString(), UserId = uid, Org = g["god_org"].ToString(), UserName = g["user_name"].ToString(),
                Rows = Convert.ToInt32(g["god_rows"]) };
            lock (Server.Sessions) Server.Sessions[s.Sid] = s;
            msg.Sid = s.Sid;
            msg.Values = new object[] { "UserName", s.UserName, "UserRows", s.Rows.ToString(), "UserOrg", s.Org,
                "MsgSrvSite", Server.BaseUrl + "/MsgSrv.asmx", "MsgFileUploadSite", Server.BaseUrl };
            return 1;
        }

        public static int GodLogOut(ref Msg msg)
        {
            lock (Server.Sessions) Server.Sessions.Remove(msg.Sid ?? "");
            return 1;
        }

        public static int WebPing(ref Msg msg)
        {
            Server.SessionOf(msg.Sid);
            return 1;
        }

        public static void WebSrvCheck()
        {
        }

        /// <summary>The offered client version (settings upgrade_ver), or "" when none is offered.</summary>
        public static string UpgradeVerGet()
        {
            return Server.UpgradeVer ?? "";
        }

        /// <summary>One row (file_url host/path, file_name, file_action "1") when the settings name a newer client and its zip; else none.</summary>
        public static int UpgradeXmlGet(ref Msg msg)
        {
            DataTable t = new DataTable("upgrade");
            t.Columns.Add("file_url");
            t.Columns.Add("file_name");
            t.Columns.Add("file_action");
            Version client;
            if (!string.IsNullOrEmpty(Server.UpgradeVer) && !string.IsNullOrEmpty(Server.UpgradeZip)
                && (!Version.TryParse(S(msg, "client_ver"), out client) || new Version(Server.UpgradeVer) > client))
                t.Rows.Add("127.0.0.1:" + Server.HttpPort + "/upgrade", Server.UpgradeZip, "1");
            DataSet ds = new DataSet();
            ds.Tables.Add(t);
            return Answer(msg, ds);
        }
        #endregion

        #region generic data operations
        public static int ItemDataGet(ref Msg msg)
        {
            if (!Reads.ContainsKey(msg.Name ?? "")) throw new Exception("未提供的数据: " + msg.Name);
            return Read(msg, Reads[msg.Name]);
        }

        public static int ItemDataSet(ref Msg msg)
        {
            Session s = Server.SessionOf(msg.Sid);
            Server.Store.Apply(CommonSrv.GZipBytesToDataSet(msg.ByteDataset), s);
            msg.ByteDataset = null;
            return 1;
        }

        public static int ItemDataExe(ref Msg msg)
        {
            if (!Exes.ContainsKey(msg.Name ?? "")) throw new Exception("未提供的操作: " + msg.Name);
            return Exec(msg, Exes[msg.Name]);
        }

        public static int ItemDataScalar(ref Msg msg)
        {
            if (!Scalars.ContainsKey(msg.Name ?? "")) throw new Exception("未提供的数据: " + msg.Name);
            Session s = Server.SessionOf(msg.Sid);
            object v = Server.Store.Scalar(Scalars[msg.Name], Params(s, msg));
            msg.Values = new object[] { "item_data", v == null || v is DBNull ? "" : Convert.ToString(v) };
            return 1;
        }

        /// <summary>The folders of a module (item_type "B2": its B20/B21 items).</summary>
        public static int ItemListGet(ref Msg msg)
        {
            return Read(msg, "aop_item: SELECT * FROM aop_item WHERE item_org=@org AND item_del='0' AND type1_type IN (@item_type || '0', @item_type || '1')"
                + " AND type1_type<>'B31' ORDER BY item_no, item_name");
        }

        public static int ItemTypeGet(ref Msg msg)
        {
            return Read(msg, "aop_type1: SELECT * FROM aop_type1 WHERE type1_org=@org AND type1_type=@type1_type ORDER BY type1_no");
        }

        public static int ItemType1Get(ref Msg msg)
        {
            return Read(msg, "aop_type1: SELECT * FROM aop_type1 WHERE type1_id=@type1_id");
        }

        public static int ItemTypeDel(ref Msg msg)
        {
            return Exec(msg, "DELETE FROM aop_type1 WHERE type1_id=@type1_id AND type1_org=@org; DELETE FROM aop_typecol WHERE typecol_type=@type1_id;"
                + "DELETE FROM aop_typeflow WHERE typeflow_type=@type1_id; DELETE FROM aop_typeown WHERE typeown_type=@type1_id");
        }

        public static int ItemTagGet(ref Msg msg)
        {
            return Read(msg, "aop_typetag: SELECT * FROM aop_typetag WHERE typetag_org=@org AND typetag_type=@tag_type ORDER BY typetag_no, typetag_name");
        }

        public static int ItemFlowGet(ref Msg msg)
        {
            return Read(msg, "aop_type1: SELECT * FROM aop_type1 WHERE type1_id=@type1_id",
                "aop_typeown: SELECT * FROM aop_typeown WHERE typeown_type=@type1_id",
                "aop_typeflow: SELECT * FROM aop_typeflow WHERE typeflow_type=@type1_id ORDER BY typeflow_step");
        }

        public static int ItemFlowStepGet(ref Msg msg)
        {
            return Read(msg, "aop_typeflow: SELECT * FROM aop_typeflow WHERE typeflow_type=@flow_type AND typeflow_step=@flow_step");
        }

        public static int ItemGetModelType(ref Msg msg)
        {
            return Read(msg, "aop_model: SELECT * FROM aop_model ORDER BY model_id");
        }

        public static int ItemRepMenuGet(ref Msg msg)
        {
            return Read(msg, "aop_repmenu: SELECT * FROM aop_repmenu ORDER BY menu_id");
        }

        /// <summary>
        /// 1 when the user holds right item_right ("1" open ... "8", in the order of aop_itemown's flags) on item_list or,
        /// failing a grant there, on the nearest folder above it that has one. Administrators hold every right.
        /// </summary>
        public static int ItemRightGet(ref Msg msg)
        {
            Session s = Server.SessionOf(msg.Sid);
            if (s.UserId.EndsWith("000")) return 1;
            string[] flags = { "itemown_open", "itemown_new", "itemown_edit", "itemown_move", "itemown_delete", "itemown_share", "itemown_admin", "itemown_audit" };
            int right = int.Parse(S(msg, "item_right"));
            string id = S(msg, "item_list");
            for (int depth = 0; depth < 50 && id != ""; depth++)
            {
                object flag = Server.Store.Scalar("SELECT " + flags[right - 1] + " FROM aop_itemown WHERE itemown_item=@id AND (itemown_own=@uid"
                    + " OR itemown_own=(SELECT item_parent FROM aop_item WHERE item_id=@uid)) ORDER BY itemown_own=@uid DESC", Store.P("id", id, "uid", s.UserId));
                if (flag != null) return Convert.ToString(flag) != "" && Convert.ToString(flag) != "0" ? 1 : 0;
                id = Convert.ToString(Server.Store.Scalar("SELECT item_parent FROM aop_item WHERE item_id=@id", Store.P("id", id)) ?? "");
            }
            return 0;
        }

        /// <summary>-1 (with the reason) when another live item of the type has the name under the same folder.</summary>
        public static int ItemNameCheck(ref Msg msg)
        {
            Session s = Server.SessionOf(msg.Sid);
            object n = Server.Store.Scalar("SELECT count(*) FROM aop_item WHERE item_org=@org AND item_del='0' AND item_name=@item_name"
                + " AND (item_type=@item_type OR type1_type=@item_type) AND ifnull(item_parent,'')=@item_parent AND item_id<>@item_id", Params(s, msg));
            if (Convert.ToInt32(n) == 0) return 1;
            msg.ErrText = "名称【" + S(msg, "item_name") + "】已存在！";
            return -1;
        }

        /// <summary>0 (with the clashes in ErrText) when a number or address of itemman_list belongs to another contact.</summary>
        public static int ItemManCheck(ref Msg msg)
        {
            Session s = Server.SessionOf(msg.Sid);
            string text = "";
            foreach (string v in S(msg, "itemman_list").Split(',').Select(x => x.Trim()).Where(x => x != "").Distinct())
            {
                DataTable t = Server.Store.Query("SELECT itemman_name FROM aop_itemman WHERE itemman_org=@org AND itemman_id<>@id AND (',' || ifnull(itemman_tel,'') || ','"
                    + " || ifnull(itemman_mobi,'') || ',' || ifnull(itemman_mail,'') || ',' || ifnull(itemman_qq,'') || ',') LIKE '%,' || @v || ',%'",
                    Store.P("org", s.Org, "id", S(msg, "itemman_id"), "v", v));
                if (t.Rows.Count > 0) text += v + " 已被联系人【" + t.Rows[0][0] + "】使用\n";
            }
            if (text == "") return 1;
            msg.ErrText = text;
            return 0;
        }

        /// <summary>To the recycle bin: item_del '1', with who and when.</summary>
        public static int ItemDelete(ref Msg msg)
        {
            return Exec(msg, "UPDATE aop_item SET item_del='1', item_lastuser=@uname, item_lastdate=@now WHERE item_id=@item_id AND item_org=@org");
        }

        public static int ItemMove(ref Msg msg)
        {
            return Exec(msg, "UPDATE aop_item SET item_parent=@item_to, item_path=ifnull((SELECT item_path FROM aop_item WHERE item_id=@item_to) || ';', '') || item_id,"
                + " item_lastuser=@uname, item_lastdate=@now WHERE item_id=@item_id AND item_org=@org");
        }

        /// <summary>
        /// One page (search_pages, rows of the user's page size) of a module's live items. search_type "1nd": module Bn, text
        /// matched by d (1 name/title/body, 2 name, 3 title, 4 last user); search_note a folder, search_tag a tag ("name;id" or
        /// id); the dates bound search_datetype; search_where and search_sort are the client's SQL Server fragments on T1.
        /// </summary>
        public static int ItemSubDetailGet(ref Msg msg)
        {
            Session s = Server.SessionOf(msg.Sid);
            Dictionary<string, object> p = Params(s, msg);
            string type = S(msg, "search_type"), text = S(msg, "search_text"), tag = S(msg, "search_tag");
            string sql = "SELECT T1.* FROM aop_item T1 WHERE T1.item_org=@org AND T1.item_del='0'";
            if (Regex.IsMatch(type, @"^1\d\d$"))
            {
                p["module"] = "B" + type[1];
                sql += " AND (T1.type1_type=@module || '2' OR (@module='B3' AND T1.type1_type='B31'))";
                if (text != "")
                {
                    string[] cols = { "T1.item_name || ' ' || ifnull(T1.item_title,'') || ' ' || ifnull(T1.item_body,'')", "T1.item_name", "T1.item_title", "T1.item_lastuser" };
                    sql += " AND " + cols[Math.Min(Math.Max(type[2] - '1', 0), 3)] + " LIKE '%' || @search_text || '%'";
                }
            }
            if (S(msg, "search_note") != "") sql += " AND (T1.item_parent=@search_note OR ';' || T1.item_path || ';' LIKE '%;' || @search_note || ';%')";
            if (tag != "")
            {
                p["tag"] = tag.Substring(tag.IndexOf(';') + 1);
                sql += " AND EXISTS (SELECT 1 FROM aop_itemtag WHERE itemtag_item=T1.item_id AND itemtag_tag=@tag)";
            }
            string dateCol = Regex.IsMatch(S(msg, "search_datetype"), @"^T1\.\w+$") ? S(msg, "search_datetype") : "T1.item_lastdate";
            if (S(msg, "search_begindate") != "") sql += " AND " + dateCol + ">=@search_begindate";
            if (S(msg, "search_enddate") != "") sql += " AND " + dateCol + "<@search_enddate";
            if (S(msg, "search_where").Trim() != "") sql += " AND (" + Store.Translate(S(msg, "search_where")) + ")";
            sql += " ORDER BY " + (S(msg, "search_sort").Trim() != "" ? Store.Translate(S(msg, "search_sort")) : "T1.item_lastdate DESC");
            p["skip"] = (Math.Max(Convert.ToInt32(V(msg, "search_pages") ?? 1), 1) - 1) * s.Rows;
            return Answer(msg, Server.Store.Read(p, "aop_item: " + sql + " LIMIT @rows OFFSET @skip"));
        }

        /// <summary>Reminders (item_warndate) of one owner: WarnUpdate, WarnList, WarnCount (per day) and WarnPeriod (a page).</summary>
        public static int ItemWarnGet(ref Msg msg)
        {
            const string mine = " FROM aop_item T1 WHERE T1.item_org=@org AND T1.item_del='0' AND T1.item_warndate>=@warnDate1 AND T1.item_warndate<@warnDate2"
                + " AND (T1.item_own=@warnOwn OR EXISTS (SELECT 1 FROM aop_itemowns WHERE itemowns_item=T1.item_id AND itemowns_user=@warnOwn))";
            switch (msg.Name)
            {
                case "WarnUpdate":
                    Exec(msg, "UPDATE aop_item SET item_warn=@itemWarn, item_lastuser=@uname, item_lastdate=@now WHERE item_id=@itemID AND item_org=@org");
                    return Answer(msg, new DataSet());
                case "WarnList":
                    return Read(msg, "aop_item: SELECT T1.*" + mine + " ORDER BY T1.item_warndate");
                case "WarnCount":
                    return Read(msg, "aop_item: SELECT date(T1.item_warndate) AS item_warndate, count(*) AS item_warncount" + mine + " GROUP BY date(T1.item_warndate)");
                case "WarnPeriod":
                    Session s = Server.SessionOf(msg.Sid);
                    Dictionary<string, object> p = Params(s, msg);
                    p["skip"] = (Math.Max(Convert.ToInt32(V(msg, "pageNum") ?? 1), 1) - 1) * Convert.ToInt32(V(msg, "pageRows") ?? s.Rows);
                    return Answer(msg, Server.Store.Read(p, "aop_item: SELECT T1.*" + mine
                        + " AND instr(',' || @item_warn || ',', ',' || T1.item_warn || ',')>0 ORDER BY T1.item_warndate LIMIT @pageRows OFFSET @skip"));
                default:
                    throw new Exception("未提供的数据: " + msg.Name);
            }
        }
        #endregion
    }
}
