/*
 * Handles events for a settings form that edits custom field definitions held in the "aop_typecol"
 * table of DsCustCol, arranges the header labels of the field grid, switches tag and notice trees,
 * and saves sales-plan edits. Selecting a field box calls ShowBox, which loads that row into the
 * editor controls while their change handlers are detached. Edits flow back to the selected box
 * (SelectCtrl) through SetBox and SaveBox, and comboBox3 claims a free storage column name for the
 * chosen data type. Header labels live in ListClm, and ResortClm lays them out in list order.
 * btnSure_Click writes widths, positions and order back into the rows and sends DsCustCol to the
 * server through WinSrv.ItemDataSet.
 */
using System;
using System.Windows.Forms;
using Soldevex.Win;
using System.Net;
using System.Data;
using System.Drawing;

namespace Soldevex.Note
{
    public partial class FormSet : MyForm
    {
        /// <summary>
        /// Commits each cell edit as soon as the cell becomes dirty, then enables myButton2 only
        /// while at least one row has its strUType cell checked.
        /// </summary>
        private void dataGridView1_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            if (dgv != null)
            {
                // Committing here makes a check-box click show up in the cell's Value right away.
                // Without it, the scan below would read the value from before the click until the
                // cell lost focus.
                dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }

            bool blnSales = false;
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                // The first checked row is enough, so the scan stops there.
                if (dataGridView1.Rows[i].Cells["strUType"].Value != null && dataGridView1.Rows[i].Cells["strUType"].Value.ToString() == "1"
                    || Equals(dataGridView1.Rows[i].Cells["strUType"].Value, true)) // Mono's check cell stores True, .NET's TrueValue "1"
                {
                    blnSales = true;
                    break;
                }
            }
            // With no rows, or no checked row, the flag stays false and the button is disabled.
            myButton2.Enabled = blnSales;
        }

        /// <summary>
        /// For columns at index 4 and above, a value that fails to parse shows the cell's value
        /// with a quantity-error message. Cancel keeps the user in the cell. Errors in lower
        /// columns get the grid's default handling.
        /// </summary>
        private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if (e.ColumnIndex >= 4)
            {
                MessageBoxShow(dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() + "输入数量错误，请重新输入");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Before the list opens, offers to save pending edits in dtBus. On confirmation it merges
        /// them into the first table of dsBusRcd and sends that set to the server under
        /// "sales_plan". If the user declines, the changes stay pending and the question comes back
        /// on the next drop-down.
        /// </summary>
        private void comboBox1_DropDown(object sender, EventArgs e)
        {
            try
            {
                if (dtBus.GetChanges() != null && NotifyBoxShow("", "是否保存更改？", true) == DialogResult.OK)
                {
                    // With preserveChanges false, dtBus values overwrite matching rows in the
                    // target. MissingSchemaAction.Ignore drops any dtBus column the target table
                    // lacks.
                    dsBusRcd.Tables[0].Merge(dtBus, false, MissingSchemaAction.Ignore);
                    WinSrv.ItemDataSet("sales_plan", dsBusRcd, false);
                    // Accepting only after the server call means a failed call skips this line.
                    // dtBus then keeps its changes, and GetChanges stays non-null for the next
                    // attempt.
                    dtBus.AcceptChanges();
                    MessageBoxShow("保存成功！");
                }
            }
            catch (WebException webex)
            {
                // Network failures get their own message. Every other exception falls through to
                // the general handler below.
                MessageBoxShow(webex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", webex);
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }

        /// <summary>
        /// Same save-before-switch step as comboBox1_DropDown, run when this combo box opens.
        /// </summary>
        private void comboBox2_DropDown(object sender, EventArgs e)
        {
            try
            {
                if (dtBus.GetChanges() != null && NotifyBoxShow("", "是否保存更改？", true) == DialogResult.OK)
                {
                    dsBusRcd.Tables[0].Merge(dtBus, false, MissingSchemaAction.Ignore);
                    WinSrv.ItemDataSet("sales_plan", dsBusRcd, false);
                    dtBus.AcceptChanges();
                    MessageBoxShow("保存成功！");
                }
            }
            catch (WebException webex)
            {
                MessageBoxShow(webex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", webex);
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }

        /// <summary>
        /// Switches the tag tree to tag type "C1". It first settles any unsaved label edits, then
        /// highlights button18 and greys the other three buttons. Finally it rebuilds the tree from
        /// DsBusLabel.
        /// </summary>
        private void button18_Click(object sender, EventArgs e)
        {
            try
            {
                // Label editing is off while the tree is rebuilt and turned back on at the end of
                // the try block. If anything throws before then, it stays off.
                trwNote.LabelEdit = false;
                //如果标签有修改，则提示保存
                if (LabelChg)
                {
                    if (MessageBox.Show("是否保存对标签的修改？", "提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // Runs the label-save link handler directly, with null arguments.
                        myLinkLabel6_LinkClicked(null, null);
                    }
                    else
                    {
                        // Declining throws away the edits in DsLabel and clears DelArry.
                        DsLabel.RejectChanges();
                        DelArry = "";
                    }
                }
                // Gray background with a light border marks the inactive buttons. The orange fill
                // set on button18 below marks the active one.
                button8.ForeColor = Color.Black;
                button8.BackColor = Color.FromArgb(242, 242, 242);
                button8.FlatAppearance.BorderColor = Color.FromArgb(223, 223, 233);

                button9.ForeColor = Color.Black;
                button9.BackColor = Color.FromArgb(242, 242, 242);
                button9.FlatAppearance.BorderColor = Color.FromArgb(223, 223, 233);

                button7.ForeColor = Color.Black;
                button7.BackColor = Color.FromArgb(242, 242, 242);
                button7.FlatAppearance.BorderColor = Color.FromArgb(223, 223, 233);

                button18.ForeColor = Color.White;
                button18.BackColor = Color.FromArgb(255, 157, 69);
                button18.FlatAppearance.BorderColor = Color.FromArgb(255, 157, 69);

                strTagType = "C1";
                // The tag set for "C1" is fetched from the server only on the first click. Later
                // clicks reuse the cached DsBusLabel until something resets it to null.
                if (DsBusLabel == null)
                {
                    DsBusLabel = WinSrv.ItemTagGet(strTagType);
                }
                CreatLabel(DsBusLabel);
                trwNote.LabelEdit = true;
            }
            catch (WebException webex)
            {
                MessageBoxShow(webex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", webex);
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }

        /// <summary>
        /// Shows a tree with a single notice node. It sets _type to "B11" and loads the "B1" list
        /// once into DsNoteRight. It then finds the cached aop_type1 row of type B12 with default 5
        /// and makes that the tree's only node, with its type1_dir as Tag. That node is selected.
        /// </summary>
        private void button19_Click(object sender, EventArgs e)
        {
            try
            {
                Select(button19);
                _type = "B11";
                if (DsNoteRight == null)
                {
                    DsNoteRight = WinSrv.ItemListGet("B1");
                }
                // If no cached row matches, drr[0] throws and the general catch reports it. The
                // tree is cleared only after this lookup, so it is left unchanged in that case.
                DataRow[] drr = WinSrv.ItemCache.Tables["aop_type1"].Select("type1_type ='B12' AND type1_default ='5'");

                MyTreeNode tn = new MyTreeNode();
                tn.Tag = drr[0]["type1_dir"].ToString();
                tn.Text = "公告";
                mytreeNote.Nodes.Clear();
                mytreeNote.Nodes.Add(tn);
                mytreeNote.ExpandAll();
                if (mytreeNote.Nodes.Count > 0)
                {
                    mytreeNote.SelectedNode = mytreeNote.Nodes[0];
                }

            }
            catch (WebException webex)
            {
                MessageBoxShow(webex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", webex);
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }

        /// <summary>
        /// Starts a drag from the field palette. The panel's Tag, "1" to "6", picks the cursor
        /// image and is stored in ColType so the drop target knows which kind of box to create. The
        /// image order is not the tag order: "2" uses type03, "3" uses type05 and "5" uses type02.
        /// Any other tag keeps the blank 147×43 bitmap.
        /// </summary>
        private void myPanel49_MouseDown(object sender, MouseEventArgs e)
        {
            MyPanel mPanel = sender as MyPanel;
            Bitmap bimCur = new Bitmap(147, 43);
            string strType = mPanel.Tag.ToString();

            if (strType == "1")
            {
                bimCur = Properties.Resources.type01;
            }
            else if (strType == "2")
            {
                bimCur = Properties.Resources.type03;
            }
            else if (strType == "3")
            {
                bimCur = Properties.Resources.type05;
            }
            else if (strType == "4")
            {
                bimCur = Properties.Resources.type04;
            }
            else if (strType == "5")
            {
                bimCur = Properties.Resources.type02;
            }
            else if (strType == "6")
            {
                bimCur = Properties.Resources.type06;
            }

            ColType = strType;
            // The form keeps this image cursor until the mouse is released over the panel.
            Cursor = new Cursor(bimCur.GetHicon());
        }

        /// <summary>
        /// Clearing MoveBox and ColType is left to timer1's tick rather than done here. ColType
        /// therefore stays set for anything that runs between the release and that tick.
        /// </summary>
        private void myPanel49_MouseUp(object sender, MouseEventArgs e)
        {
            Cursor = Cursors.Default;
            timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stopping first makes the tick run once per Start, so the reset happens a single time
            // after each release.
            timer1.Stop();
            MoveBox = null;
            ColType = "";
        }

        /// <summary>
        /// Maps the data type chosen for a text box to a storage column name: index 0 is character
        /// or text, 1 is integer and 2 is decimal. Integer and decimal columns come from a pool of
        /// five names each. Text columns come from a pool of eighty. myPanel62 shows only for
        /// decimal.
        /// </summary>
        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            myPanel62.Visible = (comboBox3.SelectedIndex == 2);
            //如果是字符型或者文本型
            if (comboBox3.SelectedIndex == 0)
            {
                // Tag holds the index ShowBox loaded for this box. A Tag of "0" means the box was
                // already a text field, so it goes back to its original column OldCol instead of
                // taking a new slot.
                if (comboBox3.Tag.ToString() == "0")
                {
                    SelectCtrl.Row["typecol_column"] = OldCol;
                }
                else
                {
                    // Takes the first item_char1 to item_char80 name that no row uses. For
                    // example, with item_char1 and item_char2 taken, the box gets item_char3. If
                    // all eighty are used, the column is left unchanged.
                    for (int i = 1; i < 81; i++)
                    {
                        DataRow[] dr = DsCustCol.Tables["aop_typecol"].Select("typecol_column='item_char" + i + "'");
                        if (dr.Length == 0)
                        {
                            SelectCtrl.Row["typecol_column"] = "item_char" + i;
                            int j = 0;
                            if (SelectCtrl.Row["typecol_format"].ToString() != "")
                            {
                                // An empty typecol_format counts as 0. Otherwise the stored number
                                // becomes comboBox4's index.
                                j = Convert.ToInt16(SelectCtrl.Row["typecol_format"].ToString());
                            }
                            comboBox4.SelectedIndex = j;
                            break;
                        }
                    }
                }
            }
            //整数型
            else if (comboBox3.SelectedIndex == 1)
            {
                // A box that already holds an item_int column keeps it, so switching back and
                // forth does not use up slots.
                if (SelectCtrl.Row["typecol_column"].ToString().Contains("item_int") == false)
                {
                    for (int i = 1; i < 6; i++)
                    {
                        // The box's own typecol_id is excluded, so its own row never makes a name
                        // count as taken.
                        DataRow[] dr = DsCustCol.Tables["aop_typecol"].Select("typecol_column='item_int" + i + "' AND typecol_id<>'" + SelectCtrl.Row["typecol_id"].ToString() + "'");
                        if (dr.Length == 0)
                        {
                            SelectCtrl.Row["typecol_column"] = "item_int" + i;
                            break;
                        }
                        // Reached only when item_int5 is also taken, because a free name breaks
                        // out earlier. Resetting to index 0 raises this handler again, which takes
                        // the text branch and reassigns a text column.
                        if (i == 5)
                        {
                            MessageBoxShow("整数类型字段最多不能超过5个！");
                            comboBox3.SelectedIndex = 0;
                            return;
                        }
                    }
                }
            }
            //小数型
            else if (comboBox3.SelectedIndex == 2)
            {
                // The decimal format is loaded into comboBox4 before the column search, so it
                // shows even when the box keeps its existing item_dec column.
                int j = 0;
                if (SelectCtrl.Row["typecol_format"].ToString() != "")
                {
                    j = Convert.ToInt16(SelectCtrl.Row["typecol_format"].ToString());
                }
                comboBox4.SelectedIndex = j;
                if (SelectCtrl.Row["typecol_column"].ToString().Contains("item_dec") == false)
                {
                    for (int i = 1; i < 6; i++)
                    {
                        DataRow[] dr = DsCustCol.Tables["aop_typecol"].Select("typecol_column='item_dec" + i + "'AND typecol_id<>'" + SelectCtrl.Row["typecol_id"].ToString() + "'"); ;
                        if (dr.Length == 0)
                        {
                            SelectCtrl.Row["typecol_column"] = "item_dec" + i;
                            break;
                        }
                        // As for integers, all five item_dec names being taken puts the type back
                        // to text, and this handler runs again for that.
                        if (i == 5)
                        {
                            MessageBoxShow("小数类型字段最多不能超过5个！");
                            comboBox3.SelectedIndex = 0;
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills the property editor from a field box. The four optional sub-panels are hidden
        /// first. A null box or the body field hides the editor, and the address field gets a fixed
        /// read-only name. Every other box gets the sub-panel for its BoxType. Change handlers are
        /// detached around values set here, so loading does not count as an edit.
        /// </summary>
        private void ShowBox(MyBox ByTempBox)
        {
            myPanel59.Visible = false;
            myPanel60.Visible = false;
            myPanel65.Visible = false;
            myPanel87.Visible = false;
            //隐藏
            if (ByTempBox == null || ByTempBox.Row["typecol_column"].ToString() == "item_body")
            {
                myPanel67.Visible = false;
            }
            //客户地址的显示
            else if (ByTempBox.Row["typecol_column"].ToString() == "item_addr")
            {
                myPanel67.Visible = true;
                myTextBox1.ReadOnly = true;
                myTextBox1.Text = "客户地址";
                // Detaching keeps a programmatic Checked change from running
                // myCheckBox2_CheckedChanged, which would add or remove a header label.
                myCheckBox2.CheckedChanged -= new EventHandler(myCheckBox2_CheckedChanged);
                myCheckBox2.Checked = ByTempBox.Row["typecol_grid"].ToString() == "1";
                myCheckBox2.CheckedChanged += new EventHandler(myCheckBox2_CheckedChanged);
            }
            else
            {
                myPanel67.Visible = true;
                myTextBox1.ReadOnly = false;
                myCheckBox2.CheckedChanged -= new EventHandler(myCheckBox2_CheckedChanged);
                myCheckBox2.Checked = ByTempBox.Row["typecol_grid"].ToString() == "1";
                myCheckBox2.CheckedChanged += new EventHandler(myCheckBox2_CheckedChanged);
                string strName = ByTempBox.Row["typecol_name"].ToString();

                //文本框
                if (ByTempBox.BoxType == "1")
                {
                    myTextBox1.InsideTextTip = "文本框";
                    myPanel59.Visible = true;
                    // OldCol remembers SelectCtrl's current column so
                    // comboBox3_SelectedIndexChanged can restore it when text is chosen again.
                    OldCol = SelectCtrl.Row["typecol_column"].ToString();
                    comboBox3.SelectedIndexChanged -= new EventHandler(comboBox3_SelectedIndexChanged);
                    // typecol_dbtype is 1-based and the combo index is 0-based, so a dbtype of 3
                    // selects index 2, decimal. The same index is stored in Tag for the comparison
                    // in comboBox3_SelectedIndexChanged. The handler is detached so loading does
                    // not reassign the column.
                    comboBox3.Tag = comboBox3.SelectedIndex = Convert.ToInt16(ByTempBox.Row["typecol_dbtype"].ToString()) - 1;
                    comboBox3.SelectedIndexChanged += new EventHandler(comboBox3_SelectedIndexChanged);
                    comboBox6.SelectedIndexChanged -= new EventHandler(comboBox6_SelectedIndexChanged);
                    comboBox6.SelectedIndex = 0;
                    comboBox6.SelectedIndexChanged += new EventHandler(comboBox6_SelectedIndexChanged);
                    myPanel87.Visible = true;
                }
                //下拉框
                else if (ByTempBox.BoxType == "2")
                {
                    myTextBox1.InsideTextTip = "下拉框";
                    myPanel60.Visible = true;
                    // Setting the list text fires myTextBox2_TextChanged, which rebuilds
                    // comboBox5's items. The default-value search below depends on that rebuilt
                    // list.
                    myTextBox2.Text = ByTempBox.Row["typecol_list"].ToString();
                    //选择默认值
                    if (ByTempBox.Row["typecol_default"].ToString().Trim() != "")
                    {
                        // The default must match an item exactly. If none matches, comboBox5 keeps
                        // its current selection.
                        for (int i = 0; i < comboBox5.Items.Count; i++)
                        {
                            if (ByTempBox.Row["typecol_default"].ToString() == comboBox5.Items[i].ToString())
                            {
                                comboBox5.SelectedIndex = i;
                                break;
                            }
                        }
                    }
                }
                //候选框
                else if (ByTempBox.BoxType == "3")
                {
                    myTextBox1.InsideTextTip = "候选框";
                    myPanel67.Visible = true;
                }
                //日期框
                else if (ByTempBox.BoxType == "4")
                {
                    myTextBox1.InsideTextTip = "日期框";
                }
                //多行文本
                else if (ByTempBox.BoxType == "5")
                {
                    myTextBox1.InsideTextTip = "多行文本框";
                }
                //超链接
                else if (ByTempBox.BoxType == "6")
                {
                    myTextBox1.InsideTextTip = "超链接";
                    myPanel65.Visible = true;
                    myTextBox3.Text = ByTempBox.Row["typecol_default"].ToString();
                    // Unlike the text-box branch, comboBox6 is set here with its handler attached,
                    // so comboBox6_SelectedIndexChanged runs.
                    comboBox6.SelectedIndex = 2;
                    myPanel87.Visible = true;
                }
                // Setting the name fires myTextBox1_TextChanged, which writes the trimmed text to
                // SelectCtrl's typecol_name through SetBox.
                myTextBox1.Text = strName;
                myPanel67.SendToBack();
                myPanel79.SendToBack();
            }
        }

        /// <summary>
        /// Builds one header label in mplCol for each active field shown in the grid, ordered by
        /// typecol_pos, and collects them in ListClm. The item_name label is placed first and
        /// item_own second, and both are pinned. All other labels can be dragged. ResortClm then
        /// sets their horizontal positions.
        /// </summary>
        private void ShowCol()
        {
            try
            {
                ListClm = new System.Collections.Generic.List<MyLabel>();
                DataRow[] dw = DsCustCol.Tables["aop_typecol"].Select("typecol_sta='1' and typecol_grid = '1' ", "typecol_pos asc");
                bool blnName = false;
                for (int i = 0; i < dw.Length; i++)
                {
                    int intWidth;
                    if (dw[i]["typecol_width"].ToString().Trim() == "")
                    {
                        // A blank width defaults to 100 pixels.
                        intWidth = 100;
                    }
                    else
                    {
                        intWidth = Convert.ToInt16(dw[i]["typecol_width"].ToString());
                    }
                    MyLabel lb = new MyLabel();
                    lb.Font = new Font("微软雅黑", 10);
                    lb.Size = new Size(intWidth, 40);
                    lb.Top = 0;
                    lb.Paint += new PaintEventHandler(label1_Paint);
                    lb.AutoSize = false;
                    lb.BorderStyle = BorderStyle.None;
                    lb.BackColor = Color.FromArgb(240, 239, 244);
                    lb.Text = dw[i]["typecol_name"].ToString();
                    // Name carries typecol_id. btnSure_Click and myCheckBox2_CheckedChanged use it
                    // to find the label's row.
                    lb.Name = dw[i]["typecol_id"].ToString();
                    lb.TextAlign = ContentAlignment.MiddleCenter;
                    lb.MouseMove += new MouseEventHandler(ML_MouseMove);
                    lb.MouseLeave += new EventHandler(ML_MouseLeave);
                    lb.MouseDown += new MouseEventHandler(ML_MouseDown);
                    lb.MouseUp += new MouseEventHandler(ML_MouseUp);
                    lb.DragDrop += new DragEventHandler(ML_DragDrop);
                    lb.DragEnter += new DragEventHandler(ML_DragEnter);
                    lb.DragLeave += new EventHandler(ML_DragLeave);
                    mplCol.Controls.Add(lb);
                    if (dw[i]["typecol_column"].ToString() == "item_name")
                    {
                        ListClm.Insert(0, lb);
                        blnName = true;
                        // A pinned label accepts no drops, and ML_DragDrop also refuses to move a
                        // dragged label whose AllowDrop is false.
                        lb.AllowDrop = false;
                    }
                    else if (dw[i]["typecol_column"].ToString() == "item_own")
                    {
                        // item_own ends at index 1 whichever arrives first. If item_name is
                        // already in the list, own is inserted or appended right after it. If not,
                        // own goes to index 0, and a later item_name inserted at 0 pushes it to 1.
                        if (blnName)
                        {
                            if (ListClm.Count > 1)
                            {
                                ListClm.Insert(1, lb);
                            }
                            else
                            {
                                ListClm.Add(lb);
                            }
                        }
                        else
                        {
                            ListClm.Insert(0, lb);
                        }
                        lb.AllowDrop = false;
                    }
                    else
                    {
                        ListClm.Add(lb);
                        lb.AllowDrop = true;
                    }
                }
                ResortClm();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Removes the drop highlight once a drag moves off the label.
        /// </summary>
        private void ML_DragLeave(object sender, EventArgs e)
        {
            MyLabel lbSender = sender as MyLabel;
            lbSender.BackColor = Color.FromArgb(240, 239, 244);
        }

        private void ML_MouseLeave(object sender, EventArgs e)
        {
            lblWidth.Visible = false;
            MyLabel lbSender = sender as MyLabel;
            lbSender.BackColor = Color.FromArgb(240, 239, 244);
            lbSender.Cursor = Cursors.Default;
        }

        private void ML_MouseUp(object sender, MouseEventArgs e)
        {
            ResortClm();
        }

        /// <summary>
        /// Marks the label under a drag as a move target and shows the width readout on top.
        /// </summary>
        private void ML_DragEnter(object sender, DragEventArgs e)
        {
            lblWidth.Visible = true;
            e.Effect = DragDropEffects.Move;
            MyLabel lbSender = sender as MyLabel;
            lbSender.BackColor = Color.CornflowerBlue;
            lblWidth.BringToFront();
        }

        /// <summary>
        /// Records the width before any resize. A press within 5 pixels of the right edge, for
        /// example X from 95 to 100 on a 100-pixel label, is left to ML_MouseMove for resizing. Any
        /// other press starts a drag of the label.
        /// </summary>
        private void ML_MouseDown(object sender, MouseEventArgs e)
        {
            MyLabel lbSender = sender as MyLabel;
            intOldWidth = lbSender.Width;
            if (e.X >= lbSender.Width - 5 && e.X <= lbSender.Width)
            {
                return;
            }
            DoDragDrop(lbSender, DragDropEffects.Move);
        }

        /// <summary>
        /// Moves the dragged header label to the target label's place in ListClm, then lays the row
        /// out again. Dropping a label on itself, or dragging a pinned one, changes nothing.
        /// </summary>
        private void ML_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(MyLabel)))
            {
                MyLabel lbSender = sender as MyLabel;
                MyLabel lbOne = (MyLabel)(e.Data.GetData(typeof(MyLabel)));
                if (lbOne == lbSender)
                {
                    return;
                }
                if (!lbOne.AllowDrop)
                {
                    return;
                }
                // Both indexes are read before removal. Moving left, inserting at dropIndex puts
                // the label before the target. Moving right, removal shifts the target down one,
                // so the same index lands after it. For example, dragging A onto C in [A,B,C,D]
                // gives [B,C,A,D], and dragging D onto B gives [A,D,B,C].
                int dropIndex = ListClm.IndexOf(lbSender);
                int thisIndex = ListClm.IndexOf(lbOne);
                ListClm.Remove(lbOne);
                if (thisIndex > dropIndex)
                {
                    ListClm.Insert(dropIndex, lbOne);
                }
                else
                {
                    // True when the target was last. For example, dragging A onto C in [A,B,C]
                    // leaves [B,C] with Count 2, so A is appended to give [B,C,A].
                    if (dropIndex == ListClm.Count)
                    {
                        ListClm.Add(lbOne);
                    }
                    else
                    {
                        ListClm.Insert(dropIndex, lbOne);
                    }
                }
                ResortClm();
                lbOne.Focus();
            }
        }

        /// <summary>
        /// On hover it highlights the label, shows its width, and switches to a resize cursor in
        /// the last 5 pixels. While the left button is held, the width follows the pointer's X and
        /// is then held to at least 70. For example, X=50 gives 50, which is raised back to 70.
        /// </summary>
        private void ML_MouseMove(object sender, MouseEventArgs e)
        {
            MyLabel lbSender = sender as MyLabel;
            lbSender.BringToFront();
            lbSender.BackColor = Color.FromArgb(110, 110, 110);
            lblWidth.Text = lbSender.Width.ToString();
            if (e.X >= lbSender.Width - 5 && e.X <= lbSender.Width)
            {
                lbSender.Cursor = Cursors.SizeWE;
            }
            else
            {
                lbSender.Cursor = Cursors.Default;
            }
            if (Control.MouseButtons == MouseButtons.Left)
            {
                if (lbSender.Width >= 70)
                {
                    lbSender.Width = e.X;
                    lblWidth.Text = lbSender.Width.ToString();
                }
                if (lbSender.Width < 70)
                {
                    lbSender.Width = 70;
                }
            }
            lblWidth.Visible = true;
        }

        /// <summary>
        /// Places labels left to right in ListClm order with a 4-pixel gap. For example, widths 100
        /// and 80 give lefts 0 and 104, and a third label would start at 188.
        /// </summary>
        private void ResortClm()
        {
            int intLe = 0;
            for (int i = 0; i < ListClm.Count; i++)
            {
                ListClm[i].Left = intLe;
                intLe = intLe + ListClm[i].Width + 4;
            }
        }

        /// <summary>
        /// Draws a one-pixel orange border around each header label.
        /// </summary>
        private void label1_Paint(object sender, PaintEventArgs e)
        {
            MyLabel lb = sender as MyLabel;
            Rectangle recLabel = new Rectangle(0, 0, lb.Width, lb.Height);
            ControlPaint.DrawBorder(e.Graphics, recLabel, Color.FromArgb(255, 157, 69), ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Writes the editor's values back into the selected box's row. The body field is skipped,
        /// and the address field stores only its grid flag. Text boxes store the 1-based data type,
        /// and the decimal format only for decimal. Lists are stored with full-width commas and 、
        /// turned into ",", the same form myTextBox2_TextChanged splits on. Types 3 and 5 store
        /// nothing beyond the grid flag.
        /// </summary>
        public void SaveBox()
        {
            if (SelectCtrl == null || SelectCtrl.Row == null || SelectCtrl.Row["typecol_column"].ToString() == "item_body")
            {
                return;
            }
            SelectCtrl.Row["typecol_grid"] = myCheckBox2.Checked ? "1" : "0";
            if (SelectCtrl.Row["typecol_column"].ToString() == "item_addr")
            {
                return;
            }
            if (SelectCtrl.BoxType == "1")
            {
                SelectCtrl.Row["typecol_dbtype"] = comboBox3.SelectedIndex + 1;
                if (comboBox3.SelectedIndex == 2)
                {
                    SelectCtrl.Row["typecol_format"] = comboBox4.SelectedIndex;
                }
            }
            else if (SelectCtrl.BoxType == "2")
            {
                SelectCtrl.Row["typecol_list"] = myTextBox2.Text.Trim().Replace("，", ",").Replace("、", ",");
                SelectCtrl.Row["typecol_default"] = comboBox5.Text.ToString();
            }
            else if (SelectCtrl.BoxType == "3" || SelectCtrl.BoxType == "5")
            {
            }
            else if (SelectCtrl.BoxType == "4")
            {
                SelectCtrl.Row["typecol_dbtype"] = 4;
            }
            else if (SelectCtrl.BoxType == "6")
            {
                SelectCtrl.Row["typecol_default"] = myTextBox3.Text;
            }

            // A blank name, or one equal to the hint ShowBox set, counts as no name, and ResetNane
            // is called.
            if (myTextBox1.Text.Trim() == "" || myTextBox1.Text.Trim() == myTextBox1.InsideTextTip)
            {
                SelectCtrl.ResetNane();
            }
        }

        /// <summary>
        /// Forwards a column value to the selected box. It does nothing when no box is selected.
        /// </summary>
        private void SetBox(string ColName, string ColValue)
        {
            if (SelectCtrl != null)
            {
                SelectCtrl.SetValue(ColName, ColValue);
            }
        }
        /// <summary>
        /// 改變頭容用目名稱
        /// </summary>
        private void myTextBox1_TextChanged(object sender, EventArgs e)
        {
            SetBox("typecol_name", myTextBox1.Text.Trim());
        }

        /// <summary>
        /// Entering the panel calls AppCallForm with "AddBox" and puts the cursor back to default.
        /// </summary>
        private void myPanel48_MouseEnter(object sender, EventArgs e)
        {
            AppCallForm("AddBox", null);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Rebuilds the default-value choices from the list text. An empty first item allows no
        /// default, followed by each non-blank trimmed entry. For example, "A，B、 ,C" gives "", "A",
        /// "B", "C", with the empty item selected.
        /// </summary>
        private void myTextBox2_TextChanged(object sender, EventArgs e)
        {
            comboBox5.Items.Clear();
            string[] str = myTextBox2.Text.Trim().Replace("，", ",").Replace("、", ",").Split(',');
            comboBox5.Items.Add("");
            for (int i = 0; i < str.Length; i++)
            {
                if (str[i].Trim() != "")
                {
                    comboBox5.Items.Add(str[i].Trim());
                }
            }
            comboBox5.SelectedIndex = 0;
        }
        /// <summary>
        /// 頭容用目顯示
        /// </summary>
        private void myCheckBox2_CheckedChanged(object sender, EventArgs e)
        {
            // No header labels have been built yet, so there is nothing to add to or remove from.
            if (ListClm.Count == 0)
            {
                return;
            }
            if (myCheckBox2.Checked)
            {
                // A newly shown field gets a 100-pixel draggable label appended at the end, with
                // the same handlers as in ShowCol.
                MyLabel lb = new MyLabel();
                lb.Font = new Font("微软雅黑", 10);
                lb.Size = new Size(100, 40);
                lb.Top = 0;
                lb.Paint += new PaintEventHandler(label1_Paint);
                lb.AutoSize = false;
                lb.AllowDrop = true;
                lb.BorderStyle = BorderStyle.None;
                lb.BackColor = Color.FromArgb(240, 239, 244);
                lb.Text = SelectCtrl.Row["typecol_name"].ToString();
                lb.Name = SelectCtrl.Row["typecol_id"].ToString();
                lb.TextAlign = ContentAlignment.MiddleCenter;
                lb.MouseMove += new MouseEventHandler(ML_MouseMove);
                lb.MouseLeave += new EventHandler(ML_MouseLeave);
                lb.MouseDown += new MouseEventHandler(ML_MouseDown);
                lb.MouseUp += new MouseEventHandler(ML_MouseUp);
                lb.DragDrop += new DragEventHandler(ML_DragDrop);
                lb.DragEnter += new DragEventHandler(ML_DragEnter);
                lb.DragLeave += new EventHandler(ML_DragLeave);
                mplCol.Controls.Add(lb);
                ListClm.Add(lb);
                ResortClm();
                lb.Focus();
            }
            else
            {
                // Hiding removes the first label whose Name equals the row's typecol_id, both from
                // mplCol and from ListClm.
                for (int i = 0; i < ListClm.Count; i++)
                {
                    if (ListClm[i].Name == SelectCtrl.Row["typecol_id"].ToString())
                    {
                        mplCol.Controls.Remove(ListClm[i]);
                        ListClm.Remove(ListClm[i]);
                        break;
                    }
                }
                ResortClm();
            }
        }
        /// <summary>
        /// 確定按鈕
        /// </summary>
        private void btnSure_Click(object sender, EventArgs e)
        {
            try
            {
                // SaveBox runs first so the last edits to the selected box are in its row before
                // anything is sent.
                SaveBox();
                for (int i = 0; i < ListClm.Count; i++)
                {
                    DataRow[] dr = DsCustCol.Tables["aop_typecol"].Select("typecol_id='" + ListClm[i].Name + "'");
                    if (dr.Length > 0)
                    {
                        dr[0]["typecol_width"] = ListClm[i].Width;
                        // Positions are spaced by 10 in header order, so labels get 0, 10, 20 and
                        // so on. ShowCol sorts by typecol_pos, so the saved order comes back on
                        // reload. Labels with no matching row are skipped.
                        dr[0]["typecol_pos"] = i * 10;
                    }
                }
                for (int i = 0; i < ColList.Count; i++)
                {
                    // Field order in ColList becomes typecol_no 100, 110, 120 and so on.
                    ColList[i].Row["typecol_no"] = 100 + i * 10;
                }
                // The duplicate-check choices go into the first aop_type1 row and are also copied
                // into WinSrv's CustNameType and ManNameType.
                DsCustCol.Tables["aop_type1"].Rows[0]["type1_dup"] = myComboBox1.SelectedValue;
                DsCustCol.Tables["aop_type1"].Rows[0]["type1_dupman"] = myComboBox2.SelectedValue;
                WinSrv.CustNameType = myComboBox1.SelectedValue.ToString();
                WinSrv.ManNameType = myComboBox2.SelectedValue.ToString();
                // The whole DsCustCol is sent with an empty item name. The cache's changes are
                // accepted only after that call returns, and IsChange is then set.
                WinSrv.ItemDataSet("", DsCustCol, false);
                WinSrv.ItemCache.AcceptChanges();
                WinSrv.IsChange = true;
                MessageBoxShow("保存成功");
            }
            catch (WebException webex)
            {
                MessageBoxShow(webex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", webex);
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系易记客服。", ex);
            }
        }
        /// <summary>
        /// 添加類型的按鈕
        /// </summary>
        private void AddNote_Click(object sender, EventArgs e)
        {
            // Opens a TypePic with "999" and "新增类型" through OpenWorkFlowDetail2, with tpc_Submited
            // handling its Submited event.
            TypePic tpc = new TypePic("999", "新增类型");
            tpc.Submited += new EventHandler(tpc_Submited);
            tpc.Tag = "";
            OpenWorkFlowDetail2(tpc);
        }

        private void button22_Click(object sender, EventArgs e)
        {
            // Same as AddNote_Click, except Submited goes to tpc_Submited01 and the dialog opens
            // through OpenWorkFlowDetail.
            TypePic tpc = new TypePic("999", "新增类型");
            tpc.Submited += new EventHandler(tpc_Submited01);
            tpc.Tag = "";
            OpenWorkFlowDetail(tpc);
        }



    }
}
