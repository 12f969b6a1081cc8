/*
 * Shows an organisation's members as a grid of cards beside a department tree. PageNote_Load wires
 * UserControlBindTool events, then RefreshTreeNote binds the tree from the "B3" item list and
 * loads the selected node's first page. OpenItemDetail packs the node, sort and search settings
 * into a string array for bgwRun. DoWork fetches the rows through WinSrv.UserDataItemGet, and the
 * completion handler binds or merges them, adds one PageUserChild per row and lays the cards out
 * with ReSort. Tree context-menu handlers create, delete, move and edit departments, updating the
 * server, WinSrv.ItemCache and the local dataSet together; toolbar buttons route through
 * AppCallForm by numeric code.
 */
using Soldevex.Common;
using Soldevex.Win;
using Newtonsoft.Json.Linq;
using SQLiteORM;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Soldevex.Note
{
    public partial class NewPageUser : MyControl
    {
        //可选项
        public string SchTp = "31";  //开始时搜索类型
        public string strSch = ""; //开始时搜索文本
        public string SchSrt = "";//开始时排序字段

        /// <summary>
        /// Holds the department tree rows loaded by RefreshTreeNote. Node creation, deletion, the
        /// property dialog and the duplicate-name check in cmsNoteNew_Click all read or update it,
        /// so it must be loaded before any tree menu is used.
        /// </summary>
        private DataSet dataSet;  //新建时必须用到
        public UserControlBindTool UC = new UserControlBindTool();

        /// <summary>
        /// One-based page number of the member list. Each "加载更多" click increments it, and a new
        /// search or node selection resets it to 1.
        /// </summary>
        private int SearchPages = 1;
        private bool IsClear = true;
        /// <summary>
        /// Tag of the last clicked create item: "0" for 创建部门, "2" for 创建分公司, "5" for 创建门店.
        /// cmsNoteNew_Click sets it, and UC_OnAddNodeCompleted reads it later, when the new node's
        /// name has been entered.
        /// </summary>
        private string NewType = "0";
        public Control owner;
        public NewPageUser()
        {
            InitializeComponent();
            // Scrolls the card area by the wheel delta when the offset pointer position lies
            // inside pBodyRight's on-screen rectangle. With a delta of 120 the scroll value moves
            // up by 120 pixels; a negative delta moves it down.
            pBodyRight.MouseWheel += new MouseEventHandler((s2, e2) =>
            {
                Point border = new Point(e2.X, e2.Y);
                border.Offset(this.Location.X, this.Location.Y);
                if (pBodyRight.RectangleToScreen(pBodyRight.DisplayRectangle).Contains(border))
                    pBodyRight.AutoScrollPosition = new Point(0, pBodyRight.VerticalScroll.Value - e2.Delta);
            });
        }
        #region 页面打开时动作
        /// <summary>
        /// Turns the page box's go button into a "load more" button, then subscribes to the tree
        /// events. The subscriptions come before RefreshTreeNote, which binds the tree and
        /// immediately reads UC.SelectedNode.
        /// </summary>
        private void PageNote_Load(object sender, EventArgs e)
        {
            pageBoxItem.myGoto.Text = "加载更多";
            pageBoxItem.myGoto.Width = 80;
            UC.OnLeftKeyDown += new UserControlBindTool.LeftKeyDown(FreshMsg);
            UC.OnRightKeyMouseDown += new UserControlBindTool.RightKeyMouseDown(UC_OnRightKeyDown);
            UC.OnUserDropDown += new UserControlBindTool.UserDropDown(UC_OnUserDropDown);//拖动接收
            UC.OnAddNodeCompleted += new UserControlBindTool.AddNodeCompleted(UC_OnAddNodeCompleted);
            UC.OnMoveToDirectory += new UserControlBindTool.MoveToDirectory(UC_OnMoveToDirectory); //移动目录
            UC.OnRootGetFocus += new UserControlBindTool.RootGetFocus(UC_OnRootGetFocus);
            //整体刷新
            RefreshTreeNote();
        }

        private void UC_OnRootGetFocus()
        {

        }
        //刷新
        private void FreshMsg(string id)
        {
            // Drops the current cards, bound table and search text so the next completion rebinds
            // from scratch, then requests page 1 for the now selected node.
            myDataItem.BindTable = null;
            myDataItem.Controls.Clear();
            myDataItem.Items.Clear();
            mySearchText.Text = "";
            strSch = "";
            IsClear = true;
            SearchPages = 1;
            OpenItemDetail(1);
            myPanel1.Focus();
        }
        #region 右键菜单控制

        private void UC_OnRightKeyDown(string strItem)
        {
            cmsNote.Show(Control.MousePosition);
        }


        #endregion
        /// <summary>
        /// Runs after the tree has added a node the user named. It builds two rows with the same
        /// id, parent, name, type, order and path: dr goes into a fresh "aop_itemB11" data set for
        /// saving, and dr1 goes into the local tree dataSet so later checks see the node.
        /// </summary>
        private void UC_OnAddNodeCompleted(string strParentID, string strItemID, string strItemText, Soldevex.Win.LeftTreeViewMenu AddControl)
        {
            try
            {

                AppDataSet = WinSrv.ItemDataGet("aop_itemB11", AppID);

                //获取父节点 to
                string strItemTo = UC.SelectedNode.RowObj["item_to"].ToString();
                //建立数据行
                DataRow dr = AppDataSet.Tables[0].NewRow();
                DataRow dr1 = dataSet.Tables[0].NewRow();
                // A branch company (NewType "2") becomes its own company scope: item_to is the new
                // id and item_see is "0". Departments and shops inherit the selected node's
                // item_to and get item_see "1".
                if (NewType == "2")
                {
                    strItemTo = strItemID;
                    dr["item_see"] = "0";
                }
                else
                    dr["item_see"] = "1";
                dr["item_org"] = WinSrv.SessionOrg;
                dr["item_flowsta"] = NewType;

                dr["item_id"] = dr1["item_id"] = strItemID;

                dr["item_to"] = dr1["item_to"] = strItemTo;

                dr["item_type"] = dr1["item_type"] = WinSrv.ItemTypeDefault("B30");//传参后自动赋权
                dr["item_name"] = dr1["item_name"] = strItemText;
                dr["item_parent"] = dr1["item_parent"] = strParentID;
                dr["item_root"] = "";
                dr["item_sta"] = "1";
                dr["item_del"] = "0";
                dr["item_warn"] = "0";
                // New nodes get item_no 10. cmsNote_Opening treats item_no below 10 as a root that
                // cannot be deleted or moved, so nodes created here stay deletable and movable.
                dr1["item_no"] = dr["item_no"] = 10;

                dr["item_rule"] = "0";
                dr["item_span"] = 15;
                dr["item_to"] = strItemTo;
                dr["item_sys"] = "0";
                dr["item_own"] = WinSrv.SessionOrg;
                dr["item_firstuser"] = WinSrv.SessionUserName;

                dr["item_firstdate"] = DateTime.Now;
                dr["item_lastuser"] = WinSrv.SessionUserName;
                dr["item_lastdate"] = DateTime.Now;
                dr["type1_type"] = "B11";
                dr["type1_name"] = UC.SelectedNode.RowObj["item_path"].ToString();
                //路径
                string pasth = UC.SelectedNode.RowObj["item_path"].ToString() + "." + strItemID;
                // The path extends the parent's path. For example, parent path "A.B" plus new id
                // "C" gives "A.B.C". cmsNoteDel_Click relies on this prefix form to find all
                // descendants.
                dr1["item_path"] = dr["item_path"] = pasth;

                AppDataSet.Tables[0].Rows.Add(dr);
                dataSet.Tables[0].Rows.Add(dr1);//--项目树也更新

                AddControl.RowObj = dr;
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                // The new row is merged into the shared cache first, then saved through
                // ItemDataSet("B11"), and only then are the cache's changes accepted. Any
                // exception is logged and shown.
                WinSrv.ItemCache.Merge(AppDataSet.Tables["aop_item"], false, MissingSchemaAction.Ignore);

                WinSrv.ItemDataSet("B11", AppDataSet);
                WinSrv.ItemCache.AcceptChanges();
                this.Cursor = System.Windows.Forms.Cursors.Default;

            }
            catch (Exception ex)
            {
                LogHelper.Write(ex);
                MessageBoxShow(ex.Message);
            }
        }

        /// <summary>
        /// Forwards a tree move to the server without touching the card list.
        /// </summary>
        private void UC_OnMoveToDirectory(string MoveItemID, string strMoveToDirectionID)
        {
            WinSrv.ItemMove(MoveItemID, strMoveToDirectionID);
        }
        //拖放 参数1：被拖上的ID,参数2：拖过来的ID
        private void UC_OnUserDropDown(string strParentItem, string itemid)
        {
            // When an item is dropped onto a different node, and the listed node is not the
            // top-level one, the item no longer belongs in this list. Its card is removed by
            // matching AppID, and the loop stops at the first match.
            if (UC.SelectedNode.NodeID != UC.TopLevelNodeID && strParentItem != UC.SelectedNode.NodeID)
            {
                foreach (Control ctl in myDataItem.Controls)
                {
                    PageUserChild child = ctl as PageUserChild;
                    if (itemid == child.AppID)
                    {
                        myDataItem.Controls.Remove(ctl);
                        break;
                    }
                }
            }
        }
        //显示菜单
        private void CreatFrom(FormUser formUser,string eventArg)
        {

        }
        //菜单执行动作
        public override void AppCallForm(string callMethod, object callState)
        {
            
            // Dispatches toolbar and menu actions by code. "31" adds an employee, "34" opens the
            // recycle bin, "35" deletes the selected users and "36" opens permission management.
            // "32" and "EventTag" do nothing.
            if (callMethod == "EventName")
            {
                string eventArg = callState.ToString();
                LeftTreeViewMenu SelectNode = UC.SelectedNode;
                if (eventArg == "31")
                {
                    //新增员工
                    if (!WinSrv.SessionAdmin)
                    {
                        this.NotifyBoxShow("", "仅管理员能新增员工", false);
                        return;
                    }
                    if (SelectNode == null)
                        return;
                    // The dialog gets the selected department's id and name. Its Submited event
                    // adds the new member's card through formUser_Submited.
                    FormUser formUser = new FormUser(SelectNode.NodeID, eventArg);
                    formUser.rootname = SelectNode.NodeText;
                    formUser.AppShareForm = this;
                    formUser.Submited += new EventHandler(formUser_Submited);
                    formUser.ShowDialog(this);
                    return;
                }
                if (eventArg == "32")
                {
                    return;
                }
                if (eventArg == "34")
                {
                    //回收站
                    FormDestroy formDestroy = new FormDestroy("B3");
                    formDestroy.ShowDialog(this);
                    return;
                }
                if (eventArg == "35")
                {
                    //删除员工
                    if (!WinSrv.SessionAdmin)
                    {
                        this.NotifyBoxShow("", "仅管理员能删除员工", false);
                        return;
                    }
                    // Only confirmed deletions proceed. Ids ending in "000" are skipped. Every
                    // other selected user is deleted on the server, has its session closed, loses
                    // its card and is flagged item_del = "1" in the cache.
                    if (this.NotifyBoxShow("", "确定删除选定的用户?", true) == DialogResult.OK)
                    {
                        foreach (MyControlChild child in myDataItem.SelectedItems)
                        {
                            if (!child.AppID.EndsWith("000"))
                            {
                                WinSrv.ItemDelete(child.AppID);
                                WinSrv.GodUserClose(child.AppID);
                                myDataItem.Remove(child);
                                WinSrv.ItemCacheUpdate(child.AppID, "item_del", "1");
                            }
                        }
                    }
                }
                else if (eventArg == "36")
                {
                    //权限管理
                    FormProperty2 formProperty = new FormProperty2();
                    formProperty.ShowDialog();
                    return;
                }
            }
            else if (callMethod == "EventTag")
            {

            }
        }
        //执行属性
        void formUser_Submited(object sender, EventArgs e)
        {
            // Merges the dialog's saved "aop_item" rows into the list's table. The new member's
            // row is then found by primary key, and a checked card is added for it while the
            // previous selection is cleared. The layout is then recomputed.
            var from = sender as FormUser;
            if (from != null && from.AppDataSet != null)
            {
                myDataItem.BindTable.Merge(from.AppDataSet.Tables["aop_item"], false, MissingSchemaAction.Ignore);
                DataRow dr0 = myDataItem.BindTable.Rows.Find(from.AppID);
                if (dr0 != null)
                {
                    foreach (MyControlChild p1 in myDataItem.SelectedItems)
                    {
                        p1.Checked = false;
                    }
                    var p = new PageUserChild(dr0) { AppShareForm = this };
                    p.EnveType += new EventHandler(p_EnveType);
                    p.ParentDataList = myDataItem;
                    myDataItem.Items.Add(p);
                    myDataItem.Controls.Add(p);
                    p.Checked = true;
                    //占位显示
                    ReSort();
                }
            }
        }
        //刷新项目树
        private void RefreshTreeNote()
        {
            // Reloads the "B3" list, clears and rebinds the tree in myPanel1 on item_id and
            // item_name, then loads the member list for whichever node the binding left selected.
            dataSet = WinSrv.ItemListGet("B3");//清单类别为B3
            //删除原来节点
            UC.ClearTreeNode(myPanel1);
            UC.BindItemID = "item_id";
            UC.BindItemName = "item_name";
            UC.BindType = 3;  //-->这样就不能显示非同步节点
            UC.BindDataFactory(dataSet.Tables[0], myPanel1);
            FreshMsg(UC.SelectedNode.NodeID);
        }

        /// <summary>
        /// 添加项目元素时，处理一些特殊需求
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        private int treeNote_PreAddTreeNode(object sender, TreeNodeEventArgs e)
        {

            // Rows without data are rejected with -1. Every other node gets image index 1 for both
            // states and is accepted with 1.
            if (e.DataRow == null) return -1;

            string itemtype = e.DataRow["type1_type"].ToString();
            e.Node.ImageIndex = 1;
            e.Node.SelectedImageIndex = 1;
            return 1;
        }
        #endregion

        #region 项目树右键菜单控制
        //打开菜单时
        private void cmsNote_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Every admin-only item is first enabled or disabled from WinSrv.SessionAdmin. The
            // opening is cancelled when no node is selected. The checks below then restrict items
            // by the node's level, item_no and item_flowsta.
            bool b = WinSrv.SessionAdmin;
            cmsNoteNew.Enabled = b;
            cmsNoteDel.Enabled = b;
            cmsNoteMove.Enabled = b;
            cmsNoteProperty.Enabled = b;
            NewComp.Enabled = b;
            NewShop.Enabled = b;
            LeftTreeViewMenu SelectNode = UC.SelectedNode;

            if (SelectNode == null)
            {
                e.Cancel = true;
                return;
            }
            cmsNote.Hide();
            //分公司类不能删除，根目录不能删除
            //顶级目录不能删除
            cmsNoteDel.Enabled = SelectNode.bol_IsToplevel ? false : true;
            //顶级目录不能转移
            cmsNoteMove.Enabled = SelectNode.bol_IsToplevel ? false : true;
            //根目录不能删除和转移
            if ((int)SelectNode.RowObj["item_no"] < 10)
            {
                cmsNoteDel.Enabled = false; 
                cmsNoteMove.Enabled = false;
            }
            // A branch company can only be created under a branch company (flowsta "2") or under a
            // node with no parent.
            if (SelectNode.RowObj["item_flowsta"].ToString() != "2" && SelectNode.RowObj["item_parent"].ToString() != "")
            {
                NewComp.Enabled = false; //其他情况不允许创建分公司目录
            }
            if (SelectNode.RowObj["item_flowsta"].ToString() == "5")
            {
                //门店内不允许创部门或门店
                cmsNoteNew.Enabled = false;
                NewShop.Enabled = false;
            }
            if (SelectNode.RowObj["item_flowsta"].ToString() == "2")
            {
                cmsNoteMove.Enabled = false;
            }
        }

        //右键菜单项目被点击
        private void cmsNote_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }
        #endregion
        #region 标签树右键菜单控制
        /// <summary>
        /// 添加标签时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        private int treeTag_PreAddTreeNode(object sender, TreeNodeEventArgs e)
        {
            return 1;
        }


        //标签树选择
        private void myTreeTag_AfterSelect(object sender, TreeViewEventArgs e)
        {
        }
        //树简单拖动
        private void myTreeTag_DragEnter(object sender, DragEventArgs e)
        {
        }

        private void myTreeUser_DragOver(object sender, DragEventArgs e)
        {
        }

        private void myTreeUser_DragDrop(object sender, DragEventArgs e)
        {
        }
        #endregion
        /// <summary>
        /// 打开项目主体
        /// </summary>
        /// <param name="searchPages"></param>
        //打开项目
        private void OpenItemDetail(int searchPages)
        {
            // The local strSch hides the field of the same name. It carries the search-field code,
            // and the search text travels in strPtr.
            string transType = "";
            string strPtr = "";
            string strSort = "";
            string strSch = "";
            string WithTag = "";
            string filterStaus = "";


            LeftTreeViewMenu SelectNode = UC.SelectedNode;

            transType = SelectNode.NodeID;


            // Tm01_Click keeps exactly one of Tm01 and Tm02 checked, so the sort comes from the
            // checked item's Tag, for example "T1.item_lastdate desc".
            if (Tm01.Checked)
            {
                strSort = Tm01.Tag.ToString();
            }
            else
            {
                strSort = Tm02.Tag.ToString();
            }
            if (string.IsNullOrEmpty(strSort))
            {
                strSort = "T1.item_sta desc";
            }
            // The conditional operator binds looser than +. When mySearchType1 is checked the code
            // is "131"; otherwise it is the concatenation of the other checked items' codes. With
            // the default 按 名称 搜索 checked, the code is "132".
            strSch = mySearchType1.Checked ? "131" : (mySearchType2.Checked ? "132" : "")
                + (mySearchType3.Checked ? "133" : "") + (mySearchType4.Checked ? "134" : "");
            strPtr = mySearchText.Text;
            // item_id is appended as a final sort key, which gives rows with equal dates a fixed
            // order across pages.
            strSort += ", T1.item_id asc";
            ((MyForm)this.ParentForm).OpenWaitBar("数据读取中,请稍候...", 0);
            // The array order must match the parameter order in dgwRun_DoWork. The wait bar opened
            // above is closed in the completion handler's finally block. RunWorkerAsync throws if
            // a previous load is still running.
            string[] result = new string[] { transType, WithTag, strSort, strSch, strPtr, filterStaus, searchPages.ToString() };
            bgwRun.RunWorkerAsync(result);
        }
        //更新表情到列表
        private void p_EnveType(object sender, EventArgs e)
        {
            ReSort();
        }

        /// <summary>
        /// Requests the next page. Because BindTable is left in place, the completion handler
        /// merges the rows and appends cards instead of replacing them.
        /// </summary>
        public void pageBoxItem_Click(object sender, EventArgs e)
        {
            SearchPages++;
            IsClear = false;
            OpenItemDetail(SearchPages);
        }

        //项目创建完成
        private MyControlChild myDataItem_RowDataBound(object sender, RowDataBounEventArgs e)
        {
            // Builds a card for a bound row. Its event pulls focus back to pBodyRight, where the
            // mouse-wheel scrolling handler lives.
            PageUserChild s = new PageUserChild(e.DataRow);
            s.OnEventHandler += new EventHandler((s2, e2) =>
            {
                if (!pBodyRight.Focus())
                {
                    pBodyRight.Focus();
                }
            });
            s.AppShareForm = this;
            s.SelectedColor = Color.FromArgb(204, 204, 204);
            return s;
        }
        private void myDataItem_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        //设计自定义字段
        public void OpenItemBody(string itemID)
        {

        }

        private void Tsmi04_Click(object sender, EventArgs e)
        {
            AppCallForm("EventName", "31");
        }

        private void Tsmi05_Click(object sender, EventArgs e)
        {
            AppCallForm("EventName", "36");
        }

        /// <summary>
        /// Only users with admin authority over the session's company may edit custom fields. The
        /// company's "aop_itemB12" record supplies the item type passed to FormSetType2 with "B31".
        /// The record must have at least one row, since Rows[0] is read.
        /// </summary>
        private void Tsmi06_Click(object sender, EventArgs e)
        {
            //设置自定义属性  -->只有企业管理员才能设置
            string strItemTo = WinSrv.SessionOrg;
            if (WinSrv.IsAdminAuthority(strItemTo))  //判断当前用户是否有该部门的管理员权限
            {
                AppDataSet = WinSrv.ItemDataGet("aop_itemB12", strItemTo);//当前用户公司的账户
                string strItemType = AppDataSet.Tables["aop_item"].Rows[0]["item_type"].ToString();//获取设置的类别，B11为1个类别
                string strUserType = AppDataSet.Tables["aop_item"].Rows[0]["item_id"].ToString();
                FormSetType2 formType = new FormSetType2(strItemType, "B31");
                formType.ShowDialog();
            }
            else
            {
                this.MessageBoxShow("设置自定义字段请联系管理员！");
            }
        }
        //搜索
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Starts a fresh search on page 1. Nulling BindTable makes the completion handler
            // rebind and refill the page counts.
            myDataItem.BindTable = null;
            myDataItem.Controls.Clear();
            myDataItem.Items.Clear();
            IsClear = true;
            SearchPages = 1;
            OpenItemDetail(SearchPages);
        }

        //回收站
        private void myPanel4_Click(object sender, EventArgs e)
        {
            AppCallForm("EventName", "34");
        }

        private void mySearchText_KeyDown_1(object sender, KeyEventArgs e)
        {
            // Key value 13 is Enter, which runs the same search as the search button.
            if (e.KeyValue == 13)
            {
                toolStripButton3_Click(null, null);
            }
        }

        //排序方式
        private void Tm01_Click(object sender, EventArgs e)
        {
            // Makes the two sort items act as radio buttons, then reruns the search with the new
            // order.
            Tm01.Checked = false;
            Tm02.Checked = false;
            (sender as ToolStripMenuItem).Checked = true;
            toolStripButton3_Click(null, null);
        }


        //搜索类型
        private void mySearchType1_Click(object sender, EventArgs e)
        {
            // Makes the search-type items exclusive and shows the choice in the drop-down. For
            // example, "按 名称 搜索" becomes tooltip "按 名称 搜索" and text "名称". No search is run until
            // Enter or the search button.
            mySearchType1.Checked = false;
            mySearchType2.Checked = false;
            mySearchType3.Checked = false;
            mySearchType4.Checked = false;
            (sender as ToolStripMenuItem).Checked = true;
            mySearchType.ToolTipText = (sender as ToolStripMenuItem).Text;
            mySearchType.Text = mySearchType.ToolTipText.Replace("按", "").Replace("搜索", "").Trim();
        }

        private void pageBoxItem_OnWinAlertDatePage()
        {
            pageBoxItem_Click(null, null);
        }



        //对排序的动态控制
        public void ReSort()
        {
            // Columns equal the number of whole 210-pixel cells that fit the list width. A width
            // of 955 gives (955 - 115) / 210 = 4. A width below 210 gives 0, and the layout is
            // left unchanged.
            int columns = (myDataItem.Width - myDataItem.Width % 210) / 210;
            if (columns == 0)
            {
                return;
            }
            int i = 0;
            for (int k = 0; k < myDataItem.Items.Count; k++)
            {
                // Cards are placed left to right and wrap every columns items, with a 5-pixel
                // margin. With 4 columns, card 5 goes to column 1 of row 1 at (215, 215).
                myDataItem.Items[k].Location = new System.Drawing.Point(k % columns * 210 + 5, i * 210 + 5);
                if ((k + 1) % columns == 0)
                {
                    i++;
                }
            }
        }

        private void NewPageUser_Resize(object sender, EventArgs e)
        {
            ReSort();
        }
        //执行搜索
        private void dgwRun_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs off the UI thread and only calls the service. The seventh argument is the page
            // number converted to Int16.
            string[] args = e.Argument as string[];
            DataSet result = WinSrv.UserDataItemGet(args[0], args[1],
                args[2], args[3], args[4],
                args[5], Convert.ToInt16(args[6]));
            e.Result = result;
        }

        /// <summary>
        /// Runs on the UI thread. Reading e.Result rethrows any DoWork failure, which lands in the
        /// catch, and the finally block always closes the wait bar.
        /// </summary>
        private void dgwRun_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                DataSet ds = e.Result as DataSet;
                // A page shorter than SessionUserRows is taken as the last page, so "加载更多" is
                // hidden.
                if (ds.Tables[0].Rows.Count < WinSrv.SessionUserRows)
                {
                    pageBoxItem.myGoto.Visible = false;
                }
                else
                {
                    pageBoxItem.myGoto.Visible = true;
                }

                // A null BindTable marks a fresh load, so the page box counts are refilled.
                // Otherwise the page is merged into the existing table.
                if (myDataItem.BindTable == null)
                {
                    myDataItem.BindTable = ds.Tables[0];
                    pageBoxItem.FillCountData(myDataItem.BindTable.DataSet);
                }
                else
                {
                    //合并数据
                    myDataItem.BindTable.Merge(ds.Tables[0]);
                }
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    PageUserChild p = new PageUserChild(ds.Tables[0].Rows[i])
                    {
                        AppShareForm = this
                    };
                    p.EnveType += new EventHandler(p_EnveType);
                    p.ParentDataList = myDataItem;
                    myDataItem.Controls.Add(p);
                    myDataItem.Items.Add(p);
                }
                ReSort();
            }
            catch (Exception ex)
            {
                LogHelper.Write(ex);
                this.MessageBoxShow(ex.Message, ex.ToString());
            }
            finally
            {
                ((MyForm)this.ParentForm).CloseWaitBar();
            }
        }
        /// <summary>
        /// 新建所属类别新建项目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmsNoteNew_Click(object sender, EventArgs e)
        {
            // Records which create item was clicked, then collects the names of the selected
            // node's direct children in the same company as a ';'-joined list, such as "销售部;财务部;".
            // The tree uses that list when the new node is named. The save happens later in
            // UC_OnAddNodeCompleted.
            LeftTreeViewMenu SelectNode = UC.SelectedNode;
            if (SelectNode == null)
                return;
            NewType = (sender as ToolStripMenuItem).Tag.ToString();
            cmsNote.Hide();
            string pid = UC.SelectedNode.NodeID;
            //限制内容重名

            string strFilter = "";
            for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
            {
                if (dataSet.Tables[0].Rows[i]["item_to"].ToString().Trim() == SelectNode.RowObj["item_to"].ToString() && dataSet.Tables[0].Rows[i]["item_parent"].ToString().Trim() == pid)
                {
                    strFilter += dataSet.Tables[0].Rows[i]["item_name"].ToString() + ";";
                }
            }
            UC.SelectedNode.AddSubNodeMenu(strFilter);
        }

        /// <summary>
        /// 删除项目目录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmsNoteDel_Click(object sender, EventArgs e)
        {
            LeftTreeViewMenu SelectNode = UC.SelectedNode;
            if (SelectNode == null)
                return;

            if (this.NotifyBoxShow("", "确定删除" + ResSrv.GetItemTypeName(SelectNode.RowObj["type1_type"].ToString()) + "“" + SelectNode.NodeText + "”？", true) == System.Windows.Forms.DialogResult.OK)
            {
                //如果删除的目录下存在目录，也一并删除这些内容
                try
                {
                    // Users under the department are closed and flagged deleted in the cache,
                    // except ids ending in "000".
                    DataSet ds = WinSrv.ItemDataGet("aop_userchild", SelectNode.NodeID);
                    foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                    {
                        string strItemID = dr["item_id"].ToString();
                        if (!strItemID.EndsWith("000"))
                        {
                            WinSrv.GodUserClose(strItemID);
                            WinSrv.ItemCacheUpdate(strItemID, "item_del", "1");
                        }
                    }
                    var dt = dataSet.Tables[0];//--项目树也更新
                    string strFilter = "";
                    // A node with an empty path is removed by id alone. Otherwise every row whose
                    // path starts with the node's path is removed, so "A.B" also removes "A.B.C".
                    if (SelectNode.RowObj["item_path"].ToString().Trim() == "")
                    {
                        strFilter = "item_id = '" + SelectNode.RowObj["item_id"].ToString() + "'";
                    }
                    else
                    {
                        strFilter = "item_path LIKE '" + SelectNode.RowObj["item_path"].ToString() + "%'";
                    }
                    new DataTableSrv(dt).Delete(strFilter);


                    // The deletions are carried into ItemCache before both it and the local
                    // dataSet accept changes. Only then is the node deleted on the server and
                    // removed from the tree.
                    WinSrv.ItemCache.Merge(dt, false, MissingSchemaAction.Ignore);
                    WinSrv.ItemCache.AcceptChanges();
                    dataSet.AcceptChanges();

                    WinSrv.ItemDelete(SelectNode.NodeID);
                    SelectNode.DeleteSingleNode(SelectNode);  //删除
                }
                catch (Exception ex)
                {
                    LogHelper.Write(ex);
                    this.MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.StackTrace);
                }
            }
        }
        //转移项目目录
        private void cmsNoteMove_Click(object sender, EventArgs e)
        {
            LeftTreeViewMenu SelectNode = UC.SelectedNode;
            if (SelectNode == null)
                return;


            // FormListGroup picks the target within "B3" and excludes the current node. A target
            // from another company (different item_to) is refused, and choosing the node itself
            // does nothing.
            var from = new FormListGroup("B3", SelectNode.RowObj["item_parent"].ToString(), UC.SelectedNode.NodeID) { };
            from.IsShop = true;
            if (from.ShowDialog() == DialogResult.OK)
            {
                if (from.Item_to != null && from.Item_to != SelectNode.RowObj["item_to"].ToString())
                {
                    this.MessageBoxShow("禁止跨公司转移，请重新选择！");
                    return;
                }
                HashItem h = from.Message as HashItem;

                try
                {
                    cmsNote.Hide();
                    string itemid = h.Value.ToString();
                    if (itemid == UC.SelectedNode.NodeID)
                    {
                        return;
                    }
                    UC.SelectedNode.MovingToParent(itemid);  //移动到目录下
                }
                catch (Exception ex)
                {
                    this.MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.StackTrace);
                }
            }
        }
        //刷新项目树和节点
        private void cmsNoteRefresh_Click(object sender, EventArgs e)
        {
            // Rebuilds the tree and reloads the list, then raises the shared WinSrv.IsChange flag.
            RefreshTreeNote();

            WinSrv.IsChange = true;
        }
        //项目属性显示修改
        private void cmsNoteProperty_Click(object sender, EventArgs e)
        {
            // After a confirmed property edit, the returned row is merged into the tree dataSet
            // and accepted, and the node's label takes the row's new item_name.
            LeftTreeViewMenu SelectNode = UC.SelectedNode;
            if (SelectNode == null)
                return;

            FormProperty from = new FormProperty(SelectNode.NodeID);
            if (from.ShowDialog(this) == DialogResult.OK)
            {
                dataSet.Tables[0].Merge(from.AppDataSet.Tables[0], false, MissingSchemaAction.Ignore);
                dataSet.Tables[0].AcceptChanges();
                SelectNode.UpdateMenuText(from.AppDataSet.Tables[0].Rows[0]["item_name"].ToString());
            }
        }
    }
}
