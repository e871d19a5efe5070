/*
 * Gives the business layer access to the counterpart-unit configuration, stored as
 * MbPartyDeptModel records. The constructor creates one MbPartyDeptDal, and most methods forward
 * to it unchanged. SelectAllData is the exception: it turns the full list into a Code-to-Name
 * dictionary. Other queries cover fuzzy match by name or alias, name match into a DataTable, and
 * valid records by org code.
 */
using System;
using System.Collections.Generic;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.Access;
using System.Data;
using System.Data.OleDb;

namespace ZENROVIA.Financial.Bll
{
   public class MbPartyDeptBll
    {
       /// <summary>
       /// Set only in the constructor; the custom methods above it use it as well.
       /// </summary>
       MbPartyDeptDal _mbPartyDeptDal;

       #region 自定义方法

       /// <summary>
       /// 将数据为存入Dictionary<string,string>(Code,Name)
       /// </summary>
       /// <returns></returns>
       public Dictionary<string, string> SelectAllData()
       {
           // Both SelectAllData and SelectAllPartyDept call the same DAL method; only this one
           // converts the result.
           List<ZENROVIA.Financial.Model.MbPartyDeptModel> list = _mbPartyDeptDal.SelectAllData();
           // A null or empty list gives null, not an empty dictionary, so callers must check for
           // null.
           if (list != null && list.Count > 0)
           {
               // The capacity is set to the list length; for example, 3 departments give a
               // dictionary of capacity 3 and no resizing.
               Dictionary<string, string> dict = new Dictionary<string, string>(list.Count);
               foreach (ZENROVIA.Financial.Model.MbPartyDeptModel dept in list)
               {
                   // Dictionary.Add throws ArgumentException on a repeated Code and
                   // ArgumentNullException on a null Code, so the codes must be unique and
                   // non-null.
                   dict.Add(dept.Code, dept.Name);
               }
               return dict;
           }
           else return null;
       }

        /// <summary>
        /// 查询政府采购_往来单位配置
        /// </summary>
        /// <returns></returns>
       public List<MbPartyDeptModel> SelectAllPartyDept()
       {
           // Returns the DAL list unconverted, which may be null or empty.
           return _mbPartyDeptDal.SelectAllData();
       }

       /// <summary>
       /// 根据配置单位的名称或别名模糊查询往来预算单位信息
       /// </summary>
       /// <param name="pOrgSignNameOrCode">预算单位名称或别名</param>
       /// <returns>查询到的往来预算单位集合</returns>
       public List<MbPartyDeptModel> SelectDataByCodeOrName(string pOrgSignNameOrCode)
       {
           // The search text goes to the DAL unchanged; how it is matched against name or alias is
           // decided there.
           return _mbPartyDeptDal.SelectDataByCodeOrName(pOrgSignNameOrCode);
       }

        /// <summary>
        /// 根据单位名称自动匹配将要显示的往来预算单位的DataTable集合
        /// </summary>
        /// <param name="pOrgSignName">单位名称</param>
        /// <returns>匹配到的预算单位DataTable数据表</returns>
       public DataTable SelectDataByName(string pOrgSignName)
       {
           return _mbPartyDeptDal.SelectDataByName(pOrgSignName);
       }
       #endregion

       #region CURD
       public MbPartyDeptBll()
       {
           _mbPartyDeptDal = new MbPartyDeptDal();
       }

       //插入数据
       public Boolean Insert(MbPartyDeptModel _pMbPartyDeptModel)
       {
           return _mbPartyDeptDal.Insert(_pMbPartyDeptModel);
       }

        //根据ID删除政府采购_往来单位配置
       public Boolean DeleteByPrimary(String pCode)
       {
           return _mbPartyDeptDal.DeleteOneByPrimary(pCode);
       }

       //更新政府采购_往来单位配置
       public Boolean Update(MbPartyDeptModel _pMbPartyDeptModel)
       {
           return _mbPartyDeptDal.Update(_pMbPartyDeptModel);
       }

       //生成主键
       public string GeneratePrimarykey()
       {
           return _mbPartyDeptDal.GeneratePrimarykey();
       }

       public MbPartyDeptModel SelectOneByPrimary(String pCode)
       {
           return _mbPartyDeptDal.SelectOneByPrimary(pCode);
       }
        /// <summary>
        ///查询政府采购_往来单位配置
        /// </summary>
        /// <returns></returns>
       public List<MbPartyDeptModel> SelectAllValidByOrgCode(string orgcode)
       {
           // Filters by org code in the DAL, while SelectAll below returns every record.
           return _mbPartyDeptDal.SelectAllValidByOrgCode(orgcode);
       }

        /// <summary>
        ///查询政府采购_往来单位配置
        /// </summary>
        /// <returns></returns>
       public List<MbPartyDeptModel> SelectAll()
       {
           return _mbPartyDeptDal.SelectAll();
       }
       #endregion
    }
}
