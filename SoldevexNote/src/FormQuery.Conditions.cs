/*
 * Builds and services the query form's condition rows. fcl_Submited looks up each column picked in
 * FormCol in dataTableCol and calls AddCol. AddCol adds a row to a panel, with an editor chosen by
 * a type code: a text box, a drop-down list, an option box or a date label. Text boxes, date
 * labels and tree-picker labels write their values into colList, keyed by column name; popup forms
 * find the label to update through their Tag. Date conditions are kept as a preset code such as
 * date_03 or a 'start#end' pair, which getTime turns into display text and getTimeSql into a
 * half-open SQL range on T1. The remaining handlers close the form, delete the plan and open tree
 * pickers that load their data sets on first use.
 */
using Soldevex.Common;
using Soldevex.Win;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Data.SQLite;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Soldevex.Note
{
    public partial class FormQuery : MyForm
    {
        #region 动态添加查询条件列
        /// <summary>
        /// Adds one condition row for column ColName to plCont and picks the editor from the Type
        /// code. The label shows Name, and any value already in colList for the column is loaded
        /// into the editor, so rebuilt rows keep their condition. Columns item_addr and item_body
        /// get no row. Any exception while building is shown in a message box instead of being
        /// thrown to the caller.
        /// </summary>
        private void AddCol(MyPanel plCont, string Name, string ColName, string Type, string vList, string colType)
        {
            try
            {
                //item_addr列屏蔽
                if (ColName == "item_addr" || ColName == "item_body")
                    return;
                //添加条件框
                MyPanel mpl = new MyPanel();
                mpl.BorderColor = Color.Transparent;
                // The row's Tag holds the column name, so the row can be matched back to its
                // colList entry.
                mpl.Tag = ColName;
                mpl.Height = 30;
                mpl.Dock = DockStyle.Bottom;

                MyLabel mlb = new MyLabel();
                mlb.AutoSize = true;
                mlb.Text = Name;
                // Captions longer than six characters are cut; an eight-character name keeps its
                // first six, so the label fits before the editor placed at x=90.
                mlb.Text = mlb.Text.Length > 6 ? mlb.Text.Substring(0, 6) : mlb.Text;
                mlb.Location = new Point(7, 11);
                mpl.Controls.Add(mlb);

                // Types 1, 5 and 6 all get a free-text box of at most 50 characters. Its value
                // reaches colList only when the box loses focus.
                if (Type == "1" || Type == "5" || Type == "6")
                {
                    MyPanel mplText = new MyPanel();
                    mplText.Width = 270;
                    mplText.Height = 24;
                    mplText.BorderColor = Color.White;
                    mplText.Location = new Point(90, 3);

                    // A one-pixel grey panel docked at the bottom draws an underline in place of a
                    // border, since the text box below uses BorderStyle.None.
                    MyPanel hmlRight = new MyPanel();
                    hmlRight.Height = 1;
                    hmlRight.BackColor = Color.FromArgb(228, 228, 228);
                    hmlRight.Dock = DockStyle.Bottom;
                    hmlRight.BorderColor = Color.White;
                    mplText.Controls.Add(hmlRight);
                     
                    MyTextBox mtb = new MyTextBox();
                    // Tag carries the column name that myTextBox_LostFocus uses as the colList
                    // key.
                    mtb.Tag = ColName;
                    mtb.MaxLength = 50;
                    mtb.Font = new Font("微软雅黑", 10F);
                    mtb.BorderStyle = BorderStyle.None;
                    mtb.Width = 270;
                    mtb.Location = new Point(0, 3);
                    mplText.Controls.Add(mtb);

                    mpl.Controls.Add(mplText);
                    if (colList.ContainsKey(ColName))
                    {
                        mtb.Text = colList[ColName];
                    }
                    mtb.LostFocus += new EventHandler(myTextBox_LostFocus);
                    
                    //清除文本选项
                    MyLinkLabel mln = new MyLinkLabel();
                    mln.LinkColor = Color.FromArgb(85, 85, 85);
                    mln.Text = "删除";
                    mln.LinkClicked += new LinkLabelLinkClickedEventHandler(mln_LinkClicked);
                    mln.Location = new Point(365, 10);
                    mpl.Controls.Add(mln);
                }
                else if (Type == "2")//选择列表
                {
                    MyPanel mpllist = new MyPanel();
                    mpllist.Width = 306;
                    mpllist.Height = 24;
                    mpllist.BorderColor = Color.White;
                    mpllist.Location = new Point(90, 3);

                    MyPanel hmlRight = new MyPanel();
                    hmlRight.Dock = DockStyle.Bottom;
                    hmlRight.Height = 1;
                    hmlRight.BackColor = Color.FromArgb(228, 228, 228);
                    hmlRight.BorderColor = Color.White;

                    MyComboBox mcb = new MyComboBox();
                    mcb.DropDownStyle = ComboBoxStyle.DropDownList;
                    mcb.Font = new Font("微软雅黑", 10F);
                    mcb.Width = 306;
                    mcb.Height = 25;
                    mcb.Location = new Point(-1, -1);
                    mcb.Tag = ColName;
                    if (!string.IsNullOrEmpty(vList))
                    {
                        // Commas, semicolons, spaces, their full-width forms and the enumeration
                        // comma all become '|', so any of them can separate options; 'A,B；C'
                        // becomes 'A|B|C'.
                        vList = vList.Replace(",", "|").Replace(";", "|").Replace(" ", "|").Replace("，", "|").Replace("；", "|").Replace("、", "|");
                    }

                    // A blank first item lets the user choose no value, and each piece after the
                    // split becomes one item, so 'A|B|C' gives four items including the blank. An
                    // empty vList still splits into one empty piece, so the list then holds two
                    // blank entries.
                    string[] arr = vList.Split('|');
                    mcb.Items.Add("");
                    for (int i = 0; i < arr.Length; i++)
                    {
                        // No '|' is left in a piece after the split above, so arr2[0] is always
                        // the whole piece.
                        string[] arr2 = arr[i].Split('|');
                        mcb.Items.Add(arr2[0]);
                    }
                    if (colList.ContainsKey(ColName))
                    {
                        // On a DropDownList combo, setting Text selects the item whose text
                        // matches the stored value.
                        mcb.Text = colList[ColName];
                    }
                    mcb.BackColor = Color.White;
                    mpllist.Controls.Add(mcb);
                    mpllist.Controls.Add(hmlRight);
                    // BringToFront keeps the underline above the combo box, which is offset to
                    // (-1,-1) and would otherwise cover it.
                    hmlRight.BringToFront();
                    mpl.Controls.Add(mpllist);
                    
                    // The handler is attached only after the stored value is set, so loading the
                    // saved text does not raise it.
                    mcb.SelectedIndexChanged += new EventHandler(myComboBox_SelectedIndexChanged);
                }
                else if (Type == "3")//单选项
                {
                    MyPanel mplChk = new MyPanel();
                    mplChk.Width = 270;
                    mplChk.Height = 24;
                    mplChk.BorderColor = Color.White;
                    mplChk.Location = new Point(90, 3);

                    MyPanel mrh = new MyPanel();
                    mrh.Dock = DockStyle.Bottom;
                    mrh.Height = 1;
                    mrh.BackColor = Color.FromArgb(228, 228, 228);
                    mrh.BorderColor = Color.White;

                    // The option box is read-only, so its value comes through the popup raised by
                    // PopOptionBox. Its Tag passes the caption and colType as a string pair to
                    // that handler.
                    MyOptionBox mob = new MyOptionBox();
                    mob.Font = new Font("微软雅黑", 10F);
                    mob.BindColumnName = ColName;
                    mob.ReadOnly = true;
                    mob.Width = 272;
                    mob.Height = 25;
                    mob.Location = new Point(-1, -1);

                    mob.BackColor = Color.White;
                    mob.Tag = new string[] { Name, colType };
                    mplChk.Controls.Add(mob);
                    mplChk.Controls.Add(mrh);
                    mrh.BringToFront();
                    mpl.Controls.Add(mplChk);

                    if (colList.ContainsKey(ColName))
                    {
                        mob.Text = colList[ColName];
                    }
                    mob.PopOptionBox += new PopOptionBoxEventHandler(myOpteionBox_PopOptionBox);
                    //清除项
                    MyLinkLabel mln = new MyLinkLabel();
                    mln.LinkColor = Color.FromArgb(85, 85, 85);
                    mln.Text = "清空";
                    // The clear link keeps its option box in Tag, so mln_LinkClicked02 can reach
                    // the box it clears.
                    mln.Tag = mob;
                    mln.LinkClicked += new LinkLabelLinkClickedEventHandler(mln_LinkClicked02);
                    mln.Location = new Point(365, 8);
                    mpl.Controls.Add(mln);
                }
                else if (Type == "4")//日期时间
                {
                    // The date editor is a clickable label. Clicking it opens FormQueryDate
                    // through mlbFsttime_MouseDown, and fqd_Submited then writes the code into
                    // colList and the readable text into this label.
                    MyPanel mplDate = new MyPanel();
                    mplDate.BorderStyle = BorderStyle.None;
                    mplDate.Width = 270;
                    mplDate.Height = 24;
                    mplDate.BorderColor = Color.Transparent;
                    mplDate.Location = new Point(90, 3);

                    MyPanel hmlRight = new MyPanel();
                    hmlRight.BorderStyle = BorderStyle.None;
                    hmlRight.Dock = DockStyle.Bottom;
                    hmlRight.Height = 1;
                    hmlRight.BorderColor = Color.Transparent;
                    hmlRight.BackColor = Color.FromArgb(228, 228, 228);
                    mplDate.Controls.Add(hmlRight);
                    
                    MyLabel mlbDate = new MyLabel();
                    mlbDate.Font = new Font("微软雅黑", 10F);
                    mlbDate.TextAlign = ContentAlignment.MiddleLeft;
                    mlbDate.AutoSize = true;
                    mlbDate.Cursor = Cursors.Hand;

                    // The label's Tag holds the column name that fqd_Submited uses as the colList
                    // key.
                    mlbDate.Tag = ColName;
                    mlbDate.Dock = DockStyle.Left;
                    mlbDate.MinimumSize = new System.Drawing.Size(0, 23);
                    if (colList.ContainsKey(ColName))
                    {
                        string result = colList[ColName];
                        // Only the display text from getTime goes into the label; the raw code or
                        // range stays in colList for getTimeSql.
                        mlbDate.Text = getTime(result);
                    }
                    mplDate.Controls.Add(mlbDate);

                    // A borderless text box docked on top shares the panel with the label. Its Tag
                    // points to the label, so its key and mouse handlers can reach it.
                    MyTextBox mtbDate = new MyTextBox();
                    mtbDate.BorderStyle = BorderStyle.None;
                    mtbDate.Font = new Font("宋体", 15F);
                    mtbDate.Dock = DockStyle.Top;
                    mtbDate.Tag = mlbDate;
                    mtbDate.KeyPress += new KeyPressEventHandler(txtUser_KeyPress);
                    mtbDate.MouseDown += new MouseEventHandler(txtFsttime_MouseDown);
                    mplDate.Controls.Add(mtbDate);
                    // These z-order calls decide the order in which docking places the text box,
                    // the label and the underline inside the panel.
                    mtbDate.BringToFront();
                    hmlRight.SendToBack();
                    mpl.Controls.Add(mplDate);

                    mlbDate.MouseDown += new MouseEventHandler(mlbFsttime_MouseDown);

                    //清除日期
                    MyLinkLabel mln = new MyLinkLabel();
                    mln.LinkColor = Color.FromArgb(85, 85, 85);
                    mln.Text = "删除";
                    mln.LinkClicked += new LinkLabelLinkClickedEventHandler(mln_LinkClicked);
                    mln.Location = new Point(365, 10);
                    mpl.Controls.Add(mln);
                }

                plCont.Controls.Add(mpl);
                // Moving focus to mplBody makes any focused condition text box raise LostFocus, so
                // its text is written to colList.
                mplBody.Focus();
            }
            catch (Exception e)
            {
                this.MessageBoxShow(e.Message);
            }
        }

        private void myTextBox_LostFocus(object sender, EventArgs e)
        {
            // Stores the box's current text under its Tag column name and adds the key if it is
            // absent. An emptied box stores an empty string; the entry is not removed.
            colList[(sender as TextBox).Tag.ToString()] = (sender as TextBox).Text;
        }
        #endregion

        void mtb_MouseUp(object sender, MouseEventArgs e)
        {
        }

        //添加条件列
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The picker opens just under btnAdd: PointToScreen gives the button's top-left corner
            // in screen coordinates, and the button's height is added to Y.
            Point p = btnAdd.PointToScreen(new Point(0, 0));
            FormCol fcl = new FormCol(AutCol);
            fcl.Submited += new EventHandler(fcl_Submited);
            fcl.Location = new Point(p.X, p.Y + btnAdd.Height);
            fcl.Show(this);
        }
        /// <summary>
        /// Handles FormCol's submission. Each selected caption is looked up in dataTableCol by
        /// typecol_name, and a row is added only for a column not yet in colList, so picking a
        /// column that already has a row adds nothing.
        /// </summary>
        void fcl_Submited(object sender, EventArgs e)
        {
            FormCol fcl = sender as FormCol;
            List<string> selList = fcl.SelList;
            if (selList.Count > 0)
            {
                for (int i = 0; i < selList.Count; i++)
                {
                    // Single quotes are doubled, so a caption such as a'b becomes a''b and stays
                    // one string literal in the DataTable filter. A null entry is searched as an
                    // empty name.
                    DataRow[] drList = dataTableCol.Select("typecol_name='" + (selList[i] ?? "").Replace("'", "''") + "'");
                    if (drList.Length > 0)
                    {
                        if (!colList.ContainsKey(drList[0]["typecol_column"].ToString()))
                        {
                            // The empty colList entry is added before AddCol, so the new editor
                            // starts blank and the column counts as present for later picks.
                            colList.Add(drList[0]["typecol_column"].ToString(), "");
                            // A column whose typecol_dbtype is 4 always gets the date editor,
                            // whatever typecol_box holds; for every other column, typecol_box
                            // picks the editor.
                            AddCol(myPanel6, drList[0]["typecol_name"].ToString(), drList[0]["typecol_column"].ToString(), drList[0]["typecol_dbtype"].ToString() == "4" ? "4" : drList[0]["typecol_box"].ToString(), drList[0]["typecol_list"].ToString(), drList[0]["typecol_type"].ToString());
                        }
                    }
                }
            }
            // Jumps the body's scroll position to its maximum, the far end of the condition rows.
            mplBody.VerticalScroll.Value = mplBody.VerticalScroll.Maximum;
        }

        //关闭按钮
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //拖动窗体
        private void mplHead_MouseDown(object sender, MouseEventArgs e)
        {
            OnFormMouseMove();
        }

        //浏览选择
        private void Date_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens FormQueryDate as a modal dialog just below the clicked link. The link's Tag
            // must be the TextBox whose own Tag is the column name. On OK, the raw result goes to
            // colList and getTime's display form goes to the text box; any other dialog result
            // changes nothing.
            try
            {
                MyLinkLabel mln = sender as MyLinkLabel;
                Point p = mln.PointToScreen(new Point(0, 0));
                FormQueryDate form = new FormQueryDate();
                form.Location = new Point(p.X + 1, p.Y + mln.Height + 1);
                if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    TextBox txt = mln.Tag as TextBox;
                    string result = form.strResult;
                    colList[txt.Tag.ToString()] = result;
                    txt.Text = getTime(result);
                }
            }
            catch (Exception ee)
            {
                this.MessageBoxShow(ee.Message);
            }
        }
        /// <summary>
        /// Turns a stored date condition into display text. A custom range 'start#end' is shown as
        /// 'start~end', and each preset code from date_01 to date_14 maps to a short label. Any
        /// other string, including an empty one, is returned unchanged.
        /// </summary>
        private string getTime(string result)
        {
            if (result.Contains("#"))
            {
                result = result.Replace("#", "~");
            }
            else
            {
                if (result == "date_01")//今天
                {
                    result = "今天";
                }
                if (result == "date_02")
                {
                    result = "昨天";
                }
                if (result == "date_03")//近七天
                {
                    result = "近七天";
                }
                else if (result == "date_04")//本周
                {
                    result = "本周";
                }
                else if (result == "date_05")//上周
                {
                    result = "上周";
                }
                else if (result == "date_06")//本月
                {
                    result = "本月";
                }
                else if (result == "date_07")//上月
                {
                    result = "上月";
                }
                else if (result == "date_08")//上上月
                {
                    result = "上2月";
                }
                else if (result == "date_09")//上上上月
                {
                    result = "上3月";
                }
                else if (result == "date_10")//上一季度
                {
                    result = "4-6月";
                }
                else if (result == "date_11")//上上季度
                {
                    result = "7-12月";
                }
                else if (result == "date_12")//下个月
                {
                    result = "下月";
                }
                else if (result == "date_13")//下下个月
                {
                    result = "下2月";
                }
                else if (result == "date_14")//下下下个月
                {
                    result = "下3月";
                }
            }
            return result;
        }
        /// <summary>
        /// Builds a WHERE fragment on column strName of alias T1 from the same stored values that
        /// getTime reads. Every range is half-open, with the start included and the end excluded,
        /// and timestamps are written as 'yyyy-MM-dd 00:00:00' text. A string that is neither a
        /// custom range nor a known code is returned as it is.
        /// </summary>
        private string getTimeSql(string result, string strName)
        {
            if (result.Contains("#"))
            {
                // A custom range 'a#b' gives T1.col >= 'a' AND T1.col < 'b'. Only the first two
                // parts are used, and a value with nothing after '#' yields an empty upper bound.
                result = "T1." + strName + " >= '" + result.Split('#')[0] + "' AND T1." + strName + " < '" + result.Split('#')[1] + "'";
            }
            else
            {
                if (result == "date_01")//今天
                {
                    // Today runs from midnight today up to, but not including, midnight tomorrow.
                    result = "T1." + strName + " >= '" + DateTime.Today.ToString("yyyy-MM-dd 00:00:00") + "' AND T1." + strName +
                       " < '" + DateTime.Today.AddDays(1).ToString("yyyy-MM-dd 00:00:00") + "'";
                }
                if (result == "date_02")//昨天
                {
                    result = "T1." + strName + " >= '" + DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd 00:00:00") +
                        "' AND T1." + strName + " < '" + DateTime.Today.ToString("yyyy-MM-dd 00:00:00") + "'";
                }
                if (result == "date_03")//近7天
                {
                    // The last seven days are the six previous days plus today: from midnight six
                    // days ago to midnight tomorrow.
                    result = "T1." + strName + " >= '" + DateTime.Now.AddDays(-6).ToString("yyyy-MM-dd 00:00:00") + "' AND T1." + strName +
                       " < '" + DateTime.Now.AddDays(1).ToString("yyyy-MM-dd 00:00:00") + "'";
                }
                else if (result == "date_04")//本周
                {
                    DateTime DtWeek = System.DateTime.Now;

                    // The week is taken to start on Saturday. The loop steps back one day at a
                    // time until it reaches one; from a Wednesday it steps back four days, and on
                    // a Saturday it does not move. The range then covers that Saturday through the
                    // following Friday.
                    while (DtWeek.DayOfWeek != DayOfWeek.Saturday)
                    { DtWeek = DtWeek.AddDays(-1); }
                    result = "T1." + strName + " >= '" + DtWeek.ToString("yyyy-MM-dd 00:00:00") + "' AND T1." + strName +
                       " < '" + DtWeek.AddDays(7).ToString("yyyy-MM-dd 00:00:00") + "'";
                }
                else if (result == "date_05")//上周
                {
                    // Last week starts from the same moment seven days ago and walks back to its
                    // Saturday, which gives the seven days just before this week's range.
                    DateTime DtWeek = System.DateTime.Now.AddDays(-7);

                    while (DtWeek.DayOfWeek != DayOfWeek.Saturday)
                    { DtWeek = DtWeek.AddDays(-1); }
                    result = "T1." + strName + " >= '" + DtWeek.ToString("yyyy-MM-dd 00:00:00") + "' AND T1." + strName +
                       " < '" + DtWeek.AddDays(7).ToString("yyyy-MM-dd 00:00:00") + "'";
                }
                else if (result == "date_06")//本月
                {
                    DateTime Dt = System.DateTime.Now;
                    // The 'yyyy-MM-01' format forces day 1. The end is the first of the next
                    // month, built by formatting AddMonths(1) to its first day and parsing it
                    // back; in month 5 the range runs from the first of month 5 to the first of
                    // month 6.
                    result = "T1." + strName + " >= '" + Dt.ToString("yyyy-MM-01 00:00:00") + "' AND T1." + strName +
                       " < '" + Convert.ToDateTime(Dt.AddMonths(1).ToString("yyyy-MM-01")).ToString("yyyy-MM-dd 00:00:00") + "'";
                }
                else if (result == "date_07")//上月
                {
                    DateTime Dt = System.DateTime.Now;
                    // The previous month runs from the first of last month to the first of the
                    // current month.
                    result = "T1." + strName + " >= '" + Dt.AddMonths(-1).ToString("yyyy-MM-01 00:00:00") + "' AND T1." + strName +
                       " < '" + Convert.ToDateTime(Dt.ToString("yyyy-MM-01")).ToString("yyyy-MM-dd 00:00:00") + "'";
                }
                else if (result == "date_08")//上上月
                {
                    DateTime Dt = System.DateTime.Now;
                    result = "T1." + strName + " >= '" + Dt.AddMonths(-2).ToString("yyyy-MM-01 00:00:00") + "' AND T1." + strName +
                       " < '" + Convert.ToDateTime(Dt.AddMonths(-1).ToString("yyyy-MM-01")).ToString("yyyy-MM-dd 00:00:00") + "'";
                }
                else if (result == "date_09")//上上上月
                {
                    DateTime Dt = System.DateTime.Now;
                    result = "T1." + strName + " >= '" + Dt.AddMonths(-3).ToString("yyyy-MM-01 00:00:00") + "' AND T1." + strName +
                       " < '" + Convert.ToDateTime(Dt.AddMonths(-2).ToString("yyyy-MM-01")).ToString("yyyy-MM-dd 00:00:00") + "'";
                }
                else if (result == "date_10")//上一季度
                {
                    DateTime Dt = System.DateTime.Now;
                    // date_10 covers three months: from the first of the month six back to the
                    // first of the month three back. In month 5 that is the first of month 11 of
                    // the previous year to the first of month 2.
                    result = "T1." + strName + " >= '" + Dt.AddMonths(-6).ToString("yyyy-MM-01 00:00:00") + "' AND T1." + strName +
                       " < '" + Convert.ToDateTime(Dt.AddMonths(-3).ToString("yyyy-MM-01")).ToString("yyyy-MM-dd 00:00:00") + "'";
                }
                else if (result == "date_11")//上上季度
                {
                    DateTime Dt = System.DateTime.Now;
                    // date_11 covers six months: from the first of the month twelve back to the
                    // first of the month six back.
                    result = "T1." + strName + " >= '" + Dt.AddMonths(-12).ToString("yyyy-MM-01 00:00:00") + "' AND T1." + strName +
                       " < '" + Convert.ToDateTime(Dt.AddMonths(-6).ToString("yyyy-MM-01")).ToString("yyyy-MM-dd 00:00:00") + "'";
                }
                else if (result == "date_12")//下个月
                {
                    DateTime Dt = System.DateTime.Now;
                    // Future months shift forward the same way: date_12 is next month, date_13 the
                    // month after that, and date_14 three months ahead, each one calendar month
                    // long.
                    result = "T1." + strName + " >= '" + Dt.AddMonths(1).ToString("yyyy-MM-01 00:00:00") + "' AND T1." + strName +
                       " < '" + Convert.ToDateTime(Dt.AddMonths(2).ToString("yyyy-MM-01")).ToString("yyyy-MM-dd 00:00:00") + "'";
                }
                else if (result == "date_13")//下下个月
                {
                    DateTime Dt = System.DateTime.Now;
                    result = "T1." + strName + " >= '" + Dt.AddMonths(2).ToString("yyyy-MM-01 00:00:00") + "' AND T1." + strName +
                       " < '" + Convert.ToDateTime(Dt.AddMonths(3).ToString("yyyy-MM-01")).ToString("yyyy-MM-dd 00:00:00") + "'";
                }
                else if (result == "date_14")//下下下个月
                {
                    DateTime Dt = System.DateTime.Now;
                    result = "T1." + strName + " >= '" + Dt.AddMonths(3).ToString("yyyy-MM-01 00:00:00") + "' AND T1." + strName +
                       " < '" + Convert.ToDateTime(Dt.AddMonths(4).ToString("yyyy-MM-01")).ToString("yyyy-MM-dd 00:00:00") + "'";
                }
            }
            return result;
        }
        //清空列日期
        private void clr_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            // Clears a condition. The sender's Tag names the colList entry, which is kept with an
            // empty value, and the label text is emptied.
            MyLabel mlb = sender as MyLabel;
            colList[mlb.Tag.ToString()] = "";
            mlb.Text = "";
        }

        private void mplBody_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicking empty body space takes focus from any condition text box, so its LostFocus
            // handler saves the text.
            mplBody.Focus();
        }

        /// 删除方案
        private void btnDel_Click(object sender, EventArgs e)
        {
            // Asks for confirmation first. On OK, the plan with id strId is deleted and the form
            // closes; a failure is shown in a message box and the form stays open.
            if (this.NotifyBoxShow("", "确定删除该方案?", true) == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    this.DelPlan(strId);
                    this.Close();
                }
                catch (Exception ee)
                {
                    this.MessageBoxShow(ee.Message);
                }
            }
        }

        //通用建筑
        private void mlbPath_MouseUp(object sender, MouseEventArgs e)
        {
            // Opens a FormPerson tree picker under the clicked label's row, fed from DsPath and
            // bound to the item_ columns. The label travels in the form's Tag, so fpn_Submited can
            // update it.
            MyLabel mlb = sender as MyLabel;
            MyPanel mpl = mlb.Parent as MyPanel;
            Point p = mpl.PointToScreen(new Point(0, 0));
            FormPerson form = new FormPerson();

            form.AppDataSet = DsPath;
            form.BindParent = "item_parent";
            form.BindChild = "item_id";
            form.BindText = "item_name";
            form.BindType = "itemr_type";
            form.BindSort = "item_no";
            form.addMyTreeNode = "item_parent";
            form.Location = new Point(p.X, p.Y + mpl.Height);
            form.Tag = mlb;
            form.Submited += new EventHandler(fpn_Submited);
            form.Show(this);
        }
        void fpn_Submited(object sender, EventArgs e)
        {
            // Shared by the three tree pickers. The chosen HashItem's Value is stored in colList
            // under the label's column name, and its Text is shown, so the saved condition and the
            // visible caption can differ.
            FormPerson fqd = sender as FormPerson;
            MyLabel mlb = fqd.Tag as MyLabel;
            Soldevex.Common.HashItem hi = fqd.Message as Soldevex.Common.HashItem;
            colList[mlb.Tag.ToString()] = hi.Value;
            mlb.Text = hi.Text;
            mplBody.Focus();
        }

        //日期选择
        void fqd_Submited(object sender, EventArgs e)
        {
            // The raw code or 'start#end' pair is stored for getTimeSql, and the label shows
            // getTime's readable form of it.
            FormQueryDate fqd = sender as FormQueryDate;
            MyLabel mlb = fqd.Tag as MyLabel;
            string result = fqd.strResult;
            colList[mlb.Tag.ToString()] = result;
            mlb.Text = getTime(result);
            mplBody.Focus();
        }

        //组织机构
        private void mlbUser_MouseDown(object sender, MouseEventArgs e)
        {
            MyLabel mlb = sender as MyLabel;
            MyPanel mpl = mlb.Parent as MyPanel;
            Point p = mpl.PointToScreen(new Point(0, 0));
            FormPerson form = new FormPerson();
            // The user data set is fetched from WinSrv only while dsUser has no tables, so later
            // clicks reuse the first result.
            if (dsUser.Tables.Count == 0)
            {
                dsUser = WinSrv.ItemDataGet("aov_itemuser");
            }
            form.AppDataSet = dsUser;
            form.Location = new Point(p.X, p.Y + mpl.Height);
            form.Tag = mlb;
            form.Submited += new EventHandler(fpn_Submited);
            form.Show(this);
        }

        //日期弹框
        private void mlbFsttime_MouseDown(object sender, MouseEventArgs e)
        {
            // Opens the date picker without blocking, just below the label. Passing the label in
            // Tag lets fqd_Submited write the result back to it.
            FormQueryDate form = new FormQueryDate();
            MyLabel mlb = sender as MyLabel;
            Point p = mlb.PointToScreen(new Point(0, 0));
            form.Location = new Point(p.X + 1, p.Y + mlb.Height + 1);
            form.Tag = sender;
            form.Submited += new EventHandler(fqd_Submited);
            form.Show(this);
        }
        //分类标签
        private void mlbTag_MouseDown(object sender, MouseEventArgs e)
        {
            // Opens the tag tree picker with top-level selection turned off. The label goes into
            // the form's Tag for fpn_Submited.
            MyLabel zdy = sender as MyLabel;
            MyPanel mpl = zdy.Parent as MyPanel;
            Point p = mpl.PointToScreen(new Point(0, 0));
            FormPerson form = new FormPerson();
            form.CanSelectTop = false;
            if (dsComp.Tables.Count == 0)
            {
                // Tags for SearchType are loaded on first use only and then kept in dsComp.
                dsComp = WinSrv.ItemTagGet(SearchType);
            }
            form.AppDataSet = dsComp;
            form.BindParent = "typetag_parent";
            form.BindChild = "typetag_id";
            form.BindText = "typetag_name";
            form.BindType = "typetag_type";
            form.BindSort = "typetag_no";
            // Here addMyTreeNode holds a filter fragment on typetag_sys and typetag_parent, where
            // mlbPath_MouseUp passes a bare column name.
            form.addMyTreeNode = "typetag_sys='1' and   typetag_parent ";
            form.Location = new Point(p.X, p.Y + mpl.Height);
            form.Tag = zdy;
            form.Submited += new EventHandler(fpn_Submited);
            form.Show(this);
		}
    }
}
