/*
 * Fills the audit form of a purchase plan and decides which purchase-form choices the user is
 * offered. InitUiData clears the editors and picks an item code and version, from the saved plan
 * first, then the pre-plan, else empty. It passes them to InitControlPoint, which builds
 * _controlPointBaseDataList and sets mrcgfs and ssxs; InitControlByControlPoint then registers the
 * combos and selects index mrcgfs, so it must run after InitControlPoint. InitPurchasePlan loads a
 * plan into _purchasePlanBll and copies its fields into the editors, rebuilding the config panel
 * through InitPurConfigInfo. InitAuditInfo reads _purchasePlanBll.PurchasePlan and the period text
 * that InitPurchasePlan wrote, so it must be called after it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.UserControls.ProcurePlan.Template;

namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
    /// <summary>
    /// 集中采购计划
    /// </summary>
    public partial class CtrlCentralizedPurchasing : UserControl, IExit
    {



        #region "UI"

        /// <summary>
        /// 初始化界面数据
        /// </summary>
        private void InitUiData()
        {
            // 初始化界面数据
            txtPurPlanCodeAudit.Text = string.Empty;
            // _purUnit must already be set, since its UnitName is read with no null check.
            txtPurUnitAudit.Text = _purUnit.UnitName;
            txtProjectNameAudit.Text = string.Empty;
            txtPurItemNameAudit.Text = string.Empty;
            txtPurItemCodeAudit.Text = string.Empty;
            txtPurItemNumAudit.Text = string.Empty;
            lblUnitNameAudit.Text = string.Empty;
            DateTime lPlanPurchaseTime = DateTime.Now;
            // A saved plan wins over a pre-plan. With neither, the control points are built for an
            // empty code and version, and the product special attributes are not loaded.
            if (_purchasePlanModel != null)
            {
                lPlanPurchaseTime = _purchasePlanModel.PlanPurchaseTime ?? DateTime.Now;
                InitControlPoint(_purchasePlanModel.PurItemCode, _purchasePlanModel.Version);
                InitProductSpecialAtt(_purchasePlanModel.PurItemCode, _purchasePlanModel.Version);
            }
            else if (_prePurchasePlanModel != null)
            {
                InitControlPoint(_prePurchasePlanModel.PurItemCode, _prePurchasePlanModel.Version);
                InitProductSpecialAtt(_prePurchasePlanModel.PurItemCode, _prePurchasePlanModel.Version);
            }
            else
            {
                InitControlPoint("", "");
            }

            // This must follow InitControlPoint in every branch above, because it selects the
            // suggested purchase form by the mrcgfs value that InitControlPoint just set.
            InitControlByControlPoint();

            //是否本地化
            ImageComboBoxEditHelper.BindData(imgcboIsLocal, "YESNO", -1);
            //是否进口
            ImageComboBoxEditHelper.BindData(imgcboIsImport, "YESNO", -1);
            //是否含有政府采购服务点
            ImageComboBoxEditHelper.BindData(repositoryItemImageComboBox1, "ISHOME", false);

            // The import combo was bound just above, so in batch mode these lines empty the
            // freshly bound items again and lock both combos.
            if (_isBatch)
            {
                imgcboSuggestPurForms.Properties.Items.Clear();
                imgcboSuggestPurForms.Properties.ReadOnly = true;
                imgcboIsImport.Properties.Items.Clear();
                imgcboIsImport.Properties.ReadOnly = true;
            }
            else
            {
                imgcboSuggestPurForms.Properties.ReadOnly = false;
                imgcboIsImport.Properties.ReadOnly = false;
            }

            txtCommAudit.Text = string.Empty;
            // The grid table gets an extra Boolean "_chk" column as the row check box. The list of
            // deleted project ids is created only when the query returned rows.
            if (_isStuOrReg)
            {
                ImportProjInfoBll proBll = new ImportProjInfoBll();
                dtIsStuOrReg = proBll.SelectAllByUnitId("");
                dtIsStuOrReg.Columns.Add("_chk", typeof(Boolean));
                gdcIsStuOrReg.DataSource = dtIsStuOrReg;
                gvwIsStuOrReg.BestFitColumns();
                if (dtIsStuOrReg.Rows.Count > 0)
                {
                    deletedImportProjInfo = new List<string>();
                }

                // Schools and research institutions get the import flag forced to index 1 and
                // locked.
                imgcboIsImport.SelectedIndex = 1;
                imgcboIsImport.Properties.ReadOnly = true;
            }


            // The three tips are emptied here; InitAuditInfo fills them later.
            lblAuditTip1.Text = string.Empty;
            lblAuditTip2.Text = string.Empty;
            lblAuditTip3.Text = string.Empty;
        }

        /// <summary>
        /// 初始化政策功能
        /// </summary>
        private void InitPolicyAttribute()
        {
            // The group's height is set from the panel's height, so the group fits the docked
            // panel instead of keeping its designer height.
            _ctrlPolicyAttribute = new CtrlPolicyAttribute();
            _ctrlPolicyAttribute.Dock = DockStyle.Fill;
            gpcPolicyProperty.Controls.Add(_ctrlPolicyAttribute);
            gpcPolicyProperty.Height = _ctrlPolicyAttribute.Height;
        }

        /// <summary>
        /// 初始化采购配置信息
        /// </summary>
        /// <param name="pPurPlanId"></param>
        /// <param name="pPurItemCode"></param>
        private void InitPurConfigInfo(String pPurPlanId, String pPurItemCode, String pPurItemVer, String pOrgSign)
        {
            // The config items are queried by item code and org sign. The plan id and version are
            // only passed to the panel.
            ItmeConfigBll configItemBll = new ItmeConfigBll();
            DataTable configTable = configItemBll.SelectConfigByOrgSignAndPurItemCode(pPurItemCode, pOrgSign, false);
            if (configTable != null && configTable.Rows.Count > 0)
            {
                // Any previous panel is removed and disposed before a new one is built, so
                // repeated calls leave one panel in the group.
                if (_ctrlPurItemConfigInfo != null)
                {
                    gpcPurItemConfig.Controls.Remove(_ctrlPurItemConfigInfo);
                    _ctrlPurItemConfigInfo.Dispose();
                }
                // The last argument is true only when a new plan of the batch-centralization type
                // is being added.
                _ctrlPurItemConfigInfo = new CtrlPurItemConfigInfo(pPurPlanId, pPurItemCode, pPurItemVer, _operEnum, _purPlanTypeEnum == SysEnum.PurPlanTypeEnum.BacthCentralization && _operEnum == SysEnum.OperEnum.Add);
                gpcPurItemConfig.Controls.Add(_ctrlPurItemConfigInfo);
                // A non-batch plan still builds the panel, then hides the group and disposes it.
                // The field is left null so the save path can tell that no config panel is in use.
                if (_isBatch == false)
                {//批量集中采购项目的结果配置项才可以修改

                    _ctrlPurItemConfigInfo.CanSelectElseConfig = false;
                    gpcPurItemConfig.Visible = false;
                    _ctrlPurItemConfigInfo.Dispose();
                    _ctrlPurItemConfigInfo = null;//置为空，保存时才可以区分
                }
                else
                {

                    _ctrlPurItemConfigInfo.CanSelectElseConfig = true;
                    _ctrlPurItemConfigInfo.Dock = DockStyle.Fill;
                    // The handler is attached to a brand-new instance, so each panel carries
                    // exactly one TotalNumChange handler. Config totals then flow into the
                    // quantity box through SetTotalNum.
                    _ctrlPurItemConfigInfo.TotalNumChange += new Action<string, string>(SetTotalNum);
                    _ctrlPurItemConfigInfo.OnDeleteConfigDetail = DeleteConfigDetail;
                    _ctrlPurItemConfigInfo.RdgSelectChange = SetRemark;
                    gpcPurItemConfig.Height = _ctrlPurItemConfigInfo.Height;
                    gpcPurItemConfig.Visible = true;
                }
            }
            else
            {
                // With no config rows for the item, any earlier panel is disposed and the group
                // hidden. A null field stays null.
                if (_ctrlPurItemConfigInfo != null)
                {//批量集中采购项目的结果配置项才可以修改
                    gpcPurItemConfig.Visible = false;
                    _ctrlPurItemConfigInfo.Dispose();
                    _ctrlPurItemConfigInfo = null;
                }
            }
        }

        /// <summary>
        /// 设置备注
        /// </summary>
        /// <param name="rtn"></param>
        private void SetRemark(Boolean rtn)
        {
        }

        /// <summary>
        /// 置配置总数量
        /// </summary>
        /// <param name="pNum"></param>
        /// <param name="pConfigType"></param>
        private void SetTotalNum(String pNum, String pConfigType)
        {
            // The quantity box's state is set before the total from the config panel is written
            // into it, so in batch mode the quantity follows the configured items.
            ResetFormControls.SetControlEnabledOrVisible(txtPurItemNumAudit, false, true);
            txtPurItemNumAudit.EditValue = pNum;
        }

        /// <summary>
        /// 初始化采购计划
        /// </summary>
        /// <param name="pPurchasePlanId"></param>
        private void InitPurchasePlan(String pPurchasePlanId)
        {
            // The new BLL is kept in a field because InitAuditInfo reads
            // _purchasePlanBll.PurchasePlan later; calling InitAuditInfo before this method would
            // fail.
            _purchasePlanBll = new PurchasePlanBll();
            _purchasePlanBll.LoadAllData(pPurchasePlanId);
            PurchasePlanModel lModel = _purchasePlanBll.PurchasePlan;
            if (lModel != null)
            {
                // The config panel is rebuilt for the loaded plan's item, using the current unit's
                // org sign and the trimmed plan id.
                InitPurConfigInfo(lModel.PurchasePlanId.Trim(), lModel.PurItemCode, lModel.Version, SysParam.CurrentPurchaseUnit.Orgsign);
                //采购单位
                txtPurUnitAudit.Text = _purUnit.UnitName.Trim();
                //采购计划编码
                txtPurPlanCodeAudit.Text = lModel.PurchasePlanCode == null ? "" : lModel.PurchasePlanCode.Trim();
                //项目名称
                txtProjectNameAudit.Text = lModel.ProjectName;


                //选取上报时间或季度
                if (lModel.ReportType != null && lModel.ReportType.Equals("0"))
                {
                    // ReportType "0" means the period is reported by quarter. Every other value,
                    // including null, falls to monthly.
                    _isMonths = false;//按季度
                }
                else
                {
                    _isMonths = true;
                }

                if (_isMonths == false)
                {
                    ReportTimeConfigBll qBll = new ReportTimeConfigBll();//按季度上报
                    // The quarter list comes from ReportTimeConfigBll for the checkbox state and
                    // unit. PlanPurchaseTime must have a value, or .Value throws
                    // InvalidOperationException.
                    ImageComboBoxEditHelper.BindDateTime(detPlanPurDateAudit, qBll.GetPlanPurchaseTime(checkBox1.Checked, _purUnit));
                    // The quarter uses integer division: month 8 gives (8 - 1) / 3 + 1 = 2 + 1 =
                    // 3, and month 1 gives quarter 1.
                    String quarter = lModel.PlanPurchaseTime.Value.Year + "年第" + ((lModel.PlanPurchaseTime.Value.Month - 1) / 3 + 1) + "季度";
                    detPlanPurDateAudit.Text = quarter;
                    detPlanPurDateAudit.SelectedItem = quarter;
                    // When the stored period matched no item in the list, SelectedItem stays null,
                    // and an item for it is appended so the saved period can still be shown.
                    if (detPlanPurDateAudit.SelectedItem == null)
                    {
                        detPlanPurDateAudit.Properties.Items.Add(new ImageComboBoxItem(quarter));
                    }

                }
                else
                {
                    // Monthly periods are shown as "yyyy-MM", and the same missing-item fallback
                    // as for quarters follows.
                    detPlanPurDateAudit.Text = lModel.PlanPurchaseTime.Value.ToString("yyyy-MM");
                    detPlanPurDateAudit.SelectedItem = lModel.PlanPurchaseTime.Value.ToString("yyyy-MM");
                    if (detPlanPurDateAudit.SelectedItem == null)
                    {
                        detPlanPurDateAudit.Properties.Items.Add(new ImageComboBoxItem(lModel.PlanPurchaseTime.Value.ToString("yyyy-MM")));
                    }
                }
                //政府采购服务点（省）
                if (lModel.IsPurchaseServicePoint != null)
                {
                    // "1" turns the service-point flag on and any other non-null value turns it
                    // off. A null value leaves both _isGov and the checkbox as they were.
                    if (lModel.IsPurchaseServicePoint.Equals("1"))
                    {
                        _isGov = true;
                    }
                    else
                    {
                        _isGov = false;
                    }

                    isGovChk.Checked = _isGov;
                }
                //服务一签三年
                if (lModel.Is3YearServ != null)
                {
                    // Index 0 of the three-year combo stands for "1" and index 1 for every other
                    // value or null.
                    if (lModel.Is3YearServ.Equals("1"))
                    {
                        imgcboIsThreeYearServ.SelectedIndex = 0;
                        // ThreeYearType "1" and "2" map to index 0 and 1. Other values leave the
                        // combo unchanged.
                        if (lModel.ThreeYearType.Equals("1"))
                        {
                            imgcboThreeYearType.SelectedIndex = 0;
                        }
                        else if (lModel.ThreeYearType.Equals("2"))
                        {
                            imgcboThreeYearType.SelectedIndex = 1;
                        }
                        // A null or empty approval state reads as not yet filed or reviewed, "0"
                        // as rejected and "1" as approved. Any other value leaves the label text
                        // unchanged.
                        if (lModel.ThreeYearState == null || lModel.ThreeYearState.Equals(""))
                        {
                            labelControl15.Text = "\"服务一签三年\"项目财政部审批状态：尚未备案或尚未审核";
                        }
                        else if (lModel.ThreeYearState.Equals("0"))
                        {
                            labelControl15.Text = "\"服务一签三年\"项目财政部审批状态：不通过";
                        }
                        else if (lModel.ThreeYearState.Equals("1"))
                        {
                            labelControl15.Text = "\"服务一签三年\"项目财政部审批状态：通过";
                        }
                    }
                    else
                    {
                        imgcboIsThreeYearServ.SelectedIndex = 1;
                    }
                }
                else
                {
                    imgcboIsThreeYearServ.SelectedIndex = 1;
                }
                //计划采购品目名称
                txtPurItemNameAudit.Text = lModel.PurItemName;
                //计划采购品目代码
                txtPurItemCodeAudit.Text = lModel.PurItemCode;
                // The current purchase item is kept in the Tag, and its MeasureUnit is read a few
                // lines below, so _currentPurchaseItem must be set before this method runs.
                txtPurItemNameAudit.Tag = _currentPurchaseItem;
                if (_isBatch)
                {
                    // Only these two item codes, in batch mode, ask the config panel to show its
                    // operating-system grid column.
                    if (txtPurItemCodeAudit.Text.ToString().Equals("A02010104") || txtPurItemCodeAudit.Text.ToString().Equals("A02010105"))
                    {
                        // This relies on the panel from InitPurConfigInfo. When the config table
                        // for the item was empty, the field is null and the call is skipped.
                        if (_ctrlPurItemConfigInfo != null)
                            _ctrlPurItemConfigInfo.gridView1_OPERATE_SYSTEM_Visible(true);
                    }
                }
                //计划采购数量
                if (_purPlanTypeEnum == SysEnum.PurPlanTypeEnum.BacthCentralization && _operEnum == SysEnum.OperEnum.Add)
                {
                }
                else
                {
                    // When a new batch-centralization plan is being added, the quantity is not
                    // copied from the model and is left to come from the config panel.
                    txtPurItemNumAudit.Text = lModel.PurchaseAmount.ToString();
                }
                // The quantity text is captured after the branch above, so in the add case it
                // holds whatever the box held before, which InitUiData leaves empty.
                _elseConfigNum = txtPurItemNumAudit.Text;
                //计算单位
                lblUnitNameAudit.Text = _currentPurchaseItem.MeasureUnit;
                //政策功能                
                if (_ctrlPolicyAttribute != null && _purPlanTypeEnum == SysEnum.PurPlanTypeEnum.GovCentralization)
                {
                    // Policy data is loaded only when InitPolicyAttribute has created the panel,
                    // the plan is of the government-centralization type, and the BLL loaded a
                    // policy dictionary.
                    if (_purchasePlanBll.PurPlanPolicyReqDic != null)
                    {
                        _ctrlPolicyAttribute.LoadData(_purchasePlanBll.PurPlanPolicyReqDic);
                    }
                }
                //组织形式
                ImageComboBoxEditHelper.SelectItemByValue(imgcboOrgForms, lModel.OrgForm);
                //采购组织形式
                ImageComboBoxEditHelper.SelectItemByValue(imgcboPurImpForms, lModel.PurForm);
                //拟选采购方式
                ImageComboBoxEditHelper.SelectItemByValue(imgcboSuggestPurForms, lModel.PurMet);
                //是否本地化
                ImageComboBoxEditHelper.SelectItemByValue(imgcboIsLocal, lModel.IsLocal);
                //是否进口
                ImageComboBoxEditHelper.SelectItemByValue(imgcboIsImport, lModel.IsImport);
                //代理机构
                if (!String.IsNullOrEmpty(lModel.AgencyCode))
                {
                    // The agency name is shown and its code kept in the Tag. An empty code or an
                    // unknown agency leaves both fields as they were.
                    SocialAgencyBll soOrgBll = new SocialAgencyBll();
                    SocialAgencyModel orgModel = soOrgBll.SelectOneByPrimary(lModel.AgencyCode);
                    if (orgModel != null)
                    {
                        txtAgencyName.Text = orgModel.OrgName;
                        txtAgencyName.Tag = orgModel.AgencyCode;
                    }
                }

                //审批备注
                txtCommAudit.Text = lModel.PurchaseRemark ?? string.Empty;


                //领货人
                PurchaseConsigneeBll consigneeBll = new PurchaseConsigneeBll();
                // Consignees are looked up by the pre-plan id, not by this plan's id.
                _tablePurchaseConsignee = consigneeBll.SelectPurchaseConsigneeByCondation(lModel.PrePurchasePlanId);
                List<string> arrayPurchaseConsignee = new List<string>();
                if (_tablePurchaseConsignee != null)
                {
                    foreach (DataRow tDataRow in _tablePurchaseConsignee.Rows)
                    {
                        // Rows marked Deleted are skipped because reading their columns throws
                        // DeletedRowInaccessibleException.
                        if (tDataRow.RowState != DataRowState.Deleted)
                        {
                            arrayPurchaseConsignee.Add(tDataRow["LINKMAN_NAME"].ToString());
                        }
                    }
                    // Names are joined with commas, so two consignees "X" and "Y" show as "X,Y". A
                    // null table leaves the button text unchanged.
                    btnTakeGoodsDetail.Text = string.Join(",", arrayPurchaseConsignee.ToArray());
                }


                //学校还是研究机构
                if (_isStuOrReg)
                {
                    ImportProjInfoBll proBll = new ImportProjInfoBll();
                    // Here the projects are loaded for this plan's id, while InitUiData passes an
                    // empty id.
                    dtIsStuOrReg = proBll.SelectAllByUnitId(pPurchasePlanId);
                    dtIsStuOrReg.Columns.Add("_chk", typeof(Boolean));
                    gdcIsStuOrReg.DataSource = dtIsStuOrReg;
                    gvwIsStuOrReg.BestFitColumns();
                }


                // The reviewer is the logged-in operator, with today's date in "yyyy-MM-dd" form.
                // The pass combo is bound with argument 1 and index 2 is selected, and the opinion
                // is cleared.
                if (gpcAudit.Visible)
                {
                    //审核人
                    txtAuditor.Text = SysParam.CurrentUser.OperatorName;
                    txtAuditDate.Text = DateTime.Now.ToString("yyyy-MM-dd");
                    ImageComboBoxEditHelper.BindData(imgcbolblIsPass, "YESNO", 1);
                    imgcbolblIsPass.SelectedIndex = 2;
                    memoAuditOpinion.Text = null;
                }
            }


            //判断采购计划能不能保存后再上报
            if (_purchasePlanModel != null)
            {
                // applyMainModel starts as a new empty model, so the null check below passes even
                // when no apply record exists. When records exist, the first one returned is used,
                // and the query runs up to three times.
                T2ApplyMainBll applyMainBll = new T2ApplyMainBll();
                T2ApplyMainModel applyMainModel = new T2ApplyMainModel();
                if (applyMainBll.SelectAllByPurPlanId(_purchasePlanModel.PurchasePlanId) != null && applyMainBll.SelectAllByPurPlanId(_purchasePlanModel.PurchasePlanId).Count > 0)
                    applyMainModel = applyMainBll.SelectAllByPurPlanId(_purchasePlanModel.PurchasePlanId)[0];
                if (applyMainModel != null)
                {
                    T2ApplyGroupsBll applyGroupsBll = new T2ApplyGroupsBll();
                    if (applyGroupsBll.SelectAllByApplyMainId(applyMainModel.Id) != null)
                    {
                        // ischange is only ever cleared here. When the group lookup returns null,
                        // it keeps the value it already had.
                        ischange = false;
                    }
                }
            }
           
            // GetApplyType runs whether or not the plan could be loaded.
            GetApplyType();
        }

        /// <summary>
        /// 初始化审核信息
        /// </summary>
        private void InitAuditInfo()
        {
            //提示信息
            DeptYearBudgetBll bllDYB = new DeptYearBudgetBll();
            // The department budget is found by the current unit's org sign and the loaded plan's
            // GpmsYear, so InitPurchasePlan must have loaded a plan.
            DeptYearBudgetModel modelDYB = bllDYB.SelectOneByDeptAndYear(SysParam.CurrentPurchaseUnit.Orgsign, _purchasePlanBll.PurchasePlan.GpmsYear);
            if (modelDYB != null)
            {
                Double lTotalMoney = ObjectExtra.ConvertToDouble(modelDYB.TotalMoney);
                Double lUsedMoney = ObjectExtra.ConvertToDouble(modelDYB.UsedMoney.HasValue ? modelDYB.UsedMoney.Value.ToString() : "0");
                // Remaining budget is total minus used. For example, a total of 500000 with 320000
                // used leaves 180000. A null UsedMoney counts as 0.
                Double lUnUsedMoney = lTotalMoney - lUsedMoney; //剩余的总额
                // The small-business amount is queried with type "1" and the period text exactly
                // as InitPurchasePlan wrote it, either a quarter string or "yyyy-MM".
                Double lCompanyTotalAmount = ObjectExtra.ConvertToDouble(_purchasePlanBll.GetCompanyTotalAmount("1", detPlanPurDateAudit.Text.ToString()));//扶持中小企业采购数额

                lblAuditTip1.Text = string.Format("1、政府采购总金额{0}，\n     政府采购已使用金额{1}。", SysFormat.FormatMoneyWithUnit(lTotalMoney), SysFormat.FormatMoneyWithUnit(lUsedMoney));
                // The share is amount / total * 100 with format "0.0#": 60000 of 500000 gives 12,
                // shown as "12.0". A zero total shows "0" instead of Infinity or NaN.
                lblAuditTip2.Text = string.Format("2、政府采购总金额{0}，\n     部门已审核通过的扶持中小企业金额数{1}，\n     占政府采购总金额的{2}%。", SysFormat.FormatMoneyWithUnit(lTotalMoney), SysFormat.FormatMoneyWithUnit(lCompanyTotalAmount), lTotalMoney == 0 ? "0" : (lCompanyTotalAmount / lTotalMoney * 100).ToString("0.0#"));
            }
            else
            {
                // Without a budget row both tips are hidden. Nothing here sets them visible again,
                // so a later call cannot bring them back.
                lblAuditTip1.Visible = false;
                lblAuditTip2.Visible = false;
            }

            // The supply-control tip covers only these seven item codes and only non-batch plans.
            // _purchasePlanModel must be non-null, as its PurItemCode is read directly.
            List<string> listPurItemCode = new List<string>() { "A02010104", "A02010105", "A0201060101", "A0201060102", "A020201", "A0206180203", "A090101" };
            if (listPurItemCode.Contains(_purchasePlanModel.PurItemCode) && !_isBatch)
            {
                Double lTotalNum = 0;
                Double lUsedNum = 0;
                LimitConditionResultBll bllLCR = new LimitConditionResultBll();
                LimitConditionResultModel modelLCR = bllLCR.SelectOneByDeptYearBatchPurItem(SysParam.CurrentPurchaseUnit.Orgsign, _purchasePlanModel.GpmsYear, _purchasePlanModel.PurItemCode, _purchasePlanModel.Version);
                if (modelLCR != null)
                {
                    lTotalNum = modelLCR.TotalNumber.Value;
                    lUsedNum = modelLCR.UsedNumber.Value;
                }
                else
                {
                    // When no limit row exists, rows are generated for the plan year and the unit,
                    // then the lookup is repeated. The totals are read with .Value, so both
                    // numbers must be filled in.
                    bllLCR.CreateAllByYear(_purchasePlanModel.GpmsYear, SysParam.CurrentPurchaseUnit.Orgsign);
                    modelLCR = bllLCR.SelectOneByDeptYearBatchPurItem(SysParam.CurrentPurchaseUnit.Orgsign, _purchasePlanModel.GpmsYear, _purchasePlanModel.PurItemCode, _purchasePlanModel.Version);
                    lTotalNum = modelLCR.TotalNumber.Value;
                    lUsedNum = modelLCR.UsedNumber.Value;

                }
                // Both period formats start with the four-digit year, so the first four characters
                // are the year. For the one year in this check the control count is shown as "∞"
                // instead of lTotalNum.
                if (!detPlanPurDateAudit.EditValue.ToString().Substring(0, 4).ToString().Equals("2014"))
                {
                    lblAuditTip3.Text = string.Format("1、今年批量集采走协议供货控制数{0}，\n     部门当前已审核通过的数量{1}。", lTotalNum, lUsedNum);
                }
                else {
                    lblAuditTip3.Text = string.Format("1、今年批量集采走协议供货控制数{0}，\n     部门当前已审核通过的数量{1}。", "∞", lUsedNum);
                }

             
            }
            else
            {
                // For other items, and for any batch plan, both the third tip and its button are
                // hidden.
                lblAuditTip3.Visible = false;
                simpleButton3.Visible = false;
            }

        }

        #endregion

        #region "设置界面功能"

        /// <summary>
        /// The base list holds the item's own control points; the branches below add shared ones by
        /// id, and AddControlPoint skips ids already present. The branch is chosen in order: batch
        /// mode, the batch-purchase directory, the centralized directory, and then
        /// department-centralized or neither.
        /// </summary>
        private void InitControlPoint(String pPurItemCode, String pPurItemVersion)
        {
            BaseDataBll baseDataBll = new BaseDataBll();
            _controlPointBaseDataList = baseDataBll.SelectAllByPurItem(pPurItemCode, pPurItemVersion);
            if (_controlPointBaseDataList == null)
                _controlPointBaseDataList = new List<BaseDataModel>();
            #region "加载控制点"
            DirectoryTypeBll dirTypeBll = new DirectoryTypeBll();

            // Batch mode adds only two ids and leaves mrcgfs at its earlier value.
            if (_isBatch)
            {
                AddControlPoint("zzxs001");
                AddControlPoint("ssxs001");
                ssxs = false;
            }
            else if (dirTypeBll.IsInBatchPurchDir(pPurItemCode, pPurItemVersion))
            {
                // Inside the batch-purchase directory, both the in-region and out-of-region
                // branches use default index 6. The two special item codes add zzxs002 and zzxs003
                // on top of the same list.
                if (PurchaseUnitBll.IsInBeiJing(_purUnit.Region, _purUnit.Relation))
                {
                    AddControlPoint("zzxs001");
                    AddControlPoint("ssxs005");
                    AddControlPoint("cgfs001");
                    AddControlPoint("cgfs002");
                    AddControlPoint("cgfs003");
                    AddControlPoint("cgfs003001");
                    AddControlPoint("cgfs004");
                    AddControlPoint("cgfs005");
                    AddControlPoint("cgfs006");
                    AddControlPoint("cgfs006001");
                    AddControlPoint("cgfs007");

                    mrcgfs = 6;
                    ssxs = false;
                }
                else
                {
                    if (pPurItemCode.Equals("A0206180203") || pPurItemCode.Equals("A090101"))
                    {
                        #region 特殊处理
                        AddControlPoint("zzxs001");
                        AddControlPoint("zzxs002");
                        AddControlPoint("zzxs003");
                        AddControlPoint("ssxs005");
                        AddControlPoint("cgfs001");
                        AddControlPoint("cgfs002");
                        AddControlPoint("cgfs003");
                        AddControlPoint("cgfs003001");
                        AddControlPoint("cgfs004");
                        AddControlPoint("cgfs005");
                        AddControlPoint("cgfs006");
                        AddControlPoint("cgfs006001");
                        AddControlPoint("cgfs007");
                        mrcgfs = 6;
                        ssxs = false;
                        #endregion
                    }
                    else
                    {
                        #region 全国、省级
                        AddControlPoint("zzxs001");
                        AddControlPoint("ssxs005");
                        AddControlPoint("cgfs001");
                        AddControlPoint("cgfs002");
                        AddControlPoint("cgfs003");
                        AddControlPoint("cgfs003001");
                        AddControlPoint("cgfs004");
                        AddControlPoint("cgfs005");
                        AddControlPoint("cgfs006");
                        AddControlPoint("cgfs006001");
                        AddControlPoint("cgfs007");
                        mrcgfs = 6;
                        ssxs = false;
                        #endregion
                    }

                }
            }
            else if (dirTypeBll.IsInCentralizePurchDir(pPurItemCode, pPurItemVersion))
            {
                // In the centralized directory the default purchase-form index depends on the item
                // kind. Goods get 6 in both branches, services get 8, and a project gets 6
                // in-region but 0 out of region. An item that is none of these kinds keeps the
                // earlier mrcgfs.
                if (PurchaseUnitBll.IsInBeiJing(_purUnit.Region, _purUnit.Relation))
                {
                    AddControlPoint("zzxs001");
                    AddControlPoint("ssxs005");
                    ssxs = false;
                    // ssxs is set false before the kind checks, so it stays false for every kind
                    // in this branch.
                    if (PurchaseItemsBll.IsGoods(pPurItemCode))
                    {
                        AddControlPoint("cgfs001");
                        AddControlPoint("cgfs002");
                        AddControlPoint("cgfs003");
                        AddControlPoint("cgfs003001");
                        AddControlPoint("cgfs004");
                        AddControlPoint("cgfs005");
                        AddControlPoint("cgfs006");
                        AddControlPoint("cgfs006001");
                        AddControlPoint("cgfs007");
                        mrcgfs = 6;
                    }
                    else if (PurchaseItemsBll.IsProject(pPurItemCode))
                    {
                        AddControlPoint("zzxs002");
                        AddControlPoint("zzxs003");
                        AddControlPoint("cgfs001");
                        AddControlPoint("cgfs002");
                        AddControlPoint("cgfs003");
                        AddControlPoint("cgfs003001");
                        AddControlPoint("cgfs005");
                        AddControlPoint("cgfs006");
                        AddControlPoint("cgfs006001");
                        AddControlPoint("cgfs007");
                        mrcgfs = 6;
                    }
                    else if (PurchaseItemsBll.IsServices(pPurItemCode))
                    {
                        AddControlPoint("cgfs001");
                        AddControlPoint("cgfs002");
                        AddControlPoint("cgfs003");
                        AddControlPoint("cgfs003001");
                        AddControlPoint("cgfs004");
                        AddControlPoint("cgfs005");
                        AddControlPoint("cgfs006");
                        AddControlPoint("cgfs006001");
                        AddControlPoint("cgfs007");
                        mrcgfs = 8;
                    }
                }
                else
                {
                    AddControlPoint("zzxs001");
                    if (PurchaseItemsBll.IsGoods(pPurItemCode))
                    {
                        AddControlPoint("zzxs002");
                        AddControlPoint("zzxs003");
                        AddControlPoint("ssxs005");
                        AddControlPoint("cgfs001");
                        AddControlPoint("cgfs002");
                        AddControlPoint("cgfs003");
                        AddControlPoint("cgfs003001");
                        AddControlPoint("cgfs004");
                        AddControlPoint("cgfs005");
                        AddControlPoint("cgfs006");
                        AddControlPoint("cgfs006001");
                        AddControlPoint("cgfs007");
                        mrcgfs = 6;
                        ssxs = false;
                    }
                    else if (PurchaseItemsBll.IsProject(pPurItemCode))
                    {
                        AddControlPoint("zzxs002");
                        AddControlPoint("zzxs003");
                        AddControlPoint("cgfs001");
                        AddControlPoint("cgfs002");
                        AddControlPoint("cgfs003");
                        AddControlPoint("cgfs003001");
                        AddControlPoint("cgfs005");
                        AddControlPoint("cgfs006");
                        AddControlPoint("cgfs006001");
                        AddControlPoint("cgfs007");
                        mrcgfs = 0;
                        // This is the only centralized-directory case that sets ssxs true.
                        ssxs = true;
                    }
                    else if (PurchaseItemsBll.IsServices(pPurItemCode))
                    {
                        AddControlPoint("zzxs002");
                        AddControlPoint("zzxs003");
                        AddControlPoint("ssxs005");
                        AddControlPoint("cgfs001");
                        AddControlPoint("cgfs002");
                        AddControlPoint("cgfs003");
                        AddControlPoint("cgfs003001");
                        AddControlPoint("cgfs004");
                        AddControlPoint("cgfs005");
                        AddControlPoint("cgfs006");
                        AddControlPoint("cgfs006001");
                        AddControlPoint("cgfs007");
                        mrcgfs = 8;
                        ssxs = false;
                    }
                }
            }
            else
            {
                // Outside both directories, the department-centralized check uses the current
                // unit's org sign. Both sub-branches use index 0 and add cgfs004 only for items
                // that are not projects.
                if (dirTypeBll.IsInDeptCentralizePurchDir(pPurItemCode, pPurItemVersion, SysParam.CurrentPurchaseUnit.Orgsign))
                {
                    AddControlPoint("zzxs002");
                    AddControlPoint("zzxs003");
                    AddControlPoint("ssxs005");
                    AddControlPoint("cgfs001");
                    AddControlPoint("cgfs002");
                    AddControlPoint("cgfs003");
                    AddControlPoint("cgfs003001");
                    if (!PurchaseItemsBll.IsProject(pPurItemCode))
                    {
                        AddControlPoint("cgfs004");
                    }
                    AddControlPoint("cgfs005");
                    AddControlPoint("cgfs006");
                    AddControlPoint("cgfs006001");
                    AddControlPoint("cgfs007");

                    mrcgfs = 0;
                    ssxs = false;

                }
                else
                {
                    AddControlPoint("zzxs003");
                    AddControlPoint("zzxs001");
                    AddControlPoint("zzxs002");
                    AddControlPoint("cgfs001");
                    AddControlPoint("cgfs002");
                    AddControlPoint("cgfs003");
                    AddControlPoint("cgfs003001");
                    if (!PurchaseItemsBll.IsProject(pPurItemCode))
                    {
                        AddControlPoint("cgfs004");
                    }
                    AddControlPoint("cgfs005");
                    AddControlPoint("cgfs006");
                    AddControlPoint("cgfs006001");
                    AddControlPoint("cgfs007");

                    mrcgfs = 0;
                    // Items in none of the directories are the only non-centralized case that sets
                    // ssxs true.
                    ssxs = true;
                }
            }
            #endregion
        }

        /// <summary>
        /// 添加控制点
        /// </summary>
        /// <param name="pBaseDataId"></param>
        private void AddControlPoint(String pBaseDataId)
        {
            // A fresh BLL is made on each call, so every new id costs one lookup by primary key.
            BaseDataBll baseDataBll = new BaseDataBll();
            if (_controlPointBaseDataList == null)
                _controlPointBaseDataList = new List<BaseDataModel>();
            else
            {
                // Duplicates are kept out by BaseDataId, so calling this twice with the same id
                // adds the entry only once. Ids with no stored record are skipped. When the list
                // is null it is only created, and this call adds nothing.
                if (_controlPointBaseDataList.Find(m => m.BaseDataId.Equals(pBaseDataId)) == null)
                {
                    BaseDataModel baseDataModel = baseDataBll.SelectOneByPrimary(pBaseDataId);
                    if (baseDataModel != null)
                    {
                        _controlPointBaseDataList.Add(baseDataModel);
                    }                    
                }
            }
        }

        /// <summary>
        /// 加载控制点
        /// </summary>
        private void InitControlByControlPoint()
        {
            //拟选采购方式
            RegisterControlByControlPoint(imgcboSuggestPurForms, "009", -1);
            //组织形式
            RegisterControlByControlPoint(imgcboOrgForms, "007", -1);
            //采购组织形式
            RegisterControlByControlPoint(imgcboPurImpForms, "008", -1);

            // The index comes from InitControlPoint: a centralized-directory service item sets
            // mrcgfs to 8, so the ninth item is selected. Batch mode does not assign mrcgfs, so
            // whatever value was set earlier is used.
            imgcboSuggestPurForms.SelectedIndex = mrcgfs;
        }

        #endregion
    }
}
