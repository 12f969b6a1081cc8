/*
 * A GroupBox subclass that adds no members or behaviour of its own.
 */
using System.Windows.Forms;

namespace Soldevex.Win
{
    public class MyGroupBox : GroupBox
    {
    }
}
