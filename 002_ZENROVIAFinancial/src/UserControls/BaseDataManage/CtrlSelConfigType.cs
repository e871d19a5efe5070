/*
 * Lets the user pick a configuration category in a radio group before moving on; the Next button
 * carries DialogResult.OK, and the host reads the choice through GetSelectType.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ZENROVIA.Financial.Common;

namespace ZENROVIA.Financial.UserControls.BaseDataManage
{
    [ToolboxItem(false)]
    public partial class CtrlSelConfigType : UserControl
    {
        public CtrlSelConfigType()
        {
            InitializeComponent();
        }

        private void CtrlSelConfigType_Load(object sender, EventArgs e)
        {
            // Rebinds the items from category "030"; selecting index 0 then makes EditValue the
            // first bound item's value rather than the designer's "1".
            RadioGroupHelper.BindData(rgpDeptConfigType, "030");
            rgpDeptConfigType.SelectedIndex = 0;
        }

        /// <summary>
        /// 获取当前所选择的类型
        /// </summary>
        public string GetSelectType()
        {
            return rgpDeptConfigType.EditValue.ToString();
        }
    }
}
