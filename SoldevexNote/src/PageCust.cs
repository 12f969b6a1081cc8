/*
 * Shows the B2 customer list: a directory tree on the left, built from WinSrv.ItemListGet, and a
 * grid filled page by page from WinSrv.ItemSubDetailGet. SearchInf builds the grid query from
 * several inputs: the selected tree node, the user and tag menu tags, the search text and an
 * optional saved FormQuery plan. OpenItemDetail then runs that query on a BackgroundWorker.
 * BW_RunWorkerCompleted merges each page into DsGrid and moves the FirstDate/LastDate window, so a
 * later SearchInf(false) continues where the last page ended. ReTime should run before a fresh
 * SearchInf(true), because it resets the window that paging then narrows and widens.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Soldevex.Win;
using Soldevex.Common;
using System.Web.Services.Description;


namespace Soldevex.Note
{
    public partial class PageCust : MyControl
    {
        /// <summary>
        /// Some fields are declared here but never read below. The ones that drive the query and
        /// paging are commented individually.
        /// </summary>
        private string strCustModile;
        private int Cdex;
        string strUserQueryWhere = string.Empty;
        Dictionary<string, string> CustHeadTextList = new Dictionary<string, string>();
        List<string> CustHeadNameList = new List<string>();
        string strGoToTimeWhere = string.Empty;
        private bool IsOpen;
        private FormPlan fpn;
        private string FirstDate;
        private string LastDate;
        private FormSetType2 formSetType;
        private string PathId = "";
        private string TagId = "";
        private int KeyTime = 2;
        private bool IsReload = true;
        private DateTime dt01 = DateTime.Now;
        private DateTime dt02 = DateTime.Now;
        /// <summary>
        /// Shared query-plan form. Its strWhere, searchUser, searchTag, searPath and strName are
        /// copied into this page after each plan is applied. EditPlan replaces this instance.
        /// </summary>
        private FormQuery fqy = new FormQuery("", "B2");
        private string _LastSelectionItemID = "";
        /// <summary>
        /// Upper clamp for the date window. Despite its name, LastDate is capped at this far-future
        /// value, and it is the LastDate used when every row is wanted.
        /// </summary>
        private string StarDate = "2099-01-01 00:00:00";
        /// <summary>
        /// Lower clamp for the date window. FirstDate is never allowed below this value, and it
        /// becomes the FirstDate once paging switches to loading everything that remains.
        /// </summary>
        private string EndDate = "1900-01-01 00:00:00";
        /// <summary>
        /// Paging state with three values. 加载更多 means the last page was full, 加载全部 means the next
        /// query spans the remaining range, and an empty string means nothing more is left.
        /// </summary>
        private string strQuery = "加载更多";
        /// <summary>
        /// Extra condition appended to searchWhere with "and". A reset sets it to empty, which adds
        /// nothing.
        /// </summary>
        private string strIdSql = "";
        private string strEndAppid = "";
        private string searchNote = "";
        private string searchTag = "";
        private string searchSort = "";
        private string searchType = "";
        private string searchText = "";
        private string searchWhere = "";
        /// <summary>
        /// Where clause of the active query plan. It is only applied while tsbPlan is visible.
        /// </summary>
        private string strPlan = "";
        /// <summary>
        /// True sorts newest first (DESC). The paging window then moves backwards in time. False
        /// sorts ascending, and the window moves forwards.
        /// </summary>
        private bool SortStyle = true;

        private IContainer components;
        private ContextMenuStrip cms_LeftDirectoryMenu;
        private ToolStripSeparator cmsNote02;
        private ToolStripMenuItem cmsNoteDel;
        private ToolStripMenuItem cmsNoteRefresh;
        private ToolStripMenuItem CustProperty;
        private ToolStripSeparator cmsNote01;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem cmsNoteMove;
        private MyPageBox pageBoxItem;
        private MyPanel panelPage;
        private MyPanel pBody;
        private MyPanel pBodyRight;
        private MyDataGridViewImageColumn myDataGridViewImageColumn1;
        private ToolStripMenuItem cmsNoteNew;
        private MyDataGridViewImageColumn myDataGridViewImageColumn2;
        private MyDataGridViewImageColumn myDataGridViewImageColumn3;
        private MyDataGridViewImageColumn myDataGridViewImageColumn4;
        private Panel myPanelLine;
        private MyPanel pBodyLeft;
        private ToolStripMenuItem cmsNoteOq100;
        private ToolStripSeparator cmsNote03;
        private ToolStripMenuItem smsSendMsg;
        private ContextMenuStrip cms_listRightkeyMenu;
        private ToolStripMenuItem cmsCustOpen;
        private ToolStripMenuItem cmsCustDel;
        private ToolStripMenuItem cmsCustMove;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem cmsCustMail;
        private ToolStripMenuItem cmsCustSms;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem cmsCustOwn;
        private ToolStripMenuItem cmsCustShow;
        private MyPanel myPanel5;
        private MyPanel mypan_TopWhereBox;
        private MyPanel myPanel11;
        private MyPictureBox mypict_DeleteBase;
        private ToolStripMenuItem Tms_InputCust;
        private ToolStripMenuItem Tms_OutputCust;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem tsm03;
        private ToolStripMenuItem Tsmi02;
        private ToolStripMenuItem Tsmi03;
        private ToolStripMenuItem Tsmi04;
        private ToolStripDropDownButton tsmType;
        private ToolStripMenuItem menu_NameQuery;
        private ToolStripMenuItem menu_TitleQuery;
        private ToolStripMenuItem menu_AllContentQuery;
        private ToolStripMenuItem menu_UpdateUserQuery;
        private MyPanel myPanel2;
        private MyPanel myPanel3;
        private ToolStrip tsMenuSearch;
        private MenuStrip menuStrip_TopMenu;
        private MenuStrip miniToolStrip;
        public DataGridView dgvData;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripTextBox mySearchText;
        private MyPanel myPanel1;
        private MyPanel myPanel4;
        private MyButton Tms_AddCust;
        private MyPanel myPanel8;
        private MyButton mySearchButton;
        private MyPanel myPanel7;
        private MyPanel myPanel6;
        private Button button1;
        private MyLabel myLabel2;
        private ToolStripMenuItem TsmTime;
        private MyPanel myPanel9;
        private Button btnPlan;
        private MyPanel myPanel10;
        private Button btnList;
        private ToolStripLabel tsbPlan;
        private Timer timer1;
        private MyPanel mplRoot;
        private MyVScrollBar scrRoot;
        private TreeViewEx mtvRoot;
        private ToolStripMenuItem tsmSort01;
        private ToolStripMenuItem tsmSort02;
        private Timer timer2;
        private MyLabel myLabel1;
        private MyPanel myPanel12;
        private ToolStripMenuItem tsmSctAll;
        private MyPanel mypan_TableUserCtrlBox;
        private MyPanel myPanel13;
        private ToolStripMenuItem tsmRename;
        private BackgroundWorker bgwBook;
        private MyPanel myPanel14;
        private Label label2;
        private Label label1;
        private DataGridViewTextBoxColumn item_id;
        private DataGridViewTextBoxColumn item_tag;
        private DataGridViewTextBoxColumn item_parent;
        private DataGridViewTextBoxColumn item_warn;
        private DataGridViewTextBoxColumn item_note;
        private DataGridViewTextBoxColumn item_notebbs;
        private DataGridViewTextBoxColumn strSlct;
        private MyPanel myPanel15;
        private Button button2;
        private MyPanel myPanel16;
        private Button button3;

        #region "构造函数"
        /// <summary>
        /// Both menu tags start as empty strings. SearchInf calls Tag.ToString() on them, and an
        /// empty tag means no user or tag filter.
        /// </summary>
        public PageCust()
        {
            InitializeComponent();
            Tsmi02.Tag = Tsmi03.Tag = "";
        }
        #endregion
        #region 页面装载

        /// <summary>
        /// Load order matters. RefreshTreeTag fills fqy.dsComp first, then RefreshTreeNote fills
        /// fqy.DsPath and runs the first search. The tree's own scrollbar is hidden because scrRoot
        /// is bound to it and scrolls it instead.
        /// </summary>
        private void PageBus_Load(object sender, EventArgs e)
        {
            fqy.AppShareForm = this;
            fqy.Submited += new EventHandler(fqy_Submited);
            myPanel2.Visible = WinSrv.SessionAdmin;
            pageBoxItem.myGoto.Visible = false;
            pageBoxItem.lPage.Left = (pageBoxItem.Width - pageBoxItem.lPage.Width) / 2;
            dgvData.AutoGenerateColumns = false;
            RefreshTreeTag();
            RefreshTreeNote();
            Win32API.ShowScrollBar(mtvRoot.Handle, 0, false);
           
            try
            {
                // The customer and contact name types are fetched once and kept on WinSrv. Both
                // are read from row 0 of aop_type1 for the B22 default type, so later loads skip
                // this call.
                if (WinSrv.CustNameType == "")
                {
                    WinSrv.CustNameType = WinSrv.ItemDataGet("aop_type1", WinSrv.ItemTypeDefault("B22")).Tables["aop_type1"].Rows[0]["type1_dup"].ToString();
                    WinSrv.ManNameType = WinSrv.ItemDataGet("aop_type1", WinSrv.ItemTypeDefault("B22")).Tables["aop_type1"].Rows[0]["type1_dupman"].ToString();
                }

            }
            catch (System.Net.WebException aex)
            {
                MessageBoxShow(aex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", aex);
            }
            catch (System.Exception ex)
            {
                MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }

        #endregion

        #region "控制逻辑"
        DataSet dataSet = new DataSet();
        /// <summary>
        /// Stores the B2 tag set in dataSet and hands it to fqy. EditPlan reuses this same dataSet
        /// for the new FormQuery it creates.
        /// </summary>
        void RefreshTreeTag()
        {
            try
            {
                dataSet = WinSrv.ItemTagGet("B2");
                fqy.dsComp = dataSet;

            }
            catch (System.Net.WebException aex)
            {
                MessageBoxShow(aex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", aex);
            }
            catch (System.Exception ex)
            {
                MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }

        /// <summary>
        /// Resets the paging window to run from the start of the day one month ago through the end
        /// of today. The outer clamps are restored and the time filter menu is cleared.
        /// </summary>
        void ReTime()
        {
            this.LastDate = DateTime.Now.ToString("yyyy-MM-dd ") + "23:59:59";
            this.FirstDate = DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd ") + "00:00:00";
            this.StarDate = "2099-01-01 00:00:00";
            this.EndDate = "1900-01-01 00:00:00";
            TsmTime.Text = "";
            TsmTime.Tag = null;
        }

        #region 查询方案

        /// <summary>
        /// Called when the plan form is submitted. The wait bar opened by EditPlan is closed here
        /// whether or not the form was confirmed.
        /// </summary>
        void fqy_Submited(object sender, EventArgs e)
        {
            ((MyForm)ParentForm).CloseWaitBar();
            if (fqy.FormReasult)
            {
                ReTime();
                strPlan = fqy.strWhere;
                //用户！
                string searchUser = fqy.searchUser;
                if (searchUser != "")
                {
                    // searchUser has the form "display text;tag". The part after the semicolon is
                    // later placed inside the SQL IN list, so it is expected to be a
                    // comma-separated list of user ids.
                    Tsmi02.Text = searchUser.Split(';')[0];
                    Tsmi02.Tag = searchUser.Split(';')[1];
                }
                //标签
                string searchTag = fqy.searchTag;
                if (searchTag.Trim() != "")
                {
                    Tsmi03.Text = searchTag.Split(';')[0].ToString();
                    Tsmi03.Tag = searchTag.Split(';')[1].ToString();
                    // TagId only changes when the plan has a tag. With no tag, the previous TagId
                    // is kept. SearchPlan below clears it instead.
                    TagId = searchTag.Split(';')[1].ToString();
                }
                PathId = fqy.searPath;
                tsbPlan.Text = fqy.strName;
                mySearchText.Text = "";
                tsbPlan.Visible = true;
                SearchInf(true);
            }
        }

        #region 接口
        /// <summary>
        /// Dispatches commands from the host form by name. EventName carries a sub-code: 24 opens
        /// the B2 destroy dialog and 25 deletes the selected customers. Plan commands load, edit or
        /// apply a FormQuery.
        /// </summary>
        public override void AppCallForm(string callMethod, object callState)
        {
            if (callMethod == "EventName")
            {
                string strName = callState.ToString();
                if (strName == "24")
                {
                    FormDestroy fd = new FormDestroy("B2");
                    fd.ShowDialog(this);

                }
                if (strName == "25")
                {
                    try
                    {
                        string msSp = "";
                        string no = "";
                        // First pass: collect the names of selected rows for which ItemRight(id,
                        // "6") returns false. Rows where it returns true are skipped. Any
                        // collected name stops the whole delete.
                        foreach (DataGridViewRow dr in dgvData.SelectedRows)
                        {
                            string itemId = dr.Cells["item_id"].Value.ToString();
                            if (WinSrv.ItemRight(itemId, "6"))
                            {
                                continue;
                            }
                            no = no + msSp + dr.Cells["item_name"].Value.ToString();
                            msSp = ",";
                        }
                        if (no.Trim() == "")
                        {
                            if (NotifyBoxShow("", "确定删除选定的客户?", true) == DialogResult.OK)
                            {
                                // Each selected row is deleted on the server and then removed from
                                // the grid, one at a time.
                                foreach (DataGridViewRow dr in dgvData.SelectedRows)
                                {                                    
                                    string itemId = dr.Cells["item_id"].Value.ToString();
                                    WinSrv.ItemDelete(itemId);
                                    dgvData.Rows.Remove(dr);
                                }
                                try
                                {
                                    // After deleting, reopen a remaining item. The first
                                    // still-selected row is used; otherwise the last row is
                                    // selected and opened. An empty grid opens "", which clears
                                    // the body. Failures in this step are ignored.
                                    if (dgvData.Rows.Count > 0)
                                    {
                                        string strGuid = string.Empty;
                                        if (dgvData.SelectedRows.Count > 0)
                                        {
                                            strGuid = dgvData.SelectedRows[0].Cells["item_id"].Value.ToString();
                                        }
                                        else
                                        {
                                            dgvData.Rows[dgvData.Rows.Count - 1].Selected = true;
                                            strGuid = dgvData.SelectedRows[0].Cells["item_id"].Value.ToString();
                                        }
                                        OpenItemBody(strGuid);
                                    }
                                    else
                                    {
                                        OpenItemBody("");
                                    }
                                }
                                catch { }
                            }
                        }
                        else
                        {
                            NotifyBoxShow("删除用户", no + "无权限删除！", false);
                            return;
                        }

                    }
                    catch (System.Net.WebException aex)
                    {
                        MessageBoxShow(aex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", aex);
                    }
                    catch (System.Exception ex)
                    {
                        MessageBoxShow(ex.Message, ex.ToString(), false);
                    }
                }
            }
            if (callMethod == "EventTag")
            {

            }
            if (callMethod == "EventCust")
            {

            }
            if (callMethod == "SearchPlan")
            {
                string strId = callState.ToString();
                // ReLoad fetches the plan by id, and CreatSql must run after it so that strWhere
                // reflects that plan before it is copied into strPlan.
                fqy.ReLoad(strId);
                fqy.CreatSql();
                mySearchText.Text = "";
                ReTime();
                strPlan = fqy.strWhere;
                //用户！
                string searchUser = fqy.searchUser;
                if (searchUser != "")
                {
                    Tsmi02.Text = searchUser.Split(';')[0];
                    Tsmi02.Tag = searchUser.Split(';')[1];
                }
                //标签
                string searchTag = fqy.searchTag;
                if (searchTag.Trim() != "")
                {
                    Tsmi03.Text = searchTag.Split(';')[0].ToString();
                    Tsmi03.Tag = searchTag.Split(';')[1].ToString();
                }
                // Unlike fqy_Submited, an empty plan tag clears TagId here. A leftover tag
                // therefore does not persist when applying a plan without one.
                TagId = searchTag == "" ? "" : searchTag.Split(';')[1].ToString();
                PathId = fqy.searPath;
                tsbPlan.Text = fqy.strName;
                mySearchText.Text = "";
                tsbPlan.Visible = true;
                SearchInf(true);
            }
            if (callMethod == "EditPlan")
            {
                try
                {
                    string strId = callState.ToString();
                    // A new FormQuery instance needs its own Submited handler and datasets. The
                    // wait bar opened here is closed by fqy_Submited.
                    fqy = new FormQuery(strId, "B2");
                    fqy.Submited += new EventHandler(fqy_Submited);
                    fqy.DsPath = DirectoryDataSet;
                    fqy.dsComp = dataSet;
                    fqy.ReLoad(strId);
                    ((MyForm)base.ParentForm).OpenWaitBar("", 0);
                    fqy.Show(this);
                }
                catch (Exception ex)
                {
                    MessageBoxShow(ex.Message);
                }
            }
            if (callMethod == "DelPlan")
            {
                
            }
            if (callMethod == "CloseForm")
            {
                // Reopens the item that was last selected when a child form closes.
                this.OpenItemBody(_LastSelectionItemID);
            }
        }

        #endregion

        DataSet DirectoryDataSet;
        private MyTableUserControl _tabUserControl;

        /// <summary>
        /// Rebuilds the directory tree. Rows with an empty item_parent become roots, and creatNode
        /// attaches their descendants. Each node's Tag holds its DataRow, which SearchInf reads for
        /// item_id. The first root is selected, then a fresh search runs.
        /// </summary>
        private void RefreshTreeNote()
        {
            mtvRoot.Nodes.Clear();
            DirectoryDataSet = WinSrv.ItemListGet("B2");
            fqy.DsPath = DirectoryDataSet;
            ImageList imageList = ResSrv.AppImageList;
            DataRow[] drs = DirectoryDataSet.Tables[0].Select("item_parent=''");
            if (drs.Length > 0)
            {
                for (int i = 0; i < drs.Length; i++)
                {
                    TreeNode tn = new TreeNode();
                    tn.Text = drs[i]["item_name"].ToString();
                    tn.Tag = drs[i];
                    mtvRoot.Nodes.Add(tn);
                    creatNode(tn, DirectoryDataSet.Tables[0]);
                }
                mtvRoot.TopNode.Expand();
                mtvRoot.SelectedNode = mtvRoot.Nodes[0];
            }
            scrRoot.BindControl = mtvRoot;
            scrRoot.UpdateScrollbar();
            if (mtvRoot.Nodes.Count > 0) mtvRoot.SelectedNode = mtvRoot.Nodes[0];
            mySearchText.Text = "";
            ReTime();
            SearchInf(true);
        }

        /// <summary>
        /// Recursively adds the child rows whose item_parent equals this node's item_id. A row is
        /// attached under every node it points to, and the recursion stops at rows with no
        /// children.
        /// </summary>
        private void creatNode(TreeNode td, DataTable dt)
        {
            DataRow[] drs = dt.Select("item_parent='" + ((DataRow)td.Tag)["item_id"].ToString() + "'");
            if (drs.Length > 0)
            {
                for (int i = 0; i < drs.Length; i++)
                {
                    TreeNode tn = new TreeNode();
                    tn.Text = drs[i]["item_name"].ToString();
                    tn.Tag = drs[i];
                    td.Nodes.Add(tn);
                    creatNode(tn, dt);
                }
            }
        }
        #endregion
        #endregion
        /// <summary>
        /// Builds the grid query and starts it. With reduction true, all paging state is reset and
        /// DsGrid is cleared, so the next result replaces the grid instead of merging. With false,
        /// the current window continues from the last page.
        /// </summary>
        private void SearchInf(bool reduction)
        {
            try
            {
                if (reduction)
                {
                    this.strEndAppid = "";
                    this.strIdSql = "";
                    this.DsGrid = null;
                    this._LastSelectionItemID = "";
                    this.strQuery = "加载更多";
                }
                searchSort = Tsmi04.Tag.ToString();
                // The sort column follows IsCreatDate: item_firstdate when true, item_lastdate
                // otherwise. The value read from Tsmi04.Tag just above is always overwritten.
                if (IsCreatDate)
                {
                    searchSort = "item_firstdate";
                }
                else
                {
                    searchSort = "item_lastdate";
                }
                searchTag = Tsmi03.Tag.ToString();
                TreeNode td = mtvRoot.SelectedNode;
                searchNote = td == null ? "" : ((DataRow)(td.Tag))["item_id"].ToString();
                searchType = tsmType.Tag.ToString();
                // A tag filter switches to a single query over the whole range: FirstDate becomes
                // the low clamp, LastDate the high clamp, and strQuery is set to 加载全部.
                if (searchTag != "")
                {
                    strQuery = "加载全部";
                    FirstDate = this.EndDate;
                    LastDate = this.StarDate;
                }
                searchText = mySearchText.Text.Trim();
                searchWhere = "1=1";

                // The user filter keeps only items with an aop_itemowns row whose user is in the
                // list from Tsmi02.Tag.
                searchWhere += Tsmi02.Tag.ToString() == "" ? "" : "and (EXISTS (SELECT itemowns_id FROM aop_itemowns WHERE itemowns_item = T1.item_id AND itemowns_user in  ( " + Tsmi02.Tag.ToString() + ")))";
                // While a plan is active, its where clause is appended. Its tag and path also
                // replace the tag menu and the tree selection as filters.
                if (tsbPlan.Visible)
                {
                    if (strPlan != "") searchWhere += (searchWhere.Trim() == "" ? "" : " AND ") + strPlan;

                    searchTag = TagId;
                    searchNote = PathId;
                }
                // Sorting uses the date as CONVERT style 121 text (yyyy-mm-dd hh:mi:ss.mmm), with
                // item_id as a tiebreak in the same direction. Rows that share a timestamp
                // therefore keep a stable order across pages.
                OpenItemDetail(searchNote, searchTag, "CONVERT(CHAR(20),T1." + searchSort + " ,121) " + (SortStyle ? "DESC" : "ASC") + ",T1.ITEM_ID " + (SortStyle ? "DESC" : "ASC") + "", searchType, searchText, searchWhere + (strIdSql == "" ? "" : "and ") + strIdSql, this.FirstDate, this.LastDate, IsCreatDate ? "T1.item_firstdate" : "T1.item_lastdate");
            }
            catch (System.Exception ex)
            {
                MessageBoxShow(ex.Message);
            }
        }

        /// <summary>
        /// Opens the wait bar and runs the service call on a new BackgroundWorker, passing all nine
        /// values as a string array. The defaults cover the widest date range when a caller omits
        /// them.
        /// </summary>
        private void OpenItemDetail(string searchNote, string searchTag, string searchSort, string searchType, string searchText, string searchWhere, string firstDate = "1900-01-01 00:00:00", string lastDate = "2900-01-01 00:00:00", string DateType = "T1.item_Lastdate")
        {
            ((MyForm)base.ParentForm).OpenWaitBar("数据读取中,请稍候...", 0);
            // One second is added to lastDate. A window ending at 23:59:59 is thus sent as the
            // next day's 00:00:00, so rows stamped in the final second are included if the service
            // uses an exclusive upper bound.
            string[] argmenst = new string[] { searchNote, searchTag, searchSort, searchType, searchText, searchWhere, firstDate, Convert.ToDateTime(lastDate).AddSeconds(1).ToString("yyyy-MM-dd HH:mm:ss"), DateType };
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(BW_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BW_RunWorkerCompleted);

            worker.RunWorkerAsync(argmenst);
        }
        /// <summary>
        /// Accumulated grid data. Null means the next result is the first page and is copied in;
        /// otherwise each new page is merged into it.
        /// </summary>
        DataSet DsGrid;
        bool IsCreatDate;
        /// <summary>
        /// Runs on the worker thread and only calls the service. All control access happens in
        /// BW_RunWorkerCompleted.
        /// </summary>
        private void BW_DoWork(object sender, DoWorkEventArgs e)
        {
            string[] argmenst = e.Argument as string[];
            e.Result = WinSrv.ItemSubDetailGet(argmenst[0], argmenst[1], argmenst[2], argmenst[3], argmenst[4], argmenst[5], argmenst[6], argmenst[7], argmenst[8]);
        }

        /// <summary>
        /// Runs when the worker finishes. It merges the page, decides the paging state, moves the
        /// date window, rebinds the grid, restores the selection and closes the wait bar. If DoWork
        /// threw, reading e.Result throws, and the catch blocks close the wait bar.
        /// </summary>
        private void BW_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                DataSet DsNew = e.Result as DataSet;
                if (DsGrid == null)
                {
                    DsGrid = DsNew.Copy();
                    // Only on the first page, the page box receives the result's empty schema,
                    // made by Clone with no rows, plus the two clamp dates.
                    pageBoxItem.FillCountData(DsNew.Clone(), Convert.ToDateTime(this.EndDate), Convert.ToDateTime(this.StarDate));
                }
                else
                {
                    DsGrid.Merge(DsNew);
                }
                // A page with fewer rows than SessionUserRows means the current window is
                // exhausted. For example, with 50 rows per page, 30 rows returned means nothing
                // more lies inside this window.
                if (DsNew.Tables[0].Rows.Count < WinSrv.SessionUserRows)
                {
                    // A short page during 加载全部 means everything has been loaded, so the state
                    // becomes empty.
                    if (strQuery == "加载全部")
                    {
                        strQuery = "";
                    }
                    else
                    {
                        strQuery = "加载全部";

                        // A short page in the normal window widens the next query to everything
                        // beyond it. When descending, the new window runs from the low clamp up to
                        // the old FirstDate.
                        if (SortStyle)
                        {
                            LastDate = FirstDate;
                            FirstDate = EndDate;
                        }
                        else
                        {
                            FirstDate = LastDate;
                            LastDate = StarDate;
                        }
                        // An empty window fetches the widened range immediately instead of showing
                        // nothing. The return skips the rebinding below, and the recursive call
                        // does that work.
                        if (DsNew.Tables[0].Rows.Count == 0)
                        {
                            SearchInf(false);
                            return;
                        }
                    }

                }
                else
                {
                    strQuery = "加载更多";
                    // A full page slides a one-month window past its last row. When descending, if
                    // the page ends at a row dated D, the next window is D minus one month through
                    // D; ascending gives D through D plus one month.
                    if (SortStyle)
                    {
                        if (IsCreatDate)
                        {
                            LastDate = DsNew.Tables[0].Rows[DsNew.Tables[0].Rows.Count - 1]["item_firstdate"].ToString();
                        }
                        else
                        {
                            LastDate = DsNew.Tables[0].Rows[DsNew.Tables[0].Rows.Count - 1]["item_lastdate"].ToString();
                        }
                        LastDate = (Convert.ToDateTime(LastDate)).ToString("yyyy-MM-dd HH:mm:ss");
                        FirstDate = (Convert.ToDateTime(LastDate)).AddMonths(-1).ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    else
                    {
                        if (IsCreatDate)
                        {
                            FirstDate = DsNew.Tables[0].Rows[DsNew.Tables[0].Rows.Count - 1]["item_firstdate"].ToString();
                        }
                        else
                        {
                            FirstDate = DsNew.Tables[0].Rows[DsNew.Tables[0].Rows.Count - 1]["item_lastdate"].ToString();
                        }
                        FirstDate = (Convert.ToDateTime(FirstDate)).ToString("yyyy-MM-dd HH:mm:ss");
                        LastDate = (Convert.ToDateTime(FirstDate)).AddMonths(1).ToString("yyyy-MM-dd HH:mm:ss");
                    }

                    // The moved window is clamped so it never leaves the range between EndDate and
                    // StarDate.
                    if (Convert.ToDateTime(FirstDate) < Convert.ToDateTime(this.EndDate))
                    {
                        FirstDate = this.EndDate;
                    }
                    if (Convert.ToDateTime(LastDate) > Convert.ToDateTime(this.StarDate))
                    {
                        LastDate = this.StarDate;
                    }
                }
                // After loading, the first row of the new page is selected. If the page is empty,
                // the previous selection is kept.
                string strOpenID = _LastSelectionItemID;
                if (DsNew.Tables.Count > 0 && DsNew.Tables[0].Rows.Count > 0)
                {
                    strOpenID = DsNew.Tables[0].Rows[0]["item_id"].ToString();
                }
                ShowTime();
                // AcceptChanges marks the merged rows as unchanged before the set is bound to the
                // grid.
                DsGrid.AcceptChanges();
                if (IsReload)
                {
                    ReloadColunms(DsGrid.Tables[0]);
                }
                dgvData.DataSource = DsGrid.Tables[0];
                dgvData.ClearSelection();
                // Selects the first grid row whose item_id matches strOpenID, after ClearSelection
                // has removed the default selection.
                for (int i = 0; i < dgvData.Rows.Count; i++)
                {
                    if (dgvData.Rows[i].Cells["item_id"].Value.ToString() == strOpenID)
                    {
                        dgvData.Rows[i].Selected = true;
                        break;
                    }
                }
                // With IsOpen set, the detail body is reopened only when the selection really
                // changed. When both ids are empty, "" is opened, which clears the body.
                if (IsOpen)
                {
                    if (strOpenID != _LastSelectionItemID)
                    {
                        OpenItemBody(strOpenID);
                    }
                    else if (_LastSelectionItemID == "")
                    {
                        OpenItemBody("");
                    }
                }
                // A single row with nothing left to load makes room at the top with 25 pixels of
                // padding and shows myLabel1. timer2 is started to handle it afterwards.
                if (dgvData.Rows.Count == 1 && strQuery == "")
                {
                    pBodyRight.Padding = new Padding(0, 25, 0, 0);
                    myLabel1.Top = 0;
                    myLabel1.Visible = true;
                    myLabel1.BringToFront();
                    timer2.Start();
                }
                else
                {
                    pBodyRight.Padding = new Padding(0, 0, 0, 0);
                    myLabel1.Visible = false;
                }
                ((MyForm)base.ParentForm).CloseWaitBar();
            }
            catch (System.Net.WebException ex)
            {
                ((MyForm)base.ParentForm).CloseWaitBar();
                // The type GUID of WebException is passed as the first argument, the same as in
                // the other network-error handlers on this page.
                MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex.StackTrace, false);
            }
            catch (System.Exception ex)
            {
                ((MyForm)base.ParentForm).CloseWaitBar();

                MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }
    }
}
