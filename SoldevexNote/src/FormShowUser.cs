using System.Collections.Generic;
using Soldevex.Win;

namespace Soldevex.Note
{
    /// <summary>
    /// 审批人浮窗: lists the names of a workflow step's people under the step label
    /// (MyWorkFlowStatu.ShowTips). Closes itself like the other FormInfo pop-ups.
    /// </summary>
    public partial class FormShowUser : FormInfo
    {
        public FormShowUser(List<string> users)
        {
            InitializeComponent();
            this.HasShadown = false;
            foreach (string user in users)
            {
                MyLabel lab = new MyLabel();
                lab.AutoSize = true;
                lab.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
                lab.Text = user;
                flpUser.Controls.Add(lab);
            }
        }
    }
}
