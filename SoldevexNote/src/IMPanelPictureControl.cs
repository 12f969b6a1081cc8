/*
 * Shows one chat message row as a picture: a map image for a realtime location, or a cached or
 * local image or file thumbnail, and moves the file to or from the message server. Load reads
 * message_type and message_body from the row and branches on the IMPanelRow status. Unsent rows
 * start ReUpload, while rows already transferring start a background thread that copies
 * imRow.Progress into the progress bar. Uploads and downloads run through WebClient async calls
 * whose handlers size the bar, set imRow.IsTransferFile and MsgStatus, and raise the public
 * events. Load reads row, which only the IMPanelRow constructor sets.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;

using Soldevex.Common;
using Soldevex.Win;

using Newtonsoft.Json.Linq;

namespace Soldevex.Note
{
    public partial class IMPanelPictureControl : UserControl
    {
        /// <summary>
        /// Raised with imRow as the sender once an upload finishes without error or cancellation.
        /// </summary>
        public event UploadFileCompletedEventHandler UploadFileCompleted;
        /// <summary>
        /// Raised with a null sender and null arguments on any upload failure, including exceptions
        /// in ReUpload and the progress handler.
        /// </summary>
        public event UploadFileCompletedEventHandler UploadFileError;
        public event AsyncCompletedEventHandler DownloadFileCompleted;
        /// <summary>
        /// Like UploadFileError, raised with null, null for every download failure path.
        /// </summary>
        public event AsyncCompletedEventHandler DownloadFileError;

        /// <summary>
        /// Message record taken from imRow; message_type, message_body and message_ext are read
        /// from it.
        /// </summary>
        private DataRow row;
        /// <summary>
        /// Set in Load and then used by the click and copy handlers; until Load runs it holds the
        /// enum's default value.
        /// </summary>
        private MsgType msgType;
        private IMPanelRow imRow;
        private string uploadUrl = string.Empty;
        private string uploadFilePath = string.Empty;

        /// <summary>
        /// True only for downloads started by clicking, so the completion handler opens the file;
        /// Download clears it so saving to a chosen path launches nothing.
        /// </summary>
        private bool isOpenFile = false;

        public IMPanelPictureControl()
        {
            InitializeComponent();

            this.Load += new EventHandler(IMPanelPictureControl_Load);
        }

        public IMPanelPictureControl(IMPanelRow imRow)
            : this()
        {
            // The same IMPanelRow is shared with the transfer handlers, which write Progress,
            // IsTransferFile and MsgStatus back into it.
            this.imRow = imRow;
            this.row = imRow.DataRow;
        }


        private void IMPanelPictureControl_Load(object sender, EventArgs e)
        {
            msgType = (MsgType)ConvertHelper.ObjectToInt(row["message_type"]);
            string msgBody = row["message_body"].ToString();

            // A location body is JSON with latitude, longitude and address; the raw JSON goes into
            // Tag so SetCopyContent can copy it as text.
            if (msgType == MsgType.RealtimeLocation)
            {
                JObject jLocation = JObject.Parse(msgBody);
                Image newImage = WinSrv.ItemCacheMapPhoto(ConvertHelper.StringToDouble(jLocation["latitude"].ToString()), ConvertHelper.StringToDouble(jLocation["longitude"].ToString()), jLocation["address"].ToString());
                myPictureBox1.Image = newImage;
                myPictureBox1.Tag = msgBody;
                // Returning here keeps location messages out of the status branches below.
                return;
            }
            else if (imRow.MsgStatus == IMPanelRow.EMsgStatus.UnSend)
            {
                // An unsent message begins uploading as soon as the control loads.
                ReUpload();
            }
            else if (imRow.MsgStatus == IMPanelRow.EMsgStatus.Send || imRow.MsgStatus == IMPanelRow.EMsgStatus.NONE)
            {
                try
                {
                    string thumbPath = "";
                    // message_ext feeds the cached thumbnail and its path comes back through the
                    // out parameter, while FilePath maps the server path in message_body to the
                    // local cache.
                    myPictureBox1.Image = WinSrv.ItemCacheMsgPhoto(row["message_ext"].ToString(), out thumbPath);
                    myPictureBox1.ThumbFilePath = thumbPath;
                    myPictureBox1.FilePath = GetLocalPath(msgBody);

                    // Invoke needs a window handle, so the polling thread starts only when a
                    // transfer is active and the handle exists.
                    if (imRow.IsTransferFile && this.IsHandleCreated)
                    {
                        ParameterizedThreadStart start = new ParameterizedThreadStart(threadObj =>
                        {
                            this.Invoke(new MethodInvoker(() =>
                            {
                                this.pnlProgress.Visible = true;
                            }));

                            // Keeps copying imRow.Progress to the bar on the UI thread until a
                            // completion handler sets IsTransferFile to false.
                            do
                            {
                                this.Invoke(new MethodInvoker(() =>
                                {
                                    this.lblProgress.Width = this.imRow.Progress;
                                }));
                            } while (this.imRow.IsTransferFile);

                            this.Invoke(new MethodInvoker(() =>
                            {
                                this.pnlProgress.Visible = false;
                            }));
                        });
                        // The wrapper logs any exception from the loop, such as Invoke on a
                        // disposed control, instead of letting it end the process as an unhandled
                        // thread exception.
                        Thread thread = new Thread(o => { try { start(o); } catch (Exception ex) { LogHelper.Write(ex); } });
                        // A background thread does not keep the process alive when the application
                        // exits.
                        thread.IsBackground = true;
                        thread.Start();
                    }
                }
                catch (Exception exception)
                {
                    LogHelper.Write(exception);
                }
            }
            else if (imRow.MsgStatus == IMPanelRow.EMsgStatus.Sending || imRow.MsgStatus == IMPanelRow.EMsgStatus.SendFailed)
            {
                try
                {
                    // A body containing "~/data" in any case is treated as a server path and
                    // resolved through the cache; any other body is treated as a local file path
                    // and loaded directly.
                    if (msgBody.ToLower().Contains("~/data"))
                    {
                        string thumbPath = "";
                        myPictureBox1.Image = WinSrv.ItemCacheMsgPhoto(row["message_ext"].ToString(), out thumbPath);
                        myPictureBox1.ThumbFilePath = thumbPath;

                        myPictureBox1.FilePath = GetLocalPath(msgBody);
                    }
                    else
                    {
                        myPictureBox1.Image = Image.FromFile(msgBody);
                        myPictureBox1.ThumbFilePath = msgBody;
                        myPictureBox1.FilePath = msgBody;
                    }

                    if (imRow.IsTransferFile && this.IsHandleCreated)
                    {
                        ParameterizedThreadStart start = new ParameterizedThreadStart(threadObj =>
                        {
                            this.Invoke(new MethodInvoker(() =>
                            {
                                this.pnlProgress.Visible = true;
                            }));

                            do
                            {
                                this.Invoke(new MethodInvoker(() =>
                                {
                                    this.lblProgress.Width = this.imRow.Progress;
                                }));
                            } while (this.imRow.IsTransferFile);

                            this.Invoke(new MethodInvoker(() =>
                            {
                                this.pnlProgress.Visible = false;
                            }));
                        });
                        Thread thread = new Thread(o => { try { start(o); } catch (Exception ex) { LogHelper.Write(ex); } });
                        thread.IsBackground = true;
                        thread.Start();
                    }
                }
                catch (Exception exception)
                {
                    LogHelper.Write(exception);
                }
            }
        }

        /// <summary>
        /// Uploads the local file named in message_body: it marks the row Sending, shows a resized
        /// preview, copies the file into a cache folder named by a new guid and posts that copy.
        /// </summary>
        public void ReUpload()
        {
            try
            {
                string filePath = row["message_body"].ToString();

                imRow.MsgStatus = IMPanelRow.EMsgStatus.Sending;

                Image image = MessageHelper.SetImageSize(filePath);

                myPictureBox1.Image = image;
                this.pnlProgress.Visible = true;
                FileInfo fi = new FileInfo(filePath);

                string guid = WinSrv.NewGuid;
                // Placeholders: {0} is the session id, {1} is the message server site gzipped to
                // base64, {2} is the guid; the argument order differs from the placeholder order.
                uploadUrl = string.Format(WinSrv.MsgFileUploadSite + "/upload.aspx?sid={0}&fid={2}&websrv={1}&tid=''", WinSrv.SessionID, CommonSrv.GZipStringToBase64String(WinSrv.MsgSrvSite), guid);

                // The picture box paths and the upload both point at the cache copy rather than
                // the original file.
                uploadFilePath = CopyFile(fi, guid);

                myPictureBox1.ThumbFilePath = uploadFilePath;
                myPictureBox1.FilePath = uploadFilePath;

                WebClient wc = new WebClient();
                // Set before the transfer starts so pollers sharing imRow see it as active until
                // wc_UploadFileCompleted clears it.
                imRow.IsTransferFile = true;

                wc.Headers.Add("Content-Type", "application/octet-stream");
                // WebClient raises its events through the synchronization context captured by this
                // call, so on the UI thread they run after this method returns and the handlers
                // below are attached.
                wc.UploadFileAsync(new Uri(uploadUrl), "POST", uploadFilePath);
                wc.UploadProgressChanged += new UploadProgressChangedEventHandler(wc_UploadProgressChanged);
                wc.UploadFileCompleted += new UploadFileCompletedEventHandler(wc_UploadFileCompleted);
            }
            catch (Exception exception)
            {
                LogHelper.Write(exception);
                if (this.UploadFileError != null)
                    this.UploadFileError(null, null);
            }
        }

        /// <summary>
        /// Saves the image to destFilePath, overwriting it, by a local copy when the cached file
        /// exists, otherwise by downloading it from the server.
        /// </summary>
        public void Download(string destFilePath)
        {
            string existsFilePath = myPictureBox1.FilePath;

            if (File.Exists(existsFilePath))
            {
                File.Copy(existsFilePath, destFilePath, true);
                return;
            }

            imRow.IsTransferFile = true;
            imRow.MsgStatus = IMPanelRow.EMsgStatus.Downloading;

            this.pnlProgress.Visible = true;

            string msgBody = row["message_body"].ToString();
            // Every "~" is replaced by the upload site, so "~/data/x.png" becomes the site
            // followed by "/data/x.png".
            string remoteFilePath = msgBody.Replace("~", WinSrv.MsgFileUploadSite);

            WebClient wc = new WebClient();
            wc.DownloadFileAsync(new Uri(remoteFilePath), destFilePath);
            wc.DownloadProgressChanged += new DownloadProgressChangedEventHandler(wc_DownloadProgressChanged);
            wc.DownloadFileCompleted += new AsyncCompletedEventHandler(wc_DownloadFileCompleted);

            // Cleared so a download to a chosen path is not opened on completion.
            isOpenFile = false;
        }

        private void myPictureBox1_MouseClick(object sender, MouseEventArgs e)
        {
            // Only left clicks act; location and file messages are handled, and other types do
            // nothing here.
            if (e.Button == MouseButtons.Left)
            {
                if (msgType == MsgType.RealtimeLocation)
                {
                    //draw map flag
                    string msgBody = row["message_body"].ToString();
                    JObject jLocation = JObject.Parse(msgBody);
                    string latitude = jLocation["latitude"].ToString();
                    string longitude = jLocation["longitude"].ToString();
                    string address = jLocation["address"].ToString();

                    // The coordinates and address are escaped into the marker query, and
                    // Process.Start opens the URL with the default handler.
                    string url = string.Format("http://api.map.baidu.com/marker?location={0},{1}&title=我的位置&content={2}&output=html ", Uri.EscapeDataString(latitude), Uri.EscapeDataString(longitude), Uri.EscapeDataString(address));
                    Process.Start(url);
                    return;
                }

                if (msgType == MsgType.File)
                {
                    // A visible bar means a transfer is running; the message names an upload when
                    // the status is Sending and a download otherwise.
                    if (pnlProgress.Visible)
                    {
                        string op = imRow.MsgStatus == IMPanelRow.EMsgStatus.Sending ? "上传" : "下载";
                        MessageBox.Show(this, "文件正在" + op + "！");
                        return;
                    }

                    string existsFilePath = myPictureBox1.FilePath;
                    // An existing local copy is opened by the shell; otherwise it is downloaded
                    // first and opened by wc_DownloadFileCompleted.
                    if (File.Exists(existsFilePath))
                    {
                        try
                        {
                            Process.Start(existsFilePath);
                        }
                        catch (Exception procexp)
                        {
                            LogHelper.Write(procexp);
                            MessageBox.Show(procexp.Message, "系统提示");
                        }
                    }
                    else
                    {
                        pnlProgress.Visible = true;
                        imRow.IsTransferFile = true;
                        string msgBody = row["message_body"].ToString();
                        string remoteFilePath = msgBody.Replace("~", WinSrv.MsgFileUploadSite);

                        WebClient wc = new WebClient();
                        // The target is the same GetLocalPath location Load assigns to FilePath
                        // for server paths, so the completion handler opens the file just
                        // downloaded.
                        wc.DownloadFileAsync(new Uri(remoteFilePath), GetLocalPath(msgBody));
                        wc.DownloadProgressChanged += new DownloadProgressChangedEventHandler(wc_DownloadProgressChanged);
                        wc.DownloadFileCompleted += new AsyncCompletedEventHandler(wc_DownloadFileCompleted);
                        isOpenFile = true;
                    }
                }
            }
        }

        #region The Upload

        private void wc_UploadProgressChanged(object sender, UploadProgressChangedEventArgs e)
        {
            try
            {
                // The bar width scales with the bytes sent: with a 200-pixel panel and 50 of 200
                // bytes sent, the width becomes 50. It is stored in imRow so pollers show the same
                // value.
                lblProgress.Width = ConvertHelper.ObjectToInt(pnlProgress.Width * e.BytesSent / e.TotalBytesToSend);
                imRow.Progress = lblProgress.Width;
            }
            catch (Exception exception)
            {
                lblProgress.Width = 0;
                LogHelper.Write(exception);
                if (this.UploadFileError != null)
                    this.UploadFileError(null, null);
            }
        }

        private void wc_UploadFileCompleted(object sender, UploadFileCompletedEventArgs e)
        {
            try
            {
                // Cleared before either outcome so the polling loop in Load ends.
                imRow.IsTransferFile = false;
                if (e.Error != null || e.Cancelled)
                {
                    // A failed or cancelled upload leaves the row SendFailed with the bar reset,
                    // which Load treats like Sending.
                    imRow.MsgStatus = IMPanelRow.EMsgStatus.SendFailed;
                    pnlProgress.Visible = false;
                    lblProgress.Width = 0;
                    if (e.Error != null)
                        LogHelper.Write(e.Error);
                    if (this.UploadFileError != null)
                        this.UploadFileError(null, null);
                    return;
                }
                imRow.MsgStatus = IMPanelRow.EMsgStatus.Send;

                // Subscribers are notified before the bar is hidden.
                if (UploadFileCompleted != null)
                    this.UploadFileCompleted(imRow, e);

                pnlProgress.Visible = false;
            }
            catch (Exception exception)
            {
                lblProgress.Width = 0;
                LogHelper.Write(exception);
                if (this.UploadFileError != null)
                    this.UploadFileError(null, null);
            }
        }

        #endregion

        #region The Download

        void wc_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            try
            {
                // Same scaling as the upload handler, using bytes received.
                lblProgress.Width = ConvertHelper.ObjectToInt(pnlProgress.Width * e.BytesReceived / e.TotalBytesToReceive);
                imRow.Progress = lblProgress.Width;
            }
            catch (Exception exception)
            {
                lblProgress.Width = 0;
                LogHelper.Write(exception);
                if (this.DownloadFileError != null)
                    this.DownloadFileError(null, null);
            }
        }

        void wc_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            try
            {
                // A failed or cancelled download returns the row to NONE so the next click can try
                // again.
                if (e.Error != null || e.Cancelled)
                {
                    imRow.IsTransferFile = false;
                    imRow.MsgStatus = IMPanelRow.EMsgStatus.NONE;
                    pnlProgress.Visible = false;
                    lblProgress.Width = 0;
                    if (e.Error != null)
                        LogHelper.Write(e.Error);
                    if (this.DownloadFileError != null)
                        this.DownloadFileError(null, null);
                    return;
                }

                // The event is raised before the transfer state is reset.
                if (this.DownloadFileCompleted != null)
                    this.DownloadFileCompleted(sender, e);

                imRow.IsTransferFile = false;
                imRow.MsgStatus = IMPanelRow.EMsgStatus.NONE;
                pnlProgress.Visible = false;

                // Only click-started downloads are opened, through the shell with FilePath.
                if (isOpenFile)
                {
                    string appPath = myPictureBox1.FilePath.ToString();
                    ProcessStartInfo sInfo = new ProcessStartInfo();
                    sInfo.WindowStyle = ProcessWindowStyle.Hidden; ;
                    sInfo.FileName = appPath;

                    Process process = new Process();
                    process.StartInfo = sInfo;
                    process.Start();
                    process.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                }
            }
            catch (Exception exception)
            {
                lblProgress.Width = 0;
                LogHelper.Write(exception);
                if (this.DownloadFileError != null)
                    this.DownloadFileError(null, null);
            }
        }

        /// <summary>
        /// Builds the cache path from the parent folder name and the file name: "~/data/abc/p.png"
        /// gives CachePathGet("abc") followed by "p.png". The two parts are joined by string
        /// concatenation with no separator added.
        /// </summary>
        private string GetLocalPath(string content)
        {
            FileInfo detailfile = new FileInfo(content);

            string destPath = WinSrv.CachePathGet(detailfile.Directory.Name);
            return destPath + detailfile.Name;
        }
        #endregion

        /// <summary>
        /// 复制的时候需要传送文件
        /// </summary>
        public void SetCopyContent()
        {
            // Files go to the clipboard as a file drop list, the full file when it exists and the
            // thumbnail otherwise; locations go as their JSON text.
            if (msgType == MsgType.File)
            {
                if (File.Exists(myPictureBox1.FilePath))
                    Clipboard.SetFileDropList(new StringCollection() { myPictureBox1.FilePath });
                else
                    Clipboard.SetFileDropList(new StringCollection() { myPictureBox1.ThumbFilePath });
            }
            else if (msgType == MsgType.RealtimeLocation)
            {
                // 位置text
                Clipboard.SetText(myPictureBox1.Tag.ToString());
            }
        }


        /// <summary>
        /// Removes "+" from the name, so "a+b.png" becomes "ab.png" in the guid's cache folder; an
        /// existing file there is reused rather than overwritten.
        /// </summary>
        private string CopyFile(FileInfo fi, string guid)
        {
            string picName = fi.Name.Replace("+", "");
            string newPath = WinSrv.CachePathGet(guid) + picName;

            if (!File.Exists(newPath))
                fi.CopyTo(newPath);
            return newPath;
        }

        #region 绑定图片的MouseClick事件

        /// <summary>
        /// Each child added to this control gets a MouseClick handler, so clicks on inner controls
        /// also raise this control's MouseClick.
        /// </summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            Control control = e.Control;
            OnControlAdded(control);
            base.OnControlAdded(e);
        }


        private void control_ControlAdded(object sender, ControlEventArgs e)
        {
            Control control = e.Control;
            OnControlAdded(control);
        }

        /// <summary>
        /// Hooks the control and, recursively, the children it has at this moment; children added
        /// to it later are not hooked by this call.
        /// </summary>
        private void OnControlAdded(System.Windows.Forms.Control control)
        {
            control.MouseClick += new MouseEventHandler(control_MouseClick);
            foreach (Control childControl in control.Controls)
            {
                OnControlAdded(childControl);
            }
        }

        private void control_MouseClick(object sender, MouseEventArgs e)
        {
            // Raises this control's MouseClick with the child's arguments, so the location is
            // relative to the clicked child.
            base.OnMouseClick(e);
        }
        #endregion
    }
}
