/*
 * Calls the message server for friendships, groups, messages and notices. Each call sends
 * WinSrv.SessionID with JSON parameters compressed to GZip/Base64, decodes the GZip/Base64 reply
 * and deserializes it into ResultMsg; ResultCode 1 means success, and anything else throws
 * RemoteException carrying the text, note and code. Successful results are returned as the raw
 * ResultText, a flag, or DataTables built from it inside a DataSet. The MsgSrv proxy is rebuilt on
 * every access from MsgSrvSite, which GodLogIn sets, so these calls work only after login.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;
using Soldevex.Win.Web;
using Soldevex.Win.PelnoTix;
using Soldevex.Common;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
namespace Soldevex.Win
{
    //消息相关方法
    public partial class WinSrv
    {
        /// <summary>
        /// 构建消息交互接口
        /// </summary>
        public static MsgSrv MsgSrv
        {
            // MsgSrvSite is used as the complete service URL, with no scheme or path added. Proxy
            // setup failures are logged and the proxy is returned without one.
            get
            {
                MsgSrv service = new MsgSrv();
                service.Url = MsgSrvSite;
                if (!string.IsNullOrEmpty(WebProxyHost))
                {
                    try
                    {
                        WebProxy w = new WebProxy(WebProxyHost, int.Parse(WebProxyPort));
                        w.Credentials = new NetworkCredential(WebProxyUser, WebProxyPwd, WebProxyDomain);
                        service.Proxy = w;
                    }
                    catch (Exception ex)
                    {
                        LogHelper.Write(ex);
                    }
                }
                return service;
            }
        }

        /// <summary>
        /// Reply envelope of the message server, filled from JSON by JSONHelper.Deserialize:
        /// ResultCode 1 marks success, and ResultText holds either the payload or the error text,
        /// with ResultNote as extra detail.
        /// </summary>
        public class ResultMsg
        {
            private int iResultCode;
            private string sResultNote;
            private string sResultText;

            public int ResultCode
            {
                get { return iResultCode; }
                set { iResultCode = value; }
            }
            public string ResultNote
            {
                get { return sResultNote; }
                set { sResultNote = value; }
            }
            public string ResultText
            {
                get { return sResultText; }
                set { sResultText = value; }
            }
        }

        //设置好友关系成功与否
        public static string JsonFriendSet(string action, string jsonParamters)
        {
            // ResultText is returned as is; its content depends on action.
            string result = MsgSrv.JsonFriendSet(WinSrv.SessionID, action, CommonSrv.GZipStringToBase64String(jsonParamters));
            string reStr = CommonSrv.GZipBase64StringToString(result);
            ResultMsg msg = JSONHelper.Deserialize<ResultMsg>(reStr);
            if (msg.ResultCode == 1)
            {
                return msg.ResultText;
            }
            else
            {
                throw new RemoteException(msg.ResultText, msg.ResultNote, msg.ResultCode.ToString());
            }
        }

        //获取消息分组及首页消息的总和数据
        public static DataSet JsonMsgDataGet( string jsonParamters)
        {
            // ResultText must be a JSON object with "aog_group" and "aog_message" members; a
            // missing member makes o[...] null and ToString throw. The tables are added in that
            // order, so Tables[0] holds the groups and Tables[1] the messages.
            string result = MsgSrv.JsonMsgDataGet(WinSrv.SessionID, CommonSrv.GZipStringToBase64String(jsonParamters));
            string reStr = CommonSrv.GZipBase64StringToString(result);
            ResultMsg msg = JSONHelper.Deserialize<ResultMsg>(reStr);
            if (msg.ResultCode == 1)
            {
                JObject o = JObject.Parse(msg.ResultText);
                DataTable aog_group = JSONHelper.JSONToDataTable(o["aog_group"].ToString(), "aog_group");
                DataTable aog_message = JSONHelper.JSONToDataTable(o["aog_message"].ToString(), "aog_message");
                var ds = new DataSet
                {
                    Tables = { aog_group, aog_message }
                };
                return ds;
            }
            else
            {
                throw new RemoteException(msg.ResultText, msg.ResultNote, msg.ResultCode.ToString());
            }
        }

        //创建，设置，解散消息组 成功与否
        public static string JsonGroupSet(string action, string jsonParamters)
        {
            string result = MsgSrv.JsonGroupSet(WinSrv.SessionID, action, CommonSrv.GZipStringToBase64String(jsonParamters));
            string reStr = CommonSrv.GZipBase64StringToString(result);
            ResultMsg msg = JSONHelper.Deserialize<ResultMsg>(reStr);
            if (msg.ResultCode == 1)
            {
                return msg.ResultText;
            }
            else
            {
                throw new RemoteException(msg.ResultText, msg.ResultNote, msg.ResultCode.ToString());
            }
        }


        //设置消息已读
        public static void JsonSetMessageHaveRead(string messageId)
        {
            // The message id goes as plain text, not compressed, and the read flag is always
            // "true".
            string result = MsgSrv.JsonSetMessageHaveRead(WinSrv.SessionID, messageId, "true");
            string reStr = CommonSrv.GZipBase64StringToString(result);
            ResultMsg msg = JSONHelper.Deserialize<ResultMsg>(reStr);
            if (msg.ResultCode == 1)
            {
                return;
            }
            else
            {
                throw new RemoteException(msg.ResultText, msg.ResultNote, msg.ResultCode.ToString());
            }
        }

        //推送消息 返回message id
        public static string JsonPushMessage(string jsonParamters)
        {
            // On success ResultText is the id of the new message.
            string result = MsgSrv.JsonPushMessage(WinSrv.SessionID, CommonSrv.GZipStringToBase64String(jsonParamters));
            string reStr = CommonSrv.GZipBase64StringToString(result);
            ResultMsg msg = JSONHelper.Deserialize<ResultMsg>(reStr);
            if (msg.ResultCode == 1)
            {
                return msg.ResultText;
            }
            else
            {
                throw new RemoteException(msg.ResultText, msg.ResultNote, msg.ResultCode.ToString());
            }
        }

        //推送通知
        public static Boolean JsonPushNotice(string jsonParamters)
        {
            string result = MsgSrv.JsonPushNotice(WinSrv.SessionID, CommonSrv.GZipStringToBase64String(jsonParamters));
            string reStr = CommonSrv.GZipBase64StringToString(result);
            ResultMsg msg = JSONHelper.Deserialize<ResultMsg>(reStr);
            if (msg.ResultCode == 1)
            {
                // Never returns false: any ResultCode other than 1 throws.
                return true;
            }
            else
            {
                throw new RemoteException(msg.ResultText, msg.ResultNote, msg.ResultCode.ToString());
            }
        }


        //获取历史消息记录
        public static DataSet JsonGetMessage(string jsonParamters)
        {
            // Here ResultText is a JSON array rather than an object; all rows go into one table
            // named "aog_message", the same name JsonMsgDataGet uses.
            string result = MsgSrv.JsonGetMessage(WinSrv.SessionID, CommonSrv.GZipStringToBase64String(jsonParamters));
            string reStr = CommonSrv.GZipBase64StringToString(result);
            ResultMsg msg = JSONHelper.Deserialize<ResultMsg>(reStr);
            if (msg.ResultCode == 1)
            {
                JArray o = JArray.Parse(msg.ResultText);
                DataTable mydt = JSONHelper.JSONToDataTable(o, "aog_message");
                var ds = new DataSet
                {
                    Tables = { mydt }
                };
                return ds;
            }
            else
            {
                throw new RemoteException(msg.ResultText, msg.ResultNote, msg.ResultCode.ToString());
            }
        }



        /// <summary>
        /// 助手用户导入接口
        /// </summary>
        /// <param name="jsonParameters"></param>
        public static void JsonImportUser(string jsonParameters)
        {
            // Goes to the web server, not the message server, and uses the "##" prefix convention
            // instead of ResultMsg; the whole decoded text becomes the exception text.
            string str = WebSrv.JsonImportUser(WinSrv.SessionID, CommonSrv.GZipStringToBase64String(jsonParameters));
            string reStr = CommonSrv.GZipBase64StringToString(str);
            if (reStr.StartsWith("##"))
            {
                throw new RemoteException(reStr, "");
            }
        }
    }
}
