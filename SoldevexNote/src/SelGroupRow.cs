/*
 * A clickable 258×30 row for one group, showing a fixed group picture, the group name and a
 * picture on the right that tells whether the bound UserSearchItem is checked. RefreshData reads
 * the item again on every call, so the picture follows IsChecked.
 */
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Win;

namespace Soldevex.Note
{
    /// <summary>
    /// 可选的群聊（单选），右边显示勾选状态
    /// </summary>
    public class SelGroupRow : DataPanelViewRowControl
    {
        private PictureBox picGroup;
        private Label lblName;
        private PictureBox picCheck;

        /// <summary>
        /// Built in code with the same layout as PageUserSelectedItem; the group picture is set
        /// once here because every row shows a group.
        /// </summary>
        public SelGroupRow()
        {
            this.picGroup = new PictureBox();
            this.lblName = new Label();
            this.picCheck = new PictureBox();
            this.SuspendLayout();
            this.picGroup.Image = Properties.Resources.user_GroupItem_Default;
            this.picGroup.Location = new Point(6, 1);
            this.picGroup.Size = new Size(28, 28);
            this.picGroup.SizeMode = PictureBoxSizeMode.CenterImage;
            // The name stretches with the row's width and ends in an ellipsis when it is too long,
            // while the check picture stays on the right edge.
            this.lblName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblName.AutoEllipsis = true;
            this.lblName.Location = new Point(40, 7);
            this.lblName.Size = new Size(176, 17);
            this.picCheck.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.picCheck.Location = new Point(224, 1);
            this.picCheck.Size = new Size(28, 28);
            this.picCheck.SizeMode = PictureBoxSizeMode.CenterImage;
            this.BackColor = Color.White;
            this.Controls.Add(this.picCheck);
            this.Controls.Add(this.picGroup);
            this.Controls.Add(this.lblName);
            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.IsShowBottomLine = false;
            this.Cursor = Cursors.Hand;
            this.Size = new Size(258, 30);
            this.ResumeLayout(false);
        }

        public override void RefreshData()
        {
            UserSearchItem item = this.DataPanelRow as UserSearchItem;
            if (item != null)
            {
                this.lblName.Text = MessageHelper.GetGroupName(item.DataRow);
                // Only CheckState.Checked shows the checked picture; Indeterminate looks the same
                // as unchecked.
                this.picCheck.Image = item.IsChecked == CheckState.Checked ? Properties.Resources.User_Checked : Properties.Resources.User_UnCheck;
            }
            base.RefreshData();
        }
    }
}
