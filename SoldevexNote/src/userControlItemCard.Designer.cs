using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Soldevex.Win;
using Soldevex.PendingItems;
namespace Soldevex.Note
{
    public partial class userControlItemCard
    {
        private IContainer components;
        private MyPanel myPanel2;
        private ImageList imageList1;
        private MyLabel lbPhone;
        private MyLabel lbQQ01;
        private MyLabel lbQQ;
        private MyLabel lbPhone01;
        private MyPanel myPanel1;
        private MyPictureBox myPictureBox1;
        private MyBorder myBorder1;
        private MyLabel myLabel5;
        private MyLabel myLabel9;
        private MyLabel myLabel15;
        private MyLabel myLabel13;
        private MyLabel myLabel8;
        private MyLabel myLabel4;
        private MyLabel myLabel10;
        private MyLabel myLabel1;
        private TextBox lbPhoneName;
        private Timer timer1;
        private TextBox lbQQName;
        private TextBox my_Remark;
        private TextBox my_Path;
        private TextBox my_Mail;
        private TextBox my_Callbar;
        private TextBox my_ZhiWu;
        private TextBox my_Parter;
        private TextBox my_Tel;
        private TextBox my_Dept;
        private ToolTip toolTip1;
        private MyLinkLabel llbUserName;
        private MyLabel pbEdit;
        public event DeleteSingleMan OnDeleteSingleMan;
        public event UpdateSingleMan OnUpdateSingleMan;
        public delegate void DeleteSingleMan(Control ctrl, bool IsSave);
        public delegate void UpdateSingleMan(DataRow rowobj);

       protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private TextBox myWchat;
        private MyLabel myLabel2;

        #region 组件设计器生成的代码

       /// <summary> 
       /// 设计器支持所需的方法 - 不要修改
       /// 使用代码编辑器修改此方法的内容。
       /// </summary>
       private void InitializeComponent()
       {
           this.components = new System.ComponentModel.Container();
           System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(userControlItemCard));
           this.myPanel2 = new Soldevex.Win.MyPanel();
           this.pbEdit = new Soldevex.Win.MyLabel();
           this.llbUserName = new Soldevex.Win.MyLinkLabel();
           this.my_Remark = new System.Windows.Forms.TextBox();
           this.myWchat = new System.Windows.Forms.TextBox();
           this.my_Path = new System.Windows.Forms.TextBox();
           this.my_Mail = new System.Windows.Forms.TextBox();
           this.my_Callbar = new System.Windows.Forms.TextBox();
           this.my_ZhiWu = new System.Windows.Forms.TextBox();
           this.my_Parter = new System.Windows.Forms.TextBox();
           this.my_Tel = new System.Windows.Forms.TextBox();
           this.my_Dept = new System.Windows.Forms.TextBox();
           this.lbQQName = new System.Windows.Forms.TextBox();
           this.lbPhoneName = new System.Windows.Forms.TextBox();
           this.myLabel5 = new Soldevex.Win.MyLabel();
           this.myLabel9 = new Soldevex.Win.MyLabel();
           this.myLabel15 = new Soldevex.Win.MyLabel();
           this.myLabel2 = new Soldevex.Win.MyLabel();
           this.myLabel13 = new Soldevex.Win.MyLabel();
           this.myLabel8 = new Soldevex.Win.MyLabel();
           this.myLabel4 = new Soldevex.Win.MyLabel();
           this.myLabel10 = new Soldevex.Win.MyLabel();
           this.myLabel1 = new Soldevex.Win.MyLabel();
           this.myPictureBox1 = new Soldevex.Win.MyPictureBox();
           this.lbPhone = new Soldevex.Win.MyLabel();
           this.lbQQ01 = new Soldevex.Win.MyLabel();
           this.lbQQ = new Soldevex.Win.MyLabel();
           this.lbPhone01 = new Soldevex.Win.MyLabel();
           this.imageList1 = new System.Windows.Forms.ImageList(this.components);
           this.myPanel1 = new Soldevex.Win.MyPanel();
           this.myBorder1 = new Soldevex.Win.MyBorder();
           this.timer1 = new System.Windows.Forms.Timer(this.components);
           this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
           this.myPanel2.SuspendLayout();
           this.myPictureBox1.BeginInit();
           this.myPanel1.SuspendLayout();
           this.SuspendLayout();
           // 
           // myPanel2
           // 
           this.myPanel2.BackColor = System.Drawing.Color.Transparent;
           this.myPanel2.BorderColor = System.Drawing.Color.Transparent;
           this.myPanel2.Controls.Add(this.pbEdit);
           this.myPanel2.Controls.Add(this.llbUserName);
           this.myPanel2.Controls.Add(this.my_Remark);
           this.myPanel2.Controls.Add(this.myWchat);
           this.myPanel2.Controls.Add(this.my_Path);
           this.myPanel2.Controls.Add(this.my_Mail);
           this.myPanel2.Controls.Add(this.my_Callbar);
           this.myPanel2.Controls.Add(this.my_ZhiWu);
           this.myPanel2.Controls.Add(this.my_Parter);
           this.myPanel2.Controls.Add(this.my_Tel);
           this.myPanel2.Controls.Add(this.my_Dept);
           this.myPanel2.Controls.Add(this.lbQQName);
           this.myPanel2.Controls.Add(this.lbPhoneName);
           this.myPanel2.Controls.Add(this.myLabel5);
           this.myPanel2.Controls.Add(this.myLabel9);
           this.myPanel2.Controls.Add(this.myLabel15);
           this.myPanel2.Controls.Add(this.myLabel2);
           this.myPanel2.Controls.Add(this.myLabel13);
           this.myPanel2.Controls.Add(this.myLabel8);
           this.myPanel2.Controls.Add(this.myLabel4);
           this.myPanel2.Controls.Add(this.myLabel10);
           this.myPanel2.Controls.Add(this.myLabel1);
           this.myPanel2.Controls.Add(this.myPictureBox1);
           this.myPanel2.Controls.Add(this.lbPhone);
           this.myPanel2.Controls.Add(this.lbQQ01);
           this.myPanel2.Controls.Add(this.lbQQ);
           this.myPanel2.Controls.Add(this.lbPhone01);
           this.myPanel2.Cursor = System.Windows.Forms.Cursors.Default;
           this.myPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
           this.myPanel2.Location = new System.Drawing.Point(1, 1);
           this.myPanel2.Margin = new System.Windows.Forms.Padding(0);
           this.myPanel2.MouseDownImage = null;
           this.myPanel2.MouseEnterImage = null;
           this.myPanel2.MouseLeaveColor = System.Drawing.Color.Transparent;
           this.myPanel2.MouseOnColor = System.Drawing.Color.Transparent;
           this.myPanel2.Name = "myPanel2";
           this.myPanel2.Size = new System.Drawing.Size(394, 183);
           this.myPanel2.TabIndex = 3;
           this.myPanel2.TransparentColor = System.Drawing.Color.Transparent;
           this.myPanel2.Click += new System.EventHandler(this.mylab_ShowAll_Click);
           // 
           // pbEdit
           // 
           this.pbEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
           this.pbEdit.AutoSize = true;
           this.pbEdit.CanReadOnly = true;
           this.pbEdit.Cursor = System.Windows.Forms.Cursors.Hand;
           this.pbEdit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(157)))), ((int)(((byte)(69)))));
           this.pbEdit.Location = new System.Drawing.Point(363, 9);
           this.pbEdit.Name = "pbEdit";
           this.pbEdit.Size = new System.Drawing.Size(29, 12);
           this.pbEdit.TabIndex = 360;
           this.pbEdit.Text = "修改";
           this.pbEdit.Click += new System.EventHandler(this.pbEdit_Click);
           // 
           // llbUserName
           // 
           this.llbUserName.ActiveLinkColor = System.Drawing.Color.Black;
           this.llbUserName.AutoSize = true;
           this.llbUserName.CanReadOnly = true;
           this.llbUserName.DisabledLinkColor = System.Drawing.Color.Black;
           this.llbUserName.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
           this.llbUserName.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
           this.llbUserName.LinkColor = System.Drawing.Color.Black;
           this.llbUserName.Location = new System.Drawing.Point(46, 9);
           this.llbUserName.Name = "llbUserName";
           this.llbUserName.Size = new System.Drawing.Size(44, 17);
           this.llbUserName.TabIndex = 359;
           this.llbUserName.TabStop = true;
           this.llbUserName.Text = "联系人";
           this.llbUserName.VisitedLinkColor = System.Drawing.Color.Black;
           this.llbUserName.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbUserName_LinkClicked);
           // 
           // my_Remark
           // 
           this.my_Remark.BackColor = System.Drawing.Color.White;
           this.my_Remark.BorderStyle = System.Windows.Forms.BorderStyle.None;
           this.my_Remark.Font = new System.Drawing.Font("微软雅黑", 9F);
           this.my_Remark.Location = new System.Drawing.Point(46, 152);
           this.my_Remark.Name = "my_Remark";
           this.my_Remark.ReadOnly = true;
           this.my_Remark.Size = new System.Drawing.Size(343, 16);
           this.my_Remark.TabIndex = 356;
           // 
           // myWchat
           // 
           this.myWchat.BackColor = System.Drawing.Color.White;
           this.myWchat.BorderStyle = System.Windows.Forms.BorderStyle.None;
           this.myWchat.Font = new System.Drawing.Font("微软雅黑", 9F);
           this.myWchat.Location = new System.Drawing.Point(245, 57);
           this.myWchat.Name = "myWchat";
           this.myWchat.ReadOnly = true;
           this.myWchat.Size = new System.Drawing.Size(145, 16);
           this.myWchat.TabIndex = 355;
           // 
           // my_Path
           // 
           this.my_Path.BackColor = System.Drawing.Color.White;
           this.my_Path.BorderStyle = System.Windows.Forms.BorderStyle.None;
           this.my_Path.Font = new System.Drawing.Font("微软雅黑", 9F);
           this.my_Path.Location = new System.Drawing.Point(46, 133);
           this.my_Path.Name = "my_Path";
           this.my_Path.ReadOnly = true;
           this.my_Path.Size = new System.Drawing.Size(343, 16);
           this.my_Path.TabIndex = 355;
           // 
           // my_Mail
           // 
           this.my_Mail.BackColor = System.Drawing.Color.White;
           this.my_Mail.BorderStyle = System.Windows.Forms.BorderStyle.None;
           this.my_Mail.Font = new System.Drawing.Font("微软雅黑", 9F);
           this.my_Mail.Location = new System.Drawing.Point(46, 114);
           this.my_Mail.Name = "my_Mail";
           this.my_Mail.ReadOnly = true;
           this.my_Mail.Size = new System.Drawing.Size(343, 16);
           this.my_Mail.TabIndex = 354;
           // 
           // my_Callbar
           // 
           this.my_Callbar.BackColor = System.Drawing.Color.White;
           this.my_Callbar.BorderStyle = System.Windows.Forms.BorderStyle.None;
           this.my_Callbar.Font = new System.Drawing.Font("微软雅黑", 9F);
           this.my_Callbar.Location = new System.Drawing.Point(245, 95);
           this.my_Callbar.Name = "my_Callbar";
           this.my_Callbar.ReadOnly = true;
           this.my_Callbar.Size = new System.Drawing.Size(145, 16);
           this.my_Callbar.TabIndex = 353;
           // 
           // my_ZhiWu
           // 
           this.my_ZhiWu.BackColor = System.Drawing.Color.White;
           this.my_ZhiWu.BorderStyle = System.Windows.Forms.BorderStyle.None;
           this.my_ZhiWu.Font = new System.Drawing.Font("微软雅黑", 9F);
           this.my_ZhiWu.Location = new System.Drawing.Point(245, 77);
           this.my_ZhiWu.Name = "my_ZhiWu";
           this.my_ZhiWu.ReadOnly = true;
           this.my_ZhiWu.Size = new System.Drawing.Size(145, 16);
           this.my_ZhiWu.TabIndex = 352;
           // 
           // my_Parter
           // 
           this.my_Parter.BackColor = System.Drawing.Color.White;
           this.my_Parter.BorderStyle = System.Windows.Forms.BorderStyle.None;
           this.my_Parter.Font = new System.Drawing.Font("微软雅黑", 9F);
           this.my_Parter.Location = new System.Drawing.Point(46, 95);
           this.my_Parter.Name = "my_Parter";
           this.my_Parter.ReadOnly = true;
           this.my_Parter.Size = new System.Drawing.Size(139, 16);
           this.my_Parter.TabIndex = 351;
           // 
           // my_Tel
           // 
           this.my_Tel.BackColor = System.Drawing.Color.White;
           this.my_Tel.BorderStyle = System.Windows.Forms.BorderStyle.None;
           this.my_Tel.Font = new System.Drawing.Font("微软雅黑", 9F);
           this.my_Tel.Location = new System.Drawing.Point(46, 57);
           this.my_Tel.Name = "my_Tel";
           this.my_Tel.ReadOnly = true;
           this.my_Tel.Size = new System.Drawing.Size(139, 16);
           this.my_Tel.TabIndex = 350;
           // 
           // my_Dept
           // 
           this.my_Dept.BackColor = System.Drawing.Color.White;
           this.my_Dept.BorderStyle = System.Windows.Forms.BorderStyle.None;
           this.my_Dept.Font = new System.Drawing.Font("微软雅黑", 9F);
           this.my_Dept.Location = new System.Drawing.Point(46, 77);
           this.my_Dept.Name = "my_Dept";
           this.my_Dept.ReadOnly = true;
           this.my_Dept.Size = new System.Drawing.Size(139, 16);
           this.my_Dept.TabIndex = 349;
           // 
           // lbQQName
           // 
           this.lbQQName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
           this.lbQQName.BackColor = System.Drawing.Color.White;
           this.lbQQName.BorderStyle = System.Windows.Forms.BorderStyle.None;
           this.lbQQName.Font = new System.Drawing.Font("微软雅黑", 10F);
           this.lbQQName.Location = new System.Drawing.Point(245, 37);
           this.lbQQName.Name = "lbQQName";
           this.lbQQName.ReadOnly = true;
           this.lbQQName.Size = new System.Drawing.Size(119, 18);
           this.lbQQName.TabIndex = 348;
           // 
           // lbPhoneName
           // 
           this.lbPhoneName.BackColor = System.Drawing.Color.White;
           this.lbPhoneName.BorderStyle = System.Windows.Forms.BorderStyle.None;
           this.lbPhoneName.Font = new System.Drawing.Font("微软雅黑", 12F);
           this.lbPhoneName.Location = new System.Drawing.Point(46, 35);
           this.lbPhoneName.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
           this.lbPhoneName.Name = "lbPhoneName";
           this.lbPhoneName.ReadOnly = true;
           this.lbPhoneName.Size = new System.Drawing.Size(116, 22);
           this.lbPhoneName.TabIndex = 347;
           // 
           // myLabel5
           // 
           this.myLabel5.AutoSize = true;
           this.myLabel5.BackColor = System.Drawing.Color.Transparent;
           this.myLabel5.CanReadOnly = true;
           this.myLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
           this.myLabel5.Location = new System.Drawing.Point(7, 116);
           this.myLabel5.Name = "myLabel5";
           this.myLabel5.Size = new System.Drawing.Size(41, 12);
           this.myLabel5.TabIndex = 345;
           this.myLabel5.Text = "邮箱：";
           // 
           // myLabel9
           // 
           this.myLabel9.AutoSize = true;
           this.myLabel9.BackColor = System.Drawing.Color.Transparent;
           this.myLabel9.CanReadOnly = true;
           this.myLabel9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
           this.myLabel9.Location = new System.Drawing.Point(7, 97);
           this.myLabel9.Name = "myLabel9";
           this.myLabel9.Size = new System.Drawing.Size(41, 12);
           this.myLabel9.TabIndex = 331;
           this.myLabel9.Text = "生日：";
           // 
           // myLabel15
           // 
           this.myLabel15.AutoSize = true;
           this.myLabel15.BackColor = System.Drawing.Color.Transparent;
           this.myLabel15.CanReadOnly = true;
           this.myLabel15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
           this.myLabel15.Location = new System.Drawing.Point(7, 154);
           this.myLabel15.Name = "myLabel15";
           this.myLabel15.Size = new System.Drawing.Size(41, 12);
           this.myLabel15.TabIndex = 332;
           this.myLabel15.Text = "备注：";
           // 
           // myLabel2
           // 
           this.myLabel2.AutoSize = true;
           this.myLabel2.BackColor = System.Drawing.Color.Transparent;
           this.myLabel2.CanReadOnly = true;
           this.myLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
           this.myLabel2.Location = new System.Drawing.Point(204, 59);
           this.myLabel2.Name = "myLabel2";
           this.myLabel2.Size = new System.Drawing.Size(41, 12);
           this.myLabel2.TabIndex = 333;
           this.myLabel2.Text = "微信：";
           this.myLabel2.Click += new System.EventHandler(this.myLabel2_Click_1);
           // 
           // myLabel13
           // 
           this.myLabel13.AutoSize = true;
           this.myLabel13.BackColor = System.Drawing.Color.Transparent;
           this.myLabel13.CanReadOnly = true;
           this.myLabel13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
           this.myLabel13.Location = new System.Drawing.Point(7, 135);
           this.myLabel13.Name = "myLabel13";
           this.myLabel13.Size = new System.Drawing.Size(41, 12);
           this.myLabel13.TabIndex = 333;
           this.myLabel13.Text = "地址：";
           // 
           // myLabel8
           // 
           this.myLabel8.AutoSize = true;
           this.myLabel8.BackColor = System.Drawing.Color.Transparent;
           this.myLabel8.CanReadOnly = true;
           this.myLabel8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
           this.myLabel8.Location = new System.Drawing.Point(203, 97);
           this.myLabel8.Name = "myLabel8";
           this.myLabel8.Size = new System.Drawing.Size(41, 12);
           this.myLabel8.TabIndex = 334;
           this.myLabel8.Text = "传真：";
           // 
           // myLabel4
           // 
           this.myLabel4.AutoSize = true;
           this.myLabel4.BackColor = System.Drawing.Color.Transparent;
           this.myLabel4.CanReadOnly = true;
           this.myLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
           this.myLabel4.Location = new System.Drawing.Point(7, 59);
           this.myLabel4.Name = "myLabel4";
           this.myLabel4.Size = new System.Drawing.Size(41, 12);
           this.myLabel4.TabIndex = 335;
           this.myLabel4.Text = "座机：";
           // 
           // myLabel10
           // 
           this.myLabel10.AutoSize = true;
           this.myLabel10.BackColor = System.Drawing.Color.Transparent;
           this.myLabel10.CanReadOnly = true;
           this.myLabel10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
           this.myLabel10.Location = new System.Drawing.Point(203, 79);
           this.myLabel10.Name = "myLabel10";
           this.myLabel10.Size = new System.Drawing.Size(41, 12);
           this.myLabel10.TabIndex = 336;
           this.myLabel10.Text = "职务：";
           // 
           // myLabel1
           // 
           this.myLabel1.AutoSize = true;
           this.myLabel1.BackColor = System.Drawing.Color.Transparent;
           this.myLabel1.CanReadOnly = true;
           this.myLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
           this.myLabel1.Location = new System.Drawing.Point(7, 79);
           this.myLabel1.Name = "myLabel1";
           this.myLabel1.Size = new System.Drawing.Size(41, 12);
           this.myLabel1.TabIndex = 337;
           this.myLabel1.Text = "部门：";
           // 
           // myPictureBox1
           // 
           this.myPictureBox1.BackgroundImage = global::Soldevex.Note.Properties.Resources.UserDef;
           this.myPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
           this.myPictureBox1.CanReadOnly = true;
           this.myPictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
           this.myPictureBox1.FilePath = null;
           this.myPictureBox1.Location = new System.Drawing.Point(8, 4);
           this.myPictureBox1.MouseDownImage = null;
           this.myPictureBox1.MouseEnterImage = null;
           this.myPictureBox1.Name = "myPictureBox1";
           this.myPictureBox1.Size = new System.Drawing.Size(30, 30);
           this.myPictureBox1.TabIndex = 329;
           this.myPictureBox1.TabStop = false;
           this.myPictureBox1.ThumbFilePath = null;
           this.myPictureBox1.TransparentColor = System.Drawing.Color.Transparent;
           this.myPictureBox1.Click += new System.EventHandler(this.myPictureBox1_Click);
           // 
           // lbPhone
           // 
           this.lbPhone.AutoSize = true;
           this.lbPhone.BackColor = System.Drawing.Color.Transparent;
           this.lbPhone.CanReadOnly = true;
           this.lbPhone.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
           this.lbPhone.Location = new System.Drawing.Point(8, 40);
           this.lbPhone.Name = "lbPhone";
           this.lbPhone.Size = new System.Drawing.Size(41, 12);
           this.lbPhone.TabIndex = 298;
           this.lbPhone.Text = "手机：";
           // 
           // lbQQ01
           // 
           this.lbQQ01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
           this.lbQQ01.AutoEllipsis = true;
           this.lbQQ01.BackColor = System.Drawing.Color.Transparent;
           this.lbQQ01.CanReadOnly = true;
           this.lbQQ01.Image = global::Soldevex.Note.Properties.Resources.qqico;
           this.lbQQ01.Location = new System.Drawing.Point(372, 37);
           this.lbQQ01.Name = "lbQQ01";
           this.lbQQ01.Size = new System.Drawing.Size(18, 18);
           this.lbQQ01.TabIndex = 322;
           this.lbQQ01.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
           this.lbQQ01.Click += new System.EventHandler(this.bSendQq_Click);
           // 
           // lbQQ
           // 
           this.lbQQ.AutoSize = true;
           this.lbQQ.BackColor = System.Drawing.Color.Transparent;
           this.lbQQ.CanReadOnly = true;
           this.lbQQ.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
           this.lbQQ.Location = new System.Drawing.Point(204, 40);
           this.lbQQ.Name = "lbQQ";
           this.lbQQ.Size = new System.Drawing.Size(41, 12);
           this.lbQQ.TabIndex = 301;
           this.lbQQ.Text = "Q Q ：";
           // 
           // lbPhone01
           // 
           this.lbPhone01.AutoEllipsis = true;
           this.lbPhone01.BackColor = System.Drawing.Color.Transparent;
           this.lbPhone01.CanReadOnly = true;
           this.lbPhone01.Cursor = System.Windows.Forms.Cursors.Hand;
           this.lbPhone01.Font = new System.Drawing.Font("微软雅黑", 12F);
           this.lbPhone01.Image = global::Soldevex.Note.Properties.Resources.Hao099;
           this.lbPhone01.Location = new System.Drawing.Point(167, 37);
           this.lbPhone01.Name = "lbPhone01";
           this.lbPhone01.Size = new System.Drawing.Size(18, 18);
           this.lbPhone01.TabIndex = 318;
           this.lbPhone01.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
           this.lbPhone01.Click += new System.EventHandler(this.bSendMobi_Click);
           // 
           // imageList1
           // 
           this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
           this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
           this.imageList1.Images.SetKeyName(0, "联系人默认头像.png");
           // 
           // myPanel1
           // 
           this.myPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
           this.myPanel1.BackColor = System.Drawing.Color.Transparent;
           this.myPanel1.BorderColor = System.Drawing.Color.Transparent;
           this.myPanel1.Controls.Add(this.myBorder1);
           this.myPanel1.Controls.Add(this.myPanel2);
           this.myPanel1.Location = new System.Drawing.Point(0, 3);
           this.myPanel1.MouseDownImage = null;
           this.myPanel1.MouseEnterImage = null;
           this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
           this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
           this.myPanel1.Name = "myPanel1";
           this.myPanel1.Padding = new System.Windows.Forms.Padding(1);
           this.myPanel1.Size = new System.Drawing.Size(396, 185);
           this.myPanel1.TabIndex = 4;
           this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
           // 
           // myBorder1
           // 
           this.myBorder1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
           this.myBorder1.BorderColor = System.Drawing.Color.Transparent;
           this.myBorder1.Dock = System.Windows.Forms.DockStyle.Bottom;
           this.myBorder1.Location = new System.Drawing.Point(1, 183);
           this.myBorder1.MouseDownImage = null;
           this.myBorder1.MouseEnterImage = null;
           this.myBorder1.MouseLeaveColor = System.Drawing.Color.Transparent;
           this.myBorder1.MouseOnColor = System.Drawing.Color.Transparent;
           this.myBorder1.Name = "myBorder1";
           this.myBorder1.Size = new System.Drawing.Size(394, 1);
           this.myBorder1.TabIndex = 323;
           this.myBorder1.TransparentColor = System.Drawing.Color.Transparent;
           // 
           // userControlItemCard
           // 
           this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
           this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
           this.BackColor = System.Drawing.Color.Transparent;
           this.Controls.Add(this.myPanel1);
           this.Margin = new System.Windows.Forms.Padding(0);
           this.Name = "userControlItemCard";
           this.Size = new System.Drawing.Size(396, 190);
           this.Load += new System.EventHandler(this.userControlItemCard_Load);
           this.myPanel2.ResumeLayout(false);
           this.myPanel2.PerformLayout();
           this.myPictureBox1.EndInit();
           this.myPanel1.ResumeLayout(false);
           this.ResumeLayout(false);

       }

        #endregion
    }
}
