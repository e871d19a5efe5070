/*
 * Gives access to a purchase plan's policy requirement records, mostly by forwarding each call to
 * PurPlanPolicyReqDal and returning its result unchanged. Besides the key-based operations, it
 * looks records up by plan id, or by plan id together with a policy attribute id. It can also
 * resolve the policy attribute that a record points to, through PolicyAttributeBll.
 */
using System.Collections.Generic;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Bll
{
    public class PurPlanPolicyReqBll
    {

        private PurPlanPolicyReqDal _purPlanPolicyReqDal;
        public PurPlanPolicyReqBll()
        {
            _purPlanPolicyReqDal = new PurPlanPolicyReqDal();
        }
        public bool Insert(PurPlanPolicyReqModel _pPurPlanPolicyReqModel)
        {
            return _purPlanPolicyReqDal.Insert(_pPurPlanPolicyReqModel);
        }
        public bool DeleteByPrimary(string pPurPlanPolicyReqCode)
        {
            return _purPlanPolicyReqDal.DeleteOneByPrimary(pPurPlanPolicyReqCode);
        }
        public bool Update(PurPlanPolicyReqModel _pPurPlanPolicyReqModel)
        {
            return _purPlanPolicyReqDal.Update(_pPurPlanPolicyReqModel);
        }
        public string GeneratePrimarykey()
        {
            return _purPlanPolicyReqDal.GeneratePrimarykey();
        }
        public PurPlanPolicyReqModel SelectOneByPrimary(string pPurPlanPolicyReqCode)
        {
            return _purPlanPolicyReqDal.SelectOneByPrimary(pPurPlanPolicyReqCode);
        }
        public List<PurPlanPolicyReqModel> SelectAll()
        {
            return _purPlanPolicyReqDal.SelectAll();
        }
        /// <summary>
        /// 通过采购计划ID查询
        /// </summary>
        /// <param name="pPurchasePlanId">采购计划ID</param>
        /// <returns>采购计划政府采购相关要求集合</returns>
        public List<PurPlanPolicyReqModel> SelectAllByPurchasePlanId(string pPurchasePlanId)
        {
            return _purPlanPolicyReqDal.SelectAllByPurchasePlanId(pPurchasePlanId);
        }
        /// <summary>
        /// Looks up the single record for one plan and one policy attribute, using the pair of ids
        /// together as the lookup.
        /// </summary>
        public PurPlanPolicyReqModel SelectOneByPurchasePlanIdAndPolicyAttributeId(string pPurchasePlanId, string pPolicyAttributeId)
        {
            return _purPlanPolicyReqDal.SelectOneByPurchasePlanIdAndPolicyAttributeId(pPurchasePlanId, pPolicyAttributeId);
        }

        /// <summary>
        /// Builds a new PolicyAttributeBll on each call and loads the attribute by the record's
        /// PolicyAttributeId. The record must be non-null, because its property is read directly.
        /// </summary>
        public PolicyAttributeModel SelectPolicyAttribute(PurPlanPolicyReqModel pPurPlanPolicyReqModel)
        {
            PolicyAttributeBll policyAttributeBll = new PolicyAttributeBll();
            return policyAttributeBll.SelectOneByPrimary(pPurPlanPolicyReqModel.PolicyAttributeId);
        }
    }
}
