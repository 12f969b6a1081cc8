/*
 * Shows one reminder item as a checkbox and a clickable title prefixed with its reminder time, and
 * keeps it in step with a task window. Clicking the title opens FormTask for the item's AppID and
 * subscribes to its update, delete and submit events. Those handlers rewrite the title, tick the
 * box for finished or stopped items, remove the item from RemindPage's window list and raise this
 * control's own events to its owner. Ticking or unticking the box calls WinSrv.ItemWarnGet for the
 * same AppID.
 */
using System;
using System.Windows.Forms;
using Soldevex.Win;
using Soldevex.PendingItems;
using Soldevex.Common;

namespace Soldevex.Note
{
    /// <summary>
    /// 页面-待办提醒列表单体
    /// </summary>
    public partial class SingleTodoCtrl : MyControlChild
    {
        public SingleTodoCtrl(string strItemID, string strTitle, DateTime Time_TXTime)
        {
            InitializeComponent();
            lab_Text.Text = strTitle.Replace("\r\n", "");
            // Only "\r\n" pairs are stripped before this check, so a title of line breaks and
            // spaces falls back to 无标题.
            if (lab_Text.Text.Trim() == string.Empty)
            {
                lab_Text.Text = "无标题";
            }
            // The prefix is the reminder time in month-day hour:minute form, added after the
            // fallback so even untitled items show their time.
            lab_Text.Text = "[" + Time_TXTime.ToString("MM-dd HH:mm") + "] " + lab_Text.Text;
            AppID = strItemID;
            DbItemPhoto.Tag = Time_TXTime;
        }

        public event DeleteSingleTodo OnDeleteSingleTodo;
        public delegate void DeleteSingleTodo(Control Ctrl);

        void ATP_OnDeleteSingleTodo()
        {
            // The owning list is told first, then the window entry for this AppID is removed from
            // RemindPage.
            OnDeleteSingleTodo(this);
            RemindPage.RemoveTodoWin(AppID);
        }

        void ATP_OnUpdateScrollBody(TodoModel TM)
        {
            // The trimmed title wins; if it is blank the trimmed content is used, and if that is
            // blank too the text is 无标题.
            string xinText = "[" + TM.Time_Value.ToString("MM-dd HH:mm") + "] " + (TM.strTitle.Trim() == "" ? (TM.strContent.Trim() == "" ? "无标题" : TM.strContent.Trim()) : TM.strTitle.Trim());

            lab_Text.Text = xinText.Replace("\r\n", "");
            // Both the stopped and the completed state tick the box, which also triggers the
            // checked handler and its WinSrv call.
            if (TM.strState == "终止" || TM.strState == "完成")
            {
                myCheckBox1.Checked = true;
                RemindPage.RemoveTodoWin(TM.strItemID);
            }
            else
            {
                DateTime TM_Value = TM.Time_Value;
                if (TM_Value.Date == DateTime.Now.Date)
                {
                    DotoParamesModel.DataTab_Doto = null;
                }
            }
            if (OnUpdateScrollBody != null)
            {
                OnUpdateScrollBody(TM, this);
            }
        }
        public event UpdateScrollBody OnUpdateScrollBody;
        public delegate void UpdateScrollBody(TodoModel TM, Control Ctrl);

        private void myCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (myCheckBox1.Checked)
                {
                    // Checked sends status 3 and unchecked sends 1 to WinSrv.ItemWarnGet for this
                    // item.
                    WinSrv.ItemWarnGet("WarnUpdate", AppID, 3);
                }
                else
                {
                    WinSrv.ItemWarnGet("WarnUpdate", AppID, 1);
                }

            }
            catch (Exception exc)
            {
                MessageBoxShow(exc.GetType().GUID.ToString(), exc.Message, exc.StackTrace, true);
            }
        }

        private void lab_Text_Click(object sender, EventArgs e)
        {
            try
            {
                FormTask FormTask = new FormTask(AppID);
                FormTask.OnUpdateScrollBody += new FormTask.UpdateScrollBody(ATP_OnUpdateScrollBody);
                FormTask.OnDeleteSingleTodo += new FormTask.DeleteSingleTodo(ATP_OnDeleteSingleTodo);
                FormTask.Submited += new EventHandler(ATP_Submited);
                FormTask.Show();

            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.StackTrace, true);
            }
        }
        private void ATP_Submited(object sender, EventArgs e)
        {
            // The submitting FormTask is stored in Tag before OnSubmited runs, so listeners can
            // read it from this control.
            this.Tag = sender;
            this.OnSubmited();
        }
    }
}
