/*
 * Registers a new account in a single window. The user fills in a company name, optional contact
 * fields and a mobile number, then presses the code button, which asks WinSrv.VerifyGodInfo to
 * send a code and starts a one-second countdown. The submit label runs bNext_Click, which
 * validates the fields and calls WinSrv.GodRegister. On success the form returns DialogResult.OK
 * with "phone;password" in Message. The code button's label text and the static _timeNum are
 * shared by the click handler and the timer thread, and the timer's handler is attached in
 * FormLogReg_Load before any countdown can start.
 */
namespace Soldevex.Note
{
    using Soldevex.Common;
    using Soldevex.Win;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Net;
    using System.Reflection;
    using System.Timers;
    using System.Web;
    using System.Windows.Forms;

    public class FormLogReg : MyForm
    {
        private IContainer components;
        private TextBox DbGodMail;
        private Label label1;
        private TextBox DbGodName;
        private Label label13;
        private TextBox DbGodPwd1;
        private Label label15;
        private TextBox DbGodPwd2;
        private Label label17;
        /// <summary>
        /// Countdown value shared by every FormLogReg instance because it is static. A send sets it
        /// to 120, each tick lowers it by one, and the expiry branch puts it back to 120.
        /// </summary>
        private static int _timeNum = 60;
        /// <summary>
        /// Fires on a thread-pool thread because no SynchronizingObject is set. The 1000 ms
        /// interval is set in FormLogReg_Load.
        /// </summary>
        private System.Timers.Timer _calculagraph = new System.Timers.Timer();
        private TextBox DbRegCode;
        private Label label2;
        private MyLinkLabel linkService;
        private MyCheckBox cbOk;
        private TextBox DbGodQq;
        private MyLabel myLabel2;
        private TextBox DbGodTel;
        private MyPanel myPanelBorder;
        private MyPanel myPanelHead;
        private MyLabel myLabel3;
        private MyCheckBox myCheckBox1;
        private MyPanel myPanel2;
        private MyPanel myPanel7;
        private MyPanel myPanel6;
        private MyPanel myPanel5;
        private MyPanel myPanel4;
        private MyPanel myPanel3;
        private MyPanel myPanel1;
        private Label label6;
        private Label label5;
        private MyLabel myLabel4;
        private MyPanel myPanel8;
        private MyBorder myBorder1;
        private MyLabel myLabel5;
        private MyLabel myLabel1;
        private MyLabel myLabel6;
        private MyHeadControl myHeadControl1;
        private MyLabel myLabel10;
        private MyLabel myLabel9;
        private MyLabel myLabel8;
        private MyLabel myLabel7;
        private LinkLabel linkLabel1;
        private static MethodInvoker pk;
        /// <summary>
        /// Stays "" unless registration succeeds; it then holds the trimmed mobile number.
        /// </summary>
        public string Uname = "";

        public FormLogReg()
        {
            this.InitializeComponent();
            this.myHeadControl1.mblTiitle.Visible = false;
        }

        /// <summary>
        /// Runs on a thread-pool thread because the timer has no synchronizing object, so every
        /// label or counter change goes through Invoke onto the UI thread. Starting from 120, the
        /// label shows 120 down to 0 and the button is offered again about 122 seconds after the
        /// code is sent.
        /// </summary>
        private void _calculagraph_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Both locals are created null on every tick, so each tick builds its delegate anew
            // and the null checks below always pass.
            MethodInvoker method = null;
            MethodInvoker invoker2 = null;
            try
            {
                // Worked trace: the send sets 120, tick 1 shows 120 and leaves 119, and tick 121
                // shows 0 and leaves -1. Tick 122 takes this branch.
                if (_timeNum < 0)
                {
                    // Once the count passes zero the label text contains "获取" again, which is what
                    // lets myLabel4_Click send a new code.
                    this._calculagraph.Stop();
                    if (method == null)
                    {
                        method = delegate {
                            this.myLabel4.Text = "重新获取";
                            _timeNum = 120;
                        };
                    }
                    // Invoke blocks the timer thread until the UI thread has run the delegate, so
                    // a tick's label write and counter change land in order.
                    base.Invoke(method);
                }
                else
                {
                    if (invoker2 == null)
                    {
                        invoker2 = delegate {
                            this.myLabel4.Text = _timeNum.ToString();
                            // The decrement happens inside the invoked delegate, so _timeNum is
                            // only read and written on the UI thread.
                            _timeNum--;
                        };
                    }
                    base.Invoke(invoker2);
                }
            }
            catch
            {
                // Any failure while ticking, such as invoking into a form that is closing, ends
                // the countdown so it does not keep firing.
                this._calculagraph.Stop();
                // This path resets to 60, not 120. The next send sets 120 before starting the
                // timer, so the lower value is never shown.
                base.Invoke(new MethodInvoker(delegate {
                    _timeNum = 60;
                }));
            }
        }

        /// <summary>
        /// Checks run in order: name, SMS code (unless skipping is checked), non-empty password,
        /// matching confirmation, then the ticked agreement. Only the first failure is reported.
        /// </summary>
        private void bNext_Click(object sender, EventArgs e)
        {
            string text = this.DbGodName.Text;
            // An empty name also fails IsValidName here. The message then depends only on whether
            // the text is empty.
            if (!CommonSrv.IsValidName(text))
            {
                this.DbGodName.Focus();
                base.NotifyBoxShow("", (text == "") ? "【公司全称】必须输入！" : "【公司全称】不能包含非法字符: \\ [ ] 【 】", false);
            }
            else
            {
                try
                {
                    string textRight = this.DbRegCode.Text.Trim();
                    // The code is checked only for presence. Whether it matches the sent code is
                    // left to GodRegister.
                    if (!this.myCheckBox1.Checked && (textRight == ""))
                    {
                        this.DbRegCode.Focus();
                        base.NotifyBoxShow("", "【验证码】必须输入！", false);
                        return;
                    }
                    Cursor.Current = Cursors.WaitCursor;
                    this.DbRegCode.Focus();
                }
                catch (Exception exception)
                {
                    base.MessageBoxShow(exception.Message, exception.ToString(), false);
                    return;
                }
                // The trimmed password is the one sent, but the match below compares raw text. For
                // example, "abc " and "abc" give the mismatch message even though both trim to
                // "abc".
                string strPwd1 = this.DbGodPwd1.Text.Trim();
                if (strPwd1 == "")
                {
                    this.DbGodPwd1.Focus();
                    base.NotifyBoxShow("", "【密码】必须输入！", false);
                }
                else if (this.DbGodPwd1.Text != this.DbGodPwd2.Text)
                {
                    this.DbGodPwd2.Focus();
                    this.DbGodPwd2.SelectAll();
                    base.NotifyBoxShow("", "密码不符，请重新输入！", false);
                }
                else if (!this.cbOk.Checked)
                {
                    this.cbOk.Focus();
                    base.NotifyBoxShow("", "请阅读并同意《云记服务使用协议》！", false);
                }
                else
                {
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        string godName = this.DbGodName.Text;
                        string text4 = this.DbGodMail.Text;
                        // DbGodMail holds the mobile number and is sent as the first argument.
                        WinSrv.GodRegister(text4, "1", godName, strPwd1, this.DbRegCode.Text.Trim(), this.DbGodTel.Text.Trim(), this.DbGodQq.Text.Trim());
                    }
                    catch (WebException exception2)
                    {
                        // Web errors show the exception type's GUID and pass the exception object
                        // on. Other errors show only their message. Both return and leave the form
                        // open, so the user can submit again.
                        base.MessageBoxShow(exception2.GetType().GUID.ToString(), exception2.Message, exception2);
                        return;
                    }
                    catch (Exception exception3)
                    {
                        base.MessageBoxShow(exception3.Message);
                        return;
                    }
                    this.Uname = this.DbGodMail.Text.Trim();
                    base.MessageBoxShow("恭喜您注册成功，请牢记您的注册手机和密码！");
                    // Stopped before Close so that no tick tries to Invoke on the closed form.
                    this._calculagraph.Stop();
                    // Handed back to the caller as "phone;password", both trimmed, together with
                    // DialogResult.OK.
                    base.Message = this.DbGodMail.Text.Trim() + ";" + this.DbGodPwd1.Text.Trim();
                    // Set before Close so that the ShowDialog caller reads OK. A form closed any
                    // other way returns whatever DialogResult it had.
                    base.DialogResult = DialogResult.OK;
                    base.Close();
                }
            }
        }

        private void cbOk_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer container only when one exists, then lets MyForm release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only typed keys are filtered: digits, Enter and Backspace. char.IsNumber also lets
        /// through numeric characters other than ASCII 0–9.
        /// </summary>
        private void DbGodMail_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && (e.KeyChar != '\r') && (e.KeyChar != '\b'))
            {
                e.Handled = true;
            }
        }

        private void DbGodName_Leave(object sender, EventArgs e)
        {
        }

        private void FormLogReg_Load(object sender, EventArgs e)
        {
            // The handler is attached on Load, and the timer is only started from myLabel4_Click
            // after that.
            this._calculagraph.Interval = 1000.0;
            this._calculagraph.Elapsed += new ElapsedEventHandler(this._calculagraph_Elapsed);
        }

        /// <summary>
        /// Builds the fixed 580×600 layout. Each input is a borderless TextBox inside a bordered
        /// MyPanel. myLabel6 acts as the submit button (bNext_Click), and myLabel4 acts as the code
        /// button (myLabel4_Click); the two share the hover handlers. cbOk starts checked and the
        /// skip box myCheckBox1 starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.DbGodMail = new TextBox();
            this.label1 = new Label();
            this.DbGodQq = new TextBox();
            this.myLabel2 = new MyLabel();
            this.DbGodName = new TextBox();
            this.DbGodTel = new TextBox();
            this.linkService = new MyLinkLabel();
            this.cbOk = new MyCheckBox();
            this.label2 = new Label();
            this.label17 = new Label();
            this.DbRegCode = new TextBox();
            this.label15 = new Label();
            this.label13 = new Label();
            this.DbGodPwd2 = new TextBox();
            this.DbGodPwd1 = new TextBox();
            this.myCheckBox1 = new MyCheckBox();
            this.myLabel3 = new MyLabel();
            this.myPanelBorder = new MyPanel();
            this.myPanel2 = new MyPanel();
            this.linkLabel1 = new LinkLabel();
            this.myLabel10 = new MyLabel();
            this.myLabel9 = new MyLabel();
            this.myLabel8 = new MyLabel();
            this.myLabel7 = new MyLabel();
            this.myLabel6 = new MyLabel();
            this.myLabel5 = new MyLabel();
            this.myLabel4 = new MyLabel();
            this.myPanel8 = new MyPanel();
            this.myPanel7 = new MyPanel();
            this.myPanel6 = new MyPanel();
            this.myPanel5 = new MyPanel();
            this.myPanel4 = new MyPanel();
            this.myPanel3 = new MyPanel();
            this.myPanel1 = new MyPanel();
            this.label6 = new Label();
            this.myLabel1 = new MyLabel();
            this.myPanelHead = new MyPanel();
            this.myBorder1 = new MyBorder();
            this.label5 = new Label();
            this.myHeadControl1 = new MyHeadControl();
            this.myPanelBorder.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.myPanel8.SuspendLayout();
            this.myPanel7.SuspendLayout();
            this.myPanel6.SuspendLayout();
            this.myPanel5.SuspendLayout();
            this.myPanel4.SuspendLayout();
            this.myPanel3.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.myPanelHead.SuspendLayout();
            base.SuspendLayout();
            this.DbGodMail.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.DbGodMail.BorderStyle = BorderStyle.None;
            this.DbGodMail.Font = new Font("宋体", 10f);
            this.DbGodMail.Location = new Point(3, 6);
            this.DbGodMail.Name = "DbGodMail";
            this.DbGodMail.Size = new Size(0x178, 0x10);
            this.DbGodMail.TabIndex = 4;
            this.DbGodMail.KeyPress += new KeyPressEventHandler(this.DbGodMail_KeyPress);
            this.label1.AutoSize = true;
            this.label1.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.label1.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.label1.Location = new Point(0x13, 0xb3);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x35, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "手机号码";
            this.DbGodQq.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.DbGodQq.BorderStyle = BorderStyle.None;
            this.DbGodQq.Font = new Font("宋体", 10f);
            this.DbGodQq.Location = new Point(3, 6);
            this.DbGodQq.Name = "DbGodQq";
            this.DbGodQq.Size = new Size(0x178, 0x10);
            this.DbGodQq.TabIndex = 3;
            this.myLabel2.AutoSize = true;
            this.myLabel2.CanReadOnly = true;
            this.myLabel2.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.myLabel2.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.myLabel2.Location = new Point(0x13, 0x63);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new Size(0x35, 12);
            this.myLabel2.TabIndex = 0x36;
            this.myLabel2.Text = "联系邮箱";
            this.myLabel2.Click += new EventHandler(this.myLabel2_Click);
            this.DbGodName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.DbGodName.BorderStyle = BorderStyle.None;
            this.DbGodName.Font = new Font("宋体", 10f);
            this.DbGodName.Location = new Point(3, 6);
            this.DbGodName.Name = "DbGodName";
            this.DbGodName.Size = new Size(0x178, 0x10);
            this.DbGodName.TabIndex = 1;
            this.DbGodName.Leave += new EventHandler(this.DbGodName_Leave);
            this.DbGodTel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.DbGodTel.BorderStyle = BorderStyle.None;
            this.DbGodTel.Font = new Font("宋体", 10f);
            this.DbGodTel.Location = new Point(2, 6);
            this.DbGodTel.Name = "DbGodTel";
            this.DbGodTel.Size = new Size(0x178, 0x10);
            this.DbGodTel.TabIndex = 2;
            this.linkService.ActiveLinkColor = Color.FromArgb(0xff, 0x9d, 0x45);
            this.linkService.AutoSize = true;
            this.linkService.BackColor = Color.Transparent;
            this.linkService.CanReadOnly = true;
            this.linkService.DefaultLinkData = "www.notes-vendor.example/service.asp";
            this.linkService.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.linkService.ForeColor = SystemColors.ActiveCaption;
            this.linkService.LinkBehavior = LinkBehavior.HoverUnderline;
            this.linkService.LinkColor = Color.FromArgb(0xff, 0x9d, 0x45);
            this.linkService.Location = new Point(0x89, 0x197);
            this.linkService.Name = "linkService";
            this.linkService.Size = new Size(0x89, 12);
            this.linkService.TabIndex = 11;
            this.linkService.TabStop = true;
            this.linkService.Text = "《云记服务使用协议》";
            this.cbOk.AutoSize = true;
            this.cbOk.BackColor = Color.Transparent;
            this.cbOk.CanReadOnly = true;
            this.cbOk.Checked = true;
            this.cbOk.CheckState = CheckState.Checked;
            this.cbOk.Location = new Point(11, 0x195);
            this.cbOk.Name = "cbOk";
            this.cbOk.Size = new Size(120, 0x10);
            this.cbOk.TabIndex = 10;
            this.cbOk.Text = "我已经看过并同意";
            this.cbOk.UseVisualStyleBackColor = false;
            this.cbOk.CheckedChanged += new EventHandler(this.cbOk_CheckedChanged);
            this.label2.AutoSize = true;
            this.label2.Font = new Font("宋体", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.label2.Location = new Point(11, 0x113);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x81, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "请设置您的登录密码:";
            this.label17.AutoSize = true;
            this.label17.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.label17.Location = new Point(0x13, 0xdb);
            this.label17.Name = "label17";
            this.label17.Size = new Size(0x29, 12);
            this.label17.TabIndex = 0;
            this.label17.Text = "验证码";
            this.DbRegCode.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.DbRegCode.BorderStyle = BorderStyle.None;
            this.DbRegCode.Font = new Font("宋体", 10f);
            this.DbRegCode.Location = new Point(3, 6);
            this.DbRegCode.Name = "DbRegCode";
            this.DbRegCode.Size = new Size(0xd8, 0x10);
            this.DbRegCode.TabIndex = 5;
            this.label15.AutoSize = true;
            this.label15.Location = new Point(0x13, 0x166);
            this.label15.Name = "label15";
            this.label15.Size = new Size(0x35, 12);
            this.label15.TabIndex = 0;
            this.label15.Text = "确认密码";
            this.label13.AutoSize = true;
            this.label13.Location = new Point(0x13, 0x13c);
            this.label13.Name = "label13";
            this.label13.Size = new Size(0x1d, 12);
            this.label13.TabIndex = 0;
            this.label13.Text = "密码";
            this.DbGodPwd2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.DbGodPwd2.BorderStyle = BorderStyle.None;
            this.DbGodPwd2.Font = new Font("宋体", 10f);
            this.DbGodPwd2.Location = new Point(3, 6);
            this.DbGodPwd2.Name = "DbGodPwd2";
            this.DbGodPwd2.PasswordChar = '*';
            this.DbGodPwd2.Size = new Size(0x178, 0x10);
            this.DbGodPwd2.TabIndex = 9;
            this.DbGodPwd1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.DbGodPwd1.BorderStyle = BorderStyle.None;
            this.DbGodPwd1.Font = new Font("宋体", 10f);
            this.DbGodPwd1.Location = new Point(3, 6);
            this.DbGodPwd1.Name = "DbGodPwd1";
            this.DbGodPwd1.PasswordChar = '*';
            this.DbGodPwd1.Size = new Size(0x178, 0x10);
            this.DbGodPwd1.TabIndex = 8;
            this.myCheckBox1.AutoSize = true;
            this.myCheckBox1.CanReadOnly = true;
            this.myCheckBox1.Location = new Point(0x141, 0xf7);
            this.myCheckBox1.Name = "myCheckBox1";
            this.myCheckBox1.Size = new Size(0x48, 0x10);
            this.myCheckBox1.TabIndex = 7;
            this.myCheckBox1.Text = "跳过验证";
            this.myCheckBox1.UseVisualStyleBackColor = true;
            this.myCheckBox1.Visible = false;
            this.myCheckBox1.CheckedChanged += new EventHandler(this.myCheckBox1_CheckedChanged);
            this.myLabel3.AutoSize = true;
            this.myLabel3.CanReadOnly = true;
            this.myLabel3.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.myLabel3.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.myLabel3.Location = new Point(0x13, 0x8b);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new Size(0x1d, 12);
            this.myLabel3.TabIndex = 0x38;
            this.myLabel3.Text = "QQ号";
            this.myPanelBorder.BackColor = Color.Transparent;
            this.myPanelBorder.BorderColor = Color.FromArgb(250, 250, 250);
            this.myPanelBorder.Controls.Add(this.myPanel2);
            this.myPanelBorder.Controls.Add(this.myPanelHead);
            this.myPanelBorder.Dock = DockStyle.Fill;
            this.myPanelBorder.Location = new Point(0, 0);
            this.myPanelBorder.MouseDownImage = null;
            this.myPanelBorder.MouseEnterImage = null;
            this.myPanelBorder.MouseLeaveColor = Color.Transparent;
            this.myPanelBorder.MouseOnColor = Color.Transparent;
            this.myPanelBorder.Name = "myPanelBorder";
            this.myPanelBorder.Padding = new Padding(1);
            this.myPanelBorder.Size = new Size(580, 600);
            this.myPanelBorder.TabIndex = 0x8e;
            this.myPanelBorder.TransparentColor = Color.Transparent;
            this.myPanel2.BorderColor = Color.White;
            this.myPanel2.Controls.Add(this.linkLabel1);
            this.myPanel2.Controls.Add(this.myLabel10);
            this.myPanel2.Controls.Add(this.myLabel9);
            this.myPanel2.Controls.Add(this.myLabel8);
            this.myPanel2.Controls.Add(this.myLabel7);
            this.myPanel2.Controls.Add(this.myLabel6);
            this.myPanel2.Controls.Add(this.myLabel5);
            this.myPanel2.Controls.Add(this.myLabel4);
            this.myPanel2.Controls.Add(this.myPanel8);
            this.myPanel2.Controls.Add(this.myPanel7);
            this.myPanel2.Controls.Add(this.myPanel6);
            this.myPanel2.Controls.Add(this.myPanel5);
            this.myPanel2.Controls.Add(this.myPanel4);
            this.myPanel2.Controls.Add(this.myPanel3);
            this.myPanel2.Controls.Add(this.myPanel1);
            this.myPanel2.Controls.Add(this.label6);
            this.myPanel2.Controls.Add(this.myCheckBox1);
            this.myPanel2.Controls.Add(this.label17);
            this.myPanel2.Controls.Add(this.cbOk);
            this.myPanel2.Controls.Add(this.myLabel3);
            this.myPanel2.Controls.Add(this.myLabel2);
            this.myPanel2.Controls.Add(this.linkService);
            this.myPanel2.Controls.Add(this.label1);
            this.myPanel2.Controls.Add(this.label2);
            this.myPanel2.Controls.Add(this.label13);
            this.myPanel2.Controls.Add(this.label15);
            this.myPanel2.Controls.Add(this.myLabel1);
            this.myPanel2.Dock = DockStyle.Fill;
            this.myPanel2.Location = new Point(1, 0x3d);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.MouseLeaveColor = Color.Transparent;
            this.myPanel2.MouseOnColor = Color.Transparent;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new Size(0x242, 0x21a);
            this.myPanel2.TabIndex = 0x8d;
            this.myPanel2.TransparentColor = Color.Transparent;
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new Point(0x1e3, 0xb3);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new Size(0x35, 12);
            this.linkLabel1.TabIndex = 0x53;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "取消绑定";
            this.linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            this.myLabel10.AutoSize = true;
            this.myLabel10.CanReadOnly = true;
            this.myLabel10.ForeColor = Color.Red;
            this.myLabel10.Location = new Point(0x1d8, 0x166);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.Size = new Size(11, 12);
            this.myLabel10.TabIndex = 0x52;
            this.myLabel10.Text = "*";
            this.myLabel9.AutoSize = true;
            this.myLabel9.CanReadOnly = true;
            this.myLabel9.ForeColor = Color.Red;
            this.myLabel9.Location = new Point(0x1d8, 0x13c);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.Size = new Size(11, 12);
            this.myLabel9.TabIndex = 0x51;
            this.myLabel9.Text = "*";
            this.myLabel8.AutoSize = true;
            this.myLabel8.CanReadOnly = true;
            this.myLabel8.ForeColor = Color.Red;
            this.myLabel8.Location = new Point(0x1d8, 0xb3);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.Size = new Size(11, 12);
            this.myLabel8.TabIndex = 80;
            this.myLabel8.Text = "*";
            this.myLabel7.AutoSize = true;
            this.myLabel7.CanReadOnly = true;
            this.myLabel7.ForeColor = Color.Red;
            this.myLabel7.Location = new Point(0x1d8, 0x3b);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.Size = new Size(11, 12);
            this.myLabel7.TabIndex = 0x4f;
            this.myLabel7.Text = "*";
            this.myLabel6.BackColor = Color.Transparent;
            this.myLabel6.CanReadOnly = true;
            this.myLabel6.Cursor = Cursors.Hand;
            this.myLabel6.Font = new Font("微软雅黑", 10f);
            this.myLabel6.ForeColor = Color.White;
            this.myLabel6.Image = Properties.Resources.bg01;
            this.myLabel6.Location = new Point(0xc0, 0x1c2);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.Size = new Size(0xc3, 0x1f);
            this.myLabel6.TabIndex = 12;
            this.myLabel6.Text = "提交注册";
            this.myLabel6.TextAlign = ContentAlignment.MiddleCenter;
            this.myLabel6.Click += new EventHandler(this.bNext_Click);
            this.myLabel6.MouseEnter += new EventHandler(this.myLabel4_MouseEnter);
            this.myLabel6.MouseLeave += new EventHandler(this.myLabel4_MouseLeave);
            this.myLabel5.AutoSize = true;
            this.myLabel5.CanReadOnly = true;
            this.myLabel5.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.myLabel5.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.myLabel5.Location = new Point(0x1e3, 0x3b);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.Size = new Size(0x4d, 12);
            this.myLabel5.TabIndex = 0x4d;
            this.myLabel5.Text = "(或个人昵称)";
            this.myLabel4.BackColor = Color.Transparent;
            this.myLabel4.CanReadOnly = true;
            this.myLabel4.Cursor = Cursors.Hand;
            this.myLabel4.Font = new Font("微软雅黑", 10f);
            this.myLabel4.ForeColor = Color.White;
            this.myLabel4.Image = Properties.Resources.bg01;
            this.myLabel4.Location = new Point(0x141, 210);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Size = new Size(0x8e, 0x1f);
            this.myLabel4.TabIndex = 6;
            this.myLabel4.Text = "获取验证码";
            this.myLabel4.TextAlign = ContentAlignment.MiddleCenter;
            this.myLabel4.Click += new EventHandler(this.myLabel4_Click);
            this.myLabel4.MouseEnter += new EventHandler(this.myLabel4_MouseEnter);
            this.myLabel4.MouseLeave += new EventHandler(this.myLabel4_MouseLeave);
            this.myPanel8.BackColor = Color.White;
            this.myPanel8.BorderArc = 1;
            this.myPanel8.BorderColor = Color.FromArgb(0xd1, 0xd1, 0xd1);
            this.myPanel8.Controls.Add(this.DbRegCode);
            this.myPanel8.Location = new Point(0x54, 0xd3);
            this.myPanel8.MouseDownImage = null;
            this.myPanel8.MouseEnterImage = null;
            this.myPanel8.MouseLeaveColor = Color.Transparent;
            this.myPanel8.MouseOnColor = Color.Transparent;
            this.myPanel8.Name = "myPanel8";
            this.myPanel8.Size = new Size(0xde, 0x1c);
            this.myPanel8.TabIndex = 5;
            this.myPanel8.TransparentColor = Color.Transparent;
            this.myPanel7.BackColor = Color.White;
            this.myPanel7.BorderArc = 1;
            this.myPanel7.BorderColor = Color.FromArgb(0xd1, 0xd1, 0xd1);
            this.myPanel7.Controls.Add(this.DbGodMail);
            this.myPanel7.Location = new Point(0x54, 0xab);
            this.myPanel7.MouseDownImage = null;
            this.myPanel7.MouseEnterImage = null;
            this.myPanel7.MouseLeaveColor = Color.Transparent;
            this.myPanel7.MouseOnColor = Color.Transparent;
            this.myPanel7.Name = "myPanel7";
            this.myPanel7.Size = new Size(0x17e, 0x1c);
            this.myPanel7.TabIndex = 4;
            this.myPanel7.TransparentColor = Color.Transparent;
            this.myPanel6.BackColor = Color.White;
            this.myPanel6.BorderArc = 1;
            this.myPanel6.BorderColor = Color.FromArgb(0xd1, 0xd1, 0xd1);
            this.myPanel6.Controls.Add(this.DbGodQq);
            this.myPanel6.Location = new Point(0x54, 0x83);
            this.myPanel6.MouseDownImage = null;
            this.myPanel6.MouseEnterImage = null;
            this.myPanel6.MouseLeaveColor = Color.Transparent;
            this.myPanel6.MouseOnColor = Color.Transparent;
            this.myPanel6.Name = "myPanel6";
            this.myPanel6.Size = new Size(0x17e, 0x1c);
            this.myPanel6.TabIndex = 3;
            this.myPanel6.TransparentColor = Color.Transparent;
            this.myPanel5.BackColor = Color.White;
            this.myPanel5.BorderArc = 1;
            this.myPanel5.BorderColor = Color.FromArgb(0xd1, 0xd1, 0xd1);
            this.myPanel5.Controls.Add(this.DbGodPwd2);
            this.myPanel5.Location = new Point(0x54, 0x15e);
            this.myPanel5.MouseDownImage = null;
            this.myPanel5.MouseEnterImage = null;
            this.myPanel5.MouseLeaveColor = Color.Transparent;
            this.myPanel5.MouseOnColor = Color.Transparent;
            this.myPanel5.Name = "myPanel5";
            this.myPanel5.Size = new Size(0x17e, 0x1c);
            this.myPanel5.TabIndex = 9;
            this.myPanel5.TransparentColor = Color.Transparent;
            this.myPanel4.BackColor = Color.White;
            this.myPanel4.BorderArc = 1;
            this.myPanel4.BorderColor = Color.FromArgb(0xd1, 0xd1, 0xd1);
            this.myPanel4.Controls.Add(this.DbGodPwd1);
            this.myPanel4.Location = new Point(0x54, 0x134);
            this.myPanel4.MouseDownImage = null;
            this.myPanel4.MouseEnterImage = null;
            this.myPanel4.MouseLeaveColor = Color.Transparent;
            this.myPanel4.MouseOnColor = Color.Transparent;
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Size = new Size(0x17e, 0x1c);
            this.myPanel4.TabIndex = 8;
            this.myPanel4.TransparentColor = Color.Transparent;
            this.myPanel3.BackColor = Color.White;
            this.myPanel3.BorderArc = 1;
            this.myPanel3.BorderColor = Color.FromArgb(0xd1, 0xd1, 0xd1);
            this.myPanel3.Controls.Add(this.DbGodTel);
            this.myPanel3.Location = new Point(0x54, 0x5b);
            this.myPanel3.MouseDownImage = null;
            this.myPanel3.MouseEnterImage = null;
            this.myPanel3.MouseLeaveColor = Color.Transparent;
            this.myPanel3.MouseOnColor = Color.Transparent;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new Size(0x17e, 0x1c);
            this.myPanel3.TabIndex = 2;
            this.myPanel3.TransparentColor = Color.Transparent;
            this.myPanel1.BackColor = Color.White;
            this.myPanel1.BorderArc = 1;
            this.myPanel1.BorderColor = Color.FromArgb(0xd1, 0xd1, 0xd1);
            this.myPanel1.Controls.Add(this.DbGodName);
            this.myPanel1.Location = new Point(0x54, 0x33);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = Color.Transparent;
            this.myPanel1.MouseOnColor = Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new Size(0x17e, 0x1c);
            this.myPanel1.TabIndex = 1;
            this.myPanel1.TransparentColor = Color.Transparent;
            this.label6.AutoSize = true;
            this.label6.Font = new Font("黑体", 12f);
            this.label6.Location = new Point(11, 15);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x98, 0x10);
            this.label6.TabIndex = 0x45;
            this.label6.Text = "请输入您的公司信息";
            this.myLabel1.AutoSize = true;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.myLabel1.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.myLabel1.Location = new Point(0x13, 0x3b);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new Size(0x35, 12);
            this.myLabel1.TabIndex = 0x35;
            this.myLabel1.Text = "公司全称";
            this.myPanelHead.BackColor = Color.Transparent;
            this.myPanelHead.BorderColor = Color.White;
            this.myPanelHead.Controls.Add(this.myBorder1);
            this.myPanelHead.Controls.Add(this.label5);
            this.myPanelHead.Controls.Add(this.myHeadControl1);
            this.myPanelHead.Dock = DockStyle.Top;
            this.myPanelHead.Location = new Point(1, 1);
            this.myPanelHead.MouseDownImage = null;
            this.myPanelHead.MouseEnterImage = null;
            this.myPanelHead.MouseLeaveColor = Color.Transparent;
            this.myPanelHead.MouseOnColor = Color.Transparent;
            this.myPanelHead.Name = "myPanelHead";
            this.myPanelHead.Size = new Size(0x242, 60);
            this.myPanelHead.TabIndex = 0x8b;
            this.myPanelHead.TransparentColor = Color.Transparent;
            this.myPanelHead.MouseDown += new MouseEventHandler(this.myPanelHead_MouseDown);
            this.myBorder1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.myBorder1.BackColor = Color.FromArgb(0xd1, 0xd1, 0xd1);
            this.myBorder1.BorderColor = Color.Transparent;
            this.myBorder1.Location = new Point(8, 0x39);
            this.myBorder1.MouseDownImage = null;
            this.myBorder1.MouseEnterImage = null;
            this.myBorder1.MouseLeaveColor = Color.Transparent;
            this.myBorder1.MouseOnColor = Color.Transparent;
            this.myBorder1.Name = "myBorder1";
            this.myBorder1.Size = new Size(560, 1);
            this.myBorder1.TabIndex = 1;
            this.myBorder1.TransparentColor = Color.Transparent;
            this.label5.AutoSize = true;
            this.label5.Font = new Font("微软雅黑", 14f);
            this.label5.Location = new Point(5, 0x1b);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x58, 0x19);
            this.label5.TabIndex = 0;
            this.label5.Text = "注册帐号";
            this.myHeadControl1.BackColor = Color.FromArgb(0xf2, 0xf2, 0xf2);
            this.myHeadControl1.Dock = DockStyle.Fill;
            this.myHeadControl1.Location = new Point(0, 0);
            this.myHeadControl1.Name = "myHeadControl1";
            this.myHeadControl1.Size = new Size(0x242, 60);
            this.myHeadControl1.TabIndex = 2;
            this.myHeadControl1.MouseDown += new MouseEventHandler(this.myHeadControl1_MouseDown_1);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0xf2, 0xf2, 0xf2);
            base.ClientSize = new Size(580, 600);
            base.Controls.Add(this.myPanelBorder);
            base.Name = "FormLogReg";
            this.Text = "云记 - 注册帐号";
            base.Load += new EventHandler(this.FormLogReg_Load);
            this.myPanelBorder.ResumeLayout(false);
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            this.myPanel8.ResumeLayout(false);
            this.myPanel8.PerformLayout();
            this.myPanel7.ResumeLayout(false);
            this.myPanel7.PerformLayout();
            this.myPanel6.ResumeLayout(false);
            this.myPanel6.PerformLayout();
            this.myPanel5.ResumeLayout(false);
            this.myPanel5.PerformLayout();
            this.myPanel4.ResumeLayout(false);
            this.myPanel4.PerformLayout();
            this.myPanel3.ResumeLayout(false);
            this.myPanel3.PerformLayout();
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.myPanelHead.ResumeLayout(false);
            this.myPanelHead.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Sends the typed mobile number to FormLogMail, with MsgType "1", for unbinding.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Only emptiness is checked here. The number is not validated before it is passed to
            // the unbind dialog.
            if (this.DbGodMail.Text.Trim() == "")
            {
                base.MessageBoxShow("请输入需要解绑的手机号码。");
            }
            else
            {
                // ShowDialog blocks this form until the unbind dialog closes. Its result is not
                // read.
                new FormLogMail { MsgType = "1", PhNum = this.DbGodMail.Text.Trim() }.ShowDialog();
            }
        }

        /// <summary>
        /// Runs after the base form's loading, so focus lands on the first required field.
        /// </summary>
        protected override void OnPostLoad(EventArgs e)
        {
            this.DbGodName.Focus();
        }

        private void linkReVerify_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        /// <summary>
        /// Abandoning asks for confirmation. The timer is stopped before Close so that no later
        /// tick tries to Invoke into the closed form.
        /// </summary>
        private void myButtonClose_Click(object sender, EventArgs e)
        {
            if (base.NotifyBoxShow("", "确定放弃注册?", true) == DialogResult.OK)
            {
                this._calculagraph.Stop();
                base.Close();
            }
        }

        /// <summary>
        /// Toggles between maximized and normal. Any other state goes to maximized.
        /// </summary>
        private void myButtonMax_Click(object sender, EventArgs e)
        {
            base.WindowState = (base.WindowState == FormWindowState.Maximized) ? FormWindowState.Normal : FormWindowState.Maximized;
        }

        private void myButtonMin_Click(object sender, EventArgs e)
        {
            base.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Checked means the SMS code is skipped: the field is cleared and disabled, so bNext_Click
        /// accepts an empty code.
        /// </summary>
        private void myCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.myCheckBox1.Checked)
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
        /// Same confirmation and stop-then-close order as myButtonClose_Click, for the header
        /// control's close event.
        /// </summary>
        private void myHeadControl1_Close(object sender, EventArgs e)
        {
            if (base.NotifyBoxShow("", "确定放弃注册?", true) == DialogResult.OK)
            {
                this._calculagraph.Stop();
                base.Close();
            }
        }

        /// <summary>
        /// Header presses are handed to the base form's OnFormMouseMove. Both MouseDown handlers
        /// here do the same.
        /// </summary>
        private void myHeadControl1_MouseDown(object sender, MouseEventArgs e)
        {
            base.OnFormMouseMove();
        }

        private void myHeadControl1_MouseDown_1(object sender, MouseEventArgs e)
        {
            base.OnFormMouseMove();
        }

        private void myLabel2_Click(object sender, EventArgs e)
        {
        }

        private void myLabel4_Click(object sender, EventArgs e)
        {
            // While counting down the label shows only digits, so clicks are ignored until the
            // text contains "获取" again.
            if (this.myLabel4.Text.Contains("获取"))
            {
                string text = this.DbGodMail.Text.Trim();
                // IsPhoneNumber decides validity. The KeyPress filter limits only typed
                // characters, so pasted text still reaches this check.
                if (!CommonSrv.IsPhoneNumber(text))
                {
                    this.DbGodMail.Focus();
                    base.NotifyBoxShow("", "必须输入有效的手机号码！", false);
                }
                else
                {
                    try
                    {
                        string str2 = this.DbGodName.Text;
                        // Set before Start so that the first tick shows 120 and not what is left
                        // from an earlier countdown.
                        _timeNum = 120;
                        // Unchecking the hidden skip box re-enables the code field through its
                        // CheckedChanged handler, which makes the code required again in
                        // bNext_Click.
                        this.myCheckBox1.Checked = false;
                        // If the send throws, Start below is skipped and the catch restores a
                        // clickable label, so no countdown runs for a failed request.
                        WinSrv.VerifyGodInfo(text, str2, "1");
                        this._calculagraph.Start();
                        Cursor.Current = Cursors.WaitCursor;
                    }
                    catch (Exception exception)
                    {
                        // This text also contains "获取", so the user can retry right away after a
                        // failed request.
                        this.myLabel4.Text = "获取邀请码";
                        this._calculagraph.Stop();
                        // Shows the message and full exception text. _timeNum keeps the 120 set
                        // above, which the next successful send sets again anyway.
                        base.MessageBoxShow(exception.Message, exception.ToString(), "", false);
                    }
                }
            }
        }

        private void myLabel4_MouseEnter(object sender, EventArgs e)
        {
            // Shared with the submit label. Hover images change only while the label is enabled.
            MyLabel label = sender as MyLabel;
            // The sender is cast with as, so these handlers expect only MyLabel senders: myLabel4
            // and myLabel6 in this layout.
            if (label.Enabled)
            {
                label.Image = Properties.Resources.bg02;
            }
        }

        private void myLabel4_MouseLeave(object sender, EventArgs e)
        {
            MyLabel label = sender as MyLabel;
            if (label.Enabled)
            {
                label.Image = Properties.Resources.bg01;
            }
        }

        private void myPanelHead_MouseDown(object sender, MouseEventArgs e)
        {
            base.OnFormMouseMove();
        }
    }
}
