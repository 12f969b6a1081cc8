/*
 * Drives a settings form with many tabs. A side menu of labels and icon panels highlights one
 * entry and selects the tab whose Tag equals the label text. Selecting a tab loads that page's
 * data once, using fields such as DsNote, DsLabel, dsWeb and DsCustCol, where null means "not
 * loaded yet". Web entries (TypePic controls) move between a used list and a deleted list after
 * their edit dialog submits, and the result is saved back. Customer columns are laid out as MyBox
 * controls, and permission trees let owner rows be added to AppDataSet's aop_itemown table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Soldevex.Common;
using Soldevex.Note.Properties;
using Soldevex.Win;
using Microsoft.Win32;

namespace Soldevex.Note
{
	public partial class FormSet : MyForm
	{
		/// <summary>
		/// Handles a submitted FormWeb dialog. Its Tag is the TypePic being edited, which has an
		/// empty Tag for a new entry, and its Row is the edited row of dsWeb. A cancelled dialog
		/// rolls back all pending changes in dsWeb.
		/// </summary>
		private void fwb_Submited(object sender, EventArgs e)
		{
			FormWeb html = sender as FormWeb;
			if (html.FormReasult)
			{
				try
				{
					TypePic value = html.Tag as TypePic;
					// The id is captured before any change, because the deleted-row branch can no
					// longer read values from the row.
					string typeId = value.Tag.ToString();
					DataRow row = html.Row;
					// ADO.NET throws when a deleted row's current values are read, so the else
					// branch uses only the captured id.
					if (row.RowState != DataRowState.Deleted)
					{
						if (value.Tag.ToString() == "")
						{
							// A new entry gets a TypePic built from the row's image id and name,
							// and its Submited event is wired to tpc_Submited06.
							TypePic typePic = new TypePic(html.Row["type1_imag"].ToString().Trim(), html.Row["type1_name"].ToString().Trim());
							typePic.Delete = (html.Row["type1_sta"].ToString().Trim() == "1");
							typePic.Tag = html.Row["type1_id"].ToString();
							typePic.Submited += new EventHandler(tpc_Submited06);
							// Each list and its panel are kept in step: DelWeb with mplDelWeb, and
							// UsedWeb with mplUsWeb.
							if (typePic.Delete)
							{
								DelWeb.Add(typePic);
								mplDelWeb.Controls.Add(typePic);
							}
							else
							{
								UsedWeb.Add(typePic);
								mplUsWeb.Controls.Add(typePic);
							}
						}
						else
						{
							value.name = html.Row["type1_name"].ToString().Trim();
							value.Delete = (html.Row["type1_sta"].ToString().Trim() == "1");
							// The image id is reassigned only when it differs from the row's
							// value.
							if (value.ImgId != html.Row["type1_imag"].ToString().Trim())
							{
								value.ImgId = html.Row["type1_imag"].ToString().Trim();
							}
							// The panel membership checks move a control only when its status
							// actually flipped, so it is never added to the same list twice.
							if (value.Delete)
							{
								if (mplUsWeb.Controls.Contains(value))
								{
									UsedWeb.Remove(value);
									mplUsWeb.Controls.Remove(value);
									DelWeb.Add(value);
									mplDelWeb.Controls.Add(value);
								}
							}
							else if (mplDelWeb.Controls.Contains(value))
							{
								DelWeb.Remove(value);
								mplDelWeb.Controls.Remove(value);
								UsedWeb.Add(value);
								mplUsWeb.Controls.Add(value);
							}
						}
						// Status "1" tells the share form to drop the entry by id; any other
						// status passes the whole row.
						if (row["type1_sta"].ToString() == "1")
						{
							base.AppShareForm.AppCallForm("DelWeb", typeId);
						}
						else
						{
							base.AppShareForm.AppCallForm("Web", row);
						}
					}
					else
					{
						// Removing a control or item that is not in a List<T> or a
						// ControlCollection does nothing, so clearing all three places is
						// harmless.
						base.AppShareForm.AppCallForm("DelWeb", typeId);
						mplWeb.Controls.Remove(value);
						UsedWeb.Remove(value);
						DelWeb.Remove(value);
						mplUsWeb.Controls.Remove(value);
						mplDelWeb.Controls.Remove(value);
					}
					ResortWeb();
					// The save runs only after the on-screen order has been rebuilt by ResortWeb.
					WinSrv.ItemDataSet("A10", dsWeb, false, new object[0]);
				}
				catch (WebException ex)
				{
					// WebException is caught first so that network failures get the network
					// message; everything else gets the generic one. The type's GUID is passed as
					// the first argument.
					base.MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
				}
				catch (Exception ex2)
				{
					base.MessageBoxShow(ex2.GetType().GUID.ToString(), "系统发生了一个异常，请联系云记客服。", ex2);
				}
			}
			else
			{
				dsWeb.RejectChanges();
			}
		}

		/// <summary>
		/// This is the shared click handler for the side menu, and the panel click handlers below
		/// forward to it. ClearSta runs first so that only one entry stays highlighted, and it also
		/// restores the label-to-icon-panel Tag links read below.
		/// </summary>
		private void myLabel5_Click(object sender, EventArgs e)
		{
			ClearSta();
			MyLabel myLabel = sender as MyLabel;
			((MyPanel)myLabel.Parent).BackColor = Color.FromArgb(255, 243, 208);
			((MyPanel)myLabel.Parent).BorderColor = Color.FromArgb(231, 231, 231);
			((MyPanel)myLabel.Parent).Refresh();
			myLabel.ForeColor = Color.FromArgb(255, 157, 69);
			// The label's Tag holds its icon panel, which is switched from its "01" image to its
			// "02" image.
			MyPanel myPanel = myLabel.Tag as MyPanel;
			if (myPanel == myPanel15)
			{
				myPanel15.BackgroundImage = Resources.st02;
			}
			else if (myPanel == myPanel17)
			{
				myPanel17.BackgroundImage = Resources.lc02;
			}
			else if (myPanel == myPanel19)
			{
				myPanel19.BackgroundImage = Resources.nt02;
			}
			else if (myPanel == myPanel21)
			{
				myPanel21.BackgroundImage = Resources.ct02;
			}
			else if (myPanel == myPanel25)
			{
				myPanel25.BackgroundImage = Resources.fl02;
			}
			else if (myPanel == myPanel27)
			{
				myPanel27.BackgroundImage = Resources.pj02;
			}
			else if (myPanel == myPanel29)
			{
				myPanel29.BackgroundImage = Resources.lb02;
			}
			else if (myPanel == myPanel12)
			{
				myPanel12.BackgroundImage = Resources.wb02;
			}
			else if (myPanel == myPanel31)
			{
				myPanel31.BackgroundImage = Resources.bus02;
			}
			// If no TabPage.Tag matches the label text, the current tab stays selected. A change
			// of tab raises SelectedIndexChanged, which loads the page's data.
			foreach (object obj in ((TabControl)myTabControl1).TabPages)
			{
				TabPage tabPage = (TabPage)obj;
				if (tabPage.Tag.ToString() == myLabel.Text)
				{
					((TabControl)myTabControl1).SelectedTab = tabPage;
					break;
				}
			}
		}

		private void myHeadControl1_MouseDown(object sender, MouseEventArgs e)
		{
			// A press on the header starts the base form's window-move routine.
			base.OnFormMouseMove();
		}

		/// <summary>
		/// Loads the data for the newly selected tab, keyed by the page's Tag text. Each branch is
		/// guarded so it loads only once. CloseWaitBar at the end runs for every tab, even where no
		/// wait bar was opened.
		/// </summary>
		private void myTabControl1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (((TabControl)myTabControl1).SelectedTab.Tag.ToString() == "笔记设置" || ((TabControl)myTabControl1).SelectedTab.Tag.ToString() == "待办设置")
			{
				// The notes tab and the to-do tab share DsNote.
				if (DsNote == null)
				{
					base.OpenWaitBar("加载中...", 0);
					CreatNote();
				}
			}
			else if (((TabControl)myTabControl1).SelectedTab.Tag.ToString() == "审批设置")
			{
				if (DsFlow == null)
				{
					base.OpenWaitBar("加载中...", 0);
					CreatFlow();
				}
			}
			else if (((TabControl)myTabControl1).SelectedTab.Tag.ToString() == "项目设置")
			{
				if (DsProject == null)
				{
					base.OpenWaitBar("加载中...", 0);
					CreatProject();
				}
			}
			else if (((TabControl)myTabControl1).SelectedTab.Tag.ToString() == "客户设置")
			{
				// CustSet has its own guard against loading twice.
				CustSet();
			}
			else if (((TabControl)myTabControl1).SelectedTab.Tag.ToString() == "权限设置")
			{
				if (base.AppDataSet == null)
				{
					base.OpenWaitBar("加载中...", 0);
					// The permissions tab loads by calling myLabel1's click handler with null
					// arguments.
					myLabel1_Click(null, null);
				}
			}
			else if (((TabControl)myTabControl1).SelectedTab.Tag.ToString() == "基本设置")
			{
				// A null Tag marks the startup checkbox as not yet synced. Checked is set before
				// the handler is attached, so this initial sync never writes to the registry.
				if (myCheckBox1.Tag == null)
				{
					RegistryKey registryKey = Registry.LocalMachine;
					RegistryKey registryKey2 = registryKey.CreateSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run");
					string executablePath = Application.ExecutablePath;
					// The value name is the executable's file name. For example, "C:\App\Note.exe"
					// gives "Note.exe", and any value stored under that name is deleted; passing
					// false means no error if it is missing.
					string name = executablePath.Substring(executablePath.LastIndexOf("\\") + 1);
					registryKey2.DeleteValue(name, false);
					// Without the extension the name becomes "Note", which is the name actually
					// checked and written.
					name = name.Substring(0, name.LastIndexOf('.'));
					if (registryKey2.GetValue(name) != null)
					{
						((CheckBox)myCheckBox1).Checked = true;
					}
					else
					{
						((CheckBox)myCheckBox1).Checked = false;
					}
					myCheckBox1.Tag = "1";
					((CheckBox)myCheckBox1).CheckedChanged += new EventHandler(myCheckBox1_CheckedChanged);
				}
			}
			else if (((TabControl)myTabControl1).SelectedTab.Tag.ToString() == "标签设置")
			{
				if (DsLabel == null)
				{
					base.OpenWaitBar("加载中...", 0);
					myLabel9_Click(null, null);
				}
			}
			else if (((TabControl)myTabControl1).SelectedTab.Tag.ToString() == "WEB应用")
			{
				if (dsWeb == null)
				{
					// The web tab loads without a wait bar.
					CreatWeb();
				}
			}
			else if (((TabControl)myTabControl1).SelectedTab.Tag.ToString() == "生意设置")
			{
				if (DsBusRight == null)
				{
					try
					{
						// Load errors are reported, but execution still falls through to CreatBus.
						DsBusRight = WinSrv.ItemListGet("C1");
					}
					catch (WebException ex)
					{
						base.MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
					}
					catch (Exception ex2)
					{
						base.MessageBoxShow(ex2.GetType().GUID.ToString(), "系统发生了一个异常，请联系云记客服。", ex2);
					}
				}
				// The business page is built only while its host panel is still empty.
				if (myPanel33.Controls.Count == 0)
				{
					CreatBus();
				}
			}
			base.CloseWaitBar();
		}

		/// <summary>
		/// Adds or removes this program's value under the HKLM Run key, using the extension-less
		/// name derived as in the tab handler. Every exception is swallowed, so a failed write
		/// leaves the checkbox changed with no message.
		/// </summary>
		private void myCheckBox1_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				string executablePath = Application.ExecutablePath;
				string text = executablePath.Substring(executablePath.LastIndexOf("\\") + 1);
				text = text.Substring(0, text.LastIndexOf('.'));
				if (!((CheckBox)myCheckBox1).Checked)
				{
					RegistryKey registryKey = Registry.LocalMachine;
					RegistryKey registryKey2 = registryKey.CreateSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run");
					registryKey2.DeleteValue(text, false);
					base.NotifyBoxShow("", "程序设置完成！", MessageBoxIcon.Asterisk, false);
				}
				else
				{
					// If no file exists at the executable path, the method returns without writing
					// or showing a message.
					if (!File.Exists(executablePath))
					{
						return;
					}
					RegistryKey registryKey = Registry.LocalMachine;
					// The key is opened for writing, or created if OpenSubKey returns null. The
					// value stored is the full executable path.
					RegistryKey registryKey2 = registryKey.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
					if (registryKey2 == null)
					{
						registryKey2 = registryKey.CreateSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run");
					}
					registryKey2.SetValue(text, executablePath);
					MessageBox.Show("程序设置完成，重新启动计算机后即可生效！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Loads the customer column configuration once, for the B22 default type. It fills the two
		/// duplicate-rule combo boxes, copies their values into WinSrv, and lets SysField add any
		/// missing data fields. It saves the set and merges it into ItemCache when that added
		/// anything, then reorders two columns and builds the column UI.
		/// </summary>
		private void CustSet()
		{
			if (DsCustCol != null)
			{
				return;
			}
			DsCustCol = WinSrv.ItemDataGet("aop_type1", new object[]
			{
				WinSrv.ItemTypeDefault("B22")
			});
			try
			{
				// If the stored value is not in the list, SelectedValue stays null. That case, and
				// any exception such as a missing row, falls back to index 2.
				myComboBox1.SelectedValue = DsCustCol.Tables["aop_type1"].Rows[0]["type1_dup"].ToString();
				if (myComboBox1.SelectedValue == null)
				{
					myComboBox1.SelectedIndex = 2;
				}
			}
			catch
			{
				myComboBox1.SelectedIndex = 2;
			}
			myComboBox2.SelectedValue = DsCustCol.Tables["aop_type1"].Rows[0]["type1_dupman"].ToString();
			WinSrv.CustNameType = myComboBox1.SelectedValue.ToString();
			WinSrv.ManNameType = myComboBox2.SelectedValue.ToString();
			SysField sysField = new SysField(DsCustCol.Tables["aop_typecol"], WinSrv.SessionOrg, WinSrv.ItemTypeDefault("B22"));
			sysField.AddDataField();
			if (DsCustCol.HasChanges())
			{
				// The typecol_no renumbering below happens after this save. It changes only the
				// in-memory table and leaves those rows modified.
				WinSrv.ItemDataSet("", DsCustCol, new object[0]);
				// With preserveChanges false, incoming values overwrite the cached ones, and
				// columns the cache lacks are ignored. AcceptChanges then clears pending state
				// across the whole cache.
				WinSrv.ItemCache.Merge(DsCustCol.Tables["aop_typecol"], false, MissingSchemaAction.Ignore);
				WinSrv.ItemCache.AcceptChanges();
			}
			int num = DsCustCol.Tables["aop_typecol"].Rows.Count - 1;
			for (int i = 0; i <= num; i++)
			{
				// Address and body columns numbered under 100 are moved to 1100 and 1200, which
				// places them after normal columns. For example, item_addr numbered 5 ends up
				// after a column numbered 300. Convert.ToInt16 throws for numbers outside the
				// short range.
				if (Convert.ToInt16(DsCustCol.Tables["aop_typecol"].Rows[i]["typecol_no"].ToString()) < 100)
				{
					if (DsCustCol.Tables["aop_typecol"].Rows[i]["typecol_column"].ToString() == "item_addr")
					{
						DsCustCol.Tables["aop_typecol"].Rows[i]["typecol_no"] = 1100;
					}
					else if (DsCustCol.Tables["aop_typecol"].Rows[i]["typecol_column"].ToString() == "item_body")
					{
						DsCustCol.Tables["aop_typecol"].Rows[i]["typecol_no"] = 1200;
					}
				}
			}
			DisPlayCol(DsCustCol);
			ShowCol();
		}

		/// <summary>
		/// Turns the column rows into MyBox controls. Rows with status '2' and six fixed columns
		/// are skipped. The rows are sorted descending and walked from the end, so the boxes are
		/// created in ascending typecol_no order.
		/// </summary>
		private void DisPlayCol(DataSet dsCol)
		{
			DataRow[] array = dsCol.Tables["aop_typecol"].Select("typecol_sta<>'2' and typecol_column not in('item_name','item_own','item_firstdate','item_lastdate','item_warndate','item_businesscount')", "typecol_no desc");
			if (array.Length > 0)
			{
				// Organisation type "1" may show only 6 system columns; other types effectively
				// have no limit.
				int sysLimit = (WinSrv.SessionOrgType == "1") ? 6 : 10000;
				int sysShown = 0;
				for (int i = array.Length - 1; i >= 0; i += -1)
				{
					DataRow dataRow = array[i];
					dataRow["typecol_type"].ToString();
					string dbtype = dataRow["typecol_dbtype"].ToString();
					dataRow["typecol_name"].ToString();
					string column = dataRow["typecol_column"].ToString();
					dataRow["typecol_default"].ToString();
					string sys = dataRow["typecol_sys"].ToString();
					dataRow["typecol_format"].ToString();
					string boxType = dataRow["typecol_box"].ToString();
					dataRow["typecol_list"].ToString();
					MyBox myBox = new MyBox();
					myBox.AppShareForm = this;
					myBox.Row = array[i];
					myBox.Width = myPanel48.Width - 2;
					myBox.Left = 1;
					// Any column whose name contains "date" is treated as box type "4", whatever
					// its dbtype.
					if (dbtype == "4" || column.Contains("date"))
					{
						myBox.BoxType = "4";
					}
					else if (dbtype == "5")
					{
						myBox.BoxType = dbtype;
					}
					else if (dbtype == "6")
					{
						myBox.BoxType = dbtype;
					}
					else
					{
						myBox.BoxType = boxType;
					}
					// Columns with sys "2" are always shown. Others are shown while ColSta is "1"
					// and the limit is not reached, but only sys "1" columns count toward the
					// limit. For example, with a limit of 6 and seven shown sys "1" columns, the
					// seventh becomes a StopCard.
					if (sys == "2" || (sysShown < sysLimit && myBox.ColSta == "1"))
					{
						ColList.Add(myBox);
						myPanel48.Controls.Add(myBox);
						if (sys == "1")
						{
							sysShown++;
						}
					}
					else
					{
						// A hidden column becomes a StopCard docked in myPanel58, which keeps its
						// MyBox in BthBox.
						StopCard stopCard = new StopCard();
						stopCard.AppShareForm = this;
						stopCard.BthBox = myBox;
						stopCard.Dock = DockStyle.Top;
						myPanel58.Controls.Add(stopCard);
					}
				}
			}
			ResortCol();
		}

		/// <summary>
		/// Stacks the boxes in ColList order from the top. A box whose ColSta is not "1" keeps its
		/// old Top and takes no space; for example, heights 30 and 40 give tops 0 and 30.
		/// </summary>
		private void ResortCol()
		{
			int num = 0;
			foreach (MyBox value in ColList)
			{
				if (value.ColSta == "1")
				{
					value.Top = num;
					num += value.Height;
				}
			}
		}

		/// <summary>
		/// Recursively attaches to parentNode every row of DsLabel's first table whose
		/// typetag_parent equals the node's Name, ordered by typetag_no. Each new node's own
		/// children are built before it is added, and the same parentNode is returned.
		/// </summary>
		private TreeNode RefreshItem(TreeNode parentNode)
		{
			DataRow[] array = DsLabel.Tables[0].Select("typetag_parent = '" + parentNode.Name + "'", "typetag_no");
			DataRow[] array2 = array;
			for (int i = 0; i < array2.Length; i++)
			{
				DataRow dataRow = array2[i];
				TreeNode treeNode = new TreeNode();
				treeNode.Name = dataRow["typetag_id"].ToString();
				treeNode.Text = dataRow["typetag_name"].ToString();
				// The node keeps the label's path in Tag and its id in Name. Name is the key used
				// to find its children.
				treeNode.Tag = dataRow["typetag_path"].ToString();
				string imageKey = ResSrv.GetImageKey(this.strTagType);
				treeNode.ImageKey = imageKey;
				treeNode.SelectedImageKey = imageKey;
				// This check skips the recursive call for leaf nodes.
				if (DsLabel.Tables[0].Select("typetag_parent = '" + treeNode.Name + "'").Length > 0)
				{
					RefreshItem(treeNode);
				}
				parentNode.Nodes.Add(treeNode);
			}
			return parentNode;
		}

		/// <summary>
		/// Rebinds the permission tree to the first table of the given set. Roots are the rows with
		/// an empty item_parent.
		/// </summary>
		private void RefreshRight(DataSet dataSet)
		{
			mytreeNote.Nodes.Clear();
			mytreeNote.BindSource = dataSet.Tables[0];
			mytreeNote.BindParent = "item_parent";
			mytreeNote.BindChild = "item_id";
			mytreeNote.BindText = "item_name";
			mytreeNote.BindType = "type1_type";
			mytreeNote.BindSort = "item_no,item_name";
			mytreeNote.addMyTreeNode("item_parent=''");
			mytreeNote.ExpandAll();
			if (mytreeNote.Nodes.Count > 0)
			{
				// Selecting the first node raises AfterSelect, which loads that node's permissions
				// through getUserPower.
				mytreeNote.SelectedNode = mytreeNote.Nodes[0];
			}
		}

		/// <summary>
		/// Customer permissions set _type to "B21", load the B2 list once into DsCustRight, and
		/// show it. The flow and project handlers below follow the same pattern with B5 and B6.
		/// </summary>
		private void myLabel4_Click(object sender, EventArgs e)
		{
			try
			{
				Select(button2);
				_type = "B21";
				if (DsCustRight == null)
				{
					DsCustRight = WinSrv.ItemListGet("B2");
				}
				RefreshRight(DsCustRight);
			}
			catch (WebException ex)
			{
				base.MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
			}
			catch (Exception ex2)
			{
				base.MessageBoxShow(ex2.GetType().GUID.ToString(), "系统发生了一个异常，请联系云记客服。", ex2);
			}
		}

		private void mytreeNote_AfterSelect(object sender, TreeViewEventArgs e)
		{
			getUserPower((MyTreeNode)e.Node);
		}

		/// <summary>
		/// To-do permissions show a single root node built from the cached aop_type1 row with type
		/// B12 and default 4. If there is no such row, array[0] throws and the generic handler
		/// reports it.
		/// </summary>
		private void myLabel14_Click(object sender, EventArgs e)
		{
			try
			{
				Select(button3);
				_type = "B11";
				if (DsNoteRight == null)
				{
					DsNoteRight = WinSrv.ItemListGet("B1");
				}
				DataRow[] array = WinSrv.ItemCache.Tables["aop_type1"].Select("type1_type ='B12' AND type1_default ='4'");
				MyTreeNode myTreeNode = new MyTreeNode();
				((TreeNode)myTreeNode).Tag = array[0]["type1_dir"].ToString();
				((TreeNode)myTreeNode).Text = "全部待办";
				mytreeNote.Nodes.Clear();
				mytreeNote.Nodes.Add(myTreeNode);
				mytreeNote.ExpandAll();
				if (mytreeNote.Nodes.Count > 0)
				{
					mytreeNote.SelectedNode = mytreeNote.Nodes[0];
				}
			}
			catch (WebException ex)
			{
				base.MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
			}
			catch (Exception ex2)
			{
				base.MessageBoxShow(ex2.GetType().GUID.ToString(), "系统发生了一个异常，请联系云记客服。", ex2);
			}
		}

		private void myLabel13_Click(object sender, EventArgs e)
		{
			try
			{
				Select(button4);
				_type = "B51";
				if (DsFlowRight == null)
				{
					DsFlowRight = WinSrv.ItemListGet("B5");
				}
				RefreshRight(DsFlowRight);
			}
			catch (WebException ex)
			{
				base.MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
			}
			catch (Exception ex2)
			{
				base.MessageBoxShow(ex2.GetType().GUID.ToString(), "系统发生了一个异常，请联系云记客服。", ex2);
			}
		}

		private void myLabel15_Click(object sender, EventArgs e)
		{
			try
			{
				Select(button5);
				_type = "B61";
				if (DsProjectRight == null)
				{
					DsProjectRight = WinSrv.ItemListGet("B6");
				}
				RefreshRight(DsProjectRight);
			}
			catch (WebException ex)
			{
				base.MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
			}
			catch (Exception ex2)
			{
				base.MessageBoxShow(ex2.GetType().GUID.ToString(), "系统发生了一个异常，请联系云记客服。", ex2);
			}
		}

		private void myPictureBox2_Click(object sender, EventArgs e)
		{
			// Access checks use the node's NodeID even when it is null.
			string nodeID = ((MyTreeNode)mytreeNote.SelectedNode).NodeID;
			// Non-admins in an organisation not of type "5" get the member form. A new form is
			// created only when none exists or the existing one is hidden. Non-admins in type "5"
			// only see a notice, and admins of either type reach the picker.
			if (WinSrv.SessionOrgType != "5" && !WinSrv.IsAdminAuthority(nodeID))
			{
				if (frm == null || !((Form)frm).Visible)
				{
					frm = new MemberFrm();
					((Form)frm).Show(this);
				}
				return;
			}
			if (WinSrv.SessionOrgType == "5" && !WinSrv.IsAdminAuthority(nodeID))
			{
				base.NotifyBoxShow("", "需要超级管理员授权“管理”权限才能设置权限。", false);
				return;
			}
			using (FormListGod formListGod = new FormListGod(true))
			{
				if (formListGod.ShowDialog() == DialogResult.OK)
				{
					List<HashItem> list = formListGod.Message as List<HashItem>;
					if (list == null)
					{
						return;
					}
					string text = "";
					string text2 = ((MyTreeNode)mytreeNote.SelectedNode).NodeID;
					if (text2 == null)
					{
						text2 = mytreeNote.SelectedNode.Tag.ToString();
					}
					foreach (HashItem hashItem in list)
					{
						text = hashItem.Value;
						// A row is added only if no row already has this item and owner pair, so
						// owners picked again are skipped.
						if (base.AppDataSet.Tables["aop_itemown"].Select(string.Concat(new string[]
						{
							"itemown_item = '",
							text2,
							"' AND itemown_own = '",
							text,
							"'"
						})).Length == 0)
						{
							// Values are positional in the table's column order: organisation,
							// item id, owner id, ten char flags, and the picked display text last.
							base.AppDataSet.Tables["aop_itemown"].Rows.Add(new object[]
							{
								WinSrv.SessionOrg,
								text2,
								text,
								'2',
								'1',
								'0',
								'0',
								'0',
								'0',
								'0',
								'0',
								hashItem.Text
							});
						}
					}
					myLabel3.Visible = false;
				}
			}
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			try
			{
				// Whatever happens, the finally block restores the cursor. On failure, pending
				// ItemCache changes are rejected and the exception text is shown.
				Cursor = Cursors.WaitCursor;
				UpdateDs();
				base.MessageBoxShow("权限保存成功，需重新登录生效！");
			}
			catch (Exception ex)
			{
				WinSrv.ItemCache.RejectChanges();
				base.MessageBoxShow(ex.Message, ex.ToString(), false);
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		private void dgvItem_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
		}

		/// <summary>
		/// Opens the rights list dialog modally for the selected node, using its NodeID, or its Tag
		/// when NodeID is null, together with the node text.
		/// </summary>
		private void myLabel2_Click(object sender, EventArgs e)
		{
			string text = "";
			if (((MyTreeNode)mytreeNote.SelectedNode).NodeID == null)
			{
				text = mytreeNote.SelectedNode.Tag.ToString();
			}
			else
			{
				text = ((MyTreeNode)mytreeNote.SelectedNode).NodeID;
			}
			FormListRight formListRight = new FormListRight(text, mytreeNote.SelectedNode.Text);
			formListRight.ShowDialog();
		}

		private void myLabel18_Click(object sender, EventArgs e)
		{
			// Label editing is switched on before BeginEdit, because a TreeView ignores BeginEdit
			// while LabelEdit is false.
			trwNote.LabelEdit = true;
			trwNote.SelectedNode.BeginEdit();
		}

		/// <summary>
		/// Resets all nine menu entries. Each panel gets a light grey fill and no border, each
		/// label turns black, and each icon goes back to its "01" image. Each label's Tag is
		/// relinked to the icon panel that myLabel5_Click changes.
		/// </summary>
		private void ClearSta()
		{
			myPanel30.BackColor = (myPanel11.BackColor = (myPanel14.BackColor = (myPanel16.BackColor = (myPanel18.BackColor = (myPanel20.BackColor = (myPanel24.BackColor = (myPanel26.BackColor = (myPanel28.BackColor = Color.FromArgb(250, 250, 250)))))))));
			myPanel30.BorderColor = (myPanel11.BorderColor = (myPanel14.BorderColor = (myPanel16.BorderColor = (myPanel18.BorderColor = (myPanel20.BorderColor = (myPanel24.BorderColor = (myPanel26.BorderColor = (myPanel28.BorderColor = Color.Transparent))))))));
			myLabel1.ForeColor = (myLabel18.ForeColor = (myLabel5.ForeColor = (myLabel6.ForeColor = (myLabel7.ForeColor = (myLabel8.ForeColor = (myLabel10.ForeColor = (myLabel11.ForeColor = (myLabel12.ForeColor = Color.Black))))))));
			myPanel15.BackgroundImage = Resources.st01;
			myPanel17.BackgroundImage = Resources.lc01;
			myPanel19.BackgroundImage = Resources.nt01;
			myPanel21.BackgroundImage = Resources.ct01;
			myPanel25.BackgroundImage = Resources.fl01;
			myPanel27.BackgroundImage = Resources.pj01;
			myPanel29.BackgroundImage = Resources.lb01;
			myPanel12.BackgroundImage = Resources.wb01;
			myPanel31.BackgroundImage = Resources.bus01;
			myLabel5.Tag = myPanel15;
			myLabel6.Tag = myPanel17;
			myLabel7.Tag = myPanel19;
			myLabel8.Tag = myPanel21;
			myLabel10.Tag = myPanel25;
			myLabel11.Tag = myPanel27;
			myLabel12.Tag = myPanel29;
			myLabel18.Tag = myPanel12;
			myLabel1.Tag = myPanel31;
		}

		/// <summary>
		/// Clicking an icon panel passes its label as the sender, so the highlight lands on the
		/// label's parent panel.
		/// </summary>
		private void myPanel15_Click(object sender, EventArgs e)
		{
			myLabel5_Click(myLabel5, null);
		}

		private void myPanel17_Click(object sender, EventArgs e)
		{
			myLabel5_Click(myLabel6, null);
		}

		private void myPanel19_Click(object sender, EventArgs e)
		{
			myLabel5_Click(myLabel7, null);
		}

		private void myPanel21_Click(object sender, EventArgs e)
		{
			myLabel5_Click(myLabel8, null);
		}

		private void myPanel25_Click(object sender, EventArgs e)
		{
			myLabel5_Click(myLabel10, null);
		}

		private void myPanel27_Click(object sender, EventArgs e)
		{
			myLabel5_Click(myLabel11, null);
		}

		private void myPanel29_Click(object sender, EventArgs e)
		{
			myLabel5_Click(myLabel12, null);
		}

		private void TsmRun_Click(object sender, EventArgs e)
		{
		}

		private void myLinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
		}

		/// <summary>
		/// Returns true when any label row has exactly this name. A null name is treated as empty,
		/// and quotes are doubled for the filter: "Bob's" becomes typetag_name ='Bob''s'.
		/// </summary>
		public bool IsRepeat(string NodeName)
		{
			bool result = false;
			DataRow[] array = DsLabel.Tables["aop_typetag"].Select(" typetag_name ='" + (NodeName ?? "").Replace("'", "''") + "' ");
			if (array.Length > 0)
			{
				result = true;
			}
			return result;
		}
	}
}
