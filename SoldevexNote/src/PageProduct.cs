/*
 * Shows products in a grid filtered by a category tree, and lets the user edit, enable, delete and
 * re-categorise them. Load creates UC, hooks its tree events and calls RefreshTreeNote, which
 * binds the category rows in dts into myPanel1 and, when a node is selected, starts a product
 * search. SearchInf builds a category filter from UC.SelectedNode, fetches one page and either
 * starts DS or merges the page into it; the pager's load-more event raises Page and appends the
 * next page. The bulk actions turn the display text in every DS row back into codes, save DS with
 * WinSrv.ItemDataSet, then reset Page and DS and search again.
 */
using System;
using System.Data;
using System.Drawing;
using Soldevex.Win;
using System.Windows.Forms;
using Newtonsoft.Json;
using Soldevex.Common;
using System.Diagnostics;

namespace Soldevex.Note
{
    public partial class PageProduct : MyControl
    {
        /// <summary>
        /// Category rows from WinSrv.ItemDataGet. RefreshTreeNote replaces it, and adding or
        /// deleting a tree node edits it and sends it to WinSrv.ItemDataSet.
        /// </summary>
        DataSet dts;
        /// <summary>
        /// Set only in PageProduct_Load. SearchInf and the category menu handlers read
        /// UC.SelectedNode, so they depend on Load having run first.
        /// </summary>
        UserControlBindTool UC;
        /// <summary>
        /// searchWhere is the SQL category filter and searchNote the trimmed search text; SearchInf
        /// rebuilds both on every call.
        /// </summary>
        string searchWhere = "", searchNote = "";
        bool IsShow;
        /// <summary>
        /// Every page fetched since the last reset, bound to the grid. Null tells SearchInf to
        /// start a new list.
        /// </summary>
        public DataSet DS;
        /// <summary>
        /// Page number passed to ItemDataGet. Each reset sets it to 1 and the load-more handler
        /// increments it.
        /// </summary>
        public int Page = 1;

        public PageProduct()
        {
            InitializeComponent();
        }

        #region 产品>>>方法

        /// <summary>
        /// An empty item_id opens FormProduct for a new product. On OK the search text is cleared,
        /// a new product also triggers UC.GoToTopLevelNode, and the list reloads from page 1.
        /// Exceptions from the dialog or the reload are shown in a message box.
        /// </summary>
        private void OpendDetail(string item_id)
        {
            FormProduct FormProduct1 = new FormProduct(item_id);
            try
            {
                if (FormProduct1.ShowDialog() == DialogResult.OK)
                {
                    this.mySearchText.Text = "";
                    if (item_id == "")
                    {
                        UC.GoToTopLevelNode(this.myPanel1, false);
                    }
                    Page = 1;
                    dgvProDuct.DataSource = null;
                    DS = null;
                    SearchInf(null, null);
                }
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.StackTrace, false);
            }
        }

        private void PageProduct_Load(object sender, EventArgs e)
        {
            // The pager's goto button is relabelled as "load more". Its click reaches
            // pageBoxItem_OnWinAlertDatePage, which appends the next page.
            pageBoxItem.myGoto.Text = "加载更多";
            pageBoxItem.myGoto.Width = 80;
            UC = new UserControlBindTool();
            UC.OnLeftKeyDown += new UserControlBindTool.LeftKeyDown(FreshMsg);
            UC.OnRightKeyMouseDown += new UserControlBindTool.RightKeyMouseDown(UC_OnRightKeyDown);
            UC.OnUserDropDown += new UserControlBindTool.UserDropDown(UC_OnUserDropDown);
            UC.OnAddNodeCompleted += new UserControlBindTool.AddNodeCompleted(UC_OnAddNodeCompleted);
            UC.OnMoveToDirectory += new UserControlBindTool.MoveToDirectory(UC_OnMoveToDirectory);
            UC.OnRootGetFocus += new UserControlBindTool.RootGetFocus(UC_OnRootGetFocus);
            try
            {
                // UC and its handlers must exist before this call, because RefreshTreeNote binds
                // the tree through UC and may search at once.
                RefreshTreeNote();
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.StackTrace, false);
            }
        }

        void UC_OnRootGetFocus()
        {
        }

        /// <summary>
        /// 刷新分类
        /// </summary>
        private void RefreshTreeNote()
        {
            // Fetches the part_kind categories of aop_part. If no row is named 所有品类, a root row is
            // built with an empty parent. That row is only added to dts here; it reaches
            // WinSrv.ItemDataSet only when a later node add or delete sends dts.
            dts = WinSrv.ItemDataGet("aop_typecol1", new object[] { "aop_part", "part_kind" });
            DataRow[] Rs = dts.Tables[0].Select("typecol1_name = '所有品类'");
            if (Rs.Length == 0)
            {
                string _id = WinSrv.NewGuid;
                DataRow _value = dts.Tables[0].NewRow();
                _value["typecol1_org"] = WinSrv.SessionOrg;
                _value["typecol1_id"] = _id;
                _value["typecol1_sta"] = "1";
                _value["typecol1_type"] = "aop_part";
                // A root's path is its own id, and each child appends "." plus its id. A LIKE
                // 'path%' filter therefore matches a node and all its descendants: root "A", child
                // "A.B" and grandchild "A.B.C" all match 'A%', and 'A.B%' matches the last two.
                _value["typecol1_path"] = _id;
                
                _value["typecol1_parent"] = "";
                _value["typecol1_name"] = "所有品类";
                _value["typecol1_no"] = 10;
                _value["typecol1_column"] = "part_kind";
                _value["typecol1_firstuser"] = WinSrv.SessionUserName;
                _value["typecol1_firstdate"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
                _value["typecol1_lastuser"] = WinSrv.SessionUserName;
                _value["typecol1_lastdate"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
                dts.Tables["aop_typecol1"].Rows.Add(_value);
            }
            // The tree is cleared and rebuilt from dts on every refresh. If binding leaves a node
            // selected, its products are loaded.
            UC.ClearTreeNode(this.myPanel1);
            UC.BindItemID = "typecol1_ID";
            UC.BindItemName = "typecol1_name";
            UC.BindParent = "typecol1_parent";
            UC.BindType = 2;
            UC.BindDataFactory(dts.Tables[0], this.myPanel1);
            if (UC.SelectedNode != null)
            {
                FreshMsg(UC.SelectedNode.NodeID);
            }
        }

        /// <summary>
        /// The category comes from UC.SelectedNode inside SearchInf, not from id. Errors here show
        /// only the exception message.
        /// </summary>
        void FreshMsg(string id)
        {
            try
            {
                this.mySearchText.Text = "";
                // Page 1 and a null DS make SearchInf start a fresh list instead of appending. The
                // search button, Enter key, show-disabled toggle and a saved product reset the same way.
                Page = 1;
                dgvProDuct.DataSource = null;
                DS = null;
                SearchInf(null, null);

            }
            catch (Exception ex)
            {
                this.MessageBoxShow(ex.Message);
            }
        }

        void UC_OnRightKeyDown(string strItem)
        {
            // The menu opens at the mouse. Deleting is disabled for a node whose parent is blank,
            // which keeps the root from being removed through this menu.
            cmsKind.Show(MousePosition);
            if (UC.SelectedNode.RowObj["typecol1_parent"].ToString().Trim() == "")
            {
                toolStripMenuItem2.Enabled = false;//删除
            }
            else
            {
                toolStripMenuItem2.Enabled = true;
            }
        }

        /// <summary>
        /// Runs when UC reports a new child node. The row's path is the selected node's path plus
        /// "." and the new id, so UC.SelectedNode must be the parent at this moment.
        /// </summary>
        void UC_OnAddNodeCompleted(string strParentID, string strItemID, string strItemText, LeftTreeViewMenu AddControl)
        {
            try
            {
                DataRow _value = dts.Tables["aop_typecol1"].NewRow();
                _value["typecol1_org"] = WinSrv.SessionOrg;
                _value["typecol1_id"] = strItemID;
                _value["typecol1_sta"] = "1";
                _value["typecol1_type"] = "aop_part";
                _value["typecol1_path"] = UC.SelectedNode.RowObj["typecol1_path"].ToString() + "." + strItemID;
                _value["typecol1_parent"] = strParentID;
                _value["typecol1_name"] = strItemText;
                _value["typecol1_no"] = 10;
                _value["typecol1_column"] = "part_kind";
                _value["typecol1_firstuser"] = WinSrv.SessionUserName;
                _value["typecol1_firstdate"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
                _value["typecol1_lastuser"] = WinSrv.SessionUserName;
                _value["typecol1_lastdate"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
                dts.Tables["aop_typecol1"].Rows.Add(_value);
                // The new row is attached to the tree node so that a later category delete can
                // read its id and path from node.RowObj.
                AddControl.RowObj = _value;
                this.Cursor = Cursors.WaitCursor;
                // The category table is merged into WinSrv.ItemCache, dts is saved, and then the
                // cache's changes are accepted.
                WinSrv.ItemCache.Merge(dts.Tables["aop_typecol1"], false, MissingSchemaAction.Ignore);
                WinSrv.ItemDataSet("", dts);
                WinSrv.ItemCache.AcceptChanges();
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.StackTrace, false);
            }
        }

        void UC_OnUserDropDown(string strParentItem, string itemid)
        {
        }

        void UC_OnMoveToDirectory(string MoveItemID, string strMoveToDirectionID)
        {
        }

        #endregion

        #region 产品>>>控件事件

        //新建
        private void Tsmi05_Click(object sender, EventArgs e)
        {
            OpendDetail("");
        }

        //删除
        private void tsmDel_Click(object sender, EventArgs e)
        {
            // Collects the selected rows' ids as a ";"-joined string and their names as a
            // ","-joined string. For example, ids a1 and b2 give "a1;b2;", and the trailing comma
            // is trimmed from the names for the prompt.
            string Ids = "";string Names="";
            for (int i = 0; i < dgvProDuct.Rows.Count; i++)
            {
                if (dgvProDuct.Rows[i].Selected)
                {
                    Ids += dgvProDuct.Rows[i].Cells["strPart_ID"].Value.ToString() + ";";
                    Names += dgvProDuct.Rows[i].Cells["strPart_name"].Value.ToString() + ",";
                }
            }
            Names = Names.TrimEnd(',');
            var result = NotifyBoxShow("", "确定删除：" + Names.Trim() + " ?", true);
            if (result == DialogResult.OK)
            {
                // SearchInf writes display text into the fetched rows, so every row's flag
                // and status are turned back into codes before saving. Any value other than the
                // exact display text or code "1" becomes "2" or "0". DS, every page loaded so
                // far, is sent.
                for (int i = 0; i < DS.Tables[0].Rows.Count; i++)
                {
                    DS.Tables[0].Rows[i]["Part_flag"] = DS.Tables[0].Rows[i]["Part_flag"].ToString() == "自有产品" || DS.Tables[0].Rows[i]["Part_flag"].ToString() == "1" ? "1" : "2";
                    DS.Tables[0].Rows[i]["Part_sta"] = DS.Tables[0].Rows[i]["Part_sta"].ToString() == "已启用" || DS.Tables[0].Rows[i]["Part_sta"].ToString() == "1" ? "1" : "0";
                    // Rows whose part_id occurs in Ids get status "0".
                    if (Ids.Contains(DS.Tables[0].Rows[i]["part_id"].ToString()))
                    {
                        DS.Tables[0].Rows[i]["Part_sta"] = "0";
                    }
                }
                // The whole of DS is saved, and then the list is reloaded from page 1 so the grid
                // shows the saved state.
                WinSrv.ItemDataSet("aop_part", DS, true);
                Page = 1;
                dgvProDuct.DataSource = null;
                DS = null;
                SearchInf(null, null);
            }
        }

        /// <summary>
        /// The sender and e arguments are not read. All inputs come from UC.SelectedNode,
        /// mySearchText, Page, TsmShow and DS.
        /// </summary>
        void SearchInf(object sender, ToolStripItemClickedEventArgs e)
        {
            // The top-level node applies no category filter. Any other node limits part_kind to
            // the names of categories whose path starts with the node's path in the session org,
            // so its descendants are included. Single quotes are doubled to keep the values inside
            // the SQL string literals.
            if (UC.SelectedNode.bol_IsToplevel)
            {
                searchWhere = "";
            }
            else
            {
                searchWhere = " part_kind in (select distinct typecol1_name from aop_typecol1 where typecol1_path like '"
                    + UC.SelectedNode.RowObj["typecol1_path"].ToString().Replace("'", "''") + "%' and typecol1_org='" +
                    WinSrv.SessionOrg.Replace("'", "''") + "') ";
            }
            searchNote = mySearchText.Text.Trim();
            // Passes Page, the sort "part_name asc", the category filter, the search text and
            // whether 显示未启用 (show disabled) is checked.
            AppDataSet = WinSrv.ItemDataGet("aop_part",
new object[] { "", Page, 1, "part_name asc", searchWhere, searchNote, this.TsmShow.Checked});
            // Each fetched page's codes become display text here, before it is merged into the
            // grid's DS, as 启用, 删除 and 设置品类 expect of DS's rows.
            foreach (DataRow row in AppDataSet.Tables[0].Rows)
            {
                row["Part_flag"] = row["Part_flag"].ToString() == "1" ? "自有产品" : "竞品";
                row["Part_sta"] = row["Part_sta"].ToString() == "1" ? "已启用" : "未启用";
            }

            // 现有数据
            int cur = this.dgvProDuct.Rows.Count;
            // DS is null only on a fresh search. That first page becomes DS. Later pages are merged
            // into DS to append "load more" results. Every page sets the pager's count (a save merges
            // its search into DS) with an empty copy of the schema.
            if (DS == null)
            {
                DS = AppDataSet;
            }
            else
            {
                DS.Merge(AppDataSet);
            }
            this.pageBoxItem.FillCountData(AppDataSet.Clone(), false);
            // A page shorter than WinSrv.SessionUserRows is treated as the last, so load more is
            // hidden. For example, with 50 rows per page, 37 rows hide it. Exactly 50 keep it
            // shown, even if the next page is empty.
            if (AppDataSet.Tables[0].Rows.Count < WinSrv.SessionUserRows)
            {
                pageBoxItem.myGoto.Visible = false;
            }
            else
            {
                pageBoxItem.myGoto.Visible = true;
            }
            // The grid is rebound to the whole accumulated table, so appended pages appear below
            // the rows already shown.
            dgvProDuct.DataSource = DS.Tables[0];
            // 现有数据补加
            if (this.dgvProDuct.Rows.Count > 0)
            {
                // cur was the row count before binding, so cur - 1 is the last row shown before
                // this page arrived. That row is selected and the grid scrolls to show up to 10
                // rows above it. For example, 50 old rows give cur 49 and a first displayed row of
                // 39. A fresh search keeps cur at 0.
                if (cur != 0) cur = cur - 1;
                dgvProDuct.ClearSelection();
                dgvProDuct.Rows[cur].Selected = true;
                dgvProDuct.FirstDisplayedScrollingRowIndex = cur - 10 < 0 ? 0 : cur - 10;
            }
            dgvProDuct.Focus();
        }

        private void myPageBox1_PageIndexChanged(object sender, EventArgs e)
        {
            // Uses the current Page and DS, so it appends when DS is not null.
            SearchInf(null, null);
        }

        private void dgvProDuct_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Each row is outlined by a 1-pixel rectangle across the full grid width. This is the
            // visible row separator, since the grid has no cell borders and a white grid colour.
            Rectangle rectangle = new Rectangle(0, e.RowBounds.Top, dgvProDuct.Width, e.RowBounds.Height);
            Pen p = new Pen(Color.FromArgb(222, 231, 238), 1);
            try
            {
                e.Graphics.DrawRectangle(p, rectangle);
            }
            finally
            {
                // The pen is created for each row painted and disposed in finally, even if drawing
                // throws.
                if (p != null) ((IDisposable)p).Dispose();
            }
        }

        //搜索
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Search button: a fresh search with the current text and category.
            Page = 1;
            dgvProDuct.DataSource = null;
            DS = null;
            SearchInf(null, null);
        }

        private void mySearchText_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Only Enter starts a search; other keys leave the list as it is.
                Page = 1;
                dgvProDuct.DataSource = null;
                DS = null;
                SearchInf(null, null);
            }
        }

        private void TsmShow_CheckedChanged(object sender, EventArgs e)
        {
            // A fresh search, because the checked state is one of SearchInf's query arguments.
            Page = 1;
            dgvProDuct.DataSource = null;
            DS = null;
            SearchInf(null, null);
        }

        //启用
        private void TsmUsing_Click(object sender, EventArgs e)
        {
            // Works like the delete handler, except that the selected rows get status "1".
            string Ids = ""; string Names = "";
            for (int i = 0; i < dgvProDuct.Rows.Count; i++)
            {
                if (dgvProDuct.Rows[i].Selected)
                {
                    Ids += dgvProDuct.Rows[i].Cells["strPart_ID"].Value.ToString() + ";";
                    Names += dgvProDuct.Rows[i].Cells["strPart_name"].Value.ToString() + ",";
                }
            }
            Names = Names.TrimEnd(',');
            var result = NotifyBoxShow("", "确定启用：" + Names.Trim() + " ?", true);
            if (result == DialogResult.OK)
            {
                for (int i = 0; i < DS.Tables[0].Rows.Count; i++)
                {
                    DS.Tables[0].Rows[i]["Part_flag"] = DS.Tables[0].Rows[i]["Part_flag"].ToString() == "自有产品" || DS.Tables[0].Rows[i]["Part_flag"].ToString() == "1" ? "1" : "2";
                    DS.Tables[0].Rows[i]["Part_sta"] = DS.Tables[0].Rows[i]["Part_sta"].ToString() == "已启用" || DS.Tables[0].Rows[i]["Part_sta"].ToString() == "1" ? "1" : "0";
                    if (Ids.Contains(DS.Tables[0].Rows[i]["part_id"].ToString()))
                    {
                        DS.Tables[0].Rows[i]["Part_sta"] = "1";
                    }
                }
                WinSrv.ItemDataSet("aop_part", DS, true);
                Page = 1;
                dgvProDuct.DataSource = null;
                DS = null;
                this.SearchInf(null, null);
            }
        }

        private void dgvProDuct_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have a negative row index and are ignored.
            if (e.RowIndex < 0) return;
            // The edited row is reselected by id and the scroll position restored, because
            // OpendDetail may rebind the grid. A save reloads from page 1, so a position past its
            // rows is not restored.
            int CurRow = dgvProDuct.FirstDisplayedScrollingRowIndex;
            string Ids = dgvProDuct.Rows[e.RowIndex].Cells["strPart_ID"].Value.ToString();
            OpendDetail(Ids);
            for (int i = 0; i < dgvProDuct.Rows.Count; i++)
            {
                if (dgvProDuct.Rows[i].Cells["strPart_ID"].Value.ToString() == Ids)
                {
                    dgvProDuct.ClearSelection();
                    dgvProDuct.Rows[i].Selected = true;
                }
            }
            if (CurRow < dgvProDuct.Rows.Count) dgvProDuct.FirstDisplayedScrollingRowIndex = CurRow;
        }

        //新建
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Collects the parent ids of the dts rows whose id equals the selected node's id,
            // ";"-joined. For example, one match with parent P gives "P;". The string is then
            // passed to AddSubNodeMenu.
            LeftTreeViewMenu SelectNode = UC.SelectedNode;
            if (SelectNode == null) return;
            cmsKind.Hide();
            try
            {
                string s = UC.SelectedNode.NodeID;
                string ss = "";
                for (int i = 0; i < dts.Tables[0].Rows.Count; i++)
                {
                    if (dts.Tables[0].Rows[i]["typecol1_id"].ToString().Trim() == s)
                    {
                        ss += dts.Tables[0].Rows[i]["typecol1_parent"].ToString()+";";
                    }
                }
                UC.SelectedNode.AddSubNodeMenu(ss);
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.StackTrace, false);
            }
        }
        
        //删除
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            LeftTreeViewMenu node = UC.SelectedNode;
            if (node == null) return;
            cmsKind.Hide();
            // Asks for confirmation using the node's text.
            var _dr = NotifyBoxShow("", "确定删除【" + node.NodeText + "】", true);
            if (_dr == DialogResult.OK)
            {
                try
                {
                    try
                    {
                        // The category is deleted on the server by node id before the local rows
                        // are removed.
                        WinSrv.ItemDelete(UC.SelectedNode.NodeID);
                        string con = "";
                        // A blank path removes only the row with this exact id. Otherwise every
                        // row whose path starts with this one is removed, so "A.B" also takes
                        // "A.B.C".
                        if (node.RowObj["typecol1_path"].ToString().Trim() == "")
                        {
                            con = "typecol1_id = '" + node.RowObj["typecol1_id"].ToString().Replace("'", "''") + "'";
                        }
                        else
                        {
                            con = "typecol1_path LIKE '" + node.RowObj["typecol1_path"].ToString().Replace("'", "''") + "%'";
                        }
                        (new DataTableSrv(dts.Tables[0])).Delete(con);
                        // 更新原表缓存重新加载
                        WinSrv.ItemDataSet("", dts);
                        // After dts is saved, the cache is merged and accepted, dts accepts its
                        // changes and the node is removed from the tree. Errors from any of these
                        // steps reach the inner catch.
                        WinSrv.ItemCache.Merge(dts.Tables[0], false, MissingSchemaAction.Ignore);
                        WinSrv.ItemCache.AcceptChanges();
                        dts.AcceptChanges();
                        node.DeleteSingleNode(node);
                    }
                    catch (Exception ex)
                    {
                        MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.StackTrace, false);
                    }
                }
                catch (Exception ex)
                {
                    AppDataSet.RejectChanges();
                    MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.StackTrace, false);
                }
            }
        }

        private void tsmFresh_Click(object sender, EventArgs e)
        {
            // Rebuilds the tree from the server, and through RefreshTreeNote reloads the selected
            // category's products.
            RefreshTreeNote();
        }

        //设置
        private void tsmSet_Click(object sender, EventArgs e)
        {
            try
            {
                string Ids = "";
                for (int i = 0; i < dgvProDuct.Rows.Count; i++)
                {
                    if (dgvProDuct.Rows[i].Selected)
                    {
                        Ids += dgvProDuct.Rows[i].Cells["strPart_ID"].Value.ToString() + ";";
                    }
                }
                // FormType lists the part_kind categories of aop_part. On OK, its Message is
                // written into part_kind of the selected rows. SearchInf compares part_kind with
                // category names.
                FormType ft = new FormType("产品品类", "aop_part", "part_kind");
                if (ft.ShowDialog() == DialogResult.OK)
                {
                    string Kind = ft.Message.ToString();
                    for (int i = 0; i < DS.Tables[0].Rows.Count; i++)
                    {
                        DS.Tables[0].Rows[i]["Part_flag"] = DS.Tables[0].Rows[i]["Part_flag"].ToString() == "自有产品" || DS.Tables[0].Rows[i]["Part_flag"].ToString() == "1" ? "1" : "2";
                        DS.Tables[0].Rows[i]["Part_sta"] = DS.Tables[0].Rows[i]["Part_sta"].ToString() == "已启用" || DS.Tables[0].Rows[i]["Part_sta"].ToString() == "1" ? "1" : "0";
                        if (Ids.Contains(DS.Tables[0].Rows[i]["part_id"].ToString()))
                        {
                            DS.Tables[0].Rows[i]["part_kind"] = Kind;
                        }
                    }
                    WinSrv.ItemDataSet("aop_part", DS,true);
                    Page = 1;
                    dgvProDuct.DataSource = null;
                    DS = null;
                    SearchInf(null, null);
                }
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.StackTrace, false);
            }
        }

        private void pageBoxItem_OnWinAlertDatePage()
        {
            // DS is kept, so SearchInf merges the next page into it instead of replacing the list.
            Page++;
            SearchInf(null, null);
        }

        //一键释放
        private void myPanel6_MouseClick(object sender, MouseEventArgs e)
        {
            // Opens FormDestroy modally, with this page as its owner.
            FormDestroy FormActive = new FormDestroy("B7");
            FormActive.ShowDialog(this);
        }

        private void dgvProDuct_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Turns the status codes "1" and "0" into display text. Text already converted by
            // SearchInf matches neither code and is shown unchanged.
            if (this.dgvProDuct.Columns[e.ColumnIndex].Name == "strPart_sta")
            {
                if (e.Value.ToString() == "1")
                {
                    e.Value = "已启用";
                }
                else if (e.Value.ToString() == "0")
                {
                    e.Value = "未启用";
                }
            }
            if (this.dgvProDuct.Columns[e.ColumnIndex].Name == "strPart_flag")
            {
                // The flag uses "1" and "2", unlike the status, which uses "1" and "0". Any other
                // value, such as text SearchInf already converted, is shown as it is.
                if (e.Value.ToString() == "2")
                {
                    e.Value = "竞品";
                }
                else if (e.Value.ToString() == "1")
                {
                    e.Value = "自有产品";
                }
            }
        }
        #endregion>>>End Region

    }
}
