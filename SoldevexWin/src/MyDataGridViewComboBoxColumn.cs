/*
 * Extends a grid combo-box column with a header image, a permission value, opt-in read-only
 * control and two ways to fill its drop-down. FormLoad loads a fixed item list from
 * DefaultItemList. BindData receives the table behind the grid and takes the column named by
 * DataPropertyName. A DataColumnSrv built from that column then decides editability, the drop-down
 * style and an optional item source that replaces the default list. Clone carries the added
 * properties over to copies.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using Soldevex.Common;
using System.Drawing;

namespace Soldevex.Win {
    public class MyDataGridViewComboBoxColumn : DataGridViewComboBoxColumn, IGridColumn, ICommonControl {
        public MyDataGridViewComboBoxColumn() {
        }

        [DefaultValue("")]
        [Category("Soldevex")]
        [DisplayName("2.DefaultItemList")]
        [Description("定义控件默认的下拉项格式:Text1=Value1|Text2=Value2|Text3=Value3")]
        public string DefaultItemList {
            get { return _DefaultItemList; }
            set {
                _DefaultItemList = value;
            }
        }
        #region ICommonControl 成员
        public override object Clone() {
            // base.Clone builds an instance of the runtime type, so the cast succeeds for this
            // class and its subclasses; the added properties are copied by hand because the base
            // class does not know them.
            MyDataGridViewComboBoxColumn c = base.Clone() as MyDataGridViewComboBoxColumn;
            if (c == null) {
                return base.Clone();
            } else {
                c.HeadImage = HeadImage;
                c.DefaultItemList = DefaultItemList;
                c.RightType = RightType;
                c.CanReadOnly = CanReadOnly;
                return c;
            }
        }
        private string _DefaultItemList = "";
        private RightType _RightType = RightType.Read;
        private bool _CanReadOnly = false;
        private bool _ReadOnly = false;
        [DefaultValue(RightType.Read)]
        [Category("Soldevex")]
        [DisplayName("3.RightType")]
        [Description("定义当前控件所属的权限")]
        public RightType RightType {
            get { return _RightType; }
            set { _RightType = value; }
        }
        [DefaultValue(false)]
        [Category("Soldevex")]
        [DisplayName("4.CanReadOnly")]
        [Description("定义当前控件是否参与只读控制中")]
        public bool CanReadOnly {
            get { return _CanReadOnly; }
            set { _CanReadOnly = value; }
        }
        /// <summary>
        /// The first call latches _ReadOnly, and a column that is already read-only at that moment
        /// drops out of read-only control for good. Later calls set ReadOnly only while CanReadOnly
        /// still holds.
        /// </summary>
        public void SetReadOnly(Boolean readOnly) {
            if (!_ReadOnly) {
                if (ReadOnly) _CanReadOnly = false;
                _ReadOnly = true;
            }
            if (_CanReadOnly) {
                this.ReadOnly = readOnly;
            }
        }

        public virtual void FormLoad(IForm iForm) {
            // Any cell edit is ended and the old source detached before the member names change,
            // so the grid is not left editing against a source that is being replaced.
            if (DefaultItemList != null && DefaultItemList != "") {
                if (DataGridView != null) DataGridView.EndEdit();
                DataSource = null;
                HashItemSrv t = new HashItemSrv(DefaultItemList);
                //只有默认下拉可以对数据源进行赋值
                this.DisplayMember = "Text";
                // The items from HashItemSrv are expected to expose Text and Value properties; the
                // source is attached last, after both member names are set.
                this.ValueMember = "Value";
                this.DataSource = t.Items;
            }
        }
        #endregion

        #region IGridColumn 成员
        private Image _HeadImage = null;
        /// <summary>
        /// 设置标题图象
        /// </summary>
        [Category("Soldevex")]
        [DisplayName("1.HeadImage")]
        [Description("设置标题图象")]
        public Image HeadImage {
            get { return _HeadImage; }
            set {
                _HeadImage = value;
            }
        }
        private DataColumn _BindColumn = null;
        [Browsable(false)]
        public DataColumn BindColumn { get { return _BindColumn; } }

        public void BindData(DataTable dataTable) {
            String d = DataPropertyName;
            if (d == "") return;
            if (!dataTable.Columns.Contains(d)) {
                throw new Exception("绑定的字段不存在:" + d);
            }
            _BindColumn = dataTable.Columns[d];
            DataColumnSrv cs = new DataColumnSrv(_BindColumn);
            // A column with no list of its own takes DefaultItemList, and this is assigned before
            // BoxData is read below.
            if (String.IsNullOrEmpty(cs.BoxListItem)) cs.BoxListItem = DefaultItemList;
            if (!cs.IsEdit) {
                this.ReadOnly = true; //不可编辑
            }
            // IsOnlyList gives a pick-only drop-down button; otherwise the cell draws as a full
            // combo box.
            if (cs.IsOnlyList) {
                //只可以选择
                DisplayStyle = DataGridViewComboBoxDisplayStyle.DropDownButton;
            } else {
                DisplayStyle = DataGridViewComboBoxDisplayStyle.ComboBox;
            }
            // A bound source replaces both the default list and any design-time Items. DataSource
            // is cleared before the members change, so they are switched while nothing is
            // attached.
            if (cs.BoxData != null) {
                DataSource = null;
                Items.Clear();
                DisplayMember = cs.BoxText;
                ValueMember = cs.BoxValue;
                DataSource = cs.BoxData;
            }
        }
        #endregion
    }
}
