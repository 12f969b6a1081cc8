/*
 * Edits lost-order fields in place in the first row of the caller's aop_item table. The
 * constructor fills the controls from that row, and OK validates the amount, writes four values
 * back into the same row, raises Submited and returns OK. Cancel writes nothing, so the row keeps
 * its earlier values.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Soldevex.Common;
using Soldevex.Win;

namespace Soldevex.Note
{
    /// <summary>
    /// 丢单：填丢单金额（item_dec2）、丢单日期（item_day）、丢单对手（item_char7）和丢单原因（item_char1）。
    /// 值写进传入数据集 aop_item 的首行（AppDataSet 即该数据集）；确定后触发 Submited 并返回 OK，调用方据此换阶段
    /// </summary>
    public partial class FormLostBill : MyForm
    {
        /// <summary>
        /// The caller's own row, not a copy; edits here change the caller's DataSet directly.
        /// </summary>
        private DataRow row;

        public FormLostBill(DataSet dataSet, bool isView)
        {
            InitializeComponent();
            this.AppDataSet = dataSet;
            // Requires an aop_item table with at least one row; an empty table throws here.
            row = dataSet.Tables["aop_item"].Rows[0];
            // 查看时显示已填的值，否则金额取预计金额、日期取今天
            this.txtAmount.Text = ConvertHelper.ObjectToDecimal(isView ? row["item_dec2"] : row["item_dec1"]).ToString("f2");
            // A null item_day in view mode falls back to today instead of failing in
            // Convert.ToDateTime.
            this.dtpDate.Value = isView && row["item_day"] != DBNull.Value ? Convert.ToDateTime(row["item_day"]) : DateTime.Today;
            this.txtRival.Text = isView ? row["item_char7"].ToString() : "";
            this.txtRemark.Text = isView ? row["item_char1"].ToString() : "";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            decimal amount;
            // Rejects non-numeric text and negatives but accepts zero; for example "-5" and "abc"
            // both stop here with the same prompt.
            if (!decimal.TryParse(this.txtAmount.Text.Trim(), out amount) || amount < 0)
            {
                NotifyBoxShow("系统提示", "丢单金额必须是数字！", false);
                return;
            }
            // Writes happen only after validation, so a rejected amount leaves the row unchanged.
            row["item_dec2"] = amount;
            // Date drops any time part, storing midnight of the picked day.
            row["item_day"] = this.dtpDate.Value.Date;
            row["item_char7"] = this.txtRival.Text.Trim();
            row["item_char1"] = this.txtRemark.Text.Trim();
            // Subscribers are notified once the row holds the new values and before the dialog
            // result is set.
            OnSubmited();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void myHeadControl1_MouseDown(object sender, MouseEventArgs e)
        {
            OnFormMouseMove();
        }
    }
}
