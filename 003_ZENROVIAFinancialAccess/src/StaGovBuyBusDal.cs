/*
 * Reads and writes rows of the STA_GOV_BUY_BUS table, where each row holds a statistics code, a
 * line number, a brand name, a statistic type and paired count and fund columns. Every method
 * builds a SQL string from the shared ColNames and TableName constants and runs it through the
 * DataAccess object held by DalBase. On any failure, the method logs the exception message
 * together with the SQL text and then rethrows. SelectAll turns each returned row into a model
 * through DataRowToModel, while SelectByCondation returns the raw DataTable. Insert and Update
 * bind every column as a named parameter read from the model, and Update finds its row by
 * statistics code, statistic type and line number.
 */
using System;
using System.Data;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
using System.Collections.Generic;

namespace ZENROVIA.Financial.Access
{
	 	//STA_GOV_BUY_BUS
		public class StaGovBuyBusDal : DalBase
	{
		/// <summary>
		/// Column list shared by SelectAll, SelectByCondation and Insert, with each name in square
		/// brackets. Insert pairs these columns with its placeholders by position. Adding, removing
		/// or reordering a column here needs the same change in Insert's placeholder list, Update's
		/// set list, both parameter blocks and DataRowToModel.
		/// </summary>
		private const string ColNames = "[PUR_STATISTICS_CODE],[LINE_NUMBER],[BRAND_ZH_NAME],[CAR_2_COUNT],[CAR_2_FUND],[CAR_23_COUNT],[CAR_23_FUND],[CAR_3_COUNT],[CAR_3_FUND],[CAR_TOTAL_COUNT],[CAR_TOTAL_FUND],[SUV_COUNT],[SUV_FUND],[VEHICLE_COUNT],[VEHICLE_FUND],[BUSINESS_COUNT],[BUSINESS_FUND],[OTHER_COUNT],[OTHER_FUND],[TOTAL_COUNT],[TOTAL_FUND],[STATISTIC_TYPE],[CAR_NEWENERGY_COUNT],[CAR_OTHER_COUNT],[SUV_NEWENERGY_COUNT],[SUV_OTHER_COUNT],[BUSINESS_NEWENERGY_COUNT],[BUSINESS_OTHER_COUNT],[VEHICLE_NEWENERGY_COUNT],[VEHICLE_OTHER_COUNT],[OTHER_NEWENERGY_COUNT],[OTHER_OTHER_COUNT],[TOTAL_NEWENERGY_COUNT],[TOTAL_OTHER_COUNT],[CAR_NEWENERGY_FUND],[CAR_OTHER_FUND],[SUV_NEWENERGY_FUND],[SUV_OTHER_FUND],[BUSINESS_NEWENERGY_FUND],[BUSINESS_OTHER_FUND],[VEHICLE_NEWENERGY_FUND],[VEHICLE_OTHER_FUND],[OTHER_NEWENERGY_FUND],[OTHER_OTHER_FUND],[TOTAL_NEWENERGY_FUND],[TOTAL_OTHER_FUND]";
		/// <summary>
		/// Target of every select, insert, update and delete built in this class.
		/// </summary>
		private const string TableName = "STA_GOV_BUY_BUS";

		/// <summary>
		/// Takes whatever DataAccess the DalBase default constructor provides. Every query below
		/// goes through this.DataAccess, so that object must be usable before any method is called.
		/// </summary>
		public StaGovBuyBusDal()
		{
		}
		
		/// <summary>
		/// Hands the given data access object to DalBase, so all statements from this instance run
		/// through it.
		/// </summary>
		public StaGovBuyBusDal(ZENROVIA.Financial.DBUtility.IDataAccess pDataaccess):base(pDataaccess){
		}

		 /// <summary>
        /// 获取所有数据
        /// </summary>
        /// <returns></returns>
		public List<StaGovBuyBusModel> SelectAll()
        {
            // Declared before the try so the catch can log the statement. If the failure happens
            // before the statement is built, the log shows an empty SQL part.
            string vSql = string.Empty;
            // Stays null only when the query throws, and that path rethrows, so the loop below
            // never reads a null table.
            DataTable vDbDataTable = null;
            try
            {
                // Both branches build the same text, so the statement does not depend on
                // DatabaseType.
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    // For example, this yields "select [PUR_STATISTICS_CODE],[LINE_NUMBER],...
                    // from STA_GOV_BUY_BUS" with no filter, so every row in the table is read.
                    vSql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    vSql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                // Only the first result set is used. Its column names come from ColNames, and
                // DataRowToModel looks them up by those names.
                vDbDataTable = this.DataAccess.ExecuteDataset(vSql).Tables[0];
                
            }
            catch (Exception ex)
            {
                // Writes a line such as "StaGovBuyBusDal->SelectAll:<message>" followed by
                // "SQL:<statement>" on the next line, so the failing statement can be rerun by
                // hand.
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "StaGovBuyBusDal", ex.Message, vSql));
                // The exception reaches the caller after logging, so a failed read never returns a
                // partial or empty list.
                throw ex;
            }
            // Capacity is set to the row count so the list does not grow while filling. A table
            // with no rows gives an empty list, not null.
            List<StaGovBuyBusModel> vModelList = new List<StaGovBuyBusModel>(vDbDataTable.Rows.Count);
            foreach (DataRow row in vDbDataTable.Rows)
            {
                // Each row becomes a new model. A column that is DBNull or cannot be parsed leaves
                // that property at its default instead of throwing.
                vModelList.Add(DataRowToModel(row));
            }
            return vModelList;
        }
         /// <summary>
        /// 根据条件获取数据，
        /// </summary>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Both a non-empty condition and at least one parameter are required, so this method
            // cannot read the whole table. If the condition is non-empty and the collection is
            // null, the Count read fails first, before this message can be raised.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                // Thrown outside the try, so this validation error is not logged.
                throw new Exception("StaGovBuyBusDal->SelectByCondation[0]->查询条件不能为空。");
            }
            string vSql = string.Empty;
            DataTable vDbDataTable = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    // The condition text goes after "where" exactly as given. Its values are
                    // expected as named placeholders that pCollection supplies: for example,
                    // "[LINE_NUMBER]=@LINE_NUMBER" with @LINE_NUMBER in the collection.
                    vSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    vSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                // The parameter collection travels with the statement, so the placeholders in
                // pCondation are filled by DataAccess and not by string formatting here.
                vDbDataTable = this.DataAccess.ExecuteDataset(vSql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "StaGovBuyBusDal", ex.Message, vSql));
                throw ex;
            }
            // Returns the table rather than models. Callers that want StaGovBuyBusModel objects
            // can pass each row to DataRowToModel.
            return vDbDataTable;
        }

		/// <summary>
		///增加一条数据
		/// </summary>
		/// <param name="pStaGovBuyBus">STA_GOV_BUY_BUS实体类</param>
		/// <returns>bool</returns>
		public bool Insert(StaGovBuyBusModel pStaGovBuyBus)
		{
			bool vResult = false;
			string vSql = string.Empty;
			// Placeholders in the same order as ColNames. Each name here must match a key added to
			// vList below, or that column has no value to bind.
			string colValues = "@PUR_STATISTICS_CODE,@LINE_NUMBER,@BRAND_ZH_NAME,@CAR_2_COUNT,@CAR_2_FUND,@CAR_23_COUNT,@CAR_23_FUND,@CAR_3_COUNT,@CAR_3_FUND,@CAR_TOTAL_COUNT,@CAR_TOTAL_FUND,@SUV_COUNT,@SUV_FUND,@VEHICLE_COUNT,@VEHICLE_FUND,@BUSINESS_COUNT,@BUSINESS_FUND,@OTHER_COUNT,@OTHER_FUND,@TOTAL_COUNT,@TOTAL_FUND,@STATISTIC_TYPE,@CAR_NEWENERGY_COUNT,@CAR_OTHER_COUNT,@SUV_NEWENERGY_COUNT,@SUV_OTHER_COUNT,@BUSINESS_NEWENERGY_COUNT,@BUSINESS_OTHER_COUNT,@VEHICLE_NEWENERGY_COUNT,@VEHICLE_OTHER_COUNT,@OTHER_NEWENERGY_COUNT,@OTHER_OTHER_COUNT,@TOTAL_NEWENERGY_COUNT,@TOTAL_OTHER_COUNT,@CAR_NEWENERGY_FUND,@CAR_OTHER_FUND,@SUV_NEWENERGY_FUND,@SUV_OTHER_FUND,@BUSINESS_NEWENERGY_FUND,@BUSINESS_OTHER_FUND,@VEHICLE_NEWENERGY_FUND,@VEHICLE_OTHER_FUND,@OTHER_NEWENERGY_FUND,@OTHER_OTHER_FUND,@TOTAL_NEWENERGY_FUND,@TOTAL_OTHER_FUND";

			// Local copy of the shared column list, used as the insert's column clause.
			string colNames = ColNames;

			try
			{
				if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
				{
					// Produces "insert into STA_GOV_BUY_BUS([PUR_STATISTICS_CODE],...)
					// values(@PUR_STATISTICS_CODE,...)". Column and placeholder are paired by
					// position.
					vSql = string.Format("insert into {0}({1}) values({2}) ", TableName, colNames, colValues);
				}
				else
				{
					vSql = string.Format("insert into {0}({1}) values({2}) ", TableName, colNames, colValues);
				
				}

				// A fresh collection per call, so parameters from one insert never carry over into
				// another.
				QueryParameterCollection vList = new QueryParameterCollection();
				// An empty code is changed to null on the caller's own model, so an empty string
				// and a missing value are bound the same way. The caller sees the null after the
				// call returns.
				if (pStaGovBuyBus.PurStatisticsCode != null && pStaGovBuyBus.PurStatisticsCode.Length == 0)
				{
					pStaGovBuyBus.PurStatisticsCode = null;
				}
				vList.Add("@PUR_STATISTICS_CODE", pStaGovBuyBus.PurStatisticsCode);
				// Numeric values are bound as they stand, so a zero count is stored as zero and
				// not treated as missing.
				vList.Add("@LINE_NUMBER", pStaGovBuyBus.LineNumber);
				// Same empty-to-null rule as the code above, applied to the brand name and again
				// written back to the model.
				if (pStaGovBuyBus.BrandZhName != null && pStaGovBuyBus.BrandZhName.Length == 0)
				{
					pStaGovBuyBus.BrandZhName = null;
				}
				vList.Add("@BRAND_ZH_NAME", pStaGovBuyBus.BrandZhName);
				vList.Add("@CAR_2_COUNT", pStaGovBuyBus.Car2Count);
				vList.Add("@CAR_2_FUND", pStaGovBuyBus.Car2Fund);
				vList.Add("@CAR_23_COUNT", pStaGovBuyBus.Car23Count);
				vList.Add("@CAR_23_FUND", pStaGovBuyBus.Car23Fund);
				vList.Add("@CAR_3_COUNT", pStaGovBuyBus.Car3Count);
				vList.Add("@CAR_3_FUND", pStaGovBuyBus.Car3Fund);
				vList.Add("@CAR_TOTAL_COUNT", pStaGovBuyBus.CarTotalCount);
				vList.Add("@CAR_TOTAL_FUND", pStaGovBuyBus.CarTotalFund);
				vList.Add("@SUV_COUNT", pStaGovBuyBus.SuvCount);
				vList.Add("@SUV_FUND", pStaGovBuyBus.SuvFund);
				vList.Add("@VEHICLE_COUNT", pStaGovBuyBus.VehicleCount);
				vList.Add("@VEHICLE_FUND", pStaGovBuyBus.VehicleFund);
				vList.Add("@BUSINESS_COUNT", pStaGovBuyBus.BusinessCount);
				vList.Add("@BUSINESS_FUND", pStaGovBuyBus.BusinessFund);
				vList.Add("@OTHER_COUNT", pStaGovBuyBus.OtherCount);
				vList.Add("@OTHER_FUND", pStaGovBuyBus.OtherFund);
				vList.Add("@TOTAL_COUNT", pStaGovBuyBus.TotalCount);
				vList.Add("@TOTAL_FUND", pStaGovBuyBus.TotalFund);
				// Statistic type is the third string column with the empty-to-null rule. Together
				// with the code and line number, it is one of the three columns Update matches on.
				if (pStaGovBuyBus.StatisticType != null && pStaGovBuyBus.StatisticType.Length == 0)
				{
					pStaGovBuyBus.StatisticType = null;
				}
				vList.Add("@STATISTIC_TYPE", pStaGovBuyBus.StatisticType);
				// The new-energy and other split columns are bound after STATISTIC_TYPE, following
				// their order in ColNames.
				vList.Add("@CAR_NEWENERGY_COUNT", pStaGovBuyBus.CarNewenergyCount);
				vList.Add("@CAR_OTHER_COUNT", pStaGovBuyBus.CarOtherCount);
				vList.Add("@SUV_NEWENERGY_COUNT", pStaGovBuyBus.SuvNewenergyCount);
				vList.Add("@SUV_OTHER_COUNT", pStaGovBuyBus.SuvOtherCount);
				vList.Add("@BUSINESS_NEWENERGY_COUNT", pStaGovBuyBus.BusinessNewenergyCount);
				vList.Add("@BUSINESS_OTHER_COUNT", pStaGovBuyBus.BusinessOtherCount);
				vList.Add("@VEHICLE_NEWENERGY_COUNT", pStaGovBuyBus.VehicleNewenergyCount);
				vList.Add("@VEHICLE_OTHER_COUNT", pStaGovBuyBus.VehicleOtherCount);
				vList.Add("@OTHER_NEWENERGY_COUNT", pStaGovBuyBus.OtherNewenergyCount);
				vList.Add("@OTHER_OTHER_COUNT", pStaGovBuyBus.OtherOtherCount);
				vList.Add("@TOTAL_NEWENERGY_COUNT", pStaGovBuyBus.TotalNewenergyCount);
				vList.Add("@TOTAL_OTHER_COUNT", pStaGovBuyBus.TotalOtherCount);
				vList.Add("@CAR_NEWENERGY_FUND", pStaGovBuyBus.CarNewenergyFund);
				vList.Add("@CAR_OTHER_FUND", pStaGovBuyBus.CarOtherFund);
				vList.Add("@SUV_NEWENERGY_FUND", pStaGovBuyBus.SuvNewenergyFund);
				vList.Add("@SUV_OTHER_FUND", pStaGovBuyBus.SuvOtherFund);
				vList.Add("@BUSINESS_NEWENERGY_FUND", pStaGovBuyBus.BusinessNewenergyFund);
				vList.Add("@BUSINESS_OTHER_FUND", pStaGovBuyBus.BusinessOtherFund);
				vList.Add("@VEHICLE_NEWENERGY_FUND", pStaGovBuyBus.VehicleNewenergyFund);
				vList.Add("@VEHICLE_OTHER_FUND", pStaGovBuyBus.VehicleOtherFund);
				vList.Add("@OTHER_NEWENERGY_FUND", pStaGovBuyBus.OtherNewenergyFund);
				vList.Add("@OTHER_OTHER_FUND", pStaGovBuyBus.OtherOtherFund);
				vList.Add("@TOTAL_NEWENERGY_FUND", pStaGovBuyBus.TotalNewenergyFund);
				vList.Add("@TOTAL_OTHER_FUND", pStaGovBuyBus.TotalOtherFund);
				// Returns true when DataAccess reports more than zero affected rows. Errors such
				// as a duplicate key surface as exceptions through the catch below, not as false.
				vResult = this.DataAccess.ExecuteNonQuery(vSql, vList) > 0;
			}
			catch (Exception ex)
			{
				// Logs the insert statement with its placeholders only; the bound values are not
				// part of the message.
				Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "StaGovBuyBusDal", ex.Message, vSql));
				throw ex;
			}
			return vResult;
		}

		/// <summary>
		///更新一条数据
		/// </summary>
		///<param name="pStaGovBuyBus">StaGovBuyBus对象</param>
		/// <returns>bool</returns> 
		 
		public bool Update(StaGovBuyBusModel pStaGovBuyBus)
		{
			bool vResult = false;
			string vSql = string.Empty;
			// Sets every column, including the three matching columns, so any property left at its
			// default on the model overwrites the stored value with that default.
			string colValues = "[PUR_STATISTICS_CODE]=@PUR_STATISTICS_CODE,[LINE_NUMBER]=@LINE_NUMBER,[BRAND_ZH_NAME]=@BRAND_ZH_NAME,[CAR_2_COUNT]=@CAR_2_COUNT,[CAR_2_FUND]=@CAR_2_FUND,[CAR_23_COUNT]=@CAR_23_COUNT,[CAR_23_FUND]=@CAR_23_FUND,[CAR_3_COUNT]=@CAR_3_COUNT,[CAR_3_FUND]=@CAR_3_FUND,[CAR_TOTAL_COUNT]=@CAR_TOTAL_COUNT,[CAR_TOTAL_FUND]=@CAR_TOTAL_FUND,[SUV_COUNT]=@SUV_COUNT,[SUV_FUND]=@SUV_FUND,[VEHICLE_COUNT]=@VEHICLE_COUNT,[VEHICLE_FUND]=@VEHICLE_FUND,[BUSINESS_COUNT]=@BUSINESS_COUNT,[BUSINESS_FUND]=@BUSINESS_FUND,[OTHER_COUNT]=@OTHER_COUNT,[OTHER_FUND]=@OTHER_FUND,[TOTAL_COUNT]=@TOTAL_COUNT,[TOTAL_FUND]=@TOTAL_FUND,[STATISTIC_TYPE]=@STATISTIC_TYPE,[CAR_NEWENERGY_COUNT]=@CAR_NEWENERGY_COUNT,[CAR_OTHER_COUNT]=@CAR_OTHER_COUNT,[SUV_NEWENERGY_COUNT]=@SUV_NEWENERGY_COUNT,[SUV_OTHER_COUNT]=@SUV_OTHER_COUNT,[BUSINESS_NEWENERGY_COUNT]=@BUSINESS_NEWENERGY_COUNT,[BUSINESS_OTHER_COUNT]=@BUSINESS_OTHER_COUNT,[VEHICLE_NEWENERGY_COUNT]=@VEHICLE_NEWENERGY_COUNT,[VEHICLE_OTHER_COUNT]=@VEHICLE_OTHER_COUNT,[OTHER_NEWENERGY_COUNT]=@OTHER_NEWENERGY_COUNT,[OTHER_OTHER_COUNT]=@OTHER_OTHER_COUNT,[TOTAL_NEWENERGY_COUNT]=@TOTAL_NEWENERGY_COUNT,[TOTAL_OTHER_COUNT]=@TOTAL_OTHER_COUNT,[CAR_NEWENERGY_FUND]=@CAR_NEWENERGY_FUND,[CAR_OTHER_FUND]=@CAR_OTHER_FUND,[SUV_NEWENERGY_FUND]=@SUV_NEWENERGY_FUND,[SUV_OTHER_FUND]=@SUV_OTHER_FUND,[BUSINESS_NEWENERGY_FUND]=@BUSINESS_NEWENERGY_FUND,[BUSINESS_OTHER_FUND]=@BUSINESS_OTHER_FUND,[VEHICLE_NEWENERGY_FUND]=@VEHICLE_NEWENERGY_FUND,[VEHICLE_OTHER_FUND]=@VEHICLE_OTHER_FUND,[OTHER_NEWENERGY_FUND]=@OTHER_NEWENERGY_FUND,[OTHER_OTHER_FUND]=@OTHER_OTHER_FUND,[TOTAL_NEWENERGY_FUND]=@TOTAL_NEWENERGY_FUND,[TOTAL_OTHER_FUND]=@TOTAL_OTHER_FUND";
			string condation = "[PUR_STATISTICS_CODE]=@PUR_STATISTICS_CODE and [STATISTIC_TYPE]=@STATISTIC_TYPE and [LINE_NUMBER]=@LINE_NUMBER";
			try
			{
				if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
				{
					// Produces "update STA_GOV_BUY_BUS set
					// [PUR_STATISTICS_CODE]=@PUR_STATISTICS_CODE,... where
					// [PUR_STATISTICS_CODE]=@PUR_STATISTICS_CODE and ...".
					vSql = string.Format("update {0} set {1} where {2}", TableName, colValues, condation);
				}
				else
				{
					vSql = string.Format("update {0} set {1} where {2}", TableName, colValues, condation);
				}
				// Each parameter is added once and serves both the set list and the where clause.
				QueryParameterCollection vList = new QueryParameterCollection();
				// An empty code becomes null both on the model and in the where clause. Under
				// standard SQL null comparison, a null key matches no row, so such an update
				// changes nothing and returns false.
				if (pStaGovBuyBus.PurStatisticsCode != null && pStaGovBuyBus.PurStatisticsCode.Length == 0)
				{
					pStaGovBuyBus.PurStatisticsCode = null;
				}
				vList.Add("@PUR_STATISTICS_CODE", pStaGovBuyBus.PurStatisticsCode);
				vList.Add("@LINE_NUMBER", pStaGovBuyBus.LineNumber);
				if (pStaGovBuyBus.BrandZhName != null && pStaGovBuyBus.BrandZhName.Length == 0)
				{
					pStaGovBuyBus.BrandZhName = null;
				}
				vList.Add("@BRAND_ZH_NAME", pStaGovBuyBus.BrandZhName);
				vList.Add("@CAR_2_COUNT", pStaGovBuyBus.Car2Count);
				vList.Add("@CAR_2_FUND", pStaGovBuyBus.Car2Fund);
				vList.Add("@CAR_23_COUNT", pStaGovBuyBus.Car23Count);
				vList.Add("@CAR_23_FUND", pStaGovBuyBus.Car23Fund);
				vList.Add("@CAR_3_COUNT", pStaGovBuyBus.Car3Count);
				vList.Add("@CAR_3_FUND", pStaGovBuyBus.Car3Fund);
				vList.Add("@CAR_TOTAL_COUNT", pStaGovBuyBus.CarTotalCount);
				vList.Add("@CAR_TOTAL_FUND", pStaGovBuyBus.CarTotalFund);
				vList.Add("@SUV_COUNT", pStaGovBuyBus.SuvCount);
				vList.Add("@SUV_FUND", pStaGovBuyBus.SuvFund);
				vList.Add("@VEHICLE_COUNT", pStaGovBuyBus.VehicleCount);
				vList.Add("@VEHICLE_FUND", pStaGovBuyBus.VehicleFund);
				vList.Add("@BUSINESS_COUNT", pStaGovBuyBus.BusinessCount);
				vList.Add("@BUSINESS_FUND", pStaGovBuyBus.BusinessFund);
				vList.Add("@OTHER_COUNT", pStaGovBuyBus.OtherCount);
				vList.Add("@OTHER_FUND", pStaGovBuyBus.OtherFund);
				vList.Add("@TOTAL_COUNT", pStaGovBuyBus.TotalCount);
				vList.Add("@TOTAL_FUND", pStaGovBuyBus.TotalFund);
				// The empty-to-null rule on statistic type also affects row matching, as explained
				// for the code above.
				if (pStaGovBuyBus.StatisticType != null && pStaGovBuyBus.StatisticType.Length == 0)
				{
					pStaGovBuyBus.StatisticType = null;
				}
				vList.Add("@STATISTIC_TYPE", pStaGovBuyBus.StatisticType);
				vList.Add("@CAR_NEWENERGY_COUNT", pStaGovBuyBus.CarNewenergyCount);
				vList.Add("@CAR_OTHER_COUNT", pStaGovBuyBus.CarOtherCount);
				vList.Add("@SUV_NEWENERGY_COUNT", pStaGovBuyBus.SuvNewenergyCount);
				vList.Add("@SUV_OTHER_COUNT", pStaGovBuyBus.SuvOtherCount);
				vList.Add("@BUSINESS_NEWENERGY_COUNT", pStaGovBuyBus.BusinessNewenergyCount);
				vList.Add("@BUSINESS_OTHER_COUNT", pStaGovBuyBus.BusinessOtherCount);
				vList.Add("@VEHICLE_NEWENERGY_COUNT", pStaGovBuyBus.VehicleNewenergyCount);
				vList.Add("@VEHICLE_OTHER_COUNT", pStaGovBuyBus.VehicleOtherCount);
				vList.Add("@OTHER_NEWENERGY_COUNT", pStaGovBuyBus.OtherNewenergyCount);
				vList.Add("@OTHER_OTHER_COUNT", pStaGovBuyBus.OtherOtherCount);
				vList.Add("@TOTAL_NEWENERGY_COUNT", pStaGovBuyBus.TotalNewenergyCount);
				vList.Add("@TOTAL_OTHER_COUNT", pStaGovBuyBus.TotalOtherCount);
				vList.Add("@CAR_NEWENERGY_FUND", pStaGovBuyBus.CarNewenergyFund);
				vList.Add("@CAR_OTHER_FUND", pStaGovBuyBus.CarOtherFund);
				vList.Add("@SUV_NEWENERGY_FUND", pStaGovBuyBus.SuvNewenergyFund);
				vList.Add("@SUV_OTHER_FUND", pStaGovBuyBus.SuvOtherFund);
				vList.Add("@BUSINESS_NEWENERGY_FUND", pStaGovBuyBus.BusinessNewenergyFund);
				vList.Add("@BUSINESS_OTHER_FUND", pStaGovBuyBus.BusinessOtherFund);
				vList.Add("@VEHICLE_NEWENERGY_FUND", pStaGovBuyBus.VehicleNewenergyFund);
				vList.Add("@VEHICLE_OTHER_FUND", pStaGovBuyBus.VehicleOtherFund);
				vList.Add("@OTHER_NEWENERGY_FUND", pStaGovBuyBus.OtherNewenergyFund);
				vList.Add("@OTHER_OTHER_FUND", pStaGovBuyBus.OtherOtherFund);
				vList.Add("@TOTAL_NEWENERGY_FUND", pStaGovBuyBus.TotalNewenergyFund);
				vList.Add("@TOTAL_OTHER_FUND", pStaGovBuyBus.TotalOtherFund);
				// False means no row had the given code, type and line number; Update never
				// inserts a missing row. True means at least one row was rewritten.
				vResult = this.DataAccess.ExecuteNonQuery(vSql, vList) > 0;
			}
			catch (Exception ex)
			{
				// Same log layout as the other methods, with "Update" naming the failing
				// operation.
				Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "StaGovBuyBusDal", ex.Message, vSql));
				throw ex;
			}
			return vResult;
		}
		
		
		/// <summary>
		/// 根据条件删除，
        /// </summary>
        /// <param name="pCondation">查询条件，可参照value1=@value1 and value2=@value2格式</param>
        /// <param name="pCollection">查询参数，size不可为0</param>
        /// <returns>boolean</returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Stays false unless the delete reports affected rows.
            bool vResult = false;
            // Refuses an empty condition or an empty collection, so a call cannot build an
            // unfiltered "delete from STA_GOV_BUY_BUS". For non-negative counts, "<= 0" behaves
            // like the "== 0" check in SelectByCondation.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("StaGovBuyBusDal->SelectByCondation[0]->删除条件不能为空。");
            }
            string vSql = string.Empty;
            try
			{
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
				{
                    // The condition is placed after "where" as given, with its placeholders filled
                    // from pCollection. For example, "[PUR_STATISTICS_CODE]=@PUR_STATISTICS_CODE"
                    // removes every line under that code.
                    vSql = string.Format("delete from {0} where {1}", TableName, pCondation);
				}
				else
				{
                    vSql = string.Format("delete from {0} where {1}", TableName, pCondation);
				}
                // True when at least one row was removed. A condition that matches nothing returns
                // false without an exception.
                vResult = this.DataAccess.ExecuteNonQuery(vSql, pCollection) > 0;
			}
			catch (Exception ex)
			{
                // The logged statement shows the caller's condition text, which helps when a
                // custom condition is malformed.
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "StaGovBuyBusDal", ex.Message, vSql));
				throw ex;
			}
            return vResult;
        }

       
		
		/// <summary>
		/// 将一个DataRow转为StaGovBuyBusModel对象
		/// </summary>
		/// <param name="dr">DataRow对象</param>
		///<returns>StaGovBuyBusModel</returns>
		public StaGovBuyBusModel DataRowToModel(DataRow dr)
		{
			// Starts from a fresh model. Each property is assigned only when its column exists, is
			// not null or DBNull, and parses, so any skipped property keeps the model's default.
			StaGovBuyBusModel vStaGovBuyBus = new StaGovBuyBusModel();
			// Columns.Contains lets rows from a table with fewer columns convert without an
			// exception. String columns are copied after Trim with no parsing.
			if(dr.Table.Columns.Contains("PUR_STATISTICS_CODE") && dr["PUR_STATISTICS_CODE"]!=null&&!Convert.IsDBNull(dr["PUR_STATISTICS_CODE"])) 
			{
				// Trimmed, so a padded value such as "A1  " becomes "A1". The trimmed form is what
				// later goes into Update's where clause.
				vStaGovBuyBus.PurStatisticsCode = dr["PUR_STATISTICS_CODE"].ToString().Trim();
			}
			if(dr.Table.Columns.Contains("LINE_NUMBER") && dr["LINE_NUMBER"]!=null && !Convert.IsDBNull(dr["LINE_NUMBER"]))
			{
				// The value is turned into text and parsed back, so any stored type whose text is
				// a whole number works. For example, 42 becomes "42" and then 42.
				string strvLine_number=dr["LINE_NUMBER"].ToString().Trim();
				if(!string.IsNullOrEmpty(strvLine_number))
				{
					int vLine_number =0;
					// TryParse does not throw. Text such as "3.0" or an out-of-range number fails
					// int parsing and leaves LineNumber at its default.
					if(int.TryParse(strvLine_number,out vLine_number))
					{
						vStaGovBuyBus.LineNumber=vLine_number;
					}
				}
			}
			if(dr.Table.Columns.Contains("BRAND_ZH_NAME") && dr["BRAND_ZH_NAME"]!=null&&!Convert.IsDBNull(dr["BRAND_ZH_NAME"])) 
			{
				vStaGovBuyBus.BrandZhName = dr["BRAND_ZH_NAME"].ToString().Trim();
			}
			if(dr.Table.Columns.Contains("CAR_2_COUNT") && dr["CAR_2_COUNT"]!=null && !Convert.IsDBNull(dr["CAR_2_COUNT"]))
			{
				// Count columns in this first group are parsed as int, with the same silent skip
				// when parsing fails.
				string strvCar2Count=dr["CAR_2_COUNT"].ToString().Trim();
				if(!string.IsNullOrEmpty(strvCar2Count))
				{
					int vCar2Count =0;
					if(int.TryParse(strvCar2Count,out vCar2Count))
					{
						vStaGovBuyBus.Car2Count=vCar2Count;
					}
				}
			}
			if(dr.Table.Columns.Contains("CAR_2_FUND") && dr["CAR_2_FUND"]!=null && !Convert.IsDBNull(dr["CAR_2_FUND"]))
			{
				// Fund values are parsed as double. For example, 1250.75 becomes "1250.75" and
				// then 1250.75. Both ToString and TryParse use the current culture, so the
				// separator is read back the same way it was written.
				string strvCar2Fund=dr["CAR_2_FUND"].ToString().Trim();
				if(!string.IsNullOrEmpty(strvCar2Fund))
				{
					double vCar2Fund =0;
					if(double.TryParse(strvCar2Fund,out vCar2Fund))
					{
						vStaGovBuyBus.Car2Fund=vCar2Fund;
					}
				}
			}
			if(dr.Table.Columns.Contains("CAR_23_COUNT") && dr["CAR_23_COUNT"]!=null && !Convert.IsDBNull(dr["CAR_23_COUNT"]))
			{
				string strvCar23Count=dr["CAR_23_COUNT"].ToString().Trim();
				if(!string.IsNullOrEmpty(strvCar23Count))
				{
					int vCar23Count =0;
					if(int.TryParse(strvCar23Count,out vCar23Count))
					{
						vStaGovBuyBus.Car23Count=vCar23Count;
					}
				}
			}
			if(dr.Table.Columns.Contains("CAR_23_FUND") && dr["CAR_23_FUND"]!=null && !Convert.IsDBNull(dr["CAR_23_FUND"]))
			{
				string strvCar23Fund=dr["CAR_23_FUND"].ToString().Trim();
				if(!string.IsNullOrEmpty(strvCar23Fund))
				{
					double vCar23Fund =0;
					if(double.TryParse(strvCar23Fund,out vCar23Fund))
					{
						vStaGovBuyBus.Car23Fund=vCar23Fund;
					}
				}
			}
			if(dr.Table.Columns.Contains("CAR_3_COUNT") && dr["CAR_3_COUNT"]!=null && !Convert.IsDBNull(dr["CAR_3_COUNT"]))
			{
				string strvCar3Count=dr["CAR_3_COUNT"].ToString().Trim();
				if(!string.IsNullOrEmpty(strvCar3Count))
				{
					int vCar3Count =0;
					if(int.TryParse(strvCar3Count,out vCar3Count))
					{
						vStaGovBuyBus.Car3Count=vCar3Count;
					}
				}
			}
			if(dr.Table.Columns.Contains("CAR_3_FUND") && dr["CAR_3_FUND"]!=null && !Convert.IsDBNull(dr["CAR_3_FUND"]))
			{
				string strvCar3Fund=dr["CAR_3_FUND"].ToString().Trim();
				if(!string.IsNullOrEmpty(strvCar3Fund))
				{
					double vCar3Fund =0;
					if(double.TryParse(strvCar3Fund,out vCar3Fund))
					{
						vStaGovBuyBus.Car3Fund=vCar3Fund;
					}
				}
			}
			// The car total is read as its own column, so it is not computed from the 2, 23 and 3
			// columns here. A mismatch between the stored total and those columns is carried
			// through unchanged.
			if(dr.Table.Columns.Contains("CAR_TOTAL_COUNT") && dr["CAR_TOTAL_COUNT"]!=null && !Convert.IsDBNull(dr["CAR_TOTAL_COUNT"]))
			{
				string strvCarTotalCount=dr["CAR_TOTAL_COUNT"].ToString().Trim();
				if(!string.IsNullOrEmpty(strvCarTotalCount))
				{
					int vCarTotalCount =0;
					if(int.TryParse(strvCarTotalCount,out vCarTotalCount))
					{
						vStaGovBuyBus.CarTotalCount=vCarTotalCount;
					}
				}
			}
			if(dr.Table.Columns.Contains("CAR_TOTAL_FUND") && dr["CAR_TOTAL_FUND"]!=null && !Convert.IsDBNull(dr["CAR_TOTAL_FUND"]))
			{
				string strvCarTotalFund=dr["CAR_TOTAL_FUND"].ToString().Trim();
				if(!string.IsNullOrEmpty(strvCarTotalFund))
				{
					double vCarTotalFund =0;
					if(double.TryParse(strvCarTotalFund,out vCarTotalFund))
					{
						vStaGovBuyBus.CarTotalFund=vCarTotalFund;
					}
				}
			}
			if(dr.Table.Columns.Contains("SUV_COUNT") && dr["SUV_COUNT"]!=null && !Convert.IsDBNull(dr["SUV_COUNT"]))
			{
				string strvSuvCount=dr["SUV_COUNT"].ToString().Trim();
				if(!string.IsNullOrEmpty(strvSuvCount))
				{
					int vSuvCount =0;
					if(int.TryParse(strvSuvCount,out vSuvCount))
					{
						vStaGovBuyBus.SuvCount=vSuvCount;
					}
				}
			}
			if(dr.Table.Columns.Contains("SUV_FUND") && dr["SUV_FUND"]!=null && !Convert.IsDBNull(dr["SUV_FUND"]))
			{
				string strvSuvFund=dr["SUV_FUND"].ToString().Trim();
				if(!string.IsNullOrEmpty(strvSuvFund))
				{
					double vSuvFund =0;
					if(double.TryParse(strvSuvFund,out vSuvFund))
					{
						vStaGovBuyBus.SuvFund=vSuvFund;
					}
				}
			}
			if(dr.Table.Columns.Contains("VEHICLE_COUNT") && dr["VEHICLE_COUNT"]!=null && !Convert.IsDBNull(dr["VEHICLE_COUNT"]))
			{
				string strvVehicleCount=dr["VEHICLE_COUNT"].ToString().Trim();
				if(!string.IsNullOrEmpty(strvVehicleCount))
				{
					int vVehicleCount =0;
					if(int.TryParse(strvVehicleCount,out vVehicleCount))
					{
						vStaGovBuyBus.VehicleCount=vVehicleCount;
					}
				}
			}
			if(dr.Table.Columns.Contains("VEHICLE_FUND") && dr["VEHICLE_FUND"]!=null && !Convert.IsDBNull(dr["VEHICLE_FUND"]))
			{
				string strvVehicleFund=dr["VEHICLE_FUND"].ToString().Trim();
				if(!string.IsNullOrEmpty(strvVehicleFund))
				{
					double vVehicleFund =0;
					if(double.TryParse(strvVehicleFund,out vVehicleFund))
					{
						vStaGovBuyBus.VehicleFund=vVehicleFund;
					}
				}
			}
			if(dr.Table.Columns.Contains("BUSINESS_COUNT") && dr["BUSINESS_COUNT"]!=null && !Convert.IsDBNull(dr["BUSINESS_COUNT"]))
			{
				string strvBusinessCount=dr["BUSINESS_COUNT"].ToString().Trim();
				if(!string.IsNullOrEmpty(strvBusinessCount))
				{
					// Unlike the car, SUV and vehicle counts above, BUSINESS_COUNT is parsed with
					// double.TryParse, so text such as "5.0" is accepted here.
					double vBusinessCount =0;
					if(double.TryParse(strvBusinessCount,out vBusinessCount))
					{
						vStaGovBuyBus.BusinessCount=vBusinessCount;
					}
				}
			}
			if(dr.Table.Columns.Contains("BUSINESS_FUND") && dr["BUSINESS_FUND"]!=null && !Convert.IsDBNull(dr["BUSINESS_FUND"]))
			{
				string strvBusinessFund=dr["BUSINESS_FUND"].ToString().Trim();
				if(!string.IsNullOrEmpty(strvBusinessFund))
				{
					double vBusinessFund =0;
					if(double.TryParse(strvBusinessFund,out vBusinessFund))
					{
						vStaGovBuyBus.BusinessFund=vBusinessFund;
					}
				}
			}
			if(dr.Table.Columns.Contains("OTHER_COUNT") && dr["OTHER_COUNT"]!=null && !Convert.IsDBNull(dr["OTHER_COUNT"]))
			{
				string strvOtherCount=dr["OTHER_COUNT"].ToString().Trim();
				if(!string.IsNullOrEmpty(strvOtherCount))
				{
					int vOtherCount =0;
					if(int.TryParse(strvOtherCount,out vOtherCount))
					{
						vStaGovBuyBus.OtherCount=vOtherCount;
					}
				}
			}
			if(dr.Table.Columns.Contains("OTHER_FUND") && dr["OTHER_FUND"]!=null && !Convert.IsDBNull(dr["OTHER_FUND"]))
			{
				string strvOtherFund=dr["OTHER_FUND"].ToString().Trim();
				if(!string.IsNullOrEmpty(strvOtherFund))
				{
					double vOtherFund =0;
					if(double.TryParse(strvOtherFund,out vOtherFund))
					{
						vStaGovBuyBus.OtherFund=vOtherFund;
					}
				}
			}
			if(dr.Table.Columns.Contains("TOTAL_COUNT") && dr["TOTAL_COUNT"]!=null && !Convert.IsDBNull(dr["TOTAL_COUNT"]))
			{
				string strvTotalCount=dr["TOTAL_COUNT"].ToString().Trim();
				if(!string.IsNullOrEmpty(strvTotalCount))
				{
					// TOTAL_COUNT is also parsed as double, like BUSINESS_COUNT, and is copied
					// from its column rather than summed from the category counts.
					double vTotalCount =0;
					if(double.TryParse(strvTotalCount,out vTotalCount))
					{
						vStaGovBuyBus.TotalCount=vTotalCount;
					}
				}
			}
			if(dr.Table.Columns.Contains("TOTAL_FUND") && dr["TOTAL_FUND"]!=null && !Convert.IsDBNull(dr["TOTAL_FUND"]))
			{
				string strvTotalFund=dr["TOTAL_FUND"].ToString().Trim();
				if(!string.IsNullOrEmpty(strvTotalFund))
				{
					double vTotalFund =0;
					if(double.TryParse(strvTotalFund,out vTotalFund))
					{
						vStaGovBuyBus.TotalFund=vTotalFund;
					}
				}
			}
			if(dr.Table.Columns.Contains("STATISTIC_TYPE") && dr["STATISTIC_TYPE"]!=null&&!Convert.IsDBNull(dr["STATISTIC_TYPE"])) 
			{
				// Statistic type is trimmed like the other string columns, so stored padding never
				// reaches the model.
				vStaGovBuyBus.StatisticType = dr["STATISTIC_TYPE"].ToString().Trim();
			}
			// From here on, the new-energy and other split counts are all parsed as double. For
			// example, "12" becomes 12.0, and empty text after trimming leaves the property at its
			// default.
			if(dr.Table.Columns.Contains("CAR_NEWENERGY_COUNT") && dr["CAR_NEWENERGY_COUNT"]!=null && !Convert.IsDBNull(dr["CAR_NEWENERGY_COUNT"]))
			{
				string strvCarNewenergyCount=dr["CAR_NEWENERGY_COUNT"].ToString().Trim();
				if(!string.IsNullOrEmpty(strvCarNewenergyCount))
				{
					double vCarNewenergyCount =0;
					if(double.TryParse(strvCarNewenergyCount,out vCarNewenergyCount))
					{
						vStaGovBuyBus.CarNewenergyCount=vCarNewenergyCount;
					}
				}
			}
			if(dr.Table.Columns.Contains("CAR_OTHER_COUNT") && dr["CAR_OTHER_COUNT"]!=null && !Convert.IsDBNull(dr["CAR_OTHER_COUNT"]))
			{
				string strvCarOtherCount=dr["CAR_OTHER_COUNT"].ToString().Trim();
				if(!string.IsNullOrEmpty(strvCarOtherCount))
				{
					double vCarOtherCount =0;
					if(double.TryParse(strvCarOtherCount,out vCarOtherCount))
					{
						vStaGovBuyBus.CarOtherCount=vCarOtherCount;
					}
				}
			}
			if(dr.Table.Columns.Contains("SUV_NEWENERGY_COUNT") && dr["SUV_NEWENERGY_COUNT"]!=null && !Convert.IsDBNull(dr["SUV_NEWENERGY_COUNT"]))
			{
				string strvSuvNewenergyCount=dr["SUV_NEWENERGY_COUNT"].ToString().Trim();
				if(!string.IsNullOrEmpty(strvSuvNewenergyCount))
				{
					double vSuvNewenergyCount =0;
					if(double.TryParse(strvSuvNewenergyCount,out vSuvNewenergyCount))
					{
						vStaGovBuyBus.SuvNewenergyCount=vSuvNewenergyCount;
					}
				}
			}
			if(dr.Table.Columns.Contains("SUV_OTHER_COUNT") && dr["SUV_OTHER_COUNT"]!=null && !Convert.IsDBNull(dr["SUV_OTHER_COUNT"]))
			{
				string strvSuvOtherCount=dr["SUV_OTHER_COUNT"].ToString().Trim();
				if(!string.IsNullOrEmpty(strvSuvOtherCount))
				{
					double vSuvOtherCount =0;
					if(double.TryParse(strvSuvOtherCount,out vSuvOtherCount))
					{
						vStaGovBuyBus.SuvOtherCount=vSuvOtherCount;
					}
				}
			}
			if(dr.Table.Columns.Contains("BUSINESS_NEWENERGY_COUNT") && dr["BUSINESS_NEWENERGY_COUNT"]!=null && !Convert.IsDBNull(dr["BUSINESS_NEWENERGY_COUNT"]))
			{
				string strvBusinessNewenergyCount=dr["BUSINESS_NEWENERGY_COUNT"].ToString().Trim();
				if(!string.IsNullOrEmpty(strvBusinessNewenergyCount))
				{
					double vBusinessNewenergyCount =0;
					if(double.TryParse(strvBusinessNewenergyCount,out vBusinessNewenergyCount))
					{
						vStaGovBuyBus.BusinessNewenergyCount=vBusinessNewenergyCount;
					}
				}
			}
			if(dr.Table.Columns.Contains("BUSINESS_OTHER_COUNT") && dr["BUSINESS_OTHER_COUNT"]!=null && !Convert.IsDBNull(dr["BUSINESS_OTHER_COUNT"]))
			{
				string strvBusinessOtherCount=dr["BUSINESS_OTHER_COUNT"].ToString().Trim();
				if(!string.IsNullOrEmpty(strvBusinessOtherCount))
				{
					double vBusinessOtherCount =0;
					if(double.TryParse(strvBusinessOtherCount,out vBusinessOtherCount))
					{
						vStaGovBuyBus.BusinessOtherCount=vBusinessOtherCount;
					}
				}
			}
			if(dr.Table.Columns.Contains("VEHICLE_NEWENERGY_COUNT") && dr["VEHICLE_NEWENERGY_COUNT"]!=null && !Convert.IsDBNull(dr["VEHICLE_NEWENERGY_COUNT"]))
			{
				string strvVehicleNewenergyCount=dr["VEHICLE_NEWENERGY_COUNT"].ToString().Trim();
				if(!string.IsNullOrEmpty(strvVehicleNewenergyCount))
				{
					double vVehicleNewenergyCount =0;
					if(double.TryParse(strvVehicleNewenergyCount,out vVehicleNewenergyCount))
					{
						vStaGovBuyBus.VehicleNewenergyCount=vVehicleNewenergyCount;
					}
				}
			}
			if(dr.Table.Columns.Contains("VEHICLE_OTHER_COUNT") && dr["VEHICLE_OTHER_COUNT"]!=null && !Convert.IsDBNull(dr["VEHICLE_OTHER_COUNT"]))
			{
				string strvVehicleOtherCount=dr["VEHICLE_OTHER_COUNT"].ToString().Trim();
				if(!string.IsNullOrEmpty(strvVehicleOtherCount))
				{
					double vVehicleOtherCount =0;
					if(double.TryParse(strvVehicleOtherCount,out vVehicleOtherCount))
					{
						vStaGovBuyBus.VehicleOtherCount=vVehicleOtherCount;
					}
				}
			}
			if(dr.Table.Columns.Contains("OTHER_NEWENERGY_COUNT") && dr["OTHER_NEWENERGY_COUNT"]!=null && !Convert.IsDBNull(dr["OTHER_NEWENERGY_COUNT"]))
			{
				string strvOtherNewenergyCount=dr["OTHER_NEWENERGY_COUNT"].ToString().Trim();
				if(!string.IsNullOrEmpty(strvOtherNewenergyCount))
				{
					double vOtherNewenergyCount =0;
					if(double.TryParse(strvOtherNewenergyCount,out vOtherNewenergyCount))
					{
						vStaGovBuyBus.OtherNewenergyCount=vOtherNewenergyCount;
					}
				}
			}
			if(dr.Table.Columns.Contains("OTHER_OTHER_COUNT") && dr["OTHER_OTHER_COUNT"]!=null && !Convert.IsDBNull(dr["OTHER_OTHER_COUNT"]))
			{
				string strvOtherOtherCount=dr["OTHER_OTHER_COUNT"].ToString().Trim();
				if(!string.IsNullOrEmpty(strvOtherOtherCount))
				{
					double vOtherOtherCount =0;
					if(double.TryParse(strvOtherOtherCount,out vOtherOtherCount))
					{
						vStaGovBuyBus.OtherOtherCount=vOtherOtherCount;
					}
				}
			}
			if(dr.Table.Columns.Contains("TOTAL_NEWENERGY_COUNT") && dr["TOTAL_NEWENERGY_COUNT"]!=null && !Convert.IsDBNull(dr["TOTAL_NEWENERGY_COUNT"]))
			{
				string strvTotalNewenergyCount=dr["TOTAL_NEWENERGY_COUNT"].ToString().Trim();
				if(!string.IsNullOrEmpty(strvTotalNewenergyCount))
				{
					double vTotalNewenergyCount =0;
					if(double.TryParse(strvTotalNewenergyCount,out vTotalNewenergyCount))
					{
						vStaGovBuyBus.TotalNewenergyCount=vTotalNewenergyCount;
					}
				}
			}
			// The total split counts are copied from their own columns like the rest, with no
			// check that they match the per-category splits.
			if(dr.Table.Columns.Contains("TOTAL_OTHER_COUNT") && dr["TOTAL_OTHER_COUNT"]!=null && !Convert.IsDBNull(dr["TOTAL_OTHER_COUNT"]))
			{
				string strvTotalOtherCount=dr["TOTAL_OTHER_COUNT"].ToString().Trim();
				if(!string.IsNullOrEmpty(strvTotalOtherCount))
				{
					double vTotalOtherCount =0;
					if(double.TryParse(strvTotalOtherCount,out vTotalOtherCount))
					{
						vStaGovBuyBus.TotalOtherCount=vTotalOtherCount;
					}
				}
			}
			// The split fund columns follow the same double parsing as the earlier fund columns,
			// each in its own guarded block.
			if(dr.Table.Columns.Contains("CAR_NEWENERGY_FUND") && dr["CAR_NEWENERGY_FUND"]!=null && !Convert.IsDBNull(dr["CAR_NEWENERGY_FUND"]))
			{
				string strvCarNewenergyFund=dr["CAR_NEWENERGY_FUND"].ToString().Trim();
				if(!string.IsNullOrEmpty(strvCarNewenergyFund))
				{
					double vCarNewenergyFund =0;
					if(double.TryParse(strvCarNewenergyFund,out vCarNewenergyFund))
					{
						vStaGovBuyBus.CarNewenergyFund=vCarNewenergyFund;
					}
				}
			}
			if(dr.Table.Columns.Contains("CAR_OTHER_FUND") && dr["CAR_OTHER_FUND"]!=null && !Convert.IsDBNull(dr["CAR_OTHER_FUND"]))
			{
				string strvCarOtherFund=dr["CAR_OTHER_FUND"].ToString().Trim();
				if(!string.IsNullOrEmpty(strvCarOtherFund))
				{
					double vCarOtherFund =0;
					if(double.TryParse(strvCarOtherFund,out vCarOtherFund))
					{
						vStaGovBuyBus.CarOtherFund=vCarOtherFund;
					}
				}
			}
			if(dr.Table.Columns.Contains("SUV_NEWENERGY_FUND") && dr["SUV_NEWENERGY_FUND"]!=null && !Convert.IsDBNull(dr["SUV_NEWENERGY_FUND"]))
			{
				string strvSuvNewenergyFund=dr["SUV_NEWENERGY_FUND"].ToString().Trim();
				if(!string.IsNullOrEmpty(strvSuvNewenergyFund))
				{
					double vSuvNewenergyFund =0;
					if(double.TryParse(strvSuvNewenergyFund,out vSuvNewenergyFund))
					{
						vStaGovBuyBus.SuvNewenergyFund=vSuvNewenergyFund;
					}
				}
			}
			if(dr.Table.Columns.Contains("SUV_OTHER_FUND") && dr["SUV_OTHER_FUND"]!=null && !Convert.IsDBNull(dr["SUV_OTHER_FUND"]))
			{
				string strvSuvOtherFund=dr["SUV_OTHER_FUND"].ToString().Trim();
				if(!string.IsNullOrEmpty(strvSuvOtherFund))
				{
					double vSuvOtherFund =0;
					if(double.TryParse(strvSuvOtherFund,out vSuvOtherFund))
					{
						vStaGovBuyBus.SuvOtherFund=vSuvOtherFund;
					}
				}
			}
			if(dr.Table.Columns.Contains("BUSINESS_NEWENERGY_FUND") && dr["BUSINESS_NEWENERGY_FUND"]!=null && !Convert.IsDBNull(dr["BUSINESS_NEWENERGY_FUND"]))
			{
				string strvBusinessNewenergyFund=dr["BUSINESS_NEWENERGY_FUND"].ToString().Trim();
				if(!string.IsNullOrEmpty(strvBusinessNewenergyFund))
				{
					double vBusinessNewenergyFund =0;
					if(double.TryParse(strvBusinessNewenergyFund,out vBusinessNewenergyFund))
					{
						vStaGovBuyBus.BusinessNewenergyFund=vBusinessNewenergyFund;
					}
				}
			}
			if(dr.Table.Columns.Contains("BUSINESS_OTHER_FUND") && dr["BUSINESS_OTHER_FUND"]!=null && !Convert.IsDBNull(dr["BUSINESS_OTHER_FUND"]))
			{
				string strvBusinessOtherFund=dr["BUSINESS_OTHER_FUND"].ToString().Trim();
				if(!string.IsNullOrEmpty(strvBusinessOtherFund))
				{
					double vBusinessOtherFund =0;
					if(double.TryParse(strvBusinessOtherFund,out vBusinessOtherFund))
					{
						vStaGovBuyBus.BusinessOtherFund=vBusinessOtherFund;
					}
				}
			}
			if(dr.Table.Columns.Contains("VEHICLE_NEWENERGY_FUND") && dr["VEHICLE_NEWENERGY_FUND"]!=null && !Convert.IsDBNull(dr["VEHICLE_NEWENERGY_FUND"]))
			{
				string strvVehicleNewenergyFund=dr["VEHICLE_NEWENERGY_FUND"].ToString().Trim();
				if(!string.IsNullOrEmpty(strvVehicleNewenergyFund))
				{
					double vVehicleNewenergyFund =0;
					if(double.TryParse(strvVehicleNewenergyFund,out vVehicleNewenergyFund))
					{
						vStaGovBuyBus.VehicleNewenergyFund=vVehicleNewenergyFund;
					}
				}
			}
			if(dr.Table.Columns.Contains("VEHICLE_OTHER_FUND") && dr["VEHICLE_OTHER_FUND"]!=null && !Convert.IsDBNull(dr["VEHICLE_OTHER_FUND"]))
			{
				string strvVehicleOtherFund=dr["VEHICLE_OTHER_FUND"].ToString().Trim();
				if(!string.IsNullOrEmpty(strvVehicleOtherFund))
				{
					double vVehicleOtherFund =0;
					if(double.TryParse(strvVehicleOtherFund,out vVehicleOtherFund))
					{
						vStaGovBuyBus.VehicleOtherFund=vVehicleOtherFund;
					}
				}
			}
			if(dr.Table.Columns.Contains("OTHER_NEWENERGY_FUND") && dr["OTHER_NEWENERGY_FUND"]!=null && !Convert.IsDBNull(dr["OTHER_NEWENERGY_FUND"]))
			{
				string strvOtherNewenergyFund=dr["OTHER_NEWENERGY_FUND"].ToString().Trim();
				if(!string.IsNullOrEmpty(strvOtherNewenergyFund))
				{
					double vOtherNewenergyFund =0;
					if(double.TryParse(strvOtherNewenergyFund,out vOtherNewenergyFund))
					{
						vStaGovBuyBus.OtherNewenergyFund=vOtherNewenergyFund;
					}
				}
			}
			if(dr.Table.Columns.Contains("OTHER_OTHER_FUND") && dr["OTHER_OTHER_FUND"]!=null && !Convert.IsDBNull(dr["OTHER_OTHER_FUND"]))
			{
				string strvOtherOtherFund=dr["OTHER_OTHER_FUND"].ToString().Trim();
				if(!string.IsNullOrEmpty(strvOtherOtherFund))
				{
					double vOtherOtherFund =0;
					if(double.TryParse(strvOtherOtherFund,out vOtherOtherFund))
					{
						vStaGovBuyBus.OtherOtherFund=vOtherOtherFund;
					}
				}
			}
			if(dr.Table.Columns.Contains("TOTAL_NEWENERGY_FUND") && dr["TOTAL_NEWENERGY_FUND"]!=null && !Convert.IsDBNull(dr["TOTAL_NEWENERGY_FUND"]))
			{
				string strvTotalNewenergyFund=dr["TOTAL_NEWENERGY_FUND"].ToString().Trim();
				if(!string.IsNullOrEmpty(strvTotalNewenergyFund))
				{
					double vTotalNewenergyFund =0;
					if(double.TryParse(strvTotalNewenergyFund,out vTotalNewenergyFund))
					{
						vStaGovBuyBus.TotalNewenergyFund=vTotalNewenergyFund;
					}
				}
			}
			// Last guarded column; adding a column to ColNames needs a matching block here, or
			// that property stays at its default on every read.
			if(dr.Table.Columns.Contains("TOTAL_OTHER_FUND") && dr["TOTAL_OTHER_FUND"]!=null && !Convert.IsDBNull(dr["TOTAL_OTHER_FUND"]))
			{
				string strvTotalOtherFund=dr["TOTAL_OTHER_FUND"].ToString().Trim();
				if(!string.IsNullOrEmpty(strvTotalOtherFund))
				{
					double vTotalOtherFund =0;
					if(double.TryParse(strvTotalOtherFund,out vTotalOtherFund))
					{
						vStaGovBuyBus.TotalOtherFund=vTotalOtherFund;
					}
				}
			}
			// Always returns a model, never null, even when no column in the row could be read.
			return vStaGovBuyBus;
		}
	}   
}
