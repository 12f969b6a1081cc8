/*
 * Offers a date filter as a popup and reports the choice as a string in strResult: either a preset
 * code taken from a clicked link's Tag, or a "start#end" range built from the two pickers. Both
 * paths go through Submit, which stores the result, marks OK, raises the submit event and closes
 * the form.
 */
using System;
using System.Windows.Forms;
using Soldevex.Win;

namespace Soldevex.Note
{
    /// <summary>
    /// 日期条件：点一个预设（date_01 今天 … date_14 下3月）或选一段日期（"起#止"，止为所选末日的次日，
    /// 与查询的左闭右开区间相符）。strResult 为结果；模态时返回 OK，非模态时触发 Submited
    /// </summary>
    public partial class FormQueryDate : MyForm
    {
        public string strResult = "";

        private static readonly string[] Names = { "今天", "昨天", "近七天", "本周", "上周", "本月", "上月", "上2月", "上3月", "4-6月", "7-12月", "下月", "下2月", "下3月" };

        public FormQueryDate()
        {
            InitializeComponent();
            this.HasShadown = false;
            for (int i = 0; i < Names.Length; i++)
            {
                MyLinkLabel mll = new MyLinkLabel();
                mll.AutoSize = true;
                mll.LinkBehavior = LinkBehavior.HoverUnderline;
                mll.Text = Names[i];
                // The code follows Names order: i=0 gives "date_01" and i=13 gives "date_14", so
                // reordering Names changes which code each label sends.
                mll.Tag = "date_" + (i + 1).ToString("00");
                mll.Margin = new Padding(6, 6, 6, 0);
                mll.LinkClicked += new LinkLabelLinkClickedEventHandler(mll_LinkClicked);
                this.flpDate.Controls.Add(mll);
            }
            this.dtpStart.Value = this.dtpEnd.Value = DateTime.Today;
        }

        private void mll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Submit((sender as MyLinkLabel).Tag.ToString());
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            DateTime first = this.dtpStart.Value.Date;
            DateTime last = this.dtpEnd.Value.Date;
            // Swapping keeps reversed picks from producing an empty range.
            if (first > last)
            {
                DateTime temp = first;
                first = last;
                last = temp;
            }
            // Picking the same day in both pickers yields "day#next day", which covers exactly one
            // whole day.
            Submit(first.ToString("yyyy-MM-dd") + "#" + last.AddDays(1).ToString("yyyy-MM-dd"));
        }

        private void Submit(string result)
        {
            // strResult is set before OnSubmited so event listeners can read the new value.
            this.strResult = result;
            this.DialogResult = DialogResult.OK;
            OnSubmited();
            this.Close();
        }

        /// <summary>
        /// 非模态弹出时失去焦点即关闭，不提交
        /// </summary>
        private void FormQueryDate_Deactivate(object sender, EventArgs e)
        {
            if (!this.Modal)
            {
                this.Close();
            }
        }
    }
}
