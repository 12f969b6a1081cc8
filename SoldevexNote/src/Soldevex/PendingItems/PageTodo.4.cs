/*
 * Adds one static string field, str_CurrentUserID, to the partial PageTodo control.
 */
using System.Windows.Forms;
using Soldevex.Win;

namespace Soldevex.PendingItems
{
    public partial class PageTodo : MyControl
    {
        /// <summary>
        /// Static, so every PageTodo instance shares one value; it starts empty.
        /// </summary>
        public static string str_CurrentUserID = string.Empty;
    }
}
