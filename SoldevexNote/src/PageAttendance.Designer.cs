namespace Soldevex.Note
{
    partial class PageAttendance
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.pnlTop = new Soldevex.Win.MyPanel();
            this.myPanel4 = new Soldevex.Win.MyPanel();
            this.btnExport = new Soldevex.Win.MyButton();
            this.myPanel7 = new Soldevex.Win.MyPanel();
            this.myPanel16 = new Soldevex.Win.MyPanel();
            this.myPanel17 = new Soldevex.Win.MyPanel();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.Menu_UserStruck = new System.Windows.Forms.ToolStripMenuItem();
            this.myPanel10 = new Soldevex.Win.MyPanel();
            this.pnlLeft = new Soldevex.Win.MyPanel();
            this.calendar = new Soldevex.Note.AttendanceCalendar();
            this.pBodyItem = new Soldevex.Win.MyPanel();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.pnl_Left_LLine = new Soldevex.Win.MyPanel();
            this.pnl_Left_RLine = new Soldevex.Win.MyPanel();
            this.pnlTop.SuspendLayout();
            this.myPanel4.SuspendLayout();
            this.myPanel17.SuspendLayout();
            this.menuStrip.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.White;
            this.pnlTop.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.pnlTop.Controls.Add(this.myPanel4);
            this.pnlTop.Controls.Add(this.myPanel7);
            this.pnlTop.Controls.Add(this.myPanel16);
            this.pnlTop.Controls.Add(this.myPanel17);
            this.pnlTop.Controls.Add(this.myPanel10);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.MouseDownImage = null;
            this.pnlTop.MouseEnterImage = null;
            this.pnlTop.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.pnlTop.MouseOnColor = System.Drawing.Color.Transparent;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Padding = new System.Windows.Forms.Padding(1, 6, 0, 7);
            this.pnlTop.Size = new System.Drawing.Size(1032, 44);
            this.pnlTop.TabIndex = 356;
            this.pnlTop.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel4
            // 
            this.myPanel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(148)))), ((int)(((byte)(253)))));
            this.myPanel4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(132)))), ((int)(((byte)(229)))));
            this.myPanel4.Controls.Add(this.btnExport);
            this.myPanel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel4.Location = new System.Drawing.Point(80, 6);
            this.myPanel4.MouseDownImage = null;
            this.myPanel4.MouseEnterImage = null;
            this.myPanel4.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel4.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel4.Size = new System.Drawing.Size(105, 31);
            this.myPanel4.TabIndex = 358;
            this.myPanel4.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel4.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(148)))), ((int)(((byte)(253)))));
            this.btnExport.CanReadOnly = true;
            this.btnExport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnExport.FlatAppearance.BorderSize = 0;
            this.btnExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExport.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnExport.ForeColor = System.Drawing.Color.White;
            this.btnExport.Location = new System.Drawing.Point(1, 1);
            this.btnExport.MouseDownImage = null;
            this.btnExport.MouseEnterImage = null;
            this.btnExport.Name = "btnExport";
            this.btnExport.Selected = false;
            this.btnExport.Size = new System.Drawing.Size(103, 29);
            this.btnExport.TabIndex = 0;
            this.btnExport.Text = "导出Excel";
            this.btnExport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnExport.TransparentColor = System.Drawing.Color.Transparent;
            this.btnExport.UseVisualStyleBackColor = false;
            // 
            // myPanel7
            // 
            this.myPanel7.BackColor = System.Drawing.Color.Transparent;
            this.myPanel7.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel7.Location = new System.Drawing.Point(68, 6);
            this.myPanel7.MouseDownImage = null;
            this.myPanel7.MouseEnterImage = null;
            this.myPanel7.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel7.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel7.Name = "myPanel7";
            this.myPanel7.Size = new System.Drawing.Size(12, 31);
            this.myPanel7.TabIndex = 357;
            this.myPanel7.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel16
            // 
            this.myPanel16.AutoSize = true;
            this.myPanel16.BackColor = System.Drawing.Color.Transparent;
            this.myPanel16.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(204)))), ((int)(((byte)(224)))));
            this.myPanel16.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel16.Location = new System.Drawing.Point(68, 6);
            this.myPanel16.MouseDownImage = null;
            this.myPanel16.MouseEnterImage = null;
            this.myPanel16.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel16.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel16.Name = "myPanel16";
            this.myPanel16.Padding = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.myPanel16.Size = new System.Drawing.Size(0, 31);
            this.myPanel16.TabIndex = 355;
            this.myPanel16.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel17
            // 
            this.myPanel17.AutoSize = true;
            this.myPanel17.BackColor = System.Drawing.Color.Transparent;
            this.myPanel17.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(204)))), ((int)(((byte)(224)))));
            this.myPanel17.Controls.Add(this.menuStrip);
            this.myPanel17.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel17.Location = new System.Drawing.Point(13, 6);
            this.myPanel17.MouseDownImage = null;
            this.myPanel17.MouseEnterImage = null;
            this.myPanel17.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel17.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel17.Name = "myPanel17";
            this.myPanel17.Size = new System.Drawing.Size(55, 31);
            this.myPanel17.TabIndex = 356;
            this.myPanel17.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // menuStrip
            // 
            this.menuStrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(204)))), ((int)(((byte)(224)))));
            this.menuStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_UserStruck});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Padding = new System.Windows.Forms.Padding(1, 1, 0, 1);
            this.menuStrip.Size = new System.Drawing.Size(55, 31);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "menuStrip4";
            // 
            // Menu_UserStruck
            // 
            this.Menu_UserStruck.AutoToolTip = true;
            this.Menu_UserStruck.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(254)))));
            this.Menu_UserStruck.Checked = true;
            this.Menu_UserStruck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Menu_UserStruck.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.Menu_UserStruck.Image = global::Soldevex.Note.Properties.Resources.tg;
            this.Menu_UserStruck.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Menu_UserStruck.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Menu_UserStruck.Margin = new System.Windows.Forms.Padding(0, 0, -1, 0);
            this.Menu_UserStruck.Name = "Menu_UserStruck";
            this.Menu_UserStruck.Padding = new System.Windows.Forms.Padding(0);
            this.Menu_UserStruck.Size = new System.Drawing.Size(53, 29);
            this.Menu_UserStruck.Text = "我的";
            this.Menu_UserStruck.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // myPanel10
            // 
            this.myPanel10.BackColor = System.Drawing.Color.Transparent;
            this.myPanel10.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel10.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel10.Location = new System.Drawing.Point(1, 6);
            this.myPanel10.MouseDownImage = null;
            this.myPanel10.MouseEnterImage = null;
            this.myPanel10.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel10.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel10.Name = "myPanel10";
            this.myPanel10.Size = new System.Drawing.Size(12, 31);
            this.myPanel10.TabIndex = 351;
            this.myPanel10.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pnlLeft
            // 
            this.pnlLeft.AutoScroll = true;
            this.pnlLeft.AutoSize = true;
            this.pnlLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.pnlLeft.BorderColor = System.Drawing.Color.Transparent;
            this.pnlLeft.Controls.Add(this.calendar);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(13, 44);
            this.pnlLeft.MinimumSize = new System.Drawing.Size(300, 100);
            this.pnlLeft.MouseDownImage = null;
            this.pnlLeft.MouseEnterImage = null;
            this.pnlLeft.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.pnlLeft.MouseOnColor = System.Drawing.Color.Transparent;
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(300, 579);
            this.pnlLeft.TabIndex = 357;
            this.pnlLeft.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // calendar
            // 
            this.calendar.AppDataSet = null;
            this.calendar.AppID = "AttendanceCalendar";
            this.calendar.AppShareForm = null;
            this.calendar.Location = new System.Drawing.Point(4, 3);
            this.calendar.Name = "calendar";
            this.calendar.Size = new System.Drawing.Size(290, 382);
            this.calendar.TabIndex = 0;
            // 
            // pBodyItem
            // 
            this.pBodyItem.AutoScroll = true;
            this.pBodyItem.BackColor = System.Drawing.Color.White;
            this.pBodyItem.BorderColor = System.Drawing.Color.Transparent;
            this.pBodyItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pBodyItem.Location = new System.Drawing.Point(313, 44);
            this.pBodyItem.MouseDownImage = null;
            this.pBodyItem.MouseEnterImage = null;
            this.pBodyItem.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.pBodyItem.MouseOnColor = System.Drawing.Color.Transparent;
            this.pBodyItem.Name = "pBodyItem";
            this.pBodyItem.Size = new System.Drawing.Size(719, 579);
            this.pBodyItem.TabIndex = 1;
            this.pBodyItem.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.White;
            this.myPanel1.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel1.Controls.Add(this.pnl_Left_LLine);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel1.Location = new System.Drawing.Point(0, 44);
            this.myPanel1.MinimumSize = new System.Drawing.Size(13, 0);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(13, 579);
            this.myPanel1.TabIndex = 358;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pnl_Left_LLine
            // 
            this.pnl_Left_LLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.pnl_Left_LLine.BorderColor = System.Drawing.Color.Transparent;
            this.pnl_Left_LLine.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnl_Left_LLine.Location = new System.Drawing.Point(12, 0);
            this.pnl_Left_LLine.MouseDownImage = null;
            this.pnl_Left_LLine.MouseEnterImage = null;
            this.pnl_Left_LLine.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.pnl_Left_LLine.MouseOnColor = System.Drawing.Color.Transparent;
            this.pnl_Left_LLine.Name = "pnl_Left_LLine";
            this.pnl_Left_LLine.Size = new System.Drawing.Size(1, 579);
            this.pnl_Left_LLine.TabIndex = 2;
            this.pnl_Left_LLine.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pnl_Left_RLine
            // 
            this.pnl_Left_RLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.pnl_Left_RLine.BorderColor = System.Drawing.Color.Transparent;
            this.pnl_Left_RLine.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl_Left_RLine.Location = new System.Drawing.Point(313, 44);
            this.pnl_Left_RLine.MouseDownImage = null;
            this.pnl_Left_RLine.MouseEnterImage = null;
            this.pnl_Left_RLine.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.pnl_Left_RLine.MouseOnColor = System.Drawing.Color.Transparent;
            this.pnl_Left_RLine.Name = "pnl_Left_RLine";
            this.pnl_Left_RLine.Size = new System.Drawing.Size(1, 579);
            this.pnl_Left_RLine.TabIndex = 359;
            this.pnl_Left_RLine.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // PageAttendance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnl_Left_RLine);
            this.Controls.Add(this.pBodyItem);
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.pnlTop);
            this.Name = "PageAttendance";
            this.Size = new System.Drawing.Size(1032, 623);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.myPanel4.ResumeLayout(false);
            this.myPanel17.ResumeLayout(false);
            this.myPanel17.PerformLayout();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.pnlLeft.ResumeLayout(false);
            this.myPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Soldevex.Win.MyPanel pnlTop;
        private Soldevex.Win.MyPanel myPanel10;
        private Soldevex.Win.MyPanel pnlLeft;
        private Soldevex.Win.MyPanel pBodyItem;
        private Soldevex.Win.MyPanel myPanel7;
        private Soldevex.Win.MyPanel myPanel16;
        private Soldevex.Win.MyPanel myPanel17;
        private Soldevex.Win.MyPanel myPanel1;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem Menu_UserStruck;
        private Soldevex.Win.MyPanel pnl_Left_LLine;
        private Soldevex.Win.MyPanel pnl_Left_RLine;
        private AttendanceCalendar calendar;
        private Soldevex.Win.MyPanel myPanel4;
        private Soldevex.Win.MyButton btnExport;
    }
}
