using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Soldevex.Win
{
    /// <summary>
    /// Base of one row of a MyDataList: shows a DataRow and is shown in SelectedColor while
    /// Checked.
    /// </summary>
    public class MyControlChild : UserControl
    {
        private bool _Checked = false;
        private Color _NormalColor = Color.Empty;
        private Color _SelectedColor = Color.FromArgb(228, 240, 252);

        public MyControlChild()
        {
            AppID = "";
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string AppID { get; set; }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataRow Row { get; set; }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IForm AppShareForm { get; set; }
        /// <summary>
        /// The list the row was added to; MyDataList sets it.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public MyDataList ParentDataList { get; set; }

        [Category("Soldevex"), Description("选中时的背景色")]
        public Color SelectedColor
        {
            get { return _SelectedColor; }
            set { _SelectedColor = value; }
        }

        /// <summary>
        /// Selected: the row takes SelectedColor, and gets its own back colour again when cleared.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Checked
        {
            get { return _Checked; }
            set
            {
                if (_Checked == value) return;
                _Checked = value;
                if (value)
                {
                    _NormalColor = BackColor;
                    BackColor = _SelectedColor;
                }
                else
                {
                    BackColor = _NormalColor;
                }
            }
        }

        /// <summary>
        /// The row after this one in ParentDataList, or the one before when this is the last;
        /// null when there is no other row.
        /// </summary>
        public MyControlChild NextControlChild()
        {
            if (ParentDataList == null) return null;
            int i = ParentDataList.Items.IndexOf(this);
            if (i < 0) return null;
            if (i + 1 < ParentDataList.Items.Count) return ParentDataList.Items[i + 1];
            return i > 0 ? ParentDataList.Items[i - 1] : null;
        }

        public event EventHandler Submited;

        public void OnSubmited()
        {
            if (Submited != null) Submited(this, EventArgs.Empty);
        }

        #region message box
        public void MessageBoxShow(string message)
        {
            MyFormSrv.MessageBoxShow(message);
        }

        /// <summary>
        /// An empty message shows detail.
        /// </summary>
        public void MessageBoxShow(string message, string detail, bool isDetail)
        {
            MyFormSrv.MessageBoxShow(message == "" ? detail : message);
        }

        public void MessageBoxShow(string code, string message, Exception exception)
        {
            MyFormSrv.MessageBoxShow(message);
        }

        public void MessageBoxShow(string code, string message, string detail, bool openXmlView)
        {
            MyFormSrv.MessageBoxShow(message);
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
