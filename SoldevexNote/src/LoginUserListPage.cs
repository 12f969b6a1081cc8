/*
 * Shows a borderless, scrollable drop-down list of saved login accounts, one Win.LoginCombobox row
 * per UserModel. BindFactoryFunction must run first: it builds the rows, sizes the window and
 * picks WinCurrentSelected, which the hover handler later relies on. Hovering moves the highlight
 * and WinCurrentSelected from row to row. Deleting asks for confirmation, then updates the account
 * through ModelOperation and removes the row. Clicking a row raises OnWinSelected with that row's
 * login code and image.
 */
using Soldevex.Note.SettingProperty;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Soldevex.Note
{
    public partial class LoginUserListPage : Form
    {
        public LoginUserListPage()
        {
            InitializeComponent();
        }
        #region 封装
        /// <summary>
        /// 窗口选中选中事件
        /// </summary>
        public event WinSelected OnWinSelected;

        /// <summary>
        /// 记录选中
        /// </summary>
        public Win.LoginCombobox WinCurrentSelected { get; set; }

        /// <summary>
        /// 对象
        /// </summary>
        ModelOperation MOperationXML = new ModelOperation();
        #endregion
        #region 创建
        /// <summary>
        /// 非设计控件实例化
        /// </summary>
        /// <param name="UserModelList"></param>
        public void BindFactoryFunction(List<UserModel> UserModelList, string strDefaultCode)
        {
            // Each row takes 37 pixels plus 10 of margin, so three accounts give 3*37+10 = 121.
            // Past four rows (158) the designer's MaximumSize caps the height at 190 and
            // AutoScroll lets the rest scroll.
            this.Height = UserModelList.Count * 37 + 10;
            for (int i = 0; i < UserModelList.Count; i++)
            {
                // The UserModel is kept in Tag so the delete and select handlers can read its
                // codes back from the row.
                Win.LoginCombobox LCB = new Win.LoginCombobox(UserModelList[i].userLoginCode, UserModelList[i].userName, UserModelList[i].userImage)
                {
                    Dock = DockStyle.Top,
                    Tag = UserModelList[i],
                };
                LCB.OnWinSelected += new Win.LoginCombobox.WinSelected(LCB_OnWinSelected);
                LCB.OnWinDelete += new Win.LoginCombobox.WinDelete(LCB_OnWinDelete);
                // 偿试着找到上次登录的使用者
                LCB.OnWinMove += LCB_OnWinMove;
                this.Controls.Add(LCB);
                // The default is matched on userCode, while the row shows and the event reports
                // userLoginCode.
                if (strDefaultCode == UserModelList[i].userCode)
                {
                    WinCurrentSelected = LCB;
                }
            }
            // 再附一默认值
            if (WinCurrentSelected == null && this.Controls.Count > 0)
            {
                // With no match, the first row added becomes the current one; it stays null only
                // when the list is empty.
                WinCurrentSelected = this.Controls[0] as Win.LoginCombobox;
            }
        }
        #endregion
        #region 事件
         /// <summary>
        /// 鼠标移动
        /// </summary>
        /// <param name="LcbCtrl"></param>
        private void LCB_OnWinMove(Win.LoginCombobox LcbCtrl)
        {
            // Only a row that is not already highlighted switches. WinCurrentSelected must be
            // non-null here, which BindFactoryFunction ensures once it has added any row.
            if (!LcbCtrl.MouseIsMove)
            {
                // 把旧的选择撤消掉
                WinCurrentSelected.MouseIsMove = false;
                LcbCtrl.MouseIsMove = true;
                WinCurrentSelected = LcbCtrl;
            }
        }
        /// <summary>
        /// 鼠标删除
        /// </summary>
        /// <param name="LcbCtrl"></param>
        private void LCB_OnWinDelete(Win.LoginCombobox LcbCtrl)
        {
            try
            {
                int number;
                // The height is taken from the row count before any removal, so with three rows
                // number is 121.
                number = number=this.Controls.Count * 37 + 10;
                if (MessageBox.Show("您确定要删除此登录账号? ", "提醒", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    // Tag must hold the UserModel set in BindFactoryFunction; the account is
                    // updated by the row's userCode before the row leaves the list.
                    UserModel UM = LcbCtrl.Tag as UserModel;
                    MOperationXML.SetUserState(MOperationXML.GetUserXmlDoc(UM.userCode), UM.userCode, true);
                    this.Controls.Remove(LcbCtrl);

                }
                // If the window is taller than that figure it shrinks by one 37-pixel row;
                // otherwise it is set to the figure. Any exception in the handler is caught and
                // ignored.
                if (number < this.Height)
                {
                    this.Height-=37;
                }
                else
                {
                    this.Height = number;
                }
            }
            catch 
            {
               
             }
        }
        /// <summary>
        /// 选中
        /// </summary>
        /// <param name="LcbCtrl"></param>
        private void LCB_OnWinSelected(Win.LoginCombobox LcbCtrl)
        {
            UserModel UM = LcbCtrl.Tag as UserModel;
            // OnWinSelected is invoked directly, so a handler must be attached before any row is
            // clicked, or the call throws NullReferenceException.
            OnWinSelected(UM.userLoginCode,UM.userImage);
        }
        #endregion
        #region 创建新的函数
        /// <summary>
        /// 创建的用户模型
        /// </summary>
        public class UserModel
        {
            public Image userImage { get; set; }
            /// <summary>
            /// 登录代码
            /// </summary>
            public string userLoginCode { get; set; }

            /// <summary>
            /// 代码
            /// </summary>
            public string userCode { get; set; }

            /// <summary>
            /// 用户名
            /// </summary>
            public string userName { get; set; }

            /// <summary>
            /// 密码
            /// </summary>
            public string userPwd { get; set; }

            /// <summary>
            /// cpuid
            /// </summary>
            public string cpuId { get; set; }
        }
          /// <summary>
        /// 登录选中事件
        /// </summary>
        /// <param name="strLoginCode">选择的用户代码</param>
        public delegate void WinSelected(string strLoginCode,Image userImage);
      #endregion
    }
}
