/*
 * Lets the user edit custom field definitions stored in the aop_typecol table of AppDataSet, and
 * add, edit, delete and display the workflow steps held in dtGetflowSetp. BindDataFun loads a
 * field row into the editor controls and keeps the row id in DbTypeColName.Tag. The save handler
 * checks the editor input, finds that row again by the id, writes the values back and moves the
 * field's SingleCustomerCtrl between the enabled panel and the stopped panel. Workflow steps are
 * edited in a ProjectStep dialog that receives cloned or filtered tables, and its results are
 * merged back into dtGetflowSetp when it returns OK. The type combo handler writes the chosen
 * model id into AppDataSet and switches the rich text editor on or off.
 */
using System;
using System.Windows.Forms;
using Soldevex.Common;
using Soldevex.Win;
using System.Data;
using System.Collections.Generic;
using System.Drawing;
using Soldevex.Note.SettingProperty;
using System.Text.RegularExpressions;
namespace Soldevex.Note
{

    /// <summary>
    /// 类型名：业务文件类型设置　及　业务流程设置
    /// 文件名：SetWorkProject.cs
    /// 文件功能描述：对应于表typeflow 
    /// </summary>
    public partial class SetWorkProject : Soldevex.Win.MyForm
    {
        // <summary>
        /// 字段「保存」按钮的 Click 事件。对于文件类型，保存都用数据存储方式。
        /// </summary>
        private void mylab_Save_Click(object sender, EventArgs e)
        {
            // The whole save is wrapped so that any exception (a missing table, a failed
            // int.Parse, a failed cast) is shown through NotifyBoxShow; in that case the edit
            // controls are not reset.
            try
            {

                // The field name is required, and a name made only of spaces counts as empty.
                if (DbTypeColName.Text.Trim() == "")
                {
                    NotifyBoxShow("", "【字段名称】必须输入", false);
                    DbTypeColName.Focus();
                    return;
                }

                // SelectedIndex 3 is the date type. Non-date types check the option list and
                // default according to the box kind; the date branch normalises the default and
                // clears the list.
                if (DbTypeColDbtype.SelectedIndex != 3)//如果不是日期类型
                {
                    // A dropdown field needs a non-empty option list, split on commas after
                    // conversion by ToDBC. Box kinds other than dropdown and text box fall through
                    // both branches unchecked and keep their list text.
                    if (DbTypeColBox.Text.Trim() == "下拉框")
                    {
                        if (DbTypeColList.Text.Trim() == "")
                        {
                            NotifyBoxShow("", "请输入下拉选项，用\",\"隔开。", false);
                            DbTypeColList.Focus();
                            return;
                        }

                        //半角符线 
                        DbTypeColList.Text = ToDBC(DbTypeColList.Text);
                        // The default is optional, but when given it must equal one of the split
                        // options exactly. For example, list "A,B,C" with default "B" passes, and
                        // default "D" is rejected.
                        if (DbTypeColDefault.Text.Trim() != string.Empty)
                        {
                            string[] Arr = DbTypeColList.Text.Trim().Split(',');
                            bool IsDetail = false;
                            for (int j = 0; j < Arr.Length; j++)
                            {
                                if (Arr[j] == DbTypeColDefault.Text.Trim())
                                {
                                    IsDetail = true;
                                    break;
                                }
                            }
                            if (!IsDetail)
                            {
                                NotifyBoxShow("", "下拉选项中不包含该默认值，请重新输入！", false);
                                DbTypeColDefault.Focus();
                                return;
                            }
                        }
                        //验证数据类型是否正确
                        if (DbTypeColDbtype.SelectedIndex == 1) //如果是指定整型，则需要判断下拉和默认是否是整数
                        {
                            // For the integer type, each option must match ^[0-9]\d*$, so only
                            // digits are allowed: "12" passes, while "-3" and "1.5" fail. The
                            // default needs no separate check here because it already has to be
                            // one of the options.
                            string[] Arr = DbTypeColList.Text.Trim().Split(',');
                            for (int j = 0; j < Arr.Length; j++)
                            {
                                Regex p = new Regex(@"^[0-9]\d*$");
                                if (!p.IsMatch(Arr[j]))
                                {
                                    NotifyBoxShow("", "预设值数据类型有误， 请输出纯数字 格式: xxxxxxxxxxx", false);
                                    return;
                                }
                            }
                        }
                        if (DbTypeColDbtype.SelectedIndex == 2) //如果是指定浮点，则需要判断下拉和默认是否是浮点
                        {
                            // For the decimal type, each option must be accepted by double.Parse.
                            // The parse failure is caught and reported, and the value itself is
                            // discarded.
                            string[] Arr = DbTypeColList.Text.Trim().Split(',');
                            for (int j = 0; j < Arr.Length; j++)
                            {
                                try
                                {
                                    double A = double.Parse(Arr[j]);
                                }
                                catch
                                {
                                    NotifyBoxShow("", "预设值数据类型有误， 请输入数字 格式: xxx.xxx 或  xxxxx", false);
                                    return;
                                }
                            }
                        }
                    }

                    // A text box has no options, so only a non-empty default is checked against
                    // the chosen type, and the list is cleared afterwards so that no stale options
                    // are saved.
                    if (DbTypeColBox.Text.Trim() == "文本框")
                    {
                        if (DbTypeColDefault.Text.Trim() != string.Empty)
                        {
                            if (DbTypeColDbtype.SelectedIndex == 1) //如果是指定整型，则需要判断下拉和默认是否是整数
                            {
                                // The integer default must be digits only, for example "42".
                                Regex p = new Regex(@"^[0-9]\d*$");
                                if (!p.IsMatch(DbTypeColDefault.Text.Trim()))
                                {
                                    NotifyBoxShow("", "默认值数据类型有误， 请输出纯数字 格式: xxxxxx", false);
                                    return;
                                }
                            }
                            if (DbTypeColDbtype.SelectedIndex == 2) //如果是指定浮点，则需要判断下拉和默认是否是浮点
                            {
                                // The decimal default is digits, an optional dot, then digits.
                                // "1.5" and "12" match, while ".5" and "-1.5" do not.
                                Regex p = new Regex(@"^[0-9]\d*\.?[0-9]\d*$");
                                if (!p.IsMatch(DbTypeColDefault.Text.Trim()))
                                {
                                    NotifyBoxShow("", "默认值数据类型有误， 请输入数字 格式: xxx.xxxx", false);
                                    return;
                                }
                            }
                        }
                        DbTypeColList.Text = string.Empty;
                    }
                }
                else //清空下拉默认和预设值
                {
                    // A date default is parsed with DateTime.Parse and rewritten in the yyyy-MM-dd
                    // HH:mm form before saving. Input that cannot be parsed is reported and the
                    // save stops.
                    try
                    {
                        if ( DbTypeColDefault.Text.Trim() != string.Empty)
                        {
                            DbTypeColDefault.Text = DateTime.Parse(DbTypeColDefault.Text).ToString("yyyy-MM-dd HH:mm");
                        }
                    }
                    catch
                    {
                        NotifyBoxShow("", "默认值数据类型有误， 请输入日期 yyyy-MM-dd HH:mm", false);
                        return;
                    }
                    // Date fields never carry an option list.
                    DbTypeColList.Text = string.Empty;
                }
                // Rows held in temporaryTab are merged into AppDataSet before the lookup so that
                // the search below can see them. The table is disposed and cleared once the save
                // finishes.
                if (temporaryTab != null)
                {
                    AppDataSet.Merge(temporaryTab);
                }
                // The row is found by the typecol_id that BindDataFun stored in DbTypeColName.Tag.
                // string.Concat turns a null Tag into an empty string rather than throwing.
                for (int i = 0; i < AppDataSet.Tables["aop_typecol"].Rows.Count; i++)
                {
                    if (AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_id"].ToString() == string.Concat(DbTypeColName.Tag))
                    {
                        bool IsUpdate = false;
                        // The old name is kept so that it can be written back if the new name
                        // turns out to be taken.
                        string Name = AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_name"].ToString();
                        AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_name"] = DbTypeColName.Text;

                        // The row is renamed before counting, so the count includes the row
                        // itself. A count above 1 means another field already has the name; for
                        // example, renaming to an existing "Amount" gives 2.
                        int ColCount = 0;
                        for (int k = 0; k < AppDataSet.Tables["aop_typecol"].Rows.Count; k++)
                        {
                            if (AppDataSet.Tables["aop_typecol"].Rows[k]["typecol_name"].ToString() == DbTypeColName.Text)
                            {
                                ColCount = ColCount + 1;
                            }
                        }
                        if (ColCount > 1)
                        {
                            NotifyBoxShow("", "字段 " + DbTypeColName.Text + " 已经存在", false);
                            AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_name"] = Name;
                            return;
                        }
                        //如果修改了类型则需要重新分配item_char item_int
                        if (AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_dbtype"].ToString() != string.Concat(DbTypeColDbtype.SelectedValue))
                        {
                            IsUpdate = true;
                        }
                        if (IsUpdate)
                        {
                            // The storage column is reassigned only when the stored type code
                            // differs from the selected value. Codes "1" to "4" map to the
                            // item_char, item_int, item_dec and item_date column prefixes.
                            string Dbtype = DbTypeColDbtype.SelectedValue.ToString();
                            string Dbtypeval = "";
                            if (Dbtype == "1")
                            {
                                Dbtypeval = "item_char";
                            }
                            else if (Dbtype == "2")
                            {
                                Dbtypeval = "item_int";
                            }
                            else if (Dbtype == "3")
                            {
                                Dbtypeval = "item_dec";
                            }
                            else if (Dbtype == "4")
                            {
                                Dbtypeval = "item_date";
                            }
                            // 判断设置的字段列是否存在
                            DataSet ds = AppDataSet;
                            if (ds == null)
                            {
                                return;
                            }
                            // Count records how many fields already use the target prefix, and ls
                            // records their numeric suffixes. typecol_column is expected to be the
                            // prefix followed by a number, so item_int3 adds 3; any other text
                            // after the prefix makes int.Parse throw into the outer catch.
                            int Count = 0;
                            int mark = 0;
                            List<int> ls = new List<int>();
                            for (int k = 0; k < ds.Tables["aop_typecol"].Rows.Count; k++)
                            {
                                if (ds.Tables["aop_typecol"].Rows[k]["typecol_column"].ToString().IndexOf(Dbtypeval) > -1)
                                {
                                    int val = int.Parse(ds.Tables["aop_typecol"].Rows[k]["typecol_column"].ToString().Substring(Dbtypeval.Length));

                                    ls.Add(val);
                                    Count++;
                                }
                            }
                            // The extra increment counts the field being converted. With five
                            // item_int columns already in use, Count reaches 6 and the change is
                            // refused, and the notification shows the selected type's text. The
                            // text type has no such limit at this point.
                            Count++;
                            if (Count >= 6 && Dbtypeval != "item_char")
                            {
                                NotifyBoxShow("提醒", DbTypeColDbtype.Text, false);
                                return;
                            }
                            // The loops do not stop at the first free number, so mark ends as the
                            // highest unused suffix in range: 1 to 80 for text and 1 to 5 for the
                            // other types. For example, with item_int1 and item_int2 in use, mark
                            // becomes 5. If no number in the range is free, mark stays 0.
                            if (Dbtype == "1") //文本字段
                            {
                                Dbtypeval = "item_char";
                                for (int k = 1; k < 81; k++)
                                {
                                    if (!ls.Contains(k))
                                    {
                                        mark = k;
                                    }
                                }
                            }
                            else if (Dbtype == "2") //数字
                            {
                                Dbtypeval = "item_int";
                                for (int k = 1; k < 6; k++)
                                {
                                    if (!ls.Contains(k))
                                    {
                                        mark = k;
                                    }
                                }
                            }
                            else if (Dbtype == "3") //数字
                            {
                                Dbtypeval = "item_dec";
                                for (int k = 1; k < 6; k++)
                                {
                                    if (!ls.Contains(k))
                                    {
                                        mark = k;
                                    }
                                }
                            }
                            else if (Dbtype == "4")
                            {
                                Dbtypeval = "item_date";

                                for (int k = 1; k < 6; k++)
                                {
                                    if (!ls.Contains(k))
                                    {
                                        mark = k;
                                    }
                                }
                            }
                            // The search finds the edited row by id and then writes the new column
                            // name, such as "item_int5", to row i, which is that same row.
                            string ColId = string.Concat(DbTypeColName.Tag);
                            for (int k = 0; k < ds.Tables["aop_typecol"].Rows.Count; k++)
                            {
                                if (ds.Tables["aop_typecol"].Rows[k]["typecol_id"].ToString() == ColId) //找到这一列
                                {
                                    AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_column"] = Dbtypeval + mark;
                                    break;
                                }
                            }
                        }

                        // The remaining editor values are copied whether or not the type changed.
                        AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_dbtype"] = DbTypeColDbtype.SelectedValue;
                        AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_box"] = DbTypeColBox.SelectedValue;
                        AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_sta"] = DbTypeColSta.SelectedValue;
                        AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_list"] = DbTypeColList.Text;
                        AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_default"] = DbTypeColDefault.Text;
                        // The decimal format is stored only while mypan_Float is visible, and the
                        // type handler shows that panel only for the decimal type.
                        if (mypan_Float.Visible)
                        {
                            AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_format"] = mycob_Float.SelectedIndex;
                        }
                        // Each field's control is named with its typecol_id. Finding it in the
                        // detailed panel means the field was enabled before this save.
                        if (mypan_DetailedColumnBox.Controls.Find(string.Concat(DbTypeColName.Tag), false).Length != 0)
                        {
                            // A field that stays enabled ("1") has its title refreshed in place,
                            // with a 115-pixel label and the rest of the panel width. The break
                            // ends the row loop.
                            if (string.Concat(DbTypeColSta.SelectedValue) == "1")
                            {
                                (mypan_DetailedColumnBox.Controls.Find(string.Concat(DbTypeColName.Tag), false)[0] as SingleCustomerCtrl).UpdateTitle(AppDataSet.Tables["aop_typecol"].Rows[i], 115, mypan_DetailedColumnBox.Width - 115, AppDataSet.Tables["aop_item"]);
                                break;
                            }
                            else
                            {
                                // The field was switched to stopped. The existing stopped controls
                                // move down one 26-pixel row to free the top slot for the new
                                // control.
                                for (int j = 0; j < mypan_StopColumnBox.Controls.Count; j++)
                                {
                                    mypan_StopColumnBox.Controls[j].Location = new Point(mypan_StopColumnBox.Controls[j].Location.X, mypan_StopColumnBox.Controls[j].Location.Y + 26);
                                }
                                mypan_DetailedColumnBox.AutoScrollPosition = new Point(0, 0);
                                // The new control is built from the updated row and named with its
                                // id so that later Find calls locate it. Its clicks go to
                                // SCC_Stop_OnWinClick.
                                SingleCustomerCtrl CustomerSet1 = new Soldevex.Note.SettingProperty.SingleCustomerCtrl(AppDataSet.Tables["aop_typecol"].Rows[i], 115, mypan_StopColumnBox.Width - 115, AppDataSet.Tables["aop_item"]);
                                CustomerSet1.Width = mypan_StopColumnBox.Width - 20;
                                CustomerSet1.Location = new Point(0, 0);
                                CustomerSet1.FormOrigion = this;
                                CustomerSet1.Name = AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_id"].ToString();
                                CustomerSet1.OnWinClick += new Soldevex.Note.SettingProperty.SingleCustomerCtrl.WinClick(SCC_Stop_OnWinClick);
                                mypan_StopColumnBox.Controls.Add(CustomerSet1);
                                // The highlight is cleared from every stopped control, and then
                                // only the new one is coloured orange.
                                for (int j = 0; j < mypan_StopColumnBox.Controls.Count; j++)
                                {
                                    mypan_StopColumnBox.Controls[j].BackColor = Color.Transparent;
                                }
                                CustomerSet1.BackColor = Color.FromArgb(255, 157, 69);

                                // cc is the field's old control in the detailed panel. Every
                                // control below it moves up 26 pixels to close the gap, and then
                                // cc is removed.
                                Control cc = null;
                                if (mypan_DetailedColumnBox.Controls.Find(string.Concat(DbTypeColName.Tag), false).Length != 0)
                                {
                                    cc = mypan_DetailedColumnBox.Controls.Find(string.Concat(DbTypeColName.Tag), false)[0];
                                }
                                for (int j = 0; j < mypan_DetailedColumnBox.Controls.Count; j++)
                                {
                                    if (cc.Location.Y < mypan_DetailedColumnBox.Controls[j].Location.Y)
                                        mypan_DetailedColumnBox.Controls[j].Location = new Point(mypan_DetailedColumnBox.Controls[j].Location.X, mypan_DetailedColumnBox.Controls[j].Location.Y - 26);

                                }
                                mypan_DetailedColumnBox.Controls.Remove(cc);
                                break;
                            }
                        }
                        else
                        {
                            // Otherwise the control is looked up in the stopped panel, and
                            // indexing [0] relies on it being there. A field that stays stopped
                            // ("0") only has its title refreshed.
                            if (string.Concat(DbTypeColSta.SelectedValue) == "0")
                            {
                                (mypan_StopColumnBox.Controls.Find(string.Concat(DbTypeColName.Tag), false)[0] as SingleCustomerCtrl).UpdateTitle(AppDataSet.Tables["aop_typecol"].Rows[i], 115, mypan_StopColumnBox.Width - 115, AppDataSet.Tables["aop_item"]);
                                break;
                            }
                            else
                            {
                                // The field was re-enabled. This mirrors the branch above in the
                                // other direction: the detailed controls shift down, and a new
                                // control is added at the top with clicks routed to
                                // SCC_OnWinClick.
                                for (int j = 0; j < mypan_DetailedColumnBox.Controls.Count; j++)
                                {
                                    mypan_DetailedColumnBox.Controls[j].Location = new Point(mypan_DetailedColumnBox.Controls[j].Location.X, mypan_DetailedColumnBox.Controls[j].Location.Y + 26);
                                }
                                mypan_DetailedColumnBox.AutoScrollPosition = new Point(0, 0);
                                SingleCustomerCtrl CustomerSet1 = new Soldevex.Note.SettingProperty.SingleCustomerCtrl(AppDataSet.Tables["aop_typecol"].Rows[i], 115, mypan_DetailedColumnBox.Width - 115, AppDataSet.Tables["aop_item"]);
                                CustomerSet1.Width = mypan_DetailedColumnBox.Width - 20;
                                CustomerSet1.Location = new Point(0, 0);
                                CustomerSet1.FormOrigion = this;
                                CustomerSet1.Name = AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_id"].ToString();
                                CustomerSet1.OnWinClick += new Soldevex.Note.SettingProperty.SingleCustomerCtrl.WinClick(SCC_OnWinClick);
                                mypan_DetailedColumnBox.Controls.Add(CustomerSet1);
                                // In the detailed panel, Tag marks the selected control: it is
                                // cleared on every control and set to 1 on the new one, alongside
                                // the orange highlight.
                                for (int j = 0; j < mypan_DetailedColumnBox.Controls.Count; j++)
                                {
                                    mypan_DetailedColumnBox.Controls[j].BackColor = Color.Transparent;
                                    mypan_DetailedColumnBox.Controls[j].Tag = null;
                                }
                                CustomerSet1.Tag = 1;
                                CustomerSet1.BackColor = Color.FromArgb(255, 157, 69);
                                // The old control is removed from the stopped panel, and the
                                // remaining controls are restacked at j*26, so the third one lands
                                // at 52.
                                if (mypan_StopColumnBox.Controls.Find(string.Concat(DbTypeColName.Tag), false).Length != 0)
                                {
                                    mypan_StopColumnBox.Controls.Remove(mypan_StopColumnBox.Controls.Find(string.Concat(DbTypeColName.Tag), false)[0]);
                                }
                                for (int j = 0; j < mypan_StopColumnBox.Controls.Count; j++)
                                {
                                    mypan_StopColumnBox.Controls[j].Location = new Point(mypan_StopColumnBox.Controls[j].Location.X, (j * (26)));
                                }
                                break;
                            }

                        }

                    }
                }
                if (temporaryTab != null)
                {
                    temporaryTab.Dispose(); temporaryTab = null;
                }
                // This point is reached only when no check returned early. The editor is locked,
                // Save and Cancel are disabled, and Add and Edit are enabled again.
                mypan_IsEditBox.Enabled = mylab_Cancle.Enabled = mylab_Save.Enabled = false;
                mylab_Add.Enabled = mylab_Edit.Enabled = true;
            }
            catch (Exception ex)
            {
                NotifyBoxShow("保存提醒", ex.Message, false);
            }
        }

        /// <summary>
        /// 将字段信息绑定到控件中去
        /// </summary>
        /// <param name="RowObj"></param>
        private void BindDataFun(DataRow RowObj)
        {
            // typecol_sys goes onto the edit panel's Tag. The row id goes onto the name box's Tag,
            // where the save handler reads it to find the row again.
            mypan_IsEditBox.Tag = RowObj["typecol_sys"].ToString();
            DbTypeColName.Text = RowObj["typecol_name"].ToString();
            DbTypeColName.Tag = RowObj["typecol_id"].ToString();
            // Type codes "1" to "4" select the matching combo text, and unknown codes leave the
            // text unchanged. For decimals, typecol_format is parsed and falls back to format 0
            // when missing or not numeric.
            switch (RowObj["typecol_dbtype"].ToString())
            {
                case "1": DbTypeColDbtype.Text = "文本字段(最多80个扩展字段)"; break;
                case "2": DbTypeColDbtype.Text = "整数字段(最多5个扩展字段)"; break;
                case "3":
                    DbTypeColDbtype.Text = "小数字段(最多5个扩展字段)";
                    int Format = 0;
                    try
                    {
                        Format = int.Parse(RowObj["typecol_format"].ToString());
                    }
                    catch { }
                    mycob_Float.SelectedIndex = Format;
                    break;
                case "4": DbTypeColDbtype.Text = "日期字段(最多5个扩展字段)"; break;
            }
            // The raw box code is written first and then replaced by a label for codes "1" to "3",
            // so an unknown code shows as the raw value.
            DbTypeColBox.Text = RowObj["typecol_box"].ToString();
            switch (RowObj["typecol_box"].ToString())
            {
                case "1": DbTypeColBox.Text = "文本框"; break;
                case "2": DbTypeColBox.Text = "下拉框"; break;
                case "3": DbTypeColBox.Text = "候选框"; break;
            }
            // Only "1" shows as enabled; any other value, including empty, shows as stopped.
            DbTypeColSta.Text = RowObj["typecol_sta"].ToString() == "1" ? "启用" : "停用";

            // The loaded list is kept in Tag as well as in Text.
            DbTypeColList.Tag = DbTypeColList.Text = RowObj["typecol_list"].ToString();
            DbTypeColDefault.Text = RowObj["typecol_default"].ToString();
        }
        /// <summary>
        /// 下拉框变化时，对其它控件的操作
        /// </summary>
        private void DbTypeColBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list, the default and the hint label all start disabled or hidden. Index 0
            // re-enables only the default, index 1 enables all three, and any other index leaves
            // them all off.
            mylab_DownTitle.Visible = DbTypeColList.Enabled = DbTypeColDefault.Enabled = false;
            if (DbTypeColBox.SelectedIndex == 0)
            {
                DbTypeColDefault.Enabled = true;
            }
            if (DbTypeColBox.SelectedIndex == 1)
            {
                DbTypeColDefault.Enabled = DbTypeColList.Enabled = mylab_DownTitle.Visible = true;
            }
        }
        private void DbTypeColDbtype_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The handler starts from an enabled state. Index 3 (date) clears and locks the
            // default, the list and the box choice. Index 2 (decimal) shows the format panel,
            // reset to its first entry.
            mypan_Float.Visible = false;
            mypan_DbTypeColBox.Enabled = DbTypeColList.Enabled = DbTypeColDefault.Enabled = true;
            if (DbTypeColDbtype.SelectedIndex == 3)
            {
                DbTypeColDefault.Text = string.Empty;
                DbTypeColDefault.Enabled = DbTypeColList.Enabled = mypan_DbTypeColBox.Enabled = false;
                mylab_DownTitle.Visible = false;
            }
            else if (DbTypeColDbtype.SelectedIndex == 2) //当字段类型选择为浮点时,小数的格式可以设置
            {
                mypan_Float.Visible = true;
                mycob_Float.SelectedIndex = 0;
            }
            // This check runs last, so the list is enabled only while the box combo is at index 1.
            // That keeps it in step with DbTypeColBox_SelectedIndexChanged whatever the type
            // choice enabled above.
            if (DbTypeColBox.SelectedIndex != 1)
            {
                DbTypeColList.Enabled = false;
            }
        }

        /// <summary>
        /// 不允许用户输入，只能用鼠标选择类型
        /// </summary>
        private void DbTypeColDbtype_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking every key press handled stops typed characters from reaching the combo box.
            e.Handled = true;
        }

        private void llbAddSetp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The grid is capped at seven steps. A new step is opened with an empty id, and
            // OpenWorkFlowSetp then works out its position.
            if (dgv_FlowSetp.Rows.Count >= 7)
            {
                MessageBoxShow("项目流程不能超过七步！");
                return;                
            }
            OpenWorkFlowSetp("", 0);
        }        

        /// <summary>
        /// 添加或修改流程步骤
        /// </summary>
        /// <param name="flowSetpid"></param>
        /// <param name="queryStep"></param>
        private void OpenWorkFlowSetp(string flowSetpid,int queryStep)
        {
            //计算该次流程所处的步骤
            int setp = 0;
            // For a new step, setp is the number of existing step rows, which is the zero-based
            // position of the next step: 3 rows give 3, and exactly 10 rows give 0. When editing,
            // the caller's zero-based index is used.
            if (string.IsNullOrEmpty(flowSetpid))
            {
                if (dtGetflowSetp != null && dtGetflowSetp.Tables.Count > 0 && dtGetflowSetp.Tables[0].Rows.Count > 0)
                {
                    int count = dtGetflowSetp.Tables[0].Rows.Count;
                    setp = count == 10 ? 0 : count;
                }
            }
            else
            {
                setp = queryStep;
            }
            ProjectStep frm = new ProjectStep(flowSetpid, AppID, setp);
            if (string.IsNullOrEmpty(flowSetpid))
            {
                // A new step gets schema-only clones, so the dialog starts with empty tables, plus
                // the full dataset as dsAllStep.
                frm.AppDataSet = dtGetflowSetp.Clone();
                frm.aop_itemcc = dtGetflowSetp.Tables["aop_itemcc"].Clone();
                frm.aop_itemto = dtGetflowSetp.Tables["aop_itemto"].Clone();
                frm.dsAllStep = dtGetflowSetp;
            }
            else
            {
                // Editing works on a copy, so changes made in the dialog do not reach
                // dtGetflowSetp until OK. The matching step row is merged into a fresh DataSet,
                // and its aop_itemcc and aop_itemto rows are imported into clones. If no row
                // matches, none of these are set on the dialog.
                DataSet ds = dtGetflowSetp.Copy();
                DataRow[] drRow = ds.Tables[0].Select(string.Format("typeflow_id='{0}'", flowSetpid));
                if (drRow != null && drRow.Length > 0)
                {
                    DataSet dsRow = new DataSet();
                    dsRow.Merge(drRow);
                    frm.AppDataSet = dsRow;

                    DataTable dt = ds.Tables["aop_itemcc"].Clone();
                    DataRow[] drAllCCRow = ds.Tables["aop_itemcc"].Select(string.Format("typeflow_id='{0}'", flowSetpid));
                    foreach (DataRow dr in drAllCCRow)
                    {
                        dt.ImportRow(dr);
                    }
                    DataTable dt1 = ds.Tables["aop_itemto"].Clone();
                    DataRow[] drAllRow = ds.Tables["aop_itemto"].Select(string.Format("typeflow_id='{0}'", flowSetpid));
                    foreach (DataRow dr in drAllRow)
                    {
                        dt1.ImportRow(dr);
                    }
                    frm.aop_itemcc = dt;
                    frm.aop_itemto = dt1;
                    frm.dsAllStep = dtGetflowSetp;
                }
            }
            // On OK, the dialog's dataset is merged in. Its aop_itemto and aop_itemcc rows are
            // added only when no row with the same typeflow_id and item_id exists yet, so saving
            // again does not duplicate them. Deleted rows are skipped because their current values
            // cannot be read.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                dtGetflowSetp.Merge(frm.AppDataSet);
                for (int i = 0; i < frm.aop_itemto.Rows.Count; i++)
                {
                    if (frm.aop_itemto.Rows[i].RowState != DataRowState.Deleted)
                    {
                        string sql = string.Format("typeflow_id='{0}' and item_id='{1}'", frm.aop_itemto.Rows[i]["typeflow_id"].ToString(), frm.aop_itemto.Rows[i]["item_id"].ToString());
                        DataRow[] fgfg =  dtGetflowSetp.Tables["aop_itemto"].Select(sql);
                        if (fgfg != null && fgfg.Length == 0)
                        {
                            dtGetflowSetp.Tables["aop_itemto"].Rows.Add(frm.aop_itemto.Rows[i].ItemArray);
                        }
                    }
                }
                for (int i = 0; i < frm.aop_itemcc.Rows.Count; i++)
                {
                    if (frm.aop_itemcc.Rows[i].RowState != DataRowState.Deleted)
                    {
                        string sql = string.Format("typeflow_id='{0}' and item_id='{1}'", frm.aop_itemcc.Rows[i]["typeflow_id"].ToString(), frm.aop_itemcc.Rows[i]["item_id"].ToString());
                        DataRow[] fgfg = dtGetflowSetp.Tables["aop_itemcc"].Select(sql);
                        if (fgfg != null && fgfg.Length == 0)
                        {
                            dtGetflowSetp.Tables["aop_itemcc"].Rows.Add(frm.aop_itemcc.Rows[i].ItemArray);
                        }
                    }
                }
                // The step panel's height is recomputed after the grid's data changed.
                mypan_Step3.Height = myPanel5.Height + dgv_FlowSetp.Height;
            }
        }

        private void dgv_FlowSetp_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row (index -1) are ignored.
            if (e.RowIndex == -1)
                return;

            string flwosetpid = dgv_FlowSetp.Rows[e.RowIndex].Cells["typeflow_id"].Value.ToString();
            // Column7 holds the one-based step number. TryParse leaves 0 when it is not numeric.
            string setpShort = dgv_FlowSetp.Rows[e.RowIndex].Cells["Column7"].Value.ToString();
            int setpNum = 0;
            int.TryParse(setpShort, out setpNum);
            // Column 3 is edit, and it passes the zero-based index: a step "2" is opened as 1.
            if (e.ColumnIndex == 3)//编辑
            {               
                OpenWorkFlowSetp(flwosetpid, setpNum - 1);
            }
            else if (e.ColumnIndex == 4)//删除
            {
                if (NotifyBoxShow("", "你确定要将此流程步骤删除？", true) == DialogResult.OK)
                {
                    try
                    {
                        // The server deletion runs first. If it throws, the local row is kept and
                        // the error is shown.
                        WinSrv.ItemTypeDel(flwosetpid);

                        if (dtGetflowSetp != null && dtGetflowSetp.Tables.Count > 0 && dtGetflowSetp.Tables[0].Rows.Count > 0)
                        {
                            DataRow[] delRow = dtGetflowSetp.Tables[0].Select(string.Format("typeflow_id='{0}'", flwosetpid));
                            if (delRow != null && delRow.Length > 0)
                            {
                                // Only the first matching row is marked deleted in dtGetflowSetp.
                                delRow[0].Delete();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.StackTrace, true);
                    }
                }
            }
        }

        private void dgv_FlowSetp_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only the step-number column is translated, and null values are skipped.
            if (dgv_FlowSetp.Columns[e.ColumnIndex].Name == "Column7")
            {
                if (e.Value != null)
                {
                    string oldValue = e.Value.ToString();
                    SetColumnValue(e, oldValue);
                }
            }
        }

        private void SetColumnValue(DataGridViewCellFormattingEventArgs formatting, string oldValue)
        {
            if (formatting != null)
            {
                try
                {
                    // The Chinese step text is written into the neighbouring column rather than
                    // into e.Value, so Column7 keeps its number.
                    dgv_FlowSetp.Rows[formatting.RowIndex].Cells[formatting.ColumnIndex + 1].Value = CastNumberToChinese(oldValue);
                }
                catch (Exception)
                {
                    // If the write fails, for example because there is no column to the right, the
                    // handler reports that no formatting was applied.
                    formatting.FormattingApplied = false;
                }
            }
        }

        private string CastNumberToChinese(string setp)
        {
            // "1" to "10" map to the Chinese step labels, and any other value gives an empty
            // string.
            string result = string.Empty;
            switch (setp)
            {
                case "1":
                    result = "第一步";
                    break;
                case "2":
                    result = "第二步";
                    break;
                case "3":
                    result = "第三步";
                    break;
                case "4":
                    result = "第四步";
                    break;
                case "5":
                    result = "第五步";
                    break;
                case "6":
                    result = "第六步";
                    break;
                case "7":
                    result = "第七步";
                    break;
                case "8":
                    result = "第八步";
                    break;
                case "9":
                    result = "第九步";
                    break;
                case "10":
                    result = "第十步";
                    break;
            }
            return result;
        }
        private void RichBody_OnGetDocumentSize(Size SizeObj)
        {
            // The step-2 panel grows with the rich text document: its height is the header panel's
            // height plus the reported document height.
            mypan_Step2.Height = myPanel6.Height + SizeObj.Height;
        }

        #region change event
        /// <summary>
        /// 表格内容修改 保持到AppDataSet 以便序列化保存数据
        /// </summary>
        private void cbxType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The dtt row whose model_name equals the selected text supplies model_id, which is
            // stored in type1_mode of the first row of AppDataSet's first table. The loop does not
            // break, so the last match wins.
            for (int i = 0; i < dtt.Rows.Count; i++)
            {
                if (dtt.Rows[i]["model_name"].ToString() == cbxType.Text)
                {
                    AppDataSet.Tables[0].Rows[0]["type1_mode"] = dtt.Rows[i]["model_id"].ToString();
                    RichBody.NodeId = AppID;
                    string str_model_type = dtt.Rows[i]["model_id"].ToString();
                    // Model "1" or an empty id keeps the editor and its Mts part usable. Any other
                    // model id hides Mts and disables the editor. The id is also passed on as
                    // str_NoteType.
                    if (str_model_type != "1" && str_model_type != "")
                    {
                        RichBody.Mts.Visible = false;
                        RichBody.Enabled = false;
                    }
                    else
                    {
                        RichBody.Mts.Visible = true;
                        RichBody.Enabled = true;
                    }
                    RichBody.str_NoteType = str_model_type;
                }
            }
        }
        #endregion
    }
}
