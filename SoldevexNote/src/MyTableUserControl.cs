/*
 * Shows and edits one customer item as a WinForms user control. The Load handler fetches
 * supporting lists, and RebuildPage loads the item's DataSet through WinSrv into AppDataSet. It
 * then fills the header, custom properties, contacts, tags and follow-up records, and enables each
 * section according to the user's rights on that item. Contact, tag and owner edits change the
 * shared AppDataSet. When it has changes, the item is stamped with the session user and time, sent
 * back with WinSrv.ItemDataSet("B22", ...), and then accepted, so later HasChanges checks see only
 * new edits. Contact cards are added two at a time and report updates and deletes back through
 * their events. Owner additions also push a share notice to the new owners on a background thread,
 * and three events let a host subscribe to image, tag and move notifications.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Soldevex.Common;
using Soldevex.Win;
using Soldevex.Note.Properties;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

#endregion

namespace Soldevex.Note
{
    public partial class MyTableUserControl : MyControl
    {
        /// <summary>
        /// Signature for handlers that receive a single DataRow; the subscribed list for the
        /// matching event is kept in updateOwnImageHandler.
        /// </summary>
        public delegate void UpdateOwnImage(DataRow dr);

        /// <summary>
        /// Signature for handlers given the whole item DataSet; AddTag invokes it with AppDataSet
        /// after the tag dialog is confirmed.
        /// </summary>
        public delegate void WinAddComments(DataSet dt);

        public delegate void WinMoveCust(MyTableUserControl ctrl, Control catregoryPanel);

        private int int_DotoLoadCount = 1;
        /// <summary>
        /// Item list fetched once, with code "C1", in the Load handler before the first
        /// RebuildPage.
        /// </summary>
        private DataSet BusBook;

        private DataSet DataBus;
        /// <summary>
        /// Page counter for business records; RebuildPage resets it to 1 for every newly loaded
        /// item, so paging restarts from the first page.
        /// </summary>
        private int Int_BusPage = 1;
        /// <summary>
        /// True when the current user holds right "2" or "3" on the item; set by RebuildPage and
        /// checked before a new contact may be created.
        /// </summary>
        private bool IsAdd;
        /// <summary>
        /// Set by RebuildPage from GetLastBlog each time an item with rows is loaded.
        /// </summary>
        public string LastBlog = "";
        private string LastBusId = "";
        /// <summary>
        /// Reset to 1 by RebuildPage together with Int_BusPage and strLastItemID.
        /// </summary>
        private int int_CustNoteLoadCount = 1;
        public Control owner = null;
        private UpdateOwnImage updateOwnImageHandler;
        private WinAddComments winAddCommentsHandler;
        private bool IsEdit;
        private WinMoveCust winMoveCustHandler;
        private string strLastItemID = string.Empty;
        public JArray ja;

        private ContextMenuStrip _noteMenuStrip;
        private IContainer components;
        private MyPanel mypan_TodoBox;
        private MyPanel myPanelReply1;
        private MyButton bBlog;
        private MyTextBox tbBlog;
        private MyPanel myPanel5;
        private ContextMenuStrip cmsOwn;
        private ToolStripMenuItem cmsOwnDel;
        private MyPanel myPanelParent;
        private MyLabel myLabelParent;
        private MyLinkLabel myLinkNote;
        private MyPanel myPanel7;
        private MyPanel myPanel3;
        private MyPanel mypan_LeftCenter;
        private MyPanel mypan_MainBody;
        private MyPanel myPanel15;
        private MyPictureBox myPictureBox1;
        private MyLabel myLabel3;
        private MyPanel myPanel1;
        private MyLabel myLabel8;
        private MyPanel myPanel17;
        public MyDataList myDataListContract;
        private MyPanel myPanel19;
        public MyPanel myPan_NoteDataList;
        private MyPanel mypan_RightBottomBox;
        private MyPanel mypan_TodoListCount;
        private MyLabel mylab_ShowDotoList;
        private MyPanel myPanel2;
        private MyPanel myPanel8;
        private MyPanel panelProperty;
        private MyPanel mypan_TagBox;
        private FlowLayoutPanel myPanelTag;
        private MyPanel myPanel21;
        private MyLabel myLabel5;
        private MyPanel mypan_OwnBox;
        private FlowLayoutPanel myPanelOwn;
        private MyPanel myPanel14;
        private MyLabel myLabel6;
        private ToolStripMenuItem cmsOwnChange;
        public MyPictureBox mypict_Step2;
        public MyPanel mypan_OpenColseBox;
        private MyTextBox lbName;
        private MyPanel myPanel4;
        private Panel flowLayoutPanel1;
        private MyPanel myPanel9;
        private MyPanel myPanel6;
        private MyLabel myLabel1;
        private MyPanel myPanel11;
        private ToolStripMenuItem TsmSet;
        private MyPanel myPanel12;
        private MyPanel myPanel18;
        private MyPanel mplScroll;
        private MyPanel mypan_DotoList;
        private MyPanel mypan_OpenCloseBox;
        private MyLabel lab_LoadMoreMan;
        private MyPanel myPanel22;
        private MyPictureBox myPictureBox2;
        private MyLabel myLabel2;
        private MyPanel myPanel23;
        private MyLabel myLabel9;
        private MyBorder myBorder1;
        private MyBorder myBorder2;
        private MyPanel myPanel26;
        private Panel panel1;
        private MyLinkLabel lblDcs;
        private MyLinkLabel lblEdit;
        private MyPanel myPanel29;
        private MyLinkLabel menuOwnAdd;
        private MyLinkLabel mypict_CustTag;
        private MyPanel myPanel30;
        private Button button1;
        private MyTextBox myTextBox1;
        private MyPanel myPanel31;
        private System.Windows.Forms.Timer timer1;
        private MyPanel mypan_Bottom;
        private MyLabel mylab_CreateMan;
        private MyLabel mylab_UpdateTime;
        private MyLabel mylab_UpdateMan;
        private MyLabel mylab_CreateTime;
        private MyPanel myPanel25;
        private MyPanel myPanel33;
        private MyLabel myLabel11;
        private MyPanel myPanel34;
        private MyPanel myPanel35;
        private MyPictureBox myPictureBox3;
        private MyLabel myLabel12;
        private MyPanel myPanel36;
        private MyPanel myPanel37;
        private MyLabel myLabel13;
        private MyLabel myLabel14;

        #region  事件

        /// <summary>
        /// Lock-free subscription: take a snapshot of the handler list, build a combined delegate,
        /// and store it with CompareExchange only if no other thread replaced the field in the
        /// meantime; otherwise retry with the newer value. Delegates are immutable, so a lost race
        /// never leaves a half-built list.
        /// </summary>
        public event UpdateOwnImage OnUpdateOwnImage
        {
            add
            {
                UpdateOwnImage ownImage;
                UpdateOwnImage handler = updateOwnImageHandler;
                do
                {
                    ownImage = handler;
                    UpdateOwnImage value2 = (UpdateOwnImage) Delegate.Combine(ownImage, value);
                    handler = Interlocked.CompareExchange(ref updateOwnImageHandler, value2, ownImage);
                } while (handler != ownImage);
            }
            // Same compare-and-swap loop as add, using Delegate.Remove; removing a handler that
            // was never subscribed leaves the list unchanged.
            remove
            {
                UpdateOwnImage ownImage;
                UpdateOwnImage handler = updateOwnImageHandler;
                do
                {
                    ownImage = handler;
                    UpdateOwnImage value2 = (UpdateOwnImage) Delegate.Remove(ownImage, value);
                    handler = Interlocked.CompareExchange(ref updateOwnImageHandler, value2, ownImage);
                } while (handler != ownImage);
            }
        }

        /// <summary>
        /// Same lock-free add/remove pattern as OnUpdateOwnImage, over winAddCommentsHandler, which
        /// AddTag invokes directly.
        /// </summary>
        public event WinAddComments OnWinAddComments
        {
            add
            {
                WinAddComments addComments;
                WinAddComments handler = winAddCommentsHandler;
                do
                {
                    addComments = handler;
                    WinAddComments value2 = (WinAddComments) Delegate.Combine(addComments, value);
                    handler = Interlocked.CompareExchange(ref winAddCommentsHandler, value2, addComments);
                } while (handler != addComments);
            }
            remove
            {
                WinAddComments addComments;
                WinAddComments handler = winAddCommentsHandler;
                do
                {
                    addComments = handler;
                    WinAddComments value2 = (WinAddComments) Delegate.Remove(addComments, value);
                    handler = Interlocked.CompareExchange(ref winAddCommentsHandler, value2, addComments);
                } while (handler != addComments);
            }
        }

        /// <summary>
        /// Same lock-free add/remove pattern, backed by winMoveCustHandler.
        /// </summary>
        public event WinMoveCust OnWinMoveCust
        {
            add
            {
                WinMoveCust winMoveCust;
                WinMoveCust handler = winMoveCustHandler;
                do
                {
                    winMoveCust = handler;
                    WinMoveCust value2 = (WinMoveCust) Delegate.Combine(winMoveCust, value);
                    handler = Interlocked.CompareExchange(ref winMoveCustHandler, value2, winMoveCust);
                } while (handler != winMoveCust);
            }
            remove
            {
                WinMoveCust winMoveCust;
                WinMoveCust handler = winMoveCustHandler;
                do
                {
                    winMoveCust = handler;
                    WinMoveCust value2 = (WinMoveCust) Delegate.Remove(winMoveCust, value);
                    handler = Interlocked.CompareExchange(ref winMoveCustHandler, value2, winMoveCust);
                } while (handler != winMoveCust);
            }
        }
        #endregion

        /// <summary>
        /// Only stores the item ID; nothing is fetched until the Load handler runs, which uses
        /// AppID to build the page.
        /// </summary>
        public MyTableUserControl(string item_id)
        {
            InitializeComponent();
            AppID = item_id;
        }

        /// <summary>
        /// Runs when the control first loads: fetches the "C1" item list, builds the page for the
        /// ID given to the constructor, then adds the "B12" note flow item.
        /// </summary>
        private void MyTableUserControl_Load(object sender, EventArgs e)
        {
            BusBook = WinSrv.ItemListGet("C1");
            RebuildPage(AppID);
            AddNoteFlowItem("B12");
        }

        /// <summary>
        /// Switches the control to another item, or reloads the current one. Order matters here.
        /// Pending edits of the old item are offered for saving first, and edit mode is torn down.
        /// Only then is AppID replaced and the new data loaded. Rights are applied last because
        /// every section is first re-enabled. An empty itemID, or an item with no rows, returns
        /// early after the edit reset but before AppIsEditing is cleared. Any exception is shown in
        /// a message box.
        /// </summary>
        public void RebuildPage(string itemID)
        {
            try
            {
                mylab_ShowDotoList.Enabled = true;
                lbName.ReadOnly = true;
                lblEdit.Tag = "0";
                
                if (AppIsEditing)
                {
                    // Asks whether to save the modified content; if declined, the unsaved edits
                    // are dropped when AppDataSet is replaced further down.
                    if (NotifyBoxShow("", "内容有修改，是否保存？", true) == DialogResult.OK)
                    {
                        var str2 = lbName.Text.Trim();
                        // A blank name is not written back, so the stored name is kept.
                        if (str2 != "")
                        {
                            string itemno;
                            var WinYY4301 = AppDataSet.Tables["aop_item"].Rows[0]["item_type"].ToString();
                            var WinYY4302 = AppDataSet.Tables["aop_item"].Rows[0]["item_parent"].ToString();
                            var WinYY4301a = WinSrv.ItemNameCheck(str2, WinYY4301, WinYY4302, AppID, out itemno);
                            // When the name check does not return 1, the current time is appended
                            // in _yyyy-MM-dd HH:mm:ss form, so the saved name differs from the one
                            // that failed the check.
                            if (WinYY4301a != 1)
                            {
                                str2 = str2 + DateTime.Now.ToString("_yyyy-MM-dd HH:mm:ss");
                            }

                            AppDataSet.Tables[0].Rows[0]["item_name"] = str2;
                        }
                        // Nulls are passed because the save handler does not use its sender or
                        // event arguments.
                        menuStripSave_Click(null, null);
                    }
                }
                // The edit link reads "保存" (Save) only while in edit mode; switching items leaves
                // edit mode and removes the property editors.
                if ((lblEdit.Text ?? "") == "保存")
                {
                    HiddenTextCtrl();

                    lblEdit.Text = "编辑";
                    // Iterates backwards so removing a control does not shift the indices still to
                    // be visited; each control is disposed because, once removed, it no longer has
                    // a parent to dispose it.
                    for (var i = panelProperty.Controls.Count - 1; i >= 0; i--)
                    {
                        var c = panelProperty.Controls[i];
                        panelProperty.Controls.Remove(c);
                        c.Dispose();
                    }
                }
                IsEdit = false;
                if (itemID == "")
                    return;
                tbBlog.Text = string.Empty;
                IsAdd = false;
                AppID = itemID;
                // Replaces the whole working DataSet; every step below reads from the newly
                // fetched one.
                AppDataSet = WinSrv.ItemDataGet("ItemCust", AppID);
                if (AppDataSet.Tables[0].Rows.Count == 0)
                    return;
                LastBlog = GetLastBlog();
                strLastItemID = string.Empty;
                int_CustNoteLoadCount = 1;
                Int_BusPage = 1;
                myPanel34.Controls.Clear();
                myPanel34.AutoSize = true;
                // The size handler is detached while fields and contacts are added, then called
                // once by hand and reattached, so the layout is recomputed once after the panel is
                // refilled instead of on each intermediate resize.
                myPanel3.SizeChanged -= myPanel3_SizeChanged;
                AddFiled();
                AddContart();

                myPanel3_SizeChanged(null, null);
                myPanel3.SizeChanged += myPanel3_SizeChanged;
                // The note list stays hidden while records are loaded and is shown again
                // afterwards, so it is not displayed while being filled.
                myPan_NoteDataList.Visible = false;
                GetBusRecords();
                LoadDotoAndFollowRecordFun();
                myPan_NoteDataList.Visible = true;


                // All sections are re-enabled first, since a previously shown item may have
                // disabled them; the right checks below then disable what this item does not
                // allow.
                myPanelParent.Enabled = true;
                mypan_OwnBox.Enabled = true;
                lblEdit.Enabled = true;
                mypan_TodoBox.Enabled = true;
                mypan_TagBox.Enabled = true;
                myPanel9.Enabled = true;

               

                if (WinSrv.ItemRight(AppID, "5") == false)
                    mypan_OwnBox.Enabled = false;

                // Adding contacts, tags and to-dos needs right "2" or "3", while editing the item
                // and myPanel9 needs right "3", so a user holding only "2" can add but not edit.
                if (WinSrv.ItemRight(AppID, "2") == false && WinSrv.ItemRight(AppID, "3") == false)
                {
                    mypan_TagBox.Enabled = false;
                    mypan_TodoBox.Enabled = false;
                    IsAdd = false;
                }
                else
                {
                    IsAdd = true;
                }
                if (WinSrv.ItemRight(AppID, "3") == false)
                {
                    lblEdit.Enabled = false;
                    myPanel9.Enabled = false;
                }
                if (WinSrv.ItemRight(AppID, "4") == false)
                {
                    myPanelParent.Enabled = false;
                }             


                // The item_no value kept in this Tag chooses the background image below: "3", "2"
                // and "1" each have their own image, and any other value gets the default.
                myPanel9.Tag = AppDataSet.Tables[0].Rows[0]["item_no"].ToString();

                // A flag of "1" means a follow-up date exists; only the text before the first
                // space of item_warndate is kept, dropping the time part, and it is shown after
                // the next follow-up label.
                if (AppDataSet.Tables[0].Rows[0]["item_warn123"].ToString() == "1")
                {
                    myTextBox1.Tag = AppDataSet.Tables[0].Rows[0]["item_warndate"].ToString().Trim().Split(' ')[0];
                    myTextBox1.Text = "下次跟进时间：" + myTextBox1.Tag;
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

                mypan_MainBody.Focus();
                // Filling the page is not an edit, so the editing flag is cleared once all fields
                // are loaded.
                AppIsEditing = false;
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message);
            }
        }

        private void bBlog_Click(object sender, EventArgs e)
        {

        }

        private void SetWarn()
        {

        }

        /// <summary>
        /// Writes the control's state back to AppDataSet and saves it. AppEndEdit runs first, so
        /// pending edits are committed to rows before HasChanges is checked. Owners are sorted by
        /// itemowns_no, and the first one becomes item_own, so the main owner follows the owner
        /// list order; with no owner rows item_own is left as is.
        /// </summary>
        private void menuStripSave_Click(object sender, System.EventArgs e)
        {

            AppEndEdit();
            var DataRows = AppDataSet.Tables["aop_itemowns"].Select("", "itemowns_no");
            if (DataRows.Length > 0)
            {
                if (AppDataSet.Tables[0].Rows[0]["item_own"].ToString() != DataRows[0]["itemowns_user"].ToString())
                {
                    AppDataSet.Tables[0].Rows[0]["item_own"] = DataRows[0]["itemowns_user"];
                }
            }

            // Values from the custom property editors are copied into aop_item columns of the same
            // name.
            var customValue = ResSrv.GetCustomComunValue(panelProperty);

            for (var i = 0; i < customValue.Count; i++)
            {
                AppDataSet.Tables["aop_item"].Rows[0][customValue[i].strColunmName] = customValue[i].strColunmValue;
            }

            // The last-user and last-date stamp is written only when something changed, so a save
            // with no edits leaves them untouched.
            if (AppDataSet.HasChanges())
            {
                AppDataSet.Tables[0].Rows[0]["item_lastuser"] = WinSrv.SessionUserName;
                AppDataSet.Tables[0].Rows[0]["item_lastdate"] = DateTime.Now;
            }

            SaveAera();
            WinSrv.ItemDataSet("B22", AppDataSet);
            // Accepting after the server call marks all rows unchanged, so the next HasChanges
            // reports only later edits; if the call throws, the changes stay pending.
            AppDataSet.AcceptChanges();
            AppIsEditing = false;
            OnSubmited();
        }

        /// <summary>
        /// Pushes a notice without blocking the UI: the serialized model is sent on a thread-pool
        /// thread through the delegate's BeginInvoke. Failures are logged. If the control still has
        /// a window handle, the message is also shown through Invoke on the UI thread; otherwise it
        /// is only logged.
        /// </summary>
        private void SendMsg(SendNotice model)
        {
            Action send = delegate
            {
                try
                {
                    WinSrv.JsonPushNotice(JSONHelper.Serialize(model));
                }
                catch (Exception ex)
                {
                    LogHelper.Write(ex);
                    MethodInvoker delEx = null;
                    if (IsHandleCreated)
                    {
                        if (delEx == null)
                        {
                            delEx = delegate
                            {
                                MessageBoxShow(ex.Message);
                            };
                        }
                        Invoke(delEx);
                    }
                }
            };
            send.BeginInvoke(null, null);
        }

        /// <summary>
        /// Creates a contact for this item. The new row is built in AppDataSet.Clone(), which has
        /// the schema but no rows, so the card dialog works on the new contact alone. itemman_no is
        /// set to ten times the next position: with 3 contacts the new one gets 40. On OK the
        /// returned DataSet is merged back, saved, and shown as a new card docked at the top of the
        /// list.
        /// </summary>
        private void myPictureBox1_Click(object sender, EventArgs e)
        {
            // Without add rights, as set by RebuildPage, a notice says the user may not add
            // contacts and nothing is created.
            if (!IsAdd)
            {
                NotifyBoxShow("", "你无权新增联系人，请联系管理员授权！", false);
                return;
            }
            var itemno = AppDataSet.Tables[0].Rows[0]["item_ID"].ToString();
            var ds = AppDataSet.Clone();
            var dr = ds.Tables["aop_itemman"].NewRow();
            dr["itemman_org"] = WinSrv.SessionOrg;
            dr["itemman_item"] = itemno;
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
            dr["itemman_day"] = new DateTime(1900, 1, 1);
            dr["itemman_no"] = (AppDataSet.Tables["aop_itemman"].Rows.Count + 1) * 10;
            dr["itemman_firstuser"] = WinSrv.SessionUserName;
            dr["itemman_firstdate"] = DateTime.Now;
            dr["itemman_lastuser"] = WinSrv.SessionUserName;
            dr["itemman_lastdate"] = DateTime.Now;
            dr["itemman_addr"] = "";
            ds.Tables["aop_itemman"].Rows.Add(dr);

            FormItemCard itemCard = null;
            if (itemCard == null || itemCard.IsDisposed)
            {
                itemCard = new FormItemCard(ds, true);
                itemCard.SetVisible = false;
                itemCard.Submited += itemCard_Submited;
            }
            // Message holds the edited DataSet when the dialog returns OK, and it is merged into
            // AppDataSet before saving.
            if (itemCard.ShowDialog() == DialogResult.OK)
            {
                ds = itemCard.Message as DataSet;
                AppDataSet.Merge(ds);
                var DataRow = ds.Tables["aop_itemman"].Rows[0];
                if (AppDataSet.HasChanges())
                {
                    AppDataSet.Tables[0].Rows[0]["item_lastuser"] = WinSrv.SessionUserName;
                    AppDataSet.Tables[0].Rows[0]["item_lastdate"] = DateTime.Now;
                }
                try
                {
                    // A save error is caught and shown, and the merged rows stay pending in
                    // AppDataSet because AcceptChanges is not reached.
                    WinSrv.ItemDataSet("B22", AppDataSet);
                    AppDataSet.AcceptChanges();
                    myDataListContract.Add(dr, true);
                    var userCtrl = new userControlItemCard(DataRow, false)
                    {
                        Dock = DockStyle.Top,
                        Tag = DataRow
                    };
                    userCtrl.OnUpdateSingleMan += card_OnUpdateSingleMan;
                    userCtrl.OnDeleteSingleMan += card_OnDeleteSingleMan;
                    myDataListContract.Controls.Add(userCtrl);
                    OnSubmited();
                    itemCard.Close();
                }
                catch (Exception ex)
                {
                    MessageBoxShow(ex.Message);
                }
            }
        }

        /// <summary>
        /// Adds up to two more contact cards per click, starting after the cards already shown; the
        /// start index assumes one card per row already listed. Example: with 5 contacts and 4
        /// cards, 4 + 2 &gt; 5, so only 5 - 4 = 1 card is added. Rows not in the Unchanged state
        /// get no card, and the expand box is hidden once the card count equals the row count.
        /// </summary>
        private void lab_LoadMoreMan_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                var iLoadCust = 2;
                if (myDataListContract.Controls.Count + 2 > AppDataSet.Tables["aop_itemman"].Rows.Count)
                {
                    iLoadCust = AppDataSet.Tables["aop_itemman"].Rows.Count - myDataListContract.Controls.Count;
                }
                var StartLine = myDataListContract.Controls.Count;
                for (var i = StartLine; i < StartLine + iLoadCust; i++)
                {
                    if (AppDataSet.Tables["aop_itemman"].Rows[i].RowState == DataRowState.Unchanged)
                    {
                        var userCtrl = new userControlItemCard(AppDataSet.Tables["aop_itemman"].Rows[i], false)
                        {
                            Dock = DockStyle.Bottom,
                            Tag = AppDataSet.Tables["aop_itemman"].Rows[i]
                        };
                        userCtrl.Size = new Size(myDataListContract.Size.Width, userCtrl.Size.Height);
                        userCtrl.OnDeleteSingleMan += card_OnDeleteSingleMan;
                        userCtrl.OnUpdateSingleMan += card_OnUpdateSingleMan;
                        myDataListContract.Controls.Add(userCtrl);
                    }
                }
                mypan_OpenCloseBox.Visible = myDataListContract.Controls.Count != AppDataSet.Tables["aop_itemman"].Rows.Count;
            }
            catch (Exception ex)
            {
                NotifyBoxShow("展开联系人", ex.Message, false);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Rebuilds the contact list when the card dialog reports a submit.
        /// </summary>
        private void itemCard_Submited(object sender, EventArgs e)
        {
            AddContart();
        }

        /// <summary>
        /// Copies every column of the edited contact into the AppDataSet row with the same
        /// itemman_id, then saves. The loop stops at the first match. If no row matches, nothing is
        /// copied, but the DataSet is still sent and accepted. A column missing from rowobj throws,
        /// and the error is shown with its stack trace.
        /// </summary>
        private void card_OnUpdateSingleMan(DataRow rowobj)
        {
            try
            {
                for (var i = 0; i < AppDataSet.Tables["aop_itemman"].Rows.Count; i++)
                {
                    if (AppDataSet.Tables["aop_itemman"].Rows[i]["itemman_id"].ToString() ==
                        rowobj["itemman_id"].ToString())
                    {
                        for (var j = 0; j < AppDataSet.Tables["aop_itemman"].Columns.Count; j++)
                        {
                            AppDataSet.Tables["aop_itemman"].Rows[i][AppDataSet.Tables["aop_itemman"].Columns[j].ColumnName] =
                                rowobj[AppDataSet.Tables["aop_itemman"].Columns[j].ColumnName];
                        }
                        break;
                    }
                }
                if (AppDataSet.HasChanges())
                {
                    AppDataSet.Tables[0].Rows[0]["item_lastuser"] = WinSrv.SessionUserName;
                    AppDataSet.Tables[0].Rows[0]["item_lastdate"] = DateTime.Now;
                }
                WinSrv.ItemDataSet("B22", AppDataSet);
                AppDataSet.AcceptChanges();
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Handler for card delete requests; a delete started from a card is always saved.
        /// </summary>
        private void card_OnDeleteSingleMan(Control ctrl)
        {
            card_OnDeleteSingleMan(ctrl, true);
        }

        /// <summary>
        /// Deletes the contact whose ID is in the card's Tag row, then removes and disposes the
        /// card. Single quotes in the ID are doubled to keep the filter expression valid. With
        /// IsSave false the deletion is only accepted locally: AcceptChanges drops the deleted row,
        /// so a later save will not send it.
        /// </summary>
        private void card_OnDeleteSingleMan(Control ctrl, bool IsSave)
        {
            try
            {
                var dataTable = new DataTableSrv(AppDataSet.Tables["aop_itemman"]);
                dataTable.Delete("itemman_id = '" + ((DataRow) ctrl.Tag)["itemman_id"].ToString().Replace("'", "''") + "'");
                if (AppDataSet.HasChanges())
                {
                    AppDataSet.Tables[0].Rows[0]["item_lastuser"] = WinSrv.SessionUserName;
                    AppDataSet.Tables[0].Rows[0]["item_lastdate"] = DateTime.Now;
                }
                if (IsSave)
                {
                    WinSrv.ItemDataSet("B22", AppDataSet);
                }
                AppDataSet.AcceptChanges();
                myDataListContract.Controls.Remove(ctrl);
                ctrl.Dispose();
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Shows the tag dialog and then saves, whether or not a tag was added.
        /// </summary>
        private void mypict_CustTag_Click(object sender, EventArgs e)
        {
            try
            {
                AddTag();
                WinSrv.ItemDataSet("B22", AppDataSet);
                AppDataSet.AcceptChanges();
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Lets the user pick tags and adds each new one both as a link in myPanelTag and as an
        /// aop_itemtag row. The dialog result is a '$'-separated list of 'id,name' pairs; for
        /// example "a,Red$b,Blue" yields two tags. Returns true if at least one tag was added.
        /// </summary>
        private bool AddTag()
        {
            var IsModify = false;
            var custTag = new CustTabPage();
            custTag.strTagType = "B2";
            custTag.IsDisplay = false;
            custTag.StartPosition = FormStartPosition.CenterScreen;
            if (custTag.ShowDialog() == DialogResult.OK)
            {
                var strtagResult = custTag.strResult;
                foreach (var str1 in strtagResult.Split('$'))
                {
                    var str2 = str1.Split(',');
                    var b2 = true;
                    // A tag whose ID already names a link in the panel is skipped, which also
                    // drops a repeat of the same ID within one dialog result.
                    for (var i = 0; i < myPanelTag.Controls.Count; i++)
                    {
                        if (myPanelTag.Controls[i].Name == str2[0])
                        {
                            b2 = false;
                            break;
                        }
                    }
                    if (b2)
                    {
                        // The add link is removed and added again after the new tag, so it stays
                        // last in the flow panel.
                        myPanelTag.Controls.Remove(mypict_CustTag);
                        var mylankItem = new MyLinkLabel
                        {
                            LinkColor = Color.FromArgb(78, 99, 144),
                            LinkBehavior = LinkBehavior.HoverUnderline,
                            Tag = "aop_itemtags",
                            AutoSize = true,
                            Name = str2[0],
                            Text = str2[1]
                        };
                        mylankItem.Click += myLabelOwn_Click;
                        mylankItem.Margin = new Padding(1, 6, 1, 0);
                        mylankItem.Parent = myPanelTag;
                        myPanelTag.Controls.Add(mylankItem);
                        myPanelTag.Controls.Add(mypict_CustTag);
                        // Values are stored by column position: organisation, a new GUID, this
                        // item's ID and the tag ID.
                        AppDataSet.Tables["aop_itemtag"].Rows.Add(new object[]
                        {
                            WinSrv.SessionOrg, WinSrv.NewGuid, AppID, mylankItem.Name
                        });
                        if (AppDataSet.HasChanges())
                        {
                            AppDataSet.Tables[0].Rows[0]["item_lastuser"] = WinSrv.SessionUserName;
                            AppDataSet.Tables[0].Rows[0]["item_lastdate"] = DateTime.Now;
                        }
                        IsModify = true;
                    }
                }
                // Subscribers are notified whenever the dialog was confirmed, even if every chosen
                // tag was already present.
                if (winAddCommentsHandler != null)
                {
                    winAddCommentsHandler(AppDataSet);
                }
            }
            return IsModify;
        }

        /// <summary>
        /// Adds owners through AddOwn, sends a share notice to the newly added ones, then saves.
        /// </summary>
        private void menuOwnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                AddOwn();
                var jAry = "";
                
                // Users of owner rows still in the Added state, other than the current user, are
                // joined with commas; two new owners u1 and u2 give "u1,u2". This must run before
                // AcceptChanges, which resets every row to Unchanged.
                for (var i = 0; i < AppDataSet.Tables["aop_itemowns"].Rows.Count; i++)
                {
                    if (AppDataSet.Tables["aop_itemowns"].Rows[i].RowState == DataRowState.Added &&
                        AppDataSet.Tables["aop_itemowns"].Rows[i]["itemowns_user"].ToString() != WinSrv.SessionUserID)
                    {
                        jAry = jAry + (jAry == "" ? "" : ",") + AppDataSet.Tables["aop_itemowns"].Rows[i]["itemowns_user"];
                    }
                }
                if (jAry.Trim() != "")
                {
                    // The payload is itself serialized to JSON and carried in msgTxt; its text
                    // says the session user shared a customer.
                    var f = new
                    {
                        ItemName = "",
                        ItemID = AppID,
                        msgTxt = WinSrv.SessionUserName + "分享给您一位客户",
                        UpdateTime = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"),
                        UpdateUser = WinSrv.SessionUserName,
                        BusId = "",
                        BosStd = ""
                    };
                    var model = new SendNotice
                    {
                        itemID = AppID,
                        msgTxt = JSONHelper.Serialize(f),
                        extTxt = "",
                        msgType = (int) MsgType.Share,
                        userID = jAry
                    };
                    // Sent in the background before the save, so a failed save does not stop a
                    // notice that was already sent.
                    SendMsg(model);
                }
                WinSrv.ItemDataSet("B22", AppDataSet);
                AppDataSet.AcceptChanges();
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message + ex.StackTrace);
            }
        }
    }
}
