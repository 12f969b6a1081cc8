namespace Soldevex.Note
{
    partial class FormFlowWorkSubmit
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
            this.myHeadControl1 = new Soldevex.Win.MyHeadControl();
            this.myLabel1 = new Soldevex.Win.MyLabel();
            this.lnkTo = new Soldevex.Win.MyLinkLabel();
            this.flpTo = new System.Windows.Forms.FlowLayoutPanel();
            this.myLabel2 = new Soldevex.Win.MyLabel();
            this.lnkCc = new Soldevex.Win.MyLinkLabel();
            this.flpCc = new System.Windows.Forms.FlowLayoutPanel();
            this.myLabel3 = new Soldevex.Win.MyLabel();
            this.lblName = new Soldevex.Win.MyLabel();
            this.btnSubmit = new Soldevex.Win.MyButton();
            this.btnCancel = new Soldevex.Win.MyButton();
            this.SuspendLayout();
            // 
            // myHeadControl1
            // 
            this.myHeadControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.myHeadControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myHeadControl1.MaxVisible = false;
            this.myHeadControl1.MinVisible = false;
            this.myHeadControl1.Name = "myHeadControl1";
            this.myHeadControl1.Size = new System.Drawing.Size(400, 30);
            this.myHeadControl1.TabIndex = 0;
            this.myHeadControl1.Tittle = "好笔头-提交审批";
            this.myHeadControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myHeadControl1_MouseDown);
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.Location = new System.Drawing.Point(10, 75);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Text = "审核人：";
            // 
            // lnkTo
            // 
            this.lnkTo.AutoSize = true;
            this.lnkTo.Location = new System.Drawing.Point(10, 95);
            this.lnkTo.Name = "lnkTo";
            this.lnkTo.TabIndex = 1;
            this.lnkTo.Text = "添加";
            this.lnkTo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkTo_LinkClicked);
            // 
            // flpTo
            // 
            this.flpTo.AutoScroll = true;
            this.flpTo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flpTo.Location = new System.Drawing.Point(70, 70);
            this.flpTo.Name = "flpTo";
            this.flpTo.Size = new System.Drawing.Size(315, 45);
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.Location = new System.Drawing.Point(10, 130);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Text = "抄送人：";
            // 
            // lnkCc
            // 
            this.lnkCc.AutoSize = true;
            this.lnkCc.Location = new System.Drawing.Point(10, 150);
            this.lnkCc.Name = "lnkCc";
            this.lnkCc.TabIndex = 2;
            this.lnkCc.Text = "添加";
            this.lnkCc.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCc_LinkClicked);
            // 
            // flpCc
            // 
            this.flpCc.AutoScroll = true;
            this.flpCc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flpCc.Location = new System.Drawing.Point(70, 125);
            this.flpCc.Name = "flpCc";
            this.flpCc.Size = new System.Drawing.Size(315, 60);
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.Location = new System.Drawing.Point(10, 45);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Text = "步骤：";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(70, 45);
            this.lblName.Name = "lblName";
            // 
            // btnSubmit
            // 
            this.btnSubmit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSubmit.Enabled = false;
            this.btnSubmit.Location = new System.Drawing.Point(229, 200);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(75, 25);
            this.btnSubmit.TabIndex = 3;
            this.btnSubmit.Text = "确定";
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(310, 200);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FormFlowWorkSubmit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(400, 237);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSubmit);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.myLabel3);
            this.Controls.Add(this.flpCc);
            this.Controls.Add(this.lnkCc);
            this.Controls.Add(this.myLabel2);
            this.Controls.Add(this.flpTo);
            this.Controls.Add(this.lnkTo);
            this.Controls.Add(this.myLabel1);
            this.Controls.Add(this.myHeadControl1);
            this.Name = "FormFlowWorkSubmit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "好笔头-提交审批";
            this.Load += new System.EventHandler(this.FormFlowWorkSubmit_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Soldevex.Win.MyHeadControl myHeadControl1;
        private Soldevex.Win.MyLabel myLabel1;
        private Soldevex.Win.MyLinkLabel lnkTo;
        private System.Windows.Forms.FlowLayoutPanel flpTo;
        private Soldevex.Win.MyLabel myLabel2;
        private Soldevex.Win.MyLinkLabel lnkCc;
        private System.Windows.Forms.FlowLayoutPanel flpCc;
        private Soldevex.Win.MyLabel myLabel3;
        private Soldevex.Win.MyLabel lblName;
        private Soldevex.Win.MyButton btnSubmit;
        private Soldevex.Win.MyButton btnCancel;
    }
}
