/*
 * A modal dialog that records one audit decision. On load it fills the read-only auditor and date
 * boxes, binds the pass/fail combo and, for units that pass the grade check, fills the budget tip
 * labels. Save first validates the choice and opinion, then builds the model and sets DialogResult
 * to OK. The getter of AuditInfoModel rebuilds the model from the controls on every read, so
 * callers should read it after the dialog returns OK.
 */
using System;
using System.Windows.Forms;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Properties;
using YesNoEnum = ZENROVIA.Comm.SysEnum.YesNoEnum;

namespace ZENROVIA.Financial.Forms.ProcurePlan.Approval
{
    public partial class frmAudit : Form
    {

        public AuditInfoModel AuditInfoModel
        {
            get
            {
                // Any model passed through the setter is replaced here by one built from the
                // current controls, with a fresh id and time.
                GetAuditInfo();
                return _auditInfoModel;
            }

            set { _auditInfoModel = value; }
        }

        public frmAudit()
        {
            InitializeComponent();
        }

        #region 数据有效性验证
        /// <summary>
        /// 数据有效性验证
        /// </summary>
        /// <returns></returns>
        private bool ValidApplyAuditInfo()
        {
            bool result = true;
            // Both null and DBNull count as no choice.
            if ((imgcbolblIsPass.EditValue == null || imgcbolblIsPass.EditValue == DBNull.Value))
            {
                dxErrorCheck.SetError(imgcbolblIsPass, Resources.NOTNULL);
                result = false;
            }

            // The second check runs only once a choice exists, so EditValue is not null when
            // ToString is called on it.
            if (result)
            {
                // An opinion is required only when the chosen value's string matches the string of
                // the NO enum value.
                if (imgcbolblIsPass.EditValue.ToString() == ((int)YesNoEnum.NO).ToString()
                    && string.IsNullOrEmpty(memoAuditOpinion.Text.Trim()))
                {
                    dxErrorCheck.SetError(memoAuditOpinion, "审核意见不能为空。");
                    result = false;
                }
            }

            return result;
        }
        #endregion

        #region GetAuditInfo 得到审核信息
        /// <summary>
        /// 得到审核信息
        /// </summary>
        /// <returns></returns>
        private void GetAuditInfo()
        {
            AuditInfoModel model = new AuditInfoModel();
            //获取要保存的控制信息
            model.AuditInfoId = Guid.NewGuid().ToString("N");
            model.AuditOpinion = memoAuditOpinion.Text.Trim();
            // Unit name and auditor are joined by one space; for example, unit "A" and auditor "B"
            // give "A B".
            model.AuditPerson = SysParam.CurrentPurchaseUnit.UnitName + " " + txtAuditor.EditValue.ToString();
            model.AuditTime = DateTime.Now;
            model.IsPass = imgcbolblIsPass.EditValue.ToString();
            model.OperatorId = SysParam.CurrentUser.OperatorCode;
            model.OperatorRole = SysParam.CurrentRole.OperatorRoleName.ToString();
            // A NO choice gives "3" and a YES choice gives "2"; any other value leaves
            // TransactOperate as the model's default.
            if (model.IsPass == ((int)YesNoEnum.NO).ToString())
            {
                model.TransactOperate = "3";//审核未通过
            }
            else if (model.IsPass == ((int)YesNoEnum.YES).ToString())
            {
                model.TransactOperate = "2";//审核通过
            }


            _auditInfoModel = model;
        }
        #endregion

        #region 加载采购额度提示信息
        /// <summary>
        /// 加载采购额度提示信息
        /// </summary>
        private void InitAuditInfo()
        {
            PurchasePlanBll ppBll = new PurchasePlanBll();
            DeptYearBudgetBll bll = new DeptYearBudgetBll();
            // The budget row is found by the current unit's Orgsign and the current calendar year
            // as a string.
            DeptYearBudgetModel model = bll.SelectOneByDeptAndYear(SysParam.CurrentPurchaseUnit.Orgsign, DateTime.Now.Year.ToString());

            if (model != null)
            {
                double totalMoney = model.TotalMoney.ConvertToDouble();
                // A missing used amount is counted as 0.
                double usedMoney = (model.UsedMoney.HasValue ? model.UsedMoney.Value.ToString() : "0").ConvertToDouble();
                double supportMoney = ppBll.GetCompanyTotalAmount("1").ConvertToDouble();//扶持中小企业金额
                lblAuditTip1.Text = string.Format(lblAuditTip1.Tag.ToString(),
                    SysFormat.FormatMoneyWithUnit(totalMoney),
                    SysFormat.FormatMoneyWithUnit(usedMoney));
                lblAuditTip2.Text = string.Format(lblAuditTip2.Tag.ToString(),
                    SysFormat.FormatMoneyWithUnit(totalMoney),
                    SysFormat.FormatMoneyWithUnit(supportMoney),
                    totalMoney == 0 ? "0" : (supportMoney / totalMoney * 100).ToString("0.0#"));
            }
            else
            {
                lblAuditTip1.Visible = false;
                lblAuditTip2.Visible = false;
            }
        }
        #endregion

        #region Event
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!ValidApplyAuditInfo())
            {
                return;
            }

            GetAuditInfo();
            // The model is stored before DialogResult is set, because setting it closes the modal
            // dialog.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 窗口加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmAudit_Load(object sender, EventArgs e)
        {
            txtAuditDate.Text = DateTime.Now.ToString("yyyy-MM-dd");
            txtAuditor.Text = SysParam.CurrentUser.OperatorName;
            txtAuditor.Properties.ReadOnly = true;
            txtAuditDate.Properties.ReadOnly = true;
            ImageComboBoxEditHelper.BindData(imgcbolblIsPass, "YESNO", -1);
            imgcbolblIsPass.SelectedIndex = 1;

            //加载采购额度信息
            if (UnitGrade.IsGradeOneManagerOrSh())
            {
                // The tips are loaded only when the UnitGrade check passes.
                InitAuditInfo();
            }
        }
        /// <summary>
        /// 下拉框选中项改变时触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void imgcbolblIsPass_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 shows the red asterisk beside the opinion box, and any other index hides it.
            if (imgcbolblIsPass.SelectedIndex == 0)
            {
                labelControl1.Visible = true;
            }
            else
            {
                labelControl1.Visible = false;
            }
        }
       
        #endregion
    }
}
