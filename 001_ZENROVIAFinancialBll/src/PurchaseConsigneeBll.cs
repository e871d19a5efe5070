/*
 * Wraps the PURCHASE_CONSIGNEE data-access object. Most methods pass a model, key or plan id
 * straight to a DAL created in the constructor. SelectPurchaseDefaultConsigneeByUnitId is the one
 * method with its own logic: it runs the plan-based query with an empty plan id. From that result
 * it keeps, in a new table of the same schema, only the rows for the given purchasing unit that
 * are flagged as default.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Comm;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Bll
{
    /// <summary>
    /// PURCHASE_CONSIGNEE业务逻辑层
    /// </summary>
    public class PurchaseConsigneeBll
    {
        /// <summary>
        /// Created once in the constructor and used by every method, including the filtering in
        /// SelectPurchaseDefaultConsigneeByUnitId.
        /// </summary>
        private PurchaseConsigneeDal _purchaseConsigneeDal;

        /// <summary>
        /// 构造函数
        /// </summary>
        public PurchaseConsigneeBll()
        {
            _purchaseConsigneeDal = new PurchaseConsigneeDal();
        }
        
        /// <summary>
        /// 插入一行记录
        /// </summary>
        /// <param name="_pPurchaseConsigneeModel"></param>
        /// <returns>true:插入成功 ，false:插入失败</returns>
        public  bool  Insert(PurchaseConsigneeModel _pPurchaseConsigneeModel)
        {
            return  _purchaseConsigneeDal.Insert(_pPurchaseConsigneeModel );
        }
      
        /// <summary>
        /// 删除由一个主键组成的一行记录
        /// </summary>
        /// <param name="pPurchaseConsigneeId">主键PURCHASE_CONSIGNEE_ID</param>
        /// <returns>true:删除成功， false:删除失败</returns>
        public bool DeleteByPrimary(string pPurchaseConsigneeId)
        {
              return _purchaseConsigneeDal.DeleteOneByPrimary(pPurchaseConsigneeId);
        }
        
        /// <summary>
        /// 更新一行记录
        /// </summary>
        /// <param name="_pPurchaseConsigneeModel"></param>
        /// <returns>true:更新成功，false:更新失败</returns>
        public bool Update(PurchaseConsigneeModel _pPurchaseConsigneeModel)
        {
            return _purchaseConsigneeDal.Update(_pPurchaseConsigneeModel);
        }

        /// <summary>
        /// 生成主键的Guid 
        /// </summary>
        /// <returns>主键的Guid</returns>
        public string GeneratePrimarykey()
        {
            return _purchaseConsigneeDal.GeneratePrimarykey();
        }
        
     
        /// <summary>
        /// 根据主键,获取由一个主键组成的一行记录
        /// </summary>
        /// <param name="pPurchaseConsigneeId">PURCHASE_CONSIGNEE_ID</param>
        /// <returns>findModel:查询的记录包含在model里，null：没找到记录</returns>
        public  PurchaseConsigneeModel SelectOneByPrimary(string pPurchaseConsigneeId)
        {
           return _purchaseConsigneeDal.SelectOneByPrimary(pPurchaseConsigneeId);
        }

        /// <summary>
        /// 查询全部数据
        /// </summary>
        /// <returns>allList:查询的数据集</returns>
        public List<PurchaseConsigneeModel> SelectAll()
        {
            return _purchaseConsigneeDal.SelectAll();
        }

        /// <summary>
        /// 将表中的数据转换成一个数据集
        /// </summary>
        /// <param name="pTable">数据表</param>
        /// <returns>数据集</returns>
        public List<PurchaseConsigneeModel> ConvertTableToModel(DataTable pTable)
        {
            return _purchaseConsigneeDal.ConvertTableToModel(pTable);
        }

        /// <summary>
        /// 查询采购受理单位
        /// </summary>
        /// <param name="purPlanId">主键计划ID</param>
        /// <returns>主键dataTable</returns>
        public DataTable SelectPurchaseConsigneeByCondation(string purPlanId)
        {
            // Same DAL query that SelectPurchaseDefaultConsigneeByUnitId calls with an empty plan
            // id.
            return _purchaseConsigneeDal.SelectPurchaseConsigneeByCondation(purPlanId);
        }

        /// <summary>
        /// 查询采购受理单位
        /// </summary>
        /// <param name="purPlanId">主键计划ID</param>
        /// <returns>主键Models</returns>
        public List<PurchaseConsigneeModel> SelectModelsByPurPlanId(string purPlanId)
        {
           return _purchaseConsigneeDal.SelectModelsByPurPlanId(purPlanId);
        }

        /// <summary>
        /// 根据受理单位查询
        /// </summary>
        /// <param name="consigneeId"></param>
        /// <returns></returns>
        public List<PurchaseConsigneeModel> SelectModelsByConsigneeId(string consigneeId)
        {
            return _purchaseConsigneeDal.SelectModelsByConsigneeId(consigneeId);
        }

        /// <summary>
        /// 根据登录单位判断是否有受理单位列表
        /// </summary>
        /// <param name="pPurUnitId">登录单位Id</param>
        /// <returns></returns>
        public DataTable SelectPurchaseDefaultConsigneeByUnitId(string pPurUnitId)
        {
            // Both start null; dtDefault stays null when the query returns null or no rows, so
            // callers must handle null as well as an empty table.
            DataTable dtTable = null, dtDefault=null;
            // An empty plan id is passed; which rows come back is decided by the DAL query, and
            // the filtering below is done in memory.
            dtTable = _purchaseConsigneeDal.SelectPurchaseConsigneeByCondation(string.Empty);
            if(dtTable!=null&&dtTable.Rows.Count>0)
            {
                // Clone copies columns and constraints but no rows, giving an empty table with the
                // same schema to collect matches into.
                dtDefault = dtTable.Clone();
                for (int i = 0; i < dtTable.Rows.Count; i++)
                {
                    // ConvertToString turns each cell into text, so both tests below are plain
                    // string comparisons. The default flag is compared with the numeric text that
                    // GetHashCode gives for YesNoEnum.Yes.
                    string strPurUnitId = ObjectExtra.ConvertToString(dtTable.Rows[i]["PUR_UNIT_ID"]),
                        strIsDefault = ObjectExtra.ConvertToString(dtTable.Rows[i]["IS_DEFAULT"]),
                        strYesNoType = SysEnum.YesNoEnum.Yes.GetHashCode().ToString();
                    // string.Equals is ordinal and case-sensitive, so a unit id that differs only
                    // by case or padding does not match.
                    if (string.Equals(strPurUnitId, pPurUnitId) && string.Equals(strIsDefault, strYesNoType))
                    {
                        // The row is copied by value through ItemArray because a DataRow that
                        // belongs to dtTable cannot be added to another table directly.
                        dtDefault.Rows.Add(dtTable.Rows[i].ItemArray);
                    }
                }
              
            }
            // Not null but empty when rows exist and none of them match.
            return dtDefault; 
        }
    }
}
