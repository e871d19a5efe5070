/*
 * Shows the audit opinion from a purchase plan's last send-back. On load, the ID passed to the
 * constructor goes to PurchasePlanBll, and the returned record fills the unit, auditor, time and
 * reason boxes; the close button closes the hosting form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
    /// <summary>
    /// 退回原因：显示采购申请（或审批申请）最后一次退回的审核意见
    /// </summary>
    [ToolboxItem(false)]
    public partial class CtrlSendBackReason : UserControl
    {
        /// <summary>
        /// Stays empty with the parameterless constructor, so Load then returns without querying.
        /// </summary>
        private string _purPlanId = string.Empty;

        public CtrlSendBackReason()
        {
            InitializeComponent();
        }

        /// <param name="pPurPlanId">采购申请ID（审批申请时为申请ID）</param>
        public CtrlSendBackReason(string pPurPlanId)
        {
            InitializeComponent();
            _purPlanId = pPurPlanId;
        }

        private void CtrlSendBackReason_Load(object sender, EventArgs e)
        {
            if (this.DesignMode || string.IsNullOrEmpty(_purPlanId))
                return;

            AuditInfoModel model = new PurchasePlanBll().SelectLastSendBackModelByPlanID(_purPlanId);
            // A null result means no send-back record, so only the reason box gets a message.
            if (model == null)
            {
                memReason.Text = "没有退回记录。";
                return;
            }
            txtTransactUnit.Text = model.TransactUnit;
            txtAuditPerson.Text = model.AuditPerson;
            // A missing audit time leaves the box blank.
            txtAuditTime.Text = model.AuditTime.HasValue ? model.AuditTime.Value.ToString("yyyy-MM-dd HH:mm") : string.Empty;
            memReason.Text = model.AuditOpinion;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Without a hosting form the click does nothing.
            if (this.ParentForm != null)
                this.ParentForm.Close();
        }
    }
}
