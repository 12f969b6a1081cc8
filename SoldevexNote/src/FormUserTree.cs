/*
 * Lets the user choose members or targets for a chat in four ways: browsing an organisation tree,
 * searching users, picking an existing chat group, or picking a department, then acts on the
 * choice when the confirm button is pressed. The selection handlers keep two things in step: the
 * id list selectedUserList and the right-hand list dpvSelectedUser. The two owner-draw tree
 * handlers redraw check marks from selectedUserList, and SetSelectedTitle then updates the label
 * and the confirm button. The organisation table is fetched once into dataSet during Load and is
 * later read again when the department tree is built, so Load must run before LoadDept. Group and
 * department lists load on background delegates and hand their results to the UI thread through
 * Invoke. The search box uses picSearch.Tag as a 0/1 mode flag and detaches its own handlers
 * whenever the code sets its text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Soldevex.Common;
using Soldevex.Win;
using Newtonsoft.Json.Linq;
using Soldevex.Note.Properties;
namespace Soldevex.Note
{
    public partial class FormUserTree : MyForm
    {
        #region Parameter
        /// <summary>
        /// Organisation item table, filled by RefreshTreeNote. LoadDept and GetChild read it later
        /// to look up Item_flowsta and child items, so it must be loaded before the department tab
        /// is opened. Load fills it before any type switch can happen.
        /// </summary>
        private DataSet dataSet;
        /// <summary>
        /// Group being edited. Only the second constructor sets it, and btnSure_Click passes it to
        /// AddMember when isCreateGroup is false.
        /// </summary>
        private DataRow groupDr;
        /// <summary>
        /// Hover and selection fill colours shared by both tree draw handlers. They carry the same
        /// values the designer gives the trees.
        /// </summary>
        private Color mouseEnterColor = Color.FromArgb(232, 232, 233);
        private Color selectedColor = Color.FromArgb(216, 216, 218);
        /// <summary>
        /// Ids of the entries that are checked right now. The organisation tree and search results
        /// store item_id here, while the department tree stores its generated Key GUID. The draw
        /// handlers take each node's check image from this list, so a check mark changes by editing
        /// the list and then invalidating. The list is cleared whenever the selection type changes.
        /// </summary>
        private List<string> selectedUserList = new List<string>();
        /// <summary>
        /// True when a new chat is being created and false when the form was built for an existing
        /// group. It decides between CreateGroup and AddMember on confirm, and whether BindUser
        /// marks existing members as default-selected.
        /// </summary>
        private bool isCreateGroup = true;
        /// <summary>
        /// Ids of the group's current members. When this list is non-empty, LoadSelType offers only
        /// the first selection type. Users whose id appears here are drawn with the default-checked
        /// image.
        /// </summary>
        private List<string> defaultSelectedUserList = new List<string>();
        private string groupId = string.Empty;
        /// <summary>
        /// Key of the selection type now shown. It starts at 1 to match the tab visible at first,
        /// so clicking the type that is already shown does nothing.
        /// </summary>
        private int lastSelType = 1;
        /// <summary>
        /// Placeholder text. It must equal the text the designer gives txtSearch, because
        /// txtSearch_TextChanged compares against it so that it never searches for the placeholder.
        /// </summary>
        private string defaultTips = "搜索：名称、手机、邮箱";
        #endregion

        #region Init
        /// <summary>
        /// Builds the controls and then wires the custom-list callbacks that create one row control
        /// per data row, along with the click handlers for the type list and the group list.
        /// </summary>
        public FormUserTree()
        {
            InitializeComponent();
            // Bound scrollbars follow the trees' scrolling because both trees have
            // VerticalScrollVisible set to false.
            myVScrollBar1.BindControl = this.treeView1;
            vscrollBarDept.BindControl = this.tvDept;
            dpvOrg.SetItemTemplate += dpvOrg_SetItemTemplate;
            dpvSelectedUser.SetItemTemplate += dpvSelectedUser_SetItemTemplate;
            dpvSelType.SetItemTemplate += dpvSelType_SetItemTemplate;
            dpvSelType.ItemMouseClick += dpvSelType_ItemMouseClick;
            dpvSelGroup.SetItemTemplate += dpvSelGroup_SetItemTemplate;
            dpvSelGroup.ItemMouseClick += dpvSelGroup_ItemMouseClick;

        }
        /// <summary>
        /// Runs the parameterless constructor first, so the designer setup and the handler wiring
        /// are already done. groupDr must contain a group_id column.
        /// </summary>
        public FormUserTree(DataRow groupDr, List<string> defaultSelectedUserList)
            : this()
        {
            this.groupDr = groupDr;
            this.groupId = groupDr["group_id"].ToString();
            this.isCreateGroup = false;
            this.defaultSelectedUserList = defaultSelectedUserList;
        }

        /// <summary>
        /// Loads the type list and the organisation tree, and only then attaches the search and
        /// department-tree handlers.
        /// </summary>
        private void FromUserTree_Load(object sender, EventArgs e)
        {
            try
            {
                // The tree is built before UpdateScrollbar so the scrollbar can measure the real
                // node count. dataSet is filled here, and LoadDept depends on that later.
                this.LoadSelType();
                RefreshTreeNote(this.treeView1);
                this.myVScrollBar1.UpdateScrollbar();

                // These handlers are attached after InitializeComponent has set the placeholder
                // text. That way the designer's assignment does not start a search.
                this.txtSearch.TextChanged += this.txtSearch_TextChanged;
                this.txtSearch.GotFocus += this.txtSearch_GotFocus;
                this.txtSearch.LostFocus += this.txtSearch_LostFocus;

                this.picSearch.Click += this.picSearch_Click;
                this.picSearch.MouseEnter += this.picSearch_MouseEnter;
                this.picSearch.MouseLeave += this.picSearch_MouseLeave;

                tvDept.DrawNode += new DrawTreeNodeEventHandler(tvDept_DrawNode);
                tvDept.NodeMouseClick += tvDept_NodeMouseClick;
            }
            catch (System.Net.WebException webEx)
            {
                // WebException is caught ahead of the general Exception so that network failures
                // get their own message. In both cases the form stays open.
                MessageBoxShow(webEx.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", webEx);
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系云笺客服。", ex);
            }
        }
        /// <summary>
        /// Shared MouseMove handler for the title and content panels. It calls OnFormMouseMove only
        /// while the left button is held down.
        /// </summary>
        private void pnlTitle_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
                this.OnFormMouseMove();
        }
        private void picClose_Click(object sender, EventArgs e)
        {

            this.Close();
        }
        #endregion

        #region BtnClick
        private void btnSure_Click(object sender, EventArgs e)
        {
            try
            {
                // What confirm does depends on the visible tab of tabCtlCreate: a new or extended
                // member list, an existing group, or a department.
                if (this.tabCtlCreate.SelectedTab == this.tabCreateNew)
                {
                    // Passes the DataRow of every row in the right-hand list. The order follows
                    // the order in which the users were picked.
                    List<DataRow> userDrList = new List<DataRow>();
                    foreach (DataPanelViewRow dpvRow in this.dpvSelectedUser.Rows)
                    {
                        userDrList.Add(dpvRow.DataRow);
                    }
                    if (isCreateGroup)
                    {
                        GroupSet.Instance().CreateGroup(MsgGroupType.Normal, userDrList);
                    }
                    else
                    {
                        GroupSet.Instance().AddMember(groupDr, userDrList,MsgUserType.Invite);
                    }
                }
                else if (this.tabCtlCreate.SelectedTab == this.tabSelGroup)
                {
                    // Taking Rows[0] relies on btnSure being enabled only when at least one row
                    // exists (see SetSelectedTitle). The group and department handlers keep at
                    // most one row in that list.
                    DataPanelViewRow dpvRow = this.dpvSelectedUser.Rows[0];
                    FormMessagePlat.Instance().OpenForm(dpvRow.Key, dpvRow.DataRow, false);
                }
                else if (this.tabCtlCreate.SelectedTab == this.tabSelDept)
                {
                    DataPanelViewRow dpvRow = this.dpvSelectedUser.Rows[0];
                    // Creates a department-type group from the single picked department row. That
                    // row comes from the table built in LoadDept.
                    GroupSet.Instance().CreateGroup(MsgGroupType.Dept, new List<DataRow>(){ dpvRow.DataRow});
                }


                // Close is reached only when no exception occurred, so a failed create or open
                // leaves the form open for another try.
                this.Close();
            }
            catch (System.Net.WebException webEx)
            {
                MessageBoxShow(webEx.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", webEx);
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系云笺客服。", ex);
            }
        }
        private void btnCacel_Click(object sender, EventArgs e)
        {

            this.Close();
        }
        #endregion

        #region TreeView
        /// <summary>
        /// 绘制全员 组织架构
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeView1_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            // Off-screen nodes still raise DrawNode, and returning early skips the drawing work
            // for them.
            if (!e.Node.IsVisible) return;
            Color foreColor;
            Color bgColor;
            // Picks the background by priority: selected first, then hot (hovered), then the
            // tree's own back colour. Hovering also sets the tooltip to the full text, because
            // FormatNodeText may have shortened it.
            if ((e.State & TreeNodeStates.Selected) > 0)
            {
                foreColor = e.Node.ForeColor;
                bgColor = this.selectedColor;
            }
            else if ((e.State & TreeNodeStates.Hot) > 0)
            {
                foreColor = e.Node.ForeColor;
                bgColor = this.mouseEnterColor;
                e.Node.ToolTipText = e.Node.Text;
            }
            else
            {
                foreColor = e.Node.ForeColor;
                bgColor = this.treeView1.BackColor;
            }
            // A node whose ForeColor was never set has alpha 0, so it falls back to the form's
            // ForeColor.
            if (foreColor.A == 0) foreColor = this.ForeColor;
            if (this.treeView1.FullRowSelect)
                e.Graphics.FillRectangle(new SolidBrush(bgColor), e.Bounds);
            else
                e.Graphics.FillRectangle(new SolidBrush(bgColor), new Rectangle(e.Bounds.Location, new Size(this.Width - e.Bounds.X, e.Bounds.Height)));

            // Every node in this tree must carry a UserModel in Tag. The current draw state is
            // saved on the model.
            UserModel model = e.Node.Tag as UserModel;
            model.State = e.State;
            int x = e.Node.Bounds.X;

            // Horizontal space taken before the text. When a node has both an image and a
            // plus/minus button, the button width replaces the image width, because the later
            // assignment wins.
            int iOffsetWidth = 0;
            if (model.Image != null)
            {
                iOffsetWidth = model.Image.Width;
                // Centres the image vertically in the 40-pixel row. For a 30×30 avatar from
                // SetImageSize the offset is (40 - 30) / 2 = 5.
                var imgPoint = new Point(x, e.Node.Bounds.Y + (treeView1.ItemHeight - model.Image.Height) / 2);
                e.Graphics.DrawImage(model.Image, imgPoint);
                model.ImagePoint = imgPoint;
            }
            // For a node with child nodes the image follows TreeNode.IsExpanded. A childless node
            // has no real expansion state, so it uses model.IsExpanded, which the click handler
            // toggles.
            if (model.ShowPlusMinus)
            {
                iOffsetWidth = Resources.plus.Width;
                var btnPoint = new PointF(x, e.Node.Bounds.Y + (treeView1.ItemHeight - Resources.plus.Height) / 2);
                bool isExpand = false;
                if (e.Node.GetNodeCount(false) > 0)
                {
                    isExpand = e.Node.IsExpanded;
                }
                else
                {
                    isExpand = model.IsExpanded;
                }
                e.Graphics.DrawImage(isExpand ? Resources.plus : Resources.minus, btnPoint);
            }
            // The check box sits 35 pixels in from the row's right edge; a 244-pixel row puts it
            // at x = 209. Members who are default-selected and cannot be changed get the
            // default-checked image and skip the list lookup.
            if (model.NodeType == UserModel.eNodeType.User)
            {
                var SelPicPt = new PointF(e.Bounds.Width - 35, e.Node.Bounds.Y + (treeView1.ItemHeight - Resources.User_Checked.Height) / 2);
                // IsChecked is rewritten on each paint from selectedUserList, so the click handler
                // always reads the state that was last drawn.
                if (model.IsAllowChangeDefaultSelected || !model.IsDefaultSelected)
                {
                    if (selectedUserList.Exists(t => t == model.Id))
                    {
                        model.IsChecked = CheckState.Checked;
                        e.Graphics.DrawImage(Resources.User_Checked, SelPicPt);
                    }
                    else
                    {
                        model.IsChecked = CheckState.Unchecked;
                        e.Graphics.DrawImage(Resources.User_UnCheck, SelPicPt);
                    }
                }
                else
                {
                    if (model.IsDefaultSelected)
                    {
                        model.IsChecked = CheckState.Checked;
                        e.Graphics.DrawImage(Resources.User_Checked_Default, SelPicPt);
                    }
                }
            }

            // Size is measured with the form font so the text can be centred vertically in the
            // row. The text starts 5 pixels after the image or button width.
            SizeF size = TextRenderer.MeasureText(e.Node.Text, this.Font);
            var pf = new PointF(x, e.Node.Bounds.Y + (treeView1.ItemHeight - size.Height) / 2);
            float iOffset = pf.X + iOffsetWidth + 5;
            if (e.Node.NodeFont != null)
            {
                e.Graphics.DrawString(e.Node.Text, e.Node.NodeFont, new SolidBrush(foreColor), new PointF(iOffset, pf.Y));
            }
            else
            {
                e.Graphics.DrawString(e.Node.Text, this.Font, new SolidBrush(foreColor), new PointF(iOffset, pf.Y));
            }
            //箭头
            if (e.Node.Level == 0)
            {
                // Level-0 nodes get an up or down arrow placed 2 pixels after their text, chosen
                // by their expansion state.
                var pfArr = new PointF(iOffset + size.Width + 2, pf.Y);
                e.Graphics.DrawImage(e.Node.IsExpanded ? Resources.arr_Up : Resources.arr_Down, pfArr);
            }
        }

        /// <summary>
        /// 绘制全员组织架构节点单机
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Selecting the clicked node explicitly gives it the selected background on the next
            // paint.
            treeView1.SelectedNode = e.Node;
            UserModel model = e.Node.Tag as UserModel;
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                #region Expand
                // Collapse(true) closes this node and leaves its descendants' own expanded state
                // unchanged.
                if (e.Node.IsExpanded)
                {
                    e.Node.Collapse(true);
                }
                else
                {
                    // Users are fetched lazily on the first expand only. IsOpened is set right
                    // after, so later expands reuse the nodes already loaded.
                    if (!model.IsOpened)
                        GetUser(e.Node, model);
                    e.Node.Expand();
                }
                model.IsOpened = true;
                // A node that still has no children after loading cannot expand visually. Toggling
                // the model flag and repainting just its row flips its plus/minus image instead.
                if (e.Node.GetNodeCount(false) == 0)
                {

                    model.IsExpanded = !model.IsExpanded;
                    treeView1.Invalidate(e.Node.Bounds);
                }
                #endregion

                // In this tree a click anywhere on a user row toggles the check. The department
                // tree instead checks whether the click landed on the check image.
                if (model.NodeType == UserModel.eNodeType.User)
                {
                    if (model.IsChecked == CheckState.Checked)
                    {
                        // A default-selected member stays checked unless
                        // IsAllowChangeDefaultSelected allows it to be removed.
                        if (model.IsAllowChangeDefaultSelected || !model.IsDefaultSelected)
                        {
                            model.IsChecked = CheckState.Unchecked;
                            selectedUserList.Remove(model.Id);
                            DataPanelViewRow dpvRow = dpvSelectedUser.Rows.First(t => t.Key == model.Id);
                            dpvSelectedUser.Remove(new List<int>() { dpvRow.RowIndex });
                        }
                    }
                    else
                    {
                        // Checking adds the id to the list and adds a matching row to the
                        // right-hand list, whose Key is the same id so the row can be found again
                        // when unchecking.
                        model.IsChecked = CheckState.Checked;
                        selectedUserList.Add(model.Id);
                        var item = new UserSearchItem();
                        item.Key = model.Id;
                        item.DataRow = model.DataRow;
                        item.IsChecked = CheckState.Checked;
                        dpvSelectedUser.Add(item);
                    }
                    // Refreshes the label and the button, and invalidates the tree so the new
                    // check mark is drawn.
                    SetSelectedTitle();
                }
            }
        }

        #endregion

        #region DpvOrg

        /// <summary>
        /// Creates a row control for each search result. Key is reset to item_id so that search
        /// rows and tree nodes share ids. The check state is taken from selectedUserList, so users
        /// picked in the tree already show as checked.
        /// </summary>
        DataPanelViewRowControl dpvOrg_SetItemTemplate(DataPanelViewRow item)
        {
            var row = new PageUserSearchSelect();
            var ret = item as UserSearchItem;
            ret.Key = item.DataRow["item_id"].ToString();
            ret.IsChecked = selectedUserList.Exists(t => t == ret.Key) ? CheckState.Checked : CheckState.Unchecked;
            row.DataPanelRow = ret;
            row.Click += row_Click;
            return row;
        }
        /// <summary>
        /// Reads the row's IsChecked after the click and brings the list into line with it. The
        /// Exists checks stop a user being added twice or removed when absent.
        /// </summary>
        void row_Click(object sender, EventArgs e)
        {
            var row = sender as PageUserSearchSelect;
            var ret = row.DataPanelRow as UserSearchItem;
            if (ret.IsChecked == CheckState.Checked)
            {
                if (!selectedUserList.Exists(t => t == ret.Key))
                {
                    selectedUserList.Add(ret.Key);
                    var newRet = new UserSearchItem();
                    newRet.DataRow = ret.DataRow;
                    newRet.Key = ret.Key;
                    dpvSelectedUser.Add(newRet);
                }
            }
            else
            {
                if (selectedUserList.Exists(t => t == ret.Key))
                {
                    selectedUserList.Remove(ret.Key);
                    int removeIndex = dpvSelectedUser.Rows.First(t => t.Key == ret.Key).RowIndex;
                    dpvSelectedUser.Remove(new List<int>() { removeIndex });
                }
            }
            SetSelectedTitle();
        }
        #endregion

        /// <summary>
        /// Updates the right-hand title and the confirm button after any change in selection. It
        /// runs after every selection change and after each type switch.
        /// </summary>
        private void SetSelectedTitle()
        {
            if (this.tabCtlCreate.SelectedTab == this.tabCreateNew)
            {
                if (dpvSelectedUser.Rows.Count == 0)
                {
                    // For example, 0 rows keeps the prompt and 3 rows gives the text with {0}
                    // replaced by 3.
                    lblSelectedUser.Text = string.Format("请勾选需要添加的成员");
                }
                else
                {
                    lblSelectedUser.Text = string.Format("已选择了{0}个成员", dpvSelectedUser.Rows.Count);
                }
                // Invalidates the whole organisation tree so every check mark is redrawn from
                // selectedUserList.
                this.treeView1.Invalidate();
            }
            else if (this.tabCtlCreate.SelectedTab == this.tabSelGroup)
            {
                // Once the group selection is empty, every group row is unchecked again so no
                // stale check marks remain.
                if (dpvSelectedUser.Rows.Count == 0)
                {
                    InitGroup();
                }
            }
            // Confirm is enabled only when at least one row is selected. An enabled button gets
            // the filled colours and no border, a disabled one the grey colours and a 1-pixel
            // border.
            this.btnSure.Enabled = this.dpvSelectedUser.Rows.Count > 0;
            if (this.btnSure.Enabled)
            {
                this.btnSure.BackColor = Color.FromArgb(255, 157, 69);
                this.btnSure.ForeColor = Color.White;
                this.btnSure.FlatAppearance.BorderSize = 0;
            }
            else
            {
                this.btnSure.FlatAppearance.BorderSize = 1;
                this.btnSure.ForeColor = Color.FromArgb(160, 160, 160);
                this.btnSure.BackColor = Color.FromArgb(244, 244, 244);
            }
        }

        #region DpvSelectedUser
        /// <summary>
        /// Creates a control for each row of the right-hand list and subscribes to its remove
        /// request.
        /// </summary>
        DataPanelViewRowControl dpvSelectedUser_SetItemTemplate(DataPanelViewRow item)
        {
            var row = new PageUserSelectedItem();
            var ret = item as UserSearchItem;
            row.DataPanelRow = ret;
            row.RemoveItem += row_RemoveItem;
            return row;
        }
        /// <summary>
        /// Resets the search box to its placeholder while TextChanged is detached, so putting the
        /// placeholder back does not run a search. The left side also returns to the organisation
        /// tab.
        /// </summary>
        void row_RemoveItem(object sender, EventArgs e)
        {
            this.txtSearch.TextChanged -= this.txtSearch_TextChanged;
            this.picSearch.Tag = 0;
            this.picSearch.Image = Resources.user_Search;
            this.tabCtlCreateNewChat.SelectedTab = this.tabOrg;
            this.txtSearch.ForeColor = Color.Gray;
            this.txtSearch.Text = this.defaultTips;
            this.txtSearch.TextChanged += this.txtSearch_TextChanged;
            var row = sender as PageUserSelectedItem;
            // Removes the entry using the removed row's own Key and RowIndex. The tree's check
            // mark clears on the repaint that SetSelectedTitle triggers.
            selectedUserList.Remove(row.DataPanelRow.Key);
            dpvSelectedUser.Remove(new List<int>() { row.DataPanelRow.RowIndex });
            SetSelectedTitle();
        }
        #endregion

        #region DpvSelType
        /// <summary>
        /// Type 1 is always listed. Types 2 and 3 are added only when defaultSelectedUserList is
        /// empty, so a form opened with existing members offers only the member picker.
        /// </summary>
        void LoadSelType()
        {

            var rows = new List<DataPanelViewRow>()
            {
                new DataPanelViewRow(){Key="1"}
            };
            if (this.defaultSelectedUserList.Count == 0)
            {
                rows.AddRange(new List<DataPanelViewRow>() { 
                    new DataPanelViewRow(){Key="2"}, //聊天群
                    new DataPanelViewRow(){Key="3"} //部门群
                 });
            }
            // The template callback hooked in the constructor turns each key into a
            // SelCreateTypeRow.
            dpvSelType.DataSource(rows);
        }

        DataPanelViewRowControl dpvSelType_SetItemTemplate(DataPanelViewRow item)
        {
            var row = new SelCreateTypeRow() { DataPanelRow = item };
            return row;
        }

        /// <summary>
        /// Switches among the three selection modes. Every successful switch discards the current
        /// selection, because each mode stores different kinds of ids.
        /// </summary>
        void dpvSelType_ItemMouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                var item = sender as SelCreateTypeRow;
                // The row Key is a string; ConvertHelper.ObjectToInt turns it into the numeric
                // type used by the switch.
                var selType = ConvertHelper.ObjectToInt(item.DataPanelRow.Key);
                // Right-clicks, and clicks on the type already shown, are ignored, so the current
                // selection is kept.
                if (e.Button == MouseButtons.Left && selType != lastSelType)
                {
                    switch (selType)
                    {
                        case 1: //新建群聊
                            this.tabCtlCreate.SelectedTab = this.tabCreateNew;
                            lblSelectedUser.Text = "请勾选需要添加的成员";
                            break;
                        case 2://选择群聊
                            this.tabCtlCreate.SelectedTab = this.tabSelGroup;
                            lblSelectedUser.Text = "请勾选群组";
                            // The group and department lists are loaded only when their tabs are
                            // first shown.
                            LoadGroup();
                            break;
                        case 3://选择部门
                            lblSelectedUser.Text = "请勾选部门";
                            this.tabCtlCreate.SelectedTab = this.tabSelDept;
                            LoadDept();

                            break;
                    }
                    // After switching, any active search is cleared, both selection stores are
                    // emptied, and the title and button are reset. For example, a group picked
                    // under type 2 is dropped when type 3 is chosen.
                    lastSelType = selType;
                    this.picSearch_Click(null, null);
                    this.selectedUserList.Clear();
                    this.dpvSelectedUser.Clear();
                    this.SetSelectedTitle();
                }
            }
            catch (System.Net.WebException webEx)
            {
                MessageBoxShow(webEx.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", webEx);
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系云笺客服。", ex);
            }
        }
        #endregion

        #region 选择群组
        /// <summary>
        /// Creates a SelGroupRow for each group entry; the entries come from LoadGroup.
        /// </summary>
        DataPanelViewRowControl dpvSelGroup_SetItemTemplate(DataPanelViewRow item)
        {
            var row = new SelGroupRow();
            var ret = item as UserSearchItem;
            row.DataPanelRow = ret;
            return row;
        }

        /// <summary>
        /// Makes the group list behave like a radio list. If group A is selected and B is clicked,
        /// A's row is unchecked and refreshed, the right-hand list is cleared, and B is added.
        /// Clicking the checked group again leaves the list empty.
        /// </summary>
        void dpvSelGroup_ItemMouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                var item = sender as SelGroupRow;
                var ret = item.DataPanelRow as UserSearchItem;
                var currId = item.DataPanelRow.Key;
                if (this.dpvSelectedUser.Rows.Count > 0)//改变选中状态
                {
                    var selGroupId = dpvSelectedUser.Rows[0].Key;
                    if (selGroupId != currId)
                    {
                        // Finds the row of the group selected before by its Key so that its check
                        // mark can be cleared.
                        var selDpvItem = dpvSelGroup.Rows.Where(t => t.Key == selGroupId).FirstOrDefault() as UserSearchItem;
                        selDpvItem.IsChecked = CheckState.Unchecked;
                        dpvSelGroup.Refresh(selDpvItem.RowIndex);
                    }
                }
                //常规操作
                dpvSelectedUser.Clear();
                // The row's state before the click decides the outcome: unchecked becomes checked
                // and is added as a selection with SelType 2, while checked just becomes
                // unchecked.
                if (ret.IsChecked == CheckState.Unchecked)
                {
                    var newRet = new UserSearchItem();
                    newRet.Key = currId;
                    newRet.SelType = 2;
                    newRet.DataRow = item.DataPanelRow.DataRow;
                    newRet.IsChecked = CheckState.Checked;
                    dpvSelectedUser.Add(newRet);
                    ret.IsChecked = CheckState.Checked;
                }
                else
                {
                    ret.IsChecked = CheckState.Unchecked;
                }
                // Redraws the clicked row. SetSelectedTitle then calls InitGroup if nothing
                // remains selected.
                item.RefreshData();
                SetSelectedTitle();


            }
        }
        #endregion

        #region LoadDataSource
        /// <summary>
        /// Loads the group list once per form instance. Later visits only uncheck the rows that are
        /// already there.
        /// </summary>
        void LoadGroup()
        {
            try
            {
                if (dpvSelGroup.Rows.Count == 0)
                {
                    // The wait bar is shown before the background fetch starts.
                    OpenWaitBar("正在获取用户数据,请稍候...", 0);
                    // The fetch and parse run through the delegate's BeginInvoke, so the UI thread
                    // is not blocked. Every change to controls goes back through Invoke.
                    var a = new Action(() =>
                    {
                        try
                        {
                            // Serialised as the JSON argument of the group query.
                            var jo = new
                            {
                                sg_id = ""
                            };
                            var jobj = WinSrv.JsonGroupSet("queryGroup", JSONHelper.Serialize(jo));
                            JArray jsonGlistObj = JArray.Parse(jobj);
                            var groupdt = JSONHelper.JSONToDataTable(jsonGlistObj, "aog_group");
                            // Results are bound on the UI thread, because the list control belongs
                            // to it.
                            this.Invoke(new MethodInvoker(() =>
                            {
                                this.dpvSelGroup.Clear();
                                var ds = new List<UserSearchItem>();
                                foreach (DataRow dr in groupdt.Rows)
                                {
                                    var groupType = (MsgGroupType)int.Parse(dr["group_type"].ToString());
                                    // Groups are dropped if their type is in this exclusion list,
                                    // if their member count is exactly 2, or if
                                    // MessageHelper.GetGroupName returns an empty name.
                                    var excTypes = new MsgGroupType[] { MsgGroupType.Dept, MsgGroupType.SubDept, MsgGroupType.Biz, MsgGroupType.CallIn, MsgGroupType.Public };
                                    var gmName = MessageHelper.GetGroupName(dr);
                                    if (!excTypes.Contains(groupType) && int.Parse(dr["group_memberscount"].ToString()) != 2 && !string.IsNullOrEmpty(gmName))
                                    {
                                        var ret = new UserSearchItem();
                                        ret.Key = dr["group_id"].ToString();
                                        ret.DataRow = dr;
                                        ds.Add(ret);
                                    }

                                }
                                // Binding the collected items causes one SelGroupRow to be built
                                // per group through the template callback.
                                this.dpvSelGroup.DataSource(ds);
                                this.CloseWaitBar();
                            }));
                        }
                        catch (System.Net.WebException webEx)
                        {
                            MessageBoxShow(webEx.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", webEx);
                        }
                        catch (Exception ex)
                        {
                            MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系云笺客服。", ex);
                        }
                        finally
                        {
                            // Closes the wait bar on the background path as well, so an error does
                            // not leave it open.
                            this.CloseWaitBar();
                        }
                    });
                    a.BeginInvoke(null, null);
                }
                else
                {
                    InitGroup();
                }
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系云笺客服。", ex);
            }
            finally
            {
                this.CloseWaitBar();
            }
        }
        /// <summary>
        /// Unchecks every checked group row and refreshes only those rows. Called on a repeat visit
        /// to the tab and whenever the selection becomes empty.
        /// </summary>
        void InitGroup()
        {
            foreach (UserSearchItem v in this.dpvSelGroup.Rows)
            {
                if (v.IsChecked == CheckState.Checked)
                {
                    v.IsChecked = CheckState.Unchecked;
                    dpvSelGroup.Refresh(v.RowIndex);
                }
            }

        }
        /// <summary>
        /// Builds the department tree once on a background delegate. If the tree already has nodes,
        /// nothing happens.
        /// </summary>
        void LoadDept()
        {
            if (tvDept.GetNodeCount(true) > 0) return;
            var a = new Action(() =>
            {
                try
                {
                    var jd = WinSrv.JsonMsgDeptGet();
                    JObject jsonDeptObj = JObject.Parse(jd);
                    // Flat table that the department tree is built from. Each row gets a new GUID
                    // in Key, which becomes the node's model Id and is what selectedUserList
                    // stores for this tree.
                    var deptDt = new System.Data.DataTable();
                    deptDt.Columns.Add("item_id");
                    deptDt.Columns.Add("item_name");
                    deptDt.Columns.Add("item_parent");
                    deptDt.Columns.Add("Item_flowsta");
                    deptDt.Columns.Add("HasChild");
                    deptDt.Columns.Add("Key");

                    // Entries in "one" become top-level nodes without children.
                    JArray jsonOneObj = JArray.Parse(jsonDeptObj["one"].ToString());
                    foreach (var json in jsonOneObj)
                    {
                        var item_id = json["item_id"].ToString();
                        // Item_flowsta is copied from the organisation table, so this expects
                        // dataSet to contain each listed item_id.
                        var dr = dataSet.Tables[0].Select("item_id='" + item_id + "'")[0];
                        var itemclm = deptDt.NewRow();
                        itemclm["item_id"] = item_id;
                        itemclm["item_name"] = json["item_name"].ToString();
                        itemclm["Item_flowsta"] = dr["Item_flowsta"];
                        itemclm["item_parent"] = String.Empty;
                        itemclm["HasChild"] = false;
                        itemclm["Key"] = WinSrv.NewGuid;
                        deptDt.Rows.Add(itemclm);
                    }

                    // Entries in "two" become top-level nodes. Their descendants are copied out of
                    // dataSet by GetChild, and HasChild records whether any exist.
                    JArray jsonTwoObj = JArray.Parse(jsonDeptObj["two"].ToString());
                    foreach (var json in jsonTwoObj)
                    {
                        var item_id = json["item_id"].ToString();
                        var dr = dataSet.Tables[0].Select("item_id='" + item_id + "'")[0];
                        var itemclm = deptDt.NewRow();
                        itemclm["item_id"] = item_id;
                        itemclm["item_name"] = json["item_name"].ToString();
                        itemclm["Item_flowsta"] = dr["Item_flowsta"];
                        var hasChild = dataSet.Tables[0].Select("item_parent='" + itemclm["item_id"].ToString() + "'").Length > 0;
                        itemclm["HasChild"] = hasChild;
                        itemclm["item_parent"] = String.Empty;
                        itemclm["Key"] = WinSrv.NewGuid;
                        deptDt.Rows.Add(itemclm);
                        GetChild(deptDt, itemclm["item_id"].ToString());
                    }
                    // Entries in "three" are read from the group_id and group_name fields, and are
                    // likewise added as top-level nodes without children.
                    JArray jsonThreeObj = JArray.Parse(jsonDeptObj["three"].ToString());
                    foreach (var json in jsonThreeObj)
                    {
                        var item_id = json["group_id"].ToString();
                        var dr = dataSet.Tables[0].Select("item_id='" + item_id + "'")[0];
                        var itemclm = deptDt.NewRow();
                        itemclm["item_id"] = item_id;
                        itemclm["item_name"] = json["group_name"].ToString();
                        itemclm["Item_flowsta"] = dr["Item_flowsta"];
                        itemclm["HasChild"] = false;
                        itemclm["item_parent"] = String.Empty;
                        itemclm["Key"] = WinSrv.NewGuid;
                        deptDt.Rows.Add(itemclm);
                    }

                    // The tree is built and the scrollbar updated on the UI thread, because tvDept
                    // belongs to it.
                    this.Invoke(new MethodInvoker(() =>
                    {
                        BindDeptNode(deptDt, this.tvDept.Nodes);
                        this.vscrollBarDept.UpdateScrollbar();
                    }));
                }
                catch (System.Net.WebException webEx)
                {
                    MessageBoxShow(webEx.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", webEx);
                }
                catch (Exception ex)
                {
                    MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系云笺客服。", ex);
                }
            });
            a.BeginInvoke(null, null);
        }

        /// <summary>
        /// Copies the subtree under parentId from dataSet into dtSource, depth first. Each child
        /// row records parentId as its item_parent and gets its own GUID Key. Recursion stops at
        /// items that have no children.
        /// </summary>
        void GetChild(DataTable dtSource, string parentId)
        {
            var rows = dataSet.Tables[0].Select("item_parent='" + parentId + "'", "");
            foreach (var row in rows)
            {
                var itemclm = dtSource.NewRow();
                itemclm["item_id"] = row["item_id"].ToString();
                itemclm["item_name"] = row["item_name"].ToString();
                itemclm["Item_flowsta"] = row["Item_flowsta"];
                bool hasChild = dataSet.Tables[0].Select("item_parent='" + itemclm["item_id"].ToString() + "'").Length > 0;
                itemclm["HasChild"] = hasChild;
                itemclm["item_parent"] = parentId;
                itemclm["Key"] = WinSrv.NewGuid;
                dtSource.Rows.Add(itemclm);
                if (hasChild)
                {
                    GetChild(dtSource, itemclm["item_id"].ToString());
                }
            }
        }

        /// <summary>
        /// Turns the rows with an empty item_parent into top-level department nodes with the
        /// company image. Only nodes whose HasChild is true get their children built.
        /// </summary>
        void BindDeptNode(DataTable dtSource, TreeNodeCollection tnc)
        {

            var rows = dtSource.Select("item_parent=''", "");
            foreach (var row in rows)
            {
                var tn = new TreeNode();
                tn.Text = FormatNodeText(row["item_name"].ToString());

                var model = new UserModel();
                model.Image = Resources.user_Com;
                model.IsAllowDel = true;
                model.ReadOnly = false;
                model.Id = row["Key"].ToString();
                model.DataRow = row;
                // HasChild was stored as a boolean in a string column and is converted back here.
                // It decides both the plus/minus button and whether to recurse.
                var hasCompany = ConvertHelper.StringToBoolean(row["HasChild"].ToString());
                model.ShowPlusMinus = hasCompany;
                model.NodeType = UserModel.eNodeType.Com;
                tn.Tag = model;
                if (hasCompany)
                {
                    BindDeptNode(dtSource, row["item_id"].ToString(), tn);
                }
                tnc.Add(tn);
            }
        }

        /// <summary>
        /// Builds the child nodes under parentNode. These nodes have no image, and whether they
        /// have children is worked out by querying dtSource itself.
        /// </summary>
        void BindDeptNode(DataTable dtSource, string parentId, TreeNode parentNode)
        {
            var rows = dtSource.Select("item_parent='" + parentId + "'", "");
            foreach (var row in rows)
            {
                var tn = new TreeNode();
                tn.Text = FormatNodeText(row["item_name"].ToString());

                var model = new UserModel();
                model.Image = null;
                model.IsAllowDel = true;
                model.ReadOnly = false;
                model.Id = row["Key"].ToString();
                model.DataRow = row;
                // Looks for children by item_id instead of Key, because GetChild stored the
                // parent's item_id in item_parent.
                var hasCompany = dtSource.Select("item_parent='" + row["item_id"].ToString() + "'").Length > 0;
                model.ShowPlusMinus = hasCompany;
                tn.Tag = model;
                if (hasCompany)
                {
                    BindDeptNode(dtSource, row["item_id"].ToString(), tn);
                }

                parentNode.Nodes.Add(tn);
            }
        }

        /// <summary>
        /// In the department tree only a click on the check image changes the selection; a click
        /// anywhere else expands or collapses the node.
        /// </summary>
        void tvDept_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            tvDept.SelectedNode = e.Node;
            UserModel model = e.Node.Tag as UserModel;
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                #region SelUser
                // SelPicPt is recorded by tvDept_DrawNode in client coordinates. It is converted
                // to screen coordinates and compared with MousePosition, so a node must have been
                // painted before its check image can be hit.
                if (tvDept.RectangleToScreen(new Rectangle(new Point() { X = (int)model.SelPicPt.X, Y = (int)model.SelPicPt.Y }, Resources.User_UnCheck.Size)).Contains(MousePosition))
                {
                    if (model.IsChecked == CheckState.Checked)
                    {
                        if (model.IsAllowChangeDefaultSelected || !model.IsDefaultSelected)
                        {
                            model.IsChecked = CheckState.Unchecked;
                            selectedUserList.Remove(model.Id);
                            DataPanelViewRow dpvRow = dpvSelectedUser.Rows.First(t => t.Key == model.Id);
                            dpvSelectedUser.Remove(new List<int>() { dpvRow.RowIndex });
                        }
                    }
                    else
                    {
                        // Only one department can be selected. A previous choice is found through
                        // GetNode, unchecked and repainted before the new one is added.
                        if (selectedUserList.Count > 0)
                        {
                            var oldId = selectedUserList[0];
                            var oldNode = GetNode(oldId, tvDept.Nodes);
                            UserModel oldModel = oldNode.Tag as UserModel;
                            oldModel.IsChecked = CheckState.Unchecked;
                            // Repaints the full width of the old row so its check image is redrawn
                            // unchecked.
                            tvDept.Invalidate(new Rectangle(oldNode.Bounds.X, oldNode.Bounds.Y, tvDept.Width, tvDept.ItemHeight));
                            selectedUserList.Clear();
                            this.dpvSelectedUser.Clear();
                        }

                        model.IsChecked = CheckState.Checked;
                        selectedUserList.Add(model.Id);
                        tvDept.Invalidate(new Rectangle(e.Node.Bounds.X, e.Node.Bounds.Y, tvDept.Width, tvDept.ItemHeight));

                        var item = new UserSearchItem();
                        item.Key = model.Id;
                        item.DataRow = model.DataRow;
                        item.IsChecked = CheckState.Checked;
                        // SelType 3 marks this selection as a department, matching the dept branch
                        // in btnSure_Click.
                        item.SelType = 3;
                        dpvSelectedUser.Add(item);
                    }
                }
                #endregion
                else
                {
                    #region Expand
                    // Expanding needs no lazy loading here, because LoadDept builds the whole
                    // subtree up front.
                    if (e.Node.IsExpanded)
                    {
                        e.Node.Collapse(true);
                    }
                    else
                    {
                        e.Node.Expand();
                    }
                    model.IsOpened = true;
                    if (e.Node.GetNodeCount(false) == 0)
                    {

                        model.IsExpanded = !model.IsExpanded;
                        tvDept.Invalidate(e.Node.Bounds);
                    }
                    #endregion
                }
                // Runs after either action, so the title and the button follow every click in this
                // tree.
                SetSelectedTitle();
            }
        }

        /// <summary>
        /// Same background and hover logic as treeView1_DrawNode, but every node gets a check image
        /// and its position is saved for the click hit test.
        /// </summary>
        void tvDept_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            if (!e.Node.IsVisible) return;
            Color foreColor;
            Color bgColor;
            if ((e.State & TreeNodeStates.Selected) > 0)
            {
                foreColor = e.Node.ForeColor;
                bgColor = this.selectedColor;
            }
            else if ((e.State & TreeNodeStates.Hot) > 0)
            {
                foreColor = e.Node.ForeColor;
                bgColor = this.mouseEnterColor;
                e.Node.ToolTipText = e.Node.Text;
            }
            else
            {
                foreColor = e.Node.ForeColor;
                bgColor = this.tvDept.BackColor;
            }
            if (foreColor.A == 0) foreColor = this.ForeColor;
            if (this.tvDept.FullRowSelect)
                e.Graphics.FillRectangle(new SolidBrush(bgColor), e.Bounds);
            else
                e.Graphics.FillRectangle(new SolidBrush(bgColor), new Rectangle(e.Bounds.Location, new Size(this.Width - e.Bounds.X, e.Bounds.Height)));

            UserModel model = e.Node.Tag as UserModel;
            model.State = e.State;
            int x = e.Node.Bounds.X;
            // The text is always shifted by the plus image width, so department names line up
            // whether or not a node shows the button.
            int iOffsetWidth = Resources.plus.Width;
            if (model.ShowPlusMinus)
            {

                var btnPoint = new PointF(x, e.Node.Bounds.Y + (tvDept.ItemHeight - Resources.plus.Height) / 2);
                bool isExpand = false;
                if (e.Node.GetNodeCount(false) > 0)
                {
                    isExpand = e.Node.IsExpanded;
                }
                else
                {
                    isExpand = model.IsExpanded;
                }
                e.Graphics.DrawImage(isExpand ? Resources.plus : Resources.minus, btnPoint);
            }
            // Stored on the model so tvDept_NodeMouseClick can test whether a click fell on the
            // check image.
            var SelPicPt = new PointF(e.Bounds.Width - 35, e.Node.Bounds.Y + (tvDept.ItemHeight - Resources.User_Checked.Height) / 2);
            model.SelPicPt = SelPicPt;
            // As in the organisation tree, the check image comes from selectedUserList unless the
            // entry is a fixed default selection.
            if (model.IsAllowChangeDefaultSelected || !model.IsDefaultSelected)
            {
                if (selectedUserList.Exists(t => t == model.Id))
                {
                    model.IsChecked = CheckState.Checked;
                    e.Graphics.DrawImage(Resources.User_Checked, SelPicPt);
                }
                else
                {
                    model.IsChecked = CheckState.Unchecked;
                    e.Graphics.DrawImage(Resources.User_UnCheck, SelPicPt);
                }
            }
            else
            {
                if (model.IsDefaultSelected)
                {
                    model.IsChecked = CheckState.Checked;
                    e.Graphics.DrawImage(Resources.User_Checked_Default, SelPicPt);
                }
            }

            // The text is centred vertically using its measured height and drawn with the node's
            // own font when it has one.
            SizeF size = TextRenderer.MeasureText(e.Node.Text, this.Font);
            var pf = new PointF(x, e.Node.Bounds.Y + (tvDept.ItemHeight - size.Height) / 2);
            float iOffset = pf.X + iOffsetWidth + 5;

            if (e.Node.NodeFont != null)
                e.Graphics.DrawString(e.Node.Text, e.Node.NodeFont, new SolidBrush(foreColor), new PointF(iOffset, pf.Y));
            else
                e.Graphics.DrawString(e.Node.Text, this.Font, new SolidBrush(foreColor), new PointF(iOffset, pf.Y));
        }
        #endregion

        #region Search
        /// <summary>
        /// Runs a search on every edit of real text and shows the results on the search tab.
        /// Emptied text brings back the organisation tab and search icon. The placeholder text
        /// itself never triggers a search.
        /// </summary>
        private void txtSearch_TextChanged(object sender, System.EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtSearch.Text.Trim()))
            {
                // Tag 0 means no search is active. The click and focus handlers read this flag.
                this.picSearch.Tag = 0;
                if (this.tabCtlCreateNewChat.SelectedTab != this.tabOrg)
                {
                    this.tabCtlCreateNewChat.SelectedTab = this.tabOrg;
                }
                this.txtSearch.ForeColor = Color.Gray;
                this.picSearch.Image = Resources.user_Search;
            }
            else
            {
                if (this.txtSearch.Text != this.defaultTips)
                {
                    this.txtSearch.ForeColor = Color.Black;
                    this.picSearch.Image = Resources.user_Close_MouseEnter;
                    // Tag 1 marks an active search. The icon changes to a clear button, and
                    // picSearch_Click clears the search.
                    this.picSearch.Tag = 1;
                    if (this.tabCtlCreateNewChat.SelectedTab != this.tabUserSearch)
                    {
                        this.tabCtlCreateNewChat.SelectedTab = this.tabUserSearch;
                    }
                    this.Cursor = Cursors.WaitCursor;
                    // Sends the trimmed text to the search query. A null result means the error
                    // was already shown, so the cursor is restored and nothing is bound.
                    var ds = this.GetUser(this.txtSearch.Text.Trim());
                    if (ds == null)
                    {
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    var dv = ds.Tables[0].DefaultView;//将默认视图作为DataView返回。过滤掉自己
                    dv.RowFilter = "item_id not in('" + WinSrv.SessionUserID + "')"; //记录中过滤掉不需要自己
                    this.Cursor = Cursors.Default;
                    // Binds the filtered copy, so the current user never appears among the
                    // results.
                    this.dpvOrg.DataSource<UserSearchItem>(dv.ToTable());
                    // Focus is restored with GotFocus detached, because that handler would
                    // otherwise treat the box as idle and clear it.
                    this.txtSearch.GotFocus -= this.txtSearch_GotFocus;
                    this.txtSearch.Focus();
                    this.txtSearch.GotFocus += this.txtSearch_GotFocus;
                }
            }

        }

        /// <summary>
        /// On focus while no search is active, the placeholder is removed with TextChanged detached
        /// so the empty text does not reset anything.
        /// </summary>
        private void txtSearch_GotFocus(object sender, System.EventArgs e)
        {
            if (int.Parse(this.picSearch.Tag.ToString()) == 0)
            {
                this.txtSearch.TextChanged -= this.txtSearch_TextChanged;
                this.txtSearch.ForeColor = Color.Black;
                this.txtSearch.Text = "";
                this.picSearch.Image = Resources.user_Search;
                this.picSearch.Tag = 0;
                this.txtSearch.TextChanged += this.txtSearch_TextChanged;
            }
        }
        /// <summary>
        /// On leaving focus while no search is active, the placeholder and the organisation tab are
        /// restored, again without firing TextChanged.
        /// </summary>
        private void txtSearch_LostFocus(object sender, System.EventArgs e)
        {
            if (int.Parse(this.picSearch.Tag.ToString()) == 0)
            {
                this.txtSearch.TextChanged -= this.txtSearch_TextChanged;
                if (this.tabCtlCreateNewChat.SelectedTab != this.tabOrg)
                {
                    this.tabCtlCreateNewChat.SelectedTab = this.tabOrg;
                }
                this.txtSearch.ForeColor = Color.Gray;
                this.picSearch.Image = Resources.user_Search;
                this.picSearch.Tag = 0;
                this.txtSearch.Text = this.defaultTips;
                this.txtSearch.TextChanged += this.txtSearch_TextChanged;
            }
        }
        /// <summary>
        /// Works only as a clear button, when Tag is 1. It empties the text and returns to the
        /// organisation tab, detaching both handlers so that neither a search nor the placeholder
        /// logic runs. Called with null arguments from the type switch.
        /// </summary>
        private void picSearch_Click(object sender, System.EventArgs e)
        {
            if (int.Parse(this.picSearch.Tag.ToString()) == 1)
            {
                if (this.tabCtlCreateNewChat.SelectedTab != this.tabOrg)
                {
                    this.tabCtlCreateNewChat.SelectedTab = this.tabOrg;
                }
                this.picSearch.Tag = 0;
                this.picSearch.Image = Resources.user_Search;
                this.txtSearch.GotFocus -= this.txtSearch_GotFocus;
                this.txtSearch.TextChanged -= this.txtSearch_TextChanged;
                this.txtSearch.Text = "";
                this.txtSearch.Focus();
                this.txtSearch.GotFocus += this.txtSearch_GotFocus;
                this.txtSearch.TextChanged += this.txtSearch_TextChanged;
            }
        }

        /// <summary>
        /// Swaps in the hover image of the clear icon, but only while a search is active.
        /// </summary>
        private void picSearch_MouseEnter(object sender, System.EventArgs e)
        {
            PictureBox pic = sender as PictureBox;
            if (int.Parse(pic.Tag.ToString()) == 1)
            {
                (pic as PictureBox).Image = Resources.user_Close_MouseDown;
            }
        }
        /// <summary>
        /// Puts back the normal clear image on mouse leave, again only while a search is active.
        /// </summary>
        private void picSearch_MouseLeave(object sender, System.EventArgs e)
        {
            PictureBox pic = sender as PictureBox;
            if (int.Parse(pic.Tag.ToString()) == 1)
            {
                (pic as PictureBox).Image = Resources.user_Close_MouseEnter;
            }
        }
        #endregion

        #region LoadUser & ConvertData

        /// <summary>
        /// Fetches the organisation table only if it is not loaded yet. It then rebuilds the tree
        /// under one root node named after the session organisation, and stops quietly if the fetch
        /// returns null.
        /// </summary>
        void RefreshTreeNote(TreeView tv)
        {
            if (dataSet == null)
                dataSet = WinSrv.ItemListGet("B3");
            if (dataSet == null) return;
            tv.Nodes.Clear();

            // The root gets a random GUID as its Id because it does not match any data row.
            var tn = new TreeNode();
            tn.Text = WinSrv.SessionOrgName;
            var model = new UserModel();
            model.Id = WinSrv.NewGuid;
            model.Image = Resources.user_Org;
            model.IsAllowDel = false;
            model.ReadOnly = true;
            model.ShowPlusMinus = false;
            model.NodeType = UserModel.eNodeType.Org;
            model.IsAllowMove = false;
            tn.Tag = model;
            BindOrgNode(dataSet.Tables[0], tn);
            // The root is expanded before it is added, so the first level is visible as soon as
            // the tree appears.
            tn.Expand();
            tv.Nodes.Add(tn);
        }

        /// <summary>
        /// Attaches the top-level items with an empty item_parent under the root. A second pass
        /// attaches Item_flowsta '2' rows whose parent is not present in the table, so they still
        /// appear.
        /// </summary>
        void BindOrgNode(DataTable dtSource, TreeNode parentNode)
        {
            var rows = dtSource.Select("item_parent=''", "");
            foreach (var row in rows)
            {
                var tn = new TreeNode();
                tn.Text = FormatNodeText(row["item_name"].ToString());

                var model = new UserModel();
                model.Image = Resources.user_Com;
                model.IsAllowDel = true;
                model.ReadOnly = false;
                model.Id = row["item_id"].ToString();
                model.DataRow = row;
                model.ShowPlusMinus = false;
                model.NodeType = UserModel.eNodeType.Com;
                tn.Tag = model;
                BindNode(dtSource, model.Id, tn);
                parentNode.Nodes.Add(tn);
            }
            //Item_flowsta==2,灰堂员工，单独挂载到公司下
            rows = dtSource.Select("Item_flowsta='2'", "");
            foreach (var row in rows)
            {
                // Only orphaned rows are attached here; rows whose parent exists are already
                // placed by BindNode below that parent.
                if (dtSource.Select("item_id='" + row["item_parent"].ToString() + "'").Count() == 0)
                {
                    var tn = new TreeNode();
                    tn.Text = FormatNodeText(row["item_name"].ToString());

                    var model = new UserModel();
                    model.Image = Resources.user_Com;
                    model.IsAllowDel = true;
                    model.ReadOnly = false;
                    model.Id = row["item_id"].ToString();
                    model.DataRow = row;
                    model.ShowPlusMinus = false;
                    model.NodeType = UserModel.eNodeType.Com;
                    tn.Tag = model;
                    BindNode(dtSource, model.Id, tn);
                    parentNode.Nodes.Add(tn);
                }

            }
        }

        /// <summary>
        /// Recursively builds the child items of parentId. Users are not added here; they are
        /// loaded lazily by GetUser when a node is first expanded.
        /// </summary>
        void BindNode(DataTable dtSource, string parentId, TreeNode parentNode)
        {
            var rows = dtSource.Select("item_parent='" + parentId + "'", "");
            foreach (var row in rows)
            {
                var tn = new TreeNode();
                tn.Text = FormatNodeText(row["item_name"].ToString());

                var model = new UserModel();
                model.Image = null;
                model.IsAllowDel = true;
                model.ReadOnly = false;
                model.Id = row["item_id"].ToString();
                model.DataRow = row;
                // Item_flowsta picks the node type, and so whether GetUser loads users for it: '5'
                // gives Stor, '2' gives Com with the company image, and anything else gives Dept.
                if (row["Item_flowsta"].ToString() == "5")
                {
                    model.NodeType = UserModel.eNodeType.Stor;
                }
                else if (row["Item_flowsta"].ToString() == "2")
                {
                    model.NodeType = UserModel.eNodeType.Com;
                    model.Image = Resources.user_Com;
                    model.ShowPlusMinus = false;
                }
                else
                {
                    model.NodeType = UserModel.eNodeType.Dept;
                }
                tn.Tag = model;
                // Recurses only when the item has children, which keeps childless items as leaves
                // until their users are loaded.
                if (dtSource.Select("item_parent='" + model.Id + "'").Length > 0)
                {
                    BindNode(dtSource, model.Id, tn);
                }

                parentNode.Nodes.Add(tn);
            }
        }
        /// <summary>
        /// Reloads one node from the server. A node whose item no longer exists is removed and
        /// reported. Otherwise its children are rebuilt, company nodes get an extra node for
        /// departed members, and users are reloaded if the node is expanded.
        /// </summary>
        void RefreshTreeNote(TreeNode tn)
        {
            UserModel userModel = tn.Tag as UserModel;
            userModel.IsOpened = tn.IsExpanded;
            // The departed-members node has no organisation row, so it only clears and reloads its
            // users while it is expanded.
            if (userModel.NodeType == UserModel.eNodeType.LeaveUser)
            {
                if (tn.IsExpanded)
                {
                    tn.Nodes.Clear();
                    GetUser(tn, userModel);
                }
                return;
            }

            dataSet = WinSrv.ItemListGet("B3");
            if (dataSet == null) return;

            // The item is looked up by Id in the freshly fetched table to detect that it has been
            // removed.
            var rows = dataSet.Tables[0].Select("item_id='" + userModel.Id + "'");
            if (rows.Count() == 0)
            {
                treeView1.Nodes.Remove(tn);
                NotifyBoxShow("", "当前 " + tn.Text.Trim() + " 已删除！");
                return;
            }
            tn.Nodes.Clear();
            BindNode(dataSet.Tables[0], userModel.Id, tn);
            if (userModel.NodeType == UserModel.eNodeType.Com)
            {
                var tnLeave = new TreeNode();
                tnLeave.Text = "离职成员";
                var modelLeave = new UserModel();
                modelLeave.Id = WinSrv.NewGuid;
                modelLeave.Image = null;
                modelLeave.IsAllowDel = false;
                modelLeave.ReadOnly = true;
                modelLeave.ShowPlusMinus = true;
                modelLeave.NodeType = UserModel.eNodeType.LeaveUser;
                modelLeave.IsAllowMove = false;
                tnLeave.Tag = modelLeave;
                tn.Nodes.Add(tnLeave);
            }

            if (tn.IsExpanded)
            {
                GetUser(tn, userModel);
            }
        }
        /// <summary>
        /// Shortens text longer than length characters and pads shorter text with four spaces. With
        /// the default of 20, a 25-character name becomes its first 20 characters followed by
        /// "...". A length of 1 or less returns the text unchanged.
        /// </summary>
        string FormatNodeText(string text, int length = 20)
        {
            if (length <= 1) return text;
            if (text.Length > length)
            {
                return text.Substring(0, length) + "...";
            }
            else
            {
                return text + "    ";
            }
        }

        /// <summary>
        /// Loads users only for Dept, Stor and Com nodes and adds them as children of tn. Any other
        /// node type is left unchanged.
        /// </summary>
        void GetUser(TreeNode tn, UserModel model)
        {
            //Item_flowsta==5 仓库代码是空，Item_flowsta=2 公司代码也是空，其他都是有代码的
            if (model.NodeType == UserModel.eNodeType.Dept || model.NodeType == UserModel.eNodeType.Stor || model.NodeType == UserModel.eNodeType.Com)
            {
                var ds = GetUser(model.Id, "1", "");
                if (ds != null)
                {
                    BindUser(ds.Tables[0], tn);
                }
            }
        }

        /// <summary>
        /// For status "1" the comId argument is ignored and an empty string is passed in its place.
        /// On a failure the error message is shown and null is returned, so callers must check for
        /// null.
        /// </summary>
        DataSet GetUser(string itemId, string status, string comId)
        {
            try
            {
                object[] param = null;

                if (status == "1")
                {
                    param = new object[] { itemId, status, "" };
                }
                else
                {
                    param = new object[] { itemId, status, comId };
                }
                //带参数的调用方式
                var ds = WinSrv.ItemDataGet("aop_userlist", param);
                return ds;
            }
            catch (System.Net.WebException webEx)
            {
                MessageBoxShow(webEx.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", webEx);
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系云笺客服。", ex);
            }
            return null;
        }
        /// <summary>
        /// Runs the user search with the single text argument. Like the other overload, it reports
        /// errors itself and returns null.
        /// </summary>
        DataSet GetUser(string searchText)
        {
            try
            {
                object[] param = new object[] { searchText };
                var ds = WinSrv.ItemDataGet("aop_usersearch", param);
                return ds;
            }
            catch (System.Net.WebException webEx)
            {
                MessageBoxShow(webEx.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", webEx);
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系云笺客服。", ex);
            }
            return null;
        }
        /// <summary>
        /// Adds one user node per row, skipping the current user. Walking backwards while inserting
        /// at index 0 keeps table order: for rows A, B, C the inserts go C, then B, then A, giving
        /// A, B, C ahead of any existing children such as the departed-members node.
        /// </summary>
        void BindUser(DataTable dt, TreeNode tn)
        {
            this.Cursor = Cursors.WaitCursor;
            for (int i = dt.Rows.Count - 1; i >= 0; i--)
            {
                var row = dt.Rows[i];
                if (row["item_id"].ToString() == WinSrv.SessionUserID) continue;
                var tnUser = new TreeNode();
                tnUser.Text = row["item_name"].ToString();
                var model = new UserModel();
                model.Id = row["item_id"].ToString();
                model.DataRow = row;
                model.Image = SetImageSize(Resources.User_Default);
                model.IsAllowDel = true;
                model.IsAllowMove = true;
                model.ReadOnly = false;
                model.ShowPlusMinus = false;
                model.IsOpened = true;
                model.NodeType = UserModel.eNodeType.User;
                tnUser.Tag = model;

                // Existing members are marked only when editing a group; when creating one, nobody
                // is default-selected.
                if (!this.isCreateGroup)
                {
                    model.IsDefaultSelected = this.defaultSelectedUserList.Contains(model.Id);
                }

                tn.Nodes.Insert(0, tnUser);
                // Each user's photo is fetched on its own background delegate. The default avatar
                // stays until the photo arrives and the row is repainted.
                var a = new Action(() =>
                {
                    Image img = WinSrv.ItemCacheUserPhoto(model.Id);
                    if (img != null)
                    {
                        model.Image = SetImageSize(img);
                        try
                        {
                            // Repainting is skipped once the form has no handle or is disposed.
                            // Exceptions from Invoke during shutdown are ignored so that a late
                            // photo cannot crash the background thread.
                            if (this.IsHandleCreated && !this.IsDisposed)
                            {
                                this.Invoke(new MethodInvoker(() =>
                                {
                                    treeView1.Invalidate(new Rectangle(tnUser.Bounds.X, tnUser.Bounds.Y, treeView1.Width, tnUser.Bounds.Height));
                                }));
                            }
                        }
                        catch (Exception) { }
                    }
                });
                a.BeginInvoke(null, null);
            }
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Returns a new 30×30 bitmap with the image stretched to fill it, whatever its aspect
        /// ratio. The caller owns the bitmap.
        /// </summary>
        Image SetImageSize(Image img)
        {
            var im = new Bitmap(30, 30);
            using (Graphics g = Graphics.FromImage(im))
            {
                g.DrawImage(img, new RectangleF(0, 0, 30, 30));
            }
            return im;
        }

        /// <summary>
        /// Depth-first search by model Id through tnc and its descendants. It returns the first
        /// match or null, and every node's Tag must be a UserModel.
        /// </summary>
        public TreeNode GetNode(string id, TreeNodeCollection tnc)
        {
            TreeNode ret = null;
            foreach (TreeNode tn in tnc)
            {
                var model = tn.Tag as UserModel;
                if (model.Id == id)
                {
                    ret = tn;
                    break;
                }
                if (tn.Nodes.Count > 0)
                {
                    ret = GetNode(id, tn.Nodes);
                    if (ret != null) break;
                }
            }
            return ret;
        }
        #endregion

    }

}
