/*
 * Row control filled by a single clickable label. A click becomes the LoadMore event, and the
 * subscriber does the actual loading. The label is docked to fill the row, so the whole 30-pixel
 * row is the click target, and the bottom line is hidden.
 */
using System;
using System.Windows.Forms;
using Soldevex.Win;

namespace Soldevex.Note
{
    /// <summary>
    /// 聊天面板顶部的“加载更多”行
    /// </summary>
    public class IMPanelLoadMoreRowControl : DataPanelViewRowControl
    {
        private Label lblMore;

        /// <summary>
        /// 点击“查看更多消息”
        /// </summary>
        public event EventHandler LoadMore;

        public IMPanelLoadMoreRowControl()
        {
            this.lblMore = new Label();
            this.lblMore.Dock = DockStyle.Fill;
            this.lblMore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMore.ForeColor = System.Drawing.Color.FromArgb(52, 142, 214);
            this.lblMore.Cursor = Cursors.Hand;
            this.lblMore.Text = "查看更多消息";
            this.lblMore.Click += new EventHandler(lblMore_Click);
            this.Controls.Add(this.lblMore);
            this.IsShowBottomLine = false;
            this.Height = 30;
        }

        private void lblMore_Click(object sender, EventArgs e)
        {
            // With no subscriber, a click does nothing.
            if (this.LoadMore != null)
            {
                this.LoadMore(this, e);
            }
        }
    }
}
