// Stand-in server (stubs/SoldevexServer): a small SMTP receiver on 127.0.0.1, in place of a mail server, which can't be
// had. It takes every mail (no authentication, no relay) and stores it as it came, one <n>.eml a mail in the data
// folder's "mail" folder. The seeded mail account (aop_ema) is pointed at its port on start.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SoldevexServer
{
    public static class Smtp
    {
        static TcpListener listener;
        static int count;

        public static string MailDir { get { return Path.Combine(Server.DataDir, "mail"); } }

        public static int Start(int port)
        {
            Directory.CreateDirectory(MailDir);
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(Accept) { IsBackground = true }.Start(listener);
            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        public static void Stop()
        {
            if (listener != null) listener.Stop();
            listener = null;
        }

        static void Accept(object state)
        {
            TcpListener l = (TcpListener)state;
            while (true)
            {
                TcpClient c;
                try { c = l.AcceptTcpClient(); }
                catch { break; }
                new Thread(Serve) { IsBackground = true }.Start(c);
            }
        }

        static void Serve(object state)
        {
            using (TcpClient c = (TcpClient)state)
            using (NetworkStream ns = c.GetStream())
            using (StreamReader r = new StreamReader(ns, Encoding.ASCII))
            using (StreamWriter w = new StreamWriter(ns, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true })
            {
                try
                {
                    w.WriteLine("220 127.0.0.1 SMTP stand-in");
                    string line;
                    while ((line = r.ReadLine()) != null)
                    {
                        // Commands are matched by prefix only: anything besides EHLO, DATA and
                        // QUIT, MAIL FROM and RCPT TO included, gets 250 OK unchecked, and DATA
                        // needs no earlier MAIL or RCPT, whereas an SMTP server under RFC 5321
                        // checks this order and answers 503 or 500.
                        string cmd = line.ToUpperInvariant();
                        if (cmd.StartsWith("EHLO")) { w.WriteLine("250-127.0.0.1"); w.WriteLine("250 8BITMIME"); }
                        else if (cmd.StartsWith("DATA"))
                        {
                            w.WriteLine("354 end with <CRLF>.<CRLF>");
                            StringBuilder mail = new StringBuilder();
                            while ((line = r.ReadLine()) != null && line != ".") mail.Append(line.StartsWith(".") ? line.Substring(1) : line).Append("\r\n");
                            File.WriteAllText(Path.Combine(MailDir, Interlocked.Increment(ref count) + ".eml"), mail.ToString(), Encoding.ASCII);
                            w.WriteLine("250 OK");
                        }
                        else if (cmd.StartsWith("QUIT")) { w.WriteLine("221 Bye"); break; }
                        else w.WriteLine("250 OK");
                    }
                }
                catch (IOException) { }
            }
        }
    }
}
