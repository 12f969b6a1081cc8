using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using Soldevex.Win;
using Soldevex.Common;
using System.Windows.Forms;

namespace Soldevex.PendingItems
{
    /// <summary>
    /// 日历界面
    /// </summary>
    public partial class PageTodo : MyControl
    {
        #region InitializeComponent


        /// <summary>
        /// Layout is suspended before children are added and resumed at the end, so positions are
        /// computed once.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageTodo));
            this.myTabControl1 = new Soldevex.Win.MyTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.mypan_WeekTool = new Soldevex.Win.MyPanel();
            this.Pan_DayContentList = new Soldevex.Win.MyPanel();
            this.mypan_QuickAddTodo = new Soldevex.Win.MyPanel();
            this.myPanel8 = new Soldevex.Win.MyPanel();
            this.txt_TXSetting = new Soldevex.Win.MyComboBox();
            this.myPan_UidPwdBox = new Soldevex.Win.MyPanel();
            this.txt_Title = new Soldevex.Win.MyTextBox();
            this.mytime_TXTime = new Soldevex.Win.MyDateTimePicker();
            this.mylab_Cancle = new Soldevex.Win.MyLabel();
            this.mylab_DetailEdit = new Soldevex.Win.MyLabel();
            this.mylab_Sure = new Soldevex.Win.MyLabel();
            this.myLabel21 = new Soldevex.Win.MyLabel();
            this.mylab_Time = new Soldevex.Win.MyLabel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.myPictureBox1 = new Soldevex.Win.MyPictureBox();
            this.myPanel6 = new Soldevex.Win.MyPanel();
            this.mylab_StopWork = new Soldevex.Win.MyLabel();
            this.mylab_Overwork = new Soldevex.Win.MyLabel();
            this.mylab_Working = new Soldevex.Win.MyLabel();
            this.mylab_SelectAll = new Soldevex.Win.MyLabel();
            this.myPanel4 = new Soldevex.Win.MyPanel();
            this.myLabel20 = new Soldevex.Win.MyLabel();
            this.mypict_DeleteBase = new Soldevex.Win.MyPictureBox();
            this.myPanel5 = new Soldevex.Win.MyPanel();
            this.mypan_DBcontent = new Soldevex.Win.MyPanel();
            this.myLab_LoadMoreData = new Soldevex.Win.MyLinkLabel();
            this.mypan_DateBtn = new Soldevex.Win.MyPanel();
            this.myLabel22 = new Soldevex.Win.MyLabel();
            this.myLabel19 = new Soldevex.Win.MyLabel();
            this.myLabel18 = new Soldevex.Win.MyLabel();
            this.myLabel17 = new Soldevex.Win.MyLabel();
            this.myLabel16 = new Soldevex.Win.MyLabel();
            this.myLabel15 = new Soldevex.Win.MyLabel();
            this.myLabel14 = new Soldevex.Win.MyLabel();
            this.myLabel13 = new Soldevex.Win.MyLabel();
            this.myPanel3 = new Soldevex.Win.MyPanel();
            this.txt_MainMess = new Soldevex.Win.MyTextBox();
            this.mylab_title4 = new Soldevex.Win.MyLabel();
            this.mylab_title6 = new Soldevex.Win.MyLabel();
            this.mylab_title5 = new Soldevex.Win.MyLabel();
            this.mylab_title3 = new Soldevex.Win.MyLabel();
            this.mylab_title2 = new Soldevex.Win.MyLabel();
            this.mylab_title1 = new Soldevex.Win.MyLabel();
            this.mypict_night = new Soldevex.Win.MyPictureBox();
            this.mypict_day = new Soldevex.Win.MyPictureBox();
            this.mylab_wind = new Soldevex.Win.MyLabel();
            this.mylab_PM = new Soldevex.Win.MyLabel();
            this.mylab_Weather = new Soldevex.Win.MyLabel();
            this.mylab_temperature = new Soldevex.Win.MyLabel();
            this.mylab_City = new Soldevex.Win.MyLabel();
            this.mylab_MainMess = new Soldevex.Win.MyLabel();
            this.myPanel2 = new Soldevex.Win.MyPanel();
            this.mypict_AddTodo = new Soldevex.Win.MyPictureBox();
            this.mylab_DayTitle = new Soldevex.Win.MyLabel();
            this.mypan_LeftSplitline = new Soldevex.Win.MyPanel();
            this.mypict_Week6 = new Soldevex.Win.MyPictureBox();
            this.mypict_Week5 = new Soldevex.Win.MyPictureBox();
            this.mypict_Week4 = new Soldevex.Win.MyPictureBox();
            this.mypict_Week3 = new Soldevex.Win.MyPictureBox();
            this.mypict_Week2 = new Soldevex.Win.MyPictureBox();
            this.mypict_Week1 = new Soldevex.Win.MyPictureBox();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.menuStrip2 = new System.Windows.Forms.MenuStrip();
            this.mypict_Model = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_UserStruck = new System.Windows.Forms.ToolStripMenuItem();
            this.mylab_Remove = new Soldevex.Win.MyLabel();
            this.mylab_AddYear = new Soldevex.Win.MyLabel();
            this.lab_ToolMonth = new Soldevex.Win.MyLabel();
            this.myGroupBox1 = new Soldevex.Win.MyGroupBox();
            this.pan_MonthToolbar = new Soldevex.Win.MyPanel();
            this.myLabel12 = new Soldevex.Win.MyLabel();
            this.myLabel11 = new Soldevex.Win.MyLabel();
            this.myLabel10 = new Soldevex.Win.MyLabel();
            this.myLabel9 = new Soldevex.Win.MyLabel();
            this.myLabel8 = new Soldevex.Win.MyLabel();
            this.myLabel7 = new Soldevex.Win.MyLabel();
            this.myLabel6 = new Soldevex.Win.MyLabel();
            this.myLabel5 = new Soldevex.Win.MyLabel();
            this.myLabel4 = new Soldevex.Win.MyLabel();
            this.myLabel3 = new Soldevex.Win.MyLabel();
            this.myLabel2 = new Soldevex.Win.MyLabel();
            this.myLabel1 = new Soldevex.Win.MyLabel();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.Time_UpdateFontSize = new System.Windows.Forms.Timer(this.components);
            this.myTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.Pan_DayContentList.SuspendLayout();
            this.mypan_QuickAddTodo.SuspendLayout();
            this.myPanel8.SuspendLayout();
            this.myPan_UidPwdBox.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myPictureBox1)).BeginInit();
            this.myPanel6.SuspendLayout();
            this.myPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mypict_DeleteBase)).BeginInit();
            this.myPanel5.SuspendLayout();
            this.myPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mypict_night)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mypict_day)).BeginInit();
            this.myPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mypict_AddTodo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mypict_Week6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mypict_Week5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mypict_Week4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mypict_Week3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mypict_Week2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mypict_Week1)).BeginInit();
            this.myPanel1.SuspendLayout();
            this.menuStrip2.SuspendLayout();
            this.pan_MonthToolbar.SuspendLayout();
            this.SuspendLayout();
            // 
            // myTabControl1
            // 
            this.myTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.myTabControl1.Controls.Add(this.tabPage1);
            this.myTabControl1.Controls.Add(this.tabPage2);
            this.myTabControl1.Location = new System.Drawing.Point(3, 48);
            this.myTabControl1.Name = "myTabControl1";
            this.myTabControl1.SelectedIndex = 0;
            this.myTabControl1.Size = new System.Drawing.Size(1190, 548);
            this.myTabControl1.TabIndex = 5;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.mypan_WeekTool);
            this.tabPage1.Controls.Add(this.Pan_DayContentList);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1182, 522);
            this.tabPage1.TabIndex = 0;
            // 
            // mypan_WeekTool
            // 
            this.mypan_WeekTool.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mypan_WeekTool.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.mypan_WeekTool.BorderColor = System.Drawing.Color.White;
            this.mypan_WeekTool.Location = new System.Drawing.Point(6, 3);
            this.mypan_WeekTool.MouseDownImage = null;
            this.mypan_WeekTool.MouseEnterImage = null;
            this.mypan_WeekTool.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mypan_WeekTool.MouseOnColor = System.Drawing.Color.Transparent;
            this.mypan_WeekTool.Name = "mypan_WeekTool";
            this.mypan_WeekTool.Size = new System.Drawing.Size(1170, 30);
            this.mypan_WeekTool.TabIndex = 3;
            this.mypan_WeekTool.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // Pan_DayContentList
            // 
            this.Pan_DayContentList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Pan_DayContentList.AutoScroll = true;
            this.Pan_DayContentList.BackColor = System.Drawing.Color.Transparent;
            this.Pan_DayContentList.BorderColor = System.Drawing.Color.Transparent;
            this.Pan_DayContentList.Controls.Add(this.mypan_QuickAddTodo);
            this.Pan_DayContentList.Location = new System.Drawing.Point(6, 35);
            this.Pan_DayContentList.MouseDownImage = null;
            this.Pan_DayContentList.MouseEnterImage = null;
            this.Pan_DayContentList.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.Pan_DayContentList.MouseOnColor = System.Drawing.Color.Transparent;
            this.Pan_DayContentList.Name = "Pan_DayContentList";
            this.Pan_DayContentList.Padding = new System.Windows.Forms.Padding(15);
            this.Pan_DayContentList.Size = new System.Drawing.Size(1170, 488);
            this.Pan_DayContentList.TabIndex = 1;
            this.Pan_DayContentList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mypan_QuickAddTodo
            // 
            this.mypan_QuickAddTodo.BackColor = System.Drawing.Color.Transparent;
            this.mypan_QuickAddTodo.BackgroundImage = global::Soldevex.Note.Properties.Resources.AddTodoQuick;
            this.mypan_QuickAddTodo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.mypan_QuickAddTodo.BorderArc = 5;
            this.mypan_QuickAddTodo.BorderColor = System.Drawing.Color.White;
            this.mypan_QuickAddTodo.Controls.Add(this.myPanel8);
            this.mypan_QuickAddTodo.Controls.Add(this.myPan_UidPwdBox);
            this.mypan_QuickAddTodo.Controls.Add(this.mytime_TXTime);
            this.mypan_QuickAddTodo.Controls.Add(this.mylab_Cancle);
            this.mypan_QuickAddTodo.Controls.Add(this.mylab_DetailEdit);
            this.mypan_QuickAddTodo.Controls.Add(this.mylab_Sure);
            this.mypan_QuickAddTodo.Controls.Add(this.myLabel21);
            this.mypan_QuickAddTodo.Controls.Add(this.mylab_Time);
            this.mypan_QuickAddTodo.Location = new System.Drawing.Point(298, 221);
            this.mypan_QuickAddTodo.MouseDownImage = null;
            this.mypan_QuickAddTodo.MouseEnterImage = null;
            this.mypan_QuickAddTodo.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mypan_QuickAddTodo.MouseOnColor = System.Drawing.Color.Transparent;
            this.mypan_QuickAddTodo.Name = "mypan_QuickAddTodo";
            this.mypan_QuickAddTodo.Size = new System.Drawing.Size(357, 190);
            this.mypan_QuickAddTodo.TabIndex = 0;
            this.mypan_QuickAddTodo.TransparentColor = System.Drawing.Color.Transparent;
            this.mypan_QuickAddTodo.Visible = false;
            // 
            // myPanel8
            // 
            this.myPanel8.BackColor = System.Drawing.Color.Transparent;
            this.myPanel8.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.myPanel8.Controls.Add(this.txt_TXSetting);
            this.myPanel8.Location = new System.Drawing.Point(96, 105);
            this.myPanel8.MouseDownImage = null;
            this.myPanel8.MouseEnterImage = null;
            this.myPanel8.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel8.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel8.Name = "myPanel8";
            this.myPanel8.Size = new System.Drawing.Size(136, 22);
            this.myPanel8.TabIndex = 96;
            this.myPanel8.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // txt_TXSetting
            // 
            this.txt_TXSetting.CanReadOnly = true;
            this.txt_TXSetting.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txt_TXSetting.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.txt_TXSetting.FormattingEnabled = true;
            this.txt_TXSetting.Items.AddRange(new object[] {
            "不提醒",
            "准时",
            "提前10分钟",
            "提前30分钟",
            "提前1小时",
            "提前1天",
            "提前3天",
            "提前1周"});
            this.txt_TXSetting.Location = new System.Drawing.Point(1, 1);
            this.txt_TXSetting.Name = "txt_TXSetting";
            this.txt_TXSetting.Size = new System.Drawing.Size(134, 20);
            this.txt_TXSetting.TabIndex = 87;
            this.txt_TXSetting.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_TXSetting_KeyPress);
            // 
            // myPan_UidPwdBox
            // 
            this.myPan_UidPwdBox.BackColor = System.Drawing.Color.White;
            this.myPan_UidPwdBox.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.myPan_UidPwdBox.Controls.Add(this.txt_Title);
            this.myPan_UidPwdBox.Location = new System.Drawing.Point(27, 16);
            this.myPan_UidPwdBox.MouseDownImage = null;
            this.myPan_UidPwdBox.MouseEnterImage = null;
            this.myPan_UidPwdBox.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPan_UidPwdBox.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPan_UidPwdBox.Name = "myPan_UidPwdBox";
            this.myPan_UidPwdBox.Size = new System.Drawing.Size(312, 30);
            this.myPan_UidPwdBox.TabIndex = 95;
            this.myPan_UidPwdBox.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // txt_Title
            // 
            this.txt_Title.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Title.Location = new System.Drawing.Point(12, 8);
            this.txt_Title.Name = "txt_Title";
            this.txt_Title.Size = new System.Drawing.Size(290, 14);
            this.txt_Title.TabIndex = 75;
            // 
            // mytime_TXTime
            // 
            this.mytime_TXTime.CanReadOnly = true;
            this.mytime_TXTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.mytime_TXTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mytime_TXTime.Location = new System.Drawing.Point(96, 69);
            this.mytime_TXTime.Name = "mytime_TXTime";
            this.mytime_TXTime.Size = new System.Drawing.Size(136, 21);
            this.mytime_TXTime.TabIndex = 94;
            // 
            // mylab_Cancle
            // 
            this.mylab_Cancle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.mylab_Cancle.CanReadOnly = true;
            this.mylab_Cancle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mylab_Cancle.Location = new System.Drawing.Point(294, 162);
            this.mylab_Cancle.Name = "mylab_Cancle";
            this.mylab_Cancle.Size = new System.Drawing.Size(53, 22);
            this.mylab_Cancle.TabIndex = 89;
            this.mylab_Cancle.Text = "取消";
            this.mylab_Cancle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mylab_Cancle.Click += new System.EventHandler(this.mylab_Cancle_Click);
            this.mylab_Cancle.MouseLeave += new System.EventHandler(this.mylab_DetailEdit_MouseLeave);
            this.mylab_Cancle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.mylab_DetailEdit_MouseMove);
            // 
            // mylab_DetailEdit
            // 
            this.mylab_DetailEdit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.mylab_DetailEdit.CanReadOnly = true;
            this.mylab_DetailEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mylab_DetailEdit.Location = new System.Drawing.Point(11, 162);
            this.mylab_DetailEdit.Name = "mylab_DetailEdit";
            this.mylab_DetailEdit.Size = new System.Drawing.Size(83, 22);
            this.mylab_DetailEdit.TabIndex = 90;
            this.mylab_DetailEdit.Text = "完整编辑..";
            this.mylab_DetailEdit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mylab_DetailEdit.Click += new System.EventHandler(this.mylab_DetailEdit_Click);
            this.mylab_DetailEdit.MouseLeave += new System.EventHandler(this.mylab_DetailEdit_MouseLeave);
            this.mylab_DetailEdit.MouseMove += new System.Windows.Forms.MouseEventHandler(this.mylab_DetailEdit_MouseMove);
            // 
            // mylab_Sure
            // 
            this.mylab_Sure.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.mylab_Sure.CanReadOnly = true;
            this.mylab_Sure.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mylab_Sure.Location = new System.Drawing.Point(229, 162);
            this.mylab_Sure.Name = "mylab_Sure";
            this.mylab_Sure.Size = new System.Drawing.Size(53, 22);
            this.mylab_Sure.TabIndex = 91;
            this.mylab_Sure.Text = "确定";
            this.mylab_Sure.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mylab_Sure.Click += new System.EventHandler(this.mylab_Sure_Click);
            this.mylab_Sure.MouseLeave += new System.EventHandler(this.mylab_DetailEdit_MouseLeave);
            this.mylab_Sure.MouseMove += new System.Windows.Forms.MouseEventHandler(this.mylab_DetailEdit_MouseMove);
            // 
            // myLabel21
            // 
            this.myLabel21.AutoSize = true;
            this.myLabel21.CanReadOnly = true;
            this.myLabel21.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLabel21.Location = new System.Drawing.Point(26, 107);
            this.myLabel21.Name = "myLabel21";
            this.myLabel21.Size = new System.Drawing.Size(68, 17);
            this.myLabel21.TabIndex = 92;
            this.myLabel21.Text = "提醒类型：";
            // 
            // mylab_Time
            // 
            this.mylab_Time.AutoSize = true;
            this.mylab_Time.CanReadOnly = true;
            this.mylab_Time.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mylab_Time.Location = new System.Drawing.Point(26, 69);
            this.mylab_Time.Name = "mylab_Time";
            this.mylab_Time.Size = new System.Drawing.Size(68, 17);
            this.mylab_Time.TabIndex = 93;
            this.mylab_Time.Text = "待办时间：";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.myPictureBox1);
            this.tabPage2.Controls.Add(this.myPanel6);
            this.tabPage2.Controls.Add(this.myPanel4);
            this.tabPage2.Controls.Add(this.myPanel5);
            this.tabPage2.Controls.Add(this.mypan_DateBtn);
            this.tabPage2.Controls.Add(this.myLabel22);
            this.tabPage2.Controls.Add(this.myLabel19);
            this.tabPage2.Controls.Add(this.myLabel18);
            this.tabPage2.Controls.Add(this.myLabel17);
            this.tabPage2.Controls.Add(this.myLabel16);
            this.tabPage2.Controls.Add(this.myLabel15);
            this.tabPage2.Controls.Add(this.myLabel14);
            this.tabPage2.Controls.Add(this.myLabel13);
            this.tabPage2.Controls.Add(this.myPanel3);
            this.tabPage2.Controls.Add(this.myPanel2);
            this.tabPage2.Controls.Add(this.mypan_LeftSplitline);
            this.tabPage2.Controls.Add(this.mypict_Week6);
            this.tabPage2.Controls.Add(this.mypict_Week5);
            this.tabPage2.Controls.Add(this.mypict_Week4);
            this.tabPage2.Controls.Add(this.mypict_Week3);
            this.tabPage2.Controls.Add(this.mypict_Week2);
            this.tabPage2.Controls.Add(this.mypict_Week1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(1182, 522);
            this.tabPage2.TabIndex = 1;
            // 
            // myPictureBox1
            // 
            this.myPictureBox1.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("myPictureBox1.BackgroundImage")));
            this.myPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.myPictureBox1.CanReadOnly = true;
            this.myPictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myPictureBox1.Location = new System.Drawing.Point(70, 380);
            this.myPictureBox1.MouseDownImage = null;
            this.myPictureBox1.MouseEnterImage = null;
            this.myPictureBox1.Name = "myPictureBox1";
            this.myPictureBox1.Size = new System.Drawing.Size(23, 22);
            this.myPictureBox1.TabIndex = 357;
            this.myPictureBox1.TabStop = false;
            this.myPictureBox1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel6
            // 
            this.myPanel6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.myPanel6.BorderColor = System.Drawing.Color.White;
            this.myPanel6.Controls.Add(this.mylab_StopWork);
            this.myPanel6.Controls.Add(this.mylab_Overwork);
            this.myPanel6.Controls.Add(this.mylab_Working);
            this.myPanel6.Controls.Add(this.mylab_SelectAll);
            this.myPanel6.Location = new System.Drawing.Point(418, 42);
            this.myPanel6.MouseDownImage = null;
            this.myPanel6.MouseEnterImage = null;
            this.myPanel6.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel6.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel6.Name = "myPanel6";
            this.myPanel6.Size = new System.Drawing.Size(764, 27);
            this.myPanel6.TabIndex = 356;
            this.myPanel6.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mylab_StopWork
            // 
            this.mylab_StopWork.BackColor = System.Drawing.Color.Transparent;
            this.mylab_StopWork.CanReadOnly = true;
            this.mylab_StopWork.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mylab_StopWork.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mylab_StopWork.ForeColor = System.Drawing.Color.SandyBrown;
            this.mylab_StopWork.Location = new System.Drawing.Point(290, 4);
            this.mylab_StopWork.Name = "mylab_StopWork";
            this.mylab_StopWork.Size = new System.Drawing.Size(60, 19);
            this.mylab_StopWork.TabIndex = 5;
            this.mylab_StopWork.TabStop = true;
            this.mylab_StopWork.Tag = "2";
            this.mylab_StopWork.Text = "已终止";
            this.mylab_StopWork.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mylab_StopWork.Click += new System.EventHandler(this.mylab_SelectAll_Click);
            // 
            // mylab_Overwork
            // 
            this.mylab_Overwork.BackColor = System.Drawing.Color.Transparent;
            this.mylab_Overwork.CanReadOnly = true;
            this.mylab_Overwork.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mylab_Overwork.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mylab_Overwork.ForeColor = System.Drawing.Color.SandyBrown;
            this.mylab_Overwork.Location = new System.Drawing.Point(193, 4);
            this.mylab_Overwork.Name = "mylab_Overwork";
            this.mylab_Overwork.Size = new System.Drawing.Size(60, 19);
            this.mylab_Overwork.TabIndex = 5;
            this.mylab_Overwork.TabStop = true;
            this.mylab_Overwork.Tag = "3";
            this.mylab_Overwork.Text = "已完成";
            this.mylab_Overwork.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mylab_Overwork.Click += new System.EventHandler(this.mylab_SelectAll_Click);
            // 
            // mylab_Working
            // 
            this.mylab_Working.BackColor = System.Drawing.Color.Transparent;
            this.mylab_Working.CanReadOnly = true;
            this.mylab_Working.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mylab_Working.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mylab_Working.ForeColor = System.Drawing.Color.SandyBrown;
            this.mylab_Working.Location = new System.Drawing.Point(96, 4);
            this.mylab_Working.Name = "mylab_Working";
            this.mylab_Working.Size = new System.Drawing.Size(60, 19);
            this.mylab_Working.TabIndex = 5;
            this.mylab_Working.TabStop = true;
            this.mylab_Working.Tag = "1";
            this.mylab_Working.Text = "进行中";
            this.mylab_Working.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mylab_Working.Click += new System.EventHandler(this.mylab_SelectAll_Click);
            // 
            // mylab_SelectAll
            // 
            this.mylab_SelectAll.BackColor = System.Drawing.Color.Transparent;
            this.mylab_SelectAll.CanReadOnly = true;
            this.mylab_SelectAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mylab_SelectAll.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mylab_SelectAll.ForeColor = System.Drawing.Color.Blue;
            this.mylab_SelectAll.Location = new System.Drawing.Point(13, 4);
            this.mylab_SelectAll.Name = "mylab_SelectAll";
            this.mylab_SelectAll.Size = new System.Drawing.Size(60, 19);
            this.mylab_SelectAll.TabIndex = 5;
            this.mylab_SelectAll.TabStop = true;
            this.mylab_SelectAll.Tag = "0";
            this.mylab_SelectAll.Text = "全部";
            this.mylab_SelectAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mylab_SelectAll.Click += new System.EventHandler(this.mylab_SelectAll_Click);
            // 
            // myPanel4
            // 
            this.myPanel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.myPanel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.myPanel4.BorderColor = System.Drawing.Color.White;
            this.myPanel4.Controls.Add(this.myLabel20);
            this.myPanel4.Controls.Add(this.mypict_DeleteBase);
            this.myPanel4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myPanel4.Location = new System.Drawing.Point(-3, 484);
            this.myPanel4.MouseDownImage = null;
            this.myPanel4.MouseEnterImage = null;
            this.myPanel4.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel4.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Size = new System.Drawing.Size(415, 38);
            this.myPanel4.TabIndex = 355;
            this.myPanel4.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel4.Click += new System.EventHandler(this.mypict_DeleteBase_Click);
            // 
            // myLabel20
            // 
            this.myLabel20.AutoSize = true;
            this.myLabel20.CanReadOnly = true;
            this.myLabel20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myLabel20.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLabel20.Location = new System.Drawing.Point(182, 9);
            this.myLabel20.Name = "myLabel20";
            this.myLabel20.Size = new System.Drawing.Size(51, 20);
            this.myLabel20.TabIndex = 28;
            this.myLabel20.Text = "回收站";
            this.myLabel20.Click += new System.EventHandler(this.mypict_DeleteBase_Click);
            // 
            // mypict_DeleteBase
            // 
            this.mypict_DeleteBase.BackColor = System.Drawing.Color.Transparent;
            this.mypict_DeleteBase.BackgroundImage = global::Soldevex.Note.Properties.Resources.recly;
            this.mypict_DeleteBase.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.mypict_DeleteBase.CanReadOnly = true;
            this.mypict_DeleteBase.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mypict_DeleteBase.Location = new System.Drawing.Point(148, 7);
            this.mypict_DeleteBase.MouseDownImage = null;
            this.mypict_DeleteBase.MouseEnterImage = null;
            this.mypict_DeleteBase.Name = "mypict_DeleteBase";
            this.mypict_DeleteBase.Size = new System.Drawing.Size(28, 25);
            this.mypict_DeleteBase.TabIndex = 27;
            this.mypict_DeleteBase.TabStop = false;
            this.mypict_DeleteBase.TransparentColor = System.Drawing.Color.Transparent;
            this.mypict_DeleteBase.Click += new System.EventHandler(this.mypict_DeleteBase_Click);
            // 
            // myPanel5
            // 
            this.myPanel5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.myPanel5.AutoScroll = true;
            this.myPanel5.BorderColor = System.Drawing.Color.White;
            this.myPanel5.Controls.Add(this.mypan_DBcontent);
            this.myPanel5.Controls.Add(this.myLab_LoadMoreData);
            this.myPanel5.Location = new System.Drawing.Point(418, 75);
            this.myPanel5.MouseDownImage = null;
            this.myPanel5.MouseEnterImage = null;
            this.myPanel5.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel5.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel5.Name = "myPanel5";
            this.myPanel5.Size = new System.Drawing.Size(764, 447);
            this.myPanel5.TabIndex = 354;
            this.myPanel5.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mypan_DBcontent
            // 
            this.mypan_DBcontent.AutoSize = true;
            this.mypan_DBcontent.BorderColor = System.Drawing.Color.White;
            this.mypan_DBcontent.Dock = System.Windows.Forms.DockStyle.Top;
            this.mypan_DBcontent.Location = new System.Drawing.Point(0, 0);
            this.mypan_DBcontent.MinimumSize = new System.Drawing.Size(0, 20);
            this.mypan_DBcontent.MouseDownImage = null;
            this.mypan_DBcontent.MouseEnterImage = null;
            this.mypan_DBcontent.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mypan_DBcontent.MouseOnColor = System.Drawing.Color.Transparent;
            this.mypan_DBcontent.Name = "mypan_DBcontent";
            this.mypan_DBcontent.Size = new System.Drawing.Size(764, 20);
            this.mypan_DBcontent.TabIndex = 0;
            this.mypan_DBcontent.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myLab_LoadMoreData
            // 
            this.myLab_LoadMoreData.BackColor = System.Drawing.Color.White;
            this.myLab_LoadMoreData.CanReadOnly = true;
            this.myLab_LoadMoreData.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myLab_LoadMoreData.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myLab_LoadMoreData.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLab_LoadMoreData.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.myLab_LoadMoreData.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(124)))), ((int)(((byte)(232)))));
            this.myLab_LoadMoreData.Location = new System.Drawing.Point(0, 423);
            this.myLab_LoadMoreData.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.myLab_LoadMoreData.Name = "myLab_LoadMoreData";
            this.myLab_LoadMoreData.Size = new System.Drawing.Size(764, 24);
            this.myLab_LoadMoreData.TabIndex = 353;
            this.myLab_LoadMoreData.TabStop = true;
            this.myLab_LoadMoreData.Text = "加载更多";
            this.myLab_LoadMoreData.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLab_LoadMoreData.Visible = false;
            this.myLab_LoadMoreData.Click += new System.EventHandler(this.myLab_LoadMoreData_Click);
            // 
            // mypan_DateBtn
            // 
            this.mypan_DateBtn.BackColor = System.Drawing.Color.Transparent;
            this.mypan_DateBtn.BorderColor = System.Drawing.Color.Transparent;
            this.mypan_DateBtn.Location = new System.Drawing.Point(7, 185);
            this.mypan_DateBtn.MouseDownImage = null;
            this.mypan_DateBtn.MouseEnterImage = null;
            this.mypan_DateBtn.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mypan_DateBtn.MouseOnColor = System.Drawing.Color.Transparent;
            this.mypan_DateBtn.Name = "mypan_DateBtn";
            this.mypan_DateBtn.Size = new System.Drawing.Size(372, 187);
            this.mypan_DateBtn.TabIndex = 6;
            this.mypan_DateBtn.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myLabel22
            // 
            this.myLabel22.AutoSize = true;
            this.myLabel22.CanReadOnly = true;
            this.myLabel22.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLabel22.ForeColor = System.Drawing.Color.Red;
            this.myLabel22.Location = new System.Drawing.Point(4, 381);
            this.myLabel22.Name = "myLabel22";
            this.myLabel22.Size = new System.Drawing.Size(168, 14);
            this.myLabel22.TabIndex = 4;
            this.myLabel22.Text = "( 备注:\"    \"按周查看 )";
            // 
            // myLabel19
            // 
            this.myLabel19.AutoSize = true;
            this.myLabel19.CanReadOnly = true;
            this.myLabel19.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLabel19.ForeColor = System.Drawing.Color.SandyBrown;
            this.myLabel19.Location = new System.Drawing.Point(331, 157);
            this.myLabel19.Name = "myLabel19";
            this.myLabel19.Size = new System.Drawing.Size(37, 19);
            this.myLabel19.TabIndex = 4;
            this.myLabel19.Text = "周六";
            // 
            // myLabel18
            // 
            this.myLabel18.AutoSize = true;
            this.myLabel18.CanReadOnly = true;
            this.myLabel18.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLabel18.Location = new System.Drawing.Point(277, 157);
            this.myLabel18.Name = "myLabel18";
            this.myLabel18.Size = new System.Drawing.Size(37, 19);
            this.myLabel18.TabIndex = 4;
            this.myLabel18.Text = "周五";
            // 
            // myLabel17
            // 
            this.myLabel17.AutoSize = true;
            this.myLabel17.CanReadOnly = true;
            this.myLabel17.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLabel17.Location = new System.Drawing.Point(223, 157);
            this.myLabel17.Name = "myLabel17";
            this.myLabel17.Size = new System.Drawing.Size(37, 19);
            this.myLabel17.TabIndex = 4;
            this.myLabel17.Text = "周四";
            // 
            // myLabel16
            // 
            this.myLabel16.AutoSize = true;
            this.myLabel16.CanReadOnly = true;
            this.myLabel16.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLabel16.Location = new System.Drawing.Point(169, 157);
            this.myLabel16.Name = "myLabel16";
            this.myLabel16.Size = new System.Drawing.Size(37, 19);
            this.myLabel16.TabIndex = 4;
            this.myLabel16.Text = "周三";
            // 
            // myLabel15
            // 
            this.myLabel15.AutoSize = true;
            this.myLabel15.CanReadOnly = true;
            this.myLabel15.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLabel15.Location = new System.Drawing.Point(115, 157);
            this.myLabel15.Name = "myLabel15";
            this.myLabel15.Size = new System.Drawing.Size(37, 19);
            this.myLabel15.TabIndex = 4;
            this.myLabel15.Text = "周二";
            // 
            // myLabel14
            // 
            this.myLabel14.AutoSize = true;
            this.myLabel14.CanReadOnly = true;
            this.myLabel14.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLabel14.Location = new System.Drawing.Point(61, 157);
            this.myLabel14.Name = "myLabel14";
            this.myLabel14.Size = new System.Drawing.Size(37, 19);
            this.myLabel14.TabIndex = 4;
            this.myLabel14.Text = "周一";
            // 
            // myLabel13
            // 
            this.myLabel13.AutoSize = true;
            this.myLabel13.CanReadOnly = true;
            this.myLabel13.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLabel13.ForeColor = System.Drawing.Color.SandyBrown;
            this.myLabel13.Location = new System.Drawing.Point(7, 157);
            this.myLabel13.Name = "myLabel13";
            this.myLabel13.Size = new System.Drawing.Size(37, 19);
            this.myLabel13.TabIndex = 4;
            this.myLabel13.Text = "周末";
            // 
            // myPanel3
            // 
            this.myPanel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.myPanel3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.myPanel3.Controls.Add(this.txt_MainMess);
            this.myPanel3.Controls.Add(this.mylab_title4);
            this.myPanel3.Controls.Add(this.mylab_title6);
            this.myPanel3.Controls.Add(this.mylab_title5);
            this.myPanel3.Controls.Add(this.mylab_title3);
            this.myPanel3.Controls.Add(this.mylab_title2);
            this.myPanel3.Controls.Add(this.mylab_title1);
            this.myPanel3.Controls.Add(this.mypict_night);
            this.myPanel3.Controls.Add(this.mypict_day);
            this.myPanel3.Controls.Add(this.mylab_wind);
            this.myPanel3.Controls.Add(this.mylab_PM);
            this.myPanel3.Controls.Add(this.mylab_Weather);
            this.myPanel3.Controls.Add(this.mylab_temperature);
            this.myPanel3.Controls.Add(this.mylab_City);
            this.myPanel3.Controls.Add(this.mylab_MainMess);
            this.myPanel3.ForeColor = System.Drawing.Color.Black;
            this.myPanel3.Location = new System.Drawing.Point(7, 5);
            this.myPanel3.MouseDownImage = null;
            this.myPanel3.MouseEnterImage = null;
            this.myPanel3.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel3.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new System.Drawing.Size(401, 140);
            this.myPanel3.TabIndex = 3;
            this.myPanel3.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // txt_MainMess
            // 
            this.txt_MainMess.Location = new System.Drawing.Point(16, 6);
            this.txt_MainMess.Name = "txt_MainMess";
            this.txt_MainMess.Size = new System.Drawing.Size(130, 21);
            this.txt_MainMess.TabIndex = 3;
            this.txt_MainMess.Text = "Esc 取消  Enter 保存";
            this.txt_MainMess.Visible = false;
            this.txt_MainMess.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_MainMess_KeyDown);
            // 
            // mylab_title4
            // 
            this.mylab_title4.AutoSize = true;
            this.mylab_title4.CanReadOnly = true;
            this.mylab_title4.Location = new System.Drawing.Point(219, 96);
            this.mylab_title4.Name = "mylab_title4";
            this.mylab_title4.Size = new System.Drawing.Size(35, 12);
            this.mylab_title4.TabIndex = 2;
            this.mylab_title4.Text = "运动:";
            // 
            // mylab_title6
            // 
            this.mylab_title6.AutoSize = true;
            this.mylab_title6.CanReadOnly = true;
            this.mylab_title6.Location = new System.Drawing.Point(219, 118);
            this.mylab_title6.Name = "mylab_title6";
            this.mylab_title6.Size = new System.Drawing.Size(35, 12);
            this.mylab_title6.TabIndex = 2;
            this.mylab_title6.Text = "旅游:";
            // 
            // mylab_title5
            // 
            this.mylab_title5.AutoSize = true;
            this.mylab_title5.CanReadOnly = true;
            this.mylab_title5.Location = new System.Drawing.Point(16, 118);
            this.mylab_title5.Name = "mylab_title5";
            this.mylab_title5.Size = new System.Drawing.Size(71, 12);
            this.mylab_title5.TabIndex = 2;
            this.mylab_title5.Text = "紫外线强度:";
            // 
            // mylab_title3
            // 
            this.mylab_title3.AutoSize = true;
            this.mylab_title3.CanReadOnly = true;
            this.mylab_title3.Location = new System.Drawing.Point(52, 96);
            this.mylab_title3.Name = "mylab_title3";
            this.mylab_title3.Size = new System.Drawing.Size(35, 12);
            this.mylab_title3.TabIndex = 2;
            this.mylab_title3.Text = "感冒:";
            // 
            // mylab_title2
            // 
            this.mylab_title2.AutoSize = true;
            this.mylab_title2.CanReadOnly = true;
            this.mylab_title2.Location = new System.Drawing.Point(219, 75);
            this.mylab_title2.Name = "mylab_title2";
            this.mylab_title2.Size = new System.Drawing.Size(35, 12);
            this.mylab_title2.TabIndex = 2;
            this.mylab_title2.Text = "洗车:";
            // 
            // mylab_title1
            // 
            this.mylab_title1.AutoSize = true;
            this.mylab_title1.CanReadOnly = true;
            this.mylab_title1.Location = new System.Drawing.Point(52, 75);
            this.mylab_title1.Name = "mylab_title1";
            this.mylab_title1.Size = new System.Drawing.Size(35, 12);
            this.mylab_title1.TabIndex = 2;
            this.mylab_title1.Text = "穿衣:";
            // 
            // mypict_night
            // 
            this.mypict_night.CanReadOnly = true;
            this.mypict_night.Location = new System.Drawing.Point(343, 6);
            this.mypict_night.MouseDownImage = null;
            this.mypict_night.MouseEnterImage = null;
            this.mypict_night.Name = "mypict_night";
            this.mypict_night.Size = new System.Drawing.Size(50, 37);
            this.mypict_night.TabIndex = 1;
            this.mypict_night.TabStop = false;
            this.mypict_night.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mypict_day
            // 
            this.mypict_day.CanReadOnly = true;
            this.mypict_day.Location = new System.Drawing.Point(289, 6);
            this.mypict_day.MouseDownImage = null;
            this.mypict_day.MouseEnterImage = null;
            this.mypict_day.Name = "mypict_day";
            this.mypict_day.Size = new System.Drawing.Size(50, 37);
            this.mypict_day.TabIndex = 1;
            this.mypict_day.TabStop = false;
            this.mypict_day.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mylab_wind
            // 
            this.mylab_wind.AutoSize = true;
            this.mylab_wind.CanReadOnly = true;
            this.mylab_wind.Location = new System.Drawing.Point(219, 54);
            this.mylab_wind.Name = "mylab_wind";
            this.mylab_wind.Size = new System.Drawing.Size(35, 12);
            this.mylab_wind.TabIndex = 0;
            this.mylab_wind.Text = "风力:";
            // 
            // mylab_PM
            // 
            this.mylab_PM.AutoSize = true;
            this.mylab_PM.CanReadOnly = true;
            this.mylab_PM.Location = new System.Drawing.Point(196, 34);
            this.mylab_PM.Name = "mylab_PM";
            this.mylab_PM.Size = new System.Drawing.Size(35, 12);
            this.mylab_PM.TabIndex = 0;
            this.mylab_PM.Text = "PM25:";
            // 
            // mylab_Weather
            // 
            this.mylab_Weather.AutoSize = true;
            this.mylab_Weather.CanReadOnly = true;
            this.mylab_Weather.Location = new System.Drawing.Point(32, 33);
            this.mylab_Weather.Name = "mylab_Weather";
            this.mylab_Weather.Size = new System.Drawing.Size(35, 12);
            this.mylab_Weather.TabIndex = 0;
            this.mylab_Weather.Text = "天气:";
            // 
            // mylab_temperature
            // 
            this.mylab_temperature.AutoSize = true;
            this.mylab_temperature.CanReadOnly = true;
            this.mylab_temperature.Location = new System.Drawing.Point(52, 54);
            this.mylab_temperature.Name = "mylab_temperature";
            this.mylab_temperature.Size = new System.Drawing.Size(35, 12);
            this.mylab_temperature.TabIndex = 0;
            this.mylab_temperature.Text = "气温:";
            // 
            // mylab_City
            // 
            this.mylab_City.AutoSize = true;
            this.mylab_City.CanReadOnly = true;
            this.mylab_City.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mylab_City.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mylab_City.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.mylab_City.Location = new System.Drawing.Point(12, 7);
            this.mylab_City.Name = "mylab_City";
            this.mylab_City.Size = new System.Drawing.Size(79, 20);
            this.mylab_City.TabIndex = 0;
            this.mylab_City.Text = "某某某某某";
            this.mylab_City.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mylab_City.Click += new System.EventHandler(this.mylab_MainMess_Click);
            // 
            // mylab_MainMess
            // 
            this.mylab_MainMess.AutoSize = true;
            this.mylab_MainMess.CanReadOnly = true;
            this.mylab_MainMess.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mylab_MainMess.Location = new System.Drawing.Point(93, 7);
            this.mylab_MainMess.Name = "mylab_MainMess";
            this.mylab_MainMess.Size = new System.Drawing.Size(117, 20);
            this.mylab_MainMess.TabIndex = 0;
            this.mylab_MainMess.Text = "XXXXXXXXXXXX";
            this.mylab_MainMess.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mylab_MainMess.Click += new System.EventHandler(this.mylab_MainMess_Click);
            // 
            // myPanel2
            // 
            this.myPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.myPanel2.BorderColor = System.Drawing.Color.White;
            this.myPanel2.Controls.Add(this.mypict_AddTodo);
            this.myPanel2.Controls.Add(this.mylab_DayTitle);
            this.myPanel2.Location = new System.Drawing.Point(418, 2);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel2.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(764, 40);
            this.myPanel2.TabIndex = 2;
            this.myPanel2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mypict_AddTodo
            // 
            this.mypict_AddTodo.BackColor = System.Drawing.Color.Transparent;
            this.mypict_AddTodo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.mypict_AddTodo.CanReadOnly = true;
            this.mypict_AddTodo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mypict_AddTodo.Image = global::Soldevex.Note.Properties.Resources.T100;
            this.mypict_AddTodo.Location = new System.Drawing.Point(12, 7);
            this.mypict_AddTodo.MouseDownImage = null;
            this.mypict_AddTodo.MouseEnterImage = global::Soldevex.Note.Properties.Resources.T001;
            this.mypict_AddTodo.Name = "mypict_AddTodo";
            this.mypict_AddTodo.Size = new System.Drawing.Size(100, 25);
            this.mypict_AddTodo.TabIndex = 0;
            this.mypict_AddTodo.TabStop = false;
            this.mypict_AddTodo.TransparentColor = System.Drawing.Color.Transparent;
            this.mypict_AddTodo.Click += new System.EventHandler(this.mypict_AddTodo_Click);
            // 
            // mylab_DayTitle
            // 
            this.mylab_DayTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mylab_DayTitle.CanReadOnly = true;
            this.mylab_DayTitle.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mylab_DayTitle.Location = new System.Drawing.Point(118, 9);
            this.mylab_DayTitle.Name = "mylab_DayTitle";
            this.mylab_DayTitle.Size = new System.Drawing.Size(641, 19);
            this.mylab_DayTitle.TabIndex = 0;
            this.mylab_DayTitle.Text = "待办事项[ 2014-07-18 ]";
            this.mylab_DayTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mypan_LeftSplitline
            // 
            this.mypan_LeftSplitline.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.mypan_LeftSplitline.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.mypan_LeftSplitline.BorderColor = System.Drawing.Color.White;
            this.mypan_LeftSplitline.Location = new System.Drawing.Point(412, -8);
            this.mypan_LeftSplitline.MouseDownImage = null;
            this.mypan_LeftSplitline.MouseEnterImage = null;
            this.mypan_LeftSplitline.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mypan_LeftSplitline.MouseOnColor = System.Drawing.Color.Transparent;
            this.mypan_LeftSplitline.Name = "mypan_LeftSplitline";
            this.mypan_LeftSplitline.Size = new System.Drawing.Size(1, 532);
            this.mypan_LeftSplitline.TabIndex = 1;
            this.mypan_LeftSplitline.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mypict_Week6
            // 
            this.mypict_Week6.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("mypict_Week6.BackgroundImage")));
            this.mypict_Week6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.mypict_Week6.CanReadOnly = true;
            this.mypict_Week6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mypict_Week6.Location = new System.Drawing.Point(383, 338);
            this.mypict_Week6.MouseDownImage = null;
            this.mypict_Week6.MouseEnterImage = null;
            this.mypict_Week6.Name = "mypict_Week6";
            this.mypict_Week6.Size = new System.Drawing.Size(25, 28);
            this.mypict_Week6.TabIndex = 5;
            this.mypict_Week6.TabStop = false;
            this.toolTip1.SetToolTip(this.mypict_Week6, "查看本周待办");
            this.mypict_Week6.TransparentColor = System.Drawing.Color.Transparent;
            this.mypict_Week6.Click += new System.EventHandler(this.mypict_Week_Click);
            // 
            // mypict_Week5
            // 
            this.mypict_Week5.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("mypict_Week5.BackgroundImage")));
            this.mypict_Week5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.mypict_Week5.CanReadOnly = true;
            this.mypict_Week5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mypict_Week5.Location = new System.Drawing.Point(383, 308);
            this.mypict_Week5.MouseDownImage = null;
            this.mypict_Week5.MouseEnterImage = null;
            this.mypict_Week5.Name = "mypict_Week5";
            this.mypict_Week5.Size = new System.Drawing.Size(25, 28);
            this.mypict_Week5.TabIndex = 5;
            this.mypict_Week5.TabStop = false;
            this.toolTip1.SetToolTip(this.mypict_Week5, "查看本周待办");
            this.mypict_Week5.TransparentColor = System.Drawing.Color.Transparent;
            this.mypict_Week5.Click += new System.EventHandler(this.mypict_Week_Click);
            // 
            // mypict_Week4
            // 
            this.mypict_Week4.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("mypict_Week4.BackgroundImage")));
            this.mypict_Week4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.mypict_Week4.CanReadOnly = true;
            this.mypict_Week4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mypict_Week4.Location = new System.Drawing.Point(383, 278);
            this.mypict_Week4.MouseDownImage = null;
            this.mypict_Week4.MouseEnterImage = null;
            this.mypict_Week4.Name = "mypict_Week4";
            this.mypict_Week4.Size = new System.Drawing.Size(25, 28);
            this.mypict_Week4.TabIndex = 5;
            this.mypict_Week4.TabStop = false;
            this.toolTip1.SetToolTip(this.mypict_Week4, "查看本周待办");
            this.mypict_Week4.TransparentColor = System.Drawing.Color.Transparent;
            this.mypict_Week4.Click += new System.EventHandler(this.mypict_Week_Click);
            // 
            // mypict_Week3
            // 
            this.mypict_Week3.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("mypict_Week3.BackgroundImage")));
            this.mypict_Week3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.mypict_Week3.CanReadOnly = true;
            this.mypict_Week3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mypict_Week3.Location = new System.Drawing.Point(383, 248);
            this.mypict_Week3.MouseDownImage = null;
            this.mypict_Week3.MouseEnterImage = null;
            this.mypict_Week3.Name = "mypict_Week3";
            this.mypict_Week3.Size = new System.Drawing.Size(25, 28);
            this.mypict_Week3.TabIndex = 5;
            this.mypict_Week3.TabStop = false;
            this.toolTip1.SetToolTip(this.mypict_Week3, "查看本周待办");
            this.mypict_Week3.TransparentColor = System.Drawing.Color.Transparent;
            this.mypict_Week3.Click += new System.EventHandler(this.mypict_Week_Click);
            // 
            // mypict_Week2
            // 
            this.mypict_Week2.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("mypict_Week2.BackgroundImage")));
            this.mypict_Week2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.mypict_Week2.CanReadOnly = true;
            this.mypict_Week2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mypict_Week2.Location = new System.Drawing.Point(383, 218);
            this.mypict_Week2.MouseDownImage = null;
            this.mypict_Week2.MouseEnterImage = null;
            this.mypict_Week2.Name = "mypict_Week2";
            this.mypict_Week2.Size = new System.Drawing.Size(25, 28);
            this.mypict_Week2.TabIndex = 5;
            this.mypict_Week2.TabStop = false;
            this.toolTip1.SetToolTip(this.mypict_Week2, "查看本周待办");
            this.mypict_Week2.TransparentColor = System.Drawing.Color.Transparent;
            this.mypict_Week2.Click += new System.EventHandler(this.mypict_Week_Click);
            // 
            // mypict_Week1
            // 
            this.mypict_Week1.BackgroundImage = global::Soldevex.Note.Properties.Resources.week;
            this.mypict_Week1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.mypict_Week1.CanReadOnly = true;
            this.mypict_Week1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mypict_Week1.Location = new System.Drawing.Point(383, 188);
            this.mypict_Week1.MouseDownImage = null;
            this.mypict_Week1.MouseEnterImage = null;
            this.mypict_Week1.Name = "mypict_Week1";
            this.mypict_Week1.Size = new System.Drawing.Size(25, 28);
            this.mypict_Week1.TabIndex = 5;
            this.mypict_Week1.TabStop = false;
            this.toolTip1.SetToolTip(this.mypict_Week1, "查看本周待办");
            this.mypict_Week1.TransparentColor = System.Drawing.Color.Transparent;
            this.mypict_Week1.Click += new System.EventHandler(this.mypict_Week_Click);
            // 
            // myPanel1
            // 
            this.myPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.myPanel1.BackColor = System.Drawing.Color.White;
            this.myPanel1.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel1.Controls.Add(this.menuStrip2);
            this.myPanel1.Controls.Add(this.mylab_Remove);
            this.myPanel1.Controls.Add(this.mylab_AddYear);
            this.myPanel1.Controls.Add(this.lab_ToolMonth);
            this.myPanel1.Controls.Add(this.myGroupBox1);
            this.myPanel1.Controls.Add(this.pan_MonthToolbar);
            this.myPanel1.Location = new System.Drawing.Point(0, 2);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(1185, 40);
            this.myPanel1.TabIndex = 6;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // menuStrip2
            // 
            this.menuStrip2.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mypict_Model,
            this.Menu_UserStruck});
            this.menuStrip2.Location = new System.Drawing.Point(8, 6);
            this.menuStrip2.Name = "menuStrip2";
            this.menuStrip2.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.menuStrip2.Size = new System.Drawing.Size(198, 24);
            this.menuStrip2.TabIndex = 13;
            this.menuStrip2.Text = "menuStrip1";
            // 
            // mypict_Model
            // 
            this.mypict_Model.BackColor = System.Drawing.Color.Transparent;
            this.mypict_Model.BackgroundImage = global::Soldevex.Note.Properties.Resources.MenuTool;
            this.mypict_Model.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.mypict_Model.Checked = true;
            this.mypict_Model.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mypict_Model.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mypict_Model.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mypict_Model.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.mypict_Model.Name = "mypict_Model";
            this.mypict_Model.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.mypict_Model.Size = new System.Drawing.Size(104, 24);
            this.mypict_Model.Text = "列表模式查看";
            this.mypict_Model.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.mypict_Model.Click += new System.EventHandler(this.mypict_Model_Click);
            // 
            // Menu_UserStruck
            // 
            this.Menu_UserStruck.BackgroundImage = global::Soldevex.Note.Properties.Resources.MenuTool;
            this.Menu_UserStruck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Menu_UserStruck.Image = global::Soldevex.Note.Properties.Resources.tg;
            this.Menu_UserStruck.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Menu_UserStruck.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Menu_UserStruck.Name = "Menu_UserStruck";
            this.Menu_UserStruck.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.Menu_UserStruck.Size = new System.Drawing.Size(76, 24);
            this.Menu_UserStruck.Text = " 我的 ";
            this.Menu_UserStruck.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // mylab_Remove
            // 
            this.mylab_Remove.CanReadOnly = true;
            this.mylab_Remove.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mylab_Remove.Image = global::Soldevex.Note.Properties.Resources.tl03_2;
            this.mylab_Remove.Location = new System.Drawing.Point(280, 3);
            this.mylab_Remove.Name = "mylab_Remove";
            this.mylab_Remove.Size = new System.Drawing.Size(23, 29);
            this.mylab_Remove.TabIndex = 11;
            this.mylab_Remove.Text = "   ";
            this.mylab_Remove.Click += new System.EventHandler(this.mylab_Remove_Click);
            // 
            // mylab_AddYear
            // 
            this.mylab_AddYear.CanReadOnly = true;
            this.mylab_AddYear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mylab_AddYear.Image = global::Soldevex.Note.Properties.Resources.tl04_2;
            this.mylab_AddYear.Location = new System.Drawing.Point(378, 3);
            this.mylab_AddYear.Name = "mylab_AddYear";
            this.mylab_AddYear.Size = new System.Drawing.Size(17, 29);
            this.mylab_AddYear.TabIndex = 11;
            this.mylab_AddYear.Text = "   ";
            this.mylab_AddYear.Click += new System.EventHandler(this.mylab_AddYear_Click);
            // 
            // lab_ToolMonth
            // 
            this.lab_ToolMonth.AutoSize = true;
            this.lab_ToolMonth.CanReadOnly = true;
            this.lab_ToolMonth.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_ToolMonth.Location = new System.Drawing.Point(304, 9);
            this.lab_ToolMonth.Name = "lab_ToolMonth";
            this.lab_ToolMonth.Size = new System.Drawing.Size(73, 19);
            this.lab_ToolMonth.TabIndex = 9;
            this.lab_ToolMonth.Text = "2014年";
            // 
            // myGroupBox1
            // 
            this.myGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.myGroupBox1.Location = new System.Drawing.Point(3, 37);
            this.myGroupBox1.Name = "myGroupBox1";
            this.myGroupBox1.Size = new System.Drawing.Size(1182, 2);
            this.myGroupBox1.TabIndex = 5;
            this.myGroupBox1.TabStop = false;
            this.myGroupBox1.Text = "myGroupBox1";
            // 
            // pan_MonthToolbar
            // 
            this.pan_MonthToolbar.BackgroundImage = global::Soldevex.Note.Properties.Resources.BgImage;
            this.pan_MonthToolbar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pan_MonthToolbar.BorderColor = System.Drawing.Color.White;
            this.pan_MonthToolbar.Controls.Add(this.myLabel12);
            this.pan_MonthToolbar.Controls.Add(this.myLabel11);
            this.pan_MonthToolbar.Controls.Add(this.myLabel10);
            this.pan_MonthToolbar.Controls.Add(this.myLabel9);
            this.pan_MonthToolbar.Controls.Add(this.myLabel8);
            this.pan_MonthToolbar.Controls.Add(this.myLabel7);
            this.pan_MonthToolbar.Controls.Add(this.myLabel6);
            this.pan_MonthToolbar.Controls.Add(this.myLabel5);
            this.pan_MonthToolbar.Controls.Add(this.myLabel4);
            this.pan_MonthToolbar.Controls.Add(this.myLabel3);
            this.pan_MonthToolbar.Controls.Add(this.myLabel2);
            this.pan_MonthToolbar.Controls.Add(this.myLabel1);
            this.pan_MonthToolbar.Location = new System.Drawing.Point(406, 4);
            this.pan_MonthToolbar.MouseDownImage = null;
            this.pan_MonthToolbar.MouseEnterImage = null;
            this.pan_MonthToolbar.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.pan_MonthToolbar.MouseOnColor = System.Drawing.Color.Transparent;
            this.pan_MonthToolbar.Name = "pan_MonthToolbar";
            this.pan_MonthToolbar.Size = new System.Drawing.Size(763, 30);
            this.pan_MonthToolbar.TabIndex = 6;
            this.pan_MonthToolbar.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myLabel12
            // 
            this.myLabel12.BackColor = System.Drawing.Color.Transparent;
            this.myLabel12.CanReadOnly = true;
            this.myLabel12.Location = new System.Drawing.Point(695, 5);
            this.myLabel12.Name = "myLabel12";
            this.myLabel12.Size = new System.Drawing.Size(46, 18);
            this.myLabel12.TabIndex = 11;
            this.myLabel12.Tag = "12";
            this.myLabel12.Text = "十二月";
            this.myLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLabel12.Click += new System.EventHandler(this.myLabel1_Click);
            this.myLabel12.MouseLeave += new System.EventHandler(this.myLabel1_MouseLeave);
            this.myLabel12.MouseMove += new System.Windows.Forms.MouseEventHandler(this.myLabel1_MouseMove);
            // 
            // myLabel11
            // 
            this.myLabel11.BackColor = System.Drawing.Color.Transparent;
            this.myLabel11.CanReadOnly = true;
            this.myLabel11.Location = new System.Drawing.Point(634, 5);
            this.myLabel11.Name = "myLabel11";
            this.myLabel11.Size = new System.Drawing.Size(46, 18);
            this.myLabel11.TabIndex = 10;
            this.myLabel11.Tag = "11";
            this.myLabel11.Text = "十一月";
            this.myLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLabel11.Click += new System.EventHandler(this.myLabel1_Click);
            this.myLabel11.MouseLeave += new System.EventHandler(this.myLabel1_MouseLeave);
            this.myLabel11.MouseMove += new System.Windows.Forms.MouseEventHandler(this.myLabel1_MouseMove);
            // 
            // myLabel10
            // 
            this.myLabel10.BackColor = System.Drawing.Color.Transparent;
            this.myLabel10.CanReadOnly = true;
            this.myLabel10.Location = new System.Drawing.Point(573, 5);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.Size = new System.Drawing.Size(46, 18);
            this.myLabel10.TabIndex = 9;
            this.myLabel10.Tag = "10";
            this.myLabel10.Text = "十月";
            this.myLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLabel10.Click += new System.EventHandler(this.myLabel1_Click);
            this.myLabel10.MouseLeave += new System.EventHandler(this.myLabel1_MouseLeave);
            this.myLabel10.MouseMove += new System.Windows.Forms.MouseEventHandler(this.myLabel1_MouseMove);
            // 
            // myLabel9
            // 
            this.myLabel9.BackColor = System.Drawing.Color.Transparent;
            this.myLabel9.CanReadOnly = true;
            this.myLabel9.Location = new System.Drawing.Point(512, 5);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.Size = new System.Drawing.Size(46, 18);
            this.myLabel9.TabIndex = 8;
            this.myLabel9.Tag = "9";
            this.myLabel9.Text = "九月";
            this.myLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLabel9.Click += new System.EventHandler(this.myLabel1_Click);
            this.myLabel9.MouseLeave += new System.EventHandler(this.myLabel1_MouseLeave);
            this.myLabel9.MouseMove += new System.Windows.Forms.MouseEventHandler(this.myLabel1_MouseMove);
            // 
            // myLabel8
            // 
            this.myLabel8.BackColor = System.Drawing.Color.Transparent;
            this.myLabel8.CanReadOnly = true;
            this.myLabel8.Location = new System.Drawing.Point(451, 5);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.Size = new System.Drawing.Size(46, 18);
            this.myLabel8.TabIndex = 7;
            this.myLabel8.Tag = "8";
            this.myLabel8.Text = "八月";
            this.myLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLabel8.Click += new System.EventHandler(this.myLabel1_Click);
            this.myLabel8.MouseLeave += new System.EventHandler(this.myLabel1_MouseLeave);
            this.myLabel8.MouseMove += new System.Windows.Forms.MouseEventHandler(this.myLabel1_MouseMove);
            // 
            // myLabel7
            // 
            this.myLabel7.BackColor = System.Drawing.Color.Transparent;
            this.myLabel7.CanReadOnly = true;
            this.myLabel7.Location = new System.Drawing.Point(390, 5);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.Size = new System.Drawing.Size(46, 18);
            this.myLabel7.TabIndex = 6;
            this.myLabel7.Tag = "7";
            this.myLabel7.Text = "七月";
            this.myLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLabel7.Click += new System.EventHandler(this.myLabel1_Click);
            this.myLabel7.MouseLeave += new System.EventHandler(this.myLabel1_MouseLeave);
            this.myLabel7.MouseMove += new System.Windows.Forms.MouseEventHandler(this.myLabel1_MouseMove);
            // 
            // myLabel6
            // 
            this.myLabel6.BackColor = System.Drawing.Color.Transparent;
            this.myLabel6.CanReadOnly = true;
            this.myLabel6.Location = new System.Drawing.Point(329, 5);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.Size = new System.Drawing.Size(46, 18);
            this.myLabel6.TabIndex = 5;
            this.myLabel6.Tag = "6";
            this.myLabel6.Text = "六月";
            this.myLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLabel6.Click += new System.EventHandler(this.myLabel1_Click);
            this.myLabel6.MouseLeave += new System.EventHandler(this.myLabel1_MouseLeave);
            this.myLabel6.MouseMove += new System.Windows.Forms.MouseEventHandler(this.myLabel1_MouseMove);
            // 
            // myLabel5
            // 
            this.myLabel5.BackColor = System.Drawing.Color.Transparent;
            this.myLabel5.CanReadOnly = true;
            this.myLabel5.Location = new System.Drawing.Point(268, 5);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.Size = new System.Drawing.Size(46, 18);
            this.myLabel5.TabIndex = 4;
            this.myLabel5.Tag = "5";
            this.myLabel5.Text = "五月";
            this.myLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLabel5.Click += new System.EventHandler(this.myLabel1_Click);
            this.myLabel5.MouseLeave += new System.EventHandler(this.myLabel1_MouseLeave);
            this.myLabel5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.myLabel1_MouseMove);
            // 
            // myLabel4
            // 
            this.myLabel4.BackColor = System.Drawing.Color.Transparent;
            this.myLabel4.CanReadOnly = true;
            this.myLabel4.Location = new System.Drawing.Point(207, 5);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Size = new System.Drawing.Size(46, 18);
            this.myLabel4.TabIndex = 3;
            this.myLabel4.Tag = "4";
            this.myLabel4.Text = "四月";
            this.myLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLabel4.Click += new System.EventHandler(this.myLabel1_Click);
            this.myLabel4.MouseLeave += new System.EventHandler(this.myLabel1_MouseLeave);
            this.myLabel4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.myLabel1_MouseMove);
            // 
            // myLabel3
            // 
            this.myLabel3.BackColor = System.Drawing.Color.Transparent;
            this.myLabel3.CanReadOnly = true;
            this.myLabel3.Location = new System.Drawing.Point(146, 5);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new System.Drawing.Size(46, 18);
            this.myLabel3.TabIndex = 2;
            this.myLabel3.Tag = "3";
            this.myLabel3.Text = "三月";
            this.myLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLabel3.Click += new System.EventHandler(this.myLabel1_Click);
            this.myLabel3.MouseLeave += new System.EventHandler(this.myLabel1_MouseLeave);
            this.myLabel3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.myLabel1_MouseMove);
            // 
            // myLabel2
            // 
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.CanReadOnly = true;
            this.myLabel2.Location = new System.Drawing.Point(85, 5);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(46, 18);
            this.myLabel2.TabIndex = 1;
            this.myLabel2.Tag = "2";
            this.myLabel2.Text = "二月";
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLabel2.Click += new System.EventHandler(this.myLabel1_Click);
            this.myLabel2.MouseLeave += new System.EventHandler(this.myLabel1_MouseLeave);
            this.myLabel2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.myLabel1_MouseMove);
            // 
            // myLabel1
            // 
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.Location = new System.Drawing.Point(24, 5);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(46, 18);
            this.myLabel1.TabIndex = 0;
            this.myLabel1.Tag = "1";
            this.myLabel1.Text = "一月";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLabel1.Click += new System.EventHandler(this.myLabel1_Click);
            this.myLabel1.MouseLeave += new System.EventHandler(this.myLabel1_MouseLeave);
            this.myLabel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.myLabel1_MouseMove);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(40, 40);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.ForeColor = System.Drawing.SystemColors.Info;
            this.toolTip1.InitialDelay = 100;
            this.toolTip1.ReshowDelay = 100;
            this.toolTip1.ShowAlways = true;
            // 
            // Time_UpdateFontSize
            // 
            this.Time_UpdateFontSize.Interval = 200;
            this.Time_UpdateFontSize.Tick += new System.EventHandler(this.Time_UpdateFontSize_Tick);
            // 
            // PageTodo
            // 
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.myTabControl1);
            this.Name = "PageTodo";
            this.Size = new System.Drawing.Size(1185, 566);
            this.Load += new System.EventHandler(this.PageTodo_Load);
            this.myTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.Pan_DayContentList.ResumeLayout(false);
            this.mypan_QuickAddTodo.ResumeLayout(false);
            this.mypan_QuickAddTodo.PerformLayout();
            this.myPanel8.ResumeLayout(false);
            this.myPan_UidPwdBox.ResumeLayout(false);
            this.myPan_UidPwdBox.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myPictureBox1)).EndInit();
            this.myPanel6.ResumeLayout(false);
            this.myPanel4.ResumeLayout(false);
            this.myPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mypict_DeleteBase)).EndInit();
            this.myPanel5.ResumeLayout(false);
            this.myPanel5.PerformLayout();
            this.myPanel3.ResumeLayout(false);
            this.myPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mypict_night)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mypict_day)).EndInit();
            this.myPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mypict_AddTodo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mypict_Week6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mypict_Week5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mypict_Week4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mypict_Week3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mypict_Week2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mypict_Week1)).EndInit();
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.menuStrip2.ResumeLayout(false);
            this.menuStrip2.PerformLayout();
            this.pan_MonthToolbar.ResumeLayout(false);
            this.ResumeLayout(false);

        } 

        #endregion

    }
}
