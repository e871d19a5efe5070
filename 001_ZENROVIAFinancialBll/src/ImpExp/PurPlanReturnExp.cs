/*
 * Builds the payload for a purchase plan return export. For each selected plan ID it adds a plan
 * model that carries only that ID. If the plan has a last send-back audit record, that record is
 * mapped into a TreasuryAppInfoModel. BaseExp calls BuildBody to obtain this data.
 */
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.ImpExp.Model;
using ZENROVIA.Financial.Model;
using System;
using System.Collections.Generic;

namespace ZENROVIA.Financial.Bll.ImpExp
{
    public class PurPlanReturnExp : BaseExp<PurPlanReturnData>
    {
        List<string> purPlanIds = null;
        public PurPlanReturnExp(List<string> purPlanIds, UsersModel expUser, PurchaseUnitModel expUnit, string acceptUnitID, string systemType)
            : base(ZENROVIA.Comm.SysEnum.ImpExpType.PUR_PLAN_RETURN, expUser, expUnit, acceptUnitID, systemType)
        {
            this.purPlanIds = purPlanIds;
        }

        protected override PurPlanReturnData BuildBody()
        {
            // A null or empty selection sets ErrorMsg and throws, so the export stops before any
            // data is built.
            if (purPlanIds == null || purPlanIds.Count == 0)
            {

                ErrorMsg = "未选择需要导出的采购申请！";
                throw new Exception(ErrorMsg);

            }
            PurPlanReturnData data = new PurPlanReturnData();
            //~发起单位的采购申请数据
            PurchasePlanBll ppb = new PurchasePlanBll();
            AuditInfoDal _auditInfoDal = new AuditInfoDal();
            foreach (string purPlanId in purPlanIds)
            {
                // The plan model is filled with only PurchasePlanId; all its other fields keep
                // their defaults.
                PurchasePlanModel model = new PurchasePlanModel();
                model.PurchasePlanId = purPlanId;
                if (model != null)
                    data.PurchasePlanList.Add(model);

                //取回复信息
                AuditInfoModel auditInfoModel = _auditInfoDal.SelectLastSendBackModelByPlanID(purPlanId);
                // Plans without a send-back audit record get no TreasuryAppInfo entry, so the two
                // lists can differ in length.
                if (auditInfoModel != null)
                {
                    TreasuryAppInfoModel info = new TreasuryAppInfoModel();
                    info.ApprovalDepartment = auditInfoModel.TransactUnit;
                    info.ApprovalOpinion = auditInfoModel.AuditOpinion;
                    info.ApprovalPerson = auditInfoModel.AuditPerson;
                    // AuditTime must have a value here, because .Value on a null Nullable throws
                    // InvalidOperationException. ToLongDateString keeps only the date, formatted
                    // for the current culture.
                    info.ApprovalTime = auditInfoModel.AuditTime.Value.ToLongDateString();
                    info.IsPass = auditInfoModel.IsPass;
                    info.PurchasePlanId = auditInfoModel.PurchasePlanId;
                    info.PurPlanType = auditInfoModel.PurPlanType;
                    // The audit record's own ID becomes TreAppInfoCode in the exported entry.
                    info.TreAppInfoCode = auditInfoModel.AuditInfoId;
                    data.TreasuryAppInfoList.Add(info);
                }
            }
            return data;
        }
    }
}
