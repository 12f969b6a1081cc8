/*
 * Shows the current item's participants as a row of link labels built from the non-deleted rows of
 * the aop_itemowns table in AppShareForm.AppDataSet, and lets an editor add, delete, replace or
 * promote them through the add button and a context menu. The mplBody panel keeps a fixed order:
 * the caption label first, then one link label per participant, then the menuOwn toolbar last.
 * Handlers therefore remove menuOwn before adding labels and put it back afterwards. Every change
 * to the table sets AppIsEditing, and participant order is stored in itemowns_no, handed out in
 * steps of 10.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Soldevex.Common;
using Soldevex.Win;
using Soldevex.Note.Properties;
namespace Soldevex.Note
{
    public partial class FormShare : FormInfo
    {

        public FormShare()
        {
            InitializeComponent();
            this.HasShadown = false;
        }

        private void FormShare_Load(object sender, EventArgs e)
        {
            // The add button follows CanEdit, while the participant labels are still built; their
            // click handler returns early for non-editors.
            this.menuOwnAdd.Enabled = this.CanEdit;

            // Clearing and re-adding the caption lets a reload rebuild the row from the table
            // without duplicate labels.
            this.mplBody.Controls.Clear();
            this.mplBody.Controls.Add(this.myLabel6);

            string showItem;
            foreach(DataRow row in this.AppShareForm.AppDataSet.Tables["aop_itemowns"].Rows)
            {
                // Deleted rows stay in Rows until changes are accepted, and reading their fields
                // would throw DeletedRowInaccessibleException.
                if (row.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                showItem = row["itemowns_username"].ToString();
                

                MyLinkLabel mylabel2 = new MyLinkLabel();
                mylabel2.AutoSize = true;
                mylabel2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
                mylabel2.LinkBehavior = LinkBehavior.HoverUnderline;
                mylabel2.Margin = new Padding(1, 4, 1, 0);
                mylabel2.LinkColor = System.Drawing.Color.FromArgb(255, 157, 69);

                mylabel2.Text = showItem;
                mylabel2.Click += new EventHandler(this.myLabelOwn_Click);
                this.mplBody.Controls.Add(mylabel2);
            }
            // Appended last so the add button always follows the participants.
            this.mplBody.Controls.Add(this.menuOwn);
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside '...' in a DataTable filter expression,
        /// e.g. a'b becomes a''b; null is returned unchanged.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        private void menuOwnAdd_Click(object sender, EventArgs e)
        {
            // IsExit is cleared while the dialog is open and set back at the end of the handler.
            this.IsExit = false;
            FormListGod appForm = new FormListGod(true);
            if (appForm.ShowDialog() == DialogResult.OK)
            {
                this.AppShareForm.AppIsEditing = true;
                this.mplBody.Controls.Remove(this.menuOwn);

                List<HashItem> list = appForm.Message as List<HashItem>;
                // Rows.Count also counts rows marked deleted, so with 3 rows the first new
                // participant gets 40 and the next 50.
                int num = this.AppShareForm.AppDataSet.Tables["aop_itemowns"].Rows.Count * 10;

                // Select with only a filter sees current rows, so an itemowns_user already present
                // is skipped silently, while one whose row was deleted can be added again.
                foreach (HashItem item in list)
                {
                    //检测是否重复参与
                    if (this.AppShareForm.AppDataSet.Tables["aop_itemowns"].Select("itemowns_user='" + EscapeFilterValue(Convert.ToString(item.Value)) + "'").Length == 0)
                    {
                        num += 10;
                        // Values go in column order: session org, new id, item id, user value,
                        // sequence number, display name.
                        this.AppShareForm.AppDataSet.Tables["aop_itemowns"].Rows.Add(new object[]{ WinSrv.SessionOrg,
                                            WinSrv.NewGuid,this.AppShareForm.AppID,item.Value,num,item.Text});

                        MyLinkLabel mylabel2 = new MyLinkLabel();
                        mylabel2.AutoSize = true;
                        mylabel2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
                        mylabel2.LinkBehavior = LinkBehavior.HoverUnderline;
                        mylabel2.Margin = new Padding(1, 4, 1, 0);
                        mylabel2.Text = item.Text;
                        mylabel2.Click += new EventHandler(this.myLabelOwn_Click);
                        mylabel2.LinkColor = System.Drawing.Color.FromArgb(255, 157, 69);
                        this.mplBody.Controls.Add(mylabel2);
                    }
                }
                this.mplBody.Controls.Add(this.menuOwn);
            }
            // timer1's Interval is in milliseconds.
            this.timer1.Interval = 2000;
            this.IsExit = true;
        }

        private void myLabelOwn_Click(object sender, EventArgs e)
        {
            if (!this.CanEdit)
            {
                return;
            }

            this.IsExit = false;
            MyLinkLabel mylabel = sender as MyLinkLabel;
            if (mylabel != null)
            {
                this.cmsOwn.Tag = mylabel;
                // Tag remembers which label the menu acts on; the menu opens at that label's
                // bottom-right corner in mplBody coordinates.
                this.cmsOwn.Show(this.mplBody, mylabel.Location.X + mylabel.Width, mylabel.Location.Y + mylabel.Height);
            }
            this.IsExit = true;
        }

        private void cmsOwnDel_Click(object sender, EventArgs e)
        {
            // A count of 3 means caption, one participant and menuOwn, so deleting the last
            // participant is refused.
            if (this.mplBody.Controls.Count == 3)
            {
                this.IsExit = false;
                base.NotifyBoxShow("", "参与者不能为空！", false);
                this.IsExit = true;
                return;
            }
            this.AppShareForm.AppIsEditing = true;
            MyLinkLabel control = this.cmsOwn.Tag as MyLinkLabel;
            if (control != null)
            {
                string itemText = control.Text;
                if (!string.IsNullOrEmpty(itemText))
                {
                    // Rows are matched by the displayed user name, not by the user value.
                    new DataTableSrv(this.AppShareForm.AppDataSet.Tables["aop_itemowns"]).Delete("itemowns_username='" + EscapeFilterValue(itemText) + "'");

                    // Surviving rows are renumbered 10, 20, 30 in their current itemowns_no order.
                    int num = 10;
                    foreach (DataRow row in this.AppShareForm.AppDataSet.Tables["aop_itemowns"].Select("", "itemowns_no"))
                    {
                        if (row.RowState == DataRowState.Deleted)
                        {
                            continue;
                        }
                        // Only numbers that change are written. For example, after deleting 20
                        // from 10, 20, 30, the row with 30 becomes 20 and the row with 10 is left
                        // untouched.
                        if (row["itemowns_no"].ToString() != num.ToString())
                        {
                            row["itemowns_no"] = num.ToString();
                        }
                        num += 10;
                    }
                    this.mplBody.Controls.Remove(control);
                }
            }
        }

        private void tsmRpc_Click(object sender, EventArgs e)
        {
            // Replace means add, then delete. The label count grows only if the dialog added
            // someone, and only then is the label in cmsOwn.Tag removed; cancelling or picking
            // duplicates deletes nothing.
            int num = this.mplBody.Controls.Count;
            this.menuOwnAdd_Click(null, null);
            if (num != this.mplBody.Controls.Count)
            {
                this.cmsOwnDel_Click(null, null);
            }
        }

        private void tsmOwn_Click(object sender, EventArgs e)
        {
            try
            {
                this.AppShareForm.AppIsEditing = true;
                this.mplBody.Controls.Remove(this.menuOwn);

                MyLinkLabel mlk = this.cmsOwn.Tag as MyLinkLabel;
                int count = this.mplBody.Controls.Count;
                int num2 = 0;
                List<MyLinkLabel> list = new List<MyLinkLabel>();
                // Runs once per control present. Each step either advances num2 or removes the
                // control at num2, so every control is visited once. The caption and the chosen
                // label stay, and the others are re-added in order behind them.
                for (int i = 0; i < count; i++)
                {
                    if (this.mplBody.Controls[num2].GetType() == typeof(MyLinkLabel))
                    {
                        if (this.mplBody.Controls[num2] == mlk)
                        {
                            num2++;
                        }
                        else
                        {
                            list.Add((MyLinkLabel)this.mplBody.Controls[num2]);
                            this.mplBody.Controls.Remove(this.mplBody.Controls[num2]);
                        }
                    }
                    else
                    {
                        num2++;
                    }
                }
                for (int j = 0; j < list.Count; j++)
                {
                    this.mplBody.Controls.Add(list[j]);
                }

                this.mplBody.Controls.Add(this.menuOwn);

                // Swaps numbers with the lowest-numbered row, e.g. 30 and 10 become 10 and 30. If
                // the chosen row is already first, both rows are the same and nothing changes.
                DataRow dRow1 = this.AppShareForm.AppDataSet.Tables["aop_itemowns"].Select("itemowns_username='" + EscapeFilterValue(mlk.Text) + "'")[0];
                DataRow dRow2 = this.AppShareForm.AppDataSet.Tables["aop_itemowns"].Select("", "itemowns_no")[0];
                string no = dRow1["itemowns_no"].ToString();
                dRow1["itemowns_no"] = dRow2["itemowns_no"].ToString();
                dRow2["itemowns_no"] = no;
            }
            catch (Exception ex)
            {
                // Any failure, such as no row matching the label text, is shown in a message box.
                // Changes made before the failure are not undone.
                MessageBox.Show(ex.Message);
                return;
            }
        }

    }
}
