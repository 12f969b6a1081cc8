using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Common;
using Soldevex.Win;
using SQLiteORM;

namespace Soldevex.Note
{
    public partial class SetWorkFlow : Soldevex.Win.MyForm
    {
        /// <summary>
        /// Sections are added in reverse so the last-added Title1 docks topmost.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.PanelBackground = new MyPanel();
            this.mypan_MainBox = new MyPanel();
            this.mypan_Step4 = new MyPanel();
            this.myGroupBox2 = new MyGroupBox();
            this.myGroupBox3 = new MyGroupBox();
            this.mypan_StopColumnBox = new MyPanel();
            this.mypan_DetailedColumnBox = new MyPanel();
            this.mypict_Up = new MyPictureBox();
            this.mypict_Down = new MyPictureBox();
            this.mypan_ColumnBox = new MyGroupBox();
            this.myPanel9 = new MyPanel();
            this.mylab_Cancle = new MyLabel();
            this.mypan_IsEditBox = new MyPanel();
            this.mypan_Float = new MyPanel();
            this.mycob_Float = new MyComboBox();
            this.mypan_DbTypeColSta = new MyPanel();
            this.DbTypeColSta = new MyComboBox();
            this.mypan_DbTypeColBox = new MyPanel();
            this.DbTypeColBox = new MyComboBox();
            this.myPanel3 = new MyPanel();
            this.DbTypeColDbtype = new MyComboBox();
            this.myLabel18 = new MyLabel();
            this.myLabel7 = new MyLabel();
            this.DbTypeColDefault = new MyTextBox();
            this.label3 = new MyLabel();
            this.myLabel9 = new MyLabel();
            this.DbTypeColList = new MyTextBox();
            this.myLabel10 = new MyLabel();
            this.myLabel11 = new MyLabel();
            this.DbTypeColName = new MyTextBox();
            this.mylab_DownTitle = new MyLabel();
            this.myLabel12 = new MyLabel();
            this.mylab_Add = new MyLabel();
            this.mylab_Edit = new MyLabel();
            this.mylab_Save = new MyLabel();
            this.mypan_Title4 = new MyPanel();
            this.myBorder7 = new MyBorder();
            this.mypict_Step4 = new MyPictureBox();
            this.myLabel15 = new MyLabel();
            this.myLinkLabel1 = new MyLinkLabel();
            this.myLabel6 = new MyLabel();
            this.mypan_Step3 = new MyPanel();
            this.myBorder6 = new MyBorder();
            this.dgv_FlowSetp = new MyDataGridView();
            this.Column7 = new DataGridViewTextBoxColumn();
            this.Column3 = new MyDataGridViewTextBoxColumn();
            this.dele = new MyDataGridViewTextBoxColumn();
            this.edit = new DataGridViewLinkColumn();
            this.Column6 = new DataGridViewLinkColumn();
            this.typeflow_id = new MyDataGridViewTextBoxColumn();
            this.myPanel5 = new MyPanel();
            this.llbAddSetp = new MyLinkLabel();
            this.myLabel5 = new MyLabel();
            this.myLabel4 = new MyLabel();
            this.mypan_Title3 = new MyPanel();
            this.myBorder5 = new MyBorder();
            this.mypict_Step3 = new MyPictureBox();
            this.myLabel14 = new MyLabel();
            this.mypan_Step2 = new MyPanel();
            this.myBorder4 = new MyBorder();
            this.RichBody = new MyHtmlEditor();
            this.myPanel11 = new MyPanel();
            this.myToolStrip1 = new MyToolStrip();
            this.myPanel6 = new MyPanel();
            this.myPanel15 = new MyPanel();
            this.cbxType = new ComboBox();
            this.myLabel8 = new MyLabel();
            this.mypan_Title2 = new MyPanel();
            this.myBorder1 = new MyBorder();
            this.mypict_Step2 = new MyPictureBox();
            this.myLabel13 = new MyLabel();
            this.myLabel16 = new MyLabel();
            this.mypan_Step1 = new MyPanel();
            this.myBorder3 = new MyBorder();
            this.txtDsc = new MyTextBox();
            this.lblDsc = new MyLabel();
            this.mplPic = new MyPanel();
            this.myLabel19 = new MyLabel();
            this.myPanel10 = new MyPanel();
            this.myLabelSort = new MyComboBox();
            this.btnAdd = new ToolStrip();
            this.menuOwnAdd = new ToolStripButton();
            this.myPanelOwn = new FlowLayoutPanel();
            this.myLabel17 = new MyLabel();
            this.myLabel3 = new MyLabel();
            this.myPanel7 = new MyPanel();
            this.tbFlowName = new MyTextBox();
            this.myNumericUpDown1 = new MyNumericUpDown();
            this.lbSort = new MyLabel();
            this.myLabel20 = new MyLabel();
            this.lbEnable = new MyLabel();
            this.lbWorkName = new MyLabel();
            this.mypan_Title1 = new MyPanel();
            this.myBorder2 = new MyBorder();
            this.myLabel2 = new MyLabel();
            this.myPanel1 = new MyPanel();
            this.myBorder9 = new MyBorder();
            this.myHeadControl1 = new MyHeadControl();
            this.myPanel4 = new MyPanel();
            this.myBorder8 = new MyBorder();
            this.btnCancel = new MyButton();
            this.btnSure = new MyButton();
            this.cmsOwn = new ContextMenuStrip(this.components);
            this.cmsOwnDel = new ToolStripMenuItem();
            this.time_Step = new System.Windows.Forms.Timer(this.components);
            this.PanelBackground.SuspendLayout();
            this.mypan_MainBox.SuspendLayout();
            this.mypan_Step4.SuspendLayout();
            this.myGroupBox2.SuspendLayout();
            this.myGroupBox3.SuspendLayout();
            ((ISupportInitialize)this.mypict_Up).BeginInit();
            ((ISupportInitialize)this.mypict_Down).BeginInit();
            this.mypan_ColumnBox.SuspendLayout();
            this.myPanel9.SuspendLayout();
            this.mypan_IsEditBox.SuspendLayout();
            this.mypan_Float.SuspendLayout();
            this.mypan_DbTypeColSta.SuspendLayout();
            this.mypan_DbTypeColBox.SuspendLayout();
            this.myPanel3.SuspendLayout();
            this.mypan_Title4.SuspendLayout();
            ((ISupportInitialize)this.mypict_Step4).BeginInit();
            this.mypan_Step3.SuspendLayout();
            ((ISupportInitialize)this.dgv_FlowSetp).BeginInit();
            this.myPanel5.SuspendLayout();
            this.mypan_Title3.SuspendLayout();
            ((ISupportInitialize)this.mypict_Step3).BeginInit();
            this.mypan_Step2.SuspendLayout();
            this.myPanel11.SuspendLayout();
            this.myPanel6.SuspendLayout();
            this.myPanel15.SuspendLayout();
            this.mypan_Title2.SuspendLayout();
            ((ISupportInitialize)this.mypict_Step2).BeginInit();
            this.mypan_Step1.SuspendLayout();
            this.myPanel10.SuspendLayout();
            this.btnAdd.SuspendLayout();
            this.myPanel7.SuspendLayout();
            ((ISupportInitialize)this.myNumericUpDown1).BeginInit();
            this.mypan_Title1.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.myPanel4.SuspendLayout();
            this.cmsOwn.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelBackground
            // 
            this.PanelBackground.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.PanelBackground.BackColor = Color.White;
            this.PanelBackground.BorderColor = Color.FromArgb(250, 250, 250);
            this.PanelBackground.Controls.Add(this.mypan_MainBox);
            this.PanelBackground.Controls.Add(this.myPanel1);
            this.PanelBackground.Controls.Add(this.myPanel4);
            this.PanelBackground.Location = new Point(0, 0);
            this.PanelBackground.MouseDownImage = null;
            this.PanelBackground.MouseEnterImage = null;
            this.PanelBackground.MouseLeaveColor = Color.Transparent;
            this.PanelBackground.MouseOnColor = Color.Transparent;
            this.PanelBackground.Name = "PanelBackground";
            this.PanelBackground.Padding = new Padding(1);
            this.PanelBackground.Size = new Size(900, 600);
            this.PanelBackground.TabIndex = 0;
            this.PanelBackground.TransparentColor = Color.Transparent;
            this.PanelBackground.MouseDown += new MouseEventHandler(this.PanelBackground_MouseDown);
            // 
            // mypan_MainBox
            // 
            this.mypan_MainBox.AutoScroll = true;
            this.mypan_MainBox.BackColor = Color.FromArgb(245, 250, 253);
            this.mypan_MainBox.BorderColor = Color.White;
            this.mypan_MainBox.Controls.Add(this.mypan_Step4);
            this.mypan_MainBox.Controls.Add(this.mypan_Title4);
            this.mypan_MainBox.Controls.Add(this.mypan_Step3);
            this.mypan_MainBox.Controls.Add(this.mypan_Title3);
            this.mypan_MainBox.Controls.Add(this.mypan_Step2);
            this.mypan_MainBox.Controls.Add(this.mypan_Title2);
            this.mypan_MainBox.Controls.Add(this.mypan_Step1);
            this.mypan_MainBox.Controls.Add(this.mypan_Title1);
            this.mypan_MainBox.Dock = DockStyle.Fill;
            this.mypan_MainBox.Location = new Point(1, 31);
            this.mypan_MainBox.MouseDownImage = null;
            this.mypan_MainBox.MouseEnterImage = null;
            this.mypan_MainBox.MouseLeaveColor = Color.Transparent;
            this.mypan_MainBox.MouseOnColor = Color.Transparent;
            this.mypan_MainBox.Name = "mypan_MainBox";
            this.mypan_MainBox.Size = new Size(898, 530);
            this.mypan_MainBox.TabIndex = 2;
            this.mypan_MainBox.TransparentColor = Color.Transparent;
            // 
            // mypan_Step4
            // 
            this.mypan_Step4.BackColor = Color.White;
            this.mypan_Step4.BorderColor = Color.Transparent;
            this.mypan_Step4.Controls.Add(this.myGroupBox2);
            this.mypan_Step4.Controls.Add(this.mypict_Up);
            this.mypan_Step4.Controls.Add(this.mypict_Down);
            this.mypan_Step4.Controls.Add(this.mypan_ColumnBox);
            this.mypan_Step4.Dock = DockStyle.Top;
            this.mypan_Step4.Location = new Point(0, 949);
            this.mypan_Step4.MouseDownImage = null;
            this.mypan_Step4.MouseEnterImage = null;
            this.mypan_Step4.MouseLeaveColor = Color.Transparent;
            this.mypan_Step4.MouseOnColor = Color.Transparent;
            this.mypan_Step4.Name = "mypan_Step4";
            this.mypan_Step4.Size = new Size(881, 368);
            this.mypan_Step4.TabIndex = 311;
            this.mypan_Step4.TransparentColor = Color.Transparent;
            // 
            // myGroupBox2
            // 
            this.myGroupBox2.Controls.Add(this.myGroupBox3);
            this.myGroupBox2.Controls.Add(this.mypan_DetailedColumnBox);
            this.myGroupBox2.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.myGroupBox2.Location = new Point(473, 5);
            this.myGroupBox2.Name = "myGroupBox2";
            this.myGroupBox2.Padding = new Padding(6, 10, 6, 3);
            this.myGroupBox2.Size = new Size(361, 356);
            this.myGroupBox2.TabIndex = 299;
            this.myGroupBox2.TabStop = false;
            this.myGroupBox2.Text = "审批自定义字段";
            // 
            // myGroupBox3
            // 
            this.myGroupBox3.Controls.Add(this.mypan_StopColumnBox);
            this.myGroupBox3.Dock = DockStyle.Bottom;
            this.myGroupBox3.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.myGroupBox3.Location = new Point(6, 245);
            this.myGroupBox3.Name = "myGroupBox3";
            this.myGroupBox3.Padding = new Padding(6, 10, 6, 3);
            this.myGroupBox3.Size = new Size(349, 108);
            this.myGroupBox3.TabIndex = 298;
            this.myGroupBox3.TabStop = false;
            this.myGroupBox3.Text = "已停用字段";
            // 
            // mypan_StopColumnBox
            // 
            this.mypan_StopColumnBox.AutoScroll = true;
            this.mypan_StopColumnBox.BorderColor = Color.White;
            this.mypan_StopColumnBox.Dock = DockStyle.Fill;
            this.mypan_StopColumnBox.Font = new Font("新宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.mypan_StopColumnBox.Location = new Point(6, 26);
            this.mypan_StopColumnBox.MouseDownImage = null;
            this.mypan_StopColumnBox.MouseEnterImage = null;
            this.mypan_StopColumnBox.MouseLeaveColor = Color.Transparent;
            this.mypan_StopColumnBox.MouseOnColor = Color.Transparent;
            this.mypan_StopColumnBox.Name = "mypan_StopColumnBox";
            this.mypan_StopColumnBox.Size = new Size(337, 79);
            this.mypan_StopColumnBox.TabIndex = 297;
            this.mypan_StopColumnBox.TransparentColor = Color.Transparent;
            // 
            // mypan_DetailedColumnBox
            // 
            this.mypan_DetailedColumnBox.AutoScroll = true;
            this.mypan_DetailedColumnBox.BorderColor = Color.White;
            this.mypan_DetailedColumnBox.Dock = DockStyle.Top;
            this.mypan_DetailedColumnBox.Font = new Font("新宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.mypan_DetailedColumnBox.Location = new Point(6, 26);
            this.mypan_DetailedColumnBox.MouseDownImage = null;
            this.mypan_DetailedColumnBox.MouseEnterImage = null;
            this.mypan_DetailedColumnBox.MouseLeaveColor = Color.Transparent;
            this.mypan_DetailedColumnBox.MouseOnColor = Color.Transparent;
            this.mypan_DetailedColumnBox.Name = "mypan_DetailedColumnBox";
            this.mypan_DetailedColumnBox.Size = new Size(349, 208);
            this.mypan_DetailedColumnBox.TabIndex = 299;
            this.mypan_DetailedColumnBox.TransparentColor = Color.Transparent;
            // 
            // mypict_Up
            // 
            this.mypict_Up.BackgroundImage = Properties.Resources.UpDiv;
            this.mypict_Up.BackgroundImageLayout = ImageLayout.Center;
            this.mypict_Up.CanReadOnly = true;
            this.mypict_Up.Cursor = Cursors.Hand;
            this.mypict_Up.Location = new Point(842, 102);
            this.mypict_Up.MouseDownImage = null;
            this.mypict_Up.MouseEnterImage = null;
            this.mypict_Up.Name = "mypict_Up";
            this.mypict_Up.Size = new Size(20, 29);
            this.mypict_Up.TabIndex = 297;
            this.mypict_Up.TabStop = false;
            this.mypict_Up.TransparentColor = Color.Transparent;
            this.mypict_Up.Click += new EventHandler(this.mypict_Up_Click);
            // 
            // mypict_Down
            // 
            this.mypict_Down.BackgroundImage = Properties.Resources.DownDiv;
            this.mypict_Down.BackgroundImageLayout = ImageLayout.Center;
            this.mypict_Down.CanReadOnly = true;
            this.mypict_Down.Cursor = Cursors.Hand;
            this.mypict_Down.Location = new Point(842, 146);
            this.mypict_Down.MouseDownImage = null;
            this.mypict_Down.MouseEnterImage = null;
            this.mypict_Down.Name = "mypict_Down";
            this.mypict_Down.Size = new Size(20, 29);
            this.mypict_Down.TabIndex = 296;
            this.mypict_Down.TabStop = false;
            this.mypict_Down.TransparentColor = Color.Transparent;
            this.mypict_Down.Click += new EventHandler(this.mypict_Down_Click);
            // 
            // mypan_ColumnBox
            // 
            this.mypan_ColumnBox.Controls.Add(this.myPanel9);
            this.mypan_ColumnBox.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.mypan_ColumnBox.Location = new Point(12, 5);
            this.mypan_ColumnBox.Name = "mypan_ColumnBox";
            this.mypan_ColumnBox.Padding = new Padding(6, 15, 6, 3);
            this.mypan_ColumnBox.Size = new Size(451, 356);
            this.mypan_ColumnBox.TabIndex = 298;
            this.mypan_ColumnBox.TabStop = false;
            this.mypan_ColumnBox.Text = "审批字段编辑";
            // 
            // myPanel9
            // 
            this.myPanel9.BorderColor = Color.White;
            this.myPanel9.Controls.Add(this.mylab_Cancle);
            this.myPanel9.Controls.Add(this.mypan_IsEditBox);
            this.myPanel9.Controls.Add(this.mylab_Add);
            this.myPanel9.Controls.Add(this.mylab_Edit);
            this.myPanel9.Controls.Add(this.mylab_Save);
            this.myPanel9.Dock = DockStyle.Fill;
            this.myPanel9.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.myPanel9.Location = new Point(6, 31);
            this.myPanel9.MinimumSize = new Size(414, 0);
            this.myPanel9.MouseDownImage = null;
            this.myPanel9.MouseEnterImage = null;
            this.myPanel9.MouseLeaveColor = Color.Transparent;
            this.myPanel9.MouseOnColor = Color.Transparent;
            this.myPanel9.Name = "myPanel9";
            this.myPanel9.Size = new Size(439, 322);
            this.myPanel9.TabIndex = 291;
            this.myPanel9.TransparentColor = Color.Transparent;
            // 
            // mylab_Cancle
            // 
            this.mylab_Cancle.AutoSize = true;
            this.mylab_Cancle.CanReadOnly = true;
            this.mylab_Cancle.Cursor = Cursors.Hand;
            this.mylab_Cancle.Enabled = false;
            this.mylab_Cancle.Font = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.mylab_Cancle.ForeColor = Color.Black;
            this.mylab_Cancle.Image = Properties.Resources.delete1;
            this.mylab_Cancle.ImageAlign = ContentAlignment.MiddleRight;
            this.mylab_Cancle.Location = new Point(315, 266);
            this.mylab_Cancle.Name = "mylab_Cancle";
            this.mylab_Cancle.Size = new Size(57, 20);
            this.mylab_Cancle.TabIndex = 297;
            this.mylab_Cancle.Text = "取消     ";
            this.mylab_Cancle.TextAlign = ContentAlignment.MiddleLeft;
            this.mylab_Cancle.Click += new EventHandler(this.mylab_Cancle_Click);
            // 
            // mypan_IsEditBox
            // 
            this.mypan_IsEditBox.BorderColor = Color.White;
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
            this.mypan_IsEditBox.Dock = DockStyle.Top;
            this.mypan_IsEditBox.Enabled = false;
            this.mypan_IsEditBox.Location = new Point(0, 0);
            this.mypan_IsEditBox.MouseDownImage = null;
            this.mypan_IsEditBox.MouseEnterImage = null;
            this.mypan_IsEditBox.MouseLeaveColor = Color.Transparent;
            this.mypan_IsEditBox.MouseOnColor = Color.Transparent;
            this.mypan_IsEditBox.Name = "mypan_IsEditBox";
            this.mypan_IsEditBox.Size = new Size(439, 201);
            this.mypan_IsEditBox.TabIndex = 296;
            this.mypan_IsEditBox.TransparentColor = Color.Transparent;
            // 
            // mypan_Float
            // 
            this.mypan_Float.BackColor = Color.Transparent;
            this.mypan_Float.BorderColor = Color.FromArgb(210, 210, 210);
            this.mypan_Float.Controls.Add(this.mycob_Float);
            this.mypan_Float.Location = new Point(314, 48);
            this.mypan_Float.MouseDownImage = null;
            this.mypan_Float.MouseEnterImage = null;
            this.mypan_Float.MouseLeaveColor = Color.Transparent;
            this.mypan_Float.MouseOnColor = Color.Transparent;
            this.mypan_Float.Name = "mypan_Float";
            this.mypan_Float.Padding = new Padding(1);
            this.mypan_Float.Size = new Size(99, 22);
            this.mypan_Float.TabIndex = 312;
            this.mypan_Float.TransparentColor = Color.Transparent;
            this.mypan_Float.Visible = false;
            // 
            // mycob_Float
            // 
            this.mycob_Float.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.mycob_Float.CanReadOnly = true;
            this.mycob_Float.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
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
            this.mycob_Float.Location = new Point(1, 1);
            this.mycob_Float.Name = "mycob_Float";
            this.mycob_Float.Size = new Size(97, 20);
            this.mycob_Float.TabIndex = 297;
            this.mycob_Float.KeyPress += new KeyPressEventHandler(this.myLabelSort_KeyPress);
            // 
            // mypan_DbTypeColSta
            // 
            this.mypan_DbTypeColSta.BackColor = Color.Transparent;
            this.mypan_DbTypeColSta.BorderColor = Color.FromArgb(210, 210, 210);
            this.mypan_DbTypeColSta.Controls.Add(this.DbTypeColSta);
            this.mypan_DbTypeColSta.Location = new Point(314, 81);
            this.mypan_DbTypeColSta.MouseDownImage = null;
            this.mypan_DbTypeColSta.MouseEnterImage = null;
            this.mypan_DbTypeColSta.MouseLeaveColor = Color.Transparent;
            this.mypan_DbTypeColSta.MouseOnColor = Color.Transparent;
            this.mypan_DbTypeColSta.Name = "mypan_DbTypeColSta";
            this.mypan_DbTypeColSta.Padding = new Padding(1);
            this.mypan_DbTypeColSta.Size = new Size(99, 22);
            this.mypan_DbTypeColSta.TabIndex = 311;
            this.mypan_DbTypeColSta.TransparentColor = Color.Transparent;
            // 
            // DbTypeColSta
            // 
            this.DbTypeColSta.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.DbTypeColSta.CanReadOnly = true;
            this.DbTypeColSta.DefaultItemList = "启用=1|停用=0";
            this.DbTypeColSta.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.DbTypeColSta.FormattingEnabled = true;
            this.DbTypeColSta.Location = new Point(1, 1);
            this.DbTypeColSta.Name = "DbTypeColSta";
            this.DbTypeColSta.Size = new Size(97, 20);
            this.DbTypeColSta.TabIndex = 298;
            this.DbTypeColSta.KeyPress += new KeyPressEventHandler(this.myLabelSort_KeyPress);
            // 
            // mypan_DbTypeColBox
            // 
            this.mypan_DbTypeColBox.BackColor = Color.Transparent;
            this.mypan_DbTypeColBox.BorderColor = Color.FromArgb(210, 210, 210);
            this.mypan_DbTypeColBox.Controls.Add(this.DbTypeColBox);
            this.mypan_DbTypeColBox.Location = new Point(80, 81);
            this.mypan_DbTypeColBox.MouseDownImage = null;
            this.mypan_DbTypeColBox.MouseEnterImage = null;
            this.mypan_DbTypeColBox.MouseLeaveColor = Color.Transparent;
            this.mypan_DbTypeColBox.MouseOnColor = Color.Transparent;
            this.mypan_DbTypeColBox.Name = "mypan_DbTypeColBox";
            this.mypan_DbTypeColBox.Padding = new Padding(1);
            this.mypan_DbTypeColBox.Size = new Size(230, 22);
            this.mypan_DbTypeColBox.TabIndex = 310;
            this.mypan_DbTypeColBox.TransparentColor = Color.Transparent;
            // 
            // DbTypeColBox
            // 
            this.DbTypeColBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.DbTypeColBox.CanReadOnly = true;
            this.DbTypeColBox.DefaultItemList = "文本框=1|下拉框=2|候选框=3";
            this.DbTypeColBox.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.DbTypeColBox.FormattingEnabled = true;
            this.DbTypeColBox.Location = new Point(1, 1);
            this.DbTypeColBox.Name = "DbTypeColBox";
            this.DbTypeColBox.Size = new Size(228, 20);
            this.DbTypeColBox.TabIndex = 300;
            this.DbTypeColBox.SelectedIndexChanged += new EventHandler(this.DbTypeColBox_SelectedIndexChanged);
            this.DbTypeColBox.KeyPress += new KeyPressEventHandler(this.myLabelSort_KeyPress);
            // 
            // myPanel3
            // 
            this.myPanel3.BackColor = Color.Transparent;
            this.myPanel3.BorderColor = Color.FromArgb(210, 210, 210);
            this.myPanel3.Controls.Add(this.DbTypeColDbtype);
            this.myPanel3.Location = new Point(80, 47);
            this.myPanel3.MouseDownImage = null;
            this.myPanel3.MouseEnterImage = null;
            this.myPanel3.MouseLeaveColor = Color.Transparent;
            this.myPanel3.MouseOnColor = Color.Transparent;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Padding = new Padding(1);
            this.myPanel3.Size = new Size(230, 22);
            this.myPanel3.TabIndex = 309;
            this.myPanel3.TransparentColor = Color.Transparent;
            // 
            // DbTypeColDbtype
            // 
            this.DbTypeColDbtype.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.DbTypeColDbtype.CanReadOnly = true;
            this.DbTypeColDbtype.DefaultItemList = "文本字段(最多80个扩展字段)=1|整数字段(最多5个扩展字段)=2|小数字段(最多5个扩展字段)=3|日期字段(最多5个扩展字段)=4";
            this.DbTypeColDbtype.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.DbTypeColDbtype.FormattingEnabled = true;
            this.DbTypeColDbtype.Location = new Point(1, 1);
            this.DbTypeColDbtype.Name = "DbTypeColDbtype";
            this.DbTypeColDbtype.Size = new Size(228, 20);
            this.DbTypeColDbtype.TabIndex = 296;
            this.DbTypeColDbtype.SelectedIndexChanged += new EventHandler(this.DbTypeColDbtype_SelectedIndexChanged);
            this.DbTypeColDbtype.KeyPress += new KeyPressEventHandler(this.myLabelSort_KeyPress);
            // 
            // myLabel18
            // 
            this.myLabel18.AutoSize = true;
            this.myLabel18.CanReadOnly = true;
            this.myLabel18.ForeColor = Color.Red;
            this.myLabel18.Location = new Point(316, 20);
            this.myLabel18.Name = "myLabel18";
            this.myLabel18.Size = new Size(107, 12);
            this.myLabel18.TabIndex = 308;
            this.myLabel18.Text = "(名称最多显示6字)";
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.CanReadOnly = true;
            this.myLabel7.ForeColor = Color.FromArgb(64, 64, 64);
            this.myLabel7.Location = new Point(9, 173);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.Size = new Size(65, 12);
            this.myLabel7.TabIndex = 306;
            this.myLabel7.Text = "默 认 值：";
            // 
            // DbTypeColDefault
            // 
            this.DbTypeColDefault.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.DbTypeColDefault.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.DbTypeColDefault.Location = new Point(80, 170);
            this.DbTypeColDefault.MaxLength = 50;
            this.DbTypeColDefault.Name = "DbTypeColDefault";
            this.DbTypeColDefault.Size = new Size(355, 21);
            this.DbTypeColDefault.TabIndex = 299;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.CanReadOnly = true;
            this.label3.ForeColor = Color.Red;
            this.label3.Location = new Point(60, 20);
            this.label3.Name = "label3";
            this.label3.Size = new Size(11, 12);
            this.label3.TabIndex = 294;
            this.label3.Text = "*";
            // 
            // myLabel9
            // 
            this.myLabel9.AutoSize = true;
            this.myLabel9.CanReadOnly = true;
            this.myLabel9.ForeColor = Color.FromArgb(64, 64, 64);
            this.myLabel9.Location = new Point(9, 19);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.Size = new Size(65, 12);
            this.myLabel9.TabIndex = 303;
            this.myLabel9.Text = "字段名称：";
            // 
            // DbTypeColList
            // 
            this.DbTypeColList.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.DbTypeColList.Enabled = false;
            this.DbTypeColList.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.DbTypeColList.Location = new Point(80, 120);
            this.DbTypeColList.MaxLength = 250;
            this.DbTypeColList.Multiline = true;
            this.DbTypeColList.Name = "DbTypeColList";
            this.DbTypeColList.Size = new Size(355, 41);
            this.DbTypeColList.TabIndex = 301;
            // 
            // myLabel10
            // 
            this.myLabel10.AutoSize = true;
            this.myLabel10.CanReadOnly = true;
            this.myLabel10.ForeColor = Color.FromArgb(64, 64, 64);
            this.myLabel10.Location = new Point(9, 52);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.Size = new Size(65, 12);
            this.myLabel10.TabIndex = 302;
            this.myLabel10.Text = "数据类型：";
            // 
            // myLabel11
            // 
            this.myLabel11.AutoSize = true;
            this.myLabel11.CanReadOnly = true;
            this.myLabel11.ForeColor = Color.FromArgb(64, 64, 64);
            this.myLabel11.Location = new Point(8, 120);
            this.myLabel11.Name = "myLabel11";
            this.myLabel11.Size = new Size(65, 12);
            this.myLabel11.TabIndex = 305;
            this.myLabel11.Text = "预设内容：";
            // 
            // DbTypeColName
            // 
            this.DbTypeColName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.DbTypeColName.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.DbTypeColName.Location = new Point(80, 16);
            this.DbTypeColName.MaxLength = 20;
            this.DbTypeColName.Name = "DbTypeColName";
            this.DbTypeColName.Size = new Size(230, 21);
            this.DbTypeColName.TabIndex = 295;
            // 
            // mylab_DownTitle
            // 
            this.mylab_DownTitle.AutoSize = true;
            this.mylab_DownTitle.CanReadOnly = true;
            this.mylab_DownTitle.ForeColor = Color.Red;
            this.mylab_DownTitle.Location = new Point(83, 105);
            this.mylab_DownTitle.Name = "mylab_DownTitle";
            this.mylab_DownTitle.Size = new Size(197, 12);
            this.mylab_DownTitle.TabIndex = 304;
            this.mylab_DownTitle.Text = "(下拉框预设值： 多个值用 ，隔开)";
            this.mylab_DownTitle.Visible = false;
            // 
            // myLabel12
            // 
            this.myLabel12.AutoSize = true;
            this.myLabel12.CanReadOnly = true;
            this.myLabel12.ForeColor = Color.FromArgb(64, 64, 64);
            this.myLabel12.Location = new Point(9, 86);
            this.myLabel12.Name = "myLabel12";
            this.myLabel12.Size = new Size(65, 12);
            this.myLabel12.TabIndex = 304;
            this.myLabel12.Text = "显示方式：";
            // 
            // mylab_Add
            // 
            this.mylab_Add.AutoSize = true;
            this.mylab_Add.CanReadOnly = true;
            this.mylab_Add.Cursor = Cursors.Hand;
            this.mylab_Add.Font = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.mylab_Add.ForeColor = Color.Black;
            this.mylab_Add.Image = Properties.Resources.Add;
            this.mylab_Add.ImageAlign = ContentAlignment.MiddleRight;
            this.mylab_Add.Location = new Point(63, 266);
            this.mylab_Add.Name = "mylab_Add";
            this.mylab_Add.Size = new Size(57, 20);
            this.mylab_Add.TabIndex = 292;
            this.mylab_Add.Text = "新增     ";
            this.mylab_Add.TextAlign = ContentAlignment.MiddleLeft;
            this.mylab_Add.Click += new EventHandler(this.mylab_Add_Click);
            // 
            // mylab_Edit
            // 
            this.mylab_Edit.AutoSize = true;
            this.mylab_Edit.CanReadOnly = true;
            this.mylab_Edit.Cursor = Cursors.Hand;
            this.mylab_Edit.Font = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.mylab_Edit.ForeColor = Color.Black;
            this.mylab_Edit.Image = Properties.Resources.edit;
            this.mylab_Edit.ImageAlign = ContentAlignment.MiddleRight;
            this.mylab_Edit.Location = new Point(147, 266);
            this.mylab_Edit.Name = "mylab_Edit";
            this.mylab_Edit.Size = new Size(57, 20);
            this.mylab_Edit.TabIndex = 292;
            this.mylab_Edit.Text = "编辑     ";
            this.mylab_Edit.TextAlign = ContentAlignment.MiddleLeft;
            this.mylab_Edit.Click += new EventHandler(this.mylab_Edit_Click);
            // 
            // mylab_Save
            // 
            this.mylab_Save.AutoSize = true;
            this.mylab_Save.CanReadOnly = true;
            this.mylab_Save.Cursor = Cursors.Hand;
            this.mylab_Save.Enabled = false;
            this.mylab_Save.Font = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.mylab_Save.ForeColor = Color.Black;
            this.mylab_Save.Image = Properties.Resources.Save;
            this.mylab_Save.ImageAlign = ContentAlignment.MiddleRight;
            this.mylab_Save.Location = new Point(231, 266);
            this.mylab_Save.Name = "mylab_Save";
            this.mylab_Save.Size = new Size(57, 20);
            this.mylab_Save.TabIndex = 292;
            this.mylab_Save.Text = "保存     ";
            this.mylab_Save.TextAlign = ContentAlignment.MiddleLeft;
            this.mylab_Save.Click += new EventHandler(this.mylab_Save_Click);
            // 
            // mypan_Title4
            // 
            this.mypan_Title4.BackColor = Color.FromArgb(250, 250, 250);
            this.mypan_Title4.BorderColor = Color.Transparent;
            this.mypan_Title4.Controls.Add(this.myBorder7);
            this.mypan_Title4.Controls.Add(this.mypict_Step4);
            this.mypan_Title4.Controls.Add(this.myLabel15);
            this.mypan_Title4.Controls.Add(this.myLinkLabel1);
            this.mypan_Title4.Controls.Add(this.myLabel6);
            this.mypan_Title4.Cursor = Cursors.Hand;
            this.mypan_Title4.Dock = DockStyle.Top;
            this.mypan_Title4.Location = new Point(0, 921);
            this.mypan_Title4.MouseDownImage = null;
            this.mypan_Title4.MouseEnterImage = null;
            this.mypan_Title4.MouseLeaveColor = Color.Transparent;
            this.mypan_Title4.MouseOnColor = Color.Transparent;
            this.mypan_Title4.Name = "mypan_Title4";
            this.mypan_Title4.Size = new Size(881, 28);
            this.mypan_Title4.TabIndex = 309;
            this.mypan_Title4.TransparentColor = Color.Transparent;
            this.mypan_Title4.Click += new EventHandler(this.mypan_Title4_Click);
            // 
            // myBorder7
            // 
            this.myBorder7.BackColor = Color.FromArgb(228, 228, 228);
            this.myBorder7.BorderColor = Color.Transparent;
            this.myBorder7.Dock = DockStyle.Bottom;
            this.myBorder7.Location = new Point(0, 27);
            this.myBorder7.MouseDownImage = null;
            this.myBorder7.MouseEnterImage = null;
            this.myBorder7.MouseLeaveColor = Color.Transparent;
            this.myBorder7.MouseOnColor = Color.Transparent;
            this.myBorder7.Name = "myBorder7";
            this.myBorder7.Size = new Size(881, 1);
            this.myBorder7.TabIndex = 305;
            this.myBorder7.TransparentColor = Color.Transparent;
            // 
            // mypict_Step4
            // 
            this.mypict_Step4.BackgroundImage = Properties.Resources.StepDown;
            this.mypict_Step4.BackgroundImageLayout = ImageLayout.Center;
            this.mypict_Step4.CanReadOnly = true;
            this.mypict_Step4.Cursor = Cursors.Hand;
            this.mypict_Step4.Location = new Point(847, 1);
            this.mypict_Step4.MouseDownImage = null;
            this.mypict_Step4.MouseEnterImage = null;
            this.mypict_Step4.Name = "mypict_Step4";
            this.mypict_Step4.Size = new Size(25, 20);
            this.mypict_Step4.TabIndex = 304;
            this.mypict_Step4.TabStop = false;
            this.mypict_Step4.TransparentColor = Color.Transparent;
            this.mypict_Step4.Click += new EventHandler(this.mypan_Title4_Click);
            // 
            // myLabel15
            // 
            this.myLabel15.AutoSize = true;
            this.myLabel15.CanReadOnly = true;
            this.myLabel15.Font = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.myLabel15.Location = new Point(11, 4);
            this.myLabel15.Name = "myLabel15";
            this.myLabel15.Size = new Size(135, 20);
            this.myLabel15.TabIndex = 303;
            this.myLabel15.Text = "第四步：自定义字段";
            this.myLabel15.Click += new EventHandler(this.mypan_Title4_Click);
            // 
            // myLinkLabel1
            // 
            this.myLinkLabel1.ActiveLinkColor = Color.Red;
            this.myLinkLabel1.AutoSize = true;
            this.myLinkLabel1.CanReadOnly = true;
            this.myLinkLabel1.DefaultLinkData = "http://www.notes-vendor.example/member.html";
            this.myLinkLabel1.Location = new Point(504, 9);
            this.myLinkLabel1.Name = "myLinkLabel1";
            this.myLinkLabel1.Size = new Size(113, 12);
            this.myLinkLabel1.TabIndex = 286;
            this.myLinkLabel1.TabStop = true;
            this.myLinkLabel1.Text = "[立即升级到企业版]";
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.CanReadOnly = true;
            this.myLabel6.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.myLabel6.ForeColor = Color.Red;
            this.myLabel6.Location = new Point(153, 9);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.Size = new Size(263, 12);
            this.myLabel6.TabIndex = 284;
            this.myLabel6.Text = "基础版可新增\"6\"个,商务版新增可达\"95\"个.";
            // 
            // mypan_Step3
            // 
            this.mypan_Step3.BorderColor = Color.Empty;
            this.mypan_Step3.Controls.Add(this.myBorder6);
            this.mypan_Step3.Controls.Add(this.dgv_FlowSetp);
            this.mypan_Step3.Controls.Add(this.myPanel5);
            this.mypan_Step3.Dock = DockStyle.Top;
            this.mypan_Step3.Location = new Point(0, 728);
            this.mypan_Step3.MouseDownImage = null;
            this.mypan_Step3.MouseEnterImage = null;
            this.mypan_Step3.MouseLeaveColor = Color.Transparent;
            this.mypan_Step3.MouseOnColor = Color.Transparent;
            this.mypan_Step3.Name = "mypan_Step3";
            this.mypan_Step3.Size = new Size(881, 193);
            this.mypan_Step3.TabIndex = 308;
            this.mypan_Step3.TransparentColor = Color.Transparent;
            // 
            // myBorder6
            // 
            this.myBorder6.BackColor = Color.FromArgb(228, 228, 228);
            this.myBorder6.BorderColor = Color.Transparent;
            this.myBorder6.Dock = DockStyle.Bottom;
            this.myBorder6.Location = new Point(0, 192);
            this.myBorder6.MouseDownImage = null;
            this.myBorder6.MouseEnterImage = null;
            this.myBorder6.MouseLeaveColor = Color.Transparent;
            this.myBorder6.MouseOnColor = Color.Transparent;
            this.myBorder6.Name = "myBorder6";
            this.myBorder6.Size = new Size(881, 1);
            this.myBorder6.TabIndex = 304;
            this.myBorder6.TransparentColor = Color.Transparent;
            // 
            // dgv_FlowSetp
            // 
            this.dgv_FlowSetp.AllowUserToAddRows = false;
            this.dgv_FlowSetp.AllowUserToDeleteRows = false;
            this.dgv_FlowSetp.AllowUserToResizeColumns = false;
            this.dgv_FlowSetp.AllowUserToResizeRows = false;
            this.dgv_FlowSetp.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_FlowSetp.BackgroundColor = Color.White;
            this.dgv_FlowSetp.BindTableName = "aop_typeflow";
            this.dgv_FlowSetp.BorderStyle = BorderStyle.None;
            this.dgv_FlowSetp.CanReadOnly = true;
            this.dgv_FlowSetp.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(221, 221, 221);
            dataGridViewCellStyle1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgv_FlowSetp.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_FlowSetp.ColumnHeadersHeight = 30;
            this.dgv_FlowSetp.ColumnImageList = null;
            this.dgv_FlowSetp.Columns.AddRange(new DataGridViewColumn[] {
            this.Column7,
            this.Column3,
            this.dele,
            this.edit,
            this.Column6,
            this.typeflow_id});
            this.dgv_FlowSetp.Dock = DockStyle.Fill;
            this.dgv_FlowSetp.EnableHeadersVisualStyles = false;
            this.dgv_FlowSetp.Location = new Point(0, 40);
            this.dgv_FlowSetp.MultiSelect = false;
            this.dgv_FlowSetp.Name = "dgv_FlowSetp";
            this.dgv_FlowSetp.ReadOnly = true;
            this.dgv_FlowSetp.RowHeadersVisible = false;
            this.dgv_FlowSetp.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(240, 240, 240);
            this.dgv_FlowSetp.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            this.dgv_FlowSetp.RowTemplate.Height = 30;
            this.dgv_FlowSetp.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_FlowSetp.Size = new Size(881, 153);
            this.dgv_FlowSetp.TabIndex = 1;
            this.dgv_FlowSetp.CellContentClick += new DataGridViewCellEventHandler(this.dgv_FlowSetp_CellContentClick);
            this.dgv_FlowSetp.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgv_FlowSetp_CellFormatting);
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
            this.Column3.Resizable = DataGridViewTriState.True;
            // 
            // dele
            // 
            this.dele.DataPropertyName = "typeflow_name";
            this.dele.FillWeight = 200F;
            this.dele.HeaderText = "名称";
            this.dele.HeadImage = null;
            this.dele.Name = "dele";
            this.dele.ReadOnly = true;
            this.dele.Resizable = DataGridViewTriState.True;
            // 
            // edit
            // 
            this.edit.FillWeight = 40F;
            this.edit.HeaderText = "";
            this.edit.Name = "edit";
            this.edit.ReadOnly = true;
            this.edit.Resizable = DataGridViewTriState.True;
            this.edit.SortMode = DataGridViewColumnSortMode.Automatic;
            this.edit.Text = "编辑";
            this.edit.UseColumnTextForLinkValue = true;
            // 
            // Column6
            // 
            this.Column6.FillWeight = 40F;
            this.Column6.HeaderText = "";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Resizable = DataGridViewTriState.True;
            this.Column6.SortMode = DataGridViewColumnSortMode.Automatic;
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
            this.myPanel5.BackColor = Color.White;
            this.myPanel5.BorderColor = Color.Transparent;
            this.myPanel5.Controls.Add(this.llbAddSetp);
            this.myPanel5.Controls.Add(this.myLabel5);
            this.myPanel5.Controls.Add(this.myLabel4);
            this.myPanel5.Dock = DockStyle.Top;
            this.myPanel5.Location = new Point(0, 0);
            this.myPanel5.MouseDownImage = null;
            this.myPanel5.MouseEnterImage = null;
            this.myPanel5.MouseLeaveColor = Color.Transparent;
            this.myPanel5.MouseOnColor = Color.Transparent;
            this.myPanel5.Name = "myPanel5";
            this.myPanel5.Size = new Size(881, 40);
            this.myPanel5.TabIndex = 0;
            this.myPanel5.TransparentColor = Color.Transparent;
            // 
            // llbAddSetp
            // 
            this.llbAddSetp.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.llbAddSetp.AutoSize = true;
            this.llbAddSetp.CanReadOnly = true;
            this.llbAddSetp.Location = new Point(738, 12);
            this.llbAddSetp.Name = "llbAddSetp";
            this.llbAddSetp.Size = new Size(113, 12);
            this.llbAddSetp.TabIndex = 2;
            this.llbAddSetp.TabStop = true;
            this.llbAddSetp.Text = "点这里添加流程步骤";
            this.llbAddSetp.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llbAddSetp_LinkClicked);
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.CanReadOnly = true;
            this.myLabel5.ForeColor = Color.FromArgb(132, 137, 140);
            this.myLabel5.Location = new Point(36, 10);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.Size = new Size(221, 12);
            this.myLabel5.TabIndex = 1;
            this.myLabel5.Text = "使用工作流，必须添加至少一步流程步骤";
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.CanReadOnly = true;
            this.myLabel4.Location = new Point(10, 10);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Size = new Size(23, 12);
            this.myLabel4.TabIndex = 0;
            this.myLabel4.Text = "注:";
            // 
            // mypan_Title3
            // 
            this.mypan_Title3.BackColor = Color.FromArgb(250, 250, 250);
            this.mypan_Title3.BorderColor = Color.Transparent;
            this.mypan_Title3.Controls.Add(this.myBorder5);
            this.mypan_Title3.Controls.Add(this.mypict_Step3);
            this.mypan_Title3.Controls.Add(this.myLabel14);
            this.mypan_Title3.Cursor = Cursors.Hand;
            this.mypan_Title3.Dock = DockStyle.Top;
            this.mypan_Title3.Location = new Point(0, 700);
            this.mypan_Title3.MouseDownImage = null;
            this.mypan_Title3.MouseEnterImage = null;
            this.mypan_Title3.MouseLeaveColor = Color.Transparent;
            this.mypan_Title3.MouseOnColor = Color.Transparent;
            this.mypan_Title3.Name = "mypan_Title3";
            this.mypan_Title3.Size = new Size(881, 28);
            this.mypan_Title3.TabIndex = 307;
            this.mypan_Title3.TransparentColor = Color.Transparent;
            this.mypan_Title3.Click += new EventHandler(this.mypan_Title3_Click);
            // 
            // myBorder5
            // 
            this.myBorder5.BackColor = Color.FromArgb(228, 228, 228);
            this.myBorder5.BorderColor = Color.Transparent;
            this.myBorder5.Dock = DockStyle.Bottom;
            this.myBorder5.Location = new Point(0, 27);
            this.myBorder5.MouseDownImage = null;
            this.myBorder5.MouseEnterImage = null;
            this.myBorder5.MouseLeaveColor = Color.Transparent;
            this.myBorder5.MouseOnColor = Color.Transparent;
            this.myBorder5.Name = "myBorder5";
            this.myBorder5.Size = new Size(881, 1);
            this.myBorder5.TabIndex = 304;
            this.myBorder5.TransparentColor = Color.Transparent;
            // 
            // mypict_Step3
            // 
            this.mypict_Step3.BackgroundImage = Properties.Resources.StepDown;
            this.mypict_Step3.BackgroundImageLayout = ImageLayout.Center;
            this.mypict_Step3.CanReadOnly = true;
            this.mypict_Step3.Cursor = Cursors.Hand;
            this.mypict_Step3.Location = new Point(847, 1);
            this.mypict_Step3.MouseDownImage = null;
            this.mypict_Step3.MouseEnterImage = null;
            this.mypict_Step3.Name = "mypict_Step3";
            this.mypict_Step3.Size = new Size(25, 20);
            this.mypict_Step3.TabIndex = 303;
            this.mypict_Step3.TabStop = false;
            this.mypict_Step3.TransparentColor = Color.Transparent;
            this.mypict_Step3.Click += new EventHandler(this.mypan_Title3_Click);
            // 
            // myLabel14
            // 
            this.myLabel14.AutoSize = true;
            this.myLabel14.CanReadOnly = true;
            this.myLabel14.Font = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.myLabel14.Location = new Point(11, 3);
            this.myLabel14.Name = "myLabel14";
            this.myLabel14.Size = new Size(121, 20);
            this.myLabel14.TabIndex = 302;
            this.myLabel14.Text = "第三步：审批流程";
            this.myLabel14.Click += new EventHandler(this.mypan_Title3_Click);
            // 
            // mypan_Step2
            // 
            this.mypan_Step2.BorderColor = Color.Transparent;
            this.mypan_Step2.Controls.Add(this.myBorder4);
            this.mypan_Step2.Controls.Add(this.RichBody);
            this.mypan_Step2.Controls.Add(this.myPanel11);
            this.mypan_Step2.Controls.Add(this.myPanel6);
            this.mypan_Step2.Dock = DockStyle.Top;
            this.mypan_Step2.Location = new Point(0, 216);
            this.mypan_Step2.MouseDownImage = null;
            this.mypan_Step2.MouseEnterImage = null;
            this.mypan_Step2.MouseLeaveColor = Color.Transparent;
            this.mypan_Step2.MouseOnColor = Color.Transparent;
            this.mypan_Step2.Name = "mypan_Step2";
            this.mypan_Step2.Padding = new Padding(1);
            this.mypan_Step2.Size = new Size(881, 484);
            this.mypan_Step2.TabIndex = 400;
            this.mypan_Step2.TransparentColor = Color.Transparent;
            // 
            // myBorder4
            // 
            this.myBorder4.BackColor = Color.FromArgb(228, 228, 228);
            this.myBorder4.BorderColor = Color.Transparent;
            this.myBorder4.Dock = DockStyle.Bottom;
            this.myBorder4.Location = new Point(1, 482);
            this.myBorder4.MouseDownImage = null;
            this.myBorder4.MouseEnterImage = null;
            this.myBorder4.MouseLeaveColor = Color.Transparent;
            this.myBorder4.MouseOnColor = Color.Transparent;
            this.myBorder4.Name = "myBorder4";
            this.myBorder4.Size = new Size(879, 1);
            this.myBorder4.TabIndex = 304;
            this.myBorder4.TransparentColor = Color.Transparent;
            // 
            // RichBody
            // 
            this.RichBody.AppDataSet = null;
            this.RichBody.BackColor = Color.White;
            this.RichBody.BodyHtml = "";
            this.RichBody.BodyText = "";
            this.RichBody.Dock = DockStyle.Fill;
            this.RichBody.Location = new Point(1, 67);
            this.RichBody.Modified = true;
            this.RichBody.Name = "RichBody";
            this.RichBody.OriginalHtml = "";
            this.RichBody.Size = new Size(879, 416);
            this.RichBody.str_NoteType = "1";
            this.RichBody.TabIndex = 300;
            this.RichBody.ToolBarEnabled = true;
            this.RichBody.ToolBarVisible = true;
            // 
            // myPanel11
            // 
            this.myPanel11.AutoSize = true;
            this.myPanel11.BorderColor = Color.FromArgb(204, 204, 204);
            this.myPanel11.Controls.Add(this.myToolStrip1);
            this.myPanel11.Dock = DockStyle.Top;
            this.myPanel11.Location = new Point(1, 38);
            this.myPanel11.MouseDownImage = null;
            this.myPanel11.MouseEnterImage = null;
            this.myPanel11.MouseLeaveColor = Color.Transparent;
            this.myPanel11.MouseOnColor = Color.Transparent;
            this.myPanel11.Name = "myPanel11";
            this.myPanel11.Size = new Size(879, 29);
            this.myPanel11.TabIndex = 3;
            this.myPanel11.TransparentColor = Color.Transparent;
            // 
            // myToolStrip1
            // 
            this.myToolStrip1.AutoSize = true;
            this.myToolStrip1.Dock = DockStyle.Top;
            this.myToolStrip1.Location = new Point(0, 0);
            this.myToolStrip1.Name = "myToolStrip1";
            this.myToolStrip1.Size = new Size(879, 29);
            this.myToolStrip1.TabIndex = 0;
            // 
            // myPanel6
            // 
            this.myPanel6.BackColor = Color.White;
            this.myPanel6.BorderColor = Color.Transparent;
            this.myPanel6.Controls.Add(this.myPanel15);
            this.myPanel6.Controls.Add(this.myLabel8);
            this.myPanel6.Dock = DockStyle.Top;
            this.myPanel6.Location = new Point(1, 1);
            this.myPanel6.MouseDownImage = null;
            this.myPanel6.MouseEnterImage = null;
            this.myPanel6.MouseLeaveColor = Color.Transparent;
            this.myPanel6.MouseOnColor = Color.Transparent;
            this.myPanel6.Name = "myPanel6";
            this.myPanel6.Size = new Size(879, 37);
            this.myPanel6.TabIndex = 2;
            this.myPanel6.TransparentColor = Color.Transparent;
            // 
            // myPanel15
            // 
            this.myPanel15.BackColor = Color.Transparent;
            this.myPanel15.BorderColor = Color.FromArgb(210, 210, 210);
            this.myPanel15.Controls.Add(this.cbxType);
            this.myPanel15.Location = new Point(74, 10);
            this.myPanel15.MouseDownImage = null;
            this.myPanel15.MouseEnterImage = null;
            this.myPanel15.MouseLeaveColor = Color.Transparent;
            this.myPanel15.MouseOnColor = Color.Transparent;
            this.myPanel15.Name = "myPanel15";
            this.myPanel15.Padding = new Padding(1);
            this.myPanel15.Size = new Size(150, 22);
            this.myPanel15.TabIndex = 318;
            this.myPanel15.TransparentColor = Color.Transparent;
            // 
            // cbxType
            // 
            this.cbxType.FormattingEnabled = true;
            this.cbxType.Items.AddRange(new object[] {
            "自定义",
            "销售上报",
            "任务上报",
            "退货上报"});
            this.cbxType.Location = new Point(1, 1);
            this.cbxType.Name = "cbxType";
            this.cbxType.Size = new Size(148, 20);
            this.cbxType.TabIndex = 5;
            this.cbxType.SelectedIndexChanged += new EventHandler(this.cbxType_SelectedIndexChanged);
            this.cbxType.KeyPress += new KeyPressEventHandler(this.myLabelSort_KeyPress);
            // 
            // myLabel8
            // 
            this.myLabel8.AutoSize = true;
            this.myLabel8.CanReadOnly = true;
            this.myLabel8.Location = new Point(11, 14);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.Size = new Size(65, 12);
            this.myLabel8.TabIndex = 6;
            this.myLabel8.Text = "模版类型：";
            // 
            // mypan_Title2
            // 
            this.mypan_Title2.BackColor = Color.FromArgb(250, 250, 250);
            this.mypan_Title2.BorderColor = Color.Transparent;
            this.mypan_Title2.Controls.Add(this.myBorder1);
            this.mypan_Title2.Controls.Add(this.mypict_Step2);
            this.mypan_Title2.Controls.Add(this.myLabel13);
            this.mypan_Title2.Controls.Add(this.myLabel16);
            this.mypan_Title2.Cursor = Cursors.Hand;
            this.mypan_Title2.Dock = DockStyle.Top;
            this.mypan_Title2.Location = new Point(0, 188);
            this.mypan_Title2.MouseDownImage = null;
            this.mypan_Title2.MouseEnterImage = null;
            this.mypan_Title2.MouseLeaveColor = Color.Transparent;
            this.mypan_Title2.MouseOnColor = Color.Transparent;
            this.mypan_Title2.Name = "mypan_Title2";
            this.mypan_Title2.Size = new Size(881, 28);
            this.mypan_Title2.TabIndex = 306;
            this.mypan_Title2.TransparentColor = Color.Transparent;
            this.mypan_Title2.Click += new EventHandler(this.mypan_Title2_Click);
            // 
            // myBorder1
            // 
            this.myBorder1.BackColor = Color.FromArgb(228, 228, 228);
            this.myBorder1.BorderColor = Color.Transparent;
            this.myBorder1.Dock = DockStyle.Bottom;
            this.myBorder1.Location = new Point(0, 27);
            this.myBorder1.MouseDownImage = null;
            this.myBorder1.MouseEnterImage = null;
            this.myBorder1.MouseLeaveColor = Color.Transparent;
            this.myBorder1.MouseOnColor = Color.Transparent;
            this.myBorder1.Name = "myBorder1";
            this.myBorder1.Size = new Size(881, 1);
            this.myBorder1.TabIndex = 303;
            this.myBorder1.TransparentColor = Color.Transparent;
            // 
            // mypict_Step2
            // 
            this.mypict_Step2.BackgroundImage = Properties.Resources.StepDown;
            this.mypict_Step2.BackgroundImageLayout = ImageLayout.Center;
            this.mypict_Step2.CanReadOnly = true;
            this.mypict_Step2.Cursor = Cursors.Hand;
            this.mypict_Step2.Location = new Point(847, 1);
            this.mypict_Step2.MouseDownImage = null;
            this.mypict_Step2.MouseEnterImage = null;
            this.mypict_Step2.Name = "mypict_Step2";
            this.mypict_Step2.Size = new Size(25, 20);
            this.mypict_Step2.TabIndex = 302;
            this.mypict_Step2.TabStop = false;
            this.mypict_Step2.TransparentColor = Color.Transparent;
            this.mypict_Step2.Click += new EventHandler(this.mypan_Title2_Click);
            // 
            // myLabel13
            // 
            this.myLabel13.AutoSize = true;
            this.myLabel13.CanReadOnly = true;
            this.myLabel13.Font = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.myLabel13.Location = new Point(11, 3);
            this.myLabel13.Name = "myLabel13";
            this.myLabel13.Size = new Size(121, 20);
            this.myLabel13.TabIndex = 301;
            this.myLabel13.Text = "第二步：审批模板";
            this.myLabel13.Click += new EventHandler(this.mypan_Title2_Click);
            // 
            // myLabel16
            // 
            this.myLabel16.AutoSize = true;
            this.myLabel16.CanReadOnly = true;
            this.myLabel16.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.myLabel16.ForeColor = Color.Red;
            this.myLabel16.Location = new Point(133, 8);
            this.myLabel16.Name = "myLabel16";
            this.myLabel16.Size = new Size(356, 12);
            this.myLabel16.TabIndex = 301;
            this.myLabel16.Text = "（您可在编辑区根据自己需要设计表格，以便系统自动调用）";
            // 
            // mypan_Step1
            // 
            this.mypan_Step1.BackColor = Color.White;
            this.mypan_Step1.BorderColor = Color.Transparent;
            this.mypan_Step1.Controls.Add(this.myBorder3);
            this.mypan_Step1.Controls.Add(this.txtDsc);
            this.mypan_Step1.Controls.Add(this.lblDsc);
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
            this.mypan_Step1.Dock = DockStyle.Top;
            this.mypan_Step1.Location = new Point(0, 28);
            this.mypan_Step1.MouseDownImage = null;
            this.mypan_Step1.MouseEnterImage = null;
            this.mypan_Step1.MouseLeaveColor = Color.Transparent;
            this.mypan_Step1.MouseOnColor = Color.Transparent;
            this.mypan_Step1.Name = "mypan_Step1";
            this.mypan_Step1.Size = new Size(881, 160);
            this.mypan_Step1.TabIndex = 0;
            this.mypan_Step1.TransparentColor = Color.Transparent;
            // 
            // myBorder3
            // 
            this.myBorder3.BackColor = Color.FromArgb(228, 228, 228);
            this.myBorder3.BorderColor = Color.Transparent;
            this.myBorder3.Dock = DockStyle.Bottom;
            this.myBorder3.Location = new Point(0, 159);
            this.myBorder3.MouseDownImage = null;
            this.myBorder3.MouseEnterImage = null;
            this.myBorder3.MouseLeaveColor = Color.Transparent;
            this.myBorder3.MouseOnColor = Color.Transparent;
            this.myBorder3.Name = "myBorder3";
            this.myBorder3.Size = new Size(881, 1);
            this.myBorder3.TabIndex = 322;
            this.myBorder3.TransparentColor = Color.Transparent;
            // 
            // txtDsc
            // 
            this.txtDsc.InsideTextTip = "做好点滴工作，成就幸福家庭";
            this.txtDsc.Location = new Point(479, 101);
            this.txtDsc.MaxLength = 250;
            this.txtDsc.Multiline = true;
            this.txtDsc.Name = "txtDsc";
            this.txtDsc.Size = new Size(379, 53);
            this.txtDsc.TabIndex = 321;
            this.txtDsc.KeyDown += new KeyEventHandler(this.txtDsc_KeyDown);
            // 
            // lblDsc
            // 
            this.lblDsc.AutoSize = true;
            this.lblDsc.CanReadOnly = true;
            this.lblDsc.Location = new Point(479, 79);
            this.lblDsc.Name = "lblDsc";
            this.lblDsc.Size = new Size(59, 12);
            this.lblDsc.TabIndex = 320;
            this.lblDsc.Text = "类型描述:";
            // 
            // mplPic
            // 
            this.mplPic.BackgroundImageLayout = ImageLayout.Zoom;
            this.mplPic.BorderColor = Color.FromArgb(228, 228, 228);
            this.mplPic.Cursor = Cursors.Hand;
            this.mplPic.Location = new Point(400, 36);
            this.mplPic.MouseDownImage = null;
            this.mplPic.MouseEnterImage = null;
            this.mplPic.MouseLeaveColor = Color.Transparent;
            this.mplPic.MouseOnColor = Color.Transparent;
            this.mplPic.Name = "mplPic";
            this.mplPic.Size = new Size(32, 32);
            this.mplPic.TabIndex = 319;
            this.mplPic.TransparentColor = Color.Transparent;
            this.mplPic.MouseClick += new MouseEventHandler(this.mplPic_MouseClick);
            this.mplPic.MouseUp += new MouseEventHandler(this.mplPic_MouseUp);
            // 
            // myLabel19
            // 
            this.myLabel19.AutoSize = true;
            this.myLabel19.CanReadOnly = true;
            this.myLabel19.Location = new Point(330, 46);
            this.myLabel19.Name = "myLabel19";
            this.myLabel19.Size = new Size(59, 12);
            this.myLabel19.TabIndex = 318;
            this.myLabel19.Text = "类型图标:";
            // 
            // myPanel10
            // 
            this.myPanel10.BackColor = Color.Transparent;
            this.myPanel10.BorderColor = Color.FromArgb(210, 210, 210);
            this.myPanel10.Controls.Add(this.myLabelSort);
            this.myPanel10.Location = new Point(76, 42);
            this.myPanel10.MouseDownImage = null;
            this.myPanel10.MouseEnterImage = null;
            this.myPanel10.MouseLeaveColor = Color.Transparent;
            this.myPanel10.MouseOnColor = Color.Transparent;
            this.myPanel10.Name = "myPanel10";
            this.myPanel10.Padding = new Padding(1);
            this.myPanel10.Size = new Size(78, 22);
            this.myPanel10.TabIndex = 314;
            this.myPanel10.TransparentColor = Color.Transparent;
            // 
            // myLabelSort
            // 
            this.myLabelSort.CanReadOnly = true;
            this.myLabelSort.FormattingEnabled = true;
            this.myLabelSort.Items.AddRange(new object[] {
            "是",
            "否"});
            this.myLabelSort.Location = new Point(1, 1);
            this.myLabelSort.Name = "myLabelSort";
            this.myLabelSort.Size = new Size(76, 20);
            this.myLabelSort.TabIndex = 70;
            this.myLabelSort.KeyPress += new KeyPressEventHandler(this.myLabelSort_KeyPress);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = Color.Transparent;
            this.btnAdd.Dock = DockStyle.None;
            this.btnAdd.GripStyle = ToolStripGripStyle.Hidden;
            this.btnAdd.Items.AddRange(new ToolStripItem[] {
            this.menuOwnAdd});
            this.btnAdd.Location = new Point(73, 98);
            this.btnAdd.Margin = new Padding(0, 1, 0, 0);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RenderMode = ToolStripRenderMode.System;
            this.btnAdd.Size = new Size(26, 26);
            this.btnAdd.TabIndex = 67;
            this.btnAdd.Text = "toolStrip2";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // menuOwnAdd
            // 
            this.menuOwnAdd.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.menuOwnAdd.Image = Properties.Resources.Hao080;
            this.menuOwnAdd.ImageScaling = ToolStripItemImageScaling.None;
            this.menuOwnAdd.ImageTransparentColor = Color.Magenta;
            this.menuOwnAdd.Name = "menuOwnAdd";
            this.menuOwnAdd.Size = new Size(23, 23);
            this.menuOwnAdd.Text = "添加参与者";
            // 
            // myPanelOwn
            // 
            this.myPanelOwn.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.myPanelOwn.AutoScroll = true;
            this.myPanelOwn.Location = new Point(99, 101);
            this.myPanelOwn.MaximumSize = new Size(768, 53);
            this.myPanelOwn.Name = "myPanelOwn";
            this.myPanelOwn.Padding = new Padding(0, 0, 10, 0);
            this.myPanelOwn.Size = new Size(333, 53);
            this.myPanelOwn.TabIndex = 69;
            // 
            // myLabel17
            // 
            this.myLabel17.AutoSize = true;
            this.myLabel17.CanReadOnly = true;
            this.myLabel17.Location = new Point(25, 79);
            this.myLabel17.Name = "myLabel17";
            this.myLabel17.Size = new Size(47, 12);
            this.myLabel17.TabIndex = 68;
            this.myLabel17.Text = "使用者:";
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.CanReadOnly = true;
            this.myLabel3.ForeColor = Color.Red;
            this.myLabel3.Location = new Point(78, 80);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new Size(185, 12);
            this.myLabel3.TabIndex = 38;
            this.myLabel3.Text = "指是否有发起当前项目流程的权限";
            // 
            // myPanel7
            // 
            this.myPanel7.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.myPanel7.BorderColor = Color.FromArgb(204, 204, 204);
            this.myPanel7.Controls.Add(this.tbFlowName);
            this.myPanel7.Location = new Point(76, 9);
            this.myPanel7.MouseDownImage = null;
            this.myPanel7.MouseEnterImage = null;
            this.myPanel7.MouseLeaveColor = Color.Transparent;
            this.myPanel7.MouseOnColor = Color.Transparent;
            this.myPanel7.Name = "myPanel7";
            this.myPanel7.Padding = new Padding(1, 3, 1, 3);
            this.myPanel7.Size = new Size(608, 20);
            this.myPanel7.TabIndex = 44;
            this.myPanel7.TransparentColor = Color.Transparent;
            // 
            // tbFlowName
            // 
            this.tbFlowName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tbFlowName.BackColor = Color.White;
            this.tbFlowName.BindColumnName = "type1_name";
            this.tbFlowName.BindTableName = "aop_type1";
            this.tbFlowName.BorderStyle = BorderStyle.None;
            this.tbFlowName.Location = new Point(1, 3);
            this.tbFlowName.MaxLength = 50;
            this.tbFlowName.Name = "tbFlowName";
            this.tbFlowName.Size = new Size(603, 14);
            this.tbFlowName.TabIndex = 1;
            // 
            // myNumericUpDown1
            // 
            this.myNumericUpDown1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.myNumericUpDown1.CanReadOnly = true;
            this.myNumericUpDown1.Location = new Point(738, 9);
            this.myNumericUpDown1.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.myNumericUpDown1.Name = "myNumericUpDown1";
            this.myNumericUpDown1.Size = new Size(42, 21);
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
            this.lbSort.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lbSort.AutoSize = true;
            this.lbSort.CanReadOnly = true;
            this.lbSort.Location = new Point(699, 13);
            this.lbSort.Name = "lbSort";
            this.lbSort.Size = new Size(35, 12);
            this.lbSort.TabIndex = 35;
            this.lbSort.Text = "排序:";
            // 
            // myLabel20
            // 
            this.myLabel20.AutoSize = true;
            this.myLabel20.CanReadOnly = true;
            this.myLabel20.ForeColor = Color.Gray;
            this.myLabel20.Location = new Point(162, 46);
            this.myLabel20.Name = "myLabel20";
            this.myLabel20.Size = new Size(131, 12);
            this.myLabel20.TabIndex = 29;
            this.myLabel20.Text = "*可用审批数量已达上限";
            this.myLabel20.Visible = false;
            // 
            // lbEnable
            // 
            this.lbEnable.AutoSize = true;
            this.lbEnable.CanReadOnly = true;
            this.lbEnable.Location = new Point(13, 46);
            this.lbEnable.Name = "lbEnable";
            this.lbEnable.Size = new Size(59, 12);
            this.lbEnable.TabIndex = 29;
            this.lbEnable.Text = "是否启用:";
            // 
            // lbWorkName
            // 
            this.lbWorkName.AutoSize = true;
            this.lbWorkName.CanReadOnly = true;
            this.lbWorkName.Location = new Point(15, 12);
            this.lbWorkName.Name = "lbWorkName";
            this.lbWorkName.Size = new Size(59, 12);
            this.lbWorkName.TabIndex = 28;
            this.lbWorkName.Text = "项目名称:";
            // 
            // mypan_Title1
            // 
            this.mypan_Title1.BackColor = Color.FromArgb(250, 250, 250);
            this.mypan_Title1.BorderColor = Color.Transparent;
            this.mypan_Title1.Controls.Add(this.myBorder2);
            this.mypan_Title1.Controls.Add(this.myLabel2);
            this.mypan_Title1.Cursor = Cursors.Hand;
            this.mypan_Title1.Dock = DockStyle.Top;
            this.mypan_Title1.Location = new Point(0, 0);
            this.mypan_Title1.MouseDownImage = null;
            this.mypan_Title1.MouseEnterImage = null;
            this.mypan_Title1.MouseLeaveColor = Color.Transparent;
            this.mypan_Title1.MouseOnColor = Color.Transparent;
            this.mypan_Title1.Name = "mypan_Title1";
            this.mypan_Title1.Size = new Size(881, 28);
            this.mypan_Title1.TabIndex = 304;
            this.mypan_Title1.TransparentColor = Color.Transparent;
            this.mypan_Title1.Click += new EventHandler(this.mypan_Title1_Click);
            // 
            // myBorder2
            // 
            this.myBorder2.BackColor = Color.FromArgb(228, 228, 228);
            this.myBorder2.BorderColor = Color.Transparent;
            this.myBorder2.Dock = DockStyle.Bottom;
            this.myBorder2.Location = new Point(0, 27);
            this.myBorder2.MouseDownImage = null;
            this.myBorder2.MouseEnterImage = null;
            this.myBorder2.MouseLeaveColor = Color.Transparent;
            this.myBorder2.MouseOnColor = Color.Transparent;
            this.myBorder2.Name = "myBorder2";
            this.myBorder2.Size = new Size(881, 1);
            this.myBorder2.TabIndex = 304;
            this.myBorder2.TransparentColor = Color.Transparent;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.CanReadOnly = true;
            this.myLabel2.Font = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.myLabel2.Location = new Point(11, 4);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new Size(121, 20);
            this.myLabel2.TabIndex = 301;
            this.myLabel2.Text = "第一步：审批项目";
            this.myLabel2.Click += new EventHandler(this.mypan_Title1_Click);
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = Color.FromArgb(242, 242, 242);
            this.myPanel1.BorderColor = Color.White;
            this.myPanel1.Controls.Add(this.myBorder9);
            this.myPanel1.Controls.Add(this.myHeadControl1);
            this.myPanel1.Dock = DockStyle.Top;
            this.myPanel1.Location = new Point(1, 1);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = Color.Transparent;
            this.myPanel1.MouseOnColor = Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new Size(898, 30);
            this.myPanel1.TabIndex = 0;
            this.myPanel1.TransparentColor = Color.Transparent;
            this.myPanel1.MouseDown += new MouseEventHandler(this.myPanel1_MouseDown);
            // 
            // myBorder9
            // 
            this.myBorder9.BackColor = Color.FromArgb(228, 228, 228);
            this.myBorder9.BorderColor = Color.Transparent;
            this.myBorder9.Dock = DockStyle.Bottom;
            this.myBorder9.Location = new Point(0, 29);
            this.myBorder9.MouseDownImage = null;
            this.myBorder9.MouseEnterImage = null;
            this.myBorder9.MouseLeaveColor = Color.Transparent;
            this.myBorder9.MouseOnColor = Color.Transparent;
            this.myBorder9.Name = "myBorder9";
            this.myBorder9.Size = new Size(898, 1);
            this.myBorder9.TabIndex = 323;
            this.myBorder9.TransparentColor = Color.Transparent;
            // 
            // myHeadControl1
            // 
            this.myHeadControl1.BackColor = Color.FromArgb(242, 242, 242);
            this.myHeadControl1.Dock = DockStyle.Fill;
            this.myHeadControl1.Location = new Point(0, 0);
            this.myHeadControl1.MaxVisible = false;
            this.myHeadControl1.Name = "myHeadControl1";
            this.myHeadControl1.Size = new Size(898, 30);
            this.myHeadControl1.TabIndex = 0;
            this.myHeadControl1.Tittle = "笔记助手--设置项目流程";
            this.myHeadControl1.Close += new EventHandler(this.myHeadControl1_Close);
            this.myHeadControl1.MouseDown += new MouseEventHandler(this.myHeadControl1_MouseDown);
            // 
            // myPanel4
            // 
            this.myPanel4.BackColor = Color.WhiteSmoke;
            this.myPanel4.BorderColor = Color.FromArgb(204, 204, 204);
            this.myPanel4.Controls.Add(this.myBorder8);
            this.myPanel4.Controls.Add(this.btnCancel);
            this.myPanel4.Controls.Add(this.btnSure);
            this.myPanel4.Dock = DockStyle.Bottom;
            this.myPanel4.Location = new Point(1, 561);
            this.myPanel4.MouseDownImage = null;
            this.myPanel4.MouseEnterImage = null;
            this.myPanel4.MouseLeaveColor = Color.Transparent;
            this.myPanel4.MouseOnColor = Color.Transparent;
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Size = new Size(898, 38);
            this.myPanel4.TabIndex = 3;
            this.myPanel4.TransparentColor = Color.Transparent;
            // 
            // myBorder8
            // 
            this.myBorder8.BackColor = Color.FromArgb(228, 228, 228);
            this.myBorder8.BorderColor = Color.Transparent;
            this.myBorder8.Dock = DockStyle.Top;
            this.myBorder8.Location = new Point(0, 0);
            this.myBorder8.MouseDownImage = null;
            this.myBorder8.MouseEnterImage = null;
            this.myBorder8.MouseLeaveColor = Color.Transparent;
            this.myBorder8.MouseOnColor = Color.Transparent;
            this.myBorder8.Name = "myBorder8";
            this.myBorder8.Size = new Size(898, 1);
            this.myBorder8.TabIndex = 304;
            this.myBorder8.TransparentColor = Color.Transparent;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.BackColor = Color.White;
            this.btnCancel.CanReadOnly = true;
            this.btnCancel.FlatAppearance.BorderColor = Color.FromArgb(204, 204, 204);
            this.btnCancel.FlatStyle = FlatStyle.Flat;
            this.btnCancel.Location = new Point(726, 8);
            this.btnCancel.MouseDownImage = null;
            this.btnCancel.MouseEnterImage = null;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Selected = false;
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取 消";
            this.btnCancel.TransparentColor = Color.Transparent;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnSure
            // 
            this.btnSure.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSure.BackColor = Color.White;
            this.btnSure.CanReadOnly = true;
            this.btnSure.FlatAppearance.BorderColor = Color.FromArgb(204, 204, 204);
            this.btnSure.FlatStyle = FlatStyle.Flat;
            this.btnSure.Location = new Point(814, 8);
            this.btnSure.MouseDownImage = null;
            this.btnSure.MouseEnterImage = null;
            this.btnSure.Name = "btnSure";
            this.btnSure.Selected = false;
            this.btnSure.Size = new Size(75, 23);
            this.btnSure.TabIndex = 3;
            this.btnSure.Text = "确定";
            this.btnSure.TransparentColor = Color.Transparent;
            this.btnSure.UseVisualStyleBackColor = false;
            this.btnSure.Click += new EventHandler(this.btnSure_Click);
            // 
            // cmsOwn
            // 
            this.cmsOwn.Items.AddRange(new ToolStripItem[] {
            this.cmsOwnDel});
            this.cmsOwn.Name = "cmsOwn";
            this.cmsOwn.Size = new Size(101, 26);
            this.cmsOwn.ItemClicked += new ToolStripItemClickedEventHandler(this.cmsOwn_ItemClicked);
            // 
            // cmsOwnDel
            // 
            this.cmsOwnDel.Name = "cmsOwnDel";
            this.cmsOwnDel.Size = new Size(100, 22);
            this.cmsOwnDel.Text = "删除";
            // 
            // time_Step
            // 
            this.time_Step.Interval = 200;
            this.time_Step.Tick += new EventHandler(this.time_Step_Tick);
            // 
            // SetWorkFlow
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(900, 600);
            this.Controls.Add(this.PanelBackground);
            this.MaximumSize = new Size(0, 0);
            this.Name = "SetWorkFlow";
            this.Text = "笔记助手--设置项目流程";
            this.Load += new EventHandler(this.SetWorkFlow_Load);
            this.PanelBackground.ResumeLayout(false);
            this.mypan_MainBox.ResumeLayout(false);
            this.mypan_Step4.ResumeLayout(false);
            this.myGroupBox2.ResumeLayout(false);
            this.myGroupBox3.ResumeLayout(false);
            ((ISupportInitialize)this.mypict_Up).EndInit();
            ((ISupportInitialize)this.mypict_Down).EndInit();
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
            ((ISupportInitialize)this.mypict_Step4).EndInit();
            this.mypan_Step3.ResumeLayout(false);
            ((ISupportInitialize)this.dgv_FlowSetp).EndInit();
            this.myPanel5.ResumeLayout(false);
            this.myPanel5.PerformLayout();
            this.mypan_Title3.ResumeLayout(false);
            this.mypan_Title3.PerformLayout();
            ((ISupportInitialize)this.mypict_Step3).EndInit();
            this.mypan_Step2.ResumeLayout(false);
            this.mypan_Step2.PerformLayout();
            this.myPanel11.ResumeLayout(false);
            this.myPanel11.PerformLayout();
            this.myPanel6.ResumeLayout(false);
            this.myPanel6.PerformLayout();
            this.myPanel15.ResumeLayout(false);
            this.mypan_Title2.ResumeLayout(false);
            this.mypan_Title2.PerformLayout();
            ((ISupportInitialize)this.mypict_Step2).EndInit();
            this.mypan_Step1.ResumeLayout(false);
            this.mypan_Step1.PerformLayout();
            this.myPanel10.ResumeLayout(false);
            this.btnAdd.ResumeLayout(false);
            this.btnAdd.PerformLayout();
            this.myPanel7.ResumeLayout(false);
            this.myPanel7.PerformLayout();
            ((ISupportInitialize)this.myNumericUpDown1).EndInit();
            this.mypan_Title1.ResumeLayout(false);
            this.mypan_Title1.PerformLayout();
            this.myPanel1.ResumeLayout(false);
            this.myPanel4.ResumeLayout(false);
            this.cmsOwn.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
