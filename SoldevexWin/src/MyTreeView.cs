/*
 * Builds a WinForms tree from a DataTable whose rows point at each other through a parent column
 * and a key column. It also adds read-only toggling, right-click selection handling, double-click
 * filtering and height fitting. Callers set BindSource and the Bind* column names, then call an
 * addMyTreeNode overload. Each row becomes a MyTreeNode through the row overload, which asks the
 * PreAddTreeNode event before attaching it. The recursive overload repeats this for rows whose
 * parent value equals the current key, down to TreeMaxLevels. Right-click state lives in
 * _FixSelectedNode, which the mouse, select and menu-closed handlers share; FormLoad must run
 * after ContextMenuStrip is assigned for the saved selection to be restored.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using Soldevex.Common;

namespace Soldevex.Win
{
    /// <summary>
    /// Uses the standard TreeView bitmap in the designer toolbox.
    /// </summary>
    [ToolboxBitmap(typeof(TreeView))]
    public class MyTreeView : TreeView,ICommonControl
    {
        #region 数据绑定属性
        /// <summary>
        /// Raised by OnPreAddTreeNode for each row before its node is attached. The handler can
        /// alter the node it receives, and any return value other than 1 drops the row together
        /// with its whole subtree.
        /// </summary>
        [Description("在插入节点前触发,用户可以修改当前节点")]
        [Category("框架")]
        public event PreAddTreeNodeEventHandler PreAddTreeNode;

        // 必须存在的数据源
        [Browsable(false)]
        [Category("Soldevex")]
        [DisplayName("1.BindSource")]
        [Description("定义树型控件中的数据源")]
        public DataTable BindSource { get { return _BindSource; } set { _BindSource = value; } }
        // 必须存在的树型元素
        [DefaultValue("")]
        [Category("Soldevex")]
        [DisplayName("2.BindParent")]
        [Description("定义树型控件中的父项字段")]
        public string BindParent { get { return _BindParent; } set { _BindParent = value; } }
        // 必须存在的树型元素
        [DefaultValue("")]
        [Category("Soldevex")]
        [DisplayName("3.BindChild")]
        [Description("定义树型控件中的关键字段")]
        public string BindChild { get { return _BindChild; } set { _BindChild = value; } }
        // 可选树型元素，可为本并，以便作为树型控件的条件判断
        [DefaultValue("")]
        [Category("Soldevex")]
        [DisplayName("4.BindText")]
        [Description("定义树型控件中的标签字段")]
        public string BindText { get { return _BindText; } set { _BindText = value; } }
        // 可选树型元素，可为本并，以便作为树型控件的条件判断
        [DefaultValue("")]
        [Category("Soldevex")]
        [DisplayName("5.BindType")]
        [Description("定义树型控件中的类型字段")]
        public string BindType { get { return _BindType; } set { _BindType = value; } }
        // 排序规则
        [DefaultValue("")]
        [Category("Soldevex")]
        [DisplayName("6.BindSort")]
        [Description("定义树型控件中的排序规则")]
        public string BindSort { get { return _BindSort; } set { _BindSort = value; } }

        // 是否自动增加根节点
        [DefaultValue("")]
        [Category("Soldevex")]
        [DisplayName("7.TreeDefaultRoot")]
        [Description("定义树型控件中自动增加根节点的内容,空值则不增加")]
        public string TreeDefaultRoot { get { return _TreeDefaultRoot; } set { _TreeDefaultRoot = value; } }

        // 跳过的树型节点
        [DefaultValue("")]
        [Category("Soldevex")]
        [DisplayName("8.TreeSkipType")]
        [Description("定义树型控件中可以忽略的节点类型 格式 01|02|03 ")]
        public string TreeSkipType { get { return _TreeSkipType; } set { _TreeSkipType = value; } }
        // 处理最大加载层次
        [DefaultValue(20)]
        [Category("Soldevex")]
        [DisplayName("9.TreeMaxLevels")]
        [Description("定义树型控件中最大层次")]
        public int TreeMaxLevels { get { return _TreeMaxLevels; } set { _TreeMaxLevels = value; } }
        /// <summary>
        /// After loading, a node is expanded when its level is at most this value. Top-level nodes
        /// of a filtered load expand whenever it is above 0, while 0 leaves a recursive load fully
        /// collapsed.
        /// </summary>
        [DefaultValue(1)]
        [Category("Soldevex")]
        [DisplayName("a.TreeExpandLeve")]
        [Description("定义树型控件中当前展开的最大层数 0跳过")]
        public int TreeExpandLeve { get { return _TreeExpandLeve; } set { _TreeExpandLeve = value; } }

        // 自动高度
        [DefaultValue(false)]
        [Category("Soldevex")]
        [DisplayName("b.AutoHeight")]
        [Description("是否自动高度")]
        public bool AutoHeight { get { return _AutoHeight; } set { _AutoHeight = value; } }
        /// <summary>
        /// 是否参与只读控制中
        /// </summary>
        [DefaultValue(true)]
        [Category("Soldevex")]
        [DisplayName("b.CanReadOnly")]
        [Description("定义当前控件是否参与只读控制中")]
        public bool CanReadOnly { get { return _CanReadOnly; } set { _CanReadOnly = value; } }

        /// <summary>
        /// 当前控件权限类型
        /// </summary>
        [DefaultValue(RightType.Option)]
        [Category("Soldevex")]
        [DisplayName("c.RightType")]
        [Description("定义当前控件所属的权限")]
        public RightType RightType { get { return _RightType; } set { _RightType = value; } }


        /// <summary>
        /// 控制只读
        /// </summary>
        /// <param name="readOnly"></param>
        public void SetReadOnly(bool readOnly)
        {
            // _ReadOnly latches on the first call, so the Enabled check below runs only once.
            if (!_ReadOnly)
            {
                // A control that is already disabled at the first call is excluded for good, so
                // later SetReadOnly(false) calls never enable it.
                if (!this.Enabled) _CanReadOnly = false;  //如果开始处理只读的时候，发现不可用了，则自动退出只读参与模式
                _ReadOnly = true; //默认第一次调用该方法的时候，设置为只读模式
            }
            // When excluded, Enabled is left alone; otherwise readOnly true disables the tree and
            // false enables it.
            if (_CanReadOnly)
            {
                this.Enabled = !readOnly;
            }
        }


        /// <summary>
        /// Remembers the form and hooks the context menu's Closed event, so the selection saved on
        /// right-click can be restored. The menu must be assigned before this runs, and each call
        /// adds one more subscription.
        /// </summary>
        public virtual void FormLoad(IForm iForm)
        {
            _iForm = iForm;
            if (this.ContextMenuStrip != null) { 
                this.ContextMenuStrip.Closed += new ToolStripDropDownClosedEventHandler(ContextMenuStrip_Closed);
            }
        }

        /// <summary>
        /// Holds the node that was selected before the latest right-click on a node, kept while the
        /// context menu is open; otherwise it is null.
        /// </summary>
        [Browsable(false)]
        public TreeNode FixSelectedNode { get { return _FixSelectedNode; } }
        /// <summary>
        /// Set by FormLoad.
        /// </summary>
        private IForm _iForm = null;
        /// <summary>
        /// 数据源
        /// </summary>
        private DataTable _BindSource = null;
        /// <summary>
        /// 父节点
        /// </summary>
        private string _BindParent = "";
        /// <summary>
        /// 可以节点字段
        /// </summary>
        private string _BindChild = "";
        /// <summary>
        /// 节点名称
        /// </summary>
        private string _BindText = "";
        /// <summary>
        /// 类型字段
        /// </summary>
        private string _BindType = "";
        /// <summary>
        /// 树的排序规则
        /// </summary>
        private string _BindSort = "";
        /// <summary>
        /// 树默认根名称 如果同时需要多个树(每个树都从根0开始),不设置根节点
        /// </summary>
        private string _TreeDefaultRoot = "";
        /// <summary>
        /// 跳过的树类型
        /// </summary>
        private string _TreeSkipType = "";
        /// <summary>
        /// 树最大的深度
        /// </summary>
        private int _TreeMaxLevels = 20;
        /// <summary>
        /// 默认延后层次,加载完毕后展开的层次 0跳过
        /// </summary>
        private int _TreeExpandLeve = 1;
        /// <summary>
        /// 是否自动根据树的行数调整高度
        /// </summary>
        private bool _AutoHeight = false;
        /// <summary>
        /// 是否双击触发事件
        /// </summary>
        private bool _IsDoubleClick = false;
        /// <summary>
        /// 当前所属权限
        /// </summary>
        private RightType _RightType = RightType.Option;
        /// <summary>
        /// 是否参与只读控制中
        /// </summary>
        private bool _CanReadOnly = true;
        /// <summary>
        /// 是否只读模式
        /// </summary>
        private bool _ReadOnly = false;
        
        /// <summary>
        /// 当弹出右键菜单时，修复选中节点的问题
        /// </summary>
        private TreeNode _FixSelectedNode = null;        
        #endregion

        #region 事件处理
        /// <summary>
        /// Moves the selection back to the node saved in OnMouseDown once the menu closes.
        /// _FixSelectedNode is cleared only afterwards, so the restoring select does not raise
        /// AfterSelect.
        /// </summary>
        void ContextMenuStrip_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            if (FixSelectedNode != null) SelectedNode = FixSelectedNode;
            _FixSelectedNode = null;
        }
        /// <summary>
        /// 当弹出右键菜单时，修复选中节点的问题
        /// </summary>
        /// <param name="e"></param>
        protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e)
        {
            // While a right-click selection is pending, node clicks do not reach NodeMouseClick
            // handlers. The second test also skips the event when no node is selected and none is
            // saved.
            if (FixSelectedNode != null || SelectedNode == FixSelectedNode) return ;
            base.OnNodeMouseClick(e);
        }
        /// <summary>
        /// 当弹出右键菜单时，修复选中节点的问题
        /// </summary>
        /// <param name="e"></param>
        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            // For the same reason, AfterSelect handlers see neither the temporary right-click
            // selection nor the restore.
            if (FixSelectedNode != null || SelectedNode == FixSelectedNode) return;
            base.OnAfterSelect(e);
        }

        /// <summary>
        /// Pressing the right button on a node selects that node so the menu acts on it, after
        /// first saving which node was selected before. Any other button clears the saved node.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        { 
            base.OnMouseDown(e);
            _IsDoubleClick = false;
            if (e.Button == MouseButtons.Right)
            {
                TreeNode node = GetNodeAt(e.X, e.Y) as MyTreeNode;
                if (node != null)
                {
                    // Only the first right-click of a sequence saves a node: the previous
                    // selection if there is one, else the clicked node itself. Repeated
                    // right-clicks before the menu closes keep the node saved first.
                    if (FixSelectedNode == null && SelectedNode == null) _FixSelectedNode = node;
                    else if (FixSelectedNode == null) _FixSelectedNode = SelectedNode; //假设没有获取弹出右键菜单的时候,被选择的节点并不是弹出右键菜单的节点
                    SelectedNode = node;
                } 
            }else _FixSelectedNode=null;
        }
        protected override void OnMouseUp(MouseEventArgs e)
        { 
            base.OnMouseUp(e);
            _IsDoubleClick = false;
        }
        protected override void OnBeforeCollapse(TreeViewCancelEventArgs e)
        {
            if (_IsDoubleClick) { 
                e.Cancel = true;
            }
            base.OnBeforeCollapse(e);
        }
        protected override void OnBeforeExpand(TreeViewCancelEventArgs e)
        {
            if (_IsDoubleClick)
            {
                e.Cancel = true;
            }
            base.OnBeforeExpand(e);
        }
        
        /// <summary>
        /// Raises NodeMouseDoubleClick only when the pointer lies inside the selected node's
        /// bounds, widened to the left by Indent. For example, bounds X=40, Width=60 and Indent=19
        /// accept X from 21 to 100. Double-clicks with no selection, or outside that box, are
        /// swallowed.
        /// </summary>
        protected override void OnNodeMouseDoubleClick(TreeNodeMouseClickEventArgs e)
        {
            if (SelectedNode != null)
            {
                Rectangle bounds = SelectedNode.Bounds;
                if (e.X >= bounds.X - Indent
                    && e.X <= bounds.X + bounds.Width
                    && e.Y >= bounds.Y
                    && e.Y <= bounds.Y + bounds.Height)
                {
                    base.OnNodeMouseDoubleClick(e);
                } 
            }          
        }

        /// <summary>
        /// 在添加一个子节点的时候,需要触发的事件
        /// </summary>
        /// <param name="e"></param>
        protected virtual int OnPreAddTreeNode(TreeNodeEventArgs e)
        {
            // With several handlers, the delegate call returns the last handler's value; with
            // none, returning 1 lets every row through.
            if (PreAddTreeNode != null)
            {
                return PreAddTreeNode(this, e);
            }
            return 1;
        }

        /// <summary>
        /// 添加树节点
        /// </summary>
        /// <param name="filterExpression"></param>
        public void addMyTreeNode(string filterExpression)
        {
            // Needs a source that contains the BindChild column; otherwise nothing is added.
            if (BindSource == null) return;
            if (!BindSource.Columns.Contains(BindChild)) return;
            MyTreeNode parentNode;
            // With TreeDefaultRoot set, a new root node is added on every call and the matching
            // rows hang under it; otherwise they go straight into Nodes.
            if (TreeDefaultRoot == "") parentNode = null;
            else
            { 
                parentNode = new MyTreeNode(TreeDefaultRoot);
                Nodes.Add(parentNode);
            }
            addMyTreeNode(parentNode, filterExpression);
        }
        /// <summary>
        /// 添加树节点 指定过滤条件
        /// </summary>
        /// <param name="parentNode"></param>
        /// <param name="filterExpression"></param>
        public void addMyTreeNode(MyTreeNode parentNode,string filterExpression)
        {
            if (BindSource == null) return;

            if (!BindSource.Columns.Contains(BindChild)) return;
            // filterExpression and BindSort use DataTable.Select syntax. An empty filter takes all
            // rows, and each becomes a top-level node whatever its parent value.
            DataRow[] rows = BindSource.Select(filterExpression, BindSort);
            foreach (DataRow row in rows)
            {
                MyTreeNode tn = addMyTreeNode(parentNode, row);
                if (tn != null)
                {
                    string parentID = row[BindChild].ToString(); //保存当前节点的ChildID
                    // Children of a filtered node are loaded as level 2, so with the default
                    // TreeMaxLevels of 20 at most 19 levels are built beneath each filtered node.
                    addMyTreeNode(tn, parentID, 2); //最大扩展层次
                }
                // Expansion comes after the subtree is built, so the filtered node opens onto its
                // loaded children.
                if (tn != null && TreeExpandLeve > 0) {
                    tn.Expand();
                }
            }
        }
        /// <summary>
        /// 添加树节点 指定 父节点,父节点的ID,树的层次
        /// </summary>
        /// <param name="parentNode">父节点 如果不指定则放在根节点上</param>
        /// <param name="parentID">父节点编号</param>
        /// <param name="treeLevels">当前层次</param>
        public void addMyTreeNode(MyTreeNode parentNode, string parentID, int treeLevels)
        {
            // Callers start at level 1. Only at that level are the source and the BindParent,
            // BindChild and BindText columns checked, and a TreeDefaultRoot node created when no
            // parent node is given.
            if (treeLevels == 1)
            {
                if (BindSource == null) return;

                if (!BindSource.Columns.Contains(BindParent) || !BindSource.Columns.Contains(BindChild) || !BindSource.Columns.Contains(BindText)) return;
            }
            if (treeLevels == 1 && parentNode == null && TreeDefaultRoot != "")
            {
                parentNode = new MyTreeNode(TreeDefaultRoot);
                Nodes.Add(parentNode);
            }
            // Depth limit: with the default TreeMaxLevels of 20, level 21 returns without adding
            // rows. This also stops a cycle in the parent links from recursing forever.
            if (treeLevels > TreeMaxLevels) return;
            // Children are rows whose BindParent value equals parentID as text. Single quotes are
            // doubled for the filter syntax, so a'b becomes 'a''b', and a null parentID matches an
            // empty parent value.
            DataRow[] rows = BindSource.Select(BindParent + " = '" + (parentID ?? "").Replace("'", "''") + "'", BindSort);
            foreach (DataRow row in rows)
            {
                MyTreeNode tn = addMyTreeNode(parentNode,row);  //增加一个节点   
                if (tn != null)
                {
                    // parentID is reused to hold this row's key, which becomes the parent value
                    // searched one level deeper.
                    parentID = row[BindChild].ToString(); //保存当前节点的ChildID
                    addMyTreeNode(tn, parentID, treeLevels + 1); //递归寻找次级节点
                }
                // With the default TreeExpandLeve of 1, only level-1 nodes open and their level-2
                // children stay collapsed.
                if (tn != null && treeLevels <= TreeExpandLeve) { 
                    tn.Expand();
                }
            }
        }

        /// <summary>
        /// 获取一个节点信息
        /// </summary>
        /// <param name="parentNode"></param>
        /// <param name="dataRow"></param>
        /// <returns></returns>
        public MyTreeNode addMyTreeNode(MyTreeNode parentNode, DataRow dataRow)
        {
            // Builds one node labelled from BindText and tied to its row; BindText must be a
            // column of the row's table.
            string nodeLabel = dataRow[BindText].ToString();
            MyTreeNode thisNode = new MyTreeNode(nodeLabel);
            thisNode.NodeRow = dataRow;
            TreeNodeEventArgs tnea = new TreeNodeEventArgs();
            tnea.DataRow = dataRow;
            tnea.ParentNode = parentNode;
            tnea.Node = thisNode;
           
            // The node is attached only when the hook returns 1. Returning null tells the callers
            // to skip the row's children.
            if (OnPreAddTreeNode(tnea) != 1) return null;      
            if (parentNode == null) {
                Nodes.Add(thisNode);
            } else {
                parentNode.Nodes.Add(thisNode);
                // Marks the parent as loaded once it receives a child.
                parentNode.IsLoad = true;
            }       
            // Only when the node already has children at this point are the tree's and the node's
            // window handles passed to DllSrv.MakeTreeNodeHasChildren.
            if (thisNode.HasChildren)  DllSrv.MakeTreeNodeHasChildren(this.Handle, thisNode.Handle, true);
            return thisNode;
        }


        /// <summary>
        /// 寻找匹配的节点
        /// </summary>
        /// <param name="dataID">一级关键字</param>
        /// <returns></returns>
        public List<MyTreeNode> FindNodeFromID(string dataID)
        {
            // Depth-first, pre-order walk over every node that returns, in tree order, all nodes
            // whose NodeID equals dataID exactly; no match gives an empty list. Every node in the
            // tree must be a MyTreeNode, or the foreach cast throws.
            List<MyTreeNode> listNodes = new List<MyTreeNode>();
            foreach (MyTreeNode node in Nodes)
            {
                if (node.NodeID == dataID) listNodes.Add(node);
                FindNodeFromID(node, dataID, listNodes);
            }
            return listNodes;
        }
        /// <summary>
        /// 参看 FindNodeFromID
        /// </summary>
        /// <param name="parentNode"></param>
        /// <param name="dataID"></param>
        /// <param name="listNodes"></param>
        public void FindNodeFromID(MyTreeNode parentNode, string dataID, List<MyTreeNode> listNodes)
        {
            // Appends matches from each descendant of parentNode into listNodes, which the caller
            // supplies.
            foreach (MyTreeNode node in parentNode.Nodes)
            {
                if (node.NodeID == dataID) listNodes.Add(node);
                FindNodeFromID(node, dataID, listNodes);
            }
        }
        /// <summary>
        /// 寻找匹配的节点
        /// </summary>
        /// <param name="nodeText">节点名称</param>
        /// <returns></returns>
        public List<MyTreeNode> FindNodeFromText(string nodeText)
        {
            // Same walk as FindNodeFromID, but it matches any node whose Text contains nodeText,
            // case-sensitively. An empty nodeText matches every node.
            List<MyTreeNode> listNodes = new List<MyTreeNode>();
            foreach (MyTreeNode node in Nodes)
            {
                if (node.Text.Contains(nodeText)) listNodes.Add(node);
                FindNodeFromText(node, nodeText, listNodes);
            }
            return listNodes;
        }
        /// <summary>
        /// 参看 FindNodeFromText
        /// </summary>
        /// <param name="parentNode"></param>
        /// <param name="nodeText"></param>
        /// <param name="listNodes"></param>
        private void FindNodeFromText(MyTreeNode parentNode, string nodeText, List<MyTreeNode> listNodes)
        {
            foreach (MyTreeNode node in parentNode.Nodes)
            {
                if (node.Text.Contains(nodeText)) listNodes.Add(node);
                FindNodeFromText(node, nodeText, listNodes);
            }
        }

        protected override void OnAfterExpand(TreeViewEventArgs e)
        {
            // Refits the control after a node opens or closes, so its height follows the number of
            // visible rows.
            if (AutoHeight)
            {
                this.Height = 2 + TreeHeight(null);
            }
            base.OnAfterExpand(e);
        }
        protected override void OnAfterCollapse(TreeViewEventArgs e)
        {
            if (AutoHeight)
            {
                this.Height = 2 + TreeHeight(null);
            }
            base.OnAfterCollapse(e);
        }
        /// <summary>
        /// Lets callers refit the height outside expand and collapse, for example after adding or
        /// removing nodes.
        /// </summary>
        public void TreeHeight()
        {
            if (AutoHeight)
            {
                this.Height = 2 + TreeHeight(null);
            }
        }
        /// <summary>
        /// 计算树型高度
        /// </summary>
        /// <param name="parentNode"></param>
        /// <returns></returns>
        private int TreeHeight(TreeNode parentNode)
        {
            // Counts every root node, plus the children of expanded nodes recursively, at
            // ItemHeight each. For example, 3 roots where one is expanded with 2 collapsed
            // children, at ItemHeight 16, give 80, and the callers add 2 for a height of 82.
            int treeHeight = 0;
            TreeNodeCollection nodes = parentNode == null ? Nodes : parentNode.Nodes;
            foreach (TreeNode item in nodes)
            {
                treeHeight += ItemHeight;
                if (item.IsExpanded)
                {
                    treeHeight += TreeHeight(item);
                }
            }
            return treeHeight;
        }
        #endregion


        #region 业务逻辑
        /// <summary>
        /// 获取影响单的编号
        /// </summary>
        /// <returns></returns>
        public string GetNodeID()
        {
            // Finds the first source row whose item_name equals a fixed value and returns its
            // item_id as text; no source or no matching row gives an empty string. The source must
            // have both columns, or Select and the indexer throw.
            if (_BindSource == null)
            {
                return string.Empty;
            }
            DataRow[] row = _BindSource.Select("item_name='已审批'");
            if (row != null && row.Length > 0)
            {
                return row[0]["item_id"].ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 获取影响单的父项路径
        /// </summary>
        /// <returns></returns>
        public string GetTreeViewParentNode()
        {
            if (_BindSource == null)
            {
                throw new Exception("未能获取到审批本父项路径。");
            }
            return "";
        }
        #endregion
    }
}
