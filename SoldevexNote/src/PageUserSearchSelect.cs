/*
 * Shows one found user as a row with a photo, a name and a check mark. A click on any of its
 * children is passed to the row's OnClick, which flips the UserSearchItem's check state, redraws,
 * and then raises Click. RefreshData shows the name, the check image and a default picture at
 * once, then fetches the photo off the UI thread and sets it through Invoke.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Win;

namespace Soldevex.Note
{
    /// <summary>
    /// 搜索到的人员（可勾选）；点击切换勾选，再引发 Click
    /// </summary>
    public class PageUserSearchSelect : DataPanelViewRowControl
    {
        private PictureBox picUser;
        private Label lblUser;
        private PictureBox picCheck;

        public PageUserSearchSelect()
        {
            InitializeComponent();
            // Passing the children's clicks on lets a click anywhere on the row toggle it.
            this.picUser.Click += new EventHandler(child_Click);
            this.lblUser.Click += new EventHandler(child_Click);
            this.picCheck.Click += new EventHandler(child_Click);
        }

        private void child_Click(object sender, EventArgs e)
        {
            this.OnClick(e);
        }

        protected override void OnClick(EventArgs e)
        {
            UserSearchItem item = this.DataPanelRow as UserSearchItem;
            // Any state except Checked, including Indeterminate, becomes Checked.
            item.IsChecked = item.IsChecked == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
            this.RefreshData();
            base.OnClick(e);
        }

        public override void RefreshData()
        {
            UserSearchItem item = this.DataPanelRow as UserSearchItem;
            if (item != null)
            {
                this.lblUser.Text = item.DataRow["item_name"].ToString();
                this.picCheck.Image = item.IsChecked == CheckState.Checked ? Properties.Resources.User_Checked : Properties.Resources.User_UnCheck;
                this.picUser.Image = MessageHelper.SetImageSize(Properties.Resources.User_Default, this.picUser.Width, this.picUser.Height);
                string userId = item.DataRow["item_id"].ToString();
                // The photo is fetched on a thread-pool thread through the delegate's BeginInvoke;
                // a failed Invoke, such as on a disposed row, is ignored.
                Action synAction = new Action(() =>
                {
                    Image img = WinSrv.ItemCacheUserPhoto(userId);
                    if (img != null)
                    {
                        try
                        {
                            this.Invoke((MethodInvoker)delegate
                            {
                                this.picUser.Image = MessageHelper.SetImageSize(img, this.picUser.Width, this.picUser.Height);
                            });
                        }
                        catch { }
                    }
                });
                synAction.BeginInvoke(null, null);
            }
            base.RefreshData();
        }

        private void InitializeComponent()
        {
            this.picUser = new PictureBox();
            this.lblUser = new Label();
            this.picCheck = new PictureBox();
            this.SuspendLayout();
            this.picUser.Location = new Point(6, 1);
            this.picUser.Size = new Size(28, 28);
            this.picUser.SizeMode = PictureBoxSizeMode.CenterImage;
            this.lblUser.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblUser.AutoEllipsis = true;
            this.lblUser.Location = new Point(40, 7);
            this.lblUser.Size = new Size(176, 17);
            this.picCheck.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.picCheck.Location = new Point(224, 1);
            this.picCheck.Size = new Size(28, 28);
            this.picCheck.SizeMode = PictureBoxSizeMode.CenterImage;
            this.BackColor = Color.White;
            this.Controls.Add(this.picCheck);
            this.Controls.Add(this.picUser);
            this.Controls.Add(this.lblUser);
            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.IsShowBottomLine = false;
            this.Cursor = Cursors.Hand;
            this.Size = new Size(258, 30);
            this.ResumeLayout(false);
        }
    }
}
