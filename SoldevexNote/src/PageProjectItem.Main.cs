/*
 * Loads one project and its tasks from WinSrv, builds a button, a tab and a TaskList for each step
 * parsed from item_flowto, shows the chosen task's details on the right, and writes edits back
 * through two BackgroundWorkers. RebuildPage and OpenTaskId both call saveWk before replacing
 * anything, so changing project or task first saves what is pending. The edit handlers only set
 * the dirty flags (IsChanged, TaskChanged, RichBox.Modified), and saveWk reads them. StepArry,
 * Items and the tab pages are filled in the same order, so one index names the same step in all
 * three; the step handlers rely on this.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Common;
using Soldevex.Note.Properties;
using Soldevex.Win;

namespace Soldevex.Note
{
    /// <summary>
    /// The project page's state, its loading and saving, and the handlers PageProjectItem.Designer.cs
    /// wires. The project (AppDataSet) has its steps in item_flowto ("id#position#name;"); each
    /// step is a button in mplMenu (StepArry), a tab of myTabControl1 and a TaskList (Items) of
    /// the project's tasks (dsTask). The task opened on the right is DsNote.
    /// </summary>
    public partial class PageProjectItem : MyControl, IPageItem
    {
        private MyPanel mplwarn;
        private MyPanel myPanel9;
        private LinkLabel linkLabel1;
        private MyTabControl myTabControl1;

        /// <summary>
        /// The step list shown.
        /// </summary>
        private TaskList SelectItem;
        /// <summary>
        /// Each TaskList also gets this list as its ParentList, so the lists can see each other.
        /// </summary>
        private List<TaskList> Items = new List<TaskList>();
        private List<Button> StepArry = new List<Button>();
        /// <summary>
        /// The raw item_flowto text of the project; for example "a#1#Plan;b#2#Done;" gives two
        /// steps, Plan and Done.
        /// </summary>
        private string StepList = "";
        private DataSet dsTask;
        /// <summary>
        /// The open task: its data, its id and its card.
        /// </summary>
        private DataSet DsNote;
        /// <summary>
        /// Is "" when no task is open; posting a comment checks for that.
        /// </summary>
        private string LastTaskId = "";
        /// <summary>
        /// The card of the open task: saveWk renames it, and its Row holds the comment count.
        /// </summary>
        private TaskLink OpenTask;
        private FormBlog formblog;
        private FormGantt gta;
        /// <summary>
        /// The uploads still running when the file center was closed.
        /// </summary>
        private List<UpLoadCard> UpItem = new List<UpLoadCard>();
        /// <summary>
        /// The project (IsChanged) or the open task (TaskChanged) has changes to save.
        /// </summary>
        private bool IsChanged = false;
        private bool TaskChanged = false;

        /// <summary>
        /// Only the id is stored here; the page is first filled in the Load handler through
        /// RebuildPage(AppID).
        /// </summary>
        public PageProjectItem(string itemId)
        {
            InitializeComponent();
            AppID = itemId;
        }

        private void PageProjectItem_Load(object sender, EventArgs e)
        {
            // The comment view is hosted inside myPanel37, and its panel starts hidden; OpenTaskId
            // only rebuilds formblog while that panel is visible.
            formblog = new FormBlog("");
            // A Form must have TopLevel false before WinForms lets it be added to another
            // control's Controls.
            formblog.TopLevel = false;
            formblog.FormBorderStyle = FormBorderStyle.None;
            formblog.Dock = DockStyle.Fill;
            myPanel37.Controls.Add(formblog);
            myPanel35.Visible = false;
            // The Gantt chart and the trail open from links beside 文件 and 设置.
            AddLink("甘特图", lblGant_Click);
            AddLink("轨迹", linkLabel2_Click);
            RebuildPage(AppID);
        }

        /// <summary>
        /// Adds a right-docked link to myPanel9 that looks like linkLabel1 and runs click.
        /// </summary>
        private void AddLink(string text, EventHandler click)
        {
            LinkLabel lkl = new LinkLabel();
            lkl.AutoSize = true;
            lkl.Dock = DockStyle.Right;
            lkl.Font = linkLabel1.Font;
            lkl.LinkBehavior = LinkBehavior.NeverUnderline;
            lkl.LinkColor = linkLabel1.LinkColor;
            // The gap is on the right: Mono draws a LinkLabel's left padding over its text.
            lkl.Padding = new Padding(0, 0, 10, 0);
            lkl.Text = text;
            lkl.Click += click;
            myPanel9.Controls.Add(lkl);
            // In front of 文件 and 设置, so it is docked left of them.
            lkl.BringToFront();
            // Widening the panel by the new link's width keeps the links already there from being
            // squeezed.
            myPanel9.Width += lkl.PreferredWidth;
        }

        /// <summary>
        /// Shows the project itemId: its name, its steps and their tasks. An empty id shows
        /// nothing.
        /// </summary>
        public void RebuildPage(string itemId)
        {
            // Saves before AppID changes, so pending edits go to the project that is being left.
            saveWk();
            AppID = itemId;
            // Saves and closes the open task and hides the task panels.
            OpenTaskId(null);
            // Removes only the buttons this method added and leaves mplMenu's other controls in
            // place.
            foreach (Button b in StepArry) mplMenu.Controls.Remove(b);
            StepArry.Clear();
            Items.Clear();
            myTabControl1.TabPages.Clear();
            SelectItem = null;
            MplBorder.Visible = itemId != "";
            if (itemId == "") return;
            try
            {
                // Rows[0] needs the project row to exist; an empty table throws, and the general
                // handler below catches it.
                AppDataSet = WinSrv.ItemDataGet("aop_itemB12", itemId);
                dsTask = WinSrv.ItemDataGet("aop_itemB62", itemId);
                DataRow dr = AppDataSet.Tables[0].Rows[0];
                txtTittle.Text = dr["item_name"].ToString();
                StepList = dr["item_flowto"].ToString();
                // A trailing ';' leaves an empty last entry, which the length check below skips.
                string[] strArry = StepList.Split(';');
                for (int i = 0; i < strArry.Length; i++)
                {
                    // An entry is "id#position#name": s[0] is the step id, s[1] its number and
                    // s[2] its label; entries with fewer than three parts are skipped.
                    string[] s = strArry[i].Trim().Split('#');
                    if (s.Length < 3) continue;
                    Button btn = new Button();
                    btn.Text = s[2];
                    btn.Width = 100;
                    btn.FlatStyle = FlatStyle.Flat;
                    btn.FlatAppearance.BorderSize = 1;
                    btn.MouseUp += new MouseEventHandler(btnMenu_MouseUp);
                    mplMenu.Controls.Add(btn);
                    StepArry.Add(btn);

                    TaskList tl = new TaskList();
                    tl.Menu = btn;
                    // Every list shares the project owner, the one task DataSet dsTask and the
                    // Items list.
                    tl.strManager = dr["item_own"].ToString();
                    tl.AppDataSet = dsTask;
                    tl.ParentList = Items;
                    tl.AppShareForm = this;
                    tl.Submited += new EventHandler(tlt_Submited);
                    tl.strRoot = AppID;
                    tl.Tag = s[0];
                    tl.lblName.Text = s[2];
                    // A position that is not a number throws; the general handler catches it, and
                    // the steps built so far stay on the page.
                    tl.Step = Convert.ToInt16(s[1]);
                    tl.Dock = DockStyle.Fill;
                    // The first step also holds the tasks that have no step yet.
                    DataRow[] rows = dsTask.Tables[0].Select(Items.Count == 0 ? "item_flowto in ('" + s[0] + "','')" : "item_flowto='" + s[0] + "'", "item_warn asc,item_warnenddate");
                    // The tasks come sorted by item_warn ascending, then by item_warnenddate;
                    // Items.Count is 0 only while the first step is being built.
                    foreach (DataRow r in rows)
                    {
                        TaskLink tk = new TaskLink();
                        tk.Row = r;
                        // The card shows the owner's display name from the user cache, not the
                        // stored id.
                        tk.Owner = WinSrv.ItemCacheUserName(r["item_own"].ToString());
                        tk.ContextMenuStrip = cmsTag;
                        tl.Add(tk);
                    }
                    Items.Add(tl);
                    TabPage page = new TabPage(s[2]);
                    page.BackColor = Color.White;
                    page.Tag = s[0];
                    page.Controls.Add(tl);
                    myTabControl1.TabPages.Add(page);
                }
                Resort();
                ReSortMenu();
                showPace();
                // The freshly loaded project starts with nothing to save.
                IsChanged = false;
                if (StepArry.Count > 0)
                {
                    // The SelectedIndexChanged handler is also called directly because a
                    // TabControl that is already on index 0 raises no change event.
                    btnMenu_MouseUp(StepArry[0], null);
                    myTabControl1_SelectedIndexChanged(null, null);
                }
            }
            catch (System.Net.WebException ex)
            {
                // After a network error the steps built before the failure stay shown.
                MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }

        /// <summary>
        /// Rebuilding also saves pending edits first, because RebuildPage starts with saveWk.
        /// </summary>
        private void RefreshTreeNote(bool reload)
        {
            if (reload) RebuildPage(AppID);
        }

        /// <summary>
        /// Links the step lists in their order; the last step holds the finished tasks.
        /// </summary>
        private void Resort()
        {
            // With three lists, they get Index 0, 1 and 2; list 0 has no LastTaskList, and list 2
            // has no NextTaskList and is the LastStep.
            for (int i = 0; i < Items.Count; i++)
            {
                Items[i].Index = i;
                Items[i].LastTaskList = i > 0 ? Items[i - 1] : null;
                Items[i].NextTaskList = i < Items.Count - 1 ? Items[i + 1] : null;
                Items[i].LastStep = i == Items.Count - 1;
                Items[i].Resort();
            }
        }

        /// <summary>
        /// The progress: finished tasks (item_warn "3") of all tasks, and the task count of each
        /// step on its button.
        /// </summary>
        public void showPace()
        {
            // Counts the task cards in every step and those whose item_warn is "3".
            int intAll = 0, intDone = 0;
            foreach (TaskList tl in Items)
            {
                tl.ShowMenu(false);
                intAll += tl.Items.Count;
                foreach (TaskLink tk in tl.Items)
                {
                    if (tk.Row["item_warn"].ToString() == "3") intDone++;
                }
            }
            myLabel2.Text = intDone + "/" + intAll;
            // A full bar is 278 px wide.
            mypan_progressBar.Width = intAll == 0 ? 1 : Math.Max(1, 278 * intDone / intAll);
        }

        /// <summary>
        /// Shows the task of tl on the right (body, dates, reminder, creator, owners), after
        /// saving the one shown before; null shows none.
        /// </summary>
        private void OpenTaskId(TaskLink tl)
        {
            // Writes the previous task's edits before DsNote is replaced.
            saveWk();
            OpenTask = tl;
            LastTaskId = tl == null ? "" : tl.AppID;
            myPanel14.Visible = myPanel16.Visible = tl != null;
            // DsNote is cleared before the load, so a failed load leaves saveWk nothing to write.
            DsNote = null;
            if (tl == null) return;
            try
            {
                tl.ContextMenuStrip = cmsTag;
                // The task row is read with the same query as the project, keyed by the task id.
                DsNote = WinSrv.ItemDataGet("aop_itemB12", LastTaskId);
                DataRow dr = DsNote.Tables[0].Rows[0];
                RichBox.DbItemName.Text = dr["item_name"].ToString();
                RichBox.BodyHtml = dr["item_body"].ToString();
                // An empty end date shows 未设置; dates are shown to the minute.
                lklLastDate.Text = dr["item_warnenddate"].ToString() == "" ? "未设置" : Convert.ToDateTime(dr["item_warnenddate"].ToString()).ToString("yyyy-MM-dd HH:mm");
                lklFirstDate.Text = dr["item_warndate"].ToString() == "" ? "" : Convert.ToDateTime(dr["item_warndate"].ToString()).ToString("yyyy-MM-dd HH:mm");
                // The reminder link is enabled, and the task icon changed, only when item_warn is
                // "1".
                mlbWarn.Enabled = dr["item_warn"].ToString() == "1";
                mlbTask.Image = mlbWarn.Enabled ? Resources.attent02 : Resources.attent01;
                mlbWarn.Text = GetMoveTime(dr["item_warn123"].ToString(), true);
                mblCreat.Text = "创建人：" + dr["item_firstuser"].ToString();
                // Rebuilds the owner row: lblUser first, then one link per owner row, then btnAdd
                // last, so "+" stays at the end.
                MplOwn.Controls.Clear();
                MplOwn.Controls.Add(lblUser);
                foreach (DataRow o in DsNote.Tables["aop_itemowns"].Rows)
                {
                    MyLinkLabel lkl = new MyLinkLabel();
                    lkl.AutoSize = true;
                    lkl.Font = lblUser.Font;
                    lkl.LinkBehavior = LinkBehavior.HoverUnderline;
                    lkl.Margin = new Padding(4, 4, 0, 0);
                    lkl.Text = o["itemowns_username"].ToString();
                    lkl.Click += new EventHandler(myLabelOwn_Click);
                    lkl.LinkColor = Color.FromArgb(128, 0, 128);
                    MplOwn.Controls.Add(lkl);
                }
                MplOwn.Controls.Add(btnAdd);
                // The comment count comes from the card's row, not from DsNote.
                lblBlg.Tag = tl.Row["item_blogcount"].ToString();
                if (myPanel35.Visible) formblog.ReBuild(LastTaskId, lblBlg.Tag.ToString());
                // Cleared last, so the values just loaded are not taken as edits.
                RichBox.Modified = TaskChanged = false;
            }
            catch (System.Net.WebException ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }

        /// <summary>
        /// Saves the open task and the project when they were changed.
        /// </summary>
        public void saveWk()
        {
            // The task is saved when TaskChanged or RichBox.Modified is set; a blank name keeps
            // the stored one.
            if (DsNote != null && (TaskChanged || RichBox.Modified))
            {
                DataRow dr = DsNote.Tables[0].Rows[0];
                if (RichBox.DbItemName.Text.Trim() != "") dr["item_name"] = RichBox.DbItemName.Text.Trim();
                dr["item_body"] = RichBox.BodyHtml;
                if (OpenTask != null) OpenTask.Text = dr["item_name"].ToString();
                // The flags are cleared before the save starts, so a second call does not save the
                // same changes again.
                RichBox.Modified = TaskChanged = false;
                // If an earlier task save is still running, this save runs at once on the calling
                // thread; otherwise the worker gets DsNote itself as its argument.
                if (bwkSvTask.IsBusy) WinSrv.ItemDataSet("B12", DsNote);
                else bwkSvTask.RunWorkerAsync(DsNote);
            }
            // The project goes through "B62" and the task through "B12"; each has its own worker.
            if (IsChanged && AppDataSet != null)
            {
                IsChanged = false;
                if (bwkSave.IsBusy) WinSrv.ItemDataSet("B62", AppDataSet);
                else bwkSave.RunWorkerAsync(AppDataSet);
            }
        }

        /// <summary>
        /// Before the page closes its changes are saved.
        /// </summary>
        public override object Check()
        {
            // Always returns null after saving.
            saveWk();
            return null;
        }

        /// <summary>
        /// "opentask" opens callState when it is a TaskLink and otherwise closes the task; "Item"
        /// keeps the upload list; other calls are ignored.
        /// </summary>
        public override void AppCallForm(string callMethod, object callState)
        {
            if (callMethod == "opentask")
            {
                OpenTaskId(callState as TaskLink);
            }
            else if (callMethod == "Item")
            {
                UpItem = callState as List<UpLoadCard>;
            }
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread; a failure is shown in a message, and the flags are not
            // set again.
            try
            {
                WinSrv.ItemDataSet("B62", e.Argument as DataSet);
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }

        private void bwkSvTask_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                WinSrv.ItemDataSet("B12", e.Argument as DataSet);
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }

        #region 步骤
        private void btnMenu_MouseUp(object sender, MouseEventArgs e)
        {
            // Senders that are not step buttons give -1 and change nothing.
            int index = StepArry.IndexOf(sender as Button);
            if (index >= 0) myTabControl1.SelectedIndex = index;
        }

        /// <summary>
        /// Makes the step of the selected tab the current one: its button is marked and the
        /// other steps are offered under 转到.
        /// </summary>
        private void myTabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = myTabControl1.SelectedIndex;
            // Ignores indexes with no step, such as -1 after the tab pages are cleared.
            if (index < 0 || index >= Items.Count) return;
            SelectItem = Items[index];
            ClearMenuColor();
            StepArry[index].BackColor = Color.White;
            StepArry[index].ForeColor = Color.FromArgb(255, 157, 69);
            // The 转到 menu is rebuilt with every other step, and each item's Tag holds that step's
            // id.
            cmsMoveTo.DropDownItems.Clear();
            foreach (TaskList tl in Items)
            {
                if (tl != SelectItem) cmsMoveTo.DropDownItems.Add(new ToolStripMenuItem(tl.Tittle) { Tag = tl.Tag });
            }
        }

        private void tlt_Submited(object sender, EventArgs e)
        {
            // A submit in any step list refreshes the progress count and bar.
            showPace();
        }

        private void MplTask_Resize(object sender, EventArgs e)
        {
            // Each list follows MplTask's height.
            foreach (TaskList tl in Items) tl.Height = MplTask.Height;
        }

        private void mplMenu_Move(object sender, EventArgs e)
        {
        }
        #endregion

        #region 项目
        private void txtTittle_Leave(object sender, EventArgs e)
        {
            txtTittle.BackColor = Color.FromArgb(242, 242, 242);
            // Leaving the title restores the grey background; a blank or unchanged name is
            // ignored, and a new one is saved at once.
            if (AppDataSet == null || txtTittle.Text.Trim() == "" || txtTittle.Text == AppDataSet.Tables[0].Rows[0]["item_name"].ToString()) return;
            AppDataSet.Tables[0].Rows[0]["item_name"] = txtTittle.Text.Trim();
            IsChanged = true;
            saveWk();
            // The project list shows the new name.
            OnSubmited();
        }

        private void txtTittle_MouseEnter(object sender, EventArgs e)
        {
            txtTittle.BackColor = Color.White;
        }

        private void txtTittle_MouseLeave(object sender, EventArgs e)
        {
            if (!txtTittle.Focused) txtTittle.BackColor = Color.FromArgb(242, 242, 242);
        }

        /// <summary>
        /// The project's state: 0 未立项, 1 已立项, 2 已完成.
        /// </summary>
        private void cbxWarm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Comparing first keeps a box set to the stored value from marking the project as
            // changed.
            if (AppDataSet == null || AppDataSet.Tables[0].Rows[0]["item_warn"].ToString() == cbxWarm.SelectedIndex.ToString()) return;
            AppDataSet.Tables[0].Rows[0]["item_warn"] = cbxWarm.SelectedIndex.ToString();
            IsChanged = true;
        }

        private void dtpEnd_ValueChanged(object sender, EventArgs e)
        {
            if (AppDataSet == null) return;
            // Stored with seconds set to 00; the label shows only the date.
            AppDataSet.Tables[0].Rows[0]["item_warnenddate"] = dtpEnd.Value.ToString("yyyy-MM-dd HH:mm:00");
            mylab_ItemEndTime.Text = "结束：" + dtpEnd.Value.ToString("yyyy-MM-dd");
            IsChanged = true;
        }

        private void MplNeck_MouseClick(object sender, MouseEventArgs e)
        {
            // Taking focus here pulls it from a title being edited, so txtTittle_Leave saves it.
            MplNeck.Focus();
        }

        /// <summary>
        /// Moves the project to another folder.
        /// </summary>
        private void myLabelParent_Click(object sender, EventArgs e)
        {
            // The dialog opens at the current parent; a cancel changes nothing.
            DataRow dr = AppDataSet.Tables[0].Rows[0];
            FormListGroup flg = new FormListGroup("B6", dr["item_parent"].ToString(), AppID);
            if (flg.ShowDialog() != DialogResult.OK) return;
            HashItem hi = flg.Message as HashItem;
            try
            {
                // The move is done on the server first; the row and label change only if ItemMove
                // returns.
                WinSrv.ItemMove(AppID, hi.Value);
                dr["item_parent"] = hi.Value;
                // Marks the row unchanged, since the server already holds the new parent.
                dr.AcceptChanges();
                myLabelParent.Text = "转移至" + hi.Text;
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }

        /// <summary>
        /// Example: a 15-character text becomes its first 8 characters plus "...", 11 in all.
        /// </summary>
        private void myLabelParent_TextChanged(object sender, EventArgs e)
        {
            // Setting Text raises this again; the shortened text is left as it is.
            if (myLabelParent.Text.Length > 10) myLabelParent.Text = myLabelParent.Text.Substring(0, 8) + "...";
        }

        // The label, share and attribute menu sits in a zero-width panel (myPanel4) and is not
        // shown on this page; hovering only colours it as on the other item pages.
        private void TsmLabel_Click(object sender, EventArgs e)
        {
        }

        private void TsmShare_Click(object sender, EventArgs e)
        {
        }

        private void TsmAtt_Click(object sender, EventArgs e)
        {
        }

        private void TsmLabel_MouseEnter(object sender, EventArgs e)
        {
            // The same orange marks the selected step button.
            TsmLabel.ForeColor = Color.FromArgb(255, 157, 69);
        }

        private void TsmLabel_MouseLeave(object sender, EventArgs e)
        {
            TsmLabel.ForeColor = SystemColors.GrayText;
        }

        private void TsmShare_MouseEnter(object sender, EventArgs e)
        {
            TsmShare.ForeColor = Color.FromArgb(255, 157, 69);
        }

        private void TsmShare_MouseLeave(object sender, EventArgs e)
        {
            TsmShare.ForeColor = SystemColors.GrayText;
        }

        private void TsmAtt_MouseEnter(object sender, EventArgs e)
        {
            TsmAtt.ForeColor = Color.FromArgb(255, 157, 69);
        }

        private void TsmAtt_MouseLeave(object sender, EventArgs e)
        {
            TsmAtt.ForeColor = SystemColors.GrayText;
        }
        #endregion

        #region 任务
        /// <summary>
        /// The "+" after the owners: picks the owners of the selected tasks.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The "+" button and tsmRpc both open the owner picker through cmsActors_Click.
            cmsActors_Click(sender, e);
        }

        private void myLabelOwn_Click(object sender, EventArgs e)
        {
            // The Tag remembers which owner link opened the menu, so cmsOwnDel_Click knows whom to
            // remove.
            cmsOwn.Tag = sender;
            cmsOwn.Show((Control)sender, 0, ((Control)sender).Height);
        }

        private void cmsOwnDel_Click(object sender, EventArgs e)
        {
            Control lkl = cmsOwn.Tag as Control;
            // Deletes every owner row with that name (quotes are doubled for the Select filter);
            // it reaches the server at the next saveWk.
            foreach (DataRow dr in DsNote.Tables["aop_itemowns"].Select("itemowns_username='" + lkl.Text.Replace("'", "''") + "'"))
            {
                dr.Delete();
            }
            MplOwn.Controls.Remove(lkl);
            TaskChanged = true;
        }

        private void tsmRpc_Click(object sender, EventArgs e)
        {
            cmsActors_Click(sender, e);
        }

        private void lklFirstDate_MouseUp(object sender, MouseEventArgs e)
        {
            if (DsNote == null) return;
            MyLinkLabel lkl = sender as MyLinkLabel;
            // The picker opens just below the clicked link, and its Tag carries the link back to
            // fd_Submited.
            FormDate fd = new FormDate("1");
            fd.Tag = lkl;
            Point p = lkl.PointToScreen(new Point(0, lkl.Height));
            fd.StartPosition = FormStartPosition.Manual;
            fd.Location = p;
            fd.Submited += new EventHandler(fd_Submited);
            fd.Show(this);
        }

        private void fd_Submited(object sender, EventArgs e)
        {
            FormDate fd = sender as FormDate;
            MyLinkLabel lkl = fd.Tag as MyLinkLabel;
            // The link shows the date to the minute, and the column gets ":00" seconds added.
            lkl.Text = fd.date.ToString("yyyy-MM-dd HH:mm");
            // The link's Tag names the column (item_warndate, item_warnenddate).
            DsNote.Tables[0].Rows[0][lkl.Tag.ToString()] = lkl.Text + ":00";
            TaskChanged = true;
            // The picker closes once its value is taken.
            fd.Close();
        }

        /// <summary>
        /// Picks when the reminder comes (item_warn123).
        /// </summary>
        private void myLinkLabel2_MouseUp(object sender, MouseEventArgs e)
        {
            if (DsNote == null) return;
            ContextMenuStrip cms = new ContextMenuStrip();
            // Offers eight choices; each one's Tag is its index "0" to "7", and GetMoveTime gives
            // its text.
            for (int i = 0; i < 8; i++)
            {
                cms.Items.Add(GetMoveTime(i.ToString(), true)).Tag = i.ToString();
            }
            cms.ItemClicked += new ToolStripItemClickedEventHandler(cmsWarn_ItemClicked);
            cms.Show(mlbWarn, 0, mlbWarn.Height);
        }

        private void cmsWarn_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The index string is stored and its text is shown.
            DsNote.Tables[0].Rows[0]["item_warn123"] = e.ClickedItem.Tag.ToString();
            mlbWarn.Text = e.ClickedItem.Text;
            TaskChanged = true;
        }

        private void mplwarn_Resize(object sender, EventArgs e)
        {
        }

        private void mlbBlog_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            txtBlog.Focus();
        }

        /// <summary>
        /// 回复: posts txtBlog as a comment of the open task.
        /// </summary>
        private void myLinkLabel4_MouseUp(object sender, MouseEventArgs e)
        {
            // Nothing is posted without an open task, or with empty text or only the tip text.
            if (LastTaskId == "" || txtBlog.Text.Trim() == "" || txtBlog.Text.Trim() == txtBlog.InsideTextTip) return;
            // Opens the comment panel first, so formblog shows this task before the comment is
            // added.
            if (!myPanel35.Visible) lblBlg_Click(null, null);
            formblog.AddBlog(txtBlog.Text.Trim(), "1");
            // The count is kept as text; the "0" prefix makes an empty count read as 0, so ""
            // gives 1 and "4" (read as "04") gives 5.
            OpenTask.Row["item_blogcount"] = Convert.ToInt32("0" + OpenTask.Row["item_blogcount"].ToString()) + 1;
            lblBlg.Tag = OpenTask.Row["item_blogcount"].ToString();
            txtBlog.Text = "";
        }
        #endregion
    }
}
