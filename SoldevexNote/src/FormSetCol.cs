/*
 * Edits one extended-field definition held in row 0 of AppDataSet's aop_typecol table, while the
 * aop_typecol table of a caller-supplied DataSet is only read to find storage columns already in
 * use. On load, BindData runs and the name box gets focus. Choosing a data type fills
 * typecol_column with a storage column: the one this record already uses for that type, or else
 * the first free numbered slot. OK validates the inputs before setting DialogResult.
 */
using System;
using System.Data;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Soldevex.Common;
using Soldevex.Win;

namespace Soldevex.Note
{
    /// <summary>
    /// 扩展字段设置
    /// </summary>
    public partial class FormSetCol : MyForm
    {
        /// <summary>
        /// Read-only source of existing definitions, searched by the data-type handler for columns
        /// already taken.
        /// </summary>
        private DataSet _SourceDataSet;

        /// <summary>
        /// 扩展字段设置
        /// </summary>
        /// <param name="sourceDataSet"></param>
        public FormSetCol(DataSet sourceDataSet)
        {
            InitializeComponent();

            _SourceDataSet = sourceDataSet;
        }

        private void FormSetCol_Load(object sender, EventArgs e)
        {
            BindData();
            DbTypeColName.Focus();
        }

        /// <summary>
        /// 数据类型变化事件
        /// </summary>
        private void DbTypeColDbtype_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DbTypeColDbtype.SelectedValue == null)
            {
                return;
            }

            // Cleared first so that, if no free slot is found, the column stays empty; bOk_Click
            // then reports the type's field limit as exceeded.
            AppDataSet.Tables["aop_typecol"].Rows[0]["typecol_column"] = "";

            string dbtype = DbTypeColDbtype.SelectedValue.ToString();
            string columnHeader = "";
            // Only text fields get 80 slots; every other type gets 5. An unrecognised dbtype
            // leaves the header empty.
            int columnCount = 5;

            if (dbtype == "1")
            {
                columnCount = 80;
                columnHeader = "item_char";
            }
            else if (dbtype == "2")
            {
                columnHeader = "item_int";
            }
            else if (dbtype == "3")
            {
                columnHeader = "item_dec";
            }
            else if (dbtype == "4")
            {
                columnHeader = "item_date";
            }

            string typecol_id = AppDataSet.Tables["aop_typecol"].Rows[0]["typecol_id"].ToString();

            // If this typecol_id already has a column for the chosen type (e.g. item_int3), it is
            // reused, so selecting the original type again restores the same column.
            DataRow[] rows = _SourceDataSet.Tables["aop_typecol"].Select("typecol_id = '" + typecol_id + "' AND typecol_dbtype = '" + dbtype + "'");
            if (rows.Length >= 1)
            {
                AppDataSet.Tables["aop_typecol"].Rows[0]["typecol_column"] = rows[0]["typecol_column"].ToString();
            }
            else
            {
                // Example: with item_char1 and item_char2 taken for type "1", the loop stops at
                // i=3 and assigns item_char3; if all 80 are taken, nothing is assigned.
                for (int i = 1; i <= columnCount; i++)
                {
                    rows = _SourceDataSet.Tables["aop_typecol"].Select("typecol_column = '" + columnHeader + i.ToString() + "' AND typecol_dbtype = '" + dbtype + "'");
                    if (rows.Length == 0)
                    {
                        AppDataSet.Tables["aop_typecol"].Rows[0]["typecol_column"] = columnHeader + i.ToString();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 显示方式变化事件
        /// </summary>
        private void DbTypeColBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Disabled by default; the preset list is editable only when the display mode's value
            // is "2".
            DbTypeColList.Enabled = false;

            if (DbTypeColBox.SelectedValue == null)
            {
                return;
            }

            if (DbTypeColBox.SelectedValue.ToString() == "2")
            {
                DbTypeColList.Enabled = true;
            }
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            if (DbTypeColName.Text.Trim() == "")
            {
                NotifyBoxShow("", "【字段名称】必须输入", false);
                DbTypeColName.Focus();
                return;
            }

            if (DbTypeColColumn.Text.Trim() == "")
            {
                NotifyBoxShow("", "超过数据类型可定义的最多字段(文本<=80,其它<=5)", false);
                DbTypeColColumn.Focus();
                return;
            }

            // Tested against the shown text, not the selected value. The default only has to
            // appear as a substring of the list, so an empty default always passes.
            if (DbTypeColBox.Text.Trim() == "下拉框")
            {
                if (DbTypeColList.Text.Trim() == "")
                {
                    NotifyBoxShow("", "请输入下拉选项，用\",\"隔开。", false);
                    DbTypeColList.Focus();
                    return;
                }
                else if (!DbTypeColList.Text.Trim().Contains(DbTypeColDefault.Text.Trim()))
                {
                    NotifyBoxShow("", "下拉选项中不包含该默认值，请重新输入！", false);
                    DbTypeColDefault.Focus();
                    return;
                }
            }

            // Setting DialogResult to OK closes a form shown with ShowDialog.
            DialogResult = DialogResult.OK;
        }

        private void myButtonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void myPanelHead_MouseDown(object sender, MouseEventArgs e)
        {
            OnFormMouseMove();
        }
    }
}
