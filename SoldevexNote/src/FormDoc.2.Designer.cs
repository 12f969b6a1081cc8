using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Win;

namespace Soldevex.Note
{
    partial class FormDoc
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.myLabel1 = new Soldevex.Win.MyLabel();
            this.myDocName = new Soldevex.Win.MyTextBox();
            this.myLabel2 = new Soldevex.Win.MyLabel();
            this.myDocDesc = new Soldevex.Win.MyTextBox();
            this.myButtonCancel = new Soldevex.Win.MyButton();
            this.myButtonOk = new Soldevex.Win.MyButton();
            this.label26 = new Soldevex.Win.MyLabel();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.myPanel3 = new Soldevex.Win.MyPanel();
            this.myPanel6 = new Soldevex.Win.MyPanel();
            this.myDocBody = new Soldevex.Win.HtmlEditor.MyHtmlEditor();
            this.myPanel7 = new Soldevex.Win.MyPanel();
            this.myToolStrip1 = new Soldevex.Win.HtmlEditor.MyToolStrip();
            this.myPanel5 = new Soldevex.Win.MyPanel();
            this.myPanel4 = new Soldevex.Win.MyPanel();
            this.myPanel2 = new Soldevex.Win.MyPanel();
            this.myHeadControl1 = new Soldevex.Win.MyHeadControl();
            this.myBorder1 = new Soldevex.Win.MyBorder();
            this.myBorder2 = new Soldevex.Win.MyBorder();
            this.myPanel1.SuspendLayout();
            this.myPanel3.SuspendLayout();
            this.myPanel6.SuspendLayout();
            this.myPanel7.SuspendLayout();
            this.myPanel5.SuspendLayout();
            this.myPanel4.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.Location = new System.Drawing.Point(11, 11);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(65, 12);
            this.myLabel1.TabIndex = 1;
            this.myLabel1.Text = "模板名称：";
            // 
            // myDocName
            // 
            this.myDocName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myDocName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myDocName.Location = new System.Drawing.Point(93, 7);
            this.myDocName.Name = "myDocName";
            this.myDocName.Size = new System.Drawing.Size(794, 21);
            this.myDocName.TabIndex = 2;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.CanReadOnly = true;
            this.myLabel2.Location = new System.Drawing.Point(11, 39);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(65, 12);
            this.myLabel2.TabIndex = 3;
            this.myLabel2.Text = "模板描述：";
            // 
            // myDocDesc
            // 
            this.myDocDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myDocDesc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myDocDesc.Location = new System.Drawing.Point(93, 35);
            this.myDocDesc.Name = "myDocDesc";
            this.myDocDesc.Size = new System.Drawing.Size(794, 21);
            this.myDocDesc.TabIndex = 4;
            // 
            // myButtonCancel
            // 
            this.myButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.myButtonCancel.BackColor = System.Drawing.Color.White;
            this.myButtonCancel.CanReadOnly = true;
            this.myButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.myButtonCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.myButtonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButtonCancel.Location = new System.Drawing.Point(816, 6);
            this.myButtonCancel.MouseDownImage = null;
            this.myButtonCancel.MouseEnterImage = null;
            this.myButtonCancel.Name = "myButtonCancel";
            this.myButtonCancel.Selected = false;
            this.myButtonCancel.Size = new System.Drawing.Size(75, 25);
            this.myButtonCancel.TabIndex = 6;
            this.myButtonCancel.Text = "取消";
            this.myButtonCancel.TransparentColor = System.Drawing.Color.Transparent;
            this.myButtonCancel.UseVisualStyleBackColor = false;
            this.myButtonCancel.Click += new System.EventHandler(this.myButtonCancel_Click);
            // 
            // myButtonOk
            // 
            this.myButtonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.myButtonOk.BackColor = System.Drawing.Color.White;
            this.myButtonOk.CanReadOnly = true;
            this.myButtonOk.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.myButtonOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButtonOk.Location = new System.Drawing.Point(729, 6);
            this.myButtonOk.MouseDownImage = null;
            this.myButtonOk.MouseEnterImage = null;
            this.myButtonOk.Name = "myButtonOk";
            this.myButtonOk.Selected = false;
            this.myButtonOk.Size = new System.Drawing.Size(75, 25);
            this.myButtonOk.TabIndex = 5;
            this.myButtonOk.Text = "确认";
            this.myButtonOk.TransparentColor = System.Drawing.Color.Transparent;
            this.myButtonOk.UseVisualStyleBackColor = false;
            this.myButtonOk.Click += new System.EventHandler(this.myButtonOk_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.CanReadOnly = true;
            this.label26.ForeColor = System.Drawing.Color.Red;
            this.label26.Location = new System.Drawing.Point(75, 11);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(11, 12);
            this.label26.TabIndex = 139;
            this.label26.Text = "*";
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.Transparent;
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.myPanel1.Controls.Add(this.myPanel3);
            this.myPanel1.Controls.Add(this.myPanel2);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel1.Size = new System.Drawing.Size(900, 600);
            this.myPanel1.TabIndex = 140;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel3
            // 
            this.myPanel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.myPanel3.BorderColor = System.Drawing.Color.White;
            this.myPanel3.Controls.Add(this.myPanel6);
            this.myPanel3.Controls.Add(this.myPanel7);
            this.myPanel3.Controls.Add(this.myPanel5);
            this.myPanel3.Controls.Add(this.myPanel4);
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel3.Location = new System.Drawing.Point(1, 31);
            this.myPanel3.MouseDownImage = null;
            this.myPanel3.MouseEnterImage = null;
            this.myPanel3.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel3.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new System.Drawing.Size(898, 568);
            this.myPanel3.TabIndex = 141;
            this.myPanel3.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel6
            // 
            this.myPanel6.BorderColor = System.Drawing.Color.White;
            this.myPanel6.Controls.Add(this.myDocBody);
            this.myPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel6.Location = new System.Drawing.Point(0, 93);
            this.myPanel6.MouseDownImage = null;
            this.myPanel6.MouseEnterImage = null;
            this.myPanel6.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel6.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel6.Name = "myPanel6";
            this.myPanel6.Size = new System.Drawing.Size(898, 439);
            this.myPanel6.TabIndex = 142;
            this.myPanel6.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myDocBody
            // 
            this.myDocBody.AppDataSet = null;
            this.myDocBody.BackColor = System.Drawing.Color.White;
            this.myDocBody.BodyHtml = "";
            this.myDocBody.BodyText = "";
            this.myDocBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myDocBody.IsEditable = true;
            this.myDocBody.Location = new System.Drawing.Point(0, 0);
            this.myDocBody.Modified = false;
            this.myDocBody.Name = "myDocBody";
            this.myDocBody.OriginalHtml = "";
            this.myDocBody.Size = new System.Drawing.Size(898, 439);
            this.myDocBody.str_NoteType = "1";
            this.myDocBody.TabIndex = 0;
            this.myDocBody.ToolBarEnabled = true;
            this.myDocBody.ToolBarVisible = true;
            // 
            // myPanel7
            // 
            this.myPanel7.AutoSize = true;
            this.myPanel7.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel7.Controls.Add(this.myToolStrip1);
            this.myPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel7.Location = new System.Drawing.Point(0, 62);
            this.myPanel7.MouseDownImage = null;
            this.myPanel7.MouseEnterImage = null;
            this.myPanel7.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel7.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel7.Name = "myPanel7";
            this.myPanel7.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel7.Size = new System.Drawing.Size(898, 31);
            this.myPanel7.TabIndex = 142;
            this.myPanel7.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myToolStrip1
            // 
            this.myToolStrip1.AutoSize = true;
            this.myToolStrip1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myToolStrip1.Location = new System.Drawing.Point(1, 1);
            this.myToolStrip1.Name = "myToolStrip1";
            this.myToolStrip1.Size = new System.Drawing.Size(896, 29);
            this.myToolStrip1.TabIndex = 0;
            // 
            // myPanel5
            // 
            this.myPanel5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.myPanel5.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel5.Controls.Add(this.myBorder2);
            this.myPanel5.Controls.Add(this.myButtonCancel);
            this.myPanel5.Controls.Add(this.myButtonOk);
            this.myPanel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel5.Location = new System.Drawing.Point(0, 532);
            this.myPanel5.MouseDownImage = null;
            this.myPanel5.MouseEnterImage = null;
            this.myPanel5.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel5.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel5.Name = "myPanel5";
            this.myPanel5.Size = new System.Drawing.Size(898, 36);
            this.myPanel5.TabIndex = 141;
            this.myPanel5.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel4
            // 
            this.myPanel4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.myPanel4.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel4.Controls.Add(this.myLabel1);
            this.myPanel4.Controls.Add(this.myDocName);
            this.myPanel4.Controls.Add(this.myDocDesc);
            this.myPanel4.Controls.Add(this.label26);
            this.myPanel4.Controls.Add(this.myLabel2);
            this.myPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel4.Location = new System.Drawing.Point(0, 0);
            this.myPanel4.MouseDownImage = null;
            this.myPanel4.MouseEnterImage = null;
            this.myPanel4.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel4.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Size = new System.Drawing.Size(898, 62);
            this.myPanel4.TabIndex = 140;
            this.myPanel4.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel2
            // 
            this.myPanel2.BackColor = System.Drawing.Color.Transparent;
            this.myPanel2.BorderColor = System.Drawing.Color.White;
            this.myPanel2.Controls.Add(this.myBorder1);
            this.myPanel2.Controls.Add(this.myHeadControl1);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.Location = new System.Drawing.Point(1, 1);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel2.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(898, 30);
            this.myPanel2.TabIndex = 140;
            this.myPanel2.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.myPanel2_MouseMove);
            //
            // myHeadControl1
            // 
            this.myHeadControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.myHeadControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myHeadControl1.Location = new System.Drawing.Point(0, 0);
            this.myHeadControl1.Name = "myHeadControl1";
            this.myHeadControl1.Size = new System.Drawing.Size(898, 30);
            this.myHeadControl1.TabIndex = 79;
            this.myHeadControl1.Tittle = "笔记本 - Html模板";
            this.myHeadControl1.Close += new System.EventHandler(this.myHeadControl1_Close);

            this.myHeadControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myHeadControl1_MouseDown);
            // 
            // myBorder1
            // 
            this.myBorder1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myBorder1.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myBorder1.Location = new System.Drawing.Point(0, 29);
            this.myBorder1.MouseDownImage = null;
            this.myBorder1.MouseEnterImage = null;
            this.myBorder1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myBorder1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myBorder1.Name = "myBorder1";
            this.myBorder1.Size = new System.Drawing.Size(898, 1);
            this.myBorder1.TabIndex = 80;
            this.myBorder1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myBorder2
            // 
            this.myBorder2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myBorder2.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myBorder2.Location = new System.Drawing.Point(0, 0);
            this.myBorder2.MouseDownImage = null;
            this.myBorder2.MouseEnterImage = null;
            this.myBorder2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myBorder2.MouseOnColor = System.Drawing.Color.Transparent;
            this.myBorder2.Name = "myBorder2";
            this.myBorder2.Size = new System.Drawing.Size(898, 1);
            this.myBorder2.TabIndex = 81;
            this.myBorder2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // FormDoc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.myPanel1);
            this.Name = "FormDoc";
            this.Text = "笔记本 - Html模板";
            this.Load += new System.EventHandler(this.FormDoc_Load);
            this.myPanel1.ResumeLayout(false);
            this.myPanel3.ResumeLayout(false);
            this.myPanel3.PerformLayout();
            this.myPanel6.ResumeLayout(false);
            this.myPanel7.ResumeLayout(false);
            this.myPanel7.PerformLayout();
            this.myPanel5.ResumeLayout(false);
            this.myPanel4.ResumeLayout(false);
            this.myPanel4.PerformLayout();
            this.myPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Soldevex.Win.HtmlEditor.MyHtmlEditor myDocBody;
        private Soldevex.Win.MyLabel myLabel1;
        private Soldevex.Win.MyTextBox myDocName;
        private Soldevex.Win.MyLabel myLabel2;
        private Soldevex.Win.MyTextBox myDocDesc;
        private Soldevex.Win.MyButton myButtonCancel;
        private Soldevex.Win.MyButton myButtonOk;
        private Soldevex.Win.MyLabel label26;
        private Soldevex.Win.MyPanel myPanel1;
        private Soldevex.Win.MyPanel myPanel3;
        private Soldevex.Win.MyPanel myPanel2;
        private Soldevex.Win.MyPanel myPanel4;
        private Soldevex.Win.MyPanel myPanel6;
        private Soldevex.Win.MyPanel myPanel5;
        private Soldevex.Win.MyPanel myPanel7;
        private Soldevex.Win.HtmlEditor.MyToolStrip myToolStrip1;
        private Soldevex.Win.MyHeadControl myHeadControl1;
        private Soldevex.Win.MyBorder myBorder2;
        private Soldevex.Win.MyBorder myBorder1;
    }
}
