/*
 * Lets the signed-in user change their avatar, display name, bound phone or mailbox, password and
 * outgoing mail account, each saved by its own button through WinSrv calls. On load the avatar
 * comes from the user picture cache, then the account properties, then one mail account row kept
 * in emaSet, which btnEma_Click later edits in place and writes back. Only successful avatar, name
 * or mail-account saves set changed, and the header close handler turns that into DialogResult.OK;
 * a password change or a new binding alone still closes with Cancel.
 */
using System;
using System.Data;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Soldevex.Win;

namespace Soldevex.Note
{
    /// <summary>
    /// 个人设置：头像（FormSetPic）、名称、绑定的手机/邮箱（FormBindPhone）、密码，以及发送邮件的账户（aop_ema，FormMail 读取）。
    /// 有修改时关闭返回 DialogResult.OK。
    /// </summary>
    public partial class FormSetOrg : MyForm
    {
        /// <summary>
        /// Set only after a save call returned without throwing; read once when the form closes.
        /// </summary>
        private bool changed;
        /// <summary>
        /// Only decides whether the mail account box takes the focus at the end of LoadEma.
        /// </summary>
        private bool isMail;
        /// <summary>
        /// 邮件账户：已有的第一个，没有时新建一行
        /// </summary>
        private DataSet emaSet;

        /// <param name="isMail">从邮件窗口打开（true，光标在邮件账户）或从工作台打开（false）</param>
        public FormSetOrg(bool isMail)
        {
            InitializeComponent();
            this.isMail = isMail;
        }

        /// <summary>
        /// A failure in any step skips the steps after it and only shows its message, so the form
        /// stays open with whatever was filled so far.
        /// </summary>
        private void FormSetOrg_Load(object sender, EventArgs e)
        {
            try
            {
                DbItemPhoto.Image = WinSrv.ItemCacheUserPic(WinSrv.SessionUserID);
                LoadProperty();
                LoadEma();
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message);
            }
        }

        /// <summary>
        /// 账号属性：[0] 名称，[1] 绑定的手机号码，[2] 绑定的邮箱
        /// </summary>
        private void LoadProperty()
        {
            // Indexing expects the returned array to hold at least three entries.
            string[] property = WinSrv.GodPropertyGet();
            DbGodName.Text = property[0];
            DbGodPhone.Text = property[1];
            DbGodMail.Text = property[2];
        }

        private void LoadEma()
        {
            // The first aop_emasign row's ema_id picks which account to fetch; with no such row an
            // empty id is passed.
            DataTable sign = WinSrv.ItemDataGet("aop_emasign").Tables[0];
            emaSet = WinSrv.ItemDataGet("aop_ema", sign.Rows.Count > 0 ? sign.Rows[0]["ema_id"].ToString() : "");
            DataTable ema = emaSet.Tables[0];
            // With no stored account a new row is built with a fresh GUID, the default flag "1"
            // and port 25, and added to the table, so Rows[0] always exists when the account is
            // saved.
            DataRow r = ema.Rows.Count > 0 ? ema.Rows[0] : ema.NewRow();
            if (ema.Rows.Count == 0)
            {
                r["ema_id"] = WinSrv.NewGuid;
                r["ema_default"] = "1";
                r["ema_smtpport"] = 25;
                ema.Rows.Add(r);
            }
            // Columns never set on a new row hold DBNull, whose ToString gives an empty box.
            DbEmaAccount.Text = r["ema_account"].ToString();
            DbEmaName.Text = r["ema_name"].ToString();
            DbEmaSmtpSrv.Text = r["ema_smtpsrv"].ToString();
            DbEmaSmtpPort.Text = r["ema_smtpport"].ToString();
            // The SSL box is ticked only for the stored string "1"; any other value, DBNull
            // included, leaves it clear.
            cbEmaSsl.Checked = r["ema_smtptcp"].ToString() == "1";
            DbEmaUser.Text = r["ema_user"].ToString();
            DbEmaPwd.Text = r["ema_pwd"].ToString();
            if (isMail)
                DbEmaAccount.Select();
        }

        private void btnEma_Click(object sender, EventArgs e)
        {
            int port;
            // Account and server are required after trimming; port "25 " trims to 25 and passes,
            // while "abc" stops the save with focus on the port box.
            if (DbEmaAccount.Text.Trim() == "" || DbEmaSmtpSrv.Text.Trim() == "")
            {
                NotifyBoxShow("", "【邮件账户】和【SMTP服务器】必须输入！", false);
                return;
            }
            if (!int.TryParse(DbEmaSmtpPort.Text.Trim(), out port))
            {
                DbEmaSmtpPort.Focus();
                NotifyBoxShow("", "【端口】必须是数字！", false);
                return;
            }
            try
            {
                // Edits the row LoadEma picked or added, so the save sends the same emaSet back,
                // including an id that was new at load.
                DataRow r = emaSet.Tables[0].Rows[0];
                r["ema_account"] = DbEmaAccount.Text.Trim();
                r["ema_name"] = DbEmaName.Text.Trim();
                r["ema_smtpsrv"] = DbEmaSmtpSrv.Text.Trim();
                r["ema_smtpport"] = port;
                r["ema_smtptcp"] = cbEmaSsl.Checked ? "1" : "0";
                r["ema_user"] = DbEmaUser.Text.Trim();
                // The password is stored as typed, spaces included, unlike the other fields.
                r["ema_pwd"] = DbEmaPwd.Text;
                WinSrv.ItemDataSet("aop_ema", emaSet);
                changed = true;
                MessageBoxShow("邮件账户已保存。");
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message);
            }
        }

        private void DbItemPhoto_Click(object sender, EventArgs e)
        {
            FormSetPic setPic = new FormSetPic { MyPht = DbItemPhoto.Image };
            setPic.ShowDialog(this);
            // Leaving the picture dialog without confirming keeps the old avatar and changes
            // nothing.
            if (!setPic.FormReasult)
            {
                return;
            }
            try
            {
                // 头像以 PNG 的 Base64 写入 ItemGod 的 item_pic 列
                using (MemoryStream ms = new MemoryStream())
                {
                    setPic.MyPht.Save(ms, ImageFormat.Png);
                    // The PNG bytes go into the first row of the picture dialog's own data set,
                    // which is then saved as ItemGod.
                    setPic.AppDataSet.Tables[0].Rows[0]["item_pic"] = Convert.ToBase64String(ms.ToArray());
                }
                WinSrv.ItemDataSet("ItemGod", setPic.AppDataSet);
                WinSrv.IsChange = true;
                // Drops the cached images under the user id and under the id with "80" appended,
                // so later lookups do not return the old picture.
                WinSrv.UserImageList.Remove(WinSrv.SessionUserID);
                WinSrv.UserImageList.Remove(WinSrv.SessionUserID + "80");
                DbItemPhoto.Image = setPic.MyPht;
                changed = true;
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message);
            }
        }

        private void btnName_Click(object sender, EventArgs e)
        {
            string name = DbGodName.Text.Trim();
            // The name is trimmed first, so a name of only spaces is rejected.
            if (name == "")
            {
                DbGodName.Focus();
                NotifyBoxShow("", "【名称】必须输入！", false);
                return;
            }
            try
            {
                WinSrv.GodNameSet(WinSrv.SessionUserID, WinSrv.SessionUserToken, name);
                // The session name is updated only after the server call returns.
                WinSrv.SessionUserName = name;
                changed = true;
                MessageBoxShow("名称已修改。");
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message);
            }
        }

        private void linkBind_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            new FormBindPhone().ShowDialog(this);
            try
            {
                // Reloaded however the binding dialog was closed, so the phone and mailbox boxes
                // show the server's current values.
                LoadProperty();
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message);
            }
        }

        private void btnPwd_Click(object sender, EventArgs e)
        {
            // The blank check and the save trim the passwords, but the match check compares them
            // as typed: " abc" in both boxes matches and is sent as "abc", while "abc" and "abc "
            // do not match.
            if (DbGodPwd1.Text.Trim() == "")
            {
                DbGodPwd1.Focus();
                NotifyBoxShow("", "【新密码】必须输入！", false);
            }
            else if (DbGodPwd1.Text != DbGodPwd2.Text)
            {
                DbGodPwd2.Focus();
                NotifyBoxShow("", "密码不符，请重新输入！", false);
            }
            else
            {
                try
                {
                    WinSrv.GodPwdSet(DbGodPwd.Text.Trim(), DbGodPwd1.Text.Trim());
                    // All three boxes are cleared only on success; after a failure they keep their
                    // text for another try.
                    DbGodPwd.Text = DbGodPwd1.Text = DbGodPwd2.Text = "";
                    MessageBoxShow("密码已修改。");
                }
                catch (Exception ex)
                {
                    MessageBoxShow(ex.Message);
                }
            }
        }

        private void myHeadControl1_Close(object sender, EventArgs e)
        {
            // Maps the changed flag to the dialog result, since this close button is the form's
            // only exit.
            DialogResult = changed ? DialogResult.OK : DialogResult.Cancel;
            Close();
        }

        private void myHeadControl1_MouseDown(object sender, MouseEventArgs e)
        {
            OnFormMouseMove();
        }
    }
}
