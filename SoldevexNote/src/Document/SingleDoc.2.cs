/*
 * Runs one row of a file transfer list. A WebClient downloads the file; time_DownLoad then waits
 * until the file is free and compares its MD5 with a "<id>.txt" hash fetched from the download
 * URL's folder, and a match hands the file to time_UpLoad. Each upload tick finds the file's row
 * in the shared WinSrv.AppFileTable and, depending on intState, either checks cached hashes or
 * follows the row's file_sta from "0" to "3", showing file_upsize as progress. int_CurrentState,
 * set by both paths, tells the start/stop label whether to restart a download or resume the upload
 * timer.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Soldevex.Win;
using System.Net;
using Soldevex.Common;
using System;
using System.Diagnostics;
using System.Collections.Generic;
using Soldevex.Note.Properties;
using System.Security.Cryptography;
using System.Data;
namespace Soldevex.Note.Document
{
    #region 单個下載文件
    public partial class SingleDoc : MyControl
    {
        /// <summary>
        /// UpLoadOverFun takes the file name first and the id second, the reverse of the other file
        /// handlers, so subscribers must match that order.
        /// </summary>
        public delegate void UpLoadingFun(string strFileId, string strFileName);    //上传中
        public delegate void UpLoadOverFun(string strFileName, string strFileId);  //上传完成
        public delegate void ClearAllFileColor();  //清除所有颜色

        public delegate void DownLoadingFun(string strFileId, string strFileName);  //下载中
        public delegate void DownLoadedFun(string strFileId, string strFileName);   //下载完成

        public delegate void DeleteFileFun(SingleDoc Ctrl);  //移除文件

        /// <summary>
        /// Raised on every mouse move over the row, before this row sets its own highlight, so the
        /// owner can reset every row's background first.
        /// </summary>
        public event ClearAllFileColor OnClearAllFileColor;   //清除所有颜色

        /// <summary>
        /// Raised by the delete label, by the remove-list menu item, when the table row is missing,
        /// when the status check throws, and once the zero-progress counter passes 100.
        /// </summary>
        public event DeleteFileFun OnDeleteFileFun;  //取消下载或者取消上传

        public event DownLoadingFun OnDownLoadingFun;  //脚本下载中执行
        public event DownLoadedFun OnDownLoadedFun;    //脚本下载完成执行

        public event UpLoadingFun OnUpLoadingFun;  //脚本上传中执行
        public event UpLoadOverFun OnUpLoadOverFun; //脚本上传完成执行

        /// <summary>
        /// Used by isFileInUseAgain to test whether the saved file can be opened for read and
        /// write.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        public static extern IntPtr _lopen(string lpPathName, int iReadWrite);
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        public static extern bool CloseHandle(IntPtr hObject);
        /// <summary>
        /// Passed to _lopen ORed together (0x42), asking for read/write access without denying
        /// sharing to others.
        /// </summary>
        public const int OF_READWRITE = 0x00000002;
        public const int OF_SHARE_DENY_NONE = 0x00000040;
        /// <summary>
        /// The value _lopen returns when the open fails; isFileInUseAgain treats it as "in use".
        /// </summary>
        public readonly IntPtr HFILE_ERROR = new System.IntPtr(-1);
        /// <summary>
        /// Counts upload ticks in file_sta "2" whose progress bar reads 0; it is never reset here,
        /// so the count is cumulative, not consecutive.
        /// </summary>
        int intErrorLevel = 0;
        /// <summary>
        /// Holds the last hash text read from the server; when a later fetch fails the previous
        /// value stays and is what gets compared.
        /// </summary>
        string str_ServerMd5Code = string.Empty;
        string _strDownPath;
        public string _strSavePath;
        /// <summary>
        /// Key for AppFileTable lookups and the base name of the hash text file, "&lt;id&gt;.txt".
        /// It stays empty for rows built by the second constructor.
        /// </summary>
        string _FileID = string.Empty;
        /// <summary>
        /// Bytes received during a download, or the file length once an upload is prepared; shown
        /// through GetFileSizeText.
        /// </summary>
        private long _ByteSize = 0;
        /// <summary>
        /// Copied from FileModel. time_UpLoad_Tick routes 3 and 1 to hash checks, lets 4 proceed
        /// while the file is open elsewhere, and sends any other value to status polling.
        /// </summary>
        private int intState;
        private int int_CurrentState = 0;  //0 准备   1下载  2 上传中 ...
        /// <summary>
        /// One WebClient serves every download of this row: the first start, restarts from the
        /// start/stop label, and a replace from CheckFilStateStop_3Fun.
        /// </summary>
        WebClient WC = new WebClient();
        /// <summary>
        /// Set only by the second constructor. Such rows get a delete/view label, do not open the
        /// file after download, skip the AppFileTable update and never enter the MD5 check.
        /// </summary>
        private bool bol_isOtherSave = false;
        /// <summary>
        /// When true, upload completion removes the row without raising OnUpLoadOverFun, and
        /// OnUpLoadingFun is not raised when the upload is prepared.
        /// </summary>
        private bool bol_isFileImage = false;
        #region 下载
        /// <summary>
        /// Copies name, URL, local path, id and state only; nothing transfers until StartDownLoad
        /// or StartUpLoad is called.
        /// </summary>
        public SingleDoc(DocDownLoadAdmin.FileModel FM)
        {
            InitializeComponent();
            this.mylab_FileName.Text = FM.strFileName;
            this._strDownPath = FM.strDownPath;
            this._strSavePath = FM.strSavePath;
            this._FileID = FM.strFileId;
            this.intState = FM.intState;
        }
        #endregion

        #region 其它程序需要下载
        /// <summary>
        /// Builds a row with no file id, so table lookups by _FileID find nothing for it.
        /// </summary>
        public SingleDoc(string strFileName,string strServerFilePath,string strLocatFilePath)
        {
            InitializeComponent();
            this.bol_isOtherSave = true;
            this._strDownPath = strServerFilePath;
            this._strSavePath = strLocatFilePath;
            this.mylab_FileName.Text = strFileName;
        }
        #endregion

        /// <summary>
        /// 开始下载
        /// </summary>
        public void StartDownLoad(bool _isFileImage)
        {
            // A Tag of 0 makes mylab_Delete_Click cancel the download and ask for removal instead
            // of opening the folder.
            if (bol_isOtherSave)
            {
                mylab_Delete.Text = "   删除";
                mylab_Delete.Image = Soldevex.Note.Properties.Resources.Delete;
                mylab_Delete.Tag = 0;
            }
            this.mylab_StartStop.Visible = true;
            // Raised without a null check, so the owner must subscribe before calling
            // StartDownLoad.
            this.OnDownLoadingFun(this._FileID, this.mylab_FileName.Text);
            this.bol_isFileImage = _isFileImage;
            this.mylab_Type.Image = Resources.Downanimate;
            // Tag true means "running"; mylab_StartStop_Click flips it and reads the new value to
            // decide between resume and pause.
            this.mylab_StartStop.Tag = true;
            this.mylab_StartStop.Image = Resources.FileStop;
            this.mylab_Type.Image = Resources.Downanimate;
            this.progressBar1.Visible = true;
            this.progressBar1.Value = 0;
            this.mylab_Over.Visible = false;
            // State 1 lets the start/stop label cancel or restart this WebClient download.
            int_CurrentState = 1;
            WC.DownloadFileAsync(new Uri(this._strDownPath), this._strSavePath);
            // Detaching before attaching keeps exactly one subscription per handler across
            // repeated calls. The async call returns at once and its events are posted back to
            // this UI thread, so handlers attached just after it still receive them.
            WC.DownloadProgressChanged -= new DownloadProgressChangedEventHandler(WC_DownloadProgressChanged);
            WC.DownloadFileCompleted -= new System.ComponentModel.AsyncCompletedEventHandler(WC_DownloadFileCompleted);
            WC.DownloadProgressChanged += new DownloadProgressChangedEventHandler(WC_DownloadProgressChanged);
            WC.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(WC_DownloadFileCompleted);
        }

        /// <summary>
        /// Resets the state to idle, shows size and finish time, and swaps the animation for the
        /// file's shell icon. A second-constructor row turns its delete label into a view label
        /// (Tag 1); any other row opens the file with its associated program, and a failure there
        /// is ignored.
        /// </summary>
        private void DownLoadOver()
        {
            int_CurrentState = 0;
            progressBar1.Visible = false;
            mylab_Over.Text = "下载完成  " + GetFileSizeText(_ByteSize)+"  "+System.DateTime.Now.ToString("HH:mm");          
            mylab_Over.Visible = true;
            this.mylab_Type.Image = DllSrv.FileIcon(this.mylab_FileName.Text, false).ToBitmap();
            if (bol_isOtherSave)
            {
                mylab_Delete.Text = "   查看";
                mylab_Delete.Image = Soldevex.Note.Properties.Resources.H060;
                mylab_Delete.Tag = 1;
            }
            this.mylab_StartStop.Visible = false;
            if (!bol_isOtherSave)
            {
                //如果是其它程序下载完成，就不需要打开文件
                try
                {
                    System.Diagnostics.Process.Start(this._strSavePath);//打开下载的文件
                }
                catch
                {
                }
            }
        }

        private void WC_DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // Cancelled downloads (pause or delete) and failed ones leave the row as it is; only a
            // successful one reaches completion handling.
            if (e.Cancelled || e.Error != null)
            {
                return;
            }
            this.DownLoadOver();
            if (!bol_isOtherSave)
            {
                // Linear scan for the row whose file_id matches; the table lock is taken only
                // around the write of the received byte count.
                for (int i = 0; i < WinSrv.AppFileTable.Rows.Count; i++)
                {
                    if (WinSrv.AppFileTable.Rows[i]["file_id"].ToString() == this._FileID)
                    {
                        lock (WinSrv.AppFileTable)
                        {
                            WinSrv.AppFileTable.Rows[i]["file_size"] = this._ByteSize;
                            WinSrv.AppFileTable.AcceptChanges();
                        }
                        break;
                    }
                }
                // The button returns to the start image with Tag false while time_DownLoad checks
                // the file.
                this.mylab_StartStop.Tag = false;
                this.mylab_StartStop.Image = Resources.Start;
                this.time_DownLoad.Enabled = true; //开始验证文件MD5
            }
            // Raised for every successful download, including second-constructor rows, and without
            // a null check.
            this.OnDownLoadedFun(this._FileID, this.mylab_FileName.Text);//脚本下载完成后
		}

        private void WC_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // ProgressPercentage is already 0–100 and goes straight to the bar; BytesReceived
            // feeds the completed-size text.
            this.progressBar1.Value = e.ProgressPercentage;
            this._ByteSize = e.BytesReceived;
        }
        #region 上传
       /// <summary>
       /// 1.正在上传，没上传完 2.上传完成 ，服务器检测MD5，没有下载还原
       /// </summary>
        public void StartUpLoad(bool _isFileImage)
        {
            // Starting an upload only resets the display and enables time_UpLoad; each tick of
            // that timer then does the checks and status handling.
            this.mylab_StartStop.Visible = true;
            this.bol_isFileImage = _isFileImage;
            this.progressBar1.Visible = false;
            this.mylab_Over.Visible = true;
            this.mylab_Type.Image = DllSrv.FileIcon(this.mylab_FileName.Text, false).ToBitmap();
            this.time_UpLoad.Enabled = true;
        }
        /// <summary>
        /// 下载完成后校验MD5
        /// </summary>
        private void timeDownLoad_Tick(object sender, EventArgs e)
        {
            // The timer keeps ticking while no window title names the file or it cannot be opened
            // read/write; once free, the timer is stopped, so the hash check runs once per
            // finished download.
            if (!IsFileInUse(this._strSavePath))
            {
                this.time_DownLoad.Enabled = false;
                System.IO.FileInfo fi = new System.IO.FileInfo(this._strSavePath);
                // Any file that loads as an Image, or has a .rar, .jpg, .png, .gif or .bmp
                // extension, ends here without an MD5 check and never moves on to upload.
                bool bolIsImage = true;
                try
                {
                    using (Image image0 = Image.FromFile(this._strSavePath))
                    {
                    }
                }
                catch
                {
                    bolIsImage = false;
                }
                if (bolIsImage || fi.Extension.ToLower() == ".rar" || fi.Extension.ToLower() == ".jpg" || fi.Extension.ToLower() == ".png" || fi.Extension.ToLower() == ".gif"
                    || fi.Extension.ToLower() == ".bmp")
                {
                    return;
                }
                string str_FileMd5 = Soldevex.Common.CommonSrv.GetMd5Hash(this._strSavePath);
                // The hash URL is the download URL with its last segment replaced, e.g.
                // ".../files/a.doc" with id 42 becomes ".../files/42.txt".
                string strHttpFilePath = this._strDownPath.Substring(0, this._strDownPath.LastIndexOf('/') + 1) + this._FileID + ".txt";
                // Saved in the per-file cache folder, the same path CheckFilStateStop_1Fun and
                // CheckFilStateStop_3Fun read later.
                string strMd5Path = WinSrv.CachePathGet(this._FileID)
                    + this._FileID + ".txt";
                try
                {
                    using (WebClient w = new WebClient())
                    {
                        w.DownloadFile(new Uri(strHttpFilePath), strMd5Path);
                    }
                    using (FileStream fr = new FileStream(strMd5Path, FileMode.Open, FileAccess.Read))
                    {
                        byte[] b = new byte[fr.Length];
                        fr.Read(b, 0, b.Length);
                        // The whole file is decoded as UTF-8 and compared verbatim with the local
                        // hash string, with no trimming or case folding.
                        this.str_ServerMd5Code = System.Text.Encoding.UTF8.GetString(b);
                    }
                }
                catch//如果出现访问服务器错误，断点续传
                {
                }
                // On a mismatch, or a failed fetch that leaves an older value, the timer stays
                // stopped and nothing retries; only a match starts the upload.
                if (this.str_ServerMd5Code != str_FileMd5)
                {
                    return;
                }
                else
                {
                    this.StartUpLoad(this.bol_isFileImage);
                }
            }
        }
        #endregion

        private void time_UpLoad_Tick(object sender, EventArgs e)
        {
            // Set on every tick, so from now on the start/stop label treats this row as an upload.
            this.int_CurrentState = 2;
            if (!IsFileInUse(this._strSavePath) || this.intState == 4)
            {
                // Rows.Find searches by primary key, so AppFileTable must have one defined on the
                // file id.
                DataRow dataRowFile = WinSrv.AppFileTable.Rows.Find(this._FileID);  //查找附件对象
                if (dataRowFile != null)
                {
                    string strFileMd5forServer = string.Empty;//一直验证MD5 如果不一致释放上传锁
                    // States 3 and 1 return after their hash checks; those checks may set intState
                    // to 2, sending later ticks to status polling.
                    if (this.intState == 3) //暂停
                    {
                        this.CheckFilStateStop_3Fun(dataRowFile);
                        return;
                    }
                    else if (this.intState == 1)
                    {
                        this.CheckFilStateStop_1Fun(dataRowFile);
                        return;
                    }
                    else
                    {
                        FileInfo fi = new FileInfo(this._strSavePath);
                        // An empty file is skipped for this tick and retried on the next one.
                        if (fi.Length == 0)
                        {
                            return;
                        }
                        //上传文件
                        this.CheckFilStateStop_2Fun(dataRowFile);
                    }
                }
                else
                {
                    this.OnDeleteFileFun(this);
                }
            }
        }
        /// <summary>
        /// Hashes the file at the row's file_path and compares it with the cached server hash.
        /// OpenOrCreate makes an empty cache file when none exists, giving an empty string that
        /// cannot match, so intState becomes 2. A match means the file is already uploaded: the
        /// timer stops, the row is removed and OnUpLoadOverFun is raised.
        /// </summary>
        private void CheckFilStateStop_1Fun(DataRow dataRowFile)
        {
            string strFileMd5forServer = string.Empty;//一直验证MD5 如果不一致释放上传锁
            string strSavePath = dataRowFile["file_path"].ToString();
            string str_FileMd5 = Soldevex.Common.CommonSrv.GetMd5Hash(strSavePath);
            string strMd5Path = WinSrv.CachePathGet(this._FileID) + this._FileID + ".txt";
            using (FileStream fr = new FileStream(strMd5Path, FileMode.OpenOrCreate, FileAccess.Read))
            {
                byte[] b = new byte[fr.Length];
                fr.Read(b, 0, b.Length);
                strFileMd5forServer = System.Text.Encoding.UTF8.GetString(b);
            }
            if (strFileMd5forServer == str_FileMd5)//上传过的，点击开始2字节都不用再传
            {
                // Chained assignment sets the timer, the label's visibility and its Tag all to
                // false.
                this.mylab_StartStop.Tag = this.mylab_StartStop.Visible = time_UpLoad.Enabled = false;
                this.mylab_Type.Image = DllSrv.FileIcon(this.mylab_FileName.Text, false).ToBitmap();
                this.mylab_StartStop.Image = Resources.Start;
                this.int_CurrentState = 0;  //上传完成
                #region 4.更新本地列表表中的状态
                lock (WinSrv.AppFileTable)
                {
                    // Walks backwards so RemoveAt cannot shift a row not yet visited; it stops at
                    // the first matching id.
                    for (int i = WinSrv.AppFileTable.Rows.Count - 1; i >= 0; i--)
                    {
                        if (WinSrv.AppFileTable.Rows[i]["file_id"].ToString() == this._FileID)
                        {
                            WinSrv.AppFileTable.Rows.RemoveAt(i);//移除列表
                            break;
                        }
                    }
                }
                this.OnUpLoadOverFun(this.mylab_FileName.Text, this._FileID);
                #endregion
            }
            else//检查成功后继续
            {
                this.intState = 2;
            }
        }
        /// <summary>
        /// Follows the row's file_sta. At "0" it records size, hash and zero upload size, sets "1"
        /// and starts WinSrv.UploadFileAsync. At "2" it shows progress. At "3" it finishes. Other
        /// values only show the upload animation.
        /// </summary>
        private void CheckFilStateStop_2Fun(DataRow dataRowFile)
        {
            try
            {
                if (dataRowFile["file_sta"].ToString() == "0")  //准备好下次上传
                {
                    if (!this.bol_isFileImage && this.OnUpLoadingFun != null)
                        this.OnUpLoadingFun(this._FileID, this.mylab_FileName.Text);
                    // The nested lock on the same table is re-entrant for this thread, so it does
                    // not block.
                    lock (WinSrv.AppFileTable)
                    {
                        FileInfo fi = new FileInfo(this._strSavePath);
                        lock (WinSrv.AppFileTable)
                        {
                            dataRowFile["file_size"] = this._ByteSize = fi.Length;
                            dataRowFile["file_sta"] = "1";
                            dataRowFile["file_md5"] = Soldevex.Common.CommonSrv.GetMd5Hash(this._strSavePath);
                            dataRowFile["file_upsize"] = 0;
                            WinSrv.AppFileTable.AcceptChanges();
                        }
                    }
                    WinSrv.UploadFileAsync(this._FileID);
                }
                if (dataRowFile["file_sta"].ToString() != "3")  //不等于上传完
                {
                    this.mylab_Type.Image = Resources.Upanimate;
                    this.mylab_StartStop.Tag = this.progressBar1.Visible = false;
                    if (dataRowFile["file_sta"].ToString() == "2")//正在上传
                    {
                        this.progressBar1.Visible = true;
                        this.mylab_Over.Visible = false;
                        // Example: file_upsize 512000 of file_size 2048000 gives 25. When the two
                        // are equal the status becomes "3", and the next tick takes the completion
                        // branch.
                        double dlProgi = double.Parse(dataRowFile["file_upsize"].ToString());
                        double dlProgAll = double.Parse(dataRowFile["file_size"].ToString());
                        if (dlProgAll > 0)
                        {
                            this.progressBar1.Value = (int)((dlProgi / dlProgAll) * 100);
                        }
                        if (dlProgAll > 0 && dlProgi == dlProgAll) //上传完成 一直验证MD5 如果不一致释放上传锁
                        {
                            lock (WinSrv.AppFileTable)
                            {
                                dataRowFile["file_sta"] = "3";
                                dataRowFile["file_lastdate"] = DateTime.Now;
                                WinSrv.AppFileTable.AcceptChanges();
                            }
                        }
                        // Uploads under 1% also read 0 here. Past 100 such ticks, OnDeleteFileFun
                        // is raised again on every further zero tick.
                        if (this.progressBar1.Value == 0)
                        {
                            intErrorLevel += 1;
                        }
                        if (intErrorLevel > 100)//一开始卡死和上传完成后卡死
                        {
                            this.OnDeleteFileFun(this);
                        }
                    }
                }
                else
                {
                    // Completion shows file_size and stops the timer. A non-image removes the row
                    // by id and raises OnUpLoadOverFun; an image removes the given DataRow,
                    // accepts changes and keeps the start/stop label visible.
                    this.progressBar1.Visible = false;
                    long lonSize = long.Parse(dataRowFile["file_size"].ToString());
                    this.mylab_Over.Text = "上传完成  " + GetFileSizeText(lonSize) + "  " + System.DateTime.Now.ToString("HH:mm");
                    this.mylab_Over.Visible = true;
                    time_UpLoad.Enabled = false;
                    this.mylab_Type.Image = DllSrv.FileIcon(this.mylab_FileName.Text, false).ToBitmap();
                    this.mylab_StartStop.Tag =false;
                    this.mylab_StartStop.Image = Resources.Start; //修正没有上传一半按钮不消失
                    #region 4.更新本地列表表中的状态
                    if (!this.bol_isFileImage)
                    {
                        this.mylab_StartStop.Visible = false;
                        this.int_CurrentState = 0;  //上传完成
                        lock (WinSrv.AppFileTable)
                        {
                            for (int i = WinSrv.AppFileTable.Rows.Count - 1; i >= 0; i--)
                            {
                                if (WinSrv.AppFileTable.Rows[i]["file_id"].ToString() == this._FileID)
                                {
                                    WinSrv.AppFileTable.Rows.RemoveAt(i);//移除列表
                                    break;
                                }
                            }
                        }
                        this.OnUpLoadOverFun(this.mylab_FileName.Text, this._FileID);
                    }
                    else
                    {
                        lock (WinSrv.AppFileTable)
                        {
                            WinSrv.AppFileTable.Rows.Remove(dataRowFile);   //修正黑图片一直滚动问题
                            WinSrv.AppFileTable.AcceptChanges();
                        }
                    }
                    #endregion
                }
            }
            catch
            {
                // Any exception here, such as an unparsable file_size or a row already gone from
                // the table, becomes a removal request.
                this.OnDeleteFileFun(this); //获取数据错误
            }
        }

        private void CheckFilStateStop_3Fun(DataRow dataRowFile)
        {
            // Reads the cached hash text first (an empty file is created if missing), then
            // downloads the server's current hash into the same file and reads it. The two differ
            // when the server hash has changed since the cache was written or the cache was empty.
            string strFileMd5forServer = string.Empty;//一直验证MD5 如果不一致释放上传锁
            string strHttpFilePath = this._strDownPath.Substring(0, this._strDownPath.LastIndexOf('/') + 1) + this._FileID + ".txt";
            string strMd5Path = WinSrv.CachePathGet(this._FileID) + this._FileID + ".txt";
            using (FileStream fr = new FileStream(strMd5Path, FileMode.OpenOrCreate, FileAccess.Read))
            {
                byte[] b = new byte[fr.Length];
                fr.Read(b, 0, b.Length);
                strFileMd5forServer = System.Text.Encoding.UTF8.GetString(b);
            }
            try
            {
                using (WebClient w = new WebClient())
                {
                    w.DownloadFile(new Uri(strHttpFilePath), strMd5Path);
                }
                using (FileStream fr = new FileStream(strMd5Path, FileMode.Open, FileAccess.Read))
                {
                    byte[] b = new byte[fr.Length];
                    fr.Read(b, 0, b.Length);
                    this.str_ServerMd5Code = System.Text.Encoding.UTF8.GetString(b);
                }
            }
            catch//如果出现访问服务器错误，断点续传
            {
                
            }
            if (this.str_ServerMd5Code != strFileMd5forServer)
            {
                // The timer is stopped before the dialog so no further ticks run while it is open.
                // On OK the server file is downloaded over the local file, and the timer stays
                // off.
                this.time_UpLoad.Enabled = false;
                if (this.NotifyBoxShow("上传提醒","本地版本和服务器不一致，是否用服务器文件替换本地文件？",true)==System.Windows.Forms.DialogResult.OK)
                {
                    this.WC.DownloadFileAsync(new Uri(this._strDownPath), this._strSavePath);
                }
            }
            else
            {
                // Cached and server hashes agree; if the local file's hash equals them too, the
                // upload counts as done and the row is removed; otherwise polling resumes in state
                // 2.
                string str_FileMd5 = Soldevex.Common.CommonSrv.GetMd5Hash(this._strSavePath);
                if (strFileMd5forServer == str_FileMd5)//上传过的，点击开始2字节都不用再传
                {
                    this.mylab_StartStop.Visible =time_UpLoad.Enabled = false;
                    this.int_CurrentState = 0;  //上传完成
                    #region 4.更新本地列表表中的状态
                    lock (WinSrv.AppFileTable)
                    {
                        for (int i = WinSrv.AppFileTable.Rows.Count - 1; i >= 0; i--)
                        {
                            if (WinSrv.AppFileTable.Rows[i]["file_id"].ToString() == this._FileID)
                            {
                                WinSrv.AppFileTable.Rows.RemoveAt(i);//移除列表
                                break;
                            }
                        }
                    }
                    this.OnUpLoadOverFun(this.mylab_FileName.Text, this._FileID);
                    this.OnDeleteFileFun(this);
                    #endregion
                }
                else//检查成功后继续
                {
                    this.time_UpLoad.Enabled = true;
                    this.intState = 2;
                }
            }
        }
        /// <summary>
        /// First looks for any process whose main window title contains the file name, e.g. "a.doc
        /// - Editor" for a.doc; the match is a case-sensitive substring, so any title containing
        /// the name counts. If none is found, it falls back to the _lopen probe.
        /// </summary>
        public bool IsFileInUse(string fileFullName)
        {
            System.Diagnostics.Process[] arrayProcess = System.Diagnostics.Process.GetProcesses();
            FileInfo fileInfo = new FileInfo(fileFullName);
            foreach (Process process in arrayProcess)
            {
                IntPtr mainWindowHandle = process.MainWindowHandle;
                if (process.MainWindowTitle.Trim().IndexOf(fileInfo.Name) > -1)
                    return true;
            }
            return this.isFileInUseAgain(fileFullName);
        }
        /// <summary>
        /// Returns true whenever _lopen fails, for any reason including a missing file; a
        /// successful open is closed at once and reports the file as free.
        /// </summary>
        public bool isFileInUseAgain(string fileFullName)
        {
            IntPtr ptr2 = _lopen(fileFullName, OF_READWRITE | OF_SHARE_DENY_NONE);
            if (ptr2 == HFILE_ERROR)
                return true;
            CloseHandle(ptr2);
            return false;
        }

        private void mylab_FileName_MouseMove(object sender, EventArgs e)
        {
            //清除所有控件背景
            this.OnClearAllFileColor();   //清除所有背景颜色
            //选中的控件
            this.mylab_Delete.Focus();//把焦点给刪除，刪除按鈕的聚焦事件先触发
            // Highlight colour for the row under the mouse, applied after every row was cleared
            // through OnClearAllFileColor.
            this.mypan_Main.BackColor = Color.FromArgb(252, 248, 232);
        }

        private void cmsNotify_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Items are matched by their Text. _strDownPath is a URL, which File.Exists rejects,
            // so its hash is empty: the download restarts whenever the local file exists and
            // hashes to a non-empty string.
            if (e.ClickedItem.Text == "重新下载")
            {
                if (this.MD5File(this._strDownPath) != this.MD5File(this._strSavePath))//重新下载文件
                {
                    this.StartDownLoad(this.bol_isFileImage);
                }
            }
            if (e.ClickedItem.Text == "移除列表")
            {
                this.OnDeleteFileFun(this);
            }
            if (e.ClickedItem.Text == "存放目录")
            {
                if (System.IO.File.Exists(this._strSavePath))
                {
                    FileInfo fi = new FileInfo(this._strSavePath);
                    System.Diagnostics.Process.Start(fi.DirectoryName);
                }
            }

        }

        private void mylab_StartStop_MouseMove(object sender, MouseEventArgs e)
        {
            if (sender is MyLabel)
            {
                (sender as MyLabel).Focus();//防止触发一级目录
            }
        }
        /// <summary>
        /// 暂停和恢复
        /// </summary>
        private void mylab_StartStop_Click(object sender, EventArgs e)
        {
            try
            {
                this.mylab_StartStop.Tag = !(bool)this.mylab_StartStop.Tag;//点击之后，改变状态，换成可以开始文件
                if ((bool)this.mylab_StartStop.Tag)//这时候点击了开始
                {
                    this.mylab_StartStop.Image = Resources.Start;
                    if (this.int_CurrentState == 1)//通知下载开始下载
                    {
                        // Resuming calls DownloadFileAsync again for the whole file rather than
                        // continuing from the bytes already received.
                        WC.DownloadFileAsync(new Uri(this._strDownPath), this._strSavePath);
                        this.OnDownLoadingFun(this._FileID, this.mylab_FileName.Text);
                    }
                    if (this.int_CurrentState == 2)//通知上传开始上传
                    {
                        this.time_UpLoad.Enabled = true;
                        this.OnUpLoadingFun(this._FileID, this.mylab_FileName.Text);
                    }
                }
                else//这里是点击的暂停
                {
                    this.mylab_StartStop.Image = Resources.FileStop;
                    if (this.int_CurrentState == 1)//暂停下载
                    {
                        WC.CancelAsync();
                    }
                    if (this.int_CurrentState == 2)
                    {
                        this.time_UpLoad.Enabled = false;
                    }
                    // Raised on every pause, download or upload, so the owner's upload-over
                    // handler also sees pauses.
                    this.OnUpLoadOverFun(this.mylab_FileName.Text, this._FileID);
                }
            }
            catch(Exception e2)
            {
                try
                {
                    StreamWriter sw = new StreamWriter("log.txt", true);
                    sw.WriteLine("time:" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss\r\n") + e2.Message + e2.StackTrace);
                    sw.Close();
                }
                catch { }
            }
        }

        private void mylab_Delete_Click(object sender, EventArgs e)
        {
            // Tag is compared as text, so both int 0 (set by StartDownLoad) and string "0" mean
            // cancel-and-remove; any other value opens the saved file's folder.
            if (this.mylab_Delete.Tag + "" == "0")  //取消下载或者删除
            {
                WC.CancelAsync();
                this.OnDeleteFileFun(this);
            }
            else //查看文件
            {
                if (System.IO.File.Exists(this._strSavePath))
                {
                    FileInfo fi = new FileInfo(this._strSavePath);
                    System.Diagnostics.Process.Start(fi.DirectoryName);//打开下载目录
                }
            }
        }

        /// <summary>
        /// Uses MB above 0.1 MB (about 104858 bytes), else KB, and truncates to two decimals by
        /// cutting the string. Examples: 2,000,000 bytes gives 1.907… and shows "1.90MB"; 50,000
        /// bytes gives 48.828125 and shows "48.82KB". In a culture whose decimal separator is not
        /// '.', no cut happens.
        /// </summary>
        private string GetFileSizeText(long lonObj)
        {
            string strFileSize = string.Empty;
            if (lonObj / 1024f / 1024f > 0.1f)
            {
                double dlFileSize = Convert.ToDouble(lonObj) / 1024 / 1024;
                string strTemp = dlFileSize.ToString();
                if (strTemp.IndexOf('.') > -1 && strTemp.IndexOf('.') + 3 < strTemp.Length)
                {
                    strTemp = strTemp.Substring(0, strTemp.IndexOf('.') + 3);
                }
                strFileSize += strTemp + "MB";
            }
            else
            {
                double dlFileSize = Convert.ToDouble(lonObj) / 1024;
                string strTemp = dlFileSize.ToString();
                if (strTemp.IndexOf('.') > -1 && strTemp.IndexOf('.') + 3 < strTemp.Length)
                {
                    strTemp = strTemp.Substring(0, strTemp.IndexOf('.') + 3);
                }
                strFileSize += strTemp + "KB";
            }
            return strFileSize;
        }
        public string MD5File(string fileName)
        {
            return HashFile(fileName, "md5");
        }
        /// <summary>
        /// 对文件计算 hash，返回 hash 的 16 进制串。
        /// </summary>
        /// <param name="fileName">要计算 hash 的文件名</param>
        /// <param name="algName">hash 算法名称</param>
        public string HashFile(string fileName, string algName)
        {
            // A missing file, or a path File.Exists rejects, yields an empty string instead of an
            // exception.
            if (!File.Exists(fileName))
            {
                return string.Empty;
            }
            FileStream fs = new FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            byte[] hashBytes = HashData(fs, algName);
            fs.Close();
            return ByteArrayToHexString(hashBytes);
        }

        /// <summary>
        /// 对 stream 指定的数据流计算 hash。
        /// </summary>
        /// <param name="algName">hash 算法名称</param>
        public byte[] HashData(Stream stream, string algName)
        {
            if (algName == null)
            {
                throw new ArgumentNullException("algName 不能为 null");
            }
            HashAlgorithm hash;
            if (string.Compare(algName, "sha1", true) == 0)
            {
                hash = SHA1.Create();
            }
            else if (string.Compare(algName, "md5", true) == 0)
            {
                hash = MD5.Create();
            }
            else
            {
                throw new Exception("algName 只能使用 sha1 或 md5");
            }
            return hash.ComputeHash(stream);
        }
        /// <summary>
        /// 把字节数组转换为 16 进制串
        /// </summary>
        public string ByteArrayToHexString(byte[] buf)
        {
            string returnStr = "";
            if (buf != null)
                for (int i = 0; i < buf.Length; i++)
                    returnStr += buf[i].ToString("X2");
            return returnStr;
        }
    }
    #endregion
}
