namespace Soldevex.Note
{
    partial class PageProduct
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.mplGround = new Soldevex.Win.MyPanel();
            this.mplBody = new Soldevex.Win.MyPanel();
            this.dgvProDuct = new Soldevex.Win.MyDataGridView();
            this.strPart_name = new System.Windows.Forms.DataGridViewLinkColumn();
            this.strPart_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.strPart_kind = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.strPart_kind1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.strPart_org = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.strPart_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.strPart_price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.strPart_price1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.strPart_flag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.strPart_sta = new Soldevex.Win.MyDataGridViewTextBoxColumn();
            this.strPart_firstuser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.strPart_firstdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.strPart_lastuser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.strPart_lastdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsProduct = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmDel = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmUsing = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSet = new System.Windows.Forms.ToolStripMenuItem();
            this.mplRight = new Soldevex.Win.MyPanel();
            this.mplBottom = new Soldevex.Win.MyPanel();
            this.pageBoxItem = new Soldevex.Win.MyPageBox();
            this.mplHead = new Soldevex.Win.MyPanel();
            this.myPanel4 = new Soldevex.Win.MyPanel();
            this.menuStrip2 = new System.Windows.Forms.MenuStrip();
            this.Tsmi06 = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmShow = new System.Windows.Forms.ToolStripMenuItem();
            this.myPanel5 = new Soldevex.Win.MyPanel();
            this.myPanel9 = new Soldevex.Win.MyPanel();
            this.tsMenuSearch = new System.Windows.Forms.ToolStrip();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.Tm01 = new System.Windows.Forms.ToolStripMenuItem();
            this.Tm02 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mySearchType1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mySearchType4 = new System.Windows.Forms.ToolStripMenuItem();
            this.mySearchType2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mySearchType3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mySearchText = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.myPanel2 = new Soldevex.Win.MyPanel();
            this.myPanel3 = new Soldevex.Win.MyPanel();
            this.btnNew = new Soldevex.Win.MyButton();
            this.mplLeft = new Soldevex.Win.MyPanel();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.cmsKind = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmFresh = new System.Windows.Forms.ToolStripMenuItem();
            this.mplGround.SuspendLayout();
            this.mplBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProDuct)).BeginInit();
            this.cmsProduct.SuspendLayout();
            this.mplBottom.SuspendLayout();
            this.mplHead.SuspendLayout();
            this.myPanel4.SuspendLayout();
            this.menuStrip2.SuspendLayout();
            this.myPanel9.SuspendLayout();
            this.tsMenuSearch.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.myPanel3.SuspendLayout();
            this.mplLeft.SuspendLayout();
            this.cmsKind.SuspendLayout();
            this.SuspendLayout();
            // 
            // mplGround
            // 
            this.mplGround.BackColor = System.Drawing.Color.White;
            this.mplGround.BorderColor = System.Drawing.Color.White;
            this.mplGround.Controls.Add(this.mplBody);
            this.mplGround.Controls.Add(this.mplRight);
            this.mplGround.Controls.Add(this.mplBottom);
            this.mplGround.Controls.Add(this.mplHead);
            this.mplGround.Controls.Add(this.mplLeft);
            this.mplGround.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mplGround.Location = new System.Drawing.Point(0, 0);
            this.mplGround.MouseDownImage = null;
            this.mplGround.MouseEnterImage = null;
            this.mplGround.Name = "mplGround";
            this.mplGround.Size = new System.Drawing.Size(1200, 600);
            this.mplGround.TabIndex = 0;
            this.mplGround.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mplBody
            // 
            this.mplBody.BorderColor = System.Drawing.Color.White;
            this.mplBody.Controls.Add(this.dgvProDuct);
            this.mplBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mplBody.Location = new System.Drawing.Point(220, 44);
            this.mplBody.MouseDownImage = null;
            this.mplBody.MouseEnterImage = null;
            this.mplBody.Name = "mplBody";
            this.mplBody.Size = new System.Drawing.Size(980, 522);
            this.mplBody.TabIndex = 4;
            this.mplBody.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // dgvProDuct
            // 
            this.dgvProDuct.AllowUserToAddRows = false;
            this.dgvProDuct.AllowUserToDeleteRows = false;
            this.dgvProDuct.AllowUserToResizeColumns = false;
            this.dgvProDuct.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(204, 204, 204);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvProDuct.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvProDuct.BackgroundColor = System.Drawing.Color.White;
            this.dgvProDuct.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvProDuct.CanReadOnly = true;
            this.dgvProDuct.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvProDuct.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(245, 250, 253);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(204, 204, 204);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProDuct.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvProDuct.ColumnHeadersHeight = 30;
            this.dgvProDuct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvProDuct.ColumnImageList = null;
            this.dgvProDuct.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.strPart_name,
            this.strPart_No,
            this.strPart_kind,
            this.strPart_kind1,
            this.strPart_org,
            this.strPart_ID,
            this.strPart_price,
            this.strPart_price1,
            this.strPart_flag,
            this.strPart_sta,
            this.strPart_firstuser,
            this.strPart_firstdate,
            this.strPart_lastuser,
            this.strPart_lastdate,
            this.Column1});
            this.dgvProDuct.ContextMenuStrip = this.cmsProduct;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(204, 204, 204);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProDuct.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvProDuct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvProDuct.GridColor = System.Drawing.Color.White;
            this.dgvProDuct.Location = new System.Drawing.Point(0, 0);
            this.dgvProDuct.Name = "dgvProDuct";
            this.dgvProDuct.ReadOnly = true;
            this.dgvProDuct.RowHeadersVisible = false;
            this.dgvProDuct.RowHeadersWidth = 4;
            this.dgvProDuct.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(228, 240, 252);
            this.dgvProDuct.RowTemplate.Height = 40;
            this.dgvProDuct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProDuct.Size = new System.Drawing.Size(980, 522);
            this.dgvProDuct.TabIndex = 0;
            this.dgvProDuct.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProDuct_CellContentClick);
            this.dgvProDuct.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvProDuct_CellFormatting);
            this.dgvProDuct.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvProDuct_RowPostPaint);
            // 
            // strPart_name
            // 
            this.strPart_name.ActiveLinkColor = System.Drawing.Color.DimGray;
            this.strPart_name.DataPropertyName = "Part_name";
            this.strPart_name.Frozen = true;
            this.strPart_name.HeaderText = "产品名称";
            this.strPart_name.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.strPart_name.LinkColor = System.Drawing.Color.Black;
            this.strPart_name.Name = "strPart_name";
            this.strPart_name.ReadOnly = true;
            this.strPart_name.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.strPart_name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // strPart_No
            // 
            this.strPart_No.DataPropertyName = "part_No";
            this.strPart_No.Frozen = true;
            this.strPart_No.HeaderText = "产品编码";
            this.strPart_No.Name = "strPart_No";
            this.strPart_No.ReadOnly = true;
            // 
            // strPart_kind
            // 
            this.strPart_kind.DataPropertyName = "part_kind";
            this.strPart_kind.HeaderText = "产品品类";
            this.strPart_kind.Name = "strPart_kind";
            this.strPart_kind.ReadOnly = true;
            // 
            // strPart_kind1
            // 
            this.strPart_kind1.DataPropertyName = "Part_kind1";
            this.strPart_kind1.HeaderText = "销售类别";
            this.strPart_kind1.Name = "strPart_kind1";
            this.strPart_kind1.ReadOnly = true;
            // 
            // strPart_org
            // 
            this.strPart_org.DataPropertyName = "part_org";
            this.strPart_org.HeaderText = "所属组织";
            this.strPart_org.Name = "strPart_org";
            this.strPart_org.ReadOnly = true;
            this.strPart_org.Visible = false;
            // 
            // strPart_ID
            // 
            this.strPart_ID.DataPropertyName = "Part_ID";
            this.strPart_ID.HeaderText = "产品ID";
            this.strPart_ID.Name = "strPart_ID";
            this.strPart_ID.ReadOnly = true;
            this.strPart_ID.Visible = false;
            // 
            // strPart_price
            // 
            this.strPart_price.DataPropertyName = "Part_price";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = "0.00";
            this.strPart_price.DefaultCellStyle = dataGridViewCellStyle4;
            this.strPart_price.HeaderText = "指导价";
            this.strPart_price.Name = "strPart_price";
            this.strPart_price.ReadOnly = true;
            // 
            // strPart_price1
            // 
            this.strPart_price1.DataPropertyName = "Part_price1";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = "0.00";
            this.strPart_price1.DefaultCellStyle = dataGridViewCellStyle5;
            this.strPart_price1.HeaderText = "促销价";
            this.strPart_price1.Name = "strPart_price1";
            this.strPart_price1.ReadOnly = true;
            // 
            // strPart_flag
            // 
            this.strPart_flag.DataPropertyName = "Part_flag";
            this.strPart_flag.HeaderText = "标记";
            this.strPart_flag.Name = "strPart_flag";
            this.strPart_flag.ReadOnly = true;
            this.strPart_flag.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // strPart_sta
            // 
            this.strPart_sta.DataPropertyName = "Part_sta";
            this.strPart_sta.HeaderText = "启用标记";
            this.strPart_sta.HeadImage = null;
            this.strPart_sta.Name = "strPart_sta";
            this.strPart_sta.ReadOnly = true;
            this.strPart_sta.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // strPart_firstuser
            // 
            this.strPart_firstuser.DataPropertyName = "part_firstuser";
            this.strPart_firstuser.HeaderText = "创建人员";
            this.strPart_firstuser.Name = "strPart_firstuser";
            this.strPart_firstuser.ReadOnly = true;
            // 
            // strPart_firstdate
            // 
            this.strPart_firstdate.DataPropertyName = "part_firstdate";
            this.strPart_firstdate.HeaderText = "创建日期";
            this.strPart_firstdate.Name = "strPart_firstdate";
            this.strPart_firstdate.ReadOnly = true;
            // 
            // strPart_lastuser
            // 
            this.strPart_lastuser.DataPropertyName = "part_lastuser";
            this.strPart_lastuser.HeaderText = "更新人员";
            this.strPart_lastuser.Name = "strPart_lastuser";
            this.strPart_lastuser.ReadOnly = true;
            // 
            // strPart_lastdate
            // 
            this.strPart_lastdate.DataPropertyName = "part_lastdate";
            this.strPart_lastdate.HeaderText = "更新日期";
            this.strPart_lastdate.Name = "strPart_lastdate";
            this.strPart_lastdate.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // cmsProduct
            // 
            this.cmsProduct.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmDel,
            this.TsmUsing,
            this.tsmSet});
            this.cmsProduct.Name = "cmsNote";
            this.cmsProduct.Size = new System.Drawing.Size(125, 70);
            // 
            // tsmDel
            // 
            this.tsmDel.Name = "tsmDel";
            this.tsmDel.Size = new System.Drawing.Size(124, 22);
            this.tsmDel.Text = "删除";
            this.tsmDel.Click += new System.EventHandler(this.tsmDel_Click);
            // 
            // TsmUsing
            // 
            this.TsmUsing.Name = "TsmUsing";
            this.TsmUsing.Size = new System.Drawing.Size(124, 22);
            this.TsmUsing.Text = "启用";
            this.TsmUsing.Click += new System.EventHandler(this.TsmUsing_Click);
            // 
            // tsmSet
            // 
            this.tsmSet.Name = "tsmSet";
            this.tsmSet.Size = new System.Drawing.Size(124, 22);
            this.tsmSet.Text = "设置品类";
            this.tsmSet.Click += new System.EventHandler(this.tsmSet_Click);
            // 
            // mplRight
            // 
            this.mplRight.BorderColor = System.Drawing.Color.White;
            this.mplRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.mplRight.Location = new System.Drawing.Point(1200, 44);
            this.mplRight.MouseDownImage = null;
            this.mplRight.MouseEnterImage = null;
            this.mplRight.Name = "mplRight";
            this.mplRight.Size = new System.Drawing.Size(0, 522);
            this.mplRight.TabIndex = 3;
            this.mplRight.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mplBottom
            // 
            this.mplBottom.BorderColor = System.Drawing.Color.FromArgb(187, 204, 224);
            this.mplBottom.Controls.Add(this.pageBoxItem);
            this.mplBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mplBottom.Location = new System.Drawing.Point(220, 566);
            this.mplBottom.MouseDownImage = null;
            this.mplBottom.MouseEnterImage = null;
            this.mplBottom.Name = "mplBottom";
            this.mplBottom.Padding = new System.Windows.Forms.Padding(1);
            this.mplBottom.Size = new System.Drawing.Size(980, 34);
            this.mplBottom.TabIndex = 2;
            this.mplBottom.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pageBoxItem
            // 
            this.pageBoxItem.BackColor = System.Drawing.Color.Transparent;
            this.pageBoxItem.CanReadOnly = false;
            this.pageBoxItem.Dock = System.Windows.Forms.DockStyle.Left;
            this.pageBoxItem.Location = new System.Drawing.Point(1, 1);
            this.pageBoxItem.Name = "pageBoxItem";
            this.pageBoxItem.RightType = default(Soldevex.Common.RightType);
            this.pageBoxItem.Size = new System.Drawing.Size(435, 32);
            this.pageBoxItem.TabIndex = 0;
            this.pageBoxItem.OnWinAlertDatePage += new Soldevex.Win.MyPageBox.WinAlertDatePage(this.pageBoxItem_OnWinAlertDatePage);
            // 
            // mplHead
            // 
            this.mplHead.BackColor = System.Drawing.Color.White;
            this.mplHead.BorderColor = System.Drawing.Color.FromArgb(187, 204, 224);
            this.mplHead.Controls.Add(this.myPanel4);
            this.mplHead.Controls.Add(this.myPanel5);
            this.mplHead.Controls.Add(this.myPanel9);
            this.mplHead.Controls.Add(this.myPanel2);
            this.mplHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.mplHead.Location = new System.Drawing.Point(220, 0);
            this.mplHead.MouseDownImage = null;
            this.mplHead.MouseEnterImage = null;
            this.mplHead.Name = "mplHead";
            this.mplHead.Padding = new System.Windows.Forms.Padding(1, 7, 1, 7);
            this.mplHead.Size = new System.Drawing.Size(980, 44);
            this.mplHead.TabIndex = 1;
            this.mplHead.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel4
            // 
            this.myPanel4.AutoSize = true;
            this.myPanel4.BorderColor = System.Drawing.Color.FromArgb(187, 204, 224);
            this.myPanel4.Controls.Add(this.menuStrip2);
            this.myPanel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel4.Location = new System.Drawing.Point(532, 7);
            this.myPanel4.MouseDownImage = null;
            this.myPanel4.MouseEnterImage = null;
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel4.Size = new System.Drawing.Size(54, 30);
            this.myPanel4.TabIndex = 30;
            this.myPanel4.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // menuStrip2
            // 
            this.menuStrip2.BackColor = System.Drawing.Color.White;
            this.menuStrip2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menuStrip2.GripMargin = new System.Windows.Forms.Padding(0);
            this.menuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsmi06});
            this.menuStrip2.Location = new System.Drawing.Point(1, 1);
            this.menuStrip2.Name = "menuStrip2";
            this.menuStrip2.Padding = new System.Windows.Forms.Padding(0);
            this.menuStrip2.Size = new System.Drawing.Size(52, 28);
            this.menuStrip2.TabIndex = 29;
            this.menuStrip2.Text = "menuStrip2";
            // 
            // Tsmi06
            // 
            this.Tsmi06.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmShow});
            this.Tsmi06.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Tsmi06.Image = Soldevex.Note.Properties.Resources.setting;
            this.Tsmi06.Margin = new System.Windows.Forms.Padding(0, 0, -2, 0);
            this.Tsmi06.Name = "Tsmi06";
            this.Tsmi06.Padding = new System.Windows.Forms.Padding(0);
            this.Tsmi06.Size = new System.Drawing.Size(52, 28);
            this.Tsmi06.Text = "设置";
            // 
            // TsmShow
            // 
            this.TsmShow.CheckOnClick = true;
            this.TsmShow.Name = "TsmShow";
            this.TsmShow.Size = new System.Drawing.Size(136, 22);
            this.TsmShow.Text = "显示未启用";
            this.TsmShow.CheckedChanged += new System.EventHandler(this.TsmShow_CheckedChanged);
            // 
            // myPanel5
            // 
            this.myPanel5.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel5.Location = new System.Drawing.Point(520, 7);
            this.myPanel5.MouseDownImage = null;
            this.myPanel5.MouseEnterImage = null;
            this.myPanel5.Name = "myPanel5";
            this.myPanel5.Size = new System.Drawing.Size(12, 30);
            this.myPanel5.TabIndex = 1;
            this.myPanel5.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel9
            // 
            this.myPanel9.AutoSize = true;
            this.myPanel9.BackColor = System.Drawing.Color.White;
            this.myPanel9.BorderColor = System.Drawing.Color.FromArgb(187, 204, 224);
            this.myPanel9.Controls.Add(this.tsMenuSearch);
            this.myPanel9.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel9.Location = new System.Drawing.Point(125, 7);
            this.myPanel9.MouseDownImage = null;
            this.myPanel9.MouseEnterImage = null;
            this.myPanel9.Name = "myPanel9";
            this.myPanel9.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel9.Size = new System.Drawing.Size(395, 30);
            this.myPanel9.TabIndex = 354;
            this.myPanel9.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tsMenuSearch
            // 
            this.tsMenuSearch.AutoSize = false;
            this.tsMenuSearch.BackColor = System.Drawing.Color.Transparent;
            this.tsMenuSearch.Dock = System.Windows.Forms.DockStyle.Left;
            this.tsMenuSearch.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMenuSearch.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton1,
            this.toolStripSeparator3,
            this.mySearchText,
            this.toolStripSeparator2,
            this.toolStripButton3});
            this.tsMenuSearch.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.tsMenuSearch.Location = new System.Drawing.Point(1, 1);
            this.tsMenuSearch.Name = "tsMenuSearch";
            this.tsMenuSearch.Padding = new System.Windows.Forms.Padding(1);
            this.tsMenuSearch.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsMenuSearch.Size = new System.Drawing.Size(393, 28);
            this.tsMenuSearch.TabIndex = 15;
            this.tsMenuSearch.Text = "toolStrip1";
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tm01,
            this.Tm02,
            this.toolStripSeparator4,
            this.mySearchType1,
            this.mySearchType4,
            this.mySearchType2,
            this.mySearchType3});
            this.toolStripDropDownButton1.Image = Soldevex.Note.Properties.Resources.sort;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(29, 23);
            this.toolStripDropDownButton1.ToolTipText = "搜索对象";
            // 
            // Tm01
            // 
            this.Tm01.Checked = true;
            this.Tm01.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Tm01.Name = "Tm01";
            this.Tm01.Size = new System.Drawing.Size(168, 22);
            this.Tm01.Tag = "T1.item_lastdate desc";
            this.Tm01.Text = "按 更新时间 排序";
            // 
            // Tm02
            // 
            this.Tm02.Name = "Tm02";
            this.Tm02.Size = new System.Drawing.Size(168, 22);
            this.Tm02.Tag = "T1.item_firstdate desc";
            this.Tm02.Text = "按 创建时间 排序";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(165, 6);
            // 
            // mySearchType1
            // 
            this.mySearchType1.Checked = true;
            this.mySearchType1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mySearchType1.Name = "mySearchType1";
            this.mySearchType1.Size = new System.Drawing.Size(168, 22);
            this.mySearchType1.Tag = "51";
            this.mySearchType1.Text = "按 全文 搜索";
            // 
            // mySearchType4
            // 
            this.mySearchType4.Name = "mySearchType4";
            this.mySearchType4.Size = new System.Drawing.Size(168, 22);
            this.mySearchType4.Text = "按 名称 搜索";
            // 
            // mySearchType2
            // 
            this.mySearchType2.Name = "mySearchType2";
            this.mySearchType2.Size = new System.Drawing.Size(168, 22);
            this.mySearchType2.Text = "按 标题 搜索";
            // 
            // mySearchType3
            // 
            this.mySearchType3.Name = "mySearchType3";
            this.mySearchType3.Size = new System.Drawing.Size(168, 22);
            this.mySearchType3.Text = "按 更新用户 搜索";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.AutoSize = false;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 16);
            // 
            // mySearchText
            // 
            this.mySearchText.AccessibleDescription = "搜索";
            this.mySearchText.AutoSize = false;
            this.mySearchText.AutoToolTip = true;
            this.mySearchText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mySearchText.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.mySearchText.Name = "mySearchText";
            this.mySearchText.Size = new System.Drawing.Size(320, 16);
            this.mySearchText.ToolTipText = "搜索排序";
            this.mySearchText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mySearchText_KeyDown);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.AutoSize = false;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 16);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton3.AutoSize = false;
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = Soldevex.Note.Properties.Resources.H060;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Margin = new System.Windows.Forms.Padding(3);
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Padding = new System.Windows.Forms.Padding(0, 1, 1, 1);
            this.toolStripButton3.Size = new System.Drawing.Size(22, 22);
            this.toolStripButton3.Text = "按名称搜索";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // myPanel2
            // 
            this.myPanel2.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel2.Controls.Add(this.myPanel3);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel2.Location = new System.Drawing.Point(1, 7);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.myPanel2.Size = new System.Drawing.Size(124, 30);
            this.myPanel2.TabIndex = 31;
            this.myPanel2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel3
            // 
            this.myPanel3.BackColor = System.Drawing.Color.FromArgb(61, 148, 253);
            this.myPanel3.BorderColor = System.Drawing.Color.FromArgb(58, 132, 229);
            this.myPanel3.Controls.Add(this.btnNew);
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel3.Location = new System.Drawing.Point(12, 0);
            this.myPanel3.MouseDownImage = null;
            this.myPanel3.MouseEnterImage = null;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel3.Size = new System.Drawing.Size(100, 30);
            this.myPanel3.TabIndex = 30;
            this.myPanel3.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.FromArgb(61, 148, 253);
            this.btnNew.CanReadOnly = true;
            this.btnNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnNew.FlatAppearance.BorderSize = 0;
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnNew.ForeColor = System.Drawing.Color.White;
            this.btnNew.Image = Soldevex.Note.Properties.Resources.xiangmu_06;
            this.btnNew.Location = new System.Drawing.Point(1, 1);
            this.btnNew.MouseDownImage = null;
            this.btnNew.MouseEnterImage = null;
            this.btnNew.Name = "btnNew";
            this.btnNew.Selected = false;
            this.btnNew.Size = new System.Drawing.Size(98, 28);
            this.btnNew.TabIndex = 0;
            this.btnNew.Text = " 新建产品";
            this.btnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnNew.TransparentColor = System.Drawing.Color.Transparent;
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.Tsmi05_Click);
            // 
            // mplLeft
            // 
            this.mplLeft.BorderColor = System.Drawing.Color.White;
            this.mplLeft.Controls.Add(this.myPanel1);
            this.mplLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.mplLeft.Location = new System.Drawing.Point(0, 0);
            this.mplLeft.MouseDownImage = null;
            this.mplLeft.MouseEnterImage = null;
            this.mplLeft.Name = "mplLeft";
            this.mplLeft.Size = new System.Drawing.Size(220, 600);
            this.mplLeft.TabIndex = 0;
            this.mplLeft.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel1
            // 
            this.myPanel1.AutoScroll = true;
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.myPanel1.Size = new System.Drawing.Size(220, 600);
            this.myPanel1.TabIndex = 1;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // cmsKind
            // 
            this.cmsKind.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.tsmFresh});
            this.cmsKind.Name = "cmsNote";
            this.cmsKind.Size = new System.Drawing.Size(125, 70);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItem1.Text = "新建类别";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItem2.Text = "删除类别";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // tsmFresh
            // 
            this.tsmFresh.Name = "tsmFresh";
            this.tsmFresh.Size = new System.Drawing.Size(124, 22);
            this.tsmFresh.Text = "刷新";
            this.tsmFresh.Click += new System.EventHandler(this.tsmFresh_Click);
            // 
            // PageProduct
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mplGround);
            this.Name = "PageProduct";
            this.Size = new System.Drawing.Size(1200, 600);
            this.Load += new System.EventHandler(this.PageProduct_Load);
            this.mplGround.ResumeLayout(false);
            this.mplBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProDuct)).EndInit();
            this.cmsProduct.ResumeLayout(false);
            this.mplBottom.ResumeLayout(false);
            this.mplHead.ResumeLayout(false);
            this.mplHead.PerformLayout();
            this.myPanel4.ResumeLayout(false);
            this.myPanel4.PerformLayout();
            this.menuStrip2.ResumeLayout(false);
            this.menuStrip2.PerformLayout();
            this.myPanel9.ResumeLayout(false);
            this.tsMenuSearch.ResumeLayout(false);
            this.tsMenuSearch.PerformLayout();
            this.myPanel2.ResumeLayout(false);
            this.myPanel3.ResumeLayout(false);
            this.mplLeft.ResumeLayout(false);
            this.cmsKind.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Soldevex.Win.MyPanel mplGround;
        private Soldevex.Win.MyPanel mplBody;
        private Soldevex.Win.MyPanel mplRight;
        private Soldevex.Win.MyPanel mplBottom;
        private Soldevex.Win.MyPanel mplHead;
        private Soldevex.Win.MyPanel mplLeft;
        private Soldevex.Win.MyPageBox pageBoxItem;
        private System.Windows.Forms.MenuStrip menuStrip2;
        private System.Windows.Forms.ToolStripMenuItem Tsmi06;
        private Soldevex.Win.MyPanel myPanel1;
        private System.Windows.Forms.ContextMenuStrip cmsProduct;
        private System.Windows.Forms.ToolStripMenuItem tsmDel;
        private Soldevex.Win.MyPanel myPanel2;
        private Soldevex.Win.MyPanel myPanel9;
        private System.Windows.Forms.ToolStrip tsMenuSearch;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem Tm01;
        private System.Windows.Forms.ToolStripMenuItem Tm02;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem mySearchType1;
        private System.Windows.Forms.ToolStripMenuItem mySearchType4;
        private System.Windows.Forms.ToolStripMenuItem mySearchType2;
        private System.Windows.Forms.ToolStripMenuItem mySearchType3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripTextBox mySearchText;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripMenuItem TsmUsing;
        private System.Windows.Forms.ToolStripMenuItem TsmShow;
        private System.Windows.Forms.ContextMenuStrip cmsKind;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem tsmFresh;
        private System.Windows.Forms.ToolStripMenuItem tsmSet;
        private Soldevex.Win.MyDataGridView dgvProDuct;
        private System.Windows.Forms.DataGridViewLinkColumn strPart_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn strPart_No;
        private System.Windows.Forms.DataGridViewTextBoxColumn strPart_kind;
        private System.Windows.Forms.DataGridViewTextBoxColumn strPart_kind1;
        private System.Windows.Forms.DataGridViewTextBoxColumn strPart_org;
        private System.Windows.Forms.DataGridViewTextBoxColumn strPart_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn strPart_price;
        private System.Windows.Forms.DataGridViewTextBoxColumn strPart_price1;
        private System.Windows.Forms.DataGridViewTextBoxColumn strPart_flag;
        private Soldevex.Win.MyDataGridViewTextBoxColumn strPart_sta;
        private System.Windows.Forms.DataGridViewTextBoxColumn strPart_firstuser;
        private System.Windows.Forms.DataGridViewTextBoxColumn strPart_firstdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn strPart_lastuser;
        private System.Windows.Forms.DataGridViewTextBoxColumn strPart_lastdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private Soldevex.Win.MyPanel myPanel3;
        private Soldevex.Win.MyButton btnNew;
        private Soldevex.Win.MyPanel myPanel4;
        private Soldevex.Win.MyPanel myPanel5;
    }
}
