/*
 * Pops up a checklist of column names and hands back the checked ones in SelList, raising
 * OnSubmited before it closes; losing focus closes it with no submit.
 */
using System;
using System.Collections.Generic;
using Soldevex.Win;

namespace Soldevex.Note
{
    /// <summary>
    /// 添加条件列：列出可加的列，勾选后确定，SelList 为勾选的列名
    /// </summary>
    public partial class FormCol : MyForm
    {
        public List<string> SelList = new List<string>();

        public FormCol(List<string> colList)
        {
            InitializeComponent();
            this.HasShadown = false;
            foreach (string col in colList)
            {
                this.clbCol.Items.Add(col);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Cleared first so that SelList holds only the latest choice, in list order.
            SelList.Clear();
            foreach (object item in this.clbCol.CheckedItems)
            {
                SelList.Add(item.ToString());
            }
            // Raised while the form is still open, so handlers can read SelList.
            OnSubmited();
            this.Close();
        }

        /// <summary>
        /// 失去焦点即关闭，不提交
        /// </summary>
        private void FormCol_Deactivate(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
