namespace Soldevex.Note
{
    partial class FormExport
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
            this.radioButtonRang = new System.Windows.Forms.RadioButton();
            this.radioButtonAll = new System.Windows.Forms.RadioButton();
            this.bFile = new Soldevex.Win.MyButton();
            this.dbItemFile = new System.Windows.Forms.TextBox();
            this.myCheckBoxNote = new Soldevex.Win.MyCheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.myPanelBorder = new Soldevex.Win.MyPanel();
            this.myPanelBody = new Soldevex.Win.MyPanel();
            this.myPanel7 = new Soldevex.Win.MyPanel();
            this.myPanel6 = new Soldevex.Win.MyPanel();
            this.myPanel5 = new Soldevex.Win.MyPanel();
            this.myBorder3 = new Soldevex.Win.MyBorder();
            this.myPanel2 = new Soldevex.Win.MyPanel();
            this.myPanel4 = new Soldevex.Win.MyPanel();
            this.menuStrip2 = new System.Windows.Forms.MenuStrip();
            this.Tsm = new System.Windows.Forms.ToolStripMenuItem();
            this.myPanel3 = new Soldevex.Win.MyPanel();
            this.myLabel1 = new Soldevex.Win.MyLabel();
            this.myBorder2 = new Soldevex.Win.MyBorder();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.myBorder4 = new Soldevex.Win.MyBorder();
            this.bCancel = new Soldevex.Win.MyButton();
            this.bOk = new Soldevex.Win.MyButton();
            this.myPanelHead = new Soldevex.Win.MyPanel();
            this.myBorder1 = new Soldevex.Win.MyBorder();
            this.myHeadControl1 = new Soldevex.Win.MyHeadControl();
            this.myPanel8 = new System.Windows.Forms.GroupBox();
            this.myPanelBorder.SuspendLayout();
            this.myPanelBody.SuspendLayout();
            this.myPanel7.SuspendLayout();
            this.myPanel6.SuspendLayout();
            this.myPanel5.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.myPanel4.SuspendLayout();
            this.menuStrip2.SuspendLayout();
            this.myPanel3.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.myPanelHead.SuspendLayout();
            this.SuspendLayout();
            // 
            // radioButtonRang
            // 
            this.radioButtonRang.AutoSize = true;
            this.radioButtonRang.Checked = true;
            this.radioButtonRang.Location = new System.Drawing.Point(48, 42);
            this.radioButtonRang.Name = "radioButtonRang";
            this.radioButtonRang.Size = new System.Drawing.Size(95, 16);
            this.radioButtonRang.TabIndex = 10;
            this.radioButtonRang.TabStop = true;
            this.radioButtonRang.Text = "当前选定数据";
            this.radioButtonRang.UseVisualStyleBackColor = true;
            // 
            // radioButtonAll
            // 
            this.radioButtonAll.AutoSize = true;
            this.radioButtonAll.Location = new System.Drawing.Point(48, 64);
            this.radioButtonAll.Name = "radioButtonAll";
            this.radioButtonAll.Size = new System.Drawing.Size(95, 16);
            this.radioButtonAll.TabIndex = 11;
            this.radioButtonAll.Text = "当前全部数据";
            this.radioButtonAll.UseVisualStyleBackColor = true;
            // 
            // bFile
            // 
            this.bFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bFile.CanReadOnly = true;
            this.bFile.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.bFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bFile.Location = new System.Drawing.Point(391, 39);
            this.bFile.MouseDownImage = null;
            this.bFile.MouseEnterImage = null;
            this.bFile.Name = "bFile";
            this.bFile.Selected = false;
            this.bFile.Size = new System.Drawing.Size(75, 26);
            this.bFile.TabIndex = 14;
            this.bFile.Text = "选择...";
            this.bFile.TransparentColor = System.Drawing.Color.Transparent;
            this.bFile.UseVisualStyleBackColor = true;
            this.bFile.Click += new System.EventHandler(this.bFile_Click);
            // 
            // dbItemFile
            // 
            this.dbItemFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dbItemFile.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dbItemFile.Location = new System.Drawing.Point(48, 42);
            this.dbItemFile.Name = "dbItemFile";
            this.dbItemFile.ReadOnly = true;
            this.dbItemFile.Size = new System.Drawing.Size(322, 21);
            this.dbItemFile.TabIndex = 13;
            // 
            // myCheckBoxNote
            // 
            this.myCheckBoxNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.myCheckBoxNote.AutoSize = true;
            this.myCheckBoxNote.CanReadOnly = true;
            this.myCheckBoxNote.Location = new System.Drawing.Point(48, 5);
            this.myCheckBoxNote.Name = "myCheckBoxNote";
            this.myCheckBoxNote.Size = new System.Drawing.Size(120, 16);
            this.myCheckBoxNote.TabIndex = 262;
            this.myCheckBoxNote.Text = "导出所有跟踪记录";
            this.myCheckBoxNote.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(124)))), ((int)(((byte)(232)))));
            this.label3.Location = new System.Drawing.Point(12, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(281, 12);
            this.label3.TabIndex = 263;
            this.label3.Text = "设置导出的数据范围(仅付费用户可选择全部数据)：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(124)))), ((int)(((byte)(232)))));
            this.label2.Location = new System.Drawing.Point(12, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(125, 12);
            this.label2.TabIndex = 265;
            this.label2.Text = "设置导出的文件路径：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // myPanelBorder
            // 
            this.myPanelBorder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myPanelBorder.BackColor = System.Drawing.Color.White;
            this.myPanelBorder.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.myPanelBorder.Controls.Add(this.myPanelBody);
            this.myPanelBorder.Controls.Add(this.myPanelHead);
            this.myPanelBorder.Location = new System.Drawing.Point(0, 0);
            this.myPanelBorder.MouseDownImage = null;
            this.myPanelBorder.MouseEnterImage = null;
            this.myPanelBorder.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelBorder.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelBorder.Name = "myPanelBorder";
            this.myPanelBorder.Padding = new System.Windows.Forms.Padding(1);
            this.myPanelBorder.Size = new System.Drawing.Size(484, 562);
            this.myPanelBorder.TabIndex = 266;
            this.myPanelBorder.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanelBody
            // 
            this.myPanelBody.BackColor = System.Drawing.Color.White;
            this.myPanelBody.BorderColor = System.Drawing.Color.Transparent;
            this.myPanelBody.Controls.Add(this.myPanel8);
            this.myPanelBody.Controls.Add(this.myPanel7);
            this.myPanelBody.Controls.Add(this.myPanel6);
            this.myPanelBody.Controls.Add(this.myPanel5);
            this.myPanelBody.Controls.Add(this.myPanel2);
            this.myPanelBody.Controls.Add(this.myPanel1);
            this.myPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanelBody.Location = new System.Drawing.Point(1, 53);
            this.myPanelBody.MouseDownImage = null;
            this.myPanelBody.MouseEnterImage = null;
            this.myPanelBody.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelBody.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelBody.Name = "myPanelBody";
            this.myPanelBody.Size = new System.Drawing.Size(482, 508);
            this.myPanelBody.TabIndex = 140;
            this.myPanelBody.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel7
            // 
            this.myPanel7.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel7.Controls.Add(this.myCheckBoxNote);
            this.myPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel7.Location = new System.Drawing.Point(0, 194);
            this.myPanel7.MouseDownImage = null;
            this.myPanel7.MouseEnterImage = null;
            this.myPanel7.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel7.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel7.Name = "myPanel7";
            this.myPanel7.Size = new System.Drawing.Size(482, 33);
            this.myPanel7.TabIndex = 269;
            this.myPanel7.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel6
            // 
            this.myPanel6.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel6.Controls.Add(this.label3);
            this.myPanel6.Controls.Add(this.radioButtonRang);
            this.myPanel6.Controls.Add(this.radioButtonAll);
            this.myPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel6.Location = new System.Drawing.Point(0, 109);
            this.myPanel6.MouseDownImage = null;
            this.myPanel6.MouseEnterImage = null;
            this.myPanel6.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel6.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel6.Name = "myPanel6";
            this.myPanel6.Size = new System.Drawing.Size(482, 85);
            this.myPanel6.TabIndex = 268;
            this.myPanel6.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel5
            // 
            this.myPanel5.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel5.Controls.Add(this.myBorder3);
            this.myPanel5.Controls.Add(this.label2);
            this.myPanel5.Controls.Add(this.dbItemFile);
            this.myPanel5.Controls.Add(this.bFile);
            this.myPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel5.Location = new System.Drawing.Point(0, 34);
            this.myPanel5.MouseDownImage = null;
            this.myPanel5.MouseEnterImage = null;
            this.myPanel5.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel5.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel5.Name = "myPanel5";
            this.myPanel5.Size = new System.Drawing.Size(482, 75);
            this.myPanel5.TabIndex = 267;
            this.myPanel5.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myBorder3
            // 
            this.myBorder3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myBorder3.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myBorder3.Location = new System.Drawing.Point(0, 74);
            this.myBorder3.MouseDownImage = null;
            this.myBorder3.MouseEnterImage = null;
            this.myBorder3.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myBorder3.MouseOnColor = System.Drawing.Color.Transparent;
            this.myBorder3.Name = "myBorder3";
            this.myBorder3.Size = new System.Drawing.Size(482, 1);
            this.myBorder3.TabIndex = 271;
            this.myBorder3.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel2
            // 
            this.myPanel2.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel2.Controls.Add(this.myPanel4);
            this.myPanel2.Controls.Add(this.myPanel3);
            this.myPanel2.Controls.Add(this.myBorder2);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.Location = new System.Drawing.Point(0, 0);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel2.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(482, 34);
            this.myPanel2.TabIndex = 266;
            this.myPanel2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel4
            // 
            this.myPanel4.AutoSize = true;
            this.myPanel4.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel4.Controls.Add(this.menuStrip2);
            this.myPanel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel4.Location = new System.Drawing.Point(77, 0);
            this.myPanel4.MouseDownImage = null;
            this.myPanel4.MouseEnterImage = null;
            this.myPanel4.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel4.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Padding = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.myPanel4.Size = new System.Drawing.Size(108, 33);
            this.myPanel4.TabIndex = 267;
            this.myPanel4.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // menuStrip2
            // 
            this.menuStrip2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.menuStrip2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsm});
            this.menuStrip2.Location = new System.Drawing.Point(0, 1);
            this.menuStrip2.Name = "menuStrip2";
            this.menuStrip2.Padding = new System.Windows.Forms.Padding(1, 1, 0, 1);
            this.menuStrip2.Size = new System.Drawing.Size(108, 31);
            this.menuStrip2.TabIndex = 29;
            this.menuStrip2.Text = "menuStrip2";
            // 
            // Tsm
            // 
            this.Tsm.BackColor = System.Drawing.Color.White;
            this.Tsm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Tsm.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Tsm.Image = global::Soldevex.Note.Properties.Resources.tg;
            this.Tsm.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Tsm.Name = "Tsm";
            this.Tsm.Padding = new System.Windows.Forms.Padding(0);
            this.Tsm.Size = new System.Drawing.Size(105, 29);
            this.Tsm.Text = "选择客户目录...";
            this.Tsm.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.Tsm.Click += new System.EventHandler(this.Tsm_Click);
            // 
            // myPanel3
            // 
            this.myPanel3.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel3.Controls.Add(this.myLabel1);
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel3.Location = new System.Drawing.Point(0, 0);
            this.myPanel3.MouseDownImage = null;
            this.myPanel3.MouseEnterImage = null;
            this.myPanel3.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel3.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new System.Drawing.Size(77, 33);
            this.myPanel3.TabIndex = 267;
            this.myPanel3.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(124)))), ((int)(((byte)(232)))));
            this.myLabel1.Location = new System.Drawing.Point(12, 11);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(65, 12);
            this.myLabel1.TabIndex = 0;
            this.myLabel1.Text = "导出目录：";
            // 
            // myBorder2
            // 
            this.myBorder2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myBorder2.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myBorder2.Location = new System.Drawing.Point(0, 33);
            this.myBorder2.MouseDownImage = null;
            this.myBorder2.MouseEnterImage = null;
            this.myBorder2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myBorder2.MouseOnColor = System.Drawing.Color.Transparent;
            this.myBorder2.Name = "myBorder2";
            this.myBorder2.Size = new System.Drawing.Size(482, 1);
            this.myBorder2.TabIndex = 271;
            this.myBorder2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.myPanel1.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel1.Controls.Add(this.myBorder4);
            this.myPanel1.Controls.Add(this.bCancel);
            this.myPanel1.Controls.Add(this.bOk);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel1.Location = new System.Drawing.Point(0, 468);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(482, 40);
            this.myPanel1.TabIndex = 143;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myBorder4
            // 
            this.myBorder4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myBorder4.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder4.Dock = System.Windows.Forms.DockStyle.Top;
            this.myBorder4.Location = new System.Drawing.Point(0, 0);
            this.myBorder4.MouseDownImage = null;
            this.myBorder4.MouseEnterImage = null;
            this.myBorder4.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myBorder4.MouseOnColor = System.Drawing.Color.Transparent;
            this.myBorder4.Name = "myBorder4";
            this.myBorder4.Size = new System.Drawing.Size(482, 1);
            this.myBorder4.TabIndex = 271;
            this.myBorder4.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.CanReadOnly = true;
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.bCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bCancel.Location = new System.Drawing.Point(382, 10);
            this.bCancel.MouseDownImage = null;
            this.bCancel.MouseEnterImage = null;
            this.bCancel.Name = "bCancel";
            this.bCancel.Selected = false;
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 84;
            this.bCancel.Text = "取消";
            this.bCancel.TransparentColor = System.Drawing.Color.Transparent;
            this.bCancel.UseVisualStyleBackColor = true;
            // 
            // bOk
            // 
            this.bOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bOk.CanReadOnly = true;
            this.bOk.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.bOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bOk.Location = new System.Drawing.Point(301, 10);
            this.bOk.MouseDownImage = null;
            this.bOk.MouseEnterImage = null;
            this.bOk.Name = "bOk";
            this.bOk.Selected = false;
            this.bOk.Size = new System.Drawing.Size(75, 23);
            this.bOk.TabIndex = 83;
            this.bOk.Text = "导出";
            this.bOk.TransparentColor = System.Drawing.Color.Transparent;
            this.bOk.UseVisualStyleBackColor = true;
            this.bOk.Click += new System.EventHandler(this.bStart_Click);
            // 
            // myPanelHead
            // 
            this.myPanelHead.BackColor = System.Drawing.Color.Transparent;
            this.myPanelHead.BorderColor = System.Drawing.Color.Transparent;
            this.myPanelHead.Controls.Add(this.myBorder1);
            this.myPanelHead.Controls.Add(this.myHeadControl1);
            this.myPanelHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanelHead.Location = new System.Drawing.Point(1, 1);
            this.myPanelHead.MouseDownImage = null;
            this.myPanelHead.MouseEnterImage = null;
            this.myPanelHead.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelHead.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelHead.Name = "myPanelHead";
            this.myPanelHead.Size = new System.Drawing.Size(482, 52);
            this.myPanelHead.TabIndex = 139;
            this.myPanelHead.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanelHead.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPanelHead_MouseDown);
            // 
            // myBorder1
            // 
            this.myBorder1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myBorder1.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myBorder1.Location = new System.Drawing.Point(0, 51);
            this.myBorder1.MouseDownImage = null;
            this.myBorder1.MouseEnterImage = null;
            this.myBorder1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myBorder1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myBorder1.Name = "myBorder1";
            this.myBorder1.Size = new System.Drawing.Size(482, 1);
            this.myBorder1.TabIndex = 270;
            this.myBorder1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myHeadControl1
            // 
            this.myHeadControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.myHeadControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myHeadControl1.Location = new System.Drawing.Point(0, 0);
            this.myHeadControl1.MaxVisible = false;
            this.myHeadControl1.MinVisible = false;
            this.myHeadControl1.Name = "myHeadControl1";
            this.myHeadControl1.Size = new System.Drawing.Size(482, 52);
            this.myHeadControl1.TabIndex = 0;
            this.myHeadControl1.Tittle = "好笔头 - 客户导出";
            this.myHeadControl1.Close += new System.EventHandler(this.myHeadControl1_Close);
            this.myHeadControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myHeadControl1_MouseDown);
            // 
            // myPanel8
            // 
            this.myPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel8.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.myPanel8.Location = new System.Drawing.Point(0, 227);
            this.myPanel8.Name = "myPanel8";
            this.myPanel8.Padding = new System.Windows.Forms.Padding(10);
            this.myPanel8.Size = new System.Drawing.Size(482, 241);
            this.myPanel8.TabIndex = 270;
            this.myPanel8.TabStop = false;
            this.myPanel8.Text = "导出列表";
            // 
            // FormExport
            // 
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(484, 562);
            this.Controls.Add(this.myPanelBorder);
            this.Name = "FormExport";
            this.Text = "好笔头 - 导出数据";
            this.Load += new System.EventHandler(this.FormExport_Load);
            this.myPanelBorder.ResumeLayout(false);
            this.myPanelBody.ResumeLayout(false);
            this.myPanel7.ResumeLayout(false);
            this.myPanel7.PerformLayout();
            this.myPanel6.ResumeLayout(false);
            this.myPanel6.PerformLayout();
            this.myPanel5.ResumeLayout(false);
            this.myPanel5.PerformLayout();
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            this.myPanel4.ResumeLayout(false);
            this.myPanel4.PerformLayout();
            this.menuStrip2.ResumeLayout(false);
            this.menuStrip2.PerformLayout();
            this.myPanel3.ResumeLayout(false);
            this.myPanel3.PerformLayout();
            this.myPanel1.ResumeLayout(false);
            this.myPanelHead.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.RadioButton radioButtonRang;
        private System.Windows.Forms.RadioButton radioButtonAll;
        private Win.MyButton bFile;
        private System.Windows.Forms.TextBox dbItemFile;
        private Win.MyCheckBox myCheckBoxNote;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private Win.MyPanel myPanelBorder;
        private Win.MyPanel myPanelHead;
        private Win.MyPanel myPanelBody;
        private Win.MyPanel myPanel1;
        private Win.MyButton bCancel;
        private Win.MyButton bOk;
        private Win.MyPanel myPanel2;
        private Win.MyPanel myPanel4;
        private Win.MyPanel myPanel3;
        private Win.MyLabel myLabel1;
        private Win.MyPanel myPanel7;
        private Win.MyPanel myPanel6;
        private Win.MyPanel myPanel5;
        private System.Windows.Forms.MenuStrip menuStrip2;
        private System.Windows.Forms.ToolStripMenuItem Tsm;
        private Win.MyHeadControl myHeadControl1;
        private Win.MyBorder myBorder3;
        private Win.MyBorder myBorder2;
        private Win.MyBorder myBorder4;
        private Win.MyBorder myBorder1;
        private System.Windows.Forms.GroupBox myPanel8;
    }
}
