/*
 * Orders DataGridView rows by several columns at once for a custom row sort. The constructor
 * parses a sort string into parallel arrays of column names and directions. Compare walks those
 * arrays in order and returns the first non-zero result, reversed for descending columns.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using Soldevex.Common;

namespace Soldevex.Win {
    /// <summary>
    /// 表格中多列排序用的比较器
    /// </summary>
    public class MyDataGridViewMulCompare : IComparer {

        //排序的列名
        private string[] sortColumns;

        //正反序
        private int[] sortOrders;

        public MyDataGridViewMulCompare(String sortString) {
            // For example, "Name DESC, Age" gives sortColumns {"Name","Age"} and sortOrders {-1,
            // 1}. Any second word other than ASC means descending, and an entry of one word, or of
            // more than two words, sorts ascending on its first word.
            String[] t = sortString.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            Int32 ac = t.Length;
            sortColumns = new String[ac];
            sortOrders = new Int32[ac];

            for (Int32 i = 0; i < ac; i++) {
                String[] s1 = t[i].Split(" ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                if (s1.Length == 2) {
                    sortColumns[i] = s1[0];
                    if (s1[1].Trim().ToUpper() == "ASC") {
                        sortOrders[i] = 1;
                    }
                    else {
                        sortOrders[i] = -1;
                    }
                }
                else {
                    sortColumns[i] = s1[0];
                    sortOrders[i] = 1;
                }
            }
        }

        public Int32 Compare(Object x, Object y) {
            if (sortColumns.Length == 0 || sortColumns.Length != sortOrders.Length)
                return 0; // DataGridView中第一次单击排列区header的时候，出错。 
            DataGridViewRow dr1 = (DataGridViewRow)x;
            DataGridViewRow dr2 = (DataGridViewRow)y;
            if (dr1 == null || dr2 == null) return 0;
            Int32 arraycount = sortColumns.Length;
            for (Int32 i = 0; i < arraycount; i++) {
                String sname = sortColumns[i];
                Int32 sorder = sortOrders[i];
                // Names that are absent from the grid are skipped rather than failing the
                // comparison.
                if (!dr1.DataGridView.Columns.Contains(sname)) continue;
                Int32 result = 0;
                try {
                    // The column's ValueType picks the comparison. A cell value that cannot be
                    // unboxed as Decimal or DateTime, null included, throws and is caught below as
                    // equal, so that key falls through to the next one.
                    Type vt = dr1.DataGridView.Columns[sname].ValueType;
                    Object v1 = dr1.Cells[sname].Value;
                    Object v2 = dr2.Cells[sname].Value;
                    String vt1 = CommonSrv.GetShortType(vt);
                    switch (vt1) {
                        case "number":
                            result = Decimal.Compare((Decimal)v1, (Decimal)v2);
                            break;
                        case "datetime":
                            result = DateTime.Compare((DateTime)v1, (DateTime)v2);
                            break;
                        default:
                            // Text comparison treats null as an empty string and uses the current
                            // culture's rules.
                            if (v1 == null) v1 = "";
                            if (v2 == null) v2 = "";
                            result = String.Compare(v1.ToString(), v2.ToString());
                            break;
                    }
                }
                catch { result = 0; }
                // Multiplying by the order reverses a descending key; for example, a result of 1
                // with order -1 returns -1.
                if (result != 0)
                    return result * sorder;
            }
            return 0;
        }
    }

}
