/*
 * Shows the note folders as a tree, loads the selected folder's notes on a BackgroundWorker in
 * pages ordered by item_lastdate descending, and shows the chosen note in one reused PageNoteItem.
 * Every load starts in SearchInf. The completion handler appends the rows, sets the more link and
 * restacks them through ReSort. A fresh load clears the list first, while paging passes the last
 * shown row's time as the upper bound. Selection, delete, new-note and drag-drop all end in
 * SearchInf or OpenItemBody, which saves the previously shown note before switching.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Common;
using Soldevex.Win;

namespace Soldevex.Note
{
    /// <summary>
    /// 笔记 (Model1): the note folders (B1) in a tree, the notes of the selected folder as
    /// PageNoteChild rows, newest first, and the selected note in a PageNoteItem. Notes dragged onto
    /// a folder move there.
    /// </summary>
    public partial class PageNote : MyControl
    {
        /// <summary>
        /// Folder rows from the last RefreshTreeNote. Each tree node's Tag holds one of these rows,
        /// and later handlers read item_id from it.
        /// </summary>
        private DataSet dataSet;
        /// <summary>
        /// Null until the first OpenItemBody call, then reused for every later note.
        /// </summary>
        private PageNoteItem _PageNoteItem;

        /// <summary>
        /// What is typed in the open note (PageNoteChild hands it on when that note is opened in
        /// a window).
        /// </summary>
        public string strNewValue
        {
            get { return _PageNoteItem == null ? "" : _PageNoteItem.strNewValue; }
        }

        public PageNote()
        {
            InitializeComponent();
        }

        private void PageNote_Load(object sender, EventArgs e)
        {
            try
            {
                RefreshTreeNote();
            }
            catch (Exception ex)
            {
                this.MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.StackTrace, false);
            }
        }

        private void RefreshTreeNote()
        {
            mtvRoot.Nodes.Clear();
            dataSet = WinSrv.ItemListGet("B1");
            CreatNode(mtvRoot.Nodes, "");
            mtvRoot.ExpandAll();
            // Setting SelectedNode raises AfterSelect, which loads the first folder's notes.
            if (mtvRoot.Nodes.Count > 0)
                mtvRoot.SelectedNode = mtvRoot.Nodes[0];
        }

        private void CreatNode(TreeNodeCollection nodes, string parentId)
        {
            // Recurses downward from the rows whose item_parent is empty, sorting siblings by
            // item_no then item_name. A row whose parent id matches no loaded row never appears in
            // the tree.
            foreach (DataRow row in dataSet.Tables[0].Select("item_parent='" + parentId + "'", "item_no,item_name"))
            {
                TreeNode node = new TreeNode(row["item_name"].ToString());
                node.Tag = row;
                nodes.Add(node);
                CreatNode(node.Nodes, row["item_id"].ToString());
            }
        }

        private void mtvRoot_AfterSelect(object sender, TreeViewEventArgs e)
        {
            SearchInf(true);
        }

        /// <summary>
        /// Loads the notes of the selected folder: afresh, or (more) the page older than the last
        /// row shown.
        /// </summary>
        private void SearchInf(bool reduction)
        {
            // A load that is still running turns this call into a no-op, so the request is dropped
            // rather than queued.
            if (mtvRoot.SelectedNode == null || bgw.IsBusy)
                return;
            // A far-future bound, so a fresh load starts from the newest note.
            string lastDate = "2099-12-31 00:00:00";
            if (reduction)
            {
                // Clearing BindTable lets the next completed load install its table as the
                // binding. OpenItemBody("") saves and blanks the open note.
                myDataItem.Items.Clear();
                myDataItem.Controls.Clear();
                myDataItem.BindTable = null;
                OpenItemBody("");
            }
            else if (myDataItem.Items.Count > 0)
            {
                // Paging bounds the next query by the time GetTime(1) gives for the last row
                // shown.
                lastDate = ((PageNoteChild)myDataItem.Items[myDataItem.Items.Count - 1]).GetTime(1).ToString("yyyy-MM-dd HH:mm:ss");
            }
            string note = ((DataRow)mtvRoot.SelectedNode.Tag)["item_id"].ToString();
            bgw.RunWorkerAsync(new string[] { note, mySearchText.Text.Trim(), lastDate });
        }

        private void bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            string[] args = e.Argument as string[];
            // The arguments are the folder id, the search text and the upper date. The lower bound
            // is fixed, so only the upper bound moves between pages.
            e.Result = WinSrv.ItemSubDetailGet(args[0], "", "T1.item_lastdate DESC", "111", args[1], "", "1900-01-01 00:00:00", args[2], "T1.item_lastdate");
        }

        private void bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // If DoWork threw, reading e.Result throws here and the error is logged and shown
                // by the catch below.
                DataTable dt = ((DataSet)e.Result).Tables[0];
                // Only the first page's table becomes BindTable; the rows of later pages are added
                // without replacing it.
                if (myDataItem.BindTable == null)
                    myDataItem.BindTable = dt;
                foreach (DataRow row in dt.Rows)
                    myDataItem.Add(row, false);
                // A full page shows the more link. With 20 rows per page, 20 rows shows it and 7
                // rows hides it.
                lnkMore.Visible = dt.Rows.Count >= WinSrv.SessionUserRows;
                ReSort();
            }
            catch (Exception ex)
            {
                LogHelper.Write(ex);
                this.MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }

        private MyControlChild myDataItem_RowDataBound(object sender, RowDataBounEventArgs e)
        {
            // Each bound row becomes a PageNoteChild, and its EnveType event triggers ReSort so
            // the rows are restacked.
            PageNoteChild child = new PageNoteChild(e.DataRow);
            child.AppShareForm = this;
            child.EnveType += new EventHandler(child_EnveType);
            return child;
        }

        private void child_EnveType(object sender, EventArgs e)
        {
            ReSort();
        }

        /// <summary>
        /// Stacks the rows top to bottom across the list's width.
        /// </summary>
        private void ReSort()
        {
            // Rows 60, 80 and 60 high land at tops 0, 60 and 140, and the list becomes 200 high,
            // which the auto-scrolling pList then scrolls.
            int top = 0;
            foreach (MyControlChild child in myDataItem.Items)
            {
                child.SetBounds(0, top, myDataItem.Width, child.Height);
                top += child.Height;
            }
            myDataItem.Height = top;
        }

        private void myDataItem_SizeChanged(object sender, EventArgs e)
        {
            // Only the widths change here; row tops stay as they are until the next ReSort.
            foreach (MyControlChild child in myDataItem.Items)
                child.Width = myDataItem.Width;
        }

        private void myDataItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            List<MyControlChild> selected = myDataItem.SelectedItems;
            // The first selected row decides which note is shown. With nothing selected, the empty
            // id blanks the note page.
            OpenItemBody(selected.Count > 0 ? selected[0].AppID : "");
        }

        /// <summary>
        /// Shows a note in the right-hand page, saving the one shown before.
        /// </summary>
        public void OpenItemBody(string itemID)
        {
            // Asking again for the note already shown does nothing, which also skips a repeated
            // save.
            if (_PageNoteItem != null && _PageNoteItem.AppID == itemID)
                return;
            this.AppID = itemID;
            if (_PageNoteItem == null)
            {
                _PageNoteItem = new PageNoteItem(itemID);
                _PageNoteItem.AppShareForm = this;
                _PageNoteItem.Dock = DockStyle.Fill;
                pBodyItem.Controls.Add(_PageNoteItem);
            }
            else
            {
                // The save runs before RebuildPage, so edits to the previous note are written
                // before the page switches to the new id.
                _PageNoteItem.saveWk();
                _PageNoteItem.RebuildPage(itemID);
            }
        }

        private void lnkMore_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SearchInf(false);
        }

        private void mySearchText_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter reloads from the top using the current search text.
            if (e.KeyChar == (char)Keys.Enter)
                SearchInf(true);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            if (mtvRoot.SelectedNode == null)
                return;
            // The new note goes into the selected folder, and a submit reloads the list.
            FormNote formNote = new FormNote(((DataRow)mtvRoot.SelectedNode.Tag)["item_id"].ToString(), "", "", "");
            formNote.AppShareForm = this;
            formNote.Submited += new EventHandler(formNote_Submited);
            formNote.ShowDialog(this);
        }

        private void formNote_Submited(object sender, EventArgs e)
        {
            SearchInf(true);
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            List<MyControlChild> selected = myDataItem.SelectedItems;
            // With nothing selected, or without confirmation, nothing is deleted.
            if (selected.Count == 0 || this.NotifyBoxShow("", "确定删除选定的笔记？", true) != DialogResult.OK)
                return;
            try
            {
                foreach (MyControlChild child in selected)
                {
                    // Rows without right "6" are reported and kept. The rest are deleted one at a
                    // time, so an exception partway leaves the earlier deletions done and skips
                    // the ReSort.
                    if (!WinSrv.ItemRight(child.AppID, "6"))
                    {
                        this.MessageBoxShow(child.Row["item_name"] + "无权限删除！");
                        continue;
                    }
                    WinSrv.ItemDelete(child.AppID);
                    myDataItem.Remove(child);
                }
                ReSort();
                OpenItemBody("");
            }
            catch (Exception ex)
            {
                this.NotifyBoxShow("", "删除失败:" + ex.Message, false);
            }
        }

        private void mtvRoot_DragOver(object sender, DragEventArgs e)
        {
            // Only a List<string> payload is accepted, and it is accepted as a move.
            e.Effect = e.Data.GetDataPresent(typeof(List<string>)) ? DragDropEffects.Move : DragDropEffects.None;
        }

        /// <summary>
        /// Notes (the ids DropOperator gave) dropped on a folder move into it.
        /// </summary>
        private void mtvRoot_DragDrop(object sender, DragEventArgs e)
        {
            // Converts the screen drop point to tree coordinates; a drop that lands on no node is
            // ignored.
            TreeNode node = mtvRoot.GetNodeAt(mtvRoot.PointToClient(new Point(e.X, e.Y)));
            List<string> ids = e.Data.GetData(typeof(List<string>)) as List<string>;
            if (node == null || ids == null)
                return;
            try
            {
                foreach (string id in ids)
                {
                    // Ids without right "4" are skipped silently.
                    if (WinSrv.ItemRight(id, "4"))
                        WinSrv.ItemMove(id, ((DataRow)node.Tag)["item_id"].ToString());
                }
                // Selecting a different node raises AfterSelect, which already reloads, so the
                // next SearchInf returns because bgw is busy. When the target was already
                // selected, that SearchInf call does the reload itself.
                mtvRoot.SelectedNode = node;
                SearchInf(true);
            }
            catch (Exception ex)
            {
                this.MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }
    }
}
