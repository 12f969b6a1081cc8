/*
 * Builds and maintains an item's detail view from the tables of the inherited AppDataSet.
 * LoadDotoAndFollowRecordFun splits the aop_itemnote rows into note cards (PageCustNote2) and
 * reminder rows (SingleTodoCtrl). Two update callbacks move an entry between those lists when its
 * state changes, and the reminder count is kept in mylab_ShowDotoList.Tag. AddFiled and AddContart
 * show the item's parent folder, owners, tags, type columns, text fields and contact cards, while
 * AgainLoadCustomerKey rebuilds only the type columns. Changes to the rating, parent or main owner
 * are written back through WinSrv.ItemDataSet or the save menu handler, and the remaining handlers
 * switch edit styling and react to layout, hover and child-control changes.
 */
namespace Soldevex.Note
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Soldevex.PendingItems;
    using Soldevex.Win;
    using Soldevex.Common;
    using Soldevex.Note.Properties;
    public partial class MyTableUserControl : MyControl
    {
        private void STC_OnUpdateScrollBody(TodoModel TM, Control Ctrl)
        {
            DataRow item = base.AppDataSet.Tables["aop_itemnote"].Select("item_id = '" + TM.strItemID + "'", "")[0];
            item["item_name"] = TM.strTitle;
            item["item_body"] = TM.strContent;
            item["item_root"] = base.AppID;
            item["item_no"] = 10;
            item["type1_type"] = "B12";
            item["item_own"] = WinSrv.SessionUserID;
            // item_lastdate and item_firstdate are both set to the current time on every update.
            item["item_lastdate"] = DateTime.Now;
            item["item_firstuser"] = WinSrv.SessionUserName;
            item["item_firstdate"] = DateTime.Now;
            // Setting item_warn to "0" takes the row out of the "item_warn = '1'" reminder set
            // that the lists are rebuilt from.
            item["item_warn"] = "0";
            // Only this state literal moves the entry from the reminder list to the note list. Any
            // other state edits the row and leaves the controls as they are.
            if (TM.strState == "非待办")
            {
                this.myPan_NoteDataList.Visible = true;
                // PCNMonthMaxObj is static on PageCustNote2 and is null after
                // LoadDotoAndFollowRecordFun resets it, so this call is skipped until a note has
                // set it. The date is read back from the item_lastdate stamped just above.
                if (PageCustNote2.PCNMonthMaxObj != null)
                {
                    DateTime dtTime = DateTime.Parse(item["item_lastdate"].ToString());
                    PageCustNote2.PCNMonthMaxObj.HidderMonth(dtTime);
                }
                PageCustNote2 note = new PageCustNote2(item, this.myPan_NoteDataList.Width);
                // Docked Top here, while cards created during a reload are docked Bottom.
                note.Dock = DockStyle.Top;
                note.Name = item["item_id"].ToString();
                note.Margin = new Padding(0);
                note.OnDeleteSingleTodo += new PageCustNote2.DeleteSingleTodo(this.PCN_OnDeleteSingleTodo);
                note.OnUpdateScrollBody += new PageCustNote2.UpdateScrollBody(this.PCN_OnUpdateScrollBody);
                note.OnGetParentWinFouce += new PageCustNote2.GetParentWinFouce(this.PCN_OnGetParentWinFouce);
                note.Submited += new EventHandler(this.PCN_Submited);
                this.myPan_NoteDataList.Controls.Add(note);
                this.myPan_NoteDataList.AutoSize = true;
                // The reminder control is removed and disposed here, so the caller must not use
                // Ctrl afterwards.
                this.mypan_DotoList.Controls.Remove(Ctrl);
                Ctrl.Dispose();
                // The Tag can hold an int or a string, because LoadDotoAndFollowRecordFun stores
                // item_warncount as a string, so it is parsed from ToString. For example, Tag "5"
                // becomes 4 and the label text is rebuilt from it.
                this.mylab_ShowDotoList.Tag = int.Parse(this.mylab_ShowDotoList.Tag.ToString()) - 1;
                this.mylab_ShowDotoList.Text = "共" + this.mylab_ShowDotoList.Tag + "条提醒";
            }
        }
        /// <summary>
        /// Note cards share the reminder rows' submit handler.
        /// </summary>
        private void PCN_Submited(object sender, EventArgs e)
        {
            this.STC_Submited(sender, e);
        }
        /// <summary>
        /// Rebuilds both lists from aop_itemnote. Rows without item_warn '1' become note cards,
        /// rows with it become reminder rows, and the body is then scrolled back to the top.
        /// </summary>
        private void LoadDotoAndFollowRecordFun()
        {
            // The load counter and the reminder count are reset, and the count stays 0 until the
            // first reminder row sets it.
            this.int_DotoLoadCount = 1;
            this.mylab_ShowDotoList.Tag = 0;
            // Walks backwards so that removing a control never shifts one that is still to be
            // visited. Each card is disposed after it is removed.
            for (int i = this.myPan_NoteDataList.Controls.Count - 1; i >= 0; i--)
            {
                Control ctrl = this.myPan_NoteDataList.Controls[i];
                this.myPan_NoteDataList.Controls.Remove(ctrl);
                ctrl.Dispose();
            }
            this.mypan_DotoList.Controls.Clear();
            // The static tracking objects on PageCustNote2 are cleared before any new card is
            // created.
            PageCustNote2.PCNMonthMaxObj = null;
            PageCustNote2.PCNFirstIndexObj = null;
            // A null item_warn also counts as not a reminder. Note rows are ordered newest first.
            DataRow[] rows = base.AppDataSet.Tables["aop_itemnote"].Select("item_warn <> '1' or item_warn is null", "item_lastdate desc");
            // The link is shown only when ten or more note rows exist.
            this.myLinkNote.Visible = rows.Length >= 10;
            for (int j = 0; j < rows.Length; j++)
            {
                string Db_key = rows[j]["item_id"].ToString();
                PageCustNote2 note = new PageCustNote2(rows[j], this.myPan_NoteDataList.Width);
                note.Dock = DockStyle.Bottom;
                note.Name = Db_key;
                note.OnGetParentWinFouce += new PageCustNote2.GetParentWinFouce(this.PCN_OnGetParentWinFouce);
                note.OnDeleteSingleTodo += new PageCustNote2.DeleteSingleTodo(this.PCN_OnDeleteSingleTodo);
                note.OnUpdateScrollBody += new PageCustNote2.UpdateScrollBody(this.PCN_OnUpdateScrollBody);
                note.Submited += new EventHandler(this.PCN_Submited);
                this.myPan_NoteDataList.Controls.Add(note);
            }
            // Reminder rows are ordered oldest first by item_lastdate.
            rows = base.AppDataSet.Tables["aop_itemnote"].Select("item_warn = '1'", "item_lastdate");
            for (int k = 0; k < rows.Length; k++)
            {
                string item_id = rows[k]["item_id"].ToString();
                string item_name = rows[k]["item_name"].ToString();
                // A blank name is replaced by text extracted from the body with a limit of 30.
                if (item_name.Trim() == "")
                {
                    item_name = CommonSrv.ExtractText(rows[k]["item_body"].ToString(), 30);
                }
                // item_warndate must parse as a date, or DateTime.Parse throws and the rebuild
                // stops part way.
                SingleTodoCtrl ctrl2 = new SingleTodoCtrl(item_id, item_name, DateTime.Parse(rows[k]["item_warndate"].ToString()));
                ctrl2.OnUpdateScrollBody += new SingleTodoCtrl.UpdateScrollBody(this.STC_OnUpdateScrollBody);
                ctrl2.OnDeleteSingleTodo += new SingleTodoCtrl.DeleteSingleTodo(this.STC_OnDeleteSingleTodo);
                ctrl2.Submited += new EventHandler(this.STC_Submited);
                ctrl2.Dock = DockStyle.Bottom;
                ctrl2.Name = item_id;
                this.mypan_DotoList.Controls.Add(ctrl2);
                // Only the first reminder added sizes the panel and sets the count. The count
                // comes from that row's item_warncount, not from rows.Length.
                if (this.mypan_DotoList.Controls.Count == 1)
                {
                    int warnCount = Convert.ToInt16(rows[k]["item_warncount"].ToString());
                    // The height is 26 pixels per visible row, capped at three rows. For example,
                    // item_warncount 5 gives a height of 78, and the label still reports 5.
                    warnCount = warnCount > 3 ? 3 : warnCount;
                    this.mypan_DotoList.AutoSize = false;
                    this.mypan_DotoList.Height = 0x1a * warnCount;
                    this.mylab_ShowDotoList.Text = "共" + rows[k]["item_warncount"].ToString() + "条提醒";
                    this.mylab_ShowDotoList.Tag = rows[k]["item_warncount"].ToString();
                }
                // strLastItemID is set only while it is empty and is not cleared here, so it keeps
                // the first reminder id seen since it was last emptied.
                if (this.strLastItemID == string.Empty)
                {
                    this.strLastItemID = item_id;
                }
            }
            // With no reminders, the panel sizes itself and the count goes back to 0.
            if (this.mypan_DotoList.Controls.Count == 0)
            {
                this.mypan_DotoList.AutoSize = true;
                this.mylab_ShowDotoList.Tag = 0;
            }
            // The label is disabled when the panel already shows every counted reminder. A count
            // of 2 gives 52 == 2 * 26, so the label is disabled; a count of 5 gives 78 != 130, so
            // it stays enabled.
            if (this.mypan_DotoList.Height == (int.Parse(this.mylab_ShowDotoList.Tag.ToString()) * 0x1a))
            {
                this.mylab_ShowDotoList.Enabled = false;
            }
            this.mypan_MainBody.AutoScrollPosition = new Point(0, 0);
        }

        /// <summary>
        /// Raised by a note card when its state changes. For the state literal checked here, the
        /// note becomes a reminder row; other states change nothing in this handler.
        /// </summary>
        private void PCN_OnUpdateScrollBody(TodoModel TM, Control Ctrl)
        {
            if (TM.strState == "进行中")
            {
                // An empty title falls back to the full content, without the text extraction used
                // during a reload.
                SingleTodoCtrl ctrl = new SingleTodoCtrl(TM.strItemID, (TM.strTitle == "") ? TM.strContent : TM.strTitle, TM.Time_Value);
                ctrl.Dock = DockStyle.Bottom;
                ctrl.Name = TM.strItemID;
                ctrl.OnUpdateScrollBody += new SingleTodoCtrl.UpdateScrollBody(this.STC_OnUpdateScrollBody);
                ctrl.OnDeleteSingleTodo += new SingleTodoCtrl.DeleteSingleTodo(this.STC_OnDeleteSingleTodo);
                ctrl.Submited += new EventHandler(this.STC_Submited);
                this.mypan_DotoList.Controls.Add(ctrl);
                // Mirrors the decrement in STC_OnUpdateScrollBody; for example, a count of 4
                // becomes 5.
                this.mylab_ShowDotoList.Tag = int.Parse(this.mylab_ShowDotoList.Tag.ToString()) + 1;
                this.mylab_ShowDotoList.Text = "共" + this.mylab_ShowDotoList.Tag + "条提醒";
                // The shared DotoParamesModel table is disposed and dropped whenever a reminder is
                // added this way.
                if (DotoParamesModel.DataTab_Doto != null)
                {
                    DotoParamesModel.DataTab_Doto.Dispose();
                    DotoParamesModel.DataTab_Doto = null;
                }
                // The note card is removed and disposed, so the caller must not use Ctrl
                // afterwards.
                this.myPan_NoteDataList.Controls.Remove(Ctrl);
                Ctrl.Dispose();
            }
        }

        /// <summary>
        /// Removes and disposes the card that asked to be deleted. Its aop_itemnote row is not
        /// touched here.
        /// </summary>
        private void PCN_OnDeleteSingleTodo(Control Ctrl)
        {
            this.myPan_NoteDataList.Controls.Remove(Ctrl);
            Ctrl.Dispose();
        }

        /// <summary>
        /// Returns focus to the note list when a card asks for it.
        /// </summary>
        private void PCN_OnGetParentWinFouce()
        {
            this.myPan_NoteDataList.Focus();
        }

        /// <summary>
        /// Fills the name, parent label, owner and tag links, type columns, text fields and audit
        /// labels from the first row of the loaded tables. Nothing happens when the data set has no
        /// tables or its first table is empty.
        /// </summary>
        public void AddFiled()
        {
            if ((base.AppDataSet.Tables.Count > 0) && (base.AppDataSet.Tables[0].Rows.Count > 0))
            {
                // lbName keeps the name in its Tag as well as showing it.
                this.lbName.Tag = this.lbName.Text = base.AppDataSet.Tables["aop_item"].Rows[0]["item_name"].ToString();
                string fatherIndex = base.AppDataSet.Tables[0].Rows[0]["item_parent"].ToString();
                this.myLabelParent.Text = "转移至...";
                // First choice is the stored parent, provided it is a non-deleted B21 item in the
                // shared item cache.
                DataRow[] dataRows = WinSrv.ItemCache.Tables["aop_item"].Select("type1_type  ='B21'  AND item_del='0' AND item_id = '" + fatherIndex + "'");
                if (dataRows.Length > 0)
                {
                    this.myLabelParent.Text = dataRows[0]["item_name"].ToString();
                }
                else
                {
                    // Otherwise the parent comes from type1_dir of the item's B22 type record, and
                    // foundRows[0] requires that record to exist.
                    string parentId = "";
                    string myFolderType = base.AppDataSet.Tables[0].Rows[0]["item_type"].ToString();
                    DataTable dirTab = WinSrv.ItemTypeGet("B22").Tables[0];
                    DataRow[] foundRows = dirTab.Select("type1_id='" + myFolderType + "'");
                    parentId = foundRows[0]["type1_dir"].ToString();
                    dataRows = WinSrv.ItemCache.Tables["aop_item"].Select("type1_type in ('B21','B20')   AND item_del='0' AND item_id = '" + parentId + "'");
                    // If that directory is not a live B21 or B20 item, the B21 item with the
                    // lowest item_no is used instead.
                    if (dataRows.Length <= 0)
                    {
                        dataRows = WinSrv.ItemCache.Tables["aop_item"].Select("type1_type ='B21'", " item_no asc");
                        parentId = dataRows[0]["item_id"].ToString();
                    }
                    // The resolved parent is written into the row in memory only; nothing is saved
                    // here.
                    base.AppDataSet.Tables[0].Rows[0]["item_parent"] = parentId;
                    this.myLabelParent.Text = dataRows[0]["item_name"].ToString();
                }
                this.myPanelOwn.Controls.Clear();
                // One link label is created per owner and named by user id. Its Tag holds the
                // table name so that the shared click handler can tell owner links from tag links.
                foreach (DataRow row2 in base.AppDataSet.Tables["aop_itemowns"].Rows)
                {
                    string itemOwnName = row2["itemowns_username"].ToString();
                    MyLinkLabel label2 = new MyLinkLabel();
                    label2.AutoSize = true;
                    label2.TextAlign = ContentAlignment.TopLeft;
                    label2.LinkBehavior = LinkBehavior.HoverUnderline;
                    label2.Margin = new Padding(1, 6, 1, 0);
                    label2.Text = itemOwnName;
                    label2.Dock = DockStyle.Left;
                    label2.Tag = "aop_itemowns";
                    label2.Name = row2["itemowns_user"].ToString();
                    label2.LinkColor = Color.FromArgb(78, 0x63, 0x90);
                    label2.Click += new EventHandler(this.myLabelOwn_Click);
                    label2.Parent = this.myPanelOwn;
                    this.myPanelOwn.Controls.Add(label2);
                }
                // The add-owner control is placed back after the owner labels.
                this.myPanelOwn.Controls.Add(this.menuOwnAdd);
                this.myPanelTag.Controls.Clear();
                // Tag links follow the same pattern, with the Tag "aop_itemtags" and the tag id as
                // the name.
                foreach (DataRow row3 in base.AppDataSet.Tables["aop_itemtag"].Rows)
                {
                    string itemTag = row3["typetag_name"].ToString();
                    MyLinkLabel label3 = new MyLinkLabel();
                    label3.AutoSize = true;
                    label3.LinkBehavior = LinkBehavior.HoverUnderline;
                    label3.Margin = new Padding(1, 6, 1, 0);
                    label3.Text = itemTag;
                    label3.Tag = "aop_itemtags";
                    label3.Name = row3["itemtag_tag"].ToString();
                    label3.LinkColor = Color.FromArgb(78, 0x63, 0x90);
                    label3.Click += new EventHandler(this.myLabelOwn_Click);
                    label3.Parent = this.myPanelTag;
                    this.myPanelTag.Controls.Add(label3);
                }
                // mypict_CustTag is placed back after the tag labels.
                this.myPanelTag.Controls.Add(this.mypict_CustTag);
                string selMetohed = base.AppDataSet.Tables["aop_item"].Rows[0]["item_type"].ToString();
                try
                {
                    DataTableSrv typeColSrv = new DataTableSrv(WinSrv.ItemCache.Tables["aop_typecol"]);
                    // Only active system columns for the item's type are used, ordered by
                    // typecol_no.
                    DataTable tempTable = typeColSrv.Copy("typecol_type='" + selMetohed + "' and  typecol_sta='1' and  typecol_sys='1'", "typecol_no");
                    if (tempTable.Rows.Count > 0)
                    {
                        ResSrv.BuildTypeColForm(this, tempTable, this.panelProperty, true, 0x69, this.tbitemAddr.Width, true, base.AppDataSet.Tables["aop_item"], true);
                    }
                    // setReadOnly(true) runs even when the type has no columns. Any exception in
                    // this block is only shown in a message box, and the fields below are still
                    // filled.
                    this.setReadOnly(true);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                this.tbitemAddr.Text = base.AppDataSet.Tables["aop_item"].Rows[0]["item_addr"].ToString();
                this.tbitemBody.Text = base.AppDataSet.Tables["aop_item"].Rows[0]["item_body"].ToString();
                this.mylab_CreateMan.Text = "创建人：" + base.AppDataSet.Tables["aop_item"].Rows[0]["item_firstuser"].ToString();
                this.mylab_CreateTime.Text = "创建时间：" + base.AppDataSet.Tables["aop_item"].Rows[0]["item_firstdate"].ToString();
                this.mylab_UpdateMan.Text = "更新人员：" + base.AppDataSet.Tables["aop_item"].Rows[0]["item_lastuser"].ToString();
                this.mylab_UpdateTime.Text = "更新时间：" + base.AppDataSet.Tables["aop_item"].Rows[0]["item_lastdate"].ToString();
            }
        }

        /// <summary>
        /// Shows up to three contact cards from aop_itemman. Any exception is swallowed, which
        /// leaves whatever cards were already added.
        /// </summary>
        private void AddContart()
        {
            try
            {
                this.myDataListContract.Controls.Clear();
                int count = 3;
                // count is the smaller of 3 and the row count; for example, 5 rows give 3 cards.
                if (count > base.AppDataSet.Tables["aop_itemman"].Rows.Count)
                {
                    count = base.AppDataSet.Tables["aop_itemman"].Rows.Count;
                }
                for (int i = 0; i < count; i++)
                {
                    // Deleted rows are skipped but still use up one of the three slots.
                    if (base.AppDataSet.Tables["aop_itemman"].Rows[i].RowState !=DataRowState.Deleted)
                    {
                        // Each card keeps its DataRow in its Tag and is stretched to the list's
                        // width.
                        userControlItemCard card = new userControlItemCard(base.AppDataSet.Tables["aop_itemman"].Rows[i], false);
                        card.Dock = DockStyle.Bottom;
                        card.Tag = base.AppDataSet.Tables["aop_itemman"].Rows[i];
                        card.Size = new Size(this.myDataListContract.Size.Width, card.Size.Height);
                        card.OnDeleteSingleMan += new userControlItemCard.DeleteSingleMan(this.card_OnDeleteSingleMan);
                        card.OnUpdateSingleMan += new userControlItemCard.UpdateSingleMan(this.card_OnUpdateSingleMan);
                        this.myDataListContract.Controls.Add(card);
                    }
                }
                // The expand box is shown when fewer cards are displayed than rows exist.
                // Rows.Count includes deleted rows, so 2 rows with one deleted give 1 card and a
                // visible box.
                this.mypan_OpenCloseBox.Visible = this.myDataListContract.Controls.Count != base.AppDataSet.Tables["aop_itemman"].Rows.Count;
            }
            catch
            {
            }
        }

        private void myDataListContract_ControlRemoved(object sender, ControlEventArgs e)
        {
        }

        private void myDataListContract_ControlAdded(object sender, ControlEventArgs e)
        {
        }

        /// <summary>
        /// Lets the user pick a new parent folder from a dialog and saves the choice at once.
        /// </summary>
        private void myPanelParent_Click(object sender, EventArgs e)
        {
            string fatherIndex = base.AppDataSet.Tables[0].Rows[0]["item_parent"].ToString();
            FormListGroup pickfolder = new FormListGroup("B2", fatherIndex, "");
            if (pickfolder.ShowDialog() == DialogResult.OK)
            {
                HashItem hashItem = pickfolder.Message as HashItem;
                // A picked item with an empty Tag is refused with a message, and nothing is
                // changed.
                if (hashItem.Tag == "")
                {
                    base.MessageBoxShow("不允许移到根目录下，请重新选择！");
                }
                else
                {
                    base.AppDataSet.Tables[0].Rows[0]["item_parent"] = hashItem.Value;
                    this.myLabelParent.Text = hashItem.Text;
                    // The new item_parent is already set in the row when the save menu handler
                    // runs.
                    this.menuStripSave_Click(sender, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Clicking empty space in the owner panel moves focus to the main body.
        /// </summary>
        private void myPanelOwn_Click(object sender, EventArgs e)
        {
            this.mypan_MainBody.Focus();
        }

        /// <summary>
        /// Clicking empty space in the tag panel moves focus to the main body.
        /// </summary>
        private void myPanelTag_Click(object sender, EventArgs e)
        {
            this.mypan_MainBody.Focus();
        }

        /// <summary>
        /// Switches to edit mode: the text boxes become writable, myPanel32 is enabled and borders
        /// are drawn. The two Refresh calls repaint the panels after the colour changes.
        /// </summary>
        private void ShowTextCtrl()
        {
            tbitemAddr.ReadOnly = tbitemBody.ReadOnly = false;
            myPanel32.Enabled = true;
            menuStrip1.BackColor = Color.Black;
            myPanel29.BorderColor = myPanel27.BorderColor = myPanel28.BorderColor = Color.FromArgb(100, 100, 100);
            lbName.BackColor = Color.White;
            myPanel13.Refresh();
            myPanel29.Refresh();
        }

        /// <summary>
        /// Exact reverse of ShowTextCtrl, which restores the read-only look.
        /// </summary>
        private void HiddenTextCtrl()
        {
            tbitemAddr.ReadOnly = tbitemBody.ReadOnly = true;
            myPanel32.Enabled = false;
            menuStrip1.BackColor = Color.FromArgb(228, 228, 228);
            myPanel29.BorderColor = myPanel27.BorderColor = myPanel28.BorderColor = Color.Transparent;
            lbName.BackColor = Color.FromArgb(242, 242, 242);
            myPanel13.Refresh();
            myPanel29.Refresh();
        }

        /// <summary>
        /// Rebuilds only the type-column panel and keeps it hidden while it is cleared and
        /// refilled. Unlike AddFiled, it passes false as the seventh argument, has no try/catch and
        /// does not call setReadOnly.
        /// </summary>
        public void AgainLoadCustomerKey()
        {
            this.panelProperty.Visible = false;
            this.panelProperty.Controls.Clear();
            string selMetohed = base.AppDataSet.Tables["aop_item"].Rows[0]["item_type"].ToString();
            DataTableSrv typeColSrv = new DataTableSrv(WinSrv.ItemCache.Tables["aop_typecol"]);
            DataTable tempTable = typeColSrv.Copy("typecol_type='" + selMetohed + "' and  typecol_sta='1' and  typecol_sys='1'", "typecol_no");
            if (tempTable.Rows.Count > 0)
            {
                ResSrv.BuildTypeColForm(this, tempTable, this.panelProperty, true, 0x69, this.tbitemAddr.Width, false, base.AppDataSet.Tables["aop_item"], true);
            }
            this.panelProperty.Visible = true;
        }

        /// <summary>
        /// Three rating zones are chosen by X: under 16 gives 3, 16 to 31 gives 2, and 32 or more
        /// gives 1. Clicking the zone that matches the current rating resets it to "0". For
        /// example, with Tag "2", a click at X=20 gives "0", while a click at X=40 gives 1.
        /// </summary>
        private void myPanel9_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.X < 16)
            {
                if (this.myPanel9.Tag.ToString() == "3")
                {
                    this.myPanel9.Tag = "0";
                    this.myPanel9.BackgroundImage = Resources.g000;
                }
                else
                {
                    this.myPanel9.Tag = 3;
                }
            }
            else if (e.X < 0x20)
            {
                if (this.myPanel9.Tag.ToString() == "2")
                {
                    this.myPanel9.Tag = "0";
                    this.myPanel9.BackgroundImage = Resources.g000;
                }
                else
                {
                    this.myPanel9.Tag = 2;
                }
            }
            else if (this.myPanel9.Tag.ToString() == "1")
            {
                this.myPanel9.Tag = "0";
                this.myPanel9.BackgroundImage = Resources.g000;
            }
            else
            {
                this.myPanel9.Tag = 1;
            }
            // The rating is stored in item_no and saved as item type B22. OnSubmited then
            // announces it, and AcceptChanges marks the data set unchanged.
            base.AppDataSet.Tables[0].Rows[0]["item_no"] = this.myPanel9.Tag.ToString();
            WinSrv.ItemDataSet("B22", base.AppDataSet, false, new object[0]);
            base.OnSubmited();
            base.AppDataSet.AcceptChanges();
        }

        /// <summary>
        /// Hover preview. myLabel1.Tag remembers the zone under the pointer, so the image is
        /// swapped only when the pointer crosses into another zone.
        /// </summary>
        private void myPanel9_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.X < 16)
            {
                if (this.myLabel1.Tag.ToString() != "3")
                {
                    this.myLabel1.Tag = "3";
                    this.myPanel9.BackgroundImage = Resources.g100;
                }
            }
            else if (e.X < 0x20)
            {
                if (this.myLabel1.Tag.ToString() != "2")
                {
                    this.myLabel1.Tag = "2";
                    this.myPanel9.BackgroundImage = Resources.g110;
                }
            }
            else if (this.myLabel1.Tag.ToString() != "1")
            {
                this.myLabel1.Tag = "1";
                this.myPanel9.BackgroundImage = Resources.g111;
            }
        }

        /// <summary>
        /// On leaving, the image for the committed rating is restored, and myLabel1.Tag is resynced
        /// so that the next move redraws correctly.
        /// </summary>
        private void myPanel9_MouseLeave(object sender, EventArgs e)
        {
            if (this.myPanel9.Tag != null)
            {
                if (this.myPanel9.Tag.ToString() == "3")
                {
                    this.myPanel9.BackgroundImage = Resources.g100;
                }
                else if (this.myPanel9.Tag.ToString() == "2")
                {
                    this.myPanel9.BackgroundImage = Resources.g110;
                }
                else if (this.myPanel9.Tag.ToString() == "1")
                {
                    this.myPanel9.BackgroundImage = Resources.g111;
                }
                else
                {
                    this.myPanel9.BackgroundImage = Resources.g000;
                }
                this.myLabel1.Tag = this.myPanel9.Tag;
            }
            else
            {
                this.myPanel9.BackgroundImage = Resources.g000;
                this.myLabel1.Tag = "0";
            }
        }

        /// <summary>
        /// Sets both item_no and the panel Tag to "10" and shows the empty image; nothing is saved
        /// here.
        /// </summary>
        private void button1_MouseClick(object sender, MouseEventArgs e)
        {
            this.myPanel9.BackgroundImage = Resources.g000;
            base.AppDataSet.Tables[0].Rows[0]["item_no"] = this.myPanel9.Tag = "10";
        }

        private void myDataListContract_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Keeps myPanel11 as wide as myPanel3 and 20 pixels below its bottom edge.
        /// </summary>
        private void myPanel3_SizeChanged(object sender, EventArgs e)
        {
            this.myPanel11.Width = this.myPanel3.Width;
            this.myPanel11.Top = this.myPanel3.Top + this.myPanel3.Height + 20;
        }

        /// <summary>
        /// Makes the owner whose label opened the cmsOwn menu the item's main owner, reorders the
        /// owner labels and saves the result.
        /// </summary>
        private void TsmSet_Click(object sender, EventArgs e)
        {
            try
            {
                MyLinkLabel mlb = this.cmsOwn.Tag as MyLinkLabel;
                int iCont = this.myPanelOwn.Controls.Count;
                int j = 0;
                List<MyLinkLabel> Mlblist = new List<MyLinkLabel>();
                // Each pass either removes the control at j, which shifts the rest down, or steps
                // past it, so each of the iCont original controls is visited once. The chosen
                // label and non-label controls stay in place, and the other owner labels are
                // collected.
                for (int i = 0; i < iCont; i++)
                {
                    if (this.myPanelOwn.Controls[j].GetType() == typeof(MyLinkLabel))
                    {
                        if (this.myPanelOwn.Controls[j] == mlb)
                        {
                            j++;
                        }
                        else
                        {
                            Mlblist.Add((MyLinkLabel)this.myPanelOwn.Controls[j]);
                            this.myPanelOwn.Controls.Remove(this.myPanelOwn.Controls[j]);
                        }
                    }
                    else
                    {
                        j++;
                    }
                }
                // The collected labels are added back after the chosen one, followed by
                // menuOwnAdd.
                for (int i = 0; i < Mlblist.Count; i++)
                {
                    myPanelOwn.Controls.Add(Mlblist[i]);
                }
                myPanelOwn.Controls.Add(menuOwnAdd);

                // The chosen owner's row is found by user name, with single quotes doubled for the
                // filter. Its itemowns_no is then swapped with that of the row that sorts first by
                // itemowns_no.
                DataRow drSel = base.AppDataSet.Tables["aop_itemowns"].Select("itemowns_username='" + mlb.Text.Replace("'", "''") + "'")[0];
                DataRow drFirst = base.AppDataSet.Tables["aop_itemowns"].Select("", "itemowns_no")[0];
                string strNo = drSel["itemowns_no"].ToString();
                drSel["itemowns_no"] = drFirst["itemowns_no"].ToString();
                drFirst["itemowns_no"] = strNo;
                // item_own takes the chosen user id, and the data set is saved and accepted.
                // OnUpdateOwnImage then receives the Name of the first control in myPanelOwn.
                base.AppDataSet.Tables["aop_item"].Rows[0]["item_own"] = drSel["itemowns_user"].ToString();
                WinSrv.ItemDataSet("B22", base.AppDataSet, false, new object[0]);
                base.AppDataSet.AcceptChanges();
                this.OnUpdateOwnImage(this.myPanelOwn.Controls[0].Name);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void MyTableUserControl_SizeChanged(object sender, EventArgs e)
        {
            // Mono stretches an anchored child of a scrolling control over the control's scroll area, which holds the
            // child itself, so the body never narrows: under Mono it is fitted to the control's width here.
            if (Type.GetType("Mono.Runtime") != null) mypan_MainBody.Width = ClientSize.Width - mypan_MainBody.Left;
        }

        /// <summary>
        /// The list gets its border and white background with its first child. The ControlRemoved
        /// handler clears both again when the last child is removed.
        /// </summary>
        private void myPan_NoteDataList_ControlAdded(object sender, ControlEventArgs e)
        {
            if (this.myPan_NoteDataList.BorderColor == Color.Transparent)
            {
                this.myPan_NoteDataList.BorderColor = Color.FromArgb(0xe4, 0xe4, 0xe4);
                this.myPan_NoteDataList.BackColor = Color.White;
            }
        }

        private void myPan_NoteDataList_ControlRemoved(object sender, ControlEventArgs e)
        {
            if (this.myPan_NoteDataList.Controls.Count == 0)
            {
                this.myPan_NoteDataList.BorderColor = Color.Transparent;
                this.myPan_NoteDataList.BackColor = Color.Transparent;
            }
        }

        /// <summary>
        /// Once the last reminder row is gone, the label reports zero and loses its image. The Tag
        /// is not changed here.
        /// </summary>
        private void mypan_DotoList_ControlRemoved(object sender, ControlEventArgs e)
        {
            if (this.mypan_DotoList.Controls.Count == 0)
            {
                this.mylab_ShowDotoList.Text = "共0条提醒";
                this.mylab_ShowDotoList.Image = null;
            }
        }

        /// <summary>
        /// Clicking the body gives focus to the whole control.
        /// </summary>
        private void mypan_MainBody_Click(object sender, EventArgs e)
        {
            this.Focus();
        }

        /// <summary>
        /// Highlights the picture box while the pointer is over it; MouseLeave clears the
        /// highlight.
        /// </summary>
        private void myPictureBox1_MouseEnter(object sender, EventArgs e)
        {
            this.myPictureBox1.BackColor = Color.FromArgb(0xd3, 0xe5, 0xf9);
        }

        private void myPictureBox1_MouseLeave(object sender, EventArgs e)
        {
            this.myPictureBox1.BackColor = Color.Transparent;
        }
    }
}
