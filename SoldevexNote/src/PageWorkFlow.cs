/*
 * Shows approvals in three panes: a tree of lists on the left, a grid of the chosen list in the
 * middle and the chosen approval on the right. Choosing a tree node, pressing Enter in the search
 * box or submitting an approval clears the grid and reloads it on a BackgroundWorker. The 加载更多
 * link appends the next, older page. Every grid selection reuses one PageWorkFlowChildItem, which
 * saves its work before it switches.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Soldevex.Common;
using Soldevex.Win;

namespace Soldevex.Note
{
    /// <summary>
    /// 审批 (Model4): approvals (B52 items) to do, submitted by the user, done, and by approval
    /// folder (B5); the selected one opens in a PageWorkFlowChildItem, a new one in FormWorkNote.
    /// </summary>
    public partial class PageWorkFlow : MyControl
    {
        /// <summary>
        /// Set when the page is opened to approve: it starts on the approvals waiting for the user.
        /// </summary>
        public bool bol_isNeekCheck;
        /// <summary>
        /// The approval folders (B5), loaded once in Load and passed to every child page and every
        /// new-approval form.
        /// </summary>
        private DataTable _dtSource;
        private PageWorkFlowChildItem _PageItem;
        /// <summary>The steps of the approval shown (above it).</summary>
        private readonly MyWorkFlowStatu flowStatu = new MyWorkFlowStatu { Dock = DockStyle.Top, Visible = false };

        public PageWorkFlow()
        {
            InitializeComponent();
            // Only the three designer columns are shown, each bound through its DataPropertyName.
            dgvItem.AutoGenerateColumns = false;
            // The bar is added before the item page, so that page, docked Fill and brought to
            // front, takes the space below this top-docked bar.
            pBodyItem.Controls.Add(flowStatu);
        }

        private void PageWorkFlow_Load(object sender, EventArgs e)
        {
            try
            {
                string me = WinSrv.SessionUserID;
                // Each node's Tag is a pair: a folder id and an extra filter condition. The three
                // fixed lists have no folder and filter on flow state or the user id. The folder
                // nodes added below carry only the id.
                mtvRoot.Nodes.Add(new TreeNode("待我审批") { Tag = new string[] { "", "T1.item_flowsta IN ('1','2') AND T1.item_flowto LIKE '%" + me + "%'" } });
                mtvRoot.Nodes.Add(new TreeNode("我提交的") { Tag = new string[] { "", "T1.item_own = '" + me + "'" } });
                mtvRoot.Nodes.Add(new TreeNode("已审批") { Tag = new string[] { "", "T1.item_flowsta = '3'" } });
                _dtSource = WinSrv.ItemListGet("B5").Tables[0];
                foreach (DataRow row in _dtSource.Select("", "item_no,item_name"))
                    mtvRoot.Nodes.Add(new TreeNode(row["item_name"].ToString()) { Tag = new string[] { row["item_id"].ToString(), "" } });
                // Setting the selected node raises AfterSelect, which runs the first search: the
                // waiting list when the page was opened to approve, otherwise the user's own list.
                mtvRoot.SelectedNode = mtvRoot.Nodes[bol_isNeekCheck ? 0 : 1];
            }
            catch (Exception ex)
            {
                this.MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.StackTrace, false);
            }
        }

        private void mtvRoot_AfterSelect(object sender, TreeViewEventArgs e)
        {
            SearchInf(true);
        }

        /// <summary>
        /// Loads the selected list afresh, or (more) the page older than the last row shown.
        /// </summary>
        private void SearchInf(bool reduction)
        {
            // A request made while a load is running is dropped, not queued.
            if (mtvRoot.SelectedNode == null || bgw.IsBusy)
                return;
            // A fresh load uses this far-off time as the upper bound, so every row qualifies.
            string lastDate = "2099-12-31 00:00:00";
            DataTable dt = dgvItem.DataSource as DataTable;
            if (reduction || dt == null)
            {
                dgvItem.DataSource = null;
                // Clearing the grid also empties the right-hand page, which first saves any work
                // open there.
                OpenItemBody("");
            }
            else if (dt.Rows.Count > 0)
            {
                // Rows come newest first, so the last row is the oldest one shown, and its time
                // bounds the next page.
                lastDate = ((DateTime)dt.Rows[dt.Rows.Count - 1]["item_lastdate"]).ToString("yyyy-MM-dd HH:mm:ss");
            }
            string[] view = (string[])mtvRoot.SelectedNode.Tag;
            bgw.RunWorkerAsync(new string[] { view[0], mySearchText.Text.Trim(), view[1], lastDate });
        }

        private void bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            string[] args = e.Argument as string[];
            // Runs off the UI thread with the folder id, the search text, the filter and a time
            // range from the fixed lower bound up to args[3], newest first.
            e.Result = WinSrv.ItemSubDetailGet(args[0], "", "T1.item_lastdate DESC", "151", args[1], args[2], "1900-01-01 00:00:00", args[3], "T1.item_lastdate");
        }

        private void bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // If DoWork threw, reading Result throws as well, and the catch below reports the
                // error.
                DataTable dt = ((DataSet)e.Result).Tables[0];
                if (dgvItem.DataSource == null)
                    dgvItem.DataSource = dt;
                else
                    ((DataTable)dgvItem.DataSource).Merge(dt);
                // A full page of at least SessionUserRows rows means more rows may exist, so the
                // link stays visible; a shorter page hides it.
                lnkMore.Visible = dt.Rows.Count >= WinSrv.SessionUserRows;
            }
            catch (Exception ex)
            {
                LogHelper.Write(ex);
                this.MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }

        private void dgvItem_SelectionChanged(object sender, EventArgs e)
        {
            DataRowView view = dgvItem.CurrentRow == null ? null : dgvItem.CurrentRow.DataBoundItem as DataRowView;
            if (view != null)
                OpenItemBody(view.Row["item_id"].ToString());
        }

        /// <summary>
        /// Shows an approval in the right-hand page, saving the one shown before.
        /// </summary>
        public void OpenItemBody(string itemID)
        {
            // Asking for the approval already shown does nothing, so repeated selection events
            // neither save nor rebuild it.
            if (_PageItem != null && _PageItem.AppID == itemID)
                return;
            this.AppID = itemID;
            if (_PageItem == null)
            {
                _PageItem = new PageWorkFlowChildItem(itemID, _dtSource);
                _PageItem.AppShareForm = this;
                _PageItem.Dock = DockStyle.Fill;
                _PageItem.Submited += new EventHandler(item_Submited);
                pBodyItem.Controls.Add(_PageItem);
                _PageItem.BringToFront();
            }
            else
            {
                // Saving has to come before rebuilding, or edits to the approval being left would
                // be lost.
                _PageItem.SaveWork();
                _PageItem.RebuildPage(itemID);
            }
            DataSet item = _PageItem.AppDataSet;
            // The step bar is shown only when the loaded approval has a row in its first table.
            flowStatu.Visible = item != null && item.Tables[0].Rows.Count > 0;
            if (flowStatu.Visible)
                flowStatu.Show(item, WinSrv.ItemFlowGet(item.Tables[0].Rows[0]["item_type"].ToString()));
        }

        private void lnkMore_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SearchInf(false);
        }

        private void mySearchText_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
                SearchInf(true);
        }

        /// <summary>
        /// Offers the approval types (B52) that are in use.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                cmsType.Items.Clear();
                foreach (DataRow row in WinSrv.ItemTypeGet("B52").Tables[0].Rows)
                {
                    // Only types with type1_sta 0 and a type1_default other than 3 are offered;
                    // each item's Tag carries the id and the name joined by |.
                    if (row["type1_sta"].ToString().Trim() == "0" && row["type1_default"].ToString().Trim() != "3")
                        cmsType.Items.Add(row["type1_name"].ToString()).Tag = row["type1_id"] + "|" + row["type1_name"];
                }
                cmsType.Show(btnNew, 0, btnNew.Height);
            }
            catch (Exception ex)
            {
                this.MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }

        private void cmsType_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The new form receives the chosen type's id|name tag and is shown modally.
            FormWorkNote formWorkNote = new FormWorkNote("", "", e.ClickedItem.Tag.ToString());
            formWorkNote._dtSource = _dtSource;
            formWorkNote.AppShareForm = this;
            formWorkNote.Submited += new EventHandler(item_Submited);
            formWorkNote.ShowDialog(this);
        }

        private void item_Submited(object sender, EventArgs e)
        {
            // After a submit, from either the open approval or a new form, the current list
            // reloads from the start.
            SearchInf(true);
        }
    }
}
