using System.Windows.Forms;
using Soldevex.Win;

namespace Soldevex.Note
{
    partial class FormSetOrg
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
            this.DbItemPhoto = new Soldevex.Win.MyPictureBox();
            this.myLabel1 = new Soldevex.Win.MyLabel();
            this.DbGodName = new Soldevex.Win.MyTextBox();
            this.btnName = new System.Windows.Forms.Button();
            this.myLabel2 = new Soldevex.Win.MyLabel();
            this.DbGodPhone = new Soldevex.Win.MyTextBox();
            this.linkBind = new System.Windows.Forms.LinkLabel();
            this.myLabel3 = new Soldevex.Win.MyLabel();
            this.DbGodMail = new Soldevex.Win.MyTextBox();
            this.myLabel4 = new Soldevex.Win.MyLabel();
            this.DbGodPwd = new Soldevex.Win.MyTextBox();
            this.myLabel5 = new Soldevex.Win.MyLabel();
            this.DbGodPwd1 = new Soldevex.Win.MyTextBox();
            this.myLabel6 = new Soldevex.Win.MyLabel();
            this.DbGodPwd2 = new Soldevex.Win.MyTextBox();
            this.btnPwd = new System.Windows.Forms.Button();
            this.myLabel7 = new Soldevex.Win.MyLabel();
            this.DbEmaAccount = new Soldevex.Win.MyTextBox();
            this.myLabel8 = new Soldevex.Win.MyLabel();
            this.DbEmaName = new Soldevex.Win.MyTextBox();
            this.myLabel9 = new Soldevex.Win.MyLabel();
            this.DbEmaSmtpSrv = new Soldevex.Win.MyTextBox();
            this.myLabel10 = new Soldevex.Win.MyLabel();
            this.DbEmaSmtpPort = new Soldevex.Win.MyTextBox();
            this.myLabel11 = new Soldevex.Win.MyLabel();
            this.DbEmaUser = new Soldevex.Win.MyTextBox();
            this.myLabel12 = new Soldevex.Win.MyLabel();
            this.DbEmaPwd = new Soldevex.Win.MyTextBox();
            this.cbEmaSsl = new System.Windows.Forms.CheckBox();
            this.btnEma = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // myHeadControl1
            // 
            this.myHeadControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myHeadControl1.MaxVisible = false;
            this.myHeadControl1.MinVisible = false;
            this.myHeadControl1.Name = "myHeadControl1";
            this.myHeadControl1.Size = new System.Drawing.Size(440, 28);
            this.myHeadControl1.Tittle = "Soldevex - 个人设置";
            this.myHeadControl1.Close += new System.EventHandler(this.myHeadControl1_Close);
            this.myHeadControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myHeadControl1_MouseDown);
            // 
            // DbItemPhoto
            // 
            this.DbItemPhoto.Location = new System.Drawing.Point(20, 44);
            this.DbItemPhoto.Name = "DbItemPhoto";
            this.DbItemPhoto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DbItemPhoto.Size = new System.Drawing.Size(80, 80);
            this.DbItemPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.DbItemPhoto.TabStop = false;
            this.DbItemPhoto.Click += new System.EventHandler(this.DbItemPhoto_Click);
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.Location = new System.Drawing.Point(120, 47);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Text = "名称:";
            // 
            // DbGodName
            // 
            this.DbGodName.Location = new System.Drawing.Point(190, 44);
            this.DbGodName.Name = "DbGodName";
            this.DbGodName.Size = new System.Drawing.Size(149, 21);
            this.DbGodName.TabIndex = 0;
            // 
            // btnName
            // 
            this.btnName.Location = new System.Drawing.Point(345, 43);
            this.btnName.Name = "btnName";
            this.btnName.Size = new System.Drawing.Size(75, 23);
            this.btnName.TabIndex = 1;
            this.btnName.Text = "修改名称";
            this.btnName.Click += new System.EventHandler(this.btnName_Click);
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.Location = new System.Drawing.Point(120, 77);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Text = "手机号码:";
            // 
            // DbGodPhone
            // 
            this.DbGodPhone.Location = new System.Drawing.Point(190, 74);
            this.DbGodPhone.Name = "DbGodPhone";
            this.DbGodPhone.Size = new System.Drawing.Size(149, 21);
            this.DbGodPhone.ReadOnly = true;
            this.DbGodPhone.TabIndex = 2;
            // 
            // linkBind
            // 
            this.linkBind.AutoSize = true;
            this.linkBind.Location = new System.Drawing.Point(345, 77);
            this.linkBind.Name = "linkBind";
            this.linkBind.TabIndex = 3;
            this.linkBind.Text = "绑定手机";
            this.linkBind.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkBind_LinkClicked);
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.Location = new System.Drawing.Point(120, 107);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Text = "邮箱:";
            // 
            // DbGodMail
            // 
            this.DbGodMail.Location = new System.Drawing.Point(190, 104);
            this.DbGodMail.Name = "DbGodMail";
            this.DbGodMail.Size = new System.Drawing.Size(149, 21);
            this.DbGodMail.ReadOnly = true;
            this.DbGodMail.TabIndex = 4;
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.Location = new System.Drawing.Point(120, 147);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Text = "原密码:";
            // 
            // DbGodPwd
            // 
            this.DbGodPwd.Location = new System.Drawing.Point(190, 144);
            this.DbGodPwd.Name = "DbGodPwd";
            this.DbGodPwd.Size = new System.Drawing.Size(149, 21);
            this.DbGodPwd.PasswordChar = '*';
            this.DbGodPwd.TabIndex = 5;
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.Location = new System.Drawing.Point(120, 177);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.Text = "新密码:";
            // 
            // DbGodPwd1
            // 
            this.DbGodPwd1.Location = new System.Drawing.Point(190, 174);
            this.DbGodPwd1.Name = "DbGodPwd1";
            this.DbGodPwd1.Size = new System.Drawing.Size(149, 21);
            this.DbGodPwd1.PasswordChar = '*';
            this.DbGodPwd1.TabIndex = 6;
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.Location = new System.Drawing.Point(120, 207);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.Text = "确认密码:";
            // 
            // DbGodPwd2
            // 
            this.DbGodPwd2.Location = new System.Drawing.Point(190, 204);
            this.DbGodPwd2.Name = "DbGodPwd2";
            this.DbGodPwd2.Size = new System.Drawing.Size(149, 21);
            this.DbGodPwd2.PasswordChar = '*';
            this.DbGodPwd2.TabIndex = 7;
            // 
            // btnPwd
            // 
            this.btnPwd.Location = new System.Drawing.Point(345, 203);
            this.btnPwd.Name = "btnPwd";
            this.btnPwd.Size = new System.Drawing.Size(75, 23);
            this.btnPwd.TabIndex = 8;
            this.btnPwd.Text = "修改密码";
            this.btnPwd.Click += new System.EventHandler(this.btnPwd_Click);
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.Location = new System.Drawing.Point(120, 250);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.Text = "邮件账户:";
            // 
            // DbEmaAccount
            // 
            this.DbEmaAccount.Location = new System.Drawing.Point(190, 247);
            this.DbEmaAccount.Name = "DbEmaAccount";
            this.DbEmaAccount.Size = new System.Drawing.Size(149, 21);
            this.DbEmaAccount.TabIndex = 9;
            // 
            // myLabel8
            // 
            this.myLabel8.AutoSize = true;
            this.myLabel8.Location = new System.Drawing.Point(120, 280);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.Text = "发件人名称:";
            // 
            // DbEmaName
            // 
            this.DbEmaName.Location = new System.Drawing.Point(190, 277);
            this.DbEmaName.Name = "DbEmaName";
            this.DbEmaName.Size = new System.Drawing.Size(149, 21);
            this.DbEmaName.TabIndex = 10;
            // 
            // myLabel9
            // 
            this.myLabel9.AutoSize = true;
            this.myLabel9.Location = new System.Drawing.Point(120, 310);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.Text = "SMTP服务器:";
            // 
            // DbEmaSmtpSrv
            // 
            this.DbEmaSmtpSrv.Location = new System.Drawing.Point(190, 307);
            this.DbEmaSmtpSrv.Name = "DbEmaSmtpSrv";
            this.DbEmaSmtpSrv.Size = new System.Drawing.Size(149, 21);
            this.DbEmaSmtpSrv.TabIndex = 11;
            // 
            // myLabel10
            // 
            this.myLabel10.AutoSize = true;
            this.myLabel10.Location = new System.Drawing.Point(120, 340);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.Text = "端口:";
            // 
            // DbEmaSmtpPort
            // 
            this.DbEmaSmtpPort.Location = new System.Drawing.Point(190, 337);
            this.DbEmaSmtpPort.Name = "DbEmaSmtpPort";
            this.DbEmaSmtpPort.Size = new System.Drawing.Size(60, 21);
            this.DbEmaSmtpPort.TabIndex = 12;
            // 
            // cbEmaSsl
            // 
            this.cbEmaSsl.AutoSize = true;
            this.cbEmaSsl.Location = new System.Drawing.Point(260, 339);
            this.cbEmaSsl.Name = "cbEmaSsl";
            this.cbEmaSsl.TabIndex = 13;
            this.cbEmaSsl.Text = "SSL";
            // 
            // myLabel11
            // 
            this.myLabel11.AutoSize = true;
            this.myLabel11.Location = new System.Drawing.Point(120, 370);
            this.myLabel11.Name = "myLabel11";
            this.myLabel11.Text = "用户名:";
            // 
            // DbEmaUser
            // 
            this.DbEmaUser.Location = new System.Drawing.Point(190, 367);
            this.DbEmaUser.Name = "DbEmaUser";
            this.DbEmaUser.Size = new System.Drawing.Size(149, 21);
            this.DbEmaUser.TabIndex = 14;
            // 
            // myLabel12
            // 
            this.myLabel12.AutoSize = true;
            this.myLabel12.Location = new System.Drawing.Point(120, 400);
            this.myLabel12.Name = "myLabel12";
            this.myLabel12.Text = "密码:";
            // 
            // DbEmaPwd
            // 
            this.DbEmaPwd.Location = new System.Drawing.Point(190, 397);
            this.DbEmaPwd.Name = "DbEmaPwd";
            this.DbEmaPwd.Size = new System.Drawing.Size(149, 21);
            this.DbEmaPwd.PasswordChar = '*';
            this.DbEmaPwd.TabIndex = 15;
            // 
            // btnEma
            // 
            this.btnEma.Location = new System.Drawing.Point(345, 396);
            this.btnEma.Name = "btnEma";
            this.btnEma.Size = new System.Drawing.Size(75, 23);
            this.btnEma.TabIndex = 16;
            this.btnEma.Text = "保存账户";
            this.btnEma.Click += new System.EventHandler(this.btnEma_Click);
            // 
            // FormSetOrg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(440, 440);
            this.Controls.Add(this.btnEma);
            this.Controls.Add(this.cbEmaSsl);
            this.Controls.Add(this.DbEmaAccount);
            this.Controls.Add(this.myLabel7);
            this.Controls.Add(this.DbEmaName);
            this.Controls.Add(this.myLabel8);
            this.Controls.Add(this.DbEmaSmtpSrv);
            this.Controls.Add(this.myLabel9);
            this.Controls.Add(this.DbEmaSmtpPort);
            this.Controls.Add(this.myLabel10);
            this.Controls.Add(this.DbEmaUser);
            this.Controls.Add(this.myLabel11);
            this.Controls.Add(this.DbEmaPwd);
            this.Controls.Add(this.myLabel12);
            this.Controls.Add(this.btnPwd);
            this.Controls.Add(this.DbGodPwd2);
            this.Controls.Add(this.myLabel6);
            this.Controls.Add(this.DbGodPwd1);
            this.Controls.Add(this.myLabel5);
            this.Controls.Add(this.DbGodPwd);
            this.Controls.Add(this.myLabel4);
            this.Controls.Add(this.DbGodMail);
            this.Controls.Add(this.myLabel3);
            this.Controls.Add(this.linkBind);
            this.Controls.Add(this.DbGodPhone);
            this.Controls.Add(this.myLabel2);
            this.Controls.Add(this.btnName);
            this.Controls.Add(this.DbGodName);
            this.Controls.Add(this.myLabel1);
            this.Controls.Add(this.DbItemPhoto);
            this.Controls.Add(this.myHeadControl1);
            this.Name = "FormSetOrg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Soldevex - 个人设置";
            this.Load += new System.EventHandler(this.FormSetOrg_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MyHeadControl myHeadControl1;
        private MyPictureBox DbItemPhoto;
        private MyLabel myLabel1;
        private MyTextBox DbGodName;
        private Button btnName;
        private MyLabel myLabel2;
        private MyTextBox DbGodPhone;
        private LinkLabel linkBind;
        private MyLabel myLabel3;
        private MyTextBox DbGodMail;
        private MyLabel myLabel4;
        private MyTextBox DbGodPwd;
        private MyLabel myLabel5;
        private MyTextBox DbGodPwd1;
        private MyLabel myLabel6;
        private MyTextBox DbGodPwd2;
        private Button btnPwd;
        private MyLabel myLabel7;
        private MyTextBox DbEmaAccount;
        private MyLabel myLabel8;
        private MyTextBox DbEmaName;
        private MyLabel myLabel9;
        private MyTextBox DbEmaSmtpSrv;
        private MyLabel myLabel10;
        private MyTextBox DbEmaSmtpPort;
        private MyLabel myLabel11;
        private MyTextBox DbEmaUser;
        private MyLabel myLabel12;
        private MyTextBox DbEmaPwd;
        private CheckBox cbEmaSsl;
        private Button btnEma;
    }
}
