namespace Soldevex.Note
{
    partial class PageReportView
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

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlLeft = new Soldevex.Win.MyPanel();
            this.mtvRoot = new Soldevex.Win.TreeViewEx();
            this.pnlSubMenu = new Soldevex.Win.MyPanel();
            this.myPanel16 = new Soldevex.Win.MyPanel();
            this.myPanel17 = new Soldevex.Win.MyPanel();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.myPanel10 = new Soldevex.Win.MyPanel();
            this.pnlLeft1 = new System.Windows.Forms.Panel();
            this.scrRoot = new Soldevex.Win.MyVScrollBar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.pnlLeft.SuspendLayout();
            this.pnlSubMenu.SuspendLayout();
            this.myPanel17.SuspendLayout();
            this.pnlLeft1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlLeft
            // 
            this.pnlLeft.AutoScroll = true;
            this.pnlLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(58)))), ((int)(((byte)(58)))));
            this.pnlLeft.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(46)))), ((int)(((byte)(46)))));
            this.pnlLeft.Controls.Add(this.mtvRoot);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.MouseDownImage = null;
            this.pnlLeft.MouseEnterImage = null;
            this.pnlLeft.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.pnlLeft.MouseOnColor = System.Drawing.Color.Transparent;
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(220, 591);
            this.pnlLeft.TabIndex = 0;
            this.pnlLeft.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mtvRoot
            // 
            this.mtvRoot.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(58)))), ((int)(((byte)(58)))));
            this.mtvRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mtvRoot.BottomLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(237)))), ((int)(((byte)(252)))));
            this.mtvRoot.Dock = System.Windows.Forms.DockStyle.Left;
            this.mtvRoot.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
            this.mtvRoot.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.mtvRoot.ForeColor = System.Drawing.Color.White;
            this.mtvRoot.FullRowSelect = true;
            this.mtvRoot.HideSelection = false;
            this.mtvRoot.HorizontalScrollVisible = false;
            this.mtvRoot.HotTracking = true;
            this.mtvRoot.Indent = 24;
            this.mtvRoot.IsCustomDraw = false;
            this.mtvRoot.ItemHeight = 40;
            this.mtvRoot.Location = new System.Drawing.Point(0, 0);
            this.mtvRoot.MainImage = global::Soldevex.Note.Properties.Resources.tongji;
            this.mtvRoot.MinusImage = global::Soldevex.Note.Properties.Resources.tgd;
            this.mtvRoot.MouseEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(69)))), ((int)(((byte)(69)))));
            this.mtvRoot.Name = "mtvRoot";
            this.mtvRoot.PlusImage = global::Soldevex.Note.Properties.Resources.tgr;
            this.mtvRoot.SelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.mtvRoot.ShowBottomLine = false;
            this.mtvRoot.ShowLines = false;
            this.mtvRoot.ShowPlusMinus = false;
            this.mtvRoot.ShowRootLines = false;
            this.mtvRoot.Size = new System.Drawing.Size(240, 574);
            this.mtvRoot.TabIndex = 1;
            this.mtvRoot.useMode = Soldevex.Win.TreeViewEx.UseMode.导航栏;
            this.mtvRoot.VerticalScrollVisible = false;
            this.mtvRoot.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.mtvRoot_NodeMouseClick);
            // 
            // pnlSubMenu
            // 
            this.pnlSubMenu.AutoScroll = true;
            this.pnlSubMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.pnlSubMenu.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.pnlSubMenu.Controls.Add(this.myPanel16);
            this.pnlSubMenu.Controls.Add(this.myPanel17);
            this.pnlSubMenu.Controls.Add(this.myPanel10);
            this.pnlSubMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSubMenu.Location = new System.Drawing.Point(0, 0);
            this.pnlSubMenu.MouseDownImage = null;
            this.pnlSubMenu.MouseEnterImage = null;
            this.pnlSubMenu.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.pnlSubMenu.MouseOnColor = System.Drawing.Color.Transparent;
            this.pnlSubMenu.Name = "pnlSubMenu";
            this.pnlSubMenu.Padding = new System.Windows.Forms.Padding(1, 6, 0, 7);
            this.pnlSubMenu.Size = new System.Drawing.Size(593, 44);
            this.pnlSubMenu.TabIndex = 2;
            this.pnlSubMenu.TransparentColor = System.Drawing.Color.Transparent;
            this.pnlSubMenu.Visible = false;
            // 
            // myPanel16
            // 
            this.myPanel16.AutoSize = true;
            this.myPanel16.BackColor = System.Drawing.Color.Transparent;
            this.myPanel16.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(204)))), ((int)(((byte)(224)))));
            this.myPanel16.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel16.Location = new System.Drawing.Point(108, 6);
            this.myPanel16.MouseDownImage = null;
            this.myPanel16.MouseEnterImage = null;
            this.myPanel16.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel16.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel16.Name = "myPanel16";
            this.myPanel16.Padding = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.myPanel16.Size = new System.Drawing.Size(0, 31);
            this.myPanel16.TabIndex = 359;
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
            this.myPanel17.Size = new System.Drawing.Size(95, 31);
            this.myPanel17.TabIndex = 360;
            this.myPanel17.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // menuStrip
            // 
            this.menuStrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(204)))), ((int)(((byte)(224)))));
            this.menuStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Padding = new System.Windows.Forms.Padding(1, 1, 0, 1);
            this.menuStrip.Size = new System.Drawing.Size(95, 31);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "menuStrip4";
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
            this.myPanel10.TabIndex = 358;
            this.myPanel10.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pnlLeft1
            // 
            this.pnlLeft1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(58)))), ((int)(((byte)(58)))));
            this.pnlLeft1.Controls.Add(this.scrRoot);
            this.pnlLeft1.Controls.Add(this.pnlLeft);
            this.pnlLeft1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft1.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft1.Name = "pnlLeft1";
            this.pnlLeft1.Size = new System.Drawing.Size(220, 591);
            this.pnlLeft1.TabIndex = 3;
            // 
            // scrRoot
            // 
            this.scrRoot.BackColor = System.Drawing.Color.Transparent;
            this.scrRoot.BindControl = null;
            this.scrRoot.ChannelColor = System.Drawing.Color.Transparent;
            this.scrRoot.Dock = System.Windows.Forms.DockStyle.Right;
            this.scrRoot.Location = new System.Drawing.Point(212, 0);
            this.scrRoot.MinimumSize = new System.Drawing.Size(8, 15);
            this.scrRoot.Name = "scrRoot";
            this.scrRoot.Size = new System.Drawing.Size(8, 591);
            this.scrRoot.TabIndex = 3;
            this.scrRoot.ThumbColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.scrRoot.Value = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.pnlSubMenu);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(220, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(593, 591);
            this.panel1.TabIndex = 4;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.webBrowser1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 44);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(593, 547);
            this.panel2.TabIndex = 3;
            // 
            // webBrowser1
            // 
            this.webBrowser1.AllowWebBrowserDrop = false;
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScriptErrorsSuppressed = true;
            this.webBrowser1.Size = new System.Drawing.Size(593, 547);
            this.webBrowser1.TabIndex = 0;
            this.webBrowser1.WebBrowserShortcutsEnabled = false;
            // 
            // PageReportView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlLeft1);
            this.Name = "PageReportView";
            this.Size = new System.Drawing.Size(813, 591);
            this.Load += new System.EventHandler(this.PageReportView_Load);
            this.pnlLeft.ResumeLayout(false);
            this.pnlSubMenu.ResumeLayout(false);
            this.pnlSubMenu.PerformLayout();
            this.myPanel17.ResumeLayout(false);
            this.myPanel17.PerformLayout();
            this.pnlLeft1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Win.MyPanel pnlLeft;
        private Win.MyPanel pnlSubMenu;
        private Win.MyPanel myPanel16;
        private Win.MyPanel myPanel17;
        private System.Windows.Forms.MenuStrip menuStrip;
        private Win.MyPanel myPanel10;
        private System.Windows.Forms.Panel pnlLeft1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private Win.TreeViewEx mtvRoot;
        private Win.MyVScrollBar scrRoot;
    }
}
