using System;
using System.Data;
using Soldevex.Win;

namespace Soldevex.Note
{
    /// <summary>
    /// 属性窗体: who created the item and when, and who changed it last and when, read from the
    /// first row of the owner's AppDataSet. Callers may relabel myLabel3 and myLabel5 (an approval
    /// shows 申请人 / 申请于).
    /// </summary>
    public partial class FormAttribute : FormInfo
    {
        public FormAttribute()
        {
            InitializeComponent();
            this.HasShadown = false;
        }

        private void FormAttribute_Load(object sender, EventArgs e)
        {
            DataRow row = this.AppShareForm.AppDataSet.Tables[0].Rows[0];
            myLabel4.Text = row["item_firstuser"].ToString();
            myLabel6.Text = DateText(row["item_firstdate"]);
            myLabel2.Text = row["item_lastuser"].ToString();
            myLabel8.Text = DateText(row["item_lastdate"]);
        }

        private static string DateText(object value)
        {
            return value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd HH:mm") : value.ToString();
        }
    }
}
