/*
 * Wraps the DEPT_YEAR_BUDGET data-access object for reading and changing yearly budget rows per
 * organisation, each row keyed by organisation, year and a type code. Most methods pass their
 * arguments straight to a DAL created in the constructor. The three lookup shortcuts differ only
 * in the type code they pass. CalcDeptYearBudget instead builds a DAL on the caller's IDataAccess
 * and adds a purchase plan's total to the type "1" row, creating that row on first use.
 */
using System;
using System.Collections.Generic;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// DEPT_YEAR_BUDGET业务逻辑层
    /// </summary>
    public class DeptYearBudgetBll
    {
        /// <summary>
        /// Created once in the constructor and used by every forwarding method; CalcDeptYearBudget
        /// does not use it.
        /// </summary>
        private DeptYearBudgetDal _deptYearBudgetDal;


        /// <summary>
        /// 根据单位和年份类型 查询当年中小微云企业预算限额信息
        /// </summary>
        /// <param name="pDeptId"></param>
        /// <param name="pYear"></param>
        /// <param name="pType"> 1全部(中小微云平台)预算额度  2中小企业扶持  3小微企业扶持</param>
        /// <returns></returns>
        public DeptYearBudgetModel SelectOneByDeptYearType(string pDeptId, string pYear, string pType)
        {
            return _deptYearBudgetDal.SelectOneByDeptYearType(pDeptId, pYear, pType);
        }

        /// <summary>
        /// 根据单位和年份 查询当年中小微云企业预算限额信息
        /// </summary>
        /// <param name="pDeptId"></param>
        /// <param name="pYear"></param>
        /// <returns></returns>
        public DeptYearBudgetModel SelectOneByDeptAndYear(string pDeptId, string pYear)
        {
            
            // Type "1" is the same row that CalcDeptYearBudget adds plan totals into.
            return SelectOneByDeptYearType(pDeptId, pYear, "1");
        }


        /// <summary>
        /// 根据单位和年份 查询当年中小企业预算限额信息
        /// </summary>
        /// <param name="pDeptId"></param>
        /// <param name="pYear"></param>
        /// <returns></returns>
        public DeptYearBudgetModel SelectOneBySmallDeptAndYear(string pDeptId, string pYear)
        {
            return SelectOneByDeptYearType(pDeptId, pYear, "2");
        }

        /// <summary>
        /// 根据单位和年份 查询当年中小企业预算限额信息
        /// </summary>
        /// <param name="pDeptId"></param>
        /// <param name="pYear"></param>
        /// <returns></returns>
        public DeptYearBudgetModel SelectOneByMinDeptAndYear(string pDeptId, string pYear)
        {
            // Passes type code "3"; SelectOneBySmallDeptAndYear passes "2", so the two return
            // different rows.
            return SelectOneByDeptYearType(pDeptId, pYear, "3");
        }



      /// <summary>
      /// 计算中小企业扶持计划中的资金额
      /// </summary>
      /// <param name="pPurchasePlanModel">采购计划对象</param>
      /// <param name="pPurchasePlanTotalAmount">采购计划总金额</param>
      /// <param name="pDataAccess">数据库管理对象</param>
      /// <returns>计算是否成功 true:成功 false:失败</returns>
      public bool CalcDeptYearBudget(PurchasePlanModel pPurchasePlanModel, double pPurchasePlanTotalAmount,IDataAccess pDataAccess)
     {
         // Starts true and is cleared only in the catch, so an exception from the lookup, key
         // generation, insert or update yields false, and the exception itself is discarded.
         bool  blnRtn = true;
         try
         {
             // Built on the caller's pDataAccess rather than the shared field, so these reads and
             // writes go through the caller's data access object.
             DeptYearBudgetDal vDeptYearBudgetDal = new DeptYearBudgetDal(pDataAccess);
             // Only the type "1" row for the plan's Orgsign and GpmsYear is read and changed here;
             // rows of type "2" and "3" are untouched.
             DeptYearBudgetModel deptYearBudgetModel1 = vDeptYearBudgetDal.SelectOneByDeptYearType(pPurchasePlanModel.Orgsign,
                   pPurchasePlanModel.GpmsYear,"1");
             // A missing row is inserted; an existing row has the total added to its UsedMoney,
             // with a null amount counted as 0, e.g. stored 500 and total 200 saves 700, and null
             // and 200 saves 200.
             if (deptYearBudgetModel1 == null)
             {
                 //insert 
                 deptYearBudgetModel1 = new DeptYearBudgetModel();
                 // The first plan of the year for this organisation creates the row with a newly
                 // generated key and UsedMoney equal to this plan's total.
                 deptYearBudgetModel1.DeptYearBudgetId = vDeptYearBudgetDal.GeneratePrimarykey();
                 deptYearBudgetModel1.Orgsign = pPurchasePlanModel.Orgsign;
                 deptYearBudgetModel1.Year = pPurchasePlanModel.GpmsYear;
                 deptYearBudgetModel1.UsedMoney = pPurchasePlanTotalAmount;
                 deptYearBudgetModel1.Type = "1";
                 vDeptYearBudgetDal.Insert(deptYearBudgetModel1);
             }
             else
             {
                 //update
                 deptYearBudgetModel1.UsedMoney = (deptYearBudgetModel1.UsedMoney.HasValue ? deptYearBudgetModel1.UsedMoney.Value : 0) + pPurchasePlanTotalAmount;
                 vDeptYearBudgetDal.Update(deptYearBudgetModel1);
             }
         }
         catch (Exception ex)
         {
             blnRtn = false;
         }

         return blnRtn;
     }

        /// <summary>
        /// 构造函数
        /// </summary>
        public DeptYearBudgetBll()
        {
            // Uses the DAL's parameterless constructor, unlike the IDataAccess overload used in
            // CalcDeptYearBudget.
            _deptYearBudgetDal = new DeptYearBudgetDal();
        }
        
        /// <summary>
        /// 插入一行记录
        /// </summary>
        /// <param name="_pDeptYearBudgetModel"></param>
        /// <returns>true:插入成功 ，false:插入失败</returns>
        public  bool  Insert(DeptYearBudgetModel _pDeptYearBudgetModel)
        {
            return  _deptYearBudgetDal.Insert(_pDeptYearBudgetModel );
        }
      
        /// <summary>
        /// 删除由一个主键组成的一行记录
        /// </summary>
        /// <param name="pDeptYearBudgetId">主键DEPT_YEAR_BUDGET_ID</param>
        /// <returns>true:删除成功， false:删除失败</returns>
        public bool DeleteByPrimary(string pDeptYearBudgetId)
        {
              return _deptYearBudgetDal.DeleteOneByPrimary(pDeptYearBudgetId);
        }
        
        /// <summary>
        /// 更新一行记录
        /// </summary>
        /// <param name="_pDeptYearBudgetModel"></param>
        /// <returns>true:更新成功，false:更新失败</returns>
        public bool Update(DeptYearBudgetModel _pDeptYearBudgetModel)
        {
            return _deptYearBudgetDal.Update(_pDeptYearBudgetModel);
        }

        /// <summary>
        /// 生成主键的Guid 
        /// </summary>
        /// <returns>主键的Guid</returns>
        public string GeneratePrimarykey()
        {
            // CalcDeptYearBudget calls the same DAL method to key the rows it inserts.
            return _deptYearBudgetDal.GeneratePrimarykey();
        }
        
     
        /// <summary>
        /// 根据主键,获取由一个主键组成的一行记录
        /// </summary>
        /// <param name="pDeptYearBudgetId">DEPT_YEAR_BUDGET_ID</param>
        /// <returns>findModel:查询的记录包含在model里，null：没找到记录</returns>
        public  DeptYearBudgetModel SelectOneByPrimary(string pDeptYearBudgetId)
        {
           return _deptYearBudgetDal.SelectOneByPrimary(pDeptYearBudgetId);
        }

        /// <summary>
        /// 查询全部数据
        /// </summary>
        /// <returns>allList:查询的数据集</returns>
        public List<DeptYearBudgetModel> SelectAll()
        {
            return _deptYearBudgetDal.SelectAll();
        }

    }
}
