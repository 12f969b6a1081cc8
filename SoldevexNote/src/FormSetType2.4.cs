/*
 * Edits an ordered list of step cards and a sales-plan grid. CreatBus reads the step rows into
 * DsBusRight, adds a BusCard to myPanel33 for each non-root row, and loads the matching detail
 * rows into dsBus, so it must run before any card callback or save. Cards call back through
 * AppCallForm, which keeps BusList, SelectIndex, the panel and both datasets in step, and
 * button23_Click renumbers and saves the steps. The grid handlers add, replace or delete dtBus
 * rows and save them to dsBusRcd before the year dropdown opens.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Win;

namespace Soldevex.Note
{
	public partial class FormSetType2 : MyForm
	{
		/// <summary>
		/// Each callMethod value runs its own block, and callState is the card that raised the
		/// call; UpStep and DownStep call back in with "Select" to highlight the moved card.
		/// </summary>
		public override void AppCallForm(string callMethod, object callState)
		{
			if (callMethod == "AddStep")
			{
				// The root step is the row whose item_parent is empty; indexing [0] throws if no
				// such row exists.
				DataRow dataRow = this.DsBusRight.Tables[0].Select("item_parent =''")[0];
				BusCard busCard = callState as BusCard;
				int num = this.BusList.IndexOf(busCard);
				DataRow dataRow2 = this.DsBusRight.Tables[0].NewRow();
				DataRow dataRow3 = this.dsBus.Tables[0].NewRow();
				// The same new id goes into both rows, so later lookups by item_id in dsBus find
				// the detail row for this card.
				string newGuid = WinSrv.NewGuid;
				dataRow3["item_org"] = WinSrv.SessionOrg;
				dataRow2["item_id"] = dataRow3["item_id"] = newGuid;
				dataRow2["item_type"] = dataRow3["item_type"] = WinSrv.ItemTypeDefault("C11");
				int i;
				// Finds the first free numbered name: if names with suffix 0 and 1 already exist,
				// the loop ends with i = 2.
				for (i = 0; this.DsBusRight.Tables[0].Select("item_name='流程" + i + "'").Length > 0; i++)
				{
				}
				dataRow2["item_name"] = dataRow3["item_name"] = "流程" + i;
				dataRow2["item_parent"] = dataRow3["item_parent"] = dataRow["item_id"].ToString();
				dataRow3["item_root"] = "";
				dataRow3["item_sta"] = "1";
				dataRow3["item_del"] = "0";
				dataRow3["item_warn"] = "0";
				// BusNo is raised by 10 once the rows are added, so the next new step gets a
				// higher item_no.
				dataRow2["item_no"] = dataRow3["item_no"] = this.BusNo;
				dataRow3["item_rule"] = "0";
				dataRow3["item_span"] = 15;
				dataRow3["item_to"] = "";
				dataRow3["item_sys"] = "0";
				dataRow3["item_see"] = "1";
				dataRow3["item_own"] = WinSrv.SessionOrg;
				dataRow3["item_firstuser"] = WinSrv.SessionUserName;
				dataRow3["item_firstdate"] = System.DateTime.Now;
				dataRow3["item_lastuser"] = WinSrv.SessionUserName;
				dataRow3["item_lastdate"] = System.DateTime.Now;
				dataRow3["type1_type"] = "C11";
				dataRow3["type1_name"] = dataRow["item_id"].ToString();
				// The path extends the root's path with the new id, for example rootpath.newid.
				dataRow2["item_path"] = dataRow3["item_path"] = dataRow["item_path"].ToString() + "." + newGuid;
				this.DsBusRight.Tables[0].Rows.Add(dataRow2);
				this.dsBus.Tables[0].Rows.Add(dataRow3);
				this.BusNo += 10;
				BusCard busCard2 = new BusCard();
				busCard2.AppShareForm = this;
				busCard2.Row = dataRow2;
				// The new card goes right after the clicked one; if the clicked card is not in
				// BusList, IndexOf gives -1 and the new card goes first.
				this.BusList.Insert(num + 1, busCard2);
				busCard2.Width = this.myPanel33.Width - 2;
				this.myPanel33.Controls.Add(busCard2);
				// Card positions are absolute, so every insert, delete or move must relayout
				// through Resort.
				this.Resort();
				busCard2.GetFocus();
			}
			if (callMethod == "DelStep")
			{
				BusCard busCard3 = callState as BusCard;
				int num5 = this.BusList.IndexOf(busCard3);
				this.BusList.Remove(busCard3);
				// Keeps SelectIndex pointing at the same card: deleting the selected card clears
				// it, and deleting an earlier card shifts it down, e.g. from 3 to 2 after removing
				// index 1.
				if (num5 >= 0 && num5 == this.SelectIndex)
				{
					this.SelectIndex = -1;
				}
				else if (num5 >= 0 && num5 < this.SelectIndex)
				{
					this.SelectIndex--;
				}
				this.myPanel33.Controls.Remove(busCard3);
				this.Resort();
				DataRow dataRow4 = this.dsBus.Tables[0].Select("item_id='" + busCard3.Row["item_id"].ToString() + "'")[0];
				// DataRow.Delete marks a loaded row for deletion on save, and removes a row that
				// was only added since the last AcceptChanges.
				dataRow4.Delete();
				busCard3.Row.Delete();
			}
			if (callMethod == "UpStep")
			{
				BusCard busCard4 = callState as BusCard;
				int num2 = this.BusList.IndexOf(busCard4);
				// The first card cannot move up.
				if (num2 == 0)
				{
					return;
				}
				this.BusList.Remove(busCard4);
				this.BusList.Insert(num2 - 1, busCard4);
				this.Resort();
				this.AppCallForm("Select", this.BusList[num2 - 1]);
			}
			if (callMethod == "DownStep")
			{
				BusCard busCard5 = callState as BusCard;
				int num3 = this.BusList.IndexOf(busCard5);
				// A card moves down only when a next card exists and is editable, so editable
				// steps never pass a locked system step.
				if (num3 + 1 < this.BusList.Count && this.BusList[num3 + 1].CanEdit)
				{
					this.BusList.Remove(busCard5);
					this.BusList.Insert(num3 + 1, busCard5);
					this.Resort();
					this.AppCallForm("Select", this.BusList[num3 + 1]);
				}
			}
			if (callMethod == "ChangeValue")
			{
				BusCard busCard6 = callState as BusCard;
				DataRow dataRow5 = this.dsBus.Tables[0].Select("item_id='" + busCard6.Row["item_id"].ToString() + "'")[0];
				// The card edits its DsBusRight row, so the new name is copied into the dsBus
				// detail row, which is the one that gets saved.
				dataRow5["item_name"] = busCard6.Row["item_name"].ToString();
			}
			if (callMethod == "Select")
			{
				BusCard busCard7 = callState as BusCard;
				int num4 = this.BusList.IndexOf(busCard7);
				// Selecting the already selected card does nothing; when SelectIndex is -1 there
				// is no previous card to clear.
				if (num4 == this.SelectIndex)
				{
					return;
				}
				if (this.SelectIndex >= 0)
				{
					this.BusList[this.SelectIndex].Selected = false;
				}
				busCard7.Selected = true;
				this.SelectIndex = num4;
			}
		}
		/// <summary>
		/// Each non-root row becomes a card, and its id is added to a comma-separated list such as
		/// "a,b,c" that is passed to the detail query. Rows with item_sys "1" are locked and push
		/// BusNo past their item_no, so item_no 40 gives BusNo 50. Editable rows keep their row
		/// index in inDex.
		/// </summary>
		public void CreatBus()
		{
			string text = "";
			if (this.DsBusRight == null)
			{
				this.DsBusRight = WinSrv.ItemListGet("C1");
			}
			for (int i = 0; i < this.DsBusRight.Tables[0].Rows.Count; i++)
			{
				if (this.DsBusRight.Tables[0].Rows[i]["item_parent"].ToString() != "")
				{
					text = text + ((text == "") ? "" : ",") + this.DsBusRight.Tables[0].Rows[i]["item_id"].ToString();
					BusCard busCard = new BusCard();
					busCard.AppShareForm = this;
					busCard.Row = this.DsBusRight.Tables[0].Rows[i];
					if (this.DsBusRight.Tables[0].Rows[i]["item_sys"].ToString() == "1")
					{
						busCard.CanEdit = false;
						if (this.BusNo <= System.Convert.ToInt16(this.DsBusRight.Tables[0].Rows[i]["item_no"].ToString()))
						{
							this.BusNo = System.Convert.ToInt16(this.DsBusRight.Tables[0].Rows[i]["item_no"].ToString()) + 10;
						}
					}
					else
					{
						busCard.inDex = i;
					}
					this.BusList.Add(busCard);
					busCard.Width = this.myPanel33.Width - 2;
					this.myPanel33.Controls.Add(busCard);
				}
			}
			// Marks the loaded rows as unchanged, so only later edits count as changes.
			this.DsBusRight.AcceptChanges();
			this.dsBus = WinSrv.ItemDataGet("aop_itemB11", new object[]
			{
				text
			});
			this.Resort();
		}
		private void Resort()
		{
			for (int i = 0; i < this.BusList.Count; i++)
			{
				// Cards sit 32 pixels apart starting at y = 1, so index 2 goes to y = 65.
				this.BusList[i].Location = new Point(1, i * 32 + 1);
			}
		}
		private void cmsNote_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			// The menu item's Tag holds the id that is compared with the strName cells to find
			// duplicates.
			string text = e.ClickedItem.Tag.ToString();
			if (this.IsAdd)
			{
				// In add mode any matching row blocks the choice. In edit mode the selected row is
				// skipped, so choosing its current value again is allowed.
				for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
				{
					if (this.dataGridView1.Rows[i].Cells["strName"].Value.ToString() == text)
					{
						base.MessageBoxShow(e.ClickedItem.Text + this.comboBox1.Text + "年" + this.comboBox2.Text + "已存在！");
						return;
					}
				}
				DataRow dataRow = this.dtBus.NewRow();
				dataRow["salesplan_itemid"] = e.ClickedItem.Tag.ToString();
				dataRow["salesplan_id"] = WinSrv.NewGuid;
				dataRow["salesplan_year"] = this.comboBox1.Text;
				// The sale type is stored one higher than the dropdown index, so index 0 is saved
				// as 1.
				dataRow["salesplan_saletype"] = this.comboBox2.SelectedIndex + 1;
				dataRow["salesplan_org"] = WinSrv.SessionOrg;
				this.dtBus.Rows.Add(dataRow);
			}
			else
			{
				for (int j = 0; j < this.dataGridView1.Rows.Count; j++)
				{
					if (j != this.dataGridView1.SelectedCells[0].RowIndex && this.dataGridView1.Rows[j].Cells["strName"].Value.ToString() == text)
					{
						base.MessageBoxShow(e.ClickedItem.Text + this.comboBox1.Text + "年" + this.comboBox2.Text + "已存在！");
						return;
					}
				}
				this.dataGridView1.SelectedCells[0].Value = e.ClickedItem.Tag.ToString();
			}
			this.cmsNote.Close();
		}
		private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (this.dataGridView1.Columns[e.ColumnIndex].Name == "strName" && e.RowIndex >= 0)
			{
				// Clicking a strName data cell turns off add mode, so the next menu choice
				// replaces that cell instead of adding a row.
				this.IsAdd = false;
				FormBranch formBranch = new FormBranch();
				formBranch.Submited += new System.EventHandler(this.fbc_Submited);
				formBranch.Show(this);
			}
		}
		private void myButton2_Click(object sender, System.EventArgs e)
		{
			if (base.NotifyBoxShow("", "确定删除勾选的" + this.comboBox2.Text + "？", true) == DialogResult.OK)
			{
				// Rows are removed from the end backwards so each removal leaves the indexes still
				// to visit unchanged.
				for (int i = this.dataGridView1.Rows.Count - 1; i >= 0; i--)
				{
					if (this.dataGridView1.Rows[i].Cells["strUType"].Value != null && this.dataGridView1.Rows[i].Cells["strUType"].Value.ToString() == "1")
					{
						this.dataGridView1.Rows.Remove(this.dataGridView1.Rows[i]);
					}
				}
			}
		}
		private void dataGridView1_CurrentCellDirtyStateChanged(object sender, System.EventArgs e)
		{
			DataGridView dataGridView = sender as DataGridView;
			if (dataGridView != null)
			{
				// Commits a checkbox edit at once, so the Value read below already shows the new
				// state; the delete button is enabled while any row is checked.
				dataGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
			}
			bool enabled = false;
			for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
			{
				if (this.dataGridView1.Rows[i].Cells["strUType"].Value != null && this.dataGridView1.Rows[i].Cells["strUType"].Value.ToString() == "1")
				{
					enabled = true;
					break;
				}
			}
			this.myButton2.Enabled = enabled;
		}
		private void comboBox1_DropDown(object sender, System.EventArgs e)
		{
			try
			{
				// Before the year list opens, pending dtBus changes are saved only if the user
				// confirms; AcceptChanges then clears them so the prompt does not repeat, and any
				// error is shown as a message.
				if (this.dtBus.GetChanges() != null && base.NotifyBoxShow("", "是否保存更改？", true) == DialogResult.OK)
				{
					this.dsBusRcd.Tables[0].Merge(this.dtBus, false, MissingSchemaAction.Ignore);
					WinSrv.ItemDataSet("sales_plan", this.dsBusRcd, false, new object[0]);
					this.dtBus.AcceptChanges();
					base.MessageBoxShow("保存成功！");
				}
			}
			catch (System.Exception ex)
			{
				base.MessageBoxShow(ex.Message);
			}
		}
		private void button23_Click(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			for (int i = 0; i < this.BusList.Count; i++)
			{
				if (this.BusList[i].CanEdit)
				{
					DataRow dataRow = this.dsBus.Tables[0].Select("item_id='" + this.BusList[i].Row["item_id"].ToString() + "'")[0];
					// Editable cards are numbered 10, 20, 30 by their on-screen position, so the
					// third card gets 30; locked cards keep their item_no.
					dataRow["item_no"] = (i + 1) * 10;
				}
			}
			WinSrv.ItemDataSet("B11", this.dsBus, false, new object[0]);
			this.DsBusRight.AcceptChanges();
			// After saving, the accepted step rows are merged into the shared item cache.
			WinSrv.ItemCache.Merge(this.DsBusRight.Tables["aop_item"], false, MissingSchemaAction.Ignore);
			WinSrv.ItemCache.AcceptChanges();
			this.Cursor = Cursors.Default;
			base.MessageBoxShow("保存成功！");
		}
		private void FormSetType2_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Raises the submitted notification when the form closes, so the form that opened it
			// can react.
			base.OnSubmited();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
