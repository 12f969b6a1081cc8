namespace Soldevex.Note
{
    partial class PageWorkbenchItem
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

        private void InitializeComponent()
        {
            this.dataPanelView1 = new Soldevex.Win.DataPanelView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // dataPanelView1
            // 
            this.dataPanelView1.BackColor = System.Drawing.Color.White;
            this.dataPanelView1.DefaultColor = System.Drawing.Color.White;
            this.dataPanelView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataPanelView1.FirstDisplayedScrollingRowIndex = 0;
            this.dataPanelView1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.dataPanelView1.GroupRowIsTop = true;
            this.dataPanelView1.GroupTitleTextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dataPanelView1.IsGroup = true;
            this.dataPanelView1.Location = new System.Drawing.Point(3, 3);
            this.dataPanelView1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dataPanelView1.MouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(243)))), ((int)(((byte)(208)))));
            this.dataPanelView1.Name = "dataPanelView1";
            this.dataPanelView1.SelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(231)))), ((int)(((byte)(164)))));
            this.dataPanelView1.Size = new System.Drawing.Size(252, 417);
            this.dataPanelView1.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Title";
            this.dataGridViewTextBoxColumn1.HeaderText = "标题";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 50;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Desc";
            this.dataGridViewTextBoxColumn2.HeaderText = "描述";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Visible = false;
            this.dataGridViewTextBoxColumn2.Width = 80;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // PageWorkbenchItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.dataPanelView1);
            this.Name = "PageWorkbenchItem";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(258, 423);
            this.Load += new System.EventHandler(this.PageWorkbenchItem_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private Soldevex.Win.DataPanelView dataPanelView1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
    }
}
