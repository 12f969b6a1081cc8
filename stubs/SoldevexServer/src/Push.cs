// Stand-in server (stubs/SoldevexServer): the TCP push channel. A client registers its socket by sending JSON that holds
// "registerSocket" and its session id (again every 50 s); frames for a user go as UTF-8 JSON text to each of the
// user's registered sockets, without framing, as the client reads them (Client.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace SoldevexServer
{
    public static class Push
    {
        static TcpListener listener;
        static readonly Dictionary<TcpClient, string> users = new Dictionary<TcpClient, string>();
        /// <summary>The session each socket registered with.</summary>
        static readonly Dictionary<TcpClient, string> sids = new Dictionary<TcpClient, string>();

        public static int Start(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(Accept) { IsBackground = true }.Start(listener);
            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        public static void Stop()
        {
            if (listener != null) listener.Stop();
            listener = null;
            lock (users)
            {
                foreach (TcpClient c in users.Keys) c.Close();
                users.Clear();
            }
        }

        static void Accept(object state)
        {
            TcpListener l = (TcpListener)state;
            while (true)
            {
                TcpClient c;
                try { c = l.AcceptTcpClient(); }
                catch { return; }
                lock (users) users[c] = null;
                new Thread(Serve) { IsBackground = true }.Start(c);
            }
        }

        static void Serve(object state)
        {
            TcpClient c = (TcpClient)state;
            byte[] buffer = new byte[5120];
            try
            {
                NetworkStream stream = c.GetStream();
                int n;
                while ((n = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    string text = Encoding.UTF8.GetString(buffer, 0, n);
                    if (!text.Contains("registerSocket")) continue;
                    // The property names of the registration don't matter: any string in it that is a session id counts.
                    foreach (Match m in Regex.Matches(text, "\"([^\"\\\\]*)\""))
                    {
                        Session s;
                        lock (Server.Sessions) Server.Sessions.TryGetValue(m.Groups[1].Value, out s);
                        if (s != null) lock (users) { users[c] = s.UserId; sids[c] = s.Sid; }
                    }
                }
            }
            catch { }
            lock (users) { users.Remove(c); sids.Remove(c); }
            c.Close();
        }

        /// <summary>Sends a frame to the sockets registered with the session.</summary>
        public static void SendSession(string sid, string frame)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(frame);
            TcpClient[] to;
            lock (users) to = sids.Where(u => u.Value == sid).Select(u => u.Key).ToArray();
            foreach (TcpClient c in to)
            {
                try
                {
                    lock (c) c.GetStream().Write(bytes, 0, bytes.Length);
                }
                catch { }
            }
        }

        /// <summary>Sends a frame to every socket the user registered; answers how many got it.</summary>
        public static int Send(string userId, string frame)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(frame);
            TcpClient[] to;
            lock (users) to = users.Where(u => u.Value == userId).Select(u => u.Key).ToArray();
            int sent = 0;
            foreach (TcpClient c in to)
            {
                try
                {
                    lock (c) c.GetStream().Write(bytes, 0, bytes.Length);
                    sent++;
                }
                catch { }
            }
            return sent;
        }
    }
}
