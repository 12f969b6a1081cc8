using Soldevex.Win;
using SQLiteORM;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Media;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace Soldevex.Note
{
    public partial class FormSet : MyForm
    {
        #region 设计器代码

        /// <summary>
        /// Customer settings layout; every library tile shares the myPanel49 mouse handlers.
        /// </summary>
        private void InitializeComponentPart2()
        {
         

            this.myPanel72.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel72.Name = "myPanel72";
            this.myPanel72.Size = new System.Drawing.Size(779, 36);
            this.myPanel72.TabIndex = 6;
            this.myPanel72.TransparentColor = System.Drawing.Color.Transparent;
         
            this.myBorder9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myBorder9.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myBorder9.Location = new System.Drawing.Point(0, 35);
            this.myBorder9.MouseDownImage = null;
            this.myBorder9.MouseEnterImage = null;
            this.myBorder9.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myBorder9.MouseOnColor = System.Drawing.Color.Transparent;
            this.myBorder9.Name = "myBorder9";
            this.myBorder9.Size = new System.Drawing.Size(779, 1);
            this.myBorder9.TabIndex = 2;
            this.myBorder9.TransparentColor = System.Drawing.Color.Transparent;
           
            this.AddNote.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(69)))));
            this.AddNote.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(69)))));
            this.AddNote.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AddNote.ForeColor = System.Drawing.Color.White;
            this.AddNote.Image = global::Soldevex.Note.Properties.Resources.xiangmu_06;
            this.AddNote.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.AddNote.Location = new System.Drawing.Point(6, 4);
            this.AddNote.Name = "AddNote";
            this.AddNote.Size = new System.Drawing.Size(91, 28);
            this.AddNote.TabIndex = 0;
            this.AddNote.Text = " 新增类型";
            this.AddNote.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.AddNote.UseVisualStyleBackColor = false;
            this.AddNote.Click += new System.EventHandler(this.AddNote_Click);
        
            this.tabPage6.Controls.Add(this.mplCust);
            this.tabPage6.Controls.Add(this.myPanel71);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(6);
            this.tabPage6.Size = new System.Drawing.Size(791, 636);
            this.tabPage6.TabIndex = 3;
            this.tabPage6.Tag = "客户设置";
            this.tabPage6.Text = "客户设置";
            this.tabPage6.UseVisualStyleBackColor = true;
           
            this.mplCust.AutoScroll = true;
            this.mplCust.BorderColor = System.Drawing.Color.White;
            this.mplCust.Controls.Add(this.myPanel44);
            this.mplCust.Controls.Add(this.myPanel43);
            this.mplCust.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mplCust.Location = new System.Drawing.Point(6, 6);
            this.mplCust.MouseDownImage = null;
            this.mplCust.MouseEnterImage = null;
            this.mplCust.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mplCust.MouseOnColor = System.Drawing.Color.Transparent;
            this.mplCust.Name = "mplCust";
            this.mplCust.Size = new System.Drawing.Size(779, 584);
            this.mplCust.TabIndex = 0;
            this.mplCust.TransparentColor = System.Drawing.Color.Transparent;
            
            this.myPanel44.BorderColor = System.Drawing.Color.White;
            this.myPanel44.Controls.Add(this.myPanel88);
            this.myPanel44.Controls.Add(this.lblWidth);
            this.myPanel44.Controls.Add(this.myPanel82);
            this.myPanel44.Controls.Add(this.myPanel85);
            this.myPanel44.Controls.Add(this.myPanel84);
            this.myPanel44.Controls.Add(this.myPanel69);
            this.myPanel44.Controls.Add(this.myPanel68);
            this.myPanel44.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel44.Location = new System.Drawing.Point(0, 491);
            this.myPanel44.MouseDownImage = null;
            this.myPanel44.MouseEnterImage = null;
            this.myPanel44.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel44.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel44.Name = "myPanel44";
            this.myPanel44.Size = new System.Drawing.Size(762, 254);
            this.myPanel44.TabIndex = 1;
            this.myPanel44.TransparentColor = System.Drawing.Color.Transparent;
         
            this.myPanel88.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myPanel88.Controls.Add(this.myComboBox2);
            this.myPanel88.Location = new System.Drawing.Point(391, 214);
            this.myPanel88.MouseDownImage = null;
            this.myPanel88.MouseEnterImage = null;
            this.myPanel88.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel88.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel88.Name = "myPanel88";
            this.myPanel88.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel88.Size = new System.Drawing.Size(189, 22);
            this.myPanel88.TabIndex = 292;
            this.myPanel88.TransparentColor = System.Drawing.Color.Transparent;
            
            this.myComboBox2.BackColor = System.Drawing.Color.White;
            this.myComboBox2.CanReadOnly = true;
            this.myComboBox2.DefaultItemList = "允许联系方式重复=0|禁止联系方式重复=1";
            this.myComboBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myComboBox2.FormattingEnabled = true;
            this.myComboBox2.Location = new System.Drawing.Point(1, 1);
            this.myComboBox2.Name = "myComboBox2";
            this.myComboBox2.Size = new System.Drawing.Size(187, 20);
            this.myComboBox2.TabIndex = 287;
          
            this.lblWidth.AutoSize = true;
            this.lblWidth.CanReadOnly = true;
            this.lblWidth.ForeColor = System.Drawing.Color.Blue;
            this.lblWidth.Location = new System.Drawing.Point(389, 121);
            this.lblWidth.Name = "lblWidth";
            this.lblWidth.Size = new System.Drawing.Size(0, 12);
            this.lblWidth.TabIndex = 291;
            
            this.myPanel82.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.myPanel82.BorderColor = System.Drawing.Color.White;
            this.myPanel82.Controls.Add(this.myLabel17);
            this.myPanel82.Controls.Add(this.myBorder17);
            this.myPanel82.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel82.Location = new System.Drawing.Point(0, 172);
            this.myPanel82.MouseDownImage = null;
            this.myPanel82.MouseEnterImage = null;
            this.myPanel82.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel82.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel82.Name = "myPanel82";
            this.myPanel82.Size = new System.Drawing.Size(762, 30);
            this.myPanel82.TabIndex = 2;
            this.myPanel82.TransparentColor = System.Drawing.Color.Transparent;
          
            this.myLabel17.AutoSize = true;
            this.myLabel17.CanReadOnly = true;
            this.myLabel17.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.myLabel17.Location = new System.Drawing.Point(4, 5);
            this.myLabel17.Name = "myLabel17";
            this.myLabel17.Size = new System.Drawing.Size(122, 21);
            this.myLabel17.TabIndex = 1;
            this.myLabel17.Text = "客户重命名设置";
           
            this.myBorder17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myBorder17.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder17.Dock = System.Windows.Forms.DockStyle.Top;
            this.myBorder17.Location = new System.Drawing.Point(0, 0);
            this.myBorder17.MouseDownImage = null;
            this.myBorder17.MouseEnterImage = null;
            this.myBorder17.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myBorder17.MouseOnColor = System.Drawing.Color.Transparent;
            this.myBorder17.Name = "myBorder17";
            this.myBorder17.Size = new System.Drawing.Size(762, 1);
            this.myBorder17.TabIndex = 0;
            this.myBorder17.TransparentColor = System.Drawing.Color.Transparent;
            
            this.myPanel85.BorderColor = System.Drawing.Color.White;
            this.myPanel85.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel85.Location = new System.Drawing.Point(0, 160);
            this.myPanel85.MouseDownImage = null;
            this.myPanel85.MouseEnterImage = null;
            this.myPanel85.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel85.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel85.Name = "myPanel85";
            this.myPanel85.Size = new System.Drawing.Size(762, 12);
            this.myPanel85.TabIndex = 290;
            this.myPanel85.TransparentColor = System.Drawing.Color.Transparent;
            
            this.myPanel84.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myPanel84.Controls.Add(this.myComboBox1);
            this.myPanel84.Location = new System.Drawing.Point(10, 214);
            this.myPanel84.MouseDownImage = null;
            this.myPanel84.MouseEnterImage = null;
            this.myPanel84.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel84.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel84.Name = "myPanel84";
            this.myPanel84.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel84.Size = new System.Drawing.Size(297, 22);
            this.myPanel84.TabIndex = 289;
            this.myPanel84.TransparentColor = System.Drawing.Color.Transparent;
            
            this.myComboBox1.BackColor = System.Drawing.Color.White;
            this.myComboBox1.CanReadOnly = true;
            this.myComboBox1.DefaultItemList = "允许项目重名=0|禁止项目重名(目录范围内)=2|禁止项目重名(系统范围内)=4";
            this.myComboBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myComboBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myComboBox1.FormattingEnabled = true;
            this.myComboBox1.Location = new System.Drawing.Point(1, 1);
            this.myComboBox1.Name = "myComboBox1";
            this.myComboBox1.Size = new System.Drawing.Size(295, 20);
            this.myComboBox1.TabIndex = 287;
            
            this.myPanel69.AutoScroll = true;
            this.myPanel69.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel69.Controls.Add(this.mplCol);
            this.myPanel69.Controls.Add(this.myPanel70);
            this.myPanel69.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel69.Location = new System.Drawing.Point(0, 30);
            this.myPanel69.MouseDownImage = null;
            this.myPanel69.MouseEnterImage = null;
            this.myPanel69.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel69.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel69.Name = "myPanel69";
            this.myPanel69.Size = new System.Drawing.Size(762, 130);
            this.myPanel69.TabIndex = 1;
            this.myPanel69.TransparentColor = System.Drawing.Color.Transparent;
         
            this.mplCol.AutoSize = true;
            this.mplCol.BorderColor = System.Drawing.Color.Transparent;
            this.mplCol.Dock = System.Windows.Forms.DockStyle.Left;
            this.mplCol.Location = new System.Drawing.Point(0, 30);
            this.mplCol.MaximumSize = new System.Drawing.Size(0, 40);
            this.mplCol.MinimumSize = new System.Drawing.Size(10, 0);
            this.mplCol.MouseDownImage = null;
            this.mplCol.MouseEnterImage = null;
            this.mplCol.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mplCol.MouseOnColor = System.Drawing.Color.Transparent;
            this.mplCol.Name = "mplCol";
            this.mplCol.Size = new System.Drawing.Size(10, 40);
            this.mplCol.TabIndex = 0;
            this.mplCol.TransparentColor = System.Drawing.Color.Transparent;

            this.myPanel70.BorderColor = System.Drawing.Color.White;
            this.myPanel70.Controls.Add(this.label8);
            this.myPanel70.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel70.Location = new System.Drawing.Point(0, 0);
            this.myPanel70.MouseDownImage = null;
            this.myPanel70.MouseEnterImage = null;
            this.myPanel70.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel70.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel70.Name = "myPanel70";
            this.myPanel70.Size = new System.Drawing.Size(762, 30);
            this.myPanel70.TabIndex = 1;
            this.myPanel70.TransparentColor = System.Drawing.Color.Transparent;
           
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(99)))), ((int)(((byte)(144)))));
            this.label8.Location = new System.Drawing.Point(5, 5);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(247, 20);
            this.label8.TabIndex = 4;
            this.label8.Text = "注：可用鼠标点击左右拖动，调节列宽";
          
            this.myPanel68.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.myPanel68.BorderColor = System.Drawing.Color.White;
            this.myPanel68.Controls.Add(this.myLabel16);
            this.myPanel68.Controls.Add(this.myBorder6);
            this.myPanel68.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel68.Location = new System.Drawing.Point(0, 0);
            this.myPanel68.MouseDownImage = null;
            this.myPanel68.MouseEnterImage = null;
            this.myPanel68.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel68.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel68.Name = "myPanel68";
            this.myPanel68.Size = new System.Drawing.Size(762, 30);
            this.myPanel68.TabIndex = 0;
            this.myPanel68.TransparentColor = System.Drawing.Color.Transparent;
           
            this.myLabel16.AutoSize = true;
            this.myLabel16.CanReadOnly = true;
            this.myLabel16.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.myLabel16.Location = new System.Drawing.Point(4, 5);
            this.myLabel16.Name = "myLabel16";
            this.myLabel16.Size = new System.Drawing.Size(106, 21);
            this.myLabel16.TabIndex = 1;
            this.myLabel16.Text = "客户列表预览";
          
            this.myBorder6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myBorder6.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder6.Dock = System.Windows.Forms.DockStyle.Top;
            this.myBorder6.Location = new System.Drawing.Point(0, 0);
            this.myBorder6.MouseDownImage = null;
            this.myBorder6.MouseEnterImage = null;
            this.myBorder6.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myBorder6.MouseOnColor = System.Drawing.Color.Transparent;
            this.myBorder6.Name = "myBorder6";
            this.myBorder6.Size = new System.Drawing.Size(762, 1);
            this.myBorder6.TabIndex = 0;
            this.myBorder6.TransparentColor = System.Drawing.Color.Transparent;
         
            this.myPanel43.BorderColor = System.Drawing.Color.White;
            this.myPanel43.Controls.Add(this.myPanel47);
            this.myPanel43.Controls.Add(this.myPanel46);
            this.myPanel43.Controls.Add(this.myPanel45);
            this.myPanel43.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel43.Location = new System.Drawing.Point(0, 0);
            this.myPanel43.MouseDownImage = null;
            this.myPanel43.MouseEnterImage = null;
            this.myPanel43.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel43.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel43.Name = "myPanel43";
            this.myPanel43.Size = new System.Drawing.Size(762, 491);
            this.myPanel43.TabIndex = 0;
            this.myPanel43.TransparentColor = System.Drawing.Color.Transparent;
       
            this.myPanel47.AutoScroll = true;
            this.myPanel47.BorderColor = System.Drawing.Color.White;
            this.myPanel47.Controls.Add(this.myPanel48);
            this.myPanel47.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel47.Location = new System.Drawing.Point(180, 0);
            this.myPanel47.MouseDownImage = null;
            this.myPanel47.MouseEnterImage = null;
            this.myPanel47.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel47.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel47.Name = "myPanel47";
            this.myPanel47.Size = new System.Drawing.Size(302, 491);
            this.myPanel47.TabIndex = 2;
            this.myPanel47.TransparentColor = System.Drawing.Color.Transparent;
           
            this.myPanel48.AutoSize = true;
            this.myPanel48.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(239)))), ((int)(((byte)(244)))));
            this.myPanel48.BorderColor = System.Drawing.Color.White;
            this.myPanel48.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel48.Location = new System.Drawing.Point(0, 0);
            this.myPanel48.MaximumSize = new System.Drawing.Size(295, 0);
            this.myPanel48.MinimumSize = new System.Drawing.Size(0, 540);
            this.myPanel48.MouseDownImage = null;
            this.myPanel48.MouseEnterImage = null;
            this.myPanel48.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel48.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel48.Name = "myPanel48";
            this.myPanel48.Padding = new System.Windows.Forms.Padding(1, 0, 1, 30);
            this.myPanel48.Size = new System.Drawing.Size(285, 540);
            this.myPanel48.TabIndex = 0;
            this.myPanel48.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel48.MouseEnter += new System.EventHandler(this.myPanel48_MouseEnter);
            
            this.myPanel46.BorderColor = System.Drawing.Color.White;
            this.myPanel46.Controls.Add(this.myPanel55);
            this.myPanel46.Dock = System.Windows.Forms.DockStyle.Right;
            this.myPanel46.Location = new System.Drawing.Point(482, 0);
            this.myPanel46.MouseDownImage = null;
            this.myPanel46.MouseEnterImage = null;
            this.myPanel46.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel46.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel46.Name = "myPanel46";
            this.myPanel46.Size = new System.Drawing.Size(280, 491);
            this.myPanel46.TabIndex = 1;
            this.myPanel46.TransparentColor = System.Drawing.Color.Transparent;
           
            this.myPanel55.BorderColor = System.Drawing.Color.White;
            this.myPanel55.Controls.Add(this.myPanel65);
            this.myPanel55.Controls.Add(this.myPanel60);
            this.myPanel55.Controls.Add(this.myPanel59);
            this.myPanel55.Controls.Add(this.myPanel67);
            this.myPanel55.Controls.Add(this.myPanel79);
            this.myPanel55.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel55.Location = new System.Drawing.Point(0, 0);
            this.myPanel55.MouseDownImage = null;
            this.myPanel55.MouseEnterImage = null;
            this.myPanel55.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel55.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel55.Name = "myPanel55";
            this.myPanel55.Size = new System.Drawing.Size(280, 491);
            this.myPanel55.TabIndex = 4;
            this.myPanel55.TransparentColor = System.Drawing.Color.Transparent;
            
            this.myPanel65.BorderColor = System.Drawing.Color.White;
            this.myPanel65.Controls.Add(this.myPanel66);
            this.myPanel65.Controls.Add(this.label7);
            this.myPanel65.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel65.Location = new System.Drawing.Point(0, 462);
            this.myPanel65.MouseDownImage = null;
            this.myPanel65.MouseEnterImage = null;
            this.myPanel65.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel65.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel65.Name = "myPanel65";
            this.myPanel65.Size = new System.Drawing.Size(280, 76);
            this.myPanel65.TabIndex = 2;
            this.myPanel65.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel65.Visible = false;
          
            this.myPanel66.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(208)))));
            this.myPanel66.Controls.Add(this.myTextBox3);
            this.myPanel66.Location = new System.Drawing.Point(18, 36);
            this.myPanel66.MouseDownImage = null;
            this.myPanel66.MouseEnterImage = null;
            this.myPanel66.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel66.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel66.Name = "myPanel66";
            this.myPanel66.Size = new System.Drawing.Size(225, 32);
            this.myPanel66.TabIndex = 5;
            this.myPanel66.TransparentColor = System.Drawing.Color.Transparent;
         
            this.myTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.myTextBox3.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.myTextBox3.Location = new System.Drawing.Point(2, 7);
            this.myTextBox3.MaxLength = 512;
            this.myTextBox3.Name = "myTextBox3";
            this.myTextBox3.Size = new System.Drawing.Size(220, 18);
            this.myTextBox3.TabIndex = 0;
          
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label7.Location = new System.Drawing.Point(11, 10);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(69, 20);
            this.label7.TabIndex = 4;
            this.label7.Text = "默认链接";
          
            this.myPanel60.BorderColor = System.Drawing.Color.White;
            this.myPanel60.Controls.Add(this.myPanel64);
            this.myPanel60.Controls.Add(this.label6);
            this.myPanel60.Controls.Add(this.label5);
            this.myPanel60.Controls.Add(this.myPanel63);
            this.myPanel60.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel60.Location = new System.Drawing.Point(0, 253);
            this.myPanel60.MouseDownImage = null;
            this.myPanel60.MouseEnterImage = null;
            this.myPanel60.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel60.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel60.Name = "myPanel60";
            this.myPanel60.Size = new System.Drawing.Size(280, 209);
            this.myPanel60.TabIndex = 1;
            this.myPanel60.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel60.Visible = false;
          
            this.myPanel64.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(208)))));
            this.myPanel64.Controls.Add(this.comboBox5);
            this.myPanel64.Location = new System.Drawing.Point(18, 169);
            this.myPanel64.MouseDownImage = null;
            this.myPanel64.MouseEnterImage = null;
            this.myPanel64.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel64.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel64.Name = "myPanel64";
            this.myPanel64.Size = new System.Drawing.Size(222, 32);
            this.myPanel64.TabIndex = 4;
            this.myPanel64.TransparentColor = System.Drawing.Color.Transparent;
          
            this.comboBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBox5.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.Items.AddRange(new object[] {
            ""});
            this.comboBox5.Location = new System.Drawing.Point(3, 3);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(216, 27);
            this.comboBox5.TabIndex = 0;

            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label6.Location = new System.Drawing.Point(11, 142);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(54, 20);
            this.label6.TabIndex = 5;
            this.label6.Text = "默认值";
         
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label5.Location = new System.Drawing.Point(11, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(223, 20);
            this.label5.TabIndex = 5;
            this.label5.Text = "下拉选项（选项之间请用,隔开）";
          
            this.myPanel63.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(208)))));
            this.myPanel63.Controls.Add(this.myTextBox2);
            this.myPanel63.Location = new System.Drawing.Point(18, 37);
            this.myPanel63.MouseDownImage = null;
            this.myPanel63.MouseEnterImage = null;
            this.myPanel63.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel63.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel63.Name = "myPanel63";
            this.myPanel63.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel63.Size = new System.Drawing.Size(225, 100);
            this.myPanel63.TabIndex = 0;
            this.myPanel63.TransparentColor = System.Drawing.Color.Transparent;
          
            this.myTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.myTextBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTextBox2.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.myTextBox2.Location = new System.Drawing.Point(1, 1);
            this.myTextBox2.Multiline = true;
            this.myTextBox2.Name = "myTextBox2";
            this.myTextBox2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.myTextBox2.Size = new System.Drawing.Size(223, 98);
            this.myTextBox2.TabIndex = 0;
            this.myTextBox2.TextChanged += new System.EventHandler(this.myTextBox2_TextChanged);
            
            this.myPanel59.BorderColor = System.Drawing.Color.White;
            this.myPanel59.Controls.Add(this.myPanel62);
            this.myPanel59.Controls.Add(this.myPanel61);
            this.myPanel59.Controls.Add(this.label4);
            this.myPanel59.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel59.Location = new System.Drawing.Point(0, 180);
            this.myPanel59.MouseDownImage = null;
            this.myPanel59.MouseEnterImage = null;
            this.myPanel59.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel59.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel59.Name = "myPanel59";
            this.myPanel59.Size = new System.Drawing.Size(280, 73);
            this.myPanel59.TabIndex = 0;
            this.myPanel59.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel59.Visible = false;
          
            this.myPanel62.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(208)))));
            this.myPanel62.Controls.Add(this.comboBox4);
            this.myPanel62.Location = new System.Drawing.Point(120, 31);
            this.myPanel62.MouseDownImage = null;
            this.myPanel62.MouseEnterImage = null;
            this.myPanel62.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel62.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel62.Name = "myPanel62";
            this.myPanel62.Size = new System.Drawing.Size(121, 32);
            this.myPanel62.TabIndex = 4;
            this.myPanel62.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel62.Visible = false;
       
            this.comboBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBox4.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Items.AddRange(new object[] {
            "保留1位小数",
            "保留2位小数",
            "保留3位小数",
            "保留4位小数",
            "保留5位小数",
            "保留6位小数",
            "保留7位小数",
            "保留8位小数"});
            this.comboBox4.Location = new System.Drawing.Point(3, 2);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(115, 27);
            this.comboBox4.TabIndex = 0;
       
            this.myPanel61.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(208)))));
            this.myPanel61.Controls.Add(this.comboBox3);
            this.myPanel61.Location = new System.Drawing.Point(18, 31);
            this.myPanel61.MouseDownImage = null;
            this.myPanel61.MouseEnterImage = null;
            this.myPanel61.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel61.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel61.Name = "myPanel61";
            this.myPanel61.Size = new System.Drawing.Size(96, 32);
            this.myPanel61.TabIndex = 2;
            this.myPanel61.TransparentColor = System.Drawing.Color.Transparent;
           
            this.comboBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBox3.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Items.AddRange(new object[] {
            "文本",
            "整数",
            "小数"});
            this.comboBox3.Location = new System.Drawing.Point(3, 3);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(90, 27);
            this.comboBox3.TabIndex = 0;
            this.comboBox3.SelectedIndexChanged += new System.EventHandler(this.comboBox3_SelectedIndexChanged);
            
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label4.Location = new System.Drawing.Point(11, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 20);
            this.label4.TabIndex = 3;
            this.label4.Text = "数据类型";
           
            this.myPanel67.AutoSize = true;
            this.myPanel67.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel67.Controls.Add(this.myPanel87);
            this.myPanel67.Controls.Add(this.myCheckBox2);
            this.myPanel67.Controls.Add(this.label2);
            this.myPanel67.Controls.Add(this.myPanel54);
            this.myPanel67.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel67.Location = new System.Drawing.Point(0, 30);
            this.myPanel67.MouseDownImage = null;
            this.myPanel67.MouseEnterImage = null;
            this.myPanel67.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel67.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel67.Name = "myPanel67";
            this.myPanel67.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.myPanel67.Size = new System.Drawing.Size(280, 150);
            this.myPanel67.TabIndex = 0;
            this.myPanel67.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel67.Visible = false;
            
            this.myPanel87.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel87.Controls.Add(this.label18);
            this.myPanel87.Controls.Add(this.myPanel86);
            this.myPanel87.Location = new System.Drawing.Point(0, 102);
            this.myPanel87.MouseDownImage = null;
            this.myPanel87.MouseEnterImage = null;
            this.myPanel87.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel87.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel87.Name = "myPanel87";
            this.myPanel87.Size = new System.Drawing.Size(280, 40);
            this.myPanel87.TabIndex = 6;
            this.myPanel87.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel87.Visible = false;

            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label18.Location = new System.Drawing.Point(11, 11);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(69, 20);
            this.label18.TabIndex = 3;
            this.label18.Text = "显示方式";
          
            this.myPanel86.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(208)))));
            this.myPanel86.Controls.Add(this.comboBox6);
            this.myPanel86.Location = new System.Drawing.Point(93, 5);
            this.myPanel86.MouseDownImage = null;
            this.myPanel86.MouseEnterImage = null;
            this.myPanel86.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel86.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel86.Name = "myPanel86";
            this.myPanel86.Size = new System.Drawing.Size(150, 32);
            this.myPanel86.TabIndex = 2;
            this.myPanel86.TransparentColor = System.Drawing.Color.Transparent;
           
            this.comboBox6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBox6.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.comboBox6.FormattingEnabled = true;
            this.comboBox6.Items.AddRange(new object[] {
            "文本框",
            "多行文本框",
            "超链接"});
            this.comboBox6.Location = new System.Drawing.Point(3, 3);
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Size = new System.Drawing.Size(144, 27);
            this.comboBox6.TabIndex = 0;
            this.comboBox6.SelectedIndexChanged += new System.EventHandler(this.comboBox6_SelectedIndexChanged);
           
            this.myCheckBox2.AutoSize = true;
            this.myCheckBox2.CanReadOnly = true;
            this.myCheckBox2.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.myCheckBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(99)))), ((int)(((byte)(144)))));
            this.myCheckBox2.Location = new System.Drawing.Point(21, 75);
            this.myCheckBox2.Name = "myCheckBox2";
            this.myCheckBox2.Size = new System.Drawing.Size(112, 24);
            this.myCheckBox2.TabIndex = 5;
            this.myCheckBox2.Text = "在列表中显示";
            this.myCheckBox2.UseVisualStyleBackColor = true;
            this.myCheckBox2.CheckedChanged += new System.EventHandler(this.myCheckBox2_CheckedChanged);
          
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label2.Location = new System.Drawing.Point(11, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(132, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "标题（最多10字）";
           
            this.myPanel54.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(208)))));
            this.myPanel54.Controls.Add(this.myTextBox1);
            this.myPanel54.Location = new System.Drawing.Point(18, 35);
            this.myPanel54.MouseDownImage = null;
            this.myPanel54.MouseEnterImage = null;
            this.myPanel54.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel54.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel54.Name = "myPanel54";
            this.myPanel54.Size = new System.Drawing.Size(225, 32);
            this.myPanel54.TabIndex = 3;
            this.myPanel54.TransparentColor = System.Drawing.Color.Transparent;
           
            this.myTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.myTextBox1.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.myTextBox1.InsideTextTip = "文本框";
            this.myTextBox1.Location = new System.Drawing.Point(2, 7);
            this.myTextBox1.MaxLength = 10;
            this.myTextBox1.Name = "myTextBox1";
            this.myTextBox1.Size = new System.Drawing.Size(220, 18);
            this.myTextBox1.TabIndex = 0;
            this.myTextBox1.TextChanged += new System.EventHandler(this.myTextBox1_TextChanged);
           
            this.myPanel79.BorderColor = System.Drawing.Color.White;
            this.myPanel79.Controls.Add(this.label17);
            this.myPanel79.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel79.Location = new System.Drawing.Point(0, 0);
            this.myPanel79.MouseDownImage = null;
            this.myPanel79.MouseEnterImage = null;
            this.myPanel79.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel79.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel79.Name = "myPanel79";
            this.myPanel79.Size = new System.Drawing.Size(280, 30);
            this.myPanel79.TabIndex = 3;
            this.myPanel79.TransparentColor = System.Drawing.Color.Transparent;
            
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label17.Location = new System.Drawing.Point(11, 5);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(69, 20);
            this.label17.TabIndex = 3;
            this.label17.Text = "控件设置";
       
            this.myPanel45.BorderColor = System.Drawing.Color.White;
            this.myPanel45.Controls.Add(this.myPanel57);
            this.myPanel45.Controls.Add(this.myPanel56);
            this.myPanel45.Controls.Add(this.label3);
            this.myPanel45.Controls.Add(this.label1);
            this.myPanel45.Controls.Add(this.myPanel53);
            this.myPanel45.Controls.Add(this.myPanel52);
            this.myPanel45.Controls.Add(this.myPanel51);
            this.myPanel45.Controls.Add(this.myPanel50);
            this.myPanel45.Controls.Add(this.myPanel49);
            this.myPanel45.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel45.Location = new System.Drawing.Point(0, 0);
            this.myPanel45.MouseDownImage = null;
            this.myPanel45.MouseEnterImage = null;
            this.myPanel45.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel45.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel45.Name = "myPanel45";
            this.myPanel45.Size = new System.Drawing.Size(180, 491);
            this.myPanel45.TabIndex = 0;
            this.myPanel45.TransparentColor = System.Drawing.Color.Transparent;
         
            this.myPanel57.AutoScroll = true;
            this.myPanel57.BorderColor = System.Drawing.Color.White;
            this.myPanel57.Controls.Add(this.myPanel58);
            this.myPanel57.Location = new System.Drawing.Point(12, 364);
            this.myPanel57.MouseDownImage = null;
            this.myPanel57.MouseEnterImage = null;
            this.myPanel57.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel57.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel57.Name = "myPanel57";
            this.myPanel57.Size = new System.Drawing.Size(147, 126);
            this.myPanel57.TabIndex = 3;
            this.myPanel57.TransparentColor = System.Drawing.Color.Transparent;
            
            this.myPanel58.AutoSize = true;
            this.myPanel58.BorderColor = System.Drawing.Color.White;
            this.myPanel58.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel58.Location = new System.Drawing.Point(0, 0);
            this.myPanel58.MinimumSize = new System.Drawing.Size(0, 10);
            this.myPanel58.MouseDownImage = null;
            this.myPanel58.MouseEnterImage = null;
            this.myPanel58.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel58.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel58.Name = "myPanel58";
            this.myPanel58.Size = new System.Drawing.Size(147, 10);
            this.myPanel58.TabIndex = 4;
            this.myPanel58.TransparentColor = System.Drawing.Color.Transparent;
          
            this.myPanel56.BackgroundImage = global::Soldevex.Note.Properties.Resources.type06;
            this.myPanel56.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.myPanel56.BorderColor = System.Drawing.Color.White;
            this.myPanel56.Cursor = System.Windows.Forms.Cursors.Default;
            this.myPanel56.Location = new System.Drawing.Point(12, 280);
            this.myPanel56.MouseDownImage = null;
            this.myPanel56.MouseEnterImage = null;
            this.myPanel56.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel56.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel56.Name = "myPanel56";
            this.myPanel56.Size = new System.Drawing.Size(147, 43);
            this.myPanel56.TabIndex = 2;
            this.myPanel56.Tag = "6";
            this.myPanel56.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel56.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPanel49_MouseDown);
            this.myPanel56.MouseMove += new System.Windows.Forms.MouseEventHandler(this.myPanel49_MouseMove);
            this.myPanel56.MouseUp += new System.Windows.Forms.MouseEventHandler(this.myPanel49_MouseUp);
           
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label3.Location = new System.Drawing.Point(12, 335);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(99, 20);
            this.label3.TabIndex = 1;
            this.label3.Text = "已停用字段：";
          
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label1.Location = new System.Drawing.Point(12, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "控件库：";
          
            this.myPanel53.BackgroundImage = global::Soldevex.Note.Properties.Resources.type05;
            this.myPanel53.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.myPanel53.BorderColor = System.Drawing.Color.White;
            this.myPanel53.Cursor = System.Windows.Forms.Cursors.Default;
            this.myPanel53.Location = new System.Drawing.Point(12, 231);
            this.myPanel53.MouseDownImage = null;
            this.myPanel53.MouseEnterImage = null;
            this.myPanel53.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel53.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel53.Name = "myPanel53";
            this.myPanel53.Size = new System.Drawing.Size(147, 43);
            this.myPanel53.TabIndex = 0;
            this.myPanel53.Tag = "3";
            this.myPanel53.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel53.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPanel49_MouseDown);
            this.myPanel53.MouseMove += new System.Windows.Forms.MouseEventHandler(this.myPanel49_MouseMove);
            this.myPanel53.MouseUp += new System.Windows.Forms.MouseEventHandler(this.myPanel49_MouseUp);
           
            this.myPanel52.BackgroundImage = global::Soldevex.Note.Properties.Resources.type04;
            this.myPanel52.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.myPanel52.BorderColor = System.Drawing.Color.White;
            this.myPanel52.Cursor = System.Windows.Forms.Cursors.Default;
            this.myPanel52.Location = new System.Drawing.Point(12, 182);
            this.myPanel52.MouseDownImage = null;
            this.myPanel52.MouseEnterImage = null;
            this.myPanel52.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel52.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel52.Name = "myPanel52";
            this.myPanel52.Size = new System.Drawing.Size(147, 43);
            this.myPanel52.TabIndex = 0;
            this.myPanel52.Tag = "4";
            this.myPanel52.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel52.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPanel49_MouseDown);
            this.myPanel52.MouseMove += new System.Windows.Forms.MouseEventHandler(this.myPanel49_MouseMove);
            this.myPanel52.MouseUp += new System.Windows.Forms.MouseEventHandler(this.myPanel49_MouseUp);
   
            this.myPanel51.BackgroundImage = global::Soldevex.Note.Properties.Resources.type03;
            this.myPanel51.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.myPanel51.BorderColor = System.Drawing.Color.White;
            this.myPanel51.Cursor = System.Windows.Forms.Cursors.Default;
            this.myPanel51.Location = new System.Drawing.Point(12, 133);
            this.myPanel51.MouseDownImage = null;
            this.myPanel51.MouseEnterImage = null;
            this.myPanel51.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel51.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel51.Name = "myPanel51";
            this.myPanel51.Size = new System.Drawing.Size(147, 43);
            this.myPanel51.TabIndex = 0;
            this.myPanel51.Tag = "2";
            this.myPanel51.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel51.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPanel49_MouseDown);
            this.myPanel51.MouseMove += new System.Windows.Forms.MouseEventHandler(this.myPanel49_MouseMove);
            this.myPanel51.MouseUp += new System.Windows.Forms.MouseEventHandler(this.myPanel49_MouseUp);
            
            this.myPanel50.BackgroundImage = global::Soldevex.Note.Properties.Resources.type02;
            this.myPanel50.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.myPanel50.BorderColor = System.Drawing.Color.White;
            this.myPanel50.Cursor = System.Windows.Forms.Cursors.Default;
            this.myPanel50.Location = new System.Drawing.Point(12, 84);
            this.myPanel50.MouseDownImage = null;
            this.myPanel50.MouseEnterImage = null;
            this.myPanel50.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel50.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel50.Name = "myPanel50";
            this.myPanel50.Size = new System.Drawing.Size(147, 43);
            this.myPanel50.TabIndex = 0;
            this.myPanel50.Tag = "5";
            this.myPanel50.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel50.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPanel49_MouseDown);
            this.myPanel50.MouseMove += new System.Windows.Forms.MouseEventHandler(this.myPanel49_MouseMove);
            this.myPanel50.MouseUp += new System.Windows.Forms.MouseEventHandler(this.myPanel49_MouseUp);

            this.myPanel49.BackgroundImage = global::Soldevex.Note.Properties.Resources.type01;
            this.myPanel49.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.myPanel49.BorderColor = System.Drawing.Color.White;
            this.myPanel49.Cursor = System.Windows.Forms.Cursors.Default;
            this.myPanel49.Location = new System.Drawing.Point(12, 35);
            this.myPanel49.MouseDownImage = null;
            this.myPanel49.MouseEnterImage = null;
            this.myPanel49.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel49.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel49.Name = "myPanel49";
            this.myPanel49.Size = new System.Drawing.Size(147, 43);
            this.myPanel49.TabIndex = 0;
            this.myPanel49.Tag = "1";
            this.myPanel49.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel49.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPanel49_MouseDown);
            this.myPanel49.MouseMove += new System.Windows.Forms.MouseEventHandler(this.myPanel49_MouseMove);
            this.myPanel49.MouseUp += new System.Windows.Forms.MouseEventHandler(this.myPanel49_MouseUp);
           
            this.myPanel71.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.myPanel71.BorderColor = System.Drawing.Color.White;
            this.myPanel71.Controls.Add(this.myBorder18);
            this.myPanel71.Controls.Add(this.btnSure);
            this.myPanel71.Controls.Add(this.button21);
        }

        #endregion
    }
}
