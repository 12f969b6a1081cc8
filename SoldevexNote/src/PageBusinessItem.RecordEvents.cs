/*
 * Event handlers for a business-item page that keep the page's controls and its shared AppDataSet
 * in step: adding contacts through a card dialog and paging contact cards out of the aop_itemman
 * table, posting quick follow-up notes and a next follow-up date, creating tasks or reminders
 * through FormTask, and paging reminders and notes in from the server with WinSrv.ItemDataGet.
 * Changes are pushed with WinSrv.ItemDataSet or WinSrv.ItemDataExe and then settled with
 * AcceptChanges. Several handlers share the _noteMenuStrip items, whose Tag strings are split on
 * '|' and read by field position. They also share the counters int_DotoLoadCount and
 * int_CustNoteLoadCount and the strLastItemID value that reminder paging hands to note paging.
 * ControlAdded and ControlRemoved handlers on the list panels show or hide those panels as their
 * child count moves between zero and non-zero.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Soldevex.Win;
using Soldevex.Common;
using Soldevex.Note.Properties;
using System.Net;

namespace Soldevex.Note
{
    public partial class PageBusinessItem : MyControl
    {
        /// <summary>
        /// When a customer form is submitted, the page is rebuilt for the current AppID only while
        /// lblEdit shows the edit-mode caption; otherwise the submission leaves the page as it is.
        /// </summary>
        private void FormCust_Submited(object sender, EventArgs e)
        {
            if (lblEdit.Text == "编辑")
            {
                this.RebuildPage(this.AppID);
            }
        }
        /// <summary>
        /// 新增联系人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PnlCusContactAdd_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            try
            {
                // The add permission is stored as text in pnlCusContactAdd.Tag; any Tag text other
                // than a boolean literal makes bool.Parse throw FormatException, which the general
                // catch at the end reports.
                if (!bool.Parse(pnlCusContactAdd.Tag + ""))
                {
                    NotifyBoxShow("", "你无权新增联系人，请联系管理员授权！", false);
                    return;
                }
                // DataSet.Clone copies only the schema, so the dialog works on a dataset that
                // holds just the new contact row, and AppDataSet is untouched until the merge
                // after OK.
                DataSet ds = AppDataSet.Clone();
                DataRow dr = ds.Tables["aop_itemman"].NewRow();
                dr["itemman_org"] = WinSrv.SessionOrg;
                dr["itemman_item"] = lblCus.Tag;
                dr["itemman_id"] = WinSrv.NewGuid;
                dr["itemman_name"] = "";
                dr["itemman_tel"] = "";
                dr["itemman_mobi"] = "";
                dr["itemman_fax"] = "";
                dr["itemman_mail"] = "";
                dr["itemman_msn"] = "";
                dr["itemman_qq"] = "";
                dr["itemman_ali"] = "";
                dr["itemman_desc"] = "";
                dr["itemman_sex"] = "1";
                // itemman_day is seeded with a fixed minimum date string instead of being left
                // null.
                dr["itemman_day"] = "1900-01-01 00:00";
                // The order number is one past the current row count, times ten; Rows.Count also
                // counts rows in the Deleted state, so with 4 rows it gives 50.
                dr["itemman_no"] = (AppDataSet.Tables["aop_itemman"].Rows.Count + 1) * 10;
                dr["itemman_firstuser"] = WinSrv.SessionUserName;
                dr["itemman_firstdate"] = DateTime.Now;
                dr["itemman_lastuser"] = WinSrv.SessionUserName;
                dr["itemman_lastdate"] = DateTime.Now;
                dr["itemman_addr"] = "";
                ds.Tables["aop_itemman"].Rows.Add(dr);

                // itemCard is assigned null just above, so this check always passes and each click
                // builds a new dialog.
                FormItemCard itemCard = null;
                if (itemCard == null || itemCard.IsDisposed)
                {
                    itemCard = new FormItemCard(ds, true);
                    (itemCard as FormItemCard).SetVisible = false;
                    // If the dialog raises Submited, itemCard_Submited runs AddContartFun.
                    itemCard.Submited += new EventHandler(itemCard_Submited);
                }
                if (itemCard.ShowDialog() == DialogResult.OK)
                {
                    // The dialog returns its edited dataset through Message; merging its
                    // aop_itemman table adds the new contact row to the page's own table.
                    ds = (itemCard as FormItemCard).Message as DataSet;
                    this.AppDataSet.Merge(ds.Tables["aop_itemman"]);
                    DataRow dr1 = ds.Tables["aop_itemman"].Rows[0];
                    // The parent item row's last user and date are stamped only when the merge
                    // left pending changes in AppDataSet.
                    if (AppDataSet.HasChanges())
                    {
                        AppDataSet.Tables[0].Rows[0]["item_lastuser"] = WinSrv.SessionUserName;
                        AppDataSet.Tables[0].Rows[0]["item_lastdate"] = DateTime.Now;
                    }

                    try
                    {
                        // The card is built from dr1, the first row of the returned table, and it
                        // keeps that row in Tag so its update and delete events can find it.
                        userControlItemCard card = new userControlItemCard(dr1, false);
                        card.Dock = DockStyle.Top;
                        card.Tag = dr1;
                        card.OnUpdateSingleMan += new userControlItemCard.UpdateSingleMan(card_OnUpdateSingleMan);
                        card.OnDeleteSingleMan += new userControlItemCard.DeleteSingleMan(card_OnDeleteSingleMan);

                        myDataListContract.Controls.Add(card);

                        myDataListContract.Add(dr, true);
                        // The whole AppDataSet is sent with operation code C12; AcceptChanges
                        // afterwards resets every row to Unchanged, so later HasChanges checks and
                        // saves start from a settled state.
                        WinSrv.ItemDataSet("C12", AppDataSet, false);//外智-新增联系人
                        AppDataSet.AcceptChanges();

                        // Listeners are told about the submission before the dialog, which has
                        // already returned OK, is closed.
                        OnSubmited();
                        itemCard.Close();
                    }
                    catch { throw; }
                }
            }
            catch (WebException ex)
            {
                // WebException is caught before the general Exception, because C# rejects a
                // specific catch that follows a more general one; network failures get their own
                // message.
                MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系好笔头客服。", ex);
            }
        }

        void itemCard_Submited(object sender, EventArgs e)
        {
            AddContartFun();
        }
        /// <summary>
        /// 显示加多10个联系人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Lab_LoadMoreMan_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            try
            {
                try
                {
                    // The load-more panel is hidden once the card count equals the table's row
                    // count, which includes deleted rows; the check runs before this click adds
                    // anything.
                    if (myDataListContract.Controls.Count == AppDataSet.Tables["aop_itemman"].Rows.Count)
                        mypan_OpenCloseBox.Visible = false;
                    this.Cursor = Cursors.WaitCursor;
                    int int_LoadMorCount = 10;
                    // At most 10 cards are added per click. For example, with 23 rows and 20 cards
                    // shown, only 3 are loaded. The start index is the row after the last shown
                    // card, counting only rows that are not deleted.
                    if (myDataListContract.Controls.Count + 10 > AppDataSet.Tables["aop_itemman"].Rows.Count)
                        int_LoadMorCount = AppDataSet.Tables["aop_itemman"].Rows.Count - myDataListContract.Controls.Count;
                    // This loop finds the first row not yet shown by counting non-deleted rows
                    // until the count reaches the number of cards. With rows A, B (deleted), C, D
                    // and 2 cards, A and C are counted, B is skipped, and the loop stops at index
                    // 3.
                    int intStartIndex = 0;
                    for (int intShown = 0; intStartIndex < AppDataSet.Tables["aop_itemman"].Rows.Count; intStartIndex++)
                    {
                        if (AppDataSet.Tables["aop_itemman"].Rows[intStartIndex].RowState == DataRowState.Deleted)
                            continue;
                        if (intShown == myDataListContract.Controls.Count)
                            break;
                        intShown++;
                    }
                    //先给集合赋值
                    for (int i = intStartIndex; i < intStartIndex + int_LoadMorCount && i < AppDataSet.Tables["aop_itemman"].Rows.Count; i++)
                    {
                        if (AppDataSet.Tables["aop_itemman"].Rows[i].RowState != DataRowState.Deleted)
                        {
                            userControlItemCard card = new userControlItemCard(AppDataSet.Tables["aop_itemman"].Rows[i], false);
                            card.Dock = DockStyle.Top;
                            card.Tag = AppDataSet.Tables["aop_itemman"].Rows[i];
                            // Each card's width is set to the list's width, and its height is kept
                            // as it is.
                            card.Size = new Size(myDataListContract.Size.Width, card.Size.Height);
                            card.OnDeleteSingleMan += new userControlItemCard.DeleteSingleMan(card_OnDeleteSingleMan);
                            card.OnUpdateSingleMan += new userControlItemCard.UpdateSingleMan(card_OnUpdateSingleMan);
                            myDataListContract.Controls.Add(card);
                        }
                    }
                }
                catch (WebException ex)
                {
                    MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
                }
                catch (Exception ex)
                {
                    MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系好笔头客服。", ex);
                }
            }
            finally
            {
                // The finally block restores the cursor even when loading fails or an error is
                // reported.
                this.Cursor = Cursors.Default;
            }
        }
        private void Mylab_GJJL_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            try
            {
                // Every menu entry whose Tag field 3 is "2" triggers AddRcd, with field 0 passed
                // as the name and field 2 as the id; entries that are not ToolStripMenuItem, such
                // as separators, are skipped. A Tag with fewer than four fields throws and is
                // reported by the general catch.
                for (int i = 0; i < _noteMenuStrip.Items.Count; i++)
                {
                    if (_noteMenuStrip.Items[i] is ToolStripMenuItem)
                    {
                        if (_noteMenuStrip.Items[i].Tag.ToString().Split(new char[] { '|' })[3].ToString() == "2")
                        {
                            string item_name = _noteMenuStrip.Items[i].Tag.ToString().Split(new char[] { '|' })[0].ToString();
                            string item_id = _noteMenuStrip.Items[i].Tag.ToString().Split(new char[] { '|' })[2].ToString();
                            AddRcd(item_name, item_id);
                        }
                    }
                }
            }
            catch (WebException ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系好笔头客服。", ex);
            }
        }
        /// <summary>
        /// 提醒类型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Mylab_SelectType_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            if (_noteMenuStrip != null)
            {
                // The shared note menu is attached to the clicked label and opened at the click
                // point, relative to that label.
                MyLabel des = sender as MyLabel;
                if (e.Button == MouseButtons.Left)
                {
                    des.ContextMenuStrip = _noteMenuStrip;
                    _noteMenuStrip.Show(des, e.X, e.Y);
                }
                else
                    des.ContextMenuStrip = null;
            }
        }
        /// <summary>
        /// 选择下次跟进时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnNextFollowData_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            // The date popup is placed 18 px below the top-left corner of myPanel31 on screen,
            // with its right edge lined up to the panel's right edge. If that would pass the
            // bottom of the working area it flips above: with a screen Y of 700, a popup height of
            // 200 and a working height of 860, 718+200 exceeds 860, so Y becomes 500.
            Point ss = myPanel31.PointToScreen(new Point(0, 0));
            Rectangle workingArea = Screen.PrimaryScreen.WorkingArea;
            FormDate fdt = new FormDate("0");
            var height = ss.Y + 18;
            if (height + fdt.Height > workingArea.Height)
                height = ss.Y - fdt.Height;
            fdt.Submited += new EventHandler(fdt_Submited);
            fdt.Location = new Point(ss.X - fdt.Width + myPanel31.Width, height);

            // The popup is modeless, so the chosen date arrives later through fdt_Submited.
            fdt.Show();
            fdt.Focus();
        }
        /// <summary>
        /// 下拉选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void fdt_Submited(object sender, EventArgs e)
        {
            FormDate fdt = sender as FormDate;
            // Tag keeps the full midnight date-time text while Text shows only the date after the
            // prefix. BBlog_MouseClick compares Tag with the date text stripped from Text, so
            // after a pick the two differ and the date is saved on the next post.
            txtNextFollowData.Tag = fdt.date.ToString("yyyy-MM-dd 00:00:00");
            txtNextFollowData.Text = "下次跟进时间：" + fdt.date.ToString("yyyy-MM-dd");
            this.Focus();
        }
        /// <summary>
        /// KeyPress 编辑框中输入是否开启保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtNextFollowData_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyChar 8 is Backspace; it clears the whole date, leaving only the prefix, and marks
            // the page as being edited.
            if (e.KeyChar == 8)
            {
                txtNextFollowData.Text = "下次跟进时间：";
                AppIsEditing = true;
            }
        }
        /// <summary>
        /// 根据框中自己动态改变宽
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtNextFollowData_TextChanged(object sender, EventArgs e)
        {
            // myLabel9 is given the same text and serves as a measure; the box takes that label's
            // width plus 10 px.
            myLabel9.Text = txtNextFollowData.Text;
            txtNextFollowData.Width = myLabel9.Width + 10;
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            // The timer is one-shot. BBlog_MouseClick starts it after saving a follow-up date and
            // shows the Select02 icon; the first tick stops the timer and puts back the Date01
            // icon.
            timer1.Stop();
            btnNextFollowData.BackgroundImage = Resources.Date01;
        }

        /// <summary>
        /// 快速添加跟进记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BBlog_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;

            //按钮不能点击
            if (!bBlog.Enabled)
                return;

            // When WinSrv.SessionSpace is set, the session is over its traffic limit and no record
            // may be added.
            if (WinSrv.SessionSpace)
            {
                //已经超流量
                base.NotifyBoxShow("", "流量超过,禁止新增", false);
                return;
            }

            //提醒类型
            if (e.X < 35)
            {
                if (_noteMenuStrip != null)
                    _noteMenuStrip.Show(mypan_TodoBox, bBlog.Location.X + 17, bBlog.Location.Y + 35);
            }
            else
            {
                //增加跟进记录
                string itemBody = txt_ReplyMess.Text.Trim();
                // Empty text and text equal to the box's placeholder tip are not posted as a note.
                if (!string.IsNullOrEmpty(itemBody) && itemBody != txt_ReplyMess.InsideTextTip)
                {
                    string strItemId = WinSrv.NewGuid;
                    try
                    {
                        //最大64k商务通那边没截取
                        if (itemBody.Length > 250) itemBody = itemBody.Substring(0, 250);

                        string itemName = itemBody;
                        itemName = itemName.Length > 30 ? itemName.Substring(0, 30) : itemName;

                        //第2个跟进类型
                        DataRow[] dr1 = WinSrv.ItemCache.Tables["aop_type1"].Select("type1_default ='2' and type1_type='B12'");

                        //直接插入数据库
                        WinSrv.ItemDataExe("itemnote_ins", new object[] { strItemId, this.AppID, dr1[0]["type1_id"].ToString(), itemBody.Replace("\r\n", "<br/>"), "0", "", "" });

                        //插入本地
                        DataRow dr = this.AppDataSet.Tables["aop_itemnote"].NewRow();
                        dr["item_id"] = strItemId;
                        dr["item_name"] = "";
                        dr["item_body"] = itemBody;
                        dr["item_root"] = this.AppID;
                        dr["item_no"] = 10;
                        dr["type1_type"] = "B12";
                        dr["item_own"] = WinSrv.SessionUserID;
                        dr["item_lastdate"] = DateTime.Now;
                        dr["item_firstuser"] = WinSrv.SessionUserName;
                        dr["item_firstdate"] = DateTime.Now;
                        dr["item_warn"] = "0";
                        this.AppDataSet.Tables["aop_itemnote"].Rows.Add(dr);
                        // The shared static PCNMonthMaxObj gets the new note's last date before
                        // the new note control is added.
                        if (PageCustNote2.PCNMonthMaxObj != null)
                        {
                            DateTime todo_time = DateTime.Parse(dr["item_lastdate"].ToString());
                            PageCustNote2.PCNMonthMaxObj.HidderMonth(todo_time);
                        }
                        // Top docking of a newly added control places it above the notes already
                        // shown, so the newest note appears first.
                        PageCustNote2 nd = new PageCustNote2(dr, myPan_NoteDataList.Width);
                        nd.Dock = DockStyle.Top;
                        nd.Name = dr["item_id"].ToString();
                        nd.Margin = new Padding(0);
                        nd.OnGetParentWinFouce += new PageCustNote2.GetParentWinFouce(PCN_OnGetParentWinFouce);
                        nd.OnDeleteSingleTodo += new PageCustNote2.DeleteSingleTodo(PCN_OnDeleteSingleTodo);
                        nd.OnUpdateScrollBody += new PageCustNote2.UpdateScrollBody(PCN_OnUpdateScrollBody);
                        myPan_NoteDataList.Controls.Add(nd);
                        myPan_NoteDataList.AutoSize = true;
                        // The registered callback, when present, gets the updated AppDataSet.
                        if (winAddCommentsHandler != null)
                        {
                            winAddCommentsHandler(this.AppDataSet);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.StackTrace, true);
                    }
                }
                //增加下次跟进时间
                try
                {
                // The prefix is stripped from the box text and compared with the Tag. An empty
                // date sets item_warn123 to "0" and the warn date to now; otherwise it sets "1"
                // and the chosen date at 08:00:00.
                string NextFollowDate = txtNextFollowData.Text.Replace("下次跟进时间：", "").Trim();
                if (txtNextFollowData.Tag.ToString() != NextFollowDate)
                {
                    AppDataSet.Tables["aop_item"].Rows[0]["item_warn123"] = NextFollowDate == "" ? "0" : "1";
                    AppDataSet.Tables["aop_item"].Rows[0]["item_warndate"] = NextFollowDate == "" ? DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") : NextFollowDate + " 08:00:00";
                    btnNextFollowData.BackgroundImage = Resources.Select02;
                    timer1.Start();
                    // The item is saved with operation code B22, and the editing flag is cleared
                    // only after this save call returns.
                    WinSrv.ItemDataSet("B22", AppDataSet, false);
                    AppIsEditing = false;
                }
                }
                catch (WebException ex)
                {
                    MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
                }
                catch (Exception ex)
                {
                    MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系好笔头客服。", ex);
                }
                // The reply box is focused and cleared after both steps, even when one of them
                // failed and was reported.
                txt_ReplyMess.Focus();
                txt_ReplyMess.Text = string.Empty;
            }
        }
        /// <summary>
        /// 直接清空下次跟进时间 与提醒记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Mypan_DotoList_ControlRemoved(object sender, ControlEventArgs e)
        {
            // When the last reminder control is removed, the label shows a zero count, its arrow
            // image is dropped, and the bottom box is hidden.
            if (this.mypan_DotoList.Controls.Count == 0)
            {
                mylab_ShowDotoList.Text = "共0条提醒";
                mylab_ShowDotoList.Image = null;
            }
            //未跟进提醒
            if (this.mypan_DotoList.Controls.Count == 0 && mypan_RightBottomBox.Visible == true)
                mypan_RightBottomBox.Visible = false;
        }
        /// <summary>
        /// 提醒值大于 1时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Mypan_DotoList_ControlAdded(object sender, ControlEventArgs e)
        {
            // Adding any reminder control gives the label its down-arrow image and shows the
            // bottom box.
            if (mylab_ShowDotoList.Image == null)
                mylab_ShowDotoList.Image = Resources.downTriggle;

            //未跟进提醒
            if (mypan_RightBottomBox.Visible == false)
                mypan_RightBottomBox.Visible = true;
        }
        /// <summary>
        /// 添加待办图标点击按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PicAddTodo_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the first menu entry whose Tag field 3 is "4" opens a modal FormTask rooted at
            // this item; the break stops any further dialogs.
            for (int i = 0; i < _noteMenuStrip.Items.Count; i++)
            {
                if (_noteMenuStrip.Items[i] is ToolStripMenuItem)
                {
                    if (_noteMenuStrip.Items[i].Tag.ToString().Split(new char[] { '|' })[3].ToString() == "4")
                    {
                        string item_type = _noteMenuStrip.Items[i].Tag.ToString().Split(new char[] { '|' })[0].ToString();
                        string item_id = _noteMenuStrip.Items[i].Tag.ToString().Split(new char[] { '|' })[2].ToString();

                        FormTask formTask = new FormTask("");
                        formTask.Text = "meldanix - 待办";
                        formTask.strRoot = this.AppID;
                        formTask.Submited += formNote_Submited;
                        formTask.ShowDialog(this);
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// 待办上级方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void formNote_Submited(object sender, EventArgs e)
        {
            FormTask note = sender as FormTask;
            DataRow drRem = note.AppDataSet.Tables[0].Rows[0];
            string strIswarn = drRem["item_warn"].ToString();
            string strItemId = drRem["item_id"].ToString();
            string strSetTime = drRem["item_warndate"].ToString();
            string strTitle = drRem["item_name"].ToString().Trim();
            // The title falls back to text taken from the body through CommonSrv.ExtractText with
            // limit 20, and then to a fixed placeholder if that is also empty.
            if (strTitle == "") strTitle = CommonSrv.ExtractText(drRem["item_body"].ToString().Trim(), 20).Trim();
            if (strTitle == "") strTitle = "无标题";

            //待办新增
            if (strIswarn != "1")
            {
                if (PageCustNote2.PCNMonthMaxObj != null)
                {
                    DateTime todo_time = DateTime.Parse(drRem["item_lastdate"].ToString());
                    PageCustNote2.PCNMonthMaxObj.HidderMonth(todo_time);
                }
                PageCustNote2 nd = new PageCustNote2(drRem, myPan_NoteDataList.Width);
                nd.OnGetParentWinFouce += new PageCustNote2.GetParentWinFouce(PCN_OnGetParentWinFouce);
                nd.OnDeleteSingleTodo += new PageCustNote2.DeleteSingleTodo(PCN_OnDeleteSingleTodo);
                nd.OnUpdateScrollBody += new PageCustNote2.UpdateScrollBody(PCN_OnUpdateScrollBody);
                nd.Dock = DockStyle.Top;
                nd.Name = drRem["item_id"].ToString();
                nd.Margin = new Padding(0);
                myPan_NoteDataList.Controls.Add(nd);
                myPan_NoteDataList.AutoSize = true;
            }
            else
            {
                //待办
                SingleTodoCtrl is1 = new SingleTodoCtrl(strItemId, strTitle, Convert.ToDateTime(strSetTime));
                is1.Dock = DockStyle.Top;
                is1.Name = strItemId;

                is1.OnUpdateScrollBody += new SingleTodoCtrl.UpdateScrollBody(STC_OnUpdateScrollBody);
                is1.OnDeleteSingleTodo += new SingleTodoCtrl.DeleteSingleTodo(STC_OnDeleteSingleTodo);

                mypan_DotoList.Controls.Add(is1);
                // The reminder total is kept as text in the label's Tag: a Tag of "3" becomes 4,
                // and the label shows the new count.
                mylab_ShowDotoList.Tag = int.Parse(mylab_ShowDotoList.Tag + "") + 1;
                mylab_ShowDotoList.Text = "共" + mylab_ShowDotoList.Tag + "条提醒";
            }

            //图标回复框焦点
            txt_ReplyMess.Focus();
            txt_ReplyMess.Text = string.Empty;

            // The FormTask row is copied into a new aop_itemnote row. item_root is always set to
            // this page's AppID, while every other column is copied as a string only if the note
            // table has a column of that name.
            DataRow drNote = AppDataSet.Tables["aop_itemnote"].NewRow();
            DataTable dt3 = drRem.Table;
            for (int i = 0; i < dt3.Columns.Count; i++)
            {
                //判断有是否有<item_root>
                if (dt3.Columns[i].ColumnName != "item_root")
                {
                    //判断笔记表是否存在对应列
                    if (AppDataSet.Tables["aop_itemnote"].Columns.Contains(dt3.Columns[i].ColumnName))
                    {
                        drNote[dt3.Columns[i].ColumnName] = drRem[dt3.Columns[i].ColumnName] + "";
                    }
                }
                else
                {
                    drNote[dt3.Columns[i].ColumnName] = this.AppID;
                }
            }
            AppDataSet.Tables["aop_itemnote"].Rows.Add(drNote);
            // The first table's item row gets the new note's body.
            AppDataSet.Tables[0].Rows[0]["item_body"] = drNote["item_body"] + "";
            mypan_DotoList.AutoSize = true;
            if (winAddCommentsHandler != null)
            {
                winAddCommentsHandler(this.AppDataSet);
            }
            // AcceptChanges runs after the winAddCommentsHandler callback, so the callback still sees the new note
            // row as Added; afterwards AppDataSet holds no pending changes.
            AppDataSet.AcceptChanges();
        }

        /// <summary>
        /// 点击提醒时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Mylab_ShowDotoList_MouseClick(object sender, MouseEventArgs e)
        {
            //显示 客户待办
            this.mylab_ShowDotoList.Focus();
            // On the first click the reminders are already loaded, so the list is only expanded
            // and the counter moved on; the label stays enabled only when 20 or more reminders are
            // shown.
            if (this.int_DotoLoadCount == 1)
            {
                this.mypan_DotoList.AutoSize = true;
                this.int_DotoLoadCount++;
                if (this.mypan_DotoList.Controls.Count < 20)
                    mylab_ShowDotoList.Enabled = false;
                else
                    mylab_ShowDotoList.Enabled = true;
                return;
            }
            string strMaxDate = DateTime.MaxValue.ToString("yyyy-MM-dd");
            // The request passes the item id, a page size of 20, the current page counter, a
            // quoted type list, the maximum date and an empty last id.
            DataSet ds = WinSrv.ItemDataGet("ItemCustNote", new object[] { base.AppID, 20, this.int_DotoLoadCount, "'1'", strMaxDate, "" });
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                this.mylab_ShowDotoList.Enabled = false;
                return;
            }
            mylab_ShowDotoList.Enabled = true;

            for (int i = 0; i < ds.Tables["aop_itemnote"].Rows.Count; i++)
            {
                string strItemId = ds.Tables["aop_itemnote"].Rows[i]["item_id"].ToString();
                string strItemName = ds.Tables["aop_itemnote"].Rows[i]["item_name"].ToString();
                if (strItemName.Trim() == "")
                    strItemName = CommonSrv.ExtractText(ds.Tables["aop_itemnote"].Rows[i]["item_body"].ToString(), 30);

                bool flag1 = true;
                // Controls are named by item id, so any reminder already in the list, found
                // without searching nested children, is not added again.
                if (mypan_DotoList.Controls.Find(strItemId, false).Length > 0)
                    flag1 = false;
                if (flag1)
                {
                    SingleTodoCtrl is1 = new SingleTodoCtrl(strItemId, strItemName, Convert.ToDateTime(ds.Tables["aop_itemnote"].Rows[i]["item_warndate"].ToString()));
                    is1.OnUpdateScrollBody += new SingleTodoCtrl.UpdateScrollBody(STC_OnUpdateScrollBody);
                    is1.OnDeleteSingleTodo += new SingleTodoCtrl.DeleteSingleTodo(STC_OnDeleteSingleTodo);
                    is1.Submited += STC_Submited;
                    // Bottom docking stacks fetched reminders beneath those already shown.
                    is1.Dock = DockStyle.Bottom;
                    is1.Name = strItemId;
                    mypan_DotoList.Controls.Add(is1);

                    // Only columns that exist in both tables are copied, and each value is copied
                    // as a string.
                    DataRow dr = AppDataSet.Tables["aop_itemnote"].NewRow();
                    for (int j = 0; j < AppDataSet.Tables["aop_itemnote"].Columns.Count; j++)
                    {
                        if (ds.Tables["aop_itemnote"].Columns.Contains(AppDataSet.Tables["aop_itemnote"].Columns[j].ColumnName))
                        {
                            dr[j] = ds.Tables["aop_itemnote"].Rows[i][AppDataSet.Tables["aop_itemnote"].Columns[j].ColumnName].ToString();
                        }
                    }
                    AppDataSet.Tables["aop_itemnote"].Rows.Add(dr);
                    // strLastItemID is later passed by MyLinkNote_MouseClick to the note page
                    // request.
                    this.strLastItemID = strItemId;
                }
            }
            //已经加载完所有数据
            if (this.mypan_DotoList.Controls.Count == int.Parse(this.mylab_ShowDotoList.Tag + ""))
            {
                mylab_ShowDotoList.Enabled = false;
            }
            this.int_DotoLoadCount++;
        }
        private void MyLinkNote_MouseClick(object sender, MouseEventArgs e)
        {
            // The counter is increased before the request, so every click asks for the next page.
            this.int_CustNoteLoadCount++;
            string strMaxDate = DateTime.MaxValue.ToString("yyyy-MM-dd");
            // Notes are requested 10 at a time, for types '0', '2' and '3', after strLastItemID.
            DataSet ds = WinSrv.ItemDataGet("ItemCustNote", new object[] { base.AppID, 10, this.int_CustNoteLoadCount, "'0','2','3'", strMaxDate, this.strLastItemID });
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                // With nothing returned, the link is disabled and the view scrolls to the end of
                // the note list.
                this.myLinkNote.Enabled = false;
                mypan_MainBody.AutoScrollPosition = new Point(0, myPan_NoteDataList.Height);
                return;
            }
            // All returned rows are merged into the page's note table, while controls are created
            // only for ids not already shown.
            this.AppDataSet.Tables["aop_itemnote"].Merge(ds.Tables["aop_itemnote"]);

            // The scroll target is the list height before new notes are added, less the link
            // height; a 600 px list with a 30 px link scrolls to 570.
            int intCurrIntegerHeight = myPan_NoteDataList.Height - myLinkNote.Height;
            for (int i = 0; i < ds.Tables["aop_itemnote"].Rows.Count; i++)
            {
                string strItemId = ds.Tables["aop_itemnote"].Rows[i]["item_id"].ToString();
                if (myPan_NoteDataList.Controls.Find(strItemId, false).Length == 0)
                {
                    PageCustNote2 nd = new PageCustNote2(ds.Tables["aop_itemnote"].Rows[i], myPan_NoteDataList.Width);
                    nd.Dock = DockStyle.Bottom;
                    nd.Name = strItemId;
                    nd.OnGetParentWinFouce += new PageCustNote2.GetParentWinFouce(PCN_OnGetParentWinFouce);
                    nd.OnDeleteSingleTodo += new PageCustNote2.DeleteSingleTodo(PCN_OnDeleteSingleTodo);
                    nd.OnUpdateScrollBody += new PageCustNote2.UpdateScrollBody(PCN_OnUpdateScrollBody);
                    nd.Margin = new Padding(0);
                    myPan_NoteDataList.Controls.Add(nd);
                }
                // strLastItemID moves to every returned row, including rows that were already
                // shown.
                this.strLastItemID = strItemId;
            }
            mypan_MainBody.AutoScrollPosition = new Point(0, intCurrIntegerHeight);
        }

        /// <summary>
        /// 隐藏 跟进记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void MyPan_NoteDataList_ControlRemoved(object sender, ControlEventArgs e)
        {
            // An empty note list is made transparent and hidden; ControlAdded treats the
            // transparent border as the sign of that empty state.
            if (this.myPan_NoteDataList.Controls.Count == 0)
            {
                myPan_NoteDataList.BorderColor = Color.Transparent;
                myPan_NoteDataList.BackColor = Color.Transparent;
            }

            if (this.myPan_NoteDataList.Controls.Count == 0 && myPan_NoteDataList.Visible == true)
                myPan_NoteDataList.Visible = false;
        }
        /// <summary>
        /// 显示跟进记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyPan_NoteDataList_ControlAdded(object sender, ControlEventArgs e)
        {
            // The first note added after the list was emptied restores the light gray border and
            // white background, and the list is shown again.
            if (myPan_NoteDataList.BorderColor == Color.Transparent)
            {
                myPan_NoteDataList.BorderColor = Color.FromArgb(228, 228, 228);
                myPan_NoteDataList.BackColor = Color.White;
            }

            if (myPan_NoteDataList.Visible == false)
                myPan_NoteDataList.Visible = true;
        }

        private void PnlClose_MouseLeave(object sender, EventArgs e)
        {
            // On mouse leave the close button goes back to its gray background and gray icon.
            pnlClose.BackColor = Color.FromArgb(242, 242, 242);
            pnlClose.BackgroundImage = Resources.Win_Close_Gray;
        }

        private void PnlClose_MouseEnter(object sender, EventArgs e)
        {
            // On hover the close button gets an orange background and the active close icon.
            pnlClose.BackColor = Color.FromArgb(255, 157, 69);
            pnlClose.BackgroundImage = Resources.Win_Close;
        }

        private void PnlClose_Click(object sender, EventArgs e)
        {
            // Closing is handed to AppShareForm as a CloseForm call with no argument.
            AppShareForm.AppCallForm("CloseForm", null);
        }

        private void Txt_TextChanged(object sender, EventArgs e)
        {
            // Any text change in a wired box marks the page as being edited.
            AppIsEditing = true;
        }

        private void DtpEstimateDate_MouseUp(object sender, MouseEventArgs e)
        {
        }
    }
}
