/*
 * Handles the commands of the customer editing form: adding follow-up notes, saving, deleting,
 * closing, choosing a parent, setting a priority flag, building and using the note-type menu, and
 * reordering owners. Every handler reads and writes the form's AppDataSet, whose aop_item table
 * holds the customer in its first row while aop_itemnote and aop_itemowns hold its notes and
 * owners. Saving first calls bBlog_Click so a typed note is stored before the item, then pushes
 * AppDataSet through WinSrv.ItemDataSet and accepts the changes. AddNoteFlowItem builds
 * _noteMenuStrip on a thread-pool thread, and the label and menu handlers later read it and route
 * a chosen type to AddRcd and FormNote, whose OnUpdateFollowUP callback adds the resulting row and
 * control back on this form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Soldevex.Common;
using Soldevex.Win;
using System.Drawing;
using System.Diagnostics;
using Soldevex.Note.Properties;
using Soldevex.PendingItems;
using System.Threading;
namespace Soldevex.Note
{
    public partial class FormCust : MyForm
    {

        /// <summary>
        /// 新增跟进笔记
        /// </summary>
        private void bBlog_Click(object sender, EventArgs e)
        {
            // Returns early when the button is disabled, whether the call comes from a click or
            // directly from menuStripSave_Click with null arguments.
            if (bBlog.Enabled == false)
            {
                return;
            }
            // When WinSrv.SessionSpace is true, the return leaves the whole method, so neither the
            // note nor the next-follow-up date below is saved.
            if (WinSrv.SessionSpace == true)
            {
                NotifyBoxShow("", "流量超过,禁止新增");
                return;
            }

            string str_ReplyMess = this.txt_ReplyMess.Text.Trim();
            // A note is only written when the box holds text other than its placeholder
            // InsideTextTip; otherwise the method skips straight to the follow-up date handling.
            if ((!string.IsNullOrEmpty(str_ReplyMess)) && str_ReplyMess != this.txt_ReplyMess.InsideTextTip)
            {
                // The same id is used for the server insert, the local row and the control name,
                // which keeps the three linked.
                string str_id = WinSrv.NewGuid;
                try
                {
                    //判断笔记内容是否超出250个字符
                    if (str_ReplyMess.Length > 250)
                    {
                        // Example: a 300-character note is cut to its first 250 characters before
                        // it is sent and stored locally.
                        str_ReplyMess = str_ReplyMess.Substring(0, 250);
                    }
                    string lawything = str_ReplyMess;
                    lawything = lawything.Length > 30 ? lawything.Substring(0, 30) : lawything;
                    // Looks up the cached type whose type1_default is '2' and whose type1_type is
                    // B12. drlist[0] expects at least one such row; an empty result raises an
                    // exception that the catch below reports.
                    DataRow[] drlist = WinSrv.ItemCache.Tables["aop_type1"].Select("type1_default ='2' and type1_type='B12'");
                    // The server insert happens first. Line breaks become <br/> only in the body
                    // sent here, while the local row below keeps the raw text.
                    WinSrv.ItemDataExe("itemnote_ins", new object[] { str_id, AppID, drlist[0]["type1_id"].ToString(), str_ReplyMess.Replace("\r\n", "<br/>"), "0", "", "" });

                    // Mirrors the inserted note as a local row so the follow-up list and
                    // OnWinAddComments listeners see it without a reload.
                    DataRow dr_ItemNote = AppDataSet.Tables["aop_itemnote"].NewRow();
                    dr_ItemNote["item_id"] = str_id;
                    dr_ItemNote["item_name"] = "";
                    dr_ItemNote["item_body"] = str_ReplyMess;
                    dr_ItemNote["item_root"] = AppID;
                    dr_ItemNote["item_no"] = 10;
                    dr_ItemNote["type1_type"] = "B12";
                    dr_ItemNote["item_own"] = WinSrv.SessionUserID;
                    dr_ItemNote["item_lastdate"] = DateTime.Now;
                    dr_ItemNote["item_firstuser"] = WinSrv.SessionUserName;
                    dr_ItemNote["item_firstdate"] = DateTime.Now;
                    dr_ItemNote["item_warn"] = "0";
                    // The new row stays in the Added state, so AppDataSet.HasChanges reports true
                    // until AcceptChanges runs at the end of menuStripSave_Click.
                    AppDataSet.Tables["aop_itemnote"].Rows.Add(dr_ItemNote);
                    // PCNMonthMaxObj is a static member of PageCustNote2; when it is set, it
                    // receives the new note's date before the new control is created.
                    if (PageCustNote2.PCNMonthMaxObj != null)
                    {
                        // The date makes a string round trip: DateTime.Parse reads back the value
                        // written into item_lastdate above.
                        DateTime dt = DateTime.Parse(dr_ItemNote["item_lastdate"].ToString());
                        PageCustNote2.PCNMonthMaxObj.HidderMonth(dt);
                    }
                    PageCustNote2 pcn = new PageCustNote2(dr_ItemNote, myPan_FollowUpList.Width);
                    pcn.Dock = DockStyle.Top;
                    pcn.Name = dr_ItemNote["item_id"].ToString();
                    pcn.Margin = new Padding(0);
                    // These three handlers let the note control call back into this form;
                    // formNote_OnUpdateFollowUP repeats the same wiring for notes created in
                    // FormNote.
                    pcn.OnGetParentWinFouce += PCN_OnGetParentWinFouce;
                    pcn.OnDeleteSingleTodo += PCN_OnDeleteSingleTodo;
                    pcn.OnUpdateScrollBody += PCN_OnUpdateScrollBody;
                    this.myPan_FollowUpList.Controls.Add(pcn);
                    myPan_FollowUpList.AutoSize = true;
                    // Listeners receive the whole AppDataSet, including the row just added.
                    if (OnWinAddComments != null)
                    {
                        OnWinAddComments(AppDataSet);
                    }
                }
                catch (Exception ex)
                {
                    // Failures of the type lookup or the server insert land here, so no local row
                    // or control is added, but the follow-up date step below still runs.
                    MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.StackTrace);
                }
            }
            // myTextBox1 shows the date after a fixed prefix, and its Tag holds the last saved
            // value. The item is only rewritten when the stripped text differs from that Tag.
            // Example: a text of just the prefix gives an empty strTime, which clears the
            // reminder.
            string strTime = myTextBox1.Text.Replace("下次跟进时间：", "").Trim();
            if (myTextBox1.Tag.ToString() != strTime)
            {
                // An empty date sets item_warn123 to '0' and stamps item_warndate with the current
                // time. A date string gets a fixed 08:00:00 appended and the flag '1'.
                AppDataSet.Tables["aop_item"].Rows[0]["item_warn123"] = (strTime == "" ? "0" : "1");
                AppDataSet.Tables["aop_item"].Rows[0]["item_warndate"] = (strTime == "" ? DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") : strTime+" 08:00:00");
                button1.BackgroundImage = Resources.Select02;
                timer1.Start();
                // Saves the item at once with code B22, a false flag and an empty argument array.
                // This differs from the two-argument call in menuStripSave_Click.
                WinSrv.ItemDataSet("B22", AppDataSet, false, new object[0]);
            }
            // Runs on every path past the SessionSpace check, including a failed insert, so the
            // typed text is cleared even when no note was stored.
            txt_ReplyMess.Focus();
            txt_ReplyMess.Text = string.Empty;
        }
        /// <summary>
        /// 客户名称 值变化
        /// </summary>
        private void txt_CustomerName_TextChanged(object sender, EventArgs e)
        {
            // bol_IsShow marks unsaved changes. mypict_Close_Click reads it to decide whether to
            // ask about saving, and tsmSet_Click and menuStripAddandSave_Click also set or reset
            // it.
            bol_IsShow = true;
        }


        /// <summary>
        /// 选择父项
        /// </summary>
        private void myPanelParent_Click(object sender, EventArgs e)
        {
            // The current item_parent value is handed to FormListGroup together with the code B2.
            string str_ParentData = AppDataSet.Tables["aop_item"].Rows[0]["item_parent"].ToString();

            FormListGroup frm = new FormListGroup("B2", str_ParentData, "");
            if (frm.ShowDialog() == DialogResult.OK)
            {
                HashItem data_temp = frm.Message as HashItem;
                // A chosen entry with an empty Tag counts as the root. It is refused, and
                // item_parent stays unchanged.
                if (data_temp.Tag == "")
                {
                    MessageBoxShow("不允许移到根目录下，请重新选择！");
                    return;
                }
                // Only the in-memory row and the label change here; the new parent reaches the
                // server with the next save.
                AppDataSet.Tables["aop_item"].Rows[0]["item_parent"] = data_temp.Value;
                myLabelParent.Text = data_temp.Text;
            }
        }


        /// <summary>
        /// 保存并继续增加
        /// </summary>
        private void menuStripAddandSave_Click(object sender, EventArgs e)
        {
            // The flag tells menuStripSave_Click to keep the form open after a successful save.
            bol_isSaveAndAdd = true;
            menuStripSave_Click(null, null);
            // menuStripSave_Click reaches AcceptChanges only on success. Pending changes therefore
            // mean the save stopped on an empty or duplicate name, a cancelled prompt or an
            // exception, and the form is left as it is.
            if (AppDataSet.HasChanges())
            {
                bol_isSaveAndAdd = false;
                return;
            }
            // Reloads the form with an empty AppID. Clearing the name box fires
            // txt_CustomerName_TextChanged, which sets bol_IsShow, so both edit flags are reset
            // afterwards to keep the fresh form from counting as changed.
            AppID = string.Empty;
            FormCust_Load(null, null);
            txt_CustomerName.Text = string.Empty;
            bol_isSaveAndAdd = false;
            AppIsEditing = bol_IsShow = false;
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void menuStripSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The finally block re-enables the menu and closes the wait bar, so every early
                // return below restores both as well.
                OpenWaitBar("正在保存客户,请稍后...");
                menuStripSave.Enabled = false;
                //如果不为空--系统默认回车保存
                if (bBlog.Enabled)
                {
                    // The pending note and any follow-up date change are written before the
                    // customer row, so they are part of this save.
                    bBlog_Click(null, null);
                }

                AppEndEdit();
                string str_name = this.txt_CustomerName.Text.Trim();
                // A name equal to the placeholder text counts as empty.
                if (str_name == "" || str_name == this.txt_CustomerName.InsideTextTip)
                {
                    menuStripSave.Enabled = true;
                    NotifyBoxShow(this.txt_CustomerName.Text, "“客户名称”不能为空");
                    return;
                }
                AppDataSet.Tables["aop_item"].Rows[0]["item_name"] = str_name;
                // DataRowSrv wraps the item row. IsUpdate("item_name") decides whether the
                // duplicate check runs, so an unchanged name skips the server lookup.
                DataRowSrv drsrv = new DataRowSrv(AppDataSet.Tables["aop_item"].Rows[0]);
                //如果 客户名称修改  需要验证重复性。
                if (drsrv.IsUpdate("item_name") == true)
                {
                    string str_msg = "";
                    string newValue = AppDataSet.Tables["aop_item"].Rows[0]["item_type"].ToString();
                    // str_ItemParent is a form field, so this assignment also updates the value
                    // that other members of the form read.
                    str_ItemParent = AppDataSet.Tables["aop_item"].Rows[0]["item_parent"].ToString();
                    // ItemNameCheck returns -1 to block the save with its message, or 0 to ask the
                    // user to confirm a duplicate; any other value lets the save continue without
                    // a prompt.
                    int i_NameCheck = WinSrv.ItemNameCheck(str_name, newValue, str_ItemParent, AppID, out str_msg);
                    if (i_NameCheck == -1)
                    {
                        menuStripSave.Enabled = true;
                        NotifyBoxShow(this.txt_CustomerName.Text, "“" + str_name + "”重名：" + str_msg);
                        return;
                    }
                    else if (i_NameCheck == 0)
                    {
                        if (NotifyBoxShow(this.txt_CustomerName.Text, "“" + str_name + "”重名,确认继续？", true) == DialogResult.Cancel)
                        {
                            menuStripSave.Enabled = true;
                            return;
                        }
                    }
                }

                // Owners are sorted by itemowns_no, and the first one becomes item_own. With no
                // owner rows, item_own is left untouched.
                DataRow[] dr = AppDataSet.Tables["aop_itemowns"].Select("", "itemowns_no");
                //根据排序第一个责任人，来设置为主负责人
                if (dr.Length > 0)
                {
                    if (AppDataSet.Tables["aop_item"].Rows[0]["item_own"].ToString() != dr[0]["itemowns_user"].ToString())
                    {
                        AppDataSet.Tables["aop_item"].Rows[0]["item_own"] = dr[0]["itemowns_user"];
                    }
                }
                #region --自定义属性
                // Each entry from the custom property panel writes its value into the item-row
                // column it names.
                List<ResSrv.CustomColumMod> lstComun = ResSrv.GetCustomComunValue(panelProperty);
                for (int i = 0; i < lstComun.Count; i++)
                {
                    AppDataSet.Tables["aop_item"].Rows[0][lstComun[i].strColunmName] = lstComun[i].strColunmValue;
                }
                #endregion
                // The last-user and last-date stamps are only written when something changed, and
                // new note rows count as changes.
                if (AppDataSet.HasChanges() == true)
                {
                    AppDataSet.Tables["aop_item"].Rows[0]["item_lastuser"] = WinSrv.SessionUserName;
                    AppDataSet.Tables["aop_item"].Rows[0]["item_lastdate"] = DateTime.Now;
                }

                //在保存之前，统计出，新加的，责任人，不是自己的，就直接发送一条消息到相应人员
                string userIDs = "";
                // Collects the owners added during this edit (RowState Added) other than the
                // current user, as a comma-separated list such as "u1,u2". This must run before
                // AcceptChanges resets the row states.
                for (int i = 0; i < AppDataSet.Tables["aop_itemowns"].Rows.Count; i++)
                {
                    if (AppDataSet.Tables["aop_itemowns"].Rows[i].RowState == DataRowState.Added)
                    {
                        if (AppDataSet.Tables["aop_itemowns"].Rows[i]["itemowns_user"].ToString() != WinSrv.SessionUserID)
                        {
                            userIDs += (userIDs == "" ? "" : ",") + AppDataSet.Tables["aop_itemowns"].Rows[i]["itemowns_user"].ToString();
                        }
                    }
                }

                // Writes the whole AppDataSet with code B22. An exception here skips the notice,
                // OnSubmited and AcceptChanges, and the catch reports it.
                WinSrv.ItemDataSet("B22", AppDataSet);
                SaveAera();

                //发送分享消息通知
                if (userIDs.Trim() != "")
                {
                    // The anonymous object is serialized to JSON as the message body. Only linkID,
                    // content, time and userName are filled in; the other fields are sent empty.
                    var message = new
                    {
                        displayName = "", //(*分享类型,0：构件（对应prefix=A02），1：任务（对应prefix=A21），2：客户（对应prefix=B20），3：书写一篇微博blog（对应prefix=B22），4：小工具（对应prefix=A99），5：通信录）
                        linkID = AppID, //需要分享的项目ID
                        content = WinSrv.SessionUserName + "分享给您一位客户", //分享内容
                        time = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"),  //分享的时间
                        userName = WinSrv.SessionUserName,  //分享的用户名
                        userID = "",  //分享的用户ID
                        appName = ""
                    };
                    // For an enum, GetHashCode returns its underlying integer, so msgType carries
                    // the numeric value of MsgType.客户分享. userID carries the comma-separated
                    // recipient list.
                    var model = new SendNotice() { itemID = AppID, msgTxt = JSONHelper.Serialize(message), extTxt = "", msgType = MsgType.客户分享.GetHashCode(), userID = userIDs };
                    SendMsg(model);
                }

                // OnSubmited runs while row states are still pending. AcceptChanges then marks
                // every row Unchanged, which menuStripAddandSave_Click reads as success.
                OnSubmited();
                AppDataSet.AcceptChanges();
                // In save-and-add mode the form stays open for the next customer.
                if (bol_isSaveAndAdd == false)
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                NotifyBoxShow("保存客户", ex.Message);
            }
            finally
            {
                menuStripSave.Enabled = true;
                CloseWaitBar();
            }
        }
        /// <summary>
        /// Sends the notice in the background so the save does not wait for it. A failure is logged
        /// and, if the form still has a window handle, shown on the UI thread through Invoke.
        /// </summary>
        private void SendMsg(SendNotice model)
        {
            Action action = () =>
            {
                try
                {
                    WinSrv.JsonPushNotice(JSONHelper.Serialize(model));
                }
                catch (Exception ex)
                {
                    LogHelper.Write(ex);
                    if (this.IsHandleCreated)
                        this.Invoke(new MethodInvoker(() =>
                      {
                          MessageBoxShow(ex.Message);
                      }));
                }
            };
            // Delegate BeginInvoke runs the action asynchronously on a thread-pool thread, and
            // this method returns immediately.
            action.BeginInvoke(null, null);
        }
        /// <summary>
        /// 删除
        /// </summary>
        private void menuStripDel_Click(object sender, EventArgs e)
        {
            try
            {
                if (NotifyBoxShow("", "确定删除：" + txt_CustomerName.Text.Trim() + " ?", true) == DialogResult.OK)
                {
                    OpenWaitBar("正在删除,请稍后...");
                    if (AppDataSet.Tables["aop_item"].Rows.Count > 0)
                    {
                        DataRow dr_Del = AppDataSet.Tables["aop_item"].Rows[0];
                        // A row still in the Added state was never saved, so nothing is deleted on
                        // the server and OnSubmited is not called. The form closes with OK either
                        // way.
                        if (dr_Del.RowState != DataRowState.Added)
                        {
                            // The server delete comes first; if it throws, the local row stays and
                            // the form remains open while the catch reports the error.
                            WinSrv.ItemDelete(AppID);
                            dr_Del.Delete();
                            OnSubmited();
                        }
                    }
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.StackTrace);
            }
            finally
            {
                CloseWaitBar();
            }
        }

        /// <summary>
        /// 拖动窗口，带FormBorderStyle=None
        /// </summary>
        private void myPanel21_MouseDown(object sender, MouseEventArgs e)
        {
            OnFormMouseMove();
        }

        /// <summary>
        /// 关闭功能
        /// </summary>
        private void mypict_Close_Click(object sender, EventArgs e)
        {
            try
            {
                mypict_Close.Focus();//触发表格的离开事件
                //客户名称不为空，实行保存
                if (bol_IsShow == true || AppIsEditing)
                {
                    // Yes runs the save, which closes the form on success. Cancel keeps the form
                    // open. No drops the changes by clearing bol_IsShow. After Yes, the cleanup
                    // below runs only if bol_IsShow was already false.
                    DialogResult dr = MessageBox.Show("当前客户信息已变更,是否保存？", "客户管理", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                    if (dr == DialogResult.Yes)
                    {
                        menuStripSave_Click(null, null);
                    }
                    else if (dr == DialogResult.Cancel)
                    {
                        return;
                    }
                    else
                    {
                        bol_IsShow = false;
                    }
                }
                if (bol_IsShow == false)
                {
                    // The panels are hidden first, then emptied, and their children are disposed
                    // before Close.
                    myDataListContract.Visible = myPanelOwn.Visible=myPanelTag.Visible = panelProperty.Visible = mypan_DotoList.Visible = myPan_FollowUpList.Visible = false;
                    DisponseCtrl(myDataListContract);
                    DisponseCtrl(myPanelOwn);
                    DisponseCtrl(myPanelTag);
                    DisponseCtrl(panelProperty);
                    DisponseCtrl(mypan_DotoList);
                    DisponseCtrl(myPan_FollowUpList);
                    this.Close();
                }
            }
            catch
            {}
        }
        //销毁控件
        void DisponseCtrl(Control CtrolParent)
        {
            // Walks backwards because each Remove shifts the later children down, which a forward
            // loop would skip. Example: with three children it removes index 2, then 1, then 0.
            for (int i = CtrolParent.Controls.Count - 1; i >= 0; i--)
            {
                Control ctrl = CtrolParent.Controls[i];
                CtrolParent.Controls.Remove(ctrl);
                ctrl.Dispose();
            }
        }

        /// <summary>
        /// 点击最大化按钮事件
        /// </summary>
        private void myButtonMax_Click(object sender, EventArgs e)
        {
            this.WindowState = this.WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
            // The image follows the state just set: Max02 when maximized, Max01 otherwise.
            this.myButtonMax.BackgroundImage = this.WindowState == FormWindowState.Maximized ? Resources.Max02 : Resources.Max01;
            //设置左上角 待办数量（共0条提醒）位置
            mylab_ShowDotoList.Location = new Point(((mypan_TodoListCount.Width - mylab_ShowDotoList.Width) / 2), mylab_ShowDotoList.Location.Y);
        }

        /// <summary>
        /// 点击最小化按钮事件
        /// </summary>
        private void myButtonMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }


        /// <summary>
        /// 初始化笔记类型
        /// </summary>
        /// <param name="type"></param>
        private void AddNoteFlowItem(string type)
        {
            // All of the work runs on a thread-pool thread. The menu is rebuilt from
            // WinSrv.ItemTypeGet(type) and stored in _noteMenuStrip, which mylab_GJJL_Click and
            // mylab_SelectType_MouseDown later read.
            System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback((imte) =>
            {
                DataSet ds = WinSrv.ItemTypeGet(type);
                // A new strip replaces any earlier one, so the Clear that follows acts on an empty
                // collection.
                _noteMenuStrip = new ContextMenuStrip();
                _noteMenuStrip.Items.Clear();
                ToolStripMenuItem tmi = new ToolStripMenuItem();
                // The three fixed entries come first. 跟进笔记 and 日程待办 get their Tag later from
                // matching type rows, and 生意机会 gets the marker "C", which MenuClicked2 routes to
                // myPictureBox3_Click.
                tmi = AddContextMenu("跟进笔记", _noteMenuStrip.Items, MenuClicked2);
                _noteMenuStrip.Items.Add(tmi);
                ToolStripMenuItem tmi2 = new ToolStripMenuItem();
                tmi2 = AddContextMenu("日程待办", _noteMenuStrip.Items, MenuClicked2);
                _noteMenuStrip.Items.Add(tmi2);//日程待办
                var tmi3 = new ToolStripMenuItem();
                tmi3 = AddContextMenu("生意机会", _noteMenuStrip.Items, MenuClicked2);
                _noteMenuStrip.Items.Add(tmi3);
                tmi3.Tag = "C";
                ToolStripSeparator tssep = new ToolStripSeparator();
                _noteMenuStrip.Items.Add(tssep);
                ToolStripMenuItem tmiE = new ToolStripMenuItem();
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Only rows with type1_sta '0' and a type1_default other than '3' produce
                        // entries.
                        if (ds.Tables[0].Rows[i]["type1_sta"].ToString().Trim() == "0" && ds.Tables[0].Rows[i]["type1_default"].ToString().Trim() != "3")
                        {
                            string txtback = ds.Tables[0].Rows[i]["type1_name"].ToString();
                            string strid = ds.Tables[0].Rows[i]["type1_id"].ToString();
                            string strType = ds.Tables[0].Rows[i]["type1_dir"].ToString();
                            string strType1 = ds.Tables[0].Rows[i]["type1_default"].ToString();
                            tmiE = AddContextMenu(txtback, _noteMenuStrip.Items, MenuClicked2);
                            // The Tag format is id|name|dir|default, for example "id|name|dir|2".
                            // MenuClicked2 and mylab_GJJL_Click split it and read parts 0, 2 and
                            // 3.
                            tmiE.Tag = string.Join("|", new string[] { strid, txtback, strType, strType1 });
                            // Rows with default '4' or '2' are not added as entries of their own;
                            // their Tag moves onto the fixed 日程待办 or 跟进笔记 item, and a later
                            // matching row overwrites an earlier one.
                            if (ds.Tables[0].Rows[i]["type1_default"].ToString().Trim() == "4") //如果是日程待办，则，把类型分配给，日程待办存放类型，不显示
                            {
                                tmi2.Tag = tmiE.Tag;
                            }
                            else if (ds.Tables[0].Rows[i]["type1_default"].ToString().Trim() == "2") //如果是跟进笔记，则默认把type1_default ==2 的 类型 赋值tag
                            {
                                tmi.Tag = tmiE.Tag;//tmiE可能为空
                            }
                            else
                            {
                                _noteMenuStrip.Items.Add(tmiE);//tmiE可能为空
                            }
                            // Entries with default '5' are still created but made invisible.
                            if (ds.Tables[0].Rows[i]["type1_default"].ToString().Trim() == "5")
                            {
                                tmiE.Visible = false;
                            }
                        }
                    }
                }
                if (tmiE == null)
                {
                    tmiE = new ToolStripMenuItem();
                }
            }));
        }
        /// <summary>
        /// 跟进笔记
        /// </summary>
        private void mylab_GJJL_Click(object sender, EventArgs e)
        {
            try
            {
                // Every item whose text is 跟进笔记 opens a note. If that item received no Tag,
                // Tag.ToString throws and the catch shows the message.
                for (int j = 0; j < _noteMenuStrip.Items.Count; j++)
                {
                    //显示默认类型	如果是跟进笔记 将类型填上，而且自动满足条件,没有类型连接项也要自动创建并且传入父项的type
                    if (_noteMenuStrip.Items[j] is ToolStripMenuItem && _noteMenuStrip.Items[j].Text == "跟进笔记")
                    {
                        // Part 0 of the Tag is the type id and part 2 is the type1_dir value; they
                        // are passed to AddRcd in that order.
                        string itemParent = _noteMenuStrip.Items[j].Tag.ToString().Split(new char[] { '|' })[0].ToString();
                        string type = _noteMenuStrip.Items[j].Tag.ToString().Split(new char[] { '|' })[2].ToString();
                        AddRcd(itemParent, type);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message + ex.StackTrace);

            }

        }
        /// <summary>
        /// 类型选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mylab_SelectType_MouseDown(object sender, MouseEventArgs e)
        {
            if (_noteMenuStrip != null)
            {
                // A left click attaches the menu and shows it at the mouse position. Any other
                // button detaches it, so no menu opens through the ContextMenuStrip property.
                MyLabel sndLb = sender as MyLabel;
                //左勾选事件显示菜单
                if (e.Button == MouseButtons.Left)
                {
                    sndLb.ContextMenuStrip = _noteMenuStrip;
                    _noteMenuStrip.Show(sndLb, e.X, e.Y);
                }
                else
                {
                    sndLb.ContextMenuStrip = null;
                }
            }
        }
        private ToolStripMenuItem AddContextMenu(string text, ToolStripItemCollection cms, EventHandler callback)
        {
            // Returns null for null or empty text; otherwise returns a new item with the callback
            // attached to Click.
            if (!string.IsNullOrEmpty(text))
            {
                ToolStripMenuItem tmi = new ToolStripMenuItem(text);
                if (callback != null)
                {
                    tmi.Click += callback;
                }
                return tmi;
            }
            return null;
        }
        private void MenuClicked2(object sender, EventArgs e)
        {
            ToolStripMenuItem tsi = sender as ToolStripMenuItem;
            // Items without a Tag do nothing. This covers 跟进笔记 or 日程待办 when no matching type row
            // was loaded.
            if (tsi.Tag == null)
                return;
            //生意机会 特殊情况另外处理
            if (tsi.Tag.ToString() == "C")
            {
                myPictureBox3_Click(null, null);
                return;
            }
            string itemParent = tsi.Tag.ToString().Split(new char[] { '|' })[0].ToString();
            string type = tsi.Tag.ToString().Split(new char[] { '|' })[2].ToString();
            string type1_default = tsi.Tag.ToString().Split(new char[] { '|' })[3].ToString();
            // A type with default '4' goes to myPictureBox2_Click instead of opening FormNote.
            if (type1_default == "4") //如果是日程待办，此处执行特殊点击事件
            {
                myPictureBox2_Click(null, null);
                return;
            }
            AddRcd(itemParent, type);
        }
        private void AddRcd(string type, string itemParent)
        {
            // FormNote receives itemParent as its first argument and type as its fourth, together
            // with the customer's AppID.
            FormNote frm2 = new FormNote(itemParent, AppID, "", type);
            string strText = txt_ReplyMess.Text;
            // Text typed in the reply box is carried over with line breaks turned into </br>;
            // placeholder text is not carried over.
            if (strText.Trim() != "" && strText.Trim() != this.txt_ReplyMess.InsideTextTip)
            {
                strText = strText.Replace("\r\n", "</br>");
                frm2.strNewValue = strText;
            }
            frm2.rootname = this.txt_CustomerName.Text.Trim();
            //代办结束后，增加笔记信息
            frm2.OnUpdateFollowUP += formNote_OnUpdateFollowUP;
            // Shown modeless with this form as owner; the result comes back through
            // OnUpdateFollowUP.
            frm2.Show(this);
        }
        /// <summary>
        /// 待办新增结束后,返回数据到datarow中
        /// </summary>
        /// <param name="RowObj"></param>
        private void formNote_OnUpdateFollowUP(DataRow RowObj, TodoModel TM)
        {
            try
            {
                //事项办结
                if (TM.strState != "进行中")
                {
                    //过滤非当月日期
                    if (PageCustNote2.PCNMonthMaxObj != null)
                    {
                        DateTime dt = DateTime.Parse(RowObj["item_lastdate"].ToString());
                        PageCustNote2.PCNMonthMaxObj.HidderMonth(dt);
                    }
                    PageCustNote2 pcn = new PageCustNote2(RowObj, myPan_FollowUpList.Width);
                    pcn.Dock = DockStyle.Top;
                    pcn.Name = RowObj["item_id"].ToString();
                    pcn.Margin = new Padding(0);
                    pcn.OnGetParentWinFouce += PCN_OnGetParentWinFouce;//获取父控件焦点
                    pcn.OnDeleteSingleTodo += PCN_OnDeleteSingleTodo;//移除Todo控件
                    pcn.OnUpdateScrollBody += PCN_OnUpdateScrollBody;//更新滚动条
                    this.myPan_FollowUpList.Controls.Add(pcn);
                    myPan_FollowUpList.AutoSize = true;
                }
                else
                {
                    SingleTodoCtrl STC = new SingleTodoCtrl(TM.strItemID, TM.strTitle, TM.Time_Value);
                    STC.Dock = DockStyle.Top;
                    STC.Name = TM.strItemID;
                    STC.OnUpdateScrollBody += STC_OnUpdateScrollBody;
                    STC.OnDeleteSingleTodo += STC_OnDeleteSingleTodo;
                    this.mypan_DotoList.Controls.Add(STC);
                    // The count lives in the label's Tag and is reparsed each time. Example: Tag 2
                    // becomes 3, and the label reads 共3条提醒. A non-numeric Tag makes int.Parse
                    // throw into the catch.
                    mylab_ShowDotoList.Tag = int.Parse(mylab_ShowDotoList.Tag + "") + 1;
                    mylab_ShowDotoList.Text = "共" + mylab_ShowDotoList.Tag + "条提醒";
                }               
                // In both branches the returned row is copied into aop_itemnote column by column
                // as strings, with item_root forced to AppID so the note belongs to this customer.
                // A column that aop_itemnote lacks makes the indexer throw.
                DataRow dr_ItemNote = AppDataSet.Tables["aop_itemnote"].NewRow();
                DataTable dt_ItemNote = RowObj.Table;
                for (int i = 0; i < dt_ItemNote.Columns.Count; i++)
                {
                    if (dt_ItemNote.Columns[i].ColumnName != "item_root")
                    {
                        dr_ItemNote[dt_ItemNote.Columns[i].ColumnName] = RowObj[dt_ItemNote.Columns[i].ColumnName].ToString();
                    }
                    else
                    {
                        dr_ItemNote[dt_ItemNote.Columns[i].ColumnName] = AppID;
                    }
                }                              
                AppDataSet.Tables["aop_itemnote"].Rows.Add(dr_ItemNote);        
                txt_ReplyMess.Focus();
                // The reply text was already passed to FormNote, so the box is cleared here.
                txt_ReplyMess.Text = string.Empty;
                if (OnWinAddComments != null)
                {
                    OnWinAddComments(AppDataSet);
                }
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.StackTrace);
            }
        }
        /// <summary>
        /// 让点击的panel获取焦点
        /// </summary>
        private void myPanel7_MouseClick(object sender, MouseEventArgs e)
        {
            //踢掉游标
            (sender as MyPanel).Focus();
        }
        /// <summary>
        /// 鼠标点击事件
        /// </summary>
        private void myPanel5_MouseDown(object sender, MouseEventArgs e)
        {
            // The panel is split by X into three zones: below 16 selects 3, 16 to 31 selects 2,
            // and the rest selects 1. Clicking the zone that is already selected resets the level
            // to "0" and shows the empty image.
            if (e.X < 16)
            {
                if (myPanel5.Tag.ToString() == "3")
                {
                    myPanel5.Tag = "0";
                    myPanel5.BackgroundImage = Resources.g000;
                }
                else
                {
                    // Levels are stored as int and resets as string; every check calls
                    // Tag.ToString(), so both forms compare the same way.
                    myPanel5.Tag = 3;
                }

            }
            else if (e.X < 32)
            {
                if (myPanel5.Tag.ToString() == "2")
                {
                    myPanel5.Tag = "0";
                    myPanel5.BackgroundImage = Resources.g000;
                }
                else
                {
                    myPanel5.Tag = 2;
                }

            }
            else
            {
                if (myPanel5.Tag.ToString() == "1")
                {
                    myPanel5.Tag = "0";
                    myPanel5.BackgroundImage = Resources.g000;
                }
                else
                {
                    myPanel5.Tag = 1;
                }
            }
            //设置优先级排序,默认情况表格重建的时候会对表格进行赋值
            AppDataSet.Tables[0].Rows[0]["item_no"] = myPanel5.Tag.ToString();
        }
        /// <summary>
        /// 鼠标离开事件
        /// </summary>
        private void myPanel5_MouseLeave(object sender, EventArgs e)
        {
            // On leave, the image is restored from the committed level in myPanel5.Tag, and
            // myLabel5.Tag is synced so the next MouseMove starts from that level.
            if (myPanel5.Tag != null)
            {
                if (myPanel5.Tag.ToString() == "3")
                {
                    myPanel5.BackgroundImage = Properties.Resources.g100;//红旗
                }
                else if (myPanel5.Tag.ToString() == "2")
                {
                    myPanel5.BackgroundImage = Properties.Resources.g110;//黄旗
                }
                else if (myPanel5.Tag.ToString() == "1")
                {
                    myPanel5.BackgroundImage = Properties.Resources.g111;//绿旗
                }
                else
                {
                    myPanel5.BackgroundImage = Properties.Resources.g000;//空的图
                }
                myLabel5.Tag = myPanel5.Tag;
            }
            else
            {
                myPanel5.BackgroundImage = Properties.Resources.g000;//空的图
                myLabel5.Tag = "0";//空的标志
            }           
        }
        /// <summary>
        /// 鼠标移动到panel5中的时候
        /// </summary>
        private void myPanel5_MouseMove(object sender, MouseEventArgs e)
        {
            // myLabel5.Tag holds the level being previewed, so the image only changes when the
            // pointer crosses into another zone, not on every move.
            if (e.X < 16)   //鼠标移动到旗里表示3
            {
                if (myLabel5.Tag.ToString() != "3")
                {
                    myLabel5.Tag = "3";
                    myPanel5.BackgroundImage = Properties.Resources.g100;//红旗
                }
            }
            else if (e.X < 32)//鼠标移动到感叹树里表示2
            {
                if (myLabel5.Tag.ToString() != "2")
                {
                    myLabel5.Tag = "2";
                    myPanel5.BackgroundImage = Properties.Resources.g110;//黄旗
                }
            }
            else//鼠标移动到道三角里表示1
            {
                if (myLabel5.Tag.ToString() != "1")
                {
                    myLabel5.Tag = "1";
                    myPanel5.BackgroundImage = Properties.Resources.g111;//绿旗
                }
            } 
        }
        /// <summary>
        /// 当某人进行转移客户时,该动作只能发生在第二位,而且列表中仅有两个人时才能做此操作
        /// </summary>
        private void tsmSet_Click(object sender, EventArgs e)
        {
            try
            {
                // cmsOwn.Tag holds the owner label the menu was opened on. menuOwn is taken out
                // first so that it can be put back as the last control.
                MyLinkLabel WenJianLabel = cmsOwn.Tag as MyLinkLabel;
                myPanelOwn.Controls.Remove(menuOwn);
                int CtrlCount = myPanelOwn.Controls.Count, j = 0;
                List<MyLinkLabel> ListOwn = new List<MyLinkLabel>();
                // j only advances past controls that stay, because each Remove shifts the rest
                // down. Every other owner label is taken out, then re-added after the chosen one,
                // so the chosen owner ends up first among the labels.
                for (int i = 0; i < CtrlCount; i++)
                {
                    if (typeof(MyLinkLabel) == myPanelOwn.Controls[j].GetType())
                    {
                        if (myPanelOwn.Controls[j] == WenJianLabel)
                        {
                            j++;
                            continue;
                        }
                        ListOwn.Add((MyLinkLabel)myPanelOwn.Controls[j]);
                        myPanelOwn.Controls.Remove(myPanelOwn.Controls[j]);
                    }
                    else
                    {
                        j++;
                    }
                }
                for (int i = 0; i < ListOwn.Count; i++)
                {
                    myPanelOwn.Controls.Add(ListOwn[i]);
                }
                myPanelOwn.Controls.Add(menuOwn);

                // Finds the chosen owner's row by display name, with single quotes doubled for the
                // Select filter, and the current first owner by sorting on itemowns_no. Example: a
                // chosen owner with number 2 and a first owner with number 1 swap to 1 and 2, and
                // item_own becomes the chosen user.
                DataRow drliWenJianBind = AppDataSet.Tables["aop_itemowns"].Select("itemowns_username='" + WenJianLabel.Text.Replace("'", "''") + "'")[0];
                DataRow drwmBind = AppDataSet.Tables["aop_itemowns"].Select("", "itemowns_no")[0];
                //将对应绑定字段用户名生成，以及替换

                string xhbdzd = drliWenJianBind["itemowns_no"].ToString();
                drliWenJianBind["itemowns_no"] = drwmBind["itemowns_no"].ToString();
                drwmBind["itemowns_no"] = xhbdzd;
                AppDataSet.Tables["aop_item"].Rows[0]["item_own"] = drliWenJianBind["itemowns_user"].ToString();
                //修改
                bol_IsShow = true;
            }
            catch(Exception ex)
            {
                // A missing row makes the [0] index throw, and the error is shown here with the
                // panel already reordered.
                MessageBoxShow(ex.Message);
            }
        }
    }
}
