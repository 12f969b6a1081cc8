/*
 * Shows one product picture as a clickable tile, or acts as the add-picture button, depending on
 * the constructor. The DataRow constructor builds a download URL and starts the background worker,
 * which finds or fills a local cache file for the picture. The completion handler then assigns
 * that cache path to strPath, loading the image, or shows a failure label. Menu and add-button
 * clicks are passed to the FormProduct held in Tag.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Net;
using Soldevex.Win;
using System.IO;
using System.Diagnostics;

namespace Soldevex.Note
{
    public partial class ProPic : MyControl
    {
        DataRow DW;
        /// <summary>
        /// Set only by the bool constructor, where IsAdd is always the opposite of IsButton.
        /// </summary>
        public bool IsAdd;
        public bool IsButton;

        string strUrl = "";

        public string AppId = "";

        string strpath = "";

        /// <summary>
        /// The setter loads the image before storing the path, so if Image.FromFile throws, strpath
        /// keeps its old value and the completion handler can catch the error.
        /// </summary>
        public string strPath
        {
            get
            {
                return strpath;
            }
            set
            {
                myPanel2.BackgroundImage = Image.FromFile(value);
                strpath = value;
            }
        }

        public ProPic(DataRow dr)
        {
            InitializeComponent();
            DW = dr;
            AppId = DW["res_id"].ToString();
            strUrl = "http://" + WinSrv.WebSrvSite + (DW["res_path"].ToString()).Replace("~", "");
            // The worker gets the raw res_path for the cache name but downloads from the strUrl
            // field.
            BW.RunWorkerAsync(DW["res_path"].ToString());
        }

        public ProPic(bool Isbutton)
        {
            InitializeComponent();
            mplAdd.Visible = Isbutton;
            IsAdd = !Isbutton;
            IsButton = Isbutton;
            // The add-button tile has no delete menu.
            if (Isbutton)
            {
                ContextMenuStrip = null;
                cmsPic.Visible = false;
            }
        }

        private void myPanel2_Click(object sender, EventArgs e)
        {
            // strPath stays empty until a load succeeds, so clicks before that do nothing.
            if (strPath.Trim() != "")
            {
                System.Diagnostics.Process.Start(strPath);
            }
        }

        private void mplAdd_MouseEnter(object sender, EventArgs e)
        {
            ((MyPanel)sender).BackColor = Color.FromArgb(230, 230, 230);
        }

        private void mplAdd_MouseLeave(object sender, EventArgs e)
        {
            ((MyPanel)sender).BackColor = Color.FromArgb(240, 240, 240);
        }

        /// <summary>
        /// Both menu and button handlers expect Tag to hold the owning FormProduct.
        /// </summary>
        private void mplAdd_Click(object sender, EventArgs e)
        {
            ((FormProduct)Tag).OpenDialog();
        }

        private void tsmDel_Click(object sender, EventArgs e)
        {
            ((FormProduct)Tag).DelPic(this);
        }

        /// <summary>
        /// 开线程提取图片资源----20140921写
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                string str = e.Argument.ToString();
                string[] strline = str.Split(new string[] { "/", "\\", "?" }, StringSplitOptions.RemoveEmptyEntries);
                // "~/upload/app1/img.jpg" splits into 4 parts, giving appid "app1" and file
                // "img.jpg".
                if (strline.Length < 4)//因为是独立图片服务器，此时会报错
                {
                    // Returning here leaves Result null, which the completion handler reads as "",
                    // so neither an image nor the failure label appears.
                    return;
                }
                string appid = strline[strline.Length - 2];
                string path = strline[strline.Length - 1];
                string CachePath = WinSrv.CachePathGet(appid);
                string strCachepath = CachePath + path;
                if (!File.Exists(strCachepath))
                {
                    using (WebResponse wrs = WebRequest.Create(strUrl).GetResponse())
                    using (Stream st = wrs.GetResponseStream())
                    {
                    Image iImage = Image.FromStream(st);
                    // The image is redrawn onto a new bitmap of the same size, and that copy is
                    // what gets saved.
                    Bitmap destRect = new Bitmap(iImage.Width, iImage.Height);
                    Graphics g = Graphics.FromImage(destRect);
                    g.DrawImage(iImage, 0, 0);
                    iImage.Dispose();
                    string[] AfterPath = strCachepath.Split(new char[] { '\\', '/' });
                    string s = AfterPath[AfterPath.Length - 1];
                    // Removing the file name leaves the folder, which is created before saving.
                    Directory.CreateDirectory(strCachepath.Replace(s, ""));
                    destRect.Save(strCachepath);
                    g.Dispose();
                    destRect.Dispose();
                    }
                }
                e.Result = strCachepath;
            }
            catch
            {
                // 0 marks failure; the completion handler compares its string form "0".
                e.Result = 0;
            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            string Result = Convert.ToString(e.Result);
            if (Result != "0" && Result != "")
            {
                // A cached file that cannot be loaded is also treated as a failure.
                try { strPath = Result; }
                catch { Result = "0"; }
            }
            if (Result == "0")//有错误

            {
                MyLabel mly = new MyLabel();
                mly.Text = "加载失败！";
                myPanel2.Controls.Add(mly);
                mly.Location = new Point(50, 60);
                Enabled = false; //不让被选中
            }
            // The worker is disposed after its single run, so each tile loads its picture once.
            BW.Dispose();
        }

    }
}
