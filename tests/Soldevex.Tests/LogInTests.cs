using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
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
            stand.Dispose();
        }

        internal static void Click(object form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        internal static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void LogInReachesTheMainWindowAndRefusesAWrongPasswordOrNoUser()
        {
            using (FormLogIn form = new FormLogIn(false))
            {
                form.Show();
                Assert.StartsWith("127.0.0.1:", WinSrv.LogSrvSite);
                Field<Control>(form, "DbUid").Text = "";
                Click(form, "bLogOn_Click");
                Assert.Contains("登录账户", stand.Messages.Last());

                Field<Control>(form, "DbUid").Text = "user";
                Field<Control>(form, "DbPwd").Text = "wrong";
                Click(form, "bLogOn_Click");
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
    }
}
