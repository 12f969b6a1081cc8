/*
 * Builds and drives the customer list grid. ReloadColunms filters the data table's columns into
 * CustHeadNameList and removes most existing grid columns. It then rebuilds the grid from the item
 * type's field setup: frozen leading columns (picture, name link, star, owner, hidden flag
 * columns), one read-only text column per active field, and a trailing fill column. The grid mouse
 * handlers read each row's item_id: an empty id is the load-more row, an id containing "Record"
 * only restores the last selection, and any other id opens that record's body. Toolbar drop-downs
 * and the member and tag popups set Text/Tag filters, then clear the search box, call ReTime and
 * call SearchInf(true); IsOpen, IsCreatDate, SortStyle, strIdSql and _LastSelectionItemID are
 * state these handlers share.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Soldevex.Note
{
    /// <summary>
    /// 客户资料
    /// </summary>
    public partial class PageCust : Soldevex.Win.MyControl
    {
        #region ReloadData重新加载
        /// <summary>
        /// 根据字段的配置表pos字段的升序排序来 生成 列名及列的标题
        /// </summary>
        /// <param name="newDs"></param>
        private void ReloadColunms(System.Data.DataTable newDs)
        {
            try
            {
                // Columns are built only while CustHeadNameList is empty. The list is filled
                // before the field setup is read, so a failed call clears it again to let later
                // calls retry.
                if (this.CustHeadNameList.Count == 0)
                {
                    // Keeps only the data columns the grid may show: a fixed set of names,
                    // strSlct, and any name that starts with item_char, item_date, item_int,
                    // item_dec, item_own or item_name. For example, item_char3 passes because
                    // IndexOf returns 0, while a column named note_x is skipped.
                    for (int i = 0; i < newDs.Columns.Count; i++)
                    {
                        if (newDs.Columns[i].ColumnName == "item_tag" ||
                            newDs.Columns[i].ColumnName == "item_own" ||
                            newDs.Columns[i].ColumnName == "item_name" ||
                            newDs.Columns[i].ColumnName == "item_lastuser" ||
                            newDs.Columns[i].ColumnName == "item_lastdate" ||
                            newDs.Columns[i].ColumnName == "item_firstdate" ||
                            newDs.Columns[i].ColumnName == "item_warn" ||
                            newDs.Columns[i].ColumnName == "item_note" ||
                            newDs.Columns[i].ColumnName == "item_notebbs" ||
                            newDs.Columns[i].ColumnName == "item_body" ||
                            newDs.Columns[i].ColumnName == "item_addr" ||
                            newDs.Columns[i].ColumnName == "item_id" ||
                            newDs.Columns[i].ColumnName == "item_parent" ||
                            newDs.Columns[i].ColumnName.IndexOf("item_char") == 0 ||
                            newDs.Columns[i].ColumnName.IndexOf("item_date") == 0 ||
                            newDs.Columns[i].ColumnName.IndexOf("item_int") == 0 ||
                            newDs.Columns[i].ColumnName.IndexOf("item_dec") == 0 ||
                            newDs.Columns[i].ColumnName.IndexOf("item_own") == 0 ||
                            newDs.Columns[i].ColumnName.IndexOf("item_name") == 0 ||
                            newDs.Columns[i].ColumnName == "strSlct"
                            )
                        { this.CustHeadNameList.Add(newDs.Columns[i].ColumnName); }
                    }
                    //清空列表样式
                    for (int i = this.dgvData.Columns.Count - 1; i >= 0; i--)
                    {
                        // Walks backward so that removing a column does not shift the indexes
                        // still to be visited; the six base columns item_id, item_tag,
                        // item_parent, item_warn, item_note and item_notebbs are kept, and every
                        // other column is removed.
                        string colName = this.dgvData.Columns[i].Name;
                        if (this.dgvData.Columns.Contains(colName))
                        {
                            if (colName != "item_id" && colName != "item_tag" && colName != "item_parent" && colName != "item_warn" && colName != "item_note" && colName != "item_notebbs")
                            {
                                this.dgvData.Columns.Remove(colName);
                            }
                        }
                    }
                    // Drops item_pic if it is still present, because the item_name block below
                    // inserts a new picture column at index 0.
                    if (this.dgvData.Columns.Contains("item_pic"))
                    {
                        this.dgvData.Columns.Remove("item_pic");
                    }
                    // The default item type for "B22" is the key for loading the field setup; the
                    // returned set is read through its aop_type1 and aop_typecol tables.
                    string strItemTypeDefault = Soldevex.Win.WinSrv.ItemTypeDefault("B22");

                    System.Data.DataSet Ds = Soldevex.Win.WinSrv.ItemDataGet("aop_type1", strItemTypeDefault);//获取字段显示的信息
                    // Columns are rebuilt only when the setup has at least one aop_type1 row;
                    // otherwise the method ends with CustHeadNameList already filled and only the
                    // kept base columns in the grid.
                    if (Ds != null && Ds.Tables.Count > 0 && Ds.Tables["aop_type1"].Rows.Count > 0)
                    {


                        string strOrg = Soldevex.Win.WinSrv.SessionOrg;
                        // SysField works on the aop_typecol table with the session org and item
                        // type, and AddDataField runs before the change check, so any rows it
                        // alters are what HasChanges detects next.
                        SysField sf = new SysField(Ds.Tables["aop_typecol"], strOrg, strItemTypeDefault);
                        sf.AddDataField();

                        // Pending changes are saved through ItemDataSet and then merged into the
                        // shared ItemCache. The merge passes preserveChanges false, so incoming
                        // values win, and MissingSchemaAction.Ignore drops columns the cache
                        // lacks. AcceptChanges then leaves the merged rows unmarked as pending.
                        if (Ds.HasChanges())
                        {
                            Soldevex.Win.WinSrv.ItemDataSet("", Ds);
                            Soldevex.Win.WinSrv.ItemCache.Merge(Ds.Tables["aop_typecol"], false, System.Data.MissingSchemaAction.Ignore);
                            Soldevex.Win.WinSrv.ItemCache.AcceptChanges();
                        }

                        // Selects only active grid fields (typecol_sta and typecol_grid both '1'),
                        // sorted by typecol_pos in descending order. The loops below walk this
                        // array from its end, so fields are handled in ascending pos: with pos 1,
                        // 2 and 3, Dr is [3, 2, 1] and j runs from 2 down to 0, adding 1, 2, then
                        // 3.
                        System.Data.DataRow[] Dr = Ds.Tables["aop_typecol"].Select(" typecol_sta='1' and typecol_grid = '1'", "typecol_pos desc");
                        if (Dr != null && Dr.Length > 0)
                        {
                            //重排DATAGRIDVIEW字段
                            int j, k;
                            #region 添加首列及添加排序字段---found
                            for (j = Dr.Length - 1; j >= 0; j--)
                            {
                                System.Data.DataRow row = Dr[j];
                                // The width starts at 100 and is replaced by typecol_width when
                                // that text is present; TryParse sets k to 0 when the text is not
                                // a number.
                                k = 100;
                                string width = row["typecol_width"].ToString();
                                if (!string.IsNullOrEmpty(width))
                                {
                                    Int32.TryParse(width, out k);
                                }
                                string colName = row["typecol_column"].ToString();
                                // The frozen lead block is built only when item_name is among the
                                // active fields: picture at index 0, name link at 1, star at 2,
                                // then the hidden flag columns and item_no. The break stops after
                                // the first item_name row.
                                if (colName == "item_name")
                                {
                                    // The picture column is 50 px wide, zooms its image, and can
                                    // be neither resized nor sorted.
                                    System.Windows.Forms.DataGridViewImageColumn dvc1 = new System.Windows.Forms.DataGridViewImageColumn();
                                    dvc1.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
                                    dvc1.FillWeight = 100F;
                                    dvc1.Width = 50;
                                    dvc1.HeaderText = "";
                                    dvc1.Name = "item_pic";
                                    dvc1.Frozen = true;
                                    dvc1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
                                    dvc1.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
                                    dvc1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                                    this.dgvData.Columns.Insert(0, dvc1);

                                    // The name column is a link column bound to item_name; its
                                    // width comes from the setup and its font is 宋体 11.
                                    System.Windows.Forms.DataGridViewLinkColumn dvc = new System.Windows.Forms.DataGridViewLinkColumn();
                                    dvc.FillWeight = 100F;
                                    dvc.Width = k;
                                    dvc.HeaderText = colName;
                                    dvc.Name = colName;
                                    dvc.DefaultCellStyle.Font = new System.Drawing.Font("宋体", 11F);
                                    dvc.DataPropertyName = colName;
                                    dvc.Frozen = true;
                                    // in the grid before its link look is set (Mono's column passes that on to the grid's rows)
                                    this.dgvData.Columns.Insert(1, dvc);
                                    // All three link colors are black, so the name shows as black
                                    // text that is underlined only on hover; padding of 16 at the
                                    // top and 40 on the right sets where the text sits in the
                                    // cell.
                                    dvc.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
                                    dvc.ActiveLinkColor = System.Drawing.Color.FromArgb(0, 0, 0);
                                    dvc.LinkColor = System.Drawing.Color.FromArgb(0, 0, 0);
                                    dvc.VisitedLinkColor = System.Drawing.Color.FromArgb(0, 0, 0);
                                    dvc.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(0, 16, 40, 0);
                                    dvc.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
                                    dvc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

                                    Soldevex.Win.MyDataGridViewTextBoxColumn dvtc = new Soldevex.Win.MyDataGridViewTextBoxColumn();
                                    dvtc.Frozen = true;
                                    dvtc.FillWeight = 100F;
                                    dvtc.Width = 36;
                                    dvtc.HeaderText = "";
                                    dvtc.Name = "item_star";
                                    dvtc.Resizable = System.Windows.Forms.DataGridViewTriState.False;
                                    dvtc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                                    this.dgvData.Columns.Insert(2, dvtc);

                                    dvtc = new Soldevex.Win.MyDataGridViewTextBoxColumn();
                                    dvtc.Frozen = true;
                                    dvtc.FillWeight = 100F;
                                    dvtc.Width = 120;
                                    dvtc.HeaderText = "是否有跟进提醒";
                                    dvtc.Name = "item_warn123";
                                    dvtc.DataPropertyName = "item_warn123";
                                    dvtc.Visible = false;
                                    dvtc.Resizable = System.Windows.Forms.DataGridViewTriState.False;
                                    dvtc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                                    dvtc.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
                                    // item_warn123 is hidden and bound to the data field of the
                                    // same name. It is inserted at index 5, and the next insert at
                                    // 5 pushes it to 6.
                                    this.dgvData.Columns.Insert(5, dvtc);

                                    dvtc = new Soldevex.Win.MyDataGridViewTextBoxColumn();
                                    dvtc.Frozen = true;
                                    dvtc.FillWeight = 100F;
                                    dvtc.Width = 120;
                                    dvtc.HeaderText = "是否选中";
                                    dvtc.Name = "strSlct";
                                    dvtc.DataPropertyName = "strSlct";
                                    dvtc.Visible = false;
                                    dvtc.Resizable = System.Windows.Forms.DataGridViewTriState.False;
                                    dvtc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                                    dvtc.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
                                    // Inserted at the same index 5, so strSlct ends up just before
                                    // item_warn123.
                                    this.dgvData.Columns.Insert(5, dvtc);

                                    dvtc = new Soldevex.Win.MyDataGridViewTextBoxColumn();
                                    dvtc.Frozen = true;
                                    dvtc.FillWeight = 100F;
                                    dvtc.Width = 36;
                                    dvtc.HeaderText = "";
                                    dvtc.Name = "item_no";
                                    dvtc.DataPropertyName = "item_no";
                                    dvtc.Visible = false;
                                    dvtc.Resizable = System.Windows.Forms.DataGridViewTriState.False;
                                    dvtc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                                    // item_no is appended at the end of the collection and hidden;
                                    // columns added by the third loop come after it.
                                    this.dgvData.Columns.Add(dvtc);

                                    break;
                                }
                            }
                            #endregion
                            #region 参与人
                            // The owner column is inserted at index 3, right after the star
                            // column, which shifts every later column one place right. When the
                            // name block was built, the order becomes picture, name, star, owner.
                            // Unlike the columns added by the third loop, this one is frozen and
                            // not read-only.
                            for (j = Dr.Length - 1; j >= 0; j--)
                            {
                                System.Data.DataRow row = Dr[j];
                                string colName = row["typecol_column"].ToString();
                                if (colName == "item_own")
                                {
                                    k = 100;
                                    string width = row["typecol_width"].ToString();
                                    if (!string.IsNullOrEmpty(width))
                                    {
                                        Int32.TryParse(width, out k);
                                    }
                                    Soldevex.Win.MyDataGridViewTextBoxColumn dvc = new Soldevex.Win.MyDataGridViewTextBoxColumn();
                                    dvc.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
                                    dvc.FillWeight = 100F;
                                    dvc.Width = k;
                                    dvc.HeaderText = colName;
                                    dvc.Name = colName;
                                    dvc.DataPropertyName = colName;
                                    dvc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                                    dvc.Frozen = true;
                                    this.dgvData.Columns.Insert(3, dvc);

                                    break;
                                }
                            }
                            #endregion
                            #region 添加其他列头
                            // Each remaining active field becomes a read-only text column,
                            // appended in ascending pos order. item_name and item_own are skipped
                            // because the two loops above already placed them, and a blank
                            // typecol_column is skipped.
                            for (j = Dr.Length - 1; j >= 0; j--)
                            {
                                System.Data.DataRow row = Dr[j];
                                string colName = row["typecol_column"].ToString(); if (colName == "item_name" || colName == "item_own")
                                { continue; }
                                k = 100;
                                string width = row["typecol_width"].ToString();
                                if (!string.IsNullOrEmpty(width))
                                {
                                    Int32.TryParse(width, out k);
                                }
                                if (colName != string.Empty)
                                {
                                    Soldevex.Win.MyDataGridViewTextBoxColumn dvc = new Soldevex.Win.MyDataGridViewTextBoxColumn();
                                    dvc.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
                                    dvc.FillWeight = 100F;
                                    dvc.Width = k;
                                    dvc.HeaderText = colName;
                                    dvc.Name = colName;
                                    dvc.ReadOnly = true;
                                    dvc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                                    dvc.DataPropertyName = colName;
                                    // For item_dec fields the number format uses one more decimal
                                    // place than typecol_format: "2" gives "N3", and a blank
                                    // format counts as "0", giving "N1". Text that Convert.ToInt16
                                    // cannot parse throws and lands in the general catch below.
                                    if (colName.Contains("item_dec"))
                                    {
                                        string strDecimal = row["typecol_format"].ToString();
                                        strDecimal = strDecimal.Trim() == "" ? "0" : strDecimal;
                                        dvc.DefaultCellStyle.Format = "N" + (Convert.ToInt16(strDecimal) + 1).ToString();
                                    }
                                    this.dgvData.Columns.Add(dvc);
                                }
                            }

                            // A last unnamed, unbound column in Fill mode takes the remaining
                            // width, so the configured columns keep their set widths.
                            Soldevex.Win.MyDataGridViewTextBoxColumn dvcc = new Soldevex.Win.MyDataGridViewTextBoxColumn();
                            dvcc.FillWeight = 100F;
                            dvcc.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                            dvcc.HeaderText = "";
                            dvcc.Name = "";
                            dvcc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                            dvcc.DataPropertyName = "";
                            this.dgvData.Columns.Add(dvcc);

                            // BindCustListHead runs only after every column exists, and IsReload
                            // is cleared only on this full path.
                            BindCustListHead();

                            this.dgvData.ColumnHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                            this.IsReload = false;
                            #endregion
                        }
                        else { throw new Exception("没有找到任何可显示的字段,请尝试重试读取。"); }
                    }
                }
            }
            catch (System.Net.WebException error)
            {
                this.CustHeadNameList.Clear();
                // A network failure passes the exception type's GUID, a fixed network message and
                // the exception itself; other failures below pass the exception message and full
                // text.
                this.MessageBoxShow(error.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", error);
            }
            catch (Exception error)
            {
                this.CustHeadNameList.Clear();
                this.MessageBoxShow(error.Message, error.ToString(), false);
            }
        }
        #endregion

        #region TodoLogic列表操作
        #region SearchInf查询
        private void tsMenuSearchText_DropDownItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
            //把所有都不选中
            for (int i = 0; i < this.tsmType.DropDownItems.Count; i++)
            {
                ((System.Windows.Forms.ToolStripMenuItem)this.tsmType.DropDownItems[i]).Checked = false;
            }
            //只选中点击的项目 并赋值到按钮上
            ((System.Windows.Forms.ToolStripMenuItem)e.ClickedItem).Checked = true;
            // The button text is the clicked item's text with "按" and "搜索" removed, so "按名称搜索"
            // becomes "名称"; copying Tag as well keeps the current choice on the button.
            this.tsmType.Text = e.ClickedItem.Text.Replace("按", "").Replace("搜索", "").Trim();
            this.tsmType.Tag = e.ClickedItem.Tag;
        }
        private void Tsmi04_DropDownItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
            // tsmSort01 sets IsCreatDate to false and any other item sets it to true. IsCreatDate
            // later decides whether paging reads item_lastdate or item_firstdate.
            if (e.ClickedItem == this.tsmSort01)
            {
                IsCreatDate = false;
            }
            else
            {
                IsCreatDate = true;
            }
            Tsmi04.Text = e.ClickedItem.Text;
            Tsmi04.Tag = e.ClickedItem.Tag;

            //清空查询条件
            mySearchText.Text = "";

            // The order is: clear the search text, call ReTime, then call SearchInf(true); the
            // member and tag handlers below follow the same order after a filter change.
            ReTime();

            SearchInf(true);
        }
        #endregion

        #region dgvData_CellMouseClick单击列表
        private void dgvData_CellMouseClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Clicks are ignored while the right-click menu is shown, on the header row (index
                // -1), and while Ctrl or Shift is held, so multi-selecting never opens a record.
                if (this.cms_listRightkeyMenu.Visible || e.RowIndex < 0) { return; }
                if (System.Windows.Forms.Control.ModifierKeys == Keys.Control || System.Windows.Forms.Control.ModifierKeys == Keys.Shift) { return; }
                //判断是否为加载更多行
                if (this.dgvData.Rows[e.RowIndex].Cells["item_id"].Value.ToString().Contains("Record"))
                {
                    // A row whose item_id contains "Record" is never opened; clicking it only
                    // restores the previous selection.
                    ReSelect();
                    return;
                }
                // The hand cursor is set only by dgvData_CellMouseMove. This branch therefore runs
                // when the pointer was over the load-more area of an empty row or over an
                // item_name cell.
                if (this.Cursor == Cursors.Hand)
                {
                    // An empty item_id marks the load-more row. Under "加载全部" the date window is
                    // moved first: with SortStyle true FirstDate takes EndDate, otherwise LastDate
                    // takes StarDate.
                    if (dgvData.Rows[e.RowIndex].Cells["item_id"].Value.ToString() == "")
                    {
                        //选择上条记录
                        ReSelect();
                        if (strQuery == "加载全部")
                        {
                            if (SortStyle)
                            {
                                this.FirstDate = EndDate;
                            }
                            else
                            {
                                this.LastDate = StarDate;
                            }
                        }

                        // Builds the paging condition from the last real row in DsGrid, scanning
                        // backward past empty and Record rows. It takes that row's first or last
                        // date according to IsCreatDate, and the current time if no such row
                        // exists. The date is normalized to yyyy-MM-dd HH:mm:ss and joined with
                        // "." and strEndAppid. It is compared against CONVERT(CHAR(20), date,
                        // 121)+item_id, using < when SortStyle is true and > otherwise.
                        if (dgvData.Rows.Count > 0 && dgvData.Rows[0].Cells["item_id"].Value.ToString() != "")
                        {
                            string dataId = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            for (int i = this.DsGrid.Tables[0].Rows.Count - 1; i >= 0; i--)
                            {
                                if (DsGrid.Tables[0].Rows[i]["item_id"].ToString() != "" && !DsGrid.Tables[0].Rows[i]["item_id"].ToString().Contains("Record"))
                                {
                                    dataId = DsGrid.Tables[0].Rows[i][IsCreatDate ? "item_firstdate" : "item_lastdate"].ToString();
                                    break;
                                }
                            }
                            dataId = Convert.ToDateTime(dataId).ToString("yyyy-MM-dd HH:mm:ss");
                            this.strIdSql = "CONVERT(CHAR(20),T1." + searchSort + " ,121)+T1.item_id " + (SortStyle ? "< '" : ">'") + dataId + "." + strEndAppid + "' ";
                        }
                        //恢复搜索列表
                        mySearchText.Text = searchText;
                        // Unlike the filter handlers, this path restores the earlier search text
                        // and passes false to SearchInf.
                        SearchInf(false);

                    }
                    else if (this.dgvData.Columns[e.ColumnIndex].Name == "item_name" || this.IsOpen)
                    {
                        // A normal row opens its body when the click is on item_name, or on any
                        // column while IsOpen is already true.
                        this.OpenItemBody(dgvData.Rows[e.RowIndex].Cells["item_id"].Value.ToString());
                    }
                }
                else
                {
                    // Without the hand cursor, clicking an empty row only restores the selection
                    // and does not page.
                    if (dgvData.Rows[e.RowIndex].Cells["item_id"].Value.ToString() == "")
                    {
                        ReSelect();
                    }
                    else if (this.dgvData.Columns[e.ColumnIndex].Name == "item_name" || this.IsOpen)
                    {
                        this.OpenItemBody(dgvData.Rows[e.RowIndex].Cells["item_id"].Value.ToString());
                    }
                }
                // The grid takes focus back after every handled click, including clicks that
                // opened a body.
                dgvData.Focus();
            }
            catch (Exception error)
            {
                this.MessageBoxShow(error.Message);
            }
        }

        /// <summary>
        /// Resets the filters to their defaults: hides tsbPlan, sets the member filter to "全部成员"
        /// and the tag filter to "标签" with empty Tags, clears the time filter, and selects the
        /// first tree node, so mtvRoot must hold at least one node. These default texts are the
        /// ones the TextChanged handlers test to show grey.
        /// </summary>
        private void ReData()
        {
            this.tsbPlan.Visible = false;

            this.Tsmi02.Text = "全部成员";
            this.Tsmi02.Tag = "";

            this.Tsmi03.Text = "标签";
            this.Tsmi03.Tag = "";

            this.TsmTime.Text = "";
            this.TsmTime.Tag = null;

            mtvRoot.SelectedNode = mtvRoot.Nodes[0];
        }

        /// <summary>
        /// 重新选择
        /// </summary>
        private void ReSelect()
        {
            // With an empty saved id the current selection is left untouched. Otherwise the
            // selection is cleared and only the first row whose item_id matches is selected; if no
            // row matches, nothing stays selected.
            if (this._LastSelectionItemID == "") { return; }
            this.dgvData.ClearSelection();
            for (int i = 0; i < dgvData.Rows.Count; i++)
            {
                if (dgvData.Rows[i].Cells["item_id"].Value.ToString() == this._LastSelectionItemID)
                {
                    dgvData.Rows[i].Selected = true;
                    break;
                }
            }
            this.dgvData.Refresh();
        }
        #endregion

        #region dgvData_CellMouseMove列表道具移过
        private void dgvData_CellMouseMove(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // The cursor is reset to default on every move and switched to Hand in only two
                // cases below.
                this.Cursor = Cursors.Default;
                if (e.RowIndex < 0) { return; }
                if (dgvData.Rows[e.RowIndex].Cells["item_id"].Value.ToString().Trim().Contains("Record"))
                {
                    return;
                }
                if (dgvData.Rows[e.RowIndex].Cells["item_id"].Value.ToString() == "")
                {
                    // For an empty row while strQuery is set, the hand shows only inside a fixed
                    // box. Horizontally the pointer must be more than 170 and less than 225 px
                    // right of pBodyRight's screen origin. Vertically it must be between 8 and 28
                    // px below the cell top, offset by the grid and panel top padding. With the
                    // panel at screen x 100, the hand shows for x from 271 to 324.
                    if (strQuery != "")
                    {
                        System.Drawing.Rectangle displayRectangeCell = dgvData.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                        //获得鼠标的坐标
                        System.Drawing.Point mousePoint = Control.MousePosition;
                        System.Drawing.Point currentBoxPoint = this.pBodyRight.PointToScreen(new System.Drawing.Point(0, 0));
                        currentBoxPoint.Y = currentBoxPoint.Y + this.dgvData.Padding.Top;
                        if (mousePoint.X > currentBoxPoint.X + 170 && mousePoint.X < currentBoxPoint.X + 225)
                        {
                            if (mousePoint.Y > pBodyRight.Padding.Top + currentBoxPoint.Y + displayRectangeCell.Top + 8)
                            {
                                if (mousePoint.Y < pBodyRight.Padding.Top + currentBoxPoint.Y + displayRectangeCell.Top + 28)
                                {
                                    this.Cursor = Cursors.Hand;
                                }
                                else
                                {
                                    this.Cursor = Cursors.Default;
                                }
                            }
                            else
                            {
                                this.Cursor = Cursors.Default;
                            }
                        }
                        else
                        {
                            this.Cursor = Cursors.Default;
                        }
                    }
                }
                else if (dgvData.Columns[e.ColumnIndex].Name == "item_name")
                {
                    // On a normal row only the item_name column gets the hand, which matches the
                    // single-click rule that opens a body from that column.
                    this.Cursor = Cursors.Hand;
                }
                else
                {
                    this.Cursor = Cursors.Default;
                }
            }
            catch (Exception error)
            {
                this.MessageBoxShow(error.Message);
            }
        }
        #endregion

        #region 2016年6月10日
        #region Tsmi02_MouseDown
        /// <summary>
        /// 选择项目参与人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Tsmi02_MouseDown(object sender, MouseEventArgs e)
        {
            // A new FormActor is created on each mouse-down and shown modeless, placed just below
            // myPanel3's bottom edge with one pixel of overlap; its Submited event comes back to
            // fat_Submited.
            FormActor fat = new FormActor();
            fat.Submited += new EventHandler(fat_Submited);
            System.Drawing.Point currentLocationPoint = this.myPanel3.PointToScreen(new System.Drawing.Point(0, 0));
            fat.Location = new System.Drawing.Point(currentLocationPoint.X, currentLocationPoint.Y + this.myPanel3.Height - 1);
            fat.Show();
        }
        private void fat_Submited(object sender, EventArgs e)
        {
            try
            {
                base.Focus();
                FormActor fat = sender as FormActor;
                // The submitted HashItem's Value becomes the Tag; an empty Value shows "全部成员",
                // which Tsmi02_TextChanged turns grey.
                Soldevex.Common.HashItem hi = fat.Message as Soldevex.Common.HashItem;
                this.Tsmi02.Text = hi.Value == "" ? "全部成员" : hi.Text.ToString();
                this.Tsmi02.Tag = hi.Value.ToString();

                //清空查询条件
                mySearchText.Text = "";

                ReTime();

                SearchInf(true);
            }
            catch (Exception error)
            {
                this.MessageBoxShow(error.Message);
            }
        }
        #endregion

        #region Tsmi03_MouseDown
        /// <summary>
        /// 客户标签
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Tsmi03_MouseDown(object sender, MouseEventArgs e)
        {
            // Follows the same popup pattern for tags of type "B2", placed 2 px to the right of
            // Tsmi02.
            FormNoteTag fng = new FormNoteTag();
            fng.strTagType = "B2";
            fng.Submited += new EventHandler(fng_Submited);
            System.Drawing.Point currentLocationPoint = this.myPanel3.PointToScreen(new System.Drawing.Point(0, 0));
            fng.Location = new System.Drawing.Point(currentLocationPoint.X + Tsmi02.Width + 2, currentLocationPoint.Y + this.myPanel3.Height - 1);
            fng.Show();
        }
        private void fng_Submited(object sender, EventArgs e)
        {
            FormNoteTag fng = sender as FormNoteTag;
            Soldevex.Common.HashItem hi = fng.Message as Soldevex.Common.HashItem;
            // The value "SET" is a command rather than a tag: it opens the label settings through
            // Set and leaves the filter unchanged.
            if (hi.Value == "SET")
            {
                base.Focus();
                Set(null, null);
            }
            else
            {
                this.Tsmi03.Text = hi.Text;
                this.Tsmi03.Tag = hi.Value;

                //清空查询条件
                mySearchText.Text = "";

                ReTime();

                SearchInf(true);
            }
        }
        private void Set(System.Object sender, System.EventArgs e)
        {
            ((Win.MyForm)this.ParentForm).AppCallForm("Set", "Label-B22");
        }
        #endregion
        #endregion
        /// <summary>
        /// Removes pBodyRight's padding and hides myLabel1, then stops the timer, so each Start
        /// gives a single tick.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            this.pBodyRight.Padding = new Padding(0, 0, 0, 0);
            this.myLabel1.Visible = false;
            this.timer2.Stop();
        }
        private void dgvData_CellMouseDoubleClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex == -1)//判断是否为滚动条 
            {
                return;
            }
            // A double-click opens a body only while the pane is closed, and not on item_name,
            // where a single click already opens. The id comes from CurrentRow, and
            // Convert.ToString turns a null cell value into an empty string, which is skipped like
            // "Record".
            if (!this.IsOpen)
            {
                string id = Convert.ToString(dgvData.CurrentRow.Cells["item_id"].Value);
                if (id != string.Empty && id != "Record" && this.dgvData.Columns[e.ColumnIndex].Name != "item_name")
                {
                    OpenItemBody(id);
                }
            }
        }
        #region 辅助函数
        /// <summary>
        /// Tsmi03_TextChanged字段值发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Tsmi03_TextChanged(object sender, EventArgs e)
        {
            // Grey (242, 242, 242) marks the default "标签" text; any chosen tag turns the button
            // pale yellow, so an active filter stands out.
            if (this.Tsmi03.Text.Trim() == "标签")
            {
                this.Tsmi03.BackColor = Color.FromArgb(242, 242, 242);
            }
            else
            {
                this.Tsmi03.BackColor = Color.FromArgb(255, 243, 208);
            }
        }
        /// <summary>
        /// Tsmi02_TextChanged字段值发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Tsmi02_TextChanged(object sender, EventArgs e)
        {
            // Same rule as for the tag button: grey for "全部成员" and pale yellow once a member is
            // chosen.
            if (this.Tsmi02.Text.Trim() == "全部成员")
            {
                this.Tsmi02.BackColor = Color.FromArgb(242, 242, 242);
            }
            else
            {
                this.Tsmi02.BackColor = Color.FromArgb(255, 243, 208);
            }
        }
        private void dgvData_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) { return; }
            // On right-click a Record row only restores the selection. An open side panel is
            // collapsed by moving mypan_TableUserCtrlBox to pBodyRight's right edge. A row that is
            // already selected keeps the whole selection, so the menu acts on every selected row;
            // otherwise the selection is cleared unless Ctrl or Shift is held.
            if (e.Button == MouseButtons.Right)
            {
                if (this.dgvData.Rows[e.RowIndex].Cells["item_id"].Value.ToString().Contains("Record"))
                {
                    ReSelect();
                    return;
                }

                //当为展开状态时强制为收缩状态
                if (this.IsOpen)
                {
                    this.IsOpen = false;
                    this.mypan_TableUserCtrlBox.Left = this.pBodyRight.Width;
                }
                //判断该行是否已被选择 如已被选择 则不改变选择
                if (this.dgvData.Rows[e.RowIndex].Selected) { return; }
                if (System.Windows.Forms.Control.ModifierKeys != Keys.Control && System.Windows.Forms.Control.ModifierKeys != Keys.Shift)
                {
                    this.dgvData.ClearSelection();
                }
                this.dgvData.Rows[e.RowIndex].Selected = true;
            }
        }
        private void bgwBook_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs on the BackgroundWorker thread and touches no control; the argument must be a
            // DataSet (otherwise the as cast gives null), and it is saved under "B11" with true.
            System.Data.DataSet ds = e.Argument as System.Data.DataSet;

            Soldevex.Win.WinSrv.ItemDataSet("B11", ds, true);
        }
        private void label1_Click(object sender, EventArgs e)
        {
            // label1 and button3 both start customer import with null sender and arguments.
            this.Tms_InputCust_Click(null, null);
        }

        private void label2_Click(object sender, EventArgs e)
        {
            // label2 and button2 both start customer export but pass different senders,
            // Tms_OutputCust and tsm03.
            this.Tms_OutputCust_Click(Tms_OutputCust, null);
        }

        private void dgvData_MouseEnter(object sender, EventArgs e)
        {
        }

        private void dgvData_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgvData_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Tms_OutputCust_Click(this.tsm03, null);
        }

        private void button3_Click(object sender, EventArgs e)
        {
            this.Tms_InputCust_Click(null, null);
        }
        #endregion
        #endregion

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's components only on an explicit dispose, then always lets the
            // base control release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
