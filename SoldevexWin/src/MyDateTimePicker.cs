/*
 * Extends the date picker so it can be bound by table and column name to a form's binding sources,
 * show a column caption instead of a date, and take part in permission and read-only handling.
 * FormLoad must run first. It stores the form that BindData needs for its binding sources and that
 * binding errors are reported to. BindData then either binds Value through a Binding with Format
 * and error handlers, or in caption mode turns the display into a fixed literal. Closing the
 * calendar writes the chosen date to the source straight away.
 */
using System;
using System.Windows.Forms;
using Soldevex.Common;
using System.ComponentModel;
using System.Data;

namespace Soldevex.Win {
    public class MyDateTimePicker : DateTimePicker, ICommonControl, IOneColumn
    {
        public MyDateTimePicker() {
            this.CloseUp += new EventHandler(DateTimePicker_CloseUp);
        }

        /// <summary>
        /// A binding made by BindData uses the default OnValidation update mode. Without this, a
        /// picked date would reach the source only when focus leaves the control.
        /// </summary>
        void DateTimePicker_CloseUp(object sender, EventArgs e) {
            if (this.DataBindings != null && this.DataBindings.Count > 0) {
                this.DataBindings[0].WriteValue();
            }
        }

        #region ICommonControl 成员
        private IForm _iForm = null;
        private RightType _RightType = RightType.Read;
        private bool _CanReadOnly = true;
        private bool _ReadOnly = false;
        [DefaultValue(true)]
        [Category("Soldevex")]
        [DisplayName("4.CanReadOnly")]
        [Description("定义当前控件是否参与只读控制中")]
        public bool CanReadOnly {
            get { return _CanReadOnly; }
            set { _CanReadOnly = value; }
        }
        [DefaultValue(RightType.Read)]
        [DisplayName("5.RightType")]
        [Description("定义当前控件所属的权限")]
        [Category("Soldevex")]
        public RightType RightType {
            get { return _RightType; }
            set { _RightType = value; }
        }
        /// <summary>
        /// Read-only here means disabled. The first call latches _ReadOnly, and a picker that is
        /// already disabled then drops out of read-only control for good. After that, Enabled
        /// follows readOnly only while CanReadOnly holds.
        /// </summary>
        public void SetReadOnly(Boolean readOnly) {
            if (!_ReadOnly) {
                if (!this.Enabled) _CanReadOnly = false;
                _ReadOnly = true;
            }
            if (_CanReadOnly) {
                this.Enabled = !readOnly;
            }
        }
        public virtual void FormLoad(IForm iForm) {
            _iForm = iForm;
        }
        #endregion

        #region IOneColumn 成员
        private string _BindTableName = "";
        private string _BindColumnName = "";
        private DataBindType _BindType = DataBindType.Name;
        private DataColumn _BindColumn = null;
        [Browsable(false)]
        public DataColumn BindColumn { get { return _BindColumn; } }
        [Category("Soldevex")]
        [Description("定义控件绑定到来源数据中的表名")]
        [DefaultValue("")]
        [DisplayName("1.BindTableName")]
        public string BindTableName {
            get { return _BindTableName; }
            set { _BindTableName = value; }
        }
        [Category("Soldevex")]
        [Description("定义控件绑定到来源数据中表所对应的字段名")]
        [DefaultValue("")]
        [DisplayName("2.BindColumnName")]
        public string BindColumnName {
            get { return _BindColumnName; }
            set { _BindColumnName = value; }
        }
        [Browsable(false)]
        [Description("定义控件绑定到来源数据中表所对应字段的方式:字段值或字段标签")]
        [DefaultValue(DataBindType.Name)]
        [Category("Soldevex")]
        [DisplayName("3.BindType")]
        public DataBindType BindType {
            get { return _BindType; }
            set { _BindType = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Object OneValue {
            get { return Value; }
            // The setter unboxes the value, so null, or any value that is not a DateTime, throws.
            set { Value = (DateTime)value; }
        }

        public void BindData(DataSet dataSet) {
            // Does nothing until FormLoad has supplied the form, or while either name is empty.
            // Names that do not exist in the data set throw.
            if (_iForm == null || BindTableName == "" || BindColumnName == "") return;
            if (!dataSet.Tables.Contains(BindTableName)) {
                throw new Exception("不存在的绑定的表名【" + BindTableName + "】");
            }
            if (!dataSet.Tables[BindTableName].Columns.Contains(BindColumnName)) {
                throw new Exception("不存在的绑定的字段【" + BindColumnName + "】");
            }
            _BindColumn = dataSet.Tables[BindTableName].Columns[BindColumnName];
            DataColumnSrv cs = new DataColumnSrv(_BindColumn);
            if (BindType == DataBindType.Label) {
                // As the other controls' caption mode: the caption shows and nothing is bound. The
                // picker's Text takes only a date, so the caption is the quoted literal of its format.
                this.Format = DateTimePickerFormat.Custom;
                // For example, a caption Day's end becomes the format 'Day''s end', which the
                // picker shows as Day's end whatever the date.
                this.CustomFormat = "'" + cs.Caption.Replace("'", "''") + "'";
            } else {
                // Clearing first keeps repeated BindData calls from adding a second binding on
                // Value, which Windows Forms rejects.
                this.DataBindings.Clear();
                // The binding source is looked up on the form by table name, so that form must
                // hold a source under exactly BindTableName.
                Binding bind = new Binding("Value", _iForm.AppBindingSources[BindTableName], BindColumnName, true);
                bind.BindingComplete += new BindingCompleteEventHandler(bind_BindingComplete);
                //这两个是辅助性的,可以避免意外无效数据的产生
                bind.Format += new ConvertEventHandler(bind_Format);
                bind.Parse += new ConvertEventHandler(bind_Parse);
                this.DataBindings.Add(bind);
            }
            // This applies in both modes, after any binding has been set up.
            if (!cs.IsEdit) {
                this.Enabled = false; //不可编辑的情况下使用
            }
        }
        /// <summary>
        /// A failed push or pull re-reads the source so the picker shows the stored value again,
        /// then reports the message through the form.
        /// </summary>
        private void bind_BindingComplete(object sender, BindingCompleteEventArgs e) {
            if (e.BindingCompleteState == BindingCompleteState.Exception) {
                e.Binding.ReadValue();
                _iForm.NotifyBoxShow(this, e.Exception.Message);
            } else if (e.BindingCompleteState == BindingCompleteState.DataError) {
                e.Binding.ReadValue();
                _iForm.NotifyBoxShow(this, e.ErrorText);
            }
        }

        private void bind_Parse(object sender, ConvertEventArgs e) {
        }

        private void bind_Format(object sender, ConvertEventArgs e) {
            // A row without a date (DBNull) keeps the picker's own value; Mono's binding throws on the cast.
            if (e.Value == DBNull.Value) e.Value = Value;
        }

        /// <summary>
        /// Removes every binding on the control, including the one BindData added; calling BindData
        /// again sets it up anew.
        /// </summary>
        public void UnBindData() {
            this.DataBindings.Clear();
        }

        #endregion
    }
}
