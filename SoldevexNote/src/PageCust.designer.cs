using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Win;
using Soldevex.Note.Properties;

namespace Soldevex.Note
{
    public partial class PageCust : Soldevex.Win.MyControl
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageCust));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cms_LeftDirectoryMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsNoteNew = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.Tms_InputCust = new System.Windows.Forms.ToolStripMenuItem();
            this.Tms_OutputCust = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsNote01 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsNoteDel = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsNoteMove = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsNoteRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsNote02 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsNoteOq100 = new System.Windows.Forms.ToolStripMenuItem();
            this.smsSendMsg = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsNote03 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmRename = new System.Windows.Forms.ToolStripMenuItem();
            this.CustProperty = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.cms_listRightkeyMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsCustOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsCustMove = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm03 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsCustMail = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsCustSms = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsCustOwn = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsCustDel = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsCustShow = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSctAll = new System.Windows.Forms.ToolStripMenuItem();
            this.miniToolStrip = new System.Windows.Forms.MenuStrip();
            this.myPanel5 = new Soldevex.Win.MyPanel();
            this.pBody = new Soldevex.Win.MyPanel();
            this.pBodyRight = new Soldevex.Win.MyPanel();
            this.mypan_TableUserCtrlBox = new Soldevex.Win.MyPanel();
            this.myLabel1 = new Soldevex.Win.MyLabel();
            this.dgvData = new System.Windows.Forms.DataGridView();
            this.item_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_tag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_parent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_warn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_note = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_notebbs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mypan_TopWhereBox = new Soldevex.Win.MyPanel();
            this.myPanel10 = new Soldevex.Win.MyPanel();
            this.btnList = new System.Windows.Forms.Button();
            this.myPanel9 = new Soldevex.Win.MyPanel();
            this.btnPlan = new System.Windows.Forms.Button();
            this.myPanel13 = new Soldevex.Win.MyPanel();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.myPanel8 = new Soldevex.Win.MyPanel();
            this.mySearchButton = new Soldevex.Win.MyButton();
            this.myPanel7 = new Soldevex.Win.MyPanel();
            this.tsMenuSearch = new System.Windows.Forms.ToolStrip();
            this.tsmType = new System.Windows.Forms.ToolStripDropDownButton();
            this.menu_NameQuery = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_TitleQuery = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_AllContentQuery = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_UpdateUserQuery = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbPlan = new System.Windows.Forms.ToolStripLabel();
            this.mySearchText = new System.Windows.Forms.ToolStripTextBox();
            this.myPanel3 = new Soldevex.Win.MyPanel();
            this.menuStrip_TopMenu = new System.Windows.Forms.MenuStrip();
            this.Tsmi02 = new System.Windows.Forms.ToolStripMenuItem();
            this.Tsmi03 = new System.Windows.Forms.ToolStripMenuItem();
            this.Tsmi04 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSort01 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSort02 = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmTime = new System.Windows.Forms.ToolStripMenuItem();
            this.myPanel6 = new Soldevex.Win.MyPanel();
            this.myPanel4 = new Soldevex.Win.MyPanel();
            this.Tms_AddCust = new Soldevex.Win.MyButton();
            this.myPanel2 = new Soldevex.Win.MyPanel();
            this.button1 = new System.Windows.Forms.Button();
            this.panelPage = new Soldevex.Win.MyPanel();
            this.pageBoxItem = new Soldevex.Win.MyPageBox();
            this.myPanelLine = new System.Windows.Forms.Panel();
            this.pBodyLeft = new Soldevex.Win.MyPanel();
            this.myPanel12 = new Soldevex.Win.MyPanel();
            this.mplRoot = new Soldevex.Win.MyPanel();
            this.scrRoot = new Soldevex.Win.MyVScrollBar();
            this.mtvRoot = new Soldevex.Win.TreeViewEx();
            this.myPanel11 = new Soldevex.Win.MyPanel();
            this.myLabel2 = new Soldevex.Win.MyLabel();
            this.mypict_DeleteBase = new Soldevex.Win.MyPictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.myDataGridViewImageColumn1 = new Soldevex.Win.MyDataGridViewImageColumn();
            this.myDataGridViewImageColumn2 = new Soldevex.Win.MyDataGridViewImageColumn();
            this.myDataGridViewImageColumn3 = new Soldevex.Win.MyDataGridViewImageColumn();
            this.myDataGridViewImageColumn4 = new Soldevex.Win.MyDataGridViewImageColumn();
            this.cms_LeftDirectoryMenu.SuspendLayout();
            this.cms_listRightkeyMenu.SuspendLayout();
            this.myPanel5.SuspendLayout();
            this.pBody.SuspendLayout();
            this.pBodyRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.mypan_TopWhereBox.SuspendLayout();
            this.myPanel10.SuspendLayout();
            this.myPanel9.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.myPanel8.SuspendLayout();
            this.myPanel7.SuspendLayout();
            this.tsMenuSearch.SuspendLayout();
            this.myPanel3.SuspendLayout();
            this.menuStrip_TopMenu.SuspendLayout();
            this.myPanel4.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.panelPage.SuspendLayout();
            this.pBodyLeft.SuspendLayout();
            this.mplRoot.SuspendLayout();
            this.myPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mypict_DeleteBase)).BeginInit();
            this.SuspendLayout();
            // 
            // cms_LeftDirectoryMenu
            // 
            this.cms_LeftDirectoryMenu.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.cms_LeftDirectoryMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsNoteNew,
            this.toolStripSeparator3,
            this.Tms_InputCust,
            this.Tms_OutputCust,
            this.cmsNote01,
            this.cmsNoteDel,
            this.cmsNoteMove,
            this.cmsNoteRefresh,
            this.cmsNote02,
            this.cmsNoteOq100,
            this.smsSendMsg,
            this.cmsNote03,
            this.tsmRename,
            this.CustProperty});
            this.cms_LeftDirectoryMenu.Name = "cmsMailBox";
            this.cms_LeftDirectoryMenu.Size = new System.Drawing.Size(186, 350);
            this.cms_LeftDirectoryMenu.Opening += new System.ComponentModel.CancelEventHandler(this.cmsNote_Opening);
            this.cms_LeftDirectoryMenu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmsNote_ItemClicked);
            // 
            // cmsNoteNew
            // 
            this.cmsNoteNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmsNoteNew.Image = global::Soldevex.Note.Properties.Resources.Hao066;
            this.cmsNoteNew.Name = "cmsNoteNew";
            this.cmsNoteNew.Size = new System.Drawing.Size(185, 30);
            this.cmsNoteNew.Tag = "C1";
            this.cmsNoteNew.Text = "创建客户本(&N)";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(182, 6);
            // 
            // Tms_InputCust
            // 
            this.Tms_InputCust.Name = "Tms_InputCust";
            this.Tms_InputCust.Size = new System.Drawing.Size(185, 30);
            this.Tms_InputCust.Text = "导入客户";
            this.Tms_InputCust.Click += new System.EventHandler(this.Tms_InputCust_Click);
            // 
            // Tms_OutputCust
            // 
            this.Tms_OutputCust.Name = "Tms_OutputCust";
            this.Tms_OutputCust.Size = new System.Drawing.Size(185, 30);
            this.Tms_OutputCust.Text = "导出客户";
            this.Tms_OutputCust.Click += new System.EventHandler(this.Tms_OutputCust_Click);
            // 
            // cmsNote01
            // 
            this.cmsNote01.Name = "cmsNote01";
            this.cmsNote01.Size = new System.Drawing.Size(182, 6);
            // 
            // cmsNoteDel
            // 
            this.cmsNoteDel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmsNoteDel.Image = global::Soldevex.Note.Properties.Resources._990220;
            this.cmsNoteDel.Name = "cmsNoteDel";
            this.cmsNoteDel.Size = new System.Drawing.Size(185, 30);
            this.cmsNoteDel.Text = "删除(&D)";
            // 
            // cmsNoteMove
            // 
            this.cmsNoteMove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmsNoteMove.Image = global::Soldevex.Note.Properties.Resources.Hao065;
            this.cmsNoteMove.Name = "cmsNoteMove";
            this.cmsNoteMove.Size = new System.Drawing.Size(185, 30);
            this.cmsNoteMove.Text = "移至客户本(&T)...";
            // 
            // cmsNoteRefresh
            // 
            this.cmsNoteRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmsNoteRefresh.Image = global::Soldevex.Note.Properties.Resources._990221;
            this.cmsNoteRefresh.Name = "cmsNoteRefresh";
            this.cmsNoteRefresh.Size = new System.Drawing.Size(185, 30);
            this.cmsNoteRefresh.Text = "刷新(&R)";
            // 
            // cmsNote02
            // 
            this.cmsNote02.Name = "cmsNote02";
            this.cmsNote02.Size = new System.Drawing.Size(182, 6);
            // 
            // cmsNoteOq100
            // 
            this.cmsNoteOq100.Name = "cmsNoteOq100";
            this.cmsNoteOq100.Size = new System.Drawing.Size(185, 30);
            this.cmsNoteOq100.Text = "导入OQ100客户(&I)";
            this.cmsNoteOq100.Visible = false;
            // 
            // smsSendMsg
            // 
            this.smsSendMsg.Name = "smsSendMsg";
            this.smsSendMsg.Size = new System.Drawing.Size(185, 30);
            this.smsSendMsg.Text = "群发短信(&S)";
            // 
            // cmsNote03
            // 
            this.cmsNote03.Name = "cmsNote03";
            this.cmsNote03.Size = new System.Drawing.Size(182, 6);
            // 
            // tsmRename
            // 
            this.tsmRename.Name = "tsmRename";
            this.tsmRename.Size = new System.Drawing.Size(185, 30);
            this.tsmRename.Text = "重命名";
            // 
            // CustProperty
            // 
            this.CustProperty.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.CustProperty.Image = global::Soldevex.Note.Properties.Resources._990222;
            this.CustProperty.Name = "CustProperty";
            this.CustProperty.Size = new System.Drawing.Size(185, 30);
            this.CustProperty.Text = "属性(&P)";
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(121, 6);
            // 
            // cms_listRightkeyMenu
            // 
            this.cms_listRightkeyMenu.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.cms_listRightkeyMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsCustOpen,
            this.cmsCustMove,
            this.tsm03,
            this.toolStripSeparator1,
            this.cmsCustMail,
            this.cmsCustSms,
            this.toolStripSeparator2,
            this.cmsCustOwn,
            this.cmsCustDel,
            this.cmsCustShow,
            this.tsmSctAll});
            this.cms_listRightkeyMenu.Name = "cmsNote";
            this.cms_listRightkeyMenu.Size = new System.Drawing.Size(137, 214);
            this.cms_listRightkeyMenu.Opening += new System.ComponentModel.CancelEventHandler(this.cmsCust_Opening);
            this.cms_listRightkeyMenu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmsCust_ItemClicked);
            // 
            // cmsCustOpen
            // 
            this.cmsCustOpen.Name = "cmsCustOpen";
            this.cmsCustOpen.Size = new System.Drawing.Size(136, 22);
            this.cmsCustOpen.Text = "打开客户";
            this.cmsCustOpen.Visible = false;
            // 
            // cmsCustMove
            // 
            this.cmsCustMove.Name = "cmsCustMove";
            this.cmsCustMove.Size = new System.Drawing.Size(136, 22);
            this.cmsCustMove.Text = "移至客户本";
            // 
            // tsm03
            // 
            this.tsm03.Name = "tsm03";
            this.tsm03.Size = new System.Drawing.Size(136, 22);
            this.tsm03.Text = "导出客户";
            this.tsm03.Click += new System.EventHandler(this.Tms_OutputCust_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(133, 6);
            // 
            // cmsCustMail
            // 
            this.cmsCustMail.Name = "cmsCustMail";
            this.cmsCustMail.Size = new System.Drawing.Size(136, 22);
            this.cmsCustMail.Text = "发送邮件";
            // 
            // cmsCustSms
            // 
            this.cmsCustSms.Name = "cmsCustSms";
            this.cmsCustSms.Size = new System.Drawing.Size(136, 22);
            this.cmsCustSms.Text = "发送短信";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(133, 6);
            // 
            // cmsCustOwn
            // 
            this.cmsCustOwn.Name = "cmsCustOwn";
            this.cmsCustOwn.Size = new System.Drawing.Size(136, 22);
            this.cmsCustOwn.Text = "指派参与者";
            // 
            // cmsCustDel
            // 
            this.cmsCustDel.Name = "cmsCustDel";
            this.cmsCustDel.Size = new System.Drawing.Size(136, 22);
            this.cmsCustDel.Text = "删除客户";
            // 
            // cmsCustShow
            // 
            this.cmsCustShow.Name = "cmsCustShow";
            this.cmsCustShow.Size = new System.Drawing.Size(136, 22);
            this.cmsCustShow.Text = "显示依据";
            // 
            // tsmSctAll
            // 
            this.tsmSctAll.Name = "tsmSctAll";
            this.tsmSctAll.Size = new System.Drawing.Size(136, 22);
            this.tsmSctAll.Text = "全选";
            // 
            // miniToolStrip
            // 
            this.miniToolStrip.AutoSize = false;
            this.miniToolStrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(240)))));
            this.miniToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.miniToolStrip.GripMargin = new System.Windows.Forms.Padding(0);
            this.miniToolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.miniToolStrip.Location = new System.Drawing.Point(0, 5);
            this.miniToolStrip.Name = "miniToolStrip";
            this.miniToolStrip.Padding = new System.Windows.Forms.Padding(0);
            this.miniToolStrip.Size = new System.Drawing.Size(202, 30);
            this.miniToolStrip.TabIndex = 3;
            // 
            // myPanel5
            // 
            this.myPanel5.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel5.Controls.Add(this.pBody);
            this.myPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel5.Location = new System.Drawing.Point(0, 0);
            this.myPanel5.MouseDownImage = null;
            this.myPanel5.MouseEnterImage = null;
            this.myPanel5.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel5.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel5.Name = "myPanel5";
            this.myPanel5.Size = new System.Drawing.Size(1366, 566);
            this.myPanel5.TabIndex = 17;
            this.myPanel5.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pBody
            // 
            this.pBody.BackColor = System.Drawing.Color.White;
            this.pBody.BorderColor = System.Drawing.Color.Transparent;
            this.pBody.Controls.Add(this.pBodyRight);
            this.pBody.Controls.Add(this.mypan_TopWhereBox);
            this.pBody.Controls.Add(this.panelPage);
            this.pBody.Controls.Add(this.pBodyLeft);
            this.pBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pBody.Location = new System.Drawing.Point(0, 0);
            this.pBody.MouseDownImage = null;
            this.pBody.MouseEnterImage = null;
            this.pBody.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.pBody.MouseOnColor = System.Drawing.Color.Transparent;
            this.pBody.Name = "pBody";
            this.pBody.Size = new System.Drawing.Size(1366, 566);
            this.pBody.TabIndex = 14;
            this.pBody.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pBodyRight
            // 
            this.pBodyRight.BackColor = System.Drawing.Color.White;
            this.pBodyRight.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.pBodyRight.Controls.Add(this.mypan_TableUserCtrlBox);
            this.pBodyRight.Controls.Add(this.myLabel1);
            this.pBodyRight.Controls.Add(this.dgvData);
            this.pBodyRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pBodyRight.Location = new System.Drawing.Point(220, 52);
            this.pBodyRight.Margin = new System.Windows.Forms.Padding(0);
            this.pBodyRight.MouseDownImage = null;
            this.pBodyRight.MouseEnterImage = null;
            this.pBodyRight.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.pBodyRight.MouseOnColor = System.Drawing.Color.Transparent;
            this.pBodyRight.Name = "pBodyRight";
            this.pBodyRight.Padding = new System.Windows.Forms.Padding(1);
            this.pBodyRight.Size = new System.Drawing.Size(1146, 472);
            this.pBodyRight.TabIndex = 16;
            this.pBodyRight.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mypan_TableUserCtrlBox
            // 
            this.mypan_TableUserCtrlBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.mypan_TableUserCtrlBox.BackColor = System.Drawing.Color.Transparent;
            this.mypan_TableUserCtrlBox.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.mypan_TableUserCtrlBox.Location = new System.Drawing.Point(1145, 1);
            this.mypan_TableUserCtrlBox.MouseDownImage = null;
            this.mypan_TableUserCtrlBox.MouseEnterImage = null;
            this.mypan_TableUserCtrlBox.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mypan_TableUserCtrlBox.MouseOnColor = System.Drawing.Color.Transparent;
            this.mypan_TableUserCtrlBox.Name = "mypan_TableUserCtrlBox";
            this.mypan_TableUserCtrlBox.Size = new System.Drawing.Size(504, 472);
            this.mypan_TableUserCtrlBox.TabIndex = 361;
            this.mypan_TableUserCtrlBox.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myLabel1
            // 
            this.myLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myLabel1.BackColor = System.Drawing.Color.Gray;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.ForeColor = System.Drawing.Color.White;
            this.myLabel1.Location = new System.Drawing.Point(0, 0);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(1146, 20);
            this.myLabel1.TabIndex = 360;
            this.myLabel1.Text = "30天内没有数据！";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLabel1.Visible = false;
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
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(243)))), ((int)(((byte)(243)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(243)))), ((int)(((byte)(243)))));
            this.dgvData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvData.ColumnHeadersHeight = 28;
            this.dgvData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.item_id,
            this.item_tag,
            this.item_parent,
            this.item_warn,
            this.item_note,
            this.item_notebbs});
            this.dgvData.ContextMenuStrip = this.cms_listRightkeyMenu;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(121)))), ((int)(((byte)(58)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvData.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.EnableHeadersVisualStyles = false;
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
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvData.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvData.RowHeadersVisible = false;
            this.dgvData.RowHeadersWidth = 10;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dgvData.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvData.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvData.RowTemplate.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(0, 11, 0, 0);
            this.dgvData.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(243)))), ((int)(((byte)(208)))));
            this.dgvData.RowTemplate.Height = 75;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.ShowCellErrors = false;
            this.dgvData.ShowCellToolTips = false;
            this.dgvData.ShowEditingIcon = false;
            this.dgvData.ShowRowErrors = false;
            this.dgvData.Size = new System.Drawing.Size(1144, 470);
            this.dgvData.TabIndex = 0;
            this.dgvData.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.dgvData.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            this.dgvData.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvData_CellMouseClick);
            this.dgvData.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvData_CellMouseDoubleClick);
            this.dgvData.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvData_CellMouseDown);
            this.dgvData.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvData_CellMouseMove);
            this.dgvData.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView1_DataError);
            this.dgvData.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView1_RowPostPaint);
            this.dgvData.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGridView1_RowsAdded);
            this.dgvData.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dataGridView1_RowsRemoved);
            this.dgvData.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dataGridView1_Scroll);
            this.dgvData.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseClick);
            this.dgvData.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseDoubleClick);
            this.dgvData.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseMove);
            // 
            // item_id
            // 
            this.item_id.DataPropertyName = "item_id";
            this.item_id.HeaderText = "item_id";
            this.item_id.Name = "item_id";
            this.item_id.ReadOnly = true;
            this.item_id.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.item_id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.item_id.Visible = false;
            this.item_id.Width = 200;
            // 
            // item_tag
            // 
            this.item_tag.DataPropertyName = "item_tag";
            this.item_tag.HeaderText = "标签";
            this.item_tag.Name = "item_tag";
            this.item_tag.ReadOnly = true;
            this.item_tag.Visible = false;
            // 
            // item_parent
            // 
            this.item_parent.DataPropertyName = "item_parent";
            this.item_parent.HeaderText = "item_parent";
            this.item_parent.Name = "item_parent";
            this.item_parent.ReadOnly = true;
            this.item_parent.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.item_parent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.item_parent.Visible = false;
            // 
            // item_warn
            // 
            this.item_warn.DataPropertyName = "item_warn";
            this.item_warn.HeaderText = "提醒";
            this.item_warn.Name = "item_warn";
            this.item_warn.ReadOnly = true;
            this.item_warn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.item_warn.Visible = false;
            // 
            // item_note
            // 
            this.item_note.DataPropertyName = "item_note";
            this.item_note.HeaderText = "评论";
            this.item_note.Name = "item_note";
            this.item_note.ReadOnly = true;
            this.item_note.Visible = false;
            // 
            // item_notebbs
            // 
            this.item_notebbs.DataPropertyName = "item_notebbs";
            this.item_notebbs.HeaderText = "最新评论";
            this.item_notebbs.Name = "item_notebbs";
            this.item_notebbs.ReadOnly = true;
            this.item_notebbs.Visible = false;
            // 
            // mypan_TopWhereBox
            // 
            this.mypan_TopWhereBox.BackColor = System.Drawing.Color.White;
            this.mypan_TopWhereBox.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.mypan_TopWhereBox.Controls.Add(this.myPanel10);
            this.mypan_TopWhereBox.Controls.Add(this.myPanel9);
            this.mypan_TopWhereBox.Controls.Add(this.myPanel13);
            this.mypan_TopWhereBox.Controls.Add(this.myPanel1);
            this.mypan_TopWhereBox.Controls.Add(this.myPanel2);
            this.mypan_TopWhereBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.mypan_TopWhereBox.Location = new System.Drawing.Point(220, 0);
            this.mypan_TopWhereBox.MouseDownImage = null;
            this.mypan_TopWhereBox.MouseEnterImage = null;
            this.mypan_TopWhereBox.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mypan_TopWhereBox.MouseOnColor = System.Drawing.Color.Transparent;
            this.mypan_TopWhereBox.Name = "mypan_TopWhereBox";
            this.mypan_TopWhereBox.Padding = new System.Windows.Forms.Padding(0, 10, 1, 11);
            this.mypan_TopWhereBox.Size = new System.Drawing.Size(1146, 52);
            this.mypan_TopWhereBox.TabIndex = 1;
            this.mypan_TopWhereBox.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel10
            // 
            this.myPanel10.AutoSize = true;
            this.myPanel10.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(228)))), ((int)(((byte)(229)))));
            this.myPanel10.Controls.Add(this.btnList);
            this.myPanel10.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel10.Location = new System.Drawing.Point(938, 10);
            this.myPanel10.MouseDownImage = null;
            this.myPanel10.MouseEnterImage = null;
            this.myPanel10.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel10.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel10.Name = "myPanel10";
            this.myPanel10.Padding = new System.Windows.Forms.Padding(0, 1, 1, 1);
            this.myPanel10.Size = new System.Drawing.Size(21, 31);
            this.myPanel10.TabIndex = 35;
            this.myPanel10.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // btnList
            // 
            this.btnList.AutoSize = true;
            this.btnList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btnList.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnList.FlatAppearance.BorderSize = 0;
            this.btnList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnList.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnList.Image = global::Soldevex.Note.Properties.Resources.down;
            this.btnList.Location = new System.Drawing.Point(0, 1);
            this.btnList.Name = "btnList";
            this.btnList.Padding = new System.Windows.Forms.Padding(0, 1, 1, 1);
            this.btnList.Size = new System.Drawing.Size(20, 29);
            this.btnList.TabIndex = 36;
            this.btnList.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnList.UseVisualStyleBackColor = false;
            this.btnList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnList_MouseUp);
            // 
            // myPanel9
            // 
            this.myPanel9.AutoSize = true;
            this.myPanel9.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(228)))), ((int)(((byte)(229)))));
            this.myPanel9.Controls.Add(this.btnPlan);
            this.myPanel9.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel9.Location = new System.Drawing.Point(861, 10);
            this.myPanel9.MouseDownImage = null;
            this.myPanel9.MouseEnterImage = null;
            this.myPanel9.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel9.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel9.Name = "myPanel9";
            this.myPanel9.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel9.Size = new System.Drawing.Size(77, 31);
            this.myPanel9.TabIndex = 1;
            this.myPanel9.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // btnPlan
            // 
            this.btnPlan.AutoSize = true;
            this.btnPlan.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btnPlan.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPlan.FlatAppearance.BorderSize = 0;
            this.btnPlan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPlan.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnPlan.Location = new System.Drawing.Point(1, 1);
            this.btnPlan.Name = "btnPlan";
            this.btnPlan.Size = new System.Drawing.Size(75, 29);
            this.btnPlan.TabIndex = 36;
            this.btnPlan.Text = "高级搜索";
            this.btnPlan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPlan.UseVisualStyleBackColor = false;
            this.btnPlan.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnPlan_MouseUp);
            // 
            // myPanel13
            // 
            this.myPanel13.BorderColor = System.Drawing.Color.White;
            this.myPanel13.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel13.Location = new System.Drawing.Point(841, 10);
            this.myPanel13.MouseDownImage = null;
            this.myPanel13.MouseEnterImage = null;
            this.myPanel13.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel13.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel13.Name = "myPanel13";
            this.myPanel13.Size = new System.Drawing.Size(20, 31);
            this.myPanel13.TabIndex = 364;
            this.myPanel13.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel1
            // 
            this.myPanel1.AutoSize = true;
            this.myPanel1.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel1.Controls.Add(this.myPanel8);
            this.myPanel1.Controls.Add(this.myPanel7);
            this.myPanel1.Controls.Add(this.myPanel3);
            this.myPanel1.Controls.Add(this.myPanel6);
            this.myPanel1.Controls.Add(this.myPanel4);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.myPanel1.Location = new System.Drawing.Point(0, 10);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.myPanel1.Size = new System.Drawing.Size(841, 31);
            this.myPanel1.TabIndex = 1;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel8
            // 
            this.myPanel8.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(228)))), ((int)(((byte)(229)))));
            this.myPanel8.Controls.Add(this.mySearchButton);
            this.myPanel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel8.Location = new System.Drawing.Point(810, 0);
            this.myPanel8.MouseDownImage = null;
            this.myPanel8.MouseEnterImage = null;
            this.myPanel8.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel8.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel8.Name = "myPanel8";
            this.myPanel8.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel8.Size = new System.Drawing.Size(31, 31);
            this.myPanel8.TabIndex = 4;
            this.myPanel8.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mySearchButton
            // 
            this.mySearchButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.mySearchButton.CanReadOnly = true;
            this.mySearchButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mySearchButton.FlatAppearance.BorderSize = 0;
            this.mySearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mySearchButton.Image = global::Soldevex.Note.Properties.Resources.H060;
            this.mySearchButton.Location = new System.Drawing.Point(1, 1);
            this.mySearchButton.MouseDownImage = null;
            this.mySearchButton.MouseEnterImage = null;
            this.mySearchButton.Name = "mySearchButton";
            this.mySearchButton.Selected = false;
            this.mySearchButton.Size = new System.Drawing.Size(29, 29);
            this.mySearchButton.TabIndex = 5;
            this.mySearchButton.TransparentColor = System.Drawing.Color.Transparent;
            this.mySearchButton.UseVisualStyleBackColor = false;
            this.mySearchButton.Click += new System.EventHandler(this.mySearchButton_Click);
            // 
            // myPanel7
            // 
            // kept at its designed width: Mono shrinks an AutoSize panel around a Fill-docked tool strip, hiding the search box
            this.myPanel7.AutoSize = false;
            this.myPanel7.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(228)))), ((int)(((byte)(229)))));
            this.myPanel7.Controls.Add(this.tsMenuSearch);
            this.myPanel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel7.Location = new System.Drawing.Point(361, 0);
            this.myPanel7.MouseDownImage = null;
            this.myPanel7.MouseEnterImage = null;
            this.myPanel7.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel7.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel7.Name = "myPanel7";
            this.myPanel7.Padding = new System.Windows.Forms.Padding(1, 1, 0, 1);
            this.myPanel7.Size = new System.Drawing.Size(449, 31);
            this.myPanel7.TabIndex = 19;
            this.myPanel7.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tsMenuSearch
            // 
            this.tsMenuSearch.BackColor = System.Drawing.Color.White;
            this.tsMenuSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsMenuSearch.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsMenuSearch.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMenuSearch.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tsMenuSearch.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmType,
            this.toolStripSeparator4,
            this.tsbPlan,
            this.mySearchText});
            this.tsMenuSearch.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.tsMenuSearch.Location = new System.Drawing.Point(1, 1);
            this.tsMenuSearch.Name = "tsMenuSearch";
            this.tsMenuSearch.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.tsMenuSearch.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsMenuSearch.Size = new System.Drawing.Size(448, 29);
            this.tsMenuSearch.TabIndex = 18;
            // 
            // tsmType
            // 
            this.tsmType.BackColor = System.Drawing.Color.Transparent;
            this.tsmType.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tsmType.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_NameQuery,
            this.menu_TitleQuery,
            this.menu_AllContentQuery,
            this.menu_UpdateUserQuery});
            this.tsmType.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.tsmType.ForeColor = System.Drawing.Color.DarkGray;
            this.tsmType.Image = global::Soldevex.Note.Properties.Resources.sort;
            this.tsmType.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmType.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tsmType.Margin = new System.Windows.Forms.Padding(1);
            this.tsmType.Name = "tsmType";
            this.tsmType.Size = new System.Drawing.Size(116, 26);
            this.tsmType.Tag = "122";
            this.tsmType.Text = "按 名称 搜索";
            this.tsmType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmType.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsMenuSearchText_DropDownItemClicked);
            // 
            // menu_NameQuery
            // 
            this.menu_NameQuery.Checked = true;
            this.menu_NameQuery.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menu_NameQuery.Name = "menu_NameQuery";
            this.menu_NameQuery.Size = new System.Drawing.Size(184, 24);
            this.menu_NameQuery.Tag = "122";
            this.menu_NameQuery.Text = "按 名称 搜索";
            // 
            // menu_TitleQuery
            // 
            this.menu_TitleQuery.Name = "menu_TitleQuery";
            this.menu_TitleQuery.Size = new System.Drawing.Size(184, 24);
            this.menu_TitleQuery.Tag = "123";
            this.menu_TitleQuery.Text = "按 联系方式 搜索";
            // 
            // menu_AllContentQuery
            // 
            this.menu_AllContentQuery.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.menu_AllContentQuery.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.menu_AllContentQuery.Image = global::Soldevex.Note.Properties.Resources._990362;
            this.menu_AllContentQuery.Name = "menu_AllContentQuery";
            this.menu_AllContentQuery.Size = new System.Drawing.Size(184, 24);
            this.menu_AllContentQuery.Tag = "121";
            this.menu_AllContentQuery.Text = "按 属性 搜索";
            // 
            // menu_UpdateUserQuery
            // 
            this.menu_UpdateUserQuery.Name = "menu_UpdateUserQuery";
            this.menu_UpdateUserQuery.Size = new System.Drawing.Size(184, 24);
            this.menu_UpdateUserQuery.Tag = "124";
            this.menu_UpdateUserQuery.Text = "按 更新用户 搜索";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.AutoSize = false;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 16);
            // 
            // tsbPlan
            // 
            this.tsbPlan.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tsbPlan.Image = global::Soldevex.Note.Properties.Resources.deletBg;
            this.tsbPlan.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tsbPlan.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbPlan.Name = "tsbPlan";
            this.tsbPlan.Size = new System.Drawing.Size(68, 25);
            this.tsbPlan.Text = "搜索方案";
            this.tsbPlan.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.tsbPlan.Visible = false;
            this.tsbPlan.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tsbPlan_MouseMove);
            this.tsbPlan.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tsbPlan_MouseUp);
            this.tsbPlan.TextChanged += new System.EventHandler(this.tsbPlan_TextChanged);
            this.tsbPlan.VisibleChanged += new System.EventHandler(this.tsbPlan_VisibleChanged);
            // 
            // mySearchText
            // 
            this.mySearchText.AutoSize = false;
            this.mySearchText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mySearchText.Name = "mySearchText";
            this.mySearchText.Size = new System.Drawing.Size(320, 16);
            this.mySearchText.Text = " ";
            this.mySearchText.ToolTipText = "搜索";
            this.mySearchText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mySearchText_KeyPress);
            this.mySearchText.TextChanged += new System.EventHandler(this.mySearchText_TextChanged);
            // 
            // myPanel3
            // 
            this.myPanel3.AutoSize = true;
            this.myPanel3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(228)))), ((int)(((byte)(229)))));
            this.myPanel3.Controls.Add(this.menuStrip_TopMenu);
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel3.Location = new System.Drawing.Point(127, 0);
            this.myPanel3.MouseDownImage = null;
            this.myPanel3.MouseEnterImage = null;
            this.myPanel3.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel3.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Padding = new System.Windows.Forms.Padding(1, 1, 0, 1);
            this.myPanel3.Size = new System.Drawing.Size(234, 31);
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
            this.Tsmi02,
            this.Tsmi03,
            this.Tsmi04,
            this.TsmTime});
            this.menuStrip_TopMenu.Location = new System.Drawing.Point(1, 1);
            this.menuStrip_TopMenu.Name = "menuStrip_TopMenu";
            this.menuStrip_TopMenu.Padding = new System.Windows.Forms.Padding(0);
            this.menuStrip_TopMenu.Size = new System.Drawing.Size(233, 29);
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
            this.Tsmi02.Size = new System.Drawing.Size(85, 29);
            this.Tsmi02.Text = "全部成员";
            this.Tsmi02.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.Tsmi02.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Tsmi02_MouseDown);
            this.Tsmi02.TextChanged += new System.EventHandler(this.Tsmi02_TextChanged);
            // 
            // Tsmi03
            // 
            this.Tsmi03.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.Tsmi03.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.Tsmi03.Image = global::Soldevex.Note.Properties.Resources.tg;
            this.Tsmi03.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Tsmi03.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Tsmi03.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.Tsmi03.Name = "Tsmi03";
            this.Tsmi03.Padding = new System.Windows.Forms.Padding(1);
            this.Tsmi03.Size = new System.Drawing.Size(55, 29);
            this.Tsmi03.Text = "标签";
            this.Tsmi03.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.Tsmi03.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Tsmi03_MouseDown);
            this.Tsmi03.TextChanged += new System.EventHandler(this.Tsmi03_TextChanged);
            // 
            // Tsmi04
            // 
            this.Tsmi04.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.Tsmi04.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmSort01,
            this.tsmSort02});
            this.Tsmi04.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.Tsmi04.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Tsmi04.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Tsmi04.Margin = new System.Windows.Forms.Padding(1, 0, -2, 0);
            this.Tsmi04.Name = "Tsmi04";
            this.Tsmi04.Padding = new System.Windows.Forms.Padding(1);
            this.Tsmi04.Size = new System.Drawing.Size(71, 29);
            this.Tsmi04.Tag = "T1.item_lastdate desc";
            this.Tsmi04.Text = "更新时间";
            this.Tsmi04.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.Tsmi04.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.Tsmi04_DropDownItemClicked);
            // 
            // tsmSort01
            // 
            this.tsmSort01.Name = "tsmSort01";
            this.tsmSort01.Size = new System.Drawing.Size(134, 24);
            this.tsmSort01.Tag = "T1.item_lastdate desc";
            this.tsmSort01.Text = "更新时间";
            // 
            // tsmSort02
            // 
            this.tsmSort02.Name = "tsmSort02";
            this.tsmSort02.Size = new System.Drawing.Size(134, 24);
            this.tsmSort02.Tag = "T1.item_firstdate desc";
            this.tsmSort02.Text = "创建时间";
            // 
            // TsmTime
            // 
            this.TsmTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.TsmTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(69)))));
            this.TsmTime.Image = global::Soldevex.Note.Properties.Resources.Date01;
            this.TsmTime.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TsmTime.Margin = new System.Windows.Forms.Padding(0, 0, -2, 0);
            this.TsmTime.Name = "TsmTime";
            this.TsmTime.Padding = new System.Windows.Forms.Padding(0);
            this.TsmTime.Size = new System.Drawing.Size(22, 29);
            this.TsmTime.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.TsmTime.Click += new System.EventHandler(this.TsmDate_Click);
            // 
            // myPanel6
            // 
            this.myPanel6.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel6.Location = new System.Drawing.Point(117, 0);
            this.myPanel6.MouseDownImage = null;
            this.myPanel6.MouseEnterImage = null;
            this.myPanel6.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel6.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel6.Name = "myPanel6";
            this.myPanel6.Size = new System.Drawing.Size(10, 31);
            this.myPanel6.TabIndex = 36;
            this.myPanel6.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel4
            // 
            this.myPanel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(69)))));
            this.myPanel4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(69)))));
            this.myPanel4.Controls.Add(this.Tms_AddCust);
            this.myPanel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel4.Location = new System.Drawing.Point(12, 0);
            this.myPanel4.MouseDownImage = null;
            this.myPanel4.MouseEnterImage = null;
            this.myPanel4.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel4.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel4.Size = new System.Drawing.Size(105, 31);
            this.myPanel4.TabIndex = 37;
            this.myPanel4.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // Tms_AddCust
            // 
            this.Tms_AddCust.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(69)))));
            this.Tms_AddCust.CanReadOnly = true;
            this.Tms_AddCust.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tms_AddCust.FlatAppearance.BorderSize = 0;
            this.Tms_AddCust.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Tms_AddCust.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.Tms_AddCust.ForeColor = System.Drawing.Color.White;
            this.Tms_AddCust.Image = global::Soldevex.Note.Properties.Resources.xiangmu_06;
            this.Tms_AddCust.Location = new System.Drawing.Point(1, 1);
            this.Tms_AddCust.MouseDownImage = null;
            this.Tms_AddCust.MouseEnterImage = null;
            this.Tms_AddCust.Name = "Tms_AddCust";
            this.Tms_AddCust.Selected = false;
            this.Tms_AddCust.Size = new System.Drawing.Size(103, 29);
            this.Tms_AddCust.TabIndex = 0;
            this.Tms_AddCust.Text = " 新建客户";
            this.Tms_AddCust.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Tms_AddCust.TransparentColor = System.Drawing.Color.Transparent;
            this.Tms_AddCust.UseVisualStyleBackColor = false;
            this.Tms_AddCust.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Tms_AddCust_MouseDown);
            // 
            // myPanel2
            // 
            this.myPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.myPanel2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(228)))), ((int)(((byte)(229)))));
            this.myPanel2.Controls.Add(this.button1);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.myPanel2.Location = new System.Drawing.Point(1075, 10);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel2.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel2.Size = new System.Drawing.Size(70, 31);
            this.myPanel2.TabIndex = 34;
            this.myPanel2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // button1
            // 
            this.button1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.button1.Image = global::Soldevex.Note.Properties.Resources.setting;
            this.button1.Location = new System.Drawing.Point(1, 1);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(68, 29);
            this.button1.TabIndex = 0;
            this.button1.Text = "设置";
            this.button1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.Tms_SettingCust_Click);
            // 
            // panelPage
            // 
            this.panelPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panelPage.BorderColor = System.Drawing.Color.White;
            this.panelPage.Controls.Add(this.pageBoxItem);
            this.panelPage.Controls.Add(this.myPanelLine);
            this.panelPage.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelPage.Location = new System.Drawing.Point(220, 524);
            this.panelPage.MouseDownImage = null;
            this.panelPage.MouseEnterImage = null;
            this.panelPage.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.panelPage.MouseOnColor = System.Drawing.Color.Transparent;
            this.panelPage.Name = "panelPage";
            this.panelPage.Padding = new System.Windows.Forms.Padding(1);
            this.panelPage.Size = new System.Drawing.Size(1146, 42);
            this.panelPage.TabIndex = 27;
            this.panelPage.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pageBoxItem
            // 
            this.pageBoxItem.BackColor = System.Drawing.Color.Transparent;
            this.pageBoxItem.CanReadOnly = false;
            this.pageBoxItem.Dock = System.Windows.Forms.DockStyle.Left;
            this.pageBoxItem.Location = new System.Drawing.Point(1, 2);
            this.pageBoxItem.Margin = new System.Windows.Forms.Padding(4);
            this.pageBoxItem.Name = "pageBoxItem";
            this.pageBoxItem.RightType = Soldevex.Common.RightType.None;
            this.pageBoxItem.Size = new System.Drawing.Size(305, 39);
            this.pageBoxItem.TabIndex = 26;
            // 
            // myPanelLine
            // 
            this.myPanelLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(226)))), ((int)(((byte)(234)))));
            this.myPanelLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanelLine.Location = new System.Drawing.Point(1, 1);
            this.myPanelLine.Name = "myPanelLine";
            this.myPanelLine.Size = new System.Drawing.Size(1144, 1);
            this.myPanelLine.TabIndex = 355;
            // 
            // pBodyLeft
            // 
            this.pBodyLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(58)))), ((int)(((byte)(58)))));
            this.pBodyLeft.BorderColor = System.Drawing.Color.Transparent;
            this.pBodyLeft.Controls.Add(this.myPanel12);
            this.pBodyLeft.Controls.Add(this.mplRoot);
            this.pBodyLeft.Controls.Add(this.myPanel11);
            this.pBodyLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pBodyLeft.Location = new System.Drawing.Point(0, 0);
            this.pBodyLeft.MouseDownImage = null;
            this.pBodyLeft.MouseEnterImage = null;
            this.pBodyLeft.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.pBodyLeft.MouseOnColor = System.Drawing.Color.Transparent;
            this.pBodyLeft.Name = "pBodyLeft";
            this.pBodyLeft.Size = new System.Drawing.Size(220, 566);
            this.pBodyLeft.TabIndex = 30;
            this.pBodyLeft.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel12
            // 
            this.myPanel12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(46)))), ((int)(((byte)(46)))));
            this.myPanel12.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel12.Location = new System.Drawing.Point(0, 0);
            this.myPanel12.MouseDownImage = null;
            this.myPanel12.MouseEnterImage = null;
            this.myPanel12.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel12.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel12.Name = "myPanel12";
            this.myPanel12.Size = new System.Drawing.Size(220, 2);
            this.myPanel12.TabIndex = 31;
            this.myPanel12.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mplRoot
            // 
            this.mplRoot.BackColor = System.Drawing.Color.Transparent;
            this.mplRoot.BorderColor = System.Drawing.Color.DimGray;
            this.mplRoot.Controls.Add(this.scrRoot);
            this.mplRoot.Controls.Add(this.mtvRoot);
            this.mplRoot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mplRoot.Location = new System.Drawing.Point(0, 0);
            this.mplRoot.MouseDownImage = null;
            this.mplRoot.MouseEnterImage = null;
            this.mplRoot.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mplRoot.MouseOnColor = System.Drawing.Color.Transparent;
            this.mplRoot.Name = "mplRoot";
            this.mplRoot.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.mplRoot.Size = new System.Drawing.Size(220, 524);
            this.mplRoot.TabIndex = 30;
            this.mplRoot.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // scrRoot
            // 
            this.scrRoot.BindControl = null;
            this.scrRoot.ChannelColor = System.Drawing.Color.Transparent;
            this.scrRoot.Dock = System.Windows.Forms.DockStyle.Right;
            this.scrRoot.Location = new System.Drawing.Point(212, 0);
            this.scrRoot.MinimumSize = new System.Drawing.Size(8, 15);
            this.scrRoot.Name = "scrRoot";
            this.scrRoot.Size = new System.Drawing.Size(8, 523);
            this.scrRoot.TabIndex = 1;
            this.scrRoot.ThumbColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.scrRoot.Value = 0;
            // 
            // mtvRoot
            // 
            this.mtvRoot.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(58)))), ((int)(((byte)(58)))));
            this.mtvRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mtvRoot.BottomLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(237)))), ((int)(((byte)(252)))));
            this.mtvRoot.ContextMenuStrip = this.cms_LeftDirectoryMenu;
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
            this.mtvRoot.MainImage = global::Soldevex.Note.Properties.Resources.cust03;
            this.mtvRoot.MinusImage = global::Soldevex.Note.Properties.Resources.tgd;
            this.mtvRoot.MouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(69)))), ((int)(((byte)(69)))));
            this.mtvRoot.Name = "mtvRoot";
            this.mtvRoot.PlusImage = global::Soldevex.Note.Properties.Resources.tgr;
            this.mtvRoot.SelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.mtvRoot.ShowBottomLine = false;
            this.mtvRoot.ShowLines = false;
            this.mtvRoot.ShowNodeToolTips = true;
            this.mtvRoot.ShowPlusMinus = false;
            this.mtvRoot.ShowRootLines = false;
            this.mtvRoot.Size = new System.Drawing.Size(265, 523);
            this.mtvRoot.TabIndex = 0;
            this.mtvRoot.useMode = Soldevex.Win.TreeViewEx.UseMode.MailBox;
            this.mtvRoot.VerticalScrollVisible = false;
            this.mtvRoot.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.mtvRoot_AfterLabelEdit);
            this.mtvRoot.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.mtvRoot_NodeMouseClick);
            // 
            // myPanel11
            // 
            this.myPanel11.BackColor = System.Drawing.Color.Transparent;
            this.myPanel11.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel11.Controls.Add(this.myLabel2);
            this.myPanel11.Controls.Add(this.mypict_DeleteBase);
            this.myPanel11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myPanel11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel11.Location = new System.Drawing.Point(0, 524);
            this.myPanel11.MouseDownImage = null;
            this.myPanel11.MouseEnterImage = null;
            this.myPanel11.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel11.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel11.Name = "myPanel11";
            this.myPanel11.Size = new System.Drawing.Size(220, 42);
            this.myPanel11.TabIndex = 29;
            this.myPanel11.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel11.Click += new System.EventHandler(this.mypict_DeleteBase_Click);
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.CanReadOnly = true;
            this.myLabel2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myLabel2.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLabel2.ForeColor = System.Drawing.Color.White;
            this.myLabel2.Location = new System.Drawing.Point(42, 14);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(49, 14);
            this.myLabel2.TabIndex = 29;
            this.myLabel2.Text = "回收站";
            this.myLabel2.Click += new System.EventHandler(this.mypict_DeleteBase_Click);
            // 
            // mypict_DeleteBase
            // 
            this.mypict_DeleteBase.BackColor = System.Drawing.Color.Transparent;
            this.mypict_DeleteBase.BackgroundImage = global::Soldevex.Note.Properties.Resources.recly;
            this.mypict_DeleteBase.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.mypict_DeleteBase.CanReadOnly = true;
            this.mypict_DeleteBase.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mypict_DeleteBase.FilePath = null;
            this.mypict_DeleteBase.Location = new System.Drawing.Point(12, 9);
            this.mypict_DeleteBase.MouseDownImage = null;
            this.mypict_DeleteBase.MouseEnterImage = null;
            this.mypict_DeleteBase.Name = "mypict_DeleteBase";
            this.mypict_DeleteBase.Size = new System.Drawing.Size(28, 25);
            this.mypict_DeleteBase.TabIndex = 27;
            this.mypict_DeleteBase.TabStop = false;
            this.mypict_DeleteBase.ThumbFilePath = null;
            this.mypict_DeleteBase.TransparentColor = System.Drawing.Color.Transparent;
            this.mypict_DeleteBase.Click += new System.EventHandler(this.mypict_DeleteBase_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Interval = 2000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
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
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 20);
            this.toolStripButton1.Text = "toolStripButton1";
            // 
            // myDataGridViewImageColumn1
            // 
            this.myDataGridViewImageColumn1.DataPropertyName = "item_flag";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.NullValue = "System.Drawing.Bitmap";
            this.myDataGridViewImageColumn1.DefaultCellStyle = dataGridViewCellStyle5;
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
            // PageCust
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.Controls.Add(this.myPanel5);
            this.DoubleBuffered = true;
            this.Name = "PageCust";
            this.Size = new System.Drawing.Size(1366, 566);
            this.Load += new System.EventHandler(this.PageBus_Load);
            this.SizeChanged += new System.EventHandler(this.PageCust_SizeChanged);
            this.cms_LeftDirectoryMenu.ResumeLayout(false);
            this.cms_listRightkeyMenu.ResumeLayout(false);
            this.myPanel5.ResumeLayout(false);
            this.pBody.ResumeLayout(false);
            this.pBodyRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.mypan_TopWhereBox.ResumeLayout(false);
            this.mypan_TopWhereBox.PerformLayout();
            this.myPanel10.ResumeLayout(false);
            this.myPanel10.PerformLayout();
            this.myPanel9.ResumeLayout(false);
            this.myPanel9.PerformLayout();
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.myPanel8.ResumeLayout(false);
            this.myPanel7.ResumeLayout(false);
            this.myPanel7.PerformLayout();
            this.tsMenuSearch.ResumeLayout(false);
            this.tsMenuSearch.PerformLayout();
            this.myPanel3.ResumeLayout(false);
            this.myPanel3.PerformLayout();
            this.menuStrip_TopMenu.ResumeLayout(false);
            this.menuStrip_TopMenu.PerformLayout();
            this.myPanel4.ResumeLayout(false);
            this.myPanel2.ResumeLayout(false);
            this.panelPage.ResumeLayout(false);
            this.pBodyLeft.ResumeLayout(false);
            this.mplRoot.ResumeLayout(false);
            this.myPanel11.ResumeLayout(false);
            this.myPanel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mypict_DeleteBase)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
