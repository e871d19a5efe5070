/*
 * Builds the body of an export that returns add/sub purchase plans. For each selected plan ID it
 * adds a model carrying only that ID. Where the audit table holds a send-back record for the plan,
 * it also adds a TreasuryAppInfoModel copied from that record. A null or empty ID list stops the
 * export with an exception whose text is also kept in ErrorMsg.
 */
using System;
using System.Collections.Generic;
using ZENROVIA.Financial.Model;
using ZENROVIA.Comm;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Access;

namespace ZENROVIA.Financial.Bll.ImpExp
{
    public class AddSubPurPlanReturnExp : BaseExp<AddSubPurPlanReturnData>
    {
        /// <summary>
        /// Set only by the constructor; a null list is accepted there and rejected by BuildBody.
        /// </summary>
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
            // ErrorMsg is set before throwing, so the message stays readable on the exporter after
            // the exception is caught.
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
                // Only AsPurchasePlanId is filled; no other plan field is loaded from storage
                // here.
                AddSubPurPlanModel addSubPurPlanSel = new AddSubPurPlanModel();
                addSubPurPlanSel.AsPurchasePlanId = purplanId;
                if (addSubPurPlanSel != null)
                {
                    addSubPurPlanReturnData.AddSubPurPlanList.Add(addSubPurPlanSel);
                }
                // A null result means the plan has no send-back record, and the plan is exported
                // without approval info. Two selected IDs with one send-back record give two plan
                // models and one TreasuryAppInfoModel.
                AuditInfoModel lastSendBackModel = auditInfoSel.SelectLastSendBackModelByPlanID(purplanId);
                if (lastSendBackModel != null)
                {
                    TreasuryAppInfoModel treAppInfo = new TreasuryAppInfoModel();
                    treAppInfo.ApprovalDepartment = lastSendBackModel.TransactUnit;
                    treAppInfo.ApprovalOpinion = lastSendBackModel.AuditOpinion;
                    treAppInfo.ApprovalPerson = lastSendBackModel.AuditPerson;
                    // The time is written as a date only, and .Value throws
                    // InvalidOperationException if the record's AuditTime has no value.
                    treAppInfo.ApprovalTime = lastSendBackModel.AuditTime.Value.ToString("yyyy-MM-dd");
                    treAppInfo.IsPass = lastSendBackModel.IsPass;
                    treAppInfo.PurchasePlanId = lastSendBackModel.PurchasePlanId;
                    treAppInfo.PurPlanType = lastSendBackModel.PurPlanType;
                    // The audit record's ID becomes the approval info code.
                    treAppInfo.TreAppInfoCode = lastSendBackModel.AuditInfoId;
                    addSubPurPlanReturnData.TreasuryAppInfoList.Add(treAppInfo);
                }
            }
            return addSubPurPlanReturnData;
        }


    }
}
