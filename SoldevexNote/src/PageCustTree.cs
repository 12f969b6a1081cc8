/*
 * Runs the customer-book tree, the customer grid and the sliding detail panel of PageCust, and
 * keeps them in step with the server calls made through WinSrv. Each tree node's Tag holds a
 * DataRow with item_id, item_parent and item_path, and the tree menu handlers read these before
 * they create, rename, edit, delete, move or message a node. Grid rows are bound to a DataTable in
 * which rows whose item_id is "Record" are marker rows: each carries a count in item_sta and a
 * date in item_warnenddate, and adding or moving a customer adjusts that count. OpenItemBody
 * slides the detail panel in and out and reuses a single MyTableUserControl. Its Submited,
 * OnWinAddComments, OnWinMoveCust and OnUpdateOwnImage events write their results back into grid
 * cells. Several handlers recover from an unexpected failure by reloading through ReData, ReTime
 * and SearchInf(true).
 */
namespace Soldevex.Note
{
    using Soldevex.Common;
    using Soldevex.Note.Properties;
    using Soldevex.Win;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class PageCust : MyControl
    {
        /// <summary>
        /// Handles every item of the tree's context menu by comparing e.ClickedItem with each menu
        /// field. Nothing happens when no node is selected, and the outer catch reports any error
        /// that escapes a branch.
        /// </summary>
        private void cmsNote_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            string itemID;
            TreeNode selectedNode = this.mtvRoot.SelectedNode;
            if (selectedNode != null)
            {
                // The id is read once from the node's DataRow and reused by the delete, properties
                // and message branches.
                itemID = ((DataRow) selectedNode.Tag)["item_id"].ToString();
                // The menu is hidden first so it does not stay open behind the modal dialogs
                // opened below.
                this.cms_LeftDirectoryMenu.Hide();
                try
                {
                    if (e.ClickedItem == this.cmsNoteNew)
                    {
                        // TreeNode.BeginEdit throws InvalidOperationException unless the
                        // TreeView's LabelEdit is true, so it is enabled before editing starts.
                        this.mtvRoot.LabelEdit = true;
                        TreeNode node2 = new TreeNode();
                        // The parent is expanded and the empty node is inserted at index 0, so the
                        // new label is visible at the top of the children while it is typed.
                        selectedNode.Expand();
                        selectedNode.Nodes.Insert(0, node2);
                        this.mtvRoot.SelectedNode = node2;
                        node2.BeginEdit();
                    }
                    else
                    {
                        string strItemPath;
                        string itemParentId;
                        TreeNode node3;
                        if (e.ClickedItem == this.cmsNoteRefresh)
                        {
                            // Sets the shared WinSrv.IsChange flag before RefreshTreeNote rebuilds
                            // the tree.
                            WinSrv.IsChange = true;
                            this.RefreshTreeNote();
                        }
                        else if (e.ClickedItem == this.tsmRename)
                        {
                            this.mtvRoot.LabelEdit = true;
                            TreeNode selfNode = this.mtvRoot.SelectedNode;
                            selfNode.BeginEdit();
                        }
                        else if (e.ClickedItem == this.CustProperty)
                        {
                            // On OK, the dialog's first table is merged into the directory table
                            // with preserveChanges false, so its values replace those of the rows
                            // that match by key. Columns the directory table lacks are ignored.
                            FormProperty frm = new FormProperty(itemID);
                            if (frm.ShowDialog(this) == DialogResult.OK)
                            {
                                this.DirectoryDataSet.Tables[0].Merge(frm.AppDataSet.Tables[0], false, MissingSchemaAction.Ignore);
                                // Accepting the changes keeps the merged values from being treated
                                // as pending edits. The node label is then taken from the first
                                // row the dialog returned.
                                this.DirectoryDataSet.Tables[0].AcceptChanges();
                                selectedNode.Text = frm.AppDataSet.Tables[0].Rows[0]["item_name"].ToString();
                            }
                        }
                        else if (e.ClickedItem == this.cmsNoteDel)
                        {
                            // The confirmation shows the item type name and the node text, and
                            // deletion goes ahead only on OK.
                            if (base.NotifyBoxShow("", "确定彻底删除" + ResSrv.GetItemTypeName(((DataRow) selectedNode.Tag)["type1_type"].ToString()) + "“" + selectedNode.Text + "”？", true) == DialogResult.OK)
                            {
                                try
                                {
                                    // The server delete runs first. If it throws, the catch below
                                    // reports the error and the local table, cache and tree stay
                                    // unchanged.
                                    WinSrv.ItemDelete(itemID);
                                    strItemPath = "";
                                    // A blank item_path deletes only this row by item_id.
                                    // Otherwise the LIKE prefix removes the node and every row
                                    // whose path starts with it, so path "001002" also matches
                                    // "001002003".
                                    if (((DataRow) selectedNode.Tag)["item_path"].ToString().Trim() == "")
                                    {
                                        strItemPath = "item_id = '" + itemID + "'";
                                    }
                                    else
                                    {
                                        strItemPath = "item_path LIKE '" + ((DataRow) selectedNode.Tag)["item_path"].ToString().Trim() + "%'";
                                    }
                                    new DataTableSrv(this.DirectoryDataSet.Tables[0]).Delete(strItemPath);
                                    // The deleted rows are merged into WinSrv.ItemCache while they
                                    // are still in the Deleted state, so the matching cache rows
                                    // become Deleted too. Calling DirectoryDataSet.AcceptChanges
                                    // before this merge would drop them, and nothing would reach
                                    // the cache.
                                    WinSrv.ItemCache.Merge(this.DirectoryDataSet.Tables[0], false, MissingSchemaAction.Ignore);
                                    WinSrv.ItemCache.AcceptChanges();
                                    this.DirectoryDataSet.AcceptChanges();
                                    // The node is removed from the tree only after the data has
                                    // been updated, so a failure above leaves it in place.
                                    selectedNode.Remove();
                                }
                                catch (Exception exception)
                                {
                                    // The exception type's GUID is shown as the title, followed by
                                    // the message and the stack trace.
                                    base.MessageBoxShow(exception.GetType().GUID.ToString(), exception.Message, exception.StackTrace, false);
                                }
                            }
                        }
                        else if (e.ClickedItem == this.cmsNoteMove)
                        {
                            // FormListGroup receives "B2", the current parent id and this item's
                            // id. On OK its Message holds a HashItem whose Value is the target
                            // parent id.
                            FormListGroup frm = new FormListGroup("B2", ((DataRow) selectedNode.Tag)["item_parent"].ToString(), itemID);
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                HashItem name = frm.Message as HashItem;
                                try
                                {
                                    this.cms_LeftDirectoryMenu.Hide();
                                    itemParentId = name.Value.ToString();
                                    // Choosing the node itself as its own target does nothing.
                                    if (itemParentId != itemID)
                                    {
                                        // FindNode returns a detached node with a null Tag when
                                        // the target id is not in the tree. In that case the loop
                                        // below sees no children, the tree is left as it is, and
                                        // only the server move runs.
                                        node3 = this.FindNode(this.mtvRoot.Nodes, itemParentId);
                                        foreach (TreeNode node4 in node3.Nodes)
                                        {
                                            // Names are compared on node text among the target's
                                            // direct children. A clash aborts the move before the
                                            // tree or the server is changed.
                                            if (node4.Text == selectedNode.Text)
                                            {
                                                base.MessageBoxShow("目标节点已存在同名节点，请修改命名后重试！");
                                                return;
                                            }
                                        }
                                        if (node3.Tag != null)
                                        {
                                            node3.Expand();
                                            // The node is removed before it is inserted, because a
                                            // TreeNode cannot belong to two node collections at
                                            // once. Its row's item_parent is then updated to match
                                            // its new position.
                                            selectedNode.Remove();
                                            node3.Nodes.Insert(0, selectedNode);
                                            ((DataRow) selectedNode.Tag)["item_parent"] = itemParentId;
                                            this.mtvRoot.SelectedNode = selectedNode;
                                        }
                                        // The server move uses the item_id stored in the moved
                                        // node's own row.
                                        WinSrv.ItemMove(((DataRow) selectedNode.Tag)["item_id"].ToString(), itemParentId);
                                    }
                                }
                                catch (Exception exception2)
                                {
                                    base.MessageBoxShow(exception2.GetType().GUID.ToString(), exception2.Message, exception2.StackTrace, false);
                                }
                            }
                        }
                        else if (e.ClickedItem == this.cmsNoteOq100)
                        {
                        }
                        else if ((e.ClickedItem == this.smsSendMsg) && !string.IsNullOrEmpty(itemID))
                        {
                            // The wait bar stays up while the phone lookup runs. The finally block
                            // closes it even when the catch returns early.
                            try
                            {
                                ((MyForm) base.ParentForm).OpenWaitBar("正在获取用户数据,请稍候...", 0);
                                this.GetCustPhone(itemID);
                            }
                            catch (Exception exception3)
                            {
                                base.NotifyBoxShow("", exception3.ToString(), false);
                                return;
                            }
                            finally
                            {
                                ((MyForm) base.ParentForm).CloseWaitBar();
                            }
                            // When no mobile number is found, the user can still open the SMS form
                            // with an empty number. When one is found, the form opens with that
                            // number and the node text as its preset contents.
                            if (string.IsNullOrEmpty(this.strCustModile))
                            {
                                if (base.NotifyBoxShow("", "未找到用户,是否打开短信发送窗口?", true) == DialogResult.OK)
                                {
                                    FormSms frm = new FormSms("", this.strCustModile);
                                    frm.ShowDialog();
                                }
                            }
                            else
                            {
                                FormSms frm1 = new FormSms("", this.strCustModile)
                                {
                                    CurrentContents = selectedNode.Text
                                };
                                frm1.ShowDialog();
                            }
                        }
                    }
                }
                catch (Exception exception4)
                {
                    // Catches whatever the individual branches let through and shows its message
                    // and full text.
                    base.MessageBoxShow(exception4.Message, exception4.ToString(), false);
                }
            }
        }

        /// <summary>
        /// Searches depth-first for the node whose row has item_id equal to strid, and every node
        /// visited must carry a DataRow Tag. When nothing matches, it returns a new detached
        /// TreeNode with a null Tag, so callers test Tag instead of testing for null. For roots
        /// A(B,C) and strid of C: A fails, the search recurses into [B,C], B's empty children
        /// return the placeholder, and C matches and is returned.
        /// </summary>
        private TreeNode FindNode(TreeNodeCollection nodes, string strid)
        {
            TreeNode node2 = new TreeNode();
            if (nodes.Count > 0)
            {
                foreach (TreeNode node in nodes)
                {
                    if (((DataRow) node.Tag)["item_id"].ToString() == strid)
                    {
                        node2 = node;
                    }
                    else
                    {
                        node2 = this.FindNode(node.Nodes, strid);
                    }
                    // node2 is reassigned on every pass, so the loop stops only when it holds a
                    // real match. The placeholder's null Tag means "keep looking".
                    if (node2.Tag != null)
                    {
                        break;
                    }
                }
            }
            return node2;
        }

        /// <summary>
        /// Stores the item's itemman_mobi value from the "itemmans" lookup in strCustModile.
        /// cmsNote_ItemClicked reads that field after the wait bar closes.
        /// </summary>
        private void GetCustPhone(string strid)
        {
            this.strCustModile = WinSrv.ItemDataScalar("itemmans", new object[] { strid, "itemman_mobi" });
        }

        /// <summary>
        /// Adding is refused while WinSrv.SessionSpace is true, and it needs right "2" on the
        /// selected node's item_id. FormCust opens modeless with Show(this), so the new customer
        /// arrives later through AddSubmited.
        /// </summary>
        private void Tms_AddCust_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (WinSrv.SessionSpace)
                {
                    base.NotifyBoxShow("", "流量超过,禁止新增", false);
                }
                else
                {
                    TreeNode selectedNode = this.mtvRoot.SelectedNode;
                    if ((selectedNode != null) && (selectedNode.Tag != null))
                    {
                        string parentId = ((DataRow) selectedNode.Tag)["item_id"].ToString();
                        if (!WinSrv.ItemRight(parentId, "2"))
                        {
                            base.NotifyBoxShow("", "您无权在当前客户本下新增,请核对后重新操作", false);
                        }
                        else
                        {
                            FormCust frm = new FormCust(parentId, "21");
                            frm.AppShareForm = this;
                            frm.Submited += new EventHandler(this.AddSubmited);
                            frm.Show(this);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                base.NotifyBoxShow("设置提醒", exception.Message, false);
            }
        }

        /// <summary>
        /// Only a session admin can open the type settings. On OK, NameType is copied back. If the
        /// dialog reports a change, the cached headers are cleared, the grid is reloaded and the
        /// detail control reloads its customer keys.
        /// </summary>
        private void Tms_SettingCust_Click(object sender, EventArgs e)
        {
            try
            {
                if (!WinSrv.SessionAdmin)
                {
                    base.NotifyBoxShow("设置提醒", "只有管理员可以设置", false);
                }
                else
                {
                    // The form is built from the default type name for "B22" together with "B21".
                    string name = WinSrv.ItemTypeDefault("B22");
                    FormSetType2 frm = new FormSetType2(name, "B21");
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        this.NameType = frm.NameType;
                        if (frm.IsChanged)
                        {
                            this.CustHeadNameList.Clear();
                            this.IsReload = true;
                            this.ReData();
                            this.ReTime();
                            this.SearchInf(true);
                            if (this._tabUserControl != null)
                            {
                                this._tabUserControl.AgainLoadCustomerKey();
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                base.MessageBoxShow(exception.GetType().GUID.ToString(), exception.Message, exception.StackTrace, false);
            }
        }

        /// <summary>
        /// Import uses the same SessionSpace gate as adding. It also refuses the first root node,
        /// needs right "2" on the selected node, and then opens FormImport modally with "B22", the
        /// node's id and its item_path.
        /// </summary>
        private void Tms_InputCust_Click(object sender, EventArgs e)
        {
            try
            {
                if (WinSrv.SessionSpace)
                {
                    base.NotifyBoxShow("", "流量超过,禁止新增", false);
                }
                else
                {
                    TreeNode selectedNode = this.mtvRoot.SelectedNode;
                    if ((selectedNode != null) && (selectedNode.Tag != null))
                    {
                        string parentId = ((DataRow) selectedNode.Tag)["item_id"].ToString();
                        // The root-node check runs before the permission check, so selecting the
                        // top node never reaches WinSrv.ItemRight.
                        if (selectedNode == this.mtvRoot.Nodes[0])
                        {
                            base.NotifyBoxShow("", "顶级目录不允许导入，请选择子目录重试！", false);
                        }
                        else if (!WinSrv.ItemRight(parentId, "2"))
                        {
                            base.NotifyBoxShow("", "您无权在当前客户本下新增,请核对后重新操作", false);
                        }
                        else if (selectedNode == this.mtvRoot.Nodes[0])
                        {
                            base.NotifyBoxShow("", "顶级目录不允许导入，请选择子目录导入！", false);
                        }
                        else
                        {
                            FormImport frm = new FormImport("B22", parentId, ((DataRow) selectedNode.Tag)["item_path"].ToString());
                            frm.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                base.NotifyBoxShow("设置提醒", exception.Message, false);
            }
        }

        /// <summary>
        /// Serves more than one menu item and picks the mode from the sender's Name.
        /// "Tms_OutputCust" exports the whole selected node; any other sender exports the selected
        /// grid rows under the current search. Both modes need right "8" on the selected node.
        /// </summary>
        private void Tms_OutputCust_Click(object sender, EventArgs e)
        {
            try
            {
                TreeNode selectedNode = this.mtvRoot.SelectedNode;
                if ((selectedNode != null) && (selectedNode.Tag != null))
                {
                    string parentId = ((DataRow) selectedNode.Tag)["item_id"].ToString();
                    string strNodeName = string.Empty;
                    if ((sender as ToolStripMenuItem).Name == "Tms_OutputCust")
                    {
                        strNodeName = selectedNode.Text;
                    }
                    if (!WinSrv.ItemRight(parentId, "8"))
                    {
                        base.NotifyBoxShow("", "您无权导出客户资料,请核对后重新操作", false);
                    }
                    else
                    {
                        string itemIDs = "";
                        // Builds a "|"-prefixed id list and skips blank and "Record" rows.
                        // Selected ids 12, Record and 15 give "|12|15".
                        for (int i = 0; i < this.dgvData.SelectedRows.Count; i++)
                        {
                            string itemID = string.Concat(this.dgvData.SelectedRows[i].Cells["item_id"].Value);
                            if ((itemID != "") && (itemID != "Record"))
                            {
                                itemIDs = itemIDs + "|" + itemID;
                            }
                        }
                        // Substring(1, 2) takes the two characters after the first, so "xAB" gives
                        // "AB". It throws for a searchType shorter than three characters, and the
                        // catch below reports that.
                        List<string> strParam = new List<string> { this.searchNote, this.searchTag, this.searchSort, this.searchType.Substring(1, 2), this.searchText, this.searchWhere };
                        if (strNodeName != "")
                        {
                            // Node mode replaces the search parameters with the node's id and
                            // keeps only sort and type. The row id list is cleared, so the export
                            // follows the node and not the selection.
                            strParam = new List<string> { parentId, "", this.searchSort, this.searchType.Substring(1, 2), "", "" };
                            itemIDs = "";
                        }
                        FormExport frm = new FormExport(itemIDs, strParam) {
                            NodeName = strNodeName,
                            AppShareForm = this
                        };
                        frm.ShowDialog();
                    }
                }
            }
            catch (Exception exception)
            {
                base.NotifyBoxShow("设置提醒", exception.Message, false);
            }
        }

        /// <summary>
        /// Runs when a FormCust opened for adding submits. It builds a grid row from the form's
        /// data, increments the first "Record" marker, inserts the row at the top and opens it. Any
        /// failure, such as a non-numeric item_sta, falls back to a full reload.
        /// </summary>
        private void AddSubmited(object sender, EventArgs e)
        {
            try
            {
                FormCust formCust = sender as FormCust;
                if ((formCust != null) && (formCust.AppDataSet != null))
                {
                    // Before the row is added, Tsmi03 gets back this label and an empty Tag.
                    this.Tsmi03.Text = "标签";
                    this.Tsmi03.Tag = "";
                    DataTable tempTable = this.dgvData.DataSource as DataTable;
                    DataRow dataRow = tempTable.NewRow();
                    // Only grid columns that also exist in the form's first table are copied, and
                    // each value is copied as a string from the form's first row.
                    for (int i = 0; i < tempTable.Columns.Count; i++)
                    {
                        if (formCust.AppDataSet.Tables[0].Columns.Contains(tempTable.Columns[i].ColumnName))
                        {
                            dataRow[i] = formCust.AppDataSet.Tables[0].Rows[0][tempTable.Columns[i].ColumnName].ToString();
                        }
                    }
                    dataRow["item_tag"] = string.Empty;
                    // Tags are appended in reverse row order, each followed by ";". Tag rows "a"
                    // and "b" give "b;a;".
                    for (int j = formCust.AppDataSet.Tables["aop_itemtag"].Rows.Count - 1; j >= 0; j--)
                    {
                        dataRow["item_tag"] = dataRow["item_tag"] + formCust.AppDataSet.Tables["aop_itemtag"].Rows[j]["itemtag_tag"].ToString() + ";";
                    }
                    string dateKey = string.Empty;
                    // dateKey becomes "Record" when any marker row exists and stays empty
                    // otherwise, so the next loop either updates the first marker row or does
                    // nothing.
                    for (int k = 0; k < tempTable.Rows.Count; k++)
                    {
                        string itemID = tempTable.Rows[k]["item_id"].ToString();
                        if ((itemID != string.Empty) && (itemID == "Record"))
                        {
                            dateKey = tempTable.Rows[k]["item_id"].ToString();
                            break;
                        }
                    }
                    for (int m = 0; m < tempTable.Rows.Count; m++)
                    {
                        if ((dateKey != "") && (dateKey == tempTable.Rows[m]["item_id"].ToString()))
                        {
                            // The marker count goes up by one, so "3" becomes 4, and the marker's
                            // date is stamped with the current time.
                            tempTable.Rows[m]["item_sta"] = int.Parse(tempTable.Rows[m]["item_sta"].ToString()) + 1;
                            tempTable.Rows[m]["item_warnenddate"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
                            break;
                        }
                    }
                    // AcceptChanges after the insert and the marker edit marks both rows as
                    // unchanged, so later merges do not see them as pending.
                    tempTable.Rows.InsertAt(dataRow, 0);
                    this.ShowTime();
                    tempTable.AcceptChanges();
                    this.dgvData.DataSource = tempTable;
                    this.dgvData.ClearSelection();
                    if (this.dgvData.Rows.Count > 0)
                    {
                        this.dgvData.Rows[0].Selected = true;
                        // The first grid row is selected and opened in the detail panel.
                        this.OpenItemBody(this.dgvData.Rows[0].Cells["item_id"].Value.ToString());
                    }
                }
            }
            catch
            {
                this.ReData();
                this.ReTime();
                this.SearchInf(true);
            }
        }

        /// <summary>
        /// Rebinds the grid to the table returned by DeleteCustFun, passing Del through. Exceptions
        /// are ignored, so on failure the grid keeps its current binding.
        /// </summary>
        private void formCust_OnWinRemoveCustList(bool Del)
        {
            try
            {
                int index = 0;
                this.dgvData.DataSource = this.DeleteCustFun(ref index, Del);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Applies a FormCust submit to DsGrid and keeps the scroll position where it can. A
        /// deleted customer is removed, a new one is moved to the top, and an existing one keeps
        /// its place. The selected row is then reopened in the detail panel.
        /// </summary>
        private void formCust_Submited(object sender, EventArgs e)
        {
            int rowScolling = 0;
            if (this.dgvData.Rows.Count > 0)
            {
                rowScolling = this.dgvData.FirstDisplayedScrollingRowIndex;
            }
            FormCust formCust = sender as FormCust;
            if ((formCust != null) && (formCust.AppDataSet != null))
            {
                // Merge carries the Deleted state to the matching DsGrid row, and AcceptChanges
                // then removes that row from the table.
                if (formCust.AppDataSet.Tables[0].Rows[0].RowState == DataRowState.Deleted)
                {
                    this.DsGrid.Tables[0].Merge(formCust.AppDataSet.Tables["aop_item"], false, MissingSchemaAction.Ignore);
                    this.DsGrid.AcceptChanges();
                    this.ShowTime();
                }
                else
                {
                    // This lookup runs before the merge so that an empty result marks a customer
                    // that was not in the grid yet. After the merge the row is expected to exist.
                    DataRow[] current = this.DsGrid.Tables[0].Select("item_id='" + formCust.AppID + "'");
                    this.DsGrid.Tables[0].Merge(formCust.AppDataSet.Tables["aop_item"], false, MissingSchemaAction.Ignore);
                    DataRow dataRow = this.DsGrid.Tables[0].Select("item_id='" + formCust.AppID + "'")[0];
                    string tag = "";
                    for (int tagIndex = 0; tagIndex < formCust.AppDataSet.Tables["aop_itemtag"].Rows.Count; tagIndex++)
                    {
                        // Deleted tag rows are skipped because reading a field of a deleted
                        // DataRow throws DeletedRowInaccessibleException.
                        if (formCust.AppDataSet.Tables["aop_itemtag"].Rows[tagIndex].RowState != DataRowState.Deleted)
                        {
                            tag = tag + formCust.AppDataSet.Tables["aop_itemtag"].Rows[tagIndex]["itemtag_tag"].ToString() + ";";
                        }
                    }
                    dataRow["item_tag"] = tag;
                    if (current.Length == 0)
                    {
                        try
                        {
                            this.pBodyRight.Padding = new Padding(0, 0, 0, 0);
                            DataRow oldRow = this.DsGrid.Tables[0].Select("item_id='" + formCust.AppID + "'")[0];
                            object[] newValue = oldRow.ItemArray;
                            DataRow newRow = this.DsGrid.Tables[0].NewRow();
                            newRow.ItemArray = newValue;
                            this.DsGrid.Tables[0].Rows.Remove(oldRow);
                            this.DsGrid.Tables[0].Rows.InsertAt(newRow, 0);
                            this.DsGrid.AcceptChanges();
                            this.ShowTime();
                            // Clearing the last id makes the later OpenItemBody call treat the row
                            // as a new selection instead of toggling the panel.
                            this._LastSelectionItemID = "";
                            this.dgvData.ClearSelection();
                            this.dgvData.Rows[0].Selected = true;
                            this.dgvData.FirstDisplayedScrollingRowIndex = 0;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    else if ((this.dgvData.Rows.Count - 1) >= rowScolling)
                    {
                        this.dgvData.FirstDisplayedScrollingRowIndex = rowScolling;
                    }
                }
                if (this.dgvData.SelectedRows.Count > 0)
                {
                    // The last id is cleared for the same reason as above, so a resubmit reloads
                    // the panel and does not close it.
                    this._LastSelectionItemID = "";
                    this.OpenItemBody(this.dgvData.SelectedRows[0].Cells["item_id"].Value.ToString());
                }
                else
                {
                    this.OpenItemBody("");
                }
            }
        }

        /// <summary>
        /// Loads the column definitions of the default "B22" type into CustHeadTextList, where a
        /// later duplicate column key overwrites the earlier one. It then renames every grid header
        /// whose current text is a key. Matching uses HeaderText, so a header that has already been
        /// renamed matches again only if its display name is itself a key.
        /// </summary>
        private void BindCustListHead()
        {
            try
            {
                string itemTypeID = WinSrv.ItemTypeDefault("B22");
                DataSet dataSet = WinSrv.ItemDataGet("aop_type1", new object[] { itemTypeID });
                foreach (DataRow row3 in dataSet.Tables["aop_typeCol"].Rows)
                {
                    string typecol_column = row3["typecol_column"].ToString();
                    string typecol_name = row3["typecol_name"].ToString();
                    if (typecol_column != string.Empty)
                    {
                        if (!this.CustHeadTextList.ContainsKey(typecol_column))
                        {
                            this.CustHeadTextList.Add(typecol_column, typecol_name);
                        }
                        else
                        {
                            this.CustHeadTextList[typecol_column] = typecol_name;
                        }
                    }
                }
                for (int i = 0; i < this.dgvData.Columns.Count; i++)
                {
                    string columnName = this.dgvData.Columns[i].HeaderText;
                    if (this.CustHeadTextList.ContainsKey(columnName) && (columnName != string.Empty))
                    {
                        this.dgvData.Columns[i].HeaderText = this.CustHeadTextList[columnName];
                    }
                }
            }
            catch (Exception exception)
            {
                base.MessageBoxShow(exception.GetType().GUID.ToString(), exception.Message, exception.StackTrace, false);
            }
        }

        /// <summary>
        /// Shows a record in the sliding detail panel. Calling it again with the same non-empty id
        /// toggles the panel open or closed. A new id reopens the panel if it was closed and loads
        /// that record. An empty id clears and closes the panel. The grid gets focus back in every
        /// case.
        /// </summary>
        public void OpenItemBody(string itemID)
        {
            if (this._LastSelectionItemID == itemID && itemID != "")
            {
                if (this.IsOpen)
                {
                    this.IsOpen = false;
                    this.mypan_TableUserCtrlBox.Left = this.pBodyRight.Width;
                }
                else
                {
                    this.IsOpen = true;
                    // Open width is pBodyRight.Width minus 320, at least 860, but a pane narrower
                    // than 860 gives Width minus 120. Widths 1400, 1000 and 800 give 1080, 860 and
                    // 680. A closed panel sits at Left equal to pBodyRight.Width.
                    int widths = this.pBodyRight.Width - 320;
                    if (widths < 860)
                        widths = 860;
                    if (this.pBodyRight.Width < 860)
                        widths = this.pBodyRight.Width - 120;
                    this.mypan_TableUserCtrlBox.Width = widths;
                    this.mypan_TableUserCtrlBox.Left = this.pBodyRight.Width - widths;
                }
            }
            else
            {
                this._LastSelectionItemID = itemID;
                if (!this.IsOpen)
                {
                    this.IsOpen = true;
                    int widths = this.pBodyRight.Width - 320;
                    if (widths < 860) widths = 860;
                    if (this.pBodyRight.Width < 860)
                        widths = this.pBodyRight.Width - 120;
                    this.mypan_TableUserCtrlBox.Width = widths;
                    this.mypan_TableUserCtrlBox.Left = this.pBodyRight.Width - widths;
                }
                if (string.IsNullOrEmpty(itemID))
                {
                    // Controls.Clear detaches the control but keeps _tabUserControl for reuse.
                    // That is why the reuse branch adds it back when the panel is empty.
                    this.mypan_TableUserCtrlBox.Controls.Clear();
                    this.mypan_TableUserCtrlBox.Left = this.pBodyRight.Width;
                    this.IsOpen = false;
                    if (this._tabUserControl != null)
                    {
                        this._tabUserControl.Tag = "";
                        this._tabUserControl.RebuildPage(itemID);
                    }
                }
                else if (this._tabUserControl == null)
                {
                    this.mypan_TableUserCtrlBox.Controls.Clear();
                    // The control is created only once, so its four event handlers are attached
                    // only once.
                    this._tabUserControl = new MyTableUserControl(itemID);
                    this._tabUserControl.owner = this;
                    this._tabUserControl.AppShareForm = this;
                    this._tabUserControl.OnWinAddComments += new MyTableUserControl.WinAddComments(this.formCust_OnWinAddComments);
                    this._tabUserControl.OnWinMoveCust += new MyTableUserControl.WinMoveCust(this._tabUserControl_OnWinMoveCust);
                    this._tabUserControl.OnUpdateOwnImage += new MyTableUserControl.UpdateOwnImage(this._tabUserControl_OnUpdateOwnImage);
                    this._tabUserControl.Submited += new EventHandler(this._tabUserControl_Submited);
                    this._tabUserControl.Tag = itemID;
                    this._tabUserControl.Dock = DockStyle.Fill;
                    this.mypan_TableUserCtrlBox.Controls.Add(this._tabUserControl);
                    this._tabUserControl.BringToFront();
                }
                else
                {
                    if (this.mypan_TableUserCtrlBox.Controls.Count == 0)
                    {
                        this.mypan_TableUserCtrlBox.Controls.Add(this._tabUserControl);
                    }
                    this._tabUserControl.RebuildPage(itemID);
                    this._tabUserControl.Tag = itemID;
                }
            }
            this.dgvData.Focus();
        }

        /// <summary>
        /// Copies item_no, item_name, item_warndate and item_warn123 from the control's first
        /// aop_item row into the grid row whose item_id equals the control's AppID. The note column
        /// gets LastBlog with line breaks removed, shortened by CommonSrv.ExtractText with 30.
        /// </summary>
        private void _tabUserControl_Submited(object sender, EventArgs e)
        {
            try
            {
                MyTableUserControl tabu = sender as MyTableUserControl;
                for (int i = 0; i < this.dgvData.Rows.Count; i++)
                {
                    if (this.dgvData.Rows[i].Cells["item_id"].Value.ToString() == this._tabUserControl.AppID)
                    {
                        this.dgvData.Rows[i].Cells["item_no"].Value = tabu.AppDataSet.Tables["aop_item"].Rows[0]["item_no"].ToString();
                        this.dgvData.Rows[i].Cells["item_name"].Value = tabu.AppDataSet.Tables["aop_item"].Rows[0]["item_name"].ToString();
                        this.dgvData.Rows[i].Cells["item_warndate"].Value = tabu.AppDataSet.Tables["aop_item"].Rows[0]["item_warndate"].ToString();
                        this.dgvData.Rows[i].Cells["item_warn123"].Value = tabu.AppDataSet.Tables["aop_item"].Rows[0]["item_warn123"].ToString();
                        string blog = this._tabUserControl.LastBlog;
                        blog = blog.Replace("\r\n", "");
                        blog = CommonSrv.ExtractText(blog, 30);
                        this.dgvData.Rows[i].Cells["item_note"].Value = blog;
                        break;
                    }
                }
                this.dgvData.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Handles a customer moved out of the current view. It finds the first "Record" marker
        /// whose period covers the selected customer's date and decrements its count, removing the
        /// marker when the count reaches "0". It then deletes the customer row. Any failure falls
        /// back to a full reload.
        /// </summary>
        private void _tabUserControl_OnWinMoveCust()
        {
            try
            {
                if (this.dgvData.SelectedRows.Count <= 0)
                {
                    return;
                }
                DataTable tempTable = this.dgvData.DataSource as DataTable;
                Dictionary<DataRow, string> dkDic = new Dictionary<DataRow, string>();
                // Only "Record" group rows are collected, keyed by the row, with their
                // item_warnenddate values.
                for (int i = 0; i < tempTable.Rows.Count; i++)
                {
                    string itemID = tempTable.Rows[i]["item_id"].ToString();
                    if ((itemID != string.Empty) && (itemID == "Record"))
                    {
                        dkDic.Add(tempTable.Rows[i], tempTable.Rows[i]["item_warnenddate"].ToString());
                    }
                }
                DataRow[] rows = tempTable.Select("item_id = '" + this.dgvData.SelectedRows[0].Cells["item_id"].Value + "'");
                if (rows.Length > 0)
                {
                    // The date compared is item_firstdate when IsCreatDate is set and
                    // item_lastdate otherwise. L_Date and NodeDate both hold that same value.
                    string strField = "item_lastdate";
                    if (this.IsCreatDate)
                    {
                        strField = "item_firstdate";
                    }
                    DateTime L_Date = DateTime.Parse(rows[0][strField].ToString());
                    DateTime NodeDate = DateTime.Parse(rows[0][strField].ToString());
                    using (Dictionary<DataRow, string>.Enumerator enumerator = dkDic.GetEnumerator())
                    {
                        while (enumerator.MoveNext())
                        {
                            KeyValuePair<DataRow, string> pair = enumerator.Current;
                            DateTime dt = DateTime.Parse(pair.Value);
                            // A marker matches when the date is at or after midnight of the
                            // marker's own day and before the first day of the following month. A
                            // marker dated on the 10th covers the 10th through the end of that
                            // month.
                            if (L_Date >= DateTime.Parse(dt.ToString("yyyy-MM-dd 00:00:00")) && NodeDate < DateTime.Parse(dt.AddMonths(1).ToString("yyyy-MM-01 00:00:00")))
                            {
                                for (int i = tempTable.Rows.Count - 1; i >= 0; i--)
                                {
                                    if (pair.Key == tempTable.Rows[i])
                                    {
                                        tempTable.Rows[i]["item_sta"] = int.Parse(tempTable.Rows[i]["item_sta"].ToString()) - 1;
                                        if (tempTable.Rows[i]["item_sta"].ToString() == "0")
                                        {
                                            // Removing a table row is safe here because the
                                            // enumerator walks dkDic and not the table, and both
                                            // loops break straight after.
                                            tempTable.Rows.RemoveAt(i);
                                        }
                                        break;
                                    }
                                }
                                break;
                            }
                        }
                    }
                }
                // The customer row is deleted through DataTableSrv with an item_id filter, and
                // AcceptChanges removes it before the grid is rebound.
                new DataTableSrv(tempTable).Delete("item_id = '" + this.dgvData.SelectedRows[0].Cells["item_id"].Value + "'");
                tempTable.AcceptChanges();
                this.dgvData.DataSource = tempTable;
            }
            catch
            {
                this.ReData();
                this.ReTime();
                this.SearchInf(true);
            }
        }

        /// <summary>
        /// Writes a newly added comment into the grid row of the control's AppID. If no row
        /// matches, index stays 0 and row 0 is updated. The note text is the newest added comment's
        /// name, or its body when the name is blank, with line breaks removed and shortened to 30.
        /// item_no and the tag list are rebuilt as well.
        /// </summary>
        private void formCust_OnWinAddComments(DataSet dsItemnote)
        {
            try
            {
                int index = 0;
                for (int i = 0; i < this.dgvData.Rows.Count; i++)
                {
                    if (this.dgvData.Rows[i].Cells["item_id"].Value.ToString() == this._tabUserControl.AppID)
                    {
                        index = i;
                        break;
                    }
                }
                if (dsItemnote != null)
                {
                    DataTable tableNote = dsItemnote.Tables["aop_itemnote"];
                    if ((tableNote != null) && (tableNote.Rows.Count > 0))
                    {
                        // DataViewRowState.Added limits the rows to comments added in this
                        // DataSet, and the sort puts the newest item_lastdate first.
                        DataRow[] selectedRows = tableNote.Select("1=1", "item_lastdate desc", DataViewRowState.Added);
                        if ((selectedRows != null) && (selectedRows.Length > 0))
                        {
                            string strName = selectedRows[0]["item_name"].ToString().Trim();
                            if (strName == "")
                            {
                                strName = selectedRows[0]["item_body"].ToString().Trim();
                            }
                            strName = strName.Replace("\r\n", "");
                            strName = CommonSrv.ExtractText(strName, 30);
                            this.dgvData.Rows[index].Cells["item_note"].Value = strName;
                            this.dgvData.Rows[index].Cells["item_warn"].Value = selectedRows[0]["item_warn"].ToString();
                        }
                    }
                    this.dgvData.Rows[index].Cells["item_no"].Value = dsItemnote.Tables[0].Rows[0]["item_no"].ToString();
                    // Tags are rebuilt from empty by appending each non-deleted itemtag_tag
                    // followed by ";".
                    this.dgvData.Rows[index].Cells["item_tag"].Value = string.Empty;
                    DataTable tableTag = dsItemnote.Tables["aop_itemtag"];
                    if ((tableTag != null) && (tableTag.Rows.Count > 0))
                    {
                        for (int i = 0; i < tableTag.Rows.Count; i++)
                        {
                            if (tableTag.Rows[i].RowState != DataRowState.Deleted)
                            {
                                string sss = tableTag.Rows[i]["itemtag_tag"].ToString();
                                string sssss = tableTag.Rows[i]["typetag_name"].ToString();
                                this.dgvData.Rows[index].Cells["item_tag"].Value = this.dgvData.Rows[index].Cells["item_tag"].Value + sss + ";";
                            }
                        }
                    }
                    // AcceptChanges marks the cell edits on DsGrid as unchanged, and Refresh
                    // repaints the grid.
                    this.DsGrid.AcceptChanges();
                    this.dgvData.Refresh();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Writes the new owner code into the current row and replaces its picture with the owner's
        /// cached photo. Errors are ignored.
        /// </summary>
        private void _tabUserControl_OnUpdateOwnImage(string strOwnCode)
        {
            try
            {
                if (this.dgvData.CurrentRow != null)
                {
                    this.dgvData.CurrentRow.Cells["item_own"].Value = strOwnCode;
                    this.dgvData.CurrentRow.Cells["item_pic"].Value = WinSrv.ItemCacheUserPhoto(strOwnCode);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Holds the last 40x40 bitmap created by dataGridView1_CellFormatting. It is the only
        /// reference kept, so it can be disposed when the next one replaces it.
        /// </summary>
        private Image scaledPhoto;
        /// <summary>
        /// Formats grid cells for display only; the bound values are not changed. Marker rows are
        /// painted white, while customer rows show a scaled owner photo, the owner's name, dates as
        /// yyyy-MM-dd and a reminder date when one is set. Any exception is swallowed, and the cell
        /// keeps its unformatted value.
        /// </summary>
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Rows with an empty id, or an id containing "Record", get a white background even
                // when selected. They also get the BookSelect image and blank values in every
                // column except the two reminder dates.
                if ((string.Concat(this.dgvData.Rows[e.RowIndex].Cells["item_id"].Value) == "") || this.dgvData.Rows[e.RowIndex].Cells["item_id"].Value.ToString().Contains("Record"))
                {
                    e.CellStyle.SelectionBackColor = Color.White;
                    e.CellStyle.BackColor = Color.White;
                    if (this.dgvData.Columns[e.ColumnIndex].Name == "item_pic")
                    {
                        e.Value = Resources.BookSelect;
                    }
                    else if ((this.dgvData.Columns[e.ColumnIndex].Name != "item_warndate") && (this.dgvData.Columns[e.ColumnIndex].Name != "item_warnenddate"))
                    {
                        e.Value = DBNull.Value;
                    }
                }
                else
                {
                    if (this.dgvData.Columns[e.ColumnIndex].Name == "item_pic")
                    {
                        Image passportPhoto = WinSrv.ItemCacheUserPhoto(string.Concat(this.dgvData.Rows[e.RowIndex].Cells["item_own"].Value));
                        if (passportPhoto != null)
                        {
                            // The cached photo is drawn into a new 40x40 bitmap, stretched
                            // regardless of its aspect ratio, so the image returned by WinSrv is
                            // not altered.
                            Image destImage = new Bitmap(40, 40);
                            using (Graphics g = Graphics.FromImage(destImage))
                                g.DrawImage(passportPhoto, 0, 0, 40, 40);
                            // The grid paints a cell right after formatting it, so the photo
                            // scaled for the previous cell is no longer in use.
                            if (scaledPhoto != null) scaledPhoto.Dispose();
                            passportPhoto = scaledPhoto = destImage;
                        }
                        e.Value = passportPhoto;
                    }
                    if (this.dgvData.Columns[e.ColumnIndex].Name == "item_own")
                    {
                        e.Value = WinSrv.ItemCacheUserName(string.Concat(e.Value));
                    }
                    if (this.dgvData.Columns[e.ColumnIndex].Name == "item_firstdate")
                    {
                        e.Value = DateTime.Parse(string.Concat(e.Value)).ToString("yyyy-MM-dd");
                    }
                    if (this.dgvData.Columns[e.ColumnIndex].Name == "item_lastdate")
                    {
                        e.Value = DateTime.Parse(string.Concat(e.Value)).ToString("yyyy-MM-dd");
                    }
                    if (this.dgvData.Columns[e.ColumnIndex].Name == "item_warndate")
                    {
                        // A reminder date is shown only when item_warn123 is "1"; any other value
                        // shows an empty cell.
                        if (this.dgvData.Rows[e.RowIndex].Cells["item_warn123"].Value.ToString() == "1")
                        {
                            e.Value = Convert.ToDateTime(this.dgvData.Rows[e.RowIndex].Cells["item_warndate"].Value).ToString("yyyy-MM-dd");
                        }
                        else
                        {
                            e.Value = "";
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
