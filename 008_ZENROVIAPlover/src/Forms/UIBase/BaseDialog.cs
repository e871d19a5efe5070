/*
 * Derived dialogs get the fixed frame and a 400 by 300 client area from InitializeComponent.
 */
using System.Windows.Forms;

namespace ZENROVIA.Plover.Forms.UIBase
{
    /// <summary>
    /// 对话框基类：固定边框，无最大化、最小化按钮，不在任务栏显示，居中于父窗体
    /// </summary>
    public partial class BaseDialog : Form
    {
        public BaseDialog()
        {
            InitializeComponent();
        }
    }
}
