/*
 * Extends the tree node so that it carries the DataRow it was built from, and reads its ID, type
 * and label through the column names set on the owning MyTreeView. When the node is not yet in a
 * MyTreeView, has no row, or the column is missing, the ID and type are null and the name path is
 * empty. MyTreeView.addMyTreeNode sets IsLoad on parents and reads HasChildren after its pre-add
 * event. The navigation helpers walk up the Parent links and can skip nodes whose type is listed
 * in the view's TreeSkipType. GetChildNodes gathers all descendants, deepest first.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using System.ComponentModel;
using System.Data;

namespace Soldevex.Win
{
    public class MyTreeNode : TreeNode
    {
        #region 私变量定义
        /// <summary>
        /// Set to true on a parent by MyTreeView.addMyTreeNode each time a child is inserted under
        /// it; nothing here resets it.
        /// </summary>
        private bool _IsLoad = false;
        /// <summary>
        /// Starts false; MyTreeView reads it right after its PreAddTreeNode event, so a handler
        /// that sets e.Node.HasChildren makes the view draw a plus sign before any child exists.
        /// </summary>
        private bool _HasChildren = false;
        /// <summary>
        /// Null for the caption-only root created from TreeDefaultRoot, so NodeID, NodeType and
        /// NameFullPath give null or empty for that node.
        /// </summary>
        private DataRow _NodeRow = null;
        #endregion

        #region 构造函数
        public MyTreeNode()
            : base()
        {
        }
        public MyTreeNode(string text)
            : base(text)
        {
        }
        #endregion

        #region 属性定义
        public DataRow NodeRow
        {
            set
            {
                this._NodeRow = value;
            }
            get
            {
                return this._NodeRow;
            }
        }
        /// <summary>
        /// 获得节点对应的数据
        /// </summary>
        public string NodeID
        {
            get
            {
                // TreeView is null until the node has been added to a tree, so inside a
                // PreAddTreeNode handler this returns null even though NodeRow is already set.
                MyTreeView mytreeView = this.TreeView as MyTreeView;
                if (mytreeView != null && this.NodeRow != null && this.NodeRow.Table.Columns.Contains(mytreeView.BindChild))
                {
                    // ToString turns a DBNull cell into an empty string, so a row with no key
                    // gives "" rather than null.
                    return this.NodeRow[mytreeView.BindChild].ToString();
                }
                return null;
            }
        }
        /// <summary>
        /// 获得节点对应数据的业务类型
        /// </summary>
        public string NodeType
        {
            get
            {
                MyTreeView mytreeView = this.TreeView as MyTreeView;
                if (mytreeView != null && this.NodeRow != null && this.NodeRow.Table.Columns.Contains(mytreeView.BindType))
                {
                    return this.NodeRow[mytreeView.BindType].ToString();
                }
                return null;
            }
        }
        /// <summary>
        /// 节点是否加载子项
        /// </summary>
        [Browsable(false)]
        public bool IsLoad
        {
            set
            {
                this._IsLoad = value;
            }
            get
            {
                return this._IsLoad;
            }
        }
        /// <summary>
        /// 定义树形节点是否允许有子项
        /// </summary>
        public bool HasChildren
        {
            set
            {
                this._HasChildren = value;
            }
            get
            {
                return this._HasChildren;
            }
        }
        /// <summary>
        /// 获得节点的路径（ID）
        /// </summary>
        public string ValueFullPath
        {
            get
            {
                // Prepends each ancestor's ID with a dot until the parent is no longer a
                // MyTreeNode; e.g. A(id 1) > B(id 5) gives "1.5", and a caption-only root above A
                // has a null ID, which adds a leading dot: ".1.5".
                string idPath = this.NodeID;
                MyTreeNode tempNode = this;
                while (true)
                {
                    tempNode = tempNode.Parent as MyTreeNode;
                    if (tempNode == null) break;
                    idPath = tempNode.NodeID + "." + idPath;
                }
                return idPath;
            }
        }

        /// <summary>
        /// 生成结点的路径（Text名称路径）
        /// </summary>
        public string NameFullPath
        {
            get
            {
                MyTreeView mytreeView = this.TreeView as MyTreeView;
                // All three checks must pass; otherwise the path is empty, not null.
                if (mytreeView == null || this.NodeRow == null || !this.NodeRow.Table.Columns.Contains(mytreeView.BindText)) return "";
                //获取节点当前名称
                string idPath = this.NodeRow[mytreeView.BindText].ToString();
                MyTreeNode tempNode = this;
                while (true)
                {
                    tempNode = tempNode.Parent as MyTreeNode;
                    // Stops at the first ancestor without a row, so a TreeDefaultRoot caption
                    // never appears; e.g. A > B gives "A\B".
                    if (tempNode == null || tempNode.NodeRow == null)
                    {
                        break;
                    }
                    idPath = tempNode.NodeRow[mytreeView.BindText].ToString() + "\\" + idPath;
                }
                return idPath;
            }
        }

        #endregion

        #region 方法定义
        //获得所有的子节点
        public List<MyTreeNode> GetChildNodes()
        {
            List<MyTreeNode> listBuf = new List<MyTreeNode>();
            GetChildNodes(this, listBuf);
            return listBuf;
        }
      
        /// <summary>
        /// Adds a node after its own descendants, so for this &gt; X &gt; Y the list is [Y, X];
        /// every descendant must be a MyTreeNode, or the foreach cast throws.
        /// </summary>
        private void GetChildNodes(MyTreeNode parentNode, List<MyTreeNode> arrayList)
        {
            foreach (MyTreeNode mtn in parentNode.Nodes)
            {
                GetChildNodes(mtn, arrayList);
                arrayList.Add(mtn);
            }
        }

        /// <summary>
        /// 返回该节点是否属于需要忽略的类型
        /// </summary>
        public bool IsOver
        {
            get
            {
                MyTreeView mytreeView = this.TreeView as MyTreeView;
                if (mytreeView != null && this.NodeType != null)
                {
                    // Wrapping both sides in pipes forces a whole-token match: with TreeSkipType
                    // "01|02", type "02" finds "|02|" in "|01|02|" and returns true, while type
                    // "0" does not find "|0|".
                    if (("|" + mytreeView.TreeSkipType + "|").IndexOf("|" + this.NodeType + "|") != -1)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                return false;
            }
        }
        /// <summary>
        /// 根据当前节点获得所属的节点（isOver 是否需要在忽略节点上进行查找）
        /// </summary>
        public MyTreeNode GetOwnNode(bool isOver)
        {
            // When skipping is asked for and this node's type is skipped, the result is the
            // nearest ancestor that is not skipped, or null if all of them are; otherwise it is
            // the node itself.
            if (isOver && this.IsOver)
            {
                MyTreeNode mtn = this.Parent as MyTreeNode;
                while (mtn != null)
                {
                    if (!mtn.IsOver)
                    {
                        return mtn;
                    }
                    mtn = mtn.Parent as MyTreeNode;
                }
                return null;
            }
            return this;
        }
        /// <summary>
        /// 获得父接点 （isOver 是否需要在忽略节点上进行查找）
        /// </summary>
        public MyTreeNode GetParentNode(bool isOver)
        {
            // Same upward walk as GetOwnNode, but it starts at the parent; a top-level node
            // returns null whatever isOver is.
            MyTreeNode mtn = this.Parent as MyTreeNode;
            if (mtn == null) return null;
            //是否需要忽略节点
            if (isOver && mtn.IsOver)
            {
                mtn = mtn.Parent as MyTreeNode;
                while (mtn != null)
                {
                    if (!mtn.IsOver)
                    {
                        return mtn;
                    }
                    mtn = mtn.Parent as MyTreeNode;
                }
                return null;
            }
            else
            {
                return mtn;
            }
        }
        /// <summary>
        /// 查找父节点中是否存在某种类型的接点
        /// </summary>
        public bool HasParentType(string dataType)
        {
            MyTreeNode mtn = this.Parent as MyTreeNode;
            while (mtn != null)
            {
                // Type codes are expected to grow longer down the tree, so the walk stops at the
                // first ancestor with no type or a shorter one; e.g. looking for "0102", an
                // ancestor "010203" is passed over, "0102" matches (case-insensitive), and "01"
                // ends the search with false.
                if (mtn.NodeType == null || mtn.NodeType.Length < dataType.Length)  //子节点的长度小于父节点的长度就不用判断了。
                {
                    break;
                }
                if (mtn.NodeType.ToLower() == dataType.ToLower())
                {
                    return true;
                }
                mtn = mtn.Parent as MyTreeNode;
            }
            return false;
        }
       
        #endregion

        /// <summary>
        /// 获得名称为“已审批”的子节点
        /// </summary>
        public MyTreeNode  GetNodeInfo()
        {
            // Searches all descendants in GetChildNodes order, deepest first, and returns the
            // first whose Text equals "已审批" exactly, or null.
            MyTreeNode MyTree = null;
            List<MyTreeNode> MyTreeNodelst = this.GetChildNodes();
            foreach (MyTreeNode MyTreeNode in MyTreeNodelst)
            {
                if (MyTreeNode.Text.Equals("已审批"))
                {
                    MyTree = MyTreeNode;
                    break;
                }
                
            }
            return MyTree;
        }
    }
  
}
