using System.Windows.Forms;
using Soldevex.Win;

namespace Soldevex.Note
{
    partial class FormLogMail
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
            this.DbGodMail = new Soldevex.Win.MyTextBox();
            this.linkVerify = new System.Windows.Forms.LinkLabel();
            this.myLabel2 = new Soldevex.Win.MyLabel();
            this.DbRegCode = new Soldevex.Win.MyTextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // myHeadControl1
            // 
            this.myHeadControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myHeadControl1.MaxVisible = false;
            this.myHeadControl1.MinVisible = false;
            this.myHeadControl1.Name = "myHeadControl1";
            this.myHeadControl1.Size = new System.Drawing.Size(360, 28);
            this.myHeadControl1.Tittle = "Soldevex - 解除绑定";
            this.myHeadControl1.Close += new System.EventHandler(this.myHeadControl1_Close);
            this.myHeadControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myHeadControl1_MouseDown);
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.Location = new System.Drawing.Point(20, 47);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Text = "手机号码:";
            // 
            // DbGodMail
            // 
            this.DbGodMail.Location = new System.Drawing.Point(100, 44);
            this.DbGodMail.Name = "DbGodMail";
            this.DbGodMail.ReadOnly = true;
            this.DbGodMail.Size = new System.Drawing.Size(149, 21);
            this.DbGodMail.TabStop = false;
            // 
            // linkVerify
            // 
            this.linkVerify.AutoSize = true;
            this.linkVerify.Location = new System.Drawing.Point(260, 47);
            this.linkVerify.Name = "linkVerify";
            this.linkVerify.TabIndex = 0;
            this.linkVerify.TabStop = true;
            this.linkVerify.Text = "获取验证码";
            this.linkVerify.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkVerify_LinkClicked);
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.Location = new System.Drawing.Point(20, 77);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Text = "验证码:";
            // 
            // DbRegCode
            // 
            this.DbRegCode.Location = new System.Drawing.Point(100, 74);
            this.DbRegCode.Name = "DbRegCode";
            this.DbRegCode.Size = new System.Drawing.Size(149, 21);
            this.DbRegCode.TabIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(174, 110);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "解 绑(&U)";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // FormLogMail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(360, 150);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.DbRegCode);
            this.Controls.Add(this.myLabel2);
            this.Controls.Add(this.linkVerify);
            this.Controls.Add(this.DbGodMail);
            this.Controls.Add(this.myLabel1);
            this.Controls.Add(this.myHeadControl1);
            this.Name = "FormLogMail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Soldevex - 解除绑定";
            this.Load += new System.EventHandler(this.FormLogMail_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MyHeadControl myHeadControl1;
        private MyLabel myLabel1;
        private MyTextBox DbGodMail;
        private LinkLabel linkVerify;
        private MyLabel myLabel2;
        private MyTextBox DbRegCode;
        private Button btnOk;
    }
}
