using System.Data;

namespace Soldevex.Win
{
    public delegate void PreAddListViewItemEventHandler(object sender, AddListViewItemEventArgs e);
    public delegate void PreAddListViewSubItemEventHandler(object sender, AddListViewSubItemEventArgs e);
    public delegate object PreGroupByEventHandler(DataRow dataRow, string groupByColumn, ref object groupByValue);
    public delegate object PreCellFormattingHandler(DataRowView dataRowView, string dataColumnName, object value);
    /// <summary>Raised when the option box's button is clicked; the result is not used.</summary>
    public delegate object PopOptionBoxEventHandler(object sender, PopOptionBoxEventArgs e);
}
