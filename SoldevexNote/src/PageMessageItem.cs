using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Soldevex.Common;
using Soldevex.Win;
using Newtonsoft.Json.Linq;
using System.Threading;

namespace Soldevex.Note
{
    public partial class PageMessageItem : MyControl
    {
        /// <summary>
        /// Filled in Load from the item cache. GrabMsgData keeps this group at row 0 of dpvMsg even
        /// when it has no messages.
        /// </summary>
        Aog_group deptGroup;
        private TabPage lastSelPage;
        #region 窗体从任务栏闪烁
        /// <summary>
        /// Backing field for TaskTrayFlashing. The add and remove accessors swap it with
        /// compare-exchange, so each change builds a new delegate instead of altering the current
        /// one.
        /// </summary>
        private UpdateSessionDelegate taskTrayFlashingHandler;
        public event UpdateSessionDelegate TaskTrayFlashing
        {
            add
            {
                UpdateSessionDelegate oldmethod;
                UpdateSessionDelegate currenthandler;
                do
                {
                    // If another thread replaced taskTrayFlashingHandler between this read and the exchange,
                    // CompareExchange returns that newer value and the loop retries on it.
                    oldmethod = this.taskTrayFlashingHandler;
                    //添加委托方法
                    UpdateSessionDelegate newmethod = (UpdateSessionDelegate)Delegate.Combine(oldmethod, value);
                    //若其他线程没有修改taskTrayFlashingHandler的值，则使用新方法替换老方法，否则取最新的值再次追加
                    currenthandler = Interlocked.CompareExchange<UpdateSessionDelegate>(ref this.taskTrayFlashingHandler, newmethod, oldmethod);

                    //死循环的条件是：如果有其他线程修改了taskTrayFlashingHandler的值,那么刚才的返回值currenthandler将不等于oldmethod,在经过一次赋值和比较就可以最终完成Handler的赋值操作。
                    //否则不会进入死循环。
                }
                while (currenthandler != oldmethod);
            }
            remove
            {
                UpdateSessionDelegate oldmethod;
                UpdateSessionDelegate currenthandler;
                // Delegate.Remove returns the list unchanged when value is not in it, and null
                // once the last handler is gone.
                do
                {
                    //取出原来的方法oldmethod
                    oldmethod = this.taskTrayFlashingHandler;
                    //移除方法
                    UpdateSessionDelegate newmethod = (UpdateSessionDelegate)Delegate.Remove(oldmethod, value);
                    //把移除方法后的结果重新赋值到taskTrayFlashingHandler
                    currenthandler = Interlocked.CompareExchange<UpdateSessionDelegate>(ref this.taskTrayFlashingHandler, newmethod, oldmethod);
                }
                while (currenthandler != oldmethod);
            }
        }
        #endregion

        /// <summary>
        /// Row templates and click handlers are set here. Server and group events are subscribed in
        /// Load, after deptGroup is built.
        /// </summary>
        public PageMessageItem()
        {
            InitializeComponent();
            this.dpvMsg.SetItemTemplate += dpvMsg_SetItemTemplate;
            this.dpvMsg.ItemMouseDoubleClick += dpvMsg_ItemMouseDoubleClick;
            this.dpvMsg.ItemMouseClick += dpvMsg_ItemMouseClick;

            this.dpvArea.SetItemTemplate += dpvArea_SetItemTemplate;
            this.dpvArea.ItemMouseDoubleClick += dpvArea_ItemMouseDoubleClick;
            this.dpvArea.ItemMouseClick += dpvArea_ItemMouseClick;

            this.dpvSearch.SetItemTemplate += dpvSearch_SetItemTemplate;
            this.dpvSearch.ItemMouseClick += dpvSearch_ItemMouseClick;
            picBack.MouseClick += picBack_MouseClick;
            lblBack.MouseClick += picBack_MouseClick;
            picAddGroup.MouseHover += picAddGroup_MouseHover;
        }
        #region 事件
        /// <summary>
        /// Must equal the designer's initial txtSearch.Text. TextChanged uses it to tell the
        /// placeholder from a query.
        /// </summary>
        String defaultTips = "搜索：本地群名称";
        private void PageMessageItem_Load(object sender, EventArgs e)
        {
            //加载消息列表
            this.deptGroup = new Aog_group();
            // Two lookups in the cached items: the session user's entry (type B31 or B32), then
            // its parent of type B30, which becomes the dept group. Both must exist, because
            // Rows[0] throws on an empty result.
            var dv = WinSrv.ItemCache.Tables["aop_item"].DefaultView;
            dv.RowFilter = "item_Id='" + WinSrv.SessionUserID + "' and type1_type in ('B32', 'B31' )";
            var dr = dv.ToTable().Rows[0];
            dv.RowFilter = "item_Id='" + dr["item_parent"].ToString() + "' and type1_type = 'B30'";
            var dr1 = dv.ToTable().Rows[0];

            this.deptGroup.group_id = dr1["item_id"].ToString();
            this.deptGroup.group_name = dr1["item_name"].ToString();
            this.deptGroup.group_type = 7;

            // The list is bound later on a worker. Until then TransJson_UpdateSession and
            // TransJson_UpdateGroupInfo ignore events, because dpvMsg is still empty.
            GrabMsgData();

            Client.Instance.TransJson.AddSession += TransJson_AddSession;
            Client.Instance.TransJson.UpdateGroupInfo += TransJson_UpdateGroupInfo; ;
            Client.Instance.TransJson.UpdateSession += TransJson_UpdateSession;
            Client.Instance.TransJson.SendNewMsg += TransJson_UpdateSession;
            Client.Instance.TransJson.UpdateSessinRead += TransJson_UpdateSessinRead;
            Client.Instance.TransJson.DeleteSession += TransJson_DeleteSession;

            /*添加群组*/
            GroupSet.Instance().AddGroupItem += TransJson_AddSession;
            GroupSet.Instance().UpdateGroupItem += PageMessageItem_UpdateGroupItem;

            txtSearch.TextChanged += txtSearch_TextChanged;
            txtSearch.GotFocus += txtSearch_GotFocus;
            txtSearch.LostFocus += txtSearch_LostFocus;
            picSearch.MouseClick += picSearch_MouseClick;
            picSearch.MouseEnter += picSearch_MouseEnter;
            picSearch.MouseLeave += picSearch_MouseLeave;
        }

        #region 数据面板渲染器
        private DataPanelViewRowControl dpvMsg_SetItemTemplate(DataPanelViewRow item)
        {
            PageMessageItemChild pm = new PageMessageItemChild();
            var dr = item as PageMessageItemChildRow;
            pm.DataPanelRow = dr;
            return pm;
        }
        private DataPanelViewRowControl dpvArea_SetItemTemplate(DataPanelViewRow item)
        {
            PageMessageItemChild pm = new PageMessageItemChild();
            var dr = item as PageMessageItemChildRow;
            pm.DataPanelRow = dr;
            return pm;
        }
        /// <summary>
        /// Search rows come from a DataTable keyed on group_id, so the base row type is used.
        /// </summary>
        private DataPanelViewRowControl dpvSearch_SetItemTemplate(DataPanelViewRow item)
        {
            PageMessageItemChild pm = new PageMessageItemChild();
            pm.DataPanelRow = item;
            return pm;
        }
        #endregion

        #region 数据面板事件
        /// <summary>
        /// Clears the search first, which returns to the tab that was in use before searching, then
        /// selects and scrolls to the group in its list. A hit that is not listed opens from its own
        /// row.
        /// </summary>
        void dpvSearch_ItemMouseClick(object sender, MouseEventArgs e)
        {
            this.picSearch_MouseClick(null, null);
            var pmc = sender as PageMessageItemChild;
            var item = pmc.DataPanelRow;
            var groupId = item.Key;
            MsgGroupType groupType = (MsgGroupType)item.DataRow["group_type"].ObjectToInt();
            if (groupType == MsgGroupType.Area)
            {
                var areaGroup = GetAreaGroupType(MsgGroupType.SessionList);
                // From the session list the bundle is opened first, so dpvArea holds its children.
                if (IsShowSessionList())
                {
                    this.OpenArea(areaGroup);
                }
                var dpvRow = dpvArea.Rows.Where(t => t.Key == groupId).FirstOrDefault();
                if (dpvRow == null)
                {
                    // Not listed (no last message yet): the chat opens from the hit's own row.
                    FormMessagePlat.Instance().OpenForm(groupId, item.DataRow, false);
                    return;
                }
                this.dpvArea.SetRowSelected(dpvRow.RowIndex);
                this.dpvArea.FirstDisplayedScrollingRowIndex = dpvRow.RowIndex;
                FormMessagePlat.Instance().OpenForm(groupId, dpvRow.DataRow, false);
            }
            else
            {
                var dpvRow = dpvMsg.Rows.Where(t => t.Key == groupId).FirstOrDefault();
                if (dpvRow == null)
                {
                    // Not listed (no last message yet): the chat opens from the hit's own row.
                    FormMessagePlat.Instance().OpenForm(groupId, item.DataRow, false);
                    return;
                }
                this.dpvMsg.SetRowSelected(dpvRow.RowIndex);
                this.dpvMsg.FirstDisplayedScrollingRowIndex = dpvRow.RowIndex;
                // The dept group is opened through GroupSet.CreateGroup rather than
                // FormMessagePlat, as in OpenMsgForm.
                if (groupType == MsgGroupType.Dept)
                {
                    GroupSet.Instance().CreateGroup(MsgGroupType.Dept ,new List<DataRow>() { dpvRow.DataRow });
                }
                else
                {
                    FormMessagePlat.Instance().OpenForm(groupId, dpvRow.DataRow, false);
                }
            }
        }
        /// <summary>
        /// Left double-click only. The bundle row drills into tabArea, and other rows open their
        /// chat. WebException is caught before Exception; the reverse order does not compile.
        /// </summary>
        void dpvMsg_ItemMouseDoubleClick(DataPanelViewRow item, MouseEventArgs e)
        {
            if (e != null && e.Button == MouseButtons.Left)
            {
                try
                {
                    var dr = item as PageMessageItemChildRow;
                    if (dr.HasChild)
                    {
                        OpenArea(dr);
                    }
                    else
                    {
                        OpenMsgForm(item);
                    }
                }
                catch (System.Net.WebException ex)
                {
                    MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
                }
                catch (Exception ex)
                {
                    MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系青禾客服。", ex);
                }
            }
        }
        /// <summary>
        /// 消息窗口展示
        /// </summary>
        /// <param name="item"></param>
        private void OpenMsgForm(DataPanelViewRow item)
        {
            // Row 0 is the dept group, per GrabMsgData.
            if (item.RowIndex == 0)
            {
                GroupSet.Instance().CreateGroup(MsgGroupType.Dept, new List<DataRow>() { item.DataRow });
            }
            else
            {
                FormMessagePlat.Instance().OpenForm(item.Key, item.DataRow, false);
            }
        }
        /// <summary>
        /// 打开区域会话列表
        /// </summary>
        /// <param name="childRow"></param>
        private void OpenArea(PageMessageItemChildRow childRow)
        {
            lblAreaName.Text = childRow.DataRow["group_name"].ToString();
            dpvArea.Clear();
            //将数据加载到区域会话列表控件上
            var dplRows = new List<PageMessageItemChildRow>();
            foreach (var row in childRow.ChildDataSource)
            {
                // These rows share DataRow objects with ChildDataSource, so AssignmentRow on a
                // child shows up here after a Refresh.
                var dr = new PageMessageItemChildRow();
                dr.Key = row["group_id"].ToString();
                dr.HasChild = false;
                dr.DataRow = row;
                dplRows.Add(dr);
            }
            dpvArea.DataSource<PageMessageItemChildRow>(dplRows);
            //设置区域会话列表控件保存区域数据源对应群组的id
            this.dpvArea.Tag = childRow.Key;

            //打开区域会话标签页
            this.tabControl1.SelectedTab = this.tabArea;
        }

        /// <summary>
        /// 打开某个区域的消息对话框
        /// </summary>
        /// <param name="item"></param>
        void dpvArea_ItemMouseDoubleClick(DataPanelViewRow item, MouseEventArgs e)
        {
            if (e != null && e.Button == MouseButtons.Left)
            {
                FormMessagePlat.Instance().OpenForm(item.Key, item.DataRow, false);
            }
        }

        /// <summary>
        /// Stores the clicked key for the delete item, and the Emloyee-type chat gets no menu. The
        /// other menu items act on dpvMsg.SelectedRows[0] instead.
        /// </summary>
        void dpvMsg_ItemMouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var pmc = sender as PageMessageItemChild;
                var item = pmc.DataPanelRow;
                var groupId = item.Key;
                this.tsmDel.Tag = groupId;
                MsgGroupType groupType = (MsgGroupType)item.DataRow["group_type"].ObjectToInt();
                if (groupType != MsgGroupType.Emloyee)
                {
                    this.cmsOperator.Show(MousePosition);
                }
            }
        }

        void dpvArea_ItemMouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var pmc = sender as PageMessageItemChild;
                var item = pmc.DataPanelRow;
                var groupId = item.Key;
                this.tsmDel.Tag = groupId;
                this.cmsOperator.Show(MousePosition);
            }
        }

        private void cmsOperator_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //当前显示的是会话列表时，发送消息以及修改群名称菜单是可见的，否则菜单是隐藏的
            if (IsShowSessionList())
            {
                var item = this.dpvMsg.SelectedRows[0];
                var groupType = (MsgGroupType)item.DataRow["group_type"].ObjectToInt();
                //当从子项菜单中切换到会话列表时，点击右键菜单发送消息以及修改群名称这两项子菜单应该是隐藏的。
                var areaGroup = GetAreaGroupType(MsgGroupType.SessionList);
                // The bundle row has no single chat to message or rename.
                if (areaGroup != null && item.Key == areaGroup.Key)
                {
                    this.tsmSendMsg.Visible = false;
                    this.tsmUpdateGroupName.Visible = false;
                }
                else
                {
                    this.tsmSendMsg.Visible = true;
                    // Rename needs a group chat with more than two members: three members show the
                    // item, two hide it.
                    if (groupType == MsgGroupType.GroupChat
                       && item.DataRow["group_memberscount"].ObjectToInt() > 2)  //只有群组类型的会话才能修改群名称
                    {
                        this.tsmUpdateGroupName.Visible = true;
                    }
                    else
                    {
                        this.tsmUpdateGroupName.Visible = false;
                    }
                }

                // Row 0, the dept group, cannot be deleted.
                if (item.RowIndex == 0)
                {
                    this.tsmDel.Visible = false;
                }
                else
                {
                    this.tsmDel.Visible = true;
                }
            }
            else
            {
                this.tsmSendMsg.Visible = true;
                this.tsmUpdateGroupName.Visible = false;
            }
        }

        private void cmsOperator_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            var dpv = IsShowSessionList() ? this.dpvMsg : this.dpvArea;
            var item = tsmDel.Tag == null ? null : dpv.Rows.Where(t => t.Key == tsmDel.Tag.ToString()).FirstOrDefault();
            if (e.ClickedItem == this.tsmDel)
            {
                try
                {
                    var groupId = tsmDel.Tag.ToString();
                    PageMessageItemChildRow areaGroup = GetAreaGroupType(MsgGroupType.SessionList);
                    // Deleting the bundle deletes every chat in it and removes the bundle row
                    // here. A single chat is only passed to DeleteSession.
                    if (areaGroup != null && areaGroup.Key == groupId)
                    {
                        List<string> ids = new List<string>();
                        foreach (var row in areaGroup.ChildDataSource)
                        {
                            ids.Add(row["group_id"].ToString());
                        }
                        GroupSet.Instance().DeleteSession(ids);

                        this.dpvMsg.Remove(new List<int>() { areaGroup.RowIndex });
                    }
                    else
                    {
                        GroupSet.Instance().DeleteSession(new List<String>() { groupId });
                    }
                }
                catch (System.Net.WebException ex)
                {
                    MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
                }
                catch (Exception ex)
                {
                    MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系青禾客服。", ex);
                }
            }
            else if (e.ClickedItem == this.tsmSendMsg && item != null)
            {
                if (IsShowSessionList())
                {
                    OpenMsgForm(item);
                }
                else
                {
                    FormMessagePlat.Instance().OpenForm(item.Key, item.DataRow, false);
                }
            }
            else if (e.ClickedItem == this.tsmUpdateGroupName && item != null)
            {
                FormUpdateGroupName fgn = new FormUpdateGroupName(item);
                fgn.ShowDialog();
            }
        }
        #endregion
        #region 通讯机制与界面交互
        /// <summary>
        /// 登陆后下载未下载的消息
        /// </summary>
        private void GrabMsgData()
        {
            // The new stamp is stored once the download is stored, so a failed download is asked
            // for again at the next login.
            string lstMsgStamp = BllProvider.Instance.SystemSetBLL.GetLastMessageStamp;
            // Runs on a thread-pool thread through BeginInvoke. Only the final binding is
            // marshalled to the UI thread.
            Action act = () =>
            {
                try
                {
                    string sendData = "{" + "\"lastMessageStamp\":\"" + lstMsgStamp + "\"}";
                    DataSet rltDs = WinSrv.JsonMsgDataGet(sendData);

                    // Added as string columns, the Columns.Add default. They carry each group's
                    // latest message into the local insert.
                    rltDs.Tables["aog_group"].Columns.Add("group_lastmessage");
                    rltDs.Tables["aog_group"].Columns.Add("group_lastmessagefromname");
                    rltDs.Tables["aog_group"].Columns.Add("group_lastmessageId");
                    rltDs.Tables["aog_group"].Columns.Add("group_lastmessagetype");
                    foreach (DataRow dr in rltDs.Tables["aog_group"].Rows)
                    {
                        //获取最近消息，插入到维护列表中
                        var dv = rltDs.Tables["aog_message"].DefaultView;
                        // Newest message first. If one group has messages dated 10:01 and 10:05,
                        // the 10:05 one fills the four columns. Each returned group is expected to
                        // have at least one message here.
                        dv.RowFilter = "message_groupid='" + dr["group_id"].ToString() + "'";
                        dv.Sort = "message_lastdate desc";
                        var dt = dv.ToTable();

                        dr["group_lastmessageId"] = dt.Rows[0]["message_Id"].ToString();
                        dr["group_lastmessage"] = dt.Rows[0]["message_body"].ToString();
                        dr["group_lastmessagefromname"] = dt.Rows[0]["message_fromname"].ToString();
                        dr["group_lastmessagetype"] = dt.Rows[0]["message_type"].ToString();

                        // Raised on the background thread, once per group with unread messages, so
                        // handlers must marshal to their own UI thread.
                        if (taskTrayFlashingHandler != null && dr["group_unreadcount"].ObjectToInt() > 0)
                        {
                            taskTrayFlashingHandler(dr);
                        }
                    }

                    DataTable allGroupDt = null;

                    // A second hop onto the thread pool. The catch blocks below do not cover
                    // this work item, so it catches its own exceptions.
                    ThreadPool.QueueUserWorkItem((obj) =>
                     {
                         try
                         {
                         if (rltDs.Tables["aog_group"].Rows.Count > 0)
                         {
                             BllProvider.Instance.Aog_groupBLL.Insert(rltDs);
                         }
                         BllProvider.Instance.SystemSetBLL.SetLastMessageStamp();
                         // Reads back every stored group that has a last message, not only this
                         // download's, ordered by group_lastmessagedate. That order is the list
                         // order, apart from the dept row and the bundle.
                         allGroupDt = BllProvider.Instance.Aog_groupBLL.GetDataTable(t => t.group_lastmessageId != "", t => t.group_lastmessagedate, false);
                         var rowList = new List<PageMessageItemChildRow>();
                         bool isFindDept = false;
                         var treaRows = new List<DataRow>();
                         // rowIndex is the slot for the discussion-area bundle: the number of
                         // non-area rows placed before the first Area row, or -1 until one is
                         // seen. Example: groups read as A, X (area), D (dept), B (area). After A
                         // the slot is 1, D is inserted at 0 and bumps it to 2, so the final list
                         // is D, A, bundle.
                         int rowIndex = -1;
                         foreach (DataRow dr in allGroupDt.Rows)
                         {
                             // Rows with neither alias nor name are left out of the list.
                             if (string.IsNullOrEmpty(dr["group_alias"].ToString()) && string.IsNullOrEmpty(dr["group_name"].ToString()))
                             {
                                 continue;
                             }

                             var groupType = (MsgGroupType)dr["group_type"].ObjectToInt();
                             var pmr = new PageMessageItemChildRow();

                             if (groupType == MsgGroupType.Area)
                             {
                                 treaRows.Add(dr);
                                 if (rowIndex == -1)
                                 {
                                     rowIndex = rowList.Count;
                                 }
                             }
                             else
                             {
                                 pmr.Key = dr["group_id"].ToString();
                                 pmr.HasChild = false;
                                 pmr.DataRow = dr;
                                 if (this.deptGroup.group_id == dr["group_id"].ToString())
                                 {
                                     isFindDept = true;
                                     rowList.Insert(0, pmr);
                                     // The dept row went in front of the bundle slot, so the slot
                                     // moves down by one to stay behind the same rows. If no Area
                                     // row has been seen yet, rowList.Count already counts the
                                     // dept row and nothing needs adjusting.
                                     if (rowIndex != -1)
                                     {
                                         rowIndex++;
                                     }
                                 }
                                 else
                                 {
                                     rowList.Add(pmr);
                                 }
                             }
                         }

                         if (treaRows.Count > 0)
                         {
                             // The bundle's summary comes from treaRows[0], the first Area row in
                             // the read order.
                             var treaRow = InsertAreaRow(treaRows, MsgGroupType.SessionList);
                             rowList.Insert(rowIndex, treaRow);
                         }

                         // Row 0 of dpvMsg is always the dept group. When it has no stored
                         // messages, a detached placeholder built from deptGroup is put first.
                         // OpenMsgForm, cmsOperator_Opening and the Insert(1, ...) calls rely on
                         // that slot. Inserting it here also shifts the bundle by one, which
                         // matches the bump above.
                         if (!isFindDept)
                         {
                             DataRow dept = allGroupDt.NewRow();
                             dept["group_id"] = this.deptGroup.group_id;
                             dept["group_name"] = this.deptGroup.group_name;
                             dept["group_type"] = this.deptGroup.group_type;

                             var pmrDept = new PageMessageItemChildRow();
                             pmrDept.Key = this.deptGroup.group_id;
                             pmrDept.HasChild = false;
                             pmrDept.DataRow = dept;
                             rowList.Insert(0, pmrDept);
                         }

                         //数据绑定（页面已关闭时不再绑定）
                         if (!this.IsHandleCreated) return;
                         this.Invoke((MethodInvoker)(() =>
                         {
                             dpvMsg.DataSource<PageMessageItemChildRow>(rowList);
                         }));
                         }
                         catch (Exception ex)
                         {
                             MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系青禾客服。", ex);
                         }
                     });
                }
                catch (System.Net.WebException ex)
                {
                    MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
                }
                catch (Exception ex)
                {
                    MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系青禾客服。", ex);
                }
            }; act.BeginInvoke(null, null);
        }

        private void TransJson_DeleteSession(string groupId)
        {
            this.Invoke((MethodInvoker)(() =>
            {
                // On the session list only top-level rows are searched. Otherwise the chat is
                // looked up in the open sub-list and removed from both it and the bundle's
                // children.
                if (IsShowSessionList())
                {
                    var dpvRow = dpvMsg.Rows.Where(t => t.Key == groupId).FirstOrDefault();
                    if (dpvRow != null)
                    {
                        this.dpvMsg.Remove(new List<int>() { dpvRow.RowIndex });
                    }
                }
                else
                {
                    //删除区域会话列表中该条记录
                    PageMessageItemChildRow areaGroup = GetAreaGroupType(MsgGroupType.SessionList);
                    var dpvRow = dpvArea.Rows.Where(t => t.Key == groupId).FirstOrDefault();
                    if (dpvRow != null)
                    {
                        dpvArea.Remove(new List<int>() { dpvRow.RowIndex });
                        areaGroup.ChildDataSource.Remove(dpvRow.DataRow);
                        //当该区域会话子集为空时，删除该区域
                        if (areaGroup.ChildDataSource.Count == 0)
                        {
                            // An empty bundle is removed, so a listed bundle always has at least
                            // one child; dtSource[0] in TransJson_AddSession relies on that.
                            this.dpvMsg.Remove(new List<int>() { areaGroup.RowIndex });
                        }
                        else
                        {
                            // The bundle row mirrors its first child, which the update handlers
                            // keep as the most recent. group_lastmessagefromname holds the child's
                            // group name, as in InsertAreaRow.
                            areaGroup.DataRow["group_lastmessage"] = areaGroup.ChildDataSource[0]["group_lastmessage"];
                            areaGroup.DataRow["group_lastmessagefromname"] = areaGroup.ChildDataSource[0]["group_name"];
                            areaGroup.DataRow["group_unreadcount"] = GetUnReadGroupCount(areaGroup.ChildDataSource);
                            this.dpvMsg.Refresh(areaGroup.RowIndex, false);
                        }
                    }
                }
            }));
        }

        //若是子会话列表中的不为空的群组，则更新子列表中该群组的状态，
        //若是子会话列表中的为空的群组，则更新待办区域的未读取数量
        void TransJson_UpdateSessinRead(DataRow row)
        {
            var groupId = row["group_id"].ToString();
            var groupType = (MsgGroupType)row["group_type"].ObjectToInt();
            this.Invoke((MethodInvoker)(() =>
            {
                // For Area chats the unread count is set to 0 rather than copied from row, then
                // the bundle total is summed again. Children at 3, 0 and 2 give 5, and reading the
                // first gives 2.
                if (groupType == MsgGroupType.Area)
                {
                    if (!IsShowSessionList())
                    {
                        var childGroup = dpvArea.Rows.Where(t => t.Key == groupId).FirstOrDefault();
                        // dpvArea rows share DataRows with ChildDataSource, so this write already
                        // reaches the child. The loop below covers the case where the sub-list is
                        // not shown.
                        childGroup.DataRow["group_unreadcount"] = 0;
                        this.dpvArea.Refresh(childGroup.RowIndex, false);
                    }
                    var sessionGroup = GetAreaGroupType(MsgGroupType.SessionList);
                    foreach (var item in sessionGroup.ChildDataSource)
                    {
                        if (item["group_id"].ToString() == groupId)
                        {
                            item["group_unreadcount"] = 0;
                            break;
                        }
                    }
                    sessionGroup.DataRow["group_unreadcount"] = GetUnReadGroupCount(sessionGroup.ChildDataSource);
                    this.dpvMsg.Refresh(sessionGroup.RowIndex, false);
                }
                else
                {
                    var dpvRow = dpvMsg.Rows.Where(t => t.Key == groupId).FirstOrDefault();
                    if (dpvRow != null)
                    {
                        dpvRow.DataRow["group_unreadcount"] = row["group_unreadcount"];
                        this.dpvMsg.Refresh(dpvRow.RowIndex, false);
                    }
                }
            }));
        }
        /// <summary>
        /// 往会话列表中插入该数据
        /// </summary>
        /// <param name="row"></param>
        private void TransJson_AddSession(DataRow row)
        {
            // Calls from another thread are marshalled here. When TransJson_UpdateSession calls
            // it, it already runs inside that Invoke.
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)(() => TransJson_AddSession(row)));
                return;
            }
            var groupId = row["group_id"].ToString();
            var groupType = (MsgGroupType)row["group_type"].ObjectToInt();
            if (groupType == MsgGroupType.Area)
            {
                var sessionGroup = GetAreaGroupType(MsgGroupType.SessionList);
                if (sessionGroup == null)
                {
                    var dtSource = new List<DataRow>();
                    dtSource.Add(row);
                    sessionGroup = InsertAreaRow(dtSource, MsgGroupType.SessionList);
                    // Index 1 keeps the dept group at row 0.
                    this.dpvMsg.Insert(1, sessionGroup);
                }
                else
                {
                    var dtSource = sessionGroup.ChildDataSource;
                    //会话消息列表没有存在的时候，在会话列表里面加入
                    bool hasExists = false;
                    foreach (var item in sessionGroup.ChildDataSource)
                    {
                        if (groupId == item["group_id"].ToString())
                        {
                            hasExists = true;
                            break;
                        }
                    }
                    // New child rows take the schema of the existing children's table, and
                    // AssignmentRow copies only the columns both tables share. dtSource[0] exists
                    // because an empty bundle is always removed.
                    var newRow = dtSource[0].Table.NewRow();
                    if (!hasExists)
                    {
                        AssignmentRow(newRow, row);
                        dtSource.Insert(0, newRow);
                    }
                    if (IsShowSessionList())
                    {
                        sessionGroup.DataRow["group_lastmessage"] = row["group_lastmessage"];
                        sessionGroup.DataRow["group_lastmessagefromname"] = row["group_name"];
                        sessionGroup.DataRow["group_unreadcount"] = GetUnReadGroupCount(sessionGroup.ChildDataSource);
                        // Index 1 keeps the dept group at row 0.
                        this.dpvMsg.Move(sessionGroup.RowIndex, 1, false);
                    }
                    else
                    {
                        //如果当前下来列表是对应群组的，则从下层把该数据插入
                        if (sessionGroup.Key == this.dpvArea.Tag.ToString())
                        {
                            // Only patches the sub-list when the open one belongs to this bundle.
                            var dpvAreaRow = dpvArea.Rows.Where(t => t.Key == groupId).FirstOrDefault();
                            if (dpvAreaRow == null)
                            {
                                sessionGroup = new PageMessageItemChildRow();
                                sessionGroup.DataRow = newRow;
                                sessionGroup.Key = newRow["group_id"].ToString();
                                sessionGroup.IsSelected = false;
                                this.dpvArea.Insert(0, sessionGroup);
                            }
                            else
                            {
                                this.dpvArea.Move(dpvAreaRow.RowIndex, 0, false);
                            }
                        }
                    }
                }
            }
            else
            {
                // Existing rows are left as they are. Only unknown chats are added, below the dept
                // row.
                var dpvRow = dpvMsg.Rows.Where(t => t.Key == groupId).FirstOrDefault();
                if (dpvRow == null)
                {
                    dpvRow = new PageMessageItemChildRow();
                    dpvRow.DataRow = row;
                    dpvRow.Key = row["group_id"].ToString();
                    dpvRow.IsSelected = false;
                    dpvMsg.Insert(1, dpvRow);
                }
            }
        }
        /// <summary>
        /// 更新会话列表中的信息
        /// </summary>
        /// <param name="row"></param>
        private void TransJson_UpdateGroupInfo(DataRow row)
        {
            // Invoke throws without a window handle, so updates that arrive before the control is
            // created are dropped.
            if (!this.IsHandleCreated) return;
            this.Invoke((MethodInvoker)(() =>
            {
                try
                {
                    // This return leaves the lambda only. With no rows bound yet, the update is
                    // dropped.
                    if (dpvMsg.Rows.Count == 0) return;
                    var firstRow = dpvMsg.Rows[0].DataRow;
                    var groupType = (MsgGroupType)row["group_type"].ObjectToInt();
                    int groupTypeInt = firstRow["group_type"].ObjectToInt();
                    var groupId = row["group_id"].ToString();
                    if (groupType == MsgGroupType.Area)
                    {
                        //若位于子会话列表，则更新子类列表中该记录的信息
                        var areaGroup = GetAreaGroupType(MsgGroupType.SessionList);
                        var dtSource = areaGroup.ChildDataSource;
                        int rowIndex = -1;
                        foreach (var item in dtSource)
                        {
                            if (item["group_id"].ToString() == groupId)
                            {
                                rowIndex = dtSource.IndexOf(item);
                                break;
                            }
                        }
                        // The child is updated in ChildDataSource only when its bundle or its open
                        // sub-list is on screen.
                        if (IsShowSessionList())
                        {
                            AssignmentRow(dtSource[rowIndex], row);
                            this.dpvMsg.Refresh(areaGroup.RowIndex, false);
                        }
                        else if (areaGroup.Key == this.dpvArea.Tag.ToString())
                        {
                            AssignmentRow(dtSource[rowIndex], row);
                            var tempRow = dpvArea.Rows.Where(t => t.Key == groupId).FirstOrDefault();
                            this.dpvArea.Refresh(tempRow.RowIndex, false);
                        }
                    }
                    else
                    {
                        var dpvRow = dpvMsg.Rows.Where(t => t.Key == groupId).FirstOrDefault();
                        // The incoming row object replaces the listed one rather than having its
                        // values copied.
                        dpvRow.DataRow = row;
                        this.dpvMsg.Refresh(dpvRow.RowIndex, false);
                    }
                }
                catch (System.Net.WebException ex)
                {
                    MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
                }
                catch (Exception ex)
                {
                    MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系青禾客服。", ex);
                }

            }));
        }
        private void TransJson_UpdateSession(DataRow row)
        {
            if (!this.IsHandleCreated) return;
            this.Invoke((MethodInvoker)(() =>
            {
                try
                {
                    if (dpvMsg.Rows.Count == 0) return;

                    var firstRow = dpvMsg.Rows[0].DataRow;
                    var groupType = (MsgGroupType)row["group_type"].ObjectToInt();
                    MsgGroupType groupTypeFirst = (MsgGroupType)firstRow["group_type"].ObjectToInt();
                    var groupId = row["group_id"].ToString();


                    //如果最外层是部门群，且新消息不属于该群，则将新消息移动到第二个位置
                    var toIndex = 0;
                    // Keeps the dept group pinned at row 0: any other chat with new activity moves
                    // to row 1. Example: rows Dept, A, B, C and a message for C give Dept, C, A,
                    // B.
                    if (groupTypeFirst == MsgGroupType.Dept && groupId != firstRow["group_id"].ToString())
                    {
                        toIndex = 1;
                    }

                    //组类型消息
                    if (groupType == MsgGroupType.Area)
                    {
                        var areaGroup = GetAreaGroupType(MsgGroupType.SessionList);
                        if (areaGroup == null)
                        {
                            TransJson_AddSession(row);
                        }
                        else
                        {
                            var dtSource = areaGroup.ChildDataSource;
                            int rowIndex = -1;
                            foreach (var item in dtSource)
                            {
                                if (item["group_id"].ToString() == groupId)
                                {
                                    rowIndex = dtSource.IndexOf(item);
                                    break;
                                }
                            }
                            //子层次没有出现过该新消息，插入一条
                            if (rowIndex == -1)
                            {
                                TransJson_AddSession(row);
                            }
                            else
                            {
                                if (IsShowSessionList())
                                {
                                    AssignmentRow(dtSource[rowIndex], row);
                                    // Moving the child to the front keeps ChildDataSource[0] the
                                    // most recent, which the bundle summary and
                                    // TransJson_DeleteSession read.
                                    var rt = dtSource[rowIndex];
                                    dtSource.RemoveAt(rowIndex);
                                    dtSource.Insert(0, rt);
                                    areaGroup.DataRow["group_lastmessagetype"] = row["group_lastmessagetype"];
                                    areaGroup.DataRow["group_lastmessage"] = row["group_lastmessage"];
                                    areaGroup.DataRow["group_lastmessagefromname"] = row["group_name"];
                                    areaGroup.DataRow["group_unreadcount"] = GetUnReadGroupCount(areaGroup.ChildDataSource);
                                    this.dpvMsg.Move(areaGroup.RowIndex, toIndex, false);
                                }
                                else if (areaGroup.Key == this.dpvArea.Tag.ToString())
                                {
                                    AssignmentRow(dtSource[rowIndex], row);
                                    var rt = dtSource[rowIndex];
                                    dtSource.RemoveAt(rowIndex);
                                    dtSource.Insert(0, rt);
                                    var tempRow = dpvArea.Rows.Where(t => t.Key == groupId).FirstOrDefault();
                                    tempRow.DataRow = rt;
                                    this.dpvArea.Move(tempRow.RowIndex, 0, false);

                                    areaGroup.DataRow["group_lastmessage"] = row["group_lastmessage"];
                                    areaGroup.DataRow["group_lastmessagefromname"] = row["group_name"];
                                    areaGroup.DataRow["group_unreadcount"] = GetUnReadGroupCount(areaGroup.ChildDataSource);
                                    this.dpvMsg.Move(areaGroup.RowIndex, toIndex, false);
                                }
                            }
                        }
                    }
                    else
                    {
                        var dpvRow = dpvMsg.Rows.Where(t => t.Key == groupId).FirstOrDefault();
                        if (dpvRow != null)
                        {
                            dpvRow.DataRow = row;  //更新行
                            dpvMsg.Move(dpvRow.RowIndex, toIndex, false);
                        }
                        else
                        {
                            //在会话列表里面没有找到对应的人，则需要重新插入
                            this.TransJson_AddSession(row);
                        }
                    }
                }
                catch (System.Net.WebException ex)
                {
                    MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
                }
                catch (Exception ex)
                {
                    MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系青禾客服。", ex);
                }
            }));
        }

        #endregion
        #endregion

        #region 添加群组
        private void picAddGroup_Click(object sender, EventArgs e)
        {
            this.picSearch_MouseClick(null, null);
            FormUserTree fut = new FormUserTree();
            fut.ShowDialog();
        }

        void picAddGroup_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip((this.picAddGroup), "创建群聊");
        }

        /// <summary>
        /// Swaps the row object of a listed chat. No Refresh is called here.
        /// </summary>
        private void PageMessageItem_UpdateGroupItem(DataRow row)
        {
            var groupId = row["group_id"].ToString();
            var dpvRow = dpvMsg.Rows.Where(t => t.Key == groupId).FirstOrDefault();
            if (dpvRow != null)
            {
                dpvRow.DataRow = row;
            }
        }
        #endregion

        private void picBack_MouseClick(object sender, MouseEventArgs e)
        {
            //返回到会话列表
            this.tabControl1.SelectedTab = this.tabSession;
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        { 
            if (string.IsNullOrEmpty(txtSearch.Text.Trim()))
            {
                this.picSearch.Tag = 0;
                if (this.tabControl1.SelectedTab != lastSelPage)
                {
                    this.tabControl1.SelectedTab = lastSelPage;
                }
                txtSearch.ForeColor = System.Drawing.Color.Gray;
                this.picSearch.Image = global::Soldevex.Note.Properties.Resources.user_Search;
            }
            else
            {
                // Text equal to the placeholder is not a query. The designer starts the box with
                // this text.
                if (txtSearch.Text != defaultTips)
                {
                    txtSearch.ForeColor = System.Drawing.Color.Black;
                    this.picSearch.Image = global::Soldevex.Note.Properties.Resources.user_Close_MouseEnter;
                    this.picSearch.Tag = 1;
                    if (this.tabControl1.SelectedTab != this.tabUserSearch)
                    {
                        this.tabControl1.SelectedTab = this.tabUserSearch;
                    }
                    // The local query runs synchronously on the UI thread, and the wait cursor
                    // covers that pause.
                    this.Cursor = Cursors.WaitCursor;
                    var dt = GetLocalGroup(txtSearch.Text);
                    this.Cursor = Cursors.Default;
                    this.dpvSearch.DataSource<DataPanelViewRow>(dt,"group_id");
                    // GotFocus is detached around Focus so regaining focus here does not run the
                    // placeholder-clearing handler.
                    this.txtSearch.GotFocus -= txtSearch_GotFocus;
                    this.txtSearch.Focus();
                    this.txtSearch.GotFocus += txtSearch_GotFocus;
                }
            }
        }

        private void txtSearch_GotFocus(object sender, EventArgs e)
        {
            // picSearch.Tag is 1 while a query is shown and 0 otherwise. The designer stores it as
            // the string "0" and the code as an int, hence parsing via ToString.
            if (int.Parse(picSearch.Tag.ToString()) == 0)
            {
                // Remembers the tab in use so clearing the query can return to it.
                this.lastSelPage = this.tabControl1.SelectedTab;
                // TextChanged is detached so clearing the placeholder is not handled as an emptied
                // query, which would reset the colour and tab.
                this.txtSearch.TextChanged -= this.txtSearch_TextChanged;
                txtSearch.ForeColor = System.Drawing.Color.Black;
                txtSearch.Text = "";
                this.picSearch.Image = global::Soldevex.Note.Properties.Resources.user_Search;
                this.picSearch.Tag = 0;
                this.txtSearch.TextChanged += this.txtSearch_TextChanged;
            }
        }

        private void txtSearch_LostFocus(object sender, EventArgs e)
        {
            if (int.Parse(picSearch.Tag.ToString()) == 0)
            {
                // Detached so writing the placeholder back is not handled as typed text.
                this.txtSearch.TextChanged -= this.txtSearch_TextChanged;
                if (this.tabControl1.SelectedTab != lastSelPage)
                {
                    this.tabControl1.SelectedTab = lastSelPage;
                }
                txtSearch.ForeColor = System.Drawing.Color.Gray;
                this.picSearch.Image = global::Soldevex.Note.Properties.Resources.user_Search;
                this.picSearch.Tag = 0;
                txtSearch.Text = this.defaultTips;
                this.txtSearch.TextChanged += this.txtSearch_TextChanged;
            }
        }

        /// <summary>
        /// Acts as the clear button only while a query is shown. Callers pass null for both
        /// arguments, which are not read.
        /// </summary>
        private void picSearch_MouseClick(object sender, MouseEventArgs e)
        {
            if (int.Parse(picSearch.Tag.ToString()) == 1)
            {
                if (this.tabControl1.SelectedTab != lastSelPage)
                {
                    this.tabControl1.SelectedTab = lastSelPage;
                }
                this.picSearch.Tag = 0;
                this.picSearch.Image = global::Soldevex.Note.Properties.Resources.user_Search;
                this.txtSearch.GotFocus -= txtSearch_GotFocus;
                this.txtSearch.TextChanged -= this.txtSearch_TextChanged;
                txtSearch.Text = "";
                this.txtSearch.Focus();
                this.txtSearch.GotFocus += txtSearch_GotFocus;
                this.txtSearch.TextChanged += this.txtSearch_TextChanged;
            }
        }

        private void picSearch_MouseLeave(object sender, EventArgs e)
        {
            if (int.Parse(picSearch.Tag.ToString()) == 1)
            {
                picSearch.Image = global::Soldevex.Note.Properties.Resources.user_Close_MouseEnter;
            }
        }

        private void picSearch_MouseEnter(object sender, EventArgs e)
        {
            if (int.Parse(picSearch.Tag.ToString()) == 1)
            {
                picSearch.Image = global::Soldevex.Note.Properties.Resources.user_Close_MouseDown;
            }
        }

        #region 辅助
        /// <summary>
        /// 获取最顶层groupType会话列表的groupType类型中
        /// </summary>
        /// <param name="groupType"></param>
        /// <returns></returns>
        private PageMessageItemChildRow GetAreaGroupType(MsgGroupType groupType)
        {
            PageMessageItemChildRow groupRow = null;
            foreach (DataPanelViewRow row in dpvMsg.Rows)
            {
                var dr = row.DataRow;
                if (dr["group_type"].ObjectToInt() == (int)groupType)
                {
                    groupRow = (row as PageMessageItemChildRow);
                    break;
                }
            }
            return groupRow;
        }
        /// <summary>
        /// 待办区域处理
        /// </summary>
        /// <param name="dtSource"></param>
        /// <param name="groupType"></param>
        private PageMessageItemChildRow InsertAreaRow(List<DataRow> dtSource, MsgGroupType groupType)
        {
            var newRow1 = dtSource[0].Table.NewRow();
            newRow1["group_id"] = WinSrv.NewGuid;
            newRow1["group_name"] = groupType.ToString();
            newRow1["group_type"] = (int)groupType;
            newRow1["group_lastmessagedate"] = dtSource[0]["group_lastmessagedate"];
            newRow1["group_lastmessagetype"] = dtSource[0]["group_lastmessagetype"];
            newRow1["group_lastmessage"] = dtSource[0]["group_lastmessage"];
            newRow1["group_lastmessagefromname"] = dtSource[0]["group_name"];
            newRow1["group_unreadcount"] = GetUnReadGroupCount(dtSource);
            return new PageMessageItemChildRow()
            {
                Key = newRow1["group_id"].ToString(),
                HasChild = true,
                DataRow = newRow1,
                ChildDataSource = dtSource
            };
        }
        /// <summary>
        /// 计算未读消息的总和
        /// </summary>
        /// <param name="dtSource"></param>
        /// <returns></returns>
        private int GetUnReadGroupCount(List<DataRow> dtSource)
        {
            // An empty list gives 0.
            int res = 0;
            foreach (var dr in dtSource)
            {
                res += dr["group_unreadcount"].ObjectToInt();
            }
            return res;
        }
        /// <summary>
        /// 是否正在显示会话列表
        /// </summary>
        /// <returns></returns>
        private bool IsShowSessionList()
        {
            return this.tabControl1.SelectedTab == this.tabSession;
        }
        /// <summary>
        /// 将目标行各个列的值，更新到源行的各个列中
        /// </summary>
        /// <param name="destRow"></param>
        /// <param name="sourceRow"></param>
        private void AssignmentRow(DataRow sourceRow, DataRow destRow)
        {
            // Values flow from the second argument into the first, for columns both tables have.
            // When column types differ, only Int32 and String targets are converted; other
            // mismatched columns keep their value.
            foreach (DataColumn dc in sourceRow.Table.Columns)
            {
                if (destRow.Table.Columns.Contains(dc.ColumnName))
                {
                    if (dc.DataType != destRow.Table.Columns[dc.ColumnName].DataType)
                    {
                        if (dc.DataType == typeof(Int32))
                        {
                            sourceRow[dc.ColumnName] = destRow[dc.ColumnName].ObjectToInt();
                        }
                        else if (dc.DataType == typeof(String))
                        {
                            sourceRow[dc.ColumnName] = destRow[dc.ColumnName].ObjectToString();
                        }
                    }
                    else
                    {
                        sourceRow[dc.ColumnName] = destRow[dc.ColumnName];
                    }

                }
            }
        }
        /// <summary>
        /// 从本地获取模糊匹配的消息组
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private DataTable GetLocalGroup(string name)
        {
            // Substring match on name or alias: "abc" becomes "%abc%". A % or _ typed by the user
            // acts as a LIKE wildcard, and SQLite's LIKE ignores case only for ASCII letters. The
            // text is passed as a parameter, not spliced into the SQL.
            string sqlStr = @"SELECT * FROM Aog_groupEx a WHERE a.group_name like @name OR a.group_alias like @name";
            var parameters = new SQLiteParameter[] { new SQLiteParameter("@name", "%" + name + "%") };
            return BllProvider.Instance.Aog_groupBLL.ExecuteDataTable(sqlStr, parameters);
        }
        #endregion
    }
}
