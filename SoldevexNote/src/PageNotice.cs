/*
 * Notices load on a background worker and come in pages, each page older than the last row already
 * in the grid. A "more" link appears only after a full page arrives. A single PageNoticeItem is
 * created once and reused. Each new selection saves the notice shown before and then rebuilds the
 * item for the new id. After a submit in FormNotice, the list reloads from the top.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Soldevex.Common;
using Soldevex.Win;

namespace Soldevex.Note
{
    /// <summary>
    /// 公告 (Model10): the notices (B12 items of the notice types, type1_default '5'), newest first,
    /// with the selected one in a PageNoticeItem and new ones written in FormNotice.
    /// </summary>
    public partial class PageNotice : MyControl
    {
        /// <summary>
        /// Created on the first OpenItemBody call and never replaced; later selections rebuild this
        /// same control.
        /// </summary>
        private PageNoticeItem _PageNoticeItem;

        public PageNotice()
        {
            InitializeComponent();
            // The grid's columns come from the designer; without this, binding would add a column
            // for every field of the result.
            dgvItem.AutoGenerateColumns = false;
        }

        private void PageNotice_Load(object sender, EventArgs e)
        {
            SearchInf(true);
        }

        /// <summary>
        /// Loads the notices afresh, or (more) the page older than the last row shown.
        /// </summary>
        private void SearchInf(bool reduction)
        {
            // A call made while a fetch is running is dropped, not queued.
            if (bgw.IsBusy)
                return;
            string where = "";
            // Builds a quoted IN list: ids A and B give 'A','B'.
            foreach (DataRow row in WinSrv.ItemCache.Tables["aop_type1"].Select("type1_type ='B12' AND type1_default = '5'"))
                where += (where == "" ? "" : ",") + "'" + row["type1_id"] + "'";
            // The first page uses this far-future bound. For "more", the bound becomes the last
            // row's item_lastdate, so only older rows come back.
            string lastDate = "2099-12-31 00:00:00";
            DataTable dt = dgvItem.DataSource as DataTable;
            if (reduction || dt == null)
            {
                dgvItem.DataSource = null;
                OpenItemBody("");
            }
            else if (dt.Rows.Count > 0)
            {
                lastDate = ((DateTime)dt.Rows[dt.Rows.Count - 1]["item_lastdate"]).ToString("yyyy-MM-dd HH:mm:ss");
            }
            // With no matching types no query runs, so a reload leaves the grid empty.
            if (where == "")
                return;
            // bgw_DoWork reads these by index, so their order must not change.
            bgw.RunWorkerAsync(new string[] { mySearchText.Text.Trim(), "T1.item_type IN (" + where + ")", lastDate });
        }

        private void bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            string[] args = e.Argument as string[];
            // Sorting by item_lastdate descending puts the oldest date in the last row, which
            // SearchInf then uses as the next bound.
            e.Result = WinSrv.ItemSubDetailGet("", "", "T1.item_lastdate DESC", "111", args[0], args[1], "1900-01-01 00:00:00", args[2], "T1.item_lastdate");
        }

        private void bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                DataTable dt = ((DataSet)e.Result).Tables[0];
                // A null source means a fresh load; otherwise the new page is merged into the
                // existing table.
                if (dgvItem.DataSource == null)
                    dgvItem.DataSource = dt;
                else
                    ((DataTable)dgvItem.DataSource).Merge(dt);
                // Example: with SessionUserRows 20, a page of 20 rows shows the link and a page of
                // 7 hides it.
                lnkMore.Visible = dt.Rows.Count >= WinSrv.SessionUserRows;
            }
            catch (Exception ex)
            {
                // Reading e.Result throws if the worker failed, so that failure is also logged and
                // shown here.
                LogHelper.Write(ex);
                this.MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }

        private void dgvItem_SelectionChanged(object sender, EventArgs e)
        {
            DataRowView view = dgvItem.CurrentRow == null ? null : dgvItem.CurrentRow.DataBoundItem as DataRowView;
            if (view != null)
                OpenItemBody(view.Row["item_id"].ToString());
        }

        /// <summary>
        /// Shows a notice in the right-hand page, saving the one shown before.
        /// </summary>
        public void OpenItemBody(string itemID)
        {
            // Re-selecting the notice already shown skips the save and the rebuild.
            if (_PageNoticeItem != null && _PageNoticeItem.AppID == itemID)
                return;
            this.AppID = itemID;
            if (_PageNoticeItem == null)
            {
                _PageNoticeItem = new PageNoticeItem(itemID);
                _PageNoticeItem.AppShareForm = this;
                _PageNoticeItem.Dock = DockStyle.Fill;
                pBodyItem.Controls.Add(_PageNoticeItem);
            }
            else
            {
                // Saving first keeps edits to the previous notice before its page is replaced.
                _PageNoticeItem.saveWk();
                _PageNoticeItem.RebuildPage(itemID);
            }
        }

        private void lnkMore_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SearchInf(false);
        }

        private void mySearchText_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
                SearchInf(true);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            FormNotice formNotice = new FormNotice();
            formNotice.AppShareForm = this;
            // Reloading from the top makes a newly submitted notice show first.
            formNotice.Submited += new EventHandler(formNotice_Submited);
            formNotice.ShowDialog(this);
        }

        private void formNotice_Submited(object sender, EventArgs e)
        {
            SearchInf(true);
        }
    }
}
