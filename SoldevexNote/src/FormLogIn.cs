/*
 * Runs the login window: it fills the account list and stored passwords from local data, sends the
 * credentials to the server and saves the result for the next start. The constructor loads the
 * saved account and, when this machine matches, the saved password. Load then reads every Data
 * subfolder into userModelList, which both the typed-account lookup and the drop-down selection
 * search. bLogOn_Click encrypts the password and logs in on a worker thread. The result returns to
 * the UI thread, which saves settings, runs UpgradeVer, writes the user's XML record and photo,
 * and closes with OK. GetCPUSerialNumber ties each stored password to the machine that saved it.
 */
using Soldevex.Common;
using Soldevex.Win;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace Soldevex.Note
{
    public partial class FormLogIn : MyForm
    {
        /// <summary>
        /// Fixed key used with "SALT_PH2" for the passwords kept in each user's XML record, both
        /// when saving after login and when refilling the password box from userModelList.
        /// </summary>
        string strKeyVal = "PLACEHOLDER-KEY-24-CHARS";//加密密钥

        #region 全局变量

        /// <summary>
        /// Set only by the bool constructor; when true, UpgradeVer returns true without asking the
        /// server for a version.
        /// </summary>
        bool _HasUpgrade;//是否有升级
        /// <summary>
        /// Drop-down of saved accounts, created once in the constructor and afterwards only shown,
        /// hidden and moved.
        /// </summary>
        LoginUserListPage LULP;
        /// <summary>
        /// Cleared and refilled by FormLogIn_Load; each entry holds a still-encrypted password and
        /// the processor id it was saved on.
        /// </summary>
        List<LoginUserListPage.UserModel> userModelList = new List<LoginUserListPage.UserModel>();
        SettingProperty.ModelOperation MOperationXML = new SettingProperty.ModelOperation();//存储用户信息
        /// <summary>
        /// Written by the background thread started in Load; stays empty when the download fails,
        /// because that exception is swallowed.
        /// </summary>
        public string bbsBody = String.Empty;

        #endregion

        public FormLogIn()
        {
            InitializeComponent();

            // Trim makes a whitespace-only key count as missing, so a new key is generated below.
            string strLocalKey = Soldevex.Note.Properties.Settings.Default.OQKey.Trim();

            LULP = new LoginUserListPage();
            LULP.StartPosition = FormStartPosition.Manual;
            // Places the list just under the line inside the account panel: form origin, plus
            // panel offset, plus the line's Y, plus 2 pixels. The same formula is used each time
            // the list is reopened.
            LULP.Location = new Point(base.Location.X + this.myPan_UidPwdBox.Location.X, base.Location.Y + this.myPan_UidPwdBox.Location.Y + this.mypan_Line.Location.Y + 2);
            LULP.OnWinSelected += new LoginUserListPage.WinSelected(LULP_OnWinSelected);
            // Showing the list at zero opacity creates its window without a visible flash; it is
            // then hidden and opacity is restored so later shows are seen.
            LULP.Opacity = 0;//创建控件句柄
            LULP.Show();
            LULP.Deactivate += new EventHandler(LULP_Deactivate);
            LULP.Visible = false;
            LULP.Opacity = 1;

            if (String.IsNullOrEmpty(strLocalKey))
            {
                // The default GUID text is 36 characters, so the first 24 keep four
                // hyphen-separated groups and end with a hyphen (8+1+4+1+4+1+4+1 = 24). The key is
                // saved at once so the next start reuses it.
                strLocalKey = System.Guid.NewGuid().ToString().Substring(0, 24);
                Soldevex.Note.Properties.Settings.Default.OQKey = strLocalKey;
                Soldevex.Note.Properties.Settings.Default.Save();
            }
            WinSrv.SessionKey = strLocalKey;

            // The comparison below always holds, so the site always comes from the LogSrvSite app
            // setting, or from the fixed fallback address when that setting is absent.
            WinSrv.LogSrvSite = "app.notesvc.example";
            if (WinSrv.LogSrvSite == "app.notesvc.example")
            {
                WinSrv.LogSrvSite = System.Configuration.ConfigurationManager.AppSettings["LogSrvSite"] ?? "203.0.113.11";
            }

            // The checkbox state lives in Tag as a bool. Every toggle and save casts it with
            // (bool), so Tag must never hold anything else.
            this.cbPwd.Enabled = true;
            this.cbPwd.Tag = false;
            this.cbPwd.BackgroundImage = Soldevex.Note.Properties.Resources.login01;

            this.DbUid.Text = Soldevex.Note.Properties.Settings.Default.OQUser;
            // The saved password is used only if "remember" was on and the stored processor id
            // equals this machine's. A password saved on another machine therefore stays unused.
            if (Soldevex.Note.Properties.Settings.Default.OQAutoPwd == "1" && Soldevex.Note.Properties.Settings.Default.CpuId == GetCPUSerialNumber())
            {
                this.cbPwd.Tag = true;
                this.cbPwd.BackgroundImage = Soldevex.Note.Properties.Resources.login02;
                string pwd = Soldevex.Note.Properties.Settings.Default.OQPwd;

                if (string.IsNullOrEmpty(pwd))
                {
                    pwd = "";
                }
                // The session keeps the encrypted form, while the box below receives the decrypted
                // text.
                WinSrv.SessionPwd = pwd;//加密后的密码
                try
                {
                    // OQKey was replaced by the server's login key after the last successful
                    // login, so this key and "SALT_PH1" match how OQPwd was encrypted. Any
                    // decryption failure leaves the box empty.
                    this.DbPwd.Text = CommonSrv.Decryptor(pwd, strLocalKey, "SALT_PH1");
                }
                catch
                {
                    DbPwd.Text = "";
                }
            }
        }
        void LULP_Deactivate(object sender, EventArgs e)
        {
            LULP.Visible = false;
        }
        /// <summary>
        /// Runs the normal constructor first, then records whether an upgrade has already been
        /// done.
        /// </summary>
        public FormLogIn(bool hasUpgrade) : this()
        {
            _HasUpgrade = hasUpgrade;
        }
        private void FormLogIn_Load(object sender, EventArgs e)
        {
            // Clearing first keeps the list from doubling if Load runs more than once.
            userModelList.Clear();
            bol_isEllipse = true;
            WinSrv.BaseDirectory = Application.StartupPath + @"\";

            string imageFile = String.Format(@"{0}imagefile", AppDomain.CurrentDomain.BaseDirectory);
            try
            {
                // Leftover folders that cannot be deleted are ignored, so startup continues.
                if (Directory.Exists(imageFile))
                {
                    Directory.Delete(imageFile, true);
                }
            }
            catch
            {
            }

            // AppUpgradePath is prefixed directly to "\\Upgrade.bat", so its value decides where
            // the file is looked for.
            string loadbatFilePath = WinSrv.AppUpgradePath + "\\Upgrade.bat";
            if (File.Exists(loadbatFilePath))
            {
                try
                {
                    File.Delete(loadbatFilePath);
                }
                catch
                {
                }
            }
            // Fetches the notice text off the UI thread so a slow or failed request does not block
            // the form; every error is swallowed.
            System.Threading.Thread bbsThread = new System.Threading.Thread(() =>
            {
                try
                {
                    WinSrv.AppSrv.GodPingAsync("");

                    HttpWebRequest bbsRequest = (HttpWebRequest)WebRequest.Create("http://www.notesvc.example/download/BBS.txt");
                    bbsRequest.Method = "GET";
                    HttpWebResponse bbsResponse = (HttpWebResponse)bbsRequest.GetResponse();

                    Stream bbsStream = bbsResponse.GetResponseStream();
                    StreamReader bbsReader = new StreamReader(bbsStream, System.Text.Encoding.Default);
                    // Encoding.Default decodes the notice with the system's ANSI code page, not
                    // UTF-8.
                    bbsBody = bbsReader.ReadToEnd().Trim();
                    bbsStream.Flush();
                    bbsStream.Dispose();
                    bbsStream.Close();

                    bbsReader.Dispose();
                    bbsReader.Close();
                }
                catch
                {
                }
            });
            bbsThread.Start();

            #region 读取用户信息

            // Makes sure Data exists so the folder listing below cannot fail on a first run.
            if (!Directory.Exists(String.Format(@"{0}Data", WinSrv.BaseDirectory)))
            {
                Directory.CreateDirectory(String.Format(@"{0}Data", WinSrv.BaseDirectory));
            }
            DirectoryInfo fatherDirectory = new DirectoryInfo(String.Format(@"{0}Data", WinSrv.BaseDirectory));
            //获取下级目录  
            foreach (DirectoryInfo childenDirectory in fatherDirectory.GetDirectories())
            {
                // One model per subfolder. It is added only when the folder holds UserMess.xml and
                // the record is not marked deleted.
                LoginUserListPage.UserModel userModel = new LoginUserListPage.UserModel();
                //获取下级文件  
                foreach (FileInfo userMessFile in childenDirectory.GetFiles("UserMess.xml"))
                {
                    // The record is loaded by folder name, so each subfolder name acts as the
                    // user's key.
                    XmlDocument umodel = MOperationXML.GetUserXmlDoc(childenDirectory.Name);

                    // Records whose IsDeleteCode is "1" are skipped, so deleted accounts never
                    // reach the list.
                    if (umodel.SelectSingleNode("Root").SelectSingleNode("IsDeleteCode").InnerText == "1")
                    {
                        continue;
                    }
                    userModel.userLoginCode = umodel.SelectSingleNode("Root").SelectSingleNode("UserLoginCode").InnerText;
                    userModel.userCode = umodel.SelectSingleNode("Root").SelectSingleNode("UserCode").InnerText;
                    userModel.userName = umodel.SelectSingleNode("Root").SelectSingleNode("UserName").InnerText;
                    userModel.userPwd = umodel.SelectSingleNode("Root").SelectSingleNode("UserPwd").InnerText;
                    // Older records without CpuId are bound to the current machine. The element is
                    // appended to the in-memory document only; nothing here writes the file.
                    if (umodel.SelectSingleNode("Root").SelectSingleNode("CpuId") != null)
                    {
                        userModel.cpuId = umodel.SelectSingleNode("Root").SelectSingleNode("CpuId").InnerText;
                    }
                    else
                    {
                        userModel.cpuId = GetCPUSerialNumber();
                        XmlNode xnCpuId = umodel.CreateElement("CpuId");
                        xnCpuId.InnerText = userModel.cpuId;
                        umodel.SelectSingleNode("Root").AppendChild(xnCpuId);
                    }

                    // Keeps the PNG whose name contains the record's UserPhoto value and deletes
                    // the other PNGs in the folder. A locked file is left in place.
                    foreach (FileInfo userPhotoFile in childenDirectory.GetFiles("*.PNG"))
                    {
                        if (userPhotoFile.Name.LastIndexOf(umodel.SelectSingleNode("Root").SelectSingleNode("UserPhoto").InnerText) > -1)
                        {
                            userModel.userImage = System.Drawing.Image.FromFile(userPhotoFile.FullName);
                        }
                        else
                        {
                            try
                            {
                                userPhotoFile.Delete();
                            }
                            catch
                            {
                            }
                        }
                    }
                    // The photo of the account saved as OQUser is preloaded into the photo box.
                    if (Soldevex.Note.Properties.Settings.Default.OQUser == userModel.userLoginCode)
                    {
                        this.DbItemPhoto.Image = userModel.userImage;
                    }
                    userModelList.Add(userModel);
                }
            }
            // Hands the list and the current account to the drop-down so it can show the saved
            // users.
            LULP.BindFactoryFunction(userModelList, Soldevex.Note.Properties.Settings.Default.OQUser);

            // The default picture is used when no saved account matched or the matching record had
            // no photo.
            if (this.DbItemPhoto.Image == null)
            {
                this.DbItemPhoto.Image = Soldevex.Note.Properties.Resources.LoginDefault1;
            }
            #endregion

            this.DbUid.BackColor = this.DbPwd.BackColor = Color.White;
        }
        void LULP_LostFocus(object sender, EventArgs e)
        {
            LULP.Visible = false;
        }
        /// <summary>
        /// Looks up the typed text as either login code or user code and takes the first match. If
        /// that entry was saved on another processor, the loop stops with no password, so the box
        /// is cleared, "remember" is unchecked and the default photo is shown.
        /// </summary>
        private void DbUid_LostFocus(object sender, EventArgs e)
        {
            LULP.Visible = false;
            bool tfPict = true;
            string strPwd = String.Empty;
            for (int i = 0; i < userModelList.Count; i++)
            {
                if (userModelList[i].userLoginCode == this.DbUid.Text || userModelList[i].userCode == this.DbUid.Text)
                {
                    if (userModelList[i].cpuId != GetCPUSerialNumber())
                    {
                        break;
                    }
                    strPwd = userModelList[i].userPwd;
                    this.DbItemPhoto.Image = userModelList[i].userImage;
                    tfPict = false;
                    break;
                }
            }
            // An empty stored password means no match, a foreign machine or nothing remembered.
            // All of these uncheck the box.
            if (strPwd != String.Empty)
            {
                strPwd = CommonSrv.Decryptor(strPwd, strKeyVal, "SALT_PH2");
                this.DbPwd.Text = strPwd;
                this.cbPwd.Tag = true;
                this.cbPwd.BackgroundImage = Soldevex.Note.Properties.Resources.login02;
            }
            else
            {
                this.DbPwd.Text = "";
                this.cbPwd.Tag = false;
                this.cbPwd.BackgroundImage = Soldevex.Note.Properties.Resources.login01;
            }
            // tfPict stays true unless a usable entry was found, so the default picture replaces
            // any previous photo.
            if (tfPict) this.DbItemPhoto.Image = Soldevex.Note.Properties.Resources.LoginDefault1;
        }
        /// <summary>
        /// Handles a pick from the drop-down. Unlike the typed lookup, it matches only the login
        /// code, and it also requires the current processor id in the same test.
        /// </summary>
        void LULP_OnWinSelected(string strLoginCode, System.Drawing.Image userImage)
        {
            try
            {
                this.DbUid.Text = strLoginCode;
                this.DbItemPhoto.Image = userImage;

                LULP.Visible = false;

                string strPwd = String.Empty;
                for (int i = 0; i < userModelList.Count; i++)
                {
                    if (userModelList[i].userLoginCode == this.DbUid.Text && userModelList[i].cpuId == GetCPUSerialNumber())
                    {
                        strPwd = userModelList[i].userPwd;
                        break;
                    }
                }
                if (strPwd != String.Empty)
                {
                    strPwd = CommonSrv.Decryptor(strPwd, strKeyVal, "SALT_PH2");

                    this.DbPwd.Text = strPwd;
                    // A stored value that decrypts to empty text also leaves "remember" unchecked.
                    if (strPwd == String.Empty)
                    {
                        this.cbPwd.Tag = false;
                        this.cbPwd.BackgroundImage = Soldevex.Note.Properties.Resources.login01;
                    }
                    else
                    {
                        this.cbPwd.Tag = true;
                        this.cbPwd.BackgroundImage = Soldevex.Note.Properties.Resources.login02;
                    }
                }
                else
                {
                    this.cbPwd.Tag = false;
                    this.cbPwd.BackgroundImage = Soldevex.Note.Properties.Resources.login01;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a decryption error, is shown to the user instead of
                // escaping the event.
                MessageBoxShow(ex.Message);
            }
        }

        #region 关闭与最小化
        private void mypict_ShowDownList_Click(object sender, EventArgs e)
        {
        }

        private void myButtonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void myButtonMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }
        #endregion

        /// <summary>
        /// Returns true when login may go on: an upgrade was already done, the server version
        /// equals WinSrv.Ver, or the upgrade table is null or empty. Whenever the table has rows it
        /// returns false, after opening download windows or showing the too-old message.
        /// </summary>
        public bool UpgradeVer()
        {
            #region 是否升级

            if (_HasUpgrade)
            {
                //已经更新并下载服务端最新版本  不再判断
                return true;
            }
            try
            {
                //获取版本
                string url = WinSrv.UpgradeVerGet();
                if (WinSrv.Ver != url)
                {
                    DataSet xmlSet = WinSrv.UpgradeXmlGet();
                    if (xmlSet != null && xmlSet.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow xmlRow in xmlSet.Tables[0].Rows)
                        {
                            // Every row takes its host from the first row's file_url, and only its
                            // own file name and action.
                            string fileUrl = xmlSet.Tables[0].Rows[0]["file_url"].ToString();
                            string fileName = xmlRow["file_name"].ToString();
                            string fileAction = xmlRow["file_action"].ToString();
                            // A row is downloaded only when its action is "1", its name contains
                            // ".zip", and it is a bare file name. For example, "a.zip" passes, but
                            // "sub/a.zip" gives "a.zip" from GetFileName, fails the test and shows
                            // the too-old message.
                            if (fileAction == "1" && fileName.ToLower().LastIndexOf(".zip") > -1 && Path.GetFileName(fileName) == fileName)
                            {
                                this.Hide();
                                string path = WinSrv.AppUpgradePath + fileName;
                                fileUrl = "http://" + fileUrl + "/" + fileName;
                                // Each qualifying row opens its own topmost download window while
                                // the login form stays hidden.
                                new FormLogUpg(fileUrl, path) { TopMost = true }.Show();//zip
                                continue;
                            }
                            else
                            {
                                MessageBox.Show("版本太低，请到官网下载最新版本！", "系统提示");
                                break;
                            }
                        }
                        return false;
                    }
                }
            }
            catch (System.Net.WebException wex)
            {
                // Network failures only report the problem; the caller restores the login button.
                MessageBoxShow(wex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", wex);
                return false;
            }
            catch
            {
                // Any other failure tells the user to log in again or download a new copy, then
                // exits the application.
                NotifyBoxShow("更新提醒", String.Format("更新版本失败，请重新登录{0}如果持续失败，请在官网下载最新版{0}http://www.notesvc.example/download/notesvc.rar?48", Environment.NewLine), false);
                Application.Exit();
                return false;
            }
            #endregion
            return true;
        }
        private void linkPwdLose_Click(object sender, EventArgs e)
        {
            // Site code from the server name, case-insensitive: a name starting with "app1" gives
            // "1", "app2" gives "2", anything else "0". For example, "App2.x" becomes "2".
            string strSite = WinSrv.LogSrvSite.ToLower().StartsWith("app1") ? "1" : WinSrv.LogSrvSite.ToLower().StartsWith("app2") ? "2" : "0";

            FormLogLose logLose = new FormLogLose(strSite);
            if (logLose.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                // The dialog's Message is expected as "account;password", which fills both boxes.
                string[] message = logLose.Message.ToString().Split(';');
                DbUid.Text = message[0];
                DbPwd.Text = message[1];
                DbPwd.Focus();
            }
        }

        private void linkReg_Click(object sender, EventArgs e)
        {
            // A successful registration returns "account;password" the same way and fills the
            // boxes.
            FormLogReg logReg = new FormLogReg();
            if (logReg.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                string[] message = logReg.Message.ToString().Split(';');
                DbUid.Text = message[0];
                DbPwd.Text = message[1];
                DbPwd.Focus();
            }
        }

        private void mypict_Setting_Click(object sender, EventArgs e)
        {
            // The dialog is modal, so focus returns to the account box only after it closes.
            FormLogOption option = new FormLogOption();
            option.ShowDialog();

            this.DbUid.Focus();
        }

        /// <summary>
        /// Disables input, gets the user's key and encrypts the password on the UI thread, then
        /// runs the login on a worker thread. All later UI work is marshalled back through Invoke.
        /// </summary>
        private void bLogOn_Click(object sender, EventArgs e)
        {
            try
            {
                myPan_UidPwdBox.Enabled = false;
                DbUid.BackColor = DbPwd.BackColor = Color.White;
                string godUser = DbUid.Text.Trim();
                string userPwd = DbPwd.Text.Trim();
                // The typed password is kept in memory here; the save below blanks it before
                // writing and restores it afterwards.
                Soldevex.Note.Properties.Settings.Default.OQOldPwd = DbPwd.Text.Trim();
                // Returning here still reaches the finally, which re-enables the panel.
                if (godUser == "")
                {
                    MessageBoxShow("【登录账户】必须输入,第一次使用请免费注册");
                    return;
                }

                bLogOn.Visible = false;
                myPictureWait.Visible = true;

                // The encryption key comes from the server per account and is later saved as
                // OQKey, so the next start can decrypt the remembered password.
                string LoginKey = WinSrv.GodPwdGetKey(godUser);
                userPwd = CommonSrv.Encryptor(userPwd, LoginKey, "SALT_PH1");

                System.Threading.Thread thread = new System.Threading.Thread(() =>
                {
                    Exception threadException = null;
                    try
                    {
                        // Same site-code rule as the lost-password dialog.
                        string strSite = WinSrv.LogSrvSite.ToLower().StartsWith("app1") ? "1" : WinSrv.LogSrvSite.ToLower().StartsWith("app2") ? "2" : "0";
                        WinSrv.GodLogIn(godUser, userPwd, strSite);
                        // Reading ItemCache right after login makes a failed cache load count as a
                        // login error, caught below.
                        var loginTest = WinSrv.ItemCache;
                    }
                    catch (Exception ex)
                    {
                        threadException = ex;
                    }
                    // If the form's handle is gone, Invoke is not attempted and the result is
                    // dropped.
                    if (this.IsHandleCreated)
                    {
                        this.Invoke(new MethodInvoker(() =>
                        {
                            if (threadException != null)
                            {
                                bLogOn.Visible = true;
                                myPictureWait.Visible = false;
                                this.Show();
                                MessageBoxShow(threadException.Message);
                                myPan_UidPwdBox.Enabled = true;
                                return;
                            }
                            try
                            {
                                #region 保存登录信息到本地

                                // Saving the login key together with the password encrypted by it
                                // keeps the constructor's decryption in step with this login.
                                Soldevex.Note.Properties.Settings.Default.OQKey = LoginKey;
                                Soldevex.Note.Properties.Settings.Default.OQUser = godUser;
                                Soldevex.Note.Properties.Settings.Default.OQAutoPwd = (bool)cbPwd.Tag ? "1" : "0";

                                // The password and processor id are kept only when "remember" is
                                // checked; otherwise both are cleared so nothing reloads next
                                // time.
                                if ((bool)cbPwd.Tag)
                                {
                                    Soldevex.Note.Properties.Settings.Default.OQPwd = userPwd;
                                    Soldevex.Note.Properties.Settings.Default.CpuId = GetCPUSerialNumber();
                                }
                                else
                                {
                                    Soldevex.Note.Properties.Settings.Default.CpuId = "";
                                    Soldevex.Note.Properties.Settings.Default.OQPwd = "";
                                }

                                // Blanking OQOldPwd around Save keeps the typed password out of
                                // the saved settings while leaving it available for the rest of
                                // this run.
                                var oldPwd = Soldevex.Note.Properties.Settings.Default.OQOldPwd;
                                Soldevex.Note.Properties.Settings.Default.OQOldPwd = "";
                                Soldevex.Note.Properties.Settings.Default.Save();
                                Soldevex.Note.Properties.Settings.Default.OQOldPwd = oldPwd;
                                #endregion
                                // A false result leaves the form hidden if the upgrade already hid
                                // it; only the button and wait image are restored.
                                if (!UpgradeVer())
                                {
                                    bLogOn.Visible = true;
                                    myPictureWait.Visible = false;
                                    return;//更新版本
                                }
                                #region 保存用户信息到本地
                                // Writes the user's record and photo under Data\<SessionUserID>,
                                // the same layout Load reads back. Any failure in this block is
                                // swallowed, so the login still completes.
                                try
                                {
                                    if (!Directory.Exists(String.Format(@"{0}Data\{1}", AppDomain.CurrentDomain.BaseDirectory, WinSrv.SessionUserID)))
                                    {
                                        Directory.CreateDirectory(String.Format(@"{0}Data\{1}", AppDomain.CurrentDomain.BaseDirectory, WinSrv.SessionUserID));
                                    }
                                    string pwd = String.Empty;
                                    // The XML record gets the plain box text encrypted with the
                                    // fixed key; with "remember" off an empty password is stored.
                                    if ((bool)cbPwd.Tag)
                                    {
                                        pwd = CommonSrv.Encryptor(DbPwd.Text.Trim(), strKeyVal, "SALT_PH2");
                                    }
                                    // A new photo name on each login; Load deletes PNGs in this
                                    // folder whose names no longer match the record.
                                    string uPhotoName = WinSrv.NewGuid;
                                    //保存个人信息
                                    MOperationXML.SetUserMess(MOperationXML.GetUserXmlDoc(WinSrv.SessionUserID), godUser, WinSrv.SessionUserID, WinSrv.SessionUserName, uPhotoName, pwd, GetCPUSerialNumber());
                                    MOperationXML.SetUserState(MOperationXML.GetUserXmlDoc(WinSrv.SessionUserID), WinSrv.SessionUserID, false);

                                    //保存用户头像
                                    string path = WinSrv.BaseDirectory + @"Data\" + WinSrv.SessionUserID + @"\" + uPhotoName + ".PNG";
                                    // into a stream: GDI+ (Mono's libgdiplus) would take the backslashes of the path literally
                                    using (FileStream photo = File.Create(path))
                                        WinSrv.ItemCacheUserPic(WinSrv.SessionUserID).Save(photo, System.Drawing.Imaging.ImageFormat.Png);
                                    // For organisation type "1" the local logo file is removed.
                                    if (WinSrv.SessionOrgType == "1")
                                    {
                                        System.IO.File.Delete(WinSrv.BaseDirectory + "\\Logo.png");
                                    }
                                    Client.Instance.BeginConnect();
                                }
                                catch { }

                                #endregion
                                // Setting OK lets the caller know the login succeeded before the
                                // form closes.
                                this.DialogResult = DialogResult.OK;
                                this.Close();
                            }
                            catch (Exception ex1)
                            {
                                // A failure after a successful server login logs the session out
                                // again so the user can retry.
                                WinSrv.GodLogOut();

                                bLogOn.Visible = true;
                                myPictureWait.Visible = false;
                                this.Show();
                                MessageBoxShow(ex1.Message, ex1.ToString(), false);
                            }
                            finally
                            {
                                myPan_UidPwdBox.Enabled = true;
                            }
                        }));
                    }
                });
                thread.Start();
            }
            catch (Exception ex)
            {
                NotifyBoxShow("登陆提示", ex.Message, false);
                bLogOn.Visible = true;
                myPictureWait.Visible = false;
            }
            finally
            {
                // This runs as soon as the worker has started, not when it finishes.
                myPan_UidPwdBox.Enabled = true;
            }
        }

        private void myPanelHead_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // The list may already be disposed, so errors while hiding it are ignored before
                // the drag handling continues.
                LULP.Visible = false;
            }
            catch { }
            base.OnFormMouseMove();
        }

        private void DbUid_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter logs in; any other key closes the account list.
            if (e.KeyCode == Keys.Return)
            {
                bLogOn_Click(null, null);
            }
            else
            {
                LULP.Visible = false;
            }
        }

        private void pict_Iphone_MouseLeave(object sender, EventArgs e)
        {
            // Only the two phone pictures use this handler; the hint label is hidden on leave.
            MyPictureBox pict = (MyPictureBox)sender;
            if (pict.Name == "pict_Iphone")
            {
                pict.BackgroundImage = Soldevex.Note.Properties.Resources.Iphone4;
            }
            if (pict.Name == "pict_Adrinder")
            {
                pict.BackgroundImage = Soldevex.Note.Properties.Resources.andr4;
            }

            my_Alert.Visible = false;
        }
        /// <summary>
        /// Returns the first Win32_Processor's ProcessorId, or an empty string when WMI lists no
        /// processor. Where WMI throws NotImplementedException, the machine name is used. Other
        /// exceptions reach the caller.
        /// </summary>
        public string GetCPUSerialNumber()
        {
            string cpuInfo = String.Empty;
            try
            {
            System.Management.ManagementClass cimobject = new System.Management.ManagementClass("Win32_Processor");
            System.Management.ManagementObjectCollection moc = cimobject.GetInstances();

            foreach (System.Management.ManagementObject mo in moc)
            {
                // Only the first processor is read, so multi-socket machines still give one stable
                // id.
                cpuInfo = mo["ProcessorId"].ToString();
                break;
            }

            cimobject.Dispose();
            moc.Dispose();
            }
            catch (NotImplementedException)
            {
                // no WMI (Mono): the machine name stands for the processor id
                cpuInfo = Environment.MachineName;
            }

            return cpuInfo;
        }
        private void pict_Iphone_MouseMove(object sender, MouseEventArgs e)
        {
            MyPictureBox my = (MyPictureBox)sender;
            if (my.Name == "pict_Iphone")
            {
                my.BackgroundImage = Soldevex.Note.Properties.Resources.Iphone4;
            }
            if (my.Name == "pict_Adrinder")
            {
                my.BackgroundImage = Soldevex.Note.Properties.Resources.andr4;
            }
            // The hint text comes from the picture's Tag and is placed 22 pixels left of the
            // picture, keeping its own Y.
            my_Alert.Text = Convert.ToString(my.Tag);
            my_Alert.Location = new Point(my.Location.X - 22, my_Alert.Location.Y);
            my_Alert.Visible = true;
        }

        private void pict_Iphone_Click(object sender, EventArgs e)
        {
            // "pict_Iphone" opens the dialog with 2; any other sender opens it with 1.
            if (((MyPictureBox)sender).Name == "pict_Iphone")
            {
                Soldevex.PendingItems.IponeAndAandroid SM = new Soldevex.PendingItems.IponeAndAandroid(2);
                SM.ShowDialog();
            }
            else
            {
                Soldevex.PendingItems.IponeAndAandroid SM = new Soldevex.PendingItems.IponeAndAandroid(1);
                SM.ShowDialog();
            }
        }

        private void DbUid_TextChanged(object sender, EventArgs e)
        {
            // An 11-character account runs the same lookup as leaving the box; any other length
            // clears the password box, so a partly edited account never keeps a stale password.
            if (DbUid.Text.Trim().Length == 11)
            {
                DbUid_LostFocus(null, null);
            }
            else
            {
                DbPwd.Text = "";
            }
        }

        private void linkReg_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Focus moves to the list button first. A second click hides the list, and each
            // reopening recomputes its position and scrolls back to the top.
            this.mypict_ShowDownList.Focus();
            if (LULP.Visible)
            {
                LULP.Visible = false;
                return;
            }
            LULP.Location = new Point(base.Location.X + this.myPan_UidPwdBox.Location.X, base.Location.Y + this.myPan_UidPwdBox.Location.Y + this.mypan_Line.Location.Y + 2);
            LULP.Visible = true;
            LULP.AutoScrollPosition = new Point(0,0);
        }

        private void cbPwd_MouseUp(object sender, MouseEventArgs e)
        {
            // The Tag bool is flipped and the picture follows it; the label's handler below
            // behaves the same.
            this.cbPwd.Tag = !(bool)cbPwd.Tag;
            this.cbPwd.BackgroundImage = (bool)cbPwd.Tag ? Soldevex.Note.Properties.Resources.login02 : Soldevex.Note.Properties.Resources.login01;
        }

        private void bLogOn_MouseEnter(object sender, EventArgs e)
        {
            this.bLogOn.Image = Soldevex.Note.Properties.Resources.bg02;
        }

        private void bLogOn_MouseLeave(object sender, EventArgs e)
        {
            this.bLogOn.Image = Soldevex.Note.Properties.Resources.bg01;
        }

        private void myLabel1_MouseUp(object sender, MouseEventArgs e)
        {
            this.cbPwd.Tag = !(bool)cbPwd.Tag;
            this.cbPwd.BackgroundImage = (bool)cbPwd.Tag ? Soldevex.Note.Properties.Resources.login02 : Soldevex.Note.Properties.Resources.login01;
        }

        private void mypict_ShowDownList_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void mypict_ShowDownList_MouseDown(object sender, MouseEventArgs e)
        {
            // Opening the list directly, repositioning it under the line and focusing it lets its
            // Deactivate handler hide it when the user clicks elsewhere.
            LULP.Visible = true;

            LULP.Location = new Point(base.Location.X + this.myPan_UidPwdBox.Location.X, base.Location.Y + this.myPan_UidPwdBox.Location.Y + this.mypan_Line.Location.Y + 2);
            LULP.AutoScrollPosition = new Point(0, 0);
            LULP.Focus();
        }
    }
}
