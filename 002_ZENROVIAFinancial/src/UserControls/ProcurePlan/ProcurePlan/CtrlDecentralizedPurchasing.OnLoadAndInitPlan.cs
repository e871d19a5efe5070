/*
 * Loads the decentralized purchasing screen: OnLoad builds the budget list control, binds the
 * combo boxes, fills the form from a plan, then shapes the buttons by operation mode. The plan
 * shown is _purchasePlanModel, or _prePurchasePlanModel when the first is null; when both are
 * null, defaults are selected instead. InitPurchasePlan copies the plan's fields into the
 * controls, passes the item code to the budget list, lists consignee names, loads the
 * import-equipment grid when needed and finally computes _ApplyType. The order matters: the budget
 * control must exist before InitPurchasePlan sets PurItemCodes, and the mode settings come last so
 * they override the states set earlier.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.UserControls.ProcurePlan.Template;
using static ZENROVIA.Comm.SysEnum;

namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
    /// <summary>
    /// 分散采购：界面加载
    /// </summary>
    public partial class CtrlDecentralizedPurchasing : UserControl, IExit
    {
        /// <summary>
        /// 建立预算列表，绑定下拉框，载入采购申请，再按操作模式设置控件
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            Dock = DockStyle.Fill;
            base.OnLoad(e);
            // Appends the money unit to the label text, so budget figures read in that unit.
            lblUnitBudget.Text += SysEnum.JEDWMethod(SysParam.MoneyUnit);

            //新增时没有采购申请主键，以“Add”代替；追加采购取原采购申请
            PurchasePlanModel lModel = _purchasePlanModel ?? _prePurchasePlanModel;
            // The item code comes from lModel, so an additional purchase starts from the previous
            // plan's item; whether overspending is allowed comes from SysConfig.
            _ctrlBudgetInfo = new CtrlBudgetList(_purPlanTypeEnum, _operEnum, _purchasePlanModel == null ? OperEnum.Add.ToString() : _purchasePlanModel.PurchasePlanId,
                _prePurchasePlanModel == null ? null : _prePurchasePlanModel.PurchasePlanId, _purUnit, lModel == null ? null : lModel.PurItemCode, SysConfig.IsAllowOverBudget, _isManagerEdit);
            // These callbacks let the budget list report year selection and total changes back to
            // this control.
            _ctrlBudgetInfo.SelectBudgetYear = SelectBudget;
            _ctrlBudgetInfo.TotalNumChange = SetTotalAmount;
            _ctrlBudgetInfo.Dock = DockStyle.Fill;
            gpBudgetList.Controls.Add(_ctrlBudgetInfo);

            txtPurUnitName.Text = _purUnit.UnitName;
            ImageComboBoxEditHelper.BindData(imgcboOrgForms, "007", -1);
            ImageComboBoxEditHelper.BindData(imgcboIsImport, "YESNO", -1);
            isRepayChecked();
            // The first organisation form is the default; InitPurchasePlan may replace it by value
            // when a plan is loaded.
            imgcboOrgForms.SelectedIndex = 0;
            gcIsStuOrReg.Visible = _isStuOrReg;
            if (lModel != null)
            {
                InitPurchasePlan(lModel);
            }
            else
            {
                // Without a plan the first planned month is selected, or -1 leaves the editor
                // empty when the list has no items.
                detPlanPurDate.SelectedIndex = detPlanPurDate.Properties.Items.Count > 0 ? 0 : -1;
            }

            // The audit group and Edit button appear only in Audit mode; the previous-plan button
            // appears only when a previous plan exists.
            gpcAudit.Visible = _operEnum == OperEnum.Audit;
            btnEdit.Visible = _operEnum == OperEnum.Audit;
            btnPrePurPlan.Visible = _prePurchasePlanModel != null;
            if (_operEnum == OperEnum.View)
            {
                // View mode disables everything and then re-enables only chosen buttons; assigning
                // Enabled from Visible keeps hidden buttons disabled.
                ResetFormControls.SetControlEnabledOrVisible(this, false, true);
                btnSave.Visible = false;
                btnWaitReport.Visible = false;
                btnCancel.Enabled = true;
                btnCancel.Text = "返回";
                btnTempBudget.Enabled = btnTempBudget.Visible;
                BtnProjectSub.Enabled = BtnProjectSub.Visible;
                btnPrePurPlan.Enabled = btnPrePurPlan.Visible;
                btnTakeGoodsDetail.Enabled = true;
                btnTakeGoodsDetail.Properties.Buttons[0].Enabled = true;
                if (isT2Main && _purchasePlanModel != null)
                {
                    // The T2 button is shown and enabled only when a T2 application is found for
                    // the previous plan id.
                    btnT2Main.Enabled = btnT2Main.Visible = new T2ApplyMainBll().SelectIdByPurPlanId(_purchasePlanModel.PrePurchasePlanId) != null;
                }
            }
            else if (_operEnum == OperEnum.Audit)
            {
                // Audit disables the form, re-enables the audit group, relabels Save as the audit
                // action and fills in the current user and today's date.
                ResetFormControls.SetControlEnabledOrVisible(this, false, true);
                ResetFormControls.SetControlEnabledOrVisible(gpcAudit, true, true);
                ImageComboBoxEditHelper.BindData(imgcbolblIsPass, "YESNO", -1);
                txtAuditor.Text = SysParam.CurrentUser.OperatorName;
                txtAuditDate.Text = DateTime.Now.ToString("yyyy-MM-dd");
                btnWaitReport.Visible = false;
                btnSave.Text = "审核";
                btnSave.Enabled = btnEdit.Enabled = btnCancel.Enabled = true;
            }
            txtProjectName.Focus();
        }

        /// <summary>
        /// 将采购申请（追加采购时为原采购申请）载入界面
        /// </summary>
        private void InitPurchasePlan(PurchasePlanModel lModel)
        {
            // A fresh business object is created on each load and loaded with all data for the
            // plan id.
            _purchasePlanBll = new PurchasePlanBll();
            _purchasePlanBll.LoadAllData(lModel.PurchasePlanId);
            txtPurPlanCodeAudit.Text = lModel.PurchasePlanCode;
            txtProjectName.Text = lModel.ProjectName;
            txtPurItemName.Text = lModel.PurItemName;
            // The item code and version are kept in the text box's accessibility properties so
            // they travel with the displayed name.
            txtPurItemName.Properties.AccessibleName = lModel.PurItemCode;
            txtPurItemName.Properties.AccessibleDescription = lModel.Version;
            memoRemark.Text = lModel.PurchaseRemark;
            txtAgencyName.Text = lModel.AgencyName;
            txtAgencyName.Tag = lModel.AgencyCode;
            // Only the value "1" sets both the checkbox and _isGov to true.
            isGovChk.Checked = _isGov = "1".Equals(lModel.IsPurchaseServicePoint);
            if (lModel.PlanPurchaseTime.HasValue)
            {
                string planDate = lModel.PlanPurchaseTime.Value.ToString("yyyy-MM");
                // The month is matched as yyyy-MM text; a month not already in the list is
                // appended to it.
                detPlanPurDate.SelectedItem = planDate;
                if (detPlanPurDate.SelectedItem == null)
                {
                    detPlanPurDate.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(planDate));
                }
            }
            ImageComboBoxEditHelper.SelectItemByValue(imgcboOrgForms, lModel.OrgForm);
            ImageComboBoxEditHelper.SelectItemByValue(imgcboSuggestPurForms, lModel.PurMet);
            ImageComboBoxEditHelper.SelectItemByValue(imgcboIsImport, lModel.IsImport);
            // "1" selects the first three-year item, and then ThreeYearType "2" selects the second
            // type while any other value selects the first; all other values select the second
            // item.
            if ("1".Equals(lModel.Is3YearServ))
            {
                imgcboIsThreeYearServ.SelectedIndex = 0;
                imgcboThreeYearType.SelectedIndex = "2".Equals(lModel.ThreeYearType) ? 1 : 0;
            }
            else
            {
                imgcboIsThreeYearServ.SelectedIndex = 1;
            }
            //预算可填的货物、工程、服务按品目（选“服务一签三年”时其事件先放开或只留服务）
            _ctrlBudgetInfo.PurItemCodes = lModel.PurItemCode;

            //收货人
            List<string> consignees = new List<string>();
            // A null consignee table yields empty button text; otherwise names are joined with
            // commas, so rows A and B give "A,B".
            if (_tablePurchaseConsignee != null)
            {
                foreach (DataRow tDataRow in _tablePurchaseConsignee.Rows)
                {
                    consignees.Add(tDataRow["LINKMAN_NAME"].ToString());
                }
            }
            btnTakeGoodsDetail.Text = string.Join(",", consignees.ToArray());

            //进口科研设备仪器
            if (_isStuOrReg)
            {
                dtIsStuOrReg = new ImportProjInfoBll().SelectAllByUnitId(lModel.PurchasePlanId);
                // An unbound Boolean _chk column is added before binding so the grid can show a
                // checkbox per row.
                dtIsStuOrReg.Columns.Add("_chk", typeof(Boolean));
                gdcIsStuOrReg.DataSource = dtIsStuOrReg;
                gvwIsStuOrReg.BestFitColumns();
            }
            // Computed last, after every field above has been filled.
            _ApplyType = GetApplyType();
        }
    }
}
