/*
 * Collects registration details, checks them in a fixed order and calls WinSrv.GodRegister; on
 * success it leaves the phone number and password in base.Message and closes with DialogResult.OK.
 * The phone-number field DbGodMail also drives an invite-code request through
 * WinSrv.VerifyGodInfo. After that request, a System.Timers.Timer counts down once per second on
 * myLabel4. Its Elapsed handler runs off the UI thread, so every label change goes through Invoke,
 * and the count lives in a static field shared with the click handler. When the countdown ends,
 * myLabel4 becomes clickable again and the skip-verification checkbox appears, which makes the
 * invite code optional.
 */
using Soldevex.Common;
using Soldevex.Win;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Soldevex.Note
{
    public partial class FormLogReg : MyForm
    {
        //构建一个定时器实例
        private System.Timers.Timer _calculagraph = new System.Timers.Timer();

        /// <summary>
        /// Holds the trimmed phone number once registration succeeds and stays empty until then.
        /// </summary>
        public string Uname = "";

        public FormLogReg()
        {
            InitializeComponent();
            myHeadControl1.mblTiitle.Visible = false;
        }

        protected override void OnPostLoad(System.EventArgs e)
        {
            this.DbGodName.Focus();
        }

        private void myButtonClose_Click(object sender, System.EventArgs e)
        {
            // The countdown is stopped before closing so no later tick tries to update this form's
            // label.
            if (NotifyBoxShow("", "确定放弃注册?", true) == System.Windows.Forms.DialogResult.OK)
            {
                this._calculagraph.Stop();
                this.Close();
            }
        }

        private void myButtonMin_Click(object sender, System.EventArgs e)
        {
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;   
        }

        private void myButtonMax_Click(object sender, System.EventArgs e)
        {
            this.WindowState = ((this.WindowState == System.Windows.Forms.FormWindowState.Maximized) ? System.Windows.Forms.FormWindowState.Normal : System.Windows.Forms.FormWindowState.Maximized);
        }

        private void myPanelHead_MouseDown(object sender, MouseEventArgs e)
        {
            this.OnFormMouseMove();
        }

        private void bNext_Click(object sender, System.EventArgs e)
        {
            // Checks run in this order: name, invite code, password present, passwords equal,
            // agreement ticked. Each failure focuses the offending control, shows a notice and
            // ends the handler without registering.
            string a = this.DbGodName.Text;
            if (!CommonSrv.IsValidName(a))
            {
                this.DbGodName.Focus();
                // An empty name gets the "must be entered" notice; any other invalid name gets the
                // illegal-characters notice.
                this.NotifyBoxShow("", ((a == "") ? "【公司全称】必须输入！" : "【公司全称】不能包含非法字符: \\ [ ] 【 】"), false);
            }
            else
            {
                try
                {
                    string code = this.DbRegCode.Text.Trim();
                    // The invite code is required only while the skip box is unchecked, and that
                    // box becomes visible only after a countdown has run out.
                    if (!myCheckBox1.Checked && code == "")
                    {
                        this.DbRegCode.Focus();
                        this.NotifyBoxShow("", "【邀请码】必须输入！", false);
                        return;
                    }
                    Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    this.DbRegCode.Focus();
                }
                catch (Exception ex)
                {
                    this.MessageBoxShow(ex.Message, ex.ToString(), false);
                    return;
                }
                // Only the emptiness test uses the trimmed password. The equality test below
                // compares the raw Text of both boxes, so surrounding spaces must match too.
                string pwd = this.DbGodPwd1.Text.Trim();
                if (pwd == "")
                {
                    this.DbGodPwd1.Focus();
                    this.NotifyBoxShow("", "【密码】必须输入！", false);
                }
                else
                {
                    if (this.DbGodPwd1.Text != this.DbGodPwd2.Text)
                    {
                        this.DbGodPwd2.Focus();
                        this.DbGodPwd2.SelectAll();
                        this.NotifyBoxShow("", "密码不符，请重新输入！", false);
                    }
                    else if (!this.cbOk.Checked)
                    {
                        this.cbOk.Focus();
                        this.NotifyBoxShow("", "请阅读并同意《墨云服务使用协议》！", false);
                    }
                    else
                    {
                        try
                        {
                            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                            string name = this.DbGodName.Text;
                            // If registration throws, the error is shown and the form stays open
                            // with its fields and timer untouched.
                            WinSrv.GodRegister(this.DbGodMail.Text, "1", name, pwd, this.DbRegCode.Text.Trim(), DbGodTel.Text.Trim(), DbGodQq.Text.Trim());
                        }
                        catch (Exception ex2)
                        {
                            this.MessageBoxShow(ex2.Message, ex2.ToString(), false);
                            return;
                        }
                        this.Uname = this.DbGodMail.Text.Trim();
                        this.MessageBoxShow("恭喜您注册成功，请牢记您的注册手机和密码！");

                        this._calculagraph.Stop();
                        // Stores "phone;password", both trimmed; for example, phone 12345 and
                        // password abc give "12345;abc".
                        base.Message = this.DbGodMail.Text.Trim() + ";" + this.DbGodPwd1.Text.Trim();
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        this.Close();
                    }
                }
            }
        }

        private void linkReVerify_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void cbOk_CheckedChanged(object sender, System.EventArgs e)
        {

        }

        private void DbGodMail_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only numeric characters, Enter (13) and Backspace (8) get through; every other
            // keystroke is marked handled and dropped.
            if ((!char.IsNumber(e.KeyChar)) && e.KeyChar != (char)13 && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Load only configures the timer (1000 ms ticks, Elapsed handler) without starting it;
        /// myLabel4_Click starts it.
        /// </summary>
        private void FormLogReg_Load(object sender, EventArgs e)
        {
            //设置触发的时间
            _calculagraph.Interval = 1000;
            //创建一个委托实例
            _calculagraph.Elapsed += _calculagraph_Elapsed;
        }

        //所使用的时间间隔  （秒）
        static int _timeNum = 60;

        /// <summary>
        /// Trace from _timeNum = 60: the first tick shows "60" and leaves 59, and the 61st tick
        /// shows "0" and leaves -1. The 62nd tick sees the negative value, stops the timer,
        /// restores the label text and resets the count to 60. Invoke is synchronous, so each
        /// decrement finishes before the next tick reads the value.
        /// </summary>
        void _calculagraph_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            //判断时间到时的处理的代码：--两处锁定非UI线程
            try
            {
                if (_timeNum < 0)
                {
                    _calculagraph.Stop();

                    MethodInvoker pu = () =>
                        {
                            this.myLabel4.Text = "重新获取";
                            myCheckBox1.Visible = true;
                            _timeNum = 60;
                        }; this.Invoke(pu);
                }
                else
                {
                    MethodInvoker pu = () =>
                        {
                            this.myLabel4.Text = _timeNum.ToString();
                            _timeNum--;
                        }; this.Invoke(pu);                    
                }
            }
            catch
            {
                // Any exception during a tick stops the countdown and puts the count back to 60.
                this._calculagraph.Stop();
                MethodInvoker pu = () =>
                    {
                        _timeNum = 60;
                    }; this.Invoke(pu);
            }
        }

        /// <summary>
        /// Checking the skip box clears and disables the code field, so bNext_Click sends an empty
        /// code; unchecking re-enables the field and puts the cursor in it.
        /// </summary>
        private void myCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (myCheckBox1.Checked)
            {
                this.DbRegCode.Text = string.Empty;
                this.DbRegCode.Enabled = false;
            }
            else
            {
                this.DbRegCode.Enabled = true;
                this.DbRegCode.Focus();
            }            
        }

        /// <summary>
        /// Uses the same rule and messages as bNext_Click, and returning focus here keeps the
        /// cursor in the name field while the name is invalid.
        /// </summary>
        private void DbGodName_Leave(object sender, EventArgs e)
        {
            string a = this.DbGodName.Text;
            if (!CommonSrv.IsValidName(a))
            {
                this.DbGodName.Focus();
                this.NotifyBoxShow("", ((a == "") ? "【公司全称】必须输入！" : "【公司全称】不能包含非法字符: \\ [ ] 【 】"), false);
            }
        }

        private void myHeadControl1_Close(object sender, EventArgs e)
        {
            if (NotifyBoxShow("", "确定放弃注册?", true) == System.Windows.Forms.DialogResult.OK)
            {
                this._calculagraph.Stop();
                this.Close();
            }
        }

        private void myHeadControl1_MouseDown(object sender, MouseEventArgs e)
        {

            this.OnFormMouseMove();
        }

        private void myLabel2_Click(object sender, EventArgs e)
        {

        }

        private void myLabel4_Click(object sender, EventArgs e)
        {
            // The label acts as a button only while its text contains "获取", as in the initial
            // "获取邀请码" and the post-countdown "重新获取". While numbers are shown, clicks are ignored.
            if (!this.myLabel4.Text.Contains("获取")) { return; }
            string tel = this.DbGodMail.Text.Trim();
            if (!CommonSrv.IsPhoneNumber(tel))
            {
                this.DbGodMail.Focus();
                this.NotifyBoxShow("", "必须输入有效的手机号码！", false);
            }
            else
            {
                try
                {
                    string name = this.DbGodName.Text;
                    // The count is reset and the skip box unchecked before sending. The uncheck
                    // also re-enables the code field through myCheckBox1_CheckedChanged.
                    _timeNum = 60;
                    myCheckBox1.Checked = false;
                    WinSrv.VerifyGodInfo(tel, name, "1");
                    // The timer starts only once the send returns, so a failed send leaves no tick
                    // to overwrite the button text the catch below restores.
                    _calculagraph.Start();
                    Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                }
                catch (Exception ex)
                {
                    // Restores the original button text so the label becomes clickable again after
                    // a failed send.
                    this.myLabel4.Text = "获取邀请码";
                    _calculagraph.Stop();
                    this.MessageBoxShow(ex.ToString(), ex.Message, false);
                }
            }
        }

        private void myLabel4_MouseEnter(object sender, EventArgs e)
        {
            // Shared by myLabel4 and myLabel6 as a hover effect: bg02 on enter, bg01 on leave,
            // applied only while the label is enabled.
            MyLabel ml = sender as MyLabel;
            if (ml.Enabled)
            {
                ml.Image = global::Soldevex.Note.Properties.Resources.bg02;
            }
        }

        private void myLabel4_MouseLeave(object sender, EventArgs e)
        {
            MyLabel ml = sender as MyLabel;
            if (ml.Enabled)
            {
                ml.Image = global::Soldevex.Note.Properties.Resources.bg01;
            }
        }

        private void myHeadControl1_MouseDown_1(object sender, MouseEventArgs e)
        {

            this.OnFormMouseMove();
        }
    }
}
