/*
 * Binds a check box's Checked property to one column of the host's data set through
 * MyFormSrv.Bind. The Format and Parse handlers map "1" and "0" to and from true and false for
 * columns that are not boolean. FormLoad must run before BindData so the host is known.
 * SetReadOnly switches Enabled unless the box was already disabled at its first call. BindData
 * disables the box when the column is not editable.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Soldevex.Common;

namespace Soldevex.Win
{
    /// <summary>
    /// Check box bound to one column of the host's data set. A column that is not boolean holds
    /// "1" for checked and "0" for unchecked.
    /// </summary>
    public class MyCheckBox : CheckBox, ICommonControl, IOneColumn
    {
        /// <summary>
        /// Set by FormLoad and passed to MyFormSrv.Bind; null until then.
        /// </summary>
        private IForm _iForm = null;
        private RightType _RightType = RightType.None;
        private bool _CanReadOnly = true;
        /// <summary>
        /// Marks that SetReadOnly has run at least once; it does not hold the current read-only
        /// state.
        /// </summary>
        private bool _ReadOnly = false;
        private string _BindTableName = "";
        private string _BindColumnName = "";
        private DataColumn _BindColumn = null;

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
            // Example: a box disabled in the designer gets _CanReadOnly false here, so a later
            // SetReadOnly(false) never enables it.
            if (!_ReadOnly)
            {
                if (!Enabled) _CanReadOnly = false;
                _ReadOnly = true;
            }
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
        public DataColumn BindColumn
        {
            get { return _BindColumn; }
        }

        public void BindData(DataSet dataSet)
        {
            // A null result means nothing was bound; _BindColumn then stays null.
            if (MyFormSrv.Bind(this, _iForm, dataSet, BindTableName, BindColumnName, "Checked", Binding_Format, Binding_Parse) == null) return;
            _BindColumn = dataSet.Tables[BindTableName].Columns[BindColumnName];
            // This runs before the host's first SetReadOnly, so a non-editable column keeps the
            // box out of read-only control as well.
            if (!new DataColumnSrv(_BindColumn).IsEdit) Enabled = false;
        }

        private void Binding_Format(object sender, ConvertEventArgs e)
        {
            // Any non-bool value is checked only when its text is "1"; "0", "true" and DBNull all
            // show unchecked.
            if (!(e.Value is bool)) e.Value = Convert.ToString(e.Value) == "1";
        }

        private void Binding_Parse(object sender, ConvertEventArgs e)
        {
            // Uses _BindColumn from BindData; bool columns receive the bool unchanged.
            if (_BindColumn.DataType != typeof(bool)) e.Value = (bool)e.Value ? "1" : "0";
        }

        public void UnBindData()
        {
            // Removes all bindings but keeps _BindColumn.
            DataBindings.Clear();
        }
        #endregion
    }
}
