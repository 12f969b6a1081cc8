/*
 * Loads one item record into this control and writes the user's edits back to the server.
 * RebuildPage switches items: it offers to save pending edits, fetches a fresh AppDataSet for the
 * new AppID, restores the three region menus from item_to, rebuilds fields, contacts and notes,
 * then enables panels according to ItemRight checks. bBlog_Click posts a note to the server and
 * mirrors it into the in-memory aop_itemnote table and a new card. It also saves a changed
 * follow-up date. menuStripSave_Click copies UI values into the aop_item row, sends the whole
 * AppDataSet and accepts its changes. New contacts are edited in a schema-only clone that is
 * merged back before the same save call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Common;
using Soldevex.Win;
using Soldevex.Note.Properties;
using Newtonsoft.Json.Linq;

namespace Soldevex.Note
{
    public partial class MyTableUserControl : MyControl
    {
        /// <summary>
        /// Set by RebuildPage from ItemRight codes "2" and "3". myPictureBox1_Click refuses to add
        /// a contact while it is false.
        /// </summary>
        private bool IsAdd = false;
        int int_DotoLoadCount = 1;
        /// <summary>
        /// Cleared each time RebuildPage loads a different item.
        /// </summary>
        private string strLastItemID = string.Empty;
        public Control owner;

        public event UpdateOwnImage OnUpdateOwnImage;
        public event WinAddComments OnWinAddComments;
        public event WinMoveCust OnWinMoveCust;
        /// <summary>
        /// Refreshed from GetLastBlog right after each new AppDataSet is fetched in RebuildPage.
        /// </summary>
        public string LastBlog = "";



        public JArray ja;
        /// <summary>
        /// Reset to 1 whenever RebuildPage switches to another item.
        /// </summary>
        private int int_CustNoteLoadCount = 1;

        /// <summary>
        /// Only stores the id here; nothing is fetched until the Load event calls RebuildPage with
        /// it.
        /// </summary>
        public MyTableUserControl(string item_id)
            : base()
        {
            InitializeComponent();
            this.AppID = item_id;
        }

        /// <summary>
        /// CreatCityMsg runs before RebuildPage, which looks up region codes in the tsm01–tsm03
        /// drop-down items.
        /// </summary>
        private void MyTableUserControl_Load(object sender, EventArgs e)
        {
            CreatCityMsg();
            RebuildPage(AppID);
            AddNoteFlowItem("B12");
            // Centres the label horizontally in its panel: a 200-pixel panel and an 80-pixel label
            // give x = (200 - 80) / 2 = 60.
            mylab_ShowDotoList.Location = new Point((mypan_TodoListCount.Width - mylab_ShowDotoList.Width) / 2, mylab_ShowDotoList.Location.Y);
        }




        /// <summary>
        /// 切换任务时调用此方法
        /// </summary>
        /// <param name="itemID">联系人ItemId</param>
        public void RebuildPage(string itemID)
        {
            // Any exception stops the rest of the rebuild and is only shown in a message box, so
            // later steps such as enabling panels are skipped.
            try
            {
                mylab_ShowDotoList.Enabled = true;
                lbName.ReadOnly = true;
                lblEdit.Tag = "0";
                // This must happen before AppID and AppDataSet are replaced, because the save
                // writes whatever AppDataSet currently holds, which is still the previous item.
                if (this.AppIsEditing)
                {
                    if (NotifyBoxShow("", "内容有修改，是否保存？", true) == DialogResult.OK)
                    {
                        string itemName = lbName.Text.Trim();
                        if (itemName != "")
                        {
                            string strNewID = "";
                            string item_type = AppDataSet.Tables["aop_item"].Rows[0]["item_type"].ToString();
                            string item_parent = AppDataSet.Tables["aop_item"].Rows[0]["item_parent"].ToString();
                            // When the check returns anything other than 1, the current time is
                            // appended, so "Acme" is saved as "Acme_yyyy-MM-dd HH:mm:ss" with
                            // today's values.
                            int intRet = WinSrv.ItemNameCheck(itemName, item_type, item_parent, AppID, out strNewID);
                            if (intRet != 1)
                            {
                                itemName = itemName + System.DateTime.Now.ToString("_yyyy-MM-dd HH:mm:ss");
                            }
                            AppDataSet.Tables[0].Rows[0]["item_name"] = itemName;
                        }
                        this.menuStripSave_Click(null, null);
                    }
                }
                // A caption of "保存" (Save) means the property panel is in edit mode. This leaves
                // that mode, restores the "编辑" (Edit) caption and disposes the property controls.
                // The loop runs backwards because removing a control shifts the indexes of those
                // after it.
                if ((lblEdit.Text ?? "") == "保存")
                {
                    HiddenTextCtrl();
                    lblEdit.Text = "编辑";
                    for (int i = this.panelProperty.Controls.Count - 1; i >= 0; i--)
                    {
                        Control ctrl = this.panelProperty.Controls[i];
                        panelProperty.Controls.Remove(ctrl);
                        ctrl.Dispose();

                    }
                }
                // An empty id ends here after any save and reset, so AppID and the loaded data
                // stay unchanged.
                if (itemID == "")
                {
                    return;
                }
                tbBlog.Text = string.Empty;
                IsAdd = false;

                this.AppID = itemID;
                // Replaces the whole DataSet, so any unsaved change not handled by the prompt
                // above is dropped.
                AppDataSet = WinSrv.ItemDataGet("ItemCust", AppID);
                LastBlog = GetLastBlog();
                strLastItemID = string.Empty;
                int_CustNoteLoadCount = 1;

                // Detached while the page is rebuilt, called once by hand at the end, then
                // attached again. Without this removal, every RebuildPage call would add one more
                // subscription.
                this.myPanel3.SizeChanged -= new EventHandler(myPanel3_SizeChanged);
                this.tsm01.Tag = null;
                this.tsm01.Text = "---省---";
                this.tsm02.Tag = null;
                this.tsm02.Text = "---市---";
                this.tsm03.Tag = null;
                this.tsm03.Text = "---区---";
                // item_to holds hyphen-separated codes, one per level. Each code is compared with
                // element 0 of the string[] Tag on each drop-down item. For "A-B-C", tsm01 gets
                // the item tagged "A", tsm02 "B" and tsm03 "C". A level is only looked up if the
                // level above it has a non-blank code. An unmatched code leaves the placeholder
                // text and a null Tag. A trailing hyphen such as "A-B-" yields a blank last part,
                // which is skipped.
                string m = AppDataSet.Tables[0].Rows[0]["Item_to"].ToString();
                if (m.Trim() != "")
                {
                    string[] s = m.Split('-');
                    if (s.Length > 0 && s[0].Trim() != "")
                    {
                        for (int i = 0; i < tsm01.DropDownItems.Count; i++)
                        {
                            if (((String[])tsm01.DropDownItems[i].Tag)[0] == s[0])
                            {
                                tsm01.Tag = tsm01.DropDownItems[i].Tag;
                                tsm01.Text = tsm01.DropDownItems[i].Text;
                                break;
                            }
                        }
                        if (s.Length > 1 && s[1].Trim() != "")
                        {
                            for (int i = 0; i < tsm02.DropDownItems.Count; i++)
                            {
                                if (((String[])tsm02.DropDownItems[i].Tag)[0] == s[1])
                                {
                                    tsm02.Tag = tsm02.DropDownItems[i].Tag;
                                    tsm02.Text = tsm02.DropDownItems[i].Text;
                                    break;
                                }
                            }
                            if (s.Length > 2 && s[2].Trim() != "")
                            {
                                for (int i = 0; i < tsm03.DropDownItems.Count; i++)
                                {
                                    if (((String[])tsm03.DropDownItems[i].Tag)[0] == s[2])
                                    {
                                        tsm03.Tag = tsm03.DropDownItems[i].Tag;
                                        tsm03.Text = tsm03.DropDownItems[i].Text;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }

                //基本信息显示
                AddFiled();

                //联系人显示

                AddContart();
                myPanel3_SizeChanged(null, null);
                this.myPanel3.SizeChanged += new EventHandler(myPanel3_SizeChanged);
                this.myPan_NoteDataList.Visible = false;
                this.LoadDotoAndFollowRecordFun();
                this.myPan_NoteDataList.Visible = true;
                this.myPanelParent.Enabled = true;
                this.mypan_OwnBox.Enabled = true;
                this.lblEdit.Enabled = true;
                this.mypan_TodoBox.Enabled = true;
                this.mypan_TagBox.Enabled = true;
                this.myPanel9.Enabled = true;
                if (!WinSrv.ItemRight(AppID, "5"))
                {
                    this.mypan_OwnBox.Enabled = false;
                }
                if (!WinSrv.ItemRight(AppID, "2") && !WinSrv.ItemRight(AppID, "3"))
                {
                    this.mypan_TagBox.Enabled = false;
                    this.mypan_TodoBox.Enabled = false;
                    IsAdd = false;
                }
                else
                {
                    IsAdd = true;
                }
                if (!WinSrv.ItemRight(AppID, "3"))
                {
                    lblEdit.Enabled = false;
                    myPanel9.Enabled = false;
                }
                if (!WinSrv.ItemRight(AppID, "4"))
                {
                    myPanelParent.Enabled = false;
                }
                // myPanel9.Tag holds item_no as text and selects the background below. "3", "2"
                // and "1" map to g100, g110 and g111; any other value maps to g000.
                myPanel9.Tag = AppDataSet.Tables[0].Rows[0]["item_no"].ToString();
                // With item_warn123 equal to "1", the Tag keeps only the text before the first
                // space of item_warndate, i.e. the date without its time. bBlog_Click later
                // compares this Tag with the box text to detect an edited follow-up date.
                if (AppDataSet.Tables[0].Rows[0]["item_warn123"].ToString() == "1")
                {
                    myTextBox1.Tag = AppDataSet.Tables[0].Rows[0]["item_warndate"].ToString().Trim().Split(' ')[0];
                    myTextBox1.Text = "下次跟进时间：" + myTextBox1.Tag.ToString();
                }
                else
                {
                    myTextBox1.Tag = "";
                    myTextBox1.Text = "下次跟进时间：";
                }


                if (myPanel9.Tag != null)
                {

                    if (myPanel9.Tag.ToString() == "3")
                    {
                        myPanel9.BackgroundImage = Resources.g100;
                    }
                    else if (myPanel9.Tag.ToString() == "2")
                    {
                        myPanel9.BackgroundImage = Resources.g110;
                    }
                    else if (myPanel9.Tag.ToString() == "1")
                    {
                        myPanel9.BackgroundImage = Resources.g111;
                    }
                    else
                    {
                        myPanel9.BackgroundImage = Resources.g000;
                    }
                }
                else
                {
                    myPanel9.BackgroundImage = Resources.g000;
                }
                this.mypan_MainBody.Focus();
                // Cleared last so that the next RebuildPage call does not ask to save data that
                // was just loaded.
                this.AppIsEditing = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
        }




        private void bBlog_Click(object sender, EventArgs e)
        {
            // When SessionSpace is set, the message says the quota is exceeded and nothing is
            // added. The follow-up date check below is skipped as well.
            if (WinSrv.SessionSpace)
            {
                NotifyBoxShow("", "流量超过,禁止新增",false);
                return;
            }
            string contact = tbBlog.Text;
            // Ignores blank input and input equal to the box's placeholder tip.
            if (contact.Trim() != "" && contact.Trim() != tbBlog.InsideTextTip)
            {
                string strNewID = WinSrv.NewGuid;
                try
                {
                    //存数据库
                    if (contact.Length > 250)
                    {
                        // Notes are capped at 250 characters, so a 300-character entry keeps only
                        // its first 250.
                        contact = contact.Substring(0, 250);
                    }
                    string strName = contact;
                    strName = strName.Length > 30 ? strName.Substring(0, 30) : strName;
                    // The note type is the first aop_type1 row with type1_default '2' and
                    // type1_type 'B12'. If no such row exists, drS[0] throws and the catch below
                    // reports it. The server copy gets CRLF replaced by <br/>, while the local row
                    // keeps the raw text.
                    DataRow[] drS = WinSrv.ItemCache.Tables["aop_type1"].Select("type1_default ='2' and type1_type='B12'");
                    WinSrv.ItemDataExe("itemnote_ins", strNewID, AppID, drS[0]["type1_id"].ToString(), contact.Replace("\r\n", "<br/>"), "0", "", "");
                    //内存数据table中添加数据
                    DataRow myRow = AppDataSet.Tables["aop_itemnote"].NewRow();
                    myRow["item_id"] = strNewID;
                    myRow["item_name"] = "";
                    myRow["item_body"] = contact;
                    myRow["item_root"] = AppID;
                    myRow["item_no"] = 10;
                    myRow["type1_type"] = "B12";
                    myRow["item_own"] = WinSrv.SessionUserID;
                    myRow["item_lastdate"] = DateTime.Now;
                    myRow["item_firstuser"] = WinSrv.SessionUserName;
                    myRow["item_firstdate"] = DateTime.Now;
                    myPan_NoteDataList.Visible = true;
                    // When a shared month marker exists, HidderMonth is called with the new note's
                    // date before its card is added.
                    if (PageCustNote2.PCNMonthMaxObj != null)
                    {
                        DateTime dt = DateTime.Parse(myRow["item_lastdate"].ToString());
                        PageCustNote2.PCNMonthMaxObj.HidderMonth(dt);
                    }
                    // The card is built from a still-detached row. The row joins aop_itemnote only
                    // after the card is in the panel.
                    PageCustNote2 card = new PageCustNote2(myRow, myPan_NoteDataList.Width);
                    card.Dock = DockStyle.Top;
                    card.Name = myRow["item_id"].ToString();
                    card.Margin = new Padding(0);
                    card.OnDeleteSingleTodo += new PageCustNote2.DeleteSingleTodo(PCN_OnDeleteSingleTodo);
                    card.OnUpdateScrollBody += new PageCustNote2.UpdateScrollBody(PCN_OnUpdateScrollBody);
                    card.OnGetParentWinFouce += new PageCustNote2.GetParentWinFouce(PCN_OnGetParentWinFouce);
                    card.Submited += new EventHandler(PCN_Submited);

                    myPan_NoteDataList.Controls.Add(card);
                    myPan_NoteDataList.AutoSize = true;

                    AppDataSet.Tables["aop_itemnote"].Rows.Add(myRow);
                }
                catch (Exception ex)
                {
                    MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.StackTrace, true);
                }
                // This runs whether or not the insert succeeded, because the catch above only
                // reports the error. OnWinAddComments receives the whole AppDataSet.
                tbBlog.Text = "";
                tbBlog.Focus();
                if (OnWinAddComments != null)
                {
                    OnWinAddComments(this.AppDataSet);
                }
            }

            // This runs after the note is handled, even when no note was entered. The box text
            // minus its label prefix is the edited date. If it differs from the Tag, the date is
            // saved at once. An empty date sets the warn flag to "0" and the date to now. A date t
            // sets the flag to "1" and the stored value to t + " 08:00:00".
            string t = myTextBox1.Text.Replace("下次跟进时间：", "");
            if (myTextBox1.Tag.ToString() != t)
            {
                //提示已经保存
                button1.BackgroundImage = Resources.Select02;
                timer1.Start();
                AppDataSet.Tables["aop_item"].Rows[0]["item_warn123"] = (t == "" ? "0" : "1");
                AppDataSet.Tables["aop_item"].Rows[0]["item_warndate"] = (t == "" ? System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") : t + " 08:00:00");
                myTextBox1.Tag = t;
                menuStripSave_Click(null, null);
            }

        }

        private void SetWarn()
        {
        }

        private void menuStripSave_Click(object sender, EventArgs e)
        {

            this.AppEndEdit();

            // Owners are ordered by itemowns_no, and the first one's user becomes item_own when it
            // differs.
            DataRow[] drKH = AppDataSet.Tables["aop_itemowns"].Select("", "itemowns_no");
            if (drKH.Length > 0)
            {
                if (AppDataSet.Tables[0].Rows[0]["item_own"].ToString() != drKH[0]["itemowns_user"].ToString())
                {
                    AppDataSet.Tables[0].Rows[0]["item_own"] = drKH[0]["itemowns_user"];
                }
            }
            // Each custom property control in panelProperty yields a column name and value that is
            // written straight into the aop_item row.
            List<ResSrv.CustomColumMod> mods = ResSrv.GetCustomComunValue(panelProperty);
            for (int i = 0; i < mods.Count; i++)
            {
                AppDataSet.Tables["aop_item"].Rows[0][mods[i].strColunmName] = mods[i].strColunmValue;
            }
            // Address is capped at 150 characters and body at 250.
            AppDataSet.Tables["aop_item"].Rows[0]["item_addr"] = tbitemAddr.Text.Length > 150 ? tbitemAddr.Text.Substring(0, 150) : tbitemAddr.Text;
            AppDataSet.Tables["aop_item"].Rows[0]["item_body"] = tbitemBody.Text.Length > 250 ? tbitemBody.Text.Substring(0, 250) : tbitemBody.Text;
            // Builds item_to in the format RebuildPage parses: all three levels give "A-B-C", only
            // the first gives "A-", and none gives "".
            AppDataSet.Tables["aop_item"].Rows[0]["item_to"] = (tsm01.Tag == null ? "" : ((String[])tsm01.Tag)[0] + "-") + (tsm02.Tag == null ? "" : ((String[])tsm02.Tag)[0] + "-") + (tsm03.Tag == null ? "" : ((String[])tsm03.Tag)[0]);

            // The last-user stamp is applied only when something changed, but the DataSet is sent
            // below either way.
            if (AppDataSet.HasChanges())
            {

                AppDataSet.Tables[0].Rows[0]["item_lastuser"] = WinSrv.SessionUserName;
                AppDataSet.Tables[0].Rows[0]["item_lastdate"] = DateTime.Now;
            }
            WinSrv.ItemDataSet("B22", AppDataSet, false);

            // Accepted only after ItemDataSet returns. If that call throws, the exception reaches
            // the caller and the changes stay pending.
            AppDataSet.AcceptChanges();
            this.AppIsEditing = false;
            base.OnSubmited();


        }

        /// <summary>
        /// Serializes the model and pushes it on a thread-pool thread through the delegate's
        /// BeginInvoke. A failure is logged and, if the control has a window handle, shown on the
        /// UI thread through Invoke.
        /// </summary>
        private void SendMsg(SendNotice model)
        {
            Action act = delegate()
            {
                try
                {
                    WinSrv.JsonPushNotice(JSONHelper.Serialize(model));
                }
                catch (Exception ex)
                {
                    LogHelper.Write(ex);
                    if (this.IsHandleCreated)
                    {
                        MethodInvoker vk = delegate
                        {
                            MessageBox.Show(ex.Message);
                        };
                        this.Invoke(vk);
                    }
                }

            };
            act.BeginInvoke(null, null);
        }



        /// <summary>
        /// 添加联系人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void myPictureBox1_Click(object sender, EventArgs e)
        {
            // IsAdd is false unless RebuildPage found right "2" or "3" for this item.
            if (!IsAdd)
            {
                NotifyBoxShow("", "你无权新增联系人，请联系管理员授权！", false);
                return;
            }
            string item_id = AppDataSet.Tables[0].Rows[0]["item_ID"].ToString();
            // Clone copies only the schema, so the dialog edits a DataSet that contains just the
            // new contact row.
            DataSet myNewDatSet = AppDataSet.Clone();
            DataRow itemCard = myNewDatSet.Tables["aop_itemman"].NewRow();
            itemCard["itemman_org"] = WinSrv.SessionOrg;
            itemCard["itemman_item"] = item_id;
            itemCard["itemman_id"] = WinSrv.NewGuid;
            itemCard["itemman_name"] = "";
            itemCard["itemman_tel"] = "";
            itemCard["itemman_mobi"] = "";
            itemCard["itemman_fax"] = "";
            itemCard["itemman_mail"] = "";
            itemCard["itemman_msn"] = "";
            itemCard["itemman_qq"] = "";
            itemCard["itemman_ali"] = "";
            itemCard["itemman_desc"] = "";
            itemCard["itemman_sex"] = "1";
            // Fields start empty, with a fixed placeholder birth date and sex "1".
            itemCard["itemman_day"] = new DateTime(1900, 1, 1);
            // Numbers contacts in steps of ten: three existing rows give 40.
            itemCard["itemman_no"] = (AppDataSet.Tables["aop_itemman"].Rows.Count + 1) * 10;
            itemCard["itemman_firstuser"] = WinSrv.SessionUserName;
            itemCard["itemman_firstdate"] = DateTime.Now;
            itemCard["itemman_lastuser"] = WinSrv.SessionUserName;
            itemCard["itemman_lastdate"] = DateTime.Now;

            itemCard["itemman_addr"] = "";

            myNewDatSet.Tables["aop_itemman"].Rows.Add(itemCard);
            FormItemCard formItemCard = null;
            if (formItemCard == null || formItemCard.IsDisposed)
            {
                formItemCard = new FormItemCard(myNewDatSet, true);
                formItemCard.SetVisible = false;
                // When the dialog raises Submited, the contact list is rebuilt through AddContart.
                formItemCard.Submited += new EventHandler(itemCard_Submited);

            }

            if (formItemCard.ShowDialog() == DialogResult.OK)
            {

                // The dialog returns its edited DataSet in Message. Merging it brings the new
                // contact into AppDataSet as a pending change, which the save below sends.
                myNewDatSet = formItemCard.Message as DataSet;
                AppDataSet.Merge(myNewDatSet);
                DataRow newCard = myNewDatSet.Tables["aop_itemman"].Rows[0];
                if (AppDataSet.HasChanges())
                {

                    AppDataSet.Tables[0].Rows[0]["item_lastuser"] = WinSrv.SessionUserName;
                    AppDataSet.Tables[0].Rows[0]["item_lastdate"] = DateTime.Now;
                }
                try
                {

                    WinSrv.ItemDataSet("B22", AppDataSet, false);
                    AppDataSet.AcceptChanges();
                    // The list receives the original itemCard row, while the displayed card and
                    // its Tag use newCard from the dialog's DataSet.
                    myDataListContract.Add(itemCard, true);
                    userControlItemCard card = new userControlItemCard(newCard, false);
                    card.Dock = DockStyle.Top;
                    card.Tag = newCard;
                    card.OnUpdateSingleMan += new userControlItemCard.UpdateSingleMan(card_OnUpdateSingleMan);
                    card.OnDeleteSingleMan += new userControlItemCard.DeleteSingleMan(card_OnDeleteSingleMan);
                    myDataListContract.Controls.Add(card);
                    base.OnSubmited();
                    formItemCard.Close();


                }
                catch (Exception ex)
                {
                    MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.StackTrace, true);
                }
            }
        }

        /// <summary>
        /// 加载更多联系人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lab_LoadMoreMan_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Reveals up to two more contacts. If fewer remain, only the rest are shown: with
                // 5 rows and 4 cards, intAddSum becomes 1. Rows are indexed by the current card
                // count, and deleted rows get no card.
                int intAddSum = 2;
                if (myDataListContract.Controls.Count + 2 > AppDataSet.Tables["aop_itemman"].Rows.Count)
                {
                    intAddSum = AppDataSet.Tables["aop_itemman"].Rows.Count - myDataListContract.Controls.Count;
                }
                int ys = myDataListContract.Controls.Count;
                for (int i = ys; i < ys + intAddSum; i++)
                {
                    if (AppDataSet.Tables["aop_itemman"].Rows[i].RowState != DataRowState.Deleted)
                    {
                        userControlItemCard ucic = new userControlItemCard(AppDataSet.Tables["aop_itemman"].Rows[i], false);
                        ucic.Dock = DockStyle.Bottom;
                        ucic.Tag = AppDataSet.Tables["aop_itemman"].Rows[i];
                        ucic.Size = new Size(myDataListContract.Size.Width, ucic.Size.Height);
                        ucic.OnDeleteSingleMan += new userControlItemCard.DeleteSingleMan(card_OnDeleteSingleMan);
                        ucic.OnUpdateSingleMan += new userControlItemCard.UpdateSingleMan(card_OnUpdateSingleMan);
                        this.myDataListContract.Controls.Add(ucic);
                    }
                }
                // The expand panel stays visible until the number of cards equals the number of
                // contact rows.
                mypan_OpenCloseBox.Visible =
                myDataListContract.Controls.Count == AppDataSet.Tables["aop_itemman"].Rows.Count ? false : true;
            }
            catch (Exception ex)
            {
                NotifyBoxShow("展开联系人", ex.Message,false);
            }
            finally
            {
                // Restored in finally so that an exception does not leave the wait cursor showing.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Rebuilds the whole contact list whenever the contact dialog reports a submit.
        /// </summary>
        private void itemCard_Submited(object sender, EventArgs e)
        {
            AddContart();
        }
    }
}
