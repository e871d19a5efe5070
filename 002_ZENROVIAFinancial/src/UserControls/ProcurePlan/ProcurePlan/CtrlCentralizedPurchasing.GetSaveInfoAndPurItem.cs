/*
 * Gathers what the user entered on the purchase-plan form into `_purchasePlanBll` before saving,
 * and resets the form when the user picks a new purchase item. `GetPurchasePlanBaseData` builds or
 * updates the plan model and its single plan item and stores both on `_purchasePlanBll`. The
 * config, policy, budget, audit and research-tree getters then attach more data to that same
 * object. The policy, budget and audit getters read or write `_purchasePlanBll.PurchasePlan`, so
 * the plan has to be built first for them to see current values. The item popup handler replaces
 * `_currentPurchaseItem`, which the plan builder reads. It also clears dependent editors and grid
 * rows, and rebinds the plan-date choices, switching `_isMonths` between monthly and quarterly
 * reporting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZENROVIA.Comm;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Forms.Common;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.UserControls.ProcurePlan.Template;

namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
    /// <summary>
    /// 批量采购、三年滚动、科研设备
    /// </summary>
    public partial class CtrlCentralizedPurchasing : UserControl, IExit
    {
        #region GetSaveInfo

        /// <summary>
        /// Fills the plan model from the form and hands it, with a one-entry item list, to
        /// `_purchasePlanBll`. Only the 采购计划 operation starts from a new model with generated
        /// identity fields. Other operations edit `_purchasePlanModel` in place. `pWaitReport` true
        /// marks the plan as submitted for audit, and false leaves its state as it was.
        /// </summary>
        private void GetPurchasePlanBaseData(bool pWaitReport)
        {
            // Starts from the loaded model, so edits, copies and changes overwrite the existing
            // object's fields instead of creating a new record.
            PurchasePlanModel p_purplan = this._purchasePlanModel;
            if (_operEnum == OperEnum.采购计划)
            {
                p_purplan = new PurchasePlanModel();
                p_purplan.PurPlanState = ((int)PlanStateEnum.草稿).ToString();
                Random r = new Random();
                // The serial is a random value from 0 to 99999, later padded to five digits, so 42
                // becomes "00042".
                int serialNum = r.Next(0, 100000);
                // A change-cart plan derives its code from the previous plan's code plus the count
                // of plans already linked to that previous plan, instead of from the date.
                if (_purPlanTypeEnum == PurPlanTypeEnum.改变集中采购购物车)
                {
                    var list = _purchasePlanBll.SelectByPrePurPlanId(_prePurchasePlanModel.PrePurchasePlanId);
                    // With 2 existing linked plans and previous code X, the first candidate is
                    // "X_2".
                    p_purplan.PurchasePlanCode = _prePurchasePlanModel.PurchasePlanCode + "_" + list.Count;//业务号策略
                    // While the candidate is taken, the number after the last underscore goes up
                    // by one, so "X_2" becomes "X_3". `int.Parse` expects that suffix to be
                    // numeric.
                    while (_purchasePlanBll.SelectByPurPlanCode(p_purplan.PurchasePlanCode, null) != null)
                    {
                        p_purplan.PurchasePlanCode = p_purplan.PurchasePlanCode.Substring(0, p_purplan.PurchasePlanCode.LastIndexOf("_") + 1) + (int.Parse(p_purplan.PurchasePlanCode.Substring(p_purplan.PurchasePlanCode.LastIndexOf("_") + 1, p_purplan.PurchasePlanCode.Length - p_purplan.PurchasePlanCode.LastIndexOf("_") - 1)) + 1);
                    }
                }
                else
                {
                    // Quarterly reporting stores a quarter choice in the date editor instead of a
                    // month. The code turns it into the first month of that quarter.
                    if (!_isMonths)
                    {
                        // Takes the first four characters as the year. The single character at
                        // index 6 is read as the quarter digit.
                        string strtemprodate = detPlanPurDateAudit.EditValue.ToString().Substring(0, 4);
                        // The month is quarter × 3 − 2, so quarter 3 gives month 7 and the string
                        // becomes "year-7-1".
                        strtemprodate = strtemprodate + "-" + ((int.Parse(detPlanPurDateAudit.EditValue.ToString().Substring(6, 1))) * 3 - 2).ToString() + "-" + "1";
                        // The code is the current unit's org code, then the year and month as
                        // yyyyMM, then the five-digit serial.
                        p_purplan.PurchasePlanCode = string.Format("{0}{1}{2}", SysParam.CurrentPurchaseUnit.OrgCode, DateTime.Parse(strtemprodate).ToString("yyyyMM"), serialNum.ToString("00000"));
                    }
                    else
                    {
                        // Monthly reporting parses the editor value directly as a date.
                        p_purplan.PurchasePlanCode = string.Format("{0}{1}{2}", SysParam.CurrentPurchaseUnit.OrgCode, DateTime.Parse(detPlanPurDateAudit.EditValue.ToString()).ToString("yyyyMM"), serialNum.ToString("00000"));
                    }
                }
                p_purplan.CompilePerson = SysParam.CurrentUser.OperatorCode;
                p_purplan.CompilePersonName = SysParam.CurrentUser.OperatorName;
                p_purplan.PurUnitId = _purUnit.PurUnitId;
                p_purplan.UnitName = _purUnit.UnitName.Trim();
                p_purplan.OrgCode = _purUnit.OrgCode;
                p_purplan.Orgsign = _purUnit.Orgsign;
                p_purplan.CompilePurUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;
                p_purplan.MinPurPlanCode = null;
                if (_isBatch)
                    p_purplan.ReportType = _isMonths ? "1" : "0";
                // For an enum, `GetHashCode` returns its underlying integer, so this stores the
                // plan type's numeric value as text.
                p_purplan.PurPlanType = _purPlanTypeEnum.GetHashCode().ToString();
                p_purplan.AppRetMark = "0";
                p_purplan.ReportTime = p_purplan.CompileTime;
                p_purplan.DataSources = "1";
                p_purplan.IsSummarize = ((int)YesNoEnum.NO).ToString();
                p_purplan.IsNew = ((int)YesNoEnum.YES).ToString();
                p_purplan.PurPlanVersion = null;
                p_purplan.CompileType = ((int)PurPlanCompilTypeEnum.填报).ToString();
                p_purplan.CompileTime = DateTime.Now;
                // Marks the plan as involving imported research equipment when the
                // research/registration mode is on.
                p_purplan.IsImpResEqu = _isStuOrReg ? ((int)YesNoEnum.YES).ToString() : ((int)YesNoEnum.NO).ToString();
                p_purplan.EditOrImport = ((int)EditOrImportEnum.默认).ToString();
                if (_purPlanTypeEnum == PurPlanTypeEnum.改变集中采购购物车)
                {
                    // Links the new plan back to the plan it replaces, for change-cart plans.
                    p_purplan.PrePurchasePlanId = this._prePurchasePlanModel.PurchasePlanId;
                }
            }

            // Everything from here applies to both new and existing models.
            ApplyTypeEnum applyType = _ApplyType;
            //三年滚动
            if (_isThreeYearServ)
            {
                p_purplan.Is3YearServ = ((int)YesNoEnum.YES).ToString();
                p_purplan.ThreeYearType = _threeYearType;
                // For major-project three-year plans, the related project is taken from the
                // project grid.
                if (_threeYearType.Equals("2"))//重大项目
                {
                    DataTable dtProject = (DataTable)gdcProject.DataSource;
                    // Each surviving row overwrites `RelProjId`, so the last row not marked
                    // deleted wins. If every row is deleted, the earlier value stays.
                    foreach (DataRow dr in dtProject.Rows)
                    {
                        if (dr.RowState != DataRowState.Deleted)
                        {
                            p_purplan.RelProjId = dr["ID"].ToString();
                        }
                    }
                }
            }
            else
            {
                // Clears the three-year fields, so a plan that stops being three-year does not
                // keep stale values.
                p_purplan.Is3YearServ = null;
                p_purplan.ThreeYearType = null;
            }
            //改变集中采购购物车
            if (_purPlanTypeEnum == PurPlanTypeEnum.改变集中采购购物车)
            {
                // Change-cart plans always use order type "0". Other plans use the numeric apply
                // type captured above.
                p_purplan.OrderType = "0";
            }
            else
            {
                p_purplan.OrderType = ((int)applyType).ToString();
            }

            p_purplan.IsRepay = checkBox1.Checked ? ((int)YesNoEnum.YES).ToString() : ((int)YesNoEnum.NO).ToString();

            p_purplan.ProjectName = txtProjectNameAudit.Text.Trim();
            p_purplan.PurchaseRemark = txtCommAudit.Text.Trim();
            if (_isGov)
            {
                p_purplan.IsPurchaseServicePoint = ((int)YesNoEnum.YES).ToString();
            }
            else
            {
                p_purplan.IsPurchaseServicePoint = ((int)YesNoEnum.NO).ToString();
            }
            p_purplan.PurItemCode = _currentPurchaseItem.PurItemCode;
            p_purplan.Version = _currentPurchaseItem.Version;
            p_purplan.PurItemName = _currentPurchaseItem.PurItemName;
            // An empty quantity box saves as 0. Any other text must parse as a number, or
            // `double.Parse` throws.
            if (this.txtPurItemNumAudit.Text.Trim().Equals(""))
            {
                p_purplan.PurchaseAmount = 0;
            }
            else
            {
                p_purplan.PurchaseAmount = double.Parse(this.txtPurItemNumAudit.Text.Trim());
            }
            // The total comes from the budget control's running sum, not from the quantity field.
            p_purplan.PurchaseTotalAmount = _ctrlBudgetInfo.TotalSumAmount;

            #region 采购计划
            p_purplan.ProjectName = txtProjectNameAudit.Text.Trim();
            p_purplan.PurchaseRemark = txtCommAudit.Text.Trim();

            p_purplan.ModifyDate = DateTime.Now;
            p_purplan.TransactorRole = SysParam.CurrentRole.OperatorRoleCode.ToString();
            if (_isMonths)
                p_purplan.PlanPurchaseTime = DateTime.Parse(detPlanPurDateAudit.EditValue.ToString());
            else
            {
                string strreportdate = detPlanPurDateAudit.EditValue.ToString().Substring(0, 4);
                strreportdate = strreportdate + "-" + ((int.Parse(detPlanPurDateAudit.EditValue.ToString().Substring(6, 1))) * 3 - 2).ToString() + "-" + "1";
                p_purplan.PlanPurchaseTime = DateTime.Parse(strreportdate);
            }
            // The plan year follows the plan purchase date just set, so both reporting modes yield
            // a year.
            p_purplan.GpmsYear = p_purplan.PlanPurchaseTime.Value.Year.ToString();
            p_purplan.PurchaseTotalAmount = _ctrlBudgetInfo.TotalSumAmount;
            p_purplan.OrgForm = imgcboOrgForms.EditValue.ToString();
            // With no selection, the purchase form and suggested method save as empty strings
            // instead of throwing on a null value.
            p_purplan.PurForm = imgcboPurImpForms.SelectedItem == null ? "" : imgcboPurImpForms.EditValue.ToString();
            p_purplan.PurMet = imgcboSuggestPurForms.SelectedItem == null ? "" : imgcboSuggestPurForms.EditValue.ToString();
            // The agency code lives in the agency box's `Tag`. The visible text holds only the
            // name.
            p_purplan.AgencyCode = txtAgencyName.Tag == null ? "" : txtAgencyName.Tag.ToString();
            p_purplan.AgencyName = txtAgencyName.Text.Trim();
            // With no local/non-local choice, the plan defaults to "0".
            if (this.imgcboIsLocal.EditValue != null)
            {
                p_purplan.IsLocal = this.imgcboIsLocal.EditValue.ToString();
            }
            else
            {
                p_purplan.IsLocal = "0";
            }
            p_purplan.IsImport = this.imgcboIsImport.EditValue.ToString();
            // Treaty supply is YES only when the purchase-form combo is visible, has a selection,
            // and `BaseDataBll.IsSSXS01` returns true for its value. Otherwise it is NO.
            p_purplan.IsTreatySupply = imgcboPurImpForms.Visible && imgcboPurImpForms.SelectedItem != null && BaseDataBll.IsSSXS01(((ImageComboBoxItem)imgcboPurImpForms.SelectedItem).Value.ToString()) ? ((int)YesNoEnum.YES).ToString() : ((int)YesNoEnum.NO).ToString();
            p_purplan.CurAccUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;
            // The stored apply type is always 计划, separate from the order type set earlier from
            // `applyType`.
            p_purplan.ApplyType = ((int)ApplyTypeEnum.计划).ToString();
            #endregion

            #region 采购计划项目
            // A plan here always carries exactly one item, built from the current purchase item.
            List<PurchasePlanItemModel> listPurchasePlanItem = new List<PurchasePlanItemModel>(1);

            PurchasePlanItemModel PlanItemModel = new PurchasePlanItemModel();
            PlanItemModel.PurItemCode = _currentPurchaseItem.PurItemCode;
            PlanItemModel.PurItemName = _currentPurchaseItem.PurItemName;
            PlanItemModel.PurItemVersion = _currentPurchaseItem.Version;
            PlanItemModel.CreateDate = DateTime.Now;
            // The item's quantity and total mirror the plan's, so both stay consistent after this
            // method.
            PlanItemModel.PurItemNum = p_purplan.PurchaseAmount;
            PlanItemModel.PurItemTotalPrice = p_purplan.PurchaseTotalAmount;
            listPurchasePlanItem.Add(PlanItemModel);
            _purchasePlanBll.PurchasePlanItemList = listPurchasePlanItem;
            #endregion

            //送审
            if (pWaitReport) p_purplan.PurPlanState = ((int)PlanStateEnum.待审核).ToString();
            _purchasePlanBll.PurchasePlan = p_purplan;
        }

        ///<summary>
        /// 获取配置信息
        /// </summary>
        public void GetConfigInfo()
        {
            if (_ctrlPurItemConfigInfo != null)
            {
                // Skipped when the config control was never created, which leaves the object's
                // earlier config value.
                _purchasePlanBll.PurItemConfigInfo = _ctrlPurItemConfigInfo.GetConFigInfo();
            }
        }

        /// <summary>
        /// 获取政策属性
        /// </summary>
        private void GetPolicyAtt()
        {
            if (_ctrlPolicyAttribute != null)
            {
                // Reads the plan id from `_purchasePlanBll.PurchasePlan`, so
                // `GetPurchasePlanBaseData` must have stored the plan first.
                _purchasePlanBll.PurPlanPolicyReqDic = _ctrlPolicyAttribute.GetPolicyReqDic(_purchasePlanBll.PurchasePlan.PurchasePlanId);
            }
        }

        /// <summary>
        /// 获取预算信息
        /// </summary>
        private void GetBudgetInfo()
        {
            if (_ctrlBudgetInfo != null)
            {
                // Copies the budget rows and imported total, then writes the over-budget flag onto
                // the already stored plan.
                _purchasePlanBll.BudgetPurPlanList = _ctrlBudgetInfo.BudgetPurplanList;
                _purchasePlanBll.PurchasePlanTotalAmount = _ctrlBudgetInfo.TotalAmountImport;
                // Stores the hash code of `IsOverBudget` as text on the plan.
                _purchasePlanBll.PurchasePlan.IsOverBudget = _ctrlBudgetInfo.IsOverBudget.GetHashCode().ToString();
            }
        }

        /// <summary>
        /// 获取审核信息
        /// </summary>
        private void GetAuditInfo()
        {
            AuditInfoBll auditInfoBll = new AuditInfoBll();
            AuditInfoModel newAuditInfoModel = new AuditInfoModel();
            // Each call makes a fresh id. The "N" format gives 32 hex digits without hyphens.
            newAuditInfoModel.AuditInfoId = Guid.NewGuid().ToString("N");
            newAuditInfoModel.AuditOpinion = memoAuditOpinion.Text.Trim();
            // The auditor is recorded as the current unit's name, a space, and the auditor
            // editor's value.
            newAuditInfoModel.AuditPerson = SysParam.CurrentPurchaseUnit.UnitName + " " + txtAuditor.EditValue.ToString();
            newAuditInfoModel.AuditTime = DateTime.Now;
            newAuditInfoModel.IsPass = imgcbolblIsPass.EditValue.ToString();
            newAuditInfoModel.OperatorId = SysParam.CurrentUser.OperatorCode;
            newAuditInfoModel.OperatorRole = SysParam.CurrentRole.OperatorRoleName.ToString();
            newAuditInfoModel.PurchasePlanId = this._purchasePlanBll.PurchasePlan.PurchasePlanId;
            newAuditInfoModel.PurPlanType = this._purchasePlanBll.PurchasePlan.PurPlanType;
            // A failed audit maps to operation "3" and a passed one to "2". Any other `IsPass`
            // value leaves `TransactOperate` unset.
            if (newAuditInfoModel.IsPass == ((int)YesNoEnum.NO).ToString())
            {
                newAuditInfoModel.TransactOperate = "3";
            }
            else if (newAuditInfoModel.IsPass == ((int)YesNoEnum.YES).ToString())
            {
                newAuditInfoModel.TransactOperate = "2";
            }
            newAuditInfoModel.TransactUnit = SysParam.CurrentUser.OrgId;
            _purchasePlanBll.AuditInfo = newAuditInfoModel;
        }

        /// <summary>
        /// 获取采购品目接受科研树
        /// </summary>
        private void GetPurchaseImpProjInfoList()
        {
            // Replaced on every call, so an early return leaves an empty change set instead of
            // entries from an earlier save.
            this._purchasePlanBll.ImportProjInfoModelList = new Dictionary<ImportProjInfoModel, DataRowState>();
            if (dtIsStuOrReg == null)
            {
                return;
            }
            else
            {
                // Only rows changed since the last accepted state are sent. Unchanged rows produce
                // no entries.
                DataTable dt = dtIsStuOrReg.GetChanges();
                if (dt == null || dt.Rows.Count == 0)
                    return;
                ImportProjInfoModel model;
                foreach (DataRow dr in dt.Rows)
                {
                    // Deleted rows in the table are skipped here, because their values can no
                    // longer be read. Removals come from `deletedImportProjInfo` instead.
                    if (dr.RowState == DataRowState.Added || dr.RowState == DataRowState.Modified)
                    {
                        model = GenerateImpProjInfo(dr);
                        if (model != null)
                        {
                            this._purchasePlanBll.ImportProjInfoModelList.Add(model, dr.RowState);
                        }
                    }
                }
                // Each recorded uuid becomes a model holding only its uuid, tagged Deleted. This
                // happens only when `GetChanges` returned rows.
                if (deletedImportProjInfo != null && deletedImportProjInfo.Count > 0)
                {
                    foreach (string uuid in deletedImportProjInfo)
                    {
                        model = new ImportProjInfoModel();
                        model.ProjUuid = uuid;
                        this._purchasePlanBll.ImportProjInfoModelList.Add(model, DataRowState.Deleted);
                    }
                }
            }
        }

        /// <summary>
        /// 生成采购品目接受科研树model
        /// </summary>
        private ImportProjInfoModel GenerateImpProjInfo(DataRow dr)
        {
            // Reading fields of a deleted `DataRow` throws, so deleted rows return null and the
            // caller skips them.
            if (dr.RowState == DataRowState.Deleted)
                return null;
            // Fields come from the grid columns' bound field names. Version is fixed at "1", apply
            // type at "res", and unit data at the current purchase unit.
            return new ImportProjInfoModel()
            {
                ProjUuid = dr[gcProjUuid.FieldName].ToString(),
                PurItemCode = dr[gcItemCode.FieldName].ToString(),
                PurItemName = dr[gcItemName.FieldName].ToString(),
                Version = "1",
                ProductName = dr[gcProductName.FieldName].ToString(),
                IsHomePres = dr[gcIsHome.FieldName].ToString(),
                PerformanceIndex = dr[gcPerformanceIndex.FieldName].ToString(),
                FeatureAndUse = dr[gcFeatureAndUse.FieldName].ToString(),
                GpmsYear = dr[gcGpmsYear.FieldName].ToString().Length > 4 ? DateTime.Parse(dr[gcGpmsYear.FieldName].ToString()).Year + "" : dr[gcGpmsYear.FieldName].ToString(),
                Orgsign = _purUnit.Orgsign,
                PurUnitId = _purUnit.PurUnitId,
                PurUnitName = _purUnit.UnitName,
                ApplyType = "res"
            };
        }

        #endregion

        #region PurItemPopup
        /// <summary>
        /// Lets the user pick a purchase item from a tree dialog. A different item re-initialises
        /// the item-dependent parts of the form. Three-year plans open the tree with "C", and other
        /// plans pass the batch flag.
        /// </summary>
        private void txtPurItemName_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            FrmPurItemsTree frmPurItemsTree = null;

            if (_isThreeYearServ)
            {
                frmPurItemsTree = new FrmPurItemsTree(true, "C");
            }
            else
            {
                frmPurItemsTree = new FrmPurItemsTree(true, _isBatch);
            }

            string pOrgsign = _purUnit.Orgsign;
            string pPurplanId = null;
            // `&&` binds tighter than `||`, so the null checks group only with the 复制 case. The
            // two change operations pass the current plan id on their own.
            if (_purchasePlanBll != null && _purchasePlanBll.PurchasePlan != null && _operEnum == OperEnum.复制 || _operEnum == OperEnum.改变集中采购 || _operEnum == OperEnum.改变集中采购购物车)
            {
                pPurplanId = _purchasePlanBll.PurchasePlan.PurchasePlanId;
            }

            DialogResult dialogResult = frmPurItemsTree.ShowDialog(this);
            // The dialog may close with either Yes or OK, and both accept the chosen item.
            if (dialogResult == DialogResult.Yes || dialogResult == DialogResult.OK)
            {
                PurchaseItemsModel newPurchaseItem = frmPurItemsTree.PurchaseItemsModel;
                if (txtPurItemCodeAudit.Text != newPurchaseItem.PurItemCode)
                {
                    // `GetPurchasePlanBaseData` reads this field for the plan's item code, name
                    // and version.
                    _currentPurchaseItem = newPurchaseItem;
                    if (gpcAudit.Visible && UnitGrade.IsGradeOneManagerOrSh())
                    {
                        InitAuditInfo();
                    }
                    IsHavePopupMsg = false;
                    txtPurItemNameAudit.Text = newPurchaseItem.PurItemName;
                    txtPurItemNameAudit.Tag = newPurchaseItem;
                    txtPurItemCodeAudit.Text = newPurchaseItem.PurItemCode;
                    lblUnitNameAudit.Text = newPurchaseItem.MeasureUnit;
                    // The quantity box becomes editable once an item is chosen.
                    txtPurItemNumAudit.Properties.ReadOnly = false;

                    // Config info loads for the chosen item, using `pPurplanId` (null unless a
                    // plan is being copied or changed) and the item's parent version.
                    InitPurConfigInfo(pPurplanId, newPurchaseItem.PurItemCode, newPurchaseItem.ParentVersion, pOrgsign);
                    InitControlPoint(newPurchaseItem.PurItemCode, newPurchaseItem.Version);
                    InitControlByControlPoint();
                    CheckIsDisplayIsLocal();

                    // The budget control is retargeted to the new item and emptied. The total
                    // label is then refreshed from its now-cleared sum.
                    _ctrlBudgetInfo.PurItemCodes = newPurchaseItem.PurItemCode;
                    _ctrlBudgetInfo.Clear();
                    _ctrlBudgetInfo.Enabled = true;
                    SetTotalAmount(_ctrlBudgetInfo.TotalSumAmount.ToString());

                    // Items counted in whole units get a 0-decimal mask, and any existing value is
                    // converted to an integer. Other items allow 3 decimals.
                    if (newPurchaseItem.IsInt == YesNoEnum.YES.GetHashCode().ToString())
                    {
                        SysFormat.SetTextEditNumberMask(txtPurItemNumAudit, 0);
                        if (!this.txtPurItemNumAudit.EditValue.IsNullOrDBNull())
                            this.txtPurItemNumAudit.EditValue = this.txtPurItemNumAudit.EditValue.ConvertToNullableInt32();
                    }
                    else
                        SysFormat.SetTextEditNumberMask(txtPurItemNumAudit, 3);

                    //清除网格
                    for (int i = gvwIsStuOrReg.RowCount - 1; i >= 0; i--)
                    {
                        // The loop runs from the last row down, because `DeleteRow` shifts the
                        // indices of the rows after it.
                        DataRow dr = gvwIsStuOrReg.GetDataRow(i);
                        // Rows neither Added nor Detached already exist in storage. Their uuids
                        // are queued so `GetPurchaseImpProjInfoList` emits Deleted entries for
                        // them. Newly added rows are simply dropped.
                        if (dr != null && dr.RowState != DataRowState.Added && dr.RowState != DataRowState.Detached)
                        {
                            object projUuid = gvwIsStuOrReg.GetRowCellValue(i, gcProjUuid);
                            if (projUuid != null && projUuid != DBNull.Value)
                            {
                                this.deletedImportProjInfo.Add(projUuid.ToString());
                            }
                        }
                        gvwIsStuOrReg.DeleteRow(i);
                    }

                    //产品专用标识
                    InitProductSpecialAtt(newPurchaseItem.PurItemCode, newPurchaseItem.Version);

                    // Batch plans lock the suggested method, and also the import flag outside
                    // research/registration mode, then decide the reporting period from item
                    // configuration.
                    if (_isBatch)
                    {
                        imgcboSuggestPurForms.Properties.Items.Clear();//采购方式
                        imgcboSuggestPurForms.Properties.ReadOnly = true;
                        if (!_isStuOrReg)
                        {
                            imgcboIsImport.Properties.Items.Clear();
                            imgcboIsImport.Properties.ReadOnly = true;//是否进口                            
                        }
                        // Looks up active report-type rows for this item code and version with
                        // report type 月. Any match sets `_isMonths` false, and none sets it true.
                        PurchaseItemsReportTypeBll purItemRetBll = new PurchaseItemsReportTypeBll();
                        PurchaseItemsReportTypeModel purItemRetModel = new PurchaseItemsReportTypeModel();
                        purItemRetModel.PurItemCode = newPurchaseItem.PurItemCode;
                        purItemRetModel.Version = newPurchaseItem.Version;
                        purItemRetModel.State = ((int)YesNoEnum.YES).ToString();
                        purItemRetModel.ReportType = ((int)ReportTypeEnum.月).ToString();
                        List<PurchaseItemsReportTypeModel> retList = purItemRetBll.SelectListByModel(purItemRetModel);
                        if (retList != null && retList.Count > 0)
                        {
                            _isMonths = false;
                        }
                        else
                        {
                            _isMonths = true;
                        }
                        // This single item code gets its own date list, overriding the `_isMonths`
                        // result above.
                        if (purItemRetModel.PurItemCode.Equals("A0206180203"))
                        {
                            ReportTimeConfigBll reportTimeConfigBll = new ReportTimeConfigBll();
                            List<DateTime> mTime;
                            detPlanPurDateAudit.Properties.Items.Clear();
                            // Quarter strings are fetched up front and used only if no months
                            // remain after filtering.
                            List<string> stringTime = reportTimeConfigBll.GetPlanPurchaseTime(checkBox1.Checked, _purUnit);

                            mTime = reportTimeConfigBll.GetPlanPurchaseTime(_purUnit, _isRepay, _isBatch, checkBox1.Checked);
                            if (mTime.Count > 0)
                            {
                                // Removes months 1–3 and 10–12, so only months 4 to 9 stay
                                // selectable. The loop walks backwards to keep indices valid while
                                // removing.
                                for (int i = mTime.Count - 1; i >= 0; i--)
                                {
                                    List<int> monthList = new List<int>() { 1, 2, 3, 10, 11, 12 };
                                    if (monthList.Exists(x => mTime[i].Month.Equals(x)))
                                    {
                                        mTime.RemoveAt(i);
                                    }
                                }
                            }
                            ImageComboBoxEditHelper.BindDateTime(detPlanPurDateAudit, mTime);

                            _isMonths = true;

                            // With no months left, the code falls back to quarters without the
                            // 第2季度 and 第3季度 entries and switches to quarterly.
                            if (mTime.Count == 0)
                            {
                                if (stringTime.Count > 0)
                                {
                                    for (int i = stringTime.Count - 1; i >= 0; i--)
                                    {
                                        if (stringTime[i].Contains("第2季度") || stringTime[i].Contains("第3季度"))
                                        {
                                            stringTime.RemoveAt(i);
                                        }
                                    }
                                }
                                ImageComboBoxEditHelper.BindDateTime(detPlanPurDateAudit, stringTime);
                                _isMonths = false;
                            }
                            // Preselects the first entry when either list had dates, so the plan
                            // date is not left empty.
                            if (mTime.Count != 0 || stringTime.Count != 0)
                            {
                                detPlanPurDateAudit.SelectedIndex = 0;
                            }


                        }

                        else if (!_isMonths)
                        {
                            // Quarterly batch items bind the quarter list. The first entry is
                            // preselected only when `checkBox1` is unchecked.
                            ReportTimeConfigBll reportTimeConfigBll = new ReportTimeConfigBll();
                            detPlanPurDateAudit.Properties.Items.Clear();
                            ImageComboBoxEditHelper.BindDateTime(detPlanPurDateAudit, reportTimeConfigBll.GetPlanPurchaseTime(checkBox1.Checked, _purUnit));
                            if (!checkBox1.Checked)
                                detPlanPurDateAudit.SelectedIndex = 0;
                        }
                        else
                        {
                            ReportTimeConfigBll reportTimeConfigBll = new ReportTimeConfigBll();
                            if (_isBatch)
                            {
                                // Monthly batch items bind the month list for the unit, repay and
                                // batch flags and `checkBox1`, then preselect its first entry.
                                ImageComboBoxEditHelper.BindDateTime(detPlanPurDateAudit, reportTimeConfigBll.GetPlanPurchaseTime(_purUnit, _isRepay, _isBatch, checkBox1.Checked));
                                detPlanPurDateAudit.SelectedIndex = 0;
                            }
                            else
                            {
                                ImageComboBoxEditHelper.BindDateTime(detPlanPurDateAudit, reportTimeConfigBll.GetPlanPurchaseTime(_purUnit, _isRepay, _isBatch, checkBox1.Checked));
                                List<DateTime> dvr = reportTimeConfigBll.GetPlanPurchaseTime(_purUnit, _isRepay, _isBatch, checkBox1.Checked);
                                for (int i = 0; i < dvr.Count; i++)
                                {
                                    if (DateTime.Now.Month == dvr[i].Month && DateTime.Now.Year == dvr[i].Year)
                                    {
                                        detPlanPurDateAudit.SelectedIndex = i;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Non-batch plans unlock the suggested method, and the import flag outside
                        // research/registration mode, since batch selection may have locked them.
                        imgcboSuggestPurForms.Properties.ReadOnly = false;//采购方式
                        if (!_isStuOrReg)
                            imgcboIsImport.Properties.ReadOnly = false;//是否进口
                    }
                    // Moves focus to the project name and scrolls it into view after the reset.
                    txtProjectNameAudit.Focus();
                    this.ScrollControlIntoView(txtProjectNameAudit);
                }
                // For batch plans with a config grid, the operating-system column appears only for
                // the two listed item codes. This runs even when the item did not change.
                if (_isBatch && this._ctrlPurItemConfigInfo != null)
                {
                    if (newPurchaseItem.PurItemCode.Equals("A02010104") || newPurchaseItem.PurItemCode.Equals("A02010105"))
                    {
                        this._ctrlPurItemConfigInfo.gridView1_OPERATE_SYSTEM_Visible(true);
                    }
                    else
                    {
                        this._ctrlPurItemConfigInfo.gridView1_OPERATE_SYSTEM_Visible(false);
                    }
                }
            }
        }

        /// <summary>
        /// 初始化政府采购批量所需要的是否需要示范点标识
        /// </summary>
        /// <param name="pPurItemCode"></param>
        /// <param name="pPurItemVer"></param>
        private void InitProductSpecialAtt(string pPurItemCode, string pPurItemVer)
        {
            // Sends the item's energy-saving, water-saving and environmental-protection directory
            // flags to the policy control, which is skipped if that control does not exist. Batch
            // plans then make the policy control read-only.
            DirectoryTypeBll dirTypeBll = new DirectoryTypeBll();
            if (_ctrlPolicyAttribute != null)
            {
                _ctrlPolicyAttribute.SetProductAttribute(dirTypeBll.IsEnergySavingDir(pPurItemCode, pPurItemVer), dirTypeBll.IsWaterSavingDir(pPurItemCode, pPurItemVer), dirTypeBll.IsEnvironmentalProtectionDir(pPurItemCode, pPurItemVer), pPurItemCode);
            }
            if (_isBatch)
            {
                if (_ctrlPolicyAttribute != null)
                    _ctrlPolicyAttribute.ReadOnly = true;

            }
        }
        #endregion
    }
}
