/*
 * A dialog that shows the items of one type and column as a tree, lets the user add, edit, move
 * and delete them, and returns the chosen item's text. On load it fetches a DataSet through
 * WinSrv.ItemDataGet using the type and column given to the constructor, and RefreshItem binds the
 * tree to the first table's parent, id, name, type and sort columns. New, edit and delete each
 * change that table, send the whole DataSet through WinSrv.ItemDataSet, and only then update the
 * tree. Most failures undo pending row changes with RejectChanges. Confirming stores the selected
 * node's text in Message and ends with DialogResult.OK.
 */
namespace Soldevex.Note {
   using Soldevex.Win;
   using System;
   using System.ComponentModel;
   using System.Data;
   using System.Windows.Forms;

   public class FormListBusCol : MyForm {
      private MyButton bCancel;
      private MyButton bOk;
      private MyTreeView TvItem;
      private IContainer components = null;
      private Label labelTitle;
      /// <summary>
      /// Set once by the constructor; they filter the load and are stamped onto every new row.
      /// </summary>
      private string _ItemColumn = "";
      private string _ItemType = "";
      private ToolStrip tsMenu;
      private ToolStripButton tsMenuNew;
      private ToolStripButton tsMenuEdit;
      private ToolStripButton tsMenuDel;
      private MyPanel myPanel1;
      private MyPanel myPanel3;
      private MyPanel myPanel2;
      private MyHeadControl myHeadControl1;
      private MyBorder myBorder1;

      /// <summary>
      /// itemTitle becomes the caption, and that caption is reused in notices and passed to
      /// FormItemBusCol as its title.
      /// </summary>
      public FormListBusCol(string itemTitle,string itemType,string itemColumn) {
         this.InitializeComponent();
         this.Text = itemTitle;
         this.labelTitle.Text = "请选择" + itemTitle;
         this._ItemType = itemType;
         this._ItemColumn = itemColumn;
      }

      /// <summary>
      /// AppDataSet must be assigned before BindData and RefreshItem, since both read it.
      /// </summary>
      protected override void OnPostLoad(EventArgs e) {
         this.TvItem.ImageList = ResSrv.AppImageList;

         this.AppDataSet = WinSrv.ItemDataGet("aop_typecol1", this._ItemType, this._ItemColumn);
         this.BindData();

         this.RefreshItem(null);
      }

      /// <summary>
      /// Root nodes are rows whose parent is the empty string, the same value new and edit write
      /// when no parent is chosen.
      /// </summary>
      private void RefreshItem(MyTreeNode parentNode) {
         this.TvItem.Nodes.Clear();

         this.TvItem.BindSource = this.AppDataSet.Tables[0];
         this.TvItem.BindParent = "typecol1_parent";
         this.TvItem.BindChild = "typecol1_id";
         this.TvItem.BindText = "typecol1_name";
         this.TvItem.BindType = "typecol1_type";
         this.TvItem.BindSort = "typecol1_no";
         this.TvItem.addMyTreeNode("typecol1_parent=''");
      }

      /// <summary>
      /// Rows without a DataRow return -1; otherwise the node gets the same image when normal and
      /// selected, and 1 is returned.
      /// </summary>
      private int TvItem_PreAddTreeNode(object sender,TreeNodeEventArgs e) {
         if(null == e.DataRow) {
            return -1;
         }

         string imageKey = ResSrv.GetImageKey("B10");
         e.Node.ImageKey = imageKey;
         e.Node.SelectedImageKey = imageKey;

         return 1;
      }

      /// <summary>
      /// The sort number offered is (row count + 1) * 10, so 4 rows suggest 50. The dialog's
      /// Message is read as {name, sort number, parent text}. The parent is found by text and the
      /// first match wins, so duplicate names attach to the earliest node; empty text makes a root
      /// item.
      /// </summary>
      private void tsMenuNew_Click(object sender,EventArgs e) {
         MyTreeNode selectNode = this.TvItem.SelectedNode as MyTreeNode;

         FormItemBusCol formItemBusCol = new FormItemBusCol(this.Text,"",(this.AppDataSet.Tables[0].Rows.Count + 1) * 10,null == selectNode ? "" : selectNode.Text,this._ItemType,this._ItemColumn);
         formItemBusCol.Text = this.Text;
         if(DialogResult.OK == formItemBusCol.ShowDialog()) {
            object[] item = formItemBusCol.Message as object[];

            DataRow row = this.AppDataSet.Tables[0].NewRow();
            row["typecol1_org"] = WinSrv.SessionOrg;
            row["typecol1_id"] = WinSrv.NewGuid;
            row["typecol1_type"] = this._ItemType;
            row["typecol1_column"] = this._ItemColumn;
            row["typecol1_name"] = item[0].ToString();
            row["typecol1_sta"] = "1";
            row["typecol1_no"] = int.Parse(item[1].ToString());

            selectNode = null;
            if(!string.IsNullOrEmpty(item[2].ToString())) {
               var list = this.TvItem.FindNodeFromText(item[2].ToString());
               if(list.Count > 0) {
                  selectNode = list[0];
               }
            }
            row["typecol1_parent"] = null == selectNode ? "" : selectNode.NodeID;
            this.AppDataSet.Tables[0].Rows.Add(row);

            // AcceptChanges after a successful save keeps the added row from counting as pending
            // in later saves; the new node is placed under the resolved parent and selected.
            try {
               WinSrv.ItemDataSet("",this.AppDataSet);
               this.AppDataSet.AcceptChanges();

               MyTreeNode n = this.TvItem.addMyTreeNode(selectNode,row);
               if(null != selectNode) {
                  selectNode.Expand();
               }
               this.TvItem.SelectedNode = n;
            } catch(System.Net.WebException we) {
               this.MessageBoxShow(we.GetType().GUID.ToString(),"网络中断或者不稳定，请检查您的网络。",we);
            } catch(Exception ex) {
               this.AppDataSet.RejectChanges();
               this.MessageBoxShow(ex.GetType().GUID.ToString(),"系统发生了一个异常，请联系云记本客服。",ex);
            }
         }
      }

      /// <summary>
      /// Edits the node's bound row in place, so a change to name, sort number or parent is already
      /// in the table when it is saved.
      /// </summary>
      private void tsMenuEdit_Click(object sender,EventArgs e) {
         MyTreeNode selectNode = this.TvItem.SelectedNode as MyTreeNode;
         if(null == selectNode) {
            this.NotifyBoxShow("","请先选定要修改的【" + this.Text + "】",false);
            return;
         }

         FormItemBusCol formItemBusCol = new FormItemBusCol(this.Text,selectNode.Text,(int)selectNode.NodeRow["typecol1_no"],null == selectNode.Parent ? "" : selectNode.Parent.Text,this._ItemType,this._ItemColumn);
         formItemBusCol.Text = this.Text;
         if(DialogResult.OK == formItemBusCol.ShowDialog()) {
            object[] item = formItemBusCol.Message as object[];
            selectNode.NodeRow["typecol1_name"] = item[0].ToString();
            selectNode.NodeRow["typecol1_no"] = int.Parse(item[1].ToString());
            MyTreeNode parentNode = null;
            if(!string.IsNullOrEmpty(item[2].ToString())) {
               var list = this.TvItem.FindNodeFromText(item[2].ToString());
               if(list.Count > 0) {
                  parentNode = list[0];
               }

               // If the target's path contains the edited node's path, the target is the node
               // itself or one of its descendants, and the edit stops before saving.
               if(null != parentNode && parentNode.ValueFullPath.Contains(selectNode.ValueFullPath)) { //排除父子隶属关系
                  return;
               }
            }
            selectNode.NodeRow["typecol1_parent"] = null == parentNode ? "" : parentNode.NodeID;

            // The tree changes only after the save succeeds: the node is detached and re-added
            // under the new parent, or at root level.
            try {
               WinSrv.ItemDataSet("",this.AppDataSet);

               selectNode.Text = item[0].ToString();
               selectNode.Remove();
               if(null == parentNode) {
                  this.TvItem.Nodes.Add(selectNode);
               } else {
                  parentNode.Nodes.Add(selectNode);
               }
            } catch(Exception ex) {
               this.AppDataSet.RejectChanges();
               this.MessageBoxShow(ex.GetType().GUID.ToString(),ex.Message,ex.StackTrace,false);
            }
         }
      }

      /// <summary>
      /// The row is marked deleted before saving so the deletion is part of the sent DataSet; the
      /// node is removed only if the save succeeds.
      /// </summary>
      private void tsMenuDel_Click(object sender,EventArgs e) {
         MyTreeNode selectNode = this.TvItem.SelectedNode as MyTreeNode;
         if(null == selectNode) {
            this.NotifyBoxShow("","请先选定要删除的【" + this.Text + "】",false);
            return;
         }

         if(DialogResult.OK == this.NotifyBoxShow("","确定删除【" + selectNode.Text + "】",true)) {
            try {
               selectNode.NodeRow.Delete();
               WinSrv.ItemDataSet("",this.AppDataSet);

               selectNode.Remove();
            } catch(Exception ex) {
               this.AppDataSet.RejectChanges();
               this.MessageBoxShow(ex.GetType().GUID.ToString(),ex.Message,ex.StackTrace,false);
            }
         }
      }

      /// <summary>
      /// Double-clicking a node confirms the selection exactly like the OK button.
      /// </summary>
      private void TvItem_NodeMouseDoubleClick(object sender,TreeNodeMouseClickEventArgs e) {
         this.bOk_Click(sender,new EventArgs());
      }

      private void bOk_Click(object sender,EventArgs e) {
         if(null == this.TvItem.SelectedNode) {
            this.NotifyBoxShow("","必须选定" + this.Text,false);
            return;
         }

         this.Message = this.TvItem.SelectedNode.Text;
         this.DialogResult = DialogResult.OK;
         return;
      }

      private void myPictureBox2_Click(object sender,EventArgs e) {
         this.Close();
      }

      /// <summary>
      /// Both the header panel and the head control hand mouse-down to OnFormMouseMove.
      /// </summary>
      private void myPanel2_MouseDown(object sender,MouseEventArgs e) {
         this.OnFormMouseMove();
      }

      private void myHeadControl1_MouseDown(object sender,MouseEventArgs e) {
         this.OnFormMouseMove();
      }

      /// <summary>
      /// bCancel closes through its DialogResult.Cancel, while bOk has none and relies on
      /// bOk_Click. myPanel1 holds header myPanel2 docked at the top and content myPanel3 filling
      /// the rest. TvItem.DoubleClick is also wired directly to bOk_Click.
      /// </summary>
      private void InitializeComponent() {
         this.bCancel = new Soldevex.Win.MyButton();
         this.bOk = new Soldevex.Win.MyButton();
         this.TvItem = new Soldevex.Win.MyTreeView();
         this.labelTitle = new System.Windows.Forms.Label();
         this.tsMenu = new System.Windows.Forms.ToolStrip();
         this.tsMenuNew = new System.Windows.Forms.ToolStripButton();
         this.tsMenuEdit = new System.Windows.Forms.ToolStripButton();
         this.tsMenuDel = new System.Windows.Forms.ToolStripButton();
         this.myPanel1 = new Soldevex.Win.MyPanel();
         this.myPanel3 = new Soldevex.Win.MyPanel();
         this.myPanel2 = new Soldevex.Win.MyPanel();
         this.myHeadControl1 = new Soldevex.Win.MyHeadControl();
         this.myBorder1 = new Soldevex.Win.MyBorder();
         this.tsMenu.SuspendLayout();
         this.myPanel1.SuspendLayout();
         this.myPanel3.SuspendLayout();
         this.myPanel2.SuspendLayout();
         this.SuspendLayout();
         //
         // bCancel
         //
         this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.bCancel.BackColor = System.Drawing.Color.White;
         this.bCancel.CanReadOnly = true;
         this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.bCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))),((int)(((byte)(204)))),((int)(((byte)(204)))));
         this.bCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.bCancel.Location = new System.Drawing.Point(287,81);
         this.bCancel.MouseDownImage = null;
         this.bCancel.MouseEnterImage = null;
         this.bCancel.Name = "bCancel";
         this.bCancel.Selected = false;
         this.bCancel.Size = new System.Drawing.Size(88,23);
         this.bCancel.TabIndex = 8;
         this.bCancel.Text = "取消";
         this.bCancel.TransparentColor = System.Drawing.Color.Transparent;
         this.bCancel.UseVisualStyleBackColor = false;
         //
         // bOk
         //
         this.bOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.bOk.BackColor = System.Drawing.Color.White;
         this.bOk.CanReadOnly = true;
         this.bOk.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))),((int)(((byte)(204)))),((int)(((byte)(204)))));
         this.bOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.bOk.Location = new System.Drawing.Point(287,50);
         this.bOk.MouseDownImage = null;
         this.bOk.MouseEnterImage = null;
         this.bOk.Name = "bOk";
         this.bOk.Selected = false;
         this.bOk.Size = new System.Drawing.Size(88,23);
         this.bOk.TabIndex = 7;
         this.bOk.Text = "确认";
         this.bOk.TransparentColor = System.Drawing.Color.Transparent;
         this.bOk.UseVisualStyleBackColor = false;
         this.bOk.Click += new System.EventHandler(this.bOk_Click);
         //
         // TvItem
         // 
         this.TvItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
         this.TvItem.BindSource = null;
         this.TvItem.CanReadOnly = true;
         this.TvItem.Location = new System.Drawing.Point(4,50);
         this.TvItem.Name = "TvItem";
         this.TvItem.Size = new System.Drawing.Size(265,333);
         this.TvItem.TabIndex = 6;
         this.TvItem.PreAddTreeNode += new Soldevex.Win.PreAddTreeNodeEventHandler(this.TvItem_PreAddTreeNode);
         this.TvItem.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TvItem_NodeMouseDoubleClick);
         this.TvItem.DoubleClick += new System.EventHandler(this.bOk_Click);
         //
         // labelTitle
         //
         this.labelTitle.AutoEllipsis = true;
         this.labelTitle.Location = new System.Drawing.Point(7,15);
         this.labelTitle.Name = "labelTitle";
         this.labelTitle.Size = new System.Drawing.Size(148,25);
         this.labelTitle.TabIndex = 12;
         this.labelTitle.Text = "请选择地区:";
         //
         // tsMenu
         //
         this.tsMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.tsMenu.BackColor = System.Drawing.Color.Transparent;
         this.tsMenu.Dock = System.Windows.Forms.DockStyle.None;
         this.tsMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
         this.tsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuNew,
            this.tsMenuEdit,
            this.tsMenuDel});
         this.tsMenu.Location = new System.Drawing.Point(193,10);
         this.tsMenu.Name = "tsMenu";
         this.tsMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
         this.tsMenu.Size = new System.Drawing.Size(72,25);
         this.tsMenu.TabIndex = 13;
         this.tsMenu.Text = "toolStrip1";
         //
         // tsMenuNew
         //
         this.tsMenuNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
         this.tsMenuNew.Image = global::Soldevex.Note.Properties.Resources._990223;
         this.tsMenuNew.ImageTransparentColor = System.Drawing.Color.Magenta;
         this.tsMenuNew.Name = "tsMenuNew";
         this.tsMenuNew.Size = new System.Drawing.Size(23,22);
         this.tsMenuNew.Text = "新增";
         this.tsMenuNew.Click += new System.EventHandler(this.tsMenuNew_Click);
         //
         // tsMenuEdit
         //
         this.tsMenuEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
         this.tsMenuEdit.Image = global::Soldevex.Note.Properties.Resources._990228;
         this.tsMenuEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
         this.tsMenuEdit.Name = "tsMenuEdit";
         this.tsMenuEdit.Size = new System.Drawing.Size(23,22);
         this.tsMenuEdit.Text = "修改";
         this.tsMenuEdit.Click += new System.EventHandler(this.tsMenuEdit_Click);
         //
         // tsMenuDel
         //
         this.tsMenuDel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
         this.tsMenuDel.Image = global::Soldevex.Note.Properties.Resources._990220;
         this.tsMenuDel.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
         this.tsMenuDel.ImageTransparentColor = System.Drawing.Color.Magenta;
         this.tsMenuDel.Name = "tsMenuDel";
         this.tsMenuDel.Size = new System.Drawing.Size(23,22);
         this.tsMenuDel.Text = "删除";
         this.tsMenuDel.Click += new System.EventHandler(this.tsMenuDel_Click);
         //
         // myPanel1
         //
         this.myPanel1.BackColor = System.Drawing.Color.Transparent;
         this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))),((int)(((byte)(250)))),((int)(((byte)(250)))));
         this.myPanel1.Controls.Add(this.myPanel3);
         this.myPanel1.Controls.Add(this.myPanel2);
         this.myPanel1.Location = new System.Drawing.Point(0,0);
         this.myPanel1.MouseDownImage = null;
         this.myPanel1.MouseEnterImage = null;
         this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
         this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
         this.myPanel1.Name = "myPanel1";
         this.myPanel1.Padding = new System.Windows.Forms.Padding(1);
         this.myPanel1.Size = new System.Drawing.Size(393,421);
         this.myPanel1.TabIndex = 14;
         this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
         //
         // myPanel3
         //
         this.myPanel3.BackColor = System.Drawing.Color.White;
         this.myPanel3.BorderColor = System.Drawing.Color.Transparent;
         this.myPanel3.Controls.Add(this.tsMenu);
         this.myPanel3.Controls.Add(this.bCancel);
         this.myPanel3.Controls.Add(this.labelTitle);
         this.myPanel3.Controls.Add(this.TvItem);
         this.myPanel3.Controls.Add(this.bOk);
         this.myPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
         this.myPanel3.Location = new System.Drawing.Point(1,31);
         this.myPanel3.MouseDownImage = null;
         this.myPanel3.MouseEnterImage = null;
         this.myPanel3.MouseLeaveColor = System.Drawing.Color.Transparent;
         this.myPanel3.MouseOnColor = System.Drawing.Color.Transparent;
         this.myPanel3.Name = "myPanel3";
         this.myPanel3.Size = new System.Drawing.Size(391,389);
         this.myPanel3.TabIndex = 15;
         this.myPanel3.TransparentColor = System.Drawing.Color.Transparent;
         //
         // myPanel2
         // 
         this.myPanel2.BorderColor = System.Drawing.Color.White;
         this.myPanel2.Controls.Add(this.myBorder1);
         this.myPanel2.Controls.Add(this.myHeadControl1);
         this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
         this.myPanel2.Location = new System.Drawing.Point(1,1);
         this.myPanel2.MouseDownImage = null;
         this.myPanel2.MouseEnterImage = null;
         this.myPanel2.MouseLeaveColor = System.Drawing.Color.Transparent;
         this.myPanel2.MouseOnColor = System.Drawing.Color.Transparent;
         this.myPanel2.Name = "myPanel2";
         this.myPanel2.Size = new System.Drawing.Size(391,30);
         this.myPanel2.TabIndex = 14;
         this.myPanel2.TransparentColor = System.Drawing.Color.Transparent;
         this.myPanel2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPanel2_MouseDown);
         //
         // myHeadControl1
         //
         this.myHeadControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))),((int)(((byte)(242)))),((int)(((byte)(242)))));
         this.myHeadControl1.Dock = System.Windows.Forms.DockStyle.Fill;
         this.myHeadControl1.Location = new System.Drawing.Point(0,0);
         this.myHeadControl1.MaxVisible = false;
         this.myHeadControl1.MinVisible = false;
         this.myHeadControl1.Name = "myHeadControl1";
         this.myHeadControl1.Size = new System.Drawing.Size(391,30);
         this.myHeadControl1.TabIndex = 0;
         this.myHeadControl1.Tittle = "云记本 - 候选列表";
         this.myHeadControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myHeadControl1_MouseDown);
         //
         // myBorder1
         //
         this.myBorder1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))),((int)(((byte)(228)))),((int)(((byte)(228)))));
         this.myBorder1.BorderColor = System.Drawing.Color.Transparent;
         this.myBorder1.Dock = System.Windows.Forms.DockStyle.Bottom;
         this.myBorder1.Location = new System.Drawing.Point(0,29);
         this.myBorder1.MouseDownImage = null;
         this.myBorder1.MouseEnterImage = null;
         this.myBorder1.MouseLeaveColor = System.Drawing.Color.Transparent;
         this.myBorder1.MouseOnColor = System.Drawing.Color.Transparent;
         this.myBorder1.Name = "myBorder1";
         this.myBorder1.Size = new System.Drawing.Size(391,1);
         this.myBorder1.TabIndex = 1;
         this.myBorder1.TransparentColor = System.Drawing.Color.Transparent;
         //
         // FormListBusCol
         //
         this.BackColor = System.Drawing.Color.White;
         this.ClientSize = new System.Drawing.Size(393,421);
         this.Controls.Add(this.myPanel1);
         this.Name = "FormListBusCol";
         this.Text = "云记本 - 候选列表";
         this.tsMenu.ResumeLayout(false);
         this.tsMenu.PerformLayout();
         this.myPanel1.ResumeLayout(false);
         this.myPanel3.ResumeLayout(false);
         this.myPanel3.PerformLayout();
         this.myPanel2.ResumeLayout(false);
         this.ResumeLayout(false);

      }

      /// <summary>
      /// Disposes the component container only when disposing and it exists, then always calls
      /// base.Dispose.
      /// </summary>
      protected override void Dispose(bool disposing) {
         if(disposing && (this.components != null)) {
            this.components.Dispose();
         }
         base.Dispose(disposing);
      }
   }
}
