/*
 * Passes operations on policy requirement detail records to PolicyReqResultDal, including a lookup
 * by purchase-plan policy requirement code and two delete overloads keyed by that code.
 */
using System.Collections.Generic;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    ///  政策需求明细表WBS层
    /// </summary>
    public class PolicyReqResultBll
    {
        /// <summary>
        /// Data-layer object created in the constructor and used by every method; no method here
        /// opens connections or transactions itself.
        /// </summary>
        PolicyReqResultDal _policyReqResultDal;
        #region 基本方法和最简单的增删改查
        public PolicyReqResultBll()
        {
            _policyReqResultDal = new PolicyReqResultDal();
        }
        /// <summary>
        /// 插入函数
        /// </summary>
        /// <param name="_pPolicyReqResultModel">Model查询条件</param>
        /// <returns></returns>
        public bool Insert(PolicyReqResultModel _pPolicyReqResultModel)
        {
            return _policyReqResultDal.Insert(_pPolicyReqResultModel);
        }

        /// <summary>
        /// 删除函数
        /// </summary>
        /// <param name="pReqId">该表的主键值ReqId</param>
        /// <returns></returns>
        public bool DeleteByPrimary(string pReqId)
        {
            // Maps to DeleteOneByPrimary with the ReqId key, unlike the two Delete overloads
            // below, which take the purchase-plan policy requirement code.
            return _policyReqResultDal.DeleteOneByPrimary(pReqId);
        }



        /// <summary>
        /// 更新函数
        /// </summary>
        /// <param name="_pPolicyReqResultModel">更新的参数</param>
        /// <returns></returns>
        public bool Update(PolicyReqResultModel _pPolicyReqResultModel)
        {
            return _policyReqResultDal.Update(_pPolicyReqResultModel);
        }



        /// <summary>
        /// 根据Guid生成主键
        /// </summary>
        /// <returns></returns>
        public string GeneratePrimarykey()
        {
            return _policyReqResultDal.GeneratePrimarykey();
        }


        /// <summary>
        /// 根据对象主键查询出单个对象
        /// </summary>
        /// <param name="pReqId">主键ReqId</param>
        /// <returns></returns>
        public PolicyReqResultModel SelectOneByPrimary(string pReqId)
        {
            return _policyReqResultDal.SelectOneByPrimary(pReqId);
        }


        /// <summary>
        /// 查询所有对象
        /// </summary>
        /// <returns></returns>
        public List<PolicyReqResultModel> SelectAll()
        {
            return _policyReqResultDal.SelectAll();
        }

        public List<PolicyReqResultModel> SelectAllByPurPlanPolicyReqCode(string pPurPlanPolicyReqCode)
        {
            // Returns every detail row tied to one purchase-plan policy requirement code, as the
            // data layer builds the list.
            return _policyReqResultDal.SelectAllByPurPlanPolicyReqCode(pPurPlanPolicyReqCode);
        }

        /// <summary>
        /// 逻辑删除产品属性需求
        /// </summary>
        /// <param name="pPurPlanPolicyReqCode"></param>
        /// <param name="pAttrItmeCode"></param>
        /// <returns></returns>
        public bool Delete(string pPurPlanPolicyReqCode, string pAttrItmeCode)
        {
            // Narrows the delete to one attribute item under the given requirement code; both
            // strings go to the data layer in this order.
            return _policyReqResultDal.Delete(pPurPlanPolicyReqCode, pAttrItmeCode);
        }

        public bool Delete(string pPurPlanPolicyReqCode)
        {
            // Overload without an attribute item code; the data layer decides which rows under the
            // requirement code it affects.
            return _policyReqResultDal.Delete(pPurPlanPolicyReqCode);
        }

        #endregion
    }
}
