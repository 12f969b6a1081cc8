using System.Windows.Forms;

namespace Soldevex.Win
{
    public class MyRichTextBox : RichTextBox
    {
        /// <summary>
        /// 是否显示垂直滚动条
        /// </summary>
        public bool VerticalScrollVisible
        {
            get { return (this.ScrollBars & RichTextBoxScrollBars.Vertical) != 0; }
            set { this.ScrollBars = value ? this.ScrollBars | RichTextBoxScrollBars.Vertical : this.ScrollBars & ~RichTextBoxScrollBars.Vertical; }
        }
    }
}
