/*
 * Handles the lower half of the item editor: paged loading of to-do items and follow-up notes, the
 * tag and participant link labels, and the contact cards, all kept in step with tables of
 * base.AppDataSet. Both note loaders share strLastItemID and their own load counters, and they add
 * rows to the aop_itemnote table as they build controls. Tag and participant labels all route
 * clicks to myLabelOwn_Click, which parks the clicked label in cmsOwn.Tag so cmsOwn_ItemClicked
 * can delete or replace it. Edits set bol_IsShow and stamp item_lastuser and item_lastdate on row
 * 0 of the first table. Contact cards are shown ten at a time from aop_itemman.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using Soldevex.Common;
using Soldevex.Win;

namespace Soldevex.Note
{
    /// <summary>
    /// 信息编辑主窗体
    /// </summary>
    public partial class FormCust : MyForm
    {

        /// <summary>
        /// 加载更多未完成事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mylab_ShowDotoList_Click(object sender, EventArgs e)
        {
            mylab_ShowDotoList.Focus();
            // The first click only lets the panel grow to show what it already holds and bumps the
            // counter to 2, without querying; server paging starts on the second click.
            if (int_DotoLoadCount == 1)
            {
                this.mypan_DotoList.AutoSize = true;
                int_DotoLoadCount++;
                return;
            }
            // DateTime.MaxValue formats as "9999-12-31", which is passed as the date argument of
            // the query.
            string myDatetime = DateTime.MaxValue.ToString("yyyy-MM-dd");
            // strLastItemID is also written by the follow-up loader, so the value sent here is the
            // last id seen by whichever list loaded most recently.
            DataSet ds = WinSrv.ItemDataGet("ItemCustNote", this.AppID, 3, this.int_DotoLoadCount, "'1'", myDatetime, this.strLastItemID);
            // An empty result disables the label and returns without incrementing
            // int_DotoLoadCount, so the same page is never requested again.
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                this.mylab_ShowDotoList.Enabled = false;
                return;
            }
            // The emptiness check looks at Tables[0], but rows are read from the table named
            // aop_itemnote.
            for (int int_row = 0; int_row < ds.Tables["aop_itemnote"].Rows.Count; int_row++)
            {
                string str_itemid = ds.Tables["aop_itemnote"].Rows[int_row]["item_id"].ToString();
                string str_itemname = ds.Tables["aop_itemnote"].Rows[int_row]["item_name"].ToString();
                // A blank or whitespace-only item_name falls back to item_body as the display
                // text.
                if (str_itemname.Trim() == "") str_itemname = ds.Tables["aop_itemnote"].Rows[int_row]["item_body"].ToString();
                bool bol_need = true;
                // Controls are named by item id, so a direct child with the same name means the
                // item is already shown and is skipped with no data row added.
                if (this.mypan_DotoList.Controls.Find(str_itemid, false).Length > 0)
                {
                    bol_need = false;
                }
                if (bol_need)
                {
                    #region 新增
                    // DateTime.Parse throws on an empty or unparseable item_warndate, and nothing
                    // in this handler catches it.
                    SingleTodoCtrl single = new SingleTodoCtrl(str_itemid, str_itemname, DateTime.Parse(ds.Tables["aop_itemnote"].Rows[int_row]["item_warndate"].ToString()));
                    single.Dock = DockStyle.Bottom; 
                    single.Name = str_itemid;
                    single.OnDeleteSingleTodo += new SingleTodoCtrl.DeleteSingleTodo(STC_OnDeleteSingleTodo);
                    single.OnUpdateScrollBody += new SingleTodoCtrl.UpdateScrollBody(STC_OnUpdateScrollBody);
                    this.mypan_DotoList.Controls.Add(single);

                    // Builds the local row column by column instead of merging: each AppDataSet
                    // column whose name also exists in the result receives the value as a string,
                    // and the others keep their defaults.
                    DataRow row_note = base.AppDataSet.Tables["aop_itemnote"].NewRow();
                    for (int i = 0; i < base.AppDataSet.Tables["aop_itemnote"].Columns.Count; i++)
                    {
                        if (ds.Tables["aop_itemnote"].Columns.Contains(base.AppDataSet.Tables["aop_itemnote"].Columns[i].ColumnName))
                        {
                            row_note[i] = ds.Tables["aop_itemnote"].Rows[int_row][base.AppDataSet.Tables["aop_itemnote"].Columns[i].ColumnName].ToString();
                        }
                    }
                    // The row is added in the Added state.
                    base.AppDataSet.Tables["aop_itemnote"].Rows.Add(row_note);
                    #endregion
                    //最后的一个id
                    this.strLastItemID = str_itemid;
                }
            }
            // The label's Tag holds the expected total; concatenating with "" turns a null Tag
            // into text before parsing, so it must contain an integer string. Loading stops only
            // when the panel's child count equals that total exactly.
            if (this.mypan_DotoList.Controls.Count == int.Parse(this.mylab_ShowDotoList.Tag + ""))
            {
                this.mylab_ShowDotoList.Enabled = false;
            }
            //修改加载次数
            int_DotoLoadCount++;
        }

#region 加载更多业务新闻

        //单击加载更多业务新闻
        void myLinkNote_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Unlike the to-do loader, this counter is incremented before the query, so the first
            // click already asks for the next page.
            int_CustNoteLoadCount++;
            string myDatetime = DateTime.MaxValue.ToString("yyyy-MM-dd");
            DataSet ds = WinSrv.ItemDataGet("ItemCustNote", this.AppID, 10, this.int_CustNoteLoadCount, "'0','2','3'", myDatetime, this.strLastItemID);
            // With nothing more to load, the link is disabled and the main body scrolls down by
            // the follow-up panel's height.
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                this.myLinkNote.Enabled = false;
                this.mypan_MainBody.AutoScrollPosition = new System.Drawing.Point(0, myPan_FollowUpList.Height);
                return;
            }
            // The whole result is merged before the loop, so its rows reach the data set even when
            // a control for that id already exists.
            base.AppDataSet.Tables["aop_itemnote"].Merge(ds.Tables["aop_itemnote"]);
            // Taken before new controls are added, so the final scroll lands where the old list
            // ended; e.g. panel height 400 and link height 20 scroll to 380.
            int pos = this.myPan_FollowUpList.Height - this.myLinkNote.Height;
            for (int int_row = 0; int_row < ds.Tables["aop_itemnote"].Rows.Count; int_row++)
            {
                string str_itemid = ds.Tables["aop_itemnote"].Rows[int_row]["item_id"].ToString();
                // Only ids without a same-named direct child get a new note control.
                if (this.myPan_FollowUpList.Controls.Find(str_itemid, false).Length == 0)
                {
                    PageCustNote2 singal = new PageCustNote2(ds.Tables["aop_itemnote"].Rows[int_row], this.myPan_FollowUpList.Width);
                    singal.Dock = DockStyle.Bottom;
                    singal.Name = str_itemid;
                    singal.OnGetParentWinFouce += new PageCustNote2.GetParentWinFouce(PCN_OnGetParentWinFouce);
                    singal.OnDeleteSingleTodo += new PageCustNote2.DeleteSingleTodo(PCN_OnDeleteSingleTodo);
                    singal.OnUpdateScrollBody += new PageCustNote2.UpdateScrollBody(PCN_OnUpdateScrollBody);
                    singal.Margin = new System.Windows.Forms.Padding(0);
                    this.myPan_FollowUpList.Controls.Add(singal);
                }
                // Unlike the to-do loader, strLastItemID advances for every returned row,
                // duplicates included.
                this.strLastItemID = str_itemid;
            }
            this.mypan_MainBody.AutoScrollPosition = new System.Drawing.Point(0, pos);
        }
#endregion
        /// <summary>
        /// 加载标签信息
        /// </summary>
        private void LoadCustTagFun()
        {
            // Clear also removes menuTagAdd, which is appended again after the loop so the add
            // button always follows the tags.
            this.myPanelTag.Controls.Clear();
            for (int i = 0; i < base.AppDataSet.Tables["aop_itemtag"].Rows.Count; i++)
            {
                MyLinkLabel mylab = new MyLinkLabel();
                mylab.LinkColor = System.Drawing.Color.FromArgb(78, 99, 144);
                mylab.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
                mylab.Dock = System.Windows.Forms.DockStyle.Left;
                // This Tag marks the label as a tag for cmsOwn_ItemClicked, which treats any Tag
                // other than "aop_itemowns" as a tag.
                mylab.Tag = "aop_itemtag";
                mylab.AutoSize = true;
                mylab.TabIndex = 100;
                // The tag id goes into Name; AddTag checks for duplicates by Name, and deletion
                // filters on it.
                mylab.Name = base.AppDataSet.Tables["aop_itemtag"].Rows[i]["itemtag_tag"].ToString();
                mylab.Text = base.AppDataSet.Tables["aop_itemtag"].Rows[i]["typetag_name"].ToString();
                mylab.Click += new EventHandler(myLabelOwn_Click);
                mylab.Margin = new System.Windows.Forms.Padding(1, 4, 1, 2);
                this.myPanelTag.Controls.Add(mylab);
            } 
            this.myPanelTag.Controls.Add(this.menuTagAdd);
        } 
        private void LoadJoinManFun()
        {
            this.myPanelOwn.Controls.Clear(); 
            // A new item shows only the session user as participant; an existing item shows one
            // label per aop_itemowns row, named by user id.
            if (bol_IsAdd)
            {
                MyLinkLabel mylab = new MyLinkLabel();
                mylab.AutoSize = true;
                mylab.TextAlign = System.Drawing.ContentAlignment.TopLeft;
                mylab.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
                mylab.Margin = new System.Windows.Forms.Padding(1, 4, 1, 2);
                mylab.Text = WinSrv.SessionUserName;
                mylab.Name = WinSrv.SessionUserID;
                mylab.Tag = "aop_itemowns";
                mylab.TabIndex = 100;
                mylab.Dock = DockStyle.Left;
                mylab.LinkColor = System.Drawing.Color.FromArgb(78, 99, 144);
                mylab.Click += new EventHandler(myLabelOwn_Click);
                this.myPanelOwn.Controls.Add(mylab);
            }
            else
            {
                foreach (DataRow item in base.AppDataSet.Tables["aop_itemowns"].Rows)
                {
                    string ownsname = item["itemowns_username"].ToString();
                    MyLinkLabel mylab = new MyLinkLabel();
                    mylab.AutoSize = true;
                    mylab.TextAlign = System.Drawing.ContentAlignment.TopLeft;
                    mylab.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
                    mylab.Margin = new System.Windows.Forms.Padding(1, 4, 1, 2);
                    mylab.Text = ownsname;
                    mylab.Name = item["itemowns_user"].ToString();
                    mylab.Tag = "aop_itemowns";
                    mylab.TabIndex = 100;
                    mylab.Dock = DockStyle.Left;
                    mylab.LinkColor = System.Drawing.Color.FromArgb(78, 99, 144);
                    mylab.Click += new EventHandler(myLabelOwn_Click);
                    this.myPanelOwn.Controls.Add(mylab);
                }
            }

            // The add-participant menu is appended last so it trails the participant labels.
            this.myPanelOwn.Controls.Add(this.menuOwn);
             
        }

        /// <summary>
        /// 单击标签
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mypict_CustTag_Click(object sender, EventArgs e)
        {
            try
            {
                AddTag();
            }
            catch (Exception ex)
            {
                // Any failure while adding tags is shown with its stack trace instead of
                // propagating.
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// 添加新标签
        /// </summary>
        /// <returns></returns>
        private bool AddTag()
        {
            bool isBol = false;
            //重新选择客户标签
            CustTabPage cust = new CustTabPage();
            // Dialog options set before ShowDialog; the values are passed through unchanged.
            cust.strTagType = "B2";
            cust.IsDisplay = false;

            cust.StartPosition = FormStartPosition.CenterScreen;
            if (cust.ShowDialog() == DialogResult.OK)
            {
                // strResult holds '$'-separated entries, each "id,name"; e.g. "t1,Key$t2,Gold"
                // yields two tags. An entry without a comma makes tag[1] throw.
                string[] tags = cust.strResult.Split('$');
                //清除新增按钮
                this.myPanelTag.Controls.Remove(this.menuTagAdd);
                for (int i = 0; i < tags.Length; i++)
                {
                    string[] tag = tags[i].Split(',');
                    //判断是否有这个控件了
                    bool isNeed = true;
                    // A tag already shown under the same Name is not added again.
                    for (int j = 0; j < this.myPanelTag.Controls.Count; j++)
                    {
                        if (this.myPanelTag.Controls[j].Name == tag[0])
                        {
                            isNeed = false;
                            break;
                        }
                    }
                    if (isNeed)
                    {
                        MyLinkLabel mylab = new MyLinkLabel();
                        mylab.LinkColor = System.Drawing.Color.FromArgb(78, 99, 144);
                        mylab.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
                        mylab.Dock = System.Windows.Forms.DockStyle.Left;
                        mylab.Tag = "aop_itemtags";
                        mylab.AutoSize = true;
                        mylab.Name = tag[0];
                        mylab.Text = tag[1];
                        mylab.Click += new EventHandler(myLabelOwn_Click);
                        mylab.Margin = new System.Windows.Forms.Padding(1, 4, 1, 0);
                        mylab.Parent = this.myPanelTag;
                        this.myPanelTag.Controls.Add(mylab);
                        //加入访问权限
                        base.AppDataSet.Tables["aop_itemtag"].Rows.Add(WinSrv.SessionOrg, WinSrv.NewGuid, base.AppID, mylab.Name, mylab.Text);

                        bol_IsShow = true;
                        // The new row makes HasChanges true, so the item's last-editor fields are
                        // stamped on each added tag.
                        if (base.AppDataSet.HasChanges())
                        {
                            base.AppDataSet.Tables[0].Rows[0]["item_lastuser"] = WinSrv.SessionUserName;
                            base.AppDataSet.Tables[0].Rows[0]["item_lastdate"] = DateTime.Now;
                        }
                        isBol = true;
                    }
                }
                //加新增按钮
                this.myPanelTag.Controls.Add(this.menuTagAdd);
            }
            // True only when at least one new tag was added; a cancelled dialog or all-duplicate
            // picks return false, which the change path uses to keep the old tag.
            return isBol;
        }
 
        /// <summary>
        /// 单击参与者
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void menuOwnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                AddOwn();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// 添加新参与者
        /// </summary>
        /// <returns></returns>
        private bool AddOwn()
        {
            bool isBol = false;
            //初始化员工选择窗口
            FormListGod formlist = new FormListGod(true);
            if (formlist.ShowDialog() == DialogResult.OK)
            {
                //选择的是多个，循环加载行
                List<HashItem> listStr = formlist.Message as List<HashItem>;
                // Sort numbers continue in steps of 10 from the current row count; e.g. 3 rows
                // give 30, so the first new participant gets 40. Deleted rows still count.
                int int_sortno = base.AppDataSet.Tables["aop_itemowns"].Rows.Count * 10;
                //清除
                this.myPanelOwn.Controls.Remove(this.menuOwn);
                foreach (var item in listStr)
                {
                    // Users already present in aop_itemowns are skipped, so each user id appears
                    // at most once.
                    if (base.AppDataSet.Tables["aop_itemowns"].Select("itemowns_user='" + item.Value + "'").Length != 0) continue;
                    int_sortno += 10;
                    // Positional values: org, a new id, AppID, user id, sort number and display
                    // name, in the table's column order.
                    base.AppDataSet.Tables["aop_itemowns"].Rows.Add(WinSrv.SessionOrg,
                        WinSrv.NewGuid, base.AppID, item.Value, int_sortno, item.Text);
                    MyLinkLabel mylab = new MyLinkLabel();
                    mylab.AutoSize = true;
                    mylab.Name = item.Value;
                    mylab.TextAlign = System.Drawing.ContentAlignment.TopLeft;
                    mylab.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
                    mylab.Margin = new System.Windows.Forms.Padding(1, 4, 1, 2);
                    mylab.Text = item.Text;
                    mylab.Tag = "aop_itemowns";
                    mylab.Dock = DockStyle.Left;
                    mylab.LinkColor = System.Drawing.Color.FromArgb(78, 99, 144);
                    mylab.Click += new EventHandler(myLabelOwn_Click);
                    mylab.Parent = this.myPanelOwn;
                    this.myPanelOwn.Controls.Add(mylab);

                    bol_IsShow = true;
                    if (base.AppDataSet.HasChanges())
                    {
                        base.AppDataSet.Tables[0].Rows[0]["item_lastuser"] = WinSrv.SessionUserName;
                        base.AppDataSet.Tables[0].Rows[0]["item_lastdate"] = DateTime.Now;
                    }
                    isBol = true;
                }
                this.myPanelOwn.Controls.Add(this.menuOwn);
            }
            // Reports whether any participant was added, so a cancelled change leaves the old
            // participant in place.
            return isBol;
        }


        /// <summary>
        /// 标签，负责人，参与者的右键菜单触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void myLabelOwn_Click(object sender, EventArgs e)
        {
            // Shared by tag and participant labels; the clicked label is stored in cmsOwn.Tag, and
            // the menu opens 5 pixels right of and below it in the panel's coordinates.
            MyLinkLabel obje = sender as MyLinkLabel;
            FlowLayoutPanel panel = (FlowLayoutPanel)obje.Parent;
            if (obje != null)
            {
                //传入对象
                this.cmsOwn.Tag = obje;
                //显示菜单
                this.cmsOwn.Show(panel, obje.Location.X + 5, obje.Location.Y + obje.Height + 5);
            }
        }

        /// <summary>
        /// 选中菜单项目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void cmsOwn_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // The set-as-owner item does nothing and returns before the last-editor stamp.
                if (e.ClickedItem.Text == "设为负责人")
                {
                    return;
                }
                else
                {
                    // The label stored by myLabelOwn_Click decides which list is being edited.
                    MyLinkLabel mylab = this.cmsOwn.Tag as MyLinkLabel;
                    if (mylab != null)
                    {
                        if (mylab.Tag.ToString() == "aop_itemowns")
                        {
                            // Deleting is refused when the participant panel holds one participant
                            // besides the add button.
                            if (this.myPanelOwn.Controls.Count <= 2 && e.ClickedItem.Text == "删除")
                            {
                                // Only deletion is refused; "更改" still proceeds, because AddOwn
                                // adds the replacement before the old label is removed.
                                this.NotifyBoxShow("", "参与者不能为空！", false); return;
                            }
                            else
                            {
                                // Any menu item other than "更改" and the owner item removes the
                                // participant; "更改" removes it only after AddOwn reports an
                                // addition.
                                bool isContinue = true;
                                if (e.ClickedItem.Text == "更改")
                                {
                                    //添加窗口
                                    isContinue = AddOwn(); 
                                }
                              
                                if (isContinue && !string.IsNullOrEmpty(mylab.Name))
                                {
                                    //从数据库中删除并且删除控件
                                    new DataTableSrv(base.AppDataSet.Tables["aop_itemowns"]).Delete("itemowns_user='" + mylab.Name + "'");
                                    //重新排序号
                                    int int_SortNo = 10;
                                    // Renumbers the remaining rows 10, 20, 30 in table order,
                                    // writing only values that differ so unchanged rows are not
                                    // marked modified; e.g. 10, 20, 30 with 20 removed become 10,
                                    // 20.
                                    foreach (DataRow item in base.AppDataSet.Tables["aop_itemowns"].Rows)
                                    {
                                        if (item.RowState != DataRowState.Deleted)
                                        {
                                            if (item["itemowns_no"].ToString() != int_SortNo.ToString())
                                                item["itemowns_no"] = int_SortNo.ToString();
                                            int_SortNo += 10;
                                        }
                                    }
                                    this.myPanelOwn.Controls.Remove(mylab);
                                    this.myPanelOwn.Focus();
                                    // item_own becomes the Name of the first remaining control,
                                    // the first participant's user id, since menuOwn is always
                                    // appended last.
                                    base.AppDataSet.Tables["aop_item"].Rows[0]["item_own"] = this.myPanelOwn.Controls[0].Name;
                                }
                            }
                        }
                        else
                        {
                            //字符如果是空，不让删除
                            if (!string.IsNullOrEmpty(mylab.Text))
                            {
                                // Labels with empty text cannot be removed; otherwise the same
                                // delete-or-replace rule as for participants applies, with AddTag
                                // as the replacement dialog.
                                bool isContinue = true;
                                if (e.ClickedItem.Text == "更改")
                                {
                                    //添加窗口
                                    isContinue = AddTag(); 
                                }
                                if (isContinue)
                                {
                                    //从数据库中删除并且删除控件
                                    new DataTableSrv(base.AppDataSet.Tables["aop_itemtag"]).Delete("itemtag_tag = '" + mylab.Name + "'");
                                    this.myPanelTag.Controls.Remove(mylab);
                                    this.myPanelTag.Focus();
                                }
                            }
                        }
                    }
                }
                // Stamps the item whenever the data set has any pending change, including changes
                // made before this click.
                if (base.AppDataSet.HasChanges())
                {
                    bol_IsShow = true;
                    base.AppDataSet.Tables[0].Rows[0]["item_lastuser"] = WinSrv.SessionUserName;
                    base.AppDataSet.Tables[0].Rows[0]["item_lastdate"] = DateTime.Now;
                }

            }
            catch (Exception ex)
            {
                // Errors are shown as a notification instead of propagating.
                this.NotifyBoxShow("提醒", ex.Message, false);
            }
        } 
        
        

#region 显示客户联系人
        private void AddContartFun()
        {
            try
            {
                // The list is hidden while rebuilt, and children are removed and disposed from the
                // end so the remaining indices stay valid.
                this.myDataListContract.Visible = false;
                for (int i = myDataListContract.Controls.Count - 1; i >= 0; i--)
                {
                    Control c = myDataListContract.Controls[i];
                    myDataListContract.Controls.Remove(c);
                    c.Dispose();
                }
                //显示指定条数
                int pageSize = 10;
                // Shows at most the first 10 rows; e.g. 25 contacts give 10 cards. Deleted rows
                // inside that range take a slot but produce no card.
                if (pageSize > base.AppDataSet.Tables["aop_itemman"].Rows.Count)
                {
                    pageSize = base.AppDataSet.Tables["aop_itemman"].Rows.Count;
                }
                for (int int_num = 0; int_num < pageSize; int_num++)
                {
                    if (base.AppDataSet.Tables["aop_itemman"].Rows[int_num].RowState != DataRowState.Deleted)
                    {
                        //联系人
                        userControlItemCard control = new userControlItemCard(base.AppDataSet.Tables["aop_itemman"].Rows[int_num], false);
                        control.Dock = DockStyle.Top;
                        control.Tag = base.AppDataSet.Tables["aop_itemman"].Rows[int_num];
                        control.Size = new Size(this.myDataListContract.Size.Width, control.Size.Height);
                        control.OnDeleteSingleMan += new userControlItemCard.DeleteSingleMan(card_OnDeleteSingleMan);
                        control.OnUpdateSingleMan += new userControlItemCard.UpdateSingleMan(card_OnUpdateSingleMan);
                        myDataListContract.Controls.Add(control);
                    }
                }
                // The list and the load-more box are visible only when at least one card exists.
                this.mypan_OpenCloseBox.Visible = this.myDataListContract.Visible = this.myDataListContract.Controls.Count > 0 ? true : false;
                // When every row has a card there is nothing left to load, so the box is hidden.
                // The row count includes deleted rows.
                if (myDataListContract.Controls.Count == base.AppDataSet.Tables["aop_itemman"].Rows.Count)
                {
                    this.mypan_OpenCloseBox.Visible = false;
                }
            }
            catch { }
        }

        //加载更多联系人
        void lab_LoadMoreMan_Click(object sender, EventArgs e)
        {
            try
            {
                // Hiding the box here does not stop the load; the page size below then becomes
                // zero.
                if (myDataListContract.Controls.Count == base.AppDataSet.Tables["aop_itemman"].Rows.Count)
                {
                    this.mypan_OpenCloseBox.Visible = false;
                }
                this.Cursor = Cursors.WaitCursor;
                //显示指定条数
                int pageSize = 10;
                // The page shrinks to the rows left; e.g. 20 cards shown of 25 rows loads 5.
                if (myDataListContract.Controls.Count + 10 > base.AppDataSet.Tables["aop_itemman"].Rows.Count)
                {
                    pageSize = base.AppDataSet.Tables["aop_itemman"].Rows.Count - myDataListContract.Controls.Count;
                }
                //记录最后一行
                int number = myDataListContract.Controls.Count;
                for (int int_num = number; int_num < number + pageSize; int_num++)
                {
                    if (base.AppDataSet.Tables["aop_itemman"].Rows[int_num].RowState != DataRowState.Deleted)
                    {
                        //联系人
                        userControlItemCard control = new userControlItemCard(base.AppDataSet.Tables["aop_itemman"].Rows[int_num], false);
                        control.Dock = DockStyle.Top;
                        control.Tag = base.AppDataSet.Tables["aop_itemman"].Rows[int_num];
                        control.Size = new Size(this.myDataListContract.Size.Width, control.Size.Height);

                        control.OnDeleteSingleMan += new userControlItemCard.DeleteSingleMan(card_OnDeleteSingleMan);
                        control.OnUpdateSingleMan += new userControlItemCard.UpdateSingleMan(card_OnUpdateSingleMan);
                        myDataListContract.Controls.Add(control);
                    }
                } 
            }
            catch (Exception ex)
            {
                this.NotifyBoxShow("展开联系人", ex.Message, false);
            }
            finally { this.Cursor = Cursors.Default; }
        }

        void card_OnUpdateSingleMan(DataRow rowobj)
        {
            // Merges the whole table owning the edited row into the form's data set.
            base.AppDataSet.Merge(rowobj.Table);
        }
        void card_OnDeleteSingleMan(Control ctrl)
        {
            // The single-argument overload always deletes the data row as well as the card.
            card_OnDeleteSingleMan(ctrl, true);
        }

        void card_OnDeleteSingleMan(Control ctrl, bool IsSave)
        {
            try
            {
                if (IsSave)
                {
                    // The row is found by the itemman_id of the DataRow kept in the card's Tag.
                    new DataTableSrv(base.AppDataSet.Tables["aop_itemman"]).Delete("itemman_id = '" + ((DataRow)(ctrl.Tag))["itemman_id"].ToString() + "'");
                }
                myDataListContract.Controls.Remove(ctrl);
                ctrl.Dispose();
                // The data set is sent straight after the card is removed, and AcceptChanges then
                // clears pending state in every table, including unsaved tag or participant edits,
                // so HasChanges no longer reports them.
                WinSrv.ItemDataSet("B22", base.AppDataSet, false);
                base.AppDataSet.AcceptChanges();

                // Re-evaluates whether the load-more box is still needed after the removal.
                if (myDataListContract.Controls.Count == base.AppDataSet.Tables["aop_itemman"].Rows.Count)
                {
                    this.mypan_OpenCloseBox.Visible = false;
                }
            }
            catch (Exception exp)
            {
                //写日志
                base.MessageBoxShow(exp.GetType().GUID.ToString(), exp.Message, exp.StackTrace);
            }
        }



        
        /// <summary>
        /// 新增联系人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void myPictureBox1_Click(object sender, EventArgs e)
        {
            try
            {
                // The permission flag lives in the button's Tag as "True" or "False"; any other
                // value makes bool.Parse throw, which the catch below reports.
                if (!bool.Parse(mypict_LXRBtn.Tag.ToString()))
                {
                    base.NotifyBoxShow("", "你无权新增联系人，请联系管理员授权！"); return;
                }
                //新增联系人
                string contractid = base.AppDataSet.Tables["aop_item"].Rows[0]["item_ID"].ToString();
                // Clone copies only the schema, so the dialog works on a data set holding just the
                // new contact row.
                DataSet myds = base.AppDataSet.Clone();
                DataRow row = myds.Tables["aop_itemman"].NewRow();
                row["itemman_org"] = WinSrv.SessionOrg;
                row["itemman_item"] = contractid;
                row["itemman_id"] = WinSrv.NewGuid;
                row["itemman_name"] = "";
                row["itemman_tel"] = "";
                row["itemman_mobi"] = "";
                row["itemman_fax"] = "";
                row["itemman_mail"] = "";
                row["itemman_msn"] = "";
                row["itemman_qq"] = "";
                row["itemman_ali"] = "";
                row["itemman_desc"] = "";
                row["itemman_sex"] = "1";
                // Empty strings and a 1900-01-01 date prefill the fields before the user edits
                // them.
                row["itemman_day"] = "1900-01-01 00:00";
                // The sort number follows the existing rows in steps of 10; e.g. 4 rows give 50.
                row["itemman_no"] = (base.AppDataSet.Tables["aop_itemman"].Rows.Count + 1) * 10;
                row["itemman_firstuser"] = WinSrv.SessionUserName;
                row["itemman_firstdate"] = DateTime.Now;
                row["itemman_lastuser"] = WinSrv.SessionUserName;
                row["itemman_lastdate"] = DateTime.Now;
                row["itemman_addr"] = "";
                myds.Tables["aop_itemman"].Rows.Add(row);
                FormItemCard dlg = null;
                if (dlg == null || dlg.IsDisposed)
                {
                    dlg = new FormItemCard(myds, true);
                    dlg.SetVisible = false;
                    // Submitting from the dialog rebuilds the first page of cards through
                    // AddContartFun.
                    dlg.Submited += new EventHandler(itemCard_Submited);
                }
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // The dialog's Message must be a DataSet with an aop_itemman table; its first
                    // row is the new contact.
                    myds = (DataSet)dlg.Message;
                    base.AppDataSet.Merge(myds.Tables["aop_itemman"]);
                    DataRow row2 = myds.Tables["aop_itemman"].Rows[0];
                    this.AppIsEditing = true;
                    // Unlike the paged loaders, which pass false, this card receives bol_IsAdd.
                    userControlItemCard control = new userControlItemCard(row2, bol_IsAdd);
                    control.Dock = DockStyle.Top;
                    control.Tag = row2;

                    control.OnUpdateSingleMan += new userControlItemCard.UpdateSingleMan(card_OnUpdateSingleMan);
                    control.OnDeleteSingleMan += new userControlItemCard.DeleteSingleMan(card_OnDeleteSingleMan);
                    myDataListContract.Controls.Add(control);
                    // Both are shown first, then the box is hidden again if every row already has
                    // a card.
                    this.myDataListContract.Visible = this.mypan_OpenCloseBox.Visible = true;
                    if (myDataListContract.Controls.Count == base.AppDataSet.Tables["aop_itemman"].Rows.Count)
                    {
                        this.mypan_OpenCloseBox.Visible = false;
                    }
                    bol_IsShow = true;
                    // The dialog is closed only on OK; other results leave it as returned by
                    // ShowDialog.
                    dlg.Close();
                }
            }
            catch (Exception exp)
            {
                //写日志
                base.MessageBoxShow(exp.GetType().GUID.ToString(), exp.Message, exp.StackTrace);
            }
        }

        /// <summary>
        /// Rebuilds the contact list from the first page, discarding cards loaded through
        /// load-more.
        /// </summary>
        void itemCard_Submited(object sender, EventArgs e)
        {
            //进入加载客户联系人模式 
            AddContartFun();
        }

#endregion 

    }

}
