/*
 * Shows a progress dialog for downloading one attachment. The constructor stores the file id and
 * the label text. Load asks WinSrv to start the transfer and starts the 500 ms timer. Each tick
 * reads the file's row in WinSrv.AppFileTable to move the bar and to decide when to close.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Soldevex.Win;

namespace Soldevex.Note
{
    /// <summary>
    /// 文件下载: starts the logged transfer of one attachment and waits for it. It returns OK
    /// when the transfer log marks the file finished ("3"), and Cancel when the user stops waiting
    /// or the transfer fails ("4").
    /// </summary>
    public partial class FormBarFile : MyForm
    {
        private string _FileId = "";

        public FormBarFile(string fileId, string fileName)
        {
            InitializeComponent();
            this._FileId = fileId;
            this.myLabel1.Text = "正在下载 " + fileName + " ...";
        }

        private void FormBarFile_Load(object sender, EventArgs e)
        {
            try
            {
                WinSrv.FileUpDownStart(this._FileId);
            }
            catch (Exception ex)
            {
                // A failed start is only reported, and the timer still runs, so the dialog keeps
                // waiting until the row reaches a final state or the user presses Cancel.
                base.MessageBoxShow(ex.Message);
            }
            this.timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // A row that is not present yet, or has been deleted, just means waiting for the next
            // tick.
            DataRow row = WinSrv.AppFileTable.Rows.Find(this._FileId);
            if (row == null || row.RowState == DataRowState.Deleted)
            {
                return;
            }
            string sta = row["file_sta"].ToString();
            long size = Convert.ToInt64(row["file_size"] is DBNull ? 0 : row["file_size"]);
            long upsize = Convert.ToInt64(row["file_upsize"] is DBNull ? 0 : row["file_upsize"]);
            if (size > 0)
            {
                // Percent done: 500 of 2000 bytes gives 25. Min caps the value at 100, and a zero
                // or unknown size leaves the bar unchanged.
                this.progressBar1.Value = (int)Math.Min(100, upsize * 100 / size);
            }
            if (sta == "3")
            {
                this.timer1.Stop();
                this.FormReasult = true;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else if (sta == "4")
            {
                this.timer1.Stop();
                base.NotifyBoxShow("", "文件下载失败：" + row["file_desc"].ToString(), false);
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }
    }
}
