/*
 * PictureBox standing for one object embedded in the chat text. With an image it shows the image;
 * without one, it draws a bordered box with the file name. Its size follows whichever property was
 * set. Setting Image takes the image's size, and setting FilePath while there is no image takes
 * the measured name's size. So, in either order, a non-null Image decides the final size.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Soldevex.Note
{
    /// <summary>
    /// 插入 ChatRichTextBox 的对象：表情、图片（Image 不为空）或文件（只有 FilePath）
    /// </summary>
    public class GifBox : PictureBox
    {
        /// <summary>
        /// 对象类型
        /// </summary>
        public enum EFileType
        {
            Image,
            File
        }

        private string filePath;

        public GifBox()
        {
            this.SizeMode = PictureBoxSizeMode.StretchImage;
            this.BackColor = Color.Transparent;
            this.Size = new Size(24, 24);
        }

        /// <summary>
        /// 图片或文件的路径（表情为图片文件名）
        /// </summary>
        public string FilePath
        {
            get { return this.filePath; }
            set
            {
                this.filePath = value;
                // a file shows its name
                if (this.Image == null && !string.IsNullOrEmpty(value))
                {
                    // Example: a name measuring 80 x 12 pixels gives an 88 x 18 control. That
                    // leaves 4 pixels on each side and 3 above and below.
                    this.Size = TextRenderer.MeasureText(Path.GetFileName(value), this.Font) + new Size(8, 6);
                }
            }
        }

        /// <summary>
        /// 表情的文字形式，发送时代替图片
        /// </summary>
        public string UnicodeText { get; set; }

        /// <summary>
        /// 在文本中的位置，由 RichEditOle.GetGIFInfo 设置
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// 对象类型：有图片为 Image，否则为 File
        /// </summary>
        public EFileType FileType
        {
            // FileType is worked out each time, not stored, so clearing Image turns the object
            // into a File.
            get { return this.Image == null ? EFileType.File : EFileType.Image; }
        }

        /// <summary>
        /// 图片；设置时控件取图片的大小
        /// </summary>
        public new Image Image
        {
            get { return base.Image; }
            set
            {
                base.Image = value;
                if (value != null)
                {
                    // Setting a null image keeps the last size rather than resetting it.
                    this.Size = value.Size;
                }
            }
        }

        /// <summary>
        /// 占位字符，RichEditOle 用它在文本中找到本对象
        /// </summary>
        internal char Mark { get; set; }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            // This uses the same test as FilePath, so only a file without an image gets the border
            // and name. The rectangle is one pixel smaller so its right and bottom edges stay
            // inside the control.
            if (this.Image == null && !string.IsNullOrEmpty(this.filePath))
            {
                pe.Graphics.DrawRectangle(Pens.Silver, 0, 0, this.Width - 1, this.Height - 1);
                TextRenderer.DrawText(pe.Graphics, Path.GetFileName(this.filePath), this.Font, this.ClientRectangle, this.ForeColor);
            }
        }
    }
}
