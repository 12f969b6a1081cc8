using System;
using System.Windows.Forms;
using System.Data;
using Soldevex.Common;
using Soldevex.Win;


namespace Soldevex.Note
{
    /// <summary>
    /// 一个页面的编辑 Page Object
    /// </summary>
    public partial class MyTableUserControl : MyControl
    {

        /// <summary>
        /// 修改图片
        /// </summary>
        /// <param name="strOwnCode"></param>
        public delegate void UpdateOwnImage(string strOwnCode);
        /// <summary>
        /// 移动客户
        /// </summary>
        public delegate void WinMoveCust();
        /// <summary>
        /// 添加客户的跟进任务
        /// </summary>
        /// <param name="DataSetObj"></param>
        public delegate void WinAddComments(DataSet DataSetObj);
    }
}
