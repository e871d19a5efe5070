/*
 * Fixed-border window without a control box, with a label above a marquee bar; Message reads and
 * writes the label's text.
 */
using System.Windows.Forms;

namespace ZENROVIA.Plover.Forms.Progress
{
    /// <summary>
    /// 进度提示窗体(由 StaticProgress 显示和隐藏)
    /// </summary>
    internal partial class FrmProgress : Form
    {
        public FrmProgress()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 提示内容
        /// </summary>
        public string Message
        {
            get { return lblMessage.Text; }
            set { lblMessage.Text = value; }
        }
    }
}
