/*
 * Collects a give-up date and reason and writes them straight into the first aop_item row of the
 * data set passed in, so the caller sees the change without copying anything back. Nothing is
 * written unless OK passes the reason check, and Cancel leaves the row as it was.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Soldevex.Common;
using Soldevex.Win;

namespace Soldevex.Note
{
    /// <summary>
    /// 放弃：填弃单日期（item_day）和弃单原因（item_char1）。
    /// 值写进传入数据集 aop_item 的首行（AppDataSet 即该数据集）；确定后触发 Submited 并返回 OK，调用方据此换阶段
    /// </summary>
    public partial class FormGiveupBill : MyForm
    {
        private DataRow row;

        public FormGiveupBill(DataSet dataSet, bool isView)
        {
            InitializeComponent();
            this.AppDataSet = dataSet;
            // Throws if the set has no aop_item table or that table has no rows.
            row = dataSet.Tables["aop_item"].Rows[0];
            // 查看时显示已填的值，否则日期取今天
            this.dtpDate.Value = isView && row["item_day"] != DBNull.Value ? Convert.ToDateTime(row["item_day"]) : DateTime.Today;
            this.txtRemark.Text = isView ? row["item_char1"].ToString() : "";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (this.txtRemark.Text.Trim() == "")
            {
                NotifyBoxShow("系统提示", "请输入弃单原因！", false);
                return;
            }
            // Only the date part is stored, and the time of day is dropped.
            row["item_day"] = this.dtpDate.Value.Date;
            row["item_char1"] = this.txtRemark.Text.Trim();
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
