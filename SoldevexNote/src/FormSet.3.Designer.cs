using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Win;
using System;
namespace Soldevex.Note
{
    partial class FormSet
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSet));
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.mplBody = new Soldevex.Win.MyPanel();
            this.myPanel3 = new Soldevex.Win.MyPanel();
            this.myTabControl1 = new Soldevex.Win.MyTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.myPanel5 = new Soldevex.Win.MyPanel();
            this.myCheckBox1 = new Soldevex.Win.MyCheckBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.myPanel6 = new Soldevex.Win.MyPanel();
            this.myPanel8 = new Soldevex.Win.MyPanel();
            this.myPanel10 = new Soldevex.Win.MyPanel();
            this.myLabel3 = new Soldevex.Win.MyLabel();
            this.dgvItem = new Soldevex.Win.MyDataGridView();
            this.itemuser_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemown_open = new Soldevex.Win.MyDataGridViewComboBoxColumn();
            this.itemown_new = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.itemown_edit = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.itemown_move = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.itemown_delete = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.itemown_share = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.itemown_admin = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.itemown_audit = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.delUser = new System.Windows.Forms.DataGridViewImageColumn();
            this.myPanel13 = new Soldevex.Win.MyPanel();
            this.myLabel2 = new Soldevex.Win.MyLabel();
            this.myPanel9 = new Soldevex.Win.MyPanel();
            this.myTabControl2 = new Soldevex.Win.MyTabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.myPanel11 = new Soldevex.Win.MyPanel();
            this.myTreeView1 = new Soldevex.Win.MyTreeView();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.myPanel12 = new Soldevex.Win.MyPanel();
            this.myTreeView2 = new Soldevex.Win.MyTreeView();
            this.myPanel4 = new Soldevex.Win.MyPanel();
            this.myLabel4 = new Soldevex.Win.MyLabel();
            this.myLabel1 = new Soldevex.Win.MyLabel();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.myPanel7 = new Soldevex.Win.MyPanel();
            this.myPanel2 = new Soldevex.Win.MyPanel();
            this.set03 = new Soldevex.Win.MyLabel();
            this.set02 = new Soldevex.Win.MyLabel();
            this.set01 = new Soldevex.Win.MyLabel();
            this.mplHead = new Soldevex.Win.MyPanel();
            this.myHeadControl1 = new Soldevex.Win.MyHeadControl();
            this.myPanel1.SuspendLayout();
            this.mplBody.SuspendLayout();
            this.myPanel3.SuspendLayout();
            this.myTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.myPanel5.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.myPanel6.SuspendLayout();
            this.myPanel8.SuspendLayout();
            this.myPanel10.SuspendLayout();
            this.myPanel9.SuspendLayout();
            this.myTabControl2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.myPanel11.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.myPanel12.SuspendLayout();
            this.myPanel4.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.mplHead.SuspendLayout();
            this.myPanel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItem)).BeginInit();
            this.SuspendLayout();
            // 
            // myPanel1
            // 
            this.myPanel1.BorderColor = System.Drawing.Color.White;
            this.myPanel1.Controls.Add(this.mplBody);
            this.myPanel1.Controls.Add(this.mplHead);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(800, 600);
            this.myPanel1.TabIndex = 0;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mplBody
            // 
            this.mplBody.BorderColor = System.Drawing.Color.White;
            this.mplBody.Controls.Add(this.myPanel3);
            this.mplBody.Controls.Add(this.myPanel2);
            this.mplBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mplBody.Location = new System.Drawing.Point(0, 36);
            this.mplBody.MouseDownImage = null;
            this.mplBody.MouseEnterImage = null;
            this.mplBody.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mplBody.MouseOnColor = System.Drawing.Color.Transparent;
            this.mplBody.Name = "mplBody";
            this.mplBody.Size = new System.Drawing.Size(800, 564);
            this.mplBody.TabIndex = 3;
            this.mplBody.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel3
            // 
            this.myPanel3.BorderColor = System.Drawing.Color.White;
            this.myPanel3.Controls.Add(this.myTabControl1);
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel3.Location = new System.Drawing.Point(0, 42);
            this.myPanel3.MouseDownImage = null;
            this.myPanel3.MouseEnterImage = null;
            this.myPanel3.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel3.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new System.Drawing.Size(800, 522);
            this.myPanel3.TabIndex = 2;
            this.myPanel3.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myTabControl1
            // 
            this.myTabControl1.Controls.Add(this.tabPage1);
            this.myTabControl1.Controls.Add(this.tabPage2);
            this.myTabControl1.Controls.Add(this.tabPage3);
            this.myTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTabControl1.Location = new System.Drawing.Point(0, 0);
            this.myTabControl1.Name = "myTabControl1";
            this.myTabControl1.SelectedIndex = 0;
            this.myTabControl1.Size = new System.Drawing.Size(800, 522);
            this.myTabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.myPanel5);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(792, 496);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // myPanel5
            // 
            this.myPanel5.BorderColor = System.Drawing.Color.White;
            this.myPanel5.Controls.Add(this.myCheckBox1);
            this.myPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel5.Location = new System.Drawing.Point(3, 3);
            this.myPanel5.MouseDownImage = null;
            this.myPanel5.MouseEnterImage = null;
            this.myPanel5.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel5.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel5.Name = "myPanel5";
            this.myPanel5.Size = new System.Drawing.Size(786, 490);
            this.myPanel5.TabIndex = 0;
            this.myPanel5.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myCheckBox1
            // 
            this.myCheckBox1.AutoSize = true;
            this.myCheckBox1.CanReadOnly = true;
            this.myCheckBox1.Location = new System.Drawing.Point(22, 24);
            this.myCheckBox1.Name = "myCheckBox1";
            this.myCheckBox1.Size = new System.Drawing.Size(72, 16);
            this.myCheckBox1.TabIndex = 0;
            this.myCheckBox1.Text = "开机启动";
            this.myCheckBox1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.myPanel6);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(792, 496);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // myPanel6
            // 
            this.myPanel6.BorderColor = System.Drawing.Color.White;
            this.myPanel6.Controls.Add(this.myPanel8);
            this.myPanel6.Controls.Add(this.myPanel4);
            this.myPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel6.Location = new System.Drawing.Point(3, 3);
            this.myPanel6.MouseDownImage = null;
            this.myPanel6.MouseEnterImage = null;
            this.myPanel6.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel6.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel6.Name = "myPanel6";
            this.myPanel6.Size = new System.Drawing.Size(786, 490);
            this.myPanel6.TabIndex = 1;
            this.myPanel6.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel8
            // 
            this.myPanel8.BorderColor = System.Drawing.Color.White;
            this.myPanel8.Controls.Add(this.myPanel10);
            this.myPanel8.Controls.Add(this.myPanel9);
            this.myPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel8.Location = new System.Drawing.Point(0, 38);
            this.myPanel8.MouseDownImage = null;
            this.myPanel8.MouseEnterImage = null;
            this.myPanel8.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel8.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel8.Name = "myPanel8";
            this.myPanel8.Size = new System.Drawing.Size(786, 452);
            this.myPanel8.TabIndex = 1;
            this.myPanel8.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel10
            // 
            this.myPanel10.BorderColor = System.Drawing.Color.White;
            this.myPanel10.Controls.Add(this.myLabel3);
            this.myPanel10.Controls.Add(this.dgvItem);
            this.myPanel10.Controls.Add(this.myPanel13);
            this.myPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel10.Location = new System.Drawing.Point(220, 0);
            this.myPanel10.MouseDownImage = null;
            this.myPanel10.MouseEnterImage = null;
            this.myPanel10.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel10.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel10.Name = "myPanel10";
            this.myPanel10.Size = new System.Drawing.Size(566, 452);
            this.myPanel10.TabIndex = 1;
            this.myPanel10.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myLabel3
            // 
            this.myLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myLabel3.BackColor = System.Drawing.Color.Silver;
            this.myLabel3.CanReadOnly = true;
            this.myLabel3.Location = new System.Drawing.Point(-1, 46);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new System.Drawing.Size(567, 19);
            this.myLabel3.TabIndex = 152;
            this.myLabel3.Text = "没有可显示的记录,权限继承上级目录.";
            this.myLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLabel3.Visible = false;
            // 
            // dgvItem
            // 
            this.dgvItem.AllowUserToAddRows = false;
            this.dgvItem.AllowUserToDeleteRows = false;
            this.dgvItem.AllowUserToResizeColumns = false;
            this.dgvItem.AllowUserToResizeRows = false;
            this.dgvItem.BackgroundColor = System.Drawing.Color.White;
            this.dgvItem.BindTableName = "aop_itemown";
            this.dgvItem.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvItem.CanReadOnly = true;
            this.dgvItem.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvItem.ColumnHeadersHeight = 45;
            this.dgvItem.ColumnImageList = null;
            this.dgvItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.itemuser_name,
            this.itemown_open,
            this.itemown_new,
            this.itemown_edit,
            this.itemown_move,
            this.itemown_delete,
            this.itemown_share,
            this.itemown_admin,
            this.itemown_audit,
            this.delUser});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItem.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvItem.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvItem.EnableHeadersVisualStyles = false;
            this.dgvItem.Location = new System.Drawing.Point(0, 0);
            this.dgvItem.MultiSelect = false;
            this.dgvItem.Name = "dgvItem";
            this.dgvItem.RowHeadersVisible = false;
            this.dgvItem.RowHeadersWidth = 20;
            this.dgvItem.RowTemplate.Height = 23;
            this.dgvItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItem.ShowEditingIcon = false;
            this.dgvItem.Size = new System.Drawing.Size(566, 419);
            this.dgvItem.TabIndex = 150;
            // 
            // itemuser_name
            // 
            this.itemuser_name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.itemuser_name.DataPropertyName = "itemuser_name";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            this.itemuser_name.DefaultCellStyle = dataGridViewCellStyle3;
            this.itemuser_name.Frozen = true;
            this.itemuser_name.HeaderText = "      添加授权对象";
            this.itemuser_name.Name = "itemuser_name";
            this.itemuser_name.ReadOnly = true;
            this.itemuser_name.Width = 150;
            // 
            // itemown_open
            // 
            this.itemown_open.DataPropertyName = "itemown_open";
            this.itemown_open.DefaultItemList = "本人数据=1|本人及下属=2|全部数据=3|无=0";
            this.itemown_open.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.itemown_open.HeaderText = "查看";
            this.itemown_open.HeadImage = null;
            this.itemown_open.Name = "itemown_open";
            // 
            // itemown_new
            // 
            this.itemown_new.DataPropertyName = "itemown_new";
            this.itemown_new.FalseValue = "0";
            this.itemown_new.HeaderText = "新增";
            this.itemown_new.Name = "itemown_new";
            this.itemown_new.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.itemown_new.TrueValue = "1";
            this.itemown_new.Width = 55;
            // 
            // itemown_edit
            // 
            this.itemown_edit.DataPropertyName = "itemown_edit";
            this.itemown_edit.FalseValue = "0";
            this.itemown_edit.HeaderText = "修改";
            this.itemown_edit.Name = "itemown_edit";
            this.itemown_edit.TrueValue = "1";
            this.itemown_edit.Width = 55;
            // 
            // itemown_move
            // 
            this.itemown_move.DataPropertyName = "itemown_move";
            this.itemown_move.FalseValue = "0";
            this.itemown_move.HeaderText = "转移";
            this.itemown_move.Name = "itemown_move";
            this.itemown_move.TrueValue = "1";
            this.itemown_move.Width = 55;
            // 
            // itemown_delete
            // 
            this.itemown_delete.DataPropertyName = "itemown_delete";
            this.itemown_delete.FalseValue = "0";
            this.itemown_delete.HeaderText = "删除";
            this.itemown_delete.Name = "itemown_delete";
            this.itemown_delete.TrueValue = "1";
            this.itemown_delete.Width = 55;
            // 
            // itemown_share
            // 
            this.itemown_share.DataPropertyName = "itemown_share";
            this.itemown_share.FalseValue = "0";
            this.itemown_share.HeaderText = "参与者";
            this.itemown_share.Name = "itemown_share";
            this.itemown_share.TrueValue = "1";
            this.itemown_share.Width = 55;
            // 
            // itemown_admin
            // 
            this.itemown_admin.DataPropertyName = "itemown_admin";
            this.itemown_admin.FalseValue = "0";
            this.itemown_admin.HeaderText = "管理";
            this.itemown_admin.Name = "itemown_admin";
            this.itemown_admin.TrueValue = "1";
            this.itemown_admin.Width = 55;
            // 
            // itemown_audit
            // 
            this.itemown_audit.DataPropertyName = "itemown_audit";
            this.itemown_audit.FalseValue = "0";
            this.itemown_audit.HeaderText = "导出";
            this.itemown_audit.Name = "itemown_audit";
            this.itemown_audit.TrueValue = "1";
            this.itemown_audit.Width = 55;
            // 
            // delUser
            // 
            this.delUser.HeaderText = "";
            this.delUser.Image = ((System.Drawing.Image)(resources.GetObject("delUser.Image")));
            this.delUser.Name = "delUser";
            this.delUser.Width = 20;
            // 
            // myPanel13
            // 
            this.myPanel13.BorderColor = System.Drawing.Color.White;
            this.myPanel13.Controls.Add(this.myLabel2);
            this.myPanel13.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel13.Location = new System.Drawing.Point(0, 419);
            this.myPanel13.MouseDownImage = null;
            this.myPanel13.MouseEnterImage = null;
            this.myPanel13.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel13.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel13.Name = "myPanel13";
            this.myPanel13.Size = new System.Drawing.Size(566, 33);
            this.myPanel13.TabIndex = 1;
            this.myPanel13.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myLabel2
            // 
            this.myLabel2.CanReadOnly = true;
            this.myLabel2.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.myLabel2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myLabel2.Location = new System.Drawing.Point(12, 6);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(101, 23);
            this.myLabel2.TabIndex = 2;
            this.myLabel2.Text = "查看权限清单";
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myPanel9
            // 
            this.myPanel9.BorderColor = System.Drawing.Color.White;
            this.myPanel9.Controls.Add(this.myTabControl2);
            this.myPanel9.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel9.Location = new System.Drawing.Point(0, 0);
            this.myPanel9.MouseDownImage = null;
            this.myPanel9.MouseEnterImage = null;
            this.myPanel9.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel9.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel9.Name = "myPanel9";
            this.myPanel9.Size = new System.Drawing.Size(220, 452);
            this.myPanel9.TabIndex = 0;
            this.myPanel9.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myTabControl2
            // 
            this.myTabControl2.Controls.Add(this.tabPage4);
            this.myTabControl2.Controls.Add(this.tabPage5);
            this.myTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTabControl2.Location = new System.Drawing.Point(0, 0);
            this.myTabControl2.Name = "myTabControl2";
            this.myTabControl2.SelectedIndex = 0;
            this.myTabControl2.Size = new System.Drawing.Size(220, 452);
            this.myTabControl2.TabIndex = 0;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.myPanel11);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(212, 426);
            this.tabPage4.TabIndex = 0;
            this.tabPage4.Text = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // myPanel11
            // 
            this.myPanel11.BorderColor = System.Drawing.Color.White;
            this.myPanel11.Controls.Add(this.myTreeView1);
            this.myPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel11.Location = new System.Drawing.Point(3, 3);
            this.myPanel11.MouseDownImage = null;
            this.myPanel11.MouseEnterImage = null;
            this.myPanel11.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel11.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel11.Name = "myPanel11";
            this.myPanel11.Size = new System.Drawing.Size(206, 420);
            this.myPanel11.TabIndex = 0;
            this.myPanel11.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myTreeView1
            // 
            this.myTreeView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myTreeView1.BindSource = null;
            this.myTreeView1.CanReadOnly = true;
            this.myTreeView1.Location = new System.Drawing.Point(-7, -3);
            this.myTreeView1.Name = "myTreeView1";
            this.myTreeView1.Size = new System.Drawing.Size(220, 426);
            this.myTreeView1.TabIndex = 0;
            this.myTreeView1.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.myTreeView1_BeforeSelect);
            this.myTreeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.myTreeView1_AfterSelect);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.myPanel12);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(212, 426);
            this.tabPage5.TabIndex = 1;
            this.tabPage5.Text = "tabPage5";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // myPanel12
            // 
            this.myPanel12.BorderColor = System.Drawing.Color.White;
            this.myPanel12.Controls.Add(this.myTreeView2);
            this.myPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel12.Location = new System.Drawing.Point(3, 3);
            this.myPanel12.MouseDownImage = null;
            this.myPanel12.MouseEnterImage = null;
            this.myPanel12.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel12.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel12.Name = "myPanel12";
            this.myPanel12.Size = new System.Drawing.Size(206, 420);
            this.myPanel12.TabIndex = 1;
            this.myPanel12.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myTreeView2
            // 
            this.myTreeView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myTreeView2.BindSource = null;
            this.myTreeView2.CanReadOnly = true;
            this.myTreeView2.Location = new System.Drawing.Point(-7, -3);
            this.myTreeView2.Name = "myTreeView2";
            this.myTreeView2.Size = new System.Drawing.Size(220, 426);
            this.myTreeView2.TabIndex = 1;
            // 
            // myPanel4
            // 
            this.myPanel4.BorderColor = System.Drawing.Color.White;
            this.myPanel4.Controls.Add(this.myLabel4);
            this.myPanel4.Controls.Add(this.myLabel1);
            this.myPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel4.Location = new System.Drawing.Point(0, 0);
            this.myPanel4.MouseDownImage = null;
            this.myPanel4.MouseEnterImage = null;
            this.myPanel4.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel4.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Size = new System.Drawing.Size(786, 38);
            this.myPanel4.TabIndex = 0;
            this.myPanel4.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myLabel4
            // 
            this.myLabel4.CanReadOnly = true;
            this.myLabel4.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.myLabel4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myLabel4.Location = new System.Drawing.Point(101, 8);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Size = new System.Drawing.Size(76, 23);
            this.myLabel4.TabIndex = 2;
            this.myLabel4.Text = "客户本";
            this.myLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel1
            // 
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.myLabel1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myLabel1.Location = new System.Drawing.Point(6, 8);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(76, 23);
            this.myLabel1.TabIndex = 1;
            this.myLabel1.Text = "笔记本";
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLabel1.Click += new System.EventHandler(this.myLabel1_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.myPanel7);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(792, 496);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // myPanel7
            // 
            this.myPanel7.BorderColor = System.Drawing.Color.White;
            this.myPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel7.Location = new System.Drawing.Point(3, 3);
            this.myPanel7.MouseDownImage = null;
            this.myPanel7.MouseEnterImage = null;
            this.myPanel7.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel7.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel7.Name = "myPanel7";
            this.myPanel7.Size = new System.Drawing.Size(786, 490);
            this.myPanel7.TabIndex = 1;
            this.myPanel7.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel2
            // 
            this.myPanel2.BackColor = System.Drawing.Color.White;
            this.myPanel2.BorderColor = System.Drawing.Color.White;
            this.myPanel2.Controls.Add(this.set03);
            this.myPanel2.Controls.Add(this.set02);
            this.myPanel2.Controls.Add(this.set01);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.Location = new System.Drawing.Point(0, 0);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel2.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(800, 42);
            this.myPanel2.TabIndex = 1;
            this.myPanel2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // set03
            // 
            this.set03.CanReadOnly = true;
            this.set03.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.set03.Image = global::Soldevex.Note.Properties.Resources.setting;
            this.set03.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.set03.Location = new System.Drawing.Point(229, 10);
            this.set03.Name = "set03";
            this.set03.Size = new System.Drawing.Size(86, 23);
            this.set03.TabIndex = 2;
            this.set03.Text = "应用设置";
            this.set03.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // set02
            // 
            this.set02.CanReadOnly = true;
            this.set02.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.set02.Image = global::Soldevex.Note.Properties.Resources.setting;
            this.set02.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.set02.Location = new System.Drawing.Point(120, 10);
            this.set02.Name = "set02";
            this.set02.Size = new System.Drawing.Size(86, 23);
            this.set02.TabIndex = 1;
            this.set02.Text = "权限设置";
            this.set02.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // set01
            // 
            this.set01.CanReadOnly = true;
            this.set01.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.set01.Image = global::Soldevex.Note.Properties.Resources.setting;
            this.set01.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.set01.Location = new System.Drawing.Point(11, 10);
            this.set01.Name = "set01";
            this.set01.Size = new System.Drawing.Size(86, 23);
            this.set01.TabIndex = 0;
            this.set01.Text = "基本设置";
            this.set01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            
            // 
            // mplHead
            // 
            this.mplHead.BorderColor = System.Drawing.Color.White;
            this.mplHead.Controls.Add(this.myHeadControl1);
            this.mplHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.mplHead.Location = new System.Drawing.Point(0, 0);
            this.mplHead.MouseDownImage = null;
            this.mplHead.MouseEnterImage = null;
            this.mplHead.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mplHead.MouseOnColor = System.Drawing.Color.Transparent;
            this.mplHead.Name = "mplHead";
            this.mplHead.Padding = new System.Windows.Forms.Padding(1);
            this.mplHead.Size = new System.Drawing.Size(800, 36);
            this.mplHead.TabIndex = 1;
            this.mplHead.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myHeadControl1
            // 
            this.myHeadControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.myHeadControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myHeadControl1.Location = new System.Drawing.Point(1, 1);
            this.myHeadControl1.Name = "myHeadControl1";
            this.myHeadControl1.Size = new System.Drawing.Size(798, 34);
            this.myHeadControl1.TabIndex = 0;
            this.myHeadControl1.Tittle = "好笔头 - 设置";
            // 
            // FormSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.myPanel1);
            this.Name = "FormSet";
            this.Text = "FormSet";
            this.myPanel1.ResumeLayout(false);
            this.mplBody.ResumeLayout(false);
            this.myPanel3.ResumeLayout(false);
            this.myTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.myPanel5.ResumeLayout(false);
            this.myPanel5.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.myPanel6.ResumeLayout(false);
            this.myPanel8.ResumeLayout(false);
            this.myPanel10.ResumeLayout(false);
            this.myPanel9.ResumeLayout(false);
            this.myTabControl2.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.myPanel11.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.myPanel12.ResumeLayout(false);
            this.myPanel4.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.myPanel2.ResumeLayout(false);
            this.mplHead.ResumeLayout(false);
            this.myPanel13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItem)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MyPanel myPanel1;
        private MyPanel mplBody;
        private MyTabControl myTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private MyPanel myPanel5;
        private System.Windows.Forms.TabPage tabPage2;
        private MyPanel myPanel6;
        private System.Windows.Forms.TabPage tabPage3;
        private MyPanel myPanel7;
        private MyPanel mplHead;
        private MyPanel myPanel3;
        private MyCheckBox myCheckBox1;
        private MyPanel myPanel2;
        private MyLabel set03;
        private MyLabel set02;
        private MyLabel set01;
        private MyHeadControl myHeadControl1;
        private MyPanel myPanel8;
        private MyPanel myPanel4;
        private MyPanel myPanel10;
        private MyPanel myPanel9;
        private MyTabControl myTabControl2;
        private System.Windows.Forms.TabPage tabPage4;
        private MyPanel myPanel11;
        private System.Windows.Forms.TabPage tabPage5;
        private MyPanel myPanel12;
        private MyLabel myLabel2;
        private MyLabel myLabel1;
        private MyTreeView myTreeView1;
        private MyTreeView myTreeView2;
        private MyPanel myPanel13;
        /// <summary>
        /// Grid
        /// </summary>
        public MyDataGridView dgvItem;
        private DataGridViewTextBoxColumn itemuser_name;
        private MyDataGridViewComboBoxColumn itemown_open;
        private DataGridViewCheckBoxColumn itemown_new;
        private DataGridViewCheckBoxColumn itemown_edit;
        private DataGridViewCheckBoxColumn itemown_move;
        private DataGridViewCheckBoxColumn itemown_delete;
        private DataGridViewCheckBoxColumn itemown_share;
        private DataGridViewCheckBoxColumn itemown_admin;
        private DataGridViewCheckBoxColumn itemown_audit;
        private DataGridViewImageColumn delUser;
        private MyLabel myLabel3;
        private MyLabel myLabel4;
    }
}
