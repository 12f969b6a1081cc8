/*
 * Provides a WinForms control designer that keeps the base selection rules but clears every
 * AllSizeable bit, so no resize grips appear at design time.
 */
using System.Windows.Forms.Design;

namespace Soldevex.Note
{
    /// <summary>
    /// 颜色选择器设计描述类
    /// </summary>
    public class ColorBoxDesginer : ControlDesigner
    {
        /// <summary>
        /// 获取选择规则
        /// </summary>
        /// <returns>返回选择规则</returns>
        public override SelectionRules SelectionRules
        {
            get { return base.SelectionRules & ~SelectionRules.AllSizeable; }
        }
    }
}
