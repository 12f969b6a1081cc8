/*
 * A user control pairs a borderless text box that fills it with a 20-pixel picture box docked at
 * the right that acts as a button. Clicking the button raises PopOptionBox. When the text box has
 * data bindings, the event carries the current row of the form's binding source for BindTableName.
 * The inner text box's text, focus loss and text changes are surfaced as the control's own.
 * FormLoad must run before a click on a bound box, because that click reads the stored form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Common;

namespace Soldevex.Win
{
    /// <summary>
    /// A text field with a button at its right (showing Image); the button raises PopOptionBox so
    /// the handler can let the user pick a value, which it writes into the passed DataRow when the
    /// box is bound, or into Text.
    /// </summary>
    public class MyOptionBox : UserControl, ICommonControl, IOneColumn
    {
        private TextBox _TextBox;
        private PictureBox _Button;
        private IForm _iForm = null;
        private RightType _RightType = RightType.None;
        private bool _CanReadOnly = true;
        private bool _ReadOnly = false;
        private string _BindTableName = "";
        private string _BindColumnName = "";

        public event PopOptionBoxEventHandler PopOptionBox;

        public MyOptionBox()
        {
            _TextBox = new TextBox();
            _TextBox.BorderStyle = BorderStyle.None;
            _TextBox.Dock = DockStyle.Fill;
            // Forwarding lets anyone subscribed to this control's LostFocus or TextChanged see
            // activity that happens inside the inner text box.
            _TextBox.LostFocus += delegate { OnLostFocus(EventArgs.Empty); };
            _TextBox.TextChanged += delegate { OnTextChanged(EventArgs.Empty); };
            _Button = new PictureBox();
            _Button.Dock = DockStyle.Right;
            _Button.Width = 20;
            _Button.SizeMode = PictureBoxSizeMode.CenterImage;
            _Button.Cursor = Cursors.Hand;
            _Button.Click += Button_Click;
            // The button is added last, so docking gives it the right strip first and the text box
            // fills the rest.
            Controls.Add(_TextBox);
            Controls.Add(_Button);
            Size = new Size(150, 23);
        }

        private void Button_Click(object sender, EventArgs e)
        {
            // With no subscriber the click does nothing and no arguments are built.
            if (PopOptionBox == null) return;
            PopOptionBoxEventArgs args = new PopOptionBoxEventArgs();
            args.IsActionClick = true;
            // Having bindings is the test for bound mode. An unbound box leaves args.DataRow
            // unset.
            if (_TextBox.DataBindings.Count > 0)
            {
                // This needs _iForm from FormLoad and a binding source keyed by BindTableName.
                // Current is cast with "as", so a source with no current DataRowView also leaves
                // DataRow null.
                DataRowView current = _iForm.AppBindingSources[BindTableName].Current as DataRowView;
                if (current != null) args.DataRow = current.Row;
            }
            PopOptionBox(this, args);
        }

        #region property
        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return _TextBox.Text; }
            set { _TextBox.Text = value; }
        }

        [Category("Soldevex"), DefaultValue(false)]
        public bool ReadOnly
        {
            get { return _TextBox.ReadOnly; }
            // A read-only TextBox otherwise switches to the system read-only color. Reapplying
            // BackColor keeps it matching the control.
            set { _TextBox.ReadOnly = value; _TextBox.BackColor = BackColor; }
        }

        [Category("Soldevex"), Description("按钮图标")]
        public Image Image
        {
            get { return _Button.Image; }
            set { _Button.Image = value; }
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            _TextBox.BackColor = BackColor;
            base.OnBackColorChanged(e);
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object OneValue
        {
            get { return Text; }
            // Null is stored as an empty string, so reading it back gives "" rather than null.
            // Other values keep only their text, so 12 reads back as "12".
            set { Text = value == null ? "" : value.ToString(); }
        }
        #endregion

        #region ICommonControl
        [Category("Soldevex"), DisplayName("4.CanReadOnly"), Description("定义当前控件是否参与只读控制中"), DefaultValue(true)]
        public bool CanReadOnly
        {
            get { return _CanReadOnly; }
            set { _CanReadOnly = value; }
        }

        [Category("Soldevex"), DisplayName("5.RightType"), Description("定义当前控件所属的权限"), DefaultValue(RightType.None)]
        public RightType RightType
        {
            get { return _RightType; }
            set { _RightType = value; }
        }

        /// <summary>
        /// A box disabled at the first call stays out of read-only control.
        /// </summary>
        public void SetReadOnly(bool readOnly)
        {
            if (!_ReadOnly)
            {
                if (!Enabled) _CanReadOnly = false;
                _ReadOnly = true;
            }
            // Read-only is shown by disabling the whole control, which blocks the button too,
            // rather than by setting the ReadOnly property.
            if (_CanReadOnly) Enabled = !readOnly;
        }

        public virtual void FormLoad(IForm iForm)
        {
            _iForm = iForm;
        }
        #endregion

        #region IOneColumn
        [Category("Soldevex"), DisplayName("1.BindTableName"), Description("定义控件绑定到来源数据中的表名"), DefaultValue("")]
        public string BindTableName
        {
            get { return _BindTableName; }
            set { _BindTableName = value; }
        }

        [Category("Soldevex"), DisplayName("2.BindColumnName"), Description("定义控件绑定到来源数据中表所对应的字段名"), DefaultValue("")]
        public string BindColumnName
        {
            get { return _BindColumnName; }
            set { _BindColumnName = value; }
        }

        [Browsable(false)]
        public DataColumn BindColumn { get; set; }

        /// <summary>
        /// Binds the text to the column.
        /// </summary>
        public void BindData(DataSet dataSet)
        {
            // A null result from MyFormSrv.Bind ends the call and leaves BindColumn as it was.
            if (MyFormSrv.Bind(_TextBox, _iForm, dataSet, BindTableName, BindColumnName, "Text") == null) return;
            BindColumn = dataSet.Tables[BindTableName].Columns[BindColumnName];
        }

        public void UnBindData()
        {
            // Only the text box's bindings are removed. BindColumn still refers to the last bound
            // column.
            _TextBox.DataBindings.Clear();
        }
        #endregion
    }
}
