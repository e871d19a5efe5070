/*
 * Validates the decentralized purchase plan entered in this control and saves it, either as a
 * plain edit or together with an audit decision. btnSave_Click is the entry point. It builds a
 * fresh PurchasePlanBll, reloads any existing plan and runs CheckBaseData and/or CheckAudit. Then
 * GetPurchasePlanBaseData, GetPolicyAtt, GetBudgetInfo and GetAuditInfo copy screen values into
 * the bll, and one of AuditPurPlan, SaveAuditInfo or SavePurPlanAllData persists them.
 * GetPurchasePlanBaseData must run before the other Get methods, which read
 * _purchasePlanBll.PurchasePlan. Failures are reported through the shared isHasError flag and
 * through marks on dxErrorCheck.
 */
using ZENROVIA.Comm;
using ZENROVIA.Financial.Bll;
using ZENROVIA.Financial.Common;
using ZENROVIA.Financial.Forms;
using ZENROVIA.Financial.Forms.Common;
using ZENROVIA.Financial.ImpExp;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Model.Common;
using ZENROVIA.Financial.Properties;
using ZENROVIA.Plover.Forms.MessageBox;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace ZENROVIA.Financial.UserControls.ProcurePlan.ProcurePlan
{
    /// <summary>
    /// 分散采购
    /// </summary>
    public partial class CtrlDecentralizedPurchasing : UserControl, IExit
    {

        #region Check

        /// <summary>
        /// 验收数据一致性
        /// </summary>
        /// <returns></returns>
        private bool PurMetIsValid()
        {
            bool validFlag = true;

            if (IsGrealLimitMoney())
            {
                validFlag = false;
            }

            return validFlag;
        }

        /// <summary>
        /// 采购计划金额到达政采限制
        /// </summary>
        /// <returns></returns>
        private bool IsGrealLimitMoney()
        {
            bool validFlag = true;

            return validFlag;
        }

        /// <summary>
        /// 采购计划金额到达政采限制
        /// </summary>
        /// <returns></returns>
        private bool ValidElseInfo()
        {
            return IsPurPlanMoneyGreatBudgetMoney();
        }

        /// <summary>
        /// 采购计划申报金额是否大于预算金额
        /// </summary>
        /// <returns></returns>
        private bool IsPurPlanMoneyGreatBudgetMoney()
        {
            bool validFlag = false;

            return validFlag;
        }

        /// <summary>
        /// 验证审核信息
        /// </summary>
        /// <returns></returns>
        private bool CheckAudit()
        {
            // Checks the audit result combo and the opinion box, then, for grade-one manager or Sh
            // users approving a batch-purchase item, the yearly count limit. Unlike CheckBaseData
            // it does not clear dxErrorCheck first, so its marks are added to any left there.
            bool validFlag = true;
            if (imgcbolblIsPass.EditValue == null || imgcbolblIsPass.EditValue == DBNull.Value)
            {
                dxErrorCheck.SetError(imgcbolblIsPass, Resources.NOTNULL);
                validFlag = false;
            }

            //如果审批未通过，则要求填写审批意见。
            if (validFlag)
            {
                // Reached only when a pass value is chosen, so ToString is never called on null;
                // the value is compared with the No member's integer as text, and a rejection
                // requires a non-blank opinion.
                if (imgcbolblIsPass.EditValue.ToString() == (int)SysEnum.YesNoEnum.No + "" && memoAuditOpinion.Text.Trim().Length == 0)
                {
                    dxErrorCheck.SetError(memoAuditOpinion, "审核意见不能为空。");
                    validFlag = false;
                }
            }

            #region  年度执行汇总
            // The yearly limit check runs only for users that UnitGrade.IsGradeOneManagerOrSh
            // accepts, and only when the plan is being approved.
            if (validFlag && UnitGrade.IsGradeOneManagerOrSh())
            {
                if (imgcbolblIsPass.EditValue.ToString() == (int)SysEnum.YesNoEnum.Yes + "")
                {
                    // Only item codes and versions that DirectoryTypeBll reports as batch-purchase
                    // directories go on to the limit lookup.
                    DirectoryTypeBll directoryTypeBll = new DirectoryTypeBll();
                    //分批次采购申请控制
                    if (directoryTypeBll.IsInBatchPurchDir(_purchasePlanBll.PurchasePlan.PurItemCode, _purchasePlanBll.PurchasePlan.Version))
                    {
                        LimitConditionResultBll limitResultBll = new LimitConditionResultBll();
                        // The limit record is looked up by the current unit's Orgsign, the year of
                        // the planned purchase date, and the plan's item code and version;
                        // DateTime.Parse throws if the date editor's value cannot be parsed.
                        LimitConditionResultModel limitResultModel = limitResultBll.SelectOneByDeptYearBatchPurItem(SysParam.CurrentPurchaseUnit.Orgsign,
                                                DateTime.Parse(detPlanPurDate.EditValue.ToString()).Year.ToString(),
                                                _purchasePlanBll.PurchasePlan.PurItemCode, _purchasePlanBll.PurchasePlan.Version);


                        // With no limit record, or with an empty TotalNumber, the count check is
                        // skipped and approval is allowed.
                        if (limitResultModel != null && !ObjectExtra.IsNullOrDBNull(limitResultModel.TotalNumber))
                        {
                            if (txtPurItemName.Tag != null)
                            {
                                // Passes the plan year, the picked item's code and version, the
                                // configured SupplyAgreementControlNumberValue and the limit's
                                // total; a true result blocks approval.
                                if (_purchasePlanBll.IsOverTopLastYearPurItemNum(_purchasePlanBll.PurchasePlan.GpmsYear
                                    , (txtPurItemName.Tag as PurchaseItemsModel).PurItemCode
                                    , (txtPurItemName.Tag as PurchaseItemsModel).Version
                                    , SysParam.SysLimitCondition.SupplyAgreementControlNumberValue.ToString()
                                    , limitResultModel.TotalNumber.Value))
                                {
                                    // The message shows the configured control value with a
                                    // percent sign appended, e.g. a value of 20 prints "20%".
                                    SysMessageBox.ShowInformation(this, string.Format(Resources.SYS_OVER_LASE_YEAR, SysParam.SysLimitCondition.SupplyAgreementControlNumberValue.ToString() + "%"));
                                    validFlag = false;
                                }
                            }
                        }
                    }
                }
            }
            #endregion

            return validFlag;
        }

        /// <summary>
        /// 验证基本数据
        /// </summary>
        /// <returns></returns>
        private bool CheckBaseData()
        {
            // Validates every editable part of the plan and returns false on the first blocking
            // rule or at the end. Required-field checks do not return early, so all blank fields
            // are marked in one pass. The budget, equipment-grid, three-year and budget-state
            // rules return at once with a message box and skip the focus step at the end.
            bool validFlag = true;
            // Clearing first keeps marks from an earlier save attempt from being taken as current
            // errors, and from being the ones focused at the end.
            dxErrorCheck.ClearErrors();

            //采购品目不能为空
            if (txtPurItemName.Text.Trim() == string.Empty)
            {
                dxErrorCheck.SetError(txtPurItemName, Resources.NOTNULL);
                validFlag = false;
            }
            //预计采购时间不能为空
            if (ObjectExtra.IsNullOrDBNull(detPlanPurDate.EditValue) || detPlanPurDate.EditValue.ToString() == string.Empty)
            {
                dxErrorCheck.SetError(detPlanPurDate, Resources.NOTNULL_SELECT);
                validFlag = false;
            }
            //项目名不能为空
            if (txtProjectName.Text.Trim() == string.Empty)
            {
                dxErrorCheck.SetError(txtProjectName, Resources.NOTNULL);
                validFlag = false;
            }
            //采购需求说明不能为空
            if (memoRemark.Text.Trim() == string.Empty)
            {
                dxErrorCheck.SetError(memoRemark, Resources.NOTNULL);
                validFlag = false;
            }
            // Buy-again plans are validated by the budget control under different rules, selected
            // by this flag.
            bool buyAgain = (_purPlanTypeEnum == SysEnum.PurPlanTypeEnum.CouldBuyAgain);
            if (!_ctrlBudgetInfo.ValidBudget(buyAgain))
            {
                validFlag = false;
            }
            // The over-budget rule applies only when all earlier checks passed and the
            // configuration forbids over-budget use; it returns directly, so no control is
            // focused.
            if (validFlag && !SysConfig.IsAllowOverBudget)
            {
                if (_ctrlBudgetInfo.IsOverBudget)
                {
                    SysMessageBox.ShowInformation(this, "不能超额使用预算。");
                    return false;
                }
            }

            // The apply sub-control is checked only while it is visible, only when the suggested
            // purchase method is not one that BaseDataBll.IsCGFS01 matches, and only if nothing
            // before it failed.
            if (_ctrlApply != null && _ctrlApply.Visible && !BaseDataBll.IsCGFS01(imgcboSuggestPurForms.EditValue.ToString()))
            {
                if (validFlag)
                    if (!_ctrlApply.Check())
                    {
                        validFlag = false;
                    }
            }
            // The import sub-control is checked only when the import combo's value is "1";
            // ToString would throw if that combo has no value.
            if (_ctrlImport != null && _ctrlImport.Visible && imgcboIsImport.EditValue.ToString() == "1")
            {
                if (validFlag)
                    if (!_ctrlImport.Check())
                    {
                        validFlag = false;
                    }
            }

            // When the imported research equipment option is on, the equipment grid must hold at
            // least one row.
            if (_isStuOrReg && gvwIsStuOrReg.RowCount == 0)
            {
                SysMessageBox.ShowInformation(this, "进口科研设备仪器信息表不能为空！");
                validFlag = false;
            }

            // Every visible column of every equipment row except gcProjCheck must show non-blank
            // text; the first blank cell stops validation with that column's caption in the
            // message. This loop runs whatever _isStuOrReg is, so any rows present are checked.
            for (int i = 0; i < gvwIsStuOrReg.RowCount; i++)
            {
                foreach (GridColumn item in gvwIsStuOrReg.VisibleColumns)
                {
                    if (item == gcProjCheck)
                    {
                        continue;
                    }
                    string obj = gvwIsStuOrReg.GetRowCellDisplayText(i, item);
                    if (obj == null || obj.Trim().Length == 0)
                    {
                        SysMessageBox.ShowInformation(this, string.Format("进口科研设备列表项中的{0}不能为空。", item.Caption.Trim()));
                        return false;
                    }
                }
            }



            if (_isThreeYearServ)
            {
                // Budget lines whose RelationCode ends in "DELETE" are ignored; any other line
                // with a positive goods or project type rejects a three-year service plan.
                foreach (var bud in _ctrlBudgetInfo.BudgetPurplanList)
                    if (!bud.RelationCode.EndsWith("DELETE") && ((bud.MakeGoodsType != null && bud.MakeGoodsType > 0) || (bud.MakeProjectType != null && bud.MakeProjectType > 0)))
                    {
                        SysMessageBox.ShowInformation(this, "一签三年不允许填写货物及工程类预算。");
                        isHasError = true;
                        return false;
                    }
            }

            // Three-year type "2" requires exactly one linked project row. Deleted DataRows stay
            // in Rows until changes are accepted, so they are filtered by RowState: two rows with
            // one deleted count as 1 and pass.
            if (_threeYearType.Equals("2"))
            {
                int count = 0;
                foreach (DataRow dr in ((gdcProject.DataSource) as DataTable).Rows)
                {
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        count++;
                    }
                }
                if (count == 0)
                {
                    SysMessageBox.ShowInformation(this, "请选择服务一签三年项目。");
                    isHasError = true;
                    return false;
                }
                if (count > 1)
                {
                    SysMessageBox.ShowInformation(this, "选择的服务一签三年项目过多。");
                    isHasError = true;
                    return false;
                }
            }

            //预算下发状态检查
            if (!ObjectExtra.IsNullOrDBNull(detPlanPurDate.EditValue)
                && (imgcbolblIsPass.EditValue == null || imgcbolblIsPass.EditValue.ToString() != (int)SysEnum.YesNoEnum.No + ""))
            {
                // The budget-state rule runs only when a planned date is set and the audit result
                // is not No; a null audit result also counts as not No.
                BudgetInfoBll budgetInfoBll = new BudgetInfoBll();
                DateTime planDate = DateTime.Parse(detPlanPurDate.EditValue.ToString());
                // The state is fetched for the planned purchase year. For state "2", whose message
                // says formal budgets have been issued, any non-deleted budget line that is
                // temporary (TempFlag "1") or of type zblx003 or zblx002 blocks the save.
                string budgetState = budgetInfoBll.SelectBudgetStateByYear(planDate.Year);
                if (budgetState.Equals("2"))
                {
                    foreach (BudgetPurplanModel budget in _ctrlBudgetInfo.BudgetPurplanList)
                    {
                        if (budget.BudgetCode != null && !budget.BudgetCode.Equals("") && !budget.RelationCode.EndsWith("DELETE"))
                        {
                            BudgetInfoModel budgetInfo = budgetInfoBll.SelectOneByPrimary(budget.BudgetCode);
                            if (budgetInfo != null)
                            {
                                if ((budgetInfo.TempFlag != null && budgetInfo.TempFlag.Equals("1")) || budgetInfo.BudgetType.Equals("zblx003") || budgetInfo.BudgetType.Equals("zblx002"))
                                {
                                    SysMessageBox.ShowInformation("正式预算已经下发，不能使用临时预算或二上预算，请替换为正式预算");
                                    isHasError = true;
                                    return false;
                                }
                            }
                        }
                    }
                }
                else if (budgetState.Equals("1"))
                {
                    // For state "1" the same scan runs, but only temporary budgets and type
                    // zblx003 block; type zblx002 is allowed here.
                    foreach (BudgetPurplanModel budget in _ctrlBudgetInfo.BudgetPurplanList)
                    {
                        if (budget.BudgetCode != null && !budget.BudgetCode.Equals("") && !budget.RelationCode.EndsWith("DELETE"))
                        {
                            BudgetInfoModel budgetInfo = budgetInfoBll.SelectOneByPrimary(budget.BudgetCode);
                            if (budgetInfo != null)
                            {
                                if ((budgetInfo.TempFlag != null && budgetInfo.TempFlag.Equals("1")) || budgetInfo.BudgetType.Equals("zblx003"))
                                {
                                    SysMessageBox.ShowInformation("二上预算已经下发，不能使用临时预算，请替换为正式预算");
                                    isHasError = true;
                                    return false;
                                }
                            }
                        }
                    }
                }
            }

            // Amounts in Zjxz005 with no TotalAmount block the save and return at once.
            if (_ctrlBudgetInfo.TotalAmount == 0 && _ctrlBudgetInfo.Zjxz005Amount > 0)
            {
                SysMessageBox.ShowInformation(this, "【项目概算剩余】不允许单独填报采购申请，请选择相应的预算！");
                isHasError = true;
                return false;
            }
            // The Zjxz004 case sets validFlag instead of returning, so the focus step below still
            // runs.
            if (_ctrlBudgetInfo.TotalAmount == 0 && _ctrlBudgetInfo.Zjxz004Amount > 0)
            {
                SysMessageBox.ShowInformation(this, "【非财政性资金】不允许单独填报采购申请，请选择相应的预算！");
                isHasError = true;
                validFlag = false;
            }

            //定位到第一个出错的控件
            if (!validFlag)
            {
                // Only the first control in dxErrorCheck's list is focused; failures reported only
                // by message box leave no control to focus.
                IList<Control> errorControls = dxErrorCheck.GetControlsWithError();
                if (errorControls != null && errorControls.Count > 0)
                {
                    // A disabled control cannot take focus, so it is enabled briefly to focus it
                    // and then disabled again so its state is unchanged.
                    if (!errorControls[0].Enabled)
                    {
                        errorControls[0].Enabled = true;
                        errorControls[0].Focus();
                        ScrollToControl(errorControls[0]);
                        errorControls[0].Enabled = false;
                    }
                    else
                    {
                        errorControls[0].Focus();
                        ScrollToControl(errorControls[0]);
                    }
                }
            }
            return validFlag;
        }

        #endregion

        #region Get

        /// <summary>
        /// 获得采购计划记录
        /// </summary>
        private void GetPurchasePlanBaseData(bool pIsWaitReport)
        {
            // In edit mode the loaded model object is updated in place; in add mode a new model is
            // created and given the fixed defaults below.
            PurchasePlanModel mainModel = _purchasePlanModel;
            if (_operEnum == SysEnum.OperEnum.Add)
            {
                mainModel = new PurchasePlanModel();

                mainModel.PurPlanState = ((int)SysEnum.PurPlanStateEnum.Compiled).ToString();             //采购计划编制完成
                //生成申购单编号
                Random rnd = new Random();
                // The random part of a new plan code lies between 0 and 99999 and is padded to
                // five digits below, e.g. 42 becomes "00042".
                int rads = rnd.Next(0, 100000);

                //生成预采购申请单
                if (_purPlanTypeEnum == SysEnum.PurPlanTypeEnum.CouldBuyAgain)
                {
                    #region 重复购买，需要添加一个数字

                    // A buy-again code is the pre-plan's code plus "_" plus the number of plans
                    // already made from that pre-plan; e.g. two earlier plans give the suffix
                    // "_2".
                    List<PurchasePlanModel> modelList = _purchasePlanBll.SelectByPrePurPlanId(_prePurchasePlanModel.PrePurchasePlanId);
                    mainModel.PurchasePlanCode = _prePurchasePlanModel.PurchasePlanCode + "_" + modelList.Count;

                    //根据请购单号查询请购单，如果存在则可购买的流水加1，
                    while (_purchasePlanBll.SelectByPurPlanCode(mainModel.PurchasePlanCode) != null)
                    {
                        // While the code is taken, the number after the last underscore is parsed
                        // and raised by one, e.g. "X_2" becomes "X_3". Using LastIndexOf keeps
                        // underscores inside the pre-plan code intact.
                        mainModel.PurchasePlanCode = mainModel.PurchasePlanCode.Substring(0, mainModel.PurchasePlanCode.LastIndexOf("_") + 1)
                                + (int.Parse(mainModel.PurchasePlanCode.Substring(mainModel.PurchasePlanCode.LastIndexOf("_") + 1
                                    , mainModel.PurchasePlanCode.Length - mainModel.PurchasePlanCode.LastIndexOf("_") - 1)) + 1);
                    }

                    #endregion
                }
                else
                {
                    // Other plans get the purchase unit's OrgCode, then the planned date as
                    // yyyyMM, then the five-digit random number.
                    mainModel.PurchasePlanCode = string.Format("{0}{1}{2}", SysParam.CurrentPurchaseUnit.OrgCode,
                        DateTime.Parse(detPlanPurDate.EditValue.ToString()).ToString("yyyyMM"), rads.ToString("00000"));
                }

                // Compiler, unit and ID fields are taken from the logged-in user and the selected
                // purchase unit only when the plan is created; edits keep the stored values.
                mainModel.CompilePerson = SysParam.CurrentUser.OperatorCode;                     //制定人
                mainModel.CompilePersonName = SysParam.CurrentUser.OperatorName;                    //制定人
                mainModel.UnitName = _purUnit.UnitName.Trim();                                      //申报单位名称
                mainModel.OrgCode = _purUnit.OrgCode;                                               //申报单位编号
                mainModel.Orgsign = _purUnit.Orgsign;                                               //组织标志
                mainModel.PurUnitId = _purUnit.PurUnitId;                                           //申购单位Id
                mainModel.CompilePurUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;                //制单单位ID
                mainModel.MinPurPlanCode = null;                                                    //不拆分
                mainModel.PurPlanType = ((int)SysEnum.PlanTypeEnum.Auto).ToString();                //采购预约自动生成
                mainModel.AppRetMark = "0";                                                         //是否分批
                mainModel.ReportTime = mainModel.CompileTime;
                mainModel.PurchaseRemark = memoRemark.Text.Trim();                                       //采购需求说明
                mainModel.DataSources = "1";                                                        //数据来源
                mainModel.IsSummarize = ((int)SysEnum.YesNoEnum.No).ToString();                     //未汇总
                mainModel.IsNew = "1";
                mainModel.PurPlanVersion = "1.0";                                                   //版本1.0
                mainModel.CompileType = ((int)SysEnum.CompileTypeEnum.Decentralized).ToString();  //分散采购
                mainModel.CompileTime = DateTime.Now;                                               //编辑时间
                mainModel.IsNew = "1";
                mainModel.IsImpResEqu = _isStuOrReg ? ((int)SysEnum.YesNoEnum.Yes).ToString() : ((int)SysEnum.YesNoEnum.No).ToString();
                mainModel.EditOrImport = ((int)EditOrImportEnum.Edit).ToString();

                // This overrides the PurPlanType set a few lines above with the numeric value of
                // the current plan type.
                mainModel.PurPlanType = ((int)_purPlanTypeEnum).ToString();
                if (_purPlanTypeEnum == SysEnum.PurPlanTypeEnum.CouldBuyAgain)
                {
                    mainModel.PrePurchasePlanId = _prePurchasePlanModel.PurchasePlanId;
                }
            }


            // OrderType is "0" for buy-again plans and otherwise the numeric value of _ApplyType;
            // btnSave_Click's audit branch tests this value.
            SysEnum.ApplyTypeEnum isImportEnum = _ApplyType;
            if (_purPlanTypeEnum == SysEnum.PurPlanTypeEnum.CouldBuyAgain)
            {
                mainModel.OrderType = "0";
            }
            else
            {
                mainModel.OrderType = ((int)isImportEnum).ToString();
            }
            if (_isThreeYearServ)
            {
                mainModel.Is3YearServ = ((int)SysEnum.YesNoEnum.Yes).ToString();
                mainModel.ThreeYearType = _threeYearType;
                // For type "2" the ID of the last non-deleted project row is kept; CheckBaseData
                // has already ensured there is exactly one.
                if (_threeYearType.Equals("2"))
                {
                    foreach (DataRow dr in ((gdcProject.DataSource) as DataTable).Rows)
                    {
                        if (dr.RowState != DataRowState.Deleted)
                        {
                            mainModel.RelProjId = dr["ID"].ToString();
                        }
                    }
                }
            }
            else
            {
                // Plans that are not three-year service have both fields reset to null, so an
                // edited plan does not keep stale three-year values.
                mainModel.Is3YearServ = null;
                mainModel.ThreeYearType = null;
            }
            mainModel.IsRepay = checkBox1.Checked
                                    ? ((int)SysEnum.YesNoEnum.Yes).ToString()
                                    : ((int)SysEnum.YesNoEnum.No).ToString();

            // Item codes and version come from the editor properties that
            // txtPurItemName_ButtonClick fills after a selection, not from the text shown.
            mainModel.PurItemCode = txtPurItemName.Properties.AccessibleName; //采购品目的Code格式：A,A;B,C;D。
            mainModel.Version = txtPurItemName.Properties.AccessibleDescription;  //采购品目的Version。
            mainModel.PurItemName = txtPurItemName.Text.Trim();                                      //采购品目
            // A three-year plan with no picked item defaults to code "C", version "1" and the name
            // 服务, matching the "C" filter used by the item picker.
            if (_isThreeYearServ && (mainModel.PurItemCode == null || mainModel.PurItemCode.Equals("")))
            {
                mainModel.PurItemCode = "C";
                mainModel.Version = "1";
                mainModel.PurItemName = "服务";
            }

            mainModel.PurchaseTotalAmount = _ctrlBudgetInfo.TotalSumAmount;                          //设备总额
            mainModel.PurchaseRemark = memoRemark.Text.Trim();                                       //采购需求说明

            mainModel.ProjectName = txtProjectName.Text.Trim();                                     //项目名称

            mainModel.TransactorRole = SysParam.CurrentRole.OperatorRoleCode.ToString(); //报送节点经办人角色
            // The plan year is derived from the planned purchase date, so changing the date moves
            // the plan to that date's year.
            mainModel.PlanPurchaseTime = DateTime.Parse(detPlanPurDate.EditValue.ToString());               //计划采购时间
            mainModel.GpmsYear = mainModel.PlanPurchaseTime.Value.Year.ToString();

            // Both combos must have a selected ComboBoxItem; a null selection would throw here.
            mainModel.OrgForm = ((ComboBoxItem)imgcboOrgForms.SelectedItem).Value.ToString();              //组织形式
            mainModel.PurMet = ((ComboBoxItem)imgcboSuggestPurForms.SelectedItem).Value.ToString();        //建议采购方式

            // With no agency chosen, the Tag is null and the code is stored as an empty string.
            mainModel.AgencyCode = txtAgencyName.Tag == null ? "" : txtAgencyName.Tag.ToString();                               //采购代理机构id
            mainModel.AgencyName = txtAgencyName.Text.Trim();                                       //采购代理机构名称

            mainModel.IsImport = imgcboIsImport.EditValue.ToString();                     //是否进口产品
            mainModel.IsTreatySupply = ((int)SysEnum.YesNoEnum.No).ToString();
            mainModel.CurAccUnitId = SysParam.CurrentPurchaseUnit.PurUnitId;

            mainModel.ApplyType = ((int)SysEnum.ApplyTypeEnum.Auto).ToString();

            //采购计划所购物品的集合
            _purchasePlanBll.PurchasePlanItemList = _curPurchaseItemsModelList;

            // Waiting-for-report saves override the state, including on edited plans, whose state
            // is otherwise left as loaded.
            if (pIsWaitReport)
            {
                mainModel.PurPlanState = ((int)SysEnum.PurPlanStateEnum.WaitReport).ToString();
            }
            // Assigned last; GetPolicyAtt, GetBudgetInfo and GetAuditInfo read the plan from the
            // bll, so they must run after this.
            _purchasePlanBll.PurchasePlan = mainModel;
        }

        /// <summary>
        /// 获得政策性功能属性
        /// </summary>
        private void GetPolicyAtt()
        {
            //政策性功能属性
            if (_ctrlPolicyAttribute != null)
            {
                // The policy dictionary is keyed by the plan code, which exists only after
                // GetPurchasePlanBaseData has run.
                _purchasePlanBll.PurPlanPolicyReqDic = _ctrlPolicyAttribute.GetPolicyReqDic(_purchasePlanBll.PurchasePlan.PurchasePlanCode);
            }
        }

        /// <summary>
        /// 得到预算信息
        /// </summary>
        private void GetBudgetInfo()
        {
            if (_ctrlBudgetInfo != null)
            {
                _purchasePlanBll.BudgetPurPlanList = _ctrlBudgetInfo.BudgetPurplanList;
                _purchasePlanBll.PurchasePlanTotalAmount = _ctrlBudgetInfo.TotalAmount;
                // Boolean.GetHashCode gives 1 for true and 0 for false, so the flag is stored as
                // "1" or "0".
                _purchasePlanBll.PurchasePlan.IsOverBudget = _ctrlBudgetInfo.IsOverBudget.GetHashCode().ToString();
            }
        }

        /// <summary>
        /// 获得审核信息
        /// </summary>
        private void GetAuditInfo()
        {
            // Builds a new audit record for every call; in btnSave_Click's audit-only branch
            // GetPurchasePlanBaseData is not called, so the plan ID and type read here come from
            // what LoadAllData left in the bll.
            AuditInfoBll auditInfoBll = new AuditInfoBll();

            AuditInfoModel aModel = new AuditInfoModel();
            // Format "N" gives 32 hex digits with no hyphens.
            aModel.AuditInfoId = Guid.NewGuid().ToString("N");       //审核信息明细ID
            aModel.AuditOpinion = memoAuditOpinion.Text.Trim();      //审核意见
            // The auditor text is the purchase unit name, a space, then the auditor editor's
            // value.
            aModel.AuditPerson = SysParam.CurrentPurchaseUnit.UnitName + " " + txtAuditor.EditValue;                 //审核人姓名
            aModel.AuditTime = DateTime.Now;                       //审核日期
            aModel.IsPass = imgcbolblIsPass.EditValue.ToString();                  //审批结果
            aModel.OperatorId = SysParam.CurrentUser.OperatorCode;         //经办人ID
            aModel.OperatorRole = SysParam.CurrentRole.OperatorRoleName.ToString();          //经办人角色
            aModel.PurchasePlanId = _purchasePlanBll.PurchasePlan.PurchasePlanId;   //采购计划Id
            aModel.PurPlanType = _purchasePlanBll.PurchasePlan.PurPlanType;
            // A rejection is recorded as operation "3" and an approval as "2"; any other pass
            // value leaves TransactOperate unset.
            if (aModel.IsPass == (int)SysEnum.YesNoEnum.No + "")
            {
                aModel.TransactOperate = "3";    //经办操作类型为：修改
            }
            else if (aModel.IsPass == (int)SysEnum.YesNoEnum.Yes + "")
            {
                aModel.TransactOperate = "2";
            }


            aModel.TransactUnit = SysParam.CurrentPurchaseUnit.PurUnitId;                  //审批机构

            // The record is only staged on the bll; it is written by AuditPurPlan or SaveAuditInfo
            // in btnSave_Click.
            _purchasePlanBll.AuditInfo = aModel;
        }

        #endregion

        /// <summary>
        /// Opens the item tree picker and, if a new selection is accepted, stores the names in the
        /// text, the models in Tag, and the codes and version in the editor's accessible
        /// properties, then resets the budget control for those codes.
        /// </summary>
        private void txtPurItemName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            //选择采购品目
            PurchaseItemsVersionBll versionBLL = new PurchaseItemsVersionBll();
            // Without a valid item version, or with no valid items for it, the handler returns
            // without showing the picker.
            PurchaseItemsVersionModel aModel = versionBLL.SelectValidPurItemVersion();
            if (aModel == null) return;
            PurchaseItemsBll itemBLL = new PurchaseItemsBll();
            List<PurchaseItemsModel> purchaseItemsModelList = itemBLL.SelectAllValidByVersion(aModel.Code);
            if (purchaseItemsModelList == null || purchaseItemsModelList.Count <= 0) return;

            // This default form is replaced in both branches below; three-year service plans pass
            // "C" so the picker is limited to that code.
            FrmPurItemsCBTree frm = new FrmPurItemsCBTree();
            if (_isThreeYearServ)
            {
                frm = new FrmPurItemsCBTree(purchaseItemsModelList, "C");
            }
            else
            {
                frm = new FrmPurItemsCBTree(purchaseItemsModelList);
            }
            DialogResult dr = frm.ShowDialog(this);
            // Both Yes and OK count as accepting the picker.
            if (dr == DialogResult.Yes || dr == DialogResult.OK)
            {
                // An unchanged selection skips the reset below, so budget lines already entered
                // are kept.
                if (txtPurItemName.Text != frm.PurItemNames)
                {
                    IsHavePopupMsg = false;
                    //当品目名称长度大于一定值时，效果就不好了
                    if (frm.PurItemNames.Length > MaxPuritemLength || frm.PurItemCodes.Length > 64)
                    {
                        // Selections whose names exceed MaxPuritemLength or whose codes exceed 64
                        // characters are refused, and the previous selection is kept.
                        SysMessageBox.ShowInformation(this, "您选择的品目太多了。");
                        return;
                    }
                    txtPurItemName.Text = frm.PurItemNames;
                    txtPurItemName.Tag = frm.PurchaseItemsModelList; //采购品目集合
                    txtPurItemName.Properties.AccessibleName = frm.PurItemCodes;
                    txtPurItemName.Properties.AccessibleDescription = frm.PurItemVersion;
                    // A new selection clears the budget lines and passes the new codes to the
                    // budget control, so budgets picked for the old items must be chosen again.
                    SetTotalAmount(_ctrlBudgetInfo.TotalSumAmount.ToString());
                    _ctrlBudgetInfo.PurItemCodes = frm.PurItemCodes;
                    _ctrlBudgetInfo.Clear();
                    _ctrlBudgetInfo.Enabled = true;

                    // One plan item with a new ID is built per picked model; this list becomes
                    // PurchasePlanItemList when the plan is gathered for saving.
                    List<PurchasePlanItemModel> pList = new List<PurchasePlanItemModel>();
                    if (frm.PurchaseItemsModelList != null)
                    {
                        frm.PurchaseItemsModelList.ForEach(
                            tModel =>
                            pList.Add(new PurchasePlanItemModel
                            {
                                PurItemCode = tModel.PurItemCode,
                                PurchasePlanItemId = Guid.NewGuid().ToString("N"),
                                PurItemVersion = tModel.Version
                            }));
                    }
                    _curPurchaseItemsModelList = pList;
                }

                // The organization-form handler is rerun with null arguments after any accepted
                // dialog, even when the selection did not change.
                imgcboOrgForms_SelectedIndexChanged(null, null);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The error flag is reset on each click, so it reflects only this attempt.
            isHasError = false;
            // A new bll per click keeps data staged by an earlier failed attempt from being saved;
            // an existing plan is reloaded into it first.
            _purchasePlanBll = new PurchasePlanBll();
            if (_purchasePlanModel != null) _purchasePlanBll.LoadAllData(_purchasePlanModel.PurchasePlanId);
            // Apply data is cleared so it is collected again from the apply sub-control for this
            // save.
            if (_purchasePlanBll.PurPlanApplyDic != null)
                _purchasePlanBll.PurPlanApplyDic.Clear();
            // A visible audit panel means audit mode; _editState then decides whether the plan
            // data may also be edited or only the audit decision is saved.
            if (gpcAudit.Visible == true)
            {
                if (_editState)
                {
                    // Short-circuit evaluation runs CheckAudit only after the base data passes, so
                    // its marks never mix with a base-data failure.
                    if (CheckBaseData() && CheckAudit())
                    {
                        GetPurchasePlanBaseData(_isWaitReport);

                        //政策性功能属性
                        if (_purPlanTypeEnum == SysEnum.PurPlanTypeEnum.IsNew)
                        {
                            GetPolicyAtt();
                        }

                        //预算信息
                        GetBudgetInfo();
                        //审核信息
                        GetAuditInfo();

                        //进口科研设备仪器
                        if (_isStuOrReg) GetPurchaseImpProjInfoList();

                        // In edit mode mainModel is this same object, so OrderType holds the value
                        // GetPurchasePlanBaseData just wrote: "0" only for buy-again plans. Any
                        // other value stops the audit with a message. This line needs
                        // _purchasePlanModel to be non-null.
                        if (!_purchasePlanModel.OrderType.Equals("0"))
                        {
                            SysMessageBox.ShowInformation(this, "该申请编辑后需要补充审批信息,请重新修改。");
                            isHasError = true;
                        }
                        else if (!_ctrlBudgetInfo.CheckAll())
                        {
                            // The budget control's final check is the last gate before the audit
                            // is written; it fails without a message from this method.
                            isHasError = true;
                        }
                        else
                        {
                            // Saves the edited plan and the audit decision together, then disposes
                            // the control.
                            _purchasePlanBll.AuditPurPlan(_purPlanTypeEnum, _operEnum, SysConfig.IsAllowOverBudget, UnitGrade.IsGradeOneManagerOrSh(),
                                _PurchaseConsigneeModels, null, _purOrdersId, true);

                            SysMessageBox.ShowInformation(this, Resources.SYS_AUDIT_SUCCESS);
                            Dispose();
                        }
                    }
                    else
                    {
                        SysMessageBox.ShowInformation(this, "请检查界面录入数据。");
                        isHasError = true;
                    }
                }
                else
                {
                    if (CheckAudit())
                    {
                        // Only the audit record is gathered here; the plan itself is saved as
                        // loaded.
                        GetAuditInfo();

                        _purchasePlanBll.SaveAuditInfo(_operEnum, UnitGrade.IsGradeOneManagerOrSh(),_purOrdersId, SysConfig.IsAllowOverBudget, _editState);

                        SysMessageBox.ShowInformation(this, Resources.SYS_AUDIT_SUCCESS);
                        // The audit-only path sets the dialog result to Cancel, unlike the other
                        // paths, which leave it unchanged.
                        _dialogResult = DialogResult.Cancel;

                        //当前请购单对象引用
                        _purchasePlanModel = _purchasePlanBll.PurchasePlan;

                        // _purchasePlanModel is refreshed first so callers can still read the
                        // saved plan after the control is disposed.
                        Dispose();
                    }
                    else
                    {
                        SysMessageBox.ShowInformation(this, "请检查界面录入数据。");
                        isHasError = true;
                    }
                }
            }
            else
            {
                // Without the audit panel only the base data is validated, and no audit record is
                // built.
                if (CheckBaseData())
                {
                    GetPurchasePlanBaseData(_isWaitReport);

                    //政策性功能属性
                    if (_purPlanTypeEnum == SysEnum.PurPlanTypeEnum.IsNew)
                    {
                        GetPolicyAtt();
                    }

                    //预算信息
                    GetBudgetInfo();

                    //进口科研设备仪器
                    if (_isStuOrReg) GetPurchaseImpProjInfoList();

                    // A failed budget check returns without disposing, leaving the entered data on
                    // screen for correction.
                    if (!_ctrlBudgetInfo.CheckAll())
                    {
                        isHasError = true;
                        return;
                    }

                    //保存采购计划数据
                    _purchasePlanBll.SavePurPlanAllData(_purPlanTypeEnum, _operEnum, SysConfig.IsAllowOverBudget, UnitGrade.IsGradeOneManagerOrSh(), _isGov,
                                _PurchaseConsigneeModels, null);

                    // The success message depends on whether the plan was saved as waiting for
                    // report.
                    if (!_isWaitReport)
                    {
                        SysMessageBox.ShowInformation(this, Resources.SAVE_SUCCESS);
                    }
                    else
                    {
                        SysMessageBox.ShowInformation(this, Resources.SYS_WAITREPORT_SUCCESS);
                    }

                    //当前请购单对象引用
                    _purchasePlanModel = _purchasePlanBll.PurchasePlan;

                    // The control is disposed only after a successful save; every failure path
                    // leaves it open with isHasError set.
                    Dispose();
                }
                else
                {
                    SysMessageBox.ShowInformation(this, "请检查界面录入数据。");
                    isHasError = true;
                }
            }
        }
    }
}
