using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Common;

namespace Soldevex.Win
{
    /// <summary>
    /// 分页栏
    /// <remarks>
    /// lPage 显示服务器随数据送来的行数、页数（第一张表的 ExtendedProperties，见 DataTableSrv.AddPageRows/AddPageCount/AddPageNum，
    /// DataSet.Clone 会保留它们）和日期范围；单击 lPage 或 myGoto 触发 OnWinAlertDatePage
    /// </remarks>
    /// </summary>
    public class MyPageBox : UserControl
    {
        /// <summary>
        /// 请求改变页（日期范围或加载更多）
        /// </summary>
        public delegate void WinAlertDatePage();

        #region Field
        public Label lPage;
        public Label myGoto;
        private bool canReadOnly = true;
        private RightType rightType = RightType.None;
        #endregion

        public MyPageBox()
        {
            this.lPage = new Label();
            this.lPage.AutoSize = true;
            this.lPage.Cursor = Cursors.Hand;
            this.lPage.Location = new Point(5, 8);
            this.lPage.Name = "lPage";
            this.lPage.Click += new EventHandler(page_Click);

            this.myGoto = new Label();
            this.myGoto.Cursor = Cursors.Hand;
            this.myGoto.Dock = DockStyle.Right;
            this.myGoto.ForeColor = Color.FromArgb(0, 124, 232);
            this.myGoto.Name = "myGoto";
            this.myGoto.Text = "选择日期";
            this.myGoto.TextAlign = ContentAlignment.MiddleCenter;
            this.myGoto.Width = 70;
            this.myGoto.Click += new EventHandler(page_Click);

            this.Controls.Add(this.lPage);
            this.Controls.Add(this.myGoto);
            this.Size = new Size(267, 29);
        }

        /// <summary>
        /// 单击页信息或 myGoto
        /// </summary>
        public event WinAlertDatePage OnWinAlertDatePage;

        #region Property
        [Category("Soldevex")]
        public bool CanReadOnly
        {
            get { return this.canReadOnly; }
            set { this.canReadOnly = value; }
        }
        [Category("Soldevex")]
        public RightType RightType
        {
            get { return this.rightType; }
            set { this.rightType = value; }
        }
        #endregion

        #region Method
        /// <summary>
        /// 显示行数和页数
        /// </summary>
        public void FillCountData(DataSet dataSet)
        {
            this.FillCountData(dataSet, true);
        }

        /// <summary>
        /// 显示行数，isShowPage 时也显示页数
        /// </summary>
        public void FillCountData(DataSet dataSet, bool isShowPage)
        {
            DataTableSrv table = new DataTableSrv(dataSet.Tables[0]);
            this.lPage.Text = "共" + table.AddPageRows + "条";
            if (isShowPage)
                this.lPage.Text += "  第" + table.AddPageNum + "/" + table.AddPageCount + "页";
        }

        /// <summary>
        /// 显示日期范围和行数
        /// </summary>
        public void FillCountData(DataSet dataSet, DateTime firstDate, DateTime lastDate)
        {
            DataTableSrv table = new DataTableSrv(dataSet.Tables[0]);
            this.lPage.Text = firstDate.ToString("yyyy-MM-dd") + " 至 " + lastDate.ToString("yyyy-MM-dd") + "  共" + table.AddPageRows + "条";
        }
        #endregion

        #region Event Method
        private void page_Click(object sender, EventArgs e)
        {
            if (this.OnWinAlertDatePage != null)
                this.OnWinAlertDatePage();
        }
        #endregion
    }
}
