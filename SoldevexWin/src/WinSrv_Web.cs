/*
 * Client side of the business web server: login and logout, generic item reads and writes, caches
 * of item types and user photos, and a resumable chunked file-upload queue. Almost every call
 * takes a request from WebMsg (session id, user id, token and a fresh trace GUID), fills Values
 * with flat key/value pairs, calls a WebSrv method by ref and reads ByteDataset (a GZip DataSet)
 * or Values back from the same Msg; status 1 is success, and failures throw RemoteException with
 * the server's text, note and code. GodLogIn must run first, since it sets WebSrvSite, SessionID
 * and the message server addresses the other calls use. Uploads and downloads are rows of
 * AppFileTable that FileUpDownStart queues, UploadFileAsync sends and WebSrv_UploadFileCompleted
 * advances or retries, saving the table to XML along the way.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Drawing;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.IO;
using System.Runtime.Serialization.Formatters;
using System.Windows.Forms;
using System.Threading;
using Soldevex.Common;
using Soldevex.Win.Web;

namespace Soldevex.Win
{
    public partial class WinSrv
    {
        #region WebServer WSDL
        /// <summary>
        /// A new proxy per access with a 1,800,000 ms (30-minute) timeout; WebSrvSite must already
        /// hold the host. Proxy setup errors are swallowed, leaving the proxy without a web proxy.
        /// </summary>
        public static WebSrv WebSrv
        {
            get
            {
                WebSrv w = new WebSrv();
                w.Timeout = 1800000;
                w.Url = "http://" + WebSrvSite + "/WebSrv.asmx";
                if (!string.IsNullOrEmpty(WebProxyHost))
                {
                    try
                    {
                        WebProxy p = new WebProxy(WebProxyHost, int.Parse(WebProxyPort));
                        p.Credentials = new NetworkCredential(WebProxyUser, WebProxyPwd, WebProxyDomain);
                        w.Proxy = p;
                    }
                    catch { }
                }
                return w;
            }
        }
        #endregion
        public static Msg WebMsg
        {
            get
            {
                // Builds a fresh envelope on every read: Sid, Uid and Kid from the session fields
                // and a new GUID as Tid, so each request has its own trace id. Reading the
                // property also stamps MsgLastDate, whether or not the message is sent.
                Msg msg = new Msg();
                msg.Sid = SessionID;
                msg.Uid = SessionUserID;
                msg.Kid = SessionUserToken;
                msg.Tid = Guid.NewGuid().ToString();
                MsgLastDate = DateTime.Now;
                return msg;
            }
        }
        /// <summary>
        /// 一个字段修改-分析流程
        /// </summary>
        public static object[] GetUpdateDotoState(params object[] args)
        {
            // Maps positional args onto the keys ItemWarnGet sends for "WarnUpdate": args[0] to
            // itemID and args[1] to itemWarn, with itemWarnDate always "". Fewer than two args
            // throws IndexOutOfRangeException; extra args are ignored.
            if (args == null)
                return null;
            int arglength = args.Length;
            return new object[] { "itemID", args[0], "itemWarn", args[1], "itemWarnDate", "" };
        }

        /// <summary>
        /// 明细明细-分析流程
        /// </summary>
        public static object[] GetDotoDetailTotal(params object[] args)
        {
            // Used for "WarnList": the first three args become warnDate1, warnDate2 and warnOwn;
            // fewer than three throws.
            if (args == null)
                return null;
            int arglength = args.Length;
            return new object[] { "warnDate1", args[0], "warnDate2", args[1], "warnOwn", args[2] };
        }

        /// <summary>
        /// 明细分析流程
        /// </summary>
        public static object[] GetDotoDetailCount(params object[] args)
        {
            // Used for "WarnCount": the same three keys as GetDotoDetailTotal plus maxRows from
            // args[3], so at least four args are needed.
            if (args == null)
                return null;
            int arglength = args.Length;
            return new object[] { "warnDate1", args[0], "warnDate2", args[1], "warnOwn", args[2], "maxRows", args[3] };
        }

        /// <summary>
        /// 明细分析流程
        /// </summary>
        public static object[] GetDotoOldData(params object[] args)
        {
            // Used for "WarnLast": only args[0], as warnDate.
            if (args == null)
                return null;
            int arglength = args.Length;
            return new object[] { "warnDate", args[0] };
        }

        /// <summary>
        /// 明细分析流程
        /// </summary>
        public static object[] GetDotoDetail(params object[] args)
        {
            // Used for "WarnPeriod": six args are required, mapped to the two dates, the owner,
            // page size, page number and item_warn in that order.
            if (args == null)
                return null;
            int arglength = args.Length;
            return new object[] { "warnDate1", args[0], "warnDate2", args[1], "warnOwn", args[2],
                "pageRows", args[3], "pageNum", args[4], "item_warn", args[5] };
        }

        /// <summary>
        /// 配置转换
        /// </summary>
        public static object[] GetOneSelfSub(params object[] args)
        {
            // Used for "WarnUserOwns": keys are numbered from 1, so args ("a", new[]{"x","y"})
            // give {"warnDate1","a","warnDate2","x&|;y&|;"}. A string[] is joined with "&|;" and
            // also ends with it, so an empty array becomes just "&|;". Null args returns null.
            if (args == null)
                return null;
            int arglength = args.Length;
            object[] objs = new object[arglength * 2];
            for ( int i = 0; i < arglength; i++)
            {
                objs[i * 2] = "warnDate" + (i + 1);
                if (args[i] is string[])
                {
                    string[] strs = args[i] as string[];
                    objs[i * 2 + 1] = string.Join("&|;", strs) + "&|;";
                }
                else
                {
                    objs[i * 2 + 1] = args[i];
                }
            }
            return objs;
        }

        /// <summary>
        /// 获取指定key对应的指
        /// </summary>
        public static object GetMsgValue(Msg msg, string key)
        {
            //Msg的Values数组每两个元素为一组（key/value），逐组判断
            int len = msg.Values.Length;
            // Keys compare case-insensitively and the first match wins: Values
            // {"UserName","Admin","UserRows","30"} with key "userrows" returns "30". A missing key
            // throws, so GodLogIn and TraceGet fail when the server leaves a key out.
            for (int i = 0; i < len; i += 2)
            {
                if (msg.Values[i].ToString().ToLower() == key.ToLower())
                {
                    return msg.Values[i + 1];
                }
            }
            throw new Exception("【" + key + "】不存在！");
        }

        /// <summary>
        /// Builds "width|height" from two keys: Values {"file_width",800,"file_height",600} give
        /// "800|600". With only the height key the result is "|600", with neither "". The
        /// accumulator starts as a string, so += concatenates text.
        /// </summary>
        public static object GetMsgValue(Msg msg, string width, string height)
        {
            int len = msg.Values.Length;
            object longitude = "";
            for (int i = 0; i < len; i += 2)
            {
                if (msg.Values[i].ToString().ToLower() == width.ToLower())
                {
                    longitude = msg.Values[i + 1];
                }
                if (msg.Values[i].ToString().ToLower() == height.ToLower())
                {
                    longitude += "|" + msg.Values[i + 1];
                }
            }
            return longitude;
        }

        /// <summary>
        /// 参数转换
        /// </summary>
        public static object[] GetMsgValue(params object[] args)
        {
            // Names pairs "arg0", "arg1", ... in argument order: args (5, new[]{"a","b"}) give
            // {"arg0",5,"arg1","a&|;b&|;"}. Null args returns null, so the request carries no
            // Values; no args gives an empty array.
            if (args == null)
                return null;
            int arglength = args.Length;
            object[] objs = new object[arglength * 2];

            for (int i = 0; i < arglength; i++)
            {
                objs[i * 2] = "arg" + i.ToString();
                if (args[i] is string[])
                {
                    string[] strs = args[i] as string[];
                    objs[i * 2 + 1] = string.Join("&|;", strs) + "&|;";
                }
                else
                {
                    objs[i * 2 + 1] = args[i];
                }

            }
            return objs;
        }

        /// <summary>
        /// The server fills Values in place through ref; that array is returned as received.
        /// </summary>
        public static object[] WebSrvRefresh()//取密码KEY
        {
            Msg msg = WebMsg;
            WebSrv.WebSrvRefresh(ref msg);
            return msg.Values;
        }

        public static DataSet ItemRepGetData(string msgName, params object[] args)
        {
            // Unlike the other readers, args go into Values unchanged, so the caller supplies the
            // key/value pairs itself.
            Msg msg = WebMsg;
            msg.Name = msgName;
            msg.Values = args;
            int rt = WebSrv.ItemRepGetData(ref msg);
            if (rt == 1)
            {
                byte[] b = msg.ByteDataset;
                return CommonSrv.GZipBytesToDataSet(b);
            }
            else
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }

        public static string JsonItemShare(string domain, string itemID, string orgNo)
        {
            // Adopts domain only when WebSrvSite is null; an empty or already set host is kept.
            // The call sends no session id.
            if (WebSrvSite == null)
                WebSrvSite = domain;
            string result = WebSrv.JsonItemShare(itemID, orgNo);
            string reStr = CommonSrv.GZipBase64StringToString(result);
            return reStr;
        }

        //获取明细类型菜单服务
        public static DataSet ItemRepMenuGet(string msgName, params object[] args)
        {
            // Args are packed by GetMsgValue, so string arrays arrive joined with "&|;".
            Msg msg = WebMsg;
            msg.Name = msgName;
            msg.Values = GetMsgValue(args);
            int rt = WebSrv.ItemRepMenuGet(ref msg);
            if (rt == 1)
            {
                byte[] b = msg.ByteDataset;
                return CommonSrv.GZipBytesToDataSet(b);
            }
            else
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }

        //获取消息分组服务
        public static string JsonMsgDeptGet()
        {
            // Only the exact authentication-failure reply throws; any other text, including other
            // "##" replies, is returned to the caller.
            string result = WebSrv.JsonMsgDeptGet(SessionID);
            string reStr = CommonSrv.GZipBase64StringToString(result);
            if (reStr == "##身份验证失败")
            {
                throw new RemoteException("身份验证失败，请重新登录！", "");
            }
            return reStr;
        }

        public static string JsonCustInfoFromID(string itemID)
        {
            //item_id,item_name,item_man,item_search
            string result = WebSrv.JsonCustInfoFromID(WinSrv.SessionID, itemID);
            string reStr = CommonSrv.GZipBase64StringToString(result);
            return reStr;
        }

        /// <summary>
        /// PING函数 失败后重新登录
        /// </summary>
        public static void Ping()
        {
            // Starts both keep-alive calls without waiting for them; only exceptions raised while
            // starting them reach the catch, which then tries one silent re-login with the stored
            // credentials.
            try
            {
                AppSrv.GodPingAsync(SessionUserID);
                Msg msg = WebMsg;
                WebSrv.WebPingAsync(msg);
            }
            catch
            { 
                //重新加密密码，重连
                try
                {   
                    // SessionPwd is held encrypted under SessionKey; it is decrypted and encrypted
                    // again with the key the app server returns for this user, the form passed to
                    // GodLogIn here.
                    string sPwd = CommonSrv.Decryptor(SessionPwd, SessionKey, "SALT_PH1");
                    sPwd = CommonSrv.Encryptor(sPwd, GodPwdGetKey(SessionUserID), "SALT_PH1");
                    //应用服务器域名识别
                    string channelMode= (LogSrvSite.ToLower().StartsWith("app1")
                        ? "1" : (LogSrvSite.ToLower().StartsWith("app2") ? "2" : "0"));
                    // Channel example: LogSrvSite "app2.host" gives "2", "APP1x" gives "1"
                    // (compared in lower case), anything else "0". Any failure of the re-login is
                    // swallowed, leaving the old session fields in place.
                    GodLogIn(SessionUserID, sPwd, channelMode);
                }
                catch
                { }
            }
        }

        #region 个人助手PC版单点登录(注册、登录、密码管理)
        /// <summary>
        /// 新版账户验证，看账户能否创建
        /// </summary>
        /// <param name="godMail"></param>
        /// <param name="godName"></param>
        /// <param name="godType"></param>
        /// <returns></returns>
        public static string VerifyGodInfo(string godMail, string godName, string godType)
        {
            string[] msg;
            // Status 1 returns msg[0]; every other status throws msg[0] with a fixed note saying
            // the account is already registered.
            int rt = AppSrv.VerifyGodInfo(godMail, godName, godType, out msg);
            if (rt == 1)
            {
                return msg[0];
            }
            else
            {
                throw new RemoteException(msg[0], "账号（邮箱/手机号）已被注册，请确认后重新尝试。");
            }
        }

        public static DataSet VerifyMailInfo(string godMail)
        {
            string[] msg;
            DataSet ema = null;
            // ema arrives through the out parameter; with any status other than 1 it is dropped
            // and the same registered-account note is thrown.
            int rt = AppSrv.VerifyMailInfo(godMail, out ema, out msg);
            if (rt == 1)
            {
                return ema;
            }
            else
            {
                throw new RemoteException(msg[0], "账号（邮箱/手机号）已被注册，请确认后重新尝试。");
            }
        }

        /// <summary>
        /// 验证邮箱账号配置
        /// </summary>
        /// <param name="mailAccount"></param>
        /// <param name="emaType"></param>
        /// <param name="emaPop3Srv"></param>
        /// <param name="emaPop3Port"></param>
        /// <param name="emaPop3Tcp"></param>
        /// <param name="emaSmtpSrv"></param>
        /// <param name="emaSmtpPort"></param>
        /// <param name="emaSmtpTcp"></param>
        /// <param name="emaSmtpVer"></param>
        /// <param name="emaUser"></param>
        /// <param name="emaPwd"></param>
        public static void VerifyMail(string mailAccount, string emaType, string emaPop3Srv, int emaPop3Port, string emaPop3Tcp, string emaSmtpSrv, int emaSmtpPort, string emaSmtpTcp, string emaSmtpVer, string emaUser, string emaPwd)
        {
            string[] msg;
            // Only -1 throws, and the server text goes in the note position with an empty text.
            int rt = AppSrv.VerifyMail(mailAccount, emaType, emaPop3Srv, emaPop3Port, emaPop3Tcp, emaSmtpSrv, emaSmtpPort, emaSmtpTcp, emaSmtpVer, emaUser, emaPwd, out msg);
            if (rt == -1)
            {
                throw new RemoteException("", msg[0]);
            }
        }

        /// <summary>
        /// 个人注册
        /// </summary>
        /// <param name="godMail"></param>
        /// <param name="godPwd"></param>
        /// <param name="godRegCode"></param>
        public static void GodRegister(string godMail, string godType, string godName, string godPwd, string godRegCode, string godTel, string godQq)
        {
            string[] msg;
            // Passes WinSrv.Oem so each registration carries the OEM value.
            int rt = AppSrv.GodRegister(godMail, godType, godName, godPwd, godRegCode, WinSrv.Oem, godTel, godQq, out msg);
            if (rt == -1)
            {
                throw new RemoteException(msg[0], "");
            }
        }

        /// <summary>
        /// 忘记密码申请验证码确认
        /// </summary>
        /// <returns></returns>
        public static void GodPwdLoseApply(string godMail)
        {
            string[] msg;
            int rt = AppSrv.GodPwdLoseApply(godMail, out msg);
            if (rt == -1)
            {
                throw new RemoteException(msg[0], "");
            }
        }

        /// <summary>
        /// 忘记密码验证
        /// </summary>
        public static void GodPwdLoseVerify(string godMail, string godRegCode, string godPwd)
        {
            string[] msg;
            int rt = AppSrv.GodPwdLoseVerify(godMail, godRegCode, godPwd, out msg);
            if (rt == -1)
            {
                throw new RemoteException(msg[0], "");
            }
        }

        /// <summary>
        /// 绑定手机或邮箱-1发送验证码
        /// </summary>
        /// <param name="godMail"></param>
        public static void GodMailBindApply(string godMail)
        {
            string[] msg;
            int rt = AppSrv.GodMailBindApply(SessionUserID, SessionUserToken, godMail, out msg);
            if (rt == -1)
            {
                // The server text may wrap its readable part in <msg> tags; when it does only that
                // part is thrown, otherwise msg[0] whole.
                if (msg[0].Contains("<msg>"))
                    throw new Exception(CommonSrv.Split(msg[0], "<msg>", "</msg>", false)[0]
                        .Replace("<msg>","").Replace("</msg>",""));
                else 
                    throw new Exception(msg[0]);
            }
        }

        /// <summary>
        /// 绑定手机或邮箱-2输入验证码后确认绑定
        /// </summary>
        /// <param name="godMail"></param>
        /// <param name="godRegCode"></param>
        public static void GodMailBindVerify(string godMail, string godRegCode)
        {
            string[] msg;
            int rt = AppSrv.GodMailBindVerify(SessionUserID, SessionUserToken, godMail, godRegCode, out msg);
            if (rt == -1)
            {
                throw new RemoteException(msg[0], "");
            }
        }

        /// <summary>
        /// 获取账号相关属性
        /// </summary>
        /// <returns></returns>
        public static string[] GodPropertyGet()
        {
            string[] msg;
            // On success the whole out array is returned; its layout comes from the server.
            int rt = AppSrv.GodPropertyGet(SessionUserID, SessionUserToken, out msg);
            if (rt == -1)
            {
                throw new Exception(msg[0]);
            }
            return msg;
        }

        public static string GodPwdGetKey(string userGod)
        {
            return AppSrv.GodPwdGetKey(userGod);
        }

        /// <summary>
        /// Two-stage login. The app server first checks godUser and godPwd and returns session data
        /// in msgs; the web server is then logged into with a throwaway GUID as Sid and returns the
        /// real session id; finally the message server is registered and its endpoint recorded.
        /// Each failing stage throws. WebSrvSite and UserModelList change before the web login, the
        /// other session fields only after it succeeds.
        /// </summary>
        public static void GodLogIn(string godUser, string godPwd, string channelMode)
        {
            //先获取登录人的设备IP、设备型号、系统版本号、登录用户名
            string localName = "localhost";
            string localOS = "";
            string localUser = "";
            string localIP = "";
            // Device details are best effort: any failure keeps the defaults, and only the first
            // IPv4 address is kept, so localIP stays "" when there is none.
            try
            {
                //获取设备名称：
                localName = System.Windows.Forms.SystemInformation.ComputerName;
                //获取系统版本号：
                localOS = System.Environment.OSVersion.Platform + " " + System.Environment.OSVersion.Version;
                //获取登录用户名：
                localUser = System.Environment.UserName;
                //获取设备Ip V4
                IPAddress[] iPAddresses = Dns.GetHostAddresses(localName);
                foreach (IPAddress ip in iPAddresses)
                {
                    if (ip.AddressFamily == AddressFamily.InterNetwork)
                    {
                        localIP = ip.ToString();
                        break;
                    }
                }
            }
            catch { }

            // userEnv is sent to both the app server and the web server.
            String userEnv = "计算机:" + localName + "；操作系统:" + localOS + "；登录用户:" + localUser + "；本地IP:" + localIP;
            string[] msgs;
            // msgs layout used below: 0 user id, 1 token, 2 mail, 3 organisation, 4 organisation
            // type, 5 web host, 6 the value sent on as ConnectionString, 7 organisation name, 8
            // organisation date, 10 module codes.
            int rt = AppSrv.GodLogIn(godUser, godPwd, channelMode, userEnv, out msgs);
            if (rt == -1) throw new Exception(msgs[0]);

            //----登录前的会话初始化
            string reSession = msgs[0];
            string reUserToken = msgs[1];
            string reUserMail = msgs[2];
            string reOrg = msgs[3];
            string reOrgType = msgs[4];
            // Must be set before the web login below, since the WebSrv proxy is built from it.
            WinSrv.WebSrvSite = msgs[5]; //业务数据服务器域名
            string reData = msgs[6];

            // Cleared before refilling, so a later login replaces the previous user's modules.
            UserModelList.Clear();
            // Rewrites the code list before mapping: "B1,B2,B9" becomes "B1,B2,B10,B9" and then
            // "B1,B2,C1,B10,B9", any ",C1" having been removed first so that C1 follows B2. Each
            // code then has "B" replaced by "Model", giving Model1, Model2, C1, Model10, Model9.
            // Codes GetModelNmame does not know are skipped; a repeated code makes Dictionary.Add
            // throw.
            foreach (string m in (msgs[10].Replace("B9", "B10,B9").Replace(",C1", "").Replace("B2", "B2,C1")).Split(','))//获取模块列表
            {
                string m1 = m.Replace("B", "Model");
                string m2 = GetModelNmame(m1);
                if (m2 == null)
                    continue;
                else
                    UserModelList.Add(m1, m2);
            }
            
            Msg msg = WebMsg;
            // The web login starts with a throwaway GUID as Sid; the server's reply puts the real
            // session id back into msg.Sid.
            msg.Sid = WinSrv.NewGuid;
            // The app server's user id goes under the "UserID" key, together with its token,
            // organisation, data value and the device summary.
            msg.Values = new object[] { "UserID", reSession,
                "UserToken", reUserToken, "OrgID", reOrg,
                "ConnectionString", reData, "UserEnv", userEnv};
            rt = WebSrv.GodLogIn(ref msg);
            if (rt == -1) throw new RemoteException(msg.ErrText,msg.ErrNote);

            LogHelper.Write("SessionID:{SessionID}|{msg.Sid}");
            // Set before anything else reads WebMsg, since later requests take their Sid from
            // SessionID.
            WinSrv.SessionID = msg.Sid;

            WinSrv.SessionUserID = reSession;
            // UserName must be present in the reply, or GetMsgValue throws and the login ends
            // here.
            WinSrv.SessionUserName = GetMsgValue(msg, "UserName").ToString();
            // An empty UserRows keeps SessionUserRows at its current value (20 by default); a
            // non-numeric one makes int.Parse throw.
            if (GetMsgValue(msg, "UserRows").ToString() != "")
                WinSrv.SessionUserRows = int.Parse(GetMsgValue(msg, "UserRows").ToString());
            WinSrv.SessionUserToken = reUserToken;
            WinSrv.SessionUserMail = reUserMail;
            WinSrv.SessionOrg = reOrg;
            // The approval form's read and write (FormWorkNote), as FormWorkApprovalNote reads it.
            WinSrv.SessionEmr = "aop_itemB12";

            WinSrv.SessionOrgName = msgs[7];
            WinSrv.SessionOrgType = reOrgType;
            // DateTime.Parse uses the current culture; an unparseable date throws and ends the
            // login.
            WinSrv.SessionOrgDate = DateTime.Parse(msgs[8]);

            //msg.Uid当前操作用户ID
            msg.Uid = SessionUserID;

            //获取消息交互接口地址
            MsgSrvSite = msg.Values[7].ToString();
            // Both addresses are read by position from the web login reply (Values[7] and
            // Values[9]), not by key; MsgSrvSite must be set before the MsgSrv property below
            // builds its proxy from it.
            MsgFileUploadSite = msg.Values[9].ToString();

            // Registers the new web session with the message server for this organisation.
            string reIPStr = MsgSrv.PcGodLogin(msg.Sid, reOrg);

            // A raw "-1" reply is the failure signal and is tested before decoding.
            if (reIPStr == "-1") throw new RemoteException(msg.ErrText, msg.ErrNote);

            string reIPStr1 = CommonSrv.GZipBase64StringToString(reIPStr);
            // The decoded reply is "ip:port"; the first two parts become the endpoint, and a bad
            // address or port throws from Parse.
            string[] reIPArr = reIPStr1.Split(':');
            WinSrv.SessionIPEP = new IPEndPoint(
                IPAddress.Parse(reIPArr[0]), int.Parse(reIPArr[1]));

            //获取IP对应省市地址
            try
            {
                // The location lookup is optional: failures are only logged. The reply is split on
                // tabs and fields 3 to 5 are joined with spaces; a reply with fewer than six
                // fields throws inside the try and is logged.
                WebClient myWebClient = new WebClient();
                //通过WebClient类的DownloadString方法,指定一个URL地址
                string sReturnString = myWebClient.DownloadString(ipAddressUrl);
                if (!string.IsNullOrEmpty(sReturnString))
                {
                    string[] sValue = sReturnString.Split(new char[] { '\t' });
                    WinSrv.SessionUserAddress = string.Format("{0} {1} {2}", sValue[3], sValue[4], sValue[5]);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Write(ex);
            }
        }

        /// <summary>
        /// Maps module codes to display names; any code not listed, including unconverted "B"
        /// codes, returns null so GodLogIn skips it. "C1" and "C2" keep their own form because
        /// GodLogIn only rewrites "B".
        /// </summary>
        public static string GetModelNmame(string strUserID)
        {
            string str = null;
            switch (strUserID)
            {
                case "Model1":
                    str = "笔记";
                    break;
                case "Model2":
                    str = "客户";
                    break;
                case "Model3":
                    str = "待办";
                    break;
                case "Model4":
                    str = "审批";
                    break;
                case "Model5":
                    str = "成员";
                    break;
                case "Model6":
                    str = "项目";
                    break;
                case "Model7":
                    str = "产品";
                    break;
                case "Model8":
                    str = "考勤";
                    break;
                case "Model9":
                    str = "统计";
                    break;
                case "Model10":
                    str = "公告";
                    break;
                case "C1":
                    str = "生意";
                    break;
                case "C2":
                    str = "回款";
                    break;
            }
            return str;
        }

        /// <summary>
        /// 记录用户一次退出行为并退出消息服务器会话
        /// </summary>
        public static void GodLogOut()
        {
            //使用当前Session通知服务器退出。
            Msg msg = WebMsg;
            // Logout runs in two steps, the web server first and then the message server;
            // WebSrvSite is cleared between them and MsgSrvSite only after the second succeeds. A
            // failure in the first step throws before anything is cleared. SessionID and the other
            // session fields keep their values.
            msg.Values = new object[] { "UserGod", SessionUserID, "UserSession", SessionID};
            int rt = WebSrv.GodLogOut(ref msg);
            if (rt == -1)
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote);
            }
            WebSrvSite = "";

            //消息服务中退出用户
            rt = MsgSrv.PcGodLogout(SessionID);
            if (rt == -1)
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote);
            }
            MsgSrvSite = "";
        }

        /// <summary>
        /// 密码6-16无要求 ;6-12数字or字母or半角标点（非空格）;6-12数字、字母、半角标点三种至少出现2种
        /// </summary>
        public static int GodPwdSet(string oldPwd, string newPwd)
        {
            string[] msg;
            // Returns 1 or throws msg[0]; no other value comes back.
            int rt = AppSrv.GodPwdSet(SessionUserID, SessionUserToken, oldPwd, newPwd, out msg);
            if (rt == 1)
            {
                return 1;
            }
            else
            {
                throw new Exception(msg[0]);
            }
        }

        /// <summary>
        /// 修改账号名称
        /// </summary>
        public static int GodNameSet(string godID, string godToken, string godNme)
        {
            string[] msg;
            // Takes the account id and token as arguments instead of the session ones.
            int rt = AppSrv.GodNameSet(godID, godToken, godNme, out msg);
            if (rt == 1)
            {
                return 1;
            }
            else
            {
                throw new Exception(msg[0]);
            }
        }

        /// <summary>
        /// 禁用账号
        /// </summary>
        public static void GodUserClose(string empID)
        {
            string[] msg;
            int rt = AppSrv.GodUserClose(SessionUserID, SessionUserToken, empID, out msg);
            if (rt == -1)
            {
                throw new Exception(msg[0]);
            }
        }

         /// <summary>
         /// 增加雇员账号
         /// </summary>
        public static string GodUserRegister(string empID, string empName, string empPwd, string empSta)
        {
            string[] msg;
            // Registers under SessionOrg with the current user's token; on success msg[0] is
            // returned as the server sent it.
            int rt = AppSrv.GodUserRegister(WinSrv.SessionOrg, SessionUserToken, empID, empName, empPwd, empSta, out msg);
            if (rt == 1)
            {
                return msg[0];
            }
            else
            {
                throw new Exception(msg[0]);
            }
        }

        /// <summary>
        /// 获取自动员工编号
        /// </summary>
        /// <returns></returns>
        public static string GodUserNo()
        {
            string[] msg;
            // msg[0] is returned whatever status comes back.
            int rt = AppSrv.GodUserNo(WinSrv.SessionOrg, SessionUserToken, out msg);
            return msg[0];
        }


        /// <summary>
        /// 已注册账户解绑eMail或手机号
        /// </summary>
        /// <param name="empGod"></param>
        /// <param name="empToken"></param>
        public static void GodMailClear(string empGod, string empToken)
        {
            string[] msg;
            // The flag argument is always false here.
            int rt = AppSrv.GodMailClear(empGod, empToken, false, out msg);
            if (rt == -1)
            {
                throw new Exception(msg[0]);
            }
        }
        #endregion

        #region   Msg-WebSrv 
        public static string TraceGet(string traceID, string traceSta)
        {
            Msg msg = WebMsg;
            msg.Values = new object[] { "trace_id", traceID, "trace_sta", traceSta };
            // Returns the "trace_list" value as text; a reply without that key throws from
            // GetMsgValue.
            int rt = WebSrv.TraceGet(ref msg);
            if (rt == 1)
            {
                return WinSrv.GetMsgValue(msg, "trace_list").ToString();
            }
            else
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }

        #region 阅读器相关服务
        public static string ItemWarnGet(string strKeyname)
        {
            Msg msg = WebMsg;
            msg.Name = strKeyname;
            int rt = WebSrv.ItemWarnGet(ref msg);
            if (rt == 1)
            {
                // Takes the value by position: Values[1], the value of the first pair in the
                // reply.
                return msg.Values[1].ToString();
            }
            else
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }
        #endregion

        public static DataSet ItemWarnGet(string strKeyname, params object[] args)
        {
            Msg msg = WebMsg;
            msg.Name = strKeyname;
            // Chooses the Values layout by key name: WarnUpdate, WarnPeriod, WarnUserOwns,
            // WarnList, WarnCount and WarnLast each use their own packer. Any other name leaves
            // Values null, so only the name is sent.
            switch (strKeyname)
            {
                case "WarnUpdate":
                    msg.Values = GetUpdateDotoState(args);
                    break;
                case "WarnPeriod":
                    msg.Values = GetDotoDetail(args);
                    break;
                case "WarnUserOwns":
                    msg.Values = GetOneSelfSub(args);
                    break;
                case "WarnList":
                    msg.Values = GetDotoDetailTotal(args);
                    break;
                case "WarnCount":
                    msg.Values = GetDotoDetailCount(args);
                    break;
                case "WarnLast":
                    msg.Values = GetDotoOldData(args);
                    break;
                default:
                    break;
            }
            int rt = WebSrv.ItemWarnGet(ref msg);
            if (rt == 1)
            {
                byte[] b = msg.ByteDataset;
                return CommonSrv.GZipBytesToDataSet(b);
            }
            else
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }

        public static DataSet ItemDataGet(string msgName, params object[] args)
        {

            Msg msg = WebMsg;
            msg.Name = msgName;
            // Generic read: args become "arg0", "arg1", ... pairs, and the result comes back
            // GZip-compressed in ByteDataset. With no args Values is an empty array; ItemCache and
            // WebSet load through this call.
            msg.Values = GetMsgValue(args);
            int rt = WebSrv.ItemDataGet(ref msg);
            if (rt == 1)
            {
                byte[] b = msg.ByteDataset;
                return CommonSrv.GZipBytesToDataSet(b);
            }
            else
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }

        public static DataSet DeleteDataCount(string msgName, string strItemType, int strArg2, string search_beginDate, string search_endDate, string search_text)
        {
            Msg msg = WebMsg;

            msg.Name = msgName;
            // Same server call as ItemDataGet but with fixed keys: arg0 and arg1 followed by named
            // search keys that the generic packer cannot produce.
            msg.Values = new object[] { "arg0", strItemType, "arg1", strArg2,
            "search_begindate",search_beginDate, "search_enddate",search_endDate,"search_text",search_text };
            int rt = WebSrv.ItemDataGet(ref msg);

            if (rt == 1)
            {
                byte[] b = msg.ByteDataset;
                return CommonSrv.GZipBytesToDataSet(b);
            }
            else
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }



        public static DataSet DeleteDataCount(string msgName, string strItemType, int strArg2, string search_beginDate, string search_endDate)
        {
            // Overload without search_text; otherwise identical.
            Msg msg = WebMsg;
            msg.Name = msgName;
            msg.Values = new object[]{
                 "arg0",strItemType,
                 "arg1",strArg2,
                 "search_begindate",search_beginDate,
                 "search_enddate",search_endDate
            };
            int ret = WebSrv.ItemDataGet(ref msg);
            if (ret == 1)
            {
                byte[] dataset = msg.ByteDataset;
                return CommonSrv.GZipBytesToDataSet(dataset);
            }
            else
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
        }

        public static void ItemDataSet(string msgName, DataSet dataSet, params object[] args)
        {
            // skipColumn defaults to false.
            ItemDataSet(msgName, dataSet, false, args);
        }

        public static void ItemDataSet(string msgName, DataSet dataSet, bool skipColumn, params object[] args)
        {
            Msg msg = WebMsg;

            msg.Name = msgName;
            //获得修改的数据
            DataSet newData = null;
            // skipColumn collects the changes through DataSetSrv instead of DataSet.GetChanges.
            if (skipColumn)
            {
                newData = new DataSetSrv(dataSet).GetChanges();
            }
            else
            {
                newData = dataSet.GetChanges();
            }
            // No pending changes means no request at all and no AcceptChanges.
            if (newData == null) return;

            msg.ByteDataset = CommonSrv.GZipDataSetToBytes(newData);

            // Unlike GetMsgValue, values go in as they are, so a string[] is sent as an array, not
            // joined. Null args leaves Values null.
            if (args != null)
            {
                int argsLength = args.Length;
                object[] argsValue = new object[argsLength * 2];

                for (int i = 0; i < argsLength; i++)
                {
                    argsValue[i * 2] = "arg" + i.ToString();
                    argsValue[i * 2 + 1] = args[i];
                }
                msg.Values = argsValue;
            }
            int rt = WebSrv.ItemDataSet(ref msg);
            if (rt == 1)
            {
                // Accepting only after the server reports success keeps the changes pending on
                // failure, so the same DataSet can be saved again.
                dataSet.AcceptChanges();

                // Saved tags are merged into the cached tables so ItemCacheTagName sees them
                // without a refetch; reading ItemCache here may itself refetch when IsChange is
                // set. preserveChanges false lets the incoming values win, and columns the cache
                // lacks are ignored.
                if (dataSet.Tables.Contains("aop_typetag"))
                {
                    ItemCache.Merge(dataSet.Tables["aop_typetag"],false, MissingSchemaAction.Ignore);
                    ItemCache.AcceptChanges();
                }
            }
            else
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }

        public static void ItemDataExe(string msgName, params object[] args)
        {
            Msg msg = WebMsg;
            msg.Name = msgName;

            if (args != null)
            {
                int argsLength = args.Length;
                object[] argsValue = new object[argsLength * 2];
                
                for (int i = 0; i < argsLength; i++)
                {
                    argsValue[i * 2] = "arg" + i.ToString();
                    argsValue[i * 2 + 1] = args[i];
                }
                msg.Values = argsValue;
            }
            // Only -1 is a failure; any other status returns normally.
            int rt = WebSrv.ItemDataExe(ref msg);
            if (rt == -1)
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }

        public static string ItemDataScalar(string msgName, params object[] args)
        {
            Msg msg = WebMsg;
            msg.Name = msgName;

            if (args != null)
            {
                int argsLength = args.Length;
                object[] argsValue = new object[argsLength * 2];

                for (int i = 0; i < argsLength; i++)
                {
                    argsValue[i * 2] = "arg" + i.ToString();
                    argsValue[i * 2 + 1] = args[i];
                }
                msg.Values = argsValue;
            }

            int rt = WebSrv.ItemDataScalar(ref msg);
            if (rt == 1)
            {
                // The scalar comes back under "item_data" as text; FormatHtmlToImage uses this
                // with "FilePathGet".
                return GetMsgValue(msg, "item_data").ToString();
            }
            else
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }
        #endregion

        #region 业务数据-缓存(维护、提取、缓存)-WEB
        public static DataSet ItemCache
        {
            get
            {
                // Loaded from "aop_typecache" on first use and again whenever IsChange is true,
                // then kept in HashCache. The tables read elsewhere are "aop_item", "aop_type1"
                // and "aop_typetag". A refetch replaces the DataSet, so references taken earlier
                // keep the old data.
                if (HashCache == null) HashCache = new Hashtable();
                DataSet dataSet = HashCache["aop_typecache"] as DataSet;
                if (dataSet == null || IsChange)
                {
                    dataSet = ItemDataGet("aop_typecache");
                    HashCache["aop_typecache"] = dataSet;
                    IsChange = false;
                }
                return dataSet;
            }
        }

        private static Newtonsoft.Json.Linq.JArray _AreaMsg = null;
        public static Newtonsoft.Json.Linq.JArray AreaMsg
        {
            get
            {
                // Parsed once on first read and kept for the life of the process.
                if (_AreaMsg == null)
                {
                    _AreaMsg = CreatCityMsg();
                }
                return _AreaMsg;
            }
        }
        /// <summary>
        /// 获取省市区街道城区详细信息
        /// </summary>
        /// <returns></returns>
        private static Newtonsoft.Json.Linq.JArray CreatCityMsg()
        {
            // The embedded resource is decoded as UTF-8 and must be a JSON array; otherwise the
            // first AreaMsg read throws.
            return Newtonsoft.Json.Linq.JArray.Parse(Encoding.UTF8.GetString(Properties.Resources.CountryRegion));
        }

        public static Image ItemCacheUserPhoto(string strUserId)
        {
            try
            {
                if (!UserImageList.ContainsKey(strUserId))
                {
                    // Matches a row by id or by name, doubling single quotes for the filter
                    // syntax; only types B31 and B32 are searched.
                    DataRow[] rows = ItemCache.Tables["aop_item"].Select("type1_type IN ('B31','B32') AND (item_id='" + strUserId.Replace("'", "''") + "' OR item_name='" + strUserId.Replace("'", "''") + "')");
                    if (rows.Length > 0)
                    {

                        // "as string" gives null for DBNull, so a missing photo falls through to
                        // the default image.
                        string uri = rows[0]["item_photo_50"] as string;
                        if (!string.IsNullOrEmpty(uri))
                        {
                            WebClient wc = new WebClient();

                            string dir = AppDomain.CurrentDomain.BaseDirectory + @"imagefile";
                            
                            if (ImageChged||!Directory.Exists(dir))
                            {
                                ImageChged = false;
                                Directory.CreateDirectory(dir);
                            }

                            // Each download gets a new GUID file name, so no file is overwritten;
                            // the in-memory cache prevents a second download for the same id.
                            string localPath = dir + @"\" + WinSrv.NewGuid + ".jpg";
                            wc.DownloadFile(uri.Replace("~", "http://" + WinSrv.WebSrvSite), localPath);

                            // The open stream keeps the file locked while the image lives (GDI+ under
                            // Mono would take the backslash of the path literally). Images stay in
                            // UserImageList for the life of the process.
                            UserImageList.Add(strUserId, System.Drawing.Image.FromStream(File.OpenRead(localPath)));
                            return UserImageList[strUserId];

                        }
                    }
                }
                else
                {
                    return UserImageList[strUserId];
                }

                // No matching row or an empty photo returns the default image without caching it,
                // so the lookup repeats on the next call. Any exception, including a failed
                // download, returns null.
                return Properties.Resources.User_Default;
            }
            catch
            {
                return null;
            }
        }
        public static string ItemCacheUserPhotoPath(string strUserId)
        {
            // Returns the stored item_photo_50 value as is, "~" included; no match gives "".
            // Unlike ItemCacheUserPhoto, exceptions reach the caller.
            DataRow[] rows = ItemCache.Tables["aop_item"].Select("type1_type IN ('B31','B32') AND (item_id='" + strUserId.Replace("'", "''") + "' OR item_name='" + strUserId.Replace("'", "''") + "')");
            if (rows.Length > 0)
            {
                return rows[0]["item_photo_50"].ToString();
            }
            else return "";

        }
        public static Image ItemCacheMsgUserPhoto(string key, string filePath)
        {
            try
            {
                // Keyed by the caller's key rather than a user id, and downloaded from
                // MsgFileUploadSite. Image.FromFile keeps the file locked while the image lives.
                // An empty filePath returns the UserDefault resource without caching; any failure
                // returns null.
                if (!UserImageList.ContainsKey(key))
                {
                    if (!string.IsNullOrEmpty(filePath))
                    {
                        WebClient wc = new WebClient();

                        string dir = AppDomain.CurrentDomain.BaseDirectory + @"imagefile";
                        if (!Directory.Exists(dir))
                        {
                            Directory.CreateDirectory(dir);
                        }
                        string localPath = dir + @"\" + WinSrv.NewGuid + ".jpg";
                        wc.DownloadFile(filePath.Replace("~", MsgFileUploadSite), localPath);

                        UserImageList.Add(key, System.Drawing.Image.FromFile(localPath));
                        return UserImageList[key];
                    }
                }
                else
                {
                    return UserImageList[key];
                }

                return Properties.Resources.UserDefault;
            }
            catch
            {
                return null;
            }
        }
        public static string ItemCacheMsgSound(string key, string filePath)
        {
            try
            {
                // Downloads once per key into the cache's "soundfile" folder under the remote
                // file's own name, so two keys with the same file name share one local file, the
                // later download overwriting it. An empty path returns "" and any failure null.
                if (!UserSoundList.ContainsKey(key))
                {
                    if (!string.IsNullOrEmpty(filePath))
                    {
                        //下载文件
                        FileInfo fi = new FileInfo(filePath);

                        // FileInfo is used only to take the name after the last separator; the
                        // remote path is not opened.
                        string fileName = fi.Name;


                        WebClient wc = new WebClient();
                        string dir = CachePathGet("soundfile");

                        string localPath = dir + @"\" + fi.Name;
                        wc.DownloadFile(filePath.Replace("~", MsgFileUploadSite), localPath);

                        UserSoundList.Add(key, localPath);
                        return UserSoundList[key];
                    }
                }
                else
                {
                    return UserSoundList[key];
                }

                return "";
            }
            catch
            {
                return null;
            }
        }

        //获得图片，并保存在应用程序对应的Cache目录中。
        public static Image ItemCacheMsgPhoto(string filePath,out string localPath)
        {
            // Caches by the remote path's parent folder and file name: "~/upload/abc/x.jpg" is
            // stored as "Cache\abc\x.jpg" in the user's cache. CacheFileCheck runs before
            // CachePathGet creates anything, so a name resolving outside the cache throws without
            // touching the disk. An existing local file is reused without downloading.
            FileInfo fi = new FileInfo(filePath);
            string fileExt = fi.Name.Substring(0, fi.Name.Length - fi.Extension.Length);
            CacheFileCheck(fi.Directory.Name, fi.Name);
            string dir = WinSrv.CachePathGet(fi.Directory.Name);
            string fileName = dir + fi.Name;
            if (!File.Exists(fileName))
            {
                WebClient wc = new WebClient();

                wc.DownloadFile(filePath.Replace("~", MsgFileUploadSite), fileName);
            }
            localPath = fileName;
            // from a stream: GDI+ under Mono would take the backslashes of the cache path literally
            return System.Drawing.Image.FromStream(File.OpenRead(fileName));
        }

        /// <summary>
        /// 从指定的web服务器地址下载文件
        /// </summary>
        /// <param name="webSrv">Web服务器根地址</param>
        /// <param name="filePath">Web服务器根地址下的相对路径</param>
        /// <param name="localPath"></param>
        /// <returns></returns>
        public static Image ItemCacheMsgPhoto(string webSrv, string filePath, out string localPath)
        {
            //更改下载的web服务器地址，适用于消息服务器域名与下载地址域名不一致的情况
            if (webSrv.Substring(0, 7) != "http://")
            {
                webSrv = "http://" + webSrv;
            }

            FileInfo fi = null;
            string str;
            //当传入的文件名是http全路径时，只保留文件名
            if (filePath.Substring(0, 7) == "http://")
            {
                // A full URL keeps only its last segment, lower-cased by GetUrlFileName.
                str = WinSrv.GetUrlFileName(filePath);
                fi = new FileInfo(str);
            }
            else fi = new FileInfo(filePath);
            
            string fileExt = fi.Name.Substring(0, fi.Name.Length - fi.Extension.Length);
            CacheFileCheck(fi.Directory.Name, fi.Name);
            string dir = WinSrv.CachePathGet(fi.Directory.Name);
            string fileName = dir + fi.Name;
            if (!File.Exists(fileName))
            {
                WebClient wc = new WebClient();
                string url = filePath;
                // Only a path starting with "~" is rewritten onto webSrv; a full URL is downloaded
                // as given.
                if (url[0]=='~') url = filePath.Replace("~", webSrv);
                wc.DownloadFile(url, fileName);
            }
            localPath = fileName;
            // Image.FromFile keeps the cache file locked while the image lives.
            return Image.FromFile(fileName);
        }
        /// <summary>
        /// 确认缓存文件位于应用缓存目录之内
        /// </summary>
        private static void CacheFileCheck(string directoryName, string fileName)
        {
            // Resolves both paths with GetFullPath, which collapses ".." segments, then requires
            // the file path to start with the cache root and be longer than it, ignoring case.
            // Example: directoryName "abc" with "x.jpg" passes, while ".." with "x.jpg" resolves
            // beside the Cache folder and throws.
            string root = Path.GetFullPath(AppCachePath);
            string full = Path.GetFullPath(Path.Combine(root, directoryName, fileName));
            if (!full.StartsWith(root, StringComparison.OrdinalIgnoreCase) || full.Length <= root.Length)
            {
                throw new Exception("文件路径无效：" + fileName);
            }
        }

        /// <summary>
        /// 获取url字符串中文件名
        /// </summary>
        /// <param name="strHtmlPagePath">格式如：http://host.example/test/editpost.php?mode=editpost&p=1 </param>
        /// <returns>返回editpost.php?mode=editpost&p=1</returns>
        public static string GetUrlFileName(string strHtmlPagePath)
        {
            int flag = 0;
            int startindex = 0;
            int count = 0;
            int maxindex = 0;
            int[] z = new int[10];
            string strResult = "";
            while (startindex < strHtmlPagePath.Length && flag > -1)
            {
                flag = strHtmlPagePath.IndexOf('/', startindex);
                if (flag == -1)    //   /   is   not   found  
                {
                    break;
                }
                z[count] = flag;
                startindex = flag + 1;
                count++;
                maxindex = flag;
            }

            for (int i = 0; i < count; i++)
            {
                if (z[i] > 0)
                {
                    if (z[i + 1] == 0)
                    {
                        strResult = strHtmlPagePath.Substring(z[i] + 1, strHtmlPagePath.Length - z[i] - 1);

                    }
                }
            }
            return strResult.ToLower();
        }
        /// <summary>
        /// 获得位置地图图片（本地生成）
        /// </summary>
        /// <param name="latitude">纬度</param>
        /// <param name="longitude">经度</param>
        /// <param name="location">方位名称</param>
        /// <returns></returns>
        public static Image ItemCacheMapPhoto(double latitude, double longitude, string location)
        {
            // Downloads a 220x175 static map with a marker, crops its bottom 30 pixels and prints
            // location in a translucent band along the new bottom edge. Results are cached in
            // UserImageList under latitude.ToString() + longitude.ToString(), so one point is
            // fetched once per process; any failure returns null.
            int intWidth = 220;
            int intHeight = 175;
            try
            {
                string key = latitude.ToString() + longitude.ToString();
                // The marker coordinates go in as longitude, then latitude.
                string url = string.Format("http://api.map.baidu.com/staticimage?width={0}&height={1}&center=&markers={2},{3}&zoom=18&markerStyles=m,,0xff0000", intWidth, intHeight, longitude, latitude);
                if (!UserImageList.ContainsKey(key))
                {

                    WebClient wc = new WebClient();
                    string fileName = NewGuid;
                    // Each map gets its own cache subfolder named by a new GUID, and the
                    // downloaded file takes the same GUID as its name.
                    string dir = CachePathGet(fileName);
                    string localPath = dir + fileName + ".jpg";
                    wc.DownloadFile(url, localPath);
                    Image image = System.Drawing.Image.FromFile(localPath);

                    Bitmap bitmap = new Bitmap(intWidth, intHeight - 30);
                    Graphics g = Graphics.FromImage(bitmap);
                    try
                    {
                        // Copies the top 220x145 region 1:1, so the bottom 30 pixels of the
                        // download are dropped.
                        g.DrawImage(image,new RectangleF(0, 0, bitmap.Width, bitmap.Height),new RectangleF(0, 0, bitmap.Width, bitmap.Height), GraphicsUnit.Pixel);


                        Font f = new Font("宋体", 8, FontStyle.Regular);
                        SizeF s1 = g.MeasureString(location, f);
                        float height = s1.Height;
                        // Text wider than the bitmap gets a band two lines tall, and DrawString
                        // wraps it inside r. Example: a label measuring 300x12 gets a 24-pixel
                        // band starting at y 121.
                        if (s1.Width > intWidth)
                            height = s1.Height * 2;
                        RectangleF r = new RectangleF(0, bitmap.Height - height, intWidth, height);
                        // Alpha 125 of 255 makes the black band about half transparent.
                        g.FillRectangle(new SolidBrush(Color.FromArgb(125, 0, 0, 0)), r);
                        g.DrawString(location, f, new SolidBrush(Color.White), r);
                    }
                    finally { if (g != null) ((IDisposable)g).Dispose(); }

                    // The labelled bitmap is also written as a JPEG beside the download, under
                    // another GUID name.
                    string Path = dir + WinSrv.NewGuid + ".jpg";
                    bitmap.Save(Path, System.Drawing.Imaging.ImageFormat.Jpeg);


                    // Both the raw map (under its GUID) and the labelled bitmap (under the
                    // coordinate key) are kept; the raw image's file stays locked by FromFile.
                    UserImageList.Add(fileName, image);
                    UserImageList.Add(key, bitmap);
                    return UserImageList[key];

                }
                else
                {
                    return UserImageList[key];
                }
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// 根据用户编号获得80像素宽的头像（并根据头像字段进行第一次下载或读取Cache）
        /// </summary>
        /// <param name="strUserId"></param>
        /// <returns></returns>
        public static Image ItemCacheUserPic(string strUserId)
        {
            try
            {
                // Same flow as ItemCacheUserPhoto but reads item_photo_80 and caches under the id
                // plus "80", so one user's 50- and 80-pixel images have separate entries. The
                // image folder is created only when missing, and the fallback is the UserDefault
                // resource.
                string strKey = strUserId + "80";
                if (!UserImageList.ContainsKey(strKey))
                {
                    DataRow[] rows = ItemCache.Tables["aop_item"].Select("type1_type IN ('B31','B32') AND (item_id='" + strUserId.Replace("'", "''") + "' OR item_name='" + strUserId.Replace("'", "''") + "')");
                    if (rows.Length > 0)
                    {

                        string uri = rows[0]["item_photo_80"] as string;
                        if (!string.IsNullOrEmpty(uri))
                        {
                            WebClient wc = new WebClient();

                            string dir = AppDomain.CurrentDomain.BaseDirectory + @"imagefile";
                            if (!Directory.Exists(dir))
                            {
                                Directory.CreateDirectory(dir);
                            }
                            string localPath = dir + @"\" + WinSrv.NewGuid + ".jpg";

                            wc.DownloadFile(uri.Replace("~", "http://" + WinSrv.WebSrvSite), localPath);

                            // from a stream: GDI+ (Mono's libgdiplus) would take the backslash of the path literally
                            UserImageList.Add(strKey, System.Drawing.Image.FromStream(File.OpenRead(localPath)));
                            return UserImageList[strKey];

                        }
                    }
                }
                else
                {
                    return UserImageList[strKey];
                }

                return Properties.Resources.UserDefault;
            }
            catch
            {
                return null;
            }
        }


        /// <summary>
        /// 根据用户编号获得名称
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public static string ItemCacheUserName(string userId)
        {
            try
            {
                // Also matches B30 rows, but only by item_id, and the id goes into the filter
                // unescaped; any exception, such as a quote breaking the filter, gives "". A
                // DBNull or empty name also gives "".
                DataRow[] rows = ItemCache.Tables["aop_item"].Select("type1_type IN ('B31','B32','B30') AND (item_id='" + userId + "')");
                if (rows.Length > 0)
                {
                    string name = rows[0]["item_name"] as string;
                    return string.IsNullOrEmpty(name) ? "" : name;
                }
            }
            catch
            {

            }
            return "";
        }

        /// <summary>
        /// 根据标签编号查找对应的名称
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public static string ItemCacheTagName(string userId)
        {
            try
            {
                // Looks up names in the cached "aop_typetag" table that ItemDataSet merges into;
                // misses and errors give "".
                DataRow[] rows = ItemCache.Tables["aop_typetag"].Select("typetag_id='" + userId + "'");
                if (rows.Length > 0)
                {
                    string name = rows[0]["typetag_name"] as string;
                    return string.IsNullOrEmpty(name) ? "" : name;
                }
            }
            catch
            {

            }
            return "";
        }

        public static void ItemCacheUpdate(string itemID, string itemColumn, object itemValue)
        {
            // Changes only the locally cached row, not the server. Rows.Find needs a primary key
            // on aop_item, and an unknown id does nothing. The change stays pending until the
            // DataSet accepts it or a refetch replaces it.
            DataRow r = ItemCache.Tables["aop_item"].Rows.Find(itemID);
            if (r != null)
            {
                r[itemColumn] = itemValue;
            }
        }

        /// <summary>
        /// 获取类型编码的默认子类型
        /// </summary>
        /// <param name="itemType"></param>
        /// <returns></returns>
        public static string ItemTypeDefault(string itemType)
        {
            string itemID = "";
            // Returns the first matching type1_id, or "" when none; with several matches the
            // table's row order decides.
            DataRow[] rows = ItemCache.Tables["aop_type1"].Select("type1_type='" + itemType + "'");
            if (rows.Length > 0) itemID = rows[0]["type1_id"].ToString();
            return itemID;
        }

        /// <summary>
        /// 获取类型编码的默认子类型
        /// </summary>
        /// <param name="itemType"></param>
        /// <param name="childType"></param>
        /// <returns></returns>
        public static string ItemTypeDefault(string itemType, string childType)
        {
            string itemID = "";
            // Adds type1_default = childType to the filter; both values go in unescaped.
            DataRow[] rows = ItemCache.Tables["aop_type1"].Select("type1_type='" + itemType + "' and type1_default='" + childType + "'");
            if (rows.Length > 0) itemID = rows[0]["type1_id"].ToString();
            return itemID;
        }

        /// <summary>
        /// 获取表格的业务类型
        /// </summary>
        /// <param name="itemType"></param>
        /// <returns></returns>
        public static string GetItemType(string itemType)
        {
            string item = "";
            // Reverse of ItemTypeDefault: from a type1_id to its type1_type, "" when unknown.
            DataRow[] rows = ItemCache.Tables["aop_type1"].Select("type1_id='" + itemType + "'");
            if (rows.Length > 0) item = rows[0]["type1_type"].ToString();
            return item;
        }

        /// <summary>
        /// 检查当前用户是否具有指定功能的子权限
        /// </summary>
        public static bool ItemRight(string itemList, string itemRight)
        {
            //admin超级用户不受权限控制
            if (SessionAdmin)  return true;
            // Status 1 grants the right; every other status and every exception deny it, so a lost
            // connection reads as no permission.
            try
            {
                Msg msg = WebMsg;
                msg.Values = new object[] { "item_list", itemList, "item_right", itemRight };
                int rt = WebSrv.ItemRightGet(ref msg);
                return (rt == 1) ? true : false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 验证当前用户是否有管理功能权限
        /// </summary>
        /// <param name="AppID">功能菜单编号</param>
        /// <returns></returns>
        public static bool IsAdminAuthority(string AppID)
        {
            // Needs sub-right "7" from ItemRight and either organisation type "5" or an
            // organisation opened before the fixed cutoff date. Admin users pass ItemRight but
            // still need the organisation condition.
            if (ItemRight(AppID, "7") && (SessionOrgType=="5" || SessionOrgDate< new DateTime(2013,5,25)))
            {
                return true;
            }
            else return false;

        }

        /// <summary>
        /// 获取业务分类服务
        /// </summary>
        public static DataSet ItemListGet(string itemType)
        {
            // Standard read: the type goes under "item_type", and on status 1 the GZip bytes in
            // ByteDataset become the result.
            Msg msg = WebMsg;
            msg.Values = new object[] { "item_type", itemType };
            int rt = WebSrv.ItemListGet(ref msg);
            if (rt == 1)
            {
                byte[] b = msg.ByteDataset;
                return CommonSrv.GZipBytesToDataSet(b);
            }
            else
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }

        /// <summary>
        /// 获取业务标签服务
        /// </summary>
        public static DataSet ItemTagGet(string tagType)
        {
            Msg msg = WebMsg;
            msg.Values = new object[] { "tag_type", tagType };
            int rt = WebSrv.ItemTagGet(ref msg);
            if (rt == 1)
            {
                byte[] b = msg.ByteDataset;
                return CommonSrv.GZipBytesToDataSet(b);
            }
            else
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }

        /// <summary>
        /// 获取业务分类明细服务
        /// </summary>
        public static DataSet ItemSubDetailGet(string searchNote, string searchTag, string searchSort, string searchType, string searchText, string searchWhere, string search_beginDate, string search_endDate,string search_datetype)
        {
            Msg msg = WebMsg;
            // Always asks for page 1 with search_count 1, unlike UserDataItemGet, which passes the
            // page number and a fixed, very wide date range.
            msg.Values = new object[] { "search_note", searchNote, "search_tag", searchTag, "search_sort", searchSort,
                "search_type", searchType, "search_text", searchText, "search_where", searchWhere, "search_pages", 1, "search_count", 1,
                "search_begindate",search_beginDate, "search_enddate",search_endDate,"search_datetype",search_datetype};
            int rt = WebSrv.ItemSubDetailGet(ref msg);
            if (rt == 1)
            {
                byte[] b = msg.ByteDataset;
                return CommonSrv.GZipBytesToDataSet(b);
            }
            else
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }
        /// <summary>
        /// 获取业务分类明细服务（分页）
        /// </summary>
        public static DataSet UserDataItemGet(string searchNote, string searchTag, string searchSort, string searchType, string searchText, string searchWhere, int intCurrentPage)
        {
            Msg msg = WebMsg;
            msg.Values = new object[] { "search_note", searchNote, "search_tag", searchTag, "search_sort", searchSort,
                "search_type", searchType, "search_text", searchText, "search_where", searchWhere, "search_pages", intCurrentPage, "search_count", 1,
                "search_begindate", "1900-01-01","search_enddate","2099-12-31" };
            int rt = WebSrv.ItemSubDetailGet(ref msg);
            if (rt == 1)
            {
                byte[] b = msg.ByteDataset;
                return CommonSrv.GZipBytesToDataSet(b);
            }
            else
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }

        /// <summary>
        /// 获取业务分页数据服务
        /// </summary>
        public static DataSet ItemDataPageGet(DataSet dataSet, string search_beginDate, string search_endDate)
        {
            // Sends only the schema (an empty Clone) so the server knows the columns, with the
            // date range in Values. The returned page's first table is merged into the caller's
            // dataSet and the page is returned too; a success with no bytes returns the empty
            // clone and leaves dataSet unchanged.
            DataSet dsPg = dataSet.Clone();

            Msg msg = WebMsg;
            //增加时间参数
            msg.Values = new object[] { "search_beginDate", search_beginDate, "search_endDate", search_endDate };
            msg.ByteDataset = CommonSrv.GZipDataSetToBytes(dsPg);

            int rt = WebSrv.ItemDataPageGet(ref msg);
            if (rt == 1)
            {
                if (msg.ByteDataset != null)
                {
                    dsPg = CommonSrv.GZipBytesToDataSet(msg.ByteDataset);
                    dataSet.Merge(dsPg.Tables[0]);
                }
                return dsPg;
            }
            else
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }
        public static DataSet ItemDataPageGet(DataSet dataSet)
        {
            // Same as the overload above without the date keys; Values stays null.
            DataSet dsPg = dataSet.Clone();

            Msg msg = WebMsg;

            msg.ByteDataset = CommonSrv.GZipDataSetToBytes(dsPg);

            int rt = WebSrv.ItemDataPageGet(ref msg);
            if (rt == 1)
            {
                if (msg.ByteDataset != null) 
                {
                    dsPg = CommonSrv.GZipBytesToDataSet(msg.ByteDataset);
                    dataSet.Merge(dsPg.Tables[0]);
                }
                return dsPg;
            }
            else
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }

        /// <summary>
        /// 导出会话数据清单
        /// </summary>
        public static DataSet ItemExport(string searchNote, string searchTag, string searchSort, string searchType, string searchText, string searchWhere, string selectedItems, bool hasMan, bool hasNote)
        {
            Msg msg = WebMsg;
            // Same search keys as ItemSubDetailGet plus the selection and two flags, with no
            // paging or date keys.
            msg.Values = new object[] { "search_note", searchNote, "search_tag", searchTag, "search_sort", searchSort,
                "search_type", searchType, "search_text", searchText, "search_where", searchWhere,
                "SelectedItems", selectedItems, "HasMan", hasMan, "HasNote", hasNote };
            int rt = WebSrv.ItemExport(ref msg);
            if (rt == 1)
            {
                byte[] b = msg.ByteDataset;
                return CommonSrv.GZipBytesToDataSet(b);
            }
            else
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        public static string ItemExportToExcel(string searchNote, string searchTag, string searchSort, string searchType, string searchText, string searchWhere, string selectedItems, bool hasMan, bool hasNote)
        {
            Msg msg = WebMsg;
            msg.Values = new object[] { "search_note", searchNote, "search_tag", searchTag, "search_sort", searchSort,
                "search_type", searchType, "search_text", searchText, "search_where", searchWhere,
                "SelectedItems", selectedItems, "HasMan", hasMan, "HasNote", hasNote };
            int rt = WebSrv.ItemExportToExcel(ref msg);
            if (rt == 1)
            {
                return "http://" + WebSrvSite + msg.Name.Replace("~", "");
            }
            else
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }
        /// <summary>
        /// 检测业务名称是否合法
        /// </summary>
        public static int ItemNameCheck(string itemName, string itemType, string itemParent, string itemID, out string errorText)
        {
            Msg msg = WebMsg;
            msg.Values = new object[] { "item_name", itemName, "item_type", itemType, "item_parent", itemParent, "item_id", itemID };
            int rt = WebSrv.ItemNameCheck(ref msg);
            // Never throws for a rejected name: the raw status is returned and ErrText goes out
            // for the caller to show.
            errorText = msg.ErrText;
            return rt;
        }

        public static void ItemManCheck(string itemManList, string itemManID)
        {
            Msg msg = WebMsg;
            msg.Values = new object[] { "itemman_list", itemManList, "itemman_id", itemManID };
            int rt = WebSrv.ItemManCheck(ref msg);
            if (rt == -1)
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
            // Status 0 throws only the first line of ErrText, while -1 throws it whole; every
            // other status passes.
            if (rt == 0)
            {
                throw new RemoteException(msg.ErrText.Split('\n')[0], msg.ErrNote, msg.ErrCode);
            }
        }

        public static void ItemDelete(string itemID)
        {
            // Only status -1 throws.
            Msg msg = WebMsg;
            msg.Values = new object[] { "item_id", itemID };
            int rt = WebSrv.ItemDelete(ref msg);
            if (rt == -1)
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }

        /// <summary>
        /// 修改记录父级别
        /// </summary>
        public static void ItemMove(string itemID, string itemTo)
        {
            Msg msg = WebMsg;
            msg.Values = new object[] { "item_id", itemID, "item_to", itemTo };
            // Moves the item under itemTo on the server; only -1 throws.
            int rt = WebSrv.ItemMove(ref msg);
            if (rt == -1)
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }

        public static DataSet ItemImport(string itemType, string itemParent, int itemSkip, int itemMan, DataSet dataSet, string traceID)
        {
            Msg msg = WebMsg;

            // traceID replaces WebMsg's fresh Tid, so the caller chooses the trace id. This
            // overload sends item_skip and item_man as numbers, the one below as booleans.
            msg.Tid = traceID;
            msg.Values = new object[] { "item_type", itemType, "item_parent", itemParent, "item_skip", itemSkip, "item_man", itemMan };
            msg.ByteDataset = CommonSrv.GZipDataSetToBytes(dataSet);

            int rt = WebSrv.ItemImport(ref msg);
            if (rt == 1)
            {
                byte[] b = msg.ByteDataset;
                return CommonSrv.GZipBytesToDataSet(b);
            }
            else
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }

        public static DataSet ItemImport(string itemType, string itemParent, bool itemSkip, bool itemMan, DataSet dataSet, string traceID)
        {
            Msg msg = WebMsg;
            msg.Tid = traceID;
            msg.Values = new object[]{
                   "item_type",itemType,
                   "item_parent",itemParent,
                   "item_skip",itemSkip,
                   "item_man",itemMan};
            msg.ByteDataset = CommonSrv.GZipDataSetToBytes(dataSet);

            int result = WebSrv.ItemImport(ref msg);
            if (result == 1)
            {
                byte[] dataset = msg.ByteDataset;
                return CommonSrv.GZipBytesToDataSet(dataset);
            }
            else
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
        }

        #region 文件相关

        /// <summary>
        /// 获取图片预览相关信息
        /// </summary>
        public static string ItemFileInfo(string fileID)
        {
            Msg msg = WebMsg;
            msg.Values = new object[] { "file_id", fileID };
            int rt = WebSrv.ItemFileInfo(ref msg);
            if (rt == 1)
            {
                // Returns "width|height" from the reply, e.g. "800|600"; a missing key leaves its
                // part out.
                return GetMsgValue(msg, "file_width", "file_height").ToString();
            }
            else
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }

        public static string GodHasAuth(string godID)
        {
            Msg msg = WebMsg;
            msg.Values = new object[] { "godID", godID };
            // Answered by the app server from godID alone.
            string rt = AppSrv.GodHasAuth(godID);
            return rt;
        }

        public static string JsonBusinessData(string jsonType, string jsonParameters)
        {
            string result = WebSrv.JsonBusinessData(SessionID, jsonType, CommonSrv.GZipStringToBase64String(jsonParameters));
            string reStr = CommonSrv.GZipBase64StringToString(result);
            // A reply starting with "##" throws with the whole text; a reply shorter than two
            // characters makes Substring throw.
            if (reStr.Substring(0, 2) == "##")
            {
                throw new Exception(reStr);
            }
            return reStr;
        }

        public static void FileDelete(string fileID)
        {
            Msg msg = WebMsg;

            msg.Values = new object[] { "file_id", fileID };

            // Removes the file on the server only; AppFileTable is not touched.
            int rt = WebSrv.FileDelete(ref msg);
            if (rt == -1)
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }

        /// <summary>
        /// 文件执行记录集（文件上传、下载、中间断点的历史汇总）
        /// </summary>
        private static DataTable _AppFileTable = null;
        /// <summary>
        /// Upload and download queue shared by the file methods and the upload callback, one row
        /// per file. The getter creates the schema once and loads AppFileTable.xml from
        /// AppConfigPath whenever the table has no rows; load errors are ignored. Assigning the
        /// property, even to itself, saves the rows to that XML when there are any, which is why
        /// the upload code writes "AppFileTable = AppFileTable" after state changes. file_sta: "0"
        /// recorded, "1" selected, "2" sending, "3" done, "4" failed.
        /// </summary>
        public static DataTable AppFileTable
        {
            get
            {
                if (_AppFileTable == null)
                {
                    _AppFileTable = DataTableSrv.NewDataTable("AppFileTable",
                    "file_id", "file_updown", "file_name", "file_path", "file_source",
                    "(int)file_pri", "(long)file_size", "(long)file_upsize", "file_sta", "(int)file_error",
                    "file_desc", "(datetime)file_firstdate", "(datetime)file_lastdate", "file_md5");
                    // file_id is the primary key, so Rows.Find works and adding a second row with
                    // the same id throws.
                    _AppFileTable.PrimaryKey = new DataColumn[] { _AppFileTable.Columns[0] };
                }
                // The load runs on every read that finds no rows, not only the first.
                if (_AppFileTable.Rows.Count == 0)
                {
                    try
                    {
                        _AppFileTable = DataTableSrv.GetDataTable(_AppFileTable, AppConfigPath + @"/AppFileTable.xml");
                    }
                    catch { }
                }
                return _AppFileTable;
            }
            set
            {
                _AppFileTable = value;
                if (_AppFileTable != null && _AppFileTable.Rows.Count > 0)
                {
                    try
                    {
                        DataTableSrv.GetXmlDocument(_AppFileTable, AppConfigPath + @"/AppFileTable.xml").Save(AppConfigPath + @"/AppFileTable.xml");
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Walks recorded ("0") and failed ("4") rows from the end, so deleting one does not shift
        /// those still to visit. Uploads (file_updown starting "1") first copy the local file into
        /// the cache folder for their id; downloads (starting "2") already in the cache are copied
        /// to their target if missing and dropped from the queue. Rows whose id or source equals
        /// fileIdItem become "1"; then the frame is asked to process the queue.
        /// </summary>
        public static void FileUpDownStart(string fileIdItem)
        {
            for (int i = AppFileTable.Rows.Count - 1; i >= 0; i--)
            {
                DataRow r = AppFileTable.Rows[i];
                if (r.RowState == DataRowState.Deleted) continue;
                string fileSta = r["file_sta"].ToString();
                if (fileSta == "0" || fileSta == "4")
                {
                    string fileID = r["file_id"].ToString();
                    string fileItem = r["file_source"].ToString();
                    string fileUpDown = r["file_updown"].ToString();
                    string fileName = r["file_name"].ToString();
                    string filePath = r["file_path"].ToString();
                    string cachePath = CachePathGet(fileID) + @"/" + fileName;
                    bool isExists = false;
                    if (fileUpDown.StartsWith("1"))
                    {
                        if (File.Exists(filePath))
                        {
                            File.Copy(filePath, cachePath, true);
                        }
                    }
                    else if (fileUpDown.StartsWith("2"))
                    {
                        if (File.Exists(cachePath))
                        {
                            if (!File.Exists(filePath)) File.Copy(cachePath, filePath, true);
                            isExists = true;
                        }
                    }
                    lock (AppFileTable)
                    {
                        if (isExists)
                        {
                            r.Delete();
                        }
                        else
                        {
                            if (fileIdItem == fileID || fileIdItem == fileItem) r["file_sta"] = "1";
                        }
                        // AcceptChanges after Delete removes the row from Rows, which the reverse
                        // loop allows for.
                        r.AcceptChanges();
                    }
                }
            }

            AppFrame.FileUpDownAsync();
        }

        /// <summary>
        /// 用于修改文件状态等功能
        /// </summary>
        /// <param name="strFileID"></param>
        /// <param name="strfileName"></param>
        /// <param name="fileServerPath"></param>
        /// <param name="fileLocatPath"></param>
        /// <param name="fileItem"></param>
        public static void FileUploadLog(string strFileID, string strfileName, string fileServerPath, string fileLocatPath, string fileItem)
        {
            // Adds or refreshes a queue row under the lock. A new id gets status "0", priority 10,
            // zero sizes and an MD5 of the local file when it exists. A known id, as when resuming
            // an earlier upload, keeps its progress fields (file_upsize, file_error) and only gets
            // new paths and status "0".
            DataRow newRow;
            lock (AppFileTable)
            {
                if (AppFileTable.Select("file_id = '" + strFileID + "'", "").Length == 0)
                {
                    newRow = AppFileTable.NewRow();
                    newRow["file_id"] = strFileID;
                    newRow["file_name"] = strfileName;
                    newRow["file_source"] = fileItem;
                    newRow["file_updown"] = fileServerPath;
                    newRow["file_sta"] = "0";
                    newRow["file_path"] = fileLocatPath;
                    newRow["file_firstdate"] = DateTime.Now;
                    newRow["file_lastdate"] = DateTime.Now;
                    newRow["file_pri"] = "10";
                    newRow["file_size"] = "0";
                    newRow["file_upsize"] = "0";
                    newRow["file_desc"] = string.Empty;
                    if (File.Exists(fileLocatPath)) newRow["file_md5"] = CommonSrv.GetMd5Hash(fileLocatPath);
                    newRow["file_error"] = "0";
                    AppFileTable.Rows.Add(newRow);
                    AppFileTable.AcceptChanges();
                }
                else
                {
                    //若是断点续传的话，记录里的 file_id 字段是以前上传的ID，不是自动生成的新GUID
                    newRow = AppFileTable.Rows.Find(strFileID);
                    newRow["file_updown"] = fileServerPath;
                    newRow["file_path"] = fileLocatPath;
                    newRow["file_sta"] = "0";
                    AppFileTable.AcceptChanges();
                }
            }
        }

        /// <summary>
        /// 将本地文件写入AppFileTable静态数组供异步上传函数调用
        /// </summary>
        public static string FileUploadLog(string fileUp, string filePath, string fileItem)
        {
            // Queues a local file for upload and returns its new id. The row takes the real length
            // and MD5, status "0" and zero progress; fileItem defaults to the new id, so
            // FileUpDownStart can select the row by either value. A missing file throws before
            // anything is added.
            if (!File.Exists(filePath)) throw new Exception("文件" + filePath + "不存在");
            FileInfo fi = new FileInfo(filePath);
            string fileName = fi.Name;
            long fileLength = fi.Length;
            string fileCreate = fi.CreationTime.ToString("yyyyMMddHHmmss");
            string fileLast = fi.LastWriteTime.ToString("yyyyMMddHHmmss");
            string fileID = NewGuid;
            if (string.IsNullOrEmpty(fileItem)) fileItem = fileID;
            string fileMd5 = CommonSrv.GetMd5Hash(filePath);
            DataRow r;
            lock (AppFileTable)
            {
                r = AppFileTable.Rows.Add(new object[] { fileID, fileUp, fileName, filePath, fileItem,
                    10, fileLength, 0, "0", 0, "", DateTime.Now, DateTime.Now, fileMd5 });
                r.AcceptChanges();
            }
            return fileID;
        }

        //异步上传当前记录（达到故障次数或成功后停止）。
        public static void UploadFileAsync(string fileID)
        {
            // Sends one step of an upload and returns; the completion callback continues with the
            // next. Status "0" rows are not sent. A row at "1" with offset 0 sends only its
            // metadata; every other row sends the chunk of _FileBlockSize bytes at file_upsize.
            // Failures before the send count in file_error: counts go 1, 2, 3, and the next
            // failure marks the row "4" and resets the count to 0.
            DataRow r = AppFileTable.Rows.Find(fileID);
            if (r == null) return;
            try
            {
                string fileSta = r["file_sta"].ToString();
                if (fileSta == "0")
                {
                    return;
                }
                string fileName = r["file_name"].ToString();
                string filePath = r["file_path"].ToString();
                long fileSize = (long)r["file_size"];
                int fileError = (int)r["file_error"];
                long filePos = (long)r["file_upsize"];
                string fileMd5 = r["file_md5"].ToString();
                if (fileSta == "1" && filePos == 0)
                {
                    //开始上传前先判断文件名与文件大小，若有，不再上传
                    // Read under the lock the writers take: two uploads start together (a file and its icon), and a Select
                    // beside another thread's write gave a null row, so the upload was skipped for good.
                    DataRow[] rows;
                    // When another upload row with the same name and size is already at "2", this
                    // row is not sent and stays at "1".
                    lock (AppFileTable) rows = AppFileTable.Select("file_updown LIKE '1%' AND file_sta='2' "
                        + "AND file_id<>'" + fileID + "' AND file_name = '" + fileName.Replace("'", "''") + "' AND file_size= " + fileSize);
                    if (rows.Length > 0) return;
                    string fileItem = r["file_source"].ToString();
                    FileInfo fi = new FileInfo(filePath);
                    string fileCreate = fi.CreationTime.ToString("yyyyMMddHHmmss");
                    string fileLast = fi.LastWriteTime.ToString("yyyyMMddHHmmss");
                    lock (AppFileTable)
                    {
                        // Marked "2" before the request, so FileUpDownStart, which only picks "0"
                        // and "4", leaves it alone while it is in flight.
                        r["file_sta"] = "2";
                        r["file_lastdate"] = DateTime.Now;
                        r.AcceptChanges();
                    }
                    Msg msg = WebMsg;
                    msg.Values = new object[] { "file_id", fileID, "file_name", fileName,
                        "file_sta","1","file_souce",fileItem,"file_size", fileSize,
                        "file_createtime", fileCreate, "file_lasttime", fileLast, "file_md5", fileMd5 };
                    WebSrv w = WebSrv;
                    // WebSrv returns a new proxy per access, so removing and adding the handler
                    // leaves exactly one subscription on this instance; fileID travels as
                    // UserState to the callback.
                    w.UploadFileCompleted -= new Soldevex.Win.Web.UploadFileCompletedEventHandler(WebSrv_UploadFileCompleted);
                    w.UploadFileCompleted += new Soldevex.Win.Web.UploadFileCompletedEventHandler(WebSrv_UploadFileCompleted);
                    w.UploadFileAsync(msg, fileID);
                }
                else
                {
                    long fileBufferLength = _FileBlockSize;
                    // The last chunk is shortened: for a 250,000-byte file the steps read 102,400
                    // bytes at 0 and at 102,400, then 45,200 at 204,800. A zero-length file sends
                    // an empty array.
                    if (filePos + fileBufferLength > fileSize) fileBufferLength = fileSize - filePos;
                    byte[] oByte = new byte[fileBufferLength];
                    if (fileBufferLength > 0)
                    {
                        using (FileStream fs = File.OpenRead(filePath))
                        {
                            fs.Position = filePos;
                            fs.Read(oByte, 0, (int)fileBufferLength);
                        }
                    }
                    lock (AppFileTable)
                    {
                        r["file_sta"] = "2";
                        r["file_lastdate"] = DateTime.Now;
                        r.AcceptChanges();
                        // file_upsize is written after AcceptChanges so it stays a pending change;
                        // the callback's RejectChanges can then roll the offset back when the
                        // chunk fails.
                        r["file_upsize"] = filePos + fileBufferLength;
                    }
                    Msg msg = WebMsg;
                    // file_sta "0" tells the server this is the final chunk (offset plus length
                    // reaches the size), "2" a middle one; file_pos is the offset before this
                    // chunk.
                    msg.Values = new object[] { "file_id", fileID, "file_name", fileName,
                        "file_sta",(filePos + fileBufferLength) >= fileSize ? "0" : "2",
                        "file_pos",filePos,"file_data",oByte,"file_md5",fileMd5};
                    WebSrv w = WebSrv;
                    w.UploadFileCompleted -= new Soldevex.Win.Web.UploadFileCompletedEventHandler(WebSrv_UploadFileCompleted);
                    w.UploadFileCompleted += new Soldevex.Win.Web.UploadFileCompletedEventHandler(WebSrv_UploadFileCompleted);
                    w.UploadFileAsync(msg, fileID);
                }
            }
            catch (Exception ex)
            {
                int fileError = (int)r["file_error"];
                if (fileError >= 3)
                {
                    lock (AppFileTable)
                    {
                        r["file_sta"] = "4";
                        r["file_error"] = 0;
                        r["file_desc"] = ex.Message;
                        r["file_lastdate"] = DateTime.Now;
                        r.AcceptChanges();
                    }
                }
                else
                {
                    lock (AppFileTable)
                    {
                        r["file_error"] = fileError + 1;
                        r["file_desc"] = ex.Message;
                        r["file_lastdate"] = DateTime.Now;
                        r.AcceptChanges();
                    }
                }
            }
        }

        //当调用WebSrv.UploadFileAsync后，当远程服务完成后进行的回调函数（失败后自动重试）
        private static void WebSrv_UploadFileCompleted(object sender, Soldevex.Win.Web.UploadFileCompletedEventArgs e)
        {
            try
            {
                // Result 0 ends the upload, 1 asks for the next chunk, and any other value is a
                // server error that is retried up to a limit. Any exception inside the handler is
                // swallowed.
                if (e == null || e.Cancelled || e.UserState == null) return;
                string fileID = e.UserState.ToString();
                DataRow r = AppFileTable.Rows.Find(fileID);
                if (e.Error != null || r == null)
                {
                    // A transport error undoes the step (the chunk's offset) and fails the row
                    // ("4"), which FileUpDownStart starts again from that offset.
                    if (r != null)
                    {
                        lock (AppFileTable)
                        {
                            r.RejectChanges();
                            r["file_sta"] = "4";
                            r["file_desc"] = e.Error.Message;
                            r["file_lastdate"] = DateTime.Now;
                            r.AcceptChanges();
                            AppFileTable = AppFileTable;
                        }
                    }
                    return;
                }
                string errorText = "";
                try
                {
                    // The upload is complete: the row becomes "3" and the file is copied into the
                    // cache folder for its id, with copy failures ignored.
                    if (e.Result == 0)
                    {
                        lock (AppFileTable)
                        {
                            r["file_sta"] = "3";
                            r["file_lastdate"] = DateTime.Now;
                            r.AcceptChanges();
                        }
                        //复制到缓存路径中
                        string filePath = r["file_path"].ToString();
                        string fileName = r["file_name"].ToString();
                        try
                        {
                            // Mono's File.Copy empties a file copied onto itself (Windows refuses it): an editor's picture is already there.
                            if (Path.GetFullPath(filePath) != Path.GetFullPath(CachePathGet(fileID) + fileName))
                                File.Copy(filePath, CachePathGet(fileID) + fileName, true);
                        }
                        catch
                        {
                        }
                    }
                    else if (e.Result == 1)
                    {
                        lock (AppFileTable)
                        {
                            r["file_lastdate"] = DateTime.Now;
                            r.AcceptChanges();
                        }
                        // Saves the new offset before sending the next chunk, so a restart resumes
                        // from it.
                        AppFileTable = AppFileTable;
                        UploadFileAsync(fileID);
                    }
                    else
                    {
                        errorText = e.msg.ErrText;
                    }
                }
                catch (Exception ke)
                {
                    errorText = ke.Message;
                }
                if (!string.IsNullOrEmpty(errorText))
                {
                    lock (AppFileTable)
                    {
                        // Undoes the pending file_upsize of the failed chunk, so the retry resends
                        // the same bytes.
                        r.RejectChanges();
                    }
                    int fileError = (int)r["file_error"];
                    // Retries while file_error is at most 3, waiting two seconds each time on the
                    // callback's thread; beyond that the row becomes "4" with file_error 4.
                    // Starting from 0, the fifth server error marks the row failed.
                    if (fileError > 3)
                    {
                        lock (AppFileTable)
                        {
                            r["file_sta"] = "4";
                            r["file_error"] = 4;
                            r["file_desc"] = e.msg.ErrText;
                            r["file_lastdate"] = DateTime.Now;
                            r.AcceptChanges();
                            AppFileTable = AppFileTable;
                        }
                    }
                    else
                    {
                        lock (AppFileTable)
                        {
                            r["file_error"] = fileError + 1;
                            r["file_desc"] = e.msg.ErrText;
                            r["file_lastdate"] = DateTime.Now;
                            r.AcceptChanges();
                            AppFileTable = AppFileTable;
                        }
                        Thread.Sleep(2000);
                        UploadFileAsync(fileID);
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// 文件下载相关逻辑
        /// </summary>
        public static string FileDownloadLog(string fileDown, string fileID, string fileName, string toFilePath, string fileItem)
        {
            // Queues a download and returns where the file will land, by default the cache folder
            // for its id. An id already queued and not finished returns the path computed here
            // without adding a row; a finished ("3") row is deleted and queued again. The new row
            // starts at "0" with no MD5.
            if (string.IsNullOrEmpty(toFilePath)) toFilePath = CachePathGet(fileID) + fileName;
            DataRow r = AppFileTable.Rows.Find(fileID);
            if (r != null)
            {
                if (r["file_sta"].ToString() == "3")
                { 
                    //已完成的记录需重新下载
                    r.Delete();
                }
                else
                {
                    return toFilePath;
                }
            }
            lock (AppFileTable)
            {
                r = AppFileTable.Rows.Add(new object[] { fileID, fileDown, fileName, toFilePath, fileItem,
                    10, 0, 0, "0", 0, "", DateTime.Now, DateTime.Now });
                r.AcceptChanges();
            }
            return toFilePath;
        }

        /// <summary>
        /// 支持Excel文件直接之接收
        /// </summary>
        public static DataSet UploadTempFile(string fileName, bool excelFill)
        {
            Msg msg = WebMsg;

            // The whole file is read into memory and sent compressed with CommonSrv.Compress,
            // together with its name and the excel_fill flag; the server answers with a DataSet.
            byte[] fileByte = File.ReadAllBytes(fileName);

            msg.Values = new object[] {
                "file_name", new FileInfo(fileName).Name ,"file_data", CommonSrv.Compress(fileByte), "excel_fill", excelFill };
            int rt = WebSrv.UploadTempFile(ref msg);
            if (rt == 1)
            {
                byte[] b = msg.ByteDataset;
                return CommonSrv.GZipBytesToDataSet(b);            
            }
            else
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote);
            }
        }
        #endregion

        /// <summary>
        /// 应用服务器配置
        /// </summary>
        public static DataSet WebSet
        {
            get
            {
                // Fetched once per process through ItemDataGet("aop_webapp", "A10"), which sends
                // {"arg0","A10"}, and kept in HashCache under "aop_webcache"; nothing here
                // refreshes it. Loading it also sets IsChange to false.
                if (HashCache == null) HashCache = new Hashtable();
                DataSet dataSet = HashCache["aop_webcache"] as DataSet;
                if (dataSet == null)
                {
                    dataSet = ItemDataGet("aop_webapp", "A10");
                    HashCache["aop_webcache"] = dataSet;
                    IsChange = false;
                }
                return dataSet;
            }
        }

        public static string AeraRord
        {
            get
            {
                string time = "";

                // Reads the first line of txtwriter.txt in the user's data folder under the
                // startup path; a missing or empty file gives "". The path depends on
                // SessionUserID, so the value is kept per user.
                string filename = Application.StartupPath + "\\data\\" + WinSrv.SessionUserID + "\\" + "txtwriter.txt";

                if (!File.Exists(filename))
                {
                    time = "";
                }
                else
                {
                    StreamReader sr = new StreamReader(filename, false);
                    time = sr.ReadLine();
                    sr.Close();
                }

                return time == null ? "" : time;
            }
            set
            {
                // Creates the folder and file when needed and overwrites the file with value and a
                // newline; errors are shown in a message box instead of being thrown.
                try
                {
                    string filename = Application.StartupPath + "\\data\\" + WinSrv.SessionUserID + "\\" + "txtwriter.txt";

                    if (!Directory.Exists(Application.StartupPath + "\\data\\" + WinSrv.SessionUserID))
                    {
                        Directory.CreateDirectory(Application.StartupPath + "\\data\\" + WinSrv.SessionUserID);
                    }

                    if (!File.Exists(filename))
                    {
                        FileStream f = new FileStream(filename, FileMode.Create, FileAccess.Write);
                        f.Close();
                    }

                    StreamWriter sw = new StreamWriter(filename, false);
                    sw.WriteLine(value);
                    sw.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        #region 图片域名访问服务--将包含图片标识的内容替换成图片地址
        /// <summary>
        /// 图片域名访问服务--将包含图片标识的内容替换成图片地址
        /// </summary>
        /// <returns></returns>
        public static string FormatHtmlToImage(string bodyHtml)
        {
            // Each src attribute value is searched for bracketed tokens; a token 45 characters
            // long after trimming has its first and last characters removed to give a file id. The
            // server's path for that id ("FilePathGet") becomes an absolute URL on WebSrvSite with
            // "~/" turned into "/", and every occurrence of the matched src text in the body is
            // replaced by src="url". Tokens of other lengths and ids with an empty path are left
            // alone.
            if (bodyHtml.Contains("[") && bodyHtml.Contains("]"))
            {
                //在body中找出所有img的src值
                List<string> listSrc = CommonSrv.Split(bodyHtml, "src=\"", "\"", false);
                foreach (string src in listSrc)
                {
                    List<string> listStrImgID = CommonSrv.Split(src, "[", "]", false);
                    foreach (string stringImg in listStrImgID)
                    {
                        //如果是img的fileid 将会有一个固定的长度
                        if (stringImg.Trim().Length == 45)
                        {
                            string imgFileID = stringImg.Trim().Substring(1, stringImg.Trim().Length - 2);
                            string strUrl = WinSrv.ItemDataScalar("FilePathGet", imgFileID);
                            if (!string.IsNullOrEmpty(strUrl))
                            {
                                string strPath = "http://" + WinSrv.WebSrvSite + strUrl.Replace("~/", "/");
                                bodyHtml = bodyHtml.Replace(src, "src=\"" + strPath + "\"");
                            }
                        }
                    }
                }
            }
            return bodyHtml;
        }
        #endregion

        #region 通知管理

        /// <summary>
        /// 通知数据集 用于存储历史通知记录
        /// </summary>
        public static DataTable _AppNotifyTable = null;

        /// <summary>
        /// 通知数据集 用于存储历史通知记录
        /// </summary>
        public static DataTable AppNotifyTable
        {
            get
            {
                // Created once with info_id as key and filled from AppNotifyTable.xml when the
                // file exists; unlike AppFileTable it is not reloaded when empty. Any non-null
                // assignment writes the XML without schema, so callers reassign after changes to
                // save them.
                if (_AppNotifyTable == null)
                {
                    _AppNotifyTable = DataTableSrv.NewDataTable("AppNotifyTable",
                    "info_id", "into_title", "info_text", "info_icon", "(datetime)info_date", "(datetime)info_lastdate");
                    _AppNotifyTable.PrimaryKey = new DataColumn[] { _AppNotifyTable.Columns[0] };
                    if (File.Exists(AppConfigPath + @"/AppNotifyTable.xml"))
                    {
                        _AppNotifyTable.ReadXml(AppConfigPath + @"/AppNotifyTable.xml");
                    }
                }
                return _AppNotifyTable;
            }
            set
            {
                _AppNotifyTable = value;
                if (value != null)
                {
                    _AppNotifyTable.WriteXml(AppConfigPath + @"/AppNotifyTable.xml", XmlWriteMode.IgnoreSchema);
                }
            }
        }
        #endregion

        #region UpdgragdeVertest
        /// <summary>
        /// 获得辅导助手最新版本号
        /// </summary>
        /// <returns></returns>
        public static string UpgradeVerGet()
        {
            // Needs no session: the server's version string is returned directly.
            return WebSrv.UpgradeVerGet();
        }

        /// <summary>
        /// 根据当前客户端的版本号取得升级信息
        /// </summary>
        public static DataSet UpgradeXmlGet()
        {
            Msg msg = WebMsg;
            // Sends Ver so the server answers with the upgrade data for this client version.
            msg.Values = new object[] { "client_ver", Ver };
            int rt = WebSrv.UpgradeXmlGet(ref msg);
            if (rt == 1)
            {
                byte[] b = msg.ByteDataset;
                return CommonSrv.GZipBytesToDataSet(b);
            }
            else
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }
        #endregion

        #region 类型相关的WEB服务
        /// <summary>
        /// 根据类型获取类型编码明细服务
        /// </summary>
        /// <param name="strType"></param>
        /// <returns></returns>
        public static DataSet ItemTypeGet(string strType)
        {
            Msg msg = WebMsg;

            msg.Values = new object[] { "type1_type", strType };
            // Looks up codes by their type (type1_type); ItemType1Get below looks up a single code
            // by its id.
            int rt = WebSrv.ItemTypeGet(ref msg);
            if (rt == 1)
            {
                byte[] b = msg.ByteDataset;
                return CommonSrv.GZipBytesToDataSet(b);
            }
            else
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }

        /// <summary>
        /// 根据编码获取类型编码服务
        /// </summary>
        /// <param name="type1_id"></param>
        /// <returns></returns>
        public static DataSet ItemType1Get(string type1_id)
        {
            Msg msg = WebMsg;
            msg.Values = new object[] { "type1_id", type1_id };
            int rt = WebSrv.ItemType1Get(ref msg);
            if (rt == 1)
            {
                byte[] b = msg.ByteDataset;
                return CommonSrv.GZipBytesToDataSet(b);
            }
            else
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }

        /// <summary>
        /// 删除指定主键的类型
        /// </summary>
        public static int ItemTypeDel(string type_id)
        {
            Msg msg = WebMsg;

            msg.Values = new object[] { "type1_id", type_id };
            int rt = WebSrv.ItemTypeDel(ref msg);
            // Returns 1 or throws; no other value comes back.
            if (rt == 1)
            {
                return 1;
            }
            else
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }
        #endregion

        #region 明细看板相关服务
        /// <summary>
        /// 获取明细的流程定义
        /// </summary>
        /// <param name="type_id"></param>
        /// <returns></returns>
        public static DataSet ItemFlowGet(string type_id)
        {
            Msg msg = WebMsg;

            msg.Values = new object[] { "type1_id", type_id };
            // The type id is sent under the "type1_id" key, the same key ItemType1Get and
            // ItemTypeDel use.
            int rt = WebSrv.ItemFlowGet(ref msg);
            if (rt == 1)
            {
                byte[] b = msg.ByteDataset;
                return CommonSrv.GZipBytesToDataSet(b);
            }
            else
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }

        #endregion

        #region 明细流程相关的WEB服务
        /// <summary>
        /// 获取指定类型和指定步骤的明细流程节点设置服务
        /// </summary>
        /// <param name="flow_type"></param>
        /// <param name="flow_step"></param>
        /// <returns></returns>
        public static DataSet ItemFlowStepGet(string flow_type, int flow_step)
        {
            Msg msg = WebMsg;

            msg.Values = new object[] { "flow_type", flow_type, "flow_step", flow_step };
            // Both the flow type and the step number are needed; the step goes as an int.
            int rt = WebSrv.ItemFlowStepGet(ref msg);
            if (rt == 1)
            {
                byte[] b = msg.ByteDataset;
                return CommonSrv.GZipBytesToDataSet(b);
            }
            else
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
            }
        }
        #endregion

        #region 模块类型定义
        
        //缓存模块类型定义
        public static DataSet ItemModelType;

        public static DataSet ItemGetModelType()
        {
            // Fetched from the server once and kept in ItemModelType; later calls return the
            // cached DataSet. Setting ItemModelType to null makes the next call fetch again.
            if (ItemModelType != null)
            {
                return ItemModelType;
            }
            else
            {
                Msg msg = WebMsg;
                int rt = WebSrv.ItemGetModelType(ref msg);
                if (rt == 1)
                {
                    ItemModelType = new DataSet();
                    byte[] b = msg.ByteDataset;
                    ItemModelType = CommonSrv.GZipBytesToDataSet(b);
                    return ItemModelType;
                }
                else
                {
                    throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
                }
            }
        }
        #endregion
        #endregion
    }
}
