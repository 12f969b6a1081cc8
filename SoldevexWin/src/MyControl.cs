using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Soldevex.Win
{
    /// <summary>
    /// Base of the program's pages: a user control that, like MyForm, holds a data set and is the
    /// host of its common controls.
    /// </summary>
    public class MyControl : UserControl, IForm
    {
        private MyBindingSources _AppBindingSources;

        public MyControl()
        {
            _AppBindingSources = new MyBindingSources(this);
            AppID = "";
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
        /// Asked before the page is closed: null lets it close, anything else is shown to the user
        /// as the reason to keep it.
        /// </summary>
        public virtual object Check()
        {
            return null;
        }

        /// <summary>
        /// Hands the page to every common control before the Load handlers run, and raises
        /// OnPostLoad after them.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            MyFormSrv.FormLoad(this, this);
            base.OnLoad(e);
            OnPostLoad(e);
        }

        protected virtual void OnPostLoad(EventArgs e)
        {
        }

        public event EventHandler Submited;

        public void OnSubmited()
        {
            if (Submited != null) Submited(this, EventArgs.Empty);
        }

        public void UnBindData()
        {
            MyFormSrv.UnBindData(this);
        }

        /// <summary>
        /// Writes pending edits into AppDataSet.
        /// </summary>
        public void AppEndEdit()
        {
            MyFormSrv.AppEndEdit(this, this);
        }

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
        #endregion
    }
}
