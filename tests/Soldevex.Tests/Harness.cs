extern alias server;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Soldevex.Common;
using Soldevex.Win;

namespace Soldevex.Tests
{
    /// <summary>
    /// What the job tests share: the server stand-in on free loopback ports with a new database, log-in through WinSrv as
    /// the program does, and the message boxes the program shows, closed and kept so that a test can read them.
    /// </summary>
    public sealed class Stand : IDisposable
    {
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "soldevex-server-" + Guid.NewGuid().ToString("N"));
        /// <summary>The texts of the message boxes shown since the stand started, in order.</summary>
        public readonly List<string> Messages = new List<string>();
        readonly Timer closer = new Timer { Interval = 100 };

        public Stand()
        {
            server::SoldevexServer.Server.Start(0, 0, Dir);
            WinSrv.LogSrvSite = "127.0.0.1:" + server::SoldevexServer.Server.HttpPort;
            // The log-in's IP-location lookup goes to the stand-in (which has no such page) instead of the outside site.
            typeof(WinSrv).GetField("ipAddressUrl", BindingFlags.NonPublic | BindingFlags.Static)
                .SetValue(null, server::SoldevexServer.Server.BaseUrl + "/iplookup");
            WinSrv.IsChange = true;
            // A modal box runs its own message loop, in which this timer ticks: keep the text, press the default button.
            FieldInfo text = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic)
                .GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            closer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    Messages.Add((string)text.GetValue(f));
                    f.DialogResult = DialogResult.OK;
                }
            };
            closer.Start();
        }

        /// <summary>
        /// The log-in window as Program.Main makes it. Its constructor sets the login site from the exe's setting (here
        /// none: the code's own fixed address), so the site is set back to the stand-in before the window loads.
        /// </summary>
        public Soldevex.Note.FormLogIn LogInForm()
        {
            string site = WinSrv.LogSrvSite;
            Soldevex.Note.FormLogIn form = new Soldevex.Note.FormLogIn(false);
            WinSrv.LogSrvSite = site;
            return form;
        }

        public void LogIn(string user = "admin", string pwd = "admin123")
        {
            WinSrv.GodLogIn(user, CommonSrv.Encryptor(pwd, WinSrv.GodPwdGetKey(user), "SALT_PH1"), "0");
        }

        /// <summary>Runs the WinForms messages until cond holds or the time is up.</summary>
        public static bool Until(Func<bool> cond, int ms = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!cond() && DateTime.Now < end) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            return cond();
        }

        const BindingFlags All = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        /// <summary>A handler as its event calls it (sender null, EventArgs.Empty), or with the given arguments.</summary>
        public static void Call(object o, string method, params object[] args)
        {
            o.GetType().GetMethod(method, All).Invoke(o, args.Length == 0 ? new object[] { null, EventArgs.Empty } : args);
        }

        /// <summary>A field of o, declared on its class or a base class.</summary>
        public static T F<T>(object o, string name)
        {
            Type t = o.GetType();
            while (t.GetField(name, All) == null) t = t.BaseType;
            return (T)t.GetField(name, All).GetValue(o);
        }

        /// <summary>A query on the stand-in's store.</summary>
        public static DataTable Q(string sql, params object[] p)
        {
            return server::SoldevexServer.Server.Store.Query(sql, server::SoldevexServer.Store.P(p));
        }

        /// <summary>The HTML engine stand-in, and the page shell HtmlEditor reads from Application.StartupPath (here the runner's folder).</summary>
        public static void UseHtmlEngine()
        {
            Environment.SetEnvironmentVariable("MONO_BROWSER_ENGINE", "webkit");
            string index = Path.Combine(Application.StartupPath, "index.txt");
            if (!File.Exists(index)) File.Copy(Path.Combine(Path.GetDirectoryName(typeof(Stand).Assembly.Location), "index.txt"), index);
        }

        public void Dispose()
        {
            closer.Dispose();
            server::SoldevexServer.Server.Stop();
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }
    }
}
