// Stand-in server (stubs/SoldevexServer): WebSrv.asmx, the business data server. Every operation is int X(ref Msg msg)
// (1 = ok): Values carry key/value pairs, ByteDataset a GZip'ed DataSet (CommonSrv). Named reads, commands and
// scalars are tables of SQL below; their parameters are the Values keys (arg0, arg1, ...) and the session's
// @org, @uid, @uname, @rows, @now, @newid.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Soldevex.Common;
using Soldevex.Win.Web;

namespace SoldevexServer
{
    public static partial class WebSrv
    {
        const string ItemRead = "aop_item: SELECT T1.*, (SELECT item_name FROM aop_item R WHERE R.item_id=T1.item_root) AS root_name,"
            + " (SELECT item_name FROM aop_item P WHERE P.item_id=T1.item_parent) AS item_parentname, Y.type1_name,"
            + " Y.type1_mode, Y.type1_default, Y.type1_flow, Y.type1_dir, '' AS typeflow_edit FROM aop_item T1 LEFT JOIN aop_type1 Y ON Y.type1_id=T1.item_type WHERE T1.item_id=@arg0";

        /// <summary>ItemDataGet by name: "table: SELECT ..." per table. An empty id answers the empty tables with their schema.</summary>
        public static readonly Dictionary<string, string[]> Reads = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase)
        {
            { "aop_typecache", new[] {
                // Not the organisation's own item (its id is the org's): it is no folder, department or member to pick.
                "aop_item: SELECT * FROM aop_item WHERE item_org=@org AND ((length(type1_type)=3 AND substr(type1_type,3,1) IN ('0','1')) OR type1_type='B32')"
                + " AND item_id<>@org ORDER BY item_no, item_name",
                "aop_type1: SELECT * FROM aop_type1 WHERE type1_org=@org ORDER BY type1_type, type1_no",
                "aop_typetag: SELECT * FROM aop_typetag WHERE typetag_org=@org ORDER BY typetag_no, typetag_name",
                "aop_typecol: SELECT * FROM aop_typecol WHERE typecol_org=@org ORDER BY typecol_type, typecol_no" } },
            { "aop_type1", new[] {
                "aop_type1: SELECT * FROM aop_type1 WHERE type1_id=@arg0",
                "aop_typecol: SELECT * FROM aop_typecol WHERE typecol_type=@arg0 ORDER BY typecol_no" } },
            // The extension fields of a type (arg0) to map import columns to (FormImport): column, name and need first, as FormImport adds
            // its rows by position; not a stored table, so the rows it adds need no key.
            { "aop_typecol", new[] { "typecol: SELECT typecol_column, typecol_name, typecol_need, typecol_sta FROM aop_typecol WHERE typecol_type=@arg0"
                + " AND typecol_sys='1' ORDER BY typecol_no" } },
            // The option lists of a table's column (arg0 "aop_part", arg1 "part_kind" the product categories, "part_kind1" ...).
            { "aop_typecol1", new[] { "aop_typecol1: SELECT * FROM aop_typecol1 WHERE typecol1_org=@org AND typecol1_type=@arg0 AND typecol1_column=@arg1"
                + " ORDER BY typecol1_no, typecol1_name" } },
            // The web apps (arg0 "A10"): types of that kind, type1_item1/2 their PC and mobile links (ItemDataSet "A10" saves them).
            { "aop_webapp", new[] { "aop_type1: SELECT * FROM aop_type1 WHERE type1_org=@org AND type1_type=@arg0 ORDER BY type1_no" } },
            // The items in a folder (arg0), those in the recycle bin too: a deal stage holding any can't be removed (BusCard).
            { "dir_count", new[] { "dir_count: SELECT count(*) AS parent_count FROM aop_item WHERE item_parent=@arg0" } },
            // The sales targets of the members and departments arg0 ("id,id") for the year arg1 and kind arg2.
            { "sales_plan", new[] { "aop_salesplan: SELECT * FROM aop_salesplan WHERE salesplan_org=@org AND instr(',' || @arg0 || ',', ',' || salesplan_itemid || ',')>0"
                + " AND salesplan_year=@arg1 AND salesplan_saletype=@arg2" } },
            // A folder, or several ("id,id": FormSet's deal stages).
            { "aop_itemB11", new[] { ItemRead.Replace("T1.item_id=@arg0", "instr(',' || @arg0 || ',', ',' || T1.item_id || ',')>0"),
                "aop_itemown: SELECT * FROM aop_itemown WHERE itemown_item=@arg0" } },
            { "aop_itemB12", new[] { ItemRead,
                "aop_itemowns: SELECT * FROM aop_itemowns WHERE itemowns_item=@arg0 ORDER BY itemowns_no",
                // The tags in the client's column order (org, id, item, tag, name), the name being the tag's.
                "aop_itemtag: SELECT itemtag_org, itemtag_id, itemtag_item, itemtag_tag, (SELECT typetag_name FROM aop_typetag WHERE typetag_id=itemtag_tag)"
                + " AS typetag_name FROM aop_itemtag WHERE itemtag_item=@arg0",
                "aop_res: SELECT * FROM aop_res WHERE res_item=@arg0" } },
            // The tasks of a project (arg0): the todos whose item_root it is. item_day (the Gantt chart's finish day) is the last
            // change of a finished task, else today.
            { "aop_itemB62", new[] { "aop_item: SELECT item_id, item_org, item_type, type1_type, item_name, item_body, item_parent, item_root,"
                + " item_flowto, item_warn, item_warn123, item_warndate, item_warnenddate, item_own, item_blogcount, item_sta, item_del, item_firstuser,"
                + " item_firstdate, item_lastuser, item_lastdate, CASE WHEN item_warn='3' THEN ifnull(item_lastdate, @now) ELSE @now END AS item_day"
                + " FROM aop_item WHERE item_org=@org AND item_del='0' AND item_root=@arg0 AND type1_type='B12' ORDER BY item_firstdate" } },
            // The files of an item (arg0); UploadFile makes the rows.
            { "aop_itemres", new[] { "aop_res: SELECT * FROM aop_res WHERE res_item=@arg0" } },
            // The trail and comments of an item (arg0), newest first; FormBlog adds rows by position in this column order.
            { "ItemNoteBlog", new[] { "aop_itemblog: SELECT itemblog_id, itemblog_name, itemblog_item, itemblog_user, itemblog_date, itemblog_type, itemblog_org"
                + " FROM aop_itemblog WHERE itemblog_item=@arg0 ORDER BY itemblog_date DESC" } },
            // The user's own member item (FormSetPic; ItemDataSet "ItemGod" saves the photo).
            { "ItemGod", new[] { "aop_item: SELECT * FROM aop_item WHERE item_id=@uid" } },
            // The organisation's mail accounts (FormMail's senders; FormSetOrg edits the first), and one account (arg0).
            { "aop_emasign", new[] { "aop_ema: SELECT ema_id, ema_account, ema_sign, ema_default, ema_name FROM aop_ema WHERE ema_org=@org"
                + " ORDER BY ema_default DESC, ema_account" } },
            { "aop_ema", new[] { "aop_ema: SELECT * FROM aop_ema WHERE ema_id=@arg0 AND ema_org=@org" } },
            // A customer (arg0): its columns, participants, contacts, latest records and todos (aop_itemnote: the B12 items rooted at
            // it, kind = item_warn, '1' a todo) and tags in the client's column order (org, id, item, tag, name).
            { "ItemCust", new[] { ItemRead,
                "aop_typecol: SELECT * FROM aop_typecol WHERE typecol_type=(SELECT item_type FROM aop_item WHERE item_id=@arg0) ORDER BY typecol_no",
                "aop_itemowns: SELECT * FROM aop_itemowns WHERE itemowns_item=@arg0 ORDER BY itemowns_no",
                "aop_itemman: SELECT * FROM aop_itemman WHERE itemman_item=@arg0 ORDER BY itemman_no",
                "aop_itemnote: SELECT * FROM (" + CustNotes + " AND T1.type1_type='B12' AND ifnull(T1.item_warn,'')<>'1' ORDER BY T1.item_lastdate DESC LIMIT 10)"
                + " UNION ALL SELECT * FROM (" + CustNotes + " AND T1.item_warn='1' ORDER BY T1.item_warndate LIMIT 10)",
                "aop_itemtag: SELECT itemtag_org, itemtag_id, itemtag_item, itemtag_tag, (SELECT typetag_name FROM aop_typetag WHERE typetag_id=itemtag_tag)"
                + " AS typetag_name FROM aop_itemtag WHERE itemtag_item=@arg0", CustBlogs } },
            // A deal (arg0): its columns with the collected and planned totals of its plans, its owners, tags, the contacts of its
            // customer (item_root), and its records and todos (the B12 items rooted at it) with their comments.
            { "item_business", new[] { ItemRead.Replace("Y.type1_name,", "Y.type1_name, (SELECT sum(recplan_amt) FROM aop_recplan WHERE recplan_itemid=T1.item_id)"
                + " AS recplan_totalamt, (SELECT sum(recplan_planamt) FROM aop_recplan WHERE recplan_itemid=T1.item_id) AS recplan_plantotalamt,"),
                "aop_itemowns: SELECT * FROM aop_itemowns WHERE itemowns_item=@arg0 ORDER BY itemowns_no",
                "aop_itemtag: SELECT itemtag_org, itemtag_id, itemtag_item, itemtag_tag, (SELECT typetag_name FROM aop_typetag WHERE typetag_id=itemtag_tag)"
                + " AS typetag_name FROM aop_itemtag WHERE itemtag_item=@arg0",
                "aop_itemman: SELECT * FROM aop_itemman WHERE itemman_item=(SELECT item_root FROM aop_item WHERE item_id=@arg0) ORDER BY itemman_no",
                "aop_itemnote: " + CustNotes + " AND T1.type1_type='B12' ORDER BY T1.item_lastdate DESC LIMIT 10", CustBlogs } },
            // The collection plan of a deal (arg0), by instalment (FormCollectionPlan; ItemDataSet "C120" saves it).
            { "item_recplan", new[] { "aop_recplan: SELECT * FROM aop_recplan WHERE recplan_itemid=@arg0 ORDER BY recplan_no" } },
            // A page (arg2, of arg1 rows) of a customer's (arg0) records of the kinds arg3 ("'0','2','3'" records, "'1'" todos, "'C'" deals).
            { "ItemCustNote", new[] { "aop_itemnote: " + CustNotes + " AND instr(@arg3, '''' || CASE WHEN T1.type1_type='C12' THEN 'C'"
                + " ELSE ifnull(nullif(T1.item_warn,''),'0') END || '''')>0 ORDER BY T1.item_lastdate DESC LIMIT @arg1 OFFSET (@arg2 - 1) * @arg1", CustBlogs } },
            // The customers whose name holds the text arg0 (FormCheckCust).
            { "aop_searchcust", new[] { "aop_item: SELECT item_id, item_name, item_own, item_firstdate FROM aop_item WHERE item_org=@org AND item_del='0'"
                + " AND type1_type='B22' AND item_name LIKE '%' || @arg0 || '%' ORDER BY item_firstdate DESC" } },
            // The departments and members (not the organisation's own item, item_id = the org: no member, nor the root department);
            // itemuser_path: FormQuery's member condition takes a department with the members below it.
            { "aov_itemuser", new[] { "aov_itemuser: SELECT item_id AS itemuser_id, item_name AS itemuser_name, type1_type AS itemuser_type,"
                + " item_parent AS itemuser_parent, item_no AS itemuser_no, item_path AS itemuser_path FROM aop_item WHERE item_org=@org AND item_del='0' AND item_id<>item_org"
                + " AND type1_type IN ('B30','B31','B32') ORDER BY item_no" } },
            // The attendance settings (arg0 "kqqd"): config_code WorkStart / WorkEnd, config_value a time.
            { "aop_parameters", new[] { "aop_parameters: SELECT * FROM aop_parameters WHERE config_org=@org AND config_code IN ('WorkStart','WorkEnd')" } },
            // The check-ins (records with a place, item_gpsname; item_warn 0 visit, 1 sign-in, 2 sign-out) of the member arg0 from arg1
            // to before arg2, with the customer's name and the paths of the pictures ("path;path").
            { "aop_item_attendance", new[] { "aop_item: SELECT T1.*, (SELECT item_name FROM aop_item R WHERE R.item_id=T1.item_root) AS item_rootname,"
                + " (SELECT group_concat(res_path, ';') FROM aop_res WHERE res_item=T1.item_id) AS item_respath FROM aop_item T1 WHERE T1.item_org=@org"
                + " AND T1.item_del='0' AND T1.item_own=@arg0 AND ifnull(T1.item_gpsname,'')<>'' AND T1.item_firstdate>=@arg1 AND T1.item_firstdate<@arg2"
                + " ORDER BY T1.item_firstdate" } },
            // The live members in a department (arg0) and the departments below it.
            { "aop_userchild", new[] { "aop_item: SELECT item_id, item_path FROM aop_item WHERE item_org=@org AND item_del='0' AND type1_type IN ('B31','B32')"
                + " AND item_parent IN (" + Below + ")" } },
            // The live members of a department (arg0) and the members whose name holds the text (arg0), for picking colleagues (FormUserTree).
            { "aop_userlist", new[] { "aop_item: SELECT item_id, item_name, item_photo_50, item_parent FROM aop_item WHERE item_org=@org AND item_del='0'"
                + " AND type1_type IN ('B31','B32') AND item_parent=@arg0 ORDER BY item_no" } },
            { "aop_usersearch", new[] { "aop_item: SELECT item_id, item_name, item_photo_50, item_parent FROM aop_item WHERE item_org=@org AND item_del='0'"
                + " AND type1_type IN ('B31','B32') AND item_name LIKE '%' || @arg0 || '%' ORDER BY item_no" } },
            // The rights on a folder (arg0), one row per user or department (FormListRight).
            { "aop_itemowns", new[] { "aop_itemowns: SELECT * FROM aop_itemown WHERE itemown_item=@arg0 ORDER BY itemuser_name" } },
            // The recycle bin of a module (arg0 "B2" ...) or of one type ("B12" todos), newest deletions first.
            { "ItemDestroy", new[] { "aop_item: SELECT * FROM aop_item WHERE item_org=@org AND item_del='1' AND (type1_type=@arg0 OR type1_type LIKE @arg0 || '_')"
                + " AND item_lastdate >= ifnull(@search_begindate, '1900-01-01') AND item_lastdate < ifnull(@search_enddate, '9999-12-31')"
                + " AND (ifnull(@search_text, '')='' OR item_name LIKE '%' || @search_text || '%') ORDER BY item_lastdate DESC LIMIT @rows" } },
        };

        /// <summary>The live records, todos and deals of the customer @arg0, with the number of its open todos and whether each has files.</summary>
        const string CustNotes = "SELECT T1.*, (SELECT count(*) FROM aop_item W WHERE W.item_root=T1.item_root AND W.item_del='0' AND W.type1_type='B12'"
            + " AND W.item_warn='1') AS item_warncount, CASE WHEN EXISTS (SELECT 1 FROM aop_res WHERE res_item=T1.item_id) THEN '1' ELSE '0' END"
            + " AS item_attachment FROM aop_item T1 WHERE T1.item_org=@org AND T1.item_del='0' AND T1.item_root=@arg0 AND T1.type1_type IN ('B12','C12')";

        /// <summary>The comments on the records of the customer @arg0 (each record card shows its own).</summary>
        const string CustBlogs = "aop_itemblog: SELECT * FROM aop_itemblog WHERE itemblog_item IN (SELECT item_id FROM aop_item WHERE item_root=@arg0)";

        /// <summary>The folder @arg0 and every folder below it (by item_parent).</summary>
        const string Below = "WITH RECURSIVE below(id) AS (SELECT @arg0 UNION SELECT F.item_id FROM aop_item F JOIN below ON F.item_parent=below.id) SELECT id FROM below";

        /// <summary>The condition on T1 of a search_tag ("name;id" or id), its id in p["tag"]: "00000000" (FormNoteTag's 无标签) the items without a tag.</summary>
        static string Tagged(Dictionary<string, object> p, string tag)
        {
            p["tag"] = tag.Substring(tag.IndexOf(';') + 1);
            return Equals(p["tag"], "00000000") ? " AND NOT EXISTS (SELECT 1 FROM aop_itemtag WHERE itemtag_item=T1.item_id)"
                : " AND EXISTS (SELECT 1 FROM aop_itemtag WHERE itemtag_item=T1.item_id AND itemtag_tag=@tag)";
        }

        /// <summary>Deleted items of a module (arg0 "B2"), of one type ("B12") or one deleted item (arg0 its id).</summary>
        const string Binned = "item_org=@org AND item_del='1' AND (item_id=@arg0 OR type1_type=@arg0 OR type1_type LIKE @arg0 || '_')";

        /// <summary>ItemDataExe by name.</summary>
        public static readonly Dictionary<string, string> Exes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "itemblog_ins", "INSERT INTO aop_itemblog VALUES (@org, @newid, @arg0, @arg1, @uname, @now, @arg2);"
                + "UPDATE aop_item SET item_blogcount=ifnull(item_blogcount,0)+1 WHERE item_id=@arg0" },
            { "ItemUndo", "UPDATE aop_item SET item_del='0' WHERE " + Binned },
            // A customer's quick follow-up record (MyTableUserControl.bBlog_Click): the new B12 item arg0 of the note type arg2 rooted at
            // the customer arg1, body arg3, warn arg4 and warn date arg5. It is an aop_item row like every record ItemCust reads.
            { "itemnote_ins", "INSERT INTO aop_item (item_id, item_org, item_type, type1_type, item_name, item_body, item_root, item_warn, item_warndate,"
                + " item_own, item_firstuser, item_firstdate, item_lastuser, item_lastdate) VALUES (@arg0, @org, @arg2, 'B12', '', @arg3, @arg1, @arg4,"
                + " nullif(@arg5, ''), @uid, @uname, @now, @uname, @now)" },
            // One column of an item (arg1, of those the client sets this way) to arg2.
            { "ItemColumnUpdate", "UPDATE aop_item SET " + string.Join(", ", new[] { "item_warn", "item_warndate", "item_warnenddate", "item_root", "item_flowto" }
                .Select(c => c + "=CASE @arg1 WHEN '" + c + "' THEN @arg2 ELSE " + c + " END")) + ", item_lastuser=@uname, item_lastdate=@now WHERE item_id=@arg0 AND item_org=@org" },
            // An item (arg0) put under another item (arg1: a sub-project under a project, a task into a project).
            { "ItemRootUpdate", "UPDATE aop_item SET item_root=@arg1, item_lastuser=@uname, item_lastdate=@now WHERE item_id=@arg0 AND item_org=@org" },
            // The owners of an item (arg0) become the members arg1 ("id,id"); the first is its item_own.
            { "ItemResetOwns", "DELETE FROM aop_itemowns WHERE itemowns_item=@arg0;"
                + "INSERT INTO aop_itemowns (itemowns_org, itemowns_id, itemowns_item, itemowns_user, itemowns_no, itemowns_username)"
                + " SELECT @org, lower(hex(randomblob(16))), @arg0, item_id, instr(',' || @arg1 || ',', ',' || item_id || ','), item_name FROM aop_item"
                + " WHERE item_org=@org AND type1_type IN ('B31','B32') AND instr(',' || @arg1 || ',', ',' || item_id || ',')>0;"
                + "UPDATE aop_item SET item_own=substr(@arg1 || ',', 1, instr(@arg1 || ',', ',') - 1), item_lastuser=@uname, item_lastdate=@now"
                + " WHERE item_id=@arg0 AND item_org=@org" },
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
            // The stored path ("~/data/...") of an uploaded file (arg0 its id), for a picture shown in a note (FormatHtmlToImage).
            { "FilePathGet", "SELECT res_path FROM aop_res WHERE res_id=@arg0 AND res_org=@org" },
            // The SMS signature: the organisation's name in brackets.
            { "ItemSmsSign", "SELECT '【' || org_name || '】' FROM aop_org WHERE org_id=@org" },
            // The mail addresses (arg1 "itemman_mail") or mobile numbers ("itemman_mobi") of the contacts of the items arg0 ("id|id").
            { "itemman", "SELECT group_concat(CASE @arg1 WHEN 'itemman_mobi' THEN itemman_mobi ELSE itemman_mail END, ';') FROM aop_itemman"
                + " WHERE itemman_org=@org AND instr('|' || @arg0 || '|', '|' || itemman_item || '|')>0"
                + " AND ifnull(CASE @arg1 WHEN 'itemman_mobi' THEN itemman_mobi ELSE itemman_mail END, '')<>''" },
            // The same of the live customers in a book (arg0) and the books below it.
            { "itemmans", "SELECT group_concat(CASE @arg1 WHEN 'itemman_mobi' THEN M.itemman_mobi ELSE M.itemman_mail END, ';') FROM aop_itemman M"
                + " JOIN aop_item C ON C.item_id=M.itemman_item WHERE C.item_org=@org AND C.item_del='0' AND C.item_parent IN (" + Below + ")"
                + " AND ifnull(CASE @arg1 WHEN 'itemman_mobi' THEN M.itemman_mobi ELSE M.itemman_mail END, '')<>''" },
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
            // A new log-in of the account ends its other sessions: their programs get the Offline push (and log in again).
            string[] old;
            lock (Server.Sessions) old = Server.Sessions.Values.Where(x => x.UserId == uid).Select(x => x.Sid).ToArray();
            foreach (string sid in old)
            {
                lock (Server.Sessions) Server.Sessions.Remove(sid);
                Push.SendSession(sid, "{\"messageType\":" + (int)MsgType.Message + ",\"messageSubType\":" + (int)MsgType.Offline
                    + ",\"messageBody\":\"您的账号已在其他地方登录\",\"messageIsMaster\":\"\"}");
            }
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

        /// <summary>
        /// The departments the user can open a department conversation of (FormUserTree): GZip'ed JSON {"one":[...], "two":[...],
        /// "three":[...]} of {item_id,item_name}; here "one" holds the user's own department, the other lists stay empty.
        /// </summary>
        public static string JsonMsgDeptGet(string sid)
        {
            Session s = Server.SessionOf(sid);
            DataTable one = Server.Store.Query("SELECT item_id, item_name FROM aop_item WHERE item_id=(SELECT item_parent FROM aop_item WHERE item_id=@uid)"
                + " AND type1_type='B30'", Store.P("uid", s.UserId));
            return CommonSrv.GZipStringToBase64String(Newtonsoft.Json.JsonConvert.SerializeObject(new { one = one, two = new object[0], three = new object[0] }));
        }

        /// <summary>
        /// JSON reads by name (GZip'ed Base64 JSON in and out, "##" and the reason on failure). "回款提醒": the instalments planned
        /// from planDate1 to before planDate2 of the live deals of userID (a member, or a department and those below it; "" the
        /// user) as owner or participant, with the customer's, the deal's and the owner's names.
        /// </summary>
        public static string JsonBusinessData(string sid, string jsonType, string json)
        {
            Session s = Server.SessionOf(sid);
            if (jsonType != "回款提醒") return CommonSrv.GZipStringToBase64String("##未提供的数据: " + jsonType);
            Newtonsoft.Json.Linq.JObject a = Newtonsoft.Json.Linq.JObject.Parse(CommonSrv.GZipBase64StringToString(json));
            string user = (string)a["userID"];
            DataTable t = Server.Store.Query("SELECT (SELECT item_name FROM aop_item C WHERE C.item_id=B.item_root) AS cust_name, B.item_name AS business_name,"
                + " (SELECT item_name FROM aop_item U WHERE U.item_id=B.item_own) AS item_ownname, P.* FROM aop_recplan P JOIN aop_item B ON B.item_id=P.recplan_itemid"
                + " WHERE B.item_org=@org AND B.item_del='0' AND P.recplan_plandate>=@d1 AND P.recplan_plandate<@d2 AND EXISTS (SELECT 1 FROM aop_item M"
                + " WHERE (M.item_id=B.item_own OR M.item_id IN (SELECT itemowns_user FROM aop_itemowns WHERE itemowns_item=B.item_id))"
                + " AND (M.item_id=@u OR M.item_parent IN (" + Below.Replace("@arg0", "@u") + "))) ORDER BY P.recplan_plandate, P.recplan_no",
                Store.P("org", s.Org, "u", string.IsNullOrEmpty(user) ? s.UserId : user, "d1", (string)a["planDate1"], "d2", (string)a["planDate2"]));
            return CommonSrv.GZipStringToBase64String(Newtonsoft.Json.JsonConvert.SerializeObject(t, new Newtonsoft.Json.Converters.IsoDateTimeConverter { DateTimeFormat = "yyyy-MM-dd HH:mm:ss" }));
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
            if (msg.Name == "aop_part") return Part(msg);
            if (!Reads.ContainsKey(msg.Name ?? "")) throw new Exception("未提供的数据: " + msg.Name);
            // A deal's records as text: the deal page writes a new todo's values into them as text (formNote_Submited).
            if (string.Equals(msg.Name, "item_business", StringComparison.OrdinalIgnoreCase))
            {
                DataSet deal = Server.Store.Read(Params(Server.SessionOf(msg.Sid), msg), Reads[msg.Name]);
                DataTable notes = deal.Tables["aop_itemnote"];
                deal.Tables.Remove(notes);
                deal.Tables.Add(AsText(notes));
                return Answer(msg, deal);
            }
            // The recycle bin with the whole count, page and page count for its footer (FormDestroy).
            if (string.Equals(msg.Name, "ItemDestroy", StringComparison.OrdinalIgnoreCase))
            {
                Session s = Server.SessionOf(msg.Sid);
                Dictionary<string, object> p = Params(s, msg);
                int total = Convert.ToInt32(Server.Store.Scalar("SELECT count(*) FROM (" + Reads[msg.Name][0].Replace("aop_item: ", "").Replace(" LIMIT @rows", "") + ")", p));
                return Answer(msg, Paged(Server.Store.Read(p, Reads[msg.Name]), total, 0, s.Rows));
            }
            return Read(msg, Reads[msg.Name]);
        }

        /// <summary>The rows with every column as text (dates "yyyy-MM-dd HH:mm:ss"), for pages that write values back into them as text.</summary>
        static DataTable AsText(DataTable rows)
        {
            DataTable texts = new DataTable(rows.TableName);
            foreach (DataColumn c in rows.Columns) texts.Columns.Add(c.ColumnName);
            foreach (DataRow r in rows.Rows) texts.Rows.Add(r.ItemArray.Select(v => v is DateTime ? ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss") : v).ToArray());
            return texts;
        }

        /// <summary>
        /// Products: arg0 one product (with its pictures, aop_res), or "" a page (arg1, of the user's page size) sorted by arg3 and
        /// filtered by arg4 (the client's SQL Server fragments), the text arg5 in name or number; disabled ones (part_sta '0') only when arg6.
        /// </summary>
        static int Part(Msg msg)
        {
            Session s = Server.SessionOf(msg.Sid);
            Dictionary<string, object> p = Params(s, msg);
            string sql = "SELECT * FROM aop_part WHERE part_org=@org";
            int total = -1;
            if (S(msg, "arg0") != "") sql += " AND part_id=@arg0";
            else
            {
                if (S(msg, "arg4").Trim() != "") sql += " AND (" + Store.Translate(S(msg, "arg4")) + ")";
                if (S(msg, "arg5") != "") sql += " AND (part_name LIKE '%' || @arg5 || '%' OR part_no LIKE '%' || @arg5 || '%')";
                if (!Convert.ToBoolean(V(msg, "arg6") ?? false)) sql += " AND part_sta='1'";
                p["skip"] = (Math.Max(Convert.ToInt32(V(msg, "arg1") ?? 1), 1) - 1) * s.Rows;
                total = Convert.ToInt32(Server.Store.Scalar("SELECT count(*) FROM (" + sql + ")", p));
                sql += " ORDER BY " + (S(msg, "arg3").Trim() != "" ? Store.Translate(S(msg, "arg3")) : "part_lastdate DESC") + " LIMIT @rows OFFSET @skip";
            }
            DataSet ds = Server.Store.Read(p, "aop_part: " + sql, "aop_res: SELECT * FROM aop_res WHERE res_item=@arg0 AND res_sta='1'");
            return Answer(msg, total < 0 ? ds : Paged(ds, total, (int)p["skip"], s.Rows));
        }

        /// <summary>
        /// The first table carries the whole search's row count, the page and the page count (DataTableSrv.AddPageRows/AddPageNum/
        /// AddPageCount), which the pages' footer (MyPageBox.FillCountData) shows.
        /// </summary>
        static DataSet Paged(DataSet ds, int total, int skip, int rows)
        {
            DataTableSrv t = new DataTableSrv(ds.Tables[0]);
            t.AddPageRows = total;
            t.AddPageNum = skip / rows + 1;
            t.AddPageCount = (total + rows - 1) / rows;
            return ds;
        }

        public static int ItemDataSet(ref Msg msg)
        {
            Session s = Server.SessionOf(msg.Sid);
            DataSet ds = CommonSrv.GZipBytesToDataSet(msg.ByteDataset);
            if (string.Equals(msg.Name, "ItemGod", StringComparison.OrdinalIgnoreCase)) Photo(ds, s);
            Server.Store.Apply(ds, s);
            msg.ByteDataset = null;
            return 1;
        }

        /// <summary>
        /// A new photo of the user (FormSetOrg: a PNG in Base64 in item_pic) becomes the files data/{org}/photo/{id}_{n}_50.png
        /// and _80.png, whose paths item_photo_50 and item_photo_80 hold (the client fetches them from /data/...).
        /// </summary>
        static void Photo(DataSet ds, Session s)
        {
            DataTable t = ds.Tables["aop_item"];
            if (t == null || !t.Columns.Contains("item_pic")) return;
            foreach (DataRow r in t.Select("item_id='" + s.UserId.Replace("'", "''") + "' AND item_pic<>''"))
            {
                string dir = Path.Combine(Server.DataDir, "data", s.Org, "photo"), name = s.UserId + "_" + Guid.NewGuid().ToString("N");
                Directory.CreateDirectory(dir);
                using (Image img = Image.FromStream(new MemoryStream(Convert.FromBase64String(r["item_pic"].ToString()))))
                {
                    foreach (int size in new[] { 50, 80 })
                    {
                        using (Bitmap b = new Bitmap(img, size, size)) b.Save(Path.Combine(dir, name + "_" + size + ".png"), ImageFormat.Png);
                        r["item_photo_" + size] = "~/data/" + s.Org + "/photo/" + name + "_" + size + ".png";
                    }
                }
                r["item_pic"] = "";
            }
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

        /// <summary>
        /// The folders of a module (item_type "B2": its B20/B21 items). A user who is not an administrator doesn't get a folder
        /// whose nearest read grant (itemown_open, on it or on a folder above it, to the user or the user's department) is "0".
        /// </summary>
        public static int ItemListGet(ref Msg msg)
        {
            Session s = Server.SessionOf(msg.Sid);
            DataSet ds = Server.Store.Read(Params(s, msg), "aop_item: SELECT * FROM aop_item WHERE item_org=@org AND item_del='0'"
                + " AND type1_type IN (@item_type || '0', @item_type || '1') AND type1_type<>'B31' ORDER BY item_no, item_name");
            if (s.UserId.EndsWith("000")) return Answer(msg, ds);
            Dictionary<string, string> open = ReadGrants(s, ds.Tables[0]);
            foreach (DataRow r in ds.Tables[0].Select()) if (open[r["item_id"].ToString()] == "0") r.Delete();
            ds.AcceptChanges();
            return Answer(msg, ds);
        }

        /// <summary>
        /// Each folder's (item_id, item_parent rows keyed by item_id) nearest read grant to the user: itemown_open on it or on a folder above
        /// it, to the user or the user's department; null where there is none.
        /// </summary>
        static Dictionary<string, string> ReadGrants(Session s, DataTable folders)
        {
            Dictionary<string, string> open = new Dictionary<string, string>(), grants = new Dictionary<string, string>();
            // The user's own grants come last, so they win over the department's.
            foreach (DataRow g in Server.Store.Query("SELECT itemown_item, itemown_open FROM aop_itemown WHERE itemown_own=@uid"
                + " OR itemown_own=(SELECT item_parent FROM aop_item WHERE item_id=@uid) ORDER BY itemown_own=@uid", Store.P("uid", s.UserId)).Rows)
                grants[g[0].ToString()] = g[1].ToString();
            foreach (DataRow r in folders.Rows)
            {
                string flag = null;
                for (DataRow f = r; f != null && !grants.TryGetValue(f["item_id"].ToString(), out flag); f = folders.Rows.Find(f["item_parent"])) { }
                open[r["item_id"].ToString()] = flag;
            }
            return open;
        }

        public static int ItemTypeGet(ref Msg msg)
        {
            return Read(msg, "aop_type1: SELECT * FROM aop_type1 WHERE type1_org=@org AND type1_type=@type1_type ORDER BY type1_no");
        }

        public static int ItemType1Get(ref Msg msg)
        {
            // with its users and fields: FormSet's type editors (SetWorkNote, SetWorkFlow, SetWorkProject) work on all three
            return Read(msg, "aop_type1: SELECT * FROM aop_type1 WHERE type1_id=@type1_id",
                "aop_typeown: SELECT * FROM aop_typeown WHERE typeown_type=@type1_id",
                "aop_typecol: SELECT * FROM aop_typecol WHERE typecol_type=@type1_id ORDER BY typecol_no");
        }

        public static int ItemTypeDel(ref Msg msg)
        {
            return Exec(msg, "DELETE FROM aop_type1 WHERE type1_id=@type1_id AND type1_org=@org; DELETE FROM aop_typecol WHERE typecol_type=@type1_id;"
                + "DELETE FROM aop_itemto WHERE typeflow_id IN (SELECT typeflow_id FROM aop_typeflow WHERE typeflow_type=@type1_id);"
                + "DELETE FROM aop_itemcc WHERE typeflow_id IN (SELECT typeflow_id FROM aop_typeflow WHERE typeflow_type=@type1_id);"
                + "DELETE FROM aop_typeflow WHERE typeflow_type=@type1_id; DELETE FROM aop_typeown WHERE typeown_type=@type1_id");
        }

        public static int ItemTagGet(ref Msg msg)
        {
            return Read(msg, "aop_typetag: SELECT * FROM aop_typetag WHERE typetag_org=@org AND typetag_type=@tag_type ORDER BY typetag_no, typetag_name");
        }

        /// <summary>All steps of a type (first table: WorkFlowStepClass, the type editors), with their approvers and copy recipients.</summary>
        public static int ItemFlowGet(ref Msg msg)
        {
            return Read(msg, "aop_typeflow: SELECT * FROM aop_typeflow WHERE typeflow_type=@type1_id ORDER BY typeflow_step",
                "aop_itemto: SELECT T.* FROM aop_itemto T JOIN aop_typeflow F ON F.typeflow_id=T.typeflow_id WHERE F.typeflow_type=@type1_id",
                "aop_itemcc: SELECT C.* FROM aop_itemcc C JOIN aop_typeflow F ON F.typeflow_id=C.typeflow_id WHERE F.typeflow_type=@type1_id");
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
        /// 1 when the user holds right item_right ("1" open ... "8", in the order of FormListRight's columns: "5" share, "6" delete) on item_list or,
        /// failing a grant there, on the nearest folder above it that has one. Administrators hold every right, as does the maker of a
        /// new item (an empty item_list: FormNote asks before it adds the new row and its id).
        /// </summary>
        public static int ItemRightGet(ref Msg msg)
        {
            Session s = Server.SessionOf(msg.Sid);
            if (s.UserId.EndsWith("000") || S(msg, "item_list") == "") return 1;
            string[] flags = { "itemown_open", "itemown_new", "itemown_edit", "itemown_move", "itemown_share", "itemown_delete", "itemown_admin", "itemown_audit" };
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

        /// <summary>0 (ErrText: the clashing values, one a line; FormItemCard names the first) when a number or address of itemman_list belongs to another contact.</summary>
        public static int ItemManCheck(ref Msg msg)
        {
            Session s = Server.SessionOf(msg.Sid);
            string text = "";
            foreach (string v in S(msg, "itemman_list").Split(',').Select(x => x.Trim()).Where(x => x != "").Distinct())
            {
                DataTable t = Server.Store.Query("SELECT itemman_name FROM aop_itemman WHERE itemman_org=@org AND itemman_id<>@id AND (',' || ifnull(itemman_tel,'') || ','"
                    + " || ifnull(itemman_mobi,'') || ',' || ifnull(itemman_mail,'') || ',' || ifnull(itemman_qq,'') || ',') LIKE '%,' || @v || ',%'",
                    Store.P("org", s.Org, "id", S(msg, "itemman_id"), "v", v));
                if (t.Rows.Count > 0) text += v + "\n";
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
            // root_name: the name of item_root, for a member the name of the department (one subquery of item_name, so that the
            // column is text as in the item reads, which the client merges these rows into).
            string sql = "SELECT T1.*, (SELECT R.item_name FROM aop_item R WHERE R.item_id=CASE WHEN T1.type1_type IN ('B31','B32') AND ifnull(T1.item_root,'')=''"
                + " THEN T1.item_parent ELSE T1.item_root END) AS root_name FROM aop_item T1 WHERE T1.item_org=@org AND T1.item_del='0'";
            // The customer picker (CustomerListPage) asks with "21".
            if (type == "21") sql += " AND T1.type1_type='B22'";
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
            // The pick list (CustomerListPage): "21" customers, "61" the projects (their sub-projects come in the second table).
            else if (Regex.IsMatch(type, @"^\d1$"))
            {
                p["module"] = "B" + type[0];
                sql += " AND T1.type1_type=@module || '2'" + (type == "61" ? " AND T1.item_flowsta='0'" : "");
            }
            if (S(msg, "search_note") != "") sql += " AND (T1.item_parent IN (" + Below.Replace("@arg0", "@search_note") + ") OR ';' || T1.item_path || ';' LIKE '%;' || @search_note || ';%')";
            if (tag != "") sql += Tagged(p, tag);
            // An ordinary user sees a book's customers as the book's read grant gives (FormProperty2's 查看): 0 none, 1 those the user takes part
            // in, 2 those the user or one of the members in the user's own aop_itemowns (本人及下属, as FormBranch lists them) takes part in; 3
            // or no grant all of them.
            if (p.ContainsKey("module") && Equals(p["module"], "B2") && !s.UserId.EndsWith("000"))
            {
                Dictionary<string, string> open = ReadGrants(s, Server.Store.Read(p, "aop_item: SELECT item_id, item_parent FROM aop_item WHERE item_org=@org"
                    + " AND type1_type IN ('B20','B21')").Tables[0]);
                foreach (string f in new[] { "0", "1", "2" }) p["open" + f] = string.Join(",", open.Where(o => o.Value == f).Select(o => o.Key));
                sql += " AND instr(',' || @open0 || ',', ',' || T1.item_parent || ',')=0 AND (instr(',' || @open1 || ',' || @open2 || ',', ',' || T1.item_parent || ',')=0"
                    + " OR EXISTS (SELECT 1 FROM aop_itemowns O WHERE O.itemowns_item=T1.item_id AND (O.itemowns_user=@uid OR (instr(',' || @open2 || ',', ',' || T1.item_parent || ',')>0"
                    + " AND O.itemowns_user IN (SELECT itemowns_user FROM aop_itemowns WHERE itemowns_item=@uid)))))";
            }
            string dateCol = Regex.IsMatch(S(msg, "search_datetype"), @"^T1\.\w+$") ? S(msg, "search_datetype") : "T1.item_lastdate";
            if (S(msg, "search_begindate") != "") sql += " AND " + dateCol + ">=@search_begindate";
            if (S(msg, "search_enddate") != "") sql += " AND " + dateCol + "<@search_enddate";
            if (S(msg, "search_where").Trim() != "") sql += " AND (" + Store.Translate(S(msg, "search_where")) + ")";
            sql += " ORDER BY " + (S(msg, "search_sort").Trim() != "" ? Store.Translate(S(msg, "search_sort")) : "T1.item_lastdate DESC");
            p["skip"] = (Math.Max(Convert.ToInt32(V(msg, "search_pages") ?? 1), 1) - 1) * s.Rows;
            int total = Convert.ToInt32(Server.Store.Scalar("SELECT count(*) FROM (" + sql + ")", p));
            Func<DataSet, DataSet> paged = ds => Paged(ds, total, (int)p["skip"], s.Rows);
            string page = sql + " LIMIT @rows OFFSET @skip";
            // Projects: the second table holds the sub-projects (item_flowsta '1') of the projects of the page.
            if (p.ContainsKey("module") && Equals(p["module"], "B6"))
                return Answer(msg, paged(Server.Store.Read(p, "aop_item: " + page, "aop_itemsub: SELECT T2.* FROM aop_item T2 WHERE T2.item_del='0'"
                    + " AND T2.item_flowsta='1' AND T2.item_root IN (SELECT item_id FROM (" + page + "))")));
            // Notes (PageNote's rows): the latest comment (item_notebbs), the files (item_file), the body as the row's text (item_note)
            // and the tag ids (item_tag "id;id").
            if (p.ContainsKey("module") && Equals(p["module"], "B1"))
            {
                DataSet notes = Server.Store.Read(p, "aop_item: " + page.Replace(" AS root_name FROM", " AS root_name, (SELECT itemblog_name FROM aop_itemblog"
                    + " WHERE itemblog_item=T1.item_id ORDER BY itemblog_date DESC LIMIT 1) AS item_notebbs, (SELECT group_concat(res_name, ';') FROM aop_res"
                    + " WHERE res_item=T1.item_id) AS item_file FROM"));
                foreach (DataRow r in notes.Tables[0].Rows)
                {
                    r["item_note"] = r["item_body"];
                    r["item_tag"] = Server.Store.Scalar("SELECT group_concat(itemtag_tag, ';') FROM aop_itemtag WHERE itemtag_item=@id", Store.P("id", r["item_id"]));
                }
                notes.AcceptChanges();
                return Answer(msg, paged(notes));
            }
            // Customers (PageCust's rows) as text, the way the page writes values back into them (AddSubmited, _tabUserControl_Submited),
            // with the tag ids (item_tag "id;id;").
            if (p.ContainsKey("module") && Equals(p["module"], "B2"))
            {
                DataTable texts = AsText(Server.Store.Read(p, "aop_item: " + page).Tables[0]);
                foreach (DataRow t in texts.Rows)
                    t["item_tag"] = Server.Store.Scalar("SELECT group_concat(itemtag_tag || ';', '') FROM aop_itemtag WHERE itemtag_item=@id", Store.P("id", t["item_id"]));
                DataSet customers = new DataSet("NewDataSet");
                customers.Tables.Add(texts);
                return Answer(msg, paged(customers));
            }
            return Answer(msg, paged(Server.Store.Read(p, "aop_item: " + page)));
        }

        /// <summary>
        /// Todos (item_warndate) of warnOwn ("" the user, else member ids "a,b") as owner or participant; another member's show
        /// when public, shared with the user, or to an administrator. WarnUpdate sets a todo's state; WarnCount gives each day's
        /// first maxRows todos (open ones first) up to warnDate2's day; WarnList each day's count (item_warndate "yyyy-MM-dd",
        /// item_warncount); WarnPeriod a page of the todos in the states item_warn ("1,2,3") with their customer's name and type.
        /// </summary>
        public static int ItemWarnGet(ref Msg msg)
        {
            const string owns = "',' || ifnull(nullif(@warnOwn,''),@uid) || ','";
            const string mine = " FROM aop_item T1 WHERE T1.item_org=@org AND T1.item_del='0' AND T1.item_warndate>=@warnDate1 AND T1.item_warndate<@warnDate2"
                + " AND (instr(" + owns + ", ',' || T1.item_own || ',')>0"
                + " OR EXISTS (SELECT 1 FROM aop_itemowns WHERE itemowns_item=T1.item_id AND instr(" + owns + ", ',' || itemowns_user || ',')>0))"
                + " AND (@uid LIKE '%000' OR T1.item_ispublic='1' OR T1.item_own=@uid"
                + " OR EXISTS (SELECT 1 FROM aop_itemowns WHERE itemowns_item=T1.item_id AND itemowns_user=@uid))";
            switch (msg.Name)
            {
                case "WarnUpdate":
                    Exec(msg, "UPDATE aop_item SET item_warn=@itemWarn, item_lastuser=@uname, item_lastdate=@now WHERE item_id=@itemID AND item_org=@org");
                    return Answer(msg, new DataSet());
                case "WarnList":
                    return Read(msg, "aop_item: SELECT date(T1.item_warndate) AS item_warndate, count(*) AS item_warncount" + mine + " GROUP BY date(T1.item_warndate)");
                case "WarnCount":
                    // Not named as a stored table: no primary key, so the client's Select keeps this order.
                    return Read(msg, "aop_warn: SELECT * FROM (SELECT T1.*, row_number() OVER (PARTITION BY date(T1.item_warndate) ORDER BY T1.item_warn, T1.item_warndate) AS n"
                        + mine.Replace("<@warnDate2", "<date(@warnDate2,'+1 day')") + ") WHERE n<=@maxRows ORDER BY item_warn, item_warndate");
                case "WarnPeriod":
                    Session s = Server.SessionOf(msg.Sid);
                    Dictionary<string, object> p = Params(s, msg);
                    p["skip"] = (Math.Max(Convert.ToInt32(V(msg, "pageNum") ?? 1), 1) - 1) * Convert.ToInt32(V(msg, "pageRows") ?? s.Rows);
                    return Answer(msg, Server.Store.Read(p, "aop_item: SELECT T1.*, R.item_name AS root_name, R.item_type AS root_itemtype"
                        + mine.Replace(" T1 WHERE", " T1 LEFT JOIN aop_item R ON R.item_id=T1.item_root WHERE")
                        + " AND instr(',' || @item_warn || ',', ',' || T1.item_warn || ',')>0 ORDER BY T1.item_warndate LIMIT @pageRows OFFSET @skip"));
                default:
                    throw new Exception("未提供的数据: " + msg.Name);
            }
        }
        #endregion

        #region files
        /// <summary>
        /// A file of an item in chunks (WinSrv.UploadFileAsync), kept as data/{org}/{file_id}/{name} (served at /data/...). file_sta
        /// "1" starts it (an aop_res row of the item file_souce, res_sta '0'); each chunk is written at file_pos, and the last
        /// (file_sta "0") completes it: res_sta '1' and the file's md5 beside it as {file_id}.txt. Answers 1 for the next chunk, 0 when done.
        /// </summary>
        public static int UploadFile(ref Msg msg)
        {
            Session s = Server.SessionOf(msg.Sid);
            Dictionary<string, object> p = Params(s, msg);
            p["name"] = Path.GetFileName(S(msg, "file_name"));
            string dir = Path.Combine(Server.DataDir, "data", s.Org, Path.GetFileName(S(msg, "file_id")));
            string file = Path.Combine(dir, (string)p["name"]);
            if (S(msg, "file_sta") == "1")
            {
                Directory.CreateDirectory(dir);
                File.WriteAllBytes(file, new byte[0]);
                Server.Store.Exec("INSERT OR REPLACE INTO aop_res (res_id, res_org, res_god, res_item, res_name, res_size, res_creattime, res_lasttime, res_path,"
                    + " res_date, res_sta, res_pos, res_clicks, res_lastdate) VALUES (@file_id, @org, @uid, @file_souce, @name, @file_size, @now, @now,"
                    + " '~/data/' || @org || '/' || @file_id || '/' || @name, @now, '0', 0, 0, @now)", p);
                return 1;
            }
            byte[] data = (byte[])V(msg, "file_data");
            using (FileStream fs = new FileStream(file, FileMode.Open))
            {
                fs.Position = Convert.ToInt64(V(msg, "file_pos"));
                fs.Write(data, 0, data.Length);
            }
            bool last = S(msg, "file_sta") == "0";
            if (last) File.WriteAllText(Path.Combine(dir, Path.GetFileName(S(msg, "file_id")) + ".txt"), CommonSrv.GetMd5Hash(file));
            p["pos"] = Convert.ToInt64(V(msg, "file_pos")) + data.Length;
            p["sta"] = last ? "1" : "0";
            Server.Store.Exec("UPDATE aop_res SET res_pos=@pos, res_sta=@sta, res_lastdate=@now WHERE res_id=@file_id", p);
            return last ? 0 : 1;
        }
        #endregion
    }
}
