/*
 * Handles the project page's UI events. The Gantt and trail windows each open the parent form's
 * wait bar, which closes when that window raises Submited. Editing the last date moves the first
 * date back when needed and writes it into the note data row. Search text and checkbox changes
 * refresh the pace display.
 */
using System;
using System.Windows.Forms;
using Soldevex.Win;

namespace Soldevex.Note
{
    public partial class PageProjectItem : MyControl, IPageItem
    {
        #region Button Event
        private void lblGant_Click(object sender, EventArgs e)
        {
            // A Gantt window is reused while visible and rebuilt only when none exists or it is
            // hidden.
            if (gta == null || !gta.Visible)
            {
                gta = new FormGantt(AppID);
                gta.WindowState = FormWindowState.Maximized;
                gta.stepList = StepList;
                gta.AppDataSet = AppDataSet;
                // Subscribing before Show lets the wait bar opened next be closed by Submited.
                gta.Submited += new EventHandler(gta_Submited);
                ((MyForm)ParentForm).OpenWaitBar();
                gta.Show(this);
            }
        }

        void gta_Submited(object sender, EventArgs e)
        {
            ((MyForm)ParentForm).CloseWaitBar();
        }

        private void lklLastDate_TextChanged(object sender, EventArgs e)
        {
            // Placeholder or empty text is skipped because Convert.ToDateTime cannot parse it.
            if (lklLastDate.Text == "未设置" || lklLastDate.Text == "")
            {
                return;
            }
            if (lklFirstDate.Text == "" || Convert.ToDateTime(lklFirstDate.Text) > Convert.ToDateTime(lklLastDate.Text))
            {
                // Example: a last date at 10:30 makes the first date 10:30 the previous day,
                // formatted without seconds.
                lklFirstDate.Text = Convert.ToDateTime(lklLastDate.Text).AddDays(-1).ToString("yyyy-MM-dd HH:mm");
                // The label's Tag names the column; ":00" adds the seconds the display format
                // drops.
                DsNote.Tables[0].Rows[0][lklFirstDate.Tag.ToString()] = lklFirstDate.Text + ":00";
            }
        }

        #endregion


        #region Local Method
        private void txtSch_TextChanged(object sender, EventArgs e)
        {
            showPace();
        }

        private void cbxMine_CheckedChanged(object sender, EventArgs e)
        {
            showPace();
            // Passing nulls re-runs the tab handler so the current tab reacts to the checkbox.
            myTabControl1_SelectedIndexChanged(null, null);
        }
        #endregion

        private void linkLabel2_Click(object sender, EventArgs e)
        {
            ((MyForm)ParentForm).OpenWaitBar();
            // Unlike the Gantt window, a new trail window is created on every click.
            FrmTrail ftl = new FrmTrail(AppID);
            ftl.Submited += new EventHandler(ftl_Submited);
            ftl.Show(this);
        }

        void ftl_Submited(object sender, EventArgs e)
        {
            ((MyForm)ParentForm).CloseWaitBar();
        }

        #region 窗体资源释放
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
        #endregion
    }
}
