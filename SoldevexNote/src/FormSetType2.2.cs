/*
 * Handles the editing panel for custom field definitions, where each field is a row of the
 * "aop_typecol" table in AppDataSet, shown as a SingleCustomerCtrl in either the active panel
 * (mypan_DetailedColumnBox) or the stopped panel (mypan_StopColumnBox). Add puts a new default row
 * into a copy of the table, held in temporaryTab. Save validates the form, merges that copy back
 * into AppDataSet and writes the form values into the row whose typecol_id is held in
 * DbTypeColName.Tag, then moves or refreshes its control. Cancel discards the copy and takes the
 * row back out of AppDataSet. Button enabling is the shared state: a save that fails validation
 * leaves mylab_Save enabled, and other handlers test that.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Win;
using System.Text.RegularExpressions;



namespace Soldevex.Note
{
    public partial class FormSetType2 : MyForm
    {
        /// <summary>
        /// Moves the selected field control down one slot in the active panel by swapping its
        /// location with the control directly beneath it. Slots are 26 pixels apart, and the
        /// selected control is the one whose Tag is "1".
        /// </summary>
        private void mypict_Down_Click(object sender, EventArgs e) 
        {
            // Pending edits are saved first. If the save fails validation it returns early and
            // leaves mylab_Save enabled, so the second check aborts the move rather than
            // reordering around unsaved changes.
            if (mylab_Save.Enabled)
            {
                mylab_Save_Click(null, null);
            }
            if (mylab_Save.Enabled)
            {
                return;
            }
            Point PointFirstLocation = new Point(0, 0);
            Soldevex.Note.SettingProperty.SingleCustomerCtrl FirstSCC = null;
            // Only the first control tagged "1" is used. If none is tagged, FirstSCC stays null
            // and nothing moves.
            for (int i = 0; i < mypan_DetailedColumnBox.Controls.Count; i++)
            {
                if (string.Concat(mypan_DetailedColumnBox.Controls[i].Tag) == "1")
                {
                    PointFirstLocation = mypan_DetailedColumnBox.Controls[i].Location;
                    FirstSCC = mypan_DetailedColumnBox.Controls[i] as Soldevex.Note.SettingProperty.SingleCustomerCtrl;
                    break;
                }
            }
            if (FirstSCC != null)
            {
                for (int i = 0; i < mypan_DetailedColumnBox.Controls.Count; i++)
                {
                    Point Ocation = mypan_DetailedColumnBox.Controls[i].Location;
                    // The neighbour is the control whose Y is exactly one 26-pixel slot below the
                    // selected one, e.g. selected at Y=52 and neighbour at Y=78. If no control
                    // sits at that offset, nothing is swapped.
                    if ((Ocation.Y - 26) == PointFirstLocation.Y)
                    {
                        // Only rows with typecol_sys "1" may trade places. A neighbour with any
                        // other value stops the loop without a swap.
                        if (((mypan_DetailedColumnBox.Controls[i] as Soldevex.Note.SettingProperty.SingleCustomerCtrl).RowObj["typecol_sys"].ToString()) == "1")
                        {
                            FirstSCC.Location = mypan_DetailedColumnBox.Controls[i].Location;
                            mypan_DetailedColumnBox.Controls[i].Location = PointFirstLocation;
                            IsChanged = true;
                        }
                        break;
                    }
                }
                // If the moved control now starts at or below the panel's visible height, the
                // panel scrolls down one panel height so the control stays in view.
                // AutoScrollPosition reads back as a negative offset, hence Math.Abs.
                if ((FirstSCC.Top) >= mypan_DetailedColumnBox.Height)
                {
                    mypan_DetailedColumnBox.AutoScrollPosition = new System.Drawing.Point(0, (Math.Abs(mypan_DetailedColumnBox.AutoScrollPosition.Y) + mypan_DetailedColumnBox.Height));
                }
            }
        }


        /// <summary>
        /// Enables the editing controls for the currently bound field. A mypan_IsEditBox.Tag of "2"
        /// keeps the detail panel disabled, while Save, Cancel, the grid checkbox and the status
        /// list are still enabled.
        /// </summary>
        private void mylab_Edit_Click(object sender,EventArgs e)
        {
            DbTypeColSta.Enabled=mychck_Grid.Enabled = mylab_Cancle.Enabled = mylab_Save.Enabled = true;
            bol_isAdd =mylab_Add.Enabled = mylab_Edit.Enabled = false;
            if (string.Concat(mypan_IsEditBox.Tag) == "2")
            {
                mypan_IsEditBox.Enabled = false;
                return;
            }
            mypan_IsEditBox.Enabled = true;
        }

        /// <summary>
        /// Starts a new field definition. Org types "1" and "3" are refused once six rows with
        /// typecol_sys '1' exist.
        /// </summary>
        private void mylab_Add_Click(object sender,EventArgs e)
        {

         
            if ((WinSrv.SessionOrgType == "1"))
            {
                if ((this.AppDataSet.Tables["aop_typecol"].Select("typecol_sys='1'").Length >= 6))
                {

                    NotifyBoxShow("", "仅付费用户能创建超过6个【扩展字段】");
                    return;
                }
            }

            
            if ((WinSrv.SessionOrgType == "3"))
            {
                if ((this.AppDataSet.Tables["aop_typecol"].Select("typecol_sys='1'").Length >= 6))
                {
                    NotifyBoxShow("", "仅付费用户能创建超过6个【扩展字段】");
                    return;
                }
            }

            // The scroll is reset to the top, and the status selector stays disabled while a new
            // row is being added.
            mypan_DetailedColumnBox.AutoScrollPosition = new Point(0, 0);
            DbTypeColSta.Enabled = false;
            // The new row goes into a copy of the table, not into AppDataSet itself. It only
            // reaches AppDataSet through the Merge in mylab_Save_Click, which lets Cancel drop it
            // by discarding the copy.
            temporaryTab = this.AppDataSet.Tables["aop_typecol"].Copy();
            DataRow row = temporaryTab.NewRow();
            row["typecol_org"] = WinSrv.SessionOrg;
            row["typecol_id"] = WinSrv.NewGuid;
            row["typecol_type"] = base.AppID;
            row["typecol_name"] = "";
            // The dbtype starts at "0", so on the first save it always differs from the chosen
            // type value. That sets bolCol and allocates a storage column for the new field.
            row["typecol_dbtype"] = "0";
            row["typecol_box"] = "1";
            row["typecol_tab"] = "";
            row["typecol_list"] = "";
            row["typecol_format"] = "";
            row["typecol_rows"] = 120;
            row["typecol_cols"] = 70;
            row["typecol_sta"] = "1";
            row["typecol_width"] = 100;
            row["typecol_grid"] = "0";
            row["typecol_sys"] = "1";
            // The sort number is ten times the row count plus one, counted before the add. With 4
            // rows already in the copy, the new row gets typecol_no 50.
            row["typecol_no"] = ((temporaryTab.Rows.Count + 1) * 10);
            temporaryTab.Rows.Add(row);
            // The new row is passed to BindDataFun. The save loop finds its target row by matching
            // DbTypeColName.Tag against typecol_id.
            this.BindDataFun(row);

            mychck_Grid.Enabled = mychck_Grid.Checked = bol_isAdd = mypan_IsEditBox.Enabled = mylab_Cancle.Enabled = mylab_Save.Enabled = true;
            mylab_Add.Enabled = mylab_Edit.Enabled = false;
        }
        /// <summary>
        /// Abandons the current add or edit and puts the buttons and inputs back to their idle
        /// state.
        /// </summary>
        private void mylab_Cancle_Click(object sender,EventArgs e)
        {
            if(temporaryTab!=null)
            {
                // A rejected save may already have merged the new row into AppDataSet, so it is
                // removed there as well.
                string newId = temporaryTab.Rows[temporaryTab.Rows.Count - 1]["typecol_id"].ToString();
                // The new row's id is taken from the last row of temporaryTab, which is where
                // mylab_Add_Click appended it. Only rows still in Added state with that id are
                // removed, so rows loaded earlier are never touched. The loop runs backwards so
                // RemoveAt does not skip an index.
                DataTable typecolTab = this.AppDataSet.Tables["aop_typecol"];
                for (int i = typecolTab.Rows.Count - 1; i >= 0; i--)
                {
                    if (typecolTab.Rows[i].RowState == DataRowState.Added && typecolTab.Rows[i]["typecol_id"].ToString() == newId)
                    {
                        typecolTab.Rows.RemoveAt(i);
                    }
                }
                temporaryTab.Dispose();
                temporaryTab=null;
            }
            mypan_Float.Visible = mychck_Grid.Enabled = bol_isAdd = mypan_IsEditBox.Enabled = mylab_Cancle.Enabled = mylab_Save.Enabled = false;
            mylab_Add.Enabled = mylab_Edit.Enabled = true;
            DbTypeColDefault.Text=DbTypeColList.Text=DbTypeColName.Text=string.Empty;
            DbTypeColSta.SelectedIndex=DbTypeColBox.SelectedIndex=DbTypeColDbtype.SelectedIndex=0;
            // With no field controls in the active panel there is nothing to edit, so Edit stays
            // disabled.
            if(mypan_DetailedColumnBox.Controls.Count==0)
            {
                mylab_Edit.Enabled = false;
            }
        }

        /// <summary>
        /// Converts full-width characters to their half-width forms, e.g. the full-width comma
        /// 65292 becomes 65292 - 65248 = 44, an ordinary ','. A null input throws on ToCharArray.
        /// </summary>
        public string ToDBC(string input)
        {
          char[] c = input.ToCharArray();
          for (int i = 0; i < c.Length; i++)
          {
            //全角的空白为12288，半角的空白是32

            if (c[i] == 12288)
            {
              c[i] = (char)32;

              continue;
            }

            //其他全角字符范围是65281 - 65374，对应的半角字符是33 - 126

            if (c[i] > 65280 && c[i] < 65375)
              c[i] = (char)(c[i] - 65248);
          }

          return new string(c);
        }

        /// <summary>
        /// Validates the form and then writes it into the field row. Every early return leaves
        /// mylab_Save enabled, and mypict_Down_Click relies on that to detect a failed save. Any
        /// exception is caught at the end and shown as a message.
        /// </summary>
        private void mylab_Save_Click(object sender,EventArgs e)
        {
            try
            {
                if (DbTypeColName.Text.Trim() == "")
                {
                    NotifyBoxShow("", "【字段名称】必须输入");
                    DbTypeColName.Focus();
                    return;
                }
                // SelectedIndex 3 of the type list takes the date branch in the else part. All
                // other indexes are checked here by box kind, comparing the box text against "下拉框"
                // and "文本框".
                if (DbTypeColDbtype.SelectedIndex != 3)
                    
                {
                    if (DbTypeColBox.Text.Trim() == "下拉框")
                    {
                        if (DbTypeColList.Text.Trim() == "")
                        {
                            NotifyBoxShow("", "请输入下拉选项，用\",\"隔开。");
                            DbTypeColList.Focus();
                            return;
                        }
                        // The "、" separator is turned into commas first, and ToDBC then turns
                        // full-width commas into ASCII ones, so "a、b，c" becomes "a,b,c" before
                        // splitting.
                        DbTypeColList.Text = ToDBC(DbTypeColList.Text.Replace("、", ","));
                        if ((DbTypeColDefault.Text.Trim() != string.Empty))
                        {
                            // The list items are compared without trimming, while the default is
                            // trimmed. With a list of "a, b", the default "b" does not match the
                            // item " b".
                            string[] colList = DbTypeColList.Text.Trim().Split(',');
                            bool bol_fg = false;
                            for (int i = 0; i < colList.Length; i++)
                            {
                                if ((colList[i] == DbTypeColDefault.Text.Trim()))
                                {
                                    bol_fg = true;
                                    break;
                                }
                            }
                            if ((!bol_fg))
                            {
                                NotifyBoxShow("", "下拉选项中不包含该默认值，请重新输入！");
                                DbTypeColDefault.Focus();
                                return;
                            }
                        }

                        ///如果下拉类型是数字，则应该检测预设值是不能为非数据
                       
                        if ((DbTypeColDbtype.SelectedIndex == 1))
                        {
                            string[] colList = DbTypeColList.Text.Trim().Split(',');
                            for (int i = 0; i < colList.Length; i++)
                            {
                                Regex r = new Regex("^[0-9]\\d*$");
                                if (!r.IsMatch(colList[i]))
                                {
                                    NotifyBoxShow("", "预设值数据类型有误， 请输出纯数字 格式: xxxxxxxxxxx");
                                    return;
                                }
                            }
                        }

                        // For type index 2, each list item only needs to parse as a double, so
                        // forms like "1e3" or " 2.5" are accepted here. A failed Parse is caught
                        // per item and ends the save.
                        if ((DbTypeColDbtype.SelectedIndex == 2))
                        {
                            string[] colList = DbTypeColList.Text.Trim().Split(',');
                            for (int i = 0; i < colList.Length; i++)
                            {
                                try
                                {
                                    double.Parse(colList[i]);
                                }
                                catch
                                {
                                    NotifyBoxShow("", "预设值数据类型有误， 请输入数字 格式: xxx.xxx 或  xxxxx");
                                    return;
                                }
                            }
                        }
                    }
                    // A text box keeps no option list, so the list text is cleared once the
                    // default passes the checks.
                    if ((DbTypeColBox.Text.Trim() == "文本框"))
                    {
                        if (DbTypeColDefault.Text.Trim() != string.Empty)
                        {
                            if (DbTypeColDbtype.SelectedIndex == 1)
                            {
                                Regex r = new Regex("^[0-9]\\d*$");
                                if (!r.IsMatch(DbTypeColDefault.Text.Trim()))
                                {
                                    NotifyBoxShow("", "默认值数据类型有误， 请输出纯数字 格式: xxxxxx");
                                    return;
                                }
                            }
                            // A decimal default must match ^[0-9]\d*(\.\d+)?$. "3" and "3.25"
                            // pass, while ".5", "3." and "-1" fail.
                            if (DbTypeColDbtype.SelectedIndex == 2)
                            {
                                Regex r = new Regex(@"^[0-9]\d*(\.\d+)?$");
                                if (!r.IsMatch(DbTypeColDefault.Text.Trim()))
                                {
                                    NotifyBoxShow("", "默认值数据类型有误， 请输入数字 格式: xxx.xxxx");
                                    return;
                                }
                            }
                        }
                        DbTypeColList.Text = string.Empty;
                    }
                }
                else
                {
                    try
                    {
                        if (DbTypeColDefault.Text.Trim() != string.Empty)
                        {
                            // A date default is normalised through DateTime.Parse into "yyyy-MM-dd
                            // HH:mm", e.g. "2020/1/2 3:04" is stored as "2020-01-02 03:04". Input
                            // that does not parse is caught and ends the save.
                            DbTypeColDefault.Text = DateTime.Parse(DbTypeColDefault.Text).ToString("yyyy-MM-dd HH:mm");
                        }
                    }
                    catch
                    {
                        NotifyBoxShow("", "默认值数据类型有误， 请输入日期 yyyy-MM-dd HH:mm");
                        return;
                    }
                    DbTypeColList.Text = string.Empty;
                }
                if ((temporaryTab != null))
                {
                    // This merge is what puts an added row into AppDataSet. It happens before the
                    // duplicate-name check, which is why Cancel also removes Added rows from
                    // AppDataSet.
                    this.AppDataSet.Merge(temporaryTab);
                }
                // The list-column controls are named by typecol_id. Each matching row takes the
                // control's current width and a position of Tag times ten, e.g. Tag "3" gives
                // typecol_pos 30. A non-numeric Tag throws into the outer catch.
                for (int i = 0; i < mypan_ListColumnBox.Controls.Count; i++)
                {
                    for (int j = 0; j < this.AppDataSet.Tables["aop_typecol"].Rows.Count; j++)
                    {
                        if (this.AppDataSet.Tables["aop_typecol"].Rows[j]["typecol_id"].ToString() == mypan_ListColumnBox.Controls[i].Name)
                        {
                            this.AppDataSet.Tables["aop_typecol"].Rows[j]["typecol_width"] = mypan_ListColumnBox.Controls[i].Width;
                            this.AppDataSet.Tables["aop_typecol"].Rows[j]["typecol_pos"] = (int.Parse(string.Concat(mypan_ListColumnBox.Controls[i].Tag)) * 10);
                            break;
                        }
                    }
                }
                for (int i = 0; i < this.AppDataSet.Tables["aop_typecol"].Rows.Count; i++)
                {
                    // Only the row bound to the form, found by DbTypeColName.Tag, is updated. The
                    // break at the end of this block stops the search after it.
                    if ((this.AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_id"].ToString() == string.Concat(DbTypeColName.Tag)))
                    {
                        bool bolCol = false;
                        this.AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_grid"] = (mychck_Grid.Checked ? "1" : "0");
                        string colName = this.AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_name"].ToString();
                        // The new name is written before counting, so the count includes this row
                        // itself. Any total above one means another row already uses the name, and
                        // the old name is put back before returning.
                        this.AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_name"] = DbTypeColName.Text;
                        int iCountNum = 0;
                        for (int j = 0; j < this.AppDataSet.Tables["aop_typecol"].Rows.Count; j++)
                        {
                            if (this.AppDataSet.Tables["aop_typecol"].Rows[j]["typecol_name"].ToString() == DbTypeColName.Text)
                            {
                                iCountNum = iCountNum + 1;
                            }
                        }
                        if (iCountNum > 1)
                        {
                            NotifyBoxShow("", "字段 " + DbTypeColName.Text + " 已经存在", false);
                            this.AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_name"] = colName;
                            return;
                        }
                        // A changed data type means the field needs a new storage column. Without
                        // one, the row would keep a column of the old type.
                        if ((this.AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_dbtype"].ToString() != string.Concat(DbTypeColDbtype.SelectedValue)))
                        {
                            bolCol = true;
                        }
                        if (bolCol)
                        {
                            //检测字段类型数是否达到上限
                            string st_type = DbTypeColDbtype.SelectedValue.ToString();//获取弹出框的选项
                            string preType = "";
                            // Type values "1" to "4" map to the column prefixes item_char,
                            // item_int, item_dec and item_date. Any other value leaves the prefix
                            // empty.
                            switch (st_type)
                            {
                                case "1":
                                    {
                                        preType = "item_char";
                                        break;
                                    }
                                case "2":
                                    {
                                        preType = "item_int";
                                        break;
                                    }
                                case "3":
                                    {
                                        preType = "item_dec";
                                        break;
                                    }
                                case "4":
                                    {
                                        preType = "item_date";
                                        break;
                                    }
                            }


                            if (this.AppDataSet == null)
                            {
                                return;
                            }
                            int preType_Num = 0;//字段类型使用数
                            int no_Used = 0;//未使用的字段序号
                            List<int> prelist = new List<int>();//定义一个集合，用来存储已使用的字段序号，如item_char1中的1





                            // Each row whose typecol_column contains the prefix contributes the
                            // number after the prefix, e.g. "item_int3" adds 3 to prelist. A
                            // suffix that is not an integer throws into the outer catch.
                            for (int j = 0; j < this.AppDataSet.Tables["aop_typecol"].Rows.Count; j++)
                            {
                                //检测已使用的同类型字段
                                if (this.AppDataSet.Tables["aop_typecol"].Rows[j]["typecol_column"].ToString().IndexOf(preType) > -1)
                                {
                                    int hadWith_index = int.Parse(this.AppDataSet.Tables["aop_typecol"].Rows[j]["typecol_column"].ToString().Substring(preType.Length));//获取索引

                                    prelist.Add(hadWith_index);
                                    preType_Num = preType_Num + 1;
                                }
                            }


                            // The count includes the column about to be allocated. Non-char types
                            // are refused at six, so 4 existing item_int columns give 5 and are
                            // allowed, while 5 give 6 and are refused. Char columns are not
                            // limited by this count.
                            preType_Num = preType_Num + 1;//表使用数
                            if (preType_Num >= 6 && preType != "item_char")
                            {
                                NotifyBoxShow("提醒", DbTypeColDbtype.Text);
                                return;
                            }
                            // Each loop keeps the last free index it sees, so it picks the highest
                            // unused one. Char uses 1 to 80 and the other types 1 to 5, e.g. used
                            // item_int {1,2} yields 5. If every index is taken, no_Used stays 0.
                            if (st_type == "1")
                            {
                                preType = "item_char";
                                for (int j = 1; j < 81; j++)
                                {
                                    if (prelist.Contains(j) == false)
                                    {
                                        no_Used = j;
                                    }
                                }
                            }
                            else if (st_type == "2")
                            {
                                preType = "item_int";
                                for (int j = 1; j < 6; j++)
                                {
                                    if (prelist.Contains(j) == false)
                                    {
                                        no_Used = j;
                                    }
                                }
                            }
                            else if (st_type == "3")
                            {
                                preType = "item_dec";
                                for (int j = 1; j < 6; j++)
                                {
                                    if (prelist.Contains(j) == false)
                                    {
                                        no_Used = j;
                                    }
                                }
                            }
                            else if (st_type == "4")
                            {
                                preType = "item_date";
                                for (int j = 1; j < 6; j++)
                                {
                                    if (prelist.Contains(j) == false)
                                    {
                                        no_Used = j;
                                    }
                                }
                            }
                            string str_Tag = string.Concat(DbTypeColName.Tag);//获取点击的DbTypeColName的值
                            for (int j = 0; j < this.AppDataSet.Tables["aop_typecol"].Rows.Count; j++)
                            {
                                if (this.AppDataSet.Tables["aop_typecol"].Rows[j]["typecol_id"].ToString() == str_Tag)
                                {
                                    this.AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_column"] = preType + no_Used;
                                    break;
                                }
                            }
                        }
                        // The remaining form values are copied into the row. The SelectedValue
                        // fields come from the three lists, and the list and default texts are the
                        // ones normalised above.
                        this.AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_dbtype"] = DbTypeColDbtype.SelectedValue;
                        this.AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_box"] = DbTypeColBox.SelectedValue;
                        this.AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_sta"] = DbTypeColSta.SelectedValue;
                        this.AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_list"] = DbTypeColList.Text;
                        this.AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_default"] = DbTypeColDefault.Text;
                        // The float-format index is only stored while the decimal options panel is
                        // shown. Otherwise the row keeps its previous typecol_format.
                        if (mypan_Float.Visible)
                        {
                            this.AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_format"] = mycob_Float.SelectedIndex;
                        }
                        // The list columns are rebound from the updated table before the field
                        // panels are adjusted.
                        this.BindListColumnFun();
                        // Which panel holds the field's control, together with the chosen status,
                        // decides between refreshing the control in place and moving it between
                        // the active and stopped panels.
                        if (this.mypan_DetailedColumnBox.Controls.Find(string.Concat(DbTypeColName.Tag), false).Length != 0)
                        {
                            if ((string.Concat(DbTypeColSta.SelectedValue) == "1"))
                            {
                                (this.mypan_DetailedColumnBox.Controls.Find(string.Concat(DbTypeColName.Tag), false)[0] as Soldevex.Note.SettingProperty.SingleCustomerCtrl).UpdateTitle(this.AppDataSet.Tables["aop_typecol"].Rows[i], 105, this.mypan_DetailedColumnBox.Width - 115, this.AppDataSet.Tables["aop_item"]);
                            }
                            else
                            {
                                // A field switched to stopped is moved to the top of the stopped
                                // panel. Existing stopped controls shift down one 26-pixel slot,
                                // and the scroll is reset so the new control at (0,0) sits at the
                                // top of the content.
                                for (int j = 0; j < this.mypan_StopColumnBox.Controls.Count; j++)
                                {
                                    this.mypan_StopColumnBox.Controls[j].Location = new Point(this.mypan_StopColumnBox.Controls[j].Location.X, this.mypan_StopColumnBox.Controls[j].Location.Y + 26);
                                }
                                mypan_StopColumnBox.AutoScrollPosition = new System.Drawing.Point(0, 0);
                                Soldevex.Note.SettingProperty.SingleCustomerCtrl SCC_New = new Soldevex.Note.SettingProperty.SingleCustomerCtrl(this.AppDataSet.Tables["aop_typecol"].Rows[i], 115, mypan_StopColumnBox.Width - 125, this.AppDataSet.Tables["aop_item"]);
                                SCC_New.Width = this.mypan_StopColumnBox.Width - 20;
                                SCC_New.Location = new Point(0, 0);
                                SCC_New.FormOrigion = this;
                                SCC_New.Name = this.AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_id"].ToString();
                                SCC_New.OnWinClick += new Soldevex.Note.SettingProperty.SingleCustomerCtrl.WinClick(this.SCC_Stop_OnWinClick);
                                this.mypan_StopColumnBox.Controls.Add(SCC_New);
                                for (int j = 0; j < this.mypan_StopColumnBox.Controls.Count; j++)
                                {
                                    this.mypan_StopColumnBox.Controls[j].BackColor = System.Drawing.Color.Transparent;
                                }
                                // The moved control is highlighted, and all other stopped controls
                                // were made transparent just before.
                                SCC_New.BackColor = Color.FromArgb(255, 157, 69);
                                Control ctrlThis = null;//获取对应的控件
                                if (this.mypan_DetailedColumnBox.Controls.Find(string.Concat(DbTypeColName.Tag), false).Length != 0)
                                {
                                    ctrlThis = this.mypan_DetailedColumnBox.Controls.Find(string.Concat(DbTypeColName.Tag), false)[0];
                                }
                                //循环指定
                                for (int j = 0; j < this.mypan_DetailedColumnBox.Controls.Count; j++)
                                {
                                    if ((ctrlThis.Location.Y < this.mypan_DetailedColumnBox.Controls[j].Location.Y))
                                    {
                                        this.mypan_DetailedColumnBox.Controls[j].Location = new Point(this.mypan_DetailedColumnBox.Controls[j].Location.X, this.mypan_DetailedColumnBox.Controls[j].Location.Y - 26);
                                    }
                                }
                                this.mypan_DetailedColumnBox.Controls.Remove(ctrlThis);
                            }
                        }
                        else if (string.Concat(DbTypeColSta.SelectedValue) == "0")
                        {
                            (this.mypan_StopColumnBox.Controls.Find(string.Concat(DbTypeColName.Tag), false)[0] as Soldevex.Note.SettingProperty.SingleCustomerCtrl).UpdateTitle(this.AppDataSet.Tables["aop_typecol"].Rows[i], 105, this.mypan_StopColumnBox.Width - 115, this.AppDataSet.Tables["aop_item"]);
                        }
                        else
                        {
                            // A field that is active but has no control in the active panel,
                            // either newly added or restored from stopped, is inserted at the top
                            // of the active panel after every other control moves down a slot.
                            for (int j = 0; j < this.mypan_DetailedColumnBox.Controls.Count; j++)
                            {
                                this.mypan_DetailedColumnBox.Controls[j].Location = new Point(this.mypan_DetailedColumnBox.Controls[j].Location.X, this.mypan_DetailedColumnBox.Controls[j].Location.Y + 26);
                            }
                            mypan_DetailedColumnBox.AutoScrollPosition = new System.Drawing.Point(0, 0);
                            Soldevex.Note.SettingProperty.SingleCustomerCtrl SCC_New = new Soldevex.Note.SettingProperty.SingleCustomerCtrl(this.AppDataSet.Tables["aop_typecol"].Rows[i], 115, mypan_DetailedColumnBox.Width - 125, this.AppDataSet.Tables["aop_item"]);
                            SCC_New.Width = this.mypan_DetailedColumnBox.Width - 20;
                            SCC_New.Location = new Point(0, 0);
                            SCC_New.FormOrigion = this;
                            SCC_New.Name = this.AppDataSet.Tables["aop_typecol"].Rows[i]["typecol_id"].ToString();
                            SCC_New.OnWinClick += new Soldevex.Note.SettingProperty.SingleCustomerCtrl.WinClick(this.SCC_OnWinClick);
                            this.mypan_DetailedColumnBox.Controls.Add(SCC_New);
                            // The selection marker is cleared on all active controls and set only
                            // on the new one. That is the Tag value mypict_Down_Click looks for.
                            for (int j = 0; j < this.mypan_DetailedColumnBox.Controls.Count; j++)
                            {
                                this.mypan_DetailedColumnBox.Controls[j].BackColor = System.Drawing.Color.Transparent;
                                this.mypan_DetailedColumnBox.Controls[j].Tag = null;
                            }
                            SCC_New.Tag = 1;
                            SCC_New.BackColor = Color.FromArgb(255, 157, 69);
                            if (this.mypan_StopColumnBox.Controls.Find(string.Concat(DbTypeColName.Tag), false).Length != 0)
                            {
                                this.mypan_StopColumnBox.Controls.Remove(this.mypan_StopColumnBox.Controls.Find(string.Concat(DbTypeColName.Tag), false)[0]);
                            }
                            // After the control leaves the stopped panel, the remaining stopped
                            // controls are packed into consecutive 26-pixel slots from the top.
                            for (int j = 0; j < this.mypan_StopColumnBox.Controls.Count; j++)
                            {
                                this.mypan_StopColumnBox.Controls[j].Location = new Point(this.mypan_StopColumnBox.Controls[j].Location.X, j * 26);
                            }
                        }
                        IsChanged = true;
                        break;
                    }
                }
                // On success the copy is released, so a later Cancel has nothing to remove.
                if (temporaryTab != null)
                {
                    temporaryTab.Dispose();
                    temporaryTab = null;
                }
                mychck_Grid.Enabled = bol_isAdd = mypan_IsEditBox.Enabled = mylab_Cancle.Enabled = mylab_Save.Enabled = false;
                mylab_Add.Enabled = mylab_Edit.Enabled = true;
            }
            catch (Exception ex)
            {
                NotifyBoxShow("保存提醒", ex.Message);
            }
        }
        /// <summary>
        /// Shows the inputs that fit the chosen box kind. Index 0 allows only a default, index 1
        /// also allows the option list and its caption, and any other index leaves all three
        /// disabled.
        /// </summary>
        private void DbTypeColBox_SelectedIndexChanged(object sender,EventArgs e)
        {
            mylab_DownTitle.Visible=DbTypeColList.Enabled=DbTypeColDefault.Enabled=false;
            if (DbTypeColBox.SelectedIndex == 0)
            {
             
                DbTypeColDefault.Enabled = true;
            }
            if (DbTypeColBox.SelectedIndex == 1)
            {
                DbTypeColDefault.Enabled =DbTypeColList.Enabled= mylab_DownTitle.Visible=true;
            }
        }
        /// <summary>
        /// Type index 3 has no default, list or box kind, so those are cleared and disabled. Index
        /// 2 shows the float-format selector, starting at its first entry.
        /// </summary>
        private void DbTypeColDbtype_SelectedIndexChanged(object sender,EventArgs e)
        {
            mypan_Float.Visible = false;
            mypan_DbTypeColBox.Enabled = DbTypeColList.Enabled= DbTypeColDefault.Enabled = true;
            if (DbTypeColDbtype.SelectedIndex == 3)
            {
                DbTypeColDefault.Text=string.Empty;
                DbTypeColDefault.Enabled = DbTypeColList.Enabled = mypan_DbTypeColBox.Enabled = false;
                mylab_DownTitle.Visible = false;
            }
            if (DbTypeColDbtype.SelectedIndex == 2)
            {
                mypan_Float.Visible = true;
                mycob_Float.SelectedIndex = 0;
            }
            // The option list is only editable for box index 1, whatever the type.
            if (DbTypeColBox.SelectedIndex!=1)
            {
                DbTypeColList.Enabled = false;
            }
        }

        /// <summary>
        /// Marking every key press handled stops typing in the type list, so its value can only
        /// come from picking an item.
        /// </summary>
        private void DbTypeColDbtype_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

    }
}
