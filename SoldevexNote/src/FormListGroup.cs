/*
 * A dialog that lists items of one type as a tree and returns the item the user picks. On load,
 * RefreshTreeNote fetches the rows from WinSrv, deletes some of them, binds the rest to the tree
 * and preselects the default parent. Confirming with the OK button or a double-click runs
 * bOk_Click against that same dataSet. It checks the user's right on the node, then stores the
 * node's text and ID in Message and closes with OK. IsShop is read while loading, so it has to be
 * set before the form is shown.
 */
namespace Soldevex.Note
{
    using Soldevex.Common;
    using Soldevex.Win;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Net;
    using System.Windows.Forms;

    public class FormListGroup : MyForm
    {
        /// <summary>
        /// Node ID selected after loading, if the tree contains it; otherwise nothing is selected.
        /// </summary>
        private string _DefaultParent = "";
        /// <summary>
        /// Passed to ItemListGet. "B1" also triggers the extra row removal in RefreshTreeNote, and
        /// "B3" makes bOk_Click fill Item_to.
        /// </summary>
        private string _ItemType = "B1";
        /// <summary>
        /// Rows whose item_path contains this text are deleted before binding; empty means no rows
        /// are removed this way.
        /// </summary>
        private string _SkipItem = "";
        private IContainer components;
        private MyButton bCancel;
        private MyButton bOk;
        private DataSet dataSet;
        public bool IsShop;
        /// <summary>
        /// Set to true only when the confirmed node is the tree's TopNode, and never reset to
        /// false.
        /// </summary>
        public bool IsTopNode;
        private ImageList imageList1;
        /// <summary>
        /// Filled only for item type "B3"; otherwise it keeps its prior value.
        /// </summary>
        public string Item_to;
        private MyBorder myBorder1;
        private MyHeadControl myHeadControl1;
        private MyPanel myPanel1;
        private MyPanel myPanel2;
        private MyPanel myPanel3;
        private MyTreeView myTreeNote;

        public FormListGroup(string itemType, string defaultParent, string skipItem)
        {
            this.InitializeComponent();
            this._ItemType = itemType;
            this._DefaultParent = defaultParent;
            this._SkipItem = skipItem;
            // Runs after InitializeComponent, so this title replaces the designer's. "B1" and "B2"
            // give the same title, and any other type gets the other one.
            this.Text = (itemType == "B1") ? "笔记本" : ((itemType == "B2") ? "笔记本" : "部门");
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            // With an empty tree the click does nothing and the dialog stays open.
            if (this.myTreeNote.Nodes.Count == 0)
            {
                return;
            }
            if (this.myTreeNote.SelectedNode is MyTreeNode)
            {
                MyTreeNode selectedNode = this.myTreeNote.SelectedNode as MyTreeNode;
                // Right code "2" is checked against the node's ID. If the check fails, a notice is
                // shown and the dialog stays open.
                if (WinSrv.ItemRight(selectedNode.NodeID, "2"))
                {
                    if (selectedNode == this.myTreeNote.TopNode)
                    {
                        this.IsTopNode = true;
                    }
                    if (this._ItemType == "B3")
                    {
                        // Node IDs come from the item_id column of the same table, so the lookup
                        // matches the row the node was built from.
                        this.Item_to = this.dataSet.Tables[0].Select("item_id='" + selectedNode.NodeID + "'")[0]["item_to"].ToString();
                    }
                    base.Message = new HashItem(selectedNode.Text, selectedNode.NodeID);
                    // Setting DialogResult on a modal form closes it.
                    base.DialogResult = DialogResult.OK;
                }
                else
                {
                    base.NotifyBoxShow("", "您无权在此笔记本下新增,请核对后重新操作", false);
                }
            }
            else
            {
                base.NotifyBoxShow("", "必须至少选定一项【参与者】", false);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void FormListGroup_Load(object sender, EventArgs e)
        {
            try
            {
                this.RefreshTreeNote();
            }
            catch (WebException webException)
            {
                base.MessageBoxShow(webException.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", webException);
            }
            catch (Exception exception)
            {
                // Non-network failures roll back pending changes in the shared AppDataSet before
                // the error is reported.
                base.AppDataSet.RejectChanges();
                base.MessageBoxShow(exception.GetType().GUID.ToString(), "系统发生了一个异常，请联系好笔头客服。", exception);
            }
        }

        /// <summary>
        /// Nests the tree and both buttons in myPanel3 under a header panel docked at the top.
        /// bCancel closes the form through its DialogResult alone, with no click handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FormListGroup));
            this.myTreeNote = new MyTreeView();
            this.imageList1 = new ImageList(this.components);
            this.bCancel = new MyButton();
            this.bOk = new MyButton();
            this.myPanel1 = new MyPanel();
            this.myPanel3 = new MyPanel();
            this.myPanel2 = new MyPanel();
            this.myHeadControl1 = new MyHeadControl();
            this.myBorder1 = new MyBorder();
            this.myPanel1.SuspendLayout();
            this.myPanel3.SuspendLayout();
            this.myPanel2.SuspendLayout();
            base.SuspendLayout();
            this.myTreeNote.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.myTreeNote.BindSource = null;
            this.myTreeNote.CanReadOnly = true;
            this.myTreeNote.HideSelection = false;
            this.myTreeNote.ImageIndex = 0;
            this.myTreeNote.ImageList = this.imageList1;
            this.myTreeNote.ItemHeight = 0x15;
            this.myTreeNote.Location = new Point(8, 6);
            this.myTreeNote.Name = "myTreeNote";
            this.myTreeNote.SelectedImageIndex = 0;
            this.myTreeNote.Size = new Size(0x11a, 0x19e);
            this.myTreeNote.TabIndex = 0x40;
            this.myTreeNote.PreAddTreeNode += new PreAddTreeNodeEventHandler(this.tvDept_PreAddTreeNode);
            this.myTreeNote.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(this.tvDept_NodeMouseDoubleClick);
            this.imageList1.ImageStream = (ImageListStreamer) manager.GetObject("imageList1.ImageStream");
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Hao065.png");
            this.imageList1.Images.SetKeyName(1, "Hao066.png");
            this.imageList1.Images.SetKeyName(2, "Hao109.png");
            this.imageList1.Images.SetKeyName(3, "Hao110.png");
            this.imageList1.Images.SetKeyName(4, "Hao108.png");
            this.imageList1.Images.SetKeyName(5, "Hao111.png");
            this.bCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.bCancel.CanReadOnly = true;
            this.bCancel.DialogResult = DialogResult.Cancel;
            this.bCancel.FlatAppearance.BorderColor = Color.FromArgb(0xcc, 0xcc, 0xcc);
            this.bCancel.FlatStyle = FlatStyle.Flat;
            this.bCancel.Location = new Point(0x135, 0x26);
            this.bCancel.MouseDownImage = null;
            this.bCancel.MouseEnterImage = null;
            this.bCancel.Name = "bCancel";
            this.bCancel.Selected = false;
            this.bCancel.Size = new Size(0x4b, 0x17);
            this.bCancel.TabIndex = 0x42;
            this.bCancel.Text = "取消";
            this.bCancel.TransparentColor = Color.Transparent;
            this.bCancel.UseVisualStyleBackColor = true;
            this.bOk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.bOk.CanReadOnly = true;
            this.bOk.FlatAppearance.BorderColor = Color.FromArgb(0xcc, 0xcc, 0xcc);
            this.bOk.FlatStyle = FlatStyle.Flat;
            this.bOk.Location = new Point(0x135, 6);
            this.bOk.MouseDownImage = null;
            this.bOk.MouseEnterImage = null;
            this.bOk.Name = "bOk";
            this.bOk.Selected = false;
            this.bOk.Size = new Size(0x4b, 0x17);
            this.bOk.TabIndex = 0x41;
            this.bOk.Text = "确认";
            this.bOk.TransparentColor = Color.Transparent;
            this.bOk.UseVisualStyleBackColor = true;
            this.bOk.Click += new EventHandler(this.bOk_Click);
            this.myPanel1.BackColor = Color.White;
            this.myPanel1.BorderColor = Color.FromArgb(250, 250, 250);
            this.myPanel1.Controls.Add(this.myPanel3);
            this.myPanel1.Controls.Add(this.myPanel2);
            this.myPanel1.Location = new Point(0, 0);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = Color.Transparent;
            this.myPanel1.MouseOnColor = Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new Padding(1);
            this.myPanel1.Size = new Size(394, 0x1c9);
            this.myPanel1.TabIndex = 0x43;
            this.myPanel1.TransparentColor = Color.Transparent;
            this.myPanel3.BackColor = Color.White;
            this.myPanel3.BorderColor = Color.Transparent;
            this.myPanel3.Controls.Add(this.myTreeNote);
            this.myPanel3.Controls.Add(this.bCancel);
            this.myPanel3.Controls.Add(this.bOk);
            this.myPanel3.Dock = DockStyle.Fill;
            this.myPanel3.Location = new Point(1, 0x1f);
            this.myPanel3.MouseDownImage = null;
            this.myPanel3.MouseEnterImage = null;
            this.myPanel3.MouseLeaveColor = Color.Transparent;
            this.myPanel3.MouseOnColor = Color.Transparent;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new Size(392, 0x1a9);
            this.myPanel3.TabIndex = 1;
            this.myPanel3.TransparentColor = Color.Transparent;
            this.myPanel2.BackColor = Color.Transparent;
            this.myPanel2.BorderColor = Color.Transparent;
            this.myPanel2.Controls.Add(this.myBorder1);
            this.myPanel2.Controls.Add(this.myHeadControl1);
            this.myPanel2.Dock = DockStyle.Top;
            this.myPanel2.Location = new Point(1, 1);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.MouseLeaveColor = Color.Transparent;
            this.myPanel2.MouseOnColor = Color.Transparent;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new Size(392, 30);
            this.myPanel2.TabIndex = 0;
            this.myPanel2.TransparentColor = Color.Transparent;
            this.myPanel2.MouseDown += new MouseEventHandler(this.myPanel2_MouseDown);
            this.myHeadControl1.BackColor = Color.FromArgb(0xf2, 0xf2, 0xf2);
            this.myHeadControl1.Dock = DockStyle.Fill;
            this.myHeadControl1.Location = new Point(0, 0);
            this.myHeadControl1.MaxVisible = false;
            this.myHeadControl1.MinVisible = false;
            this.myHeadControl1.Name = "myHeadControl1";
            this.myHeadControl1.Size = new Size(392, 30);
            this.myHeadControl1.TabIndex = 1;
            this.myHeadControl1.Tittle = "好笔头 - 目录";
            this.myHeadControl1.MouseDown += new MouseEventHandler(this.myHeadControl1_MouseDown);
            this.myBorder1.BackColor = Color.FromArgb(0xe4, 0xe4, 0xe4);
            this.myBorder1.BorderColor = Color.Transparent;
            this.myBorder1.Dock = DockStyle.Bottom;
            this.myBorder1.Location = new Point(0, 0x1d);
            this.myBorder1.MouseDownImage = null;
            this.myBorder1.MouseEnterImage = null;
            this.myBorder1.MouseLeaveColor = Color.Transparent;
            this.myBorder1.MouseOnColor = Color.Transparent;
            this.myBorder1.Name = "myBorder1";
            this.myBorder1.Size = new Size(392, 1);
            this.myBorder1.TabIndex = 2;
            this.myBorder1.TransparentColor = Color.Transparent;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(394, 0x1c9);
            base.Controls.Add(this.myPanel1);
            base.Name = "FormListGroup";
            this.Text = "好笔头 - 目录";
            base.Load += new EventHandler(this.FormListGroup_Load);
            this.myPanel1.ResumeLayout(false);
            this.myPanel3.ResumeLayout(false);
            this.myPanel2.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        private void myHeadControl1_MouseDown(object sender, MouseEventArgs e)
        {
            // A mouse-down on the header lets the user drag the borderless form.
            base.OnFormMouseMove();
        }

        private void myPanel2_MouseDown(object sender, MouseEventArgs e)
        {
            base.OnFormMouseMove();
        }

        private void myPictureBox2_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void RefreshTreeNote()
        {
            this.dataSet = WinSrv.ItemListGet(this._ItemType);
            if (this._ItemType == "B1")
            {
                // For "B1", each "B12" type row whose type1_default is "4" or "5" deletes the item
                // whose item_id equals that row's type1_dir. For example, type1_dir "X" removes
                // item 'X'.
                DataSet set = WinSrv.ItemTypeGet("B12");
                for (int i = 0; i < set.Tables[0].Rows.Count; i++)
                {
                    if ((set.Tables[0].Rows[i]["type1_default"].ToString() == "5") || (set.Tables[0].Rows[i]["type1_default"].ToString() == "4"))
                    {
                        DataRow row = this.dataSet.Tables[0].Select("item_id ='" + set.Tables[0].Rows[i]["type1_dir"].ToString() + "'")[0];
                        row.Delete();
                    }
                }
                // Commits the deletions so the rows leave the table instead of staying there in
                // the Deleted state.
                this.dataSet.AcceptChanges();
            }
            if (!string.IsNullOrEmpty(this._SkipItem))
            {
                // Substring match: every row whose item_path contains _SkipItem is removed. With
                // IsShop, rows whose item_flowsta is '5' are removed as well.
                new DataTableSrv(this.dataSet.Tables[0]).Delete("item_path LIKE '%" + this._SkipItem + "%'" + (this.IsShop ? " or item_flowsta = '5'" : ""));
                this.dataSet.AcceptChanges();
            }
            this.myTreeNote.Nodes.Clear();
            this.myTreeNote.BindSource = this.dataSet.Tables[0];
            this.myTreeNote.BindParent = "item_parent";
            this.myTreeNote.BindChild = "item_id";
            this.myTreeNote.BindText = "item_name";
            this.myTreeNote.BindType = "type1_type";
            this.myTreeNote.BindSort = "item_no,item_name";
            // Root nodes are the rows with an empty item_parent, and children attach through
            // item_parent = item_id.
            this.myTreeNote.addMyTreeNode("item_parent=''");
            this.myTreeNote.ExpandAll();
            System.Collections.Generic.List<MyTreeNode> list = this.myTreeNote.FindNodeFromID(this._DefaultParent);
            // If no node matches, nothing is selected, and OK then shows the selection notice.
            if (list.Count > 0)
            {
                this.myTreeNote.SelectedNode = list[0];
            }
        }

        /// <summary>
        /// Gives each node an image by type1_type, mapping B10 through B31 to images 0 to 5. Other
        /// types keep the tree's default image 0, and the method returns -1 only when the node has
        /// no data row.
        /// </summary>
        private int tvDept_PreAddTreeNode(object sender, TreeNodeEventArgs e)
        {
            if (e.DataRow == null)
            {
                return -1;
            }
            string str = e.DataRow["type1_type"].ToString();
            if (str == "B10")
            {
                e.Node.ImageIndex = 0;
                e.Node.SelectedImageIndex = 0;
                return 1;
            }
            if (str == "B11")
            {
                e.Node.ImageIndex = 1;
                e.Node.SelectedImageIndex = 1;
                return 1;
            }
            if (str == "B20")
            {
                e.Node.ImageIndex = 2;
                e.Node.SelectedImageIndex = 2;
                return 1;
            }
            if (str == "B21")
            {
                e.Node.ImageIndex = 3;
                e.Node.SelectedImageIndex = 3;
                return 1;
            }
            if (str == "B30")
            {
                e.Node.ImageIndex = 4;
                e.Node.SelectedImageIndex = 4;
                return 1;
            }
            if (str != "B31")
            {
                return 1;
            }
            e.Node.ImageIndex = 5;
            e.Node.SelectedImageIndex = 5;
            return 1;
        }

        private void tvDept_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // A double-click runs the same checks as the OK button.
            this.bOk_Click(sender, new EventArgs());
        }
    }
}
