/*
 * Declares delegate types nested in MyTableUserControl for callbacks: one passes an owner code
 * string, one a DataSet, and one takes no arguments.
 */
using System.Data;
using System.Windows.Forms;

namespace Soldevex.Note
{
    public partial class MyTableUserControl : Soldevex.Win.MyControl
    {

        /// <summary>
        /// 客户经理头像修改事件
        /// </summary>
        /// <param name="strOwnCode"></param>
        public delegate void UpdateOwnImage(string strOwnCode);
        public delegate void WinAddComments(DataSet DataSetObj);

        public delegate void WinMoveCust();
    }
}
