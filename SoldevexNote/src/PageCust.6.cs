/*
 * Runs a customer list page: a directory tree on the left scopes a background query whose rows
 * fill dgvData, and FormQuery supplies saved search plans. PageBus_Load wires the query form,
 * loads tags and the tree, and RefreshTreeNote resets the date window and calls SearchInf(true).
 * SearchInf gathers filters from menu tags, the selected node or the active plan and passes them
 * to OpenItemDetail, which runs the fetch on a BackgroundWorker. BW_RunWorkerCompleted merges each
 * page into DsGrid and moves the FirstDate/LastDate window for the next page. ShowTime then
 * rebuilds the month separator rows before the grid is rebound. strQuery, the date fields and
 * DsGrid are state shared by all these calls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Soldevex.Common;

namespace Soldevex.Note
{
    public partial class PageCust : Soldevex.Win.MyControl
    {
        #region 字段
        //自定义列头////////////////
        bool IsOpen;
        private string strUserQueryWhere = string.Empty;    //用户定制查询属性串
        private FormPlan fpn;
        Dictionary<String, String> CustHeadTextList = new Dictionary<string, string>();//存放列头的对应值
        List<String> CustHeadNameList = new List<string>();//存放列头获取字段
        /// <summary>
        /// Latest bound of the range: ReTime resets it to this value, BW_RunWorkerCompleted clamps
        /// LastDate to it, and SearchInf copies it into LastDate when a tag filter widens the
        /// window to everything.
        /// </summary>
        private string StarDate = "2099-01-01 00:00:00"; //加载数据查询条件开始时间
        /// <summary>
        /// Lower bound of the current query window, kept as a yyyy-MM-dd HH:mm:ss string; ReTime
        /// sets it to midnight one month back and each completed load moves it.
        /// </summary>
        private string FirstDate;
        /// <summary>
        /// Earliest bound of the range: FirstDate is clamped to it and takes its value when the
        /// window is widened to load all remaining rows.
        /// </summary>
        private string EndDate = "1900-01-01 00:00:00"; //加载数据查询条件结束时间
        /// <summary>
        /// Upper bound of the current query window; OpenItemDetail adds one second to it before the
        /// query is sent.
        /// </summary>
        private string LastDate;
        private string strGoToTimeWhere = string.Empty;//查询时间
        /// <summary>
        /// Paging state read by BW_RunWorkerCompleted and ShowTime: 加载更多 means the window returned
        /// a full page and more may follow, 加载全部 means the window was widened to the rest of the
        /// range, and an empty string means nothing is left to load.
        /// </summary>
        private string strQuery = "加载更多";  //查询方式，加载更多，加载全部，''
        /// <summary>
        /// Extra condition joined onto searchWhere in SearchInf; SearchInf(true) clears it.
        /// </summary>
        private string strIdSql = "";          //查询条件追加记录ID
        /// <summary>
        /// Set by ShowTime to the item_id of the last grid row before the blank row is appended;
        /// cleared on a fresh search.
        /// </summary>
        private string strEndAppid = "";
        /// <summary>
        /// PathId and TagId hold the directory and tag of the submitted plan; SearchInf uses them
        /// instead of the tree node and Tsmi03 while tsbPlan is visible.
        /// </summary>
        private string PathId = "";             //查询目录ID
        private string TagId = "";                //查询目录ID
        string strCustModile;
        /// <summary>
        /// Directory rows loaded by RefreshTreeNote; each tree node's Tag holds one of its
        /// DataRows, so item_id and item_no are read back from node Tags.
        /// </summary>
        private System.Data.DataSet DirectoryDataSet;//获取所有目录
        int KeyTime = 2;

        /// <summary>
        /// When true, BW_RunWorkerCompleted calls ReloadColunms on the merged table before binding
        /// it.
        /// </summary>
        private bool IsReload = true;
        private string NameType = "2";  //2 中文  1 拼音
        //搜索条件属性
        string searchNote = "";
        string searchTag = "";
        string searchSort = "";
        string searchType = "";
        string searchText = "";
        string searchWhere = "";
        /// <summary>
        /// Where clause built from the FormQuery plan plus the user condition; it replaces
        /// searchWhere while tsbPlan is visible.
        /// </summary>
        private string strPlan = "";
        private DateTime dt01 = System.DateTime.Now;
        private DateTime dt02 = System.DateTime.Now;

        /// <summary>
        /// Query form shared by this page: it receives the tag and directory data sets here and
        /// raises Submited for plan searches.
        /// </summary>
        FormQuery fqy = new FormQuery();

        /// <summary>
        /// True sorts newest first (DESC on the date column and item_id) and slides the window back
        /// in time; false sorts ascending and slides it forward.
        /// </summary>
        private bool SortStyle = true;        //排序方式

        /// <summary>
        /// Accumulates every page of the current search: a fresh search sets it to null so the next
        /// result is copied in, later pages are merged, and ShowTime inserts its separator and
        /// blank rows into it.
        /// </summary>
        private DataSet DsGrid;
        /// <summary>
        /// Cleared by SearchInf(true); the CloseForm call reopens the body for this id.
        /// </summary>
        private string _LastSelectionItemID = "";
        /// <summary>
        /// Chooses the date column: true uses item_firstdate, false item_lastdate, for sorting,
        /// windowing and month grouping alike.
        /// </summary>
        private bool IsCreatDate;

        private MyTableUserControl _tabUserControl;
        #endregion

        #region 控件
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip cms_LeftDirectoryMenu;
        private System.Windows.Forms.ToolStripSeparator cmsNote02;
        private System.Windows.Forms.ToolStripMenuItem cmsNoteDel;
        private System.Windows.Forms.ToolStripMenuItem cmsNoteRefresh;
        private System.Windows.Forms.ToolStripMenuItem CustProperty;
        private System.Windows.Forms.ToolStripSeparator cmsNote01;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem cmsNoteMove;
        private Soldevex.Win.MyPageBox pageBoxItem;
        private Soldevex.Win.MyPanel panelPage;
        private Soldevex.Win.MyPanel pBody;
        private Soldevex.Win.MyPanel pBodyRight;
        private Soldevex.Win.MyDataGridViewImageColumn myDataGridViewImageColumn1;
        private System.Windows.Forms.ToolStripMenuItem cmsNoteNew;
        private Soldevex.Win.MyDataGridViewImageColumn myDataGridViewImageColumn2;
        private Soldevex.Win.MyDataGridViewImageColumn myDataGridViewImageColumn3;
        private Soldevex.Win.MyDataGridViewImageColumn myDataGridViewImageColumn4;
        private System.Windows.Forms.Panel myPanelLine;
        private Soldevex.Win.MyPanel pBodyLeft;
        private System.Windows.Forms.ToolStripMenuItem cmsNoteOq100;
        private System.Windows.Forms.ToolStripSeparator cmsNote03;
        private System.Windows.Forms.ToolStripMenuItem smsSendMsg;
        private System.Windows.Forms.ContextMenuStrip cms_listRightkeyMenu;
        private System.Windows.Forms.ToolStripMenuItem cmsCustOpen;
        private System.Windows.Forms.ToolStripMenuItem cmsCustDel;
        private System.Windows.Forms.ToolStripMenuItem cmsCustMove;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem cmsCustMail;
        private System.Windows.Forms.ToolStripMenuItem cmsCustSms;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem cmsCustOwn;
        private System.Windows.Forms.ToolStripMenuItem cmsCustShow;
        private Soldevex.Win.MyPanel myPanel5;
        private Soldevex.Win.MyPanel mypan_TopWhereBox;
        private Soldevex.Win.MyPanel myPanel11;
        private Soldevex.Win.MyPictureBox mypict_DeleteBase;
        private System.Windows.Forms.ToolStripMenuItem Tms_InputCust;
        private System.Windows.Forms.ToolStripMenuItem Tms_OutputCust;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem tsm03;
        private System.Windows.Forms.ToolStripMenuItem Tsmi02;
        private System.Windows.Forms.ToolStripMenuItem Tsmi03;
        private System.Windows.Forms.ToolStripMenuItem Tsmi04;
        private System.Windows.Forms.ToolStripDropDownButton tsmType;
        private System.Windows.Forms.ToolStripMenuItem menu_NameQuery;
        private System.Windows.Forms.ToolStripMenuItem menu_TitleQuery;
        private System.Windows.Forms.ToolStripMenuItem menu_AllContentQuery;
        private System.Windows.Forms.ToolStripMenuItem menu_UpdateUserQuery;
        private Soldevex.Win.MyPanel myPanel2;
        private Soldevex.Win.MyPanel myPanel3;
        private System.Windows.Forms.ToolStrip tsMenuSearch;
        private System.Windows.Forms.MenuStrip menuStrip_TopMenu;
        private System.Windows.Forms.MenuStrip miniToolStrip;
        public System.Windows.Forms.DataGridView dgvData;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripTextBox mySearchText;
        private Soldevex.Win.MyPanel myPanel1;
        private Soldevex.Win.MyPanel myPanel4;
        private Soldevex.Win.MyButton Tms_AddCust;
        private Soldevex.Win.MyPanel myPanel8;
        private Soldevex.Win.MyButton mySearchButton;
        private Soldevex.Win.MyPanel myPanel7;
        private Soldevex.Win.MyPanel myPanel6;
        private System.Windows.Forms.Button button1;
        private Soldevex.Win.MyLabel myLabel2;
        private System.Windows.Forms.ToolStripMenuItem TsmTime;
        private Soldevex.Win.MyPanel myPanel9;
        private System.Windows.Forms.Button btnPlan;
        private Soldevex.Win.MyPanel myPanel10;
        private System.Windows.Forms.Button btnList;
        private System.Windows.Forms.ToolStripLabel tsbPlan;
        private System.Windows.Forms.Timer timer1;
        private Soldevex.Win.MyPanel mplRoot;
        private Soldevex.Win.MyVScrollBar scrRoot;
        private Soldevex.Win.TreeViewEx mtvRoot;
        private System.Windows.Forms.ToolStripMenuItem tsmSort01;
        private System.Windows.Forms.ToolStripMenuItem tsmSort02;
        private System.Windows.Forms.Timer timer2;
        private Soldevex.Win.MyLabel myLabel1;
        private Soldevex.Win.MyPanel myPanel12;
        private System.Windows.Forms.ToolStripMenuItem tsmSctAll;
        private Soldevex.Win.MyPanel mypan_TableUserCtrlBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_tag;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_parent;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_warn;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_note;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_notebbs;
        private Soldevex.Win.MyPanel myPanel13;
        private System.Windows.Forms.ToolStripMenuItem tsmRename;
        #endregion

        #region 构造和事件
        public PageCust()  //构造函数
        {
            this.InitializeComponent();
            // SearchInf calls ToString on these Tags, so they start as empty strings, which mean
            // no owner filter and no tag filter.
            this.Tsmi02.Tag = this.Tsmi03.Tag = "";
        }
        private void PageBus_Load(object sender, EventArgs e) //第一次加载
        {
            //客户端列表搜索
            fqy.AppShareForm = this;
            // Submitting the query form runs fqy_Submited, which starts a new plan-based search.
            fqy.Submited += new EventHandler(fqy_Submited);

            //页面数加载
            this.pageBoxItem.myGoto.Visible = false;
            // Centres the page label, e.g. a 200 wide box with a 60 wide label puts it at left 70.
            this.pageBoxItem.lPage.Left = (this.pageBoxItem.Width - this.pageBoxItem.lPage.Width) / 2;
            // Columns come from the designer, so binding DsGrid does not add a column per field.
            this.dgvData.AutoGenerateColumns = false;

            // Tags are handed to fqy before the tree is built, because RefreshTreeNote ends by
            // running the first search.
            RefreshTreeTag();
            RefreshTreeNote();
            // Hides the tree's native horizontal scrollbar (bar 0 in the Win32 ShowScrollBar
            // call); scrRoot is bound to the tree in RefreshTreeNote.
            Win32API.ShowScrollBar(this.mtvRoot.Handle, 0, false);
            DataSet dsnew = Soldevex.Win.WinSrv.ItemDataGet("aop_type1", new object[] { 
               Soldevex.Win.WinSrv.ItemTypeDefault("B22") });
            // Expects aop_type1 to return at least one row; Rows[0] throws otherwise.
            NameType = dsnew.Tables["aop_type1"].Rows[0]["type1_dup"].ToString();
        }
        private void RefreshTreeTag()
        {
            // The B2 tag set is only given to the query form; the page itself reads its tag filter
            // from Tsmi03.Tag.
            DataSet dsf = Soldevex.Win.WinSrv.ItemTagGet("B2");
            fqy.dsComp = dsf;//绑定查询
        }
        void ReTime()
        {
            // Default window runs from midnight one month back through the end of today, e.g. at
            // noon it spans midnight a month earlier to 23:59:59 today.
            this.LastDate = DateTime.Now.ToString("yyyy-MM-dd ") + "23:59:59"; //加载数据查询条件开始时间
            this.FirstDate = DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd ") + "00:00:00";
            // The clamp bounds are reset too, since the merge step copies them into
            // FirstDate/LastDate when it widens the window.
            this.StarDate = "2099-01-01 00:00:00";
            this.EndDate = "1900-01-01 00:00:00";
            this.TsmTime.Text = "";
            // Clears the time-filter menu so it no longer shows a chosen range.
            this.TsmTime.Tag = null;//加载数据查询条件结束时间
        }

        /// <summary>
        /// Resets (ReData, ReTime), builds strPlan from the form's where clause plus the user
        /// condition, switches on plan mode and searches from scratch.
        /// </summary>
        private void fqy_Submited(object sender, EventArgs e)
        {
            ReData();
            ReTime();

            this.strPlan = fqy.strWhere;
            string user = fqy.searchUser;
            // A non-empty searchUser must contain ';'; its second segment is the user condition,
            // joined with ' and ' only when strPlan already has text, e.g. strWhere 'w' and user
            // 'a;b' give 'w and b', while an empty strWhere gives 'b'.
            if (user != "")
                this.strPlan += (user.Split(';')[1] == "" ? "" : (strPlan.Trim() == "" ? "" : " and ") + user.Split(';')[1]);

            string tag = fqy.searchTag;
            // Only the second ';'-separated segment of searchTag is kept as the tag id; an empty
            // searchTag means no tag.
            this.TagId = (tag == "" ? "" : tag.Split(';')[1].ToString());
            this.PathId = fqy.searPath;//--new  并有对应的方案存储到方案表 

            this.tsbPlan.Text = this.fqy.strName;
            this.mySearchText.Text = "";
            // A visible tsbPlan puts SearchInf into plan mode, where strPlan, TagId and PathId
            // replace the toolbar and tree filters.
            this.tsbPlan.Visible = true;
            SearchInf(true);
        }
        /// <summary>
        /// 事件处理
        /// </summary>
        /// <param name="callMethod">EventName		EventTag		EventCust		SearchPlan		EditPlan		DelPlan		CloseForm</param>
        /// <param name="callState"></param>
        public override void AppCallForm(string callMethod, object callState)
        {
            //发送事件
            if (callMethod == "EventName")
            {
                // For EventName the state is an action code; only 24 and 25 are handled.
                string curData = callState.ToString();
                switch (curData)
                {
                    case "24"://销毁用户
                        #region 注销客户
                        FormDestroy fdy = new FormDestroy("B2");
                        fdy.ShowDialog(this);
                        #endregion
                        break;
                    case "25"://删除
                        #region 删除客户 CustomerCatalog6
                        string conj = "", Nms = "";
                        // The first pass only collects the names of selected rows lacking right 6,
                        // so nothing is deleted unless the user may delete every selected row.
                        foreach (DataGridViewRow dgv in this.dgvData.SelectedRows)
                        {
                            string id = dgv.Cells["item_id"].Value.ToString();
                            if (!Soldevex.Win.WinSrv.ItemRight(id, "6"))
                            {
                                Nms += conj + dgv.Cells["item_name"].Value.ToString();
                                conj = ",";
                            }
                        }
                        // An empty name list means every selected row passed the check.
                        if (Nms.Trim() == "")
                        {
                            if (NotifyBoxShow("", "确定删除选定的客户?", true) == System.Windows.Forms.DialogResult.OK)
                            {
                                foreach (DataGridViewRow dgv in this.dgvData.SelectedRows)
                                {
                                    string id = dgv.Cells["item_id"].Value.ToString();
                                    // Each row is deleted on the server first, then dropped from
                                    // the grid.
                                    Soldevex.Win.WinSrv.ItemDelete(id);
                                    this.dgvData.Rows.Remove(dgv);
                                }
                                // Any error while reselecting is swallowed; the deletions already
                                // made stand.
                                try
                                {
                                    // Picks the row to show after deletion: the remaining
                                    // selection if any, otherwise the last row; with no rows the
                                    // body is cleared with an empty id.
                                    if (this.dgvData.Rows.Count > 0)
                                    {
                                        string item_id = string.Empty;
                                        if (this.dgvData.SelectedRows.Count > 0)
                                        {
                                            item_id = this.dgvData.SelectedRows[0].Cells["item_id"].Value.ToString();
                                        }
                                        else
                                        {
                                            // When the grid came from BW_RunWorkerCompleted, the
                                            // last row is the blank row ShowTime appends, so
                                            // item_id here is empty.
                                            this.dgvData.Rows[this.dgvData.Rows.Count - 1].Selected = true;
                                            item_id = this.dgvData.SelectedRows[0].Cells["item_id"].Value.ToString();
                                        }
                                        OpenItemBody(item_id);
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
                            base.NotifyBoxShow("删除用户", Nms + "无权限删除！", false);
                        }
                        #endregion
                        break;
                }
            }
            else if (callMethod == "EventTag")
            {

            }
            else if (callMethod == "EventCust")
            {

            }
            //查询事件
            else if (callMethod == "SearchPlan")
            {
                // The state is the plan key given to fqy.ReLoad; CreatSql then rebuilds
                // fqy.strWhere before it is read below.
                string curData = callState.ToString();
                this.fqy.ReLoad(curData);
                this.fqy.CreatSql();
                this.mySearchText.Text = "";
                // Same reset and plan setup as fqy_Submited, applied without showing the query
                // form.
                ReData();
                ReTime();

                this.strPlan = fqy.strWhere;
                string user = fqy.searchUser;
                if (user != "")
                    this.strPlan += (user.Split(';')[1] == "" ? "" : (strPlan.Trim() == "" ? "" : " and ") + user.Split(';')[1]);

                string tag = fqy.searchTag;
                this.TagId = (tag == "" ? "" : tag.Split(';')[1].ToString());
                this.PathId = fqy.searPath;//--new  并有对应的方案存储到方案表 

                this.tsbPlan.Text = this.fqy.strName;
                this.mySearchText.Text = "";
                this.tsbPlan.Visible = true;
                SearchInf(true);
            }
            else if (callMethod == "EditPlan")
            {
                string curData = callState.ToString();
                fqy.ReLoad(curData);
                // Opens the plan for editing; submitting it raises Submited, which reruns the
                // search through fqy_Submited.
                fqy.ShowDialog();
            }
            else if (callMethod == "DelPlan")
            {
            }
            else if (callMethod == "CloseForm") //为了刷新
            {
                // Reopens the last selected item so its body shows changes from the closed form;
                // this id is empty after SearchInf(true).
                OpenItemBody(_LastSelectionItemID);
            }
        }
        #endregion

        #region 目录列表
        /// <summary>
        /// 刷新树目录，加载后默认选中第一个节点并查询
        /// </summary>
        private void RefreshTreeNote()//加载目录
        {
            #region 目录树
            // Rebuilds the tree from scratch from the B2 directory set; fqy shares the same
            // DataSet for its path choices.
            this.mtvRoot.Nodes.Clear();
            this.DirectoryDataSet = Soldevex.Win.WinSrv.ItemListGet("B2");
            fqy.DsPath = this.DirectoryDataSet;//绑定查询
            ImageList ilg = ResSrv.AppImageList;
            // Roots are rows with an empty item_parent; creatNode attaches their descendants.
            DataRow[] drs = DirectoryDataSet.Tables[0].Select("item_parent=''");
            if (drs.Length > 0)
            {
                for (int i = 0; i < drs.Length; i++)
                {
                    TreeNode td = new TreeNode();
                    td.Text = drs[i]["item_name"].ToString();
                    // The DataRow is kept in Tag; SearchInf, cmsNote_Opening and creatNode read
                    // item_id and item_no from it.
                    td.Tag = drs[i];
                    this.mtvRoot.Nodes.Add(td);
                    creatNode(td, DirectoryDataSet.Tables[0]);
                }
                // TopNode is the first root here, so only that root is shown expanded.
                this.mtvRoot.TopNode.Expand();
                this.mtvRoot.SelectedNode = this.mtvRoot.Nodes[0];
            }
            // The scrollbar is bound after the nodes exist, so UpdateScrollbar measures the filled
            // tree.
            this.scrRoot.BindControl = this.mtvRoot;
            this.scrRoot.UpdateScrollbar();

            if (this.mtvRoot.Nodes.Count > 0)
                this.mtvRoot.SelectedNode = this.mtvRoot.Nodes[0];
            this.mySearchText.Text = "";
            // Reloading the tree resets the date window and runs a fresh search against the first
            // node.
            ReTime();
            SearchInf(true);
            #endregion
        }

        /// <summary>
        /// Depth first: selects the rows whose item_parent equals this node's item_id from the same
        /// table, adds each as a child and recurses, so any depth of nesting is built.
        /// </summary>
        private void creatNode(TreeNode td, DataTable dt)
        {
            DataRow[] drs = dt.Select("item_parent='" + ((DataRow)td.Tag)["item_id"].ToString() + "'");
            if (drs.Length > 0)
            {
                for (int i = 0; i < drs.Length; i++)
                {
                    TreeNode td2 = new TreeNode();
                    td2.Text = drs[i]["item_name"].ToString();
                    td2.Tag = drs[i];
                    td.Nodes.Add(td2);
                    creatNode(td2, dt);
                }
            }
        }
        #endregion

        #region 主方法
        /// <summary>
        /// reduction true starts a new search: the paging state and DsGrid are cleared so the
        /// result replaces the grid; false keeps them so the result is merged as the next page.
        /// </summary>
        void SearchInf(bool reduction)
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

                searchSort = this.Tsmi04.Tag.ToString();//排序方式   
                // The sort column is decided by IsCreatDate: item_firstdate when true,
                // item_lastdate otherwise.
                if (IsCreatDate)
                {
                    searchSort = "item_firstdate";
                }
                else 
                {
                    searchSort = "item_lastdate";
                }
                // Tsmi03.Tag and tsmType.Tag must be set here, since ToString is called on them;
                // an empty tag means no tag filter.
                searchTag = this.Tsmi03.Tag.ToString(); //搜索标签
                TreeNode tn = this.mtvRoot.SelectedNode;
                // With no selected node the directory filter is empty.
                searchNote = tn == null ? "" : ((DataRow)tn.Tag)["item_id"].ToString();//目录收藏夹
                searchType = this.tsmType.Tag.ToString();  //搜索类型 
                // A tag filter drops the monthly paging: the window becomes EndDate to StarDate
                // and strQuery is set so the completion step treats this load as the last stage.
                if (searchTag != "")
                {
                    strQuery = "加载全部";//加载更多,加载全部''
                    FirstDate = EndDate;//"1900-01-01 00:00:00"; //加载数据查询条件开始时间
                    LastDate = StarDate;
                }
                searchText = this.mySearchText.Text.Trim();
                searchWhere = "1=1"; //查询追加条件
                // A non-empty Tsmi02.Tag is inserted as it stands into the IN list, keeping only
                // items that have an aop_itemowns row for one of those users.
                searchWhere += this.Tsmi02.Tag.ToString() == "" ? "" : "and (EXISTS (SELECT itemowns_id FROM aop_itemowns WHERE itemowns_item = T1.item_id AND itemowns_user in  ( " + this.Tsmi02.Tag.ToString() + ")))";
                // Plan mode overrides the where clause, tag and directory; the search text still
                // comes from mySearchText, which the plan setup clears.
                if (this.tsbPlan.Visible)
                {
                    searchWhere = this.strPlan;
                    searchTag = this.TagId;
                    searchNote = this.PathId;
                }
                // Sorts by the date column formatted with style 121, then by item_id, both DESC
                // when SortStyle is true, e.g. CONVERT(CHAR(20),T1.item_lastdate ,121)
                // DESC,T1.ITEM_ID DESC; the last argument names the column the window filters on.
                OpenItemDetail(searchNote, searchTag, "CONVERT(CHAR(20),T1." + searchSort + " ,121) " + (SortStyle ? "DESC" : "ASC") + ",T1.ITEM_ID " + (SortStyle ? "DESC" : "ASC"), searchType, searchText, searchWhere + (strIdSql == "" ? "" : "and ") + strIdSql, FirstDate, LastDate, this.IsCreatDate ? "T1.item_firstdate" : "T1.item_lastdate");
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
        #region 附属方法
        /// <summary>
        /// Shows the wait bar and starts the fetch on a BackgroundWorker; the bar is closed in
        /// BW_RunWorkerCompleted's finally block. The default dates give a window wider than either
        /// clamp bound.
        /// </summary>
        private void OpenItemDetail(string searchNote, string searchTag, string searchSort, string searchType, string searchText, string searchWhere, string firstDate = "1900-01-01 00:00:00", string lastDate = "2900-01-01 00:00:00", string DateType = "T1.item_Lastdate")
        {
            ((Soldevex.Win.MyForm)(base.ParentForm)).OpenWaitBar("数据读取中,请稍候...", 0);

            // lastDate moves forward one second, e.g. 23:59:59 becomes 00:00:00 of the next day;
            // it must parse as a date or the conversion throws before the worker starts.
            string[] SearchParameter = new string[] { searchNote, searchTag, searchSort, searchType, searchText, searchWhere, firstDate, Convert.ToDateTime(lastDate).AddSeconds(1).ToString("yyyy-MM-dd HH:mm:ss"), DateType };
            BackgroundWorker bw = new BackgroundWorker();
            bw.DoWork += new DoWorkEventHandler(BW_DoWork);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BW_RunWorkerCompleted);
            // The array order must match the order in which BW_DoWork passes the values to
            // ItemSubDetailGet.
            bw.RunWorkerAsync(SearchParameter);
        }
        private void BW_DoWork(object sender, DoWorkEventArgs e)
        {
            string[] argument = e.Argument as string[];
            // Runs on a worker thread and touches no controls; the DataSet is handed back through
            // e.Result.
            e.Result = Soldevex.Win.WinSrv.ItemSubDetailGet(argument[0], argument[1], argument[2], argument[3], argument[4], argument[5], argument[6], argument[7], argument[8]);
        }
        private void BW_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // If BW_DoWork threw, reading e.Result throws and the catch below reports it.
                DataSet ds = e.Result as DataSet;

                // Null means a new search: the result is copied in, and the page box gets an empty
                // clone of the schema together with the clamp bounds.
                if (this.DsGrid == null)
                {
                    this.DsGrid = ds.Copy();
                    this.pageBoxItem.FillCountData(ds.Clone(), Convert.ToDateTime(EndDate), Convert.ToDateTime(StarDate));
                }
                else
                {
                    // Later pages are merged into the rows already loaded.
                    DsGrid.Merge(ds);
                }

                // A short page (fewer rows than SessionUserRows) means the current window is
                // exhausted.
                if (ds.Tables[0].Rows.Count < Soldevex.Win.WinSrv.SessionUserRows)
                {
                    // Already in load-all mode, so everything has been fetched.
                    if (strQuery == "加载全部")
                    {
                        strQuery = "";
                    }
                    else
                    {
                        strQuery = "加载全部"; //加载更多,加载全部''
                        // On the first short page the window is widened to all remaining rows on
                        // the side being paged toward, e.g. descending moves LastDate to the old
                        // FirstDate and FirstDate to EndDate.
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
                    }

                }
                else
                {
                    // A full page means the next window starts at the last row's date and reaches
                    // one month further in the sort direction.
                    strQuery = "加载更多"; //加载更多,加载全部''
                    if (SortStyle)
                    {
                        if (IsCreatDate)
                            LastDate = ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1]["item_firstdate"].ToString();
                        else
                            LastDate = ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1]["item_lastdate"].ToString();
                        // Normalised to yyyy-MM-dd HH:mm:ss so that later parsing and
                        // OpenItemDetail see one format.
                        LastDate = Convert.ToDateTime(LastDate).ToString("yyyy-MM-dd HH:mm:ss");
                        // E.g. a last row at 10:30:00 gives LastDate 10:30:00 that day and
                        // FirstDate 10:30:00 one month earlier.
                        FirstDate = Convert.ToDateTime(LastDate).AddMonths(-1).ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    else
                    {
                        if (IsCreatDate)
                            FirstDate = ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1]["item_firstdate"].ToString();
                        else
                            FirstDate = ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1]["item_lastdate"].ToString();
                        FirstDate = Convert.ToDateTime(FirstDate).ToString("yyyy-MM-dd HH:mm:ss");
                        LastDate = Convert.ToDateTime(FirstDate).AddMonths(1).ToString("yyyy-MM-dd HH:mm:ss");
                    }

                    // Keeps the window inside EndDate..StarDate.
                    if (Convert.ToDateTime(FirstDate) < Convert.ToDateTime(EndDate))
                    {
                        FirstDate = EndDate;
                    }
                    if (Convert.ToDateTime(LastDate) > Convert.ToDateTime(StarDate))
                    {
                        LastDate = StarDate;
                    }
                }

                // id is the first row of this page; it is selected after rebinding.
                string id = "";
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    id = ds.Tables[0].Rows[0]["item_id"].ToString();
                }

                // ShowTime runs after the window update because its closing separator tests
                // LastDate, FirstDate and strQuery.
                ShowTime();
                //取消列表编辑状态
                DsGrid.AcceptChanges();
                if (IsReload)
                {
                    // Column setup runs on the merged table before it becomes the grid source.
                    ReloadColunms(this.DsGrid.Tables[0]);
                }
                dgvData.DataSource = DsGrid.Tables[0];
                // Selection is cleared, then only the row matching id is selected.
                dgvData.ClearSelection();
                for (int i = 0; i < this.dgvData.Rows.Count; i++)
                {
                    if (this.dgvData.Rows[i].Cells["item_id"].Value.ToString() == id)
                    {
                        this.dgvData.Rows[i].Selected = true;
                        break;
                    }
                }
                // When IsOpen is set, the detail body follows the current row; with nothing
                // selected it is cleared with an empty id.
                if (IsOpen)
                {
                    if (this.dgvData.SelectedRows.Count > 0)
                    {
                        OpenItemBody(dgvData.CurrentRow.Cells["item_id"].Value.ToString());
                    }
                    else
                    {
                        OpenItemBody("");
                    }
                }
                // One row means only ShowTime's blank row, i.e. no data; while loading is
                // unfinished, a banner label is shown above the grid and timer2 is started.
                if (this.dgvData.Rows.Count == 1 && this.strQuery != "")
                {
                    this.pBodyRight.Padding = new Padding(0, 25, 0, 0);
                    this.myLabel1.Top = 0;
                    this.myLabel1.Visible = true;
                    this.myLabel1.BringToFront();
                    this.timer2.Start();
                }
                else
                {
                    this.pBodyRight.Padding = new Padding(0, 0, 0, 0);
                    this.myLabel1.Visible = false;
                }
            }
            catch (System.Exception ex)
            {
                // On any error the column header list is cleared and both the message and the full
                // exception are shown.
                CustHeadNameList.Clear();
                base.MessageBoxShow(ex.Message, ex.ToString(), false);
            }
            finally
            {
                ((Soldevex.Win.MyForm)(base.ParentForm)).CloseWaitBar();
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Rebuilds the month separators in DsGrid after each load: old separator rows (item_id
        /// containing Record) and blank rows are removed, rows are grouped, and a separator with a
        /// summary note is inserted where a group of at least SessionUserRows rows meets a month
        /// change.
        /// </summary>
        private void ShowTime()
        {
            try
            {
                // dt is the date of the first row of the current group; i counts the rows in that
                // group.
                DateTime dt = DateTime.Now;
                int i = 0;
                string type = IsCreatDate == true ? "item_firstdate" : "item_lastdate";
                if (DsGrid == null || DsGrid.Tables.Count == 0 || DsGrid.Tables[0].Rows.Count == 0)
                {
                    strEndAppid = "";
                }
                else
                {
                    for (int j = 0; j < DsGrid.Tables[0].Rows.Count; j++)
                    {
                        // Removing a row and stepping j back lets each call rebuild the separators
                        // from scratch, including the blank row the previous call appended.
                        if (DsGrid.Tables[0].Rows[j]["item_id"].ToString().Contains("Record") || DsGrid.Tables[0].Rows[j]["item_id"].ToString() == "")
                        {
                            DsGrid.Tables[0].Rows.RemoveAt(j);
                            j--;
                            continue;
                        }
                        if (j == 0)
                        {
                            dt = Convert.ToDateTime(DsGrid.Tables[0].Rows[j][type].ToString());
                        }
                        else
                        {
                            // A group closes only once it holds at least SessionUserRows rows and
                            // row j starts a new month, so smaller groups span several months and
                            // get a range label.
                            if (i >= Soldevex.Win.WinSrv.SessionUserRows)
                            {
                                if (Convert.ToDateTime(DsGrid.Tables[0].Rows[j][type].ToString()).ToString("yyyy-MM") != Convert.ToDateTime(DsGrid.Tables[0].Rows[j - 1][type].ToString()).ToString("yyyy-MM"))
                                {
                                    DataRow dr = DsGrid.Tables[0].NewRow();
                                    dr["item_id"] = "Record" + j.ToString("000");
                                    if (this.SortStyle)
                                    {
                                        // Descending: row j is at least one month older, so its
                                        // month plus one names the month just closed; with 60 rows
                                        // of month M before a row of M-1 and a page size of 50 the
                                        // note reads 以上为 M 的数据,共 60 条, otherwise a range up to
                                        // dt's month.
                                        if (Convert.ToDateTime(DsGrid.Tables[0].Rows[j][type].ToString()).AddMonths(1).ToString("yyyy年MM月") == dt.ToString("yyyy年MM月"))
                                            dr["item_note"] = "以上为 " + Convert.ToDateTime(DsGrid.Tables[0].Rows[j][type].ToString()).AddMonths(1).ToString("yyyy年MM月") + " 的数据,共 " + i + " 条";
                                        else
                                            dr["item_note"] = "以上为 " + Convert.ToDateTime(DsGrid.Tables[0].Rows[j][type].ToString()).AddMonths(1).ToString("yyyy年MM月") + " — " + dt.ToString("yyyy年MM月") + " 的数据,共 " + i + " 条";
                                    }
                                    else
                                    {
                                        // Ascending mirrors this with the month minus one, giving
                                        // a range from dt's month up to the month before row j.
                                        if (Convert.ToDateTime(DsGrid.Tables[0].Rows[j][type].ToString()).AddMonths(-1).ToString("yyyy年MM月") == dt.ToString("yyyy年MM月"))
                                            dr["item_note"] = "以上为 " + Convert.ToDateTime(DsGrid.Tables[0].Rows[j][type].ToString()).AddMonths(-1).ToString("yyyy年MM月") + " 的数据,共 " + i + " 条";
                                        else
                                            dr["item_note"] = "以上为 " + dt.ToString("yyyy年MM月") + " — " + Convert.ToDateTime(DsGrid.Tables[0].Rows[j][type].ToString()).AddMonths(-1).ToString("yyyy年MM月") + " 的数据,共 " + i + " 条";
                                    }

                                    dt = Convert.ToDateTime(DsGrid.Tables[0].Rows[j][type].ToString());

                                    // Inserting at j pushes the data row to j+1; j++ keeps the
                                    // loop on that data row, and i restarts so it becomes 1 after
                                    // the increment below.
                                    DsGrid.Tables[0].Rows.InsertAt(dr, j);
                                    j++;
                                    i = 0;
                                }
                            }

                        }
                        i++;

                    }

                    // The closing separator after the last data row is added only when that month
                    // can get no more rows from later pages, or when nothing is left to load.
                    int t = DsGrid.Tables[0].Rows.Count - 1;
                    if (t >= 0)
                    {
                        strEndAppid = DsGrid.Tables[0].Rows[t]["item_id"].ToString();
                        if (this.SortStyle)
                        {
                            // Descending: the next window ends at LastDate, so if the last row's
                            // month starts after LastDate, that month is complete.
                            if (Convert.ToDateTime(Convert.ToDateTime(DsGrid.Tables[0].Rows[t][type].ToString()).ToString("yyyy-MM-") + "01") > Convert.ToDateTime(this.LastDate) || strQuery == "")
                            {
                                DataRow dr = DsGrid.Tables[0].NewRow();
                                // Separator ids are Record plus a three-digit index, e.g.
                                // Record060, which the removal step above recognises.
                                dr["item_id"] = "Record" + t.ToString("000");
                                if (Convert.ToDateTime(DsGrid.Tables[0].Rows[t][type].ToString()).ToString("yyyy年MM月") == dt.ToString("yyyy年MM月"))
                                    dr["item_note"] = "以上为 " + Convert.ToDateTime(DsGrid.Tables[0].Rows[t][type].ToString()).ToString("yyyy年MM月") + " 的数据,共 " + i + " 条";
                                else
                                    dr["item_note"] = "以上为 " + Convert.ToDateTime(DsGrid.Tables[0].Rows[t][type].ToString()).ToString("yyyy年MM月") + " — " + dt.ToString("yyyy年MM月") + " 的数据,共 " + i + " 条";
                                DsGrid.Tables[0].Rows.InsertAt(dr, t + 1);
                            }
                        }
                        else
                        {
                            // Ascending: the next window starts at FirstDate, so if the month
                            // after the last row's month starts at or before FirstDate, that month
                            // is complete.
                            if (Convert.ToDateTime(Convert.ToDateTime(DsGrid.Tables[0].Rows[t][type].ToString()).AddMonths(1).ToString("yyyy-MM-") + "01") <= Convert.ToDateTime(this.FirstDate) || strQuery == "")
                            {
                                DataRow dr = DsGrid.Tables[0].NewRow();
                                dr["item_id"] = "Record" + t.ToString("000");
                                if (Convert.ToDateTime(DsGrid.Tables[0].Rows[t][type].ToString()).ToString("yyyy年MM月") == dt.ToString("yyyy年MM月"))
                                    dr["item_note"] = "以上为 " + Convert.ToDateTime(DsGrid.Tables[0].Rows[t][type].ToString()).ToString("yyyy年MM月") + " 的数据,共 " + i + " 条";
                                else
                                    dr["item_note"] = "以上为 " + dt.ToString("yyyy年MM月") + " — " + Convert.ToDateTime(DsGrid.Tables[0].Rows[t][type].ToString()).ToString("yyyy年MM月") + " 的数据,共 " + i + " 条";
                                DsGrid.Tables[0].Rows.InsertAt(dr, t + 1);
                            }
                        }
                    }


                }

                // A blank row with an empty item_id always ends the table; the next ShowTime call
                // removes it again.
                DataRow dr_end = DsGrid.Tables[0].NewRow();
                dr_end["item_id"] = "";
                DsGrid.Tables[0].Rows.Add(dr_end);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Sets up the directory context menu for the selected node: with no node or no Tag,
        /// opening is cancelled; otherwise items are enabled by the user's rights on that
        /// directory.
        /// </summary>
        private void cmsNote_Opening(object sender, CancelEventArgs e)
        {
            TreeNode tn = this.mtvRoot.SelectedNode;
            if (tn == null || tn.Tag == null)//为null
            {
                e.Cancel = true;
                return;
            }
            string itemID = ((DataRow)tn.Tag)["item_id"].ToString();
            this.cms_LeftDirectoryMenu.Hide();
            // Right codes 2, 4 and 6 gate new, move, and delete together with rename.
            this.cmsNoteNew.Enabled = Soldevex.Win.WinSrv.ItemRight(itemID, "2");
            this.cmsNoteMove.Enabled = Soldevex.Win.WinSrv.ItemRight(itemID, "4");
            this.tsmRename.Enabled = this.cmsNoteDel.Enabled = Soldevex.Win.WinSrv.ItemRight(itemID, "6");
            // Enabled only when the session user id ends with 000.
            this.cmsNoteOq100.Enabled = Soldevex.Win.WinSrv.SessionUserID.EndsWith("000");
            // Import is hidden on the first root, and that root also can't be deleted or moved.
            this.Tms_InputCust.Visible = (tn != this.mtvRoot.Nodes[0]);

            if (tn == this.mtvRoot.Nodes[0] )
            {
                this.cmsNoteDel.Enabled = false;
                this.cmsNoteMove.Enabled = false;
            }
            // item_no must parse as Int16; a value below 10 disables delete and move even when the
            // right checks passed.
            if (Convert.ToInt16(((DataRow)tn.Tag)["item_no"].ToString()) < 10)
            {
                this.cmsNoteDel.Enabled = false;
                this.cmsNoteMove.Enabled = false;
            }
        }

    }
}
