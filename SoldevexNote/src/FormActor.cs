/*
 * Shows a borderless popup form with a tree built from item-user rows and reports the clicked node
 * through Message and OnSubmited. On load, RefreshTreeNote fetches a data set from WinSrv, adds
 * rows with an empty parent as top-level nodes and calls creatNode to attach children by parent
 * id. Each node's Tag holds its DataRow, which GetNodesId reads to build a list of quoted ids for
 * a node and all of its descendants. The form closes itself whenever it loses activation.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Soldevex.Common;
using Soldevex.Win;
namespace Soldevex.Note
{
    public class FormActor : MyForm
    {
        private IContainer components = null;
        #region 定义控件
        private MyPanel mplBorder;
        private TreeViewEx mtvRoot;
        private MyPanel myPanel1;
        private MyVScrollBar scrRoot;
        /// <summary>
        /// When non-empty, replaces the text of the first top-level node after loading; clicking a
        /// node whose text equals it submits strRootId instead of computed ids.
        /// </summary>
        public string strRootName = "";
        public string strRootId = "";
        #endregion
        #region 自定义事件方法
        public FormActor()
        {
            InitializeComponent();
            this.HasShadown = false;
            
        }
        /// <summary>
        /// 窗体加载事件
        /// </summary>
        private void FormActor_Load(object sender, EventArgs e)
        {
            this.RefreshTreeNote();
        }
        /// <summary>
        /// 刷新责任人
        /// </summary>
        private void RefreshTreeNote()
        {
            try
            {
                // Replaces the inherited AppDataSet; table 0 must hold itemuser_id, itemuser_name
                // and itemuser_parent columns.
                this.AppDataSet = WinSrv.ItemDataGet("aov_itemuser");
                DataRow[] drs = AppDataSet.Tables[0].Select("itemuser_parent=''");
                if (drs.Length > 0)
                {
                    for (var i = 0; i < drs.Length; i++)
                    {
                        TreeNode td = new TreeNode();
                        td.Text = drs[i]["itemuser_name"].ToString();
                        td.Tag = drs[i];
                        mtvRoot.Nodes.Add(td);
                        // Attaches the whole subtree depth-first before moving on to the next
                        // top-level row.
                        creatNode(td, AppDataSet.Tables[0]);
                    }
                    mtvRoot.TopNode.Expand();
                    mtvRoot.SelectedNode = mtvRoot.Nodes[0];
                    
                }
                scrRoot.BindControl = mtvRoot;
                scrRoot.UpdateScrollbar();
                mtvRoot.SelectedNode = mtvRoot.Nodes[0];
                if (strRootName != "")
                {
                    // Only the display text changes; the Tag row stays the same, so the click
                    // handler recognizes this node by comparing text with strRootName.
                    mtvRoot.Nodes[0].Text = this.strRootName;
                }
            }
            catch (System.Net.WebException ex)
            {
                // Network failures get their own message; every other exception falls through to
                // the general handler below.
                base.MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
            }
            catch (Exception ex)
            {
                base.MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系云记客服。", ex);
            }
        }

        /// <summary>
        /// Selects rows whose itemuser_parent equals this node's itemuser_id, adds each as a child
        /// and recurses into it; recursion stops at rows that have no children.
        /// </summary>
        private void creatNode(TreeNode td,DataTable dt)
        {
            DataRow[] drs = dt.Select("itemuser_parent='" + ((DataRow)td.Tag)["itemuser_id"].ToString() + "'");
            if (drs.Length > 0)
            {
                for (var i = 0; i < drs.Length; i++)
                {
                    TreeNode tn = new TreeNode();
                    tn.Text = drs[i]["itemuser_name"].ToString();
                    tn.Tag = drs[i];
                    td.Nodes.Add(tn);
                    creatNode(tn, dt);
                }
            }
        }
        /// <summary>
        /// 失去焦点事件
        /// </summary>
        private void FormActor_Deactivate(object sender, EventArgs e)
        {
            // Closing on deactivation makes the form act like a dropdown that clicking elsewhere
            // dismisses.
            this.Close();
        }


        /// <summary>
        /// 获获取的节点的ID号
        /// </summary>
        private string GetNodesId(TreeNode TN)
        {
            if (TN.Level == 0)
            {
                // Top-level nodes yield an empty string, so clicking one whose text is not
                // strRootName submits no ids.
                return "";
            }
            DataRow dr = TN.Tag as DataRow;
            // Example: node A with leaf child B and child C that has child D returns
            // 'A','B','C','D', since each child's own list is appended after a comma.
            string strid = "'" + dr["itemuser_id"].ToString() + "'";
            if (TN.Nodes.Count > 0)
            {
                foreach (TreeNode tn in TN.Nodes)
                {
                    strid = strid + (strid == "" ? "" : ",") + GetNodesId(tn);
                }
            }
            return strid;
        }

        /// <summary>
        /// 选中节点后触发的事件
        /// </summary>
        private void mtvRoot_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    return;
                }
                // 如果用户点开的位置为展开键则将直接推出 不用进行下面的操作
                if (e.X > e.Node.Level * mtvRoot.Indent && e.X < (e.Node.Level + 1) * mtvRoot.Indent)
                {
                    // With Indent 20, a level-1 node ignores clicks at X from 21 to 39; X of
                    // exactly 20 or 40 still submits.
                    return;
                }
                // Message pairs the display text with an id string, and OnSubmited then notifies
                // the form's owner of the choice.
                this.Message = new HashItem(e.Node.Text, e.Node.Text == strRootName ? strRootId : GetNodesId(e.Node));
                this.OnSubmited();
            }
            catch (Exception ex)
            {
                // Any failure here shows only the exception message.
                this.MessageBoxShow(ex.Message);
            }
        }

    

        #endregion
        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">专用于释放资源</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Releases components created by the designer before the base form disposes.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 设计器生成的代码

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormActor));
            this.mplBorder = new Soldevex.Win.MyPanel();
            this.scrRoot = new Soldevex.Win.MyVScrollBar();
            this.mtvRoot = new Soldevex.Win.TreeViewEx();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.mplBorder.SuspendLayout();
            this.SuspendLayout();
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
            this.mplBorder.Name = "mplBorder";
            this.mplBorder.Padding = new System.Windows.Forms.Padding(1);
            this.mplBorder.Size = new System.Drawing.Size(220, 350);
            this.mplBorder.TabIndex = 0;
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
            this.mtvRoot.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.mtvRoot_NodeMouseClick);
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
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(1, 350);
            this.myPanel1.TabIndex = 1;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // FormActor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(220, 350);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.mplBorder);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormActor";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FormActor";
            this.Deactivate += new System.EventHandler(this.FormActor_Deactivate);
            this.Load += new System.EventHandler(this.FormActor_Load);
            this.mplBorder.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
