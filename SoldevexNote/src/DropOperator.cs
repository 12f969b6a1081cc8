using System.Collections.Generic;
using Soldevex.Win;

namespace Soldevex.Note
{
    /// <summary>
    /// What a note row drags: the ids of all selected rows when the row is one of them, else the
    /// row's own id. PageNote's folder tree takes the list on drop and moves the notes.
    /// </summary>
    public class DropOperator
    {
        public List<string> GetPageID(PageNoteChild child)
        {
            List<string> ids = new List<string>();
            if (child.ParentDataList != null && child.Checked)
            {
                foreach (MyControlChild item in child.ParentDataList.SelectedItems)
                    ids.Add(item.AppID);
            }
            else
            {
                ids.Add(child.AppID);
            }
            return ids;
        }
    }
}
