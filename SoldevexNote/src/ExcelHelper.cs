/*
 * Reads one worksheet of a workbook file into a DataTable of text. ExcelToDataTable opens the file
 * read-only for one call and lets WorkbookFactory detect the format. It builds columns from the
 * first physical row and then copies every row up to the last one, passing each cell through
 * CellText so that dates and numbers arrive as strings.
 */
using System.Data;
using System.IO;
using NPOI.SS.UserModel;

namespace Soldevex.Note
{
    /// <summary>
    /// 读取Excel文件（xls、xlsx）
    /// </summary>
    public class ExcelHelper
    {
        private string fileName;

        public ExcelHelper(string fileName)
        {
            this.fileName = fileName;
        }

        /// <summary>
        /// 把工作表读成DataTable（每格为文本）。sheetName为空或找不到时读第一张表；
        /// isFirstRowColumn为真时第一行作为列名，数据从第二行起。空行也占一行，行号与表格对应
        /// </summary>
        public DataTable ExcelToDataTable(string sheetName, bool isFirstRowColumn)
        {
            DataTable data = new DataTable();
            using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                IWorkbook workbook = WorkbookFactory.Create(fs);
                ISheet sheet = string.IsNullOrEmpty(sheetName) ? null : workbook.GetSheet(sheetName);
                if (sheet == null)
                {
                    sheet = workbook.GetSheetAt(0);
                }
                // A sheet with no first row gives a table with no columns and no rows.
                IRow firstRow = sheet.GetRow(sheet.FirstRowNum);
                if (firstRow == null)
                {
                    return data;
                }
                // LastCellNum is one past the last cell index, so a first row filled from A to C
                // gives 3 columns; cells further right in later rows are dropped.
                int cellCount = firstRow.LastCellNum;
                for (int j = 0; j < cellCount; j++)
                {
                    string name = isFirstRowColumn ? CellText(firstRow.GetCell(j)) : "";
                    // Blank or repeated headers get a positional name, so the headers Name, blank,
                    // Name become Name, Column2, Column3.
                    data.Columns.Add(name == "" || data.Columns.Contains(name) ? "Column" + (j + 1) : name);
                }
                for (int i = sheet.FirstRowNum + (isFirstRowColumn ? 1 : 0); i <= sheet.LastRowNum; i++)
                {
                    IRow row = sheet.GetRow(i);
                    DataRow dataRow = data.NewRow();
                    // A missing row is still added, but its fields stay DBNull rather than empty
                    // text.
                    for (int j = 0; row != null && j < cellCount; j++)
                    {
                        dataRow[j] = CellText(row.GetCell(j));
                    }
                    data.Rows.Add(dataRow);
                }
            }
            return data;
        }

        private static string CellText(ICell cell)
        {
            if (cell == null)
            {
                return "";
            }
            // 日期格按本机格式输出，调用方可直接DateTime.TryParse
            if (cell.CellType == CellType.Numeric && DateUtil.IsCellDateFormatted(cell))
            {
                return cell.DateCellValue.ToString();
            }
            return cell.ToString();
        }
    }
}
