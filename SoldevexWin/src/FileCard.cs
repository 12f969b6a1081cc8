/*
 * A small card that shows a file name above an upload progress bar and carries two string IDs for
 * its caller. FileName and Progress pass straight through to the label and the bar, so the card
 * keeps no copy of those values.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Soldevex.Win
{
    /// <summary>
    /// 上传中的文件卡片：文件名和进度条
    /// </summary>
    public class FileCard : UserControl
    {
        #region Field
        private Label lblFileName;
        private ProgressBar progressBar;
        /// <summary>
        /// The IDs start as empty strings rather than null, so callers can compare them without a
        /// null check.
        /// </summary>
        private string appID = "";
        private string parentId = "";
        #endregion

        public FileCard()
        {
            this.lblFileName = new Label();
            this.lblFileName.AutoEllipsis = true;
            this.lblFileName.Dock = DockStyle.Top;
            this.lblFileName.Height = 20;
            this.lblFileName.TextAlign = ContentAlignment.MiddleLeft;

            this.progressBar = new ProgressBar();
            this.progressBar.Dock = DockStyle.Top;
            this.progressBar.Height = 10;

            // With both controls docked Top, the one added last is docked first. The label
            // therefore takes the top edge, and the bar sits just below it.
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.lblFileName);
            // 20 px of label plus 10 px of bar leaves 4 px of space below.
            this.Size = new Size(200, 34);
        }

        #region Property
        /// <summary>
        /// 文件ID
        /// </summary>
        public string AppID
        {
            get { return this.appID; }
            set { this.appID = value; }
        }
        /// <summary>
        /// 文件所属的项目ID
        /// </summary>
        public string ParentId
        {
            get { return this.parentId; }
            set { this.parentId = value; }
        }
        /// <summary>
        /// 文件名
        /// </summary>
        public string FileName
        {
            get { return this.lblFileName.Text; }
            set { this.lblFileName.Text = value; }
        }
        /// <summary>
        /// 上传进度（0-100）
        /// </summary>
        public int Progress
        {
            get { return this.progressBar.Value; }
            // ProgressBar.Value throws ArgumentOutOfRangeException outside its Minimum..Maximum
            // range (0-100 by default), so callers must clamp first.
            set { this.progressBar.Value = value; }
        }
        #endregion
    }
}
