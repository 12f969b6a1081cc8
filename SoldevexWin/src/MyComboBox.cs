/*
 * Binds a combo box to one column of the host's data set through MyFormSrv.Bind. DefaultItemList
 * fills the box with Text/Value items from HashItemSrv and makes BindData bind SelectedValue, so
 * the column stores the Value. Without it the typed or selected Text is stored. FormLoad must run
 * before BindData so the host is known. SetReadOnly switches Enabled unless the box was disabled
 * at its first call, and BindData disables it for a non-editable column.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Soldevex.Common;

namespace Soldevex.Win
{
    /// <summary>
    /// Combo box bound to one column of the host's data set. With DefaultItemList its items are
    /// HashItems (Text shown, Value stored) and the column holds the Value.
    /// </summary>
    public class MyComboBox : ComboBox, ICommonControl, IOneColumn
    {
        /// <summary>
        /// Set by FormLoad and passed to MyFormSrv.Bind; null until then.
        /// </summary>
        private IForm _iForm = null;
        private RightType _RightType = RightType.None;
        private bool _CanReadOnly = true;
        /// <summary>
        /// Marks that SetReadOnly has run once; it is not the current read-only state.
        /// </summary>
        private bool _ReadOnly = false;
        /// <summary>
        /// Decides which property BindData binds, so it must be set before BindData.
        /// </summary>
        private string _DefaultItemList = "";
        private string _BindTableName = "";
        private string _BindColumnName = "";
        private DataColumn _BindColumn = null;

        /// <summary>
        /// Items as "Text1=Value1|Text2=Value2"; setting it replaces the items.
        /// </summary>
        [Category("Soldevex"), Description("定义控件默认的下拉项格式:Text1=Value1|Text2=Value2|Text3=Value3"), DefaultValue("")]
        public string DefaultItemList
        {
            get { return _DefaultItemList; }
            set
            {
                _DefaultItemList = value;
                // The old list is detached before the members and the new list are set, so the
                // items are fully replaced; with "Yes=1|No=0" the box shows Yes and No and holds 1
                // and 0.
                DataSource = null;
                DisplayMember = "Text";
                ValueMember = "Value";
                DataSource = new HashItemSrv(value).Items;
            }
        }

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
                // Example: a box disabled in the designer gets _CanReadOnly false here and stays
                // disabled after SetReadOnly(false).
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

        /// <summary>
        /// Binds SelectedValue when the items come from DefaultItemList, Text otherwise.
        /// </summary>
        public void BindData(DataSet dataSet)
        {
            // An empty list binds Text, so free text is written to the column; a list binds
            // SelectedValue, so the item's Value is written.
            string property = _DefaultItemList == "" ? "Text" : "SelectedValue";
            // A null result means nothing was bound and _BindColumn stays null.
            if (MyFormSrv.Bind(this, _iForm, dataSet, BindTableName, BindColumnName, property) == null) return;
            _BindColumn = dataSet.Tables[BindTableName].Columns[BindColumnName];
            // Runs before the host's first SetReadOnly, so a non-editable column also keeps the
            // box out of read-only control.
            if (!new DataColumnSrv(_BindColumn).IsEdit) Enabled = false;
        }

        public void UnBindData()
        {
            // Clears every binding but keeps _BindColumn and the items.
            DataBindings.Clear();
        }
        #endregion
    }
}
