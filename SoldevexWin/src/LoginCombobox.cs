/*
 * Builds one fixed-size row of an account list: a 30×30 zoomed picture, a label with the user
 * name, two spaces and the login code, and a hidden × label docked right. The row only reports
 * what happens. Clicks and mouse moves become three events that carry the row, and the owner
 * decides what selecting, deleting or hovering means. The highlight lives only in MouseIsMove,
 * which the row never sets on its own.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Soldevex.Win
{
    /// <summary>
    /// 登录账号列表的一行：头像、用户名和登录代码、删除按钮
    /// </summary>
    public class LoginCombobox : UserControl
    {
        /// <summary>
        /// All three delegates pass the row that raised them, so one list can send every row to the
        /// same handlers.
        /// </summary>
        public delegate void WinSelected(LoginCombobox LcbCtrl);
        public delegate void WinDelete(LoginCombobox LcbCtrl);
        public delegate void WinMove(LoginCombobox LcbCtrl);

        #region Field
        private PictureBox picUser;
        private Label lblName;
        private Label lblDelete;
        private bool mouseIsMove = false;
        #endregion

        public LoginCombobox(string strLoginCode, string strUserName, Image userImage)
        {
            this.Size = new Size(220, 37);
            this.picUser = new PictureBox();
            this.picUser.Image = userImage;
            this.picUser.Location = new Point(5, 3);
            this.picUser.Size = new Size(30, 30);
            this.picUser.SizeMode = PictureBoxSizeMode.Zoom;

            this.lblName = new Label();
            this.lblName.AutoEllipsis = true;
            this.lblName.Location = new Point(40, 0);
            this.lblName.Size = new Size(150, 37);
            // Anchored right, the label widens with the row; at a width of 220 it ends at 190,
            // which leaves room for the 24-pixel delete label.
            this.lblName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblName.Text = strUserName + "  " + strLoginCode;
            this.lblName.TextAlign = ContentAlignment.MiddleLeft;

            this.lblDelete = new Label();
            this.lblDelete.Cursor = Cursors.Hand;
            this.lblDelete.Dock = DockStyle.Right;
            this.lblDelete.Text = "×";
            this.lblDelete.TextAlign = ContentAlignment.MiddleCenter;
            this.lblDelete.Visible = false;
            this.lblDelete.Width = 24;
            // A click on × raises only OnWinDelete, because the delete label is left out of the
            // click loop below, so deleting never also selects the row.
            this.lblDelete.Click += (s, e) =>
            {
                if (this.OnWinDelete != null)
                    this.OnWinDelete(this);
            };

            this.Controls.Add(this.picUser);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblDelete);
            this.BackColor = Color.White;

            foreach (Control control in new Control[] { this, this.picUser, this.lblName })
            {
                control.Click += (s, e) =>
                {
                    if (this.OnWinSelected != null)
                        this.OnWinSelected(this);
                };
            }
            // Mouse events go to the child under the cursor, not to the row, so MouseMove is
            // hooked on every child, the delete label included, to report hovering anywhere on the
            // row.
            foreach (Control control in new Control[] { this, this.picUser, this.lblName, this.lblDelete })
            {
                control.MouseMove += (s, e) =>
                {
                    if (this.OnWinMove != null)
                        this.OnWinMove(this);
                };
            }
        }

        #region Event
        /// <summary>
        /// 选中这个账号
        /// </summary>
        public event WinSelected OnWinSelected;
        /// <summary>
        /// 删除这个账号
        /// </summary>
        public event WinDelete OnWinDelete;
        /// <summary>
        /// 鼠标在这一行上移动
        /// </summary>
        public event WinMove OnWinMove;
        #endregion

        #region Property
        /// <summary>
        /// 鼠标所在的行：高亮并显示删除按钮
        /// </summary>
        public bool MouseIsMove
        {
            get { return this.mouseIsMove; }
            set
            {
                this.mouseIsMove = value;
                // Setting false brings back white and hides ×; setting the same value again only
                // repeats these assignments.
                this.BackColor = value ? Color.FromArgb(232, 240, 252) : Color.White;
                this.lblDelete.Visible = value;
            }
        }
        #endregion
    }
}
