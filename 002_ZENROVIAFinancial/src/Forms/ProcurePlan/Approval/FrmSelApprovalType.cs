/*
 * Fills a radio group with the approval application types read from one enum table, and on OK
 * exposes the chosen type through Type. Each item's value is the record Id and its caption is the
 * Mc text, so Type is parsed from that Id.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Properties;
using ZENROVIA.Plover.Forms.MessageBox;
using static ZENROVIA.Comm.SysEnum;

namespace ZENROVIA.Financial.Forms.ProcurePlan.Approval
{
    /// <summary>
    /// 选择审批申请类型
    /// </summary>
    public partial class FrmSelApprovalType : Form
    {
        /// <summary>
        /// 选择的审批申请类型
        /// </summary>
        public ApplyTypeEnum Type { get; private set; }

        public FrmSelApprovalType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 加载审批申请类型（枚举表 SPSQLX，与列表的申请类型同源）
        /// </summary>
        private void FrmSelApprovalType_Load(object sender, EventArgs e)
        {
            // Items are rebuilt from scratch each time, and a null list leaves the group empty.
            rgpApprovalType.Properties.Items.Clear();
            List<BaseEnumDataModel> types = new BaseEnumDataBll().SelectByBaseEunmDataType("SPSQLX");
            if (types != null)
            {
                foreach (BaseEnumDataModel item in types)
                {
                    rgpApprovalType.Properties.Items.Add(new RadioGroupItem(item.Id, item.Mc));
                }
            }
            if (rgpApprovalType.Properties.Items.Count > 0)
            {
                // Preselecting the first item gives OK a value without a click. With no items,
                // EditValue stays null.
                rgpApprovalType.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 确定
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (rgpApprovalType.EditValue == null)
            {
                SysMessageBox.ShowInformation(this, Resources.LIST_NO_SELECT);
                return;
            }
            // int.Parse throws if the Id is not numeric. The cast accepts any integer, even one
            // that ApplyTypeEnum does not define.
            Type = (ApplyTypeEnum)int.Parse(rgpApprovalType.EditValue.ToString());
            DialogResult = DialogResult.OK;
        }
    }
}
