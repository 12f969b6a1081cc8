/*
 * Shows one workflow step as a column of TaskLink controls stacked in 100-pixel slots inside
 * TaskCont, under a header with an add button, a multi-select toggle and a drop-down of step
 * actions. Tasks arrive from the FormTask dialog (btnAdd_Click), by drag and drop (DragDrop opens
 * FormTaskActors, then fta_Submited moves the task out of its old list), or through Add from
 * outside callers. Items and TaskCont.Controls are kept in step by Add, Remove, Delete and Clear,
 * and Items order is the display order Resort uses. Task rows live in AppDataSet.Tables[0].
 * Step-level actions go up to AppShareForm through AppCallForm command strings, and server writes
 * run on a new BackgroundWorker for each SaveTask call.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using Soldevex.Win;
namespace Soldevex.Note
{
    public partial class TaskList : MyControl
    {
        private bool laststep = false;
        /// <summary>
        /// Setting this to true hides the add button and the add-step and delete-step menu items.
        /// Add(m, true) also reads it to decide whether a moved task's item_warn is forced to "3"
        /// or reset from "3" to "1".
        /// </summary>
        public bool LastStep
        {
            get { return laststep; }
            set
            {
                laststep = value;
                btnAdd.Visible = !value;
                toolStripMenuItem3.Visible = !value;
                toolStripMenuItem4.Visible = !value;
            }
        }
        public int Step = 1;
        public string strRoot = "";
        private bool multi = false;
        /// <summary>
        /// The setter swaps the toggle image: login02 when on, login01 when off.
        /// </summary>
        public bool Multi
        {
            get { return multi; }
            set
            {
                multi = value;
                this.cbPwd.BackgroundImage = value ? Properties.Resources.login02 : Properties.Resources.login01;
            }
        }
        public TaskList()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 项目名称
        /// </summary>
        public string Tittle
        {
            get { return this.lblName.Text.Trim(); }
        }
        public List<TaskLink> SelectItems = new List<TaskLink>();
        public string strManager = "";
        public string SelectId = "";
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog gets this list's Tag as its step id. Tag must be set before the
                // click, or ToString throws and the catch shows the message.
                FormTask ft = new FormTask("");
                ft.stepid = this.Tag.ToString();
                ft.strRoot = this.strRoot;
                if (ft.ShowDialog() == DialogResult.OK)
                {
                    AppDataSet.Tables[0].Merge(ft.AppDataSet.Tables[0], false, MissingSchemaAction.Ignore);
                    TaskLink ftask = new TaskLink();
                    ftask.Owner = ft.strOwns;
                    ftask.AutoSize = true;
                    // Only the first row of the dialog's table is used. A blank name is shown as
                    // "无标题".
                    string sname = ft.AppDataSet.Tables[0].Rows[0]["item_name"].ToString().Trim();
                    ftask.Text = (sname == "" ? "无标题" : sname);
                    // Passing IsChanged false skips the flow, warn and step updates, because the
                    // new task was created for this step.
                    Add(ftask, false);
                    // Row is looked up by item_id in the shared table after the merge, so the
                    // TaskLink is bound to the merged row rather than the dialog's copy. If
                    // nothing matches, indexing [0] throws and the catch reports it.
                    ftask.Row = AppDataSet.Tables[0].Select("item_id='" + ft.AppDataSet.Tables[0].Rows[0]["item_id"].ToString() + "'")[0];
                    ftask.Focus();
                    // The selection is cleared first, and then only the new task is checked.
                    ClearSelect();
                    ftask.Checked = true;
                    AppShareForm.AppCallForm("opentask", ftask);
                    //添加提示信息
                    (AppShareForm as PageProjectItem).showPace();
                    WinSrv.ItemDataExe("itemblog_ins", new object[] { this.AppShareForm.AppID, WinSrv.SessionUserName + "在本项目中的【" + Tittle + "】中新增任务“" + ftask.Text + "”。", (int)1 });
                }
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message);
            }
        }

        /// <summary>
        /// Trims the text and cuts it to 12 characters, then sizes the label at 18 pixels per
        /// character. For example, "  Design review phase " trims to 19 characters and becomes
        /// "Design revie", width 216. Setting Text here raises the event again, but that nested
        /// pass finds the text already trimmed and short.
        /// </summary>
        private void lblName_TextChanged(object sender, EventArgs e)
        {
            this.lblName.Text = this.lblName.Text.Trim().Length > 12 ? this.lblName.Text.Trim().Substring(0, 12) : this.lblName.Text.Trim();
            this.lblName.Width = this.lblName.Text.Length * 18;
        }

        private void cmsTag_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }


        public TaskList LastTaskList;
        public TaskList NextTaskList;
        public DataRow Row;
        public List<TaskList> ParentList;
        /// <summary>
        /// The same as Add(m, IsChanged), plus a re-layout when IsFirst is true.
        /// </summary>
        public void Add(TaskLink m, bool IsChanged, bool IsFirst)
        {
            this.Add(m, IsChanged);
            if (IsFirst) { this.Resort(); }

        }



        public void Add(TaskLink m)
        {
            Add(m, false, false);
        }
        /// <summary>
        /// The new control is placed at Items.Count * 100 before it is appended. With 3 items it
        /// lands at Top 300. Hidden items count too, so gaps stay until Resort. With IsChanged
        /// true, this is a move from another step.
        /// </summary>
        public void Add(TaskLink m, bool IsChanged)
        {
            m.ParentList = this;
            this.TaskCont.Controls.Add(m);
            m.AutoSize = true;
            m.Location = new Point(0, Items.Count * 100);
            Items.Add(m);
            if (IsChanged)
            {
                // Both m.Row and the shared row are written because they need not be the same
                // DataRow object.
                DataRow cRow = AppDataSet.Tables[0].Select("item_id='" + m.Row["item_id"].ToString() + "'")[0];
                m.Row["item_flowto"] = cRow["item_flowto"] = this.Tag.ToString();
                // Entering the last step marks the task with item_warn "3". Leaving it turns a "3"
                // back into "1". After the edit, Row is reassigned and CbxFinish_Click is invoked
                // with null arguments.
                if (LastStep)
                {
                    if (cRow["item_warn"].ToString() != "3")
                    {
                        m.Row["item_warn"] = cRow["item_warn"] = "3";
                        m.Row = m.Row;
                        m.CbxFinish_Click(null, null);
                    }
                }
                else
                {
                    if (cRow["item_warn"].ToString() == "3")
                    {
                        m.Row["item_warn"] = cRow["item_warn"] = "1";
                        m.Row = m.Row;
                        m.CbxFinish_Click(null, null);
                    }
                }
                // ChangeStep receives the new step id, and the page's progress is refreshed.
                // AppShareForm must be a PageProjectItem here.
                m.ChangeStep(this.Tag.ToString());
                (AppShareForm as PageProjectItem).showPace();
            }
            
        }
        public List<TaskLink> Items = new List<TaskLink>();
        public void Remove(TaskLink m)
        {
            Remove(m, true);
        }
        /// <summary>
        /// Detaches only the control and its list entry. The row and the server are untouched. Rst
        /// false skips the re-layout.
        /// </summary>
        public void Remove(TaskLink m, bool Rst)
        {
            this.TaskCont.Controls.Remove(m);
            Items.Remove(m);
            if (Rst) { this.Resort(); }
        }

        /// <summary>
        /// 删除任务
        /// </summary>
        /// <param name="m"></param>
        public void Delete(TaskLink m)
        {
            Delete(m, true);
        }
        /// <summary>
        /// The item_id is read before cRow.Delete, because a deleted row's values can no longer be
        /// read. The server-side delete is queued in the background, while the local row is deleted
        /// at once.
        /// </summary>
        public void Delete(TaskLink m, bool Rst)
        {
            try
            {
                DataRow cRow = AppDataSet.Tables[0].Select("item_id='" + m.Row["item_id"].ToString() + "'")[0];
                SaveTask(m.Row["item_id"].ToString());
                cRow.Delete();
                // AcceptChanges commits every pending change in AppDataSet, not only this
                // deletion, so all row states reset to Unchanged.
                AppDataSet.AcceptChanges();
                this.TaskCont.Controls.Remove(m);
                Items.Remove(m);
                if (Rst) {
                    this.Resort();
                    (AppShareForm as PageProjectItem).showPace();
                }
            }
            catch (Exception ex) {
                MessageBoxShow(ex.Message);
            }
        }
        /// <summary>
        /// 清除
        /// </summary>
        public void Clear()
        {
            // Drops every control and entry without touching data or re-laying out.
            TaskCont.Controls.Clear();
            Items.Clear();
        }
        private void TaskList_Load(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            try
            {
                // "addstep" gets this list's Index, while "deletstep" and "rename" below get its
                // Tag.
                this.AppShareForm.AppCallForm("addstep",this.Index);
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message);
            }
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {

            try
            {
                this.AppShareForm.AppCallForm("deletstep", this.Tag);
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message);
            }
        }


        private void tsmReName_Click(object sender, EventArgs e)
        {
            this.AppShareForm.AppCallForm("rename", this.Tag);
        }
        /// <summary>
        /// 保存任务信息
        /// </summary>
        private void SaveTask()
        {
            SaveTask(null); 
        }
        /// <summary>
        /// 保存任务信息
        /// </summary>
        private void SaveTask(string id)
        {
            // A new worker is made for each call, because RunWorkerAsync throws on a worker that
            // is still busy. The designer's instance is replaced.
            backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            backgroundWorker1.RunWorkerAsync(id);
        }

        /// <summary>
        /// Runs on a worker thread. A non-blank id deletes that item on the server. A null or blank
        /// id sends the whole AppDataSet under "B62".
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                if (e.Argument != null && e.Argument.ToString().Trim() != "")
                {
                    string sid = e.Argument.ToString();
                    //一定要删除子表，否则将造成孤立数据
                    WinSrv.ItemDelete(sid);
                }
                else
                {

                    WinSrv.ItemDataSet("B62", AppDataSet);
                }
            }
            catch (System.Net.WebException ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(),"网络中断或者不稳定，请检查您的网络。", ex);
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message, ex.ToString(),false);
            }
        }
        private void tsmDel_Click(object sender, EventArgs e)
        {
        }

        private void TaskCont_DragDrop(object sender, DragEventArgs e)
        {
            // Only TaskLink payloads not already in this list are handled, so dropping a task on
            // its own step does nothing. The actor form opens non-modally at the cursor, and the
            // move finishes in fta_Submited.
            if (e.Data.GetDataPresent(typeof(TaskLink)))
            {
                TaskLink tl = (TaskLink)e.Data.GetData(typeof(TaskLink));
                if (!this.Items.Contains(tl))
                {
                    FormTaskActors fta = new FormTaskActors();
                    fta.Location = Control.MousePosition;
                    fta.mlk = tl;
                    fta.Submited += new EventHandler(fta_Submited);
                    fta.Show(this);
                }
            }
        }

        /// <summary>
        /// strResult codes: "0" makes the current user the owner, "1" makes strManager the owner,
        /// and "2" keeps the owner. Any other value is taken as an owner id list, with fta.strName
        /// as the display name. item_own stores only the first id: "u7,u9" gives "u7", while
        /// SaveWork gets the whole string. The task then leaves its old list, which resorts, and is
        /// added here with IsChanged true.
        /// </summary>
        void fta_Submited(object sender, EventArgs e)
        {
            try
            {
                FormTaskActors fta = sender as FormTaskActors;
                TaskLink tl = fta.mlk;
                string sResult = fta.strResult;
                bool IsUpdate = false;
                if (sResult == "0")
                {
                    IsUpdate = true;
                    sResult = WinSrv.SessionUserID;
                    tl.Owner = WinSrv.ItemCacheUserName(sResult);
                }
                else if (sResult == "1")
                {
                    IsUpdate = true;
                    sResult = this.strManager;
                    tl.Owner = WinSrv.ItemCacheUserName(sResult);
                }
                else if (sResult == "2")
                {
                    //无
                }
                else
                {
                    IsUpdate = true;
                    tl.Owner = fta.strName;
                }
                DataRow r = tl.Row;
                if (IsUpdate)
                {
                    r["item_own"] = sResult.Split(',')[0];
                    tl.SaveWork("ItemResetOwns", sResult);
                }
                tl.Row = r;
                tl.ParentList.Remove(tl);
                this.Add(tl, true);
            }
            catch (System.Net.WebException ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(),"网络中断或者不稳定，请检查您的网络。", ex);
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message, ex.ToString(),false);
            }
        }

        private void TaskCont_DragEnter(object sender, DragEventArgs e)
        {
            // Always allows Move. Filtering by payload happens in DragDrop.
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// 重新排序
        /// </summary>
        public void Resort()
        {
            // Stacks only the shown items into 100-pixel slots in Items order, and hidden items
            // keep their Top. If A is shown, B hidden and C shown, A goes to 0 and C to 100, while
            // B is left where it was.
            int index = 0;
            for (int i = 0; i < Items.Count; i++)
            {
                if (Items[i].Showed)
                {
                    if (Items[i].Top != index * 100)
                    {
                        Items[i].Top = index * 100;
                    }
                    index++;
                }
            }

        }
        /// <summary>
        /// 根据是否为负责人显示项目数量
        /// </summary>
        /// <param name="isMine"></param>
        public void ShowMenu(bool isMine)
        {
            // Menu is an outside button that gets this step's Tag and a caption of up to 5 title
            // characters plus the visible count, e.g. "Devel(3)". No Resort is done here.
            Menu.Tag = this.Tag;
            int sw= 0;
            for (int i = 0; i < Items.Count; i++)
            {
                if (isMine)
                {
                    // With isMine, only tasks that Belong to the session user stay visible.
                    // Otherwise all of them are shown.
                    if (Items[i].Belong(WinSrv.SessionUserID))
                    {
                        Items[i].Showed = Items[i].Visible = true;
                        sw++;
                    }
                    else
                    {
                        Items[i].Showed = Items[i].Visible = false;
                    }
                }
                else
                {
                    Items[i].Showed = Items[i].Visible = true;
                    sw++;

                }
            }
            Menu.Text = (Tittle.Length > 5 ? Tittle.Substring(0, 5) : Tittle) + "(" + sw + ")";
            
        }
        /// <summary>
        /// 根据关键字显示信息
        /// </summary>
        public void ShowMenu(string strWords)
        {
            Menu.Tag = this.Tag;
            int sw= 0;
            for (int i = 0; i < Items.Count; i++)
            {
                // A task is visible only when its Contains check matches the keyword.
                if (Items[i].Contains(strWords))
                {
                    Items[i].Showed = Items[i].Visible = true;
                    sw++;
                }
                else
                {
                    Items[i].Showed = Items[i].Visible = false;
                }
            }
            Menu.Text = (Tittle.Length > 5 ? Tittle.Substring(0, 5) : Tittle) + "(" + sw + ")";
        }

        public void ClearSelect()
        {
            LastTask = null;
            // Iterating from the end keeps indices valid even if unchecking removes entries from
            // SelectItems.
            for (int i = SelectItems.Count - 1; i >= 0; i--)
            {
                SelectItems[i].Checked = false;
            }
            SelectItems = new List<TaskLink>();
        }
        public TaskLink LastTask;

        public TaskLink DragItem;
        public Button Menu;
        public int Index;

        private void cbPwd_Click(object sender, EventArgs e)
        {
            // The label and the image share this handler. It flips Multi and shows or hides every
            // task's own checkbox to match.
            Multi = !Multi;
            for (int i = 0; i < Items.Count; i++)
            {
                Items[i].cbPwd.Visible = Multi;
            }
        }
    }
}
