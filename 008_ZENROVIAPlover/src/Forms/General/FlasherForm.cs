/*
 * Borderless splash window centred on screen, holding one label that fills it.
 */
using System.Windows.Forms;

namespace ZENROVIA.Plover.Forms.General
{
    /// <summary>
    /// 闪屏窗体：加载界面时显示，加载完成后隐藏
    /// </summary>
    public partial class FlasherForm : Form
    {
        public FlasherForm()
        {
            InitializeComponent();
        }
    }
}
