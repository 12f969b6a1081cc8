/*
 * Looks up existing customers whose names match a keyword, so that a user can spot duplicates. The
 * keyword arrives through the constructor, and the Load handler runs the first search. The search
 * button and the Enter key run it again. Searchinf rejects unusable keywords, clears the grid and
 * starts bgw. bgw fetches a DataSet off the UI thread, and its completion handler binds the first
 * table or shows the "no duplicates" label. CellFormatting swaps the owner key for a name taken
 * from WinSrv.ItemCache.
 */
using System.ComponentModel;

namespace Soldevex.Note
{
    using Soldevex.Win;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 客户查重
    /// </summary>
    public class FormCheckCust : MyForm
    {
        private IContainer components;
        private MyPanel myPanel3;
        private MyPanel myPanel4;
        private MyPanel myPanel1;
        private MyPanel myPanel2;
        private MyHeadControl myHeadControl1;
        private MyPanel myPanel5;
        private DataGridView dataGridView1;
        private Button btnConfirm;
        private MyTextBox txt_Search;
        private BackgroundWorker bgw;
        private MyBorder myBorder1;
        private DataGridViewTextBoxColumn itemname;
        private DataGridViewTextBoxColumn FstUser;
        private DataGridViewTextBoxColumn FstDate;
        private DataGridViewTextBoxColumn Column1;
        private MyLabel myLabel1;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="strText">搜索关键字</param>
        public FormCheckCust(string strText)
        {
            InitializeComponent();
            // Set before Load fires, so the first search in FormCheckCust_Load uses this text.
            txt_Search.Text = strText;
        }

        /// <summary>
        /// 搜索按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            this.Searchinf();
        }

        /// <summary>
        /// 搜索
        /// </summary>
        private void Searchinf()
        {
            string strSearchText = txt_Search.Text.Trim();
            // Only a length of exactly 1 is rejected here; empty input passes on to the check
            // further down.
            if (strSearchText.Length == 1)
            {
                this.MessageBoxShow("请输入更多关键字搜索！");
                return;
            }
            //过滤掉无需查询的词
            List<string> stopKey = new List<string>() { "有限", "公司", "有限公司", "科技", "电子", "电器", "五金", "机械", "塑胶", "实业" };
            // Exact match only, so "科技公司" is not in the list and passes.
            if (stopKey.Contains(strSearchText))
            {
                this.MessageBoxShow("关键字不合法，请重新输入！");
                return;
            }
            // The stripped copy is used only for the city check below; the query itself sends the
            // trimmed text from the box. For example, "X市" becomes "X", which is rejected if any
            // REGION_NAME equals "X" or "X市".
            strSearchText= strSearchText.Replace("市", "");
            foreach (Newtonsoft.Json.Linq.JToken cityObj in WinSrv.AreaMsg)
            {
                if (cityObj["REGION_NAME"].ToString() == strSearchText|| cityObj["REGION_NAME"].ToString()== strSearchText+ "市")
                {
                    this.MessageBoxShow("禁止搜索城市，请重新输入！");
                    return;
                }
            }
            // Cleared before the empty check, so blank input leaves an empty grid.
            this.dataGridView1.DataSource = null;

            if (txt_Search.Text.Trim() == string.Empty)
            {
                return;
            }

            // The wait bar is closed in bgw_RunWorkerCompleted on both its success and failure
            // paths.
            this.OpenWaitBar("数据读取中...", 0);
            // bgw must be idle, because BackgroundWorker.RunWorkerAsync throws
            // InvalidOperationException while IsBusy is true.
            this.bgw.RunWorkerAsync();
        }

        /// <summary>
        /// 异步加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // When either catch runs, e.Result stays null, so the completion handler only
                // closes the wait bar.
                e.Result = WinSrv.ItemDataGet("aop_searchcust", new object[] { txt_Search.Text.Trim() });
            }
            catch (System.Net.WebException ex)
            {
                this.MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
            }
            catch (Exception ex)
            {
                this.MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }

        /// <summary>
        /// 异步完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgw_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            DataSet ds = e.Result as DataSet;
            // A null value covers a failed request and a result that is not a DataSet.
            if (ds == null || ds.Tables.Count == 0)
            {
                this.CloseWaitBar();
                return;
            }

            // AutoGenerateColumns is off, so only the designer columns appear, bound by
            // DataPropertyName to item_name, item_own and item_firstdate.
            this.dataGridView1.DataSource = ds.Tables[0];
            if (dataGridView1.Rows.Count == 0)
            {
                myLabel1.Visible = true;
                dataGridView1.Visible = false;
            }
            else
            {
                myLabel1.Visible = false;
                dataGridView1.Visible = true;
            }
            this.CloseWaitBar();
        }

        /// <summary>
        /// 加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormCheckCust_Load(object sender, EventArgs e)
        {
            // This must be set before Searchinf first binds data, or the grid would add a column
            // for every field in the table.
            dataGridView1.AutoGenerateColumns = false;

            Searchinf();
        }

        /// <summary>
        /// 格式化列
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (this.dataGridView1.Columns[e.ColumnIndex].Name == "FstUser")
            {
                // The column named FstUser holds item_own, which is looked up as a primary key in
                // the cached aop_item table. DataRowCollection.Find needs that table to have a
                // primary key.
                DataRow drEmp = WinSrv.ItemCache.Tables["aop_item"].Rows.Find(this.dataGridView1.Rows[e.RowIndex].Cells["FstUser"].Value.ToString().Trim());
                // With no match, the raw item_own value is shown.
                if (drEmp != null)
                {
                    e.Value = (string)drEmp["item_name"].ToString();
                }
            }
        }

        /// <summary>
        /// 搜索框输入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_Search_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is the carriage return sent by the Enter key.
            if (e.KeyChar == (char)13)
            {
                this.Searchinf();
            }
        }

        private void myHeadControl1_MouseDown(object sender, MouseEventArgs e)
        {
            base.OnFormMouseMove();
        }

        private void FormCheckCust_FormClosing(object sender, FormClosingEventArgs e)
        {
            base.OnSubmited();
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// myPanel3 fills the form and stacks three areas: the 36-pixel header, the 44-pixel search
        /// bar and the grid panel, which takes the rest. The label and the grid share the grid
        /// panel, and only one of them is visible after a search. Column1 is a hidden fill column.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            this.myPanel3 = new MyPanel();
            this.myPanel4 = new MyPanel();
            this.myLabel1 = new MyLabel();
            this.dataGridView1 = new DataGridView();
            this.itemname = new DataGridViewTextBoxColumn();
            this.FstUser = new DataGridViewTextBoxColumn();
            this.FstDate = new DataGridViewTextBoxColumn();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.myPanel1 = new MyPanel();
            this.btnConfirm = new Button();
            this.myPanel5 = new MyPanel();
            this.txt_Search = new MyTextBox();
            this.myPanel2 = new MyPanel();
            this.myBorder1 = new MyBorder();
            this.myHeadControl1 = new MyHeadControl();
            this.bgw = new BackgroundWorker();
            this.myPanel3.SuspendLayout();
            this.myPanel4.SuspendLayout();
            ((ISupportInitialize)this.dataGridView1).BeginInit();
            this.myPanel1.SuspendLayout();
            this.myPanel5.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanel3
            // 
            this.myPanel3.BorderColor = Color.Transparent;
            this.myPanel3.Controls.Add(this.myPanel4);
            this.myPanel3.Controls.Add(this.myPanel1);
            this.myPanel3.Controls.Add(this.myPanel2);
            this.myPanel3.Dock = DockStyle.Fill;
            this.myPanel3.Location = new Point(0, 0);
            this.myPanel3.MouseDownImage = null;
            this.myPanel3.MouseEnterImage = null;
            this.myPanel3.MouseLeaveColor = Color.Transparent;
            this.myPanel3.MouseOnColor = Color.Transparent;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new Size(488, 407);
            this.myPanel3.TabIndex = 2;
            this.myPanel3.TransparentColor = Color.Transparent;
            // 
            // myPanel4
            // 
            this.myPanel4.BorderColor = Color.Transparent;
            this.myPanel4.Controls.Add(this.myLabel1);
            this.myPanel4.Controls.Add(this.dataGridView1);
            this.myPanel4.Dock = DockStyle.Fill;
            this.myPanel4.Location = new Point(0, 80);
            this.myPanel4.MouseDownImage = null;
            this.myPanel4.MouseEnterImage = null;
            this.myPanel4.MouseLeaveColor = Color.Transparent;
            this.myPanel4.MouseOnColor = Color.Transparent;
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Padding = new Padding(5);
            this.myPanel4.Size = new Size(488, 327);
            this.myPanel4.TabIndex = 4;
            this.myPanel4.TransparentColor = Color.Transparent;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.Font = new Font("宋体", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.myLabel1.Location = new Point(12, 13);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new Size(85, 13);
            this.myLabel1.TabIndex = 1;
            this.myLabel1.Text = "无重名客户！";
            this.myLabel1.Visible = false;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.BackgroundColor = Color.White;
            this.dataGridView1.BorderStyle = BorderStyle.None;
            this.dataGridView1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("微软雅黑", 10F);
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.itemname,
            this.FstUser,
            this.FstDate,
            this.Column1});
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.GridColor = Color.FromArgb(228, 228, 228);
            this.dataGridView1.Location = new Point(5, 5);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new Size(478, 317);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            // 
            // itemname
            // 
            this.itemname.DataPropertyName = "item_name";
            this.itemname.HeaderText = "客户名";
            this.itemname.Name = "itemname";
            this.itemname.ReadOnly = true;
            this.itemname.Width = 200;
            // 
            // FstUser
            // 
            this.FstUser.DataPropertyName = "item_own";
            this.FstUser.HeaderText = "负责人";
            this.FstUser.Name = "FstUser";
            this.FstUser.ReadOnly = true;
            this.FstUser.Width = 120;
            // 
            // FstDate
            // 
            this.FstDate.DataPropertyName = "item_firstdate";
            this.FstDate.HeaderText = "创建时间";
            this.FstDate.Name = "FstDate";
            this.FstDate.ReadOnly = true;
            this.FstDate.Width = 150;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Visible = false;
            // 
            // myPanel1
            // 
            this.myPanel1.BorderColor = Color.Transparent;
            this.myPanel1.Controls.Add(this.btnConfirm);
            this.myPanel1.Controls.Add(this.myPanel5);
            this.myPanel1.Dock = DockStyle.Top;
            this.myPanel1.Location = new Point(0, 36);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = Color.Transparent;
            this.myPanel1.MouseOnColor = Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new Size(488, 44);
            this.myPanel1.TabIndex = 3;
            this.myPanel1.TransparentColor = Color.Transparent;
            // 
            // btnConfirm
            // 
            this.btnConfirm.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnConfirm.BackColor = Color.FromArgb(255, 157, 69);
            this.btnConfirm.FlatAppearance.BorderColor = Color.FromArgb(255, 157, 69);
            this.btnConfirm.FlatStyle = FlatStyle.Flat;
            this.btnConfirm.ForeColor = Color.White;
            this.btnConfirm.Location = new Point(397, 8);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new Size(75, 28);
            this.btnConfirm.TabIndex = 8;
            this.btnConfirm.Text = "查询";
            this.btnConfirm.UseVisualStyleBackColor = false;
            this.btnConfirm.Click += new EventHandler(this.btnConfirm_Click);
            // 
            // myPanel5
            // 
            this.myPanel5.BackColor = Color.White;
            this.myPanel5.BorderColor = Color.FromArgb(228, 228, 228);
            this.myPanel5.Controls.Add(this.txt_Search);
            this.myPanel5.Location = new Point(9, 6);
            this.myPanel5.MouseDownImage = null;
            this.myPanel5.MouseEnterImage = null;
            this.myPanel5.MouseLeaveColor = Color.Transparent;
            this.myPanel5.MouseOnColor = Color.Transparent;
            this.myPanel5.Name = "myPanel5";
            this.myPanel5.Size = new Size(366, 32);
            this.myPanel5.TabIndex = 0;
            this.myPanel5.TransparentColor = Color.Transparent;
            // 
            // txt_Search
            // 
            this.txt_Search.BorderStyle = BorderStyle.None;
            this.txt_Search.Font = new Font("微软雅黑", 12F);
            this.txt_Search.Location = new Point(3, 5);
            this.txt_Search.Name = "txt_Search";
            this.txt_Search.Size = new Size(352, 22);
            this.txt_Search.TabIndex = 0;
            this.txt_Search.KeyPress += new KeyPressEventHandler(this.txt_Search_KeyPress);
            // 
            // myPanel2
            // 
            this.myPanel2.BorderColor = Color.White;
            this.myPanel2.Controls.Add(this.myBorder1);
            this.myPanel2.Controls.Add(this.myHeadControl1);
            this.myPanel2.Dock = DockStyle.Top;
            this.myPanel2.Location = new Point(0, 0);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.MouseLeaveColor = Color.Transparent;
            this.myPanel2.MouseOnColor = Color.Transparent;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Padding = new Padding(1);
            this.myPanel2.Size = new Size(488, 36);
            this.myPanel2.TabIndex = 2;
            this.myPanel2.TransparentColor = Color.Transparent;
            // 
            // myBorder1
            // 
            this.myBorder1.BackColor = Color.FromArgb(228, 228, 228);
            this.myBorder1.BorderColor = Color.Transparent;
            this.myBorder1.Dock = DockStyle.Bottom;
            this.myBorder1.Location = new Point(1, 34);
            this.myBorder1.MouseDownImage = null;
            this.myBorder1.MouseEnterImage = null;
            this.myBorder1.MouseLeaveColor = Color.Transparent;
            this.myBorder1.MouseOnColor = Color.Transparent;
            this.myBorder1.Name = "myBorder1";
            this.myBorder1.Size = new Size(486, 1);
            this.myBorder1.TabIndex = 1;
            this.myBorder1.TransparentColor = Color.Transparent;
            // 
            // myHeadControl1
            // 
            this.myHeadControl1.BackColor = Color.WhiteSmoke;
            this.myHeadControl1.Dock = DockStyle.Fill;
            this.myHeadControl1.Location = new Point(1, 1);
            this.myHeadControl1.MaxVisible = false;
            this.myHeadControl1.MinVisible = false;
            this.myHeadControl1.Name = "myHeadControl1";
            this.myHeadControl1.Size = new Size(486, 34);
            this.myHeadControl1.TabIndex = 0;
            this.myHeadControl1.Tittle = "云记本 - 查重";
            this.myHeadControl1.MouseDown += new MouseEventHandler(this.myHeadControl1_MouseDown);
            // 
            // bgw
            // 
            this.bgw.DoWork += new DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.bgw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bgw_RunWorkerCompleted);
            // 
            // FormCheckCust
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(488, 407);
            this.Controls.Add(this.myPanel3);
            this.Name = "FormCheckCust";
            this.Text = "FormCheckCust";
            this.FormClosing += new FormClosingEventHandler(this.FormCheckCust_FormClosing);
            this.Load += new EventHandler(this.FormCheckCust_Load);
            this.myPanel3.ResumeLayout(false);
            this.myPanel4.ResumeLayout(false);
            this.myPanel4.PerformLayout();
            ((ISupportInitialize)this.dataGridView1).EndInit();
            this.myPanel1.ResumeLayout(false);
            this.myPanel5.ResumeLayout(false);
            this.myPanel5.PerformLayout();
            this.myPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
