extern alias server;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Ionic.Zip;
using Soldevex.Note;
using Soldevex.Win;
using Xunit;

namespace Soldevex.Tests
{
    /// <summary>Start and log-in jobs, through FormLogIn as Program.Main shows it.</summary>
    [Collection("WinSrv")]
    public class LogInTests : IDisposable
    {
        readonly Stand stand = new Stand();

        public void Dispose()
        {
            // as when the program ends: the push connection a log-in opened closes
            Client.Instance.Dispose();
            // the dialogs the code showed and left undisposed (Mono's finalizer of an owned form fails at exit)
            foreach (Form f in shown) f.Dispose();
            // The list is static and shared by all tests, so clearing it keeps a later test from
            // disposing these forms again.
            shown.Clear();
            stand.Dispose();
        }

        /// <summary>Calls a handler as its event would (e is EventArgs.Empty, or null where the handler takes other args).</summary>
        internal static void Click(object form, string handler)
        {
            // Only non-public instance methods are found; a public handler gives null here and the
            // Invoke fails.
            MethodInfo m = form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance);
            // The handler must take two parameters. EventArgs.Empty is passed only where the
            // second parameter's type accepts it, so a handler taking
            // LinkLabelLinkClickedEventArgs or MouseEventArgs gets null instead.
            m.Invoke(form, new object[] { null, m.GetParameters()[1].ParameterType.IsInstanceOfType(EventArgs.Empty) ? EventArgs.Empty : null });
        }

        /// <summary>
        /// Static so that the static OnShown timers can add to it; the instance Dispose empties it.
        /// </summary>
        static readonly List<Form> shown = new List<Form>();

        /// <summary>Runs act once on the first shown form of type T: a dialog the code opens modally runs a loop where this timer ticks.</summary>
        internal static void OnShown<T>(Action<T> act) where T : Form
        {
            // This is the WinForms timer: it ticks on the UI thread, also inside a modal dialog's
            // loop. It must be started before the click that opens the dialog, because that click
            // returns only once the dialog closes.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // Only a visible form matches, so a form of type T that is made but not yet shown
                // is skipped until a later tick.
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                // The timer is disposed before act runs, so act runs only once even while a dialog
                // act opens keeps the loop ticking; an OnShown call inside act starts its own
                // timer.
                timer.Dispose();
                shown.Add(form);
                act(form);
            };
            timer.Start();
        }

        static void Text(object form, string name, string text)
        {
            // Field looks only on the form's own type, so the control must be a field declared
            // there.
            Field<Control>(form, name).Text = text;
        }

        /// <summary>The verification code the stand-in would have sent by SMS or mail.</summary>
        static string Code(string to)
        {
            // regCodes is keyed by whatever the code was asked for, a phone or an account name
            // such as "user"; with no code asked for that key, the indexer throws
            // KeyNotFoundException.
            return ((Dictionary<string, string>)typeof(server::SoldevexServer.AppSrv).GetField("regCodes", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null))[to];
        }

        /// <summary>Logs in through the log-in window as a user does, with "remember password" ticked or not.</summary>
        FormLogIn LogOn(string user, string pwd, bool remember = false)
        {
            FormLogIn form = stand.LogInForm();
            form.Show();
            Text(form, "DbUid", user);
            Text(form, "DbPwd", pwd);
            // cbPwd's Tag holds the box's state as a bool; the MouseUp handler is called, with
            // both arguments null, only when that state differs from remember.
            if ((bool)Field<Control>(form, "cbPwd").Tag != remember)
                form.GetType().GetMethod("cbPwd_MouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null });
            Click(form, "bLogOn_Click");
            // The log-in answers asynchronously, so the WinForms loop is run for up to 15 s; on
            // failure the message lists every box shown so far.
            Assert.True(Stand.Until(() => form.DialogResult == DialogResult.OK, 15000), string.Join("\n", stand.Messages));
            return form;
        }

        /// <summary>
        /// Unlike Stand.F this does not walk base classes: a field declared only on a base class
        /// gives null and a NullReferenceException.
        /// </summary>
        internal static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void LogInReachesTheMainWindowAndRefusesAWrongPasswordOrNoUser()
        {
            using (FormLogIn form = stand.LogInForm())
            {
                form.Show();
                Assert.StartsWith("127.0.0.1:", WinSrv.LogSrvSite);
                Field<Control>(form, "DbUid").Text = "";
                Click(form, "bLogOn_Click");
                // No wait is needed: the box is modal, and the Stand's timer keeps its text and
                // closes it inside that loop before Click returns.
                Assert.Contains("登录账户", stand.Messages.Last());

                Field<Control>(form, "DbUid").Text = "user";
                Field<Control>(form, "DbPwd").Text = "wrong";
                Click(form, "bLogOn_Click");
                // Two boxes: one for the empty account, one for the refused password.
                Assert.True(Stand.Until(() => stand.Messages.Count == 2, 15000));
                Assert.True(stand.Messages.Last().Contains("密码错误"), string.Join("\n", stand.Messages));
                Assert.True(form.Visible);
                Assert.NotEqual(DialogResult.OK, form.DialogResult);

                Field<Control>(form, "DbPwd").Text = "user123";
                Click(form, "bLogOn_Click");
                Assert.True(Stand.Until(() => form.DialogResult == DialogResult.OK, 15000), string.Join("\n", stand.Messages));
                Assert.Equal("10000001", WinSrv.SessionUserID);
            }
        }

        [Fact]
        public void StartClearsAnUnpackedUpgradeAndTheOptionsKeepTheProxy()
        {
            string temp = Path.Combine(Application.StartupPath, "temp");
            Directory.CreateDirectory(temp);
            Assert.False(UpdateHelper.Instance.Update(false));
            Assert.False(Directory.Exists(temp));
            using (FormLogIn form = stand.LogInForm())
            {
                form.Show();
                // The options dialog opens modally from the settings picture's click, so its steps
                // are set up before that click.
                OnShown<FormLogOption>(option =>
                {
                    Text(option, "DbProxyHost", "127.0.0.1");
                    Text(option, "DbProxyPort", "3128");
                    Click(option, "btnOk_Click");
                });
                Click(form, "mypict_Setting_Click");
            }
            // The program's settings, which Program.Main reads into WinSrv at the next start.
            System.Configuration.ApplicationSettingsBase settings = (System.Configuration.ApplicationSettingsBase)typeof(FormLogIn).Assembly
                .GetType("Soldevex.Note.Properties.Settings").GetProperty("Default", BindingFlags.Public | BindingFlags.Static).GetValue(null);
            // The finally empties the proxy both in WinSrv and in the saved settings, so it does
            // not reach later tests or runs.
            try
            {
                Assert.Equal("127.0.0.1:3128", settings["OQProxyHost"] + ":" + settings["OQProxyPort"]);
            }
            finally
            {
                settings["OQProxyHost"] = WinSrv.WebProxyHost = "";
                settings["OQProxyPort"] = WinSrv.WebProxyPort = "";
                settings.Save();
            }
        }

        [Fact]
        public void ARememberedAccountIsOfferedWithItsPhotoLogsInAloneAndCanBeForgotten()
        {
            LogOn("user", "user123", true).Dispose();
            // Finds the remembered list's row whose model has userCode "10000001", or null when
            // that account is not listed.
            Func<FormLogIn, LoginCombobox> saved = f => Field<LoginUserListPage>(f, "LULP").Controls.OfType<LoginCombobox>()
                .FirstOrDefault(c => ((LoginUserListPage.UserModel)c.Tag).userCode == "10000001");
            using (FormLogIn form = stand.LogInForm())
            {
                form.Show();
                // The remembered password is put in the box when the window loads.
                Assert.Equal("user123", Field<Control>(form, "DbPwd").Text);
                LoginCombobox row = saved(form);
                Assert.NotNull(((LoginUserListPage.UserModel)row.Tag).userImage);
                Click(form, "bLogOn_Click");
                Assert.True(Stand.Until(() => form.DialogResult == DialogResult.OK, 15000), string.Join("\n", stand.Messages));
                LoginUserListPage list = Field<LoginUserListPage>(form, "LULP");
                // The delete handler is called directly with the row, as the row's delete would
                // raise it; the next window must not list the account.
                list.GetType().GetMethod("LCB_OnWinDelete", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { row });
            }
            using (FormLogIn form = stand.LogInForm())
            {
                form.Show();
                Assert.Null(saved(form));
            }
        }

        [Fact]
        public void ANewAccountRegistersWithItsOrganisationAndLogsIn()
        {
            // unbind keeps the phone number FormLogMail was shown for; that dialog is closed
            // without doing anything.
            string phone = "13900000001", unbind = null;
            using (FormLogIn form = stand.LogInForm())
            {
                form.Show();
                OnShown<FormLogReg>(reg =>
                {
                    Text(reg, "DbGodName", "新公司");
                    Text(reg, "DbGodMail", phone);
                    // Set up inside reg's act, before the agreement link's click opens
                    // FormLogMail; the outer timer is already disposed by then.
                    OnShown<FormLogMail>(mail =>
                    {
                        unbind = mail.PhNum;
                        mail.Close();
                    });
                    Click(reg, "linkLabel1_LinkClicked");
                    Click(reg, "myLabel4_Click");
                    Text(reg, "DbRegCode", Code(phone));
                    Text(reg, "DbGodPwd1", "reg123");
                    Text(reg, "DbGodPwd2", "reg123");
                    Click(reg, "bNext_Click");
                });
                // The registration dialog runs modally here; when it closes, the log-in window's
                // account box holds the new phone.
                Click(form, "linkReg_Click");
                Assert.Equal(phone, unbind);
                Assert.Equal(phone, Field<Control>(form, "DbUid").Text);
                Click(form, "bLogOn_Click");
                Assert.True(Stand.Until(() => form.DialogResult == DialogResult.OK, 15000), string.Join("\n", stand.Messages));
                Assert.Equal("新公司", WinSrv.SessionOrgName);
                Assert.NotEqual("1000", WinSrv.SessionOrg);
            }
        }

        [Fact]
        public void ANewAccountIsNotRegisteredWhileTheAgreementIsUnticked()
        {
            string phone = "13900000002";
            // Made directly rather than from the log-in window, so nothing else is involved.
            using (FormLogReg reg = new FormLogReg())
            {
                reg.Show();
                Text(reg, "DbGodName", "新公司");
                Text(reg, "DbGodMail", phone);
                Click(reg, "myLabel4_Click");
                // The countdown timer the code request started is stopped here.
                Field<System.Timers.Timer>(reg, "_calculagraph").Stop();
                Text(reg, "DbRegCode", Code(phone));
                Text(reg, "DbGodPwd1", "reg123");
                Text(reg, "DbGodPwd2", "reg123");
                Field<CheckBox>(reg, "cbOk").Checked = false;
                Click(reg, "bNext_Click");
                Assert.NotEqual(DialogResult.OK, reg.DialogResult);
            }
            // No member row was written for that phone.
            Assert.Equal(0, Stand.Q("SELECT * FROM aop_god WHERE god_mail=@p", "p", phone).Rows.Count);
        }

        [Fact]
        public void ACodeRequestThatFailsAfterASecondLeavesTheButtonReadyToAskAgain()
        {
            string phone = "13900000003";
            // the phone is already a member's, and the server answers only after more than a second
            server::SoldevexServer.Server.Store.Exec("UPDATE aop_god SET god_mobi=@p WHERE god_id='10000001'", server::SoldevexServer.Store.P("p", phone));
            using (FormLogReg reg = new FormLogReg())
            {
                reg.Show();
                Text(reg, "DbGodName", "新公司");
                Text(reg, "DbGodMail", phone);
                System.Threading.ManualResetEvent held = new System.Threading.ManualResetEvent(false);
                // The thread takes the Store object's lock and holds it for 1.5 s; held is set
                // once the lock is taken, so the click is made while it is held.
                System.Threading.Thread busy = new System.Threading.Thread(() => { lock (server::SoldevexServer.Server.Store) { held.Set(); System.Threading.Thread.Sleep(1500); } });
                busy.Start();
                held.WaitOne();
                Click(reg, "myLabel4_Click");
                busy.Join();
                // cond is never true, so this only runs the WinForms loop for the full 1.5 s,
                // letting the late answer be handled.
                Stand.Until(() => false, 1500);
                Field<System.Timers.Timer>(reg, "_calculagraph").Stop();
                // The label's text contains the asking text again, so a new code can be asked for.
                Assert.Contains("获取", Field<Control>(reg, "myLabel4").Text);
            }
        }

        [Fact]
        public void ALostPasswordIsSetAgainWithTheCodeAndTheAccountLogsIn()
        {
            using (FormLogIn form = stand.LogInForm())
            {
                form.Show();
                OnShown<FormLogLose>(lose =>
                {
                    // The account name itself is where the code goes; Code reads it under "user".
                    Text(lose, "DbGodMail", "user");
                    Click(lose, "linkVerify_LinkClicked");
                    Text(lose, "DbRegCode", Code("user"));
                    Text(lose, "DbGodPwd1", "lost123");
                    Text(lose, "DbGodPwd2", "lost123");
                    Click(lose, "btnOk_Click");
                });
                Click(form, "linkPwdLose_Click");
                // After the lost-password dialog closes, the password box holds the new password.
                Assert.Equal("lost123", Field<Control>(form, "DbPwd").Text);
                Click(form, "bLogOn_Click");
                Assert.True(Stand.Until(() => form.DialogResult == DialogResult.OK, 15000), string.Join("\n", stand.Messages));
                Assert.Equal("10000001", WinSrv.SessionUserID);
            }
        }

        [Fact]
        public void ANewerClientIsDownloadedAndUnpackedInsteadOfLoggingIn()
        {
            // The stand-in names a newer client and its zip (a test's own setting).
            Directory.CreateDirectory(Path.Combine(server::SoldevexServer.Server.DataDir, "upgrade"));
            using (ZipFile zip = new ZipFile())
            {
                zip.AddEntry("upgraded.txt", "4.2.2");
                zip.Save(Path.Combine(server::SoldevexServer.Server.DataDir, "upgrade", "HaoPath.zip"));
            }
            server::SoldevexServer.Server.UpgradeVer = "4.2.2";
            server::SoldevexServer.Server.UpgradeZip = "HaoPath.zip";
            // The folder beside the program into which the upgrade is unpacked.
            string temp = Path.Combine(Application.StartupPath, "temp");
            try
            {
                using (FormLogIn form = stand.LogInForm())
                {
                    form.Show();
                    Text(form, "DbUid", "user");
                    Text(form, "DbPwd", "user123");
                    Click(form, "bLogOn_Click");
                    // UpdateHelper unpacks it beside the program; starting the unpacked program fails here (it holds none).
                    Assert.True(Stand.Until(() => File.Exists(Path.Combine(temp, "upgraded.txt")), 30000), string.Join("\n", stand.Messages));
                    // The upgrade window is open, the log-in window is hidden and no log-in took
                    // place.
                    Assert.True(Application.OpenForms.OfType<FormLogUpg>().Any());
                    Assert.False(form.Visible);
                    Assert.NotEqual(DialogResult.OK, form.DialogResult);
                }
            }
            finally
            {
                // Closes any upgrade window and removes the unpacked folder, whether or not the
                // asserts passed.
                foreach (FormLogUpg upg in Application.OpenForms.OfType<FormLogUpg>().ToList()) upg.Close();
                if (Directory.Exists(temp)) Directory.Delete(temp, true);
            }
        }

        [Fact]
        public void WhenTheSessionEndsTheMainWindowGoesBackToLogInAndClosingItLogsOut()
        {
            // Program's non-public static InitDatabase takes no arguments and is called before the
            // main window shows.
            MethodInfo initDatabase = typeof(FormLogIn).Assembly.GetType("Soldevex.Note.Program").GetMethod("InitDatabase", BindingFlags.NonPublic | BindingFlags.Static);
            Dictionary<TcpClient, string> sockets = (Dictionary<TcpClient, string>)typeof(server::SoldevexServer.Push)
                .GetField("sids", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            LogOn("user", "user123").Dispose();
            FormMain main = new FormMain();
            initDatabase.Invoke(null, null);
            main.Show();
            string sid = WinSrv.SessionID;
            Assert.True(Stand.Until(() => sockets.ContainsValue(sid), 15000));
            // A second log-in of the same account; the first main window is expected to close by
            // itself with DialogResult OK, the result that goes back to log-in.
            stand.LogIn("user", "user123");
            Assert.True(Stand.Until(() => main.IsDisposed, 15000));
            Assert.Equal(DialogResult.OK, main.DialogResult);

            LogOn("user", "user123").Dispose();
            main = new FormMain();
            initDatabase.Invoke(null, null);
            main.Show();
            sid = WinSrv.SessionID;
            main.Close();
            Assert.NotEqual(DialogResult.OK, main.DialogResult);
            Assert.False(server::SoldevexServer.Server.Sessions.ContainsKey(sid));
        }

        [Fact]
        public void TheOwnAccountSetsPhotoPhoneNamePasswordAndMailAccount()
        {
            string phone = null;
            stand.LogIn("user", "user123");
            FormWorkbenchPlat plat = FormWorkbenchPlat.Instance();
            plat.Show();
            // FormSetOrg opens modally from picUser_Click; inside it, the picture and phone
            // dialogs each get their OnShown before the click that opens them.
            OnShown<FormSetOrg>(org =>
            {
                OnShown<FormSetPic>(pic =>
                {
                    // the picture btnUpLoad_Click's file dialog would give
                    Bitmap red = new Bitmap(200, 200);
                    using (Graphics g = Graphics.FromImage(red)) g.Clear(Color.Red);
                    // A plain red 200×200 picture, so its centre can be checked after the round
                    // trip.
                    Field<Control>(pic, "mplImg").BackgroundImage = red;
                    Click(pic, "btnConfirm_Click");
                });
                Click(org, "DbItemPhoto_Click");
                OnShown<FormBindPhone>(bind =>
                {
                    Text(bind, "DbGodMail", "13800000002");
                    Click(bind, "linkVerify_LinkClicked");
                    Text(bind, "DbRegCode", Code("13800000002"));
                    Click(bind, "btnVerify_Click");
                });
                Click(org, "linkBind_LinkClicked");
                // Read after the phone dialog has closed and the new number is shown.
                phone = Field<Control>(org, "DbGodPhone").Text;
                Text(org, "DbGodName", "新名字");
                Click(org, "btnName_Click");
                Text(org, "DbGodPwd", "user123");
                Text(org, "DbGodPwd1", "user456");
                Text(org, "DbGodPwd2", "user456");
                Click(org, "btnPwd_Click");
                Text(org, "DbEmaAccount", "user@example.com");
                Text(org, "DbEmaSmtpSrv", "127.0.0.1");
                Click(org, "btnEma_Click");
                // Closing the header closes FormSetOrg, so picUser_Click returns.
                Click(org, "myHeadControl1_Close");
            });
            Click(plat, "picUser_Click");
            plat.Close();
            Assert.Equal("13800000002", phone);
            Assert.Equal("新名字", WinSrv.SessionUserName);
            Assert.Contains("user@example.com", WinSrv.ItemDataGet("aop_emasign").Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => r["ema_account"].ToString()));
            // The next log-in: the new password, and the photo from the stand-in.
            stand.LogIn("user", "user456");
            Bitmap photo = (Bitmap)WinSrv.ItemCacheUserPic("10000001");
            Assert.Equal(Color.Red.ToArgb(), photo.GetPixel(photo.Width / 2, photo.Height / 2).ToArgb());
        }
    }
}
