using System.Windows.Forms;
using Soldevex.Win;

namespace Soldevex.Note
{
    /// <summary>
    /// 选人、选群、选部门列表的一行
    /// </summary>
    public class UserSearchItem : DataPanelViewRow
    {
        /// <summary>
        /// 是否勾选
        /// </summary>
        public CheckState IsChecked { get; set; }

        /// <summary>
        /// 选择的类型：0 人员，2 群组，3 部门
        /// </summary>
        public int SelType { get; set; }
    }
}
