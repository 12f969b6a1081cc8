using System.ComponentModel;
using System.Windows.Forms;
using Soldevex.Common;

namespace Soldevex.Win
{
    /// <summary>
    /// Tab control that takes part in the host's read-only handling.
    /// </summary>
    public class MyTabControl : TabControl, ICommonControl
    {
        private RightType _RightType = RightType.None;
        private bool _CanReadOnly = true;
        private bool _ReadOnly = false;

        [Category("Soldevex"), DisplayName("4.CanReadOnly"), Description("定义当前控件是否参与只读控制中"), DefaultValue(true)]
        public bool CanReadOnly
        {
            get { return _CanReadOnly; }
            set { _CanReadOnly = value; }
        }

        [Category("Soldevex"), DisplayName("5.RightType"), Description("定义当前控件所属的权限"), DefaultValue(RightType.None)]
        public RightType RightType
        {
            get { return _RightType; }
            set { _RightType = value; }
        }

        /// <summary>
        /// A tab control disabled at the first call stays out of read-only control.
        /// </summary>
        public void SetReadOnly(bool readOnly)
        {
            if (!_ReadOnly)
            {
                if (!Enabled) _CanReadOnly = false;
                _ReadOnly = true;
            }
            if (_CanReadOnly) Enabled = !readOnly;
        }

        public virtual void FormLoad(IForm iForm)
        {
        }
    }
}
