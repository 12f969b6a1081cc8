/*
 * Binds a phone number in two steps. The code-request link checks the number, asks
 * WinSrv.GodMailBindApply to send a code, unlocks the code box and starts a countdown that keeps
 * the link disabled. The bind button sends the number and code to WinSrv.GodMailBindVerify and
 * closes the form only if that call returns without an exception. TimerNum is shared by the link
 * handler and the timer tick.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Soldevex.Win;
using System.Net;

namespace Soldevex.Note
{
    public partial class FormBindPhone : MyForm
    {
        /// <summary>
        /// Seconds left before another code can be requested; the tick handler puts it back to 60
        /// when the countdown ends.
        /// </summary>
        private int TimerNum = 60;
        private Timer _timer = new Timer();

        public FormBindPhone()
        {
            InitializeComponent();
            // A 1000 ms interval makes each tick one second of the countdown.
            _timer.Interval = 1000;
            _timer.Tick += new EventHandler(_timer_Tick);
        }

        private void _timer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Starting at 60, ticks count down through 0 to -1, and the tick after that finds
                // a negative value, stops the timer and restores the link.
                if (TimerNum < 0)
                {
                    _timer.Stop();
                    //该方法将接受提取方法、在此控件的基础窗口句柄所在线程上执行该方法。
                    this.Invoke(new MethodInvoker(delegate()
                    {
                        lbNum.Visible = false;
                        linkVerify.Enabled = true;
                        TimerNum = 60;
                    }));
                }
                else
                {
                    TimerNum--;
                    this.BeginInvoke(new MethodInvoker(delegate()
                    {
                        lbNum.Text = TimerNum.ToString();
                    }));
                }
            }
            catch (Exception)
            {
                return;
            }
        }

        private void myButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void linkVerify_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                string phone = DbGodMail.Text.Trim();
                if (!Common.CommonSrv.IsPhoneNumber(phone))
                {
                    this.DbGodMail.Focus();
                    base.NotifyBoxShow("", "必须输入有效的手机号码！", false);
                    return;
                }

                // If this call throws, the catch runs before the timer starts, so the link stays
                // enabled and the code box stays read-only.
                WinSrv.GodMailBindApply(phone);

                _timer.Start();
                lbNum.Text = TimerNum.ToString();
                DbRegCode.ReadOnly = false;
                lbNum.Visible = true;
                linkVerify.Enabled = false;
            }
            catch (Exception ex)
            {
                base.MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.StackTrace, false);
            }
        }

        private void btnVerify_Click(object sender, EventArgs e)
        {
            try
            {
                // Only checks that the number is not blank; the IsPhoneNumber check runs only when
                // a code is requested.
                if (string.IsNullOrEmpty(this.DbGodMail.Text.Trim()))
                {
                    this.DbGodMail.Focus();
                    base.NotifyBoxShow("", "必须输入有效的手机号码！", false);
                    return;
                }
                if (string.IsNullOrEmpty(this.DbRegCode.Text.Trim()))
                {
                    this.DbRegCode.Focus();
                    base.NotifyBoxShow("", "验证码不能为空！", false);
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;
                WinSrv.GodMailBindVerify(this.DbGodMail.Text.Trim(), this.DbRegCode.Text.Trim());
                // Reached only if verification did not throw; a WebException gets the network
                // message instead.
                this.Close();
            }
            catch (WebException ex)
            {
                base.MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
            }
            catch (Exception ex)
            {
                base.MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }

        /// <summary>
        /// The header and the content panel both send mouse-down here, and both call
        /// OnFormMouseMove.
        /// </summary>
        private void myPanelHead_MouseDown(object sender, MouseEventArgs e)
        {
            base.OnFormMouseMove();
        }

        private void FormBindPhone_Load(object sender, EventArgs e)
        {

        }

        private void myHeadControl1_MouseDown(object sender, MouseEventArgs e)
        {
            base.OnFormMouseMove();
        }
    }
}
