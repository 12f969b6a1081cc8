/*
 * A tree menu in which every node is its own UserControl: a header panel holding an expand label
 * and a title, with a panel below it for the child nodes. A node finds its parent through
 * Parent.Parent and its root by walking up, and every event is raised on the root's handlers; the
 * root's container may hold several root trees, and selection clearing and moves search across all
 * of them. Layout is manual. LayoutNode stacks the children, sizes the node to its header plus its
 * visible children, then repeats on each ancestor, so any change to a node's children must end
 * with LayoutNode on that node.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Soldevex.Win
{
    /// <summary>
    /// 左侧的树形菜单：一个控件是一个节点，子节点放在它的 mypan_SubBox 里
    /// <remarks>
    /// 节点的标题栏是直接子控件 mypan_MenuBox，标题是它的直接子控件 lab_Title（UserControlBindTool 按这两个名字查找）；
    /// 子节点的 Parent.Parent 就是父节点。子节点的事件都由根节点（最上层的节点）触发，所以只需订阅根节点
    /// </remarks>
    /// </summary>
    public class LeftTreeViewMenu : UserControl
    {
        #region 自定义事件
        public delegate void RightKeyMouseDown(LeftTreeViewMenu LTVMObj, string strItemID);
        /// <summary>
        /// All events are raised through RootNode, so handlers attached to a node that is not a
        /// root are never called.
        /// </summary>
        public event RightKeyMouseDown OnRightKeyMouseDown;

        public delegate void LeftKeyMouseDown(LeftTreeViewMenu LTVMObj, string strItemID);
        public event LeftKeyMouseDown OnLeftKeyMouseDown;

        /// <summary>
        /// 拖放到节点上：参数1 被拖上的节点ID，参数2 拖过来的ID
        /// </summary>
        public delegate void UserDropDown(string strParentItem, string strItemID);
        public event UserDropDown OnUserDropDown;

        /// <summary>
        /// 成功添加一个节点
        /// </summary>
        public delegate void AddNodeCompleted(string strParentID, string strItemID, string strItemText, LeftTreeViewMenu AddControl);
        public event AddNodeCompleted OnAddNodeCompleted;

        /// <summary>
        /// 移动节点到新的目录下
        /// </summary>
        public delegate void MoveToDirectory(string MoveItemID, string strMoveToDirectionID);
        public event MoveToDirectory OnMoveToDirectory;

        /// <summary>
        /// 根节点被选中
        /// </summary>
        public delegate void RootGetFocus();
        public event RootGetFocus OnRootGetFocus;
        #endregion

        #region Field
        /// <summary>
        /// The fixed highlight for the selected header; SetAllTreeNodeState resets it to
        /// Color.Empty.
        /// </summary>
        private static readonly Color SelectedColor = Color.FromArgb(0x8e, 0xba, 0xf9);
        private Panel mypan_MenuBox;
        private Label lab_Expand;
        private Label lab_Title;
        private Panel mypan_SubBox;
        private string nodeText = "";
        /// <summary>
        /// The level sets the indent at 16 px per level; SetLevel keeps it and every descendant's
        /// level consistent.
        /// </summary>
        private int level = 0;
        private bool isToplevel = false;
        private bool isExpand = true;
        /// <summary>
        /// Only passed on to the children that NewSubNode creates.
        /// </summary>
        private int bindType = 0;

        /// <summary>
        /// ColName, BindItemID and BindItemName are copied to new children. BindItemID and
        /// BindItemName must name the id and text columns before LoadSubItem runs, because it
        /// indexes rows by them.
        /// </summary>
        public string ColName = "";
        public string NodeID { get; set; }
        public string BindItemID { get; set; }
        public string BindItemName { get; set; }
        public DataRow RowObj { get; set; }
        #endregion

        /// <param name="strId">节点ID</param>
        /// <param name="strText">节点标题</param>
        /// <param name="intLevel">层级，0 是根节点</param>
        /// <param name="bolIsToplevel">是否根节点</param>
        /// <param name="bolIsExpand">是否展开子节点</param>
        /// <param name="bolAllowDrop">是否接受拖放</param>
        /// <param name="intBindType">绑定类型</param>
        public LeftTreeViewMenu(string strId, string strText, int intLevel, bool bolIsToplevel, bool bolIsExpand, bool bolAllowDrop, int intBindType)
        {
            this.NodeID = strId;
            this.nodeText = strText;
            this.isToplevel = bolIsToplevel;
            this.isExpand = bolIsExpand;
            this.bindType = intBindType;

            this.lab_Title = new Label();
            this.lab_Title.Name = "lab_Title";
            this.lab_Title.AutoEllipsis = true;
            this.lab_Title.Dock = DockStyle.Fill;
            this.lab_Title.Text = strText;
            this.lab_Title.TextAlign = ContentAlignment.MiddleLeft;

            this.lab_Expand = new Label();
            this.lab_Expand.Cursor = Cursors.Hand;
            this.lab_Expand.Dock = DockStyle.Left;
            this.lab_Expand.TextAlign = ContentAlignment.MiddleCenter;
            this.lab_Expand.Width = 16;
            this.lab_Expand.Click += new EventHandler(lab_Expand_Click);

            this.mypan_MenuBox = new Panel();
            this.mypan_MenuBox.Name = "mypan_MenuBox";
            this.mypan_MenuBox.Dock = DockStyle.Top;
            this.mypan_MenuBox.Height = 30;
            // The expander, added last, is docked first and takes the left 16 px; the Fill title
            // gets the rest of the header.
            this.mypan_MenuBox.Controls.Add(this.lab_Title);
            this.mypan_MenuBox.Controls.Add(this.lab_Expand);

            this.mypan_SubBox = new Panel();
            this.mypan_SubBox.Name = "mypan_SubBox";
            // The child panel is not docked; LayoutNode places it with SetBounds directly under
            // the header.
            this.mypan_SubBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

            this.Controls.Add(this.mypan_SubBox);
            this.Controls.Add(this.mypan_MenuBox);
            this.SetLevel(intLevel);

            // The title fills the header and would otherwise receive all the mouse and drag input
            // itself, so both get the same handlers; a double-click toggles expansion like the
            // expander does.
            foreach (Control control in new Control[] { this.mypan_MenuBox, this.lab_Title })
            {
                control.AllowDrop = bolAllowDrop;
                control.MouseDown += new MouseEventHandler(title_MouseDown);
                control.DoubleClick += new EventHandler(lab_Expand_Click);
                control.DragEnter += new DragEventHandler(title_DragEnter);
                control.DragDrop += new DragEventHandler(title_DragDrop);
            }
            // A node that has no parent yet only sizes itself here.
            this.LayoutNode();
        }

        #region Property
        /// <summary>
        /// 节点标题
        /// </summary>
        public string NodeText
        {
            get { return this.nodeText; }
            set { this.nodeText = value; this.lab_Title.Text = value; }
        }

        /// <summary>
        /// 是否根节点
        /// </summary>
        public bool bol_IsToplevel
        {
            get { return this.isToplevel; }
        }

        /// <summary>
        /// 父节点，根节点为 null
        /// </summary>
        private LeftTreeViewMenu ParentNode
        {
            // A child's Parent is its parent node's mypan_SubBox, so Parent.Parent is that node.
            // The as-cast returns null for a root placed in an ordinary container.
            get { return this.Parent == null ? null : this.Parent.Parent as LeftTreeViewMenu; }
        }

        /// <summary>
        /// 最上层的节点
        /// </summary>
        private LeftTreeViewMenu RootNode
        {
            get
            {
                LeftTreeViewMenu node = this;
                // For example, a level-2 node steps to its level-1 parent and then to the root,
                // which has no ParentNode.
                while (node.ParentNode != null)
                    node = node.ParentNode;
                return node;
            }
        }
        #endregion

        #region 公共方法
        /// <summary>
        /// 加载 table 中 strParentColumn 等于 strParentID 的行作为子节点（递归）
        /// </summary>
        public void LoadSubItem(string strParentID, DataTable table, int intLevel, string strParentColumn)
        {
            // Single quotes are doubled so that an id such as O'Brien becomes 'O''Brien' in the
            // filter expression. The data must form a tree without cycles, because each row's
            // children are loaded by recursion with no visited check.
            DataRow[] rows = table.Select(strParentColumn + " = '" + strParentID.Replace("'", "''") + "'");
            foreach (DataRow row in rows)
            {
                string strId = row[this.BindItemID].ToString();
                LeftTreeViewMenu node = this.NewSubNode(strId, row[this.BindItemName].ToString(), intLevel);
                node.RowObj = row;
                // The child is added before it recurses, so the LayoutNode at the end of its own
                // LoadSubItem can reach this node through ParentNode.
                this.mypan_SubBox.Controls.Add(node);
                node.LoadSubItem(strId, table, intLevel + 1, strParentColumn);
            }
            // Also runs when no row matches, leaving the header height plus any existing children.
            this.LayoutNode();
        }

        /// <summary>
        /// 取消 node 及其所有子节点的选中状态
        /// </summary>
        public void SetAllTreeNodeState(LeftTreeViewMenu node)
        {
            // Color.Empty makes the header and title fall back to their inherited colors.
            node.mypan_MenuBox.BackColor = Color.Empty;
            node.lab_Title.ForeColor = Color.Empty;
            // The cast skips anything that is not a node, such as the temporary input row made by
            // AddSubNodeMenu.
            foreach (Control control in node.mypan_SubBox.Controls)
            {
                LeftTreeViewMenu sub = control as LeftTreeViewMenu;
                if (sub != null)
                    this.SetAllTreeNodeState(sub);
            }
        }

        /// <summary>
        /// 在本节点下新建一个子节点：先显示输入框，回车后建立节点并触发 OnAddNodeCompleted；
        /// strFilter 是以 ";" 结尾分隔的不允许使用的名称
        /// </summary>
        public void AddSubNodeMenu(string strFilter)
        {
            Panel row = new Panel();
            row.Height = 30;
            // The left padding is (level + 1) * 16 + 16, so at level 0 it is 32. That puts the box
            // where a child's title starts: its 16 px indent plus the 16 px expander.
            row.Padding = new Padding((this.level + 1) * 16 + 16, 4, 4, 4);
            TextBox txtName = new TextBox();
            txtName.Dock = DockStyle.Fill;
            row.Controls.Add(txtName);
            this.mypan_SubBox.Controls.Add(row);
            // The node is forced open so the new input box is visible.
            this.isExpand = true;
            this.LayoutNode();

            // Enter or Escape and a later Leave can both reach finish for one edit, and isDone
            // lets only the first of them act.
            bool isDone = false;
            Action<bool> finish = (isCommit) =>
            {
                if (isDone)
                    return;
                isDone = true;
                string strText = txtName.Text.Trim();
                // The box is removed before the name is checked, so an empty or rejected name
                // simply discards the edit.
                this.mypan_SubBox.Controls.Remove(row);
                this.LayoutNode();
                if (!isCommit || strText == "")
                    return;
                // The leading ";" lets the first entry match. With filter "A;B;", the text "B"
                // gives ";A;B;" containing ";B;" and is rejected. The match is case-sensitive.
                if ((";" + strFilter).Contains(";" + strText + ";"))
                {
                    MessageBox.Show("名称“" + strText + "”已存在！");
                    return;
                }
                string strId = WinSrv.NewGuid;
                LeftTreeViewMenu node = this.NewSubNode(strId, strText, this.level + 1);
                this.mypan_SubBox.Controls.Add(node);
                this.LayoutNode();
                // This node's id is reported as the parent of the new node.
                LeftTreeViewMenu root = this.RootNode;
                if (root.OnAddNodeCompleted != null)
                    root.OnAddNodeCompleted(this.NodeID, strId, strText, node);
            };
            txtName.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)
                {
                    // Suppressing the key stops the TextBox from handling Enter or Escape itself.
                    e.SuppressKeyPress = true;
                    finish(e.KeyCode == Keys.Enter);
                }
            };
            // Leaving the box by any other means commits it, as Enter does.
            txtName.Leave += (s, e) => finish(true);
            txtName.Focus();
        }

        /// <summary>
        /// 删除一个节点（连同它的子节点）
        /// </summary>
        public void DeleteSingleNode(LeftTreeViewMenu node)
        {
            // The parent has to be taken before removal, because ParentNode reads Parent.Parent,
            // which is gone afterward.
            LeftTreeViewMenu parent = node.ParentNode;
            if (node.Parent != null)
                node.Parent.Controls.Remove(node);
            // Disposing the node also disposes every child control under it.
            node.Dispose();
            if (parent != null)
                parent.LayoutNode();
        }

        /// <summary>
        /// 把本节点移到 NodeID 为 strParentID 的节点下，并触发 OnMoveToDirectory
        /// </summary>
        public void MovingToParent(string strParentID)
        {
            LeftTreeViewMenu root = this.RootNode;
            LeftTreeViewMenu target = null;
            // Every root tree in the root's container is searched, and the first match wins. If
            // the root has no container, target stays null and nothing moves.
            if (root.Parent != null)
            {
                foreach (Control control in root.Parent.Controls)
                {
                    LeftTreeViewMenu top = control as LeftTreeViewMenu;
                    if (top != null && target == null)
                        target = top.FindNode(strParentID);
                }
            }
            // The target must exist and must not be this node or one of its own sub nodes.
            if (target == null || this.FindNode(strParentID) != null)
                return;

            // Taken before removal for the same reason as in DeleteSingleNode.
            LeftTreeViewMenu oldParent = this.ParentNode;
            if (this.Parent != null)
                this.Parent.Controls.Remove(this);
            if (oldParent != null)
                oldParent.LayoutNode();
            // The whole moved subtree is re-indented. Under a level-1 target this node becomes
            // level 2 and its children level 3.
            this.SetLevel(target.level + 1);
            target.mypan_SubBox.Controls.Add(this);
            target.LayoutNode();
            // root was captured before the move, so the event fires on the old tree's root even
            // when the target is in another tree.
            if (root.OnMoveToDirectory != null)
                root.OnMoveToDirectory(this.NodeID, strParentID);
        }

        /// <summary>
        /// 修改节点标题
        /// </summary>
        public void UpdateMenuText(string strText)
        {
            this.NodeText = strText;
        }
        #endregion

        #region 私有方法
        private LeftTreeViewMenu NewSubNode(string strId, string strText, int intLevel)
        {
            // Children are never top level and start expanded; they accept drops exactly when this
            // header does.
            LeftTreeViewMenu node = new LeftTreeViewMenu(strId, strText, intLevel, false, true, this.mypan_MenuBox.AllowDrop, this.bindType);
            node.ColName = this.ColName;
            node.BindItemID = this.BindItemID;
            node.BindItemName = this.BindItemName;
            return node;
        }

        /// <summary>
        /// 在本节点及其子节点中查找
        /// </summary>
        private LeftTreeViewMenu FindNode(string strId)
        {
            // The search is depth-first in child order, checking the node itself first, and
            // returns the first match.
            if (this.NodeID == strId)
                return this;
            foreach (Control control in this.mypan_SubBox.Controls)
            {
                LeftTreeViewMenu sub = control as LeftTreeViewMenu;
                LeftTreeViewMenu found = sub == null ? null : sub.FindNode(strId);
                if (found != null)
                    return found;
            }
            return null;
        }

        private void SetLevel(int intLevel)
        {
            this.level = intLevel;
            this.mypan_MenuBox.Padding = new Padding(intLevel * 16, 0, 0, 0);
            foreach (Control control in this.mypan_SubBox.Controls)
            {
                LeftTreeViewMenu sub = control as LeftTreeViewMenu;
                if (sub != null)
                    sub.SetLevel(intLevel + 1);
            }
        }

        /// <summary>
        /// 子节点自上而下排列，本节点的高度随展开状态变化，并逐级通知父节点
        /// </summary>
        private void LayoutNode()
        {
            int top = 0;
            foreach (Control control in this.mypan_SubBox.Controls)
            {
                // Every child gets the full node width and is stacked by height. Children of 30
                // and 90 px land at y = 0 and y = 30, giving top = 120.
                control.SetBounds(0, top, this.Width, control.Height);
                control.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                top += control.Height;
            }
            this.mypan_SubBox.SetBounds(0, this.mypan_MenuBox.Height, this.Width, top);
            this.mypan_SubBox.Visible = this.isExpand;
            // "-" means expanded and "+" collapsed; the label is blank when there are no child
            // controls, but the temporary input row counts as one.
            this.lab_Expand.Text = this.mypan_SubBox.Controls.Count == 0 ? "" : (this.isExpand ? "-" : "+");
            // A collapsed node is only its header, 30 px high.
            this.Height = this.mypan_MenuBox.Height + (this.isExpand ? top : 0);
            LeftTreeViewMenu parent = this.ParentNode;
            // Each ancestor re-stacks its own children in turn, up to the root, so the cost grows
            // with depth.
            if (parent != null)
                parent.LayoutNode();
        }
        #endregion

        #region Event Method
        private void lab_Expand_Click(object sender, EventArgs e)
        {
            // The state toggles even on a node without children; the expander label simply stays
            // blank.
            this.isExpand = !this.isExpand;
            this.LayoutNode();
        }

        /// <summary>
        /// The highlight is first cleared in every tree that shares the root's container, and then
        /// set on this node for any mouse button.
        /// </summary>
        private void title_MouseDown(object sender, MouseEventArgs e)
        {
            LeftTreeViewMenu root = this.RootNode;
            if (root.Parent != null)
            {
                foreach (Control control in root.Parent.Controls)
                {
                    LeftTreeViewMenu top = control as LeftTreeViewMenu;
                    if (top != null)
                        top.SetAllTreeNodeState(top);
                }
            }
            this.mypan_MenuBox.BackColor = SelectedColor;
            this.lab_Title.ForeColor = Color.White;

            if (e.Button == MouseButtons.Right)
            {
                if (root.OnRightKeyMouseDown != null)
                    root.OnRightKeyMouseDown(this, this.NodeID);
            }
            else if (e.Button == MouseButtons.Left)
            {
                if (root.OnLeftKeyMouseDown != null)
                    root.OnLeftKeyMouseDown(this, this.NodeID);
                // Fires only on nodes built as top level, and after OnLeftKeyMouseDown.
                if (this.isToplevel && root.OnRootGetFocus != null)
                    root.OnRootGetFocus();
            }
        }

        private void title_DragEnter(object sender, DragEventArgs e)
        {
            // Only a List<string> payload is accepted, and it is shown as a move.
            e.Effect = e.Data.GetDataPresent(typeof(List<string>)) ? DragDropEffects.Move : DragDropEffects.None;
        }

        private void title_DragDrop(object sender, DragEventArgs e)
        {
            List<string> lstItemID = e.Data.GetData(typeof(List<string>)) as List<string>;
            LeftTreeViewMenu root = this.RootNode;
            // Without a root handler the drop does nothing.
            if (lstItemID == null || root.OnUserDropDown == null)
                return;
            foreach (string strItemID in lstItemID)
            {
                // One event is raised per dropped id, in list order; the tree itself is not
                // changed here.
                root.OnUserDropDown(this.NodeID, strItemID);
            }
        }
        #endregion
    }
}
