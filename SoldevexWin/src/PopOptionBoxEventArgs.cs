/*
 * Event data carrying a DataRow and an action-click flag that defaults to false.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace Soldevex.Win
{
    public class PopOptionBoxEventArgs : EventArgs
    {
        public DataRow DataRow;
        public Boolean IsActionClick=false;
    }
}
