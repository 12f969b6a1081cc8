/*
 * Shows, read-only, which rights each user holds on one item. The constructor stores the item ID
 * and may set a folder-specific title. The Load handler uses that ID to fetch the "aop_itemowns"
 * rows into AppDataSet and then calls BindData. The grid's BindTableName and each column's
 * DataPropertyName use the same table and field names as that fetch. Mouse-downs on the header
 * panel and the head control both go to OnFormMouseMove.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Net;

namespace Soldevex.Note
{
    public class FormListRight : Soldevex.Win.MyForm
    {
        private IContainer components = null;
        private Soldevex.Win.MyDataGridView dgvItem;
        private ToolTip toolTip1;
        private Soldevex.Win.MyDataGridViewTextBoxColumn itemuser_name;
        private Soldevex.Win.MyDataGridViewComboBoxColumn itemown_open;
        private DataGridViewCheckBoxColumn itemown_new;
        private DataGridViewCheckBoxColumn itemown_edit;
        private DataGridViewCheckBoxColumn itemown_move;
        private DataGridViewCheckBoxColumn itemown_share;
        private DataGridViewCheckBoxColumn itemown_delete;
        private DataGridViewCheckBoxColumn itemown_admin;
        private DataGridViewCheckBoxColumn itemown_audit;
        private Soldevex.Win.MyPanel myPanel1;
        private Soldevex.Win.MyPanel myPanel3;
        private Soldevex.Win.MyPanel myPanel2;
        private Soldevex.Win.MyBorder myBorder1;
        private Soldevex.Win.MyHeadControl myHeadControl1;
        /// <summary>
        /// Starts as an empty string. The constructor overwrites it, and the Load handler reads it
        /// as the key for the rights query.
        /// </summary>
        private string _ItemID = "";

        public FormListRight(string itemID,string contents)
        {
            // InitializeComponent sets the default title, so it must run before the
            // folder-specific title below or that title would be overwritten.
            InitializeComponent();
            // Mono fills the 用户 column only on the grid's layout, which came before the other columns took their widths.
            if (Type.GetType("Mono.Runtime") != null) dgvItem.PerformLayout();
            HasShadown = false;
            _ItemID = itemID;
            // With null or empty contents the designer title stays.
            if (!string.IsNullOrEmpty(contents))
            {
                this.Text = string.Format("权限清单  当前选定目录:[{0}]", contents);
            }
        }
        private void FormListRight_Load(object sender, EventArgs e)
        {
            try
            {
                OpenWaitBar("加载中...", 0);
                // The table name must match dgvItem.BindTableName. BindData runs only after the
                // fetch returns, so a fetch that throws skips binding and goes straight to the
                // catch blocks.
                AppDataSet = Soldevex.Win.WinSrv.ItemDataGet("aop_itemowns", _ItemID);
                BindData();
            }
            catch (WebException ex)
            {
                // Network failures are caught first and get their own message. Any other exception
                // falls to the general handler below.
                MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
            }
            catch (Exception ex)
            {
                // Drops any pending changes in AppDataSet before the general error is shown.
                AppDataSet.RejectChanges();
                MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系好笔头客服。", ex);
            }
            finally
            {
                // Runs on success and on every failure, so the wait bar never stays open.
                CloseWaitBar();
            }
        }
        private void myPanel2_MouseDown(object sender, MouseEventArgs e)
        {
            // Both the header panel and the head control hand a mouse-down to the same base-form
            // routine, so pressing either one behaves alike.
            OnFormMouseMove();
        }

        private void myPictureBox2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void myButtonMax_Click(object sender, EventArgs e)
        {
            // Toggles between two states: Maximized becomes Normal, and both Normal and Minimized
            // become Maximized.
            WindowState = WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
        }

        private void myButtonMin_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void myHeadControl1_MouseDown(object sender, MouseEventArgs e)
        {
            OnFormMouseMove();
        }

        /// <summary>
        /// components owns toolTip1, so disposing it releases the tooltip.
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
        /// The check columns show "1" as checked and "0" as unchecked; read scope maps 0 to none, 1
        /// to self, 2 to self and subordinates, 3 to all.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgvItem = new Soldevex.Win.MyDataGridView();
            this.itemuser_name = new Soldevex.Win.MyDataGridViewTextBoxColumn();
            this.itemown_open = new Soldevex.Win.MyDataGridViewComboBoxColumn();
            this.itemown_new = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.itemown_edit = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.itemown_move = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.itemown_share = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.itemown_delete = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.itemown_admin = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.itemown_audit = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.myPanel3 = new Soldevex.Win.MyPanel();
            this.myPanel2 = new Soldevex.Win.MyPanel();
            this.myHeadControl1 = new Soldevex.Win.MyHeadControl();
            this.myBorder1 = new Soldevex.Win.MyBorder();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItem)).BeginInit();
            this.myPanel1.SuspendLayout();
            this.myPanel3.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvItem
            // 
            this.dgvItem.AllowUserToAddRows = false;
            this.dgvItem.AllowUserToDeleteRows = false;
            this.dgvItem.BackgroundColor = System.Drawing.Color.White;
            this.dgvItem.BindTableName = "aop_itemowns";
            this.dgvItem.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvItem.CanReadOnly = true;
            this.dgvItem.ColumnHeadersHeight = 25;
            this.dgvItem.ColumnImageList = null;
            this.dgvItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.itemuser_name,
            this.itemown_open,
            this.itemown_new,
            this.itemown_edit,
            this.itemown_move,
            this.itemown_share,
            this.itemown_delete,
            this.itemown_admin,
            this.itemown_audit});
            this.dgvItem.DisplayRowNumber = true;
            this.dgvItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvItem.EnableHeadersVisualStyles = false;
            this.dgvItem.Location = new System.Drawing.Point(0, 0);
            this.dgvItem.MultiSelect = false;
            this.dgvItem.Name = "dgvItem";
            this.dgvItem.ReadOnly = true;
            this.dgvItem.RowHeadersWidth = 20;
            this.dgvItem.RowTemplate.Height = 23;
            this.dgvItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItem.ShowEditingIcon = false;
            this.dgvItem.Size = new System.Drawing.Size(719, 368);
            this.dgvItem.TabIndex = 78;
            // 
            // itemuser_name
            // 
            this.itemuser_name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.itemuser_name.DataPropertyName = "itemuser_name";
            this.itemuser_name.HeaderText = "用户";
            this.itemuser_name.HeadImage = null;
            this.itemuser_name.Name = "itemuser_name";
            this.itemuser_name.ReadOnly = true;
            this.itemuser_name.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // itemown_open
            // 
            this.itemown_open.DataPropertyName = "itemown_open";
            this.itemown_open.DefaultItemList = "本人=1|本人及下属=2|全部=3|无=0";
            this.itemown_open.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.itemown_open.DisplayStyleForCurrentCellOnly = true;
            this.itemown_open.HeaderText = "读取";
            this.itemown_open.HeadImage = null;
            this.itemown_open.Name = "itemown_open";
            this.itemown_open.ReadOnly = true;
            this.itemown_open.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.itemown_open.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // itemown_new
            // 
            this.itemown_new.DataPropertyName = "itemown_new";
            this.itemown_new.FalseValue = "0";
            this.itemown_new.HeaderText = "写入";
            this.itemown_new.Name = "itemown_new";
            this.itemown_new.ReadOnly = true;
            this.itemown_new.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.itemown_new.TrueValue = "1";
            this.itemown_new.Width = 50;
            // 
            // itemown_edit
            // 
            this.itemown_edit.DataPropertyName = "itemown_edit";
            this.itemown_edit.FalseValue = "0";
            this.itemown_edit.HeaderText = "修改";
            this.itemown_edit.Name = "itemown_edit";
            this.itemown_edit.ReadOnly = true;
            this.itemown_edit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.itemown_edit.TrueValue = "1";
            this.itemown_edit.Width = 50;
            // 
            // itemown_move
            // 
            this.itemown_move.DataPropertyName = "itemown_move";
            this.itemown_move.FalseValue = "0";
            this.itemown_move.HeaderText = "转移";
            this.itemown_move.Name = "itemown_move";
            this.itemown_move.ReadOnly = true;
            this.itemown_move.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.itemown_move.TrueValue = "1";
            this.itemown_move.Width = 50;
            // 
            // itemown_share
            // 
            this.itemown_share.DataPropertyName = "itemown_share";
            this.itemown_share.FalseValue = "0";
            this.itemown_share.HeaderText = "参与者";
            this.itemown_share.Name = "itemown_share";
            this.itemown_share.ReadOnly = true;
            this.itemown_share.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.itemown_share.TrueValue = "1";
            this.itemown_share.Width = 50;
            // 
            // itemown_delete
            // 
            this.itemown_delete.DataPropertyName = "itemown_delete";
            this.itemown_delete.FalseValue = "0";
            this.itemown_delete.HeaderText = "删除";
            this.itemown_delete.Name = "itemown_delete";
            this.itemown_delete.ReadOnly = true;
            this.itemown_delete.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.itemown_delete.TrueValue = "1";
            this.itemown_delete.Width = 50;
            // 
            // itemown_admin
            // 
            this.itemown_admin.DataPropertyName = "itemown_admin";
            this.itemown_admin.FalseValue = "0";
            this.itemown_admin.HeaderText = "管理";
            this.itemown_admin.Name = "itemown_admin";
            this.itemown_admin.ReadOnly = true;
            this.itemown_admin.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.itemown_admin.TrueValue = "1";
            this.itemown_admin.Width = 50;
            // 
            // itemown_audit
            // 
            this.itemown_audit.DataPropertyName = "itemown_audit";
            this.itemown_audit.FalseValue = "0";
            this.itemown_audit.HeaderText = "导出";
            this.itemown_audit.Name = "itemown_audit";
            this.itemown_audit.ReadOnly = true;
            this.itemown_audit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.itemown_audit.TrueValue = "1";
            this.itemown_audit.Width = 50;
            // 
            // myPanel1
            // 
            this.myPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.myPanel1.BackColor = System.Drawing.Color.White;
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.myPanel1.Controls.Add(this.myPanel3);
            this.myPanel1.Controls.Add(this.myPanel2);
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel1.Size = new System.Drawing.Size(721, 400);
            this.myPanel1.TabIndex = 79;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel3
            // 
            this.myPanel3.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel3.Controls.Add(this.dgvItem);
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel3.Location = new System.Drawing.Point(1, 31);
            this.myPanel3.MouseDownImage = null;
            this.myPanel3.MouseEnterImage = null;
            this.myPanel3.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel3.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new System.Drawing.Size(719, 368);
            this.myPanel3.TabIndex = 79;
            this.myPanel3.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel2
            // 
            this.myPanel2.BackColor = System.Drawing.Color.Transparent;
            this.myPanel2.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel2.Controls.Add(this.myBorder1);
            this.myPanel2.Controls.Add(this.myHeadControl1);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.Location = new System.Drawing.Point(1, 1);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel2.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(719, 30);
            this.myPanel2.TabIndex = 0;
            this.myPanel2.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPanel2_MouseDown);
            // 
            // myHeadControl1
            // 
            this.myHeadControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.myHeadControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myHeadControl1.Location = new System.Drawing.Point(0, 0);
            this.myHeadControl1.Name = "myHeadControl1";
            this.myHeadControl1.Size = new System.Drawing.Size(719, 30);
            this.myHeadControl1.TabIndex = 0;
            this.myHeadControl1.Tittle = "好笔头 - 权限清单";
            this.myHeadControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myHeadControl1_MouseDown);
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
            this.myBorder1.Size = new System.Drawing.Size(719, 1);
            this.myBorder1.TabIndex = 1;
            this.myBorder1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // FormListRight
            // 
            this.ClientSize = new System.Drawing.Size(721, 400);
            this.Controls.Add(this.myPanel1);
            this.Name = "FormListRight";
            this.Text = "好笔头 - 权限清单";
            this.Load += new System.EventHandler(this.FormListRight_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItem)).EndInit();
            this.myPanel1.ResumeLayout(false);
            this.myPanel3.ResumeLayout(false);
            this.myPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
