/*
 * Shows a borderless popup tree for picking a tag and reports the choice through Message and
 * OnSubmited. On load it adds a fixed 无标签 node, then tag rows of strTagType that match strSql as
 * top-level nodes, with children attached recursively by typetag_parent, and a final 设置 node for
 * admin sessions. Tags are empty strings, SET or DataRows, and the click handler picks the
 * submitted id by tag and level. The form closes itself when it loses activation.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Common;
using Soldevex.Win;
using System.ComponentModel;
namespace Soldevex.Note
{
    public class FormNoteTag : MyForm
    {
        private IContainer components = null;
        #region 定义控件
        private MyPanel mplBorder;
        private MyVScrollBar scrRoot;
        private TreeViewEx mtvRoot;
        /// <summary>
        /// Passed to WinSrv.ItemTagGet to choose which tag type to load; callers set it before the
        /// form loads.
        /// </summary>
        public string strTagType = "B1";
        /// <summary>
        /// DataTable.Select filter for the top-level rows; by default it picks rows with an empty
        /// parent and typetag_sys of 1.
        /// </summary>
        public string strSql = "typetag_parent='' and typetag_sys='1'";
        private MyPanel myPanel1;
        #endregion
        #region 自定义事件方法
        public FormNoteTag()
        {
            InitializeComponent();
            this.HasShadown = false;
            
        }
        /// <summary>
        /// 窗体加载事件
        /// </summary>
        private void FormNoteTag_Load(object sender, EventArgs e)
        {
            try
            { 
                //添加无标签节点
                TreeNode td0 = new TreeNode();
                td0.Text = "无标签";
                // An empty string instead of a DataRow, so this node must never be cast to
                // DataRow; the click handler tells it apart by level and text.
                td0.Tag = "";
                mtvRoot.Nodes.Add(td0);

                //添加标签类型下的标签
                var ds = WinSrv.ItemTagGet(strTagType);
                DataRow[] drs = ds.Tables[0].Select(strSql);
                if (drs.Length > 0)
                {
                    for (var i = 0; i < drs.Length; i++)
                    {
                        TreeNode td = new TreeNode();
                        td.Text = drs[i]["typetag_name"].ToString();
                        td.Tag = drs[i];
                        // Children are attached before the node joins the tree, which gives the
                        // same result as adding it first.
                        creatNode(td, ds.Tables[0]);
                        mtvRoot.Nodes.Add(td);
                    }
                }
                //添加设置节点
                if (WinSrv.SessionAdmin)
                {
                    TreeNode td = new TreeNode();
                    td.Text = "设置";
                    // The string SET marks the settings node, and the click handler checks it
                    // before anything reads Tag as a DataRow.
                    td.Tag = "SET";
                    mtvRoot.Nodes.Add(td);
                }
                // TopNode is the first visible node, the 无标签 node here, so expanding it leaves the
                // tag nodes collapsed.
                mtvRoot.TopNode.Expand();
                scrRoot.BindControl = mtvRoot;
                scrRoot.UpdateScrollbar();
                mtvRoot.SelectedNode = mtvRoot.Nodes[0];
            }
            catch (System.Net.WebException ex)
            {
                base.MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
            }
            catch (Exception ex)
            {
                // Rolls back pending changes in the inherited AppDataSet before reporting the
                // error.
                this.AppDataSet.RejectChanges();
                base.MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系云记客服。", ex);
            }
        }

        private void creatNode(TreeNode td, DataTable dt)
        {
            // Selects rows whose typetag_parent equals this node's typetag_id and recurses into
            // each child added.
            DataRow[] drs = dt.Select("typetag_parent='" + ((DataRow)td.Tag)["typetag_id"].ToString() + "'");
            if (drs.Length > 0)
            {
                for (var i = 0; i < drs.Length; i++)
                {
                    TreeNode tn = new TreeNode();
                    tn.Text = drs[i]["typetag_name"].ToString();
                    tn.Tag = drs[i];
                    td.Nodes.Add(tn);
                    creatNode(tn, dt);
                }
            }
        }
        /// <summary>
        /// 选中节点触发事件
        /// </summary>
        private void mtvRoot_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                return;
            }
            // 如果用户点开的位置为展开键则将直接推出 不用进行下面的操作
            if (e.X > e.Node.Level * mtvRoot.Indent && e.X < (e.Node.Level + 1) * mtvRoot.Indent)
            {
                return;
            }
            // Both string and DataRow tags convert to text, and only the settings node's tag reads
            // SET.
            if(e.Node.Tag.ToString()=="SET")
            {
                this.Message = new HashItem("设置","SET");
            }
            else
            {
                // 无标签 at level 0 submits 00000000, any other top-level tag submits an empty id,
                // and deeper nodes submit their typetag_id.
                this.Message = new HashItem(e.Node.Text, e.Node.Level == 0 ? (e.Node.Text == "无标签" ? "00000000" : "") : ((DataRow)e.Node.Tag)["typetag_id"].ToString());
            }
            
            // Notifies the owner that a choice was made.
            this.OnSubmited();
        }
        /// <summary>
        /// 失去焦点事件
        /// </summary>
        private void FormNoteTag_Deactivate(object sender, EventArgs e)
        {
            // Closing on deactivation lets a click outside dismiss the picker.
            this.Close();
        }

        #endregion

        #region 清理资源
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormNoteTag));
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
            this.scrRoot.TabIndex = 2;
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
            this.mtvRoot.Size = new System.Drawing.Size(251, 348);
            this.mtvRoot.TabIndex = 1;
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
            this.myPanel1.TabIndex = 2;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // FormNoteTag
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(220, 350);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.mplBorder);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormNoteTag";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FormNoteTag";
            this.Deactivate += new System.EventHandler(this.FormNoteTag_Deactivate);
            this.Load += new System.EventHandler(this.FormNoteTag_Load);
            this.mplBorder.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
