using System.Drawing;
using System.Windows.Forms;

namespace Soldevex.Win
{
    /// <summary>
    /// Tool strip button; a TabButton with a Tag is turned by MyToolStrip into a tab with its own
    /// close button.
    /// </summary>
    public class MyToolStripButton : ToolStripButton
    {
        public MyToolStripButton(string text, Image image)
            : base(text, image)
        {
        }

        public bool TabButton { get; set; }
    }
}
