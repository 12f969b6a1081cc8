/*
 * Loads the first step of an approval type, shows its approvers and copy recipients as link
 * labels, and lets the user add to those lists before confirming. The step row in AppDataSet is
 * the one shared state: Pick appends ids to its columns, lab_Click removes them, and
 * btnSubmit_Click copies the columns into the public fields. Each id list is a string in which
 * every id ends with ";", such as "a;b;". Every edit keeps that shape so that the ";"-wrapped
 * lookups stay exact.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Soldevex.Common;
using Soldevex.Win;

namespace Soldevex.Note
{
    /// <summary>
    /// 提交审批: the first step of an approval type. It shows the step's approvers (typeflow_to)
    /// and copy recipients (typeflow_cc) from ItemFlowStepGet(type, 1); more may be added when the
    /// step allows it (typeflow_asso "1") or the type has no step. On OK the caller reads item_to,
    /// item_cc, item_flowedit and AppDataSet.Tables[0].Rows[0] (the step row).
    /// </summary>
    public partial class FormFlowWorkSubmit : MyForm
    {
        /// <summary>
        /// These fields are set only by a successful submit and stay empty strings until then.
        /// </summary>
        public string item_to = "";
        public string item_cc = "";
        public string item_flowedit = "";
        private string _typeID;

        public FormFlowWorkSubmit(string title, string typeID)
        {
            InitializeComponent();
            _typeID = typeID;
            // Only the first 20 characters of the title go into the header, so a 25-character
            // title loses its last 5.
            myHeadControl1.Tittle = "好笔头-提交审批-" + (title.Length > 20 ? title.Substring(0, 20) : title);
        }

        private void FormFlowWorkSubmit_Load(object sender, EventArgs e)
        {
            try
            {
                AppDataSet = WinSrv.ItemFlowStepGet(_typeID, 1);
                DataTable flow = AppDataSet.Tables[0];
                // With no step defined, an empty row is added so that Rows[0] always exists. Its
                // typeflow_step is then DBNull, which turns the add links on below.
                if (flow.Rows.Count == 0)
                {
                    flow.Rows.Add(flow.NewRow());
                }
                DataRow row = flow.Rows[0];
                lblName.Text = row["typeflow_name"].ToString();
                // The empty piece after the trailing ";" is skipped: "a;b;" splits into "a", "b"
                // and "".
                foreach (string id in row["typeflow_to"].ToString().Split(';'))
                    if (id != "") AddUser(flpTo, id, WinSrv.ItemCacheUserName(id));
                foreach (string id in row["typeflow_cc"].ToString().Split(';'))
                    if (id != "") AddUser(flpCc, id, WinSrv.ItemCacheUserName(id));
                lnkTo.Enabled = lnkCc.Enabled = row["typeflow_step"] == DBNull.Value || row["typeflow_asso"].ToString() == "1";
                // The submit button starts disabled in the designer and is enabled only here, so a
                // failed load leaves the dialog unable to submit.
                btnSubmit.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }

        private MyLinkLabel AddUser(FlowLayoutPanel panel, string id, string name)
        {
            MyLinkLabel lab = new MyLinkLabel();
            lab.AutoSize = true;
            lab.Margin = new Padding(1, 5, 1, 3);
            lab.Text = name;
            lab.Tag = id;
            panel.Controls.Add(lab);
            return lab;
        }

        /// <summary>
        /// Adds the picked people to the step row's list ("id;" each, once).
        /// </summary>
        private void Pick(string tp, FlowLayoutPanel panel, string column)
        {
            FormListGod god = new FormListGod(true);
            god.tp = tp;
            if (god.ShowDialog(this) == DialogResult.OK)
            {
                DataRow row = AppDataSet.Tables[0].Rows[0];
                foreach (HashItem item in god.Message as List<HashItem>)
                {
                    // Putting ";" in front makes the first id matchable too. With "a;b;", the test
                    // looks for ";b;" in ";a;b;", so picking b again adds nothing, and "ab" is
                    // never mistaken for "b".
                    if (!(";" + row[column]).Contains(";" + item.Value + ";"))
                    {
                        row[column] = row[column].ToString() + item.Value + ";";
                        // Only labels added here get the click handler, so people loaded from the
                        // step cannot be removed by a click.
                        AddUser(panel, item.Value, item.Text).Click += new EventHandler(lab_Click);
                    }
                }
            }
        }

        /// <summary>
        /// An added person is taken off again by a click.
        /// </summary>
        private void lab_Click(object sender, EventArgs e)
        {
            Control lab = sender as Control;
            string column = lab.Parent == flpTo ? "typeflow_to" : "typeflow_cc";
            DataRow row = AppDataSet.Tables[0].Rows[0];
            // Removing b from "a;b;" gives ";a;b;", then ";a;", then "a;" once the ";" added in
            // front is dropped.
            row[column] = (";" + row[column]).Replace(";" + lab.Tag + ";", ";").Substring(1);
            lab.Parent.Controls.Remove(lab);
        }

        private void lnkTo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Pick("1", flpTo, "typeflow_to");
        }

        private void lnkCc_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Pick("2", flpCc, "typeflow_cc");
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            DataRow row = AppDataSet.Tables[0].Rows[0];
            item_to = row["typeflow_to"].ToString();
            // A list made only of separators or blanks, such as ";", counts as empty and keeps the
            // dialog open.
            if (item_to.Replace(";", "").Trim() == "")
            {
                NotifyBoxShow("", "审核人不能为空.", false);
                return;
            }
            item_cc = row["typeflow_cc"].ToString();
            item_flowedit = row["typeflow_edit"].ToString();
            FormReasult = true;
            DialogResult = DialogResult.OK;
            // The public fields, FormReasult and DialogResult are set before OnSubmited runs, so
            // anything it triggers can already read them.
            OnSubmited();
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
