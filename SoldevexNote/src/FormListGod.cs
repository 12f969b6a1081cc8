/*
 * Shows the cached departments and members as a tree, with check boxes in multi mode and a single
 * selection otherwise. Load binds the filtered, sorted rows and builds the tree from the top-level
 * rows. Checking a node cascades to every node under it. On OK, departments are dropped and
 * members are collected by id, and an empty result keeps the dialog open. Callers must set tp
 * before the form loads, because the title is applied in Load.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Windows.Forms;
using Soldevex.Common;
using Soldevex.Win;

namespace Soldevex.Note
{
    /// <summary>
    /// 成员选择: picks members from the department tree of the item cache (B30 departments,
    /// B31/B32 members). OK returns the picked members in Message as a List&lt;HashItem&gt; with
    /// Text = member name and Value = member id, sets FormReasult and closes, so it serves both
    /// ShowDialog and Show + Submited callers.
    /// </summary>
    public partial class FormListGod : MyForm
    {
        /// <summary>
        /// "1" picks approvers, "2" copy recipients; only the title differs.
        /// </summary>
        public string tp = "";
        /// <summary>
        /// Decides how OK collects members: true walks every checked node, false takes only the
        /// selected node.
        /// </summary>
        private bool _IsMulti;

        public FormListGod(bool isMulti)
        {
            InitializeComponent();
            this._IsMulti = isMulti;
            // Set before Load builds the nodes, so each node gets a check box.
            this.tvUser.CheckBoxes = isMulti;
        }

        private void FormListGod_Load(object sender, EventArgs e)
        {
            if (tp == "1")
            {
                this.myHeadControl1.Tittle = "好笔头 - 选择审核人";
            }
            else if (tp == "2")
            {
                this.myHeadControl1.Tittle = "好笔头 - 选择抄送人";
            }
            try
            {
                this.tvUser.ImageList = ResSrv.AppImageList;
                // Keeps only B30, B31 and B32 rows, ordered by item_no and then item_name, so
                // siblings keep that order in the tree.
                this.tvUser.BindSource = new DataTableSrv(WinSrv.ItemCache.Tables["aop_item"]).Copy("type1_type IN ('B30','B31','B32')", "item_no,item_name");
                this.tvUser.BindParent = "item_parent";
                this.tvUser.BindChild = "item_id";
                this.tvUser.BindText = "item_name";
                this.tvUser.BindType = "type1_type";
                this.tvUser.BindSort = "item_no,item_name";
                // Starts from the rows with an empty parent and builds the tree downward through
                // item_parent to item_id.
                this.tvUser.addMyTreeNode("item_parent=''");
                this.tvUser.ExpandAll();
            }
            catch (WebException webException)
            {
                base.MessageBoxShow(webException.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", webException);
            }
            catch (Exception exception)
            {
                base.MessageBoxShow(exception.GetType().GUID.ToString(), "系统发生了一个异常，请联系好笔头客服。", exception);
            }
        }

        private int tvUser_PreAddTreeNode(object sender, TreeNodeEventArgs e)
        {
            if (e.DataRow == null)
            {
                // A node without a data row gets no image and returns -1. Other nodes return 1
                // after taking their icon from type1_type.
                return -1;
            }
            string imageKey = ResSrv.GetImageKey(e.DataRow["type1_type"].ToString());
            e.Node.ImageKey = imageKey;
            e.Node.SelectedImageKey = imageKey;
            return 1;
        }

        /// <summary>
        /// Checking a department checks (or clears) every node under it.
        /// </summary>
        private void tvUser_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // CheckAll's own assignments raise AfterCheck with Action Unknown. Returning here
            // stops every descendant from starting another full cascade.
            if (e.Action == TreeViewAction.Unknown)
            {
                return;
            }
            CheckAll(e.Node.Nodes, e.Node.Checked);
        }

        /// <summary>
        /// Recurses through the whole subtree, so a department's grandchildren follow it too, not
        /// only its direct children.
        /// </summary>
        private void CheckAll(TreeNodeCollection nodes, bool isChecked)
        {
            foreach (TreeNode node in nodes)
            {
                node.Checked = isChecked;
                CheckAll(node.Nodes, isChecked);
            }
        }

        /// <summary>
        /// Depth-first walk that gathers checked non-department nodes into list, matching members
        /// by NodeID.
        /// </summary>
        private void GetUsers(TreeNodeCollection nodes, List<HashItem> list)
        {
            foreach (TreeNode node in nodes)
            {
                MyTreeNode myNode = node as MyTreeNode;
                // A member id reached twice is added once. For example, id 7 checked under two
                // departments yields a single item that keeps the first text seen.
                if (myNode != null && node.Checked && myNode.NodeType != "B30" && !list.Exists(h => h.Value == myNode.NodeID))
                {
                    list.Add(new HashItem(myNode.Text, myNode.NodeID));
                }
                // Children are visited even when this node is unchecked, so a member checked alone
                // under an unchecked department is still picked.
                GetUsers(node.Nodes, list);
            }
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            List<HashItem> list = new List<HashItem>();
            if (this._IsMulti)
            {
                GetUsers(this.tvUser.Nodes, list);
            }
            else
            {
                MyTreeNode node = this.tvUser.SelectedNode as MyTreeNode;
                // If nothing is selected, or the selection is a department, the list stays empty
                // and the warning below appears.
                if (node != null && node.NodeType != "B30")
                {
                    list.Add(new HashItem(node.Text, node.NodeID));
                }
            }
            // In either mode, an empty result returns without setting Message or FormReasult, and
            // the dialog stays open.
            if (list.Count == 0)
            {
                base.NotifyBoxShow("", "必须至少选定一项【参与者】", false);
                return;
            }
            base.Message = list;
            this.FormReasult = true;
            base.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void tvUser_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // In multi mode a double-click does nothing here, so only the OK button confirms.
            if (!this._IsMulti)
            {
                this.bOk_Click(sender, e);
            }
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Every close raises Submited, so a caller that used Show reads FormReasult (false on
        /// cancel) there.
        /// </summary>
        private void FormListGod_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.OnSubmited();
        }

        private void myHeadControl1_MouseDown(object sender, MouseEventArgs e)
        {
            base.OnFormMouseMove();
        }
    }
}
