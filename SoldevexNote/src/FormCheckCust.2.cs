/*
 * Runs a keyword search from a dialog and shows the results in a grid. Searchinf checks the
 * trimmed text, rejects names found in WinSrv.AreaMsg, clears the grid and starts bgw. The worker
 * runs the "aop_searchcust" query, and the completion handler binds the first returned table. The
 * search runs on load, on button click and on Enter.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Soldevex.Win;

namespace Soldevex.Note
{
    public partial class FormCheckCust : MyForm
    {
        public FormCheckCust(string strText)
        {
            InitializeComponent();

            txt_Search.Text = strText;
        }

        /// <summary>
        /// 获取所有 客户档案 检查
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            Searchinf();
        }


        /// <summary>
        /// 查询方法
        /// </summary>
        private void Searchinf()
        {
            string inttText = txt_Search.Text.Trim();

            // Empty text gets past this check and is stopped at the blank check below, after the
            // grid is cleared.
            if (inttText.Length == 1)
            {
                MessageBoxShow("请输入更多关键字搜索！");
                return;
            }

            // For example, "X市" becomes "X", which then matches a region named "X" or "X市".
            inttText = inttText.Replace("市","");


            Newtonsoft.Json.Linq.JArray AreaMsg = WinSrv.AreaMsg;

            foreach (Newtonsoft.Json.Linq.JToken item in AreaMsg)
            {
                
                if (item["REGION_NAME"].ToString() == inttText || item["REGION_NAME"].ToString() == inttText + "市")
                {
                    MessageBoxShow("禁止搜索城市，请重新输入！");
                    return;
                }

            }

            dataGridView1.DataSource = null;


            if (txt_Search.Text.Trim() == "")
            {
                return;
            }

            OpenWaitBar("数据读取中...", 0);
            bgw.RunWorkerAsync();
        }

        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The query uses the trimmed box text again, not the copy with "市" removed.
            e.Result = WinSrv.ItemDataGet("aop_searchcust", new object[1] { txt_Search.Text.Trim() });
        }

        private void bgw_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            CloseWaitBar();

            // On an error, a non-DataSet result or no tables, the grid stays cleared.
            DataSet ds = e.Error == null ? e.Result as DataSet : null;
            if (ds == null || ds.Tables.Count == 0)
            {
                return;
            }
            dataGridView1.DataSource = ds.Tables[0];
        }

        private void FormCheckCust_Load(object sender, EventArgs e)
        {
            // Only the columns set up in the designer appear, each bound by its DataPropertyName.
            dataGridView1.AutoGenerateColumns = false;

            Searchinf();
        }

        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dataGridView1.Columns[e.ColumnIndex].Name == "FstUser")
            {
                // Finds the owner value by primary key in the cached "aop_item" table. If no row
                // matches, the raw value is shown.
                DataRow dr = WinSrv.ItemCache.Tables["aop_item"].Rows.Find(dataGridView1.Rows[e.RowIndex].Cells["FstUser"].Value.ToString().Trim());
                if (dr != null)
                {
                    e.Value = dr["item_name"].ToString();
                }
            }
        }

        private void txt_Search_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 13 is the Enter key.
            if (e.KeyChar == 13)
            {
                Searchinf();
            }
        }

        private void myHeadControl1_MouseDown(object sender, MouseEventArgs e)
        {
            OnFormMouseMove();
        }
    }
}
