namespace Soldevex.Note
{
    partial class FormImport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormImport));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.myPanelBorder = new Soldevex.Win.MyPanel();
            this.myPanelBody = new Soldevex.Win.MyPanel();
            this.myPictureBox1 = new Soldevex.Win.MyPictureBox();
            this.bFile = new Soldevex.Win.MyButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.dbItemFile = new System.Windows.Forms.TextBox();
            this.cbLinkMan = new Soldevex.Win.MyCheckBox();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.myBorder2 = new Soldevex.Win.MyBorder();
            this.bCancel = new Soldevex.Win.MyButton();
            this.bOk = new Soldevex.Win.MyButton();
            this.flowSet = new System.Windows.Forms.TableLayoutPanel();
            this.cbReset = new Soldevex.Win.MyCheckBox();
            this.dgvBus = new Soldevex.Win.MyDataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label5 = new System.Windows.Forms.Label();
            this.myPanelHead = new Soldevex.Win.MyPanel();
            this.myBorder3 = new Soldevex.Win.MyBorder();
            this.myHeadControl1 = new Soldevex.Win.MyHeadControl();
            this.myPanelBorder.SuspendLayout();
            this.myPanelBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myPictureBox1)).BeginInit();
            this.myPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBus)).BeginInit();
            this.myPanelHead.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanelBorder
            // 
            this.myPanelBorder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myPanelBorder.BackColor = System.Drawing.Color.White;
            this.myPanelBorder.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.myPanelBorder.Controls.Add(this.myPanelBody);
            this.myPanelBorder.Controls.Add(this.myPanelHead);
            this.myPanelBorder.Location = new System.Drawing.Point(0, 0);
            this.myPanelBorder.MouseDownImage = null;
            this.myPanelBorder.MouseEnterImage = null;
            this.myPanelBorder.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelBorder.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelBorder.Name = "myPanelBorder";
            this.myPanelBorder.Padding = new System.Windows.Forms.Padding(1);
            this.myPanelBorder.Size = new System.Drawing.Size(934, 612);
            this.myPanelBorder.TabIndex = 267;
            this.myPanelBorder.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanelBody
            // 
            this.myPanelBody.BackColor = System.Drawing.Color.White;
            this.myPanelBody.BorderColor = System.Drawing.Color.Transparent;
            this.myPanelBody.Controls.Add(this.myPictureBox1);
            this.myPanelBody.Controls.Add(this.bFile);
            this.myPanelBody.Controls.Add(this.label3);
            this.myPanelBody.Controls.Add(this.label4);
            this.myPanelBody.Controls.Add(this.dbItemFile);
            this.myPanelBody.Controls.Add(this.cbLinkMan);
            this.myPanelBody.Controls.Add(this.myPanel1);
            this.myPanelBody.Controls.Add(this.flowSet);
            this.myPanelBody.Controls.Add(this.cbReset);
            this.myPanelBody.Controls.Add(this.dgvBus);
            this.myPanelBody.Controls.Add(this.label5);
            this.myPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanelBody.Location = new System.Drawing.Point(1, 53);
            this.myPanelBody.MouseDownImage = null;
            this.myPanelBody.MouseEnterImage = null;
            this.myPanelBody.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelBody.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelBody.Name = "myPanelBody";
            this.myPanelBody.Size = new System.Drawing.Size(932, 558);
            this.myPanelBody.TabIndex = 140;
            this.myPanelBody.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPictureBox1
            // 
            this.myPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myPictureBox1.CanReadOnly = true;
            this.myPictureBox1.FilePath = null;
            this.myPictureBox1.Location = new System.Drawing.Point(872, 32);
            this.myPictureBox1.MouseDownImage = null;
            this.myPictureBox1.MouseEnterImage = null;
            this.myPictureBox1.Name = "myPictureBox1";
            this.myPictureBox1.Size = new System.Drawing.Size(35, 35);
            this.myPictureBox1.TabIndex = 264;
            this.myPictureBox1.TabStop = false;
            this.myPictureBox1.ThumbFilePath = null;
            this.myPictureBox1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // bFile
            // 
            this.bFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bFile.CanReadOnly = true;
            this.bFile.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.bFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bFile.Location = new System.Drawing.Point(784, 37);
            this.bFile.MouseDownImage = null;
            this.bFile.MouseEnterImage = null;
            this.bFile.Name = "bFile";
            this.bFile.Selected = false;
            this.bFile.Size = new System.Drawing.Size(75, 23);
            this.bFile.TabIndex = 3;
            this.bFile.Text = "导入...";
            this.bFile.TransparentColor = System.Drawing.Color.Transparent;
            this.bFile.UseVisualStyleBackColor = true;
            this.bFile.Click += new System.EventHandler(this.bFile_Click);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(124)))), ((int)(((byte)(232)))));
            this.label3.Location = new System.Drawing.Point(11, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(815, 21);
            this.label3.TabIndex = 255;
            this.label3.Text = "第一步：导入Excel客户资料表(行数小于3000笔，工作表必须命名为sheet1，且第一列不能为空)：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(124)))), ((int)(((byte)(232)))));
            this.label4.Location = new System.Drawing.Point(13, 113);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(335, 12);
            this.label4.TabIndex = 256;
            this.label4.Text = "第二步：设置客户属性和excel列名的匹配关系(没有则跳过)：";
            // 
            // dbItemFile
            // 
            this.dbItemFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dbItemFile.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dbItemFile.Location = new System.Drawing.Point(10, 38);
            this.dbItemFile.Name = "dbItemFile";
            this.dbItemFile.ReadOnly = true;
            this.dbItemFile.Size = new System.Drawing.Size(768, 21);
            this.dbItemFile.TabIndex = 0;
            // 
            // cbLinkMan
            // 
            this.cbLinkMan.AutoSize = true;
            this.cbLinkMan.CanReadOnly = true;
            this.cbLinkMan.Location = new System.Drawing.Point(39, 92);
            this.cbLinkMan.Name = "cbLinkMan";
            this.cbLinkMan.Size = new System.Drawing.Size(180, 16);
            this.cbLinkMan.TabIndex = 263;
            this.cbLinkMan.Text = "联系人中的联系方式禁止重复";
            this.cbLinkMan.UseVisualStyleBackColor = true;
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.myPanel1.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel1.Controls.Add(this.myBorder2);
            this.myPanel1.Controls.Add(this.bCancel);
            this.myPanel1.Controls.Add(this.bOk);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel1.Location = new System.Drawing.Point(0, 518);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(932, 40);
            this.myPanel1.TabIndex = 143;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myBorder2
            // 
            this.myBorder2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myBorder2.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myBorder2.Location = new System.Drawing.Point(0, 0);
            this.myBorder2.MouseDownImage = null;
            this.myBorder2.MouseEnterImage = null;
            this.myBorder2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myBorder2.MouseOnColor = System.Drawing.Color.Transparent;
            this.myBorder2.Name = "myBorder2";
            this.myBorder2.Size = new System.Drawing.Size(932, 1);
            this.myBorder2.TabIndex = 85;
            this.myBorder2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.BackColor = System.Drawing.Color.White;
            this.bCancel.CanReadOnly = true;
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.bCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bCancel.Location = new System.Drawing.Point(832, 10);
            this.bCancel.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("bCancel.MouseDownImage")));
            this.bCancel.MouseEnterImage = ((System.Drawing.Image)(resources.GetObject("bCancel.MouseEnterImage")));
            this.bCancel.Name = "bCancel";
            this.bCancel.Selected = false;
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 84;
            this.bCancel.Text = "取消";
            this.bCancel.TransparentColor = System.Drawing.Color.Transparent;
            this.bCancel.UseVisualStyleBackColor = false;
            // 
            // bOk
            // 
            this.bOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bOk.BackColor = System.Drawing.Color.White;
            this.bOk.CanReadOnly = true;
            this.bOk.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.bOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bOk.Location = new System.Drawing.Point(751, 10);
            this.bOk.MouseDownImage = null;
            this.bOk.MouseEnterImage = null;
            this.bOk.Name = "bOk";
            this.bOk.Selected = false;
            this.bOk.Size = new System.Drawing.Size(75, 23);
            this.bOk.TabIndex = 83;
            this.bOk.Text = "导入";
            this.bOk.TransparentColor = System.Drawing.Color.Transparent;
            this.bOk.UseVisualStyleBackColor = false;
            this.bOk.Click += new System.EventHandler(this.bStart_Click);
            // 
            // flowSet
            // 
            this.flowSet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowSet.AutoScroll = true;
            this.flowSet.BackColor = System.Drawing.Color.White;
            this.flowSet.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.flowSet.ColumnCount = 6;
            this.flowSet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.flowSet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.flowSet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.flowSet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.flowSet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.flowSet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.flowSet.Location = new System.Drawing.Point(10, 132);
            this.flowSet.Name = "flowSet";
            this.flowSet.RowCount = 7;
            this.flowSet.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.flowSet.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.flowSet.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.flowSet.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.flowSet.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.flowSet.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.flowSet.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.flowSet.Size = new System.Drawing.Size(899, 184);
            this.flowSet.TabIndex = 0;
            // 
            // cbReset
            // 
            this.cbReset.AutoSize = true;
            this.cbReset.CanReadOnly = true;
            this.cbReset.Checked = true;
            this.cbReset.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbReset.Location = new System.Drawing.Point(39, 70);
            this.cbReset.Name = "cbReset";
            this.cbReset.Size = new System.Drawing.Size(246, 16);
            this.cbReset.TabIndex = 258;
            this.cbReset.Text = "存在相同名称的客户则跳过( 相反则更新)";
            this.cbReset.UseVisualStyleBackColor = true;
            // 
            // dgvBus
            // 
            this.dgvBus.AllowUserToAddRows = false;
            this.dgvBus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvBus.BackgroundColor = System.Drawing.Color.White;
            this.dgvBus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvBus.CanReadOnly = true;
            this.dgvBus.ColumnHeadersHeight = 25;
            this.dgvBus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvBus.ColumnImageList = null;
            this.dgvBus.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.dgvBus.DisplayRowNumber = true;
            this.dgvBus.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.dgvBus.Location = new System.Drawing.Point(9, 323);
            this.dgvBus.Name = "dgvBus";
            this.dgvBus.RowHeadersVisible = false;
            this.dgvBus.RowHeadersWidth = 35;
            this.dgvBus.RowTemplate.Height = 23;
            this.dgvBus.Size = new System.Drawing.Size(900, 164);
            this.dgvBus.TabIndex = 4;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "oq_importresult";
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Red;
            this.Column1.DefaultCellStyle = dataGridViewCellStyle1;
            this.Column1.Frozen = true;
            this.Column1.HeaderText = "导入结果";
            this.Column1.Name = "Column1";
            this.Column1.Visible = false;
            this.Column1.Width = 200;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "oq_importid";
            this.Column2.HeaderText = "ID";
            this.Column2.Name = "Column2";
            this.Column2.Visible = false;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(124)))), ((int)(((byte)(232)))));
            this.label5.Location = new System.Drawing.Point(13, 498);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(239, 12);
            this.label5.TabIndex = 257;
            this.label5.Text = "第三步：点击【导入】按钮,开始导入......";
            // 
            // myPanelHead
            // 
            this.myPanelHead.BackColor = System.Drawing.Color.Transparent;
            this.myPanelHead.BorderColor = System.Drawing.Color.Transparent;
            this.myPanelHead.Controls.Add(this.myBorder3);
            this.myPanelHead.Controls.Add(this.myHeadControl1);
            this.myPanelHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanelHead.Location = new System.Drawing.Point(1, 1);
            this.myPanelHead.MouseDownImage = null;
            this.myPanelHead.MouseEnterImage = null;
            this.myPanelHead.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelHead.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelHead.Name = "myPanelHead";
            this.myPanelHead.Size = new System.Drawing.Size(932, 52);
            this.myPanelHead.TabIndex = 139;
            this.myPanelHead.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanelHead.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPanelHead_MouseDown);
            // 
            // myBorder3
            // 
            this.myBorder3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myBorder3.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myBorder3.Location = new System.Drawing.Point(0, 51);
            this.myBorder3.MouseDownImage = null;
            this.myBorder3.MouseEnterImage = null;
            this.myBorder3.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myBorder3.MouseOnColor = System.Drawing.Color.Transparent;
            this.myBorder3.Name = "myBorder3";
            this.myBorder3.Size = new System.Drawing.Size(932, 1);
            this.myBorder3.TabIndex = 86;
            this.myBorder3.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myHeadControl1
            // 
            this.myHeadControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.myHeadControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myHeadControl1.Location = new System.Drawing.Point(0, 0);
            this.myHeadControl1.MaxVisible = false;
            this.myHeadControl1.MinVisible = false;
            this.myHeadControl1.Name = "myHeadControl1";
            this.myHeadControl1.Size = new System.Drawing.Size(932, 52);
            this.myHeadControl1.TabIndex = 0;
            this.myHeadControl1.Tittle = "客户助手 - 客户导入";
            this.myHeadControl1.Close += new System.EventHandler(this.myHeadControl1_Close);
            this.myHeadControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myHeadControl1_MouseDown);
            // 
            // FormImport
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(223)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(934, 612);
            this.Controls.Add(this.myPanelBorder);
            this.Name = "FormImport";
            this.Text = "客户助手 - 客户导入";
            this.Load += new System.EventHandler(this.FormImport_Load);
            this.myPanelBorder.ResumeLayout(false);
            this.myPanelBody.ResumeLayout(false);
            this.myPanelBody.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myPictureBox1)).EndInit();
            this.myPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBus)).EndInit();
            this.myPanelHead.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Soldevex.Win.MyPanel myPanelBorder;
        private Soldevex.Win.MyPanel myPanelHead;
        private Soldevex.Win.MyBorder myBorder3;
        private Soldevex.Win.MyHeadControl myHeadControl1;
        private Soldevex.Win.MyPanel myPanelBody;
        private Soldevex.Win.MyPictureBox myPictureBox1;
        private Soldevex.Win.MyButton bFile;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox dbItemFile;
        private Soldevex.Win.MyCheckBox cbLinkMan;
        private Soldevex.Win.MyPanel myPanel1;
        private Soldevex.Win.MyBorder myBorder2;
        private Soldevex.Win.MyButton bCancel;
        private Soldevex.Win.MyButton bOk;
        private System.Windows.Forms.TableLayoutPanel flowSet;
        private Soldevex.Win.MyCheckBox cbReset;
        private Soldevex.Win.MyDataGridView dgvBus;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.Label label5;
    }
}
