using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Soldevex.Win;

namespace Soldevex.Note
{
    /// <summary>
    /// One file of the project file center (FormFile): a check box for selecting it, its name,
    /// size, owner and date, and while it uploads the progress. A card being uploaded is in the
    /// form's Items ("Add" when the upload starts, "Remove" when it ends); a check or uncheck
    /// reports "Select".
    /// </summary>
    public class UpLoadCard : MyControl
    {
        public string FileID = "";
        public string FileName = "";
        public string LocalPath = "";
        /// <summary>
        /// The uploader's user id.
        /// </summary>
        public string Owner = "";
        public string CreatDate = "";
        public long FileSize;

        private DataRow row;
        /// <summary>
        /// An aop_res row of a stored file; setting it shows the file.
        /// </summary>
        public DataRow Row
        {
            get { return row; }
            set
            {
                row = value;
                FileID = value["res_id"].ToString();
                FileName = value["res_name"].ToString();
                FileSize = Convert.ToInt64(value["res_size"].ToString() == "" ? "0" : value["res_size"].ToString());
                Owner = value["res_god"].ToString();
                CreatDate = value["res_creattime"].ToString() == "" ? "" : Convert.ToDateTime(value["res_creattime"].ToString()).ToString("yyyy-MM-dd HH:mm");
                ShowFile();
            }
        }

        public bool Checkd
        {
            get { return cbxCheck.Checked; }
            set { cbxCheck.Checked = value; }
        }

        public UpLoadCard()
        {
            InitializeComponent();
        }

        private void ShowFile()
        {
            lblName.Text = FileName;
            lblInfo.Text = (FileSize / 1024 + 1) + "KB  " + WinSrv.ItemCacheUserName(Owner) + "  " + CreatDate;
        }

        /// <summary>
        /// Starts the upload of LocalPath, which FileUploadLog has queued under FileID, and
        /// follows it in the transfer table.
        /// </summary>
        public void UpLoad()
        {
            ShowFile();
            lblState.Text = "等待上传";
            AppShareForm.AppCallForm("Add", this);
            WinSrv.FileUpDownStart(FileID);
            timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            DataRow r = WinSrv.AppFileTable.Rows.Find(FileID);
            string sta = r == null ? "3" : r["file_sta"].ToString();
            if (sta == "3" || sta == "4")
            {
                timer1.Stop();
                lblState.Text = sta == "3" ? "" : "上传失败";
                AppShareForm.AppCallForm("Remove", this);
            }
            else if (Convert.ToInt64(r["file_size"]) > 0)
            {
                lblState.Text = "上传中 " + (Convert.ToInt64(r["file_upsize"]) * 100 / Convert.ToInt64(r["file_size"])) + "%";
            }
        }

        private void cbxCheck_Click(object sender, EventArgs e)
        {
            AppShareForm.AppCallForm("Select", this);
        }

        /// <summary>
        /// A double click opens the file: from the cache, or first downloaded into it (FormBarFile
        /// waits for the transfer), as an attachment opens.
        /// </summary>
        private void lblName_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                string path = WinSrv.CachePathGet(FileID) + FileName;
                if (!File.Exists(path))
                {
                    WinSrv.FileDownloadLog("21", FileID, FileName, "", "");
                    if (new FormBarFile(FileID, FileName).ShowDialog(this) != DialogResult.OK) return;
                }
                Process.Start(path);
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message);
            }
        }

        #region 组件代码
        private void InitializeComponent()
        {
            cbxCheck = new CheckBox();
            lblName = new Label();
            lblInfo = new Label();
            lblState = new Label();
            timer1 = new Timer();
            SuspendLayout();
            cbxCheck.Location = new Point(8, 10);
            cbxCheck.Size = new Size(16, 16);
            cbxCheck.Click += new EventHandler(cbxCheck_Click);
            lblName.AutoEllipsis = true;
            lblName.Font = new Font("微软雅黑", 9.5F);
            lblName.Location = new Point(30, 8);
            lblName.Size = new Size(260, 20);
            lblName.DoubleClick += new EventHandler(lblName_DoubleClick);
            lblInfo.ForeColor = Color.Gray;
            lblInfo.Location = new Point(295, 11);
            lblInfo.Size = new Size(250, 16);
            lblState.ForeColor = Color.FromArgb(255, 157, 69);
            lblState.Location = new Point(550, 11);
            lblState.Size = new Size(100, 16);
            timer1.Interval = 500;
            timer1.Tick += new EventHandler(timer1_Tick);
            BackColor = Color.White;
            Controls.Add(lblState);
            Controls.Add(lblInfo);
            Controls.Add(lblName);
            Controls.Add(cbxCheck);
            Name = "UpLoadCard";
            Size = new Size(660, 36);
            ResumeLayout(false);
        }
        private CheckBox cbxCheck;
        private Label lblName;
        private Label lblInfo;
        private Label lblState;
        private Timer timer1;
        #endregion
    }
}
