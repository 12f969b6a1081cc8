/*
 * Applies edits made in a record's detail view to the rows for its attached users, tags, shared
 * users, notes and reminders, all held in the inherited AppDataSet. Most handlers follow the same
 * sequence. They change rows in a named table, stamp item_lastuser and item_lastdate on row 0 of
 * table 0 when the set has changes, send the set through WinSrv.ItemDataSet with "B22", and then
 * call AcceptChanges. AddTag and AddOwn add rows and link labels to myPanelTag and myPanelOwn, and
 * cmsOwn_ItemClicked removes or replaces them. Notes and reminders are paged in from
 * WinSrv.ItemDataGet, shown as controls named by item_id so repeats are skipped, and copied into
 * aop_itemnote.
 */
using Soldevex.Common;
using Soldevex.PendingItems;
using Soldevex.Win;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace Soldevex.Note
{
    public partial class MyTableUserControl : MyControl
    {
        /// <summary>
        /// Copies every aop_itemman column from rowobj onto the row whose itemman_id has the same
        /// string form. The break means only the first match is updated. When no row matches,
        /// nothing is copied but the save still runs. rowobj must carry every aop_itemman column,
        /// or the indexer throws and the exception text is shown in a message box.
        /// </summary>
        private void card_OnUpdateSingleMan(DataRow rowobj)
        {
            try
            {
                for (int i = 0; i < base.AppDataSet.Tables["aop_itemman"].Rows.Count; i++)
                {
                    if (base.AppDataSet.Tables["aop_itemman"].Rows[i]["itemman_id"].ToString() == rowobj["itemman_id"].ToString())
                    {
                        for (int ii = 0; ii < base.AppDataSet.Tables["aop_itemman"].Columns.Count; ii++)
                        {
                            base.AppDataSet.Tables["aop_itemman"].Rows[i][base.AppDataSet.Tables["aop_itemman"].Columns[ii].ColumnName] = rowobj[base.AppDataSet.Tables["aop_itemman"].Columns[ii].ColumnName];
                        }
                        break;
                    }
                }

                // Row 0 of table 0 is the record itself; it gets the user and time stamp only when
                // some row in the set is pending.
                if (base.AppDataSet.HasChanges())
                {
                    base.AppDataSet.Tables[0].Rows[0]["item_lastuser"] = WinSrv.SessionUserName;
                    base.AppDataSet.Tables[0].Rows[0]["item_lastdate"] = DateTime.Now;
                }
                
                WinSrv.ItemDataSet("B22", base.AppDataSet, false);
                // AcceptChanges runs after the save and resets every row state, so HasChanges
                // reports only edits made after this point. If the save throws, this line is
                // skipped and the edits stay pending.
                base.AppDataSet.AcceptChanges();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }

        }
        /// <summary>
        /// Deletes and saves in one step by delegating with IsSave true.
        /// </summary>
        private void card_OnDeleteSingleMan(Control ctrl)
        {
            card_OnDeleteSingleMan(ctrl, true);
        }
        /// <summary>
        /// ctrl.Tag must be the card's DataRow; its itemman_id selects the aop_itemman rows to
        /// delete through DataTableSrv.
        /// </summary>
        private void card_OnDeleteSingleMan(Control ctrl,bool IsSave)
        {
            try
            {
                DataTableSrv dt = new DataTableSrv(base.AppDataSet.Tables["aop_itemman"]);
                // The id is wrapped in single quotes to form the filter expression.
                dt.Delete("itemman_id = '" + ((DataRow)ctrl.Tag)["itemman_id"].ToString() + "'");


                if (base.AppDataSet.HasChanges())
                {
                    base.AppDataSet.Tables[0].Rows[0]["item_lastuser"] = WinSrv.SessionUserName;
                    base.AppDataSet.Tables[0].Rows[0]["item_lastdate"] = DateTime.Now;
                }
                // With IsSave false, the AcceptChanges below still removes the deleted row from
                // the table, so the deletion is dropped from the set without being passed to
                // ItemDataSet.
                if (IsSave)
                {
                    WinSrv.ItemDataSet("B22", base.AppDataSet, false);
                }

                base.AppDataSet.AcceptChanges();

                // The card is removed and disposed only after the data steps succeed; on an
                // exception it stays on screen.
                this.myDataListContract.Controls.Remove(ctrl);
                ctrl.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }

        }

        /// <summary>
        /// 添加新标签
        /// </summary>
        private void mypict_CustTag_Click(object sender, EventArgs e)
        {
            try
            {
                // AddTag's result is ignored, so the save also runs when the dialog was cancelled.
                AddTag();
                WinSrv.ItemDataSet("B22", base.AppDataSet, false);
                base.AppDataSet.AcceptChanges();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);

            }

        }
        /// <summary>
        /// 添加标签
        /// </summary>
        private bool AddTag()
        {
            // Returns true only when at least one new tag row was added; OnWinAddComments is still
            // raised on OK when every chosen tag already existed.
            bool bResult = false;
            CustTabPage ctp = new CustTabPage();
            ctp.strTagType = "B2";
            ctp.IsDisplay = false;
            ctp.StartPosition = FormStartPosition.CenterScreen;
            if (ctp.ShowDialog() == DialogResult.OK)
            {
                // strResult holds entries split by '$', each as id then name split by ','. For
                // example, "a1,Red$b2,Blue" yields tag a1 named Red and tag b2 named Blue.
                string strResult = ctp.strResult;

                string[] strResults = strResult.Split('$');

                foreach (string str in strResults)
                {
                    string[] strTemp = str.Split(',');

                    bool bNew = true;
                    // A tag counts as present when a control in myPanelTag already has its id as
                    // Name.
                    for (int i = 0; i < this.myPanelTag.Controls.Count; i++)
                    {
                        if (this.myPanelTag.Controls[i].Name == strTemp[0])
                        {//已经存在
                            bNew = false;
                            break;
                        }
                    }

                    if (bNew)
                    {
                        // The add picture is removed and then re-added after the new label, so it
                        // always stays last in the panel.
                        this.myPanelTag.Controls.Remove(mypict_CustTag);
                        MyLinkLabel lb = new MyLinkLabel();
                        lb.LinkColor = Color.FromArgb(78, 99, 144);//设置连接颜色
                        lb.LinkBehavior = LinkBehavior.HoverUnderline;//设置下滑线
                        lb.Tag = "aop_itemtags";//标记父节点
                        lb.AutoSize = true;//自适应大小
                        lb.Name = strTemp[0];//ID记录标签的id
                        lb.Text = strTemp[1];//标签名称
                        lb.Click += new EventHandler(myLabelOwn_Click);//添加事件
                        lb.Margin = new Padding(1, 6, 1, 0);
                        lb.Parent = this.myPanelTag;//增加父节点面板

                        myPanelTag.Controls.Add(lb);
                        myPanelTag.Controls.Add(mypict_CustTag);

                        // Values go in column order: session organisation, a new id, the record's
                        // AppID, then the tag id. The table's column order must match.
                        base.AppDataSet.Tables["aop_itemtag"].Rows.Add(WinSrv.SessionOrg, WinSrv.NewGuid, base.AppID, lb.Name);

                        if (base.AppDataSet.HasChanges())
                        {
                            base.AppDataSet.Tables[0].Rows[0]["item_lastuser"] = WinSrv.SessionUserName;
                            base.AppDataSet.Tables[0].Rows[0]["item_lastdate"] = DateTime.Now;
                        }

                        bResult = true;
                    }
                }

                if (OnWinAddComments != null)
                {
                    OnWinAddComments(base.AppDataSet);//更新笔记
                }

            }

            return bResult;
        }
        /// <summary>
        /// 添加共享人
        /// </summary>
        private void menuOwnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // AddOwn's result is not checked; the notice and save below run whether or not
                // users were added.
                AddOwn();
                string str_UserIDs = "";

                // Only rows still in Added state are new since the last AcceptChanges, so users
                // who were shared before are not notified again. The session user is left out, and
                // the ids are joined with commas, for example "u2,u3".
                for (int ii = 0; ii < base.AppDataSet.Tables["aop_itemowns"].Rows.Count; ii++)
                {
                    if (base.AppDataSet.Tables["aop_itemowns"].Rows[ii].RowState == DataRowState.Added)
                    {
                        if (base.AppDataSet.Tables["aop_itemowns"].Rows[ii]["itemowns_user"].ToString() != WinSrv.SessionUserID)
                            str_UserIDs += (str_UserIDs == "" ? "" : ",") + base.AppDataSet.Tables["aop_itemowns"].Rows[ii]["itemowns_user"].ToString();
                    }
                }

                if (str_UserIDs.Trim() != "")
                {
                    // The anonymous object is serialised to JSON as the notice text; its title
                    // joins the sender's name with a fixed phrase.
                    var item = new { notice_roleid = "", notice_objid = base.AppID, notice_title = WinSrv.SessionUserName + "分享给您一位客户", notice_begintime = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"), notice_sender = WinSrv.SessionUserName, notice_account = "", notice_phone = "" };
                    SendNotice sn = new SendNotice();
                    sn.itemID = base.AppID;
                    sn.msgTxt = Common.JSONHelper.Serialize(item);
                    sn.extTxt = "";
                    // GetHashCode on an enum value returns the hash of its underlying integer,
                    // which for an int-based enum is that integer.
                    sn.msgType = MsgType._MsgBaseActionShareData.GetHashCode();
                    sn.userID = str_UserIDs;
                    this.SendMsg(sn);
                }

                WinSrv.ItemDataSet("B22", base.AppDataSet, false);
                base.AppDataSet.AcceptChanges();


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);

            }

        }
        /// <summary>
        /// 添加参与人
        /// </summary>
        private bool AddOwn()
        {
            // Returns true when at least one user row was added.
            bool bResult = false;

            FormListGod flg = new FormListGod(true);
            if (flg.ShowDialog() == DialogResult.OK)
            {
                // The list pairs each user id (Value) with a display name (Text).
                List<HashItem> list = flg.Message as List<HashItem>;
                // Order numbers continue in steps of 10 from the current row count. With 2 rows
                // the start is 20, so new users get 30, then 40.
                int inInex = base.AppDataSet.Tables["aop_itemowns"].Rows.Count * 10;
                // menuOwnAdd is taken out here and re-added after the loop, so the add button
                // stays last behind the new labels.
                myPanelOwn.Controls.Remove(menuOwnAdd);
                foreach (HashItem hi in list)
                {
                    // A user who already has a row is skipped, whatever the state of that row.
                    if (base.AppDataSet.Tables["aop_itemowns"].Select("itemowns_user='" + hi.Value + "'").Length == 0)
                    {
                        inInex += 10;
                        // Values go in column order: organisation, new id, AppID, user id, order
                        // number, display name.
                        base.AppDataSet.Tables["aop_itemowns"].Rows.Add(WinSrv.SessionOrg, WinSrv.NewGuid, base.AppID, hi.Value, inInex,hi.Text);
                        MyLinkLabel lb = new MyLinkLabel();
                        lb.AutoSize = true;
                        lb.Name = hi.Value;
                        lb.TextAlign = ContentAlignment.TopLeft;
                        lb.LinkBehavior = LinkBehavior.HoverUnderline;
                        lb.Margin = new Padding(1, 6, 1, 0);
                        lb.Text = hi.Text;
                        lb.Tag = "aop_itemowns";
                        lb.Dock = DockStyle.Left;
                        lb.LinkColor = Color.FromArgb(78, 99, 144);
                        lb.Click += new EventHandler(myLabelOwn_Click);
                        lb.Parent = myPanelOwn;
                        myPanelOwn.Controls.Add(lb);
                        if (base.AppDataSet.HasChanges())
                        {
                            base.AppDataSet.Tables[0].Rows[0]["item_lastuser"] = WinSrv.SessionUserName;
                            base.AppDataSet.Tables[0].Rows[0]["item_lastdate"] = DateTime.Now;
                        }

                        bResult = true;
                    }

                }

                myPanelOwn.Controls.Add(menuOwnAdd);

            }

            return bResult;

        }
        /// <summary>
        /// 管理参与者
        /// </summary>
        private void myLabelOwn_Click(object sender, EventArgs e)
        {
            // Serves both tag and user labels. The clicked label is parked in cmsOwn.Tag for
            // cmsOwn_ItemClicked. The menu opens 5 pixels right of the label's left edge and 5
            // below its bottom, in the parent panel's coordinates.
            MyLinkLabel lb = sender as MyLinkLabel;
            FlowLayoutPanel fl = (FlowLayoutPanel)lb.Parent;
            if (lb != null)
            {
                cmsOwn.Tag = lb;
                cmsOwn.Show(fl, lb.Location.X + 5, lb.Location.Y + lb.Height + 5);


            }
        }

        /// <summary>
        /// 添加/移除参与者
        /// </summary>
        private void cmsOwn_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Menu items are told apart by their displayed text. The "set as owner" item returns
            // at once without saving. Delete removes the label's row. Change first runs the
            // matching add dialog. The label's Tag string "aop_itemowns" selects the user branch;
            // any other Tag selects the tag branch.
            try
            {
                if (e.ClickedItem.Text == "设为负责人")
                {
                    return;
                }
                MyLinkLabel lb = cmsOwn.Tag as MyLinkLabel;
                if (lb != null)
                {
                    if (lb.Tag + "" == "aop_itemowns")
                    {
                        // A delete is refused when the panel holds only one user label, so the record
                        // never loses its last shared user through this menu.
                        if (myPanelOwn.Controls.Count - (myPanelOwn.Controls.Contains(menuOwnAdd) ? 1 : 0) == 1 && e.ClickedItem.Text == "删除")
                        {
                            base.NotifyBoxShow("", "参与者不能为空！", false);
                            return;
                        }
                        // For delete, bb stays true. For change it is AddOwn's result, so a
                        // cancelled change, or one that picked only existing users, keeps the old
                        // user.
                        bool bb = true;
                        if (e.ClickedItem.Text == "更改")
                        {
                            bb = AddOwn();
                        }
                        if (bb && !string.IsNullOrEmpty(lb.Name))
                        {
                            DataTableSrv dt = new DataTableSrv(base.AppDataSet.Tables["aop_itemowns"]);
                            dt.Delete("itemowns_user = '" + lb.Name + "'");
                            // Renumbers the remaining rows 10, 20, 30 in table order and writes
                            // only values that differ. For example, rows 10, 20, 30 with 20
                            // deleted become 10 and 20.
                            int inIndex = 10;
                            foreach (DataRow dr in base.AppDataSet.Tables["aop_itemowns"].Rows)
                            {
                                if (dr.RowState != DataRowState.Deleted)
                                {
                                    if (dr["itemowns_no"].ToString() != inIndex.ToString())
                                    {
                                        dr["itemowns_no"] = inIndex.ToString();     
                                    }
                                    inIndex += 10;
                                    
                                }
                            }
                            myPanelOwn.Controls.Remove(lb);
                            myPanelOwn.Focus();
                            // The record's item_own becomes the id of the first control left in
                            // myPanelOwn.
                            base.AppDataSet.Tables["aop_item"].Rows[0]["item_own"] = myPanelOwn.Controls[0].Name;
                        }
                    }
                    else
                    {
                        // The label's Name holds the tag id and is matched against itemtag_tag.
                        if (!string.IsNullOrEmpty(lb.Text))
                        {
                            bool bb = true;
                            if (e.ClickedItem.Text == "更改")
                            {
                                bb = AddTag();
                            }
                            if (bb)
                            {
                                DataTableSrv dt = new DataTableSrv(base.AppDataSet.Tables["aop_itemtag"]);
                                dt.Delete("itemtag_tag = '" + lb.Name + "'");
                                myPanelTag.Controls.Remove(lb);
                                myPanelTag.Focus();
                            }
                        }
                    }

                }
                // The stamp, save and accept also run for the "set as owner" case's siblings: when
                // cmsOwn.Tag holds no label, nothing is deleted but the save still runs.
                if (base.AppDataSet.HasChanges())
                {
                    base.AppDataSet.Tables[0].Rows[0]["item_lastuser"] = WinSrv.SessionUserName;
                    base.AppDataSet.Tables[0].Rows[0]["item_lastdate"] = DateTime.Now;
                }

                WinSrv.ItemDataSet("B22", base.AppDataSet, false);
                base.AppDataSet.AcceptChanges();

                // Tag changes are passed on through OnWinAddComments; user changes report the new first user
                // through OnUpdateOwnImage.
                if (!(lb.Tag + "" == "aop_itemowns"))
                {
                    if (OnWinAddComments != null)
                    {
                        OnWinAddComments(base.AppDataSet);
                    }
                }
                else
                {

                    OnUpdateOwnImage(myPanelOwn.Controls[0].Name);
                    myLabel6.Focus();
                }
            }
            catch (Exception ex)
            {
                // Unlike the other handlers, failures here go to a notify box showing only the
                // message.
                NotifyBoxShow("提醒",ex.Message, false);
            }


        }

        /// <summary>
        /// 下拉显示笔记
        /// </summary>
        private void myLinkNote_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Each click fetches the next page of 10 notes in states '0','2','3' for this record,
            // passing a far-future date and strLastItemID.
            int_CustNoteLoadCount++;
            string ds_Top = DateTime.MaxValue.ToString("yyyy-MM-dd");//产品笔记默认从下拉那一个开始加载 该日期无用
            DataSet ds = WinSrv.ItemDataGet("ItemCustNote", base.AppID, 10, int_CustNoteLoadCount, "'0','2','3'", ds_Top, strLastItemID);//后一个参数必须要

            // An empty page means no more notes: the link is hidden and the view scrolls down by
            // the list's height.
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                this.myLinkNote.Visible = false;
                this.mypan_MainBody.AutoScrollPosition = new Point(0, this.myPan_NoteDataList.Height);
                return;
            }
            // The height is measured before new notes are added, so afterwards the view scrolls to
            // where the old list ended.
            int initHeight = this.myPan_NoteDataList.Height - this.myLinkNote.Height;
            // The whole page is merged before the loop, so the data set gets every fetched row
            // even when its control is skipped as already shown.
            base.AppDataSet.Tables["aop_itemnote"].Merge(ds.Tables["aop_itemnote"]);
            for (int i = 0; i < ds.Tables["aop_itemnote"].Rows.Count; i++)
            {
                string itemid = ds.Tables["aop_itemnote"].Rows[i]["item_id"].ToString();
                if (this.myPan_NoteDataList.Controls.Find(itemid, false).Length > 0)
                {
                    continue;
                }
                PageCustNote2 pcn = new PageCustNote2(ds.Tables["aop_itemnote"].Rows[i], this.myPan_NoteDataList.Width);
                pcn.Dock = DockStyle.Bottom;
                pcn.Name = itemid;//为每个控件赋标识
                pcn.OnGetParentWinFouce += new PageCustNote2.GetParentWinFouce(PCN_OnGetParentWinFouce);
                pcn.OnDeleteSingleTodo += new PageCustNote2.DeleteSingleTodo(PCN_OnDeleteSingleTodo);
                pcn.OnUpdateScrollBody += new PageCustNote2.UpdateScrollBody(PCN_OnUpdateScrollBody);
                pcn.Submited += new EventHandler(PCN_Submited);
                this.myPan_NoteDataList.Controls.Add(pcn);
            }
            this.mypan_MainBody.AutoScrollPosition = new Point(0, initHeight);
        }
        /// <summary>
        /// 获取笔记类型菜单
        /// </summary>
        /// <param name="type"></param>
        private void AddNoteFlowItem(string type)
        {
            // BeginInvoke defers the type fetch and menu build to the UI thread after the current
            // message, so _noteMenuStrip stays unset until then.
            this.BeginInvoke(new MethodInvoker(() =>
            {
                DataSet ds = WinSrv.ItemTypeGet(type);
                this._noteMenuStrip = new ContextMenuStrip();//定义菜单
                this._noteMenuStrip.Items.Clear();

                //工具栏
                ToolStripMenuItem menuItem = new ToolStripMenuItem();
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Only types with type1_sta "0" and a type1_default other than "3" get a
                        // menu entry.
                        if (ds.Tables[0].Rows[i]["type1_sta"].ToString().Trim() == "0" && ds.Tables[0].Rows[i]["type1_default"].ToString().Trim() != "3")
                        {
                            string str_Name = ds.Tables[0].Rows[i]["type1_name"].ToString();
                            string str_ID = ds.Tables[0].Rows[i]["type1_id"].ToString();
                            string str_Dir = ds.Tables[0].Rows[i]["type1_dir"].ToString();
                            string str_Flow = ds.Tables[0].Rows[i]["type1_default"].ToString();
                            

                            menuItem = this.AddContextMenu(str_Name, this._noteMenuStrip.Items, this.MenuClicked2);

                            // The Tag packs id, name, dir and default flag separated by '|'.
                            // MenuClicked2 and mylab_GJJL_Click read these fields back by
                            // position.
                            menuItem.Tag = (str_ID + "|" + str_Name + "|" + str_Dir + "|" + str_Flow);
                            this._noteMenuStrip.Items.Add(menuItem);

                            // Entries whose default flag is "4" or "5" are created hidden and get
                            // no separator after them.
                            if (ds.Tables[0].Rows[i]["type1_default"].ToString().Trim() == "4" || ds.Tables[0].Rows[i]["type1_default"].ToString().Trim() == "5")
                            {
                                menuItem.Visible = false;
                            }
                            if (menuItem.Visible && i < ds.Tables[0].Rows.Count)
                            {
                                this._noteMenuStrip.Items.Add(new ToolStripSeparator());
                            }
                        }
                    }
                }
                if (menuItem == null)
                {
                    menuItem = new ToolStripMenuItem();
                }
            }
                            ));
        }
        /// <summary>
        /// 菜单点击事件
        /// </summary>
        private void MenuClicked2(object sender, EventArgs e)
        {
            // Field 0 of the Tag is the type and field 2 the parent. For example, "t1|Call|p9|2"
            // calls AddRcd("t1","p9").
            ToolStripMenuItem tsmi = sender as ToolStripMenuItem;
            string type = tsmi.Tag.ToString().Split('|')[0].ToString();
            string str_ItemParent = tsmi.Tag.ToString().Split('|')[2].ToString();//父服务
            AddRcd(type, str_ItemParent);
        }

        /// <summary>
        /// 添加菜单子项
        /// </summary>
        private ToolStripMenuItem AddContextMenu(string text, ToolStripItemCollection cms, EventHandler callback)
        {
            // Null or empty text returns null and adds nothing. Otherwise the new item is wired to
            // the callback when one is given, added to cms and returned.
            if (!string.IsNullOrEmpty(text))
            {
                ToolStripMenuItem m = new ToolStripMenuItem(text);
                if (callback != null)
                {
                    m.Click += callback;
                }
                cms.Add(m);
                return m;
            }
            return null;
        }

        /// <summary>
        /// 新建流水
        /// </summary>
        private void AddRcd(string type, string itemParent)
        {
            // Opens FormNote modally for this record and hands over any text typed in tbBlog.
            FormNote formNote = new FormNote(itemParent, base.AppID, "", type);
            string strNew = this.tbBlog.Text;
            // Blank text and the placeholder InsideTextTip are not passed on.
            if (strNew.Trim() != "" && strNew.Trim() != tbBlog.InsideTextTip)
            {
                // Line breaks become "</br>", so "a\r\nb" is passed as "a</br>b".
                strNew = strNew.Replace("\r\n", "</br>");
                formNote.strNewValue = strNew;//记录此时输入框里面的值
            }
            formNote.rootname = lbName.Text;

            // The new note comes back through OnUpdateFollowUP.
            formNote.OnUpdateFollowUP += new FormNote.UpdateFollowUP(formNote_OnUpdateFollowUP);
            formNote.ShowDialog(this);
        }

        /// <summary>
        /// 添加笔记成功后更新控件
        /// </summary>
        private void formNote_OnUpdateFollowUP(DataRow RowObj, TodoModel TM)
        {
            // A note whose state is not "进行中" is shown in the note list. A note in that state is
            // shown as a reminder. Both cases then clear the input and copy the row into
            // aop_itemnote.
            try
            {
                if (TM.strState != "进行中")
                {
                    // PCNMonthMaxObj is shared by the note controls and is told the new note's
                    // item_lastdate before the note is added.
                    if (PageCustNote2.PCNMonthMaxObj != null)
                    {
                        DateTime dateTime = DateTime.Parse(RowObj["item_lastdate"].ToString());
                        PageCustNote2.PCNMonthMaxObj.HidderMonth(dateTime);
                    }
                    var page = new PageCustNote2(RowObj, myPan_NoteDataList.Width);//新建笔记加在层叠面板的后面
                    page.OnGetParentWinFouce += new PageCustNote2.GetParentWinFouce(PCN_OnGetParentWinFouce);
                    page.OnDeleteSingleTodo += new PageCustNote2.DeleteSingleTodo(PCN_OnDeleteSingleTodo);
                    page.OnUpdateScrollBody += new PageCustNote2.UpdateScrollBody(PCN_OnUpdateScrollBody);
                    page.Submited += new EventHandler(PCN_Submited);
                    page.Dock = DockStyle.Top;
                    page.Name = RowObj["item_id"].ToString();
                    page.Margin = new Padding(0);
                    myPan_NoteDataList.Controls.Add(page);
                    myPan_NoteDataList.AutoSize = true;

                }
                else//是待办也要添加当作提醒
                {
                    var item = new SingleTodoCtrl(TM.strItemID, TM.strTitle, TM.Time_Value);
                    item.Dock = DockStyle.Top;
                    item.Name = TM.strItemID;
                    item.OnUpdateScrollBody += new SingleTodoCtrl.UpdateScrollBody(STC_OnUpdateScrollBody);
                    item.OnDeleteSingleTodo += new SingleTodoCtrl.DeleteSingleTodo(STC_OnDeleteSingleTodo);
                    item.Submited += new EventHandler(STC_Submited);
                    mypan_DotoList.Controls.Add(item);
                    // The Tag holds the reminder count as text. A Tag of "3" becomes 4, and the
                    // label then reads "共4条提醒".
                    mylab_ShowDotoList.Tag = int.Parse(mylab_ShowDotoList.Tag + "") + 1;
                    mylab_ShowDotoList.Text = "共" + mylab_ShowDotoList.Tag + "条提醒";

                }
                tbBlog.Focus();
                tbBlog.Text = string.Empty;


                // Every column of RowObj's table must exist in aop_itemnote. Values are copied as
                // strings, and item_root is forced to this record's AppID.
                DataRow newRow = base.AppDataSet.Tables["aop_itemnote"].NewRow();
                DataTable dtTemp = RowObj.Table;
                for (int ii = 0; ii < dtTemp.Columns.Count; ii++)
                {
                    if (dtTemp.Columns[ii].ColumnName != "item_root")
                    {
                        newRow[dtTemp.Columns[ii].ColumnName] = RowObj[dtTemp.Columns[ii].ColumnName].ToString();
                    }
                    else
                    {
                        newRow[dtTemp.Columns[ii].ColumnName] = base.AppID;
                    }
                }
                base.AppDataSet.Tables["aop_itemnote"].Rows.Add(newRow);
                // The record's item_body takes the new note's body, so the record shows its latest
                // note text.
                base.AppDataSet.Tables[0].Rows[0]["item_body"] = newRow["item_body"].ToString();
                if (OnWinAddComments != null)
                {
                    OnWinAddComments(base.AppDataSet);//更新笔记
                }

                // AcceptChanges runs here without ItemDataSet, so the copied row and body change
                // lose their pending state instead of being saved from this handler.
                base.AppDataSet.AcceptChanges();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);

            }
        }

        /// <summary>
        /// The sender's Tag must be the MyForm that edited the reminder, with the reminder in row 0
        /// of its table 0. A deleted reminder is ignored.
        /// </summary>
        private void STC_Submited(object sender, EventArgs e)
        {
            MyControl m = sender as MyControl;
            MyForm f = m.Tag as MyForm;
            if (f.AppDataSet.Tables[0].Rows[0].RowState == DataRowState.Deleted)
            {
                return;
            }
            // A row with the form's AppID must exist in aop_itemnote, because the first match is
            // taken without a check.
            DataRow r = base.AppDataSet.Tables["aop_itemnote"].Select("item_id ='" + f.AppID + "'")[0];
            // When the reminder was moved to another record, its row takes the new root and the
            // control leaves this view.
            if (f.AppDataSet.Tables[0].Rows[0]["item_root"].ToString() != base.AppID)
            {
                r["item_root"] = f.AppDataSet.Tables[0].Rows[0]["item_root"].ToString();
                m.Parent.Controls.Remove(m);
            }
            r["item_body"] = f.AppDataSet.Tables[0].Rows[0]["item_body"].ToString();
            // Only aop_itemnote is accepted; pending changes in other tables stay.
            base.AppDataSet.Tables["aop_itemnote"].AcceptChanges();
            this.LastBlog = this.GetLastBlog();
            base.OnSubmited();
        }
        /// <summary>
        /// 组合菜单创建活动记录事件
        /// </summary>
        private void mylab_GJJL_Click(object sender, EventArgs e)
        {
            // Opens AddRcd for every menu entry whose fourth Tag field is "2", one dialog after
            // another. Separators are skipped by the type check.
            try
            {
                for (int i = 0; i < _noteMenuStrip.Items.Count; i++)
                {
                    if (_noteMenuStrip.Items[i] is ToolStripMenuItem)
                    {
                        if (_noteMenuStrip.Items[i].Tag.ToString().Split('|')[3].ToString() == "2")
                        {
                            string type = _noteMenuStrip.Items[i].Tag.ToString().Split('|')[0].ToString();
                            string str_ItemParent = _noteMenuStrip.Items[i].Tag.ToString().Split('|')[2].ToString();//父服务
                            AddRcd(type, str_ItemParent);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }

        }

        /// <summary>
        /// A left click attaches the note menu and shows it at the click point. Any other button
        /// detaches the menu, so a right click shows none. Nothing happens until _noteMenuStrip is
        /// built.
        /// </summary>
        private void mylab_SelectType_MouseDown(object sender, MouseEventArgs e)
        {

            if (_noteMenuStrip != null)
            {
                MyLabel mButton = sender as MyLabel;
                if (e.Button == MouseButtons.Left)
                {
                    mButton.ContextMenuStrip = _noteMenuStrip; //为标签指定右键菜单

                    _noteMenuStrip.Show(mButton, e.X, e.Y);//在标签的位置显示
                }
                else
                {
                    mButton.ContextMenuStrip = null;
                }
            }

        }
        /// <summary>
        /// On the first click, when int_DotoLoadCount is 1, only the panel's AutoSize is turned on
        /// to reveal the reminders already loaded, and the counter advances.
        /// </summary>
        private void mylab_ShowDotoList_Click(object sender, EventArgs e)
        {
            mylab_ShowDotoList.Focus();
            if (int_DotoLoadCount == 1)//第一次加载时更新Ui 以后不存在数据更新问题
            {
                this.mypan_DotoList.AutoSize = true;
                int_DotoLoadCount++;
                return;
            }
            string ds_Top = DateTime.MaxValue.ToString("yyyy-MM-dd");//产品笔记默认从下拉那一个开始加载 该日期无用
            // The second click asks for page 1 with 20 rows in state '1', each later click for the
            // next page; reminders already shown are skipped by name.
            DataSet ds = WinSrv.ItemDataGet("ItemCustNote", base.AppID, 20, int_DotoLoadCount - 1, "'1'", ds_Top, "");//后一个参数必须要
            // An empty page disables the label, which stops further fetches.
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                this.mylab_ShowDotoList.Enabled = false;
                return;
            }
            else this.mylab_ShowDotoList.Enabled = true;
            for (int i = 0; i < ds.Tables["aop_itemnote"].Rows.Count; i++)
            {
                string itemid = ds.Tables["aop_itemnote"].Rows[i]["item_id"].ToString();
                string str_title = ds.Tables["aop_itemnote"].Rows[i]["item_name"].ToString();
                // An untitled reminder takes its title from its body, passed to
                // CommonSrv.ExtractText with 30.
                if (str_title.Trim() == "")
                    str_title = CommonSrv.ExtractText(ds.Tables["aop_itemnote"].Rows[i]["item_body"].ToString(), 30);
                bool insetrRow = true;//是否添加新的行
                if (this.mypan_DotoList.Controls.Find(itemid, false).Length > 0)
                {
                    insetrRow = false;
                }
                if (insetrRow)
                {
                    SingleTodoCtrl ctrlTodoCtrl = new SingleTodoCtrl(itemid, str_title, DateTime.Parse(ds.Tables["aop_itemnote"].Rows[i]["item_warndate"].ToString()));
                    ctrlTodoCtrl.OnUpdateScrollBody += new SingleTodoCtrl.UpdateScrollBody(STC_OnUpdateScrollBody);
                    ctrlTodoCtrl.OnDeleteSingleTodo += new SingleTodoCtrl.DeleteSingleTodo(STC_OnDeleteSingleTodo);
                    ctrlTodoCtrl.Submited += new EventHandler(STC_Submited);
                    ctrlTodoCtrl.Dock = DockStyle.Bottom;
                    ctrlTodoCtrl.Name = itemid;
                    mypan_DotoList.Controls.Add(ctrlTodoCtrl);

                    // The copy loops over aop_itemnote's own columns and fills only those the
                    // fetched table has; the rest keep their defaults.
                    DataRow newRow = base.AppDataSet.Tables["aop_itemnote"].NewRow();
                    for (int ii = 0; ii < base.AppDataSet.Tables["aop_itemnote"].Columns.Count; ii++)
                    {
                        if (ds.Tables["aop_itemnote"].Columns.Contains(base.AppDataSet.Tables["aop_itemnote"].Columns[ii].ColumnName))
                        {
                            newRow[ii] = ds.Tables["aop_itemnote"].Rows[i][base.AppDataSet.Tables["aop_itemnote"].Columns[ii].ColumnName].ToString();
                        }
                    }
                    base.AppDataSet.Tables["aop_itemnote"].Rows.Add(newRow);
                    // strLastItemID records the last reminder added, and myLinkNote_LinkClicked
                    // passes it when paging notes.
                    this.strLastItemID = itemid;
                }
            }

            // Once the panel holds as many controls as the count in the Tag, for example 5
            // controls and a Tag of "5", the label is disabled because every reminder is shown.
            if (this.mypan_DotoList.Controls.Count == int.Parse(this.mylab_ShowDotoList.Tag + ""))
            {
                this.mylab_ShowDotoList.Enabled = false;
            }
            int_DotoLoadCount++;

        }


        /// <summary>
        /// Removes and disposes the reminder control and lowers the displayed count by one. The
        /// aop_itemnote row is not touched.
        /// </summary>
        private void STC_OnDeleteSingleTodo(Control Ctrl)
        {
            mypan_DotoList.Controls.Remove(Ctrl);
            Ctrl.Dispose();
            mylab_ShowDotoList.Tag = int.Parse(mylab_ShowDotoList.Tag + "") - 1;
            mylab_ShowDotoList.Text = "共" + mylab_ShowDotoList.Tag + "条提醒";
        }
    }
}
