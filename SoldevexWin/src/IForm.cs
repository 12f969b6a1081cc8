using System.Data;
using System.Windows.Forms;

namespace Soldevex.Win
{
    /// <summary>
    /// A form or page that owns data and bound controls (MyForm, MyControl). Controls reach their
    /// host through it; AppShareForm links a page to the form it works for.
    /// </summary>
    public interface IForm
    {
        DataSet AppDataSet { get; set; }
        string AppID { get; set; }
        bool AppIsEditing { get; set; }
        IForm AppShareForm { get; set; }
        MyBindingSources AppBindingSources { get; }
        void AppCallForm(string callMethod, object callState);
        /// <summary>Tells the user about a problem with the value of one control.</summary>
        void NotifyBoxShow(Control control, string message);
    }
}
