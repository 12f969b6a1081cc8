/*
 * Keeps a registry of reminder windows keyed by to-do id, and closes and unregisters one on
 * request.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Soldevex.PendingItems
{
    /// <summary>
    /// 待办的提醒窗口，按待办 id 登记
    /// </summary>
    public static class RemindPage
    {
        private static readonly Dictionary<string, Form> TodoWins = new Dictionary<string, Form>();

        /// <summary>
        /// 待办完成、终止或删除后关掉它的提醒窗口
        /// </summary>
        public static void RemoveTodoWin(string itemId)
        {
            Form win;
            // A null id or an unregistered id is ignored. The entry is removed before Close, so a
            // repeated call for the same id does nothing.
            if (itemId != null && TodoWins.TryGetValue(itemId, out win))
            {
                TodoWins.Remove(itemId);
                win.Close();
            }
        }
    }
}
