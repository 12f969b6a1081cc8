/*
 * Edits proxy settings: Load fills the five boxes from Settings.Default, and OK writes each value
 * into both Settings.Default and the matching WinSrv.WebProxy field, then saves and returns OK.
 */
using System;
using System.Windows.Forms;
using Soldevex.Win;
using Soldevex.Note.Properties;

namespace Soldevex.Note
{
    /// <summary>
    /// 登录选项：代理服务器设置（保存到 Settings.OQProxy*，启动时 Program 读入 WinSrv.WebProxy*）。
    /// </summary>
    public partial class FormLogOption : MyForm
    {
        public FormLogOption()
        {
            InitializeComponent();
        }

        private void FormLogOption_Load(object sender, EventArgs e)
        {
            DbProxyHost.Text = Settings.Default.OQProxyHost;
            DbProxyPort.Text = Settings.Default.OQProxyPort;
            DbProxyUser.Text = Settings.Default.OQProxyUser;
            DbProxyPwd.Text = Settings.Default.OQProxyPwd;
            DbProxyDomain.Text = Settings.Default.OQProxyDomain;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Each chained assignment stores one value in WinSrv and Settings alike, so both hold
            // the same text after the click.
            Settings.Default.OQProxyHost = WinSrv.WebProxyHost = DbProxyHost.Text.Trim();
            Settings.Default.OQProxyPort = WinSrv.WebProxyPort = DbProxyPort.Text.Trim();
            Settings.Default.OQProxyUser = WinSrv.WebProxyUser = DbProxyUser.Text.Trim();
            // The password alone is not trimmed, so leading or trailing spaces stay part of it.
            Settings.Default.OQProxyPwd = WinSrv.WebProxyPwd = DbProxyPwd.Text;
            Settings.Default.OQProxyDomain = WinSrv.WebProxyDomain = DbProxyDomain.Text.Trim();
            // Without Save the new values would last only until the process exits.
            Settings.Default.Save();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void myHeadControl1_Close(object sender, EventArgs e)
        {
            // Closing from the header discards edits: nothing is written to Settings or WinSrv and
            // no OK result is returned.
            Close();
        }

        private void myHeadControl1_MouseDown(object sender, MouseEventArgs e)
        {
            OnFormMouseMove();
        }
    }
}
