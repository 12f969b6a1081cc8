namespace Soldevex.Note
{
    partial class FormUserImport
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.myPanelHead = new Soldevex.Win.MyHeadControl();
            this.myBorder1 = new Soldevex.Win.MyBorder();
            this.myLabelTitle = new Soldevex.Win.MyLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btnDownload = new Soldevex.Win.MyButton();
            this.btnSelect = new Soldevex.Win.MyButton();
            this.label6 = new System.Windows.Forms.Label();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.btnImport = new Soldevex.Win.MyButton();
            this.btnCancel = new Soldevex.Win.MyButton();
            this.myBorder2 = new Soldevex.Win.MyBorder();
            this.ofd = new System.Windows.Forms.OpenFileDialog();
            this.sfd = new System.Windows.Forms.SaveFileDialog();
            this.lblTips = new System.Windows.Forms.Label();
            this.myPanelHead.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanelHead
            // 
            this.myPanelHead.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            this.myPanelHead.Controls.Add(this.myBorder1);
            this.myPanelHead.Controls.Add(this.myLabelTitle);
            this.myPanelHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanelHead.Location = new System.Drawing.Point(0, 0);
            this.myPanelHead.MaxVisible = false;
            this.myPanelHead.MinVisible = false;
            this.myPanelHead.Name = "myPanelHead";
            this.myPanelHead.Size = new System.Drawing.Size(500, 42);
            this.myPanelHead.TabIndex = 75;
            // 
            // myBorder1
            // 
            this.myBorder1.BackColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.myBorder1.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myBorder1.Location = new System.Drawing.Point(0, 41);
            this.myBorder1.MouseDownImage = null;
            this.myBorder1.MouseEnterImage = null;
            this.myBorder1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myBorder1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myBorder1.Name = "myBorder1";
            this.myBorder1.Size = new System.Drawing.Size(500, 1);
            this.myBorder1.TabIndex = 81;
            this.myBorder1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myLabelTitle
            // 
            this.myLabelTitle.AutoSize = true;
            this.myLabelTitle.BackColor = System.Drawing.Color.Transparent;
            this.myLabelTitle.CanReadOnly = true;
            this.myLabelTitle.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.myLabelTitle.ForeColor = System.Drawing.Color.FromArgb(77, 77, 79);
            this.myLabelTitle.Location = new System.Drawing.Point(4, 9);
            this.myLabelTitle.Name = "myLabelTitle";
            this.myLabelTitle.Size = new System.Drawing.Size(149, 20);
            this.myLabelTitle.TabIndex = 0;
            this.myLabelTitle.Text = "meldanix - 批量导入成员";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(28, 101);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 76;
            this.label2.Text = "第一步：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.DimGray;
            this.label3.Location = new System.Drawing.Point(28, 150);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 77;
            this.label3.Text = "第二步：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(79, 103);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(221, 12);
            this.label4.TabIndex = 78;
            this.label4.Text = "下载员工通讯录模版，批量填写员工信息";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(79, 150);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(137, 12);
            this.label5.TabIndex = 79;
            this.label5.Text = "上传填写好的员工信息表";
            // 
            // btnDownload
            // 
            this.btnDownload.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.btnDownload.CanReadOnly = true;
            this.btnDownload.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.btnDownload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDownload.ForeColor = System.Drawing.Color.FromArgb(255, 157, 70);
            this.btnDownload.Location = new System.Drawing.Point(306, 93);
            this.btnDownload.MouseDownImage = null;
            this.btnDownload.MouseEnterImage = null;
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Selected = false;
            this.btnDownload.Size = new System.Drawing.Size(75, 30);
            this.btnDownload.TabIndex = 80;
            this.btnDownload.Text = "下载";
            this.btnDownload.TransparentColor = System.Drawing.Color.Transparent;
            this.btnDownload.UseVisualStyleBackColor = false;
            // 
            // btnSelect
            // 
            this.btnSelect.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.btnSelect.CanReadOnly = true;
            this.btnSelect.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.btnSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelect.ForeColor = System.Drawing.Color.FromArgb(255, 157, 70);
            this.btnSelect.Location = new System.Drawing.Point(225, 141);
            this.btnSelect.MouseDownImage = null;
            this.btnSelect.MouseEnterImage = null;
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Selected = false;
            this.btnSelect.Size = new System.Drawing.Size(75, 30);
            this.btnSelect.TabIndex = 81;
            this.btnSelect.Text = "选择文件";
            this.btnSelect.TransparentColor = System.Drawing.Color.Transparent;
            this.btnSelect.UseVisualStyleBackColor = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.Color.DimGray;
            this.label6.Location = new System.Drawing.Point(304, 150);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(143, 12);
            this.label6.TabIndex = 82;
            this.label6.Text = "(一次最多导入500名员工)";
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            this.myPanel1.BorderColor = System.Drawing.Color.White;
            this.myPanel1.Controls.Add(this.btnImport);
            this.myPanel1.Controls.Add(this.btnCancel);
            this.myPanel1.Controls.Add(this.myBorder2);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel1.Location = new System.Drawing.Point(0, 548);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(500, 52);
            this.myPanel1.TabIndex = 83;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // btnImport
            // 
            this.btnImport.BackColor = System.Drawing.Color.FromArgb(255, 157, 70);
            this.btnImport.CanReadOnly = true;
            this.btnImport.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(255, 157, 70);
            this.btnImport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImport.ForeColor = System.Drawing.Color.White;
            this.btnImport.Location = new System.Drawing.Point(411, 10);
            this.btnImport.MouseDownImage = null;
            this.btnImport.MouseEnterImage = null;
            this.btnImport.Name = "btnImport";
            this.btnImport.Selected = false;
            this.btnImport.Size = new System.Drawing.Size(75, 30);
            this.btnImport.TabIndex = 86;
            this.btnImport.Text = "导入";
            this.btnImport.TransparentColor = System.Drawing.Color.Transparent;
            this.btnImport.UseVisualStyleBackColor = false;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.White;
            this.btnCancel.CanReadOnly = true;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(330, 10);
            this.btnCancel.MouseDownImage = null;
            this.btnCancel.MouseEnterImage = null;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Selected = false;
            this.btnCancel.Size = new System.Drawing.Size(75, 30);
            this.btnCancel.TabIndex = 85;
            this.btnCancel.Text = "取消";
            this.btnCancel.TransparentColor = System.Drawing.Color.Transparent;
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // myBorder2
            // 
            this.myBorder2.BackColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.myBorder2.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myBorder2.Location = new System.Drawing.Point(0, 0);
            this.myBorder2.MouseDownImage = null;
            this.myBorder2.MouseEnterImage = null;
            this.myBorder2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myBorder2.MouseOnColor = System.Drawing.Color.Transparent;
            this.myBorder2.Name = "myBorder2";
            this.myBorder2.Size = new System.Drawing.Size(500, 1);
            this.myBorder2.TabIndex = 84;
            this.myBorder2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ofd
            // 
            this.ofd.DefaultExt = "xlsx";
            this.ofd.Filter = "Microsoft Excel files(*.xls)|*.xls;*.xlsx";
            this.ofd.RestoreDirectory = true;
            this.ofd.Title = "选择文件";
            // 
            // sfd
            // 
            this.sfd.DefaultExt = "xlsx";
            this.sfd.FileName = "导入员工模版";
            this.sfd.Filter = "Microsoft Excel files(*.xls)|*.xls;*.xlsx";
            this.sfd.RestoreDirectory = true;
            this.sfd.Title = "导出";
            // 
            // lblTips
            // 
            this.lblTips.AutoSize = true;
            this.lblTips.ForeColor = System.Drawing.Color.FromArgb(255, 157, 70);
            this.lblTips.Location = new System.Drawing.Point(79, 178);
            this.lblTips.Name = "lblTips";
            this.lblTips.Size = new System.Drawing.Size(0, 12);
            this.lblTips.TabIndex = 84;
            // 
            // FormUserImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(500, 600);
            this.Controls.Add(this.lblTips);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.btnDownload);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.myPanelHead);
            this.Name = "FormUserImport";
            this.Text = "FormUserImport";
            this.myPanelHead.ResumeLayout(false);
            this.myPanelHead.PerformLayout();
            this.myPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Soldevex.Win.MyHeadControl myPanelHead;
        private Soldevex.Win.MyBorder myBorder1;
        private Soldevex.Win.MyLabel myLabelTitle;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private Soldevex.Win.MyButton btnDownload;
        private Soldevex.Win.MyButton btnSelect;
        private System.Windows.Forms.Label label6;
        private Soldevex.Win.MyPanel myPanel1;
        private Soldevex.Win.MyBorder myBorder2;
        private Soldevex.Win.MyButton btnImport;
        private Soldevex.Win.MyButton btnCancel;
        private System.Windows.Forms.OpenFileDialog ofd;
        private System.Windows.Forms.SaveFileDialog sfd;
        private System.Windows.Forms.Label lblTips;
    }
}
