/*
 * Extension for asking whether a control, or any control nested inside it, currently has focus. It
 * checks the control itself, then searches its children depth-first and returns true at the first
 * focused one it meets.
 */
using System.Windows.Forms;

namespace ZENROVIA.Financial.Common
{
    /// <summary>
    /// 控件扩展方法
    /// </summary>
    public static class ControlExtra
    {
        /// <summary>
        /// 控件本身或其任一子控件是否获得焦点
        /// </summary>
        /// <param name="ctrl"></param>
        /// <returns></returns>
        public static bool IsFocused(this Control ctrl)
        {
            if (ctrl.Focused)
            {
                return true;
            }
            if (ctrl.Controls.Count == 0)
            {
                return false;
            }
            foreach (Control child in ctrl.Controls)
            {
                if (IsFocused(child))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
