/*
 * Business layer for policy attributes and their items. Most methods forward to one
 * PolicyAttributeDal created in the constructor. The item queries instead build a fresh
 * AttributeItmeBll or AttributeItmeDal on each call. The static pIsProductSpecialAttribute needs
 * no instance and compares an id with a fixed code without touching the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;

namespace ZENROVIA.Financial.Bll
{
    public class PolicyAttributeBll
    {

        #region Variable

        private PolicyAttributeDal _policyAttributeDal;

        #endregion

        #region Constructor

        public PolicyAttributeBll()
        {
            _policyAttributeDal = new PolicyAttributeDal();
        }

        #endregion

        #region Public method

        public bool Insert(PolicyAttributeModel _pPolicyAttributeModel)
        {
            return _policyAttributeDal.Insert(_pPolicyAttributeModel);
        }

        public bool DeleteByPrimary(string pPolicyAttributeId)
        {
            return _policyAttributeDal.DeleteOneByPrimary(pPolicyAttributeId);
        }

        public bool Update(PolicyAttributeModel _pPolicyAttributeModel)
        {
            return _policyAttributeDal.Update(_pPolicyAttributeModel);
        }

        public string GeneratePrimarykey()
        {
            return _policyAttributeDal.GeneratePrimarykey();
        }

        public PolicyAttributeModel SelectOneByPrimary(string pPolicyAttributeId)
        {
            return _policyAttributeDal.SelectOneByPrimary(pPolicyAttributeId);
        }

        public List<PolicyAttributeModel> SelectAll()
        {
            return _policyAttributeDal.SelectAll();
        }

        /// <summary>
        /// 根据好品类的id 判断是否是产品特色的属性
        /// </summary>
        /// <param name="pPolicyAttributeId"></param>
        /// <returns></returns>
        public static bool pIsProductSpecialAttribute(string pPolicyAttributeId)
        {
            // Starts false, so a null, empty or non-matching id yields false.
            bool result = false;
            // Trim and ToLower make the match ignore surrounding spaces and letter case, so "
            // CPTSSX " also returns true. The null-or-empty test runs first, so Trim is never
            // called on null.
            if (!string.IsNullOrEmpty(pPolicyAttributeId) && pPolicyAttributeId.Trim().ToLower() == "cptssx")
            {
                result = true;
            }
            return result;
        }



        public List<AttributeItmeModel> SelectPolicyAttributeItems(string pPolicyAttributeId)
        {
           // Builds a new AttributeItmeBll on each call; the stored PolicyAttributeDal is not used
           // here.
           return  new AttributeItmeBll().SelectAllByPolicyAttributeId(pPolicyAttributeId);
        }
        public List<PolicyAttributeModel> SelectAllValidPolicyAttribute()
        {
            return _policyAttributeDal.SelectAllValidPolicyAttribute();
        }
        public DataTable SelectAllPolicyAttribute()
        {
            return _policyAttributeDal.SelectAllPolicyAttribute();
        }
        /// <summary>
        /// Forwards the id to SelectPolicAttributeById, a data-access lookup separate from
        /// SelectOneByPrimary.
        /// </summary>
        public PolicyAttributeModel SelectPolicAttributeById(string id)
        {
            return _policyAttributeDal.SelectPolicAttributeById(id);
        }
        public List<PolicyAttributeModel> SelectPolicyAttributeByDirdTypeCodeAndDirVersion(string pDirTypeCode)
        {
            return _policyAttributeDal.SelectPolicyAttributeByDirTypeCodeAndDirVersion(pDirTypeCode);
        }

        public List<AttributeItmeModel> SelectAttributeItmeByDirTypeCodeAndDirVersion(string pPolicyAttributeId, string pDirTypeCode)
        {
            // Creates a new AttributeItmeDal on each call and passes the attribute id, then the
            // dir-type code, in that order.
            ZENROVIA.Financial.Access.AttributeItmeDal dal = new AttributeItmeDal();
            return dal.SelectAttributeItmeByDirTypeCodeAndDirVersion(pPolicyAttributeId, pDirTypeCode);
        }
        #endregion
    }
}
