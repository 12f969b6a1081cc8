using System.Windows.Forms;
using Soldevex.Win;

namespace Soldevex.Note
{
    partial class FormLogLose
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
            this.myLabel3 = new Soldevex.Win.MyLabel();
            this.DbGodPwd1 = new Soldevex.Win.MyTextBox();
            this.myLabel4 = new Soldevex.Win.MyLabel();
            this.DbGodPwd2 = new Soldevex.Win.MyTextBox();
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
            this.myHeadControl1.Tittle = "Soldevex - 找回密码";
            this.myHeadControl1.Close += new System.EventHandler(this.myHeadControl1_Close);
            this.myHeadControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myHeadControl1_MouseDown);
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.Location = new System.Drawing.Point(20, 47);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Text = "手机号码/邮箱:";
            // 
            // DbGodMail
            // 
            this.DbGodMail.Location = new System.Drawing.Point(115, 44);
            this.DbGodMail.Name = "DbGodMail";
            this.DbGodMail.Size = new System.Drawing.Size(149, 21);
            this.DbGodMail.TabIndex = 0;
            // 
            // linkVerify
            // 
            this.linkVerify.AutoSize = true;
            this.linkVerify.Location = new System.Drawing.Point(275, 47);
            this.linkVerify.Name = "linkVerify";
            this.linkVerify.TabIndex = 1;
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
            this.DbRegCode.Location = new System.Drawing.Point(115, 74);
            this.DbRegCode.Name = "DbRegCode";
            this.DbRegCode.Size = new System.Drawing.Size(149, 21);
            this.DbRegCode.TabIndex = 2;
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.Location = new System.Drawing.Point(20, 107);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Text = "新密码:";
            // 
            // DbGodPwd1
            // 
            this.DbGodPwd1.Location = new System.Drawing.Point(115, 104);
            this.DbGodPwd1.Name = "DbGodPwd1";
            this.DbGodPwd1.PasswordChar = '*';
            this.DbGodPwd1.Size = new System.Drawing.Size(149, 21);
            this.DbGodPwd1.TabIndex = 3;
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.Location = new System.Drawing.Point(20, 137);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Text = "确认密码:";
            // 
            // DbGodPwd2
            // 
            this.DbGodPwd2.Location = new System.Drawing.Point(115, 134);
            this.DbGodPwd2.Name = "DbGodPwd2";
            this.DbGodPwd2.PasswordChar = '*';
            this.DbGodPwd2.Size = new System.Drawing.Size(149, 21);
            this.DbGodPwd2.TabIndex = 4;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(189, 170);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "确 定(&O)";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // FormLogLose
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(360, 210);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.DbGodPwd2);
            this.Controls.Add(this.myLabel4);
            this.Controls.Add(this.DbGodPwd1);
            this.Controls.Add(this.myLabel3);
            this.Controls.Add(this.DbRegCode);
            this.Controls.Add(this.myLabel2);
            this.Controls.Add(this.linkVerify);
            this.Controls.Add(this.DbGodMail);
            this.Controls.Add(this.myLabel1);
            this.Controls.Add(this.myHeadControl1);
            this.Name = "FormLogLose";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Soldevex - 找回密码";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MyHeadControl myHeadControl1;
        private MyLabel myLabel1;
        private MyTextBox DbGodMail;
        private LinkLabel linkVerify;
        private MyLabel myLabel2;
        private MyTextBox DbRegCode;
        private MyLabel myLabel3;
        private MyTextBox DbGodPwd1;
        private MyLabel myLabel4;
        private MyTextBox DbGodPwd2;
        private Button btnOk;
    }
}
