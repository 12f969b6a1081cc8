/*
 * A row in the selected list that shows the person, group or department bound to it as a
 * UserSearchItem. A click on the close picture on the right raises RemoveItem, and the owner of
 * the row decides what removal does.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Win;

namespace Soldevex.Note
{
    /// <summary>
    /// 已选择的人员、群组或部门；点击右边的删除图标引发 RemoveItem
    /// </summary>
    public class PageUserSelectedItem : DataPanelViewRowControl
    {
        private PictureBox picUser;
        private Label lblName;
        private PictureBox picRemove;

        /// <summary>
        /// 移除这一项
        /// </summary>
        public event EventHandler RemoveItem;

        public PageUserSelectedItem()
        {
            InitializeComponent();
            this.picRemove.Click += new EventHandler(picRemove_Click);
        }

        private void picRemove_Click(object sender, EventArgs e)
        {
            if (this.RemoveItem != null)
            {
                // The sender is this row, so a handler can tell which item to drop.
                this.RemoveItem(this, e);
            }
        }

        public override void RefreshData()
        {
            UserSearchItem item = this.DataPanelRow as UserSearchItem;
            if (item != null)
            {
                DataRow dr = item.DataRow;
                // Rows that have an item_name column give the name directly; all other rows are
                // named by MessageHelper.GetGroupName.
                this.lblName.Text = dr.Table.Columns.Contains("item_name") ? dr["item_name"].ToString() : MessageHelper.GetGroupName(dr);
                // people (SelType 0) show their photo, groups and departments a group picture
                Image img = item.SelType == 0 ? WinSrv.ItemCacheUserPhoto(dr["item_id"].ToString()) : null;
                // When there is no photo, the default group picture is used instead, and either
                // one is scaled to the 28×28 box.
                this.picUser.Image = MessageHelper.SetImageSize(img ?? Properties.Resources.user_GroupItem_Default, this.picUser.Width, this.picUser.Height);
            }
            base.RefreshData();
        }

        private void InitializeComponent()
        {
            this.picUser = new PictureBox();
            this.lblName = new Label();
            this.picRemove = new PictureBox();
            this.SuspendLayout();
            this.picUser.Location = new Point(6, 1);
            this.picUser.Size = new Size(28, 28);
            this.picUser.SizeMode = PictureBoxSizeMode.CenterImage;
            this.lblName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblName.AutoEllipsis = true;
            this.lblName.Location = new Point(40, 7);
            this.lblName.Size = new Size(176, 17);
            this.picRemove.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.picRemove.Cursor = Cursors.Hand;
            this.picRemove.Image = Properties.Resources.user_Close_MouseEnter;
            this.picRemove.Location = new Point(224, 1);
            this.picRemove.Size = new Size(28, 28);
            this.picRemove.SizeMode = PictureBoxSizeMode.CenterImage;
            this.BackColor = Color.White;
            this.Controls.Add(this.picRemove);
            this.Controls.Add(this.picUser);
            this.Controls.Add(this.lblName);
            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.IsShowBottomLine = false;
            this.Size = new Size(258, 30);
            this.ResumeLayout(false);
        }
    }
}
