namespace Soldevex.Note
{
    partial class FormAttribute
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
            this.myLabel3 = new Soldevex.Win.MyLabel();
            this.myLabel4 = new Soldevex.Win.MyLabel();
            this.myLabel5 = new Soldevex.Win.MyLabel();
            this.myLabel6 = new Soldevex.Win.MyLabel();
            this.myLabel1 = new Soldevex.Win.MyLabel();
            this.myLabel2 = new Soldevex.Win.MyLabel();
            this.myLabel7 = new Soldevex.Win.MyLabel();
            this.myLabel8 = new Soldevex.Win.MyLabel();
            this.mplMain.SuspendLayout();
            this.mplContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // mplMain
            // 
            this.mplMain.Size = new System.Drawing.Size(229, 127);
            // 
            // mplContent
            // 
            this.mplContent.Controls.Add(this.myLabel3);
            this.mplContent.Controls.Add(this.myLabel4);
            this.mplContent.Controls.Add(this.myLabel5);
            this.mplContent.Controls.Add(this.myLabel6);
            this.mplContent.Controls.Add(this.myLabel1);
            this.mplContent.Controls.Add(this.myLabel2);
            this.mplContent.Controls.Add(this.myLabel7);
            this.mplContent.Controls.Add(this.myLabel8);
            this.mplContent.Size = new System.Drawing.Size(227, 110);
            // 
            // myLabel3
            // 
            this.myLabel3.AutoEllipsis = true;
            this.myLabel3.CanReadOnly = true;
            this.myLabel3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.myLabel3.Location = new System.Drawing.Point(10, 10);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new System.Drawing.Size(60, 17);
            this.myLabel3.TabIndex = 0;
            this.myLabel3.Text = "创建人：";
            // 
            // myLabel4
            // 
            this.myLabel4.AutoEllipsis = true;
            this.myLabel4.CanReadOnly = true;
            this.myLabel4.Location = new System.Drawing.Point(72, 10);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Size = new System.Drawing.Size(145, 17);
            this.myLabel4.TabIndex = 1;
            this.myLabel4.Text = "";
            // 
            // myLabel5
            // 
            this.myLabel5.AutoEllipsis = true;
            this.myLabel5.CanReadOnly = true;
            this.myLabel5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.myLabel5.Location = new System.Drawing.Point(10, 34);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.Size = new System.Drawing.Size(60, 17);
            this.myLabel5.TabIndex = 2;
            this.myLabel5.Text = "创建于：";
            // 
            // myLabel6
            // 
            this.myLabel6.AutoEllipsis = true;
            this.myLabel6.CanReadOnly = true;
            this.myLabel6.Location = new System.Drawing.Point(72, 34);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.Size = new System.Drawing.Size(145, 17);
            this.myLabel6.TabIndex = 3;
            this.myLabel6.Text = "";
            // 
            // myLabel1
            // 
            this.myLabel1.AutoEllipsis = true;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.myLabel1.Location = new System.Drawing.Point(10, 58);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(60, 17);
            this.myLabel1.TabIndex = 4;
            this.myLabel1.Text = "修改人：";
            // 
            // myLabel2
            // 
            this.myLabel2.AutoEllipsis = true;
            this.myLabel2.CanReadOnly = true;
            this.myLabel2.Location = new System.Drawing.Point(72, 58);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(145, 17);
            this.myLabel2.TabIndex = 5;
            this.myLabel2.Text = "";
            // 
            // myLabel7
            // 
            this.myLabel7.AutoEllipsis = true;
            this.myLabel7.CanReadOnly = true;
            this.myLabel7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.myLabel7.Location = new System.Drawing.Point(10, 82);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.Size = new System.Drawing.Size(60, 17);
            this.myLabel7.TabIndex = 6;
            this.myLabel7.Text = "修改于：";
            // 
            // myLabel8
            // 
            this.myLabel8.AutoEllipsis = true;
            this.myLabel8.CanReadOnly = true;
            this.myLabel8.Location = new System.Drawing.Point(72, 82);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.Size = new System.Drawing.Size(145, 17);
            this.myLabel8.TabIndex = 7;
            this.myLabel8.Text = "";
            // 
            // FormAttribute
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(229, 127);
            this.Name = "FormAttribute";
            this.Text = "属性";
            this.TransparencyKey = System.Drawing.Color.WhiteSmoke;
            this.Load += new System.EventHandler(this.FormAttribute_Load);
            this.Controls.SetChildIndex(this.mplMain, 0);
            this.mplMain.ResumeLayout(false);
            this.mplContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public Soldevex.Win.MyLabel myLabel3;
        private Soldevex.Win.MyLabel myLabel4;
        public Soldevex.Win.MyLabel myLabel5;
        private Soldevex.Win.MyLabel myLabel6;
        private Soldevex.Win.MyLabel myLabel1;
        private Soldevex.Win.MyLabel myLabel2;
        private Soldevex.Win.MyLabel myLabel7;
        private Soldevex.Win.MyLabel myLabel8;
    }
}
