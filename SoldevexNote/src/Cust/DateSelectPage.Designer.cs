using Soldevex.Win;
namespace Soldevex.Note.Cust
{
    partial class DateSelectPage
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private MyPanel mypan_DateBtn;
        private MyPanel mypan_Main;
        private MyPanel mypan_head;
        private MyLabel myLabel1;
        private MyPictureBox mypict_Right;
        private MyPictureBox mypict_Left;
        private MyLabel myLabel19;
        private MyLabel myLabel18;
        private MyLabel myLabel17;
        private MyLabel myLabel16;
        private MyLabel myLabel13;
        private MyLabel myLabel15;
        private MyLabel myLabel14;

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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.mypan_DateBtn = new Soldevex.Win.MyPanel();
            this.mypan_Main = new Soldevex.Win.MyPanel();
            this.myLabel19 = new Soldevex.Win.MyLabel();
            this.myLabel18 = new Soldevex.Win.MyLabel();
            this.myLabel17 = new Soldevex.Win.MyLabel();
            this.mypan_head = new Soldevex.Win.MyPanel();
            this.myLabel1 = new Soldevex.Win.MyLabel();
            this.mypict_Right = new Soldevex.Win.MyPictureBox();
            this.mypict_Left = new Soldevex.Win.MyPictureBox();
            this.myLabel16 = new Soldevex.Win.MyLabel();
            this.myLabel13 = new Soldevex.Win.MyLabel();
            this.myLabel15 = new Soldevex.Win.MyLabel();
            this.myLabel14 = new Soldevex.Win.MyLabel();
            this.mypan_Main.SuspendLayout();
            this.mypan_head.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mypict_Right)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mypict_Left)).BeginInit();
            this.SuspendLayout();
            // 
            // mypan_DateBtn
            // 
            this.mypan_DateBtn.BackColor = System.Drawing.Color.White;
            this.mypan_DateBtn.BorderColor = System.Drawing.Color.White;
            this.mypan_DateBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mypan_DateBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mypan_DateBtn.Location = new System.Drawing.Point(1, 84);
            this.mypan_DateBtn.MouseDownImage = null;
            this.mypan_DateBtn.MouseEnterImage = null;
            this.mypan_DateBtn.Name = "mypan_DateBtn";
            this.mypan_DateBtn.Size = new System.Drawing.Size(355, 183);
            this.mypan_DateBtn.TabIndex = 1;
            this.mypan_DateBtn.TransparentColor = System.Drawing.Color.Transparent;
            this.mypan_DateBtn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mypan_DateBtn_MouseDown);
            this.mypan_DateBtn.MouseMove += new System.Windows.Forms.MouseEventHandler(this.mypan_DateBtn_MouseMove);
            this.mypan_DateBtn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mypan_DateBtn_MouseUp);
            this.mypan_DateBtn.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.mypan_DateBtn_PreviewKeyDown);
            // 
            // mypan_Main
            // 
            this.mypan_Main.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(126)))), ((int)(((byte)(221)))));
            this.mypan_Main.Controls.Add(this.myLabel19);
            this.mypan_Main.Controls.Add(this.mypan_DateBtn);
            this.mypan_Main.Controls.Add(this.myLabel18);
            this.mypan_Main.Controls.Add(this.myLabel17);
            this.mypan_Main.Controls.Add(this.mypan_head);
            this.mypan_Main.Controls.Add(this.myLabel16);
            this.mypan_Main.Controls.Add(this.myLabel13);
            this.mypan_Main.Controls.Add(this.myLabel15);
            this.mypan_Main.Controls.Add(this.myLabel14);
            this.mypan_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mypan_Main.Location = new System.Drawing.Point(0, 0);
            this.mypan_Main.MouseDownImage = null;
            this.mypan_Main.MouseEnterImage = null;
            this.mypan_Main.Name = "mypan_Main";
            this.mypan_Main.Padding = new System.Windows.Forms.Padding(1);
            this.mypan_Main.Size = new System.Drawing.Size(357, 268);
            this.mypan_Main.TabIndex = 4;
            this.mypan_Main.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myLabel19
            // 
            this.myLabel19.AutoSize = true;
            this.myLabel19.CanReadOnly = true;
            this.myLabel19.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLabel19.ForeColor = System.Drawing.Color.SandyBrown;
            this.myLabel19.Location = new System.Drawing.Point(315, 62);
            this.myLabel19.Name = "myLabel19";
            this.myLabel19.Size = new System.Drawing.Size(32, 17);
            this.myLabel19.TabIndex = 5;
            this.myLabel19.Text = "周六";
            // 
            // myLabel18
            // 
            this.myLabel18.AutoSize = true;
            this.myLabel18.CanReadOnly = true;
            this.myLabel18.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLabel18.Location = new System.Drawing.Point(264, 62);
            this.myLabel18.Name = "myLabel18";
            this.myLabel18.Size = new System.Drawing.Size(32, 17);
            this.myLabel18.TabIndex = 6;
            this.myLabel18.Text = "周五";
            // 
            // myLabel17
            // 
            this.myLabel17.AutoSize = true;
            this.myLabel17.CanReadOnly = true;
            this.myLabel17.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLabel17.Location = new System.Drawing.Point(213, 62);
            this.myLabel17.Name = "myLabel17";
            this.myLabel17.Size = new System.Drawing.Size(32, 17);
            this.myLabel17.TabIndex = 7;
            this.myLabel17.Text = "周四";
            // 
            // mypan_head
            // 
            this.mypan_head.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.mypan_head.BorderColor = System.Drawing.Color.Transparent;
            this.mypan_head.Controls.Add(this.myLabel1);
            this.mypan_head.Controls.Add(this.mypict_Right);
            this.mypan_head.Controls.Add(this.mypict_Left);
            this.mypan_head.Dock = System.Windows.Forms.DockStyle.Top;
            this.mypan_head.Location = new System.Drawing.Point(1, 1);
            this.mypan_head.MouseDownImage = null;
            this.mypan_head.MouseEnterImage = null;
            this.mypan_head.Name = "mypan_head";
            this.mypan_head.Size = new System.Drawing.Size(355, 55);
            this.mypan_head.TabIndex = 0;
            this.mypan_head.TransparentColor = System.Drawing.Color.Transparent;
            this.mypan_head.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mypan_head_MouseDown);
            this.mypan_head.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.mypan_DateBtn_PreviewKeyDown);
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(86)))), ((int)(((byte)(123)))));
            this.myLabel1.Location = new System.Drawing.Point(108, 12);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(122, 30);
            this.myLabel1.TabIndex = 2;
            this.myLabel1.Text = "2015年4月";
            // 
            // mypict_Right
            // 
            this.mypict_Right.BackgroundImage = global::Soldevex.Note.Properties.Resources.dateRight;
            this.mypict_Right.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.mypict_Right.CanReadOnly = true;
            this.mypict_Right.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mypict_Right.Dock = System.Windows.Forms.DockStyle.Right;
            this.mypict_Right.Location = new System.Drawing.Point(322, 0);
            this.mypict_Right.MouseDownImage = null;
            this.mypict_Right.MouseEnterImage = null;
            this.mypict_Right.Name = "mypict_Right";
            this.mypict_Right.Size = new System.Drawing.Size(33, 55);
            this.mypict_Right.TabIndex = 1;
            this.mypict_Right.TabStop = false;
            this.mypict_Right.TransparentColor = System.Drawing.Color.Transparent;
            this.mypict_Right.Click += new System.EventHandler(this.mypict_Right_Click);
            // 
            // mypict_Left
            // 
            this.mypict_Left.BackgroundImage = global::Soldevex.Note.Properties.Resources.dateLeft;
            this.mypict_Left.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.mypict_Left.CanReadOnly = true;
            this.mypict_Left.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mypict_Left.Dock = System.Windows.Forms.DockStyle.Left;
            this.mypict_Left.Location = new System.Drawing.Point(0, 0);
            this.mypict_Left.MouseDownImage = null;
            this.mypict_Left.MouseEnterImage = null;
            this.mypict_Left.Name = "mypict_Left";
            this.mypict_Left.Size = new System.Drawing.Size(33, 55);
            this.mypict_Left.TabIndex = 0;
            this.mypict_Left.TabStop = false;
            this.mypict_Left.TransparentColor = System.Drawing.Color.Transparent;
            this.mypict_Left.Click += new System.EventHandler(this.mypict_Left_Click);
            // 
            // myLabel16
            // 
            this.myLabel16.AutoSize = true;
            this.myLabel16.CanReadOnly = true;
            this.myLabel16.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLabel16.Location = new System.Drawing.Point(162, 62);
            this.myLabel16.Name = "myLabel16";
            this.myLabel16.Size = new System.Drawing.Size(32, 17);
            this.myLabel16.TabIndex = 8;
            this.myLabel16.Text = "周三";
            // 
            // myLabel13
            // 
            this.myLabel13.AutoSize = true;
            this.myLabel13.CanReadOnly = true;
            this.myLabel13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLabel13.ForeColor = System.Drawing.Color.SandyBrown;
            this.myLabel13.Location = new System.Drawing.Point(9, 62);
            this.myLabel13.Name = "myLabel13";
            this.myLabel13.Size = new System.Drawing.Size(32, 17);
            this.myLabel13.TabIndex = 11;
            this.myLabel13.Text = "周末";
            // 
            // myLabel15
            // 
            this.myLabel15.AutoSize = true;
            this.myLabel15.CanReadOnly = true;
            this.myLabel15.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLabel15.Location = new System.Drawing.Point(111, 62);
            this.myLabel15.Name = "myLabel15";
            this.myLabel15.Size = new System.Drawing.Size(32, 17);
            this.myLabel15.TabIndex = 9;
            this.myLabel15.Text = "周二";
            // 
            // myLabel14
            // 
            this.myLabel14.AutoSize = true;
            this.myLabel14.CanReadOnly = true;
            this.myLabel14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLabel14.Location = new System.Drawing.Point(60, 62);
            this.myLabel14.Name = "myLabel14";
            this.myLabel14.Size = new System.Drawing.Size(32, 17);
            this.myLabel14.TabIndex = 10;
            this.myLabel14.Text = "周一";
            // 
            // DateSelectPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(357, 268);
            this.ControlBox = false;
            this.Controls.Add(this.mypan_Main);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DateSelectPage";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.DateSelectPage_Load);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.mypan_DateBtn_PreviewKeyDown);
            this.mypan_Main.ResumeLayout(false);
            this.mypan_Main.PerformLayout();
            this.mypan_head.ResumeLayout(false);
            this.mypan_head.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mypict_Right)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mypict_Left)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
