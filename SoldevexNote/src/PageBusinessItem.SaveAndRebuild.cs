/*
 * Edits one business item held in AppDataSet. RebuildPage loads the item, or builds a new aop_item
 * row and an owner row in Add mode, fills the form, sets up the businessStatus flow control and
 * applies rights. Save copies the form back into the first aop_item row and submits the whole data
 * set through WinSrv.ItemDataSet. Contact cards, note cards and to-do controls raise events
 * handled here; the handlers update aop_itemman or aop_itemnote and move controls between
 * myPan_NoteDataList and mypan_DotoList. The to-do count is kept as a number in
 * mylab_ShowDotoList.Tag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows;
using System.Web;
using System.Timers;
using Soldevex.Common;
using Soldevex.Win;
using Soldevex.Note.Properties;
using Soldevex.PendingItems;


namespace Soldevex.Note
{
    public partial class PageBusinessItem : MyControl
    {
        #region 保存
        /// <summary>
        /// When isEdit is false nothing is checked or written and true is returned. Otherwise four
        /// checks run in order: name, amount, date and customer. The first that fails shows a
        /// notice and returns false before the cursor changes.
        /// </summary>
        public bool Save(bool isEdit)
        {
            bool boolean = true;
            if (isEdit)
            {
                // The text box's placeholder (InsideTextTip) counts as an empty name.
                if (string.IsNullOrEmpty(txtName.Text.Trim()) || txtName.Text.Trim() == txtName.InsideTextTip)
                {
                    NotifyBoxShow("系统提示", "“生意名称”不能为空！", false);
                    return false;
                }
                // The amount only has to pass RegExpHelper.IsDoubleNum; the raw text is then
                // stored as is in item_dec1.
                if (!RegExpHelper.IsDoubleNum(txtEstimateAmount.Text.Trim()))
                {
                    NotifyBoxShow("系统提示", "预计金额必须大于0！", false);
                    return false;
                }
                if (string.IsNullOrEmpty(dtpEstimateDate.Text.Trim()))
                {
                    NotifyBoxShow("系统提示", "请输入预计日期！", false);
                    return false;
                }
                if (string.IsNullOrEmpty(lblCus.Text))
                {
                    NotifyBoxShow("系统提示", "请选择客户！", false);
                    return false;
                }

                this.Cursor = Cursors.WaitCursor;
                try
                {
                    AppEndEdit();

                    // Only row 0 of aop_item is written. item_parent comes from the flagged
                    // directory row of businessStatus, item_no from the Tag of pnlImportent, and
                    // item_root/root_name from the Tag and Text of lblCus. A null Tag throws here
                    // and ends in the general catch below.
                    AppDataSet.Tables["aop_item"].Rows[0]["item_name"] = txtName.Text.Trim();
                    AppDataSet.Tables["aop_item"].Rows[0]["item_parent"]   = this.businessStatus.GetFlagDirDataRow["item_id"].ToString();
                    AppDataSet.Tables["aop_item"].Rows[0]["item_dec1"]     = txtEstimateAmount.Text;
                    AppDataSet.Tables["aop_item"].Rows[0]["item_date1"]    = dtpEstimateDate.Value.ToString("yyyy/MM/dd");
                    AppDataSet.Tables["aop_item"].Rows[0]["item_char6"]    = txtCompetitor.Text.Trim();
                    AppDataSet.Tables["aop_item"].Rows[0]["item_body"]     = txtBody.Text.Trim();
                    AppDataSet.Tables["aop_item"].Rows[0]["item_no"]       = pnlImportent.Tag.ToString();
                    AppDataSet.Tables["aop_item"].Rows[0]["item_root"]     = lblCus.Tag.ToString();
                    AppDataSet.Tables["aop_item"].Rows[0]["root_name"]     = lblCus.Text.ToString();
                                        
                    // The last-user and last-date stamps go on row 0 of Tables[0], and only when
                    // the data set reports pending changes.
                    if (AppDataSet.HasChanges())
                    {
                        AppDataSet.Tables[0].Rows[0]["item_lastuser"] = WinSrv.SessionUserName;
                        AppDataSet.Tables[0].Rows[0]["item_lastdate"] = System.DateTime.Now;
                    }

                    // The whole data set is submitted under code "C120". The parent label then
                    // shows the name of the directory the flow control currently flags.
                    WinSrv.ItemDataSet("C120", AppDataSet, false);
                    myLabelParent.Text = this.businessStatus.GetFlagDirDataRow["item_name"].ToString();
                    
                    // AppIsEditing is cleared only after a successful submit, so a failed save
                    // still makes RebuildPage ask about unsaved changes.
                    OnSubmited();
                    AppIsEditing = false;
                }
                catch (System.Net.WebException ex)
                {
                    // WebException is caught before the general Exception because it is more
                    // specific. Both paths return false and report through MessageBoxShow, keyed
                    // by the exception type's GUID.
                    boolean = false;
                    MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
                }
                catch (Exception ex)
                {
                    boolean = false;
                    MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系云帆客服。", ex);
                }
                // Both catches swallow the error, so this line restores the cursor after success
                // and after failure alike.
                this.Cursor = Cursors.Default;
            }
            return boolean;
        }

        /// <summary>
        /// The text of lblEdit acts as the page mode. While it reads "编辑" (Edit) the page is
        /// read-only, nothing is saved and true is returned. Otherwise Save(true) runs. On success
        /// the button goes back to Edit (Tag "0", edit1 icon) and the left-side fields are locked
        /// again.
        /// </summary>
        public bool Save()
        {
            bool success = true;        //保存成功标记
            if (lblEdit.Text != "编辑")
            {
                success = Save(true);
                if (success)
                {
                    lblEdit.Tag = "0";
                    lblEdit.Text = "编辑";
                    lblEdit.Image = Resources.edit1;
                    SetLeftContentEnableEdit(false);
                }
            }
            return success;
        }
        #endregion

        /// <summary>
        /// Reloads the page for appId according to pageStatu. Unsaved edits are offered for saving
        /// first. Then the data is loaded and bound, the status control is set up, editing is
        /// locked where required, and the buttons are enabled or disabled by the user's rights.
        /// </summary>
        public void RebuildPage(string appId)
        {
            try
            {
                if (AppIsEditing)
                {
                    // Choosing OK saves first and, if the save fails, abandons the rebuild so the
                    // edits stay on screen. Any other answer reloads and discards the edits.
                    if (NotifyBoxShow("", "内容有修改，是否保存？", true) == DialogResult.OK)
                    {
                        if (!Save())
                        {
                            return;
                        }
                    }
                }
                // A page left in Save mode has its button label reset to Edit before reloading.
                if (string.IsNullOrEmpty(lblEdit.Text) == false && lblEdit.Text == "保存")
                {
                    lblEdit.Text = "编辑";
                }
                mylab_ShowDotoList.Enabled = true;
                // In Add mode the id passed in is ignored. ItemDataGet is asked for an empty id,
                // and the new row is created further down.
                if (pageStatu == PageStatu.Add)
                {
                    appId = "";
                }
                AppDataSet = WinSrv.ItemDataGet("item_business", appId);
                AppID = appId;
                // The type comes from the loaded row when aop_item holds exactly one row,
                // otherwise from the default type for "C12".
                string iTypeStr = AppDataSet.Tables["aop_item"].Rows.Count == 1 ? AppDataSet.Tables["aop_item"].Rows[0]["item_type"].ToString() : WinSrv.ItemTypeDefault("C12");
                pnlCusContactAdd.Tag = true;//设置是不是第一次文本框获得焦点

                #region 数据绑定

                if (pageStatu == PageStatu.Add)      //DataRow赋值
                {
                    // In Add mode the date picker shows nothing: the custom format is a single
                    // space and the value is OLE date 0. DtpEstimateDate_ValueChanged restores a
                    // visible format once the user picks a date.
                    dtpEstimateDate.Format = DateTimePickerFormat.Custom;
                    dtpEstimateDate.CustomFormat = " ";
                    dtpEstimateDate.Value = DateTime.FromOADate(0);
                    dtpEstimateDate.Text = string.Empty;
                    this.dtpEstimateDate.ValueChanged += new EventHandler(DtpEstimateDate_ValueChanged);

                    // A new item row gets a fresh GUID, which also becomes AppID. It takes its
                    // parent from str_ItemParent as already set on the page, status "1", not
                    // deleted, the current user as owner, and create and update stamps of now.
                    DataRow ItemNewRow = AppDataSet.Tables["aop_item"].NewRow();
                    AppID = WinSrv.NewGuid;
                    ItemNewRow["item_org"] = WinSrv.SessionOrg;
                    ItemNewRow["item_id"] = AppID;
                    ItemNewRow["item_type"] = iTypeStr;
                    ItemNewRow["item_name"] = "";
                    ItemNewRow["item_parent"] = str_ItemParent;
                    ItemNewRow["item_root"] = "";
                    ItemNewRow["item_sta"] = "1";
                    ItemNewRow["item_del"] = "0";
                    ItemNewRow["item_no"] = 0;
                    ItemNewRow["item_warn"] = "0";
                    ItemNewRow["item_own"] = WinSrv.SessionUserID;
                    ItemNewRow["item_firstuser"] = WinSrv.SessionUserName;
                    ItemNewRow["item_firstdate"] = DateTime.Now;
                    ItemNewRow["item_lastuser"] = WinSrv.SessionUserName;
                    ItemNewRow["item_lastdate"] = DateTime.Now;
                    ItemNewRow["item_day"] = DBNull.Value;
                    AppDataSet.Tables["aop_item"].Rows.Add(ItemNewRow);

                    // The owner row is filled by position, so these six values must match the
                    // column order of aop_itemowns: org, new id, item id, user id, 1, user name.
                    AppDataSet.Tables["aop_itemowns"].Rows.Add(new object[] { WinSrv.SessionOrg, WinSrv.NewGuid, AppID, WinSrv.SessionUserID, 1, WinSrv.SessionUserName });
                }
                else
                {
                    // The parent is remembered so that it can be handed to businessStatus as DirID
                    // further down.
                    str_ItemParent = AppDataSet.Tables["aop_item"].Rows[0]["item_parent"].ToString();
                    txtName.Text = AppDataSet.Tables["aop_item"].Rows[0]["item_name"].ToString();
                    if (pageStatu == PageStatu.View)
                    {
                        //显示biz名称
                        lbName.Text = txtName.Text;
                        //显示biz类型
                        String biz_type = AppDataSet.Tables[0].Rows[0]["item_type"].ToString();
                        // Looks up the display name of the item type in the cached aop_type1
                        // table. If nothing matches, the label is left unchanged. Later in this
                        // method the label is overwritten with the directory name anyway.
                        DataRow[] rows = WinSrv.ItemCache.Tables["aop_type1"].Select("type1_id = '" + biz_type + "'");
                        if (rows.Length > 0)
                        {
                            myLabelParent.Text = rows[0]["type1_name"].ToString();
                        }
                    }
                    
                    // The amount is shown with two decimals, so a stored 1500 displays as
                    // "1500.00".
                    txtEstimateAmount.Text = ConvertHelper.ObjectToDecimal(AppDataSet.Tables["aop_item"].Rows[0]["item_dec1"].ToString()).ToString("f2");
                    // The picker keeps its current value when item_date1 is empty. DateTime.Parse
                    // reads the text with the current culture.
                    if (!string.IsNullOrEmpty(AppDataSet.Tables["aop_item"].Rows[0]["item_date1"].ToString()))
                        dtpEstimateDate.Value = DateTime.Parse(AppDataSet.Tables["aop_item"].Rows[0]["item_date1"].ToString());
                    txtCompetitor.Text = AppDataSet.Tables["aop_item"].Rows[0]["item_char6"].ToString();
                    txtBody.Text = AppDataSet.Tables["aop_item"].Rows[0]["item_body"].ToString();

                    #region 下次跟进时间

                    // Only the text before the first space of item_warndate is kept, which drops
                    // the time part of a date-time string. It is shown only when item_warn123 is
                    // "1".
                    string nextFallowup = AppDataSet.Tables["aop_item"].Rows[0]["item_warndate"].ToString().Trim().Split(' ')[0];
                    if (AppDataSet.Tables["aop_item"].Rows[0]["item_warn123"].ToString() == "1")
                    {
                        txtNextFollowData.Tag = nextFallowup;
                        txtNextFollowData.Text = "下次跟进时间：" + nextFallowup;
                    }
                    else
                    {
                        txtNextFollowData.Tag = "";
                        txtNextFollowData.Text = "下次跟进时间：";
                    }
                    #endregion

                    // Fills the contact cards, the to-do and follow-up lists and the B12 notes for
                    // the loaded item.
                    AddContartFun();
                    LoadDotoAndFollowRecordFun();

                    AddNoteFlowItem("B12");

                    // Centres the to-do label across mypan_TodoListCount. A 300-pixel panel and a
                    // 100-pixel label give x = (300 - 100) / 2 = 100.
                    this.mylab_ShowDotoList.Location = new Point((this.mypan_TodoListCount.Width - this.mylab_ShowDotoList.Width) / 2, this.mylab_ShowDotoList.Location.Y);

                    mylab_CreateMan.Text = "创建人：" + AppDataSet.Tables["aop_item"].Rows[0]["item_firstuser"].ToString();
                    mylab_CreateTime.Text = "创建时间：" + AppDataSet.Tables["aop_item"].Rows[0]["item_firstdate"].ToString();
                    mylab_UpdateMan.Text = "更新人员：" + AppDataSet.Tables["aop_item"].Rows[0]["item_lastuser"].ToString();
                    mylab_UpdateTime.Text = "更新时间：" + AppDataSet.Tables["aop_item"].Rows[0]["item_lastdate"].ToString();
                }

                //标签

                LoadCustTagFun();

                #endregion

                // The status control needs its data set, its IsAdd flag and, outside Add mode, its
                // DirID before InitData is called. The selected status is then read back to load
                // the status details.
                directoryDs = WinSrv.ItemListGet("C1");
                this.businessStatus.AppDataSet = directoryDs;
                this.businessStatus.IsAdd = pageStatu == PageStatu.Add;
                if (!this.businessStatus.IsAdd)
                {
                    this.businessStatus.DirID = str_ItemParent;
                }
                this.businessStatus.InitData();
                this.LoadStatusInfo(this.businessStatus.GetSelectedStatu());
                myLabelParent.Text = this.businessStatus.GetFlagDirDataRow["item_name"].ToString();

                // Because && binds tighter than ||, editing is locked in three cases: View mode;
                // Edit mode with status 已结款; or status 签单 with recplan_plantotalamt above 0, in
                // any mode.
                if (pageStatu == PageStatu.View || 
                    (pageStatu == PageStatu.Edit && this.businessStatus.GetSelectedStatu() == MyBusinessFlow.BusinessStatu.已结款 ||
                        this.businessStatus.GetSelectedStatu() == MyBusinessFlow.BusinessStatu.签单 && ConvertHelper.ObjectToDecimal(AppDataSet.Tables["aop_item"].Rows[0]["recplan_plantotalamt"]) > 0.00M))
                {
                    SetLeftContentEnableEdit(false);
                    SetBorderVisible(false);
                }
                bol_IsShow = false;
                AppIsEditing = false;


                #region 按钮权限

                // ItemRight is checked against the parent directory in Add mode and against the
                // item itself otherwise. Right "3" controls the edit button and the importance
                // panel, and "5" controls the owner box. The tag and to-do boxes are disabled only
                // when both "2" and "3" are missing. Apart from lblEdit, these boxes are only ever
                // disabled here, never re-enabled.
                if (pageStatu == PageStatu.Add)
                {
                    if (!WinSrv.ItemRight(str_ItemParent, "5"))
                    {
                        mypan_OwnBox.Enabled = false;
                    }
                }
                else
                {
                    if (!WinSrv.ItemRight(AppID, "3"))
                    {
                        lblEdit.Enabled = false;
                    }
                    else
                    {
                        // Even with edit rights, an item whose status is 已结款 cannot be edited.
                        if (this.businessStatus.GetSelectedStatu() == MyBusinessFlow.BusinessStatu.已结款)
                            lblEdit.Enabled = false;
                        else
                            lblEdit.Enabled = true;
                    }

                    if (!WinSrv.ItemRight(AppID, "3"))
                    {
                        pnlImportent.Enabled = false;
                    }

                    if (!WinSrv.ItemRight(AppID, "5"))
                    {
                        mypan_OwnBox.Enabled = false;
                    }

                    //客户标签
                    if (!WinSrv.ItemRight(AppID, "2") && !WinSrv.ItemRight(AppID, "3"))
                    {
                        mypan_TagBox.Enabled = false;
                        mypan_TodoBox.Enabled = false;
                    }
                }

                #endregion

                
                if (pageStatu == PageStatu.View)
                {
                    // Removing the handler before adding it keeps exactly one LblCus_MouseClick
                    // subscription, however often the page is rebuilt in View mode.
                    lblCus.MouseClick -= LblCus_MouseClick;
                    SetBorderVisible(false);
                    lblCus.MouseClick += LblCus_MouseClick;
                }
                else
                {
                    lblCus.Cursor = Cursors.Arrow;
                }
                // Puts the caret at the start of the name box and gives it focus.
                txtName.Select(0, 0);
                txtName.Focus();


            }
            catch (System.Net.WebException ex)
            {
                // A failure here is only reported, so the page may be left partly filled.
                MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系云帆客服。", ex);
            }
        }

        /// <summary>
        /// txtEstimateDate_ValueChanged事件被调用后 取消自定义格式 
        /// </summary>
        private void DtpEstimateDate_ValueChanged(object sender, EventArgs e)
        {
            // Replacing the blank custom format makes the chosen date visible as year/month/day.
            this.dtpEstimateDate.CustomFormat = "yyyy/MM/dd";

            this.dtpEstimateDate.Text = this.dtpEstimateDate.Value.ToString("yyyy/MM/dd");
        }

        /// <summary>
        /// 设置左侧内容是否可编辑
        /// </summary>
        private void SetLeftContentEnableEdit(bool isEdit)
        {
            // The date picker has no ReadOnly property, so it is disabled instead. The sign-bill
            // panel is switched only while it is visible.
            txtName.ReadOnly = !isEdit;
            txtEstimateAmount.ReadOnly = !isEdit;
            this.dtpEstimateDate.Enabled = isEdit;
         
            txtCompetitor.ReadOnly = !isEdit;
            txtBody.ReadOnly = !isEdit;
            if (this.pnlSignBill.Visible)
            {
                SetControlEdit(this.pnlSignBill, isEdit);
            }
        }

        /// <summary>
        /// Walks the child controls recursively. Types are compared exactly, so subclasses of the
        /// listed types fall to the later branches. MyLabel and MyButton are skipped. Text boxes
        /// toggle ReadOnly, except the one tagged "recplan_totalamt", which always stays read-only.
        /// Containers are searched further, and any other leaf control has its Enabled toggled.
        /// </summary>
        private void SetControlEdit(Control ctl, bool isEdit)
        {
            foreach (Control c in ctl.Controls)
            {
                if (c.GetType() != typeof(Win.MyLabel) && c.GetType() != typeof(Win.MyButton))
                {
                    if (c.GetType() == typeof(TextBox) || c.GetType() == typeof(Win.MyTextBox))
                    {
                        TextBox txt = c as TextBox;
                        if (txt.Tag != null && txt.Tag.ToString() == "recplan_totalamt")
                        {
                            txt.ReadOnly = true;
                        }
                        else
                        {
                            txt.ReadOnly = !isEdit;
                        }
                    }
                    else if (c.GetType() == typeof(Win.MyNumericTextBox))
                    {
                        Win.MyNumericTextBox txt = c as Win.MyNumericTextBox;
                        txt.ReadOnly = !isEdit;
                    }
                    else if (c.HasChildren)
                    {
                        SetControlEdit(c, isEdit);
                    }
                    else
                    {
                        c.Enabled = isEdit;
                    }
                }
            }
        }

        #region 客户联系方式三种情况（没有：显电话添加按钮，只有一个：显示，多个：显示后有栏目打开）
        /// <summary>
        /// 客户联系方式三种情况（没有：显电话添加按钮，只有一个：默认，多个：默认显示+三角）
        /// </summary>
        private void AddContartFun()
        {
            try
            {
                // Cards are rebuilt from scratch each time. Any exception is swallowed, leaving
                // whatever cards were added before it.
                myDataListContract.Controls.Clear();

                // Cards are built for at most the first three rows. Deleted rows are skipped but
                // still count toward the three.
                int addNum = 3;
                if (addNum > AppDataSet.Tables["aop_itemman"].Rows.Count)
                {
                    addNum = AppDataSet.Tables["aop_itemman"].Rows.Count;
                }
                for (int i = 0; i < addNum; i++) //默认添加前3条
                {
                    if (AppDataSet.Tables["aop_itemman"].Rows[i].RowState != DataRowState.Deleted)
                    {
                        userControlItemCard singleCard = new userControlItemCard(AppDataSet.Tables["aop_itemman"].Rows[i], false);
                        // With Dock set to Bottom, each later card stacks above the earlier ones.
                        singleCard.Dock = DockStyle.Bottom;
                        singleCard.Tag = AppDataSet.Tables["aop_itemman"].Rows[i];
                        singleCard.Size = new Size(myDataListContract.Size.Width, singleCard.Size.Height);
                        singleCard.OnDeleteSingleMan += new userControlItemCard.DeleteSingleMan(card_OnDeleteSingleMan);
                        singleCard.OnUpdateSingleMan += new userControlItemCard.UpdateSingleMan(card_OnUpdateSingleMan);
                        myDataListContract.Controls.Add(singleCard);
                    }
                }
                // The expand box appears whenever fewer cards are shown than rows exist. Five rows
                // give three cards and a visible box; two live rows give two cards and a hidden
                // box.
                mypan_OpenCloseBox.Visible = myDataListContract.Controls.Count == AppDataSet.Tables["aop_itemman"].Rows.Count ? false : true;
            }
            catch { }
        }

        /// <summary>
        /// The card's Tag holds its aop_itemman row, and the delete matches on that row's
        /// itemman_id. AcceptChanges runs whether or not IsSave sent the data set under "B22". A
        /// deletion made without IsSave is therefore committed locally and not sent by a later
        /// submit.
        /// </summary>
        private void card_OnDeleteSingleMan(Control ctrl, bool IsSave)
        {
            try
            {
                Common.DataTableSrv ts = new Common.DataTableSrv(AppDataSet.Tables["aop_itemman"]);
                ts.Delete("itemman_id = '" + ((DataRow)ctrl.Tag)["itemman_id"].ToString() + "'");

                if (AppDataSet.HasChanges())
                {
                    AppDataSet.Tables[0].Rows[0]["item_lastuser"] = WinSrv.SessionUserName;
                    AppDataSet.Tables[0].Rows[0]["item_lastdate"] = System.DateTime.Now;
                }
                if (IsSave)
                {
                    WinSrv.ItemDataSet("B22", AppDataSet, false);
                }
                AppDataSet.AcceptChanges();
                myDataListContract.Controls.Remove(ctrl);
                ctrl.Dispose();
            }
            catch (System.Net.WebException ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系云帆客服。", ex);
            }
        }

        /// <summary>
        /// Finds the first aop_itemman row with the same itemman_id and copies every column by name
        /// from rowobj, which must therefore carry all those columns. The data set is then
        /// submitted under "B22" and accepted.
        /// </summary>
        private void card_OnUpdateSingleMan(DataRow rowobj)
        {
            try
            {
                for (int i = 0; i < AppDataSet.Tables["aop_itemman"].Rows.Count; i++)
                {
                    if (AppDataSet.Tables["aop_itemman"].Rows[i]["itemman_id"].ToString() == rowobj["itemman_id"].ToString())
                    {
                        for (int j = 0; j < AppDataSet.Tables["aop_itemman"].Columns.Count; j++)
                        {
                            AppDataSet.Tables["aop_itemman"].Rows[i][AppDataSet.Tables["aop_itemman"].Columns[j].ColumnName] = rowobj[AppDataSet.Tables["aop_itemman"].Columns[j].ColumnName];
                        }
                        break;
                    }
                }

                if (AppDataSet.HasChanges())
                {
                    AppDataSet.Tables[0].Rows[0]["item_lastuser"] = WinSrv.SessionUserName;
                    AppDataSet.Tables[0].Rows[0]["item_lastdate"] = System.DateTime.Now;
                }
                WinSrv.ItemDataSet("B22", AppDataSet, false);
                AppDataSet.AcceptChanges();
            }
            catch (System.Net.WebException ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系云帆客服。", ex);
            }
        }
        #endregion

        #region 三种类型事件
        /// <summary>
        /// Opens FormNote non-modally for this item. Reply text is passed in with line breaks
        /// turned into "&lt;/br&gt;", unless it is blank or the placeholder. The result comes back
        /// through formNote_OnUpdateFollowUP.
        /// </summary>
        private void AddRcd(string type, string itemParent)  // 加备忘类型     B12
        {
            FormNote formNote = new FormNote(itemParent, AppID, "", type);
            string replayMess = txt_ReplyMess.Text;
            if (replayMess.Trim() != "" && replayMess.Trim() != this.txt_ReplyMess.InsideTextTip)
            {
                replayMess = replayMess.Replace("\r\n", "</br>");
                formNote.strNewValue = replayMess;
            }
            formNote.rootname = this.lbName.Text.Trim();
            formNote.OnUpdateFollowUP += new FormNote.UpdateFollowUP(formNote_OnUpdateFollowUP);
            formNote.Show(this);    //Modal后主窗口无法获取焦点

        }

        /// <summary>
        /// A result whose state is not "进行中" becomes a note card in the note list. An in-progress
        /// result becomes a to-do control instead and raises the count. In both cases the row is
        /// copied into aop_itemnote, and winAddCommentsHandler receives the data set.
        /// </summary>
        private void formNote_OnUpdateFollowUP(DataRow RowObj, TodoModel TM)
        {
            try
            {
                if (TM.strState != "进行中")
                {
                    // The shared PageCustNote2.PCNMonthMaxObj, when set, hides the month of the
                    // new note's last date.
                    if (PageCustNote2.PCNMonthMaxObj != null)
                    {
                        DateTime itemLastDate = DateTime.Parse(RowObj["item_lastdate"].ToString());
                        PageCustNote2.PCNMonthMaxObj.HidderMonth(itemLastDate);
                    }
                    PageCustNote2 pcn = new PageCustNote2(RowObj, myPan_NoteDataList.Width);
                    pcn.Dock = DockStyle.Top;
                    pcn.Name = RowObj["item_id"].ToString();
                    pcn.Margin = new Padding(0);
                    pcn.OnGetParentWinFouce += new PageCustNote2.GetParentWinFouce(PCN_OnGetParentWinFouce);
                    pcn.OnDeleteSingleTodo += new PageCustNote2.DeleteSingleTodo(PCN_OnDeleteSingleTodo);
                    pcn.OnUpdateScrollBody += new PageCustNote2.UpdateScrollBody(PCN_OnUpdateScrollBody);
                    myPan_NoteDataList.Controls.Add(pcn);
                    myPan_NoteDataList.AutoSize = true;
                }
                else   //待办
                {
                    SingleTodoCtrl todoctrl = new SingleTodoCtrl(TM.strItemID, TM.strTitle, TM.Time_Value);
                    todoctrl.Dock = DockStyle.Top;
                    todoctrl.Name = TM.strItemID;
                    todoctrl.OnUpdateScrollBody += new SingleTodoCtrl.UpdateScrollBody(STC_OnUpdateScrollBody);
                    todoctrl.OnDeleteSingleTodo += new SingleTodoCtrl.DeleteSingleTodo(STC_OnDeleteSingleTodo);
                    mypan_DotoList.Controls.Add(todoctrl);
                    // The count is read back from Tag by string parse and increased, so a Tag of 2
                    // becomes 3 and the label reads "共3条提醒".
                    mylab_ShowDotoList.Tag = int.Parse("" + mylab_ShowDotoList.Tag) + 1;
                    mylab_ShowDotoList.Text = "共" + mylab_ShowDotoList.Tag + "条提醒";

                }
                DataRow itemnote = AppDataSet.Tables["aop_itemnote"].NewRow();
                DataTable table = RowObj.Table;
                for (int i = 0; i < table.Columns.Count; i++)
                {
                    // Every value is copied as a string, and item_root is replaced by AppID so the
                    // note belongs to this item.
                    if (table.Columns[i].ColumnName != "item_root")
                    {
                        itemnote[table.Columns[i].ColumnName] = RowObj[table.Columns[i].ColumnName].ToString();
                    }
                    else
                    {
                        itemnote[table.Columns[i].ColumnName] = AppID;
                    }
                }
                AppDataSet.Tables["aop_itemnote"].Rows.Add(itemnote);
                txt_ReplyMess.Focus();
                txt_ReplyMess.Text = string.Empty;
                if (winAddCommentsHandler != null)
                {
                    winAddCommentsHandler(AppDataSet);
                }
            }
            catch (System.Net.WebException ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系云帆客服。", ex);
            }
        }

        /// <summary>
        /// Only a note switched to "进行中" is handled. It moves from the note list to the to-do list,
        /// the count rises and the bottom box is shown. Any other state is ignored.
        /// </summary>
        private void PCN_OnUpdateScrollBody(TodoModel TM, Control Ctrl) //编辑进化中
        {
            if (TM.strState == "进行中")
            {

                // The title falls back to the trimmed content and then to "无标题". An empty title
                // with content "call" gives "call".
                SingleTodoCtrl todoctrl = new SingleTodoCtrl(TM.strItemID, TM.strTitle.Trim() == "" ? TM.strContent.Trim() == "" ? "无标题" : TM.strContent.Trim() : TM.strTitle.Trim(), TM.Time_Value);
                todoctrl.Dock = DockStyle.Bottom;
                todoctrl.Name = TM.strItemID;
                todoctrl.OnUpdateScrollBody += new SingleTodoCtrl.UpdateScrollBody(STC_OnUpdateScrollBody);
                todoctrl.OnDeleteSingleTodo += new SingleTodoCtrl.DeleteSingleTodo(STC_OnDeleteSingleTodo);                
                mypan_DotoList.Controls.Add(todoctrl);
                mylab_ShowDotoList.Tag = int.Parse("" + mylab_ShowDotoList.Tag) + 1;
                mylab_ShowDotoList.Text = "共" + mylab_ShowDotoList.Tag + "条提醒";
                mypan_RightBottomBox.Visible = true;

                myPan_NoteDataList.Controls.Remove(Ctrl);
                Ctrl.Dispose();

            }
        }

        private void PCN_OnDeleteSingleTodo(Control Ctrl)  //删除
        {
            // Removes the note card and disposes it; aop_itemnote is not changed here.
            myPan_NoteDataList.Controls.Remove(Ctrl);
            Ctrl.Dispose();
        }

        private void PCN_OnGetParentWinFouce()   //获得焦点
        {
            // Returns focus to the note list when a note card asks for it.
            myPan_NoteDataList.Focus();
        }
        #endregion

        #region 待办类型
        /// <summary>
        /// The aop_itemnote row is found by item_id, and its fields are rewritten whatever the
        /// state. It becomes a B12 note with item_no 10, the current user as owner and creator,
        /// create and update dates of now, and no warning.
        /// </summary>
        private void STC_OnUpdateScrollBody(TodoModel TM, Control Ctrl) //非待办
        {
            DataRow dr = AppDataSet.Tables["aop_itemnote"].Select(@"item_id = '" + TM.strItemID + "'", "")[0];
            dr["item_name"] = TM.strTitle;
            dr["item_body"] = TM.strContent;
            dr["item_root"] = AppID;
            dr["item_no"] = 10;
            dr["type1_type"] = "B12";
            dr["item_own"] = WinSrv.SessionUserID;
            dr["item_lastdate"] = DateTime.Now;
            dr["item_firstuser"] = WinSrv.SessionUserName;
            dr["item_firstdate"] = DateTime.Now;
            dr["item_warn"] = "0";
            // Only the state "非待办" moves the control to the note list and lowers the count. This
            // count is shown in myLabel2 as "待办（n）".
            if (TM.strState == "非待办")
            {
                myPan_NoteDataList.Visible = true;
                if (PageCustNote2.PCNMonthMaxObj != null)
                {
                    DateTime itemLastDate = DateTime.Parse(dr["item_lastdate"].ToString());
                    PageCustNote2.PCNMonthMaxObj.HidderMonth(itemLastDate);
                }
                PageCustNote2 pcn = new PageCustNote2(dr, myPan_NoteDataList.Width);
                pcn.Dock = DockStyle.Top;
                pcn.Name = dr["item_id"].ToString();
                pcn.Margin = new Padding(0);
                pcn.OnDeleteSingleTodo += new PageCustNote2.DeleteSingleTodo(PCN_OnDeleteSingleTodo);
                pcn.OnUpdateScrollBody += new PageCustNote2.UpdateScrollBody(PCN_OnUpdateScrollBody);
                pcn.OnGetParentWinFouce += new PageCustNote2.GetParentWinFouce(PCN_OnGetParentWinFouce);
                pcn.Submited += new EventHandler(PCN_Submited);
                myPan_NoteDataList.Controls.Add(pcn);
                myPan_NoteDataList.AutoSize = true;

                mypan_DotoList.Controls.Remove(Ctrl);
                Ctrl.Dispose();

                //控制方框
                mylab_ShowDotoList.Tag = int.Parse("" + mylab_ShowDotoList.Tag) - 1;
                this.myLabel2.Text = "待办（" + mylab_ShowDotoList.Tag + "）";
            }
        }

        private void STC_OnDeleteSingleTodo(Control Ctrl)  //删除
        {
            // Removing a to-do lowers the count shown in myLabel2, so 3 becomes "待办（2）"; no data
            // row is touched.
            mypan_DotoList.Controls.Remove(Ctrl);
            Ctrl.Dispose();

            //控制方框
            mylab_ShowDotoList.Tag = int.Parse("" + mylab_ShowDotoList.Tag) - 1;
            this.myLabel2.Text = "待办（" + mylab_ShowDotoList.Tag + "）";
        }
        #endregion
    }
}
