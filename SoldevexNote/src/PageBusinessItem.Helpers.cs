using Soldevex.Win;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SQLiteORM;
using Soldevex.Common;
using System.Reflection;
using System.Collections.Generic;
using System.Linq;
using Soldevex.Note.Properties;
using Newtonsoft.Json;
namespace Soldevex.Note
{
    public partial class PageBusinessItem : MyControl
    {
        /// <summary>
        /// Rebuilds _noteMenuStrip from scratch on each call: two fixed entries come first, then
        /// one entry per qualifying item-type row. The work is queued with BeginInvoke, so the menu
        /// is built later on the control's UI thread rather than before this method returns.
        /// </summary>
        private void AddNoteFlowItem(string type)
        {
            this.BeginInvoke(new MethodInvoker
            (
                () =>
                {
                    DataSet dataSet = WinSrv.ItemTypeGet(type);
                    _noteMenuStrip = new ContextMenuStrip();
                    _noteMenuStrip.Items.Clear();

                    ToolStripMenuItem toolStripMenuItem1 = new ToolStripMenuItem();
                    toolStripMenuItem1 = this.AddContextMenu("跟进笔记", _noteMenuStrip.Items, new EventHandler(this.MenuClicked2));
                    _noteMenuStrip.Items.Add(toolStripMenuItem1);

                    ToolStripMenuItem toolStripMenuItem11 = new ToolStripMenuItem();
                    toolStripMenuItem11 = this.AddContextMenu("日程待办", _noteMenuStrip.Items, new EventHandler(this.MenuClicked2));
                    _noteMenuStrip.Items.Add(toolStripMenuItem11);

                    ToolStripMenuItem toolStripMenuItem2 = new ToolStripMenuItem();

                    if (dataSet != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
                    {
                        for (int index = 0; index < dataSet.Tables[0].Rows.Count; ++index)
                        {
                            // A row qualifies only when type1_sys is "1", type1_sta is "0" and
                            // type1_default is not "3"; all values are trimmed before comparing.
                            if (dataSet.Tables[0].Rows[index]["type1_sys"].ToString().Trim() == "1" && dataSet.Tables[0].Rows[index]["type1_sta"].ToString().Trim() == "0" && dataSet.Tables[0].Rows[index]["type1_default"].ToString().Trim() != "3")
                            {
                                string str1 = dataSet.Tables[0].Rows[index]["type1_name"].ToString();
                                string str2 = dataSet.Tables[0].Rows[index]["type1_id"].ToString();
                                string str3 = dataSet.Tables[0].Rows[index]["type1_dir"].ToString();
                                string str4 = dataSet.Tables[0].Rows[index]["type1_default"].ToString();
                                toolStripMenuItem2 = this.AddContextMenu(str1, _noteMenuStrip.Items, new EventHandler(this.MenuClicked2));
                                // Tag layout is "id|name|dir|default", for example
                                // "7|Visit|notes|2"; MenuClicked2 splits on '|' and reads parts 0,
                                // 2 and 3, so neither id nor name nor dir may contain a pipe.
                                toolStripMenuItem2.Tag = string.Join("|", new string[4]
                                {
                                    str2,
                                    str1,
                                    str3,
                                    str4
                                });

                                // Default "4" hands its Tag to the second fixed entry and default
                                // "2" to the first, and neither gets its own entry. Any other
                                // value is appended. If several rows share "4" or "2", the last
                                // one processed wins.
                                if ("4".Equals(dataSet.Tables[0].Rows[index]["type1_default"].ToString().Trim()))
                                {
                                    toolStripMenuItem11.Tag = toolStripMenuItem2.Tag;
                                }
                                else if ("2".Equals(dataSet.Tables[0].Rows[index]["type1_default"].ToString().Trim()))
                                    toolStripMenuItem1.Tag = toolStripMenuItem2.Tag;
                                else
                                    _noteMenuStrip.Items.Add(toolStripMenuItem2);

                                // Default "5" entries are still appended, but stay hidden.
                                if ("5".Equals(dataSet.Tables[0].Rows[index]["type1_default"].ToString().Trim()))
                                    toolStripMenuItem2.Visible = false;
                            }
                        }
                    }
                }
            ));
        }

        /// <summary>
        /// Returns a new menu item with the given text and optional click handler, or null when
        /// text is null or empty. The item is not inserted into the collection passed in; callers
        /// add the returned item to the strip themselves.
        /// </summary>
        private ToolStripMenuItem AddContextMenu(string text, ToolStripItemCollection cms, EventHandler callback)
        {
            if (!string.IsNullOrEmpty(text))
            {
                ToolStripMenuItem toolStripMenuItem = new ToolStripMenuItem(text);
                if (callback != null)
                {
                    toolStripMenuItem.Click += callback;
                }
                return toolStripMenuItem;
            }
            return null;
        }

        /// <summary>
        /// The clicked item's Tag must hold at least four parts. A fixed entry with no matching row
        /// has no Tag and is ignored here.
        /// </summary>
        private void MenuClicked2(object sender, EventArgs e)
        {
            if ((sender as ToolStripMenuItem)?.Tag == null)
                return;
            string str1 = (sender as ToolStripMenuItem).Tag.ToString().Split('|')[3].ToString();
            string str2 = (sender as ToolStripMenuItem).Tag.ToString().Split('|')[0].ToString();
            string str3 = (sender as ToolStripMenuItem).Tag.ToString().Split('|')[2].ToString();
            if (str1 == "4")
                this.PicAddTodo_MouseClick(null, null);
            else
                this.AddRcd(str2, str3);
        }

        /// <summary>
        /// Rebuilds both lists from AppDataSet: ordinary notes go into myPan_NoteDataList and
        /// reminders (item_warn = '1') into mypan_DotoList. Every child control is hooked to this
        /// page's handlers so its edits and deletions flow back here.
        /// </summary>
        private void LoadDotoAndFollowRecordFun()
        {
            this.int_DotoLoadCount = 1;
            this.mylab_ShowDotoList.Tag = 0;
            // Iterates from the last index down so removing a control does not shift the positions
            // still to be visited; each removed note control is disposed.
            for (int index = this.myPan_NoteDataList.Controls.Count - 1; index >= 0; --index)
            {
                Control control = this.myPan_NoteDataList.Controls[index];
                this.myPan_NoteDataList.Controls.Remove(control);
                control.Dispose();
            }
            this.mypan_DotoList.Controls.Clear();
            // Static fields shared by PageCustNote2 are reset so the new batch of note controls
            // starts from a clean state.
            PageCustNote2.PCNMonthMaxObj = null;
            PageCustNote2.PCNFirstIndexObj = null;
            // Notes whose item_warn is anything but '1', including null, newest item_lastdate
            // first.
            DataRow[] dataRowArray1 = this.AppDataSet.Tables["aop_itemnote"].Select("item_warn <> '1' or item_warn is null", "item_lastdate desc");
            // The link is only shown once there are at least ten notes.
            this.myLinkNote.Visible = dataRowArray1.Length >= 10;
            for (int index = 0; index < dataRowArray1.Length; ++index)
            {
                string str = dataRowArray1[index]["item_id"].ToString();
                PageCustNote2 pageCustNote2 = new PageCustNote2(dataRowArray1[index], this.myPan_NoteDataList.Width);
                pageCustNote2.Dock = DockStyle.Bottom;
                pageCustNote2.Name = str;
                pageCustNote2.OnGetParentWinFouce += new PageCustNote2.GetParentWinFouce(this.PCN_OnGetParentWinFouce);
                pageCustNote2.OnDeleteSingleTodo += new PageCustNote2.DeleteSingleTodo(this.PCN_OnDeleteSingleTodo);
                pageCustNote2.OnUpdateScrollBody += new PageCustNote2.UpdateScrollBody(this.PCN_OnUpdateScrollBody);
                pageCustNote2.Submited += new EventHandler(this.PCN_Submited);
                this.myPan_NoteDataList.Controls.Add(pageCustNote2);
            }
            // Reminders are ordered by item_lastdate ascending, oldest first.
            DataRow[] dataRowArray2 = this.AppDataSet.Tables["aop_itemnote"].Select("item_warn = '1'", "item_lastdate");
            for (int index = 0; index < dataRowArray2.Length; ++index)
            {
                string str1 = dataRowArray2[index]["item_id"].ToString();
                string str2 = dataRowArray2[index]["item_name"].ToString();
                // A reminder with a blank name is labelled by ExtractText of its body, called with
                // a limit of 30.
                if (str2.Trim() == "")
                    str2 = CommonSrv.ExtractText(dataRowArray2[index]["item_body"].ToString(), 30);
                // item_warndate must parse as a date or DateTime.Parse throws and the rest of the
                // load stops.
                SingleTodoCtrl singleTodoCtrl = new SingleTodoCtrl(str1, str2, DateTime.Parse(dataRowArray2[index]["item_warndate"].ToString()));
                singleTodoCtrl.OnUpdateScrollBody += new SingleTodoCtrl.UpdateScrollBody(this.STC_OnUpdateScrollBody);
                singleTodoCtrl.OnDeleteSingleTodo += new SingleTodoCtrl.DeleteSingleTodo(this.STC_OnDeleteSingleTodo);
                singleTodoCtrl.Submited += new EventHandler(this.STC_Submited);
                singleTodoCtrl.Dock = DockStyle.Bottom;
                singleTodoCtrl.Name = str1;
                this.mypan_DotoList.Controls.Add(singleTodoCtrl);
                // Only the first reminder sets the panel size and label, using its item_warncount.
                // The height is 26 pixels per row, capped at three rows. Example: a count of 5
                // gives a height of 78 and the label Tag "5"; a count of 2 gives 52.
                // Convert.ToInt16 throws on non-numeric text or values beyond 32767.
                if (this.mypan_DotoList.Controls.Count == 1)
                {
                    int int16 = (int)Convert.ToInt16(dataRowArray2[index]["item_warncount"].ToString());
                    int num = int16 > 3 ? 3 : int16;
                    this.mypan_DotoList.AutoSize = false;
                    this.mypan_DotoList.Height = 26 * num;
                    this.mylab_ShowDotoList.Text = "共" + dataRowArray2[index]["item_warncount"].ToString() + "条提醒";
                    this.mylab_ShowDotoList.Tag = dataRowArray2[index]["item_warncount"].ToString();
                }
                // Keeps the first reminder id seen; this method never clears it, so it survives
                // reloads once set.
                if (this.strLastItemID == string.Empty)
                    this.strLastItemID = str1;
            }
            // With no reminders the panel sizes to its content and the stored count becomes 0.
            if (this.mypan_DotoList.Controls.Count == 0)
            {
                this.mypan_DotoList.AutoSize = true;
                this.mylab_ShowDotoList.Tag = 0;
            }
            // When every reminder already fits, the expand label is disabled. Example: count 2,
            // height 52 equals 2 × 26, so it is disabled; count 5, height 78 versus 130, so it
            // stays enabled.
            if (this.mypan_DotoList.Height == int.Parse(this.mylab_ShowDotoList.Tag.ToString()) * 26)
                this.mylab_ShowDotoList.Enabled = false;
            this.mypan_MainBody.AutoScrollPosition = new Point(0, 0);
            this.LastBlog = this.GetLastBlog();
        }

        /// <summary>
        /// Note controls share the reminder submit handling unchanged.
        /// </summary>
        private void PCN_Submited(object sender, EventArgs e)
        {
            this.STC_Submited(sender, e);
        }

        /// <summary>
        /// The sender must be a MyControl whose Tag is the MyForm editor that saved the note;
        /// nothing happens if the editor's first row is marked deleted. A row in aop_itemnote with
        /// item_id equal to the editor's AppID must exist, or indexing the Select result throws.
        /// </summary>
        private void STC_Submited(object sender, EventArgs e)
        {
            MyControl control = sender as MyControl;
            MyForm tag = control.Tag as MyForm;
            if (tag.AppDataSet.Tables[0].Rows[0].RowState == DataRowState.Deleted)
                return;
            DataRow row = this.AppDataSet.Tables["aop_itemnote"].Select("item_id ='" + tag.AppID + "'")[0];
            // If the note now belongs to a different root item, the cached row is re-rooted and
            // the control is removed from its panel. GetLastBlog filters on item_root, so the
            // moved note stops counting for this page.
            if (tag.AppDataSet.Tables[0].Rows[0]["item_root"].ToString() != this.AppID)
            {
                row["item_root"] = tag.AppDataSet.Tables[0].Rows[0]["item_root"].ToString();
                control.Parent.Controls.Remove(control);
            }
            row["item_body"] = tag.AppDataSet.Tables[0].Rows[0]["item_body"].ToString();
            // AcceptChanges marks the local copy as unchanged, so these edits only sync the cache
            // and are not left pending as modifications.
            this.AppDataSet.Tables["aop_itemnote"].AcceptChanges();
            this.LastBlog = this.GetLastBlog();
            this.OnSubmited();
        }

        /// <summary>
        /// Returns the body of the most recently dated note whose item_root is this page's AppID,
        /// reminders included, or an empty string when none match.
        /// </summary>
        private string GetLastBlog()
        {
            string str = "";
            DataRow[] dataRowArray = this.AppDataSet.Tables["aop_itemnote"].Select("item_root='" + this.AppID + "'", "item_lastdate desc");
            if (dataRowArray.Length > 0)
                str = dataRowArray[0]["item_body"].ToString();
            return str;
        }

        /// <summary>
        /// Recreates the owner and tag link labels from aop_itemowns and aop_itemtag. Each label's
        /// Name holds the row's user or tag key and its Tag names its source table. The add-owner
        /// menu and the tag picture are added after the labels, so they end up last in each panel's
        /// control list.
        /// </summary>
        private void LoadCustTagFun()
        {
            this.myPanelOwn.Controls.Clear();
            foreach (DataRow row in (InternalDataCollectionBase)this.AppDataSet.Tables["aop_itemowns"].Rows)
            {
                string strname = row["itemowns_username"].ToString();
                MyLinkLabel myLabelOwn = new MyLinkLabel();
                myLabelOwn.AutoSize = true;
                myLabelOwn.TextAlign = ContentAlignment.TopLeft;
                myLabelOwn.LinkBehavior = LinkBehavior.HoverUnderline;
                myLabelOwn.Margin = new Padding(1, 6, 1, 0);
                myLabelOwn.Text = strname;
                myLabelOwn.Dock = DockStyle.Left;
                myLabelOwn.Tag = "aop_itemowns";
                myLabelOwn.Name = row["itemowns_user"].ToString();
                myLabelOwn.LinkColor = Color.FromArgb(78, 99, 144);
                myLabelOwn.Click += new EventHandler(this.myLabelOwn_Click);
                myLabelOwn.Parent = this.myPanelOwn;
                this.myPanelOwn.Controls.Add(myLabelOwn);
            }
            this.myPanelOwn.Controls.Add(this.menuOwnAdd);


            //客户标签
            this.myPanelTag.Controls.Clear();
            foreach (DataRow row in (InternalDataCollectionBase)this.AppDataSet.Tables["aop_itemtag"].Rows)
            {
                string strname = row["typetag_name"].ToString();
                MyLinkLabel myLabelTag = new MyLinkLabel();
                myLabelTag.AutoSize = true;
                myLabelTag.LinkBehavior = LinkBehavior.HoverUnderline;
                myLabelTag.Margin = new Padding(1, 6, 1, 0);
                myLabelTag.Text = strname;
                myLabelTag.Dock = DockStyle.Left;
                myLabelTag.Tag = "aop_itemtags";
                myLabelTag.Name = row["itemtag_tag"].ToString();
                myLabelTag.LinkColor = Color.FromArgb(78, 99, 144);
                myLabelTag.Click += new EventHandler(this.myLabelTag_Click);
                myLabelTag.Parent = this.myPanelTag;
                this.myPanelTag.Controls.Add(myLabelTag);
            }
            this.myPanelTag.Controls.Add(this.mypict_CustTag);

            // item_no values "3", "2" and "1" each select their own background image; any other
            // value, including empty, falls back to g000.
            this.pnlImportent.Tag = this.AppDataSet.Tables[0].Rows[0]["item_no"].ToString();
            if (this.pnlImportent.Tag != null)
            {
                if (this.pnlImportent.Tag.ToString() == "3")
                    this.pnlImportent.BackgroundImage = Resources.g100;
                else if (this.pnlImportent.Tag.ToString() == "2")
                    this.pnlImportent.BackgroundImage = Resources.g110;
                else if (this.pnlImportent.Tag.ToString() == "1")
                    this.pnlImportent.BackgroundImage = Resources.g111;
                else
                    this.pnlImportent.BackgroundImage = Resources.g000;
            }
            else
                this.pnlImportent.BackgroundImage = Resources.g000;
            // In any state other than Add the customer label is always refreshed from the item
            // row. In Add state it is only filled when empty, so a customer already chosen is
            // kept.
            if (this.pageStatu != PageBusinessItem.PageStatu.Add || this.pageStatu == PageBusinessItem.PageStatu.Add && string.IsNullOrEmpty(this.lblCus.Text))
            {
                this.lblCus.Text = this.AppDataSet.Tables[0].Rows[0]["root_name"].ToString();
                this.lblCus.Tag = this.AppDataSet.Tables[0].Rows[0]["item_root"].ToString();
            }
            // Places the change-customer icon directly after the customer label's right edge.
            this.picChangeCus.Left = this.lblCus.Left + this.lblCus.Width;

        }




        /// <summary>
        /// Switches the edit fields between FixedSingle and no border. Bordered panels take
        /// txtCompetitor's width and borderless ones are 18 pixels narrower. Example: with
        /// txtCompetitor 200 wide, pnlBorder1 becomes 200 or 182.
        /// </summary>
        private void SetBorderVisible(bool visible)
        {
            BorderStyle borderStyle = BorderStyle.None;
            if (visible)
                borderStyle = BorderStyle.FixedSingle;
            this.txtName.BorderStyle = borderStyle;
            this.businessStatus.IsInitData = false;
            this.businessStatus.BorderStyle = borderStyle;
            this.txtEstimateAmount.BorderStyle = borderStyle;
            this.pnlCompetitorBorder.BorderStyle = borderStyle;
            this.pnlBorder1.BorderStyle = borderStyle;
            this.pnlDtpBorder.BorderStyle = borderStyle;
            if (visible)
                this.pnlBorder1.Width = this.txtCompetitor.Width;
            else
                this.pnlBorder1.Width = this.txtCompetitor.Width - 18;
            foreach (Control control in this.pnlSignBill.Controls)
            {
                // Exact type checks mean only controls of exactly these three types are
                // re-bordered; the cast to TextBox relies on each of them deriving from TextBox.
                if (control.GetType() == typeof(MyTextBox) || control.GetType() == typeof(TextBox) || control.GetType() == typeof(MyNumericTextBox))
                {
                    TextBox textBox = control as TextBox;
                    textBox.BorderStyle = borderStyle;
                }
                else if (control.GetType() == typeof(MyPanel) && control.HasChildren)
                {
                    MyPanel myPanel = control as MyPanel;
                    myPanel.BorderStyle = borderStyle;
                    if (myPanel.Tag != null && myPanel.Tag.ToString() == "TextBox")
                    {
                        if (visible)
                            myPanel.Width = this.txtCompetitor.Width;
                        else
                            myPanel.Width = this.txtCompetitor.Width - 18;
                    }
                }
            }
        }

        /// <summary>
        /// Editing is refused once recplan_plantotalamt on the first aop_item row converts to a
        /// value above zero; zero or negative allows it.
        /// </summary>
        private bool IsAllowEdit()
        {
            if (Soldevex.Common.ConvertHelper.ObjectToDecimal(this.AppDataSet.Tables["aop_item"].Rows[0]["recplan_plantotalamt"]) > 0M)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Disposes the designer component container on explicit disposal, then lets the base
        /// control release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
