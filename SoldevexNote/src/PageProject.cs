/*
 * Drives a three-pane project page: a folder tree built from a flat item list, a paged grid of
 * projects, and a detail pane holding a PageProjectItem. Loading builds the tree, whose refresh
 * runs the first search, then loads the project types. Each search packs nine strings for the Bgw
 * worker. Its completion appends one page to the grid, slides a FirstDate/LastDate window inside
 * the StarDate/EndDate bounds, and adds a footer row with a null strId that fetches more when
 * clicked. Child rows come from a second result table and are inserted under their root row on
 * expand.
 */
namespace Soldevex.Note
{
    using Soldevex.Common;
    using Soldevex.PendingItems;
    using Soldevex.Win;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Media;
    using System.Net;
    using System.Windows.Forms;

    /// <summary>
    /// Derives from MyControl, which supplies the AppID, AppDataSet, AppCallForm, Check,
    /// MessageBoxShow and NotifyBoxShow members used here. ParentForm must be a MyForm, because the
    /// wait-bar calls cast it to one.
    /// </summary>
    public class PageProject : MyControl
    {
        /// <summary>
        /// Set when the new-project button opens the FormNoteType picker and cleared by the next
        /// click, so alternate clicks open it. Tms_Project_MouseEnter resyncs it from Fnt.Visible.
        /// </summary>
        private bool isOpened = false;
        /// <summary>
        /// Id shown in the detail pane. OpenItemBody skips reloading when asked for this same
        /// non-empty id, so tsmRefresh_Click, fnp_Submited and tsmRoot_Click set it to "" first to
        /// force a reload.
        /// </summary>
        private string _LastSelectionItemID = "";
        /// <summary>
        /// The detail pane's control. Its saveWk is called before the tree reloads and before
        /// another item is opened, so pending edits are saved before the view changes.
        /// </summary>
        private PageProjectItem _PageNoteItem;
        /// <summary>
        /// Raw result of ItemTypeGet; CreatNote sorts a copy of its first table and leaves this one
        /// unchanged.
        /// </summary>
        private DataSet dswork;
        /// <summary>
        /// Source of the folder tree. Each TreeNode.Tag is one of its first table's DataRows, and
        /// tree creates, deletes, renames and property changes are written back into it.
        /// </summary>
        private DataSet dataSet;
        /// <summary>
        /// Entries for the new-project picker. Each Tag is "type1_id|type1_default|type1_dir|11",
        /// which AppCallForm reads back, or "settings" for the admin-only entry.
        /// </summary>
        private List<TypePic> TypePicList;
        public string SchTp = "11";
        public string SchSrt = "";
        /// <summary>
        /// Copied as the fifth element of every menu Tag that creatMenu builds.
        /// </summary>
        private string ItemType = "1";
        /// <summary>
        /// Current query window: SearchInf passes FirstDate and LastDate to OpenItemDetail, and
        /// Bgw_RunWorkerCompleted moves them after each page. Both are "yyyy-MM-dd HH:mm:ss"
        /// strings parsed with Convert.ToDateTime.
        /// </summary>
        private string FirstDate;
        private string LastDate;
        /// <summary>
        /// Upper bound of the whole searchable range, with EndDate as the lower bound; the window
        /// is clamped inside [EndDate, StarDate]. ReTime restores these defaults, and
        /// pageBoxItem_OnWinAlertDatePage compares against them to tell whether a range has been
        /// picked.
        /// </summary>
        private string StarDate = "2099-01-01 00:00:00";
        private string EndDate = "1900-01-01 00:00:00";
        /// <summary>
        /// Footer state. "加载更多" means another month window follows, "加载全部" means the next click
        /// fetches all remaining rows, and "" means nothing is left. RowPostPaint draws the footer
        /// text, and CellMouseMove offers the hand cursor, only when it is non-empty.
        /// </summary>
        private string LoadType = "";
        /// <summary>
        /// Accumulated result of every page since the last reset: Tables[0] holds top-level
        /// projects and Tables[1] child projects. When it is null or empty, Bgw_RunWorkerCompleted
        /// treats the next result as a first page.
        /// </summary>
        private DataSet dataSt;
        /// <summary>
        /// True when the date column is item_firstdate (tm02), false for item_lastdate. It chooses
        /// both the column the window applies to and the row field used to anchor the next window.
        /// </summary>
        private bool IsCreatDate = false;
        /// <summary>
        /// True sorts newest first and moves the window backwards in time; false sorts oldest first
        /// and moves it forwards.
        /// </summary>
        private bool SortStyle = true;
        /// <summary>
        /// Search inputs captured by SearchInf and reused by pageBoxItem_OnWinAlertDatePage.
        /// searchWhere is a SQL fragment that CellMouseClick extends with a paging condition before
        /// a non-resetting search.
        /// </summary>
        private string searchNote = "";
        private string searchTag = "";
        private string searchSort = "";
        private string searchType = "";
        private string searchText = "";
        private string searchWhere = "";
        private string strSql = "";
        /// <summary>
        /// Carries an exception out of a method or the background worker. The pattern below records
        /// only the first exception and rethrows it, and Bgw_RunWorkerCompleted rethrows what
        /// Bgw_DoWork stored.
        /// </summary>
        private Exception Erro = (Exception)null;
        /// <summary>
        /// Child-project table of the current results (dataSt.Tables[1]); its rows are matched to
        /// their top-level row through item_root.
        /// </summary>
        private DataTable dtChidl;
        /// <summary>
        /// Picker form opened by Tms_Project_MouseUp; Tms_Project_MouseEnter reads its Visible
        /// flag.
        /// </summary>
        private FormNoteType Fnt;
        private IContainer components = (IContainer)null;
        private MyPanel MplBorder;
        private MyPanel MplCenter;
        private MyPanel MplItem;
        private MyPanel MplPage;
        private MyPanel MplHead;
        private MyPanel MplLeft;
        private MyPanel MplRecycle;
        private MyPanel myPanel1;
        private MyPanel myPanel8;
        private MyButton mySearchButton;
        private MyPanel myPanel7;
        private ToolStrip tsMenuSearch;
        private ToolStripDropDownButton tsMenuSearchText;
        private ToolStripMenuItem menu_NameQuery;
        private ToolStripMenuItem menu_TitleQuery;
        private ToolStripMenuItem menu_UpdateUserQuery;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripTextBox mySearchText;
        private MyPanel myPanel3;
        private MenuStrip menuStrip_TopMenu;
        private ToolStripMenuItem Tsm_CustToMan;
        private ToolStripMenuItem Tsm_CustToTag;
        private ToolStripMenuItem Tsm_CustToUpdatetime;
        private MyPanel myPanel2;
        private MyPanel myPanel4;
        private MyPageBox pageBoxItem;
        private MyLabel myLabel1;
        private MyPictureBox mypict_DeleteBase;
        private BackgroundWorker Bgw;
        private ToolStripMenuItem tsmAll;
        private ToolStripMenuItem tsmUncreate;
        private ToolStripMenuItem tsmCreate;
        private ToolStripMenuItem tsmFinish;
        private ContextMenuStrip cmsNote;
        private ToolStripMenuItem cmsNoteNew;
        private ToolStripSeparator cmsNote01;
        private ToolStripMenuItem cmsNoteDel;
        private ToolStripMenuItem cmsNoteMove;
        private ToolStripMenuItem cmsNoteRefresh;
        private ToolStripSeparator cmsNote02;
        private ToolStripMenuItem cmsNoteProperty;
        private DataGridView dataGridView1;
        private ContextMenuStrip cmsProject;
        private ToolStripMenuItem tsmAdd;
        private ToolStripMenuItem tsmDel;
        private ToolStripMenuItem tsmMove;
        private BackgroundWorker bgwSave;
        private MyLabel myLabel2;
        private Timer timer1;
        private MyPanel pBodyItem;
        private ToolStripMenuItem tsmRefresh;
        private ToolStripMenuItem tsmRoot;
        private MyPanel MplRoot;
        private MyVScrollBar scrRoot;
        private TreeViewEx mtvRoot;
        private MyButton myButton1;
        private ToolStripMenuItem tm01;
        private ToolStripMenuItem tm02;
        private MyPanel myPanel5;
        private DataGridViewImageColumn strPic;
        private DataGridViewTextBoxColumn strId;
        private DataGridViewLinkColumn strName;
        private DataGridViewTextBoxColumn strUser;
        private DataGridViewTextBoxColumn strIsOpen;
        private DataGridViewTextBoxColumn strIsLoad;
        private DataGridViewTextBoxColumn strRoot;
        private DataGridViewTextBoxColumn strType;
        private DataGridViewTextBoxColumn strParent;
        private DataGridViewTextBoxColumn strChild;
        private DataGridViewTextBoxColumn strStep;
        private DataGridViewTextBoxColumn strWarn;
        private DataGridViewTextBoxColumn strSta;
        private DataGridViewTextBoxColumn strExp;
        private DataGridViewTextBoxColumn strend;
        private ToolStripMenuItem tsmRename;
        private BackgroundWorker bgwBook;
        /// <summary>
        /// Read by formtype_Submited for its ischanged flag.
        /// </summary>
        private FormSet formtype;

        public PageProject()
        {
            this.InitializeComponent();
            // Both filters start with an empty Tag so SearchInf can call ToString on them; a null
            // Tag on Tsm_CustToTag would throw there.
            this.Tsm_CustToMan.Tag = this.Tsm_CustToTag.Tag = this.Tsm_CustToMan.Tag = this.Tsm_CustToTag.Tag = "";
        }

        /// <summary>
        /// Runs once the control loads. It hides the page box's go-to control and centres its page
        /// label, builds the tree (which also runs the first search), then loads the project types.
        /// Any failure closes the wait bar and is shown in a message box, network failures with a
        /// fixed message.
        /// </summary>
        private void PageProject_Load(object sender, EventArgs e)
        {
            try
            {
                this.pageBoxItem.myGoto.Visible = false;
                this.pageBoxItem.lPage.Left = (this.pageBoxItem.Width - this.pageBoxItem.lPage.Width) / 2;
                this.RefreshTreeNote();
                this.CreatNote();
                // Hides one of the tree's native scrollbars; scrRoot is bound to the tree in
                // RefreshTreeNote.
                Win32API.ShowScrollBar(this.mtvRoot.Handle, 0, false);
            }
            catch (WebException ex)
            {
                ((MyForm) this.ParentForm).CloseWaitBar();
                // The exception type's GUID is passed as the message box's first argument, so
                // every WebException gets the same value.
                this.MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex.StackTrace, false);
            }
            catch (Exception ex)
            {
                ((MyForm) this.ParentForm).CloseWaitBar();
                this.MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.StackTrace, false);
            }
        }

        /// <summary>
        /// Adds every row whose item_parent equals td's item_id as a child node, then recurses into
        /// each one, building the tree depth first. Example: rows A (parent ''), B (parent A) and C
        /// (parent B) give A &gt; B &gt; C under the root pass in RefreshTreeNote. td.Tag must be a
        /// DataRow of dt.
        /// </summary>
        private void creatNode(TreeNode td, DataTable dt)
        {
            DataRow[] dataRowArray = dt.Select("item_parent='" + ((DataRow) td.Tag)["item_id"].ToString() + "'");
            if (dataRowArray.Length <= 0)
                return;
            for (int index = 0; index < dataRowArray.Length; ++index)
            {
                TreeNode treeNode = new TreeNode();
                treeNode.Text = dataRowArray[index]["item_name"].ToString();
                treeNode.Tag = dataRowArray[index];
                td.Nodes.Add(treeNode);
                this.creatNode(treeNode, dt);
            }
        }

        /// <summary>
        /// Rebuilds the folder tree from a fresh ItemListGet("B6") after saving the open detail. It
        /// then selects the first root node, binds the custom scrollbar and runs a fresh search for
        /// that node with the default one-month window. Errors are rethrown to the caller.
        /// </summary>
        private void RefreshTreeNote()
        {
            this.Erro = (Exception)null;
            try
            {
                if (this._PageNoteItem != null)
                    this._PageNoteItem.saveWk();
                this.mtvRoot.Nodes.Clear();
                this.dataSet = WinSrv.ItemListGet("B6");
                ImageList appImageList = ResSrv.AppImageList;
                // Root folders are rows with an empty item_parent; creatNode then attaches their
                // descendants.
                DataRow[] dataRowArray = this.dataSet.Tables[0].Select("item_parent=''");
                if (dataRowArray.Length > 0)
                {
                    for (int index = 0; index < dataRowArray.Length; ++index)
                    {
                        TreeNode treeNode = new TreeNode();
                        treeNode.Text = dataRowArray[index]["item_name"].ToString();
                        treeNode.Tag = dataRowArray[index];
                        this.mtvRoot.Nodes.Add(treeNode);
                        this.creatNode(treeNode, this.dataSet.Tables[0]);
                    }
                    this.mtvRoot.ExpandAll();
                    this.mtvRoot.SelectedNode = this.mtvRoot.Nodes[0];
                }
                this.scrRoot.BindControl = this.mtvRoot;
                this.scrRoot.UpdateScrollbar();
                // This line sits outside the if above, so with no root rows Nodes[0] throws, and
                // the catch below passes that exception to the caller.
                this.mtvRoot.SelectedNode = this.mtvRoot.Nodes[0];
                this.mySearchText.Text = "";
                // The search box and the window are reset before searching, so a reload starts
                // from the latest month.
                this.ReTime();
                this.SearchInf(true);
            }
            catch (Exception ex)
            {
                // Erro was cleared on entry, so the first exception is recorded and rethrown; if
                // Erro is already set, the exception is swallowed.
                if (this.Erro != null)
                    return;
                this.Erro = ex;
                throw this.Erro;
            }
        }

        /// <summary>
        /// Loads the project types and builds TypePicList for the new-project picker. A copy of the
        /// type table is sorted by type1_sys descending, then by type1_no. Blank icons are filled
        /// from type1_default, and only types with type1_sta "0" whose default is not "3" become
        /// entries. Admin sessions get a trailing settings entry.
        /// </summary>
        public void CreatNote()
        {
            this.Erro = (Exception)null;
            try
            {
                this.dswork = WinSrv.ItemTypeGet("B62");
                DataTable dataTable1 = this.dswork.Tables[0].Copy();
                DataView defaultView = dataTable1.DefaultView;
                defaultView.Sort = "type1_sys desc,type1_no asc";
                DataTable source = defaultView.ToTable();
                this.TypePicList = new List<TypePic>();
                for (int index = 0; index < source.Rows.Count; ++index)
                {
                    // A blank icon key takes type1_default's value when that is "1" to "4", and
                    // "35" otherwise. The row belongs to the sorted copy, so dswork keeps its
                    // blank icons.
                    if (source.Rows[index]["type1_ico"].ToString().Trim() == "")
                    {
                        if (source.Rows[index]["type1_default"].ToString() == "1")
                            source.Rows[index]["type1_ico"] = "1";
                        else if (source.Rows[index]["type1_default"].ToString() == "2")
                            source.Rows[index]["type1_ico"] = "2";
                        else if (source.Rows[index]["type1_default"].ToString() == "3")
                            source.Rows[index]["type1_ico"] = "3";
                        else if (source.Rows[index]["type1_default"].ToString() == "4")
                            source.Rows[index]["type1_ico"] = "4";
                        else
                            source.Rows[index]["type1_ico"] = "35";
                    }
                    // Example: a row with id T9, default 2 and dir D1 yields the Tag "T9|2|D1|11".
                    // AppCallForm splits this into the type id (index 0) and the folder (index 2).
                    if (source.Rows[index]["type1_sta"].ToString() == "0" && source.Rows[index]["type1_default"].ToString() != "3")
                    {
                        TypePic typePic = new TypePic(source.Rows[index]["type1_ico"].ToString(), source.Rows[index]["type1_name"].ToString());
                        typePic.Tag = source.Rows[index]["type1_id"].ToString() + "|" + source.Rows[index]["type1_default"].ToString() + "|" + source.Rows[index]["type1_dir"].ToString() + "|11";
                        this.TypePicList.Add(typePic);
                    }
                }
                // Non-admin sessions stop here, without the settings entry.
                if (!WinSrv.SessionAdmin)
                    return;
                TypePic typePic1 = new TypePic("999", "设置");
                typePic1.Tag = "settings";
                this.TypePicList.Add(typePic1);
            }
            catch (Exception ex)
            {
                if (this.Erro != null)
                    return;
                this.Erro = ex;
                throw this.Erro;
            }
        }

        /// <summary>
        /// Asks the parent form to open its settings view with "Label-B62"; fng_Submited calls this
        /// when the tag picker returns "SET".
        /// </summary>
        private void Set(object sender, EventArgs e)
        {
            ((MyForm) this.ParentForm).AppCallForm("Set", "Label-B62");
        }

        /// <summary>
        /// Fills Msp's drop-down with tag rows whose typetag_parent equals the first element of
        /// Msp.Tag, then recurses into each child, so tags nest by parent id. Each item's Tag is a
        /// six-string array whose first element is its own typetag_id, which is how the next level
        /// finds its children. Msp.Tag must be a string array or the cast throws; a null Tag adds
        /// nothing.
        /// </summary>
        private void creatMenu(ToolStripMenuItem Msp, DataTable dt)
        {
            // Removing before adding leaves exactly one subscription, however often the menu is
            // rebuilt.
            Msp.DropDownItemClicked -= new ToolStripItemClickedEventHandler(this.Tsm_CustToTag_DropDownItemClicked);
            Msp.DropDownItemClicked += new ToolStripItemClickedEventHandler(this.Tsm_CustToTag_DropDownItemClicked);
            for (int index = 0; index < dt.Rows.Count; ++index)
            {
                // A row is skipped when its name is the session user's name and its value is
                // blank; otherwise it is added when its parent matches Msp.
                if ((!(dt.Rows[index]["typetag_name"].ToString().Trim() == WinSrv.SessionUserName) || !(dt.Rows[index]["typetag_value"].ToString().Trim() == "")) && (Msp.Tag != null && dt.Rows[index]["typetag_parent"].ToString().Trim() == ((string[]) Msp.Tag)[0].ToString().Trim()))
                {
                    ToolStripMenuItem toolStripMenuItem = new ToolStripMenuItem();
                    toolStripMenuItem.Text = dt.Rows[index]["typetag_name"].ToString();
                    toolStripMenuItem.Tag = new string[6]
                    {
                        dt.Rows[index]["typetag_id"].ToString(),
                        dt.Rows[index]["typetag_sys"].ToString(),
                        dt.Rows[index]["typetag_value"].ToString(),
                        dt.Rows[index]["typetag_parent"].ToString(),
                        this.ItemType,
                        dt.Rows[index]["typetag_name"].ToString()
                    };
                    Msp.DropDownItems.Add(toolStripMenuItem);
                }
            }
            if (Msp.DropDownItems.Count <= 0)
                return;
            foreach (object dropDownItem in Msp.DropDownItems)
            {
                if (dropDownItem is ToolStripMenuItem)
                    this.creatMenu((ToolStripMenuItem) dropDownItem, dt);
            }
        }

        /// <summary>
        /// Starts a query for the selected tree folder. With reduction true it clears the grid,
        /// accumulated data, selection and footer state, and rebuilds searchWhere from the base
        /// condition plus the status filter. With reduction false it keeps the grid and any paging
        /// condition CellMouseClick appended, so the results add to the list. Search type, sort
        /// column, folder, tag and text are read from the controls on every call.
        /// </summary>
        private void SearchInf(bool reduction)
        {
            this.Erro = (Exception)null;
            try
            {
                if (reduction)
                {
                    this.dataGridView1.Rows.Clear();
                    this.dataSt = null;
                    this._LastSelectionItemID = "";
                    this.strSql = "";
                    this.LoadType = "加载更多";
                }
                // tsMenuSearchText.Tag holds the search mode of the chosen menu item.
                this.searchType = this.tsMenuSearchText.Tag.ToString();
                if (reduction)
                {
                    // Only top-level projects are listed (Item_flowsta '0'); children come from
                    // the result's second table. Example: with "已立项" chosen, the clause becomes
                    // "T1.Item_flowsta = '0' and T1.item_warn = '1'".
                    this.searchWhere = "T1.Item_flowsta = '0'";
                    if (this.Tsm_CustToMan.Tag != null && this.Tsm_CustToMan.Tag.ToString().Trim() != "")
                        this.searchWhere = this.searchWhere + " and " + this.Tsm_CustToMan.Tag.ToString();
                }
                this.searchSort = this.Tsm_CustToUpdatetime.Tag.ToString();
                // Needs a selected tree node whose Tag is a DataRow; otherwise this throws and the
                // catch shows a notification.
                this.searchNote = ((DataRow) this.mtvRoot.SelectedNode.Tag)["item_id"].ToString();
                this.searchTag = this.Tsm_CustToTag.Tag.ToString();
                this.searchText = this.mySearchText.Text.Trim();
                // A tag filter widens the window to the whole [EndDate, StarDate] range instead of
                // one month.
                if (this.searchTag != "")
                {
                    this.FirstDate = this.EndDate;
                    this.LastDate = this.StarDate;
                }
                // The sort formats the date column with SQL CONVERT style 121 and breaks ties on
                // ITEM_ID. Example: descending by item_lastdate gives
                // "CONVERT(CHAR(20),T1.item_lastdate ,121) DESC,T1.ITEM_ID DESC", and the window
                // is applied to T1.item_lastdate.
                this.OpenItemDetail(this.searchNote, this.searchTag, "CONVERT(CHAR(20),T1." + this.searchSort + " ,121) " + (this.SortStyle ? "DESC" : "ASC") + ",T1.ITEM_ID " + (this.SortStyle ? "DESC" : "ASC"), this.searchType, this.searchText, this.searchWhere, this.FirstDate, this.LastDate, this.IsCreatDate ? "T1.item_firstdate" : "T1.item_lastdate");
            }
            catch (Exception ex)
            {
                ((MyForm) this.ParentForm).CloseWaitBar();
                this.NotifyBoxShow("项目查询", ex.Message, false);
            }
        }

        /// <summary>
        /// Resets the window to the month ending today and the bounds to their defaults, discarding
        /// any range picked in pageBoxItem_OnWinAlertDatePage. Example: at any time on day D, the
        /// window runs from D minus one month at 00:00:00 to D at 23:59:59.
        /// </summary>
        private void ReTime()
        {
            this.LastDate = DateTime.Now.ToString("yyyy-MM-dd ") + "23:59:59";
            this.FirstDate = DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd ") + "00:00:00";
            this.StarDate = "2099-01-01 00:00:00";
            this.EndDate = "1900-01-01 00:00:00";
        }

        /// <summary>
        /// Opens the wait bar, which Bgw_RunWorkerCompleted closes, and starts Bgw with the nine
        /// query strings in WinSrv.ItemSubDetailGet's argument order. RunWorkerAsync throws
        /// InvalidOperationException while a previous query is still running.
        /// </summary>
        private void OpenItemDetail(string searchNote, string searchTag, string searchSort, string searchType, string searchText, string searchWhere, string firstDate = "1900-01-01 00:00:00", string lastDate = "2900-01-01 00:00:00", string DateType = "T1.item_Lastdate")
        {
            ((MyForm) this.ParentForm).OpenWaitBar("数据读取中,请稍候...", 0);
            // lastDate is moved one second later, so "… 23:59:59" becomes the next day's
            // "00:00:00". The value must parse as a date, or Convert.ToDateTime throws before the
            // worker starts.
            this.Bgw.RunWorkerAsync(new string[9]
            {
                searchNote,
                searchTag,
                searchSort,
                searchType,
                searchText,
                searchWhere,
                firstDate,
                Convert.ToDateTime(lastDate).AddSeconds(1.0).ToString("yyyy-MM-dd HH:mm:ss"),
                DateType
            });
        }

        /// <summary>
        /// Runs on the worker thread and only calls the service; the result pairs the DataSet with
        /// the arguments. Exceptions are stored in Erro rather than thrown, so the completion
        /// handler, back on the UI thread, raises them inside its own catch blocks and closes the
        /// wait bar.
        /// </summary>
        private void Bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                string[] strArray = e.Argument as string[];
                e.Result = new object[2]
                {
                    WinSrv.ItemSubDetailGet(strArray[0], strArray[1], strArray[2], strArray[3], strArray[4], strArray[5], strArray[6], strArray[7], strArray[8]),
                    strArray
                };
            }
            catch (Exception ex)
            {
                if (this.Erro != null)
                    return;
                this.Erro = ex;
            }
        }

        /// <summary>
        /// Appends one page to the grid, selects and opens its first new row, then moves the date
        /// window and adds the footer row. A page shorter than WinSrv.SessionUserRows means the
        /// current window is exhausted; a full page means more rows may follow in the neighbouring
        /// window.
        /// </summary>
        private void Bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (this.Erro != null)
                    throw this.Erro;
                object[] objArray = e.Result as object[];
                DataSet dataSet = objArray[0] as DataSet;
                // rowIndex ends up as the grid index of the first new row. Example: 20 projects
                // plus the footer give Count 21. On a later page rowIndex drops to 20, the footer
                // is removed, and the new rows start at 20.
                int rowIndex = this.dataGridView1.Rows.Count;
                // A first page replaces the accumulated data and passes the overall bounds to the
                // page box; later pages are merged in.
                if (this.dataSt == null || this.dataSt.Tables.Count == 0 || this.dataSt.Tables[0].Rows.Count == 0)
                {
                    this._LastSelectionItemID = "";
                    this.dataSt = dataSet;
                    this.pageBoxItem.FillCountData(this.dataSt.Clone(), Convert.ToDateTime(this.EndDate), Convert.ToDateTime(this.StarDate));
                }
                else
                {
                    --rowIndex;
                    this.dataSt.Merge(dataSet);
                }
                // Drops the footer added by the previous page; a new one is added at the end.
                if (this.dataGridView1.Rows.Count > 0)
                    this.dataGridView1.Rows.RemoveAt(this.dataGridView1.Rows.Count - 1);
                // The result must have a second table holding the child projects.
                this.dtChidl = this.dataSt.Tables[1];
                for (int index = 0; index < dataSet.Tables[0].Rows.Count; ++index)
                {
                    int num = this.dataGridView1.Rows.Add();
                    DataGridViewRow row = this.dataGridView1.Rows[num];
                    row.Cells["strType"].Value = dataSet.Tables[0].Rows[index]["item_type"].ToString();
                    row.Cells["strname"].Value = dataSet.Tables[0].Rows[index]["item_name"].ToString();
                    row.Cells["struser"].Value = dataSet.Tables[0].Rows[index]["item_own"].ToString();
                    row.Cells["strId"].Value = dataSet.Tables[0].Rows[index]["item_id"].ToString();
                    row.Cells["strRoot"].Value = dataSet.Tables[0].Rows[index]["item_root"].ToString();
                    row.Cells["strParent"].Value = dataSet.Tables[0].Rows[index]["item_parent"].ToString();
                    row.Cells["strStep"].Value = dataSet.Tables[0].Rows[index]["item_flowto"].ToString();
                    row.Cells["strWarn"].Value = dataSet.Tables[0].Rows[index]["item_warn"].ToString();
                    row.Cells["strSta"].Value = dataSet.Tables[0].Rows[index]["item_flowsta"].ToString();
                    row.Cells["strend"].Value = dataSet.Tables[0].Rows[index]["item_warnenddate"].ToString();
                    // New rows start collapsed and unloaded; strChild is set while painting, once
                    // dtChidl shows that the row has children.
                    row.Cells["strIsopen"].Value = false;
                    row.Cells["strIsload"].Value = false;
                    row.Cells["strChild"].Value = "";
                }
                // Selects the first new row, scrolls it to the top and opens it in the detail
                // pane; when this page added nothing, the previous selection stays.
                if (this.dataGridView1.Rows.Count > 0)
                {
                    if (this.dataGridView1.Rows.Count > rowIndex)
                    {
                        this.dataGridView1.ClearSelection();
                        this.dataGridView1.Rows[rowIndex].Selected = true;
                        this.dataGridView1.FirstDisplayedScrollingRowIndex = rowIndex;
                        string str = this.dataGridView1.Rows[rowIndex].Cells["strId"].Value.ToString();
                        this.OpenItemBody(str);
                    }
                }
                else if (this.LoadType == "加载全部")
                    this.OpenItemBody("");
                this.MplItem.Padding = new Padding(0, 0, 0, 0);
                // Short page: the window is exhausted, so it jumps to cover everything left up to
                // the bound. Example, descending: a window [F, L] that returns 5 of 20 rows
                // becomes [EndDate, F].
                if (dataSet.Tables[0].Rows.Count < WinSrv.SessionUserRows)
                {
                    if (dataSet.Tables[0].Rows.Count == 0 && this.dataGridView1.Rows.Count == 0)
                    {
                        // Nothing to show at all: the grid moves down 20 px to uncover the "no
                        // data" label, which timer1 hides after its 2000 ms interval.
                        this.MplItem.Padding = new Padding(0, 20, 0, 0);
                        this.myLabel2.Visible = true;
                        this.timer1.Start();
                    }
                    if (this.SortStyle)
                    {
                        this.LastDate = this.FirstDate;
                        this.FirstDate = this.EndDate;
                    }
                    else
                    {
                        this.FirstDate = this.LastDate;
                        this.LastDate = this.StarDate;
                    }
                    // Both ends are clamped into [EndDate, StarDate].
                    if (Convert.ToDateTime(this.FirstDate) < Convert.ToDateTime(this.EndDate))
                        this.FirstDate = this.EndDate;
                    if (Convert.ToDateTime(this.LastDate) > Convert.ToDateTime(this.StarDate))
                        this.LastDate = this.StarDate;
                    // The first short page switches the footer to load all remaining rows; if that
                    // page was empty, the load-all query runs at once with the current
                    // searchWhere. A short page during load-all sets LoadType to "", which makes
                    // the footer inert.
                    if (this.LoadType != "加载全部")
                    {
                        this.LoadType = "加载全部";
                        if (dataSet.Tables[0].Rows.Count == 0)
                        {
                            this.SearchInf(false);
                            return;
                        }
                    }
                    else
                        this.LoadType = "";
                    // Footer row: the handlers in this class test for a null strId to recognise
                    // it.
                    int num = this.dataGridView1.Rows.Add();
                    DataGridViewRow row = this.dataGridView1.Rows[num];
                    row.Cells["strend"].Value = DateTime.Now.AddDays(1.0);
                    row.Cells["strType"].Value = "";
                    row.Cells["strname"].Value = "";
                    row.Cells["struser"].Value = "";
                    row.Cells["strId"].Value = null;
                    row.Cells["strRoot"].Value = "";
                    row.Cells["strParent"].Value = "";
                    row.Cells["strStep"].Value = "";
                    row.Cells["strIsopen"].Value = false;
                    row.Cells["strIsload"].Value = false;
                    row.Cells["strChild"].Value = "";
                    row.Cells["strWarn"].Value = "";
                    row.Cells["strSta"].Value = "";
                }
                else
                {
                    // Full page: the next window is the month next to the last row's date.
                    // Example, descending on item_lastdate: if the last row's date is T, the
                    // window becomes [T minus one month, T], sent with T plus one second as the
                    // top.
                    if (this.SortStyle)
                    {
                        if (this.IsCreatDate)
                            this.LastDate = dataSet.Tables[0].Rows[dataSet.Tables[0].Rows.Count - 1]["item_firstdate"].ToString();
                        else
                            this.LastDate = dataSet.Tables[0].Rows[dataSet.Tables[0].Rows.Count - 1]["item_lastdate"].ToString();
                        // Round-tripping through DateTime normalises the stored value to
                        // "yyyy-MM-dd HH:mm:ss", the form that the paging condition in
                        // CellMouseClick compares against.
                        this.LastDate = Convert.ToDateTime(this.LastDate).ToString("yyyy-MM-dd HH:mm:ss");
                        this.FirstDate = Convert.ToDateTime(this.LastDate).AddMonths(-1).ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    else
                    {
                        if (this.IsCreatDate)
                            this.FirstDate = dataSet.Tables[0].Rows[dataSet.Tables[0].Rows.Count - 1]["item_firstdate"].ToString();
                        else
                            this.FirstDate = dataSet.Tables[0].Rows[dataSet.Tables[0].Rows.Count - 1]["item_lastdate"].ToString();
                        this.FirstDate = Convert.ToDateTime(this.FirstDate).ToString("yyyy-MM-dd HH:mm:ss");
                        this.LastDate = Convert.ToDateTime(this.FirstDate).AddMonths(1).ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    if (Convert.ToDateTime(this.FirstDate) < Convert.ToDateTime(this.EndDate))
                        this.FirstDate = this.EndDate;
                    if (Convert.ToDateTime(this.LastDate) > Convert.ToDateTime(this.StarDate))
                        this.LastDate = this.StarDate;
                    // More rows may remain, so the footer offers the next page.
                    this.LoadType = "加载更多";
                    int num = this.dataGridView1.Rows.Add();
                    DataGridViewRow row = this.dataGridView1.Rows[num];
                    row.Cells["strend"].Value = DateTime.Now.AddDays(1.0);
                    row.Cells["strType"].Value = "";
                    row.Cells["strname"].Value = "";
                    row.Cells["struser"].Value = "";
                    row.Cells["strId"].Value = null;
                    row.Cells["strRoot"].Value = "";
                    row.Cells["strParent"].Value = "";
                    row.Cells["strStep"].Value = "";
                    row.Cells["strIsopen"].Value = false;
                    row.Cells["strIsload"].Value = false;
                    row.Cells["strChild"].Value = "";
                    row.Cells["strWarn"].Value = "";
                    row.Cells["strSta"].Value = "";
                }
                ((MyForm) this.ParentForm).CloseWaitBar();
            }
            catch (WebException ex)
            {
                ((MyForm) this.ParentForm).CloseWaitBar();
                this.MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex.StackTrace, false);
            }
            catch (Exception ex)
            {
                ((MyForm) this.ParentForm).CloseWaitBar();
                this.MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.StackTrace, false);
            }
        }

        /// <summary>
        /// Shows itemID in the detail pane, saving the current item's work first. A blank id puts a
        /// fresh empty PageProjectItem in the pane. The first real id creates the item and wires
        /// its Submited event, and later ids reuse it through RebuildPage. AppID and
        /// _LastSelectionItemID both take the id before loading.
        /// </summary>
        public void OpenItemBody(string itemID)
        {
            // A repeat request for the id already open does nothing, not even the wait bar; a
            // blank id is never skipped.
            if (this._LastSelectionItemID == itemID && itemID != "")
                return;
            ((MyForm) this.ParentForm).OpenWaitBar("加载中...", 0);
            this.AppID = this._LastSelectionItemID = itemID;
            if (this._PageNoteItem != null)
                this._PageNoteItem.saveWk();
            if (string.IsNullOrEmpty(itemID))
            {
                this.pBodyItem.Controls.Clear();
                this.pBodyItem.Controls.Clear();
                this._PageNoteItem = new PageProjectItem(itemID);
                this._PageNoteItem.Submited += new EventHandler(this._PageNoteItem_Submited);
                this._PageNoteItem.AppShareForm = (IForm) this;
                this._PageNoteItem.Dock = DockStyle.Fill;
                this._PageNoteItem.Tag = itemID;
                this.pBodyItem.Controls.Add(this._PageNoteItem);
                this._PageNoteItem.BringToFront();
                // Normalises a null id to "" in the Tag.
                if (this._PageNoteItem != null)
                    this._PageNoteItem.Tag = "";
            }
            else if (this._PageNoteItem == null)
            {
                this.pBodyItem.Controls.Clear();
                this._PageNoteItem = new PageProjectItem(itemID);
                this._PageNoteItem.Submited += new EventHandler(this._PageNoteItem_Submited);
                this._PageNoteItem.AppShareForm = (IForm) this;
                this._PageNoteItem.Dock = DockStyle.Fill;
                this._PageNoteItem.Tag = itemID;
                this.pBodyItem.Controls.Add(this._PageNoteItem);
                this._PageNoteItem.BringToFront();
            }
            else
            {
                // Puts the item back if the pane holds no controls, then rebuilds it for the new
                // id.
                if (this.pBodyItem.Controls.Count == 0)
                    this.pBodyItem.Controls.Add(this._PageNoteItem);
                this._PageNoteItem.RebuildPage(itemID);
                this._PageNoteItem.Tag = itemID;
            }
            ((MyForm) this.ParentForm).CloseWaitBar();
        }

        private void ReSort()
        {
        }

        private void PND_EnveType(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs when the detail pane submits. Copies the name, status, owner and end date from the
        /// item's first data row into the grid row with the same id, then repaints so RowPostPaint
        /// redraws the status text and countdown badge. The null check skips the footer.
        /// </summary>
        private void _PageNoteItem_Submited(object sender, EventArgs e)
        {
            PageProjectItem pageProjectItem = sender as PageProjectItem;
            string str1 = pageProjectItem.AppDataSet.Tables[0].Rows[0]["item_name"].ToString();
            string str2 = pageProjectItem.AppDataSet.Tables[0].Rows[0]["item_warn"].ToString();
            string str3 = pageProjectItem.AppDataSet.Tables[0].Rows[0]["item_own"].ToString();
            string str4 = pageProjectItem.AppDataSet.Tables[0].Rows[0]["item_warnenddate"].ToString();
            string appId = pageProjectItem.AppID;
            for (int index = 0; index < this.dataGridView1.Rows.Count; ++index)
            {
                if (this.dataGridView1.Rows[index].Cells["strId"].Value != null && this.dataGridView1.Rows[index].Cells["strId"].Value.ToString() == appId)
                {
                    this.dataGridView1.Rows[index].Cells["strName"].Value = str1;
                    this.dataGridView1.Rows[index].Cells["strWarn"].Value = str2;
                    this.dataGridView1.Rows[index].Cells["strUser"].Value = str3;
                    this.dataGridView1.Rows[index].Cells["strend"].Value = str4;
                    break;
                }
            }
            this.dataGridView1.Refresh();
        }

        /// <summary>
        /// Switches the date column: tm01 keeps item_lastdate, and any other item sets IsCreatDate.
        /// The item's Tag becomes the sort column in SearchInf, the caption loses the words "按" and
        /// "搜素", the chosen item is checked, and a fresh search starts with the default window.
        /// </summary>
        private void Tsm_CustToUpdatetime_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            this.IsCreatDate = e.ClickedItem != this.tm01;
            this.tm01.Checked = false;
            this.tm02.Checked = false;
            this.Tsm_CustToUpdatetime.Text = e.ClickedItem.Text.Replace("按", "").Replace("搜素", "").Trim();
            this.Tsm_CustToUpdatetime.Tag = e.ClickedItem.Tag;
            ((ToolStripMenuItem) e.ClickedItem).Checked = true;
            this.mySearchText.Text = "";
            this.ReTime();
            this.SearchInf(true);
        }

        /// <summary>
        /// Applies the status filter: SearchInf appends the clicked item's Tag, a SQL condition on
        /// item_warn, to searchWhere. tsmAll has no Tag, which leaves only the base condition. The
        /// search starts fresh.
        /// </summary>
        private void Tsm_CustToMan_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            this.Tsm_CustToMan.Text = e.ClickedItem.Text;
            this.Tsm_CustToMan.Tag = e.ClickedItem.Tag;
            this.mySearchText.Text = "";
            this.ReTime();
            this.SearchInf(true);
        }

        /// <summary>
        /// Inserts an untagged node at the top of the selected folder and starts editing it.
        /// mtvRoot_AfterLabelEdit treats a null Tag as a new folder and creates it, or removes the
        /// node if the name is blank.
        /// </summary>
        private void cmsNoteNew_Click(object sender, EventArgs e)
        {
            TreeNode selectedNode = this.mtvRoot.SelectedNode;
            if (selectedNode == null || selectedNode.Tag == null)
                return;
            this.cmsNote.Hide();
            this.mtvRoot.LabelEdit = true;
            TreeNode node = new TreeNode();
            selectedNode.Expand();
            selectedNode.Nodes.Insert(0, node);
            this.mtvRoot.SelectedNode = node;
            node.BeginEdit();
        }

        /// <summary>
        /// Draws what the grid's columns don't show. The footer row gets height 30, its text when
        /// LoadType is non-empty, and a top line when other rows exist. Project rows get a
        /// highlighted link colour when selected, the status caption, a countdown badge for "已立项",
        /// a child connector or separator, the expand icon when dtChidl has children, and a bottom
        /// line.
        /// </summary>
        private void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (this.dataGridView1.Rows[e.RowIndex].Cells["strId"].Value == null || this.dataGridView1.Rows[e.RowIndex].Cells["strId"].Value.ToString() == "")
            {
                this.dataGridView1.Rows[e.RowIndex].Height = 30;
                if (this.LoadType != "")
                    e.Graphics.DrawString("加载更多", new Font("微软雅黑", 10f), (Brush)new SolidBrush(Color.FromArgb((int) byte.MaxValue, 157, 69)), new Point(85, e.RowBounds.Top + 8));
                if (this.dataGridView1.Rows.Count <= 1)
                    return;
                e.Graphics.DrawLine(new Pen(Color.FromArgb(222, 231, 238), 1f), new Point(0, e.RowBounds.Top), new Point(this.dataGridView1.Width, e.RowBounds.Top));
            }
            else
            {
                DataGridViewLinkCell cell = this.dataGridView1.Rows[e.RowIndex].Cells["strName"] as DataGridViewLinkCell;
                if (this.dataGridView1.Rows[e.RowIndex].Selected)
                    cell.LinkColor = Color.FromArgb(251, 121, 58);
                else
                    cell.LinkColor = Color.Black;
                string str1 = this.dataGridView1.Rows[e.RowIndex].Cells["strName"].Value.ToString();
                this.dataGridView1.Rows[e.RowIndex].Cells["strName"].ToolTipText = str1;
                // The full name goes to the tooltip; names over 10 characters are cut to 10 plus
                // "..." in str2.
                string str2 = str1.Length > 10 ? str1.Substring(0, 10) + "..." : str1;
                string str3 = this.dataGridView1.Rows[e.RowIndex].Cells["strWarn"].Value.ToString();
                // strWarn maps to a caption: "0" or blank to "未立项", "1" to "已立项", "2" to "已完成";
                // any other value is drawn as it is.
                switch (str3)
                {
                    case "0":
                    case "":
                        str3 = "未立项";
                        break;
                    case "1":
                        str3 = "已立项";
                        break;
                    case "2":
                        str3 = "已完成";
                        break;
                }
                // Child rows (strSta neither "0" nor blank) get deeper image padding, which
                // shrinks the avatar, and an L-shaped connector at x = 30; top-level rows get a
                // separator across the top.
                if (this.dataGridView1.Rows[e.RowIndex].Cells["strSta"].Value.ToString() != "0" && this.dataGridView1.Rows[e.RowIndex].Cells["strSta"].Value.ToString() != "")
                {
                    this.dataGridView1.Rows[e.RowIndex].Cells["strPic"].Style.Padding = new Padding(4, 36, 4, 36);
                    e.Graphics.DrawLine(new Pen(Color.FromArgb(66, 66, 66), 1f), new Point(30, e.RowBounds.Top + 20), new Point(30, e.RowBounds.Top + 30));
                    e.Graphics.DrawLine(new Pen(Color.FromArgb(66, 66, 66), 1f), new Point(30, e.RowBounds.Top + 30), new Point(40, e.RowBounds.Top + 30));
                }
                else
                    e.Graphics.DrawLine(new Pen(Color.FromArgb(222, 231, 238), 1f), new Point(0, e.RowBounds.Top), new Point(this.dataGridView1.Width, e.RowBounds.Top));
                e.Graphics.DrawString(str3, new Font("微软雅黑", 8f), (Brush)new SolidBrush(Color.FromArgb((int) byte.MaxValue, 157, 69)), new Point(44, e.RowBounds.Top + 44));
                if (str3 == "已立项")
                {
                    Bitmap bitmap = new Bitmap(36, 16);
                    DateTime time = Convert.ToDateTime(this.dataGridView1.Rows[e.RowIndex].Cells["strend"].Value.ToString());
                    // The whole days from today to the strend date pick the badge: over 5 gives
                    // green with "N天", 0 to 5 gives orange ("今天" on 0), and a negative count gives
                    // red "过期". x roughly centres the text: "12天" has length 3, so x = 16 − 4 × 3
                    // = 4; "7天" gives 7.
                    int num = (time.Date - DateTime.Now.Date).Days;
                    string s = "";
                    Color color1 = new Color();
                    int x = 0;
                    if (num > 5)
                    {
                        color1 = Color.FromArgb(20, 208, 169);
                        s = num.ToString() + "天";
                        x = 16 - (s.Length + 1) * 3;
                    }
                    else if (num >= 0)
                    {
                        color1 = Color.FromArgb((int) byte.MaxValue, 157, 69);
                        if (num == 0)
                        {
                            s = "今天";
                            x = 3;
                        }
                        else
                        {
                            s = num.ToString() + "天";
                            x = 16 - (s.Length + 1) * 3;
                        }
                    }
                    else
                    {
                        color1 = Color.FromArgb(243, 94, 105);
                        s = "过期";
                        x = 3;
                    }
                    // The badge is drawn into a 36×16 bitmap, then onto the row at x = 84 beside
                    // the status caption; the graphics and the bitmap are disposed after use.
                    Graphics graphics = Graphics.FromImage(bitmap);
                    graphics.FillRectangle((Brush)new SolidBrush(color1), new Rectangle(new Point(0, 0), new Size(36, 16)));
                    graphics.DrawString(s, new Font("微软雅黑", 8f), (Brush)new SolidBrush(Color.White), new Point(x, 1));
                    graphics.Dispose();
                    e.Graphics.DrawImage(bitmap, new Point(84, e.RowBounds.Top + 43));
                    bitmap.Dispose();
                }
                Pen pen = new Pen(Color.FromArgb(222, 231, 238), 1f);
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                // A row has children when dtChidl holds rows whose item_root is its id. strChild
                // is then set to "1", which CellMouseMove needs before offering the expand toggle,
                // and the open or closed icon is drawn at x = 185.
                DataRow[] dataRowArray = this.dtChidl.Select("item_root='" + this.dataGridView1.Rows[e.RowIndex].Cells["strId"].Value.ToString() + "'");
                if (dataRowArray.Length > 0)
                {
                    this.dataGridView1.Rows[e.RowIndex].Cells["strChild"].Value = "1";
                    if (!this.dataGridView1.Rows[e.RowIndex].Selected)
                    {
                        if (!(bool)this.dataGridView1.Rows[e.RowIndex].Cells["strIsopen"].Value)
                        {
                            Image image = Soldevex.Note.Properties.Resources.openSubitem;
                            e.Graphics.DrawImage(image, 185, e.RowBounds.Top + 16, 14, 14);
                        }
                        else
                        {
                            Image image = Soldevex.Note.Properties.Resources.CloseSubitem;
                            e.Graphics.DrawImage(image, 185, e.RowBounds.Top + 16, 14, 14);
                        }
                    }
                    else if (!(bool)this.dataGridView1.Rows[e.RowIndex].Cells["strIsopen"].Value)
                    {
                        Image image = Soldevex.Note.Properties.Resources.openSubitem;
                        e.Graphics.DrawImage(image, 185, e.RowBounds.Top + 16, 14, 14);
                    }
                    else
                    {
                        Image image = Soldevex.Note.Properties.Resources.CloseSubitem;
                        e.Graphics.DrawImage(image, 185, e.RowBounds.Top + 16, 14, 14);
                    }
                }
                // The bottom line goes under the last project row (the one before the footer) and
                // under collapsed top-level rows; expanded rows and children return here.
                if (e.RowIndex + 2 != this.dataGridView1.Rows.Count && ((bool)this.dataGridView1.Rows[e.RowIndex].Cells["strIsopen"].Value || !(this.dataGridView1.Rows[e.RowIndex].Cells["strSta"].Value.ToString() == "0")))
                    return;
                e.Graphics.DrawLine(pen, new Point(0, e.RowBounds.Top + this.dataGridView1.Rows[e.RowIndex].Height), new Point(this.dataGridView1.Width, e.RowBounds.Top + this.dataGridView1.Rows[e.RowIndex].Height));
            }
        }

        /// <summary>
        /// Opens the first selected row in the detail pane; CellMouseClick also calls this with
        /// null arguments, which are not read.
        /// </summary>
        private void dataGridView1_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (this.dataGridView1.SelectedRows.Count == 0)
                    return;
                string str = this.dataGridView1.SelectedRows[0].Cells["strId"].Value.ToString();
                this.OpenItemBody(str);
            }
            catch (Exception ex)
            {
                ((MyForm) this.ParentForm).CloseWaitBar();
                this.MessageBoxShow(ex.Message);
            }
        }

        /// <summary>
        /// Shapes the grid menu to the selection, or cancels it when nothing is selected or the
        /// first selected row is the footer. Add-child and move-to-folder are hidden for several
        /// rows or a child row. Move-to-project is hidden when any top-level row is selected.
        /// Delete is enabled if WinSrv.ItemRight grants right "6" on any selected row.
        /// </summary>
        private void cmsProject_Opening(object sender, CancelEventArgs e)
        {
            if (this.dataGridView1.SelectedRows.Count <= 0 || this.dataGridView1.SelectedRows[0].Cells["strId"].Value == null)
            {
                e.Cancel = true;
            }
            else
            {
                this.tsmAdd.Visible = true;
                this.tsmMove.Visible = true;
                this.tsmRoot.Visible = true;
                this.tsmDel.Enabled = false;
                if (this.dataGridView1.SelectedRows.Count > 1 || this.dataGridView1.SelectedRows[0].Cells["strSta"].Value.ToString() == "1")
                {
                    this.tsmAdd.Visible = false;
                    this.tsmRoot.Visible = false;
                }
                for (int index = 0; index < this.dataGridView1.SelectedRows.Count; ++index)
                {
                    if (this.dataGridView1.SelectedRows[index].Cells["strSta"].Value.ToString() == "0")
                        this.tsmMove.Visible = false;
                    // The !Enabled test stops further ItemRight calls once one row qualifies.
                    if (!this.tsmDel.Enabled && WinSrv.ItemRight(this.dataGridView1.SelectedRows[index].Cells["strId"].Value.ToString(), "6"))
                        this.tsmDel.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Opens the new-project form as a child of the selected row, passing its type, its id as
        /// the parent and its folder. The form is modeless, and fnp_Submited closes the wait bar
        /// opened here.
        /// </summary>
        private void tsmAdd_Click(object sender, EventArgs e)
        {
            DataGridViewRow selectedRow = this.dataGridView1.SelectedRows[0];
            FormNewProject formNewProject1 = new FormNewProject();
            formNewProject1.str_ItemTypeID = selectedRow.Cells["strType"].Value.ToString();
            formNewProject1.str_Parentid = selectedRow.Cells["strId"].Value.ToString();
            formNewProject1.str_SearchNode = selectedRow.Cells["strParent"].Value.ToString();
            formNewProject1.Submited += new EventHandler(this.fnp_Submited);
            ((MyForm) this.ParentForm).OpenWaitBar("", 0);
            ((Form) formNewProject1).Show((IWin32Window)this);
        }

        /// <summary>
        /// The new-project button toggles the type picker. When isOpened is false, a FormNoteType
        /// is shown just under myPanel4, overlapping it by one pixel, with EventName "addWorkName"
        /// and this control as its AppShareForm, which matches what AppCallForm handles. A second
        /// click only clears the flag.
        /// </summary>
        private void Tms_Project_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (!this.isOpened)
                {
                    this.isOpened = true;
                    this.Fnt = new FormNoteType(this.TypePicList);
                    this.Fnt.EventName = "addWorkName";
                    this.Fnt.AppShareForm = (IForm) this;
                    Point point = this.myPanel4.PointToScreen(new Point(0, 0));
                    this.Fnt.Location = new Point(point.X, point.Y + this.myPanel4.Height - 1);
                    this.Fnt.Show();
                }
                else
                    this.isOpened = false;
            }
            catch (Exception ex)
            {
                ((MyForm) this.ParentForm).CloseWaitBar();
                this.MessageBoxShow(ex.Message);
            }
        }

        /// <summary>
        /// Handles the picker's choice. callState is split on '|' first, for any callMethod, and
        /// only "addWorkName" continues. When SessionSpace is set, creation is blocked. The
        /// settings entry opens the parent's project settings, and a type entry opens the
        /// new-project form with its type id (index 0) and folder (index 2).
        /// </summary>
        public override void AppCallForm(string callMethod, object callState)
        {
            string[] strArray = callState.ToString().Split('|');
            if (!(callMethod == "addWorkName"))
                return;
            if (WinSrv.SessionSpace)
            {
                this.NotifyBoxShow("", "流量超过,禁止新增", false);
            }
            else
            {
                if (((string) callState).Contains("settings"))
                {
                    ((MyForm) this.ParentForm).AppCallForm("Set", "Proj");
                }
                else
                {
                    FormNewProject formNewProject1 = new FormNewProject();
                    formNewProject1.str_SearchNode = strArray[2];
                    formNewProject1.str_ItemTypeID = strArray[0];
                    formNewProject1.Submited += new EventHandler(this.fnp_Submited);
                    try
                    {
                        ((MyForm)this.ParentForm).OpenWaitBar("", 0);
                        ((Form)formNewProject1).Show((IWin32Window)this);
                    }
                    catch (Exception ex)
                    {
                        ((MyForm) this.ParentForm).CloseWaitBar();
                        this.MessageBoxShow(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Reloads the types and the tree only when the settings form reports a change.
        /// </summary>
        private void formtype_Submited(object sender, EventArgs e)
        {
            ((MyForm) this.ParentForm).CloseWaitBar();
            if (!this.formtype.ischanged)
                return;
            this.CreatNote();
            this.RefreshTreeNote();
        }

        /// <summary>
        /// Delegates to the detail item, returning null when none has been created.
        /// </summary>
        public override object Check()
        {
            if (this._PageNoteItem == null)
                return null;
            return this._PageNoteItem.Check();
        }

        /// <summary>
        /// Handles a closed new-project form, both for creation and for edits opened by
        /// CellContentClick. An edited project updates its selected row in place and reloads the
        /// detail. A new child project is inserted just under the expanded first selected row and
        /// merged into Tables[1]. A new top-level project goes to row 0 and Tables[0], and the new
        /// row is selected and opened.
        /// </summary>
        private void fnp_Submited(object sender, EventArgs e)
        {
            try
            {
                ((MyForm) this.ParentForm).CloseWaitBar();
                FormNewProject formNewProject = sender as FormNewProject;
                // A cancelled form changes nothing.
                if (!formNewProject.FormReasult)
                    return;
                DataRow dataRow = formNewProject.AppDataSet.Tables[0].Rows[0];
                int num1 = 0;
                DataGridViewRow row1 = (DataGridViewRow)null;
                for (int index = 0; index < this.dataGridView1.SelectedRows.Count; ++index)
                {
                    // Under Mono the empty "加载更多" row (strId null) stays among SelectedRows: RowStateChanged gives the row's whole
                    // state, so dataGridView1_RowStateChanged doesn't unselect it.
                    if (Convert.ToString(this.dataGridView1.SelectedRows[index].Cells["strId"].Value) == formNewProject.AppID)
                    {
                        row1 = this.dataGridView1.SelectedRows[index];
                        row1.Cells["strname"].Value = dataRow["item_name"].ToString();
                        row1.Cells["strWarn"].Value = dataRow["item_warn"].ToString();
                        row1.Cells["strUser"].Value = dataRow["item_own"].ToString();
                        row1.Cells["strend"].Value = dataRow["item_warnenddate"].ToString();
                        this.dataGridView1.Refresh();
                        this._LastSelectionItemID = "";
                        this.OpenItemBody(formNewProject.AppID);
                        break;
                    }
                }
                // This branch runs whether or not a matching row was found above; num1 becomes the
                // row just under the first selected row.
                if (dataRow["Item_flowsta"].ToString() == "1")
                {
                    num1 = this.dataGridView1.SelectedRows[0].Index;
                    this.dataGridView1.Rows[num1].Cells["strIsopen"].Value = true;
                    if ((bool)this.dataGridView1.Rows[num1].Cells["strIsload"].Value)
                    {
                        for (int index = num1; index < this.dataGridView1.Rows.Count; ++index)
                        {
                            if (this.dataGridView1.Rows[index].Cells["strSta"].Value.ToString() == "1")
                                this.dataGridView1.Rows[index].Visible = true;
                        }
                    }
                    else
                    {
                        this.dataGridView1.Rows[num1].Cells["strIsload"].Value = true;
                        string str = this.dataGridView1.Rows[num1].Cells["strId"].Value.ToString();
                        // Each match is inserted directly after the parent, so loaded children
                        // appear in reverse dtChidl order.
                        for (int index = 0; index < this.dtChidl.Rows.Count; ++index)
                        {
                            if (str == this.dtChidl.Rows[index]["item_root"].ToString())
                            {
                                this.dataGridView1.Rows.Insert(num1 + 1, 1);
                                DataGridViewRow row2 = this.dataGridView1.Rows[num1 + 1];
                                row2.Cells["strType"].Value = this.dtChidl.Rows[index]["item_type"].ToString();
                                row2.Cells["strname"].Value = this.dtChidl.Rows[index]["item_name"].ToString();
                                row2.Cells["struser"].Value = this.dtChidl.Rows[index]["item_own"].ToString();
                                row2.Cells["strId"].Value = this.dtChidl.Rows[index]["item_id"].ToString();
                                row2.Cells["strRoot"].Value = this.dtChidl.Rows[index]["item_root"].ToString();
                                row2.Cells["strParent"].Value = this.dtChidl.Rows[index]["item_parent"].ToString();
                                row2.Cells["strStep"].Value = this.dtChidl.Rows[index]["item_flowto"].ToString();
                                row2.Cells["strWarn"].Value = this.dtChidl.Rows[index]["item_warn"].ToString();
                                row2.Cells["strSta"].Value = this.dtChidl.Rows[index]["item_flowsta"].ToString();
                                row2.Cells["strend"].Value = this.dtChidl.Rows[index]["item_warnenddate"].ToString();
                                row2.Cells["strIsopen"].Value = false;
                                row2.Cells["strIsload"].Value = false;
                                row2.Cells["strChild"].Value = "";
                            }
                        }
                    }
                    ++num1;
                    // dtChidl is this same table, and the merge comes after the loading loop, so
                    // the new child is inserted once, at num1, and not also by that loop.
                    this.dataSt.Tables[1].Merge(formNewProject.AppDataSet.Tables[0]);
                }
                else
                    this.dataSt.Tables[0].Merge(formNewProject.AppDataSet.Tables[0]);
                // An edit ends here; only new projects get a row.
                if (row1 != null)
                    return;
                this.MplItem.Padding = new Padding(0, 0, 0, 0);
                this.dataGridView1.Rows.Insert(num1, 1);
                DataGridViewRow row3 = this.dataGridView1.Rows[num1];
                row3.Cells["strType"].Value = dataRow["item_type"].ToString();
                row3.Cells["strname"].Value = dataRow["item_name"].ToString();
                row3.Cells["struser"].Value = dataRow["item_own"].ToString();
                row3.Cells["strId"].Value = dataRow["item_id"].ToString();
                row3.Cells["strRoot"].Value = dataRow["item_root"].ToString();
                row3.Cells["strParent"].Value = dataRow["item_parent"].ToString();
                row3.Cells["strStep"].Value = dataRow["item_flowto"].ToString();
                row3.Cells["strWarn"].Value = dataRow["item_warn"].ToString();
                row3.Cells["strSta"].Value = dataRow["item_flowsta"].ToString();
                row3.Cells["strend"].Value = dataRow["item_warnenddate"].ToString();
                row3.Cells["strIsopen"].Value = false;
                row3.Cells["strIsload"].Value = false;
                row3.Cells["strChild"].Value = "";
                this.dataGridView1.ClearSelection();
                this.dataGridView1.Rows[num1].Selected = true;
                this.OpenItemBody(dataRow["item_id"].ToString());
            }
            catch (Exception ex)
            {
                ((MyForm) this.ParentForm).CloseWaitBar();
                this.MessageBoxShow(ex.Message);
            }
        }

        /// <summary>
        /// Shows the hand cursor only over the clickable hotspots, and CellMouseClick uses that
        /// cursor as its hit test. Positions are screen coordinates measured from MplCenter's
        /// top-left, which is also the grid's left edge.
        /// </summary>
        private void dataGridView1_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.Default;
                if (this.dataGridView1.Rows[e.RowIndex].Cells["strId"].Value == null)
                {
                    if (!(this.LoadType != ""))
                        return;
                    Point mousePosition = Control.MousePosition;
                    Point point = this.MplCenter.PointToScreen(new Point(0, 0));
                    // MplItem's top padding (20 px while the "no data" label shows) shifts the
                    // grid down, so it is added here.
                    point.Y = point.Y + this.MplItem.Padding.Top;
                    Rectangle cellDisplayRectangle = this.dataGridView1.GetCellDisplayRectangle(2, e.RowIndex, true);
                    // Footer hotspot: x from 85 to 135 and y from cell top + 6 to + 22, around the
                    // text RowPostPaint draws at (85, top + 8).
                    this.Cursor = mousePosition.X <= point.X + 85 || mousePosition.X >= point.X + 135 || (mousePosition.Y <= point.Y + cellDisplayRectangle.Top + 6 || mousePosition.Y >= point.Y + cellDisplayRectangle.Top + 22) ? Cursors.Default : Cursors.Hand;
                    this.dataGridView1.Rows[e.RowIndex].Cells["strIsLoad"].Value = false;
                }
                else
                {
                    // Only top-level rows known to have children, with strChild set while
                    // painting, have a toggle.
                    if (!(this.dataGridView1.Rows[e.RowIndex].Cells["strSta"].Value.ToString() == "0") || !(this.dataGridView1.Rows[e.RowIndex].Cells["strChild"].Value.ToString() != ""))
                        return;
                    Point mousePosition = Control.MousePosition;
                    Point point = this.MplCenter.PointToScreen(new Point(0, 0));
                    Rectangle cellDisplayRectangle = this.dataGridView1.GetCellDisplayRectangle(2, e.RowIndex, true);
                    // Toggle hotspot: x from 185 to 201 and y from cell top + 16 to + 32, over the
                    // 14-pixel icon drawn at (185, top + 16).
                    this.Cursor = mousePosition.X <= point.X + 185 || mousePosition.X >= point.X + 201 || (mousePosition.Y <= point.Y + cellDisplayRectangle.Top + 16 || mousePosition.Y >= point.Y + cellDisplayRectangle.Top + 32) ? Cursors.Default : Cursors.Hand;
                }
            }
            catch (Exception ex)
            {
                ((MyForm) this.ParentForm).CloseWaitBar();
                this.MessageBoxShow(ex.Message);
            }
        }

        /// <summary>
        /// Deletes the selected projects after confirmation, then opens the remaining selection. If
        /// nothing is selected, it opens the first row when rows besides the footer remain, and
        /// otherwise a blank pane.
        /// </summary>
        private void tsmDel_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dataGridView1.SelectedRows.Count == 0)
                    return;
                if (this.NotifyBoxShow("", "确定删除选定的项目?", true) != DialogResult.OK)
                    return;
                // The ids are collected first because DelRows removes grid rows, which changes
                // SelectedRows.
                List<string> stringList = new List<string>();
                for (int index = 0; index < this.dataGridView1.SelectedRows.Count; ++index)
                    stringList.Add(this.dataGridView1.SelectedRows[index].Cells["strId"].Value.ToString());
                for (int index = 0; index < stringList.Count; ++index)
                    this.DelRows(stringList[index], true);
                this.dataGridView1.Refresh();
                if (this.dataGridView1.SelectedRows.Count > 0)
                    this.OpenItemBody(Convert.ToString(this.dataGridView1.SelectedRows[0].Cells["strId"].Value));   // null: see fnp_Submited
                else if (this.dataGridView1.Rows.Count > 1)
                {
                    this.OpenItemBody(this.dataGridView1.Rows[0].Cells["strId"].Value.ToString());
                    // OpenItemBody has just set _LastSelectionItemID, so ReSelect highlights that
                    // first row.
                    this.ReSelect();
                }
                else
                    this.OpenItemBody("");
            }
            catch (Exception ex)
            {
                ((MyForm) this.ParentForm).CloseWaitBar();
                this.MessageBoxShow(ex.Message);
            }
        }

        /// <summary>
        /// Removes the grid row for strId and its data. A top-level row also loses the child rows
        /// directly below it and their Tables[1] rows; it is deleted on the server when IsDel is
        /// true and is dropped from Tables[0]. A child row is deleted on the server regardless of
        /// IsDel and dropped from Tables[1]. tsmRoot_Click passes false to drop moved projects from
        /// the list only.
        /// </summary>
        private void DelRows(string strId, bool IsDel = true)
        {
            try
            {
                for (int index1 = 0; index1 < this.dataGridView1.Rows.Count; ++index1)
                {
                    if (this.dataGridView1.Rows[index1].Cells["strId"].Value.ToString() == strId)
                    {
                        int index2 = index1;
                        if (this.dataGridView1.Rows[index2].Cells["strSta"].Value.ToString() == "0")
                        {
                            int index3;
                            if (this.dataGridView1.Rows.Count > index2 + 1)
                            {
                                // Each pass checks and removes the row at index2 + 1, so the next
                                // child slides into that slot; index3 only counts. Example: with
                                // rows P, c1, c2, Q and P deleted, the loop removes c1, then c2,
                                // and stops at Q.
                                for (index3 = index2 + 1; index2 + 1 < this.dataGridView1.Rows.Count && this.dataGridView1.Rows[index2 + 1].Cells["strSta"].Value.ToString() == "1"; ++index3)
                                {
                                    if (IsDel)
                                    {
                                        DataRow[] dataRowArray = this.dataSt.Tables[1].Select("item_id='" + this.dataGridView1.Rows[index2 + 1].Cells["strId"].Value.ToString() + "'");
                                        if (dataRowArray.Length > 0)
                                        {
                                            dataRowArray[0].Delete();
                                            // AcceptChanges turns the Deleted row state into a
                                            // real removal, so later Select calls and merges no
                                            // longer see the row.
                                            this.dataSt.AcceptChanges();
                                        }
                                    }
                                    this.dataGridView1.Rows.RemoveAt(index2 + 1);
                                }
                            }
                            if (IsDel)
                                WinSrv.ItemDelete(this.dataGridView1.Rows[index2].Cells["strId"].Value.ToString());
                            DataRow[] dataRowArray1 = this.dataSt.Tables[0].Select("item_id='" + this.dataGridView1.Rows[index2].Cells["strId"].Value.ToString() + "'");
                            if (dataRowArray1.Length > 0)
                            {
                                dataRowArray1[0].Delete();
                                this.dataSt.AcceptChanges();
                            }
                        }
                        else
                        {
                            WinSrv.ItemDelete(this.dataGridView1.Rows[index2].Cells["strId"].Value.ToString());
                            DataRow[] dataRowArray = this.dataSt.Tables[1].Select("item_id='" + this.dataGridView1.Rows[index2].Cells["strId"].Value.ToString() + "'");
                            if (dataRowArray.Length > 0)
                            {
                                dataRowArray[0].Delete();
                                this.dataSt.AcceptChanges();
                            }
                        }
                        this.dataGridView1.Rows.RemoveAt(index2);
                        break;
                    }
                }
            }
            catch (WebException ex)
            {
                ((MyForm) this.ParentForm).CloseWaitBar();
                this.MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", (Exception)ex);
            }
            catch (Exception ex)
            {
                ((MyForm) this.ParentForm).CloseWaitBar();
                this.MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }

        /// <summary>
        /// A footer click over the text (hand cursor) adds a keyset condition after the last
        /// project row and fetches the next page without resetting. On other rows, a click on the
        /// toggle expands or collapses the children while the detail keeps its item, and any other
        /// click opens the row.
        /// </summary>
        private void dataGridView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (this.dataGridView1.Rows[e.RowIndex].Cells["strId"].Value == null)
                {
                    if (this.Cursor != Cursors.Hand)
                        return;
                    this.Cursor = Cursors.Default;
                    if (this.dataGridView1.Rows.Count > 1)
                    {
                        this.searchWhere = "T1.Item_flowsta = '0'";
                        if (this.Tsm_CustToMan.Tag != null && this.Tsm_CustToMan.Tag.ToString().Trim() != "")
                            this.searchWhere = this.searchWhere + " and " + this.Tsm_CustToMan.Tag.ToString();
                        // CONVERT style 121 cut to CHAR(20) gives "yyyy-mm-dd hh:mi:ss." (dot
                        // included), and item_id is appended to it. The right side is the window
                        // edge, a dot and the id of the last project row (Count - 2, above the
                        // footer). Example, descending: LastDate "X" and id "abc" give "… <
                        // 'X.abc'", so only rows sorted after the last one shown come back.
                        this.searchWhere += (string.IsNullOrEmpty(this.searchWhere) ? "" : " AND ") + "CONVERT(CHAR(20),T1." + this.searchSort + " ,121)+T1.item_id " + (this.SortStyle ? "< '" : ">'") + (this.SortStyle ? this.LastDate : this.FirstDate) + "." + this.dataGridView1.Rows[this.dataGridView1.Rows.Count - 2].Cells["strId"].Value.ToString() + "' ";
                    }
                    this.SearchInf(false);
                }
                else
                {
                    if (this.Cursor == Cursors.Hand)
                    {
                        // Restores the selection to the item shown in the detail pane, because
                        // clicking the toggle also selected this row.
                        this.ReSelect();
                        if (this.dataGridView1.Rows[e.RowIndex].Cells["strSta"].Value.ToString() == "0")
                        {
                            if ((bool)this.dataGridView1.Rows[e.RowIndex].Cells["strIsopen"].Value)
                            {
                                this.dataGridView1.Rows[e.RowIndex].Cells["strIsopen"].Value = false;
                                // Collapsing hides the consecutive child rows (strSta "1") below
                                // the parent.
                                for (int index = e.RowIndex + 1; index < this.dataGridView1.Rows.Count && this.dataGridView1.Rows[index].Cells["strSta"].Value.ToString() == "1"; ++index)
                                    this.dataGridView1.Rows[index].Visible = false;
                            }
                            else
                            {
                                this.dataGridView1.Rows[e.RowIndex].Cells["strIsopen"].Value = true;
                                if ((bool)this.dataGridView1.Rows[e.RowIndex].Cells["strIsload"].Value)
                                {
                                    for (int index = e.RowIndex + 1; index < this.dataGridView1.Rows.Count && this.dataGridView1.Rows[index].Cells["strSta"].Value.ToString() == "1"; ++index)
                                        this.dataGridView1.Rows[index].Visible = true;
                                }
                                else
                                {
                                    // The first expansion inserts the children from dtChidl; a
                                    // child with no item_flowto takes the parent's strStep.
                                    string str = this.dataGridView1.Rows[e.RowIndex].Cells["strId"].Value.ToString();
                                    this.dataGridView1.Rows[e.RowIndex].Cells["strIsload"].Value = true;
                                    for (int index = 0; index < this.dtChidl.Rows.Count; ++index)
                                    {
                                        if (str == this.dtChidl.Rows[index]["item_root"].ToString())
                                        {
                                            this.dataGridView1.Rows.Insert(e.RowIndex + 1, 1);
                                            DataGridViewRow row = this.dataGridView1.Rows[e.RowIndex + 1];
                                            row.Cells["strType"].Value = this.dtChidl.Rows[index]["item_type"].ToString();
                                            row.Cells["strname"].Value = this.dtChidl.Rows[index]["item_name"].ToString();
                                            row.Cells["struser"].Value = this.dtChidl.Rows[index]["item_own"].ToString();
                                            row.Cells["strId"].Value = this.dtChidl.Rows[index]["item_id"].ToString();
                                            row.Cells["strRoot"].Value = this.dtChidl.Rows[index]["item_root"].ToString();
                                            row.Cells["strParent"].Value = this.dtChidl.Rows[index]["item_parent"].ToString();
                                            row.Cells["strStep"].Value = this.dtChidl.Rows[index]["item_flowto"].ToString();
                                            row.Cells["strWarn"].Value = this.dtChidl.Rows[index]["item_warn"].ToString();
                                            row.Cells["strSta"].Value = this.dtChidl.Rows[index]["item_flowsta"].ToString();
                                            row.Cells["strend"].Value = this.dtChidl.Rows[index]["item_warnenddate"].ToString();
                                            if (this.dtChidl.Rows[index]["item_flowto"].ToString().Trim() == "")
                                                row.Cells["strStep"].Value = this.dataGridView1.Rows[e.RowIndex].Cells["strStep"].Value.ToString();
                                            row.Cells["strIsopen"].Value = false;
                                            row.Cells["strIsload"].Value = false;
                                            row.Cells["strChild"].Value = "";
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                        this.dataGridView1_MouseClick(null, null);
                    this.dataGridView1.Focus();
                }
            }
            catch (Exception ex)
            {
                ((MyForm) this.ParentForm).CloseWaitBar();
                this.MessageBoxShow(ex.Message);
            }
        }

        /// <summary>
        /// Search button: resets to the default one-month window, then runs a fresh search.
        /// </summary>
        private void mySearchButton_Click(object sender, EventArgs e)
        {
            this.ReTime();
            this.SearchInf(true);
        }

        /// <summary>
        /// The Enter key in the search box acts as the search button.
        /// </summary>
        private void mySearchText_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r')
                return;
            this.mySearchButton_Click(null, null);
        }

        /// <summary>
        /// Opens the recycle bin for "B6" as a modal dialog; the panel, the label and the icon all
        /// use this handler.
        /// </summary>
        private void myLabel1_Click(object sender, EventArgs e)
        {
            new FormDestroy("B6").ShowDialog((IWin32Window)this);
        }

        /// <summary>
        /// Checks only the clicked mode and stores its Tag, which the next SearchInf reads; it
        /// doesn't search by itself.
        /// </summary>
        private void tsMenuSearchText_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            foreach (ToolStripMenuItem toolStripMenuItem in this.tsMenuSearchText.DropDownItems)
            {
                if (toolStripMenuItem != e.ClickedItem)
                    toolStripMenuItem.Checked = false;
                else
                    toolStripMenuItem.Checked = true;
            }
            this.tsMenuSearchText.Tag = e.ClickedItem.Tag;
            this.tsMenuSearchText.Text = e.ClickedItem.Text;
        }

        private void Tsm_CustToTag_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        /// <summary>
        /// Deletes the selected folder on the server after confirmation, then removes it locally.
        /// Rows go from the tree's table by item_path prefix when the row has a path, so
        /// descendants go too, or by item_id otherwise. The changes are merged into
        /// WinSrv.ItemCache, both tables accept them, the node is removed and WinSrv.IsChange is
        /// set.
        /// </summary>
        private void cmsNoteDel_Click(object sender, EventArgs e)
        {
            TreeNode selectedNode = this.mtvRoot.SelectedNode;
            if (selectedNode == null || selectedNode.Tag == null)
                return;
            if (this.NotifyBoxShow("", "确定彻底删除" + ResSrv.GetItemTypeName(((DataRow)selectedNode.Tag)["type1_type"].ToString()) + "“" + selectedNode.Text + "”？", true) != DialogResult.OK)
                return;
            try
            {
                WinSrv.ItemDelete(((DataRow)selectedNode.Tag)["item_id"].ToString());
                string filter = "";
                // Example: the path "R.A" gives "item_path LIKE 'R.A%'", which matches "R.A" and
                // paths under it such as "R.A.B".
                filter = !(((DataRow)selectedNode.Tag)["item_path"].ToString() != "") ? "item_id = '" + ((DataRow)selectedNode.Tag)["item_id"].ToString() + "'" : "item_path LIKE '" + ((DataRow)selectedNode.Tag)["item_path"].ToString() + "%'";
                new DataTableSrv(this.dataSet.Tables[0]).Delete(filter);
                // The merge runs before this table's AcceptChanges, while any pending row changes
                // from the delete are still recorded.
                WinSrv.ItemCache.Merge(this.dataSet.Tables[0], false, MissingSchemaAction.Ignore);
                WinSrv.ItemCache.AcceptChanges();
                this.dataSet.AcceptChanges();
                selectedNode.Remove();
                WinSrv.IsChange = true;
            }
            catch (WebException ex)
            {
                ((MyForm) this.ParentForm).CloseWaitBar();
                this.MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", (Exception)ex);
            }
            catch (Exception ex)
            {
                ((MyForm) this.ParentForm).CloseWaitBar();
                this.MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }

        /// <summary>
        /// Moves the selected folder under one picked in FormListGroup. Picking the folder itself
        /// or its current parent does nothing, and a same-named child at the destination stops the
        /// move with a message. The tree is updated only when FindNode finds the destination, but
        /// the server move runs either way.
        /// </summary>
        private void cmsNoteMove_Click(object sender, EventArgs e)
        {
            TreeNode selectedNode = this.mtvRoot.SelectedNode;
            if (selectedNode == null || selectedNode.Tag == null)
                return;
            FormListGroup formListGroup = new FormListGroup("B6", ((DataRow)selectedNode.Tag)["item_parent"].ToString(), ((DataRow)selectedNode.Tag)["item_id"].ToString());
            if (formListGroup.ShowDialog() != DialogResult.OK)
                return;
            HashItem message = formListGroup.Message as HashItem;
            try
            {
                this.cmsNote.Hide();
                string strid = message.Value.ToString();
                if (strid == ((DataRow)selectedNode.Tag)["item_id"].ToString() || strid == ((DataRow)selectedNode.Tag)["item_parent"].ToString())
                    return;
                TreeNode node = this.FindNode(this.mtvRoot.Nodes, strid);
                foreach (TreeNode treeNode in node.Nodes)
                {
                    if (treeNode.Text == selectedNode.Text)
                    {
                        this.MessageBoxShow("目标节点已存在同名节点，请修改命名后重试！");
                        return;
                    }
                }
                if (node.Tag != null)
                {
                    node.Expand();
                    selectedNode.Remove();
                    node.Nodes.Insert(0, selectedNode);
                    ((DataRow)selectedNode.Tag)["item_parent"] = strid;
                    this.mtvRoot.SelectedNode = selectedNode;
                }
                WinSrv.ItemMove(((DataRow)selectedNode.Tag)["item_id"].ToString(), strid);
            }
            catch (WebException ex)
            {
                ((MyForm) this.ParentForm).CloseWaitBar();
                this.MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", (Exception)ex);
            }
            catch (Exception ex)
            {
                ((MyForm) this.ParentForm).CloseWaitBar();
                this.MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }

        /// <summary>
        /// Depth-first search for the node whose row has item_id strid. When nothing matches, it
        /// returns a new TreeNode with a null Tag, which callers test instead of null. Every
        /// visited node's Tag must be a DataRow.
        /// </summary>
        private TreeNode FindNode(TreeNodeCollection nodes, string strid)
        {
            TreeNode treeNode = new TreeNode();
            if (nodes.Count > 0)
            {
                foreach (TreeNode node in nodes)
                {
                    // A subtree search that found nothing returns that placeholder, so the loop
                    // continues until a result with a Tag appears.
                    treeNode = ((DataRow)node.Tag)["item_id"].ToString() != strid ? this.FindNode(node.Nodes, strid) : node;
                    if (treeNode.Tag != null)
                        break;
                }
            }
            return treeNode;
        }

        /// <summary>
        /// Opens the folder's property dialog. On OK, it merges the returned row into the tree's
        /// table and renames the node from it.
        /// </summary>
        private void cmsNoteProperty_Click(object sender, EventArgs e)
        {
            TreeNode selectedNode = this.mtvRoot.SelectedNode;
            if (selectedNode == null || selectedNode.Tag == null)
                return;
            using (FormProperty formProperty = new FormProperty(((DataRow)selectedNode.Tag)["item_id"].ToString()))
            {
                if (formProperty.ShowDialog((IWin32Window)this) != DialogResult.OK)
                    return;
                this.dataSet.Merge(formProperty.AppDataSet.Tables[0], false, MissingSchemaAction.Ignore);
                this.dataSet.AcceptChanges();
                selectedNode.Text = formProperty.AppDataSet.Tables[0].Rows[0]["item_name"].ToString();
            }
        }

        /// <summary>
        /// Sets WinSrv.IsChange, then rebuilds the tree, which also reruns the search.
        /// </summary>
        private void cmsNoteRefresh_Click(object sender, EventArgs e)
        {
            WinSrv.IsChange = true;
            this.RefreshTreeNote();
        }

        /// <summary>
        /// Enables the tree actions from WinSrv.ItemRight on the selected folder, or cancels the
        /// menu when no tagged node is selected. Root folders and folders with item_no below 10
        /// cannot be deleted or moved.
        /// </summary>
        private void cmsNote_Opening(object sender, CancelEventArgs e)
        {
            TreeNode selectedNode = this.mtvRoot.SelectedNode;
            if (selectedNode == null || selectedNode.Tag == null)
            {
                e.Cancel = true;
            }
            else
            {
                string itemID = ((DataRow)selectedNode.Tag)["item_id"].ToString();
                this.cmsNoteDel.Enabled = WinSrv.ItemRight(itemID, "1");
                this.cmsNoteNew.Enabled = WinSrv.ItemRight(itemID, "2");
                this.cmsNoteMove.Enabled = WinSrv.ItemRight(itemID, "4");
                // Delete is reassigned here from right "6", the same right that enables rename,
                // replacing the result for "1" above.
                this.tsmRename.Enabled = this.cmsNoteDel.Enabled = WinSrv.ItemRight(itemID, "6");
                if (selectedNode.Level == 0)
                {
                    this.cmsNoteDel.Enabled = false;
                    this.cmsNoteMove.Enabled = false;
                }
                // Example: item_no "5" disables delete and move, while "10", which
                // mtvRoot_AfterLabelEdit gives new folders, leaves them as set. A non-numeric
                // item_no throws from Convert.ToInt16.
                if (Convert.ToInt16(((DataRow)selectedNode.Tag)["item_no"].ToString()) >= 10)
                    return;
                this.cmsNoteDel.Enabled = false;
                this.cmsNoteMove.Enabled = false;
            }
        }

        /// <summary>
        /// Moves the selected child projects under a project chosen in CustomerListPage, taken from
        /// the first comma-separated entry of strResult. The project itself and rows already under
        /// it are skipped. The others update item_root and leave the grid; they are put back under
        /// the destination only when its children are loaded, hidden if it is collapsed, and
        /// otherwise appear when it is expanded. SaveWork stores the new roots.
        /// </summary>
        private void tsmMove_Click(object sender, EventArgs e)
        {
            try
            {
                CustomerListPage customerListPage = new CustomerListPage("");
                customerListPage.MsgType = "61";
                customerListPage.ShowChild = false;
                List<string> strList = new List<string>();
                if (customerListPage.ShowDialog() == DialogResult.OK)
                {
                    string[] strArray = customerListPage.strResult.Split(',');
                    List<DataGridViewRow> dataGridViewRowList = new List<DataGridViewRow>();
                    // Walks the selection backwards while removing rows from the grid.
                    for (int index1 = this.dataGridView1.SelectedRows.Count - 1; index1 >= 0; --index1)
                    {
                        DataGridViewRow selectedRow = this.dataGridView1.SelectedRows[index1];
                        if (!(selectedRow.Cells["strId"].Value.ToString() == strArray[0]) && !(selectedRow.Cells["strRoot"].Value.ToString() == strArray[0]))
                        {
                            DataRow[] dataRowArray = this.dataSt.Tables[1].Select("item_id='" + selectedRow.Cells["strId"].Value.ToString() + "'");
                            if (dataRowArray.Length > 0)
                            {
                                strList.Add(selectedRow.Cells["strId"].Value.ToString());
                                selectedRow.Cells["strRoot"].Value = dataRowArray[0]["item_root"] = strArray[0];
                            }
                            this.dataGridView1.Rows.Remove(selectedRow);
                            dataGridViewRowList.Add(selectedRow);
                            // bgwSave_DoWork reads strList in pairs: a child id, then the
                            // destination id. Example: rows visited as c2 then c1, moved under P,
                            // give [c2, P, c1, P].
                            strList.Add(strArray[0]);
                        }
                    }
                    if (dataGridViewRowList.Count > 0)
                    {
                        int index1 = 0;
                        bool flag = false;
                        for (int index2 = 0; index2 < this.dataGridView1.Rows.Count; ++index2)
                        {
                            if (this.dataGridView1.Rows[index2].Cells["strId"].Value != null && this.dataGridView1.Rows[index2].Cells["strId"].Value.ToString() == strArray[0])
                            {
                                flag = true;
                                index1 = index2;
                                break;
                            }
                        }
                        if (flag)
                        {
                            if ((bool)this.dataGridView1.Rows[index1].Cells["strIsLoad"].Value)
                            {
                                for (int index2 = 0; index2 < dataGridViewRowList.Count; ++index2)
                                {
                                    if (!(bool)this.dataGridView1.Rows[index1].Cells["strIsOpen"].Value)
                                        dataGridViewRowList[index2].Visible = false;
                                    // Each row goes straight after the destination, so the moved
                                    // rows end up in reverse of the order they were collected.
                                    this.dataGridView1.Rows.Insert(index1 + 1, dataGridViewRowList[index2]);
                                }
                            }
                        }
                        this.SaveWork(strList);
                    }
                    this.dataGridView1.ClearSelection();
                }
                this.dataGridView1.Refresh();
            }
            catch (Exception ex)
            {
                ((MyForm) this.ParentForm).CloseWaitBar();
                this.MessageBoxShow(ex.Message);
            }
        }

        /// <summary>
        /// Creates a new worker for each save, with no completion handler, so a save never meets a
        /// worker still busy with an earlier one.
        /// </summary>
        private void SaveWork(List<string> strlist)
        {
            this.bgwSave = new BackgroundWorker();
            this.bgwSave.DoWork += new DoWorkEventHandler(this.bgwSave_DoWork);
            this.bgwSave.RunWorkerAsync(strlist);
        }

        private void bgwSave_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (e.Argument == null)
                    return;
                List<string> stringList = (List<string>)e.Argument;
                // Steps by two: each pair is an item and its new root, sent as "ItemRootUpdate".
                // The first failure ends the loop and is reported.
                for (int index = 0; index < stringList.Count; index += 2)
                    WinSrv.ItemDataExe("ItemRootUpdate", new object[2]
                    {
                        stringList[index],
                        stringList[index + 1]
                    });
            }
            catch (Exception ex)
            {
                this.MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }

        /// <summary>
        /// Hides the "no data" label after one tick and stops the timer, so the label shows once
        /// per empty search.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            this.myLabel2.Visible = false;
            this.timer1.Stop();
        }

        /// <summary>
        /// Opens the date-range dialog, seeded with the current bounds when they differ from the
        /// defaults and with now otherwise. On OK, it stores the sort direction and the bounds,
        /// opens the first month window at the end the sort starts from, and runs a fresh query
        /// with the last search inputs.
        /// </summary>
        private void pageBoxItem_OnWinAlertDatePage()
        {
            DateTime FirstTime = DateTime.Now;
            DateTime LastTime = DateTime.Now;
            if (this.StarDate != "2099-01-01 00:00:00" || this.EndDate != "1900-01-01 00:00:00")
            {
                FirstTime = Convert.ToDateTime(this.EndDate);
                LastTime = Convert.ToDateTime(this.StarDate);
            }
            FormTimeBox formTimeBox = new FormTimeBox(FirstTime, LastTime);
            formTimeBox.Sortstyle = this.SortStyle;
            formTimeBox.StartPosition = FormStartPosition.CenterParent;
            if (formTimeBox.ShowDialog() != DialogResult.OK)
                return;
            this.SortStyle = formTimeBox.Sortstyle;
            this.StarDate = formTimeBox.LastTime.ToString("yyyy-MM-dd HH:mm:ss");
            this.EndDate = formTimeBox.FirstTime.ToString("yyyy-MM-dd HH:mm:ss");
            if (this.SortStyle)
            {
                // Descending: the window is the month before the upper bound, clamped at the lower
                // bound. Example: a ten-day range [L, U] gives FirstDate = L, since U minus one
                // month is earlier than L.
                this.FirstDate = formTimeBox.LastTime.AddMonths(-1).ToString("yyyy-MM-dd HH:mm:ss");
                this.LastDate = formTimeBox.LastTime.ToString("yyyy-MM-dd HH:mm:ss");
                if (formTimeBox.LastTime.AddMonths(-1) < formTimeBox.FirstTime)
                    this.FirstDate = this.EndDate;
            }
            else
            {
                // Ascending: the window is the month after the lower bound. The default lower
                // bound, or a range shorter than a month, opens the window straight up to the
                // upper bound.
                this.FirstDate = formTimeBox.FirstTime.ToString("yyyy-MM-dd HH:mm:ss");
                if (this.FirstDate == "1900-01-01 00:00:00")
                    this.LastDate = this.StarDate;
                else
                    this.LastDate = formTimeBox.FirstTime.AddMonths(1).ToString("yyyy-MM-dd HH:mm:ss");
                if (formTimeBox.FirstTime.AddMonths(1) > formTimeBox.LastTime)
                    this.LastDate = this.StarDate;
            }
            this.dataGridView1.Rows.Clear();
            // An empty DataSet makes the completion handler treat the result as a first page.
            this.dataSt = new DataSet();
            this.searchWhere = "T1.Item_flowsta = '0'";
            if (this.Tsm_CustToMan.Tag != null && this.Tsm_CustToMan.Tag.ToString().Trim() != "")
                this.searchWhere = this.searchWhere + " and " + this.Tsm_CustToMan.Tag.ToString();
            // Here the date column comes from searchSort rather than from IsCreatDate.
            this.OpenItemDetail(this.searchNote, this.searchTag, "CONVERT(CHAR(20),T1." + this.searchSort + " ,121) " + (this.SortStyle ? "DESC" : "ASC") + ",T1.ITEM_ID " + (this.SortStyle ? "DESC" : "ASC"), this.searchType, this.searchText, this.searchWhere, this.FirstDate, this.LastDate, "T1." + this.searchSort);
        }

        /// <summary>
        /// Keeps isOpened in step with the picker, so after the picker has been closed elsewhere
        /// the next click on the button opens it again.
        /// </summary>
        private void Tms_Project_MouseEnter(object sender, EventArgs e)
        {
            if (this.Fnt == null || !this.Fnt.Visible)
                this.isOpened = false;
            else
                this.isOpened = true;
        }

        /// <summary>
        /// The grid's scrollbar shows only while the pointer is over the grid; MouseLeave removes
        /// it.
        /// </summary>
        private void dataGridView1_MouseEnter(object sender, EventArgs e)
        {
            this.dataGridView1.ScrollBars = ScrollBars.Vertical;
        }

        private void dataGridView1_MouseLeave(object sender, EventArgs e)
        {
            this.dataGridView1.ScrollBars = ScrollBars.None;
        }

        /// <summary>
        /// Selects the row of the item shown in the detail pane, if that row is in the grid;
        /// nothing happens when no item is recorded.
        /// </summary>
        private void ReSelect()
        {
            if (this._LastSelectionItemID == "")
                return;
            this.dataGridView1.ClearSelection();
            for (int index = 0; index < this.dataGridView1.Rows.Count; ++index)
            {
                if (this.dataGridView1.Rows[index].Cells["strId"].Value != null && this.dataGridView1.Rows[index].Cells["strId"].Value.ToString() == this._LastSelectionItemID)
                {
                    this.dataGridView1.Rows[index].Selected = true;
                    break;
                }
            }
            this.dataGridView1.Refresh();
        }

        /// <summary>
        /// Deselects the footer whenever it becomes selected.
        /// </summary>
        private void dataGridView1_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            if (e.StateChanged != DataGridViewElementStates.Selected || e.Row.Cells["strId"].Value != null)
                return;
            e.Row.Selected = false;
        }

        /// <summary>
        /// Opens the clicked project in the new-project form for editing. fnp_Submited matches the
        /// form's AppID against the selected rows to update this row in place.
        /// </summary>
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            this.Cursor = Cursors.Default;
            FormNewProject formNewProject = new FormNewProject();
            formNewProject.AppID = this.dataGridView1.Rows[e.RowIndex].Cells["strId"].Value.ToString();
            formNewProject.Submited += new EventHandler(this.fnp_Submited);
            ((MyForm) this.ParentForm).OpenWaitBar("", 0);
            ((Form) formNewProject).Show((IWin32Window)this);
        }

        /// <summary>
        /// Supplies the image column: the owner's cached photo for top-level rows with an id, and
        /// the nall placeholder for child rows, rows with a blank strSta, and the footer.
        /// </summary>
        private void dataGridView1_CellFormatting_1(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (!(this.dataGridView1.Columns[e.ColumnIndex].Name == "strPic"))
                    return;
                e.Value = this.dataGridView1.Rows[e.RowIndex].Cells["strSta"].Value.ToString() != "1" && this.dataGridView1.Rows[e.RowIndex].Cells["strSta"].Value.ToString() != "" && (this.dataGridView1.Rows[e.RowIndex].Cells["strId"].Value != null && this.dataGridView1.Rows[e.RowIndex].Cells["strId"].Value.ToString() != "") ? (object)WinSrv.ItemCacheUserPhoto(this.dataGridView1.Rows[e.RowIndex].Cells["strUser"].Value.ToString()) : (object)Soldevex.Note.Properties.Resources.nall;
            }
            catch (WebException ex)
            {
                ((MyForm) this.ParentForm).CloseWaitBar();
                this.MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", (Exception)ex);
            }
            catch (Exception ex)
            {
                ((MyForm) this.ParentForm).CloseWaitBar();
                this.MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }

        /// <summary>
        /// Clears the recorded id so that OpenItemBody reloads the same item.
        /// </summary>
        private void tsmRefresh_Click(object sender, EventArgs e)
        {
            string itemID = this._LastSelectionItemID;
            this._LastSelectionItemID = "";
            this.OpenItemBody(itemID);
        }

        /// <summary>
        /// Moves the selected projects to a folder picked in FormListGroup, starting from the
        /// tree's selected folder; the top folder is refused. Each project not already there gets
        /// its item_parent updated locally and on the server. It also leaves the grid unless the
        /// tree's selected folder is a root. Afterwards the first remaining selection, or a blank
        /// pane, opens.
        /// </summary>
        private void tsmRoot_Click(object sender, EventArgs e)
        {
            try
            {
                TreeNode selectedNode = this.mtvRoot.SelectedNode;
                if (selectedNode == null || selectedNode.Tag == null)
                    return;
                string itemID = ((DataRow)selectedNode.Tag)["item_id"].ToString();
                FormListGroup formListGroup = new FormListGroup("B6", itemID, "");
                if (formListGroup.ShowDialog() != DialogResult.OK)
                    return;
                if (formListGroup.IsTopNode)
                {
                    this.MessageBoxShow("项目不允许存放在顶级目录下面，请重新选择目录！");
                }
                else
                {
                    string index = (formListGroup.Message as HashItem).Value;
                    if (this.dataGridView1.SelectedRows.Count == 0)
                        return;
                    List<string> stringList = new List<string>();
                    for (int index1 = 0; index1 < this.dataGridView1.SelectedRows.Count; ++index1)
                    {
                        // Blank ids and ids containing "Record" are left out.
                        if (this.dataGridView1.SelectedRows[index1].Cells["strid"].Value.ToString() != "" && !this.dataGridView1.SelectedRows[index1].Cells["strid"].Value.ToString().Contains("Record"))
                            stringList.Add(this.dataGridView1.SelectedRows[index1].Cells["strid"].Value.ToString());
                    }
                    for (int index1 = 0; index1 < stringList.Count; ++index1)
                    {
                        string str = stringList[index1];
                        if (!(this.dataSt.Tables[0].Select("item_id = '" + str + "'")[0]["item_parent"].ToString() == index))
                        {
                            this.dataSt.Tables[0].Select("item_id = '" + str + "'")[0]["item_parent"] = index;
                            WinSrv.ItemMove(str, index);
                            if (selectedNode.Level != 0)
                                this.DelRows(str, false);
                        }
                    }
                    this.dataSt.AcceptChanges();
                    this._LastSelectionItemID = "";
                    if (this.dataGridView1.SelectedRows.Count == 0)
                        this.OpenItemBody("");
                    else
                        this.OpenItemBody(Convert.ToString(this.dataGridView1.SelectedRows[0].Cells["strid"].Value));   // null: see fnp_Submited
                }
            }
            catch (WebException ex)
            {
                ((MyForm) this.ParentForm).CloseWaitBar();
                this.MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", (Exception)ex);
            }
            catch (Exception ex)
            {
                ((MyForm) this.ParentForm).CloseWaitBar();
                this.MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }

        /// <summary>
        /// Creates a project of the first type in TypePicList, the top of its sorted order, through
        /// the same path as the picker; an empty list throws.
        /// </summary>
        private void myButton1_MouseUp(object sender, MouseEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            this.AppCallForm("addWorkName", this.TypePicList[0].Tag.ToString());
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Finishes a folder create or rename. A blank name removes a new node or cancels a rename,
        /// and a name already used by a sibling does the same after a message. A new folder gets a
        /// fresh row from WinSrv.ItemDataGet and a mirrored row in the tree's table; a rename
        /// updates both rows. The change goes into WinSrv.ItemCache and is saved on bgwBook.
        /// </summary>
        private void mtvRoot_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            try
            {
                // Label editing is switched off again, so only cmsNoteNew and tsmRename start
                // edits.
                this.mtvRoot.LabelEdit = false;
                if (e.Label == null || e.Label.Trim() == "")
                {
                    if (e.Node.Tag == null)
                        e.Node.Parent.Nodes.Remove(e.Node);
                    else
                        e.CancelEdit = true;
                }
                else
                {
                    foreach (TreeNode node in e.Node.Parent.Nodes)
                    {
                        if (e.Node != node && node.Text == e.Label.Trim())
                        {
                            this.MessageBoxShow("重复命名，请重新创建！");
                            if (e.Node.Tag == null)
                                node.Parent.Nodes.Remove(e.Node);
                            else
                                e.CancelEdit = true;
                            return;
                        }
                    }
                    if (e.Node.Tag == null)
                    {
                        this.AppDataSet = WinSrv.ItemDataGet("aop_itemB11", "");
                        string str = WinSrv.NewGuid;
                        DataRow row = this.AppDataSet.Tables[0].NewRow();
                        DataRow dataRow = this.dataSet.Tables[0].NewRow();
                        row["item_org"] = WinSrv.SessionOrg;
                        dataRow["item_id"] = row["item_id"] = str;
                        dataRow["item_type"] = row["item_type"] = WinSrv.ItemTypeDefault("B61");
                        dataRow["item_name"] = row["item_name"] = e.Label.Trim();
                        dataRow["item_parent"] = row["item_parent"] = ((DataRow)e.Node.Parent.Tag)["item_id"].ToString();
                        row["item_root"] = "";
                        row["item_sta"] = "1";
                        row["item_del"] = "0";
                        row["item_warn"] = "0";
                        // item_no 10 is the smallest value for which cmsNote_Opening leaves delete
                        // and move enabled.
                        dataRow["item_no"] = row["item_no"] = 10;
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
                        row["type1_type"] = "B61";
                        row["type1_name"] = ((DataRow)this.mtvRoot.Nodes[0].Tag)["item_path"].ToString();
                        // The new path is the first root node's item_path, a dot and the new id;
                        // cmsNoteDel_Click deletes by this prefix.
                        dataRow["item_path"] = row["item_path"] = ((DataRow)this.mtvRoot.Nodes[0].Tag)["item_path"].ToString() + "." + str;
                        this.AppDataSet.Tables[0].Rows.Add(row);
                        this.dataSet.Tables[0].Rows.Add(dataRow);
                        e.Node.Tag = row;
                    }
                    else
                    {
                        string str = ((DataRow)e.Node.Tag)["item_id"].ToString();
                        this.AppDataSet = WinSrv.ItemDataGet("aop_itemB11", str);
                        DataRow dataRow1 = this.AppDataSet.Tables[0].Select("item_id='" + str + "'")[0];
                        DataRow dataRow2 = this.dataSet.Tables[0].Select("item_id='" + str + "'")[0];
                        dataRow2["item_name"] = dataRow1["item_name"] = e.Label.Trim();
                        e.Node.Tag = dataRow1;
                    }
                    this.Cursor = Cursors.WaitCursor;
                    // The cache is merged on the UI thread; bgwBook then saves the DataSet in the
                    // background through WinSrv.ItemDataSet.
                    WinSrv.ItemCache.Merge(this.AppDataSet.Tables["aop_item"], false, MissingSchemaAction.Ignore);
                    this.bgwBook.RunWorkerAsync(this.AppDataSet);
                    WinSrv.ItemCache.AcceptChanges();
                    this.Cursor = Cursors.Default;
                }
            }
            catch (WebException ex)
            {
                ((MyForm) this.ParentForm).CloseWaitBar();
                this.MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", (Exception)ex);
            }
            catch (Exception ex)
            {
                ((MyForm) this.ParentForm).CloseWaitBar();
                this.MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }

        /// <summary>
        /// Selects the clicked node for any button. A left click on a tagged node, to the right of
        /// the indent where its expand icon sits, searches that folder with a fresh window. A click
        /// on a root also resets the status filter to all projects.
        /// </summary>
        private void mtvRoot_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                this.mtvRoot.SelectedNode = e.Node;
                // Example: a level-1 node with children and an Indent of 20 ignores clicks at x ≤
                // 40, while nodes without children take clicks anywhere.
                if (e.Button != MouseButtons.Left || e.Node.Tag == null || e.X <= (e.Node.Nodes.Count > 0 ? (e.Node.Level + 1) * this.mtvRoot.Indent : 0))
                    return;
                if (e.Node.Level == 0)
                {
                    this.Tsm_CustToMan.Text = "全部项目";
                    this.Tsm_CustToMan.Tag = "";
                }
                this.mySearchText.Text = "";
                this.ReTime();
                this.SearchInf(true);
            }
            catch (WebException ex)
            {
                ((MyForm) this.ParentForm).CloseWaitBar();
                this.MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", (Exception)ex);
            }
            catch (Exception ex)
            {
                ((MyForm) this.ParentForm).CloseWaitBar();
                this.MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }

        /// <summary>
        /// Shows the tag picker just under the top menu, to the right of the status filter button;
        /// fng_Submited handles its result.
        /// </summary>
        private void Tsm_CustToTag_MouseDown(object sender, MouseEventArgs e)
        {
            FormNoteTag formNoteTag = new FormNoteTag();
            formNoteTag.strTagType = "B6";
            formNoteTag.Submited += new EventHandler(this.fng_Submited);
            Point point = this.myPanel3.PointToScreen(new Point(0, 0));
            formNoteTag.Location = new Point(point.X + this.Tsm_CustToMan.Width + 2, point.Y + this.myPanel3.Height - 1);
            ((Form)formNoteTag).Show();
        }

        /// <summary>
        /// The "SET" value opens settings. Any other value becomes the tag filter, and SearchInf
        /// widens the window to the whole range for it.
        /// </summary>
        private void fng_Submited(object sender, EventArgs e)
        {
            HashItem message = (sender as FormNoteTag).Message as HashItem;
            if (message.Value == "SET")
            {
                this.Focus();
                this.Set(null, null);
            }
            else
            {
                this.Tsm_CustToTag.Text = message.Text;
                this.Tsm_CustToTag.Tag = message.Value;
                this.mySearchText.Text = "";
                this.ReTime();
                this.SearchInf(true);
            }
        }

        /// <summary>
        /// Grey background when the status filter shows all projects, highlighted otherwise.
        /// </summary>
        private void Tsm_CustToMan_TextChanged(object sender, EventArgs e)
        {
            if (this.Tsm_CustToMan.Text.Trim() == "全部项目")
                this.Tsm_CustToMan.BackColor = Color.FromArgb(242, 242, 242);
            else
                this.Tsm_CustToMan.BackColor = Color.FromArgb(byte.MaxValue, 243, 208);
        }

        /// <summary>
        /// Starts editing the selected node's label; mtvRoot_AfterLabelEdit saves the new name.
        /// </summary>
        private void tsmRename_Click(object sender, EventArgs e)
        {
            TreeNode selectedNode = this.mtvRoot.SelectedNode;
            this.mtvRoot.LabelEdit = true;
            selectedNode.BeginEdit();
        }

        /// <summary>
        /// Saves the folder DataSet from mtvRoot_AfterLabelEdit as "B11" on a worker thread.
        /// </summary>
        private void bgwBook_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                WinSrv.ItemDataSet("B11", e.Argument as DataSet, true);
            }
            catch (WebException ex)
            {
                ((MyForm) this.ParentForm).CloseWaitBar();
                this.MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", (Exception)ex);
            }
            catch (Exception ex)
            {
                ((MyForm) this.ParentForm).CloseWaitBar();
                this.MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }

        /// <summary>
        /// Disposes the components container, which holds the context menus and the timer, along
        /// with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The left panel holds the folder tree, its scrollbar and the
        /// recycle-bin link. The centre holds the project grid, the "no data" label and the page
        /// box. The top bar holds the new-project button, the status, tag and date menus and the
        /// search box, and pBodyItem fills the rest for the detail pane. Grid cells elsewhere are
        /// looked up by these column names without regard to case, so "strname" finds strName.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = (IContainer)new System.ComponentModel.Container();
            DataGridViewCellStyle gridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle gridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle gridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle gridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle gridViewCellStyle5 = new DataGridViewCellStyle();
            this.MplBorder = new Soldevex.Win.MyPanel();
            this.pBodyItem = new Soldevex.Win.MyPanel();
            this.MplCenter = new Soldevex.Win.MyPanel();
            this.myLabel2 = new Soldevex.Win.MyLabel();
            this.MplItem = new Soldevex.Win.MyPanel();
            this.dataGridView1 = new DataGridView();
            this.strPic = new DataGridViewImageColumn();
            this.strId = new DataGridViewTextBoxColumn();
            this.strName = new DataGridViewLinkColumn();
            this.strUser = new DataGridViewTextBoxColumn();
            this.strIsOpen = new DataGridViewTextBoxColumn();
            this.strIsLoad = new DataGridViewTextBoxColumn();
            this.strRoot = new DataGridViewTextBoxColumn();
            this.strType = new DataGridViewTextBoxColumn();
            this.strParent = new DataGridViewTextBoxColumn();
            this.strChild = new DataGridViewTextBoxColumn();
            this.strStep = new DataGridViewTextBoxColumn();
            this.strWarn = new DataGridViewTextBoxColumn();
            this.strSta = new DataGridViewTextBoxColumn();
            this.strExp = new DataGridViewTextBoxColumn();
            this.strend = new DataGridViewTextBoxColumn();
            this.cmsProject = new ContextMenuStrip(this.components);
            this.tsmAdd = new ToolStripMenuItem();
            this.tsmDel = new ToolStripMenuItem();
            this.tsmMove = new ToolStripMenuItem();
            this.tsmRoot = new ToolStripMenuItem();
            this.tsmRefresh = new ToolStripMenuItem();
            this.MplPage = new Soldevex.Win.MyPanel();
            this.pageBoxItem = new Soldevex.Win.MyPageBox();
            this.MplHead = new Soldevex.Win.MyPanel();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.myPanel8 = new Soldevex.Win.MyPanel();
            this.mySearchButton = new Soldevex.Win.MyButton();
            this.myPanel7 = new Soldevex.Win.MyPanel();
            this.tsMenuSearch = new ToolStrip();
            this.tsMenuSearchText = new ToolStripDropDownButton();
            this.menu_NameQuery = new ToolStripMenuItem();
            this.menu_TitleQuery = new ToolStripMenuItem();
            this.menu_UpdateUserQuery = new ToolStripMenuItem();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.mySearchText = new ToolStripTextBox();
            this.myPanel3 = new Soldevex.Win.MyPanel();
            this.menuStrip_TopMenu = new MenuStrip();
            this.Tsm_CustToMan = new ToolStripMenuItem();
            this.tsmAll = new ToolStripMenuItem();
            this.tsmUncreate = new ToolStripMenuItem();
            this.tsmCreate = new ToolStripMenuItem();
            this.tsmFinish = new ToolStripMenuItem();
            this.Tsm_CustToTag = new ToolStripMenuItem();
            this.Tsm_CustToUpdatetime = new ToolStripMenuItem();
            this.tm01 = new ToolStripMenuItem();
            this.tm02 = new ToolStripMenuItem();
            this.myPanel2 = new Soldevex.Win.MyPanel();
            this.myPanel4 = new Soldevex.Win.MyPanel();
            this.myButton1 = new Soldevex.Win.MyButton();
            this.MplLeft = new Soldevex.Win.MyPanel();
            this.myPanel5 = new Soldevex.Win.MyPanel();
            this.MplRoot = new Soldevex.Win.MyPanel();
            this.scrRoot = new Soldevex.Win.MyVScrollBar();
            this.mtvRoot = new Soldevex.Win.TreeViewEx();
            this.cmsNote = new ContextMenuStrip(this.components);
            this.cmsNoteNew = new ToolStripMenuItem();
            this.cmsNote01 = new ToolStripSeparator();
            this.cmsNoteDel = new ToolStripMenuItem();
            this.cmsNoteMove = new ToolStripMenuItem();
            this.cmsNoteRefresh = new ToolStripMenuItem();
            this.cmsNote02 = new ToolStripSeparator();
            this.tsmRename = new ToolStripMenuItem();
            this.cmsNoteProperty = new ToolStripMenuItem();
            this.MplRecycle = new Soldevex.Win.MyPanel();
            this.myLabel1 = new Soldevex.Win.MyLabel();
            this.mypict_DeleteBase = new Soldevex.Win.MyPictureBox();
            this.Bgw = new System.ComponentModel.BackgroundWorker();
            this.bgwSave = new System.ComponentModel.BackgroundWorker();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.bgwBook = new System.ComponentModel.BackgroundWorker();
            this.MplBorder.SuspendLayout();
            this.MplCenter.SuspendLayout();
            this.MplItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.cmsProject.SuspendLayout();
            this.MplPage.SuspendLayout();
            this.MplHead.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.myPanel8.SuspendLayout();
            this.myPanel7.SuspendLayout();
            this.tsMenuSearch.SuspendLayout();
            this.myPanel3.SuspendLayout();
            this.menuStrip_TopMenu.SuspendLayout();
            this.myPanel4.SuspendLayout();
            this.MplLeft.SuspendLayout();
            this.MplRoot.SuspendLayout();
            this.cmsNote.SuspendLayout();
            this.MplRecycle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mypict_DeleteBase)).BeginInit();
            this.SuspendLayout();
            // 
            // MplBorder
            // 
            this.MplBorder.BorderColor = System.Drawing.Color.Transparent;
            this.MplBorder.Controls.Add(this.pBodyItem);
            this.MplBorder.Controls.Add(this.MplCenter);
            this.MplBorder.Controls.Add(this.MplHead);
            this.MplBorder.Controls.Add(this.MplLeft);
            this.MplBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MplBorder.Location = new System.Drawing.Point(0, 0);
            this.MplBorder.MouseDownImage = null;
            this.MplBorder.MouseEnterImage = null;
            this.MplBorder.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.MplBorder.MouseOnColor = System.Drawing.Color.Transparent;
            this.MplBorder.Name = "MplBorder";
            this.MplBorder.Size = new System.Drawing.Size(1418, 596);
            this.MplBorder.TabIndex = 0;
            this.MplBorder.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pBodyItem
            // 
            this.pBodyItem.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.pBodyItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pBodyItem.Location = new System.Drawing.Point(440, 52);
            this.pBodyItem.MouseDownImage = null;
            this.pBodyItem.MouseEnterImage = null;
            this.pBodyItem.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.pBodyItem.MouseOnColor = System.Drawing.Color.Transparent;
            this.pBodyItem.Name = "pBodyItem";
            this.pBodyItem.Size = new System.Drawing.Size(978, 544);
            this.pBodyItem.TabIndex = 3;
            this.pBodyItem.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // MplCenter
            // 
            this.MplCenter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.MplCenter.Controls.Add(this.myLabel2);
            this.MplCenter.Controls.Add(this.MplItem);
            this.MplCenter.Controls.Add(this.MplPage);
            this.MplCenter.Dock = System.Windows.Forms.DockStyle.Left;
            this.MplCenter.Location = new System.Drawing.Point(220, 52);
            this.MplCenter.MouseDownImage = null;
            this.MplCenter.MouseEnterImage = null;
            this.MplCenter.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.MplCenter.MouseOnColor = System.Drawing.Color.Transparent;
            this.MplCenter.Name = "MplCenter";
            this.MplCenter.Size = new System.Drawing.Size(220, 544);
            this.MplCenter.TabIndex = 2;
            this.MplCenter.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myLabel2
            // 
            this.myLabel2.BackColor = System.Drawing.Color.Gray;
            this.myLabel2.CanReadOnly = true;
            this.myLabel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myLabel2.ForeColor = System.Drawing.Color.White;
            this.myLabel2.Location = new System.Drawing.Point(0, 0);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(220, 20);
            this.myLabel2.TabIndex = 358;
            this.myLabel2.Text = "没有数据！";
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLabel2.Visible = false;
            // 
            // MplItem
            // 
            this.MplItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.MplItem.BorderColor = System.Drawing.Color.Transparent;
            this.MplItem.Controls.Add(this.dataGridView1);
            this.MplItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MplItem.Location = new System.Drawing.Point(0, 0);
            this.MplItem.MouseDownImage = null;
            this.MplItem.MouseEnterImage = null;
            this.MplItem.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.MplItem.MouseOnColor = System.Drawing.Color.Transparent;
            this.MplItem.Name = "MplItem";
            this.MplItem.Size = new System.Drawing.Size(220, 502);
            this.MplItem.TabIndex = 1;
            this.MplItem.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            gridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            gridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            gridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            gridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            gridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            gridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = gridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeight = 4;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.ColumnHeadersVisible = false;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.strPic,
            this.strId,
            this.strName,
            this.strUser,
            this.strIsOpen,
            this.strIsLoad,
            this.strRoot,
            this.strType,
            this.strParent,
            this.strChild,
            this.strStep,
            this.strWarn,
            this.strSta,
            this.strExp,
            this.strend});
            this.dataGridView1.ContextMenuStrip = this.cmsProject;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            gridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10F);
            gridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(243)))), ((int)(((byte)(208)))));
            gridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridView1.RowsDefaultCellStyle = gridViewCellStyle2;
            this.dataGridView1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.dataGridView1.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(243)))), ((int)(((byte)(208)))));
            this.dataGridView1.RowTemplate.Height = 72;
            this.dataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.ShowCellToolTips = false;
            this.dataGridView1.Size = new System.Drawing.Size(220, 502);
            this.dataGridView1.TabIndex = 359;
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting_1);
            this.dataGridView1.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseClick);
            this.dataGridView1.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseMove);
            this.dataGridView1.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView1_RowPostPaint);
            this.dataGridView1.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dataGridView1_RowStateChanged);
            // 
            // strPic
            // 
            this.strPic.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            gridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            gridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            gridViewCellStyle3.NullValue = null;
            gridViewCellStyle3.Padding = new System.Windows.Forms.Padding(4, 18, 4, 18);
            this.strPic.DefaultCellStyle = gridViewCellStyle3;
            this.strPic.HeaderText = "";
            this.strPic.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.strPic.Name = "strPic";
            this.strPic.ReadOnly = true;
            this.strPic.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.strPic.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.strPic.Width = 44;
            // 
            // strId
            // 
            this.strId.HeaderText = "ID";
            this.strId.Name = "strId";
            this.strId.ReadOnly = true;
            this.strId.Visible = false;
            // 
            // strName
            // 
            this.strName.ActiveLinkColor = System.Drawing.Color.Black;
            this.strName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            gridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            gridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            gridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 10F);
            gridViewCellStyle4.Padding = new System.Windows.Forms.Padding(0, 18, 0, 0);
            this.strName.DefaultCellStyle = gridViewCellStyle4;
            this.strName.HeaderText = "名称";
            this.strName.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.strName.LinkColor = System.Drawing.Color.Black;
            this.strName.Name = "strName";
            this.strName.ReadOnly = true;
            this.strName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.strName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.strName.VisitedLinkColor = System.Drawing.Color.Black;
            this.strName.Width = 140;
            // 
            // strUser
            // 
            this.strUser.HeaderText = "所有者";
            this.strUser.Name = "strUser";
            this.strUser.ReadOnly = true;
            this.strUser.Visible = false;
            this.strUser.Width = 50;
            // 
            // strIsOpen
            // 
            this.strIsOpen.HeaderText = "是否展开";
            this.strIsOpen.Name = "strIsOpen";
            this.strIsOpen.ReadOnly = true;
            this.strIsOpen.Visible = false;
            // 
            // strIsLoad
            // 
            this.strIsLoad.HeaderText = "是否已经加载过子项目";
            this.strIsLoad.Name = "strIsLoad";
            this.strIsLoad.ReadOnly = true;
            this.strIsLoad.Visible = false;
            // 
            // strRoot
            // 
            this.strRoot.HeaderText = "父级项目Id";
            this.strRoot.Name = "strRoot";
            this.strRoot.ReadOnly = true;
            this.strRoot.Visible = false;
            // 
            // strType
            // 
            this.strType.HeaderText = "项目类型";
            this.strType.Name = "strType";
            this.strType.ReadOnly = true;
            this.strType.Visible = false;
            // 
            // strParent
            // 
            this.strParent.HeaderText = "所在目录";
            this.strParent.Name = "strParent";
            this.strParent.ReadOnly = true;
            this.strParent.Visible = false;
            // 
            // strChild
            // 
            this.strChild.HeaderText = "是否有子项目";
            this.strChild.Name = "strChild";
            this.strChild.ReadOnly = true;
            this.strChild.Visible = false;
            // 
            // strStep
            // 
            this.strStep.HeaderText = "任务墙";
            this.strStep.Name = "strStep";
            this.strStep.ReadOnly = true;
            this.strStep.Visible = false;
            // 
            // strWarn
            // 
            this.strWarn.HeaderText = "是否立项";
            this.strWarn.Name = "strWarn";
            this.strWarn.ReadOnly = true;
            this.strWarn.Visible = false;
            // 
            // strSta
            // 
            this.strSta.HeaderText = "是否为主项目";
            this.strSta.Name = "strSta";
            this.strSta.ReadOnly = true;
            this.strSta.Visible = false;
            // 
            // strExp
            // 
            this.strExp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            gridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.strExp.DefaultCellStyle = gridViewCellStyle5;
            this.strExp.HeaderText = "展开列";
            this.strExp.Name = "strExp";
            this.strExp.ReadOnly = true;
            this.strExp.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // strend
            // 
            this.strend.HeaderText = "结束时间";
            this.strend.Name = "strend";
            this.strend.ReadOnly = true;
            this.strend.Visible = false;
            // 
            // cmsProject
            // 
            this.cmsProject.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmAdd,
            this.tsmDel,
            this.tsmMove,
            this.tsmRoot,
            this.tsmRefresh});
            this.cmsProject.Name = "cmsProject";
            this.cmsProject.Size = new System.Drawing.Size(137, 114);
            this.cmsProject.Opening += new System.ComponentModel.CancelEventHandler(this.cmsProject_Opening);
            // 
            // tsmAdd
            // 
            this.tsmAdd.Name = "tsmAdd";
            this.tsmAdd.Size = new System.Drawing.Size(136, 22);
            this.tsmAdd.Text = "添加子项目";
            this.tsmAdd.Click += new System.EventHandler(this.tsmAdd_Click);
            // 
            // tsmDel
            // 
            this.tsmDel.Name = "tsmDel";
            this.tsmDel.Size = new System.Drawing.Size(136, 22);
            this.tsmDel.Text = "删除项目";
            this.tsmDel.Click += new System.EventHandler(this.tsmDel_Click);
            // 
            // tsmMove
            // 
            this.tsmMove.Name = "tsmMove";
            this.tsmMove.Size = new System.Drawing.Size(136, 22);
            this.tsmMove.Text = "移至项目";
            this.tsmMove.Click += new System.EventHandler(this.tsmMove_Click);
            // 
            // tsmRoot
            // 
            this.tsmRoot.Name = "tsmRoot";
            this.tsmRoot.Size = new System.Drawing.Size(136, 22);
            this.tsmRoot.Text = "移至目录";
            this.tsmRoot.Click += new System.EventHandler(this.tsmRoot_Click);
            // 
            // tsmRefresh
            // 
            this.tsmRefresh.Name = "tsmRefresh";
            this.tsmRefresh.Size = new System.Drawing.Size(136, 22);
            this.tsmRefresh.Text = "刷新";
            this.tsmRefresh.Click += new System.EventHandler(this.tsmRefresh_Click);
            // 
            // MplPage
            // 
            this.MplPage.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.MplPage.Controls.Add(this.pageBoxItem);
            this.MplPage.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.MplPage.Location = new System.Drawing.Point(0, 502);
            this.MplPage.MouseDownImage = null;
            this.MplPage.MouseEnterImage = null;
            this.MplPage.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.MplPage.MouseOnColor = System.Drawing.Color.Transparent;
            this.MplPage.Name = "MplPage";
            this.MplPage.Padding = new System.Windows.Forms.Padding(1, 1, 0, 1);
            this.MplPage.Size = new System.Drawing.Size(220, 42);
            this.MplPage.TabIndex = 0;
            this.MplPage.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pageBoxItem
            // 
            this.pageBoxItem.BackColor = System.Drawing.Color.Transparent;
            this.pageBoxItem.CanReadOnly = false;
            this.pageBoxItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageBoxItem.Location = new System.Drawing.Point(1, 1);
            this.pageBoxItem.Name = "pageBoxItem";
            this.pageBoxItem.RightType = Soldevex.Common.RightType.AppendChild;
            this.pageBoxItem.Size = new System.Drawing.Size(219, 40);
            this.pageBoxItem.TabIndex = 27;
            // 
            // MplHead
            // 
            this.MplHead.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.MplHead.Controls.Add(this.myPanel1);
            this.MplHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.MplHead.Location = new System.Drawing.Point(220, 0);
            this.MplHead.MouseDownImage = null;
            this.MplHead.MouseEnterImage = null;
            this.MplHead.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.MplHead.MouseOnColor = System.Drawing.Color.Transparent;
            this.MplHead.Name = "MplHead";
            this.MplHead.Padding = new System.Windows.Forms.Padding(0, 10, 1, 11);
            this.MplHead.Size = new System.Drawing.Size(1198, 52);
            this.MplHead.TabIndex = 1;
            this.MplHead.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel1
            // 
            this.myPanel1.AutoSize = true;
            this.myPanel1.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel1.Controls.Add(this.myPanel8);
            this.myPanel1.Controls.Add(this.myPanel7);
            this.myPanel1.Controls.Add(this.myPanel3);
            this.myPanel1.Controls.Add(this.myPanel2);
            this.myPanel1.Controls.Add(this.myPanel4);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.myPanel1.Location = new System.Drawing.Point(0, 10);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.myPanel1.Size = new System.Drawing.Size(772, 31);
            this.myPanel1.TabIndex = 2;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel8
            // 
            this.myPanel8.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(228)))), ((int)(((byte)(229)))));
            this.myPanel8.Controls.Add(this.mySearchButton);
            this.myPanel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel8.Location = new System.Drawing.Point(741, 0);
            this.myPanel8.MouseDownImage = null;
            this.myPanel8.MouseEnterImage = null;
            this.myPanel8.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel8.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel8.Name = "myPanel8";
            this.myPanel8.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel8.Size = new System.Drawing.Size(31, 31);
            this.myPanel8.TabIndex = 4;
            this.myPanel8.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mySearchButton
            // 
            this.mySearchButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(252)))));
            this.mySearchButton.CanReadOnly = true;
            this.mySearchButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mySearchButton.FlatAppearance.BorderSize = 0;
            this.mySearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mySearchButton.Image = Soldevex.Note.Properties.Resources.H060;
            this.mySearchButton.Location = new System.Drawing.Point(1, 1);
            this.mySearchButton.MouseDownImage = null;
            this.mySearchButton.MouseEnterImage = null;
            this.mySearchButton.Name = "mySearchButton";
            this.mySearchButton.Selected = false;
            this.mySearchButton.Size = new System.Drawing.Size(29, 29);
            this.mySearchButton.TabIndex = 5;
            this.mySearchButton.TransparentColor = System.Drawing.Color.Transparent;
            this.mySearchButton.UseVisualStyleBackColor = false;
            this.mySearchButton.Click += new System.EventHandler(this.mySearchButton_Click);
            // 
            // myPanel7
            // 
            this.myPanel7.AutoSize = true;
            this.myPanel7.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(228)))), ((int)(((byte)(229)))));
            this.myPanel7.Controls.Add(this.tsMenuSearch);
            this.myPanel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel7.Location = new System.Drawing.Point(292, 0);
            this.myPanel7.MouseDownImage = null;
            this.myPanel7.MouseEnterImage = null;
            this.myPanel7.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel7.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel7.Name = "myPanel7";
            this.myPanel7.Padding = new System.Windows.Forms.Padding(1, 1, 0, 1);
            this.myPanel7.Size = new System.Drawing.Size(449, 31);
            this.myPanel7.TabIndex = 19;
            this.myPanel7.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tsMenuSearch
            // 
            this.tsMenuSearch.BackColor = System.Drawing.Color.White;
            this.tsMenuSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsMenuSearch.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsMenuSearch.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMenuSearch.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuSearchText,
            this.toolStripSeparator4,
            this.mySearchText});
            this.tsMenuSearch.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.tsMenuSearch.Location = new System.Drawing.Point(1, 1);
            this.tsMenuSearch.Name = "tsMenuSearch";
            this.tsMenuSearch.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.tsMenuSearch.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsMenuSearch.Size = new System.Drawing.Size(448, 29);
            this.tsMenuSearch.TabIndex = 18;
            // 
            // tsMenuSearchText
            // 
            this.tsMenuSearchText.BackColor = System.Drawing.Color.Transparent;
            this.tsMenuSearchText.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tsMenuSearchText.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_NameQuery,
            this.menu_TitleQuery,
            this.menu_UpdateUserQuery});
            this.tsMenuSearchText.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.tsMenuSearchText.ForeColor = System.Drawing.Color.DarkGray;
            this.tsMenuSearchText.Image = Soldevex.Note.Properties.Resources.sort;
            this.tsMenuSearchText.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tsMenuSearchText.Margin = new System.Windows.Forms.Padding(1);
            this.tsMenuSearchText.Name = "tsMenuSearchText";
            this.tsMenuSearchText.Size = new System.Drawing.Size(116, 26);
            this.tsMenuSearchText.Tag = "162";
            this.tsMenuSearchText.Text = "按 名称 搜索";
            this.tsMenuSearchText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsMenuSearchText.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsMenuSearchText_DropDownItemClicked);
            // 
            // menu_NameQuery
            // 
            this.menu_NameQuery.Checked = true;
            this.menu_NameQuery.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menu_NameQuery.Name = "menu_NameQuery";
            this.menu_NameQuery.Size = new System.Drawing.Size(170, 24);
            this.menu_NameQuery.Tag = "162";
            this.menu_NameQuery.Text = "按 项目 搜索";
            // 
            // menu_TitleQuery
            // 
            this.menu_TitleQuery.Name = "menu_TitleQuery";
            this.menu_TitleQuery.Size = new System.Drawing.Size(170, 24);
            this.menu_TitleQuery.Tag = "164";
            this.menu_TitleQuery.Text = "按 任务 搜索";
            this.menu_TitleQuery.Visible = false;
            // 
            // menu_UpdateUserQuery
            // 
            this.menu_UpdateUserQuery.Name = "menu_UpdateUserQuery";
            this.menu_UpdateUserQuery.Size = new System.Drawing.Size(170, 24);
            this.menu_UpdateUserQuery.Tag = "161";
            this.menu_UpdateUserQuery.Text = "按 参与者 搜索";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.AutoSize = false;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 16);
            // 
            // mySearchText
            // 
            this.mySearchText.AutoSize = false;
            this.mySearchText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mySearchText.Name = "mySearchText";
            this.mySearchText.Size = new System.Drawing.Size(320, 16);
            this.mySearchText.Text = " ";
            this.mySearchText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mySearchText_KeyPress);
            // 
            // myPanel3
            // 
            this.myPanel3.AutoSize = true;
            this.myPanel3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(228)))), ((int)(((byte)(229)))));
            this.myPanel3.Controls.Add(this.menuStrip_TopMenu);
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel3.Location = new System.Drawing.Point(122, 0);
            this.myPanel3.MouseDownImage = null;
            this.myPanel3.MouseEnterImage = null;
            this.myPanel3.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel3.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Padding = new System.Windows.Forms.Padding(1, 1, 0, 1);
            this.myPanel3.Size = new System.Drawing.Size(170, 31);
            this.myPanel3.TabIndex = 35;
            this.myPanel3.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // menuStrip_TopMenu
            // 
            this.menuStrip_TopMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(228)))), ((int)(((byte)(229)))));
            this.menuStrip_TopMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menuStrip_TopMenu.GripMargin = new System.Windows.Forms.Padding(0);
            this.menuStrip_TopMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsm_CustToMan,
            this.Tsm_CustToTag,
            this.Tsm_CustToUpdatetime});
            this.menuStrip_TopMenu.Location = new System.Drawing.Point(1, 1);
            this.menuStrip_TopMenu.Name = "menuStrip_TopMenu";
            this.menuStrip_TopMenu.Padding = new System.Windows.Forms.Padding(0);
            this.menuStrip_TopMenu.Size = new System.Drawing.Size(169, 29);
            this.menuStrip_TopMenu.TabIndex = 3;
            this.menuStrip_TopMenu.Text = "menuStrip1";
            // 
            // Tsm_CustToMan
            // 
            this.Tsm_CustToMan.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(252)))));
            this.Tsm_CustToMan.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Tsm_CustToMan.Checked = true;
            this.Tsm_CustToMan.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Tsm_CustToMan.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmAll,
            this.tsmUncreate,
            this.tsmCreate,
            this.tsmFinish});
            this.Tsm_CustToMan.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.Tsm_CustToMan.Image = Soldevex.Note.Properties.Resources.tg;
            this.Tsm_CustToMan.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Tsm_CustToMan.Name = "Tsm_CustToMan";
            this.Tsm_CustToMan.Padding = new System.Windows.Forms.Padding(2);
            this.Tsm_CustToMan.ShowShortcutKeys = false;
            this.Tsm_CustToMan.Size = new System.Drawing.Size(85, 29);
            this.Tsm_CustToMan.Text = "全部项目";
            this.Tsm_CustToMan.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.Tsm_CustToMan.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.Tsm_CustToMan_DropDownItemClicked);
            this.Tsm_CustToMan.TextChanged += new System.EventHandler(this.Tsm_CustToMan_TextChanged);
            // 
            // tsmAll
            // 
            this.tsmAll.Name = "tsmAll";
            this.tsmAll.Size = new System.Drawing.Size(134, 24);
            this.tsmAll.Text = "全部项目";
            // 
            // tsmUncreate
            // 
            this.tsmUncreate.Name = "tsmUncreate";
            this.tsmUncreate.Size = new System.Drawing.Size(134, 24);
            this.tsmUncreate.Tag = "T1.item_warn = \'0\'";
            this.tsmUncreate.Text = "未立项";
            // 
            // tsmCreate
            // 
            this.tsmCreate.Name = "tsmCreate";
            this.tsmCreate.Size = new System.Drawing.Size(134, 24);
            this.tsmCreate.Tag = "T1.item_warn = \'1\'";
            this.tsmCreate.Text = "已立项";
            // 
            // tsmFinish
            // 
            this.tsmFinish.Name = "tsmFinish";
            this.tsmFinish.Size = new System.Drawing.Size(134, 24);
            this.tsmFinish.Tag = "T1.item_warn = \'2\'";
            this.tsmFinish.Text = "已完成";
            // 
            // Tsm_CustToTag
            // 
            this.Tsm_CustToTag.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(252)))));
            this.Tsm_CustToTag.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.Tsm_CustToTag.Image = Soldevex.Note.Properties.Resources.tg;
            this.Tsm_CustToTag.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Tsm_CustToTag.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Tsm_CustToTag.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.Tsm_CustToTag.Name = "Tsm_CustToTag";
            this.Tsm_CustToTag.Padding = new System.Windows.Forms.Padding(1);
            this.Tsm_CustToTag.Size = new System.Drawing.Size(55, 29);
            this.Tsm_CustToTag.Text = "标签";
            this.Tsm_CustToTag.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.Tsm_CustToTag.Visible = false;
            this.Tsm_CustToTag.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.Tsm_CustToTag_DropDownItemClicked);
            this.Tsm_CustToTag.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Tsm_CustToTag_MouseDown);
            // 
            // Tsm_CustToUpdatetime
            // 
            this.Tsm_CustToUpdatetime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(252)))));
            this.Tsm_CustToUpdatetime.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tm01,
            this.tm02});
            this.Tsm_CustToUpdatetime.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.Tsm_CustToUpdatetime.Image = Soldevex.Note.Properties.Resources.tg;
            this.Tsm_CustToUpdatetime.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Tsm_CustToUpdatetime.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Tsm_CustToUpdatetime.Margin = new System.Windows.Forms.Padding(1, 0, -2, 0);
            this.Tsm_CustToUpdatetime.Name = "Tsm_CustToUpdatetime";
            this.Tsm_CustToUpdatetime.Padding = new System.Windows.Forms.Padding(1);
            this.Tsm_CustToUpdatetime.Size = new System.Drawing.Size(83, 29);
            this.Tsm_CustToUpdatetime.Tag = "item_lastdate";
            this.Tsm_CustToUpdatetime.Text = "更新日期";
            this.Tsm_CustToUpdatetime.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.Tsm_CustToUpdatetime.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.Tsm_CustToUpdatetime_DropDownItemClicked);
            // 
            // tm01
            // 
            this.tm01.Name = "tm01";
            this.tm01.Size = new System.Drawing.Size(134, 24);
            this.tm01.Tag = "item_lastdate";
            this.tm01.Text = "更新日期";
            // 
            // tm02
            // 
            this.tm02.Name = "tm02";
            this.tm02.Size = new System.Drawing.Size(134, 24);
            this.tm02.Tag = "item_firstdate";
            this.tm02.Text = "创建日期";
            // 
            // myPanel2
            // 
            this.myPanel2.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel2.Location = new System.Drawing.Point(112, 0);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel2.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(10, 31);
            this.myPanel2.TabIndex = 36;
            this.myPanel2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel4
            // 
            this.myPanel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(69)))));
            this.myPanel4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(69)))));
            this.myPanel4.Controls.Add(this.myButton1);
            this.myPanel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.myPanel4.Location = new System.Drawing.Point(12, 0);
            this.myPanel4.MouseDownImage = null;
            this.myPanel4.MouseEnterImage = null;
            this.myPanel4.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel4.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel4.Size = new System.Drawing.Size(100, 31);
            this.myPanel4.TabIndex = 37;
            this.myPanel4.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myButton1
            // 
            this.myButton1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(69)))));
            this.myButton1.CanReadOnly = true;
            this.myButton1.Dock = System.Windows.Forms.DockStyle.Left;
            this.myButton1.FlatAppearance.BorderSize = 0;
            this.myButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButton1.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myButton1.ForeColor = System.Drawing.Color.White;
            this.myButton1.Image = Soldevex.Note.Properties.Resources.xiangmu_06;
            this.myButton1.Location = new System.Drawing.Point(1, 1);
            this.myButton1.MouseDownImage = null;
            this.myButton1.MouseEnterImage = null;
            this.myButton1.Name = "myButton1";
            this.myButton1.Selected = false;
            this.myButton1.Size = new System.Drawing.Size(100, 29);
            this.myButton1.TabIndex = 1;
            this.myButton1.Text = " 新建项目";
            this.myButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.myButton1.TransparentColor = System.Drawing.Color.Transparent;
            this.myButton1.UseVisualStyleBackColor = false;
            this.myButton1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Tms_Project_MouseUp);
            // 
            // MplLeft
            // 
            this.MplLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(58)))), ((int)(((byte)(58)))));
            this.MplLeft.BorderColor = System.Drawing.Color.Transparent;
            this.MplLeft.Controls.Add(this.myPanel5);
            this.MplLeft.Controls.Add(this.MplRoot);
            this.MplLeft.Controls.Add(this.MplRecycle);
            this.MplLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.MplLeft.Location = new System.Drawing.Point(0, 0);
            this.MplLeft.MouseDownImage = null;
            this.MplLeft.MouseEnterImage = null;
            this.MplLeft.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.MplLeft.MouseOnColor = System.Drawing.Color.Transparent;
            this.MplLeft.Name = "MplLeft";
            this.MplLeft.Size = new System.Drawing.Size(220, 596);
            this.MplLeft.TabIndex = 0;
            this.MplLeft.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel5
            // 
            this.myPanel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(46)))), ((int)(((byte)(46)))));
            this.myPanel5.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel5.Location = new System.Drawing.Point(0, 0);
            this.myPanel5.MouseDownImage = null;
            this.myPanel5.MouseEnterImage = null;
            this.myPanel5.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel5.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel5.Name = "myPanel5";
            this.myPanel5.Size = new System.Drawing.Size(220, 2);
            this.myPanel5.TabIndex = 31;
            this.myPanel5.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // MplRoot
            // 
            this.MplRoot.BackColor = System.Drawing.Color.Transparent;
            this.MplRoot.BorderColor = System.Drawing.Color.DimGray;
            this.MplRoot.Controls.Add(this.scrRoot);
            this.MplRoot.Controls.Add(this.mtvRoot);
            this.MplRoot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MplRoot.Location = new System.Drawing.Point(0, 0);
            this.MplRoot.MouseDownImage = null;
            this.MplRoot.MouseEnterImage = null;
            this.MplRoot.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.MplRoot.MouseOnColor = System.Drawing.Color.Transparent;
            this.MplRoot.Name = "MplRoot";
            this.MplRoot.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.MplRoot.Size = new System.Drawing.Size(220, 554);
            this.MplRoot.TabIndex = 4;
            this.MplRoot.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // scrRoot
            // 
            this.scrRoot.BackColor = System.Drawing.Color.Transparent;
            this.scrRoot.BindControl = null;
            this.scrRoot.ChannelColor = System.Drawing.Color.Transparent;
            this.scrRoot.Dock = System.Windows.Forms.DockStyle.Right;
            this.scrRoot.Location = new System.Drawing.Point(212, 0);
            this.scrRoot.MinimumSize = new System.Drawing.Size(8, 15);
            this.scrRoot.Name = "scrRoot";
            this.scrRoot.Size = new System.Drawing.Size(8, 553);
            this.scrRoot.TabIndex = 2;
            this.scrRoot.ThumbColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.scrRoot.Value = 0;
            // 
            // mtvRoot
            // 
            this.mtvRoot.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(58)))), ((int)(((byte)(58)))));
            this.mtvRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mtvRoot.BottomLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(237)))), ((int)(((byte)(252)))));
            this.mtvRoot.ContextMenuStrip = this.cmsNote;
            this.mtvRoot.Dock = System.Windows.Forms.DockStyle.Left;
            this.mtvRoot.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
            this.mtvRoot.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.mtvRoot.ForeColor = System.Drawing.Color.White;
            this.mtvRoot.FullRowSelect = true;
            this.mtvRoot.HideSelection = false;
            this.mtvRoot.HorizontalScrollVisible = false;
            this.mtvRoot.HotTracking = true;
            this.mtvRoot.IsCustomDraw = false;
            this.mtvRoot.ItemHeight = 40;
            this.mtvRoot.Location = new System.Drawing.Point(0, 0);
            this.mtvRoot.MainImage = Soldevex.Note.Properties.Resources.project03;
            this.mtvRoot.MinusImage = Soldevex.Note.Properties.Resources.tgd;
            this.mtvRoot.MouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(69)))), ((int)(((byte)(69)))));
            this.mtvRoot.Name = "mtvRoot";
            this.mtvRoot.PlusImage = Soldevex.Note.Properties.Resources.tgr;
            this.mtvRoot.SelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.mtvRoot.ShowBottomLine = false;
            this.mtvRoot.ShowLines = false;
            this.mtvRoot.ShowPlusMinus = false;
            this.mtvRoot.ShowRootLines = false;
            this.mtvRoot.Size = new System.Drawing.Size(284, 553);
            this.mtvRoot.TabIndex = 0;
            this.mtvRoot.useMode = Soldevex.Win.TreeViewEx.UseMode.WebMode;
            this.mtvRoot.VerticalScrollVisible = false;
            this.mtvRoot.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.mtvRoot_AfterLabelEdit);
            this.mtvRoot.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.mtvRoot_NodeMouseClick);
            // 
            // cmsNote
            // 
            this.cmsNote.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsNoteNew,
            this.cmsNote01,
            this.cmsNoteDel,
            this.cmsNoteMove,
            this.cmsNoteRefresh,
            this.cmsNote02,
            this.tsmRename,
            this.cmsNoteProperty});
            this.cmsNote.Name = "cmsMailBox";
            this.cmsNote.Size = new System.Drawing.Size(149, 148);
            this.cmsNote.Opening += new System.ComponentModel.CancelEventHandler(this.cmsNote_Opening);
            // 
            // cmsNoteNew
            // 
            this.cmsNoteNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmsNoteNew.Image = Soldevex.Note.Properties.Resources.Hao066;
            this.cmsNoteNew.Name = "cmsNoteNew";
            this.cmsNoteNew.Size = new System.Drawing.Size(148, 22);
            this.cmsNoteNew.Tag = "C1";
            this.cmsNoteNew.Text = "创建目录(&N)";
            this.cmsNoteNew.Click += new System.EventHandler(this.cmsNoteNew_Click);
            // 
            // cmsNote01
            // 
            this.cmsNote01.Name = "cmsNote01";
            this.cmsNote01.Size = new System.Drawing.Size(145, 6);
            // 
            // cmsNoteDel
            // 
            this.cmsNoteDel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmsNoteDel.Image = Soldevex.Note.Properties.Resources._990220;
            this.cmsNoteDel.Name = "cmsNoteDel";
            this.cmsNoteDel.Size = new System.Drawing.Size(148, 22);
            this.cmsNoteDel.Text = "删除(&D)";
            this.cmsNoteDel.Click += new System.EventHandler(this.cmsNoteDel_Click);
            // 
            // cmsNoteMove
            // 
            this.cmsNoteMove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmsNoteMove.Image = Soldevex.Note.Properties.Resources.Hao065;
            this.cmsNoteMove.Name = "cmsNoteMove";
            this.cmsNoteMove.Size = new System.Drawing.Size(148, 22);
            this.cmsNoteMove.Text = "移至目录(&T)...";
            this.cmsNoteMove.Click += new System.EventHandler(this.cmsNoteMove_Click);
            // 
            // cmsNoteRefresh
            // 
            this.cmsNoteRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmsNoteRefresh.Image = Soldevex.Note.Properties.Resources._990221;
            this.cmsNoteRefresh.Name = "cmsNoteRefresh";
            this.cmsNoteRefresh.Size = new System.Drawing.Size(148, 22);
            this.cmsNoteRefresh.Text = "刷新(&R)";
            this.cmsNoteRefresh.Click += new System.EventHandler(this.cmsNoteRefresh_Click);
            // 
            // cmsNote02
            // 
            this.cmsNote02.Name = "cmsNote02";
            this.cmsNote02.Size = new System.Drawing.Size(145, 6);
            this.cmsNote02.Visible = false;
            // 
            // tsmRename
            // 
            this.tsmRename.Name = "tsmRename";
            this.tsmRename.Size = new System.Drawing.Size(148, 22);
            this.tsmRename.Text = "重命名";
            this.tsmRename.Click += new System.EventHandler(this.tsmRename_Click);
            // 
            // cmsNoteProperty
            // 
            this.cmsNoteProperty.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmsNoteProperty.Image = Soldevex.Note.Properties.Resources._990222;
            this.cmsNoteProperty.Name = "cmsNoteProperty";
            this.cmsNoteProperty.Size = new System.Drawing.Size(148, 22);
            this.cmsNoteProperty.Text = "属性(&P)";
            this.cmsNoteProperty.Click += new System.EventHandler(this.cmsNoteProperty_Click);
            // 
            // MplRecycle
            // 
            this.MplRecycle.BackColor = System.Drawing.Color.Transparent;
            this.MplRecycle.BorderColor = System.Drawing.Color.White;
            this.MplRecycle.Controls.Add(this.myLabel1);
            this.MplRecycle.Controls.Add(this.mypict_DeleteBase);
            this.MplRecycle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MplRecycle.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.MplRecycle.Location = new System.Drawing.Point(0, 554);
            this.MplRecycle.MouseDownImage = null;
            this.MplRecycle.MouseEnterImage = null;
            this.MplRecycle.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.MplRecycle.MouseOnColor = System.Drawing.Color.Transparent;
            this.MplRecycle.Name = "MplRecycle";
            this.MplRecycle.Size = new System.Drawing.Size(220, 42);
            this.MplRecycle.TabIndex = 0;
            this.MplRecycle.TransparentColor = System.Drawing.Color.Transparent;
            this.MplRecycle.Click += new System.EventHandler(this.myLabel1_Click);
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myLabel1.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLabel1.ForeColor = System.Drawing.Color.White;
            this.myLabel1.Location = new System.Drawing.Point(39, 16);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(49, 14);
            this.myLabel1.TabIndex = 30;
            this.myLabel1.Text = "回收站";
            this.myLabel1.Click += new System.EventHandler(this.myLabel1_Click);
            // 
            // mypict_DeleteBase
            // 
            this.mypict_DeleteBase.BackColor = System.Drawing.Color.Transparent;
            this.mypict_DeleteBase.BackgroundImage = Soldevex.Note.Properties.Resources.recly;
            this.mypict_DeleteBase.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.mypict_DeleteBase.CanReadOnly = true;
            this.mypict_DeleteBase.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mypict_DeleteBase.FilePath = null;
            this.mypict_DeleteBase.Location = new System.Drawing.Point(9, 9);
            this.mypict_DeleteBase.MouseDownImage = null;
            this.mypict_DeleteBase.MouseEnterImage = null;
            this.mypict_DeleteBase.Name = "mypict_DeleteBase";
            this.mypict_DeleteBase.Size = new System.Drawing.Size(28, 25);
            this.mypict_DeleteBase.TabIndex = 29;
            this.mypict_DeleteBase.TabStop = false;
            this.mypict_DeleteBase.ThumbFilePath = null;
            this.mypict_DeleteBase.TransparentColor = System.Drawing.Color.Transparent;
            this.mypict_DeleteBase.Click += new System.EventHandler(this.myLabel1_Click);
            // 
            // Bgw
            // 
            this.Bgw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.Bgw_DoWork);
            this.Bgw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.Bgw_RunWorkerCompleted);
            // 
            // bgwSave
            // 
            this.bgwSave.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwSave_DoWork);
            // 
            // timer1
            // 
            this.timer1.Interval = 2000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // bgwBook
            // 
            this.bgwBook.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwBook_DoWork);
            // 
            // PageProject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.MplBorder);
            this.Name = "PageProject";
            this.Size = new System.Drawing.Size(1418, 596);
            this.Load += new System.EventHandler(this.PageProject_Load);
            this.MplBorder.ResumeLayout(false);
            this.MplCenter.ResumeLayout(false);
            this.MplItem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.cmsProject.ResumeLayout(false);
            this.MplPage.ResumeLayout(false);
            this.MplHead.ResumeLayout(false);
            this.MplHead.PerformLayout();
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.myPanel8.ResumeLayout(false);
            this.myPanel7.ResumeLayout(false);
            this.myPanel7.PerformLayout();
            this.tsMenuSearch.ResumeLayout(false);
            this.tsMenuSearch.PerformLayout();
            this.myPanel3.ResumeLayout(false);
            this.myPanel3.PerformLayout();
            this.menuStrip_TopMenu.ResumeLayout(false);
            this.menuStrip_TopMenu.PerformLayout();
            this.myPanel4.ResumeLayout(false);
            this.MplLeft.ResumeLayout(false);
            this.MplRoot.ResumeLayout(false);
            this.cmsNote.ResumeLayout(false);
            this.MplRecycle.ResumeLayout(false);
            this.MplRecycle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mypict_DeleteBase)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
