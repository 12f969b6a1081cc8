using System.Windows.Forms;
using Soldevex.Win;

namespace Soldevex.Note
{
    partial class FormLogOption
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
            this.DbProxyHost = new Soldevex.Win.MyTextBox();
            this.myLabel2 = new Soldevex.Win.MyLabel();
            this.DbProxyPort = new Soldevex.Win.MyTextBox();
            this.myLabel3 = new Soldevex.Win.MyLabel();
            this.DbProxyUser = new Soldevex.Win.MyTextBox();
            this.myLabel4 = new Soldevex.Win.MyLabel();
            this.DbProxyPwd = new Soldevex.Win.MyTextBox();
            this.myLabel5 = new Soldevex.Win.MyLabel();
            this.DbProxyDomain = new Soldevex.Win.MyTextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // myHeadControl1
            // 
            this.myHeadControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myHeadControl1.MaxVisible = false;
            this.myHeadControl1.MinVisible = false;
            this.myHeadControl1.Name = "myHeadControl1";
            this.myHeadControl1.Size = new System.Drawing.Size(320, 28);
            this.myHeadControl1.Tittle = "Soldevex - 代理设置";
            this.myHeadControl1.Close += new System.EventHandler(this.myHeadControl1_Close);
            this.myHeadControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myHeadControl1_MouseDown);
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.Location = new System.Drawing.Point(20, 47);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Text = "代理服务器:";
            // 
            // DbProxyHost
            // 
            this.DbProxyHost.Location = new System.Drawing.Point(100, 44);
            this.DbProxyHost.Name = "DbProxyHost";
            this.DbProxyHost.Size = new System.Drawing.Size(180, 21);
            this.DbProxyHost.TabIndex = 0;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.Location = new System.Drawing.Point(20, 77);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Text = "端口:";
            // 
            // DbProxyPort
            // 
            this.DbProxyPort.Location = new System.Drawing.Point(100, 74);
            this.DbProxyPort.Name = "DbProxyPort";
            this.DbProxyPort.Size = new System.Drawing.Size(180, 21);
            this.DbProxyPort.TabIndex = 1;
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.Location = new System.Drawing.Point(20, 107);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Text = "用户名:";
            // 
            // DbProxyUser
            // 
            this.DbProxyUser.Location = new System.Drawing.Point(100, 104);
            this.DbProxyUser.Name = "DbProxyUser";
            this.DbProxyUser.Size = new System.Drawing.Size(180, 21);
            this.DbProxyUser.TabIndex = 2;
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.Location = new System.Drawing.Point(20, 137);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Text = "密码:";
            // 
            // DbProxyPwd
            // 
            this.DbProxyPwd.Location = new System.Drawing.Point(100, 134);
            this.DbProxyPwd.Name = "DbProxyPwd";
            this.DbProxyPwd.PasswordChar = '*';
            this.DbProxyPwd.Size = new System.Drawing.Size(180, 21);
            this.DbProxyPwd.TabIndex = 3;
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.Location = new System.Drawing.Point(20, 167);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.Text = "域:";
            // 
            // DbProxyDomain
            // 
            this.DbProxyDomain.Location = new System.Drawing.Point(100, 164);
            this.DbProxyDomain.Name = "DbProxyDomain";
            this.DbProxyDomain.Size = new System.Drawing.Size(180, 21);
            this.DbProxyDomain.TabIndex = 4;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(205, 200);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "确 定(&O)";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // FormLogOption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(320, 240);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.myLabel5);
            this.Controls.Add(this.DbProxyDomain);
            this.Controls.Add(this.myLabel4);
            this.Controls.Add(this.DbProxyPwd);
            this.Controls.Add(this.myLabel3);
            this.Controls.Add(this.DbProxyUser);
            this.Controls.Add(this.myLabel2);
            this.Controls.Add(this.DbProxyPort);
            this.Controls.Add(this.myLabel1);
            this.Controls.Add(this.DbProxyHost);
            this.Controls.Add(this.myHeadControl1);
            this.Name = "FormLogOption";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Soldevex - 代理设置";
            this.Load += new System.EventHandler(this.FormLogOption_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MyHeadControl myHeadControl1;
        private MyLabel myLabel1;
        private MyTextBox DbProxyHost;
        private MyLabel myLabel2;
        private MyTextBox DbProxyPort;
        private MyLabel myLabel3;
        private MyTextBox DbProxyUser;
        private MyLabel myLabel4;
        private MyTextBox DbProxyPwd;
        private MyLabel myLabel5;
        private MyTextBox DbProxyDomain;
        private Button btnOk;
    }
}
