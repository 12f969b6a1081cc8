/*
 * Shows one file in a transfer list and runs its download and upload. A WebClient downloads the
 * file; time_DownLoad (1 s) waits until it is free and compares its MD5 with a "<id>.txt" hash
 * fetched beside the download URL, and a match starts time_UpLoad (600 ms), whose ticks advance
 * the file's row in WinSrv.AppFileTable through file_sta "0" to "3". Upload progress is mirrored
 * into the FileCard from WinSrv.FileItems that has the same id. int_CurrentState (1 download, 2
 * upload, 0 idle) links the tick handlers and the start/stop label.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;
using Soldevex.Win;
using System.Data;
using System.Net;
using System.IO;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Security.Cryptography;

namespace Soldevex.Note.Document
{
    public class SingleDoc : MyControl
    {
        /// <summary>
        /// Except for one guarded OnUpLoadingFun call, these events are raised without null checks,
        /// so the owner must subscribe before starting a transfer or hovering the row.
        /// </summary>
        public delegate void ClearAllFileColor();
        public event ClearAllFileColor OnClearAllFileColor;
        public delegate void DeleteFileFun(SingleDoc Ctrl);
        public event DeleteFileFun OnDeleteFileFun;
        public delegate void DownLoadingFun(string strFileId, string strFileName);
        public event DownLoadingFun OnDownLoadingFun;
        public delegate void DownLoadedFun(string strFileId, string strFileName);
        public event DownLoadedFun OnDownLoadedFun;
        public delegate void UpLoadingFun(string strFileId, string strFileName);
        public event UpLoadingFun OnUpLoadingFun;
        /// <summary>
        /// Handlers receive the file name first and the id second.
        /// </summary>
        public delegate void UpLoadOverFun(string strFileName, string strFileId);
        public event UpLoadOverFun OnUpLoadOverFun;


        /// <summary>
        /// ORed into 0x42 for _lopen: read/write access without denying sharing.
        /// </summary>
        public const int OF_READWRITE = 2;
        public const int OF_SHARE_DENY_NONE = 0x40;
        /// <summary>
        /// Returned by _lopen on failure; isFileInUseAgain reads it as "in use".
        /// </summary>
        public readonly IntPtr HFILE_ERROR = new IntPtr(-1);
        [DllImport("kernel32.dll")]
        public static extern IntPtr _lopen(string lpPathName, int iReadWrite);
        [DllImport("kernel32.dll")]
        public static extern bool CloseHandle(IntPtr hObject);


        /// <summary>
        /// Cumulative count of upload ticks in file_sta "2" with the progress bar at 0; above 100
        /// the control asks to be removed.
        /// </summary>
        int intErrorLevel = 0;
        string _strDownPath;
        public string _strSavePath;
        long _ByteSize;
        private int intState;
        private int int_CurrentState;
        bool bol_isOtherSave;
        bool bol_isFileImage;
        /// <summary>
        /// Last server hash text read; a failed fetch leaves the earlier value for comparison.
        /// </summary>
        string str_ServerMd5Code = string.Empty;
        string _FileID = string.Empty;
        public string PrentId = "";
        /// <summary>
        /// Reused for the first download, restarts from the start/stop label and the replace
        /// offered by CheckFilStateStop_3Fun.
        /// </summary>
        private WebClient WC = new WebClient();

        /// <summary>
        /// The FileCard in WinSrv.FileItems whose AppID equals _FileID, found in StartUpLoad. It
        /// receives upload percentages and is removed with this row; null when no card matches.
        /// </summary>
        FileCard Item;

        private IContainer components;
        private MyLabel mylab_FileName;
        private MyLabel mylab_Type;
        private MyPanel mypan_Main;
        private ProgressBar progressBar1;
        private ToolStripMenuItem tsm_Again;
        private ContextMenuStrip cmsNotify;
        private ToolStripMenuItem tsm_SaveDirect;
        private MyLabel mylab_Delete;
        private MyLabel mylab_StartStop;
        private MyLabel mylab_Over;
        /// <summary>
        /// Intervals are set in InitializeComponent: 1000 ms for the download check, 600 ms for
        /// upload polling.
        /// </summary>
        private Timer time_DownLoad;
        private Timer time_UpLoad;
        private MyPanel mypan_BottonLine;
        private ToolStripMenuItem tsm_Removelist;
        private MyLabel myLabel1;

        /// <summary>
        /// Only copies the model's values, including its parent id into PrentId; no transfer begins
        /// here.
        /// </summary>
        public SingleDoc(DocDownLoadAdmin.FileModel FM)
        {
            InitializeComponent();
            this.mylab_FileName.Text = FM.strFileName;
            _strDownPath = FM.strDownPath;
            _strSavePath = FM.strSavePath;
            _FileID = FM.strFileId;
            intState = FM.intState;
            this.PrentId=FM.strParentId;
        }
        /// <summary>
        /// Rows built this way have no file id, skip table updates and the MD5 check, and do not
        /// open the file after download.
        /// </summary>
        public SingleDoc(string strFileName, string strServerFilePath, string strLocatFilePath)
        {
            InitializeComponent();
            bol_isOtherSave = true;
            _strDownPath = strServerFilePath;
            _strSavePath = strLocatFilePath;
            this.mylab_FileName.Text = strFileName;
        }
        public void StartDownLoad(bool _isFileImage)
        {
            // A delete label with Tag 0 makes mylab_Delete_Click cancel the download and ask for
            // removal.
            if (bol_isOtherSave)
            {
                this.mylab_Delete.Text = "   删除";
                this.mylab_Delete.Image = Properties.Resources.Delete;
                this.mylab_Delete.Tag = 0;
            }
            mylab_StartStop.Visible = true;
            OnDownLoadingFun(_FileID, this.mylab_FileName.Text);
            bol_isFileImage = _isFileImage;
            this.mylab_Type.Image = Properties.Resources.Downanimate;
            mylab_StartStop.Tag = true;
            mylab_StartStop.Image = Properties.Resources.stopFile;
            mylab_Type.Image = Properties.Resources.Downanimate;
            progressBar1.Visible = true;
            progressBar1.Value = 0;
            this.mylab_Over.Visible = false;
            // State 1 lets the start/stop label cancel or restart this download.
            int_CurrentState = 1;
            this.WC.DownloadFileAsync(new Uri(_strDownPath), _strSavePath);
            // Detach-then-attach keeps one subscription per handler across calls. Completion
            // events are posted back to this UI thread, so attaching right after the async call
            // still catches them.
            WC.DownloadProgressChanged -= new DownloadProgressChangedEventHandler(WC_DownloadProgressChanged);
            WC.DownloadFileCompleted -= new AsyncCompletedEventHandler(WC_DownloadFileCompleted);
            WC.DownloadProgressChanged += new DownloadProgressChangedEventHandler(WC_DownloadProgressChanged);
            WC.DownloadFileCompleted += new AsyncCompletedEventHandler(WC_DownloadFileCompleted);
        }
        /// <summary>
        /// Shows size and finish time, swaps in the shell icon, turns a second-constructor row's
        /// label into a view label (Tag 1), and otherwise opens the file with its associated
        /// program, ignoring failures.
        /// </summary>
        void DownLoadOver()
        {
            this.int_CurrentState = 0;
            progressBar1.Visible = false;
            this.mylab_Over.Text = "下载完成  " + GetFileSizeText(_ByteSize) + "  " + DateTime.Now.ToString("HH:mm");
            this.mylab_Over.Visible = true;
            Icon icoFile = Common.DllSrv.FileIcon(this.mylab_FileName.Text, false);
            this.mylab_Type.Image = icoFile.ToBitmap();
            if (bol_isOtherSave)
            {
                mylab_Delete.Text = "   查看";
                this.mylab_Delete.Image = Properties.Resources.H060;
                this.mylab_Delete.Tag = 1;
            }
            mylab_StartStop.Visible = false;
            if (!bol_isOtherSave)
            {
                try
                {
                    Process.Start(_strSavePath);
                }
                catch { }
            }
        }
        void WC_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // Cancelled (paused or deleted) and failed downloads return without changing the
            // display.
            if (e.Cancelled || e.Error != null)
            {
                return;
            }
            DownLoadOver();
            if (!bol_isOtherSave)
            {
                // Stores the received byte count in the matching row's file_size; the lock covers
                // only the write.
                for (int i = 0; i < WinSrv.AppFileTable.Rows.Count; i++)
                {
                    if (WinSrv.AppFileTable.Rows[i]["file_id"].ToString() == _FileID)
                    {
                        lock (WinSrv.AppFileTable)
                        {
                            WinSrv.AppFileTable.Rows[i]["file_size"] = _ByteSize;
                            WinSrv.AppFileTable.AcceptChanges();
                        }
                        break;
                    }
                }
                mylab_StartStop.Tag = false;
                mylab_StartStop.Image = Properties.Resources.Start;
                // Starts the MD5 check; OnDownLoadedFun is raised for every successful download,
                // unguarded.
                this.time_DownLoad.Enabled = true;
            }
            OnDownLoadedFun(_FileID, this.mylab_FileName.Text);
        }
        void WC_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // ProgressPercentage (0–100) goes straight to the bar; BytesReceived feeds the size
            // text.
            progressBar1.Value = e.ProgressPercentage;
            _ByteSize = e.BytesReceived;
        }
        public void StartUpLoad(bool _isFileImage)
        {
            mylab_StartStop.Visible = true;
            bol_isFileImage = _isFileImage;
            progressBar1.Visible = false;
            this.mylab_Over.Visible = true;
            Icon icoFile = Common.DllSrv.FileIcon(this.mylab_FileName.Text, false);
            this.mylab_Type.Image = icoFile.ToBitmap();
            // The search runs only while Item is null, takes the first FileCard with a matching
            // AppID, and is retried on each later StartUpLoad call if none was found.
            if (Item == null)
            {
                for (int i = 0; i < WinSrv.FileItems.Count; i++)
                {
                    if (WinSrv.FileItems[i].AppID == _FileID)
                    {
                        Item = WinSrv.FileItems[i];
                        break;
                    }
                }
            }
            // Enabling the timer is the real start; each tick runs time_UpLoad_Tick.
            time_UpLoad.Enabled = true;
        }
        private void timeDownLoad_Tick(object sender, EventArgs e)
        {
            // While the file is busy the label says so and the timer keeps ticking; once it is
            // free the timer is stopped, so the check below runs once.
            if (!IsFileInUse(_strSavePath))
            {
                this.time_DownLoad.Enabled = false;
                FileInfo fi = new FileInfo(_strSavePath);
                // An empty file ends the check with the timer already off, so no upload follows
                // for it.
                if (fi.Length == 0)
                {
                    return;
                }
                // These extensions skip the MD5 check and never move on to upload.
                if ((fi.Extension.ToLower() == ".rar") || (fi.Extension.ToLower() == ".jpg")
                    || (fi.Extension.ToLower() == ".png")
                    || (fi.Extension.ToLower() == ".gif")
                    || (fi.Extension.ToLower() == ".bmp"))
                {
                    return;
                }
                string strLocalMD5Code=Common.CommonSrv.GetMd5Hash(_strSavePath);
                // The download URL's last segment is replaced, e.g. ".../files/a.doc" with id 42
                // becomes ".../files/42.txt"; the copy goes to the per-file cache folder.
                string str_serverMd5Url = _strDownPath.Substring(0,_strDownPath.LastIndexOf('/')+1)+_FileID+".txt";
                string _strSaveType = WinSrv.CachePathGet(_FileID) +_FileID+ ".txt";
                try
                {
                    using (WebClient wc = new WebClient())
                    {
                        wc.DownloadFile(new Uri(str_serverMd5Url), _strSaveType);
                    }
                    using (FileStream fs = new System.IO.FileStream(_strSaveType, FileMode.Open, FileAccess.Read))
                    {
                        byte[] temp = new byte[fs.Length];
                        fs.Read(temp, 0, temp.Length);
                        str_ServerMd5Code = System.Text.Encoding.UTF8.GetString(temp);
                    }
                }
                catch { }
                // The strings are compared verbatim; a mismatch, or a failed fetch leaving an
                // older value, ends here with no retry.
                if (str_ServerMd5Code != strLocalMD5Code)
                {
                    return;
                }
                StartUpLoad(bol_isFileImage);
            }
            else
            {
                this.mylab_Over.Visible = true;
                this.mylab_Over.Text = "文件被占用";
            }
        }
        private void time_UpLoad_Tick(object sender, EventArgs e)
        {
            int_CurrentState = 2;
            // State 4 (FormProduct's pictures) goes on even when the file is open elsewhere.
            if (IsFileInUse(_strSavePath) && intState != 4)
            {
                this.mylab_Over.Visible = true;
                this.mylab_Over.Text = "文件被占用";
                return;
            }
            // Rows.Find needs a primary key on AppFileTable. A missing or deleted row leads to
            // OnDeleteFileFun.
            DataRow dataRowFile = WinSrv.AppFileTable.Rows.Find(_FileID);
            //文件在数据库找到
            if (dataRowFile != null && dataRowFile.RowState != DataRowState.Deleted)
            {
                // States 3 and 1 run hash checks that may switch intState to 2; any other state
                // goes to status polling.
                if (intState == 3)
                {
                    CheckFilStateStop_3Fun(dataRowFile);
                }
                else if (intState == 1)
                {
                    CheckFilStateStop_1Fun(dataRowFile);
                }
                else
                {
                    FileInfo fi = new FileInfo(_strSavePath);
                    // An empty file waits for the next tick.
                    if (fi.Length == 0)
                    {
                        return;
                    }
                    CheckFilStateStop_2Fun(dataRowFile);
                }
            }
            else
            {
                OnDeleteFileFun(this);
            }
        }
        /// <summary>
        /// The local _strSavePath here hides the field and names the cached hash file, not the
        /// downloaded file. The hash compared is of the row's file_path. OpenOrCreate yields an
        /// empty string when no cache exists, which cannot match, so intState becomes 2.
        /// </summary>
        void CheckFilStateStop_1Fun(DataRow dataRowFile)
        {
            string strServerMD5Code = string.Empty;
            string strLocalPath = dataRowFile["file_path"].ToString();
            string strLocalMD5Code = Common.CommonSrv.GetMd5Hash(strLocalPath);
            string _strSavePath = WinSrv.CachePathGet(_FileID) +_FileID+ ".txt";
            using (FileStream fs = new System.IO.FileStream(_strSavePath, FileMode.OpenOrCreate, FileAccess.Read))
            {
                byte[] temp = new byte[fs.Length];
                fs.Read(temp, 0, temp.Length);
                strServerMD5Code = System.Text.Encoding.UTF8.GetString(temp);
            }
            if (strServerMD5Code == strLocalMD5Code)
            {
                // Chained assignments clear visibility, timer and Tag together; a match means the
                // upload is done, so the row is removed and OnUpLoadOverFun raised.
                mylab_StartStop.Visible = time_UpLoad.Enabled = false;
                mylab_Type.Image = Common.DllSrv.FileIcon(this.mylab_FileName.Text, false).ToBitmap();
                mylab_StartStop.Tag = mylab_StartStop.Visible = false;
                mylab_StartStop.Image = Properties.Resources.Start;
                int_CurrentState = 0;
                lock (WinSrv.AppFileTable)
                {
                    // Backwards walk so RemoveAt cannot skip a row; stops at the first id match.
                    for (int i = WinSrv.AppFileTable.Rows.Count - 1; i >= 0; i--)
                    {
                        if (WinSrv.AppFileTable.Rows[i]["file_id"].ToString() == _FileID)
                        {
                            WinSrv.AppFileTable.Rows.RemoveAt(i);
                            break;
                        }
                    }
                }
                OnUpLoadOverFun(this.mylab_FileName.Text, _FileID);
            }
            else
            {
                intState = 2;
            }
        }
        void CheckFilStateStop_2Fun(DataRow dataRowFile)
        {
            try
            {
                // The lambda runs at once. Its Detached check skips preparing a row already
                // removed from the table; the reads after it then throw, and the catch turns that
                // into OnDeleteFileFun.
                Action showLogoFromSina = () =>
                {
                    if ((dataRowFile.RowState != DataRowState.Detached) && (dataRowFile["file_sta"].ToString() == "0"))
                    {
                        if ((!bol_isFileImage) && (OnUpLoadingFun != null))
                        {
                            OnUpLoadingFun(_FileID, this.mylab_FileName.Text);
                        }
                        lock (WinSrv.AppFileTable)
                        {
                            FileInfo fi = new FileInfo(_strSavePath);
                            // The file length is stored both in the row and in _ByteSize.
                            dataRowFile["file_size"] = _ByteSize = fi.Length;
                            dataRowFile["file_sta"] = "1";
                            string strMd5 = Common.CommonSrv.GetMd5Hash(_strSavePath);
                            dataRowFile["file_md5"] = strMd5;
                            dataRowFile["file_upsize"] = 0;
                            WinSrv.AppFileTable.AcceptChanges();
                        }
                        // Called after the lock is released; the status has already moved to "1"
                        // so later ticks do not start it again.
                        WinSrv.UploadFileAsync(_FileID);
                    }
                };
                showLogoFromSina();
                if (dataRowFile["file_sta"].ToString() != "3")
                {
                    this.mylab_Type.Image = Properties.Resources.Upanimate;
                    mylab_StartStop.Tag = progressBar1.Visible = false;
                    if (dataRowFile["file_sta"].ToString() == "2")
                    {
                        this.progressBar1.Visible = true;
                        this.mylab_Over.Visible = false;
                        double dblUpSize = double.Parse(dataRowFile["file_upsize"].ToString());
                        double dblTotal = double.Parse(dataRowFile["file_size"].ToString());
                        if (dblTotal > 0)
                        {
                            // Example: file_upsize 512000 of file_size 2048000 gives 25, copied to
                            // the FileCard. When upload size equals total, the status becomes "3"
                            // and the next tick finishes.
                            progressBar1.Value = (int)((dblUpSize / dblTotal) * 100);
                            if (Item != null)
                            {
                                Item.Progress = progressBar1.Value;
                            }
                        }
                        if (dblTotal > 0 && dblUpSize == dblTotal)
                        {
                            lock (WinSrv.AppFileTable)
                            {
                                dataRowFile["file_sta"] = "3";
                                dataRowFile["file_lastdate"] = DateTime.Now;
                               
                                WinSrv.AppFileTable.AcceptChanges();
                            }
                        }
                        // Uploads under 1% also read 0. After 100 such ticks OnDeleteFileFun is
                        // raised again on every further one.
                        if (progressBar1.Value == 0)
                        {
                            intErrorLevel++;
                        }
                        if (intErrorLevel > 100)
                        {
                            OnDeleteFileFun(this);
                        }
                    }
                }
                else
                {
                    // Completion sets the card to 100 and stops polling. A non-image removes its
                    // row by id and raises OnUpLoadOverFun; an image removes the given row and
                    // keeps the start/stop label visible.
                    progressBar1.Visible = false;
                    if (Item != null)
                    {
                        Item.Progress = 100;
                    }
                    long lonSize = long.Parse(dataRowFile["file_size"].ToString());
                    this.mylab_Over.Text = "上传完成  " + GetFileSizeText(lonSize) + "  " + DateTime.Now.ToString("HH:mm");
                    this.mylab_Over.Visible = true;
                    time_UpLoad.Stop();
                    mylab_Type.Image = Common.DllSrv.FileIcon(this.mylab_FileName.Text, false).ToBitmap();
                    mylab_StartStop.Tag = false;
                    mylab_StartStop.Image = Properties.Resources.Start;
                    if (!bol_isFileImage)
                    {
                        mylab_StartStop.Visible = false;
                        int_CurrentState = 0;
                        lock (WinSrv.AppFileTable)
                        {
                            for (int i = WinSrv.AppFileTable.Rows.Count - 1; i >= 0; i--)
                            {
                                if (WinSrv.AppFileTable.Rows[i]["file_id"].ToString() == _FileID)
                                {
                                    WinSrv.AppFileTable.Rows.RemoveAt(i);
                                    break;
                                }
                            }
                        }
                        OnUpLoadOverFun(this.mylab_FileName.Text, _FileID);
                    }
                    else
                    {
                        lock (WinSrv.AppFileTable)
                        {
                            WinSrv.AppFileTable.Rows.Remove(dataRowFile);
                            WinSrv.AppFileTable.AcceptChanges();
                        }
                    }
                }
            }
            catch {
                // Any error, such as an unparsable size or a detached row, becomes a removal
                // request.
                OnDeleteFileFun(this);
            }
        }
        void CheckFilStateStop_3Fun(DataRow dataRowFile)
        {
            // strLocalMD5Code holds the cached hash text read from disk, not a hash of the local
            // file; the cache file is then overwritten with the server's current hash.
            string strLocalMD5Code = string.Empty;
            string _strSaveType = string.Empty;
            string str_ServerMd5Url = _strDownPath.Substring(0, _strDownPath.LastIndexOf('/') + 1) + _FileID + ".txt";
            _strSaveType = WinSrv.CachePathGet(_FileID) + _FileID + ".txt";
            using (FileStream fs = new System.IO.FileStream(_strSaveType, FileMode.OpenOrCreate, FileAccess.Read))
            {
                byte[] temp = new byte[fs.Length];
                fs.Read(temp, 0, temp.Length);
                strLocalMD5Code = System.Text.Encoding.UTF8.GetString(temp);
            }
            #region 从服务器得到MD5文件
            try
            {
                using (WebClient wc = new WebClient())
                {
                    wc.DownloadFile(new Uri(str_ServerMd5Url), _strSaveType);
                }
                using (FileStream fs = new System.IO.FileStream(_strSaveType, FileMode.Open, FileAccess.Read))
                {
                    byte[] temp = new byte[fs.Length];
                    fs.Read(temp, 0, temp.Length);
                    str_ServerMd5Code = System.Text.Encoding.UTF8.GetString(temp);
                }
            }
            catch { }
            #endregion

            if (str_ServerMd5Code != strLocalMD5Code)//如果服务器的Md5码不一致，代表是重新上传的文件
            {
                this.time_UpLoad.Enabled = false;
                // The timer is already off so no ticks run during the dialog; on OK the server
                // file is downloaded over the local one and polling stays off.
                if (this.NotifyBoxShow("上传提醒", "本地版本和服务器不一致，是否用服务器文件替换本地文件？", true) == DialogResult.OK)
                {
                    this.WC.DownloadFileAsync(new Uri(_strDownPath), _strSavePath);
                }
            }
            else
            {
                // A local hash matching both hashes means the file is already uploaded: row
                // removed, then upload-over and removal events raised in that order.
                string strLocalMd5 = Common.CommonSrv.GetMd5Hash(_strSavePath);
                if (str_ServerMd5Code == strLocalMd5)
                {
                    mylab_StartStop.Visible = time_UpLoad.Enabled = false;
                    int_CurrentState = 0;
                    lock (WinSrv.AppFileTable)
                    {
                        for (int i = WinSrv.AppFileTable.Rows.Count - 1; i >= 0; i--)
                        {
                            if (WinSrv.AppFileTable.Rows[i]["file_id"].ToString() == _FileID)
                            {
                                WinSrv.AppFileTable.Rows.RemoveAt(i);
                                break;
                            }
                        }
                    }
                    OnUpLoadOverFun(this.mylab_FileName.Text, _FileID);
                    OnDeleteFileFun(this);
                }
                else
                {
                    this.time_UpLoad.Enabled = true;
                    intState = 2;
                }
            }
        }

        /// <summary>
        /// 检测一个文件是否正在被打开
        /// </summary>
        /// <param name="fileFullName">文件的绝对路径</param>
        /// <returns>True：处于打开状态，false：未打开</returns>
        public bool IsFileInUse(string fileFullName)
        {
            // Any process whose main window title contains the file name as a case-sensitive
            // substring counts as holding it, e.g. "a.doc - Editor" for a.doc; otherwise the
            // _lopen probe decides.
            Process[] arrProcess = System.Diagnostics.Process.GetProcesses();
            int intLen_processes = arrProcess.Length;
            FileInfo thisFileInfo = new FileInfo(fileFullName);

            for (int i = 0; i < intLen_processes; i++)
            {
                System.IntPtr windowHandle = arrProcess[i].MainWindowHandle;
                string strTitle = arrProcess[i].MainWindowTitle.Trim();
                int intIndex = strTitle.IndexOf(thisFileInfo.Name);
                if (intIndex > -1)
                { return true; }
            }
            return isFileInUseAgain(fileFullName);
        }
        /// <summary>
        /// 检测一个文件是否正在被打开
        /// </summary>
        /// <param name="fileFullName">文件的绝对路径</param>
        /// <returns>True：处于打开状态，false：未打开</returns>
        public bool isFileInUseAgain(string fileFullName)
        {
            // Any _lopen failure, including a missing file, reports the file as in use; a
            // successful handle is closed straight away.
            IntPtr vHandle;
            try
            {
                vHandle = _lopen(fileFullName, OF_READWRITE | OF_SHARE_DENY_NONE);
            }
            catch (EntryPointNotFoundException) // no kernel32 (Mono): the file system keeps no such lock
            {
                return false;
            }
            catch (DllNotFoundException)
            {
                return false;
            }
            //打开文件句柄为 -1，即打开文件失败
            if (vHandle == HFILE_ERROR)
            {
                return true;
            }
            else
            {
                //关闭文件句柄
                CloseHandle(vHandle);
                return false;
            }
        }

        private void mylab_FileName_MouseMove(object sender, EventArgs e)
        {
            OnClearAllFileColor();
            mylab_Delete.Focus();
            // Set after OnClearAllFileColor has reset every row, so only this row stays
            // highlighted.
            mypan_Main.BackColor = Color.FromArgb(252, 248, 232);
        }

        private void cmsNotify_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Menu items are matched by Text. The download URL fails File.Exists, so its hash is
            // empty and a re-download starts whenever the local file exists.
            if (e.ClickedItem.Text == "重新下载")
            {
                string strSrvMd5 = MD5File(_strDownPath);
                string strLocalMd5 = MD5File(_strSavePath);
                if (strSrvMd5 != strLocalMd5)
                {
                    this.StartDownLoad(bol_isFileImage);
                }
            }
            if (e.ClickedItem.Text == "移除列表")
            {
                // Stops polling, removes the table row and the FileCard from both its list and its
                // parent, then asks the owner to remove this control.
                time_UpLoad.Stop();
                DataRow file = WinSrv.AppFileTable.Rows.Find(_FileID);
                WinSrv.AppFileTable.Rows.Remove(file);
                if (Item != null)
                {
                    WinSrv.FileItems.Remove(Item);
                }
                if (Item != null && Item.Parent != null)
                {
                    Item.Parent.Controls.Remove(Item);
                }
                OnDeleteFileFun(this);
            }
            if (e.ClickedItem.Text == "存放目录")
            {
                if (File.Exists(_strSavePath))
                {
                    FileInfo fi = new FileInfo(_strSavePath);
                    Process.Start(fi.DirectoryName);
                }
            }
        }

        private void mylab_StartStop_MouseMove(object sender, MouseEventArgs e)
        {
            if (sender is MyLabel)
            {
                (sender as MyLabel).Focus();
            }
        }

        private void mylab_StartStop_Click(object sender, EventArgs e)
        {
            try
            {
                // Tag must already hold a bool; StartDownLoad and the completion paths store one.
                // A cast failure is caught and appended to log.txt in the current directory.
                mylab_StartStop.Tag = !((bool)mylab_StartStop.Tag);
                if ((bool)mylab_StartStop.Tag)
                {
                    mylab_StartStop.Image = Properties.Resources.Start;
                    if (int_CurrentState == 1)
                    {
                        // Resuming starts DownloadFileAsync again for the whole file.
                        WC.DownloadFileAsync(new Uri(_strDownPath), _strSavePath);
                        OnDownLoadingFun(_FileID, this.mylab_FileName.Text);
                    }
                    if (int_CurrentState == 2)
                    {
                        time_UpLoad.Enabled = true;
                        OnUpLoadingFun(_FileID, this.mylab_FileName.Text);
                    }
                }
                else
                {
                    mylab_StartStop.Image = Properties.Resources.stopFile;
                    if (int_CurrentState == 1)
                    {
                        WC.CancelAsync();
                    }
                    if (int_CurrentState == 2)
                    {
                        time_UpLoad.Enabled = false;
                    }
                    // Raised on every pause, so the owner's upload-over handler also receives
                    // pauses.
                    OnUpLoadOverFun(this.mylab_FileName.Text, _FileID);
                }
            }
            catch (Exception ec) {
                try
                {
                    StreamWriter sw = new StreamWriter("log.txt", true);
                    sw.WriteLine("time:" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss\r\n") + ec.Message + ec.StackTrace);
                    sw.Close();
                }
                catch { }
            }
        }

        private void mylab_Delete_Click(object sender, EventArgs e)
        {
            // Tag "0" (int 0 from StartDownLoad) cancels and removes; the designer's "1" or a view
            // label opens the saved file's folder.
            if (this.mylab_Delete.Tag.ToString() == "0")
            {
                WC.CancelAsync();
                OnDeleteFileFun(this);
            }
            else
            {
                if (File.Exists(_strSavePath))
                {
                    FileInfo fi = new FileInfo(_strSavePath);
                    Process.Start(fi.DirectoryName);
                }
            }
        }
        /// <summary>
        /// 获取字符
        /// </summary>
        private string GetFileSizeText(long lonObj)
        {
            // MB above 0.1 MB (about 104858 bytes), else KB, truncated to two decimals by string
            // cutting. Examples: 2,000,000 bytes gives "1.90MB"; 50,000 bytes gives "48.82KB".
            // With a non-'.' decimal separator no cut happens.
            string strSize = string.Empty;
            if ((float)lonObj / (float)1024 / (float)1024 > (float)0.1)
            {
                double dblSize = Convert.ToDouble(lonObj) / 1024 / 1024;
                string strtempObj = dblSize.ToString();
                if (strtempObj.IndexOf('.') > -1 && strtempObj.IndexOf('.') + 3 < strtempObj.Length)
                {
                    strtempObj = strtempObj.Substring(0, strtempObj.IndexOf('.') + 3);
                }
                strSize += strtempObj + "MB";
            }
            else
            {
                double dblSize = Convert.ToDouble(lonObj) / 1024;
                string strtempObj = dblSize.ToString();
                if (strtempObj.IndexOf('.') > -1 && strtempObj.IndexOf('.') + 3 < strtempObj.Length)
                {
                    strtempObj = strtempObj.Substring(0, strtempObj.IndexOf('.') + 3);
                }
                strSize += strtempObj + "KB";
            }
            return strSize;
        }
        public string MD5File(string fileName)
        {
            return HashFile(fileName, "md5");
        }

        public string HashFile(string fileName, string algName)
        {
            // A missing file, or a path File.Exists rejects such as a URL, gives an empty string.
            if (!System.IO.File.Exists(fileName))
                return string.Empty;
            System.IO.FileStream fs = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            byte[] hashBytes = HashData(fs, algName);
            fs.Close();
            return ByteArrayToHexString(hashBytes);
        }

        public byte[] HashData(System.IO.Stream stream, string algName)
        {
            // Names match case-insensitively; null throws ArgumentNullException and any name other
            // than sha1 or md5 throws Exception.
            if (algName == null)
            {
                throw new ArgumentNullException("algName 不能为 null");
            }
            System.Security.Cryptography.HashAlgorithm algorithm;
            if (string.Compare(algName, "sha1", true) == 0)
            {
                algorithm = System.Security.Cryptography.SHA1.Create();
            }
            else
            {
                if (string.Compare(algName, "md5", true) != 0)
                {
                    throw new Exception("algName 只能使用 sha1 或 md5");
                }
                algorithm = System.Security.Cryptography.MD5.Create();
            }
            return algorithm.ComputeHash(stream);
        }
        public string ByteArrayToHexString(byte[] buf)
        {
            // Uppercase two-digit hex per byte, so MD5 gives 32 characters; null gives "".
            string ret = "";
            if (buf != null)
            {
                for (int i = 0; i < buf.Length; i++)
                {
                    ret += buf[i].ToString("X2");
                }
            }
            return ret;
        }

        /// <summary>
        /// The close button stops both timers, removes the row if present and not detached, removes
        /// the FileCard, then removes and disposes this control without raising OnDeleteFileFun.
        /// Any exception, such as a missing parent, is shown in a message box.
        /// </summary>
        private void myLabel1_Click(object sender, EventArgs e)
        {
            try
            {
                time_UpLoad.Stop();
                time_DownLoad.Stop();
                DataRow file = WinSrv.AppFileTable.Rows.Find(_FileID);
                if (file != null && file.RowState != DataRowState.Detached)
                {
                    WinSrv.AppFileTable.Rows.Remove(file);
                    WinSrv.AppFileTable.AcceptChanges();
                }
                if (Item != null)
                {
                    WinSrv.FileItems.Remove(Item);
                }
                if (Item != null && Item.Parent != null)
                {
                    Item.Parent.Controls.Remove(Item);
                }
                this.Parent.Controls.Remove(this);
                this.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the context menu and both timers, so disposing it stops the timers.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a 303×59 row: icon label docked left, name, status and progress in the middle,
        /// and start/stop, view/delete and close labels at the top right. The context menu is
        /// attached to the name label and the panel, and the panel, name and status labels share
        /// one mouse-move handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mylab_FileName = new MyLabel();
            this.cmsNotify = new ContextMenuStrip(this.components);
            this.tsm_SaveDirect = new ToolStripMenuItem();
            this.tsm_Again = new ToolStripMenuItem();
            this.tsm_Removelist = new ToolStripMenuItem();
            this.mypan_Main = new MyPanel();
            this.mypan_BottonLine = new MyPanel();
            this.progressBar1 = new ProgressBar();
            this.myLabel1 = new MyLabel();
            this.mylab_Delete = new MyLabel();
            this.mylab_StartStop = new MyLabel();
            this.mylab_Type = new MyLabel();
            this.mylab_Over = new MyLabel();
            this.time_DownLoad = new Timer(this.components);
            this.time_UpLoad = new Timer(this.components);
            this.cmsNotify.SuspendLayout();
            this.mypan_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // mylab_FileName
            // 
            this.mylab_FileName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.mylab_FileName.AutoEllipsis = true;
            this.mylab_FileName.CanReadOnly = true;
            this.mylab_FileName.ContextMenuStrip = this.cmsNotify;
            this.mylab_FileName.Cursor = Cursors.Default;
            this.mylab_FileName.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.mylab_FileName.Location = new Point(50, 9);
            this.mylab_FileName.Name = "mylab_FileName";
            this.mylab_FileName.Size = new Size(179, 17);
            this.mylab_FileName.TabIndex = 0;
            this.mylab_FileName.Text = "myLabel1";
            this.mylab_FileName.MouseMove += new MouseEventHandler(this.mylab_FileName_MouseMove);
            // 
            // cmsNotify
            // 
            this.cmsNotify.Items.AddRange(new ToolStripItem[] {
            this.tsm_SaveDirect,
            this.tsm_Again,
            this.tsm_Removelist});
            this.cmsNotify.Name = "contextMenuStrip1";
            this.cmsNotify.Size = new Size(125, 70);
            this.cmsNotify.ItemClicked += new ToolStripItemClickedEventHandler(this.cmsNotify_ItemClicked);
            // 
            // tsm_SaveDirect
            // 
            this.tsm_SaveDirect.Name = "tsm_SaveDirect";
            this.tsm_SaveDirect.Size = new Size(124, 22);
            this.tsm_SaveDirect.Text = "查看";
            // 
            // tsm_Again
            // 
            this.tsm_Again.Name = "tsm_Again";
            this.tsm_Again.Size = new Size(124, 22);
            this.tsm_Again.Text = "重新下载";
            this.tsm_Again.Visible = false;
            // 
            // tsm_Removelist
            // 
            this.tsm_Removelist.Name = "tsm_Removelist";
            this.tsm_Removelist.Size = new Size(124, 22);
            this.tsm_Removelist.Text = "删除下载";
            this.tsm_Removelist.Visible = false;
            // 
            // mypan_Main
            // 
            this.mypan_Main.BorderColor = Color.Transparent;
            this.mypan_Main.ContextMenuStrip = this.cmsNotify;
            this.mypan_Main.Controls.Add(this.mypan_BottonLine);
            this.mypan_Main.Controls.Add(this.progressBar1);
            this.mypan_Main.Controls.Add(this.myLabel1);
            this.mypan_Main.Controls.Add(this.mylab_Delete);
            this.mypan_Main.Controls.Add(this.mylab_StartStop);
            this.mypan_Main.Controls.Add(this.mylab_Type);
            this.mypan_Main.Controls.Add(this.mylab_Over);
            this.mypan_Main.Controls.Add(this.mylab_FileName);
            this.mypan_Main.Dock = DockStyle.Fill;
            this.mypan_Main.Location = new Point(0, 0);
            this.mypan_Main.MouseDownImage = null;
            this.mypan_Main.MouseEnterImage = null;
            this.mypan_Main.MouseLeaveColor = Color.Transparent;
            this.mypan_Main.MouseOnColor = Color.Transparent;
            this.mypan_Main.Name = "mypan_Main";
            this.mypan_Main.Padding = new Padding(1);
            this.mypan_Main.Size = new Size(303, 59);
            this.mypan_Main.TabIndex = 4;
            this.mypan_Main.TransparentColor = Color.Transparent;
            this.mypan_Main.MouseMove += new MouseEventHandler(this.mylab_FileName_MouseMove);
            // 
            // mypan_BottonLine
            // 
            this.mypan_BottonLine.BackColor = Color.FromArgb(238, 238, 238);
            this.mypan_BottonLine.BorderColor = Color.White;
            this.mypan_BottonLine.Dock = DockStyle.Bottom;
            this.mypan_BottonLine.Location = new Point(44, 57);
            this.mypan_BottonLine.MouseDownImage = null;
            this.mypan_BottonLine.MouseEnterImage = null;
            this.mypan_BottonLine.MouseLeaveColor = Color.Transparent;
            this.mypan_BottonLine.MouseOnColor = Color.Transparent;
            this.mypan_BottonLine.Name = "mypan_BottonLine";
            this.mypan_BottonLine.Size = new Size(258, 1);
            this.mypan_BottonLine.TabIndex = 5;
            this.mypan_BottonLine.TransparentColor = Color.Transparent;
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.progressBar1.Location = new Point(122, 35);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(171, 11);
            this.progressBar1.TabIndex = 4;
            // 
            // myLabel1
            // 
            this.myLabel1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.myLabel1.AutoEllipsis = true;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.Cursor = Cursors.Hand;
            this.myLabel1.Image = Properties.Resources.Close_1;
            this.myLabel1.Location = new Point(279, 8);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new Size(16, 16);
            this.myLabel1.TabIndex = 3;
            this.myLabel1.Tag = "1";
            this.myLabel1.Click += new EventHandler(this.myLabel1_Click);
            // 
            // mylab_Delete
            // 
            this.mylab_Delete.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.mylab_Delete.AutoEllipsis = true;
            this.mylab_Delete.CanReadOnly = true;
            this.mylab_Delete.Cursor = Cursors.Hand;
            this.mylab_Delete.Image = Properties.Resources.user_Search;
            this.mylab_Delete.Location = new Point(257, 8);
            this.mylab_Delete.Name = "mylab_Delete";
            this.mylab_Delete.Size = new Size(16, 16);
            this.mylab_Delete.TabIndex = 3;
            this.mylab_Delete.Tag = "1";
            this.mylab_Delete.Click += new EventHandler(this.mylab_Delete_Click);
            this.mylab_Delete.MouseMove += new MouseEventHandler(this.mylab_StartStop_MouseMove);
            // 
            // mylab_StartStop
            // 
            this.mylab_StartStop.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.mylab_StartStop.AutoEllipsis = true;
            this.mylab_StartStop.CanReadOnly = true;
            this.mylab_StartStop.Cursor = Cursors.Hand;
            this.mylab_StartStop.Image = Properties.Resources.stopFile;
            this.mylab_StartStop.Location = new Point(235, 8);
            this.mylab_StartStop.Name = "mylab_StartStop";
            this.mylab_StartStop.Size = new Size(16, 16);
            this.mylab_StartStop.TabIndex = 3;
            this.mylab_StartStop.Tag = "False";
            this.mylab_StartStop.Click += new EventHandler(this.mylab_StartStop_Click);
            this.mylab_StartStop.MouseMove += new MouseEventHandler(this.mylab_StartStop_MouseMove);
            // 
            // mylab_Type
            // 
            this.mylab_Type.AutoEllipsis = true;
            this.mylab_Type.BackColor = Color.White;
            this.mylab_Type.CanReadOnly = true;
            this.mylab_Type.Cursor = Cursors.Default;
            this.mylab_Type.Dock = DockStyle.Left;
            this.mylab_Type.Image = Properties.Resources.Downanimate;
            this.mylab_Type.Location = new Point(1, 1);
            this.mylab_Type.Name = "mylab_Type";
            this.mylab_Type.Size = new Size(43, 57);
            this.mylab_Type.TabIndex = 3;
            // 
            // mylab_Over
            // 
            this.mylab_Over.AutoSize = true;
            this.mylab_Over.CanReadOnly = true;
            this.mylab_Over.Cursor = Cursors.Default;
            this.mylab_Over.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.mylab_Over.ForeColor = Color.Gray;
            this.mylab_Over.Location = new Point(53, 34);
            this.mylab_Over.Name = "mylab_Over";
            this.mylab_Over.Size = new Size(53, 12);
            this.mylab_Over.TabIndex = 0;
            this.mylab_Over.Text = "正在准备";
            this.mylab_Over.TextAlign = ContentAlignment.MiddleLeft;
            this.mylab_Over.Visible = false;
            this.mylab_Over.MouseMove += new MouseEventHandler(this.mylab_FileName_MouseMove);
            // 
            // time_DownLoad
            // 
            this.time_DownLoad.Interval = 1000;
            this.time_DownLoad.Tick += new EventHandler(this.timeDownLoad_Tick);
            // 
            // time_UpLoad
            // 
            this.time_UpLoad.Interval = 600;
            this.time_UpLoad.Tick += new EventHandler(this.time_UpLoad_Tick);
            // 
            // SingleDoc
            // 
            this.BackColor = Color.White;
            this.Controls.Add(this.mypan_Main);
            this.Name = "SingleDoc";
            this.Size = new Size(303, 59);
            this.cmsNotify.ResumeLayout(false);
            this.mypan_Main.ResumeLayout(false);
            this.mypan_Main.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
