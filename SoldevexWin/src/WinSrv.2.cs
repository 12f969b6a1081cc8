/*
 * Holds the desktop client's whole session as static state and turns each client action into a
 * call to one of three remote SOAP services: the account service (AppSrv), the business service
 * (WebSrv) and the message service (MsgSrv). GodLogIn must run first, because it fills the site
 * addresses, SessionID, the token and the user fields that every later call reads. Most business
 * calls build a Msg envelope whose Values array alternates key and value, send it, and unpack a
 * GZip-compressed DataSet or Base64 GZip JSON on success, or throw RemoteException. The class also
 * keeps in-memory caches (type data, images, sounds) and a file-transfer log table saved as XML,
 * which drives chunked asynchronous uploads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Net;
using System.Windows.Forms;
using System.Linq;
using System.IO;
using Soldevex.Common;
using Soldevex.Win.Web;
using Soldevex.Win.App;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using Soldevex.Win.HaoMsg;

namespace Soldevex.Win
{
    /// <summary>
    /// Every member is static, so the class works as one process-wide session. Values written by
    /// GodLogIn are read by most other members, and only the AppFileTable edits take a lock;
    /// nothing else here guards the fields against writes from other threads.
    /// </summary>
    public class WinSrv
    {
        #region 带返回值

        /// <summary>
        /// Sent as "client_ver" by UpgradeXmlGet, so the server can tell which build is asking for
        /// update files.
        /// </summary>
        public static string Ver = "3.4.7.1";   //版本控制号
        /// <summary>
        /// Passed unchanged to the account service by GodRegister.
        /// </summary>
        public static string Oem = "";          //oem号
        /// <summary>
        /// Used as a raw prefix for every Data\ and Upgrade\ path below, with no separator added,
        /// so it must end with a directory separator: "C:\App\" gives "C:\App\Data\...", but
        /// "C:\App" gives "C:\AppData\...".
        /// </summary>
        public static string BaseDirectory = "";//安装目录
        public static string LogSrvSite = "";   //服务端链接地址
        /// <summary>
        /// Set from the login key list (index 5), read by the WebSrv property to build its URL and
        /// by the photo methods to expand "~" paths. GodLogOut clears it.
        /// </summary>
        public static string WebSrvSite = "";   //WebSrv 链接网址
        /// <summary>
        /// Used by the MsgSrv property as the complete URL, with nothing added. It is filled from
        /// the web login reply (Values index 7) and cleared on logout.
        /// </summary>
        public static string MsgSrvSite = "";   //MsgSrv 链接网址
        /// <summary>
        /// Replaces the leading "~" in chat image and sound paths. It is filled from the web login
        /// reply (Values index 9), and no scheme is added, so the value must carry its own.
        /// </summary>
        public static string MsgFileUploadSite = "";   //MsgFileUploadSite 链接网址

        /// <summary>
        /// Starts true, so the first read of ItemCache loads the type cache. That read resets it to
        /// false; setting it to true again forces exactly one reload on the next read.
        /// </summary>
        public static bool IsChange = true;     //IsChange是否要重新模态表

        /// <summary>
        /// OQ100临时参数
        /// </summary>
        public static string OQ100Org = "";     //组织机构                      
        public static string OQ100Host = "";    //主机                     
        public static string OQ100Connect = ""; //连接字符串          
        public static DataSet OQ100DataSet = null;  //OQ100数据         
        public static String ParentItemValue = String.Empty;
        public static string TXPageStyle = String.Empty;

        /// <summary>
        /// 主框架
        /// </summary>
        public static IFrame AppFrame = null;

        /// <summary>
        /// 登录会话信息
        /// </summary>
        public static string SessionID = "";
        /// <summary>
        /// Part of every per-user path (Data\&lt;id&gt;\...). Before login it is empty, so
        /// CachePathGet(null) yields "&lt;base&gt;Data\\Cache\" with a doubled separator; Windows
        /// accepts this, and the path lands outside any user folder. The "000" suffix test in
        /// SessionAdmin also reads it.
        /// </summary>
        public static string SessionUserID = "";
        public static string SessionUserName = "";
        /// <summary>
        /// Default page size of 20. GodLogIn replaces it with the server's UserRows value only when
        /// that value is not empty.
        /// </summary>
        public static int SessionUserRows = 20;
        /// <summary>
        /// Sent as Msg.Kid in every WebMsg and as the token argument of most AppSrv account calls.
        /// </summary>
        public static string SessionUserToken = "";
        public static string SessionUserMail = "";
        public static string SessionOrg = "";
        public static string SessionOrgName = "";
        /// <summary>
        /// Key that SessionPwd is encrypted with. Ping uses both to recover the password and log in
        /// again when the heartbeat fails.
        /// </summary>
        public static string SessionKey = "";
        public static string SessionPwd = "";
        /// <summary>
        /// Message-server endpoint parsed by GodLogIn from a decompressed "ip:port" string.
        /// </summary>
        public static IPEndPoint SessionIPEP = null;
        public static string SessionUserAddress = "";
        public static string SessionOrgType = "0";
        /// <summary>
        /// Org creation date parsed at login. IsAdminAuthority compares it with a fixed cutoff.
        /// </summary>
        public static DateTime SessionOrgDate = DateTime.Now;
        public static string SessionLastDate = "";
        public static bool SessionSpace = false;

        /// <summary>
        /// 用户归属地查询地址
        /// </summary>
        private static string ipAddressUrl = "http://int.dpool.sina.com.cn/iplookup/iplookup.php";

        /// <summary>
        /// 用户可用模块
        /// </summary>
        public static Dictionary<string, string> UserModelList = new Dictionary<string, string>();

        public static string strCustFirstQuery = string.Empty;
        public static string strNoteFirstQuery = string.Empty;
        public static string strNoteRecord = string.Empty;
        public static string strCustRecord = string.Empty;
        public static string strUserRecord = string.Empty;
        public static string strFlowRecord = string.Empty;
        public static string strProductRecord = string.Empty;
        public static int WorkNum = 0;

        /// <summary>
        /// 判断当前登录用户是否为管理员
        /// </summary>
        public static bool SessionAdmin
        {
            // True only when the user ID ends in "000": "12345000" is admin, "12345001" is not,
            // and an empty ID before login is not. ItemRight skips the server check for admins.
            get
            {
                return SessionUserID.EndsWith("000") ? true : false;
            }
        }

        //活通通WEB访问代理服务器
        #region
        /// <summary>
        /// 活通通WEB访问代理服务器 IP
        /// </summary>
        public static string WebProxyHost = "";
        /// <summary>
        /// 活通通WEB访问代理服务器 port
        /// </summary>
        public static string WebProxyPort = "80";
        /// <summary>
        /// 活通通WEB访问代理服务器 user
        /// </summary>
        public static string WebProxyUser = "";
        /// <summary>
        /// 活通通WEB访问代理服务器 pwd
        /// </summary>
        public static string WebProxyPwd = "";
        /// <summary>
        /// 活通通WEB访问代理服务器 domain
        /// </summary>
        public static string WebProxyDomain = "";
        #endregion

        /// <summary>
        /// 获取缓存路径
        /// </summary>
        public static string CachePathGet(string addDirectory)
        {
            // Joins base, user and addDirectory, always ending in a separator: user "U1" with
            // addDirectory "img" gives "<base>Data\U1\Cache\img\". Null or empty addDirectory
            // gives the Cache folder itself.
            string strPath = WinSrv.BaseDirectory + "Data\\" + SessionUserID + "\\Cache\\" + (string.IsNullOrEmpty(addDirectory
                ) ? "" : addDirectory + "\\");
            if (!Directory.Exists(strPath))
            {
                if (File.Exists(strPath)) File.Delete(strPath.Substring(0, strPath.Length - 1));
                // CreateDirectory also creates any missing parents, so Data\<user>\Cache need not
                // exist first.
                Directory.CreateDirectory(strPath);
            }
            // Callers append a file name straight onto the result, which relies on the trailing
            // separator.
            return strPath;
        }

        /// <summary>
        /// 应用程序缓存路径
        /// </summary>
        public static string AppCachePath
        {
            get
            {
                // Same folder as CachePathGet(null), without the file check.
                string strPath = WinSrv.BaseDirectory + "Data\\" + SessionUserID + "\\Cache\\";
                if (!Directory.Exists(strPath)) Directory.CreateDirectory(strPath);
                return strPath;
            }
        }

        /// <summary>
        /// 应用程序数据库路径
        /// </summary>
        public static string AppDbPath
        {
            get
            {
                // Per-user root that holds the Cache, Temp and Config subfolders.
                string strPath = WinSrv.BaseDirectory + "Data\\" + SessionUserID + "\\";
                if (!Directory.Exists(strPath)) Directory.CreateDirectory(strPath);
                return strPath;
            }
        }

        /// <summary>
        /// 获取临时文件路径
        /// </summary>
        public static string TempPathGet(string addDirectory)
        {
            // Same layout and rules as CachePathGet, under Temp instead of Cache.
            string strPath = WinSrv.BaseDirectory + "Data\\" + SessionUserID + "\\Temp\\" + (string.IsNullOrEmpty(addDirectory
                ) ? "" : addDirectory + "\\");
            if (!Directory.Exists(strPath))
            {
                if (File.Exists(strPath)) File.Delete(strPath.Substring(0, strPath.Length - 1));
                Directory.CreateDirectory(strPath);
            }
            return strPath;
        }

        /// <summary>
        /// 应用程序临时文件路径
        /// </summary>
        public static string AppTempPath
        {
            get
            {
                string strPath = WinSrv.BaseDirectory + "Data\\" + SessionUserID + "\\Temp\\";
                if (!Directory.Exists(strPath)) Directory.CreateDirectory(strPath);
                return strPath;
            }
        }

        /// <summary>
        /// 应用程序配置路径
        /// </summary>
        public static string AppConfigPath
        {
            get
            {
                // Holds AppFileTable.xml and AppNotifyTable.xml. Callers append "/name.xml" to a
                // path ending in "\", and Windows accepts the mixed separators.
                string strPath = WinSrv.BaseDirectory + "Data\\" + SessionUserID + "\\Config\\";
                if (!Directory.Exists(strPath)) Directory.CreateDirectory(strPath);
                return strPath;
            }
        }

        /// <summary>
        /// 应用程序更新路径
        /// </summary>
        public static string AppUpgradePath
        {
            get
            {
                // Not per-user: every account on the machine shares <base>Upgrade\.
                string strPath = WinSrv.BaseDirectory + "Upgrade\\";
                if (!Directory.Exists(strPath)) Directory.CreateDirectory(strPath);
                return strPath;
            }
        }

        /// <summary>
        /// NewGuid
        /// </summary>
        public static string NewGuid
        {
            get
            {
                // Returns a new 32-character hex string on every read (a GUID without dashes). It
                // serves as the web session ID at login, as file IDs in the transfer log and as
                // names for downloaded images.
                return System.Guid.NewGuid().ToString().Replace("-", "");
            }
        }


        public static IGrid[] GetGrids(Control parentControl)
        {
            // Walks the control tree depth-first and collects IGrid controls in visit order.
            ArrayList alCommon = new ArrayList();

            // The root is included even when it has child controls, unlike the nested controls
            // tested below.
            if (parentControl is IGrid) alCommon.Add(parentControl);

            foreach (Control cPrc in parentControl.Controls)
            {
                // Nested forms are skipped with their whole subtree, so grids that belong to a
                // child form are not reported as this form's grids.
                if (cPrc is IForm)
                {
                    continue;
                }

                // A nested grid is added only when it has no child controls. A grid with children
                // is only searched for grids inside it.
                if (cPrc is IGrid && cPrc.Controls.Count == 0)
                {
                    alCommon.Add(cPrc);
                }

                if (cPrc.Controls.Count > 0)
                {
                    alCommon.AddRange(GetGrids(cPrc));
                }
            }

            // ToArray with the element type gives a typed IGrid[]; an element that is not an IGrid
            // would throw here, but only IGrid instances are ever added.
            return (IGrid[])alCommon.ToArray(typeof(IGrid));
        }

        /// <summary>
        /// 寻找父类的窗体
        /// </summary>
        public static IForm FindIForm(Control obj)
        {
            // Climbs the Parent chain from the given control, so a control that is itself an IForm
            // returns itself.
            if (obj is IForm) return (IForm)(object)obj;
            // The top of the chain is reached without finding a form, so the result is null.
            if (obj.Parent == null) { return null; }
            return FindIForm(obj.Parent);
        }


        /// <summary>
        /// 返回控件obj的所有子控件
        /// </summary>
        public static ICommonControl[] GetICommonControls(object obj)
        {
            // Collects every ICommonControl under obj. Children of DataGridView columns, tool
            // strips and menu items are reached through their own collections, because they are
            // not in Control.Controls.
            ArrayList alCommon = new ArrayList();

            if (obj is ICommonControl) alCommon.Add(obj);

            // Grid columns are checked one level deep only; the columns themselves are not
            // searched further.
            if (obj is DataGridView)
            {
                DataGridView dgv = obj as DataGridView;
                foreach (DataGridViewColumn dgc in dgv.Columns)
                {
                    if (dgc is ICommonControl) alCommon.Add(dgc);
                }
            }
            else if (obj is ToolStrip)
            {
                // Each tool item is passed back into this method, where a drop-down item takes the
                // ToolStripDropDownItem branch and its menu entries are searched.
                foreach (Object tool in ((ToolStrip)obj).Items)
                {
                    ToolStripItem item = (ToolStripItem)tool;
                    ICommonControl[] arrItem = GetICommonControls(item);
                    alCommon.AddRange(arrItem);
                }
            }
            else if (obj is MenuStrip)
            {
                foreach (Object menu in ((MenuStrip)obj).Items)
                {
                    ToolStripItem item = (ToolStripItem)menu;
                    ICommonControl[] arrItem = GetICommonControls(item);
                    alCommon.AddRange(arrItem);
                }
            }
            else if (obj is ContextMenuStrip)
            {
                foreach (Object menu in ((ContextMenuStrip)obj).Items)
                {
                    ToolStripItem item = (ToolStripItem)menu;
                    ICommonControl[] arrItem = GetICommonControls(item);
                    alCommon.AddRange(arrItem);
                }
            }
            else if (obj is ToolStripDropDownItem)
            {
                // Drop-down entries are searched recursively, so menus of any depth are flattened
                // into the result.
                foreach (Object menu in ((ToolStripDropDownItem)obj).DropDownItems)
                {
                    ToolStripItem item = (ToolStripItem)menu;
                    ICommonControl[] arrItem = GetICommonControls(item);
                    alCommon.AddRange(arrItem);
                }
            }
            else if (obj is ToolStripMenuItem)
            {
                foreach (Object menu in ((ToolStripMenuItem)obj).DropDownItems)
                {
                    ToolStripItem item = (ToolStripItem)menu;
                    ICommonControl[] arrItem = GetICommonControls(item);
                    alCommon.AddRange(arrItem);
                }
            }
            else if (obj is Control)
            {
                // IOneColumn controls are treated as leaves: the control itself may be collected
                // above, but its children are not searched.
                if (!(obj is IOneColumn))
                {
                    foreach (Control c in ((Control)obj).Controls)
                    {
                        // Child forms are skipped, as in GetGrids, so controls of another form are
                        // not mixed in.
                        if (c is IForm) continue;

                        ICommonControl[] cc = GetICommonControls(c);
                        alCommon.AddRange(cc);
                    }
                }
            }

            return (ICommonControl[])alCommon.ToArray(typeof(ICommonControl));
        }

        /// <summary>
        /// 画用户控件边框图形方法
        /// </summary>
        /// <param name="control">用户控件类名</param>
        /// <param name="arc">边框与用户控件两边的距离大小</param>
        /// <returns>返回画图后的图形路径</returns>
        public static GraphicsPath GetRoundedPath(Control control, int arc)
        {
            // Uses the last pixel index rather than the size, so the polygon sits on the control's
            // outer pixels.
            int x = control.Width - 1;        //获取用户控件的宽度
            int y = control.Height - 1;       //获取用户控件的高度

            //以下设置了用户控件左，上，右，下，四个边的画图坐标位置

            Point P0 = new Point(arc, 0);              //设置上边左边的坐标位置
            // The eight points cut each corner with a straight diagonal of arc pixels, giving an
            // octagon. For a 100x30 control with arc 3 the points are
            // (3,0),(96,0),(99,3),(99,26),(96,29),(3,29),(0,26),(0,3).
            Point P1 = new Point(x - arc, 0);          //设置上边右边的坐标位置
            Point P2 = new Point(x, arc);              //设置右边上边的坐标位置
            Point P3 = new Point(x, y - arc);          //设置右边下边的坐标位置
            Point P4 = new Point(x - arc, y);          //设置下边右边的坐标位置
            Point P5 = new Point(arc, y);              //设置下边左边的坐标位置
            Point P6 = new Point(0, y - arc);          //设置左边下边的坐标位置
            Point P7 = new Point(0, arc);              //设置左边上边的坐标位置

            GraphicsPath path = new GraphicsPath();    //定义GraphicsPath画图路径名称
            Point[] pts = new Point[] { P0, P1, P2, P3, P4, P5, P6, P7 }; //定义需要画图的点路径

            // AddPolygon closes the figure from the last point back to the first, so the left-top
            // diagonal needs no extra point.
            path.AddPolygon(pts);       //在 path 对象里添加画图点路径

            return path;     //返回path
        }

        /// <summary>
        /// 转义筛选条件中的字符串值
        /// </summary>
        private static string FilterValue(string value)
        {
            // Doubles single quotes so a value can sit inside a quoted DataTable.Select literal:
            // O'Neil becomes O''Neil. Null stays null, and string concatenation turns it into an
            // empty literal.
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion

        #region ***afs0743附属服务***

        #region ***GodPing服务操作***

        /// <summary>
        /// App服务
        /// </summary>
        public static AppSrv AppSrv
        {
            get
            {
                // A new proxy is built on every access, so settings such as Timeout changed on one
                // returned instance do not carry over to the next call.
                AppSrv appSrv = new AppSrv();
                appSrv.Url = "http://" + WinSrv.LogSrvSite + "/AppSrv.asmx";

                if (!string.IsNullOrEmpty(WebProxyHost))
                {
                    try
                    {
                        // int.Parse throws on a port that is not a number. The empty catch then
                        // leaves Proxy unset, and the call goes out without the proxy.
                        WebProxy appSrvProxy = new WebProxy(WebProxyHost, int.Parse(WebProxyPort));
                        appSrvProxy.Credentials = new NetworkCredential(WebProxyUser, WebProxyPwd, WebProxyDomain);
                        appSrv.Proxy = appSrvProxy;
                    }
                    catch
                    { }
                }

                return appSrv;
            }
        }

        /// <summary>
        /// 连接主站验证用户是否登录
        /// </summary>
        public static int GodPing(string webHost)
        {
            try
            {
                // An empty host checks the configured LogSrvSite and passes the server's own
                // return value through.
                if (string.IsNullOrEmpty(webHost))
                {
                    return WinSrv.AppSrv.GodPing("");
                }
                else
                {
                    AppSrv appSrv = new AppSrv();
                    appSrv.Url = "http://" + webHost + "/AppSrv.asmx";
                    // Only the explicit-host check gets a 5-second timeout, so a probe of a
                    // candidate host fails fast.
                    appSrv.Timeout = 5000;

                    if (!string.IsNullOrEmpty(WebProxyHost))
                    {
                        try
                        {
                            WebProxy appSrvProxy = new WebProxy(WebProxyHost, int.Parse(WebProxyPort));
                            appSrvProxy.Credentials = new NetworkCredential(WebProxyUser, WebProxyPwd, WebProxyDomain);
                            appSrv.Proxy = appSrvProxy;
                        }
                        catch
                        { }
                    }

                    // The server's return value is ignored here: reaching the host without an
                    // exception counts as success (1).
                    appSrv.GodPing("");
                    return 1;
                }
            }
            catch
            {
                // Any failure (unreachable host, timeout, bad proxy) is reported as -1 rather than
                // thrown.
                return -1;
            }
        }

        /// <summary>
        /// 连接业务站检测服务是否可用
        /// </summary>
        public static int GodPingWeb()
        {
            try
            {
                // Returns 1 only if WebSrvCheck completes without throwing; the value it returns
                // is not used.
                WebSrv.WebSrvCheck();
                return 1;
            }
            catch
            {
                return -1;
            }
        }
        #endregion

        #region ***GodDoc信息处理操作***
        /// <summary>
        /// 获取文档列表
        /// </summary>
        public static DataSet GodDocEntity(string docType, int pageNum)
        {
            // Documents are scoped by SessionOrg, so the result depends on a completed login.
            return WinSrv.AppSrv.GodDocEntity(SessionOrg, docType, pageNum);
        }

        /// <summary>
        /// 删除文档
        /// </summary>
        public static void GodDocDel(string docID)
        {
            WinSrv.AppSrv.GodDocDel(SessionOrg, docID);
        }

        /// <summary>
        /// 记录文档点击
        /// </summary>
        public static void GodDocClick(string godID, string docID)
        {
            WinSrv.AppSrv.GodDocClick(SessionOrg, docID);
        }
        /// <summary>
        /// 添加文档
        /// </summary>
        public static string GodDocAdd(string docName, string docDesc, string docBody)
        {
            // The current org and user name are added here, so callers pass only the document
            // fields.
            return WinSrv.AppSrv.GodDocAdd(docName, docDesc, docBody, SessionOrg, SessionUserName);
        }

        #endregion

        #region ***GodSms短信息处理操作***
        /// <summary>
        /// 获取短信余额
        /// </summary>
        public static int GodSmsBalance()
        {
            string[] msgList;
            // The service reports success as 1 and puts the balance or the error text in
            // msgList[0].
            int result = AppSrv.GodSmsBalance(WinSrv.SessionUserID, WinSrv.SessionUserToken, out msgList);
            if (result == 1)
            {
                // Parses with NumberStyles.Any in the current culture and rounds down, so "12.75"
                // becomes 12.
                return (int)Math.Floor(decimal.Parse(msgList[0], System.Globalization.NumberStyles.Any));
            }
            else
                throw new Exception(msgList[0]);
        }

        /// <summary>
        /// 从管理站发送短信
        /// </summary>
        /// <param name="smsNumber"></param>
        /// <param name="smsText"></param>
        public static void GodSmsSend(string smsNumber, string smsText)
        {
            string[] msgList;
            int result = AppSrv.GodSmsSend(WinSrv.SessionUserID, WinSrv.SessionUserToken, smsNumber, smsText, out msgList);

            // Only -1 is treated as failure; any other result code returns silently.
            if (result == -1) throw new Exception(msgList[0]);
        }
        #endregion

        #endregion


        #region ***afs0743操作***


        #region ***处理帐户信息***

        /// <summary>
        /// 访问业务站Web服务
        /// </summary>
        public static WebSrv WebSrv
        {
            get
            {
                Web.WebSrv service = new Web.WebSrv();
                // 1800000 ms is 30 minutes, long enough for large DataSet and file-chunk transfers
                // on this proxy.
                service.Timeout = 1800000;
                service.Url = "http://" + WinSrv.WebSrvSite + "/WebSrv.asmx";

                if (!string.IsNullOrEmpty(WebProxyHost))
                {
                    try
                    {
                        WebProxy appSrvProxy = new WebProxy(WebProxyHost, int.Parse(WebProxyPort));
                        appSrvProxy.Credentials = new NetworkCredential(WebProxyUser, WebProxyPwd, WebProxyDomain);
                        service.Proxy = appSrvProxy;
                    }
                    catch
                    {
                    }
                }
                return service;
            }
        }

        /// <summary>
        /// 活通通消息处理类
        /// </summary>
        public static Msg WebMsg
        {
            get
            {
                // Builds a fresh envelope for each call with the session ID, user ID and token.
                // Every caller reads this property once and fills Name and Values itself.
                Msg msg = new Msg();
                msg.Sid = WinSrv.SessionID;
                msg.Uid = WinSrv.SessionUserID;
                msg.Kid = WinSrv.SessionUserToken;
                // Tid is a new GUID in dashed form, unlike NewGuid; ItemImport overwrites it with
                // the caller's trace ID.
                msg.Tid = System.Guid.NewGuid().ToString();
                // Reading this property has a side effect: MsgLastDate records when the last
                // request envelope was built.
                MsgLastDate = DateTime.Now;
                return msg;
            }
        }

        #endregion

        #region ***处理WEB服务公共方法***

        /// <summary>
        /// 整体获取方案 -1-表示没有找到渠道，1-表示正常找到，0-表示有数据，但是没有找到正确的方案
        /// </summary>
        public static object[] WebSrvRefresh()
        {
            Msg msg = WebMsg;
            // The reply is read from msg.Values after the ref call; the meaning of its codes is
            // given in the summary above.
            WebSrv.WebSrvRefresh(ref msg);
            return msg.Values;
        }

        /// <summary>
        /// 获取外部数据,返回数据集
        /// </summary>
        /// <param name="msgName"></param>
        /// <param name="args">以"arg0","value","arg1","value"...格式传参</param>
        public static DataSet ItemRepGetData(string msgName, params object[] args)
        {
            Msg msg = WebMsg;
            msg.Name = msgName;
            // Args are sent exactly as given, so callers must already alternate key and value.
            // ItemRepMenuGet instead pairs them through GetMsgValue.
            msg.Values = args;

            int ret = WebSrv.ItemRepGetData(ref msg);
            if (ret == 1)
            {
                // Result 1 means ByteDataset holds a GZip-compressed serialized DataSet. Any other
                // code raises RemoteException with the server's text, note and code.
                byte[] dataset = msg.ByteDataset;
                return CommonSrv.GZipBytesToDataSet(dataset);
            }
            else
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
        }

        /// <summary>
        /// 获取报表菜单
        /// </summary>
        /// <returns></returns>
        public static DataSet ItemRepMenuGet(string msgName, params object[] args)
        {
            Msg msg = WebMsg;
            msg.Name = msgName;
            // Keys become "arg0", "arg1" and so on in the order the arguments are passed.
            msg.Values = GetMsgValue(args);

            int ret = WebSrv.ItemRepMenuGet(ref msg);
            if (ret == 1)
            {
                byte[] dataset = msg.ByteDataset;
                return CommonSrv.GZipBytesToDataSet(dataset);
            }
            else
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
        }
        #endregion

        #region ***处理消息列表信息***

        #endregion

        #region ***处理个人资料***
        /// <summary>
        /// 更新待办状态参数
        /// </summary>
        public static object[] GetUpdateDotoState(params object[] args)
        {
            // Turns positional arguments into named pairs. At least two arguments are required,
            // otherwise args[1] throws; itemWarnDate is always sent empty.
            if (args == null) return null;
            int max = args.Length;
            return new object[]{
                        "itemID", args[0],
                       "itemWarn", args[1],
                    "itemWarnDate", ""
                };
        }

        /// <summary>
        /// 查询符合筛选条件的总数
        /// </summary>
        public static object[] GetDotoDetailTotal(params object[] args)
        {
            // Needs three arguments, the two dates and the owner, in that order.
            if (args == null) return null;
            int max = args.Length;
            return new object[]{
                        "warnDate1", args[0],
                        "warnDate2", args[1],
                         "warnOwn", args[2]
                };
        }

        /// <summary>
        /// 查询符合筛选条件的记录数
        /// </summary>
        public static object[] GetDotoDetailCount(params object[] args)
        {
            // Like GetDotoDetailTotal with a fourth argument, the row limit.
            if (args == null) return null;
            int max = args.Length;
            return new object[]{
                        "warnDate1", args[0],
                        "warnDate2", args[1],
                         "warnOwn", args[2],
                          "maxRows", args[3]
                };
        }

        /// <summary>
        /// 最近任务承诺/预约/约定/通知等
        /// </summary>
        public static object[] GetDotoOldData(params object[] args)
        {
            // Needs one argument, sent as warnDate.
            if (args == null) return null;
            int max = args.Length;
            return new object[]{
                       "warnDate",args[0]
                };
        }

        /// <summary>
        /// 查询符合筛选条件的“日程述项”例表
        /// </summary>
        public static object[] GetDotoDetail(params object[] args)
        {
            // Needs six arguments in the order shown, for example (start, end, owner, 20, 1,
            // warnState) for page 1 with 20 rows.
            if (args == null) return null;
            int max = args.Length;
            return new object[]{
                       "warnDate1", args[0] ,                
                       "warnDate2",  args[1] ,
                       "warnOwn",  args[2] ,
                        "pageRows",args[3],
                        "pageNum",args[4],
                        "item_warn",args[5]
                };
        }







        /// <summary>
        /// 获取用户自定义列所字句
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public static object[] GetOneSelfSub(params object[] args)
        {
            if (args == null) return null;
            int max = args.Length;
            // Output is twice the input length: each argument becomes a key followed by its value.
            object[] value = new object[max * 2];
            for (int i = 0; i < max; i++)
            {
                // Keys start at warnDate1, not warnDate0, unlike the arg0-based GetMsgValue.
                value[i * 2] = "warnDate" + (i + 1);
                if (args[i] is string[])
                {
                    string[] value1 = args[i] as string[];
                    // String arrays are flattened with "&|;" after every element: {"a","b"}
                    // becomes "a&|;b&|;", and an empty array becomes "&|;".
                    value[i * 2 + 1] = string.Join("&|;", value1) + "&|;";
                }
                else
                {
                    value[i * 2 + 1] = args[i];
                }
            }
            return value;
        }

        /// <summary>
        /// 获取value(key,value组合)
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public static object GetMsgValue(Msg msg, string key)
        {
            // Scans only the even (key) slots and compares them case-insensitively, returning the
            // value after the first match. An odd-length Values array can make Values[i + 1]
            // throw.
            int max = msg.Values.Length;
            for (int i = 0; i < max; i += 2)
            {
                if (msg.Values[i].ToString().ToLower() == key.ToLower())
                {
                    return msg.Values[i + 1];
                }
            }
            // A missing key throws instead of returning null, so callers must expect an exception
            // for optional keys.
            throw new Exception("【" + key + "】不存在！");
        }

        /// <summary>
        /// 获取value(width,height组合)
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <returns></returns>
        public static object GetMsgValue(Msg msg, string width, string height)
        {
            int max = msg.Values.Length;
            // Builds "width|height" from two named pairs. With file_width 800 and file_height 600
            // the result is "800|600".
            object m = "";
            for (int i = 0; i < max; i += 2)
            {
                if (msg.Values[i].ToString().ToLower() == width.ToLower())
                {
                    // A later width key overwrites what has been built so far. If the height pair
                    // comes before the width pair, the "|600" part is lost and the result is just
                    // "800".
                    m = msg.Values[i + 1];
                }

                if (msg.Values[i].ToString().ToLower() == height.ToLower())
                {
                    // With no width key the result starts with the empty default, for example
                    // "|600". With no height key no separator is added.
                    m = m + "|" + msg.Values[i + 1];
                }
            }

            return m;
        }

        /// <summary>
        /// 获取参数
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public static object[] GetMsgValue(params object[] args)
        {
            // Calls that pass an object[] resolve to this overload. ("X", new[]{"a","b"}, 5)
            // becomes {"arg0","X","arg1","a&|;b&|;","arg2",5}, and null input returns null.
            if (args == null) return null;
            int max = args.Length;
            object[] value = new object[max * 2];
            for (int i = 0; i < max; i++)
            {
                value[i * 2] = "arg" + i;
                if (args[i] is string[])
                {
                    string[] value1 = args[i] as string[];
                    value[i * 2 + 1] = string.Join("&|;", value1) + "&|;";
                }
                else
                {
                    value[i * 2 + 1] = args[i];
                }
            }
            return value;
        }
        #endregion

        #region ***JSON-WebSrv服务操作***

        #region ***json-ItemRepGetData***
        /// <summary>
        /// json-获取部门信息,返回解压后的JSON字符串
        /// </summary>
        public static string JsonMsgDeptGet()
        {
            // The service returns Base64 text of GZip data, and GZipBase64StringToString turns it
            // back into the JSON string.
            string result = WebSrv.JsonMsgDeptGet(WinSrv.SessionID);
            string contentStr = CommonSrv.GZipBase64StringToString(result);
            return contentStr;
        }

        /// <summary>
        /// json-根据客户ID获取客户信息
        /// </summary>
        public static string JsonCustInfoFromID(string itemID)
        {
            // Same pattern as JsonMsgDeptGet, keyed by the customer item ID.
            string result = WebSrv.JsonCustInfoFromID(WinSrv.SessionID, itemID);
            string contentStr = CommonSrv.GZipBase64StringToString(result);
            return contentStr;
        }

        #endregion

        #endregion

        #endregion



        #region ***活通通服务操作***
        #region ********

        /// <summary>
        /// 用户心跳
        /// </summary>
        public static void Ping()
        {
            try
            {
                // Both heartbeats are fire-and-forget, so only failures raised while starting the
                // async calls reach the catch. Server-side rejection is not seen here.
                WinSrv.AppSrv.GodPingAsync(WinSrv.SessionUserID);	//程序保持连接的标志
                Msg msg = WebMsg;
                WebSrv.WebPingAsync(msg);

            }
            catch
            {
                //向管理站重新注册            
                try
                {
                    // Recovers the plain password with the session key, then encrypts it again
                    // with the key the account service hands out for this user, which is the form
                    // GodLogIn sends.
                    string pwd = CommonSrv.Decryptor(WinSrv.SessionPwd, WinSrv.SessionKey, "IV_PLACE");
                    pwd = CommonSrv.Encryptor(pwd, WinSrv.GodPwdGetKey(WinSrv.SessionUserID), "IV_PLACE");
                    // Picks the channel from the login host prefix: "app1..." gives "1", "app2..."
                    // gives "2", and anything else gives "0".
                    string channelMode = WinSrv.LogSrvSite.ToLower().StartsWith("app1") ? "1" : (WinSrv.LogSrvSite.ToLower().StartsWith("app2") ? "2" : "0");
                    // A full re-login also rebuilds SessionID and the site addresses. Any failure
                    // is swallowed, so the next heartbeat tries again.
                    GodLogIn(WinSrv.SessionUserID, pwd, channelMode);
                }
                catch { }
            }
        }
        #endregion

        #region ***活通通帐户操作***
        /// <summary>
        /// 验证GOD邮件信息
        /// </summary>
        /// <param name="godMail"></param>
        /// <param name="godName"></param>
        /// <param name="godType"></param>
        /// <returns></returns>
        public static string VerifyGodInfo(string godMail, string godName, string godType)
        {
            string[] strMsgList = null;
            // On success strMsgList[0] carries the service's reply text. On failure it carries the
            // error, and the fixed note explains how to unbind a mail address or reclaim a name.
            int result = WinSrv.AppSrv.VerifyGodInfo(godMail, godName, godType, out strMsgList);

            if (result == 1)
            {
                return strMsgList[0];
            }
            else
                throw new RemoteException(strMsgList[0], "假如您的邮件被其它用户恶意注册了或确实想重新注册当前邮件，您可以通过【取消绑定】先取消邮件绑定，然后重新注册。\r\n假如你的法定【公司名称】被其它用户恶意注册,你可以先用临时名注册后，通过提供公司【有效证明文件】，取回法定【公司名称】。");
        }

        /// <summary>
        /// 验证邮件信息
        /// </summary>
        /// <param name="godMail"></param>
        /// <returns></returns>
        public static DataSet VerifyMailInfo(string godMail)
        {
            string[] strMsgList = null;
            DataSet resultMail = null;

            // The mail lookup comes back as a DataSet through an out parameter. Only result 1
            // returns it.
            int result = WinSrv.AppSrv.VerifyMailInfo(godMail, out resultMail, out strMsgList);

            if (result == 1)
            {
                return resultMail;
            }
            else
                throw new RemoteException(strMsgList[0], "假如您的邮件被其它用户恶意注册了或确实想重新注册当前邮件，您可以通过【取消绑定】先取消邮件绑定，然后重新注册。\r\n假如你的法定【公司名称】被其它用户恶意注册,你可以先用临时名注册后，通过提供公司【有效证明文件】，取回法定【公司名称】。");
        }

        /// <summary>
        /// 验证邮件信息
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
        public static void VerifyMail(string mailAccount, string emaType, string emaPop3Srv, int emaPop3Port, string emaPop3Tcp,
            string emaSmtpSrv, int emaSmtpPort, string emaSmtpTcp, string emaSmtpVer, string emaUser, string emaPwd)
        {
            string[] strMsgList = null;

            int result = WinSrv.AppSrv.VerifyMail(mailAccount, emaType, emaPop3Srv, emaPop3Port, emaPop3Tcp,
               emaSmtpSrv, emaSmtpPort, emaSmtpTcp, emaSmtpVer, emaUser, emaPwd, out strMsgList);

            // Only -1 throws, and the note asks the user to open the details.
            if (result == -1)
                throw new RemoteException(strMsgList[0], "请查看详细信息！");
        }

        /// <summary>
        /// 管理员注册
        /// </summary>
        /// <param name="godMail"></param>
        /// <param name="godName"></param>
        /// <param name="godPwd"></param>
        /// <param name="godRegCode"></param>
        public static void GodRegister(string godMail, string godType, string godName, string godPwd, string godRegCode, string godTel, string godQq)
        {
            string[] strMsgList = null;
            // Oem is added from the static field, so the caller does not pass it.
            int result = WinSrv.AppSrv.GodRegister(godMail, godType, godName, godPwd, godRegCode, Oem, godTel, godQq, out strMsgList);
            if (result == -1)
                throw new RemoteException(strMsgList[0], "");
        }

        /// <summary>
        /// 用户申请密码取回注册码
        /// </summary>
        /// <param name="godMail"></param>
        public static void GodPwdLoseApply(string godMail)
        {
            string[] strMsgList;
            // Starts password recovery. GodPwdLoseVerify then takes the code sent to that mail
            // address together with the new password.
            int result = WinSrv.AppSrv.GodPwdLoseApply(godMail, out strMsgList);
            if (result == -1)
                throw new RemoteException(strMsgList[0], "");
        }

        /// <summary>
        /// 用户验证注册码并重设密码
        /// </summary>
        /// <param name="godMail"></param>
        public static void GodPwdLoseVerify(string godMail, string godRegCode, string godPwd)
        {
            string[] strMsgList;
            int result = WinSrv.AppSrv.GodPwdLoseVerify(godMail, godRegCode, godPwd, out strMsgList);

            if (result == -1)
                throw new RemoteException(strMsgList[0], "");
        }

        /// <summary>
        /// 用户申请邮箱绑定
        /// </summary>
        /// <param name="godMail"></param>
        public static void GodMailBindApply(string godMail)
        {
            string[] msgList;
            // Apply and verify work as a pair: the apply call sends a code to the mail address,
            // and GodMailBindVerify submits it.
            int result = WinSrv.AppSrv.GodMailBindApply(WinSrv.SessionUserID, WinSrv.SessionUserToken, godMail, out msgList);

            if (result == -1)
                throw new RemoteException(msgList[0], "");
        }
        /// <summary>
        /// 用户进行邮箱绑定
        /// </summary>
        /// <param name="godMail"></param>
        /// <param name="godRegCode"></param>
        public static void GodMailBindVerify(string godMail, string godRegCode)
        {
            string[] msgList;
            int result = WinSrv.AppSrv.GodMailBindVerify(WinSrv.SessionUserID, WinSrv.SessionUserToken, godMail, godRegCode, out msgList);
            if (result == -1)
                throw new RemoteException(msgList[0], "");
        }

        /// <summary>
        /// 管理员取出企业属性值
        /// </summary>
        /// <returns></returns>
        public static string[] GodPropertyGet()
        {
            string[] msgList;
            int result = WinSrv.AppSrv.GodPropertyGet(WinSrv.SessionUserID, WinSrv.SessionUserToken, out msgList);

            if (result == -1)
                throw new Exception(msgList[0]);
            // On success the whole message array is returned; its layout is defined by the
            // service.
            return msgList;
        }

        /// <summary>
        ///  取得密钥
        /// </summary>
        /// <param name="userGod"></param>
        /// <returns></returns>
        public static string GodPwdGetKey(string userGod)
        {
            // Ping uses this key to re-encrypt the stored password before logging in again.
            return WinSrv.AppSrv.GodPwdGetKey(userGod);
        }

        /// <summary>
        /// 登录系统
        /// </summary>
        /// <param name="godUser"></param>
        /// <param name="godPwd"></param>
        public static void GodLogIn(string godUser, string godPwd, string channelMode)
        {
            //environMent
            string host = "localhost";
            // Defaults used when environment lookup fails partway: the host stays "localhost" and
            // the other fields stay empty, and login goes on.
            string system = "";
            string user = "";
            string ip = "";
            try
            {
                host = System.Windows.Forms.SystemInformation.ComputerName;
                system = System.Environment.OSVersion.Platform.ToString() + " " + System.Environment.OSVersion.Version.ToString();
                user = System.Environment.UserName;
                // Resolves the machine's own name and keeps the first IPv4 address. IPv6 addresses
                // are skipped, and the loop stops at the first match.
                IPAddress[] myIP = Dns.GetHostAddresses(host);
                foreach (IPAddress s in myIP)
                {
                    if (s.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                    {
                        ip = s.ToString();
                        break;
                    }
                }
            }
            catch
            {
            }

            // Sent to both the account and web logins as a readable summary of the client machine.
            string environMent = "计算机:" + host + "；操作系统:" + system + "；登录用户:" + user + "；本地IP:" + ip;


            string[] keyList = null;
            // On success keyList is positional: ID, token, mail, org ID, org type, web site,
            // connection string, org name, org date, and at index 10 the module list. Index 9 is
            // not read here.
            int result = WinSrv.AppSrv.GodLogIn(godUser, godPwd, channelMode, environMent, out keyList);

            // On failure the first element carries the error text.
            if (result == -1)
                throw new Exception(keyList[0]);

            string userID = keyList[0];
            string userToken = keyList[1];
            string mailAccount = keyList[2];
            string userOrgID = keyList[3];
            string orgType = keyList[4];
            // Must be set before the web login below, because the WebSrv property reads it to
            // build its URL.
            WebSrvSite = keyList[5];
            string connStr = keyList[6];
            string orgName = keyList[7];
            string orgDate = keyList[8];

            //模块加载对应的十个固定模块权限（放入全局模块属性）
            UserModelList.Clear();
            // "B9" is rewritten to "B10,B9", so holding module 9 also grants module 10: "B1,B2,B9"
            // becomes "B1,B2,B10,B9".
            string[] arrTemp = keyList[10].Replace("B9", "B10,B9").Split(',');
            foreach (var item in arrTemp)
            {
                // Every "B" becomes "Model", so "B10" gives "Model10".
                string strModelName = item.Replace("B", "Model");
                string strModelType = GetModelNmame(strModelName);
                // Codes without a known module label are skipped rather than stored.
                if (strModelType == null)
                {
                    continue;
                }
                // Dictionary.Add throws on a repeated key, so a list naming both B9 and B10
                // produces Model10 twice and aborts the login here.
                UserModelList.Add(strModelName, strModelType);

            }

            //登录Web站
            Msg msg = WebMsg;
            // The web session gets a new ID instead of the one WebMsg copied from SessionID. That
            // ID becomes SessionID only after the web login succeeds.
            msg.Sid = NewGuid;//重计算sessionid,web服务的凭证
            msg.Values = new object[]{
                "UserID",userID,
                "UserToken",userToken,
                "OrgID",userOrgID,
                "ConnectionString",connStr,
                "UserEnv",environMent
            };

            // The web server reads the connection string and org from these pairs, and the reply
            // reuses msg.Values for user data and site addresses.
            result = WebSrv.GodLogIn(ref msg);
            if (result == -1) throw new RemoteException(msg.ErrText, msg.ErrNote);

            //更新活通通消息登录标识
            SessionID = msg.Sid;
            SessionUserID = userID;
            SessionUserName = GetMsgValue(msg, "UserName").ToString();
            // GetMsgValue throws if UserRows is absent; an empty value keeps the current page
            // size.
            if (GetMsgValue(msg, "UserRows").ToString() != "") SessionUserRows = int.Parse(GetMsgValue(msg, "UserRows").ToString());
            SessionUserToken = userToken;
            SessionUserMail = mailAccount;
            SessionOrg = userOrgID;
            SessionOrgName = orgName;
            SessionOrgType = orgType;
            // DateTime.Parse uses the current culture, so the server's date text must match the
            // client's date format.
            SessionOrgDate = DateTime.Parse(orgDate);

            msg.Uid = WinSrv.SessionUserID;
            // Read by fixed position rather than by key: index 7 is the value of the fourth pair
            // and index 9 the value of the fifth, so the reply's pair order must not change.
            MsgSrvSite = msg.Values[7].ToString();
            MsgFileUploadSite = msg.Values[9].ToString();
            //同步登录活通通消息服务器
            string ipStr = MsgSrv.PcGodLogin(msg.Sid, userOrgID);
            // The message server signals failure with the literal "-1". The exception reuses the
            // web reply's error fields.
            if (ipStr == "-1") throw new RemoteException(msg.ErrText, msg.ErrNote);

            ipStr = CommonSrv.GZipBase64StringToString(ipStr);
            string[] ipValues = ipStr.Split(':');
            SessionIPEP = new IPEndPoint(IPAddress.Parse(ipValues[0]), int.Parse(ipValues[1]));

            //检测用户归属地
            try
            {
                WebClient webClient = new WebClient();
                string strAddressMsg = webClient.DownloadString(ipAddressUrl);
                if (!string.IsNullOrEmpty(strAddressMsg))
                {
                    // The lookup reply is tab-separated, and fields 3 to 5 are joined with spaces.
                    // Any failure, including a reply with fewer fields, is only logged, so login
                    // still succeeds.
                    string[] strAddressList = strAddressMsg.Split('\t');
                    WinSrv.SessionUserAddress = string.Format("{0} {1} {2}", strAddressList[3], strAddressList[4], strAddressList[5]);
                }
            }
            catch (Exception ex)
            {
                Soldevex.Common.LogHelper.Write(ex);
            }
        }

        /// <summary>
        /// 获取模块名称
        /// </summary>
        /// <param name="strUserID"></param>
        public static string GetModelNmame(string strUserID)
        {
            string strUserStr = null;
            // Maps the ten module keys to their Chinese display labels (notes, customers, to-dos,
            // approvals, members, projects, products, attendance, statistics, notices). Any other
            // key returns null, and GodLogIn drops it.
            switch (strUserID)
            {
                case "Model1":
                    strUserStr = "笔记";
                    break;
                case "Model2":
                    strUserStr = "客户";
                    break;
                case "Model3":
                    strUserStr = "待办";
                    break;
                case "Model4":
                    strUserStr = "审批";
                    break;
                case "Model5":
                    strUserStr = "成员";
                    break;
                case "Model6":
                    strUserStr = "项目";
                    break;
                case "Model7":
                    strUserStr = "产品";
                    break;
                case "Model8":
                    strUserStr = "考勤";
                    break;
                case "Model9":
                    strUserStr = "统计";
                    break;
                case "Model10":
                    strUserStr = "公告";
                    break;
            }
            return strUserStr;
        }

        /// <summary>
        /// 活通通用户注销
        /// </summary>
        public static void GodLogOut()
        {
            // The web session is closed first; if that fails, nothing else is cleared.
            Msg msg = WebMsg;
            msg.Values = new object[] { "UserGod", WinSrv.SessionUserID, "UserSession", WinSrv.SessionID };
            int result = WebSrv.GodLogOut(ref msg);
            if (result == -1)
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote);
            }

            //清除web服务站点
            WebSrvSite = "";
            ////清除消息服务器信息
            result = MsgSrv.PcGodLogout(SessionID);
            if (result == -1)
            {
                throw new RemoteException(msg.ErrText, msg.ErrNote);
            }
            // Only the two site addresses are cleared. The user, token and org fields keep their
            // values until the next login overwrites them.
            MsgSrvSite = "";
        }



        /// <summary>
        /// 修改企业密码
        /// </summary>
        /// <param name="oldPwd"></param>
        /// <param name="newPwd"></param>
        /// <returns></returns>
        public static int GodPwdSet(string oldPwd, string newPwd)
        {
            string[] strMsgList = null;
            int result = WinSrv.AppSrv.GodPwdSet(WinSrv.SessionUserID, WinSrv.SessionUserToken, oldPwd, newPwd, out strMsgList);

            // Returns 1 on success; every other code throws with the service's message.
            if (result == 1)
                return 1;
            else
                throw new Exception(strMsgList[0]);
        }

        /// <summary>
        /// 修改企业名称
        /// </summary>
        /// <param name="godID"></param>
        /// <param name="godToken"></param>
        /// <param name="godNme"></param>
        /// <returns></returns>
        public static int GodNameSet(string godID, string godToken, string godNme)
        {
            string[] strMsgList = null;
            // Unlike most account calls, the ID and token come from the caller, not from the
            // session.
            int result = WinSrv.AppSrv.GodNameSet(godID, godToken, godNme, out strMsgList);

            if (result == 1)
                return 1;
            else
                throw new Exception(strMsgList[0]);
        }

        /// <summary>
        /// 关闭成员
        /// </summary>
        /// <param name="empID"></param>
        public static void GodUserClose(string empID)
        {
            string[] strMsgList = null;
            int result = WinSrv.AppSrv.GodUserClose(WinSrv.SessionUserID, WinSrv.SessionUserToken, empID, out strMsgList);

            if (result == -1)
                throw new Exception(strMsgList[0]);
        }

        /// <summary>
        /// 注册成员
        /// </summary>
        /// <param name="empID"></param>
        /// <param name="empName"></param>
        /// <param name="empPwd"></param>
        public static string GodUserRegister(string empID, string empName, string empPwd, string empSta)
        {
            string[] strMsgList = null;
            // Registration is keyed by the org rather than the user ID. On success strMsgList[0]
            // carries the service's reply.
            int result = WinSrv.AppSrv.GodUserRegister(WinSrv.SessionOrg, WinSrv.SessionUserToken, empID, empName, empPwd, empSta, out strMsgList);
            if (result == 1)
            {
                return strMsgList[0];
            }
            else
                throw new Exception(strMsgList[0]);
        }

        /// <summary>
        /// 随机取号
        /// </summary>
        public static string GodUserNo()
        {
            string[] msgList;
            // The result code is not checked, so the first message is returned whether the call
            // succeeded or not.
            int result = WinSrv.AppSrv.GodUserNo(WinSrv.SessionOrg, WinSrv.SessionUserToken, out msgList);

            return msgList[0];
        }

        /// <summary>
        /// 清空邮件数据
        /// </summary>
        /// <param name="empGod"></param>
        /// <param name="empToken"></param>
        public static void GodMailClear(string empGod, string empToken)
        {
            string[] strMsgList = null;
            // The false flag is passed as a constant, so callers cannot choose the other mode
            // through this method.
            int result = WinSrv.AppSrv.GodMailClear(empGod, empToken, false, out strMsgList);

            if (result == -1)
                throw new Exception(strMsgList[0]);
        }
        #endregion

        #region ***处理履历信息***
        #region ***trace服务操作***
        /// <summary>
        /// 获取履历信息
        /// </summary>
        /// <param name="traceID"></param>
        /// <param name="traceSta"></param>
        public static string TraceGet(string traceID, string traceSta)
        {
            Msg msg = WebMsg;

            msg.Values = new object[]{
                "trace_id", traceID,
                      "trace_sta", traceSta
            };

            // On success the trace list is read by name from the reply pairs. A reply without
            // trace_list throws from GetMsgValue.
            int result = WebSrv.TraceGet(ref msg);
            if (result == 1)
                return GetMsgValue(msg, "trace_list").ToString();
            else
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
        }
        #endregion

        #endregion

        #region ***处理待办参数***
        /// <summary>
        /// 获取不同类型预约/承诺/约会/通知等
        /// </summary>
        /// <param name="strKeyname"></param>
        /// <param name="args"></param>
        public static DataSet ItemWarnGet(string strKeyname, params object[] args)
        {
            Msg msg = WebMsg;

            // Name picks both the server handler and, below, which argument layout is built.
            msg.Name = strKeyname;

            // An unknown key leaves Values as WebMsg created them, and the request is sent anyway.
            switch (strKeyname)
            {
                // 更新待办状态
                case "WarnUpdate":
                    msg.Values = GetUpdateDotoState(args);
                    break;
                // 通过日期范围筛选
                case "WarnPeriod":
                    msg.Values = GetDotoDetail(args);
                    break;
                //person's一个人处理的事情
                case "WarnUserOwns":
                    // Uses the warnDate1..N key scheme, and string arrays are joined with "&|;".
                    msg.Values = GetOneSelfSub(args);
                    break;
                //统计符合条件的待办
                case "WarnList":
                    msg.Values = GetDotoDetailTotal(args);
                    break;
                // 符合条件的待办记录数
                case "WarnCount":
                    msg.Values = GetDotoDetailCount(args);
                    break;
                // warn_date 日历时间
                case "WarnLast":
                    msg.Values = GetDotoOldData(args);
                    break;
            }

            int result = WebSrv.ItemWarnGet(ref msg);
            if (result == 1)
            {
                byte[] dataset = msg.ByteDataset;
                // Every warn query returns its rows as a GZip DataSet in ByteDataset.
                return CommonSrv.GZipBytesToDataSet(dataset);
            }
            else
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
        }

        /// <summary>
        /// 获取标量预约/承诺/约会/通知等
        /// </summary>
        /// <param name="strKeyname"></param>
        public static string ItemWarnGet(string strKeyname)
        {
            Msg msg = WebMsg;
            msg.Name = strKeyname;

            int result = WebSrv.ItemWarnGet(ref msg);
            if (result == 1)
            {
                // Returns the value of the first reply pair (index 1), whatever its key.
                return msg.Values[1].ToString();
            }
            else
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
        }
        #endregion

        #region ***处理模块信息***
        #region ***item服务操作***
        /// <summary>
        /// 获取数据,返回数据集
        /// </summary>
        /// <param name="msgName"></param>
        /// <param name="args">以"arg0","value","arg1","value"...格式传参</param>
        public static DataSet ItemDataGet(string msgName, params object[] args)
        {
            Msg msg = WebMsg;

            msg.Name = msgName;
            // Keys are generated as arg0..argN, so the server reads the arguments by position.
            msg.Values = GetMsgValue(args);

            int ret = WebSrv.ItemDataGet(ref msg);
            if (ret == 1)
            {
                byte[] dataset = msg.ByteDataset;
                return CommonSrv.GZipBytesToDataSet(dataset);
            }
            else
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
        }

        /// <summary>
        /// 删除客户获取相关数量
        /// </summary>
        /// <param name="msgName"></param>
        /// <returns></returns>
        public static DataSet DeleteDataCount(string msgName, string strItemType, int strArg2, string search_beginDate, string search_endDate)
        {
            Msg msg = WebMsg;
            msg.Name = msgName;
            // Mixes positional keys (arg0, arg1) with named date keys, and is sent to the same
            // ItemDataGet endpoint as ordinary reads.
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



        /// <summary>
        /// 发送本地数据集到服务器
        /// </summary>
        /// <param name="msgName"></param>
        /// <param name="args">以"arg0","value","arg1","value"...格式传参</param>
        public static void ItemDataSet(string msgName, DataSet dataSet, params object[] args)
        {
            // Sends every column (skipColumn false).
            ItemDataSet(msgName, dataSet, false, args);
        }

        /// <summary>
        /// 发送本地数据集到服务器
        /// </summary>
        /// <param name="msgName">消息名称</param>
        /// <param name="dataSet">数据集</param>
        /// <param name="skipColumn">跳过没发送的列</param>
        /// <param name="args">以"arg0","value","arg1","value"...格式传参</param>
        public static void ItemDataSet(string msgName, DataSet dataSet, bool skipColumn, params object[] args)
        {
            Msg msg = WebMsg;

            msg.Name = msgName;
            DataSet ds = null;
            if (skipColumn)
            {
                // With skipColumn the set is passed through DataSetSrv before its changes are
                // taken; without it, GetChanges is called on the set directly.
                ds = new DataSetSrv(dataSet).GetChanges();
            }
            else
            {
                ds = dataSet.GetChanges();
            }
            // GetChanges returns null when no row is added, changed or deleted, so an unchanged
            // set costs no server call.
            if (ds == null) return;
            msg.ByteDataset = CommonSrv.GZipDataSetToBytes(ds);

            // Unlike GetMsgValue, arguments are paired as-is: string arrays are not joined.
            if (args != null)
            {
                int max = args.Length;
                object[] value = new object[max * 2];
                for (int i = 0; i < max; i++)
                {
                    value[i * 2] = "arg" + i;
                    value[i * 2 + 1] = args[i];
                }
                msg.Values = value;
            }

            int ret = WebSrv.ItemDataSet(ref msg);
            if (ret == 1)
            {
                // Changes are accepted only after the server confirms. A failed send leaves them
                // pending, so the same rows go out on the next try.
                dataSet.AcceptChanges();

                // Saved tag rows are merged into the cached type set, so tag lookups see new tags
                // without a refetch. Columns the cache lacks are ignored, and AcceptChanges keeps
                // the merged rows unmodified.
                if (dataSet.Tables.Contains("aop_typetag"))
                {
                    ItemCache.Merge(dataSet.Tables["aop_typetag"], false, MissingSchemaAction.Ignore);
                    ItemCache.AcceptChanges();
                }
            }
            else
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
        }

        /// <summary>
        /// 发送本地数据集到服务器执行
        /// </summary>
        /// <param name="msgName"></param>
        /// <param name="args">以"arg0","value","arg1","value"...格式传参</param>
        public static void ItemDataExe(string msgName, params object[] args)
        {
            Msg msg = WebMsg;

            msg.Name = msgName;

            if (args != null)
            {
                int max = args.Length;
                object[] value = new object[max * 2];
                for (int i = 0; i < max; i++)
                {
                    value[i * 2] = "arg" + i;
                    value[i * 2 + 1] = args[i];
                }
                msg.Values = value;
            }

            int ret = WebSrv.ItemDataExe(ref msg);
            // Only -1 throws; other codes are treated as success.
            if (ret == -1)
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
        }

        /// <summary>
        /// 执行服务器对应的逻辑返回数据
        /// </summary>
        /// <param name="msgName"></param>
        /// <param name="args"></param>
        /// <returns></returns>
        public static string ItemDataScalar(string msgName, params object[] args)
        {
            Msg msg = WebMsg;

            msg.Name = msgName;

            if (args != null)
            {
                int max = args.Length;
                object[] value = new object[max * 2];
                for (int i = 0; i < max; i++)
                {
                    value[i * 2] = "arg" + i;
                    value[i * 2 + 1] = args[i];
                }
                msg.Values = value;
            }

            int ret = WebSrv.ItemDataScalar(ref msg);
            if (ret == 1)
            {
                // The scalar comes back as the value of the item_data pair, converted to text.
                return GetMsgValue(msg, "item_data").ToString();
            }
            else
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
        }
        #endregion

        #region ***处理缓存外部对象信息***
        /// <summary>
        /// HaoSrv缓存
        /// </summary>
        public static Hashtable HashCache = null;

        /// <summary> 
        /// 取类型缓存数据
        /// </summary>
        public static DataSet ItemCache
        {
            get
            {
                // The Hashtable is created on first use; it stores only the aop_typecache entry in
                // this code.
                if (HashCache == null) HashCache = new Hashtable();
                DataSet dataSet = HashCache["aop_typecache"] as DataSet;
                // Reloads when nothing is cached or IsChange is set, then clears IsChange. Every
                // table lookup below goes through here, so one flag change costs one server round
                // trip.
                if (dataSet == null || IsChange)
                {
                    dataSet = ItemDataGet("aop_typecache");
                    HashCache["aop_typecache"] = dataSet;
                    IsChange = false;
                }
                return dataSet;
            }
        }

        /// <summary>
        /// 地区配置
        /// </summary>
        private static JArray amg = null;

        public static JArray AreaMsg
        {
            get
            {
                // Parsed once per process and kept. Two threads reading it at the same time could
                // each parse it, since nothing locks it.
                if (amg == null)
                {
                    amg = CreatCityMsg();
                }
                return amg;
            }
        }
        private static JArray CreatCityMsg()
        {
            // The embedded resource is UTF-8 JSON text holding an array.
            return JArray.Parse(System.Text.Encoding.UTF8.GetString(Soldevex.Win.Properties.Resources.CountryRegion));

        }

        /// <summary>
        /// 用户的头像
        /// </summary>
        public static Dictionary<string, Image> UserImageList = new Dictionary<string, Image>();

        /// <summary>
        /// 用户的语音
        /// </summary>
        public static Dictionary<string, string> UserSoundList = new Dictionary<string, string>();

        /// <summary>
        /// 获取缓存——员工头像
        /// </summary>
        public static Image ItemCacheUserPhoto(string strUserId)
        {
            try
            {
                // One dictionary is shared with the chat, map and 80-pixel photo methods, so their
                // keys live in the same namespace.
                if (!UserImageList.ContainsKey(strUserId))
                {
                    // Matches rows of type B31 or B32 by ID or by name, so a user name works as a
                    // key too. The first match wins.
                    DataRow[] drm = ItemCache.Tables["aop_item"].Select("type1_type IN ('B31','B32') AND (item_id='" + FilterValue(strUserId) + "' OR item_name='" + FilterValue(strUserId) + "')");
                    if (drm.Length > 0)
                    {
                        string filePath = drm[0]["item_photo_50"] as string;
                        if (!String.IsNullOrEmpty(filePath))
                        {
                            WebClient webClient = new WebClient();
                            string strpath = AppDomain.CurrentDomain.BaseDirectory + "imagefile";
                            if (!Directory.Exists(strpath))
                            {
                                Directory.CreateDirectory(strpath);
                            }
                            string strFilepath = strpath + "\\" + NewGuid + ".jpg";
                            // "~" in the stored path is replaced with the web site URL. The file
                            // gets a random name under the program folder's imagefile directory.
                            webClient.DownloadFile(filePath.Replace("~", "http://" + WebSrvSite), strFilepath);
                            // Image.FromFile keeps the file open while the image lives, so the
                            // cached image holds its file until it is disposed.
                            UserImageList.Add(strUserId, Image.FromFile(strFilepath));
                            return UserImageList[strUserId];
                        }
                    }

                }
                else
                {
                    return UserImageList[strUserId];
                }

                // The default picture is returned without being cached, so a user without a photo
                // is looked up again on every call.
                return Soldevex.Win.Properties.Resources.User_Default;
            }
            catch
            {
                // Any error, including a failed download, yields null rather than the default
                // picture.
                return null;
            }
        }

        public static string ItemCacheUserPhotoPath(string strUserId)
        {
            // Same row match as ItemCacheUserPhoto but returns the raw stored path (still with
            // "~"), or "" when no row matches.
            DataRow[] drm = ItemCache.Tables["aop_item"].Select("type1_type IN ('B31','B32') AND (item_id='" + FilterValue(strUserId) + "' OR item_name='" + FilterValue(strUserId) + "')");



            if (drm.Length > 0)
            {
                return drm[0]["item_photo_50"].ToString();

            }
            return "";
        }

        /// <summary>
        /// 获取缓存——聊天头像
        /// </summary>
        public static Image ItemCacheMsgUserPhoto(string key, string filePath)
        {
            try
            {
                if (!UserImageList.ContainsKey(key))
                {
                    if (!String.IsNullOrEmpty(filePath))
                    {
                        WebClient webClient = new WebClient();
                        string strpath = AppDomain.CurrentDomain.BaseDirectory + "imagefile";
                        if (!Directory.Exists(strpath))
                        {
                            Directory.CreateDirectory(strpath);
                        }
                        string strFilepath = strpath + "\\" + NewGuid + ".jpg";
                        // Chat files resolve "~" against MsgFileUploadSite, not the web site. The
                        // value is used as is, so it must already hold the scheme.
                        webClient.DownloadFile(filePath.Replace("~", MsgFileUploadSite), strFilepath);
                        UserImageList.Add(key, Image.FromFile(strFilepath));
                        return UserImageList[key];
                    }

                }
                else
                {
                    return UserImageList[key];
                }

                // The default here is UserDefault, a different resource from the User_Default used
                // for staff photos.
                return Soldevex.Win.Properties.Resources.UserDefault;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 获取缓存——消息语音
        /// </summary>
        /// <param name="key"></param>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static string ItemCacheMsgSound(string key, string filePath)
        {
            try
            {
                if (!UserSoundList.ContainsKey(key))
                {
                    if (!String.IsNullOrEmpty(filePath))
                    {

                        FileInfo fileInfo = new FileInfo(filePath);
                        string sFolderName = fileInfo.Name;
                        WebClient webClient = new WebClient();
                        // CachePathGet already ends in "\", so the path gets a doubled separator,
                        // which Windows accepts. Files are named after the remote file, so two
                        // keys with the same file name share one local file.
                        string strFilepath = CachePathGet("soundfile") + "\\" + fileInfo.Name;
                        webClient.DownloadFile(filePath.Replace("~", MsgFileUploadSite), strFilepath);
                        UserSoundList.Add(key, strFilepath);
                        return UserSoundList[key];
                    }

                }
                else
                {
                    return UserSoundList[key];
                }

                // An empty filePath gives "", and any failure gives null, so callers can tell the
                // two apart.
                return "";
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 读取活通通消息的图片
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static Image ItemCacheMsgPhoto(string filePath, out string localPath)
        {
            FileInfo fileInfo = new FileInfo(filePath);
            string sFileExtension = fileInfo.Name;
            // The cache folder is named after the remote file's parent folder:
            // "~/files/pic/abc.jpg" is stored as Cache\pic\abc.jpg.
            string sFileName = sFileExtension.Substring(0, sFileExtension.Length - fileInfo.Extension.Length);
            string sFolderName = fileInfo.Directory.Name;

            string strFilepath = CachePathGet(sFolderName);

            string strpath = strFilepath + fileInfo.Name;

            // The download happens only when no local copy exists, so cached images survive
            // restarts and are never refreshed.
            if (!File.Exists(strpath))
            {
                WebClient webClient = new WebClient();
                webClient.DownloadFile(filePath.Replace("~", MsgFileUploadSite), strpath);
            }
            localPath = strpath;
            return Image.FromFile(strpath);
        }

        /// <summary>
        /// 读取活通通消息的图片
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static Image ItemCacheMsgPhoto(string webSrv, string filePath, out string localPath)
        {
            // Both webSrv and filePath must be at least 7 characters long, because Substring(0, 7)
            // throws otherwise.
            if (webSrv.Substring(0, 7) != "http://")
            {
                webSrv = "http://" + webSrv;
            }
            FileInfo fileInfo = null;

            if (filePath.Substring(0, 7) == "http://")
            {
                var urlFileName = GetUrlFileName(filePath);
                // GetUrlFileName returns a bare lowercase name, so FileInfo resolves it against
                // the current directory, and that folder's name becomes the cache subfolder.
                fileInfo = new FileInfo(urlFileName);
            }
            else
                fileInfo = new FileInfo(filePath);

            string sFileExtension = fileInfo.Name;
            string sFileName = sFileExtension.Substring(0, sFileExtension.Length - fileInfo.Extension.Length);
            string sFolderName = fileInfo.Directory.Name;

            string strFilepath = CachePathGet(sFolderName);

            string strpath = strFilepath + fileInfo.Name;

            if (!File.Exists(strpath))
            {
                WebClient webClient = new WebClient();
                string exitPath = filePath;
                // Only paths starting with "~" are rewritten; full URLs are downloaded as given.
                if (exitPath[0] == '~') exitPath = filePath.Replace("~", webSrv);
                webClient.DownloadFile(exitPath, strpath);
            }
            localPath = strpath;
            return Image.FromFile(strpath);
        }

        public static string GetUrlFileName(string strHtmlPagePath)
        {
            int i = 0;
            int intPage = 0;
            int intNextPage = 0;
            int intAll = 0;
            int[] intIndex = new int[10];
            string strFilename = "";
            while (intPage < strHtmlPagePath.Length && i > -1)
            {
                // With more than nine slashes the fixed array is indexed past its end and the
                // method throws.
                i = strHtmlPagePath.IndexOf('/', intPage);
                if (i == -1)
                {
                    break;
                }
                intIndex[intNextPage] = i;
                intPage = i + 1;
                intNextPage++;
                intAll = i;
            }
            for (int j = 0; j < intNextPage; j++)
            {
                // An unused slot holds 0, so the entry followed by a 0 is the last slash found.
                // With no slash at all the result is "".
                if (intIndex[j] > 0)
                {
                    if (intIndex[j + 1] == 0)
                        strFilename = strHtmlPagePath.Substring(intIndex[j] + 1, strHtmlPagePath.Length - intIndex[j] - 1);
                }
            }
            return strFilename.ToLower();
        }


        /// <summary>
        /// 获取缓存——地图图片
        /// </summary>
        /// <param name="latitude">经度</param>
        /// <param name="longitude">纬度</param>
        /// <param name="location">地址</param>
        public static Image ItemCacheMapPhoto(Double latitude, Double longitude, string location)
        {
            // The map is requested at 220x175 with zoom 18 and one red marker. The URL puts
            // longitude before latitude.
            int x = 220;
            int y = 175;

            try
            {
                // The key is the two numbers joined as text: 31.2 and 121.5 give "31.2121.5".
                var key = latitude.ToString() + longitude.ToString();
                string imgurl = string.Format("http://api.map.baidu.com/staticimage?width={0}&height={1}&center=&markers={2},{3}&zoom=18&markerStyles=m,,0xff0000", x, y, longitude, latitude);

                if (!UserImageList.ContainsKey(key))
                {
                    WebClient webClient = new WebClient();
                    string strfolder = NewGuid;
                    string strpath = CachePathGet(strfolder);
                    string prePath = strpath + strfolder + ".jpg";
                    webClient.DownloadFile(imgurl, prePath);

                    Image image = Image.FromFile(prePath);

                    // The bitmap is 30 rows shorter than the download, so the bottom 30 pixel rows
                    // of the map are dropped.
                    Bitmap bitMap = new Bitmap(x, y - 30);
                    Graphics g = Graphics.FromImage(bitMap);

                    try
                    {
                        g.DrawImage(image, new System.Drawing.Rectangle(0, 0, bitMap.Width, bitMap.Height), new RectangleF(0, 0, bitMap.Width, bitMap.Height), GraphicsUnit.Pixel);

                        Font font = new Font("宋体", 8f, FontStyle.Regular);

                        // The caption band is one text line high, or two when the measured width
                        // exceeds 220 pixels; a caption 300 pixels wide gets two lines.
                        SizeF p = g.MeasureString(location, font);
                        float rtH = p.Height;
                        if (p.Width > x) rtH = p.Height * 2;

                        RectangleF rectF = new RectangleF(0, bitMap.Height - rtH, x, rtH);
                        // A black band at alpha 125 is drawn under the white text so the caption
                        // stays readable over the map.
                        g.FillRectangle(new SolidBrush(Color.FromArgb(125, 0, 0, 0)), rectF);
                        g.DrawString(location, font, new SolidBrush(Color.White), rectF);
                    }
                    finally
                    {
                        if (g != null) ((IDisposable)g).Dispose();
                    }

                    var savePath = strpath + NewGuid + ".jpg";
                    // The composite is also written to disk, but callers receive the in-memory
                    // bitmap, not the saved file.
                    bitMap.Save(savePath, System.Drawing.Imaging.ImageFormat.Jpeg);

                    // The raw map is kept under its GUID folder key, which also keeps its file
                    // open.
                    UserImageList.Add(strfolder, image);
                    UserImageList.Add(key, bitMap);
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
        /// 获取缓存——员工头像
        /// </summary>
        public static Image ItemCacheUserPic(string strUserId)
        {
            try
            {
                // The "80" suffix keeps the 80-pixel picture apart from the 50-pixel one cached
                // under the bare ID.
                var key = strUserId + "80";
                if (!UserImageList.ContainsKey(key))
                {
                    DataRow[] drm = ItemCache.Tables["aop_item"].Select("type1_type IN ('B31','B32') AND (item_id='" + FilterValue(strUserId) + "' OR item_name='" + FilterValue(strUserId) + "')");
                    if (drm.Length > 0)
                    {
                        string filePath = drm[0]["item_photo_80"] as string;
                        if (!string.IsNullOrEmpty(filePath))
                        {
                            WebClient webClient = new WebClient();
                            string strpath = AppDomain.CurrentDomain.BaseDirectory + "imagefile";

                            if (!Directory.Exists(strpath))
                            {
                                Directory.CreateDirectory(strpath);
                            }

                            string strFilepath = strpath + "\\" + NewGuid + ".jpg";
                            webClient.DownloadFile(filePath.Replace("~", "http://" + WebSrvSite), strFilepath);
                            UserImageList.Add(key, Image.FromFile(strFilepath));
                            return UserImageList[key];
                        }
                    }
                }
                else
                {
                    return UserImageList[key];
                }

                return Soldevex.Win.Properties.Resources.UserDefault;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 获取缓存——员工名
        /// </summary>
        public static string ItemCacheUserName(string userId)
        {
            try
            {
                // Also matches type B30 rows, but only by ID, not by name. No match or any error
                // gives "".
                DataRow[] drm = ItemCache.Tables["aop_item"].Select("type1_type IN ('B31','B32','B30') AND (item_id='" + FilterValue(userId) + "')");
                if (drm.Length > 0)
                {
                    string userName = drm[0]["item_name"] as string;
                    return String.IsNullOrEmpty(userName) ? "" : userName;
                }
            }
            catch
            { }

            return "";
        }

        /// <summary>
        /// 获取缓存——标签
        /// </summary>
        public static string ItemCacheTagName(string userId)
        {
            try
            {
                // Looks up a tag by ID in the cached tag table; a missing table or name gives "".
                DataRow[] drm = ItemCache.Tables["aop_typetag"].Select("typetag_id='" + FilterValue(userId) + "'");
                if (drm.Length > 0)
                {
                    string userName = drm[0]["typetag_name"] as string;
                    return String.IsNullOrEmpty(userName) ? "" : userName;
                }
            }
            catch
            { }

            return "";
        }

        /// <summary>
        /// 更新缓存
        /// </summary>
        public static void ItemCacheUpdate(string itemID, string itemColumn, object itemValue)
        {
            // Rows.Find needs a primary key on aop_item. Only the local cached row changes;
            // nothing is sent to the server, and the next cache reload discards the edit.
            DataRow dr = ItemCache.Tables["aop_item"].Rows.Find(itemID);
            if (dr != null) dr[itemColumn] = itemValue;
        }
        #endregion

        #region ***处理列表***
        /// <summary>
        /// 获取显示名称
        /// </summary>
        public static string ItemTag(string strUserId)
        {
            try
            {
                // Falls back to the input ID itself, so callers always get something to display.
                DataRow[] drs = WinSrv.ItemCache.Tables["aop_typetag"].Select("typetag_id='" + FilterValue(strUserId) + "'");
                if (drs.Length > 0)
                {
                    return drs[0]["typetag_name"].ToString();
                }
            }
            catch
            { }
            return strUserId;
        }

        #region ***获取类型默认值***

        /// <summary>
        ///  获取类型默认值
        /// </summary>
        public static string ItemTypeDefault(string itemType)
        {
            string itemTypeID = "";
            // Returns the ID of the first type row of that kind, or "" when none exists.
            DataRow[] drm = ItemCache.Tables["aop_type1"].Select("type1_type='" + FilterValue(itemType) + "'");

            if (drm.Length > 0)
                itemTypeID = drm[0]["type1_id"].ToString();

            return itemTypeID;
        }

        /// <summary>
        /// 获取类型默认名称
        /// </summary>
        public static string ItemTypeDefault(string itemType, string childType)
        {
            string itemTypeID = "";
            // Also filters on type1_default, so childType must match that column's stored text
            // exactly.
            DataRow[] drm = ItemCache.Tables["aop_type1"].Select("type1_type='" + FilterValue(itemType) + "' and type1_default='" + FilterValue(childType) + "'");

            if (drm.Length > 0)
                itemTypeID = drm[0]["type1_id"].ToString();

            return itemTypeID;
        }
        #endregion

        /// <summary>
        /// 用户权限
        /// </summary>
        public static bool ItemRight(string itemList, string itemRight)
        {
            // Admins skip the server check. Everyone else depends on the server returning 1.
            if (WinSrv.SessionAdmin) return true;
            try
            {
                Msg msg = WebMsg;
                msg.Values = new object[]{ "item_list",itemList,  "item_right",itemRight };
                int ret = WebSrv.ItemRightGet(ref msg);
                // Any code other than 1, and any exception, counts as no permission.
                return (ret == 1) ? true : false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 是否具备网络硬盘授权功能
        /// </summary>
        public static bool IsAdminAuthority(string AppID)
        {
            // Requires right "7" and either org type "5" or an org created before a fixed cutoff
            // date. Admins pass the right check automatically but still need the org condition.
            if (WinSrv.ItemRight(AppID, "7") && (WinSrv.SessionOrgType == "5" || WinSrv.SessionOrgDate < new DateTime(2013, 5, 25)))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 获取类别列表
        /// </summary>
        public static DataSet ItemListGet(string itemType)
        {
            Msg msg = WebMsg;
            msg.Values = new object[] { "item_type", itemType };

            int result = WebSrv.ItemListGet(ref msg);
            if (result == 1)
            {
                byte[] dataset = msg.ByteDataset;
                return CommonSrv.GZipBytesToDataSet(dataset);
            }
            else
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
        }

        /// <summary>
        /// 获取内容标签
        /// </summary>
        public static DataSet ItemTagGet(string tagType)
        {
            Msg msg = WebMsg;
            msg.Values = new object[] { "tag_type", tagType };

            int result = WebSrv.ItemTagGet(ref msg);
            if (result == 1)
            {
                byte[] dataset = msg.ByteDataset;
                return CommonSrv.GZipBytesToDataSet(dataset);
            }
            else
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
        }

        /// <summary>
        /// 获取明细数据
        /// </summary>
        public static DataSet ItemSubDetailGet(string searchNote, string searchTag, string searchSort,
                   string searchType, string searchText, string searchWhere,
                   string search_beginDate, string search_endDate, string search_datetype)
        {
            Msg msg = WebMsg;
            // Page and count are fixed at 1, so this always asks for the first page.
            msg.Values = new object[]{
      "search_note",searchNote,
      "search_tag",searchTag,
      "search_sort",searchSort,
      "search_type",searchType,
      "search_text",searchText,
      "search_where",searchWhere,
      "search_pages",1,
      "search_count",1,
      "search_begindate",search_beginDate,
       "search_enddate",search_endDate,
       "search_datetype",search_datetype
  };
            int result = WebSrv.ItemSubDetailGet(ref msg);
            if (result == 1)
            {
                byte[] dataset = msg.ByteDataset;
                return CommonSrv.GZipBytesToDataSet(dataset);
            }
            else
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
        }

        #region ***获取各项扩展数据***
        /// <summary>
        /// 检索客户
        /// </summary>
        public static DataSet UserDataItemGet(string searchNote, string searchTag, string searchSort,
                   string searchType, string searchText, string searchWhere, int intCurrentPage)
        {
            Msg msg = WebMsg;
            // Fixed dates wide enough to cover any record, with the page number coming from the
            // caller.
            msg.Values = new object[]{
                   "search_note",searchNote,
                   "search_tag",searchTag,
                   "search_sort",searchSort,
                   "search_type",searchType,
                   "search_text",searchText,
                   "search_where",searchWhere,
                   "search_pages",intCurrentPage,
                   "search_count",1,
                   "search_begindate","1900-01-01",
                   "search_enddate","2099-12-31"
               };

            int result = WebSrv.ItemSubDetailGet(ref msg);
            if (result == 1)
            {
                byte[] dataset = msg.ByteDataset;
                return CommonSrv.GZipBytesToDataSet(dataset);
            }
            else
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
        }

        /// <summary>
        /// 检索客户
        /// </summary>
        public static DataSet ItemDataPageGet(DataSet dataSet, string search_beginDate, string search_endDate)
        {
            // Clone copies only the schema, so the server gets an empty set with the same tables
            // to use as a template.
            DataSet dataSetNew = dataSet.Clone();

            Msg msg = WebMsg;
            msg.Values = new object[]{
                "search_beginDate",search_beginDate,
                "search_endDate",search_endDate
            };

            msg.ByteDataset = CommonSrv.GZipDataSetToBytes(dataSetNew);

            int result = WebSrv.ItemDataPageGet(ref msg);
            if (result == 1)
            {
                if (msg.ByteDataset != null)
                {
                    // The returned page replaces the clone and is also merged into the caller's
                    // set, which grows page by page. If the server sends no data, the empty clone
                    // is returned.
                    dataSetNew = CommonSrv.GZipBytesToDataSet(msg.ByteDataset);
                    // Only the first returned table is merged into the caller's set.
                    dataSet.Merge(dataSetNew.Tables[0]);
                }
                return dataSetNew;
            }
            else
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
        }

        /// <summary>
        /// 检索客户
        /// </summary>
        public static DataSet ItemDataPageGet(DataSet dataSet)
        {
            DataSet dataSetNew = dataSet.Clone();

            Msg msg = WebMsg;

            msg.ByteDataset = CommonSrv.GZipDataSetToBytes(dataSetNew);

            int result = WebSrv.ItemDataPageGet(ref msg);
            if (result == 1)
            {
                if (msg.ByteDataset != null)
                {
                    dataSetNew = CommonSrv.GZipBytesToDataSet(msg.ByteDataset);
                    dataSet.Merge(dataSetNew.Tables[0]);
                }
                return dataSetNew;
            }
            else
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
        }

        /// <summary>
        /// 导出项目
        /// </summary>
        public static DataSet ItemExport(string searchNote, string searchTag, string searchSort,
            string searchType, string searchText, string searchWhere, string selectedItems,
            bool hasMan, bool hasNote)
        {
            Msg msg = WebMsg;
            msg.Values = new object[]{
                "search_note",searchNote,
                "search_tag",searchTag,
                "search_sort",searchSort,
                "search_type",searchType,
                "search_text",searchText,
                "search_where",searchWhere,
                "SelectedItems",selectedItems,
                "HasMan",hasMan,"HasNote",hasNote
            };

            // The export flags are sent as booleans among the search pairs, and the result comes
            // back as a DataSet.
            int result = WebSrv.ItemExport(ref msg);
            if (result == 1)
            {
                byte[] dataset = msg.ByteDataset;
                return CommonSrv.GZipBytesToDataSet(dataset);
            }
            else
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
        }

        /// <summary>
        /// 检验名称重复
        /// </summary>
        public static int ItemNameCheck(string itemName, string itemType, string itemParent, string itemID, out string errorText)
        {
            Msg msg = WebMsg;
            msg.Values = new object[]{
                                   "item_name",itemName,
                                   "item_type",itemType,
                                   "item_parent",itemParent,
                                   "item_id",itemID};
            int result = WebSrv.ItemNameCheck(ref msg);
            // Does not throw: the raw result code goes back, and the server's message comes out
            // through errorText for the caller to judge.
            errorText = msg.ErrText;
            return result;
        }

        /// <summary>
        /// 检验负责人重复录入
        /// </summary>
        public static void ItemManCheck(string itemManList, string itemManID)
        {
            Msg msg = WebMsg;
            msg.Values = new object[]{
                                   "itemman_list",itemManList,
                                   "itemman_id",itemManID};
            int result = WebSrv.ItemManCheck(ref msg);
            if (result == -1)
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
        }

        /// <summary>
        /// 删除项目
        /// </summary>
        public static void ItemDelete(string itemID)
        {
            Msg msg = WebMsg;
            msg.Values = new object[] { "item_id", itemID };
            int result = WebSrv.ItemDelete(ref msg);
            if (result == -1)
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
        }

        /// <summary>
        /// 移动项目
        /// </summary>
        public static void ItemMove(string itemID, string itemTo)
        {
            Msg msg = WebMsg;
            msg.Values = new object[] { "item_id", itemID, "item_to", itemTo };
            int result = WebSrv.ItemMove(ref msg);
            if (result == -1)
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
        }

        /// <summary>
        /// 导入项目
        /// </summary>
        public static DataSet ItemImport(string itemType, string itemParent, bool itemSkip, bool itemMan, DataSet dataSet, string traceID)
        {
            Msg msg = WebMsg;
            // The per-message GUID is replaced with the caller's trace ID.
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

        /// <summary>
        /// 获取文件信息
        /// </summary>
        public static string ItemFileInfo(string fileID)
        {
            Msg msg = WebMsg;
            msg.Values = new object[] { "file_id", fileID };
            int result = WebSrv.ItemFileInfo(ref msg);
            if (result == 1)
            {
                // Returns "width|height" built by the two-key GetMsgValue, for example "800|600".
                return GetMsgValue(msg, "file_width", "file_height").ToString();
            }
            else
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
        }
        #endregion

        #endregion

        #region ***文件处理***
        #region ***文件上传操作***
        /// <summary>
        /// 检查GOD是否具有云文件服务
        /// </summary>
        /// <returns></returns>
        public static string GodHasAuth(string godID)
        {
            Msg msg = WebMsg;
            msg.Values = new object[] { "godID", godID };
            // Asks the account service directly; the envelope built above is not sent.
            var xStr = AppSrv.GodHasAuth(godID);
            return xStr;
        }

        /// <summary>
        /// 删除文件
        /// </summary>
        /// <param name="fileID">文件随机ID</param>
        public static void FileDelete(string fileID)
        {
            Msg msg = WebMsg;
            msg.Values = new object[] { "file_id", fileID };
            // Only -1 throws; the local transfer log is not touched.
            int result = WebSrv.FileDelete(ref msg);
            if (result == -1)
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
        }

        #region ***本地文件传输日志***
        /// <summary>
        /// 本地传输日志
        /// </summary>
        private static System.Data.DataTable _AppFileTable = null;

        /// <summary>
        /// 本地传输日志
        /// </summary>
        public static System.Data.DataTable AppFileTable
        {
            get
            {
                if (_AppFileTable == null)
                {
                    // Column names prefixed with "(type)" are created with that type. Untyped
                    // columns hold strings, which is why the status is compared as text ("0" to
                    // "4").
                    _AppFileTable = DataTableSrv.NewDataTable("AppFileTable",
                        "file_id",
                        "file_updown",
                        "file_name",
                        "file_path",
                        "file_source",
                        "(int)file_pri",
                        "(long)file_size",
                        "(long)file_upsize",
                        "file_sta",
                        "(int)file_error",
                        "file_desc",
                        "(datetime)file_firstdate",
                        "(datetime)file_lastdate",
                        "file_md5");
                    // file_id is the primary key, which Rows.Find and duplicate IDs in Rows.Add
                    // rely on.
                    _AppFileTable.PrimaryKey = new DataColumn[] { _AppFileTable.Columns[0] };
                }

                // An empty table, including one emptied at runtime, is reloaded from the saved XML
                // on every read. Load errors are ignored and leave the table empty.
                if (_AppFileTable.Rows.Count == 0)
                {
                    try
                    {
                        _AppFileTable = DataTableSrv.GetDataTable(_AppFileTable, AppConfigPath + "/AppFileTable.xml");
                    }
                    catch
                    {
                    }
                }

                return _AppFileTable;
            }
            set
            {
                _AppFileTable = value;
                // Writing the property saves the log, which is why code elsewhere assigns
                // AppFileTable = AppFileTable. An empty table is not written, so the file keeps
                // its last non-empty contents.
                if (_AppFileTable != null && _AppFileTable.Rows.Count > 0)
                {
                    try
                    {
                        DataTableSrv.GetXmlDocument(_AppFileTable, AppConfigPath + "/AppFileTable.xml").Save(AppConfigPath + "/AppFileTable.xml");
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// 恢复文件传输日志，重新将本地文件传输至服务器
        /// </summary>
        /// <param name="fileIdItem"></param>
        public static void FileUpDownStart(string fileIdItem)
        {
            // Walks backwards because Delete followed by AcceptChanges removes a row, which would
            // shift the positions of rows not yet visited in a forward loop.
            int i = AppFileTable.Rows.Count - 1;
            while (i >= 0)
            {
                DataRow dr = AppFileTable.Rows[i];
                // Fields of deleted rows cannot be read, so they are skipped.
                if (dr.RowState == DataRowState.Deleted)
                {
                    i--;
                    continue;
                }

                string FileSta = dr["file_sta"].ToString();
                // Only logged ("0") and failed ("4") rows are resumed. In-progress ("2") and
                // finished ("3") rows are left alone.
                if (FileSta == "0" || FileSta == "4")
                {
                    string fileId = dr["file_id"].ToString();
                    string fileSouce = dr["file_source"].ToString();
                    string fileUpDown = dr["file_updown"].ToString();
                    string fileName = dr["file_name"].ToString();
                    string filePath = dr["file_path"].ToString();

                    // The cache copy lives at Cache\<file_id>\<file_name>, the same place a
                    // finished upload is copied to.
                    string pathTxtFile = CachePathGet(fileId) + "/" + fileName;

                    bool hasDelete = false;
                    //只拷贝文件而不改变状态
                    if (fileUpDown.StartsWith("1"))
                    {
                        // For a "1..." (upload) row, the cache copy is refreshed from the source
                        // file and the status is not changed.
                        if (File.Exists(filePath))
                        {
                            File.Copy(filePath, pathTxtFile, true);
                        }
                    }
                    else if (fileUpDown.StartsWith("2"))
                    {
                        //如果服务器已经收到文件，则我们直接删除，不再保留
                        if (File.Exists(pathTxtFile))
                        {
                            if (!File.Exists(filePath)) File.Copy(pathTxtFile, filePath, true);
                            hasDelete = true;
                        }
                    }

                    lock (AppFileTable)
                    {
                        if (hasDelete)
                        {
                            dr.Delete();
                        }
                        else
                        {
                            // Only the row whose ID or source matches fileIdItem is released for
                            // transfer ("1"). Other resumable rows keep their status.
                            if (fileIdItem == fileId || fileIdItem == fileSouce) dr["file_sta"] = "1";
                        }

                        // On a deleted row this removes it from the table; on other rows it
                        // commits the status change.
                        dr.AcceptChanges();
                    }
                }

                i--;
            }

            //启动重传
            WinSrv.AppFrame.FileUpDownAsync();
        }

        /// <summary>
        /// 上传文件日志登记
        /// </summary>
        public static void FileUploadLog(string strFileID, string strfileName, string fileServerPath, string fileLocatPath, string fileItem)
        {
            DataRow drFile;
            lock (AppFileTable)
            {
                // The quoted ID is escaped, so IDs containing quotes still match.
                if (AppFileTable.Select("file_id = '" + FilterValue(strFileID) + "'", "").Length == 0)
                {
                    //插入数据到自己本地的文件传输日志表中
                    drFile = AppFileTable.NewRow();
                    drFile["file_id"] = strFileID;
                    drFile["file_name"] = strfileName;
                    drFile["file_source"] = fileItem;
                    drFile["file_updown"] = fileServerPath;
                    // New rows start at "0", which UploadFileAsync ignores until FileUpDownStart
                    // moves them to "1".
                    drFile["file_sta"] = "0";
                    drFile["file_path"] = fileLocatPath;
                    drFile["file_firstdate"] = DateTime.Now;
                    drFile["file_lastdate"] = DateTime.Now;
                    drFile["file_pri"] = 10;
                    drFile["file_size"] = 0;
                    drFile["file_upsize"] = 0;
                    drFile["file_desc"] = string.Empty;
                    // The hash is stored only when the local file exists; otherwise file_md5 stays
                    // empty.
                    if (File.Exists(fileLocatPath)) //计算MD5码
                        drFile["file_md5"] = CommonSrv.GetMd5Hash(fileLocatPath);
                    drFile["file_error"] = 0;
                    AppFileTable.Rows.Add(drFile);
                    AppFileTable.AcceptChanges();
                }
                else
                {
                    //修改当前文件上传表的状态
                    drFile = AppFileTable.Rows.Find(strFileID);
                    drFile["file_updown"] = fileServerPath;
                    drFile["file_path"] = fileLocatPath;
                    drFile["file_sta"] = "0";
                    AppFileTable.AcceptChanges();
                }
            }
        }

        /// <summary>
        /// 上传文件日志登记
        /// </summary>
        public static string FileUploadLog(string fileUp, string filePath, string fileItem)
        {
            // Throws before any logging when the source file is missing.
            if (!File.Exists(filePath)) throw new Exception("文件" + filePath + "不存在");
            FileInfo fileInfo = new FileInfo(filePath);
            string fileName = fileInfo.Name;
            long fileSize = fileInfo.Length;
            string fileCre = fileInfo.CreationTime.ToString("yyyyMMddHHmmss");
            string fileLast = fileInfo.LastWriteTime.ToString("yyyyMMddHHmmss");
            string fileID = NewGuid;

            // With no source item the row points at itself, so FileUpDownStart can match it by
            // either key.
            if (string.IsNullOrEmpty(fileItem)) fileItem = fileID;//为空时设成系统生成的ID
            string fileMd5 = CommonSrv.GetMd5Hash(filePath);

            DataRow dr;
            lock (AppFileTable)
            {
                // Values are positional and must follow the schema's column order: id, direction,
                // name, path, source, priority 10, size, offset 0, status "0", errors 0,
                // description, two dates, hash.
                dr = AppFileTable.Rows.Add(fileID, fileUp, fileName, filePath, fileItem, 10, fileSize, 0, "0", 0, "", DateTime.Now, DateTime.Now, fileMd5);
                dr.AcceptChanges();
            }
            return fileID;
        }
        #endregion

        #region ***异步上传文件***
        /// <summary>
        /// 传输文件块大小
        /// </summary>
        private static int _FileBlockSize = 102400;

        /// <summary>
        /// 上传文件最大为20971520字节
        /// </summary>
        public static int FileMaxSize = 20971520;

        /// <summary>
        /// 最后更新时间
        /// </summary>
        public static DateTime MsgLastDate = DateTime.Now;

        //异步读取文件切片后上传文件信息
        public static void UploadFileAsync(string fileID)
        {
            DataRow drFile = AppFileTable.Rows.Find(fileID);
            // An unknown ID does nothing, so a row removed in the meantime ends its chain.
            if (drFile == null) return;

            int fileErr;
            try
            {
                string fileSta = drFile["file_sta"].ToString();
                // "0" means logged but not released; nothing is sent until FileUpDownStart sets
                // "1".
                if (fileSta == "0") return;

                //检查文件是否发送完毕
                string fileName = drFile["file_name"].ToString();
                string pathTxtFile = drFile["file_path"].ToString();
                long fileSize = (long)drFile["file_size"];
                fileErr = (int)drFile["file_error"];
                long filePos = (long)drFile["file_upsize"];
                string fileMd5 = drFile["file_md5"].ToString();

                //如果文件sta=1并且文件上传位置是0，则先检测当前系统中是否存在
                if (fileSta == "1" && filePos == 0)
                {
                    //如果已经存在
                    DataRow[] FindedRow = AppFileTable.Select("file_updown LIKE '1%' AND file_sta='2' AND file_id<>'" + FilterValue(fileID) + "' AND file_name = '" + FilterValue(fileName) + "' AND file_size= " + fileSize);
                    if (FindedRow.Length > 0) return;

                    string fileSouce = drFile["file_source"].ToString();
                    FileInfo fileInfo = new FileInfo(pathTxtFile);
                    string fileCre = fileInfo.CreationTime.ToString("yyyyMMddHHmmss");
                    string fileLast = fileInfo.LastWriteTime.ToString("yyyyMMddHHmmss");

                    // The row is marked in progress before the call, so a second trigger takes the
                    // chunk branch instead of starting again.
                    lock (AppFileTable) { drFile["file_sta"] = "2"; drFile["file_lastdate"] = DateTime.Now; drFile.AcceptChanges(); }

                    //掉用远程操作
                    Msg msg = WebMsg;
                    // The first request sends only metadata with file_sta "1". The chunks follow
                    // in later calls.
                    msg.Values = new object[] {
            "file_id",fileID,
            "file_name",fileName,
            "file_sta","1",
            "file_souce",fileSouce,
            "file_size",fileSize,
            "file_createtime",fileCre,
            "file_lasttime",fileLast,
            "file_md5",fileMd5};

                    Soldevex.Win.Web.WebSrv webService = WinSrv.WebSrv;
                    webService.UploadFileCompleted -= new Soldevex.Win.Web.UploadFileCompletedEventHandler(WebSrv_UploadFileCompleted);
                    // Removing the handler before adding it keeps it attached once, and fileID
                    // goes along as user state so the completion can find the row.
                    webService.UploadFileCompleted += new Soldevex.Win.Web.UploadFileCompletedEventHandler(WebSrv_UploadFileCompleted);
                    webService.UploadFileAsync(msg, fileID);
                }
                else
                {
                    // Chunks are 102400 bytes. For a 250000-byte file at offset 204800, the sum
                    // 307200 is past the end, so the chunk shrinks to 45200.
                    long chunkSize = _FileBlockSize;
                    if (filePos + chunkSize > fileSize) chunkSize = fileSize - filePos;//选择小的值

                    byte[] chunkByte = new byte[chunkSize];//文件块
                    // At the end of the file the chunk is empty and the read is skipped, but the
                    // request is still sent.
                    if (chunkSize > 0)
                    {
                        FileStream fs = File.OpenRead(pathTxtFile);
                        try
                        {
                            fs.Position = filePos;
                            fs.Read(chunkByte, 0, (int)chunkSize);
                        }
                        finally
                        {
                            fs.Close();
                            fs = null;
                        }
                    }

                    // file_upsize is advanced after this AcceptChanges. If the call fails, the completion
                    // handler calls RejectChanges, which puts it back, so the chunk is sent again.
                    lock (AppFileTable) { drFile["file_sta"] = "2"; drFile["file_lastdate"] = DateTime.Now; drFile.AcceptChanges(); drFile["file_upsize"] = filePos + chunkSize; }

                    //掉用远程操作
                    Msg msg = WebMsg;
                    msg.Values = new object[] {
            "file_id",fileID,
            "file_name",fileName,
            "file_sta",(((filePos + chunkSize) >= fileSize) ? "0":"2"),
            "file_pos",filePos,
            "file_data",chunkByte,
            "file_md5",fileMd5};

                    Soldevex.Win.Web.WebSrv webService = WinSrv.WebSrv;
                    webService.UploadFileCompleted -= new Soldevex.Win.Web.UploadFileCompletedEventHandler(WebSrv_UploadFileCompleted);
                    webService.UploadFileCompleted += new Soldevex.Win.Web.UploadFileCompletedEventHandler(WebSrv_UploadFileCompleted);
                    webService.UploadFileAsync(msg, fileID);
                }
            }
            catch (Exception ex)
            {
                // Failures here count up and do not retry by themselves. On a failure seen with a
                // count of 3 or more the row is marked failed ("4") and the counter is reset for a
                // later resume.
                fileErr = (int)drFile["file_error"];
                if (fileErr >= 3)
                {
                    lock (AppFileTable)
                    {
                        drFile["file_sta"] = "4";
                        drFile["file_error"] = 0;
                        drFile["file_desc"] = ex.Message;
                        drFile["file_lastdate"] = DateTime.Now;
                        drFile.AcceptChanges();
                    }
                }
                else
                {
                    lock (AppFileTable)
                    {
                        drFile["file_error"] = fileErr + 1;
                        drFile["file_desc"] = ex.Message;
                        drFile["file_lastdate"] = DateTime.Now;
                        drFile.AcceptChanges();
                    }
                }
            }
        }

        /// <summary>
        /// 异步完成之后的操作事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void WebSrv_UploadFileCompleted(object sender, Soldevex.Win.Web.UploadFileCompletedEventArgs e)
        {
            try
            {
                // Cancelled calls and calls without state are ignored, and the row keeps its
                // current status.
                if (e == null || e.Cancelled || e.UserState == null) return;

                // Converts the user state set in UploadFileAsync back into the row key.
                string fileID = e.UserState + "";
                DataRow drFile = AppFileTable.Rows.Find(fileID);
                // On a transport error, the row's uncommitted edits (the chunk's offset) are rolled
                // back and the row is failed ("4"), which FileUpDownStart starts again from there.
                if (e.Error != null || drFile == null)
                {
                    if (drFile != null)
                    {
                        // The assignment to AppFileTable saves the failed state to disk right
                        // away.
                        lock (AppFileTable) { drFile.RejectChanges(); drFile["file_sta"] = "4"; drFile["file_desc"] = e.Error.Message; drFile["file_lastdate"] = DateTime.Now; drFile.AcceptChanges(); AppFileTable = AppFileTable; }
                        return;
                    }
                }

                string strErr = "";
                try
                {

                    //返回值=0-入库成功
                    if (e.Result == 0)
                    {
                        // Result 0 means the server stored the file, so the row becomes finished
                        // ("3").
                        lock (AppFileTable) { drFile["file_sta"] = "3"; drFile["file_lastdate"] = DateTime.Now; drFile.AcceptChanges(); }

                        //拷贝文件
                        string pathTxtFile = drFile["file_path"].ToString();
                        string fileName = drFile["file_name"].ToString();
                        try
                        {
                            // A copy is kept in the file's cache folder, where FileUpDownStart
                            // looks for it. Copy errors are ignored because the upload itself is
                            // done.
                            File.Copy(pathTxtFile, CachePathGet(fileID) + fileName, true);
                        }
                        catch
                        {
                        }
                    }
                    //返回值=1-文件发送成功
                    else if (e.Result == 1)
                    {
                        // Commits the offset that UploadFileAsync left pending, so the next call
                        // reads the following chunk. After the metadata step the offset is still
                        // 0, so the first chunk goes next.
                        lock (AppFileTable) { drFile["file_lastdate"] = DateTime.Now; drFile.AcceptChanges(); }

                        // Saves progress after each chunk, so an interrupted upload can resume
                        // from the last acknowledged offset.
                        AppFileTable = AppFileTable;//保存

                        System.Threading.Thread.Sleep(500);//休息时间

                        // Chunks go out one at a time through completion events, 500 ms apart, not
                        // through a loop.
                        UploadFileAsync(fileID);
                    }
                    else
                    {
                        // Any other result code is an error reported by the server.
                        strErr = e.msg.ErrText;
                    }
                }
                catch (Exception ex2)
                {
                    strErr = ex2.Message;
                }

                //有错误信息
                if (!String.IsNullOrEmpty(strErr))
                {
                    // Rolls back the pending offset, so the same chunk is sent again.
                    lock (AppFileTable) { drFile.RejectChanges(); }

                    int fileErr = (int)drFile["file_error"];
                    // The count rises 1, 2, 3, 4 with a retry each time, so the fifth consecutive
                    // failure marks the row failed ("4").
                    if (fileErr > 3)
                    {
                        lock (AppFileTable) { drFile["file_sta"] = "4"; drFile["file_error"] = 4; drFile["file_desc"] = e.msg.ErrText; drFile["file_lastdate"] = DateTime.Now; drFile.AcceptChanges(); AppFileTable = AppFileTable; }
                    }
                    else
                    {
                        lock (AppFileTable) { drFile["file_error"] = fileErr + 1; drFile["file_desc"] = e.msg.ErrText; drFile["file_lastdate"] = DateTime.Now; drFile.AcceptChanges(); AppFileTable = AppFileTable; }

                        // Waits 2 seconds before resending the same chunk; this blocks the
                        // completion thread while it waits.
                        System.Threading.Thread.Sleep(2000);//休息时间2秒

                        UploadFileAsync(fileID);
                    }
                }
            }
            catch
            {
            }
        }
        #endregion

        #region ***下载文件操作***

        /// <summary>
        /// 本地下载文件日志（运行时加入日志）
        /// </summary>
        /// <param name="fileDown"></param>
        /// <param name="fileID"></param>
        /// <param name="fileName"></param>
        /// <param name="toFilePath"></param>
        /// <param name="fileItem"></param>
        /// <returns></returns>
        public static string FileDownloadLog(string fileDown, string fileID, string fileName, string toFilePath, string fileItem)
        {
            // With no target given, the download goes to Cache\<file_id>\<file_name>.
            if (string.IsNullOrEmpty(toFilePath)) toFilePath = CachePathGet(fileID) + fileName;

            DataRow drFile = AppFileTable.Rows.Find(fileID);
            if (drFile != null)
            {
                // A finished ("3") entry is removed so the file can be logged and downloaded
                // again.
                if (drFile["file_sta"].ToString() == "3")
                {
                    drFile.Delete();
                }
                else
                {
                    // A pending or failed entry is kept, and the computed target path is returned
                    // rather than the path stored in the row.
                    return toFilePath;
                }
            }
            lock (AppFileTable)
            {
                // Only 13 values are given, so file_md5 stays empty for downloads.
                drFile = AppFileTable.Rows.Add(fileID, fileDown, fileName, toFilePath, fileItem, 10, 0, 0, "0", 0, "", DateTime.Now, DateTime.Now);
                drFile.AcceptChanges();
            }

            return toFilePath;
        }
        #endregion

        #region ***模版处理***
        /// <summary>
        /// 上传模板
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="excelFill"></param>
        /// <returns></returns>
        public static DataSet UploadTempFile(string fileName, bool excelFill)
        {
            Msg msg = WebMsg;
            // The whole file is read into memory and compressed. Only its bare name goes to the
            // server, along with the excelFill flag.
            byte[] fileData = System.IO.File.ReadAllBytes(fileName);
            msg.Values = new object[] { "file_name", new System.IO.FileInfo(fileName).Name, "file_data", CommonSrv.Compress(fileData), "excel_fill", excelFill };
            int result = WebSrv.UploadTempFile(ref msg);
            if (result == 1)
            {
                byte[] dataset = msg.ByteDataset;
                return CommonSrv.GZipBytesToDataSet(dataset);
            }
            else
                throw new RemoteException(msg.ErrText, msg.ErrNote);
        }
        #endregion


        /// <summary>
        /// 格式化html
        /// </summary>
        public static string FormatHtmlToImage(string bodyHtml)
        {
            // Only HTML containing both brackets is scanned; other text is returned unchanged.
            if (bodyHtml.Contains("[") && bodyHtml.Contains("]"))
            {
                var valArr = CommonSrv.Split(bodyHtml, "src=\"", "\"", false);

                foreach (var val in valArr)
                {
                    var bodyValArr = CommonSrv.Split(val, "[", "]", false);

                    foreach (var item in bodyValArr)
                    {
                        // A bracketed token of exactly 45 characters is taken as a file reference.
                        // Its first and last characters are dropped to leave a 43-character ID.
                        if (item.Trim().Length == 45)
                        {
                            var fileId = item.Trim().Substring(1, 43);
                            string pathValue = WinSrv.ItemDataScalar("FilePathGet", fileId);

                            if (!string.IsNullOrEmpty(pathValue))
                            {
                                var strValue = "http://" + WebSrvSite + pathValue.Replace("~/", "/");
                                // Each matched value is replaced throughout the HTML with the
                                // resolved src attribute. Tokens without a known path are left as
                                // they are.
                                bodyHtml = bodyHtml.Replace(val, "src=\"" + strValue + "\"");
                            }
                        }
                    }
                }
            }

            return bodyHtml;
        }


        #endregion
        #endregion

        #endregion

        #region ***提示框缓存***
        /// <summary>
        /// 窗口动态提示框
        /// </summary>
        public static DataTable _AppNotifyTable = null;

        /// <summary>
        /// 窗口动态提示框
        /// </summary>
        public static DataTable AppNotifyTable
        {
            get
            {
                // Built once and filled from the saved XML if the file exists; later reads return
                // the same table.
                if (_AppNotifyTable == null)
                {
                    //登记参数表
                    _AppNotifyTable = DataTableSrv.NewDataTable("AppNotifyTable",
                        "info_id",
                        "into_title",
                        "info_text",
                        "info_icon",
                        "(datetime)info_date",
                        "(datetime)info_lastdate");
                    _AppNotifyTable.PrimaryKey = new DataColumn[] { _AppNotifyTable.Columns[0] };

                    if (System.IO.File.Exists(AppConfigPath + "/AppNotifyTable.xml"))
                    {
                        _AppNotifyTable.ReadXml(AppConfigPath + "/AppNotifyTable.xml");
                    }
                }
                return _AppNotifyTable;
            }
            set
            {
                _AppNotifyTable = value;
                if (value != null)
                {
                    // Every assignment writes the file immediately. IgnoreSchema leaves the column
                    // types to be rebuilt by the getter's schema on the next load.
                    _AppNotifyTable.WriteXml(AppConfigPath + "/AppNotifyTable.xml", XmlWriteMode.IgnoreSchema);
                }
            }
        }
        #endregion

        #region ***获取最新更新文件***
        /// <summary>
        /// 获取服务端最新版本
        /// </summary>
        public static string UpgradeVerGet()
        {
            // Returns the server's version string as is.
            return WebSrv.UpgradeVerGet();
        }

        /// <summary>
        /// 获取更新的文件列表
        /// </summary>
        public static DataSet UpgradeXmlGet()
        {
            Msg msg = WebMsg;
            // The current build number lets the server decide which files to list.
            msg.Values = new object[] { "client_ver", Ver };

            int result = WebSrv.UpgradeXmlGet(ref msg);
            if (result == 1)
            {
                byte[] dataset = msg.ByteDataset;
                return CommonSrv.GZipBytesToDataSet(dataset);
            }
            else
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
        }
        #endregion

        #region ***处理模块参数***
        /// <summary>
        /// 模块字典
        /// </summary>
        public static DataSet ItemModelType;

        #region ***类型***
        /// <summary>
        /// 获取模块组件配置参数
        /// </summary>
        /// <param name="strType"></param>
        /// <returns></returns>
        public static DataSet ItemTypeGet(string strType)
        {
            Msg msg = WebMsg;
            msg.Values = new object[] { "type1_type", strType };

            // Each type call sends one key pair and receives a GZip DataSet, or throws
            // RemoteException.
            int result = WebSrv.ItemTypeGet(ref msg);
            if (result == 1)
            {
                byte[] dataset = msg.ByteDataset;
                return CommonSrv.GZipBytesToDataSet(dataset);
            }
            else
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
        }

        /// <summary>
        /// 根据ID获取模块组件配置参数
        /// </summary>
        /// <param name="type1_id"></param>
        /// <returns></returns>
        public static DataSet ItemType1Get(string type1_id)
        {
            Msg msg = WebMsg;
            msg.Values = new object[] { "type1_id", type1_id };

            int result = WebSrv.ItemType1Get(ref msg);
            if (result == 1)
            {
                byte[] dataset = msg.ByteDataset;
                return CommonSrv.GZipBytesToDataSet(dataset);
            }
            else
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
        }

        /// <summary>
        ///  删除类型
        /// </summary>
        /// <param name="type_id"></param>
        /// <returns></returns>
        public static int ItemTypeDel(string type_id)
        {
            Msg msg = WebMsg;
            msg.Values = new object[] { "type1_id", type_id };

            // Returns 1 on success and throws otherwise, so callers never see another code.
            int result = WebSrv.ItemTypeDel(ref msg);
            if (result == 1)
            {
                return 1;
            }
            else
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
        }
        #endregion

        #region ***流傳表***
        /// <summary>
        /// 获取流程配置
        /// </summary>
        /// <param name="type_id">类型ID</param>
        /// <returns>流程参数表</returns>
        public static DataSet ItemFlowGet(string type_id)
        {
            Msg msg = WebMsg;
            msg.Values = new object[] { "type1_id", type_id };

            int result = WebSrv.ItemFlowGet(ref msg);
            if (result == 1)
            {
                byte[] dataset = msg.ByteDataset;
                return CommonSrv.GZipBytesToDataSet(dataset);
            }
            else
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
        }
        #endregion

        #region ***模块步骤***
        /// <summary>
        /// 获取模块参数
        /// </summary>
        /// <param name="flow_type">流程类型</param>
        /// <param name="flow_step">流程步骤</param>
        /// <returns>模块参数表</returns>
        public static DataSet ItemFlowStepGet(string flow_type, int flow_step)
        {
            Msg msg = WebMsg;
            msg.Values = new object[] { "flow_type", flow_type, "flow_step", flow_step };

            int result = WebSrv.ItemFlowStepGet(ref msg);

            if (result == 1)
            {
                byte[] dataset = msg.ByteDataset;
                return CommonSrv.GZipBytesToDataSet(dataset);
            }
            else
                throw new RemoteException(msg.ErrText, msg.ErrNote, msg.ErrCode);
        }
        #endregion

        #region  ***获取模块类型***
        /// <summary>
        /// 获取模块类型
        /// </summary>
        /// <returns></returns>
        public static DataSet ItemGetModelType()
        {
            // Fetched once and kept for the life of the process. Unlike ItemCache there is no flag
            // that forces a reload.
            if (ItemModelType != null)
            {
                return ItemModelType;
            }
            else
            {
                Msg msg = WebMsg;
                int result = WebSrv.ItemGetModelType(ref msg);
                if (result == 1)
                {
                    ItemModelType = new DataSet();
                    byte[] dataset = msg.ByteDataset;
                    ItemModelType = CommonSrv.GZipBytesToDataSet(dataset);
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


        #endregion

        #region ***afs4657操作***

        #region ***处理消息参数***
        /// <summary>
        /// 消息服务
        /// </summary>
        public static MsgSrv MsgSrv
        {
            get
            {
                MsgSrv service = new MsgSrv();
                // MsgSrvSite is used as the full URL with no scheme or path added.
                service.Url = MsgSrvSite;

                if (!String.IsNullOrEmpty(WebProxyHost))
                {
                    try
                    {
                        WebProxy proxyObject;

                        proxyObject = new WebProxy(WebProxyHost, int.Parse(WebProxyPort));
                        proxyObject.Credentials = new NetworkCredential(WebProxyUser, WebProxyPwd, WebProxyDomain);
                        service.Proxy = proxyObject;
                    }
                    catch (Exception ex)
                    {
                        // Unlike the other two proxies, a bad proxy setting is logged here, and
                        // the call goes out without the proxy.
                        LogHelper.Write(ex);
                    }
                }

                return service;
            }
        }
        #endregion

        #region ***好友及聊天群组操作***

        /// <summary>
        /// 用户私有操作
        /// </summary>
        public static string JsonFriendSet(string action, string jsonParamters)
        {
            // The JSON request is GZip-compressed and Base64-encoded. The reply is decoded the
            // same way and parsed into ResultMsg, where code 1 means success.
            string result = MsgSrv.JsonFriendSet(WinSrv.SessionID, action, CommonSrv.GZipStringToBase64String(jsonParamters));
            string contentStr = CommonSrv.GZipBase64StringToString(result);
            WinSrv.ResultMsg resultMsg = JSONHelper.Deserialize<WinSrv.ResultMsg>(contentStr);
            if (resultMsg.ResultCode == 1)
            {
                return resultMsg.ResultText;
            }
            else
                throw new RemoteException(resultMsg.ResultText, resultMsg.ResultNote, resultMsg.ResultCode.ToString());
        }

        /// <summary>
        /// 拉取聊天群组列表（带未读消息）
        /// </summary>
        /// <param name="jsonParamters"></param>
        /// <returns></returns>
        public static DataSet JsonMsgDataGet(string jsonParamters)
        {
            string result = MsgSrv.JsonMsgDataGet(WinSrv.SessionID, CommonSrv.GZipStringToBase64String(jsonParamters));
            string contentStr = CommonSrv.GZipBase64StringToString(result);
            WinSrv.ResultMsg resultMsg = JSONHelper.Deserialize<WinSrv.ResultMsg>(contentStr);
            if (resultMsg.ResultCode == 1)
            {
                // ResultText holds a JSON object with aog_group and aog_message arrays, and each
                // array becomes one named table.
                JObject jo = JObject.Parse(resultMsg.ResultText);
                DataTable jt = JSONHelper.JSONToDataTable(jo["aog_group"].ToString(), "aog_group");
                DataTable mt = JSONHelper.JSONToDataTable(jo["aog_message"].ToString(), "aog_message");
                return new DataSet() { Tables = { jt, mt } };
            }
            else
                throw new RemoteException(resultMsg.ResultText, resultMsg.ResultNote, resultMsg.ResultCode.ToString());
        }



        #endregion

        #region ***消息列表标签操作***

        /// <summary>
        /// 消息组公开操作
        /// </summary>
        public static string JsonGroupSet(string action, string jsonParamters)
        {

            string result = MsgSrv.JsonGroupSet(WinSrv.SessionID, action, CommonSrv.GZipStringToBase64String(jsonParamters));
            string contentStr = CommonSrv.GZipBase64StringToString(result);
            WinSrv.ResultMsg resultMsg = JSONHelper.Deserialize<WinSrv.ResultMsg>(contentStr);
            if (resultMsg.ResultCode == 1)
            {
                return resultMsg.ResultText;
            }
            else
                throw new RemoteException(resultMsg.ResultText, resultMsg.ResultNote, resultMsg.ResultCode.ToString());
        }
        #endregion

        #region ***消息数据操作***
        /// <summary>
        /// 消息设置已读状态
        /// </summary>
        public static void JsonSetMessageHaveRead(string messageId)
        {
            // The message ID is passed as plain text and the read flag is the literal "true"; no
            // payload is compressed.
            string result = MsgSrv.JsonSetMessageHaveRead(WinSrv.SessionID, messageId, "true");
            string contentStr = CommonSrv.GZipBase64StringToString(result);
            WinSrv.ResultMsg resultMsg = JSONHelper.Deserialize<WinSrv.ResultMsg>(contentStr);
            if (resultMsg.ResultCode == 1)
            {
                return;
            }
            else
                throw new RemoteException(resultMsg.ResultText, resultMsg.ResultNote, resultMsg.ResultCode.ToString());
        }

        /// <summary>
        /// 发送消息
        /// </summary>
        public static string JsonPushMessage(string jsonParamters)
        {
            string result = MsgSrv.JsonPushMessage(WinSrv.SessionID, CommonSrv.GZipStringToBase64String(jsonParamters));
            string contentStr = CommonSrv.GZipBase64StringToString(result);
            WinSrv.ResultMsg resultMsg = JSONHelper.Deserialize<WinSrv.ResultMsg>(contentStr);
            if (resultMsg.ResultCode == 1)
            {
                return resultMsg.ResultText;
            }
            else
                throw new RemoteException(resultMsg.ResultText, resultMsg.ResultNote, resultMsg.ResultCode.ToString());
        }

        /// <summary>
        /// 推送通知
        /// </summary>
        /// <param name="jsonParamters">JSON参数</param>
        /// <returns></returns>
        public static bool JsonPushNotice(string jsonParamters)
        {
            string result = MsgSrv.JsonPushNotice(WinSrv.SessionID, CommonSrv.GZipStringToBase64String(jsonParamters));
            string contentStr = CommonSrv.GZipBase64StringToString(result);
            WinSrv.ResultMsg resultMsg = JSONHelper.Deserialize<WinSrv.ResultMsg>(contentStr);
            if (resultMsg.ResultCode == 1)
            {
                // Returns true or throws, so callers never receive false.
                return true;
            }
            else
                throw new RemoteException(resultMsg.ResultText, resultMsg.ResultNote, resultMsg.ResultCode.ToString());
        }

        /// <summary>
        /// 获取用户的消息[带分页]
        /// </summary>
        /// <param name="jsonParamters"></param>
        /// <returns></returns>
        public static DataSet JsonGetMessage(string jsonParamters)
        {
            string result = MsgSrv.JsonGetMessage(WinSrv.SessionID, CommonSrv.GZipStringToBase64String(jsonParamters));
            string contentStr = CommonSrv.GZipBase64StringToString(result);
            WinSrv.ResultMsg resultMsg = JSONHelper.Deserialize<WinSrv.ResultMsg>(contentStr);
            if (resultMsg.ResultCode == 1)
            {
                // Here ResultText is a JSON array of messages rather than an object, and it
                // becomes a single aog_message table.
                JArray jo = JArray.Parse(resultMsg.ResultText);
                DataTable mt = JSONHelper.JSONToDataTable(jo, "aog_message");
                return new DataSet() { Tables = { mt } };
            }
            else
                throw new RemoteException(resultMsg.ResultText, resultMsg.ResultNote, resultMsg.ResultCode.ToString());
        }
        #endregion

        #endregion

        /// <summary>
        /// 服务返回结果
        /// </summary>
        public class ResultMsg
        {
            /// <summary>
            /// 1 means success. The JSON methods above treat any other value as failure and throw
            /// it along with the note and text.
            /// </summary>
            public int ResultCode { get; set; }

            public string ResultNote { get; set; }

            public string ResultText { get; set; }
        }
    }
}
