namespace Soldevex.Note
{
    partial class FormGiveupBill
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
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.myHeadControl1 = new Soldevex.Win.MyHeadControl();
            this.myLabel1 = new Soldevex.Win.MyLabel();
            this.dtpDate = new Soldevex.Win.MyDateTimePicker();
            this.myLabel2 = new Soldevex.Win.MyLabel();
            this.txtRemark = new Soldevex.Win.MyTextBox();
            this.btnOk = new Soldevex.Win.MyButton();
            this.btnCancel = new Soldevex.Win.MyButton();
            this.myPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.White;
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.myPanel1.Controls.Add(this.myLabel1);
            this.myPanel1.Controls.Add(this.dtpDate);
            this.myPanel1.Controls.Add(this.myLabel2);
            this.myPanel1.Controls.Add(this.txtRemark);
            this.myPanel1.Controls.Add(this.btnOk);
            this.myPanel1.Controls.Add(this.btnCancel);
            this.myPanel1.Controls.Add(this.myHeadControl1);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel1.Size = new System.Drawing.Size(330, 194);
            this.myPanel1.TabIndex = 0;
            // 
            // myHeadControl1
            // 
            this.myHeadControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.myHeadControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myHeadControl1.MaxVisible = false;
            this.myHeadControl1.MinVisible = false;
            this.myHeadControl1.Name = "myHeadControl1";
            this.myHeadControl1.Size = new System.Drawing.Size(328, 30);
            this.myHeadControl1.Tittle = "放弃";
            this.myHeadControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myHeadControl1_MouseDown);
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.Location = new System.Drawing.Point(16, 52);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(65, 12);
            this.myLabel1.TabIndex = 0;
            this.myLabel1.Text = "弃单日期：";
            // 
            // dtpDate
            // 
            this.dtpDate.CustomFormat = "yyyy-MM-dd";
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Location = new System.Drawing.Point(88, 48);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(220, 21);
            this.dtpDate.TabIndex = 1;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.Location = new System.Drawing.Point(16, 85);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(65, 12);
            this.myLabel2.TabIndex = 2;
            this.myLabel2.Text = "弃单原因：";
            // 
            // txtRemark
            // 
            this.txtRemark.Multiline = true;
            this.txtRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemark.Location = new System.Drawing.Point(88, 81);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(220, 60);
            this.txtRemark.TabIndex = 3;
            // 
            // btnOk
            // 
            this.btnOk.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.Location = new System.Drawing.Point(152, 157);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(233, 157);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FormGiveupBill
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(330, 194);
            this.Controls.Add(this.myPanel1);
            this.Name = "FormGiveupBill";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "放弃";
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private Soldevex.Win.MyPanel myPanel1;
        private Soldevex.Win.MyHeadControl myHeadControl1;
        private Soldevex.Win.MyLabel myLabel1;
        private Soldevex.Win.MyDateTimePicker dtpDate;
        private Soldevex.Win.MyLabel myLabel2;
        private Soldevex.Win.MyTextBox txtRemark;
        private Soldevex.Win.MyButton btnOk;
        private Soldevex.Win.MyButton btnCancel;
    }
}
