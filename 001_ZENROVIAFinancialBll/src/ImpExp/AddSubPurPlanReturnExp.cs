using System;
using System.Collections.Generic;
using ZENROVIA.Financial.Model;
using ZENROVIA.Comm;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Access;

namespace ZENROVIA.Financial.Bll.ImpExp
{
    /// <summary>
    /// Exports returned (sent-back) approvals for added or reduced purchase plans as
    /// ADD_PURPLAN_RETURN.
    /// </summary>
    public class AddSubPurPlanReturnExp : BaseExp<AddSubPurPlanReturnData>
    {
        private List<String> addSubPurPlanIds = null;

        public AddSubPurPlanReturnExp(List<String> addSubPurPlanIds,
                UsersModel expUser,
                PurchaseUnitModel expUnit,
                String acceptUnitID,
                String systemType)
            : base(SysEnum.ImpExpType.ADD_PURPLAN_RETURN, expUser, expUnit, acceptUnitID, systemType)
        {
            this.addSubPurPlanIds = addSubPurPlanIds;
        }



        protected override AddSubPurPlanReturnData BuildBody()
        {
            // An empty or null selection is rejected before any query runs.
            if (addSubPurPlanIds == null || addSubPurPlanIds.Count == 0)
            {
                ErrorMsg = "未选择需要导出的采购申请！";
                throw new Exception(ErrorMsg);
            }
            AddSubPurPlanReturnData addSubPurPlanReturnData = new AddSubPurPlanReturnData();
            AddSubPurPlanBll addSubPurPlanBll = new AddSubPurPlanBll();            
            AuditInfoDal auditInfoSel = new AuditInfoDal();
            foreach (String purplanId in addSubPurPlanIds)
            {
                // Only the plan id is filled into the exported plan record; no other plan fields
                // are loaded from storage.
                AddSubPurPlanModel addSubPurPlanSel = new AddSubPurPlanModel();
                addSubPurPlanSel.AsPurchasePlanId = purplanId;
                if (addSubPurPlanSel != null)
                {
                    addSubPurPlanReturnData.AddSubPurPlanList.Add(addSubPurPlanSel);
                }
                // Only the latest send-back audit for each plan is exported. Plans without one
                // still contribute their plan record but no approval entry.
                AuditInfoModel lastFlag = auditInfoSel.SelectLastSendBackModelByPlanID(purplanId);
                if (lastFlag != null)
                {
                    TreasuryAppInfoModel treAppInfo = new TreasuryAppInfoModel();
                    treAppInfo.ApprovalDepartment = lastFlag.TransactUnit;
                    treAppInfo.ApprovalOpinion = lastFlag.AuditOpinion;
                    treAppInfo.ApprovalPerson = lastFlag.AuditPerson;
                    // AuditTime must have a value here, or .Value throws and the whole export
                    // fails. The date is written as yyyy-MM-dd, for example 2000-01-31, and the
                    // time of day is dropped.
                    treAppInfo.ApprovalTime = lastFlag.AuditTime.Value.ToString("yyyy-MM-dd");
                    treAppInfo.IsPass = lastFlag.IsPass;
                    treAppInfo.PurchasePlanId = lastFlag.PurchasePlanId;
                    treAppInfo.PurPlanType = lastFlag.PurPlanType;
                    // The audit record's id is reused as the approval code, so re-exporting the
                    // same plan yields the same code.
                    treAppInfo.TreAppInfoCode = lastFlag.AuditInfoId;
                    addSubPurPlanReturnData.TreasuryAppInfoList.Add(treAppInfo);
                }
            }
            return addSubPurPlanReturnData;
        }


    }
}
