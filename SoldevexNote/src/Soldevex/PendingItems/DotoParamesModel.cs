/*
 * A static holder for one DataTable shared by all callers in the process.
 */
using System.Data;

namespace Soldevex.PendingItems
{
    /// <summary>
    /// 今日待办的共用缓存：改动待办后置为 null，下次用到时重新读取
    /// </summary>
    public static class DotoParamesModel
    {
        public static DataTable DataTab_Doto;
    }
}
