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
            // FormSetOrg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(440, 250);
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
    }
}
