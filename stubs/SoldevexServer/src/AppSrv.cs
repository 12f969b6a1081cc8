// Stand-in server (stubs/SoldevexServer): AppSrv.asmx, the log-in and account server. Method and parameter names are
// the wire names of the client's proxy (003 App/AppSrv.cs); out parameters go back as response elements.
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
            DataTable t = Server.Store.Query("SELECT * FROM aop_god WHERE god_sta='1' AND (god_name=@u OR god_id=@u OR god_mail=@u)", Store.P("u", user ?? ""));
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
                    + "INSERT INTO aop_god VALUES (@god, @org, @mail, @mail, @pwd, @key, '', 20, '1');"
                    + "INSERT INTO aop_item (item_id, item_org, item_type, type1_type, item_name, item_parent, item_path, item_no, item_sys, item_own, item_firstuser, item_firstdate, item_lastuser, item_lastdate)"
                    + " VALUES (@dept, @org, 'type-B30', 'B30', @name, '', @dept, 1, '1', @god, @mail, @now, @mail, @now),"
                    + " (@god, @org, 'type-B32', 'B32', @mail, @dept, @dept || ';' || @god, 1, '1', @god, @mail, @now, @mail, @now);"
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
