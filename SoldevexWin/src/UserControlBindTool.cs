/*
 * Builds a panel-based tree from a DataTable by creating one LeftTreeViewMenu control per
 * top-level row, asking each to load its descendants, and stacking them in a host control.
 * UserControlBindTool keeps the column names used for binding, wires each top-level control's
 * events to private handlers that re-raise them as its own events, and tracks the last clicked
 * control in SelectedNode. BindItemID and BindItemName must be set before BindDataFactory runs,
 * since both are used as column names. ClearTreeNode empties the host before a reload, and
 * GoToTopLevelNode re-highlights either the first top-level control or an ancestor of the current
 * selection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Soldevex.Common;
using Soldevex.Win;

namespace Soldevex.Win
{
    /// <summary>
    /// Holds one node's ID, icon, source row and expander flag; ShowPlusMinus starts as true while
    /// the other members start null.
    /// </summary>
    public class TreeNodeItem
    {
        private string id = null;
        /// <summary>
        /// 节点ID
        /// </summary>
        public string Id
        {
            get { return id; }
            set { id = value; }
        }
        private System.Drawing.Image image = null;
        /// <summary>
        /// 节点图标
        /// </summary>
        public System.Drawing.Image Image
        {
            get { return image; }
            set { image = value; }
        }
        private DataRow dataRow = null;
        /// <summary>
        /// 数据行DataRow
        /// </summary>
        public DataRow DataRow
        {
            get { return dataRow; }
            set { dataRow = value; }
        }
        private bool showPlusMinus = true;
        /// <summary>
        /// 是否显示展开按钮
        /// </summary>
        public bool ShowPlusMinus
        {
            get { return showPlusMinus; }
            set { showPlusMinus = value; }
        }
    }
    public class UserControlBindTool
    {
        #region "自定义事件"
        public delegate void RightKeyMouseDown(string strItemID);
        public event RightKeyMouseDown OnRightKeyMouseDown;

        public delegate void LeftKeyDown(string strItem);
        public event LeftKeyDown OnLeftKeyDown;

        public delegate void UserDropDown(string strParentItem, string strItemID);

        public event UserDropDown OnUserDropDown;
        /// <summary>
        /// 成功添加一个节点
        /// </summary>
        /// <param name="strParentID">节点的父ID</param>
        /// <param name="strItemID">节点的自身ID</param>
        /// <param name="strItemText">节点的标题</param>
        /// <param name="AddControl">添加新节点的控件</param>
        public delegate void AddNodeCompleted(string strParentID, string strItemID, string strItemText, LeftTreeViewMenu AddControl);
        /// <summary>
        /// 成功添加了一个节点
        /// </summary>
        public event AddNodeCompleted OnAddNodeCompleted;
        /// <summary>
        /// 移动节点到新的目录下
        /// </summary>
        /// <param name="MoveItemID">被移动节点的ID</param>
        /// <param name="strMoveToDirectionID">要移动到目录节点的ID</param>
        public delegate void MoveToDirectory(string MoveItemID, string strMoveToDirectionID);
        /// <summary>
        /// 移动节点到新的目录下
        /// </summary>
        public event MoveToDirectory OnMoveToDirectory;
        /// <summary>
        /// 接收到选中的操作
        /// </summary>
        public delegate void RootGetFocus();
        /// <summary>
        /// 接收到选中的操作
        /// </summary>
        public event RootGetFocus OnRootGetFocus;
        #endregion
        #region "属性"
        /// <summary>
        /// Copied into each top-level control created by BindDataFactory.
        /// </summary>
        public string ColName = "";
        public string BindItemID { get; set; }
        public string BindItemName { get; set; }
        public int BindType { get; set; }
        public string TopLevelNodeID { get; set; }
        public string FirstSubNodeID { get; set; }
        public string BindParent { get; set; }
        public DataTable BindSource { get; set; }
        public LeftTreeViewMenu SelectedNode { get; set; }
        /// <summary>
        /// Static, so one value is shared by every instance of this class.
        /// </summary>
        public static string AddWorkFlowParentID { get; set; }
        #endregion
        public UserControlBindTool()
        {

        }
        /// <summary>
        /// For each row whose parent column holds an empty string, creates a top-level control,
        /// copies the binding settings into it and passes it the whole table to load descendants at
        /// level 1. TopLevelNodeID and SelectedNode are overwritten for each root, so they end up
        /// describing the last root added. FirstSubNodeID keeps the first child of the last root
        /// that had any children.
        /// </summary>
        public void BindDataFactory(DataTable TabObj, Control ContrlObj)
        {
            string strKeyID = "", strKeyText = "";
            BindSource = TabObj;
            // Defaults the parent column name when none was set, so the Select filters below
            // always name a column.
            if (BindParent == null) BindParent = "item_parent";
            DataRow[] rowsTop = TabObj.Select(BindParent + " = ''", "");
            for (int i = 0; i < rowsTop.Length; i++)
            {
                strKeyID = rowsTop[i][BindItemID].ToString();
                strKeyText = rowsTop[i][BindItemName].ToString();
                TopLevelNodeID = strKeyID;
                LeftTreeViewMenu MySubLTVM = new LeftTreeViewMenu(strKeyID, strKeyText, 0, true, true, true, BindType);
                MySubLTVM.ColName = ColName;
                MySubLTVM.NodeID = strKeyID;
                MySubLTVM.NodeText = strKeyText;
                MySubLTVM.Dock = DockStyle.Top;
                MySubLTVM.RowObj = rowsTop[i];

                MySubLTVM.OnRightKeyMouseDown += new LeftTreeViewMenu.RightKeyMouseDown(LTVM_OnRightKeyMouseDown);
                MySubLTVM.OnLeftKeyMouseDown += new LeftTreeViewMenu.LeftKeyMouseDown(LTVM_OnLeftKeyMouseDown);
                MySubLTVM.OnUserDropDown += new LeftTreeViewMenu.UserDropDown(LTVM_OnUserDropDown);
                MySubLTVM.OnAddNodeCompleted += new LeftTreeViewMenu.AddNodeCompleted(LTVM_OnAddNodeCompleted);
                MySubLTVM.OnMoveToDirectory += new LeftTreeViewMenu.MoveToDirectory(LTVM_OnMoveToDirectory);
                MySubLTVM.OnRootGetFocus += new LeftTreeViewMenu.RootGetFocus(LTVM_OnRootGetFocus);

                MySubLTVM.BindItemID = BindItemID;
                MySubLTVM.BindItemName = BindItemName;

                // Doubles single quotes for the DataTable filter syntax, so an ID of A'B becomes
                // the literal 'A''B' rather than ending the string early.
                DataRow[] subRowsTop = TabObj.Select(BindParent + " ='" + strKeyID.Replace("'", "''") + "'");
                if (subRowsTop.Length > 0)
                    FirstSubNodeID = subRowsTop[0][BindItemID].ToString();
                MySubLTVM.LoadSubItem(strKeyID, TabObj, 1, BindParent);

                ContrlObj.Controls.Add(MySubLTVM);
                SelectedNode = MySubLTVM;
            }
        }

        /// <summary>
        /// Each of these handlers passes the control's arguments straight to this class's matching
        /// public event.
        /// </summary>
        private void LTVM_OnRootGetFocus()
        {
            OnRootGetFocus();
        }

        private void LTVM_OnMoveToDirectory(string strMoveItemID, string strMoveToDirectionID)
        {
            OnMoveToDirectory(strMoveItemID, strMoveToDirectionID);
        }

        private void LTVM_OnAddNodeCompleted(string strParentID, string strItemID, string strItemText, LeftTreeViewMenu AddControl)
        {
            OnAddNodeCompleted(strParentID, strItemID, strItemText, AddControl);
        }

        private void LTVM_OnLeftKeyMouseDown(LeftTreeViewMenu LTVMObj, string strItemID)
        {
            // Records the clicked control before raising the event, so subscribers that read
            // SelectedNode see the new selection.
            SelectedNode = LTVMObj;
            OnLeftKeyDown(strItemID);
        }

        private void LTVM_OnRightKeyMouseDown(LeftTreeViewMenu LTVMObj, string strItemID)
        {
            SelectedNode = LTVMObj;
            OnRightKeyMouseDown(strItemID);
        }

        private void LTVM_OnUserDropDown(string strParentItem, string strItemID)
        {
            OnUserDropDown(strParentItem, strItemID);
        }
        /// <summary>
        /// 清除树结点，用于重新加载
        /// </summary>
        public void ClearTreeNode(Control ContrlObj)
        {
            // Walks from the last index down because each Remove shifts later controls left, and a
            // forward loop would skip every other child. Each removed control is disposed as well.
            for (int i = ContrlObj.Controls.Count - 1; i >= 0; i--)
            {
                Control Ctrobj = ContrlObj.Controls[i];
                ContrlObj.Controls.Remove(Ctrobj);
                Ctrobj.Dispose();
            }
        }
        /// <summary>
        /// Resets tree state through the first child of ParentBox, then gives one node's menu panel
        /// a blue background and a white title. When bol_isGoToParent is true, the target is the
        /// control two Parent levels above the current selection. Otherwise it is the first
        /// top-level control.
        /// </summary>
        public void GoToTopLevelNode(Control ParentBox, bool bol_isGoToParent)
        {
            LeftTreeViewMenu tempLTVM = ParentBox.Controls[0] as LeftTreeViewMenu;
            tempLTVM.SetAllTreeNodeState(tempLTVM);
            if (bol_isGoToParent)
            {  //鼠标选中标题栏时设置他的父节点为当前选中的结点
                // Find with false searches only direct children, so the panel must sit directly
                // under the node and the title label directly under the panel.
                SelectedNode.Parent.Parent.Controls.Find("mypan_MenuBox", false)[0].BackColor = System.Drawing.Color.FromArgb(0x8e, 0xba, 0xf9);
                (SelectedNode.Parent.Parent.Controls.Find("mypan_MenuBox", false)[0].Controls.Find("lab_Title", false)[0]).ForeColor = System.Drawing.Color.White;
                // The as cast yields null when the grandparent is not a LeftTreeViewMenu, and
                // SelectedNode then becomes null.
                SelectedNode = SelectedNode.Parent.Parent as LeftTreeViewMenu;
            }
            else
            {
                tempLTVM.Controls.Find("mypan_MenuBox", false)[0].BackColor = System.Drawing.Color.FromArgb(0x8e, 0xba, 0xf9);
                (tempLTVM.Controls.Find("mypan_MenuBox", false)[0].Controls.Find("lab_Title", false)[0]).ForeColor = System.Drawing.Color.White;
                SelectedNode = tempLTVM;
            }
        }
    }
}
