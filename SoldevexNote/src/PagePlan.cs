using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Win;

namespace Soldevex.Note
{
    /// <summary>
    /// The todo list of a day or a month (the second tab of PagePending): one PlanCard per todo,
    /// in time order. The month calendar (PageCalendar) is the first tab.
    /// </summary>
    public class PagePlan : MyControl
    {
        /// <summary>
        /// The todo counts per day ("WarnList") of the period or of the calendar's weeks; null makes RebuildPage load them.
        /// </summary>
        public DataSet DsCount;
        public string UserId = "";
        public string UserName = "我的";
        public DateTime FirstDate = DateTime.Now;
        public DateTime LastDate = DateTime.Now;
        /// <summary>
        /// Set when a todo was changed here, so the calendar reloads.
        /// </summary>
        public bool IsChanged = false;

        public PagePlan()
        {
            InitializeComponent();
        }

        public void RebuildPage(DateTime dteFirst, DateTime dteLast)
        {
            try
            {
                FirstDate = dteFirst;
                LastDate = dteLast;
                lblDate.Text = UserName + "  " + dteFirst.ToString("yyyy年MM月dd日")
                    + (dteLast.Date == dteFirst.Date ? "" : " - " + dteLast.ToString("yyyy年MM月dd日"));
                string strFirst = dteFirst.ToString("yyyy-MM-dd 00:00:00");
                string strLast = dteLast.AddDays(1).ToString("yyyy-MM-dd 00:00:00");
                if (DsCount == null)
                {
                    DsCount = WinSrv.ItemWarnGet("WarnList", strFirst, strLast, UserId);
                }
                // The days' counts give the number of todos, which then come in one page of all states.
                int intCount = 0;
                foreach (DataRow dr in DsCount.Tables[0].Select("item_warndate>='" + dteFirst.ToString("yyyy-MM-dd") + "' and item_warndate<='" + dteLast.ToString("yyyy-MM-dd") + "'"))
                {
                    intCount += Convert.ToInt32(dr["item_warncount"]);
                }
                DataRowCollection rows = WinSrv.ItemWarnGet("WarnPeriod", strFirst, strLast, UserId, intCount, 1, "1,2,3").Tables[0].Rows;
                mplList.Controls.Clear();
                foreach (DataRow row in rows)
                {
                    PlanCard pc = new PlanCard();
                    pc.Row = row;
                    pc.AppShareForm = this;
                    pc.Dock = DockStyle.Top;
                    mplList.Controls.Add(pc);
                    // To the front so that it docks below the earlier ones.
                    pc.BringToFront();
                }
                lblCount.Text = "共" + rows.Count + "项";
            }
            catch (System.Net.WebException wee)
            {
                MessageBoxShow(wee.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", wee);
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }

        /// <summary>
        /// From the PlanCards: "OpenPlan" opens the todo, "ChanggeSta" reports a changed state.
        /// </summary>
        public override void AppCallForm(string callMethod, object callState)
        {
            if (callMethod == "OpenPlan")
            {
                PlanCard pc = callState as PlanCard;
                FormTask fmt = new FormTask(pc.Row["item_id"].ToString());
                fmt.Text = "meldanix - 待办";
                fmt.Submited += new EventHandler(fmt_Submited);
                fmt.ShowDialog();
            }
            else if (callMethod == "ChanggeSta")
            {
                IsChanged = true;
            }
        }

        private void fmt_Submited(object sender, EventArgs e)
        {
            IsChanged = true;
            DsCount = null;
            RebuildPage(FirstDate, LastDate);
        }

        private void lnkBack_Click(object sender, EventArgs e)
        {
            AppShareForm.AppCallForm("ByDate", FirstDate);
        }

        #region 组件代码
        private void InitializeComponent()
        {
            mplHead = new MyPanel();
            lblDate = new Label();
            lblCount = new Label();
            lnkBack = new LinkLabel();
            mplList = new MyPanel();
            mplHead.SuspendLayout();
            SuspendLayout();
            mplHead.BackColor = Color.FromArgb(242, 242, 242);
            mplHead.Controls.Add(lblCount);
            mplHead.Controls.Add(lblDate);
            mplHead.Controls.Add(lnkBack);
            mplHead.Dock = DockStyle.Top;
            mplHead.Size = new Size(645, 36);
            lnkBack.AutoSize = true;
            lnkBack.Font = new Font("微软雅黑", 9.5F);
            lnkBack.Location = new Point(10, 9);
            lnkBack.LinkBehavior = LinkBehavior.HoverUnderline;
            lnkBack.Text = "返回月历";
            lnkBack.Click += new EventHandler(lnkBack_Click);
            lblDate.AutoSize = true;
            lblDate.Font = new Font("微软雅黑", 10.5F);
            lblDate.Location = new Point(90, 8);
            lblCount.AutoSize = true;
            lblCount.Font = new Font("微软雅黑", 9F);
            lblCount.ForeColor = Color.Gray;
            lblCount.Location = new Point(420, 10);
            mplList.AutoScroll = true;
            mplList.Dock = DockStyle.Fill;
            BackColor = Color.White;
            Controls.Add(mplList);
            Controls.Add(mplHead);
            Name = "PagePlan";
            Size = new Size(645, 600);
            mplHead.ResumeLayout(false);
            mplHead.PerformLayout();
            ResumeLayout(false);
        }
        private MyPanel mplHead;
        private Label lblDate;
        private Label lblCount;
        private LinkLabel lnkBack;
        private MyPanel mplList;
        #endregion
    }
}
