/*
 * A dialog for entering one long text item: the constructor sets the title and the existing text,
 * OK or Cancel sets DialogResult, and the caller then reads memText.
 */
using System;
using System.Windows.Forms;

namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
    /// <summary>
    /// 长文本填报窗口：进口设备的主要性能指标、用途等栏目在此填写
    /// </summary>
    public partial class CtrlInflow : DevExpress.XtraEditors.XtraForm
    {
        public CtrlInflow()
        {
            InitializeComponent();
        }

        /// <param name="pTitle">填报栏目</param>
        /// <param name="pText">已填内容</param>
        public CtrlInflow(string pTitle, string pText)
        {
            InitializeComponent();
            this.Text = pTitle;
            memContent.Text = pText;
        }

        /// <summary>
        /// 填写的内容（确定后读取）
        /// </summary>
        public string memText
        {
            // Returns the current text whichever button was pressed, so callers check DialogResult
            // first.
            get { return memContent.Text; }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // On a form shown with ShowDialog, setting DialogResult closes it.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
