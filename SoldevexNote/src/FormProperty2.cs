/*
 * Shows and edits the per-user rights rows (table aop_itemown) of one item. In tree mode, from the
 * parameterless constructor, the left pane lists note items or customer items fetched through
 * WinSrv.ItemListGet and cached in dicToTree, and selecting a node loads that item's rights into
 * dgvItem through getUserPower. In single-item mode, from the AppID constructor, the tree pane is
 * hidden and only the given item is loaded. Added users and edited cells stay in AppDataSet until
 * UpdateDs merges and submits them. A deletion is submitted at once, and changing the tree
 * selection first offers to submit pending changes.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Soldevex.Common;
using Soldevex.Win;
using Soldevex.Note.Properties;

namespace Soldevex.Note
{
    /// <summary>
    /// 权限设置窗体
    /// </summary>
    public partial class FormProperty2 : MyForm
    {
        /// <summary>
        /// Last mouse position over myPictureBox2, so the tooltip and cursor are only reset when
        /// the pointer has moved on both axes.
        /// </summary>
        private int x = 0;
        private int y = 0;
        /// <summary>
        /// Item selected in the note tree; set by InitTreeView and by mytreeNote_AfterSelect, and
        /// read when _type is "B11".
        /// </summary>
        private MyTreeNode nodeNote = null;
        /// <summary>
        /// Item selected in the customer tree; set only by mytreeCust_AfterSelect, and read when
        /// _type is "B21".
        /// </summary>
        private MyTreeNode nodeCust = null;

        /// <summary>
        /// 笔记本Node
        /// </summary>
        public MyTreeNode NodeNote
        {
            set
            {
                nodeNote = value;
            }
        }

        /// <summary>
        /// 客户Node
        /// </summary>
        public MyTreeNode NodeCust
        {
            set
            {
                nodeCust = value;
            }
        }

        /// <summary>
        /// 笔记类型
        /// </summary>
        public string _Type
        {
            set
            {
                _type = value;
            }
        }
        /// <summary>
        /// Item type passed to WinSrv.ItemDataSet when saving; "B11" for the note tab, "B21" for
        /// the customer tab.
        /// </summary>
        private string _type;
        /// <summary>
        /// Item id used in single-item mode instead of a tree node.
        /// </summary>
        private string _appID;
        /// <summary>
        /// True selects tree mode; the AppID constructor sets it to false, and Load, the add-member
        /// handler and myButton1 branch on it.
        /// </summary>
        private bool _flag = true;     //笔记
        private bool IsAdd = true;
        /// <summary>
        /// Id of the item whose rights are shown; Load, the AfterSelect handlers and myButton1 keep
        /// it current, and it is the id checked by WinSrv.IsAdminAuthority.
        /// </summary>
        private string nodeID;
        /// <summary>
        /// The data set loaded last; CheckDsModified inspects it for unsaved rows. getUserPower
        /// assigns it the same object as AppDataSet.
        /// </summary>
        private DataSet _lastDS = null;
        /// <summary>
        /// Item lists keyed "B1" (notes) and "B2" (customers), so each list is fetched from WinSrv
        /// only once per form; a null result is cached too and then never refetched.
        /// </summary>
        Dictionary<string, DataSet> dicToTree = new Dictionary<string, DataSet>();

        /// <summary>
        /// 无参构造
        /// </summary>
        public FormProperty2()
        {
            InitializeComponent();
            this.HasShadown = false;
            // Tree mode starts on the note tab, matching myTab1 being marked Selected.
            this._Type = "B11";
        }

        /// <summary>
        /// 传Node构造
        /// </summary>
        /// <param name="AppID">Node的NodeID</param>
        /// <param name="Add">IsAdd</param>
        public FormProperty2(string AppID, bool Add)
        {
            InitializeComponent();
            this.HasShadown = false;
            // Collapses the tree pane and then shrinks the form by that pane's width and by the
            // bottom button bar's height; the grid gains that height back, so the window holds
            // only the rights grid.
            splitContainer1.Panel1Collapsed = true;
            myPanelHead.Visible = false;
            IsAdd = Add;     //判断是否是存储或直接保存
            myButton1.Visible = false;
            this.Width -= splitContainer1.Panel1.Width;
            this.Height -= myPanelBottom.Height;
            dgvItem.Height += myPanelBottom.Height;
            myPanelHead.Visible = false;
            splitContainer1.Dock = DockStyle.Fill;
            mprightbuttom.BackColor = Color.White;
            mpleftbottom.BackColor = Color.White;
            // Switches Load and the add-member handler to use _appID instead of a tree node.
            _flag = false;
            _appID = AppID;
        }    

        /// <summary>
        /// 绑定Note
        /// </summary>
        public void InitTreeView()
        {
            DataSet noteds=null;
            // Only the first call asks the server; later calls reuse the cached data set.
            if (dicToTree.ContainsKey("B1"))
            {
                dicToTree.TryGetValue("B1", out noteds);
            }
            else
            {
                 noteds = WinSrv.ItemListGet("B1");
                 dicToTree.Add("B1", noteds);
            }          

            // An empty or missing list leaves the tree as it is and nodeNote stays null; Load then
            // passes null to getUserPower, and its general catch reports the resulting exception.
            if (noteds != null && noteds.Tables.Count != 0 && noteds.Tables[0].Rows.Count > 0)
            {
                this.mytreeNote.Nodes.Clear();
                //笔记绑定Note
                mytreeNote.BindSource = noteds.Tables[0];
                mytreeNote.BindParent = "item_parent";
                mytreeNote.BindChild = "item_id";
                mytreeNote.BindText = "item_name";
                mytreeNote.BindType = "type1_type";
                mytreeNote.BindSort = "item_no,item_name";
                // Builds the tree from rows whose item_parent is empty, linking children by
                // item_id and item_parent, sorted by item_no and then item_name.
                mytreeNote.addMyTreeNode("item_parent=''");
                this.mytreeNote.ExpandAll();

                if (this.mytreeNote.Nodes.Count > 0)
                {
                    this.mytreeNote.SelectedNode = this.mytreeNote.Nodes[0];
                    // Set explicitly so Load has a node to pass to getUserPower right after this
                    // call.
                    this.NodeNote = this.mytreeNote.Nodes[0] as MyTreeNode;
                }
                this.mytreeNote.Dock = DockStyle.Fill;
            }
        }     

        /// <summary>
        /// 绑定并获取权限
        /// </summary>
        /// <param name="myselectnode"></param>
        private void getUserPower(MyTreeNode myselectnode)
        {
            try
            {
                // Loads the item and its rights rows; the label below is shown when no aop_itemown
                // table or no rows came back.
                this.AppDataSet = WinSrv.ItemDataGet("aop_itemB11", myselectnode.NodeID);
                _lastDS = this.AppDataSet;
                if (this.AppDataSet.Tables["aop_itemown"] == null || this.AppDataSet.Tables.Count == 0 || this.AppDataSet.Tables["aop_itemown"].Rows.Count == 0)
                {
                    this.myLabel3.Visible = true;
                }
                else
                {
                    this.myLabel3.Visible = false;
                }
                this.BindData();
            }
            catch (Exception exp)
            {
                // Only the message is kept, so a WebException thrown here reaches Load's general
                // catch, not its network catch.
                throw new Exception(exp.Message);
            }
        }

        /// <summary>
        /// Single-item variant: loads by the given id and binds without updating the no-records
        /// label.
        /// </summary>
        private void getUserPower(string AppID)
        {
            try
            {
                this.AppDataSet = WinSrv.ItemDataGet("aop_itemB11", AppID);
                _lastDS = this.AppDataSet;
                this.BindData();
            }
            catch (Exception exp)
            {
                throw new Exception(exp.Message);
            }
        }

        #region  其它
        private void myButtonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        } 
        #endregion

        /// <summary>
        /// 关闭权限设置窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        #region  权限批量设置
        /// <summary>
        /// 加载权限设置窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormProperty2_Load(object sender, EventArgs e)
        {
            try
            {         
                // Tree mode loads the tree and the first note node; single-item mode loads _appID
                // directly.
                if (_flag==true)
                {                                     
                    this.InitTreeView();
                    this.getUserPower(nodeNote);
                    this.nodeID = nodeNote.NodeID;
                }
                else
                {
                    this.getUserPower(_appID);
                    this.nodeID = _appID;
                }
                //判断是否有权限添加成员
                if (WinSrv.IsAdminAuthority(nodeID))
                {
                    // With admin authority the add icon is the first image, the delete column
                    // (index 9, delUser) is shown and the grid is editable; otherwise the second
                    // image is used, the column is hidden, the form narrows by 20 to match that
                    // column's width and the grid becomes read-only.
                    myPictureBox2.Image = imageList2.Images[0];
                    dgvItem.Columns[9].Visible = true;
                    dgvItem.ReadOnly = false;
                }
                else
                {
                    myPictureBox2.Image = imageList2.Images[1];
                    dgvItem.Columns[9].Visible = false;
                    this.Width -= 20;
                    dgvItem.ReadOnly = true;
                }
            }
            catch (System.Net.WebException exw)
            {
                // Network errors get their own message; any other exception first reverts
                // AppDataSet's unsaved changes.
                MessageBoxShow(exw.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", exw);
            }
            catch (Exception ex)
            {
                this.AppDataSet.RejectChanges();                
                MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系示例软件客服。", ex);
            }
        }

        /// <summary>
        /// 笔记本按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void myTab1_Click(object sender, EventArgs e)
        {
            this.mytreeCust.Visible = false;
            this.mytreeNote.Visible = true;
            // Switches saves back to the note type and reloads the rights of the last selected
            // note node.
            this._Type = "B11";
            this.getUserPower(nodeNote);            
        }

        /// <summary>
        /// 客户本按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void myTab2_Click(object sender, EventArgs e)
        {        
            DataSet custds=null;
            // Same cache-then-fetch pattern as InitTreeView, keyed "B2".
            if (dicToTree.ContainsKey("B2")) 
            {
                dicToTree.TryGetValue("B2", out custds);
            }
            else
            {
                 custds = WinSrv.ItemListGet("B2");
                 dicToTree.Add("B2", custds);
            }                             

            // With an empty customer list nothing changes: the note tree stays visible and _type
            // stays as it was.
            if (custds != null && custds.Tables.Count != 0 && custds.Tables[0].Rows.Count > 0)
            {
                // The customer tree is rebuilt from the cached data on every click of this tab.
                this.mytreeCust.Nodes.Clear();
                mytreeCust.BindSource = custds.Tables[0];
                mytreeCust.BindParent = "item_parent";
                mytreeCust.BindChild = "item_id";
                mytreeCust.BindText = "item_name";
                mytreeCust.BindType = "type1_type";
                mytreeCust.BindSort = "item_no,item_name";

                mytreeCust.addMyTreeNode("item_parent=''");
                this.mytreeCust.ExpandAll();

                //绑定客户本可显示的结点
                if (this.mytreeCust.Nodes.Count > 0)
                {
                    this.mytreeCust.SelectedNode = this.mytreeCust.Nodes[0];                    
                }

                this.mytreeCust.Dock = DockStyle.Fill;
                this.mytreeCust.Visible = true;
                this.mytreeNote.Visible = false;
                // The type and node are set together, so a later save and myButton1 refer to the
                // customer item.
                this._Type = "B21";
                this.getUserPower(nodeCust);
            }
        }     

        /// <summary>
        /// 添加部门或成员按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void myPictureBox2_Click(object sender, EventArgs e)
        {
            // Three outcomes: org type other than "5" without admin authority opens MemberFrm; org
            // type "5" without admin authority only shows a notice; admin authority goes on to
            // pick users.
            if (WinSrv.SessionOrgType != "5" && !WinSrv.IsAdminAuthority(nodeID))
            {
                MemberFrm _v = new MemberFrm();
                _v.ShowDialog();
                return;
            }
            else if (WinSrv.SessionOrgType == "5" && !WinSrv.IsAdminAuthority(nodeID))
            {
                NotifyBoxShow("", "需要超级管理员授权“管理”权限才能设置权限。", false);
                return;
            }
            #region 员工选择界面
            // The picker is disposed when the block ends; Message is read while it is still open.
            using (FormListGod fmp = new FormListGod(true))
            {
                if (fmp.ShowDialog() == DialogResult.OK)
                {
                    List<HashItem> _h = fmp.Message as List<HashItem>;
                    // A null or non-List<HashItem> Message ends the handler without changes.
                    if (_h == null) { return; }                  
                    string id = "";
                    string nodeID=string.Empty;
                    // Local nodeID hides the field; in tree mode it follows the active tab, e.g.
                    // _type "B21" takes nodeCust.NodeID.
                    if (_flag == true)
                    {
                        nodeID = _type == "B11" ? nodeNote.NodeID : nodeCust.NodeID;
                    }
                    else
                    {
                        nodeID = _appID;
                    }
                    // Each picked entry's Value is the owner id and its Text becomes the display
                    // name in the last column.
                    foreach (HashItem dr in _h)
                    {
                        id = dr.Value;
                        //添加记录到用户表中
                        if (
                            AppDataSet.Tables["aop_itemown"].Select(
                                "itemown_item = '" + nodeID + "' AND itemown_own = '" + id + "'").Length == 0)
                        {
                            // Only pairs of item and owner not already in the table are added, so
                            // picking the same user twice adds one row. A new row has the values
                            // '2' and '1' followed by six '0' values; it stays unsaved until
                            // UpdateDs runs.
                            AppDataSet.Tables["aop_itemown"].Rows.Add(new object[]
                                                                          {
                                                                              WinSrv.SessionOrg, nodeID, id, '2',
                                                                              '1', '0', '0', '0', '0', '0', '0',
                                                                              dr.Text
                                                                          });
                        }
                    }
                    // The grid now has rows, so the "no records" label is hidden even if every
                    // pick was a duplicate.
                    this.myLabel3.Visible = false;
                }
            }
            #endregion
        }

        void mytreeNote_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Records the new note node, reloads its rights and makes it the item used for
            // authority checks.
            this.NodeNote = this.mytreeNote.SelectedNode as MyTreeNode;
            this.getUserPower(nodeNote);
            nodeID = nodeNote.NodeID;
        }

        /// <summary>
        /// 移动窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void myPanelHead_MouseDown(object sender, MouseEventArgs e)
        {
            // The header panel works as a drag handle for moving the form.
            this.OnFormMouseMove();
        }

        /// <summary>
        /// 客户本树结点选中事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mytreeCust_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this.NodeCust = this.mytreeCust.SelectedNode as MyTreeNode;
            this.getUserPower(nodeCust);
            nodeID = nodeCust.NodeID;
        }

        #endregion

        /// <summary>
        /// 检查数据是否改变
        /// </summary>
        private void CheckDsModified()
        {
            // Runs from both trees' BeforeSelect, before the next item's data replaces AppDataSet.
            // It looks only at Tables[1] of the last loaded set and asks once per changed, added
            // or deleted row.
            if (this._lastDS != null &&  this._lastDS.Tables.Count > 1 && this._lastDS.Tables[1].Rows.Count > 0)
            {
                foreach (DataRow dr in this._lastDS.Tables[1].Rows)
                {
                    if (dr.RowState == DataRowState.Modified || dr.RowState == DataRowState.Added ||
                        dr.RowState == DataRowState.Deleted)
                    {
                        // Answering No moves on to the next changed row, which asks again; once
                        // the new node is loaded, unsaved rows are gone because AppDataSet is
                        // replaced.
                        if (MessageBox.Show("权限发生改变,是否提交更改?", "提示", MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            lock (this.AppDataSet)
                            {
                                //提交之前的改变
                                try
                                {
                                    // The save runs on the UI thread and finishes before the
                                    // next folder's data is loaded.
                                    this.UpdateDs();
                                }
                                catch (Exception exp)
                                {
                                    // The cache is reverted so the merge made inside UpdateDs does
                                    // not stay after a failed save.
                                    WinSrv.ItemCache.RejectChanges();
                                    MessageBoxShow(exp.Message, exp.ToString(), false);
                                }
                                // One confirmed save covers the whole data set, so the remaining
                                // rows are not checked.
                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 更改改变的数据
        /// </summary>
        private void UpdateDs()
        {
            // The aop_item table is merged into the shared cache first and accepted only after
            // ItemDataSet succeeds; callers call RejectChanges on the cache when any step throws.
            WinSrv.ItemCache.Merge(this.AppDataSet.Tables["aop_item"], false, MissingSchemaAction.Ignore);                           
            WinSrv.ItemDataSet(_type, this.AppDataSet, true);
            WinSrv.ItemCache.AcceptChanges(); 
            // Tells listeners of the form that a save finished.
            this.OnSubmited();
        }

        /// <summary>
        /// 确定按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bOk_Click(object sender, EventArgs e)
        {          
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;                 
                // The dialog closes with OK only if the save succeeds; on failure the form stays
                // open with its changes.
                UpdateDs();
                DialogResult = DialogResult.OK;   //选中
                Close();
            }
            catch (Exception exp)
            {
                WinSrv.ItemCache.RejectChanges();
                MessageBoxShow(exp.Message, exp.ToString(), false);
                return;
            }
        }

        /// <summary>
        /// 鼠标移到授权添加图片上面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void myPictureBox2_MouseMove(object sender, MouseEventArgs e)
        {
            // Both coordinates must differ from the stored ones for the tooltip and hand cursor to
            // be set again.
            if (this.x!=e.X && this.y != e.Y)
            {               
                toolTip1.SetToolTip(myPictureBox2, "点我添加部门或成员");              
                this.Cursor = System.Windows.Forms.Cursors.Hand;
                this.x = e.X;
                this.y = e.Y;
            }
        }

        /// <summary>
        /// 鼠标离开授权添加图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void myPictureBox2_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// 删除权限
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvItem_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Ignores header clicks (index -1) and clicks while no row is selected.
            if (e.ColumnIndex == -1 || e.RowIndex == -1 || dgvItem.SelectedRows.Count == 0)
                return;

            // Column 9 is the delUser image column, the last one in the grid.
            if (e.ColumnIndex == 9)
            {                
                // Refuses to delete the last rights row when the first row of Tables[0] has an
                // empty item_parent, so such an item always keeps at least one entry.
                if (AppDataSet.Tables["aop_itemown"].Rows.Count == 1 && AppDataSet.Tables[0].Rows[0]["item_parent"].ToString() == "")
                {
                    MessageBoxShow("权限不允许为空！");
                    return;
                }
                // Column 0 holds the user name, shown in the confirmation text.
                string b = dgvItem.Rows[dgvItem.CurrentCell.RowIndex].Cells[0].Value.ToString();
                const string msg = "你确定将[{0}]删除?";
                if (MessageBox.Show(String.Format(msg, b), "用户权限删除",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    this.Cursor = Cursors.Hand;           
                        try
                        {                           
                            // The deletion is submitted at once with the same merge, save and
                            // accept steps as UpdateDs, along with any other pending edits in
                            // AppDataSet.
                            dgvItem.DeleteRow();
                            WinSrv.ItemCache.Merge(this.AppDataSet.Tables["aop_item"], false, System.Data.MissingSchemaAction.Ignore);                
                            WinSrv.ItemDataSet(_type, this.AppDataSet, true);
                            WinSrv.ItemCache.AcceptChanges();
                            OnSubmited();
                            NotifyBoxShow("", "删除成功.", false);
                        }
                        catch (Exception exc)
                        {
                            WinSrv.ItemCache.RejectChanges();
                            MessageBoxShow(exc.Message, exc.ToString(), false);
                            return;
                        }
                        finally
                        {
                            // Restores the cursor on success, on failure and on the early return.
                            this.Cursor = Cursors.Default;
                        }
                    }
                }
        }


        private void myButton1_Click(object sender, EventArgs e)
        {
            // Uses the note or customer node's text, depending on the active tab, as the title for
            // the rights list.
            string nodeName=_type == "B11" ? nodeNote.Text : nodeCust.Text;
                FormListRight fmc = new FormListRight(nodeID,nodeName);
                fmc.ShowDialog();
        }

        private void mytreeNote_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            // Offers to save the current item's changes before the selection moves.
            this.CheckDsModified();
        }

        private void mytreeCust_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            this.CheckDsModified();
        }
    }
}
