/*
 * Resets a forgotten password in two steps. The link sends a verification code to the phone number
 * or mailbox typed in, and OK submits that account, the code and the new password to the server.
 * Only when the server call succeeds does the form set Message and DialogResult and close. Any
 * server error is shown as its message and leaves the form open for another try.
 */
using System;
using System.Windows.Forms;
using Soldevex.Win;

namespace Soldevex.Note
{
    /// <summary>
    /// 找回密码：向注册的手机号码/邮箱申请验证码，凭验证码设置新密码。
    /// 成功时 Message = "账号;新密码"，DialogResult = OK。
    /// </summary>
    public partial class FormLogLose : MyForm
    {
        /// <param name="site">登录站点（"0"/"1"/"2"）；找回密码走同一登录服务</param>
        public FormLogLose(string site)
        {
            InitializeComponent();
        }

        private void linkVerify_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Only the account is required for the request, and it is sent trimmed.
            if (DbGodMail.Text.Trim() == "")
            {
                DbGodMail.Focus();
                NotifyBoxShow("", "【手机号码/邮箱】必须输入！", false);
                return;
            }
            try
            {
                WinSrv.GodPwdLoseApply(DbGodMail.Text.Trim());
                MessageBoxShow("验证码已发送，请查收。");
            }
            catch (Exception ex)
            {
                // Any exception is shown, not only network failures, and the form stays open.
                MessageBoxShow(ex.Message);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The checks run in order and stop at the first failure, moving focus to the field at
            // fault.
            if (DbRegCode.Text.Trim() == "")
            {
                DbRegCode.Focus();
                NotifyBoxShow("", "【验证码】必须输入！", false);
            }
            else if (DbGodPwd1.Text.Trim() == "")
            {
                DbGodPwd1.Focus();
                NotifyBoxShow("", "【新密码】必须输入！", false);
            }
            else if (DbGodPwd1.Text != DbGodPwd2.Text)
            {
                DbGodPwd2.Focus();
                NotifyBoxShow("", "密码不符，请重新输入！", false);
            }
            else
            {
                try
                {
                    // Nothing is written to Message or DialogResult until this call returns
                    // without throwing.
                    WinSrv.GodPwdLoseVerify(DbGodMail.Text.Trim(), DbRegCode.Text.Trim(), DbGodPwd1.Text.Trim());
                    Message = DbGodMail.Text.Trim() + ";" + DbGodPwd1.Text.Trim();
                    DialogResult = DialogResult.OK;
                    Close();
                }
                catch (Exception ex)
                {
                    MessageBoxShow(ex.Message);
                }
            }
        }

        private void myHeadControl1_Close(object sender, EventArgs e)
        {
            // Closes without setting DialogResult or Message, so a ShowDialog caller sees no OK
            // result.
            Close();
        }

        private void myHeadControl1_MouseDown(object sender, MouseEventArgs e)
        {
            OnFormMouseMove();
        }
    }
}
