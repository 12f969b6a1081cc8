/*
 * Holds the client's process-wide state as static members of WinSrv: server host names, web proxy
 * settings, the logged-in session's identity and organisation, image and sound caches, and
 * per-user folders. Most folder getters build a path under BaseDirectory + "Data\<SessionUserID>\"
 * and create the folder on first use, so they give different paths before and after GodLogIn sets
 * SessionUserID. The control helpers walk WinForms control trees to collect grids and common
 * controls, stopping at nested forms. The other parts of the class read these fields when they
 * build service proxies and request messages, so the hosts and session values must be filled in
 * before those calls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.IO;
using System.Runtime.Serialization.Formatters;
using System.Windows.Forms;
using System.Web.Services;
using System.Web.Services.Configuration;
using System.Web.Services.Description;
using System.Web.Services.Discovery;
using System.Web.Services.Protocols;

using Soldevex.Common;
using Soldevex.Win.Web;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Soldevex.Win.Properties;

namespace Soldevex.Win
{
    public partial class WinSrv
    {
        /// <summary>
        /// Client version string; UpgradeXmlGet sends it as client_ver so the server can pick the
        /// upgrade data for this build.
        /// </summary>
        public static string Ver = "3.4.7.1";
        /// <summary>
        /// Passed to AppSrv.GodRegister with every registration; empty unless assigned.
        /// </summary>
        public static string Oem = "";

        //服务器相关
        public static bool SessionAdmin
        {
            get
            {
                // True when the user ID ends in "000", e.g. "12000" but not "12001"; ItemRight
                // returns true for such users without asking the server. Before login
                // SessionUserID is "" and this is false.
                return SessionUserID.EndsWith("000"); 
            }
        }

        /// <summary>
        /// Root of every per-user data path; it is concatenated directly, so it needs its own
        /// trailing separator, e.g. "C:\App\" rather than "C:\App".
        /// </summary>
        public static string BaseDirectory = "";
        public static string LogSrvSite = "";         //登陆域名
        public static string WebSrvSite = "";         //实际WEB域名
        /// <summary>
        /// Used as the complete URL of the MsgSrv proxy, unlike the other sites; GodLogIn fills it
        /// from the web server's reply before it calls MsgSrv.PcGodLogin.
        /// </summary>
        public static string MsgSrvSite = "";         //消息服务地址
        /// <summary>
        /// Substituted for the leading "~" of message file paths when photos and sounds are
        /// downloaded; filled by GodLogIn.
        /// </summary>
        public static string MsgFileUploadSite = "";  //文件上传域名

        /// <summary>
        /// Returns the per-user cache folder, optionally with one subfolder, creating it when
        /// missing. Example: SessionUserID "1000" and addDirectory "abc" give BaseDirectory +
        /// "Data\1000\Cache\abc\", separators converted to the platform's. A null or empty
        /// addDirectory gives the cache root. The result always ends with a separator, so callers
        /// append a file name directly.
        /// </summary>
        public static string CachePathGet(string addDirectory)
        {
            
            // The path includes SessionUserID, so a call before login gives Data\\Cache\ with an
            // empty user segment.
            // Under Mono, MONO_IOMAP maps the backslashes for opening a file but not for a new directory, FileInfo or GDI+: made with '/'.
            string path = (BaseDirectory + @"Data\" + SessionUserID + @"\Cache\"
                + (string.IsNullOrEmpty(addDirectory) ? "" : addDirectory + @"\")).Replace('\\', Path.DirectorySeparatorChar);
            if (!Directory.Exists(path))
            {
                //若同名文件存在，则删除。否则无法新建文件夹。
                if (File.Exists(path.Substring(0, path.Length - 1)))
                {
                    File.Delete(path.Substring(0, path.Length - 1));
                }
                // CreateDirectory also creates any missing parents (Data, the user folder, Cache)
                // in the same call.
                Directory.CreateDirectory(path);
            }
            return path;

        }
        /// <summary>
        /// 应用数据目录
        /// </summary>
        public static string AppCachePath
        {
            // Same folder as CachePathGet(null), but without the check for a same-named file that
            // would block creating it.
            get
            {
                // As in CachePathGet.
                string path = (BaseDirectory + @"Data\" + SessionUserID + @"\Cache\").Replace('\\', Path.DirectorySeparatorChar);
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                return path;
            }
        }

        /// <summary>
        /// 数据库文件目录
        /// </summary>
        public static string AppDbPath
        {
            get
            {
                // Unlike the cache paths, the separators stay as written here; the result ends
                // with one, e.g. BaseDirectory + "Data\1000\".
                string path = BaseDirectory + @"Data\" + SessionUserID + @"\";
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                return path;
            }
        }

        /// <summary>
        /// Temp counterpart of CachePathGet: same layout under "\Temp\" and the same removal of a
        /// blocking same-named file, but no separator conversion.
        /// </summary>
        public static string TempPathGet(string addDirectory)
        {

            string path = BaseDirectory + @"Data\" + SessionUserID + @"\Temp\"
                + (string.IsNullOrEmpty(addDirectory) ? "" : addDirectory + @"\");
            if (!Directory.Exists(path))
            {
                //若同名文件存在，则删除。否则无法新建文件夹。
                if (File.Exists(path.Substring(0, path.Length - 1)))
                {
                    File.Delete(path.Substring(0, path.Length - 1));
                }
                Directory.CreateDirectory(path);
            }
            return path;

        }
        /// <summary>
        /// 应用缓存目录
        /// </summary>
        public static string AppTempPath
        {
            get
            {
                // Same folder as TempPathGet(null), created if missing.
                string path = BaseDirectory + @"Data\" + SessionUserID + @"\Temp\";
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                return path;
            }
        }
     
        /// <summary>
        /// 应用配置目录
        /// </summary>
        public static string AppConfigPath
        {
            get
            {
                // Holds the XML files AppFileTable and AppNotifyTable load and save, so the file
                // queue and notice history are kept per user.
                string path = BaseDirectory + @"Data\" + SessionUserID + @"\Config\";
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                return path;
            }
        }

        /// <summary>
        /// 应用升级目录
        /// </summary>
        public static string AppUpgradePath
        {
            get
            {
                // Shared by all users: it sits directly under BaseDirectory, not under the
                // per-user Data folder.
                string path = BaseDirectory + @"Upgrade\";
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                return path;
            }
        }

        /// <summary>
        /// 产生一个唯一值字符串函数
        /// </summary>
        public static string NewGuid
        {
            // A 32-character lowercase hex string (a GUID with its hyphens removed); used for
            // session ids, file ids and cache file names.
            get { return Guid.NewGuid().ToString().Replace("-", ""); }
        }

        /// <summary>
        /// 获取控件及其子控件中的所有表格（不进入子窗体）
        /// </summary>
        public static IGrid[] GetGrids(Control parentControl)
        {
            // Collects grids depth-first in control order. The starting control is added whenever
            // it is an IGrid, but a child IGrid is added only when it has no child controls; any
            // child with controls is searched further either way. Children implementing IForm are
            // skipped with their whole subtree, so grids of embedded forms are left out.
            ArrayList list = new ArrayList();
            if (parentControl is IGrid) list.Add(parentControl);
            foreach (Control c in parentControl.Controls)
            {
                if (c is IForm) continue;
                if (c is IGrid && c.Controls.Count == 0)
                {
                    list.Add(c);
                }
                if (c.Controls.Count > 0)
                {
                    list.AddRange(GetGrids(c));
                }
            }
            // An empty tree yields an empty array, not null.
            return (IGrid[])list.ToArray(typeof(IGrid));
        }

        /// <summary>
        /// 向上查找控件所在的窗体
        /// </summary>
        public static IForm FindIForm(Control obj)
        {
            // Walks Parent links upward: returns obj itself if it is an IForm, else the nearest
            // IForm ancestor, or null at the top of a tree with no form. A null obj throws
            // NullReferenceException at obj.Parent.
            if (obj is IForm) return (IForm)obj;
            else if (obj.Parent == null)
            {
                return null;
            }
            else
            {
                return FindIForm(obj.Parent);
            }
        }

        /// <summary>
        /// 获取对象及其子项中的所有通用控件
        /// </summary>
        public static ICommonControl[] GetICommonControls(object obj)
        {
            // Returns obj when it is an ICommonControl, followed by matches found below it,
            // depth-first. What counts as below depends on the type, tested in this order: a
            // DataGridView contributes only its columns, a ToolStrip or drop-down item its items
            // recursively, and any other Control its child controls, except inside an IOneColumn
            // control or a nested IForm. The first matching branch wins, so a ToolStrip's child
            // controls are not searched.
            ArrayList list = new ArrayList();
            if (obj is ICommonControl) list.Add(obj);
            if (obj is DataGridView)
            {
                foreach (DataGridViewColumn column in ((DataGridView)obj).Columns)
                {
                    if (column is ICommonControl) list.Add(column);
                }
            }
            else if (obj is ToolStrip)
            {
                foreach (ToolStripItem item in ((ToolStrip)obj).Items)
                {
                    list.AddRange(GetICommonControls(item));
                }
            }
            else if (obj is ToolStripDropDownItem)
            {
                foreach (ToolStripItem item in ((ToolStripDropDownItem)obj).DropDownItems)
                {
                    list.AddRange(GetICommonControls(item));
                }
            }
            else if (obj is Control)
            {
                // An IOneColumn control is returned itself when it is an ICommonControl, but its
                // children are not visited.
                if (!(obj is IOneColumn))
                {
                    foreach (Control c in ((Control)obj).Controls)
                    {
                        if (!(c is IForm))
                        {
                            list.AddRange(GetICommonControls(c));
                        }
                    }
                }
            }
            return (ICommonControl[])list.ToArray(typeof(ICommonControl));
        }

        /// <summary>
        /// 获取控件的切角边框路径
        /// </summary>
        public static GraphicsPath GetRoundedPath(Control control, int arc)
        {
            // Builds an octagon: each corner of the control's bounds is cut by a diagonal reaching
            // arc pixels along both edges. Example: a 100x40 control with arc 5 gives right 99,
            // bottom 39 and the points (5,0), (94,0), (99,5), (99,34), (94,39), (5,39), (0,34),
            // (0,5). The returned GraphicsPath is disposable and belongs to the caller.
            int right = control.Width - 1;
            int bottom = control.Height - 1;
            Point[] points = new Point[] {
                new Point(arc, 0), new Point(right - arc, 0),
                new Point(right, arc), new Point(right, bottom - arc),
                new Point(right - arc, bottom), new Point(arc, bottom),
                new Point(0, bottom - arc), new Point(0, arc) };
            GraphicsPath path = new GraphicsPath();
            path.AddPolygon(points);
            return path;
        }

        /// <summary>
        /// Stamped each time WebMsg builds a request, so it holds the time the most recent server
        /// request was prepared.
        /// </summary>
        public static DateTime MsgLastDate = DateTime.Now;
        /// <summary>
        /// The main frame; FileUpDownStart calls its FileUpDownAsync after updating the queue, so
        /// it must be assigned before uploads or downloads start.
        /// </summary>
        public static IFrame AppFrame = null;
        /// <summary>
        /// Created lazily by ItemCache and WebSet, which keep their DataSets in it under
        /// "aop_typecache" and "aop_webcache".
        /// </summary>
        public static Hashtable HashCache = null;
        /// <summary>
        /// Image cache shared by the photo and map helpers; keys differ by source: a user id or
        /// name, that value plus "80", a latitude+longitude string, a GUID, or a caller's key.
        /// Entries are never removed.
        /// </summary>
        public static Dictionary<string, Image> UserImageList = new Dictionary<string, Image>();
        /// <summary>
        /// Maps a message sound key to the local path its file was downloaded to.
        /// </summary>
        public static Dictionary<string, string> UserSoundList = new Dictionary<string, string>();
        /// <summary>
        /// When true, the next ItemCache read refetches "aop_typecache" from the server and clears
        /// the flag; it starts true so the first read loads. WebSet also clears it.
        /// </summary>
        public static bool IsChange = true;

        //会话相关

        #region 01
        public static string CustNameType = "";
        public static string ManNameType = "";
        public static string AeraId = "";
        public static string OQ100Org = "";
        public static string OQ100Host = "";
        public static string OQ100Connect = "";
        public static DataSet OQ100DataSet = null;
        public static string ParentItemValue = string.Empty;
        public static string TXPageStyle = string.Empty;
        #endregion

        //连接互联网的WEB代理服务器
        public static string WebProxyHost = "";
        /// <summary>
        /// Parsed with int.Parse whenever a proxy is built; a non-numeric value makes the proxy
        /// setup fail, and the service proxies are then returned without an explicit web proxy.
        /// </summary>
        public static string WebProxyPort = "80";
        public static string WebProxyUser = "";
        public static string WebProxyPwd = "";
        public static string WebProxyDomain = "";


        /// <summary>
        /// UploadFile调用时 Byte[]包长（包要分割的最小单位）
        /// </summary>
        private static int _FileBlockSize = 102400;
        public static int FileMaxSize = 20971520;//20*1024*1024

        /// <summary>
        /// 当前用户登录系统后获取的登录会话句柄（会话号或Session ID）
        /// </summary>
        public static string SessionID = "";
        /// <summary>
        /// 当前操作用户编号
        /// </summary>
        public static string SessionUserID = "";
        /// <summary>
        /// 当前操作用户姓名
        /// </summary>
        public static string SessionUserName = "";
        /// <summary>
        /// 当前操作用户每页记录条数
        /// </summary>
        public static int SessionUserRows = 20;
        /// <summary>
        /// 当前操作用户登录鉴权 token
        /// </summary>
        public static string SessionUserToken = "";
        /// <summary>
        /// 当前操作用户的账户注册邮箱
        /// </summary>
        public static string SessionUserMail = "";

        /// <summary>
        /// 当前操作用户所在组织编号
        /// </summary>
        public static string SessionOrg = "";
        /// <summary>
        /// 当前操作用户所在组织机构名称
        /// </summary>
        public static string SessionOrgName = "";
        /// <summary>
        /// 当前操作用户所在组织机构路径
        /// </summary>
        public static string SessionOrgPath = "";
        /// <summary>
        /// 审批表单的数据名称（FormWorkNote 读写用）
        /// </summary>
        public static string SessionEmr = "";
        /// <summary>
        /// 当前操作用户密匙
        /// </summary>
        public static string SessionKey = "";
        /// <summary>
        /// 当前操作用户密码
        /// </summary>
        public static string SessionPwd = "";
        /// <summary>
        /// Message server endpoint, set by GodLogIn from the "ip:port" reply of MsgSrv.PcGodLogin.
        /// </summary>
        public static IPEndPoint SessionIPEP = null;
        /// <summary>
        /// Filled by GodLogIn from the IP lookup reply as fields 3, 4 and 5 joined by spaces; stays
        /// empty when the lookup fails.
        /// </summary>
        public static string SessionUserAddress = "";
        /// <summary>
        /// Read once when the type initialises, from the IpAddressUrl app setting with the built-in
        /// URL as fallback; GodLogIn downloads it and splits the reply on tabs.
        /// </summary>
        private static string ipAddressUrl = System.Configuration.ConfigurationManager.AppSettings["IpAddressUrl"] ?? "http://int.dpool.sina.com.cn/iplookup/iplookup.php";
        /// <summary>
        /// Module code (e.g. "Model2") to display name, rebuilt on each GodLogIn from the login
        /// reply.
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
        /// Organisation type from the login reply; IsAdminAuthority accepts "5" as one of its
        /// organisation conditions.
        /// </summary>
        public static string SessionOrgType = "0";
        /// <summary>
        /// 当前操作用户所在组织机构开通日期
        /// </summary>
        public static DateTime SessionOrgDate = DateTime.Now;
        /// <summary>
        /// 上一次登录的日期
        /// </summary>
        public static string SessionLastDate = "";
        public static bool SessionSpace = false;

        /// <summary>
        /// Makes the first ItemCacheUserPhoto download call CreateDirectory on the image folder
        /// even when it exists; cleared after that call.
        /// </summary>
        public static bool ImageChged = true;

        public static List<FileCard> FileItems = new List<FileCard>();
    }
}
