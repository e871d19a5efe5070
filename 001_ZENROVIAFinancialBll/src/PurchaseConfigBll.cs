/*
 * Business layer for purchase plan configuration rows. The simple methods forward to
 * PurchaseConfigDal, while the two AndPurItemCode queries combine a plan's config rows with the
 * config list that ItmeConfigDal returns for a purchase item and org sign. That list acts as a
 * filter and sets the order of the result. When the plan query or the item list is null or empty,
 * the plan rows come back unfiltered.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ZENROVIA.Financial.Access;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Bll
{
	/// <summary>
	/// 采购配置信息业务处理类
	/// </summary>
	public class PurchaseConfigBll
	{
		// 数据访问层对象声明
		private PurchaseConfigDal _purchaseConfigDal;
		/// <summary>
		/// 默认构造函数(初试化数据访问层)
		/// </summary>
		public PurchaseConfigBll()
		{
			_purchaseConfigDal = new PurchaseConfigDal(); // 初试化数据访问层
		}
		/// <summary>
		/// 插入一条信息
		/// </summary>
		/// <param name="_pPurchaseConfigModel">PurchaseConfigModel</param>
		/// <returns>成功返回true,失败返回false</returns>
		public bool Insert(PurchaseConfigModel _pPurchaseConfigModel)
		{
			return _purchaseConfigDal.Insert(_pPurchaseConfigModel); // 保存并返回
		}
		/// <summary>
		/// 删除
		/// </summary>
		/// <param name="pPurConfigId">PurConfigId</param>
		/// <returns>成功返回true,失败返回false</returns>
		public bool DeleteByPrimary(string pPurConfigId)
		{
			return _purchaseConfigDal.DeleteOneByPrimary(pPurConfigId); // 删除并返回
		}
		/// <summary>
		/// 修改基础表
		/// </summary>
		/// <param name="_pPurchaseConfigModel">PurchaseConfigModel</param>
		/// <returns>成功返回true,失败返回false</returns>
		public bool Update(PurchaseConfigModel _pPurchaseConfigModel)
		{
			return _purchaseConfigDal.Update(_pPurchaseConfigModel);
		}
		/// <summary>
		/// 生成主键
		/// </summary>
		/// <returns>返回主键</returns>
		public string GeneratePrimarykey()
		{
			return _purchaseConfigDal.GeneratePrimarykey();
		}
		/// <summary>
		/// 查询方法
		/// </summary>
		/// <param name="pPurConfigId">PurConfigId</param>
		/// <returns>返回Model</returns>
		public PurchaseConfigModel SelectOneByPrimary(string pPurConfigId)
		{
			return _purchaseConfigDal.SelectOneByPrimary(pPurConfigId);
		}
		/// <summary>
		/// 查询方法
		/// </summary>
		/// <returns>返回Model集合</returns>
		public List<PurchaseConfigModel> SelectAll()
		{
			return _purchaseConfigDal.SelectAll();
		}

        /// <summary>
        /// 根据计划ID删除配置
        /// </summary>
        public bool DeleteByPurchasePlanId(string pPurchasePlanId)
        {
            return _purchaseConfigDal.DeleteByPurchasePlanId(pPurchasePlanId);
        }

        public DataTable SelectByPurchasePlanId(string pPurchasePlanId)
        {
            return _purchaseConfigDal.SelectByPurPlanId(pPurchasePlanId);
        }

        /// <summary>
        /// Forwards a config code and a count to the data access query; how num is applied is
        /// decided by that query.
        /// </summary>
        public DataTable SelectByConfigCodeAndNum(string configCode, int num)
        {
            return _purchaseConfigDal.SelectByConfigCodeAndNum(configCode, num);
        }

        public DataTable SelectByConfigCode(string configCode)
        {
            return _purchaseConfigDal.SelectByConfigCode(configCode);
        }
        public DataTable SelectByPurchasePlanIdAndPurItemCode(string pPurchasePlanId, string pPurItemCode, string pOrgSign)
        {
            DataTable dt = _purchaseConfigDal.SelectByPurPlanId(pPurchasePlanId);
            if (dt != null && dt.Rows.Count > 0)
            {
                ItmeConfigDal iDal = new ItmeConfigDal();
                DataTable tb = iDal.SelectConfigByOrgSignAndPurItemCode(pPurItemCode, pOrgSign, false);
                if (tb != null && tb.Rows.Count > 0)
                {
                    // The result copies dt's schema and takes rows in the order of the item config
                    // list. For each code only the first matching plan row is kept, codes with no
                    // plan row are dropped, and a code listed twice in tb adds its row twice. For
                    // example, plan codes A,B,C with item codes C,A give rows C,A.
                    DataTable result = dt.Clone();
                    DataRow[] rows;
                    foreach (DataRow row in tb.Rows)
                    {
                        // Single quotes in the code are doubled so the value stays a literal
                        // inside the DataTable.Select filter expression.
                        rows = dt.Select(string.Format("CONFIG_CODE='{0}'", row["CONFIG_CODE"].ToString().Replace("'", "''")));
                        if (rows != null && rows.Length > 0)
                        {
                            result.Rows.Add(rows[0].ItemArray);
                        }
                    }
                    dt = result;
                }
            }
            return dt;
        }
        public DataTable SelectByPrePurchasePlanIdAndPurItemCode(string pPurchasePlanId, string pPrePurchasePlanId, string pPurItemCode, string pOrgSign)
        {
            // The query takes both plan ids, and its rows are merged by config code below, so one
            // code may match several rows.
            DataTable dt = _purchaseConfigDal.SelectByPrePurPlanId(pPurchasePlanId, pPrePurchasePlanId);
           
            if (dt != null && dt.Rows.Count > 0)
            {
                ItmeConfigDal iDal = new ItmeConfigDal();
                DataTable tb = iDal.SelectConfigByOrgSignAndPurItemCode(pPurItemCode, pOrgSign, false);
                if (tb != null && tb.Rows.Count > 0)
                {
                    DataTable result = dt.Clone();
                    DataRow[] rows;
                    foreach (DataRow row in tb.Rows)
                    {
                        rows = dt.Select(string.Format("CONFIG_CODE='{0}'", row["CONFIG_CODE"].ToString().Replace("'", "''")));
                        if (rows != null && rows.Length > 0)
                        {
                            // Folds every later match into the first: PURCHASE_AMOUNT and
                            // CONFIG_TOTAL_AMOUNT are summed, so 100 and 50 give 150 on rows[0].
                            // This writes into dt's own first row before its values are copied to
                            // the result, and each value must parse as a double or double.Parse
                            // throws.
                            for (int i = 1; i < rows.Length; i++)
                            {
                                rows[0]["PURCHASE_AMOUNT"] = double.Parse(rows[0]["PURCHASE_AMOUNT"].ToString()) + double.Parse(rows[i]["PURCHASE_AMOUNT"].ToString());
                                rows[0]["CONFIG_TOTAL_AMOUNT"] = double.Parse(rows[0]["CONFIG_TOTAL_AMOUNT"].ToString()) + double.Parse(rows[i]["CONFIG_TOTAL_AMOUNT"].ToString());
                               
                            }
                            result.Rows.Add(rows[0].ItemArray);
                        }
                    }
                    dt = result;
                }
            }
            return dt;
        }
        /// <summary>
        /// Converts a table shaped like the config queries above into models through the data
        /// access layer.
        /// </summary>
        public List<PurchaseConfigModel> TableToModelList(DataTable pTablePurchaseConfig)
        {
            return _purchaseConfigDal.TableToModelList(pTablePurchaseConfig);
        }
    }
}
