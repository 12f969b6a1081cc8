/*
 * A popup tree picker. On load, the first table of AppDataSet is handed to tvItem along with the
 * Bind* column names, and the roots are the rows whose addMyTreeNode column is empty. A left click
 * on a node's label stores its text and id in Message, raises Submited and closes the popup.
 * Losing focus closes it without raising anything.
 */
using System;
using System.Windows.Forms;
using Soldevex.Common;
using Soldevex.Win;

namespace Soldevex.Note
{
    /// <summary>
    /// 树形选择（人员、目录、标签）：AppDataSet 的第一张表按 Bind* 字段成树，根节点取 addMyTreeNode=''；
    /// 点一个节点的名称即提交，Message 为 HashItem(名称, id)。默认绑定人员表 aov_itemuser
    /// </summary>
    public partial class FormPerson : MyForm
    {
        /// <summary>
        /// These defaults fit the aov_itemuser columns; to bind another table, the caller replaces
        /// all of them together with addMyTreeNode before the form loads.
        /// </summary>
        public string BindParent = "itemuser_parent";
        public string BindChild = "itemuser_id";
        public string BindText = "itemuser_name";
        public string BindType = "itemuser_type";
        public string BindSort = "itemuser_no";
        /// <summary>
        /// 根节点条件中 ='' 之前的部分
        /// </summary>
        public string addMyTreeNode = "itemuser_parent";
        /// <summary>
        /// 能否选第一级节点
        /// </summary>
        public bool CanSelectTop = true;

        public FormPerson()
        {
            InitializeComponent();
            this.HasShadown = false;
        }

        private void FormPerson_Load(object sender, EventArgs e)
        {
            try
            {
                this.tvItem.BindSource = AppDataSet.Tables[0];
                this.tvItem.BindParent = BindParent;
                this.tvItem.BindChild = BindChild;
                this.tvItem.BindText = BindText;
                this.tvItem.BindType = BindType;
                this.tvItem.BindSort = BindSort;
                // With the default value the filter becomes itemuser_parent='', so only rows with
                // an empty parent become top-level nodes.
                this.tvItem.addMyTreeNode(addMyTreeNode + "=''");
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }

        private void tvItem_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            MyTreeNode node = e.Node as MyTreeNode;
            // The Bounds check skips clicks on the expand sign or on empty row space, so those
            // clicks only expand or collapse the node; nodes with no NodeRow are never submitted.
            if (e.Button != MouseButtons.Left || node == null || node.NodeRow == null || !node.Bounds.Contains(e.Location))
            {
                return;
            }
            if (!CanSelectTop && node.Level == 0)
            {
                return;
            }
            // Message is set before OnSubmited, so Submited handlers can already read the chosen
            // name and id.
            this.Message = new HashItem(node.Text, node.NodeID);
            OnSubmited();
            this.Close();
        }

        /// <summary>
        /// 失去焦点即关闭，不提交
        /// </summary>
        private void FormPerson_Deactivate(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
