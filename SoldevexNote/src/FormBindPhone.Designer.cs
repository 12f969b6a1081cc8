using System;
using System.Windows.Forms;
using Soldevex.Note;
using Soldevex.Win;

namespace Soldevex.Note
{
    partial class FormBindPhone : MyForm
    {
        /// <summary>
        /// 设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region IDisposable 释放资源
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.myPanel1 = new MyPanel();
            this.myPanelContent = new MyPanel();
            this.myLabel3 = new Soldevex.Win.MyLabel();
            this.lbNum = new System.Windows.Forms.Label();
            this.btnVerify = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.DbRegCode = new Soldevex.Win.MyTextBox();
            this.myLabel2 = new Soldevex.Win.MyLabel();
            this.linkVerify = new System.Windows.Forms.LinkLabel();
            this.DbGodMail = new Soldevex.Win.MyTextBox();
            this.myLabel1 = new Soldevex.Win.MyLabel();
            this.myPanelHead = new Soldevex.Win.MyPanel();
            this.myHeadControl1 = new Soldevex.Win.MyHeadControl();
            this.myBorder1 = new Soldevex.Win.MyBorder();
            this.myPanel1.SuspendLayout();
            this.myPanelContent.SuspendLayout();
            this.myPanelHead.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.Transparent;
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.myPanel1.Controls.Add(this.myPanelContent);
            this.myPanel1.Controls.Add(this.myPanelHead);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel1.Size = new System.Drawing.Size(392, 162);
            this.myPanel1.TabIndex = 0;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanelContent
            // 
            this.myPanelContent.BackColor = System.Drawing.Color.White;
            this.myPanelContent.BorderColor = System.Drawing.Color.Transparent;
            this.myPanelContent.Controls.Add(this.myLabel3);
            this.myPanelContent.Controls.Add(this.lbNum);
            this.myPanelContent.Controls.Add(this.btnVerify);
            this.myPanelContent.Controls.Add(this.label1);
            this.myPanelContent.Controls.Add(this.label4);
            this.myPanelContent.Controls.Add(this.DbRegCode);
            this.myPanelContent.Controls.Add(this.myLabel2);
            this.myPanelContent.Controls.Add(this.linkVerify);
            this.myPanelContent.Controls.Add(this.DbGodMail);
            this.myPanelContent.Controls.Add(this.myLabel1);
            this.myPanelContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanelContent.Location = new System.Drawing.Point(1, 29);
            this.myPanelContent.MouseDownImage = null;
            this.myPanelContent.MouseEnterImage = null;
            this.myPanelContent.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelContent.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelContent.Name = "myPanelContent";
            this.myPanelContent.Size = new System.Drawing.Size(390, 132);
            this.myPanelContent.TabIndex = 142;
            this.myPanelContent.Tag = "";
            this.myPanelContent.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanelContent.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPanelHead_MouseDown);
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.CanReadOnly = true;
            this.myLabel3.ForeColor = System.Drawing.Color.Red;
            this.myLabel3.Location = new System.Drawing.Point(19, 13);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new System.Drawing.Size(209, 12);
            this.myLabel3.TabIndex = 63;
            this.myLabel3.Text = "为了您帐号的安全,请立即绑定手机号!";
            // 
            // lbNum
            // 
            this.lbNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbNum.AutoSize = true;
            this.lbNum.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbNum.ForeColor = System.Drawing.Color.Red;
            this.lbNum.Location = new System.Drawing.Point(354, 64);
            this.lbNum.Name = "lbNum";
            this.lbNum.Size = new System.Drawing.Size(26, 16);
            this.lbNum.TabIndex = 62;
            this.lbNum.Text = "60";
            this.lbNum.Visible = false;
            // 
            // btnVerify
            // 
            this.btnVerify.Location = new System.Drawing.Point(105, 93);
            this.btnVerify.Name = "btnVerify";
            this.btnVerify.Size = new System.Drawing.Size(75, 23);
            this.btnVerify.TabIndex = 61;
            this.btnVerify.Text = "绑 定(&B)";
            this.btnVerify.UseVisualStyleBackColor = true;
            this.btnVerify.Click += new System.EventHandler(this.btnVerify_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(270, 67);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 12);
            this.label1.TabIndex = 60;
            this.label1.Text = "*";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(269, 37);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(11, 12);
            this.label4.TabIndex = 59;
            this.label4.Text = "*";
            // 
            // DbRegCode
            // 
            this.DbRegCode.Location = new System.Drawing.Point(105, 61);
            this.DbRegCode.Name = "DbRegCode";
            this.DbRegCode.ReadOnly = true;
            this.DbRegCode.Size = new System.Drawing.Size(149, 21);
            this.DbRegCode.TabIndex = 4;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.CanReadOnly = true;
            this.myLabel2.Location = new System.Drawing.Point(55, 65);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(47, 12);
            this.myLabel2.TabIndex = 3;
            this.myLabel2.Text = "验证码:";
            // 
            // linkVerify
            // 
            this.linkVerify.AutoSize = true;
            this.linkVerify.Location = new System.Drawing.Point(284, 67);
            this.linkVerify.Name = "linkVerify";
            this.linkVerify.Size = new System.Drawing.Size(65, 12);
            this.linkVerify.TabIndex = 2;
            this.linkVerify.TabStop = true;
            this.linkVerify.Text = "获取验证码";
            this.linkVerify.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkVerify_LinkClicked);
            // 
            // DbGodMail
            // 
            this.DbGodMail.Location = new System.Drawing.Point(105, 34);
            this.DbGodMail.Name = "DbGodMail";
            this.DbGodMail.Size = new System.Drawing.Size(149, 21);
            this.DbGodMail.TabIndex = 1;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.Location = new System.Drawing.Point(43, 37);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(59, 12);
            this.myLabel1.TabIndex = 0;
            this.myLabel1.Text = "手机号码:";
            // 
            // myPanelHead
            // 
            this.myPanelHead.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(126)))), ((int)(((byte)(221)))));
            this.myPanelHead.BorderColor = System.Drawing.Color.White;
            this.myPanelHead.Controls.Add(this.myBorder1);
            this.myPanelHead.Controls.Add(this.myHeadControl1);
            this.myPanelHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanelHead.Location = new System.Drawing.Point(1, 1);
            this.myPanelHead.MouseDownImage = null;
            this.myPanelHead.MouseEnterImage = null;
            this.myPanelHead.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelHead.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelHead.Name = "myPanelHead";
            this.myPanelHead.Size = new System.Drawing.Size(390, 28);
            this.myPanelHead.TabIndex = 141;
            this.myPanelHead.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanelHead.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPanelHead_MouseDown);
            // 
            // myHeadControl1
            // 
            this.myHeadControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.myHeadControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myHeadControl1.Location = new System.Drawing.Point(0, 0);
            this.myHeadControl1.MaxVisible = false;
            this.myHeadControl1.MinVisible = false;
            this.myHeadControl1.Name = "myHeadControl1";
            this.myHeadControl1.Size = new System.Drawing.Size(390, 28);
            this.myHeadControl1.TabIndex = 0;
            this.myHeadControl1.Tittle = "好笔头 - 输入绑定信息";
            this.myHeadControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myHeadControl1_MouseDown);
            // 
            // myBorder1
            // 
            this.myBorder1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myBorder1.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myBorder1.Location = new System.Drawing.Point(0, 27);
            this.myBorder1.MouseDownImage = null;
            this.myBorder1.MouseEnterImage = null;
            this.myBorder1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myBorder1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myBorder1.Name = "myBorder1";
            this.myBorder1.Size = new System.Drawing.Size(390, 1);
            this.myBorder1.TabIndex = 1;
            this.myBorder1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // FormBindPhone
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(392, 162);
            this.Controls.Add(this.myPanel1);
            this.Name = "FormBindPhone";
            this.Text = "好笔头 - 输入绑定信息";
            this.Load += new System.EventHandler(this.FormBindPhone_Load);
            this.myPanel1.ResumeLayout(false);
            this.myPanelContent.ResumeLayout(false);
            this.myPanelContent.PerformLayout();
            this.myPanelHead.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private MyPanel myPanel1;
        private MyPanel myPanelHead;
        private MyPanel myPanelContent;
        private MyLabel myLabel1;
        private MyTextBox DbGodMail;
        private MyTextBox DbRegCode;
        private MyLabel myLabel2;
        private LinkLabel linkVerify;
        private Button btnVerify;
        private Label label1;
        private Label label4;
        private Label lbNum;
        private MyHeadControl myHeadControl1;
        private MyLabel myLabel3;
        private MyBorder myBorder1;
    }
}
