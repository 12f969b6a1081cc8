using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Soldevex.Win
{
    /// <summary>
    /// Base of the program's forms: a borderless window (MyHeadControl draws the title bar) that
    /// holds a data set, binds its controls to it and shows messages and a wait bar.
    /// </summary>
    public class MyForm : Form, IForm
    {
        private MyBindingSources _AppBindingSources;
        private DataSet _BoundDataSet = null;
        private Form _WaitBar = null;
        private bool _HasShadown = true;
        private bool _IsEllipse = false;

        public MyForm()
        {
            _AppBindingSources = new MyBindingSources(this);
            AppID = "";
            FormBorderStyle = FormBorderStyle.None;
        }

        #region IForm
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataSet AppDataSet { get; set; }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string AppID { get; set; }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool AppIsEditing { get; set; }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IForm AppShareForm { get; set; }
        [Browsable(false)]
        public MyBindingSources AppBindingSources { get { return _AppBindingSources; } }

        /// <summary>
        /// Lets another form or page ask this one to do something by name; does nothing here.
        /// </summary>
        public virtual void AppCallForm(string callMethod, object callState)
        {
        }

        public void NotifyBoxShow(Control control, string message)
        {
            MyFormSrv.MessageBoxShow(message);
        }
        #endregion

        /// <summary>
        /// The result a dialog hands back to its caller (a HashItem, a string, a data set ...).
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object Message { get; set; }

        /// <summary>
        /// True once the dialog was confirmed.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool FormReasult { get; set; }

        /// <summary>
        /// Draws a drop shadow under the window; read when the window is created.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool HasShadown
        {
            get { return _HasShadown; }
            set { _HasShadown = value; }
        }

        /// <summary>
        /// Setting true cuts the window's corners to its current size.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool bol_isEllipse
        {
            get { return _IsEllipse; }
            set
            {
                _IsEllipse = value;
                if (value) Region = new Region(WinSrv.GetRoundedPath(this, 4));
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                if (_HasShadown) cp.ClassStyle |= 0x20000; //CS_DROPSHADOW
                return cp;
            }
        }

        #region load
        /// <summary>
        /// Hands the form to every common control before the Load handlers run, and raises
        /// OnPostLoad after them.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            MyFormSrv.FormLoad(this, this);
            base.OnLoad(e);
            OnPostLoad(e);
        }

        /// <summary>
        /// Runs after the Load handlers.
        /// </summary>
        protected virtual void OnPostLoad(EventArgs e)
        {
        }
        #endregion

        #region submit
        /// <summary>
        /// Raised when the form has saved or chosen something its caller should take up.
        /// </summary>
        public event EventHandler Submited;

        public void OnSubmited()
        {
            if (Submited != null) Submited(this, EventArgs.Empty);
        }
        #endregion

        #region binding
        public void BindData()
        {
            BindData(this, AppDataSet);
        }

        public void BindData(Control control, DataSet dataSet)
        {
            MyFormSrv.BindData(this, control, dataSet, ref _BoundDataSet);
        }

        public void UnBindData()
        {
            UnBindData(this, AppDataSet);
        }

        public void UnBindData(Control control, DataSet dataSet)
        {
            MyFormSrv.UnBindData(control);
        }

        /// <summary>
        /// Writes pending edits into AppDataSet; a change written sets AppIsEditing.
        /// </summary>
        public void AppEndEdit()
        {
            MyFormSrv.AppEndEdit(this, this);
        }
        #endregion

        #region message box
        public void MessageBoxShow(string message)
        {
            MyFormSrv.MessageBoxShow(message);
        }

        public void MessageBoxShow(string message, string detail)
        {
            MyFormSrv.MessageBoxShow(message);
        }

        /// <summary>
        /// Callers pass ("", message, ...) as well as (message, detail, ...): an empty message
        /// shows detail.
        /// </summary>
        public void MessageBoxShow(string message, string detail, bool isDetail)
        {
            MyFormSrv.MessageBoxShow(message == "" ? detail : message);
        }

        public void MessageBoxShow(string code, string message, Exception exception)
        {
            MyFormSrv.MessageBoxShow(message);
        }

        public void MessageBoxShow(string code, string message, string detail)
        {
            MyFormSrv.MessageBoxShow(message);
        }

        public void MessageBoxShow(string code, string message, string detail, bool openXmlView)
        {
            MyFormSrv.MessageBoxShow(message);
        }

        public DialogResult NotifyBoxShow(string title, string message)
        {
            return MyFormSrv.NotifyBoxShow(title, message, false);
        }

        /// <summary>
        /// ask shows OK and Cancel.
        /// </summary>
        public DialogResult NotifyBoxShow(string title, string message, bool ask)
        {
            return MyFormSrv.NotifyBoxShow(title, message, ask);
        }

        public DialogResult NotifyBoxShow(string title, string message, MessageBoxIcon icon, bool ask)
        {
            return MyFormSrv.NotifyBoxShow(title, message, icon, ask);
        }
        #endregion

        #region wait bar
        public void OpenWaitBar()
        {
            OpenWaitBar("", 0, null);
        }

        public void OpenWaitBar(string message)
        {
            OpenWaitBar(message, 0, null);
        }

        public void OpenWaitBar(string message, int delay)
        {
            OpenWaitBar(message, delay, null);
        }

        /// <summary>
        /// The trace of the server's work is not followed: the bar shows message only.
        /// </summary>
        public void OpenWaitBar(string message, string traceID, bool isTrace, int interval)
        {
            OpenWaitBar(message, 0, null);
        }

        /// <summary>
        /// Shows a small window over the form with message, and a stop button calling stop when
        /// given. A later call only changes the text.
        /// </summary>
        public void OpenWaitBar(string message, int delay, EventHandler stop)
        {
            if (_WaitBar == null)
            {
                _WaitBar = new Form();
                _WaitBar.FormBorderStyle = FormBorderStyle.FixedSingle;
                _WaitBar.ControlBox = false;
                _WaitBar.ShowInTaskbar = false;
                _WaitBar.StartPosition = FormStartPosition.Manual;
                _WaitBar.Size = new Size(320, stop == null ? 60 : 90);
                _WaitBar.Location = new Point(Left + (Width - _WaitBar.Width) / 2, Top + (Height - _WaitBar.Height) / 2);
                Label label = new Label();
                label.Dock = DockStyle.Fill;
                label.TextAlign = ContentAlignment.MiddleCenter;
                _WaitBar.Controls.Add(label);
                if (stop != null)
                {
                    Button button = new Button();
                    button.Text = "停止";
                    button.Dock = DockStyle.Bottom;
                    button.Click += stop;
                    _WaitBar.Controls.Add(button);
                }
                _WaitBar.Show(this);
            }
            _WaitBar.Controls[0].Text = message == "" ? "请稍候..." : message;
            _WaitBar.Refresh();
            Cursor = Cursors.WaitCursor;
        }

        public void CloseWaitBar()
        {
            if (_WaitBar != null)
            {
                _WaitBar.Close();
                _WaitBar.Dispose();
                _WaitBar = null;
            }
            Cursor = Cursors.Default;
        }
        #endregion

        /// <summary>
        /// Called from a MouseDown on the title area: the form follows the mouse until the left
        /// button is released.
        /// </summary>
        public void OnFormMouseMove()
        {
            Point start = MousePosition;
            Point location = Location;
            Timer timer = new Timer();
            timer.Interval = 15;
            timer.Tick += delegate
            {
                if ((MouseButtons & MouseButtons.Left) == 0)
                {
                    timer.Dispose();
                    return;
                }
                Location = new Point(location.X + MousePosition.X - start.X, location.Y + MousePosition.Y - start.Y);
            };
            timer.Start();
        }
    }
}
