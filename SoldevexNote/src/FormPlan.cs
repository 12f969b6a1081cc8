/*
 * Shows the saved search plans as a popup list. CreatPlan rebuilds one row per entry, each with a
 * name link and an "edit" link, and both links carry the plan id in Tag. A click hides the popup
 * and then passes the id to AppShareForm.AppCallForm, as "SearchPlan" for the name link or
 * "EditPlan" for the edit link. The popup is only ever hidden, never closed, so the same instance
 * can be refilled with CreatPlan and shown again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Win;

namespace Soldevex.Note
{
    /// <summary>
    /// 已存的搜索方案列表（弹出）：点名称按该方案搜索，点“编辑”打开方案编辑；
    /// 都交给 AppShareForm 的 AppCallForm("SearchPlan"/"EditPlan", 方案 id)
    /// </summary>
    public partial class FormPlan : MyForm
    {
        public FormPlan()
        {
            InitializeComponent();
            this.HasShadown = false;
        }

        /// <summary>
        /// 按方案列表（id → 名称）生成各行
        /// </summary>
        public void CreatPlan(Dictionary<string, string> nameList)
        {
            // Clearing first keeps a repeated CreatPlan call from stacking new rows on top of the
            // old ones.
            this.mplBody.Controls.Clear();
            // Rows start at y=4 and are 24 pixels apart, and the form height ends as top + 6. For
            // example, 3 plans leave top at 76 and give a height of 82, while an empty list gives
            // a height of 10.
            int top = 4;
            foreach (KeyValuePair<string, string> plan in nameList)
            {
                MyLinkLabel mlbName = new MyLinkLabel();
                mlbName.AutoSize = false;
                mlbName.AutoEllipsis = true;
                mlbName.LinkBehavior = LinkBehavior.HoverUnderline;
                mlbName.Text = plan.Value;
                mlbName.Tag = plan.Key;
                mlbName.Location = new Point(8, top);
                // The name link leaves the right 60 pixels free for the edit link at Width - 44;
                // for example, with a 220-pixel panel the name spans x=8 to 168 and the edit link
                // starts at 176.
                mlbName.Size = new Size(this.mplBody.Width - 60, 20);
                mlbName.LinkClicked += new LinkLabelLinkClickedEventHandler(mlbName_LinkClicked);
                this.mplBody.Controls.Add(mlbName);

                MyLinkLabel mlbEdit = new MyLinkLabel();
                mlbEdit.AutoSize = true;
                mlbEdit.LinkBehavior = LinkBehavior.HoverUnderline;
                mlbEdit.Text = "编辑";
                mlbEdit.Tag = plan.Key;
                mlbEdit.Location = new Point(this.mplBody.Width - 44, top + 3);
                mlbEdit.LinkClicked += new LinkLabelLinkClickedEventHandler(mlbEdit_LinkClicked);
                this.mplBody.Controls.Add(mlbEdit);
                top += 24;
            }
            this.Height = top + 6;
        }

        private void mlbName_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.Hide();
            // The Tag holds the plan id set in CreatPlan, so both handlers send the id of the row
            // that was clicked.
            AppShareForm.AppCallForm("SearchPlan", (sender as Control).Tag.ToString());
        }

        private void mlbEdit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.Hide();
            AppShareForm.AppCallForm("EditPlan", (sender as Control).Tag.ToString());
        }

        /// <summary>
        /// 失去焦点即隐藏，下次再显示
        /// </summary>
        private void FormPlan_Deactivate(object sender, EventArgs e)
        {
            this.Hide();
        }
    }
}
