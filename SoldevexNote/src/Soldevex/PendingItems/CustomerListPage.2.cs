/*
 * Searches items by name on a background thread, lists the matches in a grid, shows the contacts
 * of the selected row beside it, and hands the chosen row back to the caller. Load, Enter in the
 * search box and the search icon each start a new BackgroundWorker. Its DoWork runs the name
 * query, and its completion handler binds the grid, puts the first row's id into AppID and calls
 * LoadRelativeMan. A single click moves AppID to the clicked row and reloads the contacts, while a
 * double-click or the confirm button writes "id,name,parent" into strResult and sets DialogResult
 * to OK. MsgType and ShowChild are read during Load and the query, so the caller sets them before
 * the form is shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Win;

namespace Soldevex.PendingItems
{
    /// <summary>
    /// 栏目：运行环境/进入指定项目;
    /// 函数功能：客户选择页面;
    /// </summary>

    public class CustomerListPage : Soldevex.Win.MyForm
    {
        DataTable TabObj;

        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.DataGridView dataGridView1;
        private Soldevex.Win.MyPanel pan_Toolbar;
        private Soldevex.Win.MyPictureBox pan_Search;
        private Soldevex.Win.MyTextBox txt_Search;
        private Soldevex.Win.MyLabel lab_Process;
        private Soldevex.Win.MyListView mytree_OpenDoto;
        private System.Windows.Forms.ColumnHeader CustName;
        private System.Windows.Forms.ColumnHeader Cust_Phone;
        private Soldevex.Win.MyPanel myPanel1;
        private Soldevex.Win.MyDataGridViewTextBoxColumn item_id;
        private Soldevex.Win.MyDataGridViewTextBoxColumn item_parent;
        private Soldevex.Win.MyDataGridViewTextBoxColumn item_name;
        private Soldevex.Win.MyButton btnSure;
        private Soldevex.Win.MyHeadControl myHeadControl1;
        
        /// <summary> 摘　　要 ：构造函数;
        /// </summary>
        public CustomerListPage(string strCustomer)
        {
            InitializeComponent();
            // The text passed in becomes the filter for the first search, which Load starts.
            this.txt_Search.Text = strCustomer;
        }

         /// <summary> 事　　件 : CustomerListPage_Load;
        /// 栏　　目:   --
        /// </summary>
        private void CustomerListPage_Load(object sender, EventArgs e)
        {
            // MsgType "61" relabels the name column and the title; any other value keeps the
            // customer wording set in InitializeComponent.
            if (MsgType == "61")
            {
                dataGridView1.Columns["item_name"].HeaderText = "项目名称";
                this.myHeadControl1.Tittle =this.Text = "妙记 - 项目查询";
            }
            // Turning sorting off keeps the rows in the order the query returns them, by
            // item_lastdate descending.
            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                dataGridView1.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            if (TabObj == null)
            {
                TabObj = new DataTable();
                TabObj.Columns.Add("item_id", Type.GetType("System.String"));
                TabObj.Columns.Add("item_name", Type.GetType("System.String"));
                TabObj.Columns.Add("item_parent", Type.GetType("System.String"));
            }
            // Runs the first search as soon as the form loads, with the text given to the
            // constructor.
            this.pan_Search_Click(null, null);
        }

           /// <summary> 事　　件 : BW_DoWork;
        /// 栏　　目:   --
        /// </summary>
        private void BW_DoWork(object sender, DoWorkEventArgs e)
        {
            // Single quotes are doubled so the text stays inside the literal; for example, O'Neil
            // becomes T1.item_name like '%O''Neil%'.
            string sql1 = "T1.item_name like '%" + this.txt_Search.Text.Replace("'", "''") + "%'";
            // The date window runs from 1900-01-01 00:00 to tomorrow's date. The DataSet returned
            // here is read back from e.Result in BW_RunWorkerCompleted.
            e.Result = Win.WinSrv.ItemSubDetailGet("", "", "item_lastdate DESC", MsgType, "", sql1, "1900-01-01 00:00", DateTime.Now.AddDays(1).ToString("yyyy-MM-dd"), "T1.item_lastdate");
        }

        /// <summary> 事　　件 : BW_RunWorkerCompleted;
        /// 栏　　目:   --
        /// </summary>
        private void BW_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // This must return before e.Result is read, because RunWorkerCompletedEventArgs.Result
            // throws when Error is set.
            if (e.Error != null)
            {
                lab_Process.Visible = false;
                MessageBoxShow(e.Error.GetType().GUID.ToString(), e.Error.Message, e.Error.StackTrace, true);
                return;
            }
            DataSet set = e.Result as DataSet;
            if (set == null)
            {
                lab_Process.Visible = false;
                return;
            }
            // Each row of the second table gets its root's name as a prefix, looked up in table 0
            // by item_root = item_id. Example: root "Acme" and child "Phase 1" give "Acme\Phase
            // 1". The [0] index requires the root to be present in table 0. The rows are then
            // merged into table 0 so the grid shows both.
            if (ShowChild && set.Tables.Count > 1 && set.Tables[1].Rows.Count > 0)
            {
                for (int ii = 0; ii < set.Tables[1].Rows.Count; ii++)
                {
                    set.Tables[1].Rows[ii]["item_name"] = set.Tables[0].Select("item_id='" + set.Tables[1].Rows[ii]["item_root"].ToString() + "'")[0]["item_name"].ToString() + "\\" + set.Tables[1].Rows[ii]["item_name"].ToString();
                }
                if (set.Tables.Count > 1)
                {
                    set.Tables[0].Merge(set.Tables[1]);
                }
            }
            // With column generation off, only the three designer columns, bound through
            // DataPropertyName, appear.
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.DataSource = set.Tables[0];

            // Stripes the name cells by row index: rows 0, 2, 4 are light grey and rows 1, 3, 5
            // are white.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                if (i % 2 == 0)
                {
                    dataGridView1.Rows[i].Cells["item_name"].Style.BackColor = Color.FromArgb(240, 240, 240);
                }
                else
                {
                    dataGridView1.Rows[i].Cells["item_name"].Style.BackColor = Color.White;
                }
            }
            // Cleared first so that an empty result leaves LoadRelativeMan with nothing to load;
            // otherwise the first row becomes the selection.
            this.AppID = "";
            if (dataGridView1.Rows.Count > 0)
            {
                this.AppID = dataGridView1.Rows[0].Cells["item_id"].Value + "";
            }
            LoadRelativeMan();
            lab_Process.Visible = false;
        }

        /// <summary> 事　　件 : CustomerListPage_KeyDown;
        /// 栏　　目:   --
        /// </summary>
        private void CustomerListPage_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in InitializeComponent, so the form sees Escape even while the
            // search box has focus.
            if (e.KeyCode == Keys.Escape)
            {
                myButtonClose_Click(null, null);
            }
        }

         /// <summary> 事　　件 : myButtonClose_Click;
        /// 栏　　目:   --
        /// </summary>
        private void myButtonClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Passed to the query in BW_DoWork; "61" also switches the column header and title in
        /// Load.
        /// </summary>
        public string MsgType = "21";
        /// <summary>
        /// When true, child rows from the second result table are prefixed with their root's name
        /// and merged into the grid.
        /// </summary>
        public bool ShowChild = true;

        /// <summary> 事　　件 : pan_Search_Click;
        /// 栏　　目:   --
        /// </summary>
        private void pan_Search_Click(object sender, EventArgs e)
        {
            try
            {
                lab_Process.Visible = true;
                // A new worker is created for each search, and lab_Process stays visible until the
                // completion handler hides it.
                BackgroundWorker BW = new BackgroundWorker();
                BW.DoWork += new DoWorkEventHandler(BW_DoWork);
                BW.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.BW_RunWorkerCompleted);
                BW.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.StackTrace, true);
            }
        }

        private void txt_Search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.pan_Search_Click(null, null);
            }
        }

         /// <summary> 事　　件 : dataGridView1_CellDoubleClick;
        /// 栏　　目:   --
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index means the header was clicked, so nothing is returned.
            if (e.RowIndex < 0) return;
            if (dataGridView1.CurrentRow != null)
            {
                // Joins id, name and parent with commas; a null cell adds nothing, so a row with
                // no parent gives "A1,Acme,".
                this.strResult = dataGridView1.CurrentRow.Cells["item_id"].Value + "," + dataGridView1.CurrentRow.Cells["item_name"].Value + "," + dataGridView1.CurrentRow.Cells["item_parent"].Value;
                // Setting DialogResult closes a form shown with ShowDialog, so the caller can then
                // read strResult.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        /// <summary>
        /// Stays empty unless a row was confirmed through a double-click or btnSure.
        /// </summary>
        public string strResult = string.Empty;

        /// <summary> 事　　件 : dataGridView1_CellClick;
        /// 栏　　目:   --
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            if (dataGridView1.CurrentRow != null)
            {
                // Appending "" turns a null id into an empty string, which LoadRelativeMan treats
                // as no selection.
                this.AppID = dataGridView1.CurrentRow.Cells["item_id"].Value + "";
                LoadRelativeMan();
            }
        }

        /// <summary> 事　　件 : LoadRelativeMan;
        /// 栏　　目:   --
        /// </summary>
        private void LoadRelativeMan()
        {
            try
            {
                // Cleared first, so an empty AppID or a failed fetch leaves the contact list empty
                // rather than showing stale entries.
                mytree_OpenDoto.Items.Clear();
                if (this.AppID == "")
                {
                    return;
                }
                AppDataSet = Win.WinSrv.ItemDataGet("ItemCust", "", this.AppID, "", "", "", "");
                foreach (System.Data.DataRow dr in AppDataSet.Tables["aop_itemman"].Rows)
                {
                    System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem();
                    item.ImageIndex = 0;
                    item.Text = dr["itemman_name"].ToString();
                    // The mobile number is preferred, and the landline is shown only when the
                    // mobile is empty.
                    if (dr["itemman_mobi"].ToString() != "")
                    {
                        item.SubItems.Add(dr["itemman_mobi"].ToString());
                    }
                    else
                    {
                        item.SubItems.Add(dr["itemman_tel"].ToString());
                    }

                    mytree_OpenDoto.Items.Add(item);
                }
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.StackTrace, true);
            }
        }

        //确定，并关闭
        private void btnSure_Click(object sender, EventArgs e)
        {
            // Does the same as a double-click. Without a current row, nothing is set and the
            // dialog stays open.
            if (dataGridView1.CurrentRow != null)
            {
                this.strResult = dataGridView1.CurrentRow.Cells["item_id"].Value + "," + dataGridView1.CurrentRow.Cells["item_name"].Value + "," + dataGridView1.CurrentRow.Cells["item_parent"].Value;
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        //点击边框拖动窗体实现.
        private void myHeadControl1_MouseDown(object sender, MouseEventArgs e)
        {
            this.OnFormMouseMove();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// The item_id and item_parent columns are hidden but still bound, so their cell values
        /// remain readable when the result string is built.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.item_id = new Soldevex.Win.MyDataGridViewTextBoxColumn();
            this.item_parent = new Soldevex.Win.MyDataGridViewTextBoxColumn();
            this.item_name = new Soldevex.Win.MyDataGridViewTextBoxColumn();
            this.pan_Toolbar = new Soldevex.Win.MyPanel();
            this.pan_Search = new Soldevex.Win.MyPictureBox();
            this.txt_Search = new Soldevex.Win.MyTextBox();
            this.lab_Process = new Soldevex.Win.MyLabel();
            this.mytree_OpenDoto = new Soldevex.Win.MyListView();
            this.CustName = new System.Windows.Forms.ColumnHeader();
            this.Cust_Phone = new System.Windows.Forms.ColumnHeader();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.btnSure = new Soldevex.Win.MyButton();
            this.myHeadControl1 = new Soldevex.Win.MyHeadControl();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.pan_Toolbar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_Search)).BeginInit();
            this.myPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.FromArgb(248, 249, 250);
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            headerStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.Color.FromArgb(243, 243, 243);
            headerStyle.SelectionForeColor = System.Drawing.Color.FromArgb(243, 243, 243);
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.item_id,
            this.item_parent,
            this.item_name});
            cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            cellStyle.BackColor = System.Drawing.SystemColors.Window;
            cellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle.SelectionBackColor = System.Drawing.SystemColors.ActiveCaption;
            cellStyle.SelectionForeColor = System.Drawing.Color.Black;
            cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = cellStyle;
            this.dataGridView1.EnableHeadersVisualStyles = false;
            this.dataGridView1.Location = new System.Drawing.Point(5, 36);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            rowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            rowHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            rowHeaderStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            rowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = System.Drawing.Color.White;
            rowHeaderStyle.SelectionForeColor = System.Drawing.Color.FromArgb(240, 240, 240);
            rowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowHeadersWidth = 10;
            this.dataGridView1.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridView1.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(252, 253, 254);
            this.dataGridView1.RowTemplate.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.dataGridView1.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(175, 223, 239);
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.ShowCellToolTips = false;
            this.dataGridView1.Size = new System.Drawing.Size(250, 345);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // item_id
            // 
            this.item_id.DataPropertyName = "item_id";
            this.item_id.HeaderText = "item_id";
            this.item_id.HeadImage = null;
            this.item_id.Name = "item_id";
            this.item_id.ReadOnly = true;
            this.item_id.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.item_id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.item_id.Visible = false;
            // 
            // item_parent
            // 
            this.item_parent.DataPropertyName = "item_parent";
            this.item_parent.HeaderText = "item_parent";
            this.item_parent.HeadImage = null;
            this.item_parent.Name = "item_parent";
            this.item_parent.ReadOnly = true;
            this.item_parent.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.item_parent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.item_parent.Visible = false;
            // 
            // item_name
            // 
            this.item_name.DataPropertyName = "item_name";
            this.item_name.HeaderText = "客户名称";
            this.item_name.HeadImage = null;
            this.item_name.Name = "item_name";
            this.item_name.ReadOnly = true;
            this.item_name.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.item_name.Width = 245;
            // 
            // pan_Toolbar
            // 
            this.pan_Toolbar.BackgroundImage = Soldevex.Note.Properties.Resources.BgImage;
            this.pan_Toolbar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pan_Toolbar.BorderColor = System.Drawing.Color.White;
            this.pan_Toolbar.Controls.Add(this.pan_Search);
            this.pan_Toolbar.Controls.Add(this.txt_Search);
            this.pan_Toolbar.Location = new System.Drawing.Point(5, 3);
            this.pan_Toolbar.MouseDownImage = null;
            this.pan_Toolbar.MouseEnterImage = null;
            this.pan_Toolbar.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.pan_Toolbar.MouseOnColor = System.Drawing.Color.Transparent;
            this.pan_Toolbar.Name = "pan_Toolbar";
            this.pan_Toolbar.Size = new System.Drawing.Size(441, 30);
            this.pan_Toolbar.TabIndex = 80;
            this.pan_Toolbar.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pan_Search
            // 
            this.pan_Search.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pan_Search.BackColor = System.Drawing.Color.Transparent;
            this.pan_Search.BackgroundImage = Soldevex.Note.Properties.Resources.H060;
            this.pan_Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pan_Search.CanReadOnly = true;
            this.pan_Search.Location = new System.Drawing.Point(399, 6);
            this.pan_Search.MouseDownImage = null;
            this.pan_Search.MouseEnterImage = null;
            this.pan_Search.Name = "pan_Search";
            this.pan_Search.Size = new System.Drawing.Size(18, 18);
            this.pan_Search.TabIndex = 83;
            this.pan_Search.TabStop = false;
            this.pan_Search.TransparentColor = System.Drawing.Color.Transparent;
            this.pan_Search.Click += new System.EventHandler(this.pan_Search_Click);
            // 
            // txt_Search
            // 
            this.txt_Search.BackColor = System.Drawing.Color.White;
            this.txt_Search.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Search.Location = new System.Drawing.Point(13, 8);
            this.txt_Search.Name = "txt_Search";
            this.txt_Search.Size = new System.Drawing.Size(372, 14);
            this.txt_Search.TabIndex = 1;
            this.txt_Search.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Search_KeyDown);
            // 
            // lab_Process
            // 
            this.lab_Process.CanReadOnly = true;
            this.lab_Process.ForeColor = System.Drawing.Color.White;
            this.lab_Process.Image = Soldevex.Note.Properties.Resources.Loading;
            this.lab_Process.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lab_Process.Location = new System.Drawing.Point(36, 208);
            this.lab_Process.Name = "lab_Process";
            this.lab_Process.Size = new System.Drawing.Size(174, 31);
            this.lab_Process.TabIndex = 81;
            this.lab_Process.Text = "系统正在加载数据......";
            this.lab_Process.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lab_Process.Visible = false;
            // 
            // mytree_OpenDoto
            // 
            this.mytree_OpenDoto.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mytree_OpenDoto.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mytree_OpenDoto.CanReadOnly = true;
            this.mytree_OpenDoto.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.CustName,
            this.Cust_Phone});
            this.mytree_OpenDoto.FullRowSelect = true;
            this.mytree_OpenDoto.Location = new System.Drawing.Point(258, 36);
            this.mytree_OpenDoto.Name = "mytree_OpenDoto";
            this.mytree_OpenDoto.OriginalSelectedIndex = -1;
            this.mytree_OpenDoto.Size = new System.Drawing.Size(187, 345);
            this.mytree_OpenDoto.TabIndex = 83;
            this.mytree_OpenDoto.UseCompatibleStateImageBehavior = false;
            this.mytree_OpenDoto.View = System.Windows.Forms.View.Details;
            // 
            // CustName
            // 
            this.CustName.Text = "  联系人";
            this.CustName.Width = 75;
            // 
            // Cust_Phone
            // 
            this.Cust_Phone.Text = "    电话";
            this.Cust_Phone.Width = 96;
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.White;
            this.myPanel1.BorderColor = System.Drawing.Color.White;
            this.myPanel1.Controls.Add(this.lab_Process);
            this.myPanel1.Controls.Add(this.btnSure);
            this.myPanel1.Controls.Add(this.dataGridView1);
            this.myPanel1.Controls.Add(this.mytree_OpenDoto);
            this.myPanel1.Controls.Add(this.pan_Toolbar);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel1.Location = new System.Drawing.Point(1, 36);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(449, 412);
            this.myPanel1.TabIndex = 84;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // btnSure
            // 
            this.btnSure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSure.BackColor = System.Drawing.Color.White;
            this.btnSure.CanReadOnly = true;
            this.btnSure.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.btnSure.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSure.Location = new System.Drawing.Point(370, 386);
            this.btnSure.MouseDownImage = null;
            this.btnSure.MouseEnterImage = null;
            this.btnSure.Name = "btnSure";
            this.btnSure.Selected = false;
            this.btnSure.Size = new System.Drawing.Size(75, 23);
            this.btnSure.TabIndex = 84;
            this.btnSure.Text = "确定";
            this.btnSure.TransparentColor = System.Drawing.Color.Transparent;
            this.btnSure.UseVisualStyleBackColor = false;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // myHeadControl1
            // 
            this.myHeadControl1.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.myHeadControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myHeadControl1.Location = new System.Drawing.Point(1, 1);
            this.myHeadControl1.MaxVisible = false;
            this.myHeadControl1.MinVisible = false;
            this.myHeadControl1.Name = "myHeadControl1";
            this.myHeadControl1.Size = new System.Drawing.Size(449, 35);
            this.myHeadControl1.TabIndex = 85;
            this.myHeadControl1.Tittle = "妙记 - 客户查询";
            this.myHeadControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myHeadControl1_MouseDown);
            // 
            // CustomerListPage
            // 
            this.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.ClientSize = new System.Drawing.Size(451, 449);
            this.ControlBox = false;
            this.Controls.Add(this.myHeadControl1);
            this.Controls.Add(this.myPanel1);
            this.KeyPreview = true;
            this.Name = "CustomerListPage";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.ShowInTaskbar = false;
            this.Text = "妙记 - 客户查询";
            this.Load += new System.EventHandler(this.CustomerListPage_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CustomerListPage_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.pan_Toolbar.ResumeLayout(false);
            this.pan_Toolbar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_Search)).EndInit();
            this.myPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
