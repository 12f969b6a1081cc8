/*
 * Shows one note for viewing and editing, and saves it back. FormNote_Load links the editor to the
 * toolbar and to the save handler, then calls RebuildPage, which does the per-note work: it resets
 * the comment state, checks rights, creates new popups, reads the note row through WinSrv and
 * fills the title, body, parent label, comment counter and reminder display. Saving goes through
 * menuStripSave_Click. It reads the shared flags isChanged, AppIsEditing and RichBody.Modified,
 * writes into row 0 of AppDataSet, sends a copy to the server on a BackgroundWorker, and pushes a
 * notice to newly added owners. Comments are fetched into DsBlog and DbChildBlog only on the first
 * arrow click or the first post, and a post goes to the server before the local list and counter
 * change. Four popups (reminder, label, share, attribute) open on click or hover, and showFAB
 * places them under the head panel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Win;
using Soldevex.Common;
using System.ComponentModel;
using Soldevex.Note.Properties;
using Soldevex.PendingItems;
using System.Threading;

namespace Soldevex.Note
{
    /// <summary>
    /// AppID, AppDataSet, AppIsEditing, AppEndEdit and OnSubmited are not declared in this class,
    /// so they come from MyControl. RebuildPage can run many times on one instance, so every
    /// per-note field below is reset there.
    /// </summary>
    public class PageNoteItem : MyControl, IPageItem
    {
        /// <summary>
        /// Set by a move so a save runs even when the editor is unmodified.
        /// </summary>
        public bool isChanged = false;

        /// <summary>
        /// Holds the FormAttribute popup. RebuildPage replaces it, and TsmAtt_Click or
        /// TsmAtt_MouseEnter replaces it again whenever one of them opens the popup.
        /// </summary>
        FormAttribute FAB;
        /// <summary>
        /// TsmAtt_Click flips this flag and TsmAtt_MouseEnter forces it to true. Closing the popup
        /// does not reset it, so after a close the first click may only clear the flag and the
        /// second click opens the popup.
        /// </summary>
        private bool FAB_be = false;

        /// <summary>
        /// Holds the FormLabel popup. TsmLabel_Click and TsmLabel_MouseEnter show it at offset 5.
        /// </summary>
        FormLabel FLB;
        private bool FLB_be = false;

        /// <summary>
        /// Holds the FormWarm popup. Every new instance has Submited hooked to formNote_Submited,
        /// so the reminder display refreshes when it reports back.
        /// </summary>
        FormWarm FWM;
        private bool FWM_be = false;

        /// <summary>
        /// Holds the FormShare popup. It opens editable only when IsOwner is true.
        /// </summary>
        FormShare FSR;
        private bool FSR_be = false;

        /// <summary>
        /// Parent item id resolved in RebuildPage. If the stored parent is not among the cached
        /// items, it falls back to the type's type1_dir and then to the cached B11 item with
        /// item_no '1'.
        /// </summary>
        string _ParentItem = "";
        /// <summary>
        /// A null value means comments have not been fetched for the current note. RebuildPage sets
        /// it back to null. myPanel8_MouseClick and bBlog_LinkClicked check it before fetching or
        /// inserting locally.
        /// </summary>
        private DataSet DsBlog;
        /// <summary>
        /// Passed as CanEdit to the reminder, label and attribute popups. It is cleared when right
        /// "3" is missing.
        /// </summary>
        bool canedit = true;
        /// <summary>
        /// Cleared when right "5" is missing. Only the share popup reads it.
        /// </summary>
        bool IsOwner = true;
        /// <summary>
        /// item_type of the loaded row. It is handed to RichBody.LoadCustomKey and to FormPrint.
        /// </summary>
        string itemType = "";
        /// <summary>
        /// type1_mode of the loaded row, with empty turned into "1". The editor and FormPrint both
        /// receive it.
        /// </summary>
        string NodeType = "";
        /// <summary>
        /// Backing delegate for AddBlog. It is raised after a comment is posted.
        /// </summary>
        private EventHandler addBlogHandler;
        private string str_NewValue = "";

        /// <summary>
        /// Reading this property has a side effect: it clears RichBody.Modified. A save after a
        /// read skips the body unless isChanged or AppIsEditing is set.
        /// </summary>
        public string strNewValue
        {
            get
            {
                RichBody.Modified = false;
                return RichBody.GetValue();

            }
            set
            {
                // The setter only stores the field. The getter never returns it.
                str_NewValue = value;
            }
        }


        /// <summary>
        /// Only stores the id. The note is loaded when Load fires and FormNote_Load calls
        /// RebuildPage.
        /// </summary>
        public PageNoteItem(string itemID)
        {

            InitializeComponent();
            this.AppID = itemID;
        }
        /// <summary>
        /// The editor and toolbar are linked both ways, and the editor's save event goes to the
        /// same save path, before the first note is built.
        /// </summary>
        private void FormNote_Load(object sender, EventArgs e)
        {
            RichBody.Mts = myToolStrip1;
            myToolStrip1.HtmlEditor = RichBody;
            RichBody.SaveVlue += new EventHandler(menuStripSave_Click);
            // This first build uses the id from the constructor. Later note switches call
            // RebuildPage directly, without going through Load.
            RebuildPage(AppID);
        }

        /// <summary>
        /// Rebuilds the page in place for itemID. Any exception inside the load block is swallowed,
        /// so a failure partway leaves the fields that were already filled and keeps the earlier
        /// ones for the rest.
        /// </summary>
        public void RebuildPage(string itemID)
        {
            // Set first, so the no-note return below also leaves AppID at the new value.
            this.AppID = itemID;
            DsBlog = null;
            // The arrow shows the collapsed image, which matches the list being detached just
            // below.
            myPanel8.BackgroundImage = Resources.pUp;

            // The comment list is detached and emptied, and DsBlog is set to null, so the next
            // arrow click loads this note's comments.
            mplBlog.Controls.Remove(DbChildBlog);
            DbChildBlog.Items.Clear();
            DbChildBlog.Controls.Clear();
            DbChildBlog.Height = 0;

            // An empty id, null, or the literal "PageNoteItem" means no note. The page is hidden
            // and disabled, and no subforms are made.
            if (itemID == null || itemID == "" || itemID == "PageNoteItem")
            {
                myPanel3.Visible = false;
                this.Enabled = false;
                return;
            }

            myPanel3.Visible = true;
            this.Enabled = true;
            //切换单据时，包括以前打开的所有子窗体都应该关闭
            FAB = new FormAttribute();
            FSR = new FormShare();
            FLB = new FormLabel();
            FWM = new FormWarm();
            // This goes through the setter, which only stores the field and does not touch the
            // editor.
            strNewValue = "";
            this.AppID = itemID;

            // Rights are reset to full first because the page is reused across notes. The checks
            // below only take rights away.
            canedit = true;
            IsOwner = true;

            myPanelParent.Enabled = true;
            RichBody.Enabled = true;

            RichBody.IsEditable = true;
            myPanelParent.Enabled = true;
            RichBody.Enabled = true;
            button1.Enabled = true;
            //编辑权限
            if (!WinSrv.ItemRight(this.AppID, "3"))
            {
                // Without right "3", the move panel, the editor and button1 (the save button) are
                // all locked, and the three non-share popups open read-only.
                canedit = false;
                myPanelParent.Enabled = false;
                RichBody.IsEditable = false;
                button1.Enabled = false;
            }
            //移动权限
            if (!WinSrv.ItemRight(this.AppID, "4"))
            {
                // Only the move panel depends on this right.
                myPanelParent.Enabled = false;
            }
            //主管权限
            if (!WinSrv.ItemRight(this.AppID, "5"))
            {
                // IsOwner decides whether the share form opens editable.
                IsOwner = false;
            }
            //审核权限
            WinSrv.ItemRight(this.AppID, "7");

            RichBody.AutoSize = false;
            RichBody.IsFocus = false;
            UnBindData();

            // AppIsEditing starts false, so a save right after loading only goes through if the
            // editor or isChanged reports a change.
            this.Enabled = true;
            this.AppIsEditing = false;
            try
            {
                //载入单据数据
                this.AppDataSet = WinSrv.ItemDataGet("aop_itemB12", this.AppID);
                // A missing note returns early, skipping the focus and the isChanged reset at the
                // end.
                if (this.AppDataSet.Tables.Count == 0 || this.AppDataSet.Tables[0].Rows.Count == 0)
                {
                    return;
                }
                //设置转移单位
                _ParentItem = this.AppDataSet.Tables[0].Rows[0]["item_parent"].ToString();
                myLabelParent.Text = "转移至...";
                // The stored parent counts only if it is a cached B11 or B10 item that is not
                // deleted. The id is concatenated into the filter string as it stands.
                DataRow[] Hs = WinSrv.ItemCache.Tables["aop_item"].Select
                    ("type1_type in ('B11','B10')  AND item_del='0' AND item_id = '" + this._ParentItem + "'");
                //上级项目存在
                if (Hs.Length > 0)
                {
                    myLabelParent.Text = Hs[0]["item_name"].ToString();
                }
                else
                {
                    // In the fallback, r[0] throws when the note's type is missing from the B12
                    // type table, and the catch below ends the load.
                    string _type = this.AppDataSet.Tables[0].Rows[0]["item_type"].ToString();
                    DataTable basic = WinSrv.ItemTypeGet("B12").Tables[0];
                    DataRow[] r = basic.Select("type1_id='" + _type + "'");
                    this._ParentItem = r[0]["type1_dir"].ToString();
                    DataRow[] pr = WinSrv.ItemCache.Tables["aop_item"].Select
                        ("type1_type ='B11'  AND item_del='0' AND item_id = '" + this._ParentItem + "'");

                    if (pr.Length <= 0)
                    {
                        // Last resort: the cached B11 item whose item_no is '1'. pr[0] throws if
                        // there is none.
                        pr = WinSrv.ItemCache.Tables["aop_item"].Select("type1_type ='B11'  AND item_no='1'");
                        _ParentItem = pr[0]["item_id"].ToString();
                    }

                    // The resolved parent is written back into the row, so the next save persists
                    // it.
                    this.AppDataSet.Tables[0].Rows[0]["item_parent"] = _ParentItem;
                    // Indexing [0] throws if no cached B11 row has the resolved id.
                    myLabelParent.Text = WinSrv.ItemCache.Tables["aop_item"].Select
                        ("type1_type ='B11'  AND  item_id = '" + this._ParentItem + "'")[0]["item_name"].ToString();

                }
                //设置类型
        
                myPanelBody1.Controls.Clear();
                // LoadCustomKey receives the page, the type and the item table. The save path
                // later reads the values back through GetCustomComunValue and writes them by
                // column name.
                this.itemType = this.AppDataSet.Tables["aop_item"].Rows[0]["item_type"].ToString();
                RichBody.LoadCustomKey(this, itemType, false, this.AppDataSet.Tables["aop_item"]);

                // The count is kept in Tag so a new comment can add one to it without reloading.
                myLabelNote.Text = "评论(" + this.AppDataSet.Tables["aop_item"].Rows[0]["item_blogcount"].ToString() + ")";
                myLabelNote.Tag = this.AppDataSet.Tables["aop_item"].Rows[0]["item_blogcount"].ToString();

                //标题和富文体
                RichBody.DbItemName.Tag = RichBody.DbItemName.Text = this.AppDataSet.Tables[0].Rows[0]["item_name"].ToString();
                // The body HTML is read here, but it is only used when the mode below is "1" or
                // empty.
                string Html = this.AppDataSet.Tables[0].Rows[0]["item_body"].ToString();

                // Sets the editor's NodeId to the note id before the mode and body are passed in.
                RichBody.NodeId = itemID;
                this.NodeType = this.AppDataSet.Tables[0].Rows[0]["type1_mode"].ToString();
                // Mode "1" or empty is treated as "1" and shows the stored body. Any other mode
                // starts with an empty body. The normalised mode is written back to the row.
                if (this.NodeType == "1" || this.NodeType == "")
                {
                    this.NodeType = "1";
                }
                else
                {
                    Html = "";
                }
                RichBody.str_NoteType = this.NodeType;
                RichBody.BodyHtml = MyHtmlEditor.ConvertHtmlToRich(Html);
                this.AppDataSet.Tables[0].Rows[0]["type1_mode"] = NodeType;

                //提醒日期
                string d0 = this.AppDataSet.Tables[0].Rows[0]["item_warn"].ToString();

                // An empty, null or "0" item_warn means no reminder. "1" shows the date in orange.
                // Any other value shows the date in grey.
                if (d0 == null || d0 == "" || d0 == "0")
                {
                    lblTime.Text = "";
                    TsmWarm.ForeColor = SystemColors.GrayText;
                    TsmWarm.Image = Resources.clock02;
                }
                else
                {
                    // item_warndate must parse as a date whenever item_warn is set. A value that
                    // does not parse throws here, and the catch below takes over.
                    lblTime.Text = Convert.ToDateTime(this.AppDataSet.Tables[0].Rows[0]["item_warndate"].ToString()).ToString("yyyy-MM-dd HH:mm");
                    // This comparison trims the raw field, unlike the check above, so " 1" still
                    // shows orange.
                    if (this.AppDataSet.Tables[0].Rows[0]["item_warn"].ToString().Trim() == "1")
                    {
                        lblTime.ForeColor = Color.FromArgb(255, 157, 69);
                        TsmWarm.ForeColor = Color.FromArgb(255, 157, 69);
                        TsmWarm.Image = Resources.clock03;
                    }
                    else
                    {
                        lblTime.ForeColor = SystemColors.GrayText;
                        TsmWarm.ForeColor = SystemColors.GrayText;
                        TsmWarm.Image = Resources.clock02;
                    }

                }
                // Loading the body must not count as an edit, or the next save would send it back
                // unchanged.
                RichBody.Modified = false;
            }

            catch
            {
                // After any load error, myPanel5 is put back into myPanel3 if it was removed.
                if (!myPanel3.Contains(myPanel5))
                {
                    myPanel3.Controls.Add(myPanel5);
                }
            }
            // Reached both after a successful load and after a caught load error.
            myPanel5.Focus();
            isChanged = false;
        }

        /// <summary>
        /// isChanged is set before the dialog, so even after a cancel a later save still runs. Only
        /// OK changes the parent and saves at once.
        /// </summary>
        private void myPanelParent_Click(object sender, EventArgs e)
        {
            isChanged = true;
            // 转移项目
            string nodeid = this.AppDataSet.Tables[0].Rows[0]["item_parent"].ToString();

            FormListGroup FX = new FormListGroup("B1", nodeid,"");

            if (FX.ShowDialog() == DialogResult.OK)
            {
                // Value becomes the new item_parent and Text becomes the label, which
                // myLabelParent_TextChanged cuts to 12 characters.
                HashItem retContent = FX.Message as HashItem;
         
                this.AppDataSet.Tables[0].Rows[0]["item_parent"] = retContent.Value;
                myLabelParent.Text = retContent.Text;
                // The save passes its first gate because isChanged was set at the top of this
                // method.
                this.menuStripSave_Click(sender,new EventArgs());
            }
        }

        /// <summary>
        /// The action follows the link text. "回复" posts, "正文" focuses the body, and anything else
        /// focuses the reply area when the page scrolls.
        /// </summary>
        private void bBlog_Click(object sender, EventArgs e)
        {
            //评论
            if (this.bBlog.Text == "回复")
            {
                // The text comes from OneValue, not Text, for both the length check and the
                // insert.
                string M2 = tbBlog.OneValue as string;
                // The 255-character limit is checked on the raw text, before any trimming.
                if (M2.Length > 255)
                {
                    this.NotifyBoxShow("", "评论字数不能大于255个字！", false);
                    return;
                }
                // M2 is not trimmed here, so a comment of only spaces is posted. bBlog_LinkClicked
                // rejects it.
                if (M2 != "")
                {
                    try
                    {
                        // The server insert comes first. If it throws, nothing is added to the
                        // local table or list.
                        WinSrv.ItemDataExe("itemblog_ins", this.AppID, M2, "1");
                        // BindTable.Rows.Add fills the columns by position: a new guid, the text,
                        // the note id, the user name and the current time.
                        DataRow row = DbChildBlog.BindTable.Rows.Add(WinSrv.NewGuid, M2,
                            this.AppID, WinSrv.SessionUserName, DateTime.Now);

                        PageChildBlog c = new PageChildBlog(row["itemblog_name"].ToString(), 
                            row["itemblog_user"].ToString(), 
                            (DateTime)row["itemblog_date"],
                            DbChildBlog.Width);
                        // New comment goes first. Copy the existing items, clear the list, add the
                        // new control, then re-add the old ones, so the newest sits at index 0.
                        MyControlChild[] arrCC = new MyControlChild[DbChildBlog.Items.Count];
                        DbChildBlog.Items.CopyTo(arrCC);
                        DbChildBlog.Items.Clear();
                        c.Tag = c.Row = row;
                        DbChildBlog.Items.Add(c);
                        c.Width = DbChildBlog.Width - 1;
                        DbChildBlog.Controls.Add(c);
                        for (int j = 0; j < arrCC.Length; j++)
                        {
                            DbChildBlog.Items.Add(arrCC[j]);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    // ResortBlog, clearing the box, the focus change and the AddBlog event all run
                    // even after a failed insert, because they sit outside the try.
                    this.ResortBlog();
                    tbBlog.Text = "";
                    myPanelReply.Focus();

                    if (addBlogHandler != null)
                    {
                        addBlogHandler(this.AppID, null);
                    }

                }
            }
            else if (this.bBlog.Text == "正文")
            {

                myPanel5.Focus();
            }
            //查看下拉评论
            else
            {
                if (myPanel3.VerticalScroll.Maximum > 0)
                {
                    myPanelReply.Focus();
                }
                else
                {
                    myPanel5.Focus();
                }
            }

        }

        /// <summary>
        /// The data list calls this for each bound row. It builds the same PageChildBlog as the
        /// manual loops, but does not set Tag or Row.
        /// </summary>
        private MyControlChild DbChildBlog_RowDataBound(object sender, RowDataBounEventArgs e)
        {
            PageChildBlog c = new PageChildBlog(e.DataRow["itemblog_name"].ToString(), e.DataRow["itemblog_user"].ToString(), (DateTime)e.DataRow["itemblog_date"], DbChildBlog.Width);
            return c;
        }

        private void RichBody_Validated(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Public entry to the same save path, with null sender and args.
        /// </summary>
        public void saveWk()
        {
            menuStripSave_Click(null, null);
        }

        /// <summary>
        /// Writes the title, body, owner, stamps, upload data and custom columns into row 0, then
        /// saves a copy on a worker and notifies newly added owners. Callers are the editor's
        /// SaveVlue event, button1, saveWk and the move dialog.
        /// </summary>
        private void menuStripSave_Click(object sender, EventArgs e)
        {
            // Nothing is saved unless the page is editing, the editor is modified, or isChanged is
            // set.
            if (!this.AppIsEditing && !RichBody.Modified && !isChanged)
            {
                return;
            }
            // AppEndEdit runs before the empty-dataset check, so it runs even when the method then
            // returns without saving.
            this.AppEndEdit();
            if (this.AppDataSet == null || this.AppDataSet.Tables.Count == 0 || this.AppDataSet.Tables[0].Rows.Count == 0)
            {
                return;
            }

            //名称
            string name = RichBody.DbItemName.Text.Trim();
            // The editor's placeholder text counts as an empty title. The title is cut to 200
            // characters, so 250 become the first 200.
            name = name.Trim() == RichBody.DbItemName.InsideTextTip ? "" : name;
            name = name.Length > 200 ? name.Substring(0, 200) : name;
            // An empty title is stored as an empty string. It is not rejected.
            this.AppDataSet.Tables[0].Rows[0]["item_name"] = name;

            // Reading strNewValue before this point would clear Modified, and the body would then
            // be left out.
            if (RichBody.Modified == true)
            {
                // The body is stored as HTML and then reloaded from that HTML, so the editor shows
                // what was stored.
                this.AppDataSet.Tables[0].Rows[0]["item_body"] = RichBody.ConvertRichToHtml(RichBody.BodyHtml);
                RichBody.BodyHtml = MyHtmlEditor.ConvertHtmlToRich
                    (this.AppDataSet.Tables[0].Rows[0]["item_body"].ToString());
            }

            // The owner becomes the first owner row by itemowns_no. It is only written when it
            // differs, so an unchanged owner adds no change.
            DataRow[] rs = AppDataSet.Tables["aop_itemowns"].Select("", "itemowns_no");
            // Example: owner rows numbered 2 and 1 sort so that the one numbered 1 comes first,
            // and its itemowns_user becomes item_own.
            if (rs.Length > 0 && this.AppDataSet.Tables[0].Rows[0]["item_own"].ToString() != rs[0]["itemowns_user"].ToString())
            {
                this.AppDataSet.Tables[0].Rows[0]["item_own"] = rs[0]["itemowns_user"];
            }
            // The last user and last date are only stamped if the dataset already holds changes at
            // this point.
            if (this.AppDataSet.HasChanges())
            {
                this.AppDataSet.Tables[0].Rows[0]["item_lastuser"] = WinSrv.SessionUserName;
                this.AppDataSet.Tables[0].Rows[0]["item_lastdate"] = DateTime.Now;
            }
            try
            {

                // A non-null result other than "ERROR" is stored as text in item_uploaddata.
                Object json = RichBody.GetData();
                if (json != null)
                {
                    // GetData returning "ERROR", in any case, stops the save before the worker
                    // starts or any notice is sent.
                    if (json.ToString().ToUpper() == "ERROR")
                    {
                        this.MessageBoxShow("保存失败,请重试！");
                        // This return leaves AppIsEditing, Modified and isChanged set, so the next
                        // save call tries again.
                        return;
                    }
                    else
                    {
                        this.AppDataSet.Tables[0].Rows[0]["item_uploaddata"] = json.ToString();
                    }
                }
                List<MyHtmlEditor.CustomColumMod> custom = RichBody.GetCustomComunValue();

                // Custom values are written by column name. A name that is not in the table
                // throws, and the catch at the end reports it, so the steps after it do not run.
                for (int i = 0; i < custom.Count; i++)
                {
                    this.AppDataSet.Tables[0].Rows[0][custom[i].strColunmName] = custom[i].strColunmValue;
                }

                // The value is trimmed, so " 0" also counts as off.
                string strRemind = this.AppDataSet.Tables[0].Rows[0]["item_warn"].ToString().Trim();

                // A reminder counts as on when item_warn is neither empty nor "0". The to-do table
                // is only cleared when the reminder date is today.
                if (strRemind != "" && strRemind != "0")
                {
                    DateTime dt = DateTime.Now;
                    if (dt.Date == Convert.ToDateTime(this.AppDataSet.Tables[0].Rows[0]["item_warndate"]).Date)
                    {
                        // Only the calendar day is compared. A reminder at 23:00 today matches a
                        // save at 09:00 today, and this clears DataTab_Doto.
                        DotoParamesModel.DataTab_Doto = null;
                        
                    }
                }

                string userids = "";

                // Only owner rows added since the last accept are notified, and never the current
                // user. The ids are joined with commas. This runs before the worker is started.
                for (int i = 0; i < this.AppDataSet.Tables["aop_itemowns"].Rows.Count; i++)
                {

                    // Example: added owner rows for the current user, B and C give userids "B,C".
                    // Rows count as Added until the completed handler accepts changes, so a failed
                    // save notifies them again next time.
                    if (this.AppDataSet.Tables["aop_itemowns"].Rows[i].RowState == DataRowState.Added
                        && this.AppDataSet.Tables["aop_itemowns"].Rows[i]["itemowns_user"].ToString() != WinSrv.SessionUserID)
                    {
                        userids += (userids == "" ? "" : ",") + this.AppDataSet.Tables["aop_itemowns"].Rows[i]["itemowns_user"].ToString();
                    }
                }


                // A fresh worker is made for each save. RunWorkerAsync returns at once, so the
                // flags below are reset before the server has the data.
                bwkSave = new BackgroundWorker();
                bwkSave.DoWork += new DoWorkEventHandler(this.bwkSave_DoWork);
                // The worker saves a copy; the page's own rows are accepted here, on the UI thread,
                // once the server has them, so the next save doesn't send them again.
                DataSet saving = this.AppDataSet;
                // The handler captures saving, the dataset object in use at this save. If
                // RebuildPage replaces AppDataSet before the worker completes, the earlier object
                // is the one whose changes are accepted.
                bwkSave.RunWorkerCompleted += delegate(object s, RunWorkerCompletedEventArgs r)
                {
                    if (r.Error != null) this.MessageBoxShow("保存失败,请重试！");
                    else saving.AcceptChanges();
                };
                // The copy holds the row states as they are now. Edits made after this line belong
                // to the next save.
                bwkSave.RunWorkerAsync(saving.Copy());
             
                // The notice goes out right after the worker starts, without waiting for the
                // server to confirm the save.
                if (userids.Trim() != "")
                {
                    // summary carries the note id. createtime is filled with the sender's name and
                    // a fixed sentence, and push_time with the current local time.
                    var jsonObj = new
                    {
                        title = "",
                        summary = this.AppID,
                        createtime = WinSrv.SessionUserName + "分享给您一条笔记",
                        push_time = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"),
                        pusher = WinSrv.SessionUserName,
                        msgpath = "",
                        remark = ""
                    };

                    SendNotice obj = new SendNotice();
                    obj.itemID = this.AppID;
                    obj.msgTxt = JSONHelper.Serialize<object>(jsonObj);//内容
                    obj.extTxt = "";
                    // The message type comes from the MsgType enum member cast to int. userID
                    // holds the comma-joined ids.
                    obj.msgType = (int)MsgType.笔记;
                    obj.userID = userids;

                    // SendMsg returns at once. A failure is only logged or shown later and does
                    // not stop the flag resets below.
                    this.SendMsg(obj);

                }

                // These resets only happen when every step above succeeded. After an exception the
                // flags stay set, so the next save call still goes through.
                this.OnSubmited();
                RichBody.DbItemName.Modified = false;
                RichBody.Modified = false;
                this.AppIsEditing = false;
                isChanged = false;
            }
            catch (Exception ex)
            {
                // Any exception from the steps above lands here, including a bad custom column
                // name or a bad reminder date.
                LogHelper.Write(ex);
                this.MessageBoxShow("保存失败,请重试！");
            }
        }


        /// <summary>
        /// Sends the notice on a thread-pool thread through the delegate's BeginInvoke. Errors are
        /// logged, and are only shown through Invoke on the UI thread when the control's handle
        /// exists.
        /// </summary>
        private void SendMsg(SendNotice model)
        {
            // The whole model is serialised again, with the already-serialised msgTxt string
            // inside it.
            Action act = new Action(() =>
            {
                try
                {
                    WinSrv.JsonPushNotice(JSONHelper.Serialize<object>(model));
                    return;
                }
                catch (Exception ex)
                {
                    LogHelper.Write(ex);
                    // Invoke on a control without a handle would throw, so the message is shown
                    // only when the handle exists. Otherwise the error is only logged.
                    if (this.IsHandleCreated)
                    {
                        this.Invoke((MethodInvoker)delegate
                        {
                            MessageBox.Show(ex.Message);
                        });
                    }
                }
            });
            // No callback or EndInvoke is used, so the caller never learns the outcome.
            act.BeginInvoke(null, null);
        }

        private void myPanelBody1_Click(object sender, EventArgs e)
        {
            myPanelBody1.Focus();
        }

        /// <summary>
        /// 属性窗体定位
        /// </summary>
        private void showFAB(FormInfo FIO, int lx, bool CanEdt)
        {
            // With no row in the first table, nothing is shown. The caller's _be flag is still set
            // afterwards.
            if (this.AppDataSet.Tables[0].Rows.Count == 0)
            {
                return;
            }

            // The popup gets this page through AppShareForm, together with its offset.
            FIO.AppShareForm = this;
            // lx counts eighths of the popup's width placed left of the pointer. Example: width
            // 400 and lx 4 put 200 px on each side of the pointer, and lx 7 puts 350 px to the
            // left.
            FIO.LX = lx;
            Point pointMoust = Control.MousePosition;
            // Both points pass client locations through this control's PointToScreen, so the clamp
            // below works in screen coordinates.
            Point pHead = base.PointToScreen(this.myPanelHead.Location);
            Point pPage = base.PointToScreen(this.Location);

            //菜单n超过范围显示调整
            if (pointMoust.X + FIO.Width * (8 - lx) / 8 > base.Width + pPage.X - 10)
            {
                // If the right-hand part would pass the page's right edge minus 10 px, the pointer
                // X is pulled back so the form ends 10 px inside. Example: page at X 100, width
                // 1242, form width 400, lx 6: the limit is 1332, and a pointer at 1250 becomes
                // 1232, so the form's left edge lands at 932.
                pointMoust.X = base.Width + pPage.X - FIO.Width * (8 - lx) / 8 - 10;
            }
            // The top edge always sits 2 px below the head panel, whatever the pointer's Y.
            FIO.Location = new Point(pointMoust.X - FIO.Width * lx / 8, pHead.Y + myPanelHead.Height + 2);

            // IsClosed is set to false here, and the hover handlers read it to decide whether a
            // new popup is needed.
            FIO.IsClosed = false;
            // The edit flag is applied after the location is set and before Show.
            FIO.CanEdit = CanEdt;
            FIO.Show();
            FIO.BringToFront();
            FIO.Focus();
        }



        /// <summary>
        /// The first click opens a fresh form. A second click only clears the flag and leaves the
        /// form open. Hovering sets the flag, so a click after a hover does not open a second form.
        /// </summary>
        private void TsmWarm_Click(object sender, EventArgs e)
        {
            if (!FWM_be)
            {
                FWM = new FormWarm();
                // Each new reminder popup gets the handler, so a submit refreshes lblTime and the
                // TsmWarm icon.
                FWM.Submited += new EventHandler(formNote_Submited);
                showFAB(FWM, 4, canedit);
                FWM_be = true;
            }
            else
            {
                FWM_be = false;
            }
        }

        /// <summary>
        /// A non-null sender is needed. It reapplies the reminder display rules used when loading.
        /// </summary>
        private void formNote_Submited(object sender, EventArgs e)
        {
            if (sender != null)
            {

                // Only a trimmed "0" clears the display here. An empty item_warn falls through to
                // the date parse, unlike in RebuildPage.
                if (this.AppDataSet.Tables[0].Rows[0]["item_warn"].ToString().Trim() == "0")
                {
                    lblTime.Text = "";
                    TsmWarm.ForeColor = SystemColors.GrayText;
                    TsmWarm.Image = Resources.clock02;
                    return;
                }
                lblTime.Text = Convert.ToDateTime(this.AppDataSet.Tables[0].Rows[0]["item_warndate"].ToString()).ToString("yyyy-MM-dd HH:mm");
                if (this.AppDataSet.Tables[0].Rows[0]["item_warn"].ToString().Trim() == "1")
                {

                    lblTime.ForeColor = Color.FromArgb(255, 157, 69);
                    TsmWarm.ForeColor = Color.FromArgb(255, 157, 69);
                    TsmWarm.Image = Resources.clock03;
                }
                else
                {
                    lblTime.ForeColor = SystemColors.GrayText;
                    TsmWarm.ForeColor = SystemColors.GrayText;
                    TsmWarm.Image = Resources.clock02;
                }
            }
        }

        /// <summary>
        /// Same toggle as TsmWarm_Click, for the label popup at offset 5 with canedit.
        /// </summary>
        private void TsmLabel_Click(object sender, EventArgs e)
        {
            if (!FLB_be)
            {
                FLB = new FormLabel();
                showFAB(FLB, 5, canedit);

                FLB_be = true;
            }
            else
            {
                FLB_be = false;
            }
        }

        /// <summary>
        /// The share popup uses IsOwner instead of canedit, at offset 6.
        /// </summary>
        private void TsmShare_Click(object sender, EventArgs e)
        {
            if (!FSR_be)
            {
                FSR = new FormShare();
                showFAB(FSR, 6, IsOwner);
                FSR_be = true;
            }
            else
            {
                FSR_be = false;
            }
        }

        /// <summary>
        /// The attribute popup uses offset 7, so most of it sits left of the pointer.
        /// </summary>
        private void TsmAtt_Click(object sender, EventArgs e)
        {
            if (!FAB_be)
            {

                FAB = new FormAttribute();
                showFAB(FAB, 7, canedit);
                FAB_be = true;
            }
            else
            {
                FAB_be = false;
            }
        }

        /// <summary>
        /// Hovering opens the form only when none is open, so moving over the item repeatedly
        /// reuses the open form.
        /// </summary>
        private void TsmLabel_MouseEnter(object sender, EventArgs e)
        {


            // The orange highlight lasts until MouseLeave puts back the grey text color.
            TsmLabel.ForeColor = Color.FromArgb(255, 157, 69);

            if (FLB == null || FLB.IsClosed)
            {
                FLB = new FormLabel();
                showFAB(FLB, 5, canedit);
                FLB_be = true;
            }
            FLB_be = true;

        }

        private void TsmLabel_MouseLeave(object sender, EventArgs e)
        {
            TsmLabel.ForeColor = SystemColors.GrayText;
        }

        private void TsmShare_MouseEnter(object sender, EventArgs e)
        {
            // The share item gets the same hover highlight and reuses the popup while it is open.
            TsmShare.ForeColor = Color.FromArgb(255, 157, 69);

            if (FSR == null || FSR.IsClosed)
            {
                FSR = new FormShare();
                showFAB(FSR, 6, IsOwner);
            }
            FSR_be = true;


        }

        private void TsmShare_MouseLeave(object sender, EventArgs e)
        {
            TsmShare.ForeColor = SystemColors.GrayText;
        }

        /// <summary>
        /// The attribute item gets the same hover highlight, and the open-if-closed check as the
        /// other hovers.
        /// </summary>
        private void TsmAtt_MouseEnter(object sender, EventArgs e)
        {
            TsmAtt.ForeColor = Color.FromArgb(255, 157, 69);

            if (FAB == null || FAB.IsClosed)
            {
                FAB = new FormAttribute();
                showFAB(FAB, 7, canedit);
            }
            FAB_be = true;
        }

        private void TsmAtt_MouseLeave(object sender, EventArgs e)
        {
            TsmAtt.ForeColor = SystemColors.GrayText;
        }

        /// <summary>
        /// Switches to reply mode once real text is typed. Nothing here switches it back.
        /// </summary>
        private void tbBlog_TextChanged(object sender, EventArgs e)
        {
            // Before comments are loaded, BindTable is null and typing leaves the link text alone.
            if (DbChildBlog.BindTable == null) return;
            // The placeholder text counts as empty, as does text of only spaces.
            if (this.tbBlog.Text.Trim() != "" && this.tbBlog.Text.Trim() != this.tbBlog.InsideTextTip)
            {
                this.bBlog.Text = "回复";
            }
        }

        private void vScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {
        }

        private void myPanel3_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Unlike the other three hovers, this one changes no colors and has no matching MouseLeave
        /// handler.
        /// </summary>
        private void TsmWarm_MouseEnter(object sender, EventArgs e)
        {
            if (FWM == null || FWM.IsClosed)
            {
                FWM = new FormWarm();
                FWM.Submited += new EventHandler(formNote_Submited);
                showFAB(FWM, 4, canedit);
                FWM_be = true;
            }
            FWM_be = true;
        }

        private void DbChildBlog_SizeChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The body panel is kept 30 px shorter than myPanel3.
        /// </summary>
        private void PageNoteItem_SizeChanged(object sender, EventArgs e)
        {
            myPanel5.Height = myPanel3.Height - 30;
        }

        /// <summary>
        /// Ctrl+Enter posts through the same handler as the link, but only in reply mode.
        /// </summary>
        private void tbBlog_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Return)
            {
                if (this.bBlog.Text == "回复")
                {
                    // The null sender and args are fine, because bBlog_LinkClicked reads neither.
                    this.bBlog_LinkClicked(null, null);
                }
            }
        }

        /// <summary>
        /// The print form gets the current dataset, editor content and browser URL, including
        /// unsaved edits.
        /// </summary>
        private void tsmPrint_Click(object sender, EventArgs e)
        {

            // The print form gets the type, id and mode captured at the last RebuildPage.
            FormPrint fp = new FormPrint(this.itemType, this.AppID, this.NodeType);
            fp.DS = this.AppDataSet;
            // webBrowser.Url must be non-null, or ToString throws before the dialog opens.
            string strUrl = RichBody.webBrowser.Url.ToString();
            fp.strConten = RichBody.BodyHtml;

            fp.strUri = strUrl;

            // The dialog is modal, so the page waits until printing is closed.
            fp.ShowDialog();

        }

        /// <summary>
        /// True while any of the four popups is open. All four fields are assigned by RebuildPage
        /// for a real note id.
        /// </summary>
        public bool HasForm()
        {
            // Returns false only when all four forms report IsClosed.
            if (!(FLB.IsClosed && FAB.IsClosed && FWM.IsClosed && FSR.IsClosed))
            {
                return true;
            }
            return false;
        }

        private void tsmPrint_MouseEnter(object sender, EventArgs e)
        {
            // Hovering the print item moves focus to the page itself.
            this.Focus();
        }

        /// <summary>
        /// Stacks the comment controls top to bottom in Items order. Heights 40 and 60 give tops 0
        /// and 40.
        /// </summary>
        private void ResortBlog()
        {
            int z = 0;
            for (int i = 0; i < DbChildBlog.Items.Count; i++)
            {
                // Width is set to the full list width here, while creation sets it one pixel
                // narrower.
                DbChildBlog.Items[i].Width = DbChildBlog.Width;
                DbChildBlog.Items[i].Top = z;
                z += DbChildBlog.Items[i].Height;
            }
        }

        /// <summary>
        /// Runs on a worker thread and passes the copy of AppDataSet taken when the save started.
        /// </summary>
        private void bwkSave_DoWork(object sender, DoWorkEventArgs e)
        {
            // An exception thrown here reaches RunWorkerCompleted as r.Error. It does not reach
            // the save method's catch.
            WinSrv.ItemDataSet("B12", (DataSet)e.Argument);
        }

        /// <summary>
        /// Caps the label at 12 characters. The nested TextChanged this raises sees 12 or fewer and
        /// stops.
        /// </summary>
        private void myLabelParent_TextChanged(object sender, EventArgs e)
        {
            if (myLabelParent.Text.Length > 12)
            {
                myLabelParent.Text = myLabelParent.Text.Substring(0, 12);
            }
        }

        /// <summary>
        /// Add and remove swap the delegate without a lock. If another thread changed addBlogHandler between
        /// the read and the CompareExchange, the loop reads it again and retries, so no handler is
        /// lost.
        /// </summary>
        public event System.EventHandler AddBlog
        {
            add
            {
                EventHandler oldHandler;
                EventHandler newHandler;
                do
                {
                    oldHandler = addBlogHandler;
                    // Combine with a null oldHandler returns value itself, so the first subscriber
                    // needs no special case.
                    newHandler = (EventHandler)System.Delegate.Combine(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref addBlogHandler, newHandler, oldHandler) != oldHandler);
            }
            remove
            {
                EventHandler oldHandler;
                EventHandler newHandler;
                do
                {
                    oldHandler = addBlogHandler;
                    // Removing a handler that was never added leaves the delegate unchanged, and
                    // the exchange then succeeds at once.
                    newHandler = (EventHandler)System.Delegate.Remove(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref addBlogHandler, newHandler, oldHandler) != oldHandler);
            }
        }


        /// <summary>
        /// 载入评论
        /// </summary>
        private void LoadBlog()
        {
            // Clears the list, fetches every comment into DsBlog, binds the table and shows the
            // count on the link text.
            DbChildBlog.Items.Clear();
            DbChildBlog.Controls.Clear();
            DbChildBlog.Height = 0;
            tbBlog.Text = "";
            DsBlog = WinSrv.ItemDataGet("ItemNoteBlog", this.AppID, 0);
            DbChildBlog.BindTable = DsBlog.Tables["aop_itemblog"];
            bBlog.Text = "评论（" + DsBlog.Tables["aop_itemblog"].Rows.Count.ToString() + "）";
            for (int i = 0; i < DsBlog.Tables["aop_itemblog"].Rows.Count; i++)
            {
                PageChildBlog C = new PageChildBlog(DsBlog.Tables["aop_itemblog"].Rows[i]["itemblog_name"].ToString(),
                    DsBlog.Tables["aop_itemblog"].Rows[i]["itemblog_user"].ToString(),
                    (DateTime)DsBlog.Tables["aop_itemblog"].Rows[i]["itemblog_date"],
                    DbChildBlog.Width);
                C.Tag = C.Row = DsBlog.Tables["aop_itemblog"].Rows[i];
                DbChildBlog.Items.Add(C);
                C.Width = DbChildBlog.Width - 1;
                // Controls here are docked to the bottom, while the other loaders position theirs
                // through ResortBlog.
                C.Dock = DockStyle.Bottom;
                DbChildBlog.Controls.Add(C);

            }
        }

        /// <summary>
        /// Posts a comment. The server insert comes first, then the owner notice, then the local
        /// list and counter.
        /// </summary>
        private void bBlog_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The note's aop_itemres data is fetched on every post and kept in tbBlog.Tag before
            // the length check.
            DataSet Att = WinSrv.ItemDataGet("aop_itemres", this.AppID);
            this.tbBlog.Tag = Att;
            //保存评论
            string M1 = tbBlog.OneValue as string;
            // A 256-character comment is refused and 255 passes. The count is taken before
            // trimming.
            if (M1.Length > 255)
            {
                this.NotifyBoxShow("", "评论字数不能大于255个字！", false);
                return;

            }
            // Text of only spaces is ignored without a message.
            if (M1.Trim() != "")
            {
                try
                {
                    // The list is attached and the arrow turned to the open image before the
                    // insert, so a failed insert still leaves the list open.
                    if (!mplBlog.Controls.Contains(DbChildBlog))
                    {
                        mplBlog.Controls.Add(DbChildBlog);
                    }
                    myPanel8.BackgroundImage = Resources.pDw;

                    WinSrv.ItemDataExe("itemblog_ins", this.AppID, M1, "1");
                    // item_own is the owner value from the loaded or last saved row.
                    string uid = this.AppDataSet.Tables[0].Rows[0]["item_own"].ToString();
                    #region
                    // The owner is only notified when it is not the current user and its cached
                    // item is not of type B30.
                    if (uid != WinSrv.SessionUserID)
                    {
                        // The owner id is concatenated into the filter. A missing cache row also
                        // skips the notice.
                        DataRow[] rowdel = WinSrv.ItemCache.Tables["aop_item"].Select("item_id ='" + uid + "'and type1_type <> 'B30'");

                        if (rowdel.Length > 0)
                        {
                            string name = RichBody.DbItemName.Text.Trim();
                            name = name.Trim() == RichBody.DbItemName.InsideTextTip ? "" : name;
                            name = name.Length > 200 ? name.Substring(0, 200) : name;

                            var jsonObj = new
                            {
                                title = "",
                                summary = this.AppID,
                                createtime = WinSrv.SessionUserName + "评论了您的笔记",
                                push_time = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"),

                                pusher = WinSrv.SessionUserName,
                                msgpath = "",
                                remark = ""
                            };

                            SendNotice obj = new SendNotice();
                            obj.itemID = this.AppID;
                            obj.msgTxt = JSONHelper.Serialize<object>(jsonObj);//内容
                            obj.extTxt = "";
                            obj.msgType = (int)MsgType.笔记;
                            obj.userID = uid;

                            this.SendMsg(obj);
                        }
                    }
                    #endregion

                    // The box is cleared before the list update, so a later exception still leaves
                    // it empty.
                    tbBlog.Text = "";
                    // If the list was never loaded, the whole list is fetched. It already holds
                    // the new comment, so nothing is inserted locally.
                    if (DsBlog == null)
                    {
                        DsBlog = WinSrv.ItemDataGet("ItemNoteBlog", this.AppID, 0);
                        for (int i = 0; i < DsBlog.Tables[0].Rows.Count; i++)
                        {
                            DataRow row = DsBlog.Tables[0].Rows[i];
                            PageChildBlog c = new PageChildBlog(row["itemblog_name"].ToString(), row["itemblog_user"].ToString(), (DateTime)row["itemblog_date"], DbChildBlog.Width);
                            c.Tag = c.Row = row;
                            DbChildBlog.Controls.Add(c);
                            // The same control goes into Controls and Items. Items decides the
                            // top-to-bottom order that ResortBlog applies.
                            DbChildBlog.Items.Add(c);

                        }
                    }
                    else
                    {
                        // These indexes rely on the column order of the loaded comment table.
                        DataRow row = DsBlog.Tables[0].NewRow();
                        row[0] = WinSrv.NewGuid;
                        row[1] = M1;
                        row[2] = this.AppID;
                        row[3] = WinSrv.SessionUserName;
                        row[4] = DateTime.Now;
                        // InsertAt 0 keeps the table newest first, which matches the control order
                        // built below.
                        DsBlog.Tables[0].Rows.InsertAt(row, 0);

                        PageChildBlog c = new PageChildBlog(row["itemblog_name"].ToString(), row["itemblog_user"].ToString(),
                            (DateTime)row["itemblog_date"],
                            DbChildBlog.Width);
                        // Same reordering as in bBlog_Click. ResortBlog lays items out in Items
                        // order, so index 0 is drawn at the top.
                        MyControlChild[] arrCC = new MyControlChild[DbChildBlog.Items.Count];
                        DbChildBlog.Items.CopyTo(arrCC);
                        DbChildBlog.Items.Clear();
                        c.Tag = c.Row = row;
                        DbChildBlog.Items.Add(c);
                        c.Width = DbChildBlog.Width - 1;
                        DbChildBlog.Controls.Add(c);
                        for (int j = 0; j < arrCC.Length; j++)
                        {
                            DbChildBlog.Items.Add(arrCC[j]);
                        }
                    }
                    // Stacks every control at its top offset after either branch.
                    ResortBlog();

                    // The counter goes through Int16, so it holds at most 32767. Tag starts as a
                    // string and becomes a short after the first post.
                    myLabelNote.Tag =
                    (Convert.ToInt16(myLabelNote.Tag) + 1);
                    // Example: Tag "4" becomes 5 and the label reads 评论(5).
                    myLabelNote.Text = "评论(" + myLabelNote.Tag.ToString() + ")";
                    if (addBlogHandler != null)
                    {
                        // Listeners get the note id as sender and null event args.
                        addBlogHandler(this.AppID, null);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// The first click loads the comments. Later clicks only show or hide the list and swap the
        /// arrow image.
        /// </summary>
        private void myPanel8_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicking the counter label also comes here, because the designer hooks it to this
            // handler.
            if (DsBlog == null)
            {
                myPanel8.BackgroundImage = Resources.pDw;
                mplBlog.Controls.Add(DbChildBlog);
                DsBlog = WinSrv.ItemDataGet("ItemNoteBlog", this.AppID, 0);
                for (int i = 0; i < DsBlog.Tables[0].Rows.Count; i++)
                {
                    DataRow row = DsBlog.Tables[0].Rows[i];
                    PageChildBlog c = new PageChildBlog(row["itemblog_name"].ToString(), row["itemblog_user"].ToString(), (DateTime)row["itemblog_date"], DbChildBlog.Width);
                    c.Tag = c.Row = row;
                    DbChildBlog.Controls.Add(c);
                    DbChildBlog.Items.Add(c);

                }
                // ResortBlog lays out the freshly loaded controls in fetched order.
                this.ResortBlog();
            }
            else
            {
                // Later clicks only detach or reattach the list. The cached DsBlog is reused
                // without fetching again.
                if (mplBlog.Controls.Contains(DbChildBlog))
                {
                    mplBlog.Controls.Remove(DbChildBlog);
                    myPanel8.BackgroundImage = global::Soldevex.Note.Properties.Resources.pUp;
                }
                else
                {
                    mplBlog.Controls.Add(DbChildBlog);
                    myPanel8.BackgroundImage = Resources.pDw;
                }
            }
        }

        /// <summary>
        /// button1 saves with null args, the same as saveWk, and is disabled without right "3".
        /// </summary>
        private void myButton1_Click(object sender, EventArgs e)
        {
            menuStripSave_Click(null, null);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only the designer container is disposed here. Child controls are handled by
        /// base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree. The head panel holds the parent mover, the reminder label and
        /// the popup menu. Below it sit the toolbar with the save button, then the body area with
        /// the editor above the comment list, and a bottom bar with the comment box and link. The
        /// event hookups made here connect clicks, hovers, text changes and size changes to the
        /// handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            this.RichBody = new MyHtmlEditor();
            this.myPanelReply = new Soldevex.Win.MyPanel();
            this.mplBlog = new Soldevex.Win.MyPanel();
            this.DbChildBlog = new Soldevex.Win.MyDataList();
            this.myPanelReply1 = new Soldevex.Win.MyPanel();
            this.myPanel8 = new Soldevex.Win.MyPanel();
            this.myLabelNote = new Soldevex.Win.MyLabel();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.myPanelBody1 = new Soldevex.Win.MyPanel();
            this.myPanel7 = new Soldevex.Win.MyPanel();
            this.button1 = new System.Windows.Forms.Button();
            this.myToolStrip1 = new MyToolStrip();
            this.myPanelHead = new Soldevex.Win.MyPanel();
            this.myBorder1 = new Soldevex.Win.MyBorder();
            this.lblTime = new Soldevex.Win.MyLabel();
            this.myPanel4 = new Soldevex.Win.MyPanel();
            this.menuStrip2 = new System.Windows.Forms.MenuStrip();
            this.TsmWarm = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmLabel = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmShare = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmAtt = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.myPanelParent = new Soldevex.Win.MyPanel();
            this.myPanel11 = new Soldevex.Win.MyPanel();
            this.myLabelParent = new Soldevex.Win.MyLabel();
            this.myPanel6 = new Soldevex.Win.MyPanel();
            this.myPanel2 = new Soldevex.Win.MyPanel();
            this.myPanelReply3 = new Soldevex.Win.MyPanel();
            this.bBlog = new Soldevex.Win.MyLinkLabel();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.tbBlog = new Soldevex.Win.MyTextBox();
            this.bwkSave = new System.ComponentModel.BackgroundWorker();
            this.cmsAtta.SuspendLayout();
            this.myPanelBorder.SuspendLayout();
            this.myPanelBody.SuspendLayout();
            this.myPanel3.SuspendLayout();
            this.myPanel5.SuspendLayout();
            this.myPanelReply.SuspendLayout();
            this.mplBlog.SuspendLayout();
            this.myPanelReply1.SuspendLayout();
            this.myPanel7.SuspendLayout();
            this.myPanelHead.SuspendLayout();
            this.myPanel4.SuspendLayout();
            this.menuStrip2.SuspendLayout();
            this.myPanelParent.SuspendLayout();
            this.myPanel11.SuspendLayout();
            this.myPanelReply3.SuspendLayout();
            this.myPanel1.SuspendLayout();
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
            this.cmsAtta.ImageScalingSize = new System.Drawing.Size(24, 24);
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
            this.myPanelBorder.AutoSize = true;
            this.myPanelBorder.BackColor = System.Drawing.Color.White;
            this.myPanelBorder.BorderColor = System.Drawing.Color.Transparent;
            this.myPanelBorder.Controls.Add(this.myPanelBody);
            this.myPanelBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanelBorder.Location = new System.Drawing.Point(0, 0);
            this.myPanelBorder.MouseDownImage = null;
            this.myPanelBorder.MouseEnterImage = null;
            this.myPanelBorder.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelBorder.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelBorder.Name = "myPanelBorder";
            this.myPanelBorder.Size = new System.Drawing.Size(1242, 612);
            this.myPanelBorder.TabIndex = 75;
            this.myPanelBorder.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanelBody
            // 
            this.myPanelBody.AutoSize = true;
            this.myPanelBody.BackColor = System.Drawing.Color.White;
            this.myPanelBody.BorderColor = System.Drawing.Color.White;
            this.myPanelBody.Controls.Add(this.myPanel3);
            this.myPanelBody.Controls.Add(this.myPanel7);
            this.myPanelBody.Controls.Add(this.myPanelHead);
            this.myPanelBody.Controls.Add(this.myPanelReply3);
            this.myPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanelBody.Location = new System.Drawing.Point(0, 0);
            this.myPanelBody.MouseDownImage = null;
            this.myPanelBody.MouseEnterImage = null;
            this.myPanelBody.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelBody.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelBody.Name = "myPanelBody";
            this.myPanelBody.Size = new System.Drawing.Size(1242, 612);
            this.myPanelBody.TabIndex = 74;
            this.myPanelBody.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel3
            // 
            this.myPanel3.BackColor = System.Drawing.Color.White;
            this.myPanel3.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel3.Controls.Add(this.myPanel5);
            this.myPanel3.Controls.Add(this.myPanelReply);
            this.myPanel3.Controls.Add(this.splitter1);
            this.myPanel3.Controls.Add(this.myPanelBody1);
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel3.Location = new System.Drawing.Point(0, 68);
            this.myPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.myPanel3.MouseDownImage = null;
            this.myPanel3.MouseEnterImage = null;
            this.myPanel3.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel3.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new System.Drawing.Size(1242, 502);
            this.myPanel3.TabIndex = 18;
            this.myPanel3.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel3.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBar1_Scroll);
            this.myPanel3.SizeChanged += new System.EventHandler(this.myPanel3_SizeChanged);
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
            this.myPanel5.Size = new System.Drawing.Size(1240, 462);
            this.myPanel5.TabIndex = 365;
            this.myPanel5.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // RichBody
            // 
            this.RichBody.AppDataSet = null;
            this.RichBody.BackColor = System.Drawing.Color.White;
            this.RichBody.BodyHtml = "";
            this.RichBody.BodyText = "";
            this.RichBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RichBody.IsEditable = true;
            this.RichBody.Location = new System.Drawing.Point(0, 0);
            this.RichBody.Margin = new System.Windows.Forms.Padding(0);
            this.RichBody.MinimumSize = new System.Drawing.Size(0, 330);
            this.RichBody.Modified = true;
            this.RichBody.Name = "RichBody";
            this.RichBody.OriginalHtml = "";
            this.RichBody.Size = new System.Drawing.Size(1240, 462);
            this.RichBody.str_NoteType = "1";
            this.RichBody.TabIndex = 363;
            this.RichBody.ToolBarEnabled = true;
            this.RichBody.ToolBarVisible = true;
            this.RichBody.Validated += new System.EventHandler(this.RichBody_Validated);
            // 
            // myPanelReply
            // 
            this.myPanelReply.AutoSize = true;
            this.myPanelReply.BackColor = System.Drawing.Color.White;
            this.myPanelReply.BorderColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.myPanelReply.Controls.Add(this.mplBlog);
            this.myPanelReply.Controls.Add(this.myPanelReply1);
            this.myPanelReply.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanelReply.Location = new System.Drawing.Point(0, 462);
            this.myPanelReply.MaximumSize = new System.Drawing.Size(0, 140);
            this.myPanelReply.MouseDownImage = null;
            this.myPanelReply.MouseEnterImage = null;
            this.myPanelReply.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelReply.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelReply.Name = "myPanelReply";
            this.myPanelReply.Size = new System.Drawing.Size(1240, 40);
            this.myPanelReply.TabIndex = 358;
            this.myPanelReply.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mplBlog
            // 
            this.mplBlog.AutoScroll = true;
            this.mplBlog.AutoSize = true;
            this.mplBlog.BorderColor = System.Drawing.Color.White;
            this.mplBlog.Controls.Add(this.DbChildBlog);
            this.mplBlog.Dock = System.Windows.Forms.DockStyle.Top;
            this.mplBlog.Location = new System.Drawing.Point(0, 30);
            this.mplBlog.MaximumSize = new System.Drawing.Size(0, 110);
            this.mplBlog.MouseDownImage = null;
            this.mplBlog.MouseEnterImage = null;
            this.mplBlog.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mplBlog.MouseOnColor = System.Drawing.Color.Transparent;
            this.mplBlog.Name = "mplBlog";
            this.mplBlog.Size = new System.Drawing.Size(1240, 10);
            this.mplBlog.TabIndex = 363;
            this.mplBlog.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // DbChildBlog
            // 
            this.DbChildBlog.AutoSize = true;
            this.DbChildBlog.BackColor = System.Drawing.Color.Transparent;
            this.DbChildBlog.BindTable = null;
            this.DbChildBlog.Dock = System.Windows.Forms.DockStyle.Top;
            this.DbChildBlog.Location = new System.Drawing.Point(0, 0);
            this.DbChildBlog.Margin = new System.Windows.Forms.Padding(0);
            this.DbChildBlog.MinimumSize = new System.Drawing.Size(0, 10);
            this.DbChildBlog.Name = "DbChildBlog";
            this.DbChildBlog.Size = new System.Drawing.Size(1240, 10);
            this.DbChildBlog.TabIndex = 360;
            this.DbChildBlog.RowDataBound += new Soldevex.Win.RowDataBoundEventHandler(this.DbChildBlog_RowDataBound);
            this.DbChildBlog.SizeChanged += new System.EventHandler(this.DbChildBlog_SizeChanged);
            // 
            // myPanelReply1
            // 
            this.myPanelReply1.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.myPanelReply1.BorderColor = System.Drawing.Color.White;
            this.myPanelReply1.Controls.Add(this.myPanel8);
            this.myPanelReply1.Controls.Add(this.myLabelNote);
            this.myPanelReply1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanelReply1.Location = new System.Drawing.Point(0, 0);
            this.myPanelReply1.MouseDownImage = null;
            this.myPanelReply1.MouseEnterImage = null;
            this.myPanelReply1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelReply1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelReply1.Name = "myPanelReply1";
            this.myPanelReply1.Size = new System.Drawing.Size(1240, 30);
            this.myPanelReply1.TabIndex = 362;
            this.myPanelReply1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel8
            // 
            this.myPanel8.BackColor = System.Drawing.Color.Transparent;
            this.myPanel8.BackgroundImage = global::Soldevex.Note.Properties.Resources.pUp;
            this.myPanel8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.myPanel8.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myPanel8.Location = new System.Drawing.Point(12, 8);
            this.myPanel8.MouseDownImage = null;
            this.myPanel8.MouseEnterImage = null;
            this.myPanel8.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel8.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel8.Name = "myPanel8";
            this.myPanel8.Size = new System.Drawing.Size(14, 14);
            this.myPanel8.TabIndex = 355;
            this.myPanel8.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel8.MouseClick += new System.Windows.Forms.MouseEventHandler(this.myPanel8_MouseClick);
            // 
            // myLabelNote
            // 
            this.myLabelNote.AutoSize = true;
            this.myLabelNote.BackColor = System.Drawing.Color.Transparent;
            this.myLabelNote.CanReadOnly = true;
            this.myLabelNote.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myLabelNote.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.myLabelNote.ForeColor = System.Drawing.Color.FromArgb(255, 157, 69);
            this.myLabelNote.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myLabelNote.Location = new System.Drawing.Point(28, 3);
            this.myLabelNote.Name = "myLabelNote";
            this.myLabelNote.Size = new System.Drawing.Size(61, 21);
            this.myLabelNote.TabIndex = 354;
            this.myLabelNote.Tag = "0";
            this.myLabelNote.Text = "评论(0)";
            this.myLabelNote.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myLabelNote.MouseClick += new System.Windows.Forms.MouseEventHandler(this.myPanel8_MouseClick);
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.White;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter1.Location = new System.Drawing.Point(1240, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(2, 502);
            this.splitter1.TabIndex = 359;
            this.splitter1.TabStop = false;
            // 
            // myPanelBody1
            // 
            this.myPanelBody1.AutoScroll = true;
            this.myPanelBody1.AutoSize = true;
            this.myPanelBody1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.myPanelBody1.BorderColor = System.Drawing.Color.Transparent;
            this.myPanelBody1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanelBody1.Location = new System.Drawing.Point(0, 0);
            this.myPanelBody1.Margin = new System.Windows.Forms.Padding(0);
            this.myPanelBody1.MaximumSize = new System.Drawing.Size(0, 60);
            this.myPanelBody1.MouseDownImage = null;
            this.myPanelBody1.MouseEnterImage = null;
            this.myPanelBody1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelBody1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelBody1.Name = "myPanelBody1";
            this.myPanelBody1.Size = new System.Drawing.Size(1242, 0);
            this.myPanelBody1.TabIndex = 17;
            this.myPanelBody1.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanelBody1.Click += new System.EventHandler(this.myPanelBody1_Click);
            // 
            // myPanel7
            // 
            this.myPanel7.AutoSize = true;
            this.myPanel7.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel7.Controls.Add(this.button1);
            this.myPanel7.Controls.Add(this.myToolStrip1);
            this.myPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel7.Location = new System.Drawing.Point(0, 39);
            this.myPanel7.MouseDownImage = null;
            this.myPanel7.MouseEnterImage = null;
            this.myPanel7.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel7.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel7.Name = "myPanel7";
            this.myPanel7.Size = new System.Drawing.Size(1242, 29);
            this.myPanel7.TabIndex = 351;
            this.myPanel7.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.BackgroundImage = global::Soldevex.Note.Properties.Resources.Hao072;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(1194, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(22, 22);
            this.button1.TabIndex = 22;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // myToolStrip1
            // 
            this.myToolStrip1.AutoSize = true;
            this.myToolStrip1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.myToolStrip1.Margin = new System.Windows.Forms.Padding(4);
            this.myToolStrip1.Name = "myToolStrip1";
            this.myToolStrip1.Size = new System.Drawing.Size(1242, 29);
            this.myToolStrip1.TabIndex = 20;
            // 
            // myPanelHead
            // 
            this.myPanelHead.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.myPanelHead.BorderColor = System.Drawing.Color.Transparent;
            this.myPanelHead.Controls.Add(this.myBorder1);
            this.myPanelHead.Controls.Add(this.lblTime);
            this.myPanelHead.Controls.Add(this.myPanel4);
            this.myPanelHead.Controls.Add(this.myPanelParent);
            this.myPanelHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanelHead.Location = new System.Drawing.Point(0, 0);
            this.myPanelHead.MouseDownImage = null;
            this.myPanelHead.MouseEnterImage = null;
            this.myPanelHead.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelHead.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelHead.Name = "myPanelHead";
            this.myPanelHead.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.myPanelHead.Size = new System.Drawing.Size(1242, 39);
            this.myPanelHead.TabIndex = 17;
            this.myPanelHead.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myBorder1
            // 
            this.myBorder1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.myBorder1.BackColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.myBorder1.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder1.Location = new System.Drawing.Point(0, 38);
            this.myBorder1.MouseDownImage = null;
            this.myBorder1.MouseEnterImage = null;
            this.myBorder1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myBorder1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myBorder1.Name = "myBorder1";
            this.myBorder1.Size = new System.Drawing.Size(1242, 1);
            this.myBorder1.TabIndex = 223;
            this.myBorder1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // lblTime
            // 
            this.lblTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTime.AutoSize = true;
            this.lblTime.CanReadOnly = true;
            this.lblTime.ForeColor = System.Drawing.Color.FromArgb(56, 126, 221);
            this.lblTime.Location = new System.Drawing.Point(812, 14);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(0, 12);
            this.lblTime.TabIndex = 222;
            // 
            // myPanel4
            // 
            this.myPanel4.AutoSize = true;
            this.myPanel4.BackColor = System.Drawing.Color.Transparent;
            this.myPanel4.BorderColor = System.Drawing.Color.White;
            this.myPanel4.Controls.Add(this.menuStrip2);
            this.myPanel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.myPanel4.Location = new System.Drawing.Point(846, 4);
            this.myPanel4.MouseDownImage = null;
            this.myPanel4.MouseEnterImage = null;
            this.myPanel4.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel4.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel4.Size = new System.Drawing.Size(396, 31);
            this.myPanel4.TabIndex = 150;
            this.myPanel4.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // menuStrip2
            // 
            this.menuStrip2.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menuStrip2.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.menuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmWarm,
            this.TsmLabel,
            this.TsmShare,
            this.TsmAtt,
            this.tsmPrint});
            this.menuStrip2.Location = new System.Drawing.Point(1, 1);
            this.menuStrip2.Name = "menuStrip2";
            this.menuStrip2.ShowItemToolTips = true;
            this.menuStrip2.Size = new System.Drawing.Size(394, 29);
            this.menuStrip2.TabIndex = 30;
            this.menuStrip2.Text = "menuStrip2";
            // 
            // TsmWarm
            // 
            this.TsmWarm.AutoSize = false;
            this.TsmWarm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.TsmWarm.CheckOnClick = true;
            this.TsmWarm.ForeColor = System.Drawing.SystemColors.GrayText;
            this.TsmWarm.Image = global::Soldevex.Note.Properties.Resources.clock02;
            this.TsmWarm.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TsmWarm.Name = "TsmWarm";
            this.TsmWarm.Size = new System.Drawing.Size(60, 25);
            this.TsmWarm.Text = "待办";
            this.TsmWarm.Click += new System.EventHandler(this.TsmWarm_Click);
            this.TsmWarm.MouseEnter += new System.EventHandler(this.TsmWarm_MouseEnter);
            // 
            // TsmLabel
            // 
            this.TsmLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.TsmLabel.ForeColor = System.Drawing.SystemColors.GrayText;
            this.TsmLabel.Image = global::Soldevex.Note.Properties.Resources.label01;
            this.TsmLabel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TsmLabel.Name = "TsmLabel";
            this.TsmLabel.Size = new System.Drawing.Size(58, 25);
            this.TsmLabel.Text = "标签";
            this.TsmLabel.Click += new System.EventHandler(this.TsmLabel_Click);
            this.TsmLabel.MouseEnter += new System.EventHandler(this.TsmLabel_MouseEnter);
            this.TsmLabel.MouseLeave += new System.EventHandler(this.TsmLabel_MouseLeave);
            // 
            // TsmShare
            // 
            this.TsmShare.ForeColor = System.Drawing.SystemColors.GrayText;
            this.TsmShare.Image = global::Soldevex.Note.Properties.Resources.noteshare;
            this.TsmShare.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TsmShare.Name = "TsmShare";
            this.TsmShare.Size = new System.Drawing.Size(58, 25);
            this.TsmShare.Text = "分享";
            this.TsmShare.Click += new System.EventHandler(this.TsmShare_Click);
            this.TsmShare.MouseEnter += new System.EventHandler(this.TsmShare_MouseEnter);
            this.TsmShare.MouseLeave += new System.EventHandler(this.TsmShare_MouseLeave);
            // 
            // TsmAtt
            // 
            this.TsmAtt.ForeColor = System.Drawing.SystemColors.GrayText;
            this.TsmAtt.Image = global::Soldevex.Note.Properties.Resources.property;
            this.TsmAtt.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TsmAtt.Name = "TsmAtt";
            this.TsmAtt.Size = new System.Drawing.Size(58, 25);
            this.TsmAtt.Text = "属性";
            this.TsmAtt.ToolTipText = "属性";
            this.TsmAtt.Click += new System.EventHandler(this.TsmAtt_Click);
            this.TsmAtt.MouseEnter += new System.EventHandler(this.TsmAtt_MouseEnter);
            this.TsmAtt.MouseLeave += new System.EventHandler(this.TsmAtt_MouseLeave);
            // 
            // tsmPrint
            // 
            this.tsmPrint.AutoToolTip = true;
            this.tsmPrint.ForeColor = System.Drawing.SystemColors.GrayText;
            this.tsmPrint.Image = global::Soldevex.Note.Properties.Resources.icons_58;
            this.tsmPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmPrint.Name = "tsmPrint";
            this.tsmPrint.Size = new System.Drawing.Size(60, 25);
            this.tsmPrint.Text = "打印";
            this.tsmPrint.ToolTipText = "打印";
            this.tsmPrint.Click += new System.EventHandler(this.tsmPrint_Click);
            this.tsmPrint.MouseEnter += new System.EventHandler(this.tsmPrint_MouseEnter);
            // 
            // myPanelParent
            // 
            this.myPanelParent.AutoSize = true;
            this.myPanelParent.BackColor = System.Drawing.Color.Transparent;
            this.myPanelParent.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanelParent.BorderColor = System.Drawing.Color.Transparent;
            this.myPanelParent.Controls.Add(this.myPanel11);
            this.myPanelParent.Controls.Add(this.myPanel6);
            this.myPanelParent.Controls.Add(this.myPanel2);
            this.myPanelParent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myPanelParent.Location = new System.Drawing.Point(7, 8);
            this.myPanelParent.MouseDownImage = null;
            this.myPanelParent.MouseEnterImage = null;
            this.myPanelParent.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelParent.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelParent.Name = "myPanelParent";
            this.myPanelParent.Size = new System.Drawing.Size(139, 23);
            this.myPanelParent.TabIndex = 221;
            this.myPanelParent.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanelParent.Click += new System.EventHandler(this.myPanelParent_Click);
            // 
            // myPanel11
            // 
            this.myPanel11.AutoSize = true;
            this.myPanel11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.myPanel11.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel11.Controls.Add(this.myLabelParent);
            this.myPanel11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel11.Location = new System.Drawing.Point(26, 0);
            this.myPanel11.MouseDownImage = null;
            this.myPanel11.MouseEnterImage = null;
            this.myPanel11.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel11.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel11.Name = "myPanel11";
            this.myPanel11.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.myPanel11.Size = new System.Drawing.Size(89, 23);
            this.myPanel11.TabIndex = 225;
            this.myPanel11.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel11.Click += new System.EventHandler(this.myPanelParent_Click);
            // 
            // myLabelParent
            // 
            this.myLabelParent.AutoSize = true;
            this.myLabelParent.CanReadOnly = true;
            this.myLabelParent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myLabelParent.Dock = System.Windows.Forms.DockStyle.Left;
            this.myLabelParent.Location = new System.Drawing.Point(0, 5);
            this.myLabelParent.Name = "myLabelParent";
            this.myLabelParent.Size = new System.Drawing.Size(59, 12);
            this.myLabelParent.TabIndex = 0;
            this.myLabelParent.Text = "转移至...";
            this.myLabelParent.TextChanged += new System.EventHandler(this.myLabelParent_TextChanged);
            this.myLabelParent.Click += new System.EventHandler(this.myPanelParent_Click);
            // 
            // myPanel6
            // 
            this.myPanel6.BackgroundImage = global::Soldevex.Note.Properties.Resources.tg;
            this.myPanel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.myPanel6.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.myPanel6.Location = new System.Drawing.Point(115, 0);
            this.myPanel6.MouseDownImage = null;
            this.myPanel6.MouseEnterImage = null;
            this.myPanel6.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel6.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel6.Name = "myPanel6";
            this.myPanel6.Size = new System.Drawing.Size(24, 23);
            this.myPanel6.TabIndex = 223;
            this.myPanel6.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel6.Click += new System.EventHandler(this.myPanelParent_Click);
            // 
            // myPanel2
            // 
            this.myPanel2.BackgroundImage = global::Soldevex.Note.Properties.Resources.mulu4;
            this.myPanel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.myPanel2.BorderColor = System.Drawing.Color.White;
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel2.Location = new System.Drawing.Point(0, 0);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel2.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(26, 23);
            this.myPanel2.TabIndex = 222;
            this.myPanel2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanelReply3
            // 
            this.myPanelReply3.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.myPanelReply3.BorderColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.myPanelReply3.Controls.Add(this.bBlog);
            this.myPanelReply3.Controls.Add(this.myPanel1);
            this.myPanelReply3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanelReply3.Location = new System.Drawing.Point(0, 570);
            this.myPanelReply3.MouseDownImage = null;
            this.myPanelReply3.MouseEnterImage = null;
            this.myPanelReply3.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelReply3.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelReply3.Name = "myPanelReply3";
            this.myPanelReply3.Padding = new System.Windows.Forms.Padding(1);
            this.myPanelReply3.Size = new System.Drawing.Size(1242, 42);
            this.myPanelReply3.TabIndex = 350;
            this.myPanelReply3.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // bBlog
            // 
            this.bBlog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bBlog.AutoSize = true;
            this.bBlog.CanReadOnly = true;
            this.bBlog.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.bBlog.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.bBlog.LinkColor = System.Drawing.Color.FromArgb(255, 157, 69);
            this.bBlog.Location = new System.Drawing.Point(1174, 9);
            this.bBlog.Name = "bBlog";
            this.bBlog.Size = new System.Drawing.Size(42, 21);
            this.bBlog.TabIndex = 362;
            this.bBlog.TabStop = true;
            this.bBlog.Text = "回复";
            this.bBlog.VisitedLinkColor = System.Drawing.Color.FromArgb(255, 157, 69);
            this.bBlog.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.bBlog_LinkClicked);
            // 
            // myPanel1
            // 
            this.myPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.myPanel1.BackColor = System.Drawing.Color.White;
            this.myPanel1.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel1.Controls.Add(this.tbBlog);
            this.myPanel1.Location = new System.Drawing.Point(0, 1);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(5, 3, 1, 1);
            this.myPanel1.Size = new System.Drawing.Size(1152, 41);
            this.myPanel1.TabIndex = 361;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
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
            this.tbBlog.Size = new System.Drawing.Size(1146, 37);
            this.tbBlog.TabIndex = 346;
            this.tbBlog.TextChanged += new System.EventHandler(this.tbBlog_TextChanged);
            this.tbBlog.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.tbBlog_PreviewKeyDown);
            // 
            // bwkSave
            // 
            this.bwkSave.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwkSave_DoWork);
            // 
            // PageNoteItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.CausesValidation = false;
            this.Controls.Add(this.lLine);
            this.Controls.Add(this.myPanelBorder);
            this.Name = "PageNoteItem";
            this.Size = new System.Drawing.Size(1242, 612);
            this.Load += new System.EventHandler(this.FormNote_Load);
            this.SizeChanged += new System.EventHandler(this.PageNoteItem_SizeChanged);
            this.cmsAtta.ResumeLayout(false);
            this.myPanelBorder.ResumeLayout(false);
            this.myPanelBorder.PerformLayout();
            this.myPanelBody.ResumeLayout(false);
            this.myPanelBody.PerformLayout();
            this.myPanel3.ResumeLayout(false);
            this.myPanel3.PerformLayout();
            this.myPanel5.ResumeLayout(false);
            this.myPanelReply.ResumeLayout(false);
            this.myPanelReply.PerformLayout();
            this.mplBlog.ResumeLayout(false);
            this.mplBlog.PerformLayout();
            this.myPanelReply1.ResumeLayout(false);
            this.myPanelReply1.PerformLayout();
            this.myPanel7.ResumeLayout(false);
            this.myPanel7.PerformLayout();
            this.myPanelHead.ResumeLayout(false);
            this.myPanelHead.PerformLayout();
            this.myPanel4.ResumeLayout(false);
            this.myPanel4.PerformLayout();
            this.menuStrip2.ResumeLayout(false);
            this.menuStrip2.PerformLayout();
            this.myPanelParent.ResumeLayout(false);
            this.myPanelParent.PerformLayout();
            this.myPanel11.ResumeLayout(false);
            this.myPanel11.PerformLayout();
            this.myPanelReply3.ResumeLayout(false);
            this.myPanelReply3.PerformLayout();
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lLine;
        /// <summary>
        /// The context menu is built with open, save-as and delete items. No click handlers are set
        /// for them here.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmsAtta;
        private System.Windows.Forms.ToolStripMenuItem tsmAttaOpen;
        private System.Windows.Forms.ToolStripMenuItem tsmAttaSave;
        private System.Windows.Forms.ToolStripSeparator tssAtta1;
        private System.Windows.Forms.ToolStripMenuItem tsmAttaDel;
        private Soldevex.Win.MyPanel myPanelBorder;
        private Soldevex.Win.MyPanel myPanelBody;
        /// <summary>
        /// showFAB places popups 2 px below this panel's bottom edge.
        /// </summary>
        private Soldevex.Win.MyPanel myPanelHead;
        /// <summary>
        /// Clicks on this panel, myPanel11, myLabelParent and myPanel6 all go to
        /// myPanelParent_Click. Disabling it blocks the move.
        /// </summary>
        private Soldevex.Win.MyPanel myPanelParent;
        /// <summary>
        /// Shows the parent's name, cut to 12 characters, or the default move text.
        /// </summary>
        private Soldevex.Win.MyLabel myLabelParent;
        /// <summary>
        /// Holds the editor panel, the reply area, the splitter and the custom field strip. It is
        /// hidden when there is no note.
        /// </summary>
        private Soldevex.Win.MyPanel myPanel3;
        /// <summary>
        /// Emptied on each rebuild, with a maximum height of 60.
        /// </summary>
        private Soldevex.Win.MyPanel myPanelBody1;
        /// <summary>
        /// Docked at the bottom with a maximum height of 140. The comment panel mplBlog inside it
        /// is capped at 110.
        /// </summary>
        private Soldevex.Win.MyPanel myPanelReply;
        private System.Windows.Forms.Splitter splitter1;
        /// <summary>
        /// Detached from mplBlog to collapse and added back to expand. The order of Items drives
        /// its layout.
        /// </summary>
        private Soldevex.Win.MyDataList DbChildBlog;
        private Soldevex.Win.MyPanel myPanelReply3;
        private Soldevex.Win.MyPanel myPanel1;
        /// <summary>
        /// Multiline comment box. Its placeholder text is treated as empty, and Ctrl+Enter posts.
        /// </summary>
        private Soldevex.Win.MyTextBox tbBlog;
        /// <summary>
        /// The designer starts Modified as true. RebuildPage clears it after each successful load.
        /// </summary>
        private MyHtmlEditor RichBody;
        private Soldevex.Win.MyPanel myPanel4;
        private Soldevex.Win.MyPanel myPanel2;
        private System.Windows.Forms.MenuStrip menuStrip2;
        private System.Windows.Forms.ToolStripMenuItem TsmLabel;
        private System.Windows.Forms.ToolStripMenuItem TsmShare;
        private System.Windows.Forms.ToolStripMenuItem TsmAtt;
        /// <summary>
        /// Shows the reminder date as yyyy-MM-dd HH:mm, or nothing when there is no reminder.
        /// </summary>
        private Soldevex.Win.MyLabel lblTime;
        /// <summary>
        /// The only popup item with CheckOnClick set. Its icon switches between clock02 and
        /// clock03.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem TsmWarm;
        private Soldevex.Win.MyPanel myPanel6;
        private Soldevex.Win.MyPanel myPanel11;
        /// <summary>
        /// Parent of the editor. The size handler keeps it 30 px shorter than myPanel3.
        /// </summary>
        private Soldevex.Win.MyPanel myPanel5;
        private Soldevex.Win.MyPanel myPanel7;
        private MyToolStrip myToolStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmPrint;
        /// <summary>
        /// Replaced with a new worker on every save.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bwkSave;
        private Soldevex.Win.MyPanel myPanelReply1;
        /// <summary>
        /// Tag holds the comment count. It starts as the string "0" from the designer and is
        /// overwritten on each rebuild.
        /// </summary>
        private Soldevex.Win.MyLabel myLabelNote;
        /// <summary>
        /// Its text acts as a mode switch that both the click handlers and the Ctrl+Enter handler
        /// check.
        /// </summary>
        private Soldevex.Win.MyLinkLabel bBlog;
        private Soldevex.Win.MyPanel mplBlog;
        /// <summary>
        /// The arrow that fetches or toggles the comment list. It switches between the pUp and pDw
        /// images.
        /// </summary>
        private Soldevex.Win.MyPanel myPanel8;
        private Soldevex.Win.MyBorder myBorder1;
        /// <summary>
        /// Save button anchored top-right, disabled without right "3".
        /// </summary>
        private System.Windows.Forms.Button button1;
    }
}
