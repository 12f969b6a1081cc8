extern alias server;
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Soldevex.Common;
using Soldevex.Note;
using Soldevex.Win;
using Xunit;
using SrvStore = server::SoldevexServer.Store;

namespace Soldevex.Tests
{
    /// <summary>
    /// The main window as Program runs it, after a log-in to the server stand-in: it routes the web-app edits of the
    /// settings to the workbench, shows a pushed notice as a popup, goes back to the log-in window (DialogResult OK) when
    /// the push channel reports the account offline, and logs out when it is closed; the module tab window reuses and
    /// closes its tabs.
    /// </summary>
    [Collection("WinSrv")]
    public class MainWindowTests : IDisposable
    {
        // Stand edits the configuration Mono has loaded, which exists only once ConfigurationManager has been used.
        static MainWindowTests() { System.Configuration.ConfigurationManager.AppSettings.Get("LogSrvSite"); }
        readonly Stand stand = new Stand();

        public MainWindowTests()
        {
            stand.LogIn();
            WinSrv.BaseDirectory = stand.Dir + @"\";
            typeof(FormMain).Assembly.GetType("Soldevex.Note.Program").GetMethod("InitDatabase", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        }

        public void Dispose()
        {
            if (!FormWorkbenchPlat.IsNull) FormWorkbenchPlat.Instance().Close();
            Client.Instance.Dispose();
            stand.Dispose();
        }

        static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        [Fact]
        public void TheMainWindowRoutesWebAppsToTheWorkbenchAndGoesBackToLogInWhenOffline()
        {
            FormMain main = new FormMain();
            main.Show();
            Application.DoEvents();
            Find<TabControl>(main, "tabControl1").SelectedIndex = 1;
            Application.DoEvents();
            Assert.True(stand.Messages.Count == 0, string.Join("\n", stand.Messages));
            DataPanelView bench = Find<DataPanelView>(main, "dataPanelView1");
            Assert.Contains(bench.Rows, r => r.DataRow != null && r.DataRow["type"].ToString() == "Model2");

            DataTable web = new DataTable();
            foreach (string c in new[] { "type1_id", "type1_name", "type1_describe", "type1_imag" }) web.Columns.Add(c);
            main.AppCallForm("Web", web.Rows.Add("w-1", "报销", "web app", ""));
            DataPanelViewRow tile = bench.Rows.Single(r => r.DataRow != null && r.DataRow["type"].ToString() == "w-1");
            Assert.Equal("A", tile.DataRow["Mod"]);
            Assert.Equal("WEB应用", tile.GroupValue);
            main.AppCallForm("DelWeb", "w-1");
            Assert.DoesNotContain(bench.Rows, r => r.DataRow != null && r.DataRow["type"].ToString() == "w-1");

            // The push channel says the account went offline: back to the log-in window, still logged in.
            JObject offline = new JObject(new JProperty("messageType", (int)MsgType.Message), new JProperty("messageSubType", (int)BusinessType.Offline),
                new JProperty("messageBody", ""), new JProperty("messageIsMaster", ""));
            new Thread(() => Client.Instance.TransJson.AnalysisJson(offline)).Start();
            Stand.Until(() => main.IsDisposed);
            Assert.True(main.IsDisposed);
            Assert.Equal(DialogResult.OK, main.DialogResult);
            Assert.NotEqual("", WinSrv.WebSrvSite);
        }

        [Fact]
        public void APushedNoticeRaisesThePopup()
        {
            // as after log-in: the push channel first, then the main window
            Client.Instance.BeginConnect();
            FormMain main = new FormMain();
            main.Show();
            Stand.Until(() => false, 1000);   // the registration reaches the stand-in

            server::SoldevexServer.Server.Store.Exec("INSERT INTO aog_group (group_id, group_name, group_type) VALUES ('g-n', '通知', 0)", SrvStore.P());
            foreach (string user in new[] { "10000000", "10000001" })
                server::SoldevexServer.Server.Store.Exec("INSERT INTO aog_members (members_id, members_user, members_groupid, members_type) VALUES (@m, @u, 'g-n', 3)",
                    SrvStore.P("m", Guid.NewGuid().ToString(), "u", user));
            lock (server::SoldevexServer.Server.Sessions)
                server::SoldevexServer.Server.Sessions["sid-user"] = new server::SoldevexServer.Session { Sid = "sid-user", UserId = "10000001", Org = WinSrv.SessionOrg, UserName = "用户" };
            server::SoldevexServer.MsgSrv.JsonPushMessage("sid-user", CommonSrv.GZipStringToBase64String(JsonConvert.SerializeObject(
                new { extTxt = "", groupID = "g-n", important = 0, msgTxt = "{\"title\":\"请注意\",\"content\":\"下午开会\"}", msgType = (int)MsgType.ShakingWindow, userID = "" })));

            Assert.True(Stand.Until(() => Application.OpenForms.OfType<FormMessageNotice>().Any(), 10000), string.Join("\n", stand.Messages));
            foreach (Form f in Application.OpenForms.OfType<FormMessageNotice>().ToList()) f.Close();
            main.Close();
        }

        [Fact]
        public void ClosingTheMainWindowLogsOutAndEndsTheProgram()
        {
            FormMain main = new FormMain();
            main.Show();
            Application.DoEvents();
            main.Close();
            Assert.NotEqual(DialogResult.OK, main.DialogResult);
            Assert.Equal("", WinSrv.WebSrvSite);
            Assert.Equal("", WinSrv.MsgSrvSite);
        }

        [Fact]
        public void AModuleOpensInOneTabAndClosingTheLastTabClosesTheWindow()
        {
            FormWorkbenchPlat plat = FormWorkbenchPlat.Instance();
            plat.OpenForm("客户", "客户", null, new MyControl());
            plat.OpenForm("项目", "项目", null, new MyControl());
            plat.OpenForm("客户", "客户", null, new MyControl());
            TabControl tabs = Find<TabControl>(plat, "tabControl1");
            Assert.Equal(2, tabs.TabPages.Count);
            Assert.Equal("客户", tabs.SelectedTab.Name);

            BrowerItemList strip = Find<BrowerItemList>(plat, "browerItemList1");
            foreach (BrowerItem item in strip.Controls.OfType<BrowerItem>().ToList())
            {
                Control close = (Control)typeof(BrowerItem).GetField("lblClose", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(item);
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(close, new object[] { EventArgs.Empty });
            }
            Assert.Equal(0, strip.Count());
            Assert.True(FormWorkbenchPlat.IsNull);
        }
    }
}
