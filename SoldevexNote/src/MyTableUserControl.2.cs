/*
 * Keeps an item's owner and tag labels, its note history, its to-do list, its business records and
 * its note-type menu in step with the tables of AppDataSet. Owner and tag edits change the
 * aop_itemowns and aop_itemtag rows and stamp the last user and date. They are saved through
 * WinSrv.ItemDataSet and accepted, and the oh and og callbacks then tell outer code. Notes and
 * to-dos are fetched a page at a time through WinSrv.ItemDataGet and shown as PageCustNote2 and
 * SingleTodoCtrl controls named by item id, so later pages skip items already shown. Events from
 * those controls come back into handlers here, which update the matching aop_itemnote rows. The
 * to-do total is kept as text in mylab_ShowDotoList.Tag and changed by one on each add or remove.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Win;

namespace Soldevex.Note
{
    partial class MyTableUserControl
    {
        //addown
        /// <summary>
        /// 增加负责人
        /// </summary>
        private bool AddOwn()
        {
            // Returns true only when the picker closes with OK and at least one picked user is not
            // already an owner row; cmsOwn_ItemClicked relies on this to decide whether the old
            // owner is replaced.
            bool HadChange = false;
            FormListGod Frm = new FormListGod(true);
            ///动态增加负责人
            if (Frm.ShowDialog() == DialogResult.OK)
            {
                // The as cast gives null when Message holds another type, and the foreach below
                // would then throw.
                List<Soldevex.Common.HashItem> NewList = Frm.Message as List<Soldevex.Common.HashItem>;
                // New sort numbers continue in steps of 10 after the current row count: with 3
                // rows lastNo starts at 30, so the first new owner gets 40.
                int lastNo = AppDataSet.Tables["aop_itemowns"].Rows.Count * 10;
                // menuOwnAdd is taken out here and added again after the loop so that it stays the
                // last control in the panel, after every new owner label.
                myPanelOwn.Controls.Remove(menuOwnAdd);         //add last
                foreach (Soldevex.Common.HashItem ownItem in NewList)
                {
                    // A user who already has an owner row is skipped, so picking an existing owner
                    // adds neither a row nor a label.
                    if (AppDataSet.Tables["aop_itemowns"].Select("itemowns_user='" + ownItem.Value + "'").Length == 0)
                    {
                        lastNo = lastNo + 10;
                        // The values are positional and must follow the column order of
                        // aop_itemowns: org, new id, AppID, user value, sort number, display text.
                        AppDataSet.Tables["aop_itemowns"].Rows.Add(new object[] { Soldevex.Win.WinSrv.SessionOrg, Soldevex.Win.WinSrv.NewGuid, AppID, ownItem.Value, lastNo, ownItem.Text });

                        MyLinkLabel label = new MyLinkLabel();
                        label.AutoSize = true;
                        // The label's Name holds the user value; cmsOwn_ItemClicked deletes the
                        // owner row by this Name, and the first label's Name becomes item_own.
                        label.Name = ownItem.Value;
                        label.TextAlign = ContentAlignment.TopLeft;
                        label.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
                        label.Margin = new Padding(1, 6, 1, 0);
                        label.Text = ownItem.Text;
                        // This Tag marks the label as an owner, so cmsOwn_ItemClicked takes the
                        // owner branch and not the custom-tag branch.
                        label.Tag = "aop_itemowns";
                        label.Dock = DockStyle.Left;
                        label.LinkColor = System.Drawing.Color.FromArgb(78, 99, 144);
                        label.Click += myLabelOwn_Click;
                        label.Parent = myPanelOwn;
                        myPanelOwn.Controls.Add(label);
                        // After the Rows.Add above this is true, so the main item row is stamped
                        // with the current user and time.
                        if (AppDataSet.HasChanges())
                        {
                            AppDataSet.Tables[0].Rows[0]["item_lastuser"] = Soldevex.Win.WinSrv.SessionUserName;
                            AppDataSet.Tables[0].Rows[0]["item_lastdate"] = DateTime.Now;
                        }
                        HadChange = true;
                    }
                }
                myPanelOwn.Controls.Add(menuOwnAdd);            //add last  
            }
            return HadChange;
        }


        //右键菜单
        private void myLabelOwn_Click(object sender, EventArgs e)
        {
            // Shared click handler for owner labels; it stores the clicked label in cmsOwn.Tag,
            // which is how cmsOwn_ItemClicked later knows which label to act on.
            MyLinkLabel myLabelOwnObj = sender as MyLinkLabel;
            FlowLayoutPanel fpSender = (FlowLayoutPanel)myLabelOwnObj.Parent;
            if (myLabelOwnObj != null)
            {
                ///控件的Tag 负责人的值
                cmsOwn.Tag = myLabelOwnObj;
                // The menu opens just below the label's lower left corner: a label at (120, 4)
                // with height 17 opens the menu at (125, 26) in the panel's coordinates.
                cmsOwn.Show(fpSender, myLabelOwnObj.Location.X + 5, myLabelOwnObj.Location.Y + myLabelOwnObj.Height + 5);
            }
        }

        ///删除自定义标签
        private void cmsOwn_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The clicked menu text chooses the action. "更改" first adds through a picker and then
            // removes the old entry. Any other text except "设为负责人" only removes.
            try
            {
                ///设为负责人
                if (e.ClickedItem.Text == "设为负责人")
                {
                    // This item does nothing here and skips the save below.
                    return;
                }
                MyLinkLabel labbel = cmsOwn.Tag as MyLinkLabel;
                if (labbel != null)
                {
                    ///对负责人
                    if (labbel.Tag + "" == "aop_itemowns")
                    {
                        ///仅有负责人 且非添加Parne
                        if (myPanelOwn.Controls.Count == 2 && e.ClickedItem.Text == "删除")
                        {
                            NotifyBoxShow("", "参与者不能为空！");
                            return;
                        }
                        ///.....修改数据库...排序1,2,3,4重新排序数据库
                        bool IsOkToUpdate = true;
                        if (e.ClickedItem.Text == "更改")
                        {
                            // If the picker is cancelled or adds nobody new, IsOkToUpdate is false
                            // and the old owner stays.
                            IsOkToUpdate = AddOwn();
                        }
                        if (IsOkToUpdate && !string.IsNullOrEmpty(labbel.Name))
                        {
                            Soldevex.Common.DataTableSrv A1 = new Soldevex.Common.DataTableSrv(AppDataSet.Tables["aop_itemowns"]);
                            // After the owner row is deleted, the remaining rows are renumbered so
                            // the sort numbers leave no gaps.
                            A1.Delete("itemowns_user = '" + labbel.Name + "'");
                            // Renumbering example: owners numbered 10, 20, 30 with the 20 row
                            // deleted become 10 and 20.
                            int SeriesNum = 10;
                            foreach (System.Data.DataRow NR in AppDataSet.Tables["aop_itemowns"].Rows)
                            {
                                // Deleted rows are skipped because reading a field of a deleted
                                // DataRow throws.
                                if (NR.RowState != System.Data.DataRowState.Deleted)
                                {
                                    // The value is written only when it differs, so rows whose
                                    // number is already right are not marked as modified.
                                    if (NR["itemowns_no"].ToString() != SeriesNum.ToString())
                                    {
                                        NR["itemowns_no"] = SeriesNum.ToString();
                                    }
                                    SeriesNum = SeriesNum + 10;
                                }
                            }

                            // The label is removed before item_own is read, so the removed owner
                            // can no longer be the first control.
                            myPanelOwn.Controls.Remove(labbel);
                            myPanelOwn.Focus();
                            // The owner now first in the panel becomes the item's main owner.
                            AppDataSet.Tables["aop_item"].Rows[0]["item_own"] = myPanelOwn.Controls[0].Name;
                        }

                    }//负责人i操作
                    else
                    {
                        ///自定义标签
                        if (!string.IsNullOrEmpty(labbel.Text))
                        {
                            bool IsOkToUpdate = true;
                            if (e.ClickedItem.Text == "更改")
                            {
                                // The tag is changed in the same way as an owner: AddTag must
                                // report a change before the old tag row and label are removed.
                                IsOkToUpdate = AddTag();
                            }
                            if (IsOkToUpdate)
                            {
                                Soldevex.Common.DataTableSrv A1 = new Soldevex.Common.DataTableSrv(AppDataSet.Tables["aop_itemtag"]);
                                // The tag row is found by the label's Name, the same way owner
                                // rows are.
                                A1.Delete("itemtag_tag = '" + labbel.Name + "'");
                                myPanelTag.Controls.Remove(labbel);
                                myPanelTag.Focus();
                            }

                        }
                    }
                }

                //更新时间戳
                if (AppDataSet.HasChanges())
                {
                    // The timestamp is set only when something changed. Clicks that change nothing
                    // still go through the save call below.
                    AppDataSet.Tables[0].Rows[0]["item_lastuser"] = Soldevex.Win.WinSrv.SessionUserName;
                    AppDataSet.Tables[0].Rows[0]["item_lastdate"] = DateTime.Now;
                }
                //更新数据库
                Soldevex.Win.WinSrv.ItemDataSet("B22", AppDataSet, false);
                // Clears the change flags, so the next HasChanges check and the next save begin
                // from a clean state.
                AppDataSet.AcceptChanges();
                //刷新列表
                if (labbel.Tag + "" != "aop_itemowns")
                {
                    //通知大列表更新数据
                    if (oh != null)
                    {
                        // Tag edits are passed to the outer list through oh. Owner edits instead
                        // pass the first owner's name through og.
                        oh(AppDataSet);
                    }
                }
                else
                {
                    //标签更新
                    og(myPanelOwn.Controls[0].Name);
                    myLabel6.Focus();
                }

            }
            catch (Exception ex)
            {
                // Any failure in the edit or the save is shown to the user instead of being
                // thrown.
                NotifyBoxShow("提醒", ex.Message);
                return;
            }
        }
        #region MyEvent

        //查看历史记录
        private void myLinkNote_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The page counter goes up before the fetch, so each click asks for the next page of
            // 10 notes with states '0', '2' and '3'.
            int_CustNoteLoadCount = int_CustNoteLoadCount + 1;
            string lastDate = DateTime.MaxValue.ToString("yyyy-MM-dd");
            // lastDate is DateTime.MaxValue formatted as a date, so it does not limit the dates.
            // strLastItemID is passed as a position marker.
            DataSet ds = Soldevex.Win.WinSrv.ItemDataGet("ItemCustNote", new object[] { AppID, 10, int_CustNoteLoadCount, "'0','2','3'", lastDate, strLastItemID });
            // An empty page means there is nothing older: the link is hidden and the view scrolls
            // to the end of the note list.
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                myLinkNote.Visible = false;
                mypan_MainBody.AutoScrollPosition = new Point(0, myPan_NoteDataList.Height);
                return;
            }
            // The list height is taken before new notes are added, so the view can scroll back to
            // this point afterwards.
            int tempHeight = myPan_NoteDataList.Height - myLinkNote.Height;
            //保存一下数据
            AppDataSet.Tables["aop_itemnote"].Merge(ds.Tables["aop_itemnote"]);
            for (int i = 0; i < ds.Tables["aop_itemnote"].Rows.Count; i++)
            {
                string itemid = ds.Tables["aop_itemnote"].Rows[i]["item_id"].ToString();
                // Notes are named by item id, so a note already shown is not added a second time.
                if (myPan_NoteDataList.Controls.Find(itemid, false).Length == 0)
                {

                    PageCustNote2 temp1 = new PageCustNote2(ds.Tables["aop_itemnote"].Rows[i], myPan_NoteDataList.Width);
                    temp1.AutoSize = true;
                    temp1.Dock = DockStyle.Bottom;
                    temp1.Name = itemid;
                    temp1.OnGetParentWinFouce += new PageCustNote2.GetParentWinFouce(PCN_OnGetParentWinFouce);
                    temp1.OnDeleteSingleTodo += new PageCustNote2.DeleteSingleTodo(PCN_OnDeleteSingleTodo);
                    temp1.OnUpdateScrollBody += new PageCustNote2.UpdateScrollBody(PCN_OnUpdateScrollBody);

                    //临时增加
                    temp1.Submited += PCN_Submited;

                    myPan_NoteDataList.Controls.Add(temp1);
                }
            }
            mypan_MainBody.AutoScrollPosition = new Point(0, tempHeight);

        }

        private void AddNoteFlowItem(string type)
        {
            // BeginInvoke queues the building on the control's UI thread, so the type fetch and
            // the menu changes run there and not inside the caller.
            BeginInvoke((MethodInvoker)(() =>
            {
                System.Data.DataSet ds = Soldevex.Win.WinSrv.ItemTypeGet(type);
                _noteMenuStrip = new ContextMenuStrip();
                _noteMenuStrip.Items.Clear();

                ToolStripMenuItem item_GJJL;
                item_GJJL = new ToolStripMenuItem();
                // AddContextMenu only creates the item; it is added to the strip here, and its Tag
                // is set later from a matching type row.
                item_GJJL = AddContextMenu("跟进笔记", _noteMenuStrip.Items, new System.EventHandler(this.MenuClicked2));
                _noteMenuStrip.Items.Add(item_GJJL);

                ToolStripMenuItem item_RCDB;
                item_RCDB = new ToolStripMenuItem();
                item_RCDB = AddContextMenu("日程待办", _noteMenuStrip.Items, new System.EventHandler(this.MenuClicked2));
                _noteMenuStrip.Items.Add(item_RCDB);


                ToolStripMenuItem item_SYJH;
                item_SYJH = new ToolStripMenuItem();
                item_SYJH = AddContextMenu("生意机会", _noteMenuStrip.Items, new System.EventHandler(this.MenuClicked2));
                _noteMenuStrip.Items.Add(item_SYJH);

                // The "C" tag makes MenuClicked2 open the business form instead of splitting a
                // type tag.
                item_SYJH.Tag = "C";

                ToolStripSeparator toolStripSeparator1 = new ToolStripSeparator();
                _noteMenuStrip.Items.Add(toolStripSeparator1);

                ToolStripMenuItem TagMSItem;
                TagMSItem = new ToolStripMenuItem();


                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Only rows with type1_sta "0" are used, and rows whose type1_default is
                        // "3" are left out.
                        if (ds.Tables[0].Rows[i]["type1_sta"].ToString().Trim() == "0" && ds.Tables[0].Rows[i]["type1_default"].ToString().Trim() != "3")
                        {
                            string CategoryText1 = ds.Tables[0].Rows[i]["type1_name"].ToString();
                            string CategoryValue1 = ds.Tables[0].Rows[i]["type1_id"].ToString();
                            string CategoryDir1 = ds.Tables[0].Rows[i]["type1_dir"].ToString();
                            string CategoryDefault1 = ds.Tables[0].Rows[i]["type1_default"].ToString();
                            TagMSItem = AddContextMenu(CategoryText1, _noteMenuStrip.Items, new System.EventHandler(this.MenuClicked2));
                            // The Tag packs id, name, dir and default joined by '|', for example
                            // "T1|Call|D|2". MenuClicked2 splits it by position, so a name that
                            // contains '|' would move the later fields.
                            TagMSItem.Tag = CategoryValue1 + "|" + CategoryText1 + "|" + CategoryDir1 + "|" + CategoryDefault1;
                            // A default of "4" gives its tag to the fixed to-do item and "2" gives
                            // it to the fixed follow-up item. Those rows get no menu item of their
                            // own, while all other rows are listed.
                            if (ds.Tables[0].Rows[i]["type1_default"].ToString().Trim() == "4")
                            {
                                item_RCDB.Tag = TagMSItem.Tag;
                            }
                            else if (ds.Tables[0].Rows[i]["type1_default"].ToString().Trim() == "2")
                            {
                                item_GJJL.Tag = TagMSItem.Tag;
                            }
                            else
                            {
                                _noteMenuStrip.Items.Add(TagMSItem);
                            }

                            // Rows with default "5" are still added to the menu but hidden.
                            if (ds.Tables[0].Rows[i]["type1_default"].ToString().Trim() == "5")
                            {
                                TagMSItem.Visible = false;
                            }
                        }
                    }

                }
                if (TagMSItem == null)
                {
                    TagMSItem = new ToolStripMenuItem();
                }
            }));
        }


        /// <summary>
        /// Handles every note-menu item; the Tag set in AddNoteFlowItem decides whether it opens
        /// the to-do form, the business form or a note form.
        /// </summary>
        private void MenuClicked2(object sender, EventArgs e)
        {
            ToolStripMenuItem MenuItem = sender as ToolStripMenuItem;
            if (MenuItem.Tag == null)
            {
                // Without a matching type row, only the to-do form can still be opened.
                if (MenuItem.Text == "日程待办")
                {
                    //待办
                    myPictureBox2_Click(null, null);
                }
                // Any other fixed item with no matching type row does nothing.
                return;
            }
            if (MenuItem.Tag.ToString() == "C")
            {
                myPictureBox3_Click(null, null);
                return;
            }
            // With the Tag "T1|Call|D|2" this gives default "2", value "T1" and dir "D", and leads
            // to AddRcd("T1", "D").
            string TagSystemDefault = MenuItem.Tag.ToString().Split('|')[3].ToString();
            string TagSystemValue = MenuItem.Tag.ToString().Split('|')[0].ToString();
            string TagSystemDir = MenuItem.Tag.ToString().Split('|')[2].ToString();
            if (TagSystemDefault == "4")
            {
                //待办
                myPictureBox2_Click(null, null);
            }
            else
            {
                AddRcd(TagSystemValue, TagSystemDir);
            }

        }


        /// <summary>
        /// Returns a new item with the callback attached, or null when the text is null or empty.
        /// It does not add the item to cms.
        /// </summary>
        private ToolStripMenuItem AddContextMenu(string text, ToolStripItemCollection cms, EventHandler callback)
        {
            if (!string.IsNullOrEmpty(text))
            {
                ToolStripMenuItem item = new ToolStripMenuItem(text);
                if (callback != null)
                {
                    item.Click += callback;
                }
                return item;
            }
            return null;
        }

        //新增记录
        private void AddRcd(string type, string itemParent)
        {
            // Opens the note form for this item. Text typed in tbBlog is passed in as a draft
            // unless it is blank or only the hint text.
            FormNote formNote = new FormNote(itemParent, AppID, "", type);
            string newValue1 = tbBlog.Text;
            if (newValue1.Trim() != "" && newValue1.Trim() != tbBlog.InsideTextTip)
            {
                // Line breaks are turned into "</br>", so "a\r\nb" becomes "a</br>b".
                newValue1 = newValue1.Replace("\r\n", "</br>");
                formNote.strNewValue = newValue1;
            }
            formNote.rootname = lbName.Text;
            // The form reports a saved note or to-do through this event, which
            // formNote_OnUpdateFollowUP turns into a new control and a new row.
            formNote.OnUpdateFollowUP += new FormNote.UpdateFollowUP(this.formNote_OnUpdateFollowUP);
            formNote.ShowDialog(this);
        }

        private void formNote_OnUpdateFollowUP(System.Data.DataRow RowObj, Soldevex.PendingItems.TodoModel TM)
        {
            try
            {
                // Any state other than "进行中" becomes a note card on the note list. "进行中" becomes a
                // to-do and raises the to-do count.
                if (TM.strState != "进行中")
                {
                    // HidderMonth is called on the shared static PCNMonthMaxObj with the new row's
                    // date before the new card is added.
                    if (PageCustNote2.PCNMonthMaxObj != null)
                    {
                        DateTime DT_MonthMaxValue = DateTime.Parse(RowObj["item_lastdate"].ToString());
                        PageCustNote2.PCNMonthMaxObj.HidderMonth(DT_MonthMaxValue);
                    }
                    PageCustNote2 PCN = new PageCustNote2(RowObj, myPan_NoteDataList.Width);

                    PCN.OnGetParentWinFouce += new PageCustNote2.GetParentWinFouce(PCN_OnGetParentWinFouce);
                    PCN.OnDeleteSingleTodo += new PageCustNote2.DeleteSingleTodo(PCN_OnDeleteSingleTodo);
                    PCN.OnUpdateScrollBody += new PageCustNote2.UpdateScrollBody(PCN_OnUpdateScrollBody);
                    //临时增加
                    PCN.Submited += PCN_Submited;
                    PCN.Dock = DockStyle.Top;
                    PCN.AutoSize = true;
                    PCN.Name = RowObj["item_id"].ToString();
                    PCN.Margin = new Padding(0, 0, 0, 0);
                    myPan_NoteDataList.Controls.Add(PCN);

                }
                else
                {
                    SingleTodoCtrl StC1 = new SingleTodoCtrl(TM.strItemID, TM.strTitle, TM.Time_Value);
                    StC1.Dock = DockStyle.Top;
                    StC1.Name = TM.strItemID;
                    StC1.OnUpdateScrollBody += new SingleTodoCtrl.UpdateScrollBody(STC_OnUpdateScrollBody);
                    StC1.OnDeleteSingleTodo += new SingleTodoCtrl.DeleteSingleTodo(STC_OnDeleteSingleTodo);
                    StC1.Submited += STC_Submited;
                    this.mypan_DotoList.Controls.Add(StC1);
                    // The count is kept as text in Tag: "3" becomes 4, and the header reads 待办（4）.
                    mylab_ShowDotoList.Tag = Int32.Parse(mylab_ShowDotoList.Tag + "") + 1;
                    myLabel2.Text = "待办（" + mylab_ShowDotoList.Tag + "）";
                }
                tbBlog.Focus();
                tbBlog.Text = string.Empty;

                //保存一下数据
                DataRow DR_New = AppDataSet.Tables["aop_itemnote"].NewRow();
                // Each column of the returned row is copied into a new aop_itemnote row as a
                // string. Every column of RowObj's table must exist in aop_itemnote, or the
                // indexer throws.
                DataTable DT = RowObj.Table;
                for (int i = 0; i < DT.Columns.Count; i++)
                {
                    if (DT.Columns[i].ColumnName != "item_root")
                    {
                        DR_New[DT.Columns[i].ColumnName] = RowObj[DT.Columns[i].ColumnName].ToString();
                    }
                    else
                    {
                        // item_root is always set to this item's AppID, whatever the form
                        // returned.
                        DR_New[DT.Columns[i].ColumnName] = AppID;
                    }
                }
                AppDataSet.Tables["aop_itemnote"].Rows.Add(DR_New);
                // The newest note body is copied onto the main item row, so the outer list can
                // show it through oh.
                AppDataSet.Tables[0].Rows[0]["item_body"] = DR_New["item_body"].ToString();
                //通知大列表更新数据
                if (oh != null)
                {
                    oh(AppDataSet);
                }


                // The new rows are accepted in memory only; nothing here sends them to the server.
                AppDataSet.AcceptChanges();
            }
            catch (Exception ex)
            {
                // The stack trace is shown along with the message.
                MessageBoxShow(ex.Message + ex.StackTrace);
            }
            return;
        }

        private void STC_Submited(object sender, EventArgs e)
        {
            // The sender's Tag holds the form that edited the note. Its first row carries the
            // note's new root and body.
            MyControl Ctrl = sender as MyControl;
            MyForm Frm = Ctrl.Tag as MyForm;
            // A note deleted in the form is left alone here.
            if (Frm.AppDataSet.Tables[0].Rows[0].RowState == System.Data.DataRowState.Deleted)
            {
                return;
            }
            DataRow[] ModefyDS = AppDataSet.Tables["aop_itemnote"].Select("item_id ='" + Frm.AppID + "'");
            if (ModefyDS.Length > 0)
            {
                DataRow ModefyDR = ModefyDS[0];
                // If the note was moved to another root, its row is updated and its control is
                // taken out of whichever panel holds it.
                if (Frm.AppDataSet.Tables[0].Rows[0]["item_root"].ToString() != AppID)
                {
                    ModefyDR["item_root"] = Frm.AppDataSet.Tables[0].Rows[0]["item_root"].ToString();
                    Ctrl.Parent.Controls.Remove(Ctrl);
                }

                // The body is copied and accepted at once, so the edit does not show up as a
                // pending change in later saves.
                ModefyDR["item_body"] = Frm.AppDataSet.Tables[0].Rows[0]["item_body"].ToString();
                AppDataSet.Tables["aop_itemnote"].AcceptChanges();
                // LastBlog is worked out again from the updated rows before OnSubmited is raised.
                LastBlog = GetLastBlog();
                OnSubmited();
            }

        }





        private void mylab_ShowDotoList_Click(object sender, EventArgs e)
        {
            mylab_ShowDotoList.Focus();
            // The first click only expands the panel to show the to-dos already loaded. Each later
            // click fetches the next page.
            if (!mypan_DotoList.AutoSize)
            {
                mypan_DotoList.AutoSize = true;
                // Tag holds the total to-do count. Once the panel has that many controls, the link
                // is disabled.
                if (mypan_DotoList.Controls.Count == Convert.ToInt16(mylab_ShowDotoList.Tag.ToString()))
                {
                    mylab_ShowDotoList.Enabled = false;
                }
                return;
            }
            ++int_DotoLoadCount;
            string lastDate = DateTime.MaxValue.ToString("yyyy-MM-dd");
            // Fetches up to 10 to-dos with state '1' for the current page, with no position
            // marker.
            DataSet ds = Soldevex.Win.WinSrv.ItemDataGet("ItemCustNote", new object[] { AppID, 10, int_DotoLoadCount, "'1'", lastDate, "" });
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                mylab_ShowDotoList.Enabled = false;
                return;
            }
            mylab_ShowDotoList.Enabled = true;
            //保存一下数据
            for (int i = 0; i < ds.Tables["aop_itemnote"].Rows.Count; i++)
            {
                string itemid = ds.Tables["aop_itemnote"].Rows[i]["item_id"].ToString();
                string itemName = ds.Tables["aop_itemnote"].Rows[i]["item_name"].ToString();
                if (itemName.Trim() == "")
                {
                    itemName = Soldevex.Common.CommonSrv.ExtractText(ds.Tables["aop_itemnote"].Rows[i]["item_body"].ToString(), 30);
                }
                bool canAdd = true;
                // To-dos are named by item id, so one already in the panel is not added again.
                if (mypan_DotoList.Controls.Find(itemid, false).Length > 0)
                {
                    canAdd = false;
                }
                if (canAdd)
                {
                    // item_warndate is parsed with DateTime.Parse, so an empty or unreadable value
                    // throws here.
                    SingleTodoCtrl StC = new SingleTodoCtrl(itemid, itemName, DateTime.Parse(ds.Tables["aop_itemnote"].Rows[i]["item_warndate"].ToString()));
                    StC.OnUpdateScrollBody += new SingleTodoCtrl.UpdateScrollBody(STC_OnUpdateScrollBody);
                    StC.OnDeleteSingleTodo += new SingleTodoCtrl.DeleteSingleTodo(STC_OnDeleteSingleTodo);
                    StC.Submited += STC_Submited;
                    StC.Dock = DockStyle.Bottom;
                    StC.Name = itemid;
                    this.mypan_DotoList.Controls.Add(StC);
                    // Only the columns that exist in both tables are copied, and each value is
                    // written as a string.
                    DataRow NewRow = AppDataSet.Tables["aop_itemnote"].NewRow();
                    for (int k = 0; k < AppDataSet.Tables["aop_itemnote"].Columns.Count; k++)
                    {
                        if (ds.Tables["aop_itemnote"].Columns.Contains(AppDataSet.Tables["aop_itemnote"].Columns[k].ColumnName))
                        {
                            NewRow[k] = ds.Tables["aop_itemnote"].Rows[i][AppDataSet.Tables["aop_itemnote"].Columns[k].ColumnName].ToString();
                        }
                    }
                    AppDataSet.Tables["aop_itemnote"].Rows.Add(NewRow);
                    // strLastItemID ends as the id of the last to-do added; myLinkNote_LinkClicked
                    // also passes it when loading notes.
                    strLastItemID = itemid;
                }
            }
            // When the loaded count reaches the total in Tag, there is nothing more to fetch.
            if (mypan_DotoList.Controls.Count == int.Parse(mylab_ShowDotoList.Tag + ""))
            {
                mylab_ShowDotoList.Enabled = false;
            }
        }

        private void STC_OnDeleteSingleTodo(Control Ctrl)
        {
            // The control is removed and disposed, and the header count goes down by one.
            mypan_DotoList.Controls.Remove(Ctrl);
            Ctrl.Dispose();
            mylab_ShowDotoList.Tag = Int32.Parse(mylab_ShowDotoList.Tag + "") - 1;
            myLabel2.Text = "待办（" + mylab_ShowDotoList.Tag + "）";
        }

        private void STC_OnUpdateScrollBody(Soldevex.PendingItems.TodoModel TM, System.Windows.Forms.Control Ctrl)
        {

            // The row is looked up by item id; [0] throws if no row with that id is loaded.
            DataRow NewItemNoteRow = AppDataSet.Tables["aop_itemnote"].Select("item_id = '" + TM.strItemID + "'", "")[0];
            NewItemNoteRow["item_name"] = TM.strTitle;
            NewItemNoteRow["item_body"] = TM.strContent;
            NewItemNoteRow["item_root"] = AppID;

            // The row is rewritten with fixed values: sort number 10, type B12, the current user
            // as owner, and the first and last dates set to now.
            NewItemNoteRow["item_no"] = 10;
            NewItemNoteRow["type1_type"] = "B12";
            NewItemNoteRow["item_own"] = Soldevex.Win.WinSrv.SessionUserID;
            NewItemNoteRow["item_lastdate"] = DateTime.Now;
            NewItemNoteRow["item_firstuser"] = Soldevex.Win.WinSrv.SessionUserName;
            NewItemNoteRow["item_firstdate"] = DateTime.Now;
            NewItemNoteRow["item_warn"] = "0";
            // Only "非待办" turns the to-do into a note card. For any other state the row is updated
            // and the to-do stays in the list.
            if (TM.strState == "非待办")
            {
                if (PageCustNote2.PCNMonthMaxObj != null)
                {
                    DateTime DT_MonthMaxValue = DateTime.Parse(NewItemNoteRow["item_lastdate"].ToString());
                    PageCustNote2.PCNMonthMaxObj.HidderMonth(DT_MonthMaxValue);
                }
                PageCustNote2 PCN = new PageCustNote2(NewItemNoteRow, myPan_NoteDataList.Width);

                PCN.Dock = DockStyle.Top;
                PCN.AutoSize = true;
                PCN.Name = NewItemNoteRow["item_id"].ToString();
                PCN.Margin = new Padding(0, 0, 0, 0);
                PCN.OnDeleteSingleTodo += new PageCustNote2.DeleteSingleTodo(PCN_OnDeleteSingleTodo);
                PCN.OnUpdateScrollBody += new PageCustNote2.UpdateScrollBody(PCN_OnUpdateScrollBody);
                PCN.OnGetParentWinFouce += new PageCustNote2.GetParentWinFouce(PCN_OnGetParentWinFouce);
                //临时增加
                PCN.Submited += PCN_Submited;
                myPan_NoteDataList.Controls.Add(PCN);

                // The to-do control is removed and disposed, and the count goes down by one, just
                // as in STC_OnDeleteSingleTodo.
                mypan_DotoList.Controls.Remove(Ctrl);
                Ctrl.Dispose();
                mylab_ShowDotoList.Tag = Int32.Parse(mylab_ShowDotoList.Tag + "") - 1;
                myLabel2.Text = "待办（" + mylab_ShowDotoList.Tag + "）";
            }
        }

        private void GetBusRecords()
        {
            string lastDate = DateTime.MaxValue.ToString("yyyy-MM-dd");
            // Fetches up to 3 business records with state 'C' for page Int_BusPage. LastBusId
            // marks where the last page ended.
            DataBus = Soldevex.Win.WinSrv.ItemDataGet("ItemCustNote", new object[] { AppID, 3, Int_BusPage, "'C'", lastDate, LastBusId });
            // The panel gets a fixed height of 85 only when the first page returns rows.
            if (Int_BusPage == 1 && DataBus.Tables[0].Rows.Count > 0)
            {
                myPanel34.AutoSize = false;
                myPanel34.Height = 85;
            }
            if (Int_BusPage == 1)
            {
                // The first page is added in reverse order and docked to the top. Later pages are
                // added in order and docked to the bottom.
                for (int Count = (DataBus.Tables[0].Rows.Count - 1); Count >= 0; Count--)
                {
                    BusRecord BR = new BusRecord();
                    BR.Row = DataBus.Tables[0].Rows[Count];
                    BR.AppDataSet = this.BusBook;
                    BR.Dock = DockStyle.Top;
                    myPanel34.Controls.Add(BR);
                }
            }
            else
            {
                for (int Count = 0; Count < DataBus.Tables[0].Rows.Count; Count++)
                {
                    BusRecord BR = new BusRecord();
                    BR.Row = DataBus.Tables[0].Rows[Count];
                    BR.AppDataSet = this.BusBook;
                    BR.Dock = DockStyle.Bottom;
                    myPanel34.Controls.Add(BR);
                }
            }
            if (DataBus.Tables[0].Rows.Count > 0)
            {
                // LastBusId becomes the id of this page's last row, and an empty page leaves it as
                // it was.
                LastBusId = DataBus.Tables[0].Rows[DataBus.Tables[0].Rows.Count - 1]["item_id"].ToString();
            }
            // On later pages, a full page of 3 keeps the more link enabled and fewer rows disable
            // it. For example, a page 2 with 2 rows disables it.
            if (Int_BusPage > 1)
            {
                if (DataBus.Tables[0].Rows.Count < 3)
                {
                    myLabel11.Enabled = false;
                }
                else
                {
                    myLabel11.Enabled = true;
                }
            }
            else
            {
                // On the first page the link is enabled only when more than one row came back: 1
                // row disables it and 3 rows enable it.
                if (DataBus.Tables[0].Rows.Count <= 1)
                {
                    myLabel11.Enabled = false;
                }
                else
                {
                    myLabel11.Enabled = true;
                }
            }
        }

        private void PCN_Submited(object sender, EventArgs e)
        {
            // Note cards are handled the same way as to-dos: both pass through STC_Submited.
            this.STC_Submited(sender, e);
        }

        #endregion
    }
}
