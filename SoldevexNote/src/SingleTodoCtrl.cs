/*
 * Shows one to-do as a checkbox and a clickable "[MM-dd HH:mm] title" link. Ticking or unticking
 * the box sends WarnUpdate with the item id and 3 or 1. Clicking the link opens FormTask for the
 * item. The form's update, delete and submit events are relayed outward through this control, each
 * carrying this control so the container can find it.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Soldevex.PendingItems;
using Newtonsoft.Json;
using Soldevex.Common;
using Soldevex.Win;




namespace Soldevex.Note
{
    /// <summary>
    /// 单个待办事项
    /// </summary>
    public partial class SingleTodoCtrl : MyControlChild
    {

        #region 事件定义

        /// <summary>
        /// Raised with this control when the opened task form reports the item deleted.
        /// ATP_OnDeleteSingleTodo invokes it directly, so a handler must be attached before the
        /// link is clicked.
        /// </summary>
        public delegate void DeleteSingleTodo(Control Ctrl);
        public event DeleteSingleTodo OnDeleteSingleTodo;

        public delegate void UpdateScrollBody(TodoModel TM, Control Ctrl);
        public event UpdateScrollBody OnUpdateScrollBody;

        private void ATP_OnDeleteSingleTodo()
        {
            OnDeleteSingleTodo(this);
        }

        private void ATP_OnUpdateScrollBody(TodoModel TM)
        {
            // When the trimmed title is empty, the trimmed content is used instead, then "无标题" if
            // that is empty too.
            String strTitle = "[" + TM.Time_Value.ToString("MM-dd HH:mm") + "] " +
   (TM.strTitle.Trim() == "" ? (TM.strContent.Trim() == "" ? "无标题" : TM.strContent.Trim()) : TM.strTitle.Trim());
            this.lab_Text.Text = strTitle.Replace("\r\n", "");
            // Only 终止 or 完成 tick the box; other states leave it as it is. Ticking a box that was
            // unticked fires myCheckBox1_CheckedChanged, which sends WarnUpdate with 3.
            if (TM.strState == "终止" || TM.strState == "完成")
            {
                this.myCheckBox1.Checked = true;
            }
            if (OnUpdateScrollBody != null)
            {
                OnUpdateScrollBody(TM, this);
            }
        }


        #endregion

        public SingleTodoCtrl(string strItemID, string strTitle, DateTime Time_TXTime)
        {
            this.InitializeComponent();
            this.lab_Text.Text = strTitle.Replace("\r\n", "");
            if (this.lab_Text.Text.Trim() == string.Empty)
            {
                this.lab_Text.Text = "无标题";
            }
            this.lab_Text.Text = "[" + Time_TXTime.ToString("MM-dd HH:mm") + "] " + this.lab_Text.Text;
            // AppID is the id sent in WarnUpdate and the id FormTask opens.
            this.AppID = strItemID;
            this.DbItemPhoto.Tag = Time_TXTime;
        }

        private void myCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (myCheckBox1.Checked)
                {
                    //手动在Web进行完成
                    WinSrv.ItemWarnGet("WarnUpdate", new object[] { AppID,3});
                }
                else
                {
                    WinSrv.ItemWarnGet("WarnUpdate", new object[] {AppID,1});
                }
            }
            catch (System.Net.WebException webEx)
            {
                this.MessageBoxShow(webEx.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", webEx);
            }
            catch (Exception ex)
            {
                this.MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }



        //单击编辑
        private void lab_Text_Click(object sender, EventArgs e)
        {
            try
            {
                FormTask Form = new FormTask(AppID);
                Form.OnUpdateScrollBody += this.ATP_OnUpdateScrollBody;
                Form.OnDeleteSingleTodo += this.ATP_OnDeleteSingleTodo;
                Form.Submited += ATP_Submited;
                Form.Show();
            }
            catch (Exception ex)
            {
                this.MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.StackTrace, true);
            }
        }

        void ATP_Submited(object sender, EventArgs e)
        {
            // The submitting form is stored in Tag before OnSubmited runs, so listeners can read
            // it from this control.
            this.Tag = sender;
            this.OnSubmited();
        }

    }
}
