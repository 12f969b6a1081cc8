/*
 * Handles a project page's task-board actions: moving, deleting, reassigning and re-parenting the
 * tasks selected in the current step list (SelectItem), editing the project's step flow, and
 * several panel and label toggles. The move, delete and re-parent handlers share one pattern. They
 * act on SelectItem.SelectItems, persist each change through the task row, SaveWork or Delete, and
 * write blog entries through WinSrv.ItemDataExe("itemblog_ins", ...). Then they reset the
 * selection, resort, refresh progress with showPace and reselect a neighbour of the last task. The
 * owner handlers rebuild the MplOwn panel and the aop_itemowns table in the same way. Modeless
 * dialogs pair OpenWaitBar with a CloseWaitBar in their Submited handler.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Soldevex.Common;
using Soldevex.PendingItems;
using Soldevex.Win;
using System.Data;
using Soldevex.Note.Properties;
using System.Drawing;

namespace Soldevex.Note
{
    public partial class PageProjectItem : MyControl, IPageItem
    {
        /// <summary>
        /// Maps a reminder choice index (as a string) either to a lead time in minutes or, when
        /// IsName is true, to its display label. For example "4" gives "60", or "提前1小时" with
        /// IsName. Indexes 0 and 1 both give "0" minutes, so "no reminder" and "on time" differ
        /// only by label.
        /// </summary>
        private string GetMoveTime(string strIndex, Boolean IsName = false)
        {
            string result = "0";
            // An empty string is read as index 0 before the Int16 conversion.
            switch (Convert.ToInt16(strIndex == "" ? "0" : strIndex))
            {
                case 0:
                    result = IsName ? "不提醒" : "0";
                    break;
                case 1:
                    result = IsName ? "准时提醒" : "0";
                    break;
                case 2:
                    result = IsName ? "提前10分钟" : "10";
                    break;
                case 3:
                    result = IsName ? "提前30分钟" : "30";
                    break;
                case 4:
                    result = IsName ? "提前1小时" : (60).ToString();
                    break;
                case 5:
                    result = IsName ? "提前1天" : (1440).ToString();
                    break;
                case 6:
                    result = IsName ? "提前3天" : (4320).ToString();
                    break;
                case 7:
                    result = IsName ? "提前一周" : (10080).ToString();
                    break;
                // An index outside 0–7 leaves result at "0", even when IsName is true.
                default:
                    break;

            }

            return result;
        }
        /// <summary>
        /// Moves every selected task of the current list into the step list whose Tag matches the
        /// clicked menu item's Tag. It logs each move and bumps each task's blog count, then
        /// reselects a task near where the last task stood.
        /// </summary>
        private void cmsMoveTo_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // The position of the last task is captured before any removal so a nearby task
                // can be reselected afterwards.
                TaskLink LastTask = SelectItem.LastTask;//目标或者当前任务项
                int MoveToIndex = SelectItem.Items.IndexOf(LastTask);//如果已经持有当前项目
                foreach (TaskList tl in Items)
                {
                    if (tl.Tag.ToString() == e.ClickedItem.Tag.ToString())//转移的项目
                    {
                        // The destination's own selection is cleared so that only the moved tasks
                        // are handled there.
                        tl.ClearSelect();
                        //倒排
                        for (int i = SelectItem.SelectItems.Count - 1; i >= 0; i--)
                        {
                            // Each selected task is unchecked, taken out of the source list and
                            // added to the destination. Two blog entries are written, one on the
                            // task and one on the project.
                            TaskLink tl1 = SelectItem.SelectItems[i];//被选中的要转移的任务
                            tl1.Checked = false;//取消选定
                            SelectItem.Remove(tl1, false);

                            tl.Add(tl1, true);

                            WinSrv.ItemDataExe("itemblog_ins", new object[] { tl1.AppID, WinSrv.SessionUserName + "将此任务从【" + SelectItem.Tittle + "】转移到【" + tl.Tittle + "】。",  8 });
                            WinSrv.ItemDataExe("itemblog_ins", new object[] { AppID, WinSrv.SessionUserName + "将任务“" + LastTask.Text + "”从【" + SelectItem.Tittle + "】转移到【" + e.ClickedItem.Text + "】。", 8 });

                            DataRow dr = tl1.Row;
                            // The blog counter is parsed and incremented locally, then the row is
                            // assigned back through the Row setter to match the two entries just
                            // written.
                            dr["item_blogcount"] = Convert.ToInt16(dr["item_blogcount"].ToString()) + 1;
                            tl1.Row = dr;
                        }
                        // Both lists are resorted only after every task has moved, and the
                        // selection list is replaced rather than cleared in place.
                        tl.Resort();//排序
                        SelectItem.Resort();//排序
                        SelectItem.SelectItems = new List<TaskLink>();//清除当前选定
                        break;
                    }
                }
                if (SelectItem.Items.Count > 0)
                {
                    // Clamps the remembered index into the shrunken list. For example, index 4
                    // with 3 items left becomes 2. Index 0 is never decremented.
                    while (MoveToIndex >= SelectItem.Items.Count && MoveToIndex > 0)
                    {
                        MoveToIndex--;
                    }
                    SelectItem.Items[MoveToIndex].Checked = true;
                    // With no tasks left in the list, OpenTaskId(null) below empties the detail
                    // view instead.
                    OpenTaskId(SelectItem.Items[MoveToIndex]);
                    SelectItem.Items[MoveToIndex].Focus();
                }
                else
                {
                    OpenTaskId(null);
                }
                showPace();
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message);
            }
        }
        /// <summary>
        /// Lays out the step buttons left to right, each overlapping the previous by one pixel so
        /// adjacent borders coincide. For example, widths 100 and 100 give Left values 0 and 99.
        /// </summary>
        private void ReSortMenu()
        {
            int w = 0 ;
            foreach (Button b in StepArry)
            {
                b.Left = w;
                w = w + b.Width-1;
            }
        }
        /// <summary>
        /// Resets every step button to the plain unselected look: full menu height at Top 0, light
        /// grey border and background, black text.
        /// </summary>
        private void ClearMenuColor()
        {
            foreach (Button b in StepArry)
            {
                b.Height = mplMenu.Height;
                b.Top = 0;
                b.FlatAppearance.BorderColor = Color.FromArgb(228, 228, 228);
                b.ForeColor = Color.Black;
                b.BackColor = Color.FromArgb(242, 242, 242);
            }
        }
        private void mplMenu_SizeChanged(object sender, EventArgs e)
        {
        }

        private void tsmRoot_TextChanged(object sender, EventArgs e)
        {
            // Long root captions are cut to their first 8 characters followed by "...".
            if (tsmRoot.Text.Length > 8)
            {
                tsmRoot.Text = tsmRoot.Text.Substring(0, 8) + "...";
            }
        }
        /// <summary>
        /// Lets the user pick a set of owners in FormListGod, then makes them the owners of every
        /// selected task. The owner panel and the aop_itemowns table are rebuilt, each task is
        /// notified, saved and logged.
        /// </summary>
        private void cmsActors_Click(object sender, EventArgs e)
        {
            FormListGod flg = new FormListGod(true);
            string strManager = "";
            if (flg.ShowDialog() == DialogResult.OK)
            {
                // The panel is rebuilt in a fixed order: lblUser first, one link label per chosen
                // person, and btnAdd last.
                MplOwn.Controls.Clear();
                MplOwn.Controls.Add(lblUser);
                DsNote.Tables["aop_itemowns"].Rows.Clear() ;
                // Sort starts at 10 and is raised before each row is added, so the first owner
                // gets 20, the second 30, and so on.
                int sort = 10;
                List<HashItem> hs = flg.Message as List<HashItem>;
                String ss = "";
                foreach (HashItem s in hs)
                {
                    sort += 10;
                    DsNote.Tables["aop_itemowns"].Rows.Add(new object[] { WinSrv.SessionOrg,
                                                                                WinSrv.NewGuid, AppID,
                                                                                s.Value, 
                                                                                sort, 
                                                                                s.Text});

                    MyLinkLabel lkl = new MyLinkLabel();
                    lkl.AutoSize = true;
                    lkl.Font = lblUser.Font;
                    lkl.TextAlign = ContentAlignment.TopLeft;
                    lkl.LinkBehavior = LinkBehavior.HoverUnderline;
                    lkl.Margin = new Padding(4, 4, 0, 0);
                    lkl.Text = s.Text;
                    lkl.Click += new EventHandler(myLabelOwn_Click);
                    lkl.LinkColor = Color.FromArgb(128, 0, 128);
                    MplOwn.Controls.Add(lkl);
                    // Builds two parallel comma-joined strings: strManager holds the chosen values
                    // (ids) and ss holds their display names.
                    strManager = (strManager == "" ? "" : strManager + ",") + s.Value;
                    ss = (ss == "" ? "" : ss + ",") + s.Text;
                }
                MplOwn.Controls.Add(btnAdd);

                foreach (TaskLink tl in SelectItem.SelectItems)
                {
                    // The assignment notice goes out on a background call with userID set to the
                    // full comma-separated id list.
                    SendMsg(new SendNotice()
                    {
                        itemID = tl.AppID,
                        msgTxt = JSONHelper.Serialize(new
                        {
                            Subject = tl.Text,
                            ItemId = tl.AppID,
                            MessageText = WinSrv.SessionUserName + "指派给您一条任务",
                            CreateOn = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"),
                            CreateBy = WinSrv.SessionUserName,
                            SendTo = "",
                            Links = ""
                        }),
                        extTxt = "",
                        msgType = MsgType.Item_Assignee.GetHashCode(),
                        userID = strManager
                    });

                    // The displayed owner uses "、" as separator, while item_own in the row keeps
                    // only the first chosen id.
                    tl.Owner = ss.Replace(",", "、");

                    DataRow dr = tl.Row;
                    dr["item_own"] = strManager.Split(',')[0];
                    tl.Row = dr;
                    // ItemResetOwns receives the whole id list, and the data set's pending changes
                    // are accepted for each task processed.
                    tl.SaveWork("ItemResetOwns", strManager);
                    DsNote.AcceptChanges();
                    WinSrv.ItemDataExe("itemblog_ins", new object[] { tl.AppID, WinSrv.SessionUserName + "将本任务转交给" + ss + "。", 8 });
                    WinSrv.ItemDataExe("itemblog_ins", new object[] { AppID, WinSrv.SessionUserName + "将任务“" + tl.Text + "”转交给负责人" + ss + "。", 8 });
                }
            }

        }

        // 新开一个线程发送消息。  
        private void SendMsg(SendNotice model)
        {
            // Serialises the notice and pushes it on a thread-pool thread via the delegate's
            // BeginInvoke, so the UI thread does not wait for the network.
            try
            {
                Action op2 = new Action(() =>
                {
                    try
                    {
                        // Exceptions from the push itself are caught here inside the background
                        // action, not by the outer catch blocks.
                        WinSrv.JsonPushNotice(JSONHelper.Serialize(model));

                    }
                    catch (Exception ex)
                    {
                        LogHelper.Write(ex);
                        // The error box is marshalled back to the UI thread with Invoke, and only
                        // if the control still has a window handle.
                        if (this.IsHandleCreated)
                        {
                            this.Invoke(new MethodInvoker(() => { MessageBoxShow(ex.Message); }));
                        }
                    }
                });
                // The outer catches cover only failures while building or scheduling the action.
                op2.BeginInvoke(null, null);
            }
            catch (System.Net.WebException webex)
            {
                MessageBoxShow(webex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", webex);
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }

        /// <summary>
        /// Moves the selected tasks to another project chosen in CustomerListPage. The result
        /// string is split on commas; the first part is used as the target project id and the
        /// second as its name in the log text.
        /// </summary>
        private void csmChgPrt_Click(object sender, EventArgs e)
        {
            CustomerListPage cl = new CustomerListPage("");
            cl.MsgType = "61";
            if (cl.ShowDialog() == DialogResult.OK)
            {
                TaskLink LastTask = SelectItem.LastTask;//目标或者当前任务项
                int MoveToIndex = SelectItem.Items.IndexOf(LastTask);//如果已经持有当前项目
                string[] strItem = cl.strResult.Split(',');
                foreach (TaskLink tl1 in SelectItem.SelectItems)//被转移项目，需要更改Root标记
                {
                    // Tasks whose item_parent already equals the target id are skipped.
                    if (tl1.Row["item_parent"].ToString() != strItem[0])
                    {
                        //修改task数据
                        tl1.SaveWork("ItemRootUpdate",strItem[0]);
                        ////进度信息
                        tl1.SaveWork("ItemColumnUpdate", "item_flowto;");
                        // The parent is changed on the server first, the step column is reset with
                        // "item_flowto;", and only then is the local row's parent updated and the
                        // task dropped from this list.
                        tl1.Row["item_parent"] = strItem[0];                        

                        SelectItem.Remove(tl1, false);//清除
                        // Three blog entries record the move: on this project, on the target
                        // project and on the task itself.
                        WinSrv.ItemDataExe("itemblog_ins", new object[] { AppID, 
                                                                          WinSrv.SessionUserName + "将任务“" + 
                                                                          LastTask.Text + "”从项目" + 
                                                                          txtTittle.Text + "中的【" + 
                                                                          SelectItem.Tittle + "】转移到项目" + 
                                                                          strItem[1] + "。", 
                                                                          8 });
                         WinSrv.ItemDataExe("itemblog_ins", new object[] { strItem[0], 
                                                                          WinSrv.SessionUserName + "将任务“" +
                                                                          LastTask.Text + "”从项目" + 
                                                                          txtTittle.Text + "中的【" + 
                                                                          SelectItem.Tittle + "】转移到项目" + 
                                                                          strItem[1] + "。", 
                                                                          8 });
                        WinSrv.ItemDataExe("itemblog_ins", new object[] { tl1.AppID, WinSrv.SessionUserName + "将本任务从项目" + txtTittle.Text + "中的【" + SelectItem.Tittle + "】转移到项目" + strItem[1] + "。", 8 });

                    }
                }

                // After all moves the selection is reset and the list resorted before a neighbour
                // of the last task is reselected with the same clamp as in the move handler.
                SelectItem.SelectItems = new List<TaskLink>();
                SelectItem.Resort();
                showPace();
                if (SelectItem.Items.Count > 0)
                {
                    while (MoveToIndex >= SelectItem.Items.Count && MoveToIndex > 0)
                    {
                        MoveToIndex--;
                    }
                    SelectItem.Items[MoveToIndex].Checked = true;
                    OpenTaskId(SelectItem.Items[MoveToIndex]);
                    // lblBlg.Tag holds the reselected task's blog count, which lblBlg_Click later
                    // passes to formblog.ReBuild.
                    lblBlg.Tag = SelectItem.Items[MoveToIndex].Row["item_blogcount"].ToString();
                }
                else
                {
                    OpenTaskId(null);
                }
                txtBlog.Text = "";

            }

        }

        /// <summary>
        /// After confirmation, deletes the selected tasks that are currently shown and logs each
        /// deletion on the project.
        /// </summary>
        private void tsmDel_Click(object sender, EventArgs e)
        {
            if (NotifyBoxShow("", "确定删除选定的任务?", true) == DialogResult.OK)
            {
                TaskLink LastTask = SelectItem.LastTask;//目标或者当前任务项
                // Uses the slot just after the last task. If that task is not found, IndexOf gives
                // -1, so the slot becomes 0.
                int MoveToIndex = SelectItem.Items.IndexOf(LastTask) + 1;//如果已经持有当前项目
                foreach (TaskLink tl1 in SelectItem.SelectItems)
                {
                    // Selected tasks that are not shown are left in place.
                    if (tl1.Showed)
                    {
                        SelectItem.Delete(tl1, false);//清除
                        WinSrv.ItemDataExe("itemblog_ins", new object[] { AppID, WinSrv.SessionUserName + "将任务“" + LastTask.Text + "”从项目" + txtTittle.Text + "中的【" + SelectItem.Tittle + "】删除。", 8});
                    }
                }

                SelectItem.SelectItems = new List<TaskLink>();
                SelectItem.Resort();
                showPace();
                // The clamp below keeps the target inside the remaining items. For example, slot 5
                // with 4 items left becomes 3.
                if (SelectItem.Items.Count > 0)
                {
                    while (MoveToIndex >= SelectItem.Items.Count && MoveToIndex > 0)
                    {
                        MoveToIndex--;
                    }
                    SelectItem.Items[MoveToIndex].Checked = true;
                    OpenTaskId(SelectItem.Items[MoveToIndex]);
                    lblBlg.Tag = SelectItem.Items[MoveToIndex].Row["item_blogcount"].ToString();
                }
                else
                {
                    OpenTaskId(null);
                }
                txtBlog.Text = "";

            }

        }

        private void txtBlog_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Keeps the end date from falling before the start date. Nothing happens while the end
        /// date reads "未设置" or the start date is empty.
        /// </summary>
        private void lklFirstDate_TextChanged(object sender, EventArgs e)
        {
            if (lklLastDate.Text == "未设置" || lklFirstDate.Text == "")
            {
                return;
            }
            // The start date is kept on myPanel21.Tag with ":00" seconds added.
            myPanel21.Tag = lklFirstDate.Text + ":00";
            // When the end date is empty or earlier than the start, it becomes the start plus one
            // day. The new value is written to the row column named by lklLastDate.Tag, again with
            // ":00" appended.
            if (lklLastDate.Text == "" || (Convert.ToDateTime(lklFirstDate.Text) > Convert.ToDateTime(lklLastDate.Text)))
            {
                lklLastDate.Text = Convert.ToDateTime(lklFirstDate.Text).AddDays(1).ToString("yyyy-MM-dd HH:mm");
                DsNote.Tables[0].Rows[0][lklLastDate.Tag.ToString()] = lklLastDate.Text + ":00";
            }

        }

        /// <summary>
        /// Toggles the reminder flag: it swaps the icon, flips mlbWarn.Enabled, stores "0" or "1"
        /// in item_warn and marks the task as changed.
        /// </summary>
        private void mlbTask_MouseUp(object sender, MouseEventArgs e)
        {
            if (mlbWarn.Enabled)
            {
                mlbTask.Image = Resources.attent01;
                mlbWarn.Enabled = false;
                DsNote.Tables[0].Rows[0]["item_warn"] = "0";
            }
            else
            {
                mlbTask.Image = Resources.attent02;
                mlbWarn.Enabled = true;
                DsNote.Tables[0].Rows[0]["item_warn"] = "1";
            }
            TaskChanged = true;
        }

        private void myPanel5_SizeChanged(object sender, EventArgs e)
        {
        }

        private void TsmFresh_Click(object sender, EventArgs e)
        {
            RefreshTreeNote(true);
        }
        /// <summary>
        /// Makes the current user the sole owner of every selected task. It rebuilds the owner
        /// panel and table the same way as the multi-owner picker, but sends no notices.
        /// </summary>
        private void tsmIdo_Click(object sender, EventArgs e)
        {

            MplOwn.Controls.Clear();
            MplOwn.Controls.Add(lblUser);
            DsNote.Tables["aop_itemowns"].Rows.Clear();
            int sort = 10;
            String strManager = "";
            String ss = "";

            // The HashItem is built from the user name and user id; the id lands in item_own and
            // the name is shown.
            HashItem hi = new HashItem(WinSrv.SessionUserName, WinSrv.SessionUserID);
            sort += 10;
            DsNote.Tables["aop_itemowns"].Rows.Add(new object[] { WinSrv.SessionOrg, WinSrv.NewGuid, AppID, 
                                                                                hi.Value, 
                                                                                sort, 
                                                                                hi.Text});
            
            MyLinkLabel ll = new MyLinkLabel();
            ll.AutoSize = true;
            ll.Font = lblUser.Font;
            ll.TextAlign = ContentAlignment.TopLeft;
            ll.LinkBehavior = LinkBehavior.HoverUnderline;
            ll.Margin = new Padding(4, 4, 0, 0);
            ll.Text = hi.Text;
            ll.Click += new EventHandler(myLabelOwn_Click);
            ll.LinkColor = Color.FromArgb(128, 0, 128);
            MplOwn.Controls.Add(ll);
            strManager = (strManager == "" ? "" : strManager + ",") + hi.Value;
            ss = (ss == "" ? "" : ss + ",") + hi.Text;
            MplOwn.Controls.Add(btnAdd);

            foreach (TaskLink tl in SelectItem.SelectItems)
            {
                tl.Owner = ss.Replace(",", "、");

                DataRow dr = tl.Row;
                dr["item_own"] = strManager.Split(',')[0];
                tl.Row = dr;
                tl.SaveWork("ItemResetOwns", strManager);
                WinSrv.ItemDataExe("itemblog_ins", new object[] { tl.AppID, 
                    WinSrv.SessionUserName + "将本任务转交给负责人" + WinSrv.SessionUserName + "。", 8 });
                WinSrv.ItemDataExe("itemblog_ins", new object[] { AppID, WinSrv.SessionUserName + "将任务“" + tl.Text + "”转交给负责人" + WinSrv.SessionUserName + "。", 8});

            }
            // Pending changes are accepted once, after all selected tasks are saved.
            DsNote.AcceptChanges();
        }
        /// <summary>
        /// Makes the current list's manager the sole owner of every selected task, with the name
        /// looked up from the user cache.
        /// </summary>
        private void tsmMdo_Click(object sender, EventArgs e)
        {
            try
            {
                MplOwn.Controls.Clear();
                MplOwn.Controls.Add(lblUser);
                DsNote.Tables["aop_itemowns"].Rows.Clear();
                int sort = 10;
                String strManager = "";
                String ss = "";

                String strMyOwn = SelectItem.strManager;//负责人
                String strOwnName = WinSrv.ItemCacheUserName(strMyOwn); //负责人姓名

                HashItem hi = new HashItem(strOwnName, strMyOwn);
                sort += 10;

                DsNote.Tables["aop_itemowns"].Rows.Add(new object[] { WinSrv.SessionOrg, WinSrv.NewGuid, AppID,
                                                                                hi.Value, 
                                                                                sort, 
                                                                                hi.Text});
                MyLinkLabel ll = new MyLinkLabel();
                ll.AutoSize = true;
                ll.Font = lblUser.Font;
                ll.TextAlign = ContentAlignment.TopLeft;
                ll.LinkBehavior = LinkBehavior.HoverUnderline;
                ll.Margin = new Padding(4, 4, 0, 0);
                ll.Text = hi.Text;
                ll.Click += new EventHandler(myLabelOwn_Click);
                ll.LinkColor = Color.FromArgb(128, 0, 128);
                MplOwn.Controls.Add(ll);
                strManager = (strManager == "" ? "" : strManager + ",") + hi.Value;
                ss = (ss == "" ? "" : ss + ",") + hi.Text;
                MplOwn.Controls.Add(btnAdd);
                foreach (TaskLink tl in SelectItem.SelectItems)
                {
                    tl.Owner = ss.Replace(",", "、");

                    DataRow dr = tl.Row;
                    // Here the manager id is written and saved directly rather than taken from the
                    // joined list, which holds only that one id.
                    dr["item_own"] = hi.Value;
                    tl.Row = dr;
                    tl.SaveWork("ItemResetOwns", hi.Value);
                    WinSrv.ItemDataExe("itemblog_ins", new object[] { tl.AppID,
                    WinSrv.SessionUserName + "将本任务转交给负责人" + hi.Text + "。", 8 });
                    WinSrv.ItemDataExe("itemblog_ins", new object[] { AppID, 
                        WinSrv.SessionUserName + "将任务“" + tl.Text + "”转交给负责人" + 
                        hi.Text + "。", 8});

                }
                DsNote.AcceptChanges();
            }
            catch (System.Net.WebException webex)
            {
                MessageBoxShow(webex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", webex);
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }
        /// <summary>
        /// Only an administrator or the project's owner (item_own of the first row) may edit the
        /// step flow. Everyone else gets a refusal message.
        /// </summary>
        private void btnSet_MouseClick(object sender, MouseEventArgs e)
        {
            if (WinSrv.IsAdminAuthority(WinSrv.SessionUserID) || this.AppDataSet.Tables[0].Rows[0]["item_own"].ToString().Trim() == WinSrv.SessionUserID)
            {
                FormProjectSet fps = new FormProjectSet();
                fps.strResult = StepList;
                fps.Items = Items;

                Point p = btnSet.PointToScreen(new Point(0, 0));
                // The settings form opens modeless below the button with its right edge 10 pixels
                // inside the button's right edge. The wait bar stays open until fps_Submited
                // closes it.
                fps.Location = new Point(p.X + btnSet.Width - fps.Width - 10, p.Y + 25);
                fps.Submited += new EventHandler(fps_Submited);
                ((MyForm)ParentForm).OpenWaitBar("", 0);
                fps.Show(this);

            }
            else
            {
                MessageBoxShow("你们没有权限设置该项目流程！");
            }


        }
        /// <summary>
        /// Applies the edited step flow after FormProjectSet closes. Deleted steps are removed, new
        /// steps get a button, tab page and TaskList, and existing steps are renamed. The layout is
        /// then refreshed and the first step selected.
        /// </summary>
        void fps_Submited(object sender, EventArgs e)
        {
            ((MyForm)ParentForm).CloseWaitBar();
            FormProjectSet fps = sender as FormProjectSet;
            if (fps.FormReasult)
            {
                IsChanged = true;
                List<String> DelList = fps.DelList;

                // Items, StepArry and the tab pages are parallel lists, so one index removes the
                // same step from all three. Walking backwards keeps the indexes of entries not yet
                // visited valid.
                if (DelList.Count > 0)
                {
                    for (int j = Items.Count-1; j >=0; j--)
                    {
                        if (DelList.Contains(Items[j].Tag.ToString()))
                        {
                            Items.RemoveAt(j);
                            mplMenu.Controls.Remove(StepArry[j]);
                            StepArry.RemoveAt(j);
                            myTabControl1.TabPages.RemoveAt(j);
                        }
                    }
                    IsChanged = true;
                }
                // OrgTag records the tags of the steps that survive, so each entry below is either
                // renamed or created.
                List<String> OrgTag = new List<string>();
                for (int j = 0; j < Items.Count; j++)
                {
                    OrgTag.Add(Items[j].Tag.ToString());
                }
                StepList = fps.strResult;
                this.AppDataSet.Tables[0].Rows[0]["item_flowto"] = StepList;
                // StepList is a ';' separated list of "tag#position#name" entries. Blank entries
                // and entries with fewer than three fields are skipped. For example
                // "a#0#Plan;b#1#Do" with "a" already present renames step 0 and inserts "b" at
                // position 1.
                string[] strArry = StepList.Split(';');
                for (int i = 0; i < strArry.Length; i++)
                {
                    if (strArry[i].Trim() == "")
                    {
                        continue;
                    }
                    string[] s = strArry[i].Trim().Split('#');
                    if (s.Length < 3)
                    {
                        continue;
                    }
                    // The position field is the insertion index used for the button, the list and
                    // the tab page alike.
                    int iPos = Convert.ToInt16(s[1]);
                    if (!OrgTag.Contains(s[0]))
                    {
                        Button sbtnTemp = new Button();
                        sbtnTemp.Text = s[2];
                        
                        sbtnTemp.ImageAlign = ContentAlignment.BottomCenter;
                        sbtnTemp.BackColor = Color.White;
                        sbtnTemp.Width = 100;
                        sbtnTemp.FlatStyle = FlatStyle.Flat;
                        // New step buttons are two pixels taller than the menu and start at Top
                        // -1.
                        sbtnTemp.Height = mplMenu.Height + 2;
                        sbtnTemp.Top = -1;
                        sbtnTemp.FlatAppearance.BorderColor = Color.FromArgb(204, 204, 204);
                        sbtnTemp.FlatAppearance.BorderSize = 1;
                        sbtnTemp.MouseUp += new MouseEventHandler(btnMenu_MouseUp);
                        mplMenu.Controls.Add(sbtnTemp);
                        StepArry.Insert(iPos, sbtnTemp);


                        TabPage NewItemPage = new TabPage("流程" + i.ToString());
                        NewItemPage.BackColor = Color.White;
                        NewItemPage.Tag = s[0];

                        TaskList tmpList = new TaskList();
                        tmpList.Index = i;
                        tmpList.Menu = sbtnTemp;
                        tmpList.strManager = this.AppDataSet.Tables[0].Rows[0]["item_own"].ToString();
                        tmpList.AppDataSet = dsTask;
                        tmpList.ParentList = Items;
                        tmpList.AppShareForm = this;
                        tmpList.Submited += new EventHandler(tlt_Submited);
                        tmpList.strRoot = AppID;
                        tmpList.Tag = s[0];
                        tmpList.lblName.Text = s[2];
                        tmpList.Step = Convert.ToInt16(s[1]);
                        tmpList.Height = MplTask.Height;
                        tmpList.Dock = DockStyle.Fill;
                        Items.Insert(iPos, tmpList);
                        // The list at index i is chained to the one before it through LastTaskList
                        // and NextTaskList.
                        if (i > 0)
                        {
                            Items[i].LastTaskList = Items[i - 1];
                            Items[i - 1].NextTaskList = Items[i];
                        }
                        NewItemPage.Controls.Add(tmpList);
                        myTabControl1.TabPages.Insert(iPos, NewItemPage);
                    }
                    else
                    {
                        // An existing step keeps its controls; only the button text and list
                        // caption change.
                        StepArry[iPos].Text = s[2];
                        Items[iPos].lblName.Text = s[2];

                    }

                }
                Resort();
                ReSortMenu();
                showPace();


                // Selecting the first step button and refreshing the tab brings the view back to a
                // defined state after the rebuild.
                btnMenu_MouseUp(StepArry[0], null);
                myTabControl1_SelectedIndexChanged(null, null);

            }
        }

        private void myPanel14_SizeChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// With Ctrl alone held, KeyChar 1 (Ctrl+A) selects all text and KeyChar 10 (Ctrl+Enter)
        /// posts the blog text.
        /// </summary>
        private void txtBlog_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Control.ModifierKeys == Keys.Control)
            {
                if (e.KeyChar == 1)
                {
                    txtBlog.SelectAll();
                }
                else if (e.KeyChar == 10)
                {
                    // Marking the key handled stops the newline from entering the box. Empty text
                    // or the placeholder tip is not posted.
                    e.Handled = true;
                    if (txtBlog.Text.Trim() == ""|| txtBlog.Text.Trim() == txtBlog.InsideTextTip)
                    {

                        return;

                    }
                    myLinkLabel4_MouseUp(null, null);
                    txtBlog.Text = "";

                }
            }
        }

        private void txtTittle_TextChanged(object sender, EventArgs e)
        {
            //动态显示titlebox的大小
            myLabel1.Text = txtTittle.Text;
            // The title box width follows the width of myLabel1 carrying the same text, plus 20,
            // and myPanel13 sits 20 pixels further right.
            txtTittle.Width = myLabel1.Width + 20;
            myPanel13.Left = txtTittle.Width + 20;
        }

        private void myPanel33_SizeChanged(object sender, EventArgs e)
        {
            lblAtr.Width = myPanel33.Width / 2;
        }

        /// <summary>
        /// lblAtr and lblBlg switch between two panels: opening one hides the other, and the active
        /// label turns orange.
        /// </summary>
        private void lblAtr_Click(object sender, EventArgs e)
        {
            myPanel35.Visible = false;

            myPanel17.Visible = !myPanel17.Visible;
            if (myPanel17.Visible)
            {
                lblBlg.ForeColor = Color.Black;
                lblAtr.ForeColor = Color.FromArgb(255, 157, 69);
            }
            else
            {
                lblAtr.ForeColor = Color.Black;
            }
        }

        private void lblBlg_Click(object sender, EventArgs e)
        {
            myPanel17.Visible = false;

            myPanel35.Visible = !myPanel35.Visible;
            if (myPanel35.Visible)
            {
                formblog.Visible = true;

                // The blog form is rebuilt for the current task using the blog count stored on
                // lblBlg.Tag.
                formblog.ReBuild(LastTaskId, lblBlg.Tag.ToString());

                lblAtr.ForeColor = Color.Black;
                lblBlg.ForeColor = Color.FromArgb(255, 157, 69);
            }
            else
            {
                lblBlg.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Checks every task in the current step list, shown or not.
        /// </summary>
        private void tsmAllCheck_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < SelectItem.Items.Count; i++)
            {
                SelectItem.Items[i].Checked = true;
            }

        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        /// <summary>
        /// Opens the file center modeless, titled with the project name and given the owner, the
        /// upload items and the project id. The wait bar opened here is closed in ffl_Submited.
        /// </summary>
        private void linkLabel1_Click(object sender, EventArgs e)
        {

            FormFile ffl = new FormFile();
            ffl.Text = "文件中心 - " + AppDataSet.Tables[0].Rows[0]["item_name"].ToString();
            ffl.AppShareForm = this;
            ffl.Own = AppDataSet.Tables[0].Rows[0]["item_own"].ToString();
            ffl.Items = UpItem;
            ffl.AppID = AppID;
            ffl.Submited += new EventHandler(ffl_Submited);
            ((MyForm)ParentForm).OpenWaitBar("", 0);
            ffl.Show(this);

        }

        void ffl_Submited(object sender, EventArgs e)
        {
            ((MyForm)ParentForm).CloseWaitBar();
        }

    }
}
