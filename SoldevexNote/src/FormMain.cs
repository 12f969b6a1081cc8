/*
 * Builds the main window and its startup flow. On load it subscribes to the messaging client's
 * events, fills the workbench tab from the user's modules and enabled web apps, and rebuilds the
 * footer bar of quick modules from the module configuration XML. Clicks on bar slots, in the
 * config window and on workbench tiles all end in StartModel. StartModel opens module tabs in one
 * shared pop-up, except C1 and C2, which open in the workbench window. Pushed messages are cached
 * by RecNewMsg and popped up on ShowNotices. ReLogin and Offline close the form with
 * DialogResult.OK, and FormClosed reads that result to decide whether to log out and dispose the
 * client.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Xml;
using Soldevex.Common;
using Soldevex.Note.SettingProperty;
using Soldevex.Win;

namespace Soldevex.Note
{
    /// <summary>
    /// 主窗口：消息列表和工作台，底部是快捷模块栏。
    /// 关闭时退出登录并结束程序；身份失效（ReLogin/Offline）时以 DialogResult.OK 关闭，回到登录窗口
    /// </summary>
    public partial class FormMain : MyForm, IFrame
    {
        /// <summary>
        /// Workbench panel created by BindBench; AppCallForm's "Web" and "DelWeb" cases change its
        /// tiles, so it must exist before they are called.
        /// </summary>
        private PageWorkbenchItem bench;
        /// <summary>
        /// Builds and restores the footer module slots and raises OnWinModelClick when a slot is
        /// clicked.
        /// </summary>
        private ModelOperation MP = new ModelOperation();
        /// <summary>
        /// Single shared pop-up for module tabs, created lazily in StartModel; its OnwinDelete
        /// handler resets this to null so the next start builds a new one.
        /// </summary>
        private ModelAlertStartPage pop = null;
        /// <summary>
        /// Open module configuration window, or null when none is open.
        /// </summary>
        private FormModelConfig fmc = null;
        /// <summary>
        /// 最近收到的推送，ShowNotices 时弹出它
        /// </summary>
        private ReceiveMsg lastMsg = null;

        /// <summary>
        /// 不访问 BllProvider：本地库在窗口创建之后才初始化
        /// </summary>
        public FormMain()
        {
            InitializeComponent();
            Text = WinSrv.SessionUserName;
            myHeadControl1.Tittle = "简记 - " + WinSrv.SessionUserName;
            // Slot clicks from MP reach StartModel through MP_OnWinModelClick, which looks up the
            // display name first.
            MP.OnWinModelClick += new ModelOperation.WinModelClick(MP_OnWinModelClick);
            WinSrv.AppFrame = this;
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            // Subscriptions are made in Load, not in the constructor; of these, only ReLogin is
            // removed again in FormClosed.
            Client.Instance.ReLogin += new ReLoginDelegate(Client_ReLogin);
            Client.Instance.TransJson.Offline += new RecNewMsgDelegate(TransJson_Offline);
            Client.Instance.TransJson.RecNewMsg += new RecNewMsgDelegate(TransJson_RecNewMsg);
            Client.Instance.TransJson.ShowNotices += new EventHandler(TransJson_ShowNotices);
            try
            {
                // The bench is bound before the bar; a WebException from either shows the network
                // message, any other exception shows its message and full text, and the form stays
                // open in both cases.
                BindBench();
                BindModelBar();
            }
            catch (System.Net.WebException ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }

        /// <summary>
        /// 工作台：用户可用的模块，再加上启用的 WEB 应用（ReBind 往第一个数据行的表里加行）
        /// </summary>
        private void BindBench()
        {
            // Per tile: image, name, description, module or web id, enabled flag, and kind ("M"
            // for a module, "A" for a web app).
            DataTable dt = new DataTable();
            dt.Columns.Add("Pic", typeof(Image));
            dt.Columns.Add("Title");
            dt.Columns.Add("Desc");
            dt.Columns.Add("type");
            dt.Columns.Add("IsEnable", typeof(bool));
            dt.Columns.Add("Mod");
            List<DataPanelViewRow> rows = new List<DataPanelViewRow>();
            foreach (string key in WinSrv.UserModelList.Keys)
            {
                // Only module C2 can be disabled, and only when SessionOrgType is not "5"; e.g.
                // key "C2" with org type "3" gives IsEnable false, any other key gives true.
                // Modules get no description.
                DataRow dr = dt.Rows.Add(MP.GetModelImage(key), WinSrv.UserModelList[key], "", key, key != "C2" || WinSrv.SessionOrgType == "5", "M");
                rows.Add(new DataPanelViewRow() { DataRow = dr, GroupDispalyText = "应用模块", GroupValue = "应用模块" });
            }
            // Only web apps with type1_sta '0' become tiles, in the order Select returns them.
            foreach (DataRow web in WinSrv.WebSet.Tables[0].Select("type1_sta='0'"))
            {
                string strpic = web["type1_imag"].ToString().Trim();
                // A blank type1_imag falls back to image 7; any other value is parsed as a number,
                // and a non-numeric one throws into FormMain_Load's catch.
                int imgid = strpic == "" ? 7 : Convert.ToInt16(strpic);
                new ImageBox().creatImage(imgid);
                // The tile image is read from <startup folder>\TypePic4_0\<imgid>.png right after
                // creatImage is called with the same id; Image.FromFile keeps that file open while
                // the image lives.
                DataRow dr = dt.Rows.Add(Image.FromFile(Path.Combine(Application.StartupPath, "TypePic4_0", imgid + ".png")), web["type1_name"], web["type1_describe"], web["type1_id"], true, "A");
                rows.Add(new DataPanelViewRow() { DataRow = dr, GroupDispalyText = "WEB应用", GroupValue = "WEB应用" });
            }
            // All tiles go into one PageWorkbenchItem, grouped by GroupValue into the module group
            // and the web-app group; Tag gives the item this form.
            bench = new PageWorkbenchItem(rows);
            bench.Tag = this;
            bench.Dock = DockStyle.Fill;
            tabPage2.Controls.Add(bench);
        }

        /// <summary>
        /// 快捷模块栏：ModelConfig.xml 中槽位 1-6 的模块，myPanelMore 保留
        /// </summary>
        private void BindModelBar()
        {
            // Walks backward because Dispose removes the control from the collection, which would
            // skip entries in a forward loop; only myPanelMore survives.
            for (int i = myPanelFoot.Controls.Count - 1; i >= 0; i--)
            {
                if (myPanelFoot.Controls[i] != myPanelMore)
                    myPanelFoot.Controls[i].Dispose();
            }
            XmlDocument xd = MP.CreateXmlDocument();
            // Each child of Root/UseredModelRoot names a module (UserID, UserName) and the slot it
            // goes in (ModelIndex); a missing node or attribute throws.
            foreach (XmlNode xn in xd.SelectSingleNode("Root").SelectSingleNode("UseredModelRoot").ChildNodes)
            {
                MP.AddModelFunction(xn.Attributes["UserID"].Value, xn.Attributes["UserName"].Value, xn.Attributes["ModelIndex"].Value, myPanelFoot);
            }
        }

        private void MP_OnWinModelClick(string strModelID)
        {
            string strName;
            // An id missing from UserModelList leaves strName null, and the module is still
            // started with that null name.
            WinSrv.UserModelList.TryGetValue(strModelID, out strName);
            StartModel(strModelID, strName);
        }

        /// <summary>
        /// 模块在同一个弹出窗口中以页签打开
        /// </summary>
        private void StartModel(string strModelID, string strModelName)
        {
            // 生意 and 回款 open no page in the pop-out (it stayed blank): they are tabs of the workbench window, as from the
            // workbench, 回款 for the business edition only
            if (strModelID == "C1" || strModelID == "C2")
            {
                // C2 for an org type other than "5" only shows the message; C1, and C2 when
                // allowed, open in FormWorkbenchPlat with the workbench's own model for that id.
                if (strModelID == "C2" && WinSrv.SessionOrgType != "5")
                {
                    MessageBox.Show("仅VIP用户使用！", "系统提示");
                    return;
                }
                FormWorkbenchPlat.Instance().OpenForm(strModelName, strModelName, null, FormWorkbenchPlat.Instance().GetModel(strModelID));
                return;
            }
            // The pop-up is reused while it is open, and this form is set as its AppShareForm.
            if (pop == null)
            {
                pop = new ModelAlertStartPage();
                pop.AppShareForm = this;
                pop.OnwinDelete += delegate { pop = null; };
            }
            // Show and Activate bring an already open pop-up to the front after it has opened the
            // module tab.
            pop.StartModelFactory(strModelID, strModelName, "", false);
            pop.Show();
            pop.Activate();
        }

        private void myPanelMore_Click(object sender, EventArgs e)
        {
            // Only one config window at a time: a second click just brings the open one forward.
            if (fmc != null)
            {
                fmc.Activate();
                return;
            }
            // The bar is restored with ReductionModel and the button is highlighted before the
            // window opens; its FormClosed handler clears both fmc and the highlight.
            MP.ReductionModel(myPanelFoot);
            myPanelMore.BackColor = Color.FromArgb(29, 117, 224);
            fmc = new FormModelConfig();
            // Adding appends one slot, deleting rebuilds the whole bar from the XML, and moving
            // empties the slot control whose name is strSelectIndex and refills it with the new
            // module.
            fmc.OnAddModel += delegate(UseredModel UM) { MP.AddModelFunction(UM.strUserID, UM.strUserName, UM.strModelIndex, myPanelFoot); };
            fmc.OnDeleteModel += delegate(UseredModel UM) { BindModelBar(); };
            fmc.OnMoveModel += delegate(string strSelectIndex, string strNewUserID, string strNewUserName)
            {
                Control slot = myPanelFoot.Controls[strSelectIndex];
                slot.Controls.Clear();
                MP.AddSubModelItem(strNewUserID, strNewUserName, slot);
            };
            // Modules started from the config window go through StartModel, so the C1/C2 rules
            // apply there too.
            fmc.OnStartNoShowModel += new FormModelConfig.StartNoShowModel(StartModel);
            fmc.FormClosed += delegate
            {
                fmc = null;
                myPanelMore.BackColor = Color.Transparent;
            };
            // Shown modeless and owned by this form.
            fmc.Show(this);
        }

        public override void AppCallForm(string callMethod, object callState)
        {
            switch (callMethod)
            {
                case "Set":
                    FormSet set = new FormSet();
                    // callState is turned into the name of the first page; a null callState
                    // becomes an empty string through + "".
                    set.FirstPage = callState + "";
                    set.AppShareForm = this;
                    set.ShowDialog(this);
                    break;
                case "Web":
                    // the workbench binds its tiles when first shown: show it, then change them
                    tabControl1.SelectedTab = tabPage2;
                    // callState must be a DataRow here, or the cast throws.
                    bench.ReBind((DataRow)callState);
                    break;
                case "DelWeb":
                    tabControl1.SelectedTab = tabPage2;
                    // callState is passed to DelItem as a string.
                    bench.DelItem(callState + "");
                    break;
            }
        }

        #region 传输
        /// <summary>
        /// 传输 FileUpDownStart 放行的文件（file_sta "1"）：上传按文件大小分块发往 Web 服务器；
        /// 下载（file_updown "2x"）从 Web 服务器的 /data 取到 file_path，完成为 "3"，失败为 "4"
        /// </summary>
        public void FileUpDownAsync()
        {
            // Only rows with file_sta '1' are taken, and Select returns them as an array fixed at
            // this moment.
            foreach (DataRow r in WinSrv.AppFileTable.Select("file_sta='1'"))
            {
                string fileID = r["file_id"].ToString();
                // A file_updown that does not start with "2" counts as an upload: the file's
                // current size is written to file_size, then WinSrv.UploadFileAsync handles that
                // id.
                if (!r["file_updown"].ToString().StartsWith("2"))
                {
                    // Every write to AppFileTable here and in the download callback is made under
                    // the lock on the table, since the callback changes the same rows later.
                    lock (WinSrv.AppFileTable)
                    {
                        r["file_size"] = new FileInfo(r["file_path"].ToString()).Length;
                        // AcceptChanges leaves the row Unchanged, so these edits leave no pending
                        // change state behind.
                        r.AcceptChanges();
                    }
                    WinSrv.UploadFileAsync(fileID);
                    continue;
                }
                lock (WinSrv.AppFileTable)
                {
                    // Setting "2" before the download starts keeps a later call from taking this
                    // row again, because it no longer matches file_sta='1'.
                    r["file_sta"] = "2";
                    r.AcceptChanges();
                }
                WebClient wc = new WebClient();
                wc.DownloadFileCompleted += delegate(object sender, AsyncCompletedEventArgs e)
                {
                    lock (WinSrv.AppFileTable)
                    {
                        // On completion: "3" with an empty file_desc on success, "4" with the
                        // error message on failure; the WebClient is disposed inside its own
                        // callback.
                        r["file_sta"] = e.Error == null ? "3" : "4";
                        r["file_desc"] = e.Error == null ? "" : e.Error.Message;
                        r.AcceptChanges();
                    }
                    wc.Dispose();
                };
                wc.DownloadFileAsync(new Uri("http://" + WinSrv.WebSrvSite + "/data/" + WinSrv.SessionOrg + "/" + fileID + "/"
                    + Uri.EscapeDataString(r["file_name"].ToString())), r["file_path"].ToString());
            }
        }
        #endregion

        #region 推送
        private void TransJson_RecNewMsg(ReceiveMsg msg)
        {
            // Only the latest message is kept; a newer one replaces any that has not been shown
            // yet.
            lastMsg = msg;
        }

        private void TransJson_ShowNotices(object sender, EventArgs e)
        {
            // lastMsg is read once, so the UI delegate uses the message current at this moment;
            // nothing happens if none has arrived or the form is gone.
            ReceiveMsg msg = lastMsg;
            if (msg == null || IsDisposed)
                return;
            BeginInvoke((MethodInvoker)delegate
            {
                // The message body becomes a one-row table so FormMessageNotice can be given a
                // DataRow.
                DataRow row = new List<Aog_message>() { msg.messageBody }.ToDataTable().Rows[0];
                new FormMessageNotice(row).Show();
            });
        }

        private void Client_ReLogin()
        {
            LogOn();
        }

        private void TransJson_Offline(ReceiveMsg msg)
        {
            LogOn();
        }

        /// <summary>
        /// 身份失效：以 OK 关闭，Main 回到登录窗口
        /// </summary>
        private void LogOn()
        {
            // ReLogin and Offline can both fire from other threads; BeginInvoke moves the close
            // onto the UI thread.
            if (IsDisposed)
                return;
            BeginInvoke((MethodInvoker)delegate
            {
                // If both events fire, the second close request finds DialogResult already OK and
                // stops.
                if (DialogResult == DialogResult.OK)
                    return;
                DialogResult = DialogResult.OK;
                Close();
            });
        }
        #endregion

        private void myHeadControl1_MouseDown(object sender, MouseEventArgs e)
        {
            base.OnFormMouseMove();
        }

        /// <summary>
        /// 关闭主窗口也关闭它打开的窗口。不是回到登录时退出登录（Web 与消息服务器）并断开消息连接，程序结束
        /// </summary>
        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            Client.Instance.ReLogin -= new ReLoginDelegate(Client_ReLogin);
            // The workbench window and the module pop-up close with the main form, whether the
            // program exits or goes back to login.
            if (!FormWorkbenchPlat.IsNull)
                FormWorkbenchPlat.Instance().Close();
            if (pop != null)
                pop.Close();
            // DialogResult OK means LogOn closed the form to go back to login, so the session and
            // client are kept; any other close logs out, writes a logout failure to the log
            // instead of stopping, then disposes Client.Instance.
            if (DialogResult != DialogResult.OK)
            {
                try
                {
                    WinSrv.GodLogOut();
                }
                catch (Exception ex)
                {
                    LogHelper.Write(ex);
                }
                Client.Instance.Dispose();
            }
        }
    }
}
