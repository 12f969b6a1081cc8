/*
 * Builds a new DataTable with the same columns as the source and copies into it only the rows that
 * match a filter expression. The two-argument overload copies the matching rows in the order
 * Select returns them. The three-argument overload also sorts the matching rows, then moves the
 * first row whose typecol_column is "item_own" to the front and the first "item_name" row after
 * it. All other rows keep their sorted order.
 */
using System.Linq;
using System.Windows.Forms;
using System.Data;



namespace Soldevex.Note
{
    public class ConvertDbType
    {
        /// <summary>
        /// 根据DataTable的条件按照排序字符串排序
        /// </summary>
        public DataTable GetNewDataTable(DataTable dt, string condition, string sortstr)
        {
            DataTable NewDataTable = new DataTable();
            // Clone copies the schema but no rows, so ImportRow can add rows that fit the columns;
            // the empty table made on the line above is discarded.
            NewDataTable = dt.Clone();
            DataRow[] drs = dt.Select(condition, sortstr);
            for (int i = 0; i < drs.Length; i++)
            {
                // The break keeps only the first "item_own" row, and the last loop skips that
                // value, so any later "item_own" rows are dropped. Example: sorted [a, item_name,
                // item_own, b, item_own] gives [item_own, item_name, a, b].
                if (drs[i]["typecol_column"].ToString() == "item_own")
                {
                    NewDataTable.ImportRow(drs[i]);
                    break;
                }
            }
            for (int ii = 0; ii < drs.Length; ii++)
            {
                if (drs[ii]["typecol_column"].ToString() == "item_name")
                {
                    NewDataTable.ImportRow(drs[ii]);
                    break;
                }
            }
            for (int iii = 0; iii < drs.Length; iii++)
            {
                if (drs[iii]["typecol_column"].ToString() != "item_name" && drs[iii]["typecol_column"].ToString() != "item_own")
                {
                    NewDataTable.ImportRow(drs[iii]);
                }
            }
           
            return NewDataTable;

        }

        /// <summary>
        /// 根据DataTable的条件筛选
        /// </summary>
        public DataTable GetNewDataTable(DataTable dt, string condition)
        {
            DataTable NewDataTable = new DataTable();
            NewDataTable = dt.Clone();
            // No sort string is given here, so the rows are copied in the order Select returns
            // them.
            DataRow[] drs = dt.Select(condition);
            for (int i = 0; i < drs.Length; i++)
            {
                NewDataTable.ImportRow(drs[i]);
            }

            return NewDataTable;

        }

    }
}
