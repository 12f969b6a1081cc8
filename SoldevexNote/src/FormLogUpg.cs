/*
 * Downloads an update archive from a server URL to a local path on a background thread, then
 * passes the saved file name to UpdateHelper to run the update. The Load handler starts the
 * worker, DownLoadFileFun streams the response into the file and marshals progress, elapsed time
 * and speed onto UI labels, and the completion handler runs once the download method returns.
 * Failures bump intErrorCount, wait three seconds and call the download again, and both methods
 * check that counter to stop after the fourth failure.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Soldevex.Win;

namespace Soldevex.Note
{
    public partial class FormLogUpg : MyForm
    {
        /// <summary>
        /// 服务器下载文件路径
        /// </summary>
        private string str_ServerPath = string.Empty;

        /// <summary>
        /// 本地下载保存路径
        /// </summary>
        private string str_LocatFilePath = string.Empty;

        /// <summary>
        /// 下载文件的长度
        /// </summary>
        private int intAllLength = 15810560;

        /// <summary>
        /// 执行时的计数
        /// </summary>
        private int intErrorCount = 0;

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="strServerPath">服务器下载文件路径</param>
        /// <param name="strLocatFilePath">本地下载保存路径</param>
        public FormLogUpg(string strServerPath, string strLocatFilePath)
        {
            InitializeComponent();

            // Both paths are kept for later: DownLoadFileFun reads and writes with them, and the
            // completion handler takes the file name from the local one.
            str_ServerPath = strServerPath;
            str_LocatFilePath = strLocatFilePath;
        }

        private void FormLogUpg_Load(object sender, EventArgs e)
        {
            // The worker keeps the blocking HTTP read off the UI thread; its completed handler
            // fires only after DownLoadFileFun, including any nested retries, has returned.
            BackgroundWorker WebClientObj = new BackgroundWorker();
            WebClientObj.RunWorkerCompleted += new RunWorkerCompletedEventHandler(WebClientObj_RunWorkerCompleted);
            WebClientObj.DoWork += new DoWorkEventHandler(WebClientObj_DoWork);
            WebClientObj.RunWorkerAsync();
        }

        private void WebClientObj_DoWork(object sender, DoWorkEventArgs e)
        {
            DownLoadFileFun();
        }

        private void WebClientObj_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // A count above three means DownLoadFileFun already showed the failure notice and
                // called Application.Exit, so no update is attempted.
                if (this.intErrorCount > 3)
                {
                    return;
                }

                // Only the file name part of the local path is handed to the helper before
                // Update(true); any exception from it is shown in a notification instead of
                // escaping.
                UpdateHelper.Instance.ZipFileName = Path.GetFileName(str_LocatFilePath);
                UpdateHelper.Instance.Update(true);
            }
            catch (Exception ex)
            {
                this.NotifyBoxShow("程序升级", ex.Message, false);
            }
        }

        private void myLinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("iexplore.exe", "http://download.example/download/client.rar?48");
        }

        /// <summary>
        /// 下载服务器文件
        /// </summary>
        private void DownLoadFileFun()
        {
            HttpWebRequest httpWebRequestObj = null;
            HttpWebResponse httpWebResponseObj = null;

            try
            {
                DateTime TimeAll = DateTime.Now;

                // intErrorCount is raised in the catch block before each retry, so after the
                // fourth failure the retry arrives here with a count of 4 and stops.
                if (this.intErrorCount > 3)
                {
                    this.NotifyBoxShow("更新提示", "囧....   无法连接服务器, 网络崩溃啦......", false);
                    Application.Exit();
                    return;
                }

                // Control updates go through Invoke because this method runs on the worker thread.
                lab_AllTime.Invoke(new MethodInvoker(delegate() { this.lab_AllTime.Visible = this.lblSpeed.Visible = true; }));

                httpWebRequestObj = (HttpWebRequest)WebRequest.Create(this.str_ServerPath);//要下载文件WEB路径 

                httpWebRequestObj.Method = "Get";
                httpWebRequestObj.Accept = "text/html, application/xhtml+xml, */*";
                httpWebRequestObj.ContentType = "application/x-www-form-urlencoded";
                httpWebRequestObj.Timeout = 30000;
                httpWebRequestObj.KeepAlive = false;

                // A connection failure or the 30000 ms timeout throws here and is handled by the
                // retry logic in the catch block.
                httpWebResponseObj = (HttpWebResponse)httpWebRequestObj.GetResponse();

                Stream stream = httpWebResponseObj.GetResponseStream();

                DateTime startTime = DateTime.Now;

                // File.Create truncates an existing file, so each retry starts the download from
                // the beginning.
                using (FileStream fs = File.Create(this.str_LocatFilePath))//本地下载保存路径
                {

                    int i = 1;

                    int iLength = 0;

                    // The loop ends when Read returns 0; that last pass writes zero bytes and
                    // still updates the labels.
                    while (i > 0)
                    {
                        TimeSpan span = TimeSpan.Zero;

                        startTime = DateTime.Now;

                        byte[] bytes = new byte[1024 * 10];
                        i = stream.Read(bytes, 0, 1024 * 10);

                        fs.Write(bytes, 0, i);

                        span = DateTime.Now - startTime;

                        // The counter grows by the full buffer size on every pass, not by the byte
                        // count i returned from Read.
                        iLength = iLength + (1024 * 10);

                        progressBar1.Invoke(new MethodInvoker(delegate()
                        {
                            myLabelTitle.Text = "云记事 - 软件升级";

                            // Percent is truncated to an int, e.g. iLength 1,576,960 gives
                            // 1,576,960 / 15,810,560 * 100 ≈ 9.97, shown as 9.
                            float val = (int)(((float)iLength) / this.intAllLength * 100);

                            // The value is capped at the bar's Maximum so an overshooting counter
                            // cannot exceed the progress bar's range.
                            if (val > this.progressBar1.Maximum)
                            {
                                val = this.progressBar1.Maximum;
                            }

                            this.progressBar1.Value = (int)val;

                            this.lab_AllTime.Text = "总用时：" + (DateTime.Now - TimeAll).TotalSeconds.ToString("f2") + "秒";
                            // Speed is one buffer's size divided by a single read's duration,
                            // skipped when that duration is under a millisecond so near-zero spans
                            // give no huge figure.
                            if (span.TotalSeconds > 0.001)
                            {
                                this.lblSpeed.Text = " 平均速度：" + (1024 * 10 / span.TotalSeconds / 1024).ToString("0.00") + "KB/秒";
                            }
                        }));
                    }
                }
            }
            catch
            {
                this.intErrorCount++;

                if (httpWebRequestObj != null)
                {
                    httpWebRequestObj.Abort();
                }

                if (httpWebResponseObj != null)
                {
                    httpWebResponseObj.Close();
                }

                myLabelTitle.Invoke(new MethodInvoker(delegate()
                {
                    myLabelTitle.Text = "云记事 - 网络异常，正在尝试第 " + this.intErrorCount.ToString() + " 次连接........";
                    this.lab_AllTime.Visible = this.lblSpeed.Visible = false;
                }));

                // After the pause the method calls itself again, so each retry nests one level
                // deeper on the worker thread.
                Thread.Sleep(3000);

                DownLoadFileFun();
            }
        }

        private void myPanel2_MouseMove(object sender, MouseEventArgs e)
        {
            // Dragging the panel with the left button held moves the form through OnFormMouseMove.
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                OnFormMouseMove();
            }
        }
    }
}
