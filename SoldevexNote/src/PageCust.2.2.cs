/*
 * Handles the customer list grid: painting each row, the right-click menu, removing customers from
 * the bound table, placing the detail panel, and the search box and date-range filter. Rows whose
 * item_id is "Record" (or, when painted, contains it) are drawn as read-only text bands, and a row
 * with an empty item_id is drawn as the trailing "load more" row. The menu, delete and move code
 * skip both kinds of row. When customers leave the table through delete or move, the "Record" row
 * whose date window covers each customer has its item_sta count lowered and is removed at zero.
 * The search and date handlers fill StarDate, EndDate, FirstDate and LastDate and clear DsGrid
 * before SearchInf(true) reloads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Soldevex.Common;
using Soldevex.Control;
using Soldevex.Win;
using Soldevex.Win.ControlSrv;
using System.Diagnostics;
using Soldevex.UserControl.TableUserCtrl;
using Soldevex.Note.Properties;
using Soldevex.GodNet;
namespace Soldevex.Note
{
    public partial class PageCust : MyControl
    {
        /// <summary>
        /// 绘制客户行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {         
            // Everything runs inside try, so an error raised while painting a row, such as a
            // missing column, is shown in a message box rather than leaving the paint handler.
            try
            {
                
                // The padding on the picture cell moves the photo 11px down so it lines up with
                // the text lines drawn beside it.
                dgvData.Rows[e.RowIndex].Cells["item_pic"].Style.Padding = new Padding(5, 11, 5, 0);
                // Custom text starts 5px to the right of the picture column. For example, a row
                // starting at x 0 with a 60px picture cell gives padingLeft 65.
                int padingLeft = e.RowBounds.Left + dgvData.Rows[e.RowIndex].Cells["item_pic"].Size.Width + 5;
                int padingTop = e.RowBounds.Top + e.InheritedRowStyle.Padding.Top;
                Font _font1 = new Font("宋体", 9);
                SolidBrush _brush1 = new SolidBrush(Color.FromArgb(0x88, 0x88, 0x88));
                bool bWarn = false;
                int iRowCnt = 0;
                string val;
                // A row whose id contains "Record" becomes a fixed 30px band that shows only
                // item_note in orange at x 6, and it is made read-only so it cannot be edited.
                if (dgvData.Rows[e.RowIndex].Cells["item_id"].Value.ToString().Trim().Contains("Record"))
                {
                    dgvData.Rows[e.RowIndex].Height = 30;
                    // A top padding equal to the 30px row height pushes the normal cell content
                    // down, so only the text drawn here is visible in the band.
                    dgvData.Rows[e.RowIndex].DefaultCellStyle.Padding = new Padding(0, 30, 0, 0);
                    e.Graphics.DrawString(dgvData.Rows[e.RowIndex].Cells["item_note"].Value.ToString(),
                        new Font("微软雅黑", 10),
                         new System.Drawing.SolidBrush(Color.FromArgb(255, 157, 69)),
                        new System.Drawing.Point(6, e.RowBounds.Top + 6));
                    dgvData.Rows[e.RowIndex].ReadOnly = true;
                }
                else if (dgvData.Rows[e.RowIndex].Cells["item_id"].Value.ToString().Trim() == "")
                {
                    dgvData.Rows[e.RowIndex].Height = 30;
                    dgvData.Rows[e.RowIndex].DefaultCellStyle.Padding = new Padding(0, 30, 0, 0);
                    e.Graphics.DrawString(strQuery == "" ? "" : "加载更多",
                        new Font("微软雅黑", 10),
                         new System.Drawing.SolidBrush(Color.FromArgb(255, 157, 69)),
                        new System.Drawing.Point(170, e.RowBounds.Top + 6));
                    dgvData.Rows[e.RowIndex].ReadOnly = true;
                }
                else
                {
                    #region 进度状态
                    // Each extra line sits 22px below the previous one (y = padingTop + iRowCnt *
                    // 22 + offset). iRowCnt counts the lines used so far, and every block below
                    // adds to it before drawing.
                    val = dgvData.Rows[e.RowIndex].Cells["item_warn"].Value as string;

                    if (!String.IsNullOrEmpty(val) && val == "1")
                    {
                        bWarn = true;
                        iRowCnt++;
                        Bitmap picWarn = Resources.clock03;

                        // The Graphics made from the clock bitmap is disposed in finally, so it is
                        // released even if DrawImage throws. The icon itself is drawn through
                        // e.Graphics at 14x14.
                        Graphics gWarn = Graphics.FromImage(picWarn);
                        try
                        {
                            e.Graphics.DrawImage(picWarn, padingLeft, padingTop + (iRowCnt * 22) + 4, 14, 14);
                        }
                        finally
                        {

                            if (gWarn != null) ((IDisposable)gWarn).Dispose();
                        }
                    }
                    object name = dgvData.Rows[e.RowIndex].Cells["item_note"].Value;
                    string bbs = dgvData.Rows[e.RowIndex].Cells["item_notebbs"].Value + "";

                    if (name != null && name.ToString() != "")
                    {
                        // When the clock icon is shown, the note shares its line; otherwise the
                        // note opens a new line.
                        if (!bWarn) iRowCnt++;
                        string name2 = name.ToString();
                        // The note's x offset depends on which icons come before it: clock and
                        // posts give 32, posts only or clock only give 16, and neither gives 0. An
                        // empty item_notebbs also takes this branch, because only "0" counts as no
                        // posts.
                        if (!bbs.Equals("0"))// 有论坛帖子
                        {
                            Point pos = new System.Drawing.Point(padingLeft + (bWarn ? 32 : 16), padingTop + (iRowCnt * 22) + 6);
                            e.Graphics.DrawString(name2, _font1, _brush1, pos);
                        }
                        else
                        {
                            Point pos = new System.Drawing.Point(padingLeft + (bWarn ? 16 : 0), padingTop + (iRowCnt * 22) + 6);
                            e.Graphics.DrawString(name2, _font1, _brush1, pos);
                        }
                        // 帖子图标
                        if (!string.IsNullOrEmpty(bbs) && !bbs.Equals("0"))
                        {
                            // The post icon sits at the note's no-post start x, which is just
                            // after the clock when the clock is shown. It is skipped when
                            // item_notebbs is empty or "0".
                            e.Graphics.DrawImage(Resources.ping, padingLeft + (bWarn ? 16 : 0), padingTop + (iRowCnt * 22) + 4);
                        }
                    }
                    // The tag line always takes a new line. Its keys are split on ';' and each one
                    // is turned into a display name by WinSrv.ItemCacheTagName, with a space after
                    // each, so "a;b" becomes name(a) + " " + name(b) + " ".
                    val = dgvData.Rows[e.RowIndex].Cells["item_tag"].Value as string;
                    if (!String.IsNullOrEmpty(val))
                    {
                        iRowCnt++;
                        string vN = string.Empty;

                        string[] arrTag = val.Split(';');
                        for (int i = 0; i < arrTag.Length; i++)
                        {
                            vN += WinSrv.ItemCacheTagName(arrTag[i].ToString()) + " ";
                        }
                        // The tag text is placed 16px to the right of padingLeft, leaving room for
                        // the 14px label icon drawn before it.
                        Point pos2 = new System.Drawing.Point(padingLeft + 16, padingTop + (iRowCnt * 22) + 4);
                        if (vN != string.Empty)
                        {
                            string jtitle = vN;
                            e.Graphics.DrawImage(Resources.label01, padingLeft, padingTop + (iRowCnt * 22) + 4, 14, 14);
                            e.Graphics.DrawString(jtitle, _font1, _brush1, pos2);
                        }
                        else
                        {
                            e.Graphics.DrawRectangle(Pens.White, padingLeft, padingTop + (iRowCnt * 22) + 4, 14, 14);
                            e.Graphics.DrawString("", _font1, _brush1, pos2);
                        }
                    }
                    #endregion
                    #region 客户分级信息
                    // item_no values "1", "2" and "3" each choose a different 34x11 badge. The
                    // badge is drawn just right of the first two columns and 13px below the row
                    // top. Any other value draws no badge.
                    if (dgvData.Rows[e.RowIndex].Cells["item_no"].Value != null && dgvData.Rows[e.RowIndex].Cells["item_no"].Value.ToString().Trim() != "")
                    {
                        string no = dgvData.Rows[e.RowIndex].Cells["item_no"].Value.ToString();
                        if (no == "1")
                        {
                            e.Graphics.DrawImage(Resources.y111, dgvData.Columns[0].Width + dgvData.Columns[1].Width + 2, e.RowBounds.Top + 13, 34, 11);
                        }
                        else if (no == "2")
                        {
                            e.Graphics.DrawImage(Resources.y110, dgvData.Columns[0].Width + dgvData.Columns[1].Width + 2, e.RowBounds.Top + 13, 34, 11);
                        }
                        else if (no == "3")
                        {
                            e.Graphics.DrawImage(Resources.y100, dgvData.Columns[0].Width + dgvData.Columns[1].Width + 2, e.RowBounds.Top + 13, 34, 11);
                        }  
                    }
                    #endregion
                }
                // Borders are drawn after the content. Every row except the last gets a full
                // rectangle, and the last row gets only its top line, so that row has no outline
                // below it.
                Rectangle rect = new Rectangle();


                if (e.RowIndex != dgvData.Rows.Count - 1)
                {
                    rect = new Rectangle(0, e.RowBounds.Top, dgvData.Width, e.RowBounds.Height);

                    Pen topBorder = new Pen(Color.FromArgb(217, 226, 234), 1 - 0);
                    topBorder.DashStyle = DashStyle.Solid;
                    e.Graphics.DrawRectangle(topBorder, rect);
                }
                else
                {
                    Pen topBorder = new Pen(Color.FromArgb(217, 226, 234), 1 - 0);
                    topBorder.DashStyle = DashStyle.Solid;
                    e.Graphics.DrawLine(topBorder, 0, e.RowBounds.Top, dgvData.Width, e.RowBounds.Top);
                }
                // The link colour of item_name is set during painting, so it follows selection on
                // every repaint: black when the row is not selected, orange when it is.
                if (!dgvData.Rows[e.RowIndex].Selected)
                {
                    ((DataGridViewLinkCell)dgvData.Rows[e.RowIndex].Cells["item_name"]).LinkColor = Color.Black;
                }
                else
                {
                    ((DataGridViewLinkCell)dgvData.Rows[e.RowIndex].Cells["item_name"]).LinkColor = Color.FromArgb(0xfb, 0x79, 0x3a);
                }
            }
            catch (Exception ex)
            {
                // Any exception raised while painting is shown to the user, and painting goes on
                // with the next row.
                MessageBox.Show(ex.Message);

            }
        }
        /// <summary>
        /// 右击菜单1
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmsCust_Opening(object sender, CancelEventArgs e)
        {
            // With no current row there is nothing to act on, so the menu is not opened.
            if (dgvData.CurrentRow == null)
            {
                e.Cancel = true;
                return;
            }
            // When exactly one row is selected and it is a "Record" row or the load-more row, the
            // menu is cancelled. When several rows are selected, such rows are only skipped in the
            // loop below.
            string s = dgvData.SelectedRows.Count > 0 ? dgvData.SelectedRows[0].Cells["item_id"].Value + "" : "";
            if (dgvData.SelectedRows.Count == 1)
            {
                if (s == string.Empty || s == "Record")
                {
                    e.Cancel = true;
                    return;
                }
            }
            #region 右击菜单1的权限控制

            // The real selected ids are joined with '|', for example "A|B". The joined string is
            // checked by WinSrv.ItemRight with codes "4", "5" and "6" to enable move, change owner
            // and delete.
            string ids = "";
            int cnt = dgvData.SelectedRows.Count;
            // This returns without cancelling, so the menu still opens and keeps its previous
            // enabled states.
            if (cnt == 0)
            {
                NotifyBoxShow("", "你必须要选中一行.", false);
                return;
            }

            for (int i = 0; i < dgvData.SelectedRows.Count; i++)
            {
                string idr = (string)dgvData.SelectedRows[i].Cells["item_id"].Value;
                if (idr == string.Empty || idr == "Record")
                {
                    continue;
                }
                ids = (string.IsNullOrEmpty(ids) ? "" : ids + "|") + idr;
            }
            cmsCustMove.Enabled = WinSrv.ItemRight(ids, "4");
            cmsCustOwn.Enabled = WinSrv.ItemRight(ids, "5");
            cmsCustDel.Enabled = WinSrv.ItemRight(ids, "6");

            // The field-setup item is hidden for users who are not admins. Nothing in this handler
            // makes it visible again.
            if (!WinSrv.SessionAdmin) cmsCustShow.Visible = false;

            #endregion 右击菜单1的权限控制

        }
        /// <summary>
        /// 右击菜单1操作的各项功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmsCust_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // All actions use _LastSelectionItemID as the focused customer. The only action here
            // that opens a single customer is Open, which uses it directly.
            string key = _LastSelectionItemID;
            if (e.ClickedItem == cmsCustOpen)
            {
                // The customer form opens modeless and owned by this control. Its Submited event
                // is routed to formCust_Submited so this page can react when the form submits.
                FormCust formCust = new FormCust(key);
                formCust.AppShareForm = this;
                formCust.Submited += new EventHandler(formCust_Submited);
                formCust.Show(this);
            }
            else if (e.ClickedItem == cmsCustDel)
            {
                try
                {
                    if (dgvData.SelectedRows.Count != 0)
                    {
                        if (NotifyBoxShow("", "确定删除选定的客户?", true) == DialogResult.OK)
                        {
                            List<string> listCust = new List<string>();
                            // Ids are gathered into a list before any row is deleted, so the set
                            // of customers to delete stays fixed while rows leave the table. Empty
                            // ids and "Record" ids are left out.
                            for (int i = 0; i < dgvData.SelectedRows.Count; i++)
                            {
                                if (dgvData.SelectedRows[i].Cells["item_id"].Value.ToString() != "" && !dgvData.SelectedRows[i].Cells["item_id"].Value.ToString().Contains("Record"))
                                {
                                    listCust.Add(dgvData.SelectedRows[i].Cells["item_id"].Value.ToString());
                                }
                            }
                            for (int i = 0; i < listCust.Count; i++)
                            {
                                string key2 = listCust[i];
                                // Each id must match a row in DsGrid.Tables[0]. If one does not,
                                // dra[0] throws and the catch below reports it, and the ids after
                                // it are not processed. Each row is marked deleted locally, and
                                // then the customer is deleted on the server.
                                DataRow[] dra = DsGrid.Tables[0].Select("item_id = '" + key2 + "'");
                                DataRow draFirst = dra[0];
                                draFirst.Delete();
                                WinSrv.ItemDelete(key2);
                            }
                            // AcceptChanges turns the rows marked Deleted into removed rows.
                            // ShowTime then runs, and the detail body opens on whatever is
                            // selected now, or is cleared with "".
                            DsGrid.AcceptChanges();
                            ShowTime();
                            if (dgvData.SelectedRows.Count == 0)
                            {
                                OpenItemBody("");
                            }
                            else
                            {
                                OpenItemBody(dgvData.SelectedRows[0].Cells["item_id"].Value.ToString());
                            }
                        }
                    }
                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message);
                }
            }
            else if (e.ClickedItem == cmsCustOwn)
            {
                // The owner picker returns a List<HashItem>. Their values are joined with commas,
                // so two picks give "u1,u2".
                FormListGod formOwners = new FormListGod(true);
                if (formOwners.ShowDialog() == DialogResult.OK)
                {
                    List<HashItem> ls = formOwners.Message as List<HashItem>;
                    string owns = "";
                    foreach (HashItem item in ls)
                    {
                        owns = (owns == "" ? "" : (owns + ",")) + item.Value;
                    }

                    try
                    {
                        if (dgvData.SelectedRows.Count > 0)
                        {
                            for (int i = 0; i < dgvData.SelectedRows.Count; i++)
                            {
                                string id = dgvData.SelectedRows[i].Cells["item_id"].Value.ToString();
                                if (!String.IsNullOrEmpty(id))
                                {
                                    // For each selected row the owners are reset on the server.
                                    // The "ItemCust" data is then fetched again to refresh the
                                    // aop_itemowns table in _tabUserControl. Errors in that
                                    // refresh are swallowed so the other rows are still processed.
                                    WinSrv.ItemDataExe("ItemResetOwns", id, owns);
                                    //重置本地管理员
                                    DataSet ds = WinSrv.ItemDataGet("ItemCust", id);
                                    try
                                    {
                                        if (ds != null && ds.Tables.Count > 0)
                                        {
                                            if (ds.Tables["aop_itemowns"].Rows.Count > 0)
                                            {
                                                _tabUserControl.AppDataSet.Tables["aop_itemowns"].Rows.Clear();
                                                _tabUserControl.AppDataSet.Tables["aop_itemowns"].Merge(ds.Tables["aop_itemowns"]);
                                                _tabUserControl.AddFiled();
                                                _tabUserControl.AppDataSet.AcceptChanges();
                                            }
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                                // The grid shows only the first owner of the list and that owner's
                                // photo. For example, "u1,u2" shows u1, and an empty list writes
                                // "".
                                string own = owns.Split(',')[0];
                                dgvData.SelectedRows[i].Cells["item_own"].Value = own;
                                dgvData.SelectedRows[i].Cells["item_pic"].Value = WinSrv.ItemCacheUserPhoto(own);
                            }
                        }
                        else
                        {
                            NotifyBoxShow("", "请先选择你要操作的客户.", false);
                        }
                    }
                    catch (Exception exc)
                    {
                        // Errors are shown with the exception type's GUID, its message and its
                        // stack trace.
                        this.MessageBoxShow(exc.GetType().GUID.ToString(), exc.Message, exc.StackTrace, false);
                    }
                }
            }
            else if (e.ClickedItem == cmsCustMail)
            {
                // Selected ids are joined with '|' (string.Concat turns a null cell into ""). With
                // no selection, AppID is used instead. The itemman_mail value fetched for the ids
                // is passed as the recipient to the modal mail form.
                string ids = "";
                foreach (DataGridViewRow dr in dgvData.SelectedRows)
                {
                    string id = string.Concat(dr.Cells["item_id"].Value);
                    ids = (string.IsNullOrEmpty(ids) ? "" : ids + "|") + id;
                }
                if (string.IsNullOrEmpty(ids)) ids = AppID;
                string mail = WinSrv.ItemDataScalar("itemman", ids, "itemman_mail");
                FormMail formMail = new FormMail("", "", mail);
                formMail.ShowDialog(this);
            }
            else if (e.ClickedItem == cmsCustSms)
            {
                // This works the same way as the mail action but fetches itemman_mobi and opens
                // the SMS form.
                string ids = "";
                foreach (DataGridViewRow dr in dgvData.SelectedRows)
                {
                    string id = (string)dr.Cells["item_id"].Value;
                    ids = (string.IsNullOrEmpty(ids) ? "" : ids + "|") + id;
                }
                if (string.IsNullOrEmpty(ids)) ids = AppID;
                string mobi = WinSrv.ItemDataScalar("itemman", ids, "itemman_mobi");
                FormSms formSms = new FormSms("", mobi);
                formSms.ShowDialog(this);
            }
            else if (e.ClickedItem == cmsCustMove)
            {
                if (dgvData.SelectedRows.Count == 0) return;
                // The first selected row's item_parent is the group the picker starts on.
                string pId = dgvData.SelectedRows[0].Cells["item_parent"].Value.ToString();
                FormListGroup formListGroup = new FormListGroup("B2", pId, "");
                if (formListGroup.ShowDialog() == DialogResult.OK)
                {
                    HashItem item = formListGroup.Message as HashItem;
                    // A picked item with an empty Tag is the root, which is refused. An empty
                    // Value also stops the move.
                    if (item.Tag == "")
                    {
                        MessageBoxShow("不允许移到根目录下，请重新选择！");
                        return;
                    }
                    pId = item.Value;

                    if (string.IsNullOrEmpty(pId)) return;

                    try
                    {
                        List<string> ids = new List<string>();
                        // Rows that are left out of the move: rows already under the target group,
                        // empty and "Record" rows, and, when NameType is "2", rows whose name
                        // already exists in the target. ItemNameCheck returns -1 for a clash and
                        // gives the clashing id in id2.
                        foreach (DataGridViewRow item1 in dgvData.SelectedRows)
                        {
                            string id = string.Concat(item1.Cells["item_id"].Value);
                            if (pId == item1.Cells["item_parent"].Value.ToString()) continue;
                            if (id == string.Empty || id == "Record") continue;

                            if (NameType == "2")
                            {
                                string name = item1.Cells["item_name"].Value.ToString();
                                string id2 = "";
                                int ret = WinSrv.ItemNameCheck(name, WinSrv.ItemTypeDefault("B22"), pId, AppID, out id2);
                                if (ret == -1)
                                {
                                    MessageBoxShow("“" + name + "”重名：" + id2);
                                    continue;
                                }
                            }

                            ids.Add(id);
                        }
                        // Each "Record" row in the bound table is mapped to its item_warnenddate,
                        // which sets the start of the date window used to find the row that counts
                        // a moved customer.
                        DataTable dt = dgvData.DataSource as DataTable;
                        Dictionary<DataRow, string> dic = new Dictionary<DataRow, string>();
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            string id = dt.Rows[i]["item_id"].ToString();
                            if (id != string.Empty && id == "Record")
                            {
                                dic.Add(dt.Rows[i], dt.Rows[i]["item_warnenddate"].ToString());
                            }
                        }
                        // The ids are walked from last to first. Each customer is moved on the
                        // server. When the tree has a node other than the first one selected and
                        // the target is not that node, the row leaves the current view: its
                        // "Record" row's count is lowered, and then the row is deleted.
                        for (int i = ids.Count - 1; i >= 0; i--)
                        {
                            WinSrv.ItemMove(ids[i], pId);
                            DataRow[] dr = dt.Select("item_id = '" + ids[i] + "'");
                            if (dr.Length > 0 && mtvRoot.SelectedNode != mtvRoot.Nodes[0] && pId != ((DataRow)mtvRoot.SelectedNode.Tag)["item_id"].ToString())
                            {
                                // The date column is item_firstdate when IsCreatDate is set, and
                                // item_lastdate otherwise. Both custDate and custLastDate read the
                                // same value.
                                string dateType = "item_lastdate";
                                if (IsCreatDate) dateType = "item_firstdate";
                                DateTime custDate = DateTime.Parse(dr[0][dateType].ToString());
                                DateTime custLastDate = DateTime.Parse(dr[0][dateType].ToString());
                                foreach (KeyValuePair<DataRow, string> keyAndValue in dic)
                                {
                                    DateTime ss = DateTime.Parse(keyAndValue.Value);
                                    // The window runs from midnight of the "Record" row's date up
                                    // to the first day of the following month. A "Record" row
                                    // dated the 20th therefore covers a customer dated the 25th of
                                    // that month, but not one dated the 1st of the next month.
                                    if (custDate >= DateTime.Parse(ss.ToString("yyyy-MM-dd 00:00:00")))
                                    {
                                        if (custLastDate < DateTime.Parse(ss.AddMonths(1).ToString("yyyy-MM-01 00:00:00")))
                                        {
                                            // The first "Record" row whose window matches has its
                                            // item_sta lowered by one and is removed when the
                                            // count reaches 0. The outer break stops after that
                                            // first match, so each customer lowers at most one
                                            // count.
                                            for (int j = dt.Rows.Count - 1; j >= 0; j--)
                                            {
                                                if (keyAndValue.Key == dt.Rows[j])
                                                {
                                                    dt.Rows[j]["item_sta"] = int.Parse(dt.Rows[j]["item_sta"].ToString()) - 1;
                                                    if (dt.Rows[j]["item_sta"].ToString() == "0")
                                                    {
                                                        dt.Rows.RemoveAt(j);
                                                    }
                                                    break;
                                                }
                                            }
                                            break;
                                        }
                                    }
                                }
                            }
                            if (mtvRoot.SelectedNode != mtvRoot.Nodes[0] && pId != ((DataRow)mtvRoot.SelectedNode.Tag)["item_id"].ToString())
                            {
                                DataTableSrv table = new DataTableSrv(dt);
                                table.Delete("item_id = '" + ids[i] + "'");
                            }
                        }
                        // Changes are accepted and the grid is rebound to the same table.
                        // _LastSelectionItemID is cleared before the body reopens on the new
                        // selection, or is cleared with "" when nothing is selected.
                        dt.AcceptChanges();
                        dgvData.DataSource = dt;

                        if (dgvData.SelectedRows.Count > 0)
                        {
                            _LastSelectionItemID = "";
                            OpenItemBody(dgvData.SelectedRows[0].Cells["item_id"].Value.ToString());
                        }
                        else
                        {
                            OpenItemBody("");
                        }
                    }
                    catch (Exception exc)
                    {
                        this.MessageBoxShow(exc.GetType().GUID.ToString(), exc.Message, exc.StackTrace, false);
                    }
                }
            }
            else if (e.ClickedItem == cmsCustShow)
            {
                // This sets up the fields for the "B22" type. When the dialog reports a change,
                // the cached header names are cleared, the data and time range are reset, the
                // search runs again and the tab control reloads its customer keys. The form is
                // disposed in finally.
                string typeKey = WinSrv.ItemTypeDefault("B22");
                FormSetType2 form = new FormSetType2(typeKey, "B22");
                try
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        if (form.IsChanged)
                        {
                            CustHeadNameList.Clear();
                            IsReload = true;
                            ReData();
                            ReTime();
                            SearchInf(true);

                            if (_tabUserControl != null)
                            {
                                _tabUserControl.AgainLoadCustomerKey();
                            }
                        }
                    }
                }
                finally
                {
                    if (form != null) ((IDisposable)form).Dispose();
                }
            }
            else if (e.ClickedItem == tsmSctAll)
            {
                // Selects every grid row, including "Record" rows and the load-more row. The other
                // actions skip those rows.
                this.dgvData.SelectAll();
            }
        }

        /// <summary>
        /// 从列表中移除选中的客户
        /// </summary>
        /// <param name="intNextIndex"></param>
        /// <param name="Del"></param>
        /// <returns></returns>
        private DataTable DeleteCustFun(ref int intNextIndex, bool Del)
        {
            // intNextIndex ends as the index of the last real selected row that was enumerated,
            // and is left unchanged when there is none. With Del true each customer is also
            // deleted on the server; with Del false the rows are only removed from the table.
            List<string> ids = new List<string>();
            foreach (DataGridViewRow item1 in dgvData.SelectedRows)
            {
                string id = string.Concat(item1.Cells["item_id"].Value);
                if (id == string.Empty || id == "Record")
                {
                    continue;
                }
                ids.Add(id);
                intNextIndex = item1.Index;
            }
            DataTable dt = dgvData.DataSource as DataTable;

            // The "Record" rows and their item_warnenddate values are collected first, so each
            // removed customer can lower the count of the row whose window covers it.
            Dictionary<DataRow, string> dic = new Dictionary<DataRow, string>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string id = dt.Rows[i]["item_id"].ToString();
                if (id != string.Empty && id == "Record")
                {
                    dic.Add(dt.Rows[i], dt.Rows[i]["item_warnenddate"].ToString());
                }
            }
            // The ids are walked from last to first. Unlike the move action, every id is adjusted
            // and removed here without any tree check.
            for (int i = ids.Count - 1; i >= 0; i--)
            {
                if (Del)
                {
                    WinSrv.ItemDelete(ids[i]);
                }
                DataRow[] dr = dt.Select("item_id = '" + ids[i] + "'");
                if (dr.Length > 0)
                {
                    string dateType = "item_lastdate";
                    if (IsCreatDate) dateType = "item_firstdate";
                    // This uses the same window rule as the move action: the customer's date must
                    // fall between midnight of the "Record" row's date and the first day of the
                    // next month. The first match loses one from item_sta and is dropped at 0.
                    DateTime custDate = DateTime.Parse(dr[0][dateType].ToString());
                    DateTime custLastDate = DateTime.Parse(dr[0][dateType].ToString());
                    foreach (KeyValuePair<DataRow, string> keyAndValue in dic)
                    {
                        DateTime ss = DateTime.Parse(keyAndValue.Value);
                        if (custDate >= DateTime.Parse(ss.ToString("yyyy-MM-dd 00:00:00")))
                        {
                            if (custLastDate < DateTime.Parse(ss.AddMonths(1).ToString("yyyy-MM-01 00:00:00")))
                            {
                                for (int j = dt.Rows.Count - 1; j >= 0; j--)
                                {
                                    if (keyAndValue.Key == dt.Rows[j])
                                    {
                                        dt.Rows[j]["item_sta"] = int.Parse(dt.Rows[j]["item_sta"].ToString()) - 1;
                                        if (dt.Rows[j]["item_sta"].ToString() == "0")
                                        {
                                            dt.Rows.RemoveAt(j);
                                        }
                                        break;
                                    }
                                }
                                break;
                            }
                        }
                    }
                }
                // The customer row is removed through DataTableSrv, and the changes are accepted
                // after each id, not once at the end.
                DataTableSrv table = new DataTableSrv(dt);
                table.Delete("item_id = '" + ids[i] + "'");
                dt.AcceptChanges();
            }
            return dt;
        }







        private void dataGridView1_MouseMove(object sender, MouseEventArgs e)
        {

        }
        private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// 滚动时重绘
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_Scroll(object sender, ScrollEventArgs e)
        {
            // The whole grid is invalidated on scroll because the row text, icons and borders are
            // drawn in RowPostPaint, outside the cells, and have to be redrawn at their new
            // positions.
            dgvData.Invalidate();
        }
        private void dataGridView1_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        private void dataGridView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }
        private void dataGridView1_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
        }

        private void dataGridView1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
        }

        /// <summary>
        /// 调整详情面板位置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PageCust_SizeChanged(object sender, EventArgs e)
        {
            // When the panel is open, its width is the body width minus 320, with at least 860. A
            // body narrower than 860 gives body minus 120 instead. The panel is then
            // right-aligned. For example, 1400 gives 1080, 1000 gives 860 and 800 gives 680. When
            // the panel is closed, its left edge is set to the body width.
            if(IsOpen)
            {
                int detail_left = pBodyRight.Width - 320;
                if (detail_left < 860) detail_left = 860;
                if (pBodyRight.Width < 860) detail_left = pBodyRight.Width-120;
                mypan_TableUserCtrlBox.Width = detail_left;
                mypan_TableUserCtrlBox.Left = pBodyRight.Width - detail_left;
            }
            else
                mypan_TableUserCtrlBox.Left = pBodyRight.Width; 
        }

        /// <summary>
        /// 搜索框按键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mySearchText_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter runs the search. Backspace (char 8) while the plan tag is visible hides the
            // tag, runs the search again and puts focus back in the box. The two checks are
            // independent.
            if (e.KeyChar == '\r')
            {

                mySearchButton_Click(null, null);
            }
            if (e.KeyChar == 8)
            {
                if (tsbPlan.Visible)
                {
                    tsbPlan.Visible = false;
                    mySearchButton_Click(null, null);
                    mySearchText.Focus();
                }
            }
        }
        /// <summary>
        /// 搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mySearchButton_Click(object sender, EventArgs e)
        {
            // The plan filter is always cleared. When TsmTime.Tag holds a range saved by
            // TsmDate_Click, the first page window is rebuilt from it; otherwise ReTime resets the
            // times.
            tsbPlan.Visible = false;
            strPlan = "";
            if (this.TsmTime.Tag != null)
            {
                string[] st = this.TsmTime.Tag as string[];
                StarDate = st[0];
                EndDate = st[1];
                // StarDate holds the later bound and EndDate the earlier one. Newest-first paging
                // takes the month ending at StarDate, so FirstDate = StarDate minus 1 month. When
                // the range is shorter than a month, FirstDate falls back to EndDate.
                if (this.SortStyle)
                {
                    this.FirstDate = Convert.ToDateTime(this.StarDate).AddMonths(-1).ToString("yyyy-MM-dd HH:mm:ss");
                    this.LastDate = this.StarDate;
                    if (Convert.ToDateTime(this.StarDate).AddMonths(-1) < Convert.ToDateTime(this.EndDate))
                    {
                        this.FirstDate = this.EndDate;
                    }
                }
                else
                {
                    // Oldest-first paging starts at EndDate and runs one month forward, capped at
                    // StarDate. When EndDate is the open-start sentinel, LastDate is StarDate
                    // straight away.
                    this.FirstDate = Convert.ToDateTime(this.EndDate).ToString("yyyy-MM-dd HH:mm:ss");
                    if (this.FirstDate.ToString() == "1900-01-01 00:00:00")
                    {
                        this.LastDate = this.StarDate;
                    }
                    else
                    {
                        this.LastDate = Convert.ToDateTime(this.EndDate).AddMonths(1).ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    if (Convert.ToDateTime(this.EndDate).AddMonths(1) > Convert.ToDateTime(this.StarDate))
                    {
                        this.LastDate = this.StarDate;
                    }
                }
                // Clearing DsGrid makes SearchInf load the grid again instead of reusing the
                // current data.
                this.DsGrid = null;
            }
            else
            {
                ReTime();
            }

            SearchInf(true);
        }

        /// <summary>
        /// The four query-type items act as one choice. All are unchecked, the clicked item is
        /// checked, and its text is shown on tsmType as its caption and tooltip.
        /// </summary>
        private void mySearchType_Click(object sender, EventArgs e)
        {
            menu_AllContentQuery.Checked = false;
            menu_TitleQuery.Checked = false;
            menu_UpdateUserQuery.Checked = false;
            menu_NameQuery.Checked = false;
            (sender as ToolStripMenuItem).Checked = true;
            tsmType.ToolTipText = tsmType.Text = (sender as ToolStripMenuItem).Text;
        }

        private void mypict_DeleteBase_Click(object sender, EventArgs e)
        {

            // This opens the destroy dialog for "B2" modally. Any exception from it is ignored.
            try
            {
                // 删库

                FormDestroy form = new FormDestroy("B2");
                form.ShowDialog();
            }
            catch
            { }
        }

        private void TsmDate_Click(object sender, EventArgs e)
        {
            DateTime Firsttime = DateTime.Now;
            DateTime Endtime = DateTime.Now;
            // When either bound differs from its default sentinel, the dialog opens on the current
            // range, with the earlier bound first. Otherwise both ends start at now.
            if (StarDate != "2099-01-01 00:00:00" || EndDate != "1900-01-01 00:00:00")
            {
                Firsttime = Convert.ToDateTime(this.EndDate);
                Endtime = Convert.ToDateTime(this.StarDate);
            }
            
            FormTimeBox _frmTimeBox = new FormTimeBox(Firsttime, Endtime);
            _frmTimeBox.Sortstyle = this.SortStyle;         
            _frmTimeBox.strTittle = this.Tsmi04.Text;
            _frmTimeBox.StartPosition = FormStartPosition.CenterParent;
            if (_frmTimeBox.ShowDialog() == DialogResult.OK)
            {
                // strQuery is set so that the load-more row shows its label, since RowPostPaint
                // draws it only while strQuery is non-empty.
                this.strQuery = "加载更多";
                // An open start shows the label as "before" the end day; otherwise it shows both
                // days as MM/dd.
                if (_frmTimeBox.FirstTime.ToString("yyyy-MM-dd") == "1900-01-01")
                {
                    this.TsmTime.Text = _frmTimeBox.LastTime.ToString("MM/dd") + "之前";
                }
                else
                {
                    this.TsmTime.Text = _frmTimeBox.FirstTime.ToString("MM/dd") + " — " + _frmTimeBox.LastTime.ToString("MM/dd");
                }

                // StarDate takes the later picked time and EndDate the earlier one. The first page
                // window is then built the same way as in mySearchButton_Click.
                this.SortStyle = _frmTimeBox.Sortstyle;
                this.StarDate = _frmTimeBox.LastTime.ToString("yyyy-MM-dd HH:mm:ss");
                this.EndDate = _frmTimeBox.FirstTime.ToString("yyyy-MM-dd HH:mm:ss");
                if (SortStyle)
                {
                    this.FirstDate = _frmTimeBox.LastTime.AddMonths(-1).ToString("yyyy-MM-dd HH:mm:ss");
                    this.LastDate = _frmTimeBox.LastTime.ToString("yyyy-MM-dd HH:mm:ss");
                    if (_frmTimeBox.LastTime.AddMonths(-1) < _frmTimeBox.FirstTime)
                    {
                        this.FirstDate = this.EndDate;
                    }
                }
                else
                {
                    this.FirstDate = _frmTimeBox.FirstTime.ToString("yyyy-MM-dd HH:mm:ss");
                    if (this.FirstDate.ToString() == "1900-01-01 00:00:00")
                    {
                        this.LastDate = this.StarDate;
                    }
                    else
                    {
                        this.LastDate = _frmTimeBox.FirstTime.AddMonths(1).ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    if (_frmTimeBox.FirstTime.AddMonths(1) > _frmTimeBox.LastTime)
                    {
                        this.LastDate = this.StarDate;
                    }
                }
                this.DsGrid = null;

                // The range is saved in TsmTime.Tag so that mySearchButton_Click can rebuild the
                // window later. The search text and plan are cleared before the grid reloads.
                this.TsmTime.Tag = new string[] { this.StarDate, this.EndDate };
                mySearchText.Text = "";
                tsbPlan.Visible = false;
                strPlan = "";
                SearchInf(true);
            }
        }
    }
}
