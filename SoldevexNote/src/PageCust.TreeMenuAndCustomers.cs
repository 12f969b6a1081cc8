/*
 * Drives the customer page's directory tree and customer grid. The tree's context menu creates,
 * renames, deletes, moves and inspects directory items and opens the SMS, import, export and
 * settings windows, each gated by a WinSrv.ItemRight code. The grid's DataTable holds customer
 * rows plus month separator rows, whose item_id starts with "Record", and one trailing blank row,
 * both added by ShowTime, so several handlers test item_id against "Record" or an empty string.
 * Saves and deletes from FormCust and the detail panel are merged back into the grid data,
 * ShowTime is run again, and OpenItemBody refreshes the sliding detail panel. OpenItemBody
 * remembers _LastSelectionItemID and IsOpen, so callers clear _LastSelectionItemID when they want
 * the panel rebuilt rather than toggled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using Soldevex.Win;
using Soldevex.Common;
using SQLiteORM;
using Newtonsoft.Json;
using Ionic.Zip;

namespace Soldevex.Note
{
    public partial class PageCust : MyControl
    {
        #region 自定义方法

        /// <summary>
        /// Rebuilds the month separator rows of DsGrid.Tables[0]. It first strips old separators
        /// and blank rows, then walks the remaining rows in their current order and counts each
        /// group's rows in dataTotal. A new group starts at a change of month, but only once the
        /// current group holds at least WinSrv.SessionUserRows rows. Each separator gets item_id
        /// "Record" plus a zero-padded index, and an item_note giving the month range and the row
        /// count of the group above it.
        /// </summary>
        private void ShowTime()
        {
            try
            {
                // Start month of the current group. It is reset at each separator and used as one
                // end of that separator's month range.
                DateTime DtFirstTime = DateTime.Now;

                // Rows counted since the last separator; this becomes the count shown in the next
                // label.
                int dataTotal = 0;
                // IsCreatDate chooses the date column that groups the rows, either item_firstdate
                // or item_lastdate.
                string DateField = IsCreatDate ? "item_firstdate" : "item_lastdate";

                #region 计算生成月份
                // With no rows, strEndAppid is cleared and only the trailing blank row is added
                // further down.
                if (DsGrid == null || DsGrid.Tables.Count == 0 || DsGrid.Tables[0].Rows.Count == 0)
                {
                    strEndAppid = "";
                }
                else
                {
                    //先删除分界行
                    for (int i = 0; i < DsGrid.Tables[0].Rows.Count; i++)
                    {
                        // Separators from an earlier pass have ids containing "Record", and the
                        // trailing blank row has an empty id. Removing both first lets this method
                        // run again on the same table without stacking separators.
                        if (DsGrid.Tables[0].Rows[i]["item_id"].ToString().Contains("Record")
                            || DsGrid.Tables[0].Rows[i]["item_id"].ToString() == "")
                        {
                            // Stepping i back after RemoveAt keeps the row that moved into index i
                            // from being skipped.
                            DsGrid.Tables[0].Rows.RemoveAt(i); i--;
                        }
                        else
                        {
                            // The first data row only seeds the group's start month; no separator
                            // is ever placed above it.
                            if (i == 0) 
                            {
                                DtFirstTime = Convert.ToDateTime(DsGrid.Tables[0].Rows[i][DateField].ToString());
                            }
                            else if (dataTotal >= WinSrv.SessionUserRows)
                            {
                                // Compares the year-month of this row with the row above, and only
                                // after the group has reached SessionUserRows rows, so small
                                // months fold into a larger group. Example with SessionUserRows 3
                                // and months A, A, B, B, C: there is no break before the first B
                                // because the group then holds only 2 rows, and one break before C
                                // with a count of 4.
                                if (Convert.ToDateTime(DsGrid.Tables[0].Rows[i][DateField].ToString()).ToString("yyyy-MM") != Convert.ToDateTime(DsGrid.Tables[0].Rows[i - 1][DateField].ToString()).ToString("yyyy-MM"))
                                {
                                    DataRow drd = DsGrid.Tables[0].NewRow();
                                    drd["item_id"] = "Record" + i.ToString("000");
                                    // With SortStyle the label runs from the month after this
                                    // row's month to DtFirstTime. Otherwise it runs from
                                    // DtFirstTime to the month before this row's month. When both
                                    // ends name the same month, only that month is shown.
                                    if (SortStyle)
                                    {
                                        if (Convert.ToDateTime(DsGrid.Tables[0].Rows[i][DateField].ToString()).AddMonths(1).ToString("yyyy年MM月") == DtFirstTime.ToString("yyyy年MM月"))
                                        {
                                            drd["item_note"] = "以上为 " + Convert.ToDateTime(DsGrid.Tables[0].Rows[i][DateField].ToString()).AddMonths(1).ToString("yyyy年MM月") + " 的数据,共 " + dataTotal + " 条";
                                        }
                                        else
                                        {
                                            drd["item_note"] = "以上为 " + Convert.ToDateTime(DsGrid.Tables[0].Rows[i][DateField].ToString()).AddMonths(1).ToString("yyyy年MM月") + " — " + DtFirstTime.ToString("yyyy年MM月") + " 的数据,共 " + dataTotal + " 条";
                                        }
                                    }
                                    else
                                    {
                                        if (Convert.ToDateTime(DsGrid.Tables[0].Rows[i][DateField].ToString()).AddMonths(-1).ToString("yyyy年MM月") == DtFirstTime.ToString("yyyy年MM月"))
                                        {
                                            drd["item_note"] = "以上为 " + Convert.ToDateTime(DsGrid.Tables[0].Rows[i][DateField].ToString()).AddMonths(-1).ToString("yyyy年MM月") + " 的数据,共 " + dataTotal + " 条";
                                        }
                                        else
                                        {
                                            drd["item_note"] = "以上为 " + DtFirstTime.ToString("yyyy年MM月") + " — " + Convert.ToDateTime(DsGrid.Tables[0].Rows[i][DateField].ToString()).AddMonths(-1).ToString("yyyy年MM月") + " 的数据,共 " + dataTotal + " 条";
                                        }
                                    }
                                    // The new group starts at this row's date.
                                    DtFirstTime = Convert.ToDateTime(DsGrid.Tables[0].Rows[i][DateField].ToString());
                                    // Inserting at i puts the separator directly above the row
                                    // that opened the new group.
                                    DsGrid.Tables[0].Rows.InsertAt(drd, i);
                                    // After the insert that row sits at i + 1. Moving i onto it
                                    // lets the loop's own increment step past it, and resetting
                                    // dataTotal before the increment below counts the row as the
                                    // first of the new group.
                                    i += 1; dataTotal = 0;
                                }
                            }
                            dataTotal++;
                        }
                    }
                    //最后一行
                    int num = DsGrid.Tables[0].Rows.Count - 1;
                    if (num >= 0)
                    {
                        // strEndAppid takes the id of the last data row, before any closing
                        // separator is added.
                        strEndAppid = DsGrid.Tables[0].Rows[num]["item_id"].ToString();
                        if (SortStyle)
                        {
                            // The closing separator is added only when the first day of the last
                            // row's month lies after LastDate, or when strQuery is empty. The
                            // closing labels use the last row's own month, not a shifted one.
                            if (Convert.ToDateTime(Convert.ToDateTime(DsGrid.Tables[0].Rows[num][DateField].ToString()).ToString("yyyy-MM-") + "01") > Convert.ToDateTime(LastDate) || strQuery == "")
                            {
                                DataRow drd = DsGrid.Tables[0].NewRow();
                                drd["item_id"] = "Record" + num.ToString("000");
                                if (Convert.ToDateTime(DsGrid.Tables[0].Rows[num][DateField].ToString()).ToString("yyyy年MM月") == DtFirstTime.ToString("yyyy年MM月"))
                                {
                                    drd["item_note"] = "以上为 " + Convert.ToDateTime(DsGrid.Tables[0].Rows[num][DateField].ToString()).ToString("yyyy年MM月") + " 的数据,共 " + dataTotal + " 条";
                                }
                                else
                                {
                                    drd["item_note"] = "以上为 " + Convert.ToDateTime(DsGrid.Tables[0].Rows[num][DateField].ToString()).ToString("yyyy年MM月") + " — " + DtFirstTime.ToString("yyyy年MM月") + " 的数据,共 " + dataTotal + " 条";
                                }
                                // Placed after the last data row so it closes the final group.
                                DsGrid.Tables[0].Rows.InsertAt(drd, num + 1);
                            }
                        }
                        else
                        {
                            // For the other sort order the test uses the first day of the month
                            // after the last row's month and compares it against FirstDate.
                            if (Convert.ToDateTime(Convert.ToDateTime(DsGrid.Tables[0].Rows[num][DateField].ToString()).AddMonths(1).ToString("yyyy-MM-") + "01") <= Convert.ToDateTime(FirstDate) || strQuery == "")
                            {
                                DataRow drd = DsGrid.Tables[0].NewRow();
                                drd["item_id"] = "Record" + num.ToString("000");
                                if (Convert.ToDateTime(DsGrid.Tables[0].Rows[num][DateField].ToString()).ToString("yyyy年MM月") == DtFirstTime.ToString("yyyy年MM月"))
                                {
                                    drd["item_note"] = "以上为 " + Convert.ToDateTime(DsGrid.Tables[0].Rows[num][DateField].ToString()).ToString("yyyy年MM月") + " 的数据,共 " + dataTotal + " 条";
                                }
                                else
                                {
                                    drd["item_note"] = "以上为 " + DtFirstTime.ToString("yyyy年MM月") + " — " + Convert.ToDateTime(DsGrid.Tables[0].Rows[num][DateField].ToString()).ToString("yyyy年MM月") + " 的数据,共 " + dataTotal + " 条";
                                }
                                DsGrid.Tables[0].Rows.InsertAt(drd, num + 1);
                            }
                        }
                    }
                }

                #endregion
                // A blank row with an empty item_id is appended whenever the steps above finish.
                // The next call removes it again through the empty-id check.
                DataRow dr = DsGrid.Tables[0].NewRow();
                dr["item_id"] = "";
                DsGrid.Tables[0].Rows.Add(dr);

            }
            catch (Exception ex) { MessageBoxShow(ex.Message); }

        }

        /// <summary>
        /// 菜单。
        /// </summary>
        private void cmsNote_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The menu is cancelled when no node is selected or the node carries no DataRow in
            // Tag, since every check below reads that row.
            TreeNode node = mtvRoot.SelectedNode;
            if (node == null || node.Tag == null)
            {
                e.Cancel = true;
                return;
            }
            string itemID = ((DataRow)node.Tag)["item_id"].ToString();

            this.cms_LeftDirectoryMenu.Hide();
            // WinSrv.ItemRight is asked with one code per action: "2" for creating, "4" for
            // moving, "6" for renaming and deleting.
            this.cmsNoteNew.Enabled = WinSrv.ItemRight(itemID, "2");
            this.cmsNoteMove.Enabled = WinSrv.ItemRight(itemID, "4");
            tsmRename.Enabled = cmsNoteDel.Enabled = WinSrv.ItemRight(itemID, "6");

            // Enabled only for session user ids ending in "000".
            this.cmsNoteOq100.Enabled = WinSrv.SessionUserID.EndsWith("000");
            Tms_InputCust.Visible = (node == mtvRoot.Nodes[0] ? false : true);

            // The first top-level node can never be deleted or moved, and neither can any node
            // whose item_no is below 10. These checks run after the rights checks, so they
            // override them; item_no must parse as a 16-bit integer.
            if (node == mtvRoot.Nodes[0])
            { cmsNoteDel.Enabled = false; cmsNoteMove.Enabled = false; }
            if (Convert.ToInt16( (((DataRow)node.Tag)["item_no"]).ToString()) < 10)
            { cmsNoteDel.Enabled = false; cmsNoteMove.Enabled = false; }

        }

        /// <summary>
        /// Dispatches the directory menu by comparing the clicked item with each menu field.
        /// Exceptions not caught by the inner try blocks are shown through MessageBoxShow.
        /// </summary>
        private void cmsNote_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            TreeNode node = mtvRoot.SelectedNode;
            if (node == null)
            { return; }
            string itemID = ((DataRow)node.Tag)["item_id"].ToString();
            this.cms_LeftDirectoryMenu.Hide();

            try
            {
                if (e.ClickedItem == cmsNoteNew)
                {
                    //新建一个子档案夹，或者一个档案
                    mtvRoot.LabelEdit = true;
                    // A blank node is inserted as the first child of the selected node and put
                    // into label edit; it carries no DataRow in Tag at this point.
                    TreeNode cNode = new TreeNode();
                    node.Expand();
                    node.Nodes.Insert(0, cNode);
                    mtvRoot.SelectedNode = cNode;
                    cNode.BeginEdit();//后最新建的节点设为可编辑
                }
                else if (e.ClickedItem == cmsNoteRefresh)
                {//刷新该节点。重新读取
                    // The flag must be set before RefreshTreeNote runs, so the refresh reads the
                    // data again.
                    WinSrv.IsChange = true;//确保刷新数据库
                    RefreshTreeNote();
                }
                else if (e.ClickedItem == tsmRename)
                {
                    mtvRoot.LabelEdit = true;
                    TreeNode cNode = mtvRoot.SelectedNode;
                    cNode.BeginEdit();
                }
                else if (e.ClickedItem == CustProperty)
                {//档案属性
                    // On OK, FormProperty's first table is merged into DirectoryDataSet without
                    // preserving local changes, ignoring missing columns. The merge is then
                    // accepted so no pending edits remain, and the node text is taken from the
                    // returned item_name.
                    FormProperty fPro = new FormProperty(itemID);
                    if (fPro.ShowDialog(this) == DialogResult.OK)
                    {
                        //更新目录名称
                        DirectoryDataSet.Tables[0].Merge(fPro.AppDataSet.Tables[0], false, MissingSchemaAction.Ignore);
                        DirectoryDataSet.Tables[0].AcceptChanges();
                        node.Text = fPro.AppDataSet.Tables[0].Rows[0]["item_name"].ToString();
                    }
                }
                else if (e.ClickedItem == cmsNoteDel)
                {//删除目录或档案
                    // The prompt names the item's type through ResSrv.GetItemTypeName on
                    // type1_type.
                    DialogResult dr = NotifyBoxShow("", "确定彻底删除" + ResSrv.GetItemTypeName(((DataRow)node.Tag)["type1_type"].ToString()) + "“" + node.Text + "”？", true);
                    if (dr == DialogResult.OK)
                    {
                        try
                        {
                            // Deletion on the server runs first. If it throws, the local tables
                            // and the node are left as they were and the error is shown.
                            WinSrv.ItemDelete(itemID);
                            string sWhere = "";
                            // An item with an empty item_path is removed by id alone. Otherwise
                            // every directory row whose item_path starts with this item's path is
                            // removed, because LIKE 'P%' matches P followed by anything.
                            if (((DataRow)node.Tag)["item_path"].ToString().Trim() == "")
                            { sWhere = "item_id = '" + itemID + "'"; }
                            else
                            { sWhere = "item_path LIKE '" + ((DataRow)node.Tag)["item_path"].ToString().Trim() + "%'"; }
                            DataTableSrv dt = new DataTableSrv(DirectoryDataSet.Tables[0]);
                            dt.Delete(sWhere);
                            // The trimmed table is merged into WinSrv.ItemCache so the shared
                            // cache drops the same rows. Both are accepted before the node leaves
                            // the tree.
                            WinSrv.ItemCache.Merge(DirectoryDataSet.Tables[0], false, MissingSchemaAction.Ignore);
                            WinSrv.ItemCache.AcceptChanges();
                            DirectoryDataSet.AcceptChanges();
                            node.Remove();
                        }
                        catch (Exception ex)
                        { MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.StackTrace, false); }
                    }
                }
                else if (e.ClickedItem == cmsNoteMove)
                {//移动档案到其他目录
                    // FormListGroup is opened with "B2", the current parent id and this item's id.
                    // On OK its Message is read as a HashItem whose Value is the chosen target id.
                    FormListGroup frm = new FormListGroup("B2", ((DataRow)node.Tag)["item_parent"].ToString(), itemID);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        HashItem hi = frm.Message as HashItem;
                        try
                        {
                            cms_LeftDirectoryMenu.Hide();
                            string targetNode = hi.Value.ToString();
                            //判断目标是否为自身
                            if (targetNode == itemID)
                            {
                                return;
                            }

                            // When the target is not in the tree, FindNode returns an empty
                            // tagless node. The name check then finds no children and the tree
                            // update is skipped, while the server move below still runs.
                            TreeNode tn = FindNode(mtvRoot.Nodes, targetNode);
                            foreach (TreeNode tmpnode in tn.Nodes)
                            {
                                // A child of the target with the same text aborts the move before
                                // anything changes.
                                if (tmpnode.Text == node.Text)
                                {
                                    MessageBoxShow("目标节点已存在同名节点，请修改命名后重试！");
                                    return;
                                }
                            }
                            if (tn.Tag != null)
                            {
                                // The node is removed and reinserted as the target's first child,
                                // and its DataRow's item_parent is updated, so the tree and the
                                // row agree before the server call.
                                tn.Expand();
                                node.Remove();
                                tn.Nodes.Insert(0, node);
                                ((DataRow)node.Tag)["item_parent"] = targetNode;
                                mtvRoot.SelectedNode = node;
                            }
                            WinSrv.ItemMove(((DataRow)node.Tag)["item_id"].ToString(), targetNode);
                        }
                        catch (Exception ex)
                        {
                            MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.StackTrace, false);
                        }
                    }
                }

                else if (e.ClickedItem == cmsNoteOq100)
                {
                }
                else if (e.ClickedItem == smsSendMsg && !string.IsNullOrEmpty(itemID))
                {//弹出短信发送窗口
                    try
                    {
                        ((MyForm)this.ParentForm).OpenWaitBar("正在获取用户数据,请稍候...");
                        // The wait bar is closed in finally even when the lookup fails. On failure
                        // the method returns without opening the SMS window.
                        GetCustPhone(itemID);
                    }
                    catch (Exception ex)
                    { NotifyBoxShow("", ex.ToString(), false); return; }
                    finally
                    {
                        ((MyForm)this.ParentForm).CloseWaitBar();
                    }
                    // When no mobile number is found, the user can still open an empty FormSms.
                    // Otherwise the window opens with the number, and the node text is used as the
                    // content.
                    if (string.IsNullOrEmpty(strCustModile))
                    {
                        if (NotifyBoxShow("", "未找到用户,是否打开短信发送窗口?", true) == DialogResult.OK)
                        {
                            FormSms fs = new FormSms("", strCustModile);
                            fs.ShowDialog();
                        }
                    }
                    else
                    {
                        FormSms fs = new FormSms("", strCustModile);
                        fs.CurrentContents = node.Text;
                        fs.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }

        /// <summary>
        /// Depth-first search for the node whose DataRow item_id equals strid, returning the first
        /// match. When nothing matches it returns a new TreeNode with a null Tag, which callers
        /// test instead of null. Every node visited must carry a DataRow in Tag, because the cast
        /// runs on each one.
        /// </summary>
        TreeNode FindNode(TreeNodeCollection nodes, string strid)
        {
            TreeNode tn = new TreeNode();
            if (nodes.Count > 0)
            {

                foreach (TreeNode m_node in nodes)
                {
                    if (((DataRow)m_node.Tag)["item_id"].ToString() == strid)
                    {
                        tn = m_node;
                    }
                    else
                    {
                        tn = FindNode(m_node.Nodes, strid);
                    }
                    // A non-null Tag means this node matched or the recursive call found a match,
                    // so the search stops.
                    if (tn.Tag != null)
                    { break; }
                }
            }
            return tn;
        }

        void GetCustPhone(string strid)
        {
            // Reads the itemman_mobi value of the item from "itemmans" through
            // WinSrv.ItemDataScalar and keeps it in strCustModile, which the SMS branch reads
            // after this call returns.
            strCustModile = WinSrv.ItemDataScalar("itemmans", new object[] { strid, "itemman_mobi" });
        }

        private void Tms_AddCust_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Adding is refused while WinSrv.SessionSpace is set, or when right "2" is missing
                // on the selected directory.
                if (WinSrv.SessionSpace)
                { NotifyBoxShow("", "流量超过,禁止新增", false); return; }
                TreeNode node = mtvRoot.SelectedNode;
                if (node == null || node.Tag == null)
                { return; }
                string itemID = ((DataRow)node.Tag)["item_id"].ToString();
                if (!WinSrv.ItemRight(itemID, "2"))
                { NotifyBoxShow("", "您无权在当前客户本下新增,请核对后重新操作", false); return; }

                // FormCust opens modeless with "21" as its second argument; its result comes back
                // through AddSubmited.
                FormCust frm = new FormCust(itemID, "21");
                frm.AppShareForm = this;
                frm.Submited += this.AddSubmited;
                frm.Show(this);
            }
            catch (Exception ex)
            {
                NotifyBoxShow("设置提醒", ex.Message, false);
            }
        }

        private void Tms_SettingCust_Click(object sender, EventArgs e)
        {
            (ParentForm as MyForm).AppCallForm("Set", "Cust");
        }

        /// <summary>
        /// Closes the wait bar, and reloads only when formSetType reports success and a change. The
        /// head names are cleared and IsReload set, then ReData, ReTime and SearchInf(true) run in
        /// that order, and the detail panel reloads its customer keys if it exists.
        /// </summary>
        private void formSetType_Submited(object sender, EventArgs e)
        {
            (ParentForm as MyForm).CloseWaitBar();
            if (this.formSetType.FormReasult && this.formSetType.IsChanged)
            {
                //重新加载列头
                this.CustHeadNameList.Clear();
                this.IsReload = true;
                this.ReData();
                this.ReTime();
                this.SearchInf(true);
                if (null != this._tabUserControl)
                {
                    this._tabUserControl.AgainLoadCustomerKey();
                }
            }
        }

        private void Tms_InputCust_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks run in order: traffic limit, selection, top-level node, then right "2".
                // Only after all pass is FormImport opened modally with "B22", the item id and the
                // node text.
                if (WinSrv.SessionSpace)
                { NotifyBoxShow("", "流量超过,禁止新增", false); return; }
                TreeNode node = mtvRoot.SelectedNode;
                if (node == null || node.Tag == null)
                { return; }
                string itemID = ((DataRow)node.Tag)["item_id"].ToString();
                if (node == mtvRoot.Nodes[0])
                { NotifyBoxShow("", "顶级目录不允许导入，请选择子目录重试！", false); return; }
                if (!WinSrv.ItemRight(itemID, "2"))
                { NotifyBoxShow("", "您无权在当前客户本下新增,请核对后重新操作", false); return; }
                if (node == mtvRoot.Nodes[0])
                { NotifyBoxShow("", "顶级目录不允许导入，请选择子目录导入！", false); return; }
                FormImport formCust = new FormImport("B22", itemID, node.Text);
                formCust.ShowDialog();
            }
            catch (Exception ex)
            {
                NotifyBoxShow("设置提醒", ex.Message, false);
            }
        }

        /// <summary>
        /// Two menu items share this handler. The one named "Tms_OutputCust" exports the whole
        /// selected node; the others export the grid rows selected under the current search. Right
        /// "8" is required in both cases.
        /// </summary>
        private void Tms_OutputCust_Click(object sender, EventArgs e)
        {
            try
            {
                TreeNode node = mtvRoot.SelectedNode;
                if (node == null || node.Tag == null)
                { return; }
                string itemID = ((DataRow)node.Tag)["item_id"].ToString();
                string nodename = string.Empty;
                //是否导出当前节点的列表数据，不是反之。
                if ((sender as ToolStripMenuItem).Name == "Tms_OutputCust") { nodename = node.Text; }

                if (!WinSrv.ItemRight(itemID, "8"))
                { NotifyBoxShow("", "您无权导出客户资料,请核对后重新操作", false); return; }

                string str = "";
                // Selected ids are joined with a leading "|", so rows a and b give "|a|b". Blank
                // rows and rows whose id is exactly "Record" are skipped.
                for (int i = 0; i < this.dgvData.Rows.Count; i++)
                {
                    if (this.dgvData.Rows[i].Selected)
                    {
                        string strItemIDValue = dgvData.Rows[i].Cells["item_id"].Value + "";
                        if (strItemIDValue != "" && strItemIDValue != "Record")
                        { str = str + "|" + strItemIDValue; }
                    }
                }
                // In search mode the parameters are the note and tag filters, a SQL CONVERT of
                // T1's sort column to CHAR(20) with style 121, two characters of searchType
                // starting at index 1 (so searchType needs at least three characters), the text,
                // and the where clause.
                List<string> value = new List<string>() { searchNote, searchTag, "CONVERT(CHAR(20),T1." + searchSort + " ,121)", searchType.Substring(1, 2), searchText, searchWhere };
                if (nodename != "")
                {
                    // Node mode passes the item id, the raw sort column and the same type slice
                    // instead, and drops the selected-id list.
                    value = new List<string>() { itemID, "", searchSort, searchType.Substring(1, 2), "", "" };
                    str = "";
                }
                FormExport fe = new FormExport(str, value);
                fe.NodeName = nodename;
                fe.AppShareForm = this;
                fe.ShowDialog();
            }
            catch (Exception ex)
            {
                NotifyBoxShow("设置提醒", ex.Message, false);
            }
        }

        /// <summary>
        /// Puts a customer just added through FormCust at the top of the grid's table instead of
        /// reloading. Any failure falls back to a full reload through ReData, ReTime and
        /// SearchInf(true).
        /// </summary>
        private void AddSubmited(object sender, EventArgs e)
        {
            try
            {
                FormCust frmcust = sender as FormCust;
                if (frmcust != null && frmcust.AppDataSet != null)
                {
                    Tsmi03.Text = "标签";
                    Tsmi03.Tag = "";

                    DataTable dt = dgvData.DataSource as DataTable;
                    DataRow dr = dt.NewRow();
                    // Only columns present in both tables are copied, as strings; other columns
                    // keep their defaults.
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        if (frmcust.AppDataSet.Tables[0].Columns.Contains(dt.Columns[i].ColumnName))
                        {
                            dr[i] = frmcust.AppDataSet.Tables[0].Rows[0][dt.Columns[i].ColumnName].ToString();
                        }
                    }
                    dr["item_tag"] = string.Empty;
                    // Tags are joined with ";" from the last aop_itemtag row back to the first, so
                    // rows x then y give "y;x;".
                    for (int i = frmcust.AppDataSet.Tables["aop_itemtag"].Rows.Count - 1; i >= 0; i--)
                    {
                        dr["item_tag"] += frmcust.AppDataSet.Tables["aop_itemtag"].Rows[i]["itemtag_tag"].ToString() + ";";
                    }

                    String Str_ID = string.Empty;
                    // Finds the first row whose item_id is exactly "Record".
                    for (int x = 0; x < dt.Rows.Count; x++)
                    {
                        String Str_ID_Name = dt.Rows[x]["item_id"].ToString();
                        if (Str_ID_Name != string.Empty && Str_ID_Name == "Record")
                        {
                            Str_ID = dt.Rows[x]["item_id"].ToString();
                            break;
                        }
                    }

                    for (int x = 0; x < dt.Rows.Count; x++)
                    {
                        if (Str_ID != "" && Str_ID == dt.Rows[x]["item_id"].ToString())
                        {
                            // If such a row was found, its item_sta is raised by one and
                            // item_warnenddate is set to the current time. item_sta must parse as
                            // an int.
                            dt.Rows[x]["item_sta"] = int.Parse(dt.Rows[x]["item_sta"].ToString()) + 1;
                            dt.Rows[x]["item_warnenddate"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm");
                            break;
                        }
                    }
                    // The new row goes in at index 0, then ShowTime rebuilds the separators of
                    // DsGrid.Tables[0] before the table's changes are accepted and it is rebound.
                    dt.Rows.InsertAt(dr, 0);
                    ShowTime();
                    dt.AcceptChanges();
                    dgvData.DataSource = dt;
                    dgvData.ClearSelection();
                    // The first row is selected and its detail opened.
                    if (dgvData.Rows.Count > 0)
                    { dgvData.Rows[0].Selected = true; OpenItemBody(dgvData.Rows[0].Cells["item_id"].Value.ToString()); }
                }
            }
            catch
            {
                ReData();
                ReTime();
                SearchInf(true);
            }
        }

        private void formCust_OnWinRemoveCustList(bool Del)
        {
            try
            {
                int rst = 0;
                // Rebinds the grid to DeleteCustFun's result, passing Del through. The ref count
                // is not read afterwards, and any exception is dropped, leaving the binding as it
                // was.
                dgvData.DataSource = DeleteCustFun(ref rst, Del);
            }
            catch { }
        }

        /// <summary>
        /// Merges a FormCust save or delete into DsGrid, keeping the grid position and refreshing
        /// the detail panel afterwards.
        /// </summary>
        private void formCust_Submited(object sender, EventArgs e)
        {
            int RowNum = 0;
            // The scroll position is taken before any change to the table.
            if (dgvData.Rows.Count > 0)
            { RowNum = dgvData.FirstDisplayedScrollingRowIndex; }
            //更新本地列表数据

            FormCust frmcust = sender as FormCust;
            if (frmcust != null && frmcust.AppDataSet != null)
            {
                // A deleted first row means the customer was removed. Merging that row marks the
                // matching row deleted, AcceptChanges drops it, and then the separators are
                // rebuilt.
                if (frmcust.AppDataSet.Tables[0].Rows[0].RowState == DataRowState.Deleted)
                {
                    DsGrid.Tables[0].Merge(frmcust.AppDataSet.Tables["aop_item"], false, MissingSchemaAction.Ignore);
                    DsGrid.AcceptChanges();
                    ShowTime();
                }
                else
                {
                    // Looking up the id before the merge tells a new customer (no rows found) from
                    // an edited one.
                    DataRow[] deldr = DsGrid.Tables[0].Select("item_id='" + frmcust.AppID + "'");
                    DsGrid.Tables[0].Merge(frmcust.AppDataSet.Tables["aop_item"], false, MissingSchemaAction.Ignore);
                    DataRow row = DsGrid.Tables[0].Select("item_id='" + frmcust.AppID + "'")[0];
                    string Str = "";
                    for (int i = 0; i < frmcust.AppDataSet.Tables["aop_itemtag"].Rows.Count; i++)
                    {
                        // Deleted tag rows are skipped because their field values cannot be read
                        // through the current row version.
                        if (frmcust.AppDataSet.Tables["aop_itemtag"].Rows[i].RowState != DataRowState.Deleted)
                        {
                            Str += frmcust.AppDataSet.Tables["aop_itemtag"].Rows[i]["itemtag_tag"].ToString() + ";";
                        }
                    }
                    row["item_tag"] = Str;
                    //新增则添加，修改则刷新当前记录
                    if (deldr.Length == 0)
                    {
                        try
                        {
                            pBodyRight.Padding = new Padding(0, 0, 0, 0);
                            //移动到新增客户到最前面
                            DataRow drold = DsGrid.Tables[0].Select("item_id='" + frmcust.AppID + "'")[0];
                            object[] value = drold.ItemArray;
                            DataRow drAdd = DsGrid.Tables[0].NewRow();
                            drAdd.ItemArray = value;
                            DsGrid.Tables[0].Rows.Remove(drold);
                            DsGrid.Tables[0].Rows.InsertAt(drAdd, 0);
                            DsGrid.AcceptChanges();
                            ShowTime();

                            // Clearing _LastSelectionItemID makes the OpenItemBody call below
                            // rebuild the panel for this id instead of toggling it.
                            _LastSelectionItemID = "";
                            dgvData.ClearSelection();
                            dgvData.Rows[0].Selected = true;
                            dgvData.FirstDisplayedScrollingRowIndex = 0;
                        }
                        catch (Exception ex)
                        { MessageBoxShow(ex.Message); }
                    }
                    else
                    {
                        // For an edit, the remembered scroll row is restored if the grid still has
                        // that many rows.
                        if (dgvData.Rows.Count - 1 >= RowNum)
                        { dgvData.FirstDisplayedScrollingRowIndex = RowNum; }
                    }
                }
                if (dgvData.SelectedRows.Count > 0)
                {
                    // Cleared here too, so the selected row's detail is rebuilt rather than
                    // toggled.
                    _LastSelectionItemID = "";
                    OpenItemBody(dgvData.SelectedRows[0].Cells["item_id"].Value.ToString());
                }
                else
                {
                    OpenItemBody("");
                }


            }
        }

        /// <summary>
        /// Replaces grid header texts with display names from the column definitions of the default
        /// "B22" type.
        /// </summary>
        private void BindCustListHead()
        {
            //变更列头.

            try
            {
                string dc = WinSrv.ItemTypeDefault("B22");
                DataSet ds = WinSrv.ItemDataGet("aop_type1", new object[] { dc });
                string strKey, strHeadText;
                foreach (DataRow dr in ds.Tables["aop_typeCol"].Rows)
                {
                    // Each typecol_column key maps to its typecol_name in CustHeadTextList,
                    // overwriting an existing entry. Blank keys are skipped.
                    strKey = dr["typecol_column"].ToString();
                    strHeadText = dr["typecol_name"].ToString();
                    if (strKey != string.Empty)
                    {
                        if (!CustHeadTextList.ContainsKey(strKey))
                        { CustHeadTextList.Add(strKey, strHeadText); }
                        else
                        { CustHeadTextList[strKey] = strHeadText; }
                    }
                }
                string strCurrkey;
                // Headers are matched on their current text, so a header already renamed changes
                // again only if its new text is itself a key.
                for (int i = 0; i < dgvData.Columns.Count; i++)
                {
                    strCurrkey = dgvData.Columns[i].HeaderText;
                    if (CustHeadTextList.ContainsKey(strCurrkey) && strCurrkey != string.Empty)
                    { dgvData.Columns[i].HeaderText = CustHeadTextList[strCurrkey]; }
                }
            }
            catch (Exception ex)
            { MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.StackTrace, false); }


        }

        /// <summary>
        /// 显示档案附表内容.
        /// </summary>
        public void OpenItemBody(string itemID)
        {
            // Separator ids are treated the same as no selection.
            if (itemID.Contains("Record"))
            { itemID = ""; }
            // Asking again for the id already shown only toggles the panel. Closing slides it past
            // the right edge of pBodyRight; opening sizes it again. Nothing is rebuilt.
            if (_LastSelectionItemID == itemID && itemID != "")
            {

                if (IsOpen)
                {
                    IsOpen = false;
                    this.mypan_TableUserCtrlBox.Left = pBodyRight.Width;
                }
                else
                {
                    IsOpen = true;
                    // Panel width is pBodyRight.Width minus 320, but at least 860. When pBodyRight
                    // is narrower than 860, the width is pBodyRight.Width minus 120 instead. Left
                    // puts the panel's right edge on pBodyRight's right edge. Examples: 1500 gives
                    // 1180 at Left 320; 1000 gives 860 at Left 140; 800 gives 680 at Left 120.
                    int FCompare = pBodyRight.Width - 320;
                    if (FCompare < 860) { FCompare = 860; }
                    if (pBodyRight.Width < 860) { FCompare = pBodyRight.Width - 120; }
                    this.mypan_TableUserCtrlBox.Width = FCompare;
                    this.mypan_TableUserCtrlBox.Left = pBodyRight.Width - FCompare;
                }

                return;
            }
            else if (!IsOpen)
            {
                // A different id opens a closed panel first, using the same sizing.
                IsOpen = true;
                int FCompare = pBodyRight.Width - 320;
                if (FCompare < 860) { FCompare = 860; }
                if (pBodyRight.Width < 860) { FCompare = pBodyRight.Width - 120; }
                this.mypan_TableUserCtrlBox.Width = FCompare;
                this.mypan_TableUserCtrlBox.Left = pBodyRight.Width - FCompare;
            }
            // Stored before the rebuild, so a second call with the same id toggles the panel.
            _LastSelectionItemID = itemID;


            if (string.IsNullOrEmpty(itemID))
            {
                // An empty id empties and hides the panel and marks it closed. The existing
                // control is kept for reuse, reset with an empty Tag and RebuildPage("").
                this.mypan_TableUserCtrlBox.Controls.Clear();
                this.mypan_TableUserCtrlBox.Left = (pBodyRight.Width);
                IsOpen = false;
                if (_tabUserControl != null)
                {
                    ((MyTableUserControl)_tabUserControl).Tag = "";
                    _tabUserControl.RebuildPage(itemID);
                }
            }
            else
            {
                if (_tabUserControl == null)
                {
                    // The detail control is created once, wired to this page's handlers and docked
                    // to fill the panel.
                    this.mypan_TableUserCtrlBox.Controls.Clear();
                    _tabUserControl = new MyTableUserControl(itemID);
                    _tabUserControl.owner = this;
                    _tabUserControl.AppShareForm = this;
                    _tabUserControl.OnWinAddComments += new MyTableUserControl.WinAddComments(formCust_OnWinAddComments);
                    _tabUserControl.OnWinMoveCust += new MyTableUserControl.WinMoveCust(_tabUserControl_OnWinMoveCust);
                    _tabUserControl.OnUpdateOwnImage += new MyTableUserControl.UpdateOwnImage(_tabUserControl_OnUpdateOwnImage);
                    _tabUserControl.Submited += this._tabUserControl_Submited;
                    _tabUserControl.Tag = itemID;
                    _tabUserControl.Dock = DockStyle.Fill;
                    this.mypan_TableUserCtrlBox.Controls.Add(_tabUserControl);
                    _tabUserControl.BringToFront();
                }
                else
                {
                    // Later ids reuse the control through RebuildPage, re-adding it when the
                    // empty-id path has cleared the panel.
                    if (this.mypan_TableUserCtrlBox.Controls.Count == 0)
                    { this.mypan_TableUserCtrlBox.Controls.Add(_tabUserControl); }
                    _tabUserControl.RebuildPage(itemID);
                    _tabUserControl.Tag = itemID;
                }
            }
            // Focus goes back to the grid after the panel changes.
            this.dgvData.Focus();
        }

        private void _tabUserControl_Submited(object sender, EventArgs e)
        {
            try
            {
                // Copies a save from the detail panel into the matching grid row without
                // reloading. The row is found by _tabUserControl.AppID, the values come from the
                // sender's first aop_item row, and only the first match is changed.
                MyTableUserControl ucctrl = sender as MyTableUserControl;
                for (int i = 0; i < dgvData.Rows.Count; i++)
                {
                    if (dgvData.Rows[i].Cells["item_id"].Value.ToString() == _tabUserControl.AppID)
                    {
                        dgvData.Rows[i].Cells["item_no"].Value = ucctrl.AppDataSet.Tables["aop_item"].Rows[0]["item_no"].ToString();
                        dgvData.Rows[i].Cells["item_name"].Value = ucctrl.AppDataSet.Tables["aop_item"].Rows[0]["item_name"].ToString();
                        dgvData.Rows[i].Cells["item_warndate"].Value = ucctrl.AppDataSet.Tables["aop_item"].Rows[0]["item_warndate"].ToString();
                        dgvData.Rows[i].Cells["item_warn123"].Value = ucctrl.AppDataSet.Tables["aop_item"].Rows[0]["item_warn123"].ToString();
                        // item_note shows LastBlog with CRLF pairs removed, passed through
                        // CommonSrv.ExtractText with 30.
                        String Str = _tabUserControl.LastBlog;
                        Str = Str.Replace("\r\n", "");
                        Str = CommonSrv.ExtractText(Str, 30);
                        dgvData.Rows[i].Cells["item_note"].Value = Str;
                        break;
                    }
                }
                // The grid is repainted because the cells were changed directly rather than
                // through the bound table.
                dgvData.Refresh();
            }
            catch (Exception ex)
            { MessageBoxShow(ex.Message); }
        }

        #endregion
    }
}
