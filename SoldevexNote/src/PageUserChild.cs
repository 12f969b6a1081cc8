/*
 * A WinForms card that shows one contact from a DataRow and runs the actions on that person. The
 * constructor copies the row's columns into labels. OnSubmited either refills them after FormUser
 * saves or drops the card when the row comes back deleted. Two context menus and several icon
 * buttons open the SMS, mail and QQ handlers, and they also delete a contact or move it to another
 * department. Delete and move go through WinSrv and then remove cards from ParentDataList. They
 * act on every selected card when this card is among the selection, otherwise on this card alone.
 * IDs ending in "000" are kept out of both.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Win;
using System.Data;
using Soldevex.Common;

namespace Soldevex.Note {
    /// <summary>
    /// 通讯录 - 右侧 - 人员列表 - 单对象
    /// </summary>
    public class PageUserChild : MyControlChild {

        /// <summary>
        /// Owns cmsUser, cmsOperator and imageManPhoto, which Dispose releases through it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Shows the name, or "无主题" when empty, struck out when item_sta is "0". Clicking it opens
        /// FormUser, but only while enabled for administrators.
        /// </summary>
        private MyLinkLabel DbItemName;
        private MyLabel myLabel8;
        private MyLabel DbItemManQq;
        private MyLabel myLabel7;
        private MyLabel DbItemManMail;
        private MyLabel myLabel1;
        private MyLabel DbItemManJob;
        private MyLabel lDbItemFax;
        private MyLabel DbItemManMobi;
        private MyLabel lDbItemMobi;
        private MyLabel DbItemManTel;
        private MyLabel lDbItemTel;
        private System.Windows.Forms.ContextMenuStrip cmsUser;
        private System.Windows.Forms.ToolStripMenuItem cmsUserOpen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem cmsUserDel;
        /// <summary>
        /// Shows AppID, the key that every WinSrv call and every "000" check in this card uses.
        /// </summary>
        private MyLabel DbItemID;
        private System.Windows.Forms.ToolStripMenuItem cmsUserMail;
        private System.Windows.Forms.ToolStripMenuItem cmsUserSms;
        private System.Windows.Forms.ToolStripMenuItem cmsUserMove;
        private MyPictureBox bSendQq;
        private MyPictureBox bSendMail;
        private MyPictureBox bSendMobi;
        /// <summary>
        /// Starts with the designer's resource image. It is replaced only when WinSrv returns a
        /// cached photo for AppID.
        /// </summary>
        private MyPictureBox DbItemPhoto;
        private System.Windows.Forms.ImageList imageManPhoto;
        private MyPanel myPanel1;
        /// <summary>
        /// Hidden by the designer. The panel's MouseEnter and MouseLeave handlers show and hide it,
        /// and a left click on it opens cmsOperator.
        /// </summary>
        private MyPictureBox bEdit;
        private MyPictureBox bDept;
        /// <summary>
        /// Set as this control's ContextMenuStrip. Its Opening handler enables or disables the
        /// items for the current contact.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmsOperator;
        private System.Windows.Forms.ToolStripMenuItem tsmTransferDept;
        private System.Windows.Forms.ToolStripMenuItem tsmSendPhone;
        private System.Windows.Forms.ToolStripMenuItem tsmSendMail;
        private System.Windows.Forms.ToolStripMenuItem tsmEdit;
        private System.Windows.Forms.ToolStripMenuItem tsmDel;
        /// <summary>
        /// Public because a batch move in cmsUser_ItemClicked casts other selected cards to
        /// PageUserChild and writes their department text directly.
        /// </summary>
        public MyLabel DbItemManDept;
        private MyPanel myPanel2;

        /// <summary>
        /// Raised by pMan_MouseHover with this card as sender, only when a handler is attached.
        /// </summary>
        public event EventHandler OnEventHandler;
        /// <summary>
        /// Raised after this card has been removed from ParentDataList by a delete or a move.
        /// </summary>
        public event EventHandler EnveType;

        /// <summary>
        /// Every column read here must exist in the row, or the DataRow indexer throws. DBNull
        /// values turn into empty strings through ToString, so empty fields simply show blank
        /// labels.
        /// </summary>
        public PageUserChild(DataRow dataRow) {
            InitializeComponent();

            // Tag and Row hold the same row. DbItemName_LinkClicked reads Tag, while the menu
            // handlers read Row.
            Tag = Row = dataRow;

            // AppID is set before the photo lookup below, which uses it as the cache key.
            this.AppID = dataRow["item_id"].ToString();
            var item_name_ = dataRow["item_name"].ToString();
            // A root_name that is blank or only spaces falls back to item_root. For example, "  "
            // shows the item_root value.
            var dept_name = dataRow["root_name"].ToString().Trim() == "" ? dataRow["item_root"].ToString() : dataRow["root_name"].ToString();
            var _item_tel = dataRow["item_tel"].ToString();
            var _item_mobi = dataRow["item_mobi"].ToString();
            var _item_mail = dataRow["item_mail"].ToString();
            var _item_qq = dataRow["item_qq"].ToString();
            var _item_job = dataRow["item_job"].ToString();

            DbItemID.Text = AppID;
            // The cached photo replaces the designer image only when it is not null.
            var item_zhex_photoid = WinSrv.ItemCacheUserPhoto(this.AppID);
            if (item_zhex_photoid != null) {
                DbItemPhoto.Image = item_zhex_photoid;
            }
            // An empty name shows the placeholder "无主题".
            DbItemName.Text = string.IsNullOrEmpty(item_name_) ? "无主题" : item_name_;
            // Only the exact text "0" strikes the name out. Any other value, including empty,
            // keeps the designer's regular font.
            if (dataRow["item_sta"].ToString() == "0") { //离职
                DbItemName.Font = new System.Drawing.Font(DbItemName.Font, System.Drawing.FontStyle.Strikeout);
            }

            DbItemManDept.Text = dept_name;
            DbItemManJob.Text = _item_job;
            DbItemManMobi.Text = _item_mobi;
            DbItemManTel.Text = _item_tel;
            DbItemManMail.Text = _item_mail;
            DbItemManQq.Text = _item_qq;

            // Disabling the link stops non-administrators from opening the edit form by clicking
            // the name.
            DbItemName.Enabled = WinSrv.SessionAdmin; //非管理员修改
            // The QQ button is shown and its image URL built only when a QQ number exists.
            bSendQq.Visible = string.IsNullOrEmpty(DbItemManQq.Text) ? false : true;
            if (!string.IsNullOrEmpty(DbItemManQq.Text)) {
                bSendQq.ImageLocation = "http://wpa.qq.com/pa?p=2:" + DbItemManQq.Text + ":4";
            }
        }

        /// <summary>
        /// Also called from cmsOperator with null sender and args, so it must not use them. The ID
        /// comes from the Tag row, not from AppID.
        /// </summary>
        private void DbItemName_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // Clicks on the name are ignored while cmsUser is open.
            if (cmsUser.Visible) return;

            DataRow dataRow = Tag as DataRow;
            if (dataRow != null) {
                // OnSubmited is attached before ShowDialog, so it runs while the modal form is
                // still open.
                FormUser formUser = new FormUser(dataRow["item_id"].ToString());
                formUser.Submited += new EventHandler(OnSubmited);
                formUser.ShowDialog(this);
            }
        }

        /// <summary>
        /// Works like OnSubmited but keeps a neighbour selected. On delete it checks the next card,
        /// and on edit it takes the department text from FormUser.item_parent_name instead of the
        /// row.
        /// </summary>
        private void formUser_Submited(object sender, EventArgs e) {
            FormUser formUser = sender as FormUser;
            // Returns quietly when the sender is not a FormUser or carries no data set. In that
            // case nothing on the card changes.
            if (null == formUser || null == formUser.AppDataSet) return;

            // Only the first aop_item row is read, so an empty table throws here.
            DataRow dataRow = formUser.AppDataSet.Tables["aop_item"].Rows[0];
            if (dataRow.RowState == DataRowState.Deleted) { //删除项
                // The next card is looked up before Remove, while this card still has a place in
                // the list.
                MyControlChild myControlChild4Next = this.NextControlChild();
                this.ParentDataList.Remove(this);

                if (null != myControlChild4Next) {
                    myControlChild4Next.Checked = true;
                }
            } else { //编辑项                
                string item_name_ = formUser.AppDataSet.Tables["aop_item"].Rows[0]["item_name"].ToString();

                DbItemName.Text = string.IsNullOrEmpty(item_name_) ? "无主题" : item_name_;
                var _item_tel = dataRow["item_tel"].ToString();
                var _item_mobi = dataRow["item_mobi"].ToString();
                var _item_mail = dataRow["item_mail"].ToString();
                var _item_qq = dataRow["item_qq"].ToString();
                var _item_job = dataRow["item_job"].ToString();

                DbItemManJob.Text = _item_job;
                DbItemManMobi.Text = _item_mobi;
                DbItemManTel.Text = _item_tel;
                DbItemManMail.Text = _item_mail;
                DbItemManQq.Text = _item_qq;
                DbItemManDept.Text = formUser.item_parent_name;
            }

            // Notifies the list's selection handlers after either branch, so dependent views can
            // reload.
            ParentDataList.OnSelectedIndexChanged(e);
        }

        /// <summary>
        /// Clicks on child labels are forwarded so they act like clicks on the card itself.
        /// </summary>
        private void pItemChild_MouseDown(object sender, MouseEventArgs e) {
            this.OnMouseDown(e);
        }

        private void bSendMobi_Click(object sender, EventArgs e) {
            // The single recipient is written as "Name<mobile>" with no space. The multi-select
            // menu uses "Name <mobile>" joined by ";".
            FormSms formSms = new FormSms("", DbItemName.Text.Trim() + "<" + DbItemManMobi.Text.Trim() + ">");
            formSms.ShowDialog(this);
        }

        private void bSendMail_Click(object sender, EventArgs e) {
            // Uses the same "Name<address>" form as the SMS button. The first two FormMail
            // arguments are empty strings.
            FormMail formMail = new FormMail("", "", DbItemName.Text.Trim() + "<" + DbItemManMail.Text.Trim() + ">");
            formMail.ShowDialog(this);
        }

        private void bSendQq_Click(object sender, EventArgs e) {
            try {
                // The number is escaped so its characters cannot change the query. Any failure to
                // start the handler is ignored.
                System.Diagnostics.Process.Start("tencent://message/?uin=" + Uri.EscapeDataString(DbItemManQq.Text.Trim()) + "&Site=Soldevex&Menu=yes");
            } catch {
            }
        }

        /// <summary>
        /// The "000" check runs after the admin assignments, so it overrides them. Such IDs can
        /// never be deleted or moved, even by an administrator.
        /// </summary>
        private void cmsUser_Opening(object sender, System.ComponentModel.CancelEventArgs e) {
            // All three items are reset on every opening, so a change in WinSrv.SessionAdmin is
            // picked up the next time the menu opens.
            cmsUserOpen.Enabled = WinSrv.SessionAdmin;
            cmsUserDel.Enabled = WinSrv.SessionAdmin;
            cmsUserMove.Enabled = WinSrv.SessionAdmin;
            if (AppID.EndsWith("000")) {
                cmsUserDel.Enabled = false;
                cmsUserMove.Enabled = false;
            }
        }

        /// <summary>
        /// Runs after FormUser submits. The page is refreshed first, then the first aop_item row
        /// decides between removing this card and reloading its fields.
        /// </summary>
        protected void OnSubmited(object sender, EventArgs e) {
            //编辑后刷新信息
            ((NewPageUser)AppShareForm).pageBoxItem_Click(null, null);

            // Returns when the sender is not a FormUser or carries no data set. This check comes
            // after the page refresh, so the refresh runs either way.
            FormUser formUser = sender as FormUser;
            if (null == formUser || null == formUser.AppDataSet) return;

            // Only the first aop_item row is read, so an empty table throws here.
            DataRow dataRow = formUser.AppDataSet.Tables["aop_item"].Rows[0];
            // AcceptChanges on the bound table commits the deleted rows, and only then is EnveType
            // raised.
            if (dataRow.RowState == DataRowState.Deleted) { //删除项
                // Removes the card through ParentDataList.Remove and also from its Items
                // collection.
                this.ParentDataList.Remove(this);
                this.ParentDataList.Items.Remove(this);

                // BindTable is the list's bound DataTable. AcceptChanges turns its pending
                // deletions into actual removals.
                var Tables = this.ParentDataList.BindTable;
                Tables.AcceptChanges();

                if (null != this.EnveType) { this.EnveType(this, e); }

                return;
            }

            //编辑项
            this.AppID = dataRow["item_id"].ToString();

            string item_name_ = dataRow["item_name"].ToString();
            // Uses the same root_name fallback as the constructor. For example, a blank root_name
            // shows item_root.
            var item_pare_name_ = dataRow["root_name"].ToString().Trim() == "" ? dataRow["item_root"].ToString() : dataRow["root_name"].ToString();
            var _item_tel = dataRow["item_tel"].ToString();
            var _item_mobi = dataRow["item_mobi"].ToString();
            var _item_mail = dataRow["item_mail"].ToString();
            var _item_qq = dataRow["item_qq"].ToString();
            var _item_job = dataRow["item_job"].ToString();

            DbItemID.Text = AppID;
            // The photo is looked up again under the possibly new AppID. A null result keeps the
            // current image.
            var item_zhex_photoid = WinSrv.ItemCacheUserPhoto(this.AppID);
            if (item_zhex_photoid != null) {
                DbItemPhoto.Image = item_zhex_photoid;
            }
            DbItemName.Text = string.IsNullOrEmpty(item_name_) ? "无主题" : item_name_;
            DbItemManDept.Text = item_pare_name_;
            DbItemManJob.Text = _item_job;
            DbItemManMobi.Text = _item_mobi;
            DbItemManTel.Text = _item_tel;
            DbItemManMail.Text = _item_mail;
            DbItemManQq.Text = _item_qq;
            // Re-applied on each submit, from the current WinSrv.SessionAdmin value.
            DbItemName.Enabled = WinSrv.SessionAdmin;  //非管理员修改
            // The QQ button and its status image follow the new number. An empty number hides the
            // button and leaves the old ImageLocation in place.
            bSendQq.Visible = string.IsNullOrEmpty(DbItemManQq.Text) ? false : true;
            if (!string.IsNullOrEmpty(DbItemManQq.Text)) {
                bSendQq.ImageLocation = "http://wpa.qq.com/pa?p=2:" + DbItemManQq.Text + ":4";
            }

            // The else branch is needed because an earlier state may have left the name struck
            // out. The constructor relies on the designer's regular font instead.
            if (dataRow["item_sta"].ToString() == "0") { //离职
                DbItemName.Font = new System.Drawing.Font(DbItemName.Font, System.Drawing.FontStyle.Strikeout);
            } else {
                DbItemName.Font = new System.Drawing.Font(DbItemName.Font, System.Drawing.FontStyle.Regular);
            }
        }

        /// <summary>
        /// Compares the clicked item by reference against the menu fields. Each branch works on
        /// ParentDataList.SelectedItems or on this card.
        /// </summary>
        private void cmsUser_ItemClicked(object sender, ToolStripItemClickedEventArgs e) {
            if (e.ClickedItem == cmsUserOpen) {
                // Opens FormUser by AppID, unlike the name link, which reads the ID from Tag.
                FormUser formUser = new FormUser(this.AppID);
                formUser.Submited += new EventHandler(OnSubmited);
                formUser.ShowDialog(this);
            } else if (e.ClickedItem == cmsUserDel) {
                // Only an OK from the confirmation box goes on. Any other result does nothing.
                if (NotifyBoxShow("", "确定删除选定的用户?", true) == DialogResult.OK) {
                    bool bol_ = false;
                    // bol_ decides the scope of the delete. If the card that opened the menu is
                    // part of the selection, every selected card is deleted. Otherwise only this
                    // card is deleted. For example, with three cards selected and an unselected
                    // fourth right-clicked, only the fourth is deleted.
                    foreach (MyControlChild myControlChild in this.ParentDataList.SelectedItems) {
                        if (myControlChild == this) {
                            bol_ = true;
                            break;
                        }
                    }
                    try {
                        if (bol_) {
                            foreach (MyControlChild myControlChild in this.ParentDataList.SelectedItems) {
                                // IDs ending in "000" are skipped without notice, so the rest of
                                // the batch still runs.
                                if (!myControlChild.AppID.EndsWith("000")) {
                                    WinSrv.ItemDelete(myControlChild.AppID);
                                    WinSrv.GodUserClose(myControlChild.AppID); //删除员工时关闭用户

                                    this.ParentDataList.Remove(myControlChild);

                                    // The cache is flagged as deleted only after the server delete
                                    // and close have run.
                                    WinSrv.ItemCacheUpdate(myControlChild.AppID, "item_del", "1");
                                }
                            }
                        } else {
                            // Returns without any message for a "000" ID.
                            if (this.AppID.EndsWith("000")) return;

                            // Single-card delete. The server delete and user close run before the
                            // card leaves the list.
                            WinSrv.ItemDelete(this.AppID);
                            WinSrv.GodUserClose(this.AppID); //删除员工时关闭用户

                            this.ParentDataList.Remove(this);
                            //编辑后刷新信息
                            ((NewPageUser)AppShareForm).pageBoxItem_Click(null, null);
                            // The cache flag is written last. An exception in the server calls
                            // above skips it along with the list removal.
                            WinSrv.ItemCacheUpdate(this.AppID, "item_del", "1");
                        }
                    } catch (Exception ex) {
                        // An exception from a server call stops the loop. Cards handled before the
                        // failure stay deleted.
                        MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.StackTrace, false);
                    }
                }
            } else if (e.ClickedItem == cmsUserMail) {
                // Recipients come from each selected card's Row, not its labels. Cards without
                // mail are skipped, and entries are joined by ";". For example, A and B with mail
                // and C without give "A <a>;B <b>". If none have mail, the form opens with an
                // empty address.
                string toAddress_ = "";
                foreach (MyControlChild item in this.ParentDataList.SelectedItems) {
                    string mail_ = item.Row["item_mail"].ToString();
                    if (!string.IsNullOrEmpty(mail_)) {
                        toAddress_ = (string.IsNullOrEmpty(toAddress_) ? "" : toAddress_ + ";") + item.Row["item_name"] + " <" + mail_ + ">";
                    }
                }

                FormMail formMail = new FormMail("", "", toAddress_);
                formMail.ShowDialog(this);
            } else if (e.ClickedItem == cmsUserSms) {
                // SMS recipients are built the same way as mail but from item_mobi. Cards with no
                // mobile are skipped and entries are joined by ";".
                string toAddress_ = "";
                foreach (MyControlChild item in this.ParentDataList.SelectedItems) {
                    string mobi_ = item.Row["item_mobi"].ToString();
                    if (!string.IsNullOrEmpty(mobi_)) {
                        toAddress_ = (string.IsNullOrEmpty(toAddress_) ? "" : toAddress_ + ";") + item.Row["item_name"] + " <" + mobi_ + ">";
                    }
                }

                FormSms formSms = new FormSms("", toAddress_);
                formSms.ShowDialog(this);
            } else if (e.ClickedItem == cmsUserMove) {
                // The picker opens with the current department preselected.
                string item_parent_ = base.Row["item_parent"].ToString();

                // Opened modally, with the current item_parent preselected and an empty third
                // argument.
                FormListGroup formAreaJSon = new FormListGroup("B3", item_parent_, "");
                // Any result other than OK ends the move without changes.
                if (formAreaJSon.ShowDialog() == DialogResult.OK) {
                    // Value is passed to ItemMove as the new parent, and Text is shown as the
                    // department name.
                    var haspItem4Remark = formAreaJSon.Message as HashItem;
                    // If Message is not a HashItem, the cast gives null and this line throws
                    // outside the try block below.
                    item_parent_ = haspItem4Remark.Value;
                    // The node selected in the page's tree decides whether moved cards stay
                    // visible in the current view.
                    var item_ = ((NewPageUser)AppShareForm).UC.SelectedNode;
                    // An empty value leaves everyone in place.
                    if (!string.IsNullOrEmpty(item_parent_)) {
                        // Same scope rule as delete. The batch is used only if this card is among
                        // the selected ones.
                        bool bol_ = false;
                        foreach (MyControlChild myControlChild in this.ParentDataList.SelectedItems) {
                            if (myControlChild == this) {
                                bol_ = true;
                                break;
                            }
                        }

                        try {
                            if (bol_) {
                                foreach (MyControlChild myControlChild in this.ParentDataList.SelectedItems) {
                                    // Cards with IDs ending in "000" are skipped, and the rest of
                                    // the selection is still moved.
                                    if (!myControlChild.AppID.EndsWith("000")) { //管理员
                                        WinSrv.ItemMove(myControlChild.AppID, item_parent_);
                                        (myControlChild as PageUserChild).DbItemManDept.Text = haspItem4Remark.Text;

                                        // The card stays in the list when the "公司成员" node is
                                        // selected, or when the target department is the node
                                        // being shown. Only a move out of the shown department
                                        // removes it.
                                        if (item_.NodeText != "公司成员" && item_.NodeID != item_parent_) { //移除 , 若在全部栏目中不移除
                                            // Removes the moved card from the list. The page is
                                            // then refreshed for each card removed this way.
                                            this.ParentDataList.Remove(myControlChild);
                                            ((NewPageUser)AppShareForm).pageBoxItem_Click(null, null);
                                        }
                                    }
                                }
                            } else {
                                // A "000" ID ends the single move before any server call, with no
                                // message.
                                if (this.AppID.EndsWith("000")) return; //管理员

                                // The server move runs before the label update, so a failure
                                // leaves the old department text.
                                WinSrv.ItemMove(this.AppID, item_parent_);
                                DbItemManDept.Text = haspItem4Remark.Text;

                                // Same stay-or-remove rule as the batch path. Staying under "公司成员"
                                // or moving into the shown node keeps the card.
                                if (item_.NodeText != "公司成员" && item_.NodeID != item_parent_) { //移除 , 若在全部栏目中不移除
                                    this.ParentDataList.Remove(this);
                                    ((NewPageUser)AppShareForm).pageBoxItem_Click(null, null);
                                }
                            }
                        } catch (Exception ex) {
                            // An exception stops the move. Cards handled before it keep their new
                            // department.
                            MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.StackTrace, false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Forwards the hover to OnEventHandler subscribers with this card as sender.
        /// </summary>
        private void pMan_MouseHover(object sender, EventArgs e) {
            if (OnEventHandler != null) {
                OnEventHandler(this, e);
            }
        }


        /// <summary>
        /// Also runs from cmsOperator's transfer item with null arguments. It moves contacts like
        /// the cmsUser move item, but removes cards through Items and BindTable and raises
        /// EnveType.
        /// </summary>
        private void bDept_Click(object sender, EventArgs e) {
            string item_parent_ = base.Row["item_parent"].ToString();

            FormListGroup formAreaJSon = new FormListGroup("B3", item_parent_, "");
            if (formAreaJSon.ShowDialog() == DialogResult.OK) {
                // The tree selection is read right after the picker closes, before the chosen
                // value is checked.
                var item_ = ((NewPageUser)AppShareForm).UC.SelectedNode;

                HashItem haspItem4Remark = formAreaJSon.Message as HashItem;
                // An empty value from the picker skips the move entirely.
                item_parent_ = haspItem4Remark.Value;
                if (!string.IsNullOrEmpty(item_parent_)) {
                    bool bol_ = false;
                    foreach (MyControlChild myControlChild in this.ParentDataList.SelectedItems) {
                        if (myControlChild == this) {
                            bol_ = true;
                            break;
                        }
                    }

                    try {
                        if (bol_) {
                            foreach (MyControlChild myControlChild in this.ParentDataList.SelectedItems) {
                                if (!myControlChild.AppID.EndsWith("000")) { //管理员
                                    WinSrv.ItemMove(myControlChild.AppID, item_parent_);
                                    // Written on this card's label for each moved contact in the
                                    // batch.
                                    this.DbItemManDept.Text = haspItem4Remark.Text;

                                    // This path tests bol_IsToplevel instead of the node text used
                                    // by the cmsUser menu.
                                    if (!item_.bol_IsToplevel && item_.NodeID != item_parent_) { //移除 , 若在全部栏目中不移除
                                        // Removes the card both through ParentDataList.Remove and
                                        // from Items, as the delete path does.
                                        this.ParentDataList.Remove(myControlChild);
                                        this.ParentDataList.Items.Remove(myControlChild);

                                        var Tables = this.ParentDataList.BindTable;
                                        // Accepts pending changes on the bound table after each
                                        // removal in the batch.
                                        Tables.AcceptChanges();

                                        var child_ = myControlChild as PageUserChild;
                                        // EnveType is raised on the removed card itself, not on
                                        // this one, so each card's subscribers hear about their
                                        // own removal.
                                        if (null != child_ && null != child_.EnveType) { child_.EnveType(child_, e); }
                                    }
                                }
                            }
                        } else {
                            // A "000" ID ends the single move with no message.
                            if (this.AppID.EndsWith("000")) return; //管理员

                            WinSrv.ItemMove(this.AppID, item_parent_);
                            this.DbItemManDept.Text = haspItem4Remark.Text;

                            // A top-level node keeps the card. So does a move into the node being
                            // shown.
                            if (!item_.bol_IsToplevel && item_.NodeID != item_parent_) { //移除 , 若在全部栏目中不移除
                                this.ParentDataList.Remove(this);
                                this.ParentDataList.Items.Remove(this);

                                var Tables = this.ParentDataList.BindTable;
                                Tables.AcceptChanges();

                                if (null != this.EnveType) { this.EnveType(this, e); }
                            }
                        }
                    } catch (Exception ex) {
                        // The exception's type GUID is passed as the box's first argument,
                        // together with the message and stack trace.
                        MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.StackTrace, false);
                    }
                }
            }
        }


        /// <summary>
        /// A left click opens cmsOperator at the cursor, 10 pixels lower. cmsOperator is also this
        /// control's ContextMenuStrip, so a right click anywhere on the card opens it too.
        /// </summary>
        private void bEdit_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
            // The menu appears at the cursor's screen position, offset 10 pixels down, so it opens
            // just below the icon.
            if (e.Button == MouseButtons.Left) {
                cmsOperator.Visible = true;
                int x = System.Windows.Forms.Control.MousePosition.X;
                int y = System.Windows.Forms.Control.MousePosition.Y;
                cmsOperator.Show(x, y + 10);
                return;
            }

            // Any button other than left only sets the menu hidden.
            cmsOperator.Visible = false;
        }

        private void cmsOperator_Opening(object sender, System.ComponentModel.CancelEventArgs e) {
            // Trimmed, so a label holding only spaces counts as empty and disables its send item.
            var p1 = string.IsNullOrEmpty(DbItemManMobi.Text.Trim());
            var p2 = string.IsNullOrEmpty(DbItemManMail.Text.Trim());
            if (p1)
                this.tsmSendPhone.Enabled = false;
            if (p2) {
                tsmSendMail.Enabled = false;
            }
            // Non-administrators lose edit, delete and transfer. Sending SMS and mail depends only
            // on the contact's data.
            if (!WinSrv.SessionAdmin) {
                tsmEdit.Enabled = false;
                tsmDel.Enabled = false;
                tsmTransferDept.Enabled = false;
            }
            if (AppID.EndsWith("000")) { //若是 管理员
                tsmDel.Enabled = false;
                tsmTransferDept.Enabled = false;
            }
        }

        /// <summary>
        /// Each item reuses the matching button or link handler, called with null sender and args.
        /// </summary>
        private void cmsOperator_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e) {
            if (e.ClickedItem == this.tsmTransferDept) {
                bDept_Click(null, null);
            } else if (e.ClickedItem == this.tsmSendPhone) {
                bSendMobi_Click(null, null);
            } else if (e.ClickedItem == this.tsmSendMail) {
                bSendMail_Click(null, null);
            } else if (e.ClickedItem == this.tsmEdit) {
                // Edit goes through the name-link handler. It does nothing while cmsUser is
                // visible or when Tag holds no DataRow.
                DbItemName_LinkClicked(null, null);
            } else if (e.ClickedItem == this.tsmDel) {
                // Admin rights are checked again at click time, apart from the Opening state.
                if (!WinSrv.SessionAdmin) {
                    this.NotifyBoxShow("", "仅管理员能删除员工", false);
                    return;
                }

                // A cancelled confirmation leaves everything as it was.
                if (this.NotifyBoxShow("", "确定删除选定的用户?", true) == DialogResult.OK) {
                    // The "000" check comes after the confirmation, so the user confirms before
                    // being told.
                    if (this.AppID.EndsWith("000")) {
                        this.NotifyBoxShow("", "管理员不能被删除.", false);
                        return;
                    }

                    // The server delete, user close and cache flag run before the card leaves the
                    // list and EnveType is raised.
                    WinSrv.ItemDelete(this.AppID);
                    WinSrv.GodUserClose(this.AppID); //删除员工时关闭用户
                    WinSrv.ItemCacheUpdate(this.AppID, "item_del", "1");

                    // The card leaves the list only after the server calls have returned. An
                    // exception there propagates, since this path has no try block.
                    this.ParentDataList.Remove(this);
                    this.ParentDataList.Items.Remove(this);

                    var Tables = this.ParentDataList.BindTable;
                    // Accepts pending changes on the bound table so the removal is committed
                    // before EnveType subscribers run.
                    Tables.AcceptChanges();

                    if (null != this.EnveType) { this.EnveType(this, e); }
                }
            }
        }

        private void myPanel1_MouseLeave(object sender, EventArgs e) {
            // The pause and the rectangle test are needed because every child label forwards its
            // MouseLeave here. Moving from the panel onto a label raises a leave while the cursor
            // is still inside the panel, so bEdit stays visible. It is hidden only once the cursor
            // is really outside the panel's screen rectangle.
            System.Threading.Thread.Sleep(10);

            // RectangleToScreen puts the panel's client area in screen coordinates, the same space
            // as Control.MousePosition, so the two can be compared.
            if (!myPanel1.RectangleToScreen(myPanel1.ClientRectangle).Contains(System.Windows.Forms.Control.MousePosition)) {
                this.bEdit.Visible = false;
            } else {
                this.bEdit.Visible = true;
            }

            // This raises the card's own MouseLeave after the bEdit state is set.
            base.OnMouseLeave(e);
        }

        /// <summary>
        /// Shared MouseEnter for the panel and all its labels, so hovering anywhere on the card
        /// shows the edit icon.
        /// </summary>
        private void myPanel1_MouseEnter(object sender, EventArgs e) {
            this.bEdit.Visible = true;
        }

        /// <summary>
        /// bEdit is a child of myPanel1, so entering it raises the panel's MouseLeave. This handler
        /// keeps the icon visible.
        /// </summary>
        private void bEdit_MouseEnter(object sender, EventArgs e) {
            this.bEdit.Visible = true;
        }

        /// <summary>
        /// Panel clicks are passed on as the card's own MouseDown, in the same way label clicks
        /// are.
        /// </summary>
        private void myPanel1_MouseDown(object sender, MouseEventArgs e) {
            this.OnMouseDown(e);
        }

        /// <summary>
        /// The components container is disposed first, then the base control releases the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the 300 by 300 card. Every label forwards MouseDown, MouseEnter and MouseLeave to
        /// the card handlers, so the whole surface acts as one control. DbItemName sits in myPanel2
        /// and is docked left. cmsOperator is set as the card's context menu, and the mail, SMS,
        /// department and edit icons start hidden.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageUserChild));
            this.DbItemPhoto = new MyPictureBox();
            this.bSendQq = new MyPictureBox();
            this.bSendMail = new MyPictureBox();
            this.bSendMobi = new MyPictureBox();
            this.DbItemID = new MyLabel();
            this.DbItemManDept = new MyLabel();
            this.DbItemName = new MyLinkLabel();
            this.myLabel8 = new MyLabel();
            this.DbItemManQq = new MyLabel();
            this.myLabel7 = new MyLabel();
            this.DbItemManMail = new MyLabel();
            this.myLabel1 = new MyLabel();
            this.DbItemManJob = new MyLabel();
            this.lDbItemFax = new MyLabel();
            this.DbItemManMobi = new MyLabel();
            this.lDbItemMobi = new MyLabel();
            this.DbItemManTel = new MyLabel();
            this.lDbItemTel = new MyLabel();
            this.cmsUser = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsUserOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsUserDel = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsUserMove = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsUserMail = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsUserSms = new System.Windows.Forms.ToolStripMenuItem();
            this.imageManPhoto = new System.Windows.Forms.ImageList(this.components);
            this.myPanel1 = new MyPanel();
            this.myPanel2 = new MyPanel();
            this.bEdit = new MyPictureBox();
            this.bDept = new MyPictureBox();
            this.cmsOperator = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDel = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTransferDept = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSendPhone = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSendMail = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.DbItemPhoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSendQq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSendMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSendMobi)).BeginInit();
            this.cmsUser.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.myPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bDept)).BeginInit();
            this.cmsOperator.SuspendLayout();
            this.SuspendLayout();
            // DbItemPhoto
            this.DbItemPhoto.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.DbItemPhoto.CanReadOnly = true;
            this.DbItemPhoto.FilePath = null;
            this.DbItemPhoto.Image = global::Soldevex.Note.Properties.Resources.Hao062;
            this.DbItemPhoto.Location = new System.Drawing.Point(15, 10);
            this.DbItemPhoto.Margin = new System.Windows.Forms.Padding(4);
            this.DbItemPhoto.MouseDownImage = null;
            this.DbItemPhoto.MouseEnterImage = null;
            this.DbItemPhoto.Name = "DbItemPhoto";
            this.DbItemPhoto.Size = new System.Drawing.Size(75, 75);
            this.DbItemPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.DbItemPhoto.TabIndex = 360;
            this.DbItemPhoto.TabStop = false;
            this.DbItemPhoto.ThumbFilePath = null;
            this.DbItemPhoto.TransparentColor = System.Drawing.Color.Transparent;
            // bSendQq
            this.bSendQq.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.bSendQq.CanReadOnly = true;
            this.bSendQq.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bSendQq.FilePath = null;
            this.bSendQq.Location = new System.Drawing.Point(244, 256);
            this.bSendQq.Margin = new System.Windows.Forms.Padding(4);
            this.bSendQq.MouseDownImage = null;
            this.bSendQq.MouseEnterImage = null;
            this.bSendQq.Name = "bSendQq";
            this.bSendQq.Size = new System.Drawing.Size(36, 27);
            this.bSendQq.TabIndex = 359;
            this.bSendQq.TabStop = false;
            this.bSendQq.ThumbFilePath = null;
            this.bSendQq.TransparentColor = System.Drawing.Color.Transparent;
            this.bSendQq.Click += new System.EventHandler(this.bSendQq_Click);
            // bSendMail
            this.bSendMail.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.bSendMail.CanReadOnly = true;
            this.bSendMail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bSendMail.FilePath = null;
            this.bSendMail.Image = ((System.Drawing.Image)(resources.GetObject("bSendMail.Image")));
            this.bSendMail.Location = new System.Drawing.Point(255, 214);
            this.bSendMail.Margin = new System.Windows.Forms.Padding(4);
            this.bSendMail.MouseDownImage = null;
            this.bSendMail.MouseEnterImage = null;
            this.bSendMail.Name = "bSendMail";
            this.bSendMail.Size = new System.Drawing.Size(16, 16);
            this.bSendMail.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.bSendMail.TabIndex = 358;
            this.bSendMail.TabStop = false;
            this.bSendMail.ThumbFilePath = null;
            this.bSendMail.TransparentColor = System.Drawing.Color.Transparent;
            this.bSendMail.Visible = false;
            this.bSendMail.Click += new System.EventHandler(this.bSendMail_Click);
            // bSendMobi
            this.bSendMobi.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.bSendMobi.CanReadOnly = true;
            this.bSendMobi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bSendMobi.FilePath = null;
            this.bSendMobi.Image = ((System.Drawing.Image)(resources.GetObject("bSendMobi.Image")));
            this.bSendMobi.Location = new System.Drawing.Point(255, 156);
            this.bSendMobi.Margin = new System.Windows.Forms.Padding(4);
            this.bSendMobi.MouseDownImage = null;
            this.bSendMobi.MouseEnterImage = null;
            this.bSendMobi.Name = "bSendMobi";
            this.bSendMobi.Size = new System.Drawing.Size(16, 16);
            this.bSendMobi.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.bSendMobi.TabIndex = 357;
            this.bSendMobi.TabStop = false;
            this.bSendMobi.ThumbFilePath = null;
            this.bSendMobi.TransparentColor = System.Drawing.Color.Transparent;
            this.bSendMobi.Visible = false;
            this.bSendMobi.Click += new System.EventHandler(this.bSendMobi_Click);
            // DbItemID
            this.DbItemID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.DbItemID.CanReadOnly = true;
            this.DbItemID.ForeColor = System.Drawing.Color.Black;
            this.DbItemID.Location = new System.Drawing.Point(106, 56);
            this.DbItemID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.DbItemID.Name = "DbItemID";
            this.DbItemID.Size = new System.Drawing.Size(164, 18);
            this.DbItemID.TabIndex = 356;
            this.DbItemID.Text = "*";
            this.DbItemID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DbItemID.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pItemChild_MouseDown);
            this.DbItemID.MouseEnter += new System.EventHandler(this.myPanel1_MouseEnter);
            this.DbItemID.MouseLeave += new System.EventHandler(this.myPanel1_MouseLeave);
            // DbItemManDept
            this.DbItemManDept.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.DbItemManDept.AutoEllipsis = true;
            this.DbItemManDept.CanReadOnly = true;
            this.DbItemManDept.ForeColor = System.Drawing.Color.Black;
            this.DbItemManDept.Location = new System.Drawing.Point(88, 93);
            this.DbItemManDept.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.DbItemManDept.Name = "DbItemManDept";
            this.DbItemManDept.Size = new System.Drawing.Size(180, 18);
            this.DbItemManDept.TabIndex = 15;
            this.DbItemManDept.Text = "*";
            this.DbItemManDept.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pItemChild_MouseDown);
            this.DbItemManDept.MouseEnter += new System.EventHandler(this.myPanel1_MouseEnter);
            this.DbItemManDept.MouseLeave += new System.EventHandler(this.myPanel1_MouseLeave);
            // DbItemName
            this.DbItemName.AutoEllipsis = true;
            this.DbItemName.AutoSize = true;
            this.DbItemName.CanReadOnly = true;
            this.DbItemName.Dock = System.Windows.Forms.DockStyle.Left;
            this.DbItemName.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DbItemName.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.DbItemName.LinkColor = System.Drawing.Color.Black;
            this.DbItemName.Location = new System.Drawing.Point(0, 0);
            this.DbItemName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.DbItemName.Name = "DbItemName";
            this.DbItemName.Size = new System.Drawing.Size(76, 22);
            this.DbItemName.TabIndex = 218;
            this.DbItemName.TabStop = true;
            this.DbItemName.Text = "无主题";
            this.DbItemName.VisitedLinkColor = System.Drawing.Color.Black;
            this.DbItemName.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DbItemName_LinkClicked);
            // myLabel8
            this.myLabel8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.myLabel8.AutoSize = true;
            this.myLabel8.CanReadOnly = true;
            this.myLabel8.ForeColor = System.Drawing.Color.Gray;
            this.myLabel8.Location = new System.Drawing.Point(15, 93);
            this.myLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.Size = new System.Drawing.Size(62, 18);
            this.myLabel8.TabIndex = 14;
            this.myLabel8.Text = "部门：";
            this.myLabel8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pItemChild_MouseDown);
            this.myLabel8.MouseEnter += new System.EventHandler(this.myPanel1_MouseEnter);
            this.myLabel8.MouseLeave += new System.EventHandler(this.myPanel1_MouseLeave);
            // DbItemManQq
            this.DbItemManQq.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.DbItemManQq.AutoEllipsis = true;
            this.DbItemManQq.CanReadOnly = true;
            this.DbItemManQq.ForeColor = System.Drawing.Color.Black;
            this.DbItemManQq.Location = new System.Drawing.Point(88, 264);
            this.DbItemManQq.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.DbItemManQq.Name = "DbItemManQq";
            this.DbItemManQq.Size = new System.Drawing.Size(158, 18);
            this.DbItemManQq.TabIndex = 13;
            this.DbItemManQq.Text = "123456789";
            this.DbItemManQq.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pItemChild_MouseDown);
            this.DbItemManQq.MouseEnter += new System.EventHandler(this.myPanel1_MouseEnter);
            this.DbItemManQq.MouseLeave += new System.EventHandler(this.myPanel1_MouseLeave);
            // myLabel7
            this.myLabel7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.myLabel7.AutoSize = true;
            this.myLabel7.CanReadOnly = true;
            this.myLabel7.ForeColor = System.Drawing.Color.Gray;
            this.myLabel7.Location = new System.Drawing.Point(15, 266);
            this.myLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.Size = new System.Drawing.Size(62, 18);
            this.myLabel7.TabIndex = 12;
            this.myLabel7.Text = "QQ号：";
            this.myLabel7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pItemChild_MouseDown);
            this.myLabel7.MouseEnter += new System.EventHandler(this.myPanel1_MouseEnter);
            this.myLabel7.MouseLeave += new System.EventHandler(this.myPanel1_MouseLeave);
            // DbItemManMail
            this.DbItemManMail.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.DbItemManMail.AutoEllipsis = true;
            this.DbItemManMail.CanReadOnly = true;
            this.DbItemManMail.ForeColor = System.Drawing.Color.Black;
            this.DbItemManMail.Location = new System.Drawing.Point(88, 230);
            this.DbItemManMail.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.DbItemManMail.Name = "DbItemManMail";
            this.DbItemManMail.Size = new System.Drawing.Size(158, 18);
            this.DbItemManMail.TabIndex = 10;
            this.DbItemManMail.Text = "*";
            this.DbItemManMail.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pItemChild_MouseDown);
            this.DbItemManMail.MouseEnter += new System.EventHandler(this.myPanel1_MouseEnter);
            this.DbItemManMail.MouseLeave += new System.EventHandler(this.myPanel1_MouseLeave);
            // myLabel1
            this.myLabel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.myLabel1.AutoSize = true;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.ForeColor = System.Drawing.Color.Gray;
            this.myLabel1.Location = new System.Drawing.Point(15, 231);
            this.myLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(62, 18);
            this.myLabel1.TabIndex = 9;
            this.myLabel1.Text = "邮件：";
            this.myLabel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pItemChild_MouseDown);
            this.myLabel1.MouseEnter += new System.EventHandler(this.myPanel1_MouseEnter);
            this.myLabel1.MouseLeave += new System.EventHandler(this.myPanel1_MouseLeave);
            // DbItemManJob
            this.DbItemManJob.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.DbItemManJob.AutoEllipsis = true;
            this.DbItemManJob.CanReadOnly = true;
            this.DbItemManJob.ForeColor = System.Drawing.Color.Black;
            this.DbItemManJob.Location = new System.Drawing.Point(88, 128);
            this.DbItemManJob.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.DbItemManJob.Name = "DbItemManJob";
            this.DbItemManJob.Size = new System.Drawing.Size(180, 18);
            this.DbItemManJob.TabIndex = 8;
            this.DbItemManJob.Text = "*";
            this.DbItemManJob.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pItemChild_MouseDown);
            this.DbItemManJob.MouseEnter += new System.EventHandler(this.myPanel1_MouseEnter);
            this.DbItemManJob.MouseLeave += new System.EventHandler(this.myPanel1_MouseLeave);
            // lDbItemFax
            this.lDbItemFax.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lDbItemFax.AutoSize = true;
            this.lDbItemFax.CanReadOnly = true;
            this.lDbItemFax.ForeColor = System.Drawing.Color.Gray;
            this.lDbItemFax.Location = new System.Drawing.Point(15, 128);
            this.lDbItemFax.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lDbItemFax.Name = "lDbItemFax";
            this.lDbItemFax.Size = new System.Drawing.Size(62, 18);
            this.lDbItemFax.TabIndex = 7;
            this.lDbItemFax.Text = "职务：";
            this.lDbItemFax.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pItemChild_MouseDown);
            this.lDbItemFax.MouseEnter += new System.EventHandler(this.myPanel1_MouseEnter);
            this.lDbItemFax.MouseLeave += new System.EventHandler(this.myPanel1_MouseLeave);
            // DbItemManMobi
            this.DbItemManMobi.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.DbItemManMobi.AutoEllipsis = true;
            this.DbItemManMobi.CanReadOnly = true;
            this.DbItemManMobi.ForeColor = System.Drawing.Color.Black;
            this.DbItemManMobi.Location = new System.Drawing.Point(88, 162);
            this.DbItemManMobi.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.DbItemManMobi.Name = "DbItemManMobi";
            this.DbItemManMobi.Size = new System.Drawing.Size(158, 18);
            this.DbItemManMobi.TabIndex = 6;
            this.DbItemManMobi.Text = "*";
            this.DbItemManMobi.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pItemChild_MouseDown);
            this.DbItemManMobi.MouseEnter += new System.EventHandler(this.myPanel1_MouseEnter);
            this.DbItemManMobi.MouseLeave += new System.EventHandler(this.myPanel1_MouseLeave);
            // lDbItemMobi
            this.lDbItemMobi.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lDbItemMobi.AutoSize = true;
            this.lDbItemMobi.CanReadOnly = true;
            this.lDbItemMobi.ForeColor = System.Drawing.Color.Gray;
            this.lDbItemMobi.Location = new System.Drawing.Point(15, 162);
            this.lDbItemMobi.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lDbItemMobi.Name = "lDbItemMobi";
            this.lDbItemMobi.Size = new System.Drawing.Size(62, 18);
            this.lDbItemMobi.TabIndex = 5;
            this.lDbItemMobi.Text = "手机：";
            this.lDbItemMobi.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pItemChild_MouseDown);
            this.lDbItemMobi.MouseEnter += new System.EventHandler(this.myPanel1_MouseEnter);
            this.lDbItemMobi.MouseLeave += new System.EventHandler(this.myPanel1_MouseLeave);
            // DbItemManTel
            this.DbItemManTel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.DbItemManTel.AutoEllipsis = true;
            this.DbItemManTel.CanReadOnly = true;
            this.DbItemManTel.ForeColor = System.Drawing.Color.Black;
            this.DbItemManTel.Location = new System.Drawing.Point(88, 195);
            this.DbItemManTel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.DbItemManTel.Name = "DbItemManTel";
            this.DbItemManTel.Size = new System.Drawing.Size(158, 18);
            this.DbItemManTel.TabIndex = 4;
            this.DbItemManTel.Text = "*";
            this.DbItemManTel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pItemChild_MouseDown);
            this.DbItemManTel.MouseEnter += new System.EventHandler(this.myPanel1_MouseEnter);
            this.DbItemManTel.MouseLeave += new System.EventHandler(this.myPanel1_MouseLeave);
            // lDbItemTel
            this.lDbItemTel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lDbItemTel.AutoSize = true;
            this.lDbItemTel.CanReadOnly = true;
            this.lDbItemTel.ForeColor = System.Drawing.Color.Gray;
            this.lDbItemTel.Location = new System.Drawing.Point(15, 196);
            this.lDbItemTel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lDbItemTel.Name = "lDbItemTel";
            this.lDbItemTel.Size = new System.Drawing.Size(62, 18);
            this.lDbItemTel.TabIndex = 3;
            this.lDbItemTel.Text = "电话：";
            this.lDbItemTel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pItemChild_MouseDown);
            this.lDbItemTel.MouseEnter += new System.EventHandler(this.myPanel1_MouseEnter);
            this.lDbItemTel.MouseLeave += new System.EventHandler(this.myPanel1_MouseLeave);
            // cmsUser
            this.cmsUser.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.cmsUser.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsUserOpen,
            this.cmsUserDel,
            this.cmsUserMove,
            this.toolStripSeparator1,
            this.cmsUserMail,
            this.cmsUserSms});
            this.cmsUser.Name = "cmsNote";
            this.cmsUser.Size = new System.Drawing.Size(178, 160);
            this.cmsUser.Opening += new System.ComponentModel.CancelEventHandler(this.cmsUser_Opening);
            this.cmsUser.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmsUser_ItemClicked);
            // cmsUserOpen
            this.cmsUserOpen.Name = "cmsUserOpen";
            this.cmsUserOpen.Size = new System.Drawing.Size(177, 30);
            this.cmsUserOpen.Text = "打开员工";
            // cmsUserDel
            this.cmsUserDel.Name = "cmsUserDel";
            this.cmsUserDel.Size = new System.Drawing.Size(177, 30);
            this.cmsUserDel.Text = "删除员工";
            // cmsUserMove
            this.cmsUserMove.Name = "cmsUserMove";
            this.cmsUserMove.Size = new System.Drawing.Size(177, 30);
            this.cmsUserMove.Text = "移至部门...";
            // toolStripSeparator1
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(174, 6);
            // cmsUserMail
            this.cmsUserMail.Name = "cmsUserMail";
            this.cmsUserMail.Size = new System.Drawing.Size(177, 30);
            this.cmsUserMail.Text = "发送邮件";
            // cmsUserSms
            this.cmsUserSms.Name = "cmsUserSms";
            this.cmsUserSms.Size = new System.Drawing.Size(177, 30);
            this.cmsUserSms.Text = "发送短信";
            // imageManPhoto
            this.imageManPhoto.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageManPhoto.ImageStream")));
            this.imageManPhoto.TransparentColor = System.Drawing.Color.Transparent;
            this.imageManPhoto.Images.SetKeyName(0, "Hao062.png");
            // myPanel1
            this.myPanel1.BackColor = System.Drawing.Color.Transparent;
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.myPanel1.Controls.Add(this.myPanel2);
            this.myPanel1.Controls.Add(this.bEdit);
            this.myPanel1.Controls.Add(this.bDept);
            this.myPanel1.Controls.Add(this.DbItemPhoto);
            this.myPanel1.Controls.Add(this.bSendQq);
            this.myPanel1.Controls.Add(this.lDbItemTel);
            this.myPanel1.Controls.Add(this.bSendMail);
            this.myPanel1.Controls.Add(this.DbItemManTel);
            this.myPanel1.Controls.Add(this.bSendMobi);
            this.myPanel1.Controls.Add(this.lDbItemMobi);
            this.myPanel1.Controls.Add(this.DbItemID);
            this.myPanel1.Controls.Add(this.DbItemManMobi);
            this.myPanel1.Controls.Add(this.lDbItemFax);
            this.myPanel1.Controls.Add(this.DbItemManDept);
            this.myPanel1.Controls.Add(this.DbItemManJob);
            this.myPanel1.Controls.Add(this.myLabel1);
            this.myPanel1.Controls.Add(this.myLabel8);
            this.myPanel1.Controls.Add(this.DbItemManMail);
            this.myPanel1.Controls.Add(this.DbItemManQq);
            this.myPanel1.Controls.Add(this.myLabel7);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(300, 300);
            this.myPanel1.TabIndex = 220;
            this.myPanel1.TransparentColor = System.Drawing.Color.White;
            this.myPanel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPanel1_MouseDown);
            this.myPanel1.MouseEnter += new System.EventHandler(this.myPanel1_MouseEnter);
            this.myPanel1.MouseLeave += new System.EventHandler(this.myPanel1_MouseLeave);
            // myPanel2
            this.myPanel2.BorderColor = System.Drawing.Color.White;
            this.myPanel2.Controls.Add(this.DbItemName);
            this.myPanel2.Location = new System.Drawing.Point(92, 10);
            this.myPanel2.Margin = new System.Windows.Forms.Padding(4);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel2.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(162, 26);
            this.myPanel2.TabIndex = 363;
            this.myPanel2.TransparentColor = System.Drawing.Color.Transparent;
            // bEdit
            this.bEdit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.bEdit.CanReadOnly = true;
            this.bEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bEdit.FilePath = null;
            this.bEdit.Image = ((System.Drawing.Image)(resources.GetObject("bEdit.Image")));
            this.bEdit.Location = new System.Drawing.Point(262, 10);
            this.bEdit.Margin = new System.Windows.Forms.Padding(4);
            this.bEdit.MouseDownImage = null;
            this.bEdit.MouseEnterImage = null;
            this.bEdit.Name = "bEdit";
            this.bEdit.Size = new System.Drawing.Size(16, 16);
            this.bEdit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.bEdit.TabIndex = 362;
            this.bEdit.TabStop = false;
            this.bEdit.ThumbFilePath = null;
            this.bEdit.TransparentColor = System.Drawing.Color.Transparent;
            this.bEdit.Visible = false;
            this.bEdit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bEdit_MouseDown);
            this.bEdit.MouseEnter += new System.EventHandler(this.bEdit_MouseEnter);
            // bDept
            this.bDept.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.bDept.CanReadOnly = true;
            this.bDept.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bDept.FilePath = null;
            this.bDept.Image = ((System.Drawing.Image)(resources.GetObject("bDept.Image")));
            this.bDept.Location = new System.Drawing.Point(255, 87);
            this.bDept.Margin = new System.Windows.Forms.Padding(4);
            this.bDept.MouseDownImage = null;
            this.bDept.MouseEnterImage = null;
            this.bDept.Name = "bDept";
            this.bDept.Size = new System.Drawing.Size(16, 16);
            this.bDept.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.bDept.TabIndex = 361;
            this.bDept.TabStop = false;
            this.bDept.ThumbFilePath = null;
            this.bDept.TransparentColor = System.Drawing.Color.Transparent;
            this.bDept.Visible = false;
            this.bDept.Click += new System.EventHandler(this.bDept_Click);
            // cmsOperator
            this.cmsOperator.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.cmsOperator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmEdit,
            this.tsmDel,
            this.tsmTransferDept,
            this.tsmSendPhone,
            this.tsmSendMail});
            this.cmsOperator.Name = "cmsOperator";
            this.cmsOperator.Size = new System.Drawing.Size(166, 154);
            this.cmsOperator.Opening += new System.ComponentModel.CancelEventHandler(this.cmsOperator_Opening);
            this.cmsOperator.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmsOperator_ItemClicked);
            // tsmEdit
            this.tsmEdit.Image = ((System.Drawing.Image)(resources.GetObject("tsmEdit.Image")));
            this.tsmEdit.Name = "tsmEdit";
            this.tsmEdit.Size = new System.Drawing.Size(165, 30);
            this.tsmEdit.Text = "编辑";
            // tsmDel
            this.tsmDel.Image = global::Soldevex.Note.Properties.Resources.delete1;
            this.tsmDel.Name = "tsmDel";
            this.tsmDel.Size = new System.Drawing.Size(165, 30);
            this.tsmDel.Text = "删除";
            // tsmTransferDept
            this.tsmTransferDept.Image = ((System.Drawing.Image)(resources.GetObject("tsmTransferDept.Image")));
            this.tsmTransferDept.Name = "tsmTransferDept";
            this.tsmTransferDept.Size = new System.Drawing.Size(165, 30);
            this.tsmTransferDept.Text = "转移部门";
            // tsmSendPhone
            this.tsmSendPhone.Image = ((System.Drawing.Image)(resources.GetObject("tsmSendPhone.Image")));
            this.tsmSendPhone.Name = "tsmSendPhone";
            this.tsmSendPhone.Size = new System.Drawing.Size(165, 30);
            this.tsmSendPhone.Text = "发送短信";
            // tsmSendMail
            this.tsmSendMail.Image = ((System.Drawing.Image)(resources.GetObject("tsmSendMail.Image")));
            this.tsmSendMail.Name = "tsmSendMail";
            this.tsmSendMail.Size = new System.Drawing.Size(165, 30);
            this.tsmSendMail.Text = "发送邮件";
            // PageUserChild
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ContextMenuStrip = this.cmsOperator;
            this.Controls.Add(this.myPanel1);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "PageUserChild";
            this.SelectedColor = System.Drawing.Color.FromArgb(228, 240, 252);
            this.Size = new System.Drawing.Size(300, 300);
            ((System.ComponentModel.ISupportInitialize)(this.DbItemPhoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSendQq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSendMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSendMobi)).EndInit();
            this.cmsUser.ResumeLayout(false);
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bDept)).EndInit();
            this.cmsOperator.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
