/*
 * Loads a tree of tags for the tag type in strTagType through WinSrv.ItemTagGet and lets the user
 * either check tags and return them as one string, or, in edit mode, add, rename, reorder and
 * delete tags and send the changed data set back through WinSrv.ItemDataSet. The handlers share
 * dataSet (the rows that are edited and saved), TableObj (a copy the tree is built from), DelList
 * (pending deletions), ItemNo (a running order number) and strResult. CustTabPage_Load must run
 * before any other handler, since it creates DelList and dataSet. Saving deletes the pending rows,
 * sends dataSet and accepts changes, while btnExit_Click rejects unsaved changes and reloads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Net;
using Soldevex.Win;
using Soldevex.Common;
using Soldevex.Note.Properties;
namespace Soldevex.Note
{
    public partial class CustTabPage : MyForm
    {
        /// <summary>
        /// 删除的标签
        /// </summary>
        List<string> DelList;
        /// <summary> 
        /// 是否改变标签
        /// </summary>
        public bool IsChanged = false;
        /// <summary>
        /// Dataset
        /// </summary>
        DataSet dataSet;
        /// <summary>
        /// 标识编辑状态
        /// </summary>
        public bool IsEdit = false;
        /// <summary>
        /// 标签的表
        /// </summary>
        DataTable TableObj = null;
        /// <summary>
        /// Tag type sent to WinSrv.ItemTagGet, passed to ResSrv.GetImageKey for every node icon and
        /// written into typetag_type of new rows, so it must be set before the form loads.
        /// </summary>
        public string strTagType = string.Empty;

        /// <summary>
        /// 读者标签时，摘要标签才显示出来
        /// </summary>
        public bool IsDisplay = true;

        /// <summary>
        /// Running order number for child tags: Load raises it past the loaded numbers, each tag
        /// created by inline editing takes ItemNo + 10, and btnExit_Click puts it back to 10.
        /// </summary>
        int ItemNo = 10;
        /// <summary>
        /// In select mode bOk_Click fills this with the checked tags as "id,name,path" entries
        /// joined by "$", for the caller to read after DialogResult.OK; tsMenuDel_Click uses it
        /// only as scratch and clears it again.
        /// </summary>
        public string strResult = string.Empty;

        /// <summary>
        /// Only builds the controls; DelList, dataSet and TableObj stay unset until
        /// CustTabPage_Load runs.
        /// </summary>
        public CustTabPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets up the mode from IsEdit, then, only while TableObj is null, fetches the tags,
        /// renumbers the child rows and builds the tree from root rows downward.
        /// </summary>
        private void CustTabPage_Load(object sender, EventArgs e)
        {
            DelList = new List<string>();
            // Edit mode turns on label editing and the toolbar; select mode shows check boxes
            // instead.
            Treenode_Tagbox.LabelEdit = tsMenu.Visible = IsEdit;
            Treenode_Tagbox.CheckBoxes = !IsEdit;
            // The button text also serves as the mode flag that bOk_Click tests.
            bOk.Text = IsEdit ? "保存" : "选择";
            // The image list must be set so the ImageKey values given to the nodes resolve to
            // icons.
            Treenode_Tagbox.ImageList = ResSrv.AppImageList;

            // Guards the fetch so the data loads once; btnExit_Click sets TableObj to null to
            // force a fresh load.
            if (TableObj == null)
            {
                try
                {                    
                    TableObj = new DataTable();
                    dataSet = WinSrv.ItemTagGet(strTagType);

                    // Gives child rows increasing order numbers in row order: with ItemNo 10 and
                    // rows numbered 5, 30, 20, the first becomes 20, the second keeps 30 and sets
                    // ItemNo to 30, the third becomes 40. Root rows are skipped.
                    for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
                    {
                        if (dataSet.Tables[0].Rows[i]["typetag_sys"].ToString() == "1"
                            && dataSet.Tables[0].Rows[i]["typetag_parent"].ToString() != "")
                        {
                            // Convert.ToInt16 throws on text that is not a number or lies beyond
                            // the short range; the general catch below then shows the error.
                            if (Convert.ToInt16(dataSet.Tables[0].Rows[i]["typetag_no"].ToString()) <= ItemNo)
                            {
                                ItemNo += 10;
                                // Writing to an unchanged row marks it Modified, so renumbered
                                // rows are sent with the next WinSrv.ItemDataSet call.
                                dataSet.Tables[0].Rows[i]["typetag_no"] = ItemNo;
                            }
                            else
                            {
                                ItemNo = Convert.ToInt16(dataSet.Tables[0].Rows[i]["typetag_no"].ToString());
                            }
                        }
                    }
                    // The copy is taken after renumbering so the tree is built from the new
                    // numbers, while dataSet stays the set that is edited and saved.
                    TableObj = dataSet.Tables[0].Copy();
                    // Rows with typetag_sys "1" and an empty parent become root nodes; RefreshItem
                    // fills each one's subtree.
                    DataRow[] rows = TableObj.Select("typetag_sys = '1'", "");
                    for (int i = 0; i < rows.Length; i++)
                    {
                        if (rows[i]["typetag_parent"].ToString() == "")
                        {
                            TreeNode itemRoot = new TreeNode();

                            itemRoot.Name = rows[i]["typetag_id"].ToString();
                            itemRoot.Text = rows[i]["typetag_name"].ToString();
                            string imgkey = ResSrv.GetImageKey(strTagType);
                            itemRoot.ImageKey = imgkey;
                            itemRoot.SelectedImageKey = imgkey;
                            // The Tag holds the path, which deletion later matches as a prefix to
                            // reach all descendants.
                            itemRoot.Tag = rows[i]["typetag_path"].ToString();

                            RefreshItem(itemRoot);


                            Treenode_Tagbox.Nodes.Add(itemRoot);
                        }
                    }
                    Treenode_Tagbox.ExpandAll();
                    // Nodes[0] throws when no root row was found; the general catch turns that
                    // into a message.
                    Treenode_Tagbox.SelectedNode = Treenode_Tagbox.Nodes[0];
                }
                catch (WebException wex)
                {
                    // Network failures get their own message; any other exception falls through to
                    // the next handler.
                    MessageBoxShow(wex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", wex);
                }
                catch (Exception ex)
                {
                    MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系云记客服。", ex);
                }
            }
        }

        /// <summary>
        /// Recursively adds to parentNode one node per TableObj row whose typetag_parent equals the
        /// node's Name (its typetag_id), sorted by typetag_no, and returns the same node it was
        /// given.
        /// </summary>
        private TreeNode RefreshItem(TreeNode parentNode)
        {
            DataRow[] rowsChild = TableObj.Select("typetag_parent = '" + parentNode.Name + "'", "typetag_no");
            foreach (DataRow dr in rowsChild)
            {
                TreeNode itemChild = new TreeNode();

                itemChild.Name = dr["typetag_id"].ToString();
                itemChild.Text = dr["typetag_name"].ToString();
                itemChild.Tag = dr["typetag_path"].ToString();
                string imgkey = ResSrv.GetImageKey(strTagType);
                itemChild.ImageKey = imgkey;
                itemChild.SelectedImageKey = imgkey;


                // Only recurses when the child has rows of its own, so leaves end the recursion.
                if (TableObj.Select("typetag_parent = '" + itemChild.Name + "'").Length > 0)
                {
                    RefreshItem(itemChild);
                }

                // The child is attached only after its own subtree is filled.
                parentNode.Nodes.Add(itemChild);  // 放在上面是不成的
            }
            return parentNode;
        }
        /// <summary> 
        /// 新建
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsMenuNew_Click(object sender, EventArgs e)
        {
            // Adds an unsaved child under the selected node with a free default name and starts
            // editing its label; the data row is created later in Treenode_Tagbox_AfterLabelEdit,
            // which treats an empty Name as a new tag.
            try
            {
                if (Treenode_Tagbox.SelectedNode == null) return;
                TreeNode mtn = Treenode_Tagbox.SelectedNode;//找到新建节点的相同级别的节点
                if (mtn.IsEditing)
                {
                    try
                    {
                        // Commits a pending edit on the selected node first; if that throws, no
                        // node is added.
                        mtn.EndEdit(false);
                    }
                    catch
                    {
                        return;
                    }
                }
                mtn.Expand();

                string strFirstcustomTag = "新标签";
                int i = 0;
                // Counts upward until the name is free: if "新标签" and "新标签1" exist, the new node
                // gets "新标签2".
                while (IsRepeat(strFirstcustomTag))
                {
                    i++;
                    strFirstcustomTag = "新标签" + i.ToString();
                }

                TreeNode itemNew = new TreeNode(strFirstcustomTag);

                string imgkey = ResSrv.GetImageKey(strTagType);
                itemNew.ImageKey = imgkey;
                itemNew.SelectedImageKey = imgkey;

                if (mtn != null)
                {
                    mtn.Nodes.Add(itemNew);
                    Treenode_Tagbox.SelectedNode = itemNew;
                    // BeginEdit needs LabelEdit on, which only edit mode sets; otherwise the throw
                    // lands in the catch below.
                    itemNew.BeginEdit();  //编辑
                }

            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message);
            }
        }
        /// <summary>
        /// 是否存在标签
        /// </summary>
        /// <param name="NodeName">标签名</param>
        /// <returns></returns>
        public bool IsRepeat(string NodeName)
        {
            // True when any row of the aop_typetag table has exactly this name, whatever its
            // parent; quotes are doubled so the name stays a single literal in the filter
            // expression.
            bool bTag = false;
            DataRow[] sameList = dataSet.Tables["aop_typetag"].Select(" typetag_name ='" + NodeName.Replace("'", "''") + "' ");
            if (sameList.Length > 0)
            {
                bTag = true;
            }
            return bTag;
        }


        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsMenuEdit_Click(object sender, EventArgs e)
        {
            // Roots cannot be renamed; other nodes go into inline editing, which
            // Treenode_Tagbox_AfterLabelEdit finishes.
            TreeNode currNode = Treenode_Tagbox.SelectedNode;                      //所属文档夹

            if (currNode.Level == 0)
            {
                NotifyBoxShow("", "主节点不允许编辑！", false);
                return;
            }
            Treenode_Tagbox.SelectedNode.BeginEdit();
        }

        /// <summary>
        /// 打开标签编辑窗体
        /// </summary>
        /// <param name="bolIsAdd">是否新建标签</param>
        void EditTagFactory(Boolean bolIsAdd)
        {
            // Opens a CustTagEdit dialog, under the selected node when adding and next to it when
            // renaming, then writes the result to aop_typetag and saves it at once, unlike the
            // inline edits that wait for the save button.
            CustTagEdit custTagEdit = null;

            if (bolIsAdd)
            {
                custTagEdit = new CustTagEdit(null, Treenode_Tagbox.SelectedNode);
            }
            else
            {
                // For a rename the parent passed is the selected node's parent, or the first root
                // when the selected node is itself a root.
                TreeNode enew = Treenode_Tagbox.Nodes[0];

                if (Treenode_Tagbox.SelectedNode.Parent != null)
                {
                    enew = Treenode_Tagbox.SelectedNode.Parent;
                }

                custTagEdit = new CustTagEdit(Treenode_Tagbox.SelectedNode, enew);
            }


            if (custTagEdit.ShowDialog() == DialogResult.OK)
            {
                char[] letter = { ',' };
                // The dialog result is split on commas: element 0 is the name and, when adding,
                // element 1 must parse as the order number, or int.Parse throws before the try
                // below.
                object[] strs = custTagEdit.strResult.Split(letter);

                DataRow currRow;

                if (!bolIsAdd)
                {
                    // Indexing [0] requires a row whose id matches the selected node.
                    currRow = dataSet.Tables["aop_typetag"].Select("typetag_id = '" + Treenode_Tagbox.SelectedNode.Name + "'")[0];
                    currRow["typetag_name"] = strs[0].ToString();

                }
                else
                {
                    currRow = dataSet.Tables["aop_typetag"].NewRow();
                    dataSet.Tables["aop_typetag"].Rows.Add(currRow);
                    currRow["typetag_org"] = WinSrv.SessionOrg;
                    currRow["typetag_id"] = WinSrv.NewGuid;
                    currRow["typetag_sys"] = "1";
                    currRow["typetag_type"] = strTagType;
                    currRow["typetag_path"] = " ";
                    currRow["typetag_parent"] = Treenode_Tagbox.SelectedNode.Name;
                    currRow["typetag_name"] = strs[0].ToString();
                    currRow["typetag_value"] = strs[0].ToString();
                    currRow["typetag_no"] = int.Parse(strs[1].ToString());
                    currRow["typetag_firstuser"] = WinSrv.SessionUserName;
                    currRow["typetag_firstdate"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
                }

                try
                {
                    // Saves first, so the tree changes only if WinSrv.ItemDataSet returns without
                    // throwing.
                    WinSrv.ItemDataSet("", dataSet);

                    if (bolIsAdd)
                    {
                        TreeNode tsNew = new TreeNode();
                        tsNew.Name = currRow["typetag_id"].ToString();
                        tsNew.Text = currRow["typetag_name"].ToString();
                        string imgkey = ResSrv.GetImageKey(strTagType);
                        tsNew.ImageKey = imgkey;
                        tsNew.SelectedImageKey = imgkey;

                        Treenode_Tagbox.SelectedNode.Nodes.Add(tsNew);
                    }
                    else
                    {
                        Treenode_Tagbox.SelectedNode.Text = currRow["typetag_name"].ToString();
                    }
                }
                catch (WebException wex)
                {
                    MessageBoxShow(wex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", wex);
                }
                catch (Exception ex)
                {
                    MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系云记客服。", ex);
                }
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsMenuDel_Click(object sender, EventArgs e)
        {
            // Resets LT, then blocks non-admins and roots before queuing the selected tag for
            // deletion; rows are deleted only when the changes are saved.
            LT = new List<TreeNode>();
            if (!WinSrv.SessionAdmin)
            {
                this.NotifyBoxShow("", "非管理员不能新建，删除，重命名",false);
                return;
            }
            strResult = "";
            TreeNode delFolder = Treenode_Tagbox.SelectedNode;

            if (delFolder.Level == 0)
            {
                NotifyBoxShow("", "主节点不允许删除！", false);
                return;
            }

            // Builds the "id,name,path" entry that the save code splits: the id is the text before
            // the first comma, the path the text after the last comma.
            this.strResult += delFolder.Name + "," + delFolder.Text + "," + delFolder.Tag;

            if (strResult.Trim() == "")
            {
                MessageBoxShow("请先选定要删除的标签！");
                return;
            }
            // Button2 (Cancel) is the default, so pressing Enter does not delete.
            if (MessageBox.Show("确定删除标签[" + delFolder.Text + "]？", "提醒",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                // Drops pending entries inside the deleted subtree, since deleting the ancestor
                // covers them: deleting path "r.a" removes a pending entry with path "r.a.b". It
                // walks backward so removals do not shift items not yet visited.
                for (int i = DelList.Count - 1; i >= 0; i--)
                {
                    string item = DelList[i];
                    if (item.Split(',')[2].ToString().Contains(delFolder.Tag.ToString()))
                    {
                        DelList.Remove(item);
                    }
                }
                DelList.Add(strResult);
                // Only the tree node goes now; the data rows stay until bOk_Click or
                // myButton1_Click applies DelList.
                delFolder.Remove();
            }
            strResult = "";
        }
        /// <summary>
        /// 确定选择的标签
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bOk_Click(object sender, EventArgs e)
        {
            // Select mode collects the checked nodes under every root; the roots themselves are
            // never included, because GetSelectNode looks only at children.
            if (bOk.Text == "选择")
            {
                foreach (TreeNode tn in Treenode_Tagbox.Nodes)
                {
                    this.strResult += GetSelectNode(tn, false);
                }

                if (strResult != "")
                {
                    // Drops the trailing "$", so two checked tags give "id1,n1,p1$id2,n2,p2".
                    this.strResult = this.strResult.Substring(0, this.strResult.Length - 1);
                }

                // Nothing checked closes with Cancel, so callers should read strResult only after
                // OK.
                if (this.strResult == string.Empty)
                {
                    this.DialogResult = DialogResult.Cancel;
                }
                else
                {
                    this.DialogResult = DialogResult.OK;
                }

                this.Close();
                return;
            }

            // Edit mode: applies DelList, sends dataSet, then accepts changes everywhere and
            // closes; if any step throws, the form stays open and nothing is accepted.
            try
            {
                if (DelList.Count > 0)
                {
                    foreach (string item in DelList)
                    {
                        for (int j = 0; j < dataSet.Tables[0].Rows.Count; j++)
                        {
                            // Rows already deleted are skipped, because reading a field of a
                            // deleted DataRow throws.
                            if (dataSet.Tables[0].Rows[j].RowState != DataRowState.Deleted)
                            {
                                if (dataSet.Tables[0].Rows[j]["typetag_id"].ToString() == item.Split(',')[0])
                                {
                                    dataSet.Tables[0].Rows[j].Delete();
                                    // Deletes rows of type "1" whose path starts with the entry's
                                    // path from TableObj and from WinSrv.ItemCache: entry
                                    // "7,Work,r.7" gives the filter "typetag_path LIKE 'r.7%'".
                                    new DataTableSrv(TableObj).Delete("typetag_sys='1' AND typetag_path LIKE '" + item.Substring(item.LastIndexOf(',') + 1) + "%'");
                                    new DataTableSrv(WinSrv.ItemCache.Tables["aop_typetag"]).Delete("typetag_sys='1' AND typetag_path LIKE '" + item.Substring(item.LastIndexOf(',') + 1) + "%'");
                                }
                            }
                        }
                    }
                }

                WinSrv.ItemDataSet("", dataSet);
                IsChanged = true;
                // Accepting only after a successful send keeps the saved state from being undone
                // by the RejectChanges calls in btnExit_Click.
                WinSrv.ItemCache.AcceptChanges();
                TableObj.AcceptChanges();
                dataSet.Tables["aop_typetag"].AcceptChanges();


                this.Close();
            }
            catch (WebException wex)
            {
                MessageBoxShow(wex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", wex);
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系云记客服。", ex);
            }
        }

        /// <summary>
        /// Walks ParentNode's children last to first and returns each checked node as
        /// "id,name,path$", a checked parent before its own descendants; with Confirm true, each
        /// checked node is also added to LT, which must already exist.
        /// </summary>
        private string GetSelectNode(TreeNode ParentNode, bool Confirm)
        {
            string result = string.Empty;

            // Reverse order: when children A and B are both checked, B's entry comes first.
            for (int i = ParentNode.Nodes.Count - 1; i >= 0; i--)
            {
                TreeNode myNode = ParentNode.Nodes[i];
                if (myNode.Nodes.Count > 0)
                {
                    if (myNode.Checked)
                    {
                        result += myNode.Name + "," + myNode.Text + "," + myNode.Tag + "$";
                        if (Confirm)
                        {
                            LT.Add(myNode);
                        }
                    }
                    result += GetSelectNode(myNode, Confirm);
                }
                else
                {
                    if (myNode.Checked)
                    {
                        result += myNode.Name + "," + myNode.Text + "," + myNode.Tag + "$";
                        if (Confirm)
                        {
                            LT.Add(myNode);
                        }
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// 关闭窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void myPictureBox2_Click(object sender, EventArgs e)
        {
            // Closes as cancelled, leaving strResult as it was.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Passes a mouse press on the header panel to the base form's OnFormMouseMove.
        /// </summary>
        private void myPanel2_MouseDown(object sender, MouseEventArgs e)
        {
            base.OnFormMouseMove();
        }
        /// <summary>
        /// 鼠标单击标签框，标签框内显示标签
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Treenode_Tagbox_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {

            // Only clicks more than (Level + 1) × 40 pixels from the left change the check: for a
            // level-1 node x must exceed 80. A node that is already selected is checked rather
            // than toggled.
            if (e.X > (e.Node.Level+1)*40)
            {
                if (e.Node.IsSelected)
                {
                    e.Node.Checked = true;
                }
                else
                {
                    e.Node.Checked = !e.Node.Checked;
                }
            }
        }

        /// <summary>
        /// Nodes collected by GetSelectNode when Confirm is true; created only in tsMenuDel_Click.
        /// </summary>
        List<TreeNode> LT;
        private void Treenode_Tagbox_BeforeLabelEdit(object sender, System.Windows.Forms.NodeLabelEditEventArgs e)
        {
        }
        /// <summary>
        /// 标签编辑完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Treenode_Tagbox_AfterLabelEdit(object sender, System.Windows.Forms.NodeLabelEditEventArgs e)
        {
            // Validates the new label, cuts it to 10 characters, rejects names already in
            // aop_typetag, then renames the node's row or, for a new node, creates the row;
            // nothing is sent to the server until the save.
            try
            {
                tsMenuNew.Enabled = true;
                tsMenuDel.Enabled = true;
                string label = e.Node.Text;
                if (e.Label == null)//编辑时如果不修改，则返回为null
                {
                    if (e.Node.Text.Trim() == "")
                    {
                        // An empty name cancels the edit and reopens it so the user must type one.
                        MessageBoxShow("标签不能为空");
                        e.CancelEdit = true;
                        e.Node.BeginEdit();
                        return;
                    }
                }
                else
                {
                    if (e.Label.Trim() == "")
                    {
                        MessageBoxShow("标签不能为空");
                        e.CancelEdit = true;
                        e.Node.BeginEdit();
                        return;
                    }
                    label = e.Label.Trim();
                }
                if (label.Trim() == "")
                {
                    e.CancelEdit = true;
                    if (e.Node.Parent == null)
                    {
                        return;
                    }

                    Treenode_Tagbox.SelectedNode = e.Node.Parent;
                    e.Node.Parent.Nodes.Remove(e.Node);
                    return;
                }


                // A 12-character name keeps only its first 10 characters.
                label = label.Length > 10 ? label.Substring(0, 10) : label;

                // Duplicates are checked across the whole table with the truncated name; an
                // unchanged label returns quietly.
                DataRow[] sameList = dataSet.Tables["aop_typetag"].Select(" typetag_name ='" + label.Replace("'", "''") + "' ");
                if (sameList.Length > 0)
                {
                    if (e.Label == e.Node.Text)
                    {
                        return;
                    }

                    e.CancelEdit = true;
                    if (e.Node.Parent != null)
                    {
                        // A new node (empty Name) with a taken name is removed; an existing one
                        // keeps its old text, with a message only when a label was typed.
                        if (String.IsNullOrEmpty(e.Node.Name))
                        {
                            e.Node.Parent.Nodes.Remove(e.Node);
                            MessageBoxShow("标签不允许重名，请重新输入！");
                        }
                        else
                        {
                            if (e.Label != null)
                                MessageBoxShow("标签不允许重名，请重新输入！");
                        }
                    }
                    return;
                }


                e.Node.Text = label;

                // Finds the row through the selected node, which relies on the edited node being
                // selected; tsMenuNew_Click and tsMenuEdit_Click both edit the selected node.
                DataRow[] rows = dataSet.Tables["aop_typetag"].Select("typetag_id = '" + Treenode_Tagbox.SelectedNode.Name + "'");
                DataRow drNew = null;

                if (rows.Length > 0)
                {
                    drNew = rows[0];
                    drNew["typetag_name"] = label;
                }
                else
                {
                    // A new row is numbered after all others seen so far and gets the path parent
                    // path + "." + id: parent Tag "r" and id "g" give "r.g".
                    ItemNo = ItemNo + 10;

                    drNew = dataSet.Tables["aop_typetag"].NewRow();
                    dataSet.Tables["aop_typetag"].Rows.Add(drNew);
                    drNew["typetag_org"] = WinSrv.SessionOrg;
                    drNew["typetag_id"] = WinSrv.NewGuid;
                    // Giving the node its id and path lets later renames find its row and lets
                    // deletion and selection use its path.
                    e.Node.Name = drNew["typetag_id"].ToString();
                    drNew["typetag_sys"] = "1";
                    drNew["typetag_type"] = strTagType;
                    drNew["typetag_path"] = e.Node.Parent.Tag.ToString() + "." + drNew["typetag_id"];
                    drNew["typetag_parent"] = e.Node.Parent.Name;
                    drNew["typetag_name"] = label;
                    drNew["typetag_value"] = label;
                    drNew["typetag_no"] = ItemNo;
                    drNew["typetag_firstuser"] = WinSrv.SessionUserName;
                    drNew["typetag_firstdate"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
                    e.Node.Tag = drNew["typetag_path"];
                }
                if (drNew["typetag_name"].ToString().Trim() == ""
                    || drNew["typetag_path"].ToString().Trim() == ""
                    || drNew["typetag_parent"].ToString().Trim() == "")
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message);
            }
        }

        /// <summary>
        /// Switches between modes by the check-box state: entering edit mode shows the toolbar and
        /// up/down panel and hides bOk; leaving applies DelList, sends dataSet and accepts changes
        /// just as bOk_Click does, but keeps the form open.
        /// </summary>
        private void myButton1_Click(object sender, EventArgs e)
        {
            if (Treenode_Tagbox.CheckBoxes == true)
            {
                Treenode_Tagbox.CheckBoxes = false;
                myPanel4.Visible = tsMenu.Visible = true;
                btnEdit.Text = "保存";
                bOk.Visible = false;
                Treenode_Tagbox.LabelEdit = true;
            }
            else
            {
                Treenode_Tagbox.CheckBoxes = true;
                myPanel4.Visible = tsMenu.Visible = false;
                btnEdit.Text = "编辑";
                bOk.Visible = true;
                Treenode_Tagbox.LabelEdit = false;
                try
                {
                    if (DelList.Count > 0)
                    {
                        foreach (string item in DelList)
                        {
                            for (int j = 0; j < dataSet.Tables[0].Rows.Count; j++)
                            {
                                if (dataSet.Tables[0].Rows[j].RowState != DataRowState.Deleted)
                                {
                                    if (dataSet.Tables[0].Rows[j]["typetag_id"].ToString() == item.Split(',')[0])
                                    {
                                        dataSet.Tables[0].Rows[j].Delete();
                                        // Same path-prefix deletion as in bOk_Click: the text
                                        // after the last comma of the entry is the path.
                                        new DataTableSrv(TableObj).Delete("typetag_sys='1' AND typetag_path LIKE '" + item.Substring(item.LastIndexOf(',') + 1) + "%'");
                                        new DataTableSrv(WinSrv.ItemCache.Tables["aop_typetag"]).Delete("typetag_sys='1' AND typetag_path LIKE '" + item.Substring(item.LastIndexOf(',') + 1) + "%'");
                                    }
                                }
                            }
                        }
                    }
                    WinSrv.ItemDataSet("", dataSet);
                    IsChanged = true;
                    WinSrv.ItemCache.AcceptChanges();
                    TableObj.AcceptChanges();
                    dataSet.Tables["aop_typetag"].AcceptChanges();
                }
                catch (WebException wex)
                {
                    MessageBoxShow(wex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", wex);
                }
                catch (Exception ex)
                {
                    MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系云记客服。", ex);
                }
            }
            Treenode_Tagbox.ExpandAll();
            Treenode_Tagbox.Focus();
        }
        /// <summary>
        /// 上移
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void myButton2_Click(object sender, EventArgs e)
        {
            // Moves the selected node one place up among its siblings in the tree only; unlike
            // btnUp_Click it leaves typetag_no unchanged.
            try
            {
                if (Treenode_Tagbox.SelectedNode == null || Treenode_Tagbox.SelectedNode.Parent == null)
                {
                    return;
                }

                TreeNode selectNodes = Treenode_Tagbox.SelectedNode;

                int intIndex = Treenode_Tagbox.SelectedNode.Index;
                if (intIndex == 0)
                {
                    return;
                }


                TreeNode NewselectNode = Treenode_Tagbox.SelectedNode.Parent;
                NewselectNode.Nodes.Remove(selectNodes);
                NewselectNode.Nodes.Insert(intIndex - 1, selectNodes);

                Treenode_Tagbox.Focus();
                Treenode_Tagbox.SelectedNode = NewselectNode.Nodes[intIndex - 1];
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message);
            }
        }


        /// <summary>
        /// 下移
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDown_Click(object sender, EventArgs e)
        {
            // Swaps typetag_no with the next sibling's row and moves the node after it: 30 and 40
            // become 40 and 30. Both rows must exist in aop_typetag, or [0] throws and the message
            // is shown.
            try
            {
                if (Treenode_Tagbox.SelectedNode == null || Treenode_Tagbox.SelectedNode.Parent == null)
                {
                    return;
                }

                TreeNode selectNodes = Treenode_Tagbox.SelectedNode;

                int intIndex = Treenode_Tagbox.SelectedNode.Index;
                // The last child cannot move down, and roots are refused above.
                if (intIndex == (selectNodes.Parent.Nodes.Count - 1))
                {
                    return;
                }

                TreeNode NextNode = selectNodes.NextNode;

                DataRow[] rowsChild = dataSet.Tables["aop_typetag"].Select("typetag_id = '" + selectNodes.Name + "'");
                DataRow currRow = rowsChild[0];

                DataRow[] rowsPrev = dataSet.Tables["aop_typetag"].Select("typetag_id = '" + NextNode.Name + "'");
                DataRow drPrev = rowsPrev[0];

                int lngNo = Convert.ToInt16(currRow["typetag_no"].ToString());
                currRow["typetag_no"] = drPrev["typetag_no"];
                drPrev["typetag_no"] = lngNo;

                TreeNode NewselectNode = Treenode_Tagbox.SelectedNode.Parent;
                NewselectNode.Nodes.Remove(selectNodes);
                // After Remove the next sibling sits at intIndex, so inserting at intIndex + 1
                // puts the node right after it.
                NewselectNode.Nodes.Insert(intIndex + 1, selectNodes);

                Treenode_Tagbox.Focus();
                Treenode_Tagbox.SelectedNode = NewselectNode.Nodes[intIndex + 1];
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message);
            }
        }


        /// <summary>
        /// 上移
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUp_Click(object sender, EventArgs e)
        {
            // Swaps typetag_no with the previous sibling's row, then moves the node before it; the
            // new order reaches the server only with the next save.
            try
            {
                if (Treenode_Tagbox.SelectedNode == null || Treenode_Tagbox.SelectedNode.Parent == null)
                {
                    return;
                }

                TreeNode selectNodes = Treenode_Tagbox.SelectedNode;

                int intIndex = Treenode_Tagbox.SelectedNode.Index;
                // The first child cannot move up.
                if (intIndex == 0)
                {
                    return;
                }

                TreeNode PrevNode = selectNodes.PrevNode;

                DataRow[] rowsChild = dataSet.Tables["aop_typetag"].Select("typetag_id = '" + selectNodes.Name + "'");
                DataRow currRow = rowsChild[0];

                DataRow[] rowsPrev = dataSet.Tables["aop_typetag"].Select("typetag_id = '" + PrevNode.Name + "'");
                DataRow drPrev = rowsPrev[0];

                int lngNo = Convert.ToInt16(currRow["typetag_no"].ToString());
                currRow["typetag_no"] = drPrev["typetag_no"];
                drPrev["typetag_no"] = lngNo;

                TreeNode NewselectNode = Treenode_Tagbox.SelectedNode.Parent;
                NewselectNode.Nodes.Remove(selectNodes);
                NewselectNode.Nodes.Insert(intIndex - 1, selectNodes);

                Treenode_Tagbox.Focus();
                Treenode_Tagbox.SelectedNode = NewselectNode.Nodes[intIndex - 1];
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message);
            }
        }

        /// <summary>
        /// Discards every change since the last accept: restores select-mode controls, rejects
        /// changes in the cache, TableObj and aop_typetag, then clears the tree and reloads from
        /// the server.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Treenode_Tagbox.CheckBoxes = true;
            myPanel4.Visible = tsMenu.Visible = false;
            btnEdit.Text = "编辑";
            bOk.Visible = true;
            Treenode_Tagbox.LabelEdit = false;

            Treenode_Tagbox.ExpandAll();
            Treenode_Tagbox.Focus();

            WinSrv.ItemCache.RejectChanges();
            TableObj.RejectChanges();
            dataSet.Tables["aop_typetag"].RejectChanges();

            // Both resets are needed: a null TableObj lets CustTabPage_Load fetch again, and
            // ItemNo restarts its renumbering from 10.
            ItemNo = 10;
            TableObj = null;

            Treenode_Tagbox.Nodes.Clear();
            // The load ignores its arguments, recreates DelList and reapplies the settings from
            // IsEdit, overriding the control states set above.
            CustTabPage_Load(null, null);

            Treenode_Tagbox.Focus();
        }

        /// <summary>
        /// Passes a mouse press on the title control to the base form's OnFormMouseMove, as the
        /// header panel does.
        /// </summary>
        private void myHeadControl1_MouseDown(object sender, MouseEventArgs e)
        {
 	        base.OnFormMouseMove();
        }
    }
}
