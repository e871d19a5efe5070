/*
 * Imports approved additional purchase applications into the current unit. CheckBodyOuter rejects
 * the package when it has no purchase orders, when any order already exists under its trimmed
 * PurOrdersId, when AddSubPurPlanBll.ValidReportOrder reports a conflict, or when an application
 * refers to a missing purchase plan. The conflict list gathered during validation is kept on the
 * instance and handed to ImportReportData in ImportOuter, so validation must run first on the same
 * object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;

namespace ZENROVIA.Financial.Bll.ImpExp
{
    public class AddSubPurPlanImp : BaseImp<AddSubPurPlanData>
    {
        /// <summary>
        /// Filled by ValidReportOrder in CheckBodyOuter and read by ImportOuter; it stays null
        /// until validation runs.
        /// </summary>
        List<AddSubPurPlanModel> conflictPurPlanList = null;
        
        public AddSubPurPlanImp(PurchaseUnitModel pCurrentUnit) :
             base(pCurrentUnit, ImpExpType.AddPurchasePlanApproved)
        {
        }

        protected override bool CheckBodyOuter(AddSubPurPlanData pData, AddSubPurPlanData pConflictData)
        {
            if (pData.PurchaseOrdersList == null || pData.PurchaseOrdersList.Count == 0)
            {
                ErrorMsg = "数据文件中不包含有效的追加采购申请单信息。";
                return false;
            }

            List<string> configList = new List<string>();
            PurchaseOrdersDal purchaseOrdersDal = new PurchaseOrdersDal();
            bool isContaining;

            foreach (PurchaseOrdersModel model in pData.PurchaseOrdersList)
            {
                // Every existing order is collected by its PurOrdersCode, so all duplicates appear
                // in one message instead of failing on the first.
                isContaining = (purchaseOrdersDal.SelectOneByPrimary(model.PurOrdersId.Trim()) != null);
                if (isContaining)
                {
                    configList.Add(model.PurOrdersCode);
                }
            }

            if (configList.Count > 0)
            {
                ErrorMsg = string.Format("以下编码对应的追加采购申请单已存在，不允许重复导入。\r\n\r\n{0}",
                                         string.Join(Environment.NewLine, configList.ToArray()));
                return false;
            }
            
            AddSubPurPlanBll addSubPurPlanBll = new AddSubPurPlanBll();
            // Status 1 gives a general conflict message. For 2 and 3 the message lists the
            // AsPurchasePlanCode of each plan in the conflict list. Any other status continues.
            int conflictStatus = addSubPurPlanBll.ValidReportOrder(pData, out conflictPurPlanList);

            if (conflictStatus == 1)
            {
                ErrorMsg = "追加采购申请单冲突，无法导入。";
                return false;
            }
            if (conflictStatus == 2 || conflictStatus == 3)
            {
                string[] purOrders = conflictPurPlanList.ConvertAll(plan => plan.AsPurchasePlanCode).ToArray();
                ErrorMsg = string.Format("以下追加采购申请编码出现冲突！{0}请先退回相应的追加采购申请再导入。{0}{0}{1}",
                                            Environment.NewLine, string.Join(Environment.NewLine, purOrders));
                return false;
            }

            PurchasePlanDal purchasePlanDal = new PurchasePlanDal();
            // Each application must refer to a purchase plan already in the database; the first
            // missing one fails the check.
            foreach (AddSubPurPlanModel model in pData.AddSubPurPlanList)
            {
                PurchasePlanModel _pur = purchasePlanDal.SelectOneByPrimary(model.PurchasePlanId);
                if(_pur==null)
                {
                    ErrorMsg = "数据库中缺少相应的采购申请项。";
                    return false;
                }
            }

            return true;
        }
        
        protected override bool Compatible(string dataVersion, string systemVersion, AddSubPurPlanData data)
        {
            // Any data and system version pair is accepted.
            return true;
        }

        protected override bool ImportOuter(Header header, AddSubPurPlanData pData, string pUnzipDir)
        {
            //绑定导入的追加采购申请的单位
            if (pData.AddSubPurPlanList != null && pData.AddSubPurPlanList.Count > 0)
            {
                foreach (AddSubPurPlanModel model in pData.AddSubPurPlanList)
                {
                    // Each imported application is stamped with the importing unit's PurUnitId
                    // before saving.
                    model.CurAccUnitOrgCode = this.CurrUnit.PurUnitId;
                }
            }

            AddSubPurPlanBll addSubPurPlanBll = new AddSubPurPlanBll();
            addSubPurPlanBll.ImportReportData(pData, conflictPurPlanList, false);
            return true;
        }
    }
}
