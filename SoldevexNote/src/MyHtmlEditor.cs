using System;
using System.Windows.Forms;
using Soldevex.Win;

namespace Soldevex.Note
{
    /// <summary>
    /// The members of the editor that the MyHtmlEditor callers use and HtmlEditor.cs lacks.
    /// </summary>
    public partial class HtmlEditor
    {
        /// <summary>
        /// The one transfer list every editor, the workbench and the file pages report to.
        /// </summary>
        static HtmlEditor()
        {
            DDLAobj = new Document.DocDownLoadAdmin();
        }

        private MyToolStrip _Mts;

        private void HtmlEditor_Load(object sender, EventArgs e)
        {
            // Uploads are logged against the editor's own AppID, which NodeId sets to the item id.
            this._iForm = this;
            this.menuHtmlImag.Click += new EventHandler(this.tsbImage_Click);
            this.menuHtmlRec.Click += new EventHandler(this.menuHtmlRec_Click);
        }

        public bool Modified
        {
            get { return _Modified; }
            set { _Modified = value; }
        }

        /// <summary>
        /// The body as plain text.
        /// </summary>
        public String BodyText
        {
            get
            {
                try
                {
                    return webBrowser.Document.Body.InnerText ?? "";
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                try
                {
                    webBrowser.Document.Body.InnerText = value;
                }
                catch { }
            }
        }

        public String OriginalHtml { get; set; }
        public String str_NoteType { get; set; }
        public bool IsFocus { get; set; }
        public bool CanReadOnly { get; set; }

        /// <summary>
        /// The title box.
        /// </summary>
        public MyTextBox DbItemName
        {
            get { return txtTittle; }
        }

        /// <summary>
        /// The title panel.
        /// </summary>
        public MyPanel myPanelHead
        {
            get { return myPanel4; }
        }

        public bool ToolBarVisible
        {
            get { return myPanel2.Visible; }
            set { myPanel2.Visible = value; }
        }

        public bool ToolBarEnabled
        {
            get { return menuHtml.Enabled; }
            set
            {
                menuHtml.Enabled = value;
                if (_Mts != null) _Mts.Enabled = value;
            }
        }

        /// <summary>
        /// The host form's toolbar for this editor: setting it moves the editor's own buttons
        /// there and hides the editor's tool bar.
        /// </summary>
        public MyToolStrip Mts
        {
            get { return _Mts; }
            set
            {
                _Mts = value;
                ToolStripItem[] items = new ToolStripItem[menuHtml.Items.Count];
                menuHtml.Items.CopyTo(items, 0);
                // .NET moves an item added to another strip; Mono leaves it in the hidden strip too, whose layout
                // keeps it its parent (never drawn, never clicked): taken out first.
                menuHtml.Items.Clear();
                _Mts.Items.AddRange(items);
                myPanel2.Visible = false;
            }
        }

        public void SetEditable(bool editable)
        {
            IsEditable = editable;
            txtTittle.ReadOnly = !editable;
            ToolBarEnabled = editable;
            if (webBrowser.Document != null && webBrowser.Document.Body != null)
            {
                webBrowser.Document.Body.SetAttribute("contentEditable", editable.ToString());
            }
        }

        /// <summary>
        /// Extra data to store with the item (item_uploaddata); the editor keeps everything in
        /// the body, so there is none.
        /// </summary>
        public object GetData()
        {
            return null;
        }

        /// <summary>
        /// Inserts html at the caret, or with atEnd at the end of the body (a mail signature).
        /// </summary>
        public void InsertHtml(String html, bool atEnd)
        {
            if (!atEnd)
            {
                InsertHtml(html);
                return;
            }
            try
            {
                webBrowser.Document.Body.InnerHtml += html;
            }
            catch { }
        }

        /// <summary>
        /// 拍照: inserts a picture chosen from disk.
        /// </summary>
        public void tsbImage_Click(object sender, EventArgs e)
        {
            InsertPickedFile("图片|*.jpg;*.jpeg;*.png;*.gif;*.bmp");
        }

        /// <summary>
        /// 录音: inserts a sound recording chosen from disk (the client records nothing itself).
        /// </summary>
        public void menuHtmlRec_Click(object sender, EventArgs e)
        {
            InsertPickedFile("录音|*.wav;*.mp3;*.amr;*.wma");
        }

        /// <summary>
        /// The steps of menuHtmlFile_Click with a file filter.
        /// </summary>
        private void InsertPickedFile(String filter)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Multiselect = false;
            dialog.Filter = filter;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.InsertFile(dialog.FileName);
                this._Modified = true;
                this.SubmitFile(false);
                if (!IsOpen)
                {
                    this.LoadFiles(this.NodeId);
                }
                this.AppIsEditing = true;
            }
        }
    }

    /// <summary>
    /// The rich-text editor under the name most screens use; HtmlEditor holds all of it.
    /// </summary>
    public class MyHtmlEditor : HtmlEditor
    {
    }
}
