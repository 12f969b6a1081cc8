using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Common;

namespace Soldevex.Win
{
    /// <summary>
    /// Text column of a MyDataGridView, which draws HeadImage instead of the header text when set.
    /// </summary>
    public class MyDataGridViewTextBoxColumn : DataGridViewTextBoxColumn, IGridColumn
    {
        private DataColumn _BindColumn = null;

        /// <summary>
        /// The designer and the grid copy columns through Clone, so HeadImage is copied here.
        /// </summary>
        public override object Clone()
        {
            MyDataGridViewTextBoxColumn c = (MyDataGridViewTextBoxColumn)base.Clone();
            c.HeadImage = HeadImage;
            return c;
        }

        [Category("Soldevex"), DisplayName("1.HeadImage"), Description("设置标题图象")]
        public Image HeadImage { get; set; }

        [Browsable(false)]
        public DataColumn BindColumn
        {
            get { return _BindColumn; }
        }

        /// <summary>
        /// An empty DataPropertyName skips binding; a name missing from the table throws. A column
        /// that is not editable makes the grid column read-only.
        /// </summary>
        public void BindData(DataTable dataTable)
        {
            if (DataPropertyName == "") return;
            if (!dataTable.Columns.Contains(DataPropertyName))
                throw new Exception("绑定的字段不存在:" + DataPropertyName);
            _BindColumn = dataTable.Columns[DataPropertyName];
            if (!new DataColumnSrv(_BindColumn).IsEdit) ReadOnly = true;
        }
    }
}
