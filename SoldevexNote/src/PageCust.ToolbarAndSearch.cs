/*
 * Deletes selected grid items, toggles and sizes a side panel, drives searches and maintains a
 * tree of directories. Searches go through SearchInf(true) after the handlers set shared fields:
 * strPlan (the saved-plan filter, shown by tsbPlan), StarDate and EndDate (range end and start),
 * and FirstDate and LastDate (a window of at most one month inside that range). TsmTime.Tag keeps
 * the last picked range so that later searches from the search button can rebuild the window. Tree
 * edits change AppDataSet and DirectoryDataSet together, and BackSet then submits them.
 */
using System;
using System.Collections.Generic;
using System.Data;

using System.Drawing;
using System.Net;
using System.Windows.Forms;
using Soldevex.Win;
using Soldevex.Common;
namespace Soldevex.Note
{
	public partial class PageCust : MyControl
	{
        #region 按钮--删除
        /// <summary>
        /// Takes item ids from the selected rows, skipping empty ids and "Record" rows.
        /// intNextIndex ends as the index of the last row that qualified, in SelectedRows order.
        /// The method then walks the keys from last to first. For each key it optionally deletes
        /// the item on the server and decrements the count of the "Record" row whose month holds
        /// the item's date. It returns the same table after the changes.
        /// </summary>
        private DataTable DeleteCustFun(ref int intNextIndex, bool Del)
        {
            List<string> strKeys = new List<string>();
            string strKey;
            foreach (DataGridViewRow dr in dgvData.SelectedRows)
            {
                strKey = dr.Cells["item_id"].Value + "";
                if (strKey != string.Empty && strKey != "Record")
                {
                    strKeys.Add(strKey);
                    intNextIndex = dr.Index;
                }
            }
            DataTable dt = dgvData.DataSource as DataTable;
            // Snapshot of every "Record" row as (id, item_warnenddate). A Record row removed later
            // stays in this list, but a later match on it finds no row in the inner loop and
            // changes nothing.
            List<KeyValuePair<string, string>> strIds = new List<KeyValuePair<string, string>>();
            {//取目录日期
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    strKey = dt.Rows[i]["item_id"].ToString();
                    if (strKey != string.Empty && strKey == "Record")
                    {
                        strIds.Add(new KeyValuePair<string, string>(dt.Rows[i]["item_id"].ToString(), dt.Rows[i]["item_warnenddate"].ToString()));
                    }
                }
            }
            for (int i = strKeys.Count - 1; i >= 0; i--)
            {
                // With Del false, only the local table changes and the server is not called.
                if (Del)//后台删除
                {
                    WinSrv.ItemDelete(strKeys[i]);
                }
            
                DataRow[] drrs = dt.Select("item_id = '" + strKeys[i] + "'");
                if (drrs.Length > 0)
                {
                    // The item is placed by its creation date when IsCreatDate is set and by its
                    // last date otherwise. An empty or unparsable value makes DateTime.Parse
                    // throw.
                    string strColum = "item_lastdate";
                    if (IsCreatDate)
                    {
                        strColum = "item_firstdate";
                    }
                    DateTime dateA = DateTime.Parse(drrs[0][strColum].ToString());//时间范围
                    DateTime dateB = DateTime.Parse(drrs[0][strColum].ToString());//时间范围
                    foreach (KeyValuePair<string, string> kv in strIds)
                    {
                        DateTime dateT = DateTime.Parse(kv.Value);//当前日期
                        // A Record covers the span from the start of its own day to the first of
                        // the next month. A Record dated the 1st covers the whole month, and one
                        // dated the 10th covers the 10th to month end. Only the first Record in
                        // the snapshot that covers the date is adjusted, because of the outer
                        // break.
                        if (dateA >= DateTime.Parse(dateT.ToString("yyyy-MM-dd 00:00:00")))
                        {
                            if (dateB < DateTime.Parse(dateT.AddMonths(1).ToString("yyyy-MM-01 00:00:00")))
                            {
                                for (int j = dt.Rows.Count - 1; j >= 0; j--)
                                {
                                    // Both id and date must match, so among several Record rows
                                    // the one with this warn date is chosen.
                                    if (kv.Key == dt.Rows[j]["item_id"].ToString() && kv.Value == dt.Rows[j]["item_warnenddate"].ToString())
                                    {
                                        // item_sta acts as a count. When it reaches "0", the
                                        // Record row itself is removed.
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
                // AcceptChanges afterwards commits the pending row changes, so rows marked deleted
                // no longer stay in the table.
                new DataTableSrv(dt).Delete("item_id = '" + strKeys[i] + "'");
                dt.AcceptChanges();
            }
            return dt;
        }
        #endregion

        private void dataGridView1_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Shows the event argument's text rather than leaving the error to the grid's default
            // handling.
            MessageBoxShow(e.ToString());
        }

        private void dataGridView1_Scroll(object sender, ScrollEventArgs e)
        {
            // Repaints the whole grid on every scroll, not just the newly exposed area.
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
            // Focus is taken first so that CurrentRow reflects the grid the user double-clicked.
            if (!dgvData.Focused)
            {
                dgvData.Focus();
            }
            if (e.Button == MouseButtons.Left && dgvData.CurrentRow != null)
            {
                string strItemID = dgvData.CurrentRow.Cells["item_id"].Value + "";
                if (strItemID != string.Empty && strItemID != "Record")
                {
                    // Toggles the panel between closed (width 0) and open. The open width is the
                    // top box width minus 320, but at least 860, and the top box width minus 120
                    // when that box is narrower than 860. For example, 1500 gives 1180, 1000 gives
                    // 860 and 800 gives 680.
                    if (mypan_TableUserCtrlBox.Width == 0)
                    {
                        int intWidth = mypan_TopWhereBox.Width - mypan_TableUserCtrlBox.Width - 320;
                        if (intWidth < 860)
                        {
                            intWidth = 860;
                        }
                        if (mypan_TopWhereBox.Width < 860)
                        {
                            intWidth = mypan_TopWhereBox.Width - 120;
                        }
                        mypan_TableUserCtrlBox.Width = intWidth;
                    }
                    else
                    {
                        mypan_TableUserCtrlBox.Width = 0;
                    }
                    dataGridView1_MouseClick(null, null);
                }
            }
            // ReSelect runs on every double-click, whatever the button or row.
            ReSelect();
        }

        private void dataGridView1_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
        }

        private void dataGridView1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
        }

        private void PageCust_SizeChanged(object sender, EventArgs e)
        {
            // Uses the same width rule as the double-click, based on pBodyRight. Left is also set
            // so the open panel is flush with the right edge. For example, a width of 1400 gives a
            // panel width of 1080 at Left 320. When closed, the panel is placed just past the
            // right edge.
            if (IsOpen)
            {
                int intWidth = pBodyRight.Width - 320;
                if (intWidth < 860)
                {
                    intWidth = 860;
                }
                if (pBodyRight.Width < 860)
                {
                    intWidth = pBodyRight.Width - 120;
                }
                mypan_TableUserCtrlBox.Width = intWidth;
                mypan_TableUserCtrlBox.Left = pBodyRight.Width - intWidth;
            }
            else
            {
                mypan_TableUserCtrlBox.Left = pBodyRight.Width;
            }
        }

        #region 工具按钮
        private void mySearchText_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter runs the search. Backspace (char 8) while a plan is shown drops the plan,
            // searches again and returns focus to the box.
            if (e.KeyChar == '\r')
            {
                mySearchButton_Click(null, null);
            }
            if (e.KeyChar == 8 && tsbPlan.Visible)
            {
                tsbPlan.Visible = false;
                mySearchButton_Click(null, null);
                mySearchText.Focus();
            }
        }

        private void mySearchButton_Click(object sender, EventArgs e)
        {
            // Any search from here drops the saved-plan filter.
            tsbPlan.Visible = false;
            strPlan = "";
            // A range stored by TsmDate_Click is reused. StarDate is its end and EndDate its
            // start.
            if (TsmTime.Tag != null)
            {
                string[] sd = TsmTime.Tag as string[];
                StarDate = sd[0];
                EndDate = sd[1];
                // When SortStyle is true, the window is the month ending at StarDate, but it never
                // starts before EndDate.
                if (SortStyle)
                {
                    FirstDate = Convert.ToDateTime(StarDate).AddMonths(-1).ToString("yyyy-MM-dd HH:mm:ss");
                    LastDate = StarDate;
                    if (Convert.ToDateTime(StarDate).AddMonths(-1) < Convert.ToDateTime(EndDate))
                    {
                        FirstDate = EndDate;
                    }
                }
                else
                {
                    // Otherwise the window starts at EndDate and runs one month, capped at
                    // StarDate. When EndDate is 1900-01-01, the window reaches straight to
                    // StarDate.
                    FirstDate = Convert.ToDateTime(EndDate).ToString("yyyy-MM-dd HH:mm:ss");
                    if (FirstDate == "1900-01-01 00:00:00")
                    {
                        LastDate = StarDate;
                    }
                    else
                    {
                        LastDate = Convert.ToDateTime(EndDate).AddMonths(1).ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    if (Convert.ToDateTime(EndDate).AddMonths(1) > Convert.ToDateTime(StarDate))
                    {
                        LastDate = StarDate;
                    }
                }
                DsGrid = null;
            }
            else
            {
                // Without a stored range, ReTime runs instead of the date math.
                ReTime();
            }
            SearchInf(true);
           
        }

        private void mySearchType_Click(object sender, EventArgs e)
        {
            // Gives radio-style checking: every query-type item is cleared, then the clicked one
            // is checked. The sender must be a ToolStripMenuItem, or the cast throws.
            menu_AllContentQuery.Checked =
            menu_TitleQuery.Checked = 
            menu_UpdateUserQuery.Checked = 
            menu_NameQuery.Checked = false;
            ((ToolStripMenuItem)sender).Checked = true;
            tsmType.ToolTipText = tsmType.Text = ((ToolStripMenuItem)sender).Text;
        }

		private void mypict_DeleteBase_Click(object sender, EventArgs e)
		{
			try
			{
				// Any exception from creating or showing the dialog is swallowed.
				FormDestroy fd = new FormDestroy("B2");
				fd.ShowDialog();
			}
			catch
			{
				
			}
		}
		#endregion 
		#region 搜索栏
		private void TsmDate_Click(object sender, EventArgs e)
		{
			DateTime Dt01 = DateTime.Now;
			DateTime Dt02 = DateTime.Now;
			// The dialog is seeded with the current range unless both bounds still hold their 2099
			// and 1900 defaults, in which case it starts at now. The start goes first (Dt01 =
			// EndDate).
			if (StarDate != ("2099-01-01 00:00:00") || EndDate != ("1900-01-01 00:00:00"))
			{
				Dt01 = Convert.ToDateTime(EndDate);
				Dt02 = Convert.ToDateTime(StarDate);
			}
			FormTimeBox fql = new FormTimeBox(Dt01, Dt02);
			fql.Sortstyle = SortStyle;
			fql.strTittle = Tsmi04.Text;
			fql.StartPosition = FormStartPosition.CenterParent;
			if (fql.ShowDialog() == DialogResult.OK)
			{
				strQuery = "加载更多";
				// A start of 1900-01-01 means there is no lower bound, so the label shows only the
				// end date followed by "之前".
				if (fql.FirstTime.ToString("yyyy-MM-dd") == "1900-01-01")
				{
					TsmTime.Text = fql.LastTime.ToString("MM/dd") + "之前";
				}
				else
				{
					TsmTime.Text = fql.FirstTime.ToString("MM/dd — ") + fql.LastTime.ToString("MM/dd");
				}
				SortStyle = fql.Sortstyle;
				// Same naming as elsewhere: StarDate takes the range end and EndDate the range
				// start. The window math below repeats mySearchButton_Click.
				StarDate = fql.LastTime.ToString("yyyy-MM-dd HH:mm:ss");
				EndDate = fql.FirstTime.ToString("yyyy-MM-dd HH:mm:ss");
				if (SortStyle)
				{
					FirstDate = fql.LastTime.AddMonths(-1).ToString("yyyy-MM-dd HH:mm:ss");
					LastDate = fql.LastTime.ToString("yyyy-MM-dd HH:mm:ss");
					if (fql.LastTime.AddMonths(-1) < fql.FirstTime)
					{
						FirstDate = EndDate;
					}
				}
				else
				{
					FirstDate = fql.FirstTime.ToString("yyyy-MM-dd HH:mm:ss");
					if (FirstDate == "1900-01-01 00:00:00")
					{
						LastDate = StarDate;
					}
					else
					{
						LastDate = fql.FirstTime.AddMonths(1).ToString("yyyy-MM-dd HH:mm:ss");
					}
					if (fql.FirstTime.AddMonths(1) > fql.LastTime)
					{
						LastDate = StarDate;
					}
				}
				DsGrid = null;
				// Stored so that a later search button press or timer search rebuilds the same
				// window.
				TsmTime.Tag = new string[]{
					StarDate,EndDate
				};
				mySearchText.Text = "";
				tsbPlan.Visible = false;
				strPlan = "";
				SearchInf(true);
			}
		}
		#endregion 
		#region 计划搜索

        private void fpn_Submited(object sender, EventArgs e)
        {
            // The time range and the member and tag pickers are reset, so only the plan filter
            // applies.
            ReTime();
            mySearchText.Text = "";
            strPlan = fqy.strWhere;
            string sn = fqy.searchUser;
            Tsmi02.Text = "全部成员";
            Tsmi02.Tag = "";
            if (sn != "")
            {
                // searchUser holds two parts separated by ';', and its second part is the extra
                // condition. For example, strWhere "a=1" with searchUser "x;b=2" gives "a=1 and
                // b=2", and an empty strWhere gives "b=2". A value without ';' makes Split(';')[1]
                // throw.
                strPlan = strPlan + (sn.Split(';')[1] == "" ? "" : (strPlan.Trim() == "" ? "" : " and ") + sn.Split(';')[1]);
            }
            sn = fqy.searchTag;
            Tsmi03.Text = "标签";
            Tsmi03.Tag = "";
            PathId = fqy.searPath;
            tsbPlan.Visible = true;
            tsbPlan.Text = fqy.strName;
            SearchInf(true);
        }

   
        private void btnPlan_MouseUp(object sender, MouseEventArgs e)
        {
            AppCallForm("EditPlan", "");
        }

        private void btnList_MouseUp(object sender, MouseEventArgs e)
        {
            // With no saved plans, the plan editor opens instead of the list.
            if (fqy.NameList.Count == 0)
            {
                AppCallForm("EditPlan", "");
                return;
            }
            // The list form is created once and kept. Submited is hooked only at creation, so
            // repeated clicks do not add more handlers.
            if (fpn == null)
            {
                fpn = new FormPlan();
                fpn.AppShareForm = this;
                fpn.Submited += new EventHandler(fpn_Submited);
            }
            fpn.Visible = true;
            fpn.CreatPlan(fqy.NameList);
            Point GetP = myPanel8.PointToScreen(new Point(0, 0));
            // Places the list 30 pixels below the top-left corner of myPanel8, in screen
            // coordinates.
            fpn.Location = new Point(GetP.X, GetP.Y + 30);
            fpn.Focus();
        }

        private void tsbPlan_MouseUp(object sender, MouseEventArgs e)
        {
            // The rightmost 20 pixels of the plan tag act as its close button. Clicking there
            // drops the plan and searches without it.
            if (e.X > tsbPlan.Width - 20)
            {
                tsbPlan.Visible = false;
                strPlan = "";
                ReTime();
                SearchInf(true);
            }
        }

        private void tsbPlan_MouseMove(object sender, MouseEventArgs e)
        {
            // Shows the hand cursor only over the same 20-pixel close zone.
            if (e.X > tsbPlan.Width - 20)
            {
                this.Cursor = Cursors.Hand;
            }
            else
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion
        private void mySearchText_TextChanged(object sender, EventArgs e)
        {
            // Typing while a plan is shown starts a two-tick countdown. Each further change resets
            // it to 2, so the search runs two ticks after the last keystroke.
            if (tsbPlan.Visible)
            {
                KeyTime = 2;
                timer1.Start();
            }
            mySearchText.Focus();
        }

        private void tsbPlan_TextChanged(object sender, EventArgs e)
        {
            // Keeps the search box and the plan tag at 320 pixels wide together.
            mySearchText.Width = 320 - tsbPlan.Width;
        }

        private void tsbPlan_VisibleChanged(object sender, EventArgs e)
        {
            mySearchText.Width = 320 - (tsbPlan.Visible ? tsbPlan.Width : 0);
        }


        private void timer1_Tick(object sender, EventArgs e)
        {
            // At zero, the timer stops and the search runs without the plan. Hiding tsbPlan also
            // resizes the search box through VisibleChanged.
            KeyTime--;
            if (KeyTime == 0)
            {
                tsbPlan.Visible = false;
                strPlan = "";
                timer1.Stop();
                mySearchButton_Click(null, null); 
            }
        }


        private void mtvRoot_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            try
            {
                // Editing is switched off again, so a new edit must be started explicitly.
                mtvRoot.LabelEdit = false;
                // An empty label removes a node that was never saved (no Tag) and keeps the old
                // name on a saved one.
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
                // Names must be unique among siblings. A clash is handled the same way as an empty
                // label.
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
                // A null Tag marks a node just created in the tree. Its row is built in
                // AppDataSet, and a matching row with the same id, type, name, parent, number and
                // path goes into DirectoryDataSet.
                if (e.Node.Tag == null)
                {
                    AppDataSet = WinSrv.ItemDataGet("aop_itemB11", "");
                    string strkey = WinSrv.NewGuid;
                    DataRow dr = AppDataSet.Tables[0].NewRow();
                    DataRow drDir = DirectoryDataSet.Tables[0].NewRow();
                    dr["item_org"] = WinSrv.SessionOrg;
                    drDir["item_id"] = dr["item_id"] = strkey;
                    drDir["item_type"] = dr["item_type"] = WinSrv.ItemTypeDefault("B21");
                    drDir["item_name"] = dr["item_name"] = e.Label.Trim();
                    // Top-level nodes without a tagged parent get an empty parent id.
                    drDir["item_parent"] = dr["item_parent"] = e.Node.Parent.Tag != null ? ((DataRow)e.Node.Parent.Tag)["item_id"].ToString() : "";
                    dr["item_root"] = "";
                    dr["item_sta"] = "1";
                    dr["item_del"] = "0";
                    dr["item_warn"] = "0";
                    drDir["item_no"] = dr["item_no"] = 10;
                    dr["item_rule"] = "0";
                    dr["item_span"] = 15;
                    dr["item_to"] = "";
                    dr["item_sys"] = "0";
                    dr["item_see"] = "1";
                    dr["item_own"] = WinSrv.SessionOrg;
                    dr["item_firstuser"] = WinSrv.SessionUserName;
                    dr["item_firstdate"] = DateTime.Now;
                    dr["item_lastuser"] = WinSrv.SessionUserName;
                    dr["item_lastdate"] = DateTime.Now;
                    dr["type1_type"] = "B21";
                    dr["type1_name"] = ((DataRow)mtvRoot.Nodes[0].Tag)["item_path"].ToString();
                    // The path is the parent's path, or the first root node's path when the parent
                    // has no Tag, followed by "." and the new key.
                    drDir["item_path"] = dr["item_path"] = ((DataRow)(e.Node.Parent.Tag ?? mtvRoot.Nodes[0].Tag))["item_path"].ToString() + "." + strkey;
                    AppDataSet.Tables[0].Rows.Add(dr);
                    DirectoryDataSet.Tables[0].Rows.Add(drDir);
                    e.Node.Tag = dr;

                }
                else
                {
                    // For a rename, the item is reloaded from the server, and the name is changed
                    // in both data sets. Tag then points at the reloaded row.
                    string strID = ((DataRow)e.Node.Tag)["item_id"].ToString();
                    AppDataSet = WinSrv.ItemDataGet("aop_itemB11", strID);
                    DataRow dr = AppDataSet.Tables[0].Select("item_id='" + strID + "'")[0];
                    DataRow dt = DirectoryDataSet.Tables[0].Select("item_id='" + strID + "'")[0];
                    dt["item_name"] = dr["item_name"] = e.Label.Trim();
                    e.Node.Tag = dr;
                }
                // Runs only after AppDataSet has been replaced and edited above, since BackSet
                // submits that data set.
                BackSet();
            }
            catch (WebException v)
            {
                MessageBoxShow(v.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", v);
            }
            catch (Exception ex)
            {
            	MessageBoxShow(ex.Message,ex.ToString(),false);
            }
        }

        /// <summary>
        /// 保存目录：合并到缓存后提交
        /// </summary>
        private void BackSet()
        {
            this.Cursor = Cursors.WaitCursor;
            // Merges the edited rows into the shared cache. With preserveChanges false, incoming
            // values overwrite cached ones, and columns the cache lacks are ignored. AcceptChanges
            // then marks the cache as unchanged once the submit call has returned.
            WinSrv.ItemCache.Merge(AppDataSet.Tables["aop_item"], false, MissingSchemaAction.Ignore);
            WinSrv.ItemDataSet("B11", AppDataSet, true);
            WinSrv.ItemCache.AcceptChanges();
            this.Cursor = Cursors.Default;
        }

        private void mtvRoot_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // A click selects the node whatever the button. Only a left click on a tagged node
            // goes on to search.
            mtvRoot.SelectedNode = e.Node;
            if (e.Button == MouseButtons.Left && e.Node.Tag != null)
            {
                // On nodes with children, clicks within (Level + 1) * Indent pixels from the left
                // are ignored. With an Indent of 19, a level-1 parent needs X above 38. Childless
                // nodes take any X.
                if (e.X > (e.Node.Nodes.Count > 0 ? (e.Node.Level + 1) * mtvRoot.Indent : 0))
                {
                
                    mySearchText.Text = "";
                    tsbPlan.Visible = false;
                    strPlan = "";
                    ReTime();
                    // All search state returns to its defaults. Only a level-0 node also clears
                    // the member filter. TsmTime.Tag is left unchanged.
                    SortStyle = true;
                    dt01 = dt02 = DateTime.Now;
                    if (e.Node.Level == 0)
                    {
                        Tsmi02.Text = "全部成员";
                        Tsmi02.Tag = "";
                        strUserQueryWhere = string.Empty;
                    }
                    SearchInf(true);
                }
            }
        }
	}
}
