// Stand-in server (stubs/SoldevexServer): one program in place of the client's servers, which can't be had.
// It listens on 127.0.0.1 only: SOAP 1.1 (document/literal, wrapped, namespace http://tempuri.org/) for AppSrv.asmx,
// WebSrv.asmx and MsgSrv.asmx, POST /upload.aspx, GET of stored files (/data/..., /upgrade/...), the TCP push channel
// and an SMTP receiver (Smtp.cs).
// Settings come from SoldevexServer.ini beside the exe; tests call Start/Stop with ports of their own (0 = a free port).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using Soldevex.Win.Web;

namespace SoldevexServer
{
    /// <summary>A logged-in client: made by WebSrv.GodLogIn, found by the session id of each later call.</summary>
    public class Session
    {
        public string Sid, UserId, Org, UserName;
        public int Rows;
    }

    public static class Server
    {
        public const string Ns = "http://tempuri.org/";
        public static Store Store;
        public static string DataDir;
        public static int HttpPort, PushPort, SmtpPort;
        public static string UpgradeVer = "", UpgradeZip = "";
        public static readonly Dictionary<string, Session> Sessions = new Dictionary<string, Session>();
        static HttpListener http;
        static readonly Dictionary<string, XmlSerializer> serializers = new Dictionary<string, XmlSerializer>();

        public static void Main(string[] args)
        {
            string dir = ExeDir;
            Dictionary<string, string> ini = new Dictionary<string, string>();
            foreach (string line in File.ReadAllLines(Path.Combine(dir, "SoldevexServer.ini")))
            {
                int i = line.IndexOf('=');
                if (i > 0 && !line.StartsWith(";")) ini[line.Substring(0, i).Trim()] = line.Substring(i + 1).Trim();
            }
            Func<string, string, string> get = (k, d) => ini.ContainsKey(k) && ini[k] != "" ? ini[k] : d;
            Start(int.Parse(get("http_port", "8811")), int.Parse(get("push_port", "8812")),
                Path.Combine(dir, get("data", "data")), get("upgrade_ver", ""), get("upgrade_zip", ""), int.Parse(get("smtp_port", "8813")));
            Console.WriteLine("Stand-in server on http://127.0.0.1:{0}/ (push 127.0.0.1:{1}, smtp 127.0.0.1:{3}), data in {2}", HttpPort, PushPort, DataDir, SmtpPort);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>Starts the stand-in; a port of 0 takes a free loopback port. The database is made from schema.sql and seed.sql when missing.</summary>
        public static void Start(int httpPort, int pushPort, string dataDir, string upgradeVer = "", string upgradeZip = "", int smtpPort = 0)
        {
            DataDir = Path.GetFullPath(dataDir);
            Directory.CreateDirectory(DataDir);
            UpgradeVer = upgradeVer;
            UpgradeZip = upgradeZip;
            Store = new Store(Path.Combine(DataDir, "soldevex.db"), ExeDir);
            if (httpPort == 0)
            {
                TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                httpPort = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            HttpPort = httpPort;
            http = new HttpListener();
            http.Prefixes.Add("http://127.0.0.1:" + HttpPort + "/");
            http.Start();
            new Thread(Listen) { IsBackground = true }.Start(http);
            PushPort = Push.Start(pushPort);
            SmtpPort = Smtp.Start(smtpPort);
            Store.Exec("UPDATE aop_ema SET ema_smtpport=@p WHERE ema_smtpsrv='127.0.0.1'", Store.P("p", SmtpPort));
        }

        public static void Stop()
        {
            if (http != null) http.Close();
            http = null;
            Push.Stop();
            Smtp.Stop();
            lock (Sessions) Sessions.Clear();
            if (Store != null) Store.Close();
            Store = null;
        }

        /// <summary>Sets an organisation's edition (org type). Only a test's own code calls this; no request can.</summary>
        public static void SetOrgType(string orgId, string orgType)
        {
            Store.Exec("UPDATE aop_org SET org_type=@t WHERE org_id=@o", Store.P("t", orgType, "o", orgId));
        }

        /// <summary>The folder of this program, where its schema, seed and settings lie.</summary>
        static string ExeDir { get { return Path.GetDirectoryName(typeof(Server).Assembly.Location); } }

        public static string BaseUrl { get { return "http://127.0.0.1:" + HttpPort; } }

        public static Session SessionOf(string sid)
        {
            lock (Sessions)
            {
                if (sid != null && Sessions.ContainsKey(sid)) return Sessions[sid];
            }
            throw new Exception("身份验证失败，请重新登录！");
        }

        static void Listen(object state)
        {
            HttpListener listener = (HttpListener)state;
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); }
                catch { break; }
                ThreadPool.QueueUserWorkItem(Handle, ctx);
            }
        }

        static void Handle(object state)
        {
            HttpListenerContext ctx = (HttpListenerContext)state;
            string path = ctx.Request.Url.AbsolutePath;
            try
            {
                string page = path.Substring(path.LastIndexOf('/') + 1).ToLower();
                // No WSDL is served here: a GET of an .asmx page, such as ?wsdl, answers 404,
                // where ASMX returns the service description.
                if (ctx.Request.HttpMethod == "POST" && page == "appsrv.asmx") Soap(ctx, typeof(AppSrv));
                else if (ctx.Request.HttpMethod == "POST" && page == "websrv.asmx") Soap(ctx, typeof(WebSrv));
                else if (ctx.Request.HttpMethod == "POST" && page == "msgsrv.asmx") Soap(ctx, typeof(MsgSrv));
                else if (ctx.Request.HttpMethod == "POST" && page == "upload.aspx") Upload(ctx);
                else if (ctx.Request.HttpMethod == "GET" && (path.StartsWith("/data/") || path.StartsWith("/upgrade/"))) SendFile(ctx, path);
                else if (ctx.Request.HttpMethod == "GET" && path.StartsWith("/report/")) Report(ctx, page);
                else Reply(ctx, 404, "text/plain", Encoding.UTF8.GetBytes("not found"));
            }
            catch (Exception ex)
            {
                try { Reply(ctx, 500, "text/plain", Encoding.UTF8.GetBytes(ex.Message)); } catch { }
            }
        }

        /// <summary>
        /// A page of the report menu (menu_url "report/{what}-{by}", opened with the session as sid): the live customers, notes
        /// (records), todos or deals of the session's organisation counted by member (item_own) or by month (item_firstdate).
        /// </summary>
        static void Report(HttpListenerContext ctx, string page)
        {
            Session s = SessionOf(ctx.Request.QueryString["sid"]);
            Dictionary<string, string[]> what = new Dictionary<string, string[]> {
                { "customers", new[] { "客户", "T1.type1_type='B22'" } },
                { "notes", new[] { "记录", "T1.type1_type='B12' AND ifnull(T1.item_warn,'')<>'1' AND ifnull(T1.item_gpsname,'')=''" } },
                { "todos", new[] { "待办", "T1.type1_type='B12' AND T1.item_warn='1' AND ifnull(T1.item_gpsname,'')=''" } },
                { "deals", new[] { "商机", "T1.type1_type='C12'" } } };
            string[] parts = page.Split('-');
            bool month = parts[1] == "month";
            string by = month ? "strftime('%Y-%m', T1.item_firstdate)" : "ifnull((SELECT item_name FROM aop_item U WHERE U.item_id=T1.item_own), '')";
            System.Data.DataTable t = Store.Query("SELECT " + by + " AS k, count(*) AS n FROM aop_item T1 WHERE T1.item_org=@org AND T1.item_del='0' AND "
                + what[parts[0]][1] + " GROUP BY k ORDER BY k", Store.P("org", s.Org));
            StringBuilder html = new StringBuilder("<html><head><meta charset=\"utf-8\"></head><body><h3>" + what[parts[0]][0] + (month ? "（按月份）" : "（按成员）")
                + "</h3><table border=\"1\"><tr><th>" + (month ? "月份" : "成员") + "</th><th>数量</th></tr>");
            foreach (System.Data.DataRow r in t.Rows) html.Append("<tr><td>" + WebUtility.HtmlEncode(r["k"].ToString()) + "</td><td>" + r["n"] + "</td></tr>");
            html.Append("</table></body></html>");
            Reply(ctx, 200, "text/html; charset=utf-8", Encoding.UTF8.GetBytes(html.ToString()));
        }

        static void Reply(HttpListenerContext ctx, int status, string type, byte[] body)
        {
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = type;
            ctx.Response.ContentLength64 = body.Length;
            ctx.Response.OutputStream.Write(body, 0, body.Length);
            ctx.Response.OutputStream.Close();
        }

        #region SOAP
        /// <summary>
        /// Calls the static method named by the body's element on the service class: each parameter is read from the child
        /// element of its name; the answer is XResult plus the ref/out parameters, as a wsdl.exe client expects. A Msg
        /// operation that throws answers -1 with the reason in ErrText; any other throw is a SOAP fault.
        /// </summary>
        static void Soap(HttpListenerContext ctx, Type service)
        {
            string xml = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            XmlElement body = (XmlElement)doc.GetElementsByTagName("Body", "http://schemas.xmlsoap.org/soap/envelope/")[0];
            XmlElement call = body.ChildNodes.OfType<XmlElement>().First();
            // The operation is taken from the body's first element and matched ignoring case, and
            // the SOAPAction header is never read; ASMX by default routes a request by its
            // SOAPAction and matches names exactly.
            MethodInfo method = service.GetMethod(call.LocalName, BindingFlags.Public | BindingFlags.Static | BindingFlags.IgnoreCase);
            if (method == null)
            {
                Fault(ctx, "未提供的操作: " + call.LocalName);
                return;
            }
            ParameterInfo[] ps = method.GetParameters();
            object[] args = new object[ps.Length];
            for (int i = 0; i < ps.Length; i++)
            {
                Type t = ps[i].ParameterType.IsByRef ? ps[i].ParameterType.GetElementType() : ps[i].ParameterType;
                // Parameter elements are also matched ignoring case here, where ASMX's XML
                // serialization is case-sensitive.
                XmlElement e = call.ChildNodes.OfType<XmlElement>().FirstOrDefault(x => string.Equals(x.LocalName, ps[i].Name, StringComparison.OrdinalIgnoreCase));
                args[i] = e == null || ps[i].IsOut ? (t.IsValueType ? Activator.CreateInstance(t) : null) : FromXml(e, t, xml);
            }
            object result;
            try
            {
                result = method.Invoke(null, args);
            }
            catch (TargetInvocationException ex)
            {
                int m = Array.FindIndex(ps, p => p.ParameterType.GetElementType() == typeof(Msg));
                if (m < 0 || args[m] == null)
                {
                    Fault(ctx, ex.InnerException.Message);
                    return;
                }
                ((Msg)args[m]).ErrText = ex.InnerException.Message;
                result = -1;
            }
            StringBuilder sb = new StringBuilder();
            using (XmlWriter w = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                w.WriteStartElement("soap", "Envelope", "http://schemas.xmlsoap.org/soap/envelope/");
                w.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
                w.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");
                w.WriteStartElement("Body", "http://schemas.xmlsoap.org/soap/envelope/");
                w.WriteStartElement(method.Name + "Response", Ns);
                if (method.ReturnType != typeof(void)) ToXml(w, method.Name + "Result", result);
                for (int i = 0; i < ps.Length; i++)
                {
                    if (ps[i].ParameterType.IsByRef) ToXml(w, ps[i].Name, args[i]);
                }
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndElement();
            }
            Reply(ctx, 200, "text/xml; charset=utf-8", Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?>" + sb));
        }

        static void Fault(HttpListenerContext ctx, string text)
        {
            // The faultstring carries only the thrown message, and there is no detail element;
            // ASMX puts the message inside its own "Server was unable to process request." text
            // and adds an empty detail element.
            string xml = "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><soap:Fault>"
                + "<faultcode>soap:Server</faultcode><faultstring>" + SecurityElementEscape(text) + "</faultstring></soap:Fault></soap:Body></soap:Envelope>";
            Reply(ctx, 500, "text/xml; charset=utf-8", Encoding.UTF8.GetBytes(xml));
        }

        static string SecurityElementEscape(string s)
        {
            return System.Security.SecurityElement.Escape(s ?? "");
        }

        static XmlSerializer MsgSerializer(string name)
        {
            lock (serializers)
            {
                if (!serializers.ContainsKey(name))
                    serializers[name] = new XmlSerializer(typeof(Msg), new XmlRootAttribute(name) { Namespace = Ns });
                return serializers[name];
            }
        }

        static object FromXml(XmlElement e, Type t, string xml)
        {
            if (e.GetAttribute("nil", "http://www.w3.org/2001/XMLSchema-instance") == "true") return null;
            if (t == typeof(Msg))
            {
                // Read from the text, where the envelope's namespace prefixes (xsi:type="xsd:string") are in scope.
                XmlReader r = XmlReader.Create(new StringReader(xml));
                r.ReadToFollowing(e.LocalName, Ns);
                return MsgSerializer(e.LocalName).Deserialize(r);
            }
            if (t == typeof(string[])) return e.ChildNodes.OfType<XmlElement>().Select(x => x.InnerText).ToArray();
            if (t == typeof(string)) return e.InnerText;
            if (t == typeof(int)) return XmlConvert.ToInt32(e.InnerText);
            if (t == typeof(long)) return XmlConvert.ToInt64(e.InnerText);
            if (t == typeof(bool)) return XmlConvert.ToBoolean(e.InnerText);
            // Only these parameter types can be read; any other type throws NotSupportedException,
            // which ends as HTTP 500, whereas ASMX deserializes any type that XmlSerializer
            // handles.
            throw new NotSupportedException(t.Name);
        }

        static void ToXml(XmlWriter w, string name, object value)
        {
            if (value == null) return;
            if (value is Msg)
            {
                MsgSerializer(name).Serialize(w, value);
                return;
            }
            w.WriteStartElement(name, Ns);
            // A DataSet goes as ASMX sends it: its schema, then its rows as a diffgram.
            if (value is System.Data.DataSet) ((IXmlSerializable)value).WriteXml(w);
            else if (value is string[])
            {
                foreach (string s in (string[])value) w.WriteElementString("string", Ns, s);
            }
            else if (value is bool) w.WriteString(XmlConvert.ToString((bool)value));
            else w.WriteString(Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
            w.WriteEndElement();
        }
        #endregion

        #region upload and files
        /// <summary>
        /// POST /upload.aspx?sid=&amp;fid=: stores the posted file under data/msg/{fid}/ and answers ["{fid}:~/data/msg/{fid}/{name}:~/data/msg/{fid}/{name}"]
        /// (the stored path, then the picture's thumbnail path, which the chat shows from message_ext: here the file itself),
        /// or "[]" when the session is unknown or no file came.
        /// </summary>
        static void Upload(HttpListenerContext ctx)
        {
            string answer = "[]";
            string sid = ctx.Request.QueryString["sid"], fid = ctx.Request.QueryString["fid"];
            byte[] body;
            using (MemoryStream ms = new MemoryStream())
            {
                ctx.Request.InputStream.CopyTo(ms);
                body = ms.ToArray();
            }
            lock (Sessions)
            {
                if (sid == null || !Sessions.ContainsKey(sid)) sid = null;
            }
            Match b = Regex.Match(ctx.Request.ContentType ?? "", "boundary=\"?([^\";]+)");
            if (sid != null && b.Success && !string.IsNullOrEmpty(fid) && Regex.IsMatch(fid, @"^[\w\-]+$"))
            {
                // One file part: its header ends at the first blank line, its data at the next boundary.
                Encoding latin = Encoding.GetEncoding(28591);
                string text = latin.GetString(body);
                int head = text.IndexOf("\r\n\r\n");
                int end = text.IndexOf("\r\n--" + b.Groups[1].Value, head + 4);
                Match fn = Regex.Match(text.Substring(0, Math.Max(head, 0)), "filename=\"([^\"]*)\"");
                if (head > 0 && end > head && fn.Success)
                {
                    string name = Path.GetFileName(Encoding.UTF8.GetString(latin.GetBytes(fn.Groups[1].Value)).Replace('\\', '/'));
                    string dir = Path.Combine(DataDir, "data", "msg", fid);
                    Directory.CreateDirectory(dir);
                    byte[] data = new byte[end - head - 4];
                    Array.Copy(body, head + 4, data, 0, data.Length);
                    File.WriteAllBytes(Path.Combine(dir, name), data);
                    answer = "[\"" + fid + ":~/data/msg/" + fid + "/" + name + ":~/data/msg/" + fid + "/" + name + "\"]";
                }
            }
            Reply(ctx, 200, "text/plain; charset=utf-8", Encoding.UTF8.GetBytes(answer));
        }

        static void SendFile(HttpListenerContext ctx, string path)
        {
            string full = Path.GetFullPath(Path.Combine(DataDir, Uri.UnescapeDataString(path).TrimStart('/')));
            if (!full.StartsWith(DataDir + Path.DirectorySeparatorChar) || !File.Exists(full))
            {
                Reply(ctx, 404, "text/plain", Encoding.UTF8.GetBytes("not found"));
                return;
            }
            Reply(ctx, 200, "application/octet-stream", File.ReadAllBytes(full));
        }
        #endregion
    }
}
