namespace Soldevex.Note
{
    partial class PageBusiness
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.mtvRoot = new Soldevex.Win.MyTreeView();
            this.myBorder1 = new Soldevex.Win.MyBorder();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbDel = new System.Windows.Forms.ToolStripButton();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.dgvData = new System.Windows.Forms.DataGridView();
            this.item_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_dec1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_date1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_lastuser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_lastdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.SuspendLayout();
            // 
            // mtvRoot
            // 
            this.mtvRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mtvRoot.Dock = System.Windows.Forms.DockStyle.Left;
            this.mtvRoot.HideSelection = false;
            this.mtvRoot.ItemHeight = 24;
            this.mtvRoot.Location = new System.Drawing.Point(0, 0);
            this.mtvRoot.Name = "mtvRoot";
            this.mtvRoot.Size = new System.Drawing.Size(200, 500);
            this.mtvRoot.TabIndex = 0;
            this.mtvRoot.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.mtvRoot_AfterSelect);
            // 
            // myBorder1
            // 
            this.myBorder1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myBorder1.Dock = System.Windows.Forms.DockStyle.Left;
            this.myBorder1.Location = new System.Drawing.Point(200, 0);
            this.myBorder1.Name = "myBorder1";
            this.myBorder1.Size = new System.Drawing.Size(1, 500);
            this.myBorder1.TabIndex = 1;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAdd,
            this.tsbDel,
            this.tsbRefresh});
            this.toolStrip1.Location = new System.Drawing.Point(201, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(599, 30);
            this.toolStrip1.TabIndex = 2;
            // 
            // tsbAdd
            // 
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Size = new System.Drawing.Size(60, 27);
            this.tsbAdd.Text = "新建生意";
            this.tsbAdd.Click += new System.EventHandler(this.tsbAdd_Click);
            // 
            // tsbDel
            // 
            this.tsbDel.Name = "tsbDel";
            this.tsbDel.Size = new System.Drawing.Size(36, 27);
            this.tsbDel.Text = "删除";
            this.tsbDel.Click += new System.EventHandler(this.tsbDel_Click);
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Size = new System.Drawing.Size(36, 27);
            this.tsbRefresh.Text = "刷新";
            this.tsbRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.BackgroundColor = System.Drawing.Color.White;
            this.dgvData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.item_id,
            this.item_name,
            this.item_dec1,
            this.item_date1,
            this.item_lastuser,
            this.item_lastdate});
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.Location = new System.Drawing.Point(201, 30);
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RowHeadersVisible = false;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Size = new System.Drawing.Size(599, 470);
            this.dgvData.TabIndex = 3;
            this.dgvData.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvData_CellDoubleClick);
            // 
            // item_id
            // 
            this.item_id.DataPropertyName = "item_id";
            this.item_id.Name = "item_id";
            this.item_id.Visible = false;
            // 
            // item_name
            // 
            this.item_name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.item_name.DataPropertyName = "item_name";
            this.item_name.HeaderText = "生意名称";
            this.item_name.Name = "item_name";
            // 
            // item_dec1
            // 
            this.item_dec1.DataPropertyName = "item_dec1";
            this.item_dec1.DefaultCellStyle.Format = "N2";
            this.item_dec1.HeaderText = "预计金额";
            this.item_dec1.Name = "item_dec1";
            // 
            // item_date1
            // 
            this.item_date1.DataPropertyName = "item_date1";
            this.item_date1.DefaultCellStyle.Format = "yyyy-MM-dd";
            this.item_date1.HeaderText = "预计日期";
            this.item_date1.Name = "item_date1";
            // 
            // item_lastuser
            // 
            this.item_lastuser.DataPropertyName = "item_lastuser";
            this.item_lastuser.HeaderText = "更新人";
            this.item_lastuser.Name = "item_lastuser";
            // 
            // item_lastdate
            // 
            this.item_lastdate.DataPropertyName = "item_lastdate";
            this.item_lastdate.HeaderText = "更新时间";
            this.item_lastdate.Name = "item_lastdate";
            this.item_lastdate.Width = 130;
            // 
            // PageBusiness
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.dgvData);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.myBorder1);
            this.Controls.Add(this.mtvRoot);
            this.Name = "PageBusiness";
            this.Size = new System.Drawing.Size(800, 500);
            this.Load += new System.EventHandler(this.PageBusiness_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Soldevex.Win.MyTreeView mtvRoot;
        private Soldevex.Win.MyBorder myBorder1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbAdd;
        private System.Windows.Forms.ToolStripButton tsbDel;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private System.Windows.Forms.DataGridView dgvData;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_dec1;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_date1;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_lastuser;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_lastdate;
    }
}
