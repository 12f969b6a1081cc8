// Stand-in server (stubs/SoldevexServer): AppSrv.asmx, the log-in and account server. Method and parameter names are
// the wire names of the client's proxy (SoldevexWin's App/AppSrv.cs); out parameters go back as response elements.
using System;
using System.Data;
using System.Security.Cryptography;
using System.Text;
using System.Collections.Generic;
using Soldevex.Common;

namespace SoldevexServer
{
    public static class AppSrv
    {
        /// <summary>Log-in passwords come encrypted with the account's key (FormLogIn: Encryptor(pwd, key, "SALT_PH1")).</summary>
        const string PwdSalt = "SALT_PH1";
        static readonly Dictionary<string, string> regCodes = new Dictionary<string, string>();

        public static int GodPing(string userID)
        {
            return 1;
        }

        static DataRow Account(string user)
        {
            DataTable t = Server.Store.Query("SELECT * FROM aop_god WHERE god_sta='1' AND (god_name=@u OR god_id=@u OR god_mail=@u OR (god_mobi=@u AND @u<>''))", Store.P("u", user ?? ""));
            return t.Rows.Count > 0 ? t.Rows[0] : null;
        }

        static string Hash(string pwd)
        {
            using (SHA256 sha = SHA256.Create())
                return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(pwd))).Replace("-", "").ToLower();
        }

        /// <summary>The account's key for encrypting the password (an unknown account gets a key too, and fails at log-in).</summary>
        public static string GodPwdGetKey(string userGod)
        {
            DataRow a = Account(userGod);
            return a != null ? a["god_key"].ToString() : Guid.NewGuid().ToString("N").Substring(0, 24);
        }

        /// <summary>
        /// msg: 0 user id, 1 token, 2 mail, 3 org, 4 org type, 5 WebSrv host, 6 connection data, 7 org name, 8 org open date,
        /// 9 unused, 10 module list. A wrong account or password answers -1 with the reason in msg[0].
        /// </summary>
        public static int GodLogIn(string godUser, string godPwd, string channelMode, string userEnv, out string[] msg)
        {
            DataRow a = Account(godUser);
            if (a == null)
            {
                msg = new[] { "账号不存在！" };
                return -1;
            }
            string pwd;
            try { pwd = CommonSrv.Decryptor(godPwd, a["god_key"].ToString(), PwdSalt); }
            catch { pwd = null; }
            if (pwd == null || Hash(pwd) != a["god_pwd"].ToString())
            {
                msg = new[] { "密码错误！" };
                return -1;
            }
            string token = Guid.NewGuid().ToString();
            Server.Store.Exec("UPDATE aop_god SET god_token=@t WHERE god_id=@id", Store.P("t", token, "id", a["god_id"]));
            DataRow org = Server.Store.Query("SELECT * FROM aop_org WHERE org_id=@o", Store.P("o", a["god_org"])).Rows[0];
            msg = new[] { a["god_id"].ToString(), token, a["god_mail"].ToString(), org["org_id"].ToString(), org["org_type"].ToString(),
                "127.0.0.1:" + Server.HttpPort, org["org_id"].ToString(), org["org_name"].ToString(),
                Convert.ToDateTime(org["org_date"]).ToString("yyyy-MM-dd HH:mm:ss"), "", org["org_modules"].ToString() };
            return 1;
        }

        /// <summary>
        /// 1 when the account (mail or phone) is still free. The verification code that would go out by SMS or mail is
        /// written to the stand-in's console instead.
        /// </summary>
        public static int VerifyGodInfo(string godMail, string godName, string godType, out string[] msg)
        {
            if (Account(godMail) != null)
            {
                msg = new[] { "账号已被注册！" };
                return -1;
            }
            string code = new Random().Next(100000, 999999).ToString();
            lock (regCodes) regCodes[godMail] = code;
            Console.WriteLine("verification code for {0}: {1}", godMail, code);
            msg = new[] { "" };
            return 1;
        }

        /// <summary>True when the token is that of a logged-in account of the organisation.</summary>
        static bool OrgToken(string orgID, string userToken)
        {
            return Convert.ToInt32(Server.Store.Scalar("SELECT count(*) FROM aop_god WHERE god_org=@o AND god_token=@t AND god_token<>''",
                Store.P("o", orgID ?? "", "t", userToken ?? ""))) > 0;
        }

        /// <summary>The next free member number of the organisation (numbers ending in "000" are the administrator's kind: skipped).</summary>
        public static int GodUserNo(string orgID, string userToken, out string[] msg)
        {
            if (!OrgToken(orgID, userToken)) return Fail("身份验证失败，请重新登录！", out msg);
            long no = Convert.ToInt64(Server.Store.Scalar("SELECT max(n) FROM (SELECT CAST(god_id AS INTEGER) AS n FROM aop_god WHERE god_org=@o"
                + " UNION SELECT CAST(item_id AS INTEGER) FROM aop_item WHERE item_org=@o AND type1_type IN ('B31','B32'))", Store.P("o", orgID))) + 1;
            if (no % 1000 == 0) no++;
            msg = new[] { no.ToString() };
            return 1;
        }

        /// <summary>
        /// Creates or updates a member's account (log-in by the member number): name, password (CommonSrv.EmptyPassworld keeps
        /// the old one) and whether it may log in (empSta "1"). msg[0] is the account's token.
        /// </summary>
        public static int GodUserRegister(string orgID, string userToken, string empID, string empName, string empPwd, string empSta, out string[] msg)
        {
            if (!OrgToken(orgID, userToken)) return Fail("身份验证失败，请重新登录！", out msg);
            Dictionary<string, object> p = Store.P("id", empID, "org", orgID, "sta", empSta == "1" ? "1" : "0", "pwd", Hash(empPwd ?? ""),
                "key", Guid.NewGuid().ToString("N").Substring(0, 24));
            Server.Store.Exec("INSERT OR IGNORE INTO aop_god (god_id, god_org, god_name, god_pwd, god_key, god_token) VALUES (@id, @org, @id, @pwd, @key, '');"
                + "UPDATE aop_god SET god_sta=@sta WHERE god_id=@id AND god_org=@org", p);
            if (empPwd != CommonSrv.EmptyPassworld) Server.Store.Exec("UPDATE aop_god SET god_pwd=@pwd WHERE god_id=@id AND god_org=@org", p);
            msg = new[] { Convert.ToString(Server.Store.Scalar("SELECT god_token FROM aop_god WHERE god_id=@id", p)) };
            return 1;
        }

        /// <summary>Closes a member's account: it can no longer log in, and the member shows as gone (item_sta '0').</summary>
        public static int GodUserClose(string userID, string userToken, string empID, out string[] msg)
        {
            DataRow a = Own(userID, userToken);
            if (a == null) return Fail("身份验证失败，请重新登录！", out msg);
            Server.Store.Exec("UPDATE aop_god SET god_sta='0' WHERE god_id=@e AND god_org=@o; UPDATE aop_item SET item_sta='0' WHERE item_id=@e AND item_org=@o",
                Store.P("e", empID, "o", a["god_org"]));
            msg = new[] { "" };
            return 1;
        }

        /// <summary>The account of a logged-in user whose token matches, or null.</summary>
        static DataRow Own(string userID, string userToken)
        {
            DataRow a = Account(userID);
            return a != null && a["god_token"].ToString() != "" && a["god_token"].ToString() == userToken ? a : null;
        }

        /// <summary>A new verification code for a phone or mail, written to the stand-in's console in place of the SMS or mail.</summary>
        static void SendCode(string to)
        {
            string code = new Random().Next(100000, 999999).ToString();
            lock (regCodes) regCodes[to ?? ""] = code;
            Console.WriteLine("verification code for {0}: {1}", to, code);
        }

        /// <summary>True once: when the code is the one last sent to the phone or mail.</summary>
        static bool CodeOk(string to, string code)
        {
            lock (regCodes)
            {
                string sent;
                if (string.IsNullOrEmpty(code) || !regCodes.TryGetValue(to ?? "", out sent) || sent != code) return false;
                regCodes.Remove(to);
                return true;
            }
        }

        /// <summary>The organisation's HTML templates, newest first, 50 a page (docType is not kept: all are listed).</summary>
        public static DataSet GodDocEntity(string orgID, string docType, int pageNum)
        {
            return Server.Store.Read(Store.P("o", orgID, "p", Math.Max(pageNum, 1)),
                "aop_doc: SELECT * FROM aop_doc WHERE doc_org=@o ORDER BY doc_date DESC, doc_name LIMIT 50 OFFSET (@p - 1) * 50");
        }

        /// <summary>Keeps a new template of the organisation; answers its id.</summary>
        public static string GodDocAdd(string docName, string docDesc, string docBody, string orgID, string userName)
        {
            string id = Guid.NewGuid().ToString();
            Server.Store.Exec("INSERT INTO aop_doc VALUES (@o, @id, @n, @d, @b, @u, datetime('now','localtime'))",
                Store.P("o", orgID, "id", id, "n", docName, "d", docDesc, "b", docBody, "u", userName));
            return id;
        }

        public static void GodDocDel(string orgID, string docID)
        {
            Server.Store.Exec("DELETE FROM aop_doc WHERE doc_org=@o AND doc_id=@id", Store.P("o", orgID, "id", docID));
        }

        /// <summary>The organisation's SMS balance (messages it may still send).</summary>
        public static int GodSmsBalance(string userID, string userToken, out string[] msg)
        {
            DataRow a = Own(userID, userToken);
            if (a == null) return Fail("身份验证失败，请重新登录！", out msg);
            msg = new[] { Convert.ToString(Server.Store.Scalar("SELECT ifnull((SELECT sms_balance FROM aop_smsbalance WHERE sms_org=@o), 0)", Store.P("o", a["god_org"]))) };
            return 1;
        }

        /// <summary>Sends a text to the comma-separated numbers: each is recorded in aop_sms and lowers the balance by one.</summary>
        public static int GodSmsSend(string userID, string userToken, string smsNumber, string smsText, out string[] msg)
        {
            DataRow a = Own(userID, userToken);
            if (a == null) return Fail("身份验证失败，请重新登录！", out msg);
            string[] numbers = (smsNumber ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            if (GodSmsBalance(userID, userToken, out msg) == 1 && int.Parse(msg[0]) < numbers.Length) return Fail("短信余额不足！", out msg);
            foreach (string n in numbers)
                Server.Store.Exec("INSERT INTO aop_sms VALUES (@o, @u, @n, @t, datetime('now','localtime')); UPDATE aop_smsbalance SET sms_balance=sms_balance-1 WHERE sms_org=@o",
                    Store.P("o", a["god_org"], "u", a["god_id"], "n", n.Trim(), "t", smsText));
            msg = new[] { "" };
            return 1;
        }

        static int Fail(string text, out string[] msg)
        {
            msg = new[] { text };
            return -1;
        }

        /// <summary>Lost password, step 1: a code to the account's phone or mail.</summary>
        public static int GodPwdLoseApply(string godMail, out string[] msg)
        {
            if (Account(godMail) == null) return Fail("账号不存在！", out msg);
            SendCode(godMail);
            msg = new[] { "" };
            return 1;
        }

        /// <summary>Lost password, step 2: with the code, the account takes the new password.</summary>
        public static int GodPwdLoseVerify(string godMail, string godRegCode, string godPwd, out string[] msg)
        {
            DataRow a = Account(godMail);
            if (a == null) return Fail("账号不存在！", out msg);
            if (!CodeOk(godMail, godRegCode)) return Fail("验证码错误！", out msg);
            Server.Store.Exec("UPDATE aop_god SET god_pwd=@p WHERE god_id=@id", Store.P("p", Hash(godPwd ?? ""), "id", a["god_id"]));
            msg = new[] { "" };
            return 1;
        }

        /// <summary>msg: 0 the user's name, 1 the bound phone, 2 the bound mail.</summary>
        public static int GodPropertyGet(string userID, string userToken, out string[] msg)
        {
            DataRow a = Own(userID, userToken);
            if (a == null) return Fail("身份验证失败，请重新登录！", out msg);
            object name = Server.Store.Scalar("SELECT item_name FROM aop_item WHERE item_id=@id", Store.P("id", a["god_id"]));
            string mail = a["god_mail"].ToString();
            msg = new[] { Convert.ToString(name ?? a["god_name"]), a["god_mobi"].ToString(), mail.Contains("@") ? mail : "" };
            return 1;
        }

        /// <summary>The user's name (the member item's name, which the log-in answers as UserName).</summary>
        public static int GodNameSet(string godID, string godToken, string godName, out string[] msg)
        {
            DataRow a = Own(godID, godToken);
            if (a == null) return Fail("身份验证失败，请重新登录！", out msg);
            Server.Store.Exec("UPDATE aop_item SET item_name=@n WHERE item_id=@id", Store.P("n", godName, "id", a["god_id"]));
            msg = new[] { "" };
            return 1;
        }

        public static int GodPwdSet(string userID, string userToken, string oldPwd, string newPwd, out string[] msg)
        {
            DataRow a = Own(userID, userToken);
            if (a == null) return Fail("身份验证失败，请重新登录！", out msg);
            if (Hash(oldPwd ?? "") != a["god_pwd"].ToString()) return Fail("原密码错误！", out msg);
            Server.Store.Exec("UPDATE aop_god SET god_pwd=@p WHERE god_id=@id", Store.P("p", Hash(newPwd ?? ""), "id", a["god_id"]));
            msg = new[] { "" };
            return 1;
        }

        /// <summary>Binding a phone or mail, step 1: a code to it, unless another account holds it.</summary>
        public static int GodMailBindApply(string userID, string userToken, string godMail, out string[] msg)
        {
            DataRow a = Own(userID, userToken);
            if (a == null) return Fail("身份验证失败，请重新登录！", out msg);
            DataRow other = Account(godMail);
            if (other != null && other["god_id"].ToString() != a["god_id"].ToString()) return Fail("<msg>" + godMail + " 已被其他账号绑定！</msg>", out msg);
            SendCode(godMail);
            msg = new[] { "" };
            return 1;
        }

        /// <summary>Binding, step 2: with the code, a mail becomes the account's mail, anything else its phone.</summary>
        public static int GodMailBindVerify(string userID, string userToken, string godMail, string godRegCode, out string[] msg)
        {
            DataRow a = Own(userID, userToken);
            if (a == null) return Fail("身份验证失败，请重新登录！", out msg);
            if (!CodeOk(godMail, godRegCode)) return Fail("验证码错误！", out msg);
            Server.Store.Exec("UPDATE aop_god SET " + (godMail.Contains("@") ? "god_mail" : "god_mobi") + "=@m WHERE god_id=@id", Store.P("m", godMail, "id", a["god_id"]));
            msg = new[] { "" };
            return 1;
        }

        /// <summary>A code to a phone (JSON operations answer GZip'ed Base64 text, "##" + reason on failure).</summary>
        public static string JsonVerifyCode(string godPhone, string godName)
        {
            SendCode(godPhone);
            return CommonSrv.GZipStringToBase64String("");
        }

        /// <summary>With the code, the phone or mail is freed from the account that holds it (which keeps its id for log-in).</summary>
        public static string JsonClearPhone(string phoneOrMail, string code)
        {
            if (!CodeOk(phoneOrMail, code)) return CommonSrv.GZipStringToBase64String("##<msg>验证码错误！</msg>");
            Server.Store.Exec("UPDATE aop_god SET god_mobi='' WHERE god_mobi=@p; UPDATE aop_god SET god_mail='' WHERE god_mail=@p;"
                + "UPDATE aop_god SET god_name=god_id WHERE god_name=@p", Store.P("p", phoneOrMail));
            return CommonSrv.GZipStringToBase64String("");
        }

        /// <summary>A new account with its own organisation (free edition), root department and administrator (id ending in "000").</summary>
        public static int GodRegister(string godMail, string godType, string godName, string godPwd, string godRegCode, string oem, string godTel, string godQq, out string[] msg)
        {
            string code;
            lock (regCodes) regCodes.TryGetValue(godMail ?? "", out code);
            if (string.IsNullOrEmpty(godMail) || Account(godMail) != null)
                msg = new[] { "账号已被注册！" };
            else if (!string.IsNullOrEmpty(godRegCode) && godRegCode != code)
                msg = new[] { "验证码错误！" };
            else
            {
                string org = (Convert.ToInt64(Server.Store.Scalar("SELECT max(CAST(org_id AS INTEGER)) FROM aop_org", null)) + 1).ToString();
                string god = org + "0000", dept = "d" + org, now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                Dictionary<string, object> p = Store.P("org", org, "god", god, "dept", dept, "name", godName, "mail", godMail, "now", now,
                    "pwd", Hash(godPwd ?? ""), "key", Guid.NewGuid().ToString("N").Substring(0, 24));
                Server.Store.Exec("INSERT INTO aop_org VALUES (@org, @name, '1', @now, (SELECT org_modules FROM aop_org WHERE org_id='1000'));"
                    + "INSERT INTO aop_god VALUES (@god, @org, @mail, @mail, @pwd, @key, '', 20, '1', CASE WHEN instr(@mail, '@')>0 THEN '' ELSE @mail END);"
                    + "INSERT INTO aop_item (item_id, item_org, item_type, type1_type, item_name, item_parent, item_path, item_no, item_sys, item_own, item_firstuser, item_firstdate, item_lastuser, item_lastdate)"
                    + " VALUES (@dept, @org, 'type-B30', 'B30', @name, '', @dept, 1, '1', @god, @mail, @now, @mail, @now),"
                    + " (@god, @org, 'type-B32', 'B32', @mail, @dept, @dept || ';' || @god, 1, '1', @god, @mail, @now, @mail, @now),"
                    + " (@org, @org, 'type-B31', 'B31', @name, '', @org, 0, '1', @god, @mail, @now, @mail, @now);"
                    + "UPDATE aop_item SET item_god=item_id WHERE item_id=@god;"
                    // The new organisation gets the seed organisation's types, columns and tags.
                    + "INSERT INTO aop_type1 SELECT @org, @org || '-' || type1_id, type1_type, type1_name, type1_default, type1_dir, type1_sta, type1_sys,"
                    + " type1_ico, type1_mode, type1_flow, type1_doc, type1_docs, type1_no, type1_group, type1_dup, type1_dupman, type1_split, type1_new,"
                    + " type1_menu, type1_imag, type1_item1, type1_item2, type1_describe, @mail, @now, @mail, @now FROM aop_type1 WHERE type1_org='1000';"
                    + "UPDATE aop_item SET item_type=@org || '-' || item_type WHERE item_org=@org;"
                    + "INSERT INTO aop_typecol (typecol_org, typecol_id, typecol_type, typecol_name, typecol_column, typecol_no, typecol_sta, typecol_sys,"
                    + " typecol_box, typecol_width, typecol_grid, typecol_list, typecol_dbtype) SELECT @org, @org || '-' || typecol_id, @org || '-' || typecol_type,"
                    + " typecol_name, typecol_column, typecol_no, typecol_sta, typecol_sys, typecol_box, typecol_width, typecol_grid, typecol_list, typecol_dbtype"
                    + " FROM aop_typecol WHERE typecol_org='1000';"
                    + "INSERT INTO aop_typetag SELECT @org, @org || '-' || typetag_id, typetag_type, typetag_sys, typetag_name, typetag_path,"
                    + " CASE typetag_parent WHEN '' THEN '' ELSE @org || '-' || typetag_parent END, typetag_value, typetag_no, @mail, @now"
                    + " FROM aop_typetag WHERE typetag_org='1000';", p);
                msg = new[] { god };
                return 1;
            }
            return -1;
        }
    }
}
