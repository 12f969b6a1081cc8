namespace Soldevex.Note
{
    partial class FormQueryDate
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
            this.flpDate = new System.Windows.Forms.FlowLayoutPanel();
            this.dtpStart = new Soldevex.Win.MyDateTimePicker();
            this.myLabel1 = new Soldevex.Win.MyLabel();
            this.dtpEnd = new Soldevex.Win.MyDateTimePicker();
            this.btnOk = new Soldevex.Win.MyButton();
            this.myPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanel1
            // 
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.myPanel1.Controls.Add(this.flpDate);
            this.myPanel1.Controls.Add(this.dtpStart);
            this.myPanel1.Controls.Add(this.myLabel1);
            this.myPanel1.Controls.Add(this.dtpEnd);
            this.myPanel1.Controls.Add(this.btnOk);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(300, 140);
            this.myPanel1.TabIndex = 0;
            // 
            // flpDate
            // 
            this.flpDate.Location = new System.Drawing.Point(4, 4);
            this.flpDate.Name = "flpDate";
            this.flpDate.Size = new System.Drawing.Size(292, 92);
            this.flpDate.TabIndex = 0;
            // 
            // dtpStart
            // 
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpStart.Location = new System.Drawing.Point(8, 106);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(96, 21);
            this.dtpStart.TabIndex = 1;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.Location = new System.Drawing.Point(108, 110);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(11, 12);
            this.myLabel1.TabIndex = 2;
            this.myLabel1.Text = "~";
            // 
            // dtpEnd
            // 
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEnd.Location = new System.Drawing.Point(122, 106);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(96, 21);
            this.dtpEnd.TabIndex = 3;
            // 
            // btnOk
            // 
            this.btnOk.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.Location = new System.Drawing.Point(228, 105);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(62, 23);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // FormQueryDate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(300, 140);
            this.Controls.Add(this.myPanel1);
            this.Name = "FormQueryDate";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Deactivate += new System.EventHandler(this.FormQueryDate_Deactivate);
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private Soldevex.Win.MyPanel myPanel1;
        private System.Windows.Forms.FlowLayoutPanel flpDate;
        private Soldevex.Win.MyDateTimePicker dtpStart;
        private Soldevex.Win.MyLabel myLabel1;
        private Soldevex.Win.MyDateTimePicker dtpEnd;
        private Soldevex.Win.MyButton btnOk;
    }
}
