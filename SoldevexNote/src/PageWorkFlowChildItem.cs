/*
 * Shows one approval item in a WinForms page, lets a pending approver agree to it or reject it,
 * and keeps the item's comment list. RebuildPage runs first from the Load handler: it refills
 * AppDataSet through LoadData and fetches the comments again. The approve, reject and comment
 * handlers all read the first row of AppDataSet.Tables[0], so they need that load to have run.
 * menuStripSave_Click writes the title, body, owner and custom fields into that row and stores the
 * dataset with WinSrv.ItemDataSet. The approve and reject handlers change the flow columns, store
 * the item, and then push notices on a background thread through SendMsg.
 */
using Soldevex.Common;
using Soldevex.Note.Properties;
using Soldevex.Win;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Drawing2D;


namespace Soldevex.Note
{
    /// <summary>
    /// Page for one approval item. It loads through RebuildPage when first shown and can be rebuilt
    /// for another item ID.
    /// </summary>
    public class PageWorkFlowChildItem : Soldevex.Win.MyControl, Soldevex.Win.IPageItem
    {
        #region 事件
        public delegate void WinLoaded(string strReplayText);
        public event WinLoaded OnWinLoaded;
        #endregion
        #region 变量
        /// <summary>
        /// Mode read from type1_mode in LoadData. It decides whether the stored body is converted
        /// for the editor, and it is passed to the print form.
        /// </summary>
        private string NodeType = "";
        /// <summary>
        /// Item type ID read from item_type in LoadData and passed to LoadCustomKey and FormPrint.
        /// The approve and reject handlers read item_type into locals of the same name instead of
        /// using this field.
        /// </summary>
        private string itemType = "";
        public string strParentName = string.Empty;
        private bool CanEdit = true;
        private System.Data.DataTable _dtSource;
        #endregion

        #region 初始化窗体
        /// <summary>
        /// dtSource may be null. It is used only on rejection, to find the "未提交" row that the item
        /// moves under.
        /// </summary>
        public PageWorkFlowChildItem(string itemID, System.Data.DataTable dtSource)
        {
            // Builds the child controls. The Load handler and every method below work on them.
            InitializeComponent();
            _dtSource = dtSource;
            // Only the ID is stored here. No data is fetched until the Load event runs
            // RebuildPage, so a page that is never shown makes no server query.
            AppID = itemID;
        }
        private void FormNote_Load(object sender, EventArgs e)
        {
            // The editor and its toolbar are linked both ways before the first load, so toolbar
            // commands act on this editor.
            RichBody.Mts = myToolStrip1;
            myToolStrip1.HtmlEditor = RichBody;
            // The editor's own save request runs the same save as the menu.
            RichBody.SaveVlue += new EventHandler(menuStripSave_Click);
            // This is the first load of the item. Handlers that read AppDataSet.Tables[0].Rows[0]
            // only have data once the page has been shown.
            RebuildPage(AppID);
        }

        /// <summary>
        /// Chooses the comment button's caption from the input box and the scroll position.
        /// myPanel3_Scroll applies the same rules.
        /// </summary>
        private void myPanel3_MouseWheel(object sender, MouseEventArgs e)
        {
            // Text already typed in the box (not the hint) keeps the button as "回复" whatever the
            // scroll position.
            if (tbBlog.Text.Trim() != "" && tbBlog.Text.Trim() != tbBlog.InsideTextTip)
            {
                bBlog.Text = "回复";
                return;
            }
            // The comment bar touching the body's bottom edge means the comment area is in view,
            // so the button shows the count. Any other position shows "正文".
            if (mypan_PLQ.Top == myPanel5.Height)
            {
                // The count is the number of comment controls in the list. With three loaded
                // entries the caption reads "评论（3）", and it reads 0 until the list has been
                // fetched.
                bBlog.Text = "评论（" + mypan_PLQList.Controls.Count.ToString() + "）";
            }
            else
            {
                bBlog.Text = "正文";
            }
        }
        /// <summary>
        /// 重建
        /// </summary>
        /// <param name="itemID"></param>
        public void RebuildPage(string itemID)
        {
            try
            {
                // The page is enabled again first, because a failed earlier rebuild leaves it
                // disabled.
                this.Enabled = true;
                // Approve and reject stay disabled while data loads. The finally block turns them
                // back on even after a failure, but a failure also disables the whole page.
                myPanelApproval.Enabled = false; //确保加载数据后才能进行编辑，防止数据没有加载完毕时候进行审批操作。
                // AppID is switched before LoadData, so every query below targets the new item.
                AppID = itemID;
                // The typed comment, the cached comment set and the comment controls of the
                // previous item are all dropped here.
                tbBlog.Text = "";
                DsBlog = null;
                mypan_PLQList.Controls.Clear();
                // The arrow is reset to the collapsed image. The comment fetch below turns it to
                // pDw.
                myPanel8.BackgroundImage = Resources.pUp;
                LoadData();
                // DsBlog was cleared above, so this call fetches the comments of the new item
                // instead of only toggling the list.
                myPanel8_MouseClick(null, null);
            }
            catch
            {
                // Any failure in loading the item or its comments disables the whole page. The
                // user cannot use it until a later rebuild succeeds.
                this.Enabled = false;

            }
            finally
            {
                myPanelApproval.Enabled = true;
            }
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        private void LoadData()
        {
            // CanEdit is reset on every load. It is cleared only when the item exists and the user
            // lacks right "3".
            CanEdit = true;
            // The aop_itemB12 query returns the item tables. Code below reads the first table by
            // index and also the tables named aop_item and aop_itemowns.
            AppDataSet = WinSrv.ItemDataGet("aop_itemB12", AppID);
            if (AppDataSet.Tables[0].Rows.Count > 0 && (!WinSrv.ItemRight(AppID, "3")))
            {
                CanEdit = false;
            }

            // With no item row, the header and body keep whatever the previous item showed.
            if (AppDataSet.Tables.Count == 0 || AppDataSet.Tables[0].Rows.Count == 0)
            {
                return;
            }
            // Default header text. It is replaced below when the item's type is found in the
            // cache.
            myLabelParent.Text = "转移至...";

            // The stored comment count is kept in Tag and shown in the label. AddReplay later
            // overwrites the label with the count of comments on screen.
            myLabel2.Tag = AppDataSet.Tables[0].Rows[0]["item_blogcount"].ToString();
            myLabel2.Text = "评论(" + myLabel2.Tag.ToString() + ")";
            string typeID = AppDataSet.Tables[0].Rows[0]["item_type"].ToString();
            // Looks up the type name by type1_id in the cached aop_type1 table. The ID is placed
            // into the filter text as it is.
            DataRow[] rows = WinSrv.ItemCache.Tables["aop_type1"].Select("type1_id = '" + typeID + "'");
            if (rows.Length > 0)
            {
                myLabelParent.Text = rows[0]["type1_name"].ToString();
            }
            // itemType is set here and again after the edit right is known. Both reads take the
            // same column.
            itemType = AppDataSet.Tables["aop_item"].Rows[0]["item_type"].ToString(); //设置类型

            {
                // This first call always loads the custom fields read-only. They are loaded again
                // further down with RichBody.IsEditable once the edit right is known.
                RichBody.LoadCustomKey(AppShareForm, itemType, false, AppDataSet.Tables["aop_item"]);
                // The title is shown in the editor's name box, and its Tag holds the same loaded
                // value.
                RichBody.DbItemName.Tag = RichBody.DbItemName.Text = AppDataSet.Tables[0].Rows[0]["item_name"].ToString();
                // item_firstdate must hold a DateTime. Any other value, DBNull included, throws
                // here, and RebuildPage then disables the page.
                DateTime tt = (DateTime)AppDataSet.Tables[0].Rows[0]["item_firstdate"];
                // M and d print without a leading zero, while HH and mm always use two digits. A
                // single-digit month shows one digit, and nine in the morning shows as 09.
                myLabelDate.Text = tt.ToString("yyyy年M月d日 HH:mm");
                item_firstuser.Text = AppDataSet.Tables[0].Rows[0]["item_firstuser"].ToString();



                //审核状态workFlowStep步骤：
                WorkFlowStepClass wfs = new WorkFlowStepClass(itemType);
                wfs.Run();

                // Cleared before approver names are appended, so names from the previous item do
                // not remain.
                flowLayoutPanelAppr.Text = String.Empty;
                string itemflowTo = AppDataSet.Tables["aop_item"].Rows[0]["item_flowto"].ToString();
                string strState = AppDataSet.Tables[0].Rows[0]["item_flowsta"].ToString();


                // Only states "1" and "2" count as in approval. Only then are the pending
                // approvers listed and the approval panel offered.
                if (strState.Equals("1") || strState.Equals("2"))  //审批中
                {
                    //判断是否要进行审批
                    string[] ListUsers;
                    string itemUserName;

                    #region 增加审批人姓名显示
                    // item_flowto holds user IDs separated by ';', and empty pieces are dropped.
                    // Example: "u1;u2;" lists two names, each followed by two spaces.
                    ListUsers = itemflowTo.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string row in ListUsers)
                    {
                        itemUserName = WinSrv.ItemCacheUserName(row);
                        flowLayoutPanelAppr.Text += itemUserName + "  ";
                    }
                    #endregion

                    // The current user's ID is searched for in the unsplit item_flowto text.
                    string itemUserIDTo = WinSrv.SessionUserID;
                    if (itemflowTo.Contains(itemUserIDTo))
                    {
                        myPanelApproval.Visible = true;
                        // The approvers' label (flowLayoutPanelAppr, stretched left to right) lies above the buttons in
                        // the designer's order, covering their text and taking their clicks.
                        myPanelApproval.BringToFront();
                    }
                    else
                    {
                        myPanelApproval.Visible = false; //设置审批
                    }
                }
                else
                {
                    // In any state other than 1 or 2 the approval panel is hidden, whoever the
                    // user is.
                    myPanelApproval.Visible = false;
                }

                //用于判断是否能进行修改。
                string typeflow_edit = AppDataSet.Tables[0].Rows[0]["typeflow_edit"].ToString();
                // Body editing needs both typeflow_edit "1" and the current user in the pending
                // approver list.
                if (typeflow_edit.Equals("1")
                    && itemflowTo.Contains(WinSrv.SessionUserID))
                {
                    RichBody.IsEditable = true;
                }
                else
                {
                    RichBody.IsEditable = false;
                }

                itemType = AppDataSet.Tables["aop_item"].Rows[0]["item_type"].ToString(); //设置类型
                // This second load applies the edit right computed above to the custom fields.
                RichBody.LoadCustomKey(AppShareForm, itemType, RichBody.IsEditable, AppDataSet.Tables["aop_item"]);
                string itemBody = AppDataSet.Tables[0].Rows[0]["item_body"].ToString();
                // The editor gets the item ID and the mode before BodyHtml is set.
                RichBody.NodeId = AppID;
                NodeType = AppDataSet.Tables[0].Rows[0]["type1_mode"].ToString();
                RichBody.str_NoteType = NodeType;
                // The stored body is converted only for mode "1" or an empty mode. Other modes
                // leave BodyHtml as the editor already has it.
                if (NodeType == "1" || NodeType == "")
                {
                    RichBody.BodyHtml = MyHtmlEditor.ConvertHtmlToRich(itemBody);
                }

                // The toolbar panel's border depends on the toolbar. When the toolbar is hidden, a
                // grey one-pixel line shows at the top. When it is shown, there is a one-pixel
                // band at the top and bottom over a transparent background.
                if (!myToolStrip1.Visible)
                {
                    myPanel4.Padding = new Padding(0, 1, 0, 0);
                    myPanel4.BackColor = Color.FromArgb(204, 204, 204);
                }
                else
                {
                    myPanel4.Padding = new Padding(0, 1, 0, 1);
                    myPanel4.BackColor = Color.Transparent;
                }

                // Loading sets the body, so the flag is cleared here. Otherwise the first save
                // would treat the loaded text as a user edit.
                RichBody.Modified = false;
                myPanel5.Focus();
            }
        }
        #endregion


        private void myPanelParent_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 保存工作评论
        /// </summary>
        /// <param name="blogName"></param>
        public string AddReplay(string blogName, string strType)
        {
            try
            {
                // Over 255 characters, the comment is refused with a notice and "" is returned. An
                // empty text saves nothing but still updates the arrow and the count.
                if (blogName.Length > 255)
                {
                    // The notice appears, and nothing is added to the list or sent to the server.
                    NotifyBoxShow("", "评论字数不能大于255个字！", false);
                    return "";
                }
                if (!string.IsNullOrEmpty(blogName))
                {
                    // When the comment list was never loaded, it is fetched from the server
                    // instead of getting a local entry.
                    if (DsBlog == null)
                    {
                        myPanel8_MouseClick(null, null);
                    }
                    else
                    {
                        mypan_PLQList.Visible = true;
                        // A local entry shows the session user name and the current time. Unlike
                        // fetched entries, it has no data row attached.
                        PageChildBlog item = new PageChildBlog(blogName, Soldevex.Win.WinSrv.SessionUserName, DateTime.Now, mypan_PLQList.Width);
                        item.Dock = DockStyle.Top;
                        // Each entry is docked Top, and in WinForms the control added last to a
                        // collection takes the topmost docked slot. The new comment therefore
                        // appears above older ones.
                        mypan_PLQList.Controls.Add(item);
                    }
                    
                    // The type is "1" for a plain comment. Approval passes "4" when the dialog
                    // type is "0" and "5" otherwise.
                    WinSrv.ItemDataExe("itemblog_ins", AppID, blogName, strType); //保留签名
                }
                // The arrow switches to the expanded image even when nothing was added.
                myPanel8.BackgroundImage = Resources.pDw;
            }
            catch (Exception ex)
            {
                // The first argument passed to the page's message box is the GUID of the
                // exception's type.
                this.MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.StackTrace, true);
            }
            // The count comes from the comment controls now on screen, not from item_blogcount.
            myLabel2.Text = "评论(" + mypan_PLQList.Controls.Count + ")";
            return "评论(" + mypan_PLQList.Controls.Count + ")";
        }

        /// <summary>
        /// 保存审核e
        /// </summary>
        public void SaveWork()
        {
            // Entry point for callers outside the page. It applies the same change checks as the
            // menu save, so it writes nothing when no edit is flagged.
            menuStripSave_Click(null, null); //执行保存程序。

        }
        #region 保存方法

        public void menuStripSave_Click(object sender, EventArgs e)
        {
            // Save runs only when this page, the editor or the shared form reports a change.
            // Otherwise nothing is written.
            if (!this.AppIsEditing && !RichBody.Modified && !AppShareForm.AppIsEditing) { return; } //如果标记了不再修改，则跳过
            AppEndEdit(); //不成功不能保存。
            // The title is trimmed before it is stored.
            string strItem_nam = RichBody.DbItemName.Text.Trim();

            AppDataSet.Tables[0].Rows[0]["item_name"] = strItem_nam;
            if (string.IsNullOrEmpty(strItem_nam))
            {
                string Body = RichBody.BodyText;
                // An empty title is taken from the first line of the body, cut to 250 characters.
                // Example: "Trip\r\nDetails" gives "Trip". When the body starts with a line break
                // (b == 0), the whole body is used instead.
                int b = Body.IndexOf("\r\n");
                // When the body has no line break at all, IndexOf gives -1 and the whole body is
                // kept as well.
                if (b > 0) Body = Body.Substring(0, b);
                AppDataSet.Tables[0].Rows[0]["item_name"] = Body.Length > 250 ? Body.Substring(0, 250) : Body;
            }
            // The body HTML is converted and written only when the editor reports a change. An
            // untouched body keeps its stored text.
            if (RichBody.Modified)
            {
                AppDataSet.Tables[0].Rows[0]["item_body"] = RichBody.ConvertRichToHtml(RichBody.BodyHtml);
            }
            // Owners are sorted by itemowns_no, and the first one becomes item_own.
            DataRow[] drs = AppDataSet.Tables["aop_itemowns"].Select("", "itemowns_no");
            // The write is skipped when item_own already names that user, so this step adds no row
            // change of its own.
            if (drs.Length > 0 && AppDataSet.Tables[0].Rows[0]["item_own"].ToString() != drs[0]["itemowns_user"].ToString())
            {
                AppDataSet.Tables[0].Rows[0]["item_own"] = drs[0]["itemowns_user"];
            }




            //得到列显示控制
            List<MyHtmlEditor.CustomColumMod> CCM = RichBody.GetCustomComunValue(); //得到列名
            // Each custom field is written into the aop_item row under its column name.
            for (int ig = 0; ig < CCM.Count; ig++)
            {
                // A custom column name missing from aop_item throws here. This is outside the try
                // below, so the save stops and the exception goes to the caller.
                AppDataSet.Tables["aop_item"].Rows[0][CCM[ig].strColunmName] = CCM[ig].strColunmValue; //得到列名
            }
            // The last user and date are stamped only when something changed, so an unchanged item
            // keeps its old stamp.
            if (AppDataSet.HasChanges())
            {
                AppDataSet.Tables[0].Rows[0]["item_lastuser"] = WinSrv.SessionUserName; //最近修改用户
                AppDataSet.Tables[0].Rows[0]["item_lastdate"] = DateTime.Now; //最近修改时间
            }


            try
            {
                // This check is repeated inside the try. Whenever the stamp above was written, it
                // is true here.
                if (AppDataSet.HasChanges())
                {
                    #region 上传特点数据的方法=============================================
                    // GetData is called twice. Its text is stored in item_uploaddata only when the
                    // first call returns something other than null.
                    if (RichBody.GetData() != null)
                    {
                        AppDataSet.Tables[0].Rows[0]["item_uploaddata"] = RichBody.GetData().ToString(); //存储特殊数据
                    }
                    #endregion
                    #region 处理主数据
                    // Edit flags are cleared and OnSubmited is raised only after this call
                    // returns. If it throws, the flags stay set and a later save tries again.
                    WinSrv.ItemDataSet("B12", AppDataSet); //保存内附
                    #endregion
                    RichBody.DbItemName.Modified = false; //保存数据
                    RichBody.Modified = false; //保存数据
                    this.AppIsEditing = false;  //取消编辑状态
                    // Raised after the flags are cleared, so listeners see the page as saved.
                    OnSubmited();
                }

            }
            catch (System.Exception ex)
            {
                // A server save error is shown as a notice. The dataset keeps its pending changes,
                // and the edit flags stay set.
                NotifyBoxShow("", ex.Message, false);
            }

        }
        #endregion

        //同意审批
        private void btnAgree_Click(object sender, EventArgs e)
        {
            try
            {
                // item_flowstep is compared as text. The numeric parse happens only in the branch
                // after the first submission.
                string itemflowstep = AppDataSet.Tables[0].Rows[0]["item_flowstep"].ToString();
                #region 如果是第一次提交
                // Step "0" means the item was never submitted, so the submit dialog opens instead
                // of the approval dialog.
                if (itemflowstep.Equals("0")) //测试审批下级是否存在
                {
                    FormFlowWorkSubmit frsr = new FormFlowWorkSubmit(RichBody.DbItemName.Text.Trim(), AppID);
                    // The submit form reports back through submit_Submited, which updates the
                    // title and hides the approval panel.
                    frsr.Submited += new EventHandler(submit_Submited);
                    frsr.ShowDialog();
                }
                else
                {
                    #region 不是第一次提交
                    string itemType = AppDataSet.Tables[0].Rows[0]["item_type"].ToString();
                    // A non-numeric step makes int.Parse throw, and the catch below shows the
                    // message.
                    string type1_flow = new WorkFlowStepClass().WorkFlowStep(int.Parse(itemflowstep));
                    #region 审批
                    // Type "0" opens the dialog for agreeing, and btnReject_Click passes "1". The
                    // dialog also gets the trimmed title, the step text from WorkFlowStep and the
                    // item type.
                    FormAgreeOrReject frAccept = new FormAgreeOrReject("0", RichBody.DbItemName.Text.Trim(), type1_flow, itemType);
                    frAccept.Submited += new EventHandler(submit_Submited);
                    if (frAccept.ShowDialog() == DialogResult.OK)
                    {
                        FormAgreeOrReject tempForm = frAccept as FormAgreeOrReject;
                        if (tempForm != null && tempForm.AppDataSet != null)
                        {
                            string pp = tempForm.strOpinion;
                            // Uses the same 255-character limit as AddReplay. A longer opinion
                            // stops the whole approval before any column is changed or anything is
                            // saved.
                            if (pp.Length > 255)
                            {
                                NotifyBoxShow("", "评论字数不能大于255个字！", false);
                                return;
                            }
                            if (!string.IsNullOrEmpty(pp))
                            {
                                this.AddReplay(pp, frAccept._type == "0" ? "4" : "5");
                            }

                            #region 如果不是自己提交的，则要由当事人继续审批工作流
                            // nextStep is a static member shared by all WorkFlowStepClass users,
                            // and -1 marks the last step. At the last step the item is set to
                            // state "3" and moves to type1_dir, or to its own item_type when no
                            // directory is set.
                            if (WorkFlowStepClass.nextStep == -1)
                            {
                                AppDataSet.Tables[0].Rows[0]["item_flowsta"] = "3";
                                string itemDir = AppDataSet.Tables[0].Rows[0]["type1_dir"].ToString();  //如果审批通过则将更新文档转移到目录下

                                //不能转移到文档下。无论如何都转移到基础资料管理下。个人下级目录永远都是文档
                                if (itemDir == string.Empty)
                                {
                                    AppDataSet.Tables[0].Rows[0]["item_parent"] = AppDataSet.Tables[0].Rows[0]["item_type"];
                                }
                                else
                                {
                                    AppDataSet.Tables[0].Rows[0]["item_parent"] = itemDir;
                                }
                            }
                            else
                            {
                                AppDataSet.Tables[0].Rows[0]["item_flowstep"] = WorkFlowStepClass.nextStep; //转移到下一步骤
                            }
                            // item_flowto is replaced by the next approvers chosen in the dialog.
                            // LoadData reads this list to decide who sees the approval panel.
                            AppDataSet.Tables[0].Rows[0]["item_flowto"] = tempForm.str_NextOperation; //审核人
                            // The copy-to list is stored here first and then overwritten below by
                            // the merged list.
                            AppDataSet.Tables[0].Rows[0]["item_flowcc"] = tempForm.item_cc; //抄送人
                            //重新设置文档编辑权限
                            if (tempForm.AppDataSet.Tables[0].Rows.Count > 0)
                            {
                                AppDataSet.Tables[0].Rows[0]["typeflow_edit"] = tempForm.AppDataSet.Tables[0].Rows[0]["typeflow_edit"].ToString();
                            }
                            else
                            {
                                AppDataSet.Tables[0].Rows[0]["typeflow_edit"] = "0";
                            }

                            // Merge the copy-to list and the next approvers into one ';' list
                            // without repeats. Example: copy-to "a;b" and next "b;c" give "a;b;c".
                            // An empty copy-to with next "c" gives ";c", and the empty piece is
                            // skipped below.
                            string cc = tempForm.item_cc;
                            // A null copy-to list becomes empty, so the Contains and Split calls
                            // below always have a string.
                            if (string.IsNullOrEmpty(cc)) cc = "";
                            string[] str = tempForm.str_NextOperation.Split(new char[] { ';' });
                            for (int ip = 0; ip < str.Length; ip++) //合并文档抄送人和文档审核人
                            {
                                if (!cc.Contains(str[ip]))
                                {
                                    cc = cc + ";" + str[ip];
                                }
                            }
                            AppDataSet.Tables[0].Rows[0]["item_flowcc"] = cc;



                            //增加参与者
                            foreach (string u in cc.Split(';'))
                            {
                                // Rows are added only for users who are not yet owners, so
                                // existing owner rows and their roles are kept.
                                if (!string.IsNullOrEmpty(u) && AppDataSet.Tables["aop_itemowns"].Select(string.Format("itemowns_user='{0}'", u)).Length == 0)
                                {
                                    AppDataSet.Tables["aop_itemowns"].Rows.Add(WinSrv.SessionOrg, WinSrv.NewGuid, AppID, u, 10, "");
                                }
                            }
                            //除了将Item_Own作为第一审核人，其它审核人都被设置为旁观者
                            if (!string.IsNullOrEmpty(tempForm.str_NextOperation))
                            {
                                string[] Owns = tempForm.str_NextOperation.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                                foreach (string u in Owns)
                                {
                                    if (!string.IsNullOrEmpty(u) && AppDataSet.Tables["aop_itemowns"].Select(string.Format("itemowns_user='{0}'", u)).Length == 0)
                                    {
                                        AppDataSet.Tables["aop_itemowns"].Rows.Add(WinSrv.SessionOrg, WinSrv.NewGuid, AppID, u, "1", "");
                                    }
                                }
                            }

                            #endregion

                        }
                        // The edited body is copied into the row before the single server save
                        // below, so the body and the flow change are stored together.
                        if (RichBody.Modified)
                        {
                            AppDataSet.Tables[0].Rows[0]["item_body"] = RichBody.ConvertRichToHtml(RichBody.BodyHtml);
                        }
                        #region 共发送消息
                        // The owner is looked up by key in the cached aop_item table, and the
                        // notice sender name comes from that row.
                        string item_Own = AppDataSet.Tables[0].Rows[0]["item_Own"].ToString();
                        DataRow UserRow = WinSrv.ItemCache.Tables["aop_item"].Rows.Find(item_Own);
                        // The message text depends on whether the dialog chose next approvers:
                        // with none, the notice says the approval has passed. When no cached row
                        // matches item_own, UserRow is null, and building the message throws
                        // before the item is saved. The catch below then shows the error.
                        EntityMessage em = new EntityMessage() { from = "", to = AppID, content = frAccept.str_NextOperation == "" ? "您有一条审批已审核通过" : "有一条审批需要您审核", time = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"), sender = UserRow["item_name"].ToString() };
                        // Calling GetHashCode on an enum value returns its underlying number, and
                        // that number is sent as msgType.
                        SendNotice sn = new SendNotice() { itemID = AppID, msgTxt = JSONHelper.Serialize(em), extTxt = "", msgType = MsgType.application.GetHashCode() };
                        // Notice recipients are the next approvers, or the owner when the flow has
                        // ended. The separators become commas and the ends are trimmed. Example:
                        // "u1;u2;" becomes "u1,u2,", then "u1 u2 ", then "u1 u2", then "u1,u2".
                        string sTT = frAccept.str_NextOperation == "" ? item_Own : frAccept.str_NextOperation;
                        sTT = sTT.Replace(";", ",");
                        sn.userID = sTT.Replace(",", " ").Trim().Replace(" ", ",");
                        // The item is stored before any notice is sent, so recipients who open it
                        // see the new state.
                        WinSrv.ItemDataSet("B12", AppDataSet);
                        SendMsg(sn);
                        if (frAccept.item_cc != null)
                        {
                            string item_cc = frAccept.item_cc.Replace(";", ",");
                            // Copy-to users get a second, separate notice. A list holding only
                            // separators or spaces sends none.
                            if (item_cc.Replace(",", "").Trim() != "")
                            {
                                EntityMessage em1 = new EntityMessage() { from = "", to = AppID, content = WinSrv.SessionUserName + "抄送给您一条审批", time = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"), sender = UserRow["item_name"].ToString() };
                                SendNotice sn1 = new SendNotice() { itemID = AppID, msgTxt = JSONHelper.Serialize(em1), extTxt = "", msgType = MsgType.application.GetHashCode() };
                                sn1.userID = item_cc.Replace(",", " ").Trim().Replace(" ", ",");
                                SendMsg(sn1);
                            }
                        }

                        #endregion
                        // Raised only after the item is stored and the notices have been queued.
                        OnSubmited();

                    }
                    else
                    {
                        // The dialog was cancelled, so the item row is left untouched. Only the
                        // shared step counter goes back by one, except when it holds -1, the
                        // last-step marker.
                        if (WorkFlowStepClass.nextStep != -1)
                        {
                            WorkFlowStepClass.nextStep--;
                        }
                    }
                    #endregion
                    #endregion
                }
                #endregion
            }
            catch (Exception em)
            {
                // Any failure in this handler, whether from the dialog, the step lookup or the
                // save, is shown under the title "获取审批步骤".
                NotifyBoxShow("获取审批步骤", em.Message, false);
            }



        }

        private void submit_Submited(object sender, EventArgs e)
        {
            // Only a FormWorkApprovalNote sender with a dataset updates the title, and any other
            // sender is ignored. An empty name is shown as "无主题".
            MyForm tempForm = sender as FormWorkApprovalNote;
            if (tempForm != null && tempForm.AppDataSet != null)
            {
                DataRow ss = tempForm.AppDataSet.Tables["aop_item"].Rows[0];
                string strItem_name = tempForm.AppDataSet.Tables["aop_item"].Rows[0]["item_name"].ToString();
                RichBody.DbItemName.Tag = RichBody.DbItemName.Text = string.IsNullOrEmpty(strItem_name) ? "无主题" : strItem_name;
                // Hiding the panel stops a second approval of the same item from this page until
                // it is rebuilt.
                myPanelApproval.Visible = false;
            }
        }




        #region 点击拒绝审批
        private void btnReject_Click(object sender, EventArgs e)
        {
            try
            {
                string itemType = AppDataSet.Tables[0].Rows[0]["item_type"].ToString();
                string item_flowstep = AppDataSet.Tables[0].Rows[0]["item_flowstep"].ToString();
                string type1_flow = new WorkFlowStepClass().WorkFlowStep(int.Parse(item_flowstep));
                // An empty type or step ends the handler without opening the dialog.
                if (string.IsNullOrEmpty(itemType) || string.IsNullOrEmpty(item_flowstep)) return;
                #region 审批拒绝
                // Type "1" opens the dialog for rejecting. Here the title is passed without
                // trimming.
                FormAgreeOrReject frAccept = new FormAgreeOrReject("1", RichBody.DbItemName.Text, type1_flow, itemType);
                if (frAccept.ShowDialog() == DialogResult.OK)
                {
                    string pp = frAccept.strOpinion;
                    // The opinion is recorded as a comment. An empty opinion adds nothing, but the
                    // count still refreshes. An opinion over 255 characters is refused by
                    // AddReplay, yet the rejection itself still goes ahead.
                    this.AddReplay(pp, frAccept._type == "0" ? "4" : "5");
                    // A rejection sends the item back to step 0 with state 4. When _dtSource has a
                    // row named "未提交", the item also moves under that row.
                    AppDataSet.Tables[0].Rows[0]["item_flowstep"] = 0;
                    AppDataSet.Tables[0].Rows[0]["item_flowsta"] = 4;
                    DataRow[] drs;
                    if (_dtSource != null)
                    {

                        // The row is matched by its item_name text. When several rows match, the
                        // first one is used.
                        drs = _dtSource.Select("item_name='未提交'");
                        if (drs != null && drs.Length > 0)
                        {
                            AppDataSet.Tables[0].Rows[0]["item_parent"] = drs[0]["item_id"].ToString();
                        }
                    }
                    //审批拒绝给审批人一条消息
                    string item_Own = AppDataSet.Tables[0].Rows[0]["item_Own"].ToString();
                    // The sender name for both notices comes from the owner's row in the cached
                    // aop_item table.
                    DataRow UserRow = WinSrv.ItemCache.Tables["aop_item"].Rows.Find(item_Own);
                    EntityMessage em = new EntityMessage() { from = "", to = AppID, content = WinSrv.SessionUserName + "拒绝了您的审批", time = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"), sender = UserRow["item_name"].ToString() };
                    SendNotice sn = new SendNotice() { itemID = AppID, msgTxt = JSONHelper.Serialize(em), extTxt = "", msgType = MsgType.application.GetHashCode() };
                    // item_own holds a single ID. The replace, trim and replace sequence only
                    // strips commas or spaces at its ends.
                    sn.userID = item_Own.Replace(",", " ").Trim().Replace(" ", ",");
                    // The edit flag is forced on so the save's first check does not skip this
                    // write.
                    this.AppIsEditing = true;
                    this.menuStripSave_Click(null, null);
                    // The rejection is saved before the owner is told.
                    this.SendMsg(sn);
                    // Copy-to users are told only when the list holds something besides commas and
                    // spaces.
                    if (frAccept.item_cc != null && frAccept.item_cc.Replace(",", "").Trim() != "")
                    {
                        EntityMessage em1 = new EntityMessage() { from = "", to = AppID, content = WinSrv.SessionUserName + "抄送给您一条审批", time = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"), sender = UserRow["item_name"].ToString() };
                        SendNotice sn1 = new SendNotice() { itemID = AppID, msgTxt = JSONHelper.Serialize(em1), extTxt = "", msgType = MsgType.application.GetHashCode() };
                        // Semicolons become commas before trimming, the same as in the approve
                        // path.
                        string sTT = frAccept.item_cc.Replace(";", ",");
                        sn1.userID = sTT.Replace(",", " ").Trim().Replace(" ", ",");
                        this.SendMsg(sn1);
                    }
                    // The panel is hidden without a reload. The header keeps its earlier text
                    // until RebuildPage runs again.
                    myPanelApproval.Visible = false;
                }
                #endregion
            }
            catch (System.Exception ex)
            {
                // Failures here use a plain MessageBox instead of the page's notice box.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region 发送消息
        private void SendMsg(SendNotice model)
        {
            // Notices are pushed off the UI thread, and the caller never waits for them. A failure
            // is logged, and it is shown through Invoke only while the page still has a window
            // handle.
            Action action = new Action(() =>
            {
                try
                {
                    // The whole model is serialized here. Its msgTxt already holds JSON text, so
                    // that text ends up nested as a string value.
                    WinSrv.JsonPushNotice(Soldevex.Common.JSONHelper.Serialize(model));
                }
                catch (Exception ex)
                {
                    LogHelper.Write(ex);
                    if (this.IsHandleCreated)
                    {
                        MethodInvoker method = null;
                        method = delegate
                        {
                            MessageBox.Show(ex.Message);
                        };
                        // Invoke runs the box on the UI thread and blocks this background thread
                        // until the box is closed.
                        this.Invoke(method);
                    }
                }
            });
            // Delegate BeginInvoke is the .NET Framework asynchronous delegate call. It queues the
            // action on the thread pool and returns at once.
            action.BeginInvoke(null, null);
        }
        #endregion

        private void mypan_PLQList_SizeChanged(object sender, EventArgs e)
        {
            // The comment header bar is shown only while the list has some height.
            if (mypan_PLQList.Height > 0)
            {
                // The list auto-sizes with its comments, up to the 110-pixel maximum height set in
                // the designer.
                mypan_PLQ.Visible = true;
            }
            else
            {
                mypan_PLQ.Visible = false;
            }
        }
        #region 打印文档
        private void tsmPrint_Click(object sender, EventArgs e)
        {
            // The print form gets the editor's current page address along with the body.
            Soldevex.Note.FormPrint FP = new FormPrint(itemType, AppID, NodeType);
            // DS is the same dataset the page edits. strConten is the editor's current HTML, not
            // the stored item_body.
            FP.DS = AppDataSet;
            string strUri = RichBody.webBrowser.Url.ToString();
            FP.strConten = RichBody.BodyHtml;
            FP.strUri = strUri;
            FP.ShowDialog();

        }
        #endregion
        #region 分享文档
        /// <summary>
        /// The share popup. It is replaced by a new instance whenever it is missing or reports that
        /// it is closed.
        /// </summary>
        FormShare FSR;
        /// <summary>
        /// Set by hover or by a first click. A second click clears it, so clicks alternate between
        /// opening and doing nothing.
        /// </summary>
        bool FSR_be;
        private void TsmShare_Click(object sender, EventArgs e)
        {

            // Hovering already opens the popup and sets the flag. A click that follows then only
            // clears the flag and does not open a second popup.
            if (!FSR_be)
            {
                FSR = new FormShare();
                showFAB(FSR, 6, false);
                FSR_be = true;
            }
            else
            {
                FSR_be = false;
            }
        }
        private void showFAB(FormInfo FIO, int lx, bool CanEdt)
        {
            // Without an item row no popup is shown, and the caller's flag is still set.
            if (AppDataSet.Tables[0].Rows.Count == 0) return;
            // The popup gets this page as its share form, and lx as its LX value.
            FIO.AppShareForm = this;
            FIO.LX = lx;

            // The cursor position is in screen coordinates. The popup is placed around it
            // horizontally and below the header vertically.
            Point point = Control.MousePosition;
            Point p2 = PointToScreen(myPanelHead.Location);
            Point p3 = PointToScreen(Location);
            // The popup opens with lx/8 of its width left of the cursor. Example: width 400 and lx
            // 6 put 300 to the left and 100 to the right. When the right part would pass 10 pixels
            // inside the page's right edge, the popup is shifted left.
            if (point.X + (FIO.Width * (8 - lx) / 8) > this.Width + p3.X - 10)
            {
                // Example: page width 946, p3.X 0, popup width 400, lx 6. A cursor at 900 gives
                // 900 + 100 > 936, so X becomes 946 - 0 - 100 - 10 = 836, and the popup's left
                // edge is 836 - 300 = 536.
                point.X = this.Width + p3.X - FIO.Width * (8 - lx) / 8 - 10;
            }
            // The popup's top sits 2 pixels below the header panel.
            FIO.Location = new Point(point.X - FIO.Width * lx / 8, p2.Y + myPanelHead.Height + 2);
            // IsClosed is reset so the hover handlers treat this popup as open and do not create
            // another.
            FIO.IsClosed = false;
            // Whether the popup allows editing is decided by the caller: share passes false, and
            // properties pass the body's edit right.
            FIO.CanEdit = CanEdt;
            FIO.Show();
            FIO.BringToFront();
            FIO.Focus();
        }
        private void TsmShare_MouseEnter(object sender, EventArgs e)
        {
            if (FSR == null || FSR.IsClosed)
            {
                FSR = new FormShare();
                showFAB(FSR, 6, false);
            }
            // The flag is set even when an open popup is reused, so the next click only clears it.
            FSR_be = true;
        }
        private void TsmShare_MouseLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The properties popup, with the same open, reuse and toggle pattern as the share popup.
        /// </summary>
        FormAttribute FAB;
        /// <summary>
        /// Alternates on clicks and is set on hover, like FSR_be.
        /// </summary>
        bool FAB_be;
        private void TsmPrp_Click(object sender, EventArgs e)
        {
            if (!FAB_be)
            {
                //加载属性控件
                FAB = new FormAttribute();
                // The two captions are set before showFAB, both here and in the hover handler, so
                // the popup never shows its default captions.
                FAB.myLabel3.Text = "申请人：";
                FAB.myLabel5.Text = "申请于：";
                FAB.strType = "B5"; //特许经营权申请流程
                // lx 7 puts seven eighths of the popup to the left of the cursor. Editing in the
                // popup follows the body's edit right from LoadData.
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
            // Hover tints the menu text blue, and MouseLeave restores GrayText.
            TsmPrp.ForeColor = Color.FromArgb(56, 126, 221);
            if (FAB == null || FAB.IsClosed)
            {
                FAB = new FormAttribute();
                FAB.myLabel3.Text = "申请人：";
                FAB.myLabel5.Text = "申请于：";
                FAB.strType = "B5"; //特许经营权申请流程
                showFAB(FAB, 7, RichBody.IsEditable);
            }
            FAB_be = true;
        }
        private void TsmPrp_MouseLeave(object sender, EventArgs e)
        {
            TsmPrp.ForeColor = SystemColors.GrayText;
        }
        #endregion

        /// <summary>
        /// Posts the comment typed in tbBlog. Ctrl+Enter in the box calls this method, while a
        /// click on the link runs bBlog_LinkClicked.
        /// </summary>
        private void bBlog_Click(object sender, EventArgs e)
        {

            // The comment is read from OneValue, and the returned count text also goes into the
            // button tag.
            string tool = tbBlog.OneValue as string;
            // No blank or hint check is done here. AddReplay skips an empty text, and the caption
            // becomes the returned count, for example "评论(3)".
            bBlog.Tag = bBlog.Text = AddReplay(tool, "1");
            // The box is cleared even when AddReplay refused the text.
            tbBlog.Text = "";


            string dbitem_own = AppDataSet.Tables[0].Rows[0]["item_own"].ToString();
            // The owner is notified only when someone else comments.
            if (dbitem_own != WinSrv.SessionUserID) //创建者和评论者不是同一个人的时候才发送消息
            {
                string itemName = RichBody.DbItemName.Text.Trim();
                itemName = itemName.Trim() == RichBody.DbItemName.InsideTextTip ? "" : itemName;
                itemName = itemName.Length > 200 ? itemName.Substring(0, 200) : itemName;
                #region 发送消息
                // The commenter is named as both the author in the message and its sender.
                EntityMessage em = new EntityMessage() { from = "", to = AppID, content = WinSrv.SessionUserName + "评论了您的审批", time = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"), sender = WinSrv.SessionUserName };
                // This path sends msgType schedule, while the link path sends application.
                SendNotice sn = new SendNotice() { itemID = AppID, msgTxt = JSONHelper.Serialize(em), extTxt = "", msgType = MsgType.schedule.GetHashCode() };
                sn.userID = dbitem_own;
                SendMsg(sn);
                #endregion
            }
        }

        private void PageWorkFlowChildItem_SizeChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Comment rows of the current item. It stays null until myPanel8_MouseClick fetches them,
        /// and AddReplay uses null to choose a server fetch over adding a local entry.
        /// </summary>
        DataSet DsBlog;
        #region 时间查看
        /// <summary>
        /// Runs when the body area is scrolled. It follows the same caption rules as the
        /// mouse-wheel handler.
        /// </summary>
        private void myPanel3_Scroll(object sender, ScrollEventArgs e)
        {
            if (tbBlog.Text.Trim() != "" && tbBlog.Text.Trim() != tbBlog.InsideTextTip)
            {
                bBlog.Text = "回复";
                return;
            }
            if (mypan_PLQ.Top == myPanel5.Height)
            {
                bBlog.Text = "评论（" + mypan_PLQList.Controls.Count.ToString() + "）";
            }
            else
            {
                bBlog.Text = "正文";
            }
        }
        #endregion

        #region
        private void tbBlog_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Ctrl+Enter posts the comment.
            if (e.Control && e.KeyCode == Keys.Enter)
                bBlog_Click(null, null);

        }

        private void tbBlog_TextChanged(object sender, EventArgs e)
        {
        }



        #endregion
        private void bBlog_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string temp = tbBlog.OneValue as string;
            // Blank input, or input equal to the hint text, is ignored.
            if (temp.Trim() == "" || temp.Trim() == tbBlog.InsideTextTip) return;

            // The list is shown first, so the new comment appears even if the list was collapsed.
            // AddReplay updates the arrow image.
            if (!mypan_PLQList.Visible)
            {
                mypan_PLQList.Visible = true;
            }
            #region 保存评论
            // Type "1" marks a plain comment. The returned count text is not used here, unlike in
            // bBlog_Click.
            AddReplay(temp, "1");
            tbBlog.Text = "";

            string dbitem_own = AppDataSet.Tables[0].Rows[0]["item_own"].ToString();
            if (dbitem_own != WinSrv.SessionUserID) //当前登录用户评论发送提醒
            {
                EntityMessage em = new EntityMessage() { from = "", to = AppID, content = WinSrv.SessionUserName + "评论了您的审批", time = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"), sender = WinSrv.SessionUserName };
                // The owner gets this notice only when the commenter is someone else.
                SendNotice sn = new SendNotice() { itemID = AppID, msgTxt = JSONHelper.Serialize(em), extTxt = "", msgType = MsgType.application.GetHashCode() };
                sn.userID = dbitem_own;
                SendMsg(sn);
            }

            #endregion
        }

        /// <summary>
        /// The first call fetches all comments and adds them from the last row to the first. Later
        /// calls only show or hide the list. RebuildPage clears DsBlog to force a new fetch.
        /// </summary>
        private void myPanel8_MouseClick(object sender, MouseEventArgs e)
        {
            if (DsBlog == null)
            {
                mypan_PLQList.Visible = true;
                // The query's third argument is passed through as given.
                DsBlog = Soldevex.Win.WinSrv.ItemDataGet("ItemNoteBlog", AppID, 0);
                for (int i = DsBlog.Tables[0].Rows.Count - 1; i >= 0; i--)
                {
                    DataRow item1 = DsBlog.Tables[0].Rows[i];
                    PageChildBlog item = new PageChildBlog(item1["itemblog_name"].ToString(), item1["itemblog_user"].ToString(),
                        (DateTime)item1["itemblog_date"], mypan_PLQList.Width);
                    // Fetched entries keep their data row in both Tag and Row. Local entries from
                    // AddReplay get neither.
                    item.Tag = item.Row = item1;
                    // Because rows are added from last to first and each is docked Top, the first
                    // row of the result ends up topmost.
                    item.Dock = DockStyle.Top;
                    mypan_PLQList.Controls.Add(item);
                }
                // pDw marks the expanded list. The toggle below switches between it and pUp.
                myPanel8.BackgroundImage = Resources.pDw;
            }
            else
            {
                if (mypan_PLQList.Visible)
                {
                    mypan_PLQList.Visible = false;
                    myPanel8.BackgroundImage = Resources.pUp;
                }
                else
                {
                    mypan_PLQList.Visible = true;
                    myPanel8.BackgroundImage = Resources.pDw;
                }
            }

        }







        #region 组建代码
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // On explicit disposal the components container is released first, then the base
            // control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageWorkFlowChildItem));
            this.lLine = new System.Windows.Forms.Label();
            this.cmsAtta = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmAttaOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAttaSave = new System.Windows.Forms.ToolStripMenuItem();
            this.tssAtta1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmAttaDel = new System.Windows.Forms.ToolStripMenuItem();
            this.myPanelBorder = new Soldevex.Win.MyPanel();
            this.myPanelBody = new Soldevex.Win.MyPanel();
            this.myPanel3 = new Soldevex.Win.MyPanel();
            this.myPanel5 = new Soldevex.Win.MyPanel();
            this.RichBody = new Soldevex.Note.MyHtmlEditor();
            this.mypan_PLQ = new Soldevex.Win.MyPanel();
            this.myPanel8 = new Soldevex.Win.MyPanel();
            this.myLabel2 = new Soldevex.Win.MyLabel();
            this.mypan_PLQList = new Soldevex.Win.MyPanel();
            this.myPanel4 = new Soldevex.Win.MyPanel();
            this.myToolStrip1 = new Soldevex.Note.MyToolStrip();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.myPanelBody3 = new Soldevex.Win.MyPanel();
            this.myBorder1 = new Soldevex.Win.MyBorder();
            this.item_firstuser = new Soldevex.Win.MyLabel();
            this.flowLayoutPanelAppr = new Soldevex.Win.MyLabel();
            this.myLabel6 = new Soldevex.Win.MyLabel();
            this.myPanelApproval = new Soldevex.Win.MyPanel();
            this.btnReject = new Soldevex.Win.MyButton();
            this.btnAgree = new Soldevex.Win.MyButton();
            this.myLabelDate = new Soldevex.Win.MyLabel();
            this.myLabel1 = new Soldevex.Win.MyLabel();
            this.myLabel8 = new Soldevex.Win.MyLabel();
            this.myPanelHead = new Soldevex.Win.MyPanel();
            this.myPanel7 = new Soldevex.Win.MyPanel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.TsmShare = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmPrp = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.myLabelParent = new Soldevex.Win.MyLabel();
            this.myPanel2 = new Soldevex.Win.MyPanel();
            this.mypan_PLQInput = new Soldevex.Win.MyPanel();
            this.bBlog = new Soldevex.Win.MyLinkLabel();
            this.myPanel6 = new Soldevex.Win.MyPanel();
            this.tbBlog = new Soldevex.Win.MyTextBox();
            this.cmsAtta.SuspendLayout();
            this.myPanelBorder.SuspendLayout();
            this.myPanelBody.SuspendLayout();
            this.myPanel3.SuspendLayout();
            this.myPanel5.SuspendLayout();
            this.mypan_PLQ.SuspendLayout();
            this.myPanel4.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.myPanelBody3.SuspendLayout();
            this.myPanelApproval.SuspendLayout();
            this.myPanelHead.SuspendLayout();
            this.myPanel7.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.mypan_PLQInput.SuspendLayout();
            this.myPanel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // lLine
            // 
            this.lLine.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.lLine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lLine.Location = new System.Drawing.Point(-444, 135);
            this.lLine.Name = "lLine";
            this.lLine.Size = new System.Drawing.Size(10, 1);
            this.lLine.TabIndex = 18;
            // 
            // cmsAtta
            // 
            this.cmsAtta.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmAttaOpen,
            this.tsmAttaSave,
            this.tssAtta1,
            this.tsmAttaDel});
            this.cmsAtta.Name = "cmsAtta";
            this.cmsAtta.Size = new System.Drawing.Size(110, 76);
            // 
            // tsmAttaOpen
            // 
            this.tsmAttaOpen.Name = "tsmAttaOpen";
            this.tsmAttaOpen.Size = new System.Drawing.Size(109, 22);
            this.tsmAttaOpen.Text = "打开";
            // 
            // tsmAttaSave
            // 
            this.tsmAttaSave.Name = "tsmAttaSave";
            this.tsmAttaSave.Size = new System.Drawing.Size(109, 22);
            this.tsmAttaSave.Text = "另存...";
            // 
            // tssAtta1
            // 
            this.tssAtta1.Name = "tssAtta1";
            this.tssAtta1.Size = new System.Drawing.Size(106, 6);
            // 
            // tsmAttaDel
            // 
            this.tsmAttaDel.Name = "tsmAttaDel";
            this.tsmAttaDel.Size = new System.Drawing.Size(109, 22);
            this.tsmAttaDel.Text = "删除";
            // 
            // myPanelBorder
            // 
            this.myPanelBorder.BorderColor = System.Drawing.Color.Transparent;
            this.myPanelBorder.Controls.Add(this.myPanelBody);
            this.myPanelBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanelBorder.Location = new System.Drawing.Point(0, 0);
            this.myPanelBorder.MouseDownImage = null;
            this.myPanelBorder.MouseEnterImage = null;
            this.myPanelBorder.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelBorder.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelBorder.Name = "myPanelBorder";
            this.myPanelBorder.Padding = new System.Windows.Forms.Padding(1);
            this.myPanelBorder.Size = new System.Drawing.Size(946, 612);
            this.myPanelBorder.TabIndex = 75;
            this.myPanelBorder.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanelBody
            // 
            this.myPanelBody.BackColor = System.Drawing.Color.Transparent;
            this.myPanelBody.BorderColor = System.Drawing.Color.Transparent;
            this.myPanelBody.Controls.Add(this.myPanel3);
            this.myPanelBody.Controls.Add(this.myPanel4);
            this.myPanelBody.Controls.Add(this.myPanel1);
            this.myPanelBody.Controls.Add(this.myPanelHead);
            this.myPanelBody.Controls.Add(this.mypan_PLQInput);
            this.myPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanelBody.Location = new System.Drawing.Point(1, 1);
            this.myPanelBody.Margin = new System.Windows.Forms.Padding(0);
            this.myPanelBody.MouseDownImage = null;
            this.myPanelBody.MouseEnterImage = null;
            this.myPanelBody.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelBody.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelBody.Name = "myPanelBody";
            this.myPanelBody.Size = new System.Drawing.Size(944, 610);
            this.myPanelBody.TabIndex = 74;
            this.myPanelBody.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel3
            // 
            this.myPanel3.AutoScroll = true;
            this.myPanel3.BackColor = System.Drawing.Color.Transparent;
            this.myPanel3.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel3.Controls.Add(this.myPanel5);
            this.myPanel3.Controls.Add(this.mypan_PLQ);
            this.myPanel3.Controls.Add(this.mypan_PLQList);
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel3.Location = new System.Drawing.Point(0, 100);
            this.myPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.myPanel3.MouseDownImage = null;
            this.myPanel3.MouseEnterImage = null;
            this.myPanel3.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel3.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new System.Drawing.Size(944, 468);
            this.myPanel3.TabIndex = 18;
            this.myPanel3.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel3.Scroll += new System.Windows.Forms.ScrollEventHandler(this.myPanel3_Scroll);
            // 
            // myPanel5
            // 
            this.myPanel5.BackColor = System.Drawing.Color.White;
            this.myPanel5.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel5.Controls.Add(this.RichBody);
            this.myPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel5.Location = new System.Drawing.Point(0, 0);
            this.myPanel5.MouseDownImage = null;
            this.myPanel5.MouseEnterImage = null;
            this.myPanel5.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel5.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel5.Name = "myPanel5";
            this.myPanel5.Size = new System.Drawing.Size(944, 438);
            this.myPanel5.TabIndex = 362;
            this.myPanel5.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // RichBody
            // 
            this.RichBody.AppDataSet = null;
            this.RichBody.BackColor = System.Drawing.Color.White;
            this.RichBody.BodyHtml = resources.GetString("RichBody.BodyHtml");
            this.RichBody.BodyText = "";
            this.RichBody.CanReadOnly = false;
            this.RichBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RichBody.IsEditable = true;
            this.RichBody.Location = new System.Drawing.Point(0, 0);
            this.RichBody.Margin = new System.Windows.Forms.Padding(0);
            this.RichBody.Modified = false;
            this.RichBody.Name = "RichBody";
            this.RichBody.OriginalHtml = "";
            this.RichBody.Size = new System.Drawing.Size(944, 438);
            this.RichBody.str_NoteType = "1";
            this.RichBody.TabIndex = 15;
            this.RichBody.ToolBarEnabled = true;
            this.RichBody.ToolBarVisible = true;
            // 
            // mypan_PLQ
            // 
            this.mypan_PLQ.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.mypan_PLQ.BorderColor = System.Drawing.Color.Transparent;
            this.mypan_PLQ.Controls.Add(this.myPanel8);
            this.mypan_PLQ.Controls.Add(this.myLabel2);
            this.mypan_PLQ.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mypan_PLQ.Location = new System.Drawing.Point(0, 438);
            this.mypan_PLQ.MouseDownImage = null;
            this.mypan_PLQ.MouseEnterImage = null;
            this.mypan_PLQ.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mypan_PLQ.MouseOnColor = System.Drawing.Color.Transparent;
            this.mypan_PLQ.Name = "mypan_PLQ";
            this.mypan_PLQ.Size = new System.Drawing.Size(944, 30);
            this.mypan_PLQ.TabIndex = 363;
            this.mypan_PLQ.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel8
            // 
            this.myPanel8.BackColor = System.Drawing.Color.Transparent;
            this.myPanel8.BackgroundImage = global::Soldevex.Note.Properties.Resources.pUp;
            this.myPanel8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.myPanel8.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myPanel8.Location = new System.Drawing.Point(8, 8);
            this.myPanel8.MouseDownImage = null;
            this.myPanel8.MouseEnterImage = null;
            this.myPanel8.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel8.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel8.Name = "myPanel8";
            this.myPanel8.Size = new System.Drawing.Size(14, 14);
            this.myPanel8.TabIndex = 357;
            this.myPanel8.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel8.MouseClick += new System.Windows.Forms.MouseEventHandler(this.myPanel8_MouseClick);
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.CanReadOnly = true;
            this.myLabel2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myLabel2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.myLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(69)))));
            this.myLabel2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myLabel2.Location = new System.Drawing.Point(25, 4);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(61, 21);
            this.myLabel2.TabIndex = 356;
            this.myLabel2.Tag = "0";
            this.myLabel2.Text = "评论(0)";
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myLabel2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.myPanel8_MouseClick);
            // 
            // mypan_PLQList
            // 
            this.mypan_PLQList.AutoScroll = true;
            this.mypan_PLQList.AutoSize = true;
            this.mypan_PLQList.BackColor = System.Drawing.Color.Transparent;
            this.mypan_PLQList.BorderColor = System.Drawing.Color.White;
            this.mypan_PLQList.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mypan_PLQList.Location = new System.Drawing.Point(0, 468);
            this.mypan_PLQList.Margin = new System.Windows.Forms.Padding(0);
            this.mypan_PLQList.MaximumSize = new System.Drawing.Size(0, 110);
            this.mypan_PLQList.MouseDownImage = null;
            this.mypan_PLQList.MouseEnterImage = null;
            this.mypan_PLQList.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mypan_PLQList.MouseOnColor = System.Drawing.Color.Transparent;
            this.mypan_PLQList.Name = "mypan_PLQList";
            this.mypan_PLQList.Size = new System.Drawing.Size(944, 0);
            this.mypan_PLQList.TabIndex = 364;
            this.mypan_PLQList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel4
            // 
            this.myPanel4.AutoSize = true;
            this.myPanel4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.myPanel4.Controls.Add(this.myToolStrip1);
            this.myPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel4.Location = new System.Drawing.Point(0, 71);
            this.myPanel4.MouseDownImage = null;
            this.myPanel4.MouseEnterImage = null;
            this.myPanel4.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel4.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Size = new System.Drawing.Size(944, 29);
            this.myPanel4.TabIndex = 361;
            this.myPanel4.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myToolStrip1
            // 
            this.myToolStrip1.AutoSize = true;
            this.myToolStrip1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.myToolStrip1.MinimumSize = new System.Drawing.Size(0, 29);
            this.myToolStrip1.Name = "myToolStrip1";
            this.myToolStrip1.Size = new System.Drawing.Size(944, 29);
            this.myToolStrip1.TabIndex = 0;
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.Transparent;
            this.myPanel1.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel1.Controls.Add(this.myPanelBody3);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(0, 39);
            this.myPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(944, 32);
            this.myPanel1.TabIndex = 360;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanelBody3
            // 
            this.myPanelBody3.BackColor = System.Drawing.Color.Transparent;
            this.myPanelBody3.BorderColor = System.Drawing.Color.Transparent;
            this.myPanelBody3.Controls.Add(this.myBorder1);
            this.myPanelBody3.Controls.Add(this.item_firstuser);
            this.myPanelBody3.Controls.Add(this.flowLayoutPanelAppr);
            this.myPanelBody3.Controls.Add(this.myLabel6);
            this.myPanelBody3.Controls.Add(this.myPanelApproval);
            this.myPanelBody3.Controls.Add(this.myLabelDate);
            this.myPanelBody3.Controls.Add(this.myLabel1);
            this.myPanelBody3.Controls.Add(this.myLabel8);
            this.myPanelBody3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanelBody3.Location = new System.Drawing.Point(0, 0);
            this.myPanelBody3.Margin = new System.Windows.Forms.Padding(0);
            this.myPanelBody3.MouseDownImage = null;
            this.myPanelBody3.MouseEnterImage = null;
            this.myPanelBody3.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelBody3.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelBody3.Name = "myPanelBody3";
            this.myPanelBody3.Size = new System.Drawing.Size(944, 32);
            this.myPanelBody3.TabIndex = 362;
            this.myPanelBody3.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myBorder1
            // 
            this.myBorder1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myBorder1.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myBorder1.Location = new System.Drawing.Point(0, 0);
            this.myBorder1.MouseDownImage = null;
            this.myBorder1.MouseEnterImage = null;
            this.myBorder1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myBorder1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myBorder1.Name = "myBorder1";
            this.myBorder1.Size = new System.Drawing.Size(944, 1);
            this.myBorder1.TabIndex = 361;
            this.myBorder1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // item_firstuser
            // 
            this.item_firstuser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.item_firstuser.AutoSize = true;
            this.item_firstuser.CanReadOnly = true;
            this.item_firstuser.Location = new System.Drawing.Point(476, 10);
            this.item_firstuser.Name = "item_firstuser";
            this.item_firstuser.Size = new System.Drawing.Size(35, 12);
            this.item_firstuser.TabIndex = 12;
            this.item_firstuser.Text = "     ";
            // 
            // flowLayoutPanelAppr
            // 
            this.flowLayoutPanelAppr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanelAppr.AutoEllipsis = true;
            this.flowLayoutPanelAppr.CanReadOnly = true;
            this.flowLayoutPanelAppr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
            this.flowLayoutPanelAppr.Location = new System.Drawing.Point(79, 8);
            this.flowLayoutPanelAppr.Name = "flowLayoutPanelAppr";
            this.flowLayoutPanelAppr.Size = new System.Drawing.Size(345, 16);
            this.flowLayoutPanelAppr.TabIndex = 6;
            this.flowLayoutPanelAppr.Text = "myLabel3";
            // 
            // myLabel6
            // 
            this.myLabel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myLabel6.AutoSize = true;
            this.myLabel6.CanReadOnly = true;
            this.myLabel6.Location = new System.Drawing.Point(430, 10);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.Size = new System.Drawing.Size(47, 12);
            this.myLabel6.TabIndex = 11;
            this.myLabel6.Text = "申请人:";
            // 
            // myPanelApproval
            // 
            this.myPanelApproval.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myPanelApproval.BorderColor = System.Drawing.Color.White;
            this.myPanelApproval.Controls.Add(this.btnReject);
            this.myPanelApproval.Controls.Add(this.btnAgree);
            this.myPanelApproval.Location = new System.Drawing.Point(770, 2);
            this.myPanelApproval.MouseDownImage = null;
            this.myPanelApproval.MouseEnterImage = null;
            this.myPanelApproval.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelApproval.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelApproval.Name = "myPanelApproval";
            this.myPanelApproval.Size = new System.Drawing.Size(172, 28);
            this.myPanelApproval.TabIndex = 22;
            this.myPanelApproval.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // btnReject
            // 
            this.btnReject.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReject.CanReadOnly = true;
            this.btnReject.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReject.Location = new System.Drawing.Point(91, 2);
            this.btnReject.MouseDownImage = null;
            this.btnReject.MouseEnterImage = null;
            this.btnReject.Name = "btnReject";
            this.btnReject.Selected = false;
            this.btnReject.Size = new System.Drawing.Size(75, 23);
            this.btnReject.TabIndex = 21;
            this.btnReject.Text = "拒 绝";
            this.btnReject.TransparentColor = System.Drawing.Color.Transparent;
            this.btnReject.UseVisualStyleBackColor = true;
            this.btnReject.Click += new System.EventHandler(this.btnReject_Click);
            // 
            // btnAgree
            // 
            this.btnAgree.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAgree.CanReadOnly = true;
            this.btnAgree.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAgree.Location = new System.Drawing.Point(7, 2);
            this.btnAgree.MouseDownImage = null;
            this.btnAgree.MouseEnterImage = null;
            this.btnAgree.Name = "btnAgree";
            this.btnAgree.Selected = false;
            this.btnAgree.Size = new System.Drawing.Size(75, 23);
            this.btnAgree.TabIndex = 20;
            this.btnAgree.Text = "同 意";
            this.btnAgree.TransparentColor = System.Drawing.Color.Transparent;
            this.btnAgree.UseVisualStyleBackColor = true;
            this.btnAgree.Click += new System.EventHandler(this.btnAgree_Click);
            // 
            // myLabelDate
            // 
            this.myLabelDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myLabelDate.AutoSize = true;
            this.myLabelDate.CanReadOnly = true;
            this.myLabelDate.Location = new System.Drawing.Point(627, 10);
            this.myLabelDate.Name = "myLabelDate";
            this.myLabelDate.Size = new System.Drawing.Size(59, 12);
            this.myLabelDate.TabIndex = 10;
            this.myLabelDate.Text = "getdate()";
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.ForeColor = System.Drawing.Color.Gray;
            this.myLabel1.Location = new System.Drawing.Point(8, 10);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(65, 12);
            this.myLabel1.TabIndex = 360;
            this.myLabel1.Text = "待审核人：";
            // 
            // myLabel8
            // 
            this.myLabel8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myLabel8.AutoSize = true;
            this.myLabel8.CanReadOnly = true;
            this.myLabel8.Location = new System.Drawing.Point(570, 10);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.Size = new System.Drawing.Size(59, 12);
            this.myLabel8.TabIndex = 9;
            this.myLabel8.Text = "申请时间:";
            // 
            // myPanelHead
            // 
            this.myPanelHead.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.myPanelHead.BorderColor = System.Drawing.Color.Transparent;
            this.myPanelHead.Controls.Add(this.myPanel7);
            this.myPanelHead.Controls.Add(this.myLabelParent);
            this.myPanelHead.Controls.Add(this.myPanel2);
            this.myPanelHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanelHead.Location = new System.Drawing.Point(0, 0);
            this.myPanelHead.MouseDownImage = null;
            this.myPanelHead.MouseEnterImage = null;
            this.myPanelHead.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelHead.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelHead.Name = "myPanelHead";
            this.myPanelHead.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.myPanelHead.Size = new System.Drawing.Size(944, 39);
            this.myPanelHead.TabIndex = 17;
            this.myPanelHead.Tag = "";
            this.myPanelHead.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel7
            // 
            this.myPanel7.AutoSize = true;
            this.myPanel7.BackColor = System.Drawing.Color.Transparent;
            this.myPanel7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.myPanel7.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel7.Controls.Add(this.menuStrip1);
            this.myPanel7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myPanel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.myPanel7.Location = new System.Drawing.Point(750, 4);
            this.myPanel7.MouseDownImage = null;
            this.myPanel7.MouseEnterImage = null;
            this.myPanel7.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel7.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel7.Name = "myPanel7";
            this.myPanel7.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel7.Size = new System.Drawing.Size(194, 31);
            this.myPanel7.TabIndex = 356;
            this.myPanel7.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmShare,
            this.TsmPrp,
            this.tsmPrint});
            this.menuStrip1.Location = new System.Drawing.Point(1, 1);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.menuStrip1.Size = new System.Drawing.Size(192, 29);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // TsmShare
            // 
            this.TsmShare.AutoSize = false;
            this.TsmShare.ForeColor = System.Drawing.SystemColors.GrayText;
            this.TsmShare.Image = global::Soldevex.Note.Properties.Resources.noteshare;
            this.TsmShare.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TsmShare.Name = "TsmShare";
            this.TsmShare.Size = new System.Drawing.Size(64, 25);
            this.TsmShare.Text = "分享";
            this.TsmShare.Click += new System.EventHandler(this.TsmShare_Click);
            this.TsmShare.MouseEnter += new System.EventHandler(this.TsmShare_MouseEnter);
            this.TsmShare.MouseLeave += new System.EventHandler(this.TsmShare_MouseLeave);
            // 
            // TsmPrp
            // 
            this.TsmPrp.ForeColor = System.Drawing.SystemColors.GrayText;
            this.TsmPrp.Image = global::Soldevex.Note.Properties.Resources.property;
            this.TsmPrp.Name = "TsmPrp";
            this.TsmPrp.Size = new System.Drawing.Size(60, 29);
            this.TsmPrp.Text = "属性";
            this.TsmPrp.Click += new System.EventHandler(this.TsmPrp_Click);
            this.TsmPrp.MouseEnter += new System.EventHandler(this.TsmPrp_MouseEnter);
            this.TsmPrp.MouseLeave += new System.EventHandler(this.TsmPrp_MouseLeave);
            // 
            // tsmPrint
            // 
            this.tsmPrint.ForeColor = System.Drawing.SystemColors.GrayText;
            this.tsmPrint.Image = global::Soldevex.Note.Properties.Resources.icons_58;
            this.tsmPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmPrint.Name = "tsmPrint";
            this.tsmPrint.Size = new System.Drawing.Size(60, 29);
            this.tsmPrint.Text = "打印";
            this.tsmPrint.Click += new System.EventHandler(this.tsmPrint_Click);
            // 
            // myLabelParent
            // 
            this.myLabelParent.AutoSize = true;
            this.myLabelParent.CanReadOnly = true;
            this.myLabelParent.Cursor = System.Windows.Forms.Cursors.Default;
            this.myLabelParent.Location = new System.Drawing.Point(34, 14);
            this.myLabelParent.Name = "myLabelParent";
            this.myLabelParent.Size = new System.Drawing.Size(59, 12);
            this.myLabelParent.TabIndex = 0;
            this.myLabelParent.Text = "转移至...";
            // 
            // myPanel2
            // 
            this.myPanel2.BackgroundImage = global::Soldevex.Note.Properties.Resources.mulu4;
            this.myPanel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.myPanel2.BorderColor = System.Drawing.Color.White;
            this.myPanel2.Location = new System.Drawing.Point(10, 9);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel2.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(20, 20);
            this.myPanel2.TabIndex = 222;
            this.myPanel2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mypan_PLQInput
            // 
            this.mypan_PLQInput.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.mypan_PLQInput.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.mypan_PLQInput.Controls.Add(this.bBlog);
            this.mypan_PLQInput.Controls.Add(this.myPanel6);
            this.mypan_PLQInput.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mypan_PLQInput.Location = new System.Drawing.Point(0, 568);
            this.mypan_PLQInput.MouseDownImage = null;
            this.mypan_PLQInput.MouseEnterImage = null;
            this.mypan_PLQInput.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mypan_PLQInput.MouseOnColor = System.Drawing.Color.Transparent;
            this.mypan_PLQInput.Name = "mypan_PLQInput";
            this.mypan_PLQInput.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.mypan_PLQInput.Size = new System.Drawing.Size(944, 42);
            this.mypan_PLQInput.TabIndex = 365;
            this.mypan_PLQInput.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // bBlog
            // 
            this.bBlog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bBlog.AutoSize = true;
            this.bBlog.CanReadOnly = true;
            this.bBlog.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.bBlog.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.bBlog.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(69)))));
            this.bBlog.Location = new System.Drawing.Point(877, 12);
            this.bBlog.Name = "bBlog";
            this.bBlog.Size = new System.Drawing.Size(42, 21);
            this.bBlog.TabIndex = 363;
            this.bBlog.TabStop = true;
            this.bBlog.Text = "回复";
            this.bBlog.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(69)))));
            this.bBlog.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.bBlog_LinkClicked);
            // 
            // myPanel6
            // 
            this.myPanel6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myPanel6.BackColor = System.Drawing.Color.White;
            this.myPanel6.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel6.Controls.Add(this.tbBlog);
            this.myPanel6.Location = new System.Drawing.Point(1, 1);
            this.myPanel6.MouseDownImage = null;
            this.myPanel6.MouseEnterImage = null;
            this.myPanel6.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel6.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel6.Name = "myPanel6";
            this.myPanel6.Padding = new System.Windows.Forms.Padding(5, 3, 1, 0);
            this.myPanel6.Size = new System.Drawing.Size(851, 39);
            this.myPanel6.TabIndex = 348;
            this.myPanel6.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tbBlog
            // 
            this.tbBlog.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbBlog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbBlog.InsideTextTip = "点此输入快速评论";
            this.tbBlog.Location = new System.Drawing.Point(5, 3);
            this.tbBlog.Multiline = true;
            this.tbBlog.Name = "tbBlog";
            this.tbBlog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbBlog.Size = new System.Drawing.Size(845, 36);
            this.tbBlog.TabIndex = 346;            
            this.tbBlog.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.tbBlog_PreviewKeyDown);
            // 
            // PageWorkFlowChildItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lLine);
            this.Controls.Add(this.myPanelBorder);
            this.Name = "PageWorkFlowChildItem";
            this.Size = new System.Drawing.Size(946, 612);
            this.Load += new System.EventHandler(this.FormNote_Load);
            this.SizeChanged += new System.EventHandler(this.PageWorkFlowChildItem_SizeChanged);
            this.cmsAtta.ResumeLayout(false);
            this.myPanelBorder.ResumeLayout(false);
            this.myPanelBody.ResumeLayout(false);
            this.myPanelBody.PerformLayout();
            this.myPanel3.ResumeLayout(false);
            this.myPanel3.PerformLayout();
            this.myPanel5.ResumeLayout(false);
            this.mypan_PLQ.ResumeLayout(false);
            this.mypan_PLQ.PerformLayout();
            this.myPanel4.ResumeLayout(false);
            this.myPanel4.PerformLayout();
            this.myPanel1.ResumeLayout(false);
            this.myPanelBody3.ResumeLayout(false);
            this.myPanelBody3.PerformLayout();
            this.myPanelApproval.ResumeLayout(false);
            this.myPanelHead.ResumeLayout(false);
            this.myPanelHead.PerformLayout();
            this.myPanel7.ResumeLayout(false);
            this.myPanel7.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.mypan_PLQInput.ResumeLayout(false);
            this.mypan_PLQInput.PerformLayout();
            this.myPanel6.ResumeLayout(false);
            this.myPanel6.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private Label lLine;
        private ContextMenuStrip cmsAtta;
        private ToolStripMenuItem tsmAttaOpen;
        private ToolStripMenuItem tsmAttaSave;
        private ToolStripSeparator tssAtta1;
        private ToolStripMenuItem tsmAttaDel;
        private MyPanel myPanelBorder;
        private MyPanel myPanelBody;
        /// <summary>
        /// Scrollable area holding the editor panel, the comment bar and the comment list. Its
        /// Scroll event updates the comment button's caption.
        /// </summary>
        private MyPanel myPanel3;
        /// <summary>
        /// Body editor. It holds the title box, the body, the custom fields and the modified flag
        /// that the save reads.
        /// </summary>
        private MyHtmlEditor RichBody;
        /// <summary>
        /// Top header with the type name and the share, property and print menu. Popups open just
        /// below it.
        /// </summary>
        private MyPanel myPanelHead;
        public  MyPanel myPanel1;
        private MyLabel myLabelParent;
        private MyPanel myPanel2;
        /// <summary>
        /// Hosts the editor. Its Height is compared with the comment bar's Top to tell whether the
        /// comment area is in view.
        /// </summary>
        public MyPanel myPanel5;
        private MyPanel myPanel4;
        private MyToolStrip myToolStrip1;
        private MyPanel myPanel7;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem tsmPrint;
        private MyPanel myPanelBody3;
        private MyLabel item_firstuser;
        /// <summary>
        /// A label, despite its name. LoadData writes the pending approver names into its Text,
        /// which is cut with an ellipsis when too long.
        /// </summary>
        private MyLabel flowLayoutPanelAppr;
        private MyLabel myLabel6;
        /// <summary>
        /// Holds the agree and reject buttons. LoadData shows it only to pending approvers of an
        /// item in state 1 or 2.
        /// </summary>
        private MyPanel myPanelApproval;
        private MyButton btnReject;
        private MyButton btnAgree;
        private MyLabel myLabelDate;
        private MyLabel myLabel1;
        private MyLabel myLabel8;
        private ToolStripMenuItem TsmShare;
        private ToolStripMenuItem TsmPrp;
        /// <summary>
        /// Comment list docked at the bottom. It auto-sizes up to 110 pixels high and scrolls
        /// beyond that.
        /// </summary>
        public MyPanel mypan_PLQList;
        /// <summary>
        /// Comment header bar, 30 pixels high, with the arrow and the count label. A click on
        /// either runs myPanel8_MouseClick.
        /// </summary>
        public MyPanel mypan_PLQ;
        private MyPanel mypan_PLQInput;
        private MyPanel myPanel6;
        /// <summary>
        /// Comment input with a hint text. Ctrl+Enter posts its content through bBlog_Click.
        /// </summary>
        public MyTextBox tbBlog;
        /// <summary>
        /// Arrow that shows or hides the comment list. Its image tells which state the list is in.
        /// </summary>
        private MyPanel myPanel8;
        /// <summary>
        /// Count label. LoadData sets it from item_blogcount, and AddReplay sets it from the
        /// controls on screen.
        /// </summary>
        private MyLabel myLabel2;
        /// <summary>
        /// Link that posts the comment. Its caption changes with the scroll position and the input
        /// box's content.
        /// </summary>
        private MyLinkLabel bBlog;
        private MyBorder myBorder1;
        #endregion

    }
}
