using System.Data;

namespace Soldevex.Win
{
    /// <summary>
    /// A control bound to one column of a table of the host form's data set.
    /// </summary>
    public interface IOneColumn
    {
        string BindTableName { get; set; }
        string BindColumnName { get; set; }
        DataColumn BindColumn { get; }
        void BindData(DataSet dataSet);
        void UnBindData();
    }
}
