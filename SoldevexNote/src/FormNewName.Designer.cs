namespace Soldevex.Note
{
    partial class FormNewName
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
            this.myPanel2 = new Soldevex.Win.MyPanel();
            this.txtName = new Soldevex.Win.MyTextBox();
            this.btnOk = new Soldevex.Win.MyButton();
            this.btnCancel = new Soldevex.Win.MyButton();
            this.myPanel1.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.White;
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.myPanel1.Controls.Add(this.myLabel1);
            this.myPanel1.Controls.Add(this.myPanel2);
            this.myPanel1.Controls.Add(this.btnOk);
            this.myPanel1.Controls.Add(this.btnCancel);
            this.myPanel1.Controls.Add(this.myHeadControl1);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel1.Size = new System.Drawing.Size(320, 130);
            this.myPanel1.TabIndex = 0;
            // 
            // myHeadControl1
            // 
            this.myHeadControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.myHeadControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myHeadControl1.MaxVisible = false;
            this.myHeadControl1.MinVisible = false;
            this.myHeadControl1.Name = "myHeadControl1";
            this.myHeadControl1.Size = new System.Drawing.Size(318, 30);
            this.myHeadControl1.TabIndex = 0;
            this.myHeadControl1.Tittle = "方案名称";
            this.myHeadControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myHeadControl1_MouseDown);
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.Location = new System.Drawing.Point(16, 52);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(41, 12);
            this.myLabel1.TabIndex = 1;
            this.myLabel1.Text = "名称：";
            // 
            // myPanel2
            // 
            this.myPanel2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myPanel2.Controls.Add(this.txtName);
            this.myPanel2.Location = new System.Drawing.Point(62, 45);
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(240, 26);
            this.myPanel2.TabIndex = 2;
            // 
            // txtName
            // 
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtName.Location = new System.Drawing.Point(4, 6);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(232, 14);
            this.txtName.TabIndex = 0;
            // 
            // btnOk
            // 
            this.btnOk.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.Location = new System.Drawing.Point(146, 92);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(227, 92);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FormNewName
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(320, 130);
            this.Controls.Add(this.myPanel1);
            this.Name = "FormNewName";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "方案名称";
            this.Load += new System.EventHandler(this.FormNewName_Load);
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            this.ResumeLayout(false);
        }

        private Soldevex.Win.MyPanel myPanel1;
        private Soldevex.Win.MyHeadControl myHeadControl1;
        private Soldevex.Win.MyLabel myLabel1;
        private Soldevex.Win.MyPanel myPanel2;
        private Soldevex.Win.MyTextBox txtName;
        private Soldevex.Win.MyButton btnOk;
        private Soldevex.Win.MyButton btnCancel;
    }
}
