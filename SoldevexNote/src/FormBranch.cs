/*
 * Builds a popup tree of staff from the cached aop_item table and returns the chosen person to the
 * caller. On load, administrators get the whole tree from the root item. Other users get one
 * top-level subtree for each owned permission whose path lies inside no other permission's path,
 * plus their own subtree if it is not already placed, optionally under a "本人及下属" heading.
 * CreatItem fills each subtree depth-first and shares one list of placed IDs with the load
 * handler, so no ID appears twice. Confirming copies the selected node into UserId and UserName
 * and calls base.OnSubmited; losing focus closes the form.
 */
using Soldevex.Win;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Net;

namespace Soldevex.Note
{
    /// <summary>
    /// Popup that shows the staff tree the current user may see and returns the chosen person's ID
    /// and name through UserId and UserName.
    /// </summary>
    public class FormBranch : MyForm
    {
        /// <summary>
        /// 是否显示上级单位
        /// </summary>
        public bool HasTop = false;        //是否显示本上级单位

        /// <summary>
        /// Set from the selected node's Tag and Text only when the user confirms with a node
        /// selected; otherwise both stay empty strings, which callers can test for.
        /// </summary>
        public string UserId = "";
        public string UserName = "";

        /// <summary>
        /// Used only when HasTop is set. Its Tag is the root item's ID rather than a person's, so
        /// choosing the heading returns that ID with "本人及下属" as UserName.
        /// </summary>
        private TreeNode TopNode = new TreeNode();

        public FormBranch()
        {
            InitializeComponent();
            HasShadown = false;
        }

        private void FormBranch_Load(object sender, EventArgs e)
        {
            try
            {
                this.Focus();
                //加载人员树
                List<string> nodelist = new List<string>();
                // The root is the first non-deleted item with an empty parent and type B30. If
                // none exists, dr_root[0] throws and the generic handler reports it.
                DataRow[] dr_root = WinSrv.ItemCache.Tables["aop_item"].Select("item_parent = '' and type1_type = 'B30' and item_del='0'");
                DataRow dr = dr_root[0];

                // Administrators see the whole tree from the root.
                if (WinSrv.IsAdminAuthority(WinSrv.SessionUserID))
                {
                    // nodelist holds every ID already placed, so a person reachable by several
                    // paths appears only once, and a cycle in item_parent cannot recurse forever.
                    nodelist.Add(dr["item_id"].ToString());
                    TreeNode node1 = new TreeNode();
                    node1.Text = dr["item_name"].ToString();
                    node1.Tag = dr["item_id"].ToString();
                    treeView1.Nodes.Add(node1);
                    // The same nodelist is passed down, so CreatItem both records and skips IDs in
                    // the list the load handler started.
                    CreatItem(node1, nodelist);
                }
                else
                {
                    //2、数据库权限分配人员加载
                    if (this.HasTop)
                    {
                        TopNode.Text = "本人及下属";
                        TopNode.Tag = dr["item_id"].ToString();
                        this.treeView1.Nodes.Add(TopNode);
                    }
                    // Copy lets the extra path column be added without changing the table returned
                    // by ItemDataGet.
                    DataSet permitSet = WinSrv.ItemDataGet("aop_itemB12", WinSrv.SessionUserID); //itemowns数据集
                    DataTable itemownsTable = permitSet.Tables["aop_itemowns"].Copy();
                    // Filled in the next loop with each owned user's item_path and then used only
                    // for the containment test that picks root permissions.
                    itemownsTable.Columns.Add("itemowns_path");     //生成一个地址列
                    for (int i = 0; i < itemownsTable.Rows.Count; i++)
                    {
                        // Quotes are doubled to escape them inside the DataTable.Select filter
                        // literal. Each owned user must exist in the item cache, or [0] throws.
                        itemownsTable.Rows[i]["itemowns_path"] = WinSrv.ItemCache.Tables["aop_item"].Select("item_id = '" + itemownsTable.Rows[i]["itemowns_user"].ToString().Replace("'", "''") + "'")[0]["item_path"].ToString();
                    }

                    // Example: if A's path is "01" and B's is "0103", B's path contains A's, so B
                    // is marked and not shown as a root. B can still appear under A if CreatItem
                    // reaches it there.
                    for (int i = 0; i < itemownsTable.Rows.Count; i++)
                    {
                        // Skips users already placed by an earlier permission's subtree, so row
                        // order decides which subtree owns a shared person.
                        if (!nodelist.Contains(itemownsTable.Rows[i]["itemowns_user"].ToString()))
                        {
                            bool _mark = false;
                            for (int k = 0; k < itemownsTable.Rows.Count; k++)
                            {
                                // Rows for the same user, including the row itself, are skipped
                                // because a path always contains itself and would hide every row.
                                if (itemownsTable.Rows[i]["itemowns_user"].ToString() == itemownsTable.Rows[k]["itemowns_user"].ToString()) continue;
                                // A permission whose path contains another permission's path lies
                                // beneath it, so it is not shown as a separate root.
                                if (itemownsTable.Rows[i]["itemowns_path"].ToString().Contains(itemownsTable.Rows[k]["itemowns_path"].ToString()))
                                {
                                    _mark = true;
                                    break;
                                }
                            }
                            if (!_mark)
                            {
                                //没有出现包含其他权限，显示出来
                                nodelist.Add(itemownsTable.Rows[i]["itemowns_user"].ToString());
                                // Permission roots go straight into the tree even when HasTop is
                                // set; only the user's own node goes under TopNode.
                                TreeNode node1 = new TreeNode();
                                node1.Text = itemownsTable.Rows[i]["itemowns_username"].ToString();
                                node1.Tag = itemownsTable.Rows[i]["itemowns_user"].ToString();
                                this.treeView1.Nodes.Add(node1);
                                CreatItem(node1, nodelist);
                            }
                        }
                    }

                    //3  本人节点加载
                    if (!nodelist.Contains(WinSrv.SessionUserID))
                    {
                        // The user's own node is added only when no permission subtree already
                        // included it. Under HasTop it goes beneath the "本人及下属" node.
                        nodelist.Add(WinSrv.SessionUserID);
                        TreeNode node1 = new TreeNode();
                        node1.Text = WinSrv.SessionUserName;
                        node1.Tag = WinSrv.SessionUserID;

                        if (this.HasTop)
                        {
                            // CreatItem is never called on TopNode itself, so the heading's only
                            // child is this node and its subtree.
                            TopNode.Nodes.Add(node1);
                        }
                        else
                        {
                            this.treeView1.Nodes.Add(node1);
                        }

                        CreatItem(node1, nodelist);
                    }
                }
                // Only the first top-level node is expanded. The tree cannot be empty here, since
                // the user's own node is added whenever no earlier subtree placed it.
                treeView1.Nodes[0].Expand();
            }
            catch (WebException wex)
            {
                // Both handlers return and leave whatever nodes were added before the failure, so
                // the popup can show a partial tree.
                this.MessageBoxShow(wex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", wex);
                return;
            }
            catch (Exception exp)
            {
                this.MessageBoxShow(exp.GetType().GUID.ToString(), "系统发生了一个异常，请联系云帆客服。", exp);
                return;
            }
        }

        /// <summary>
        /// Recursion depth equals the depth of the item hierarchy. The parent ID is quote-escaped
        /// for the Select filter in the same way as in the load handler.
        /// </summary>
        private void CreatItem(TreeNode node, List<string> nodelist)
        {
            // Depth-first: adds every non-deleted child not yet placed, then recurses into it.
            DataRow[] drs = WinSrv.ItemCache.Tables["aop_item"].Select("item_parent = '" + node.Tag.ToString().Replace("'", "''") + "' and item_del='0'");
            for (int i = 0; i < drs.Length; i++)
            {
                // A child already in nodelist is skipped together with its whole subtree, so a
                // person shows only under the first parent that reached them.
                if (!nodelist.Contains(drs[i]["item_id"].ToString()))
                {
                    nodelist.Add(drs[i]["item_id"].ToString());
                    TreeNode nodeitem = new TreeNode();
                    nodeitem.Text = drs[i]["item_name"].ToString();
                    nodeitem.Tag = drs[i]["item_id"].ToString();
                    node.Nodes.Add(nodeitem);
                    CreatItem(nodeitem, nodelist);
                }
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // With no selection the popup closes without raising Submited.
            if (this.treeView1.SelectedNode != null)
            {

                // Every node's Tag is set to an item ID string when the node is created, so
                // ToString gives the ID directly.
                this.UserId = this.treeView1.SelectedNode.Tag.ToString();
                this.UserName = this.treeView1.SelectedNode.Text;
                base.OnSubmited();
            }
            // Closing also happens after a successful submit, so callers read UserId and UserName
            // in their Submited handler or after the form closes.
            this.Close();
        }

        /// <summary>
        /// Because of this handler, any message box or other window that takes focus from the popup
        /// also closes it.
        /// </summary>
        private void FormBranch_Deactivate(object sender, EventArgs e)
        {
            // The popup closes as soon as it loses focus.
            this.Close();
        }

        private void myHeadControl1_MouseDown(object sender, MouseEventArgs e)
        {
            // Presses on the header bar are passed to the base form's mouse handling; the head
            // control has its own maximise and minimise buttons hidden.
            base.OnFormMouseMove();
        }

        #region 代码类

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;
        private TreeView treeView1;
        private MyPanel myPanel1;
        private Button button2;
        private MyBorder myBorder1;
        private MyHeadControl myHeadControl1;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when disposing is true, following the standard Dispose
            // pattern; base.Dispose then releases the form's own controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.myBorder1 = new Soldevex.Win.MyBorder();
            this.myHeadControl1 = new Soldevex.Win.MyHeadControl();
            this.button2 = new System.Windows.Forms.Button();
            this.myPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.treeView1.Indent = 22;
            this.treeView1.ItemHeight = 18;
            this.treeView1.Location = new System.Drawing.Point(7, 48);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(213, 298);
            this.treeView1.TabIndex = 0;
            // 
            // myPanel1
            // 
            this.myPanel1.BorderColor = System.Drawing.Color.White;
            this.myPanel1.Controls.Add(this.myBorder1);
            this.myPanel1.Controls.Add(this.myHeadControl1);
            this.myPanel1.Controls.Add(this.button2);
            this.myPanel1.Controls.Add(this.treeView1);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel1.Size = new System.Drawing.Size(280, 350);
            this.myPanel1.TabIndex = 1;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myBorder1
            // 
            this.myBorder1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myBorder1.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myBorder1.Location = new System.Drawing.Point(1, 42);
            this.myBorder1.MouseDownImage = null;
            this.myBorder1.MouseEnterImage = null;
            this.myBorder1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myBorder1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myBorder1.Name = "myBorder1";
            this.myBorder1.Size = new System.Drawing.Size(278, 1);
            this.myBorder1.TabIndex = 3;
            this.myBorder1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myHeadControl1
            // 
            this.myHeadControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.myHeadControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myHeadControl1.Location = new System.Drawing.Point(1, 1);
            this.myHeadControl1.MaxVisible = false;
            this.myHeadControl1.MinVisible = false;
            this.myHeadControl1.Name = "myHeadControl1";
            this.myHeadControl1.Size = new System.Drawing.Size(278, 41);
            this.myHeadControl1.TabIndex = 2;
            this.myHeadControl1.Tittle = "本人及下属";
            this.myHeadControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myHeadControl1_MouseDown);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(226, 52);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(47, 23);
            this.button2.TabIndex = 1;
            this.button2.Text = "确定";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // FormBranch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(280, 350);
            this.Controls.Add(this.myPanel1);
            this.Name = "FormBranch";
            this.Text = "FormBranch";
            this.Deactivate += new System.EventHandler(this.FormBranch_Deactivate);
            this.Load += new System.EventHandler(this.FormBranch_Load);
            this.myPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

    }

}
