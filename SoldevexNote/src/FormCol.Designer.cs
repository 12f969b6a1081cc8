namespace Soldevex.Note
{
    partial class FormCol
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
            this.clbCol = new System.Windows.Forms.CheckedListBox();
            this.btnOk = new Soldevex.Win.MyButton();
            this.myPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanel1
            // 
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.myPanel1.Controls.Add(this.clbCol);
            this.myPanel1.Controls.Add(this.btnOk);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(200, 260);
            this.myPanel1.TabIndex = 0;
            // 
            // clbCol
            // 
            this.clbCol.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.clbCol.CheckOnClick = true;
            this.clbCol.Location = new System.Drawing.Point(8, 8);
            this.clbCol.Name = "clbCol";
            this.clbCol.Size = new System.Drawing.Size(184, 212);
            this.clbCol.TabIndex = 0;
            // 
            // btnOk
            // 
            this.btnOk.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.Location = new System.Drawing.Point(62, 228);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // FormCol
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(200, 260);
            this.Controls.Add(this.myPanel1);
            this.Name = "FormCol";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Deactivate += new System.EventHandler(this.FormCol_Deactivate);
            this.myPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Soldevex.Win.MyPanel myPanel1;
        private System.Windows.Forms.CheckedListBox clbCol;
        private Soldevex.Win.MyButton btnOk;
    }
}
