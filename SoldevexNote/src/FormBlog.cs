/*
 * Shows the comments for one item as a stacked, scrollable list and lets new ones be added.
 * ReBuild resets ChdList and the panel and hands the item id to a background worker, which fetches
 * the rows from the service. The completion handler then builds one page per row, stacks them with
 * ReSort and raises OnSubmited. AddBlog parks the new text in Content and Type and starts a timer
 * that waits for AppDataSet. The timer then adds a row and a page at the top and saves through the
 * service, undoing both if the save throws.
 */
using Soldevex.Common;
using Soldevex.Win;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Soldevex.Note
{
    public class FormBlog : MyForm
    {
        /// <summary>
        /// AppID is set here so that it already holds the item id when the Load event runs.
        /// </summary>
        public FormBlog(string id)
        {
            InitializeComponent();
            HasShadown = false;
            AppID = id;
        }

        private void FormBlog_Load(object sender, EventArgs e)
        {
            ReBuild(AppID, "0");
        }

        /// <summary>
        /// Reloads only when the item differs from the current one or when count differs from the
        /// number of comments listed. Otherwise the panel is left as it is.
        /// </summary>
        public void ReBuild(string itemid, string count)
        {
            // The count arrives as a string and is compared with ChdList.Count as text. With AppID
            // "A" and three pages listed, ReBuild("A","3") does nothing, while ReBuild("A","4") or
            // ReBuild("B","3") reloads.
            if (itemid != AppID || count != ChdList.Count.ToString())
            {
                mplBlog.Controls.Clear();
                AppID = itemid;
                ChdList = new List<PageChildBlog>();
                myPanel4.Focus();
                // RunWorkerAsync throws while a previous load is still running, so calls to this
                // method must not overlap.
                bwkLoad.RunWorkerAsync(itemid);
            }
        }

        private void bwkLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The argument is the item id that ReBuild passed to RunWorkerAsync.
                string id = e.Argument.ToString();
                DataSet tmp = WinSrv.ItemDataGet("ItemNoteBlog", new object[] { id, 0 });
                // If an exception is caught, e.Result stays null, and the completion handler stops
                // after clearing AppDataSet.
                e.Result = tmp;
            }
            catch (System.Net.WebException exp)
            {
                //本地服务无法访问
                MessageBoxShow(exp.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", exp);
            }
            catch (Exception exp)
            {
                MessageBoxShow(exp.Message, exp.ToString(), false);
            }
        }

        private void bwkLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The "as" cast yields null whenever DoWork left e.Result unset.
            DataSet tmp = e.Result as DataSet;
            // This is set before the null check, so a failed load leaves AppDataSet null, and
            // pending AddBlog ticks keep waiting.
            AppDataSet = tmp;
            if (tmp == null)
            {
                return;
            }
            // Indexing the tables by name throws if the service returns no "aop_itemblog" table.
            for (int i = 0; i < tmp.Tables["aop_itemblog"].Rows.Count; i++)
            {
                // Pages are stacked in the row order returned by the service. The cast throws if
                // itemblog_date is DBNull.
                PageChildBlog page = new PageChildBlog(tmp.Tables["aop_itemblog"].Rows[i]["itemblog_name"].ToString(), tmp.Tables["aop_itemblog"].Rows[i]["itemblog_user"].ToString(), (DateTime)tmp.Tables["aop_itemblog"].Rows[i]["itemblog_date"], myPanel4.Width, tmp.Tables["aop_itemblog"].Rows[i]["itemblog_type"].ToString());
                // Tag and Row both hold the same DataRow, so the page can be traced back to its
                // source row.
                page.Tag = page.Row = tmp.Tables["aop_itemblog"].Rows[i];
                page.Width = myPanel4.Width;
                ChdList.Add(page);
                mplBlog.Controls.Add(page);
            }
            ReSort();

            // This placeholder label is removed by AddBlog when the table is still empty.
            if (tmp.Tables["aop_itemblog"].Rows.Count == 0)
            {
                MyLabel label = new MyLabel();
                label.Text = "无评论！";
                label.Location = new Point(5, 5);
                mplBlog.Controls.Add(label);
            }
            OnSubmited();
        }
        private void ReSort()
        {
            // Stacks pages top-down in list order. For heights 40 and 60 the tops are 0 and 40.
            int top = 0;
            for (int i = 0; i < ChdList.Count; i++)
            {
                ChdList[i].Location = new Point(0, top);
                top += ChdList[i].Height;
            }
        }
        /// <summary>
        /// Holds the pages in display order. ReSort reads this order, and ReBuild compares the
        /// list's Count.
        /// </summary>
        public List<PageChildBlog> ChdList = new List<PageChildBlog>();

        private void myPanel2_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Hiding keeps the form, its pages and AppDataSet alive, so showing it again needs no
            // reload.
            Visible = false;
        }

        private void txtBlog_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

        }
        public void AddBlog(string strcontent, string strType)
        {
            // While the load is still pending, AppDataSet is null, so nothing is cleared here.
            if (AppDataSet != null && AppDataSet.Tables["aop_itemblog"].Rows.Count == 0)
            {
                mplBlog.Controls.Clear();
            }
            Content = strcontent;
            Type = strType;
            // The timer keeps ticking until the load has produced AppDataSet. Content and Type are
            // single slots, so a second call before the tick replaces the first comment.
            timer1.Start();
        }
        /// <summary>
        /// Content holds the text of the one pending comment and is emptied after the tick handles
        /// it. Type keeps its last value across calls.
        /// </summary>
        string Content = "";
        string Type = "1";
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The interval is never set, so the timer uses the Windows Forms default of 100 ms and
            // polls on the UI thread until the load finishes.
            if (AppDataSet != null)
            {
                timer1.Stop();
                AppDataSet.Tables["aop_itemblog"].NewRow();
                // The values fill columns by position, so the table's first five columns must be
                // in this order. Type is not stored in the row.
                DataRow newrow = AppDataSet.Tables["aop_itemblog"].Rows.Add(new object[] { WinSrv.NewGuid, Content, AppID, WinSrv.SessionUserName, DateTime.Now });

                // The page reads its values back from the row just added, so its date is the
                // DateTime.Now stored in that row.
                PageChildBlog page = new PageChildBlog(newrow["itemblog_name"].ToString(), newrow["itemblog_user"].ToString(), (DateTime)newrow["itemblog_date"], myPanel4.Width, Type);
                page.Width = myPanel4.Width;
                mplBlog.Controls.Add(page);
                // Inserting at index 0 puts the newest comment at the top once ReSort runs.
                ChdList.Insert(0, page);
                // This save runs synchronously on the UI thread, after the page is already shown.
                try
                {
                    // If the save throws, the catch block undoes the earlier steps in reverse: it
                    // drops the page from the list and the panel, disposes it and removes the row.
                    WinSrv.ItemDataExe("itemblog_ins", new object[] { AppID, Content, Type });
                }
                catch (Exception exp)
                {
                    ChdList.Remove(page);
                    mplBlog.Controls.Remove(page);
                    page.Dispose();
                    AppDataSet.Tables["aop_itemblog"].Rows.Remove(newrow);
                    MessageBoxShow(exp.Message, exp.ToString(), false);
                }
                // ReSort runs on both outcomes, so after a rollback the remaining pages close the
                // gap at the top.
                ReSort();
                // Scrolling to the origin brings the newest comment into view.
                myPanel4.AutoScrollPosition = new Point(0, 0);
                Content = "";
                OnSubmited();
            }
        }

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
        /// myPanel4 scrolls and keeps its height between 50 and 200. mplBlog is docked to its top
        /// and auto-sizes to fit the pages that ReSort positions by hand, which makes the scroll
        /// range follow the list.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.myPanel4 = new Soldevex.Win.MyPanel();
            this.mplBlog = new Soldevex.Win.MyPanel();
            this.bwkLoad = new System.ComponentModel.BackgroundWorker();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.myPanel1.SuspendLayout();
            this.myPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanel1
            // 
            this.myPanel1.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel1.Controls.Add(this.myPanel4);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(717, 134);
            this.myPanel1.TabIndex = 0;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel4
            // 
            this.myPanel4.AutoScroll = true;
            this.myPanel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.myPanel4.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel4.Controls.Add(this.mplBlog);
            this.myPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel4.Location = new System.Drawing.Point(0, 0);
            this.myPanel4.MaximumSize = new System.Drawing.Size(0, 200);
            this.myPanel4.MinimumSize = new System.Drawing.Size(0, 50);
            this.myPanel4.MouseDownImage = null;
            this.myPanel4.MouseEnterImage = null;
            this.myPanel4.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel4.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Size = new System.Drawing.Size(717, 134);
            this.myPanel4.TabIndex = 3;
            this.myPanel4.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mplBlog
            // 
            this.mplBlog.AutoSize = true;
            this.mplBlog.BorderColor = System.Drawing.Color.Transparent;
            this.mplBlog.Dock = System.Windows.Forms.DockStyle.Top;
            this.mplBlog.Location = new System.Drawing.Point(0, 0);
            this.mplBlog.MouseDownImage = null;
            this.mplBlog.MouseEnterImage = null;
            this.mplBlog.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mplBlog.MouseOnColor = System.Drawing.Color.Transparent;
            this.mplBlog.Name = "mplBlog";
            this.mplBlog.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.mplBlog.Size = new System.Drawing.Size(717, 0);
            this.mplBlog.TabIndex = 0;
            this.mplBlog.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // bwkLoad
            // 
            this.bwkLoad.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwkLoad_DoWork);
            this.bwkLoad.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwkLoad_RunWorkerCompleted);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FormBlog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(717, 134);
            this.Controls.Add(this.myPanel1);
            this.Name = "FormBlog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "云记 - 评论";
            this.Load += new System.EventHandler(this.FormBlog_Load);
            this.myPanel1.ResumeLayout(false);
            this.myPanel4.ResumeLayout(false);
            this.myPanel4.PerformLayout();
            this.ResumeLayout(false);
        }

        private Soldevex.Win.MyPanel myPanel1;
        private Soldevex.Win.MyPanel myPanel4;
        private Soldevex.Win.MyPanel mplBlog;
        private System.ComponentModel.BackgroundWorker bwkLoad;
        private System.Windows.Forms.Timer timer1;
    }
}
