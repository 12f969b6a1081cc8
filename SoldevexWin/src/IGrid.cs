using System.Data;
using System.Drawing;

namespace Soldevex.Win
{
    /// <summary>
    /// A list control bound to a whole table of the host form's data set.
    /// </summary>
    public interface IGrid
    {
        string BindTableName { get; set; }
        DataTable BindTable { get; }
        void BindData(DataSet dataSet);
        void UnBindData();
    }

    /// <summary>
    /// A grid column that binds to a column of the grid's table and may show an image as header.
    /// </summary>
    public interface IGridColumn
    {
        Image HeadImage { get; set; }
        DataColumn BindColumn { get; }
        void BindData(DataTable dataTable);
    }
}
