/*
 * Keeps one TCP session with the server: it connects, reads the JSON that the server pushes and
 * passes each object to the transmission handler, sends a heartbeat every 50 seconds, and watches
 * Internet availability so it can reconnect after an outage. BeginConnect starts the network
 * watcher and the first connect. ReConnect opens the socket, catches up on messages when it is a
 * reconnect, and starts a reader thread and a heartbeat thread. These threads share isOnLine,
 * netStream and the thread fields: clearing isOnLine ends both loops, and a thread that is no
 * longer the one stored in its field also ends. Authentication failures raise ReLogin, and other
 * errors raise CatchSocketError.
 */
using System;
using System.Linq;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Soldevex.Common;
using Newtonsoft.Json.Linq;
using Soldevex.Win;

namespace Soldevex.Note
{
    public delegate void SocketCloseDelegate();
    public delegate void CatchSocketErrorDelegate(Exception error);
    public delegate void NetworkStateChangedDelegate(bool state);
    public delegate void ReLoginDelegate();

    /// <summary>
    /// Singleton reached through Instance; the constructor is private, and Dispose clears the
    /// instance so the next access builds a fresh one.
    /// </summary>
    public class Client : IDisposable
    {
        #region 全局变量
        /// <summary>
        /// Lock object for the double-checked creation in Instance; it is static because _instance
        /// is static.
        /// </summary>
        private static readonly object syncObject = new object(); 
        private bool isExit = false;
        private NetworkStream netStream;
        private TcpClient tcpClient;
        /// <summary>
        /// Set by the network watcher while it reconnects after the network comes back, so that a
        /// reader ending at that moment skips its own ReConnect.
        /// </summary>
        private bool isWakeUp = false;
        private ClientTransmissionJson trnasJson;
        private Thread readThread;
        private Thread onLineThread;
        private static Client _instance;

        public event SocketCloseDelegate socketCloseEvent;
        public event NetworkStateChangedDelegate NetworkStateChanged;
        public event CatchSocketErrorDelegate CatchSocketError;
        public event ReLoginDelegate ReLogin;
        /// <summary>
        /// Created lazily on first use, but BeginConnect replaces it on every call, so state held
        /// by the old handler does not carry over.
        /// </summary>
        public ClientTransmissionJson TransJson
        {
            get
            {
                if (trnasJson == null)
                {
                    trnasJson = new ClientTransmissionJson();
                }
                return trnasJson;
            }
        }

        /// <summary>
        /// Calls the WinINet API; only the returned bool is used, and the flags written to conState
        /// are ignored.
        /// </summary>
        [DllImport("wininet.dll", EntryPoint = "InternetGetConnectedState")]
        public extern static bool InternetGetConnectedState(out int conState, int reder);

        public bool IsConnectedToInternet()
        {
            int Desc = 0;
            return InternetGetConnectedState(out Desc, 0);
        }

        /// <summary>
        /// Shared by all threads: false stops the reader and heartbeat loops, CloseTcpClient and
        /// the watcher set it false, and ReConnect and the watcher set it true.
        /// </summary>
        private bool isOnLine = true;
        private Client()
        { }

        /// <summary>
        /// The finalizer runs Dispose, which closes the socket and aborts both threads.
        /// </summary>
        ~Client()
        {
            Dispose();
        }

        public static Client Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (syncObject)
                    {
                        if (_instance == null)
                        {
                            _instance = new Client();
                        }
                    }
                }
                return Client._instance;
            }
        }

        /// <summary>
        /// Resets the flags and the handler, starts the watcher, then makes the first connection;
        /// any exception is logged and reported through CatchSocketError.
        /// </summary>
        public void BeginConnect()
        {
            try
            {
                this.isOnLine = true;
                this.isExit = false;
                this.trnasJson = new ClientTransmissionJson();
                NetworkNormal();
                ReConnect(true);
            }
            catch (Exception ex)
            {
                LogHelper.Write(ex);
                if (this.CatchSocketError != null)
                {
                    this.CatchSocketError(ex);
                }
            }
        }

        private void ReConnect(bool isFirstConn = false)
        {
            try
            {
                // Does nothing when the machine is offline or a live connection already exists, so
                // the watcher, the heartbeat and an ending reader can all call this without
                // opening a second socket.
                if (!IsConnectedToInternet() || (tcpClient != null && tcpClient.Connected))
                {
                    return;
                }
                IPEndPoint ipep = WinSrv.SessionIPEP;
                tcpClient = new TcpClient();
                tcpClient.Connect(ipep);
                tcpClient.NoDelay = true;
                //端口连接
                if (netStream != null)
                {
                    netStream.Close();
                    netStream = null;
                }
                netStream = tcpClient.GetStream();
                int rCnt = 0;
                // While the socket is not connected it keeps retrying; rCnt starts at 0, so passes
                // 0 to 3 retry quietly and every pass from the fifth (rCnt 4) onward also raises
                // ReLogin.
                while (!tcpClient.Connected)
                {
                    tcpClient.Connect(ipep);
                    if (rCnt > 3)
                    {
                        if (this.ReLogin != null)
                        {
                            this.ReLogin();
                        }
                    }
                    rCnt++;
                }
                //连接成功
                if (tcpClient.Connected)
                {
                    isOnLine = true;
                }
                // Only reconnects call GrabMsgData; the first connection from BeginConnect skips
                // it. A failed catch-up still starts the threads below; only an authentication
                // failure goes on to ReLogin in the catch at the end.
                if (!isFirstConn)
                {
                    try
                    {
                        TransJson.GrabMsgData();
                    }
                    catch (Exception ex)
                    {
                        if (ex.Message.Contains("身份验证失败"))
                        {
                            throw;
                        }
                    }
                }
                // The new reader and heartbeat become the current threads; older threads see they
                // are no longer stored in the fields and leave their loops.
                readThread = new Thread(new ParameterizedThreadStart(Read));
                readThread.Start();
                onLineThread = new Thread(new ParameterizedThreadStart(OnLine));
                onLineThread.Start();
            }
            catch (Exception ex)
            {
                LogHelper.Write(ex);
                // ReLogin is raised only when the message reports an authentication failure and is
                // not the error for an operation on a non-socket.
                if (!ex.Message.Contains("在一个非套接字上尝试了一个操作") && ex.Message.Contains("身份验证失败") && ReLogin != null)
                {
                    ReLogin();
                }
                // A first connect that fails still starts the heartbeat, which connects again on its rounds while
                // there is no stream.
                if (isFirstConn)
                {
                    onLineThread = new Thread(new ParameterizedThreadStart(OnLine));
                    onLineThread.Start();
                }
            }
        }

        /// <summary>
        /// 处理连接
        /// </summary>
        /// <param name="state"></param>
        private void OnLine(object state)
        {
            // Each round either reconnects when there is no stream or writes the heartbeat JSON
            // from SendNetwork; errors are swallowed so the loop keeps running.
            while (isOnLine && Thread.CurrentThread == onLineThread)
            {
                try
                {
                    if (netStream == null)
                    {
                        ReConnect();
                    }
                    else
                    {
                        string jsonStr = this.TransJson.SendNetwork();
                        byte[] bytes = Encoding.UTF8.GetBytes(jsonStr);
                        netStream.Write(bytes, 0, bytes.Length);
                        netStream.Flush();
                    }
                }
                catch (Exception ex)
                {
                }
                // Sleeps 50 seconds between rounds, so after a failure a reconnect is tried at
                // most once per interval.
                Thread.Sleep(50 * 1000);
            }
        }

        /// <summary>
        /// 读取服务器消息
        /// </summary>
        /// <param name="state"></param>
        private void Read(object state)
        {
            // The server sends its JSON objects one after another without framing: the decoder keeps the first bytes of a
            // character cut off at the end of a read, rest the text of an object that the read ended in.
            Decoder decoder = Encoding.UTF8.GetDecoder();
            string rest = string.Empty;
            // A reader replaced by a reconnect's new one ends, as the heartbeat does, so one thread reads the stream.
            while (isOnLine && Thread.CurrentThread == readThread)
            {
                string rData = string.Empty;
                try
                {
                    if (netStream.CanRead)
                    {
                        StringBuilder builder = new StringBuilder(rest);
                        int length = 0;
                        byte[] bytes = new Byte[5120];
                        // Sized with GetMaxCharCount so one read's decoded output always fits in
                        // the buffer.
                        char[] chars = new char[Encoding.UTF8.GetMaxCharCount(bytes.Length)];
                        // Keeps reading while more bytes are already waiting, so a burst from the
                        // server is handled as one text.
                        do
                        {
                            length = netStream.Read(bytes, 0, bytes.Length);
                            // A zero-length read means the peer closed the connection;
                            // CloseTcpClient clears isOnLine, which ends this loop.
                            if (length == 0)
                            {
                                this.CloseTcpClient();
                                break;
                            }
                            builder.Append(chars, 0, decoder.GetChars(bytes, 0, length, chars, 0));
                        } while (netStream.DataAvailable);
                        rData = builder.ToString();
                        // An object still open (braces counted outside strings) waits for the next read.
                        int depth = 0;
                        bool quoted = false;
                        for (int k = 0; k < rData.Length; k++)
                        {
                            // Inside a string, a backslash skips the next character, so an escaped
                            // quote does not end the string.
                            if (quoted && rData[k] == '\\')
                            {
                                k++;
                            }
                            else if (rData[k] == '"')
                            {
                                quoted = !quoted;
                            }
                            else if (!quoted)
                            {
                                depth += rData[k] == '{' ? 1 : rData[k] == '}' ? -1 : 0;
                            }
                        }
                        // For example, a read ending in {"a":"x} has depth 1 because the brace
                        // inside quotes is not counted; the text is kept in rest and placed before
                        // the next read's data.
                        rest = depth > 0 ? rData : string.Empty;
                        if (depth > 0)
                        {
                            continue;
                        }
                        // Skips empty text, the timeout notice and the greeting that starts with
                        // "Hi! ::ffff:". Substring(0, 11) needs at least 11 characters here.
                        if (!string.IsNullOrEmpty(rData) && rData != "超时已断开!" && rData.Substring(0, 11) != "Hi! ::ffff:" )
                        {
                            // Each }{ marks two objects that follow each other directly in the
                            // stream.
                            int id = rData.IndexOf("}{");

                            while (id > 0)
                            {
                                // A comma is inserted only when the name messageIsMaster ends 8
                                // characters before the closing brace, which turns }{ into },{.
                                if (rData.Substring(id - 23, 15) == "messageIsMaster")
                                {
                                    rData = rData.Insert(id + 1, ",");
                                }
                                id = rData.IndexOf("}{", id + 1);
                            }

                            // Wraps the objects into a JSON array so that they are parsed in a
                            // single call.
                            rData = string.Format("[{0}]", rData);

                            JArray jObjArray = JArray.Parse(rData);
                            foreach (JObject cmd in jObjArray)
                            {
                                
                                // Each object is handled on its own, so one failing command does
                                // not stop the rest of the batch.
                                try
                                {
                                   
                                    this.TransJson.AnalysisJson(cmd);
                                }
                                catch (Exception ex)
                                {
                                    LogHelper.Write(ex);
                                    if (ex.Message.Contains("身份验证失败"))
                                    {
                                        if (this.ReLogin != null)
                                        {
                                            this.ReLogin();
                                        }
                                    }
                                    else if (this.CatchSocketError != null)
                                    {
                                        this.CatchSocketError(ex);
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failed read from the transport closes the socket and leaves the loop,
                    // which leads to the reconnect below.
                    if (ex.Message.Contains("无法从传输连接中读取数据"))
                    {
                        this.CloseTcpClient();
                        break;
                    }
                    else if (this.CatchSocketError != null && !this.isExit)
                    {
                        LogHelper.Write(ex);
                        this.CatchSocketError(ex);
                    }
                    else
                    {
                        // Runs when no error handler is attached or the client is exiting, and
                        // tears the client down.
                        Dispose();
                    }
                }
            }
            // When the reader ends, it reconnects itself unless the watcher's wake-up path is
            // already reconnecting.
            if(!isWakeUp)
                ReConnect();
        }

        /// <summary>
        /// 监测网络
        /// </summary>
        private void NetworkNormal()
        {
            // Internet state is polled every 500 ms on a pool thread until Dispose.
            ThreadPool.QueueUserWorkItem((obj) =>
            {
                // Checks every 500 ms. When the network comes back while isOnLine is false, it
                // waits 1 s, closes the old socket, marks itself online and in wake-up, logs in
                // again and then reconnects. When the network drops while online, it clears
                // isOnLine, which stops the reader and the heartbeat.
                while (!this.isExit)
                {
                    Thread.Sleep(500);
                    if (IsConnectedToInternet() && !this.isExit)
                    {
                        if (!isOnLine)
                        {
                            Thread.Sleep(1000);
                            CloseTcpClient();
                            isOnLine = true;
                            isWakeUp = true;
                            LogHelper.Write("连接网络");
                            ReLoginByOnLine();
                            ReConnect();
                        }
                        else
                        {
                            isWakeUp = false;
                        }
                    }
                    else
                    {
                        if (isOnLine)
                        {
                            isWakeUp = false;
                            isOnLine = false;
                            LogHelper.Write("网络异常");
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Logs in again with the saved account and stored password, and saves the new key and
        /// encrypted password only after GodLogIn returns; any failure is swallowed and leaves the
        /// settings unchanged.
        /// </summary>
        private void ReLoginByOnLine()
        {
            try
            {
                string account = Properties.Settings.Default.OQUser;
                string pwd = Properties.Settings.Default.OQOldPwd;
                string key = WinSrv.GodPwdGetKey(account);
                pwd = CommonSrv.Encryptor(pwd, key, "ENCRYPTION_KEY_PLACEHOLDER");
                // The platform code comes from the lowercased site prefix, e.g. "App2..." gives
                // "2", "app1..." gives "1", and anything else gives "0".
                string Plate = WinSrv.LogSrvSite.ToLower().StartsWith("app1") ? "1" : WinSrv.LogSrvSite.ToLower().StartsWith("app2") ? "2" : "0";
                WinSrv.GodLogIn(account, pwd, Plate);
                Properties.Settings.Default.OQKey = key;
                Properties.Settings.Default.OQPwd = pwd;
                Properties.Settings.Default.Save();
                object o = WinSrv.ItemCache;
            }
            catch (Exception ex)
            {
            }
        }
        #endregion

        public bool IsOnline
        {
            get { return this.isOnLine; }
        }

        public bool NetWorking
        {
            get { return this.IsConnectedToInternet(); }
        }

        /// <summary>
        /// Setting isExit first stops the watcher loop and suppresses error reports from the reader
        /// before the socket is closed and both threads are aborted; errors are swallowed.
        /// </summary>
        public void Dispose()
        {
            try
            {
                isExit = true;
                CloseTcpClient();
                if (readThread != null)
                {
                    readThread.Abort();
                }
                if(onLineThread != null)
                {
                    onLineThread.Abort();
                }
                _instance = null;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Clears isOnLine before closing so that the loops end, and nulls both fields so that
        /// ReConnect and the heartbeat treat the session as having no socket.
        /// </summary>
        public void CloseTcpClient()
        {
            try
            {
                this.isOnLine = false;
                if (netStream != null)
                {
                    netStream.Close();
                    netStream = null;
                }
                if (tcpClient != null)
                {
                    tcpClient.Close();
                    tcpClient = null;
                }

            }
            catch
            {
            }
        }
    }
}
