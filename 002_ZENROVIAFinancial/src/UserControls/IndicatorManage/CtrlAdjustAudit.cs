/*
 * Records audit decisions on budget adjustments, in one of two modes chosen by the constructor.
 * Given a list of adjustment ids, the control is editable: the auditor and date are prefilled, and
 * the user picks pass or fail and writes an opinion. Save then checks the input and, for each id,
 * inserts an audit record and updates that adjustment's state. Given an existing audit model, the
 * control is a read-only view with Save hidden. Both Close and a finished Save close the hosting
 * form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Common;
using ZENROVIA.Plover.Forms.MessageBox;
using ZENROVIA.Financial.Properties;

namespace ZENROVIA.Financial.UserControls.IndicatorManage
{
    /// <summary>
    /// 功能模块：预算调整审核
    /// </summary>
    public partial class CtrlAdjustAudit : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Ids that btnSave_Click walks through. The parameterless constructor leaves this empty,
        /// so a save in that mode inserts nothing and still shows the success message.
        /// </summary>
        List<string> adjustIdList = new List<string>();

        /// <summary>
        /// 构造函数
        /// </summary>
        public CtrlAdjustAudit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public CtrlAdjustAudit(List<string> adjustIdList)
        {
            InitializeComponent();

            this.adjustIdList = adjustIdList;

            this.txtAuditor.Text = SysParam.CurrentUser.OperatorName;
            this.txtAuditDate.Text = DateTime.Now.ToString("yyyy-MM-dd");

            this.txtAuditor.Properties.ReadOnly = true;
            this.txtAuditDate.Properties.ReadOnly = true;
            ImageComboBoxEditHelper.BindData(imgcbolblIsPass, "YESNO", 1);
            this.imgcbolblIsPass.SelectedIndex = 2;
            this.memoAuditOpinion.Text = null;
        }

 
        /// <summary>
        /// 构造函数
        /// </summary>
        public CtrlAdjustAudit(BudgetAuditInfoModel model)
        {
            InitializeComponent();

            this.txtAuditor.Text = model.AuditPerson;
            // model.AuditTime must have a value, because Nullable.Value throws
            // InvalidOperationException when it is null.
            this.txtAuditDate.Text = model.AuditTime.Value.ToString("yyyy-MM-dd");

            this.txtAuditor.Properties.ReadOnly = true;
            this.txtAuditDate.Properties.ReadOnly = true;
            ImageComboBoxEditHelper.BindData(imgcbolblIsPass, "YESNO", 1);
            // Picks the item whose value, as a string, equals model.IsPass. If several items
            // match, the last one wins. If none match, the selection is left as it was after
            // binding.
            for (int i = 0; i < this.imgcbolblIsPass.Properties.Items.Count; i++)
                if (Convert.ToString(this.imgcbolblIsPass.Properties.Items[i].Value) == model.IsPass)
                    this.imgcbolblIsPass.SelectedIndex = i;
            this.memoAuditOpinion.Text = model.AuditOpinion;

            // Locks both editors and hides Save and the red asterisks, so Close is the only action
            // left in this view.
            this.imgcbolblIsPass.Properties.ReadOnly = true;
            this.memoAuditOpinion.Properties.ReadOnly = true;

            this.btnSave.Visible = false;
            this.lbMemo.Visible = false;
            this.labelControl1.Visible = false;
        }


        #region --方法--

        private void CtrlAdjustAudit_Load(object sender, EventArgs e)
        {
        }

        #endregion

        #region --事件--
        /// <summary>
        /// 关闭
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.ParentForm.Close();
        }
        /// <summary>
        /// 审核
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            BudgetAdjustBll bll;
            BudgetAuditInfoBll auditBll;
            BudgetAuditInfoModel auditModel;
            BudgetAdjustModel adjustModel;
            LogHelper log;
            try
            {
                // Validation failures return before the ParentForm.Close at the end, so the dialog
                // stays open for correction.
                if (this.imgcbolblIsPass.EditValue == null || this.imgcbolblIsPass.EditValue == DBNull.Value)
                {
                    SysMessageBox.ShowInformation(this, "请选择是否通过。");
                    return;
                }
                if (this.imgcbolblIsPass.EditValue.ToString() == "0" && string.IsNullOrEmpty(this.memoAuditOpinion.Text.Trim()))
                {
                    SysMessageBox.ShowInformation(this, "审核意见不能为空。");
                    return;
                }
                bll = new BudgetAdjustBll();
                auditBll = new BudgetAuditInfoBll();

                // Each id is handled on its own. An exception part way through stops the loop, and
                // ids already processed keep their inserted audit record and updated state.
                foreach (string adjustid in adjustIdList)
                {
                    auditModel = new BudgetAuditInfoModel();
                    auditModel.AssignRecId = adjustid;
                    auditModel.AuditInfoId = Guid.NewGuid().ToString("N");
                    auditModel.AuditOpinion = this.memoAuditOpinion.Text.Trim().ToString();
                    auditModel.AuditPerson = this.txtAuditor.Text.Trim().ToString();
                    auditModel.AuditTime = DateTime.Now;
                    auditModel.AuditType = "1";     //预算调整
                    // On an enum, GetHashCode returns its underlying integer, so EditValue is
                    // compared with the text of No's number. No gives IsPass "0" and
                    // TransactOperate "3"; any other value gives "1" and "2".
                    auditModel.IsPass = this.imgcbolblIsPass.EditValue.ToString() == SysEnum.YesNoEnum.No.GetHashCode().ToString() ? "0" : "1";
                    auditModel.OperatorId = SysParam.CurrentUser.OperatorCode;
                    auditModel.OperatorRole = SysParam.CurrentRole.OperatorRoleCode;
                    auditModel.TransactOperate = this.imgcbolblIsPass.EditValue.ToString() == SysEnum.YesNoEnum.No.GetHashCode().ToString() ? "3" : "2";
                    auditModel.TransactUnit = SysParam.CurrentPurchaseUnit.PurUnitId;
                    auditBll.Insert(auditModel);

                    // The adjustment is reloaded after its audit record is inserted, then set to
                    // state 4 when rejected or 5 when passed.
                    adjustModel = bll.SelectOneByPrimary(adjustid);
                    //调整状态：0：已提交，1：已退回，2：已取消，5：已审核（待汇总上报，批次选取的状态），4：审核未通过
                    adjustModel.AdjustRecState = this.imgcbolblIsPass.EditValue.ToString() == SysEnum.YesNoEnum.No.GetHashCode().ToString() ? "4" : "5";
                    adjustModel.TransactorRole = SysParam.CurrentUser.OperatorCode;
                    bll.Update(adjustModel);
                }
                SysMessageBox.ShowInformation(this, Resources.SYS_AUDIT_SUCCESS);
            }
            catch (Exception ex)
            {
                // Any error is written to Audit.log and shown to the user. Execution then falls
                // through to close the form.
                log = LogHelper.Createinstance("Audit.log");
                log.Error("导出失败！原因：" + ex);
                SysMessageBox.ShowInformation(this, Resources.SYS_AUDIT_FAILED);
            }


            // This line runs after success and after a caught failure alike.
            this.ParentForm.Close();
        }


        private void imgcbolblIsPass_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shows the opinion asterisk only when No is chosen and the opinion is blank. It is
            // rechecked only when the selection changes, not when the opinion is edited.
            if (this.imgcbolblIsPass.EditValue != null && this.imgcbolblIsPass.EditValue.ToString() == SysEnum.YesNoEnum.No.GetHashCode().ToString() && string.IsNullOrEmpty(this.memoAuditOpinion.Text.Trim()))
            {
                this.lbMemo.Visible = true;
            }
            else
                this.lbMemo.Visible = false;
        }

        #endregion
    }
}
