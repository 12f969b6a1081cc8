/*
 * Shows one note item as an editable rich-text page, using the item dataset held in AppDataSet.
 * RebuildPage reads the item through WinSrv and fills the title, body, parent-folder label, custom
 * fields, comment count and reminder state; the item_flowedit column decides whether the page can
 * be edited. Three dirty flags (RichBody.Modified, isChanged, AppIsEditing) gate
 * menuStripSave_Click. The save is reached from the editor's SaveVlue event, the save button,
 * saveWk and a parent move; it copies the edits back into the dataset and hands it to a
 * BackgroundWorker. Comments are fetched only when first opened or posted, and new ones are put at
 * the top. Toolbar items open four popup forms placed by showFAB, each with a flag that tracks its
 * toggle state.
 */
using System;
using System.Windows.Forms;
using System.Web;
using System.Web.Services;
using System.ComponentModel;
using System.Collections.Generic;
using Soldevex.Win;
using Soldevex.Common;
using Newtonsoft.Json.Linq;
using Soldevex.PendingItems;

namespace Soldevex.Note
{
    public partial class PageNoticeItem : MyControl, IPageItem
    {
        /// <summary>
        /// Raised after a comment is posted, with AppID as the sender and null event args.
        /// </summary>
        public event EventHandler AddBlog;
        /// <summary>
        /// One of the three dirty flags checked by menuStripSave_Click. A parent move sets it; a
        /// finished load or a started save clears it.
        /// </summary>
        public bool isChanged;
        #region 变量定义

        /// <summary>
        /// Parent id resolved during RebuildPage. On the fallback path it is also written back into
        /// item_parent.
        /// </summary>
        private string _ParentItem = "";
        private bool canedit = true;
        private bool IsOwner = true;
        private string itemType = "";
        private string NodeType = "";
        private string str_NewValue = "";

        /// <summary>
        /// Each popup has a flag. A click opens a new form only while the flag is false and then
        /// sets it, so a second click merely clears the flag. The mouse-enter handlers reopen a
        /// closed form and leave the flag true.
        /// </summary>
        FormAttribute FAB;
        bool FAB_be = false;
        FormLabel FLB;
        bool FLB_be = false;
        FormWarm FWM;
        bool FWM_be = false;
        FormShare FSR;
        bool FSR_be = false;
        /// <summary>
        /// Null means this item's comments are not loaded yet. RebuildPage resets it, so the first
        /// header click or the first posted reply fetches them.
        /// </summary>
        System.Data.DataSet DsBlog;

        /// <summary>
        /// The getter has a side effect: it clears RichBody.Modified before returning the editor
        /// value. The setter only stores into str_NewValue and leaves the editor alone.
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
                str_NewValue = value;
            }
        }
        #endregion

        #region 构造方法
        /// <summary>
        /// Only records the id. The page itself is built in the Load handler, which calls
        /// RebuildPage with AppID.
        /// </summary>
        public PageNoticeItem(string itemID)
        {
            InitializeComponent();
            AppID = itemID;
        }
        #endregion

        #region 事件处理
        /// <summary>
        /// Links the editor and toolbar to each other before the first build. The editor's SaveVlue
        /// event is sent through the same save path as the save button.
        /// </summary>
        private void FormNote_Load(object sender, EventArgs e)
        {
            RichBody.Mts = myToolStrip1;
            myToolStrip1.HtmlEditor = RichBody;
            RichBody.SaveVlue += new EventHandler(menuStripSave_Click);
            RebuildPage(AppID);
        }

        public void RebuildPage(string itemID)
        {
            AppID = itemID;
            DsBlog = null;
            myPanel8.BackgroundImage = Properties.Resources.pUp;

            // Detaches and empties the comment list so the previous item's comments cannot show;
            // the pUp arrow set above matches this detached state.
            mplBlog.Controls.Remove(this.DbChildBlog);
            DbChildBlog.Items.Clear();
            DbChildBlog.Controls.Clear();
            DbChildBlog.Height = 0;
            // An empty id or the placeholder "PageNoteItem" hides the body area and disables the
            // control. It returns before the popup forms and data are recreated.
            if (string.IsNullOrEmpty(itemID) || itemID == "PageNoteItem")
            {
                myPanel3.Visible = false;
                Enabled = false;
                return;
            }
            else
            {
                myPanel3.Visible = true;
                Enabled = true;
            }
            // Fresh popup instances are created for each item, but the four toggle flags keep
            // their current values.
            FAB = new FormAttribute();
            FSR = new FormShare();
            FLB = new FormLabel();
            FWM = new FormWarm();
            strNewValue = "";
            AppID = itemID;

            canedit = true;
            IsOwner = true;
            RichBody.Enabled = true;
            RichBody.IsEditable = true;
            RichBody.Enabled = true;
            RichBody.AutoSize = false;
            RichBody.IsFocus = false;

            UnBindData();
            Enabled = true;
            // Editing state is reset so that filling in values is not mistaken for user edits.
            // RichBody.Modified is cleared again at the end of the try for the same reason.
            AppIsEditing = false;
            try
            {
                // An item with no rows returns here. That return also skips the focus call and the
                // isChanged reset after the try block.
                AppDataSet = WinSrv.ItemDataGet("aop_itemB12", AppID);
                if (AppDataSet.Tables.Count == 0 || AppDataSet.Tables[0].Rows.Count == 0)
                {
                    return;
                }
                // Only item_flowedit equal to "0" after trimming makes the page read-only; any
                // other value, empty included, allows editing. The save button follows the same
                // rule.
                if (AppDataSet.Tables[0].Rows[0]["item_flowedit"].ToString().Trim() == "0")
                {
                    canedit = false;
                }
                else
                {

                    canedit = true;
                }
                RichBody.IsEditable = canedit;
                this.button1.Enabled = canedit;

                #region 转移至

                _ParentItem = AppDataSet.Tables[0].Rows[0]["item_parent"].ToString();
                myLabelParent.Text = "转移至...";
                System.Data.DataRow[] rows;

                // First looks for the parent among non-deleted B11 or B10 items in the cache.
                rows = WinSrv.ItemCache.Tables["aop_item"].Select("type1_type in ('B11','B10')  AND item_del='0' AND item_id = '" + _ParentItem + "'");
                if (rows.Length > 0)
                {
                    myLabelParent.Text = rows[0]["item_name"].ToString();
                }
                else
                {
                    // Fallback: take the type1_dir of the B12 type row whose type1_id equals
                    // item_type. If no type row matches, drs[0] throws and the catch below handles
                    // it.
                    string itemtype = AppDataSet.Tables[0].Rows[0]["item_type"].ToString();
                    System.Data.DataTable dt = WinSrv.ItemTypeGet("B12").Tables[0];
                    System.Data.DataRow[] drs = dt.Select("type1_id='" + itemtype + "'");
                    _ParentItem = drs[0]["type1_dir"].ToString();
                    rows = WinSrv.ItemCache.Tables["aop_item"].Select("type1_type ='B11'  AND item_del='0' AND item_id = '" + _ParentItem + "'");

                    // If the type's folder is not a live B11 item, the B11 item with item_no '1'
                    // is used instead.
                    if (rows.Length <= 0)
                    {
                        rows = WinSrv.ItemCache.Tables["aop_item"].Select("type1_type ='B11'  AND item_no='1'");
                        _ParentItem = rows[0]["item_id"].ToString();
                    }
                    // The chosen parent is stored in the row, so the dataset carries it when it is
                    // next saved.
                    AppDataSet.Tables[0].Rows[0]["item_parent"] = _ParentItem;
                    myLabelParent.Text = WinSrv.ItemCache.Tables["aop_item"].Select("type1_type ='B11'  AND  item_id = '" + _ParentItem + "'")[0]["item_name"].ToString();
                }
                #endregion
                #region 自定义卡片

                myPanelBody1.Controls.Clear();
                itemType = AppDataSet.Tables["aop_item"].Rows[0]["item_type"].ToString();
                // The custom-field area is emptied first. LoadCustomKey is then given this page,
                // the item type and the aop_item table, with false as its third argument.
                RichBody.LoadCustomKey(this, itemType, false, AppDataSet.Tables["aop_item"]);
                // The count comes from item_blogcount and is also kept in Tag as a string, which
                // bBlog_LinkClicked later increments.
                this.myLabelNote.Text = "评论(" + AppDataSet.Tables["aop_item"].Rows[0]["item_blogcount"].ToString() + ")";
                this.myLabelNote.Tag = AppDataSet.Tables["aop_item"].Rows[0]["item_blogcount"].ToString();

                this.RichBody.DbItemName.Tag = RichBody.DbItemName.Text = AppDataSet.Tables[0].Rows[0]["item_name"].ToString();

                string strbobyHtml = AppDataSet.Tables[0].Rows[0]["item_body"].ToString();
                RichBody.NodeId = AppID;
                NodeType = AppDataSet.Tables[0].Rows[0]["type1_mode"].ToString();
                // A type1_mode of "1" or empty is treated as "1" and the stored body is shown. Any
                // other mode gives the editor an empty body. The normalized mode is written back
                // to the row.
                if (NodeType == "1" || NodeType == "")
                {
                    NodeType = "1";
                }
                else
                {
                    strbobyHtml = "";
                }
                RichBody.str_NoteType = NodeType;
                RichBody.BodyHtml = MyHtmlEditor.ConvertHtmlToRich(strbobyHtml);
                AppDataSet.Tables[0].Rows[0]["type1_mode"] = NodeType;

                string item_warn = AppDataSet.Tables[0].Rows[0]["item_warn"].ToString();
                // An empty or "0" item_warn means no reminder, shown in gray with clock02. "1"
                // shows the date in orange with clock03. Any other value, for example "2", shows
                // the date in gray.
                if (string.IsNullOrEmpty(item_warn) || item_warn == "0")
                {
                    this.lblTime.Text = "";
                    TsmWarm.ForeColor = System.Drawing.SystemColors.GrayText;
                    TsmWarm.Image = Properties.Resources.clock02;
                }
                else
                {
                    this.lblTime.Text = Convert.ToDateTime(AppDataSet.Tables[0].Rows[0]["item_warndate"].ToString()).ToString("yyyy-MM-dd HH:mm");
                    if (AppDataSet.Tables[0].Rows[0]["item_warn"].ToString().Trim() == "1")
                    {
                        this.lblTime.ForeColor = System.Drawing.Color.FromArgb(255, 157, 69);
                        TsmWarm.ForeColor = System.Drawing.Color.FromArgb(255, 157, 69);
                        TsmWarm.Image = Properties.Resources.clock03;
                    }
                    else
                    {
                        this.lblTime.ForeColor = System.Drawing.SystemColors.GrayText;
                        TsmWarm.ForeColor = System.Drawing.SystemColors.GrayText;
                        TsmWarm.Image = Properties.Resources.clock02;
                    }
                }

                #endregion

                // Cleared last so that the title, body and custom values set above count as
                // unmodified.
                RichBody.Modified = false;
            }
            catch
            {
                #region 显示空状态
                // Any failure during loading ends here without a message. This only makes sure the
                // editor's panel is still inside myPanel3.
                if (!myPanel3.Contains(myPanel5))
                {
                    myPanel3.Controls.Add(myPanel5);
                }
                #endregion
            }
            myPanel5.Focus();
            isChanged = false;
        }
        #region 路径
        /// <summary>
        /// isChanged is set before the dialog opens, so even a cancelled choice lets the next save
        /// run. On OK the new parent id and name are stored and a save starts at once.
        /// </summary>
        private void myPanelParent_Click(object sender, EventArgs e)
        {
            isChanged = true;
            string item_parent = AppDataSet.Tables[0].Rows[0]["item_parent"].ToString();
            FormListGroup fg = new FormListGroup("B1", item_parent, "");
            if (fg.ShowDialog() == DialogResult.OK)
            {
                HashItem item = fg.Message as HashItem;
                AppDataSet.Tables[0].Rows[0]["item_parent"] = item.Value;
                myLabelParent.Text = item.Text;
                this.menuStripSave_Click(sender, new EventArgs());
            }
        }
        #endregion
        #region 评论
        /// <summary>
        /// The action depends on the button caption. "回复" posts the comment box text. "正文" focuses
        /// the editor. Any other caption focuses the reply panel when myPanel3 can scroll
        /// vertically, otherwise the editor.
        /// </summary>
        private void bBlog_Click(object sender, EventArgs e)
        {
            if (bBlog.Text == "回复")
            {
                string strblog = tbBlog.OneValue as string;
                // The 255-character limit is checked before the empty check; an empty box does
                // nothing.
                if (strblog.Length > 255)
                {
                    NotifyBoxShow("", "评论字数不能大于255个字！", false);
                    return;
                }
                if (!string.IsNullOrEmpty(strblog))
                {
                    try
                    {
                        WinSrv.ItemDataExe("itemblog_ins", AppID, strblog, "1");
                        // Values are added in the column order used for comment rows: new id,
                        // text, item id, current user, now.
                        System.Data.DataRow datarow = DbChildBlog.BindTable.Rows.Add(new object[] { WinSrv.NewGuid,strblog, AppID, WinSrv.SessionUserName, DateTime.Now });
                        PageChildBlog p = new PageChildBlog(datarow["itemblog_name"].ToString(),datarow["itemblog_user"].ToString(), (DateTime)datarow["itemblog_date"], DbChildBlog.Width);
                        // Copying, clearing and re-adding the items puts the new comment at index
                        // 0, which ResortBlog then places at the top.
                        Soldevex.Win.MyControlChild[] items = new Soldevex.Win.MyControlChild[DbChildBlog.Items.Count];
                        DbChildBlog.Items.CopyTo(items);
                        DbChildBlog.Items.Clear();
                        p.Tag = p.Row = datarow;
                        DbChildBlog.Items.Add(p);
                        p.Width = DbChildBlog.Width - 1;
                        DbChildBlog.Controls.Add(p);
                        for(int i=0;i<items.Length ;i++)
                        {
                            DbChildBlog.Items.Add(items[i]);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    ResortBlog();
                    tbBlog.Text = "";
                    myPanelReply.Focus();
                    if (AddBlog != null)
                    {
                        AddBlog(AppID, null);
                    }
                }
            }
            else if (bBlog.Text == "正文")
            {
                myPanel5.Focus();
            }
            else
            {
                if (myPanel3.VerticalScroll.Maximum>0)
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
        /// Builds the child control for a row bound by DbChildBlog. Unlike the manual load paths,
        /// it does not set Tag or Row.
        /// </summary>
        private MyControlChild DbChildBlog_RowDataBound(object sender, RowDataBounEventArgs e)
        {
            PageChildBlog p = new PageChildBlog(e.DataRow["itemblog_name"].ToString(),e.DataRow["itemblog_user"].ToString(), (DateTime)e.DataRow["itemblog_date"], DbChildBlog.Width);
            return p;
        }
        private void RichBody_Validated(object sender, EventArgs e)
        {
        }
        #endregion
        #region 基本元素业务规则
        /// <summary>
        /// Public save entry point. The save handler ignores its sender and args, so passing nulls
        /// is fine.
        /// </summary>
        public void saveWk()
        {
            this.menuStripSave_Click(null, null);
        }
        private void menuStripSave_Click(object sender, EventArgs e)
        {
            // Nothing is saved unless at least one of the three dirty flags is set.
            if (!AppIsEditing && !RichBody.Modified && !isChanged)
            {
                return;
            }
            AppEndEdit();
            if (AppDataSet == null || AppDataSet.Tables.Count == 0 || AppDataSet.Tables[0].Rows.Count == 0)
            {
                return;
            }
            // The title is trimmed, the placeholder tip text counts as empty, and anything longer
            // is cut to 200 characters; a 250-character title keeps its first 200.
            string itemnamenew = RichBody.DbItemName.Text.Trim();
            itemnamenew = itemnamenew.Trim() == RichBody.DbItemName.InsideTextTip? "": itemnamenew;
            itemnamenew = itemnamenew.Length > 200 ? itemnamenew.Substring(0, 200) : itemnamenew;
            AppDataSet.Tables[0].Rows[0]["item_name"] = itemnamenew;
            #region 保存正文与属性

            // The body is converted only when it was modified. It is then reloaded from the stored
            // HTML so the editor shows what will be saved.
            if (RichBody.Modified)
            {
                AppDataSet.Tables[0].Rows[0]["item_body"] = RichBody.ConvertRichToHtml(RichBody.BodyHtml);
                RichBody.BodyHtml = MyHtmlEditor.ConvertHtmlToRich(AppDataSet.Tables[0].Rows[0]["item_body"].ToString());
            }
            // The first owner row ordered by itemowns_no becomes item_own when the two differ. An
            // empty owner table leaves item_own as it is.
            System.Data.DataRow[] drss = AppDataSet.Tables["aop_itemowns"].Select("", "itemowns_no");
            if (drss.Length > 0)
            {
                if (AppDataSet.Tables[0].Rows[0]["item_own"].ToString() !=
                 drss[0]["itemowns_user"].ToString())
                {
                    AppDataSet.Tables[0].Rows[0]["item_own"] = drss[0]["itemowns_user"];
                }
            }
            // Last user and date are stamped only when the dataset reports changes.
            if (AppDataSet.HasChanges())
            {
                AppDataSet.Tables[0].Rows[0]["item_lastuser"] = WinSrv.SessionUserName;
                AppDataSet.Tables[0].Rows[0]["item_lastdate"] = DateTime.Now;
            }



            try
            {
                //拷贝至上传缓冲
                object obj = RichBody.GetData();
                // A null result skips the upload field. "ERROR", in any case, aborts with a
                // message and returns before the dirty flags are cleared, so a later save runs
                // again.
                if (obj != null)
                {
                    if (obj.ToString().ToUpper() != "ERROR")
                    {
                        AppDataSet.Tables[0].Rows[0]["item_uploaddata"] = obj.ToString();
                    }
                    else
                    {
                        MessageBoxShow("保存失败,请重试！");
                        return;
                    }
                }
                // Custom values are copied into the item row by column name. A name with no
                // matching column throws and lands in the catch below.
                List<MyHtmlEditor.CustomColumMod> list = RichBody.GetCustomComunValue();
                for (int i = 0; i < list.Count; i++)
                {
                    AppDataSet.Tables[0].Rows[0][list[i].strColunmName] = list[i].strColunmValue;
                }
                


                string item_warn = AppDataSet.Tables[0].Rows[0]["item_warn"].ToString().Trim();
                // When an active reminder falls on today's date (time of day ignored), the shared
                // DataTab_Doto is reset to null.
                if (item_warn != "" && item_warn != "0")
                {
                    DateTime dt = DateTime.Now;
                    if (dt.Date == Convert.ToDateTime(AppDataSet.Tables[0].Rows[0]["item_warndate"]).Date)
                    {
                        DotoParamesModel.DataTab_Doto = null;
                    }
                }
                // A new worker is made for each save and handed the live AppDataSet. The flags
                // below are cleared as soon as it starts, not when it finishes, so a failed save
                // is only reported by the message in RunWorkerCompleted.
                bwkSave = new BackgroundWorker();
                bwkSave.DoWork += new DoWorkEventHandler(bwkSave_DoWork);
                bwkSave.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwkSave_RunWorkerCompleted);
                bwkSave.RunWorkerAsync(AppDataSet);
                OnSubmited();
                RichBody.DbItemName.Modified = false;
                RichBody.Modified = false;
                AppIsEditing = false;
                isChanged = false;
            }
            catch (Exception ex)
            {
                LogHelper.Write(ex);
                MessageBoxShow("保存失败,请重试！");
            }
            #endregion
        }
        #endregion
        private void myPanelBody1_Click(object sender, EventArgs e)
        {
            myPanelBody1.Focus();
        }
        /// <summary>
        /// Places a popup under the head panel near the mouse, with lx/8 of its width left of the
        /// cursor and the rest to the right, using integer division. Example: Width 1242, control X
        /// 100, popup 400 wide, lx 4, mouse X 1200. Then 1200+200 exceeds 1332, so p.X becomes 1132
        /// and the popup's left edge is 932, ending 10 px inside the right edge.
        /// </summary>
        private void showFAB(FormInfo FIO, int lx, bool CanEdt)
        {
            if (AppDataSet.Tables[0].Rows.Count == 0)
            {
                return;
            }
            FIO.AppShareForm = this;
            FIO.LX = lx;
            System.Drawing.Point p = MousePosition;
            System.Drawing.Point p2 = PointToScreen(myPanelHead.Location);
            System.Drawing.Point p3 = PointToScreen(Location);
            if(p.X + FIO.Width *(8-lx)/8 > Width + p3.X - 10)
            {
                p.X = Width + p3.X - FIO.Width * (8 - lx) / 8 - 10;
            }
            FIO.Location = new System.Drawing.Point(p.X - FIO.Width*lx/8, p2.Y + myPanelHead.Height + 2);
            FIO.IsClosed = false;
            FIO.CanEdit = CanEdt;
            FIO.Show();
            FIO.BringToFront();
            FIO.Focus();
        }
        /// <summary>
        /// Toggles via FWM_be. On opening, the form's Submited event is hooked to refresh the
        /// reminder display.
        /// </summary>
        private void TsmWarm_Click(object sender, EventArgs e)
        {
            if (!FWM_be)
            {
                FWM = new FormWarm();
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
        /// Refreshes the reminder label and icon from the row after the reminder form submits; a
        /// null sender changes nothing. Only "0" counts as off here.
        /// </summary>
        void formNote_Submited(object sender, EventArgs e)
        {
            if (sender != null)
            {
                if (AppDataSet.Tables[0].Rows[0]["item_warn"].ToString().Trim() == "0")
                {
                    this.lblTime.Text = "";
                    TsmWarm.ForeColor = System.Drawing.SystemColors.GrayText;
                    TsmWarm.Image = Properties.Resources.clock02;
                }
                else
                {
                    this.lblTime.Text = Convert.ToDateTime(AppDataSet.Tables[0].Rows[0]["item_warndate"].ToString()).ToString("yyyy-MM-dd HH:mm");
                    if (AppDataSet.Tables[0].Rows[0]["item_warn"].ToString().Trim() == "1")
                    {
                        this.lblTime.ForeColor = System.Drawing.Color.FromArgb(255, 157, 69);
                        TsmWarm.ForeColor = System.Drawing.Color.FromArgb(255, 157, 69);
                        TsmWarm.Image = Properties.Resources.clock03;
                    }
                    else
                    {
                        this.lblTime.ForeColor = System.Drawing.SystemColors.GrayText;
                        TsmWarm.ForeColor = System.Drawing.SystemColors.GrayText;
                        TsmWarm.Image = Properties.Resources.clock02;
                    }
                }
            }

        }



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
        /// The share popup is always opened with editing turned off, whatever canedit is.
        /// </summary>
        private void TsmShare_Click(object sender, EventArgs e)
        {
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
        /// Hovering opens the label popup when none is open. MouseLeave only restores the text
        /// color and does not close it.
        /// </summary>
        private void TsmLabel_MouseEnter(object sender, EventArgs e)
        {
            TsmLabel.ForeColor = System.Drawing.Color.FromArgb(255, 157, 69);
            if (FLB == null || FLB.IsClosed)
            {
                FLB = new FormLabel();
                showFAB(FLB, 5, canedit);
                FLB_be = true;
            }
            else
            {
                FLB_be = true;
            }
        }

        private void TsmLabel_MouseLeave(object sender, EventArgs e)
        {
            TsmLabel.ForeColor = System.Drawing.SystemColors.GrayText;
        }

        private void TsmShare_MouseEnter(object sender, EventArgs e)
        {
            TsmShare.ForeColor = System.Drawing.Color.FromArgb(255, 157, 69);
            if (FSR == null || FSR.IsClosed)
            {
                FSR = new FormShare();
                showFAB(FSR, 6, false);
            }
            FSR_be = true;
        }

        private void TsmShare_MouseLeave(object sender, EventArgs e)
        {
            TsmShare.ForeColor = System.Drawing.SystemColors.GrayText;
        }

        private void TsmAtt_MouseEnter(object sender, EventArgs e)
        {
            TsmAtt.ForeColor = System.Drawing.Color.FromArgb(255, 157, 69);
            if (FAB == null || FAB.IsClosed)
            {
                FAB = new FormAttribute();
                showFAB(FAB, 7, canedit);
            }
            FAB_be = true;
        }

        private void TsmAtt_MouseLeave(object sender, EventArgs e)
        {
            TsmAtt.ForeColor = System.Drawing.SystemColors.GrayText;
        }

        /// <summary>
        /// Changes the caption to the reply mode once real text, not the tip text, is typed, but
        /// only while a comment table is bound. Nothing here changes the caption back.
        /// </summary>
        private void tbBlog_TextChanged(object sender, EventArgs e)
        {
            if (DbChildBlog.BindTable == null)
            {
                return;
            }
            if (tbBlog.Text.Trim() != "" && tbBlog.Text.Trim() != tbBlog.InsideTextTip)
            {
                bBlog.Text = "回复";
            }
        }

        private void vScrollBar1_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
        }

        private void myPanel3_SizeChanged(object sender, EventArgs e)
        {
        }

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
        /// Keeps the editor panel 30 px shorter than myPanel3; a height of 502 gives 472.
        /// </summary>
        private void PageNoteItem_SizeChanged(object sender, EventArgs e)
        {
            this.myPanel5.Height = myPanel3.Height - 30;
        }

        /// <summary>
        /// Ctrl+Enter in the comment box posts through bBlog_Click, but only when the caption is in
        /// reply mode.
        /// </summary>
        private void tbBlog_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Return)
            {
                if (bBlog.Text == "回复")
                {
                    bBlog_Click(null, null);
                }
            }
        }

        /// <summary>
        /// The print dialog gets the item type, id, mode, dataset, the current editor HTML and the
        /// editor browser's URL, and is shown modally.
        /// </summary>
        private void tsmPrint_Click(object sender, EventArgs e)
        {
            FormPrint fp = new FormPrint(itemType, AppID, NodeType);
            fp.DS = AppDataSet;
            string strUri = RichBody.webBrowser.Url.ToString();
            fp.strConten = RichBody.BodyHtml;
            fp.strUri = strUri;
            fp.ShowDialog();
        }

        /// <summary>
        /// True while any of the four popups is still open. All four must be non-null, as they are
        /// after RebuildPage has loaded a real item.
        /// </summary>
        public bool HasForm()
        {
            if (!this.FLB.IsClosed || !FAB.IsClosed
                || !FWM.IsClosed || !FSR.IsClosed)
            {
                return true;
            }
            return false;
        }

        private void tsmPrint_MouseEnter(object sender, EventArgs e)
        {
            this.Focus();
        }

        /// <summary>
        /// Stacks comments 45 px apart in Items order at full list width; index 2 sits at Top 90.
        /// </summary>
        private void ResortBlog()
        {
            for (int i = 0; i < DbChildBlog.Items.Count; i++)
            {
                DbChildBlog.Items[i].Width = DbChildBlog.Width;
                DbChildBlog.Items[i].Top = 45 * i;
            }
        }

        /// <summary>
        /// Runs on a worker thread and saves the dataset as type "B12". An exception surfaces as
        /// e.Error in the completed handler.
        /// </summary>
        private void bwkSave_DoWork(object sender, DoWorkEventArgs e)
        {
            WinSrv.ItemDataSet("B12", (System.Data.DataSet)e.Argument, false);       
        }

        private void bwkSave_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBoxShow("保存失败,请重试！");
            }
        }

        /// <summary>
        /// Cuts the label to 12 characters. Setting Text raises this handler again, which then
        /// finds 12 or fewer and stops; a 20-character name keeps its first 12.
        /// </summary>
        private void myLabelParent_TextChanged(object sender, EventArgs e)
        {
            if (myLabelParent.Text.Length > 12)
            {
                myLabelParent.Text = myLabelParent.Text.Substring(0, 12);
            }
        }

        /// <summary>
        /// Full reload: binds the fetched comment table, shows the total in the caption, and docks
        /// each child to the bottom.
        /// </summary>
        private void LoadBlog()
        {
            DbChildBlog.Items.Clear();
            DbChildBlog.Controls.Clear();
            DbChildBlog.Height = 0;
            tbBlog.Text = "";
            DsBlog = WinSrv.ItemDataGet("ItemNoteBlog", AppID, 0);

            DbChildBlog.BindTable = DsBlog.Tables["aop_itemblog"];
            bBlog.Text = "评论（" + DsBlog.Tables["aop_itemblog"].Rows.Count.ToString() + "）";

            for (int i = 0; i < DsBlog.Tables["aop_itemblog"].Rows.Count; i++)
            {
                PageChildBlog p = new PageChildBlog(DsBlog.Tables["aop_itemblog"].Rows[i]["itemblog_name"].ToString(), DsBlog.Tables["aop_itemblog"].Rows[i]["itemblog_user"].ToString(), (DateTime)DsBlog.Tables["aop_itemblog"].Rows[i]["itemblog_date"], DbChildBlog.Width);
                p.Tag = p.Row = DsBlog.Tables["aop_itemblog"].Rows[i];
                DbChildBlog.Items.Add(p);
                p.Width = DbChildBlog.Width - 1;
                p.Dock = DockStyle.Bottom;
                DbChildBlog.Controls.Add(p);
            }
        }
        #endregion

        /// <summary>
        /// Main posting path. It attaches the list, shows the open arrow, inserts the comment on
        /// the server and clears the box. If comments were never fetched, it loads them all;
        /// otherwise it inserts a local row at position 0 and puts its control first.
        /// </summary>
        private void bBlog_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            string strblog = tbBlog.OneValue as string;
            if (strblog.Length > 255)
            {
                NotifyBoxShow("", "评论字数不能大于255个字！", false);
                return;
            }
            if (!string.IsNullOrEmpty(strblog))
            {
                try
                {
                    if (!this.mplBlog.Controls.Contains(DbChildBlog))
                    {
                        mplBlog.Controls.Add(DbChildBlog);
                    }

                    myPanel8.BackgroundImage = Properties.Resources.pDw;

                    WinSrv.ItemDataExe("itemblog_ins", AppID, strblog, "1");
                    tbBlog.Text = "";
                    if (DsBlog == null)
                    {
                        DsBlog = WinSrv.ItemDataGet("ItemNoteBlog", AppID, 0);
                        for (int i = 0; i < DsBlog.Tables[0].Rows.Count; i++)
                        {
                            System.Data.DataRow datarow = DsBlog.Tables[0].Rows[i];
                            PageChildBlog p = new PageChildBlog(datarow["itemblog_name"].ToString(), datarow["itemblog_user"].ToString(), (DateTime)datarow["itemblog_date"], DbChildBlog.Width);
                            p.Tag = p.Row = datarow;
                            DbChildBlog.Controls.Add(p);
                            DbChildBlog.Items.Add(p);
                        }
                    }
                    else
                    {
                        System.Data.DataRow datarow = DsBlog.Tables[0].NewRow();
                        datarow[0] = WinSrv.NewGuid;
                        datarow[1] = strblog;
                        datarow[2] = AppID;
                        datarow[3] = WinSrv.SessionUserName;
                        datarow[4] = DateTime.Now;

                        DsBlog.Tables[0].Rows.InsertAt(datarow, 0);
                        PageChildBlog p = new PageChildBlog(datarow["itemblog_name"].ToString(), datarow["itemblog_user"].ToString(), (DateTime)datarow["itemblog_date"], DbChildBlog.Width);
                        Soldevex.Win.MyControlChild[] items = new Soldevex.Win.MyControlChild[DbChildBlog.Items.Count];
                        DbChildBlog.Items.CopyTo(items);
                        DbChildBlog.Items.Clear();
                        p.Tag = p.Row = datarow;
                        DbChildBlog.Items.Add(p);
                        p.Width = DbChildBlog.Width - 1;
                        DbChildBlog.Controls.Add(p);
                        for (int i = 0; i < items.Length; i++)
                        {
                            DbChildBlog.Items.Add(items[i]);
                        }
                    }
                    ResortBlog();
                    // Tag holds the count. A string "3" from RebuildPage becomes 4, and the label
                    // then reads 评论(4).
                    myLabelNote.Tag = Convert.ToInt16(myLabelNote.Tag) + 1;
                    myLabelNote.Text = "评论(" + myLabelNote.Tag.ToString() + ")";
                    if (AddBlog != null)
                    {
                        AddBlog(AppID, null);
                    }
                    
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// The first click fetches and shows the comments. Later clicks toggle the list between
        /// attached (pDw arrow) and detached (pUp arrow). The comment count label shares this
        /// handler.
        /// </summary>
        private void myPanel8_MouseClick(object sender, MouseEventArgs e)
        {
            if (DsBlog == null)
            {


                myPanel8.BackgroundImage = Properties.Resources.pDw;
                mplBlog.Controls.Add(DbChildBlog);
                DsBlog = WinSrv.ItemDataGet("ItemNoteBlog", AppID, 0);                
                for (int i = 0; i < DsBlog.Tables[0].Rows.Count; i++)
                {
                    System.Data.DataRow datarow = DsBlog.Tables[0].Rows[i];
                    PageChildBlog p = new PageChildBlog(datarow["itemblog_name"].ToString(), datarow["itemblog_user"].ToString(), (DateTime)datarow["itemblog_date"], DbChildBlog.Width);
                    p.Tag = p.Row = datarow;
                    DbChildBlog.Controls.Add(p);
                    DbChildBlog.Items.Add(p);
                }
                ResortBlog();
            }
            else
            {
                if(this.mplBlog.Controls.Contains(DbChildBlog))
                {
                    mplBlog.Controls.Remove(DbChildBlog);
                    myPanel8.BackgroundImage = Properties.Resources.pUp;
                    return;
                }
                mplBlog.Controls.Add(DbChildBlog);

                myPanel8.BackgroundImage = Properties.Resources.pDw;
            }
        }

        /// <summary>
        /// The save button in the toolbar row runs the normal save path.
        /// </summary>
        private void myButton1_Click(object sender, EventArgs e)
        {
            menuStripSave_Click(null, null);
        }

    }
}
