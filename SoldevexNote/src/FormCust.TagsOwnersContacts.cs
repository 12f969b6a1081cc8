/*
 * Shows and edits the lists on a customer form: paged to-do notes, paged follow-up notes, tag and
 * owner labels, and contact cards. The work runs through the shared AppDataSet tables
 * aop_itemnote, aop_itemtag, aop_itemowns, aop_itemman and aop_item. Each label or card keeps its
 * row key in its Name or Tag, so a later click can find and delete the matching row. Both note
 * loaders share strLastItemID and keep their own page counters. Edits set bol_IsShow and, when the
 * dataset has changes, stamp item_lastuser and item_lastdate on the first row of the first table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Common;
using Soldevex.Win;

namespace Soldevex.Note
{
    public partial class FormCust : Soldevex.Win.MyForm
    {
        /// <summary>
        /// 展开待办清单
        /// </summary>
        private void mylab_ShowDotoList_Click(object sender, EventArgs e)
        {
            mylab_ShowDotoList.Focus();
            // The first click only expands a collapsed panel and returns without a server call.
            // Later clicks fetch the next batch.
            if (!mypan_DotoList.AutoSize)
            {
                mypan_DotoList.AutoSize = true;
                // The label's Tag holds the total to-do count as text. It is parsed as Int16, so
                // it must fit that range. When every to-do is already shown, the label is
                // disabled.
                if (mypan_DotoList.Controls.Count == System.Convert.ToInt16(mylab_ShowDotoList.Tag.ToString()))
                {
                    mylab_ShowDotoList.Enabled = false;                    
                }
                return;
            }
            // The counter goes up before the request, so each click asks for the batch after the
            // last one fetched.
            int_DotoLoadCount = int_DotoLoadCount + 1;
            // DateTime.MaxValue formats as "9999-12-31", so the date bound excludes no row despite
            // the variable's name.
            string strToday = DateTime.MaxValue.ToString("yyyy-MM-dd");

            // Unlike the follow-up loader, this call passes the quoted value list "'1'" and an
            // empty last id.
            DataSet ds = WinSrv.ItemDataGet("ItemCustNote", new object[] { AppID, 10, int_DotoLoadCount, "'1'", strToday, "" });
            // An empty result disables the label so no more fetches happen. A non-empty one
            // re-enables it.
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                mylab_ShowDotoList.Enabled = false;
                return;
            }
            else
            {
                mylab_ShowDotoList.Enabled = true;
            }
            for (int i = 0; i < ds.Tables["aop_itemnote"].Rows.Count; i++)
            {
                string notename = ds.Tables["aop_itemnote"].Rows[i]["item_id"].ToString();
                string notecontent = ds.Tables["aop_itemnote"].Rows[i]["item_name"].ToString();
                // A note with a blank name shows its body text instead.
                if (notecontent.Trim() == "")
                {
                    notecontent = ds.Tables["aop_itemnote"].Rows[i]["item_body"].ToString();
                }
                bool bol_rs = true;

                // Find searches only direct children by Name (the item id), so a note already in
                // the panel is skipped instead of duplicated.
                if (mypan_DotoList.Controls.Find(notename, false).Length > 0)
                {
                    bol_rs = false;
                }
                if (bol_rs)
                {
                    // DateTime.Parse on item_warndate throws if the value is empty or not a date,
                    // and nothing here catches it.
                    SingleTodoCtrl stc = new SingleTodoCtrl(notename, notecontent, DateTime.Parse(ds.Tables["aop_itemnote"].Rows[i]["item_warndate"].ToString()));
                    stc.Dock = DockStyle.Bottom;
                    stc.Name = notename;
                    stc.OnDeleteSingleTodo += new SingleTodoCtrl.DeleteSingleTodo(STC_OnDeleteSingleTodo);
                    stc.OnUpdateScrollBody += new SingleTodoCtrl.UpdateScrollBody(STC_OnUpdateScrollBody);
                    mypan_DotoList.Controls.Add(stc);

                    // The fetched row is copied into AppDataSet column by column, by matching
                    // name. Columns missing from the result stay at their defaults, and every
                    // copied value is passed as a string, so the target column must accept that
                    // conversion.
                    DataRow drow = AppDataSet.Tables["aop_itemnote"].NewRow();
                    for (int j = 0; j < AppDataSet.Tables["aop_itemnote"].Columns.Count; j++)
                    {
                        if (ds.Tables["aop_itemnote"].Columns.Contains(AppDataSet.Tables["aop_itemnote"].Columns[j].ColumnName))
                        {
                            drow[j] = ds.Tables["aop_itemnote"].Rows[i][AppDataSet.Tables["aop_itemnote"].Columns[j].ColumnName].ToString();
                        }
                    }
                    AppDataSet.Tables["aop_itemnote"].Rows.Add(drow);
                    // Only newly added notes move strLastItemID. The follow-up loader reads this
                    // field as its last id.
                    strLastItemID = notename;
                }
            }
            // This check repeats the Tag test after loading. `Tag + ""` turns a null Tag into "",
            // which int.Parse rejects.
            if (mypan_DotoList.Controls.Count == int.Parse(mylab_ShowDotoList.Tag + ""))
            {
                mylab_ShowDotoList.Enabled = false;
            }
        }
        /// <summary>
        /// 加载更多客户沟通情况
        /// </summary>
        private void myLinkNote_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Uses its own counter, separate from the to-do counter, so the two lists page on
            // their own.
            int_CustNoteLoadCount = int_CustNoteLoadCount + 1;
            string strToday = DateTime.MaxValue.ToString("yyyy-MM-dd");

            // Asks for the value list "'0','2','3'" and passes strLastItemID, which either loader
            // may have set last.
            DataSet ds = WinSrv.ItemDataGet("ItemCustNote", new object[] { AppID, 10, int_CustNoteLoadCount, "'0','2','3'", strToday, strLastItemID });
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                // With nothing more to load, the link is disabled and the body scrolls down by the
                // full follow-up list height.
                myLinkNote.Enabled = false;
                mypan_MainBody.AutoScrollPosition = new System.Drawing.Point(0, myPan_FollowUpList.Height);
                return;
            }
            else
            {
                // Rows are merged into AppDataSet before any control is built, including rows
                // whose control is later skipped as already shown.
                AppDataSet.Tables["aop_itemnote"].Merge(ds.Tables["aop_itemnote"]);
            }
            // Saved before new notes are added: the old list height minus the link. The final
            // scroll lands there, where the new notes begin. Example: a 600 px list with a 20 px
            // link scrolls to y = 580.
            int heighttemp = myPan_FollowUpList.Height - myLinkNote.Height;

            for (int i = 0; i < ds.Tables["aop_itemnote"].Rows.Count; i++)
            {
                string notename = ds.Tables["aop_itemnote"].Rows[i]["item_id"].ToString();
                // Notes are matched by item id in Name. Only unseen ones get a control.
                if (myPan_FollowUpList.Controls.Find(notename, false).Length == 0)
                {
                    PageCustNote2 cn = new PageCustNote2(ds.Tables["aop_itemnote"].Rows[i],myPan_FollowUpList.Width);
                    cn.Dock = DockStyle.Bottom;
                    cn.Name = notename;
                    cn.OnGetParentWinFouce += new PageCustNote2.GetParentWinFouce(PCN_OnGetParentWinFouce);
                    cn.OnDeleteSingleTodo += new PageCustNote2.DeleteSingleTodo(PCN_OnDeleteSingleTodo);
                    cn.OnUpdateScrollBody += new PageCustNote2.UpdateScrollBody(PCN_OnUpdateScrollBody);                    
                    cn.Margin = new Padding(0);
                    myPan_FollowUpList.Controls.Add(cn);
                }
                // Unlike the to-do loop, the last id moves forward for every returned row,
                // duplicates included.
                strLastItemID = notename;
            }
            mypan_MainBody.AutoScrollPosition = new System.Drawing.Point(0, heighttemp);
        }
        /// <summary>
        /// 读取客户类型数据
        /// </summary>
        private void LoadCustTagFun()
        {
            // Clears the panel and rebuilds it from the aop_itemtag rows, one link label per row.
            this.myPanelTag.Controls.Clear();
            for (int i = 0; i < AppDataSet.Tables["aop_itemtag"].Rows.Count; i++)
            {
                MyLinkLabel lbed = new MyLinkLabel();
                lbed.LinkColor = Color.FromArgb(78,99,144);
                lbed.LinkBehavior = LinkBehavior.HoverUnderline;
                lbed.Dock = DockStyle.Left;
                // Any Tag other than "aop_itemowns" sends a click in cmsOwn_ItemClicked down the
                // tag branch.
                lbed.Tag = "aop_itemtag";
                lbed.AutoSize = true;
                lbed.Text = AppDataSet.Tables["aop_itemtag"].Rows[i]["typetag_name"].ToString();
                // Name holds the tag key (itemtag_tag). Deleting a tag matches its row by this
                // Name.
                lbed.Name = AppDataSet.Tables["aop_itemtag"].Rows[i]["itemtag_tag"].ToString();
                lbed.TabIndex = 100;
                lbed.Click += new EventHandler(myLabelOwn_Click);
                lbed.Margin = new Padding(1, 4, 1, 2);
                this.myPanelTag.Controls.Add(lbed);
            }
            // The add-menu control is added last so it sits after all tags in the flow.
            this.myPanelTag.Controls.Add(menuTagAdd);
        }
        /// <summary>
        /// 读取加入者情况
        /// </summary>
        private void LoadJoinManFun()
        {
            this.myPanelOwn.Controls.Clear();
            // For a new record there are no owner rows yet, so only the session user is shown,
            // named by user id.
            if (bol_IsAdd)
            {
                MyLinkLabel myLabel = new MyLinkLabel();
                myLabel.AutoSize = true;
                myLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
                myLabel.Text = WinSrv.SessionUserName;
                myLabel.Name = WinSrv.SessionUserID;
                myLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
                myLabel.Dock = DockStyle.Left;
                myLabel.Tag = "aop_itemowns";
                myLabel.Margin = new Padding(1, 4, 1, 2);
                myLabel.LinkColor = Color.FromArgb(78,99,144);
                myLabel.TabIndex = 100;
                myLabel.Click += new EventHandler(myLabelOwn_Click);
                this.myPanelOwn.Controls.Add(myLabel);
            }
            else
            {
                // Otherwise one label per aop_itemowns row, named by itemowns_user so deletion can
                // match the row.
                foreach (DataRow rw in AppDataSet.Tables["aop_itemowns"].Rows)
                {
                    string strUserName = rw["itemowns_username"].ToString();
                    MyLinkLabel myLabel = new MyLinkLabel();
                    myLabel.AutoSize = true;
                    myLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
                    myLabel.Text = strUserName;
                    myLabel.Name = rw["itemowns_user"].ToString();
                    myLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
                    myLabel.Dock = DockStyle.Left;
                    myLabel.Tag = "aop_itemowns";
                    myLabel.Margin = new Padding(1, 4, 1, 2);
                    myLabel.LinkColor = Color.FromArgb(78,99,144);
                    myLabel.TabIndex = 100;
                    myLabel.Click += new EventHandler(myLabelOwn_Click);
                    this.myPanelOwn.Controls.Add(myLabel);                    
                }
            }
            // menuOwn goes last. cmsOwn_ItemClicked relies on this when it counts two controls as
            // one owner plus the menu.
            this.myPanelOwn.Controls.Add(menuOwn);
        }
        /// <summary>
        /// 添加客户标签
        /// </summary>
        private void mypict_CustTag_Click(object sender, EventArgs e)
        {
            try
            {
                AddTag();
            }
            catch (Exception err)
            {
                // Any failure in AddTag is shown to the user with its stack trace instead of being
                // passed on.
                MessageBoxShow(err.Message + err.StackTrace);
            }
        }
        /// <summary>
        /// Returns true only if at least one new tag was added. A cancelled dialog or only
        /// duplicate tags give false. The "更改" menu item uses this to decide whether to remove the
        /// old tag.
        /// </summary>
        private bool AddTag()
        {
            bool rs = false;
            CustTabPage dts = new CustTabPage();
            dts.strTagType = "B2";
            dts.IsDisplay = false;
            dts.StartPosition = FormStartPosition.CenterScreen;
            if (dts.ShowDialog() == DialogResult.OK)
            {
                // strResult holds entries split by '$', each "key,text". Example: "a,VIP$b,Retail"
                // gives two labels, a/VIP and b/Retail. Every entry needs a comma, or tag[1]
                // throws.
                string[] tags = dts.strResult.Split(new char[] { '$' });
                // The add menu is taken out so new labels are appended before it. It is put back
                // afterwards.
                this.myPanelTag.Controls.Remove(this.menuTagAdd);
                for (int i = 0; i < tags.Length; i++)
                {
                    string[] tag = tags[i].Split(new char[] { ',' });
                    bool rrs = true;
                    // A tag whose key already names a control in the panel is skipped, so the same
                    // tag is never added twice.
                    for (int j = 0; j < this.myPanelTag.Controls.Count; j++)
                    {
                        if (this.myPanelTag.Controls[j].Name == tag[0])
                        {
                            rrs = false;
                            break;
                        }
                    }
                    if (rrs)
                    {
                        MyLinkLabel lbed = new MyLinkLabel();
                        lbed.LinkColor = Color.FromArgb(78, 99, 144);
                        lbed.LinkBehavior = LinkBehavior.HoverUnderline;
                        lbed.Dock = DockStyle.Left;
                        // This Tag differs from the "aop_itemtag" set on load, but both take the
                        // tag branch of the context menu because neither is "aop_itemowns".
                        lbed.Tag = "aop_itemtags";
                        lbed.AutoSize = true;
                        lbed.Name = tag[0];
                        lbed.Text = tag[1];
                        lbed.Click += new EventHandler(myLabelOwn_Click);
                        lbed.Margin = new Padding(1, 4, 1, 0);
                        lbed.Parent = this.myPanelTag;
                        this.myPanelTag.Controls.Add(lbed);
                        // Values are given by position: org, new id, AppID, tag key, tag text.
                        // They must match aop_itemtag's column order.
                        AppDataSet.Tables["aop_itemtag"].Rows.Add(new object[] { WinSrv.SessionOrg, WinSrv.NewGuid, AppID, lbed.Name, lbed.Text });
                        bol_IsShow = true;
                        // The edit stamp goes on the first row of the first table and is only
                        // written when there are pending changes.
                        if (AppDataSet.HasChanges())
                        {
                            AppDataSet.Tables[0].Rows[0]["item_lastuser"] = WinSrv.SessionUserName;
                            AppDataSet.Tables[0].Rows[0]["item_lastdate"] = DateTime.Now;
                        }
                        rs = true;
                    }
                }
                this.myPanelTag.Controls.Add(menuTagAdd);
            }
            return rs;
        }
        /// <summary>
        /// 添加客户参与者
        /// </summary>
        private void menuOwnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                AddOwn();
            }
            catch (Exception err)
            {
                MessageBoxShow(err.Message + err.StackTrace);
            }
        }
        /// <summary>
        /// Returns true only if the picker was confirmed and at least one owner not already present
        /// was added.
        /// </summary>
        private bool AddOwn()
        {
            bool rs = false;
            FormListGod form = new FormListGod(true);
            if (form.ShowDialog() == DialogResult.OK)
            {
                // The picker's Message must be a List<HashItem>. With `as`, any other type gives
                // null and the foreach throws.
                List<HashItem> hashLst = form.Message as List<HashItem>;
                // Numbers continue in steps of 10 after the current row count. Rows.Count includes
                // rows marked deleted. Example: 3 rows give no = 30, so new owners get 40, 50 and
                // so on.
                int no = AppDataSet.Tables["aop_itemowns"].Rows.Count * 10;
                this.myPanelOwn.Controls.Remove(this.menuOwn);
                
                foreach (HashItem p in hashLst)
                {
                    // Select skips deleted rows by default, so an owner removed earlier in this
                    // session can be added again.
                    if (AppDataSet.Tables["aop_itemowns"].Select("itemowns_user='" + p.Value + "'").Length == 0)
                    {
                        no = no + 10;
                        // Values are given by position: org, new id, AppID, user id, order number,
                        // user name.
                        AppDataSet.Tables["aop_itemowns"].Rows.Add(new object[] { WinSrv.SessionOrg, WinSrv.NewGuid, AppID, p.Value, no, p.Text });
                        MyLinkLabel myLabel = new MyLinkLabel();
                        myLabel.AutoSize = true;
                        myLabel.Name = p.Value;
                        myLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
                        myLabel.Text = p.Text;
                        myLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
                        myLabel.Dock = DockStyle.Left;
                        myLabel.Tag = "aop_itemowns";
                        myLabel.Margin = new Padding(1, 4, 1, 2);
                        myLabel.LinkColor = Color.FromArgb(78, 99, 144);
                        myLabel.Click += new EventHandler(myLabelOwn_Click);
                        myLabel.Parent = this.myPanelOwn;
                        this.myPanelOwn.Controls.Add(myLabel);
                        bol_IsShow = true;
                        if (AppDataSet.HasChanges())
                        {
                            AppDataSet.Tables[0].Rows[0]["item_lastuser"] = WinSrv.SessionUserName;
                            AppDataSet.Tables[0].Rows[0]["item_lastdate"] = DateTime.Now;
                        }
                        rs = true;
                    }
                }
                this.myPanelOwn.Controls.Add(menuOwn);
            }
            return rs;
        }
        /// <summary>
        /// Shared click handler for tag and owner labels. It remembers the clicked label in
        /// cmsOwn.Tag and opens the menu 5 px right of and 5 px below it. Example: a label at (40,
        /// 4) with height 17 gives a menu at (45, 26).
        /// </summary>
        private void myLabelOwn_Click(object sender, EventArgs e)
        {
            MyLinkLabel ctrl = sender as MyLinkLabel;
            FlowLayoutPanel mypanOwn = (FlowLayoutPanel)ctrl.Parent;
            if (ctrl != null)
            {
                cmsOwn.Tag = ctrl;
                cmsOwn.Show(mypanOwn, new Point(ctrl.Location.X + 5, ctrl.Location.Y + ctrl.Height + 5));
            }
        }
        private void cmsOwn_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // This menu item returns at once and does nothing in this handler.
                if (e.ClickedItem.Text == "设为负责人")
                {
                    return;
                }
                MyLinkLabel label = cmsOwn.Tag as MyLinkLabel;
                if (label != null)
                {
                    //参与者处理
                    if ((label.Tag + "") == "aop_itemowns")
                    {
                        // Two controls means one owner label plus menuOwn, so deleting the last
                        // owner is refused.
                        if (this.myPanelOwn.Controls.Count == 2 && e.ClickedItem.Text == "删除")
                        {
                            NotifyBoxShow("", "参与者不能为空！", false);
                            return;
                        }
                        bool rsult = true;
                        // "更改" first runs the owner picker. The old owner is removed only if the
                        // picker added someone, so a cancel leaves things unchanged.
                        if (e.ClickedItem.Text == "更改")
                        {
                            rsult = AddOwn();
                        }
                        // A label with an empty Name is never deleted.
                        if (rsult && label.Name != "")
                        {
                            new DataTableSrv(AppDataSet.Tables["aop_itemowns"]).Delete("itemowns_user='" + label.Name + "'");
                            // Remaining owners are renumbered 10, 20, 30 in their itemowns_no
                            // order. Removing the owner numbered 20 from 10, 20, 30 leaves 10, 20.
                            // Only values that differ are written, so unchanged rows are not marked
                            // modified.
                            int m = 10;
                            foreach (DataRow row in AppDataSet.Tables["aop_itemowns"].Select("", "itemowns_no"))
                            {
                                if (row.RowState != DataRowState.Deleted)
                                {                                    
                                    if (row["itemowns_no"].ToString() != m.ToString())
                                    {
                                        row["itemowns_no"] = m.ToString();                                        
                                    }
                                    m = m + 10;
                                }
                            }
                            // After removal the first control in the panel is the first owner
                            // label, and its user id becomes item_own on the item row.
                            this.myPanelOwn.Controls.Remove(label);
                            this.myPanelOwn.Focus();
                            AppDataSet.Tables["aop_item"].Rows[0]["item_own"] = this.myPanelOwn.Controls[0].Name;
                        }
                    }
                    //标签归类处理
                    else
                    {
                        // A tag label with empty text is ignored.
                        if (!string.IsNullOrEmpty(label.Text))
                        {
                            bool rsult = true;
                            // As with owners, "更改" replaces a tag only if AddTag actually added a
                            // new one.
                            if (e.ClickedItem.Text == "更改")
                            {
                                rsult = AddTag();
                            }
                            if (rsult)
                            {
                                new DataTableSrv(AppDataSet.Tables["aop_itemtag"]).Delete("itemtag_tag = '"+label.Name+"'");
                                this.myPanelTag.Controls.Remove(label);
                                this.myPanelTag.Focus();
                            }
                        }
                    }
                }
                // Stamping runs after either branch and also after a "删除" that changed rows.
                if (AppDataSet.HasChanges())
                {
                    bol_IsShow = true;
                    this.AppDataSet.Tables[0].Rows[0]["item_lastuser"] = WinSrv.SessionUserName;
                    this.AppDataSet.Tables[0].Rows[0]["item_lastdate"] = DateTime.Now;
                }
            }
            catch (Exception error)
            {
                this.NotifyBoxShow("提醒", error.Message, false);
            }
        }

        #region 联系人编辑相关

        /// <summary>
        /// 展示联系人
        /// </summary>
        void AddContartFun()
        {
            // Rebuilds the contact card list from aop_itemman, showing at most the first 10 rows.
            try
            {
                this.myDataListContract.Visible = false;
                // Controls are removed and disposed from the last index down, so removing one does
                // not shift the ones still to visit.
                for (int i = myDataListContract.Controls.Count - 1; i >= 0; i--)
                {
                    System.Windows.Forms.Control delCtrl = myDataListContract.Controls[i];
                    myDataListContract.Controls.Remove(delCtrl);
                    delCtrl.Dispose();
                }
                int maxCardCount = 10;
                // The cap of 10 drops to the row count when there are fewer rows.
                if (maxCardCount > AppDataSet.Tables["aop_itemman"].Rows.Count)
                {
                    maxCardCount = AppDataSet.Tables["aop_itemman"].Rows.Count;
                }
                for (int i = 0; i < maxCardCount; i++)
                {
                    // Deleted rows within the first 10 are skipped, so fewer than 10 cards can
                    // appear even when more rows exist.
                    if (AppDataSet.Tables["aop_itemman"].Rows[i].RowState != DataRowState.Deleted)
                    {
                        userControlItemCard ucardtemp = new userControlItemCard(AppDataSet.Tables["aop_itemman"].Rows[i], false);
                        ucardtemp.Dock = DockStyle.Top;
                        ucardtemp.Tag = AppDataSet.Tables["aop_itemman"].Rows[i];
                        ucardtemp.Size = new System.Drawing.Size(myDataListContract.Size.Width, ucardtemp.Size.Height);
                        ucardtemp.OnDeleteSingleMan += new userControlItemCard.DeleteSingleMan(card_OnDeleteSingleMan);
                        ucardtemp.OnUpdateSingleMan += new userControlItemCard.UpdateSingleMan(card_OnUpdateSingleMan);
                        myDataListContract.Controls.Add(ucardtemp);
                    }
                }
                // The list and the "more" box are shown only if at least one card was built.
                bool showlab = myDataListContract.Controls.Count > 0;
                this.mypan_OpenCloseBox.Visible = this.myDataListContract.Visible = showlab;
                // When every row has a card, the "more" box is hidden. Example: 4 rows give 4
                // cards and no box. 15 rows give 10 cards and a visible box.
                if (myDataListContract.Controls.Count == AppDataSet.Tables["aop_itemman"].Rows.Count)
                { this.mypan_OpenCloseBox.Visible = false; }
            }
            catch { }
        }
        /// <summary>
        /// 加载更多联系人
        /// </summary>
        private void lab_LoadMoreMan_Click(object sender, EventArgs e)
        {
            try
            {
                // This hides the box when everything is shown, but loading still goes on.
                if (myDataListContract.Controls.Count == AppDataSet.Tables["aop_itemman"].Rows.Count)
                {
                    this.mypan_OpenCloseBox.Visible = false;
                }
                this.Cursor = Cursors.WaitCursor;
                int currentPage = 0;
                // Walks the rows and counts non-deleted ones until the count equals the cards
                // shown. This gives the index of the first row without a card. Example: 10 cards
                // with row 3 deleted stops at index 11.
                for (int shown = 0; currentPage < AppDataSet.Tables["aop_itemman"].Rows.Count && shown < myDataListContract.Controls.Count; currentPage++)
                {
                    if (AppDataSet.Tables["aop_itemman"].Rows[currentPage].RowState != DataRowState.Deleted)
                    {
                        shown++;
                    }
                }
                int maxCardCount = 10;
                // Example: 23 rows with the next row to show at 20 gives 20 + 10 > 23, so 3 rows
                // are considered, from rows 20 to 22.
                if (currentPage + 10 > AppDataSet.Tables["aop_itemman"].Rows.Count)
                {
                    maxCardCount = AppDataSet.Tables["aop_itemman"].Rows.Count - currentPage;
                }
                //增加联系人卡片
                for (int i = currentPage; i < currentPage + maxCardCount; i++)
                {
                    if (AppDataSet.Tables["aop_itemman"].Rows[i].RowState != DataRowState.Deleted)
                    {
                        userControlItemCard ucardtemp = new userControlItemCard(AppDataSet.Tables["aop_itemman"].Rows[i], false);
                        ucardtemp.Dock = DockStyle.Top;
                        ucardtemp.Tag = AppDataSet.Tables["aop_itemman"].Rows[i];
                        ucardtemp.Size = new System.Drawing.Size(myDataListContract.Size.Width, ucardtemp.Size.Height);
                        ucardtemp.OnDeleteSingleMan += new userControlItemCard.DeleteSingleMan(card_OnDeleteSingleMan);
                        ucardtemp.OnUpdateSingleMan += new userControlItemCard.UpdateSingleMan(card_OnUpdateSingleMan);
                        myDataListContract.Controls.Add(ucardtemp);
                    }
                }
            }
            catch (Exception er)
            {
                NotifyBoxShow("展开联系人", er.Message, false);
            }
            finally { this.Cursor = Cursors.Default; }
        }
        /// <summary>
        /// 单张卡片信息变化
        /// </summary>
        void card_OnUpdateSingleMan(DataRow rowobj)
        {
            // Merges the card's whole table back into AppDataSet after the card edits its row.
            AppDataSet.Merge(rowobj.Table);
        }
        /// <summary>
        /// 删除单张卡片
        /// </summary>
        void card_OnDeleteSingleMan(System.Windows.Forms.Control ctrl)
        {
            // The one-argument form used by the card event always deletes the data row as well as
            // the card.
            card_OnDeleteSingleMan(ctrl, true);
        }
        /// <summary>
        /// 删除单张卡片
        /// </summary>
        void card_OnDeleteSingleMan(System.Windows.Forms.Control ctrl, bool IsSave)
        {
            try
            {
                // With IsSave false only the card is removed and its row is left alone.
                if (IsSave)
                {
                    // The card's Tag must be its DataRow. The filter matches that row by
                    // itemman_id.
                    string sql = "itemman_id = '" + (ctrl.Tag as DataRow)["itemman_id"].ToString() + "'";

                    new DataTableSrv(AppDataSet.Tables["aop_itemman"]).Delete(sql);
                }
                this.myDataListContract.Controls.Remove(ctrl);
                ctrl.Dispose();
                new SrvItemData(WinSrv.SessionOrg, WinSrv.SessionUserID, WinSrv.SessionOrgPath).GetDataList("B22", false, AppDataSet);
                // AcceptChanges commits every table in AppDataSet, not only contacts. Pending tag,
                // owner or item edits stop counting as changes, and HasChanges returns false
                // afterwards.
                AppDataSet.AcceptChanges();
                if (myDataListContract.Controls.Count == AppDataSet.Tables["aop_itemman"].Rows.Count)
                {
                    this.mypan_OpenCloseBox.Visible = false;
                }
            }
            catch (Exception err)
            {
                MessageBoxShow(err.GetType().GUID.ToString(), err.Message, err.StackTrace);
            }
        }
        /// <summary>
        /// 加载一个新的联系人
        /// </summary>
        private void myPictureBox1_Click(object sender, EventArgs e)
        {
            try
            {
                // The button's Tag holds "True" or "False" as the permission. Any other text makes
                // bool.Parse throw, and the catch below shows it.
                if (!bool.Parse(this.mypict_LXRBtn.Tag.ToString()))
                {
                    NotifyBoxShow("", "你无权新增联系人，请联系管理员授权！");
                    return;
                }
                string item_id = AppDataSet.Tables["aop_item"].Rows[0]["item_ID"].ToString();
                // Clone copies only the schema, so the editor gets a dataset that holds just this
                // new row.
                DataSet ds = AppDataSet.Clone();
                DataRow rowobj = ds.Tables["aop_itemman"].NewRow();
                rowobj["itemman_org"] = WinSrv.SessionOrg;
                rowobj["itemman_item"] = item_id;
                rowobj["itemman_id"] = WinSrv.NewGuid;
                rowobj["itemman_name"] = "";
                rowobj["itemman_tel"] = "";
                rowobj["itemman_mobi"] = "";
                rowobj["itemman_fax"] = "";
                rowobj["itemman_mail"] = "";
                rowobj["itemman_msn"] = "";
                rowobj["itemman_qq"] = "";
                rowobj["itemman_ali"] = "";
                rowobj["itemman_desc"] = "";
                rowobj["itemman_sex"] = "1";
                rowobj["itemman_day"] = "1900-01-01 00:00";
                // The order number follows the row count. Example: 3 rows give 40.
                rowobj["itemman_no"] = (AppDataSet.Tables["aop_itemman"].Rows.Count + 1) * 10;
                rowobj["itemman_firstuser"] = WinSrv.SessionUserName;
                rowobj["itemman_firstdate"] = DateTime.Now;
                rowobj["itemman_lastuser"] = WinSrv.SessionUserName;
                rowobj["itemman_lastdate"] = DateTime.Now;
                rowobj["itemman_addr"] = "";
                ds.Tables["aop_itemman"].Rows.Add(rowobj);
                
                FormItemCard ef = null;
                // ef is always null at this point, so each click builds a new editor.
                if (ef == null || ef.IsDisposed)
                {
                    ef = new FormItemCard(ds, true);
                    ef.SetVisible = false;
                    // Submited rebuilds the whole card list through itemCard_Submited while the
                    // dialog is still open.
                    ef.Submited += new EventHandler(itemCard_Submited);                
                }

                if (ef.ShowDialog() == DialogResult.OK)
                {
                    // The editor's Message must be a DataSet with the edited contact as row 0 of
                    // aop_itemman.
                    ds = (DataSet)ef.Message;
                    AppDataSet.Merge(ds.Tables["aop_itemman"]);
                    DataRow rw = ds.Tables["aop_itemman"].Rows[0];

                    // Marks the form as edited so the new contact counts as an unsaved change.
                    AppIsEditing = true;

                    // Unlike the cards built by the loaders, this one gets bol_IsAdd instead of
                    // false.
                    userControlItemCard ucardtemp = new userControlItemCard(rw, bol_IsAdd);
                    ucardtemp.Dock = System.Windows.Forms.DockStyle.Top;
                    ucardtemp.Tag = rw;
                    ucardtemp.OnUpdateSingleMan += new userControlItemCard.UpdateSingleMan(card_OnUpdateSingleMan);
                    ucardtemp.OnDeleteSingleMan += new userControlItemCard.DeleteSingleMan(card_OnDeleteSingleMan);
                    this.myDataListContract.Controls.Add(ucardtemp);
                    this.myDataListContract.Visible= this.mypan_OpenCloseBox.Visible = true;
                    // The "more" box stays hidden when every row has a card.
                    if (myDataListContract.Controls.Count == AppDataSet.Tables["aop_itemman"].Rows.Count)
                    { this.mypan_OpenCloseBox.Visible = false; }

                    bol_IsShow = true;
                    ef.Close();
                }
            }
            catch (Exception err)
            {
                MessageBoxShow(err.GetType().GUID.ToString(), err.Message, err.StackTrace, true);
            }
        }

        #endregion

        /// <summary>
        /// Rebuilds the card list from AppDataSet each time the contact editor raises Submited.
        /// </summary>
        private void itemCard_Submited(object sender, EventArgs e)
        {
            AddContartFun();
        }
    }
}
