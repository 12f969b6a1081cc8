using System.Collections.Generic;
using Soldevex.Win;
using System.Windows.Forms;
using Soldevex.Common;
using System.Data;

namespace Soldevex.Note
{
    public partial class PageBusinessItem : MyControl
    {
        #region 委托
        /// <summary>
        /// 更新生意附件
        /// </summary>
        /// <param name="strOwnCode">生意编码</param>
        public delegate void UpdateOwnImage(string strOwnCode);
        /// <summary>
        /// 新增备注
        /// </summary>
        /// <param name="DataSetObj"></param>
        public delegate void WinAddComments(DataSet DataSetObj);
        #endregion
        #region 属性
        /// <summary>
        /// 页面状态
        /// </summary>
        public enum PageStatu
        {
            /// <summary>
            /// 查看
            /// </summary>
            List,
            /// <summary>
            /// 新增
            /// </summary>
            Add,
            /// <summary>
            /// 编辑
            /// </summary>
            Edit,
            /// <summary>
            /// 查看（只读）
            /// </summary>
            View
        }
        #endregion
    }
}
