#define FREEDOM
using Soldevex.Note.Properties;
using Soldevex.Win;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Soldevex.Note
{
	public partial class FormSet : MyForm
	{
		/// <summary>
		/// Lays out the sales-target grid and side menu; Top-docked panels stack in reverse add
		/// order.
		/// </summary>
		private void InitializeComponentPart4()
		{
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            myPanel33.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel33.Name = "myPanel33";
            this.myPanel33.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel33.Size = new System.Drawing.Size(300, 436);
            this.myPanel33.TabIndex = 1;
            this.myPanel33.TransparentColor = System.Drawing.Color.Transparent;

            this.tabPage11.Controls.Add(this.myPanel36);
            this.tabPage11.Location = new System.Drawing.Point(4, 22);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage11.Size = new System.Drawing.Size(778, 774);
            this.tabPage11.TabIndex = 1;
            this.tabPage11.Text = "tabPage11";
            this.tabPage11.UseVisualStyleBackColor = true;
            // 
            // myPanel36
            // 
            this.myPanel36.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel36.Controls.Add(this.myPanel37);
            this.myPanel36.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel36.Location = new System.Drawing.Point(3, 3);
            this.myPanel36.MouseDownImage = null;
            this.myPanel36.MouseEnterImage = null;
            this.myPanel36.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel36.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel36.Name = "myPanel36";
            this.myPanel36.Size = new System.Drawing.Size(772, 768);
            this.myPanel36.TabIndex = 0;
            this.myPanel36.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel37
            // 
            this.myPanel37.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel37.Controls.Add(this.myPanel38);
            this.myPanel37.Controls.Add(this.myPanel39);
            this.myPanel37.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel37.Location = new System.Drawing.Point(0, 0);
            this.myPanel37.MouseDownImage = null;
            this.myPanel37.MouseEnterImage = null;
            this.myPanel37.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel37.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel37.Name = "myPanel37";
            this.myPanel37.Size = new System.Drawing.Size(772, 768);
            this.myPanel37.TabIndex = 1;
            this.myPanel37.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel38
            // 
            this.myPanel38.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel38.Controls.Add(this.myLabel15);
            this.myPanel38.Controls.Add(this.myLabel4);
            this.myPanel38.Controls.Add(this.myBorder3);
            this.myPanel38.Controls.Add(this.dataGridView1);
            this.myPanel38.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel38.Location = new System.Drawing.Point(0, 42);
            this.myPanel38.MouseDownImage = null;
            this.myPanel38.MouseEnterImage = null;
            this.myPanel38.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel38.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel38.Name = "myPanel38";
            this.myPanel38.Padding = new System.Windows.Forms.Padding(1, 30, 1, 1);
            this.myPanel38.Size = new System.Drawing.Size(772, 726);
            this.myPanel38.TabIndex = 2;
            this.myPanel38.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myLabel15
            // 
            this.myLabel15.AutoSize = true;
            this.myLabel15.CanReadOnly = true;
            this.myLabel15.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.myLabel15.ForeColor = System.Drawing.Color.Red;
            this.myLabel15.Location = new System.Drawing.Point(396, 6);
            this.myLabel15.Name = "myLabel15";
            this.myLabel15.Size = new System.Drawing.Size(188, 17);
            this.myLabel15.TabIndex = 12;
            this.myLabel15.Text = "注：免费用户不允许新增销售目标";
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.CanReadOnly = true;
            this.myLabel4.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.myLabel4.ForeColor = System.Drawing.Color.Gray;
            this.myLabel4.Location = new System.Drawing.Point(5, 6);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Size = new System.Drawing.Size(79, 20);
            this.myLabel4.TabIndex = 10;
            this.myLabel4.Text = "单位：万元";
            // 
            // myBorder3
            // 
            this.myBorder3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myBorder3.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder3.Dock = System.Windows.Forms.DockStyle.Top;
            this.myBorder3.Location = new System.Drawing.Point(1, 30);
            this.myBorder3.MouseDownImage = null;
            this.myBorder3.MouseEnterImage = null;
            this.myBorder3.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myBorder3.MouseOnColor = System.Drawing.Color.Transparent;
            this.myBorder3.Name = "myBorder3";
            this.myBorder3.Size = new System.Drawing.Size(770, 1);
            this.myBorder3.TabIndex = 9;
            this.myBorder3.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 10F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView1.ColumnHeadersHeight = 32;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.strUType,
            this.strName,
            this.strPlanType,
            this.strYear,
            this.AllYear,
            this.FirstHalfYear,
            this.LastFalfYear,
            this.FstSeason,
            this.ScdSeason,
            this.ThdSeason,
            this.FthSeason,
            this.Jan,
            this.Feb,
            this.Mar,
            this.Apr,
            this.May,
            this.Jun,
            this.Jul,
            this.Aug,
            this.sep,
            this.Oct,
            this.Nov,
            this.dec});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.GridColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.dataGridView1.Location = new System.Drawing.Point(1, 30);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView1.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(255, 243, 208);
            this.dataGridView1.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridView1.RowTemplate.Height = 28;
            this.dataGridView1.Size = new System.Drawing.Size(770, 695);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            this.dataGridView1.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridView1_CurrentCellDirtyStateChanged);
            this.dataGridView1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView1_DataError);
            // 
            // strUType
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.NullValue = "false";
            this.strUType.DefaultCellStyle = dataGridViewCellStyle3;
            this.strUType.FalseValue = "0";
            this.strUType.Frozen = true;
            this.strUType.HeaderText = "";
            this.strUType.Name = "strUType";
            this.strUType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.strUType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.strUType.TrueValue = "1";
            this.strUType.Width = 30;
            // 
            // strName
            // 
            this.strName.DataPropertyName = "salesplan_itemid";
            this.strName.Frozen = true;
            this.strName.HeaderText = "成员";
            this.strName.Name = "strName";
            // 
            // strPlanType
            // 
            this.strPlanType.DataPropertyName = "salesplan_saletype";
            this.strPlanType.Frozen = true;
            this.strPlanType.HeaderText = "目标类型";
            this.strPlanType.Name = "strPlanType";
            this.strPlanType.Width = 80;
            // 
            // strYear
            // 
            this.strYear.DataPropertyName = "salesplan_year";
            this.strYear.Frozen = true;
            this.strYear.HeaderText = "年份";
            this.strYear.Name = "strYear";
            this.strYear.Width = 80;
            // 
            // AllYear
            // 
            this.AllYear.DataPropertyName = "salesplan_fullyear";
            this.AllYear.HeaderText = "全年";
            this.AllYear.Name = "AllYear";
            this.AllYear.Width = 80;
            // 
            // FirstHalfYear
            // 
            this.FirstHalfYear.DataPropertyName = "salesplan_fisthalf";
            this.FirstHalfYear.HeaderText = "上半年";
            this.FirstHalfYear.Name = "FirstHalfYear";
            this.FirstHalfYear.Width = 80;
            // 
            // LastFalfYear
            // 
            this.LastFalfYear.DataPropertyName = "salesplan_secondhalf";
            this.LastFalfYear.HeaderText = "下半年";
            this.LastFalfYear.Name = "LastFalfYear";
            this.LastFalfYear.Width = 80;
            // 
            // FstSeason
            // 
            this.FstSeason.DataPropertyName = "salesplan_onequarter";
            this.FstSeason.HeaderText = "1季度";
            this.FstSeason.Name = "FstSeason";
            this.FstSeason.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.FstSeason.Width = 80;
            // 
            // ScdSeason
            // 
            this.ScdSeason.DataPropertyName = "salesplan_twoquarter";
            this.ScdSeason.HeaderText = "2季度";
            this.ScdSeason.Name = "ScdSeason";
            this.ScdSeason.Width = 80;
            // 
            // ThdSeason
            // 
            this.ThdSeason.DataPropertyName = "salesplan_threequarter";
            this.ThdSeason.HeaderText = "3季度";
            this.ThdSeason.Name = "ThdSeason";
            this.ThdSeason.Width = 80;
            // 
            // FthSeason
            // 
            this.FthSeason.DataPropertyName = "salesplan_fourquarter";
            this.FthSeason.HeaderText = "4季度";
            this.FthSeason.Name = "FthSeason";
            this.FthSeason.Width = 80;
            // 
            // Jan
            // 
            this.Jan.DataPropertyName = "salesplan_January";
            this.Jan.HeaderText = "1月";
            this.Jan.Name = "Jan";
            this.Jan.Width = 80;
            // 
            // Feb
            // 
            this.Feb.DataPropertyName = "salesplan_february";
            this.Feb.HeaderText = "2月";
            this.Feb.Name = "Feb";
            this.Feb.Width = 80;
            // 
            // Mar
            // 
            this.Mar.DataPropertyName = "salesplan_March";
            this.Mar.HeaderText = "3月";
            this.Mar.Name = "Mar";
            this.Mar.Width = 80;
            // 
            // Apr
            // 
            this.Apr.DataPropertyName = "salesplan_April";
            this.Apr.HeaderText = "4月";
            this.Apr.Name = "Apr";
            this.Apr.Width = 80;
            // 
            // May
            // 
            this.May.DataPropertyName = "salesplan_May";
            this.May.HeaderText = "5月";
            this.May.Name = "May";
            this.May.Width = 80;
            // 
            // Jun
            // 
            this.Jun.DataPropertyName = "salesplan_June";
            this.Jun.HeaderText = "6月";
            this.Jun.Name = "Jun";
            this.Jun.Width = 80;
            // 
            // Jul
            // 
            this.Jul.DataPropertyName = "salesplan_July";
            this.Jul.HeaderText = "7月";
            this.Jul.Name = "Jul";
            this.Jul.Width = 80;
            // 
            // Aug
            // 
            this.Aug.DataPropertyName = "salesplan_August";
            this.Aug.HeaderText = "8月";
            this.Aug.Name = "Aug";
            this.Aug.Width = 80;
            // 
            // sep
            // 
            this.sep.DataPropertyName = "salesplan_September";
            this.sep.HeaderText = "9月";
            this.sep.Name = "sep";
            this.sep.Width = 80;
            // 
            // Oct
            // 
            this.Oct.DataPropertyName = "salesplan_October";
            this.Oct.HeaderText = "10月";
            this.Oct.Name = "Oct";
            this.Oct.Width = 80;
            // 
            // Nov
            // 
            this.Nov.DataPropertyName = "salesplan_November";
            this.Nov.HeaderText = "11月";
            this.Nov.Name = "Nov";
            this.Nov.Width = 80;
            // 
            // dec
            // 
            this.dec.DataPropertyName = "salesplan_December";
            this.dec.HeaderText = "12月";
            this.dec.Name = "dec";
            this.dec.Width = 80;
            // 
            // myPanel39
            // 
            this.myPanel39.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel39.Controls.Add(this.myBorder4);
            this.myPanel39.Controls.Add(this.myButton3);
            this.myPanel39.Controls.Add(this.myButton2);
            this.myPanel39.Controls.Add(this.myLabel9);
            this.myPanel39.Controls.Add(this.myLabel13);
            this.myPanel39.Controls.Add(this.comboBox2);
            this.myPanel39.Controls.Add(this.myButton1);
            this.myPanel39.Controls.Add(this.comboBox1);
            this.myPanel39.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel39.Location = new System.Drawing.Point(0, 0);
            this.myPanel39.MouseDownImage = null;
            this.myPanel39.MouseEnterImage = null;
            this.myPanel39.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel39.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel39.Name = "myPanel39";
            this.myPanel39.Size = new System.Drawing.Size(772, 42);
            this.myPanel39.TabIndex = 1;
            this.myPanel39.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myBorder4
            // 
            this.myBorder4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myBorder4.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myBorder4.Location = new System.Drawing.Point(0, 41);
            this.myBorder4.MouseDownImage = null;
            this.myBorder4.MouseEnterImage = null;
            this.myBorder4.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myBorder4.MouseOnColor = System.Drawing.Color.Transparent;
            this.myBorder4.Name = "myBorder4";
            this.myBorder4.Size = new System.Drawing.Size(772, 1);
            this.myBorder4.TabIndex = 8;
            this.myBorder4.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myButton3
            // 
            this.myButton3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(69)))));
            this.myButton3.CanReadOnly = true;
            this.myButton3.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(69)))));
            this.myButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButton3.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.myButton3.ForeColor = System.Drawing.Color.White;
            this.myButton3.Location = new System.Drawing.Point(393, 5);
            this.myButton3.MouseDownImage = null;
            this.myButton3.MouseEnterImage = null;
            this.myButton3.Name = "myButton3";
            this.myButton3.Selected = false;
            this.myButton3.Size = new System.Drawing.Size(75, 32);
            this.myButton3.TabIndex = 7;
            this.myButton3.Text = "新增";
            this.myButton3.TransparentColor = System.Drawing.Color.Transparent;
            this.myButton3.UseVisualStyleBackColor = false;
            this.myButton3.Click += new System.EventHandler(this.myButton3_Click);
            // 
            // myButton2
            // 
            this.myButton2.BackColor = System.Drawing.Color.White;
            this.myButton2.CanReadOnly = true;
            this.myButton2.Enabled = false;
            this.myButton2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(208)))));
            this.myButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButton2.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.myButton2.Location = new System.Drawing.Point(485, 5);
            this.myButton2.MouseDownImage = null;
            this.myButton2.MouseEnterImage = null;
            this.myButton2.Name = "myButton2";
            this.myButton2.Selected = false;
            this.myButton2.Size = new System.Drawing.Size(75, 32);
            this.myButton2.TabIndex = 6;
            this.myButton2.Text = "删除";
            this.myButton2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.myButton2.TransparentColor = System.Drawing.Color.Transparent;
            this.myButton2.UseVisualStyleBackColor = false;
            this.myButton2.Click += new System.EventHandler(this.myButton2_Click);
            // 
            // myLabel9
            // 
            this.myLabel9.AutoSize = true;
            this.myLabel9.CanReadOnly = true;
            this.myLabel9.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.myLabel9.Location = new System.Drawing.Point(159, 11);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.Size = new System.Drawing.Size(65, 20);
            this.myLabel9.TabIndex = 5;
            this.myLabel9.Text = "目标类型";
            // 
            // myLabel13
            // 
            this.myLabel13.AutoSize = true;
            this.myLabel13.CanReadOnly = true;
            this.myLabel13.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.myLabel13.Location = new System.Drawing.Point(14, 11);
            this.myLabel13.Name = "myLabel13";
            this.myLabel13.Size = new System.Drawing.Size(37, 20);
            this.myLabel13.TabIndex = 5;
            this.myLabel13.Text = "年份";
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            "签单目标",
            "回款目标"});
            this.comboBox2.Location = new System.Drawing.Point(227, 8);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(98, 27);
            this.comboBox2.TabIndex = 4;
            this.comboBox2.DropDown += new System.EventHandler(this.comboBox2_DropDown);
            // 
            // myButton1
            // 
            this.myButton1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(69)))));
            this.myButton1.CanReadOnly = true;
            this.myButton1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(69)))));
            this.myButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButton1.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.myButton1.ForeColor = System.Drawing.Color.White;
            this.myButton1.Location = new System.Drawing.Point(576, 5);
            this.myButton1.MouseDownImage = null;
            this.myButton1.MouseEnterImage = null;
            this.myButton1.Name = "myButton1";
            this.myButton1.Selected = false;
            this.myButton1.Size = new System.Drawing.Size(75, 32);
            this.myButton1.TabIndex = 3;
            this.myButton1.Text = "保存";
            this.myButton1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.myButton1.TransparentColor = System.Drawing.Color.Transparent;
            this.myButton1.UseVisualStyleBackColor = false;
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(54, 8);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(88, 27);
            this.comboBox1.TabIndex = 4;
            this.comboBox1.DropDown += new System.EventHandler(this.comboBox1_DropDown);
            // 
            // myPanel2
            // 
            this.myPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.myPanel2.BorderColor = System.Drawing.Color.White;
            this.myPanel2.Controls.Add(this.myPanel30);
            this.myPanel2.Controls.Add(this.myPanel11);
            this.myPanel2.Controls.Add(this.myPanel28);
            this.myPanel2.Controls.Add(this.myPanel26);
            this.myPanel2.Controls.Add(this.myPanel24);
            this.myPanel2.Controls.Add(this.myPanel20);
            this.myPanel2.Controls.Add(this.myPanel18);
            this.myPanel2.Controls.Add(this.myPanel16);
            this.myPanel2.Controls.Add(this.myPanel14);
            this.myPanel2.Controls.Add(this.myBorder7);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel2.Location = new System.Drawing.Point(0, 0);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel2.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel2.Size = new System.Drawing.Size(120, 694);
            this.myPanel2.TabIndex = 1;
            this.myPanel2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel30
            // 
            this.myPanel30.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel30.Controls.Add(this.myPanel31);
            this.myPanel30.Controls.Add(this.myLabel1);
            this.myPanel30.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel30.Location = new System.Drawing.Point(1, 321);
            this.myPanel30.MouseDownImage = null;
            this.myPanel30.MouseEnterImage = null;
            this.myPanel30.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel30.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel30.Name = "myPanel30";
            this.myPanel30.Size = new System.Drawing.Size(117, 40);
            this.myPanel30.TabIndex = 9;
            this.myPanel30.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel31
            // 
            this.myPanel31.BackgroundImage = global::Soldevex.Note.Properties.Resources.settings1;
            this.myPanel31.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.myPanel31.BorderColor = System.Drawing.Color.White;
            this.myPanel31.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myPanel31.Location = new System.Drawing.Point(11, 10);
            this.myPanel31.MouseDownImage = null;
            this.myPanel31.MouseEnterImage = null;
            this.myPanel31.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel31.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel31.Name = "myPanel31";
            this.myPanel31.Size = new System.Drawing.Size(20, 20);
            this.myPanel31.TabIndex = 1;
            this.myPanel31.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myLabel1.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.myLabel1.Location = new System.Drawing.Point(36, 10);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(69, 20);
            this.myLabel1.TabIndex = 0;
            this.myLabel1.Tag = "生意设置";
            this.myLabel1.Text = "生意设置";
            this.myLabel1.Click += new System.EventHandler(this.myLabel5_Click);
            // 
            // myPanel11
            // 
            this.myPanel11.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel11.Controls.Add(this.myPanel12);
            this.myPanel11.Controls.Add(this.myLabel18);
            this.myPanel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel11.Location = new System.Drawing.Point(1, 281);
            this.myPanel11.MouseDownImage = null;
            this.myPanel11.MouseEnterImage = null;
            this.myPanel11.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel11.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel11.Name = "myPanel11";
            this.myPanel11.Size = new System.Drawing.Size(117, 40);
            this.myPanel11.TabIndex = 8;
            this.myPanel11.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel12
            // 
            this.myPanel12.BackgroundImage = global::Soldevex.Note.Properties.Resources.settings1;
            this.myPanel12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.myPanel12.BorderColor = System.Drawing.Color.White;
            this.myPanel12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myPanel12.Location = new System.Drawing.Point(11, 10);
            this.myPanel12.MouseDownImage = null;
            this.myPanel12.MouseEnterImage = null;
            this.myPanel12.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel12.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel12.Name = "myPanel12";
            this.myPanel12.Size = new System.Drawing.Size(20, 20);
            this.myPanel12.TabIndex = 1;
            this.myPanel12.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myLabel18
            // 
            this.myLabel18.AutoSize = true;
            this.myLabel18.CanReadOnly = true;
            this.myLabel18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myLabel18.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.myLabel18.Location = new System.Drawing.Point(36, 10);
            this.myLabel18.Name = "myLabel18";
            this.myLabel18.Size = new System.Drawing.Size(71, 20);
            this.myLabel18.TabIndex = 0;
            this.myLabel18.Tag = "WEB应用";
            this.myLabel18.Text = "WEB应用";
            this.myLabel18.Click += new System.EventHandler(this.myLabel5_Click);
            // 
            // myPanel28
            // 
            this.myPanel28.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.myPanel28.Controls.Add(this.myPanel29);
            this.myPanel28.Controls.Add(this.myLabel12);
            this.myPanel28.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel28.Location = new System.Drawing.Point(1, 241);
            this.myPanel28.MouseDownImage = null;
            this.myPanel28.MouseEnterImage = null;
            this.myPanel28.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel28.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel28.Name = "myPanel28";
            this.myPanel28.Size = new System.Drawing.Size(117, 40);
            this.myPanel28.TabIndex = 7;
            this.myPanel28.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel29
            // 
            this.myPanel29.BackgroundImage = global::Soldevex.Note.Properties.Resources.settings1;
            this.myPanel29.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.myPanel29.BorderColor = System.Drawing.Color.White;
            this.myPanel29.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myPanel29.Location = new System.Drawing.Point(11, 10);
            this.myPanel29.MouseDownImage = null;
            this.myPanel29.MouseEnterImage = null;
            this.myPanel29.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel29.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel29.Name = "myPanel29";
            this.myPanel29.Size = new System.Drawing.Size(20, 20);
            this.myPanel29.TabIndex = 1;
            this.myPanel29.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel29.Click += new System.EventHandler(this.myPanel29_Click);
            // 
            // myLabel12
            // 
            this.myLabel12.AutoSize = true;
            this.myLabel12.CanReadOnly = true;
            this.myLabel12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myLabel12.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.myLabel12.Location = new System.Drawing.Point(36, 10);
            this.myLabel12.Name = "myLabel12";
            this.myLabel12.Size = new System.Drawing.Size(69, 20);
            this.myLabel12.TabIndex = 0;
            this.myLabel12.Tag = "标签设置";
            this.myLabel12.Text = "标签设置";
            this.myLabel12.Click += new System.EventHandler(this.myLabel5_Click);
            // 
            // myPanel26
            // 
            this.myPanel26.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.myPanel26.Controls.Add(this.myPanel27);
            this.myPanel26.Controls.Add(this.myLabel11);
            this.myPanel26.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel26.Location = new System.Drawing.Point(1, 201);
            this.myPanel26.MouseDownImage = null;
            this.myPanel26.MouseEnterImage = null;
            this.myPanel26.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel26.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel26.Name = "myPanel26";
            this.myPanel26.Size = new System.Drawing.Size(117, 40);
            this.myPanel26.TabIndex = 6;
            this.myPanel26.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel27
            // 
            this.myPanel27.BackgroundImage = global::Soldevex.Note.Properties.Resources.settings1;
            this.myPanel27.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.myPanel27.BorderColor = System.Drawing.Color.White;
            this.myPanel27.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myPanel27.Location = new System.Drawing.Point(11, 10);
            this.myPanel27.MouseDownImage = null;
            this.myPanel27.MouseEnterImage = null;
            this.myPanel27.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel27.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel27.Name = "myPanel27";
            this.myPanel27.Size = new System.Drawing.Size(20, 20);
            this.myPanel27.TabIndex = 1;
            this.myPanel27.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel27.Click += new System.EventHandler(this.myPanel27_Click);
            // 
            // myLabel11
            // 
            this.myLabel11.AutoSize = true;
            this.myLabel11.CanReadOnly = true;
            this.myLabel11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myLabel11.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.myLabel11.Location = new System.Drawing.Point(36, 10);
            this.myLabel11.Name = "myLabel11";
            this.myLabel11.Size = new System.Drawing.Size(69, 20);
            this.myLabel11.TabIndex = 0;
            this.myLabel11.Tag = "项目设置";
            this.myLabel11.Text = "项目设置";
            this.myLabel11.Click += new System.EventHandler(this.myLabel5_Click);
            // 
            // myPanel24
            // 
            this.myPanel24.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.myPanel24.Controls.Add(this.myPanel25);
            this.myPanel24.Controls.Add(this.myLabel10);
            this.myPanel24.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel24.Location = new System.Drawing.Point(1, 161);
            this.myPanel24.MouseDownImage = null;
            this.myPanel24.MouseEnterImage = null;
            this.myPanel24.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel24.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel24.Name = "myPanel24";
            this.myPanel24.Size = new System.Drawing.Size(117, 40);
            this.myPanel24.TabIndex = 5;
            this.myPanel24.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel25
            // 
            this.myPanel25.BackgroundImage = global::Soldevex.Note.Properties.Resources.settings1;
            this.myPanel25.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.myPanel25.BorderColor = System.Drawing.Color.White;
            this.myPanel25.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myPanel25.Location = new System.Drawing.Point(11, 10);
            this.myPanel25.MouseDownImage = null;
            this.myPanel25.MouseEnterImage = null;
            this.myPanel25.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel25.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel25.Name = "myPanel25";
            this.myPanel25.Size = new System.Drawing.Size(20, 20);
            this.myPanel25.TabIndex = 1;
            this.myPanel25.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel25.Click += new System.EventHandler(this.myPanel25_Click);
            // 
            // myLabel10
            // 
            this.myLabel10.AutoSize = true;
            this.myLabel10.CanReadOnly = true;
            this.myLabel10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myLabel10.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.myLabel10.Location = new System.Drawing.Point(36, 10);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.Size = new System.Drawing.Size(69, 20);
            this.myLabel10.TabIndex = 0;
            this.myLabel10.Tag = "审批设置";
            this.myLabel10.Text = "审批设置";
            this.myLabel10.Click += new System.EventHandler(this.myLabel5_Click);
            // 
            // myPanel20
            // 
            this.myPanel20.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.myPanel20.Controls.Add(this.myPanel21);
            this.myPanel20.Controls.Add(this.myLabel8);
            this.myPanel20.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel20.Location = new System.Drawing.Point(1, 121);
            this.myPanel20.MouseDownImage = null;
            this.myPanel20.MouseEnterImage = null;
            this.myPanel20.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel20.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel20.Name = "myPanel20";
            this.myPanel20.Size = new System.Drawing.Size(117, 40);
            this.myPanel20.TabIndex = 3;
            this.myPanel20.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel21
            // 
            this.myPanel21.BackgroundImage = global::Soldevex.Note.Properties.Resources.settings1;
            this.myPanel21.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.myPanel21.BorderColor = System.Drawing.Color.White;
            this.myPanel21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myPanel21.Location = new System.Drawing.Point(11, 10);
            this.myPanel21.MouseDownImage = null;
            this.myPanel21.MouseEnterImage = null;
            this.myPanel21.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel21.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel21.Name = "myPanel21";
            this.myPanel21.Size = new System.Drawing.Size(20, 20);
            this.myPanel21.TabIndex = 1;
            this.myPanel21.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel21.Click += new System.EventHandler(this.myPanel21_Click);
            // 
            // myLabel8
            // 
            this.myLabel8.AutoSize = true;
            this.myLabel8.CanReadOnly = true;
            this.myLabel8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myLabel8.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.myLabel8.Location = new System.Drawing.Point(36, 10);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.Size = new System.Drawing.Size(69, 20);
            this.myLabel8.TabIndex = 0;
            this.myLabel8.Tag = "客户设置";
            this.myLabel8.Text = "客户设置";
            this.myLabel8.Click += new System.EventHandler(this.myLabel5_Click);
            // 
            // myPanel18
            // 
            this.myPanel18.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.myPanel18.Controls.Add(this.myPanel19);
            this.myPanel18.Controls.Add(this.myLabel7);
            this.myPanel18.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel18.Location = new System.Drawing.Point(1, 81);
            this.myPanel18.MouseDownImage = null;
            this.myPanel18.MouseEnterImage = null;
            this.myPanel18.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel18.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel18.Name = "myPanel18";
            this.myPanel18.Size = new System.Drawing.Size(117, 40);
            this.myPanel18.TabIndex = 2;
            this.myPanel18.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel19
            // 
            this.myPanel19.BackgroundImage = global::Soldevex.Note.Properties.Resources.settings1;
            this.myPanel19.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.myPanel19.BorderColor = System.Drawing.Color.White;
            this.myPanel19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myPanel19.Location = new System.Drawing.Point(11, 10);
            this.myPanel19.MouseDownImage = null;
            this.myPanel19.MouseEnterImage = null;
            this.myPanel19.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel19.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel19.Name = "myPanel19";
            this.myPanel19.Size = new System.Drawing.Size(20, 20);
            this.myPanel19.TabIndex = 1;
            this.myPanel19.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel19.Click += new System.EventHandler(this.myPanel19_Click);
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.CanReadOnly = true;
            this.myLabel7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myLabel7.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.myLabel7.Location = new System.Drawing.Point(36, 10);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.Size = new System.Drawing.Size(69, 20);
            this.myLabel7.TabIndex = 0;
            this.myLabel7.Tag = "笔记设置";
            this.myLabel7.Text = "笔记设置";
            this.myLabel7.Click += new System.EventHandler(this.myLabel5_Click);
            // 
            // myPanel16
            // 
            this.myPanel16.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.myPanel16.Controls.Add(this.myPanel17);
            this.myPanel16.Controls.Add(this.myLabel6);
            this.myPanel16.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel16.Location = new System.Drawing.Point(1, 41);
            this.myPanel16.MouseDownImage = null;
            this.myPanel16.MouseEnterImage = null;
            this.myPanel16.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel16.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel16.Name = "myPanel16";
            this.myPanel16.Size = new System.Drawing.Size(117, 40);
            this.myPanel16.TabIndex = 1;
            this.myPanel16.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel17
            // 
            this.myPanel17.BackgroundImage = global::Soldevex.Note.Properties.Resources.settings1;
            this.myPanel17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.myPanel17.BorderColor = System.Drawing.Color.White;
            this.myPanel17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myPanel17.Location = new System.Drawing.Point(11, 10);
            this.myPanel17.MouseDownImage = null;
            this.myPanel17.MouseEnterImage = null;
            this.myPanel17.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel17.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel17.Name = "myPanel17";
            this.myPanel17.Size = new System.Drawing.Size(20, 20);
            this.myPanel17.TabIndex = 1;
            this.myPanel17.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel17.Click += new System.EventHandler(this.myPanel17_Click);
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.CanReadOnly = true;
            this.myLabel6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myLabel6.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.myLabel6.Location = new System.Drawing.Point(36, 10);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.Size = new System.Drawing.Size(69, 20);
            this.myLabel6.TabIndex = 0;
            this.myLabel6.Tag = "权限设置";
            this.myLabel6.Text = "权限设置";
            this.myLabel6.Click += new System.EventHandler(this.myLabel5_Click);
            // 
            // myPanel14
            // 
            this.myPanel14.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.myPanel14.Controls.Add(this.myPanel15);
            this.myPanel14.Controls.Add(this.myLabel5);
            this.myPanel14.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel14.Location = new System.Drawing.Point(1, 1);
            this.myPanel14.MouseDownImage = null;
            this.myPanel14.MouseEnterImage = null;
            this.myPanel14.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel14.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel14.Name = "myPanel14";
            this.myPanel14.Size = new System.Drawing.Size(117, 40);
            this.myPanel14.TabIndex = 0;
            this.myPanel14.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel15
            // 
            this.myPanel15.BackgroundImage = global::Soldevex.Note.Properties.Resources.settings1;
            this.myPanel15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.myPanel15.BorderColor = System.Drawing.Color.White;
            this.myPanel15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myPanel15.Location = new System.Drawing.Point(11, 10);
            this.myPanel15.MouseDownImage = null;
            this.myPanel15.MouseEnterImage = null;
            this.myPanel15.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel15.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel15.Name = "myPanel15";
            this.myPanel15.Size = new System.Drawing.Size(20, 20);
            this.myPanel15.TabIndex = 1;
            this.myPanel15.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel15.Click += new System.EventHandler(this.myPanel15_Click);
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.CanReadOnly = true;
            this.myLabel5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myLabel5.Font = new System.Drawing.Font("微软雅黑", 11F);
        }
    }
}
