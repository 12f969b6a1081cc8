/*
 * Shows one tile in a member strip: a member's avatar and name, or an add or remove tile,
 * depending on btnType. The constructor stores the row and wires the inner picture's mouse and
 * close events. The tile's images and label are filled in only when Load runs. Clicks are passed
 * on as ClickItem with the row and btnType, and the picture's close request is passed on as Close.
 * IsShowClose reads and writes the inner picture's setting directly.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Soldevex.Win;
using Soldevex.Common;

namespace Soldevex.Note
{
    /// <summary>
    /// 新建聊天界面用户头像
    /// </summary>
    public partial class MsgUserButton : UserControl
    {
        /// <summary>
        /// 编辑时更改用户头像的事件处理器
        /// </summary>
        public delegate void ClickItemEventHandler(DataRow row, int btnType = 0);

        /// <summary>
        /// 编辑时更改用户头像的事件处理器
        /// <para>btnType == 1表示是新增按钮，0表示是用户显示按钮</para>
        /// </summary>
        public event ClickItemEventHandler ClickItem;
        /// <summary>
        /// 关闭编辑服务事件
        /// </summary>
        public event EventHandler Close;

        /// <summary>
        /// 按钮类型
        /// <para>新增增加人员，0表示用户数据,。1，增加人员，2删除人员</para>
        /// </summary>
        private int btnType;
        /// <summary>
        /// 按钮类型
        /// <para>新增增加人员，0表示用户数据。1，增加人员，2删除人员</para>
        /// </summary>
        public int BtnType
        {
            // There is no setter, so the type set by the constructor is fixed for the control's
            // whole life.
            get { return btnType; }
        }
        /// <summary>
        /// Load reads this row only when btnType is 0; for add and remove tiles it is only passed
        /// back through ClickItem.
        /// </summary>
        private DataRow row;
        /// <summary>
        /// Muc的数据行
        /// </summary>
        /// <param name="row">数据行</param>
        /// <param name="btnType">按钮类型
        /// <para>0表示用户数据，新增增加人员。1，增加人员，2删除人员</para>
        /// </param>
        public MsgUserButton(DataRow row, int btnType = 0)
        {
            // Must run first, because picUser only exists after InitializeComponent creates it.
            InitializeComponent();
            this.row = row;
            // Tag holds the same row, so code that only has the Control can still reach the data.
            this.Tag = row;
            this.btnType = btnType;
            // The visuals are set in Load, not here, so for add and remove tiles the IsShowClose =
            // false below overrides any value a caller set before the control was shown.
            this.Load += new EventHandler(this.MsgUserButton_Load);
            this.picUser.MouseDoubleClick += new MouseEventHandler(this.picUser_MouseDoubleClick);
            this.picUser.MouseClick += new MouseEventHandler(this.PicUser_MouseClick);
            this.picUser.Close += new EventHandler(this.picUser_Close);
        }

        private void MsgUserButton_Load(object sender, EventArgs e)
        {
            if (btnType == 0)   //是用户数据按钮,即我们要显示的数据
            {
                // The name is trimmed; names wider than the 78-pixel label are cut off with an
                // ellipsis.
                this.lblUserName.Text = row["members_name"].ToString().Trim();
                // ObjectToInt converts the members_type text, and the number is cast to
                // MsgUserType; only Room changes which image branch is used.
                MsgUserType userType = (MsgUserType)ConvertHelper.ObjectToInt(row["members_type"].ToString());
                if (userType == MsgUserType.Room)//如果是房间头像
                {
                    //如果是个多人聊天的群发头像，则用默认的群横头像。
                    this.picUser.DefaultImage = Properties.Resources.user_GroupItem_Default;
                }
                else
                {
                    // Any other member type uses the cached photo looked up by the members_user
                    // value.
                    this.picUser.DefaultImage = Soldevex.Win.WinSrv.ItemCacheUserPhoto(row["members_user"].ToString());
                }

            }
            else if (btnType == 1)
            {
                // The add tile has no close badge and no name, and uses the same image for hover
                // and press.
                this.IsShowClose = false;
                this.lblUserName.Text = "";
                this.picUser.MouseEnterImage = Properties.Resources.Msg_AddUser_Enter;
                this.picUser.MouseDownImage = Properties.Resources.Msg_AddUser_Enter;
                this.picUser.DefaultImage = Properties.Resources.Msg_AddUser_Default;
                this.Cursor = Cursors.Hand;
            }
            else
            {
                // Any btnType other than 0 or 1 gets the remove-tile images, not only 2.
                this.IsShowClose = false;
                this.lblUserName.Text = "";
                this.picUser.MouseEnterImage = Properties.Resources.Msg_DelUser_Enter;
                this.picUser.MouseDownImage = Properties.Resources.Msg_DelUser_Enter;
                this.picUser.DefaultImage = Properties.Resources.Msg_DelUser_Default;
                this.Cursor = Cursors.Hand;
            }

        }

        /// <summary>
        /// For a member button, single and double clicks raise ClickItem with the same arguments,
        /// so subscribers can't tell them apart. Add and remove buttons raise it on single clicks only.
        /// </summary>
        private void picUser_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.btnType == 0 && this.ClickItem != null)
            {
                this.ClickItem(this.row, this.btnType);
            }
        }

        private void PicUser_MouseClick(object sender, MouseEventArgs e)
        {
            // Raised for every btnType, so a member tile also fires here on each click before any
            // double-click.
            if (this.ClickItem != null)
            {
                this.ClickItem(this.row, this.btnType);
            }
        }

        private void picUser_Close(object sender, EventArgs e)
        {
            if (this.Close != null)
            {
                // Raised with this control as the sender rather than the inner picture, so
                // handlers can remove the tile itself.
                this.Close(this, e);
            }
        }
        /// <summary>
        /// 是否显示删除头像按钮
        /// </summary>
        public bool IsShowClose
        {
            get
            {
                // No separate field is kept; the value lives only on picUser.
                return this.picUser.IsShowClose;
            }
            set
            {
                this.picUser.IsShowClose = value;
            }
        }

    }
} 
