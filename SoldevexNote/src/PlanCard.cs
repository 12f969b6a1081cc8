/*
 * Shows one plan item from a DataRow as a card with a title, due time, reminder label, link to a
 * related item, and the owner's avatar. SetValue copies the row into the controls when the card
 * loads, so Row must be assigned first. Clicking the check box flips Finished, writes the new
 * status to the item_warn column on a background worker, and notifies the shared form. Clicking
 * the related-customer label opens that customer's form after a permission check. When the form is
 * submitted, its result is copied back into both the label and Row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Soldevex.Win;
using Soldevex.Common;

namespace Soldevex.Note
{
    public partial class PlanCard : MyControl
    {
        /// <summary>
        /// Must be set before the card loads; SetValue reads it without a null check.
        /// </summary>
        public DataRow Row;
        /// <summary>
        /// Holds the raw item_warn text copied by SetValue; clicking the check box does not change
        /// it.
        /// </summary>
        public string Warn = "0";

        private bool finished;
        public PlanCard() { InitializeComponent(); }

        public bool Finished
        {
            get { return finished; }
            // The setter also swaps the check image and the status text, so setting this property
            // is how the display is kept in step with the state.
            set 
            {
                finished = value;
                mplCheck.BackgroundImage = value ? Soldevex.Note.Properties.Resources.Che02 : Soldevex.Note.Properties.Resources.Che01;
                mlbSta.Text = "状态:" + (value ? "已完成" : "进行中");
            }
        }

        private void PlanCard_Load(object sender, EventArgs e)
        {
            SetValue();
        }

        /// <summary>
        /// 设置控件值
        /// </summary>
        public void SetValue()
        {
            // An item_warn of "1" means not finished; any other value shows as finished.
            Warn = Row["item_warn"].ToString();
            Finished = !(Row["item_warn"].ToString() == "1");
            //标题
            string sTitle = Row["item_name"].ToString().Trim();
            // When item_name is blank, the title comes from the body through ExtractText with a
            // limit of 20; if that is also empty, a fixed placeholder is used.
            if (sTitle == "") sTitle = Common.CommonSrv.ExtractText(Row["item_body"].ToString().Trim(), 20);
            if (sTitle == "") sTitle = "无标题";
            mlbName.Text = sTitle;

            //待办时间
            mlbWarn.Text = "待办时间:" + Convert.ToDateTime(Row["item_warndate"].ToString()).ToString("yyyy-MM-dd HH:mm");
            //提醒类型
            mlbTip.Text = getWarnType(Row["item_warn123"].ToString());
            //关联客户
            if (Row["root_itemtype"].ToString().Trim() == "")
            {
                // A null Tag makes mlbCust_Click return early.
                mlbCust.Tag = null;
                mlbCust.Text = "";
            }
            else
            {
                mlbCust.Tag = Row["item_root"].ToString().Trim();
                // Only the type returned for "B22" counts as a customer and keeps the label
                // clickable; any other related type is shown as a project and disabled, so it
                // raises no Click.
                if (Row["root_itemtype"].ToString() == Soldevex.Win.WinSrv.ItemTypeDefault("B22"))
                {
                    mlbCust.Enabled = true;
                    mlbCust.Text = "关联客户:" + Row["root_name"].ToString().Trim();
                }
                else
                {
                    mlbCust.Enabled = false;
                    mlbCust.Text = "关联项目:" + Row["root_name"].ToString().Trim();
                }
            }
           
            //创建人头像
            string user = Row["item_own"].ToString().Trim();
            // When item_own is blank, the avatar is left unchanged.
            if (user != "") mplPic.BackgroundImage = Soldevex.Win.WinSrv.ItemCacheUserPhoto(user);
        }


        /// <summary>
        /// 详情
        /// </summary>
        private void mlbName_Click(object sender, EventArgs e)
        {
            AppShareForm.AppCallForm("OpenPlan", this);
        }


        private void mplCheck_Click(object sender, EventArgs e)
        {
            // The state is flipped first so that both the background write and the ChanggeSta call
            // see the new value.
            Finished = !Finished;
            // A fresh worker is made on each click because RunWorkerAsync on a worker that is
            // still busy throws InvalidOperationException.
            bgw = new BackgroundWorker();
            bgw.DoWork += new DoWorkEventHandler(bgw_DoWork);
            bgw.RunWorkerAsync();
            AppShareForm.AppCallForm("ChanggeSta", this);
        }

        private void bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            // For example, a row with item_warn "1" loads as not finished; one click sets finished
            // to true and writes "3", and a second click writes "1" again.
            Soldevex.Win.WinSrv.ItemDataExe("ItemColumnUpdate", Row["item_id"].ToString(), "item_warn", finished ? "3" : "1");
        }

        /// <summary>
        /// 查看关联客户
        /// </summary>
        private void mlbCust_Click(object sender, EventArgs e)
        {
            if (mlbCust.Tag == null) return;
            // The check uses the related item id stored in Tag; a customer form opens only if
            // ItemRight returns true.
            if (Soldevex.Win.WinSrv.ItemRight(mlbCust.Tag.ToString(), "1"))
            {
                FormCust cust = new FormCust(mlbCust.Tag.ToString());
                cust.Submited += new EventHandler(formCust_Submited);
                cust.Show(this);
            }
            else NotifyBoxShow("", "你无权查看该客户!", false);
        }
        private void formCust_Submited(object sender, EventArgs e)
        {
            FormCust cust = sender as FormCust;
            // The row state is checked before any value is read, because reading a field of a
            // Deleted DataRow through its default version throws.
            if (cust.AppDataSet.Tables[0].Rows[0].RowState == DataRowState.Deleted)
            {
                mlbCust.Text = "";
                mlbCust.Tag = null;
                // The link is cleared in Row as well as on the label, so later reads of the row
                // agree with the screen.
                Row["item_root"] = "";
                Row["root_name"] = "";
            }
            else Row["root_name"] = mlbCust.Text = cust.AppDataSet.Tables[0].Rows[0]["item_name"].ToString();
        }

        /// <summary>
        /// 获取事物备注
        /// </summary>
        private string getWarnType(string strType)
        {
            // Codes "0" to "7" map to fixed labels; any other value, including an empty string,
            // falls back to the no-reminder text.
            string myWarn = "不提醒";
            switch (strType)
            {
                case "0": //不提醒
                    myWarn = "不提醒";
                    break;
                case "1": //准时提醒
                    myWarn = "准时提醒";
                    break;
                case "2": //提前10分钟
                    myWarn = "提前10分钟";
                    break;
                case "3": //提前30分钟
                    myWarn = "提前30分钟";
                    break;
                case "4": //提前1小时
                    myWarn = "提前1小时";
                    break;
                case "5": //提前1天
                    myWarn = "提前1天";
                    break;
                case "6": //提前3天
                    myWarn = "提前3天";
                    break;
                case "7": //提前1周
                    myWarn = "提前1周";
                    break;
            }
            return myWarn;
        }





    }
}
