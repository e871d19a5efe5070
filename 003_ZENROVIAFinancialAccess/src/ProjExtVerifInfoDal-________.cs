/*
 * Adds plan-scoped queries and export-state updates to the partial data-access class for
 * PROJ_EXT_VERIF_INFO, reusing SelectByCondation and DataRowToModel from the same class. The reads
 * filter on PURCHASE_PLAN_ID through a bound parameter, and the amount total is built on top of
 * the list query. The update and delete methods send their own SQL straight to
 * DataAccess.ExecuteNonQuery, without the log-and-rethrow wrapper that the generic methods use.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// 表操作 - 拓展项目核实信息
    /// </summary>
    public partial class ProjExtVerifInfoDal : DalBase
    {
        /// <summary>
        /// 根据项目id查询拓展核实信息条数
        /// </summary>
        /// <param name="purPlanId"></param>
        public int SelectCountByPurchasePlanId(string purPlanId)
        {
            QueryParameterCollection param = new QueryParameterCollection();
            param.Add(new QueryParameter("@PurPlanID", purPlanId));
            // Every matching row is fetched only to be counted. A null table counts as zero.
            DataTable dt = SelectByCondation(" PURCHASE_PLAN_ID=@PurPlanID ", param);
            int count = 0;
            if (dt != null)
                count = dt.Rows.Count;
            return count;
        }
        /// <summary>
        ///据项目id查询拓展核实信息
        /// </summary>
        /// <param name="purPlanId">项目ID</param>   
        public List<ProjExtVerifInfoModel> SelectListByPurchasePlanId(string purPlanId)
        {

            QueryParameterCollection param = new QueryParameterCollection();
            param.Add(new QueryParameter("@PurPlanID", purPlanId));
            DataTable dt = SelectByCondation(" PURCHASE_PLAN_ID=@PurPlanID ", param);
            List<ProjExtVerifInfoModel> list = new List<ProjExtVerifInfoModel>();

            if (dt != null)
            {
                // Each row goes through DataRowToModel. When no row matches, the result is an
                // empty list rather than null.
                foreach (DataRow dr in dt.Rows)
                {
                    list.Add(DataRowToModel(dr));
                }
               
            }
            return list;
        }
        /// <summary>
        /// 根据项目id，查询已核实的拓展资金
        /// </summary>
        /// <param name="purPlanId"></param>
        /// <returns></returns>
        public double SelectUsedAmountByPurchasePlanId(string purPlanId)
        {
            List<ProjExtVerifInfoModel> list = SelectListByPurchasePlanId(purPlanId);
            if (list != null)
            {
                double amount = 0;
                foreach (ProjExtVerifInfoModel proj in list)
                {
                    // A null verified amount adds 0. For example, rows holding 100, null and 50.5
                    // sum to 150.5. The total is kept in double, so decimal fractions can pick up
                    // rounding.
                    amount = amount + proj.VerifExtAmount.GetValueOrDefault();
                }
                return amount;
            }
            return 0;
        }

        /// <summary>
        /// 修改导出状态
        /// </summary>
        /// <param name="verifUuid"></param>
        public void UpdateStateByVerifUuid(string verifUuid)
        {
            // Sets only the export flag. The export time is written by UpdateTimeByVerifUuid as a
            // separate statement.
            string sql = "update PROJ_EXT_VERIF_INFO set IS_EXPORT='1' where VERIF_UUID=@VERIF_UUID";
            QueryParameterCollection param = new QueryParameterCollection();
            param.Add("@VERIF_UUID", verifUuid);
            DataAccess.ExecuteNonQuery(sql, param);
        }
        /// <summary>
        /// 修改导出时间
        /// </summary>
        /// <param name="verifUuid"></param>
        public void UpdateTimeByVerifUuid(string verifUuid)
        {
            string sql = "update PROJ_EXT_VERIF_INFO set EXPORT_TIME=@EXPORT_TIME where VERIF_UUID=@VERIF_UUID";
            QueryParameterCollection param = new QueryParameterCollection();
            // The time is bound as text from DateTime.Now.ToString(), so its format follows the
            // culture of the running thread.
            param.Add("@EXPORT_TIME", DateTime.Now.ToString());
            param.Add("@VERIF_UUID", verifUuid);
            DataAccess.ExecuteNonQuery(sql, param);
        }
        /// <summary>
        /// 根据项目id删除拓展核实信息
        /// </summary>
        /// <param name="purPlanId"></param>
        public void DeleteByPurchasePlanId(string purPlanId)
        {
            // Removes every row of the plan in one statement. If no row matches, nothing happens
            // and nothing is reported, because the affected-row count is not returned.
            string sql="delete * from PROJ_EXT_VERIF_INFO where PURCHASE_PLAN_ID=@PurPlanID";
            QueryParameterCollection param = new QueryParameterCollection();
            param.Add("@PurPlanID", purPlanId);
            DataAccess.ExecuteNonQuery(sql, param);
        }
    }
        
}
