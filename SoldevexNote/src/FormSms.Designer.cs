namespace Soldevex.Note
{
    partial class FormSms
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
            this.components = new System.ComponentModel.Container();
            this.lLine = new System.Windows.Forms.Label();
            this.DbItemName = new Soldevex.Win.MyTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.DbItemTo = new Soldevex.Win.MyTextBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.lGodSnsBalance = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.DbItemEma = new Soldevex.Win.MyTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lItemNameLen = new System.Windows.Forms.Label();
            this.myPanelBorder = new Soldevex.Win.MyPanel();
            this.myPanelBody = new Soldevex.Win.MyPanel();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.bCancel = new Soldevex.Win.MyButton();
            this.bSend = new Soldevex.Win.MyButton();
            this.myPanel2 = new Soldevex.Win.MyPanel();
            this.myPanelHead = new Soldevex.Win.MyPanel();
            this.myHeadControl1 = new Soldevex.Win.MyHeadControl();
            this.myPanelBorder.SuspendLayout();
            this.myPanelBody.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.myPanelHead.SuspendLayout();
            this.SuspendLayout();
            // 
            // lLine
            // 
            this.lLine.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.lLine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lLine.Location = new System.Drawing.Point(-444, 135);
            this.lLine.Name = "lLine";
            this.lLine.Size = new System.Drawing.Size(10, 1);
            this.lLine.TabIndex = 18;
            // 
            // DbItemName
            // 
            this.DbItemName.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemName.Location = new System.Drawing.Point(22, 228);
            this.DbItemName.MaxLength = 255;
            this.DbItemName.Multiline = true;
            this.DbItemName.Name = "DbItemName";
            this.DbItemName.Size = new System.Drawing.Size(746, 291);
            this.DbItemName.TabIndex = 25;
            this.DbItemName.TextChanged += new System.EventHandler(this.DbItemName_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label1.Location = new System.Drawing.Point(20, 206);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(287, 12);
            this.label1.TabIndex = 26;
            this.label1.Text = "发送内容(短信超过65个字符,系统将自动分条发送)：";
            // 
            // DbItemTo
            // 
            this.DbItemTo.AcceptsReturn = true;
            this.DbItemTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemTo.Location = new System.Drawing.Point(22, 77);
            this.DbItemTo.Multiline = true;
            this.DbItemTo.Name = "DbItemTo";
            this.DbItemTo.Size = new System.Drawing.Size(746, 110);
            this.DbItemTo.TabIndex = 31;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // lGodSnsBalance
            // 
            this.lGodSnsBalance.AutoSize = true;
            this.lGodSnsBalance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lGodSnsBalance.ForeColor = System.Drawing.Color.Red;
            this.lGodSnsBalance.Location = new System.Drawing.Point(20, 15);
            this.lGodSnsBalance.Name = "lGodSnsBalance";
            this.lGodSnsBalance.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lGodSnsBalance.Size = new System.Drawing.Size(156, 12);
            this.lGodSnsBalance.TabIndex = 35;
            this.lGodSnsBalance.Text = "当前可发短信条数： 0 条";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Gray;
            this.label2.Location = new System.Drawing.Point(578, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 34;
            this.label2.Text = "短信签名：";
            this.label2.Visible = false;
            // 
            // DbItemEma
            // 
            this.DbItemEma.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemEma.Location = new System.Drawing.Point(649, 11);
            this.DbItemEma.Name = "DbItemEma";
            this.DbItemEma.Size = new System.Drawing.Size(119, 21);
            this.DbItemEma.TabIndex = 35;
            this.DbItemEma.Visible = false;
            this.DbItemEma.TextChanged += new System.EventHandler(this.DbItemName_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label5.Location = new System.Drawing.Point(20, 58);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(197, 12);
            this.label5.TabIndex = 142;
            this.label5.Text = "发送号码(多个手机之间用，分割)：";
            // 
            // lItemNameLen
            // 
            this.lItemNameLen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lItemNameLen.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lItemNameLen.ForeColor = System.Drawing.Color.Black;
            this.lItemNameLen.Location = new System.Drawing.Point(580, 206);
            this.lItemNameLen.Name = "lItemNameLen";
            this.lItemNameLen.Size = new System.Drawing.Size(188, 12);
            this.lItemNameLen.TabIndex = 143;
            this.lItemNameLen.Text = "0/65";
            this.lItemNameLen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myPanelBorder
            // 
            this.myPanelBorder.BackColor = System.Drawing.Color.Transparent;
            this.myPanelBorder.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.myPanelBorder.Controls.Add(this.myPanelBody);
            this.myPanelBorder.Controls.Add(this.myPanelHead);
            this.myPanelBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanelBorder.Location = new System.Drawing.Point(0, 0);
            this.myPanelBorder.MouseDownImage = null;
            this.myPanelBorder.MouseEnterImage = null;
            this.myPanelBorder.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelBorder.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelBorder.Name = "myPanelBorder";
            this.myPanelBorder.Padding = new System.Windows.Forms.Padding(1);
            this.myPanelBorder.Size = new System.Drawing.Size(792, 615);
            this.myPanelBorder.TabIndex = 145;
            this.myPanelBorder.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanelBody
            // 
            this.myPanelBody.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.myPanelBody.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.myPanelBody.Controls.Add(this.lItemNameLen);
            this.myPanelBody.Controls.Add(this.label5);
            this.myPanelBody.Controls.Add(this.myPanel1);
            this.myPanelBody.Controls.Add(this.myPanel2);
            this.myPanelBody.Controls.Add(this.DbItemTo);
            this.myPanelBody.Controls.Add(this.label1);
            this.myPanelBody.Controls.Add(this.DbItemName);
            this.myPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanelBody.Location = new System.Drawing.Point(1, 29);
            this.myPanelBody.MouseDownImage = null;
            this.myPanelBody.MouseEnterImage = null;
            this.myPanelBody.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelBody.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelBody.Name = "myPanelBody";
            this.myPanelBody.Size = new System.Drawing.Size(790, 585);
            this.myPanelBody.TabIndex = 140;
            this.myPanelBody.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel1
            // 
            this.myPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myPanel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(196)))), ((int)(((byte)(211)))));
            this.myPanel1.Controls.Add(this.bCancel);
            this.myPanel1.Controls.Add(this.bSend);
            this.myPanel1.Location = new System.Drawing.Point(0, 545);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(790, 40);
            this.myPanel1.TabIndex = 143;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.BackColor = System.Drawing.Color.White;
            this.bCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bCancel.CanReadOnly = true;
            this.bCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.bCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bCancel.Location = new System.Drawing.Point(693, 10);
            this.bCancel.MouseDownImage = null;
            this.bCancel.MouseEnterImage = null;
            this.bCancel.Name = "bCancel";
            this.bCancel.Selected = false;
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 146;
            this.bCancel.Text = "取消";
            this.bCancel.TransparentColor = System.Drawing.Color.Transparent;
            this.bCancel.UseVisualStyleBackColor = false;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // bSend
            // 
            this.bSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bSend.BackColor = System.Drawing.Color.White;
            this.bSend.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bSend.CanReadOnly = true;
            this.bSend.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.bSend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bSend.Location = new System.Drawing.Point(612, 10);
            this.bSend.MouseDownImage = null;
            this.bSend.MouseEnterImage = null;
            this.bSend.Name = "bSend";
            this.bSend.Selected = false;
            this.bSend.Size = new System.Drawing.Size(75, 23);
            this.bSend.TabIndex = 145;
            this.bSend.Text = "发送";
            this.bSend.TransparentColor = System.Drawing.Color.Transparent;
            this.bSend.UseVisualStyleBackColor = false;
            this.bSend.Click += new System.EventHandler(this.bSend_Click);
            // 
            // myPanel2
            // 
            this.myPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myPanel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.myPanel2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(196)))), ((int)(((byte)(211)))));
            this.myPanel2.Controls.Add(this.lGodSnsBalance);
            this.myPanel2.Controls.Add(this.DbItemEma);
            this.myPanel2.Controls.Add(this.label2);
            this.myPanel2.Location = new System.Drawing.Point(0, 0);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel2.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(790, 40);
            this.myPanel2.TabIndex = 142;
            this.myPanel2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanelHead
            // 
            this.myPanelHead.BackColor = System.Drawing.Color.Transparent;
            this.myPanelHead.BorderColor = System.Drawing.Color.Transparent;
            this.myPanelHead.Controls.Add(this.myHeadControl1);
            this.myPanelHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanelHead.Location = new System.Drawing.Point(1, 1);
            this.myPanelHead.MouseDownImage = null;
            this.myPanelHead.MouseEnterImage = null;
            this.myPanelHead.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelHead.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelHead.Name = "myPanelHead";
            this.myPanelHead.Size = new System.Drawing.Size(790, 28);
            this.myPanelHead.TabIndex = 139;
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
            this.myHeadControl1.Size = new System.Drawing.Size(790, 28);
            this.myHeadControl1.TabIndex = 0;
            this.myHeadControl1.Tittle = "云记本 - 短信";
            this.myHeadControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myHeadControl1_MouseDown);
            // 
            // FormSms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(223)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(792, 615);
            this.Controls.Add(this.lLine);
            this.Controls.Add(this.myPanelBorder);
            this.Name = "FormSms";
            this.Text = "云记本 - 短信";
            this.Load += new System.EventHandler(this.FormSms_Load);
            this.myPanelBorder.ResumeLayout(false);
            this.myPanelBody.ResumeLayout(false);
            this.myPanelBody.PerformLayout();
            this.myPanel1.ResumeLayout(false);
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            this.myPanelHead.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lLine;
        private System.Windows.Forms.Label label1;
        private Soldevex.Win.MyTextBox DbItemTo;
        private Soldevex.Win.MyTextBox DbItemName;
        public System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lGodSnsBalance;
        private Soldevex.Win.MyTextBox DbItemEma;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lItemNameLen;
        private Soldevex.Win.MyPanel myPanelBorder;
        private Soldevex.Win.MyPanel myPanelBody;
        private Soldevex.Win.MyPanel myPanel1;
        private Soldevex.Win.MyPanel myPanel2;
        private Soldevex.Win.MyButton bSend;
        private Soldevex.Win.MyPanel myPanelHead;
        private Soldevex.Win.MyButton bCancel;
        private Soldevex.Win.MyHeadControl myHeadControl1;
    }
}
