using System.Windows.Forms;

namespace Soldevex.Note
{
    /// <summary>
    /// The editing toolbar a screen places for its MyHtmlEditor; the editor fills it with its own
    /// buttons when the screen sets the editor's Mts.
    /// </summary>
    public class MyToolStrip : ToolStrip
    {
        public MyHtmlEditor HtmlEditor { get; set; }
    }
}
