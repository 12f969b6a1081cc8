/*
 * Shows one export job as a row. starExp runs an Excel export on a background worker, and the
 * export's result string becomes the download source. A one-second timer then waits until the
 * local save path is no longer held open and downloads to it. When the download finishes, the row
 * becomes a clickable link with a timestamp and a success panel, and clicking it opens the saved
 * file. The timer, the download and the link all read _strSavePath, so it must be set before
 * starExp is called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Net;
using System.Diagnostics;

namespace Soldevex.Note
{
    public partial class ExpCard : Soldevex.Win.MyControl
    {
        /// <summary>
        /// These are combined as 2 | 0x40 = 0x42 for _lopen: the file is opened for reading and
        /// writing without denying sharing, so the probe itself does not lock others out.
        /// </summary>
        public const int OF_READWRITE = 2;
        public const int OF_SHARE_DENY_NONE = 0x40;

        [DllImport("kernel32.dll")]
        public static extern IntPtr _lopen(string lpPathName, int iReadWrite);
        [DllImport("kernel32.dll")]
        public static extern bool CloseHandle(IntPtr hObject);
        public string strPath = "";
        public string _strSavePath = "";
        /// <summary>
        /// One WebClient serves every download started from timer ticks, and its completion handler
        /// is attached in ExpCard_Load.
        /// </summary>
        WebClient WC = new WebClient();
        public ExpCard()
        {
            InitializeComponent();
        }
        /// <summary>
        /// _lopen returns -1 when it cannot open the file, and isFileInUseAgain compares its result
        /// against this value.
        /// </summary>
        public readonly IntPtr HFILE_ERROR = new IntPtr(-1);
        private void myLinkLabel1_TextChanged(object sender, EventArgs e)
        {
            toolTip1.ToolTipTitle = myLinkLabel1.Text;
        }

        private void myLinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (System.IO.File.Exists(_strSavePath))
            {
                Process.Start(_strSavePath);
            }
            else
            {
                this.MessageBoxShow("文件不存在！");
            }
        }
        private List<string> _SearchArgs;
        private bool Hasman, HasRcd;
        /// <summary>
        /// The arguments are kept in fields because DoWork reads them on the worker thread. Searchs
        /// must hold at least seven entries, indices 0 to 6. Calling this again while the worker is
        /// still busy makes RunWorkerAsync throw.
        /// </summary>
        public void starExp(List<string> Searchs, bool hasman, bool hasrcd)
        {
            _SearchArgs = Searchs;
            Hasman = hasman;
            HasRcd = hasrcd;
            backgroundWorker1.RunWorkerAsync();
        }
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // timer1_Tick later passes strPath to new Uri, so the returned string must parse as an
            // absolute URI.
            strPath = Soldevex.Win.WinSrv.ItemExportToExcel(_SearchArgs[0], _SearchArgs[1], _SearchArgs[2], _SearchArgs[3], _SearchArgs[4], _SearchArgs[5], _SearchArgs[6], Hasman, HasRcd);
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An exception from ItemExportToExcel arrives here as e.Error, and the row then never
            // polls or downloads.
            if (e.Error != null)
            {
                this.MessageBoxShow("导出失败！" + e.Error.Message);
                return;
            }
            // Polling starts only after a successful export, and the designer sets the interval to
            // 1000 ms.
            timer1.Start();
        }

        private void ExpCard_Load(object sender, EventArgs e)
        {
            WC.DownloadFileCompleted += new AsyncCompletedEventHandler(WC_DownloadFileCompleted);
        }

        void WC_DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // On cancellation or failure the link stays disabled and the success panel stays
            // hidden.
            if (e.Cancelled || e.Error != null)
            {
                this.MessageBoxShow("下载失败！" + (e.Error != null ? e.Error.Message : ""));
                return;
            }
            myLinkLabel1.Enabled = true;
            myLinkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.SystemDefault;
            this.myLabel2.Visible = true;
            this.myLabel2.Text = "[" + DateTime.Now.ToString("HH:mm:ss") + "]";
            // Setting the saved path as the link text also updates the tooltip title through
            // myLinkLabel1_TextChanged.
            myLinkLabel1.Text = _strSavePath;
            myPanel1.Visible = true;
        }
        /// <summary>
        /// 判断是否正在使用指定文件
        /// </summary>
        /// <param name="fileFullName">文件路径+文件名</param>
        /// <returns></returns>
        public bool IsFileInUse(string fileFullName)
        {
            // The check first looks for any process whose main window title contains the file's
            // name with its extension, such as a window titled with "report.xlsx". Only when no
            // title matches does it try to open the file itself.
            Process[] procs = Process.GetProcesses();//获得当前运行程序
            FileInfo fileInfo = new FileInfo(fileFullName);//创建文件对象  
            //遍历所有进程
            foreach (Process proc in procs)
            {
                //获取进程打开的句柄
                proc.MainWindowHandle.ToString();
                if (proc.MainWindowTitle.Trim().IndexOf(fileInfo.Name) > -1)
                {
                    return true;//存在该进程
                }
            }
            //判断是否被其他程序占用
            return isFileInUseAgain(fileFullName);
        }
        #region 判断指定文件是否已经被其他操作打开

        /// <summary>  
        /// 判断文件是否被打开或被其他程序占用  
        /// </summary>  
        /// <param name="fileFullName">指定的文件完全名字</param>
        /// <returns>true:使用中;false：未使用</returns>  
        public bool isFileInUseAgain(string fileFullName)
        {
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
            // Any failure to open the file counts as in use, whatever its cause.
            if (vHandle == HFILE_ERROR)
            {
                return true;
            }
            // The probe handle is closed at once so that the check does not itself keep the file
            // open.
            CloseHandle(vHandle);//关闭remoteFile;    
            return false;
        }
        #endregion

        private void timer1_Tick(object sender, EventArgs e)
        {
            // While the target exists and is held open, each tick only rewrites the link text and
            // retries a second later. A missing target goes straight to the download.
            if (System.IO.File.Exists(_strSavePath) && IsFileInUse(_strSavePath))
            {
                myLinkLabel1.Text = "该文件已经被打开或被其他程序占用。";
            }
            else
            {
                timer1.Stop();
                // The timer is stopped first so that a later tick cannot start a second download
                // on the same WebClient.
                WC.DownloadFileAsync(new Uri(strPath), _strSavePath);
            }
        }
    }
}
