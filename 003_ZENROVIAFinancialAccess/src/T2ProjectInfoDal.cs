/*
 * Holds the project-table queries that return raw DataTables: a lookup by ID, and a search for
 * projects without a qualifying purchase plan for a year, narrowed by optional unit, code, name,
 * year and creation-date range. The column list and table name constants declared here are shared
 * with the select and insert methods of the same class.
 */
using System;
using System.Data;

using ZENROVIA.Comm;
using ZENROVIA.Financial.DBUtility;
using System.Text;
using ZENROVIA.Financial.Model;


namespace ZENROVIA.Financial.Access
{
	///<summary>
	///T2ProjectInfoModel表数据库操作的本层，最终暴露到外界的方法。
	///</summary>
    public partial class T2ProjectInfoDal : DalBase
    {
        #region 私有成员变量
		/// <summary>
        /// 需要查询的所有列枚举语句
        /// </summary>
		private const string ColNames="[ID],[PROJECT_NAME],[PROJECT_CODE],[PROJECT_TYPE],[CREATE_DATE],[END_DATE],[LAST_REPORT_DATE],[CREATE_PERSON],[PRO_BELONG_MINIST],[PRO_BELONG_UNIT],[IS_AVAILABLE],[PRO_BELONG_ORGSIGN],[PRO_BELONG_UNIT_NAME],[PRO_BELONG_UNIT_CODE],[PROJECT_YEAR]";
        /// <summary>
        /// 数据库表名常数。
        /// </summary>
		private const string TableName="T_2_PROJECT_INFO";
        #endregion
	   
       
	   /// <summary>
		/// 根据指定主键值，查询所属条件的数据，并返回对应的数据表。
		/// </summary>
		/// <param name="pId">指定查询条件</param>
		/// <returns>符合条件的数据表结果集</returns>
		 public DataTable SelectByPrimary( string pId)
        {
			//查询条件和参数
            QueryParameterCollection lCollection = new QueryParameterCollection();
            // The fixed condition and its single parameter always pass SelectByCondation's
            // emptiness check, and an unknown ID gives back an empty table.
            lCollection.Add("@ID",pId);
            return this.SelectByCondation("ID=@ID",lCollection);
        }  
        
        public DataTable GetAllByCondition(ZENROVIA.Financial.Model.T2ProjectInfoModel model, DateTime? dtS,DateTime? dtE)
        {
            StringBuilder sql = new StringBuilder();
            QueryParameterCollection lCollection = new QueryParameterCollection();
            // A plan joins only if it refers to the project, has GPMS_YEAR equal to @GPMS_YEAR and
            // a state other than '4' or '-1'; the where clause then keeps only projects for which
            // no plan joined.
            sql.Append("select T_2_PROJECT_INFO.* from T_2_PROJECT_INFO left join PURCHASE_PLAN on (PURCHASE_PLAN.REL_PROJ_ID=T_2_PROJECT_INFO.ID and GPMS_YEAR = @GPMS_YEAR and PUR_PLAN_STATE<>'4' and PUR_PLAN_STATE<>'-1') where isnull(PURCHASE_PLAN_CODE) ");
            // A null ProjectYear binds an empty string here instead.
            lCollection.Add("@GPMS_YEAR", model.ProjectYear ?? "");
            if(model.ProBelongUnit!=null&&!model.ProBelongUnit.Equals("")){
                sql.Append(" and PRO_BELONG_UNIT=@PRO_BELONG_UNIT ");//所属单位
                lCollection.Add("@PRO_BELONG_UNIT", model.ProBelongUnit);
            }
            if (model.ProjectCode != null && !model.ProjectCode.Equals(""))
            {
                // Substring match: a code of 'A1' is bound as '%A1%'.
                sql.Append(" and PROJECT_CODE like @PROJECT_CODE  ");//项目编号
                lCollection.Add("@PROJECT_CODE", "%" + model.ProjectCode + "%");
            }
            if (model.ProjectName != null && !model.ProjectName.Equals(""))
            {
                sql.Append(" and T_2_PROJECT_INFO.PROJECT_NAME like  @PROJECT_NAME  ");//项目名称
                lCollection.Add("@PROJECT_NAME", "%" + model.ProjectName + "%");
            }
            if (model.ProjectYear != null && !model.ProjectYear.Equals(""))
            {
                // The two previous years are matched, not the given one: '10' gives PROJECT_YEAR
                // '9' or '8'. A value int.Parse rejects throws FormatException here, before the
                // try, so it is not logged.
                sql.Append(" and (PROJECT_YEAR = '" + (int.Parse(model.ProjectYear)-1) + "'  or PROJECT_YEAR = '" + (int.Parse(model.ProjectYear)-2) + "')  ");//项目年度
            }
            // The dates are bound as parameters, after the others in placeholder order.
            // The start bound is inclusive and the end bound exclusive, so an end date of midnight
            // excludes that whole day.
            if (dtS.HasValue)
            {
                sql.Append(" AND CREATE_DATE >= @CREATE_DATE_S");
                lCollection.Add("@CREATE_DATE_S", dtS.Value);
            }
            if (dtE.HasValue)
            {
                sql.Append(" AND CREATE_DATE < @CREATE_DATE_E");
                lCollection.Add("@CREATE_DATE_E", dtE.Value);
            }
            DataSet ds = null;
            try
            {
                // The finally block closes the connection opened here whether the query succeeds
                // or throws.
                this.DataAccess.Open();
                ds = DataAccess.ExecuteDataset(sql.ToString(), lCollection);
            }
            catch (Exception ex)
            {
                // The error is logged together with the SQL text and then rethrown unchanged.
                Log.Error(string.Format("{0}->SelectByTreeCondition:{1}\nSQL:{2}", "PurchasePlanDal", ex.Message, sql));
                throw;
            }
            finally
            {
                this.DataAccess.Close();
            }
            // No dataset or no tables gives null, not an empty table.
            if (ds == null || ds.Tables.Count == 0)
                return null;
            else
                return ds.Tables[0];
        }
    }
}
