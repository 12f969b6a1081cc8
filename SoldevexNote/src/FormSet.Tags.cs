/*
 * Edits per-category tag trees and work-category item lists in a settings form. Three handlers
 * pick a tag type (B1, B2, B6), load its DataSet once into a per-type field, and pass it to
 * CreatLabel, which renumbers child rows and builds the root nodes of trwNote. Tree edits (add,
 * rename, move, delete) change rows of the shared DsLabel and set LabelChg; deletions are only
 * collected as comma-joined ids in DelArry. The rows are deleted when myLinkLabel6_LinkClicked
 * saves. Switching category with LabelChg set first asks whether to save or to reject. The later
 * handlers delete an item-list row or save its order through WinSrv and then merge the result into
 * WinSrv.ItemCache.
 */
using Soldevex.Win;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Soldevex.Note
{
public partial class FormSet : MyForm
{
    /// <summary>
    /// Saves the current tag DataSet. It does nothing unless an edit set LabelChg. The other
    /// handlers call it with null arguments, so it must not use sender or e.
    /// </summary>
    private void myLinkLabel6_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
        if (LabelChg) 
		{ 
			// 只有发生了修改，才需要做更新
            try {
                // Rows are deleted from the DataSet only here, at save time, using the ids that
                // button15_Click collected. The RowState check is needed because reading a field
                // of a row already marked Deleted throws.
                if (DelArry != "") { // 从tabledata 里删除这些
                    for (int i = 0; i < DsLabel.Tables[0].Rows.Count; i++) {
                        if (DsLabel.Tables[0].Rows[i].RowState != DataRowState.Deleted)
                            if (DelArry.Contains(DsLabel.Tables[0].Rows[i]["typetag_id"].ToString()))
                                DsLabel.Tables[0].Rows[i].Delete();
                    }
                }
                // Changes are accepted only after ItemDataSet returns. If it throws, the rows keep
                // their pending state and LabelChg stays true, so the user can save again.
                WinSrv.ItemDataSet("", DsLabel);
                WinSrv.ItemCache.AcceptChanges();
                DsLabel.AcceptChanges();
                // Clearing the flag stops the category handlers from asking to save again.
                LabelChg = false;
                MessageBoxShow("保存成功！");
            }
            catch (System.Net.WebException webex) {
                MessageBoxShow(webex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", webex);
            }
            catch (Exception ex) {
                MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系云签客服。", ex);
            }
        }
    }

    /// <summary>
    /// Shows the B1 tag tree. Any unsaved edits of the current category are saved or dropped first.
    /// </summary>
    private void myLabel9_Click(object sender, EventArgs e)
    {
        try
        {
            // Label editing stays off while the tree is rebuilt, and it is turned back on at the
            // end of the try block.
            trwNote.LabelEdit = false;
            if (LabelChg)
            {
                // The default button is No (Button2), so pressing Enter drops the changes instead
                // of sending them.
                if (MessageBox.Show("是否保存对标签的修改？", "提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    myLinkLabel6_LinkClicked(null, null);
                else
                {
                    // RejectChanges restores renamed, renumbered and added rows. DelArry is
                    // cleared because its deletions were never applied to rows. Removed nodes come
                    // back when CreatLabel rebuilds the tree.
                    DsLabel.RejectChanges();
                    DelArry = "";
                }
            }
            // The active category button is drawn orange (255,157,69) and the others are reset to
            // gray.
            button8.ForeColor = Color.Black;
            button8.BackColor = Color.FromArgb(242,242,242);
            button8.FlatAppearance.BorderColor = Color.FromArgb(223,223,233);
            button9.ForeColor = Color.Black;
            button9.BackColor = Color.FromArgb(242,242,242);
            button18.FlatAppearance.BorderColor = Color.FromArgb(223, 223, 233);
            button18.ForeColor = Color.Black;
            button18.BackColor = Color.FromArgb(242, 242, 242);
            button9.FlatAppearance.BorderColor = Color.FromArgb(223, 223, 233);
            button7.ForeColor = Color.White;
            button7.BackColor = Color.FromArgb(255, 157, 69);
            button7.FlatAppearance.BorderColor = Color.FromArgb(255, 157, 69);
            strTagType = "B1";
            // The fetched set is cached in a field, so the server is asked only on the first
            // visit. Later visits reuse the same object, including any edits it holds.
            if (DsNoteLabel == null)
            {
                DsNoteLabel = WinSrv.ItemTagGet(strTagType);
            }
            CreatLabel(DsNoteLabel);
            trwNote.LabelEdit = true;
        }
        catch (System.Net.WebException webex)
        {
            MessageBoxShow(webex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", webex);
        }
        catch (Exception ex)
        {
            MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系云签客服。", ex);
        }
    }

    /// <summary>
    /// Makes ds the current DsLabel, renumbers child tag rows and rebuilds the root level of the
    /// tree. Any failure, such as a typetag_no outside Int16 range, is shown as a message.
    /// </summary>
    private void CreatLabel(DataSet ds)
    {
        try
        {
            // ItemNo tracks the highest sort number handed out. New tags in
            // trwNote_AfterLabelEdit_1 continue from it in steps of 10.
            this.ItemNo = 100;
            DsLabel = ds;
            // The loop walks rows in ascending typetag_no order and touches only child rows
            // (typetag_sys "1" with a parent). A row whose number is not above ItemNo gets
            // ItemNo+10; otherwise ItemNo jumps to its number. Example: 50, 120, 120 becomes 110,
            // 120, 130.
            DataRow[] rs = DsLabel.Tables[0].Select("", "typetag_no asc");
            int i;
            for (i = 0; i < rs.Length; i++)
            {
                if (rs[i]["typetag_sys"].ToString() == "1" && rs[i]["typetag_parent"].ToString() != "")
                {
                    // 如果数据里还有些小于当前的no，则把他们换掉
                    if (Convert.ToInt16(rs[i]["typetag_no"].ToString()) <= this.ItemNo)
                    {
                        this.ItemNo += 10;
                        rs[i]["typetag_no"] = this.ItemNo;
                    }
                    else
                    {
                        this.ItemNo = Convert.ToInt16(rs[i]["typetag_no"].ToString());
                    }
                }
            }

            // Nodes are built from a copy of the table, so the tree reads a snapshot. Edits still
            // go to DsLabel's rows.
            DataTable dt = DsLabel.Tables[0].Copy();
            rs = dt.Select("typetag_sys = '1'", "");
            trwNote.Nodes.Clear();
            for (i = 0; i < rs.Length; i++)
            {
                //主节点
                if (rs[i]["typetag_parent"].ToString() == "")
                {
                    TreeNode node = new TreeNode();
                    node.Name = rs[i]["typetag_id"].ToString();
                    node.Text = rs[i]["typetag_name"].ToString();
                    // The image key is taken from the current category type, so every root node in
                    // one category shares the same icon.
                    string key = ResSrv.GetImageKey(strTagType);
                    node.ImageKey = key;
                    node.SelectedImageKey = key;
                    node.Tag = rs[i]["typetag_path"].ToString();
                    // RefreshItem is handed each root node before the node is added to the tree.
                    RefreshItem(node);
                    trwNote.Nodes.Add(node);
                }
            }
            trwNote.ExpandAll();
            // If the category has no root row, Nodes[0] throws and the catch shows the message.
            trwNote.SelectedNode = trwNote.Nodes[0];
            // Reset after the rebuild, so the renumbering above does not by itself cause a save
            // prompt.
            LabelChg = false;
        }
        catch (Exception ex)
        {
            MessageBoxShow(ex.Message);
        }
    }

    /// <summary>
    /// Same flow as myLabel9_Click for tag type B2, cached in DsCustLabel.
    /// </summary>
    private void myLabel16_Click(object sender, EventArgs e)
    {
        try
        {
            trwNote.LabelEdit = false;
            if (LabelChg)
            {
                if (MessageBox.Show("是否保存对标签的修改？", "提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    myLinkLabel6_LinkClicked(null, null);
                else
                {
                    DsLabel.RejectChanges();
                    DelArry = "";
                }
            }
            button7.ForeColor = Color.Black;
            button7.BackColor = Color.FromArgb(242, 242, 242);
            button7.FlatAppearance.BorderColor = Color.FromArgb(223, 223, 233);
            button9.ForeColor = Color.Black;
            button9.BackColor = Color.FromArgb(242, 242, 242);
            button9.FlatAppearance.BorderColor = Color.FromArgb(223, 223, 233);
            button18.ForeColor = Color.Black;
            button18.BackColor = Color.FromArgb(242, 242, 242);
            button18.FlatAppearance.BorderColor = Color.FromArgb(223, 223, 233);
            button8.ForeColor = Color.White;
            button8.BackColor = Color.FromArgb(255, 157, 69);
            button8.FlatAppearance.BorderColor = Color.FromArgb(255, 157, 69);
            strTagType = "B2";
            if (DsCustLabel == null)
            {
                DsCustLabel = WinSrv.ItemTagGet(strTagType);
            }
            CreatLabel(DsCustLabel);
            trwNote.LabelEdit = true;
        }
        catch (System.Net.WebException webex)
        {
            MessageBoxShow(webex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", webex);
        }
        catch (Exception ex)
        {
            MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系云签客服。", ex);
        }
    }

    /// <summary>
    /// Same flow for tag type B6, cached in DsProjectLabel.
    /// </summary>
    private void myLabel17_Click(object sender, EventArgs e)
    {
        try
        {
            trwNote.LabelEdit = false;
            if (LabelChg)
            {
                if (MessageBox.Show("是否保存对标签的修改？", "提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    myLinkLabel6_LinkClicked(null, null);
                else
                {
                    DsLabel.RejectChanges();
                    DelArry = "";
                }
            }
            button8.ForeColor = Color.Black;
            button8.BackColor = Color.FromArgb(242, 242, 242);
            button8.FlatAppearance.BorderColor = Color.FromArgb(223, 223, 233);
            button7.ForeColor = Color.Black;
            button7.BackColor = Color.FromArgb(242, 242, 242);
            button7.FlatAppearance.BorderColor = Color.FromArgb(223, 223, 233);
            button18.ForeColor = Color.Black;
            button18.BackColor = Color.FromArgb(242, 242, 242);
            button18.FlatAppearance.BorderColor = Color.FromArgb(223, 223, 233);
            button9.ForeColor = Color.White;
            button9.BackColor = Color.FromArgb(255, 157, 69);
            button9.FlatAppearance.BorderColor = Color.FromArgb(255, 157, 69);
            strTagType = "B6";
            if (DsProjectLabel == null)
            {
                DsProjectLabel = WinSrv.ItemTagGet(strTagType);
            }
            CreatLabel(DsProjectLabel);
            trwNote.LabelEdit = true;
        }
        catch (System.Net.WebException webex)
        {
            MessageBoxShow(webex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", webex);
        }
        catch (Exception ex)
        {
            MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系云签客服。", ex);
        }
    }

    /// <summary>
    /// Checks the edited text and then either renames the tag's existing row or creates a row for a
    /// new node. It sets LabelChg only when it accepts a name.
    /// </summary>
    private void trwNote_AfterLabelEdit_1(object sender, NodeLabelEditEventArgs e)
    {
        try
        {
            // 编辑完后，则可以创建新节点了
            myPanel23.Visible = true;

            string tagname = e.Node.Text;
            // e.Label is null when the text was not changed, so the node's current text is checked
            // instead.
            if (e.Label == null)
            {
                if (e.Node.Text.Trim() == "")
                {
                    MessageBoxShow("标签不能为空");
                    e.CancelEdit = true;
                    // The edit is cancelled and reopened, so an empty name cannot be committed.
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
                else
                    tagname = e.Label.Trim();
            }
            // 如果输入的是空格，跳过
            if (tagname.Trim() == "")
            {
                e.CancelEdit = true;
                if (e.Node.Parent == null)
                    return;
                trwNote.SelectedNode = e.Node.Parent;
                e.Node.Parent.Nodes.Remove(e.Node);
                return;
            }

            // Names are cut to their first 10 characters.
            tagname = tagname.Length > 10 ? tagname.Substring(0, 10) : tagname;

            // Checks for a duplicate across the whole table. Single quotes are doubled for the
            // filter syntax, so a'b becomes 'a''b'.
            DataRow[] rs = DsLabel.Tables["aop_typetag"].Select(" typetag_name ='" + tagname.Replace("'", "''") + "' ");
            if (rs.Length > 0)
            {
                // Renaming a tag to its own name matches its own row; that case returns without
                // cancelling.
                if (e.Label == e.Node.Text)
                    return; //当在此重命名时，e.nodes.label和原始相同。，此时 return，而不是作其它的动作。
                e.CancelEdit = true;
                if (e.Node.Parent != null)
                {
                    // A node with an empty Name has no row yet (it came from button11_Click), so
                    // the duplicate node is removed.
                    if (string.IsNullOrEmpty(e.Node.Name))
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

            LabelChg = true;
            e.Node.Text = tagname;
            //避免DataView.Sort 的副作用，要先搜出修改的项，不能用trwNote.SelectedNode.index 来做INDEX
            DataRow[] rslt = DsLabel.Tables["aop_typetag"].Select("typetag_id = '" + trwNote.SelectedNode.Name + "'");
            DataRow sdr;
            if (rslt.Length > 0)
            {
                sdr = rslt[0];
                sdr["typetag_name"] = tagname;
            }
            else
            {
                // The new tag gets the next number after the highest one, so it sorts last among
                // its siblings.
                ItemNo += 10;
                sdr = DsLabel.Tables["aop_typetag"].NewRow();
                DsLabel.Tables["aop_typetag"].Rows.Add(sdr);
                sdr["typetag_org"] = WinSrv.SessionOrg;
                sdr["typetag_id"] = WinSrv.NewGuid;
                e.Node.Name = sdr["typetag_id"].ToString();
                sdr["typetag_sys"] = "1";
                sdr["typetag_type"] = strTagType;
                // The path is the parent's path plus "." plus the new id. The node's Name and Tag
                // are set from this row so later lookups find it.
                sdr["typetag_path"] = e.Node.Parent.Tag.ToString() + "." + sdr["typetag_id"];
                sdr["typetag_parent"] = e.Node.Parent.Name;
                sdr["typetag_name"] = tagname;
                sdr["typetag_value"] = tagname;
                sdr["typetag_no"] = ItemNo;
                sdr["typetag_firstuser"] = WinSrv.SessionUserName;
                sdr["typetag_firstdate"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
                e.Node.Tag = sdr["typetag_path"];
            }
            if (sdr["typetag_name"].ToString().Trim() == "" || sdr["typetag_path"].ToString().Trim() == "" || sdr["typetag_parent"].ToString().Trim() == "")
                return;
        }
        catch (Exception ex)
        {
            MessageBoxShow(ex.Message);
        }
    }

    /// <summary>
    /// Hides the action panel while a label is being edited.
    /// </summary>
    private void trwNote_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
    {
        // 编辑时，隐藏所有按钮
        myPanel23.Visible = false;
    }

    /// <summary>
    /// Saves through the same routine used by the link label.
    /// </summary>
    private void button10_Click(object sender, EventArgs e)
    {
        myLinkLabel6_LinkClicked(null, null);
    }
    /// <summary>
    /// Adds a child under the selected node and opens it for editing. A row is created only when
    /// that edit is accepted.
    /// </summary>
    private void button11_Click(object sender, EventArgs e)
    {
        try
        {
            if (trwNote.SelectedNode == null)
                return;
            TreeNode tn = trwNote.SelectedNode;
            if (tn.IsEditing)
            {
                try
                {
                    // Commits any edit still open. If it throws, no child is added.
                    tn.EndEdit(false);
                }
                catch
                {
                    return;
                }
            }
            tn.Expand();
            // Adds a counter to the base name until IsRepeat returns false. If 新标签 and 新标签1 are
            // taken, the result is 新标签2.
            string tagname = "新标签"; int i = 0;
            while (IsRepeat(tagname))
            {
                i += 1;
                tagname = "新标签" + i.ToString();
            }

            // 新增子节点
            TreeNode node = new TreeNode(tagname);
            string key = ResSrv.GetImageKey(strTagType);
            node.ImageKey = key;
            node.SelectedImageKey = key;
            if (tn != null)
            {
                tn.Nodes.Add(node);
                trwNote.SelectedNode = node;
                node.BeginEdit();//开始编辑 
            }
        }
        catch (Exception ex)
        {
            MessageBoxShow(ex.Message);
        }
    }

    /// <summary>
    /// Opens the selected node for renaming. Root nodes (Level 0) are refused.
    /// </summary>
    private void button12_Click(object sender, EventArgs e)
    {
        trwNote.LabelEdit = true;
        TreeNode tn = trwNote.SelectedNode;
        if (tn == null)
            return;
        if (tn.Level == 0)
        {
            NotifyBoxShow("", "主节点不允许编辑！", false);
            return;
        }
        trwNote.SelectedNode.BeginEdit();
    }
    /// <summary>
    /// Moves a child tag one place up by swapping its typetag_no with the previous sibling's and
    /// moving the node to match. Root nodes return early because they have no Parent.
    /// </summary>
    private void button13_Click(object sender, EventArgs e)
    {  //排序按大小，因为typetag_no是按顺序排的
        try
        {
            if (trwNote.SelectedNode == null || trwNote.SelectedNode.Parent == null)
                return;
            TreeNode tn = trwNote.SelectedNode;
            int index = tn.Index;
            if (index == 0)
                return;//如果已经是最上面的节点，则退出。
            TreeNode tnPrev = tn.PrevNode; //上一个节点
            DataRow[] rs = DsLabel.Tables["aop_typetag"].Select("typetag_id = '" + tn.Name + "'");
            DataRow sdr = rs[0];//本身的资料行

            DataRow[] rs2 = DsLabel.Tables["aop_typetag"].Select("typetag_id = '" + tnPrev.Name + "'");
            DataRow dr2 = rs2[0];//上一个的资料行
            //两个互换sort
            int tmpno = Convert.ToInt16(sdr["typetag_no"].ToString());  //原来的no
            sdr["typetag_no"] = dr2["typetag_no"];
            dr2["typetag_no"] = tmpno;
            TreeNode ParentNode = trwNote.SelectedNode.Parent;
            // Reselecting after the Remove/Insert keeps the moved node selected for repeated
            // clicks.
            ParentNode.Nodes.Remove(tn);
            ParentNode.Nodes.Insert(index - 1, tn);
            trwNote.Focus();
            trwNote.SelectedNode = ParentNode.Nodes[index - 1];
            LabelChg = true;
        }
        catch (Exception ex)
        {
            MessageBoxShow(ex.Message);
        }
    }

    /// <summary>
    /// Mirror of button13_Click. It swaps numbers with the next sibling and moves the node down,
    /// returning early at the last index.
    /// </summary>
    private void button14_Click(object sender, EventArgs e)
    {
        try
        {
            if (trwNote.SelectedNode == null || trwNote.SelectedNode.Parent == null)
                return;
            TreeNode tn = trwNote.SelectedNode;
            int index = tn.Index;
            int AllIndex = tn.Parent.Nodes.Count;
            if (index == AllIndex - 1)
                return; //如果已经是最下面的节点，则退出
            TreeNode tnNext = tn.NextNode; //下一个节点
            DataRow[] rs = DsLabel.Tables["aop_typetag"].Select("typetag_id = '" + tn.Name + "'");
            DataRow sdr = rs[0];

            DataRow[] rs2 = DsLabel.Tables["aop_typetag"].Select("typetag_id = '" + tnNext.Name + "'");
            DataRow dr2 = rs2[0];
            //两个互换sort
            int tmpno = Convert.ToInt16(sdr["typetag_no"].ToString());
            sdr["typetag_no"] = dr2["typetag_no"];
            dr2["typetag_no"] = tmpno;
            TreeNode ParentNode = trwNote.SelectedNode.Parent;
            ParentNode.Nodes.Remove(tn);
            ParentNode.Nodes.Insert(index + 1, tn);
            trwNote.Focus();
            trwNote.SelectedNode = ParentNode.Nodes[index + 1];
            LabelChg = true;
        }
        catch (Exception ex)
        {
            MessageBoxShow(ex.Message);
        }
    }
    /// <summary>
    /// Marks a child tag for deletion. Only administrators may do this, and root nodes are refused.
    /// </summary>
    private void button15_Click(object sender, EventArgs e)
    {
        if (!WinSrv.SessionAdmin)
        {
            NotifyBoxShow("", "非管理员不能新建，删除，重命名", false);
            return;
        }
        if (trwNote.SelectedNode == null)
        { MessageBoxShow("请先选定要删除的标签！"); return; }
        TreeNode tn = trwNote.SelectedNode;
        if (tn.Level == 0)
        {
            NotifyBoxShow("", "主节点不允许删除！", false);
            return;
        }
        if (MessageBox.Show("确定删除标签[" + tn.Text + "]？", "提醒", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.OK)
        {
            // The id is appended as a comma-separated list (empty, then "a", then "a,b"). The row
            // itself stays until myLinkLabel6_LinkClicked deletes it at save time.
            DelArry += (DelArry == "" ? "" : ",") + tn.Name;// 因为系统没删除这个TABLE中的行，所以需要这样
            tn.Remove();
            LabelChg = true;
        }
    }

    /// <summary>
    /// The hover colour matches the orange used for the active category button.
    /// </summary>
    private void button11_MouseEnter(object sender, EventArgs e)
    {
        ((Button)sender).ForeColor = Color.FromArgb(255, 157, 69);
    }
    private void button11_MouseLeave(object sender, EventArgs e)
    {
        ((Button)sender).ForeColor = Color.Black;
    }
    /// <summary>
    /// Column 9 of dgvItem deletes the row in the current cell. Header clicks (index -1) and clicks
    /// with no selected row are ignored.
    /// </summary>
    private void dgvItem_CellContentClick(object sender, DataGridViewCellEventArgs e) {
        if (e.ColumnIndex == -1 || e.RowIndex == -1 || dgvItem.SelectedRows.Count == 0)
            return;
        else if (e.ColumnIndex == 9)
        {
            // Deletion is refused when aop_itemown holds a single row and the first row of the
            // first table has no item_parent.
            if (base.AppDataSet.Tables["aop_itemown"].Rows.Count == 1 && base.AppDataSet.Tables[0].Rows[0]["item_parent"].ToString() == "")
            {
                base.MessageBoxShow("权限不允许为空！");
                return;
            }
            string str = dgvItem.Rows[dgvItem.CurrentCell.RowIndex].Cells[0].Value.ToString();
            if (MessageBox.Show(string.Format("你确定将[{0}]删除?", str), "用户权限删除", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Cursor = Cursors.Hand;
                try
                {
                    dgvItem.DeleteRow();
                    // The deletion is merged into ItemCache before it is sent. If sending fails,
                    // ItemCache.RejectChanges rolls the cache back in the catch blocks.
                    WinSrv.ItemCache.Merge(base.AppDataSet.Tables["aop_item"], false, MissingSchemaAction.Ignore);
                    WinSrv.ItemDataSet(_type, base.AppDataSet, true);
                    WinSrv.ItemCache.AcceptChanges();
                    OnSubmited();
                    NotifyBoxShow("", "删除成功.", false);
                }
                catch (System.Net.WebException webex)
                {
                    WinSrv.ItemCache.RejectChanges();
                    base.MessageBoxShow(webex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", webex);
                }
                catch(Exception ex)
                {
                    WinSrv.ItemCache.RejectChanges();
                    base.MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系云签客服。",ex);
                }
                finally
                {
                    // The cursor is restored in finally, so it resets on success and on failure.
                    Cursor = Cursors.Default;
                }
            }
        }
    }


    #region 工作类别设置
    /// <summary>
    /// Selects the work-category (C1) view. The item list is fetched once, kept in DsBusRight, and
    /// shown with RefreshRight.
    /// </summary>
    private void button17_Click(object sender, EventArgs e)
    {
        try
        {
            Select(button17);

            _type = "C1";
            if (DsBusRight == null)
                DsBusRight = WinSrv.ItemListGet("C1");
            RefreshRight(DsBusRight);

        }
        catch (System.Net.WebException webex)
        {
            base.MessageBoxShow(webex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", webex);
        }
        catch (Exception ex)
        {
            base.MessageBoxShow(ex.Message, ex.ToString(), false);
        }
    }

    #endregion
    #region "工作类别"

    /// <summary>
    /// Saves the order of BusList. Editable entries get item_no from their position, (index+1)*10,
    /// so indexes 0 and 2 give 10 and 30. Non-editable entries keep their number but still use up a
    /// position.
    /// </summary>
    private void button23_Click(object sender, EventArgs e)
    {
        try
        {
            Cursor = Cursors.WaitCursor;
            for (int i = 0; i < BusList.Count; i++)
            {
                if (BusList[i].CanEdit)
                {
                    // The row is found by item_id in dsBus. If no row matches, [0] throws and the
                    // catch reports it.
                    DataRow sdr = dsBus.Tables[0].Select("item_id='" + BusList[i].Row["item_id"].ToString() + "'")[0];
                    sdr["item_no"] = (i + 1) * 10;
                }
            }
            WinSrv.ItemDataSet("B11", dsBus, false);
            DsBusRight.AcceptChanges();
            // After the send succeeds, DsBusRight is accepted and merged into ItemCache. The view
            // is redrawn only if C1 is still the active type.
            WinSrv.ItemCache.Merge(DsBusRight.Tables["aop_item"], false, MissingSchemaAction.Ignore);
            WinSrv.ItemCache.AcceptChanges();
            this.Cursor = Cursors.Default;
            if (_type == "C1")
            {
                RefreshRight(DsBusRight);
            }
            MessageBoxShow("保存成功！");
        }
        catch (System.Net.WebException webex)
        {
            base.MessageBoxShow(webex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", webex);
        }
        catch (Exception ex)
        {
            base.MessageBoxShow(ex.Message, ex.ToString(), false);
        }
        finally
        {
            Cursor = Cursors.Default;
        }
    }
    #endregion
}
}
