/*
 * Shows and edits an item's participants, held as rows of the aop_itemowns table in
 * AppShareForm.AppDataSet. On load, each non-deleted row becomes an orange link label in mplBody.
 * Every handler keeps the same control order: the caption label first, then the names, then the
 * menuOwn add strip last. Clicking a name while CanEdit stores that label in cmsOwn.Tag and opens
 * cmsOwn, whose delete, replace and make-owner handlers all act on that stored label. Edits set
 * AppShareForm.AppIsEditing and maintain itemowns_no as ordering numbers in steps of 10.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Win;
using Soldevex.Common;

namespace Soldevex.Note
{
    /// <summary>
    /// 新建执行者窗体
    /// </summary>
    public partial class FormShare : FormInfo
    {
        public FormShare()
        {
            InitializeComponent();

            //不使用自定义阴影
            this.HasShadown = false;
        }

        #region 窗体加载

        //窗体初始化处理
        private void FormShare_Load(object sender, EventArgs e)
        {
            // Adding participants is only possible when the form allows editing.
            this.menuOwnAdd.Enabled = CanEdit;

            //用户
            mplBody.Controls.Clear();
            // The caption label is re-added first so the names follow it in the flow layout.
            mplBody.Controls.Add(myLabel6);
            String ownername = "";
            foreach (DataRow row in this.AppShareForm.AppDataSet.Tables["aop_itemowns"].Rows)
            {
                if (row.RowState == DataRowState.Deleted) continue;
                ownername = row["itemowns_username"].ToString();

                MyLinkLabel label = new MyLinkLabel();
                label.AutoSize = true;
                label.TextAlign = ContentAlignment.TopLeft;
                label.LinkBehavior = LinkBehavior.HoverUnderline;
                label.Margin = new Padding(1, 4, 1, 0);
                label.Text = ownername;
                label.Click += new EventHandler(myLabelOwn_Click);
                label.LinkColor = Color.FromArgb(255, 157, 69);
                mplBody.Controls.Add(label);
            }

            // Added last so the add button always sits after the names.
            mplBody.Controls.Add(menuOwn);
        }

        #endregion

        #region 人员列表处理

        //显示人员
        private void menuOwnAdd_Click(object sender, EventArgs e)
        {
            // IsExit is cleared while the picker dialog is open and set back once it closes.
            this.IsExit = false;
            FormListGod f = new FormListGod(true);
            if (f.ShowDialog() == DialogResult.OK)
            {
                this.AppShareForm.AppIsEditing = true;
                // The add strip is taken out so new name labels are appended before it and it can
                // be re-added at the end.
                mplBody.Controls.Remove(menuOwn);

                //添加
                String name = "";
                String god_no = "";
                // Order numbers continue from ten times the row count: with 2 rows, the first new
                // participant gets 30 and the next gets 40.
                Int32 c = this.AppShareForm.AppDataSet.Tables["aop_itemowns"].Rows.Count * 10;

                List<HashItem> gods = f.Message as List<HashItem>;
                foreach (HashItem item in gods)
                {
                    // Single quotes are doubled so the id can sit inside the quoted Select filter.
                    String filterValue = item.Value == null ? null : item.Value.Replace("'", "''");
                    DataRow[] rows = this.AppShareForm.AppDataSet.Tables["aop_itemowns"
                        ].Select("itemowns_user='" + filterValue + "'");
                    // A user already in the table is skipped, so choosing an existing participant
                    // adds no duplicate row or label.
                    if (rows.Length == 0)
                    {
                        c += 10;
                        god_no = item.Value;
                        name = item.Text;
                        // Values are positional and must follow the table's column order: org, new
                        // id, item AppID, user id, order number, user name.
                        this.AppShareForm.AppDataSet.Tables["aop_itemowns"].Rows.Add(new object[] { 
                        WinSrv.SessionOrg,
                        WinSrv.NewGuid,
                        this.AppShareForm.AppID,
                        god_no,
                        c,
                        name});

                        MyLinkLabel label = new MyLinkLabel();
                        label.AutoSize = true;
                        label.TextAlign = ContentAlignment.TopLeft;
                        label.LinkBehavior = LinkBehavior.HoverUnderline;
                        label.Margin = new Padding(1, 4, 1, 0);
                        label.Text = name;
                        label.Click += new EventHandler(myLabelOwn_Click);
                        label.LinkColor = Color.FromArgb(255, 157, 69);
                        mplBody.Controls.Add(label);
                    }
                }

                mplBody.Controls.Add(menuOwn);
            }

            this.timer1.Interval = 2000;
            this.IsExit = true;
        }

        //人员处理
        private void myLabelOwn_Click(object sender, EventArgs e)
        {
            if (!this.CanEdit) return;

            this.IsExit = false;
            MyLinkLabel label = sender as MyLinkLabel;
            if(label != null)
            {
                cmsOwn.Tag = label;          
                // The menu opens at the bottom-right corner of the clicked name, in mplBody
                // coordinates.
                cmsOwn.Show(mplBody, label.Location.X + label.Width, label.Location.Y + label.Height);
            }
            this.IsExit = true;
        }

        //删除人员
        private void cmsOwnDel_Click(object sender, EventArgs e)
        {
            // Three controls means only the caption, a single name and the add strip are left, so
            // deleting the last participant is refused.
            if (mplBody.Controls.Count == 3)
            {
                this.IsExit = false;
                NotifyBoxShow("", "参与者不能为空！", false);
                this.IsExit = true;
                return;
            }

            this.AppShareForm.AppIsEditing = true;
            MyLinkLabel label = cmsOwn.Tag as MyLinkLabel;
            if (label != null)
            {
                String user = label.Text;
                if (!String.IsNullOrEmpty(user))
                {
                    DataTableSrv s = new DataTableSrv(this.AppShareForm.AppDataSet.Tables["aop_itemowns"]);
                    // Rows are matched by user name, with quotes doubled for the filter.
                    s.Delete("itemowns_username='" + user.Replace("'", "''") + "'");

                    // Remaining rows are renumbered 10, 20, 30 in their itemowns_no order, so the gap
                    // left by the deleted row closes.
                    int i = 10;
                    foreach (DataRow row in this.AppShareForm.AppDataSet.Tables["aop_itemowns"].Select("", "itemowns_no"))
                    {
                        if (row.RowState == DataRowState.Deleted) continue;
                        if (row["itemowns_no"].ToString() != i.ToString())
                            row["itemowns_no"] = i.ToString();
                        i += 10;
                    }

                    // The label removed is the one stored in cmsOwn.Tag when the menu was opened.
                    mplBody.Controls.Remove(label);
                }
            }
        }

        //人员更改
        private void tsmRpc_Click(object sender, EventArgs e)
        {
            // Replacing is done as add-then-delete. The count before and after the dialog shows
            // whether a new name label was added, because menuOwn is removed and re-added, so it
            // does not change the net count.
            int c = mplBody.Controls.Count;

            menuOwnAdd_Click(null, null);

            if(c != mplBody.Controls.Count)
                cmsOwnDel_Click(null, null);
        }

        //主要参与者
        private void tsmOwn_Click(object sender, EventArgs e)
        {
            try
            {
                this.AppShareForm.AppIsEditing = true;
                mplBody.Controls.Remove(menuOwn);

                MyLinkLabel label = cmsOwn.Tag as MyLinkLabel;

                int count = mplBody.Controls.Count;
                int j = 0;
                List<MyLinkLabel> lst = new List<MyLinkLabel>();
                // The loop moves every name label except the chosen one to a list. j advances only
                // past kept controls, because removing a control shifts the next one into index j.
                for (int i = 0; i < count; i++)
                {
                    if (mplBody.Controls[j].GetType() != typeof(MyLinkLabel))
                    {
                        j++;
                        continue;
                    }

                    if (mplBody.Controls[j] == label)
                    {
                        j++;
                        continue;
                    }

                    lst.Add((MyLinkLabel)mplBody.Controls[j]);
                    mplBody.Controls.Remove(mplBody.Controls[j]);
                }

                for (int i = 0; i < lst.Count; i++)
                {
                    // Re-appending the moved labels leaves the chosen name directly after the
                    // caption, followed by the others in their old order.
                    mplBody.Controls.Add(lst[i]);
                }

                mplBody.Controls.Add(menuOwn);

                DataRow r = this.AppShareForm.AppDataSet.Tables["aop_itemowns"
                   ].Select("itemowns_username='" + label.Text.Replace("'", "''") + "'")[0];
                // The chosen row and the row that sorts first by itemowns_no swap numbers. For
                // example, chosen 30 and first 10 become 10 and 30.
                DataRow r2 = this.AppShareForm.AppDataSet.Tables["aop_itemowns"].Select("", "itemowns_no")[0];
                String s = r["itemowns_no"].ToString();
                r["itemowns_no"] = r2["itemowns_no"].ToString();
                r2["itemowns_no"] = s;
            }
            catch(Exception ex)
            {
                // Any failure, such as a label with no matching row, is shown in a message box.
                MessageBoxShow(ex.Message);
            }
        }

        #endregion
    }
}
