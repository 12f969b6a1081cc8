namespace Soldevex.Note
{
    partial class NewPageUser
    {
        /// <summary> 
        /// 必需的设计器变量。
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewPageUser));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cmsNote = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsNoteNew = new System.Windows.Forms.ToolStripMenuItem();
            this.NewComp = new System.Windows.Forms.ToolStripMenuItem();
            this.NewShop = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsNote01 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsNoteDel = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsNoteMove = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsNoteRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsNote02 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsNoteProperty = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.pBody = new Soldevex.Win.MyPanel();
            this.myPanel7 = new Soldevex.Win.MyPanel();
            this.pBodyRight = new Soldevex.Win.MyPanel();
            this.myDataItem = new Soldevex.Win.MyDataList();
            this.myPanel2 = new Soldevex.Win.MyPanel();
            this.myPanel14 = new Soldevex.Win.MyPanel();
            this.myButton2 = new Soldevex.Win.MyButton();
            this.myPanel5 = new Soldevex.Win.MyPanel();
            this.myPanel17 = new Soldevex.Win.MyPanel();
            this.myButton4 = new Soldevex.Win.MyButton();
            this.myPanel11 = new Soldevex.Win.MyPanel();
            this.myPanel15 = new Soldevex.Win.MyPanel();
            this.myButton3 = new Soldevex.Win.MyButton();
            this.myPanel10 = new Soldevex.Win.MyPanel();
            this.myPanel8 = new Soldevex.Win.MyPanel();
            this.tsMenuSearch = new System.Windows.Forms.ToolStrip();
            this.mySearchType = new System.Windows.Forms.ToolStripDropDownButton();
            this.Tm01 = new System.Windows.Forms.ToolStripMenuItem();
            this.Tm02 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mySearchType2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mySearchType3 = new System.Windows.Forms.ToolStripMenuItem();
            this.mySearchType1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mySearchType4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mySearchText = new System.Windows.Forms.ToolStripTextBox();
            this.myPanel16 = new Soldevex.Win.MyPanel();
            this.myPanel13 = new Soldevex.Win.MyPanel();
            this.myButton1 = new Soldevex.Win.MyButton();
            this.myPanel12 = new Soldevex.Win.MyPanel();
            this.panelPage = new Soldevex.Win.MyPanel();
            this.pageBoxItem = new Soldevex.Win.MyPageBox();
            this.myPanelLine = new System.Windows.Forms.Panel();
            this.myPanel3 = new Soldevex.Win.MyPanel();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.myPanel4 = new Soldevex.Win.MyPanel();
            this.myLabel1 = new Soldevex.Win.MyLabel();
            this.mypict_DeleteBase = new Soldevex.Win.MyPictureBox();
            this.cmsTag = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsTagNew = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsTag01 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsTagRename = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsTagDel = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsTag02 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsTagRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsSort = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsSortLastDate = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsSortFirstDate = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsSortLastUser = new System.Windows.Forms.ToolStripMenuItem();
            this.myDataGridViewImageColumn1 = new Soldevex.Win.MyDataGridViewImageColumn();
            this.myDataGridViewImageColumn2 = new Soldevex.Win.MyDataGridViewImageColumn();
            this.myDataGridViewImageColumn3 = new Soldevex.Win.MyDataGridViewImageColumn();
            this.myDataGridViewImageColumn4 = new Soldevex.Win.MyDataGridViewImageColumn();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.bgwRun = new System.ComponentModel.BackgroundWorker();
            this.cmsNote.SuspendLayout();
            this.pBody.SuspendLayout();
            this.myPanel7.SuspendLayout();
            this.pBodyRight.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.myPanel14.SuspendLayout();
            this.myPanel17.SuspendLayout();
            this.myPanel11.SuspendLayout();
            this.myPanel15.SuspendLayout();
            this.myPanel10.SuspendLayout();
            this.myPanel8.SuspendLayout();
            this.tsMenuSearch.SuspendLayout();
            this.myPanel13.SuspendLayout();
            this.panelPage.SuspendLayout();
            this.myPanel3.SuspendLayout();
            this.myPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mypict_DeleteBase)).BeginInit();
            this.cmsTag.SuspendLayout();
            this.cmsSort.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmsNote
            // 
            this.cmsNote.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsNoteNew,
            this.NewComp,
            this.NewShop,
            this.cmsNote01,
            this.cmsNoteDel,
            this.cmsNoteMove,
            this.cmsNoteRefresh,
            this.cmsNote02,
            this.cmsNoteProperty});
            this.cmsNote.Name = "cmsMailBox";
            this.cmsNote.Size = new System.Drawing.Size(153, 192);
            this.cmsNote.Opening += new System.ComponentModel.CancelEventHandler(this.cmsNote_Opening);
            // 
            // cmsNoteNew
            // 
            this.cmsNoteNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmsNoteNew.Image = global::Soldevex.Note.Properties.Resources.Hao066;
            this.cmsNoteNew.Name = "cmsNoteNew";
            this.cmsNoteNew.Size = new System.Drawing.Size(152, 22);
            this.cmsNoteNew.Tag = "0";
            this.cmsNoteNew.Text = "创建部门(&N)";
            this.cmsNoteNew.Click += new System.EventHandler(this.cmsNoteNew_Click);
            // 
            // NewComp
            // 
            this.NewComp.Name = "NewComp";
            this.NewComp.Size = new System.Drawing.Size(152, 22);
            this.NewComp.Tag = "2";
            this.NewComp.Text = "创建分公司";
            this.NewComp.Click += new System.EventHandler(this.cmsNoteNew_Click);
            // 
            // NewShop
            // 
            this.NewShop.Name = "NewShop";
            this.NewShop.Size = new System.Drawing.Size(152, 22);
            this.NewShop.Tag = "5";
            this.NewShop.Text = "创建门店";
            this.NewShop.Click += new System.EventHandler(this.cmsNoteNew_Click);
            // 
            // cmsNote01
            // 
            this.cmsNote01.Name = "cmsNote01";
            this.cmsNote01.Size = new System.Drawing.Size(149, 6);
            // 
            // cmsNoteDel
            // 
            this.cmsNoteDel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmsNoteDel.Image = global::Soldevex.Note.Properties.Resources._990220;
            this.cmsNoteDel.Name = "cmsNoteDel";
            this.cmsNoteDel.Size = new System.Drawing.Size(152, 22);
            this.cmsNoteDel.Text = "删除(&D)";
            this.cmsNoteDel.Click += new System.EventHandler(this.cmsNoteDel_Click);
            // 
            // cmsNoteMove
            // 
            this.cmsNoteMove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmsNoteMove.Image = global::Soldevex.Note.Properties.Resources.Hao065;
            this.cmsNoteMove.Name = "cmsNoteMove";
            this.cmsNoteMove.Size = new System.Drawing.Size(152, 22);
            this.cmsNoteMove.Text = "移至部门(&T)...";
            this.cmsNoteMove.Click += new System.EventHandler(this.cmsNoteMove_Click);
            // 
            // cmsNoteRefresh
            // 
            this.cmsNoteRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmsNoteRefresh.Image = global::Soldevex.Note.Properties.Resources._990221;
            this.cmsNoteRefresh.Name = "cmsNoteRefresh";
            this.cmsNoteRefresh.Size = new System.Drawing.Size(152, 22);
            this.cmsNoteRefresh.Text = "刷新(&R)";
            this.cmsNoteRefresh.Click += new System.EventHandler(this.cmsNoteRefresh_Click);
            // 
            // cmsNote02
            // 
            this.cmsNote02.Name = "cmsNote02";
            this.cmsNote02.Size = new System.Drawing.Size(149, 6);
            // 
            // cmsNoteProperty
            // 
            this.cmsNoteProperty.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmsNoteProperty.Image = global::Soldevex.Note.Properties.Resources._990222;
            this.cmsNoteProperty.Name = "cmsNoteProperty";
            this.cmsNoteProperty.Size = new System.Drawing.Size(152, 22);
            this.cmsNoteProperty.Text = "属性(&P)";
            this.cmsNoteProperty.Click += new System.EventHandler(this.cmsNoteProperty_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Hao108.png");
            this.imageList1.Images.SetKeyName(1, "Hao111.png");
            this.imageList1.Images.SetKeyName(2, "Hao068.png");
            this.imageList1.Images.SetKeyName(3, "Hao069.png");
            this.imageList1.Images.SetKeyName(4, "");
            this.imageList1.Images.SetKeyName(5, "");
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(121, 6);
            // 
            // pBody
            // 
            this.pBody.BackColor = System.Drawing.Color.FromArgb(248, 249, 251);
            this.pBody.BorderColor = System.Drawing.Color.Transparent;
            this.pBody.Controls.Add(this.myPanel7);
            this.pBody.Controls.Add(this.myPanel3);
            this.pBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pBody.Location = new System.Drawing.Point(0, 0);
            this.pBody.MouseDownImage = null;
            this.pBody.MouseEnterImage = null;
            this.pBody.Name = "pBody";
            this.pBody.Size = new System.Drawing.Size(1177, 569);
            this.pBody.TabIndex = 14;
            this.pBody.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel7
            // 
            this.myPanel7.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel7.Controls.Add(this.pBodyRight);
            this.myPanel7.Controls.Add(this.myPanel2);
            this.myPanel7.Controls.Add(this.panelPage);
            this.myPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel7.Location = new System.Drawing.Point(220, 0);
            this.myPanel7.MouseDownImage = null;
            this.myPanel7.MouseEnterImage = null;
            this.myPanel7.Name = "myPanel7";
            this.myPanel7.Padding = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.myPanel7.Size = new System.Drawing.Size(957, 569);
            this.myPanel7.TabIndex = 29;
            this.myPanel7.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pBodyRight
            // 
            this.pBodyRight.AutoScroll = true;
            this.pBodyRight.BackColor = System.Drawing.Color.White;
            this.pBodyRight.BorderColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.pBodyRight.Controls.Add(this.myDataItem);
            this.pBodyRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pBodyRight.Location = new System.Drawing.Point(0, 44);
            this.pBodyRight.MouseDownImage = null;
            this.pBodyRight.MouseEnterImage = null;
            this.pBodyRight.Name = "pBodyRight";
            this.pBodyRight.Padding = new System.Windows.Forms.Padding(0, 0, 1, 1);
            this.pBodyRight.Size = new System.Drawing.Size(956, 491);
            this.pBodyRight.TabIndex = 16;
            this.pBodyRight.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myDataItem
            // 
            this.myDataItem.AutoSize = true;
            this.myDataItem.BackColor = System.Drawing.Color.White;
            this.myDataItem.BindTable = null;
            this.myDataItem.Dock = System.Windows.Forms.DockStyle.Top;
            this.myDataItem.Location = new System.Drawing.Point(0, 0);
            this.myDataItem.Margin = new System.Windows.Forms.Padding(0);
            this.myDataItem.MinimumSize = new System.Drawing.Size(0, 10);
            this.myDataItem.Name = "myDataItem";
            this.myDataItem.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.myDataItem.Size = new System.Drawing.Size(955, 10);
            this.myDataItem.TabIndex = 350;
            this.myDataItem.RowDataBound += new Soldevex.Win.RowDataBoundEventHandler(this.myDataItem_RowDataBound);
            this.myDataItem.SelectedIndexChanged += new System.EventHandler(this.myDataItem_SelectedIndexChanged);
            // 
            // myPanel2
            // 
            this.myPanel2.BackColor = System.Drawing.Color.White;
            this.myPanel2.BorderColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.myPanel2.Controls.Add(this.myPanel14);
            this.myPanel2.Controls.Add(this.myPanel5);
            this.myPanel2.Controls.Add(this.myPanel17);
            this.myPanel2.Controls.Add(this.myPanel11);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.Location = new System.Drawing.Point(0, 0);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Padding = new System.Windows.Forms.Padding(1, 6, 1, 7);
            this.myPanel2.Size = new System.Drawing.Size(956, 44);
            this.myPanel2.TabIndex = 354;
            this.myPanel2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel14
            // 
            this.myPanel14.BackColor = System.Drawing.Color.Transparent;
            this.myPanel14.BorderColor = System.Drawing.Color.FromArgb(187, 204, 224);
            this.myPanel14.Controls.Add(this.myButton2);
            this.myPanel14.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel14.Location = new System.Drawing.Point(559, 6);
            this.myPanel14.MouseDownImage = null;
            this.myPanel14.MouseEnterImage = null;
            this.myPanel14.Name = "myPanel14";
            this.myPanel14.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel14.Size = new System.Drawing.Size(96, 31);
            this.myPanel14.TabIndex = 356;
            this.myPanel14.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myButton2
            // 
            this.myButton2.BackColor = System.Drawing.Color.FromArgb(61, 148, 253);
            this.myButton2.CanReadOnly = true;
            this.myButton2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myButton2.FlatAppearance.BorderSize = 0;
            this.myButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButton2.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.myButton2.ForeColor = System.Drawing.Color.White;
            this.myButton2.Image = global::Soldevex.Note.Properties.Resources.Settinglogin;
            this.myButton2.Location = new System.Drawing.Point(1, 1);
            this.myButton2.MouseDownImage = null;
            this.myButton2.MouseEnterImage = null;
            this.myButton2.Name = "myButton2";
            this.myButton2.Selected = false;
            this.myButton2.Size = new System.Drawing.Size(94, 29);
            this.myButton2.TabIndex = 1;
            this.myButton2.Text = "权限管理";
            this.myButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.myButton2.TransparentColor = System.Drawing.Color.Transparent;
            this.myButton2.UseVisualStyleBackColor = false;
            this.myButton2.Click += new System.EventHandler(this.Tsmi05_Click);
            // 
            // myPanel5
            // 
            this.myPanel5.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel5.Location = new System.Drawing.Point(549, 6);
            this.myPanel5.MouseDownImage = null;
            this.myPanel5.MouseEnterImage = null;
            this.myPanel5.Name = "myPanel5";
            this.myPanel5.Size = new System.Drawing.Size(10, 31);
            this.myPanel5.TabIndex = 351;
            this.myPanel5.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel17
            // 
            this.myPanel17.BackColor = System.Drawing.Color.FromArgb(187, 204, 224);
            this.myPanel17.BorderColor = System.Drawing.Color.White;
            this.myPanel17.Controls.Add(this.myButton4);
            this.myPanel17.Dock = System.Windows.Forms.DockStyle.Right;
            this.myPanel17.Location = new System.Drawing.Point(885, 6);
            this.myPanel17.MouseDownImage = null;
            this.myPanel17.MouseEnterImage = null;
            this.myPanel17.Name = "myPanel17";
            this.myPanel17.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel17.Size = new System.Drawing.Size(70, 31);
            this.myPanel17.TabIndex = 357;
            this.myPanel17.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myButton4
            // 
            this.myButton4.BackColor = System.Drawing.Color.White;
            this.myButton4.CanReadOnly = true;
            this.myButton4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myButton4.FlatAppearance.BorderSize = 0;
            this.myButton4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButton4.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.myButton4.Image = global::Soldevex.Note.Properties.Resources.setting;
            this.myButton4.Location = new System.Drawing.Point(1, 1);
            this.myButton4.MouseDownImage = null;
            this.myButton4.MouseEnterImage = null;
            this.myButton4.Name = "myButton4";
            this.myButton4.Selected = false;
            this.myButton4.Size = new System.Drawing.Size(68, 29);
            this.myButton4.TabIndex = 357;
            this.myButton4.Text = "设置";
            this.myButton4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.myButton4.TransparentColor = System.Drawing.Color.Transparent;
            this.myButton4.UseVisualStyleBackColor = false;
            this.myButton4.Click += new System.EventHandler(this.Tsmi06_Click);
            // 
            // myPanel11
            // 
            this.myPanel11.AutoSize = true;
            this.myPanel11.BorderColor = System.Drawing.Color.White;
            this.myPanel11.Controls.Add(this.myPanel15);
            this.myPanel11.Controls.Add(this.myPanel10);
            this.myPanel11.Controls.Add(this.myPanel16);
            this.myPanel11.Controls.Add(this.myPanel13);
            this.myPanel11.Controls.Add(this.myPanel12);
            this.myPanel11.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel11.Location = new System.Drawing.Point(1, 6);
            this.myPanel11.MouseDownImage = null;
            this.myPanel11.MouseEnterImage = null;
            this.myPanel11.Name = "myPanel11";
            this.myPanel11.Size = new System.Drawing.Size(548, 31);
            this.myPanel11.TabIndex = 356;
            this.myPanel11.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel15
            // 
            this.myPanel15.BackColor = System.Drawing.Color.Transparent;
            this.myPanel15.BorderColor = System.Drawing.Color.FromArgb(187, 204, 224);
            this.myPanel15.Controls.Add(this.myButton3);
            this.myPanel15.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel15.Location = new System.Drawing.Point(519, 0);
            this.myPanel15.MouseDownImage = null;
            this.myPanel15.MouseEnterImage = null;
            this.myPanel15.Name = "myPanel15";
            this.myPanel15.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel15.Size = new System.Drawing.Size(29, 31);
            this.myPanel15.TabIndex = 351;
            this.myPanel15.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myButton3
            // 
            this.myButton3.BackColor = System.Drawing.Color.White;
            this.myButton3.CanReadOnly = true;
            this.myButton3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myButton3.FlatAppearance.BorderSize = 0;
            this.myButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButton3.Image = global::Soldevex.Note.Properties.Resources.H060;
            this.myButton3.Location = new System.Drawing.Point(1, 1);
            this.myButton3.MouseDownImage = null;
            this.myButton3.MouseEnterImage = null;
            this.myButton3.Name = "myButton3";
            this.myButton3.Selected = false;
            this.myButton3.Size = new System.Drawing.Size(27, 29);
            this.myButton3.TabIndex = 351;
            this.myButton3.TransparentColor = System.Drawing.Color.Transparent;
            this.myButton3.UseVisualStyleBackColor = false;
            this.myButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // myPanel10
            // 
            this.myPanel10.AutoSize = true;
            this.myPanel10.BorderColor = System.Drawing.Color.White;
            this.myPanel10.Controls.Add(this.myPanel8);
            this.myPanel10.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel10.Location = new System.Drawing.Point(127, 0);
            this.myPanel10.MouseDownImage = null;
            this.myPanel10.MouseEnterImage = null;
            this.myPanel10.Name = "myPanel10";
            this.myPanel10.Size = new System.Drawing.Size(392, 31);
            this.myPanel10.TabIndex = 351;
            this.myPanel10.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel8
            // 
            this.myPanel8.AutoSize = true;
            this.myPanel8.BackColor = System.Drawing.Color.Transparent;
            this.myPanel8.BorderColor = System.Drawing.Color.FromArgb(187, 204, 224);
            this.myPanel8.Controls.Add(this.tsMenuSearch);
            this.myPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel8.Location = new System.Drawing.Point(0, 0);
            this.myPanel8.MouseDownImage = null;
            this.myPanel8.MouseEnterImage = null;
            this.myPanel8.Name = "myPanel8";
            this.myPanel8.Padding = new System.Windows.Forms.Padding(1, 1, 0, 1);
            this.myPanel8.Size = new System.Drawing.Size(392, 31);
            this.myPanel8.TabIndex = 28;
            this.myPanel8.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tsMenuSearch
            // 
            this.tsMenuSearch.BackColor = System.Drawing.Color.White;
            this.tsMenuSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsMenuSearch.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMenuSearch.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mySearchType,
            this.toolStripSeparator1,
            this.mySearchText});
            this.tsMenuSearch.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.tsMenuSearch.Location = new System.Drawing.Point(1, 1);
            this.tsMenuSearch.Name = "tsMenuSearch";
            this.tsMenuSearch.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.tsMenuSearch.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsMenuSearch.Size = new System.Drawing.Size(391, 29);
            this.tsMenuSearch.TabIndex = 15;
            this.tsMenuSearch.Text = "toolStrip1";
            // 
            // mySearchType
            // 
            this.mySearchType.BackColor = System.Drawing.Color.Transparent;
            this.mySearchType.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tm01,
            this.Tm02,
            this.toolStripSeparator4,
            this.mySearchType2,
            this.mySearchType3,
            this.mySearchType1,
            this.mySearchType4});
            this.mySearchType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mySearchType.ForeColor = System.Drawing.Color.Gray;
            this.mySearchType.Image = global::Soldevex.Note.Properties.Resources.sort;
            this.mySearchType.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.mySearchType.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mySearchType.Name = "mySearchType";
            this.mySearchType.Size = new System.Drawing.Size(61, 25);
            this.mySearchType.Tag = "";
            this.mySearchType.Text = "名称";
            this.mySearchType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mySearchType.ToolTipText = "按 名称 搜索";
            // 
            // Tm01
            // 
            this.Tm01.Checked = true;
            this.Tm01.CheckOnClick = true;
            this.Tm01.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Tm01.Name = "Tm01";
            this.Tm01.Size = new System.Drawing.Size(168, 22);
            this.Tm01.Tag = "T1.item_lastdate desc";
            this.Tm01.Text = "按 更新时间 排序";
            this.Tm01.Click += new System.EventHandler(this.Tm01_Click);
            // 
            // Tm02
            // 
            this.Tm02.CheckOnClick = true;
            this.Tm02.Name = "Tm02";
            this.Tm02.Size = new System.Drawing.Size(168, 22);
            this.Tm02.Tag = "T1.item_firstdate desc";
            this.Tm02.Text = "按 创建时间 排序";
            this.Tm02.Click += new System.EventHandler(this.Tm01_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(165, 6);
            // 
            // mySearchType2
            // 
            this.mySearchType2.Checked = true;
            this.mySearchType2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mySearchType2.Name = "mySearchType2";
            this.mySearchType2.Size = new System.Drawing.Size(168, 22);
            this.mySearchType2.Tag = "32";
            this.mySearchType2.Text = "按 名称 搜索";
            this.mySearchType2.Click += new System.EventHandler(this.mySearchType1_Click);
            // 
            // mySearchType3
            // 
            this.mySearchType3.Name = "mySearchType3";
            this.mySearchType3.Size = new System.Drawing.Size(168, 22);
            this.mySearchType3.Tag = "33";
            this.mySearchType3.Text = "按 标题 搜索";
            this.mySearchType3.Visible = false;
            this.mySearchType3.Click += new System.EventHandler(this.mySearchType1_Click);
            // 
            // mySearchType1
            // 
            this.mySearchType1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.mySearchType1.Font = new System.Drawing.Font("宋体", 9F);
            this.mySearchType1.Image = global::Soldevex.Note.Properties.Resources._990362;
            this.mySearchType1.Name = "mySearchType1";
            this.mySearchType1.Size = new System.Drawing.Size(168, 22);
            this.mySearchType1.Tag = "31";
            this.mySearchType1.Text = "按 属性 搜索";
            this.mySearchType1.Click += new System.EventHandler(this.mySearchType1_Click);
            // 
            // mySearchType4
            // 
            this.mySearchType4.Name = "mySearchType4";
            this.mySearchType4.Size = new System.Drawing.Size(168, 22);
            this.mySearchType4.Tag = "34";
            this.mySearchType4.Text = "按 更新用户 搜索";
            this.mySearchType4.Visible = false;
            this.mySearchType4.Click += new System.EventHandler(this.mySearchType1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AutoSize = false;
            this.toolStripSeparator1.BackColor = System.Drawing.Color.Black;
            this.toolStripSeparator1.ForeColor = System.Drawing.Color.Transparent;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 16);
            // 
            // mySearchText
            // 
            this.mySearchText.AutoSize = false;
            this.mySearchText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mySearchText.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.mySearchText.Name = "mySearchText";
            this.mySearchText.Size = new System.Drawing.Size(320, 16);
            this.mySearchText.ToolTipText = "搜索";
            this.mySearchText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mySearchText_KeyDown_1);
            // 
            // myPanel16
            // 
            this.myPanel16.BorderColor = System.Drawing.Color.White;
            this.myPanel16.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel16.Location = new System.Drawing.Point(117, 0);
            this.myPanel16.MouseDownImage = null;
            this.myPanel16.MouseEnterImage = null;
            this.myPanel16.Name = "myPanel16";
            this.myPanel16.Size = new System.Drawing.Size(10, 31);
            this.myPanel16.TabIndex = 357;
            this.myPanel16.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel13
            // 
            this.myPanel13.BackColor = System.Drawing.Color.FromArgb(61, 148, 253);
            this.myPanel13.BorderColor = System.Drawing.Color.FromArgb(58, 132, 229);
            this.myPanel13.Controls.Add(this.myButton1);
            this.myPanel13.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel13.Location = new System.Drawing.Point(12, 0);
            this.myPanel13.MouseDownImage = null;
            this.myPanel13.MouseEnterImage = null;
            this.myPanel13.Name = "myPanel13";
            this.myPanel13.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel13.Size = new System.Drawing.Size(105, 31);
            this.myPanel13.TabIndex = 356;
            this.myPanel13.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myButton1
            // 
            this.myButton1.BackColor = System.Drawing.Color.FromArgb(61, 148, 253);
            this.myButton1.CanReadOnly = true;
            this.myButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myButton1.FlatAppearance.BorderSize = 0;
            this.myButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButton1.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.myButton1.ForeColor = System.Drawing.Color.White;
            this.myButton1.Image = global::Soldevex.Note.Properties.Resources.xiangmu_06;
            this.myButton1.Location = new System.Drawing.Point(1, 1);
            this.myButton1.MouseDownImage = null;
            this.myButton1.MouseEnterImage = null;
            this.myButton1.Name = "myButton1";
            this.myButton1.Selected = false;
            this.myButton1.Size = new System.Drawing.Size(103, 29);
            this.myButton1.TabIndex = 0;
            this.myButton1.Text = " 新建成员";
            this.myButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.myButton1.TransparentColor = System.Drawing.Color.Transparent;
            this.myButton1.UseVisualStyleBackColor = false;
            this.myButton1.Click += new System.EventHandler(this.Tsmi04_Click);
            // 
            // myPanel12
            // 
            this.myPanel12.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel12.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel12.Location = new System.Drawing.Point(0, 0);
            this.myPanel12.MouseDownImage = null;
            this.myPanel12.MouseEnterImage = null;
            this.myPanel12.Name = "myPanel12";
            this.myPanel12.Size = new System.Drawing.Size(12, 31);
            this.myPanel12.TabIndex = 0;
            this.myPanel12.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panelPage
            // 
            this.panelPage.BackColor = System.Drawing.Color.Transparent;
            this.panelPage.BorderColor = System.Drawing.Color.Transparent;
            this.panelPage.Controls.Add(this.pageBoxItem);
            this.panelPage.Controls.Add(this.myPanelLine);
            this.panelPage.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelPage.Location = new System.Drawing.Point(0, 535);
            this.panelPage.MouseDownImage = null;
            this.panelPage.MouseEnterImage = null;
            this.panelPage.Name = "panelPage";
            this.panelPage.Padding = new System.Windows.Forms.Padding(1, 2, 1, 1);
            this.panelPage.Size = new System.Drawing.Size(956, 33);
            this.panelPage.TabIndex = 27;
            this.panelPage.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pageBoxItem
            // 
            this.pageBoxItem.BackColor = System.Drawing.Color.Transparent;
            this.pageBoxItem.CanReadOnly = false;
            this.pageBoxItem.Dock = System.Windows.Forms.DockStyle.Left;
            this.pageBoxItem.Location = new System.Drawing.Point(1, 3);
            this.pageBoxItem.Name = "pageBoxItem";
            this.pageBoxItem.RightType = default(Soldevex.Common.RightType);
            this.pageBoxItem.Size = new System.Drawing.Size(766, 29);
            this.pageBoxItem.TabIndex = 26;
            this.pageBoxItem.OnWinAlertDatePage += new Soldevex.Win.MyPageBox.WinAlertDatePage(this.pageBoxItem_OnWinAlertDatePage);
            // 
            // myPanelLine
            // 
            this.myPanelLine.BackgroundImage = global::Soldevex.Note.Properties.Resources.Hao081;
            this.myPanelLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanelLine.Location = new System.Drawing.Point(1, 2);
            this.myPanelLine.Name = "myPanelLine";
            this.myPanelLine.Size = new System.Drawing.Size(954, 1);
            this.myPanelLine.TabIndex = 355;
            // 
            // myPanel3
            // 
            this.myPanel3.BorderColor = System.Drawing.Color.White;
            this.myPanel3.Controls.Add(this.myPanel1);
            this.myPanel3.Controls.Add(this.myPanel4);
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel3.Location = new System.Drawing.Point(0, 0);
            this.myPanel3.MouseDownImage = null;
            this.myPanel3.MouseEnterImage = null;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new System.Drawing.Size(220, 569);
            this.myPanel3.TabIndex = 28;
            this.myPanel3.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel1
            // 
            this.myPanel1.AutoScroll = true;
            this.myPanel1.BackColor = System.Drawing.Color.FromArgb(246, 250, 253);
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(187, 204, 224);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel1.Size = new System.Drawing.Size(220, 531);
            this.myPanel1.TabIndex = 30;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel4
            // 
            this.myPanel4.BackColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.myPanel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.myPanel4.BorderColor = System.Drawing.Color.White;
            this.myPanel4.Controls.Add(this.myLabel1);
            this.myPanel4.Controls.Add(this.mypict_DeleteBase);
            this.myPanel4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel4.Location = new System.Drawing.Point(0, 531);
            this.myPanel4.MouseDownImage = null;
            this.myPanel4.MouseEnterImage = null;
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Size = new System.Drawing.Size(220, 38);
            this.myPanel4.TabIndex = 0;
            this.myPanel4.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel4.Click += new System.EventHandler(this.myPanel4_Click);
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myLabel1.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLabel1.Location = new System.Drawing.Point(103, 13);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(49, 14);
            this.myLabel1.TabIndex = 30;
            this.myLabel1.Text = "回收站";
            this.myLabel1.Click += new System.EventHandler(this.myPanel4_Click);
            // 
            // mypict_DeleteBase
            // 
            this.mypict_DeleteBase.BackColor = System.Drawing.Color.Transparent;
            this.mypict_DeleteBase.BackgroundImage = global::Soldevex.Note.Properties.Resources.recly;
            this.mypict_DeleteBase.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.mypict_DeleteBase.CanReadOnly = true;
            this.mypict_DeleteBase.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mypict_DeleteBase.Location = new System.Drawing.Point(69, 7);
            this.mypict_DeleteBase.MouseDownImage = null;
            this.mypict_DeleteBase.MouseEnterImage = null;
            this.mypict_DeleteBase.Name = "mypict_DeleteBase";
            this.mypict_DeleteBase.Size = new System.Drawing.Size(28, 25);
            this.mypict_DeleteBase.TabIndex = 29;
            this.mypict_DeleteBase.TabStop = false;
            this.mypict_DeleteBase.TransparentColor = System.Drawing.Color.Transparent;
            this.mypict_DeleteBase.Click += new System.EventHandler(this.myPanel4_Click);
            // 
            // cmsTag
            // 
            this.cmsTag.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsTagNew,
            this.cmsTag01,
            this.cmsTagRename,
            this.cmsTagDel,
            this.cmsTag02,
            this.cmsTagRefresh});
            this.cmsTag.Name = "cmsMailBox";
            this.cmsTag.Size = new System.Drawing.Size(143, 104);
            // 
            // cmsTagNew
            // 
            this.cmsTagNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmsTagNew.Image = global::Soldevex.Note.Properties.Resources.Hao066;
            this.cmsTagNew.Name = "cmsTagNew";
            this.cmsTagNew.Size = new System.Drawing.Size(142, 22);
            this.cmsTagNew.Tag = "C1";
            this.cmsTagNew.Text = "创建标签(&N)";
            // 
            // cmsTag01
            // 
            this.cmsTag01.Name = "cmsTag01";
            this.cmsTag01.Size = new System.Drawing.Size(139, 6);
            // 
            // cmsTagRename
            // 
            this.cmsTagRename.Name = "cmsTagRename";
            this.cmsTagRename.Size = new System.Drawing.Size(142, 22);
            this.cmsTagRename.Text = "重命名(&M)";
            // 
            // cmsTagDel
            // 
            this.cmsTagDel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmsTagDel.Image = global::Soldevex.Note.Properties.Resources._990220;
            this.cmsTagDel.Name = "cmsTagDel";
            this.cmsTagDel.Size = new System.Drawing.Size(142, 22);
            this.cmsTagDel.Text = "删除(&D)";
            // 
            // cmsTag02
            // 
            this.cmsTag02.Name = "cmsTag02";
            this.cmsTag02.Size = new System.Drawing.Size(139, 6);
            // 
            // cmsTagRefresh
            // 
            this.cmsTagRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmsTagRefresh.Image = global::Soldevex.Note.Properties.Resources._990221;
            this.cmsTagRefresh.Name = "cmsTagRefresh";
            this.cmsTagRefresh.Size = new System.Drawing.Size(142, 22);
            this.cmsTagRefresh.Text = "刷新(&R)";
            // 
            // cmsSort
            // 
            this.cmsSort.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsSortLastDate,
            this.cmsSortFirstDate,
            this.cmsSortLastUser});
            this.cmsSort.Name = "cmsMailBox";
            this.cmsSort.Size = new System.Drawing.Size(125, 70);
            // 
            // cmsSortLastDate
            // 
            this.cmsSortLastDate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmsSortLastDate.Image = global::Soldevex.Note.Properties.Resources.Hao066;
            this.cmsSortLastDate.Name = "cmsSortLastDate";
            this.cmsSortLastDate.Size = new System.Drawing.Size(124, 22);
            this.cmsSortLastDate.Tag = "T1.item_lastdate desc";
            this.cmsSortLastDate.Text = "更新时间";
            // 
            // cmsSortFirstDate
            // 
            this.cmsSortFirstDate.Name = "cmsSortFirstDate";
            this.cmsSortFirstDate.Size = new System.Drawing.Size(124, 22);
            this.cmsSortFirstDate.Tag = "T1.item_firstdate desc";
            this.cmsSortFirstDate.Text = "创建时间";
            // 
            // cmsSortLastUser
            // 
            this.cmsSortLastUser.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmsSortLastUser.Image = global::Soldevex.Note.Properties.Resources._990220;
            this.cmsSortLastUser.Name = "cmsSortLastUser";
            this.cmsSortLastUser.Size = new System.Drawing.Size(124, 22);
            this.cmsSortLastUser.Tag = "T1.item_lastuser asc";
            this.cmsSortLastUser.Text = "更新用户";
            // 
            // myDataGridViewImageColumn1
            // 
            this.myDataGridViewImageColumn1.DataPropertyName = "item_flag";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.NullValue = "System.Drawing.Bitmap";
            this.myDataGridViewImageColumn1.DefaultCellStyle = dataGridViewCellStyle1;
            this.myDataGridViewImageColumn1.Frozen = true;
            this.myDataGridViewImageColumn1.HeaderText = "";
            this.myDataGridViewImageColumn1.HeadImage = global::Soldevex.Note.Properties.Resources._990286;
            this.myDataGridViewImageColumn1.Name = "myDataGridViewImageColumn1";
            this.myDataGridViewImageColumn1.ReadOnly = true;
            this.myDataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.myDataGridViewImageColumn1.Width = 20;
            // 
            // myDataGridViewImageColumn2
            // 
            this.myDataGridViewImageColumn2.DataPropertyName = "item_warn";
            this.myDataGridViewImageColumn2.Frozen = true;
            this.myDataGridViewImageColumn2.HeaderText = "项目提醒";
            this.myDataGridViewImageColumn2.HeadImage = global::Soldevex.Note.Properties.Resources._990325;
            this.myDataGridViewImageColumn2.Name = "myDataGridViewImageColumn2";
            this.myDataGridViewImageColumn2.ReadOnly = true;
            this.myDataGridViewImageColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.myDataGridViewImageColumn2.Width = 20;
            // 
            // myDataGridViewImageColumn3
            // 
            this.myDataGridViewImageColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.myDataGridViewImageColumn3.DataPropertyName = "type1_imag";
            this.myDataGridViewImageColumn3.Frozen = true;
            this.myDataGridViewImageColumn3.HeaderText = "项目类型";
            this.myDataGridViewImageColumn3.HeadImage = global::Soldevex.Note.Properties.Resources._990286;
            this.myDataGridViewImageColumn3.Name = "myDataGridViewImageColumn3";
            this.myDataGridViewImageColumn3.ReadOnly = true;
            this.myDataGridViewImageColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.myDataGridViewImageColumn3.Width = 20;
            // 
            // myDataGridViewImageColumn4
            // 
            this.myDataGridViewImageColumn4.DataPropertyName = "item_count1";
            this.myDataGridViewImageColumn4.HeaderText = "存在下级项目";
            this.myDataGridViewImageColumn4.HeadImage = global::Soldevex.Note.Properties.Resources._990339;
            this.myDataGridViewImageColumn4.Name = "myDataGridViewImageColumn4";
            this.myDataGridViewImageColumn4.ReadOnly = true;
            this.myDataGridViewImageColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.myDataGridViewImageColumn4.Width = 20;
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = global::Soldevex.Note.Properties.Resources._990104;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItem1.Text = "项目:名称";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Image = global::Soldevex.Note.Properties.Resources._990104;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItem2.Text = "项目:正文";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Image = global::Soldevex.Note.Properties.Resources._990104;
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItem3.Text = "邮件:主题";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Image = global::Soldevex.Note.Properties.Resources._990104;
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItem4.Text = "邮件:正文";
            // 
            // bgwRun
            // 
            this.bgwRun.DoWork += new System.ComponentModel.DoWorkEventHandler(this.dgwRun_DoWork);
            this.bgwRun.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.dgwRun_RunWorkerCompleted);
            // 
            // NewPageUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pBody);
            this.Name = "NewPageUser";
            this.Size = new System.Drawing.Size(1177, 569);
            this.Load += new System.EventHandler(this.PageNote_Load);
            this.Resize += new System.EventHandler(this.NewPageUser_Resize);
            this.cmsNote.ResumeLayout(false);
            this.pBody.ResumeLayout(false);
            this.myPanel7.ResumeLayout(false);
            this.pBodyRight.ResumeLayout(false);
            this.pBodyRight.PerformLayout();
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            this.myPanel14.ResumeLayout(false);
            this.myPanel17.ResumeLayout(false);
            this.myPanel11.ResumeLayout(false);
            this.myPanel11.PerformLayout();
            this.myPanel15.ResumeLayout(false);
            this.myPanel10.ResumeLayout(false);
            this.myPanel10.PerformLayout();
            this.myPanel8.ResumeLayout(false);
            this.myPanel8.PerformLayout();
            this.tsMenuSearch.ResumeLayout(false);
            this.tsMenuSearch.PerformLayout();
            this.myPanel13.ResumeLayout(false);
            this.panelPage.ResumeLayout(false);
            this.myPanel3.ResumeLayout(false);
            this.myPanel4.ResumeLayout(false);
            this.myPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mypict_DeleteBase)).EndInit();
            this.cmsTag.ResumeLayout(false);
            this.cmsSort.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.ContextMenuStrip cmsNote;
        private System.Windows.Forms.ToolStripSeparator cmsNote02;
        private System.Windows.Forms.ToolStripMenuItem cmsNoteDel;
        private System.Windows.Forms.ToolStripMenuItem cmsNoteRefresh;
        private System.Windows.Forms.ToolStripMenuItem cmsNoteProperty;
        private System.Windows.Forms.ToolStripSeparator cmsNote01;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem cmsNoteMove;
        private Soldevex.Win.MyPanel panelPage;
        private Soldevex.Win.MyPanel pBody;
        private Soldevex.Win.MyPanel pBodyRight;
        private Soldevex.Win.MyDataGridViewImageColumn myDataGridViewImageColumn1;
        private System.Windows.Forms.ToolStripMenuItem cmsNoteNew;
        private Soldevex.Win.MyDataGridViewImageColumn myDataGridViewImageColumn2;
        private Soldevex.Win.MyDataGridViewImageColumn myDataGridViewImageColumn3;
        private Soldevex.Win.MyDataGridViewImageColumn myDataGridViewImageColumn4;
        private Soldevex.Win.MyDataList myDataItem;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ContextMenuStrip cmsTag;
        private System.Windows.Forms.ToolStripMenuItem cmsTagNew;
        private System.Windows.Forms.ToolStripSeparator cmsTag01;
        private System.Windows.Forms.ToolStripMenuItem cmsTagDel;
        private System.Windows.Forms.ToolStripMenuItem cmsTagRefresh;
        private System.Windows.Forms.ToolStripSeparator cmsTag02;
        private System.Windows.Forms.ToolStripMenuItem cmsTagRename;
        private System.Windows.Forms.ContextMenuStrip cmsSort;
        private System.Windows.Forms.ToolStripMenuItem cmsSortLastDate;
        private System.Windows.Forms.ToolStripMenuItem cmsSortFirstDate;
        private System.Windows.Forms.ToolStripMenuItem cmsSortLastUser;
        private System.Windows.Forms.Panel myPanelLine;
        private Soldevex.Win.MyPanel myPanel1;
        private Soldevex.Win.MyPanel myPanel2;
        private Soldevex.Win.MyPanel myPanel8;
        private System.Windows.Forms.ToolStrip tsMenuSearch;
        private System.Windows.Forms.ToolStripDropDownButton mySearchType;
        private System.Windows.Forms.ToolStripMenuItem mySearchType1;
        private System.Windows.Forms.ToolStripMenuItem mySearchType2;
        private System.Windows.Forms.ToolStripMenuItem mySearchType3;
        private System.Windows.Forms.ToolStripMenuItem mySearchType4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripTextBox mySearchText;
        private Soldevex.Win.MyPanel myPanel3;
        private Soldevex.Win.MyPanel myPanel4;
        private Soldevex.Win.MyPanel myPanel7;
        private System.Windows.Forms.ToolStripMenuItem Tm01;
        private System.Windows.Forms.ToolStripMenuItem Tm02;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private Soldevex.Win.MyLabel myLabel1;
        private Soldevex.Win.MyPictureBox mypict_DeleteBase;
        private Soldevex.Win.MyPageBox pageBoxItem;
        private Soldevex.Win.MyPanel myPanel11;
        private Soldevex.Win.MyPanel myPanel13;
        private Soldevex.Win.MyButton myButton1;
        private Soldevex.Win.MyPanel myPanel12;
        private Soldevex.Win.MyPanel myPanel10;
        private Soldevex.Win.MyPanel myPanel14;
        private Soldevex.Win.MyButton myButton2;
        private Soldevex.Win.MyPanel myPanel15;
        private Soldevex.Win.MyButton myButton3;
        private Soldevex.Win.MyPanel myPanel16;
        private Soldevex.Win.MyPanel myPanel17;
        private Soldevex.Win.MyButton myButton4;
        private Soldevex.Win.MyPanel myPanel5;
        private System.ComponentModel.BackgroundWorker bgwRun;
        private System.Windows.Forms.ToolStripMenuItem NewComp;
        private System.Windows.Forms.ToolStripMenuItem NewShop;

    }
}
