namespace Soldevex.Note
{
    partial class PageWorkFlow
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
            this.components = new System.ComponentModel.Container();
            this.mtvRoot = new System.Windows.Forms.TreeView();
            this.MplCenter = new Soldevex.Win.MyPanel();
            this.dgvItem = new System.Windows.Forms.DataGridView();
            this.strName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.strUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.strDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lnkMore = new Soldevex.Win.MyLinkLabel();
            this.MplHead = new Soldevex.Win.MyPanel();
            this.mySearchText = new Soldevex.Win.MyTextBox();
            this.btnNew = new Soldevex.Win.MyButton();
            this.pBodyItem = new Soldevex.Win.MyPanel();
            this.bgw = new System.ComponentModel.BackgroundWorker();
            this.cmsType = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MplCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItem)).BeginInit();
            this.MplHead.SuspendLayout();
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
            this.mtvRoot.ShowLines = false;
            this.mtvRoot.Size = new System.Drawing.Size(150, 600);
            this.mtvRoot.TabIndex = 0;
            this.mtvRoot.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.mtvRoot_AfterSelect);
            // 
            // MplCenter
            // 
            this.MplCenter.Controls.Add(this.dgvItem);
            this.MplCenter.Controls.Add(this.lnkMore);
            this.MplCenter.Controls.Add(this.MplHead);
            this.MplCenter.Dock = System.Windows.Forms.DockStyle.Left;
            this.MplCenter.Location = new System.Drawing.Point(150, 0);
            this.MplCenter.Name = "MplCenter";
            this.MplCenter.Size = new System.Drawing.Size(400, 600);
            this.MplCenter.TabIndex = 0;
            // 
            // dgvItem
            // 
            this.dgvItem.AllowUserToAddRows = false;
            this.dgvItem.AllowUserToDeleteRows = false;
            this.dgvItem.AllowUserToResizeRows = false;
            this.dgvItem.BackgroundColor = System.Drawing.Color.White;
            this.dgvItem.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.strName,
            this.strUser,
            this.strDate});
            this.dgvItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvItem.Location = new System.Drawing.Point(0, 32);
            this.dgvItem.MultiSelect = false;
            this.dgvItem.Name = "dgvItem";
            this.dgvItem.ReadOnly = true;
            this.dgvItem.RowHeadersVisible = false;
            this.dgvItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItem.Size = new System.Drawing.Size(400, 548);
            this.dgvItem.TabIndex = 1;
            this.dgvItem.SelectionChanged += new System.EventHandler(this.dgvItem_SelectionChanged);
            // 
            // strName
            // 
            this.strName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.strName.DataPropertyName = "item_name";
            this.strName.HeaderText = "标题";
            this.strName.Name = "strName";
            this.strName.ReadOnly = true;
            // 
            // strUser
            // 
            this.strUser.DataPropertyName = "item_firstuser";
            this.strUser.HeaderText = "申请人";
            this.strUser.Name = "strUser";
            this.strUser.ReadOnly = true;
            this.strUser.Width = 80;
            // 
            // strDate
            // 
            this.strDate.DataPropertyName = "item_lastdate";
            this.strDate.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm";
            this.strDate.HeaderText = "时间";
            this.strDate.Name = "strDate";
            this.strDate.ReadOnly = true;
            this.strDate.Width = 110;
            // 
            // lnkMore
            // 
            this.lnkMore.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lnkMore.Location = new System.Drawing.Point(0, 580);
            this.lnkMore.Name = "lnkMore";
            this.lnkMore.Size = new System.Drawing.Size(400, 20);
            this.lnkMore.TabIndex = 2;
            this.lnkMore.Text = "加载更多";
            this.lnkMore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lnkMore.Visible = false;
            this.lnkMore.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkMore_LinkClicked);
            // 
            // MplHead
            // 
            this.MplHead.Controls.Add(this.mySearchText);
            this.MplHead.Controls.Add(this.btnNew);
            this.MplHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.MplHead.Location = new System.Drawing.Point(0, 0);
            this.MplHead.Name = "MplHead";
            this.MplHead.Size = new System.Drawing.Size(400, 32);
            this.MplHead.TabIndex = 0;
            // 
            // mySearchText
            // 
            this.mySearchText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mySearchText.Location = new System.Drawing.Point(82, 5);
            this.mySearchText.Name = "mySearchText";
            this.mySearchText.Size = new System.Drawing.Size(312, 21);
            this.mySearchText.TabIndex = 1;
            this.mySearchText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mySearchText_KeyPress);
            // 
            // btnNew
            // 
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.Location = new System.Drawing.Point(6, 4);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(70, 23);
            this.btnNew.TabIndex = 0;
            this.btnNew.Text = "新建审批";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // pBodyItem
            // 
            this.pBodyItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pBodyItem.Location = new System.Drawing.Point(550, 0);
            this.pBodyItem.Name = "pBodyItem";
            this.pBodyItem.Size = new System.Drawing.Size(350, 600);
            this.pBodyItem.TabIndex = 1;
            // 
            // bgw
            // 
            this.bgw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw_DoWork);
            this.bgw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgw_RunWorkerCompleted);
            // 
            // cmsType
            // 
            this.cmsType.Name = "cmsType";
            this.cmsType.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmsType_ItemClicked);
            // 
            // PageWorkFlow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pBodyItem);
            this.Controls.Add(this.MplCenter);
            this.Controls.Add(this.mtvRoot);
            this.Name = "PageWorkFlow";
            this.Size = new System.Drawing.Size(900, 600);
            this.Load += new System.EventHandler(this.PageWorkFlow_Load);
            this.MplCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItem)).EndInit();
            this.MplHead.ResumeLayout(false);
            this.MplHead.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TreeView mtvRoot;
        private Soldevex.Win.MyPanel MplCenter;
        private System.Windows.Forms.DataGridView dgvItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn strName;
        private System.Windows.Forms.DataGridViewTextBoxColumn strUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn strDate;
        private Soldevex.Win.MyLinkLabel lnkMore;
        private Soldevex.Win.MyPanel MplHead;
        private Soldevex.Win.MyTextBox mySearchText;
        private Soldevex.Win.MyButton btnNew;
        private Soldevex.Win.MyPanel pBodyItem;
        private System.ComponentModel.BackgroundWorker bgw;
        private System.Windows.Forms.ContextMenuStrip cmsType;
    }
}
