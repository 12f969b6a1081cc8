/*
 * Implements a chat text box that holds text mixed with embedded image, emoji and file boxes, and
 * moves that mixed content through the clipboard and into a JSON string. Embedded objects are
 * inserted through a lazily created RichEditOle helper, and each one is treated as occupying one
 * character position in Text. GetAllContent, copy, cut and the selection check all walk
 * RichEditOle.GetGIFInfo() in order and split Text around those positions into PasteModel entries
 * typed text, pic, emoji or file. Copy and cut put plain text or a file drop list on the clipboard
 * when the selection allows it, and otherwise JSON tagged with a marker built from the session id.
 * Paste recognises that marker and rebuilds the entries at the caret. Enter raises SendMsg,
 * Ctrl+Enter inserts a line break, and MustHideCaret keeps the caret hidden by hiding it again
 * after mouse and resize events.
 */
using Soldevex.Common;
using Soldevex.Win;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel;
using Newtonsoft.Json;

namespace Soldevex.Note
{
    /// <summary>
    /// 类 Session聊天记录框（只读）
    /// </summary>
    public class ChatRichTextBox : MyRichTextBox
    {
        private const int EM_GETSCROLLPOS = 1245;

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern int SendMessage(IntPtr hwnd, int wMsg, int wParam, ref Point pt);

        /// <summary>
        /// Raised from ProcessCmdKey when plain Enter is pressed, with both sender and event args
        /// passed as null, so subscribers must not read either.
        /// </summary>
        public event EventHandler SendMsg;

        /// <summary>
        /// 构造函数
        /// </summary>
        public ChatRichTextBox()
        {
        }

        /// <summary>
        /// Created on first access and bound to this control, so every insertion and every
        /// GetGIFInfo call share one helper instance.
        /// </summary>
        private RichEditOle _richEditOle;

        internal RichEditOle RichEditOle
        {
            get
            {
                if (_richEditOle == null)
                {
                    _richEditOle = new RichEditOle(this);
                }

                return _richEditOle;
            }
        }

        /// <summary>
        /// 插入图片
        /// </summary>
        /// <param name="path">将图像插入到RichTextBox控件,path=图像文件所通路径</param>
        public bool InsertImageUseGifBox(string path)
        {
            // Delegates with an empty UnicodeText and no size, so the content walkers classify the
            // box as a plain picture rather than an emoji.
            return InsertImageUseGifBox(path, "");
        }

        /// <summary>
        /// Loads the image from disk into a GifBox and embeds it at the caret. A size is applied
        /// only when both width and height are positive; for example, width 50 with height 0 keeps
        /// the box's own size. Any failure, including a missing or unreadable file, is logged and
        /// rethrown as a plain Exception that carries only the message. The result is therefore
        /// true whenever the method returns.
        /// </summary>
        public bool InsertImageUseGifBox(string path, string unicodeText, int width = 0, int height = 0)
        {
            try
            {
                GifBox gifBox = new GifBox();
                gifBox.FilePath = path;
                gifBox.UnicodeText = unicodeText;
                Image image = Image.FromFile(path);
                gifBox.Image = image;
                if (width > 0 && height > 0)
                {
                    gifBox.Width = width;
                    gifBox.Height = height;
                }
                RichEditOle.InsertControl(gifBox);
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Write(ex);
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Works like the path overload but takes an image that is already loaded, so fileName only
        /// becomes the box's FilePath and is never opened here. Paste uses this overload for emoji
        /// entries and passes the image from EmojiHelper.
        /// </summary>
        public bool InsertImageUseGifBox(Image image, string fileName, string unicodeText, int width = 0, int height = 0)
        {
            try
            {
                GifBox gifBox = new GifBox();
                gifBox.FilePath = fileName;
                gifBox.UnicodeText = unicodeText;
                gifBox.Image = image;
                if (width > 0 && height > 0)
                {
                    gifBox.Width = width;
                    gifBox.Height = height;
                }
                RichEditOle.InsertControl(gifBox);
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Write(ex);
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 插入图片
        /// </summary>
        /// <param name="path">将图像插入到RichTextBox控件,path=图像文件所通路径,同时指定显示大小</param>
        public bool InsertImageUseGifBox(string path, int width, int height)
        {
            // Always applies the given size, unlike the optional parameters of the other
            // overloads. SetImageSize calls it with dimensions it has already scaled.
            try
            {
                GifBox gifBox = new GifBox();
                gifBox.FilePath = path;
                Image image = Image.FromFile(path);
                gifBox.Image = image;
                gifBox.Width = width;
                gifBox.Height = height;
                RichEditOle.InsertControl(gifBox);
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Write(ex);
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 插入文件
        /// </summary>
        /// <param name="path">文件路径</param>
        public bool InsertFileUseGifBox(string path)
        {
            // Embeds a GifBox with only FilePath set and no Image. Errors are logged and rethrown
            // as a plain Exception.
            try
            {
                GifBox gifBox = new GifBox();
                gifBox.FilePath = path;
                RichEditOle.InsertControl(gifBox);
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Write(ex);
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Serialises the whole box into a JSON array of PasteModel entries in document order.
        /// Objects are taken in the order GetGIFInfo returns them, and the text between them
        /// becomes text entries. Each object is assumed to take one character, so index moves to
        /// item.Index + 1. For Text "ab?cd" with an image at 2, the result is text "ab", the image
        /// entry, then text "cd" taken from position 3. When there are no objects, one text entry
        /// holds all of Text, even when Text is empty.
        /// </summary>
        public string GetAllContent()
        {
            var GifLsit = RichEditOle.GetGIFInfo();
            List<PasteModel> modelList = new List<PasteModel>();

            int index = 0;
            if (GifLsit.Count > 0)
            {
                foreach (var item in GifLsit)
                {
                    if (item.Index - index > 0)
                    {
                        var contentText = this.Text.Substring(index, item.Index - index);

                        if (!string.IsNullOrEmpty(contentText))
                        {
                            //非表情添加文本数据
                            PasteModel objModel = new PasteModel();
                            objModel.ContentType = "text";
                            objModel.ContentText = contentText;
                            modelList.Add(objModel);
                        }
                    }
                    // An image without UnicodeText becomes a plain picture. An image with
                    // UnicodeText becomes an emoji stored as "unicode|path", which paste splits on
                    // '|' to rebuild it. Objects of any other file type add no entry but still
                    // advance index.
                    if (item.FileType == GifBox.EFileType.Image && String.IsNullOrEmpty(item.UnicodeText))
                    {
                        //文件路径
                        PasteModel objModel = new PasteModel();
                        objModel.ContentType = "pic";
                        objModel.ContentText = item.FilePath;
                        modelList.Add(objModel);
                    }
                    else if (item.FileType == GifBox.EFileType.Image)
                    {
                        //自定义表情
                        PasteModel objModel = new PasteModel();
                        objModel.ContentType = "emoji";
                        objModel.ContentText = string.Format("{0}|{1}", item.UnicodeText, item.FilePath);
                        modelList.Add(objModel);
                    }
                    else if (item.FileType == GifBox.EFileType.File)
                    {
                        //文件路径
                        PasteModel objModel = new PasteModel();
                        objModel.ContentType = "file";
                        objModel.ContentText = item.FilePath;
                        modelList.Add(objModel);
                    }
                    index = item.Index + 1;
                }
                // Text after the last object is added here, because the loop only emits text that
                // comes before an object.
                if (index < this.Text.Length)
                {
                    var contentText = this.Text.Substring(index, this.Text.Length - index);
                    if (!string.IsNullOrEmpty(contentText))
                    {
                        //非表情添加文本数据
                        PasteModel objModel = new PasteModel();
                        objModel.ContentType = "text";
                        objModel.ContentText = contentText;
                        modelList.Add(objModel);
                    }
                }
            }
            else
            {
                //纯文本不做特殊处理
                PasteModel objModel = new PasteModel();
                objModel.ContentType = "text";
                objModel.ContentText = this.Text;
                modelList.Add(objModel);
            }
            return JsonConvert.SerializeObject(modelList);
        }

        /// <summary>
        /// 点击链接打开
        /// </summary>
        protected override void OnLinkClicked(LinkClickedEventArgs e)
        {
            // Only links that GetLinkUri accepts are opened through the shell. The base call still
            // raises LinkClicked for every link.
            Uri uri = GetLinkUri(e.LinkText);
            if (uri != null)
            {
                System.Diagnostics.Process.Start(uri.AbsoluteUri);
            }
            base.OnLinkClicked(e);
        }

        private static Uri GetLinkUri(string linkText)
        {
            if (string.IsNullOrWhiteSpace(linkText))
            {
                return null;
            }
            string text = linkText.Trim();
            Uri uri;
            if (!Uri.TryCreate(text, UriKind.Absolute, out uri))
            {
                if (!text.StartsWith("www.", StringComparison.OrdinalIgnoreCase) || !Uri.TryCreate("http://" + text, UriKind.Absolute, out uri))
                {
                    return null;
                }
            }
            if (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps || uri.Scheme == Uri.UriSchemeFtp || uri.Scheme == Uri.UriSchemeMailto)
            {
                return uri;
            }
            return null;
        }


        /// <summary>
        /// 回车事件
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Keys.LButton | MButton | Back is 1 + 4 + 8 = 13, the value of Keys.Return, so the
            // first case is Ctrl+Enter. It is forwarded as plain Return so the box inserts a line
            // break. Plain Enter raises SendMsg and then reaches return true, which consumes the
            // key so no newline is typed. Ctrl+V, Ctrl+C and Ctrl+X run the custom clipboard
            // routines and are consumed as well; every other key goes to the base.
            switch (keyData)
            {
                case Keys.LButton | Keys.MButton | Keys.Back | Keys.Control:
                    return base.ProcessCmdKey(ref msg, Keys.Return);
                case Keys.Return:
                    if (SendMsg != null)
                    {
                        SendMsg(null, null);
                    }
                    break;
                case Keys.V | Keys.Control:
                    SetPasteContent();
                    break;
                case Keys.C | Keys.Control:
                    SetCopyContent();
                    break;
                case Keys.X | Keys.Control:
                    SetCutContent();
                    break;
                case Keys.W | Keys.Control:
                default:
                    return base.ProcessCmdKey(ref msg, keyData);
            }

            return true;
        }

        /// <summary>
        /// 复制
        /// </summary>
        private void GetCopyContent()
        {
            // Puts the current selection on the clipboard in one of three forms. A selection that
            // yields only text gives plain text. One that yields only pictures and/or files gives
            // a file drop list of their paths. Any other mix gives JSON text ending with a marker
            // entry that SetPasteContent looks for. When the box has no embedded objects at all,
            // the selected text is copied as it is, and an empty selection leaves the clipboard
            // untouched.
            var GifLsit = RichEditOle.GetGIFInfo();
            List<PasteModel> modelList = new List<PasteModel>();

            int index = 0;
            if (GifLsit.Count > 0)
            {
                bool isFirst = false;

                foreach (var item in GifLsit)
                {
                    // Only objects whose position lies in [SelectionStart, SelectionStart +
                    // SelectionLength) are collected. Index still advances past every object before
                    // the selection end, so text runs stay aligned with Text.
                    if (item.Index >= this.SelectionStart + this.SelectionLength)
                    {
                        break;
                    }
                    if (item.Index >= this.SelectionStart && item.Index < this.SelectionStart + this.SelectionLength)
                    {
                        // Text before this object starts at whichever is later, the end of the
                        // previous object or the selection start, so a selection that begins in
                        // the middle of a run copies only the selected part. isFirst records that
                        // at least one such leading run was emitted.
                        int textStart = Math.Max(index, this.SelectionStart);
                        if (item.Index - textStart > 0)
                        {
                            //第一个表情，要先加文本
                            isFirst = true;

                            var contentText = this.Text.Substring(textStart, item.Index - textStart);
                            //第一个表情，要先加文本
                            if (!string.IsNullOrEmpty(contentText))
                            {
                                //非表情添加文本数据
                                PasteModel objModel = new PasteModel();
                                objModel.ContentType = "text";
                                objModel.ContentText = contentText;
                                modelList.Add(objModel);
                            }
                        }
                        // Uses the same mapping as GetAllContent: pic for a plain image, emoji as
                        // "unicode|path", or file.
                        if (item.FileType == GifBox.EFileType.Image && String.IsNullOrEmpty(item.UnicodeText))
                        {
                            //文件路径
                            PasteModel objModel = new PasteModel();
                            objModel.ContentType = "pic";
                            objModel.ContentText = item.FilePath;
                            modelList.Add(objModel);
                        }
                        else if (item.FileType == GifBox.EFileType.Image)
                        {
                            //自定义表情路径
                            PasteModel objModel = new PasteModel();
                            objModel.ContentType = "emoji";
                            objModel.ContentText = string.Format("{0}|{1}", item.UnicodeText, item.FilePath);
                            modelList.Add(objModel);
                        }
                        else if (item.FileType == GifBox.EFileType.File)
                        {
                            //文件路径
                            PasteModel objModel = new PasteModel();
                            objModel.ContentType = "file";
                            objModel.ContentText = item.FilePath;
                            modelList.Add(objModel);
                        }
                    }

                    index = item.Index + 1;
                }
                //末尾有文本
                if (isFirst)
                {
                    // Once a leading run has been found, the text after the last object up to the
                    // selection end is appended. index cannot pass the selection end, because an
                    // object at or beyond the end stops the loop.
                    var contentText = this.Text.Substring(index, this.SelectionStart + this.SelectionLength - index);
                    if (!string.IsNullOrEmpty(contentText))
                    {
                        PasteModel objModel = new PasteModel();
                        objModel.ContentType = "text";
                        objModel.ContentText = contentText;
                        modelList.Add(objModel);
                    }
                }
                //开头文本
                if (!isFirst && !string.IsNullOrEmpty(this.SelectedText.Trim()))
                {
                    // If no text came before any selected object, the whole SelectedText is added
                    // as one text entry instead, provided it is not only whitespace.
                    PasteModel objModel = new PasteModel();
                    objModel.ContentType = "text";
                    objModel.ContentText = this.SelectedText;
                    modelList.Add(objModel);
                }

                // Grouping by type decides the clipboard format. Emoji entries always take the
                // JSON path, since only that form keeps their "unicode|path" text.
                var contentTypes = modelList.GroupBy(t => t.ContentType);

                //复制模式判断
                if (contentTypes.Count() == 1 && modelList[0].ContentType != "emoji")
                {
                    switch (modelList[0].ContentType)
                    {
                        case "text":
                            Clipboard.SetText(modelList[0].ContentText);
                            return;
                        case "pic":
                        case "file":
                            //先创建drop
                            var setFile1 = new System.Collections.Specialized.StringCollection();
                            // Every entry here is a pic or a file, so each ContentText is a path.
                            foreach (var item in modelList)
                            {
                                setFile1.Add(item.ContentText);
                            }
                            Clipboard.SetFileDropList(setFile1);
                            return;
                    }
                }
                else if (contentTypes.Count() == 2 && contentTypes.Select(t => t.Key).Contains("pic") && contentTypes.Select(t => t.Key).Contains("file"))
                {
                    // A mix of exactly pictures and files also becomes a file drop list, in
                    // document order.
                    var setFile = new System.Collections.Specialized.StringCollection();
                    foreach (var item in modelList)
                    {
                        setFile.Add(item.ContentText);
                    }
                    Clipboard.SetFileDropList(setFile);
                }
                else
                {
                    //普通            
                    PasteModel model = new PasteModel();
                    // The marker entry has an empty type, so the switch in paste skips it. Its
                    // text is "<" plus the first six characters of the session id plus ">".
                    // SessionID must therefore have at least six characters, or Substring throws.
                    model.ContentType = "";
                    model.ContentText = "<" + WinSrv.SessionID.Substring(0, 6) + ">";
                    modelList.Add(model);
                    Clipboard.SetText(Newtonsoft.Json.JsonConvert.SerializeObject(modelList));
                }
                return;
            }
            // Reached only when the box holds no embedded objects.
            if (!string.IsNullOrEmpty(this.SelectedText))
            {
                Clipboard.SetText(this.SelectedText);
            }
        }

        public void SetCopyContent()
        {
            // Public wrapper so callers outside the class can run the same copy as Ctrl+C.
            GetCopyContent();
        }

        public bool IsSelectedContent
        {
            // True when the selection holds content worth copying. With embedded objects present,
            // it rebuilds entries much like copy and checks that at least one exists; otherwise
            // any non-empty SelectedText counts. Paste uses it to decide whether to clear the
            // selection before inserting.
            get
            {
                bool flag = false;
                var GifLsit = RichEditOle.GetGIFInfo();
                List<PasteModel> modelList = new List<PasteModel>();

                int index = 0;
                if (GifLsit.Count > 0)
                {
                    bool isFirst = false;

                    foreach (var item in GifLsit)
                    {
                        if (item.Index >= this.SelectionStart && item.Index < this.SelectionStart + this.SelectionLength)
                        {
                            // Here leading text is taken only when the previous object ended
                            // inside the selection, and the trailing run below reaches to the end
                            // of Text. Only whether any entry exists matters for the result.
                            if (item.Index - index > 0 && index >= this.SelectionStart)
                            {
                                //第一个表情，要先加文本
                                isFirst = true;

                                var contentText = this.Text.Substring(index, item.Index - index);
                                //第一个表情，要先加文本
                                if (!string.IsNullOrEmpty(contentText))
                                {
                                    //非表情添加文本数据
                                    PasteModel objModel = new PasteModel();
                                    objModel.ContentType = "text";
                                    objModel.ContentText = contentText;
                                    modelList.Add(objModel);
                                }
                            }
                            if (item.FileType == GifBox.EFileType.Image && String.IsNullOrEmpty(item.UnicodeText))
                            {
                                //文件路径
                                PasteModel objModel = new PasteModel();
                                objModel.ContentType = "pic";
                                objModel.ContentText = item.FilePath;
                                modelList.Add(objModel);
                            }
                            else if (item.FileType == GifBox.EFileType.Image)
                            {
                                //自定义表情路径
                                PasteModel objModel = new PasteModel();
                                objModel.ContentType = "emoji";
                                objModel.ContentText = string.Format("{0}|{1}", item.UnicodeText, item.FilePath);
                                modelList.Add(objModel);
                            }
                            else if (item.FileType == GifBox.EFileType.File)
                            {
                                //文件路径
                                PasteModel objModel = new PasteModel();
                                objModel.ContentType = "file";
                                objModel.ContentText = item.FilePath;
                                modelList.Add(objModel);
                            }
                        }

                        index = item.Index + 1;
                    }
                    //末尾有文本
                    if (isFirst)
                    {
                        var contentText = this.Text.Substring(index, this.Text.Length - index);
                        if (!string.IsNullOrEmpty(contentText))
                        {
                            PasteModel objModel = new PasteModel();
                            objModel.ContentType = "text";
                            objModel.ContentText = contentText;
                            modelList.Add(objModel);
                        }
                    }
                    //开头文本
                    if (!isFirst && !string.IsNullOrEmpty(this.SelectedText.Trim()))
                    {
                        PasteModel objModel = new PasteModel();
                        objModel.ContentType = "text";
                        objModel.ContentText = this.SelectedText;
                        modelList.Add(objModel);
                    }

                    if (modelList.Count > 0)
                    {
                        flag = true;
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(this.SelectedText))
                    {
                        flag = true;
                    }
                }

                return flag;
            }
        }

        /// <summary>
        /// 粘贴
        /// </summary>
        public void SetPasteContent()
        {
            // Checks clipboard formats in a fixed order: a file drop list first, then a bitmap,
            // then text. Data offered in several formats is pasted as the first match, and any
            // selected content is removed before inserting.
            var data = Clipboard.GetDataObject();
            if (data.GetDataPresent(DataFormats.FileDrop))
            {
                //文件
                StringCollection fileNames = Clipboard.GetFileDropList();
                if (this.IsSelectedContent)
                {
                    this.SelectedText = "";
                }
                for (int i = 0; i < fileNames.Count; i++)
                {
                    // Each dropped path goes through InsertFile. Images are scaled, other files
                    // are embedded as file boxes, and a missing file shows a message.
                    InsertFile(fileNames[i]);
                }
                return;
            }
            if (data.GetDataPresent(DataFormats.Bitmap) || data.GetDataPresent(DataFormats.Dib))
            {
                //图片
                Bitmap bitmap = (Bitmap)data.GetData(typeof(Bitmap));
                // The file is named from WinSrv.NewGuid and placed under the folder that
                // CachePathGet returns for that id.
                string guid = Soldevex.Win.WinSrv.NewGuid;
                string path = Soldevex.Win.WinSrv.CachePathGet(guid) + guid + ".png"; ;
                // The bitmap is written to the cache first so that it survives the removal below and
                // the inserted box has a FilePath. Copy later puts that path back on the clipboard
                // as a "pic" entry.
                bitmap.Save(path); //剪切板的图片存储到本地

                if (this.IsSelectedContent)
                {
                    this.SelectedText = "";
                }

                // SetImageSize reloads the saved file and inserts it at its scaled size.
                SetImageSize(path);
                return;
            }
            if (data.GetDataPresent(DataFormats.Text) || data.GetDataPresent(DataFormats.OemText))
            {
                //文本               
                var content = (string)data.GetData(DataFormats.Text);
                // Text counts as structured content only when it contains the marker built from
                // the current session id. Plain text, or JSON tagged with a different id prefix,
                // goes through the default Paste instead.
                string sign = WinSrv.SessionID.Substring(0, 6);
                //格式数据  
                if (content.Contains("<" + sign + ">"))
                {
                    //有格式，可能含有图片
                    if (this.IsSelectedContent)
                    {
                        this.SelectedText = "";
                    }

                    // Entries are replayed in order at the caret. index tracks the caret: a text
                    // entry advances it by its length and each object by one character.
                    // SelectionStart is moved after each entry so the next one lands behind it.
                    var jArray = JArray.Parse(content);

                    var index = this.SelectionStart;
                    foreach (var item in jArray)
                    {
                        var content2 = item["ContentText"].ToString();
                        switch (item["ContentType"].ToString())
                        {
                            case "text":
                                // Assigning SelectedText inserts the text at the caret.
                                this.SelectedText = content2;
                                index += content2.Length;
                                this.SelectionStart = index;
                                break;
                            case "pic":
                                SetImageSize(content2);
                                index += 1;
                                this.SelectionStart = index;
                                break;
                            case "emoji":
                                // Emoji text is "unicode|path". The image is fetched from
                                // EmojiHelper by path, and the unicode text is restored on the new
                                // box.
                                var emojiArry = content2.Split('|');
                                var img = EmojiHelper.GetEmojiPic(emojiArry[1]);
                                InsertImageUseGifBox(img, emojiArry[1], emojiArry[0]);
                                index += 1;
                                this.SelectionStart = index;
                                break;
                            case "file":
                                InsertFileUseGifBox(content2);
                                index += 1;
                                this.SelectionStart = index;
                                break;
                        }
                    }
                }
                else
                {
                    //普通文本
                    this.Paste();
                }
            }
        }

        /// <summary>
        /// 剪切
        /// </summary>
        public void SetCutContent()
        {
            // Cut mirrors copy. The selection is first converted to entries while Text and the
            // object positions still match it. The base Cut then removes the selection, and
            // finally the clipboard is overwritten in the same three forms copy uses, replacing
            // what Cut put there. With no embedded objects, the base Cut alone handles the text.
            var GifLsit = RichEditOle.GetGIFInfo();
            List<PasteModel> modelList = new List<PasteModel>();

            int index = 0;
            if (GifLsit.Count > 0)
            {
                bool isFirst = false;

                foreach (var item in GifLsit)
                {
                    if (item.Index >= this.SelectionStart + this.SelectionLength)
                    {
                        break;
                    }
                    if (item.Index >= this.SelectionStart && item.Index < this.SelectionStart + this.SelectionLength)
                    {
                        // Uses the same bounds as copy: text before an object starts no earlier
                        // than the selection start.
                        int textStart = Math.Max(index, this.SelectionStart);
                        if (item.Index - textStart > 0)
                        {
                            //第一个表情，要先加文本
                            isFirst = true;

                            var contentText = this.Text.Substring(textStart, item.Index - textStart);
                            //第一个表情，要先加文本
                            if (!string.IsNullOrEmpty(contentText))
                            {
                                //非表情添加文本数据
                                PasteModel objModel = new PasteModel();
                                objModel.ContentType = "text";
                                objModel.ContentText = contentText;
                                modelList.Add(objModel);
                            }
                        }
                        if (item.FileType == GifBox.EFileType.Image && String.IsNullOrEmpty(item.UnicodeText))
                        {
                            //文件路径
                            PasteModel objModel = new PasteModel();
                            objModel.ContentType = "pic";
                            objModel.ContentText = item.FilePath;
                            modelList.Add(objModel);
                        }
                        else if (item.FileType == GifBox.EFileType.Image)
                        {
                            //自定义表情路径
                            PasteModel objModel = new PasteModel();
                            objModel.ContentType = "emoji";
                            objModel.ContentText = string.Format("{0}|{1}", item.UnicodeText, item.FilePath);
                            modelList.Add(objModel);
                        }
                        else if (item.FileType == GifBox.EFileType.File)
                        {
                            //文件路径
                            PasteModel objModel = new PasteModel();
                            objModel.ContentType = "file";
                            objModel.ContentText = item.FilePath;
                            modelList.Add(objModel);
                        }
                    }

                    index = item.Index + 1;
                }
                //末尾有文本
                if (isFirst)
                {
                    var contentText = this.Text.Substring(index, this.SelectionStart + this.SelectionLength - index);
                    if (!string.IsNullOrEmpty(contentText))
                    {
                        PasteModel objModel = new PasteModel();
                        objModel.ContentType = "text";
                        objModel.ContentText = contentText;
                        modelList.Add(objModel);
                    }
                }
                //开头文本
                if (!isFirst && !string.IsNullOrEmpty(this.SelectedText.Trim()))
                {
                    PasteModel objModel = new PasteModel();
                    objModel.ContentType = "text";
                    objModel.ContentText = this.SelectedText;
                    modelList.Add(objModel);
                }

                //存储后再删除掉
                this.Cut();

                // The clipboard format is chosen exactly as in GetCopyContent.
                var contentTypes = modelList.GroupBy(t => t.ContentType);

                //复制模式判断
                if (contentTypes.Count() == 1 && modelList[0].ContentType != "emoji")
                {
                    switch (modelList[0].ContentType)
                    {
                        case "text":
                            Clipboard.SetText(modelList[0].ContentText);
                            return;
                        case "pic":
                        case "file":
                            //先创建drop
                            var setFile1 = new System.Collections.Specialized.StringCollection();
                            foreach (var item in modelList)
                            {
                                setFile1.Add(item.ContentText);
                            }
                            Clipboard.SetFileDropList(setFile1);
                            return;
                    }
                }
                else if (contentTypes.Count() == 2 && contentTypes.Select(t => t.Key).Contains("pic") && contentTypes.Select(t => t.Key).Contains("file"))
                {
                    var setFile = new System.Collections.Specialized.StringCollection();
                    foreach (var item in modelList)
                    {
                        setFile.Add(item.ContentText);
                    }
                    Clipboard.SetFileDropList(setFile);
                }
                else
                {
                    //剪切
                    PasteModel model = new PasteModel();
                    model.ContentType = "";
                    // Uses the same marker entry as copy, so paste rebuilds cut content in the
                    // same way.
                    model.ContentText = "<" + WinSrv.SessionID.Substring(0, 6) + ">";
                    modelList.Add(model);
                    Clipboard.SetText(Newtonsoft.Json.JsonConvert.SerializeObject(modelList));
                }
                return;
            }
            //纯文本不做特殊处理
            this.Cut();
        }

        /// <summary>
        /// Routes a path by its lower-cased extension. Files ending in .bmp, .jpg, .jpeg, .png or
        /// .gif are scaled and embedded as pictures, and anything else becomes a file box. A path
        /// that no longer exists shows a message box and inserts nothing.
        /// </summary>
        public void InsertFile(string filePath)
        {
            List<string> lstImage = new List<string>()
            {
                ".bmp",".jpg",".jpeg",".png",".gif",
            };

            FileInfo fileInfo;
            if (System.IO.File.Exists(filePath))
            {
                fileInfo = new FileInfo(filePath);
                if (lstImage.Contains(fileInfo.Extension.ToLower()))
                {
                    SetImageSize(filePath);
                }
                else
                {
                    this.InsertFileUseGifBox(filePath);
                }
            }
            else
            {
                MessageBox.Show(filePath + " 文件已不存在！");
            }
        }

        /// <summary>
        /// When either side exceeds its limit (118 wide, 136 high), the image is scaled, keeping
        /// its aspect ratio. The factor is maxWidth / width if the image is wider than tall, and
        /// maxHeight / height otherwise. Images within both limits keep their size. For example,
        /// 236x100 gives 118/236 = 0.5 and 118x50, and 100x272 gives 136/272 = 0.5 and 50x136. The
        /// image is loaded here only to read its size; InsertImageUseGifBox loads it again for
        /// display.
        /// </summary>
        private void SetImageSize(string filePath)
        {
            Image img = Image.FromFile(filePath);
            int maxWidth = 118;
            int maxHeight = 136;

            int imgWidth = 0;
            int imgHeight = 0;
            if (img.Width <= maxWidth && img.Height <= maxHeight)
            {
                imgWidth = img.Width;
                imgHeight = img.Height;
            }
            else
            {
                double scale = 0;
                if (img.Width > img.Height)
                {
                    scale = (double)(maxWidth / (double)img.Width);
                }
                else
                {
                    scale = (double)(maxHeight / (double)img.Height);
                }
                imgWidth = Soldevex.Common.ConvertHelper.ObjectToInt(img.Width * scale);
                imgHeight = Soldevex.Common.ConvertHelper.ObjectToInt(img.Height * scale);
            }
            this.InsertImageUseGifBox(filePath, imgWidth, imgHeight);
        }


        /// <summary>
        /// Backing field for MustHideCaret. Reads and writes of it are done under
        /// mustHideCaretLocker.
        /// </summary>
        private bool mustHideCaret = false;
        private readonly Object mustHideCaretLocker = new Object();
        [DefaultValue(false)]
        public bool MustHideCaret
        {
            get
            {
                bool value;

                lock (mustHideCaretLocker)
                {
                    value = mustHideCaret;
                }

                return value;
            }
            set
            {
                // Every assignment turns off TabStop, whichever value is set. True attaches the
                // handlers that hide the caret again and hides it now; false detaches them and
                // shows the caret.
                this.TabStop = false;

                if (value)
                {
                    SetHideCaret();
                }
                else
                {
                    SetShowCaret();
                }
            }
        }

        private void SetHideCaret()
        {
            // The caret is hidden again on each mouse down, mouse up and resize, so it stays
            // hidden after clicks and size changes. Using Handle creates the window handle if it
            // does not exist yet.
            this.MouseDown += new MouseEventHandler(this.ReadOnlyRichTextBox_Mouse);
            this.MouseUp += new MouseEventHandler(this.ReadOnlyRichTextBox_Mouse);
            this.Resize += new EventHandler(this.ReadOnlyRichTextBox_Resize);
            Win32API.HideCaret(this.Handle);

            lock (mustHideCaretLocker)
            {
                mustHideCaret = true;
            }
        }

        private void SetShowCaret()
        {
            try
            {
                // Removing a newly created delegate for the same method detaches an earlier
                // subscription, since delegates to the same instance method compare equal.
                // Removing one that was never added does nothing.
                this.MouseDown -= new MouseEventHandler(this.ReadOnlyRichTextBox_Mouse);
                this.MouseUp -= new MouseEventHandler(this.ReadOnlyRichTextBox_Mouse);
                this.Resize -= new EventHandler(this.ReadOnlyRichTextBox_Resize);
            }
            catch { }

            Win32API.ShowCaret(this.Handle);

            lock (mustHideCaretLocker)
            {
                mustHideCaret = false;
            }
        }

        private void ReadOnlyRichTextBox_Mouse(Object sender, MouseEventArgs e)
        {
            Win32API.HideCaret(this.Handle);
        }

        private void ReadOnlyRichTextBox_Resize(Object sender, EventArgs e)
        {
            Win32API.HideCaret(this.Handle);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
        }
    }

    /// <summary>
    /// One entry of serialised chat content. ContentType is text, pic, emoji, file, or empty for
    /// the marker. The property names are the JSON keys that SetPasteContent reads back.
    /// </summary>
    class PasteModel
    {
        public string ContentType { get; set; }

        public string ContentText { get; set; }
    }
}
