/*
 * Maps rows of the EXECUTESITUATIONSUM_BASEOUT table to ExecutesituationsumBaseoutModel objects
 * and back, using the DataAccess, PersistenceProperty and Log members inherited from DalBase.
 * Reads go through ExecuteDataset, and each returned DataRow is converted by DataRowToModel, which
 * every typed read shares. Insert and Update turn a model into named parameters and run them
 * through ExecuteNonQuery. The by-key helpers build a one-parameter condition on
 * EXECUTESITSUM_BASEOUT_ID and delegate to the condition-based select and delete. Every database
 * call logs the message and the SQL text before rethrowing, so failures reach the caller.
 */
using System;
using System.Collections.Generic;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
using System.Data;

namespace ZENROVIA.Financial.Access
{
	/// <summary>
	/// 数据访问类
	/// </summary>
    public class ExecutesituationsumBaseoutDal : DalBase
    {
		/// <summary>
		/// Column list shared by SelectAll, SelectByCondation and Insert, 23 bracketed names in
		/// total. Insert pairs these columns with its value list by position, so adding, removing
		/// or reordering a name here needs the same change in Insert's parameter string, in
		/// Update's set list and in DataRowToModel.
		/// </summary>
		private const string ColNames = "[EXECUTESITSUM_BASEOUT_ID],[EXECUTESIT_SUM_YEAR],[EXECUTESIT_SUM_PERIOD],[EXECUTESIT_SUM_TYPE],[ITEM_ELEMENT_NAME],[MEASUREMENT_UNIT],[ACT_PURCHASE_NUM],[MONEY_FINANCE],[ACT_PURCHASE_MONEY_OTHER],[ACT_PURCHASE_MONEY_SUM],[ORG_FORM1],[ORG_FORM2],[ORG_FORM3],[PUR_MET1],[PUR_MET2],[PUR_MET3],[PUR_MET4],[PUR_MET5],[PUR_FORM1],[PUR_FORM2],[PUR_FORM3],[ORG_CODE],[STATISTIC_TYPE]";
        /// <summary>
        /// Single table that every statement in this class reads or writes.
        /// </summary>
        private const string TableName = "EXECUTESITUATIONSUM_BASEOUT";
       
        #region ===构造函数===

        /// <summary>
        /// 构造
        /// </summary> 
        public ExecutesituationsumBaseoutDal() : base() 
        { 

        }

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="pDataaccess">数据层</param>
		public ExecutesituationsumBaseoutDal(IDataAccess pDataaccess) : base(pDataaccess) 
        { 

        }

        #endregion
        #region ===公用方法===		

		/// <summary>
		/// 获取表中所有数据
		/// </summary>
		/// <returns>List类型结果</returns>
        public List<ExecutesituationsumBaseoutModel> SelectAll()
		{
			// strSql is declared outside the try block so the catch handler can write the exact
			// statement into the log.
			string strSql = string.Empty;
			DataTable dtResult = null;
			try
			{
				if (PersistenceProperty.DatabaseType==DatabaseType.MSSql)
				{
					strSql = string.Format("select {0} from {1}", ColNames, TableName);			
				}
				else
				{
					strSql = string.Format("select {0} from {1}", ColNames, TableName);					
				}
				
				// Only the first table of the returned DataSet is used, because the statement is a
				// single select.
				dtResult = DataAccess.ExecuteDataset(strSql).Tables[0];
			}
			catch(Exception ex)
			{
                // The log entry carries the class name, the method name, the exception message and
                // the SQL text, and then the exception is thrown on to the caller. That means
                // dtResult is always set by the time the mapping loop below runs.
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "ExecutesituationsumBaseoutDal", ex.Message, strSql));
				throw ex;				
			}			
			
			// The list is created with its capacity set to the row count, so it does not grow
			// while rows are added. An empty table gives an empty list, never null.
			List<ExecutesituationsumBaseoutModel> list = new List<ExecutesituationsumBaseoutModel>(dtResult.Rows.Count);
			foreach (DataRow dr in dtResult.Rows) 
			{
				list.Add(DataRowToModel(dr));				
			}
			return list;
		}			

		/// <summary>
		/// 按条件查询
		/// </summary>
		/// <param name="pCondation">条件</param>
		/// <param name="pCollection">参数</param>
		/// <returns>DataTable类型结果</returns>
		public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
		{
			// Both a non-empty condition and at least one parameter are required. A query with no
			// filter has to go through SelectAll instead, and a condition written with literal
			// values and no parameters is rejected as well.
			if(string.IsNullOrEmpty(pCondation) || pCollection.Count==0)
				throw new Exception("ExecutesituationsumBaseoutDal->SelectByCondation[0]->查询条件不能为空。");
			string strSql = string.Empty;
			DataTable dtResult = null;
			try
			{
				if (PersistenceProperty.DatabaseType == DatabaseType.MSSql)
				{
					// The caller's condition text is placed after "where" exactly as given. It
					// must refer to the parameter names held in pCollection, as SelectOneByPrimary
					// does with @EXECUTESITSUM_BASEOUT_ID.
					strSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);					
				}
				else
				{
					strSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);					
				}

				// Unlike SelectAll, this method returns the raw DataTable rather than models, so
				// callers map the rows themselves, for example with DataRowToModel.
				dtResult = DataAccess.ExecuteDataset(strSql, pCollection).Tables[0];
			}
			catch(Exception ex)
			{
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "ExecutesituationsumBaseoutDal", ex.Message, strSql));
				throw ex;				
			}
			return dtResult;
        }
        /// <summary>
        /// Looks up one record by its key and returns the mapped model, or null when no row
        /// matches.
        /// </summary>
        public ExecutesituationsumBaseoutModel SelectOneByPrimary(string pExecutesitsumBaseoutId)
        {
            QueryParameterCollection paramCollection = new QueryParameterCollection();
            paramCollection.Add("@EXECUTESITSUM_BASEOUT_ID", pExecutesitsumBaseoutId);
            // The parameter is always non-empty, so the guard in SelectByCondation passes whatever
            // id value is supplied.
            DataTable dt = SelectByCondation("EXECUTESITSUM_BASEOUT_ID=@EXECUTESITSUM_BASEOUT_ID", paramCollection);
            // When several rows share the id, only the first row in the returned order is mapped
            // and the rest are ignored.
            if (dt != null && dt.Rows.Count > 0)
            {
                return DataRowToModel(dt.Rows[0]);
            }
            return null;
        }
               
        
	
		/// <summary>
		/// 插入一条新数据
		/// </summary>
		/// <returns>操作是否成功</returns>
        public bool Insert(ExecutesituationsumBaseoutModel pExecutesituationsumBaseout)
		{
			bool isSuccess = false;
			string strSql = string.Empty;
			// Values list for the insert, in the same order as ColNames. Example: the sixth
			// placeholder, @MEASUREMENT_UNIT, lines up with the sixth column, [MEASUREMENT_UNIT].
			string condation = "@EXECUTESITSUM_BASEOUT_ID,@EXECUTESIT_SUM_YEAR,@EXECUTESIT_SUM_PERIOD,@EXECUTESIT_SUM_TYPE,@ITEM_ELEMENT_NAME,@MEASUREMENT_UNIT,@ACT_PURCHASE_NUM,@MONEY_FINANCE,@ACT_PURCHASE_MONEY_OTHER,@ACT_PURCHASE_MONEY_SUM,@ORG_FORM1,@ORG_FORM2,@ORG_FORM3,@PUR_MET1,@PUR_MET2,@PUR_MET3,@PUR_MET4,@PUR_MET5,@PUR_FORM1,@PUR_FORM2,@PUR_FORM3,@ORG_CODE,@STATISTIC_TYPE";
			string colNames = ColNames;
			try
			{
				if (PersistenceProperty.DatabaseType == DatabaseType.MSSql)
				{
					strSql = string.Format("insert into {0}({1}) values({2}) ", TableName, colNames, condation);					
				}
				else
				{
					strSql = string.Format("insert into {0}({1}) values({2}) ", TableName, colNames, condation);					
				}
				// Parameters are added under the same names used in the values list. For the
				// string properties, an empty string is turned into null before it is added.
				QueryParameterCollection paramCollection = new QueryParameterCollection();
	 
				// This normalisation changes the caller's model object, so after Insert returns,
				// any string property that was "" reads as null.
				if (pExecutesituationsumBaseout.ExecutesitsumBaseoutId != null && pExecutesituationsumBaseout.ExecutesitsumBaseoutId.Length == 0)
				{
					pExecutesituationsumBaseout.ExecutesitsumBaseoutId = null;
				}
				paramCollection.Add("@EXECUTESITSUM_BASEOUT_ID", pExecutesituationsumBaseout.ExecutesitsumBaseoutId);
				if (pExecutesituationsumBaseout.ExecutesitSumYear != null && pExecutesituationsumBaseout.ExecutesitSumYear.Length == 0)
				{
					pExecutesituationsumBaseout.ExecutesitSumYear = null;
				}
				paramCollection.Add("@EXECUTESIT_SUM_YEAR", pExecutesituationsumBaseout.ExecutesitSumYear);
				if (pExecutesituationsumBaseout.ExecutesitSumPeriod != null && pExecutesituationsumBaseout.ExecutesitSumPeriod.Length == 0)
				{
					pExecutesituationsumBaseout.ExecutesitSumPeriod = null;
				}
				paramCollection.Add("@EXECUTESIT_SUM_PERIOD", pExecutesituationsumBaseout.ExecutesitSumPeriod);
				if (pExecutesituationsumBaseout.ExecutesitSumType != null && pExecutesituationsumBaseout.ExecutesitSumType.Length == 0)
				{
					pExecutesituationsumBaseout.ExecutesitSumType = null;
				}
				paramCollection.Add("@EXECUTESIT_SUM_TYPE", pExecutesituationsumBaseout.ExecutesitSumType);
				if (pExecutesituationsumBaseout.ItemElementName != null && pExecutesituationsumBaseout.ItemElementName.Length == 0)
				{
					pExecutesituationsumBaseout.ItemElementName = null;
				}
				paramCollection.Add("@ITEM_ELEMENT_NAME", pExecutesituationsumBaseout.ItemElementName);
				// The numeric properties are passed as they are, with no empty-to-null step.
				paramCollection.Add("@MEASUREMENT_UNIT", pExecutesituationsumBaseout.MeasurementUnit);
				paramCollection.Add("@ACT_PURCHASE_NUM", pExecutesituationsumBaseout.ActPurchaseNum);
				paramCollection.Add("@MONEY_FINANCE", pExecutesituationsumBaseout.MoneyFinance);
				paramCollection.Add("@ACT_PURCHASE_MONEY_OTHER", pExecutesituationsumBaseout.ActPurchaseMoneyOther);
				paramCollection.Add("@ACT_PURCHASE_MONEY_SUM", pExecutesituationsumBaseout.ActPurchaseMoneySum);
				paramCollection.Add("@ORG_FORM1", pExecutesituationsumBaseout.OrgForm1);
				paramCollection.Add("@ORG_FORM2", pExecutesituationsumBaseout.OrgForm2);
				paramCollection.Add("@ORG_FORM3", pExecutesituationsumBaseout.OrgForm3);
				paramCollection.Add("@PUR_MET1", pExecutesituationsumBaseout.PurMet1);
				paramCollection.Add("@PUR_MET2", pExecutesituationsumBaseout.PurMet2);
				paramCollection.Add("@PUR_MET3", pExecutesituationsumBaseout.PurMet3);
				paramCollection.Add("@PUR_MET4", pExecutesituationsumBaseout.PurMet4);
				paramCollection.Add("@PUR_MET5", pExecutesituationsumBaseout.PurMet5);
				paramCollection.Add("@PUR_FORM1", pExecutesituationsumBaseout.PurForm1);
				paramCollection.Add("@PUR_FORM2", pExecutesituationsumBaseout.PurForm2);
				paramCollection.Add("@PUR_FORM3", pExecutesituationsumBaseout.PurForm3);
				// ORG_CODE and STATISTIC_TYPE are strings again, so they get the same
				// empty-to-null treatment as the leading text fields.
				if (pExecutesituationsumBaseout.OrgCode != null && pExecutesituationsumBaseout.OrgCode.Length == 0)
				{
					pExecutesituationsumBaseout.OrgCode = null;
				}
				paramCollection.Add("@ORG_CODE", pExecutesituationsumBaseout.OrgCode);
				if (pExecutesituationsumBaseout.StatisticType != null && pExecutesituationsumBaseout.StatisticType.Length == 0)
				{
					pExecutesituationsumBaseout.StatisticType = null;
				}
				paramCollection.Add("@STATISTIC_TYPE", pExecutesituationsumBaseout.StatisticType);

				// Success means the database reported at least one affected row. A zero count
				// returns false, and a database error is logged and rethrown rather than returned
				// as false.
				isSuccess = DataAccess.ExecuteNonQuery(strSql, paramCollection) > 0;
			}
			catch(Exception ex)
			{
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "ExecutesituationsumBaseoutDal", ex.Message, strSql));
				throw ex;				
			}
			
			return isSuccess;
		}
	
		/// <summary>
		/// 更新一条数据
		/// </summary>
		/// <returns>操作是否成功</returns>
		public bool Update(ExecutesituationsumBaseoutModel pExecutesituationsumBaseout)
		{
			bool isSuccess = false;
			string strSql = string.Empty;
			// Sets every column except EXECUTESITSUM_BASEOUT_ID, so an update can never change a
			// record's key. The key is used only in the where clause.
			string setValues = "[EXECUTESIT_SUM_YEAR]=@EXECUTESIT_SUM_YEAR,[EXECUTESIT_SUM_PERIOD]=@EXECUTESIT_SUM_PERIOD,[EXECUTESIT_SUM_TYPE]=@EXECUTESIT_SUM_TYPE,[ITEM_ELEMENT_NAME]=@ITEM_ELEMENT_NAME,[MEASUREMENT_UNIT]=@MEASUREMENT_UNIT,[ACT_PURCHASE_NUM]=@ACT_PURCHASE_NUM,[MONEY_FINANCE]=@MONEY_FINANCE,[ACT_PURCHASE_MONEY_OTHER]=@ACT_PURCHASE_MONEY_OTHER,[ACT_PURCHASE_MONEY_SUM]=@ACT_PURCHASE_MONEY_SUM,[ORG_FORM1]=@ORG_FORM1,[ORG_FORM2]=@ORG_FORM2,[ORG_FORM3]=@ORG_FORM3,[PUR_MET1]=@PUR_MET1,[PUR_MET2]=@PUR_MET2,[PUR_MET3]=@PUR_MET3,[PUR_MET4]=@PUR_MET4,[PUR_MET5]=@PUR_MET5,[PUR_FORM1]=@PUR_FORM1,[PUR_FORM2]=@PUR_FORM2,[PUR_FORM3]=@PUR_FORM3,[ORG_CODE]=@ORG_CODE,[STATISTIC_TYPE]=@STATISTIC_TYPE";
			// The update is limited to the row whose key equals the model's id.
			string condition = "[EXECUTESITSUM_BASEOUT_ID]=@EXECUTESITSUM_BASEOUT_ID";
			try
			{
				if (PersistenceProperty.DatabaseType == DatabaseType.MSSql)
				{
					strSql = string.Format("update {0} set {1} where {2}", TableName, setValues, condition);					
				}
				else
				{
					strSql = string.Format("update {0} set {1} where {2}", TableName, setValues, condition);					
				}
				QueryParameterCollection paramCollection = new QueryParameterCollection();

				// As in Insert, empty strings in the text properties are changed to null on the
				// passed model before they are bound. The id is not normalised here.
				if (pExecutesituationsumBaseout.ExecutesitSumYear != null && pExecutesituationsumBaseout.ExecutesitSumYear.Length == 0)
				{
					pExecutesituationsumBaseout.ExecutesitSumYear = null;
				}
				paramCollection.Add("@EXECUTESIT_SUM_YEAR", pExecutesituationsumBaseout.ExecutesitSumYear);
				if (pExecutesituationsumBaseout.ExecutesitSumPeriod != null && pExecutesituationsumBaseout.ExecutesitSumPeriod.Length == 0)
				{
					pExecutesituationsumBaseout.ExecutesitSumPeriod = null;
				}
				paramCollection.Add("@EXECUTESIT_SUM_PERIOD", pExecutesituationsumBaseout.ExecutesitSumPeriod);
				if (pExecutesituationsumBaseout.ExecutesitSumType != null && pExecutesituationsumBaseout.ExecutesitSumType.Length == 0)
				{
					pExecutesituationsumBaseout.ExecutesitSumType = null;
				}
				paramCollection.Add("@EXECUTESIT_SUM_TYPE", pExecutesituationsumBaseout.ExecutesitSumType);
				if (pExecutesituationsumBaseout.ItemElementName != null && pExecutesituationsumBaseout.ItemElementName.Length == 0)
				{
					pExecutesituationsumBaseout.ItemElementName = null;
				}
				paramCollection.Add("@ITEM_ELEMENT_NAME", pExecutesituationsumBaseout.ItemElementName);
				paramCollection.Add("@MEASUREMENT_UNIT", pExecutesituationsumBaseout.MeasurementUnit);
				paramCollection.Add("@ACT_PURCHASE_NUM", pExecutesituationsumBaseout.ActPurchaseNum);
				paramCollection.Add("@MONEY_FINANCE", pExecutesituationsumBaseout.MoneyFinance);
				paramCollection.Add("@ACT_PURCHASE_MONEY_OTHER", pExecutesituationsumBaseout.ActPurchaseMoneyOther);
				paramCollection.Add("@ACT_PURCHASE_MONEY_SUM", pExecutesituationsumBaseout.ActPurchaseMoneySum);
				paramCollection.Add("@ORG_FORM1", pExecutesituationsumBaseout.OrgForm1);
				paramCollection.Add("@ORG_FORM2", pExecutesituationsumBaseout.OrgForm2);
				paramCollection.Add("@ORG_FORM3", pExecutesituationsumBaseout.OrgForm3);
				paramCollection.Add("@PUR_MET1", pExecutesituationsumBaseout.PurMet1);
				paramCollection.Add("@PUR_MET2", pExecutesituationsumBaseout.PurMet2);
				paramCollection.Add("@PUR_MET3", pExecutesituationsumBaseout.PurMet3);
				paramCollection.Add("@PUR_MET4", pExecutesituationsumBaseout.PurMet4);
				paramCollection.Add("@PUR_MET5", pExecutesituationsumBaseout.PurMet5);
				paramCollection.Add("@PUR_FORM1", pExecutesituationsumBaseout.PurForm1);
				paramCollection.Add("@PUR_FORM2", pExecutesituationsumBaseout.PurForm2);
				paramCollection.Add("@PUR_FORM3", pExecutesituationsumBaseout.PurForm3);
				if (pExecutesituationsumBaseout.OrgCode != null && pExecutesituationsumBaseout.OrgCode.Length == 0)
				{
					pExecutesituationsumBaseout.OrgCode = null;
				}
				paramCollection.Add("@ORG_CODE", pExecutesituationsumBaseout.OrgCode);
				if (pExecutesituationsumBaseout.StatisticType != null && pExecutesituationsumBaseout.StatisticType.Length == 0)
				{
					pExecutesituationsumBaseout.StatisticType = null;
				}
				paramCollection.Add("@STATISTIC_TYPE", pExecutesituationsumBaseout.StatisticType);
				// The key parameter is added last. It feeds the where condition, not the set list.
				paramCollection.Add("@EXECUTESITSUM_BASEOUT_ID", pExecutesituationsumBaseout.ExecutesitsumBaseoutId);

				// Returns false when no row has the given id, because the affected count is then
				// zero.
				isSuccess = DataAccess.ExecuteNonQuery(strSql, paramCollection) > 0;
			}
			catch(Exception ex)
			{
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "ExecutesituationsumBaseoutDal", ex.Message, strSql));
				throw ex;				
			}
			
			return isSuccess;
		}

		/// <summary>
		/// 删除
		/// </summary>
		/// <param name="pCondation">条件</param>
		/// <param name="pCollection">参数</param>
		/// <returns>操作是否成功</returns>
		public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
		{
			bool isSuccess = false;
			// Same guard as SelectByCondation: a delete always needs a non-empty condition and at
			// least one parameter, so this method cannot remove every row at once.
			if(string.IsNullOrEmpty(pCondation) || pCollection.Count<=0)
				throw new Exception("ExecutesituationsumBaseoutDal->SelectByCondation[0]->删除条件不能为空。");
			string strSql = string.Empty;
			try
			{
				if (PersistenceProperty.DatabaseType == DatabaseType.MSSql)
				{
					// The condition text is placed after "where" exactly as given, and its
					// parameter names must match the entries in pCollection.
					strSql = string.Format("delete from {0} where {1}", TableName, pCondation);					
				}
				else
				{
					strSql = string.Format("delete from {0} where {1}",TableName,pCondation);					
				}
				// True when at least one row was deleted. A condition that matches several rows
				// deletes all of them and still returns true.
				isSuccess = DataAccess.ExecuteNonQuery(strSql, pCollection) > 0;
			}
			catch(Exception ex)
			{
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "ExecutesituationsumBaseoutDal", ex.Message, strSql));
				throw ex;				
			}
			return isSuccess;
        }
        /// <summary>
        /// Deletes by key by building a one-parameter condition and passing it to
        /// DeleteByCondation, so that method's guard, logging and return rule apply here too.
        /// </summary>
        public bool DeleteOneByPrimary(string pExecutesitsumBaseoutId)
        {
            QueryParameterCollection paramCollection = new QueryParameterCollection();
            paramCollection.Add("@EXECUTESITSUM_BASEOUT_ID", pExecutesitsumBaseoutId);
            // The key condition matches at most the rows that share this id, and the result is
            // false when none exist.
            return DeleteByCondation("EXECUTESITSUM_BASEOUT_ID=@EXECUTESITSUM_BASEOUT_ID", paramCollection);
        }
               
		/// <summary>
		/// 将DataRow转换为Model
		/// </summary>
		/// <param name="dr">DataRow</param>
		/// <returns>Model类型对象</returns>
        public ExecutesituationsumBaseoutModel DataRowToModel(DataRow dr)
		{           
            // A new model is filled field by field. Any column that is absent, null or DBNull
            // leaves its property at the model's default value.
            ExecutesituationsumBaseoutModel result = new ExecutesituationsumBaseoutModel();
			// The Columns.Contains check lets this method accept rows from a DataTable that holds
			// only some of the columns, for example a narrower query passed in by a caller.
			if(dr.Table.Columns.Contains("EXECUTESITSUM_BASEOUT_ID") && dr["EXECUTESITSUM_BASEOUT_ID"]!=null && !Convert.IsDBNull(dr["EXECUTESITSUM_BASEOUT_ID"]))
			{
				// Text values are trimmed, so a padded value such as "2023  " is stored as "2023".
				result.ExecutesitsumBaseoutId = dr["EXECUTESITSUM_BASEOUT_ID"].ToString().Trim();           
			}
			if(dr.Table.Columns.Contains("EXECUTESIT_SUM_YEAR") && dr["EXECUTESIT_SUM_YEAR"]!=null && !Convert.IsDBNull(dr["EXECUTESIT_SUM_YEAR"]))
			{
				result.ExecutesitSumYear = dr["EXECUTESIT_SUM_YEAR"].ToString().Trim();           
			}
			if(dr.Table.Columns.Contains("EXECUTESIT_SUM_PERIOD") && dr["EXECUTESIT_SUM_PERIOD"]!=null && !Convert.IsDBNull(dr["EXECUTESIT_SUM_PERIOD"]))
			{
				result.ExecutesitSumPeriod = dr["EXECUTESIT_SUM_PERIOD"].ToString().Trim();           
			}
			if(dr.Table.Columns.Contains("EXECUTESIT_SUM_TYPE") && dr["EXECUTESIT_SUM_TYPE"]!=null && !Convert.IsDBNull(dr["EXECUTESIT_SUM_TYPE"]))
			{
				result.ExecutesitSumType = dr["EXECUTESIT_SUM_TYPE"].ToString().Trim();           
			}
			if(dr.Table.Columns.Contains("ITEM_ELEMENT_NAME") && dr["ITEM_ELEMENT_NAME"]!=null && !Convert.IsDBNull(dr["ITEM_ELEMENT_NAME"]))
			{
				result.ItemElementName = dr["ITEM_ELEMENT_NAME"].ToString().Trim();           
			}
			// The numeric columns are read as text and parsed, so this path works whatever the
			// column's database type is.
			if(dr.Table.Columns.Contains("MEASUREMENT_UNIT") && dr["MEASUREMENT_UNIT"]!=null && !Convert.IsDBNull(dr["MEASUREMENT_UNIT"]))
			{
				// The value is converted with ToString and then parsed with double.TryParse. Both
				// steps use the current culture, so a decimal such as 12.50 reads back as 12.5.
				string strvalue = dr["MEASUREMENT_UNIT"].ToString().Trim();
				double doubleValue;
				if (!string.IsNullOrEmpty(strvalue))
				{
					// When a value cannot be parsed as a double, it is skipped without an error
					// and the property keeps its default value.
					if (double.TryParse(strvalue, out doubleValue))
					{
						result.MeasurementUnit = doubleValue;
					}

				}
			}
			if(dr.Table.Columns.Contains("ACT_PURCHASE_NUM") && dr["ACT_PURCHASE_NUM"]!=null && !Convert.IsDBNull(dr["ACT_PURCHASE_NUM"]))
			{
				string strvalue = dr["ACT_PURCHASE_NUM"].ToString().Trim();
				double doubleValue;
				if (!string.IsNullOrEmpty(strvalue))
				{
					if (double.TryParse(strvalue, out doubleValue))
					{
						result.ActPurchaseNum = doubleValue;
					}

				}

			}
			if(dr.Table.Columns.Contains("MONEY_FINANCE") && dr["MONEY_FINANCE"]!=null && !Convert.IsDBNull(dr["MONEY_FINANCE"]))
			{
				string strvalue = dr["MONEY_FINANCE"].ToString().Trim();
				double doubleValue;
				if (!string.IsNullOrEmpty(strvalue))
				{
					if (double.TryParse(strvalue, out doubleValue))
					{
						result.MoneyFinance = doubleValue;
					}

				}

			}
			if(dr.Table.Columns.Contains("ACT_PURCHASE_MONEY_OTHER") && dr["ACT_PURCHASE_MONEY_OTHER"]!=null && !Convert.IsDBNull(dr["ACT_PURCHASE_MONEY_OTHER"]))
			{
				string strvalue = dr["ACT_PURCHASE_MONEY_OTHER"].ToString().Trim();
				double doubleValue;
				if (!string.IsNullOrEmpty(strvalue))
				{
					if (double.TryParse(strvalue, out doubleValue))
					{
						result.ActPurchaseMoneyOther = doubleValue;
					}

				}

			}
			if(dr.Table.Columns.Contains("ACT_PURCHASE_MONEY_SUM") && dr["ACT_PURCHASE_MONEY_SUM"]!=null && !Convert.IsDBNull(dr["ACT_PURCHASE_MONEY_SUM"]))
			{
				string strvalue = dr["ACT_PURCHASE_MONEY_SUM"].ToString().Trim();
				double doubleValue;
				if (!string.IsNullOrEmpty(strvalue))
				{
					if (double.TryParse(strvalue, out doubleValue))
					{
						result.ActPurchaseMoneySum = doubleValue;
					}

				}

			}
			if(dr.Table.Columns.Contains("ORG_FORM1") && dr["ORG_FORM1"]!=null && !Convert.IsDBNull(dr["ORG_FORM1"]))
			{
				string strvalue = dr["ORG_FORM1"].ToString().Trim();
				double doubleValue;
				if (!string.IsNullOrEmpty(strvalue))
				{
					if (double.TryParse(strvalue, out doubleValue))
					{
						result.OrgForm1 = doubleValue;
					}

				}

			}
			if(dr.Table.Columns.Contains("ORG_FORM2") && dr["ORG_FORM2"]!=null && !Convert.IsDBNull(dr["ORG_FORM2"]))
			{
				string strvalue = dr["ORG_FORM2"].ToString().Trim();
				double doubleValue;
				if (!string.IsNullOrEmpty(strvalue))
				{
					if (double.TryParse(strvalue, out doubleValue))
					{
						result.OrgForm2 = doubleValue;
					}

				}

			}
			if(dr.Table.Columns.Contains("ORG_FORM3") && dr["ORG_FORM3"]!=null && !Convert.IsDBNull(dr["ORG_FORM3"]))
			{
				string strvalue = dr["ORG_FORM3"].ToString().Trim();
				double doubleValue;
				if (!string.IsNullOrEmpty(strvalue))
				{
					if (double.TryParse(strvalue, out doubleValue))
					{
						result.OrgForm3 = doubleValue;
					}

				}

			}
			if(dr.Table.Columns.Contains("PUR_MET1") && dr["PUR_MET1"]!=null && !Convert.IsDBNull(dr["PUR_MET1"]))
			{
				string strvalue = dr["PUR_MET1"].ToString().Trim();
				double doubleValue;
				if (!string.IsNullOrEmpty(strvalue))
				{
					if (double.TryParse(strvalue, out doubleValue))
					{
						result.PurMet1 = doubleValue;
					}

				}

			}
			if(dr.Table.Columns.Contains("PUR_MET2") && dr["PUR_MET2"]!=null && !Convert.IsDBNull(dr["PUR_MET2"]))
			{
				string strvalue = dr["PUR_MET2"].ToString().Trim();
				double doubleValue;
				if (!string.IsNullOrEmpty(strvalue))
				{
					if (double.TryParse(strvalue, out doubleValue))
					{
						result.PurMet2 = doubleValue;
					}

				}

			}
			if(dr.Table.Columns.Contains("PUR_MET3") && dr["PUR_MET3"]!=null && !Convert.IsDBNull(dr["PUR_MET3"]))
			{
				string strvalue = dr["PUR_MET3"].ToString().Trim();
				double doubleValue;
				if (!string.IsNullOrEmpty(strvalue))
				{
					if (double.TryParse(strvalue, out doubleValue))
					{
						result.PurMet3 = doubleValue;
					}

				}

			}
			if(dr.Table.Columns.Contains("PUR_MET4") && dr["PUR_MET4"]!=null && !Convert.IsDBNull(dr["PUR_MET4"]))
			{
				string strvalue = dr["PUR_MET4"].ToString().Trim();
				double doubleValue;
				if (!string.IsNullOrEmpty(strvalue))
				{
					if (double.TryParse(strvalue, out doubleValue))
					{
						result.PurMet4 = doubleValue;
					}

				}

			}
			if(dr.Table.Columns.Contains("PUR_MET5") && dr["PUR_MET5"]!=null && !Convert.IsDBNull(dr["PUR_MET5"]))
			{
				string strvalue = dr["PUR_MET5"].ToString().Trim();
				double doubleValue;
				if (!string.IsNullOrEmpty(strvalue))
				{
					if (double.TryParse(strvalue, out doubleValue))
					{
						result.PurMet5 = doubleValue;
					}

				}

			}
			if(dr.Table.Columns.Contains("PUR_FORM1") && dr["PUR_FORM1"]!=null && !Convert.IsDBNull(dr["PUR_FORM1"]))
			{
				string strvalue = dr["PUR_FORM1"].ToString().Trim();
				double doubleValue;
				if (!string.IsNullOrEmpty(strvalue))
				{
					if (double.TryParse(strvalue, out doubleValue))
					{
						result.PurForm1 = doubleValue;
					}

				}

			}
			if(dr.Table.Columns.Contains("PUR_FORM2") && dr["PUR_FORM2"]!=null && !Convert.IsDBNull(dr["PUR_FORM2"]))
			{
				string strvalue = dr["PUR_FORM2"].ToString().Trim();
				double doubleValue;
				if (!string.IsNullOrEmpty(strvalue))
				{
					if (double.TryParse(strvalue, out doubleValue))
					{
						result.PurForm2 = doubleValue;
					}

				}

			}
			if(dr.Table.Columns.Contains("PUR_FORM3") && dr["PUR_FORM3"]!=null && !Convert.IsDBNull(dr["PUR_FORM3"]))
			{
				string strvalue = dr["PUR_FORM3"].ToString().Trim();
				double doubleValue;
				if (!string.IsNullOrEmpty(strvalue))
				{
					if (double.TryParse(strvalue, out doubleValue))
					{
						result.PurForm3 = doubleValue;
					}

				}

			}
			// ORG_CODE and STATISTIC_TYPE are copied as trimmed strings, like the leading text
			// columns.
			if(dr.Table.Columns.Contains("ORG_CODE") && dr["ORG_CODE"]!=null && !Convert.IsDBNull(dr["ORG_CODE"]))
			{
				result.OrgCode = dr["ORG_CODE"].ToString().Trim();           
			}
			if(dr.Table.Columns.Contains("STATISTIC_TYPE") && dr["STATISTIC_TYPE"]!=null && !Convert.IsDBNull(dr["STATISTIC_TYPE"]))
			{
				result.StatisticType = dr["STATISTIC_TYPE"].ToString().Trim();           
			}
			// Every column has been checked on its own, so a row with some null or unparseable
			// fields still produces a model, with those fields left at their defaults.
			return result;
		}		
	
        #endregion        
    }
}
