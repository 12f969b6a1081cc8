/*
 * Hosts a calendar view (pcr) and a plan view (pln) on two tab pages and switches between them
 * when AppCallForm is invoked with "ByDate", "ByDay" or "ByMonth" and a DateTime. Before
 * switching, it copies the user id, name and count data from the view being left to the one being
 * shown. The target view is rebuilt only when its date differs from the requested one or the other
 * view reports a change.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Soldevex.Note
{
    /// <summary>
    /// 任务计划界面
    /// </summary>
    public class PagePending: Win.MyControl
    {
        #region ==============初始化==============
        public Note.PagePlan pln= new Note.PagePlan();
        public Note.PageCalendar pcr = new Note.PageCalendar();
        public PagePending()
        {
            InitializeComponent();
        }

        private void PagePending_Load(object sender, EventArgs e)
        {
            pln.AppShareForm = this;
            pcr.AppShareForm = this;

            pln.Dock=DockStyle.Fill;
            pcr.Dock = DockStyle.Fill;
          

            mplContent2.Controls.Add(pln);           
            mplContent1.Controls.Add(pcr);           
        }

        public override void AppCallForm(string callMethod, object callState)
        {            
           if (callMethod == "ByDate")
            {
                Tab.SelectedTab = tabPage1;
                // Unboxing throws InvalidCastException if callState is not a DateTime; the same
                // holds in every branch.
                DateTime dtSelect = (DateTime)callState;                
                // IsChanged is cleared before rebuilding, so a repeat call for the same date
                // leaves the calendar as it is.
                if (pcr.FirstDate.Date != dtSelect.Date || pln.IsChanged)
                {
                    pln.IsChanged = false;
                    pcr.UserId = pln.UserId;
                    pcr.UserName = pln.UserName;
                    pcr.dsCount = pln.DsCount;
                    pcr.FirstDate = dtSelect;
                    pcr.RebuildPage();                    
                }
            }
            else if (callMethod == "ByDay")
            {
                DateTime dtDay = (DateTime)callState;
                Tab.SelectedTab = tabPage2;

                     pln.UserId = pcr.UserId;
                    pln.UserName = pcr.UserName;

                // Together with the next branch, this skips a rebuild only when the dates match,
                // pcr is unchanged and pcr's date differs from pln's.
                if (pln.FirstDate.Date != dtDay.Date)
                {
                    pln.DsCount = null;
                    pln.RebuildPage(dtDay, dtDay);
                }
                else if( pcr.IsChanged || pcr.FirstDate.Date == pln.FirstDate.Date)
                {
                    pln.DsCount = null;
                    pln.RebuildPage(dtDay, dtDay);
                }
                // Cleared whether or not a rebuild happened.
                pcr.IsChanged = false;
            }
            else if (callMethod == "ByMonth")
            {
                DateTime dtMonth = (DateTime)callState;

                pln.UserId = pcr.UserId;
                pln.UserName = pcr.UserName;
                // The copied count survives only when no rebuild follows, because a rebuild sets
                // it to null first.
                pln.DsCount = pcr.dsCount;
                Tab.SelectedTab = tabPage2;
                
                //必须加载数据
                if (pcr.IsChanged || pcr.FirstDate.Date!=pln.FirstDate.Date)
                {
                    pcr.IsChanged = false;
                    pln.DsCount = null;
                    // Example: dtMonth 15 March gives 1 March to (1 April minus one day) 31 March.
                    pln.RebuildPage(Convert.ToDateTime(dtMonth.ToString("yyyy-MM-01")),
                        Convert.ToDateTime(dtMonth.AddMonths(1).ToString("yyyy-MM-01")).AddDays(-1)); 
                }
            }
        }
        #endregion

        #region ==============组件代码==============
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        ///  组件设计所需的方法-请不要修改
        /// </summary>
        private void InitializeComponent()
        {
            mplBorder = new Win.MyPanel();
            Tab = new TabControl();
            tabPage1 = new TabPage();
            mplContent1 = new Win.MyPanel();
            tabPage2 = new TabPage();
            mplContent2 = new Win.MyPanel();
            mplBorder.SuspendLayout();
            Tab.SuspendLayout();
            tabPage1.SuspendLayout();
            tabPage2.SuspendLayout();
            SuspendLayout();
            // 
            // mplBorder
            // 
            mplBorder.BorderColor = Color.Transparent;
            mplBorder.Controls.Add(Tab);
            mplBorder.Dock = DockStyle.Fill;
            mplBorder.Location = new Point(0, 0);
            mplBorder.MouseDownImage = null;
            mplBorder.MouseEnterImage = null;
            mplBorder.MouseLeaveColor = Color.Transparent;
            mplBorder.MouseOnColor = Color.Transparent;
            mplBorder.Name = "mplBorder";
            mplBorder.Size = new Size(1366, 768);
            mplBorder.TabIndex = 0;
            mplBorder.TransparentColor = Color.Transparent;
            // 
            // Tab
            // 
            Tab.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Tab.Controls.Add(tabPage1);
            Tab.Controls.Add(tabPage2);
            Tab.Location = new Point(-9, -25);
            Tab.Name = "Tab";
            Tab.SelectedIndex = 0;
            Tab.Size = new Size(1385, 800);
            Tab.TabIndex = 0;
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(mplContent1);
            tabPage1.Location = new Point(4, 22);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(6);
            tabPage1.Size = new Size(1377, 774);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "tabPage1";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // mplContent1
            // 
            mplContent1.BorderColor = Color.Transparent;
            mplContent1.Dock = DockStyle.Fill;
            mplContent1.Location = new Point(6, 6);
            mplContent1.MouseDownImage = null;
            mplContent1.MouseEnterImage = null;
            mplContent1.MouseLeaveColor = Color.Transparent;
            mplContent1.MouseOnColor = Color.Transparent;
            mplContent1.Name = "mplContent1";
            mplContent1.Size = new Size(1365, 762);
            mplContent1.TabIndex = 0;
            mplContent1.TransparentColor = Color.Transparent;
            // 
            // tabPage2
            // 
            tabPage2.Controls.Add(mplContent2);
            tabPage2.Location = new Point(4, 22);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new Padding(5, 3, 6, 3);
            tabPage2.Size = new Size(1377, 774);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "tabPage2";
            tabPage2.UseVisualStyleBackColor = true;
            // 
            // mplContent2
            // 
            mplContent2.BorderColor = Color.White;
            mplContent2.Dock = DockStyle.Fill;
            mplContent2.Location = new Point(5, 3);
            mplContent2.MouseDownImage = null;
            mplContent2.MouseEnterImage = null;
            mplContent2.MouseLeaveColor = Color.Transparent;
            mplContent2.MouseOnColor = Color.Transparent;
            mplContent2.Name = "mplContent2";
            mplContent2.Size = new Size(1366, 768);
            mplContent2.TabIndex = 0;
            mplContent2.TransparentColor = Color.Transparent;
            // 
            // PagePending
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(mplBorder);
            Name = "PagePending";
            Size = new Size(1366, 768);
            Load += PagePending_Load;
            mplBorder.ResumeLayout(false);
            Tab.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage2.ResumeLayout(false);
            ResumeLayout(false);
        }
        /// <summary>
        /// mplContent1 holds the calendar on tabPage1 and mplContent2 holds the plan on tabPage2,
        /// as wired in PagePending_Load.
        /// </summary>
        private Win.MyPanel mplBorder;
        private TabControl Tab;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Win.MyPanel mplContent1;
        private Win.MyPanel mplContent2;
        #endregion
    }
}
