/*
 * Two EventArgs types, each holding a DataRow, a ListViewItem or one of its subitems, and an item
 * name string as public fields.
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
