/*
 * Handles the form's step, custom-column and sales-target editing. AppCallForm is a dispatcher
 * that child cards call back into with a method name and themselves. Process-step cards (BusCard)
 * live in BusList and myPanel33, and each new step gets a row in both DsBusRight and dsBus. Custom
 * field boxes (MyBox) live in ColList and myPanel48 and are backed by DsCustCol rows; disabled
 * ones wait as StopCards in myPanel58. The second tab loads sales plans for UserList and a year
 * and type on a background worker, edits a copy (dtBus), and merges it back into dsBusRcd on save.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Windows.Forms;
using System.Net;
using System.Drawing;
using Soldevex.Win;

namespace Soldevex.Note
{
    public partial class FormSet : Soldevex.Win.MyForm
    {
        /// <summary>
        /// 窗体调用
        /// </summary>
        /// <param name="callMethod"></param>
        /// <param name="callState"></param>
        public override void AppCallForm(string callMethod, object callState)
        {
            // Every branch runs inside this try. A WebException is shown as a network message and
            // any other exception with its message and full text, so a failing branch ends the
            // call without rethrowing to the card.
            try
            {
                // callState is the card the request came from. The new step is inserted directly
                // after it in BusList and gets the next BusNo.
                if (callMethod == "AddStep")//添加一个进度步骤
                {
                    // Needs a root row (empty item_parent) in DsBusRight; without one, indexing
                    // [0] throws and the general catch reports it. The new step becomes a child of
                    // that root.
                    DataRow drfather = this.DsBusRight.Tables[0].Select("item_parent =''")[0];
                    BusCard fatherBillBus = callState as BusCard;
                    // If the calling card is not in BusList, IndexOf returns -1 and the new card
                    // is inserted at position 0.
                    int Index = BusList.IndexOf(fatherBillBus);

                    DataRow dr = this.DsBusRight.Tables[0].NewRow();
                    DataRow drTable = this.dsBus.Tables[0].NewRow();

                    //主ID
                    string NewGuid = Win.WinSrv.NewGuid;
                    // Only the dsBus row gets the full set of columns. The DsBusRight row receives
                    // just the id, type, name, parent, number and path that are assigned to both.
                    drTable["item_org"] = Win.WinSrv.SessionOrg;
                    dr["item_id"] = drTable["item_id"] = NewGuid;

                    //类型
                    dr["item_type"] = drTable["item_type"] = Win.WinSrv.ItemTypeDefault("C11");

                    // Finds the first unused default name. With 流程0 and 流程1 already present in
                    // DsBusRight, i stops at 2 and the step is named 流程2.
                    int i = 0;
                    while (this.DsBusRight.Tables[0].Select("item_name='流程" + i.ToString() + "'").Length > 0)
                    {
                        i++;
                    }

                    //名称
                    dr["item_name"] = drTable["item_name"] = "流程" + i.ToString();

                    //父ID
                    dr["item_parent"] = drTable["item_parent"] = drfather["item_id"].ToString();
                    //根ID
                    drTable["item_root"] = "";
                    //状态
                    drTable["item_sta"] = "1";
                    //删除
                    drTable["item_del"] = "0";
                    //提醒天数
                    drTable["item_warn"] = "0";
                    //序号
                    dr["item_no"] = drTable["item_no"] = this.BusNo;
                    //流程规则
                    drTable["item_rule"] = "0";
                    //跨度
                    drTable["item_span"] = 15;
                    //转交情况
                    drTable["item_to"] = "";
                    //系统
                    drTable["item_sys"] = "0";
                    //可见
                    drTable["item_see"] = "1";
                    //单位
                    drTable["item_own"] = Win.WinSrv.SessionOrg;
                    //首建人
                    drTable["item_firstuser"] = Win.WinSrv.SessionUserName;
                    //首建日期
                    drTable["item_firstdate"] = DateTime.Now;
                    //末次更改人
                    drTable["item_lastuser"] = Win.WinSrv.SessionUserName;
                    //末次更改日期
                    drTable["item_lastdate"] = DateTime.Now;
                    drTable["type1_type"] = "C11";
                    drTable["type1_name"] = drfather["item_id"].ToString();
                    // The path extends the root's path with the new id. A root path P gives P.<new
                    // guid>, so a step's path always ends in its own id.
                    dr["item_path"] = drTable["item_path"] = drfather["item_path"].ToString() + "." + NewGuid;

                    // Both rows are added before the card exists, so the card is bound to an
                    // already-added dsBus row.
                    this.DsBusRight.Tables[0].Rows.Add(dr);
                    this.dsBus.Tables[0].Rows.Add(drTable);

                    // BusNo was used as this step's item_no and then moves up by 10. Successive
                    // steps added in this session get numbers 10 apart.
                    this.BusNo += 10;
                    BusCard myc = new BusCard();
                    myc.AppShareForm = this;
                    myc.Row = drTable;
                    // The card's width follows the panel minus 2 px. Resort must run after the
                    // BusList insert so the card is laid out in its new position before it takes
                    // focus.
                    this.BusList.Insert(Index + 1, myc);
                    myc.Width = this.myPanel33.Width - 2;
                    this.myPanel33.Controls.Add(myc);
                    this.Resort();

                    myc.GetFocus();
                }
                else if (callMethod == "DelStep") //删除一个进度步骤
                {
                    BusCard MyControl = callState as BusCard;
                    int Index = BusList.IndexOf(MyControl);
                    // The selection is cleared before removal because removing a card shifts later
                    // indices. A stored SelectIndex could otherwise point at the wrong card or
                    // past the end.
                    if (this.SelectIndex >= 0)
                    {
                        BusList[this.SelectIndex].Selected = false;
                        this.SelectIndex = -1;
                    }
                    BusList.Remove(MyControl);
                    this.myPanel33.Controls.Remove(MyControl);
                    this.Resort();
                    // A loaded card is bound to its DsBusRight row, a new one to its dsBus row: both
                    // copies are deleted.
                    DataRow[] drs = this.DsBusRight.Tables[0].Select("item_id='" + MyControl.Row["item_id"].ToString() + "'");
                    // Select()[0] requires a matching row in both tables; a missing one throws
                    // into the catch after the card has already left the panel.
                    this.dsBus.Tables[0].Select("item_id='" + MyControl.Row["item_id"].ToString() + "'")[0].Delete();
                    drs[0].Delete();
                    // Selects the card that moved into the removed card's position, if any.
                    if (Index < this.BusList.Count)
                    {
                        this.AppCallForm("Select", this.BusList[Index]);
                    }
                }
                else if (callMethod == "UpStep") //上移进度步骤
                {
                    BusCard MyControl = callState as BusCard;
                    int Index = BusList.IndexOf(MyControl);
                    // The top card cannot move up, and the selection is left unchanged.
                    if (Index == 0)
                    {
                        return;
                    }
                    else
                    {
                        BusList.Remove(MyControl);
                        // Remove then Insert at Index-1 swaps it with the card above. In [A,B,C],
                        // moving C gives [A,C,B], and C is then selected at index 1.
                        BusList.Insert(Index - 1, MyControl);
                        this.Resort();
                        this.AppCallForm("Select", this.BusList[Index - 1]);
                    }
                }
                else if (callMethod == "DownStep")  //下移进度步骤
                {
                    BusCard MyControl = callState as BusCard;
                    int Index = BusList.IndexOf(MyControl);
                    // A card moves down only when the card below it reports CanEdit; otherwise
                    // nothing changes.
                    if (BusList[Index + 1].CanEdit)
                    {
                        BusList.Remove(MyControl);
                        BusList.Insert(Index + 1, MyControl);
                        this.Resort();
                        this.AppCallForm("Select", this.BusList[Index + 1]);
                    }
                }
                else if (callMethod == "ChangeValue") //值发生变化
                {
                    BusCard MyControl = callState as BusCard;
                    // The card's name is copied onto the dsBus and DsBusRight rows with the same
                    // item_id; an unchanged name leaves DsBusRight unchanged.
                    DataRow[] drs = this.dsBus.Tables[0].Select("item_id='" + MyControl.Row["item_id"].ToString() + "'");
                    drs[0]["item_name"] = MyControl.Row["item_name"].ToString();
                    drs = this.DsBusRight.Tables[0].Select("item_id='" + MyControl.Row["item_id"].ToString() + "'");
                    if (drs[0]["item_name"].ToString() != MyControl.Row["item_name"].ToString())
                    {
                        drs[0]["item_name"] = MyControl.Row["item_name"].ToString();
                    }
                }
                else if (callMethod == "Select") //设置当前进度步骤为选中状态
                {
                    BusCard bs = callState as BusCard;
                    int selesctIndex = BusList.IndexOf(bs);

                    // SelectIndex of -1 means no card is selected. The previous card is deselected
                    // first so only one card shows as selected.
                    if (this.SelectIndex >= 0)
                    {
                        BusList[this.SelectIndex].Selected = false;
                    }
                    bs.Selected = true;
                    this.SelectIndex = selesctIndex;
                }
                else if (callMethod == "EnterBox")
                {
                    // Maps the dragged box's BoxType to a panel and replays that panel's
                    // mouse-move handler with no event args. MoveBox must have been set by a prior
                    // "MoveBox" call.
                    if (MoveBox.BoxType == "1")
                    {
                        this.myPanel49_MouseMove(this.myPanel52, null);
                    }
                    else if (MoveBox.BoxType == "2")
                    {
                        this.myPanel49_MouseMove(this.myPanel51, null);
                    }
                    else if (MoveBox.BoxType == "3")
                    {
                        this.myPanel49_MouseMove(this.myPanel53, null);
                    }
                    // This chain starts a new if, but the type codes are distinct, so at most one
                    // call is made. Types 1 and 4 both go to myPanel52.
                    if (MoveBox.BoxType == "4")
                    {
                        this.myPanel49_MouseMove(this.myPanel52, null);
                    }
                    else if (MoveBox.BoxType == "5")
                    {
                        this.myPanel49_MouseMove(this.myPanel50, null);
                    }
                    else if (MoveBox.BoxType == "6")
                    {
                        this.myPanel49_MouseMove(this.myPanel56, null);
                    }
                }
                else if (callMethod == "AddBox")
                {
                    // With a drag in progress (MoveBox set), the call reorders that box relative
                    // to callState. Otherwise it creates a new box of the pending ColType.
                    if (MoveBox != null)
                    {
                        //移动到底部
                        if (callState == null)
                        {
                            // A null target means the drop was below all boxes, so the box moves
                            // to the end of ColList.
                            this.ColList.Remove(MoveBox);
                            this.ColList.Add(MoveBox);
                        }
                        else
                        {
                            //插入的ID
                            MyBox ma = callState as MyBox;
                            int IndexMa = this.ColList.IndexOf(ma);
                            int IndexMb = this.ColList.IndexOf(MoveBox);
                            // Dropping a box on itself returns at once. This leaves MoveBox set
                            // and skips the CheckBox reset below.
                            if (IndexMb == IndexMa)
                            {
                                return;
                            }
                            // Moving upward places the box before the target. In [A,B,C,D],
                            // dropping D on B gives [A,D,B,C].
                            if (IndexMb > IndexMa)
                            {
                                this.ColList.Remove(MoveBox);
                                this.ColList.Insert(IndexMa, MoveBox);
                            }
                            else if (IndexMb == IndexMa - 1)
                            {
                                // The box sits directly above the target. After its removal the
                                // target is at IndexMa-1, so inserting at IndexMa puts it after
                                // the target. In [A,B,C,D], dropping A on B gives [B,A,C,D].
                                this.ColList.Remove(MoveBox);
                                if (IndexMa >= this.ColList.Count - 1)
                                {
                                    this.ColList.Add(MoveBox);
                                }
                                else
                                {
                                    this.ColList.Insert(IndexMa, MoveBox);
                                }
                            }
                            else
                            {
                                // The box is further above the target. After removal the target is
                                // at IndexMa-1, so inserting there places the box before it. In
                                // [A,B,C,D], dropping A on C gives [B,A,C,D].
                                this.ColList.Remove(MoveBox);
                                this.ColList.Insert(IndexMa - 1, MoveBox);
                            }
                        }
                        // The drag ends here so the next AddBox call creates rather than moves.
                        // ResortCol then re-lays out boxes in ColList order.
                        this.MoveBox = null;
                        this.ResortCol();
                    }
                    else
                    {
                        // No box type has been chosen, so there is nothing to create.
                        if (this.ColType == "")
                        {
                            return;
                        }
                        MyBox MyControl = new MyBox();
                        MyControl.Width = myPanel48.Width - 2;
                        MyControl.AppShareForm = this;
                        MyControl.BoxType = ColType;
                        //增加数据行
                        DataRow dr = DsCustCol.Tables["aop_typecol"].NewRow();
                        dr["typecol_org"] = Win.WinSrv.SessionOrg;
                        dr["typecol_id"] = Win.WinSrv.NewGuid;
                        dr["typecol_type"] = Win.WinSrv.ItemTypeDefault("B22");
                        if (ColType == "4")
                        {
                            dr["typecol_dbtype"] = "4";
                            dr["typecol_name"] = "日期框";
                            dr["typecol_box"] = "1";
                            // Date boxes take the first free storage column among item_date1 to
                            // item_date5. If all five are used, a message is shown and the method
                            // returns before any row or control is added.
                            for (int i = 1; i < 6; i++)
                            {
                                DataRow[] drs = DsCustCol.Tables["aop_typecol"].Select("typecol_column='item_date" + i.ToString() + "'");
                                if (drs.Length == 0)
                                {
                                    dr["typecol_column"] = "item_date" + i.ToString();
                                    break;
                                }
                                else
                                {
                                    if (i == 5)
                                    {
                                        this.MessageBoxShow("日期类型字段最多不能超过5个！");
                                        return;
                                    }
                                }
                            }
                        }
                        else
                        {
                            dr["typecol_dbtype"] = "1";
                            // All non-date boxes use text storage and take the first free column
                            // among item_char1 to item_char80. When all 80 are taken, it returns
                            // with a message, as for dates.
                            for (int i = 1; i < 81; i++)
                            {
                                DataRow[] drs = DsCustCol.Tables["aop_typecol"].Select("typecol_column='item_char" + i.ToString() + "'");
                                if (drs.Length == 0)
                                {
                                    dr["typecol_column"] = "item_char" + i.ToString();
                                    break;
                                }
                                else
                                {
                                    if (i == 80)
                                    {
                                        this.MessageBoxShow("文本类型字段最多不能超过80个！");
                                        return;
                                    }
                                }
                            }
                            // ColType decides the display name and typecol_box code. Codes 1, 2,
                            // 3, 5 and 6 are stored as the same string; 4 was handled above.
                            if (ColType == "1")
                            {
                                dr["typecol_name"] = "文本框";
                                dr["typecol_box"] = "1";
                            }
                            else if (ColType == "2")
                            {
                                dr["typecol_name"] = "下拉框";
                                dr["typecol_box"] = "2";
                            }
                            else if (ColType == "3")
                            {
                                dr["typecol_name"] = "候选框";
                                dr["typecol_box"] = "3";
                            }
                            else if (ColType == "5")
                            {
                                dr["typecol_name"] = "多行文本框";
                                dr["typecol_box"] = "5";
                            }
                            else if (ColType == "6")
                            {
                                dr["typecol_name"] = "超链接";
                                dr["typecol_box"] = "6";
                            }
                        }
                        dr["typecol_tab"] = "";
                        dr["typecol_list"] = "";
                        dr["typecol_format"] = "";
                        // These are fixed defaults for every new box, including typecol_no of 10
                        // and the system and grid flags of "1".
                        dr["typecol_rows"] = 120;
                        dr["typecol_cols"] = 70;
                        dr["typecol_sta"] = "1";
                        dr["typecol_width"] = 100;
                        dr["typecol_grid"] = "1";
                        dr["typecol_sys"] = "1";
                        dr["typecol_no"] = 10;
                        DsCustCol.Tables["aop_typecol"].Rows.Add(dr);
                        MyControl.Row = dr;
                        this.myPanel48.Controls.Add(MyControl);
                        // ColType is cleared once used, so a later AddBox with no drag and no new
                        // type choice returns early.
                        this.ColType = "";
                        // Without a target the new box goes last; with one, it is inserted at the
                        // target's index, i.e. just before it.
                        if (callState == null)
                        {
                            this.ColList.Add(MyControl);
                        }
                        else
                        {
                            int Index = callState == null ? 0 : this.ColList.IndexOf(callState as MyBox);
                            this.ColList.Insert(Index, MyControl);
                        }
                        MyControl.Left = 1;
                        this.ResortCol();
                        //让添加的信息框可见
                        if (MyControl.Top > this.myPanel47.Height - MyControl.Height)
                        {
                            // Scrolls when the box would sit below the visible area, leaving 20 px
                            // under it. With Top 500, Height 40 and panel height 400, 500 > 360,
                            // so the scroll position becomes 500+40+20-400 = 160.
                            this.myPanel47.AutoScrollPosition = new System.Drawing.Point(0, MyControl.Top + MyControl.Height + 20 - this.myPanel47.Height);
                        }
                        MyControl.Selected = true;
                        // The checkbox handler is re-run with null arguments after the new box is
                        // selected.
                        myCheckBox2_CheckedChanged(null, null);
                    }
                    // Any pending CheckBox is unchecked and released after both the move and
                    // create paths. The early returns above skip this.
                    if (CheckBox != null)
                    {
                        CheckBox.IsCheck = false;
                        CheckBox = null;
                    }
                }
                else if (callMethod == "SelectBox")
                {
                    // SaveBox runs before the selection changes, including when the same box is
                    // clicked again.
                    this.SaveBox();
                    MyBox MyControl = callState as MyBox;
                    if (this.SelectCtrl != null)
                    {
                        // Clicking the already selected box does nothing further. Any other box
                        // replaces it, and ShowBox receives the new box.
                        if (this.SelectCtrl == MyControl)
                        {
                            return;
                        }
                        else
                        {
                            this.SelectCtrl.Selected = false;
                        }
                    }
                    this.SelectCtrl = MyControl;
                    this.ShowBox(SelectCtrl);
                }
                else if (callMethod == "MoveBox")
                {
                    MyBox MyControl = callState as MyBox;
                    // Records the box being dragged. EnterBox and AddBox read it, and AddBox
                    // clears it after a move.
                    MoveBox = MyControl;
                }
                else if (callMethod == "DelBox")
                {
                    MyBox MyControl = callState as MyBox;
                    // The editor is cleared only when the box being removed is the one shown in
                    // it.
                    if (MyControl.Selected)
                    {
                        this.ShowBox(null);
                    }
                    this.myPanel48.Controls.Remove(MyControl);
                    ColList.Remove(MyControl);
                    // A box whose row was only added in this session is dropped outright. Any
                    // other box is marked ColSta "0" and parked as a StopCard in myPanel58, from
                    // which UseBox can restore it.
                    if (MyControl.Row.RowState != DataRowState.Added)
                    {
                        MyControl.ColSta = "0";
                        StopCard Card = new StopCard();
                        Card.AppShareForm = this;
                        Card.BthBox = MyControl;
                        Card.Dock = DockStyle.Top;
                        this.myPanel58.Controls.Add(Card);
                        Card.Focus();
                        MyControl.ColSta = "0";
                    }
                    else
                    {
                        // Rows.Remove takes the new row out of the table instead of marking it
                        // deleted, so nothing about it remains to be saved. The control is
                        // disposed because nothing refers to it afterward.
                        MyControl.Row.Table.Rows.Remove(MyControl.Row);
                        MyControl.Dispose();
                    }
                    this.SelectCtrl = null;
                    this.ResortCol();
                }
                else if (callMethod == "ClearBox")
                {
                    // Only starts timer1; any clearing happens in its tick handler.
                    this.timer1.Start();
                }
                else if (callMethod == "UseBox")
                {
                    // Reverses DelBox. The parked box gets ColSta "1", goes back to the end of
                    // ColList and into myPanel48, and its StopCard is removed.
                    StopCard Card = callState as StopCard;
                    Card.BthBox.ColSta = "1";
                    this.ColList.Add(Card.BthBox);
                    this.myPanel48.Controls.Add(Card.BthBox);
                    this.myPanel58.Controls.Remove(Card);
                    this.ResortCol();
                    Card.BthBox.Selected = true;
                    // Scrolls the restored box into view using the same arithmetic as when a box
                    // is added.
                    if (Card.BthBox.Top > this.myPanel47.Height - Card.BthBox.Height)
                    {
                        this.myPanel47.AutoScrollPosition = new System.Drawing.Point(0, Card.BthBox.Top + Card.BthBox.Height + 20 - this.myPanel47.Height);
                    }
                    // The StopCard is disposed only after its box has been taken back, since it
                    // holds the reference.
                    Card.Dispose();
                }
            }
            catch (System.Net.WebException ex)
            {
                this.MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
            }
            catch (System.Exception ex)
            {
                //处理异常，记录日志
                this.MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }

        /// <summary>
        /// Set once the goals tab has been initialised, so the handler subscriptions and year list
        /// are built only once.
        /// </summary>
        private bool goalsTabReady;

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // tabPage11 holds the sales targets. Entering it first offers to save pending
                // process-step changes, then runs the one-time setup.
                if (this.tabControl1.SelectedTab == this.tabPage11)
                {
                    //询问是否对生意流程进行保存
                    if (this.DsBusRight != null && this.DsBusRight.GetChanges() != null)
                    {
                        // The default button is the second one (No), so pressing Enter discards
                        // nothing but also saves nothing. Yes saves through button23_Click.
                        if (MessageBox.Show("是否保存对生意流程修改？", "提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            this.button23_Click(null, null);
                        }
                    }

                    // This setup block runs once; later visits skip it.
                    if (DsUser == null && !goalsTabReady)
                    {
                        //加载权限
                        if (WinSrv.IsAdminAuthority(WinSrv.SessionUserID))
                        {
                            // Administrators see the root B30 item and all its descendants. The
                            // [0] index requires such a root in the cache.
                            DataRow dr = Win.WinSrv.ItemCache.Tables["aop_item"].Select("item_parent = '' and type1_type = 'B30'")[0];
                            UserList = dr["item_id"].ToString();
                            UserList = GetIdList(UserList, UserList);
                        }
                        else
                        {
                            // Other users start with their own id, add each user listed in their
                            // aop_itemowns rows, and add every descendant of those users via
                            // GetIdList.
                            UserList = Win.WinSrv.SessionUserID;
                            DsUser = Win.WinSrv.ItemDataGet("aop_itemB12", UserList);
                            for (int j = 0; j < DsUser.Tables["aop_itemowns"].Rows.Count; j++)
                            {
                                if (!UserList.Contains(DsUser.Tables["aop_itemowns"].Rows[j]["itemowns_user"].ToString()))
                                {
                                    UserList += (UserList == "" ? "" : ",") + DsUser.Tables["aop_itemowns"].Rows[j]["itemowns_user"].ToString();
                                }
                                UserList = GetIdList(UserList, DsUser.Tables["aop_itemowns"].Rows[j]["itemowns_user"].ToString());
                            }
                        }
                        // The grid is read-only when the list contains nothing but the current
                        // user, i.e. no other ids were added.
                        this.dataGridView1.ReadOnly = UserList == Win.WinSrv.SessionUserID;
                        // Step editing (myPanel33 and button23) depends only on the session admin
                        // flag, independently of the grid.
                        this.myPanel33.Enabled = this.button23.Enabled = Win.WinSrv.SessionAdmin;
                        this.myButton3.Enabled = !this.dataGridView1.ReadOnly;
                        // The add button is orange when enabled and grey when not. myLabel15 is
                        // shown only when it is disabled.
                        this.myButton3.BackColor = this.myButton3.Enabled ? Color.FromArgb(255, 157, 69) : Color.FromArgb(204, 204, 204);
                        this.myLabel15.Visible = !this.myButton3.Enabled;


                        this.dataGridView1.AutoGenerateColumns = false;
                        dataGridView1.Columns["strName"].ReadOnly = true;
                        dataGridView1.Columns["strPlanType"].ReadOnly = true;
                        dataGridView1.Columns["strYear"].ReadOnly = true;

                        // Fills ten years, from five before the current year to four after. Index
                        // 5 is therefore the current year.
                        for (int i = -5; i < 5; i++)
                        {
                            comboBox1.Items.Add(DateTime.Now.AddYears(i).ToString("yyyy"));
                        }

                        comboBox1.SelectedIndex = 5;
                        comboBox2.SelectedIndex = 0;

                        // The handlers are attached after the initial indices are set, so setup
                        // triggers exactly one load, the SearchInf call below.
                        comboBox1.SelectedIndexChanged += new EventHandler(comboBox1_SelectedIndexChanged);
                        comboBox2.SelectedIndexChanged += new EventHandler(comboBox2_SelectedIndexChanged);
                        goalsTabReady = true;

                        SearchInf();
                    }
                }
                else
                {
                    //询问是否对目标设置进行保存
                    if (this.dtBus.GetChanges() != null)
                    {
                        // Leaving the targets tab for any other tab offers to save dtBus edits,
                        // with No as the default.
                        if (MessageBox.Show("是否保存对目标设置的修改？", "提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            // dtBus rows overwrite the matching dsBusRcd rows, matched by primary
                            // key if the table defines one; columns absent from dsBusRcd are
                            // ignored.
                            dsBusRcd.Tables[0].Merge(this.dtBus, false, MissingSchemaAction.Ignore);

                            Win.WinSrv.ItemDataSet("sales_plan", this.dsBusRcd, false);

                            // After a successful save, dtBus has no pending changes, so the next
                            // tab switch does not ask again.
                            dtBus.AcceptChanges();
                        }
                    }
                }
            }
            catch (System.Net.WebException ex)
            {
                this.MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
            }
            catch (System.Exception ex)
            {
                //处理异常，记录日志
                this.MessageBoxShow(ex.Message, ex.ToString(), false);
            }

        }

        /// <summary>
        /// Appends to strList, depth-first, the ids of every non-deleted descendant of strID in the
        /// item cache, comma-separated, and returns the result. For root A with children B and C,
        /// where B has child D, it returns "A,B,D,C".
        /// </summary>
        string GetIdList(string strList, string strID)
        {
            DataRow[] drs = Win.WinSrv.ItemCache.Tables["aop_item"].Select("item_parent = '" + strID + "' and item_del='0'");
            if (drs.Length > 0)
            {
                for (int i = 0; i < drs.Length; i++)
                {
                    // An id already contained in the list string is neither added nor descended
                    // into. This also stops the recursion from revisiting a branch.
                    if (!strList.Contains(drs[i]["item_id"].ToString()))
                    {
                        strList += (strList == "" ? "" : ",") + drs[i]["item_id"].ToString();
                        strList = GetIdList(strList, drs[i]["item_id"].ToString());
                    }
                }
            }
            return strList;
        }
        /// <summary>
        /// Builds a menu tree under item from the cache, using each menu item's Tag as the parent
        /// id and recursing into every child.
        /// </summary>
        void CreatItem(ToolStripMenuItem item)
        {
            DataRow[] drs = Win.WinSrv.ItemCache.Tables["aop_item"].Select("item_parent = '" + item.Tag.ToString() + "' and item_del='0'");
            if (drs.Length > 0)
            {
                for (int i = 0; i < drs.Length; i++)
                {
                    ToolStripMenuItem tsm = new ToolStripMenuItem();
                    tsm.Text = drs[i]["item_name"].ToString();
                    tsm.Tag = drs[i]["item_id"];
                    item.DropDownItems.Add(tsm);
                    // Each menu item forwards clicks on its own submenu entries, so a click on any
                    // entry reaches tsm_DropDownItemClicked with that entry as ClickedItem.
                    tsm.DropDownItemClicked += new ToolStripItemClickedEventHandler(tsm_DropDownItemClicked);
                    this.CreatItem(tsm);
                }
            }
        }

        /// <summary>
        /// The clicked entry's Tag is an item id. In add mode it becomes a new sales plan row; in
        /// edit mode it replaces the selected strName cell.
        /// </summary>
        void tsm_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            string strId = e.ClickedItem.Tag.ToString();

            if (AddPlan)//添加
            {
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    // Rows are compared on the raw strName value, which holds an item id
                    // (CellFormatting turns it into a name). One id may appear only once per
                    // loaded year and type.
                    if (dataGridView1.Rows[i].Cells["strName"].Value.ToString() == strId)
                    {
                        this.MessageBoxShow(e.ClickedItem.Text + comboBox1.Text + "年" + comboBox2.Text + "已存在！");
                        return;
                    }
                }
                DataRow dr = this.dtBus.NewRow();
                dr["salesplan_itemid"] = e.ClickedItem.Tag.ToString();
                dr["salesplan_id"] = Win.WinSrv.NewGuid;
                dr["salesplan_year"] = comboBox1.Text;
                // The plan type is the combo index plus one. CellFormatting shows "1" as the
                // signing target and anything else as the payment target.
                dr["salesplan_saletype"] = comboBox2.SelectedIndex + 1;
                dr["salesplan_org"] = Win.WinSrv.SessionOrg;

                this.dtBus.Rows.Add(dr);
            }
            else//修改
            {
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    // In edit mode the row being edited is excluded from the duplicate check, so
                    // re-picking its own id is allowed.
                    if (i != dataGridView1.SelectedCells[0].RowIndex && dataGridView1.Rows[i].Cells["strName"].Value.ToString() == strId)
                    {
                        this.MessageBoxShow(e.ClickedItem.Text + comboBox1.Text + "年" + comboBox2.Text + "已存在！");
                        return;
                    }
                }
                dataGridView1.SelectedCells[0].Value = e.ClickedItem.Tag.ToString();
            }

        }

        /// <summary>
        /// Repeats the menu-click logic above for the context menu, with the same add and edit
        /// rules.
        /// </summary>
        void cmsNote_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            string strId = e.ClickedItem.Tag.ToString();

            if (AddPlan)//添加
            {
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    if (dataGridView1.Rows[i].Cells["strName"].Value.ToString() == strId)
                    {
                        this.MessageBoxShow(e.ClickedItem.Text + comboBox1.Text + "年" + comboBox2.Text + "已存在！");
                        return;
                    }
                }
                DataRow dr = this.dtBus.NewRow();
                dr["salesplan_itemid"] = e.ClickedItem.Tag.ToString();
                dr["salesplan_id"] = Win.WinSrv.NewGuid;
                dr["salesplan_year"] = comboBox1.Text;
                dr["salesplan_saletype"] = comboBox2.SelectedIndex + 1;
                dr["salesplan_org"] = Win.WinSrv.SessionOrg;

                this.dtBus.Rows.Add(dr);
            }
            else//修改
            {
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    if (i != dataGridView1.SelectedCells[0].RowIndex && dataGridView1.Rows[i].Cells["strName"].Value.ToString() == strId)
                    {
                        this.MessageBoxShow(e.ClickedItem.Text + comboBox1.Text + "年" + comboBox2.Text + "已存在！");
                        return;
                    }
                }
                dataGridView1.SelectedCells[0].Value = e.ClickedItem.Tag.ToString();
            }
        }

        void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            SearchInf();
        }

        /// <summary>
        /// Shows the wait bar and loads plans off the UI thread. The wait bar is closed in
        /// RunWorkerCompleted.
        /// </summary>
        private void SearchInf()
        {
            this.OpenWaitBar("数据加载中...", 0);
            // The worker receives the id list, the year text and the plan type (combo index plus
            // one) as strings, in that order.
            backgroundWorker1.RunWorkerAsync(new string[] { UserList, comboBox1.Text, (comboBox2.SelectedIndex + 1).ToString() });
        }

        void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            SearchInf();
        }

        /// <summary>
        /// Runs on the worker thread and only replaces dsBusRcd. The grid is rebound in
        /// RunWorkerCompleted, back on the UI thread.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                string[] strPara = e.Argument as string[];
                this.dsBusRcd = new DataSet();
                this.dsBusRcd = Win.WinSrv.ItemDataGet("sales_plan", strPara[0], strPara[1], strPara[2]);
            }
            catch (System.Net.WebException ex)
            {
                this.MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
            }
            catch (System.Exception ex)
            {
                //处理异常，记录日志
                this.MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // The grid edits a copy of the loaded table. dsBusRcd keeps the loaded version,
                // which saves merge into.
                this.dtBus = dsBusRcd.Tables[0].Copy();
                dataGridView1.DataSource = dtBus;
            }
            catch (System.Exception ex)
            {
                this.MessageBoxShow(ex.Message);
            }
            finally
            {
                // The wait bar is closed even when the load failed or the copy threw.
                this.CloseWaitBar();
            }
        }

        /// <summary>
        /// Opens FormBranch in add mode, without blocking. Its Submited event delivers the chosen
        /// user to fbc_Submited.
        /// </summary>
        private void myButton3_Click(object sender, EventArgs e)
        {
            AddPlan = true;
            FormBranch fbc = new FormBranch();
            fbc.Submited += new EventHandler(fbc_Submited);
            fbc.Show(this);
        }

        /// <summary>
        /// Uses the AddPlan value current when the dialog is submitted. The grid-cell click sets it
        /// to false and the add button to true.
        /// </summary>
        private void fbc_Submited(object sender, EventArgs e)
        {
            FormBranch c = sender as FormBranch;
            string strId = c.UserId;

            if (AddPlan)//新增
            {
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    if (dataGridView1.Rows[i].Cells["strName"].Value.ToString() == strId)
                    {
                        this.MessageBoxShow(c.UserName + comboBox1.Text + "年" + comboBox2.Text + "已存在！");
                        return;
                    }
                }
                DataRow dr = this.dtBus.NewRow();
                dr["salesplan_itemid"] = c.UserId;
                dr["salesplan_id"] = Win.WinSrv.NewGuid;
                dr["salesplan_year"] = comboBox1.Text;
                dr["salesplan_saletype"] = comboBox2.SelectedIndex + 1;
                dr["salesplan_org"] = Win.WinSrv.SessionOrg;

                this.dtBus.Rows.Add(dr);
            }
            else//修改行
            {
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    // In edit mode, a duplicate selects the existing row's name cell instead of
                    // showing a message.
                    if (i != dataGridView1.SelectedCells[0].RowIndex && dataGridView1.Rows[i].Cells["strName"].Value.ToString() == strId)
                    {
                        dataGridView1.ClearSelection();
                        dataGridView1.Rows[i].Cells["strName"].Selected = true;
                        return;
                    }
                }
                dataGridView1.SelectedCells[0].Value = c.UserId;
            }
        }

        private void myButton2_Click(object sender, EventArgs e)
        {
            if (NotifyBoxShow("", "确定删除勾选的" + comboBox2.Text + "？", true) == DialogResult.OK)
            {
                // Walks from the last row up, so removing a row does not shift rows that have not
                // been checked yet. Deletions stay local until saved.
                for (int i = dataGridView1.Rows.Count - 1; i >= 0; i--)
                {
                    if (dataGridView1.Rows[i].Cells["strUType"].Value != null && dataGridView1.Rows[i].Cells["strUType"].Value.ToString() == "1"
                        || Equals(dataGridView1.Rows[i].Cells["strUType"].Value, true)) // Mono's check cell stores True, .NET's TrueValue "1"
                    {
                        // Mono's Rows.Remove takes a bound row off the grid only (.NET's deletes it from dtBus): its row is deleted.
                        if (Type.GetType("Mono.Runtime") != null) ((DataRowView)dataGridView1.Rows[i].DataBoundItem).Delete();
                        else dataGridView1.Rows.Remove(dataGridView1.Rows[i]);
                    }
                }
            }
        }

        //保存
        private void myButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Saving merges the edited copy into dsBusRcd and sends the whole set to the
                // server. Deleted and added rows in dtBus carry their row states into the merge.
                this.dsBusRcd.Tables[0].Merge(this.dtBus, false, MissingSchemaAction.Ignore);

                Win.WinSrv.ItemDataSet("sales_plan", this.dsBusRcd, false);

                // Accepting changes only after ItemDataSet returns means a failed save leaves the
                // edits pending and the tab-switch prompt still active.
                this.dtBus.AcceptChanges();

                this.MessageBoxShow("保存成功！");
            }
            catch (System.Net.WebException ex)
            {
                this.MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
            }
            catch (System.Exception ex)
            {
                //处理异常，记录日志
                this.MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }

        /// <summary>
        /// Highlights this button and resets myButton5, then shows tabPage10. Changing SelectedTab
        /// raises tabControl1_SelectedIndexChanged, which may prompt to save targets.
        /// </summary>
        private void btnStep_Click(object sender, EventArgs e)
        {//小步跑                
            this.myButton5.ForeColor = Color.Black;
            this.myButton5.BackColor = Color.FromArgb(242, 242, 242);
            this.myButton5.FlatAppearance.BorderColor = Color.FromArgb(223, 223, 233);

            this.btnStep.ForeColor = System.Drawing.Color.White;
            this.btnStep.BackColor = Color.FromArgb(255, 157, 69); ;
            this.btnStep.FlatAppearance.BorderColor = Color.FromArgb(255, 157, 69);
            this.tabControl1.SelectedTab = tabPage10;
        }

        /// <summary>
        /// Mirror of btnStep_Click: highlights this button and shows tabPage11, which triggers the
        /// step-save prompt and one-time setup.
        /// </summary>
        private void myButton5_Click(object sender, EventArgs e)
        {
            this.btnStep.ForeColor = Color.Black;
            this.btnStep.BackColor = Color.FromArgb(242, 242, 242);
            this.btnStep.FlatAppearance.BorderColor = Color.FromArgb(223, 223, 233);

            this.myButton5.ForeColor = System.Drawing.Color.White;
            this.myButton5.BackColor = Color.FromArgb(255, 157, 69); ;
            this.myButton5.FlatAppearance.BorderColor = Color.FromArgb(255, 157, 69);
            this.tabControl1.SelectedTab = tabPage11;
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only a click on a strName data cell opens the picker in edit mode; header clicks
            // have RowIndex -1.
            if (this.dataGridView1.Columns[e.ColumnIndex].Name == "strName"
               && e.RowIndex >= 0)
            {
                AddPlan = false;
                FormBranch fbc = new FormBranch();
                fbc.Submited += new EventHandler(fbc_Submited);
                fbc.Show(this);
            }
        }

        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (this.dataGridView1.Columns[e.ColumnIndex].Name == "strName")
            {
                // An empty id is shown as is. A non-empty id must exist in the item cache, or
                // dr[0] throws.
                if (e.Value.ToString() == "")
                {
                    return;
                }
                DataRow[] dr = Win.WinSrv.ItemCache.Tables["aop_item"].Select("item_id = '" + e.Value.ToString() + "'");
                e.Value = dr[0]["item_name"].ToString();
            }
            else if (this.dataGridView1.Columns[e.ColumnIndex].Name == "strPlanType")
            {
                // Display-only mapping of the stored plan type; the underlying value stays "1" or
                // another code.
                e.Value = e.Value.ToString() == "1" ? "签单目标" : "回款目标";
            }
            else if (!this.dataGridView1.Columns[e.ColumnIndex].Frozen && e.Value != null)
            {
                try
                {
                    if (e.Value.ToString() == "")
                    {
                        e.Value = 0;
                    }
                    double a = Convert.ToDouble(e.Value.ToString());
                    e.Value = a;
                }
                catch
                {
                    e.Value = 0;
                }
            }
        }

    }
}
