/*
 * Runs the customer list grid: it updates or removes grid rows in response to events from the tab
 * control and the customer form, formats and custom-paints each row, and handles the grid's
 * context menu. Rows whose item_id contains "Record" are group header rows. Each header carries an
 * item_sta count and an item_warnenddate. A row with an empty item_id is the trailing "load more"
 * row, and menu actions skip both kinds. Removing or moving a customer decrements item_sta on the
 * header whose month span holds the customer's date, and drops that header once it reaches zero.
 * Edits go to the bound DataTable and are then committed with AcceptChanges.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.SQLite;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Soldevex.Win;
using Soldevex.Common;
using Soldevex.Note;
using Soldevex.Note.Properties;

namespace Soldevex.Note
{
	public partial class PageCust : MyControl
	{
		#region Private Events Set
		/// <summary>
		/// Removes the selected customer from the bound table once it has been moved elsewhere, and
		/// decrements the counter of the group header that covers it.
		/// </summary>
		private void _tabUserControl_OnWinMoveCust()
		{
			try
			{
				if (dgvData.SelectedRows.Count > 0)
				{
					int jRow = dgvData.SelectedRows[0].Index;
					DataTable dtUserJoin = dgvData.DataSource as DataTable;
					// Only rows whose item_id equals "Record" exactly are collected as headers
					// here. They are keyed by row reference, so two headers with the same date are
					// still distinct entries.
					Dictionary<DataRow, string> dict123 = new Dictionary<DataRow, string>();
					for (int i = 0; i < dtUserJoin.Rows.Count; i++)
					{
						string idtmp = dtUserJoin.Rows[i]["item_id"].ToString();
						if (idtmp != string.Empty && idtmp == "Record")
							dict123.Add(dtUserJoin.Rows[i], dtUserJoin.Rows[i]["item_warnenddate"].ToString());
					}
					// The filter is built by concatenating the selected row's item_id, so it finds
					// the bound row behind the grid selection.
					DataRow[] drs = dtUserJoin.Select("item_id = '" + dgvData.SelectedRows[0].Cells["item_id"].Value + "'");
					if (drs.Length > 0)
					{
						// The customer's date is item_lastdate, or item_firstdate when IsCreatDate
						// is set, so headers group by the same date the list is sorted on.
						string strdate = "item_lastdate";
						if (IsCreatDate)
							strdate = "item_firstdate";
						DateTime d2 = DateTime.Parse(drs[0][strdate].ToString());
						DateTime dd = DateTime.Parse(drs[0][strdate].ToString());
						// A header covers dates from midnight of its item_warnenddate up to, but
						// not including, the first day of the following month. For example, a
						// header dated the 15th covers customers from the 15th at 00:00 until the
						// 1st of the next month. The break after the first match means at most one
						// header is decremented.
						foreach (KeyValuePair<DataRow, string> item in dict123)
						{
							DateTime tmptmp = DateTime.Parse(item.Value);
							if (d2 >= DateTime.Parse(tmptmp.ToString("yyyy-MM-dd 00:00:00")))
							{
								if (dd < DateTime.Parse(tmptmp.AddMonths(1).ToString("yyyy-MM-01 00:00:00")))
								{
									// Scans backwards to find the header's index by reference,
									// because RemoveAt needs the position.
									for (int i = dtUserJoin.Rows.Count - 1; i >= 0; i--)
									{
										if (item.Key == dtUserJoin.Rows[i])
										{
											dtUserJoin.Rows[i]["item_sta"] = int.Parse(dtUserJoin.Rows[i]["item_sta"].ToString()) - 1;
											if (dtUserJoin.Rows[i]["item_sta"].ToString() == "0")
											{
												// A header whose count reaches zero has no customers
												// left under it, so it is dropped from the list.
												dtUserJoin.Rows.RemoveAt(i);
											}
											break;
										}
									}
									break;
								}
							}
						}
					}

					DataTableSrv dataDept = new DataTableSrv(dtUserJoin);
					dataDept.Delete("item_id = '" + dgvData.SelectedRows[0].Cells["item_id"].Value + "'");
					// Commits the counter change and the deletion so the table holds no pending
					// row states before it is rebound.
					dtUserJoin.AcceptChanges();
					dgvData.DataSource = dtUserJoin;
				}
			}
			catch
			{
				// Any failure rebuilds the whole list from scratch.
				ReData();
				ReTime();
				SearchInf(true);
			}
		}
		/// <summary>
		/// After a note is saved in the customer form, refreshes the grid row of the current item
		/// with the newest added note, its reminder flag, item_no and the tag list.
		/// </summary>
		private void formCust_OnWinAddComments(DataSet dsItemnote)
		{
			try
			{
				// If no grid row matches _tabUserControl.AppID, jRow stays 0 and the first row is
				// updated.
				int jRow = 0;
				for (int i = 0; i < dgvData.Rows.Count; i++)
				{
					if (dgvData.Rows[i].Cells["item_id"].Value.ToString() == _tabUserControl.AppID)
					{
						jRow = i;
						break;
					}
				}
				if (dsItemnote != null)
				{
					DataTable dtNote = dsItemnote.Tables["aop_itemnote"];
					if (dtNote != null && dtNote.Rows.Count > 0)
					{
						// Only rows added in this session (DataViewRowState.Added) are considered,
						// newest item_lastdate first, so drs[0] is the note just written.
						DataRow[] drs = dtNote.Select("1=1", "item_lastdate desc", DataViewRowState.Added);
						if (drs != null && drs.Length > 0)
						{
							string strItemRoot = drs[0]["item_root"].ToString();
							// Uses the note's name, falling back to its body when the name is
							// blank. Line breaks are stripped because RowPostPaint draws the note
							// on a single line.
							string strNote = (drs[0]["item_name"].ToString().Trim() == "" ? drs[0]["item_body"].ToString().Trim() : drs[0]["item_name"].ToString().Trim());
							strNote = strNote.Replace("\r\n", "");
							strNote = CommonSrv.ExtractText(strNote, 30);
							dgvData.Rows[jRow].Cells["item_note"].Value = strNote;
							dgvData.Rows[jRow].Cells["item_warn"].Value = drs[0]["item_warn"].ToString();
						}
					}
					// Reads item_no from the first row of the first table. An empty table throws
					// here, and the catch below reports the error.
					dgvData.Rows[jRow].Cells["item_no"].Value = dsItemnote.Tables[0].Rows[0]["item_no"].ToString();

					// The tag cell is rebuilt from scratch, with each tag followed by ";". For
					// example, tags A and B become "A;B;".
					dgvData.Rows[jRow].Cells["item_tag"].Value = string.Empty;
					DataTable dtTag = dsItemnote.Tables["aop_itemtag"];
					if (dtTag != null && dtTag.Rows.Count > 0)
					{
						for (int i = 0; i < dtTag.Rows.Count; i++)
						{
							// Deleted tag rows are skipped, since reading their current values
							// throws DeletedRowInaccessibleException.
							if (dtTag.Rows[i].RowState != DataRowState.Deleted)
							{
								string strTag = dtTag.Rows[i]["itemtag_tag"].ToString();
								string strTagName = dtTag.Rows[i]["typetag_name"].ToString();
								dgvData.Rows[jRow].Cells["item_tag"].Value += strTag + ";";
							}
						}
					}
					// Commits the cell edits so the grid's dataset shows no pending changes.
					DsGrid.AcceptChanges();
					dgvData.Refresh();
				}
			}
			catch (Exception exp)
			{
				MessageBoxShow(exp.Message);
			}
		}
		/// <summary>
		/// Sets the owner code and cached photo on the current row. Any error is ignored.
		/// </summary>
		private void _tabUserControl_OnUpdateOwnImage(string strOwnCode)
		{
			try
			{
				if (dgvData.CurrentRow != null)
				{
					dgvData.CurrentRow.Cells["item_own"].Value = strOwnCode;
					dgvData.CurrentRow.Cells["item_pic"].Value = WinSrv.ItemCacheUserPhoto(strOwnCode);
				}
			}
			catch { }
		}
		/// <summary>
		/// Holds the most recent 40x40 owner photo scaled in CellFormatting, so it can be disposed
		/// when the next one is made.
		/// </summary>
		private Image scaledPhoto;
		/// <summary>
		/// Header and load-more rows are blanked on white. Only the photo column, which shows a
		/// book icon, and the two reminder date columns keep values. On customer rows this replaces
		/// the owner code with the cached name and the photo with a scaled copy, cuts dates to
		/// yyyy-MM-dd, and shows item_warndate only when item_warn123 is "1". A parse failure is
		/// swallowed and the raw value stays.
		/// </summary>
		private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			try
			{
				// Appending "" turns a null item_id into an empty string, so a missing value
				// counts as the load-more row.
				if (dgvData.Rows[e.RowIndex].Cells["item_id"].Value + "" == "" ||
					dgvData.Rows[e.RowIndex].Cells["item_id"].Value.ToString().Contains("Record"))
				{
					e.CellStyle.SelectionBackColor = Color.White;
					e.CellStyle.BackColor = Color.White;

					if (dgvData.Columns[e.ColumnIndex].Name == "item_pic")
						e.Value = Resources.BookSelect;
					else if (dgvData.Columns[e.ColumnIndex].Name != "item_warndate" && dgvData.Columns[e.ColumnIndex].Name != "item_warnenddate")
						e.Value = DBNull.Value;
				}
				else
				{
					if (dgvData.Columns[e.ColumnIndex].Name == "item_pic")
					{
						Image img = WinSrv.ItemCacheUserPhoto(dgvData.Rows[e.RowIndex].Cells["item_own"].Value + "");
						if (img != null)
						{
							Bitmap map = new Bitmap(40, 40);
							using (Graphics g = Graphics.FromImage(map))
								g.DrawImage(img, 0, 0, 40, 40);
							// The grid paints a cell right after formatting it, so the photo scaled
							// for the previous cell is no longer in use.
							if (scaledPhoto != null) scaledPhoto.Dispose();
							img = scaledPhoto = map;
						}
						e.Value = img;
					}
					if (dgvData.Columns[e.ColumnIndex].Name == "item_own")
						e.Value = WinSrv.ItemCacheUserName(e.Value + "");
					if (dgvData.Columns[e.ColumnIndex].Name == "item_firstdate")
						e.Value = DateTime.Parse(e.Value + "").ToString("yyyy-MM-dd");
					if (dgvData.Columns[e.ColumnIndex].Name == "item_lastdate")
						e.Value = DateTime.Parse(e.Value + "").ToString("yyyy-MM-dd");
					if (dgvData.Columns[e.ColumnIndex].Name == "item_warndate")
					{
						if (dgvData.Rows[e.RowIndex].Cells["item_warn123"].Value.ToString() == "1")
							e.Value = Convert.ToDateTime(dgvData.Rows[e.RowIndex].Cells["item_warndate"].Value).ToString("yyyy-MM-dd");
						else
							e.Value = @"";
					}
				}
			}
			catch (Exception) { }
		}
		/// <summary>
		/// Draws on top of each row after the grid's default painting: header captions, the
		/// load-more caption, and for customers a stack of extra lines under the name, a badge and
		/// border lines.
		/// </summary>
		private void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
		{
			try
			{
				dgvData.Rows[e.RowIndex].Cells["item_pic"].Style.Padding = new Padding(5, 11, 5, 0);
				// Extra lines start 5 px right of the photo cell. orgy is the row top plus its
				// inherited top padding.
				int orgx = e.RowBounds.Left + dgvData.Rows[e.RowIndex].Cells["item_pic"].Size.Width + 5;
				int orgy = e.RowBounds.Top + e.InheritedRowStyle.Padding.Top;
				Font drawFont = new Font("宋体", 9);
				SolidBrush drawBrush = new SolidBrush(Color.FromArgb(136, 136, 136));
				// Header row: 30 px high, the item_note text is drawn at the left as the group
				// caption, and the row is made read-only.
				if (dgvData.Rows[e.RowIndex].Cells["item_id"].Value.ToString().Trim().Contains("Record"))
				{
					dgvData.Rows[e.RowIndex].Height = 30;
					dgvData.Rows[e.RowIndex].DefaultCellStyle.Padding = new Padding(0, 30, 0, 0);
					e.Graphics.DrawString(dgvData.Rows[e.RowIndex].Cells["item_note"].Value.ToString(), new Font("微软雅黑", 10), new SolidBrush(Color.FromArgb(255, 157, 0x45)), new Point(6, e.RowBounds.Top + 6));
					dgvData.Rows[e.RowIndex].ReadOnly = true;
				}
				else if (dgvData.Rows[e.RowIndex].Cells["item_id"].Value.ToString().Trim() == "")
				{
					// Load-more row: the caption is drawn only while strQuery is non-empty.
					dgvData.Rows[e.RowIndex].Height = 30;
					dgvData.Rows[e.RowIndex].DefaultCellStyle.Padding = new Padding(0, 30, 0, 0);
					e.Graphics.DrawString((strQuery == "" ? "" : "加载更多"), new Font("微软雅黑", 10), new SolidBrush(Color.FromArgb(255, 157, 0x45)), new Point(170, e.RowBounds.Top + 6));
					dgvData.Rows[e.RowIndex].ReadOnly = true;
				}
				else
				{
					int hx = 0;
					int dy = dgvData.RowTemplate.DefaultCellStyle.Padding.Top;
					bool isbj = false;

					string bj = dgvData.Rows[e.RowIndex].Cells["item_warn"].Value as string;
					if (!string.IsNullOrEmpty(bj) && bj == "1")
					{
						isbj = true;
						hx += 1;
						Bitmap bitMap = Resources.clock03;
						Graphics g = Graphics.FromImage(bitMap);
						try
						{
							e.Graphics.DrawImage(bitMap, orgx, orgy + (hx * 22 + 4), 14, 14);
						}
						finally
						{
							if (g != null) g.Dispose();
						}
					}

					int rowId = e.RowIndex;
					string strUserId = dgvData.Rows[rowId].Cells["item_id"].Value + "";
					object objItemNote = dgvData.Rows[e.RowIndex].Cells["item_note"].Value;
					string strNoteBbs = dgvData.Rows[e.RowIndex].Cells["item_notebbs"].Value + "";

					if (objItemNote != null && objItemNote.ToString() != "")
					{
						// With a reminder shown, the note sits on the clock's line, shifted right
						// of the icon. Otherwise it opens a new line.
						if (!isbj)
							hx += 1;
						string strNote = objItemNote.ToString().Replace("\r\n", "");
						// When item_notebbs is not "0", the note moves a further 16 px right to
						// leave room for the ping icon drawn below.
						if (!strNoteBbs.Equals("0"))
						{
							PointF drawPoint = new PointF(18, 3);
							e.Graphics.DrawString(strNote, drawFont, drawBrush, new Point(orgx + (isbj ? 32 : 16), orgy + (hx * 22 + 6)));
						}
						else
						{
							PointF drawPoint = new PointF(1, 3);
							e.Graphics.DrawString(strNote, drawFont, drawBrush, new Point(orgx + (isbj ? 16 : 0), orgy + (hx * 22 + 6)));
						}
						if (!string.IsNullOrEmpty(strNoteBbs) && !strNoteBbs.Equals("0"))
						{
							e.Graphics.DrawImage(Resources.ping, orgx + (isbj ? 16 : 0), orgy + (hx * 22 + 4));
						}
					}
					string strTag = dgvData.Rows[e.RowIndex].Cells["item_tag"].Value as string;
					if (!string.IsNullOrEmpty(strTag))
					{
						hx += 1;
						string tagName = string.Empty;
						// Each ";"-separated code is mapped to its name through
						// WinSrv.ItemCacheTagName, and the names are joined with spaces. The
						// trailing ";" yields one empty last piece.
						string[] tag = strTag.Split(';');
						for (int ix = 0; ix < tag.Length; ix++)
						{
							tagName = tagName + WinSrv.ItemCacheTagName(tag[ix].ToString()) + " ";
						}
						PointF drawPoint = new PointF(18, 3);
						if (tagName != string.Empty)
						{
							string tmpx = tagName;
							e.Graphics.DrawImage(Resources.label01, orgx, orgy + (hx * 22 + 4), 14, 14);
							e.Graphics.DrawString(tmpx, drawFont, drawBrush, new Point(orgx + 16, orgy + (hx * 22 + 4)));
						}
						else
						{
							e.Graphics.DrawRectangle(Pens.White, orgx, orgy + (hx * 22 + 4), 14, 14);
							e.Graphics.DrawString("", drawFont, drawBrush, new Point(orgx + 16, orgy + (hx * 22 + 4)));
						}
					}
					// item_no values 1, 2 and 3 pick one of three 34x11 badges, drawn just right
					// of the first two columns. Any other value draws nothing.
					if(dgvData.Rows[e.RowIndex].Cells["item_no"].Value != null &&
						dgvData.Rows[e.RowIndex].Cells["item_no"].Value.ToString().Trim() != "")
					{
						string strNo = dgvData.Rows[e.RowIndex].Cells["item_no"].Value.ToString();
						if (strNo == "1")
							e.Graphics.DrawImage(Resources.y111, dgvData.Columns[0].Width + dgvData.Columns[1].Width + 2, e.RowBounds.Top + 13,34,11);
						else if (strNo == "2")
							e.Graphics.DrawImage(Resources.y110, dgvData.Columns[0].Width + dgvData.Columns[1].Width + 2, e.RowBounds.Top + 13, 34, 11);
						else if (strNo == "3")
							e.Graphics.DrawImage(Resources.y100, dgvData.Columns[0].Width + dgvData.Columns[1].Width + 2, e.RowBounds.Top + 13, 34, 11);
					}
				}
				// Every row but the last gets a full border rectangle. The last row gets only a
				// top line.
				if (e.RowIndex != dgvData.Rows.Count - 1)
				{
					Rectangle headerBounds = new Rectangle(0, e.RowBounds.Top, dgvData.Width, e.RowBounds.Height);
					Pen dashPen = new Pen(Color.FromArgb(217, 226, 234), 1f);
					dashPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
					e.Graphics.DrawRectangle(dashPen, headerBounds);
				}
				else
				{
					Pen dashPen = new Pen(Color.FromArgb(217, 226, 234), 1f);
					dashPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
					e.Graphics.DrawLine(dashPen, 0, e.RowBounds.Top, dgvData.Width, e.RowBounds.Top);
				}
                // The name link turns orange on selected rows and black otherwise.
                if (dgvData.Rows[e.RowIndex].Selected)
                {
                    ((DataGridViewLinkCell)dgvData.Rows[e.RowIndex].Cells["item_name"]).LinkColor = Color.FromArgb(251, 121, 58);
                }
                else
                {
                    ((DataGridViewLinkCell)dgvData.Rows[e.RowIndex].Cells["item_name"]).LinkColor = Color.Black;
                }
			}
			catch (Exception exp)
			{
				MessageBoxShow(exp.Message);
			}
		}
		/// <summary>
		/// Cancels the menu when there is no current row, or when the single selected row is a
		/// header or load-more row. Otherwise it enables move, owner change and delete through
		/// WinSrv.ItemRight over the selected ids, using codes "4", "5" and "6".
		/// </summary>
		private void cmsCust_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (dgvData.CurrentRow == null)
			{
				e.Cancel = true;
				return;
			}
			if (dgvData.SelectedRows.Count == 1)
			{
				string itemId = dgvData.SelectedRows[0].Cells["item_id"].Value + "";
				if (itemId == string.Empty || itemId == "Record")
				{
					e.Cancel = true;
					return;
				}
			}
			string itemIds = "";
			// With no selected rows a notice is shown and the method returns before the rights
			// check.
			if (dgvData.SelectedRows.Count == 0)
			{
				NotifyBoxShow("", "你必须要选中一行.");
				return;
			}
			else
			{
				for (int i = 0; i < dgvData.SelectedRows.Count; i++)
				{
					string tmp = (string)dgvData.SelectedRows[i].Cells["item_id"].Value;
					if (tmp == string.Empty)
						continue;
					if (tmp.Contains("Record"))
						continue;
					// Builds a "|"-joined id list such as "a|b", skipping load-more rows and any
					// id containing "Record".
					itemIds = ((string.IsNullOrEmpty(itemIds) ? "" : itemIds + "|") + tmp);
				}
			}
            cmsCustMove.Enabled = WinSrv.ItemRight(itemIds, "4");
            cmsCustOwn.Enabled = WinSrv.ItemRight(itemIds, "5");
            cmsCustDel.Enabled = WinSrv.ItemRight(itemIds, "6");

			if (!WinSrv.SessionAdmin)
			{
				cmsCustShow.Visible = false;
			}
		}
		/// <summary>
		/// Dispatches on the clicked menu item. Most branches act on the selected rows, not on the
		/// current row.
		/// </summary>
		private void cmsCust_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			// Opening uses _LastSelectionItemID rather than the selected rows.
			string keyValue = _LastSelectionItemID;
			if (e.ClickedItem == cmsCustOpen)
			{
				FormCust frmCust = new FormCust(keyValue);
				frmCust.AppShareForm = this;
				frmCust.Submited += new EventHandler(formCust_Submited);
				frmCust.Show(this);
			}
			else if (e.ClickedItem == cmsCustDel)
			{
				try
				{
					if (dgvData.SelectedRows.Count > 0)
					{
						if (NotifyBoxShow("", "确定删除选定的客户?") == DialogResult.OK)
						{
							// Ids are collected before any deletion, because removing bound rows
							// changes the grid's SelectedRows collection.
							List<string> stritems = new List<string>();
							for (int i = 0; i < dgvData.SelectedRows.Count; i++)
							{
								if (dgvData.SelectedRows[i].Cells["item_id"].Value + "" != "" &&
									!dgvData.SelectedRows[i].Cells["item_id"].Value.ToString().Contains("Record"))
                                    stritems.Add(dgvData.SelectedRows[i].Cells["item_id"].Value.ToString());
							}
							for (int i = 0; i < stritems.Count; i++)
							{
								string strItemId = stritems[i];
								// Select(...)[0] throws when the id is not in DsGrid, and the
								// catch below shows the message.
								DataRow dr = DsGrid.Tables[0].Select("item_id = '" + strItemId + "'")[0];
								dr.Delete();
                                WinSrv.ItemDelete(strItemId);
							}
							DsGrid.AcceptChanges();
							ShowTime();
							// After the delete, opens the body of the first row still selected, or
							// clears the body view with "".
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
				catch (Exception exp)
				{
					MessageBoxShow(exp.Message);
				}
			}
			else if (e.ClickedItem == cmsCustOwn)
			{
				// The chosen users come back as a List<HashItem>, and their values are joined with
				// commas. The first one becomes the owner shown in the grid.
				FormListGod frmUser = new FormListGod(true);
				if (frmUser.ShowDialog() == DialogResult.OK)
				{
					var userData = frmUser.Message as List<HashItem>;
					string strUserId = "";
					foreach (var item in userData)
					{
						strUserId = (strUserId == "" ? "" : strUserId + ",") + item.Value;
					}
					try
					{
						if (dgvData.SelectedRows.Count > 0)
						{
							for (int i = 0; i < dgvData.SelectedRows.Count; i++)
							{
								string strItemId = dgvData.SelectedRows[i].Cells["item_id"].Value.ToString();
								if (!string.IsNullOrEmpty(strItemId))
								{
                                    // Resets the owners on the server, then reloads the item and
                                    // replaces aop_itemowns in the tab's dataset. Calling Clear
                                    // before Merge replaces the rows instead of appending them.
                                    // Reload failures are swallowed so the grid still updates.
                                    WinSrv.ItemDataExe("ItemResetOwns", new object[] { strItemId, strUserId });

									DataSet dst = WinSrv.ItemDataGet("ItemCust", new object[] { strItemId });
									try
									{
										if (dst != null && dst.Tables.Count > 0 &&
											dst.Tables["aop_itemowns"].Rows.Count > 0)
										{
											_tabUserControl.AppDataSet.Tables["aop_itemowns"].Rows.Clear();
											_tabUserControl.AppDataSet.Tables["aop_itemowns"].Merge(dst.Tables["aop_itemowns"]);
											_tabUserControl.AddFiled();
											_tabUserControl.AppDataSet.AcceptChanges();
										}
									}
									catch { }
								}

								string strOwnId = strUserId.Split(',')[0];
								dgvData.SelectedRows[i].Cells["item_own"].Value = strOwnId;
								dgvData.SelectedRows[i].Cells["item_pic"].Value = WinSrv.ItemCacheUserPhoto(strOwnId);
							}
						}
						else
						{
							NotifyBoxShow("", "请先选择你要操作的客户.");
						}
					}
					catch (Exception exp)
					{
						// Shows the GUID of the exception's type together with its message and
						// stack trace.
						Guid guid = exp.GetType().GUID;
						MessageBoxShow(guid.ToString(), exp.Message, exp.StackTrace);
					}
				}
			}
			else if (e.ClickedItem == cmsCustMail)
			{
                // The selected ids are joined with "|", falling back to the page's AppID when
                // nothing is selected. ItemDataScalar reads the itemman_mail column for those ids,
                // and the result pre-fills FormMail.
                string strCustIds = "";
                foreach (DataGridViewRow dr in dgvData.SelectedRows)
                {
                    string strItemId = dr.Cells["item_id"].Value + "";
                    strCustIds = (string.IsNullOrEmpty(strCustIds) ? "" : strCustIds + @"|") + strItemId;
                }
                if (string.IsNullOrEmpty(strCustIds))
                {
                    strCustIds = this.AppID;
                }
                string mail = WinSrv.ItemDataScalar("itemman", new object[] { strCustIds, "itemman_mail" });
                FormMail frmMail = new FormMail("", "", mail);
				frmMail.ShowDialog(this);
			}
			else if (e.ClickedItem == cmsCustSms)
			{
                // The same id gathering as the mail branch, here reading itemman_mobi for FormSms.
                string strCustIds = "";
                foreach (DataGridViewRow dr in dgvData.SelectedRows)
                {
                    string strItemId = (string)dr.Cells["item_id"].Value;
                    strCustIds = (string.IsNullOrEmpty(strCustIds) ? "" : strCustIds + @"|") + strItemId;
                }
                if (string.IsNullOrEmpty(strCustIds))
                {
                    strCustIds = this.AppID;
                }
				string mobi = WinSrv.ItemDataScalar("itemman", new object[] { strCustIds, "itemman_mobi" });
                FormSms frmSms = new FormSms("", mobi);
				frmSms.ShowDialog(this);
			}
			else if (e.ClickedItem == cmsCustMove)
			{
				if (dgvData.SelectedRows.Count == 0)
					return;
				// The first selected row's current parent is passed to the group picker.
				string strPid = dgvData.SelectedRows[0].Cells["item_parent"].Value.ToString();
				FormListGroup frmParent = new FormListGroup("B2", strPid, "");
				if (frmParent.ShowDialog() == DialogResult.OK)
				{
					var hashItem = frmParent.Message as HashItem;
					// A picked entry with an empty Tag is refused as the root.
					if(hashItem.Tag == "")
					{
						MessageBoxShow("不允许移到根目录下，请重新选择！");
						return;
					}
					strPid = hashItem.Value;
					if (!string.IsNullOrEmpty(strPid))
					{
						try
						{
							List<string> stritems = new List<string>();
							foreach (DataGridViewRow dr in dgvData.SelectedRows)
							{
								string strItemId = (string)dr.Cells["item_id"].Value;
								// Skips rows already under the target, load-more rows and rows
								// whose id is exactly "Record".
								if (strPid == dr.Cells["item_parent"].Value.ToString())
									continue;
								if (strItemId == string.Empty)
									continue;
								if (strItemId == "Record")
									continue;

                                //如果使用客户唯一性判断检查
                                if (WinSrv.CustNameType == "2")
                                {
                                    string custname = dr.Cells["item_name"].Value.ToString();
                                    string kname = "";
                                    //验证客户名称是否唯一
                                    int chkflag = WinSrv.ItemNameCheck(custname, WinSrv.ItemTypeDefault("B22"), strPid, this.AppID, out kname);
                                    if(chkflag == -1)
                                    {
                                        MessageBoxShow("“"+custname+"”重名："+kname);
                                        continue;
                                    }
                                }

                                stritems.Add(strItemId);
								int rowId = dr.Index;
							}

							// Header rows are gathered exactly as in
							// _tabUserControl_OnWinMoveCust, so moved customers adjust the same
							// month counters.
							DataTable dtItem = dgvData.DataSource as DataTable;
							Dictionary<DataRow, string> dict123 = new Dictionary<DataRow, string>();
							for (int i = 0; i < dtItem.Rows.Count; i++)
							{
								string idtmp = dtItem.Rows[i]["item_id"].ToString();
								if (idtmp != string.Empty && idtmp == "Record")
									dict123.Add(dtItem.Rows[i], dtItem.Rows[i]["item_warnenddate"].ToString());
							}
							for (int i = stritems.Count - 1; i >= 0; i--)
							{
								string strItemId = stritems[i];
                                WinSrv.ItemMove(strItemId, strPid);

								DataRow[] drs = dtItem.Select("item_id = '" + strItemId + "'");
								// Counters change and rows leave the list only when a tree node
								// other than the first root node is selected and the target
								// differs from that node's item_id. Under the first root node,
								// moved rows stay listed.
								if (drs.Length > 0 && mtvRoot.SelectedNode != mtvRoot.Nodes[0] && strPid != ((DataRow)mtvRoot.SelectedNode.Tag)["item_id"].ToString())
								{
									string strdate = "item_lastdate";
									if (IsCreatDate)
										strdate = "item_firstdate";
									DateTime d2 = DateTime.Parse(drs[0][strdate].ToString());
									DateTime dd = DateTime.Parse(drs[0][strdate].ToString());
									foreach (KeyValuePair<DataRow, string> item in dict123)
									{
										DateTime tmptmp = DateTime.Parse(item.Value);
										if (d2 >= DateTime.Parse(tmptmp.ToString("yyyy-MM-dd 00:00:00")))
										{
											if (dd < DateTime.Parse(tmptmp.AddMonths(1).ToString("yyyy-MM-01 00:00:00")))
											{
												for (int j = dtItem.Rows.Count - 1; j >= 0; j--)
												{
													if (item.Key == dtItem.Rows[j])
													{
														dtItem.Rows[j]["item_sta"] = int.Parse(dtItem.Rows[j]["item_sta"].ToString()) - 1;
														if (dtItem.Rows[j]["item_sta"].ToString() == "0")
															dtItem.Rows.RemoveAt(j);
														break;
													}
												}
												break;
											}
										}
									}
								}

								if (mtvRoot.SelectedNode != mtvRoot.Nodes[0])
								{
									if (strPid != ((DataRow)mtvRoot.SelectedNode.Tag)["item_id"].ToString())
										new DataTableSrv(dtItem).Delete("item_id = '" + strItemId + "'");
								}
							}
							dtItem.AcceptChanges();
							dgvData.DataSource = dtItem;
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
						catch (Exception exp)
						{
							Guid guid = exp.GetType().GUID;
							MessageBoxShow(guid.ToString(), exp.Message, exp.StackTrace);
						}
					}
				}
			}
			else if (e.ClickedItem == cmsCustShow)
			{
				((MyForm)this.ParentForm).AppCallForm("Set", "Cust");
			}
			else if (e.ClickedItem == tsmSctAll)
			{
				// Selects every row, headers and the load-more row included.
				this.dgvData.SelectAll();
			}
		}
		#endregion
	}
}
