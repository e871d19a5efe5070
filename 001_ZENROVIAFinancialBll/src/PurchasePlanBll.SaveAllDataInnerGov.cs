/*
 * Saves a purchase plan and its dependent records inside one database transaction.
 * SavePurPlanAllData opens the connection and begins a SingleTransaction. It then hands the same
 * data access object to SaveAllDataInner, commits when that returns true, rolls back on false or
 * on an exception, and closes the connection at the end. SaveAllDataInner reads the plan and its
 * child collections from instance fields of this partial class, such as _purchasePlanModel,
 * _purchasePlanItemList and _budgetPurplanModelList, and writes the plan row first. It then
 * rewrites items, policy conditions, budget allocations, technical configuration, consignees,
 * take-goods details and import project links, in that order. A local flag carries the outcome of
 * earlier steps, so most later steps run only while it stays true; a budget overrun throws, which
 * the caller turns into a rollback.
 */
using System;
using System.Collections.Generic;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
using static ZENROVIA.Comm.SysEnum;
using System.Data;
using ZENROVIA.Financial.Model.Common;
using System.Windows.Forms;
using ZENROVIA.Comm;
using System.Security.Cryptography;

namespace ZENROVIA.Financial.Bll
{
    #region ZENROVIA.Financial.Bll.采购计划BLL类,提供采购计划操作()

    public partial class PurchasePlanBll
    {
        /// <summary>
        /// 采购实施计划保存
        /// </summary>
        /// <param name="pOperEnum">新增、修改、审核</param>
        /// <param name="pIsAllowOverBudget">super账号已经预算</param>
        /// <param name="pIsGradeOneManage">是否一级管控</param>
        /// <param name="pDataAccess">事务数据处理类对象</param>
        private bool SaveAllDataInner(PurPlanTypeEnum pPurPlanTypeEnum, OperEnum pOperEnum, bool pIsAllowOverBudget, bool pIsGradeOneManage, bool pIsGov
                                      , Dictionary<PurchaseConsigneeModel, DataRowState> pPurchaseConsigneeModels
                                      , Dictionary<TakeGoodsDetailModel, DataRowState> pTakeGoodsDetailModels, IDataAccess pDataAccess)
        {
            // Starts true, so when _purchasePlanModel is null nothing is written and the method
            // still returns true.
            bool isSuccess = true;
            if (_purchasePlanModel != null)
            {
                string oldPurchasePlanId = string.Empty;
                // On insert with ApplyType "3" or "4", the current id is captured here, before the
                // insert branch below replaces PurchasePlanId with a new key. The items of that
                // earlier plan can then be copied onto the new one.
                if (pOperEnum == OperEnum.新增 && (_purchasePlanModel.ApplyType == "3" || _purchasePlanModel.ApplyType == "4"))
                {
                    oldPurchasePlanId = _purchasePlanModel.PurchasePlanId;//采购计划id
                }

                SingleTransaction m_tran = new SingleTransaction(pDataAccess);

                //采购计划的完整配置保存
                PurchaseConfigDal m_pConfigDal = new PurchaseConfigDal(pDataAccess);

                // Both DAL objects are built on pDataAccess, the object on which the caller opened
                // the connection and began the transaction.
                ImportProjInfoDal _importProjInfoDal = new ImportProjInfoDal(pDataAccess);
                ImportProjPlanRelaDal _importProjPlanRelaDal = new ImportProjPlanRelaDal(pDataAccess);
                try
                {
                    //非预算库计划无此判断,交由后续判断保存不保存
                    bool _saveBudgetPurPlan = true;
                    // The department year budget check runs only for grade-one management on
                    // insert or modify, and its boolean result is stored in the flag.
                    if (pIsGradeOneManage && (pOperEnum == OperEnum.新增 || pOperEnum == OperEnum.修改))
                    {
                        DeptYearBudgetBll m_deptYearBudgetBll = new DeptYearBudgetBll();
                        // Uses _purchasePlanDal.DataAccess, which is the same object
                        // SavePurPlanAllData passes in as pDataAccess.
                        _saveBudgetPurPlan = m_deptYearBudgetBll.CalcDeptYearBudget(_purchasePlanModel, PurchasePlanTotalAmount, _purchasePlanDal.DataAccess);
                    }
                    //判断请购计划中是否技术配置标识
                    if (_ctrlPurItemConfigInfoModel != null)
                    {
                        //如果是通过配置表填写的技术要求则清空技术要求文字原格式说明、技术要求是否需要项目部作业说明
                        _purchasePlanModel.SpecialCofigExplain = string.Empty;
                        // Runs before the insert or update below, so the cleared fields and the
                        // config type are part of the written plan row.
                        _purchasePlanModel.OsdOffDoc = string.Empty;
                        //配置类型
                        _purchasePlanModel.PuritemConfigType = _ctrlPurItemConfigInfoModel.ConfigType;
                    }

                    if (pOperEnum == OperEnum.新增)
                    {
                        // A new primary key replaces any id the model carried. For budget-library
                        // plans, PrePurchasePlanId is set to that same new id, so such a plan
                        // refers to itself.
                        _purchasePlanModel.PurchasePlanId = _purchasePlanDal.GeneratePrimarykey();
                        if (pPurPlanTypeEnum == PurPlanTypeEnum.预算库计划)
                        {
                            _purchasePlanModel.PrePurchasePlanId = _purchasePlanModel.PurchasePlanId;
                        }
                        // IsPurchaseServicePoint is set to "1" or "0" from pIsGov in both the
                        // insert and modify branches. For any other OperEnum value the plan row
                        // itself is not written here.
                        if (pIsGov)
                        {
                            _purchasePlanModel.IsPurchaseServicePoint = "1";
                        }
                        else
                        {
                            _purchasePlanModel.IsPurchaseServicePoint = "0";

                        }
                        // The insert result becomes the flag, so a failed insert skips the later
                        // steps that test it.
                        _saveBudgetPurPlan = _purchasePlanDal.Insert(_purchasePlanModel);
                    }
                    else if (pOperEnum == OperEnum.修改)
                    {

                        // The stored row is read before the update below, so the comparison sees
                        // the values that were saved before this call and not the edited ones.
                        var model = _purchasePlanDal.SelectOneByPrimary(_purchasePlanModel.PurchasePlanId);
                        //更改方式、更改物项再重新生成配置
                        if (model.PurItemCode != _purchasePlanModel.PurItemCode || model.Version != _purchasePlanModel.Version) 

                        {
                            // Removes every saved configuration row for the plan. The
                            // configuration section further down inserts rows again when
                            // PurItemConfigInfo supplies any.
                            m_pConfigDal.DeleteByPurchasePlanId(model.PurchasePlanId);
                        }
                        if (pIsGov)
                        {
                            _purchasePlanModel.IsPurchaseServicePoint = "1";
                        }
                        else
                        {
                            _purchasePlanModel.IsPurchaseServicePoint = "0";

                        }
                        // As with the insert, the update result becomes the flag that gates the
                        // later steps.
                        _saveBudgetPurPlan = _purchasePlanDal.Update(_purchasePlanModel);
                    }
                    //保存物项信息 非框架协议的物项可以编辑
                    if (_saveBudgetPurPlan && _purchasePlanItemList != null && _purchasePlanItemList.Count > 0
                        && pPurPlanTypeEnum == PurPlanTypeEnum.预算库计划)
                    {
                        PurchasePlanItemDal m_purchasePlanItemDal = new PurchasePlanItemDal(pDataAccess);
                        // Items are replaced as a whole: every stored item of the plan is deleted,
                        // then each item in the list is inserted again under a freshly generated
                        // item key. The loop stops at the first failed insert.
                        m_purchasePlanItemDal.DeleteByPurchasePlanId(_purchasePlanModel.PurchasePlanId);

                        foreach (PurchasePlanItemModel purchasePlanItemModel in _purchasePlanItemList)
                        {
                            PurchasePlanItemModel m_cPlanItemModel = purchasePlanItemModel;

                            // Items that are new to this save carry no plan id and take the
                            // current one. Items that already have a plan id keep it.
                            if (string.IsNullOrEmpty(m_cPlanItemModel.PurchasePlanId))
                            {
                                m_cPlanItemModel.PurchasePlanId = _purchasePlanModel.PurchasePlanId;
                            }
                            m_cPlanItemModel.PurchasePlanItemId = m_purchasePlanItemDal.GeneratePrimarykey();
                            isSuccess = m_purchasePlanItemDal.Insert(m_cPlanItemModel);
                            if (!isSuccess)
                            {
                                break;
                            }
                        }
                    }

                    //重新生成采购计划，从原采购计划带出物项
                    if (!string.IsNullOrEmpty(oldPurchasePlanId))
                    {
                        // Each item read from the earlier plan is given the new plan id and a new
                        // item key and is then inserted. The earlier plan's rows are not updated;
                        // the new plan gets its own copies.
                        PurchasePlanItemDal m_purchasePlanItemDal = new PurchasePlanItemDal(_purchasePlanDal.DataAccess);

                        List<PurchasePlanItemModel> purchasePlanItemList = m_purchasePlanItemDal.SelectByPurchasePlanId(oldPurchasePlanId);
                        if (purchasePlanItemList != null)
                        {
                            foreach (PurchasePlanItemModel purchasePlanItemModel in purchasePlanItemList)
                            {
                                PurchasePlanItemModel m_cPlanItemModel = purchasePlanItemModel;

                                m_cPlanItemModel.PurchasePlanId = _purchasePlanModel.PurchasePlanId;
                                m_cPlanItemModel.PurchasePlanItemId = m_purchasePlanItemDal.GeneratePrimarykey();
                                m_purchasePlanItemDal.Insert(m_cPlanItemModel);
                            }
                        }
                    }

                    //保存项目对应政策条件
                    if (_saveBudgetPurPlan && _purPlanPolicyReqDic != null && _purPlanPolicyReqDic.Count > 0
                        && pPurPlanTypeEnum == PurPlanTypeEnum.预算库计划)
                    {
                        PurPlanPolicyReqDal m_purPlanPolicyReqDal = new PurPlanPolicyReqDal(pDataAccess);
                        PolicyReqResultDal m_policyReqResultDal = new PolicyReqResultDal(pDataAccess);

                        // Each key is a policy-condition row mapped to its list of results. A key
                        // whose PurPlanPolicyReqCode equals the text of OperEnum.新增 is new. Any
                        // row already stored for the same plan and policy attribute is deleted,
                        // and the key is inserted under a generated code. Any other key keeps its
                        // code, and the results stored under that code are deleted so they can be
                        // inserted again.
                        foreach (PurPlanPolicyReqModel purPlanPolicyReqModel in _purPlanPolicyReqDic.Keys)
                        {
                            if (purPlanPolicyReqModel.PurPlanPolicyReqCode ==
                                OperEnum.新增.ToString())
                            {
                                m_purPlanPolicyReqDal.DeleteByPlanIdAndPolicy(_purchasePlanModel.PurchasePlanId,
                                                                            purPlanPolicyReqModel.PolicyAttributeId);
                                //重新生成ID
                                purPlanPolicyReqModel.PurchasePlanId = _purchasePlanModel.PurchasePlanId;
                                purPlanPolicyReqModel.PurPlanPolicyReqCode = m_purPlanPolicyReqDal.GeneratePrimarykey();
                                _saveBudgetPurPlan = m_purPlanPolicyReqDal.Insert(purPlanPolicyReqModel);
                            }
                            else
                            {
                                _saveBudgetPurPlan = m_policyReqResultDal.Delete(purPlanPolicyReqModel.PurPlanPolicyReqCode);
                            }

                            // Every result is inserted with a new ReqId. A result that still holds
                            // the 新增 marker text takes its parent's code, but only while the flag
                            // is true.
                            foreach (PolicyReqResultModel policyReqResultModel in _purPlanPolicyReqDic[purPlanPolicyReqModel])
                            {
                                if (_saveBudgetPurPlan && policyReqResultModel.PurPlanPolicyReqCode == OperEnum.新增.ToString())
                                {
                                    policyReqResultModel.PurPlanPolicyReqCode = purPlanPolicyReqModel.PurPlanPolicyReqCode;
                                }
                                policyReqResultModel.ReqId = m_policyReqResultDal.GeneratePrimarykey();
                                m_policyReqResultDal.Insert(policyReqResultModel);
                            }
                        }
                    }

                    //保存预留预算
                    if (_saveBudgetPurPlan && _budgetPurplanModelList != null && _budgetPurplanModelList.Count > 0)
                    {
                        BudgetInfoDal m_budgetInfoDal = new BudgetInfoDal(pDataAccess);
                        BudgetPurplanDal m_budgetPurplanDal = new BudgetPurplanDal(pDataAccess);

                        // RelationCode selects the action for each allocation. The 新增 marker
                        // inserts it, and the 重分配预算 marker inserts it with BudgetCode cleared. A
                        // code ending in "DELETE" gives the old allocation's amounts back to the
                        // budget and removes it. Any other code is treated as an existing key: the
                        // stored copy is read and the allocation is updated.
                        foreach (BudgetPurplanModel bpm in _budgetPurplanModelList)
                        {
                            BudgetInfoModel bim = null;
                            BudgetPurplanModel oldBudgetPurplanModel = null;

                            if (bpm.RelationCode == OperEnum.新增.ToString())
                            {
                                //重新生成ID
                                bpm.RelationCode = m_budgetPurplanDal.GeneratePrimarykey();
                                bpm.PurchasePlanId = _purchasePlanModel.PurchasePlanId;
                                bpm.PurPlanType = _purchasePlanModel.PurPlanType;
                                _saveBudgetPurPlan = m_budgetPurplanDal.Insert(bpm);
                            }
                            else if (bpm.RelationCode == OperEnum.重分配预算.ToString())
                            {
                                //重新生成ID
                                bpm.RelationCode = m_budgetPurplanDal.GeneratePrimarykey();
                                bpm.PurchasePlanId = _purchasePlanModel.PurchasePlanId;
                                bpm.PurPlanType = _purchasePlanModel.PurPlanType;
                                bpm.BudgetCode = null;
                                _saveBudgetPurPlan = m_budgetPurplanDal.Insert(bpm);
                            }
                            #region 删除取消分配的预算中的金额和数据
                            else if (bpm.RelationCode.EndsWith("DELETE"))
                            {
                                // The code has the form key&DELETE. For example, "R01&DELETE"
                                // splits into ["R01", "DELETE"], and arr[0] is the allocation key
                                // to remove.
                                var arr = bpm.RelationCode.Split('&');
                                if (arr[1] == "DELETE")
                                {
                                    oldBudgetPurplanModel = m_budgetPurplanDal.SelectOneByPrimary(arr[0]);
                                    if (oldBudgetPurplanModel != null)
                                    {
                                        bim = m_budgetInfoDal.SelectOneByPrimary(bpm.BudgetCode);
                                        if (bim != null)
                                        {
                                            if (oldBudgetPurplanModel.MakeGoodsType != null)
                                            {
                                                // Each amount the stored allocation had taken is
                                                // added back to the matching usable value of the
                                                // budget. For example, usable goods 500 plus a
                                                // released 200 gives 700. Amounts that are null are
                                                // left out.
                                                bim.UsableGoodsType = bim.UsableGoodsType + oldBudgetPurplanModel.MakeGoodsType;
                                            }
                                            if (oldBudgetPurplanModel.MakeProjectType != null)
                                            {
                                                bim.UsableProjectType = bim.UsableProjectType + oldBudgetPurplanModel.MakeProjectType;
                                            }
                                            if (oldBudgetPurplanModel.MakeServiceType != null)
                                            {
                                                bim.UsableServiceType = bim.UsableServiceType + oldBudgetPurplanModel.MakeServiceType;
                                            }
                                            if (oldBudgetPurplanModel.MakeAmount != null)
                                            {
                                                bim.UsableAmount = bim.UsableAmount + oldBudgetPurplanModel.MakeAmount;
                                            }

                                            m_budgetInfoDal.Update(bim);
                                        }
                                        // The allocation row is deleted after the budget has been
                                        // credited.
                                        m_budgetPurplanDal.DeleteOneByPrimary(arr[0]);
                                    }
                                }
                            }
                            #endregion
                            else
                            {
                                // The stored allocation is read before the update, so its earlier
                                // amounts can be added back in the adjustment block below.
                                oldBudgetPurplanModel = m_budgetPurplanDal.SelectOneByPrimary(bpm.RelationCode);
                                _saveBudgetPurPlan = m_budgetPurplanDal.Update(bpm);
                            }

                            #region 调整分配预算
                            // Adjustment runs only for plans whose EditOrImport equals the numeric
                            // text of EditOrImportEnum.Edit and whose FundType is set and is none
                            // of the three IsZJXZ kinds tested here.
                            if (_purchasePlanModel.EditOrImport == ((int)EditOrImportEnum.Edit).ToString() &&
                                bpm.FundType != null &&
                                !BaseDataBll.IsZJXZ004(bpm.FundType) &&
                                !BaseDataBll.IsZJXZ005(bpm.FundType) &&
                                !BaseDataBll.IsZJXZ006(bpm.FundType))
                            {
                                if (!bpm.FundType.Equals("zjxz004") &&
                                   !bpm.FundType.Equals("zjxz005"))
                                {
                                    // Negative type amounts are clamped to zero, and MakeAmount is
                                    // recomputed as their sum, with a missing part counted as
                                    // zero. For example, goods 300, project -50 and service null
                                    // give 300 + 0 + 0 = 300.
                                    if(bpm.MakeGoodsType < 0)
                                    {
                                        bpm.MakeGoodsType = 0;
                                    }
                                    if (bpm.MakeProjectType < 0)
                                    {
                                        bpm.MakeProjectType = 0;
                                    }                                
                                    if (bpm.MakeServiceType < 0)
                                    {
                                        bpm.MakeServiceType = 0;
                                    }
                                     bpm.MakeAmount = (!bpm.MakeGoodsType.HasValue ? 0 : bpm.MakeGoodsType) + (!bpm.MakeProjectType.HasValue ? 0 : bpm.MakeProjectType) + (!bpm.MakeServiceType.HasValue ? 0 : bpm.MakeServiceType)
;                                }
                                // The budget row is looked up by the allocation's BudgetCode
                                // before its usable values are recomputed.
                                bim = m_budgetInfoDal.SelectOneByPrimary(bpm.BudgetCode);
                                // Allocations marked DELETE have already returned their amounts in
                                // the branch above, so they are skipped here.
                                if (!bpm.RelationCode.EndsWith("DELETE"))
                                {
                                    double originalGoodsType = 0;
                                    double originalServiceType = 0;
                                    double originalProjectType = 0;
                                    double originalAmount = 0;

                                    // oldBudgetPurplanModel is set only on the update path, so for
                                    // newly inserted allocations the originals stay 0 and the full
                                    // new amount is deducted.
                                    if (oldBudgetPurplanModel != null)
                                    {
                                        originalGoodsType = oldBudgetPurplanModel.MakeGoodsType.HasValue ? oldBudgetPurplanModel.MakeGoodsType.Value : 0;
                                        originalServiceType = oldBudgetPurplanModel.MakeServiceType.HasValue ? oldBudgetPurplanModel.MakeServiceType.Value : 0;
                                        originalProjectType = oldBudgetPurplanModel.MakeProjectType.HasValue ? oldBudgetPurplanModel.MakeProjectType.Value : 0;
                                        originalAmount = oldBudgetPurplanModel.MakeAmount.HasValue ? oldBudgetPurplanModel.MakeAmount.Value : 0;
                                    }


                                    if (bpm.MakeGoodsType != null)
                                    {
                                        // A budget with no usable goods value yet starts from its
                                        // full GoodsType total.
                                        if (ObjectExtra.IsNullOrDBNull(bim.UsableGoodsType)) bim.UsableGoodsType = bim.GoodsType;
                                        // Worked example: usable 1000, earlier allocation 200, new
                                        // allocation 350 gives 1000 + 200 - 350 = 850. When the
                                        // earlier allocation is 0, both branches give the same
                                        // result.
                                        if (originalGoodsType != 0)
                                        {
                                            bim.UsableGoodsType = bim.UsableGoodsType + originalGoodsType - bpm.MakeGoodsType;
                                        }
                                        else
                                        {
                                            bim.UsableGoodsType = bim.UsableGoodsType - bpm.MakeGoodsType;
                                        }
                                        // A negative usable value throws unless pIsAllowOverBudget
                                        // is set. SavePurPlanAllData catches the exception, rolls
                                        // back and rethrows it.
                                        if (bim.UsableGoodsType < 0 && !pIsAllowOverBudget)
                                        {
                                            throw new Exception("已经超出预算");
                                        }
                                    }

                                    if (bpm.MakeProjectType != null)
                                    {
                                        // Project amounts follow the same rule as goods, starting
                                        // from ProjectType when no usable value is stored yet.
                                        if (ObjectExtra.IsNullOrDBNull(bim.UsableProjectType)) bim.UsableProjectType = bim.ProjectType;
                                        if (originalProjectType != 0)
                                        {
                                            bim.UsableProjectType = bim.UsableProjectType + originalProjectType - bpm.MakeProjectType;
                                        }
                                        else
                                        {
                                            bim.UsableProjectType = bim.UsableProjectType - bpm.MakeProjectType;
                                        }
                                        if (bim.UsableProjectType < 0 && !pIsAllowOverBudget)
                                        {
                                            throw new Exception("已经超出预算");
                                        }
                                    }

                                    if (bpm.MakeServiceType != null)
                                    {
                                        // Service amounts follow the same rule, starting from
                                        // ServiceType.
                                        if (ObjectExtra.IsNullOrDBNull(bim.UsableServiceType)) bim.UsableServiceType = bim.ServiceType;
                                        if (originalServiceType != 0)
                                        {
                                            bim.UsableServiceType = bim.UsableServiceType + originalServiceType - bpm.MakeServiceType;
                                        }
                                        else
                                        {
                                            bim.UsableServiceType = bim.UsableServiceType - bpm.MakeServiceType;
                                        }
                                        if (bim.UsableServiceType < 0 && !pIsAllowOverBudget)
                                        {
                                            throw new Exception("已经超出预算");
                                        }
                                    }

                                    // The total starts from GovPurTotalAmount when no usable
                                    // amount is stored yet. Unlike the three type amounts, no
                                    // overrun check is made here.
                                    if (bpm.MakeAmount != null)
                                    {
                                        if (ObjectExtra.IsNullOrDBNull(bim.UsableAmount)) bim.UsableAmount = bim.GovPurTotalAmount;
                                        if (originalAmount != 0)
                                        {
                                            bim.UsableAmount = bim.UsableAmount + originalAmount - bpm.MakeAmount;
                                        }
                                        else
                                        {
                                            bim.UsableAmount = bim.UsableAmount - bpm.MakeAmount;
                                        }
                                    }
                                    // The budget row is written whenever this block runs, even if
                                    // none of the four amounts was set.
                                    m_budgetInfoDal.Update(bim);
                                }
                                
                            }
                            #endregion
                        }
                    }

                    #region 保存采购技术配置
                    //保存采购技术配置内容
                    if (_saveBudgetPurPlan && PurItemConfigInfo != null && pPurPlanTypeEnum == PurPlanTypeEnum.预算库计划)
                    {
                        #region 保存配置项集合
                        // Rows come from the ItemConfigList DataTable. The stored rows are deleted
                        // only when a select finds some, so the flag stays true when there is
                        // nothing to delete.
                        if (PurItemConfigInfo.ItemConfigList != null && PurItemConfigInfo.ItemConfigList.Rows.Count > 0)
                        {
                            //先删除已经存在的
                            var bll = m_pConfigDal.SelectByPurPlanId(_purchasePlanModel.PurchasePlanId);
                            if (bll != null && bll.Rows.Count > 0)
                            {
                                _saveBudgetPurPlan = m_pConfigDal.DeleteByPurchasePlanId(_purchasePlanModel.PurchasePlanId);
                            }

                            PurchaseConfigModel purchaseConfigModel = null;
                            foreach (DataRow item in PurItemConfigInfo.ItemConfigList.Rows)
                            {
                                // After the first failed insert the flag turns false, and the
                                // remaining rows are skipped.
                                if (_saveBudgetPurPlan)
                                {
                                    purchaseConfigModel = new PurchaseConfigModel();
                                    // The config id is a GUID in "N" format (32 hex digits, no
                                    // hyphens) rather than a key from GeneratePrimarykey.
                                    purchaseConfigModel.PurConfigId = Guid.NewGuid().ToString("N");
                                    purchaseConfigModel.PurchasePlanId = _purchasePlanModel.PurchasePlanId;
                                    purchaseConfigModel.SuggestTransfer = "0";
                                    purchaseConfigModel.ConfigCode = item["config_code"].ToString();
                                    purchaseConfigModel.ConfigName = item["config_name"].ToString();
                                    // DBNull numeric columns are parsed as "0". Text that is not a
                                    // number makes Int32.Parse or double.Parse throw, which ends
                                    // in a rollback in the caller.
                                    purchaseConfigModel.PurchaseAmount = Int32.Parse(item["purchase_amount"] == DBNull.Value ? "0" : item["purchase_amount"].ToString());
                                    purchaseConfigModel.SuggestPrivce = double.Parse(item["suggest_privce"] == DBNull.Value ? "0" : item["suggest_privce"].ToString());
                                    purchaseConfigModel.ConfigTotalAmount = double.Parse(item["config_total_amount"] == DBNull.Value ? "0" : item["config_total_amount"].ToString());
                                    // DBNull text columns become empty strings.
                                    purchaseConfigModel.ConfigLevel = item["config_level"] == DBNull.Value ? "" : item["config_level"].ToString();
                                    purchaseConfigModel.RemarkInfo = item["remark_info"] == DBNull.Value ? "" : item["remark_info"].ToString();
                                    _saveBudgetPurPlan = m_pConfigDal.Insert(purchaseConfigModel);
                                }
                            }
                        }
                        #endregion
                    }
                    #endregion
                    //保存收获联系人数据
                    if (_saveBudgetPurPlan && pPurPlanTypeEnum == PurPlanTypeEnum.预算库计划)
                    {
                        // A null dictionary leaves the stored consignees untouched. Otherwise
                        // every stored consignee of the plan is deleted and each entry is inserted
                        // again.
                        if (pPurchaseConsigneeModels != null)
                        {
                            PurchaseConsigneeDal m_purchaseConsigneeDal = new PurchaseConsigneeDal(_purchasePlanDal.DataAccess);
                            m_purchaseConsigneeDal.DeleteByPurchasePlanId(_purchasePlanModel.PurchasePlanId);
                            foreach (KeyValuePair<PurchaseConsigneeModel, DataRowState> keyValuePair in pPurchaseConsigneeModels)
                            {
                                // Added entries get the plan id and a new key. Other entries are
                                // inserted again with the keys they already carry.
                                if (keyValuePair.Value == DataRowState.Added)
                                {
                                    keyValuePair.Key.PurchasePlanId = _purchasePlanModel.PurchasePlanId;
                                    keyValuePair.Key.PurchaseConsigneeId = m_purchaseConsigneeDal.GeneratePrimarykey();
                                }
                                _saveBudgetPurPlan = m_purchaseConsigneeDal.Insert(keyValuePair.Key);
                                if (!_saveBudgetPurPlan)
                                {
                                    // Stops at the first failed insert. The false flag then skips
                                    // the remaining sections.
                                    break;
                                }
                            }
                        }
                    }

                    //保存取货详细数据
                    if (_saveBudgetPurPlan && pPurPlanTypeEnum == PurPlanTypeEnum.预算库计划)
                    {
                        // Take-goods details follow the same pattern as consignees: delete every
                        // stored detail, then insert each entry, giving Added ones the plan id and
                        // a new key.
                        if (pTakeGoodsDetailModels != null)
                        {
                            TakeGoodsDetailDal m_takeGoodsDetailDal = new TakeGoodsDetailDal(_purchasePlanDal.DataAccess);
                            m_takeGoodsDetailDal.DeleteByPurchasePlanId(_purchasePlanModel.PurchasePlanId);
                            foreach (KeyValuePair<TakeGoodsDetailModel, DataRowState> keyValuePair in pTakeGoodsDetailModels)
                            {
                                if (keyValuePair.Value == DataRowState.Added)
                                {
                                    keyValuePair.Key.PurchasePlanId = _purchasePlanModel.PurchasePlanId;
                                    keyValuePair.Key.TakeGoodsDetailId = m_takeGoodsDetailDal.GeneratePrimarykey();
                                }
                                _saveBudgetPurPlan = m_takeGoodsDetailDal.Insert(keyValuePair.Key);
                                if (!_saveBudgetPurPlan)
                                {
                                    break;
                                }
                            }
                        }
                    }
                    //保存需求前期对应进口物项关联信息
                    if (_saveBudgetPurPlan && _purchasePlanModel.IsImpResEqu.Equals("1"))
                    {
                        // Runs only when IsImpResEqu equals "1", and acts on the row state of each
                        // entry. Entries in other states, such as Unchanged, are ignored.
                        foreach (KeyValuePair<ImportProjInfoModel, DataRowState> aVarImportProjInfo in _importProjInfoModelList)
                        {
                            switch (aVarImportProjInfo.Value)
                            {
                                case DataRowState.Added:
                                    // An added project is inserted first, and then a link row is
                                    // written with a GUID id, the plan id and ApplyType "res".
                                    if (_saveBudgetPurPlan) _saveBudgetPurPlan = _importProjInfoDal.Insert(aVarImportProjInfo.Key);
                                    if (_saveBudgetPurPlan)
                                    {
                                        ImportProjPlanRelaModel importProjPlanRelaModel = new ImportProjPlanRelaModel();

                                        importProjPlanRelaModel.PlanRelaUuid = Guid.NewGuid().ToString("N");
                                        importProjPlanRelaModel.PurchasePlanId = _purchasePlanModel.PurchasePlanId;
                                        importProjPlanRelaModel.ProjUuid = aVarImportProjInfo.Key.ProjUuid;
                                        importProjPlanRelaModel.ApplyType = "res";

                                        _saveBudgetPurPlan = _importProjPlanRelaDal.Insert(importProjPlanRelaModel);
                                    }
                                    break;
                                case DataRowState.Deleted:
                                    {
                                        // A deleted project is removed by ProjUuid, and then its
                                        // link row is deleted if one is found for the same
                                        // ProjUuid.
                                        if (_saveBudgetPurPlan) _saveBudgetPurPlan = _importProjInfoDal.DeleteOneByPrimary(aVarImportProjInfo.Key.ProjUuid);
                                        if (_saveBudgetPurPlan)
                                        {
                                            ImportProjPlanRelaModel _importProjPlanRelaModel = _importProjPlanRelaDal.SelectOneByProjUuid(aVarImportProjInfo.Key.ProjUuid);
                                            if (_importProjPlanRelaModel != null)
                                            {
                                                _saveBudgetPurPlan = _importProjPlanRelaDal.Delete(_importProjPlanRelaModel);
                                            }
                                        }
                                        break;
                                    }
                                case DataRowState.Modified:
                                    // A modified project only has its project row updated; its
                                    // link row is not changed.
                                    if (_saveBudgetPurPlan) _saveBudgetPurPlan = _importProjInfoDal.Update(aVarImportProjInfo.Key);
                                    break;
                            }
                        }
                    }

                    // The method's result is the flag left by the last step that ran.
                    isSuccess = _saveBudgetPurPlan;
                }
                catch (Exception ex)
                {
                    isSuccess = false;
                    // The exception is passed on so that SavePurPlanAllData can roll back.
                    throw ex;
                }
                finally
                {
                    // Attached files are cleared whether the save succeeded, failed or threw.
                    if (_attachFiles != null) _attachFiles.Clear();
                }
            }

            return isSuccess;
        }

        /// <summary>
        /// 保存采购计划的所有数据
        /// </summary>
        /// <param name="pOperEnum">新增、修改、审核</param>
        /// <param name="pIsAllowOverBudget">super账号已经预算</param>
        /// <param name="pIsGradeOneManage">是否一级管控</param>
        public bool SavePurPlanAllData(PurPlanTypeEnum pPurPlanTypeEnum, OperEnum pOperEnum, bool pIsAllowOverBudget, bool pIsGradeOneManage
                                       , Dictionary<PurchaseConsigneeModel, DataRowState> pPurchaseConsigneeModels
                                       , Dictionary<TakeGoodsDetailModel, DataRowState> pTakeGoodsDetailModels)
        {
            bool m_isSuccess = true;
            // The transaction wraps _purchasePlanDal.DataAccess, and that same object is passed in
            // as pDataAccess, so every DAL writes inside this transaction.
            SingleTransaction m_tran = new SingleTransaction(_purchasePlanDal.DataAccess);
            try
            {
                // The connection is opened before the transaction begins.
                _purchasePlanDal.DataAccess.Open();
                m_tran.Begin();

                m_isSuccess = SaveAllDataInner(pPurPlanTypeEnum, pOperEnum, pIsAllowOverBudget, pIsGradeOneManage
                                               , pPurchaseConsigneeModels, pTakeGoodsDetailModels, _purchasePlanDal.DataAccess);
                // A false result from SaveAllDataInner rolls back all writes, including the plan
                // row itself.
                if (m_isSuccess)
                {
                    m_tran.Commit();
                }
                else
                {
                    m_tran.Rollback();
                }
            }
            catch (Exception ex)
            {
                // Rolls back, then rethrows. The caller gets the exception instead of a false
                // return value.
                m_tran.Rollback();
                m_isSuccess = false;
                throw ex;
            }
            finally
            {
                // The connection is closed after either a commit or a rollback.
                _purchasePlanDal.DataAccess.Close();
            }

            return m_isSuccess;
        }
    }
    #endregion 采购实施计划BLL类,提供采购实施计划操作()
}
