/*
 * Drives the editing of custom fields, each a row of the aop_typecol table in AppDataSet, shown as
 * SingleCustomerCtrl rows 26 pixels apart in two panels: fields with typecol_sta "1" in
 * mypan_DetailedColumnBox and the rest in mypan_StopColumnBox, each control named by its
 * typecol_id. Clicking a row, Edit or Add puts a row into the DbTypeCol* editors through
 * BindDataFun. The Enabled state of mylab_Save doubles as the "edit in progress" flag. Save
 * validates the editors, merges any row staged in temporaryTab, writes the values back, assigns a
 * physical item_* column when the data type changes, and moves or refreshes the field's control
 * between the panels. Clicking a row, Up and Down all try to save first and stop when that save
 * fails, so navigation does not discard pending edits.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Soldevex.Win;
using Soldevex.Note.SettingProperty;


namespace Soldevex.Note
{
    public partial class SetWorkFlow : MyForm
    {
        /// <summary>
        /// 点击单控件触发事件
        /// </summary>
        void SCC_OnWinClick(DataRow RowObj)
        {
            // Clears the stop panel highlight up front; the panel this row belongs to is
            // highlighted again below.
            for (int i = 0; i < mypan_StopColumnBox.Controls.Count; i++)
            {
                mypan_StopColumnBox.Controls[i].BackColor = Color.Transparent;
            }
            // Pending edits are saved before switching rows; passing null sender and args works
            // because the save handler reads neither.
            if (mylab_Save.Enabled)
            {
                mylab_Save_Click(null, null);
            }
            // Save leaves mylab_Save enabled when validation fails or an exception is caught, so
            // this second check abandons the switch and keeps the user on the unsaved field.
            if (mylab_Save.Enabled)
            {
                return;
            }
            // typecol_sta "1" means the row lives in the detailed panel; any other value is looked
            // up in the stop panel.
            if (RowObj["typecol_sta"].ToString() == "1")
            {
                mypan_DetailedColumnBox.Focus();
                #region 重置颜色
                // Tag is cleared on every detailed control because Tag = 1 is the single selection
                // marker that the Up and Down handlers search for.
                for (int i = 0; i < mypan_DetailedColumnBox.Controls.Count; i++)
                {
                    mypan_DetailedColumnBox.Controls[i].BackColor = Color.Transparent;
                    mypan_DetailedColumnBox.Controls[i].Tag = null;
                }
                #endregion
                // Save names each control after its typecol_id, so Find by id locates this row's
                // control; indexing [0] expects it to be present in this panel.
                mypan_DetailedColumnBox.Controls.Find(RowObj["typecol_id"].ToString(), false)[0].Tag = 1;
                mypan_DetailedColumnBox.Controls.Find(RowObj["typecol_id"].ToString(), false)[0].BackColor = Color.FromArgb(255, 157, 69);
            }
            else
            {
                // The stop panel has no Tag marker; selection there is shown by colour alone.
                mypan_StopColumnBox.Focus();
                #region 重置颜色
                for (int i = 0; i < mypan_StopColumnBox.Controls.Count; i++)
                {
                    mypan_StopColumnBox.Controls[i].BackColor = Color.Transparent;
                }
                #endregion
                mypan_StopColumnBox.Controls.Find(RowObj["typecol_id"].ToString(), false)[0].BackColor = Color.FromArgb(255, 157, 69);
            }
            // By this point nothing is pending, so add mode ends and any staged copy of the table
            // is released before the clicked row is bound.
            bol_isAdd = false;
            if (temporaryTab != null)
            {
                temporaryTab.Dispose();
                temporaryTab = null;
            }
            // The editors stay read-only until Edit is pressed.
            mypan_IsEditBox.Enabled = mylab_Cancle.Enabled = mylab_Save.Enabled = false;
            mylab_Edit.Enabled = mylab_Add.Enabled = true;
            BindDataFun(RowObj);
        }
        /// <summary>
        /// Moves the selected active field one place up by swapping its Location with the control
        /// exactly one row above it. Order is carried only by Y positions, not by the order of the
        /// Controls collection.
        /// </summary>
        private void mypict_Up_Click(object sender, EventArgs e)
        {
            // Same save-first guard as a row click: a failed save leaves Save enabled and the move
            // is abandoned.
            if (mylab_Save.Enabled)
            {
                mylab_Save_Click(null, null);
            }
            if (mylab_Save.Enabled)
            {
                return;
            }
            Point location = new Point(0, 0); SingleCustomerCtrl SCC = null;
            #region 获取选择的点
            for (int i = 0; i < mypan_DetailedColumnBox.Controls.Count; i++)
            {
                if (mypan_DetailedColumnBox.Controls[i].Tag + "" == "1")
                {
                    // Only a selected field whose typecol_sys is "1" may move; for any other the
                    // loop stops with SCC still null and nothing happens.
                    if (!(mypan_DetailedColumnBox.Controls[i] as SingleCustomerCtrl).RowObj["typecol_sys"].ToString().Equals("1"))
                    {
                        break;
                    }
                    location = mypan_DetailedColumnBox.Controls[i].Location;
                    SCC = mypan_DetailedColumnBox.Controls[i] as SingleCustomerCtrl;
                    break;
                }
            }
            #endregion
            if (SCC != null)
            {
                for (int i = 0; i < mypan_DetailedColumnBox.Controls.Count; i++)
                {
                    Point p = mypan_DetailedColumnBox.Controls[i].Location;
                    // Rows are 26 pixels apart, so p.Y + 26 == location.Y finds the neighbour
                    // directly above, e.g. a selection at 78 swaps with the row at 52. The top row
                    // finds no match and stays put.
                    if (p.Y + 26 == location.Y)
                    {
                        SCC.Location = mypan_DetailedColumnBox.Controls[i].Location;
                        mypan_DetailedColumnBox.Controls[i].Location = location;
                        break;
                    }
                }
                // AutoScrollPosition reads back negative, hence Math.Abs. When the moved row
                // reaches the top edge or above it, the view scrolls up one panel height, e.g.
                // scrolled 500 with height 300 becomes 200.
                if (SCC.Top <= 0)
                {
                    mypan_DetailedColumnBox.AutoScrollPosition = new Point(0, Math.Abs(mypan_DetailedColumnBox.AutoScrollPosition.Y) - mypan_DetailedColumnBox.Height);
                }
            }
        }
        /// <summary>
        /// Mirror of the Up handler, except the typecol_sys check is made on the neighbour below:
        /// any selected field may move, but only by swapping with a neighbour whose typecol_sys is
        /// "1".
        /// </summary>
        private void mypict_Down_Click(object sender, EventArgs e)
        {
            if (mylab_Save.Enabled)
            {
                mylab_Save_Click(null, null);
            }
            if (mylab_Save.Enabled)
            {
                return;
            }
            Point location = new Point(0, 0); SingleCustomerCtrl SCC = null;
            #region 获取选择的点
            for (int i = 0; i < mypan_DetailedColumnBox.Controls.Count; i++)
            {
                // The first control carrying Tag 1 is taken as the selection.
                if (mypan_DetailedColumnBox.Controls[i].Tag + "" == "1")
                {
                    location = mypan_DetailedColumnBox.Controls[i].Location;
                    SCC = mypan_DetailedColumnBox.Controls[i] as SingleCustomerCtrl;
                    break;
                }
            }
            #endregion
            if (SCC != null)
            {
                for (int i = 0; i < mypan_DetailedColumnBox.Controls.Count; i++)
                {
                    Point p = mypan_DetailedColumnBox.Controls[i].Location;
                    // p.Y - 26 == location.Y finds the row directly below, e.g. a selection at 52
                    // swaps with the row at 78; the bottom row finds no match.
                    if (p.Y - 26 == location.Y)
                    {
                        if (!(mypan_DetailedColumnBox.Controls[i] as SingleCustomerCtrl).RowObj["typecol_sys"].ToString().Equals("1"))
                        {
                            break;
                        }
                        SCC.Location = mypan_DetailedColumnBox.Controls[i].Location;
                        mypan_DetailedColumnBox.Controls[i].Location = location;
                        break;
                    }
                }
                // When the moved row reaches the bottom edge, the view scrolls down one panel
                // height, using the same negative-to-positive conversion as the Up handler.
                if (SCC.Top >= mypan_DetailedColumnBox.Height)
                {
                    mypan_DetailedColumnBox.AutoScrollPosition = new Point(0, Math.Abs(mypan_DetailedColumnBox.AutoScrollPosition.Y) + mypan_DetailedColumnBox.Height);
                }
            }
        }
        #region 工具栏
        /// <summary>
        /// Enters edit mode for the row already bound. DbTypeColSta is enabled here, while Add
        /// keeps it disabled so a new field always starts active.
        /// </summary>
        private void mylab_Edit_Click(object sender, EventArgs e)
        {
            DbTypeColSta.Enabled = mylab_Cancle.Enabled = mylab_Save.Enabled = true;
            bol_isAdd = mylab_Add.Enabled = mylab_Edit.Enabled = false;
            // A Tag of "2" on the edit box keeps its fields locked even though Save and Cancel
            // become available.
            if (mypan_IsEditBox.Tag + "" == "2")
            {
                mypan_IsEditBox.Enabled = false;
            }
            else
            {
                mypan_IsEditBox.Enabled = true;
            }
        }
        /// <summary>
        /// Stages a new field in a copy of aop_typecol; AppDataSet itself is untouched until Save
        /// merges the copy.
        /// </summary>
        private void mylab_Add_Click(object sender, EventArgs e)
        {
            // For session org types "1" and "3", six rows with typecol_sys '1' is the cap; the
            // notice tells the user that more than six extended fields need a paid account.
            if (WinSrv.SessionOrgType == "1" || WinSrv.SessionOrgType == "3")
            {
                if (AppDataSet.Tables["aop_typecol"].Select("typecol_sys='1'").Length >= 6)
                {
                    NotifyBoxShow("", "仅付费用户能创建超过6个【扩展字段】", false);
                    return;
                }
            }
            // The view scrolls to the top, because Save places a newly active field's control at
            // the top of the panel.
            mypan_DetailedColumnBox.AutoScrollPosition = new Point(0, 0);
            DbTypeColSta.Enabled = false;
            
            // Copy brings both schema and rows, so the count below includes every existing field.
            temporaryTab = this.AppDataSet.Tables["aop_typecol"].Copy();
            DataRow dataRow = temporaryTab.NewRow();
            dataRow["typecol_org"] = WinSrv.SessionOrg;
            // A fresh GUID becomes the field id and, after Save, the name of its control.
            dataRow["typecol_id"] = WinSrv.NewGuid;
            dataRow["typecol_type"] = AppID;
            dataRow["typecol_name"] = "";
            // typecol_dbtype starts at "0", so Save treats any chosen type whose value differs
            // from "0" as a change and assigns a physical column.
            dataRow["typecol_dbtype"] = "0";
            dataRow["typecol_box"] = "1";
            dataRow["typecol_tab"] = "";
            dataRow["typecol_list"] = "";
            dataRow["typecol_format"] = "";
            dataRow["typecol_rows"] = 120;
            dataRow["typecol_cols"] = 70;
            dataRow["typecol_sta"] = "1";
            dataRow["typecol_width"] = 100;
            dataRow["typecol_grid"] = "0";
            dataRow["typecol_sys"] = "1";
            // typecol_no places the row after the others in steps of ten: with 4 existing rows, (4
            // + 1) * 10 gives 50.
            dataRow["typecol_no"] = (temporaryTab.Rows.Count + 1) * 10;
            temporaryTab.Rows.Add(dataRow);
            BindDataFun(dataRow);
            // Add mode: bol_isAdd tells Cancel that a staged row may need removing.
            bol_isAdd = mypan_IsEditBox.Enabled = mylab_Cancle.Enabled = mylab_Save.Enabled = true;
            mylab_Add.Enabled = mylab_Edit.Enabled = false;
        }
        /// <summary>
        /// Abandons the current edit or add, releases any staged copy and resets the editors and
        /// toolbar.
        /// </summary>
        private void mylab_Cancle_Click(object sender, EventArgs e)
        {
            if (temporaryTab != null)
            {
                // A Save that failed after merging the staged copy leaves the new row in
                // AppDataSet, so in add mode rows with the bound id held in DbTypeColName.Tag are
                // removed here.
                if (bol_isAdd)
                {
                    DataRow[] added = AppDataSet.Tables["aop_typecol"].Select("typecol_id='" + DbTypeColName.Tag + "'");
                    foreach (DataRow row in added)
                    {
                        AppDataSet.Tables["aop_typecol"].Rows.Remove(row);
                    }
                }
                // The staged copy is released in both modes.
                temporaryTab.Dispose();
                temporaryTab = null;
            }
            // Hides the float format panel along with locking the editors.
            mypan_Float.Visible = mypan_IsEditBox.Enabled = mylab_Cancle.Enabled = mylab_Save.Enabled = false;
            mylab_Add.Enabled = mylab_Edit.Enabled = true;
            DbTypeColDefault.Text = DbTypeColList.Text = DbTypeColName.Text = string.Empty;
            // The combo boxes go back to their first item and the text editors are emptied.
            DbTypeColSta.SelectedIndex = DbTypeColBox.SelectedIndex = DbTypeColDbtype.SelectedIndex = 0;
            // With no active field shown, Edit stays disabled.
            if (mypan_DetailedColumnBox.Controls.Count == 0)
            {
                mylab_Edit.Enabled = false;
            }

        }
        /// <summary>
        /// Converts full-width characters to half-width forms so text typed with an East Asian
        /// input method parses like ASCII. U+3000, the ideographic space, becomes a plain space.
        /// U+FF01 to U+FF5E shift down by 65248 into '!' to '~', so a full-width comma (65292)
        /// becomes ',' (44). Other characters pass through unchanged, and null input throws.
        /// </summary>
        public string ToDBC(string input)
        {
            char[] c = input.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                if (c[i] == 12288)
                {
                    c[i] = (char)32;
                    continue;
                }
                // Both bounds are exclusive, so the shifted range is 65281 to 65374.
                if (c[i] > 65280 && c[i] < 65375)
                    c[i] = (char)(c[i] - 65248);
            }
            return new string(c);
        }
       
        /// <summary>
        /// Validates the editors, then writes them into the aop_typecol row whose id is held in
        /// DbTypeColName.Tag and updates the panels. Any early return leaves Save enabled, which
        /// callers use as the failure signal.
        /// </summary>
        private void mylab_Save_Click(object sender, EventArgs e)
        {
            try
            {
                // A blank or whitespace-only name stops the save before anything is changed.
                if (DbTypeColName.Text.Trim() == "")
                {
                    NotifyBoxShow("", "【字段名称】必须输入", false);
                    DbTypeColName.Focus();
                    return;
                }
                // Data type index 3 is validated as a date; the other indexes branch on the kind
                // of input box.
                if (DbTypeColDbtype.SelectedIndex != 3)
                {
                    #region 下拉框参数控制
                    // 下拉框 is the drop-down kind: its options come from a comma-separated list that
                    // must not be empty.
                    if (DbTypeColBox.Text.Trim() == "下拉框")
                    {
                        #region 下拉框参数正确性验证
                        if (DbTypeColList.Text.Trim() == "")
                        {
                            NotifyBoxShow("", "请输入下拉选项，用\",\"隔开。", false);
                            DbTypeColList.Focus();
                            return;
                        }
                        // Full-width commas are normalised first, so a list typed as 1，2 splits
                        // into 1 and 2.
                        DbTypeColList.Text = ToDBC(DbTypeColList.Text);
                        if (DbTypeColDefault.Text.Trim() != string.Empty)
                        {
                            // Options are split on ',' with their spaces kept, and the trimmed
                            // default must equal one of them exactly.
                            string[] values = DbTypeColList.Text.Trim().Split(',');
                            bool bol_d = false;
                            for (int i = 0; i < values.Length; i++)
                            {
                                if (values[i] == DbTypeColDefault.Text.Trim())
                                {
                                    bol_d = true;
                                    break;
                                }
                            }
                            if (!bol_d)
                            {
                                NotifyBoxShow("", "下拉选项中不包含该默认值，请重新输入！", false);
                                DbTypeColDefault.Focus();
                                return;
                            }
                        }
                        // Index 1 requires every option to be unsigned digits, so 10,20 passes
                        // while -5 or 1.5 is rejected.
                        if (DbTypeColDbtype.SelectedIndex == 1)
                        {
                            string[] str_Result = DbTypeColList.Text.Trim().Split(',');
                            for (int i = 0; i < str_Result.Length; i++)
                            {
                                Regex rgex = new Regex(@"^[0-9]\d*$");
                                if (!rgex.IsMatch(str_Result[i]))
                                {
                                    NotifyBoxShow("", "预设值数据类型有误， 请输出纯数字 格式: xxxxxxxxxxx", false);
                                    return;
                                }
                            }
                        }
                        // Index 2 accepts any option that double.Parse accepts under the current
                        // culture; the first failing option stops the save.
                        if (DbTypeColDbtype.SelectedIndex == 2)
                        {
                            string[] str_Result = DbTypeColList.Text.Trim().Split(',');
                            for (int i = 0; i < str_Result.Length; i++)
                            {
                                try
                                {
                                    double.Parse(str_Result[i]);
                                }
                                catch
                                {
                                    NotifyBoxShow("", "预设值数据类型有误， 请输入数字 格式: xxx.xxx 或  xxxxx", false);
                                    return;
                                }
                            }
                        }
                        #endregion
                    }
                    #endregion

                    #region 文本域控制
                    // 文本框 is the text box kind: only a non-empty default is checked, and the
                    // option list is cleared because options apply to drop-downs alone.
                    if (DbTypeColBox.Text.Trim() == "文本框")
                    {
                        if (DbTypeColDefault.Text.Trim() != string.Empty)
                        {
                            if (DbTypeColDbtype.SelectedIndex == 1)
                            {
                                // Index 1 needs an unsigned whole number as the default.
                                Regex rgex = new Regex(@"^[0-9]\d*$");
                                if (!rgex.IsMatch(DbTypeColDefault.Text.Trim()))
                                {
                                    NotifyBoxShow("", "默认值数据类型有误， 请输出纯数字 格式: xxxxxx", false);
                                    return;
                                }
                            }
                            if (DbTypeColDbtype.SelectedIndex == 2)
                            {
                                // Index 2 needs digits with at most one decimal point as the
                                // default.
                                Regex rgex = new Regex(@"^[0-9]\d*\.?[0-9]\d*$");
                                if (!rgex.IsMatch(DbTypeColDefault.Text.Trim()))
                                {
                                    NotifyBoxShow("", "默认值数据类型有误， 请输入数字 格式: xxx.xxxx", false);
                                    return;
                                }
                            }
                        }
                        DbTypeColList.Text = string.Empty;
                    }
                    #endregion
                }
                else
                {
                    #region 验证日期
                    try
                    {
                        // A non-empty default is parsed and written back in yyyy-MM-dd HH:mm form,
                        // so the stored text is normalised.
                        if (DbTypeColDefault.Text.Trim() != string.Empty)
                        {

                            DbTypeColDefault.Text = DateTime.Parse(DbTypeColDefault.Text).ToString("yyyy-MM-dd HH:mm");
                        }
                    }
                    catch
                    {
                        NotifyBoxShow("", "默认值数据类型有误， 请输入日期 yyyy-MM-dd HH:mm", false);
                        return;
                    }
                    #endregion


                    // Date fields keep no option list.
                    DbTypeColList.Text = string.Empty;
                }
                if (temporaryTab != null)
                {
                    // The staged copy is merged before the name check below, so a new row is
                    // already in AppDataSet even if that check rejects the save; Cancel removes it
                    // in that case.
                    AppDataSet.Merge(temporaryTab);
                }
                #region 修改表模式 修改已经有的
                for (int i = 0; i < AppDataSet.Tables["aop_typecol"].Rows.Count; i++)
                {
                    // Finds the row being saved; break at the end of each branch ends this loop
                    // after that row.
                    if (AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_id"].ToString() == DbTypeColName.Tag + "")
                    {
                        bool blcz = false;
                        string typecol_name = AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_name"].ToString();
                        // The new name is written first so the count below includes this row; a
                        // count above one means another row already uses it, and the old name is
                        // put back.
                        AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_name"] = DbTypeColName.Text;
                        int num = 0;
                        #region 验证是否存在相同控件名
                        for (int j = 0; j < AppDataSet.Tables["aop_typecol"].Rows.Count; j++)
                        {
                            if (AppDataSet.Tables["aop_typecol"].Rows[j]["typecol_name"].ToString() == DbTypeColName.Text)
                            {
                                num++;
                            }
                        }
                        #endregion
                        if (num > 1)
                        {
                            NotifyBoxShow("", "字段 " + DbTypeColName.Text + " 已经存在", false);
                            AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_name"] = typecol_name;
                            return;
                        }
                        // Any difference between the stored and the chosen data type, including
                        // the "0" of a new row, triggers a fresh physical column.
                        if (AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_dbtype"].ToString() != DbTypeColDbtype.SelectedValue + "")
                        {
                            blcz = true;
                        }
                        if (blcz)
                        {
                            #region 创建物理表字段
                            // Data type values "1" to "4" map to the item_char, item_int, item_dec
                            // and item_date column families.
                            string dbtype = DbTypeColDbtype.SelectedValue.ToString(), colume = "";
                            if (dbtype == "1")
                            {
                                colume = "item_char";
                            }
                            else if (dbtype == "2")
                            {
                                colume = "item_int";
                            }
                            else if (dbtype == "3")
                            {
                                colume = "item_dec";
                            }
                            else if (dbtype == "4")
                            {
                                colume = "item_date";
                            }
                            #region 获取列数目
                            if (AppDataSet == null)
                            {
                                return;
                            }
                            int columnCount = 0, columnNo = 0;
                            List<int> clnum = new List<int>();
                            for (int j = 0; j < AppDataSet.Tables["aop_typecol"].Rows.Count; j++)
                            {
                                // Rows whose typecol_column contains the family name contribute
                                // the number after the prefix, e.g. item_dec2 gives 2; the parse
                                // expects the name to begin with that prefix.
                                if (AppDataSet.Tables["aop_typecol"].Rows[j]["typecol_column"].ToString().IndexOf(colume) > -1)
                                {
                                    int i_colume = int.Parse(AppDataSet.Tables["aop_typecol"].Rows[j]["typecol_column"].ToString().Substring(colume.Length));
                                    clnum.Add(i_colume);
                                    columnCount++;
                                }
                            }
                            // columnCount is the number of columns this family would use after the
                            // assignment. Non-char families are refused from the sixth onward, and
                            // the data type text is shown as the message.
                            columnCount++;
                            #endregion
                            if (columnCount >= 6 && colume != "item_char")
                            {
                                NotifyBoxShow("提醒", DbTypeColDbtype.Text, false);
                                return;
                            }
                            if (dbtype == "1")
                            {
                                colume = "item_char";
                                // This picks the highest free number in the range. For example,
                                // with item_int 1 and 3 in use, k runs 1 to 5 and columnNo ends at 5,
                                // giving "item_int5". Char columns range from 1 to 80, and the
                                // others from 1 to 5.
                                for (int k = 1; k < 81; k++)
                                {
                                    if (!clnum.Contains(k))
                                    {
                                        columnNo = k;
                                    }
                                }
                            }
                            else if (dbtype == "2")
                            {
                                colume = "item_int";
                                // Same highest-free search as the char case, over 1 to 5.
                                for (int k = 1; k < 6; k++)
                                {
                                    if (!clnum.Contains(k))
                                    {
                                        columnNo = k;
                                    }
                                }
                            }
                            else if (dbtype == "3")
                            {
                                colume = "item_dec";
                                for (int k = 1; k < 6; k++)
                                {
                                    if (!clnum.Contains(k))
                                    {
                                        columnNo = k;
                                    }
                                }
                            }
                            else if (dbtype == "4")
                            {
                                colume = "item_date";
                                for (int k = 1; k < 6; k++)
                                {
                                    if (!clnum.Contains(k))
                                    {
                                        columnNo = k;
                                    }
                                }
                            }
                            // TypeID is the id of the row being saved; the family name plus
                            // number, e.g. item_int5, is written as its typecol_column.
                            string TypeID = DbTypeColName.Tag + "";
                            #region 更新控件对应表的字段名
                            for (int j = 0; j < AppDataSet.Tables["aop_typecol"].Rows.Count; j++)
                            {
                                if (AppDataSet.Tables["aop_typecol"].Rows[j]["typecol_id"].ToString() == TypeID)
                                {
                                    AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_column"] = colume + columnNo;
                                    break;
                                }
                            }
                            #endregion

                            #endregion
                        }

                        // The chosen values are copied into the row whether or not a new column
                        // was assigned.
                        AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_dbtype"] = DbTypeColDbtype.SelectedValue;
                        AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_box"] = DbTypeColBox.SelectedValue;
                        AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_sta"] = DbTypeColSta.SelectedValue;
                        AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_list"] = DbTypeColList.Text;
                        AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_default"] = DbTypeColDefault.Text;
                        // typecol_format stores the index picked in mycob_Float, and only while
                        // mypan_Float is shown.
                        if (mypan_Float.Visible)
                        {
                            AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_format"] = mycob_Float.SelectedIndex;
                        }

                        #region 模式变动
                        // A control in the detailed panel means the field was active before this
                        // save.
                        if (mypan_DetailedColumnBox.Controls.Find(DbTypeColName.Tag + "", false).Length != 0)
                        {
                            // Still active: its control is refreshed in place with a 115-pixel
                            // title and the rest of the panel width, and break ends the row loop.
                            if (DbTypeColSta.SelectedValue + "" == "1")
                            {
                                (mypan_DetailedColumnBox.Controls.Find(DbTypeColName.Tag + "", false)[0] as SingleCustomerCtrl).UpdateTitle(
                                    AppDataSet.Tables["aop_typecol"].Rows[i]
                                    , 115
                                    , mypan_DetailedColumnBox.Width - 115
                                    , AppDataSet.Tables["aop_item"]);
                                break;
                            }
                            // Now inactive: every stop panel row shifts down one 26-pixel step to
                            // free the top slot.
                            for (int j = 0; j < mypan_StopColumnBox.Controls.Count; j++)
                            {

                                mypan_StopColumnBox.Controls[j].Location = new Point(mypan_StopColumnBox.Controls[j].Location.X, mypan_StopColumnBox.Controls[j].Location.Y + 26);
                            }
                            // Scrolling to the top makes Location (0, 0) the first slot of the
                            // panel content.
                            mypan_StopColumnBox.AutoScrollPosition = new Point(0, 0);
                            // The new control is wired to SCC_Stop_OnWinClick because it now sits
                            // in the stop panel, and it becomes the only highlighted stop row.
                            SingleCustomerCtrl SCC_1 =
                                          new SingleCustomerCtrl(AppDataSet.Tables["aop_typecol"].Rows[i]
                                              , 115, mypan_StopColumnBox.Width - 125
                                              , AppDataSet.Tables["aop_item"]);
                            SCC_1.Width = (mypan_StopColumnBox.Width - 20);
                            SCC_1.Location = new Point(0, 0);
                            SCC_1.FormOrigion = this;
                            SCC_1.Name = AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_id"] + "";
                            SCC_1.OnWinClick += new SingleCustomerCtrl.WinClick(SCC_Stop_OnWinClick);
                            mypan_StopColumnBox.Controls.Add(SCC_1);
                            for (int j = 0; j < mypan_StopColumnBox.Controls.Count; j++)
                            {
                                mypan_StopColumnBox.Controls[j].BackColor = Color.Transparent;
                            }
                            SCC_1.BackColor = Color.FromArgb(255, 157, 69);

                            // The field's old control in the detailed panel is found again; every
                            // row below it moves up 26 pixels to close the gap before it is
                            // removed.
                            Control control = null;
                            if(mypan_DetailedColumnBox.Controls.Find(DbTypeColName.Tag + "", false).Length!=0)
                            {
                                control=mypan_DetailedColumnBox.Controls.Find(DbTypeColName.Tag + "", false)[0];
                            }
                            for (int i2 = 0;i2 < mypan_DetailedColumnBox.Controls.Count;i2++)
                            {
                                if (control.Location.Y < mypan_DetailedColumnBox.Controls[i2].Location.Y)
                                {
                                    mypan_DetailedColumnBox.Controls[i2].Location = new Point(mypan_DetailedColumnBox.Controls[i2].Location.X, mypan_DetailedColumnBox.Controls[i2].Location.Y - 26);
                                }
                            }
                            mypan_DetailedColumnBox.Controls.Remove(control);
                            break;
                        }
                        // Not in the detailed panel and status still "0": the field stays in the
                        // stop panel and only its control is refreshed.
                        if (DbTypeColSta.SelectedValue + "" == "0")
                        {
                            (mypan_StopColumnBox.Controls.Find(DbTypeColName.Tag + "", false)[0] as SingleCustomerCtrl).UpdateTitle(
                                    AppDataSet.Tables["aop_typecol"].Rows[i]
                                    , 115
                                    , mypan_StopColumnBox.Width - 115, AppDataSet.Tables["aop_item"]);
                            break;
                        }
                        // Otherwise the field is new or has just been reactivated: every active
                        // row shifts down 26 pixels and the field's new control takes the top
                        // slot.
                        for (int j = 0; j < mypan_DetailedColumnBox.Controls.Count; j++)
                        {
                            mypan_DetailedColumnBox.Controls[j].Location = new Point(mypan_DetailedColumnBox.Controls[j].Location.X, mypan_DetailedColumnBox.Controls[j].Location.Y + 26);
                        }
                        mypan_DetailedColumnBox.AutoScrollPosition = new Point(0, 0);
                        SingleCustomerCtrl SCC_0 =
                                      new SingleCustomerCtrl(AppDataSet.Tables["aop_typecol"].Rows[i]
                                          , 115
                                          , mypan_DetailedColumnBox.Width - 125
                                          , AppDataSet.Tables["aop_item"]);
                        SCC_0.Width = (mypan_DetailedColumnBox.Width - 20);
                        SCC_0.Location = new Point(0, 0);
                        SCC_0.FormOrigion = this;
                        SCC_0.Name = AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_id"] + "";
                        // Wired to SCC_OnWinClick like the other detailed rows.
                        SCC_0.OnWinClick += new SingleCustomerCtrl.WinClick(SCC_OnWinClick);
                        mypan_DetailedColumnBox.Controls.Add(SCC_0);
                        // The new control becomes the only selected row, with Tag = 1 so the Up
                        // and Down handlers act on it.
                        for (int j = 0; j < mypan_DetailedColumnBox.Controls.Count; j++)
                        {
                            mypan_DetailedColumnBox.Controls[j].BackColor = Color.Transparent;
                            mypan_DetailedColumnBox.Controls[j].Tag = null;
                        }
                        SCC_0.Tag = 1;
                        SCC_0.BackColor = Color.FromArgb(255, 157, 69);

                        #region 将另一个选项卡上的控件移除
                        // A reactivated field's old control is removed from the stop panel; a new
                        // field has none there.
                        if (mypan_StopColumnBox.Controls.Find(DbTypeColName.Tag + "", false).Length != 0)
                        {
                            mypan_StopColumnBox.Controls.Remove(mypan_StopColumnBox.Controls.Find(DbTypeColName.Tag + "", false)[0]);
                        }

                        // Stop rows are re-laid at j * 26 in collection order, closing the gap the
                        // removal left.
                        for (int j = 0; j < mypan_StopColumnBox.Controls.Count; j++)
                        {
                            mypan_StopColumnBox.Controls[j].Location = new Point(mypan_StopColumnBox.Controls[j].Location.X, j * 26);
                        }
                        #endregion

                        #endregion
                        break;
                    }
                }
                #endregion

                #region 页面控制

                // Reached only after a successful save: the staged copy is released and the
                // toolbar returns to browse mode.
                if (temporaryTab != null)
                {
                    temporaryTab.Dispose();
                    temporaryTab = null;
                }
                mypan_IsEditBox.Enabled = mylab_Cancle.Enabled = mylab_Save.Enabled = false;
                mylab_Add.Enabled = mylab_Edit.Enabled = true;


                #endregion
            }
            catch (Exception ex)
            {
                // Any exception is shown as a notice; Save stays enabled, so the edit can be
                // retried or cancelled.
                NotifyBoxShow("保存提醒", ex.Message, false);
            }


        }
        #endregion
    }
}
