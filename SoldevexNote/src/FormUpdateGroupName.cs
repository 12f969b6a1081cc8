/*
 * Dialog that renames a chat group. The constructor fills the text box from the row's group_name.
 * Confirming writes the new name in three steps: first the server, then the local group record,
 * then the given DataRow in place. Because that row is shared, anything holding it sees the new
 * name. Cancel closes without changing anything.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Soldevex.Common;
using Soldevex.Win;

namespace Soldevex.Note
{
    /// <summary>
    /// 修改群名称
    /// </summary>
    public partial class FormUpdateGroupName : MyForm
    {
        private DataPanelViewRow groupItem;

        public FormUpdateGroupName(DataPanelViewRow groupItem)
        {
            InitializeComponent();
            this.groupItem = groupItem;
            this.txtGroupName.Text = groupItem.DataRow["group_name"].ToString();
        }

        /// <summary>
        /// Saves the name on the server and in the local session cache, then tells the session
        /// list through UpdateGroupInfo.
        /// </summary>
        private void btnSure_Click(object sender, EventArgs e)
        {
            // After trimming, a name of only spaces counts as empty and is refused, and the dialog
            // stays open.
            string groupName = this.txtGroupName.Text.Trim();
            if (string.IsNullOrEmpty(groupName))
            {
                MessageBoxShow("群名称不能为空！");
                return;
            }
            try
            {
                DataRow dr = this.groupItem.DataRow;
                string groupId = dr["group_id"].ToString();
                // The server call comes first. If it throws, the catches below show the error and
                // neither the local record nor the row changes, so the user can try again.
                WinSrv.JsonGroupSet("updateGroupName", JSONHelper.Serialize(new { groupId = groupId, groupName = groupName }));

                Aog_groupEx groupModel = BllProvider.Instance.Aog_groupBLL.GetModel(t => t.group_id == groupId);
                // A group missing from the local store is skipped, but the row is still updated
                // and the change is still announced.
                if (groupModel != null)
                {
                    groupModel.group_name = groupName;
                    BllProvider.Instance.Aog_groupBLL.Update(groupModel);
                }
                dr["group_name"] = groupName;
                Client.Instance.TransJson.SetUpdateGroupInfo(dr);

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (System.Net.WebException ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系青禾客服。", ex);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
