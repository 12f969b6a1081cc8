/*
 * Builds a WinForms tree of MyTreeNodes from a DataTable, where BindParent, BindChild, BindText,
 * BindType and BindSort name the parent-key, key, label, type and sort columns. Loading recurses:
 * rows whose parent column equals a node's key become its children, and each child's key is then
 * used to select its own children, down to TreeMaxLevels; levels up to TreeExpandLeve are
 * expanded. Each node passes through the PreAddTreeNode event before insertion, and any return
 * other than 1 drops it with its subtree. The mouse overrides select a right-clicked node while
 * its context menu is open and then restore the earlier selection through FixSelectedNode,
 * silencing selection events in between. AutoHeight resizes the control to its visible rows after
 * each expand or collapse.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using System.ComponentModel;
using Soldevex.Common;
using System.Data;

namespace Soldevex.Win
{
     #region public delegate int PreAddTreeNodeDelegate(object sender,TreeNodeEventArgs e)

        /// <summary>
        /// Returning 1 accepts the node; with several handlers only the last one's return value
        /// reaches OnPreAddTreeNode.
        /// </summary>
        public delegate int PreAddTreeNodeEventHandler(object sender, TreeNodeEventArgs e);

     #endregion

    #region public class TreeNodeEventArgs:EventArgs

     /// <summary>
     /// Filled before the node is inserted: ParentNode is null for a top-level node, and Node is
     /// the instance that will be added, so changes to it (Text, HasChildren) take effect.
     /// </summary>
     public class TreeNodeEventArgs:EventArgs
     {

        public DataRow DataRow;
        public MyTreeNode ParentNode;
        public MyTreeNode Node;

     }
     #endregion

     #region public class MyTreeView : TreeView
     /// <summary>
     /// 该类的作用是用来处理大于两级的树型结构
     /// </summary>
     [System.Drawing.ToolboxBitmap(typeof(TreeView))]
     public class MyTreeView : TreeView, ICommonControl
     {
         #region 事件定义
         /// <summary>
         /// 这是一个预处理事件，主要是传递节点到外部处理后再加入
         /// </summary>
         [Category("框架"), Description("在插入节点前触发,用户可以修改当前节点")]
         public event PreAddTreeNodeEventHandler PreAddTreeNode;
         #endregion

         #region 属性定义

         #region 控件属性
         /// <summary>
         /// Only stored; changing it does not rebuild the tree, callers must run addMyTreeNode
         /// again.
         /// </summary>
         [Category("Soldevex"), Browsable(false), DisplayName("1.BindSource"), Description("定义树型控件中的数据源")]
         public DataTable BindSource
         {
             set
             {
                 this._BindSource = value;
             }
             get
             {
                 return this._BindSource;
             }
         }
         /// <summary>
         /// Compared as text in a DataTable.Select filter of the form Parent = 'key', so parent
         /// values are matched as quoted strings.
         /// </summary>
         [Category("Soldevex"), DefaultValue(""), DisplayName("2.BindParent"), Description("定义树型控件中的父项字段")]
         public string BindParent
         {
             set
             {
                 this._BindParent = value;
             }
             get
             {
                 return this._BindParent;
             }
         }
         /// <summary>
         /// Key column; every addMyTreeNode overload returns without adding anything when the table
         /// lacks it, and MyTreeNode.NodeID reads it.
         /// </summary>
         [Category("Soldevex"), DefaultValue(""), DisplayName("3.BindChild"), Description("定义树型控件中的关键字段")]
         public string BindChild
         {
             set
             {
                 this._BindChild = value;
             }
             get
             {
                 return this._BindChild;
             }
         }
         [Category("Soldevex"), DefaultValue(""), DisplayName("4.BindText"), Description("定义树型控件中的标签字段")]
         public string BindText
         {
             set
             {
                 this._BindText = value;
             }
             get
             {
                 return this._BindText;
             }
         }
         /// <summary>
         /// Read by MyTreeNode.NodeType, which feeds the TreeSkipType checks and HasParentType.
         /// </summary>
         [Category("Soldevex"), DefaultValue(""), DisplayName("5.BindType"), Description("定义树型控件中的类型字段")]
         public string BindType
         {
             set
             {
                 this._BindType = value;
             }
             get
             {
                 return this._BindType;
             }
         }
         /// <summary>
         /// Passed as the sort argument of every DataTable.Select, so it sets sibling order.
         /// </summary>
         [Category("Soldevex"), DefaultValue(""), DisplayName("6.BindSort"), Description("定义树型控件中的排序规则")]
         public string BindSort
         {
             set
             {
                 this._BindSort = value;
             }
             get
             {
                 return this._BindSort;
             }
         }
         /// <summary>
         /// A non-empty caption creates an extra top node with no DataRow, and all loaded rows hang
         /// under it.
         /// </summary>
         [Category("Soldevex"), DefaultValue(""), DisplayName("7.TreeDefaultRoot"), Description("定义树型控件中自动增加根节点的内容,空值则不增加")]
         public string TreeDefaultRoot
         {
             set
             {
                 this._TreeDefaultRoot = value;
             }
             get
             {
                 return this._TreeDefaultRoot;
             }
         }
         /// <summary>
         /// Pipe-separated type codes, matched as whole tokens by MyTreeNode.IsOver.
         /// </summary>
         [Category("Soldevex"), DefaultValue(""), DisplayName("8.TreeSkipType"), Description("定义树型控件中可以忽略的节点类型 格式 01|02|03 ")]
         public string TreeSkipType
         {
             set
             {
                 this._TreeSkipType = value;
             }
             get
             {
                 return this._TreeSkipType;
             }
         }
         /// <summary>
         /// Recursion returns once the level passes this, so with 20, rows 21 levels deep are never
         /// loaded; this also bounds the recursion when parent links in the data loop back.
         /// </summary>
         [Category("Soldevex"), DefaultValue(20), DisplayName("9.TreeMaxLevels"), Description("定义树型控件中最大层次")]
         public int TreeMaxLevels
         {
             set
             {
                 this._TreeMaxLevels = value;
             }
             get
             {
                 return this._TreeMaxLevels;
             }
         }
         /// <summary>
         /// Levels count from 1; a node is expanded when its level is at most this, so 1 expands
         /// only top-level rows and 0 expands none.
         /// </summary>
         [Category("Soldevex"), DefaultValue(1), DisplayName("a.TreeExpandLeve"), Description("定义树型控件中当前展开的最大层数 0跳过")]
         public int TreeExpandLeve
         {
             set
             {
                 this._TreeExpandLeve = value;
             }
             get
             {
                 return this._TreeExpandLeve;
             }
         }
         [Category("Soldevex"), DefaultValue(false), DisplayName("b.AutoHeight"), Description("是否自动高度")]
         public bool AutoHeight
         {
             set
             {
                 this._AutoHeight = value;
             }
             get
             {
                 return this._AutoHeight;
             }
         }

         #endregion

         #region Common控件的属性
         [Category("Soldevex"), DefaultValue(true), DisplayName("b.CanReadOnly"), Description("定义当前控件是否参与只读控制中")]
         public bool CanReadOnly
         {
             set
             {
                 this._CanReadOnly = value;
             }
             get
             {
                 return this._CanReadOnly;
             }
         }
         [Category("Soldevex"), DefaultValue(RightType.None), DisplayName("c.RightType"), Description("定义当前控件所属的权限")]
         public RightType RightType
         {
             set
             {
                 this._RightType = value;
             }
             get
             {
                 return this._RightType;
             }
         }
         /// <summary>
         /// 只读、禁止状态设置
         /// </summary>
         public void SetReadOnly(bool readOnly)
         {
             // The first call records whether the control was already disabled; if so, CanReadOnly
             // is cleared, and later calls never enable it. _ReadOnly marks that this first call
             // has happened, not the current state.
             if (!this._ReadOnly)
             {
                 if (!this.Enabled) this._CanReadOnly = false;
                 this._ReadOnly = true;
             }
             if (this._CanReadOnly)
             {
                 this.Enabled = !readOnly;
             }
         }
         /// <summary>
         /// 每一次装载窗体时都要调用一下这个函数
         /// </summary>
         public virtual void FormLoad(IForm iForm)
         {
             // Hooks only the menu assigned at this moment, and each call adds the Closed handler
             // again.
             this._iForm = iForm;
             if (this.ContextMenuStrip != null)
             {
                 this.ContextMenuStrip.Closed += new ToolStripDropDownClosedEventHandler(ContextMenuStrip_Closed);
             }
         }
         /// <summary>
         /// 重新定义的选定节点属性，这个属性只是为菜单选择使用
         /// </summary>
        /// <value>The fix selected node.</value>
         [Browsable(false)]
         public TreeNode FixSelectedNode
         {
             get { return this._FixSelectedNode; }
         }
         //上下文菜单打开关闭的事件处理
         private void ContextMenuStrip_Closed(object sender, ToolStripDropDownClosedEventArgs e)
         {
             // The restore runs while _FixSelectedNode is still set, so OnAfterSelect swallows
             // this selection change; clearing it first would fire AfterSelect for the restored
             // node.
             if (this.FixSelectedNode != null) this.SelectedNode = this.FixSelectedNode;
             this._FixSelectedNode = null;
         }
         #endregion
         #region 控件属性内部变量
         private IForm _iForm = null;
         private DataTable _BindSource = null;
         private string _BindParent = "";
         private string _BindChild = "";
         private string _BindText = "";
         private string _BindType = "";
         private string _BindSort = "";
         private string _TreeDefaultRoot = "";
         private string _TreeSkipType = "";
         private int _TreeMaxLevels = 20;
         private int _TreeExpandLeve = 1;
         private bool _AutoHeight = false;
         private bool _IsDoubleClick = false;
         private RightType _RightType = RightType.None;
         private bool _CanReadOnly = true;
         private bool _ReadOnly = false;
         /// <summary>
         /// Holds the selection in place before a right-click, or the clicked node if nothing was
         /// selected; non-null only between a right-button press and the menu closing or the next
         /// other-button press.
         /// </summary>
         private TreeNode _FixSelectedNode = null;//用于右键单击操作
         #endregion

         #endregion

         #region 重写的方法
         /// <summary>
         /// 当选择节点时会触发的事件
         /// </summary>
         protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e)
         {
             // While a right-click is in progress the click is not passed on; the second test also
             // drops clicks when both FixSelectedNode and SelectedNode are null.
             if (this.FixSelectedNode != null || this.SelectedNode == this.FixSelectedNode) return;
             base.OnNodeMouseClick(e);
         }
         /// <summary>
         /// 重载事件，处理修复节点选择发生时的问题
         /// </summary>
         protected override void OnAfterSelect(TreeViewEventArgs e)
         {
             // Suppresses AfterSelect for the temporary right-click selection made in OnMouseDown
             // and for the restore in ContextMenuStrip_Closed, because FixSelectedNode is non-null
             // during both.
             if (this.FixSelectedNode != null || this.SelectedNode == this.FixSelectedNode) return;
             base.OnAfterSelect(e);
         }
         /// <summary>
         /// 重载鼠标按下事件
         /// </summary>
         protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
         {
             base.OnMouseDown(e);
             this._IsDoubleClick = false;
             if (e.Button == MouseButtons.Right)
             {
                 // GetNodeAt returns a TreeNode; the as-cast means a plain TreeNode under the
                 // pointer is treated as no node.
                 TreeNode node = this.GetNodeAt(e.X, e.Y) as MyTreeNode;
                 if (node != null)
                 {
                     // The earlier selection is captured only on the first right-click, so
                     // repeated right-clicks before the menu closes still restore the original
                     // node.
                     if (this.FixSelectedNode == null && this.SelectedNode == null) this._FixSelectedNode = node;
                     else
                         if (this.FixSelectedNode == null) this._FixSelectedNode = this.SelectedNode;
                     // FixSelectedNode is set before this line, so the selection change raises no
                     // AfterSelect.
                     this.SelectedNode = node;
                 }
             }
             else this._FixSelectedNode = null;
         }
         /// <summary>
         /// 重截鼠标放开事件
         /// </summary>
         protected override void OnMouseUp(MouseEventArgs e)
         {
             base.OnMouseUp(e);
             this._IsDoubleClick = false;
         }
         /// <summary>
         /// 重载关闭前事件
         /// </summary>
         protected override void OnBeforeCollapse(TreeViewCancelEventArgs e)
         {
             if (this._IsDoubleClick)
             {
                 // Cancelling here blocks expand or collapse for a double-click; the same check
                 // guards OnBeforeExpand.
                 e.Cancel = true;
             }
             base.OnBeforeCollapse(e);
         }
         /// <summary>
         /// 重载预展开节点事件
         /// </summary>
         protected override void OnBeforeExpand(TreeViewCancelEventArgs e)
         {
             if (this._IsDoubleClick)
             {
                 e.Cancel = true;
             }
             base.OnBeforeExpand(e);
         }
         /// <summary>
         /// 节点双击时触发的事件
         /// </summary>
         protected override void OnNodeMouseDoubleClick(TreeNodeMouseClickEventArgs e)
         {
             //当选择的节点存在时，判断鼠标双击是否发生节点的展开区域
             if (this.SelectedNode != null)
             {
                 // The double-click is forwarded only inside the selected node's bounds widened
                 // left by Indent; e.g. X=40, Width=60, Indent=19 accepts e.X from 21 to 100, so
                 // clicks further left, on the plus/minus glyph, are dropped.
                 System.Drawing.Rectangle rect = this.SelectedNode.Bounds;
                 //如果鼠标位事节点的展开区域，就不执行
                 if (e.X >= rect.X - this.Indent && e.X <= rect.X + rect.Width && e.Y >= rect.Y && e.Y <= rect.Y + rect.Height)
                 {
                     base.OnNodeMouseDoubleClick(e);
                 }
             }
         }
         #endregion

         #region 事件执行处理定义
         /// <summary>
         /// 加入节点前的预处理程序
         /// </summary>
         protected virtual int OnPreAddTreeNode(TreeNodeEventArgs e)
         {
             // With no subscribers the result is 1, so every node is accepted.
             if (this.PreAddTreeNode != null)
             {
                 return PreAddTreeNode(this, e);
             }
             return 1;
         }
         #endregion

         #region 方法定义

         /// <summary>
         /// 无条件的方式增加所有节点，这个只应用于第一级的根节点上
         /// </summary>
         public void addMyTreeNode(string filterExpression)
         {
             // Entry point for top-level rows chosen by a filter; it creates the TreeDefaultRoot
             // caption node, if one is set, before delegating, even when the filter matches
             // nothing.
             if (this.BindSource == null) return;
             if (!this.BindSource.Columns.Contains(this.BindChild)) return;
            //是否增加默认节点为根目录
             MyTreeNode parentNode;
             if (this.TreeDefaultRoot == "")
             {
                 parentNode = null;
             }
             else
             {
                 parentNode = new MyTreeNode(this.TreeDefaultRoot);
                 this.Nodes.Add(parentNode);
             }

              this.addMyTreeNode(parentNode, filterExpression);
         }
         //增加有条件的按父项方式增加节点
         public void addMyTreeNode(MyTreeNode parentNode,string filterExpression)
         {
             if (this.BindSource == null) return;
             if (!this.BindSource.Columns.Contains(this.BindChild)) return;
             //从树形结构中根据条件查找节点
             DataRow[] dataRows = this.BindSource.Select(filterExpression, this.BindSort);
             MyTreeNode newNode;
             string nodeID;
             foreach (DataRow dataRow in dataRows)
             {
                 newNode = this.addMyTreeNode(parentNode, dataRow);
                 if (newNode != null)
                 {
                     nodeID = dataRow[this.BindChild].ToString();
                     this.addMyTreeNode(newNode, nodeID, 2);
                 }
                 // Unlike the recursive overload, this checks the fixed level 1 against
                 // TreeExpandLeve.
                 if (newNode != null && 1 <= this.TreeExpandLeve)//当小于1时候不展开任何节点
                 {
                     newNode.Expand();
                 }
             }
         }

         #region 无条件的按父项查找加入方式
         /// <summary>
         /// 无条件的父项方式增加节点
         /// </summary>
         public void addMyTreeNode(MyTreeNode parentNode, string parentID, int treeLevels)
         {
             //判断的条件主要是考虑到第一次的时候，返回直接递归
             if (treeLevels == 1)
             {
                 // The column checks run only at level 1; recursive calls, and the level-2 calls
                 // from the filter overload, rely on what their caller checked.
                 if (this.BindSource == null) return;
                 if (!this.BindSource.Columns.Contains(this.BindParent) || !this.BindSource.Columns.Contains(this.BindChild)||
                      !this.BindSource.Columns.Contains(this.BindText)) return;
             }


             //是否增加默认节点为根目录
             if (treeLevels == 1 && parentNode == null && this.TreeDefaultRoot != "")
             {
                 // Only the outermost call with no parent creates the default root, so recursion
                 // never adds it twice.
                 parentNode = new MyTreeNode(this.TreeDefaultRoot);
                 this.Nodes.Add(parentNode);
             }
             //判断是否大于最大层次
             if (treeLevels > this.TreeMaxLevels) return;
             //从树形结构中根据父项ID查找对应的子项
             DataRow[] dataRows = this.BindSource.Select(this.BindParent + " = '" + (parentID ?? "").Replace("'", "''") + "'", this.BindSort);
             // Rows were selected by BindParent equal to parentID as a quoted literal, with quotes
             // doubled so O'Neil becomes 'O''Neil' and null becomes ''; the level check above
             // returns before the select once treeLevels exceeds TreeMaxLevels.
             MyTreeNode newNode;
             foreach (DataRow dataRow in dataRows)
             {
                 newNode = this.addMyTreeNode(parentNode, dataRow);
                 if (newNode != null)
                 {
                     // Reassigning parentID does not affect later siblings, because the Select
                     // above has already used its old value.
                     parentID = dataRow[this.BindChild].ToString();
                     this.addMyTreeNode(newNode, parentID, treeLevels + 1);
                 }
                 // Expand runs after the subtree is built; with TreeExpandLeve 2, levels 1 and 2
                 // are expanded and level 3 stays collapsed.
                 if (newNode != null && treeLevels <= this.TreeExpandLeve)
                 {
                     newNode.Expand();
                 }
             }
         }
         #endregion

         #region 按字段生成树形结构
         /// <summary>
         /// 控件本身的加入方式
         /// </summary>
         public MyTreeNode addMyTreeNode(MyTreeNode parentNode, DataRow dataRow)
         {
             //创建子节点
             string nodeText = dataRow[this.BindText].ToString();
             // The DataRow indexer throws if BindText names no column, so callers must bind it
             // first.
             MyTreeNode newNode = new MyTreeNode(nodeText);

             //对新建的TreeNode进行赋值
             newNode.NodeRow = dataRow;

             //装载事件参数
             TreeNodeEventArgs e = new TreeNodeEventArgs();
             // The handler sees a node not yet in the tree, so Node.NodeID and NodeType are null
             // there; it should read e.DataRow.
             e.DataRow = dataRow;
             e.ParentNode = parentNode;
             e.Node = newNode;
             //修改节点前先触发预先的事件 以便修改
             if (this.OnPreAddTreeNode(e) != 1) return null;

             //再将父项修改后的节点加入
             if (parentNode == null)
             {
                 // A rejected node returns null before this point, so its children are never
                 // loaded and the parent's IsLoad is left unchanged.
                 this.Nodes.Add(newNode);
             }
             else
             {
                 parentNode.Nodes.Add(newNode);
                 //先标注已经加载了子节点
                 parentNode.IsLoad = true;
             }

             //如果包含子节点时，增加一个+
             if (newNode.HasChildren) Soldevex.Common.DllSrv.MakeTreeNodeHasChildren(this.Handle, newNode.Handle, true);
             // The plus sign above is drawn only when a PreAddTreeNode handler set HasChildren,
             // because new nodes start with it false.
             return newNode;
         }
         #endregion
         #region 树型的查找部分

         //从指定的ID查找匹配的节点
         //返回指定查找的节点，便于后续处理
         public List<MyTreeNode> FindNodeFromID(string dataID)
         {
             // Depth-first, parent before children, with exact string equality; every match is
             // returned, duplicates included, and a null dataID matches the caption-only root,
             // whose NodeID is null.
             List<MyTreeNode> listBuf = new List<MyTreeNode>();
             foreach (MyTreeNode mtn in this.Nodes)
             {
                 if (mtn.NodeID == dataID) listBuf.Add(mtn);
                 FindNodeFromID(mtn, dataID, listBuf);
             }
             return listBuf;
         }
         /// <summary>
         /// 查找方法
         /// </summary>
         public void FindNodeFromID(MyTreeNode parentNode, string dataID, List<MyTreeNode> listNodes)
         {
             // Appends matches to the caller's list instead of returning a new one, so repeated
             // calls add to the same results.
             foreach (MyTreeNode mtn in parentNode.Nodes)
             {
                 if (mtn.NodeID == dataID) listNodes.Add(mtn);
                 FindNodeFromID(mtn, dataID, listNodes);
             }
         }

         //从指定的Text属性查找匹配的节点
         //返回指定查找的节点，便于后续处理
         public List<MyTreeNode> FindNodeFromText(string nodeText)
         {
             List<MyTreeNode> listBuf = new List<MyTreeNode>();
             foreach (MyTreeNode mtn in this.Nodes)
             {
                 // Case-sensitive substring match on the visible Text; an empty search text
                 // matches every node.
                 if (mtn.Text.Contains(nodeText)) listBuf.Add(mtn);
                 FindNodeFromText(mtn, nodeText, listBuf);
             }
             return listBuf;
         }
         /// <summary>
         /// 查找方法
         /// </summary>
         private void FindNodeFromText(MyTreeNode parentNode, string nodeText, List<MyTreeNode> listNodes)
         {
             foreach (MyTreeNode mtn in parentNode.Nodes)
             {
                 if (mtn.Text.Contains(nodeText)) listNodes.Add(mtn);
                 //继续下级节点查找
                 FindNodeFromText(mtn, nodeText, listNodes);
             }
         }

         #endregion


        #region 执行次序事件部分
        /// <summary>
        /// 节点完全展开后执行的事件
        /// </summary>
        protected override void OnAfterExpand(TreeViewEventArgs e)
        {
            if (this.AutoHeight)
            {
                // The extra 2 pixels leave room for the border; rows are counted by TreeHeight
                // below.
                this.Height = 2 + this.TreeHeight(null);
            }
            base.OnAfterExpand(e);
        }
        /// <summary>
        /// 节点折叠后执行的事件
        /// </summary>
        protected override void OnAfterCollapse(TreeViewEventArgs e)
        {
            if (this.AutoHeight)
            {
                this.Height = 2 + this.TreeHeight(null);
            }
            base.OnAfterCollapse(e);
        }
        /// <summary>
        /// 公布给外部调用
        /// </summary>
        public void TreeHeight()
        {
            // Lets callers resize after changing nodes without an expand or collapse, applying the
            // same rule as the event overrides.
            if (this.AutoHeight)
            {
                this.Height = 2 + this.TreeHeight(null);
            }
        }

        private int TreeHeight(TreeNode parentNode)
        {
            // Counts every row whose ancestors are all expanded; e.g. three top nodes, one
            // expanded with two children, and ItemHeight 16 give 5 * 16 = 80, so Height becomes
            // 82.
            int height = 0;
            TreeNodeCollection nodes = parentNode == null ? this.Nodes : parentNode.Nodes;
            foreach (TreeNode node in nodes)
            {
                height += this.ItemHeight;
                if (node.IsExpanded)
                {
                    height += this.TreeHeight(node);
                }
            }
            return height;
        }
        #endregion 

         #endregion

         public string GetNodeID()
        {
            if (this._BindSource == null)
            {
                return string.Empty;
            }
            // Uses the fixed columns item_name and item_id instead of the Bind* properties, and
            // returns the first matching row's ID, or empty when none match.
            DataRow[] drs = this._BindSource.Select("item_name='已审批'");
            if (drs != null && drs.Length > 0)
            {
                return drs[0]["item_id"].ToString();
            }
            else
            {
                return string.Empty;
            }
        }
         public string GetTreeViewParentNode()
         {
             if (this._BindSource == null)
             {
                 throw new Exception("未能获取到审批本父项路径。");
             }
             return "";
         }

     }
     #endregion
}
