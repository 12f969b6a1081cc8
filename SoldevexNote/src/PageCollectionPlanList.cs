/*
 * Lists collection-plan rows for one month of one year in a grid, optionally filtered by a member,
 * with totals of planned and actual amounts. The year label, the month tree and the member menu
 * item each change one part of the filter. Each change calls SearchInf, which turns the shown
 * year, the selected node's month Tag and the menu item's Tag into a user id and a date range.
 * OpenItemDetail then runs the query on a BackgroundWorker, and the completion handler binds the
 * returned JSON table to the grid and recomputes the totals. The edit link in a row opens
 * FormCollectionPlan for that row's item, and that form's submit reloads the list.
 */
using Soldevex.Common;
using Soldevex.Win;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace Soldevex.Note
{
    public class PageCollectionPlanList : MyControl
    {
        /// <summary>
        /// Handlers are wired before the admin check, so setting the text below already raises
        /// Tsmi02_TextChanged and gives the item its grey "all members" colour.
        /// </summary>
        public PageCollectionPlanList()
        {
            InitializeComponent();
            this.Load += PageCollectionPlanList_Load;
            this.lblArrLeft.MouseClick += LblArrLeft_MouseClick;
            this.lblRight.MouseClick += LblRight_MouseClick;
            this.mtvRoot.AfterSelect += MtvRoot_AfterSelect;
            this.Tsmi02.TextChanged += Tsmi02_TextChanged;
            this.Tsmi02.MouseDown += Tsmi02_MouseDown;
            this.dgvData.CellMouseClick += DgvData_CellMouseClick;
            this.dgvData.CellFormatting += DgvData_CellFormatting;
            this.dgvData.RowPostPaint += DgvData_RowPostPaint;
            if (WinSrv.SessionAdmin) { this.Tsmi02.Text = "全部成员"; }
        }

        private void PageCollectionPlanList_Load(object sender, EventArgs e)
        {
            // The empty Tag must be set before InitTv, because selecting the month node raises
            // AfterSelect and SearchInf, which calls Tag.ToString(). An empty Tag means no member
            // filter.
            this.Tsmi02.Tag = "";
            // lblYear holds only the year number, which SearchInf and the arrow handlers parse.
            // This replaces the designer text with its trailing 年.
            this.lblYear.Text = System.DateTime.Now.Year.ToString();
            // Only the designer columns are shown; they bind to the result table through their
            // DataPropertyName.
            this.dgvData.AutoGenerateColumns = false;
            InitTv();
        }

        private void MtvRoot_AfterSelect(object sender, TreeViewEventArgs e)
        {
            SearchInf();
        }

        private void LblRight_MouseClick(object sender, MouseEventArgs e)
        {
            // Steps the year forward by one, for example Y becomes Y+1, then reloads the list for
            // the same selected month.
            this.lblYear.Text = (ConvertHelper.ObjectToInt(this.lblYear.Text) + 1).ToString();
            SearchInf();
        }

        private void LblArrLeft_MouseClick(object sender, MouseEventArgs e)
        {
            this.lblYear.Text = (ConvertHelper.ObjectToInt(this.lblYear.Text) - 1).ToString();
            SearchInf();
        }

        private void Tsmi02_TextChanged(object sender, EventArgs e)
        {
            // Cuts the text to 8 characters. Assigning Text here raises this event again, and the
            // second pass stops because the length is then at most 8.
            if (this.Tsmi02.Text.Length > 8)
            {
                this.Tsmi02.Text = this.Tsmi02.Text.Substring(0, 8);
            }
            // Grey marks the "all members" state; the pale yellow highlights an active member
            // filter.
            if (this.Tsmi02.Text.Trim() == "全部成员")
            {
                this.Tsmi02.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            }
            else
            {
                this.Tsmi02.BackColor = System.Drawing.Color.FromArgb(255, 243, 208);
            }
        }

        private void Tsmi02_MouseDown(object sender, MouseEventArgs e)
        {
            // Each press creates a new non-modal popup owned by this control, placed just under
            // myPanel3. The -1 makes the popup overlap the panel's bottom border.
            FormActor1 fat = new FormActor1();
            fat.StartPosition = FormStartPosition.Manual;
            fat.Submited += fat_Submited;
            Point menuLocation = this.myPanel3.PointToScreen(new Point(0, 0));
            fat.Location = new Point(menuLocation.X, menuLocation.Y + this.myPanel3.Height - 1);
            fat.Show(this);
        }

        private void fat_Submited(object sender, EventArgs e)
        {
            // An empty UserName shows "全部成员". Choosing the root id clears Tag; SearchInf then
            // sends the root id again for admins and an empty id for other users.
            this.Focus();
            FormActor1 fat = (FormActor1)sender;
            this.Tsmi02.Text = fat.UserName == "" ? "全部成员" : fat.UserName;
            if (fat.UserId == GetRootId())
            {
                this.Tsmi02.Tag = "";
            }
            else
            {
                this.Tsmi02.Tag = fat.UserId;
            }
            SearchInf();
        }

        private void DgvData_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Every row but the last gets a full outline in the same colour as myPanelLine. The
            // last row gets only a top line.
            if (e.RowIndex != this.dgvData.Rows.Count - 1)
            {
                Rectangle r = new Rectangle(0, e.RowBounds.Top, this.dgvData.Width, e.RowBounds.Height);
                Pen pen = new Pen(Color.FromArgb(217, 226, 234), 1);
                pen.DashStyle = DashStyle.Solid;
                e.Graphics.DrawRectangle(pen, r);
            }
            else
            {
                Pen pen = new Pen(Color.FromArgb(217, 226, 234), 1);
                pen.DashStyle = DashStyle.Solid;
                e.Graphics.DrawLine(pen, 0, e.RowBounds.Top, this.dgvData.Width, e.RowBounds.Top);
            }
         
        }

        private void DgvData_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicks on column or row headers arrive with index -1 and are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) { return; }
            DataGridViewCell cell = this.dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex];
            if (this.colActionEdit.Index == e.ColumnIndex)
            {
                // The hidden recplan_itemid column gives the item to load into AppDataSet, which
                // is the data handed to FormCollectionPlan.
                string itemId = this.dgvData.Rows[e.RowIndex].Cells["recplan_itemid"].Value.ToString();
                this.AppDataSet = WinSrv.ItemDataGet("item_business", itemId);
                DataSet ds = WinSrv.ItemListGet("C1");
                // The item's parent id is matched against the "C1" item list to get the parent's
                // item_no. That number is compared with BusinessStatu values, because GetHashCode
                // on an enum returns its underlying number. If no parent matches, itemNo stays ""
                // and the not-签单 branch runs.
                string pItemId = this.AppDataSet.Tables["aop_item"].Rows[0]["item_parent"].ToString();
                string itemNo = "";
                foreach (DataRow item in ds.Tables[0].Rows)
                {
                    if (item["item_id"].ToString() == pItemId)
                    {
                        itemNo = item["item_no"].ToString();
                        break;
                    }
                }

                bool flag = true;
                //已结款则只读
                if (itemNo == MyBusinessFlow.BusinessStatu.已结款.GetHashCode().ToString())
                {
                    flag = false;
                }
                else if (itemNo != MyBusinessFlow.BusinessStatu.签单.GetHashCode().ToString())
                {
                    NotifyBoxShow("系统提示", "当前生意已不是签单状态，系统自动刷新！", false);
                    SearchInf();
                    return;
                }
                // flag is false only for 已结款, which opens the form read-only; 签单 opens it
                // editable. Any other status refreshes the list and opens nothing.
                FormCollectionPlan frm = new FormCollectionPlan(this.AppDataSet,flag);
                frm.Submited += FormPlan_Submited;
                frm.ShowDialog();
            }
        }

        private void FormPlan_Submited(object sender, EventArgs e)
        {
            SearchInf();
        }

        private void DgvData_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Non-null values in the two date columns are re-parsed and shown as yyyy-MM-dd,
            // dropping the time part.
            if (this.dgvData.Columns[e.ColumnIndex].Name == "recplan_plandate" ||
              this.dgvData.Columns[e.ColumnIndex].Name == "recplan_date")
            {
                if (e.Value != System.DBNull.Value)
                {
                    e.Value = DateTime.Parse(e.Value + string.Empty).ToString("yyyy-MM-dd");
                }
            }
            // An amount of zero is shown blank, and others use N2, for example 1234.5 →
            // "1,234.50". When the row's actual amount is at least its planned amount, both amount
            // cells are struck through; with plan 1000 and actual 1000, both are struck.
            if (this.dgvData.Columns[e.ColumnIndex].Name == "recplan_planamt" ||
              this.dgvData.Columns[e.ColumnIndex].Name == "recplan_amt")
            {
                if (e.Value != System.DBNull.Value)
                {
                    if (Soldevex.Common.ConvertHelper.ObjectToDecimal(e.Value) == 0)
                    {
                        e.Value = string.Empty;
                    }
                    else
                    {
                        e.Value = Soldevex.Common.ConvertHelper.ObjectToDecimal(e.Value).ToString("N2");

                        if (
                            Soldevex.Common.ConvertHelper.ObjectToDecimal(
                                this.dgvData.Rows[e.RowIndex].Cells["recplan_amt"].Value) >=
                            Soldevex.Common.ConvertHelper.ObjectToDecimal(
                                this.dgvData.Rows[e.RowIndex].Cells["recplan_planamt"].Value))
                        {
                            e.CellStyle.Font = new Font("宋体", 9F, FontStyle.Strikeout, GraphicsUnit.Point, 134); 
                        }
                    }
                }

            }
        }

        /// <summary>
        /// 初始化日历菜单
        /// </summary>
        private void InitTv()
        {
            // Adds twelve nodes whose Tag is the month number 1–12, which SearchInf reads.
            // Selecting the current month at the end raises AfterSelect and runs the first search.
            TreeNode thisMonth = null;
            for (int i = 0; i < 12; i++)
            {
                TreeNode tn = new TreeNode();
                tn.Text = "                   " + (i + 1) + " 月";
                tn.Tag = (i + 1);
                this.mtvRoot.Nodes.Add(tn);
                if (System.DateTime.Now.Month == (i + 1))
                {
                    thisMonth = tn;
                }
            }
            this.mtvRoot.SelectedNode = thisMonth;
        }

        private void SearchInf()
        {
            TreeNode tn = this.mtvRoot.SelectedNode;
            // Builds a half-open month range; year Y with Tag 12 gives start Y-12-1 and end
            // (Y+1)-1-1 through AddMonths.
            DateTime startMonth = DateTime.Parse(this.lblYear.Text + "-" + tn.Tag.ToString() + "-1");
            DateTime endMonth = startMonth.AddMonths(1);
            // Single quotes are removed from the id before it is embedded in the JSON text. An
            // empty id becomes the root id only for admins.
            string userID = this.Tsmi02.Tag.ToString().Replace("'", "");
            if (string.IsNullOrEmpty(userID) && WinSrv.SessionAdmin)
            {
                userID = this.GetRootId();
            }
            OpenItemDetail(userID, startMonth.ToString("yyyy-MM-dd HH:mm:ss"), endMonth.ToString("yyyy-MM-dd HH:mm:ss"));
        }

        public DataGridView dgvData;
        private DataSet DsUser;

        /// <summary>
        /// Requires ParentForm to be a MyForm for the wait bar. The default dates cover the whole
        /// range when a caller passes none. The array order is userID, start, end, and BW_DoWork
        /// reads it by index.
        /// </summary>
        private void OpenItemDetail(string userID, string firstDate = "1900-01-01 00:00:00", string lastDate = "2900-01-01 00:00:00")
        {
            ((MyForm)this.ParentForm).OpenWaitBar("数据读取中,请稍候...", 0);

            string[] arg = new string[] { userID,
                firstDate,
                Convert.ToDateTime(lastDate).ToString("yyyy-MM-dd HH:mm:ss")
            };
            BackgroundWorker bw = new BackgroundWorker();
            bw.DoWork += BW_DoWork;
            bw.RunWorkerCompleted += BW_RunWorkerCompleted;
            bw.RunWorkerAsync(arg);
        }

        private void BW_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                string[] arg = e.Argument as string[];
                // The keys userID, planDate1 and planDate2 form the request sent under the 回款提醒
                // type.
                string strJson =
                    "{" +
                    "\"userID\":\"" + arg[0] + "\"" +
                    ", \"planDate1\":\"" + arg[1] + "\"" +
                    ", \"planDate2\": \"" + arg[2] + "\"" +
                    "}";
                e.Result = WinSrv.JsonBusinessData(EJsonType.回款提醒.ToString(), strJson);
            }
            catch (System.Net.WebException ex)
            {
                // After either catch, e.Result stays null, so the completion handler only closes
                // the wait bar.
                this.MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
            }
            catch (Exception ex)
            {
                this.MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系晨星客服。", ex);
            }
        }

        private void BW_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // When the result is null, the grid keeps whatever it showed before.
            if (e.Result == null)
            {
                ((MyForm)this.ParentForm).CloseWaitBar();
                this.Cursor = System.Windows.Forms.Cursors.Default;
                return;
            }
            try
            {
                string json = e.Result as string;
                // An empty JSON array clears the grid. Any other result becomes a table named
                // "table1" and is bound as the data source.
                if (json != "[]")
                {
                    DataTable tb = Soldevex.Common.JSONHelper.JSONToDataTable(json, "table1");
                    this.dgvData.DataSource = tb;
                    DataSet ds = new DataSet();
                    ds.Tables.Add(tb);

                }
                else
                {
                    this.dgvData.DataSource = null;
                }

                // Runs after binding, so the totals match the rows just loaded; a null data source
                // gives 0 rows and 0.00 totals.
                CalcTotalAmt();
            }
            catch (Exception ex)
            {
                // The finally block still closes the wait bar and resets the cursor when binding
                // fails.
                MessageBoxShow(ex.Message, ex.ToString(), false);
            }
            finally
            {
                ((MyForm)this.ParentForm).CloseWaitBar();
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        private void CalcTotalAmt()
        {
            // Sums the raw cell values rather than the formatted text; rows planned at 500 and
            // 1500 give "合计：2,000.00元".
            this.lblRowTotal.Text = string.Format("共 {0} 条", this.dgvData.Rows.Count);
            decimal totalPlan = 0;
            decimal total = 0;
            foreach (DataGridViewRow row in this.dgvData.Rows)
            {
                totalPlan += ConvertHelper.ObjectToDecimal(row.Cells["recplan_planamt"].Value);
                total += ConvertHelper.ObjectToDecimal(row.Cells["recplan_amt"].Value);
            }
            this.lblTotalPlanAmt.Text = string.Format("合计：{0}元", totalPlan.ToString("n2"));
            this.lblTotalAmt.Text = string.Format("合计：{0}元", total.ToString("n2"));

        }

        /// <summary>
        /// 根节点的id
        /// </summary>
        /// <returns></returns>
        private string GetRootId()
        {
            // The root is the undeleted aop_item row of type B30 with an empty parent in
            // WinSrv.ItemCache. The first match is used.
            DataRow[] rs = WinSrv.ItemCache.Tables["aop_item"].Select("item_parent = '' and type1_type = 'B30' and item_del='0'");
            DataRow row = rs[0];
            return row["item_id"].ToString();
        }

        /// <summary>
        /// Container for designer components, disposed together with the control.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            this.MplBorder = new Soldevex.Win.MyPanel();
            this.pBodyRight = new Soldevex.Win.MyPanel();
            this.dgvData = new System.Windows.Forms.DataGridView();
            this.panelPage = new Soldevex.Win.MyPanel();
            this.lblRowTotal = new System.Windows.Forms.Label();
            this.lblTotalAmt = new Soldevex.Win.MyLabel();
            this.lblTotalPlanAmt = new Soldevex.Win.MyLabel();
            this.myPanelLine = new System.Windows.Forms.Panel();
            this.MplHead = new Soldevex.Win.MyPanel();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.myPanel7 = new Soldevex.Win.MyPanel();
            this.myPanel3 = new Soldevex.Win.MyPanel();
            this.menuStrip_TopMenu = new System.Windows.Forms.MenuStrip();
            this.Tsmi02 = new System.Windows.Forms.ToolStripMenuItem();
            this.MplLeft = new Soldevex.Win.MyPanel();
            this.mplRoot = new Soldevex.Win.MyPanel();
            this.mtvRoot = new Soldevex.Win.TreeViewEx();
            this.pnlYearTop = new Soldevex.Win.MyPanel();
            this.lblRight = new Soldevex.Win.MyLabel();
            this.lblArrLeft = new Soldevex.Win.MyLabel();
            this.lblYear = new Soldevex.Win.MyLabel();
            this.myPanel5 = new Soldevex.Win.MyPanel();
            this.miniToolStrip = new System.Windows.Forms.MenuStrip();
            this.cust_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.business_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_ownname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.recplan_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.recplan_plandate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.recplan_planamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.recplan_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.recplan_amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.recplan_remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colActionEdit = new System.Windows.Forms.DataGridViewLinkColumn();
            this.recplan_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.recplan_itemid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MplBorder.SuspendLayout();
            this.pBodyRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.panelPage.SuspendLayout();
            this.MplHead.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.myPanel3.SuspendLayout();
            this.menuStrip_TopMenu.SuspendLayout();
            this.MplLeft.SuspendLayout();
            this.mplRoot.SuspendLayout();
            this.pnlYearTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // MplBorder
            // 
            this.MplBorder.BorderColor = System.Drawing.Color.Transparent;
            this.MplBorder.Controls.Add(this.pBodyRight);
            this.MplBorder.Controls.Add(this.MplHead);
            this.MplBorder.Controls.Add(this.MplLeft);
            this.MplBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MplBorder.Location = new System.Drawing.Point(0, 0);
            this.MplBorder.MouseDownImage = null;
            this.MplBorder.MouseEnterImage = null;
            this.MplBorder.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.MplBorder.MouseOnColor = System.Drawing.Color.Transparent;
            this.MplBorder.Name = "MplBorder";
            this.MplBorder.Size = new System.Drawing.Size(1366, 566);
            this.MplBorder.TabIndex = 2;
            this.MplBorder.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pBodyRight
            // 
            this.pBodyRight.BackColor = System.Drawing.Color.White;
            this.pBodyRight.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.pBodyRight.Controls.Add(this.dgvData);
            this.pBodyRight.Controls.Add(this.panelPage);
            this.pBodyRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pBodyRight.Location = new System.Drawing.Point(220, 52);
            this.pBodyRight.Margin = new System.Windows.Forms.Padding(0);
            this.pBodyRight.MouseDownImage = null;
            this.pBodyRight.MouseEnterImage = null;
            this.pBodyRight.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.pBodyRight.MouseOnColor = System.Drawing.Color.Transparent;
            this.pBodyRight.Name = "pBodyRight";
            this.pBodyRight.Padding = new System.Windows.Forms.Padding(1);
            this.pBodyRight.Size = new System.Drawing.Size(1146, 514);
            this.pBodyRight.TabIndex = 17;
            this.pBodyRight.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.AllowUserToResizeRows = false;
            this.dgvData.BackgroundColor = System.Drawing.Color.White;
            this.dgvData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvData.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvData.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(243, 243, 243);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(243, 243, 243);
            this.dgvData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvData.ColumnHeadersHeight = 28;
            this.dgvData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cust_name,
            this.business_name,
            this.item_ownname,
            this.recplan_no,
            this.recplan_plandate,
            this.recplan_planamt,
            this.recplan_date,
            this.recplan_amt,
            this.Column2,
            this.recplan_remark,
            this.colActionEdit,
            this.recplan_id,
            this.recplan_itemid,
            this.Column1});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(246, 250, 253);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(251, 121, 58);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvData.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.EnableHeadersVisualStyles = false;
            this.dgvData.GridColor = System.Drawing.Color.Black;
            this.dgvData.Location = new System.Drawing.Point(1, 1);
            this.dgvData.Margin = new System.Windows.Forms.Padding(0);
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(240, 240, 240);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvData.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvData.RowHeadersVisible = false;
            this.dgvData.RowHeadersWidth = 10;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dgvData.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvData.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvData.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(255, 243, 208);
            this.dgvData.RowTemplate.Height = 40;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.ShowCellErrors = false;
            this.dgvData.ShowCellToolTips = false;
            this.dgvData.ShowEditingIcon = false;
            this.dgvData.ShowRowErrors = false;
            this.dgvData.Size = new System.Drawing.Size(1144, 470);
            this.dgvData.TabIndex = 0;
            // 
            // panelPage
            // 
            this.panelPage.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelPage.BorderColor = System.Drawing.Color.White;
            this.panelPage.Controls.Add(this.lblRowTotal);
            this.panelPage.Controls.Add(this.lblTotalAmt);
            this.panelPage.Controls.Add(this.lblTotalPlanAmt);
            this.panelPage.Controls.Add(this.myPanelLine);
            this.panelPage.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelPage.Location = new System.Drawing.Point(1, 471);
            this.panelPage.MouseDownImage = null;
            this.panelPage.MouseEnterImage = null;
            this.panelPage.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.panelPage.MouseOnColor = System.Drawing.Color.Transparent;
            this.panelPage.Name = "panelPage";
            this.panelPage.Padding = new System.Windows.Forms.Padding(1);
            this.panelPage.Size = new System.Drawing.Size(1144, 42);
            this.panelPage.TabIndex = 362;
            this.panelPage.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // lblRowTotal
            // 
            this.lblRowTotal.AutoSize = true;
            this.lblRowTotal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(69)))));
            this.lblRowTotal.Location = new System.Drawing.Point(23, 14);
            this.lblRowTotal.Name = "lblRowTotal";
            this.lblRowTotal.Size = new System.Drawing.Size(47, 12);
            this.lblRowTotal.TabIndex = 357;
            this.lblRowTotal.Text = "共 0 条";
            // 
            // lblTotalAmt
            // 
            this.lblTotalAmt.AutoSize = true;
            this.lblTotalAmt.CanReadOnly = true;
            this.lblTotalAmt.Location = new System.Drawing.Point(824, 14);
            this.lblTotalAmt.Name = "lblTotalAmt";
            this.lblTotalAmt.Size = new System.Drawing.Size(101, 12);
            this.lblTotalAmt.TabIndex = 356;
            this.lblTotalAmt.Text = "实际合计：0.00元";
            // 
            // lblTotalPlanAmt
            // 
            this.lblTotalPlanAmt.AutoSize = true;
            this.lblTotalPlanAmt.CanReadOnly = true;
            this.lblTotalPlanAmt.Location = new System.Drawing.Point(627, 14);
            this.lblTotalPlanAmt.Name = "lblTotalPlanAmt";
            this.lblTotalPlanAmt.Size = new System.Drawing.Size(101, 12);
            this.lblTotalPlanAmt.TabIndex = 356;
            this.lblTotalPlanAmt.Text = "计划合计：0.00元";
            // 
            // myPanelLine
            // 
            this.myPanelLine.BackColor = System.Drawing.Color.FromArgb(217, 226, 234);
            this.myPanelLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanelLine.Location = new System.Drawing.Point(1, 1);
            this.myPanelLine.Name = "myPanelLine";
            this.myPanelLine.Size = new System.Drawing.Size(1142, 1);
            this.myPanelLine.TabIndex = 355;
            // 
            // MplHead
            // 
            this.MplHead.BackColor = System.Drawing.Color.White;
            this.MplHead.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.MplHead.Controls.Add(this.myPanel1);
            this.MplHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.MplHead.Location = new System.Drawing.Point(220, 0);
            this.MplHead.MouseDownImage = null;
            this.MplHead.MouseEnterImage = null;
            this.MplHead.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.MplHead.MouseOnColor = System.Drawing.Color.Transparent;
            this.MplHead.Name = "MplHead";
            this.MplHead.Padding = new System.Windows.Forms.Padding(0, 10, 1, 11);
            this.MplHead.Size = new System.Drawing.Size(1146, 52);
            this.MplHead.TabIndex = 1;
            this.MplHead.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel1
            // 
            this.myPanel1.AutoSize = true;
            this.myPanel1.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel1.Controls.Add(this.myPanel7);
            this.myPanel1.Controls.Add(this.myPanel3);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.myPanel1.Location = new System.Drawing.Point(0, 10);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.myPanel1.Size = new System.Drawing.Size(115, 31);
            this.myPanel1.TabIndex = 367;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel7
            // 
            this.myPanel7.AutoSize = true;
            this.myPanel7.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(228)))), ((int)(((byte)(229)))));
            this.myPanel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel7.Location = new System.Drawing.Point(114, 0);
            this.myPanel7.MouseDownImage = null;
            this.myPanel7.MouseEnterImage = null;
            this.myPanel7.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel7.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel7.Name = "myPanel7";
            this.myPanel7.Padding = new System.Windows.Forms.Padding(1, 1, 0, 1);
            this.myPanel7.Size = new System.Drawing.Size(1, 31);
            this.myPanel7.TabIndex = 19;
            this.myPanel7.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel3
            // 
            this.myPanel3.AutoSize = true;
            this.myPanel3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(228)))), ((int)(((byte)(229)))));
            this.myPanel3.Controls.Add(this.menuStrip_TopMenu);
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel3.Location = new System.Drawing.Point(12, 0);
            this.myPanel3.MouseDownImage = null;
            this.myPanel3.MouseEnterImage = null;
            this.myPanel3.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel3.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Padding = new System.Windows.Forms.Padding(1, 1, 0, 1);
            this.myPanel3.Size = new System.Drawing.Size(102, 31);
            this.myPanel3.TabIndex = 35;
            this.myPanel3.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // menuStrip_TopMenu
            // 
            this.menuStrip_TopMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(228)))), ((int)(((byte)(229)))));
            this.menuStrip_TopMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menuStrip_TopMenu.GripMargin = new System.Windows.Forms.Padding(0);
            this.menuStrip_TopMenu.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.menuStrip_TopMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsmi02});
            this.menuStrip_TopMenu.Location = new System.Drawing.Point(1, 1);
            this.menuStrip_TopMenu.Name = "menuStrip_TopMenu";
            this.menuStrip_TopMenu.Padding = new System.Windows.Forms.Padding(0);
            this.menuStrip_TopMenu.Size = new System.Drawing.Size(101, 29);
            this.menuStrip_TopMenu.TabIndex = 3;
            this.menuStrip_TopMenu.Text = "menuStrip1";
            // 
            // Tsmi02
            // 
            this.Tsmi02.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.Tsmi02.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Tsmi02.Checked = true;
            this.Tsmi02.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Tsmi02.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.Tsmi02.Image = global::Soldevex.Note.Properties.Resources.tg;
            this.Tsmi02.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Tsmi02.Name = "Tsmi02";
            this.Tsmi02.Padding = new System.Windows.Forms.Padding(2);
            this.Tsmi02.ShowShortcutKeys = false;
            this.Tsmi02.Size = new System.Drawing.Size(99, 29);
            this.Tsmi02.Text = "本人及下属";
            this.Tsmi02.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // MplLeft
            // 
            this.MplLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(58)))), ((int)(((byte)(58)))));
            this.MplLeft.BorderColor = System.Drawing.Color.Transparent;
            this.MplLeft.Controls.Add(this.mplRoot);
            this.MplLeft.Controls.Add(this.pnlYearTop);
            this.MplLeft.Controls.Add(this.myPanel5);
            this.MplLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.MplLeft.Location = new System.Drawing.Point(0, 0);
            this.MplLeft.MouseDownImage = null;
            this.MplLeft.MouseEnterImage = null;
            this.MplLeft.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.MplLeft.MouseOnColor = System.Drawing.Color.Transparent;
            this.MplLeft.Name = "MplLeft";
            this.MplLeft.Size = new System.Drawing.Size(220, 566);
            this.MplLeft.TabIndex = 0;
            this.MplLeft.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mplRoot
            // 
            this.mplRoot.BackColor = System.Drawing.Color.Transparent;
            this.mplRoot.BorderColor = System.Drawing.Color.DimGray;
            this.mplRoot.Controls.Add(this.mtvRoot);
            this.mplRoot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mplRoot.Location = new System.Drawing.Point(0, 52);
            this.mplRoot.MouseDownImage = null;
            this.mplRoot.MouseEnterImage = null;
            this.mplRoot.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mplRoot.MouseOnColor = System.Drawing.Color.Transparent;
            this.mplRoot.Name = "mplRoot";
            this.mplRoot.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.mplRoot.Size = new System.Drawing.Size(220, 514);
            this.mplRoot.TabIndex = 33;
            this.mplRoot.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mtvRoot
            // 
            this.mtvRoot.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(58)))), ((int)(((byte)(58)))));
            this.mtvRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mtvRoot.BottomLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(237)))), ((int)(((byte)(252)))));
            this.mtvRoot.Dock = System.Windows.Forms.DockStyle.Left;
            this.mtvRoot.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
            this.mtvRoot.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.mtvRoot.ForeColor = System.Drawing.Color.White;
            this.mtvRoot.FullRowSelect = true;
            this.mtvRoot.HideSelection = false;
            this.mtvRoot.HorizontalScrollVisible = false;
            this.mtvRoot.HotTracking = true;
            this.mtvRoot.Indent = 19;
            this.mtvRoot.IsCustomDraw = false;
            this.mtvRoot.ItemHeight = 40;
            this.mtvRoot.Location = new System.Drawing.Point(0, 0);
            this.mtvRoot.MinusImage = global::Soldevex.Note.Properties.Resources.tgd;
            this.mtvRoot.MouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(69)))), ((int)(((byte)(69)))));
            this.mtvRoot.Name = "mtvRoot";
            this.mtvRoot.PlusImage = global::Soldevex.Note.Properties.Resources.tgr;
            this.mtvRoot.SelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.mtvRoot.ShowBottomLine = false;
            this.mtvRoot.ShowLines = false;
            this.mtvRoot.ShowPlusMinus = false;
            this.mtvRoot.ShowRootLines = false;
            this.mtvRoot.Size = new System.Drawing.Size(265, 513);
            this.mtvRoot.TabIndex = 0;
            this.mtvRoot.VerticalScrollVisible = false;
            // 
            // pnlYearTop
            // 
            this.pnlYearTop.BorderColor = System.Drawing.Color.White;
            this.pnlYearTop.Controls.Add(this.lblRight);
            this.pnlYearTop.Controls.Add(this.lblArrLeft);
            this.pnlYearTop.Controls.Add(this.lblYear);
            this.pnlYearTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlYearTop.Location = new System.Drawing.Point(0, 2);
            this.pnlYearTop.MouseDownImage = null;
            this.pnlYearTop.MouseEnterImage = null;
            this.pnlYearTop.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.pnlYearTop.MouseOnColor = System.Drawing.Color.Transparent;
            this.pnlYearTop.Name = "pnlYearTop";
            this.pnlYearTop.Size = new System.Drawing.Size(220, 50);
            this.pnlYearTop.TabIndex = 32;
            this.pnlYearTop.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // lblRight
            // 
            this.lblRight.CanReadOnly = true;
            this.lblRight.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRight.Image = global::Soldevex.Note.Properties.Resources.Arrow_Right;
            this.lblRight.Location = new System.Drawing.Point(150, 19);
            this.lblRight.Name = "lblRight";
            this.lblRight.Size = new System.Drawing.Size(14, 14);
            this.lblRight.TabIndex = 2;
            // 
            // lblArrLeft
            // 
            this.lblArrLeft.CanReadOnly = true;
            this.lblArrLeft.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblArrLeft.Image = global::Soldevex.Note.Properties.Resources.Arrow_Left;
            this.lblArrLeft.Location = new System.Drawing.Point(56, 19);
            this.lblArrLeft.Name = "lblArrLeft";
            this.lblArrLeft.Size = new System.Drawing.Size(14, 14);
            this.lblArrLeft.TabIndex = 1;
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.CanReadOnly = true;
            this.lblYear.Font = new System.Drawing.Font("宋体", 14F);
            this.lblYear.ForeColor = System.Drawing.Color.White;
            this.lblYear.Location = new System.Drawing.Point(76, 17);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(68, 19);
            this.lblYear.TabIndex = 0;
            this.lblYear.Text = "2016年";
            // 
            // myPanel5
            // 
            this.myPanel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(46)))), ((int)(((byte)(46)))));
            this.myPanel5.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel5.Location = new System.Drawing.Point(0, 0);
            this.myPanel5.MouseDownImage = null;
            this.myPanel5.MouseEnterImage = null;
            this.myPanel5.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel5.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel5.Name = "myPanel5";
            this.myPanel5.Size = new System.Drawing.Size(220, 2);
            this.myPanel5.TabIndex = 31;
            this.myPanel5.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // miniToolStrip
            // 
            this.miniToolStrip.AutoSize = false;
            this.miniToolStrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(228)))), ((int)(((byte)(229)))));
            this.miniToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.miniToolStrip.GripMargin = new System.Windows.Forms.Padding(0);
            this.miniToolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.miniToolStrip.Location = new System.Drawing.Point(231, 5);
            this.miniToolStrip.Name = "miniToolStrip";
            this.miniToolStrip.Padding = new System.Windows.Forms.Padding(0);
            this.miniToolStrip.Size = new System.Drawing.Size(233, 29);
            this.miniToolStrip.TabIndex = 3;
            // 
            // cust_name
            // 
            this.cust_name.DataPropertyName = "cust_name";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.cust_name.DefaultCellStyle = dataGridViewCellStyle5;
            this.cust_name.FillWeight = 120F;
            this.cust_name.HeaderText = "客户";
            this.cust_name.Name = "cust_name";
            this.cust_name.ReadOnly = true;
            this.cust_name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cust_name.Width = 150;
            // 
            // business_name
            // 
            this.business_name.DataPropertyName = "business_name";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.business_name.DefaultCellStyle = dataGridViewCellStyle6;
            this.business_name.HeaderText = "生意名称";
            this.business_name.Name = "business_name";
            this.business_name.ReadOnly = true;
            this.business_name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.business_name.Width = 200;
            // 
            // item_ownname
            // 
            this.item_ownname.DataPropertyName = "item_ownname";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.item_ownname.DefaultCellStyle = dataGridViewCellStyle7;
            this.item_ownname.HeaderText = "负责人";
            this.item_ownname.Name = "item_ownname";
            this.item_ownname.ReadOnly = true;
            this.item_ownname.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // recplan_no
            // 
            this.recplan_no.DataPropertyName = "recplan_no";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.recplan_no.DefaultCellStyle = dataGridViewCellStyle8;
            this.recplan_no.HeaderText = "期数";
            this.recplan_no.Name = "recplan_no";
            this.recplan_no.ReadOnly = true;
            this.recplan_no.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.recplan_no.Width = 55;
            // 
            // recplan_plandate
            // 
            this.recplan_plandate.DataPropertyName = "recplan_plandate";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.NullValue = null;
            this.recplan_plandate.DefaultCellStyle = dataGridViewCellStyle9;
            this.recplan_plandate.HeaderText = "计划日期";
            this.recplan_plandate.Name = "recplan_plandate";
            this.recplan_plandate.ReadOnly = true;
            this.recplan_plandate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // recplan_planamt
            // 
            this.recplan_planamt.DataPropertyName = "recplan_planamt";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.recplan_planamt.DefaultCellStyle = dataGridViewCellStyle10;
            this.recplan_planamt.HeaderText = "计划回款";
            this.recplan_planamt.Name = "recplan_planamt";
            this.recplan_planamt.ReadOnly = true;
            this.recplan_planamt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // recplan_date
            // 
            this.recplan_date.DataPropertyName = "recplan_date";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.recplan_date.DefaultCellStyle = dataGridViewCellStyle11;
            this.recplan_date.HeaderText = "实际日期";
            this.recplan_date.Name = "recplan_date";
            this.recplan_date.ReadOnly = true;
            this.recplan_date.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // recplan_amt
            // 
            this.recplan_amt.DataPropertyName = "recplan_amt";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.recplan_amt.DefaultCellStyle = dataGridViewCellStyle12;
            this.recplan_amt.HeaderText = "实际回款";
            this.recplan_amt.Name = "recplan_amt";
            this.recplan_amt.ReadOnly = true;
            this.recplan_amt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 10;
            // 
            // recplan_remark
            // 
            this.recplan_remark.DataPropertyName = "recplan_remark";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.recplan_remark.DefaultCellStyle = dataGridViewCellStyle13;
            this.recplan_remark.HeaderText = "备注";
            this.recplan_remark.Name = "recplan_remark";
            this.recplan_remark.ReadOnly = true;
            this.recplan_remark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.recplan_remark.Width = 160;
            // 
            // colActionEdit
            // 
            this.colActionEdit.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(99)))), ((int)(((byte)(144)))));
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.NullValue = "编辑";
            this.colActionEdit.DefaultCellStyle = dataGridViewCellStyle14;
            this.colActionEdit.HeaderText = "操作";
            this.colActionEdit.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.colActionEdit.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(99)))), ((int)(((byte)(144)))));
            this.colActionEdit.Name = "colActionEdit";
            this.colActionEdit.ReadOnly = true;
            this.colActionEdit.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colActionEdit.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(99)))), ((int)(((byte)(144)))));
            this.colActionEdit.Width = 45;
            // 
            // recplan_id
            // 
            this.recplan_id.DataPropertyName = "recplan_id";
            this.recplan_id.HeaderText = "recplan_id";
            this.recplan_id.Name = "recplan_id";
            this.recplan_id.ReadOnly = true;
            this.recplan_id.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.recplan_id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.recplan_id.Visible = false;
            this.recplan_id.Width = 62;
            // 
            // recplan_itemid
            // 
            this.recplan_itemid.DataPropertyName = "recplan_itemid";
            this.recplan_itemid.HeaderText = "recplan_itemid";
            this.recplan_itemid.Name = "recplan_itemid";
            this.recplan_itemid.ReadOnly = true;
            this.recplan_itemid.Visible = false;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // PageCollectionPlanList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MplBorder);
            this.Name = "PageCollectionPlanList";
            this.Size = new System.Drawing.Size(1366, 566);
            this.MplBorder.ResumeLayout(false);
            this.pBodyRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.panelPage.ResumeLayout(false);
            this.panelPage.PerformLayout();
            this.MplHead.ResumeLayout(false);
            this.MplHead.PerformLayout();
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.myPanel3.ResumeLayout(false);
            this.myPanel3.PerformLayout();
            this.menuStrip_TopMenu.ResumeLayout(false);
            this.menuStrip_TopMenu.PerformLayout();
            this.MplLeft.ResumeLayout(false);
            this.mplRoot.ResumeLayout(false);
            this.pnlYearTop.ResumeLayout(false);
            this.pnlYearTop.PerformLayout();
            this.ResumeLayout(false);

        }
        private MyPanel MplBorder;
        private MyPanel pBodyRight;
        private MyPanel panelPage;
        private Panel myPanelLine;
        private MyPanel MplHead;
        private MyPanel MplLeft;
        private MyPanel myPanel5;
        private MyPanel pnlYearTop;
        /// <summary>
        /// Its text is the year used by every search.
        /// </summary>
        private MyLabel lblYear;
        private MyLabel lblArrLeft;
        private MyLabel lblRight;
        private MenuStrip miniToolStrip;
        private MyPanel myPanel1;
        private MyPanel myPanel7;
        private MyPanel myPanel3;
        private MenuStrip menuStrip_TopMenu;
        /// <summary>
        /// Its Text shows the chosen member and its Tag holds the member id used as the filter.
        /// </summary>
        private ToolStripMenuItem Tsmi02;
        private MyLabel lblTotalAmt;
        private MyLabel lblTotalPlanAmt;
        private MyPanel mplRoot;
        /// <summary>
        /// Its selected node's Tag supplies the month for every search.
        /// </summary>
        private TreeViewEx mtvRoot;
        private Label lblRowTotal;
        private DataGridViewTextBoxColumn cust_name;
        private DataGridViewTextBoxColumn business_name;
        private DataGridViewTextBoxColumn item_ownname;
        private DataGridViewTextBoxColumn recplan_no;
        private DataGridViewTextBoxColumn recplan_plandate;
        private DataGridViewTextBoxColumn recplan_planamt;
        private DataGridViewTextBoxColumn recplan_date;
        private DataGridViewTextBoxColumn recplan_amt;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn recplan_remark;
        private DataGridViewLinkColumn colActionEdit;
        private DataGridViewTextBoxColumn recplan_id;
        /// <summary>
        /// Hidden column, read on an edit click to find the item behind the row.
        /// </summary>
        private DataGridViewTextBoxColumn recplan_itemid;
        private DataGridViewTextBoxColumn Column1;
        #endregion
    }
}
