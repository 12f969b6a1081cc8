using System;
using System.Windows.Forms;
using Soldevex.Win;

namespace Soldevex.Note
{
    /// <summary>
    /// 时间段: picks a date range and the sort order of a list. FirstTime is the earlier bound
    /// and LastTime the later one; an unticked start box returns 1900-01-01, which callers read as
    /// "everything before LastTime". Sortstyle true means newest first.
    /// </summary>
    public partial class FormTimeBox : MyForm
    {
        public DateTime FirstTime = DateTime.Now;
        public DateTime LastTime = DateTime.Now;
        public bool Sortstyle = true;
        public string strTittle = "";

        public FormTimeBox()
        {
            InitializeComponent();
        }

        public FormTimeBox(DateTime firstTime, DateTime lastTime)
            : this()
        {
            FirstTime = firstTime;
            LastTime = lastTime;
        }

        private void FormTimeBox_Load(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(strTittle))
            {
                this.myHeadControl1.Tittle = strTittle;
            }
            dtpFirst.Checked = FirstTime.Year > 1900;
            dtpFirst.Value = FirstTime.Year > 1900 ? FirstTime : LastTime;
            dtpLast.Value = LastTime;
            rbDesc.Checked = Sortstyle;
            rbAsc.Checked = !Sortstyle;
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            FirstTime = dtpFirst.Checked ? dtpFirst.Value.Date : new DateTime(1900, 1, 1);
            LastTime = dtpLast.Value.Date.AddDays(1).AddSeconds(-1);
            if (FirstTime > LastTime)
            {
                NotifyBoxShow("", "开始日期不能晚于结束日期", false);
                return;
            }
            Sortstyle = rbDesc.Checked;
            this.FormReasult = true;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void myHeadControl1_MouseDown(object sender, MouseEventArgs e)
        {
            base.OnFormMouseMove();
        }
    }
}
