/*
 * Extends a grid image column with a header image, a permission value and opt-in read-only
 * control, and can bind it to the DataTable column named by DataPropertyName. It is kept out of
 * the designer toolbox. FormLoad does nothing here, so BindData is the step that records the bound
 * column and applies its editability.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Soldevex.Common;
using System.ComponentModel;
using System.Data;

namespace Soldevex.Win {
    [DesignTimeVisible(false)]
    [ToolboxItem(false)]
    public class MyDataGridViewImageColumn : DataGridViewImageColumn, IGridColumn, ICommonControl {

        public MyDataGridViewImageColumn() {
        }

        #region ICommonControl 成员
        public override object Clone() {
            // Copies the added properties onto the clone built by the base, which creates an
            // instance of the same runtime type.
            MyDataGridViewImageColumn c = base.Clone() as MyDataGridViewImageColumn;
            if (c == null) {
                return base.Clone();
            } else {
                c.HeadImage = HeadImage;
                c.RightType = RightType;
                c.CanReadOnly = CanReadOnly;
                return c;
            }
        }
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
        [DisplayName("4.CanReadOnly")]
        [DefaultValue(false)]
        [Description("定义当前控件是否参与只读控制中")]
        [Category("Soldevex")]
        public bool CanReadOnly {
            get { return _CanReadOnly; }
            set { _CanReadOnly = value; }
        }
        /// <summary>
        /// The first call latches _ReadOnly, and a column that is already read-only at that moment
        /// drops out of read-only control permanently. Later calls set ReadOnly only while
        /// CanReadOnly is still true.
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
            // An empty DataPropertyName means the column is unbound, so binding is skipped; a name
            // missing from the table throws.
            if (d == "") return;
            if (!dataTable.Columns.Contains(d)) {
                throw new Exception("绑定的字段不存在:" + d);
            }
            _BindColumn = dataTable.Columns[d];
            DataColumnSrv cs = new DataColumnSrv(_BindColumn);
            if (!cs.IsEdit) {
                this.ReadOnly = true; //不可编辑
            }
            // With NullValue set to null, cells whose value is null or DBNull draw empty rather
            // than showing the column's default placeholder image.
            this.DefaultCellStyle.NullValue = null;
        }
        #endregion
    }
}
