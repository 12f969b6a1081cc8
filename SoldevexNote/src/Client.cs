/*
 * Keeps one process-wide TCP session to the server at WinSrv.SessionIPEP and rebuilds it after
 * drops and network changes. BeginConnect calls ReConnect, which opens the socket, catches up
 * through TransJson on reconnects, and starts two threads. A reader splits the unframed incoming
 * JSON into objects for TransJson.AnalysisJson, and a heartbeat writes TransJson.SendNetwork and
 * sleeps 50 seconds between rounds. Both threads and the system network-change handler share
 * isOnLine, isExit, isWakeUp, netStream, tcpClient and the stored thread fields. CloseTcpClient
 * clears the stream and isOnLine, which ends both loops. ReLoginByOnLine signs in again from saved
 * settings before the session is rebuilt.
 */
namespace Soldevex.Note
{
	using Soldevex.Common;
	using Soldevex.Win;
	using Newtonsoft.Json.Linq;
	using System;
	using System.Net;
	using System.Net.NetworkInformation;
	using System.Net.Sockets;
	using System.Runtime.InteropServices;
	using System.Text;
	using System.Threading;
	using System.Windows.Forms;

	public class Client : IDisposable
	{
		/// <summary>
		/// Backing fields for the events below; callers raise them by checking for null and then
		/// invoking the field.
		/// </summary>
		private SocketCloseDelegate socketCloseHandler;
		private NetworkStateChangedDelegate networkStateChangedHandler;
		private CatchSocketErrorDelegate catchSocketErrorHandler;
		private ReLoginDelegate reLoginHandler;
		private NetworkStateChangedDelegate reConnectingHandler;
		private NetworkStateChangedDelegate reConnectedHandler;
		/// <summary>
		/// Set by Dispose and cleared by BeginConnect; it stops Read's reconnect loop and sends
		/// read errors to Dispose instead of the error event.
		/// </summary>
		private bool isExit;
		/// <summary>
		/// Loop condition of both worker threads: CloseTcpClient and network loss clear it, a
		/// completed connect sets it again.
		/// </summary>
		private bool isOnLine = true;
		private bool isWakeUp;
		private NetworkStream netStream;
		private TcpClient tcpClient;
		private ClientTransmissionJson trnasJson;
		/// <summary>
		/// Each worker loop also checks that it is still the thread stored here, so assigning a new
		/// thread retires the old loop at its next pass.
		/// </summary>
		private Thread readThread;
		private Thread onLineThread;
		private static Client _instance;		

		[DllImport("wininet.dll", EntryPoint="InternetGetConnectedState")]
		public static extern bool InternetGetConnectedState(out int conState, int reder);
		/// <summary>
		/// Lock-free subscription: the new combined delegate is stored only if the field still
		/// holds the value it was built from, otherwise the loop retries with the value another
		/// thread stored. The other events repeat this pattern.
		/// </summary>
		public event SocketCloseDelegate socketCloseEvent
		{
			add
			{
				SocketCloseDelegate delegate3;
				SocketCloseDelegate current = this.socketCloseHandler;
				do
				{
					delegate3 = current;
					SocketCloseDelegate delegate4 = (SocketCloseDelegate)Delegate.Combine(delegate3, value);
					current = Interlocked.CompareExchange<SocketCloseDelegate>(ref this.socketCloseHandler, delegate4, delegate3);
				}
				while (current != delegate3);
			}
			remove
			{
				SocketCloseDelegate delegate3;
				SocketCloseDelegate current = this.socketCloseHandler;
				do
				{
					delegate3 = current;
					SocketCloseDelegate delegate4 = (SocketCloseDelegate)Delegate.Remove(delegate3, value);
					current = Interlocked.CompareExchange<SocketCloseDelegate>(ref this.socketCloseHandler, delegate4, delegate3);
				}
				while (current != delegate3);
			}
		}

		public event NetworkStateChangedDelegate NetworkStateChanged
		{
			add
			{
				NetworkStateChangedDelegate delegate3;
				NetworkStateChangedDelegate current = this.networkStateChangedHandler;
				do
				{
					delegate3 = current;
					NetworkStateChangedDelegate delegate4 = (NetworkStateChangedDelegate)Delegate.Combine(delegate3, value);
					current = Interlocked.CompareExchange<NetworkStateChangedDelegate>(ref this.networkStateChangedHandler, delegate4, delegate3);
				}
				while (current != delegate3);
			}
			remove
			{
				NetworkStateChangedDelegate delegate3;
				NetworkStateChangedDelegate current = this.networkStateChangedHandler;
				do
				{
					delegate3 = current;
					NetworkStateChangedDelegate delegate4 = (NetworkStateChangedDelegate)Delegate.Remove(delegate3, value);
					current = Interlocked.CompareExchange<NetworkStateChangedDelegate>(ref this.networkStateChangedHandler, delegate4, delegate3);
				}
				while (current != delegate3);
			}
		}

		public event CatchSocketErrorDelegate CatchSocketError
		{
			add
			{
				CatchSocketErrorDelegate delegate3;
				CatchSocketErrorDelegate current = this.catchSocketErrorHandler;
				do
				{
					delegate3 = current;
					CatchSocketErrorDelegate delegate4 = (CatchSocketErrorDelegate)Delegate.Combine(delegate3, value);
					current = Interlocked.CompareExchange<CatchSocketErrorDelegate>(ref this.catchSocketErrorHandler, delegate4, delegate3);
				}
				while (current != delegate3);
			}
			remove
			{
				CatchSocketErrorDelegate delegate3;
				CatchSocketErrorDelegate current = this.catchSocketErrorHandler;
				do
				{
					delegate3 = current;
					CatchSocketErrorDelegate delegate4 = (CatchSocketErrorDelegate)Delegate.Remove(delegate3, value);
					current = Interlocked.CompareExchange<CatchSocketErrorDelegate>(ref this.catchSocketErrorHandler, delegate4, delegate3);
				}
				while (current != delegate3);
			}
		}

		public event ReLoginDelegate ReLogin
		{
			add
			{
				ReLoginDelegate delegate3;
				ReLoginDelegate current = this.reLoginHandler;
				do
				{
					delegate3 = current;
					ReLoginDelegate delegate4 = (ReLoginDelegate)Delegate.Combine(delegate3, value);
					current = Interlocked.CompareExchange<ReLoginDelegate>(ref this.reLoginHandler, delegate4, delegate3);
				}
				while (current != delegate3);
			}
			remove
			{
				ReLoginDelegate delegate3;
				ReLoginDelegate current = this.reLoginHandler;
				do
				{
					delegate3 = current;
					ReLoginDelegate delegate4 = (ReLoginDelegate)Delegate.Remove(delegate3, value);
					current = Interlocked.CompareExchange<ReLoginDelegate>(ref this.reLoginHandler, delegate4, delegate3);
				}
				while (current != delegate3);
			}
		}

		public event NetworkStateChangedDelegate ReConnecting
		{
			add
			{
				NetworkStateChangedDelegate delegate3;
				NetworkStateChangedDelegate current = this.reConnectingHandler;
				do
				{
					delegate3 = current;
					NetworkStateChangedDelegate delegate4 = (NetworkStateChangedDelegate)Delegate.Combine(delegate3, value);
					current = Interlocked.CompareExchange<NetworkStateChangedDelegate>(ref this.reConnectingHandler, delegate4, delegate3);
				}
				while (current != delegate3);
			}
			remove
			{
				NetworkStateChangedDelegate delegate3;
				NetworkStateChangedDelegate current = this.reConnectingHandler;
				do
				{
					delegate3 = current;
					NetworkStateChangedDelegate delegate4 = (NetworkStateChangedDelegate)Delegate.Remove(delegate3, value);
					current = Interlocked.CompareExchange<NetworkStateChangedDelegate>(ref this.reConnectingHandler, delegate4, delegate3);
				}
				while (current != delegate3);
			}
		}

		public event NetworkStateChangedDelegate ReConnected
		{
			add
			{
				NetworkStateChangedDelegate delegate3;
				NetworkStateChangedDelegate current = this.reConnectedHandler;
				do
				{
					delegate3 = current;
					NetworkStateChangedDelegate delegate4 = (NetworkStateChangedDelegate)Delegate.Combine(delegate3, value);
					current = Interlocked.CompareExchange<NetworkStateChangedDelegate>(ref this.reConnectedHandler, delegate4, delegate3);
				}
				while (current != delegate3);
			}
			remove
			{
				NetworkStateChangedDelegate delegate3;
				NetworkStateChangedDelegate current = this.reConnectedHandler;
				do
				{
					delegate3 = current;
					NetworkStateChangedDelegate delegate4 = (NetworkStateChangedDelegate)Delegate.Remove(delegate3, value);
					current = Interlocked.CompareExchange<NetworkStateChangedDelegate>(ref this.reConnectedHandler, delegate4, delegate3);
				}
				while (current != delegate3);
			}
		}

		/// <summary>
		/// Created on first use; BeginConnect replaces it with a fresh instance on every call.
		/// </summary>
		public ClientTransmissionJson TransJson
		{
			get
			{
				if (this.trnasJson == null)
				{
					this.trnasJson = new ClientTransmissionJson();
				}
				return this.trnasJson;
			}
		}

		public bool IsConnectedToInternet()
		{
			int num = 0;
			try
			{
				// The second argument is reserved and passed as 0; the connection-type flags
				// returned in num are discarded.
				return InternetGetConnectedState(out num, 0);
			}
			catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
			{
				// no wininet (Mono): ask the framework
				return NetworkInterface.GetIsNetworkAvailable();
			}
		}

		/// <summary>
		/// The singleton subscribes to system network availability changes until Dispose.
		/// </summary>
		private Client()
		{
			// The handler is an instance method on a static event, so the event keeps this client
			// reachable until Dispose removes it.
			NetworkChange.NetworkAvailabilityChanged += new NetworkAvailabilityChangedEventHandler(this.NetworkChange_NetworkAvailabilityChanged);
		}

		/// <summary>
		/// Runs Dispose for a client that is collected without being disposed.
		/// </summary>
		~Client()
		{
			this.Dispose();
		}

		/// <summary>
		/// Double-checked locking: the unlocked test skips the lock once the instance exists, and
		/// the second test inside the lock keeps two racing first callers from both constructing.
		/// </summary>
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
				return _instance;
			}
		}


		/// <summary>
		/// Resets the flags that Dispose or a network loss may have left, so a client can be
		/// started again after either.
		/// </summary>
		public void BeginConnect()
		{     
			try
			{
				this.isOnLine = true;
				this.isExit = false;
				this.trnasJson = new ClientTransmissionJson();
				 this.ReConnect(true);
			}
			catch (Exception ex)
			{
				LogHelper.Write(ex);
				if (this.catchSocketErrorHandler != null)
				{
					this.catchSocketErrorHandler(ex);
				}
			}
		}

		/// <summary>
		/// Returns at once when there is no internet or the socket is still connected, so the
		/// heartbeat and the read thread can call it on every round without effect.
		/// </summary>
		private void ReConnect(bool isFirstConn = false)
		{
			try
			{
				if (!this.IsConnectedToInternet() || ((this.tcpClient != null) && this.tcpClient.Connected))
				{
					return;
				}
				LogHelper.Write("开始 重连 ReConnect");
				IPEndPoint sessionIPEP = WinSrv.SessionIPEP;
				this.tcpClient = new TcpClient();
				this.tcpClient.Connect(sessionIPEP);
				this.tcpClient.NoDelay = true;
				// Any stream from an earlier socket is closed before the new one replaces it.
				if (this.netStream != null)
				{
					this.netStream.Close();
					this.netStream = null;
				}
				this.netStream = this.tcpClient.GetStream();
				// Retries while the socket reports not connected. num counts the passes, so
				// ReLogin is raised on the fifth pass (num 4) and each pass after. A Connect that
				// throws leaves for the catch below.
				int num = 0;
				while (!this.tcpClient.Connected)
				{
					this.tcpClient.Connect(sessionIPEP);
					if ((num > 3) && (this.reLoginHandler != null))
					{
						this.reLoginHandler();
					}
					num++;
				}
				if (this.tcpClient.Connected)
				{
					this.isOnLine = true;
				}
                // Runs only on reconnections; the first connect from BeginConnect skips it. A failed
                // catch-up still starts the threads below; only an authentication failure goes on to
                // the re-login in the catch at the end.
                if (!isFirstConn)
				{
					try
					{
						this.TransJson.GrabMsgData();
					}
					catch (Exception ex)
					{
						if (ex.Message.Contains("身份验证失败"))
						{
							throw;
						}
					}
				}
				// Storing the new threads retires any reader or heartbeat from an earlier
				// connection.
				this.readThread = new Thread(new ParameterizedThreadStart(this.Read));
				this.readThread.Start();
				this.onLineThread = new Thread(new ParameterizedThreadStart(this.OnLine));
				this.onLineThread.Start();
			}
			catch (Exception ex)
			{
				LogHelper.Write("开始 重连 ReConnect 异常");
				LogHelper.Write(ex);
				// Re-login happens only for the authentication-failure message, and not when the
				// message is the non-socket operation error.
				if (!ex.Message.Contains("在一个非套接字上尝试了一个操作") && ex.Message.Contains("身份验证失败") && (this.reLoginHandler != null))
				{
					this.reLoginHandler();
				}
				// A first connect that fails still starts the heartbeat, which connects again on its rounds while
				// there is no stream.
				if (isFirstConn)
				{
					this.onLineThread = new Thread(new ParameterizedThreadStart(this.OnLine));
					this.onLineThread.Start();
				}
			}
		}

		/// <summary>
		/// Heartbeat loop. With no stream it tries ReConnect, which on success starts a new
		/// heartbeat and so retires this one. Write errors are swallowed so the next round still
		/// runs.
		/// </summary>
		private void OnLine(object state)
		{
			while (this.isOnLine && Thread.CurrentThread == this.onLineThread)
			{
				try
				{
					if (this.netStream == null)
					{
						this.ReConnect(false);
					}
					else
					{
						byte[] bytes = Encoding.UTF8.GetBytes(this.TransJson.SendNetwork());
						this.netStream.Write(bytes, 0, bytes.Length);
						this.netStream.Flush();
					}
				}
				catch (Exception)
				{					
				}
				// 0xc350 is 50000 ms between rounds.
				Thread.Sleep(0xc350);
			}
		}
		/// <summary>
		/// Reader loop; after it ends, the loop at its end keeps rebuilding the session unless the
		/// client is exiting or a network wake-up does the rebuilding.
		/// </summary>
		private void Read(object state)
		{
			// The server sends its JSON objects one after another without framing: the decoder keeps the first bytes of a
			// character cut off at the end of a read, rest the text of an object that the read ended in.
			Decoder decoder = Encoding.UTF8.GetDecoder();
			string rest = string.Empty;
			// A reader replaced by a reconnect's new one ends, as the heartbeat does, so one thread reads the stream.
			while (this.isOnLine && Thread.CurrentThread == this.readThread)
			{
				string str = string.Empty;
				try
				{
					if (this.netStream.CanRead)
					{
						StringBuilder builder = new StringBuilder(rest);
						int num = 0;
						// 5120-byte reads; the char buffer is sized by GetMaxCharCount so one
						// decode of a full buffer always fits.
						byte[] buffer = new byte[0x1400];
						char[] chars = new char[Encoding.UTF8.GetMaxCharCount(buffer.Length)];
						// Reads again while more bytes are already waiting, so one pass gathers
						// everything that has arrived; num holds only the last read's count.
						do
						{
							num = this.netStream.Read(buffer, 0, buffer.Length);
							builder.Append(chars, 0, decoder.GetChars(buffer, 0, num, chars, 0));
						}
						while (this.netStream.DataAvailable);
						// Nothing read: the server closed the connection, as with the transport failure below.
						if (num == 0)
						{
							this.CloseTcpClient();
							break;
						}
						str = builder.ToString();
						// An object still open (braces counted outside strings) waits for the next read.
						int depth = 0;
						bool quoted = false;
						// Example: for {"a":"}"}{"b": the quoted brace is skipped, the first
						// object goes 1 then 0, the second opens to 1, so depth ends at 1 and the
						// text is kept. An escaped character inside quotes is skipped with its
						// backslash.
						for (int k = 0; k < str.Length; k++)
						{
							if (quoted && (str[k] == '\\'))
							{
								k++;
							}
							else if (str[k] == '"')
							{
								quoted = !quoted;
							}
							else if (!quoted)
							{
								depth += (str[k] == '{') ? 1 : ((str[k] == '}') ? -1 : 0);
							}
						}
						// rest keeps the whole text, complete objects included, so they are parsed
						// together with the unfinished one once it closes.
						rest = (depth > 0) ? str : string.Empty;
						if (depth > 0)
						{
							continue;
						}
						// The timeout notice, the greeting that starts with "Hi! ::ffff:", and
						// empty text are not parsed.
						if ((!string.IsNullOrEmpty(str) && !str.Equals("超时已断开!")) && !str.StartsWith("Hi! ::ffff:", StringComparison.Ordinal))
						{
							// At each "}{" boundary where the 15 characters starting 23 before it
							// read "messageIsMaster", a comma is inserted after the closing brace
							// so the objects form array elements.
							for (int i = str.IndexOf("}{"); i > 0; i = str.IndexOf("}{", i + 1))
							{
								if ((i >= 0x17) && (str.Substring(i - 0x17, 15) == "messageIsMaster"))
								{
									str = str.Insert(i + 1, ",");
								}
							}
							// Wrapping the text in brackets turns comma-separated objects into one
							// JSON array; each element is then cast to JObject.
							str = string.Format("[{0}]", str);
							JArray array = JArray.Parse(str);
							foreach (JToken token in array)
							{
								JObject obj2 = (JObject)token;
								// Errors are handled per object, so one failing object does not
								// stop the rest of the batch.
								try
								{
									this.TransJson.AnalysisJson(obj2);
								}
								catch (Exception exception)
								{
									LogHelper.Write(exception);
									if (exception.Message.Contains("身份验证失败"))
									{
										if (this.reLoginHandler != null)
										{
											this.reLoginHandler();
										}
									}
									else if (this.catchSocketErrorHandler != null)
									{
										this.catchSocketErrorHandler(exception);
									}
								}
							}
						}
					}
				}
				catch (Exception exception2)
				{
					// A failure to read from the transport closes the client and leaves the loop,
					// handing over to the rebuild loop below.
					if (exception2.Message.Contains("无法从传输连接中读取数据"))
					{
						this.CloseTcpClient();
						break;
					}
					// Other errors go to the error event unless the client is exiting; with no
					// subscriber, or after exit, the client is disposed.
					if ((this.catchSocketErrorHandler != null) && !this.isExit)
					{
						LogHelper.Write(exception2);
						this.catchSocketErrorHandler(exception2);
					}
					else
					{
						this.Dispose();
					}
				}
			}
			// isWakeUp is set by the network-available handler before it closes the client. This
			// lets the read thread exit without reconnecting, because that handler performs the
			// reconnect itself.
			// Until the server answers again (it may have stopped, losing the session): log in again and reconnect, as
			// when the network comes back.
			while (!this.isWakeUp && !this.isExit && this.netStream == null)
			{
				this.ReLoginByOnLine();
				this.ReConnect(false);
				if (this.netStream == null)
				{
					// 5000 ms pause between failed rebuild attempts.
					Thread.Sleep(0x1388);
				}
			}
		}

	   
		/// <summary>
		/// Runs on a system thread whenever network availability changes.
		/// </summary>
		private void NetworkChange_NetworkAvailabilityChanged(object sender, NetworkAvailabilityEventArgs e)
		{
			if (e.IsAvailable)
			{
				// Waits one second after the network returns before signing in again.
				Thread.Sleep(0x3e8);
				this.isOnLine = true;
				// Set before CloseTcpClient so the read thread that the close ends does not start
				// a second rebuild alongside this one.
				this.isWakeUp = true;
				LogHelper.Write("连接网络");
				this.ReLoginByOnLine();
				this.CloseTcpClient();
				this.ReConnect(false);
				if (this.networkStateChangedHandler != null)
				{
					this.networkStateChangedHandler(true);
				}
			}
			else
			{
				// On loss, subscribers are told first, then isOnLine is cleared so both worker
				// loops end.
				if (this.networkStateChangedHandler != null)
				{
					this.networkStateChangedHandler(false);
				}
				this.isWakeUp = false;
				this.isOnLine = false;
				LogHelper.Write("网络异常");
			}
		}
		/// <summary>
		/// Signs in again using the saved user and password. ReConnecting is raised with false
		/// first, and ReConnected with true only after a completed login. Any failure is logged and
		/// swallowed, so ReConnected is then not raised.
		/// </summary>
		private void ReLoginByOnLine()
		{
			try
			{
				if (this.reConnectingHandler != null)
				{
					this.reConnectingHandler(false);
				}
				WinSrv.GodLogOut();
				string oQUser = Note.Properties.Settings.Default.OQUser;
				string oQOldPwd = Note.Properties.Settings.Default.OQOldPwd;
				string str3 = WinSrv.GodPwdGetKey(oQUser);
				// The saved old password is encrypted with the key fetched for this user; the key
				// and the encrypted result are stored afterwards.
				oQOldPwd = CommonSrv.Encryptor(oQOldPwd, str3, "SALT_PH1");
				// Site code: "1" for a log server site starting with app1, "2" for app2, "0" for
				// any other, compared in lower case.
				string item = WinSrv.LogSrvSite.ToLower().StartsWith("app1") ? "1" : (WinSrv.LogSrvSite.ToLower().StartsWith("app2") ? "2" : "0");
				WinSrv.GodLogIn(oQUser, oQOldPwd, item);
				Note.Properties.Settings.Default.OQKey = str3;
				Note.Properties.Settings.Default.OQPwd = oQOldPwd;
				// The old password is blanked only for Save and then restored in memory, so it
				// stays out of the saved settings but remains for the next re-login.
				string oldPwd = Note.Properties.Settings.Default.OQOldPwd;
				Note.Properties.Settings.Default.OQOldPwd = "";
				Note.Properties.Settings.Default.Save();
				Note.Properties.Settings.Default.OQOldPwd = oldPwd;
				if (this.reConnectedHandler != null)
				{
					this.reConnectedHandler(true);
				}
				var itemCache = WinSrv.ItemCache;
			}
			catch (Exception exception)
			{
				LogHelper.Write("重新登录异常：");
				LogHelper.Write(exception);
			}
		}

		/// <summary>
		/// Reports the flag, not a live check of the socket.
		/// </summary>
		public bool IsOnline
		{
			get
			{
				return this.isOnLine;
			}
		}

		public bool NetWorking
		{
			get
			{
				// Queries the system on every read rather than using a cached value.
				return this.IsConnectedToInternet();
			}
		}

		/// <summary>
		/// Every step is inside one try, so an error in any of them is swallowed and skips the
		/// steps after it.
		/// </summary>
		public void Dispose()
		{
			try
			{
				// Set first so a Read loop that fails during the shutdown neither raises the error
				// event nor starts the rebuild loop.
				this.isExit = true;
				NetworkChange.NetworkAvailabilityChanged -= new NetworkAvailabilityChangedEventHandler(this.NetworkChange_NetworkAvailabilityChanged);
				this.CloseTcpClient();
				if (this.readThread != null)
				{
					this.readThread.Abort();
				}
				if (this.onLineThread != null)
				{
					this.onLineThread.Abort();
				}
				// Clearing the static instance makes Instance create a new client on the next
				// access; the finalizer of an old client leaves a newer one in place.
				if (_instance == this)
				{
					_instance = null;
				}
			}
			catch
			{
			}
		}
		/// <summary>
		/// Closes the current connection and clears isOnLine, which also ends both worker loops.
		/// </summary>
		public void CloseTcpClient()
		{
			try
			{
				this.isOnLine = false;
				if (this.netStream != null)
				{
					this.netStream.Close();
					this.netStream.Dispose();
					this.netStream = null;
				}
				if (this.tcpClient != null)
				{
					this.tcpClient.Close();
					this.tcpClient = null;
				}
				// Blocks the calling thread for one second after closing.
				Thread.Sleep(0x3e8);
				LogHelper.Write("关闭 CloseTcpClient");
			}
			catch (Exception ex)
			{
				LogHelper.Write("关闭 CloseTcpClient 出现异常");
				LogHelper.Write(ex);
			}
		}
		/// <summary>
		/// Lock object for the instance creation in Instance.
		/// </summary>
		private static readonly object syncObject = new object();
	}
}
