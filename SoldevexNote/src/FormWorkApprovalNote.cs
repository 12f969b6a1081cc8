/*
 * Shows one approval item: it loads the item's data set on a background worker, fills the rich
 * editor, the pending-approver label and the comment counter, and enables Agree and Reject only
 * while the status is 1 or 2 and the current user's id appears in the flow-to field. Agree and
 * Reject both go through AgrOrRej, which opens the approval dialog, pushes notices, rewrites the
 * flow and copy fields, adds owner rows and may post the opinion as a comment. SaveWork then
 * copies the editor back into AppDataSet and saves it through WinSrv before closing with OK. The
 * first row of AppDataSet's first table is the item row that nearly every handler reads or writes,
 * so these handlers rely on the load having completed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using Soldevex.Win;
using Soldevex.Common;

using Soldevex.Note.Properties;

namespace Soldevex.Note
{
    public partial class FormWorkApprovalNote : Soldevex.Win.MyForm
    {
        public bool isMySelf;

        /// <summary>
        /// Opinion text from the last confirmed approval dialog; AgrOrRej posts it as a comment
        /// when it is not empty.
        /// </summary>
        private string strOpinion { get; set; }


        /// <summary>
        /// Attribute pop-up. TsmPrp_MouseEnter creates a new one whenever it is null or reports
        /// IsClosed.
        /// </summary>
        private FormAttribute FAB = null;
        /// <summary>
        /// Flipped by TsmPrp_Click: when false, a click builds and shows a new pop-up; when true,
        /// the click only clears it. Hovering sets it true, so a click right after hovering only
        /// clears the flag.
        /// </summary>
        private bool FAB_be = false;

        /// <summary>
        /// Null until the comment list is first fetched. myPanel4_MouseClick loads it once, and
        /// AddBlog uses the same null test to choose between a full load and appending a single
        /// page.
        /// </summary>
        private DataSet DsBlog;

        /// <summary>
        /// Rows of the B5 item list, searched on reject for the row named "未提交". It is fetched from
        /// WinSrv.ItemListGet("B5") when null or empty.
        /// </summary>
        public DataTable _dtSource { get; set; }

        /// <summary>
        /// typeID is stored as AppID, the item id used for every fetch, comment insert and push
        /// notice made by this form.
        /// </summary>
        public FormWorkApprovalNote(string typeID)
        {
            InitializeComponent();
            AppID = typeID;
        }
        /// <summary>
        /// Copied from the item row when loading completes; AgrOrRej parses it with int.Parse to
        /// get the step text.
        /// </summary>
        string item_flowstep = string.Empty;
        string item_type = string.Empty;
        /// <summary>
        /// Links the editor and its toolbar to each other, then fetches the item on a
        /// BackgroundWorker so the window can paint while the service call runs.
        /// </summary>
        private void FormWorkApprovalNote_Load(object sender, EventArgs e)
        {
            try
            {
                RichBody.Mts = myToolStrip1;
                myToolStrip1.HtmlEditor = RichBody;
                // The approval toolbar stays disabled until BW_RunWorkerCompleted gets past its
                // cancellation check, so Agree and Reject cannot run against an unloaded
                // AppDataSet.
                menuStrip.Enabled = false;
                BackgroundWorker BW = new BackgroundWorker();

                BW.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BW_RunWorkerCompleted);
                BW.DoWork += new DoWorkEventHandler(BW_DoWork);
                BW.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Runs on a worker thread. Any exception from the fetch sets Cancel, which makes the
        /// completed handler return early and leaves the toolbar disabled.
        /// </summary>
        private void BW_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                AppDataSet = WinSrv.ItemDataGet("aop_itemB12", AppID);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Runs back on the UI thread once the fetch has finished.
        /// </summary>
        private void BW_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
                return;
            menuStrip.Enabled = true;
            //让流程步骤有信息返回
            item_type = AppDataSet.Tables[0].Rows[0]["item_type"].ToString();
            item_flowstep = AppDataSet.Tables[0].Rows[0]["item_flowstep"].ToString();
            // Run is called here, before any approval. AgrOrRej and the Agree handler later read
            // the static WorkFlowStepClass.nextStep.
            WorkFlowStepClass WFS = new WorkFlowStepClass(item_type);
            WFS.Run();

            string body = AppDataSet.Tables[0].Rows[0]["item_body"].ToString();

            myLabel2.Text = "评论(" + AppDataSet.Tables[0].Rows[0]["item_blogcount"].ToString() + ")";
            RichBody.DbItemName.Text = AppDataSet.Tables[0].Rows[0]["item_name"].ToString();
            flowLayoutPanelAppr.Text = string.Empty;

            string strFlow = AppDataSet.Tables["aop_item"].Rows[0]["item_flowto"].ToString();
            string item_flowsta = AppDataSet.Tables[0].Rows[0]["item_flowsta"].ToString();
            // Status 1 or 2 lists each semicolon-separated approver id through the user-name
            // cache, each name followed by two spaces. For example, "u1;;u2;" yields two names
            // because empty entries are dropped.
            if (item_flowsta.Equals("1") || item_flowsta.Equals("2"))
            {
                string[] flows = strFlow.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string item in flows)
                {
                    string username = WinSrv.ItemCacheUserName(item);
                    flowLayoutPanelAppr.Text += username + "  ";
                }
                //可以操作        
                {
                    string strUID = WinSrv.SessionUserID;
                    // This is a substring test against the whole semicolon list, not a comparison
                    // with each id.
                    if (strFlow.Contains(strUID))
                    {
                        toolstrip_NoAgreen.Enabled = toolstrip_Agreen.Enabled = true;
                    }
                    else
                    {
                        toolstrip_NoAgreen.Enabled = toolstrip_Agreen.Enabled = false;
                    }
                }
            }
            else if (item_flowsta.Equals("3"))
            {
                // Status 3 marks the approval as finished: the title changes and both buttons stay
                // off.
                myHeadControl1.Tittle = "墨云-审批已结束";
                toolstrip_NoAgreen.Enabled = toolstrip_Agreen.Enabled = false;
            }
            else
            {
                // Any other status, including 4 written by Reject, also leaves both buttons
                // disabled.
                toolstrip_NoAgreen.Enabled = toolstrip_Agreen.Enabled = false;
            }



            {
                // The body is editable only when the flow type allows edits ("1") and the current
                // user is in the flow-to list.
                string typeflow_edit = AppDataSet.Tables[0].Rows[0]["typeflow_edit"].ToString();
                if (typeflow_edit.Equals("1") && strFlow.Contains(WinSrv.SessionUserID))
                    RichBody.IsEditable = true;
                else RichBody.IsEditable = false;

                if (AppDataSet.Tables[0].Rows.Count != 1)
                {
                    WinSrv.ItemTypeDefault("B12");
                }
                // LoadCustomKey receives the editability decided just above.
                RichBody.LoadCustomKey(this, item_type, RichBody.IsEditable, AppDataSet.Tables["aop_item"]);

                string strNoteType = AppDataSet.Tables[0].Rows[0]["type1_mode"].ToString();
                RichBody.NodeId = AppID;

                // An empty mode is treated as mode "1". Only that mode converts the stored HTML
                // into the editor's body here.
                if (strNoteType == "1" || strNoteType == "")
                {
                    strNoteType = "1";
                    RichBody.BodyHtml = MyHtmlEditor.ConvertHtmlToRich(body);
                }

                //如果打开方式不一致
                RichBody.str_NoteType = strNoteType;
                // Writes the normalized mode back, so a saved row holds "1" instead of "".
                AppDataSet.Tables[0].Rows[0]["type1_mode"] = strNoteType;

                //是否已经修改笔记
                RichBody.Modified = false;
            }
        }

        /// <summary>
        /// Agree passes "0" to the dialog. If nextStep is -1 after it, the item gets status 3 and
        /// its parent becomes its type; otherwise only the step number advances.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            bool isOk = AgrOrRej("0");
            if (isOk)
            {
                if (WorkFlowStepClass.nextStep == -1)
                {
                    AppDataSet.Tables[0].Rows[0]["item_flowsta"] = "3";
                    AppDataSet.Tables[0].Rows[0]["item_parent"] = AppDataSet.Tables[0].Rows[0]["item_type"];
                }
                else
                {
                    AppDataSet.Tables[0].Rows[0]["item_flowstep"] = WorkFlowStepClass.nextStep;
                }
                SaveWork();
            }

        }
        /// <summary>
        /// Reject passes "1", then resets the step to 0, sets status 4 and moves the item under the
        /// "未提交" list entry.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            bool isOk = AgrOrRej("1");
            if (isOk)
            {
                AppDataSet.Tables[0].Rows[0]["item_flowto"] = AppDataSet.Tables[0].Rows[0]["item_flowto"].ToString();
                AppDataSet.Tables[0].Rows[0]["item_flowstep"] = 0;
                AppDataSet.Tables[0].Rows[0]["item_flowsta"] = 4;

                DataSet ds;
                if (_dtSource == null || _dtSource.Rows.Count <= 0)
                {
                    ds = WinSrv.ItemListGet("B5");
                    _dtSource = ds.Tables[0];
                }

                // Takes the first matching row, so this line expects the list to contain an item
                // with that exact name.
                string item_id = _dtSource.Select("item_name='未提交'")[0]["item_id"].ToString();

                AppDataSet.Tables[0].Rows[0]["item_parent"] = item_id;//待提交
                SaveWork();
            }
        }
        /// <summary>
        /// Order matters: the body and custom columns go into the data set before ItemDataSet sends
        /// it. Only after a successful save does the form raise OnSubmited, dispose the editor and
        /// close with OK. Errors are shown and the form stays open.
        /// </summary>
        private void SaveWork()
        {
            try
            {
                if (RichBody.Modified)
                    AppDataSet.Tables[0].Rows[0]["item_body"] = RichBody.ConvertRichToHtml(RichBody.BodyHtml);

                // Each custom field the editor reports is written into the aop_item row under its
                // own column name.
                List<MyHtmlEditor.CustomColumMod> listcustom = RichBody.GetCustomComunValue();
                for (int i = 0; i < listcustom.Count; i++)
                {
                    AppDataSet.Tables["aop_item"].Rows[0][listcustom[i].strColunmName] = listcustom[i].strColunmValue;
                }
                AppDataSet.Tables["aop_item"].Rows[0]["item_name"] = RichBody.DbItemName.Text;

                // The wait bar is closed in finally, on success and on failure alike.
                OpenWaitBar("正在保存笔记,请稍后...", 0);
                //更新审核
                WinSrv.ItemDataSet("B12", AppDataSet, false);
                //更新列表，刷新列表

                OnSubmited();

                RichBody.Dispose();
                DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.StackTrace, true);
            }
            finally
            {
                CloseWaitBar();
            }
        }

        private bool AgrOrRej(string type)
        {
            //审批
            try
            {
                // item_flowstep must parse as an int. A FormatException lands in the catch below
                // and is reported through NotifyBoxShow, returning false.
                string step = new WorkFlowStepClass().WorkFlowStep(int.Parse(item_flowstep));
                var frm = new FormAgreeOrReject(type, RichBody.DbItemName.Text.Trim(), step, item_type);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    #region 通知提醒
                    string item_Own = AppDataSet.Tables[0].Rows[0]["item_Own"].ToString();
                    DataRow ownRow = WinSrv.ItemCache.Tables["aop_item"].Rows.Find(item_Own);
                    // Notice text: a reject tells the owner the current user refused it; an agree
                    // with no next operator tells the owner it passed; an agree with next
                    // operators asks them to review.
                    var msgTxt = new EntityMessage() { from = "", to = AppID, content = type == "1" ? WinSrv.SessionUserName + "拒绝了您的审批" : frm.str_NextOperation == "" ? "您有一条审批已审核通过" : "有一条审批需要您审核", time = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"), sender = ownRow["item_name"].ToString() };
                    //消息推送
                    SendNotice snModel = new SendNotice();
                    snModel.itemID = AppID;//笔记id
                    snModel.msgTxt = JSONHelper.Serialize(msgTxt);//通知内容
                    snModel.extTxt = "";
                    snModel.msgType = MsgType.Note.GetHashCode();

                    // Recipients are the owner on reject or when no next operator is chosen, and
                    // otherwise the next-operator list.
                    string optUserId = frm.str_NextOperation == "" || type == "1" ? item_Own : frm.str_NextOperation;
                    optUserId = optUserId.Replace(";", ",");
                    // Separator normalization: "a;b;" becomes "a,b,", then "a b ", then "a b",
                    // then "a,b". Only leading and trailing separators are removed, so "a;;b" ends
                    // as "a,,b".
                    snModel.userID = optUserId.Replace(",", " ").Trim().Replace(" ", ",");
                    SendMsg(snModel);


                    //抄送 
                    if (frm.item_cc != null)
                    {
                        string item_ccID = frm.item_cc.Replace(";", ",");//抄送
                        // Skips the copy notice when the copy list holds nothing but separators
                        // and spaces.
                        if (item_ccID.Replace(",", "").Trim() != "")
                        {
                            var msgTxt_cc = new EntityMessage() { from = "", to = AppID, content = WinSrv.SessionUserName + "抄送给您一条审批", time = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"), sender = ownRow["item_name"].ToString() };

                            SendNotice snModel_cc = new SendNotice();
                            snModel_cc.itemID = AppID;//笔记id
                            snModel_cc.msgTxt = JSONHelper.Serialize(msgTxt_cc);//通知内容
                            snModel_cc.extTxt = "";
                            snModel_cc.msgType = MsgType.Note.GetHashCode();



                            snModel_cc.userID = item_ccID.Replace(",", " ").Trim().Replace(" ", ",");
                            SendMsg(snModel_cc);
                        }
                    }
                    #endregion
                    AppDataSet.Tables[0].Rows[0]["item_flowto"] = frm.str_NextOperation;
                    AppDataSet.Tables[0].Rows[0]["item_flowcc"] = frm.item_cc;

                    AppDataSet.Tables[0].Rows[0]["item_flowedit"] = frm.item_flowedit;

                    // Takes the edit flag from the dialog's data when it has rows, and otherwise
                    // forces "0" so the next approver cannot edit.
                    if (frm.AppDataSet.Tables[0].Rows.Count > 0)
                        AppDataSet.Tables[0].Rows[0]["typeflow_edit"] = frm.AppDataSet.Tables[0].Rows[0]["typeflow_edit"].ToString();
                    else
                        AppDataSet.Tables[0].Rows[0]["typeflow_edit"] = "0";

                    // Merges the next operators into the copy list with a substring test, each
                    // prefixed by ";". For example, cc "u1" and next "u2;u1" give "u1;u2". Empty
                    // pieces are never added, because Contains("") is always true.
                    string strcc = frm.item_cc;
                    if (string.IsNullOrEmpty(strcc)) strcc = "";
                    string[] strss = frm.str_NextOperation.Split(new char[] { ';' });
                    for (int j = 0; j < strss.Length; j++)
                    {
                        if (!strcc.Contains(strss[j]))
                        {
                            strcc += ";" + strss[j];
                        }
                    }
                    AppDataSet.Tables[0].Rows[0]["item_flowcc"] = strcc;

                    // Every copied user without an aop_itemowns row gets one: org, new id, item
                    // id, user, 10, "". Single quotes are doubled so the Select filter stays a
                    // valid string literal.
                    string[] strItems = strcc.Split(new char[] { ';' });
                    foreach (string _item in strItems)
                    {
                        if (!string.IsNullOrEmpty(_item) && AppDataSet.Tables["aop_itemowns"].Select(string.Format("itemowns_user='{0}'", _item.Replace("'", "''"))).Length == 0)
                        {
                            AppDataSet.Tables["aop_itemowns"].Rows.Add
                                (WinSrv.SessionOrg, WinSrv.NewGuid,
                                    AppID, _item, 10, "");
                        }
                    }
                    // The same owner-row pass over the next operators, with the same duplicate
                    // check.
                    strItems = frm.str_NextOperation.Split(new char[] { ';' });
                    foreach (string _item in strItems)
                    {
                        if (!string.IsNullOrEmpty(_item) && AppDataSet.Tables["aop_itemowns"].Select(string.Format("itemowns_user='{0}'", _item.Replace("'", "''"))).Length == 0)
                        {
                            AppDataSet.Tables["aop_itemowns"].Rows.Add
                                (WinSrv.SessionOrg, WinSrv.NewGuid,
                                    AppID, _item, 10, "");
                        }
                    }
                    //添加笔记
                    strOpinion = frm.strOpinion;
                    if (!string.IsNullOrEmpty(strOpinion))
                    {
                        // An opinion becomes comment type "4" when the dialog's _type is "0" and
                        // "5" otherwise; typed comments use "1".
                        AddBlog(strOpinion, frm._type == "0" ? "4" : "5");
                    }

                    return true;
                }
                // When the dialog is not confirmed, the shared static nextStep is decremented
                // unless it is already -1.
                if (WorkFlowStepClass.nextStep != -1)
                {
                    WorkFlowStepClass.nextStep--;
                }
                return false;
            }
            catch (Exception ee)
            {
                NotifyBoxShow("获取审批步骤", ee.Message, false);
                return false;
            }
        }
        /// <summary>
        /// Serializes the notice and pushes it on a thread-pool thread via BeginInvoke, so the UI
        /// does not wait. Failures are logged and shown through Invoke on the UI thread, but only
        /// while the window handle still exists.
        /// </summary>
        private void SendMsg(SendNotice model)
        {
            Action action = () =>
            {
                try
                {
                    WinSrv.JsonPushNotice(JSONHelper.Serialize(model));
                }
                catch (Exception ex_)
                {
                    LogHelper.Write(ex_);
                    if (this.IsHandleCreated)
                        this.Invoke(new MethodInvoker(() =>
                                {
                                    MessageBox.Show(ex_.Message);
                                }));
                }
            };
            action.BeginInvoke(null, null);
        }

        /// <summary>
        /// Reached through the reply link and Ctrl+Enter. Blank text or text equal to the
        /// placeholder is ignored.
        /// </summary>
        private void bBlog_Click(object sender, EventArgs e)
        {
            string strValue = tbBlog.OneValue as string;
            if ((strValue.Trim() == "") || (strValue.Trim() == tbBlog.InsideTextTip))
                return;
            if (!DbChildBlog.Visible)
                DbChildBlog.Visible = true;


            AddBlog(strValue, "1");
            // Text over 255 characters was refused by AddBlog, so it stays in the box for the user
            // to shorten, and no notice is sent.
            if (strValue.Length > 255)
                return;

            tbBlog.Text = "";

            //如果非创建人评论，则创建人app提醒
            string item_Own = AppDataSet.Tables[0].Rows[0]["item_own"].ToString();
            // Only comments by someone other than the item owner push a notice to the owner.
            if (item_Own != WinSrv.SessionUserID)
            {
                var msgTxt = new EntityMessage() { from = "", to = AppID, content = WinSrv.SessionUserName + "评论了您的审批", time = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"), sender = WinSrv.SessionUserName };

                //消息推送
                SendNotice snModel = new SendNotice();
                snModel.itemID = AppID;//笔记id
                snModel.msgTxt = JSONHelper.Serialize(msgTxt);//通知内容
                snModel.extTxt = "";
                snModel.msgType = MsgType.Note.GetHashCode();
                snModel.userID = item_Own;
                SendMsg(snModel);
            }
        }
        /// <summary>
        /// Inserts a comment on the server, then shows it: a full fetch if the list was never
        /// loaded, otherwise one new page. The counter label is recomputed from the page count even
        /// when an error occurs.
        /// </summary>
        private void AddBlog(string blogName, string strType)
        {
            try
            {
                if (blogName.Length > 255)
                {
                    NotifyBoxShow("", "评论字数不能大于255个字！", false);
                }
                else
                {
                    if (!string.IsNullOrEmpty(blogName))
                    {
                        WinSrv.ItemDataExe("itemblog_ins", AppID, blogName, strType);
                        // The full load runs after the insert, so the fetched rows already include
                        // the new comment.
                        if (DsBlog == null)//没有加载if
                        {
                            myPanel4_MouseClick(null, null);
                        }
                        else
                        {
                            DbChildBlog.Visible = true;
                            PageChildBlog page = new PageChildBlog(blogName, WinSrv.SessionUserName, DateTime.Now, DbChildBlog.Width);
                            page.Dock = DockStyle.Top;
                            DbChildBlog.Controls.Add(page);
                        }

                    }
                    myPanel4.BackgroundImage = Resources.pDw;
                }
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.StackTrace, true);
            }
            // The count is taken from the pages on screen, so it matches the loaded list plus any
            // comments added since.
            myLabel2.Tag = DbChildBlog.Controls.Count;
            myLabel2.Text = "评论(" + DbChildBlog.Controls.Count + ")";
        }


        /// <summary>
        /// Builds one comment page from a bound row's text, user and date, sized to the list's
        /// current width.
        /// </summary>
        private MyControlChild DbChildBlog_RowDataBound(object sender, RowDataBounEventArgs e)
        {
            PageChildBlog page = new PageChildBlog(e.DataRow["itemblog_name"].ToString(),
                e.DataRow["itemblog_user"].ToString(), (DateTime)e.DataRow["itemblog_date"], DbChildBlog.Width);
            return page;
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            // The editor is disposed before closing, as every close path in this form does.
            RichBody.Dispose();
            Close();
        }

        /// <summary>
        /// Pressing on the header panel starts a window drag.
        /// </summary>
        private void myPanel1_MouseDown(object sender, MouseEventArgs e)
        {
            //压下拖曳面板
            OnFormMouseMove();
        }

        /// <summary>
        /// Disposes the editor, then removes and disposes the comment pages from last to first so
        /// removal never shifts an index still to be visited.
        /// </summary>
        private void myButtonClose_Click(object sender, EventArgs e)
        {
            try
            {
                RichBody.Dispose();
                for (int i = DbChildBlog.Controls.Count - 1; i >= 0; i--)
                {
                    Control control = DbChildBlog.Controls[i];
                    DbChildBlog.Controls.Remove(control);
                    control.Dispose();
                }
                Close();
            }
            catch
            {
            }
        }

        private void myButtonMax_Click(object sender, EventArgs e)
        {
        }

        private void myButtonMin_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// KeyPreview is on, so Escape closes the form even while a child control has focus.
        /// </summary>
        private void FormWorkApprovalNote_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                }
            }
            catch { }
        }

        /// <summary>
        /// Ctrl+Enter posts the comment; plain Enter still inserts a new line in the multiline box.
        /// </summary>
        private void tbBlog_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Return)
            {
                this.bBlog_Click(null, null);
            }
        }

        private void TsmPrp_Click(object sender, EventArgs e)
        {
            if (FAB_be == false)
            {
                FAB = new FormAttribute();
                FAB.myLabel3.Text = "申请人：";
                FAB.myLabel5.Text = "申请于：";
                FAB.strType = "B5";
                showFAB(FAB, 7, RichBody.IsEditable);
                FAB_be = true;
            }
            else
                FAB_be = false;
        }
        /// <summary>
        /// Places the pop-up so lx/8 of its width lies left of the cursor. With lx 7 and a width of
        /// 400, it spans 350 px left and 50 px right. If the right edge would pass Width + p3.X -
        /// 10, the cursor X is pulled back to fit. Vertically it sits 2 px below myPanelBody3.
        /// </summary>
        private void showFAB(FormInfo FIO, int lx, bool CanEdt)
        {
            // Shows nothing when the item table is empty.
            if (AppDataSet.Tables[0].Rows.Count == 0)
                return;
            FIO.AppShareForm = this;
            FIO.LX = lx;
            Point p = Control.MousePosition;
            Point p2 = this.PointToScreen(myPanelBody.Location);
            Point p3 = this.PointToScreen(Location);
            if (p.X + FIO.Width * (8 - lx) / 8 > Width + p3.X - 10)
            {
                p.X = Width + p3.X - FIO.Width * (8 - lx) / 8 - 10;
            }
            FIO.Location = new System.Drawing.Point(
                p.X - (FIO.Width * lx / 8),
                p2.Y + this.myPanelBody3.Height + 2);
            FIO.IsClosed = false;
            FIO.CanEdit = CanEdt;
            FIO.Show();
            FIO.BringToFront();
            FIO.Focus();
        }

        /// <summary>
        /// Hovering highlights the item and opens a fresh pop-up when none exists or the last one
        /// was closed.
        /// </summary>
        private void TsmPrp_MouseEnter(object sender, EventArgs e)
        {
            TsmPrp.ForeColor = Color.FromArgb(56, 126, 221);
            if (FAB == null || FAB.IsClosed)
            {
                FAB = new FormAttribute();

                FAB.myLabel3.Text = "申请人：";
                FAB.myLabel5.Text = "申请于：";
                FAB.strType = "B5";
                showFAB(FAB, 7, RichBody.IsEditable);
            }
            FAB_be = true;
        }

        private void TsmPrp_MouseLeave(object sender, EventArgs e)
        {
            TsmPrp.ForeColor = SystemColors.GrayText;
        }

        /// <summary>
        /// The first call fetches every comment, then later calls only toggle the list and swap the
        /// arrow image between pDw (shown) and pUp (hidden).
        /// </summary>
        private void myPanel4_MouseClick(object sender, MouseEventArgs e)
        {
            if (DsBlog == null)//没有加载if
            {
                DbChildBlog.Visible = true;
                DsBlog = WinSrv.ItemDataGet("ItemNoteBlog", AppID, 0);
                // Rows are added from last to first, each docked to the top, the same docking
                // AddBlog later uses for a single new page.
                for (int i = DsBlog.Tables[0].Rows.Count - 1; i >= 0; i--)
                {
                    DataRow rowI = DsBlog.Tables[0].Rows[i];
                    PageChildBlog page = new PageChildBlog(rowI["itemblog_name"].ToString(),
                        rowI["itemblog_user"].ToString(), (DateTime)rowI["itemblog_date"], DbChildBlog.Width);
                    // The data row is kept on the page as both Tag and Row.
                    page.Tag = page.Row = rowI;
                    page.Dock = DockStyle.Top;
                    DbChildBlog.Controls.Add(page);
                }
                myPanel4.BackgroundImage = Resources.pDw;
            }
            else if (DbChildBlog.Visible)
            {
                DbChildBlog.Visible = false;
                myPanel4.BackgroundImage = Resources.pUp;
            }
            else
            {
                DbChildBlog.Visible = true;
                myPanel4.BackgroundImage = Resources.pDw;
            }
        }

        private void myLinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            bBlog_Click(null, null);
        }

        /// <summary>
        /// The header's close button runs the same cleanup as myButtonClose_Click before closing.
        /// </summary>
        private void myHeadControl1_Close(object sender, EventArgs e)
        {
            try
            {
                RichBody.Dispose();
                for (int i = DbChildBlog.Controls.Count - 1; i >= 0; i--)
                {
                    Control control = DbChildBlog.Controls[i];
                    DbChildBlog.Controls.Remove(control);
                    control.Dispose();
                }
                Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Pressing on the header control also starts a window drag.
        /// </summary>
        private void myHeadControl1_MouseDown(object sender, MouseEventArgs e)
        {
            //压下拖曳面板
            OnFormMouseMove();
        }
    }
}
