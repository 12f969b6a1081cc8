/*
 * Keeps a TCP link to a fixed server endpoint and registers the session on it. The button creates
 * the client, sends a JSON registration message with WinSrv.SessionID and starts a background
 * thread that shows incoming text. A timer then re-sends that message every 30 seconds and
 * reconnects first whenever IsOnline reports the link down. The UI thread and the reader thread
 * share tcpClient, and UI updates go through Invoke.
 */
using Soldevex.Win;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Soldevex.Note
{
    public partial class FormBtest : MyForm
    {
        private IPEndPoint serverEP;
        private TcpClient tcpClient;
        /// <summary>
        /// Each button click adds one more reader thread here, so closing the form can stop them
        /// all.
        /// </summary>
        private List<Thread> theadList = new List<Thread>();
        public FormBtest()
        {
            InitializeComponent();
            serverEP = new IPEndPoint(IPAddress.Parse("203.0.113.10"), 4001);
            this.FormClosing += FormBtest_FormClosing;

            timer1.Interval = 30000;
            timer1.Tick += timer1_Tick;
            timer1.Start();
        }

        /// <summary>
        /// Until the button has been clicked, tcpClient is null and each tick does nothing.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (tcpClient == null)
            {
                return;
            }
            ListenClientConnect();
        }

        private void FormBtest_FormClosing(object sender, FormClosingEventArgs e)
        {
            foreach (var item in theadList)
            {
                item.Abort();
            }
            timer1.Stop();
        }

        private void btnStartListen_Click(object sender, EventArgs e)
        {
            // A fresh client is not connected, so IsOnline is false and ListenClientConnect
            // connects before it writes.
            tcpClient = new TcpClient();
            textBox1.Text = WinSrv.SessionID;
            ListenClientConnect();
            Thread t = new Thread(ReceiveMessage);
            t.Start();
            theadList.Add(t);
        }

        private void ListenClientConnect()
        {
            try
            {
                // A dropped or never-connected client is replaced rather than reused, because a
                // closed TcpClient cannot connect again.
                if (!IsOnline(tcpClient))
                {
                    tcpClient.Close();
                    tcpClient = new TcpClient();
                    tcpClient.Connect(serverEP);
                }
                NetworkStream nwStream = tcpClient.GetStream();
                if (nwStream.CanWrite)
                {
                    nwStream.WriteTimeout = 10000;
                    reg bx = new reg("registerSocket", WinSrv.SessionID);
                    var json = JsonConvert.SerializeObject(bx);
                    byte[] bytes = Encoding.UTF8.GetBytes(json);
                    // The JSON text is written with no length prefix or delimiter.
                    nwStream.Write(bytes, 0, bytes.Length);
                    // This may run on a timer tick or after a button click, and Invoke marshals
                    // the update to the UI thread.
                    this.Invoke(new MethodInvoker(() =>
                    {
                        richTextBox1.AppendText("心跳包已发送 \n");
                        richTextBox1.ScrollToCaret();
                    }));
                }
            }
            catch (Exception ex)
            {
                richTextBox1.AppendText(ex.Message + "\n");
                richTextBox1.ScrollToCaret();
            }
        }

        private void ReceiveMessage()
        {
            try
            {
                // The loop spins on DataAvailable with no wait and ends once the peer closes the
                // link.
                while (IsOnline(tcpClient))
                {
                    NetworkStream nwStream = tcpClient.GetStream();
                    if (nwStream.DataAvailable)
                    {
                        nwStream.ReadTimeout = 10000;
                        byte[] bytes = new byte[1024];

                        string data = string.Empty;
                        // A read takes at most 1024 bytes. A longer message, or one that arrives
                        // in pieces, shows up on several lines, and a multi-byte UTF-8 character
                        // split at the boundary decodes incorrectly.
                        int recBytes = nwStream.Read(bytes, 0, bytes.Length);
                        data = Encoding.UTF8.GetString(bytes, 0, recBytes);

                        this.Invoke(new MethodInvoker(() =>
                        {
                            richTextBox1.AppendText(data + "\n");
                            richTextBox1.ScrollToCaret();
                        }));
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private bool IsOnline(TcpClient c)
        {
            // Poll waits 1000 microseconds. A socket that is readable but has 0 bytes available
            // means the peer has closed, so it counts as offline, as does a socket with Connected
            // false.
            return !((c.Client.Poll(1000, SelectMode.SelectRead) && (c.Client.Available == 0)) || !c.Client.Connected);
        }
    }
}
