/*
 * Builds a report sidebar: it fetches the menu DataSet from WinSrv, keeps the first parentless row
 * and its direct children, and turns them into a tree. On load or a left-click it descends to the
 * first leaf. If that leaf has child rows in the full DataSet, they become buttons in a sub-menu
 * strip; otherwise the leaf's menu_url opens in the web browser. A sub-menu button either swaps in
 * a PageAttendance control inside panel2 or sends the browser to the page named in its Tag. menuDs
 * is filled by RefreshTreeNote and read by FreshMsg, so the refresh must run first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Soldevex.Win;
using System.Net;
namespace Soldevex.Note
{
	/// <summary>
	/// 报表视图（侧边栏目录）
	/// </summary>
	public partial class PageReportView : MyControl
	{

		/// <summary>
		/// 用于绑定树节点菜单
		/// </summary>
		UserControlBindTool UC = new UserControlBindTool();
		/// <summary>
		/// Full menu DataSet from the last RefreshTreeNote; FreshMsg searches its first table for
		/// sub-items and the selected row, so it is null until the first refresh.
		/// </summary>
		DataSet menuDs;
		public PageReportView()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}





		/// <summary>
		/// Refreshes the tree, expands it, then opens the first leaf. Nodes[0] throws when no root
		/// row was found, and the general catch reports that.
		/// </summary>
		private void PageReportView_Load(object sender, EventArgs e)
		{
			try
			{
				RefreshTreeNote();
				mtvRoot.ExpandAll();
				FreshMsg(mtvRoot.Nodes[0]);
			}
			catch (WebException exs)
			{
				// WebException is caught before Exception so network faults get their own message;
				// the exception type's GUID is passed as the first argument.
				MessageBoxShow(exs.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", exs);
			}
			catch (Exception ex)
			{
				MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系星河客服。", ex);
			}
			finally
			{
				(ParentForm as MyForm).CloseWaitBar();
			}
		}

		///<summary> 
		///刷新左侧菜单栏  
		/// </summary>
		void RefreshTreeNote()
		{
			mtvRoot.Nodes.Clear();
			menuDs = WinSrv.ItemRepMenuGet("");
			// Clone copies only the schema; table gathers the subset of rows the tree is built
			// from.
			DataTable table = menuDs.Tables[0].Clone();
			foreach (DataRow row in menuDs.Tables[0].Rows)
			{

				// Only the first row with an empty menu_parent is kept; the break drops any later
				// parentless rows.
				if (string.IsNullOrEmpty(row["menu_parent"].ToString()))
				{
					table.Rows.Add(row.ItemArray);
					break;
				}

			}
			if (table.Rows.Count > 0)
			{
				// Adds only direct children of that root, so the tree is at most two levels: with
				// root A, children B and C, and D under B, the tree is A→B and A→C, and D is left
				// out.
				foreach (DataRow row in menuDs.Tables[0].Rows)
				{
					if (table.Rows[0]["menu_Id"].ToString() == row["menu_parent"].ToString())
					{
						table.Rows.Add(row.ItemArray);
					}
				}
			}

			var logoimg = ResSrv.AppImageList;
			DataRow[] DTRootrows = table.Select("menu_parent=''");
			if (DTRootrows.Length > 0)
			{
				//创建根nodo
				for (int i = 0; i < DTRootrows.Length; i++)
				{
					TreeNode t = new TreeNode();
					t.Text = DTRootrows[i]["menu_name"].ToString();
					t.Tag = DTRootrows[i];
					mtvRoot.Nodes.Add(t);
					creatNode(t, table);
				}
				mtvRoot.TopNode.Expand();
			}
			// The scrollbar is bound after the nodes are added, so UpdateScrollbar measures the
			// filled tree.
			scrRoot.BindControl = mtvRoot;
			scrRoot.UpdateScrollbar();
			if (mtvRoot.Nodes.Count > 0)
			{
				mtvRoot.SelectedNode = mtvRoot.Nodes[0];
			}
		}
		void creatNode(TreeNode td, DataTable dt)
		{
			// Single quotes in the id are doubled so the filter expression stays valid; the
			// recursion stops at a row that has no children in dt.
			DataRow[] rows = dt.Select("menu_parent='" + (td.Tag as DataRow)["menu_id"].ToString().Replace("'", "''") + "'");
			if (rows.Length > 0)
			{
				for (int i = 0; i < rows.Length; i++)
				{
					TreeNode t = new TreeNode();
					t.Text = rows[i]["menu_name"].ToString();
					t.Tag = rows[i];
					td.Nodes.Add(t);
					creatNode(t, dt);
				}
			}

		}
		/// <summary>
		/// 响应根节点值改变事件
		/// </summary>
		void UC_OnRootGetFocus()
		{

		}
		/// <summary>
		/// 响应子节点移动事件
		/// </summary>
		/// <param name="MoveItemID">被移动的子节点是否为根节点的值</param>
		/// <param name="strMoveToDirectionID">移动到，根节点或节点N的值</param>
		void UC_OnMoveToDirectory(string MoveItemID, string strMoveToDirectionID)
		{

		}
		/// <summary>
		/// 响应根节点或节点添加子节点事件
		/// </summary>
		/// <param name="strParentID">父ID</param>
		/// <param name="strItemID">子ID</param>
		/// <param name="strItemText">子名称</param>
		/// <param name="AddControl">添加子节点使用的菜单栏控件</param>
		void UC_OnAddNodeCompleted(string strParentID, string strItemID, string strItemText, LeftTreeViewMenu AddControl)
		{

		}
		/// <summary>
		/// 响应右击节点下拉菜单事件（包含右击根节点下拉菜单）
		/// </summary>
		/// <param name="strParentItem">对应父窗口是否为根窗口</param>
		/// <param name="strItemID">右击展开的下拉菜单所属节点ID</param>
		void UC_OnUserDropDown(string strParentItem, string strItemID)
		{

		}
		/// <summary>
		/// 获取右击鼠标时所选节点的值
		/// </summary>
		/// <param name="strItemID">右击节点ID</param>
		void UC_OnRightKeyMouseDown(string strItemID)
		{
		}
		/// <summary>
		/// 递归选中叶子菜单并刷新对应页面
		/// </summary>
		void FreshMsg(TreeNode TN)
		{
			// Always follows the first child, expanding each level, until it reaches a leaf.
			if (TN.Nodes.Count > 0)
			{
				TN.Expand();
				FreshMsg(TN.Nodes[0]);
			}
			else
			{
				mtvRoot.SelectedNode = TN;
				string menu_id = (TN.Tag as DataRow)["menu_id"].ToString();
				List<DataRow> menuList = new List<DataRow>();
				DataRow row = null;
				// One pass over the full table collects the leaf's children and finds the leaf's
				// own row.
				foreach (DataRow r in menuDs.Tables[0].Rows)
				{
					if (r["menu_parent"].ToString() == menu_id)
					{
						menuList.Add(r);
					}
					if (menu_id == r["menu_id"].ToString()) row = r;
				}
				string url = "";
				if (menuList.Count > 0)
				{
					pnlSubMenu.Visible = true;
					menuStrip.Items.Clear();
					foreach (DataRow r in menuList)
					{
						ToolStripMenuItem tsmi = new ToolStripMenuItem();
						tsmi.AutoToolTip = true;
						tsmi.BackColor = Color.FromArgb(247, 251, 254);
						tsmi.Font = new Font("微软雅黑", 10F);
						tsmi.ImageAlign = ContentAlignment.MiddleRight;
						tsmi.ImageScaling = ToolStripItemImageScaling.None;

						// The last button gets a right margin of -1 and the others get 1.
						if (menuList.IndexOf(r) == menuList.Count - 1)
						{
							tsmi.Margin = new Padding(0, 0, -1, 0);
						}
						else
						{
							tsmi.Margin = new Padding(0, 0, 1, 0);
						}
						tsmi.Name = r["menu_id"].ToString();
						tsmi.Padding = new Padding(0);
						tsmi.Size = new Size(41, 29);
						tsmi.Text = r["menu_name"].ToString();
						// The Tag holds menu_url, and tsmi_Click reads it as the page name.
						tsmi.Tag = r["menu_url"].ToString();
						tsmi.TextImageRelation = TextImageRelation.TextBeforeImage;
						tsmi.Click += tsmi_Click;
						menuStrip.Items.AddRange(new ToolStripItem[] { tsmi });
					}
					// Clicking the first button at once shows its page without waiting for the
					// user.
					menuStrip.Items[0].PerformClick();
				}
				else
				{
					pnlSubMenu.Visible = false;
					// Hides any PageAttendance so the browser is the visible page.
					foreach (Control cc in panel2.Controls)
					{
						if (cc is PageAttendance) cc.Visible = false;
					}
					webBrowser1.Visible = true;
					url = row["menu_url"].ToString();

					SearchInf(url);
				}
				pnlLeft.Focus();


			}


		}

		void tsmi_Click(object sender, EventArgs e)
		{
			ToolStripMenuItem tsm = sender as ToolStripMenuItem;
			foreach (ToolStripMenuItem item in menuStrip.Items)
			{
				item.BackColor = Color.FromArgb(247, 251, 254);
			}
			tsm.BackColor = Color.FromArgb(194, 224, 255);
			if (tsm.Tag.ToString() == "PageAttendance")
			{
				Control c = null;
				PageAttendance PA = null;
				// The last visible control becomes c; a hidden control with PageAttendance's base
				// type is kept for reuse, so at most one is created and later shown again.
				foreach (Control cc in panel2.Controls)
				{
					if (cc.Visible) c = cc;
					else if (cc.GetType().BaseType == typeof(PageAttendance).BaseType)
						PA = cc as PageAttendance;
				}
				if (c.GetType().BaseType == typeof(WebBrowser).BaseType)
				{
					c.Visible = false;
					if (PA == null)
					{
						PA = new PageAttendance();
						PA.Dock = DockStyle.Fill;
						panel2.Controls.Add(PA);
					}
					else PA.Visible = true;
				}

			}
			else
			{
				Control NOC = null;//不是考勤界面
				WebBrowser web = null;
				foreach (Control cc in panel2.Controls)
				{
					if (cc.Visible) NOC = cc;
					else if (cc.GetType().BaseType == typeof(WebBrowser).BaseType)
						web = cc as WebBrowser;
				}
				if (NOC.GetType().BaseType == typeof(PageAttendance).BaseType)
				{
					NOC.Visible = false;
					web.Visible = true;

				}
				SearchInf(tsm.Tag.ToString());
			}

		}

		void SearchInf(string pageName)
		{
			Random random = new Random();


			// Random.Next(0, 999) excludes its upper bound, so Rand ranges from 0 to 998.
			string url = string.Format("{0}/{1}?sid={2}&uid={3}&kid={4}&site={5}&sessionOrgType={6}&Rand={7}",
				   WinSrv.WebSrvSite, pageName, WinSrv.SessionID, WinSrv.SessionUserID, WinSrv.SessionUserToken, WinSrv.WebSrvSite, WinSrv.SessionOrgType, random.Next(0, 999));
			if (string.IsNullOrEmpty(pageName))
			{
				// An empty page name falls back to a local Default.html two folders above the
				// startup path.
				url = Path.Combine(Application.StartupPath, "../../Report/Default.html");
			}

			webBrowser1.Navigate(url);
		}
		DataSet RefreshRepMenu()
		{
			// Returns a fresh DataSet without touching menuDs or the tree.
			DataSet tmpMenusDs = WinSrv.ItemRepMenuGet("");
			return tmpMenusDs;
		}
		/// <summary>
		/// 树选中
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void mtvRoot_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
		{

			if (e.Button == MouseButtons.Left && e.Node.Tag != null)
			{
				// A node with children ignores clicks inside its indent zone, (Level+1)*Indent
				// pixels wide. With Indent 24, a root parent ignores X ≤ 24 and a level-1 parent
				// ignores X ≤ 48; leaves accept any X above 0.
				int isVoverSign = e.Node.Nodes.Count > 0 ? (e.Node.Level + 1) * mtvRoot.Indent : 0;
				if (e.X > isVoverSign)
				{
					FreshMsg(e.Node);
				}
			}

		}

	}
}
