/*
 * Wraps the application (login) server's SOAP service: account checks, verification codes, help
 * documents and SMS balance and sending. Each call goes through the AppSrv property, which builds
 * a new proxy pointed at LogSrvSite with the configured web proxy, so LogSrvSite must be set
 * first. Failures become exceptions in two styles: string replies are unpacked from GZip/Base64
 * and thrown when they start with "##", while calls with an integer status throw the first out
 * message. The ping helpers instead swallow every error and return 1 or -1.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Threading;
using Soldevex.Win.Web;
using Soldevex.Win.App;
using Soldevex.Common;

namespace Soldevex.Win
{
    public partial class WinSrv
    {
        #region 系统配置维护
        /// <summary>
        /// A new proxy is built on every access, so settings such as Timeout made on one use do not
        /// carry to the next. Proxy setup failures, such as a non-numeric WebProxyPort, are ignored
        /// and the proxy is returned without one.
        /// </summary>
        public static AppSrv AppSrv
        {
            get
            {
                AppSrv service = new AppSrv();
                service.Url = "http://" + LogSrvSite + "/AppSrv.asmx";
                if (!string.IsNullOrEmpty(WebProxyHost))
                {
                    try
                    {
                        WebProxy w = new WebProxy(WebProxyHost, int.Parse(WebProxyPort));
                        w.Credentials = new NetworkCredential(WebProxyUser, WebProxyPwd, WebProxyDomain);
                        service.Proxy = w;
                    }
                    catch { }
                }
                return service;
            }
        }

        /// <summary>
        /// 验证能否ping通
        /// </summary>
        /// <param name="webHost"></param>
        /// <returns></returns>
        public static int GodPing(string webHost)
        {
            try
            {
                // With no host the ping goes to LogSrvSite through the shared property with its
                // default timeout; otherwise a separate proxy targets the given host with a
                // 5-second timeout. In both cases any exception yields -1 and success yields 1.
                if (string.IsNullOrEmpty(webHost))
                {
                    return AppSrv.GodPing("");
                }
                else
                {
                    AppSrv service = new AppSrv();
                    service.Url = "http://" + webHost + "/AppSrv.asmx";
                    service.Timeout = 5000;
                    if (!string.IsNullOrEmpty(WebProxyHost))
                    {
                        try
                        {
                            WebProxy w = new WebProxy(WebProxyHost, int.Parse(WebProxyPort));
                            w.Credentials = new NetworkCredential(WebProxyUser, WebProxyPwd, WebProxyDomain);
                            service.Proxy = w;
                        }
                        catch
                        { }
                    }
                    service.GodPing("");
                    return 1;
                }
            }
            catch
            {
                return -1;
            }

        }

        public static int GodPingWeb()
        {
            // Any failure of the web server check, including a call that runs into the 30-minute
            // WebSrv timeout, returns -1.
            try
            {
                WebSrv.WebSrvCheck();
                return 1;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// 发送验证码
        /// </summary>
        public static int JsonVerifyCode(string godPhone)
        {
            return JsonVerifyCode(godPhone, "");
        }

        public static int JsonVerifyCode(string godPhone, string godName)
        {
            string returnState = "";
            // The reply is GZip/Base64 text; a leading "##" marks failure, and the exception
            // message is the first part CommonSrv.Split finds between <msg> and </msg>, with any
            // remaining tags stripped. Success always returns 1.
            string result = AppSrv.JsonVerifyCode(godPhone, godName);
            returnState = CommonSrv.GZipBase64StringToString(result);
            if (returnState.StartsWith("##"))
            {
                throw new Exception(CommonSrv.Split(returnState, "<msg>", "</msg>", false)[0].Replace("<msg>", "").Replace("</msg>", ""));
            }
            return 1;
        }

        /// <summary>
        /// 验证码验证
        /// </summary>
        public static int JsonClearPhone(string phoneOrMail, string Code)
        {
            // Unlike JsonVerifyCode, the whole decoded "##" reply, prefix included, becomes the
            // exception message.
            string reStr = "";
            string result = AppSrv.JsonClearPhone(phoneOrMail, Code);
            reStr = CommonSrv.GZipBase64StringToString(result);
            if (reStr.StartsWith("##"))
            {
                throw new Exception(reStr);
            }
            return 1;
        }

        #region 助手帮助提示信息获取
        public static DataSet GodDocEntity(string docType, int pageNum)
        {
            // Help documents are scoped to SessionOrg, so these calls need a completed login.
            return AppSrv.GodDocEntity(WinSrv.SessionOrg, docType, pageNum);
        }

        public static void GodDocDel(string docID)
        {
            AppSrv.GodDocDel(WinSrv.SessionOrg, docID);
        }

        public static void GodDocClick(string godID, string docID)
        {
            AppSrv.GodDocClick(WinSrv.SessionOrg, docID);
        }

        public static string GodDocAdd(string docName, string docDesc, string docBody)
        {
            return AppSrv.GodDocAdd(docName, docDesc, docBody, WinSrv.SessionOrg, WinSrv.SessionUserName);
        }
        #endregion

        #region 短信
        public static int GodSmsBalance()
        {
            string[] msg;
            // Rounds the balance down: msg[0] "12.75" gives 12. NumberStyles.Any accepts signs,
            // thousands separators and currency symbols under the current culture. Any status
            // other than 1 throws msg[0].
            int rt = AppSrv.GodSmsBalance(SessionUserID, SessionUserToken, out msg);
            if (rt == 1)
            {
                return (int)Math.Floor(decimal.Parse(msg[0], System.Globalization.NumberStyles.Any));
            }
            else
            {
                throw new Exception(msg[0]);
            }
        }

        public static void GodSmsSend(string smsNumber, string smsText)
        {
            string[] msg;
            // Only status -1 counts as failure; any other status returns normally.
            int rt = AppSrv.GodSmsSend(SessionUserID, SessionUserToken, smsNumber, smsText, out msg);
            if (rt == -1)
            {
                throw new Exception(msg[0]);
            }
        }
        #endregion
        #endregion
    }
}
