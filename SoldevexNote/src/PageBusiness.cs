/*
 * Shows a tree of business folders read from WinSrv and a grid of the businesses in the selected
 * folder. Loading builds the tree, selecting the first root lists its businesses, and every
 * selection change lists them again. The folder table is kept in DirectoryDataSet, and the listing
 * uses it to drop folder rows from the results. Opening, adding and deleting go through
 * FormBusiness or WinSrv, and a submitted form lists the folder again.
 */
using System;
using System.Data;
using System.Net;
using System.Windows.Forms;
using Soldevex.Win;

namespace Soldevex.Note
{
    /// <summary>
    /// 生意列表（C1）：左边生意目录，右边所选目录下的生意；双击打开，新建、删除
    /// </summary>
    public partial class PageBusiness : MyControl
    {
        /// <summary>
        /// Folder rows from the last RefreshTree; SearchInf matches results against it, so it must
        /// be loaded before any listing.
        /// </summary>
        private DataSet DirectoryDataSet;

        public PageBusiness()
        {
            InitializeComponent();
        }

        private void PageBusiness_Load(object sender, EventArgs e)
        {
            // Only the grid's own columns are shown; the code reads cells by the names item_id and
            // item_name.
            this.dgvData.AutoGenerateColumns = false;
            RefreshTree();
        }

        /// <summary>
        /// 读生意目录成树，选中第一个根目录（随即列出其中的生意）
        /// </summary>
        private void RefreshTree()
        {
            try
            {
                this.mtvRoot.Nodes.Clear();
                DirectoryDataSet = WinSrv.ItemListGet("C1");
                this.mtvRoot.BindSource = DirectoryDataSet.Tables[0];
                this.mtvRoot.BindParent = "item_parent";
                this.mtvRoot.BindChild = "item_id";
                this.mtvRoot.BindText = "item_name";
                this.mtvRoot.BindSort = "item_no";
                // Rows whose item_parent is empty are added as the top-level nodes.
                this.mtvRoot.addMyTreeNode("item_parent=''");
                if (this.mtvRoot.Nodes.Count > 0)
                {
                    // Setting SelectedNode raises AfterSelect, which runs SearchInf; with no
                    // folders the grid is left unchanged.
                    this.mtvRoot.SelectedNode = this.mtvRoot.Nodes[0];
                }
            }
            catch (WebException ex)
            {
                // Network failures get a fixed network message; any other error shows its message
                // and full text.
                MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }

        /// <summary>
        /// 所选目录的 id，没有选中时为空
        /// </summary>
        private string FolderId
        {
            get
            {
                MyTreeNode node = this.mtvRoot.SelectedNode as MyTreeNode;
                // Empty when nothing is selected or the node has no row, and callers treat "" as
                // "do nothing".
                return node == null || node.NodeRow == null ? "" : node.NodeID;
            }
        }

        private void mtvRoot_AfterSelect(object sender, TreeViewEventArgs e)
        {
            SearchInf();
        }

        /// <summary>
        /// 列出所选目录（含下级）中的生意，最近更新的在前
        /// </summary>
        private void SearchInf()
        {
            if (FolderId == "")
            {
                return;
            }
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Sorted by last update time, newest first, then by id descending; the 1900 to
                // 2900 dates span every record.
                DataSet ds = WinSrv.ItemSubDetailGet(FolderId, "", "CONVERT(CHAR(20),T1.item_lastdate ,121) DESC,T1.ITEM_ID DESC", "", "", "1=1",
                    "1900-01-01 00:00:00", "2900-01-01 00:00:00", "T1.item_lastdate");
                // 目录本身也会随其内容返回，只列生意
                foreach (DataRow row in ds.Tables[0].Select())
                {
                    // Select() returns a separate array, so rows can be removed inside the loop;
                    // quotes in the id are doubled to keep the filter expression valid.
                    if (DirectoryDataSet.Tables[0].Select("item_id='" + row["item_id"].ToString().Replace("'", "''") + "'").Length > 0)
                    {
                        ds.Tables[0].Rows.Remove(row);
                    }
                }
                this.dgvData.DataSource = ds.Tables[0];
            }
            catch (WebException ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message, ex.ToString(), false);
            }
            finally
            {
                // Runs on success and on error, so the wait cursor never stays.
                this.Cursor = Cursors.Default;
            }
        }

        private void dgvData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header-row click gives a RowIndex of -1 and opens nothing.
            if (e.RowIndex < 0)
            {
                return;
            }
            FormBusiness fbn = new FormBusiness(this.dgvData.Rows[e.RowIndex].Cells["item_id"].Value.ToString());
            fbn.Submited += new EventHandler(fbn_Submited);
            fbn.ShowDialog();
        }

        private void tsbAdd_Click(object sender, EventArgs e)
        {
            if (FolderId == "")
            {
                return;
            }
            // 新生意落在某个阶段上：选中的是根目录（所有生意）时用其第一个阶段
            TreeNode node = this.mtvRoot.SelectedNode;
            // With root R holding stages S1 and S2 selected, the new business goes to S1; a
            // selected stage, or a root with no children, is used as is.
            FormBusiness fbn = new FormBusiness(node.Parent == null && node.Nodes.Count > 0 ? ((MyTreeNode)node.Nodes[0]).NodeID : FolderId, true);
            fbn.Submited += new EventHandler(fbn_Submited);
            fbn.ShowDialog();
        }

        /// <summary>
        /// 保存或删除了生意后重新列出
        /// </summary>
        private void fbn_Submited(object sender, EventArgs e)
        {
            SearchInf();
        }

        private void tsbDel_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvData.SelectedRows.Count == 0)
                {
                    return;
                }
                string no = "";
                foreach (DataGridViewRow dr in this.dgvData.SelectedRows)
                {
                    // Every selected row is checked before anything is deleted; if rows A and B
                    // are selected and only B fails, the notice reads "B无权限删除！" and nothing is
                    // removed.
                    if (!WinSrv.ItemRight(dr.Cells["item_id"].Value.ToString(), "6"))
                    {
                        no += (no == "" ? "" : ",") + dr.Cells["item_name"].Value.ToString();
                    }
                }
                if (no != "")
                {
                    NotifyBoxShow("删除生意", no + "无权限删除！", false);
                    return;
                }
                if (NotifyBoxShow("", "确定删除选定的生意?", true) != DialogResult.OK)
                {
                    return;
                }
                // Rows are deleted one by one; an exception stops the loop and skips the
                // relisting.
                foreach (DataGridViewRow dr in this.dgvData.SelectedRows)
                {
                    WinSrv.ItemDelete(dr.Cells["item_id"].Value.ToString());
                }
                SearchInf();
            }
            catch (WebException ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            // Rebuilding the tree reselects the first root, and that reselection lists its
            // businesses again.
            RefreshTree();
        }
    }
}
