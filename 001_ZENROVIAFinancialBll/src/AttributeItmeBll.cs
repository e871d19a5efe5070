/*
 * Gives the business layer access to government procurement item attribute records and offers
 * static checks of an attribute ID against three fixed codes. Every instance method hands its
 * arguments to one AttributeItmeDal, created in the constructor, and returns that object's result
 * unchanged. The static checks (environmental protection, water saving, energy saving) never touch
 * the database. They all share one comparison helper that trims and lower-cases both strings
 * before comparing them.
 */
using System;
using System.Collections.Generic;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// 政府采购品目属性表BLL
    /// </summary>
    public class AttributeItmeBll
    {
        /// <summary>
        /// Set only in the constructor, so every instance method can rely on it being present; all
        /// database work in this class goes through it.
        /// </summary>
        AttributeItmeDal _attributeItmeDal;

        #region CURD
        public AttributeItmeBll()
        {
            _attributeItmeDal = new AttributeItmeDal();
        }

        //插入数据
        public Boolean Insert(AttributeItmeModel _pAttributeItmeModel)
        {
            // Returns the DAL's success flag as is; this layer adds no validation before the
            // insert.
            return _attributeItmeDal.Insert(_pAttributeItmeModel);
        }

        //根据ID删除政府采购品目属性表
        public Boolean DeleteByPrimary(String pAttrItmeCode)
        {
            // The primary key is a string attribute item code and is forwarded without trimming or
            // checks.
            return _attributeItmeDal.DeleteOneByPrimary(pAttrItmeCode);
        }

        //更新政府采购品目属性表
        public Boolean Update(AttributeItmeModel _pAttributeItmeModel)
        {
            return _attributeItmeDal.Update(_pAttributeItmeModel);
        }

        //生成主键
        public string GeneratePrimarykey()
        {
            return _attributeItmeDal.GeneratePrimarykey();
        }

        /// <summary>
        /// Whatever the DAL returns for a missing key reaches the caller unchanged.
        /// </summary>
        public AttributeItmeModel SelectOneByPrimary(String pAttrItmeCode)
        {
            return _attributeItmeDal.SelectOneByPrimary(pAttrItmeCode);
        }
        /// <summary>
        ///查询政府采购品目属性表
        /// </summary>
        /// <returns></returns>
        public List<AttributeItmeModel> SelectAll()
        {
            return _attributeItmeDal.SelectAll();
        }

        #endregion

        /// <summary>
        /// 根据政府采购品目属性ID的值判断是否是环保
        /// </summary>
        /// <param name="pAttributeItmeId">政府采购品目属性ID</param>
        /// <returns></returns>
        public static bool pIsEnvironmentalProtection(string pAttributeItmeId)
        {
            // Example: " HB " trims and lowers to "hb", which matches, so the result is true;
            // "hbx" gives false.
            return pIsAttributeItme(pAttributeItmeId, "hb");
        }

        /// <summary>
        /// 根据政府采购品目属性ID的值判断是否是是节水
        /// </summary>
        /// <param name="pAttributeItmeId">政府采购品目属性ID</param>
        /// <returns></returns>
        
        public static bool pIsWaterSaving(string pAttributeItmeId)
        {
            // Same comparison as the other checks, against the code "js"; for example "JS" returns
            // true.
            return pIsAttributeItme(pAttributeItmeId, "js");
        }

        /// <summary>
        /// 根据政府采购品目属性ID的值判断是否是节能
        /// </summary>
        /// <param name="pAttributeItmeId">政府采购品目属性ID</param>
        /// <returns></returns>
        public static bool pIsEnergySaving(string pAttributeItmeId)
        {
            // Same comparison against "jn"; a null or empty ID returns false.
            return pIsAttributeItme(pAttributeItmeId, "jn");
        }
        /// <summary>
        /// 根据政府采购品目属性ID的值判断是否是指定属性
        /// </summary>
        /// <param name="pAttributeItmeId">政府采购品目属性ID</param>
        /// <returns></returns>
        static private bool pIsAttributeItme(string pAttributeItmeId,string pAttributeItmeIdInDatabase)
        {
            // Starts as false, so null, empty or non-matching input all fall through to false
            // without throwing.
            bool result = false;
            // Checking for null or empty first keeps Trim from being called on null;
            // whitespace-only input passes this check but trims to "" and then fails the match.
            if (!string.IsNullOrEmpty(pAttributeItmeId))
            {
                // Both sides are trimmed and lower-cased, so case and surrounding spaces never
                // affect the match.
                if (pAttributeItmeId.Trim().ToLower() == pAttributeItmeIdInDatabase.Trim().ToLower())
                {
                    result = true;
                }
            }
            return result;
        }



        /// <summary>
        ///根据政策属性ID查询政府采购品目属性表
        /// </summary>
        /// <returns></returns>
        public List<AttributeItmeModel> SelectAllByPolicyAttributeId(string pPolicyAttributeId)
        {
            // Filters attribute rows by the policy attribute ID; the list comes straight from the
            // DAL.
            return _attributeItmeDal.SelectAllByPolicyAttributeId(pPolicyAttributeId);
        }

        /// <summary>
        /// 根据编号查属性
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public System.Data.DataTable SelectByID(string id)
        {
            // Returns a raw DataTable rather than models, so its column names are whatever the DAL
            // query selects.
            return _attributeItmeDal.SelectByID(id);
        }
    }
}
