/*
 * Lets the user lay out the list-grid column headers, edit column definitions, and maintain a
 * sales plan grid. Each header is a label in mypan_ListColumnBox whose Tag holds its 1-based
 * position; drag handlers reorder and resize labels through the shared fields bol_isKeydown and
 * intOldWidth and set IsChanged. SaveDataFun then writes widths and positions back into
 * aop_typecol and pushes them through WinSrv. SearchInf starts backgroundWorker1, which fills
 * dsBusRcd; the grid edits a copy held in dtBus, and that copy is merged back into dsBusRcd before
 * each sales_plan save.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Win;
using SQLiteORM;
using System.Collections.Generic;

namespace Soldevex.Note {
    public partial class FormSetType2 : MyForm {

        /// <summary>
        /// Cleared at the start of SaveDataFun and set only in its catch block; btnSure_Click reads
        /// it right after the call so a failed save stops before the form closes.
        /// </summary>
        private bool bol_SaveFailed;

        /// <summary>
        /// Rebuilds the header strip from enabled grid columns in this order: item_name, then
        /// item_own, then the rest. Labels are placed left to right with a 2-pixel gap; with widths
        /// 100 and 80 and int_X starting at 3, the first sits at X=5 and the second at X=107.
        /// </summary>
        void BindListColumnFun() {
            this.mypan_ListColumnBox.Controls.Clear();
            int int_X = 3;
            {
                //加入姓名
                System.Data.DataRow[] dr = AppDataSet.Tables["aop_typecol"].Select("typecol_sta='1' and typecol_grid = '1' and typecol_column in ('item_name','item_own')", "typecol_pos desc");
                for(int i = 0; i < dr.Length; i++) {
                    if(dr[i]["typecol_column"].ToString() == "item_name") {
                        MyLabel de = new MyLabel();
                        // An empty width is written back into the DataRow itself as "100", not
                        // just used for the label, so the later int.Parse gets a number.
                        if(dr[i]["typecol_width"].ToString() == "") {
                            dr[i]["typecol_width"] = "100";
                        }
                        de.Size = new System.Drawing.Size(int.Parse(dr[i]["typecol_width"].ToString()), 25);
                        de.AutoSize = false;
                        de.AllowDrop = true;
                        de.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                        de.Text = dr[i]["typecol_name"].ToString();
                        de.Name = dr[i]["typecol_id"].ToString();
                        // The count is taken before this label is added, so successive labels get
                        // Tags 1, 2, 3 and so on; the drag handlers and SaveDataFun treat this Tag
                        // as the column order.
                        de.Tag = this.mypan_ListColumnBox.Controls.Count + 1;
                        de.Location = new Point(int_X + 2, 5);
                        de.TextAlign = ContentAlignment.MiddleCenter;
                        de.Padding = new Padding(1, 1, 1, 1);
                        de.BackColor = Color.FromArgb(210, 210, 210);
                        de.MouseMove += new MouseEventHandler(ML_MouseMove);
                        de.MouseLeave += new EventHandler(ML_MouseLeave);
                        de.MouseDown += new MouseEventHandler(ML_MouseDown);
                        de.MouseUp += new MouseEventHandler(ML_MouseUp);
                        de.DragDrop += new DragEventHandler(ML_DragDrop);
                        de.DragEnter += new DragEventHandler(ML_DragEnter);
                        de.DragLeave += new EventHandler(ML_DragLeave);
                        mypan_ListColumnBox.Controls.Add(de);
                        // The next label starts at this label's right edge, and the +2 in its
                        // Location adds the gap.
                        int_X = de.Width + de.Location.X;
                    }
                }
                //加入所属
                for(int i = 0; i < dr.Length; i++) {
                    if(dr[i]["typecol_column"].ToString() == "item_own") {
                        MyLabel de = new MyLabel();
                        if(dr[i]["typecol_width"].ToString() == "") {
                            dr[i]["typecol_width"] = "100";
                        }
                        de.Size = new System.Drawing.Size(int.Parse(dr[i]["typecol_width"].ToString()), 25);
                        de.AutoSize = false;
                        de.AllowDrop = true;
                        de.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                        de.Text = dr[i]["typecol_name"].ToString();
                        de.Name = dr[i]["typecol_id"].ToString();
                        de.Tag = this.mypan_ListColumnBox.Controls.Count + 1;
                        de.Location = new Point(int_X + 2, 5);
                        de.TextAlign = ContentAlignment.MiddleCenter;
                        de.Padding = new Padding(1, 1, 1, 1);
                        de.BackColor = Color.FromArgb(210, 210, 210);
                        de.MouseMove += new MouseEventHandler(ML_MouseMove);
                        de.MouseLeave += new EventHandler(ML_MouseLeave);
                        de.MouseDown += new MouseEventHandler(ML_MouseDown);
                        de.MouseUp += new MouseEventHandler(ML_MouseUp);
                        de.DragDrop += new DragEventHandler(ML_DragDrop);
                        de.DragEnter += new DragEventHandler(ML_DragEnter);
                        de.DragLeave += new EventHandler(ML_DragLeave);
                        mypan_ListColumnBox.Controls.Add(de);
                        int_X = de.Width + de.Location.X;
                    }
                }
            }
            // All enabled grid columns sorted by typecol_pos descending; walking the array from
            // the end visits them in ascending position. Name and own are skipped because they are
            // already placed.
            System.Data.DataRow[] drb = AppDataSet.Tables["aop_typecol"].Select("typecol_sta='1' and typecol_grid = '1' ", "typecol_pos desc");
            for(int i = drb.Length - 1; i >= 0; i--) {
                if(drb[i]["typecol_column"].ToString() == "item_name" || drb[i]["typecol_column"].ToString() == "item_own") {
                    continue;
                }
                MyLabel de = new MyLabel();
                if(drb[i]["typecol_width"].ToString() == "") {
                    drb[i]["typecol_width"] = "100";
                }
                de.Size = new System.Drawing.Size(int.Parse(drb[i]["typecol_width"].ToString()), 25);
                de.AutoSize = false;
                de.AllowDrop = true;
                de.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                de.Text = drb[i]["typecol_name"].ToString();
                de.Name = drb[i]["typecol_id"].ToString();
                de.Tag = this.mypan_ListColumnBox.Controls.Count + 1;
                de.Location = new Point(int_X + 2, 5);
                de.TextAlign = ContentAlignment.MiddleCenter;
                de.MouseMove += new MouseEventHandler(ML_MouseMove);
                de.MouseLeave += new EventHandler(ML_MouseLeave);
                de.MouseDown += new MouseEventHandler(ML_MouseDown);
                de.MouseUp += new MouseEventHandler(ML_MouseUp);
                de.DragDrop += new DragEventHandler(ML_DragDrop);
                de.DragEnter += new DragEventHandler(ML_DragEnter);
                de.DragLeave += new EventHandler(ML_DragLeave);
                de.Padding = new Padding(1, 1, 1, 1);
                de.BackColor = Color.FromArgb(210, 210, 210);
                mypan_ListColumnBox.Controls.Add(de);
                int_X = de.Width + de.Location.X;
            }
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        void BindDataFun(System.Data.DataRow RowObj) {
            // The panel Tag keeps the raw typecol_sys value and the name box Tag keeps the row id,
            // alongside the display text.
            this.mypan_IsEditBox.Tag = RowObj["typecol_sys"].ToString();
            this.DbTypeColName.Text = RowObj["typecol_name"].ToString();
            this.DbTypeColName.Tag = RowObj["typecol_id"].ToString();

            // Data type codes 1 to 4 map to display text; any other code leaves the previous text
            // in place. Only the decimal type reads typecol_format, using it as the mycob_Float
            // index; a value that does not parse gives index 0.
            switch(RowObj["typecol_dbtype"].ToString()) {
                case "1": DbTypeColDbtype.Text = "文本字段(最多80个扩展字段)"; break;
                case "2": DbTypeColDbtype.Text = "整数字段(最多5个扩展字段)"; break;
                case "3":
                    DbTypeColDbtype.Text = "小数字段(最多5个扩展字段)";
                    int int_Temp = 0;
                    try { int_Temp = int.Parse(RowObj["typecol_format"].ToString()); } catch { }
                    mycob_Float.SelectedIndex = int_Temp;
                    break;
                case "4": DbTypeColDbtype.Text = "日期字段(最多5个扩展字段)"; break;
            }

            // The raw code is set first, so a box code other than 1, 2 or 3 is shown as the code
            // itself.
            DbTypeColBox.Text = RowObj["typecol_box"].ToString();
            switch(RowObj["typecol_box"].ToString()) {
                case "1": DbTypeColBox.Text = "文本框"; break;
                case "2": DbTypeColBox.Text = "下拉框"; break;
                case "3": DbTypeColBox.Text = "候选框"; break;
            }

            DbTypeColSta.Text = RowObj["typecol_sta"].ToString() == "1" ? "启用" : "停用";
            // The list value goes into both Tag and Text.
            DbTypeColList.Tag = DbTypeColList.Text = RowObj["typecol_list"].ToString();
            mychck_Grid.Checked = RowObj["typecol_grid"].ToString() == "1" ? true : false;
            DbTypeColDefault.Text = RowObj["typecol_default"].ToString();
        }

        /// <summary>
        /// Restores the normal grey after DragEnter turned the label blue.
        /// </summary>
        private void ML_DragLeave(object sender, EventArgs e) {
            MyLabel obj = sender as MyLabel;
            obj.BackColor = Color.FromArgb(210, 210, 210);
        }

        private void ML_MouseLeave(object sender, EventArgs e) {
            MyLabel obj = sender as MyLabel;
            obj.BackColor = Color.FromArgb(210, 210, 210);
            obj.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Ends a resize. Every label with a larger Tag moves by the width change since MouseDown:
        /// a label at Tag 2 widened from 100 to 130 moves labels 3 and up 30 pixels right.
        /// IsChanged is set even when the width did not change.
        /// </summary>
        private void ML_MouseUp(object sender, MouseEventArgs e) {
            bol_isKeydown = false;
            MyLabel obj = sender as MyLabel;
            obj.BackColor = Color.FromArgb(210, 210, 210);
            obj.Cursor = Cursors.Default;
            for(int i = 0; i < mypan_ListColumnBox.Controls.Count; i++) {
                if(int.Parse(mypan_ListColumnBox.Controls[i].Tag.ToString()) > int.Parse(obj.Tag.ToString())) {
                    mypan_ListColumnBox.Controls[i].Location = new Point(mypan_ListColumnBox.Controls[i].Location.X + (obj.Width - intOldWidth), mypan_ListColumnBox.Controls[i].Location.Y);
                }
            }
            IsChanged = true;
        }
        /// <summary>
        /// Darkens the hovered label and shows its width; within 5 pixels of the right edge the
        /// cursor becomes a resize cursor.
        /// </summary>
        private void ML_MouseMove(object sender, MouseEventArgs e) {
            MyLabel obj = sender as MyLabel;
            obj.BackColor = Color.FromArgb(110, 110, 110);

            mylab_TitleWidth.Text = "标题宽度: " + obj.Width;

            if(e.X >= obj.Width - 5 && e.X <= obj.Width) {
                obj.Cursor = Cursors.SizeWE;
            } else {
                obj.Cursor = Cursors.Default;
            }

            // While a resize is active the width follows the mouse X. Any result under 70 is
            // raised back to 70, so a header never ends an event narrower than 70 pixels.
            if(bol_isKeydown) {
                if(obj.Width >= 70) {
                    obj.Width = e.X;
                    mylab_TitleWidth.Text = "标题宽度: " + obj.Width;
                }
                if(obj.Width < 70) {
                    obj.Width = 70;
                }
            }
        }

        /// <summary>
        /// Accepts the drag as a move and highlights the label under the cursor.
        /// </summary>
        private void ML_DragEnter(object sender, DragEventArgs e) {
            e.Effect = DragDropEffects.Move;
            MyLabel obj = sender as MyLabel;
            obj.BackColor = Color.CornflowerBlue;
        }


        /// <summary>
        /// intOldWidth is recorded for MouseUp's shift. A press in the rightmost 5 pixels starts a
        /// resize and returns; anywhere else starts a drag that carries the label itself as its
        /// data.
        /// </summary>
        private void ML_MouseDown(object sender, MouseEventArgs e) {
            MyLabel obj = sender as MyLabel;
            intOldWidth = obj.Width;
            if(e.X >= obj.Width - 5 && e.X <= obj.Width) {
                bol_isKeydown = true;
                return;
            }
            bol_isKeydown = false;
            DoDragDrop(obj, DragDropEffects.Move);
        }

        /// <summary>
        /// Reorders by dropping the dragged label (objData) onto a target. Dropping leftward, e.g.
        /// Tag 4 onto Tag 2, gives labels 2 and 3 Tag+1 and shifts them right by the dragged width
        /// plus 2; the dragged label takes the target's old X. Dropping rightward shifts the labels
        /// between leftward with Tag-1 and right-aligns the dragged label with the target's old
        /// right edge. Only Tags and Locations change, not the order of the Controls collection.
        /// </summary>
        private void ML_DragDrop(object sender, DragEventArgs e) {
            if(e.Data.GetDataPresent(typeof(MyLabel))) {
                MyLabel TempObj = sender as MyLabel;
                TempObj.BackColor = Color.FromArgb(210, 210, 210);
                MyLabel objData = (MyLabel)e.Data.GetData(typeof(MyLabel)) as MyLabel;
                if(int.Parse(TempObj.Tag.ToString()) == int.Parse(objData.Tag.ToString())) {
                    return;
                }
                Point MyP = TempObj.Location;
                // The target's position is captured before the loops, because the target's own Tag
                // is changed inside them.
                int Curpo = int.Parse(TempObj.Tag.ToString());
                if(int.Parse(TempObj.Tag.ToString()) < int.Parse(objData.Tag.ToString())) {
                    for(int i = 0; i < mypan_ListColumnBox.Controls.Count; i++) {
                        if(int.Parse(mypan_ListColumnBox.Controls[i].Tag.ToString()) >= int.Parse(TempObj.Tag.ToString()) && int.Parse(mypan_ListColumnBox.Controls[i].Tag.ToString()) < int.Parse(objData.Tag.ToString())) {
                            mypan_ListColumnBox.Controls[i].Tag = int.Parse(mypan_ListColumnBox.Controls[i].Tag.ToString()) + 1;
                            mypan_ListColumnBox.Controls[i].Location = new Point(mypan_ListColumnBox.Controls[i].Location.X + objData.Width + 2, mypan_ListColumnBox.Controls[i].Location.Y);
                        }
                    }
                    objData.Location = MyP;
                } else {
                    for(int i = mypan_ListColumnBox.Controls.Count - 1; i >= 0; i--) {
                        if(int.Parse(mypan_ListColumnBox.Controls[i].Tag.ToString()) <= int.Parse(TempObj.Tag.ToString()) && int.Parse(mypan_ListColumnBox.Controls[i].Tag.ToString()) > int.Parse(objData.Tag.ToString())) {
                            mypan_ListColumnBox.Controls[i].Tag = int.Parse(mypan_ListColumnBox.Controls[i].Tag.ToString()) - 1;
                            mypan_ListColumnBox.Controls[i].Location = new Point(mypan_ListColumnBox.Controls[i].Location.X - objData.Width - 2, mypan_ListColumnBox.Controls[i].Location.Y);
                        }
                    }
                    objData.Location = new Point(MyP.X - (objData.Width - TempObj.Width), MyP.Y);
                }
                IsChanged = true;
                objData.Tag = Curpo;
            }
        }

        /// <summary>
        /// Action depends on the selected tab. On tabPage1, grid edits in dtBus are merged into
        /// dsBusRcd and saved. On the two column tabs, a pending mylab_Save is triggered first, and
        /// SaveDataFun runs only once mylab_Save is disabled. Any other tab saves both sales_plan
        /// and B11 sets and merges aop_item into ItemCache. On success the form is marked OK and
        /// closed; any exception shows a message and leaves it open.
        /// </summary>
        private void btnSure_Click(object sender, EventArgs e) {
            try {
                if(TabContrl_Main.SelectedTab == tabPage1) {
                    dsBusRcd.Tables[0].Merge(dtBus, false, System.Data.MissingSchemaAction.Ignore);
                    WinSrv.ItemDataSet("sales_plan", dsBusRcd, false);

                } else if(TabContrl_Main.SelectedTab == mytabTag_Custname || TabContrl_Main.SelectedTab == mytabTag_Columnname) {
                    if(mylab_Save.Enabled) {
                        mylab_Save_Click(null, null);
                    }
                    // Still enabled means the triggered save did not complete, so the method
                    // returns without saving or closing.
                    if(!mylab_Save.Enabled) {
                        SaveDataFun();
                        if(bol_SaveFailed) {
                            return;
                        }
                    } else {
                        return;
                    }
                    // This extra save of type1_dup and AppDataSet runs only when IsChanged is
                    // false; the user-name type goes to WinSrv only when the customer-name tab
                    // exists.
                    if(!IsChanged) {
                        AppDataSet.Tables["aop_type1"].Rows[0]["type1_dup"] = myComboBox1.SelectedValue;
                        if(TabContrl_Main.TabPages.Contains(mytabTag_Custname)) {
                            WinSrv.CustNameType = myComboBox1.SelectedValue.ToString();
                        }
                        WinSrv.ItemDataSet("", AppDataSet);
                        WinSrv.ItemCache.AcceptChanges();
                    }
                } else {
                    WinSrv.ItemDataSet("sales_plan", dsBusRcd, false);
                    WinSrv.ItemDataSet("B11", dsBus, true);

                    DsBusRight.AcceptChanges();
                    WinSrv.ItemCache.Merge(DsBusRight.Tables["aop_item"], false, System.Data.MissingSchemaAction.Ignore);
                    WinSrv.ItemCache.AcceptChanges();

                }
                this.FormReasult = true;
                this.DialogResult = System.Windows.Forms.DialogResult.OK;

                Close();
            } catch(Exception ex) {
                NotifyBoxShow("保存提醒", ex.Message, false);

            }
        }


        /// <summary>
        /// If there are changes and the user confirms, runs btnSure_Click and stays open while
        /// mylab_Save is still enabled. Declining the prompt closes without saving.
        /// </summary>
        private void myButtonClose_Click(object sender, EventArgs e) {
            if(IsChanged && NotifyBoxShow("关闭提醒", "当前页面数据已变更,您是否确定保存？ ", true) == DialogResult.OK) {
                btnSure_Click(null, null);
                if(mylab_Save.Enabled == false) {
                    this.DialogResult = DialogResult.OK;
                } else {
                    return;
                }
            }
            Close();
        }


        /// <summary>
        /// When the group box is visible, each header's width and Tag times 10 go into
        /// typecol_width and typecol_pos of the row whose id equals the label's Name, so Tag 3
        /// becomes position 30. Failures set bol_SaveFailed and show the exception rather than
        /// rethrowing.
        /// </summary>
        private void SaveDataFun() {
            bol_SaveFailed = false;
            try {
                List<string> dataList = new List<string>();
                if(myGroupBox1.Visible) {
                    //修改 typecol_width,typecol_pos
                    for(int i = 0; i < this.mypan_ListColumnBox.Controls.Count; i++) {
                        for(int j = 0; j < AppDataSet.Tables["aop_typecol"].Rows.Count; j++) {
                            if(AppDataSet.Tables["aop_typecol"].Rows[j]["typecol_id"].ToString() == this.mypan_ListColumnBox.Controls[i].Name) {
                                AppDataSet.Tables["aop_typecol"].Rows[j]["typecol_width"] = this.mypan_ListColumnBox.Controls[i].Width;
                                AppDataSet.Tables["aop_typecol"].Rows[j]["typecol_pos"] = int.Parse(this.mypan_ListColumnBox.Controls[i].Tag.ToString()) * 10;
                                dataList.Add((int.Parse(this.mypan_ListColumnBox.Controls[i].Tag.ToString()) * 10).ToString());
                                break;
                            }
                        }
                    }

                }

                dataList.Clear();
                for(int i = 0; i < this.mypan_DetailedColumnBox.Controls.Count; i++) {
                    for(int j = 0; j < AppDataSet.Tables["aop_typecol"].Rows.Count; j++) {
                        if(AppDataSet.Tables["aop_typecol"].Rows[j]["typecol_id"].ToString() == this.mypan_DetailedColumnBox.Controls[i].Name) {
                            // Row number comes from the control's Y in 26-pixel steps using
                            // integer division: Y=52 gives (2+3)*10 = 50, and Y=60 gives the same.
                            AppDataSet.Tables["aop_typecol"].Rows[j]["typecol_no"] = (this.mypan_DetailedColumnBox.Controls[i].Location.Y / 26 + 3) * 10;
                            dataList.Add(((this.mypan_DetailedColumnBox.Controls[i].Location.Y / 26 + 3) * 10).ToString());
                            break;
                        }
                    }
                }

                AppDataSet.Tables["aop_type1"].Rows[0]["type1_dup"] = myComboBox1.SelectedValue;

                // Rows with an empty name are dropped, walking backwards so RemoveAt does not
                // shift rows not yet checked.
                for(int i = AppDataSet.Tables["aop_typecol"].Rows.Count - 1; i >= 0; i--) {
                    if(AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_name"].ToString() == String.Empty) {
                        AppDataSet.Tables["aop_typecol"].Rows.RemoveAt(i);
                    }
                }

                AppEndEdit();
                // The cache is updated and its changes accepted only after the service call
                // returns; if the call throws, the catch block is reached first.
                WinSrv.ItemCache.Merge(AppDataSet.Tables["aop_typecol"], false, System.Data.MissingSchemaAction.Ignore);
                WinSrv.ItemDataSet("", AppDataSet);
                WinSrv.ItemCache.AcceptChanges();
            } catch(Exception ex) {
                bol_SaveFailed = true;
                MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }

        /// <summary>
        /// Discards all key presses, so the combo box can only be changed by choosing from its
        /// list.
        /// </summary>
        private void myComboBox1_KeyPress(object sender, KeyPressEventArgs e) {
            e.Handled = true;
        }

        /// <summary>
        /// On the sales plan tabs, a confirmed prompt merges and saves dtBus changes. The form then
        /// closes whether or not the user confirmed. Other tabs follow the same rules as
        /// myButtonClose_Click.
        /// </summary>
        private void myHeadControl1_Close(object sender, EventArgs e) {
            if(TabContrl_Main.SelectedTab == tabPage1 || TabContrl_Main.SelectedTab == tabPage2) {
                if(dtBus.GetChanges() != null) {
                    if(NotifyBoxShow("关闭提醒", "当前页面数据已变更,您是否确定保存？ ", true) == DialogResult.OK) {
                        dsBusRcd.Tables[0].Merge(dtBus, false, System.Data.MissingSchemaAction.Ignore);
                        WinSrv.ItemDataSet("sales_plan", dsBusRcd, false);


                    }
                }
            } else if(IsChanged && NotifyBoxShow("关闭提醒", "当前页面数据已变更,您是否确定保存？ ", true) == DialogResult.OK) {
                btnSure_Click(null, null);
                if(mylab_Save.Enabled == false) {
                    this.DialogResult = DialogResult.OK;
                } else {
                    return;
                }
            }
            Close();
        }

        private void myHeadControl1_MouseDown(object sender, MouseEventArgs e) {
            OnFormMouseMove();
        }

        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {


            // The strName column holds an item id; it is shown as that item's name from the
            // aop_item cache, with single quotes doubled for the Select filter. Empty ids are
            // shown unchanged.
            if(dataGridView1.Columns[e.ColumnIndex].Name == "strName") {
                if(e.Value.ToString() == "") {
                    return;
                }
                e.Value = WinSrv.ItemCache.Tables["aop_item"].Select("item_id = '" + e.Value.ToString().Replace("'", "''") + "'")[0]["item_name"].ToString();
            } else if(dataGridView1.Columns[e.ColumnIndex].Name == "strPlanType") {
                // Plan type "1" shows the signing target text, and every other value shows the
                // collection target text.
                e.Value = e.Value.ToString() == "1" ? "签单目标" : "回款目标";
            } else if(e.ColumnIndex >= 3 && e.Value != null) {
                try {
                    if(e.Value.ToString() == "") {
                        e.Value = 0;
                    }
                    double dbl_Temp = Convert.ToDouble(e.Value.ToString());
                    e.Value = dbl_Temp;
                } catch {
                    e.Value = 0;
                }
            }
             
        }

        /// <summary>
        /// AcceptChanges on dtBus after saving makes GetChanges return null, so the header close no
        /// longer prompts for these edits.
        /// </summary>
        private void myButton1_Click(object sender, EventArgs e) {
            dsBusRcd.Tables[0].Merge(dtBus, false, System.Data.MissingSchemaAction.Ignore);
            WinSrv.ItemDataSet("sales_plan", dsBusRcd, false);

            dtBus.AcceptChanges();
            MessageBoxShow("保存成功！");

        }

        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e) {

        }

        private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e) {

            // For columns from index 4, shows the rejected value and sets Cancel, which keeps the
            // cell in edit mode until a valid value is entered.
            if(e.ColumnIndex>=4)
            {
                MessageBoxShow(dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() + "输入数量错误，请重新输入");
                e.Cancel = true;
            }

        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e) {
            SearchInf();
        }

        void SearchInf() {
            OpenWaitBar("数据加载中...", 0);

            // Passes the user list, the year text, and the plan type as SelectedIndex+1, the same
            // 1-based value fbc_Submited stores in salesplan_saletype.
            this.backgroundWorker1.RunWorkerAsync(new string[] { UserList, comboBox1.Text, (comboBox2.SelectedIndex + 1).ToString() });

        }

        private void myButton3_Click(object sender, EventArgs e) {
            // The dialog reports its choice through Submited, handled by fbc_Submited.
            FormBranch fbc = new FormBranch();
            fbc.Submited+=new EventHandler(fbc_Submited);
            fbc.ShowDialog();
        }

        private void fbc_Submited(object sender, EventArgs e) {
            // IsAdd is set just before the check, so the add branch runs. It rejects a user
            // already present in the strName column; otherwise it adds a dtBus row with a new id,
            // the selected year and type, and the session org, which the bound grid then displays.
            IsAdd = true;
            FormBranch fb = (FormBranch)sender;
            string strId= fb.UserId;
           if(IsAdd)
           {
               for(int i=0;i<dataGridView1.Rows.Count;i++)
               {
                   if(dataGridView1.Rows[i].Cells["strName"].Value.ToString()==strId)
                   {
                       MessageBoxShow(fb.UserName + comboBox1.Text + "年" + comboBox2.Text + "已存在！");
                       return;
                   }
               }
               System.Data.DataRow dr = dtBus.NewRow();
               dr["salesplan_itemid"] = strId;
               dr["salesplan_id"] = WinSrv.NewGuid;
               dr["salesplan_year"] = comboBox1.Text;
               dr["salesplan_saletype"] = comboBox2.SelectedIndex+1;
               dr["salesplan_org"] = WinSrv.SessionOrg;
               dtBus.Rows.Add(dr);
           }
           else
           {
            
               // Edit branch: the id replaces the selected cell's value unless another row,
               // excluding the selected one, already holds it.
               for(int i=0;i<dataGridView1.Rows.Count;i++)
               {
                   if(i!=dataGridView1.SelectedCells[0].RowIndex)
                   {
                       if(dataGridView1.Rows[i].Cells["strName"].Value.ToString()==strId)
                       {
                           MessageBoxShow(fb.UserName + comboBox1.Text + "年" + comboBox2.Text + "已存在！");
                           return;
                       }
                   }
               }
               dataGridView1.SelectedCells[0].Value = strId;

           }
        }

        /// <summary>
        /// 数据加载中...
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e) {
            // Runs on the worker thread and touches no controls. Arguments arrive in the order
            // SearchInf built them.
            string[] strM = e.Argument as string[];
            dsBusRcd = new DataSet();
            dsBusRcd = WinSrv.ItemDataGet("sales_plan", strM[0], strM[1], strM[2]);
            
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            try {
                // A copy is bound so grid edits stay in dtBus until a save merges them into
                // dsBusRcd. If the fetch threw, dsBusRcd is still the empty DataSet created in
                // DoWork, Tables[0] throws here, and the message is shown; either way the wait bar
                // closes.
                dtBus = dsBusRcd.Tables[0].Copy();
                dataGridView1.DataSource = dtBus;
            } catch(Exception ex) {
                MessageBoxShow(ex.Message);

            } finally {
                CloseWaitBar();
            }
        }


    }
}
