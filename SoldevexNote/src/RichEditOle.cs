/*
 * Keeps GifBox controls laid over a RichTextBox at the positions of their mark characters.
 * InsertControl puts a new mark into the text. Arrange runs on every text change, scroll and
 * resize; it moves each box to its mark, or drops the box once its mark is gone. GetGIFInfo
 * returns the boxes in text order.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Soldevex.Note
{
    /// <summary>
    /// 在 RichTextBox 中插入对象（GifBox）。
    /// <remarks>
    /// Windows 版用 RichEdit 的 OLE 接口；这里是托管实现（Mono 的 RichTextBox 没有 OLE）：
    /// 每个对象在文本中占一个字符（私用区的一个字符，各对象不同），GifBox 作为子控件显示在该字符的位置。
    /// 删除该字符即删除对象。图片盖在该字符上，不另留宽度。
    /// </remarks>
    /// </summary>
    internal class RichEditOle
    {
        private readonly RichTextBox richTextBox;
        private readonly List<GifBox> items = new List<GifBox>();
        /// <summary>
        /// Marks run from U+E000 through U+F8FF and then start again at U+E000.
        /// </summary>
        private char nextMark = '\uE000';

        public RichEditOle(RichTextBox richTextBox)
        {
            this.richTextBox = richTextBox;
            this.richTextBox.TextChanged += (s, e) => this.Arrange();
            this.richTextBox.VScroll += (s, e) => this.Arrange();
            this.richTextBox.Resize += (s, e) => this.Arrange();
        }

        /// <summary>
        /// 在光标处插入对象（替换选中的内容）
        /// </summary>
        public void InsertControl(GifBox gifBox)
        {
            gifBox.Mark = this.nextMark;
            this.nextMark = this.nextMark == '\uF8FF' ? '\uE000' : (char)(this.nextMark + 1);
            // The box is listed before its mark goes in, so the Arrange raised by TextChanged
            // already places it.
            this.items.Add(gifBox);
            this.richTextBox.Controls.Add(gifBox);

            this.richTextBox.SelectedText = gifBox.Mark.ToString();
            this.Arrange();
        }

        /// <summary>
        /// 文本中所有的对象，按位置排序；Index 为对象在 Text 中的位置
        /// </summary>
        public List<GifBox> GetGIFInfo()
        {
            this.Arrange();
            return this.items.OrderBy(t => t.Index).ToList();
        }

        /// <summary>
        /// 按字符的位置摆放对象；字符已删除的对象随之移除
        /// </summary>
        private void Arrange()
        {
            string text = this.richTextBox.Text;
            // The loop runs over a copy because boxes are removed from the list inside it.
            foreach (GifBox gifBox in this.items.ToList())
            {
                int index = text.IndexOf(gifBox.Mark);
                if (index < 0)
                {
                    this.items.Remove(gifBox);
                    this.richTextBox.Controls.Remove(gifBox);
                    continue;
                }
                gifBox.Index = index;
                // Index is the mark's position in Text; for example, a mark typed after "ab" gets
                // index 2 and is placed at that character's point.
                gifBox.Location = this.richTextBox.GetPositionFromCharIndex(index);
            }
        }
    }
}
