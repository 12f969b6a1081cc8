/*
 * Edits the reminder fields of the first row of the shared data set: the to-do flag and status
 * code (item_warn), the send time (item_warndate), the end date, the reminder lead (item_warn123)
 * and the public flag. Load copies the row into the controls while IsLoaded is false, then sets it
 * true so later user changes write back. Each writing handler sets AppIsEditing and updates its
 * field. The style handler is the common save step: it recomputes the send time from the start
 * picker and calls base OnSubmited. The two pickers keep the end after the start by moving each
 * other, and open drop-downs stop timer1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Soldevex.Note
{
    /// <summary>
    /// 待办提醒窗体
    /// </summary>
    public class FormWarm : FormInfo
    {
        /// <summary>
        /// Stays false until the end of Load, so the Checked, Value and SelectedIndex assignments
        /// made there do not write back to the record. Handlers also clear it briefly to block
        /// re-entry.
        /// </summary>
        private bool IsLoaded = false;

        public FormWarm()
        {
            InitializeComponent();
            this.HasShadown = false;
        }

        #region 事件

        /// <summary>
        /// Ticking the to-do box enables the pickers and sets a status code. Unticking writes "0"
        /// and disables them. Both paths then resave the style and send time.
        /// </summary>
        private void cbxWarm_CheckedChanged(object sender, EventArgs e)
        {
            if (IsLoaded)
            {
                this.AppShareForm.AppIsEditing = true;
                if (cbxWarm.Checked)
                {
                    // IsLoaded is cleared while the reminder style is reset, so the style handler
                    // does not run before the pickers are enabled. It runs once at the end
                    // instead.
                    this.IsLoaded = false;
                    this.cbxWarmStyle.SelectedIndex = 1;
                    this.IsLoaded = true;

                    dtpTime.Enabled = true;
                    mplBody.Enabled = true;
                    mplBottom.Enabled = true;
                    // Proposes a start one hour from now, so 14:20 gives 15:20. Setting Text
                    // changes Value, which raises the start picker's handler while IsLoaded is
                    // true.
                    dtpTime.Text = DateTime.Now.AddHours(1).ToString(dtpTime.CustomFormat);
                    // Status codes are 1 for in progress (cbxWarm01), 3 for done (cbxWarm02) and 2
                    // for stopped (cbxWarm03). These match the checkboxes' Tag values. With
                    // nothing ticked the code is 1.
                    this.AppShareForm.AppDataSet.Tables[0].Rows[0]["item_warn"] = cbxWarm01.Checked ? "1" : (cbxWarm02.Checked ? "3" : (cbxWarm03.Checked ? "2" : "1"));
                    // Setting Checked in code raises no Click, so the shared click handler does
                    // not run here. item_warn is already "1" from the line above.
                    if (!cbxWarm01.Checked && !cbxWarm02.Checked && !cbxWarm03.Checked)
                    {
                        cbxWarm01.Checked = true;
                    }
                }
                else
                {
                    // Status boxes keep their ticks but are disabled, and "0" marks the row as not
                    // a to-do.
                    this.AppShareForm.AppDataSet.Tables[0].Rows[0]["item_warn"] = "0";
                    dtpTime.Enabled = false;
                    mplBody.Enabled = false;
                    mplBottom.Enabled = false;
                }
                // Called with null arguments, it saves item_warn123 and item_warndate for the
                // current picker and style, then submits.
                this.cbxWarmStyle_SelectedIndexChanged(null, null);
            }
        }


        /// <summary>
        /// Shared Click handler for all three status boxes. It makes them act as one choice and
        /// writes the clicked box's Tag as the item_warn code.
        /// </summary>
        private void cbxWarm01_Click(object sender, EventArgs e)
        {
            if (IsLoaded)
            {
                this.AppShareForm.AppIsEditing = true;

                // The click has already toggled the sender. Clearing all three and re-ticking the
                // sender makes them act as one choice, so clicking the ticked box cannot untick
                // it.
                this.cbxWarm01.Checked = false;
                this.cbxWarm02.Checked = false;
                this.cbxWarm03.Checked = false;
                ((CheckBox)sender).Checked = true;
                // Tags are "1", "3" and "2", so the written code matches the status-code mapping
                // used in the check handler.
                this.AppShareForm.AppDataSet.Tables[0].Rows[0]["item_warn"] = ((CheckBox)sender).Tag.ToString();
                this.cbxWarmStyle_SelectedIndexChanged(null, null);
            }
        }

        private void FormWarm_Load(object sender, EventArgs e)
        {
            // CanEdit from the base form decides whether any control in the content panel can be
            // used.
            mplContent.Enabled = CanEdit;
            // Read before any control is touched, since later steps set controls that would
            // otherwise react.
            string ItemWarn = this.AppShareForm.AppDataSet.Tables[0].Rows[0]["item_warn"].ToString();
            // An empty item_warndate makes Convert.ToDateTime throw.
            dtpTime.Value = Convert.ToDateTime(this.AppShareForm.AppDataSet.Tables[0].Rows[0]["item_warndate"].ToString());

            // A blank end date defaults to one day after the start. It is not written back here.
            if (this.AppShareForm.AppDataSet.Tables[0].Rows[0]["item_warnenddate"].ToString().Trim() == "")
            {
                this.myDateTimePicker1.Value = this.dtpTime.Value.AddDays(1);
            }
            else
            {
                this.myDateTimePicker1.Value = Convert.ToDateTime(this.AppShareForm.AppDataSet.Tables[0].Rows[0]["item_warnenddate"].ToString());
            }
            // An interim selection made while IsLoaded is false, so nothing is written. The stored
            // style replaces it below.
            this.cbxWarmStyle.SelectedIndex = 1;

            this.cbx_IsOpen.Checked = this.AppShareForm.AppDataSet.Tables[0].Rows[0]["item_ispublic"].ToString() == "1";

            // A blank item_warn123 means index 1. A non-numeric value makes int.Parse throw, and a
            // value above 7 is out of range for the list.
            int iWarmStyle = this.AppShareForm.AppDataSet.Tables[Tables.aop_item.ToString()].Rows[0]["item_warn123"].ToString().Trim() == "" ? 1 : int.Parse(this.AppShareForm.AppDataSet.Tables[Tables.aop_item.ToString()].Rows[0]["item_warn123"].ToString());
            // For example, a stored 08:30 with style 3: SendTime gives 08:00, the 30-minute
            // difference is added back, and 09:00 is shown. Styles 0 and 1 need no shift.
            if (iWarmStyle > 1 && iWarmStyle <= 7)
            {
                // item_warndate holds the send time, so the lead time is added back to show the start.
                this.dtpTime.Value = this.dtpTime.Value.Add(this.dtpTime.Value - SendTime(this.dtpTime.Value, iWarmStyle));
            }
            // Index 0 is "no reminder". No write happens here because IsLoaded is still false.
            this.cbxWarmStyle.SelectedIndex = iWarmStyle;

            // An empty or "0" item_warn means the item is not a to-do. Unknown codes show as in
            // progress without changing the record.
            if (string.IsNullOrEmpty(ItemWarn) || ItemWarn == "0")
            {
                cbxWarm.Checked = false;
                dtpTime.Enabled = false;
                mplBody.Enabled = false;
                mplBottom.Enabled = false;
            }
            else
            {
                // The pickers stay enabled from the designer. The check handler does nothing yet
                // because IsLoaded is false.
                cbxWarm.Checked = true;
                if (ItemWarn == "1")
                {
                    cbxWarm01.Checked = true;
                }
                else
                {
                    cbxWarm01.Checked = false;
                    if (ItemWarn == "2")
                    {
                        cbxWarm03.Checked = true;
                    }
                    else
                    {
                        cbxWarm03.Checked = false;
                        if (ItemWarn == "3")
                        {
                            cbxWarm02.Checked = true;
                        }
                        else
                        {
                            cbxWarm02.Checked = false;
                            // Unknown codes show as in progress.
                            cbxWarm01.Checked = true;
                        }
                    }
                }
            }
            // Set last so every setup step above stays silent.
            this.IsLoaded = true;
        }

        /// <summary>
        /// The reminder's send time for a start time and a warn style: the start less the style's
        /// lead time. Indexes 0 and 1 send at the start.
        /// </summary>
        private static DateTime SendTime(DateTime DtStart, int warmStyle)
        {
            // Indexes 0 and 1, and any index outside 2 to 7, fall through and return the start
            // unchanged.
            DateTime DtSend = DtStart;
            switch (warmStyle)
            {
                case 2:
                    DtSend = DtStart.AddMinutes(-10);
                    break;
                case 3:
                    DtSend = DtStart.AddMinutes(-30);
                    break;
                case 4:
                    DtSend = DtStart.AddHours(-1);
                    break;
                case 5:
                    DtSend = DtStart.AddDays(-1);
                    break;
                case 6:
                    DtSend = DtStart.AddDays(-3);
                    break;
                case 7:
                    DtSend = DtStart.AddDays(-7);
                    break;
            }
            return DtSend;
        }

        /// <summary>
        /// Handles the combo and is also called with null arguments by the other handlers after
        /// they change state.
        /// </summary>
        private void cbxWarmStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsLoaded)
            {
                this.AppShareForm.AppIsEditing = true;
                // Stored as the int index, which Load reads back with int.Parse on its text.
                this.AppShareForm.AppDataSet.Tables[Tables.aop_item.ToString()].Rows[0]["item_warn123"] = this.cbxWarmStyle.SelectedIndex;
                // Parsing the shown text drops seconds. Indexes 0 and 1 keep the send time equal
                // to the start time. For example, a start of 09:00 with index 3 gives 08:30.
                DateTime DtStart = Convert.ToDateTime(this.dtpTime.Text);
                DateTime DtSend = SendTime(DtStart, this.cbxWarmStyle.SelectedIndex);
                // item_warndate holds the reminder send time, not the chosen start time.
                this.AppShareForm.AppDataSet.Tables[0].Rows[0]["item_warndate"] = DtSend;
                // After the row is updated, base OnSubmited runs. The timer interval is then set
                // to 2000 milliseconds and IsExit is set to true.
                base.OnSubmited();
                this.timer1.Interval = 2000;
                IsExit = true;
            }
        }

        private void cbx_IsOpen_CheckedChanged(object sender, EventArgs e)
        {
            if (IsLoaded)
            {
                this.AppShareForm.AppIsEditing = true;
                // "1" and "0" match the test Load uses to tick this box.
                this.AppShareForm.AppDataSet.Tables[0].Rows[0]["item_ispublic"] = this.cbx_IsOpen.Checked ? "1" : "0";
            }
        }

        #endregion

        /// <summary>
        /// Resaves the send time for the new start and keeps the end date after it.
        /// </summary>
        private void dtpTime_ValueChanged(object sender, EventArgs e)
        {
            if (IsLoaded)
            {
                // OnSubmited runs with IsExit false when the change comes from the start picker.
                IsExit = false;
                this.cbxWarmStyle_SelectedIndexChanged(null, null);
                IsExit = true;
                this.AppShareForm.AppIsEditing = true;
                // Keeps the end after the start by moving it to one day past the start. Setting
                // Value raises the end picker's handler, which saves the new end date.
                if (this.dtpTime.Value > this.myDateTimePicker1.Value)
                {
                    // For example, a start moved to 09:00 past an end of 08:00 on the same day
                    // makes the end 09:00 the next day.
                    this.myDateTimePicker1.Value = this.dtpTime.Value.AddDays(1);
                }
            }
        }

        /// <summary>
        /// Shared by both pickers. The timer stays stopped while a calendar is open.
        /// </summary>
        private void dtpTime_DropDown(object sender, EventArgs e)
        {
            // Shared DropDown handler. CloseUp undoes both the IsExit and timer changes.
            IsExit = false;
            timer1.Stop();
        }

        private void dtpTime_CloseUp(object sender, EventArgs e)
        {
            // Returns focus to the pop-up after the calendar closes.
            this.dtpTime.Focus();
            this.Activate();

            IsExit = true;
            timer1.Start();
        }

        /// <summary>
        /// Saves the end date, then keeps the start before it.
        /// </summary>
        private void myDateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            if (IsLoaded)
            {
                // Written as a formatted string with seconds, unlike item_warndate, which receives
                // a DateTime.
                this.AppShareForm.AppDataSet.Tables[0].Rows[0]["item_warnenddate"] = this.myDateTimePicker1.Value.ToString("yyyy-MM-dd HH:mm:ss");
                this.AppShareForm.AppIsEditing = true;
                // This mirrors the start picker. Moving the start raises its handler, which
                // recomputes the send time.
                if (this.dtpTime.Value > this.myDateTimePicker1.Value)
                {
                    // After this move the start is a day before the end, so the start handler's
                    // own end check does not fire again and the two handlers stop.
                    this.dtpTime.Value = this.myDateTimePicker1.Value.AddDays(-1);
                }
            }
        }

        /// <summary>
        /// Stops the timer while the style list is open. DropDownClosed restarts it.
        /// </summary>
        private void cbxWarmStyle_DropDown(object sender, EventArgs e)
        {
            timer1.Stop();
        }

        private void cbxWarmStyle_DropDownClosed(object sender, EventArgs e)
        {
            timer1.Start();
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes designer components only when called from Dispose, then lets the base form
        /// release the rest.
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
        /// Lays out the head, body, style and status panels and wires the handlers. Both pickers
        /// share the DropDown and CloseUp handlers, and all three status boxes share one Click
        /// handler. The stopped box is created hidden, so only in-progress and done can be clicked.
        /// timer1 is enabled here, so it runs from construction.
        /// </summary>
        private void InitializeComponent()
        {
            this.mplHead = new Soldevex.Win.MyPanel();
            this.dtpTime = new Soldevex.Win.MyDateTimePicker();
            this.cbxWarm = new Soldevex.Win.MyCheckBox();
            this.mplBottom = new Soldevex.Win.MyPanel();
            this.cbxWarm03 = new System.Windows.Forms.CheckBox();
            this.cbxWarm02 = new System.Windows.Forms.CheckBox();
            this.cbxWarm01 = new System.Windows.Forms.CheckBox();
            this.mplBody = new Soldevex.Win.MyPanel();
            this.myLabel1 = new Soldevex.Win.MyLabel();
            this.myDateTimePicker1 = new Soldevex.Win.MyDateTimePicker();
            this.cbx_IsOpen = new System.Windows.Forms.CheckBox();
            this.cbxWarmStyle = new Soldevex.Win.MyComboBox();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.mplMain.SuspendLayout();
            this.mplContent.SuspendLayout();
            this.mplHead.SuspendLayout();
            this.mplBottom.SuspendLayout();
            this.mplBody.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mplMain
            // 
            this.mplMain.Size = new System.Drawing.Size(229, 140);
            // 
            // mplContent
            // 
            this.mplContent.Controls.Add(this.myPanel1);
            this.mplContent.Controls.Add(this.mplBody);
            this.mplContent.Controls.Add(this.mplBottom);
            this.mplContent.Controls.Add(this.mplHead);
            this.mplContent.Size = new System.Drawing.Size(227, 123);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            // 
            // mplHead
            // 
            this.mplHead.BorderColor = System.Drawing.Color.White;
            this.mplHead.Controls.Add(this.dtpTime);
            this.mplHead.Controls.Add(this.cbxWarm);
            this.mplHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.mplHead.Location = new System.Drawing.Point(0, 0);
            this.mplHead.MouseDownImage = null;
            this.mplHead.MouseEnterImage = null;
            this.mplHead.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mplHead.MouseOnColor = System.Drawing.Color.Transparent;
            this.mplHead.Name = "mplHead";
            this.mplHead.Size = new System.Drawing.Size(227, 30);
            this.mplHead.TabIndex = 0;
            this.mplHead.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // dtpTime
            // 
            this.dtpTime.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dtpTime.CanReadOnly = true;
            this.dtpTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTime.Location = new System.Drawing.Point(61, 3);
            this.dtpTime.Name = "dtpTime";
            this.dtpTime.Size = new System.Drawing.Size(160, 21);
            this.dtpTime.TabIndex = 1;
            this.dtpTime.CloseUp += new System.EventHandler(this.dtpTime_CloseUp);
            this.dtpTime.ValueChanged += new System.EventHandler(this.dtpTime_ValueChanged);
            this.dtpTime.DropDown += new System.EventHandler(this.dtpTime_DropDown);
            // 
            // cbxWarm
            // 
            this.cbxWarm.AutoSize = true;
            this.cbxWarm.CanReadOnly = true;
            this.cbxWarm.Location = new System.Drawing.Point(7, 5);
            this.cbxWarm.Name = "cbxWarm";
            this.cbxWarm.Size = new System.Drawing.Size(48, 16);
            this.cbxWarm.TabIndex = 0;
            this.cbxWarm.Text = "待办";
            this.cbxWarm.UseVisualStyleBackColor = true;
            this.cbxWarm.CheckedChanged += new System.EventHandler(this.cbxWarm_CheckedChanged);
            // 
            // mplBottom
            // 
            this.mplBottom.BorderColor = System.Drawing.Color.White;
            this.mplBottom.Controls.Add(this.cbxWarm03);
            this.mplBottom.Controls.Add(this.cbxWarm02);
            this.mplBottom.Controls.Add(this.cbxWarm01);
            this.mplBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mplBottom.Location = new System.Drawing.Point(0, 90);
            this.mplBottom.MouseDownImage = null;
            this.mplBottom.MouseEnterImage = null;
            this.mplBottom.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mplBottom.MouseOnColor = System.Drawing.Color.Transparent;
            this.mplBottom.Name = "mplBottom";
            this.mplBottom.Size = new System.Drawing.Size(227, 33);
            this.mplBottom.TabIndex = 1;
            this.mplBottom.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // cbxWarm03
            // 
            this.cbxWarm03.AutoSize = true;
            this.cbxWarm03.Location = new System.Drawing.Point(173, 8);
            this.cbxWarm03.Name = "cbxWarm03";
            this.cbxWarm03.Size = new System.Drawing.Size(48, 16);
            this.cbxWarm03.TabIndex = 0;
            this.cbxWarm03.Tag = "2";
            this.cbxWarm03.Text = "终止";
            this.cbxWarm03.UseVisualStyleBackColor = true;
            this.cbxWarm03.Visible = false;
            this.cbxWarm03.Click += new System.EventHandler(this.cbxWarm01_Click);
            // 
            // cbxWarm02
            // 
            this.cbxWarm02.AutoSize = true;
            this.cbxWarm02.Location = new System.Drawing.Point(91, 8);
            this.cbxWarm02.Name = "cbxWarm02";
            this.cbxWarm02.Size = new System.Drawing.Size(60, 16);
            this.cbxWarm02.TabIndex = 0;
            this.cbxWarm02.Tag = "3";
            this.cbxWarm02.Text = "已完成";
            this.cbxWarm02.UseVisualStyleBackColor = true;
            this.cbxWarm02.Click += new System.EventHandler(this.cbxWarm01_Click);
            // 
            // cbxWarm01
            // 
            this.cbxWarm01.AutoSize = true;
            this.cbxWarm01.Location = new System.Drawing.Point(7, 8);
            this.cbxWarm01.Name = "cbxWarm01";
            this.cbxWarm01.Size = new System.Drawing.Size(60, 16);
            this.cbxWarm01.TabIndex = 0;
            this.cbxWarm01.Tag = "1";
            this.cbxWarm01.Text = "进行中";
            this.cbxWarm01.UseVisualStyleBackColor = true;
            this.cbxWarm01.Click += new System.EventHandler(this.cbxWarm01_Click);
            // 
            // mplBody
            // 
            this.mplBody.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.mplBody.Controls.Add(this.myLabel1);
            this.mplBody.Controls.Add(this.myDateTimePicker1);
            this.mplBody.Dock = System.Windows.Forms.DockStyle.Top;
            this.mplBody.Location = new System.Drawing.Point(0, 30);
            this.mplBody.MouseDownImage = null;
            this.mplBody.MouseEnterImage = null;
            this.mplBody.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mplBody.MouseOnColor = System.Drawing.Color.Transparent;
            this.mplBody.Name = "mplBody";
            this.mplBody.Size = new System.Drawing.Size(227, 30);
            this.mplBody.TabIndex = 2;
            this.mplBody.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.Location = new System.Drawing.Point(23, 8);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(29, 12);
            this.myLabel1.TabIndex = 3;
            this.myLabel1.Text = "结束";
            // 
            // myDateTimePicker1
            // 
            this.myDateTimePicker1.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.myDateTimePicker1.CanReadOnly = true;
            this.myDateTimePicker1.CustomFormat = "yyyy-MM-dd HH:mm";
            this.myDateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.myDateTimePicker1.Location = new System.Drawing.Point(61, 5);
            this.myDateTimePicker1.Name = "myDateTimePicker1";
            this.myDateTimePicker1.Size = new System.Drawing.Size(160, 21);
            this.myDateTimePicker1.TabIndex = 2;
            this.myDateTimePicker1.CloseUp += new System.EventHandler(this.dtpTime_CloseUp);
            this.myDateTimePicker1.ValueChanged += new System.EventHandler(this.myDateTimePicker1_ValueChanged);
            this.myDateTimePicker1.DropDown += new System.EventHandler(this.dtpTime_DropDown);
            // 
            // cbx_IsOpen
            // 
            this.cbx_IsOpen.AutoSize = true;
            this.cbx_IsOpen.Location = new System.Drawing.Point(170, 7);
            this.cbx_IsOpen.Name = "cbx_IsOpen";
            this.cbx_IsOpen.Size = new System.Drawing.Size(48, 16);
            this.cbx_IsOpen.TabIndex = 1;
            this.cbx_IsOpen.Text = "公开";
            this.cbx_IsOpen.UseVisualStyleBackColor = true;
            this.cbx_IsOpen.CheckedChanged += new System.EventHandler(this.cbx_IsOpen_CheckedChanged);
            // 
            // cbxWarmStyle
            // 
            this.cbxWarmStyle.BackColor = System.Drawing.Color.White;
            this.cbxWarmStyle.CanReadOnly = true;
            this.cbxWarmStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxWarmStyle.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbxWarmStyle.FormattingEnabled = true;
            this.cbxWarmStyle.Items.AddRange(new object[] {
            "不提醒",
            "准时提醒",
            "提前10分钟",
            "提前30分钟",
            "提前1小时",
            "提前1天",
            "提前3天",
            "提前1周"});
            this.cbxWarmStyle.Location = new System.Drawing.Point(4, 5);
            this.cbxWarmStyle.Name = "cbxWarmStyle";
            this.cbxWarmStyle.Size = new System.Drawing.Size(144, 20);
            this.cbxWarmStyle.TabIndex = 0;
            this.cbxWarmStyle.DropDown += new System.EventHandler(this.cbxWarmStyle_DropDown);
            this.cbxWarmStyle.SelectedIndexChanged += new System.EventHandler(this.cbxWarmStyle_SelectedIndexChanged);
            this.cbxWarmStyle.DropDownClosed += new System.EventHandler(this.cbxWarmStyle_DropDownClosed);
            // 
            // myPanel1
            // 
            this.myPanel1.BorderColor = System.Drawing.Color.White;
            this.myPanel1.Controls.Add(this.cbx_IsOpen);
            this.myPanel1.Controls.Add(this.cbxWarmStyle);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.Location = new System.Drawing.Point(0, 60);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(227, 30);
            this.myPanel1.TabIndex = 3;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // FormWarm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(229, 140);
            this.Name = "FormWarm";
            this.Text = "FormWarm";
            this.TransparencyKey = System.Drawing.Color.WhiteSmoke;
            this.Load += new System.EventHandler(this.FormWarm_Load);
            this.mplMain.ResumeLayout(false);
            this.mplContent.ResumeLayout(false);
            this.mplHead.ResumeLayout(false);
            this.mplHead.PerformLayout();
            this.mplBottom.ResumeLayout(false);
            this.mplBottom.PerformLayout();
            this.mplBody.ResumeLayout(false);
            this.mplBody.PerformLayout();
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Designer-created controls. cbxWarm01 to cbxWarm03 are the status boxes, and
        /// myDateTimePicker1 is the end picker.
        /// </summary>
        private Soldevex.Win.MyPanel mplBody;
        private Soldevex.Win.MyComboBox cbxWarmStyle;
        private Soldevex.Win.MyPanel mplBottom;
        private Soldevex.Win.MyPanel mplHead;
        private Soldevex.Win.MyDateTimePicker dtpTime;
        private Soldevex.Win.MyCheckBox cbxWarm;
        private System.Windows.Forms.CheckBox cbx_IsOpen;
        private System.Windows.Forms.CheckBox cbxWarm03;
        private System.Windows.Forms.CheckBox cbxWarm02;
        private System.Windows.Forms.CheckBox cbxWarm01;
        private Soldevex.Win.MyPanel myPanel1;
        private Soldevex.Win.MyLabel myLabel1;
        private Soldevex.Win.MyDateTimePicker myDateTimePicker1;
    }
}
