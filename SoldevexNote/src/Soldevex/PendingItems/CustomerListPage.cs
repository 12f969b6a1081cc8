/*
 * Shows a dialog that searches items by name on a background worker, fills a grid from the
 * returned DataSet and hands the chosen row back to the caller through strResult. On load it picks
 * labels from MsgType and runs the first search with the text given to the constructor. When the
 * worker finishes, child rows from a second table get their root item's name prefixed and are
 * merged into the first table, which becomes the grid's source. The first row's item_id then goes
 * into AppID, which LoadRelativeMan uses to fill the contact list either right after a search or
 * on each cell click, depending on MsgType.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Soldevex.Win;

namespace Soldevex.PendingItems
{
    public class CustomerListPage : MyForm
    {
        DataTable TabObj;

        /// <summary>
        /// Sent to the service as the query type and read on load, so it must be set before the
        /// form is shown; 21 loads contacts per clicked row, any other value loads them once for
        /// the first row after each search.
        /// </summary>
        public string MsgType = "21";
        /// <summary>
        /// When true and the service returns a second non-empty table, those rows are renamed and
        /// merged into the grid.
        /// </summary>
        public bool ShowChild = true;

        /// <summary>
        /// Stays empty unless a row is picked by double click or OK; then it holds item_id,
        /// item_name and item_parent joined by commas, e.g. 12, Alpha and 3 give "12,Alpha,3".
        /// </summary>
        public string strResult = string.Empty;

        private IContainer components;
        public DataGridView dataGridView1;
        private MyPanel pan_Toolbar;
        private MyPictureBox pan_Search;
        private MyTextBox txt_Search;
        private MyLabel lab_Process;
        private MyListView mytree_OpenDoto;
        private ColumnHeader CustName;
        private ColumnHeader Cust_Phone;
        private MyPanel myPanel1;
        private MyButton btnSure;
        private MyHeadControl myHeadControl1;
        private MyPanel myPanel2;
        private MyBorder myBorder1;
        private MyDataGridViewTextBoxColumn item_id;
        private MyDataGridViewTextBoxColumn item_parent;
        private MyDataGridViewTextBoxColumn item_name;


        /// <summary>
        /// The text fills the search box before Load, so the first search is already filtered by
        /// it.
        /// </summary>
        public CustomerListPage(string strCustomer)
        {
            InitializeComponent();
            this.txt_Search.Text = strCustomer;
        }

        private void CustomerListPage_Load(object sender, EventArgs e)
        {
            // 61 relabels and shows item_parent, C only relabels, and any other value shows the
            // contact list that InitializeComponent leaves hidden.
            if(MsgType=="61")
            {
                dataGridView1.Columns["item_name"].HeaderText = "项目名称";
                myHeadControl1.Tittle = this.Text = "示例笔记 - 项目查询";
                dataGridView1.Columns["item_parent"].Visible = true;
            }
            else if (MsgType == "C")
            {
                dataGridView1.Columns["item_name"].HeaderText = "生意名称";
                myHeadControl1.Tittle = this.Text = "示例笔记 - 生意查询";
            }
            else
            {
                mytree_OpenDoto.Visible =true;
            }

            if (this.TabObj == null)
            {
                this.TabObj = new DataTable();
                this.TabObj.Columns.Add("item_id", System.Type.GetType("System.String"));
                this.TabObj.Columns.Add("item_name", System.Type.GetType("System.String"));
                this.TabObj.Columns.Add("item_parent", System.Type.GetType("System.String"));
            }

            // Results arrive later in BW_RunWorkerCompleted, after the form is already showing.
            this.pan_Search_Click(null, null);
        }


        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report RowIndex -1 and must not pick a result.
            if (e.RowIndex < 0)
            {
                return;
            }

            if (dataGridView1.CurrentRow != null)
            {
                //保存返回值
                strResult = dataGridView1.CurrentRow.Cells["item_id"].Value + "," + dataGridView1.CurrentRow.Cells["item_name"].Value+","+dataGridView1.CurrentRow.Cells["item_parent"].Value;

                // FormReasult and DialogResult mark a real choice; Close then raises FormClosing,
                // which calls OnSubmited.
                DialogResult = DialogResult.OK;
                FormReasult = true;
                Close();
            }
        }

        private void CustomerListPage_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)              //如果按下ESC键,关闭窗口
            {
                // Closes without touching strResult, so the caller still sees what it held before.
                this.myButtonClose_Click(null, null);
            }
        }

        private void myButtonClose_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception)
            {
            }
        }

        private void pan_Search_Click(object sender, EventArgs e)
        {
            try
            {
                // Hidden again by BW_RunWorkerCompleted on both its paths.
                this.lab_Process.Visible = true;

                //读取数据
                BackgroundWorker BW = new BackgroundWorker();
                BW.DoWork += new DoWorkEventHandler(BW_DoWork);
                BW.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BW_RunWorkerCompleted);
                BW.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                base.MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.StackTrace,true);
            }
            
        }

        private void BW_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Null when the service returned nothing or BW_DoWork caught an exception, because
            // Result is then never assigned.
            DataSet ds = e.Result as DataSet;

            if (ds == null)
            {
                this.lab_Process.Visible = false;
                return;
            }

            #region 合并子项目

            // For each child, the root is found in table 0 by item_root and its name prefixed,
            // e.g. root "Alpha" with child "Beta" gives "Alpha\Beta"; Merge then adds the renamed
            // rows to table 0.
            if (this.ShowChild && ds.Tables.Count>1 && ds.Tables[1].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                {
                    ds.Tables[1].Rows[i]["item_name"] = ds.Tables[0].Select("item_id='" + ds.Tables[1].Rows[i]["item_root"].ToString() + "'")[0]["item_name"].ToString()+"\\"+ds.Tables[1].Rows[i]["item_name"].ToString();
                }

                if (ds.Tables.Count>1)
                {
                    ds.Tables[0].Merge(ds.Tables[1]);
                }
            }

            #endregion

            // Only the three designer columns show, bound by their DataPropertyName.
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.DataSource = ds.Tables[0];
            
            // Even row indexes get light gray and odd ones white.
            for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
            {
                if (i % 2 == 0) { dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(240, 240, 240); }
                else { dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.White; }
            }

            // Reset first so an empty result makes LoadRelativeMan just clear the contact list.
            AppID = "";
            //显示联系人
            if (dataGridView1.Rows.Count > 0)
            {
                AppID = this.dataGridView1.Rows[0].Cells["item_id"].Value + "";
            }

            //显示联系人会人信息
            if (MsgType != "21")
            {
                this.LoadRelativeMan();
            }

            this.lab_Process.Visible = false;
        }

        private void BW_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Matches the text anywhere in the name; quotes are doubled so O'Neil becomes
                // O''Neil inside the literal.
                string strWhere="T1.item_name like '%"+this.txt_Search.Text.Replace("'", "''")+"%'";

                // The date window runs from 1900-01-01 00:00 to tomorrow's date, so rows last
                // touched today are included.
                e.Result = WinSrv.ItemSubDetailGet("", "", "item_lastdate DESC", MsgType, "", strWhere, "1900-01-01 00:00", DateTime.Now.AddDays(1).ToString("yyyy-MM-dd"), "T1.item_lastdate");
            }
            catch (System.Net.WebException ex)
            {
                base.MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
            }
            catch (Exception ex)
            {
                base.MessageBoxShow(ex.Message, ex.ToString(),false);
            }
        }

        private void txt_Search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.pan_Search_Click(null, null);
            }
        }


        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }

            //显示联系人会人信息
            if (MsgType == "21")
            {
                if (dataGridView1.CurrentRow != null)
                {
                    this.AppID = dataGridView1.CurrentRow.Cells["item_id"].Value + "";
                    this.LoadRelativeMan();
                }
            }
        }


        private void LoadRelativeMan()
        {
            try
            {
                // Cleared before the call so an empty AppID or a failed call leaves no contacts
                // from an earlier item.
                mytree_OpenDoto.Items.Clear();
                if (this.AppID == "")
                {
                    return;
                }

                // The result is kept in AppDataSet and only its aop_itemman table is read.
                AppDataSet = WinSrv.ItemDataGet("ItemCust", new object[] { AppID });

                foreach (DataRow row in AppDataSet.Tables["aop_itemman"].Rows)
                {
                    ListViewItem lstitem = new ListViewItem();
                    lstitem.ImageIndex = 0;
                    lstitem.Text = row["itemman_name"].ToString();

                    // The mobile number wins and the landline is the fallback, so each row always
                    // gets exactly one phone subitem.
                    if (row["itemman_mobi"].ToString() != "")
                    {
                        lstitem.SubItems.Add(row["itemman_mobi"].ToString());
                    }
                    else 
                    {
                        lstitem.SubItems.Add(row["itemman_tel"].ToString());
                    }
                    mytree_OpenDoto.Items.Add(lstitem);
                }
            }
            catch (System.Net.WebException ex)
            {
                base.MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
            }
            catch (Exception ex)
            {
                base.MessageBoxShow(ex.Message, ex.ToString(),false);
            }
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                //保存返回值
                strResult = dataGridView1.CurrentRow.Cells["item_id"].Value + "," + dataGridView1.CurrentRow.Cells["item_name"].Value + "," + dataGridView1.CurrentRow.Cells["item_parent"].Value;

                DialogResult = DialogResult.OK;
                FormReasult = true;
                Close();
            }
        }

        private void myHeadControl1_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressing on the title bar lets the base form drag the window.
            base.OnFormMouseMove();
        }

        private void CustomerListPage_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including Esc, not only after a row is chosen.
            OnSubmited();
        }

        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only the shown text changes: the id is looked up in WinSrv.ItemCache and replaced by
            // its name, and with no match the raw id stays visible.
            if (dataGridView1.Columns[e.ColumnIndex].Name == "item_parent")
            {
                DataRow[] dr = Soldevex.Win.WinSrv.ItemCache.Tables["aop_item"].Select("item_id='" + e.Value + "'");
                if (dr.Length > 0)
                { 
                    e.Value = dr[0]["item_name"].ToString();
                }
            }
        }

        private void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Re-stripes by row index after a header click so the colors follow the rows' current
            // order.
            for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
            {
                if (i % 2 == 0) { dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(240, 240, 240); }
                else { dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.White; }
            }
        }

        /// <summary>
        /// Disposes the designer container when present, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: search bar on top, grid filling the middle, hidden contact list
        /// docked right and OK bar at the bottom, all inside myPanel1 below the header; KeyPreview
        /// lets the Esc handler see keys typed into child controls.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            dataGridView1 = new System.Windows.Forms.DataGridView();
            item_id = new MyDataGridViewTextBoxColumn();
            item_parent = new MyDataGridViewTextBoxColumn();
            item_name = new MyDataGridViewTextBoxColumn();
            pan_Toolbar = new MyPanel();
            pan_Search = new MyPictureBox();
            txt_Search = new MyTextBox();
            lab_Process = new MyLabel();
            mytree_OpenDoto = new MyListView();
            CustName = new System.Windows.Forms.ColumnHeader();
            Cust_Phone = new System.Windows.Forms.ColumnHeader();
            myPanel1 = new MyPanel();
            myPanel2 = new MyPanel();
            myBorder1 = new MyBorder();
            btnSure = new MyButton();
            myHeadControl1 = new MyHeadControl();
            ((System.ComponentModel.ISupportInitialize)(dataGridView1)).BeginInit();
            pan_Toolbar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pan_Search)).BeginInit();
            myPanel1.SuspendLayout();
            myPanel2.SuspendLayout();
            SuspendLayout();
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.AllowUserToResizeRows = false;
            dataGridView1.BackgroundColor = Color.FromArgb(248, 249, 250);
            dataGridView1.BorderStyle = BorderStyle.None;
            dataGridView1.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dataGridView1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = Color.WhiteSmoke;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = Color.FromArgb(243, 243, 243);
            dataGridViewCellStyle5.SelectionForeColor = Color.FromArgb(243, 243, 243);
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] { item_id, item_parent, item_name });
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle6.BackColor = SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = SystemColors.ActiveCaption;
            dataGridViewCellStyle6.SelectionForeColor = Color.Black;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.False;
            dataGridView1.DefaultCellStyle = dataGridViewCellStyle6;
            dataGridView1.Dock = DockStyle.Fill;
            dataGridView1.EnableHeadersVisualStyles = false;
            dataGridView1.Location = new System.Drawing.Point(0, 30);
            dataGridView1.Margin = new Padding(0);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = Color.White;
            dataGridViewCellStyle7.SelectionForeColor = Color.FromArgb(240, 240, 240);
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
            dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.RowHeadersWidth = 10;
            dataGridView1.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridView1.RowTemplate.DefaultCellStyle.BackColor = Color.FromArgb(252, 253, 254);
            dataGridView1.RowTemplate.DefaultCellStyle.Padding = new Padding(5, 0, 0, 0);
            dataGridView1.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(175, 223, 239);
            dataGridView1.RowTemplate.Height = 23;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.ShowCellToolTips = false;
            dataGridView1.Size = new System.Drawing.Size(262, 352);
            dataGridView1.TabIndex = 1;
            dataGridView1.CellClick += new DataGridViewCellEventHandler(dataGridView1_CellClick);
            dataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(dataGridView1_CellDoubleClick);
            dataGridView1.CellFormatting += new DataGridViewCellFormattingEventHandler(dataGridView1_CellFormatting);
            dataGridView1.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(dataGridView1_ColumnHeaderMouseClick);
            // 
            // item_id
            // 
            item_id.DataPropertyName = "item_id";
            item_id.HeaderText = "item_id";
            item_id.HeadImage = null;
            item_id.Name = "item_id";
            item_id.ReadOnly = true;
            item_id.Resizable = DataGridViewTriState.False;
            item_id.SortMode = DataGridViewColumnSortMode.NotSortable;
            item_id.Visible = false;
            // 
            // item_parent
            // 
            item_parent.DataPropertyName = "item_parent";
            item_parent.HeaderText = "目录";
            item_parent.HeadImage = null;
            item_parent.Name = "item_parent";
            item_parent.ReadOnly = true;
            item_parent.Resizable = DataGridViewTriState.False;
            item_parent.Visible = false;
            // 
            // item_name
            // 
            item_name.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            item_name.DataPropertyName = "item_name";
            item_name.HeaderText = "客户名称";
            item_name.HeadImage = null;
            item_name.Name = "item_name";
            item_name.ReadOnly = true;
            item_name.Resizable = DataGridViewTriState.True;
            pan_Toolbar.BackgroundImage = Note.Properties.Resources.BgImage;
            pan_Toolbar.BackgroundImageLayout = ImageLayout.Stretch;
            pan_Toolbar.BorderColor = Color.White;
            pan_Toolbar.Controls.Add(pan_Search);
            pan_Toolbar.Controls.Add(txt_Search);
            pan_Toolbar.Dock = DockStyle.Top;
            pan_Toolbar.Location = new System.Drawing.Point(0, 0);
            pan_Toolbar.MouseDownImage = null;
            pan_Toolbar.MouseEnterImage = null;
            pan_Toolbar.MouseLeaveColor = Color.Transparent;
            pan_Toolbar.MouseOnColor = Color.Transparent;
            pan_Toolbar.Name = "pan_Toolbar";
            pan_Toolbar.Size = new System.Drawing.Size(449, 30);
            pan_Toolbar.TabIndex = 80;
            pan_Toolbar.TransparentColor = Color.Transparent;
            // 
            // pan_Search
            // 
            pan_Search.Anchor = AnchorStyles.Top;
            pan_Search.BackColor = Color.Transparent;
            pan_Search.BackgroundImage = Note.Properties.Resources.H060;
            pan_Search.BackgroundImageLayout = ImageLayout.Center;
            pan_Search.CanReadOnly = true;
            pan_Search.FilePath = null;
            pan_Search.Location = new System.Drawing.Point(403, 6);
            pan_Search.MouseDownImage = null;
            pan_Search.MouseEnterImage = null;
            pan_Search.Name = "pan_Search";
            pan_Search.Size = new System.Drawing.Size(18, 18);
            pan_Search.TabIndex = 83;
            pan_Search.TabStop = false;
            pan_Search.ThumbFilePath = null;
            pan_Search.TransparentColor = Color.Transparent;
            pan_Search.Click += new EventHandler(pan_Search_Click);
            // 
            // txt_Search
            // 
            txt_Search.BackColor = Color.White;
            txt_Search.BorderStyle = BorderStyle.None;
            txt_Search.Location = new System.Drawing.Point(13, 8);
            txt_Search.Name = "txt_Search";
            txt_Search.Size = new System.Drawing.Size(372, 14);
            txt_Search.TabIndex = 1;
            txt_Search.KeyDown += new KeyEventHandler(txt_Search_KeyDown);
            // 
            // lab_Process
            // 
            lab_Process.CanReadOnly = true;
            lab_Process.ForeColor = Color.White;
            lab_Process.Image = Note.Properties.Resources.Loading;
            lab_Process.ImageAlign = ContentAlignment.MiddleLeft;
            lab_Process.Location = new System.Drawing.Point(36, 208);
            lab_Process.Name = "lab_Process";
            lab_Process.Size = new System.Drawing.Size(174, 31);
            lab_Process.TabIndex = 81;
            lab_Process.Text = "系统正在加载数据......";
            lab_Process.TextAlign = ContentAlignment.MiddleRight;
            lab_Process.Visible = false;
            // 
            // mytree_OpenDoto
            // 
            mytree_OpenDoto.BorderStyle = BorderStyle.None;
            mytree_OpenDoto.CanReadOnly = true;
            mytree_OpenDoto.Columns.AddRange(new ColumnHeader[] { CustName, Cust_Phone });
            mytree_OpenDoto.Dock = DockStyle.Right;
            mytree_OpenDoto.FullRowSelect = true;
            mytree_OpenDoto.Location = new System.Drawing.Point(262, 30);
            mytree_OpenDoto.Name = "mytree_OpenDoto";
            mytree_OpenDoto.OriginalSelectedIndex = -1;
            mytree_OpenDoto.Size = new System.Drawing.Size(187, 352);
            mytree_OpenDoto.TabIndex = 83;
            mytree_OpenDoto.UseCompatibleStateImageBehavior = false;
            mytree_OpenDoto.View = View.Details;
            mytree_OpenDoto.Visible = false;
            // 
            // CustName
            // 
            CustName.Text = "  联系人";
            CustName.Width = 75;
            // 
            // Cust_Phone
            // 
            Cust_Phone.Text = "    电话";
            Cust_Phone.Width = 96;
            // 
            // myPanel1
            // 
            myPanel1.BackColor = Color.White;
            myPanel1.BorderColor = Color.White;
            myPanel1.Controls.Add(dataGridView1);
            myPanel1.Controls.Add(mytree_OpenDoto);
            myPanel1.Controls.Add(lab_Process);
            myPanel1.Controls.Add(pan_Toolbar);
            myPanel1.Controls.Add(myPanel2);
            myPanel1.Dock = DockStyle.Bottom;
            myPanel1.Location = new System.Drawing.Point(1, 36);
            myPanel1.MouseDownImage = null;
            myPanel1.MouseEnterImage = null;
            myPanel1.MouseLeaveColor = Color.Transparent;
            myPanel1.MouseOnColor = Color.Transparent;
            myPanel1.Name = "myPanel1";
            myPanel1.Size = new System.Drawing.Size(449, 412);
            myPanel1.TabIndex = 84;
            myPanel1.TransparentColor = Color.Transparent;
            // 
            // myPanel2
            // 
            myPanel2.BorderColor = Color.White;
            myPanel2.Controls.Add(myBorder1);
            myPanel2.Controls.Add(btnSure);
            myPanel2.Dock = DockStyle.Bottom;
            myPanel2.Location = new System.Drawing.Point(0, 382);
            myPanel2.MouseDownImage = null;
            myPanel2.MouseEnterImage = null;
            myPanel2.MouseLeaveColor = Color.Transparent;
            myPanel2.MouseOnColor = Color.Transparent;
            myPanel2.Name = "myPanel2";
            myPanel2.Size = new System.Drawing.Size(449, 30);
            myPanel2.TabIndex = 85;
            myPanel2.TransparentColor = Color.Transparent;
            // 
            // myBorder1
            // 
            myBorder1.BackColor = Color.FromArgb(228, 228, 228);
            myBorder1.BorderColor = Color.Transparent;
            myBorder1.Dock = DockStyle.Top;
            myBorder1.Location = new System.Drawing.Point(0, 0);
            myBorder1.MouseDownImage = null;
            myBorder1.MouseEnterImage = null;
            myBorder1.MouseLeaveColor = Color.Transparent;
            myBorder1.MouseOnColor = Color.Transparent;
            myBorder1.Name = "myBorder1";
            myBorder1.Size = new System.Drawing.Size(449, 1);
            myBorder1.TabIndex = 85;
            myBorder1.TransparentColor = Color.Transparent;
            // 
            // btnSure
            // 
            btnSure.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSure.BackColor = Color.White;
            btnSure.CanReadOnly = true;
            btnSure.FlatAppearance.BorderColor = Color.FromArgb(204, 204, 204);
            btnSure.FlatStyle = FlatStyle.Flat;
            btnSure.Location = new System.Drawing.Point(365, 3);
            btnSure.MouseDownImage = null;
            btnSure.MouseEnterImage = null;
            btnSure.Name = "btnSure";
            btnSure.Selected = false;
            btnSure.Size = new System.Drawing.Size(75, 23);
            btnSure.TabIndex = 84;
            btnSure.Text = "确定";
            btnSure.TransparentColor = Color.Transparent;
            btnSure.UseVisualStyleBackColor = false;
            btnSure.Click += new EventHandler(btnSure_Click);
            // 
            // myHeadControl1
            // 
            myHeadControl1.BackColor = Color.FromArgb(242, 242, 242);
            myHeadControl1.Dock = DockStyle.Fill;
            myHeadControl1.Location = new System.Drawing.Point(1, 1);
            myHeadControl1.MaxVisible = false;
            myHeadControl1.MinVisible = false;
            myHeadControl1.Name = "myHeadControl1";
            myHeadControl1.Size = new System.Drawing.Size(449, 35);
            myHeadControl1.TabIndex = 85;
            myHeadControl1.Tittle = "示例笔记 - 客户查询";
            myHeadControl1.MouseDown += new MouseEventHandler(myHeadControl1_MouseDown);
            // 
            // CustomerListPage
            // 
            BackColor = Color.FromArgb(250, 250, 250);
            ClientSize = new System.Drawing.Size(451, 449);
            ControlBox = false;
            Controls.Add(myHeadControl1);
            Controls.Add(myPanel1);
            KeyPreview = true;
            Name = "CustomerListPage";
            Padding = new Padding(1);
            ShowInTaskbar = false;
            Text = "示例笔记 - 客户查询";
            FormClosing += new FormClosingEventHandler(CustomerListPage_FormClosing);
            Load += new EventHandler(CustomerListPage_Load);
            KeyDown += new KeyEventHandler(CustomerListPage_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(dataGridView1)).EndInit();
            pan_Toolbar.ResumeLayout(false);
            pan_Toolbar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pan_Search)).EndInit();
            myPanel1.ResumeLayout(false);
            myPanel2.ResumeLayout(false);
            ResumeLayout(false);

        }
    }
}
