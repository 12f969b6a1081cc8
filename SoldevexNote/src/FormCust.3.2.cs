/*
 * Handles the customer form's actions: posting a quick follow-up note, reminder-date changes,
 * save, save-and-new, delete, close, the note-type menu and a three-level rating panel. A
 * follow-up note is written to the server through WinSrv.ItemDataExe and also added locally, as a
 * row in aop_itemnote and as a PageCustNote2 control in myPan_FollowUpList. Saving first calls
 * bBlog_Click to flush any unsent reply text. It then copies the form fields into row 0 of
 * aop_item, checks the name for duplicates, submits through WinSrv.ItemDataSet with "B22", and
 * notifies newly added sharers in the background. menuStripAddandSave_Click depends on
 * bol_lastSaveSucceeded, which the save handler clears first and sets only at the very end.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Soldevex.Common;
using Soldevex.Note.Properties;
using Soldevex.PendingItems;
using Soldevex.Win;
using System.Threading;

namespace Soldevex.Note
{
    public partial class FormCust : MyForm
    {
        #region 大分类

        /// <summary>
        /// Posts the reply box text as a follow-up note, then saves the next-follow-up date if it
        /// changed. menuStripSave_Click also calls this directly with null arguments, so unsent
        /// text is posted before the main save.
        /// </summary>
        void bBlog_Click(object sender, EventArgs e)
        {
            // The method is also called directly rather than only through a click, so it checks
            // the button state itself.
            if (!this.bBlog.Enabled)
            {
                return;
            }

            // Returning here skips both the note insert and the reminder-date step below.
            if (WinSrv.SessionSpace)
            {
                NotifyBoxShow("", "流量超过,禁止新增", false);
                return;
            }

            string txt = this.txt_ReplyMess.Text.Trim();
            // The placeholder tip text counts as empty, so a box that shows only its hint posts no
            // note.
            if (!string.IsNullOrEmpty(txt) && txt != this.txt_ReplyMess.InsideTextTip)
            {
                // One id keys the server insert, the local row and the new control's Name.
                string id = WinSrv.NewGuid;
                try
                {
                    // Caps the note at 250 characters; a 300-character text keeps its first 250
                    // for both the server and the local row.
                    if (txt.Length > 250)
                    {
                        txt = txt.Substring(0, 250);
                    }
                    string strTitle = txt;
                    strTitle = strTitle.Length > 30 ? strTitle.Substring(0, 30) : strTitle;

                    // Takes the first note type with type1_default '2' and type1_type 'B12'; its
                    // type1_id is the type of the inserted note.
                    DataRow[] rows = WinSrv.ItemCache.Tables["aop_type1"].Select("type1_default ='2' and type1_type='B12'");
                    // The server copy has line breaks turned into <br/>, while the local row's
                    // item_body keeps the raw \r\n text.
                    WinSrv.ItemDataExe("itemnote_ins", new object[] { id, AppID, rows[0]["type1_id"].ToString(), txt.Replace("\r\n", "<br/>"), "0", "", "" });

                    DataRow rowObj = AppDataSet.Tables["aop_itemnote"].NewRow();
                    rowObj["item_id"] = id;
                    rowObj["item_name"] = "";
                    rowObj["item_body"] = txt;
                    rowObj["item_root"] = AppID;
                    rowObj["item_no"] = 10;
                    rowObj["type1_type"] = "B12";
                    rowObj["item_own"] = WinSrv.SessionUserID;
                    rowObj["item_lastdate"] = DateTime.Now;
                    rowObj["item_firstuser"] = WinSrv.SessionUserName;
                    rowObj["item_firstdate"] = DateTime.Now;
                    rowObj["item_warn"] = "0";

                    // Adding the row keeps the local aop_itemnote table in step with the server
                    // insert without a reload.
                    AppDataSet.Tables["aop_itemnote"].Rows.Add(rowObj);

                    // PCNMonthMaxObj is given the new note's date before the control is added;
                    // formNote_OnUpdateFollowUP repeats this same sequence.
                    if (PageCustNote2.PCNMonthMaxObj != null)
                    {
                        //获取最新跟进时间
                        DateTime dtime = DateTime.Parse(rowObj["item_lastdate"].ToString());
                        PageCustNote2.PCNMonthMaxObj.HidderMonth(dtime);
                    }

                    // The control takes the panel's current width and docks to the top. Its Name
                    // is the note id, so it can be found by key in the panel's Controls.
                    PageCustNote2 userctrl_todo = new PageCustNote2(rowObj, this.myPan_FollowUpList.Width);
                    userctrl_todo.Dock = DockStyle.Top;
                    userctrl_todo.Name = rowObj["item_id"].ToString();
                    userctrl_todo.Margin = new Padding(0);
                    // Wires the same three handlers that formNote_OnUpdateFollowUP wires for its
                    // entries.
                    userctrl_todo.OnGetParentWinFouce += new PageCustNote2.GetParentWinFouce(PCN_OnGetParentWinFouce);
                    userctrl_todo.OnDeleteSingleTodo += new PageCustNote2.DeleteSingleTodo(PCN_OnDeleteSingleTodo);
                    userctrl_todo.OnUpdateScrollBody += new PageCustNote2.UpdateScrollBody(PCN_OnUpdateScrollBody);
                    this.myPan_FollowUpList.Controls.Add(userctrl_todo);

                    //刷新页面
                    this.myPan_FollowUpList.AutoSize = true;
                    if (nw != null)
                    {
                        nw.Invoke(AppDataSet);
                    }
                }
                catch (Exception ex)
                {
                    // Errors from the insert or from building the control are shown and swallowed;
                    // the reminder-date step below still runs.
                    base.MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.StackTrace, true);
                }
            }

            // Strips the "下次跟进时间：" prefix to leave the bare date text; an empty result means the
            // reminder is cleared.
            string strRemindDate2 = myTextBox1.Text.Replace("下次跟进时间：", "").Trim();
            // myTextBox1.Tag is the baseline date text; only a difference from it causes a write.
            if (myTextBox1.Tag.ToString() != strRemindDate2)
            {
                // item_warn123 is "1" when a date is present and "0" when cleared; for example, an
                // empty box gives "0" and an empty item_warndate.
                AppDataSet.Tables["aop_item"].Rows[0]["item_warn123"] = strRemindDate2 == "" ? "0" : "1";
                AppDataSet.Tables["aop_item"].Rows[0]["item_warndate"] = strRemindDate2;

                // Sets the Select02 image and starts timer1 before submitting.
                button1.BackgroundImage = global::Soldevex.Note.Properties.Resources.Select02;
                timer1.Start();
                // Passes the whole AppDataSet with "B22", as the save path does, not just the two
                // reminder fields.
                WinSrv.ItemDataSet("B22", AppDataSet, false);
            }

            // The reply box is cleared whether or not a note was posted, including after a failed
            // insert.
            txt_ReplyMess.Focus();
            txt_ReplyMess.Text = string.Empty;
        }


        /// <summary>
        /// Any edit to the name sets bol_IsShow. mypict_Close_Click uses this flag to ask about
        /// saving, and save-and-new resets it.
        /// </summary>
        private void txt_CustomerName_TextChanged(object sender, EventArgs e)
        {
            bol_IsShow = true;
        }

        /// <summary>
        /// Opens a "B2" group picker preselected with the current parent; the chosen group becomes
        /// item_parent.
        /// </summary>
        private void myPanelParent_Click(object sender, EventArgs e)
        {
            string strSelID = AppDataSet.Tables["aop_item"].Rows[0]["item_parent"].ToString();
            FormListGroup fo = new FormListGroup("B2", strSelID, "");
            if (fo.ShowDialog() == DialogResult.OK)
            {
                HashItem Hi = fo.Message as HashItem;
                // An empty Tag on the returned HashItem is the root; moving there is refused and
                // nothing changes.
                if (Hi.Tag == "")
                {
                    base.MessageBoxShow("不允许移到根目录下，请重新选择！");
                    return;
                }
                // Only the local row and the label change here; the new parent is persisted on the
                // next save.
                AppDataSet.Tables["aop_item"].Rows[0]["item_parent"] = Hi.Value;
                myLabelParent.Text = Hi.Text;
            }
        }

        #endregion

        #region 保存

        /// <summary>
        /// Cleared at the start of every menuStripSave_Click and set true only after submit and
        /// AcceptChanges. The save handler returns void and exits early on validation failures, so
        /// this flag is how menuStripAddandSave_Click learns the outcome.
        /// </summary>
        private bool bol_lastSaveSucceeded;

        //保存并新建
        void menuStripAddandSave_Click(object sender, EventArgs e)
        {
            // While bol_isSaveAndAdd is true, the save handler leaves the form open; the flag is
            // reset on both the failure and the success path.
            bol_isSaveAndAdd = true;
            menuStripSave_Click(null, null);
            if (!bol_lastSaveSucceeded)
            {
                bol_isSaveAndAdd = false;
                return;
            }
            // AppID is cleared before FormCust_Load runs again, and then the text fields are
            // blanked directly.
            base.AppID = string.Empty;
            FormCust_Load(null, null);
            tbitemBody.Text = tbitemAddr.Text = string.Empty;
            txt_CustomerName.Text = string.Empty;
            bol_isSaveAndAdd = false;
            // Clears both dirty flags so the fresh form does not prompt to save when closed.
            base.AppIsEditing = bol_IsShow = false;
        }

        /// <summary>
        /// 保存
        /// </summary>
        void menuStripSave_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    bol_lastSaveSucceeded = false;
                    base.OpenWaitBar("正在保存客户,请稍后...", 0);
                    // Save stays disabled while it runs; the finally block below turns it back on
                    // for every exit path.
                    this.menuStripSave.Enabled = false;
                    // Pending reply text is posted first. That call may itself submit a changed
                    // reminder date through ItemDataSet before the main submit.
                    if (bBlog.Enabled) { bBlog_Click(null, null); }

                    base.AppEndEdit();

                    //检测标题名称是否为空
                    string StrItemName = this.txt_CustomerName.Text.Trim();
                    // An empty name or the hint text aborts the save with bol_lastSaveSucceeded
                    // still false.
                    if (StrItemName == "" || StrItemName == this.txt_CustomerName.InsideTextTip)
                    {
                        menuStripSave.Enabled = true;
                        NotifyBoxShow(this.txt_CustomerName.Text, "“客户名称”不能为空", false);
                        return;
                    }

                    //检测名称重复
                    AppDataSet.Tables["aop_item"].Rows[0]["item_name"] = StrItemName;
                    if (new DataRowSrv(AppDataSet.Tables["aop_item"].Rows[0]).IsUpdate("item_name"))
                    {
                        string strMsg = "";
                        string ItemType = AppDataSet.Tables["aop_item"].Rows[0]["item_type"].ToString();
                        str_ItemParent = AppDataSet.Tables["aop_item"].Rows[0]["item_parent"].ToString();
                        // A result of -1 blocks the save and shows strMsg. A result of 0 asks for
                        // confirmation, and Cancel aborts. Any other value continues.
                        int re = WinSrv.ItemNameCheck(StrItemName, ItemType, str_ItemParent, AppID, out strMsg);
                        if (re == -1)
                        {
                            menuStripSave.Enabled = true;
                            NotifyBoxShow(this.txt_CustomerName.Text, "“" + StrItemName + "”重名：" + strMsg, false);
                            return;
                        }
                        else if (re == 0
                            && NotifyBoxShow(this.txt_CustomerName.Text, "“" + StrItemName + "”重名,确认继续？", true) == DialogResult.Cancel)
                        {
                            menuStripSave.Enabled = true;
                            return;
                        }
                    }

                    //检测附加信息
                    AppDataSet.Tables["aop_item"].Rows[0]["item_body"] = this.tbitemBody.Text.Length > 250 ? this.tbitemBody.Text.Substring(0, 250) : this.tbitemBody.Text;
                    AppDataSet.Tables["aop_item"].Rows[0]["item_addr"] = this.tbitemAddr.Text.Length > 150 ? this.tbitemAddr.Text.Substring(0, 150) : this.tbitemAddr.Text;

                    //记录联系人
                    AppDataSet.Tables["aop_item"].Rows[0]["item_to"] =
                          (tsm01.Tag == null ? "" : (((string[])tsm01.Tag)[0] + "-"))
                        + (tsm02.Tag == null ? "" : (((string[])tsm02.Tag)[0] + "-"))
                        + (tsm03.Tag == null ? "" : (((string[])tsm03.Tag)[0] + ""));

                    //保存共享人
                    DataRow[] rows = AppDataSet.Tables["aop_itemowns"].Select("", "itemowns_no");
                    if (rows.Length > 0
                        && AppDataSet.Tables["aop_item"].Rows[0]["item_own"].ToString() != rows[0]["itemowns_user"].ToString())
                    {
                        AppDataSet.Tables["aop_item"].Rows[0]["item_own"] = rows[0]["itemowns_user"];
                    }


                    //检查其他扩展信息
                    int n;
                    int j;
                    string colname;
                    // Each property-panel control whose Name matches an aop_item column supplies
                    // that column's value. A control with no children, or a MyOptionBox, gives its
                    // own Text; otherwise its first child's Text is used. The inner loop stops at
                    // the first match.
                    for (n = 0; n < panelProperty.Controls.Count; n++)
                    {
                        for (j = 0; j < AppDataSet.Tables["aop_item"].Columns.Count; j++)
                        {
                            colname = AppDataSet.Tables["aop_item"].Columns[j].ColumnName;
                            if (panelProperty.Controls[n].Name == colname)
                            {
                                if (panelProperty.Controls[n].Controls.Count == 0
                                    || panelProperty.Controls[n] is MyOptionBox)
                                {
                                    AppDataSet.Tables["aop_item"].Rows[0][colname] = panelProperty.Controls[n].Text;
                                }
                                else if (colname.LastIndexOf("item_int") > -1)
                                {
                                    if (panelProperty.Controls[n].Controls[0].Text.Trim() == string.Empty)
                                    {
                                        panelProperty.Controls[n].Controls[0].Text = "0";
                                    }
                                    AppDataSet.Tables["aop_item"].Rows[0][colname] = panelProperty.Controls[n].Controls[0].Text;
                                }
                                else if (colname.LastIndexOf("item_dec") > -1)
                                {
                                    if (panelProperty.Controls[n].Controls[0].Text.Trim() == string.Empty)
                                    {
                                        panelProperty.Controls[n].Controls[0].Text = "0.0";
                                    }
                                    AppDataSet.Tables["aop_item"].Rows[0][colname] = panelProperty.Controls[n].Controls[0].Text;
                                }
                                else
                                {
                                    AppDataSet.Tables["aop_item"].Rows[0][colname] = panelProperty.Controls[n].Controls[0].Text;
                                }

                                break;
                            }
                        }
                    }

                    //更新时间和更新人
                    if (AppDataSet.HasChanges())
                    {
                        AppDataSet.Tables["aop_item"].Rows[0]["item_lastuser"] = WinSrv.SessionUserName;
                        AppDataSet.Tables["aop_item"].Rows[0]["item_lastdate"] = DateTime.Now;
                    }

                    //保存
                    //没保存之前或把新增加的共享人做消息通知处理（放在保存之前）
                    string strUserIDs = "";
                    for (int i = 0; i < AppDataSet.Tables["aop_itemowns"].Rows.Count; i++)
                    {
                        if (AppDataSet.Tables["aop_itemowns"].Rows[i].RowState == DataRowState.Added
                            && (AppDataSet.Tables["aop_itemowns"].Rows[i]["itemowns_user"].ToString() != WinSrv.SessionUserID))
                        {
                            strUserIDs = strUserIDs + (strUserIDs == "" ? "" : ",") + AppDataSet.Tables["aop_itemowns"].Rows[i]["itemowns_user"].ToString();
                        }
                    }


                    // 提交保存到数据库
                    WinSrv.ItemDataSet("B22", AppDataSet, false);

                    if (strUserIDs.Trim() != "")
                    {
                        // A notice is built only when there are new sharers. It carries AppID, a
                        // title naming the sender, and a timestamp in yyyy/MM/dd HH:mm:ss,
                        // serialized to JSON as msgTxt.
                        ei<string, string, string, string, string, string, string> eim =
                            new ei<string, string, string, string, string, string, string>("", AppID, WinSrv.SessionUserName + "分享给您一位客户", DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"),
                            WinSrv.SessionUserName, "", "");

                        SendNotice model = new SendNotice()
                        {
                            itemID = AppID,
                            msgTxt = JSONHelper.Serialize(eim),
                            extTxt = "",
                            msgType = MsgType.MDcust.GetHashCode(),
                            userID = strUserIDs
                        };
                        // SendMsg returns at once; a failed push does not change the outcome of
                        // the save.
                        SendMsg(model); //发送消息
                    }

                    // The success flag is set last, so an exception at any earlier step leaves it
                    // false.
                    base.OnSubmited();
                    base.AppDataSet.AcceptChanges();
                    bol_lastSaveSucceeded = true;
                    //成功保存
                    if (!bol_isSaveAndAdd)
                    {
                        base.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                }
                catch (Exception ex)
                {
                    // Any exception is shown through NotifyBoxShow and bol_lastSaveSucceeded stays
                    // false.
                    NotifyBoxShow("保存客户", ex.Message, false);
                }

            }
            finally
            {
                // Also runs on the validation returns, so the button and wait bar are always
                // restored.
                menuStripSave.Enabled = true;
                CloseWaitBar();
            }

        }

        /// <summary>
        /// 发送消息处理
        /// </summary>
        /// <param name="model"></param>
        private void SendMsg(SendNotice model)
        {
            // The push runs through the delegate's BeginInvoke, off the UI thread, so the save
            // does not wait for it.
            Action action = delegate
            {
                try
                {
                    WinSrv.JsonPushNotice(JSONHelper.Serialize(model));
                }
                catch (Exception ex)
                {
                    LogHelper.Write(ex);
                    // The error is always logged. The message box is marshalled to the UI thread
                    // with Invoke, and only while the form's handle exists.
                    if (IsHandleCreated)
                    {
                        Invoke((MethodInvoker)delegate
                            {
                                MessageBox.Show(ex.Message);
                            }
                            );
                    }
                }
            };
            action.BeginInvoke(null, null);
        }


        //删除
        private void menuStripDel_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    // Deletion happens only after the user confirms a prompt that shows the
                    // trimmed customer name.
                    if (NotifyBoxShow("", "确定删除：" + this.txt_CustomerName.Text.Trim() + " ?", true) == DialogResult.OK)
                    {
                        base.OpenWaitBar("正在删除,请稍后...", 0);
                        // Only a row already stored on the server is deleted there. A customer
                        // still in the Added state is dropped just by closing the form.
                        if (AppDataSet.Tables["aop_item"].Rows.Count > 0
                            && AppDataSet.Tables["aop_item"].Rows[0].RowState != DataRowState.Added)
                        {
                            WinSrv.ItemDelete(AppID);
                            AppDataSet.Tables["aop_item"].Rows[0].Delete();
                            base.OnSubmited();
                        }
                        // The form closes with OK whether or not a server delete took place.
                        base.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                }
                catch (Exception ex)
                {
                    base.MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.StackTrace, true);
                }
            }
            finally
            {
                base.CloseWaitBar();
            }
        }

        #endregion

        #region 关闭

        private void myPanel21_MouseDown(object sender, MouseEventArgs e)
        {
            base.OnFormMouseMove();
        }


        //关闭
        private void mypict_Close_Click(object sender, EventArgs e)
        {
            try
            {
                // Moving focus to the close button lets the previously focused control finish its
                // leave and validation events before the dirty check.
                this.mypict_Close.Focus();
                // Yes saves, Cancel keeps the form open, and No discards the changes by clearing
                // bol_IsShow.
                if (bol_IsShow || base.AppIsEditing)
                {
                    DialogResult dialogResult = MessageBox.Show("当前客户信息已变更,是否保存？", "记事助手", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
                    if (dialogResult == DialogResult.Yes)
                    {
                        // If bol_IsShow was set, it stays true after this save, so the disposal
                        // block below is skipped and closing is left to the save.
                        menuStripSave_Click(null, null);
                    }
                    else if (dialogResult == DialogResult.Cancel)
                    {
                        return;
                    }
                    else
                    {
                        bol_IsShow = false;
                    }
                }
                if (!bol_IsShow)
                {
                    // The panels are hidden first, then their child controls are removed and
                    // disposed, and only then is the form closed.
                    myDataListContract.Visible = myPanelOwn.Visible = myPanelTag.Visible = panelProperty.Visible = mypan_DotoList.Visible = myPan_FollowUpList.Visible = false;

                    DisponseCtrl(myDataListContract);
                    DisponseCtrl(myPanelOwn);
                    DisponseCtrl(myPanelTag);
                    DisponseCtrl(panelProperty);
                    DisponseCtrl(mypan_DotoList);
                    DisponseCtrl(myPan_FollowUpList);

                    Close();
                }
            }
            catch { }
        }

        /// <summary>
        /// 释放控件内容
        /// </summary>
        /// <param name="CtrolParent"></param>
        private void DisponseCtrl(System.Windows.Forms.Control CtrolParent)
        {
            // Walks backward because each removal shifts later indexes down. Going forward over
            // three children would remove index 0, then the original third child, and skip the
            // second.
            for (int i = CtrolParent.Controls.Count - 1; i >= 0; i--)
            {
                System.Windows.Forms.Control ctrol = CtrolParent.Controls[i];
                CtrolParent.Controls.Remove(ctrol);
                ctrol.Dispose();
            }
        }

        private void myButtonMax_Click(object sender, EventArgs e)
        {
            // Toggles between maximized and normal, then picks the icon for the new state.
            this.WindowState = this.WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
            this.myButtonMax.BackgroundImage = this.WindowState == FormWindowState.Maximized ? global::Soldevex.Note.Properties.Resources.Max02 : global::Soldevex.Note.Properties.Resources.Max01;
            // Centres the label inside mypan_TodoListCount; a 200-wide panel and an 80-wide label
            // give x = 60.
            this.mylab_ShowDotoList.Location = new Point((this.mypan_TodoListCount.Width - this.mylab_ShowDotoList.Width) / 2, this.mylab_ShowDotoList.Location.Y);

        }

        private void myButtonMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }


        #endregion

        #region 修改系别

        /// <summary>
        /// Builds the note-type menu on a thread-pool thread from WinSrv.ItemTypeGet(type). Each
        /// call assigns a new strip to _noteMenuStrip, which mylab_SelectType_MouseDown and
        /// mylab_GJJL_Click read.
        /// </summary>
        void AddNoteFlowItem(string type)
        {
            ThreadPool.QueueUserWorkItem(delegate(object imte)
            {
                DataSet ds = WinSrv.ItemTypeGet(type);
                _noteMenuStrip = new ContextMenuStrip();
                _noteMenuStrip.Items.Clear();
                ToolStripMenuItem tsbtn = new ToolStripMenuItem();
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Only rows with type1_sta "0" are listed.
                        if (ds.Tables[0].Rows[i]["type1_sta"].ToString().Trim() == "0"
                            && ds.Tables[0].Rows[i]["type1_default"].ToString().Trim() != "3")  //3为点击新增
                        {
                            string text = ds.Tables[0].Rows[i]["type1_name"].ToString();
                            string id = ds.Tables[0].Rows[i]["type1_id"].ToString();
                            string dirID = ds.Tables[0].Rows[i]["type1_dir"].ToString();
                            string typeDefault = ds.Tables[0].Rows[i]["type1_default"].ToString();

                            // AddContextMenu returns null for an empty name; such rows are
                            // skipped.
                            tsbtn = AddContextMenu(text, _noteMenuStrip.Items, MenuClicked2);
                            if (tsbtn == null)
                            {
                                continue;
                            }
                            // The Tag packs id|name|dir|default. Readers split it on '|' and use
                            // index 0 as the note type and index 2 as the parent.
                            tsbtn.Tag = string.Join("|", new string[] { id, text, dirID, typeDefault });

                            _noteMenuStrip.Items.Add(tsbtn);

                            // Types whose default is "4" or "5" get a menu item, but it is hidden.
                            if (ds.Tables[0].Rows[i]["type1_default"].ToString().Trim() == "4" || ds.Tables[0].Rows[i]["type1_default"].ToString().Trim() == "5")
                            {
                                //隐藏
                                tsbtn.Visible = false;
                            }
                        }

                    }

                }

                if (tsbtn == null)
                    tsbtn = new ToolStripMenuItem();

            });
        }

        /// <summary>
        /// Opens the note form for each menu item named "跟进笔记". If the menu has no such item yet,
        /// nothing happens.
        /// </summary>
        private void mylab_GJJL_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < _noteMenuStrip.Items.Count; i++)
                {
                    if (_noteMenuStrip.Items[i] is ToolStripMenuItem
                        && _noteMenuStrip.Items[i].Text == "跟进笔记")
                    {
                        string text = _noteMenuStrip.Items[i].Tag.ToString().Split('|')[0].ToString();
                        string itemParent = _noteMenuStrip.Items[i].Tag.ToString().Split('|')[2].ToString();
                        AddRcd(text, itemParent);
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// A left click attaches the menu and shows it at the pointer. Other buttons detach it, so
        /// no menu appears. Before the menu exists, clicks do nothing.
        /// </summary>
        void mylab_SelectType_MouseDown(object sender, MouseEventArgs e)
        {
            if (_noteMenuStrip != null)
            {
                MyLabel temp = sender as MyLabel;
                if (e.Button == MouseButtons.Left)
                {
                    temp.ContextMenuStrip = _noteMenuStrip;
                    _noteMenuStrip.Show(temp, e.X, e.Y);
                }
                else
                {
                    temp.ContextMenuStrip = null;
                }
            }
        }

        /// <summary>
        /// For non-empty text, adds a separator and then the item to cms, so every entry is
        /// preceded by a separator; the callback is wired only when it is given.
        /// </summary>
        private ToolStripMenuItem AddContextMenu(string text, ToolStripItemCollection cms, EventHandler callback)
        {
            if (!string.IsNullOrEmpty(text))
            {
                ToolStripSeparator tssp = new ToolStripSeparator();
                cms.Add(tssp);

                ToolStripMenuItem tsMenu = new ToolStripMenuItem(text);
                if (callback != null)
                {
                    tsMenu.Click += new EventHandler(callback);
                }
                cms.Add(tsMenu);
                return tsMenu;
            }
            return null;
        }

        /// <summary>
        /// Reads the same packed Tag as mylab_GJJL_Click: index 0 is the type and index 2 is the
        /// parent.
        /// </summary>
        private void MenuClicked2(object sender, EventArgs e)
        {
            ToolStripMenuItem temp = sender as ToolStripMenuItem;
            string text = temp.Tag.ToString().Split('|')[0].ToString();
            string itemParent = temp.Tag.ToString().Split('|')[2].ToString();
            AddRcd(text, itemParent);

        }

        void AddRcd(string type, string itemParent)
        {
            // FormNote receives the chosen parent, this customer's AppID and the note type.
            FormNote fon = new FormNote(itemParent, base.AppID, "", type);
            string txt = txt_ReplyMess.Text;
            if (txt.Trim() != "" && txt.Trim() != txt_ReplyMess.InsideTextTip)
            {
                // Carried-over reply text has its line breaks turned into </br>, unlike the <br/>
                // used by bBlog_Click.
                txt = txt.Replace("\r\n", "</br>");
                fon.strNewValue = txt;
            }

            fon.rootname = this.txt_CustomerName.Text.Trim();

            // When FormNote raises OnUpdateFollowUP, formNote_OnUpdateFollowUP adds the result to
            // this form; the note form is shown modeless and owned by this form.
            fon.OnUpdateFollowUP += new FormNote.UpdateFollowUP(formNote_OnUpdateFollowUP);
            fon.Show(this);
        }

        void formNote_OnUpdateFollowUP(DataRow RowObj, TodoModel TM)
        {
            try
            {
                if (TM.strState != "进行中")
                {
                    if (PageCustNote2.PCNMonthMaxObj != null)
                    {
                        //获取最新跟进时间
                        DateTime dtime = DateTime.Parse(RowObj["item_lastdate"].ToString());
                        PageCustNote2.PCNMonthMaxObj.HidderMonth(dtime);
                    }

                    PageCustNote2 userctrl_todo = new PageCustNote2(RowObj, this.myPan_FollowUpList.Width);
                    userctrl_todo.Dock = DockStyle.Top;
                    userctrl_todo.Name = RowObj["item_id"].ToString();
                    userctrl_todo.Margin = new Padding(0);
                    userctrl_todo.OnGetParentWinFouce += new PageCustNote2.GetParentWinFouce(PCN_OnGetParentWinFouce);
                    userctrl_todo.OnDeleteSingleTodo += new PageCustNote2.DeleteSingleTodo(PCN_OnDeleteSingleTodo);
                    userctrl_todo.OnUpdateScrollBody += new PageCustNote2.UpdateScrollBody(PCN_OnUpdateScrollBody);
                    this.myPan_FollowUpList.Controls.Add(userctrl_todo);

                    //刷新页面
                    this.myPan_FollowUpList.AutoSize = true;
                }
                else if (TM.strState == "进行中")
                {

                    SingleTodoCtrl docSteDo = new SingleTodoCtrl(TM.strItemID, TM.strTitle, TM.Time_Value);
                    docSteDo.Dock = DockStyle.Top;
                    docSteDo.Name = TM.strItemID;
                    docSteDo.OnUpdateScrollBody += new SingleTodoCtrl.UpdateScrollBody(STC_OnUpdateScrollBody);
                    docSteDo.OnDeleteSingleTodo += new SingleTodoCtrl.DeleteSingleTodo(STC_OnDeleteSingleTodo);
                    this.mypan_DotoList.Controls.Add(docSteDo);

                    // The Tag holds the count; it is joined with "" to make a string and then
                    // parsed. For example, a Tag of 2 becomes 3, and the text becomes "共3条提醒".
                    mylab_ShowDotoList.Tag = int.Parse(mylab_ShowDotoList.Tag + "") + 1;
                    //刷新待办数量
                    mylab_ShowDotoList.Text = "共" + mylab_ShowDotoList.Tag + "条提醒";

                }


                // Copies every column of the incoming row by name, as a string, into a new local
                // row, but sets item_root to this form's AppID. aop_itemnote must have each column
                // of the source table.
                DataRow t = AppDataSet.Tables["aop_itemnote"].NewRow();
                DataTable r = RowObj.Table;
                for (int j = 0; j < r.Columns.Count; j++)
                {
                    if (r.Columns[j].ColumnName != "item_root")
                    {
                        t[r.Columns[j].ColumnName] = RowObj[r.Columns[j].ColumnName].ToString();
                    }
                    else
                    {
                        t[r.Columns[j].ColumnName] = base.AppID;
                    }
                }
                AppDataSet.Tables["aop_itemnote"].Rows.Add(t);
                //刷新页面
                txt_ReplyMess.Focus();
                txt_ReplyMess.Text = string.Empty;
                if (nw != null)
                {
                    nw.Invoke(AppDataSet);
                }
            }
            catch (Exception ex)
            {
                base.MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.StackTrace, true);
            }
        }

        #endregion
        /// <summary>
        /// Clicking the panel takes focus away from any edit box.
        /// </summary>
        private void myPanel7_MouseClick(object sender, MouseEventArgs e)
        {
            ((MyPanel)sender).Focus();
        }

        private void myPanel5_MouseDown(object sender, MouseEventArgs e)
        {
            // The x position picks a level: under 16 is 3, 16 to 31 is 2, and 32 or more is 1.
            // Clicking the level already selected clears it to "0" and shows g000; for example,
            // x=20 with Tag "2" clears it, while with Tag "3" it gives 2.
            if (e.X < 16)
            {
                if (myPanel5.Tag.ToString() == "3")
                {
                    this.myPanel5.Tag = "0";
                    myPanel5.BackgroundImage = Resources.g000;
                }
                else
                {
                    // The Tag is stored as an int here but as the string "0" when cleared; every
                    // reader uses ToString, which yields the same text.
                    this.myPanel5.Tag = 3;
                }
            }
            else if (e.X < 32)
            {
                if (myPanel5.Tag.ToString() == "2")
                {
                    this.myPanel5.Tag = "0";
                    myPanel5.BackgroundImage = Resources.g000;
                }
                else
                {
                    this.myPanel5.Tag = 2;
                }
            }
            else
            {
                if (myPanel5.Tag.ToString() == "1")
                {
                    this.myPanel5.Tag = "0";
                    myPanel5.BackgroundImage = Resources.g000;
                }
                else
                {
                    this.myPanel5.Tag = 1;
                }
            }
            // The chosen level is written as text to item_no of row 0 in the dataset's first
            // table.
            AppDataSet.Tables[0].Rows[0]["item_no"] = this.myPanel5.Tag.ToString();


        }

        /// <summary>
        /// On leave, the image shows the committed level (3 g100, 2 g110, 1 g111, otherwise g000).
        /// myLabel5.Tag is synced to that level, so the next hover redraws only on a real change.
        /// </summary>
        private void myPanel5_MouseLeave(object sender, EventArgs e)
        {
            if (myPanel5.Tag != null)
            {
                if (myPanel5.Tag.ToString() == "3")
                {
                    myPanel5.BackgroundImage = Resources.g100;
                }
                else if (myPanel5.Tag.ToString() == "2")
                {
                    myPanel5.BackgroundImage = Resources.g110;
                }
                else if (myPanel5.Tag.ToString() == "1")
                {
                    myPanel5.BackgroundImage = Resources.g111;
                }
                else
                {
                    myPanel5.BackgroundImage = Resources.g000;

                }
                myLabel5.Tag = myPanel5.Tag;
            }
            else
            {
                myPanel5.BackgroundImage = Resources.g000;
                myLabel5.Tag = "0";
            }
        }

        /// <summary>
        /// Previews a level while hovering, using the same x bands as the click. myLabel5.Tag
        /// records the hovered level, so the image is replaced only when the band changes.
        /// </summary>
        private void myPanel5_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.X < 16)
            {
                if (myLabel5.Tag.ToString() != "3")
                {
                    myLabel5.Tag = "3";
                    myPanel5.BackgroundImage = Resources.g100;
                }

            }
            else if (e.X < 32)
            {
                if (myLabel5.Tag.ToString() != "2")
                {
                    myLabel5.Tag = "2";
                    myPanel5.BackgroundImage = Resources.g110;
                }
            }
            else
            {
                if (myLabel5.Tag.ToString() != "1")
                {
                    myLabel5.Tag = "1";
                    myPanel5.BackgroundImage = Resources.g111;
                }
            }

        }
    }


}
