using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Win;

namespace Soldevex.Note.Document
{
    /// <summary>
    /// 传输列表: the drop-down list of file transfers (HtmlEditor.DDLAobj), one SingleDoc row per
    /// upload or download, newest on top. A transfer is looked up in WinSrv.AppFileTable, where the
    /// caller has logged it (FileUploadLog / FileDownloadLog) before calling UpLoadFile or
    /// DownLoadFile.
    /// </summary>
    public partial class DocDownLoadAdmin : MyForm
    {
        /// <summary>
        /// One transfer as SingleDoc takes it: intState is the SingleDoc state (1 opened file to
        /// check, 2 upload, 3 re-upload of an edited file, 4 held).
        /// </summary>
        public class FileModel
        {
            public string strFileName;
            public string strDownPath;
            public string strSavePath;
            public string strFileId;
            public string strParentId;
            public int intState;
        }

        public DocDownLoadAdmin()
        {
            InitializeComponent();
        }

        public void UpLoadFile(string fileId, int state, bool isImage)
        {
            SingleDoc doc = AddDoc(fileId, state);
            if (doc != null)
            {
                doc.StartUpLoad(isImage);
            }
        }

        public void DownLoadFile(string fileId, int state, bool isImage)
        {
            SingleDoc doc = AddDoc(fileId, state);
            if (doc != null)
            {
                doc.StartDownLoad(isImage);
            }
        }

        public void ScrollTop()
        {
            mplList.AutoScrollPosition = new Point(0, 0);
        }

        private SingleDoc AddDoc(string fileId, int state)
        {
            DataRow row = WinSrv.AppFileTable.Rows.Find(fileId);
            if (row == null)
            {
                return null;
            }
            FileModel fm = new FileModel();
            fm.strFileId = fileId;
            fm.strFileName = row["file_name"].ToString();
            fm.strDownPath = row["file_updown"].ToString();
            fm.strSavePath = row["file_path"].ToString();
            fm.strParentId = row["file_source"].ToString();
            fm.intState = state;
            SingleDoc doc = new SingleDoc(fm);
            doc.Dock = DockStyle.Top;
            doc.OnClearAllFileColor += new SingleDoc.ClearAllFileColor(Doc_OnClearAllFileColor);
            doc.OnDeleteFileFun += new SingleDoc.DeleteFileFun(Doc_OnDeleteFileFun);
            doc.OnDownLoadingFun += new SingleDoc.DownLoadingFun(Doc_Transfer);
            doc.OnDownLoadedFun += new SingleDoc.DownLoadedFun(Doc_Transfer);
            doc.OnUpLoadingFun += new SingleDoc.UpLoadingFun(Doc_Transfer);
            doc.OnUpLoadOverFun += new SingleDoc.UpLoadOverFun(Doc_Transfer);
            mplList.Controls.Add(doc);
            return doc;
        }

        private void Doc_OnClearAllFileColor()
        {
            foreach (Control doc in mplList.Controls)
            {
                doc.Controls[0].BackColor = Color.White;
            }
        }

        private void Doc_OnDeleteFileFun(SingleDoc doc)
        {
            mplList.Controls.Remove(doc);
            doc.Dispose();
        }

        /// <summary>
        /// SingleDoc raises its start and end events without a null check; the list itself has
        /// nothing to update for them.
        /// </summary>
        private void Doc_Transfer(string strFirst, string strSecond)
        {
        }
    }
}
