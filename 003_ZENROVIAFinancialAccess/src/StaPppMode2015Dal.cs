/*
 * Reads and writes rows of the STA_PPP_MODE_2015 table as StaPppMode2015Model objects, running
 * every statement through the DataAccess, Log and PersistenceProperty members inherited from
 * DalBase. SelectAll fetches every row and hands each one to DataRowToModel, while
 * SelectByCondation and DeleteByCondation put a caller-written WHERE clause into the SQL and bind
 * the caller's parameters. Insert and Update bind all thirty columns from a model, and first
 * replace that model's empty strings with null. Each query method logs the failing SQL with the
 * exception message and rethrows, and the class keeps no state beyond its two constants and the
 * inherited members.
 */
using System;
using System.Data;
using System.Collections.Generic;

using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;

namespace ZENROVIA.Financial.Access
{
	/// <summary>
    /// StaPppMode2015Dal数据处理类(数据库表名:STA_PPP_MODE_2015)
    /// </summary>
	public class StaPppMode2015Dal:DalBase
	{        
	    #region  属性 & 构造函数

        // 查询列
        private const string ColNames = "[PPP_STATISTICS_CODE],[PROJECT_NAME],[PROJECT_TYPE],[PROJECT_AREA],[PLAN_AMOUNT],[GOVERNMENT_AMOUNT],[SOCIAL_AMOUNT],[OPEN_TENDER],[INVITATION_TENDER],[COMPETITIVENEGOTIATION],[COMPETITIVENEGOTIATION1],[SINGLESOURCE],[STATE],[RELATION_GRADE],[EXECUTESIT_PERIOD],[EXECUTESIT_YEAR],[TYPE],[CREATE_USER],[CREATE_DATATIME],[OPERATOR_CODE],[PUR_UNIT_CODE],[PUR_UNIT_ID],[IS_SUM],[IS_RE],[SORT_INFO],[PUR_STATISTICS_CODE],[BUY_TYPE],[PROJECT_TYPE_CODE],[PROJECT_AREA_CODE],[BUY_TYPE_CODE]";

        // 对应表名
        private const string TableName="STA_PPP_MODE_2015";
        
        
       
        /// <summary>
        /// 构造函数
        /// </summary>
		public StaPppMode2015Dal()
		{
		}

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="pDataaccess">使用的数据库连接</param>
        public StaPppMode2015Dal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }
        #endregion

        #region  聚合根操作

        /// <summary>
        /// 获取所有数据
        /// </summary>
        /// <returns>StaPppMode2015Model类型List</returns>
        public List<StaPppMode2015Model> SelectAll()
        {
            // sql starts empty and is filled before the query runs, so the catch block can log
            // whatever statement text exists at the moment of failure.
            string sql = string.Empty;
            DataTable datatable = null;
            try
            {
                // Both branches format the same text, so the configured database type does not
                // change the statement, and the bracketed column names from ColNames are used
                // either way.
                if (PersistenceProperty.DatabaseType != DatabaseType.OracleDatabase)
                {
                 sql =  string.Format(@"select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    sql =  string.Format(@"select {0} from {1}", ColNames, TableName);
                }
                // Only the first table of the returned DataSet is read; with no WHERE clause every
                // row of the table is loaded into memory at once.
                datatable = DataAccess.ExecuteDataset(sql).Tables[0];
            }
            catch (Exception ex)
            {
                // The log entry holds the class name, the exception message and the SQL built so
                // far, which stays empty if the failure came before the statement was formatted;
                // the exception is then rethrown, so the caller still sees the failure and the
                // list below is never built.
                Log.Error(String.Format("{0}->SelectAll:{1}\nSQL:{2}", "StaPppMode2015Dal",
                    ex.Message,
                    sql
                    ));
                throw ex;
            }

            // Capacity is preset to the row count so the list does not grow while it fills; an
            // empty table yields an empty list, never null.
            List<StaPppMode2015Model> list = new List<StaPppMode2015Model>(datatable.Rows.Count);
            foreach (DataRow dr in datatable.Rows)
            {
                // Rows keep the order the query returned them in; DataRowToModel skips absent or
                // DBNull columns, so those properties keep the model's default values.
                list.Add(DataRowToModel(dr));
            }
            return list;
        }
        
        /// <summary>
        /// 按条件查询
        /// </summary>
        /// <param name="pCondation">查询条件(不带WHERE,格式:a=@a)</param>
        /// <param name="pCollection">参数集合</param>
        /// <returns>DataTable类型</returns>
        public DataTable SelectByCondation(string pCondation,QueryParameterCollection pCollection)
        {
            // Both a condition and at least one parameter are required, so a filter with no
            // parameters, such as 1=1, is rejected with this exception; a null pCollection with a
            // non-empty condition fails with a NullReferenceException at the Count check instead,
            // while an empty condition throws here before pCollection is touched.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
               throw new Exception("StaPppMode2015Dal->SelectByCondation[0]->查询条件不能为空。");
            }
            string sql = string.Empty;
            DataTable datatable = null;
            try
            {
                if (PersistenceProperty.DatabaseType != DatabaseType.OracleDatabase)
                {
                    // pCondation is inserted verbatim after WHERE, so it should name columns and
                    // @-prefixed placeholders only; any value typed directly into it becomes part
                    // of the SQL text rather than a bound parameter. For example "[TYPE]=@TYPE"
                    // with @TYPE in pCollection gives select ... from STA_PPP_MODE_2015 where
                    // [TYPE]=@TYPE.
                    sql = string.Format(@"select {0} from {1} where {2}", ColNames, TableName, pCondation); 
                }
                else
                {
                    sql = string.Format(@"select {0} from {1} where {2}", ColNames, TableName, pCondation); 
                }
                // pCollection is passed with the statement to supply the placeholders' values.
                // Unlike SelectAll, the raw DataTable is returned without conversion, so callers
                // that need models can pass each row to DataRowToModel.
                datatable = DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                // Only the SQL text with the raw condition is logged; the parameter values from
                // pCollection do not appear in the entry.
                Log.Error(String.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "StaPppMode2015Dal", 
                    ex.Message,
                    sql
                    ));
                throw ex;
            }
            // A query that matches nothing returns a table with no rows, and its columns follow
            // the order of ColNames.
            return datatable;
        }

        /// <summary>
	    /// 添加数据
	    /// </summary>
	    /// <param name="pStaPppMode2015">StaPppMode2015Model类型对象实例</param>
	    public bool Insert(StaPppMode2015Model pStaPppMode2015)
	    {
        bool returnvalue = false;
        
        string sql = string.Empty;
        // Placeholders are listed in the same order as ColNames because the insert pairs columns
        // and values by position; a new column has to be added at the same position here, in
        // ColNames, in the parameter list below and in DataRowToModel.
        string colValues = "@PPP_STATISTICS_CODE,@PROJECT_NAME,@PROJECT_TYPE,@PROJECT_AREA,@PLAN_AMOUNT,@GOVERNMENT_AMOUNT,@SOCIAL_AMOUNT,@OPEN_TENDER,@INVITATION_TENDER,@COMPETITIVENEGOTIATION,@COMPETITIVENEGOTIATION1,@SINGLESOURCE,@STATE,@RELATION_GRADE,@EXECUTESIT_PERIOD,@EXECUTESIT_YEAR,@TYPE,@CREATE_USER,@CREATE_DATATIME,@OPERATOR_CODE,@PUR_UNIT_CODE,@PUR_UNIT_ID,@IS_SUM,@IS_RE,@SORT_INFO,@PUR_STATISTICS_CODE,@BUY_TYPE,@PROJECT_TYPE_CODE,@PROJECT_AREA_CODE,@BUY_TYPE_CODE";
        string colNames = ColNames;
        
        try
        {
            if (PersistenceProperty.DatabaseType != DatabaseType.OracleDatabase)
            {
                // The statement inserts exactly one row from the thirty placeholders; no existence
                // or duplicate check is made on PPP_STATISTICS_CODE here, so any rejection by the
                // database arrives as an exception in the catch block.
                sql = string.Format(@"insert into {0}({1}) values({2}) ", TableName, colNames, colValues);
            }
            else
            {
                sql = string.Format(@"insert into {0}({1}) values({2}) ", TableName, colNames, colValues);
            }

            // 参数集合
            QueryParameterCollection parameterCollection = new QueryParameterCollection();

			// Empty strings are replaced with null on the caller's model itself, so after Insert
			// the object shows null where it held ""; a string of spaces has non-zero length and
			// is stored unchanged. The same step repeats for each of the twenty string columns
			// below.
			if(pStaPppMode2015.PppStatisticsCode != null && pStaPppMode2015.PppStatisticsCode.Length ==0)
			{
				pStaPppMode2015.PppStatisticsCode= null;
			}
            parameterCollection.Add("@PPP_STATISTICS_CODE", pStaPppMode2015.PppStatisticsCode);

			if(pStaPppMode2015.ProjectName != null && pStaPppMode2015.ProjectName.Length ==0)
			{
				pStaPppMode2015.ProjectName= null;
			}
            parameterCollection.Add("@PROJECT_NAME", pStaPppMode2015.ProjectName);

			if(pStaPppMode2015.ProjectType != null && pStaPppMode2015.ProjectType.Length ==0)
			{
				pStaPppMode2015.ProjectType= null;
			}
            parameterCollection.Add("@PROJECT_TYPE", pStaPppMode2015.ProjectType);

			if(pStaPppMode2015.ProjectArea != null && pStaPppMode2015.ProjectArea.Length ==0)
			{
				pStaPppMode2015.ProjectArea= null;
			}
            parameterCollection.Add("@PROJECT_AREA", pStaPppMode2015.ProjectArea);


            // The numeric and date properties (PLAN_AMOUNT through SINGLESOURCE, CREATE_DATATIME
            // and SORT_INFO, ten in all) are bound as they are, because only strings get the
            // blank-to-null step.
            parameterCollection.Add("@PLAN_AMOUNT", pStaPppMode2015.PlanAmount);


            parameterCollection.Add("@GOVERNMENT_AMOUNT", pStaPppMode2015.GovernmentAmount);


            parameterCollection.Add("@SOCIAL_AMOUNT", pStaPppMode2015.SocialAmount);


            parameterCollection.Add("@OPEN_TENDER", pStaPppMode2015.OpenTender);


            parameterCollection.Add("@INVITATION_TENDER", pStaPppMode2015.InvitationTender);


            parameterCollection.Add("@COMPETITIVENEGOTIATION", pStaPppMode2015.Competitivenegotiation);


            parameterCollection.Add("@COMPETITIVENEGOTIATION1", pStaPppMode2015.Competitivenegotiation1);


            parameterCollection.Add("@SINGLESOURCE", pStaPppMode2015.Singlesource);

			if(pStaPppMode2015.State != null && pStaPppMode2015.State.Length ==0)
			{
				pStaPppMode2015.State= null;
			}
            parameterCollection.Add("@STATE", pStaPppMode2015.State);

			if(pStaPppMode2015.RelationGrade != null && pStaPppMode2015.RelationGrade.Length ==0)
			{
				pStaPppMode2015.RelationGrade= null;
			}
            parameterCollection.Add("@RELATION_GRADE", pStaPppMode2015.RelationGrade);

			if(pStaPppMode2015.ExecutesitPeriod != null && pStaPppMode2015.ExecutesitPeriod.Length ==0)
			{
				pStaPppMode2015.ExecutesitPeriod= null;
			}
            parameterCollection.Add("@EXECUTESIT_PERIOD", pStaPppMode2015.ExecutesitPeriod);

			if(pStaPppMode2015.ExecutesitYear != null && pStaPppMode2015.ExecutesitYear.Length ==0)
			{
				pStaPppMode2015.ExecutesitYear= null;
			}
            parameterCollection.Add("@EXECUTESIT_YEAR", pStaPppMode2015.ExecutesitYear);

			if(pStaPppMode2015.Type != null && pStaPppMode2015.Type.Length ==0)
			{
				pStaPppMode2015.Type= null;
			}
            parameterCollection.Add("@TYPE", pStaPppMode2015.Type);

			if(pStaPppMode2015.CreateUser != null && pStaPppMode2015.CreateUser.Length ==0)
			{
				pStaPppMode2015.CreateUser= null;
			}
            parameterCollection.Add("@CREATE_USER", pStaPppMode2015.CreateUser);


            // CREATE_DATATIME is taken from the model unchanged; no current time is filled in
            // here, so the caller sets it when the column needs a value.
            parameterCollection.Add("@CREATE_DATATIME", pStaPppMode2015.CreateDatatime);

			if(pStaPppMode2015.OperatorCode != null && pStaPppMode2015.OperatorCode.Length ==0)
			{
				pStaPppMode2015.OperatorCode= null;
			}
            parameterCollection.Add("@OPERATOR_CODE", pStaPppMode2015.OperatorCode);

			if(pStaPppMode2015.PurUnitCode != null && pStaPppMode2015.PurUnitCode.Length ==0)
			{
				pStaPppMode2015.PurUnitCode= null;
			}
            parameterCollection.Add("@PUR_UNIT_CODE", pStaPppMode2015.PurUnitCode);

			if(pStaPppMode2015.PurUnitId != null && pStaPppMode2015.PurUnitId.Length ==0)
			{
				pStaPppMode2015.PurUnitId= null;
			}
            parameterCollection.Add("@PUR_UNIT_ID", pStaPppMode2015.PurUnitId);

			if(pStaPppMode2015.IsSum != null && pStaPppMode2015.IsSum.Length ==0)
			{
				pStaPppMode2015.IsSum= null;
			}
            parameterCollection.Add("@IS_SUM", pStaPppMode2015.IsSum);

			if(pStaPppMode2015.IsRe != null && pStaPppMode2015.IsRe.Length ==0)
			{
				pStaPppMode2015.IsRe= null;
			}
            parameterCollection.Add("@IS_RE", pStaPppMode2015.IsRe);


            parameterCollection.Add("@SORT_INFO", pStaPppMode2015.SortInfo);

			if(pStaPppMode2015.PurStatisticsCode != null && pStaPppMode2015.PurStatisticsCode.Length ==0)
			{
				pStaPppMode2015.PurStatisticsCode= null;
			}
            parameterCollection.Add("@PUR_STATISTICS_CODE", pStaPppMode2015.PurStatisticsCode);

			if(pStaPppMode2015.BuyType != null && pStaPppMode2015.BuyType.Length ==0)
			{
				pStaPppMode2015.BuyType= null;
			}
            parameterCollection.Add("@BUY_TYPE", pStaPppMode2015.BuyType);

			if(pStaPppMode2015.ProjectTypeCode != null && pStaPppMode2015.ProjectTypeCode.Length ==0)
			{
				pStaPppMode2015.ProjectTypeCode= null;
			}
            parameterCollection.Add("@PROJECT_TYPE_CODE", pStaPppMode2015.ProjectTypeCode);

			if(pStaPppMode2015.ProjectAreaCode != null && pStaPppMode2015.ProjectAreaCode.Length ==0)
			{
				pStaPppMode2015.ProjectAreaCode= null;
			}
            parameterCollection.Add("@PROJECT_AREA_CODE", pStaPppMode2015.ProjectAreaCode);

			if(pStaPppMode2015.BuyTypeCode != null && pStaPppMode2015.BuyTypeCode.Length ==0)
			{
				pStaPppMode2015.BuyTypeCode= null;
			}
            parameterCollection.Add("@BUY_TYPE_CODE", pStaPppMode2015.BuyTypeCode);
            // The affected-row count from ExecuteNonQuery becomes the result: a count of 1 for the
            // stored row gives true, and 0 gives false.
            returnvalue = DataAccess.ExecuteNonQuery(sql, parameterCollection) > 0;
        }
        catch (Exception ex)
        {
            // A failed insert is logged and rethrown, so it never returns false; false comes only
            // from a zero row count.
            Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "StaPppMode2015Dal",
                ex.Message,
                sql 
                ));
            throw ex;
        }
        return returnvalue;
	}

	/// <summary>
	/// 更新
	/// </summary>
	   /// <param name="pStaPppMode2015">StaPppMode2015Model类型对象实例</param>
    public bool Update(StaPppMode2015Model pStaPppMode2015)
    {
        bool returnvalue = false;
        
        string sql = string.Empty;
			// Every column, the key included, is assigned from the model, so properties the caller
			// left unset overwrite the stored values with whatever the model holds; there is no
			// partial update.
			string colValuesAndCondation = "[PPP_STATISTICS_CODE]=@PPP_STATISTICS_CODE,[PROJECT_NAME]=@PROJECT_NAME,[PROJECT_TYPE]=@PROJECT_TYPE,[PROJECT_AREA]=@PROJECT_AREA,[PLAN_AMOUNT]=@PLAN_AMOUNT,[GOVERNMENT_AMOUNT]=@GOVERNMENT_AMOUNT,[SOCIAL_AMOUNT]=@SOCIAL_AMOUNT,[OPEN_TENDER]=@OPEN_TENDER,[INVITATION_TENDER]=@INVITATION_TENDER,[COMPETITIVENEGOTIATION]=@COMPETITIVENEGOTIATION,[COMPETITIVENEGOTIATION1]=@COMPETITIVENEGOTIATION1,[SINGLESOURCE]=@SINGLESOURCE,[STATE]=@STATE,[RELATION_GRADE]=@RELATION_GRADE,[EXECUTESIT_PERIOD]=@EXECUTESIT_PERIOD,[EXECUTESIT_YEAR]=@EXECUTESIT_YEAR,[TYPE]=@TYPE,[CREATE_USER]=@CREATE_USER,[CREATE_DATATIME]=@CREATE_DATATIME,[OPERATOR_CODE]=@OPERATOR_CODE,[PUR_UNIT_CODE]=@PUR_UNIT_CODE,[PUR_UNIT_ID]=@PUR_UNIT_ID,[IS_SUM]=@IS_SUM,[IS_RE]=@IS_RE,[SORT_INFO]=@SORT_INFO,[PUR_STATISTICS_CODE]=@PUR_STATISTICS_CODE,[BUY_TYPE]=@BUY_TYPE,[PROJECT_TYPE_CODE]=@PROJECT_TYPE_CODE,[PROJECT_AREA_CODE]=@PROJECT_AREA_CODE,[BUY_TYPE_CODE]=@BUY_TYPE_CODE";
        // The row is found by PPP_STATISTICS_CODE, and the same @PPP_STATISTICS_CODE parameter
        // feeds both the SET list and this WHERE clause, so the key is written back with its own
        // value and cannot be changed through this method.
        string condation = "[PPP_STATISTICS_CODE]=@PPP_STATISTICS_CODE";
        
        try
        {
            if (PersistenceProperty.DatabaseType != DatabaseType.OracleDatabase)
            {
                sql = string.Format(@"update {0} set {1} where {2}", TableName, colValuesAndCondation, condation);
            }
            else
            {
                sql = string.Format(@"update {0} set {1} where {2}", TableName, colValuesAndCondation, condation);
            }

            // 参数集合
            QueryParameterCollection parameterCollection = new QueryParameterCollection();

			// An empty key is turned into null here before it is bound, so the WHERE comparison
			// receives null rather than an empty string.
			if(pStaPppMode2015.PppStatisticsCode != null && pStaPppMode2015.PppStatisticsCode.Length ==0)
			{
				pStaPppMode2015.PppStatisticsCode= null;
			}
            parameterCollection.Add("@PPP_STATISTICS_CODE", pStaPppMode2015.PppStatisticsCode);

			if(pStaPppMode2015.ProjectName != null && pStaPppMode2015.ProjectName.Length ==0)
			{
				pStaPppMode2015.ProjectName= null;
			}
            parameterCollection.Add("@PROJECT_NAME", pStaPppMode2015.ProjectName);

			if(pStaPppMode2015.ProjectType != null && pStaPppMode2015.ProjectType.Length ==0)
			{
				pStaPppMode2015.ProjectType= null;
			}
            parameterCollection.Add("@PROJECT_TYPE", pStaPppMode2015.ProjectType);

			if(pStaPppMode2015.ProjectArea != null && pStaPppMode2015.ProjectArea.Length ==0)
			{
				pStaPppMode2015.ProjectArea= null;
			}
            parameterCollection.Add("@PROJECT_AREA", pStaPppMode2015.ProjectArea);


            // As in Insert, the numeric and date properties are bound without any blank check.
            parameterCollection.Add("@PLAN_AMOUNT", pStaPppMode2015.PlanAmount);


            parameterCollection.Add("@GOVERNMENT_AMOUNT", pStaPppMode2015.GovernmentAmount);


            parameterCollection.Add("@SOCIAL_AMOUNT", pStaPppMode2015.SocialAmount);


            parameterCollection.Add("@OPEN_TENDER", pStaPppMode2015.OpenTender);


            parameterCollection.Add("@INVITATION_TENDER", pStaPppMode2015.InvitationTender);


            parameterCollection.Add("@COMPETITIVENEGOTIATION", pStaPppMode2015.Competitivenegotiation);


            parameterCollection.Add("@COMPETITIVENEGOTIATION1", pStaPppMode2015.Competitivenegotiation1);


            parameterCollection.Add("@SINGLESOURCE", pStaPppMode2015.Singlesource);

			if(pStaPppMode2015.State != null && pStaPppMode2015.State.Length ==0)
			{
				pStaPppMode2015.State= null;
			}
            parameterCollection.Add("@STATE", pStaPppMode2015.State);

			if(pStaPppMode2015.RelationGrade != null && pStaPppMode2015.RelationGrade.Length ==0)
			{
				pStaPppMode2015.RelationGrade= null;
			}
            parameterCollection.Add("@RELATION_GRADE", pStaPppMode2015.RelationGrade);

			if(pStaPppMode2015.ExecutesitPeriod != null && pStaPppMode2015.ExecutesitPeriod.Length ==0)
			{
				pStaPppMode2015.ExecutesitPeriod= null;
			}
            parameterCollection.Add("@EXECUTESIT_PERIOD", pStaPppMode2015.ExecutesitPeriod);

			if(pStaPppMode2015.ExecutesitYear != null && pStaPppMode2015.ExecutesitYear.Length ==0)
			{
				pStaPppMode2015.ExecutesitYear= null;
			}
            parameterCollection.Add("@EXECUTESIT_YEAR", pStaPppMode2015.ExecutesitYear);

			if(pStaPppMode2015.Type != null && pStaPppMode2015.Type.Length ==0)
			{
				pStaPppMode2015.Type= null;
			}
            parameterCollection.Add("@TYPE", pStaPppMode2015.Type);

			if(pStaPppMode2015.CreateUser != null && pStaPppMode2015.CreateUser.Length ==0)
			{
				pStaPppMode2015.CreateUser= null;
			}
            parameterCollection.Add("@CREATE_USER", pStaPppMode2015.CreateUser);


            parameterCollection.Add("@CREATE_DATATIME", pStaPppMode2015.CreateDatatime);

			if(pStaPppMode2015.OperatorCode != null && pStaPppMode2015.OperatorCode.Length ==0)
			{
				pStaPppMode2015.OperatorCode= null;
			}
            parameterCollection.Add("@OPERATOR_CODE", pStaPppMode2015.OperatorCode);

			if(pStaPppMode2015.PurUnitCode != null && pStaPppMode2015.PurUnitCode.Length ==0)
			{
				pStaPppMode2015.PurUnitCode= null;
			}
            parameterCollection.Add("@PUR_UNIT_CODE", pStaPppMode2015.PurUnitCode);

			if(pStaPppMode2015.PurUnitId != null && pStaPppMode2015.PurUnitId.Length ==0)
			{
				pStaPppMode2015.PurUnitId= null;
			}
            parameterCollection.Add("@PUR_UNIT_ID", pStaPppMode2015.PurUnitId);

			if(pStaPppMode2015.IsSum != null && pStaPppMode2015.IsSum.Length ==0)
			{
				pStaPppMode2015.IsSum= null;
			}
            parameterCollection.Add("@IS_SUM", pStaPppMode2015.IsSum);

			if(pStaPppMode2015.IsRe != null && pStaPppMode2015.IsRe.Length ==0)
			{
				pStaPppMode2015.IsRe= null;
			}
            parameterCollection.Add("@IS_RE", pStaPppMode2015.IsRe);


            parameterCollection.Add("@SORT_INFO", pStaPppMode2015.SortInfo);

			if(pStaPppMode2015.PurStatisticsCode != null && pStaPppMode2015.PurStatisticsCode.Length ==0)
			{
				pStaPppMode2015.PurStatisticsCode= null;
			}
            parameterCollection.Add("@PUR_STATISTICS_CODE", pStaPppMode2015.PurStatisticsCode);

			if(pStaPppMode2015.BuyType != null && pStaPppMode2015.BuyType.Length ==0)
			{
				pStaPppMode2015.BuyType= null;
			}
            parameterCollection.Add("@BUY_TYPE", pStaPppMode2015.BuyType);

			if(pStaPppMode2015.ProjectTypeCode != null && pStaPppMode2015.ProjectTypeCode.Length ==0)
			{
				pStaPppMode2015.ProjectTypeCode= null;
			}
            parameterCollection.Add("@PROJECT_TYPE_CODE", pStaPppMode2015.ProjectTypeCode);

			if(pStaPppMode2015.ProjectAreaCode != null && pStaPppMode2015.ProjectAreaCode.Length ==0)
			{
				pStaPppMode2015.ProjectAreaCode= null;
			}
            parameterCollection.Add("@PROJECT_AREA_CODE", pStaPppMode2015.ProjectAreaCode);

			if(pStaPppMode2015.BuyTypeCode != null && pStaPppMode2015.BuyTypeCode.Length ==0)
			{
				pStaPppMode2015.BuyTypeCode= null;
			}
            parameterCollection.Add("@BUY_TYPE_CODE", pStaPppMode2015.BuyTypeCode);
            // The result is true when at least one row with this PPP_STATISTICS_CODE was updated
            // and false when none exists; if the key is not unique in the table, every matching
            // row gets the same values.
            returnvalue = DataAccess.ExecuteNonQuery(sql, parameterCollection) > 0;
        }
        catch (Exception ex)
        {
            // Exceptions are logged with the update text and rethrown, so false never stands for a
            // database error.
            Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "StaPppMode2015Dal",
                ex.Message, 
                sql
                ));
            throw ex;
        }
        return returnvalue;
    }

    /// <summary>
    /// 删除操作
    /// </summary>
    /// <param name="pCondation">查询条件</param>
    /// <param name="pCollection">参数集合</param>
    /// <returns>bool</returns>
    public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
    {
        bool returnvalue = false;
        // Same guard as SelectByCondation: a condition and at least one parameter are required, so
        // a delete without a WHERE clause cannot be built; Count<=0 behaves like Count==0 because
        // a count cannot be negative.
        if (string.IsNullOrEmpty(pCondation)||pCollection.Count<=0)
        {
            throw new Exception("StaPppMode2015Dal->SelectByCondation[0]->删除条件不能为空。");
        }
        string sql = string.Empty;
        try
        {
            if (PersistenceProperty.DatabaseType != DatabaseType.OracleDatabase)
            {
                // The condition is inserted verbatim as in SelectByCondation and removes every row
                // it matches, not just one; for example "[PUR_UNIT_ID]=@PUR_UNIT_ID" deletes all
                // rows carrying that PUR_UNIT_ID value.
                sql = string.Format(@"delete from {0} where {1}", TableName, pCondation);
            }
            else
            {
                sql = string.Format(@"delete from {0} where {1}", TableName, pCondation);
            }

            // True means at least one row was deleted; a condition that matches nothing returns
            // false without an exception.
            returnvalue = DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
        }
        catch (Exception ex)
        {
            Log.Error(String.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "StaPppMode2015Dal",
                ex.Message,
                sql
                ));
            // Rethrown after logging, so a delete the database refuses reaches the caller as an
            // exception rather than as false.
            throw ex;
        }
        return returnvalue;
    }

    /// <summary>
    /// dataRow 转换为 实体
    /// </summary>
    /// <param name="dr">DataRow类型的变量</param>
    public StaPppMode2015Model DataRowToModel(DataRow dr)
    {
        // A new model is filled column by column; the Columns.Contains checks let this accept any
        // DataRow, including one from a query that selects only some of these columns, and the
        // missing ones keep the model's defaults.
        StaPppMode2015Model staPppMode2015 = new StaPppMode2015Model();
        
        // Each column is read only when the table has it and its value is not DBNull; otherwise
        // the property is left untouched.
        if (dr.Table.Columns.Contains("PPP_STATISTICS_CODE") && dr["PPP_STATISTICS_CODE"] != null && !Convert.IsDBNull(dr["PPP_STATISTICS_CODE"])) 
        {
            // String columns are copied through ToString().Trim(), so padding is removed: "P001  "
            // becomes "P001", and a value of only spaces becomes an empty string rather than null.
            staPppMode2015.PppStatisticsCode = dr["PPP_STATISTICS_CODE"].ToString().Trim();
        }

        if (dr.Table.Columns.Contains("PROJECT_NAME") && dr["PROJECT_NAME"] != null && !Convert.IsDBNull(dr["PROJECT_NAME"])) 
        {
            staPppMode2015.ProjectName = dr["PROJECT_NAME"].ToString().Trim();
        }

        if (dr.Table.Columns.Contains("PROJECT_TYPE") && dr["PROJECT_TYPE"] != null && !Convert.IsDBNull(dr["PROJECT_TYPE"])) 
        {
            staPppMode2015.ProjectType = dr["PROJECT_TYPE"].ToString().Trim();
        }

        if (dr.Table.Columns.Contains("PROJECT_AREA") && dr["PROJECT_AREA"] != null && !Convert.IsDBNull(dr["PROJECT_AREA"])) 
        {
            staPppMode2015.ProjectArea = dr["PROJECT_AREA"].ToString().Trim();
        }

        if (dr.Table.Columns.Contains("PLAN_AMOUNT") && dr["PLAN_AMOUNT"] != null && !Convert.IsDBNull(dr["PLAN_AMOUNT"])) 
        {            
            // Numeric columns pass through text: the cell's ToString() result is trimmed and
            // parsed with double.TryParse, both using the current culture, so a stored 1250.5
            // reads back as 1250.5, and text that does not parse leaves the property at its
            // default without an error.
            string strPlanAmount = dr["PLAN_AMOUNT"].ToString().Trim();
            if (!string.IsNullOrEmpty(strPlanAmount))
            {
                double planAmount;
                if (double.TryParse(strPlanAmount, out planAmount))
                {
                    staPppMode2015.PlanAmount = planAmount;
                }
            }
        }

        // GOVERNMENT_AMOUNT and the columns through SINGLESOURCE follow the same text-then-parse
        // path as PLAN_AMOUNT.
        if (dr.Table.Columns.Contains("GOVERNMENT_AMOUNT") && dr["GOVERNMENT_AMOUNT"] != null && !Convert.IsDBNull(dr["GOVERNMENT_AMOUNT"])) 
        {            
            string strGovernmentAmount = dr["GOVERNMENT_AMOUNT"].ToString().Trim();
            if (!string.IsNullOrEmpty(strGovernmentAmount))
            {
                double governmentAmount;
                if (double.TryParse(strGovernmentAmount, out governmentAmount))
                {
                    staPppMode2015.GovernmentAmount = governmentAmount;
                }
            }
        }

        if (dr.Table.Columns.Contains("SOCIAL_AMOUNT") && dr["SOCIAL_AMOUNT"] != null && !Convert.IsDBNull(dr["SOCIAL_AMOUNT"])) 
        {            
            string strSocialAmount = dr["SOCIAL_AMOUNT"].ToString().Trim();
            if (!string.IsNullOrEmpty(strSocialAmount))
            {
                double socialAmount;
                if (double.TryParse(strSocialAmount, out socialAmount))
                {
                    staPppMode2015.SocialAmount = socialAmount;
                }
            }
        }

        if (dr.Table.Columns.Contains("OPEN_TENDER") && dr["OPEN_TENDER"] != null && !Convert.IsDBNull(dr["OPEN_TENDER"])) 
        {            
            string strOpenTender = dr["OPEN_TENDER"].ToString().Trim();
            if (!string.IsNullOrEmpty(strOpenTender))
            {
                double openTender;
                if (double.TryParse(strOpenTender, out openTender))
                {
                    staPppMode2015.OpenTender = openTender;
                }
            }
        }

        if (dr.Table.Columns.Contains("INVITATION_TENDER") && dr["INVITATION_TENDER"] != null && !Convert.IsDBNull(dr["INVITATION_TENDER"])) 
        {            
            string strInvitationTender = dr["INVITATION_TENDER"].ToString().Trim();
            if (!string.IsNullOrEmpty(strInvitationTender))
            {
                double invitationTender;
                if (double.TryParse(strInvitationTender, out invitationTender))
                {
                    staPppMode2015.InvitationTender = invitationTender;
                }
            }
        }

        if (dr.Table.Columns.Contains("COMPETITIVENEGOTIATION") && dr["COMPETITIVENEGOTIATION"] != null && !Convert.IsDBNull(dr["COMPETITIVENEGOTIATION"])) 
        {            
            string strCompetitivenegotiation = dr["COMPETITIVENEGOTIATION"].ToString().Trim();
            if (!string.IsNullOrEmpty(strCompetitivenegotiation))
            {
                double competitivenegotiation;
                if (double.TryParse(strCompetitivenegotiation, out competitivenegotiation))
                {
                    staPppMode2015.Competitivenegotiation = competitivenegotiation;
                }
            }
        }

        if (dr.Table.Columns.Contains("COMPETITIVENEGOTIATION1") && dr["COMPETITIVENEGOTIATION1"] != null && !Convert.IsDBNull(dr["COMPETITIVENEGOTIATION1"])) 
        {            
            string strCompetitivenegotiation1 = dr["COMPETITIVENEGOTIATION1"].ToString().Trim();
            if (!string.IsNullOrEmpty(strCompetitivenegotiation1))
            {
                double competitivenegotiation1;
                if (double.TryParse(strCompetitivenegotiation1, out competitivenegotiation1))
                {
                    staPppMode2015.Competitivenegotiation1 = competitivenegotiation1;
                }
            }
        }

        if (dr.Table.Columns.Contains("SINGLESOURCE") && dr["SINGLESOURCE"] != null && !Convert.IsDBNull(dr["SINGLESOURCE"])) 
        {            
            string strSinglesource = dr["SINGLESOURCE"].ToString().Trim();
            if (!string.IsNullOrEmpty(strSinglesource))
            {
                double singlesource;
                if (double.TryParse(strSinglesource, out singlesource))
                {
                    staPppMode2015.Singlesource = singlesource;
                }
            }
        }

        if (dr.Table.Columns.Contains("STATE") && dr["STATE"] != null && !Convert.IsDBNull(dr["STATE"])) 
        {
            staPppMode2015.State = dr["STATE"].ToString().Trim();
        }

        if (dr.Table.Columns.Contains("RELATION_GRADE") && dr["RELATION_GRADE"] != null && !Convert.IsDBNull(dr["RELATION_GRADE"])) 
        {
            staPppMode2015.RelationGrade = dr["RELATION_GRADE"].ToString().Trim();
        }

        if (dr.Table.Columns.Contains("EXECUTESIT_PERIOD") && dr["EXECUTESIT_PERIOD"] != null && !Convert.IsDBNull(dr["EXECUTESIT_PERIOD"])) 
        {
            staPppMode2015.ExecutesitPeriod = dr["EXECUTESIT_PERIOD"].ToString().Trim();
        }

        if (dr.Table.Columns.Contains("EXECUTESIT_YEAR") && dr["EXECUTESIT_YEAR"] != null && !Convert.IsDBNull(dr["EXECUTESIT_YEAR"])) 
        {
            staPppMode2015.ExecutesitYear = dr["EXECUTESIT_YEAR"].ToString().Trim();
        }

        if (dr.Table.Columns.Contains("TYPE") && dr["TYPE"] != null && !Convert.IsDBNull(dr["TYPE"])) 
        {
            staPppMode2015.Type = dr["TYPE"].ToString().Trim();
        }

        if (dr.Table.Columns.Contains("CREATE_USER") && dr["CREATE_USER"] != null && !Convert.IsDBNull(dr["CREATE_USER"])) 
        {
            staPppMode2015.CreateUser = dr["CREATE_USER"].ToString().Trim();
        }

        if (dr.Table.Columns.Contains("CREATE_DATATIME") && dr["CREATE_DATATIME"] != null && !Convert.IsDBNull(dr["CREATE_DATATIME"])) 
        {            
            // CREATE_DATATIME also goes through text; when the cell holds a DateTime, its default
            // ToString() uses the current culture's general format, which has no fractional
            // seconds, so DateTime.TryParse returns the value cut to whole seconds.
            string strCreateDatatime = dr["CREATE_DATATIME"].ToString().Trim();
            if (!string.IsNullOrEmpty(strCreateDatatime))
            {
                DateTime createDatatime;
                if (DateTime.TryParse(strCreateDatatime, out createDatatime))
                {
                    staPppMode2015.CreateDatatime = createDatatime;
                }
            }
        }

        if (dr.Table.Columns.Contains("OPERATOR_CODE") && dr["OPERATOR_CODE"] != null && !Convert.IsDBNull(dr["OPERATOR_CODE"])) 
        {
            staPppMode2015.OperatorCode = dr["OPERATOR_CODE"].ToString().Trim();
        }

        if (dr.Table.Columns.Contains("PUR_UNIT_CODE") && dr["PUR_UNIT_CODE"] != null && !Convert.IsDBNull(dr["PUR_UNIT_CODE"])) 
        {
            staPppMode2015.PurUnitCode = dr["PUR_UNIT_CODE"].ToString().Trim();
        }

        if (dr.Table.Columns.Contains("PUR_UNIT_ID") && dr["PUR_UNIT_ID"] != null && !Convert.IsDBNull(dr["PUR_UNIT_ID"])) 
        {
            staPppMode2015.PurUnitId = dr["PUR_UNIT_ID"].ToString().Trim();
        }

        if (dr.Table.Columns.Contains("IS_SUM") && dr["IS_SUM"] != null && !Convert.IsDBNull(dr["IS_SUM"])) 
        {
            staPppMode2015.IsSum = dr["IS_SUM"].ToString().Trim();
        }

        if (dr.Table.Columns.Contains("IS_RE") && dr["IS_RE"] != null && !Convert.IsDBNull(dr["IS_RE"])) 
        {
            staPppMode2015.IsRe = dr["IS_RE"].ToString().Trim();
        }

        if (dr.Table.Columns.Contains("SORT_INFO") && dr["SORT_INFO"] != null && !Convert.IsDBNull(dr["SORT_INFO"])) 
        {            
            // SORT_INFO is parsed as a double like the amounts, so an integer 3 in the table reads
            // back as 3.0.
            string strSortInfo = dr["SORT_INFO"].ToString().Trim();
            if (!string.IsNullOrEmpty(strSortInfo))
            {
                double sortInfo;
                if (double.TryParse(strSortInfo, out sortInfo))
                {
                    staPppMode2015.SortInfo = sortInfo;
                }
            }
        }

        if (dr.Table.Columns.Contains("PUR_STATISTICS_CODE") && dr["PUR_STATISTICS_CODE"] != null && !Convert.IsDBNull(dr["PUR_STATISTICS_CODE"])) 
        {
            staPppMode2015.PurStatisticsCode = dr["PUR_STATISTICS_CODE"].ToString().Trim();
        }

        if (dr.Table.Columns.Contains("BUY_TYPE") && dr["BUY_TYPE"] != null && !Convert.IsDBNull(dr["BUY_TYPE"])) 
        {
            staPppMode2015.BuyType = dr["BUY_TYPE"].ToString().Trim();
        }

        if (dr.Table.Columns.Contains("PROJECT_TYPE_CODE") && dr["PROJECT_TYPE_CODE"] != null && !Convert.IsDBNull(dr["PROJECT_TYPE_CODE"])) 
        {
            staPppMode2015.ProjectTypeCode = dr["PROJECT_TYPE_CODE"].ToString().Trim();
        }

        if (dr.Table.Columns.Contains("PROJECT_AREA_CODE") && dr["PROJECT_AREA_CODE"] != null && !Convert.IsDBNull(dr["PROJECT_AREA_CODE"])) 
        {
            staPppMode2015.ProjectAreaCode = dr["PROJECT_AREA_CODE"].ToString().Trim();
        }

        if (dr.Table.Columns.Contains("BUY_TYPE_CODE") && dr["BUY_TYPE_CODE"] != null && !Convert.IsDBNull(dr["BUY_TYPE_CODE"])) 
        {
            staPppMode2015.BuyTypeCode = dr["BUY_TYPE_CODE"].ToString().Trim();
        }
        // The returned model is always new and never null; when no known column is present, every
        // property keeps its default value.
        return staPppMode2015;   
    }
    #endregion  聚合根操作        
    }
}
