/*
 * Shows one project's tasks as a day-by-day Gantt grid, lets the user stretch or shrink a task's
 * planned range by clicking the ends of its bar, and exports the grid as an HTML file that Excel
 * can open. Load turns the step list and the task set DsItem into the table Dt: two rows per task,
 * the plan row at an even index and the actual row right after it. After these come one column per
 * day, each holding a code from "0" to "3". CellFormatting turns those codes into cell colours,
 * RowPostPaint draws the row separators, and CellClick and DataSetToExcel read the same codes. The
 * formatting, painting, click and export code all depend on that plan/actual pairing, so rows must
 * stay in the order Load adds them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Soldevex.Note;


namespace Soldevex.Note
{
    public class FormGantt : Win.MyForm
    {
        /// <summary>
        /// Entries are separated by ';' and each one is split on '#'. Part 0 is the step id matched
        /// against a task's item_flowto, and part 2 is the phase label shown in the grid. Entries
        /// with fewer than three parts are ignored. If the list is still empty when the form loads,
        /// it is read from the project's own item_flowto.
        /// </summary>
        public string stepList = "";
        /// <summary>
        /// Both bounds start at the current time, and Load only moves BeginDate earlier and EndDate
        /// later, so the day axis always contains today.
        /// </summary>
        DateTime BeginDate = DateTime.Now;
        DateTime EndDate = DateTime.Now;
        /// <summary>
        /// Holds the rows bound to dgvGant and is also the source for the export. Load replaces it
        /// each time it runs.
        /// </summary>
        System.Data.DataTable Dt = new System.Data.DataTable();
        /// <summary>
        /// Task rows for the project. Load selects from Tables[0] by item_flowto and reads
        /// item_warn, item_warndate, item_warnenddate, item_day, item_name, item_body, item_id and
        /// item_own.
        /// </summary>
        public System.Data.DataSet DsItem;  

        /// <summary>
        /// Fetches the project's task set by its id and keeps the id in AppID, which Load uses to
        /// fetch the project record. AppID is assigned only after the fetch succeeds. On any
        /// exception the error is shown and the form is still built.
        /// </summary>
        public FormGantt(string PrjId)
        {
            InitializeComponent();
            try
            {
                DsItem = Win.WinSrv.ItemDataGet
                    ("aop_itemB62", PrjId);
                AppID = PrjId;
            }
            catch (System.Net.WebException ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。",ex);
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }

        /// <summary>
        /// Takes a task set that is already loaded. AppID is not set here, so Load still reads the
        /// project record through AppID unless the caller has filled stepList and AppDataSet
        /// beforehand.
        /// </summary>
        public FormGantt(System.Data.DataSet ds)
        {
            InitializeComponent();
            DsItem = ds;
        }

        //加载甘特图
        private void FormGantt_Load(object sender, EventArgs e)
        {

            // Any failure while building, from the network or otherwise, is reported in a message
            // box and leaves the grid without a data source.
            try
            {
                // With no step list supplied, the project record is fetched and its item_flowto
                // becomes the list. This also fills AppDataSet, so the next check is skipped.
                if (stepList == "")
                {
                    AppDataSet = Win.WinSrv.ItemDataGet
                      ("aop_itemB12", AppID);
                    stepList = AppDataSet.Tables[0].Rows[0]["item_flowto"].ToString();
                }

                // Covers a caller that supplied stepList but not the project record, which the
                // labels below need.
                if (AppDataSet == null)
                {
                    AppDataSet = Win.WinSrv.ItemDataGet("aop_itemB12", AppID);
                }
                
                //查询项目名称
                lblName.Text = "项目名称：" + AppDataSet.Tables[0].Rows[0]["item_name"].ToString();
                // Dates are parsed from their string form using the current culture. An empty or
                // unparsable value throws and ends in the catch below, before any grid data is
                // built.
                lblLast.Text = Convert.ToDateTime(AppDataSet.Tables[0].Rows[0]["item_lastdate"].ToString()).ToString("更新时间： yyyy-MM-dd HH:mm");
                lblWarn.Text = Convert.ToDateTime(AppDataSet.Tables[0].Rows[0]["item_warndate"].ToString()).ToString("计划时间： yyyy-MM-dd HH:mm");
                lblEnd.Text = Convert.ToDateTime(AppDataSet.Tables[0].Rows[0]["item_warnenddate"].ToString()).ToString("完成时间： yyyy-MM-dd HH:mm");
                // The delay stays at zero days when the project's item_warn is "2".
                lblPro.Text = "延期：0天";


                if (AppDataSet.Tables[0].Rows[0]["item_warn"].ToString() != "2")
                {
                    // Counts whole days from the planned finish to today's midnight and never
                    // shows a negative delay. Example: a finish on the 7th at 18:00, with today
                    // the 10th, gives 2 days 6 hours, so Days is 2. A finish still ahead gives a
                    // negative count, which is shown as 0.
                    int d3 = (DateTime.Now.Date - Convert.ToDateTime(AppDataSet.Tables[0].Rows[0]["item_warnenddate"].ToString())).Days;
                    lblPro.Text = "延期：" + (d3 > 0 ? d3 : 0) + "天";
                }

                 // Eleven fixed columns come first, and the day columns are appended after them
                 // later. The index where the day columns begin is taken from the column count at
                 // that point. The columns are added without a type, so the DateTime values stored
                 // below are kept as text and parsed back later. Later reads use lower-case names
                 // such as "item_warndate". These still resolve because DataTable column lookup
                 // ignores case when only one column matches.
                 Dt = new System.Data.DataTable();
 
                 Dt.Columns.Add("Step_id");
                 Dt.Columns.Add("Item_id");
                 Dt.Columns.Add("Item_warn");
                 Dt.Columns.Add("Item_warndate");
                 Dt.Columns.Add("Item_warnenddate");
                 Dt.Columns.Add("Item_day");
                Dt.Columns.Add("Phase");
                Dt.Columns.Add("Item");
                Dt.Columns.Add("DRI"); 
                Dt.Columns.Add("Period");
                Dt.Columns.Add("Date");
                   
                
                /* 遍历项目阶段与任务数据  开始 */
                string[] br = stepList.Split(";".ToCharArray());
                for (int i = 0; i < br.Length; i++)
                {
                    if (br[i].Trim() == "")
                    {
                        continue;
                    }
                    string[] msg = br[i].Trim().Split('#');
                    if (msg.Length >= 3)
                    {
                        DataRow[] theItem = new DataRow[0];
                        // Only the entry at index 0 of the split also takes tasks whose
                        // item_flowto is empty, so unassigned tasks appear under the first phase.
                        // If that first entry is blank or malformed, those tasks are not shown.
                        // Within a step, tasks are ordered by item_warn and then by planned end
                        // date.
                        if (i == 0)
                        {
                            theItem = DsItem.Tables[0].Select("item_flowto in ('" + msg[0] + "','')", "item_warn asc,item_warnenddate");
                        }
                        else
                        {
                            theItem = DsItem.Tables[0].Select("item_flowto = '" + msg[0] + "'", "item_warn asc,item_warnenddate");
                        }

                        /* 遍历当前阶段任务 开始 */
                        for (int j = 0; j < theItem.Length; j++)
                        {
                            /* 计划周期时间 */
                            DateTime widthB = Convert.ToDateTime(theItem[j]["item_warndate"].ToString());
                            // widthB and widthE are the planned start and end. They bound the blue
                            // bar on the plan row and the colouring of the actual row.
                            DateTime widthE;
                            string warn;
                            //任务未完成，宽度时间为任务计划启始时间的前一天
                            if (theItem[j]["item_warnenddate"].ToString() == "")
                            {
                                // With the end one day before the start, Period below becomes
                                // (−1)+1 = 0 and is left empty. No day falls inside the range, so
                                // the plan row has no blue cells, and warn "0" keeps the actual
                                // row uncoloured.
                                widthE = Convert.ToDateTime(theItem[j]["item_warndate"].ToString()).AddDays(-1);
                                warn = "0";
                            }
                            else 
                            {
                                widthE = Convert.ToDateTime(theItem[j]["item_warnenddate"].ToString());
                                // Only a task with a planned end keeps its own item_warn. The
                                // actual row is coloured later only when this value is "3".
                                warn = theItem[j]["Item_warn"].ToString();
                            }
                            /* 完成日期*/
                            DateTime finishDate = Convert.ToDateTime(theItem[j]["item_day"].ToString());

                            //获得项目的开始与结束时间，用来生成时间数轴的时间范围
                            BeginDate = (BeginDate > widthB) ? widthB : BeginDate;
                            EndDate = (EndDate < widthE) ? widthE : EndDate;
                            // item_day can lie past the planned end, so the axis also stretches to
                            // it to leave room for the red overdue cells.
                            EndDate = (EndDate < finishDate) ? finishDate : EndDate;

                            #region 构建任务名
                            // The name falls back to a short extract of the task body, then to a
                            // fixed placeholder, so every row has a visible name.
                            string theItemName = theItem[j]["item_name"].ToString().Trim();
                            //任务名为空
                            if (theItemName == "")
                            {
                                theItemName = Common.CommonSrv.ExtractText(theItem[j]["item_body"].ToString().Trim(), 10);
                            }
                            //任务名依然为空
                            if (theItemName == "")
                            {
                                theItemName = "无标题";
                            }
                            #endregion


                            
                            /* 生成计划行 */
                            DataRow dr = Dt.NewRow();
                            // The plan row is added before the actual row, so each task's plan row
                            // lands on an even index.
                            dr["Step_id"] = msg[0];
                            dr["Item_id"] = theItem[j]["item_id"].ToString();
                            dr["Item_warn"] = warn;
                            dr["Item_warndate"] = widthB;
                            dr["Item_warnenddate"] = widthE;
                            // Counts whole days between start and end, inclusively. A start on the
                            // 3rd and an end on the 5th at the same time of day gives 2+1 = 3,
                            // shown as 3 days.
                            int w = (widthE - widthB).Days + 1;
                            dr["Period"] = w == 0 ? "" : w + "天";
                            dr["Item_day"] = theItem[j]["Item_day"].ToString();
                            dr["Phase"] = msg[2];
                            dr["Item"] = theItemName;
                            dr["DRI"] = theItem[j]["item_own"].ToString();
                            dr["Date"] = "计划时间";
                            
                            Dt.Rows.Add(dr);

                            /* 生成实际行 */
                            DataRow dr2 = Dt.NewRow();
                            // The actual row carries the same ids and dates as the plan row but no
                            // Period. It lands on the odd index right after the plan row.
                            dr2["Step_id"] = msg[0];
                            dr2["Item_id"] = theItem[j]["item_id"].ToString();
                            dr2["Item_warn"] = warn;
                            dr2["Item_warndate"] = widthB;
                            dr2["Item_warnenddate"] = widthE;
                            dr2["Item_day"] = theItem[j]["Item_day"].ToString();
                            dr2["Phase"] = msg[2];
                            dr2["Item"] = theItemName;
                            dr2["DRI"] = theItem[j]["item_own"].ToString();
                            dr2["Date"] = "实际时间";
                            Dt.Rows.Add(dr2);
                        }
                        /*遍历当前阶段任务 结束 */
                    }
                }
                /*遍历项目阶段与任务数据  结束 */




                //begindate 时间提前一天
                BeginDate = BeginDate.AddDays(-1);
                //enddate 延后10天
                EndDate = EndDate.AddDays(10);

                //获取项目开始时间与结束时间的跨度
                TimeSpan ts = EndDate.Date - BeginDate.Date;

                //防止项目时间范围过长导致生成的数据表比较大，保证时间范围在650天以内
                if (ts.Days >= 650)
                {
                    // The span tested here already includes the one day of padding before and the
                    // ten days after. Returning leaves the grid without a data source.
                    MessageBoxShow("项目或任务时间跨度过长（超过650天），无法生成甘特图！");
                    return;
                }

                // 记录添加时间轴之前的列数
                int cellStart = Dt.Columns.Count;
               
                //添加时间轴
                for (int i = 0; i < (EndDate.Date - BeginDate.Date).Days + 1; i++)
                {
                    //当时间轴的数量过多时，添加列时加上年份
                    if ((EndDate.Date - BeginDate.Date).Days >= 364)
                    {
                        // Column names double as headers and must be unique in the table. "M-dd"
                        // cannot repeat within a span under 364 days, and longer spans add the
                        // two-digit year. The loop adds span+1 columns, one per calendar day from
                        // BeginDate to EndDate inclusive.
                        Dt.Columns.Add(BeginDate.AddDays(i).ToString("yy-M-dd"));
                    }
                    else
                    {
                        Dt.Columns.Add(BeginDate.AddDays(i).ToString("M-dd"));
                    }

                }



                //为时间轴单元格赋值
                for (int k = 0; k < Dt.Rows.Count; k++)
                {
                    // The three dates are read back from the row's own text. item_day is used only
                    // by the actual-row branch.
                    DateTime widthSEx = Convert.ToDateTime(Dt.Rows[k]["item_warndate"].ToString());
                    DateTime widthEEx = Convert.ToDateTime(Dt.Rows[k]["item_warnenddate"].ToString());
                    DateTime dayEx = Convert.ToDateTime(Dt.Rows[k]["item_day"].ToString());

                    //偶数行为计划时间行
                    if (k % 2 == 0)
                    {
                        // Day column j stands for BeginDate plus (j − cellStart) days. A plan-row
                        // cell is "1" when that day lies between the planned start and end dates
                        // inclusive, and "0" otherwise. Example: with BeginDate the 1st and a plan
                        // from the 3rd to the 5th, the codes from the first day column are
                        // 0,0,1,1,1,0 and so on.
                        for (int j = cellStart; j < Dt.Columns.Count; j++)
                        {
                            Dt.Rows[k][j] = "0";

                            //当日期不早于计划开始日期的时候
                            if (BeginDate.AddDays(j - cellStart).Date >= widthSEx.Date)
                            {

                                if (BeginDate.AddDays(j - cellStart).Date <= widthEEx.Date)
                                {
                                    Dt.Rows[k][j] = "1";
                                }

                            }

                        }

                    }//end 偶数行为计划时间行
                    else if (k % 2 == 1 && Dt.Rows[k]["item_warn"].ToString() == "3")//奇数行
                    {
                        // Only actual rows whose item_warn is "3" get codes. Other actual rows
                        // keep empty day cells, which the formatter paints white.
                        for (int j = cellStart; j < Dt.Columns.Count; j++)
                        {
                            Dt.Rows[k][j] = "0";

                            //*value =0 ： 其余日期
                            //*value =2:   计划时间内且不晚于完成日期，显示黄色
                            //*value =3 :  计划完成日期之后，到完成日期，显示红色

                            if (BeginDate.AddDays(j - cellStart).Date >= widthSEx.Date)
                            {
                                // Example: a plan from the 1st to the 5th with item_day the 7th
                                // makes the 1st–5th "2" (yellow) and the 6th–7th "3" (red). With
                                // item_day the 3rd instead, the 1st–3rd are "2" and the 4th–5th
                                // stay "0".
                                if (BeginDate.AddDays(j - cellStart).Date <= widthEEx.Date)
                                {
                                    if (BeginDate.AddDays(j - cellStart).Date <= dayEx.Date)
                                    {
                                        Dt.Rows[k][j] = "2";
                                        continue;
                                    }
                                    else
                                    {
                                        Dt.Rows[k][j] = "0";
                                        continue;
                                    }
                                }
                            }


                            // Days inside the plan have already continued above, so only days
                            // after the planned end reach this test. Those up to item_day are
                            // marked overdue.
                            if (BeginDate.AddDays(j - cellStart).Date > widthEEx.Date)
                            {
                                if (BeginDate.AddDays(j - cellStart).Date <= dayEx.Date)
                                {
                                    Dt.Rows[k][j] = "3";
                                    continue;
                                }
                            }
                            Dt.Rows[k][j] = "0";
                        }

                    }//end 奇数行


                }


                // After binding, the grid shows the designer's five frozen text columns, the
                // hidden helper columns, and the day columns it generates from Dt. The generated
                // day columns are neither frozen nor hidden, which is how CellFormatting and
                // CellClick tell them apart.
                dgvGant.DataSource = Dt;

                //循环设置表头的 sort 样式 ，以及设置时间轴的宽度
                for (int i = 0; i < dgvGant.Columns.Count; i++)
                {
                    // Sorting is switched off because reordering rows would break the plan/actual
                    // pairing that formatting, painting, clicking and export rely on. Unfrozen
                    // columns get 80 pixels when the headers include the year and 50 otherwise.
                    dgvGant.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                    if (!dgvGant.Columns[i].Frozen)
                    {
                        if ((EndDate.Date - BeginDate.Date).Days >= 364)
                        {
                            dgvGant.Columns[i].Width = 80;
                        }
                        else
                        {
                            dgvGant.Columns[i].Width = 50;
                        }
                    }
                }
                // Binding selects a cell, and clearing that selection keeps the highlight off the
                // chart.
                dgvGant.ClearSelection();
            }
            
            catch (System.Net.WebException ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。",ex);
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message, ex.ToString(), false);
            }
   
        }

        #region Gant
        /// <summary>
        /// Runs for each cell as it is painted and only changes the displayed value and the cell
        /// colour. The stored codes and ids stay in the cells, and those are what CellClick and the
        /// export read.
        /// </summary>
        private void dgvGant_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            //处理 项目阶段 名称
            if (dgvGant.Columns[e.ColumnIndex].Name == "strPhase")
            {
                // Phase text appears only on the first row of a run with the same phase. The
                // comparison uses the previous row's stored Value, not its formatted text, so
                // blanking one row does not change the test for the next.
                if (e.RowIndex > 0)
                {
                    if (dgvGant.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == dgvGant.Rows[e.RowIndex - 1].Cells[e.ColumnIndex].Value.ToString())
                    {
                        e.Value = "";
                    }
                }
            }

            //处理任务名称
            else if (dgvGant.Columns[e.ColumnIndex].Name == "strItem")
            {
                #region 处理单元格 任务名称 值隐藏
                // Task name, owner and period show only on the even plan row, so each pair reads
                // as one task.
                if (e.RowIndex % 2 == 1)
                {
                    e.Value = "";
                }

                #endregion


            }


            //处理 任务负责人 
            else if (dgvGant.Columns[e.ColumnIndex].Name == "strDRI")
            {
                #region 处理单元格 负责人 值 显示成负责人名
                //隐藏值  
                if (e.RowIndex % 2 == 1)
                {
                    e.Value = "";
                }
                else
                {
                    // DRI holds the owner's item_id, so the cached item table is searched for that
                    // id and its item_name is shown instead.
                    DataRow item = Win.WinSrv.ItemCache.Tables["aop_item"].Select("item_id = '" + e.Value.ToString() + "'")[0];
                    //VALUE
                    e.Value = item["item_name"].ToString();
                }
                #endregion


            }
            //处理 计划天数
            else if (dgvGant.Columns[e.ColumnIndex].Name == "strPrd")
            {
                #region 处理单元格 计划天数 值 隐藏  
                //隐藏值  
                if (e.RowIndex % 2 == 1)
                {
                    e.Value = "";
                }
                #endregion


            }


            //双行双列 项目名称 时间轴 显示色块
            #region  处理时间列   色块
            if (!dgvGant.Columns[e.ColumnIndex].Frozen && dgvGant.Columns[e.ColumnIndex].Visible)
            {
                // Unfrozen visible columns are the day columns. "1" paints blue, "2" yellow, "3"
                // red, and anything else white, including an empty actual-row cell. The code
                // itself is then hidden by blanking the displayed value.
                if (e.Value.ToString() == "1")
                {
                    dgvGant.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor
                       = Color.FromArgb(0, 176, 240);
                }
                else if (e.Value.ToString() == "2")
                {
                    dgvGant.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor
                       = Color.Yellow;
                }
                else if (e.Value.ToString() == "3")
                {
                    dgvGant.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor
                       = Color.Red;
                }
                else
                {
                    dgvGant.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor
                        = Color.White;
                    
                }
                e.Value = "";
            }

            #endregion

        }
        #endregion


        //RowPostPaint
        private void dgvGant_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            //当为表头行的时候
            if (e.RowIndex == 0)
            {
                //红线
                Pen pe = new Pen(Color.Red, 1);
                pe.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                // Row 0 gets a red line along its top edge, directly under the column headers.
                e.Graphics.DrawLine(pe, 0, 
                    e.RowBounds.Top, 
                    dgvGant.Width, 
                    e.RowBounds.Top);
            }
            //其他行
            else
            {
                // Each other row gets a line along its top edge. Plan rows get a black line that
                // starts 100 pixels in when the phase matches the previous row, so it stops short
                // of the shared phase cell. Actual rows get a light grey line from 400 pixels,
                // past the four text columns that show only on the plan row. Both offsets assume
                // those columns keep their default width of 100 pixels.
                int start = 0;
                Pen pe = new Pen(Color.FromArgb(228, 228, 228), 1);
                if (e.RowIndex % 2 == 0)
                {
                    pe = new Pen(Color.Black, 1);

                    //当计划行的上一行的任务阶段相同时候
                    if (dgvGant.Rows[e.RowIndex].Cells["strPhase"].Value.ToString() ==
                        dgvGant.Rows[e.RowIndex - 1].Cells["strPhase"].Value.ToString())
                    {

                        start = 100;
                    }
                    else
                    {
                        start = 0;
                    }

                }
                else
                {

                    start = 400;
                }
                pe.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                e.Graphics.DrawLine(pe,
                    start, 
                    e.RowBounds.Top, 
                    dgvGant.Width, 
                    e.RowBounds.Top);


                // The last row also gets a black line on its bottom edge to close the chart.
                if (e.RowIndex == dgvGant.Rows.Count -1)
                {
                    pe = new Pen(Color.Black, 1);
                    e.Graphics.DrawLine(pe, 
                        0,
                        e.RowBounds.Bottom,
                        dgvGant.Width, 
                        e.RowBounds.Bottom);
                }
            }

        }


        private void myHeadControl1_MouseDown(object sender, MouseEventArgs e)
        {

            // Passes a press on the title bar control to OnFormMouseMove.
            OnFormMouseMove();

        }

        //计划时间修改
        private void dgvGant_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the column header row (index −1) do nothing.
            if (e.RowIndex < 0)
            {
                return;
            }
            string itemId = dgvGant.Rows[e.RowIndex].Cells["strItemId"].Value.ToString();

            // Only plan rows are editable. The cell's stored code is read, not its blank display
            // text, and every edit moves one end of the bar by exactly one day.
            if (e.RowIndex >= 0 && e.RowIndex%2 == 0 )
            {
                string theValue = dgvGant.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                //加天数
                if(theValue == "" || theValue == "0")
                {
                    //后一天为计划时间，开始日期提前一天
                    if (e.ColumnIndex < dgvGant.Columns.Count - 1 
                        && dgvGant.Columns[e.ColumnIndex].Frozen == false
                        && dgvGant.Rows[e.RowIndex].Cells[e.ColumnIndex+1].Value.ToString() == "1")
                    {
                        // Clicking the empty day just before a bar extends it: the cell becomes
                        // "1", the hidden start date moves one day earlier, and Period grows by
                        // one. The new start is then passed to ItemDataExe on a background worker.
                        // Example: with a bar from the 3rd to the 5th, clicking the 2nd makes the
                        // start the 2nd and Period goes from 3 days to 4 days.
                        dgvGant.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "1";
                        dgvGant.Rows[e.RowIndex].Cells["strWarnDate"].Value = Convert.ToDateTime(dgvGant.Rows[e.RowIndex].Cells["strWarnDate"].Value).AddDays(-1).ToString("yyyy-MM-dd HH:mm:ss");
                        dgvGant.Rows[e.RowIndex].Cells["strPrd"].Value = Convert.ToInt16(dgvGant.Rows[e.RowIndex].Cells["strPrd"].Value.ToString().Replace("天", "")) +1 +"天";
                        dgvGant.ClearSelection();
                        // Using a new worker for each edit means a click while an earlier update
                        // is still running does not hit BackgroundWorker's error for starting a
                        // busy worker. DoWork is attached again because the instance is new.
                        backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
                        backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
                        backgroundWorker1.RunWorkerAsync(new object[] { "ItemColumnUpdate", new string[] { itemId, "item_warndate", dgvGant.Rows[e.RowIndex].Cells["strWarnDate"].Value.ToString() } });
                    }
                    //前一天为计划时间，完成日期延后一天
                    else if (e.ColumnIndex > 0 && dgvGant.Columns[e.ColumnIndex].Frozen == false 
                        && dgvGant.Rows[e.RowIndex].Cells[e.ColumnIndex-1].Value.ToString() == "1")
                    {
                        // Clicking the empty day just after a bar extends its end by one day in
                        // the same way. Example: with a bar from the 3rd to the 5th, clicking the
                        // 6th makes the end the 6th.
                        dgvGant.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "1";
                        dgvGant.Rows[e.RowIndex].Cells["strWarnEnd"].Value = Convert.ToDateTime(dgvGant.Rows[e.RowIndex].Cells["strWarnEnd"].Value).AddDays(1).ToString("yyyy-MM-dd HH:mm:ss");
                        dgvGant.Rows[e.RowIndex].Cells["strPrd"].Value = Convert.ToInt16(dgvGant.Rows[e.RowIndex].Cells["strPrd"].Value.ToString().Replace("天", "")) + 1 + "天";
                        dgvGant.ClearSelection();
                        backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
                        backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
                        backgroundWorker1.RunWorkerAsync(new object[] { "ItemColumnUpdate", new string[] { itemId, "item_warnenddate", dgvGant.Rows[e.RowIndex].Cells["strWarnEnd"].Value.ToString() } });   
                    }
                }
                else
                {
                    // A one-day bar is never shrunk, so Period stays at least 1 day.
                    if (dgvGant.Rows[e.RowIndex].Cells["strPrd"].Value.ToString() == "1天")
                    {
                        return; 
                    }
                    //完成日期提前一天，减天数
                    if ((e.ColumnIndex > 0 && e.ColumnIndex < dgvGant.Columns.Count - 1 
                        && dgvGant.Columns[e.ColumnIndex -1].Frozen == false 
                        && dgvGant.Rows[e.RowIndex].Cells[e.ColumnIndex + 1].Value.ToString() == "0")
                        || e.ColumnIndex == dgvGant.Columns.Count -1)
                    {
                        // A filled day whose next cell is "0", or that sits in the final column,
                        // is the bar's last day. It is cleared and the planned end moves one day
                        // earlier. Example: with a bar from the 3rd to the 5th, clicking the 5th
                        // makes the end the 4th, and Period goes from 3 days to 2 days.
                        dgvGant.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "0";
                        dgvGant.Rows[e.RowIndex].Cells["strWarnEnd"].Value = Convert.ToDateTime(dgvGant.Rows[e.RowIndex].Cells["strWarnEnd"].Value).AddDays(-1).ToString("yyyy-MM-dd HH:mm:ss");
                        dgvGant.Rows[e.RowIndex].Cells["strPrd"].Value = Convert.ToInt16(dgvGant.Rows[e.RowIndex].Cells["strPrd"].Value.ToString().Replace("天", "")) - 1 + "天";
                        dgvGant.ClearSelection();
                        backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
                        backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
                        backgroundWorker1.RunWorkerAsync(new object[] { "ItemColumnUpdate", new string[] { itemId, "item_warnenddate", dgvGant.Rows[e.RowIndex].Cells["strWarnEnd"].Value.ToString() } });   
                    }
                    //开始日期延后一天，减天数
                    else if (e.ColumnIndex > 0 && dgvGant.Columns[e.ColumnIndex].Frozen == false)
                    {
                        if (dgvGant.Rows[e.RowIndex].Cells[e.ColumnIndex - 1].Value.ToString() == "0" || dgvGant.Columns[e.ColumnIndex -1].Frozen)
                        {
                            // Otherwise, a filled day whose previous cell is "0", or that is the
                            // first day column, is the bar's first day. It is cleared and the
                            // planned start moves one day later. A click inside the bar, with
                            // filled cells on both sides, changes nothing.
                            dgvGant.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "0";
                            dgvGant.Rows[e.RowIndex].Cells["strWarnDate"].Value = Convert.ToDateTime(dgvGant.Rows[e.RowIndex].Cells["strWarnDate"].Value).AddDays(1).ToString("yyyy-MM-dd HH:mm:ss");
                            dgvGant.Rows[e.RowIndex].Cells["strPrd"].Value = Convert.ToInt16(dgvGant.Rows[e.RowIndex].Cells["strPrd"].Value.ToString().Replace("天", "")) - 1 + "天";
                            dgvGant.ClearSelection();
                            backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
                            backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
                            backgroundWorker1.RunWorkerAsync(new object[] { "ItemColumnUpdate", new string[] { itemId, "item_warndate", dgvGant.Rows[e.RowIndex].Cells["strWarnDate"].Value.ToString() } });   
                        }
                    }   
                }
                
            }
        }

        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {

                // Argument is the object array built in CellClick: a command name followed by a
                // string array of item id, column name and new value.
                object[] objs = e.Argument as object[];
                // Only "ItemColumnUpdate" is acted on; any other command is ignored.
                if (objs[0].ToString() == "ItemColumnUpdate")
                {
                    // The command name and its arguments are passed straight to ItemDataExe. This
                    // runs on the worker's thread, not the UI thread.
                    Win.WinSrv.ItemDataExe
                        (objs[0].ToString(),
                        (string[])objs[1]);
                }
            }
            catch (System.Net.WebException ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。",ex);
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }

        #region 导出

        private void btnExp_Click(object sender, EventArgs e)
        {
            // Asks for a target path and writes Dt to it. Any exception from writing is shown as
            // its message instead of the success notice.
            SaveFileDialog sFileDialog = new SaveFileDialog();
            // The filter lists only .xls files, and the saved content is HTML that Excel can open.
            sFileDialog.Filter = "xls文件 (*.*)|*.xls";
            sFileDialog.FilterIndex = 1;//筛选器索引


            sFileDialog.RestoreDirectory = true;
            //保存对话框是否记忆上次打开的目录 

            if (sFileDialog.ShowDialog() == DialogResult.OK)
            {
                string localFilePath = sFileDialog.FileName.ToString(); //获得文件路径 

                try
                {
                    DataSetToExcel(Dt, localFilePath);

                    MessageBoxShow("导出成功！");
                }
                catch (Exception ex)
                {
                    MessageBoxShow(ex.Message);
                }
            }

        }


        // 导出数据到excel 文件
        public void DataSetToExcel(System.Data.DataTable DtSource, string fileName)
        {
            // Writes the table as an HTML page carrying Excel's office namespaces and an
            // x:ExcelWorkbook block, so Excel opens it as a worksheet named Sheet1 with fixed
            // window and pane settings. Only columns visible in dgvGant are exported, in the
            // grid's column order. Headers come from the grid, and day cells are coloured by their
            // codes.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            sb.Append(" <html xmlns:o=\"urn:schemas-microsoft-com:office:office\"");
            sb.Append(" xmlns:x=\"urn:schemas-microsoft-com:office:excel\"");
            sb.Append(" xmlns=\"http://www.w3.org/TR/REC-html40\">");
            sb.Append(" <head> <meta http-equiv='Content-Type' content='text/html; charset=utf-8'/>");
            sb.Append(" <style>");
            sb.Append(".xl26 {mso-style-parent:style0; font-family:\"Times New Roman\", serif; mso-font-charset:0; mso-number-format:\"@\";}");
            sb.Append(" </style>");
            sb.Append(" <xml>");
            sb.Append(" <x:ExcelWorkbook>");
            sb.Append("  <x:ExcelWorksheets>");
            sb.Append("  <x:ExcelWorksheet>");
            sb.Append("    <x:Name>Sheet1</x:Name>");
            sb.Append("    <x:WorksheetOptions>");
            sb.Append("    <x:DefaultRowHeight>285 </x:DefaultRowHeight>");
            sb.Append("    <x:Selected/>");
            sb.Append("    <x:Panes>");
            sb.Append("      <x:Pane>");
            sb.Append("      <x:Number>3 </x:Number>");
            sb.Append("      <x:ActiveCol>1 </x:ActiveCol>");
            sb.Append("      </x:Pane>");
            sb.Append("    </x:Panes>");
            sb.Append("    </x:WorksheetOptions>");
            sb.Append("  </x:ExcelWorksheet>");

            sb.Append("  <x:WindowHeight>6750 </x:WindowHeight>");
            sb.Append("  <x:WindowWidth>10620 </x:WindowWidth>");
            sb.Append("  <x:WindowTopX>480 </x:WindowTopX>");
            sb.Append("  <x:WindowTopY>75 </x:WindowTopY>");
            sb.Append("  <x:ProtectStructure>False </x:ProtectStructure>");
            sb.Append("  <x:ProtectWindows>False </x:ProtectWindows>");

            sb.Append("  </x:ExcelWorksheets>");

            sb.Append(" </x:ExcelWorkbook>");
            sb.Append(" </xml>");
            sb.Append(" </head> <body> <table align=\"center\" style='border-collapse:collapse;table-layout:fixed '> <tr>");



            //构造SortedList将过滤后GridView列加入哈希表，以便根据顺序取值.
            SortedList<int, string> sortData = new SortedList<int, string>();
            //构造排序好的列表  
            int iKey = 0;
            // Every grid column must name a DtSource column through DataPropertyName, and its
            // header text becomes that column's caption. Visible columns get keys 0, 1, 2 and so
            // on in collection order, so the five text columns take keys 0 to 4. The key tests
            // below treat anything after them as a day column.
            for (int i = 0; i < dgvGant.Columns.Count; i++)
            {

                DtSource.Columns[dgvGant.Columns[i].DataPropertyName].Caption = dgvGant.Columns[i].HeaderText;
                if (dgvGant.Columns[i].Visible)
                {
                    sortData.Add(iKey, dgvGant.Columns[i].DataPropertyName.ToString());
                    iKey++;
                }
            }



            // 表头信息区域：项目名称、计划时间、更新时间、完成时间、延期



            sb.Append(" <td  style='FONT-SIZE: 16px;FONT-WEIGHT: 400;frozen:true ' height='30' colspan='2' >" + lblName.Text+"</td>");
            sb.Append(" <td></td>");
            // The summary block is three rows of label text, each holding two two-column cells
            // with an empty cell between them. An empty row follows before the column captions.
            sb.Append(" <td  style='FONT-SIZE: 16px;FONT-WEIGHT: 400 ' height='30' colspan='2' >" + lblWarn.Text + "</td>");
            sb.Append(" </tr> <tr>");

            sb.Append(" <td  style='FONT-SIZE: 16px;FONT-WEIGHT: 400 ' height='30' colspan='2' >" + lblLast.Text + "</td>");
            sb.Append(" <td></td>");
            sb.Append(" <td  style='FONT-SIZE: 16px;FONT-WEIGHT: 400 ' height='30' colspan='2' >" + lblEnd.Text + "</td>");
            sb.Append(" </tr> <tr>");
            sb.Append(" <td  style='FONT-SIZE: 16px;FONT-WEIGHT: 400 ' height='30' colspan='2' ></td>");
            sb.Append(" <td></td>");
            sb.Append(" <td  style='FONT-SIZE: 16px;FONT-WEIGHT: 400 ' height='30' colspan='2' >" + lblPro.Text + "</td>");
            sb.Append(" </tr> <tr></tr> <tr>");


            //循环datable的列名生成excel的表头行
            #region 表头 7行对应列的title
            foreach (KeyValuePair<int, string> item in sortData)
            {
                // Writes one caption cell per exported column, in key order.
                sb.Append(" <td style='FONT-SIZE: 16px;FONT-WEIGHT: 700 ;BORDER-TOP: #000000 1px solid;BORDER-BOTTOM: red 0.5px solid;BORDER-LEFT: #000000 0.5px solid' height='38' >" + DtSource.Columns[item.Value].Caption + "</td>");
            }
            sb.Append(" </tr>");

            #endregion

            //循环数据表行
            #region 表体

            int c = 0;
            // c holds the index of the row where the next phase block starts, and only that row
            // emits a phase cell.
            for (int i = 0; i < DtSource.Rows.Count; i++)
            {

                sb.Append(" <tr>");
                //循环datable的列按项目阶段列排序生成excel的行
                foreach (KeyValuePair<int, string> item in sortData)
                {
                    // Raw cell text; for day columns this is the code, not a date.
                    string theValue = DtSource.Rows[i][DtSource.Columns[item.Value]].ToString();

                    string temp = "   style='BORDER-LEFT: #000000 0.5px solid'";
                    // Keys 0 to 3 are the phase, task name, owner and period columns; keys 4 and
                    // up are handled in the branches below.
                    if (item.Key < 4)
                    {
                        
                        if (item.Value == "Phase")
                        {
                            if (i == c)
                            {
                                // The rowspan counts every row in the table with this phase. It
                                // spans the whole block only if equal phases are contiguous, which
                                // is how Load builds them. Example: a phase with two tasks has
                                // four rows, so row 0 gets rowspan 4, c jumps to 4, and rows 1 to
                                // 3 emit no phase cell. Single quotes are doubled for the filter
                                // expression.
                                int len = DtSource.Select(
                                    "Phase ='" + theValue.Replace("'", "''") + "'").Length;

                                sb.Append(" <td  rowspan='" + len + "'  style='BORDER-LEFT: #000000 0.5px solid;BORDER-BOTTOM: #000000 0.5px solid '>" + 
                                    Common.CommonSrv.ExtractText(theValue,0)
                                    + "</td>");
                                c += len;
                            }
                            
                        }
                        else if (item.Value == "Item")
                        {
                            // Name, owner and period are written once per task on the plan row
                            // with rowspan 2. The actual row emits none of them, which keeps its
                            // remaining cells aligned under the same columns.
                            if (i % 2 != 1)
                            {
                                sb.Append(" <td  rowspan='2'  style='BORDER-LEFT: #000000 0.5px solid;BORDER-BOTTOM: #000000 0.5px solid '>" +
                                Common.CommonSrv.ExtractText(theValue, 0)
                                + "</td>");
                               
                            }
                        }
                        else if (item.Value == "DRI")
                        {
                            if (i % 2 != 1)
                            {
                                // As in the grid, the stored owner id is replaced by the name from
                                // the cached item table.
                                DataRow dri = Win.WinSrv.ItemCache.Tables["aop_item"].Select("item_id = '" + theValue + "'")[0];
                                theValue = dri["item_name"].ToString();
                                sb.Append(" <td  rowspan='2' style='BORDER-LEFT: #000000 0.5px solid;BORDER-BOTTOM: #000000 0.5px solid '>" +
                                   Common.CommonSrv.ExtractText(theValue,0) 
                                    + "</td>");
                               
                            }
                        }
                        else if (item.Value == "Period")
                        {
                            if (i % 2 != 1)
                            {
                                sb.Append(" <td  rowspan='2'  style='BORDER-LEFT: #000000 0.5px solid;BORDER-BOTTOM: #000000 0.5px solid '>" +
                                Common.CommonSrv.ExtractText(theValue,0) 
                                +"</td>");
                                
                            }
                        }
                        else if (item.Value == "Date")
                        {
                            temp = "   style='BORDER-BOTTOM: #000000 0.5px solid;BORDER-LEFT: #000000 0.5px solid'";
                            sb.Append(" <td  rowspan='2'  style='BORDER-LEFT: #000000 0.5px solid;BORDER-BOTTOM: #000000 0.5px solid '>" +
                                Common.CommonSrv.ExtractText(theValue,0) 
                                + "</td>");
                        }
                        
                    }
                    else if (item.Key == 4)
                    {
                        
                        // Key 4 is the row's plan or actual label, written on every row without a
                        // rowspan.
                        sb.Append(" <td  style='BORDER-LEFT: #000000 0.5px solid;BORDER-BOTTOM: #000000 0.5px solid '>" + Common.CommonSrv.ExtractText(theValue, 0) + "</td>");
                    }
                    else if (item.Key > 4)
                    {

                        // Day columns export an empty cell whose background follows the code: "1"
                        // gets the blue fill, "2" yellow, "3" red, and any other code no fill.
                        theValue = "";
                        temp = "   style='BORDER-BOTTOM: #000000 0.5px solid;BORDER-LEFT: #000000 0.5px solid'";
                        string theValue2 = DtSource.Rows[i][item.Value].ToString();
                        if (theValue2 == "1")
                        {
                            temp = "  style='BORDER-BOTTOM: #000000 0.5px solid;BORDER-LEFT: #000000 0.5px solid; BACKGROUND:#00B0F0'";
                        }
                        else if (theValue2 == "2")
                        {
                            temp = " style='BORDER-BOTTOM: #000000 0.5px solid;BACKGROUND;BORDER-LEFT: #000000 0.5px solid;BACKGROUND:yellow'";
                        }
                        else if (theValue2 == "3")
                        {
                            temp = "  style='BORDER-BOTTOM: #000000 0.5px solid;BORDER-LEFT: #000000 0.5px solid;BACKGROUND:red'";
                        }

                        //RGB(0,176,240)#00B0F0 蓝色，yellow黄色，red红色
                        sb.Append(" <td " + temp + "'>" + Common.CommonSrv.ExtractText(theValue, 0) + "</td>");

                    }
                    
                    
                }
                sb.Append(" </tr>");


                
            }

            #endregion
            sb.Append(" </table> </body> </html>");

            // WriteAllText replaces any existing file and writes UTF-8, matching the charset
            // declared in the page's meta tag.
            System.IO.File.WriteAllText(fileName, sb.ToString());

        }

        #endregion


        #region 默认处理
        private void FormGantt_FormClosing(object sender, FormClosingEventArgs e)
        {
            // OnSubmited is called on every close, whatever the close reason.
            OnSubmited();
        }
        #endregion
        #region 代码设计器方法
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码


        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.myPanel1 = new Win.MyPanel();
            this.myPanel3 = new Win.MyPanel();
            this.dgvGant = new System.Windows.Forms.DataGridView();
            this.strPhase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.strItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.strDRI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.strPrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.strDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.strStep = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.strItemId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.strWarn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.strWarnDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.strWarnEnd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.strDay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.myPanel4 = new Win.MyPanel();
            this.myBorder2 = new Win.MyBorder();
            this.myBorder1 = new Win.MyBorder();
            this.btnExp = new System.Windows.Forms.Button();
            this.lblPro = new Win.MyLabel();
            this.lblEnd = new Win.MyLabel();
            this.lblWarn = new Win.MyLabel();
            this.lblLast = new Win.MyLabel();
            this.lblName = new Win.MyLabel();
            this.myPanel2 = new Win.MyPanel();
            this.myHeadControl1 = new Win.MyHeadControl();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.myPanel1.SuspendLayout();
            this.myPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGant)).BeginInit();
            this.myPanel4.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.White;
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myPanel1.Controls.Add(this.myPanel3);
            this.myPanel1.Controls.Add(this.myPanel4);
            this.myPanel1.Controls.Add(this.myPanel2);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel1.Size = new System.Drawing.Size(1024, 768);
            this.myPanel1.TabIndex = 0;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel3
            // 
            this.myPanel3.BorderColor = System.Drawing.Color.White;
            this.myPanel3.Controls.Add(this.dgvGant);
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel3.Location = new System.Drawing.Point(1, 112);
            this.myPanel3.MouseDownImage = null;
            this.myPanel3.MouseEnterImage = null;
            this.myPanel3.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel3.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new System.Drawing.Size(1022, 655);
            this.myPanel3.TabIndex = 2;
            this.myPanel3.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // dgvGant
            // 
            this.dgvGant.AllowUserToAddRows = false;
            this.dgvGant.AllowUserToDeleteRows = false;
            this.dgvGant.AllowUserToResizeColumns = false;
            this.dgvGant.AllowUserToResizeRows = false;
            this.dgvGant.BackgroundColor = System.Drawing.Color.White;
            this.dgvGant.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvGant.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.dgvGant.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGant.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvGant.ColumnHeadersHeight = 35;
            this.dgvGant.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvGant.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.strPhase,
            this.strItem,
            this.strDRI,
            this.strPrd,
            this.strDate,
            this.strStep,
            this.strItemId,
            this.strWarn,
            this.strWarnDate,
            this.strWarnEnd,
            this.strDay});
            this.dgvGant.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGant.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.dgvGant.Location = new System.Drawing.Point(0, 0);
            this.dgvGant.Name = "dgvGant";
            this.dgvGant.ReadOnly = true;
            this.dgvGant.RowHeadersVisible = false;
            this.dgvGant.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvGant.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Transparent;
            this.dgvGant.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvGant.RowTemplate.Height = 23;
            this.dgvGant.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvGant.Size = new System.Drawing.Size(1022, 655);
            this.dgvGant.TabIndex = 0;
            this.dgvGant.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGant_CellClick);
            this.dgvGant.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvGant_CellFormatting);
            this.dgvGant.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvGant_RowPostPaint);
            // 
            // strPhase
            // 
            this.strPhase.DataPropertyName = "Phase";
            this.strPhase.Frozen = true;
            this.strPhase.HeaderText = "项目阶段";
            this.strPhase.Name = "strPhase";
            this.strPhase.ReadOnly = true;
            // 
            // strItem
            // 
            this.strItem.DataPropertyName = "Item";
            this.strItem.Frozen = true;
            this.strItem.HeaderText = "任务名称";
            this.strItem.Name = "strItem";
            this.strItem.ReadOnly = true;
            // 
            // strDRI
            // 
            this.strDRI.DataPropertyName = "DRI";
            this.strDRI.Frozen = true;
            this.strDRI.HeaderText = "负责人";
            this.strDRI.Name = "strDRI";
            this.strDRI.ReadOnly = true;
            // 
            // strPrd
            // 
            this.strPrd.DataPropertyName = "Period";
            this.strPrd.Frozen = true;
            this.strPrd.HeaderText = "计划天数";
            this.strPrd.Name = "strPrd";
            this.strPrd.ReadOnly = true;
            // 
            // strDate
            // 
            this.strDate.DataPropertyName = "Date";
            this.strDate.Frozen = true;
            this.strDate.HeaderText = "时间";
            this.strDate.Name = "strDate";
            this.strDate.ReadOnly = true;
            this.strDate.Width = 90;
            // 
            // strStep
            // 
            this.strStep.DataPropertyName = "Step_id";
            this.strStep.HeaderText = "stepid";
            this.strStep.Name = "strStep";
            this.strStep.ReadOnly = true;
            this.strStep.Visible = false;
            // 
            // strItemId
            // 
            this.strItemId.DataPropertyName = "Item_Id";
            this.strItemId.HeaderText = "ItemId";
            this.strItemId.Name = "strItemId";
            this.strItemId.ReadOnly = true;
            this.strItemId.Visible = false;
            // 
            // strWarn
            // 
            this.strWarn.DataPropertyName = "Item_Warn";
            this.strWarn.HeaderText = "Warn";
            this.strWarn.Name = "strWarn";
            this.strWarn.ReadOnly = true;
            this.strWarn.Visible = false;
            // 
            // strWarnDate
            // 
            this.strWarnDate.DataPropertyName = "item_warndate";
            this.strWarnDate.HeaderText = "warndate";
            this.strWarnDate.Name = "strWarnDate";
            this.strWarnDate.ReadOnly = true;
            this.strWarnDate.Visible = false;
            // 
            // strWarnEnd
            // 
            this.strWarnEnd.DataPropertyName = "item_warnenddate";
            this.strWarnEnd.HeaderText = "warnend";
            this.strWarnEnd.Name = "strWarnEnd";
            this.strWarnEnd.ReadOnly = true;
            this.strWarnEnd.Visible = false;
            // 
            // strDay
            // 
            this.strDay.DataPropertyName = "item_day";
            this.strDay.HeaderText = "Item_Day";
            this.strDay.Name = "strDay";
            this.strDay.ReadOnly = true;
            this.strDay.Visible = false;
            // 
            // myPanel4
            // 
            this.myPanel4.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel4.Controls.Add(this.myBorder2);
            this.myPanel4.Controls.Add(this.myBorder1);
            this.myPanel4.Controls.Add(this.btnExp);
            this.myPanel4.Controls.Add(this.lblPro);
            this.myPanel4.Controls.Add(this.lblEnd);
            this.myPanel4.Controls.Add(this.lblWarn);
            this.myPanel4.Controls.Add(this.lblLast);
            this.myPanel4.Controls.Add(this.lblName);
            this.myPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel4.Font = new System.Drawing.Font("宋体", 9F);
            this.myPanel4.Location = new System.Drawing.Point(1, 49);
            this.myPanel4.MouseDownImage = null;
            this.myPanel4.MouseEnterImage = null;
            this.myPanel4.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel4.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Size = new System.Drawing.Size(1022, 63);
            this.myPanel4.TabIndex = 3;
            this.myPanel4.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myBorder2
            // 
            this.myBorder2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myBorder2.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myBorder2.Location = new System.Drawing.Point(0, 62);
            this.myBorder2.MouseDownImage = null;
            this.myBorder2.MouseEnterImage = null;
            this.myBorder2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myBorder2.MouseOnColor = System.Drawing.Color.Transparent;
            this.myBorder2.Name = "myBorder2";
            this.myBorder2.Size = new System.Drawing.Size(1022, 1);
            this.myBorder2.TabIndex = 3;
            this.myBorder2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myBorder1
            // 
            this.myBorder1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myBorder1.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myBorder1.Location = new System.Drawing.Point(0, 0);
            this.myBorder1.MouseDownImage = null;
            this.myBorder1.MouseEnterImage = null;
            this.myBorder1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myBorder1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myBorder1.Name = "myBorder1";
            this.myBorder1.Size = new System.Drawing.Size(1022, 1);
            this.myBorder1.TabIndex = 2;
            this.myBorder1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // btnExp
            // 
            this.btnExp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnExp.Location = new System.Drawing.Point(936, 33);
            this.btnExp.Name = "btnExp";
            this.btnExp.Size = new System.Drawing.Size(75, 23);
            this.btnExp.TabIndex = 1;
            this.btnExp.Text = "导  出";
            this.btnExp.UseVisualStyleBackColor = true;
            this.btnExp.Click += new System.EventHandler(this.btnExp_Click);
            // 
            // lblPro
            // 
            this.lblPro.AutoSize = true;
            this.lblPro.CanReadOnly = true;
            this.lblPro.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblPro.Location = new System.Drawing.Point(801, 34);
            this.lblPro.Name = "lblPro";
            this.lblPro.Size = new System.Drawing.Size(79, 20);
            this.lblPro.TabIndex = 0;
            this.lblPro.Text = "延期：xxxx";
            // 
            // lblEnd
            // 
            this.lblEnd.AutoSize = true;
            this.lblEnd.CanReadOnly = true;
            this.lblEnd.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblEnd.Location = new System.Drawing.Point(565, 34);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Size = new System.Drawing.Size(107, 20);
            this.lblEnd.TabIndex = 0;
            this.lblEnd.Text = "完成时间：xxxx";
            // 
            // lblWarn
            // 
            this.lblWarn.AutoSize = true;
            this.lblWarn.CanReadOnly = true;
            this.lblWarn.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblWarn.Location = new System.Drawing.Point(565, 6);
            this.lblWarn.Name = "lblWarn";
            this.lblWarn.Size = new System.Drawing.Size(107, 20);
            this.lblWarn.TabIndex = 0;
            this.lblWarn.Text = "计划时间：xxxx";
            // 
            // lblLast
            // 
            this.lblLast.AutoSize = true;
            this.lblLast.CanReadOnly = true;
            this.lblLast.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblLast.Location = new System.Drawing.Point(7, 36);
            this.lblLast.Name = "lblLast";
            this.lblLast.Size = new System.Drawing.Size(92, 17);
            this.lblLast.TabIndex = 0;
            this.lblLast.Text = "更新日期：xxxx";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.CanReadOnly = true;
            this.lblName.Font = new System.Drawing.Font("新宋体", 12F, System.Drawing.FontStyle.Bold);
            this.lblName.Location = new System.Drawing.Point(7, 7);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(120, 16);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "项目名称：XXX";
            // 
            // myPanel2
            // 
            this.myPanel2.BorderColor = System.Drawing.Color.White;
            this.myPanel2.Controls.Add(this.myHeadControl1);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.Location = new System.Drawing.Point(1, 1);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel2.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel2.Size = new System.Drawing.Size(1022, 48);
            this.myPanel2.TabIndex = 1;
            this.myPanel2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myHeadControl1
            // 
            this.myHeadControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.myHeadControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myHeadControl1.Location = new System.Drawing.Point(1, 1);
            this.myHeadControl1.MinVisible = false;
            this.myHeadControl1.Name = "myHeadControl1";
            this.myHeadControl1.Size = new System.Drawing.Size(1020, 46);
            this.myHeadControl1.TabIndex = 0;
            this.myHeadControl1.Tittle = "好笔头 - 甘特图";
            this.myHeadControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myHeadControl1_MouseDown);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // FormGantt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.myPanel1);
            this.Name = "FormGantt";
            this.Text = "FormGantt";
            this.FormClosing += new FormClosingEventHandler(FormGantt_FormClosing);
            this.Load += new System.EventHandler(this.FormGantt_Load);
            this.myPanel1.ResumeLayout(false);
            this.myPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGant)).EndInit();
            this.myPanel4.ResumeLayout(false);
            this.myPanel4.PerformLayout();
            this.myPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion


        #region 窗体变量
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;




        private Win.MyPanel myPanel1;
        private Win.MyPanel myPanel3;
        /// <summary>
        /// Gantt grid bound to Dt. In collection order its columns are the five frozen text
        /// columns, then the hidden helper columns, then the columns generated from Dt.
        /// </summary>
        private DataGridView dgvGant;
        private Win.MyPanel myPanel2;
        private Win.MyHeadControl myHeadControl1;
        /// <summary>
        /// strPhase, strItem, strDRI, strPrd and strDate are frozen, which is how the formatter and
        /// the click handler tell them apart from day columns.
        /// </summary>
        private DataGridViewTextBoxColumn strPhase;
        private DataGridViewTextBoxColumn strItem;
        private DataGridViewTextBoxColumn strDRI;
        private DataGridViewTextBoxColumn strPrd;
        private DataGridViewTextBoxColumn strDate;
        private DataGridViewTextBoxColumn strStep;
        /// <summary>
        /// strItemId, strWarnDate and strWarnEnd are hidden, but CellClick reads and writes them by
        /// name, together with the visible strPrd.
        /// </summary>
        private DataGridViewTextBoxColumn strItemId;
        private DataGridViewTextBoxColumn strWarn;
        private DataGridViewTextBoxColumn strWarnDate;
        private DataGridViewTextBoxColumn strWarnEnd;
        private DataGridViewTextBoxColumn strDay;
        /// <summary>
        /// Replaced by a new worker on each bar edit in CellClick.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private Win.MyPanel myPanel4;
        private Win.MyLabel lblPro;
        private Win.MyLabel lblEnd;
        private Win.MyLabel lblWarn;
        private Win.MyLabel lblLast;
        private Win.MyLabel lblName;
        private System.Windows.Forms.Button btnExp;
        private Win.MyBorder myBorder2;
        private Win.MyBorder myBorder1;




        #endregion
    }
}
