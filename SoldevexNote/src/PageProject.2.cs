/*
 * Browses projects in three panes: a folder tree on the left built from the "B6" item list, a grid
 * of top-level projects in the middle, and a detail panel on the right that hosts one reused
 * PageProjectItem. A tree click, a filter change or a search calls ReTime and then SearchInf with
 * reduction, which passes the query to OpenItemDetail. Bgw_DoWork fetches the page off the UI
 * thread, and Bgw_RunWorkerCompleted fills the grid, opens the first new row and moves the
 * FirstDate–LastDate window for the next page. Clicking the footer row adds a keyset condition to
 * searchWhere and fetches the next page without a reset. dataSt collects the pages, with top-level
 * projects in Tables[0] and sub-projects in Tables[1]; sub-projects enter the grid under their
 * parent only when it is expanded, and the grid always ends in one footer row whose strId is null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Soldevex.Note.Properties;
using Soldevex.Win;
using SHDocVw;
using Soldevex.Common;

namespace Soldevex.Note
{
	/// <summary>
	/// Overrides AppCallForm to receive the type popup's choice and Check to pass through to the
	/// detail panel; everything else is driven by its own control events.
	/// </summary>
	public class PageProject : MyControl
	{
		/// <summary>
		/// Whether the project-type popup counts as open. Tms_Project_MouseUp flips it and
		/// Tms_Project_MouseEnter resets it from Fnt.Visible.
		/// </summary>
		private bool isOpened;

		/// <summary>
		/// The single detail panel shown in pBodyItem. It is created on first use by OpenItemBody
		/// and then reused by calling RebuildPage, and saveWk is called on it before any switch or
		/// tree refresh.
		/// </summary>
		private PageProjectItem _PageNoteItem = null;

		/// <summary>
		/// Id of the item shown in the detail panel, with "" meaning none. OpenItemBody compares
		/// against it to skip reloads, ReSelect uses it to restore the grid selection, and callers
		/// clear it to force a reload.
		/// </summary>
		string _LastSelectionItemID = "";

		public string SchTp = "11";

		public string SchSrt = "";

		/// <summary>
		/// Project types from ItemTypeGet("B62"), which CreatNote copies and sorts to build
		/// TypePicList.
		/// </summary>
		private DataSet dswork = null;

		/// <summary>
		/// The folder table behind mtvRoot. Each tree node's Tag is one of its rows, and the
		/// delete, rename, create and property handlers edit it locally after changing the server.
		/// </summary>
		private DataSet dataSet = null;

		/// <summary>
		/// Written as the fifth field of every tag array that creatMenu builds.
		/// </summary>
		private string ItemType = "1";

		/// <summary>
		/// StarDate is the upper bound of the date range and EndDate the lower. The 2099 and 1900
		/// defaults mean no range was chosen, and pageBoxItem_OnWinAlertDatePage tests for these
		/// exact strings.
		/// </summary>
		private string StarDate = "2099-01-01 00:00:00";

		/// <summary>
		/// Lower bound of the user-chosen range; see StarDate for the sentinel rule.
		/// </summary>
		private string EndDate = "1900-01-01 00:00:00";

		/// <summary>
		/// State of the footer row: "加载更多" after a full page, "加载全部" after the first short page,
		/// and "" after a second short page, which hides the footer text.
		/// </summary>
		private string LoadType = "";

		/// <summary>
		/// True sorts newest first. It picks DESC or ASC in the query, "&lt;" or "&gt;" in the
		/// keyset condition, and which end of the window moves after each page.
		/// </summary>
		private bool SortStyle = true;

		/// <summary>
		/// Entries for the new-project popup: one per creatable type, in the sorted type order, and
		/// a final "settings" entry.
		/// </summary>
		private List<TypePic> TypePicList;

		/// <summary>
		/// FirstDate and LastDate hold the window of the next query. They move after every page and
		/// are reset by ReTime.
		/// </summary>
		private string FirstDate;

		/// <summary>
		/// Upper end of the next query's window, in "yyyy-MM-dd HH:mm:ss" form so
		/// Convert.ToDateTime can parse it back.
		/// </summary>
		private string LastDate;

		/// <summary>
		/// All pages loaded for the current search. Null, no tables or an empty Tables[0] makes the
		/// next completion treat its result as a first page.
		/// </summary>
		private DataSet dataSt = null;

		/// <summary>
		/// False pages and filters on item_lastdate, true on item_firstdate; set by the date-column
		/// menu.
		/// </summary>
		private bool IsCreatDate = false;

		/// <summary>
		/// Points to dataSt.Tables[1] after every completion. Expanding a row and painting its
		/// expand icon both search it by item_root.
		/// </summary>
		private DataTable dtChidl = null;

		/// <summary>
		/// The last popup opened by Tms_Project_MouseUp, kept so MouseEnter can check whether it is
		/// still visible.
		/// </summary>
		private FormNoteType Fnt;

        /// <summary>
        /// Holds the context menus and timer1, which Dispose releases.
        /// </summary>
        private IContainer components = null;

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

		private MyButton Tms_Project;

		/// <summary>
		/// Pager under the grid. It is filled once per first page by FillCountData and raises
		/// OnWinAlertDatePage to open the date-range dialog.
		/// </summary>
		private MyPageBox pageBoxItem;

		private MyLabel myLabel1;

		private MyPictureBox mypict_DeleteBase;

		/// <summary>
		/// Runs every project query. Its DoWork only calls the server; all grid work happens in
		/// RunWorkerCompleted on the UI thread.
		/// </summary>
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

		/// <summary>
		/// The project list. Besides the visible picture and name columns, each row keeps its item
		/// fields and UI state in hidden columns, and a row with a null strId is the footer.
		/// </summary>
		private DataGridView dataGridView1;

		private ContextMenuStrip cmsProject;

		private ToolStripMenuItem tsmAdd;

		private ToolStripMenuItem tsmDel;

		private ToolStripMenuItem tsmMove;

		/// <summary>
		/// Replaced by SaveWork with a fresh worker on each save.
		/// </summary>
		private BackgroundWorker bgwSave;

		private MyLabel myLabel2;

		/// <summary>
		/// Hides the empty-list notice myLabel2 on its first tick.
		/// </summary>
		private Timer timer1;

		private MyPanel pBodyItem;

		private ToolStripMenuItem tsmRefresh;

		private ToolStripMenuItem tsmRoot;

		private MyPanel MplRoot;

		/// <summary>
		/// Custom scrollbar bound to mtvRoot in RefreshTreeNote.
		/// </summary>
		private MyVScrollBar scrRoot;

        /// <summary>
        /// Folder tree. Every node except the one being named by cmsNoteNew_Click carries a DataRow
        /// from dataSet in its Tag.
        /// </summary>
        private TreeViewEx mtvRoot;

		private MyButton myButton1;

		private ToolStripMenuItem tm01;

		private ToolStripMenuItem tm02;

		private MyPanel myPanel5;

		private DataGridViewImageColumn strPic;

		private DataGridViewTextBoxColumn strId;

		private DataGridViewLinkColumn strName;

		private DataGridViewTextBoxColumn strUser;

		/// <summary>
		/// Boolean: whether the row's sub-projects are shown. It decides which expand icon is
		/// painted and whether the bottom separator is drawn.
		/// </summary>
		private DataGridViewTextBoxColumn strIsOpen;

		/// <summary>
		/// Boolean: whether the row's sub-projects were already inserted from dtChidl, so expanding
		/// again only makes them visible.
		/// </summary>
		private DataGridViewTextBoxColumn strIsLoad;

		/// <summary>
		/// The item_root of the row, used by tsmMove_Click to skip rows already under the chosen
		/// project.
		/// </summary>
		private DataGridViewTextBoxColumn strRoot;

		private DataGridViewTextBoxColumn strType;

		private DataGridViewTextBoxColumn strParent;

		/// <summary>
		/// Set to "1" during painting when dtChidl holds children of the row; CellMouseMove offers
		/// the expand icon only then.
		/// </summary>
		private DataGridViewTextBoxColumn strChild;

		private DataGridViewTextBoxColumn strStep;

		/// <summary>
		/// Project status text: "0" or "" is shown as 未立项, "1" as 已立项 and "2" as 已完成, and only 已立项
		/// gets a countdown badge.
		/// </summary>
		private DataGridViewTextBoxColumn strWarn;

		/// <summary>
		/// "0" for a top-level project, "1" for a sub-project and "" for the footer; the expand,
		/// collapse and delete loops end at the first row not marked "1".
		/// </summary>
		private DataGridViewTextBoxColumn strSta;

		private DataGridViewTextBoxColumn strExp;

		/// <summary>
		/// End date the countdown badge is computed from, parsed with Convert.ToDateTime.
		/// </summary>
		private DataGridViewTextBoxColumn strend;

        private ToolStripMenuItem tsmRename;

		/// <summary>
		/// Folder id taken from the selected tree node on each SearchInf.
		/// </summary>
		private string searchNote = "";

		/// <summary>
		/// Tag filter from Tsm_CustToTag.Tag, where "" means none.
		/// </summary>
		private string searchTag = "";

        /// <summary>
        /// Date column name taken from Tsm_CustToUpdatetime.Tag. It goes into the ORDER BY, the
        /// keyset condition and the date-range query.
        /// </summary>
        private string searchSort = "";

        /// <summary>
        /// The Tag string of the chosen search-field entry, passed unchanged to the server.
        /// </summary>
        private string searchType = "";

        private string searchText = "";

        /// <summary>
        /// SQL condition sent with the query. A reset rebuilds it from the status filter, and a
        /// footer click rebuilds it and appends the keyset condition, so paging keeps that
        /// condition until the next reset.
        /// </summary>
        private string searchWhere = "";

        /// <summary>
        /// Cleared on every reset search.
        /// </summary>
        private string strSql = "";

		public PageProject()
		{
			// Builds every control and wires the event handlers, including those of Bgw and
			// timer1.
			InitializeComponent();
			// Both Tags start as "" so SearchInf can call ToString on them.
			Tsm_CustToMan.Tag = (Tsm_CustToTag.Tag = "");
		}

		/// <summary>
		/// The tree is loaded first because RefreshTreeNote runs the first search, which needs a
		/// selected node. The type list is built afterwards.
		/// </summary>
		private void PageProject_Load(object sender, EventArgs e)
		{
			// The pager's goto box is hidden and its page label centred in the pager's current
			// width.
			pageBoxItem.myGoto.Visible = false;
			pageBoxItem.lPage.Left = (pageBoxItem.Width - pageBoxItem.lPage.Width) / 2;
			// Loads folders, selects the first root and starts the first project query.
			RefreshTreeNote();
			CreatNote();
			// The native vertical scrollbar is hidden because scrRoot is bound to mtvRoot below.
			Win32API.ShowScrollBar(mtvRoot.Handle, 0, openVertical: false);
		}

		/// <summary>
		/// Adds under td every row of dt whose item_parent equals td's item_id, recursing into each
		/// added node, so the whole subtree is built before the next sibling.
		/// </summary>
		private void creatNode(TreeNode td, DataTable dt)
		{
			// Depth-first build in which children are matched by item_parent. Root rows are those
			// with an empty item_parent.
			DataRow[] array = dt.Select("item_parent='" + ((DataRow)td.Tag)["item_id"].ToString() + "'");
			if (array.Length > 0)
			{
				for (int i = 0; i < array.Length; i++)
				{
					TreeNode treeNode = new TreeNode();
					treeNode.Text = array[i]["item_name"].ToString();
					// The DataRow is kept in Tag, and the rest of the page casts Tag back to
					// DataRow to read item_id, item_parent and item_path.
					treeNode.Tag = array[i];
					td.Nodes.Add(treeNode);
					creatNode(treeNode, dt);
				}
			}
		}

		/// <summary>
		/// Passes the item and target folder ids straight to WinSrv.ItemMove, with no change to the
		/// tree or grid.
		/// </summary>
		private void UC_OnMoveToDirectory(string MoveItemID, string strMoveToDirectionID)
		{
            WinSrv.ItemMove(MoveItemID, strMoveToDirectionID);
		}

		/// <summary>
		/// Rebuilds the folder tree from the server, then starts a fresh project search in the
		/// first root folder.
		/// </summary>
		private void RefreshTreeNote()
		{
			// Pending detail edits are saved before the tree and list are rebuilt.
			if (_PageNoteItem != null)
			{
				_PageNoteItem.saveWk();
			}
			mtvRoot.Nodes.Clear();
			// The folder table is replaced, so earlier node Tags point to rows of the old table
			// until the tree below is rebuilt.
			dataSet = WinSrv.ItemListGet("B6");
			_ = ResSrv.AppImageList;
			// Roots are the rows with an empty item_parent, and each gets its whole subtree
			// through creatNode.
			DataRow[] array = dataSet.Tables[0].Select("item_parent=''");
			if (array.Length > 0)
			{
				for (int i = 0; i < array.Length; i++)
				{
					TreeNode treeNode = new TreeNode();
					treeNode.Text = array[i]["item_name"].ToString();
					treeNode.Tag = array[i];
					mtvRoot.Nodes.Add(treeNode);
					creatNode(treeNode, dataSet.Tables[0]);
				}
				// All folders are shown expanded and the first root is selected.
				mtvRoot.ExpandAll();
				mtvRoot.SelectedNode = mtvRoot.Nodes[0];
			}
			// The scrollbar is rebound after the rebuild so its range matches the new node count.
			scrRoot.BindControl = mtvRoot;
			scrRoot.UpdateScrollbar();
			// SearchInf reads the selected node's item_id, so the tree needs at least one root
			// row.
			mtvRoot.SelectedNode = mtvRoot.Nodes[0];
			// The search text is cleared so the new folder's list is not narrowed by an earlier
			// search.
			mySearchText.Text = "";
			// ReTime restores the one-month window and drops any chosen range before the reset
			// search.
			ReTime();
			SearchInf(reduction: true);
		}

		/// <summary>
		/// Builds TypePicList from the project types. It runs on load and again after type settings
		/// change.
		/// </summary>
		public void CreatNote()
		{
			dswork = WinSrv.ItemTypeGet("B62");
			// A copy is sorted and edited so the icon defaults written below do not touch dswork.
			DataTable dataTable = dswork.Tables[0].Copy();
			DataView defaultView = dataTable.DefaultView;
			// System types (type1_sys) come first, then ascending type1_no; TypePicList keeps this
			// order, so TypePicList[0] is the first qualifying type in it.
			defaultView.Sort = "type1_sys desc,type1_no asc";
			// ToTable materialises the view so the rows can be read by index in sorted order.
			DataTable dataTable2 = defaultView.ToTable();
			// The list is rebuilt from scratch, so entries of types that were removed disappear.
			TypePicList = new List<TypePic>();
			for (int i = 0; i < dataTable2.Rows.Count; i++)
			{
				// A type with no icon gets one derived from type1_default, and 35 is used when the
				// default is none of 1–4.
				if (dataTable2.Rows[i]["type1_ico"].ToString().Trim() == "")
				{
					if (dataTable2.Rows[i]["type1_default"].ToString() == "1")
					{
						dataTable2.Rows[i]["type1_ico"] = "1";
					}
					else if (dataTable2.Rows[i]["type1_default"].ToString() == "2")
					{
						dataTable2.Rows[i]["type1_ico"] = "2";
					}
					else if (dataTable2.Rows[i]["type1_default"].ToString() == "3")
					{
						dataTable2.Rows[i]["type1_ico"] = "3";
					}
					else if (dataTable2.Rows[i]["type1_default"].ToString() == "4")
					{
						dataTable2.Rows[i]["type1_ico"] = "4";
					}
					else
					{
						dataTable2.Rows[i]["type1_ico"] = "35";
					}
				}
				// Only types with type1_sta "0" and a type1_default other than "3" are offered for
				// creation.
				if (!(dataTable2.Rows[i]["type1_sta"].ToString() == "0") || !(dataTable2.Rows[i]["type1_default"].ToString() != "3"))
				{
					continue;
				}
				TypePic typePic = new TypePic(dataTable2.Rows[i]["type1_ico"].ToString(), dataTable2.Rows[i]["type1_name"].ToString());
				// The raw type1_id value goes into the tag through string.Concat.
				object tag = dataTable2.Rows[i]["type1_id"];
				// Tag format "id|default|dir|11". AppCallForm uses field 0 as the type id and
				// field 2 as the folder.
				typePic.Tag = string.Concat(tag, "|", dataTable2.Rows[i]["type1_default"], "|", dataTable2.Rows[i]["type1_dir"], "|11");
				TypePicList.Add(typePic);
			}
			// The settings entry is always last. If no type qualifies, TypePicList[0] is this
			// entry, and the new-project button opens type settings instead.
			TypePic typePic2 = new TypePic("999", "设置");
			// AppCallForm recognises this entry by the "settings" text in its tag.
			typePic2.Tag = "settings";
			TypePicList.Add(typePic2);
		}

		/// <summary>
		/// Opens the "B6" tag settings for administrators; other users only get a notice.
		/// </summary>
		private void Set(object sender, EventArgs e)
		{
			if (!WinSrv.SessionAdmin)
			{
                this.NotifyBoxShow("设置提醒", "只有管理员可以设置", false);
			}
			else
			{
                new CustTabPage
                {
                    IsEdit = true,
                    strTagType = "B6"
                }.ShowDialog();
			}
		}

		/// <summary>
		/// Fills Msp with the rows of dt whose typetag_parent equals field 0 of Msp's string[] Tag,
		/// then recurses into each new item, whose own field 0 is its typetag_id, giving a menu
		/// nested by parent. With a null Tag no rows are added and the method stops.
		/// </summary>
		private void creatMenu(ToolStripMenuItem Msp, DataTable dt)
		{
			// The handler is removed before being added so that repeated calls do not attach it
			// twice.
			Msp.DropDownItemClicked -= Tsm_CustToTag_DropDownItemClicked;
			Msp.DropDownItemClicked += Tsm_CustToTag_DropDownItemClicked;
			for (int i = 0; i < dt.Rows.Count; i++)
			{
				// Rows named after the current user with an empty value are left out of the menu.
				if (dt.Rows[i]["typetag_name"].ToString().Trim() == WinSrv.SessionUserName && dt.Rows[i]["typetag_value"].ToString().Trim() == "")
				{
					continue;
				}
				if (Msp.Tag != null && dt.Rows[i]["typetag_parent"].ToString().Trim() == ((string[])Msp.Tag)[0].ToString().Trim())
				{
					ToolStripMenuItem toolStripMenuItem = new ToolStripMenuItem();
					toolStripMenuItem.Text = dt.Rows[i]["typetag_name"].ToString();
					// Tag fields: 0 id, 1 sys, 2 value, 3 parent, 4 ItemType, 5 name. Field 0 is
					// what the recursive call matches children against.
					toolStripMenuItem.Tag = new string[6]
					{
						dt.Rows[i]["typetag_id"].ToString(),
						dt.Rows[i]["typetag_sys"].ToString(),
						dt.Rows[i]["typetag_value"].ToString(),
						dt.Rows[i]["typetag_parent"].ToString(),
						ItemType,
						dt.Rows[i]["typetag_name"].ToString()
					};
					Msp.DropDownItems.Add(toolStripMenuItem);
				}
			}
			// A leaf item ends the recursion.
			if (Msp.DropDownItems.Count <= 0)
			{
				return;
			}
			// Each child is filled in turn with the same table, so the menu depth follows the
			// depth of typetag_parent links.
			foreach (object dropDownItem in Msp.DropDownItems)
			{
				if (dropDownItem is ToolStripMenuItem)
				{
					creatMenu((ToolStripMenuItem)dropDownItem, dt);
				}
			}
		}

		/// <summary>
		/// Reads the current filters and sends a query. With reduction true the grid, accumulated
		/// results and footer state are reset first; with false the next page is appended and
		/// searchWhere keeps the keyset condition set by the footer click.
		/// </summary>
		private void SearchInf(bool reduction)
		{
			try
			{
				if (reduction)
				{
					// Clearing the grid and nulling dataSt makes the completion handler take its
					// first-page branch.
					dataGridView1.Rows.Clear();
					dataSt = null;
					_LastSelectionItemID = "";
					strSql = "";
					LoadType = "加载更多";
				}
				// The search field is read on every call, so changing it only takes effect on the
				// next search.
				searchType = tsMenuSearchText.Tag.ToString();
				// On a paging call searchWhere is left as built by dataGridView1_CellMouseClick.
				if (reduction)
				{
					searchWhere = "T1.Item_flowsta = '0'";
					if (Tsm_CustToMan.Tag != null && Tsm_CustToMan.Tag.ToString().Trim() != "")
					{
						searchWhere = searchWhere + " and " + Tsm_CustToMan.Tag.ToString();
					}
				}
				// The date column goes into the ORDER BY below.
				searchSort = Tsm_CustToUpdatetime.Tag.ToString();
				// Reading the selected node's DataRow throws when nothing is selected, and the
				// catch below shows the message as a notice.
				searchNote = ((DataRow)mtvRoot.SelectedNode.Tag)["item_id"].ToString();
				searchTag = Tsm_CustToTag.Tag.ToString();
				searchText = mySearchText.Text.Trim();
				// A tag or free-text search ignores the one-month window and spans the whole
				// chosen range.
				if (searchTag != "" || searchText != "")
				{
					FirstDate = EndDate;
					LastDate = StarDate;
				}
				// Orders by date text, then by id, both in the SortStyle direction. These are the
				// same keys the footer-click keyset compares.
				OpenItemDetail(searchNote, searchTag, "CONVERT(CHAR(20),T1." + searchSort + " ,121) " + (SortStyle ? "DESC" : "ASC") + ",T1.ITEM_ID " + (SortStyle ? "DESC" : "ASC"), searchType, searchText, searchWhere, FirstDate, LastDate, IsCreatDate ? "T1.item_firstdate" : "T1.item_lastdate");
			}
			catch (Exception exception)
			{
                this.NotifyBoxShow("项目查询", exception.Message, false);
			}
		}

		/// <summary>
		/// Restores the default one-month window and clears the user range.
		/// </summary>
		private void ReTime()
		{
			// The window starts one month before today at 00:00:00 and ends today at 23:59:59. On
			// the 15th it runs from the 15th of the previous month to the 15th.
			LastDate = DateTime.Now.ToString("yyyy-MM-dd ") + "23:59:59";
			FirstDate = DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd ") + "00:00:00";
			// Putting back the exact sentinel strings is what pageBoxItem_OnWinAlertDatePage
			// checks to know no range is set.
			StarDate = "2099-01-01 00:00:00";
			EndDate = "1900-01-01 00:00:00";
		}

		/// <summary>
		/// Packs the query into a string array for Bgw and shows the wait bar; the defaults give an
		/// unbounded range on item_Lastdate.
		/// </summary>
		private void OpenItemDetail(string searchNote, string searchTag, string searchSort, string searchType, string searchText, string searchWhere, string firstDate = "1900-01-01 00:00:00", string lastDate = "2900-01-01 00:00:00", string DateType = "T1.item_Lastdate")
		{
			((MyForm)base.ParentForm).OpenWaitBar("数据读取中,请稍候...", 0);
			// lastDate is shifted one second forward, so "…23:59:59" becomes "…00:00:00" of the
			// next day. lastDate must parse with Convert.ToDateTime.
			string[] argument = new string[9]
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
			};
			// RunWorkerAsync throws InvalidOperationException while Bgw is still busy. The wait
			// bar opened above is closed in Bgw_RunWorkerCompleted's finally block.
			Bgw.RunWorkerAsync(argument);
		}

		/// <summary>
		/// Runs on a worker thread and touches no controls; an exception from the server call
		/// reaches Bgw_RunWorkerCompleted as e.Error.
		/// </summary>
		private void Bgw_DoWork(object sender, DoWorkEventArgs e)
		{
			string[] array = e.Argument as string[];
			// The arguments travel back with the result so the completion handler can see which
			// query produced it.
			e.Result = new object[2]
			{
				WinSrv.ItemSubDetailGet(array[0], array[1], array[2], array[3], array[4], array[5], array[6], array[7], array[8]),
				array
			};
		}

		/// <summary>
		/// Appends the page to the grid on the UI thread, opens the first new row in the detail
		/// panel, re-adds the footer and computes the window for the next page.
		/// </summary>
		private void Bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// On failure nothing in the grid or the window changes, so a later footer click
			// retries the same page.
			if (e.Error != null)
			{
				((MyForm)base.ParentForm).CloseWaitBar();
				Cursor = Cursors.Default;
				MessageBox.Show(e.Error.Message);
				return;
			}
			object[] array = e.Result as object[];
			// This local holds only the page just fetched, while the field dataSt keeps all pages.
			DataSet dataSet = array[0] as DataSet;
			// num marks where the new rows will start. When appending, the previous footer row is
			// removed first, so the first new row lands one index lower than the current count.
			int num = dataGridView1.Rows.Count;
			// First page, or a reset: the result replaces dataSt. Later pages are merged into it,
			// so Tables[1] keeps the children of every loaded page.
			if (dataSt == null || dataSt.Tables.Count == 0 || dataSt.Tables[0].Rows.Count == 0)
			{
				_LastSelectionItemID = "";
				// The new result becomes dataSt and the selection memory is dropped, since the
				// list starts over.
				dataSt = dataSet;
				// FillCountData receives a schema-only clone together with the user-chosen lower
				// bound (EndDate) and upper bound (StarDate).
				pageBoxItem.FillCountData(dataSt.Clone(), Convert.ToDateTime(EndDate), Convert.ToDateTime(StarDate));
			}
			else
			{
				num--;
				// Merging keeps every loaded page in dataSt, so deletes and moves can find rows
				// from earlier pages.
				dataSt.Merge(dataSet);
			}
			// Every completion re-adds exactly one footer row below, so the grid always ends in a
			// single row whose strId is null. Here the old footer is dropped before the new rows
			// are appended.
			if (dataGridView1.Rows.Count > 0)
			{
				dataGridView1.Rows.RemoveAt(dataGridView1.Rows.Count - 1);
			}
			// Refreshed after each page so child lookups cover the sub-projects of every loaded
			// page.
			dtChidl = dataSt.Tables[1];
			try
			{
				// New rows go after the existing ones, because the old footer was removed above.
				for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
				{
					string text = dataSet.Tables[0].Rows[i]["item_type"].ToString();
					int index = dataGridView1.Rows.Add();
					DataGridViewRow dataGridViewRow = dataGridView1.Rows[index];
					dataGridViewRow.Cells["strType"].Value = dataSet.Tables[0].Rows[i]["item_type"].ToString();
					dataGridViewRow.Cells["strname"].Value = dataSet.Tables[0].Rows[i]["item_name"].ToString();
					dataGridViewRow.Cells["struser"].Value = dataSet.Tables[0].Rows[i]["item_own"].ToString();
					dataGridViewRow.Cells["strId"].Value = dataSet.Tables[0].Rows[i]["item_id"].ToString();
					dataGridViewRow.Cells["strRoot"].Value = dataSet.Tables[0].Rows[i]["item_root"].ToString();
					dataGridViewRow.Cells["strParent"].Value = dataSet.Tables[0].Rows[i]["item_parent"].ToString();
					dataGridViewRow.Cells["strStep"].Value = dataSet.Tables[0].Rows[i]["item_flowto"].ToString();
					dataGridViewRow.Cells["strWarn"].Value = dataSet.Tables[0].Rows[i]["item_warn"].ToString();
					dataGridViewRow.Cells["strSta"].Value = dataSet.Tables[0].Rows[i]["item_flowsta"].ToString();
					dataGridViewRow.Cells["strend"].Value = dataSet.Tables[0].Rows[i]["item_warnenddate"].ToString();
					// A new row starts collapsed and with its children not yet inserted.
					dataGridViewRow.Cells["strIsopen"].Value = false;
					dataGridViewRow.Cells["strIsload"].Value = false;
					dataGridViewRow.Cells["strChild"].Value = "";
				}
				if (dataGridView1.Rows.Count > 0)
				{
					// Example: 20 rows plus a footer give Rows.Count 21 and num 20 after the
					// decrement; the footer is removed, 20 rows are added, and row 20, the first
					// new one, is selected and scrolled to the top. On an empty page Count is not
					// above num and the selection stays.
					if (dataGridView1.Rows.Count > num)
					{
						dataGridView1.ClearSelection();
						dataGridView1.Rows[num].Selected = true;
						dataGridView1.FirstDisplayedScrollingRowIndex = num;
						string itemID = dataGridView1.Rows[num].Cells["strId"].Value.ToString();
						OpenItemBody(itemID);
					}
				}
				else
				{
					// An empty grid shows a blank detail panel.
					OpenItemBody("");
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			finally
			{
				((MyForm)base.ParentForm).CloseWaitBar();
				Cursor = Cursors.Default;
			}
			try
			{
				// Padding is reset every time, so a notice shown earlier no longer shifts the
				// grid.
				MplItem.Padding = new Padding(0);
				// A short page (fewer rows than SessionUserRows) means the current date window is
				// used up. The next window then jumps straight to the range bound instead of
				// stepping by one month.
				if (dataSet.Tables[0].Rows.Count < WinSrv.SessionUserRows)
				{
					// The notice only appears when nothing has been loaded at all, not when a
					// later page comes back empty.
					if (dataSet.Tables[0].Rows.Count == 0 && dataGridView1.Rows.Count == 0)
					{
						// The empty-list notice pushes the grid down 20 px, and timer1 hides it
						// after 2000 ms.
						MplItem.Padding = new Padding(0, 20, 0, 0);
						myLabel2.Visible = true;
						timer1.Start();
					}
					// Descending example: a window from the 1st to the 31st becomes EndDate to the
					// 1st. Ascending: it becomes the 31st to StarDate.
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
					// Both ends are clamped to the user range after the jump.
					if (Convert.ToDateTime(FirstDate) < Convert.ToDateTime(EndDate))
					{
						FirstDate = EndDate;
					}
					if (Convert.ToDateTime(LastDate) > Convert.ToDateTime(StarDate))
					{
						LastDate = StarDate;
					}
					// LoadType alternates. The first short page sets "加载全部", and a second one sets
					// "". RowPostPaint draws the "加载更多" footer text only while LoadType is not
					// empty.
					if (LoadType != "加载全部")
					{
						LoadType = "加载全部";
					}
					else
					{
						LoadType = "";
					}
					// The footer gets a null strId, which RowPostPaint, CellMouseMove,
					// CellMouseClick and RowStateChanged all use to recognise it; its other cells
					// are filled so the string-reading handlers do not meet nulls.
					int index2 = dataGridView1.Rows.Add();
					DataGridViewRow dataGridViewRow2 = dataGridView1.Rows[index2];
					// A date one day ahead keeps the footer's strend parseable like the real
					// rows'.
					dataGridViewRow2.Cells["strend"].Value = DateTime.Now.AddDays(1.0);
                    dataGridViewRow2.Cells["strType"].Value = "";
					dataGridViewRow2.Cells["strname"].Value = "";
					dataGridViewRow2.Cells["struser"].Value = "";
					dataGridViewRow2.Cells["strId"].Value = null;
					dataGridViewRow2.Cells["strRoot"].Value = "";
					dataGridViewRow2.Cells["strParent"].Value = "";
					dataGridViewRow2.Cells["strStep"].Value = "";
					dataGridViewRow2.Cells["strIsopen"].Value = false;
					dataGridViewRow2.Cells["strIsload"].Value = false;
					dataGridViewRow2.Cells["strChild"].Value = "";
					dataGridViewRow2.Cells["strWarn"].Value = "";
					dataGridViewRow2.Cells["strSta"].Value = "";
				}
				else
				{
					// Full page: the next window is anchored at the last row's date and spans one
					// month in the sort direction. Example: last row dated the 10th at 14:00,
					// descending, gives a window from the 10th of the previous month at 14:00 to
					// the 10th at 14:00.
					if (SortStyle)
					{
						if (IsCreatDate)
						{
							// The last row is the oldest on this page when sorting descending, so
							// the next window ends at its date.
							LastDate = dataSet.Tables[0].Rows[dataSet.Tables[0].Rows.Count - 1]["item_firstdate"].ToString();
						}
						else
						{
							LastDate = dataSet.Tables[0].Rows[dataSet.Tables[0].Rows.Count - 1]["item_lastdate"].ToString();
						}
						// Reformatting keeps the value in the same form as the other window
						// strings for the clamps and the keyset condition.
						LastDate = Convert.ToDateTime(LastDate).ToString("yyyy-MM-dd HH:mm:ss");
						FirstDate = Convert.ToDateTime(LastDate).AddMonths(-1).ToString("yyyy-MM-dd HH:mm:ss");
					}
					else
					{
						if (IsCreatDate)
						{
							FirstDate = dataSet.Tables[0].Rows[dataSet.Tables[0].Rows.Count - 1]["item_firstdate"].ToString();
						}
						else
						{
							FirstDate = dataSet.Tables[0].Rows[dataSet.Tables[0].Rows.Count - 1]["item_lastdate"].ToString();
						}
						// In ascending order the last row is the newest, so the next window starts
						// at its date and runs one month forward.
						FirstDate = Convert.ToDateTime(FirstDate).ToString("yyyy-MM-dd HH:mm:ss");
						LastDate = Convert.ToDateTime(FirstDate).AddMonths(1).ToString("yyyy-MM-dd HH:mm:ss");
					}
					// Keeps the sliding window inside the user-chosen bounds, with EndDate as the
					// lower bound and StarDate as the upper.
					if (Convert.ToDateTime(FirstDate) < Convert.ToDateTime(EndDate))
					{
						FirstDate = EndDate;
					}
					if (Convert.ToDateTime(LastDate) > Convert.ToDateTime(StarDate))
					{
						LastDate = StarDate;
					}
					// A full page always offers another page.
					LoadType = "加载更多";
					int index3 = dataGridView1.Rows.Add();
					DataGridViewRow dataGridViewRow3 = dataGridView1.Rows[index3];
					dataGridViewRow3.Cells["strend"].Value = DateTime.Now.AddDays(1.0);
                    dataGridViewRow3.Cells["strType"].Value = "";
					dataGridViewRow3.Cells["strname"].Value = "";
					dataGridViewRow3.Cells["struser"].Value = "";
					dataGridViewRow3.Cells["strId"].Value = null;
					dataGridViewRow3.Cells["strRoot"].Value = "";
					dataGridViewRow3.Cells["strParent"].Value = "";
					dataGridViewRow3.Cells["strStep"].Value = "";
					dataGridViewRow3.Cells["strIsopen"].Value = false;
					dataGridViewRow3.Cells["strIsload"].Value = false;
					dataGridViewRow3.Cells["strChild"].Value = "";
					dataGridViewRow3.Cells["strWarn"].Value = "";
					dataGridViewRow3.Cells["strSta"].Value = "";
				}
			}
			catch (Exception ex2)
			{
				MessageBox.Show(ex2.Message);
			}
		}

		/// <summary>
		/// Shows itemID in the detail panel, reusing the existing PageProjectItem when possible; ""
		/// shows a blank item.
		/// </summary>
		public void OpenItemBody(string itemID)
		{
			// Reselecting the same item does nothing. Callers clear _LastSelectionItemID first
			// when they need a reload.
			if (_LastSelectionItemID == itemID && itemID != "")
			{
				return;
			}
			// The base AppID and the selection memory both take the new id before any reload.
			AppID = (_LastSelectionItemID = itemID);
			// The previous item's pending work is saved before the panel switches to another item.
			if (_PageNoteItem != null)
			{
				_PageNoteItem.saveWk();
			}
			// An empty id always builds a fresh blank panel instead of reusing the current one.
			if (string.IsNullOrEmpty(itemID))
			{
				pBodyItem.Controls.Clear();
				pBodyItem.Controls.Clear();
				// A new panel with an empty id replaces whatever was shown.
				_PageNoteItem = new PageProjectItem(itemID);
				_PageNoteItem.Submited += _PageNoteItem_Submited;
				_PageNoteItem.AppShareForm = this;
				_PageNoteItem.Dock = DockStyle.Fill;
				_PageNoteItem.Tag = itemID;
				pBodyItem.Controls.Add(_PageNoteItem);
				_PageNoteItem.BringToFront();
				if (_PageNoteItem != null)
				{
					_PageNoteItem.Tag = "";
				}
			}
			else if (_PageNoteItem == null)
			{
				// The first non-empty selection creates the panel and subscribes to its Submited
				// event once.
				pBodyItem.Controls.Clear();
				_PageNoteItem = new PageProjectItem(itemID);
				_PageNoteItem.Submited += _PageNoteItem_Submited;
				_PageNoteItem.AppShareForm = this;
				_PageNoteItem.Dock = DockStyle.Fill;
				_PageNoteItem.Tag = itemID;
				pBodyItem.Controls.Add(_PageNoteItem);
				_PageNoteItem.BringToFront();
			}
			else
			{
				// The reused panel is put back into pBodyItem if it was detached.
				if (pBodyItem.Controls.Count == 0)
				{
					pBodyItem.Controls.Add(_PageNoteItem);
				}
				// RebuildPage reloads the existing panel with the new id, so no second Submited
				// subscription is added.
				_PageNoteItem.RebuildPage(itemID);
				_PageNoteItem.Tag = itemID;
			}
		}

		private void ReSort()
		{
		}

		private void PND_EnveType(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Copies the saved item's name, status, owner and end date from the detail panel's first
		/// data row into the grid row with the same id. The footer is skipped by the null check and
		/// only the first match is updated.
		/// </summary>
		private void _PageNoteItem_Submited(object sender, EventArgs e)
		{
			PageProjectItem pageProjectItem = sender as PageProjectItem;
			string itemName = pageProjectItem.AppDataSet.Tables[0].Rows[0]["item_name"].ToString();
			string itemWarn = pageProjectItem.AppDataSet.Tables[0].Rows[0]["item_warn"].ToString();
			string strUser = pageProjectItem.AppDataSet.Tables[0].Rows[0]["item_own"].ToString();
			string value = pageProjectItem.AppDataSet.Tables[0].Rows[0]["item_warnenddate"].ToString();
			string appID = pageProjectItem.AppID;
			for (int i = 0; i < dataGridView1.Rows.Count; i++)
			{
				if (dataGridView1.Rows[i].Cells["strId"].Value != null && dataGridView1.Rows[i].Cells["strId"].Value.ToString() == appID)
				{
					dataGridView1.Rows[i].Cells["strName"].Value = itemName;
					dataGridView1.Rows[i].Cells["strWarn"].Value = itemWarn;
					dataGridView1.Rows[i].Cells["strUser"].Value = strUser;
					dataGridView1.Rows[i].Cells["strend"].Value = value;
					break;
				}
			}
			// Repainting redraws the status text and badge from the updated cells.
			dataGridView1.Refresh();
		}

		/// <summary>
		/// Switches the date column used for sorting and paging, then runs a reset search.
		/// </summary>
		private void Tsm_CustToUpdatetime_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			// Any entry other than tm01 sets IsCreatDate, which switches the date column used in
			// SearchInf and in paging.
			IsCreatDate = ((e.ClickedItem != tm01) ? true : false);
			// Both entries are unchecked so only the clicked one ends up checked.
			tm01.Checked = (tm02.Checked = false);
			// Strips the "按" and "搜素" wording so only the field name stays on the button.
			Tsm_CustToUpdatetime.Text = e.ClickedItem.Text.Replace("按", "").Replace("搜素", "").Trim();
			// The Tag is the column name, "item_lastdate" or "item_firstdate", and becomes
			// searchSort.
			Tsm_CustToUpdatetime.Tag = e.ClickedItem.Tag;
			((ToolStripMenuItem)e.ClickedItem).Checked = true;
			mySearchText.Text = "";
			ReTime();
			SearchInf(reduction: true);
		}

		/// <summary>
		/// Applies a status filter. The entry's Tag is an SQL condition such as "T1.item_warn =
		/// '1'"; 全部项目 has no Tag, so SearchInf leaves searchWhere with only the flowsta condition.
		/// </summary>
		private void Tsm_CustToMan_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			Tsm_CustToMan.Text = e.ClickedItem.Text;
			Tsm_CustToMan.Tag = e.ClickedItem.Tag;
			mySearchText.Text = "";
			ReTime();
			SearchInf(reduction: true);
		}

		/// <summary>
		/// Adds an untagged placeholder as the selected folder's first child and starts editing its
		/// label; mtvRoot_AfterLabelEdit then creates the folder or removes the placeholder.
		/// </summary>
		private void cmsNoteNew_Click(object sender, EventArgs e)
		{
			TreeNode selectedNode = mtvRoot.SelectedNode;
			if (selectedNode == null || selectedNode.Tag == null)
			{
				return;
			}
			// The menu is closed first so it does not stay open over the label editor.
			cmsNote.Hide();
			mtvRoot.LabelEdit = true;
			TreeNode treeNode = new TreeNode();
			// The parent is expanded so the new node is visible while being named.
			selectedNode.Expand();
			selectedNode.Nodes.Insert(0, treeNode);
			mtvRoot.SelectedNode = treeNode;
			treeNode.BeginEdit();
		}

		/// <summary>
		/// Draws what the grid cells cannot: the footer link, status text, countdown badge,
		/// sub-project connector, expand icon and separator lines.
		/// </summary>
		private void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
		{
			if (dataGridView1.Rows[e.RowIndex].Cells["strId"].Value == null || dataGridView1.Rows[e.RowIndex].Cells["strId"].Value.ToString() == "")
			{
				// The footer is 30 px high against the 72 px template height of real rows.
				dataGridView1.Rows[e.RowIndex].Height = 30;
				if (LoadType != "")
				{
					// Draw position must stay in step with the hit box in
					// dataGridView1_CellMouseMove.
					e.Graphics.DrawString("加载更多", new Font("微软雅黑", 10f), new SolidBrush(Color.FromArgb(255, 157, 69)), new Point(85, e.RowBounds.Top + 8));
				}
				// The separator above the footer is drawn only when there are real rows above it.
				if (dataGridView1.Rows.Count > 1)
				{
					e.Graphics.DrawLine(new Pen(Color.FromArgb(222, 231, 238), 1f), new Point(0, e.RowBounds.Top), new Point(dataGridView1.Width, e.RowBounds.Top));
				}
			}
			else
			{
				DataGridViewLinkCell dataGridViewLinkCell = dataGridView1.Rows[e.RowIndex].Cells["strName"] as DataGridViewLinkCell;
				// The selected row's name is orange and other rows black, and this is reset on
				// every paint.
				if (dataGridView1.Rows[e.RowIndex].Selected)
				{
					dataGridViewLinkCell.LinkColor = Color.FromArgb(251, 121, 58);
				}
				else
				{
					dataGridViewLinkCell.LinkColor = Color.Black;
				}
				string text = dataGridView1.Rows[e.RowIndex].Cells["strName"].Value.ToString();
				// The tooltip always holds the full name.
				dataGridView1.Rows[e.RowIndex].Cells["strName"].ToolTipText = text;
				text = ((text.Length <= 10) ? text : (text.Substring(0, 10) + "..."));
				string text2 = dataGridView1.Rows[e.RowIndex].Cells["strWarn"].Value.ToString();
				// The project status codes are mapped to labels here; any other value is drawn
				// unchanged.
				switch (text2)
				{
				case "0":
				case "":
					text2 = "未立项";
					break;
				case "1":
					text2 = "已立项";
					break;
				case "2":
					text2 = "已完成";
					break;
				}
				if (dataGridView1.Rows[e.RowIndex].Cells["strSta"].Value.ToString() != "0" && dataGridView1.Rows[e.RowIndex].Cells["strSta"].Value.ToString() != "")
				{
					// Sub-project rows get a larger vertical padding, so their picture cell is
					// drawn smaller, plus an L-shaped connector line.
					dataGridView1.Rows[e.RowIndex].Cells["strPic"].Style.Padding = new Padding(4, 36, 4, 36);
					e.Graphics.DrawLine(new Pen(Color.FromArgb(66, 66, 66), 1f), new Point(30, e.RowBounds.Top + 20), new Point(30, e.RowBounds.Top + 30));
					e.Graphics.DrawLine(new Pen(Color.FromArgb(66, 66, 66), 1f), new Point(30, e.RowBounds.Top + 30), new Point(40, e.RowBounds.Top + 30));
				}
				else
				{
					// Top-level rows get a full-width line above them.
					e.Graphics.DrawLine(new Pen(Color.FromArgb(222, 231, 238), 1f), new Point(0, e.RowBounds.Top), new Point(dataGridView1.Width, e.RowBounds.Top));
				}
				// The status text sits at x 44, under the name and right of the picture column,
				// which is 44 px wide.
				e.Graphics.DrawString(text2, new Font("微软雅黑", 8f), new SolidBrush(Color.FromArgb(255, 157, 69)), new Point(44, e.RowBounds.Top + 44));
				if (text2 == "已立项")
				{
					// The badge is drawn into a 36 x 16 bitmap and then copied onto the row, next
					// to the status text.
					Bitmap bitmap = new Bitmap(36, 16);
					// strend must parse with Convert.ToDateTime, including the form written back
					// by the submit handlers.
					DateTime dateTime = Convert.ToDateTime(dataGridView1.Rows[e.RowIndex].Cells["strend"].Value.ToString());
					// Whole days from today to strend. More than 5 gives a green badge, 0–5 orange
					// ("今天" on 0), and below 0 red "过期".
					int num = (dateTime.Date - DateTime.Now.Date).Days;
					string s = "";
					Color color = default(Color);
					int num2 = 0;
					if (num > 5)
					{
						color = Color.FromArgb(20, 208, 169);
						s = num + "天";
						// Centres the text in the 36 px badge. "12天" has 4 chars' worth of width,
						// giving 16 - 4*3 = 4, while "3天" gives 16 - 3*3 = 7.
						num2 = 16 - (s.Length + 1) * 3;
					}
					else if (num >= 0)
					{
						color = Color.FromArgb(255, 157, 69);
						if (num == 0)
						{
							s = "今天";
							num2 = 3;
						}
						else
						{
							s = num + "天";
							// Example: 3 days left gives "3天", 2 characters, so the text starts at
							// 16 - 3*3 = 7.
							num2 = 16 - (s.Length + 1) * 3;
						}
					}
					else
					{
						color = Color.FromArgb(243, 94, 105);
						s = "过期";
						num2 = 3;
					}
					// The bitmap's graphics and the bitmap itself are disposed right after use.
					Graphics graphics = Graphics.FromImage(bitmap);
					graphics.FillRectangle(new SolidBrush(color), new Rectangle(new Point(0, 0), new Size(36, 16)));
					graphics.DrawString(s, new Font("微软雅黑", 8f), new SolidBrush(Color.White), new Point(num2, 1));
					graphics.Dispose();
					e.Graphics.DrawImage(bitmap, new Point(84, e.RowBounds.Top + 43));
					bitmap.Dispose();
				}
				Rectangle rect = new Rectangle(0, e.RowBounds.Top, dataGridView1.Width, e.RowBounds.Height);
				// Pen for the bottom separator drawn at the end.
				Pen pen = new Pen(Color.FromArgb(222, 231, 238), 1f);
				pen.DashStyle = DashStyle.Solid;
				// Whether a row has children is recomputed from dtChidl on every paint. Setting
				// strChild to "1" is what lets CellMouseMove treat the icon as clickable.
				DataRow[] array = dtChidl.Select("item_root='" + dataGridView1.Rows[e.RowIndex].Cells["strId"].Value.ToString() + "'");
				// Only this row's children are looked up, by their item_root.
				if (array.Length > 0)
				{
					dataGridView1.Rows[e.RowIndex].Cells["strChild"].Value = "1";
					if (!dataGridView1.Rows[e.RowIndex].Selected)
					{
						// A collapsed row shows openSubitem and an expanded row CloseSubitem, at x
						// 185 and 16 px below the row top, whether or not the row is selected.
						if (!(bool)dataGridView1.Rows[e.RowIndex].Cells["strIsopen"].Value)
						{
							Image image = Resources.openSubitem;
							e.Graphics.DrawImage(image, 185, e.RowBounds.Top + 16, 14, 14);
						}
						else
						{
							Image image2 = Resources.CloseSubitem;
							e.Graphics.DrawImage(image2, 185, e.RowBounds.Top + 16, 14, 14);
						}
					}
					else if (!(bool)dataGridView1.Rows[e.RowIndex].Cells["strIsopen"].Value)
					{
						Image image3 = Resources.openSubitem;
						e.Graphics.DrawImage(image3, 185, e.RowBounds.Top + 16, 14, 14);
					}
					else
					{
						Image image4 = Resources.CloseSubitem;
						e.Graphics.DrawImage(image4, 185, e.RowBounds.Top + 16, 14, 14);
					}
				}
				// The bottom separator is drawn under the last real row (the footer follows it)
				// and under collapsed top-level rows.
				if (e.RowIndex + 2 == dataGridView1.Rows.Count || (!(bool)dataGridView1.Rows[e.RowIndex].Cells["strIsopen"].Value && dataGridView1.Rows[e.RowIndex].Cells["strSta"].Value.ToString() == "0"))
				{
					e.Graphics.DrawLine(pen, new Point(0, e.RowBounds.Top + dataGridView1.Rows[e.RowIndex].Height), new Point(dataGridView1.Width, e.RowBounds.Top + dataGridView1.Rows[e.RowIndex].Height));
				}
			}
		}

		/// <summary>
		/// Opens the first selected row in the detail panel. CellMouseClick also calls it with null
		/// arguments, which it does not read.
		/// </summary>
		private void dataGridView1_MouseClick(object sender, MouseEventArgs e)
		{
			try
			{
				// With no selection, for example after the footer deselects itself, nothing is
				// opened.
				if (dataGridView1.SelectedRows.Count == 0)
				{
					return;
				}
				string itemID = dataGridView1.SelectedRows[0].Cells["strId"].Value.ToString();
				OpenItemBody(itemID);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Chooses which project menu entries to show and cancels the menu when nothing real is
		/// selected.
		/// </summary>
		private void cmsProject_Opening(object sender, CancelEventArgs e)
		{
			if (dataGridView1.SelectedRows.Count <= 0)
			{
				e.Cancel = true;
				return;
			}
			// The footer is never kept selected, so this mainly covers a first selected row that
			// has no id.
			if (dataGridView1.SelectedRows[0].Cells["strId"].Value == null)
			{
				e.Cancel = true;
				return;
			}
			// Every entry is made visible first, because each opening hides entries again based on
			// the new selection.
			tsmAdd.Visible = true;
			tsmMove.Visible = true;
			tsmRoot.Visible = true;
			// Adding a sub-project or moving to a folder needs a single top-level selection.
			// Moving to another project is hidden as soon as any top-level row is selected.
			if (dataGridView1.SelectedRows.Count > 1 || dataGridView1.SelectedRows[0].Cells["strSta"].Value.ToString() == "1")
			{
				tsmAdd.Visible = false;
				tsmRoot.Visible = false;
			}
			for (int i = 0; i < dataGridView1.SelectedRows.Count; i++)
			{
				if (dataGridView1.SelectedRows[i].Cells["strSta"].Value.ToString() == "0")
				{
					tsmMove.Visible = false;
					break;
				}
			}
		}

		/// <summary>
		/// Opens a new-project form for a sub-project of the selected row, passing its type, its id
		/// as parent and its folder; fnp_Submited places the result.
		/// </summary>
		private void tsmAdd_Click(object sender, EventArgs e)
		{
			DataGridViewRow dataGridViewRow = dataGridView1.SelectedRows[0];
			FormNewProject formNewProject = new FormNewProject();
			formNewProject.str_ItemTypeID = dataGridViewRow.Cells["strType"].Value.ToString();
			formNewProject.str_Parentid = dataGridViewRow.Cells["strId"].Value.ToString();
			formNewProject.str_SearchNode = dataGridViewRow.Cells["strParent"].Value.ToString();
			formNewProject.Submited += fnp_Submited;
			formNewProject.ShowDialog();
		}

		/// <summary>
		/// Toggles the new-project type popup, creating a fresh FormNoteType on each opening.
		/// </summary>
		private void Tms_Project_MouseUp(object sender, MouseEventArgs e)
		{
			try
			{
				// isOpened toggles the popup. Tms_Project_MouseEnter resyncs it with Fnt.Visible
				// so that a popup closed elsewhere opens again on the next click.
				if (!isOpened)
				{
					isOpened = true;
					Fnt = new FormNoteType(TypePicList);
					Fnt.EventName = "addWorkName";
					Fnt.AppShareForm = this;
					// The popup is placed under myPanel4, one pixel up so their borders overlap.
					Point point = myPanel4.PointToScreen(new Point(0, 0));
					Fnt.Location = new Point(point.X, point.Y + myPanel4.Height - 1);
					Fnt.Show();
				}
				else
				{
					isOpened = false;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Receives the entry chosen in the type popup. A project type arrives as
		/// "id|default|dir|11" and the settings entry as "settings".
		/// </summary>
		public override void AppCallForm(string callMethod, object callState)
		{
			// The split happens before the checks; "settings" has no "|", so only its own branch
			// runs and array[0] and array[2] are never read for it.
			string[] array = callState.ToString().Split('|');
			if (callMethod == "addWorkName")
			{
				// SessionSpace blocks creating anything, including opening type settings.
				if (WinSrv.SessionSpace)
				{
					base.NotifyBoxShow("", "流量超过,禁止新增", false);
					return;
				}
				// Any state containing "settings" opens type settings, and only for
				// administrators.
				if (((string)callState).Contains("settings"))
				{
					if (!WinSrv.SessionAdmin)
					{
						base.NotifyBoxShow("", "只有管理员才能设置项目类型。", false);
						return;
					}
					FormSetWorkType formSetWorkType = new FormSetWorkType();
					formSetWorkType.type = "B62";
					new MyTreeView();
					// The type list is rebuilt only when the dialog returns OK and reports a
					// change.
					if (formSetWorkType.ShowDialog(this) == DialogResult.OK && formSetWorkType.ischanged)
					{
						CreatNote();
					}
					return;
				}
				FormNewProject formNewProject = new FormNewProject();
				// Field 2 of the tag is the type's folder and field 0 its id.
				formNewProject.str_SearchNode = array[2];
				formNewProject.str_ItemTypeID = array[0];
				formNewProject.Submited += fnp_Submited;
				try
				{
					formNewProject.ShowDialog();
				}
				catch (Exception ex2)
				{
					MessageBox.Show(ex2.Message);
				}
			}
		}

		/// <summary>
		/// Passes Check on to the detail panel.
		/// </summary>
		public override object Check()
		{
			return _PageNoteItem.Check();
		}

		/// <summary>
		/// Handles a saved FormNewProject. An edited item found among the selected rows is updated
		/// in place; a new one is inserted at the top, or under its parent if it is a sub-project,
		/// and opened.
		/// </summary>
		private void fnp_Submited(object sender, EventArgs e)
		{
			try
			{
				FormNewProject formNewProject = sender as FormNewProject;
				// The form's first row holds the saved item.
				DataRow dataRow = formNewProject.AppDataSet.Tables[0].Rows[0];
				int num = 0;
				DataGridViewRow dataGridViewRow = null;
				// Only selected rows are searched, so an edit whose row is not selected is treated
				// as new.
				for (int i = 0; i < dataGridView1.SelectedRows.Count; i++)
				{
					if (dataGridView1.SelectedRows[i].Cells["strId"].Value.ToString() == formNewProject.AppID)
					{
						dataGridViewRow = dataGridView1.SelectedRows[i];
						dataGridViewRow.Cells["strname"].Value = dataRow["item_name"].ToString();
						dataGridViewRow.Cells["strWarn"].Value = dataRow["item_warn"].ToString();
						dataGridViewRow.Cells["strUser"].Value = dataRow["item_own"].ToString();
						dataGridViewRow.Cells["strend"].Value = dataRow["item_warnenddate"].ToString();
						dataGridView1.Refresh();
						// Cleared so OpenItemBody reloads the edited item instead of returning
						// early.
						_LastSelectionItemID = "";
						OpenItemBody(formNewProject.AppID);
						break;
					}
				}
				// A new sub-project goes directly below its selected parent. The parent is
				// expanded first, and num + 1 places the new row under it.
				if (dataRow["Item_flowsta"].ToString() == "1")
				{
					// The first selected row is taken as the parent, which holds when the form
					// came from tsmAdd_Click.
					num = dataGridView1.SelectedRows[0].Index;
					dataGridView1.Rows[num].Cells["strIsopen"].Value = true;
					// If the children were inserted before, they are only shown again.
					if ((bool)dataGridView1.Rows[num].Cells["strIsload"].Value)
					{
						for (int i = num + 1; i < dataGridView1.Rows.Count; i++)
						{
							if (!(dataGridView1.Rows[i].Cells["strSta"].Value.ToString() == "1"))
							{
								break;
							}
							dataGridView1.Rows[i].Visible = true;
						}
					}
					else
					{
						// dtChidl does not yet hold the new sub-project, since it is merged
						// further down, so this inserts only the existing children and the new one
						// is added separately below.
						dataGridView1.Rows[num].Cells["strIsload"].Value = true;
						string text = dataGridView1.Rows[num].Cells["strId"].Value.ToString();
						for (int j = 0; j < dtChidl.Rows.Count; j++)
						{
							if (text == dtChidl.Rows[j]["item_root"].ToString())
							{
								dataGridView1.Rows.Insert(num + 1, 1);
								DataGridViewRow dataGridViewRow2 = dataGridView1.Rows[num + 1];
								dataGridViewRow2.Cells["strType"].Value = dtChidl.Rows[j]["item_type"].ToString();
								dataGridViewRow2.Cells["strname"].Value = dtChidl.Rows[j]["item_name"].ToString();
								dataGridViewRow2.Cells["struser"].Value = dtChidl.Rows[j]["item_own"].ToString();
								dataGridViewRow2.Cells["strId"].Value = dtChidl.Rows[j]["item_id"].ToString();
								dataGridViewRow2.Cells["strRoot"].Value = dtChidl.Rows[j]["item_root"].ToString();
								dataGridViewRow2.Cells["strParent"].Value = dtChidl.Rows[j]["item_parent"].ToString();
								dataGridViewRow2.Cells["strStep"].Value = dtChidl.Rows[j]["item_flowto"].ToString();
								dataGridViewRow2.Cells["strWarn"].Value = dtChidl.Rows[j]["item_warn"].ToString();
								dataGridViewRow2.Cells["strSta"].Value = dtChidl.Rows[j]["item_flowsta"].ToString();
								dataGridViewRow2.Cells["strend"].Value = dtChidl.Rows[j]["item_warnenddate"].ToString();
								dataGridViewRow2.Cells["strIsopen"].Value = false;
								dataGridViewRow2.Cells["strIsload"].Value = false;
								dataGridViewRow2.Cells["strChild"].Value = "";
							}
						}
					}
					// Example: parent at index 3 gives num 4, so the new row lands right under the
					// parent and above its older children.
					num++;
					// Sub-projects live in Tables[1] and top-level projects in Tables[0],
					// mirroring how dtChidl and the grid are filled.
					dataSt.Tables[1].Merge(formNewProject.AppDataSet.Tables[0]);
				}
				else
				{
					// A top-level project keeps num at 0 and is inserted as the grid's first row.
					dataSt.Tables[0].Merge(formNewProject.AppDataSet.Tables[0]);
				}
				// An item not found among the selected rows is new. It is inserted at index 0 if
				// top-level, or below its parent if a sub-project.
				if (dataGridViewRow == null)
				{
					// Any empty-list notice padding is removed now that a row exists.
					MplItem.Padding = new Padding(0);
					dataGridView1.Rows.Insert(num, 1);
					DataGridViewRow dataGridViewRow3 = dataGridView1.Rows[num];
					dataGridViewRow3.Cells["strType"].Value = dataRow["item_type"].ToString();
					dataGridViewRow3.Cells["strname"].Value = dataRow["item_name"].ToString();
					dataGridViewRow3.Cells["struser"].Value = dataRow["item_own"].ToString();
					dataGridViewRow3.Cells["strId"].Value = dataRow["item_id"].ToString();
					dataGridViewRow3.Cells["strRoot"].Value = dataRow["item_root"].ToString();
					dataGridViewRow3.Cells["strParent"].Value = dataRow["item_parent"].ToString();
					dataGridViewRow3.Cells["strStep"].Value = dataRow["item_flowto"].ToString();
					dataGridViewRow3.Cells["strWarn"].Value = dataRow["item_warn"].ToString();
					dataGridViewRow3.Cells["strSta"].Value = dataRow["item_flowsta"].ToString();
					dataGridViewRow3.Cells["strend"].Value = dataRow["item_warnenddate"].ToString();
					dataGridViewRow3.Cells["strIsopen"].Value = false;
					dataGridViewRow3.Cells["strIsload"].Value = false;
					dataGridViewRow3.Cells["strChild"].Value = "";
					// The new row becomes the only selection and is opened in the detail panel.
					dataGridView1.ClearSelection();
					dataGridView1.Rows[num].Selected = true;
					OpenItemBody(dataRow["item_id"].ToString());
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Sets the Hand cursor only over the footer's "加载更多" text or over a parent row's expand
		/// icon; CellMouseClick acts only while the cursor is Hand.
		/// </summary>
		private void dataGridView1_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
		{
			try
			{
				// The cursor is reset on every move, so leaving a hit area turns it back.
				Cursor = Cursors.Default;
				if (dataGridView1.Rows[e.RowIndex].Cells["strId"].Value == null)
				{
					// Both points are in screen coordinates; MplCenter's origin plus the cell's
					// top gives the row's top on screen.
					Point point = MousePosition;
					Point point2 = MplCenter.PointToScreen(new Point(0, 0));
					point2.Y += MplItem.Padding.Top;
					// Example: MplCenter at screen (300, 200), no padding and a footer cell top of
					// 144 give Hand for x in 386–434 and y in 351–365.
					Rectangle cellDisplayRectangle = dataGridView1.GetCellDisplayRectangle(2, e.RowIndex, cutOverflow: true);
					// This hit box (x 85–135, 6–22 px below the row top) must stay aligned with
					// where RowPostPaint draws "加载更多". MplItem's top padding is added because it
					// shifts the grid down by 20 px while the empty notice is shown.
					if (point.X > point2.X + 85 && point.X < point2.X + 135 && point.Y > point2.Y + cellDisplayRectangle.Top + 6 && point.Y < point2.Y + cellDisplayRectangle.Top + 22)
					{
						Cursor = Cursors.Hand;
					}
					else
					{
						Cursor = Cursors.Default;
					}
					dataGridView1.Rows[e.RowIndex].Cells["strIsLoad"].Value = false;
				}
				else if (dataGridView1.Rows[e.RowIndex].Cells["strSta"].Value.ToString() == "0" && dataGridView1.Rows[e.RowIndex].Cells["strChild"].Value.ToString() != "")
				{
					Point point3 = MousePosition;
					Point point4 = MplCenter.PointToScreen(new Point(0, 0));
					Rectangle cellDisplayRectangle2 = dataGridView1.GetCellDisplayRectangle(2, e.RowIndex, cutOverflow: true);
					// This hit box must stay aligned with the 14 px expand icon that RowPostPaint
					// draws at x 185, 16 px below the row top.
					if (point3.X > point4.X + 185 && point3.X < point4.X + 185 + 16 && point3.Y > point4.Y + cellDisplayRectangle2.Top + 16 && point3.Y < point4.Y + cellDisplayRectangle2.Top + 16 + 16)
					{
						Cursor = Cursors.Hand;
					}
					else
					{
						Cursor = Cursors.Default;
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Deletes the selected projects after confirmation, then refreshes the detail panel.
		/// </summary>
		private void tsmDel_Click(object sender, EventArgs e)
		{
			try
			{
				if (dataGridView1.SelectedRows.Count == 0)
				{
					return;
				}
				// Nothing is deleted unless the confirmation returns OK.
				if (base.NotifyBoxShow("", "确定删除选定的项目?", true) == DialogResult.OK)
				{
					List<string> list = new List<string>();
					// Ids are collected first because DelRows removes grid rows, which changes
					// SelectedRows while it is being read.
					for (int i = 0; i < dataGridView1.SelectedRows.Count; i++)
					{
						list.Add(dataGridView1.SelectedRows[i].Cells["strId"].Value.ToString());
					}
					for (int j = 0; j < list.Count; j++)
					{
						DelRows(list[j]);
					}
					dataGridView1.Refresh();
					// After deleting, the detail panel shows the remaining selection, else the
					// first row, else an empty item. Count > 1 because the footer row is always
					// present.
					if (dataGridView1.SelectedRows.Count > 0)
					{
						// A row may still be selected after DelRows, and that row is opened.
						OpenItemBody(dataGridView1.SelectedRows[0].Cells["strId"].Value.ToString());
					}
					else if (dataGridView1.Rows.Count > 1)
					{
						OpenItemBody(dataGridView1.Rows[0].Cells["strId"].Value.ToString());
						// ReSelect then selects whatever row _LastSelectionItemID now names.
						ReSelect();
					}
					else
					{
						OpenItemBody("");
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
		/// <summary>
		/// Removes the first grid row with strId, with its following sub-project rows when it is
		/// top-level. With IsDel true the server deletes the top-level item; a sub-project row is
		/// deleted on the server whatever IsDel is.
		/// </summary>
		private void DelRows(string strId, bool IsDel = true)
		{
			// Footer rows are skipped by the null check, and the loop stops after the first match.
			for (int i = 0; i < dataGridView1.Rows.Count; i++)
			{
				if (dataGridView1.Rows[i].Cells["strId"].Value == null || !(dataGridView1.Rows[i].Cells["strId"].Value.ToString() == strId))
				{
					continue;
				}
				int num = i;
				// A top-level row takes its following run of sub-project rows with it. The
				// children's Tables[1] rows are dropped only when IsDel is true.
				if (dataGridView1.Rows[num].Cells["strSta"].Value.ToString() == "0")
				{
					if (dataGridView1.Rows.Count > num + 1)
					{
						// Each pass removes the row at num + 1, so the next child moves into that
						// index until a row not marked "1" or the end is reached.
						while (dataGridView1.Rows.Count > num + 1)
						{
							if (!(dataGridView1.Rows[num + 1].Cells["strSta"].Value.ToString() == "1"))
							{
								break;
							}
							if (IsDel)
							{
								DataRow[] array = dataSt.Tables[1].Select("item_id='" + dataGridView1.Rows[num + 1].Cells["strId"].Value.ToString() + "'");
								if (array.Length > 0)
								{
									array[0].Delete();
									// AcceptChanges right after Delete removes the row from the
									// table at once, so later Select calls do not see it.
									dataSt.AcceptChanges();
								}
							}
							dataGridView1.Rows.RemoveAt(num + 1);
						}
					}
					// With IsDel false (a move to another folder) nothing is deleted on the
					// server. The grid rows and the parent's Tables[0] row are still removed
					// locally.
					if (IsDel)
					{
                        WinSrv.ItemDelete(dataGridView1.Rows[num].Cells["strId"].Value.ToString());
					}
					DataRow[] array2 = dataSt.Tables[0].Select("item_id='" + dataGridView1.Rows[num].Cells["strId"].Value.ToString() + "'");
					if (array2.Length > 0)
					{
						array2[0].Delete();
						dataSt.AcceptChanges();
					}
				}
				else
				{
                    // A sub-project row is deleted on its own, and nothing below it is touched.
                    WinSrv.ItemDelete(dataGridView1.Rows[num].Cells["strId"].Value.ToString());
					DataRow[] array3 = dataSt.Tables[1].Select("item_id='" + dataGridView1.Rows[num].Cells["strId"].Value.ToString() + "'");
					if (array3.Length > 0)
					{
						array3[0].Delete();
						dataSt.AcceptChanges();
					}
				}
				// The matched row is removed last, after its children are gone.
				dataGridView1.Rows.RemoveAt(num);
				break;
			}
		}

		/// <summary>
		/// Handles clicks on the footer, which loads the next page, and on expand icons, which show
		/// or hide sub-projects. Any other click opens the selected row.
		/// </summary>
		private void dataGridView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			try
			{
				if (dataGridView1.Rows[e.RowIndex].Cells["strId"].Value == null)
				{
					// The footer and expand-icon clicks act only when CellMouseMove has already
					// set the Hand cursor, so the hit areas there decide what is clickable.
					if (Cursor != Cursors.Hand)
					{
						return;
					}
					Cursor = Cursors.Default;
					// With only the footer left there is no last row to anchor on, and the search
					// continues with the current searchWhere.
					if (dataGridView1.Rows.Count > 1)
					{
						// searchWhere is rebuilt from the base condition, so each footer click
						// replaces the previous keyset condition instead of piling up.
						searchWhere = "T1.Item_flowsta = '0'";
						if (Tsm_CustToMan.Tag != null && Tsm_CustToMan.Tag.ToString().Trim() != "")
						{
							searchWhere = searchWhere + " and " + Tsm_CustToMan.Tag.ToString();
						}
						PageProject pageProject = this;
						string text = pageProject.searchWhere;
						// Keyset condition for the next page. SQL Server style 121 gives
						// "yyyy-mm-dd hh:mi:ss.mmm", and CHAR(20) cuts it to "yyyy-mm-dd
						// hh:mi:ss.". Appending item_id therefore gives the same shape as LastDate
						// + "." + id, so the two sides compare as text. Rows.Count - 2 is the last
						// real row because the footer row is always last. "<" is for descending
						// and ">" for ascending; both must match the sort order passed to
						// OpenItemDetail.
						string text2 = pageProject.searchWhere = text + (string.IsNullOrEmpty(searchWhere) ? "" : " AND ") + "CONVERT(CHAR(20),T1." + searchSort + " ,121)+T1.item_id " + (SortStyle ? "< '" : ">'") + (SortStyle ? LastDate : FirstDate) + "." + dataGridView1.Rows[dataGridView1.Rows.Count - 2].Cells["strId"].Value.ToString() + "' ";
					}
					// reduction false keeps the grid, dataSt and this keyset condition.
					SearchInf(reduction: false);
					return;
				}
				// On a real row the Hand cursor means the pointer is over the expand icon.
				if (Cursor == Cursors.Hand)
				{
					// The selection is put back to the item in the detail panel, so clicking the
					// icon does not move the selection.
					ReSelect();
					if (dataGridView1.Rows[e.RowIndex].Cells["strSta"].Value.ToString() == "0")
					{
						if ((bool)dataGridView1.Rows[e.RowIndex].Cells["strIsopen"].Value)
						{
							dataGridView1.Rows[e.RowIndex].Cells["strIsopen"].Value = false;
							// Sub-project rows sit directly below their parent as a run with
							// strSta "1". The first row with any other value ends the run.
							for (int i = e.RowIndex + 1; i < dataGridView1.Rows.Count; i++)
							{
								if (!(dataGridView1.Rows[i].Cells["strSta"].Value.ToString() == "1"))
								{
									break;
								}
								dataGridView1.Rows[i].Visible = false;
							}
						}
						else
						{
							dataGridView1.Rows[e.RowIndex].Cells["strIsopen"].Value = true;
							// strIsload tells whether the children are already in the grid. If so,
							// expanding only shows them again; otherwise they are inserted from
							// dtChidl once.
							if ((bool)dataGridView1.Rows[e.RowIndex].Cells["strIsload"].Value)
							{
								for (int j = e.RowIndex + 1; j < dataGridView1.Rows.Count; j++)
								{
									if (!(dataGridView1.Rows[j].Cells["strSta"].Value.ToString() == "1"))
									{
										break;
									}
									dataGridView1.Rows[j].Visible = true;
								}
							}
							else
							{
								// Children are inserted only on the first expansion and hidden or
								// shown afterwards.
								string text = dataGridView1.Rows[e.RowIndex].Cells["strId"].Value.ToString();
								dataGridView1.Rows[e.RowIndex].Cells["strIsload"].Value = true;
								for (int k = 0; k < dtChidl.Rows.Count; k++)
								{
									if (text == dtChidl.Rows[k]["item_root"].ToString())
									{
										// Each child is inserted at RowIndex + 1, so children
										// appear in the reverse of their order in dtChidl.
										dataGridView1.Rows.Insert(e.RowIndex + 1, 1);
										DataGridViewRow dataGridViewRow = dataGridView1.Rows[e.RowIndex + 1];
										dataGridViewRow.Cells["strType"].Value = dtChidl.Rows[k]["item_type"].ToString();
										dataGridViewRow.Cells["strname"].Value = dtChidl.Rows[k]["item_name"].ToString();
										dataGridViewRow.Cells["struser"].Value = dtChidl.Rows[k]["item_own"].ToString();
										dataGridViewRow.Cells["strId"].Value = dtChidl.Rows[k]["item_id"].ToString();
										dataGridViewRow.Cells["strRoot"].Value = dtChidl.Rows[k]["item_root"].ToString();
										dataGridViewRow.Cells["strParent"].Value = dtChidl.Rows[k]["item_parent"].ToString();
										dataGridViewRow.Cells["strStep"].Value = dtChidl.Rows[k]["item_flowto"].ToString();
										dataGridViewRow.Cells["strWarn"].Value = dtChidl.Rows[k]["item_warn"].ToString();
										dataGridViewRow.Cells["strSta"].Value = dtChidl.Rows[k]["item_flowsta"].ToString();
										dataGridViewRow.Cells["strend"].Value = dtChidl.Rows[k]["item_warnenddate"].ToString();
										// A child with an empty item_flowto takes the parent's
										// strStep.
										if (dtChidl.Rows[k]["item_flowto"].ToString().Trim() == "")
										{
											dataGridViewRow.Cells["strStep"].Value = dataGridView1.Rows[e.RowIndex].Cells["strStep"].Value.ToString();
										}
										dataGridViewRow.Cells["strIsopen"].Value = false;
										dataGridViewRow.Cells["strIsload"].Value = false;
										dataGridViewRow.Cells["strChild"].Value = "";
									}
								}
							}
						}
					}
				}
				else
				{
					// A plain click opens the selected row in the detail panel.
					dataGridView1_MouseClick(null, null);
				}
				// Focus is returned to the grid after every click.
				dataGridView1.Focus();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// A search always starts from the default window and a cleared range.
		/// </summary>
		private void mySearchButton_Click(object sender, EventArgs e)
		{
			ReTime();
			SearchInf(reduction: true);
		}

		private void mySearchText_KeyPress(object sender, KeyPressEventArgs e)
		{
			// The Enter key runs the search.
			if (e.KeyChar == '\r')
			{
				mySearchButton_Click(null, null);
			}
		}

		/// <summary>
		/// Opens the recycle bin for "B6" items; the label, icon and panel all use this handler.
		/// </summary>
		private void myLabel1_Click(object sender, EventArgs e)
		{
			FormDestroy formDestroy = new FormDestroy("B6");
			formDestroy.ShowDialog(this);
		}

		/// <summary>
		/// Only the UI is updated; the new search type is read on the next search.
		/// </summary>
		private void tsMenuSearchText_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			// Keeps exactly one search-field entry checked, and its Tag becomes the search type.
			foreach (ToolStripMenuItem dropDownItem in tsMenuSearchText.DropDownItems)
			{
				if (dropDownItem != e.ClickedItem)
				{
					dropDownItem.Checked = false;
				}
				else
				{
					dropDownItem.Checked = true;
				}
			}
			// The Tag is the value SearchInf sends as searchType.
			tsMenuSearchText.Tag = e.ClickedItem.Tag;
			tsMenuSearchText.Text = e.ClickedItem.Text;
		}

		private void Tsm_CustToTag_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
		}

		/// <summary>
		/// Deletes the selected folder on the server, then removes it and its descendants from the
		/// local table, ItemCache and the tree.
		/// </summary>
		private void cmsNoteDel_Click(object sender, EventArgs e)
		{
			TreeNode selectedNode = mtvRoot.SelectedNode;
			if (selectedNode == null || selectedNode.Tag == null)
			{
				return;
			}
			// The confirmation names the folder's type and text.
			if (base.NotifyBoxShow("", "确定彻底删除" + ResSrv.GetItemTypeName(((DataRow)selectedNode.Tag)["type1_type"].ToString()) + "“" + selectedNode.Text + "”？") == DialogResult.OK)
			{
				try
				{
                    // The server delete runs first; if it throws, the local table and the tree are
                    // left unchanged.
                    WinSrv.ItemDelete(((DataRow)selectedNode.Tag)["item_id"].ToString());
					string filterExpression = "";
					// A folder without a path is removed by id. Otherwise the path prefix removes
					// it together with its descendants, so "p.a" matches "p.a" and "p.a.b".
					if (((DataRow)selectedNode.Tag)["item_path"].ToString() == "")
					{
						filterExpression = "item_id = '" + ((DataRow)selectedNode.Tag)["item_id"].ToString() + "'";
					}
					else
					{
						filterExpression = "item_path LIKE '" + ((DataRow)selectedNode.Tag)["item_path"].ToString() + "%'";
					}
					new DataTableSrv(dataSet.Tables[0]).Delete(filterExpression);
					// The deletion is pushed into the shared ItemCache as well as the local table.
					WinSrv.ItemCache.Merge(dataSet.Tables[0]);
					WinSrv.ItemCache.AcceptChanges();
					// AcceptChanges removes the rows marked deleted from the local table.
					dataSet.AcceptChanges();
					selectedNode.Remove();
					// IsChange is raised after the folder is removed.
					WinSrv.IsChange = true;
				}
				catch (Exception ex)
				{
					base.MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.StackTrace, false);
				}
			}
		}

		/// <summary>
		/// Moves the selected folder under a folder picked in FormListGroup, in the tree and on the
		/// server.
		/// </summary>
		private void cmsNoteMove_Click(object sender, EventArgs e)
		{
			TreeNode selectedNode = mtvRoot.SelectedNode;
			if (selectedNode == null || selectedNode.Tag == null)
			{
				return;
			}
			// The dialog gets the folder's current parent and its own id.
			FormListGroup formListGroup = new FormListGroup("B6", ((DataRow)selectedNode.Tag)["item_parent"].ToString(), ((DataRow)selectedNode.Tag)["item_id"].ToString());
			if (formListGroup.ShowDialog() == DialogResult.OK)
			{
				HashItem hashItem = formListGroup.Message as HashItem;
				try
				{
					cmsNote.Hide();
					string value = hashItem.Value;
					// Moving onto itself or onto its current parent is ignored.
					if (value == ((DataRow)selectedNode.Tag)["item_id"].ToString() || value == ((DataRow)selectedNode.Tag)["item_parent"].ToString())
					{
						return;
					}
					// FindNode returns a new node with a null Tag when nothing matches, so the
					// tree is rearranged only when the target node exists.
					TreeNode treeNode = FindNode(mtvRoot.Nodes, value);
					// When the target is not in the tree FindNode returns an empty node, so this
					// check passes.
					foreach (TreeNode node in treeNode.Nodes)
					{
						// Sibling folder names must be unique under the target.
						if (node.Text == selectedNode.Text)
						{
							base.MessageBoxShow("目标节点已存在同名节点，请修改命名后重试！");
							return;
						}
					}
					if (treeNode.Tag != null)
					{
						treeNode.Expand();
						selectedNode.Remove();
						// The moved folder becomes the target's first child, and its row's
						// item_parent is updated to match.
						treeNode.Nodes.Insert(0, selectedNode);
						((DataRow)selectedNode.Tag)["item_parent"] = value;
						mtvRoot.SelectedNode = selectedNode;
					}
                    // The server move is sent even when the target node was not found in this
                    // tree.
                    WinSrv.ItemMove(((DataRow)selectedNode.Tag)["item_id"].ToString(), value);
				}
				catch (Exception ex)
				{
					base.MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.StackTrace, false);
				}
			}
		}

		/// <summary>
		/// Depth-first search for the node whose DataRow item_id equals strid. It returns the first
		/// match in tree order, or a new TreeNode whose Tag is null when nothing matches, so
		/// callers test Tag instead of null.
		/// </summary>
		private TreeNode FindNode(TreeNodeCollection nodes, string strid)
		{
			TreeNode treeNode = new TreeNode();
			if (nodes.Count > 0)
			{
				foreach (TreeNode node in nodes)
				{
					if (((DataRow)node.Tag)["item_id"].ToString() == strid)
					{
						treeNode = node;
					}
					else
					{
						treeNode = FindNode(node.Nodes, strid);
					}
					// A match found in a subtree ends the loop, so later siblings are not
					// searched.
					if (treeNode.Tag != null)
					{
						break;
					}
				}
			}
			return treeNode;
		}

		/// <summary>
		/// Shows the folder's properties and, on OK, copies the saved values into dataSet and
		/// renames the node.
		/// </summary>
		private void cmsNoteProperty_Click(object sender, EventArgs e)
		{
			TreeNode selectedNode = mtvRoot.SelectedNode;
			if (selectedNode == null || selectedNode.Tag == null)
			{
				return;
			}
			using (FormProperty formProperty = new FormProperty(((DataRow)selectedNode.Tag)["item_id"].ToString()))
			{
				if (formProperty.ShowDialog(this) == DialogResult.OK)
				{
					// MissingSchemaAction.Ignore drops any columns the folder table does not have.
					dataSet.Merge(formProperty.AppDataSet.Tables[0], false, MissingSchemaAction.Ignore);
					dataSet.AcceptChanges();
					selectedNode.Text = formProperty.AppDataSet.Tables[0].Rows[0]["item_name"].ToString();
				}
			}
		}

		/// <summary>
		/// Raises IsChange before reloading the tree.
		/// </summary>
		private void cmsNoteRefresh_Click(object sender, EventArgs e)
		{
			WinSrv.IsChange = true;
			RefreshTreeNote();
		}

		/// <summary>
		/// Cancels the folder menu when no tagged node is selected and enables each entry from the
		/// user's rights on that folder.
		/// </summary>
		private void cmsNote_Opening(object sender, CancelEventArgs e)
		{
			TreeNode selectedNode = mtvRoot.SelectedNode;
			if (selectedNode == null || selectedNode.Tag == null)
			{
				e.Cancel = true;
				return;
			}
			string itemID = ((DataRow)selectedNode.Tag)["item_id"].ToString();
			// Each entry has its own ItemRight code: "2" for new, "4" for move and "6" for delete
			// and rename.
			cmsNoteNew.Enabled = WinSrv.ItemRight(itemID, "2");
			cmsNoteMove.Enabled = WinSrv.ItemRight(itemID, "4");
			tsmRename.Enabled = (cmsNoteDel.Enabled = WinSrv.ItemRight(itemID, "6"));
			// Root folders can be neither deleted nor moved.
			if (selectedNode.Level == 0)
			{
				cmsNoteDel.Enabled = false;
				cmsNoteMove.Enabled = false;
			}
			// item_no below 10 also locks a folder. Folders made in mtvRoot_AfterLabelEdit get
			// item_no 10, so they stay deletable and movable.
			if (Convert.ToInt16(((DataRow)selectedNode.Tag)["item_no"].ToString()) < 10)
			{
				cmsNoteDel.Enabled = false;
				cmsNoteMove.Enabled = false;
			}
		}

		/// <summary>
		/// Moves the selected sub-projects under another project chosen in a project list. The grid
		/// and dataSt change at once and the server update runs in the background through SaveWork.
		/// </summary>
		private void tsmMove_Click(object sender, EventArgs e)
		{
			try
			{
				Soldevex.PendingItems.CustomerListPage customerListPage = new Soldevex.PendingItems.CustomerListPage("");
				customerListPage.MsgType = "61";
				customerListPage.ShowChild = false;
				List<string> list = new List<string>();
				if (customerListPage.ShowDialog() == DialogResult.OK)
				{
					// strResult holds comma-separated ids, and only the first is used as the
					// target project.
					string[] array = customerListPage.strResult.Split(',');
					List<DataGridViewRow> list2 = new List<DataGridViewRow>();
					// Walks SelectedRows backwards because removing a row also removes it from
					// SelectedRows.
					for (int num = dataGridView1.SelectedRows.Count - 1; num >= 0; num--)
					{
						DataGridViewRow dataGridViewRow = dataGridView1.SelectedRows[num];
						// Rows already under the chosen project are skipped, and only those rows
						// stay where they are.
						if (!(dataGridViewRow.Cells["strRoot"].Value.ToString() == array[0]))
						{
							DataRow[] array2 = dataSt.Tables[1].Select("item_id='" + dataGridViewRow.Cells["strId"].Value.ToString() + "'");
							if (array2.Length > 0)
							{
								list.Add(dataGridViewRow.Cells["strId"].Value.ToString());
								DataGridViewCell dataGridViewCell = dataGridViewRow.Cells["strRoot"];
								DataRow obj = array2[0];
								// The new root is written to both the Tables[1] row and the row's
								// strRoot cell.
								object obj2 = obj["item_root"] = array[0];
								dataGridViewCell.Value = obj2;
							}
							dataGridView1.Rows.Remove(dataGridViewRow);
							// Removed rows are kept so they can be put back under the target
							// below.
							list2.Add(dataGridViewRow);
							list.Add(array[0]);
						}
					}
					if (list2.Count > 0)
					{
						int index = 0;
						bool flag = false;
						// Looks for the target project among the loaded rows.
						for (int num2 = 0; num2 < dataGridView1.Rows.Count; num2++)
						{
							if (dataGridView1.Rows[num2].Cells["strId"].Value != null && dataGridView1.Rows[num2].Cells["strId"].Value.ToString() == array[0])
							{
								flag = true;
								index = num2;
								break;
							}
						}
						// Moved rows are shown under the target only if its children are already
						// loaded. They stay hidden when the target is collapsed.
						if (flag && (bool)dataGridView1.Rows[index].Cells["strIsLoad"].Value)
						{
							for (int num3 = 0; num3 < list2.Count; num3++)
							{
								if (!(bool)dataGridView1.Rows[index].Cells["strIsOpen"].Value)
								{
									list2[num3].Visible = false;
								}
								// Each row goes in directly under the target, so the rows reverse
								// their order once more.
								dataGridView1.Rows.Insert(index + 1, list2[num3]);
							}
						}
						// The id pairs are saved on a background worker.
						SaveWork(list);
					}
					// The selection is cleared because the moved rows were taken out of it.
					dataGridView1.ClearSelection();
				}
				dataGridView1.Refresh();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Starts the background save of the move pairs.
		/// </summary>
		private void SaveWork(List<string> strlist)
		{
			// A new worker is created for every save so that a save still running does not block
			// the next RunWorkerAsync.
			bgwSave = new BackgroundWorker();
			bgwSave.DoWork += bgwSave_DoWork;
			bgwSave.RunWorkerAsync(strlist);
		}

		/// <summary>
		/// Runs on a worker thread and calls the server once per pair.
		/// </summary>
		private void bgwSave_DoWork(object sender, DoWorkEventArgs e)
		{
			if (e.Argument != null)
			{
				List<string> list = (List<string>)e.Argument;
				// The list is read as consecutive pairs, item then target root. An odd count would
				// index past the end.
				for (int i = 0; i < list.Count; i += 2)
				{
                    WinSrv.ItemDataExe("ItemRootUpdate", list[i], list[i + 1]);
				}
			}
		}

		/// <summary>
		/// Hides the empty-list notice after one interval and stops.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			myLabel2.Visible = false;
			timer1.Stop();
		}

		/// <summary>
		/// Opens the date-range dialog, stores its range and sort order, and starts a fresh query
		/// whose first window lies at the sorted end of the range.
		/// </summary>
		private void pageBoxItem_OnWinAlertDatePage()
		{
			DateTime firstTime = DateTime.Now;
			DateTime lastTime = DateTime.Now;
			// With no range chosen yet, the dialog opens at today for both ends.
			if (StarDate != "2099-01-01 00:00:00" || EndDate != "1900-01-01 00:00:00")
			{
				firstTime = Convert.ToDateTime(EndDate);
				lastTime = Convert.ToDateTime(StarDate);
			}
			FormTimeBox formTimeBox = new FormTimeBox(firstTime, lastTime);
			formTimeBox.Sortstyle = SortStyle;
			formTimeBox.StartPosition = FormStartPosition.CenterParent;
			if (formTimeBox.ShowDialog() == DialogResult.OK)
			{
				// The dialog's FirstTime becomes the lower bound EndDate and its LastTime the
				// upper bound StarDate.
				SortStyle = formTimeBox.Sortstyle;
				StarDate = formTimeBox.LastTime.ToString("yyyy-MM-dd HH:mm:ss");
				EndDate = formTimeBox.FirstTime.ToString("yyyy-MM-dd HH:mm:ss");
				// Descending starts with the last month of the chosen range. Ascending starts with
				// the first month, or runs to the upper bound when the lower bound is still 1900
				// or lies within a month of it.
				if (SortStyle)
				{
					// Example, descending: a range from the 1st to the 20th of a month gives a
					// first window from the 20th of the previous month, which lies before the 1st,
					// so FirstDate is clamped to the 1st.
					FirstDate = formTimeBox.LastTime.AddMonths(-1).ToString("yyyy-MM-dd HH:mm:ss");
					LastDate = formTimeBox.LastTime.ToString("yyyy-MM-dd HH:mm:ss");
					if (formTimeBox.LastTime.AddMonths(-1) < formTimeBox.FirstTime)
					{
						FirstDate = EndDate;
					}
				}
				else
				{
					FirstDate = formTimeBox.FirstTime.ToString("yyyy-MM-dd HH:mm:ss");

					if (FirstDate == "1900-01-01 00:00:00")
					{
						LastDate = StarDate;
					}
					else
					{
						LastDate = formTimeBox.FirstTime.AddMonths(1).ToString("yyyy-MM-dd HH:mm:ss");
					}
					// Example, ascending: the same range gives FirstTime plus one month beyond the
					// 20th, so LastDate becomes the 20th.
					if (formTimeBox.FirstTime.AddMonths(1) > formTimeBox.LastTime)
					{
						LastDate = StarDate;
					}
				}
				// The grid is emptied so the dialog's query starts a new list.
				dataGridView1.Rows.Clear();
				// An empty DataSet makes the completion handler take its first-page branch,
				// because Tables.Count == 0.
				dataSt = new DataSet();
				// The keyset condition is dropped and only the status filter kept.
				searchWhere = "T1.Item_flowsta = '0'";
				if (Tsm_CustToMan.Tag != null && Tsm_CustToMan.Tag.ToString().Trim() != "")
				{
					searchWhere = searchWhere + " and " + Tsm_CustToMan.Tag.ToString();
				}
				// The sort direction and date column follow the dialog.
				OpenItemDetail(searchNote, searchTag, "CONVERT(CHAR(20),T1." + searchSort + " ,121) " + (SortStyle ? "DESC" : "ASC") + ",T1.ITEM_ID " + (SortStyle ? "DESC" : "ASC"), searchType, searchText, searchWhere, FirstDate, LastDate, "T1." + searchSort);
			}
		}

		/// <summary>
		/// Keeps isOpened in line with the popup, so the next click opens it if it was closed some
		/// other way.
		/// </summary>
		private void Tms_Project_MouseEnter(object sender, EventArgs e)
		{
			if (Fnt == null || !Fnt.Visible)
			{
				isOpened = false;
			}
			else
			{
				isOpened = true;
			}
		}

		/// <summary>
		/// The grid's scrollbar is shown on mouse enter and hidden on mouse leave.
		/// </summary>
		private void dataGridView1_MouseEnter(object sender, EventArgs e)
		{
			// The scrollbar appears only while the pointer is over the grid.
			dataGridView1.ScrollBars = ScrollBars.Vertical;
		}

		private void dataGridView1_MouseLeave(object sender, EventArgs e)
		{
			dataGridView1.ScrollBars = ScrollBars.None;
		}

		/// <summary>
		/// Selects the grid row whose id is _LastSelectionItemID and repaints; with no remembered
		/// id nothing changes.
		/// </summary>
		private void ReSelect()
		{
			if (_LastSelectionItemID != "")
			{
				dataGridView1.ClearSelection();
				for (int i = 0; i < dataGridView1.Rows.Count; i++)
				{
					if (dataGridView1.Rows[i].Cells["strId"].Value != null && dataGridView1.Rows[i].Cells["strId"].Value.ToString() == _LastSelectionItemID)
					{
						dataGridView1.Rows[i].Selected = true;
						break;
					}
				}
				dataGridView1.Refresh();
			}
		}

		/// <summary>
		/// Deselects the footer as soon as it becomes selected.
		/// </summary>
		private void dataGridView1_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
		{
			// The footer row can never stay selected, which keeps SelectedRows free of the row
			// with a null strId.
			if (e.StateChanged == DataGridViewElementStates.Selected && e.Row.Cells["strId"].Value == null)
			{
				e.Row.Selected = false;
			}
		}

		/// <summary>
		/// Clicking a project name opens it in FormNewProject for editing; fnp_Submited updates the
		/// grid when it is saved.
		/// </summary>
		private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			Cursor = Cursors.Default;
			FormNewProject formNewProject = new FormNewProject();
			formNewProject.AppID = dataGridView1.Rows[e.RowIndex].Cells["strId"].Value.ToString();
			formNewProject.Submited += fnp_Submited;
			formNewProject.ShowDialog();
		}

		/// <summary>
		/// Supplies the picture column's image when the cell is painted.
		/// </summary>
		private void dataGridView1_CellFormatting_1(object sender, DataGridViewCellFormattingEventArgs e)
		{
			if (dataGridView1.Columns[e.ColumnIndex].Name == "strPic")
			{
				// Owner photos are shown only for top-level rows with an id. Sub-projects and the
				// footer get Resources.nall.
				if (dataGridView1.Rows[e.RowIndex].Cells["strSta"].Value.ToString() != "1" && dataGridView1.Rows[e.RowIndex].Cells["strSta"].Value.ToString() != "" && dataGridView1.Rows[e.RowIndex].Cells["strId"].Value != null && dataGridView1.Rows[e.RowIndex].Cells["strId"].Value.ToString() != "")
				{
					// The picture is the owner's photo looked up through WinSrv.ItemCacheUserPhoto
					// with the strUser text.
					e.Value = WinSrv.ItemCacheUserPhoto(dataGridView1.Rows[e.RowIndex].Cells["strUser"].Value.ToString());
				}
				else
				{
					e.Value = Resources.nall;
				}
			}
		}

		/// <summary>
		/// Reloads the item already shown in the detail panel.
		/// </summary>
		private void tsmRefresh_Click(object sender, EventArgs e)
		{
			// Clearing _LastSelectionItemID first forces OpenItemBody to reload the same item.
			string itemID = _LastSelectionItemID;
			_LastSelectionItemID = "";
			OpenItemBody(itemID);
		}

		/// <summary>
		/// Moves the selected top-level projects to another folder picked in FormListGroup, which
		/// opens at the folder selected in the tree.
		/// </summary>
		private void tsmRoot_Click(object sender, EventArgs e)
		{
			try
			{
				TreeNode selectedNode = mtvRoot.SelectedNode;
				if (selectedNode == null || selectedNode.Tag == null)
				{
					return;
				}
				string value = ((DataRow)selectedNode.Tag)["item_id"].ToString();
				FormListGroup formListGroup = new FormListGroup("B6", value, "");
				if (formListGroup.ShowDialog() == DialogResult.OK)
				{
					// Projects cannot be placed directly under a top-level folder.
					if (formListGroup.IsTopNode)
					{
						base.MessageBoxShow("项目不允许存放在顶级目录下面，请重新选择目录！");
						return;
					}
					HashItem hashItem = formListGroup.Message as HashItem;
					string value2 = hashItem.Value;
					// Without a selected project the chosen folder is ignored.
					if (dataGridView1.SelectedRows.Count == 0)
					{
						return;
					}
					List<string> list = new List<string>();
					for (int i = 0; i < dataGridView1.SelectedRows.Count; i++)
					{
						// Empty ids and ids containing "Record" are left out.
						if (!(dataGridView1.SelectedRows[i].Cells["strid"].Value.ToString() == "") && !dataGridView1.SelectedRows[i].Cells["strid"].Value.ToString().Contains("Record"))
						{
							list.Add(dataGridView1.SelectedRows[i].Cells["strid"].Value.ToString());
						}
					}
					for (int j = 0; j < list.Count; j++)
					{
						string text = list[j];
						// The project's row is taken from Tables[0] by id.
						DataRow dataRow = dataSt.Tables[0].Select("item_id = '" + text + "'")[0];
						// A project already in the chosen folder is not moved.
						if (!(dataRow["item_parent"].ToString() == value2))
						{
							dataRow["item_parent"] = value2;
                            WinSrv.ItemMove(text, value2);
							// Outside the root folder, moved rows no longer belong to the listed
							// folder and are dropped from the grid without a server delete.
							if (selectedNode.Level != 0)
							{
								DelRows(text, IsDel: false);
							}
						}
					}
					// Commits the item_parent changes made to dataSt above.
					dataSt.AcceptChanges();
					// Cleared so OpenItemBody reloads even if the same id is shown.
					_LastSelectionItemID = "";
					if (dataGridView1.SelectedRows.Count == 0)
					{
						OpenItemBody("");
					}
					else
					{
						OpenItemBody(dataGridView1.SelectedRows[0].Cells["strid"].Value.ToString());
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
		/// <summary>
		/// The wait cursor is shown while the new-project form is open.
		/// </summary>
		private void myButton1_MouseUp(object sender, MouseEventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			// Creates a project of the first listed type.
			AppCallForm("addWorkName", TypePicList[0].Tag.ToString());
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Finishes a label edit: a new folder (untagged node) is created on the server, an
		/// existing one is renamed, and empty or duplicate names are refused.
		/// </summary>
		private void mtvRoot_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
		{
			try
			{
				// Label editing is switched off again, so only the menu commands can start an
				// edit.
				mtvRoot.LabelEdit = false;
				// An empty label removes a new (Tag-less) node and cancels a rename of an existing
				// one.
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
				// Sibling names must be unique, and the same removal or cancel applies on a clash.
				foreach (TreeNode node in e.Node.Parent.Nodes)
				{
					if (e.Node != node && node.Text == e.Label.Trim())
					{
						base.MessageBoxShow("重复命名，请重新创建！");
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
				// A null Tag marks the placeholder node inserted by cmsNoteNew_Click, so this
				// branch creates a new folder.
				if (e.Node.Tag == null)
				{
                    // The new folder row is built in a table fetched with ItemDataGet for
                    // "aop_itemB11" and then saved through ItemDataSet.
                    base.AppDataSet = WinSrv.ItemDataGet("aop_itemB11");
                    // One new id serves both rows and the new folder's path.
                    string newGuid = WinSrv.NewGuid;
					DataRow dataRow = base.AppDataSet.Tables[0].NewRow();
					// Two rows are built. The one in AppDataSet is saved to the server, and the
					// one in dataSet keeps the local tree table in step.
					DataRow dataRow2 = dataSet.Tables[0].NewRow();
					dataRow["item_org"] = WinSrv.SessionOrg;
					DataRow obj = dataRow2;
					string item = "item_id";
					DataRow obj2 = dataRow;
					string item2 = "item_id";
					string item3 = newGuid;
					object obj3 = obj2[item2] = item3;
					obj[item] = obj3;
					DataRow obj4 = dataRow2;
					string item4 = "item_type";
					DataRow obj5 = dataRow;
					string item5 = "item_type";
					string item6 = WinSrv.ItemTypeDefault("B61");
					object obj6 = obj5[item5] = item6;
					obj4[item4] = obj6;
					DataRow obj7 = dataRow2;
					string item7 = "item_name";
					DataRow obj8 = dataRow;
					string item8 = "item_name";
					string item9 = e.Label.Trim();
					object obj9 = obj8[item8] = item9;
					obj7[item7] = obj9;
					DataRow obj10 = dataRow2;
					string item10 = "item_parent";
					DataRow obj11 = dataRow;
					string item11 = "item_parent";
					string item12 = ((DataRow)e.Node.Parent.Tag)["item_id"].ToString();
					object obj12 = obj11[item11] = item12;
					obj10[item10] = obj12;
					dataRow["item_root"] = "";
					dataRow["item_sta"] = "1";
					dataRow["item_del"] = "0";
					dataRow["item_warn"] = "0";
					// item_no 10 is the lowest value cmsNote_Opening still allows to be deleted
					// and moved.
					dataRow2["item_no"] = (dataRow["item_no"] = 10);
					dataRow["item_rule"] = "0";
					dataRow["item_span"] = 15;
					dataRow["item_to"] = "";
					dataRow["item_sys"] = "0";
					dataRow["item_see"] = "1";
					dataRow["item_own"] = WinSrv.SessionOrg;
					dataRow["item_firstuser"] = WinSrv.SessionUserName;
					dataRow["item_firstdate"] = DateTime.Now;
					dataRow["item_lastuser"] = WinSrv.SessionUserName;
					dataRow["item_lastdate"] = DateTime.Now;

					dataRow["type1_type"] = "B61";
					dataRow["type1_name"] = ((DataRow)mtvRoot.Nodes[0].Tag)["item_path"].ToString();
					DataRow obj13 = dataRow2;
					string item13 = "item_path";
					DataRow obj14 = dataRow;
					string item14 = "item_path";
					// item_path is the parent node's path plus "." plus the new id, and
					// cmsNoteDel_Click relies on this for prefix deletion.
					string item15 = ((DataRow)e.Node.Parent.Tag)["item_path"].ToString() + "." + newGuid;
					object obj15 = obj14[item14] = item15;
					obj13[item13] = obj15;
					base.AppDataSet.Tables[0].Rows.Add(dataRow);
					dataSet.Tables[0].Rows.Add(dataRow2);
					// The node's Tag is the row from AppDataSet, while dataSet holds a separate
					// row with the same id.
					e.Node.Tag = dataRow;
				}
				else
				{
					string text = ((DataRow)e.Node.Tag)["item_id"].ToString();
                    // For a rename the folder's current record is fetched fresh from the server.
                    base.AppDataSet = WinSrv.ItemDataGet("aop_itemB11", text);
					DataRow dataRow3 = base.AppDataSet.Tables[0].Select("item_id='" + text + "'")[0];
					DataRow dataRow4 = dataSet.Tables[0].Select("item_id='" + text + "'")[0];
					DataRow obj16 = dataRow4;
					string item16 = "item_name";
					DataRow obj17 = dataRow3;
					string item17 = "item_name";
					string item18 = e.Label.Trim();
					object obj18 = obj17[item17] = item18;
					obj16[item16] = obj18;
					// The node's Tag is swapped for the freshly fetched row, which has the new
					// name.
					e.Node.Tag = dataRow3;
				}
				// The wait cursor covers the cache update and the save.
				Cursor = Cursors.WaitCursor;
                // The cache is updated from AppDataSet before ItemDataSet saves it.
                WinSrv.ItemCache.Merge(base.AppDataSet.Tables["aop_item"]);
                WinSrv.ItemDataSet("B11", base.AppDataSet, true);
                // The cache's changes are committed after the save.
                WinSrv.ItemCache.AcceptChanges();
				Cursor = Cursors.Default;
			}
			catch (Exception ex)
			{
				base.MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.ToString(), openXmlView: false);
			}
		}

		/// <summary>
		/// Selects the clicked folder, and on a left click on its text runs a reset search in it.
		/// </summary>
		private void mtvRoot_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			mtvRoot.SelectedNode = e.Node;
			// For a node with children the click must lie right of (Level + 1) × Indent, so a
			// click in the indent area only selects; for example a level 1 node needs x above
			// twice the indent. Untagged nodes never search.
			if (e.Button == MouseButtons.Left && e.Node.Tag != null && e.X > ((e.Node.Nodes.Count <= 0) ? 0 : ((e.Node.Level + 1) * (mtvRoot).Indent)))
			{
				// Clicking a root also resets the status filter to all projects.
				if (e.Node.Level == 0)
				{
					Tsm_CustToMan.Text = "全部项目";
					Tsm_CustToMan.Tag = "";
				}
				mySearchText.Text = "";
				ReTime();
				SearchInf(reduction: true);
			}
		}

		/// <summary>
		/// Opens the tag popup under the menu strip, next to the status filter button.
		/// </summary>
		private void Tsm_CustToTag_MouseDown(object sender, MouseEventArgs e)
		{
			FormNoteTag formNoteTag = new FormNoteTag();
			formNoteTag.strTagType = "B6";
			formNoteTag.Submited += fng_Submited;
			Point point = myPanel3.PointToScreen(new Point(0, 0));
			// The popup is placed just right of Tsm_CustToMan and one pixel up from the panel's
			// bottom edge.
			formNoteTag.Location = new Point(point.X + Tsm_CustToMan.Width + 2, point.Y + myPanel3.Height - 1);
			formNoteTag.Show();
		}

		/// <summary>
		/// Applies the tag chosen in the popup as a filter and runs a reset search.
		/// </summary>
		private void fng_Submited(object sender, EventArgs e)
		{
			FormNoteTag formNoteTag = sender as FormNoteTag;
			HashItem hashItem = formNoteTag.Message as HashItem;
			// The "SET" value opens tag settings instead of filtering.
			if (hashItem.Value == "SET")
			{
				Focus();
				Set(null, null);
				return;
			}
			Tsm_CustToTag.Text = hashItem.Text;
			Tsm_CustToTag.Tag = hashItem.Value;
			mySearchText.Text = "";
			ReTime();
			SearchInf(reduction: true);
		}

		/// <summary>
		/// The button shows the 242 grey with no filter and the 255/243/208 highlight otherwise.
		/// </summary>
		private void Tsm_CustToMan_TextChanged(object sender, EventArgs e)
		{
			// The filter button is highlighted whenever a status filter other than all projects is
			// active.
			if (Tsm_CustToMan.Text.Trim() == "全部项目")
			{
                Tsm_CustToMan.BackColor = Color.FromArgb(242, 242, 242);
			}
			else
			{
				Tsm_CustToMan.BackColor = Color.FromArgb(255, 243, 208);
			}
		}

		/// <summary>
		/// Starts renaming the selected folder; AfterLabelEdit checks and saves the new name.
		/// </summary>
		private void tsmRename_Click(object sender, EventArgs e)
		{
			TreeNode selectedNode = mtvRoot.SelectedNode;
			mtvRoot.LabelEdit = true;
			selectedNode.BeginEdit();
		}

		/// <summary>
		/// Releases the designer components, then the base control.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout and wires every event handler. It also sets the starting values
		/// SearchInf reads, such as tsMenuSearchText.Tag and Tsm_CustToUpdatetime.Tag
		/// "item_lastdate", and the 2000 ms interval of timer1.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(PageProject));
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			MplBorder = new MyPanel();
			pBodyItem = new MyPanel();
			MplCenter = new MyPanel();
			myLabel2 = new MyLabel();
			MplItem = new MyPanel();
			dataGridView1 = new DataGridView();
			strPic = new DataGridViewImageColumn();
			strId = new DataGridViewTextBoxColumn();
			strName = new DataGridViewLinkColumn();
			strUser = new DataGridViewTextBoxColumn();
			strIsOpen = new DataGridViewTextBoxColumn();
			strIsLoad = new DataGridViewTextBoxColumn();
			strRoot = new DataGridViewTextBoxColumn();
			strType = new DataGridViewTextBoxColumn();
			strParent = new DataGridViewTextBoxColumn();
			strChild = new DataGridViewTextBoxColumn();
			strStep = new DataGridViewTextBoxColumn();
			strWarn = new DataGridViewTextBoxColumn();
			strSta = new DataGridViewTextBoxColumn();
			strExp = new DataGridViewTextBoxColumn();
			strend = new DataGridViewTextBoxColumn();
			cmsProject = new ContextMenuStrip(components);
			tsmAdd = new ToolStripMenuItem();
			tsmDel = new ToolStripMenuItem();
			tsmMove = new ToolStripMenuItem();
			tsmRoot = new ToolStripMenuItem();
			tsmRefresh = new ToolStripMenuItem();
			MplPage = new MyPanel();
			pageBoxItem = new MyPageBox();
			MplHead = new MyPanel();
			myPanel1 = new MyPanel();
			myPanel8 = new MyPanel();
			mySearchButton = new MyButton();
			myPanel7 = new MyPanel();
			tsMenuSearch = new ToolStrip();
			tsMenuSearchText = new ToolStripDropDownButton();
			menu_NameQuery = new ToolStripMenuItem();
			menu_TitleQuery = new ToolStripMenuItem();
			menu_UpdateUserQuery = new ToolStripMenuItem();
			toolStripSeparator4 = new ToolStripSeparator();
			mySearchText = new ToolStripTextBox();
			myPanel3 = new MyPanel();
			menuStrip_TopMenu = new MenuStrip();
			Tsm_CustToMan = new ToolStripMenuItem();
			tsmAll = new ToolStripMenuItem();
			tsmUncreate = new ToolStripMenuItem();
			tsmCreate = new ToolStripMenuItem();
			tsmFinish = new ToolStripMenuItem();
			Tsm_CustToTag = new ToolStripMenuItem();
			Tsm_CustToUpdatetime = new ToolStripMenuItem();
			tm01 = new ToolStripMenuItem();
			tm02 = new ToolStripMenuItem();
			myPanel2 = new MyPanel();
			myPanel4 = new MyPanel();
			Tms_Project = new MyButton();
			myButton1 = new MyButton();
			MplLeft = new MyPanel();
			myPanel5 = new MyPanel();
			MplRoot = new MyPanel();
			scrRoot = new MyVScrollBar();
			mtvRoot = new TreeViewEx();
			cmsNote = new ContextMenuStrip(components);
			cmsNoteNew = new ToolStripMenuItem();
			cmsNote01 = new ToolStripSeparator();
			cmsNoteDel = new ToolStripMenuItem();
			cmsNoteMove = new ToolStripMenuItem();
			cmsNoteRefresh = new ToolStripMenuItem();
			cmsNote02 = new ToolStripSeparator();
			tsmRename = new ToolStripMenuItem();
			cmsNoteProperty = new ToolStripMenuItem();
			MplRecycle = new MyPanel();
			myLabel1 = new MyLabel();
			mypict_DeleteBase = new MyPictureBox();
			Bgw = new BackgroundWorker();
			bgwSave = new BackgroundWorker();
			timer1 = new Timer(components);
			MplBorder.SuspendLayout();
			MplCenter.SuspendLayout();
			MplItem.SuspendLayout();
			((ISupportInitialize)dataGridView1).BeginInit();
			cmsProject.SuspendLayout();
			MplPage.SuspendLayout();
			MplHead.SuspendLayout();
			myPanel1.SuspendLayout();
			myPanel8.SuspendLayout();
			myPanel7.SuspendLayout();
			tsMenuSearch.SuspendLayout();
			myPanel3.SuspendLayout();
			menuStrip_TopMenu.SuspendLayout();
			myPanel4.SuspendLayout();
			MplLeft.SuspendLayout();
			MplRoot.SuspendLayout();
			cmsNote.SuspendLayout();
			MplRecycle.SuspendLayout();
			((ISupportInitialize)mypict_DeleteBase).BeginInit();
			SuspendLayout();
			// MplBorder
			MplBorder.BorderColor = Color.Transparent;
			MplBorder.Controls.Add(pBodyItem);
			MplBorder.Controls.Add(MplCenter);
			MplBorder.Controls.Add(MplHead);
			MplBorder.Controls.Add(MplLeft);
			MplBorder.Dock = DockStyle.Fill;
			MplBorder.Location = new Point(0, 0);
			MplBorder.MouseDownImage = null;
			MplBorder.MouseEnterImage = null;
			MplBorder.MouseLeaveColor = Color.Transparent;
			MplBorder.MouseOnColor = Color.Transparent;
			MplBorder.Name = "MplBorder";
			MplBorder.Size = new Size(1418, 596);
			MplBorder.TabIndex = 0;
			MplBorder.TransparentColor = Color.Transparent;
			// pBodyItem
			pBodyItem.BorderColor = Color.FromArgb(222, 231, 238);
			pBodyItem.Dock = DockStyle.Fill;
			pBodyItem.Location = new Point(440, 52);
			pBodyItem.MouseDownImage = null;
			pBodyItem.MouseEnterImage = null;
			pBodyItem.MouseLeaveColor = Color.Transparent;
			pBodyItem.MouseOnColor = Color.Transparent;
			pBodyItem.Name = "pBodyItem";
			pBodyItem.Size = new Size(978, 544);
			pBodyItem.TabIndex = 3;
			pBodyItem.TransparentColor = Color.Transparent;
			// MplCenter
			MplCenter.BorderColor = Color.FromArgb(222, 231, 238);
			MplCenter.Controls.Add(myLabel2);
			MplCenter.Controls.Add(MplItem);
			MplCenter.Controls.Add(MplPage);
			MplCenter.Dock = DockStyle.Left;
			MplCenter.Location = new Point(220, 52);
			MplCenter.MouseDownImage = null;
			MplCenter.MouseEnterImage = null;
			MplCenter.MouseLeaveColor = Color.Transparent;
			MplCenter.MouseOnColor = Color.Transparent;
			MplCenter.Name = "MplCenter";
			MplCenter.Size = new Size(220, 544);
			MplCenter.TabIndex = 2;
			MplCenter.TransparentColor = Color.Transparent;
			// myLabel2
			myLabel2.BackColor = Color.Gray;
			myLabel2.CanReadOnly = true;
			myLabel2.Dock = DockStyle.Top;
			myLabel2.ForeColor = Color.White;
			myLabel2.Location = new Point(0, 0);
			myLabel2.Name = "myLabel2";
			myLabel2.Size = new Size(220, 20);
			myLabel2.TabIndex = 358;
			myLabel2.Text = "30天内没有数据！";
			myLabel2.TextAlign = ContentAlignment.MiddleCenter;
			myLabel2.Visible = false;
			// MplItem
			MplItem.BackColor = Color.FromArgb(242, 242, 242);
			MplItem.BorderColor = Color.Transparent;
			MplItem.Controls.Add(dataGridView1);
			MplItem.Dock = DockStyle.Fill;
			MplItem.Location = new Point(0, 0);
			MplItem.MouseDownImage = null;
			MplItem.MouseEnterImage = null;
			MplItem.MouseLeaveColor = Color.Transparent;
			MplItem.MouseOnColor = Color.Transparent;
			MplItem.Name = "MplItem";
			MplItem.Size = new Size(220, 502);
			MplItem.TabIndex = 1;
			MplItem.TransparentColor = Color.Transparent;
			// dataGridView1
			dataGridView1.AllowUserToAddRows = false;
			dataGridView1.AllowUserToDeleteRows = false;
			dataGridView1.AllowUserToResizeColumns = false;
			dataGridView1.AllowUserToResizeRows = false;
			dataGridView1.BackgroundColor = Color.FromArgb(242, 242, 242);
			dataGridView1.BorderStyle = BorderStyle.None;
			dataGridView1.CellBorderStyle = DataGridViewCellBorderStyle.None;
			dataGridView1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
			dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = SystemColors.Control;
			dataGridViewCellStyle1.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
			dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			dataGridView1.ColumnHeadersHeight = 4;
			dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			dataGridView1.ColumnHeadersVisible = false;
			dataGridView1.Columns.AddRange(new DataGridViewColumn[] { strPic, strId, strName, strUser, strIsOpen, strIsLoad, strRoot, strType, strParent, strChild, strStep, strWarn, strSta, strExp, strend });
			dataGridView1.ContextMenuStrip = cmsProject;
			dataGridView1.Dock = DockStyle.Fill;
			dataGridView1.Location = new Point(0, 0);
			dataGridView1.Name = "dataGridView1";
			dataGridView1.ReadOnly = true;
			dataGridView1.RowHeadersVisible = false;
			dataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			dataGridViewCellStyle2.Font = new Font("微软雅黑", 10f);
			dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(255, 243, 208);
			dataGridViewCellStyle2.SelectionForeColor = Color.Black;
			dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle2;
			dataGridView1.RowTemplate.DefaultCellStyle.ForeColor = Color.FromArgb(250, 250, 250);
			dataGridView1.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(255, 243, 208);
			dataGridView1.RowTemplate.Height = 72;
			dataGridView1.ScrollBars = ScrollBars.Vertical;
			dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dataGridView1.ShowCellToolTips = false;
			dataGridView1.Size = new Size(220, 502);
			dataGridView1.TabIndex = 359;
			dataGridView1.CellContentClick += dataGridView1_CellContentClick;
			dataGridView1.CellFormatting += dataGridView1_CellFormatting_1;
			dataGridView1.CellMouseClick += dataGridView1_CellMouseClick;
			dataGridView1.CellMouseMove += dataGridView1_CellMouseMove;
			dataGridView1.RowPostPaint += dataGridView1_RowPostPaint;
			dataGridView1.RowStateChanged += dataGridView1_RowStateChanged;
			// strPic
			strPic.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.BackColor = Color.FromArgb(242, 242, 242);
			dataGridViewCellStyle3.NullValue = resources.GetObject("dataGridViewCellStyle7.NullValue");
			dataGridViewCellStyle3.Padding = new Padding(4, 18, 4, 18);
			strPic.DefaultCellStyle = dataGridViewCellStyle3;
			strPic.HeaderText = "";
			strPic.ImageLayout = DataGridViewImageCellLayout.Stretch;
			strPic.Name = "strPic";
			strPic.ReadOnly = true;
			strPic.Resizable = DataGridViewTriState.False;
			strPic.SortMode = DataGridViewColumnSortMode.Automatic;
			strPic.Width = 44;
			// strId
			strId.HeaderText = "ID";
			strId.Name = "strId";
			strId.ReadOnly = true;
			strId.Visible = false;
			// strName
			strName.ActiveLinkColor = Color.Black;
			strName.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.TopLeft;
			dataGridViewCellStyle4.BackColor = Color.FromArgb(242, 242, 242);
			dataGridViewCellStyle4.Font = new Font("微软雅黑", 10f);
			dataGridViewCellStyle4.Padding = new Padding(0, 18, 0, 0);
			strName.DefaultCellStyle = dataGridViewCellStyle4;
			strName.HeaderText = "名称";
			strName.LinkBehavior = LinkBehavior.HoverUnderline;
			strName.LinkColor = Color.Black;
			strName.Name = "strName";
			strName.ReadOnly = true;
			strName.Resizable = DataGridViewTriState.False;
			strName.SortMode = DataGridViewColumnSortMode.Automatic;
			strName.VisitedLinkColor = Color.Black;
			strName.Width = 140;
			// strUser
			strUser.HeaderText = "所有者";
			strUser.Name = "strUser";
			strUser.ReadOnly = true;
			strUser.Visible = false;
			strUser.Width = 50;
			// strIsOpen
			strIsOpen.HeaderText = "是否展开";
			strIsOpen.Name = "strIsOpen";
			strIsOpen.ReadOnly = true;
			strIsOpen.Visible = false;
			// strIsLoad
			strIsLoad.HeaderText = "是否已经加载过子项目";
			strIsLoad.Name = "strIsLoad";
			strIsLoad.ReadOnly = true;
			strIsLoad.Visible = false;
			// strRoot
			strRoot.HeaderText = "父级项目Id";
			strRoot.Name = "strRoot";
			strRoot.ReadOnly = true;
			strRoot.Visible = false;
			// strType
			strType.HeaderText = "项目类型";
			strType.Name = "strType";
			strType.ReadOnly = true;
			strType.Visible = false;
			// strParent
			strParent.HeaderText = "所在目录";
			strParent.Name = "strParent";
			strParent.ReadOnly = true;
			strParent.Visible = false;
			// strChild
			strChild.HeaderText = "是否有子项目";
			strChild.Name = "strChild";
			strChild.ReadOnly = true;
			strChild.Visible = false;
			// strStep
			strStep.HeaderText = "任务墙";
			strStep.Name = "strStep";
			strStep.ReadOnly = true;
			strStep.Visible = false;
			// strWarn
			strWarn.HeaderText = "是否立项";
			strWarn.Name = "strWarn";
			strWarn.ReadOnly = true;
			strWarn.Visible = false;
			// strSta
			strSta.HeaderText = "是否为主项目";
			strSta.Name = "strSta";
			strSta.ReadOnly = true;
			strSta.Visible = false;
			// strExp
			strExp.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			dataGridViewCellStyle5.BackColor = Color.FromArgb(242, 242, 242);
			strExp.DefaultCellStyle = dataGridViewCellStyle5;
			strExp.HeaderText = "展开列";
			strExp.Name = "strExp";
			strExp.ReadOnly = true;
			strExp.Resizable = DataGridViewTriState.False;
			// strend
			strend.HeaderText = "结束时间";
			strend.Name = "strend";
			strend.ReadOnly = true;
			strend.Visible = false;
			// cmsProject
			cmsProject.Items.AddRange(new ToolStripItem[] { tsmAdd, tsmDel, tsmMove, tsmRoot, tsmRefresh });
			cmsProject.Name = "cmsProject";
			cmsProject.Size = new Size(137, 114);
			cmsProject.Opening += cmsProject_Opening;
			// tsmAdd
			tsmAdd.Name = "tsmAdd";
			tsmAdd.Size = new Size(136, 22);
			tsmAdd.Text = "添加子项目";
			tsmAdd.Click += tsmAdd_Click;
			// tsmDel
			tsmDel.Name = "tsmDel";
			tsmDel.Size = new Size(136, 22);
			tsmDel.Text = "删除项目";
			tsmDel.Click += tsmDel_Click;
			// tsmMove
			tsmMove.Name = "tsmMove";
			tsmMove.Size = new Size(136, 22);
			tsmMove.Text = "移至项目";
			tsmMove.Click += tsmMove_Click;
			// tsmRoot
			tsmRoot.Name = "tsmRoot";
			tsmRoot.Size = new Size(136, 22);
			tsmRoot.Text = "移至目录";
			tsmRoot.Click += tsmRoot_Click;
			// tsmRefresh
			tsmRefresh.Name = "tsmRefresh";
			tsmRefresh.Size = new Size(136, 22);
			tsmRefresh.Text = "刷新";
			tsmRefresh.Click += tsmRefresh_Click;
			// MplPage
			MplPage.BorderColor = Color.FromArgb(204, 204, 204);
			MplPage.Controls.Add(pageBoxItem);
			MplPage.Dock = DockStyle.Bottom;
			MplPage.Location = new Point(0, 502);
			MplPage.MouseDownImage = null;
			MplPage.MouseEnterImage = null;
			MplPage.MouseLeaveColor = Color.Transparent;
			MplPage.MouseOnColor = Color.Transparent;
			MplPage.Name = "MplPage";
			MplPage.Padding = new Padding(1, 1, 0, 1);
			MplPage.Size = new Size(220, 42);
			MplPage.TabIndex = 0;
			MplPage.TransparentColor = Color.Transparent;
			// pageBoxItem
			pageBoxItem.BackColor = Color.Transparent;
			pageBoxItem.CanReadOnly = false;
			pageBoxItem.Dock = DockStyle.Fill;
			pageBoxItem.Location = new Point(1, 1);
			pageBoxItem.Name = "pageBoxItem";
			pageBoxItem.RightType = RightType.None;
			pageBoxItem.Size = new Size(219, 40);
			pageBoxItem.TabIndex = 27;
			// MplHead
			MplHead.BorderColor = Color.FromArgb(222, 231, 238);
			MplHead.Controls.Add(myPanel1);
			MplHead.Dock = DockStyle.Top;
			MplHead.Location = new Point(220, 0);
			MplHead.MouseDownImage = null;
			MplHead.MouseEnterImage = null;
			MplHead.MouseLeaveColor = Color.Transparent;
			MplHead.MouseOnColor = Color.Transparent;
			MplHead.Name = "MplHead";
			MplHead.Padding = new Padding(0, 10, 1, 11);
			MplHead.Size = new Size(1198, 52);
			MplHead.TabIndex = 1;
			MplHead.TransparentColor = Color.Transparent;
			// myPanel1
			myPanel1.AutoSize = true;
			myPanel1.BorderColor = Color.Transparent;
			myPanel1.Controls.Add(myPanel8);
			myPanel1.Controls.Add(myPanel7);
			myPanel1.Controls.Add(myPanel3);
			myPanel1.Controls.Add(myPanel2);
			myPanel1.Controls.Add(myPanel4);
			myPanel1.Dock = DockStyle.Left;
			myPanel1.ForeColor = SystemColors.ControlText;
			myPanel1.Location = new Point(0, 10);
			myPanel1.MouseDownImage = null;
			myPanel1.MouseEnterImage = null;
			myPanel1.MouseLeaveColor = Color.Transparent;
			myPanel1.MouseOnColor = Color.Transparent;
			myPanel1.Name = "myPanel1";
			myPanel1.Padding = new Padding(12, 0, 0, 0);
			myPanel1.Size = new Size(792, 31);
			myPanel1.TabIndex = 2;
			myPanel1.TransparentColor = Color.Transparent;
			// myPanel8
			myPanel8.BorderColor = Color.FromArgb(227, 228, 229);
			myPanel8.Controls.Add(mySearchButton);
			myPanel8.Dock = DockStyle.Left;
			myPanel8.Location = new Point(761, 0);
			myPanel8.MouseDownImage = null;
			myPanel8.MouseEnterImage = null;
			myPanel8.MouseLeaveColor = Color.Transparent;
			myPanel8.MouseOnColor = Color.Transparent;
			myPanel8.Name = "myPanel8";
			myPanel8.Padding = new Padding(1);
			myPanel8.Size = new Size(31, 31);
			myPanel8.TabIndex = 4;
			myPanel8.TransparentColor = Color.Transparent;
			// mySearchButton
			mySearchButton.BackColor = Color.FromArgb(247, 251, 252);
			mySearchButton.CanReadOnly = true;
			mySearchButton.Dock = DockStyle.Fill;
			mySearchButton.FlatAppearance.BorderSize = 0;
			mySearchButton.FlatStyle = FlatStyle.Flat;
			mySearchButton.Image = Resources.H060;
			mySearchButton.Location = new Point(1, 1);
			mySearchButton.MouseDownImage = null;
			mySearchButton.MouseEnterImage = null;
			mySearchButton.Name = "mySearchButton";
			mySearchButton.Selected = false;
			mySearchButton.Size = new Size(29, 29);
			mySearchButton.TabIndex = 5;
			mySearchButton.TransparentColor = Color.Transparent;
			mySearchButton.UseVisualStyleBackColor = false;
			mySearchButton.Click += mySearchButton_Click;
			// myPanel7
			myPanel7.AutoSize = true;
			myPanel7.BorderColor = Color.FromArgb(227, 228, 229);
			myPanel7.Controls.Add(tsMenuSearch);
			myPanel7.Dock = DockStyle.Left;
			myPanel7.Location = new Point(312, 0);
			myPanel7.MouseDownImage = null;
			myPanel7.MouseEnterImage = null;
			myPanel7.MouseLeaveColor = Color.Transparent;
			myPanel7.MouseOnColor = Color.Transparent;
			myPanel7.Name = "myPanel7";
			myPanel7.Padding = new Padding(1, 1, 0, 1);
			myPanel7.Size = new Size(449, 31);
			myPanel7.TabIndex = 19;
			myPanel7.TransparentColor = Color.Transparent;
			// tsMenuSearch
			tsMenuSearch.BackColor = Color.White;
			tsMenuSearch.Dock = DockStyle.Fill;
			tsMenuSearch.GripMargin = new Padding(0);
			tsMenuSearch.GripStyle = ToolStripGripStyle.Hidden;
			tsMenuSearch.Items.AddRange(new ToolStripItem[] { tsMenuSearchText, toolStripSeparator4, mySearchText });
			tsMenuSearch.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
			tsMenuSearch.Location = new Point(1, 1);
			tsMenuSearch.Name = "tsMenuSearch";
			tsMenuSearch.Padding = new Padding(0, 0, 0, 1);
			tsMenuSearch.RenderMode = ToolStripRenderMode.System;
			tsMenuSearch.Size = new Size(448, 29);
			tsMenuSearch.TabIndex = 18;
			// tsMenuSearchText
			tsMenuSearchText.BackColor = Color.Transparent;
			tsMenuSearchText.BackgroundImageLayout = ImageLayout.None;
			tsMenuSearchText.DropDownItems.AddRange(new ToolStripItem[] { menu_NameQuery, menu_TitleQuery, menu_UpdateUserQuery });
			tsMenuSearchText.Font = new Font("微软雅黑", 10f);
			tsMenuSearchText.ForeColor = Color.DarkGray;
			tsMenuSearchText.Image = Resources.sort;
			tsMenuSearchText.ImageTransparentColor = Color.Transparent;
			tsMenuSearchText.Margin = new Padding(1);
			tsMenuSearchText.Name = "tsMenuSearchText";
			tsMenuSearchText.Size = new Size(116, 26);
			tsMenuSearchText.Tag = "162";
			tsMenuSearchText.Text = "按 名称 搜索";
			tsMenuSearchText.TextAlign = ContentAlignment.MiddleLeft;
			tsMenuSearchText.DropDownItemClicked += tsMenuSearchText_DropDownItemClicked;
			// menu_NameQuery
			menu_NameQuery.Checked = true;
			menu_NameQuery.CheckState = CheckState.Checked;
			menu_NameQuery.Name = "menu_NameQuery";
			menu_NameQuery.Size = new Size(170, 24);
			menu_NameQuery.Tag = "162";
			menu_NameQuery.Text = "按 项目 搜索";
			// menu_TitleQuery
			menu_TitleQuery.Name = "menu_TitleQuery";
			menu_TitleQuery.Size = new Size(170, 24);
			menu_TitleQuery.Tag = "164";
			menu_TitleQuery.Text = "按 任务 搜索";
			menu_TitleQuery.Visible = false;
			// menu_UpdateUserQuery
			menu_UpdateUserQuery.Name = "menu_UpdateUserQuery";
			menu_UpdateUserQuery.Size = new Size(170, 24);
			menu_UpdateUserQuery.Tag = "161";
			menu_UpdateUserQuery.Text = "按 参与者 搜索";
			// toolStripSeparator4
			toolStripSeparator4.AutoSize = false;
			toolStripSeparator4.Name = "toolStripSeparator4";
			toolStripSeparator4.Size = new Size(6, 16);
			// mySearchText
			mySearchText.AutoSize = false;
			mySearchText.BorderStyle = BorderStyle.None;
			mySearchText.Name = "mySearchText";
			mySearchText.Size = new Size(320, 16);
			mySearchText.Text = " ";
			mySearchText.KeyPress += mySearchText_KeyPress;
			// myPanel3
			myPanel3.AutoSize = true;
			myPanel3.BorderColor = Color.FromArgb(227, 228, 229);
			myPanel3.Controls.Add(menuStrip_TopMenu);
			myPanel3.Dock = DockStyle.Left;
			myPanel3.Location = new Point(142, 0);
			myPanel3.MouseDownImage = null;
			myPanel3.MouseEnterImage = null;
			myPanel3.MouseLeaveColor = Color.Transparent;
			myPanel3.MouseOnColor = Color.Transparent;
			myPanel3.Name = "myPanel3";
			myPanel3.Padding = new Padding(1, 1, 0, 1);
			myPanel3.Size = new Size(170, 31);
			myPanel3.TabIndex = 35;
			myPanel3.TransparentColor = Color.Transparent;
			// menuStrip_TopMenu
			menuStrip_TopMenu.BackColor = Color.FromArgb(227, 228, 229);
			menuStrip_TopMenu.Dock = DockStyle.Fill;
			menuStrip_TopMenu.GripMargin = new Padding(0);
			menuStrip_TopMenu.Items.AddRange(new ToolStripItem[] { Tsm_CustToMan, Tsm_CustToTag, Tsm_CustToUpdatetime });
			menuStrip_TopMenu.Location = new Point(1, 1);
			menuStrip_TopMenu.Name = "menuStrip_TopMenu";
			menuStrip_TopMenu.Padding = new Padding(0);
			menuStrip_TopMenu.Size = new Size(169, 29);
			menuStrip_TopMenu.TabIndex = 3;
			menuStrip_TopMenu.Text = "menuStrip1";
			// Tsm_CustToMan
			Tsm_CustToMan.BackColor = Color.FromArgb(247, 251, 252);
			Tsm_CustToMan.BackgroundImageLayout = ImageLayout.Stretch;
			Tsm_CustToMan.Checked = true;
			Tsm_CustToMan.CheckState = CheckState.Checked;
			Tsm_CustToMan.DropDownItems.AddRange(new ToolStripItem[] { tsmAll, tsmUncreate, tsmCreate, tsmFinish });
			Tsm_CustToMan.Font = new Font("微软雅黑", 10f);
			Tsm_CustToMan.Image = Resources.tg;
			Tsm_CustToMan.ImageScaling = ToolStripItemImageScaling.None;
			Tsm_CustToMan.Name = "Tsm_CustToMan";
			Tsm_CustToMan.Padding = new Padding(2);
			Tsm_CustToMan.ShowShortcutKeys = false;
			Tsm_CustToMan.Size = new Size(85, 29);
			Tsm_CustToMan.Text = "全部项目";
			Tsm_CustToMan.TextImageRelation = TextImageRelation.TextBeforeImage;
			Tsm_CustToMan.DropDownItemClicked += Tsm_CustToMan_DropDownItemClicked;
			Tsm_CustToMan.TextChanged += Tsm_CustToMan_TextChanged;
			// tsmAll
			tsmAll.Name = "tsmAll";
			tsmAll.Size = new Size(134, 24);
			tsmAll.Text = "全部项目";
			// tsmUncreate
			tsmUncreate.Name = "tsmUncreate";
			tsmUncreate.Size = new Size(134, 24);
			tsmUncreate.Tag = "T1.item_warn = '0'";
			tsmUncreate.Text = "未立项";
			// tsmCreate
			tsmCreate.Name = "tsmCreate";
			tsmCreate.Size = new Size(134, 24);
			tsmCreate.Tag = "T1.item_warn = '1'";
			tsmCreate.Text = "已立项";
			// tsmFinish
			tsmFinish.Name = "tsmFinish";
			tsmFinish.Size = new Size(134, 24);
			tsmFinish.Tag = "T1.item_warn = '2'";
			tsmFinish.Text = "已完成";
			// Tsm_CustToTag
			Tsm_CustToTag.BackColor = Color.FromArgb(247, 251, 252);
			Tsm_CustToTag.Font = new Font("微软雅黑", 10f);
			Tsm_CustToTag.Image = Resources.tg;
			Tsm_CustToTag.ImageAlign = ContentAlignment.MiddleLeft;
			Tsm_CustToTag.ImageScaling = ToolStripItemImageScaling.None;
			Tsm_CustToTag.Margin = new Padding(1, 0, 0, 0);
			Tsm_CustToTag.Name = "Tsm_CustToTag";
			Tsm_CustToTag.Padding = new Padding(1);
			Tsm_CustToTag.Size = new Size(55, 29);
			Tsm_CustToTag.Text = "标签";
			Tsm_CustToTag.TextImageRelation = TextImageRelation.TextBeforeImage;
			Tsm_CustToTag.Visible = false;
			Tsm_CustToTag.DropDownItemClicked += Tsm_CustToTag_DropDownItemClicked;
			Tsm_CustToTag.MouseDown += Tsm_CustToTag_MouseDown;
			// Tsm_CustToUpdatetime
			Tsm_CustToUpdatetime.BackColor = Color.FromArgb(247, 251, 252);
			Tsm_CustToUpdatetime.DropDownItems.AddRange(new ToolStripItem[] { tm01, tm02 });
			Tsm_CustToUpdatetime.Font = new Font("微软雅黑", 10f);
			Tsm_CustToUpdatetime.Image = Resources.tg;
			Tsm_CustToUpdatetime.ImageAlign = ContentAlignment.MiddleLeft;
			Tsm_CustToUpdatetime.ImageScaling = ToolStripItemImageScaling.None;
			Tsm_CustToUpdatetime.Margin = new Padding(1, 0, -2, 0);
			Tsm_CustToUpdatetime.Name = "Tsm_CustToUpdatetime";
			Tsm_CustToUpdatetime.Padding = new Padding(1);
			Tsm_CustToUpdatetime.Size = new Size(83, 29);
			Tsm_CustToUpdatetime.Tag = "item_lastdate";
			Tsm_CustToUpdatetime.Text = "更新日期";
			Tsm_CustToUpdatetime.TextImageRelation = TextImageRelation.TextBeforeImage;
			Tsm_CustToUpdatetime.DropDownItemClicked += Tsm_CustToUpdatetime_DropDownItemClicked;
			// tm01
			tm01.Name = "tm01";
			tm01.Size = new Size(134, 24);
			tm01.Tag = "item_lastdate";
			tm01.Text = "更新日期";
			// tm02
			tm02.Name = "tm02";
			tm02.Size = new Size(134, 24);
			tm02.Tag = "item_firstdate";
			tm02.Text = "创建日期";
			// myPanel2
			myPanel2.BorderColor = Color.Transparent;
			myPanel2.Dock = DockStyle.Left;
			myPanel2.Location = new Point(132, 0);
			myPanel2.MouseDownImage = null;
			myPanel2.MouseEnterImage = null;
			myPanel2.MouseLeaveColor = Color.Transparent;
			myPanel2.MouseOnColor = Color.Transparent;
			myPanel2.Name = "myPanel2";
			myPanel2.Size = new Size(10, 31);
			myPanel2.TabIndex = 36;
			myPanel2.TransparentColor = Color.Transparent;
			// myPanel4
			myPanel4.BackColor = Color.FromArgb(255, 157, 69);
			myPanel4.BorderColor = Color.FromArgb(255, 157, 69);
			myPanel4.Controls.Add(Tms_Project);
			myPanel4.Controls.Add(myButton1);
			myPanel4.Dock = DockStyle.Left;
			myPanel4.ForeColor = SystemColors.ControlText;
			myPanel4.Location = new Point(12, 0);
			myPanel4.MouseDownImage = null;
			myPanel4.MouseEnterImage = null;
			myPanel4.MouseLeaveColor = Color.Transparent;
			myPanel4.MouseOnColor = Color.Transparent;
			myPanel4.Name = "myPanel4";
			myPanel4.Padding = new Padding(1);
			myPanel4.Size = new Size(120, 31);
			myPanel4.TabIndex = 37;
			myPanel4.TransparentColor = Color.Transparent;
			// Tms_Project
			Tms_Project.BackColor = Color.FromArgb(255, 157, 69);
			Tms_Project.CanReadOnly = true;
			Tms_Project.Dock = DockStyle.Fill;
			Tms_Project.FlatAppearance.BorderSize = 0;
			Tms_Project.FlatStyle = FlatStyle.Flat;
			Tms_Project.Font = new Font("微软雅黑", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 134);
			Tms_Project.ForeColor = Color.White;
			Tms_Project.Image = Resources.tgd;
			Tms_Project.Location = new Point(101, 1);
			Tms_Project.MouseDownImage = null;
			Tms_Project.MouseEnterImage = null;
			Tms_Project.Name = "Tms_Project";
			Tms_Project.Selected = false;
			Tms_Project.Size = new Size(18, 29);
			Tms_Project.TabIndex = 0;
			Tms_Project.TransparentColor = Color.Transparent;
			Tms_Project.UseVisualStyleBackColor = false;
			Tms_Project.MouseEnter += Tms_Project_MouseEnter;
			Tms_Project.MouseUp += Tms_Project_MouseUp;
			// myButton1
			myButton1.BackColor = Color.FromArgb(255, 157, 69);
			myButton1.CanReadOnly = true;
			myButton1.Dock = DockStyle.Left;
			myButton1.FlatAppearance.BorderSize = 0;
			myButton1.FlatStyle = FlatStyle.Flat;
			myButton1.Font = new Font("微软雅黑", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 134);
			myButton1.ForeColor = Color.White;
			myButton1.Image = Resources.xiangmu_06;
			myButton1.Location = new Point(1, 1);
			myButton1.MouseDownImage = null;
			myButton1.MouseEnterImage = null;
			myButton1.Name = "myButton1";
			myButton1.Selected = false;
			myButton1.Size = new Size(100, 29);
			myButton1.TabIndex = 1;
			myButton1.Text = " 新建项目";
			myButton1.TextImageRelation = TextImageRelation.ImageBeforeText;
			myButton1.TransparentColor = Color.Transparent;
			myButton1.UseVisualStyleBackColor = false;
			myButton1.MouseUp += myButton1_MouseUp;
			// MplLeft
			MplLeft.BackColor = Color.FromArgb(58, 58, 58);
			MplLeft.BorderColor = Color.Transparent;
			MplLeft.Controls.Add(myPanel5);
			MplLeft.Controls.Add(MplRoot);
			MplLeft.Controls.Add(MplRecycle);
			MplLeft.Dock = DockStyle.Left;
			MplLeft.Location = new Point(0, 0);
			MplLeft.MouseDownImage = null;
			MplLeft.MouseEnterImage = null;
			MplLeft.MouseLeaveColor = Color.Transparent;
			MplLeft.MouseOnColor = Color.Transparent;
			MplLeft.Name = "MplLeft";
			MplLeft.Size = new Size(220, 596);
			MplLeft.TabIndex = 0;
			MplLeft.TransparentColor = Color.Transparent;
			// myPanel5
			myPanel5.BackColor = Color.FromArgb(46, 46, 46);
			myPanel5.BorderColor = Color.Transparent;
			myPanel5.Dock = DockStyle.Top;
			myPanel5.Location = new Point(0, 0);
			myPanel5.MouseDownImage = null;
			myPanel5.MouseEnterImage = null;
			myPanel5.MouseLeaveColor = Color.Transparent;
			myPanel5.MouseOnColor = Color.Transparent;
			myPanel5.Name = "myPanel5";
			myPanel5.Size = new Size(220, 2);
			myPanel5.TabIndex = 31;
			myPanel5.TransparentColor = Color.Transparent;
			// MplRoot
			MplRoot.BackColor = Color.Transparent;
			MplRoot.BorderColor = Color.DimGray;
			MplRoot.Controls.Add(scrRoot);
			MplRoot.Controls.Add(mtvRoot);
			MplRoot.Dock = DockStyle.Fill;
			MplRoot.Location = new Point(0, 0);
			MplRoot.MouseDownImage = null;
			MplRoot.MouseEnterImage = null;
			MplRoot.MouseLeaveColor = Color.Transparent;
			MplRoot.MouseOnColor = Color.Transparent;
			MplRoot.Name = "MplRoot";
			MplRoot.Padding = new Padding(0, 0, 0, 1);
			MplRoot.Size = new Size(220, 554);
			MplRoot.TabIndex = 4;
			MplRoot.TransparentColor = Color.Transparent;
			// scrRoot
			scrRoot.BackColor = Color.Transparent;
			scrRoot.BindControl = null;
			scrRoot.ChannelColor = Color.Transparent;
			scrRoot.Dock = DockStyle.Right;
			scrRoot.Location = new Point(212, 0);
			scrRoot.MinimumSize = new Size(8, 15);
			scrRoot.Name = "scrRoot";
			scrRoot.Size = new Size(8, 553);
			scrRoot.TabIndex = 2;
			scrRoot.ThumbColor = Color.FromArgb(150, 150, 150);
			scrRoot.Value = 0;
			// mtvRoot
			mtvRoot.BackColor = Color.FromArgb(58, 58, 58);
			mtvRoot.BorderStyle = BorderStyle.None;
			mtvRoot.BottomLineColor = Color.FromArgb(221, 237, 252);
			mtvRoot.ContextMenuStrip = cmsNote;
			mtvRoot.Dock = DockStyle.Left;
			mtvRoot.DrawMode = TreeViewDrawMode.OwnerDrawAll;
			mtvRoot.Font = new Font("微软雅黑", 10.5f);
			mtvRoot.ForeColor = Color.White;
			mtvRoot.FullRowSelect = true;
			mtvRoot.HideSelection = false;
			mtvRoot.HorizontalScrollVisible = false;
			mtvRoot.HotTracking = true;
			mtvRoot.IsCustomDraw = false;
			mtvRoot.ItemHeight = 40;
			mtvRoot.Location = new Point(0, 0);
			mtvRoot.MainImage = Resources.project03;
			mtvRoot.MinusImage = Resources.tgd;
			mtvRoot.MouseEnterColor = Color.FromArgb(69, 69, 69);
			mtvRoot.Name = "mtvRoot";
			mtvRoot.PlusImage = Resources.tgr;
			mtvRoot.SelectedColor = Color.FromArgb(81, 80, 80);
			mtvRoot.ShowBottomLine = false;
			mtvRoot.ShowLines = false;
			mtvRoot.ShowPlusMinus = false;
			mtvRoot.ShowRootLines = false;
			mtvRoot.Size = new Size(284, 553);
			mtvRoot.TabIndex = 0;
			mtvRoot.useMode = TreeViewEx.UseMode.Custom;
			mtvRoot.VerticalScrollVisible = false;
			mtvRoot.AfterLabelEdit += mtvRoot_AfterLabelEdit;
			mtvRoot.NodeMouseClick += mtvRoot_NodeMouseClick;
			// cmsNote
			cmsNote.Items.AddRange(new ToolStripItem[] { cmsNoteNew, cmsNote01, cmsNoteDel, cmsNoteMove, cmsNoteRefresh, cmsNote02, tsmRename, cmsNoteProperty });
			cmsNote.Name = "cmsMailBox";
			cmsNote.Size = new Size(149, 148);
			cmsNote.Opening += cmsNote_Opening;
			// cmsNoteNew
			cmsNoteNew.DisplayStyle = ToolStripItemDisplayStyle.Text;
			cmsNoteNew.Image = Resources.Hao066;
			cmsNoteNew.Name = "cmsNoteNew";
			cmsNoteNew.Size = new Size(148, 22);
			cmsNoteNew.Tag = "C1";
			cmsNoteNew.Text = "创建目录(&N)";
			cmsNoteNew.Click += cmsNoteNew_Click;
			// cmsNote01
			cmsNote01.Name = "cmsNote01";
			cmsNote01.Size = new Size(145, 6);
			// cmsNoteDel
			cmsNoteDel.DisplayStyle = ToolStripItemDisplayStyle.Text;
			cmsNoteDel.Image = Resources._990220;
			cmsNoteDel.Name = "cmsNoteDel";
			cmsNoteDel.Size = new Size(148, 22);
			cmsNoteDel.Text = "删除(&D)";
			cmsNoteDel.Click += cmsNoteDel_Click;
			// cmsNoteMove
			cmsNoteMove.DisplayStyle = ToolStripItemDisplayStyle.Text;
			cmsNoteMove.Image = Resources.Hao065;
			cmsNoteMove.Name = "cmsNoteMove";
			cmsNoteMove.Size = new Size(148, 22);
			cmsNoteMove.Text = "移至目录(&T)...";
			cmsNoteMove.Click += cmsNoteMove_Click;
			// cmsNoteRefresh
			cmsNoteRefresh.DisplayStyle = ToolStripItemDisplayStyle.Text;
			cmsNoteRefresh.Image = Resources._990221;
			cmsNoteRefresh.Name = "cmsNoteRefresh";
			cmsNoteRefresh.Size = new Size(148, 22);
			cmsNoteRefresh.Text = "刷新(&R)";
			cmsNoteRefresh.Click += cmsNoteRefresh_Click;
			// cmsNote02
			cmsNote02.Name = "cmsNote02";
			cmsNote02.Size = new Size(145, 6);
			cmsNote02.Visible = false;
			// tsmRename
			tsmRename.Name = "tsmRename";
			tsmRename.Size = new Size(148, 22);
			tsmRename.Text = "重命名";
			tsmRename.Click += tsmRename_Click;
			// cmsNoteProperty
			cmsNoteProperty.DisplayStyle = ToolStripItemDisplayStyle.Text;
			cmsNoteProperty.Image = Resources._990222;
			cmsNoteProperty.Name = "cmsNoteProperty";
			cmsNoteProperty.Size = new Size(148, 22);
			cmsNoteProperty.Text = "属性(&P)";
			cmsNoteProperty.Click += cmsNoteProperty_Click;
			// MplRecycle
			MplRecycle.BackColor = Color.Transparent;
			MplRecycle.BorderColor = Color.White;
			MplRecycle.Controls.Add(myLabel1);
			MplRecycle.Controls.Add(mypict_DeleteBase);
			MplRecycle.Cursor = Cursors.Hand;
			MplRecycle.Dock = DockStyle.Bottom;
			MplRecycle.Location = new Point(0, 554);
			MplRecycle.MouseDownImage = null;
			MplRecycle.MouseEnterImage = null;
			MplRecycle.MouseLeaveColor = Color.Transparent;
			MplRecycle.MouseOnColor = Color.Transparent;
			MplRecycle.Name = "MplRecycle";
			MplRecycle.Size = new Size(220, 42);
			MplRecycle.TabIndex = 0;
			MplRecycle.TransparentColor = Color.Transparent;
			MplRecycle.Click += myLabel1_Click;
			// myLabel1
			myLabel1.AutoSize = true;
			myLabel1.CanReadOnly = true;
			myLabel1.Cursor = Cursors.Hand;
			myLabel1.Font = new Font("宋体", 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
			myLabel1.ForeColor = Color.White;
			myLabel1.Location = new Point(39, 16);
			myLabel1.Name = "myLabel1";
			myLabel1.Size = new Size(49, 14);
			myLabel1.TabIndex = 30;
			myLabel1.Text = "回收站";
			myLabel1.Click += myLabel1_Click;
			// mypict_DeleteBase
			mypict_DeleteBase.BackColor = Color.Transparent;
			mypict_DeleteBase.BackgroundImage = Resources.recly;
			mypict_DeleteBase.BackgroundImageLayout = ImageLayout.Center;
			mypict_DeleteBase.CanReadOnly = true;
			mypict_DeleteBase.Cursor = Cursors.Hand;
			mypict_DeleteBase.FilePath = null;
			mypict_DeleteBase.Location = new Point(9, 9);
			mypict_DeleteBase.MouseDownImage = null;
			mypict_DeleteBase.MouseEnterImage = null;
			mypict_DeleteBase.Name = "mypict_DeleteBase";
			mypict_DeleteBase.Size = new Size(28, 25);
			mypict_DeleteBase.TabIndex = 29;
			mypict_DeleteBase.TabStop = false;
			mypict_DeleteBase.ThumbFilePath = null;
			mypict_DeleteBase.TransparentColor = Color.Transparent;
			mypict_DeleteBase.Click += myLabel1_Click;
			// Bgw
			Bgw.DoWork += Bgw_DoWork;
			Bgw.RunWorkerCompleted += Bgw_RunWorkerCompleted;
			// bgwSave
			bgwSave.DoWork += bgwSave_DoWork;
			// timer1
			timer1.Interval = 2000;
			timer1.Tick += timer1_Tick;
			// PageProject
			AutoScaleDimensions = new SizeF(6f, 12f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.White;
			Controls.Add(MplBorder);
			Name = "PageProject";
			Size = new Size(1418, 596);
			Load += PageProject_Load;
			MplBorder.ResumeLayout(false);
			MplCenter.ResumeLayout(false);
			MplItem.ResumeLayout(false);
			((ISupportInitialize)dataGridView1).EndInit();
			cmsProject.ResumeLayout(false);
			MplPage.ResumeLayout(false);
			MplHead.ResumeLayout(false);
			MplHead.PerformLayout();
			myPanel1.ResumeLayout(false);
			myPanel1.PerformLayout();
			myPanel8.ResumeLayout(false);
			myPanel7.ResumeLayout(false);
			myPanel7.PerformLayout();
			tsMenuSearch.ResumeLayout(false);
			tsMenuSearch.PerformLayout();
			myPanel3.ResumeLayout(false);
			myPanel3.PerformLayout();
			menuStrip_TopMenu.ResumeLayout(false);
			menuStrip_TopMenu.PerformLayout();
			myPanel4.ResumeLayout(false);
			MplLeft.ResumeLayout(false);
			MplRoot.ResumeLayout(false);
			cmsNote.ResumeLayout(false);
			MplRecycle.ResumeLayout(false);
			MplRecycle.PerformLayout();
			((ISupportInitialize)mypict_DeleteBase).EndInit();
			ResumeLayout(false);
		}
	}
}
