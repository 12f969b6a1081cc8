/*
 * Declares, inside the partial FormCust class, a delegate type for methods that take a DataSet.
 */
using System.Net.Mail;
using System.Net.Mime;
using System.Data;
using System.Windows.Forms;

using Soldevex.Common;
using Soldevex.Win;

using SQLiteORM;

namespace Soldevex.Note
{
    public partial class FormCust : MyForm
    {
	    /// <summary>
	    /// Any void method with one DataSet parameter fits this delegate.
	    /// </summary>
	    public delegate void WinAddComments(DataSet DataSetObj);
    }
}
