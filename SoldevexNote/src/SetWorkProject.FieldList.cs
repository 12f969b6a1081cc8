/*
 * Handles the field list of the project settings form, whose rows are controls split between a
 * detailed panel (typecol_sta "1") and a stop panel. Clicking a row, moving a row up or down, and
 * the Edit, Add and Cancel buttons each change which row is selected or whether editing is
 * allowed. Several pieces of state are shared. mylab_Save.Enabled means an edit is pending, so row
 * clicks and moves try to save first and stop if Save stays enabled. A Tag of 1 marks the selected
 * control in the detailed panel. temporaryTab holds a copy of the aop_typecol table while a new
 * row is being added. ToDBC converts full-width characters to half-width ones.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Soldevex.Note.SettingProperty;
using Soldevex.Win;
using SQLiteORM;

namespace Soldevex.Note
{
    public partial class SetWorkProject : MyForm
    {
        /// <summary>
        /// Clears the highlight in the detailed panel first, then shows the clicked row;
        /// SCC_OnWinClick does the same but clears the stop panel first.
        /// </summary>
        void SCC_Stop_OnWinClick(DataRow RowObj)
        {
            for (int i = 0; i < this.mypan_DetailedColumnBox.Controls.Count; i++)
            {
                this.mypan_DetailedColumnBox.Controls[i].BackColor = Color.Transparent;
            }
            // If Save is still enabled after the save attempt, the save is treated as failed, and
            // the selection stays unchanged so the pending edit is not lost.
            if (this.mylab_Save.Enabled == true) { this.mylab_Save_Click(null, null); }
            if (this.mylab_Save.Enabled == true) { return; }
            // Rows with typecol_sta "1" are shown in the detailed panel and the others in the stop
            // panel. In both cases a control named after typecol_id must exist there, because the
            // result of Find is indexed at [0] directly.
            if (RowObj["typecol_sta"].ToString() == "1")
            {
                this.mypan_DetailedColumnBox.Focus();
                for (int i = 0; i < this.mypan_DetailedColumnBox.Controls.Count; i++)
                {
                    this.mypan_DetailedColumnBox.Controls[i].BackColor = Color.Transparent;
                    // Tags are cleared on every control so that only one control carries Tag 1,
                    // which the up and down handlers search for.
                    this.mypan_DetailedColumnBox.Controls[i].Tag = null;
                }
                this.mypan_DetailedColumnBox.Controls.Find(RowObj["typecol_id"].ToString(), false)[0].Tag = 1;
                this.mypan_DetailedColumnBox.Controls.Find(RowObj["typecol_id"].ToString(), false)[0].BackColor = Color.FromArgb(255, 157, 69);
            }
            else
            {
                this.mypan_StopColumnBox.Focus();
                for (int i = 0; i < this.mypan_StopColumnBox.Controls.Count; i++)
                {
                    this.mypan_StopColumnBox.Controls[i].BackColor = Color.Transparent;
                }
                this.mypan_StopColumnBox.Controls.Find(RowObj["typecol_id"].ToString(), false)[0].BackColor = Color.FromArgb(255, 157, 69);
            }


            // Leaves add or edit mode: drops any uncommitted copy from Add, locks the editors and
            // rebinds them to the clicked row.
            bol_isAdd = false;
            if (temporaryTab != null) { temporaryTab.Dispose(); temporaryTab = null; }
            this.mypan_IsEditBox.Enabled = this.mylab_Cancle.Enabled = this.mylab_Save.Enabled = false;
            this.mylab_Edit.Enabled = this.mylab_Add.Enabled = true;
            BindDataFun(RowObj);
        }
        void SCC_OnWinClick(DataRow RowObj)
        {
            for (int i = 0; i < this.mypan_StopColumnBox.Controls.Count; i++)
            {
                this.mypan_StopColumnBox.Controls[i].BackColor = Color.Transparent;
            }
            // Uses the same save-then-abort guard as the stop panel handler.
            if (this.mylab_Save.Enabled == true) { this.mylab_Save_Click(null, null); }
            if (this.mylab_Save.Enabled == true) { return; }
            if (RowObj["typecol_sta"].ToString() == "1")
            {
                this.mypan_DetailedColumnBox.Focus();
                for (int i = 0; i < this.mypan_DetailedColumnBox.Controls.Count; i++)
                {
                    this.mypan_DetailedColumnBox.Controls[i].BackColor = Color.Transparent;
                    this.mypan_DetailedColumnBox.Controls[i].Tag = null;
                }
                this.mypan_DetailedColumnBox.Controls.Find(RowObj["typecol_id"].ToString(),false)[0].Tag = 1;
                this.mypan_DetailedColumnBox.Controls.Find(RowObj["typecol_id"].ToString(), false)[0].BackColor = Color.FromArgb(255, 157, 69);
            }
            else
            {
                this.mypan_StopColumnBox.Focus();
                for (int i = 0; i < this.mypan_StopColumnBox.Controls.Count; i++)
                {
                    this.mypan_StopColumnBox.Controls[i].BackColor = Color.Transparent;
                }
                this.mypan_StopColumnBox.Controls.Find(RowObj["typecol_id"].ToString(), false)[0].BackColor = Color.FromArgb(255, 157, 69);
            }
        
            
            // Leaves add or edit mode just as the stop panel handler does.
            bol_isAdd = false;
            if (temporaryTab != null) { temporaryTab.Dispose(); temporaryTab = null; }
            this.mypan_IsEditBox.Enabled = this.mylab_Cancle.Enabled = this.mylab_Save.Enabled = false;
            this.mylab_Edit.Enabled = this.mylab_Add.Enabled = true;
            BindDataFun(RowObj);
        }


        /// <summary>
        /// Swaps the selected detailed row with the row directly above it by exchanging their
        /// Locations; the Controls order is not changed here.
        /// </summary>
        void mypict_Up_Click(object sender, EventArgs e)
        {
            if (this.mylab_Save.Enabled == true) { this.mylab_Save_Click(null, null); }
            if (this.mylab_Save.Enabled == true) { return; }
            Point sourLite = new Point(0,0);
            SingleCustomerCtrl currCtrl = null;
            //先查找所有选中项的Y坐标  
            for (int i = 0; i < this.mypan_DetailedColumnBox.Controls.Count; i++)
            {
                // Appending "" turns a null Tag into "", so controls that were never tagged are
                // skipped.
                if (this.mypan_DetailedColumnBox.Controls[i].Tag + "" == "1")
                {
                    // Only rows whose typecol_sys is "1" can be moved up; selecting any other row
                    // ends the handler.
                    if ((this.mypan_DetailedColumnBox.Controls[i] as SingleCustomerCtrl).RowObj["typecol_sys"].ToString() != "1") { return; }
                    sourLite = this.mypan_DetailedColumnBox.Controls[i].Location;
                    currCtrl = this.mypan_DetailedColumnBox.Controls[i] as SingleCustomerCtrl;
                    break;
                }
            }
            if (currCtrl != null)
            {
                for (int i = 0; i < this.mypan_DetailedColumnBox.Controls.Count; i++)
                {
                    Point curLite = this.mypan_DetailedColumnBox.Controls[i].Location;
                    // Rows are stacked 26 pixels apart, so the row above has a Y exactly 26
                    // smaller. For example, a row at Y=52 swaps with the row at Y=26.
                    if (curLite.Y + 26 == sourLite.Y)
                    {
                        currCtrl.Location = this.mypan_DetailedColumnBox.Controls[i].Location;
                        this.mypan_DetailedColumnBox.Controls[i].Location = sourLite;
                        break;
                    }
                }

                // Location is relative to the scrolled view, so a Top of 0 or less means the row
                // has moved out of sight at the top. The AutoScrollPosition getter returns
                // negative values, hence Math.Abs: a scroll of 300 with a height of 200 scrolls
                // back to 100.
                if (currCtrl.Top <= 0)
                {
                    this.mypan_DetailedColumnBox.AutoScrollPosition = new Point(0, (Math.Abs(this.mypan_DetailedColumnBox.AutoScrollPosition.Y) - this.mypan_DetailedColumnBox.Height));
                }
            }
        }
        /// <summary>
        /// Mirrors the Up handler, but it checks typecol_sys on the row below rather than on the
        /// selected row.
        /// </summary>
        void mypict_Down_Click(object sender, EventArgs e)
        {
            if (this.mylab_Save.Enabled == true) { this.mylab_Save_Click(null, null); }
            if (this.mylab_Save.Enabled == true) { return; }
            Point sourLite = new Point(0, 0);
            SingleCustomerCtrl currCtrl = null;
            //先查找所有选中项的Y坐标  
            for (int i = 0; i < this.mypan_DetailedColumnBox.Controls.Count; i++)
            {
                if (this.mypan_DetailedColumnBox.Controls[i].Tag + "" == "1")
                {
                    sourLite = this.mypan_DetailedColumnBox.Controls[i].Location;
                    currCtrl = this.mypan_DetailedColumnBox.Controls[i] as SingleCustomerCtrl;
                    break;
                }
            }
            if (currCtrl != null)
            {
                for (int i = 0; i < this.mypan_DetailedColumnBox.Controls.Count; i++)
                {
                    Point curLite = this.mypan_DetailedColumnBox.Controls[i].Location;
                    if (curLite.Y - 26 == sourLite.Y)
                    {
                        // The swap is made only when the row below is a typecol_sys "1" row.
                        if ((this.mypan_DetailedColumnBox.Controls[i] as SingleCustomerCtrl).RowObj["typecol_sys"].ToString() != "1") { break; }
                        currCtrl.Location = this.mypan_DetailedColumnBox.Controls[i].Location;
                        this.mypan_DetailedColumnBox.Controls[i].Location = sourLite;
                        break;
                    }
                }

                // A Top at or past the panel height means the row is below the view, so the panel
                // scrolls one panel height further, for example from 100 to 300 with a height of
                // 200.
                if (currCtrl.Top >= this.mypan_DetailedColumnBox.Height)
                {
                    this.mypan_DetailedColumnBox.AutoScrollPosition = new Point(0, (Math.Abs(this.mypan_DetailedColumnBox.AutoScrollPosition.Y) + this.mypan_DetailedColumnBox.Height));
                }
            }
        }



        /// <summary>
        /// Clearing bol_isAdd marks this as an edit of an existing row rather than a new one.
        /// </summary>
        void mylab_Edit_Click(object sender, EventArgs e)
        {
            this.DbTypeColSta.Enabled = this.mylab_Cancle.Enabled = this.mylab_Save.Enabled = true;
            bol_isAdd = this.mylab_Add.Enabled = this.mylab_Edit.Enabled = false;
        
            // A Tag of "2" marks a type column, whose detail editors stay locked; the status combo
            // is still enabled.
            if (this.mypan_IsEditBox.Tag + "" == "2")
            {//类型列
                this.mypan_IsEditBox.Enabled = false;
            }
            else  
            {
                this.mypan_IsEditBox.Enabled = true;
            }

        }
        void mylab_Add_Click(object sender, EventArgs e)
        {
            // Organisation types "1" and "3" are capped at six typecol_sys "1" rows, counted from
            // the shared table.
            if (WinSrv.SessionOrgType == "1"  || WinSrv.SessionOrgType == "3")
            {//免费版本，只能创建6个扩展字段
                if (base.AppDataSet.Tables["aop_typecol"].Select("typecol_sys='1'").Length >= 6)
                {
                    base.NotifyBoxShow("", "仅付费用户能创建超过6个【扩展字段】", false);
                    return;
                }
            }
            this.mypan_DetailedColumnBox.AutoScrollPosition = new Point(0, 0);
            this.DbTypeColSta.Enabled = false;

            // The new row goes into a copy of aop_typecol so that the shared dataset stays
            // unchanged; Cancel or a row click only disposes this copy.
            temporaryTab = base.AppDataSet.Tables["aop_typecol"].Copy(); ;
            DataRow NewRow = temporaryTab.NewRow();
            NewRow["typecol_org"] = WinSrv.SessionOrg;
            NewRow["typecol_id"] = WinSrv.NewGuid;
            NewRow["typecol_type"] = base.AppID;
            NewRow["typecol_name"] = "";
            NewRow["typecol_dbtype"] = "0";
            NewRow["typecol_box"] = "1";
            NewRow["typecol_tab"] = "";
            NewRow["typecol_list"] = "";
            NewRow["typecol_format"] = "";
            NewRow["typecol_rows"] = 120;
            NewRow["typecol_cols"] = 70;

            NewRow["typecol_sta"] = "1";
            NewRow["typecol_width"] = 100;
            NewRow["typecol_grid"] = "0";
            NewRow["typecol_sys"] = "1";
            // The count is taken before the row is added, so a copy with 4 rows gives (4+1)*10 =
            // 50.
            NewRow["typecol_no"] = (temporaryTab.Rows.Count + 1) * 10;

            temporaryTab.Rows.Add(NewRow);


            BindDataFun(NewRow);
            // The chained assignment sets bol_isAdd and all three Enabled flags to true.
            bol_isAdd = this.mypan_IsEditBox.Enabled = this.mylab_Cancle.Enabled = this.mylab_Save.Enabled = true;
            this.mylab_Add.Enabled = this.mylab_Edit.Enabled = false;
        }
        /// <summary>
        /// Discards the uncommitted copy and resets the editors to empty text and the first combo
        /// entries.
        /// </summary>
        void mylab_Cancle_Click(object sender, EventArgs e)
        {
            if (temporaryTab != null) { temporaryTab.Dispose(); temporaryTab = null; }
            this.mypan_Float.Visible = this.mypan_IsEditBox.Enabled = this.mylab_Cancle.Enabled = this.mylab_Save.Enabled = false;
            this.mylab_Add.Enabled = this.mylab_Edit.Enabled = true;
            this.DbTypeColDefault.Text = this.DbTypeColList.Text = this.DbTypeColName.Text = string.Empty;
            this.DbTypeColSta.SelectedIndex = this.DbTypeColBox.SelectedIndex = this.DbTypeColDbtype.SelectedIndex = 0;
            // With no detailed rows left, there is nothing to edit.
            if (this.mypan_DetailedColumnBox.Controls.Count == 0)
            {
                this.mylab_Edit.Enabled = false;
            }
        }

        /// <summary>
        /// Converts full-width characters to half-width ones; the input must not be null, because
        /// ToCharArray is called on it.
        /// </summary>
        public string ToDBC(string input)
        {
            char[] c = input.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                // 12288 is U+3000, the ideographic space, which maps to an ASCII space.
                if (c[i] == 12288)
                {
                    c[i] = (char)32;
                    continue;
                }
                // Full-width forms from 65281 to 65374 are shifted down by 65248 to ASCII 33 to
                // 126. For example, 'Ａ' (65313) becomes 'A' (65). All other characters are left
                // unchanged.
                if (c[i] > 65280 && c[i] < 65375)
                    c[i] = (char)(c[i] - 65248);
            }
            return new string(c);
        }
    }
}
