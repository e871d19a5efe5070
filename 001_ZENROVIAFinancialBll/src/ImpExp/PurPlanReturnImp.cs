/*
 * Imports returned purchase plans. CheckBodyOuter looks up each plan of the package in the
 * database and rejects the package when none of them exist there or when any existing one
 * conflicts. ImportOuter then reassigns every plan to the current unit and returns the result of
 * PurchasePlanBll.ImportReturnData. The isDirector flag, fixed at construction, adds a unit check
 * to the conflict test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static ZENROVIA.Comm.SysEnum;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Bll.ImpExp
{
    public class PurPlanReturnImp : BaseImp<PurPlanReturnData>
    {
        private bool isDirector;

        public PurPlanReturnImp(PurchaseUnitModel currentUnit, bool isDirector)
            : base(currentUnit, ImpExpType.PurPlanReturn)
        {
            this.isDirector = isDirector;
        }

        protected override bool CheckBodyOuter(PurPlanReturnData data, PurPlanReturnData conflictData)
        {
            if(data.PurchasePlanList == null || data.PurchasePlanList.Count == 0)
            {
                ErrorMsg = "数据文件中不包含有效的退回采购申请信息。";
                return false;
            }

            PurchasePlanBll bll=new PurchasePlanBll();
            List<string> errCodes=new List<string>();
            List<PurchasePlanModel> conflictPlans=new List<PurchasePlanModel>();

            int existPlans=0;

            foreach (PurchasePlanModel plan in data.PurchasePlanList)
            {
                // A plan not found in the database is skipped rather than treated as a conflict;
                // only found plans count toward existPlans.
                PurchasePlanModel curPlan=bll.SelectOneByPrimary(plan.PurchasePlanId);
                if(curPlan == null)
                {
                    continue;
                }

                existPlans++;

                // A found plan conflicts when its PurPlanState is neither 5 nor 2, or, in director
                // mode, when its CurAccUnitId is not the current unit's ParentUnitId. For example,
                // a plan in state 2 whose CurAccUnitId equals CurrUnit.ParentUnitId passes in both
                // modes.
                if(
                    (curPlan.PurPlanState != "5" && curPlan.PurPlanState != "2")
                    ||
                    (isDirector && curPlan.CurAccUnitId != CurrUnit.ParentUnitId)
                )
                {
                    conflictPlans.Add(curPlan);
                }
            }

            // This is reached when the list is non-empty but none of its plans exist locally, so
            // it uses the same message as an empty list.
            if(existPlans==0)
            {
                ErrorMsg = "数据文件中不包含有效的退回采购申请信息。";
                return false;
            }

            if(conflictPlans.Count > 0)
            {
                string[] codes=conflictPlans.ConvertAll<string>(delegate(PurchasePlanModel plan){ return plan.PurchasePlanCode; }).ToArray();
                // Lists the conflicting plan codes one per line after a blank line; {0} is used
                // twice to produce the two line breaks.
                ErrorMsg = string.Format("以下编码的采购申请出现冲突！{0}{0}{1}", Environment.NewLine, string.Join(Environment.NewLine, codes));
                return false;
            }

            return true;
        }

        protected override bool Compatible(string dataVersion, string systemVersion, PurPlanReturnData data)
        {
            return true;
        }

        protected override bool ImportOuter(Header header, PurPlanReturnData data, string extractZipDir)
        {
            foreach (PurchasePlanModel item in data.PurchasePlanList)
            {
                // Overwrites the accepting unit of every plan in the package, including any that
                // the check skipped as unknown.
                item.CurAccUnitId = CurrUnit.PurUnitId;
            }

            PurchasePlanBll bll=new PurchasePlanBll();
            return bll.ImportReturnData(data);
        }
    }
}
