/*
 * Handles the events of a business-item page, writing each edit into row 0 of the "aop_item" table
 * of the shared AppDataSet. Owner and tag labels are built at run time; clicking one stores it in
 * a context menu's Tag, and the menu handlers read it back to change, delete or promote that
 * entry. Most actions that change data stamp item_lastuser and item_lastdate, push AppDataSet to
 * the server through WinSrv.ItemDataSet("B22", ...), and in some paths call AcceptChanges. The
 * importance panel, the collection-plan dialog and the customer picker follow the same pattern,
 * and registered handlers are told about the change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using Soldevex.Common;
using Soldevex.Win;

namespace Soldevex.Note
{
    public partial class PageBusinessItem : MyControl
    {
        private void TxtRival_TextChanged(object sender, EventArgs e)
        {
            // && binds tighter than ||, so the edit is recorded either when adding and the edit
            // label text is not "编辑", or whenever the page is in Edit mode. The same test guards
            // the other three field handlers.
            if (pageStatu == PageStatu.Add && lblEdit.Text != "编辑" || pageStatu == PageStatu.Edit)
            {
                MyTextBox txt = sender as MyTextBox;
                // Writes straight into the first row of "aop_item" and raises AppIsEditing so the
                // page knows there is unsaved input.
                AppDataSet.Tables["aop_item"].Rows[0]["item_char7"] = txt.Text;
                AppIsEditing = true;
            }
        }

        private void TxtRemark_TextChanged(object sender, EventArgs e)
        {
            if (pageStatu == PageStatu.Add && lblEdit.Text != "编辑" || pageStatu == PageStatu.Edit)
            {
                MyTextBox txt = sender as MyTextBox;
                // Like the rival field, but the remark text goes to item_char1.
                AppDataSet.Tables["aop_item"].Rows[0]["item_char1"] = txt.Text;
                AppIsEditing = true;
            }
        }

        private void DtpDate_ValueChanged(object sender, EventArgs e)
        {
            if (pageStatu == PageStatu.Add && lblEdit.Text != "编辑" || pageStatu == PageStatu.Edit)
            {
                MyDateTimePicker dtp = sender as MyDateTimePicker;
                // The picker's DateTime is stored as is in item_day.
                AppDataSet.Tables["aop_item"].Rows[0]["item_day"] = dtp.Value;
                AppIsEditing = true;
            }
        }

        private void TxtAmount_TextChanged(object sender, EventArgs e)
        {
            if (pageStatu == PageStatu.Add && lblEdit.Text != "编辑" || pageStatu == PageStatu.Edit)
            {
                MyNumericTextBox txt = sender as MyNumericTextBox;
                // The text is converted with ObjectToDecimal before it is stored in item_dec2.
                AppDataSet.Tables["aop_item"].Rows[0]["item_dec2"] = txt.Text.ObjectToDecimal();
                AppIsEditing = true;
            }
        }

        /// <summary>
        /// 资金计划
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnPay_MouseClick(object sender, MouseEventArgs e)
        {
            // Once the business status is 已结款 the plan dialog opens in read-only mode.
            bool canEdit = businessStatus.GetSelectedStatu() != MyBusinessFlow.BusinessStatu.已结款;
            FormCollectionPlan fcpForm = new FormCollectionPlan(AppDataSet, canEdit);
            // FcpForm_Submited applies the dialog's totals when it reports a submit. ShowDialog is
            // modal, so that happens before this method returns.
            fcpForm.Submited += new EventHandler(FcpForm_Submited);
            fcpForm.ShowDialog();
        }
        private void FcpForm_Submited(object sender, EventArgs e)
        {
            MyTextBox txtTotalAmt = null;
            MyNumericTextBox txtTotlaPlanAmt = null;
            // Scans pnlSignBill for two controls by exact type and Tag: the MyTextBox tagged
            // recplan_totalamt and the MyNumericTextBox tagged item_dec2. GetType() equality means
            // a subclass of either type is not matched.
            foreach (Control control in pnlSignBill.Controls)
            {
                // Controls that are the MyButton tagged btnPay are skipped. Every other control
                // goes on to the two type and Tag checks.
                if (control.GetType() != typeof(MyButton) || control.Tag == null || control.Tag.ToString() != "btnPay")
                {
                    if (control.GetType() == typeof(MyTextBox) && control.Tag != null && control.Tag.ToString() == "recplan_totalamt")
                    {
                        txtTotalAmt = control as MyTextBox;
                    }
                    else if (control.GetType() == typeof(MyNumericTextBox) && control.Tag != null && control.Tag.ToString() == "item_dec2")
                    {
                        txtTotlaPlanAmt = control as MyNumericTextBox;
                    }
                }
            }

            FormCollectionPlan fcpForm = sender as FormCollectionPlan;
            txtTotalAmt.Text = fcpForm.TotalAmt.ToString("f2");
            txtTotalAmt.ReadOnly = true;
            // The plan totals go to both the text box and the item row, so the later Save includes
            // them.
            AppDataSet.Tables["aop_item"].Rows[0]["recplan_totalamt"] = fcpForm.TotalAmt;
            AppDataSet.Tables["aop_item"].Rows[0]["recplan_plantotalamt"] = fcpForm.PlantotalAmt;
            // The amount box is locked only while a planned total above zero exists. For example,
            // a PlantotalAmt of 0 leaves it editable.
            txtTotlaPlanAmt.ReadOnly = fcpForm.PlantotalAmt > 0;
            // A finished plan moves the business to 已结款, and any other result moves it to 未开票.
            MyBusinessFlow.BusinessStatu flowItem = fcpForm.IsFinish ? MyBusinessFlow.BusinessStatu.已结款 : MyBusinessFlow.BusinessStatu.未开票;
            foreach (DataRow _dr in directoryDs.Tables[0].Rows)
            {
                // Finds the directory row whose item_no equals the chosen status's GetHashCode().
                // That row becomes the item's parent, the status control is reloaded, and
                // Save(true) runs. If no row matches, nothing is saved.
                if (_dr["item_no"].ObjectToInt() == flowItem.GetHashCode())
                {
                    str_ItemParent = _dr["item_id"].ToString();
                    businessStatus.DirID = str_ItemParent;
                    businessStatus.InitData();
                    Save(true);
                    break;
                }
            }
        }
        private void MyPanelOwn_Click(object sender, EventArgs e)
        {
            // Clicking the owner panel hands focus back to the main body.
            mypan_MainBody.Focus();
        }
        private void MenuOwnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the user picker and adds the new owner rows and labels before the notice
                // is built.
                AddOwn();
                //----------------------推送 BEGIN-------------------------------------
                string userIds = "";
                // Gathers the users of rows still in the Added state, leaving out the signed-in
                // user, as a comma list. For example, added users A and B with the current user C
                // give "A,B".
                for (int i = 0; i < AppDataSet.Tables["aop_itemowns"].Rows.Count; i++)
                {
                    if (AppDataSet.Tables["aop_itemowns"].Rows[i].RowState == DataRowState.Added
                        && AppDataSet.Tables["aop_itemowns"].Rows[i]["itemowns_user"].ToString() != WinSrv.SessionUserID)
                        userIds += (userIds == "" ? "" : ",") + AppDataSet.Tables["aop_itemowns"].Rows[i]["itemowns_user"].ToString();
                }
                // If the only newly added owner is the current user, the list is empty and no
                // notice is sent.
                if (userIds.Trim() != "")
                {
                    WorkDynamicsModel modelContext = new WorkDynamicsModel(
                        AppDataSet.Tables[0].Rows[0]["item_name"].ToString(),
                        AppID, WinSrv.SessionUserName + "分享给您一个生意",
                        DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"),
                        WinSrv.SessionUserName, "", "");
                    SendNotice model = new SendNotice();
                    model.itemID = AppID;
                    model.msgTxt = JSONHelper.Serialize(modelContext);
                    model.extTxt = "";
                    // The notice is typed by the numeric value of MsgType.PendingActivities_SHARE,
                    // and msgTxt carries the serialized WorkDynamicsModel.
                    model.msgType = MsgType.PendingActivities_SHARE.GetHashCode();
                    model.userID = userIds;
                    SendMsg(model);
                }
                //----------------------推送 END  -------------------------------------
                WinSrv.ItemDataSet("B22", AppDataSet, false);
                // AcceptChanges runs after the push and turns the Added rows into Unchanged.
                // Without it, the next add would notify these same users again.
                AppDataSet.AcceptChanges();

            }
            catch (WebException we)
            {
                // A WebException gets a network message. Any other exception gets the general
                // message. Both pass the exception type's GUID as the first argument.
                MessageBoxShow(we.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", we);
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系云帆客服。", ex);
            }
        }

        private void SendMsg(SendNotice model)
        {
            // The push runs off the UI thread, so the caller keeps going (and saves) without
            // waiting for it.
            Action action = () =>
            {
                try
                {
                    WinSrv.JsonPushNotice(JSONHelper.Serialize(model));
                }
                catch (Exception ex)
                {
                    LogHelper.Write(ex);
                    // A failure is always logged. It is shown to the user only if the control
                    // still has a window handle, and Invoke moves the message box back onto the UI
                    // thread.
                    if (IsHandleCreated)
                    {
                        Invoke(new MethodInvoker(() =>
                        {
                            MessageBoxShow(ex.Message);
                        }));
                    }
                }
            };
            // BeginInvoke on the delegate queues it asynchronously, with no callback and no
            // EndInvoke.
            action.BeginInvoke(null, null);
        }

        private void CmsOwn_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // cmsOwn.Tag holds the label that opened the menu; myLabelOwn_Click sets it.
            MyLinkLabel mylb = cmsOwn.Tag as MyLinkLabel;
            FlowLayoutPanel fp = (FlowLayoutPanel)mylb.Parent;
            // Labels that live in the tag panel get the menu without the TsmSet entry. Owner
            // labels get it.
            if (fp == myPanelTag)
            {
                TsmSet.Visible = false;
                return;
            }
            TsmSet.Visible = true;
        }
        private void CmsOwn_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // A click on "设为负责人" returns here without doing anything.
                if (e.ClickedItem.Text == "设为负责人")
                {
                    return;
                }
                MyLinkLabel mylb = cmsOwn.Tag as MyLinkLabel;
                if (mylb != null)
                {
                    // Owner labels carry the Tag "aop_itemowns". Any other label with text is
                    // handled as a tag in the else branch.
                    if (mylb.Tag + "" == "aop_itemowns")
                    {
                        // A delete is refused when the owner panel holds only two controls.
                        if (myPanelOwn.Controls.Count == 2 && e.ClickedItem.Text == "删除")
                        {
                            NotifyBoxShow("", "参与者不能为空！", false);
                            return;
                        }
                        bool isSave = true;
                        // For "更改", the picker runs first. If it adds nobody, isSave is false and
                        // the old owner is kept.
                        if (e.ClickedItem.Text == "更改")
                        {
                            isSave = AddOwn();
                        }
                        if (isSave && !string.IsNullOrEmpty(mylb.Name))
                        {
                            // Removes the owner row whose itemowns_user equals the label's Name,
                            // using DataTableSrv.Delete.
                            new DataTableSrv(AppDataSet.Tables["aop_itemowns"]).Delete("itemowns_user = '" + mylb.Name + "'");
                            // Renumbers the remaining owners 10, 20, 30 in itemowns_no order, skipping
                            // rows marked Deleted. A value is written only when it differs, so
                            // unchanged rows do not become Modified.
                            int itemOwnNo = 10;
                            foreach (DataRow _dr in AppDataSet.Tables["aop_itemowns"].Select("", "itemowns_no"))
                            {
                                if (_dr.RowState != DataRowState.Deleted)
                                {
                                    if (_dr["itemowns_no"].ToString() != itemOwnNo.ToString())
                                    {
                                        _dr["itemowns_no"] = itemOwnNo.ToString();
                                    }
                                    itemOwnNo += 10;
                                }
                            }
                            myPanelOwn.Controls.Remove(mylb);
                            myPanelOwn.Focus();
                            // The first control left in the owner panel becomes the item's owner
                            // (item_own) after the label is removed.
                            AppDataSet.Tables["aop_item"].Rows[0]["item_own"] = myPanelOwn.Controls[0].Name;
                        }
                    }
                    else if (!string.IsNullOrEmpty(mylb.Text))
                    {
                        bool isSave = true;
                        if (e.ClickedItem.Text == "更改")
                        {
                            isSave = AddTag();
                        }
                        if (isSave)
                        {
                            // For "更改", the tag row is removed only when AddTag added at least one
                            // tag. The label's Name is the tag key.
                            new DataTableSrv(AppDataSet.Tables["aop_itemtag"]).Delete("itemtag_tag = '" + mylb.Name + "'");
                            myPanelTag.Controls.Remove(mylb);
                            myPanelTag.Focus();
                        }
                    }
                }
                // The last-user and last-date stamp is written only when something actually
                // changed, then the whole set is pushed and accepted.
                if (AppDataSet.HasChanges())
                {
                    AppDataSet.Tables[0].Rows[0]["item_lastuser"] = WinSrv.SessionUserName;
                    AppDataSet.Tables[0].Rows[0]["item_lastdate"] = DateTime.Now;
                }
                WinSrv.ItemDataSet("B22", AppDataSet, false);
                AppDataSet.AcceptChanges();
                // Tag changes notify winAddCommentsHandler. Owner changes pass the first owner's
                // Name to updateOwnImageHandler instead.
                if (mylb.Tag + "" != "aop_itemowns")
                {
                    if (winAddCommentsHandler != null) winAddCommentsHandler(AppDataSet);
                }
                else
                {
                    if (updateOwnImageHandler != null) updateOwnImageHandler(myPanelOwn.Controls[0].Name);
                    myLabel6.Focus();
                }
            }
            catch (WebException we)
            {
                MessageBoxShow(we.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", we);
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系云帆客服。", ex);
            }
        }

        private void TsmSet_Click(object sender, EventArgs e)
        {
            try
            {
                MyLinkLabel mylb = cmsOwn.Tag as MyLinkLabel;
                // The loop runs once per original control while the collection shrinks.
                // selectIndex only moves past controls that stay, namely the chosen label and
                // anything that is not a MyLinkLabel.
                int controlsCount = myPanelOwn.Controls.Count;
                int selectIndex = 0;
                List<MyLinkLabel> mList = new List<MyLinkLabel>();
                for (int i = 0; i < controlsCount; i++)
                {
                    if (myPanelOwn.Controls[selectIndex].GetType() == typeof(MyLinkLabel))
                    {
                        if (myPanelOwn.Controls[selectIndex] == mylb)
                        {
                            selectIndex++;
                        }
                        else
                        {
                            mList.Add((MyLinkLabel)myPanelOwn.Controls[selectIndex]);
                            // Every other owner label is taken out and kept in mList, in order, so
                            // it can be appended after the chosen one.
                            myPanelOwn.Controls.Remove(myPanelOwn.Controls[selectIndex]);
                        }
                    }
                    else
                    {
                        selectIndex++;
                    }
                }
                for (int i = 0; i < mList.Count; i++)
                {
                    // Re-adding the removed labels behind the chosen label moves the chosen label
                    // ahead of them. menuOwnAdd is then added last.
                    myPanelOwn.Controls.Add(mList[i]);
                }
                myPanelOwn.Controls.Add(menuOwnAdd);
                // Finds the chosen owner's row by display name, doubling any single quote so the
                // filter stays valid.
                DataRow drois0 = AppDataSet.Tables["aop_itemowns"].Select("itemowns_username='" + mylb.Text.Replace("'", "''") + "'")[0];
                // Select sorted by itemowns_no returns the row with the smallest number first.
                DataRow droisMax = AppDataSet.Tables["aop_itemowns"].Select("", "itemowns_no")[0];
                string drois0No = drois0["itemowns_no"].ToString();
                // Swaps the two sequence numbers. For example, if the chosen row has 30 and the
                // first row has 10, they become 10 and 30, which puts the chosen owner first.
                drois0["itemowns_no"] = droisMax["itemowns_no"].ToString();
                droisMax["itemowns_no"] = drois0No;
                AppDataSet.Tables["aop_item"].Rows[0]["item_own"] = drois0["itemowns_user"].ToString();
                WinSrv.ItemDataSet("B22", AppDataSet, false);
                AppDataSet.AcceptChanges();
                // The owner image is refreshed from the first control in the panel after the save.
                updateOwnImageHandler(myPanelOwn.Controls[0].Name);
            }
            catch (WebException we)
            {
                MessageBoxShow(we.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", we);
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系云帆客服。", ex);
            }
        }

        private bool AddOwn()
        {
            bool isOk = false;
            // The picker is opened in a mode that can return several users.
            FormListGod flg = new FormListGod(true);
            if (flg.ShowDialog() == DialogResult.OK)
            {
                List<HashItem> msg = flg.Message as List<HashItem>;
                // New rows are numbered after the current row count. For example, with 3 rows the
                // next added owner gets 40 and the one after that gets 50.
                int itemOwnNo = AppDataSet.Tables["aop_itemowns"].Rows.Count * 10;
                // menuOwnAdd is taken out before the labels are added and put back at the end, so
                // it stays after the new labels.
                myPanelOwn.Controls.Remove(menuOwnAdd);
                foreach (HashItem hi in msg)
                {
                    // A user who already has a current row is skipped, so picking an existing
                    // owner adds nothing.
                    if (AppDataSet.Tables["aop_itemowns"].Select("itemowns_user='" + hi.Value + "'").Length == 0)
                    {
                        itemOwnNo += 10;
                        // The values follow the column order of "aop_itemowns": org, new id, item
                        // id, user, number and display name.
                        AppDataSet.Tables["aop_itemowns"].Rows.Add(WinSrv.SessionOrg, WinSrv.NewGuid, AppID, hi.Value, itemOwnNo, hi.Text);
                        MyLinkLabel lblNew = new MyLinkLabel();
                        lblNew.AutoSize = true;
                        lblNew.Name = hi.Value;
                        lblNew.TextAlign = ContentAlignment.TopLeft;
                        lblNew.LinkBehavior = LinkBehavior.HoverUnderline;
                        lblNew.Margin = new Padding(1, 6, 1, 0);
                        lblNew.Text = hi.Text;
                        // This Tag is what CmsOwn_ItemClicked checks to treat the label as an
                        // owner.
                        lblNew.Tag = "aop_itemowns";
                        lblNew.Dock = DockStyle.Left;
                        lblNew.LinkColor = Color.FromArgb(78, 99, 144);
                        lblNew.Click += new EventHandler(myLabelOwn_Click);
                        lblNew.Parent = myPanelOwn;
                        myPanelOwn.Controls.Add(lblNew);
                        if (AppDataSet.HasChanges())
                        {
                            AppDataSet.Tables[0].Rows[0]["item_lastuser"] = WinSrv.SessionUserName;
                            AppDataSet.Tables[0].Rows[0]["item_lastdate"] = DateTime.Now;
                        }
                        // isOk becomes true when at least one owner is added. A cancelled dialog
                        // or only duplicates return false.
                        isOk = true;
                    }
                }
                myPanelOwn.Controls.Add(menuOwnAdd);
            }
            return isOk;
        }

        private void myLabelOwn_Click(object sender, EventArgs e)
        {
            MyLinkLabel mylb = sender as MyLinkLabel;
            FlowLayoutPanel fp = (FlowLayoutPanel)mylb.Parent;
            if (mylb != null)
            {
                // The label is remembered in cmsOwn.Tag for the menu handlers. The menu opens 5 px
                // below and right of the label, in its parent's coordinates.
                cmsOwn.Tag = mylb;
                cmsOwn.Show(fp, mylb.Location.X + 5, mylb.Location.Y + mylb.Height + 5);
            }
        }

        private void LlblAddTags_MouseClick(object sender, MouseEventArgs e)
        {
            // Only a left click adds tags. The set is pushed afterwards whether or not anything
            // was added, and it is not accepted here.
            if (e.Button != MouseButtons.Left)
                return;
            AddTag();
            WinSrv.ItemDataSet("B22", AppDataSet, false);
        }
        private bool AddTag()
        {
            bool isOk = false;
            CustTabPage ctp = new CustTabPage();
            ctp.strTagType = "B2";
            ctp.IsDisplay = false;
            ctp.StartPosition = FormStartPosition.CenterScreen;
            if (ctp.ShowDialog() == DialogResult.OK)
            {
                // The dialog result is split on '$' into entries, and each entry is split on ','
                // into key and text. For example, "t1,Red$t2,Blue" gives two tags.
                string[] strResult = ctp.strResult.Split('$');
                foreach (string s in strResult)
                {
                    string[] tagInfo = s.Split(',');
                    bool isAdd = true;
                    for (int j = 0; j < myPanelTag.Controls.Count; j++)
                    {
                        // A key that already names a control in the tag panel is skipped.
                        if (myPanelTag.Controls[j].Name == tagInfo[0])
                        {
                            isAdd = false;
                            break;
                        }
                    }
                    if (isAdd)
                    {
                        // mypict_CustTag is removed and re-added around each new label so it stays
                        // at the end.
                        myPanelTag.Controls.Remove(mypict_CustTag);
                        MyLinkLabel lblNew = new MyLinkLabel();
                        lblNew.LinkColor = Color.FromArgb(78, 99, 144);
                        lblNew.LinkBehavior = LinkBehavior.HoverUnderline;
                        // This Tag differs from "aop_itemowns", so the owner menu handler treats
                        // the label as a tag.
                        lblNew.Tag = "aop_itemtags";
                        lblNew.AutoSize = true;
                        lblNew.Name = tagInfo[0];
                        lblNew.Text = tagInfo[1];
                        lblNew.Click += new EventHandler(myLabelTag_Click);
                        lblNew.Margin = new Padding(1, 6, 1, 0);
                        lblNew.Parent = myPanelTag;
                        myPanelTag.Controls.Add(lblNew);
                        myPanelTag.Controls.Add(mypict_CustTag);
                        AppDataSet.Tables["aop_itemtag"].Rows.Add(WinSrv.SessionOrg, WinSrv.NewGuid, AppID, lblNew.Name);//itemtag
                        if (AppDataSet.HasChanges())
                        {
                            AppDataSet.Tables[0].Rows[0]["item_lastuser"] = WinSrv.SessionUserName;
                            AppDataSet.Tables[0].Rows[0]["item_lastdate"] = DateTime.Now;
                        }
                        isOk = true;
                    }
                }
                // The handler is notified whenever the dialog returns OK, even if every tag was a
                // duplicate.
                if (winAddCommentsHandler != null) winAddCommentsHandler(AppDataSet);
            }
            return isOk;
        }
        private void myLabelTag_Click(object sender, EventArgs e)
        {
            MyLinkLabel mylb = sender as MyLinkLabel;
            FlowLayoutPanel fp = (FlowLayoutPanel)mylb.Parent;
            if (mylb != null)
            {
                // cmsCus.Tag records which tag label the menu acts on.
                cmsCus.Tag = mylb;
                cmsCus.Show(fp, mylb.Location.X + 5, mylb.Location.Y + mylb.Height + 5);
            }
        }

        /// <summary>
        /// Does the same tag update as the owner menu's tag branch, except that the set is neither
        /// pushed nor accepted here. Only the stamp is written and the handler is called.
        /// </summary>
        private void CmsCus_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                MyLinkLabel mylb = cmsCus.Tag as MyLinkLabel;
                if (mylb != null && !string.IsNullOrEmpty(mylb.Text))
                {
                    bool isSave = true;
                    // As with owners, "更改" runs AddTag first, and the old tag is dropped only if a
                    // new one was added.
                    if (e.ClickedItem.Text == "更改")
                    {
                        isSave = AddTag();
                    }
                    if (isSave)
                    {
                        new DataTableSrv(AppDataSet.Tables["aop_itemtag"]).Delete("itemtag_tag = '" + mylb.Name + "'");
                        myPanelTag.Controls.Remove(mylb);
                        myPanelTag.Focus();
                    }
                }
                if (AppDataSet.HasChanges())
                {
                    AppDataSet.Tables[0].Rows[0]["item_lastuser"] = WinSrv.SessionUserName;
                    AppDataSet.Tables[0].Rows[0]["item_lastdate"] = DateTime.Now;
                }
                if (mylb.Tag + "" != "aop_itemowns")
                {
                    if (winAddCommentsHandler != null) winAddCommentsHandler(AppDataSet);
                }
            }
            catch (WebException we)
            {
                MessageBoxShow(we.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", we);
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系云帆客服。", ex);
            }
        }

        private void Mypict_CustTag_MouseLeave(object sender, EventArgs e)
        {
            ((MyLinkLabel)sender).BackColor = Color.Transparent;
        }

        private void Mypict_CustTag_MouseEnter(object sender, EventArgs e)
        {
            ((MyLinkLabel)sender).BackColor = Color.FromArgb(204, 204, 204);
        }

        private void PnlImportent_MouseDown(object sender, MouseEventArgs e)
        {
            // The panel is read as three 16-px zones. x below 16 gives level 3, x from 16 to 31
            // gives level 2, and anything further right gives level 1.
            if (e.X < 16)
            {
                // Clicking the level that is already set clears it to "0" and shows the empty
                // image. For example, a click at x=20 when the Tag is "2" clears it.
                if (pnlImportent.Tag.ToString() == "3")
                {
                    pnlImportent.Tag = "0";
                    pnlImportent.BackgroundImage = Soldevex.Note.Properties.Resources.g000;
                }
                else
                {
                    // A new level is stored as an int while a cleared one is stored as the string
                    // "0". Every read uses ToString(), so both compare the same way. The preview
                    // image from MouseMove stays as shown.
                    pnlImportent.Tag = 3;
                }
            }
            else if (e.X < (16 * 2))
            {
                if (pnlImportent.Tag.ToString() == "2")
                {
                    pnlImportent.Tag = "0";
                    pnlImportent.BackgroundImage = Soldevex.Note.Properties.Resources.g000;
                }
                else
                {
                    pnlImportent.Tag = 2;
                }
            }
            else
            {
                if (pnlImportent.Tag.ToString() == "1")
                {
                    pnlImportent.Tag = "0";
                    pnlImportent.BackgroundImage = Soldevex.Note.Properties.Resources.g000;
                }
                else
                {
                    pnlImportent.Tag = 1;
                }
            }
            // The chosen level is saved in item_no and pushed to the server. This set is not
            // accepted here.
            AppDataSet.Tables[0].Rows[0]["item_no"] = pnlImportent.Tag.ToString();
            WinSrv.ItemDataSet("B22", AppDataSet, false);
            if (winAddCommentsHandler != null) winAddCommentsHandler(AppDataSet);
        }

        private void PnlImportent_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.X < 16)
            {
                // lblImportent.Tag holds the level being previewed, so the image is only swapped
                // when the pointer enters a different zone.
                if (lblImportent.Tag.ToString() != "3")
                {
                    lblImportent.Tag = "3";
                    pnlImportent.BackgroundImage = Soldevex.Note.Properties.Resources.g100;
                }
            }
            else if (e.X < (16 * 2))
            {
                if (lblImportent.Tag.ToString() != "2")
                {
                    lblImportent.Tag = "2";
                    pnlImportent.BackgroundImage = Soldevex.Note.Properties.Resources.g110;
                }
            }
            else
            {
                if (lblImportent.Tag.ToString() != "1")
                {
                    lblImportent.Tag = "1";
                    pnlImportent.BackgroundImage = Soldevex.Note.Properties.Resources.g111;
                }
            }
        }

        private void PnlImportent_MouseLeave(object sender, EventArgs e)
        {
            // On leave, the image is restored from the committed level in pnlImportent.Tag, and
            // lblImportent.Tag is synced to it so the next MouseMove compares against the real
            // value.
            if (pnlImportent.Tag != null)
            {
                if (pnlImportent.Tag.ToString() == "3")
                {
                    pnlImportent.BackgroundImage = Soldevex.Note.Properties.Resources.g100;
                }
                else
                    if (pnlImportent.Tag.ToString() == "2")
                {
                    pnlImportent.BackgroundImage = Soldevex.Note.Properties.Resources.g110;
                }
                else
                        if (pnlImportent.Tag.ToString() == "1")
                {
                    pnlImportent.BackgroundImage = Soldevex.Note.Properties.Resources.g111;
                }
                else
                {
                    pnlImportent.BackgroundImage = Soldevex.Note.Properties.Resources.g000;
                }
                lblImportent.Tag = pnlImportent.Tag;
            }
            else
            {
                pnlImportent.BackgroundImage = Soldevex.Note.Properties.Resources.g000;
                lblImportent.Tag = "0";
            }
        }

        private void PicChangeCus_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            PendingItems.CustomerListPage CLP = new PendingItems.CustomerListPage("");
            CLP.Submited += new EventHandler(CLP_Submited);
            ((MyForm)ParentForm).OpenWaitBar("", 0);
            // The picker is shown modeless with this control as owner, so this method returns at
            // once.
            CLP.Show(this);
        }
        private void CLP_Submited(object sender, EventArgs e)
        {
            ((MyForm)ParentForm).CloseWaitBar();

            PendingItems.CustomerListPage CLP = sender as PendingItems.CustomerListPage;
            if (CLP.FormReasult)
            {
                // The picker's result is "id,name". The id goes to the label's Tag and the name to
                // its text, and the change icon is moved just past the label's new width.
                string[] cusHash = CLP.strResult.Split(',');
                lblCus.Text = cusHash[1];
                lblCus.Tag = cusHash[0];
                picChangeCus.Left = lblCus.Left + lblCus.Width + 2;

                DataSet ds = WinSrv.ItemDataGet("ItemCust", lblCus.Tag);
                // The old "aop_itemman" table is replaced with one loaded for the new customer. A
                // copy is added because a DataTable can belong to only one DataSet.
                AppDataSet.Tables.Remove(AppDataSet.Tables["aop_itemman"]);
                DataTable dtItemMan = ds.Tables["aop_itemman"].Copy();
                dtItemMan.TableName = "aop_itemman";
                AppDataSet.Tables.Add(dtItemMan);
                AppDataSet.Tables["aop_item"].Rows[0]["item_root"] = lblCus.Tag.ToString();
                AppDataSet.Tables["aop_item"].Rows[0]["root_name"] = lblCus.Text.ToString();
                if (AppDataSet.HasChanges())
                {
                    AppDataSet.Tables[0].Rows[0]["item_lastuser"] = WinSrv.SessionUserName;
                    AppDataSet.Tables[0].Rows[0]["item_lastdate"] = DateTime.Now;
                }
                // A page that is still being added is saved at once with "C12" and submitted. An
                // existing page goes on to AddContartFun instead.
                if (pageStatu == PageStatu.Add)
                {
                    WinSrv.ItemDataSet("C12", AppDataSet, false);
                    OnSubmited(); //更新数据集并关闭当前页面
                    AppIsEditing = false;
                }
                if (pageStatu != PageStatu.Add)
                {
                    AddContartFun();
                }
            }
        }

        private void Mypan_MainBody_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the bottom panel pinned to the bottom edge of the main body. For example, a
            // Top of 10, a Height of 500 and a bottom panel Height of 60 put it at 450.
            mypan_Bottom.Top = mypan_MainBody.Height - mypan_Bottom.Height + mypan_MainBody.Top;

            // The bottom panel's width follows myPanel25's width plus 40 px.
            mypan_Bottom.Width = myPanel25.Width + 40;
        }

        private void LblCus_MouseClick(object sender, MouseEventArgs e)
        {
            // The customer form opens only if WinSrv.ItemRight grants right "1" on this customer.
            // Otherwise a notice is shown.
            if (WinSrv.ItemRight(lblCus.Tag.ToString(), "1"))
            {
                // The label is disabled around creating and showing the form. Show is modeless, so
                // the label is enabled again as soon as the form appears.
                lblCus.Enabled = false;
                FormCust frmCust = new FormCust(lblCus.Tag.ToString());
                frmCust.AppShareForm = this;
                frmCust.Submited += new EventHandler(FormCust_Submited);
                frmCust.Show(this);
                lblCus.Enabled = true;
            }
            else
            {
                NotifyBoxShow("", "你无权查看该客户!", false);
            }
        }
    }
}
