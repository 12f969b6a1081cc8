/*
 * Edits a single note record: it creates a new one from a type template or opens an existing one,
 * then saves it directly or sends it into an approval flow. Loading runs on a BackgroundWorker
 * that fills AppDataSet. The completion handler then either builds a fresh row plus its creator
 * owner row, or reads the stored row and decides editability from item_own. Save and Submit both
 * write the title and body into row 0 of AppDataSet and end in SaveWorkFlow, which persists the
 * dataset and closes the form. After a successful approval save, Submit pushes notices to the
 * chosen recipients on background threads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Soldevex.Common;
using Soldevex.Win;
using Soldevex.Note.Properties;

namespace Soldevex.Note
{
    public partial class FormWorkNote : MyForm
    {
        /// <summary>
        /// Property popup window; reused while open, and replaced on hover once its IsClosed flag
        /// is set.
        /// </summary>
        private FormAttribute FAB;
        /// <summary>
        /// Toggled by the property menu item's click and forced true on hover; only decides whether
        /// a click creates a new popup.
        /// </summary>
        private bool FAB_be = false;
        /// <summary>
        /// When set, Save and Submit choose the new item_parent by looking up folder rows here by
        /// item_name and item_no instead of using _type_dir.
        /// </summary>
        public DataTable _dtSource { get; set; }

        #region 属性
        /// <summary>
        /// Item type written into a new row's item_type; passed to the submit dialog and used as
        /// the fallback type for custom keys.
        /// </summary>
        private string _typeID = string.Empty;
        /// <summary>
        /// Receives the item_id argument and becomes item_parent of a newly created row;
        /// overwritten from the stored row when an existing item loads.
        /// </summary>
        private string _ItemParent = string.Empty;
        private string itemName = string.Empty;
        /// <summary>
        /// Pipe-separated pair: Save uses part [0] as item_parent and Submit uses part [1]; an
        /// empty value leaves the parent unchanged.
        /// </summary>
        private string _type_dir = string.Empty;
        /// <summary>
        /// "0" makes Submit save directly without the approval dialog; any other value, including
        /// empty, goes through the dialog.
        /// </summary>
        string type1_flow = string.Empty;

        #endregion
        //上级建新表单
        //typeID,parentName,textName
        public FormWorkNote(string item_id, string itemParent, string typeID)
        {
            // typeID must hold at least one '|', e.g. "T1|Leave" gives _typeID "T1" and itemName
            // "Leave"; without it typeIDs[1] throws IndexOutOfRangeException.
            InitializeComponent();
            this._ItemParent = item_id;
            string[] typeIDs = typeID.Split('|');
            this._typeID = typeIDs[0];
            this.itemName = typeIDs[1];
            this._type_dir = itemParent;
        }
        //模型新建表单(typeID)
        public FormWorkNote(string typeID)
        {
            InitializeComponent();
            // AppID holds the item to open; Load treats an empty AppID as a request to create a
            // new item.
            this.AppID = typeID;
        }
        private void FormWorkNote_Load(object sender, EventArgs e)
        {
            // Editor and toolbar each keep a reference to the other, and both must be linked
            // before any content loads.
            this.RichBody.Mts = this.myToolStrip1;
            this.myToolStrip1.HtmlEditor = this.RichBody;
            // Save and Submit stay disabled until the data arrives, so neither can touch an
            // AppDataSet that has not been filled yet.
            this.menuStrip.Enabled = false;
            BackgroundWorker BW = new BackgroundWorker();
            BW.DoWork += new DoWorkEventHandler(BW_DoWork);
            BW.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BW_RunWorkerCompleted);
            // DoWork runs off the UI thread; RunWorkerCompleted is raised back on the UI thread
            // that started the worker, so the handler may touch controls.
            BW.RunWorkerAsync();

        }
        private void BW_DoWork(object sender, DoWorkEventArgs e)
        {
            // Both branches of the completion handler need Tables[0] and a table named
            // aop_itemowns in the result, even for a new item.
            this.AppDataSet = WinSrv.ItemDataGet(WinSrv.SessionEmr, this.AppID);
        }
        private void BW_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On a load error only a notice is shown, and the toolbar stays disabled, so the form
            // cannot save.
            if (e.Error != null)
            {
                this.NotifyBoxShow("提醒", e.Error.Message, false);
                return;
            }
            this.menuStrip.Enabled = true;
            this.UnBindData();
            if (this.AppID == "")
            {
                // New-item path: the row is built field by field with defaults, such as status
                // "1", not deleted, flow not started, and mode "1".
                DataRow dr = this.AppDataSet.Tables[0].NewRow();
                this.AppID = WinSrv.NewGuid;
                dr["item_org"] = WinSrv.SessionOrg;
                dr["item_id"] = this.AppID;
                dr["item_type"] = this._typeID;
                dr["item_name"] = itemName + ":" + WinSrv.SessionUserName + "(" + DateTime.Now.ToString("yyyy-MM-dd") + ")";
                dr["item_parent"] = this._ItemParent;
                dr["item_root"] = "";
                dr["item_sta"] = "1";
                dr["item_del"] = "0";
                dr["item_warn"] = "0";
                dr["item_no"] = 10;
                dr["item_warndate"] = DateTime.Now;
                dr["item_own"] = WinSrv.SessionUserID;
                dr["item_flowsta"] = "1";//尚未流转
                dr["item_firstuser"] = WinSrv.SessionUserName;
                dr["item_firstdate"] = DateTime.Now;
                dr["item_lastuser"] = WinSrv.SessionUserName;
                dr["item_lastdate"] = DateTime.Now;
                dr["type1_mode"] = "1";
                this.AppDataSet.Tables[0].Rows.Add(dr);
                // Creator is added as owner with itemowns_no 1; recipients added later get 10, so
                // the sort in UpdateAppDateSetInfo keeps the creator first.
                this.AppDataSet.Tables["aop_itemowns"].Rows.Add(new object[] { WinSrv.SessionOrg, WinSrv.NewGuid, this.AppID, WinSrv.SessionUserID, 1, WinSrv.SessionUserName });
                myHeadControl1.Tittle = "好笔头-" + itemName;
                RichBody.DbItemName.Tag = RichBody.DbItemName.Text = itemName + ":" + WinSrv.SessionUserName + "(" + DateTime.Now.ToString("yyyy-MM-dd") + ")";
                //初始化内容
                System.Threading.ThreadPool.QueueUserWorkItem((item) =>
                {
                    // Template fetch runs on a pool thread; a failure is only logged, leaving the
                    // editor empty but usable.
                    try
                    {
                    DataSet dsItemType = WinSrv.ItemType1Get(_typeID);
                    string itemBody = dsItemType.Tables[0].Rows[0]["type1_doc"].ToString();
                    // Set from the worker thread; until this runs, type1_flow is empty and Submit
                    // would take the approval branch.
                    this.type1_flow = dsItemType.Tables[0].Rows[0]["type1_flow"].ToString();
                    // UI changes are marshalled back with BeginInvoke because this code runs on a
                    // pool thread.
                    this.BeginInvoke(new MethodInvoker(() =>
                    {
                        this.RichBody.NodeId = this.AppID;
                        string noteType = dsItemType.Tables[0].Rows[0]["type1_mode"].ToString();
                        this.RichBody.str_NoteType = noteType;
                        // Mode "1" or empty means rich-text content: the mode is normalised to "1"
                        // and the template body loaded; other modes leave BodyHtml untouched.
                        if (noteType == "1" || noteType == "")
                        {
                            noteType = "1";
                            this.RichBody.BodyHtml = MyHtmlEditor.ConvertHtmlToRich(itemBody);
                        }
                        this.AppDataSet.Tables[0].Rows[0]["type1_mode"] = noteType;
                        if (this.RichBody.IsEditable)
                        {
                            this.RichBody.SetEditable(true);
                        }
                        // Clears the changed flag so the template text is not treated as a user
                        // edit.
                        this.RichBody.Modified = false;
                    }));
                    }
                    catch (Exception ex)
                    {
                        LogHelper.Write(ex);
                    }
                });

            }
            else
            {
                // No table or no row means the item no longer exists; returning here also skips
                // LoadCustomKey.
                if (this.AppDataSet.Tables.Count == 0 || this.AppDataSet.Tables[0].Rows.Count == 0)//检查是否删除的项目
                {
                    this.menuStrip.Enabled = false;
                    return;
                }
                //获取审核状况
                type1_flow = this.AppDataSet.Tables[0].Rows[0]["type1_flow"].ToString();
                // Only the user stored in item_own can edit; anyone else gets a read-only editor
                // and a disabled Save/Submit toolbar.
                RichBody.IsEditable = false;
                string rOwn = this.AppDataSet.Tables[0].Rows[0]["item_own"].ToString();
                string itemFlowstep = this.AppDataSet.Tables[0].Rows[0]["item_flowstep"].ToString();
                if (WinSrv.SessionUserID.Equals(rOwn))
                {
                    RichBody.IsEditable = true;
                    RichBody.SetEditable(true);
                    RichBody.Modified = false;
                }
                else
                {
                    this.menuStrip.Enabled = false;
                    this.RichBody.SetEditable(false);
                }
                // Tag keeps the loaded title alongside the editable Text.
                RichBody.DbItemName.Tag = RichBody.DbItemName.Text = this.AppDataSet.Tables[0].Rows[0]["item_name"].ToString();
                _ItemParent = this.AppDataSet.Tables[0].Rows[0]["item_parent"].ToString();
                this.AppDataSet.Tables[0].Rows[0]["item_root"] = this.AppDataSet.Tables[0].Rows[0]["item_root"];
                string rBody = this.AppDataSet.Tables[0].Rows[0]["item_body"].ToString();
                this.RichBody.NodeId = this.AppID;
                string noteType = this.AppDataSet.Tables[0].Rows[0]["type1_mode"].ToString();
                this.RichBody.str_NoteType = noteType;
                if (noteType == "1" || noteType == "")
                {
                    // Body is converted only for rich mode ("1" or empty), mirroring the new-item
                    // path.
                    RichBody.BodyHtml = MyHtmlEditor.ConvertHtmlToRich(rBody);
                }
                // Reloaded from the row so Submit and custom keys use the stored type rather than
                // the constructor's.
                _typeID = this.AppDataSet.Tables[0].Rows[0]["item_type"].ToString();
            }
            // With exactly one row its item_type wins; otherwise _typeID is the fallback.
            string bodyTypeId = ((this.AppDataSet.Tables[0].Rows.Count == 1) ? this.AppDataSet.Tables[0].Rows[0]["item_type"].ToString() : _typeID);
            //加载自定义项目
            this.RichBody.LoadCustomKey(this, bodyTypeId, true, this.AppDataSet.Tables[0]);
        }
        private void mypan_WinToolbar_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressing on the title bar area is forwarded to OnFormMouseMove, as the header
            // control does.
            OnFormMouseMove(); ;
        }
        private void toolbtn_Cancle_Click(object sender, EventArgs e)
        {
            // Editor is disposed before Close; the button is hidden in the designer, so this runs
            // only if it is made visible.
            this.RichBody.Dispose();
            this.Close();
        }

        /// <summary>
        /// 仅保存待审批接口
        /// </summary>
        private void toolbtn_Save_Click(object sender, EventArgs e)
        {
            try
            {
                // Disabled for the duration of the save so a second click cannot start another;
                // the finally block always re-enables it.
                toolbtn_Save.Enabled = false;
                //若为截段则修改父目录
                try
                {
                    // Any failure in choosing the folder, such as no matching row or a null
                    // _type_dir, is swallowed and item_parent keeps its old value.
                    if (_dtSource != null)
                    {
                        this.AppDataSet.Tables[0].Rows[0]["item_parent"] = this._dtSource.Select("item_name='" + "未提交" + "' and item_no=1")[0]["item_id"].ToString();
                    }
                    else
                    {
                        this.AppDataSet.Tables[0].Rows[0]["item_parent"] = _type_dir.Split('|')[0];
                    }
                }
                catch { }
                //禁止为空
                if (this.RichBody.DbItemName.Text.Trim() == string.Empty)
                {
                    this.NotifyBoxShow("提醒", "标题不能为空", false);
                    return;
                }

                this.AppDataSet.Tables[0].Rows[0]["item_name"] = this.RichBody.DbItemName.Text.Trim();
                this.AppDataSet.Tables[0].Rows[0]["item_body"] = this.RichBody.ConvertRichToHtml(this.RichBody.BodyHtml);
                // Writes item_body again and fixes owner and last-edit fields, then SaveWorkFlow
                // persists and closes the form on success.
                UpdateAppDateSetInfo();
                SaveWorkFlow();
            }
            catch (Exception ex)
            {
                this.NotifyBoxShow("提醒", ex.Message, false);
            }
            finally
            {
                toolbtn_Save.Enabled = true;
            }
        }

        /// <summary>
        /// 提交审批接口
        /// </summary>
        private void toolbtn_Submit_Click(object sender, EventArgs e)
        {
            try
            {
                toolbtn_Submit.Enabled = false;
                // Runs before the title check; if the title box is empty it fills item_name from
                // the body, but the check below still rejects the submit.
                UpdateAppDateSetInfo();
                //禁止为空
                if (this.RichBody.DbItemName.Text.Trim() == string.Empty)
                {
                    this.NotifyBoxShow("提醒", "标题不能为空", false);
                    return;
                }

                this.AppDataSet.Tables[0].Rows[0]["item_name"] = this.RichBody.DbItemName.Text.Trim();
                this.AppDataSet.Tables[0].Rows[0]["item_flowsta"] = "1";
                // Without an approval flow the item is filed under its type (item_parent =
                // item_type) and saved at once.
                if (type1_flow.Equals("0"))
                {
                    //若为截段则修改父目录
                    try
                    {
                        this.AppDataSet.Tables[0].Rows[0]["item_parent"] = this.AppDataSet.Tables[0].Rows[0]["item_type"];
                    }
                    catch { }
                    SaveWorkFlow();
                }
                else
                {
                    // Kept so the cancel branch can restore it.
                    object oldParent = this.AppDataSet.Tables[0].Rows[0]["item_parent"];
                    //提交至服务器
                    try
                    {
                        //若不为截段则修改父目录
                        if (_dtSource != null)
                        {
                            this.AppDataSet.Tables[0].Rows[0]["item_parent"] = this._dtSource.Select("item_name='" + "审批中" + "' and item_no=3 ")[0]["item_id"].ToString();
                        }
                        else if (!string.IsNullOrEmpty(_type_dir))
                        {
                            this.AppDataSet.Tables[0].Rows[0]["item_parent"] = _type_dir.Split('|')[1];
                        }
                    }
                    catch { }
                    // This is set before the dialog opens. If the dialog is cancelled, nothing is
                    // saved and the status and folder are put back.
                    this.AppDataSet.Tables[0].Rows[0]["item_flowsta"] = 2;//流转中   
                    string title = this.RichBody.DbItemName.Text;
                    // Dialog receives the current title text and the item type; only OK continues
                    // the submission.
                    FormFlowWorkSubmit fm = new FormFlowWorkSubmit(title, _typeID);
                    if (fm.ShowDialog() == DialogResult.OK)
                    {
                        //保存流转传输信息                        
                        this.AppDataSet.Tables[0].Rows[0]["item_flowto"] = fm.item_to;
                        this.AppDataSet.Tables[0].Rows[0]["item_flowcc"] = fm.item_cc;
                        this.AppDataSet.Tables[0].Rows[0]["item_flowedit"] = fm.item_flowedit;
                        this.AppDataSet.Tables[0].Rows[0]["typeflow_edit"] = fm.AppDataSet.Tables[0].Rows[0]["typeflow_edit"].ToString();
                        // Recipients and CC joined with ';', e.g. to "u1;u2" and cc null gives
                        // "u1;u2;"; the trailing empty entry is skipped below.
                        string users = fm.item_to + ";" + fm.item_cc;
                        foreach (string ownId in users.Split(';'))
                        {
                            if (string.IsNullOrEmpty(ownId))
                            {
                                continue;
                            }
                            // A user already listed as owner is not added again; new ones get
                            // itemowns_no 10 and an empty name.
                            if (this.AppDataSet.Tables["aop_itemowns"].Select("itemowns_user='" + ownId + "'").Length == 0)
                            {
                                this.AppDataSet.Tables["aop_itemowns"].Rows.Add(new object[] { WinSrv.SessionOrg, WinSrv.NewGuid, this.AppID, ownId, 10, "" });
                            }
                        }
                        // Replaces the item_flowedit value copied from the dialog, so "1" is what
                        // gets saved, together with step "1".
                        this.AppDataSet.Tables[0].Rows[0]["item_flowedit"] = "1";
                        this.AppDataSet.Tables[0].Rows[0]["item_flowstep"] = "1";
                        SaveWorkFlow();
                        // SaveWorkFlow sets DialogResult OK only after a successful save; on
                        // failure it has already shown the error, so no notices are sent.
                        if (this.DialogResult != DialogResult.OK)
                        {
                            return;
                        }
                        //给审核人发送消息
                        string auditId = this.AppDataSet.Tables[0].Rows[0]["item_Own"].ToString();
                        // Sender name is taken from the cached aop_item row whose key equals the
                        // item owner id.
                        DataRow drUser = WinSrv.ItemCache.Tables["aop_item"].Rows.Find(auditId);
                        EntityMessage json1 = new EntityMessage() { from = "", to = this.AppID, content = "有一条审批需要您审核", time = "" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"), sender = drUser["item_name"].ToString() };
                        SendNotice notice = new SendNotice();
                        notice.itemID = this.AppID;//笔记ID
                        notice.msgTxt = JSONHelper.Serialize(json1);//文本构造JSON对象
                        notice.extTxt = "";//扩张文本
                        notice.msgType =(int)MsgType.有审批待处理;//查阅的消息
                        string msguser = fm.item_to.Replace(";", ",");
                        // Normalises the list: "a;b;" becomes "a,b," then "a b " then "a b" then
                        // "a,b"; only leading and trailing separators are dropped, and "a;;b"
                        // stays "a,,b".
                        notice.userID = msguser.Replace(",", " ").Trim().Replace(" ", ",");
                        //发送消息
                        SendMsg(notice);
                        //给抄送人发送消息
                        if (fm.item_cc != null)
                        {
                            string ccueser = fm.item_cc.Replace(";", ",");
                            // CC notice is sent only when the list holds something besides
                            // separators and spaces.
                            if (ccueser.Replace(",", "").Trim() != "")
                            {
                                EntityMessage json2 = new EntityMessage() { from = "", to = this.AppID, content = WinSrv.SessionUserName + "抄送给您一条审批", time = "" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"), sender = drUser["item_name"].ToString() };
                                SendNotice cc = new SendNotice();
                                cc.itemID = this.AppID;//笔记ID
                                cc.msgTxt = JSONHelper.Serialize(json2);//文本构造JSON对象
                                cc.extTxt = "";//扩张文本
                                cc.msgType = (int)MsgType.有审批待处理;//抄送的消息
                                cc.userID = ccueser.Replace(",", " ").Trim().Replace(" ", ",");
                                SendMsg(cc);
                            }
                        }
                    }
                    else
                    {
                        // Cancelled dialog: status and folder go back to their values from before
                        // the dialog, and nothing is saved.
                        this.AppDataSet.Tables[0].Rows[0]["item_flowsta"] = "1";
                        this.AppDataSet.Tables[0].Rows[0]["item_parent"] = oldParent;
                    }
                }

            }
            catch (Exception ex)
            {
                this.NotifyBoxShow("提醒", ex.Message, false);
            }
            finally
            {
                toolbtn_Submit.Enabled = true;
            }
        }

        //发送消息
        private void SendMsg(SendNotice model)
        {
            // Fire-and-forget: the push runs through delegate BeginInvoke, and Submit does not
            // wait for it.
            Action action = () =>
            {
                try
                {
                    WinSrv.JsonPushNotice(JSONHelper.Serialize(model));
                }
                catch (Exception ex)
                {
                    LogHelper.Write(ex);
                    // The form has usually closed by now, so the error box is marshalled to it
                    // only while its window handle still exists; the exception is logged either
                    // way.
                    if (this.IsHandleCreated)
                    {
                        this.Invoke(new MethodInvoker(() =>
                        {
                            MessageBox.Show(ex.Message);
                        }));
                    }
                }
            };
            action.BeginInvoke(null, null);
        }
        #region 公共方法
        /// <summary>
        /// 更新保存的数据源接口
        /// </summary>
        private void UpdateAppDateSetInfo()
        {
            //最后修改再数据绑定
            this.AppEndEdit();
            // Local variable, separate from the itemName field used to name new items.
            string itemName = this.RichBody.DbItemName.Text.Trim();
            if (String.IsNullOrEmpty(itemName))
            {
                // Empty title falls back to the body's first line, e.g. "Hello\r\nWorld" gives
                // "Hello"; a body starting with "\r\n" (index 0) keeps the whole text, and the
                // result is cut to 250 characters.
                itemName = this.RichBody.BodyText;
                int index = itemName.IndexOf("\r\n");
                if (index > 0)
                {
                    itemName = itemName.Substring(0, index);
                }
                this.AppDataSet.Tables[0].Rows[0]["item_name"] = ((itemName.Length > 250) ? itemName.Substring(0, 250) : itemName);

            }
            this.AppDataSet.Tables[0].Rows[0]["item_body"] = this.RichBody.ConvertRichToHtml(this.RichBody.BodyHtml);
            // Empty filter selects every owner row, sorted by itemowns_no ascending; the
            // lowest-numbered owner becomes item_own.
            DataRow[] ows = this.AppDataSet.Tables["aop_itemowns"].Select("", "itemowns_no");
            if (ows.Length > 0 && this.AppDataSet.Tables[0].Rows[0]["item_own"].ToString() != ows[0]["itemowns_user"].ToString())
            {
                this.AppDataSet.Tables[0].Rows[0]["item_own"] = ows[0]["itemowns_user"];
            }
            // Blank owner falls back to the current session user.
            if (this.AppDataSet.Tables[0].Rows[0]["item_own"].ToString().Trim() == string.Empty)
            {
                this.AppDataSet.Tables[0].Rows[0]["item_own"] = WinSrv.SessionUserID;
            }
            // Last-edit user and time are stamped only when the dataset has pending changes.
            if (this.AppDataSet.HasChanges())
            {
                this.AppDataSet.Tables[0].Rows[0]["item_lastuser"] = WinSrv.SessionUserName;
                this.AppDataSet.Tables[0].Rows[0]["item_lastdate"] = DateTime.Now;
            }
        }

        /// <summary>
        /// 保存数据接口
        /// </summary>
        private void SaveWorkFlow()
        {
            try
            {
                this.OpenWaitBar("正在保存笔记,请稍后...");
                if (this.RichBody.GetData() != null)
                {
                    // Upload data is stored as its string form only when the editor returns
                    // something.
                    this.AppDataSet.Tables[0].Rows[0]["item_uploaddata"] = this.RichBody.GetData().ToString();
                }
                List<MyHtmlEditor.CustomColumMod> listCustomCol = this.RichBody.GetCustomComunValue();
                for (int i = 0; i < listCustomCol.Count; i++)
                {
                    // Each custom column name must exist in Tables[0], or the DataRow indexer
                    // throws and the catch below reports it.
                    this.AppDataSet.Tables[0].Rows[0][listCustomCol[i].strColunmName] = listCustomCol[i].strColunmValue;
                }
                WinSrv.ItemDataSet(WinSrv.SessionEmr, this.AppDataSet);
                this.OnSubmited();
                this.CloseWaitBar();
                this.RichBody.Dispose();
                // Submit checks this DialogResult to tell a successful save from a failed one.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.CloseWaitBar();
                // On failure the wait bar is closed and the form stays open with its DialogResult
                // unchanged.
                this.MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.StackTrace, true);
            }
        }
        #endregion
        #region 窗体 close 事件
        private void myButtonClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.RichBody.Dispose();
                // Walks backwards because each Remove shifts the later indices down; each control
                // is also disposed.
                for (int i = this.myPanelBody.Controls.Count - 1; i >= 0; i--)
                {
                    Control r = this.myPanelBody.Controls[i];
                    this.myPanelBody.Controls.Remove(r);
                    r.Dispose();
                }
                this.Close();
                this.Dispose();
            }
            catch { }
        }
        /// <summary>
        /// KeyPreview is on, so Escape reaches the form even while the editor has focus.
        /// </summary>
        private void FormWorkNote_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.myButtonClose_Click(null, null);
            }
        }
        private void FormWorkNote_Resize(object sender, EventArgs e)
        {
            // Keeps the toolbar horizontally centred, e.g. width 1000 and strip width 166 give x =
            // 417.
            this.menuStrip.Location = new Point((this.Width - this.menuStrip.Width) / 2, this.menuStrip.Location.Y);
        }
        #endregion
        #region 增加属性
        private void TsmPrp_Click(object sender, EventArgs e)
        {
            // When the flag is set, a click only clears it and opens nothing; a hover always sets
            // it, so a click right after a hover does not open a second popup.
            if (!FAB_be)
            {
                FAB = new FormAttribute();
                FAB.myLabel3.Text = "申请人：";
                FAB.myLabel5.Text = "申请于：";
                FAB.strType = "B5";
                showFAB(FAB, 7, RichBody.IsEditable);
                FAB_be = true;
            }
            else
            {

                FAB_be = false;

            }
        }
        private void TsmPrp_MouseEnter(object sender, EventArgs e)
        {
            TsmPrp.ForeColor = Color.FromArgb(56, 126, 221);
            // A new popup is made only when none exists or the last one reports IsClosed.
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
        //显示属性窗体（带参数FIO）
        private void showFAB(FormInfo FIO, int lx, bool CanEdt)
        {


            // No row means nothing to show, as for a deleted item.
            if (this.AppDataSet.Tables[0].Rows.Count == 0)
                return;
            FIO.AppShareForm = this;
            FIO.LX = lx;
            Point pts = MousePosition;
            Point ptx = this.PointToScreen(this.myPanelBody.Location);
            Point ptxx = this.PointToScreen(this.Location);
            // lx eighths of the popup lie left of the cursor, e.g. width 400 and lx 7 put 350 px
            // left and 50 px right; if those 50 px would cross the right limit minus 10, X is
            // pulled back.
            if (pts.X + FIO.Width * (8 - lx) / 8 > this.Width + ptxx.X - 10)
            {
                pts.X = this.Width + ptxx.X - FIO.Width * (8 - lx) / 8 - 10;
            }
            // Top edge sits 2 px below the editor toolbar panel, measured in screen coordinates
            // from the body panel.
            FIO.Location = new Point(pts.X - FIO.Width * lx / 8, ptx.Y + this.myPanel1.Height + 2);
            // Cleared here so the hover handler keeps reusing this popup.
            FIO.IsClosed = false;
            FIO.CanEdit = CanEdt;
            FIO.Show();
            FIO.BringToFront();
            FIO.Focus();
        }
        #endregion
        #region MyHeadControl事件
        private void myHeadControl1_Close(object sender, EventArgs e)
        {
            try
            {
                // Same teardown as the Escape-key path: dispose the editor and body controls, then
                // close; errors are swallowed.
                this.RichBody.Dispose();
                for (int i = this.myPanelBody.Controls.Count - 1; i >= 0; i--)
                {
                    Control r = this.myPanelBody.Controls[i];
                    this.myPanelBody.Controls.Remove(r);
                    r.Dispose();
                }
                this.Close();
                this.Dispose();
            }
            catch { }
        }
        private void myHeadControl1_MouseDown(object sender, MouseEventArgs e)
        {
            // Dragging the custom header is forwarded to OnFormMouseMove.
            OnFormMouseMove();
        }
        #endregion
    }
}
