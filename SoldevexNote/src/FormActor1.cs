/*
 * Shows a tree of items from the cached aop_item table and lets the user pick one entry by
 * clicking it, which stores its id and text in UserId and UserName and calls OnSubmited. On load,
 * an admin session gets the whole hierarchy under the first undeleted B30 root item. Any other
 * session gets a TopNode holding the session user and the owned users fetched for that session,
 * each with its subtree. CreatItem builds each subtree recursively. One shared nodelist spans all
 * branches, so an item claimed by an earlier branch is left out of later ones. The form closes as
 * soon as it loses activation.
 */
namespace Soldevex.Note
{
    using Soldevex.Win;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;
    using System.ComponentModel;

    public class FormActor1 : MyForm
    {
        private IContainer components;
        private TreeViewEx mtvRoot;
        private MyPanel mplBorder;
        private MyVScrollBar scrRoot;
        private MyPanel myPanel1;
        /// <summary>
        /// Both stay empty until a node is clicked.
        /// </summary>
        public string UserId = "";
        public string UserName = "";
        /// <summary>
        /// Used only for non-admin sessions, where it becomes the single root and its Tag carries
        /// the root item's id.
        /// </summary>
        private TreeNode TopNode = new TreeNode();
 
        public FormActor1()
        {
            // Handlers are attached after InitializeComponent, because mtvRoot is created there.
            this.InitializeComponent();
            this.Load+=new EventHandler(this.FormActor1_Load);
            this.Deactivate+=new EventHandler(this.FormActor1_Deactivate);
            this.mtvRoot.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.MtvRoot_NodeMouseClick);
            this.HasShadown = false;
        }

        private void FormActor1_Load(object sender, EventArgs e)
        {
            try
            {
                this.Focus();
                // Shared by every branch built below, so the order in which branches are built
                // decides which branch claims an item.
                List<string> nodelist = new List<string>();
                // Takes the first undeleted root item of type B30. If there is none, indexing
                // throws and the general handler reports it.
                DataRow itemDsItem = WinSrv.ItemCache.Tables["aop_item"].Select("item_parent = '' and type1_type = 'B30' and item_del='0'")[0];
                if (WinSrv.IsAdminAuthority(WinSrv.SessionUserID))
                {
                    // The root id is recorded before recursing, so a child that lists the root as
                    // its own child cannot add it a second time.
                    nodelist.Add(itemDsItem["item_id"].ToString());
                    TreeNode node=new TreeNode();
                    node.Text=itemDsItem["item_name"].ToString();
                    node.Tag=itemDsItem["item_id"].ToString();
                    mtvRoot.Nodes.Add(node);
                    CreatItem(node,nodelist);
                }
                else
                {
                    TopNode.Text = "本人及下属";
                    TopNode.Tag = itemDsItem["item_id"].ToString();
                    mtvRoot.Nodes.Add(TopNode);

                    DataSet dataSet = WinSrv.ItemDataGet("aop_itemB12", new object[] { WinSrv.SessionUserID });
                    // Copy, so adding the path column leaves the fetched table unchanged.
                    DataTable itemownsTable = dataSet.Tables["aop_itemowns"].Copy();
                    itemownsTable.Columns.Add("itemowns_path");
                    // Every path is filled in before the next loop, because that loop compares
                    // each row's path with every other row's path.
                    for (int i = 0; i < itemownsTable.Rows.Count; i++)
                    {
                        // Throws if an owned user is missing from the item cache.
                        itemownsTable.Rows[i]["itemowns_path"] = WinSrv.ItemCache.Tables["aop_item"].Select("item_id = '" + itemownsTable.Rows[i]["itemowns_user"].ToString() + "'")[0]["item_path"].ToString();
                    }

                    for (int i = 0; i < itemownsTable.Rows.Count; i++)
                    {
                        // Skips users already placed, either as an earlier top-level node or
                        // inside an earlier node's subtree.
                        if (nodelist.Contains(itemownsTable.Rows[i]["itemowns_user"].ToString())) continue;
                        bool max = false;
                        for (int j = 0; j < itemownsTable.Rows.Count; j++) {
                            // Rows for the same user are never compared, so a user is not dropped
                            // for containing its own path.
                            if (itemownsTable.Rows[i]["itemowns_user"].ToString() == itemownsTable.Rows[j]["itemowns_user"].ToString()) continue;
                            // A row whose path contains another row's path gets no top-level node
                            // of its own. The test is a substring match, not a prefix match.
                            if (itemownsTable.Rows[i]["itemowns_path"].ToString().Contains(itemownsTable.Rows[j]["itemowns_path"].ToString())) {
                                max=true;
                                break;
                            }
                        }
                        if (max)
                            continue;
                        nodelist.Add(itemownsTable.Rows[i]["itemowns_user"].ToString());
                        TreeNode node = new TreeNode();
                        node.Text =itemownsTable.Rows[i]["itemowns_username"].ToString();
                        node.Tag =itemownsTable.Rows[i]["itemowns_user"].ToString();
                        TopNode.Nodes.Add(node);
                        CreatItem(node,nodelist);
                    }
                    // When the session user is not already in the tree, they are added as the
                    // first child.
                    if (!nodelist.Contains(WinSrv.SessionUserID))
                    {
                        nodelist.Add(WinSrv.SessionUserID);
                        TreeNode node = new TreeNode();
                        node.Text = WinSrv.SessionUserName;
                        node.Tag = WinSrv.SessionUserID;
                        // Inserted at index 0 so the session user appears first, but its subtree
                        // is built last, so items already placed under owned users are not
                        // repeated here.
                        TopNode.Nodes.Insert(0,node);
                        CreatItem(node,nodelist);
                    }
                }
                // Nodes[0] is either the admin root or TopNode.
                mtvRoot.Nodes[0].Expand();
                // Bind only after the tree is filled, so the scrollbar measures the final content.
                scrRoot.BindControl = mtvRoot;
                scrRoot.UpdateScrollbar();
            }
            catch (System.Net.WebException webExc)
            {
                // Network failures get their own message, and the exception type's GUID is passed
                // as the code.
                MessageBoxShow(webExc.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", webExc);
            }
            catch (Exception exc)
            {
                MessageBoxShow(exc.GetType().GUID.ToString(), "系统发生了一个异常，请联系云帆客服。", exc);
            }
        }

        /// <summary>
        /// Any loss of focus dismisses the picker.
        /// </summary>
        private void FormActor1_Deactivate(object sender, EventArgs e)
        {
            Close();
        }

        private void MtvRoot_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                // Right clicks are ignored, so only a left or other button click selects.
                if (e.Button == MouseButtons.Right) return;
                // Clicks that land in the indent band for the node's own level do not pick anyone.
                // For example, with an Indent of 20, a level-2 node ignores X from 41 to 59.
                if (e.X > e.Node.Level * mtvRoot.Indent && e.X < (e.Node.Level + 1) * mtvRoot.Indent) return;
                // Tag holds an item_id string, and for TopNode that is the root item's id.
                UserId=e.Node.Tag.ToString();
                UserName=e.Node.Text;
                // Both fields are set before OnSubmited, so anything it triggers can read the
                // selection.
                OnSubmited();
            }
            catch (Exception exc)
            {
                base.MessageBoxShow(exc.GetType().GUID.ToString(), "系统发生了一个异常，请联系云帆客服。", exc);
            }
        }
        private void CreatItem(TreeNode node,List<string> nodelist)
        {
            // Recurses down item_parent. nodelist stops an item from appearing twice and stops a
            // parent cycle from recursing forever.
            DataRow[] drs = WinSrv.ItemCache.Tables["aop_item"].Select("item_parent = '" + node.Tag.ToString() + "' and item_del='0'");
            for (int i = 0; i < drs.Length; i++)
            {
                if(nodelist.Contains(drs[i]["item_id"].ToString()))
                    continue;
                nodelist.Add(drs[i]["item_id"].ToString());
                TreeNode newNode = new TreeNode();
                newNode.Text = drs[i]["item_name"].ToString();
                newNode.Tag = drs[i]["item_id"].ToString();
                node.Nodes.Add(newNode);
                // The tree is built depth first, so a child's entire subtree claims its items in
                // nodelist before the next sibling is examined.
                CreatItem(newNode,nodelist);
            }

        }

        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose, not from the finalizer path.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormActor1));
            this.mtvRoot = new Soldevex.Win.TreeViewEx();
            this.mplBorder = new Soldevex.Win.MyPanel();
            this.scrRoot = new Soldevex.Win.MyVScrollBar();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.mplBorder.SuspendLayout();
            this.SuspendLayout();
            // 
            // mtvRoot
            // 
            this.mtvRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mtvRoot.BottomLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(237)))), ((int)(((byte)(252)))));
            this.mtvRoot.Dock = System.Windows.Forms.DockStyle.Left;
            this.mtvRoot.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
            this.mtvRoot.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.mtvRoot.FullRowSelect = true;
            this.mtvRoot.HideSelection = false;
            this.mtvRoot.HorizontalScrollVisible = false;
            this.mtvRoot.HotTracking = true;
            this.mtvRoot.IsCustomDraw = false;
            this.mtvRoot.ItemHeight = 28;
            this.mtvRoot.Location = new System.Drawing.Point(1, 1);
            this.mtvRoot.MinusImage = ((System.Drawing.Image)(resources.GetObject("mtvRoot.MinusImage")));
            this.mtvRoot.MouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.mtvRoot.Name = "mtvRoot";
            this.mtvRoot.PlusImage = ((System.Drawing.Image)(resources.GetObject("mtvRoot.PlusImage")));
            this.mtvRoot.SelectedColor = System.Drawing.Color.Gray;
            this.mtvRoot.ShowBottomLine = false;
            this.mtvRoot.ShowLines = false;
            this.mtvRoot.ShowPlusMinus = false;
            this.mtvRoot.ShowRootLines = false;
            this.mtvRoot.Size = new System.Drawing.Size(280, 348);
            this.mtvRoot.TabIndex = 0;
            this.mtvRoot.VerticalScrollVisible = false;
            // 
            // mplBorder
            // 
            this.mplBorder.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(204)))), ((int)(((byte)(224)))));
            this.mplBorder.Controls.Add(this.scrRoot);
            this.mplBorder.Controls.Add(this.mtvRoot);
            this.mplBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mplBorder.Location = new System.Drawing.Point(0, 0);
            this.mplBorder.MouseDownImage = null;
            this.mplBorder.MouseEnterImage = null;
            this.mplBorder.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mplBorder.MouseOnColor = System.Drawing.Color.Transparent;
            this.mplBorder.Name = "mplBorder";
            this.mplBorder.Padding = new System.Windows.Forms.Padding(1);
            this.mplBorder.Size = new System.Drawing.Size(220, 350);
            this.mplBorder.TabIndex = 2;
            this.mplBorder.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // scrRoot
            // 
            this.scrRoot.BackColor = System.Drawing.Color.Transparent;
            this.scrRoot.BindControl = null;
            this.scrRoot.ChannelColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.scrRoot.Dock = System.Windows.Forms.DockStyle.Right;
            this.scrRoot.Location = new System.Drawing.Point(211, 1);
            this.scrRoot.MinimumSize = new System.Drawing.Size(8, 15);
            this.scrRoot.Name = "scrRoot";
            this.scrRoot.Size = new System.Drawing.Size(8, 348);
            this.scrRoot.TabIndex = 1;
            this.scrRoot.ThumbColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(193)))), ((int)(((byte)(193)))));
            this.scrRoot.Value = 0;
            // 
            // myPanel1
            // 
            this.myPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(237)))), ((int)(((byte)(252)))));
            this.myPanel1.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel1.Location = new System.Drawing.Point(219, 0);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(1, 350);
            this.myPanel1.TabIndex = 3;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // FormActor1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(220, 350);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.mplBorder);
            this.Name = "FormActor1";
            this.Text = "FormActor1";
            this.mplBorder.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
