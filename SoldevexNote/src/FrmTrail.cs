/*
 * Shows the list of blog entries for one id. Loading runs on a BackgroundWorker started when the
 * form loads, and when it completes one PageBlog per row of the aop_itemblog table is docked into
 * the scrolling panel. Closing the form raises OnSubmited.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using Soldevex.Win;
using System.Drawing.Drawing2D;
using System.Net;


namespace Soldevex.Note
{
    public partial class FrmTrail : MyForm
    {
        public FrmTrail(string id)
        {
            InitializeComponent();
            AppID = id;
        }

        private void FrmTrail_Load(object sender, EventArgs e)
        {
            bwkLoad.RunWorkerAsync(AppID);
        }

        private void bwkLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // If an exception is caught, the result is never set, so the completion handler
                // receives null.
                string userID = e.Argument.ToString();
                DataSet ds = WinSrv.ItemDataGet("ItemNoteBlog", userID, 0);
                e.Result = ds;

            }
            catch (WebException wex)
            {
                this.MessageBoxShow(wex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", wex);
            }
            catch (Exception ex)
            {
                this.MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }

        private void bwkLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            DataSet ds = e.Result as DataSet;

            // AppDataSet is replaced even when loading failed, leaving it null.
            AppDataSet = ds;
            if (ds == null)
                return;
            // Rows are added from last to first because the Top-docked control added last appears
            // at the top, so row 0 ends up first in the list.
            for (int i = ds.Tables["aop_itemblog"].Rows.Count - 1; i >= 0; i--)
            {
                PageBlog mp = new PageBlog(ds.Tables["aop_itemblog"].Rows[i]["itemblog_name"].ToString(),
                      ds.Tables["aop_itemblog"].Rows[i]["itemblog_user"].ToString(),
                      (DateTime)ds.Tables["aop_itemblog"].Rows[i]["itemblog_date"], mplTrail.Width, 
                      ds.Tables["aop_itemblog"].Rows[i]["itemblog_type"].ToString());
                mp.Dock = DockStyle.Top;
                mp.Row = ds.Tables["aop_itemblog"].Rows[i];
                mplTrail.Controls.Add(mp);
            }
        }

        private void FrmTrail_FormClosed(object sender, FormClosedEventArgs e)
        {
            OnSubmited();
        }

        private void myHeadControl1_MouseDown(object sender, MouseEventArgs e)
        {
            OnFormMouseMove();
        }
    }
}
