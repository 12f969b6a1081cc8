/*
 * Lets the user unbind a phone number or mailbox: the caller sets MsgType and PhNum before showing
 * the form, Load puts them on screen, the link asks WinSrv to send a code to PhNum, and OK sends
 * PhNum with the typed code. Both kinds of target use the same two WinSrv calls. An exception from
 * either call is shown as a message box and leaves the form open.
 */
using System;
using System.Windows.Forms;
using Soldevex.Win;

namespace Soldevex.Note
{
    /// <summary>
    /// 解除绑定：向已绑定的手机号码（MsgType "1"）或邮箱发送验证码，凭验证码解绑。
    /// </summary>
    public partial class FormLogMail : MyForm
    {
        /// <summary>"1" 手机号码，其它为邮箱</summary>
        public string MsgType { get; set; }

        /// <summary>要解绑的手机号码/邮箱</summary>
        public string PhNum { get; set; }

        public FormLogMail()
        {
            InitializeComponent();
        }

        private void FormLogMail_Load(object sender, EventArgs e)
        {
            // Only the exact string "1" selects the phone label; null or any other value shows the
            // mailbox label.
            myLabel1.Text = MsgType == "1" ? "手机号码:" : "邮箱:";
            DbGodMail.Text = PhNum;
        }

        private void linkVerify_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Failures come back as exceptions, so the success message appears only when this
                // call returns normally.
                WinSrv.JsonVerifyCode(PhNum);
                MessageBoxShow("验证码已发送，请查收。");
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Whitespace-only input counts as empty; the code is trimmed here and again when sent.
            if (DbRegCode.Text.Trim() == "")
            {
                DbRegCode.Focus();
                NotifyBoxShow("", "【验证码】必须输入！", false);
                return;
            }
            try
            {
                WinSrv.JsonClearPhone(PhNum, DbRegCode.Text.Trim());
                MessageBoxShow("解绑成功！");
                // An OK result tells a modal caller the unbind went through; on an exception no
                // result is set and the form stays open.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message);
            }
        }

        private void myHeadControl1_Close(object sender, EventArgs e)
        {
            Close();
        }

        private void myHeadControl1_MouseDown(object sender, MouseEventArgs e)
        {
            OnFormMouseMove();
        }
    }
}
