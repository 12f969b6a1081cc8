using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Win;

namespace Soldevex.Note
{
    partial class SetWorkProject
    {
        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.PanelBackground = new Soldevex.Win.MyPanel();
            this.mypan_MainBox = new Soldevex.Win.MyPanel();
            this.mypan_Step3 = new Soldevex.Win.MyPanel();
            this.dgv_FlowSetp = new Soldevex.Win.MyDataGridView();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new Soldevex.Win.MyDataGridViewTextBoxColumn();
            this.dele = new Soldevex.Win.MyDataGridViewTextBoxColumn();
            this.edit = new System.Windows.Forms.DataGridViewLinkColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.typeflow_id = new Soldevex.Win.MyDataGridViewTextBoxColumn();
            this.myPanel5 = new Soldevex.Win.MyPanel();
            this.llbAddSetp = new Soldevex.Win.MyLinkLabel();
            this.myLabel5 = new Soldevex.Win.MyLabel();
            this.myLabel4 = new Soldevex.Win.MyLabel();
            this.mypan_Step4 = new Soldevex.Win.MyPanel();
            this.myGroupBox2 = new Soldevex.Win.MyGroupBox();
            this.myGroupBox3 = new Soldevex.Win.MyGroupBox();
            this.mypan_StopColumnBox = new Soldevex.Win.MyPanel();
            this.mypan_DetailedColumnBox = new Soldevex.Win.MyPanel();
            this.mypict_Up = new Soldevex.Win.MyPictureBox();
            this.mypict_Down = new Soldevex.Win.MyPictureBox();
            this.mypan_ColumnBox = new Soldevex.Win.MyGroupBox();
            this.myPanel9 = new Soldevex.Win.MyPanel();
            this.mylab_Cancle = new Soldevex.Win.MyLabel();
            this.mypan_IsEditBox = new Soldevex.Win.MyPanel();
            this.mypan_Float = new Soldevex.Win.MyPanel();
            this.mycob_Float = new Soldevex.Win.MyComboBox();
            this.mypan_DbTypeColSta = new Soldevex.Win.MyPanel();
            this.DbTypeColSta = new Soldevex.Win.MyComboBox();
            this.mypan_DbTypeColBox = new Soldevex.Win.MyPanel();
            this.DbTypeColBox = new Soldevex.Win.MyComboBox();
            this.myPanel3 = new Soldevex.Win.MyPanel();
            this.DbTypeColDbtype = new Soldevex.Win.MyComboBox();
            this.myLabel18 = new Soldevex.Win.MyLabel();
            this.myLabel7 = new Soldevex.Win.MyLabel();
            this.DbTypeColDefault = new Soldevex.Win.MyTextBox();
            this.label3 = new Soldevex.Win.MyLabel();
            this.myLabel9 = new Soldevex.Win.MyLabel();
            this.DbTypeColList = new Soldevex.Win.MyTextBox();
            this.myLabel10 = new Soldevex.Win.MyLabel();
            this.myLabel11 = new Soldevex.Win.MyLabel();
            this.DbTypeColName = new Soldevex.Win.MyTextBox();
            this.mylab_DownTitle = new Soldevex.Win.MyLabel();
            this.myLabel12 = new Soldevex.Win.MyLabel();
            this.mylab_Add = new Soldevex.Win.MyLabel();
            this.mylab_Edit = new Soldevex.Win.MyLabel();
            this.mylab_Save = new Soldevex.Win.MyLabel();
            this.mypan_Title4 = new Soldevex.Win.MyPanel();
            this.mypict_Step4 = new Soldevex.Win.MyPictureBox();
            this.myLabel15 = new Soldevex.Win.MyLabel();
            this.myLinkLabel1 = new Soldevex.Win.MyLinkLabel();
            this.myLabel6 = new Soldevex.Win.MyLabel();
            this.mypan_Title3 = new Soldevex.Win.MyPanel();
            this.mypict_Step3 = new Soldevex.Win.MyPictureBox();
            this.myLabel14 = new Soldevex.Win.MyLabel();
            this.mypan_Step2 = new Soldevex.Win.MyPanel();
            this.RichBody = new Soldevex.Note.MyHtmlEditor();
            this.myPanel11 = new Soldevex.Win.MyPanel();
            this.myToolStrip1 = new Soldevex.Note.MyToolStrip();
            this.myPanel6 = new Soldevex.Win.MyPanel();
            this.myPanel15 = new Soldevex.Win.MyPanel();
            this.cbxType = new System.Windows.Forms.ComboBox();
            this.myLabel8 = new Soldevex.Win.MyLabel();
            this.mypan_Title2 = new Soldevex.Win.MyPanel();
            this.mypict_Step2 = new Soldevex.Win.MyPictureBox();
            this.myLabel13 = new Soldevex.Win.MyLabel();
            this.myLabel16 = new Soldevex.Win.MyLabel();
            this.mypan_Step1 = new Soldevex.Win.MyPanel();
            this.txtDsc = new Soldevex.Win.MyTextBox();
            this.lblDsc = new Soldevex.Win.MyLabel();
            this.myPanel2 = new Soldevex.Win.MyPanel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tm = new System.Windows.Forms.ToolStripMenuItem();
            this.myLabel21 = new Soldevex.Win.MyLabel();
            this.mplPic = new Soldevex.Win.MyPanel();
            this.myLabel19 = new Soldevex.Win.MyLabel();
            this.myPanel10 = new Soldevex.Win.MyPanel();
            this.myLabelSort = new Soldevex.Win.MyComboBox();
            this.btnAdd = new System.Windows.Forms.ToolStrip();
            this.menuOwnAdd = new System.Windows.Forms.ToolStripButton();
            this.myPanelOwn = new System.Windows.Forms.FlowLayoutPanel();
            this.myLabel17 = new Soldevex.Win.MyLabel();
            this.myLabel3 = new Soldevex.Win.MyLabel();
            this.myPanel7 = new Soldevex.Win.MyPanel();
            this.tbFlowName = new Soldevex.Win.MyTextBox();
            this.myNumericUpDown1 = new Soldevex.Win.MyNumericUpDown();
            this.lbSort = new Soldevex.Win.MyLabel();
            this.myLabel20 = new Soldevex.Win.MyLabel();
            this.lbEnable = new Soldevex.Win.MyLabel();
            this.lbWorkName = new Soldevex.Win.MyLabel();
            this.mypan_Title1 = new Soldevex.Win.MyPanel();
            this.myLabel2 = new Soldevex.Win.MyLabel();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.myBorder1 = new Soldevex.Win.MyBorder();
            this.myHeadControl1 = new Soldevex.Win.MyHeadControl();
            this.myPanel4 = new Soldevex.Win.MyPanel();
            this.myBorder2 = new Soldevex.Win.MyBorder();
            this.btnCancel = new Soldevex.Win.MyButton();
            this.btnSure = new Soldevex.Win.MyButton();
            this.cmsOwn = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsOwnDel = new System.Windows.Forms.ToolStripMenuItem();
            this.time_Step = new System.Windows.Forms.Timer(this.components);
            this.PanelBackground.SuspendLayout();
            this.mypan_MainBox.SuspendLayout();
            this.mypan_Step3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_FlowSetp)).BeginInit();
            this.myPanel5.SuspendLayout();
            this.mypan_Step4.SuspendLayout();
            this.myGroupBox2.SuspendLayout();
            this.myGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mypict_Up)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mypict_Down)).BeginInit();
            this.mypan_ColumnBox.SuspendLayout();
            this.myPanel9.SuspendLayout();
            this.mypan_IsEditBox.SuspendLayout();
            this.mypan_Float.SuspendLayout();
            this.mypan_DbTypeColSta.SuspendLayout();
            this.mypan_DbTypeColBox.SuspendLayout();
            this.myPanel3.SuspendLayout();
            this.mypan_Title4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mypict_Step4)).BeginInit();
            this.mypan_Title3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mypict_Step3)).BeginInit();
            this.mypan_Step2.SuspendLayout();
            this.myPanel11.SuspendLayout();
            this.myPanel6.SuspendLayout();
            this.myPanel15.SuspendLayout();
            this.mypan_Title2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mypict_Step2)).BeginInit();
            this.mypan_Step1.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.myPanel10.SuspendLayout();
            this.btnAdd.SuspendLayout();
            this.myPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myNumericUpDown1)).BeginInit();
            this.mypan_Title1.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.myPanel4.SuspendLayout();
            this.cmsOwn.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelBackground
            // 
            this.PanelBackground.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PanelBackground.BackColor = System.Drawing.Color.White;
            this.PanelBackground.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.PanelBackground.Controls.Add(this.mypan_MainBox);
            this.PanelBackground.Controls.Add(this.myPanel1);
            this.PanelBackground.Controls.Add(this.myPanel4);
            this.PanelBackground.Location = new System.Drawing.Point(0, 0);
            this.PanelBackground.MouseDownImage = null;
            this.PanelBackground.MouseEnterImage = null;
            this.PanelBackground.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.PanelBackground.MouseOnColor = System.Drawing.Color.Transparent;
            this.PanelBackground.Name = "PanelBackground";
            this.PanelBackground.Padding = new System.Windows.Forms.Padding(1);
            this.PanelBackground.Size = new System.Drawing.Size(900, 600);
            this.PanelBackground.TabIndex = 0;
            this.PanelBackground.TransparentColor = System.Drawing.Color.Transparent;
            this.PanelBackground.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelBackground_MouseDown);
            // 
            // mypan_MainBox
            // 
            this.mypan_MainBox.AutoScroll = true;
            this.mypan_MainBox.AutoSize = true;
            this.mypan_MainBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.mypan_MainBox.BorderColor = System.Drawing.Color.White;
            this.mypan_MainBox.Controls.Add(this.mypan_Step3);
            this.mypan_MainBox.Controls.Add(this.mypan_Step4);
            this.mypan_MainBox.Controls.Add(this.mypan_Title4);
            this.mypan_MainBox.Controls.Add(this.mypan_Title3);
            this.mypan_MainBox.Controls.Add(this.mypan_Step2);
            this.mypan_MainBox.Controls.Add(this.mypan_Title2);
            this.mypan_MainBox.Controls.Add(this.mypan_Step1);
            this.mypan_MainBox.Controls.Add(this.mypan_Title1);
            this.mypan_MainBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mypan_MainBox.Location = new System.Drawing.Point(1, 31);
            this.mypan_MainBox.MouseDownImage = null;
            this.mypan_MainBox.MouseEnterImage = null;
            this.mypan_MainBox.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mypan_MainBox.MouseOnColor = System.Drawing.Color.Transparent;
            this.mypan_MainBox.Name = "mypan_MainBox";
            this.mypan_MainBox.Size = new System.Drawing.Size(898, 530);
            this.mypan_MainBox.TabIndex = 2;
            this.mypan_MainBox.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mypan_Step3
            // 
            this.mypan_Step3.BorderColor = System.Drawing.Color.Empty;
            this.mypan_Step3.Controls.Add(this.dgv_FlowSetp);
            this.mypan_Step3.Controls.Add(this.myPanel5);
            this.mypan_Step3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mypan_Step3.Location = new System.Drawing.Point(0, 1124);
            this.mypan_Step3.MouseDownImage = null;
            this.mypan_Step3.MouseEnterImage = null;
            this.mypan_Step3.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mypan_Step3.MouseOnColor = System.Drawing.Color.Transparent;
            this.mypan_Step3.Name = "mypan_Step3";
            this.mypan_Step3.Size = new System.Drawing.Size(881, 0);
            this.mypan_Step3.TabIndex = 308;
            this.mypan_Step3.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // dgv_FlowSetp
            // 
            this.dgv_FlowSetp.AllowUserToAddRows = false;
            this.dgv_FlowSetp.AllowUserToDeleteRows = false;
            this.dgv_FlowSetp.AllowUserToResizeColumns = false;
            this.dgv_FlowSetp.AllowUserToResizeRows = false;
            this.dgv_FlowSetp.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_FlowSetp.BackgroundColor = System.Drawing.Color.White;
            this.dgv_FlowSetp.BindTableName = "aop_typeflow";
            this.dgv_FlowSetp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv_FlowSetp.CanReadOnly = true;
            this.dgv_FlowSetp.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_FlowSetp.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_FlowSetp.ColumnHeadersHeight = 30;
            this.dgv_FlowSetp.ColumnImageList = null;
            this.dgv_FlowSetp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column7,
            this.Column3,
            this.dele,
            this.edit,
            this.Column6,
            this.typeflow_id});
            this.dgv_FlowSetp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_FlowSetp.EnableHeadersVisualStyles = false;
            this.dgv_FlowSetp.Location = new System.Drawing.Point(0, 40);
            this.dgv_FlowSetp.MultiSelect = false;
            this.dgv_FlowSetp.Name = "dgv_FlowSetp";
            this.dgv_FlowSetp.ReadOnly = true;
            this.dgv_FlowSetp.RowHeadersVisible = false;
            this.dgv_FlowSetp.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.dgv_FlowSetp.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.dgv_FlowSetp.RowTemplate.Height = 30;
            this.dgv_FlowSetp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_FlowSetp.Size = new System.Drawing.Size(881, 0);
            this.dgv_FlowSetp.TabIndex = 1;
            this.dgv_FlowSetp.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_FlowSetp_CellContentClick);
            this.dgv_FlowSetp.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv_FlowSetp_CellFormatting);
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "typeflow_step";
            this.Column7.FillWeight = 40F;
            this.Column7.HeaderText = "序号";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.FillWeight = 60F;
            this.Column3.HeaderText = "步骤";
            this.Column3.HeadImage = null;
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dele
            // 
            this.dele.DataPropertyName = "typeflow_name";
            this.dele.FillWeight = 200F;
            this.dele.HeaderText = "名称";
            this.dele.HeadImage = null;
            this.dele.Name = "dele";
            this.dele.ReadOnly = true;
            this.dele.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // edit
            // 
            this.edit.FillWeight = 40F;
            this.edit.HeaderText = "";
            this.edit.Name = "edit";
            this.edit.ReadOnly = true;
            this.edit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.edit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.edit.Text = "编辑";
            this.edit.UseColumnTextForLinkValue = true;
            // 
            // Column6
            // 
            this.Column6.FillWeight = 40F;
            this.Column6.HeaderText = "";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column6.Text = "删除";
            this.Column6.UseColumnTextForLinkValue = true;
            // 
            // typeflow_id
            // 
            this.typeflow_id.DataPropertyName = "typeflow_id";
            this.typeflow_id.HeaderText = "typeflow_id";
            this.typeflow_id.HeadImage = null;
            this.typeflow_id.Name = "typeflow_id";
            this.typeflow_id.ReadOnly = true;
            this.typeflow_id.Visible = false;
            // 
            // myPanel5
            // 
            this.myPanel5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.myPanel5.Controls.Add(this.llbAddSetp);
            this.myPanel5.Controls.Add(this.myLabel5);
            this.myPanel5.Controls.Add(this.myLabel4);
            this.myPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel5.Location = new System.Drawing.Point(0, 0);
            this.myPanel5.MouseDownImage = null;
            this.myPanel5.MouseEnterImage = null;
            this.myPanel5.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel5.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel5.Name = "myPanel5";
            this.myPanel5.Size = new System.Drawing.Size(881, 40);
            this.myPanel5.TabIndex = 0;
            this.myPanel5.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // llbAddSetp
            // 
            this.llbAddSetp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.llbAddSetp.AutoSize = true;
            this.llbAddSetp.CanReadOnly = true;
            this.llbAddSetp.Location = new System.Drawing.Point(738, 12);
            this.llbAddSetp.Name = "llbAddSetp";
            this.llbAddSetp.Size = new System.Drawing.Size(113, 12);
            this.llbAddSetp.TabIndex = 2;
            this.llbAddSetp.TabStop = true;
            this.llbAddSetp.Text = "点这里添加流程步骤";
            this.llbAddSetp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbAddSetp_LinkClicked);
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.CanReadOnly = true;
            this.myLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(137)))), ((int)(((byte)(140)))));
            this.myLabel5.Location = new System.Drawing.Point(36, 10);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.Size = new System.Drawing.Size(233, 12);
            this.myLabel5.TabIndex = 1;
            this.myLabel5.Text = "使用项目管理，必须添加至少两步流程步骤";
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.CanReadOnly = true;
            this.myLabel4.Location = new System.Drawing.Point(10, 10);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Size = new System.Drawing.Size(23, 12);
            this.myLabel4.TabIndex = 0;
            this.myLabel4.Text = "注:";
            // 
            // mypan_Step4
            // 
            this.mypan_Step4.BorderColor = System.Drawing.Color.White;
            this.mypan_Step4.Controls.Add(this.myGroupBox2);
            this.mypan_Step4.Controls.Add(this.mypict_Up);
            this.mypan_Step4.Controls.Add(this.mypict_Down);
            this.mypan_Step4.Controls.Add(this.mypan_ColumnBox);
            this.mypan_Step4.Dock = System.Windows.Forms.DockStyle.Top;
            this.mypan_Step4.Location = new System.Drawing.Point(0, 756);
            this.mypan_Step4.MouseDownImage = null;
            this.mypan_Step4.MouseEnterImage = null;
            this.mypan_Step4.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mypan_Step4.MouseOnColor = System.Drawing.Color.Transparent;
            this.mypan_Step4.Name = "mypan_Step4";
            this.mypan_Step4.Size = new System.Drawing.Size(881, 368);
            this.mypan_Step4.TabIndex = 311;
            this.mypan_Step4.TransparentColor = System.Drawing.Color.Transparent;
            this.mypan_Step4.Visible = false;
            // 
            // myGroupBox2
            // 
            this.myGroupBox2.Controls.Add(this.myGroupBox3);
            this.myGroupBox2.Controls.Add(this.mypan_DetailedColumnBox);
            this.myGroupBox2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myGroupBox2.Location = new System.Drawing.Point(473, 5);
            this.myGroupBox2.Name = "myGroupBox2";
            this.myGroupBox2.Padding = new System.Windows.Forms.Padding(6, 10, 6, 3);
            this.myGroupBox2.Size = new System.Drawing.Size(361, 356);
            this.myGroupBox2.TabIndex = 299;
            this.myGroupBox2.TabStop = false;
            this.myGroupBox2.Text = "审批自定义字段";
            // 
            // myGroupBox3
            // 
            this.myGroupBox3.Controls.Add(this.mypan_StopColumnBox);
            this.myGroupBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myGroupBox3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myGroupBox3.Location = new System.Drawing.Point(6, 245);
            this.myGroupBox3.Name = "myGroupBox3";
            this.myGroupBox3.Padding = new System.Windows.Forms.Padding(6, 10, 6, 3);
            this.myGroupBox3.Size = new System.Drawing.Size(349, 108);
            this.myGroupBox3.TabIndex = 298;
            this.myGroupBox3.TabStop = false;
            this.myGroupBox3.Text = "已停用字段";
            // 
            // mypan_StopColumnBox
            // 
            this.mypan_StopColumnBox.AutoScroll = true;
            this.mypan_StopColumnBox.BorderColor = System.Drawing.Color.White;
            this.mypan_StopColumnBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mypan_StopColumnBox.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mypan_StopColumnBox.Location = new System.Drawing.Point(6, 26);
            this.mypan_StopColumnBox.MouseDownImage = null;
            this.mypan_StopColumnBox.MouseEnterImage = null;
            this.mypan_StopColumnBox.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mypan_StopColumnBox.MouseOnColor = System.Drawing.Color.Transparent;
            this.mypan_StopColumnBox.Name = "mypan_StopColumnBox";
            this.mypan_StopColumnBox.Size = new System.Drawing.Size(337, 79);
            this.mypan_StopColumnBox.TabIndex = 297;
            this.mypan_StopColumnBox.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mypan_DetailedColumnBox
            // 
            this.mypan_DetailedColumnBox.AutoScroll = true;
            this.mypan_DetailedColumnBox.BorderColor = System.Drawing.Color.White;
            this.mypan_DetailedColumnBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.mypan_DetailedColumnBox.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mypan_DetailedColumnBox.Location = new System.Drawing.Point(6, 26);
            this.mypan_DetailedColumnBox.MouseDownImage = null;
            this.mypan_DetailedColumnBox.MouseEnterImage = null;
            this.mypan_DetailedColumnBox.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mypan_DetailedColumnBox.MouseOnColor = System.Drawing.Color.Transparent;
            this.mypan_DetailedColumnBox.Name = "mypan_DetailedColumnBox";
            this.mypan_DetailedColumnBox.Size = new System.Drawing.Size(349, 208);
            this.mypan_DetailedColumnBox.TabIndex = 299;
            this.mypan_DetailedColumnBox.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mypict_Up
            // 
            this.mypict_Up.BackgroundImage = Soldevex.Note.Properties.Resources.UpDiv;
            this.mypict_Up.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.mypict_Up.CanReadOnly = true;
            this.mypict_Up.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mypict_Up.FilePath = null;
            this.mypict_Up.Location = new System.Drawing.Point(842, 102);
            this.mypict_Up.MouseDownImage = null;
            this.mypict_Up.MouseEnterImage = null;
            this.mypict_Up.Name = "mypict_Up";
            this.mypict_Up.Size = new System.Drawing.Size(20, 29);
            this.mypict_Up.TabIndex = 297;
            this.mypict_Up.TabStop = false;
            this.mypict_Up.ThumbFilePath = null;
            this.mypict_Up.TransparentColor = System.Drawing.Color.Transparent;
            this.mypict_Up.Click += new System.EventHandler(this.mypict_Up_Click);
            // 
            // mypict_Down
            // 
            this.mypict_Down.BackgroundImage = Soldevex.Note.Properties.Resources.DownDiv;
            this.mypict_Down.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.mypict_Down.CanReadOnly = true;
            this.mypict_Down.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mypict_Down.FilePath = null;
            this.mypict_Down.Location = new System.Drawing.Point(842, 146);
            this.mypict_Down.MouseDownImage = null;
            this.mypict_Down.MouseEnterImage = null;
            this.mypict_Down.Name = "mypict_Down";
            this.mypict_Down.Size = new System.Drawing.Size(20, 29);
            this.mypict_Down.TabIndex = 296;
            this.mypict_Down.TabStop = false;
            this.mypict_Down.ThumbFilePath = null;
            this.mypict_Down.TransparentColor = System.Drawing.Color.Transparent;
            this.mypict_Down.Click += new System.EventHandler(this.mypict_Down_Click);
            // 
            // mypan_ColumnBox
            // 
            this.mypan_ColumnBox.Controls.Add(this.myPanel9);
            this.mypan_ColumnBox.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mypan_ColumnBox.Location = new System.Drawing.Point(12, 5);
            this.mypan_ColumnBox.Name = "mypan_ColumnBox";
            this.mypan_ColumnBox.Padding = new System.Windows.Forms.Padding(6, 15, 6, 3);
            this.mypan_ColumnBox.Size = new System.Drawing.Size(451, 356);
            this.mypan_ColumnBox.TabIndex = 298;
            this.mypan_ColumnBox.TabStop = false;
            this.mypan_ColumnBox.Text = "审批字段编辑";
            // 
            // myPanel9
            // 
            this.myPanel9.BorderColor = System.Drawing.Color.White;
            this.myPanel9.Controls.Add(this.mylab_Cancle);
            this.myPanel9.Controls.Add(this.mypan_IsEditBox);
            this.myPanel9.Controls.Add(this.mylab_Add);
            this.myPanel9.Controls.Add(this.mylab_Edit);
            this.myPanel9.Controls.Add(this.mylab_Save);
            this.myPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myPanel9.Location = new System.Drawing.Point(6, 31);
            this.myPanel9.MinimumSize = new System.Drawing.Size(414, 0);
            this.myPanel9.MouseDownImage = null;
            this.myPanel9.MouseEnterImage = null;
            this.myPanel9.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel9.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel9.Name = "myPanel9";
            this.myPanel9.Size = new System.Drawing.Size(439, 322);
            this.myPanel9.TabIndex = 291;
            this.myPanel9.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mylab_Cancle
            // 
            this.mylab_Cancle.AutoSize = true;
            this.mylab_Cancle.CanReadOnly = true;
            this.mylab_Cancle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mylab_Cancle.Enabled = false;
            this.mylab_Cancle.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mylab_Cancle.ForeColor = System.Drawing.Color.Black;
            this.mylab_Cancle.Image = Soldevex.Note.Properties.Resources.delete1;
            this.mylab_Cancle.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.mylab_Cancle.Location = new System.Drawing.Point(315, 266);
            this.mylab_Cancle.Name = "mylab_Cancle";
            this.mylab_Cancle.Size = new System.Drawing.Size(57, 20);
            this.mylab_Cancle.TabIndex = 297;
            this.mylab_Cancle.Text = "取消     ";
            this.mylab_Cancle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mylab_Cancle.Click += new System.EventHandler(this.mylab_Cancle_Click);
            // 
            // mypan_IsEditBox
            // 
            this.mypan_IsEditBox.BorderColor = System.Drawing.Color.White;
            this.mypan_IsEditBox.Controls.Add(this.mypan_Float);
            this.mypan_IsEditBox.Controls.Add(this.mypan_DbTypeColSta);
            this.mypan_IsEditBox.Controls.Add(this.mypan_DbTypeColBox);
            this.mypan_IsEditBox.Controls.Add(this.myPanel3);
            this.mypan_IsEditBox.Controls.Add(this.myLabel18);
            this.mypan_IsEditBox.Controls.Add(this.myLabel7);
            this.mypan_IsEditBox.Controls.Add(this.DbTypeColDefault);
            this.mypan_IsEditBox.Controls.Add(this.label3);
            this.mypan_IsEditBox.Controls.Add(this.myLabel9);
            this.mypan_IsEditBox.Controls.Add(this.DbTypeColList);
            this.mypan_IsEditBox.Controls.Add(this.myLabel10);
            this.mypan_IsEditBox.Controls.Add(this.myLabel11);
            this.mypan_IsEditBox.Controls.Add(this.DbTypeColName);
            this.mypan_IsEditBox.Controls.Add(this.mylab_DownTitle);
            this.mypan_IsEditBox.Controls.Add(this.myLabel12);
            this.mypan_IsEditBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.mypan_IsEditBox.Enabled = false;
            this.mypan_IsEditBox.Location = new System.Drawing.Point(0, 0);
            this.mypan_IsEditBox.MouseDownImage = null;
            this.mypan_IsEditBox.MouseEnterImage = null;
            this.mypan_IsEditBox.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mypan_IsEditBox.MouseOnColor = System.Drawing.Color.Transparent;
            this.mypan_IsEditBox.Name = "mypan_IsEditBox";
            this.mypan_IsEditBox.Size = new System.Drawing.Size(439, 201);
            this.mypan_IsEditBox.TabIndex = 296;
            this.mypan_IsEditBox.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mypan_Float
            // 
            this.mypan_Float.BackColor = System.Drawing.Color.Transparent;
            this.mypan_Float.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.mypan_Float.Controls.Add(this.mycob_Float);
            this.mypan_Float.Location = new System.Drawing.Point(314, 48);
            this.mypan_Float.MouseDownImage = null;
            this.mypan_Float.MouseEnterImage = null;
            this.mypan_Float.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mypan_Float.MouseOnColor = System.Drawing.Color.Transparent;
            this.mypan_Float.Name = "mypan_Float";
            this.mypan_Float.Padding = new System.Windows.Forms.Padding(1);
            this.mypan_Float.Size = new System.Drawing.Size(99, 22);
            this.mypan_Float.TabIndex = 312;
            this.mypan_Float.TransparentColor = System.Drawing.Color.Transparent;
            this.mypan_Float.Visible = false;
            // 
            // mycob_Float
            // 
            this.mycob_Float.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mycob_Float.CanReadOnly = true;
            this.mycob_Float.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mycob_Float.FormattingEnabled = true;
            this.mycob_Float.Items.AddRange(new object[] {
            "小数后1位",
            "小数后2位",
            "小数后3位",
            "小数后4位",
            "小数后5位",
            "小数后6位",
            "小数后7位",
            "小数后8位"});
            this.mycob_Float.Location = new System.Drawing.Point(1, 1);
            this.mycob_Float.Name = "mycob_Float";
            this.mycob_Float.Size = new System.Drawing.Size(97, 20);
            this.mycob_Float.TabIndex = 297;
            this.mycob_Float.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.myLabelSort_KeyPress);
            // 
            // mypan_DbTypeColSta
            // 
            this.mypan_DbTypeColSta.BackColor = System.Drawing.Color.Transparent;
            this.mypan_DbTypeColSta.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.mypan_DbTypeColSta.Controls.Add(this.DbTypeColSta);
            this.mypan_DbTypeColSta.Location = new System.Drawing.Point(314, 81);
            this.mypan_DbTypeColSta.MouseDownImage = null;
            this.mypan_DbTypeColSta.MouseEnterImage = null;
            this.mypan_DbTypeColSta.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mypan_DbTypeColSta.MouseOnColor = System.Drawing.Color.Transparent;
            this.mypan_DbTypeColSta.Name = "mypan_DbTypeColSta";
            this.mypan_DbTypeColSta.Padding = new System.Windows.Forms.Padding(1);
            this.mypan_DbTypeColSta.Size = new System.Drawing.Size(99, 22);
            this.mypan_DbTypeColSta.TabIndex = 311;
            this.mypan_DbTypeColSta.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // DbTypeColSta
            // 
            this.DbTypeColSta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbTypeColSta.CanReadOnly = true;
            this.DbTypeColSta.DefaultItemList = "启用=1|停用=0";
            this.DbTypeColSta.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DbTypeColSta.FormattingEnabled = true;
            this.DbTypeColSta.Location = new System.Drawing.Point(1, 1);
            this.DbTypeColSta.Name = "DbTypeColSta";
            this.DbTypeColSta.Size = new System.Drawing.Size(97, 20);
            this.DbTypeColSta.TabIndex = 298;
            this.DbTypeColSta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.myLabelSort_KeyPress);
            // 
            // mypan_DbTypeColBox
            // 
            this.mypan_DbTypeColBox.BackColor = System.Drawing.Color.Transparent;
            this.mypan_DbTypeColBox.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.mypan_DbTypeColBox.Controls.Add(this.DbTypeColBox);
            this.mypan_DbTypeColBox.Location = new System.Drawing.Point(80, 81);
            this.mypan_DbTypeColBox.MouseDownImage = null;
            this.mypan_DbTypeColBox.MouseEnterImage = null;
            this.mypan_DbTypeColBox.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mypan_DbTypeColBox.MouseOnColor = System.Drawing.Color.Transparent;
            this.mypan_DbTypeColBox.Name = "mypan_DbTypeColBox";
            this.mypan_DbTypeColBox.Padding = new System.Windows.Forms.Padding(1);
            this.mypan_DbTypeColBox.Size = new System.Drawing.Size(230, 22);
            this.mypan_DbTypeColBox.TabIndex = 310;
            this.mypan_DbTypeColBox.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // DbTypeColBox
            // 
            this.DbTypeColBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbTypeColBox.CanReadOnly = true;
            this.DbTypeColBox.DefaultItemList = "文本框=1|下拉框=2|候选框=3";
            this.DbTypeColBox.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DbTypeColBox.FormattingEnabled = true;
            this.DbTypeColBox.Location = new System.Drawing.Point(1, 1);
            this.DbTypeColBox.Name = "DbTypeColBox";
            this.DbTypeColBox.Size = new System.Drawing.Size(228, 20);
            this.DbTypeColBox.TabIndex = 300;
            this.DbTypeColBox.SelectedIndexChanged += new System.EventHandler(this.DbTypeColBox_SelectedIndexChanged);
            this.DbTypeColBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.myLabelSort_KeyPress);
            // 
            // myPanel3
            // 
            this.myPanel3.BackColor = System.Drawing.Color.Transparent;
            this.myPanel3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.myPanel3.Controls.Add(this.DbTypeColDbtype);
            this.myPanel3.Location = new System.Drawing.Point(80, 47);
            this.myPanel3.MouseDownImage = null;
            this.myPanel3.MouseEnterImage = null;
            this.myPanel3.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel3.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel3.Size = new System.Drawing.Size(230, 22);
            this.myPanel3.TabIndex = 309;
            this.myPanel3.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // DbTypeColDbtype
            // 
            this.DbTypeColDbtype.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbTypeColDbtype.CanReadOnly = true;
            this.DbTypeColDbtype.DefaultItemList = "文本字段(最多80个扩展字段)=1|整数字段(最多5个扩展字段)=2|小数字段(最多5个扩展字段)=3|日期字段(最多5个扩展字段)=4";
            this.DbTypeColDbtype.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DbTypeColDbtype.FormattingEnabled = true;
            this.DbTypeColDbtype.Location = new System.Drawing.Point(1, 1);
            this.DbTypeColDbtype.Name = "DbTypeColDbtype";
            this.DbTypeColDbtype.Size = new System.Drawing.Size(228, 20);
            this.DbTypeColDbtype.TabIndex = 296;
            this.DbTypeColDbtype.SelectedIndexChanged += new System.EventHandler(this.DbTypeColDbtype_SelectedIndexChanged);
            this.DbTypeColDbtype.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.myLabelSort_KeyPress);
            // 
            // myLabel18
            // 
            this.myLabel18.AutoSize = true;
            this.myLabel18.CanReadOnly = true;
            this.myLabel18.ForeColor = System.Drawing.Color.Red;
            this.myLabel18.Location = new System.Drawing.Point(316, 20);
            this.myLabel18.Name = "myLabel18";
            this.myLabel18.Size = new System.Drawing.Size(107, 12);
            this.myLabel18.TabIndex = 308;
            this.myLabel18.Text = "(名称最多显示6字)";
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.CanReadOnly = true;
            this.myLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel7.Location = new System.Drawing.Point(9, 173);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.Size = new System.Drawing.Size(65, 12);
            this.myLabel7.TabIndex = 306;
            this.myLabel7.Text = "默 认 值：";
            // 
            // DbTypeColDefault
            // 
            this.DbTypeColDefault.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbTypeColDefault.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DbTypeColDefault.Location = new System.Drawing.Point(80, 170);
            this.DbTypeColDefault.Name = "DbTypeColDefault";
            this.DbTypeColDefault.Size = new System.Drawing.Size(355, 21);
            this.DbTypeColDefault.TabIndex = 299;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.CanReadOnly = true;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(60, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(11, 12);
            this.label3.TabIndex = 294;
            this.label3.Text = "*";
            // 
            // myLabel9
            // 
            this.myLabel9.AutoSize = true;
            this.myLabel9.CanReadOnly = true;
            this.myLabel9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel9.Location = new System.Drawing.Point(9, 19);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.Size = new System.Drawing.Size(65, 12);
            this.myLabel9.TabIndex = 303;
            this.myLabel9.Text = "字段名称：";
            // 
            // DbTypeColList
            // 
            this.DbTypeColList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbTypeColList.Enabled = false;
            this.DbTypeColList.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DbTypeColList.Location = new System.Drawing.Point(80, 120);
            this.DbTypeColList.Multiline = true;
            this.DbTypeColList.Name = "DbTypeColList";
            this.DbTypeColList.Size = new System.Drawing.Size(355, 41);
            this.DbTypeColList.TabIndex = 301;
            // 
            // myLabel10
            // 
            this.myLabel10.AutoSize = true;
            this.myLabel10.CanReadOnly = true;
            this.myLabel10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel10.Location = new System.Drawing.Point(9, 52);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.Size = new System.Drawing.Size(65, 12);
            this.myLabel10.TabIndex = 302;
            this.myLabel10.Text = "数据类型：";
            // 
            // myLabel11
            // 
            this.myLabel11.AutoSize = true;
            this.myLabel11.CanReadOnly = true;
            this.myLabel11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel11.Location = new System.Drawing.Point(8, 120);
            this.myLabel11.Name = "myLabel11";
            this.myLabel11.Size = new System.Drawing.Size(65, 12);
            this.myLabel11.TabIndex = 305;
            this.myLabel11.Text = "预设内容：";
            // 
            // DbTypeColName
            // 
            this.DbTypeColName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbTypeColName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DbTypeColName.Location = new System.Drawing.Point(80, 16);
            this.DbTypeColName.Name = "DbTypeColName";
            this.DbTypeColName.Size = new System.Drawing.Size(230, 21);
            this.DbTypeColName.TabIndex = 295;
            // 
            // mylab_DownTitle
            // 
            this.mylab_DownTitle.AutoSize = true;
            this.mylab_DownTitle.CanReadOnly = true;
            this.mylab_DownTitle.ForeColor = System.Drawing.Color.Red;
            this.mylab_DownTitle.Location = new System.Drawing.Point(83, 105);
            this.mylab_DownTitle.Name = "mylab_DownTitle";
            this.mylab_DownTitle.Size = new System.Drawing.Size(197, 12);
            this.mylab_DownTitle.TabIndex = 304;
            this.mylab_DownTitle.Text = "(下拉框预设值： 多个值用 ，隔开)";
            this.mylab_DownTitle.Visible = false;
            // 
            // myLabel12
            // 
            this.myLabel12.AutoSize = true;
            this.myLabel12.CanReadOnly = true;
            this.myLabel12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel12.Location = new System.Drawing.Point(9, 86);
            this.myLabel12.Name = "myLabel12";
            this.myLabel12.Size = new System.Drawing.Size(65, 12);
            this.myLabel12.TabIndex = 304;
            this.myLabel12.Text = "显示方式：";
            // 
            // mylab_Add
            // 
            this.mylab_Add.AutoSize = true;
            this.mylab_Add.CanReadOnly = true;
            this.mylab_Add.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mylab_Add.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mylab_Add.ForeColor = System.Drawing.Color.Black;
            this.mylab_Add.Image = Soldevex.Note.Properties.Resources.Add;
            this.mylab_Add.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.mylab_Add.Location = new System.Drawing.Point(63, 266);
            this.mylab_Add.Name = "mylab_Add";
            this.mylab_Add.Size = new System.Drawing.Size(57, 20);
            this.mylab_Add.TabIndex = 292;
            this.mylab_Add.Text = "新增     ";
            this.mylab_Add.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mylab_Add.Click += new System.EventHandler(this.mylab_Add_Click);
            // 
            // mylab_Edit
            // 
            this.mylab_Edit.AutoSize = true;
            this.mylab_Edit.CanReadOnly = true;
            this.mylab_Edit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mylab_Edit.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mylab_Edit.ForeColor = System.Drawing.Color.Black;
            this.mylab_Edit.Image = Soldevex.Note.Properties.Resources.edit;
            this.mylab_Edit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.mylab_Edit.Location = new System.Drawing.Point(147, 266);
            this.mylab_Edit.Name = "mylab_Edit";
            this.mylab_Edit.Size = new System.Drawing.Size(57, 20);
            this.mylab_Edit.TabIndex = 292;
            this.mylab_Edit.Text = "编辑     ";
            this.mylab_Edit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mylab_Edit.Click += new System.EventHandler(this.mylab_Edit_Click);
            // 
            // mylab_Save
            // 
            this.mylab_Save.AutoSize = true;
            this.mylab_Save.CanReadOnly = true;
            this.mylab_Save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mylab_Save.Enabled = false;
            this.mylab_Save.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mylab_Save.ForeColor = System.Drawing.Color.Black;
            this.mylab_Save.Image = Soldevex.Note.Properties.Resources.Save;
            this.mylab_Save.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.mylab_Save.Location = new System.Drawing.Point(231, 266);
            this.mylab_Save.Name = "mylab_Save";
            this.mylab_Save.Size = new System.Drawing.Size(57, 20);
            this.mylab_Save.TabIndex = 292;
            this.mylab_Save.Text = "保存     ";
            this.mylab_Save.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mylab_Save.Click += new System.EventHandler(this.mylab_Save_Click);
            // 
            // mypan_Title4
            // 
            this.mypan_Title4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.mypan_Title4.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.mypan_Title4.Controls.Add(this.mypict_Step4);
            this.mypan_Title4.Controls.Add(this.myLabel15);
            this.mypan_Title4.Controls.Add(this.myLinkLabel1);
            this.mypan_Title4.Controls.Add(this.myLabel6);
            this.mypan_Title4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mypan_Title4.Dock = System.Windows.Forms.DockStyle.Top;
            this.mypan_Title4.Location = new System.Drawing.Point(0, 728);
            this.mypan_Title4.MouseDownImage = null;
            this.mypan_Title4.MouseEnterImage = null;
            this.mypan_Title4.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mypan_Title4.MouseOnColor = System.Drawing.Color.Transparent;
            this.mypan_Title4.Name = "mypan_Title4";
            this.mypan_Title4.Size = new System.Drawing.Size(881, 28);
            this.mypan_Title4.TabIndex = 309;
            this.mypan_Title4.TransparentColor = System.Drawing.Color.Transparent;
            this.mypan_Title4.Visible = false;
            this.mypan_Title4.Click += new System.EventHandler(this.mypan_Title4_Click);
            // 
            // mypict_Step4
            // 
            this.mypict_Step4.BackgroundImage = Soldevex.Note.Properties.Resources.StepDown;
            this.mypict_Step4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.mypict_Step4.CanReadOnly = true;
            this.mypict_Step4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mypict_Step4.FilePath = null;
            this.mypict_Step4.Location = new System.Drawing.Point(847, 1);
            this.mypict_Step4.MouseDownImage = null;
            this.mypict_Step4.MouseEnterImage = null;
            this.mypict_Step4.Name = "mypict_Step4";
            this.mypict_Step4.Size = new System.Drawing.Size(25, 20);
            this.mypict_Step4.TabIndex = 304;
            this.mypict_Step4.TabStop = false;
            this.mypict_Step4.ThumbFilePath = null;
            this.mypict_Step4.TransparentColor = System.Drawing.Color.Transparent;
            this.mypict_Step4.Click += new System.EventHandler(this.mypan_Title4_Click);
            // 
            // myLabel15
            // 
            this.myLabel15.AutoSize = true;
            this.myLabel15.CanReadOnly = true;
            this.myLabel15.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLabel15.Location = new System.Drawing.Point(11, 4);
            this.myLabel15.Name = "myLabel15";
            this.myLabel15.Size = new System.Drawing.Size(135, 20);
            this.myLabel15.TabIndex = 303;
            this.myLabel15.Text = "第四步：自定义字段";
            this.myLabel15.Click += new System.EventHandler(this.mypan_Title4_Click);
            // 
            // myLinkLabel1
            // 
            this.myLinkLabel1.ActiveLinkColor = System.Drawing.Color.Red;
            this.myLinkLabel1.AutoSize = true;
            this.myLinkLabel1.CanReadOnly = true;
            this.myLinkLabel1.DefaultLinkData = "http://www.soldevex.example/member.html";
            this.myLinkLabel1.Location = new System.Drawing.Point(504, 9);
            this.myLinkLabel1.Name = "myLinkLabel1";
            this.myLinkLabel1.Size = new System.Drawing.Size(113, 12);
            this.myLinkLabel1.TabIndex = 286;
            this.myLinkLabel1.TabStop = true;
            this.myLinkLabel1.Text = "[立即升级到企业版]";
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.CanReadOnly = true;
            this.myLabel6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLabel6.ForeColor = System.Drawing.Color.Red;
            this.myLabel6.Location = new System.Drawing.Point(153, 9);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.Size = new System.Drawing.Size(310, 12);
            this.myLabel6.TabIndex = 284;
            this.myLabel6.Text = "基础版可新增\"6\"个,企业版VIP用户新增可达\"95\"个.";
            // 
            // mypan_Title3
            // 
            this.mypan_Title3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.mypan_Title3.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.mypan_Title3.Controls.Add(this.mypict_Step3);
            this.mypan_Title3.Controls.Add(this.myLabel14);
            this.mypan_Title3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mypan_Title3.Dock = System.Windows.Forms.DockStyle.Top;
            this.mypan_Title3.Location = new System.Drawing.Point(0, 700);
            this.mypan_Title3.MouseDownImage = null;
            this.mypan_Title3.MouseEnterImage = null;
            this.mypan_Title3.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mypan_Title3.MouseOnColor = System.Drawing.Color.Transparent;
            this.mypan_Title3.Name = "mypan_Title3";
            this.mypan_Title3.Size = new System.Drawing.Size(881, 28);
            this.mypan_Title3.TabIndex = 307;
            this.mypan_Title3.TransparentColor = System.Drawing.Color.Transparent;
            this.mypan_Title3.Click += new System.EventHandler(this.mypan_Title3_Click);
            // 
            // mypict_Step3
            // 
            this.mypict_Step3.BackgroundImage = Soldevex.Note.Properties.Resources.StepDown;
            this.mypict_Step3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.mypict_Step3.CanReadOnly = true;
            this.mypict_Step3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mypict_Step3.FilePath = null;
            this.mypict_Step3.Location = new System.Drawing.Point(847, 1);
            this.mypict_Step3.MouseDownImage = null;
            this.mypict_Step3.MouseEnterImage = null;
            this.mypict_Step3.Name = "mypict_Step3";
            this.mypict_Step3.Size = new System.Drawing.Size(25, 20);
            this.mypict_Step3.TabIndex = 303;
            this.mypict_Step3.TabStop = false;
            this.mypict_Step3.ThumbFilePath = null;
            this.mypict_Step3.TransparentColor = System.Drawing.Color.Transparent;
            this.mypict_Step3.Click += new System.EventHandler(this.mypan_Title3_Click);
            // 
            // myLabel14
            // 
            this.myLabel14.AutoSize = true;
            this.myLabel14.CanReadOnly = true;
            this.myLabel14.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLabel14.Location = new System.Drawing.Point(11, 3);
            this.myLabel14.Name = "myLabel14";
            this.myLabel14.Size = new System.Drawing.Size(121, 20);
            this.myLabel14.TabIndex = 302;
            this.myLabel14.Text = "第二步：项目流程";
            this.myLabel14.Click += new System.EventHandler(this.mypan_Title3_Click);
            // 
            // mypan_Step2
            // 
            this.mypan_Step2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.mypan_Step2.Controls.Add(this.RichBody);
            this.mypan_Step2.Controls.Add(this.myPanel11);
            this.mypan_Step2.Controls.Add(this.myPanel6);
            this.mypan_Step2.Dock = System.Windows.Forms.DockStyle.Top;
            this.mypan_Step2.Location = new System.Drawing.Point(0, 216);
            this.mypan_Step2.MouseDownImage = null;
            this.mypan_Step2.MouseEnterImage = null;
            this.mypan_Step2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mypan_Step2.MouseOnColor = System.Drawing.Color.Transparent;
            this.mypan_Step2.Name = "mypan_Step2";
            this.mypan_Step2.Padding = new System.Windows.Forms.Padding(1);
            this.mypan_Step2.Size = new System.Drawing.Size(881, 484);
            this.mypan_Step2.TabIndex = 4;
            this.mypan_Step2.TransparentColor = System.Drawing.Color.Transparent;
            this.mypan_Step2.Visible = false;
            // 
            // RichBody
            // 
            this.RichBody.AppDataSet = null;
            this.RichBody.BackColor = System.Drawing.Color.White;
            this.RichBody.BodyHtml = "";
            this.RichBody.BodyText = "";
            this.RichBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RichBody.Location = new System.Drawing.Point(1, 67);
            this.RichBody.Modified = true;
            this.RichBody.Name = "RichBody";
            this.RichBody.OriginalHtml = "";
            this.RichBody.Size = new System.Drawing.Size(879, 416);
            this.RichBody.str_NoteType = "1";
            this.RichBody.TabIndex = 0;
            this.RichBody.ToolBarEnabled = true;
            this.RichBody.ToolBarVisible = true;
            // 
            // myPanel11
            // 
            this.myPanel11.AutoSize = true;
            this.myPanel11.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.myPanel11.Controls.Add(this.myToolStrip1);
            this.myPanel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel11.Location = new System.Drawing.Point(1, 38);
            this.myPanel11.MouseDownImage = null;
            this.myPanel11.MouseEnterImage = null;
            this.myPanel11.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel11.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel11.Name = "myPanel11";
            this.myPanel11.Size = new System.Drawing.Size(879, 29);
            this.myPanel11.TabIndex = 3;
            this.myPanel11.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myToolStrip1
            // 
            this.myToolStrip1.AutoSize = true;
            this.myToolStrip1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.myToolStrip1.Name = "myToolStrip1";
            this.myToolStrip1.Size = new System.Drawing.Size(879, 29);
            this.myToolStrip1.TabIndex = 0;
            // 
            // myPanel6
            // 
            this.myPanel6.BackColor = System.Drawing.Color.White;
            this.myPanel6.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel6.Controls.Add(this.myPanel15);
            this.myPanel6.Controls.Add(this.myLabel8);
            this.myPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel6.Location = new System.Drawing.Point(1, 1);
            this.myPanel6.MouseDownImage = null;
            this.myPanel6.MouseEnterImage = null;
            this.myPanel6.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel6.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel6.Name = "myPanel6";
            this.myPanel6.Size = new System.Drawing.Size(879, 37);
            this.myPanel6.TabIndex = 2;
            this.myPanel6.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel15
            // 
            this.myPanel15.BackColor = System.Drawing.Color.Transparent;
            this.myPanel15.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.myPanel15.Controls.Add(this.cbxType);
            this.myPanel15.Location = new System.Drawing.Point(74, 10);
            this.myPanel15.MouseDownImage = null;
            this.myPanel15.MouseEnterImage = null;
            this.myPanel15.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel15.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel15.Name = "myPanel15";
            this.myPanel15.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel15.Size = new System.Drawing.Size(150, 22);
            this.myPanel15.TabIndex = 318;
            this.myPanel15.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // cbxType
            // 
            this.cbxType.FormattingEnabled = true;
            this.cbxType.Items.AddRange(new object[] {
            "自定义",
            "销售上报",
            "任务上报",
            "退货上报"});
            this.cbxType.Location = new System.Drawing.Point(1, 1);
            this.cbxType.Name = "cbxType";
            this.cbxType.Size = new System.Drawing.Size(148, 20);
            this.cbxType.TabIndex = 5;
            this.cbxType.SelectedIndexChanged += new System.EventHandler(this.cbxType_SelectedIndexChanged);
            this.cbxType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.myLabelSort_KeyPress);
            // 
            // myLabel8
            // 
            this.myLabel8.AutoSize = true;
            this.myLabel8.CanReadOnly = true;
            this.myLabel8.Location = new System.Drawing.Point(11, 14);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.Size = new System.Drawing.Size(65, 12);
            this.myLabel8.TabIndex = 6;
            this.myLabel8.Text = "模版类型：";
            // 
            // mypan_Title2
            // 
            this.mypan_Title2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.mypan_Title2.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.mypan_Title2.Controls.Add(this.mypict_Step2);
            this.mypan_Title2.Controls.Add(this.myLabel13);
            this.mypan_Title2.Controls.Add(this.myLabel16);
            this.mypan_Title2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mypan_Title2.Dock = System.Windows.Forms.DockStyle.Top;
            this.mypan_Title2.Location = new System.Drawing.Point(0, 188);
            this.mypan_Title2.MouseDownImage = null;
            this.mypan_Title2.MouseEnterImage = null;
            this.mypan_Title2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mypan_Title2.MouseOnColor = System.Drawing.Color.Transparent;
            this.mypan_Title2.Name = "mypan_Title2";
            this.mypan_Title2.Size = new System.Drawing.Size(881, 28);
            this.mypan_Title2.TabIndex = 306;
            this.mypan_Title2.TransparentColor = System.Drawing.Color.Transparent;
            this.mypan_Title2.Visible = false;
            this.mypan_Title2.Click += new System.EventHandler(this.mypan_Title2_Click);
            // 
            // mypict_Step2
            // 
            this.mypict_Step2.BackgroundImage = Soldevex.Note.Properties.Resources.StepDown;
            this.mypict_Step2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.mypict_Step2.CanReadOnly = true;
            this.mypict_Step2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mypict_Step2.FilePath = null;
            this.mypict_Step2.Location = new System.Drawing.Point(847, 1);
            this.mypict_Step2.MouseDownImage = null;
            this.mypict_Step2.MouseEnterImage = null;
            this.mypict_Step2.Name = "mypict_Step2";
            this.mypict_Step2.Size = new System.Drawing.Size(25, 20);
            this.mypict_Step2.TabIndex = 302;
            this.mypict_Step2.TabStop = false;
            this.mypict_Step2.ThumbFilePath = null;
            this.mypict_Step2.TransparentColor = System.Drawing.Color.Transparent;
            this.mypict_Step2.Click += new System.EventHandler(this.mypan_Title2_Click);
            // 
            // myLabel13
            // 
            this.myLabel13.AutoSize = true;
            this.myLabel13.CanReadOnly = true;
            this.myLabel13.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLabel13.Location = new System.Drawing.Point(11, 3);
            this.myLabel13.Name = "myLabel13";
            this.myLabel13.Size = new System.Drawing.Size(121, 20);
            this.myLabel13.TabIndex = 301;
            this.myLabel13.Text = "第二步：审批模板";
            this.myLabel13.Click += new System.EventHandler(this.mypan_Title2_Click);
            // 
            // myLabel16
            // 
            this.myLabel16.AutoSize = true;
            this.myLabel16.CanReadOnly = true;
            this.myLabel16.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLabel16.ForeColor = System.Drawing.Color.Red;
            this.myLabel16.Location = new System.Drawing.Point(133, 6);
            this.myLabel16.Name = "myLabel16";
            this.myLabel16.Size = new System.Drawing.Size(336, 17);
            this.myLabel16.TabIndex = 301;
            this.myLabel16.Text = "（ 您可在编辑区根据自己需要设计表格，以便系统自动调用）";
            // 
            // mypan_Step1
            // 
            this.mypan_Step1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.mypan_Step1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.mypan_Step1.Controls.Add(this.txtDsc);
            this.mypan_Step1.Controls.Add(this.lblDsc);
            this.mypan_Step1.Controls.Add(this.myPanel2);
            this.mypan_Step1.Controls.Add(this.myLabel21);
            this.mypan_Step1.Controls.Add(this.mplPic);
            this.mypan_Step1.Controls.Add(this.myLabel19);
            this.mypan_Step1.Controls.Add(this.myPanel10);
            this.mypan_Step1.Controls.Add(this.btnAdd);
            this.mypan_Step1.Controls.Add(this.myPanelOwn);
            this.mypan_Step1.Controls.Add(this.myLabel17);
            this.mypan_Step1.Controls.Add(this.myLabel3);
            this.mypan_Step1.Controls.Add(this.myPanel7);
            this.mypan_Step1.Controls.Add(this.myNumericUpDown1);
            this.mypan_Step1.Controls.Add(this.lbSort);
            this.mypan_Step1.Controls.Add(this.myLabel20);
            this.mypan_Step1.Controls.Add(this.lbEnable);
            this.mypan_Step1.Controls.Add(this.lbWorkName);
            this.mypan_Step1.Dock = System.Windows.Forms.DockStyle.Top;
            this.mypan_Step1.Location = new System.Drawing.Point(0, 28);
            this.mypan_Step1.MouseDownImage = null;
            this.mypan_Step1.MouseEnterImage = null;
            this.mypan_Step1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mypan_Step1.MouseOnColor = System.Drawing.Color.Transparent;
            this.mypan_Step1.Name = "mypan_Step1";
            this.mypan_Step1.Size = new System.Drawing.Size(881, 160);
            this.mypan_Step1.TabIndex = 305;
            this.mypan_Step1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // txtDsc
            // 
            this.txtDsc.InsideTextTip = "做好点滴工作，成就幸福家庭";
            this.txtDsc.Location = new System.Drawing.Point(479, 101);
            this.txtDsc.MaxLength = 250;
            this.txtDsc.Multiline = true;
            this.txtDsc.Name = "txtDsc";
            this.txtDsc.Size = new System.Drawing.Size(379, 53);
            this.txtDsc.TabIndex = 323;
            this.txtDsc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDsc_KeyDown);
            // 
            // lblDsc
            // 
            this.lblDsc.AutoSize = true;
            this.lblDsc.CanReadOnly = true;
            this.lblDsc.Location = new System.Drawing.Point(477, 79);
            this.lblDsc.Name = "lblDsc";
            this.lblDsc.Size = new System.Drawing.Size(59, 12);
            this.lblDsc.TabIndex = 322;
            this.lblDsc.Text = "类型描述:";
            // 
            // myLabelSort
            // 
            this.myLabelSort.CanReadOnly = true;
            this.myLabelSort.FormattingEnabled = true;
            this.myLabelSort.Items.AddRange(new object[] {
            "是",
            "否"});
            this.myLabelSort.Location = new System.Drawing.Point(1, 1);
            this.myLabelSort.Name = "myLabelSort";
            this.myLabelSort.Size = new System.Drawing.Size(76, 20);
            this.myLabelSort.TabIndex = 70;
            this.myLabelSort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.myLabelSort_KeyPress);
            // 
            // myPanel2
            // 
            this.myPanel2.AutoSize = true;
            this.myPanel2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.myPanel2.Controls.Add(this.menuStrip1);
            this.myPanel2.Location = new System.Drawing.Point(564, 39);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel2.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel2.Size = new System.Drawing.Size(97, 26);
            this.myPanel2.TabIndex = 321;
            this.myPanel2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tm});
            this.menuStrip1.Location = new System.Drawing.Point(1, 1);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(6, 1, 0, 1);
            this.menuStrip1.Size = new System.Drawing.Size(95, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // tm
            // 
            this.tm.Image = Soldevex.Note.Properties.Resources.tg;
            this.tm.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tm.Name = "tm";
            this.tm.Size = new System.Drawing.Size(80, 22);
            this.tm.Text = "所有项目";
            this.tm.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // myLabel21
            // 
            this.myLabel21.AutoSize = true;
            this.myLabel21.CanReadOnly = true;
            this.myLabel21.Location = new System.Drawing.Point(477, 46);
            this.myLabel21.Name = "myLabel21";
            this.myLabel21.Size = new System.Drawing.Size(83, 12);
            this.myLabel21.TabIndex = 320;
            this.myLabel21.Text = "默认存放目录:";
            // 
            // mplPic
            // 
            this.mplPic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.mplPic.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.mplPic.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mplPic.Location = new System.Drawing.Point(400, 36);
            this.mplPic.MouseDownImage = null;
            this.mplPic.MouseEnterImage = null;
            this.mplPic.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mplPic.MouseOnColor = System.Drawing.Color.Transparent;
            this.mplPic.Name = "mplPic";
            this.mplPic.Size = new System.Drawing.Size(32, 32);
            this.mplPic.TabIndex = 319;
            this.mplPic.TransparentColor = System.Drawing.Color.Transparent;
            this.mplPic.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mplPic_MouseClick);
            this.mplPic.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mplPic_MouseUp);
            // 
            // myLabel19
            // 
            this.myLabel19.AutoSize = true;
            this.myLabel19.CanReadOnly = true;
            this.myLabel19.Location = new System.Drawing.Point(330, 46);
            this.myLabel19.Name = "myLabel19";
            this.myLabel19.Size = new System.Drawing.Size(59, 12);
            this.myLabel19.TabIndex = 318;
            this.myLabel19.Text = "类型图标:";
            // 
            // myPanel10
            // 
            this.myPanel10.BackColor = System.Drawing.Color.Transparent;
            this.myPanel10.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.myPanel10.Controls.Add(this.myLabelSort);
            this.myPanel10.Location = new System.Drawing.Point(76, 42);
            this.myPanel10.MouseDownImage = null;
            this.myPanel10.MouseEnterImage = null;
            this.myPanel10.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel10.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel10.Name = "myPanel10";
            this.myPanel10.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel10.Size = new System.Drawing.Size(78, 22);
            this.myPanel10.TabIndex = 314;
            this.myPanel10.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.Dock = System.Windows.Forms.DockStyle.None;
            this.btnAdd.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.btnAdd.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuOwnAdd});
            this.btnAdd.Location = new System.Drawing.Point(73, 98);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.btnAdd.Size = new System.Drawing.Size(26, 26);
            this.btnAdd.TabIndex = 67;
            this.btnAdd.Text = "toolStrip2";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // menuOwnAdd
            // 
            this.menuOwnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.menuOwnAdd.Image = Soldevex.Note.Properties.Resources.Hao080;
            this.menuOwnAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.menuOwnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menuOwnAdd.Name = "menuOwnAdd";
            this.menuOwnAdd.Size = new System.Drawing.Size(23, 23);
            this.menuOwnAdd.Text = "添加参与者";
            // 
            // myPanelOwn
            // 
            this.myPanelOwn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myPanelOwn.AutoScroll = true;
            this.myPanelOwn.Location = new System.Drawing.Point(99, 101);
            this.myPanelOwn.MaximumSize = new System.Drawing.Size(768, 53);
            this.myPanelOwn.Name = "myPanelOwn";
            this.myPanelOwn.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.myPanelOwn.Size = new System.Drawing.Size(333, 53);
            this.myPanelOwn.TabIndex = 69;
            // 
            // myLabel17
            // 
            this.myLabel17.AutoSize = true;
            this.myLabel17.CanReadOnly = true;
            this.myLabel17.Location = new System.Drawing.Point(25, 79);
            this.myLabel17.Name = "myLabel17";
            this.myLabel17.Size = new System.Drawing.Size(47, 12);
            this.myLabel17.TabIndex = 68;
            this.myLabel17.Text = "使用者:";
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.CanReadOnly = true;
            this.myLabel3.ForeColor = System.Drawing.Color.Red;
            this.myLabel3.Location = new System.Drawing.Point(78, 80);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new System.Drawing.Size(185, 12);
            this.myLabel3.TabIndex = 38;
            this.myLabel3.Text = "指是否有创建当前项目类型的权限";
            // 
            // myLabel20
            // 
            this.myLabel20.AutoSize = true;
            this.myLabel20.CanReadOnly = true;
            this.myLabel20.ForeColor = System.Drawing.Color.Gray;
            this.myLabel20.Location = new System.Drawing.Point(162, 46);
            this.myLabel20.Name = "myLabel20";
            this.myLabel20.Size = new System.Drawing.Size(131, 12);
            this.myLabel20.TabIndex = 29;
            this.myLabel20.Text = "*可用审批数量已达上限";
            this.myLabel20.Visible = false;
            // 
            // myPanel7
            // 
            this.myPanel7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myPanel7.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.myPanel7.Controls.Add(this.tbFlowName);
            this.myPanel7.Location = new System.Drawing.Point(76, 9);
            this.myPanel7.MouseDownImage = null;
            this.myPanel7.MouseEnterImage = null;
            this.myPanel7.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel7.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel7.Name = "myPanel7";
            this.myPanel7.Padding = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.myPanel7.Size = new System.Drawing.Size(608, 20);
            this.myPanel7.TabIndex = 44;
            this.myPanel7.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tbFlowName
            // 
            this.tbFlowName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbFlowName.BackColor = System.Drawing.Color.White;
            this.tbFlowName.BindColumnName = "type1_name";
            this.tbFlowName.BindTableName = "aop_type1";
            this.tbFlowName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbFlowName.Location = new System.Drawing.Point(1, 3);
            this.tbFlowName.MaxLength = 50;
            this.tbFlowName.Name = "tbFlowName";
            this.tbFlowName.Size = new System.Drawing.Size(603, 14);
            this.tbFlowName.TabIndex = 1;
            // 
            // myNumericUpDown1
            // 
            this.myNumericUpDown1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myNumericUpDown1.CanReadOnly = true;
            this.myNumericUpDown1.Location = new System.Drawing.Point(738, 9);
            this.myNumericUpDown1.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.myNumericUpDown1.Name = "myNumericUpDown1";
            this.myNumericUpDown1.Size = new System.Drawing.Size(42, 21);
            this.myNumericUpDown1.TabIndex = 39;
            this.myNumericUpDown1.TabStop = false;
            this.myNumericUpDown1.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // lbSort
            // 
            this.lbSort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbSort.AutoSize = true;
            this.lbSort.CanReadOnly = true;
            this.lbSort.Location = new System.Drawing.Point(699, 13);
            this.lbSort.Name = "lbSort";
            this.lbSort.Size = new System.Drawing.Size(35, 12);
            this.lbSort.TabIndex = 35;
            this.lbSort.Text = "排序:";
            // 
            // lbEnable
            // 
            this.lbEnable.AutoSize = true;
            this.lbEnable.CanReadOnly = true;
            this.lbEnable.Location = new System.Drawing.Point(13, 46);
            this.lbEnable.Name = "lbEnable";
            this.lbEnable.Size = new System.Drawing.Size(59, 12);
            this.lbEnable.TabIndex = 29;
            this.lbEnable.Text = "是否启用:";
            // 
            // lbWorkName
            // 
            this.lbWorkName.AutoSize = true;
            this.lbWorkName.CanReadOnly = true;
            this.lbWorkName.Location = new System.Drawing.Point(15, 12);
            this.lbWorkName.Name = "lbWorkName";
            this.lbWorkName.Size = new System.Drawing.Size(59, 12);
            this.lbWorkName.TabIndex = 28;
            this.lbWorkName.Text = "项目名称:";
            // 
            // mypan_Title1
            // 
            this.mypan_Title1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.mypan_Title1.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.mypan_Title1.Controls.Add(this.myLabel2);
            this.mypan_Title1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mypan_Title1.Dock = System.Windows.Forms.DockStyle.Top;
            this.mypan_Title1.Location = new System.Drawing.Point(0, 0);
            this.mypan_Title1.MouseDownImage = null;
            this.mypan_Title1.MouseEnterImage = null;
            this.mypan_Title1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mypan_Title1.MouseOnColor = System.Drawing.Color.Transparent;
            this.mypan_Title1.Name = "mypan_Title1";
            this.mypan_Title1.Size = new System.Drawing.Size(881, 28);
            this.mypan_Title1.TabIndex = 304;
            this.mypan_Title1.TransparentColor = System.Drawing.Color.Transparent;
            this.mypan_Title1.Click += new System.EventHandler(this.mypan_Title1_Click);
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.CanReadOnly = true;
            this.myLabel2.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLabel2.Location = new System.Drawing.Point(11, 4);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(121, 20);
            this.myLabel2.TabIndex = 301;
            this.myLabel2.Text = "第一步：项目类型";
            this.myLabel2.Click += new System.EventHandler(this.mypan_Title1_Click);
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.White;
            this.myPanel1.BorderColor = System.Drawing.Color.White;
            this.myPanel1.Controls.Add(this.myBorder1);
            this.myPanel1.Controls.Add(this.myHeadControl1);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(1, 1);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(898, 30);
            this.myPanel1.TabIndex = 0;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPanel1_MouseDown);
            // 
            // myBorder1
            // 
            this.myBorder1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myBorder1.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myBorder1.Location = new System.Drawing.Point(0, 29);
            this.myBorder1.MouseDownImage = null;
            this.myBorder1.MouseEnterImage = null;
            this.myBorder1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myBorder1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myBorder1.Name = "myBorder1";
            this.myBorder1.Size = new System.Drawing.Size(898, 1);
            this.myBorder1.TabIndex = 1;
            this.myBorder1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myHeadControl1
            // 
            this.myHeadControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.myHeadControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myHeadControl1.Location = new System.Drawing.Point(0, 0);
            this.myHeadControl1.Name = "myHeadControl1";

            this.myHeadControl1.Size = new System.Drawing.Size(898, 30);
            this.myHeadControl1.TabIndex = 0;
            this.myHeadControl1.Tittle = "云笺 - 设置项目流程";
            this.myHeadControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myHeadControl1_MouseDown);
            // 
            // myPanel4
            // 
            this.myPanel4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.myPanel4.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel4.Controls.Add(this.myBorder2);
            this.myPanel4.Controls.Add(this.btnCancel);
            this.myPanel4.Controls.Add(this.btnSure);
            this.myPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel4.Location = new System.Drawing.Point(1, 561);
            this.myPanel4.MouseDownImage = null;
            this.myPanel4.MouseEnterImage = null;
            this.myPanel4.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel4.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Size = new System.Drawing.Size(898, 38);
            this.myPanel4.TabIndex = 3;
            this.myPanel4.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myBorder2
            // 
            this.myBorder2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myBorder2.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myBorder2.Location = new System.Drawing.Point(0, 0);
            this.myBorder2.MouseDownImage = null;
            this.myBorder2.MouseEnterImage = null;
            this.myBorder2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myBorder2.MouseOnColor = System.Drawing.Color.Transparent;
            this.myBorder2.Name = "myBorder2";
            this.myBorder2.Size = new System.Drawing.Size(898, 1);
            this.myBorder2.TabIndex = 5;
            this.myBorder2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.Color.White;
            this.btnCancel.CanReadOnly = true;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(726, 8);
            this.btnCancel.MouseDownImage = null;
            this.btnCancel.MouseEnterImage = null;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Selected = false;
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取 消";
            this.btnCancel.TransparentColor = System.Drawing.Color.Transparent;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSure
            // 
            this.btnSure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSure.BackColor = System.Drawing.Color.White;
            this.btnSure.CanReadOnly = true;
            this.btnSure.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.btnSure.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSure.Location = new System.Drawing.Point(814, 8);
            this.btnSure.MouseDownImage = null;
            this.btnSure.MouseEnterImage = null;
            this.btnSure.Name = "btnSure";
            this.btnSure.Selected = false;
            this.btnSure.Size = new System.Drawing.Size(75, 23);
            this.btnSure.TabIndex = 3;
            this.btnSure.Text = "确定";
            this.btnSure.TransparentColor = System.Drawing.Color.Transparent;
            this.btnSure.UseVisualStyleBackColor = false;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // cmsOwn
            // 
            this.cmsOwn.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsOwnDel});
            this.cmsOwn.Name = "cmsOwn";
            this.cmsOwn.Size = new System.Drawing.Size(101, 26);
            this.cmsOwn.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmsOwn_ItemClicked);
            // 
            // cmsOwnDel
            // 
            this.cmsOwnDel.Name = "cmsOwnDel";
            this.cmsOwnDel.Size = new System.Drawing.Size(100, 22);
            this.cmsOwnDel.Text = "删除";
            // 
            // time_Step
            // 
            this.time_Step.Interval = 200;
            this.time_Step.Tick += new System.EventHandler(this.time_Step_Tick);
            // 
            // SetWorkProject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.PanelBackground);
            this.MaximumSize = new System.Drawing.Size(0, 0);
            this.Name = "SetWorkProject";
            this.Text = "云笺 - 设置项目流程";
            this.Load += new System.EventHandler(this.SetWorkFlow_Load);
            this.PanelBackground.ResumeLayout(false);
            this.PanelBackground.PerformLayout();
            this.mypan_MainBox.ResumeLayout(false);
            this.mypan_Step3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_FlowSetp)).EndInit();
            this.myPanel5.ResumeLayout(false);
            this.myPanel5.PerformLayout();
            this.mypan_Step4.ResumeLayout(false);
            this.myGroupBox2.ResumeLayout(false);
            this.myGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mypict_Up)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mypict_Down)).EndInit();
            this.mypan_ColumnBox.ResumeLayout(false);
            this.myPanel9.ResumeLayout(false);
            this.myPanel9.PerformLayout();
            this.mypan_IsEditBox.ResumeLayout(false);
            this.mypan_IsEditBox.PerformLayout();
            this.mypan_Float.ResumeLayout(false);
            this.mypan_DbTypeColSta.ResumeLayout(false);
            this.mypan_DbTypeColBox.ResumeLayout(false);
            this.myPanel3.ResumeLayout(false);
            this.mypan_Title4.ResumeLayout(false);
            this.mypan_Title4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mypict_Step4)).EndInit();
            this.mypan_Title3.ResumeLayout(false);
            this.mypan_Title3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mypict_Step3)).EndInit();

            this.mypan_Step2.ResumeLayout(false);
            this.mypan_Step2.PerformLayout();
            this.myPanel11.ResumeLayout(false);
            this.myPanel11.PerformLayout();
            this.myPanel6.ResumeLayout(false);
            this.myPanel6.PerformLayout();
            this.myPanel15.ResumeLayout(false);
            this.mypan_Title2.ResumeLayout(false);
            this.mypan_Title2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mypict_Step2)).EndInit();
            this.mypan_Step1.ResumeLayout(false);
            this.mypan_Step1.PerformLayout();

            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.myPanel10.ResumeLayout(false);
            this.btnAdd.ResumeLayout(false);
            this.btnAdd.PerformLayout();
            this.myPanel7.ResumeLayout(false);
            this.myPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myNumericUpDown1)).EndInit();
            this.mypan_Title1.ResumeLayout(false);
            this.mypan_Title1.PerformLayout();
            this.myPanel1.ResumeLayout(false);
            this.myPanel4.ResumeLayout(false);
            this.cmsOwn.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
