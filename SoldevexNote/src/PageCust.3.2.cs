/*
 * Event handlers for a list page that shows items in a grid, filtered by a saved search plan, a
 * directory tree, a member choice, a sort choice and a search text. Most filter handlers follow
 * the same sequence: update the shared filter state (strPlan, the Tsmi02/Tsmi03 labels and tags,
 * PathId), call ReTime, then run SearchInf(true). The tsbPlan button shows which plan is active,
 * and its width decides how wide mySearchText is. Typing while a plan is shown starts a countdown
 * on timer1 through KeyTime, which drops the plan and runs a text search. ReloadColunms rebuilds
 * the grid columns from the type's column definitions. Clicks on blank-id grid rows build a keyset
 * condition (strIdSql) to load the next page.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Soldevex.Win;
using Soldevex.Common;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.Security.Cryptography;

namespace Soldevex.Note
{
    public partial class PageCust : MyControl
    {
        /// <summary>
        /// Runs when FormPlan submits a plan. It replaces the current filter with the plan's
        /// where-clause, adds the plan's member condition, clears the member and tag labels, takes
        /// the plan's path and shows the plan name on tsbPlan before searching.
        /// </summary>
        void fpn_Submited(object sender, EventArgs e)
        {
            ReTime();
            mySearchText.Text = "";
            strPlan = fqy.strWhere;
            string user = fqy.searchUser;
            this.Tsmi02.Text = "全部成员";
            this.Tsmi02.Tag = "";
            if (user != "")
            {
                // Appends the text after the first ';' in searchUser, joined with " and " only
                // when strPlan already has content. For example, strPlan "A" with user "x;B" gives
                // "A and B", a blank strPlan gives "B", and an empty second part leaves strPlan
                // unchanged.
                strPlan = strPlan + (user.Split(';')[1] == "" ? "" : (strPlan.Trim() == "" ? "" : " and ") + user.Split(';')[1]);
            }
            string tag = fqy.searchTag;
            this.Tsmi03.Text = "标签";
            this.Tsmi03.Tag = "";
            this.PathId = fqy.searPath;
            tsbPlan.Visible = true;
            tsbPlan.Text = fqy.strName;
            SearchInf(true);

      
        }
        private void btnPlan_MouseUp(object sender, MouseEventArgs e)
        {
             AppCallForm("EditPlan", "");  
        }

        /// <summary>
        /// Shows the saved-plan picker under myPanel8. When no plans exist, it opens the plan
        /// editor instead.
        /// </summary>
        private void btnList_MouseUp(object sender, MouseEventArgs e)
        {
            if (fqy.NameList.Count == 0)
            {
                AppCallForm("EditPlan", ""); 
                return;
            }
            // FormPlan is created once and reused, so the Submited handler is attached only once
            // and fpn_Submited does not fire twice per submit.
            if (fpn == null)
            {
                fpn = new FormPlan();
                fpn.AppShareForm = this;
                fpn.Submited += new EventHandler(fpn_Submited);
            }
            fpn.CreatPlan(fqy.NameList);
            fpn.Visible = true;
            // Places the picker 30 px below the top-left corner of myPanel8, in screen
            // coordinates.
            Point pt = myPanel8.PointToScreen(new Point(0, 0));
            fpn.Location = new Point(pt.X, pt.Y+30);
            fpn.Focus();
        }
        /// <summary>
        /// Only a click inside the rightmost 20 px of tsbPlan (its close area) removes the plan
        /// filter and searches again. Clicks elsewhere on the button do nothing.
        /// </summary>
        private void tsbPlan_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.X > tsbPlan.Width - 20)
            {
                tsbPlan.Visible = false;
                strPlan = "";
                ReTime(); 
                SearchInf(true); 
            }
        }

        /// <summary>
        /// Uses the same 20 px zone as tsbPlan_MouseUp, so the hand cursor appears exactly where a
        /// click would remove the plan.
        /// </summary>
        private void tsbPlan_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.X > tsbPlan.Width - 20)
            {
                this.Cursor = Cursors.Hand;
            }
            else
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Acts as a debounce. Each change while a plan is shown resets KeyTime to 2, so the plan
        /// is dropped only after two timer ticks pass with no further typing.
        /// </summary>
        private void mySearchText_TextChanged(object sender, EventArgs e)
        {
            if (tsbPlan.Visible) 
            {
                KeyTime = 2;
                timer1.Start();
            }
            mySearchText.Focus();
        }
        private void tsbPlan_TextChanged(object sender, EventArgs e)
        {
            // The search box and the plan button share 320 px. For example, a 90 px tsbPlan leaves
            // 230 px for mySearchText.
            mySearchText.Width = 320 - tsbPlan.Width;
        }

        private void tsbPlan_VisibleChanged(object sender, EventArgs e)
        {
            // When tsbPlan is hidden, the search box takes the full 320 px.
            mySearchText.Width = 320 - (tsbPlan.Visible ? tsbPlan.Width : 0);
        }

        /// <summary>
        /// Counts down the KeyTime set by mySearchText_TextChanged. At zero, it stops the timer,
        /// removes the plan filter and runs the plain text search through mySearchButton_Click.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            KeyTime--;
            if (KeyTime == 0)
            {
                tsbPlan.Visible = false;
                strPlan = "";
                timer1.Stop();
                mySearchButton_Click(null, null);
            }
        }

        /// <summary>
        /// Commits a rename in the directory tree, or the name of a newly added folder. A node with
        /// no Tag is a folder that is not saved yet; a tagged node holds its item row.
        /// </summary>
        private void mtvRoot_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            try
            {
                // Label editing is switched off again after every edit, so a node can only be
                // edited when other code turns it back on.
                mtvRoot.LabelEdit = false;
                // A blank name removes an unsaved new node entirely but only cancels the edit on
                // an existing one. The duplicate check below treats both kinds of node the same
                // way.
                if (e.Label == null || e.Label.Trim() == "")
                {
                    if (e.Node.Tag == null)
                    {
                        e.Node.Parent.Nodes.Remove(e.Node);
                    }
                    else
                    {
                        e.CancelEdit = true;
                    }
                    return;
                }
                // Names must be unique among siblings. The comparison uses the trimmed label and
                // is case-sensitive.
                foreach (TreeNode node in e.Node.Parent.Nodes)
                {
                    if (e.Node != node && node.Text == e.Label.Trim())
                    {
                        MessageBoxShow("重复命名，请重新创建！");
                        if (e.Node.Tag == null)
                        {
                            node.Parent.Nodes.Remove(e.Node);
                        }
                        else
                        {
                            e.CancelEdit = true;
                        }
                        return;
                    }
                }
                if (e.Node.Tag == null)
                {
                    // Called with an empty id; the returned table 0 supplies the schema that
                    // NewRow uses for the new folder's item row.
                    AppDataSet = WinSrv.ItemDataGet("aop_itemB11", "");
                    string newId = WinSrv.NewGuid;
                    DataRow row = AppDataSet.Tables[0].NewRow();
                    DataRow dirRow = DirectoryDataSet.Tables[0].NewRow();
                    row["item_org"] = WinSrv.SessionOrg;
                    // The chained assignments write each shared value to both the saved item row
                    // and the DirectoryDataSet row, so the two stay in step.
                    dirRow["item_id"] = row["item_id"] = newId;
                    dirRow["item_type"] = row["item_type"] = WinSrv.ItemTypeDefault("B21");
                    dirRow["item_name"] = row["item_name"] = e.Label.Trim();
                    dirRow["item_parent"] = row["item_parent"] = ((DataRow)e.Node.Parent.Tag)["item_id"].ToString();
                    row["item_root"] = "";
                    row["item_sta"] = "1";
                    row["item_del"] = "0";
                    row["item_warn"] = "0";
                    dirRow["item_no"] = row["item_no"] = 10;
                    row["item_rule"] = "0";
                    row["item_span"] = 15;
                    row["item_to"] = "";
                    row["item_sys"] = "0";
                    row["item_see"] = "1";
                    row["item_own"] = WinSrv.SessionOrg;
                    row["item_firstuser"] = WinSrv.SessionUserName;
                    row["item_firstdate"] = DateTime.Now;
                    row["item_lastuser"] = WinSrv.SessionUserName;
                    row["item_lastdate"] = DateTime.Now;
                    row["type1_type"] = "B21";
                    // type1_name always takes the root node's path, wherever the new folder is
                    // placed.
                    row["type1_name"] = ((DataRow)mtvRoot.Nodes[0].Tag)["item_path"].ToString();
                    // The path is the parent node's path plus "." and the new id, e.g. "root.abc"
                    // for id "abc" under the root, so the path matches item_parent.
                    dirRow["item_path"] = row["item_path"] = ((DataRow)e.Node.Parent.Tag)["item_path"].ToString() + "." + newId;
                    AppDataSet.Tables[0].Rows.Add(row);
                    DirectoryDataSet.Tables[0].Rows.Add(dirRow);
                    // Storing the row in Tag marks the node as saved. Later renames then take the
                    // existing-node branch, and folders created beneath it can read its item_id
                    // and item_path.
                    e.Node.Tag = row;
                }
                else
                {
                    string itemId = ((DataRow)e.Node.Tag)["item_id"].ToString();
                    AppDataSet = WinSrv.ItemDataGet("aop_itemB11", itemId);
                    // Both Select calls expect the row to exist. An empty result throws
                    // IndexOutOfRangeException, which the catch below reports.
                    DataRow row = AppDataSet.Tables[0].Select("item_id='" + itemId + "'")[0];
                    DataRow dirRow = DirectoryDataSet.Tables[0].Select("item_id='" + itemId + "'")[0];
                    dirRow["item_name"] = row["item_name"] = e.Label.Trim();
                    e.Node.Tag = row;
                }
                this.Cursor = Cursors.WaitCursor;
                // The change is merged into the shared ItemCache before saving. preserveChanges
                // false lets the new values overwrite cached ones, and MissingSchemaAction.Ignore
                // drops columns that the cache lacks.
                WinSrv.ItemCache.Merge(AppDataSet.Tables["aop_item"], false, MissingSchemaAction.Ignore);
                WinSrv.ItemDataSet("B11", AppDataSet, true);
                // Accepting changes on the cache afterwards keeps the merged rows from staying
                // marked as pending edits.
                WinSrv.ItemCache.AcceptChanges();
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.ToString(), false);
            }
        }

        /// <summary>
        /// A left click on a saved tree node resets the text, plan and time filters and searches
        /// within that node. At the root, the member filter is also cleared.
        /// </summary>
        private void mtvRoot_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            mtvRoot.SelectedNode = e.Node;
            if (e.Button == MouseButtons.Left && e.Node.Tag != null)
            {
                // When a node has children, clicks left of (Level+1)*Indent (the expand/collapse
                // glyph area) do not search. For example, a level-1 node with an Indent of 19
                // needs X greater than 38.
                if (e.X > (e.Node.Nodes.Count > 0 ? (e.Node.Level + 1) * mtvRoot.Indent : 0))
                {
                    mySearchText.Text = "";
                    tsbPlan.Visible = false;
                    strPlan = "";
                    ReTime();
                    SortStyle = true;
                    dt01 = dt02 = DateTime.Now;
                    if (e.Node.Level == 0)
                    {
                        Tsmi02.Text = "全部成员";
                        strUserQueryWhere = string.Empty;
                    }
                    SearchInf(true);
                }
            }
        }

        /// <summary>
        /// Rebuilds the grid's columns from the enabled grid columns (typecol_sta and typecol_grid
        /// both '1') of the B22 default type, and records which data columns count as list headers.
        /// </summary>
        void ReloadColunms(DataTable newDs)
        {
            // The grid columns are built only once, while CustHeadNameList is empty; later calls
            // leave the columns as they are. A failed load clears the list again
            // (BW_RunWorkerCompleted), so the next reload retries.
            if (CustHeadNameList.Count == 0)
            {
                for (int n = 0; n < newDs.Columns.Count; n++)
                {
                    // Besides the exact names, any column whose name starts with item_char,
                    // item_date, item_int or item_dec (IndexOf == 0) is also added to
                    // CustHeadNameList.
                    if (newDs.Columns[n].ColumnName == "item_tag" || newDs.Columns[n].ColumnName == "item_own" || newDs.Columns[n].ColumnName == "item_name" || newDs.Columns[n].ColumnName == "item_lastuser"
                        || newDs.Columns[n].ColumnName == "item_lastdate" || newDs.Columns[n].ColumnName == "item_firstdate" || newDs.Columns[n].ColumnName == "item_warn" || newDs.Columns[n].ColumnName == "item_note"
                        || newDs.Columns[n].ColumnName == "item_notebbs" || newDs.Columns[n].ColumnName == "item_body" || newDs.Columns[n].ColumnName == "item_addr" || newDs.Columns[n].ColumnName == "item_id" || newDs.Columns[n].ColumnName == "item_parent"
                        || newDs.Columns[n].ColumnName.IndexOf("item_char") == 0 || newDs.Columns[n].ColumnName.IndexOf("item_date") == 0 || newDs.Columns[n].ColumnName.IndexOf("item_int") == 0 || newDs.Columns[n].ColumnName.IndexOf("item_dec") == 0 || newDs.Columns[n].ColumnName.IndexOf("item_own") == 0 || newDs.Columns[n].ColumnName.IndexOf("item_name") == 0)
                    {
                        CustHeadNameList.Add(newDs.Columns[n].ColumnName);
                    }
                }
                // Walks backwards so that removing a column does not shift the indexes still to
                // visit. Only item_id, item_tag, item_parent, item_warn, item_note and
                // item_notebbs survive.
                for (int n = dgvData.Columns.Count - 1; n >= 0; n--)
                {
                    string colName = dgvData.Columns[n].Name;
                    if (dgvData.Columns.Contains(colName) && colName!= "item_id" && colName != "item_tag" && colName != "item_parent" && colName != "item_warn" && colName != "item_note" && colName != "item_notebbs")
                    {
                        dgvData.Columns.Remove(colName);
                    }
                }
                if (dgvData.Columns.Contains("item_pic"))
                {
                    dgvData.Columns.Remove("item_pic");
                }

                string type1 = WinSrv.ItemTypeDefault("B22");
                DataSet dsCol = WinSrv.ItemDataGet("aop_type1", type1);
                if (dsCol != null && dsCol.Tables.Count > 0)
                {
                    if (dsCol.Tables["aop_type1"].Rows.Count > 0)
                    {
                        string sOrg = WinSrv.SessionOrg;
                        // If AddDataField leaves changes in dsCol, they are saved and merged into
                        // ItemCache before the column list is read.
                        SysField field = new SysField(dsCol.Tables["aop_typecol"], sOrg, type1);
                        field.AddDataField();
                        if (dsCol.HasChanges())
                        {
                            Soldevex.Win.WinSrv.ItemDataSet("", dsCol);
                            Soldevex.Win.WinSrv.ItemCache.Merge(dsCol.Tables["aop_typecol"], false, MissingSchemaAction.Ignore);
                            Soldevex.Win.WinSrv.ItemCache.AcceptChanges();
                        }
                        // The rows are sorted by typecol_pos descending. The loops below walk from
                        // the end, so they handle columns in ascending position order.
                        DataRow[] dr = dsCol.Tables["aop_typecol"].Select(" typecol_sta='1' and typecol_grid = '1'", "typecol_pos desc");
                        if (dr != null && dr.Length > 0)
                        {
                            for (int n = dr.Length - 1; n >= 0; n--)
                            {
                                DataRow drItem = dr[n];
                                // The default width is 100 when typecol_width is empty. Otherwise
                                // TryParse assigns its result, which is 0 for text that does not
                                // parse.
                                int width = 100;
                                string widthstr = drItem["typecol_width"].ToString();
                                if (!string.IsNullOrEmpty(widthstr))
                                {
                                    int.TryParse(widthstr, out width);
                                }
                                string colName = drItem["typecol_column"].ToString();
                                // Only the first item_name row counts. It inserts a fixed frozen
                                // block at indexes 0–4: picture, name link, star, next follow-up
                                // date and the hidden reminder flag. The hidden item_no column is
                                // added at the end.
                                if (colName == "item_name")
                                {

                                    DataGridViewImageColumn dctcPic = new DataGridViewImageColumn();
                                    dctcPic.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
                                    dctcPic.FillWeight = 100;
                                    dctcPic.Width = 50;
                                    dctcPic.HeaderText = "";
                                    dctcPic.Name = "item_pic";
                                    dctcPic.Frozen = true;
                                    dctcPic.Resizable = DataGridViewTriState.False;
                                    dctcPic.ImageLayout = DataGridViewImageCellLayout.Zoom;
                                    dctcPic.SortMode = DataGridViewColumnSortMode.NotSortable;
                                    // Frozen columns are inserted at the front because the grid
                                    // freezes only a leading run of columns.
                                    dgvData.Columns.Insert(0, dctcPic);

                                    DataGridViewLinkColumn dctc = new DataGridViewLinkColumn();
                                    dctc.FillWeight = 100;
                                    dctc.Width = width;
                                    dctc.HeaderText = colName;
                                    dctc.Name = colName;
                                    dctc.DefaultCellStyle.Font = new Font("宋体", 11f);
                                    dctc.DataPropertyName = colName;
                                    dctc.Frozen = true;
                                    dctc.LinkBehavior = LinkBehavior.HoverUnderline;
                                    dctc.ActiveLinkColor = Color.FromArgb(0, 0, 0);
                                    dctc.LinkColor = Color.FromArgb(0, 0, 0);
                                    dctc.VisitedLinkColor = Color.FromArgb(0, 0, 0);
                                    // The 40 px right padding reserves space inside the name cell,
                                    // and the 16 px top padding lowers the text.
                                    dctc.DefaultCellStyle.Padding = new Padding(0, 16, 40, 0);
                                    dctc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
                                    dctc.SortMode = DataGridViewColumnSortMode.NotSortable;
                                    dgvData.Columns.Insert(1, dctc);

                                    // item_star
                                    MyDataGridViewTextBoxColumn dctcStar = new MyDataGridViewTextBoxColumn();
                                    dctcStar.Frozen = true;
                                    dctcStar.FillWeight = 100;
                                    dctcStar.Width = 36;
                                    dctcStar.HeaderText = "";
                                    dctcStar.Name = "item_star";
                                    dctcStar.Resizable = DataGridViewTriState.False;
                                    dctcStar.SortMode = DataGridViewColumnSortMode.NotSortable;
                                    dgvData.Columns.Insert(2, dctcStar);


                                    MyDataGridViewTextBoxColumn dctcDate = new MyDataGridViewTextBoxColumn();
                                    dctcDate.Frozen = true;
                                    dctcDate.FillWeight = 100;
                                    dctcDate.Width = 120;
                                    dctcDate.HeaderText = "下次跟进时间";
                                    dctcDate.Name = "item_warndate";
                                    dctcDate.DataPropertyName = "item_warndate";
                                    dctcDate.Visible = true;
                                    dctcDate.Resizable = DataGridViewTriState.False;
                                    dctcDate.SortMode = DataGridViewColumnSortMode.NotSortable;
                                    dctcDate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
                                    dgvData.Columns.Insert(3, dctcDate);


                                    MyDataGridViewTextBoxColumn dctcWarn = new MyDataGridViewTextBoxColumn();
                                    dctcWarn.Frozen = true;
                                    dctcWarn.FillWeight = 100;
                                    dctcWarn.Width = 120;
                                    dctcWarn.HeaderText = "是否有跟进提醒";
                                    dctcWarn.Name = "item_warn123";
                                    dctcWarn.DataPropertyName = "item_warn123";
                                    dctcWarn.Visible = false;
                                    dctcWarn.Resizable = DataGridViewTriState.False;
                                    dctcWarn.SortMode = DataGridViewColumnSortMode.NotSortable;
                                    dctcWarn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
                                    dgvData.Columns.Insert(4, dctcWarn);


                                    MyDataGridViewTextBoxColumn dctcNo = new MyDataGridViewTextBoxColumn();
                                    dctcNo.Frozen = true;
                                    dctcNo.FillWeight = 100;
                                    dctcNo.Width = 36;
                                    dctcNo.HeaderText = "";
                                    dctcNo.Name = "item_no";
                                    dctcNo.DataPropertyName = "item_no";
                                    dctcNo.Visible = false;
                                    dctcNo.Resizable = DataGridViewTriState.False;
                                    dctcNo.SortMode = DataGridViewColumnSortMode.NotSortable;
                                    dgvData.Columns.Add(dctcNo);
                                    break;
                                }
                            }
                            // item_own 列放第4个位置
                            for (int n = dr.Length - 1; n >= 0; n--)
                            {
                                DataRow drItem = dr[n];
                                string colName = drItem["typecol_column"].ToString();
                                if (colName == "item_own")
                                {
                                    int width = 100;
                                    string widthstr = drItem["typecol_width"].ToString();
                                    if (!string.IsNullOrEmpty(widthstr))
                                    {
                                        int.TryParse(widthstr, out width);
                                    }
                                    MyDataGridViewTextBoxColumn dctc = new MyDataGridViewTextBoxColumn();
                                    dctc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
                                    dctc.FillWeight = 100;
                                    dctc.Width = width;
                                    dctc.HeaderText = colName;
                                    dctc.Name = colName;
                                    dctc.DataPropertyName = colName;
                                    dctc.SortMode = DataGridViewColumnSortMode.NotSortable;
                                    dctc.Frozen = true;
                                    dgvData.Columns.Insert(3, dctc);

                                    break;
                                }
                            }
                            // 插入剩余列
                            for (int n = dr.Length - 1; n >= 0; n--)
                            {
                                DataRow drItem = dr[n];
                                string colName = drItem["typecol_column"].ToString();
                                if (colName == "item_name" || colName == "item_own")
                                {
                                    continue;

                                }
                                int width = 100;
                                string widthstr = drItem["typecol_width"].ToString();
                                if (!string.IsNullOrEmpty(widthstr))
                                {
                                    int.TryParse(widthstr, out width);
                                }

                                if (colName != string.Empty)
                                {
                                    MyDataGridViewTextBoxColumn dctc = new MyDataGridViewTextBoxColumn();
                                    dctc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
                                    dctc.FillWeight = 100;
                                    dctc.Width = width;
                                    dctc.HeaderText = colName;
                                    dctc.Name = colName;
                                    dctc.ReadOnly = true;
                                    dctc.SortMode = DataGridViewColumnSortMode.NotSortable;
                                    dctc.DataPropertyName = colName;
                                    dgvData.Columns.Add(dctc);
                                }

                            }
                            // A final unnamed column with Fill sizing takes up whatever width is
                            // left over.
                            MyDataGridViewTextBoxColumn dc = new MyDataGridViewTextBoxColumn();
                            dc.FillWeight = 100;
                            dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                            dc.HeaderText = "";
                            dc.Name = "";
                            dc.SortMode = DataGridViewColumnSortMode.NotSortable;
                            dc.DataPropertyName = "";
                            dgvData.Columns.Add(dc);
                            this.BindCustListHead();//修改列标题
                            dgvData.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                            // IsReload is cleared only on this success path. The exception below
                            // is raised when no grid columns are enabled.
                            this.IsReload = false;
                        }
                        else
                        {
                            throw new Exception("没有找到任何可显示的字段,请尝试重试读取。");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Makes the search-type menu act like radio buttons. The shown text drops "按" and "搜索"
        /// (for example "按名称搜索" becomes "名称"), and the item's Tag carries the search type.
        /// </summary>
        private void tsMenuSearchText_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            for (int i = 0; i < tsmType.DropDownItems.Count; i++)
            {
                ((ToolStripMenuItem)tsmType.DropDownItems[i]).Checked = false;
            }
            ((ToolStripMenuItem)e.ClickedItem).Checked = true;
            tsmType.Text = e.ClickedItem.Text.Replace("按", "").Replace("搜索", "").Trim();            
            tsmType.Tag = e.ClickedItem.Tag;
        }

        /// <summary>
        /// Only tsmSort01 sets IsCreatDate to false; every other sort item sets it to true. Paging
        /// reads IsCreatDate to choose between item_lastdate and item_firstdate.
        /// </summary>
        private void Tsmi04_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem == tsmSort01)
            {
                IsCreatDate = false;
            }
            else
            {
                IsCreatDate = true;
            }
            Tsmi04.Text = e.ClickedItem.Text;
            Tsmi04.Tag = e.ClickedItem.Tag;
            mySearchText.Text = "";
            ReTime(); 
            SearchInf(true); 
        }

        /// <summary>
        /// A click on a real row opens that item. A click on a blank-id row either loads the next
        /// page, when the cursor is a hand, or just restores the previous selection.
        /// </summary>
        private void dgvData_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Clicks are ignored while the context menu is open, and header clicks (RowIndex <
                // 0) are ignored too.
                if (cms_listRightkeyMenu.Visible)
                {
                    return;
                }
                if (e.RowIndex < 0)
                    return; 
                if(ModifierKeys ==  Keys.Control || ModifierKeys ==  Keys.Shift)
                {
                    return;//if按住CTRL键或者SHIFT键，返回不处理 
                }
                // Rows whose item_id contains "Record" cannot be opened; clicking one only
                // restores the earlier selection.
                if (dgvData.Rows[e.RowIndex].Cells["item_id"].Value.ToString().Contains("Record"))
                {
                    ReSelect();
                    return;
                }
                // The hand cursor is set by dgvData_CellMouseMove only over the load-more area of
                // a blank-id row, so it signals a paging click.
                if (this.Cursor == Cursors.Hand)
                {
                    ReSelect();
                    if (dgvData.Rows[e.RowIndex].Cells["item_id"].Value.ToString() == "")
                    {
                        // In "加载全部" mode the date window is moved before paging: descending order
                        // (SortStyle true) moves FirstDate to EndDate, and ascending order moves
                        // LastDate to StarDate.
                        if (strQuery == "加载全部")
                        {
                            if (SortStyle)
                            {
                                FirstDate = EndDate; 
                            }
                            else
                            {
                                LastDate = StarDate; 
                            } 
                        } 
                        if (dgvData.Rows.Count > 0 && dgvData.Rows[0].Cells["item_id"].Value.ToString() != "")
                        {
                            string item_time = "";
                            // Searches backwards through DsGrid for the last real item (not blank,
                            // not "Record") and takes its sort date, which is the paging cursor.
                            for (int i = DsGrid.Tables[0].Rows.Count - 1; i >= 0; i--)
                            {
                                if (DsGrid.Tables[0].Rows[i]["item_id"].ToString() != "" && !DsGrid.Tables[0].Rows[i]["item_id"].ToString().Contains("Record"))
                                {
                                    item_time = DsGrid.Tables[0].Rows[i][IsCreatDate ? "item_firstdate" : "item_lastdate"].ToString();
                                    break;
                                }
                            } 
                            // If no real item is found, item_time stays empty and
                            // Convert.ToDateTime throws, which the catch reports.
                            DateTime date = Convert.ToDateTime(item_time);
                            item_time = date.ToString("yyyy-MM-dd HH:mm:ss");
                            // CONVERT style 121 in CHAR(20) yields "yyyy-mm-dd hh:mi:ss." (20
                            // characters) followed by item_id. That matches item_time + "." +
                            // strEndAppid, so rows strictly before (descending) or after
                            // (ascending) the last loaded row are compared by date and then by id.
                            strIdSql = "CONVERT(CHAR(20),T1." + searchSort + " ,121)+T1.item_id " + (SortStyle ? "< '" : ">'") + item_time + "." + strEndAppid + "' ";
                        }

                        // Restores the previous search text and calls SearchInf(false), unlike the
                        // other callers, which pass true.
                        mySearchText.Text = searchText;
                        SearchInf(false);
                    }
                }
                else
                {
                    if (dgvData.Rows[e.RowIndex].Cells["item_id"].Value.ToString() == "")
                    {
                        ReSelect();
                    }
                    else
                    {
                        this.OpenItemBody(dgvData.Rows[e.RowIndex].Cells["item_id"].Value.ToString());
                    }
                }
                dgvData.Focus(); 
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Returns the member, tag, time and plan filters to their defaults and selects the tree's
        /// root node.
        /// </summary>
        void ReData()
        {
            tsbPlan.Visible = false;
            Tsmi02.Text = "全部成员";
            Tsmi02.Tag = "";
            Tsmi03.Text = "标签";
            Tsmi03.Tag = "";
            TsmTime.Text = "";
            TsmTime.Tag = null;
            mtvRoot.SelectedNode = mtvRoot.Nodes[0];
        }

        /// <summary>
        /// Reselects the row whose item_id matches _LastSelectionItemID, so clicks on special rows
        /// do not change the visible selection. It does nothing when no id is stored.
        /// </summary>
        void ReSelect()
        {
            if (_LastSelectionItemID == "")
            {
                return;
            }
            dgvData.ClearSelection();
            for (int i = 0; i < dgvData.Rows.Count; i++)
            {
                if (dgvData.Rows[i].Cells["item_id"].Value.ToString() == _LastSelectionItemID)
                {
                    dgvData.Rows[i].Selected = true;
                    break;
                }
            }
            dgvData.Refresh();
        }

        /// <summary>
        /// Turns the cursor into a hand only over the load-more spot of a blank-id row, and only
        /// while strQuery is non-empty. dgvData_CellMouseClick relies on that cursor.
        /// </summary>
        private void dgvData_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0)
                    return;
                if (dgvData.Rows[e.RowIndex].Cells["item_id"].Value.ToString() == "" && strQuery !="")
                {
                    Rectangle r2 = dgvData.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                    Point pp = Control.MousePosition;
                    Point ppp = pBodyRight.PointToScreen(new Point(0, 0));
                    ppp.Y = ppp.Y + dgvData.Padding.Top;
                    // The spot is 170–225 px right of pBodyRight's screen left edge. For example,
                    // with that edge at x 400, only x from 571 to 624 qualifies.
                    if (pp.X > ppp.X + 170 && pp.X < ppp.X + 225)
                    {
                        // Vertically, the spot is 8–28 px below the row's top, measured in screen
                        // coordinates and offset by both panels' top padding.
                        if (pp.Y > pBodyRight.Padding.Top + ppp.Y + r2.Top + 8)
                        {
                            if (pp.Y < pBodyRight.Padding.Top + ppp.Y + r2.Top + 28)
                            {
                                this.Cursor = Cursors.Hand;
                                return;
                            }
                        }
                    }
                    this.Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens a new member picker each time, placed directly under myPanel3 with a 1 px overlap.
        /// </summary>
        private void Tsmi02_MouseDown(object sender, MouseEventArgs e)
        {
            FormActor fat = new FormActor();
            fat.Submited += new EventHandler(fat_Submited);
            Point pp = myPanel3.PointToScreen(new Point(0, 0));
            fat.Location = new Point(pp.X, pp.Y + myPanel3.Height - 1);
            fat.Show();
        }

        void fat_Submited(object sender, EventArgs e)
        {
            try
            {                
                Focus();
                FormActor fa = sender as FormActor;
                Soldevex.Common.HashItem item = fa.Message as HashItem;
                // An empty Value means no member filter, so the label falls back to "全部成员". The
                // Value itself is stored in Tag for the search.
                this.Tsmi02.Text = item.Value == "" ? "全部成员" : item.Text.ToString();
                this.Tsmi02.Tag = item.Value.ToString();                
                mySearchText.Text = "";
                ReTime();
                SearchInf(true); 
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
