using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Soldevex.Common;
using Soldevex.Win;

namespace Soldevex.Note
{
    /// <summary>
    /// 公告发布/审核: FormNotice's "发布" (Step "0") and "同意" (Step "1") dialog. The user picks the
    /// next approvers (Item_to; none means the notice is published now), the people it goes to
    /// (Item_cc, first the item's item_flowcc) and a comment (Item_blog). Ids are kept as "id;".
    /// </summary>
    public partial class FormCheck : MyForm
    {
        public string Step = "0";
        public string Item_to = "";
        public string Item_cc = "";
        public string Item_blog = "";

        public FormCheck()
        {
            InitializeComponent();
        }

        private void FormCheck_Load(object sender, EventArgs e)
        {
            myHeadControl1.Tittle = "好笔头 - " + (Step == "1" ? "同意" : "发布");
            if (AppShareForm != null && AppShareForm.AppDataSet != null && AppShareForm.AppDataSet.Tables[0].Rows.Count > 0)
            {
                foreach (string id in AppShareForm.AppDataSet.Tables[0].Rows[0]["item_flowcc"].ToString().Split(';'))
                {
                    if (id != "")
                        Item_cc = AddUser(flpCc, Item_cc, id, WinSrv.ItemCacheUserName(id));
                }
            }
        }

        /// <summary>
        /// Shows one person in the panel and returns the id list with it added (once).
        /// </summary>
        private string AddUser(FlowLayoutPanel panel, string list, string id, string name)
        {
            if ((";" + list).Contains(";" + id + ";"))
                return list;
            MyLinkLabel lab = new MyLinkLabel();
            lab.AutoSize = true;
            lab.Margin = new Padding(1, 5, 1, 3);
            lab.Text = name;
            lab.Tag = id;
            lab.Click += new EventHandler(lab_Click);
            panel.Controls.Add(lab);
            return list + id + ";";
        }

        /// <summary>
        /// Clicking a name takes the person off its list.
        /// </summary>
        private void lab_Click(object sender, EventArgs e)
        {
            Control lab = sender as Control;
            string id = lab.Tag.ToString() + ";";
            if (lab.Parent == flpTo)
                Item_to = (";" + Item_to).Replace(";" + id, ";").Substring(1);
            else
                Item_cc = (";" + Item_cc).Replace(";" + id, ";").Substring(1);
            lab.Parent.Controls.Remove(lab);
        }

        private void Pick(string tp, FlowLayoutPanel panel)
        {
            FormListGod god = new FormListGod(true);
            god.tp = tp;
            if (god.ShowDialog(this) == DialogResult.OK)
            {
                List<HashItem> list = god.Message as List<HashItem>;
                foreach (HashItem item in list)
                {
                    if (panel == flpTo)
                        Item_to = AddUser(panel, Item_to, item.Value, item.Text);
                    else
                        Item_cc = AddUser(panel, Item_cc, item.Value, item.Text);
                }
            }
        }

        private void lnkTo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Pick("1", flpTo);
        }

        private void lnkCc_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Pick("2", flpCc);
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            Item_blog = tbOpinion.Text.Trim();
            FormReasult = true;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void myHeadControl1_MouseDown(object sender, MouseEventArgs e)
        {
            OnFormMouseMove();
        }
    }
}
