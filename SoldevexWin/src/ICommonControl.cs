using Soldevex.Common;

namespace Soldevex.Win
{
    /// <summary>
    /// A control that takes part in the host form's read-only and permission handling. The host
    /// calls FormLoad once when it loads.
    /// </summary>
    public interface ICommonControl
    {
        RightType RightType { get; set; }
        bool CanReadOnly { get; set; }
        void FormLoad(IForm iForm);
        void SetReadOnly(bool readOnly);
    }
}
