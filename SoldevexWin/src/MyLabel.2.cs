/*
 * A WinForms label that takes part in the form's read-only switching and can show a DataSet
 * column's caption, its description or its bound value. FormLoad must run first, because BindData
 * returns early without the stored form, and the binding handlers use that form for binding
 * sources and error messages. BindData finds the column and then either writes fixed text or
 * attaches a Binding. That Binding's Format and BindingComplete handlers turn coded values into
 * list text and report failed transfers. WndProc can keep left double-clicks from the base label
 * and raise the class's own double-click events instead.
 */
using System;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.ComponentModel;
using Soldevex.Common;
using System.Data;
using System.Resources;

namespace Soldevex.Win
{
    public class MyLabel : Label, ICommonControl, IOneColumn
    {
        public event EventHandler DoubleClick;
        public new event MouseEventHandler MouseDoubleClick;
        /// <summary>
        /// Stays null until FormLoad runs, and while it is null BindData does nothing.
        /// </summary>
        private IForm _iForm = null;

        private RightType _RightType = RightType.None;
        [Category("Soldevex"), DisplayName("4.CanReadOnly"), Description("定义当前控件是否参与只读控制中"), DefaultValue(true)]
        public bool CanReadOnly
        {
            get { return _CanReadOnly; }
            set { _CanReadOnly = value; }
        }

        [Category("Soldevex"),  Description("定义当前控件所属的权限"), DisplayName("5.RightType"), DefaultValue(RightType.None)]
        public RightType RightType
        {
            get { return _RightType; }
            set { _RightType = value; }
        }

        /// <summary>
        /// The field starts true, as the designer default on CanReadOnly says, so the
        /// designer writes out a false value.
        /// </summary>
        private bool _CanReadOnly = true, _ReadOnly = false;
        private bool enableCopy = true;
        [Category("Soldevex"), Description("默认启用双击复制"), DisplayName("6.EnableCopy"), DefaultValue(true)]
        public bool EnableCopy
        {
            get { return enableCopy; }
            set { enableCopy = value; }
        }

        #region ICommonControl 成员
        /// <summary>
        /// The first call sets _ReadOnly and checks whether the label is already disabled. If it
        /// is, _CanReadOnly is cleared for good and later calls never touch Enabled. Otherwise each
        /// call sets Enabled to the opposite of readOnly. Example: a label disabled in the
        /// designer, then SetReadOnly(true) and SetReadOnly(false), stays disabled.
        /// </summary>
        public void SetReadOnly(bool readOnly)
        {
            if (!_ReadOnly)
            {
                if (!this.Enabled)
                    _CanReadOnly = false;
                _ReadOnly = true;
            }
            if (_CanReadOnly)
            {
                this.Enabled = !readOnly;
            }
        }
        #endregion

        #region ICommonControl 成员
        public virtual void FormLoad(IForm iForm)
        {
            _iForm = iForm;
        }
        #endregion

        #region 数据绑定
        private string _BindTableName = "";
        private string _BindColumnName = "";
        private DataBindType _BindType = DataBindType.FieldValue;

        /// <summary>
        /// Set only by BindData; bind_Format reads it to reach the column's list items.
        /// </summary>
        private DataColumn _BindColumn = null;
        [Browsable(false)]
        public DataColumn BindColumn
        {
            get
            {
                return _BindColumn;
            }
        }
        [Category("Soldevex"), DisplayName("1.BindTableName"), Description("定义控件绑定到来源数据中的表名"), DefaultValue("")]
        public string BindTableName
        {
            get
            {
                return _BindTableName;
            }
            set
            {
                _BindTableName = value;
            }
        }
        [Category("Soldevex"), DisplayName("2.BindColumnName"), Description("定义控件绑定到来源数据中表所对应的字段名"), DefaultValue("")]
        public string BindColumnName
        {
            get
            {
                return _BindColumnName;
            }
            set
            {
                _BindColumnName = value;
            }
        }
        [Category("Soldevex"), DisplayName("3.BindType"), Description("定义控件绑定到来源数据中表所对应字段的方式:字段值或字段标签"), DefaultValue(DataBindType.FieldValue)]
        public DataBindType BindType
        {
            get
            {
                return _BindType;
            }
            set
            {
                _BindType = value;
            }
        }
        #endregion

        #region IOneColumn 成员

        /// <summary>
        /// Maps straight onto Text, so a value set here is read back as its string form, not as the
        /// original object.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object OneValue
        {
            get
            {
                return Text;
            }
            set
            {
                Text = value.ToString();
            }
        }

        #endregion

        /// <summary>
        /// Returns with nothing changed until a form is stored and both names are set; a missing
        /// table or column throws. ColumnCaption gives, for example, caption "Amount" on a required
        /// column as "Amount*:". Any type other than caption or description clears the old bindings
        /// and binds Text to the form's binding source for the table, with formatting on.
        /// </summary>
        public void BindData(DataSet dataSet)
        {
            if (_iForm == null || BindTableName == "" || BindColumnName == "")
                return;
            if (!dataSet.Tables.Contains(BindTableName))
            {
                throw new Exception("不存在的绑定的表名【" + BindTableName + "】");
            }
            if (!dataSet.Tables[BindTableName].Columns.Contains(BindColumnName))
            {
                throw new Exception("不存在的绑定的字段【" + BindColumnName + "】");
            }
            _BindColumn = dataSet.Tables[BindTableName].Columns[BindColumnName];

            DataColumnSrv dataColumnSrv = new DataColumnSrv(_BindColumn);

            if (BindType == DataBindType.ColumnCaption)
            {
                Text = dataColumnSrv.Caption + (dataColumnSrv.IsRequired ? "*" : "") + ":";
            }
            else if (BindType == DataBindType.ColumnDescription)
            {
                Text = dataColumnSrv.Description;
            }
            else
            {
                DataBindings.Clear();
                Binding tb = new Binding("Text", _iForm.AppBindingSources[BindTableName], BindColumnName, true);
                if (!string.IsNullOrEmpty(dataColumnSrv.DataFormat))
                    tb.FormatString = dataColumnSrv.DataFormat;
                // Value translation runs for FormatValue, and also for a plain value binding
                // whenever the column has list items.
                if (BindType == DataBindType.FormatValue || dataColumnSrv.BoxListItem != "")
                {
                    tb.Format += new ConvertEventHandler(bind_Format);
                }

                tb.BindingComplete += new BindingCompleteEventHandler(bind_BindingComplete);
                DataBindings.Add(tb);
            }
        }
        /// <summary>
        /// Looks up the raw value in a HashItemSrv built from the column's list items. A null
        /// lookup result leaves the raw value shown, and a null value is skipped.
        /// </summary>
        private void bind_Format(object sender, ConvertEventArgs e)
        {
            if (e.Value != null)
            {
                HashItemSrv hashItemSrv = new HashItemSrv(new DataColumnSrv(BindColumn).BoxListItem);
                string formatString = hashItemSrv.GetText(e.Value.ToString());
                if (formatString != null)
                    e.Value = formatString;
            }

        }
        /// <summary>
        /// On an exception or data error, ReadValue reloads the control from the data source, so
        /// the rejected value is replaced. Then the form's NotifyBoxShow receives this label and
        /// the message.
        /// </summary>
        private void bind_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            if (e.BindingCompleteState == BindingCompleteState.Exception)
            {
                e.Binding.ReadValue();
                _iForm.NotifyBoxShow(this, e.Exception.Message);
            }
            else if (e.BindingCompleteState == BindingCompleteState.DataError)
            {
                e.Binding.ReadValue();
                _iForm.NotifyBoxShow(this, e.ErrorText);
            }
        }

        public void UnBindData()
        {
            DataBindings.Clear();
        }

        /// <summary>
        /// With EnableCopy on, every message reaches the base label. With it off, only the left
        /// double-click is kept back, and this class's DoubleClick (with null args) and
        /// MouseDoubleClick events are raised instead. Handlers on these events therefore run only
        /// in that mode.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (enableCopy)
                base.WndProc(ref m);
            else if (m.Msg != WinMsg.LButtonDblClk.GetHashCode())
            {
                base.WndProc(ref m);
            }
            else
            {
                if (DoubleClick != null)
                {
                    DoubleClick(this, null);
                }
                if (MouseDoubleClick != null)
                {
                    // Control.MousePosition gives screen coordinates, not client ones; clicks is 2
                    // and delta is 120.
                    MouseEventArgs mc = new MouseEventArgs(System.Windows.Forms.MouseButtons.Left,
                        2, System.Windows.Forms.Control.MousePosition.X,
                        System.Windows.Forms.Control.MousePosition.Y, 120);

                    MouseDoubleClick(this, mc);
                }
            }
        }
    }


}
