/*
 * Event argument types that carry a data row, the list view item or subitem made from it, and an
 * item name to handlers.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Soldevex.Win
{
    public class AddListViewItemEventArgs : EventArgs
    {
        public DataRow DataRow;
        public ListViewItem ListViewItem;
        public string ItemName;
    }

    public class AddListViewSubItemEventArgs : EventArgs
    {
        public DataRow DataRow;
        public ListViewItem.ListViewSubItem listViewSubItem;
        public string ItemName;
    }
}
