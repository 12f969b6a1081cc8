/*
 * Shows one file attachment of a chat message and moves that file to or from the message file
 * server. The row's "message_body" column holds JSON with fileName, fileSize and filePath; Load
 * reads it to fill the name, size and type icon, then picks a branch by the row's MsgStatus.
 * Uploads and downloads run through WebClient, and their handlers write status, IsTransferFile and
 * Progress back onto the shared IMPanelRow. Background threads started in Load copy that Progress
 * into the bar until IsTransferFile turns false. The control's Tag holds the local path that
 * clicking, Download and SetCopyContent act on.
 */
using Soldevex.Common;
using Soldevex.Win;
using Soldevex.Note.Properties;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using System.Threading;
using System.Data;
using System.Diagnostics;
using System.Collections.Specialized;

namespace Soldevex.Note
{
    public partial class IMPanelFileControl : UserControl
    {
        /// <summary>
        /// 文件上传的事件
        /// </summary>
        public event UploadFileCompletedEventHandler UploadFileCompleted;
        /// <summary>
        /// 文件下载完成的事件
        /// </summary>
        public event AsyncCompletedEventHandler DownloadFileCompleted;

        /// <summary>
        /// 文件上传失败的事件
        /// </summary>
        public event UploadFileCompletedEventHandler UploadFileError;
        /// <summary>
        /// 文件下载失败的事件
        /// </summary>
        public event AsyncCompletedEventHandler DownloadFileError;
        /// <summary>
        /// 文件上传api的Url
        /// </summary>
        private string uploadUrl = string.Empty;
        /// <summary>
        /// 文件上传的文件路径
        /// </summary>
        private string uploadFilePath = string.Empty;
        /// <summary>
        /// 当前行
        /// </summary>
        private DataRow row;
        /// <summary>
        /// 当前IMPanelRow实体
        /// </summary>
        private IMPanelRow imRow;
        /// <summary>
        /// 是否打开目标文件
        /// </summary>
        private bool isOpenFile = false;
        /// <summary>
        /// 无参构造方法
        /// </summary>
        public IMPanelFileControl()
        {
            // Load reads row and imRow, which only the IMPanelRow constructor sets, so that
            // constructor must run before the control is shown.
            InitializeComponent();
            this.Load += new EventHandler(IMPanelFileControl_Load);
        }
        /// <summary>
        /// 指定初始化IMPanelRow实体的构造方法
        /// </summary>
        /// <param name="imRow">IMPanelRow实体</param>
        public IMPanelFileControl(IMPanelRow imRow)
            : this()
        {
            // imRow carries the state that is shared with whoever else holds the same row; row is
            // its DataRow and is the source of the message_body JSON.
            this.imRow = imRow;
            this.row = imRow.DataRow;
           
        }
        /// <summary>
        /// 页面加载的事件
        /// </summary>
        private void IMPanelFileControl_Load(object sender, EventArgs e)
        {
            string jsonMsgBody = this.row["message_body"].ToString();
            JObject jo = JObject.Parse(jsonMsgBody);
            this.lblFileName.Text = ConvertHelper.ObjectToString(jo["fileName"]);
            // fileSize goes through ObjectToInt and then CountSize, so 2048 shows as "2.00 K".
            this.lblLength.Text = string.Format("{0}", this.CountSize(ConvertHelper.ObjectToInt(jo["fileSize"])));
            string path = ConvertHelper.ObjectToString(jo["filePath"]);
            // UnSend restarts the upload at once; Send and NONE point Tag at the cache copy;
            // Sending points Tag at the original filePath.
            if (this.imRow.MsgStatus == IMPanelRow.EMsgStatus.UnSend)
            {
                this.ReUpload();
            }
            else if (this.imRow.MsgStatus == IMPanelRow.EMsgStatus.Send || this.imRow.MsgStatus == IMPanelRow.EMsgStatus.NONE)
            {
                // For sent or received files, Tag becomes the cache path from GetLocalPath, which
                // a click opens if present or otherwise downloads into.
                string filePath = jo["filePath"].ToString();
                FileInfo fi = new FileInfo(filePath);
                this.picLogo.Image = this.GetImgByFileType(fi.Extension);
                this.Tag = this.GetLocalPath(jo);
                // A transfer already flagged on the row gets its progress mirrored here; the
                // handle check is needed because Invoke cannot marshal to a control without a
                // window handle.
                if (this.imRow.IsTransferFile && this.IsHandleCreated)
                {
                    // Polls imRow.Progress and copies it into the bar width on the UI thread until
                    // the row's IsTransferFile is cleared by a completion handler, then hides the
                    // bar; the catch ends the thread quietly when Invoke raises
                    // InvalidOperationException, such as when the handle is gone.
                    ThreadStart ts = new ThreadStart(() =>
                    {
                        try
                        {
                            this.Invoke(new MethodInvoker(() => { this.pnlProgress.Visible = true; }));
                            do
                            {
                                this.Invoke(new MethodInvoker(() =>
                                {
                                    this.lblProgress.Width = this.imRow.Progress;
                                }));
                            }
                            while (imRow.IsTransferFile);
                            this.Invoke(new MethodInvoker(() => { this.pnlProgress.Visible = false; }));
                        }
                        catch (InvalidOperationException)
                        {
                        }
                    }
                    );
                    Thread th = new Thread(ts);
                    // A background thread does not keep the process alive after the forms close.
                    th.IsBackground = true;
                    th.Start();
                }
            }
            else if (this.imRow.MsgStatus == IMPanelRow.EMsgStatus.Sending)
            {
                FileInfo fi = new FileInfo(path);
                this.picLogo.Image = this.GetImgByFileType(fi.Extension);
                // While sending, Tag holds the path from the JSON body instead of a cache path.
                this.Tag = path;
                if (this.imRow.IsTransferFile && this.IsHandleCreated)
                {
                    ThreadStart ts = new ThreadStart(() =>
                    {
                        try
                        {
                            this.Invoke(new MethodInvoker(() => { this.pnlProgress.Visible = true; }));
                            do
                            {
                                this.Invoke(new MethodInvoker(() =>
                                {
                                    this.lblProgress.Width = this.imRow.Progress;
                                }));
                            }
                            while (imRow.IsTransferFile);
                            this.Invoke(new MethodInvoker(() => { this.pnlProgress.Visible = false; }));
                        }
                        catch (InvalidOperationException)
                        {
                        }
                    }
                    );
                    Thread th = new Thread(ts);
                    th.IsBackground = true;
                    th.Start();
                }
            }
        }
        /// <summary>
        /// 重新上传
        /// </summary>
        public void ReUpload()
        {
            try
            {
                string jsonMsgBody = this.row["message_body"].ToString();
                JObject jo = JObject.Parse(jsonMsgBody);
                string path = jo["filePath"].ToString();
                // Status moves to Sending first, so a click during the upload reports an upload
                // rather than a download.
                this.imRow.MsgStatus = IMPanelRow.EMsgStatus.Sending;
                FileInfo fi = new FileInfo(path);
                this.picLogo.Image = this.GetImgByFileType(fi.Extension);
                this.pnlProgress.Visible = true;
                // The new id serves both as fid in the upload URL and as the cache folder name for
                // the copy; placeholders are {0} session id, {1} message server address gzipped
                // and base64-encoded, {2} this id.
                string tid = WinSrv.NewGuid;
                this.uploadUrl = string.Format(WinSrv.MsgFileUploadSite + "/upload.aspx?sid={0}&fid={2}&websrv={1}&tid=''", WinSrv.SessionID, CommonSrv.GZipStringToBase64String(WinSrv.MsgSrvSite), tid);
                // The upload reads a copy made in the cache, not the source file.
                this.uploadFilePath = CopyFile(fi, tid);
                WebClient wc = new WebClient();
                // Set before the upload starts so polling threads show progress; the upload
                // completion handler clears it.
                this.imRow.IsTransferFile = true;
                wc.Headers.Add("Content-Type", "application/octet-stream");
                wc.UploadFileAsync(new Uri(uploadUrl), "POST", this.uploadFilePath);
                wc.UploadProgressChanged += this.wc_UploadProgressChanged;
                wc.UploadFileCompleted += this.wc_UploadFileCompleted;
                // Tag now points at the cached copy, so clicking opens it locally.
                this.Tag = this.uploadFilePath;
            }
            catch (Exception e)
            {
                // Any failure in preparing the upload is logged and raises UploadFileError with a
                // null sender and null arguments.
                LogHelper.Write(e);
                if (this.UploadFileError != null)
                {
                    this.UploadFileError(null, null);
                }
            }
        }
        /// <summary>
        /// 下载文件
        /// </summary>
        /// <param name="destFilePath">目标文件路径</param>
        public void Download(string destFilePath)
        {
            // When the file at Tag already exists it is copied over destFilePath, overwriting it,
            // with no network use and no completion event.
            string srcLocalFilePath = this.Tag.ToString();
            if (File.Exists(srcLocalFilePath))
            {
                File.Copy(srcLocalFilePath, destFilePath, true);
                return;
            }
            // isOpenFile is set false below, so a download started here saves to destFilePath
            // without launching the file.
            this.imRow.IsTransferFile = true;
            this.imRow.MsgStatus = IMPanelRow.EMsgStatus.Downloading;
            this.pnlProgress.Visible = true;
            string jsonMsgBody = this.row["message_body"].ToString();
            JObject jo = JObject.Parse(jsonMsgBody);
            string path = jo["filePath"].ToString();
            // Every '~' in the stored path becomes the file site address, e.g. "~/f/a.txt" turns
            // into the site address followed by "/f/a.txt".
            string url = path.Replace("~", WinSrv.MsgFileUploadSite);
            WebClient wc = new WebClient();
            wc.DownloadFileAsync(new Uri(url), destFilePath);
            wc.DownloadProgressChanged += this.wc_DownloadProgressChanged;
            wc.DownloadFileCompleted += this.wc_DownloadFileCompleted;
            this.isOpenFile = false;
        }
        #region more events
        /// <summary>
        /// 上传进度
        /// </summary>
        private void wc_UploadProgressChanged(object sender, UploadProgressChangedEventArgs e)
        {
            try
            {
                // Scales the bar to the panel: panel width 200 with 50 of 100 bytes sent gives
                // 200*50/100 = 100, using long integer division; a total of zero throws, which
                // lands in the catch.
                this.lblProgress.Width = ConvertHelper.ObjectToInt(this.pnlProgress.Width * e.BytesSent / e.TotalBytesToSend);
                // Stored on the row so polling threads of any control for this row follow the same
                // value.
                this.imRow.Progress = this.lblProgress.Width;
            }
            catch (Exception ex)
            {
                this.lblProgress.Width = 0;
                LogHelper.Write(ex);
                if (this.UploadFileError != null)
                {
                    this.UploadFileError(null, null);
                }
            }
        }
        /// <summary>
        /// 文件上传完成
        /// </summary>
        private void wc_UploadFileCompleted(object sender, UploadFileCompletedEventArgs e)
        {
            try
            {
                // Cleared first so the polling loops end whatever the outcome.
                this.imRow.IsTransferFile = false;
                if (e.Error != null || e.Cancelled)
                {
                    // A failed or cancelled upload goes back to UnSend, so the next Load of this
                    // row starts ReUpload again.
                    this.imRow.MsgStatus = IMPanelRow.EMsgStatus.UnSend;
                    this.pnlProgress.Visible = false;
                    this.lblProgress.Width = 0;
                    if (e.Error != null)
                    {
                        LogHelper.Write(e.Error);
                    }
                    if (this.UploadFileError != null)
                    {
                        this.UploadFileError(null, null);
                    }
                    return;
                }
                this.imRow.MsgStatus = IMPanelRow.EMsgStatus.Send;
                if (this.UploadFileCompleted != null)
                {
                    // The row, not the WebClient, is passed as sender, with the WebClient's result
                    // arguments.
                    this.UploadFileCompleted(this.imRow, e);
                }
                this.pnlProgress.Visible = false;
            }
            catch (Exception ex)
            {
                this.lblProgress.Width = 0;
                LogHelper.Write(ex);
                if (this.UploadFileError != null)
                {
                    this.UploadFileError(null, null);
                }
            }
        }
        /// <summary>
        /// 下载进度
        /// </summary>
        private void wc_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            try
            {
                // Same scaling as the upload bar, using received bytes over the total to receive.
                this.lblProgress.Width = ConvertHelper.ObjectToInt(this.pnlProgress.Width * e.BytesReceived / e.TotalBytesToReceive);
                this.imRow.Progress = this.lblProgress.Width;
            }
            catch (Exception ex)
            {
                this.lblProgress.Width = 0;
                LogHelper.Write(ex);
                if (this.DownloadFileError != null)
                {
                    this.DownloadFileError(null, null);
                }
            }
        }
        /// <summary>
        /// 文件下载完成
        /// </summary>
        private void wc_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            try
            {
                this.imRow.IsTransferFile = false;
                if (e.Error != null || e.Cancelled)
                {
                    // Both failure and success leave the status at NONE, so a later Load treats
                    // the file as received.
                    this.imRow.MsgStatus = IMPanelRow.EMsgStatus.NONE;
                    this.pnlProgress.Visible = false;
                    this.lblProgress.Width = 0;
                    if (e.Error != null)
                    {
                        LogHelper.Write(e.Error);
                    }
                    if (this.DownloadFileError != null)
                    {
                        this.DownloadFileError(null, null);
                    }
                    return;
                }
                if (this.DownloadFileCompleted != null)
                {
                    // Raised with the WebClient as sender before the bar is hidden.
                    this.DownloadFileCompleted(sender, e);
                }
                this.imRow.MsgStatus = IMPanelRow.EMsgStatus.NONE;
                this.pnlProgress.Visible = false;
                // Only a download started by a click sets isOpenFile, and it then opens the file
                // at Tag with its associated program.
                if (this.isOpenFile)
                {
                    string destFilePath = this.Tag.ToString();
                    Process.Start(destFilePath);
                }
            }
            catch (Exception ex)
            {
                this.lblProgress.Width = 0;
                LogHelper.Write(ex);
                if (this.DownloadFileError != null)
                {
                    this.DownloadFileError(null, null);
                }
            }
        }
        #endregion

        #region control events
        /// <summary>
        /// Each child added gets the click hook, including any controls already nested inside it,
        /// so a click anywhere in the control acts as a click on the control.
        /// </summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            Control control = e.Control;
            this.OnControlAdded(control);
            base.OnControlAdded(e);
        }

        private void control_ControlAdded(object sender, ControlEventArgs e)
        {
            Control control = e.Control;
            this.OnControlAdded(control);
        }
        /// <summary>
        /// Recurses through the children present at this moment and wires the shared MouseClick
        /// handler to each.
        /// </summary>
        private void OnControlAdded(Control control)
        {
            control.MouseClick += new MouseEventHandler(control_MouseClick);
            foreach (Control c in control.Controls)
            {
                this.OnControlAdded(c);
            }
        }
        /// <summary>
        /// Only a left click runs the open-or-download logic, but every button is forwarded to
        /// OnMouseClick so MouseClick subscribers of this control still see it.
        /// </summary>
        private void control_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                this.IMPanelFileControl_Click(sender, e);
            }
            this.OnMouseClick(e);
        }

        private void IMPanelFileControl_Click(object sender, MouseEventArgs e)
        {
            // While the bar is visible the click is refused, with a message saying upload when the
            // status is Sending and download otherwise.
            if (this.pnlProgress.Visible)
            {
                string msg = this.imRow.MsgStatus == IMPanelRow.EMsgStatus.Sending ? "上传" : "下载";
                MessageBox.Show(this, "文件正在" + msg + "！");
                return;
            }
            string destFilePath = this.Tag.ToString();
            //判断本地是否已经有该文件
            if (File.Exists(destFilePath))
            {
                try
                {
                    // Process.Start opens the file with its associated program; a failure is
                    // logged and its message shown.
                    Process.Start(destFilePath);
                }
                catch (Exception ex)
                {
                    LogHelper.Write(ex);
                    MessageBox.Show(ex.Message, "系统提示");
                }
            }
            else
            {
                // Downloads into the cache path from GetLocalPath, and isOpenFile makes the
                // completion handler open the file afterwards.
                this.pnlProgress.Visible = true;
                this.imRow.IsTransferFile = true;
                string jsonMsgBody = this.row["message_body"].ToString();
                JObject jo = JObject.Parse(jsonMsgBody);
                string path = jo["filePath"].ToString();
                string url = path.Replace("~", WinSrv.MsgFileUploadSite);
                WebClient wc = new WebClient();
                wc.DownloadFileAsync(new Uri(url), this.GetLocalPath(jo));
                wc.DownloadProgressChanged += this.wc_DownloadProgressChanged;
                wc.DownloadFileCompleted += this.wc_DownloadFileCompleted;
                this.isOpenFile = true;
            }
        }
        #endregion

        /// <summary>
        /// 根据文件扩展名获取一个文件图片
        /// </summary>
        /// <param name="extension">扩展名</param>
        /// <returns></returns>
        private Image GetImgByFileType(string extension)
        {
            // The extension is lowercased before matching, so ".JPG" gets the picture icon; any
            // extension not listed, including an empty one, keeps the document icon.
            string[] extMusic = { ".mp3", ".wav", ".amr" };
            string[] extZip = { ".zip", ".rar" };
            string[] extPic = { ".bmp", ".jpg", ".jpeg", ".png", ".gif" };
            string[] extVideo = { ".mp4", ".avi", ".mpeg", ".mpg", ".ram", ".avi" };
            extension = extension.ToLower();
            Image img = Resources.Msg_DocIcon;
            if (extMusic.Contains(extension))
            {
                img = Resources.Msg_MusicIcon;
            }
            else if (extZip.Contains(extension))
            {
                img = Resources.Msg_ZipIcon;
            }
            else if (extPic.Contains(extension))
            {
                img = Resources.Msg_PicIcon;
            }
            else if (extVideo.Contains(extension))
            {
                img = Resources.Msg_VideoIcon;
            }
            return img;
        }
        /// <summary>
        /// 计算文件大小
        /// </summary>
        /// <param name="fileSize">文件大小</param>
        /// <returns></returns>
        private string CountSize(long fileSize)
        {
            // Thresholds are 1024, 1024² and 1024³, e.g. 500 gives "500.00 Byte" and 1536 gives
            // "1.50 K"; a negative size falls into the byte branch.
            string strSize = "";
            long factSize = 0;
            factSize = fileSize;
            if (factSize < 1024.00)
                strSize = factSize.ToString("F2") + " Byte";
            else if (factSize >= 1024.00 && factSize < 1048576)
                strSize = (factSize / 1024.00).ToString("F2") + " K";
            else if (factSize >= 1048576 && factSize < 1073741824)
                strSize = (factSize / 1024.00 / 1024.00).ToString("F2") + " M";
            else if (factSize >= 1073741824)
                strSize = (factSize / 1024.00 / 1024.00 / 1024.00).ToString("F2") + " G";
            return strSize;
        }
        /// <summary>
        /// 取得文件本地路径
        /// 如果不存在将会创建一个目录
        /// </summary>
        /// <param name="jo">消息内容</param>
        private string GetLocalPath(JObject jo)
        {
            // The cache location comes from the name of the file's parent folder, e.g.
            // "~/up/abc/r.doc" gives CachePathGet("abc") followed by "r.doc".
            string path = jo["filePath"].ToString();
            FileInfo fi = new FileInfo(path);
            string baseDir = WinSrv.CachePathGet(fi.Directory.Name);
            return baseDir + fi.Name;
        }
        /// <summary>
        /// 拷贝文件
        /// </summary>
        /// <param name="fi">文件信息</param>
        /// <param name="guid">GUID</param>
        /// <returns>拷贝后文件的路径</returns>
        private string CopyFile(FileInfo fi, string guid)
        {
            // '+' characters are dropped from the name, so "a+b.txt" is stored as "ab.txt"; an
            // existing copy at the target path is reused rather than overwritten.
            string fileName = fi.Name.Replace("+", "");
            string newFilePath = WinSrv.CachePathGet(guid) + fileName;
            if (!File.Exists(newFilePath))
            {
                fi.CopyTo(newFilePath);
            }
            return newFilePath;
        }
        /// <summary>
        /// 复制
        /// </summary>
        public void SetCopyContent()
        {
            // Puts the local file on the clipboard as a file drop list so it can be pasted as a
            // file; if it is not on disk yet, a message says so instead.
            string destFilePath = this.Tag.ToString();
            //判断本地是否已经有该文件
            if (File.Exists(destFilePath))
            {
                Clipboard.SetFileDropList(new StringCollection{ destFilePath });
                return;
            }
            MessageBox.Show("文件还未下载！");
        }
    }
}
