using System;

namespace Soldevex.Note
{
    /// <summary>
    /// One entry of the project trail (FrmTrail); the entry is drawn as a comment is.
    /// </summary>
    public class PageBlog : PageChildBlog
    {
        public PageBlog(string itemName, string itemUser, DateTime itemDate, int intParentBoxWidth, string strType)
            : base(itemName, itemUser, itemDate, intParentBoxWidth, strType)
        {
        }
    }
}
