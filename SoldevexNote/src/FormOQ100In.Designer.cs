namespace Soldevex.Note
{
    partial class FormOQ100In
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lDbGodName = new Soldevex.Win.MyLabel();
            this.DbUser = new Soldevex.Win.MyTextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.DbPwd = new Soldevex.Win.MyTextBox();
            this.lDbGodLogin = new Soldevex.Win.MyLabel();
            this.bCancel = new Soldevex.Win.MyButton();
            this.bOk = new Soldevex.Win.MyButton();
            this.label1 = new System.Windows.Forms.Label();
            this.myLabel1 = new Soldevex.Win.MyLabel();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.myPanel3 = new Soldevex.Win.MyPanel();
            this.myPanel2 = new Soldevex.Win.MyPanel();
            this.myPictureBox2 = new Soldevex.Win.MyPictureBox();
            this.myLabel2 = new Soldevex.Win.MyLabel();
            this.myPanel1.SuspendLayout();
            this.myPanel3.SuspendLayout();
            this.myPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myPictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // lDbGodName
            // 
            this.lDbGodName.AutoSize = true;
            this.lDbGodName.CanReadOnly = true;
            this.lDbGodName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lDbGodName.Location = new System.Drawing.Point(11, 17);
            this.lDbGodName.Name = "lDbGodName";
            this.lDbGodName.Size = new System.Drawing.Size(65, 12);
            this.lDbGodName.TabIndex = 0;
            this.lDbGodName.Text = "登录OQ号：";
            // 
            // DbUser
            // 
            this.DbUser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbUser.Location = new System.Drawing.Point(94, 13);
            this.DbUser.Name = "DbUser";
            this.DbUser.Size = new System.Drawing.Size(299, 21);
            this.DbUser.TabIndex = 0;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ForeColor = System.Drawing.Color.Red;
            this.label26.Location = new System.Drawing.Point(77, 16);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(11, 12);
            this.label26.TabIndex = 48;
            this.label26.Text = "*";
            // 
            // DbPwd
            // 
            this.DbPwd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbPwd.Location = new System.Drawing.Point(94, 40);
            this.DbPwd.Name = "DbPwd";
            this.DbPwd.PasswordChar = '*';
            this.DbPwd.Size = new System.Drawing.Size(299, 21);
            this.DbPwd.TabIndex = 1;
            // 
            // lDbGodLogin
            // 
            this.lDbGodLogin.AutoSize = true;
            this.lDbGodLogin.CanReadOnly = true;
            this.lDbGodLogin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lDbGodLogin.Location = new System.Drawing.Point(12, 44);
            this.lDbGodLogin.Name = "lDbGodLogin";
            this.lDbGodLogin.Size = new System.Drawing.Size(65, 12);
            this.lDbGodLogin.TabIndex = 55;
            this.lDbGodLogin.Text = "登录密码：";
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.BackColor = System.Drawing.Color.White;
            this.bCancel.CanReadOnly = true;
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.bCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bCancel.Location = new System.Drawing.Point(316, 97);
            this.bCancel.MouseDownImage = global::Soldevex.Note.Properties.Resources._990113;
            this.bCancel.MouseEnterImage = global::Soldevex.Note.Properties.Resources._990112;
            this.bCancel.Name = "bCancel";
            this.bCancel.Selected = false;
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 3;
            this.bCancel.Text = "取消";
            this.bCancel.TransparentColor = System.Drawing.Color.Transparent;
            this.bCancel.UseVisualStyleBackColor = false;
            // 
            // bOk
            // 
            this.bOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bOk.BackColor = System.Drawing.Color.White;
            this.bOk.CanReadOnly = true;
            this.bOk.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.bOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bOk.Location = new System.Drawing.Point(235, 97);
            this.bOk.MouseDownImage = global::Soldevex.Note.Properties.Resources._990113;
            this.bOk.MouseEnterImage = global::Soldevex.Note.Properties.Resources._990112;
            this.bOk.Name = "bOk";
            this.bOk.Selected = false;
            this.bOk.Size = new System.Drawing.Size(75, 23);
            this.bOk.TabIndex = 2;
            this.bOk.Text = "登录";
            this.bOk.TransparentColor = System.Drawing.Color.Transparent;
            this.bOk.UseVisualStyleBackColor = false;
            this.bOk.Click += new System.EventHandler(this.bOk_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(77, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 12);
            this.label1.TabIndex = 80;
            this.label1.Text = "*";
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.ForeColor = System.Drawing.Color.Gray;
            this.myLabel1.Location = new System.Drawing.Point(92, 70);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(137, 12);
            this.myLabel1.TabIndex = 81;
            this.myLabel1.Text = "必须用OQ管理员身份登录";
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(126)))), ((int)(((byte)(221)))));
            this.myPanel1.BorderColor = System.Drawing.Color.White;
            this.myPanel1.Controls.Add(this.myPanel3);
            this.myPanel1.Controls.Add(this.myPanel2);
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel1.Size = new System.Drawing.Size(407, 159);
            this.myPanel1.TabIndex = 82;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel3
            // 
            this.myPanel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.myPanel3.BorderColor = System.Drawing.Color.White;
            this.myPanel3.Controls.Add(this.lDbGodName);
            this.myPanel3.Controls.Add(this.myLabel1);
            this.myPanel3.Controls.Add(this.DbUser);
            this.myPanel3.Controls.Add(this.label1);
            this.myPanel3.Controls.Add(this.bOk);
            this.myPanel3.Controls.Add(this.DbPwd);
            this.myPanel3.Controls.Add(this.bCancel);
            this.myPanel3.Controls.Add(this.lDbGodLogin);
            this.myPanel3.Controls.Add(this.label26);
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel3.Location = new System.Drawing.Point(1, 31);
            this.myPanel3.MouseDownImage = null;
            this.myPanel3.MouseEnterImage = null;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new System.Drawing.Size(405, 127);
            this.myPanel3.TabIndex = 1;
            this.myPanel3.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel2
            // 
            this.myPanel2.BorderColor = System.Drawing.Color.White;
            this.myPanel2.Controls.Add(this.myPictureBox2);
            this.myPanel2.Controls.Add(this.myLabel2);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.Location = new System.Drawing.Point(1, 1);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(405, 30);
            this.myPanel2.TabIndex = 0;
            this.myPanel2.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPanel2_MouseDown);
            // 
            // myPictureBox2
            // 
            this.myPictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myPictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.myPictureBox2.CanReadOnly = true;
            this.myPictureBox2.Image = global::Soldevex.Note.Properties.Resources.Cls01;
            this.myPictureBox2.Location = new System.Drawing.Point(372, 3);
            this.myPictureBox2.MouseDownImage = global::Soldevex.Note.Properties.Resources.Hao022;
            this.myPictureBox2.MouseEnterImage = global::Soldevex.Note.Properties.Resources.Hao021;
            this.myPictureBox2.Name = "myPictureBox2";
            this.myPictureBox2.Size = new System.Drawing.Size(30, 24);
            this.myPictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.myPictureBox2.TabIndex = 85;
            this.myPictureBox2.TabStop = false;
            this.myPictureBox2.TransparentColor = System.Drawing.Color.Transparent;
            this.myPictureBox2.Click += new System.EventHandler(this.myPictureBox2_Click);
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.CanReadOnly = true;
            this.myLabel2.ForeColor = System.Drawing.Color.White;
            this.myLabel2.Location = new System.Drawing.Point(5, 9);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(113, 12);
            this.myLabel2.TabIndex = 84;
            this.myLabel2.Text = "Soldevex - 登录OQ100";
            // 
            // FormOQ100In
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(407, 159);
            this.Controls.Add(this.myPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.HelpButton = true;
            this.Name = "FormOQ100In";
            this.Text = "登录OQ100";
            this.Load += new System.EventHandler(this.FormOQ100In_Load);
            this.myPanel1.ResumeLayout(false);
            this.myPanel3.ResumeLayout(false);
            this.myPanel3.PerformLayout();
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myPictureBox2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Soldevex.Win.MyLabel lDbGodName;
        private Soldevex.Win.MyTextBox DbUser;
        private Soldevex.Win.MyButton bCancel;
        private Soldevex.Win.MyButton bOk;
        private System.Windows.Forms.Label label26;
        private Soldevex.Win.MyTextBox DbPwd;
        private Soldevex.Win.MyLabel lDbGodLogin;
        private System.Windows.Forms.Label label1;
        private Soldevex.Win.MyLabel myLabel1;
        private Soldevex.Win.MyPanel myPanel1;
        private Soldevex.Win.MyPanel myPanel3;
        private Soldevex.Win.MyPanel myPanel2;
        private Soldevex.Win.MyLabel myLabel2;
        private Soldevex.Win.MyPictureBox myPictureBox2;
    }
}
