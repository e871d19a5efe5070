/*
 * Maps rows of the STA_GOV_BUY_BUS_2015 table to and from StaGovBuyBus2015Model objects through
 * DataAccess, and writes failures to Log. Each public method builds a SQL string from the shared
 * ColNames and TableName constants and passes it, with a QueryParameterCollection where needed, to
 * DataAccess. On failure a method logs the exception message together with the SQL text and then
 * rethrows. Reads return either a raw DataTable or, in SelectAll, a model list built row by row
 * through DataRowToModel. Insert and Update send the same 41 named parameters, change empty text
 * fields to null, and report success as at least one affected row.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;
using System.Windows.Forms;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// 表STA_GOV_BUY_BUS_2015数据访问类。
    /// </summary>
    public class StaGovBuyBus2015Dal : DalBase
    {

        #region 列名，表名

        /// <summary>
        /// 获取 列名 如：id,in_pro_id
        /// </summary>
        private const string ColNames = "[ID],[PUR_STATISTICS_CODE],[BRAND_ZH_NAME],[STATISTIC_TYPE],[SORT_INFO],[TOTAL_COUNT],[TOTAL_FUND],[TOTAL_NEWENERGY_COUNT],[TOTAL_NEWENERGY_FUND],[TOTAL_OTHER_COUNT],[TOTAL_OTHER_FUND],[CAR_TOTAL_COUNT],[CAR_TOTAL_FUND],[CAR_NEWENERGY_COUNT],[CAR_NEWENERGY_FUND],[CAR_OTHER_COUNT],[CAR_OTHER_FUND],[SUV_COUNT],[SUV_FUND],[SUV_NEWENERGY_COUNT],[SUV_NEWENERGY_FUND],[SUV_OTHER_COUNT],[SUV_OTHER_FUND],[CAR_BUSINESS_COUNT],[CAR_BUSINESS_FUND],[CAR_BUSINESS_NEWENERGY_COUNT],[CAR_BUSINESS_NEWENERGY_FUND],[CAR_BUSINESS_OTHER_COUNT],[CAR_BUSINESS_OTHER_FUND],[VEHICLE_COUNT],[VEHICLE_FUND],[VEHICLE_NEWENERGY_COUNT],[VEHICLE_NEWENERGY_FUND],[VEHICLE_OTHER_COUNT],[VEHICLE_OTHER_FUND],[OTHER_COUNT],[OTHER_FUND],[OTHER_NEWENERGY_COUNT],[OTHER_NEWENERGY_FUND],[OTHER_OTHER_COUNT],[OTHER_OTHER_FUND]";
        /// <summary>
        /// 表名
        /// </summary>
        private const string TableName = "STA_GOV_BUY_BUS_2015";

        #endregion

        #region 构造方法

        /// <summary>
        /// 初始化StaGovBuyBus2015Dal
        /// </summary>
        public StaGovBuyBus2015Dal()
            : base()
        {

        }

        /// <summary>
        /// 初始化StaGovBuyBus2015Dal
        /// </summary>
        /// <param name="pDataaccess"></param>
        public StaGovBuyBus2015Dal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {

        }
        #endregion

        #region 常规方法

        /// <summary>
        /// 查询所有(模型列表)
        /// </summary>
        /// <returns></returns>
        public List<StaGovBuyBus2015Model> SelectAll()
        {
            // sql is declared before the try block so that the catch block can write the statement
            // into the log. It is still empty in the log if the failure happens before the text is
            // built.
            var sql = string.Empty;
            // dt is read only after the try block. Every path that leaves it null goes through the
            // catch, which rethrows, so the loop below always gets a table.
            DataTable dt = null;
            try
            {
                // Both branches build the same text. A change meant for only one database type
                // must go into that type's branch, and a shared change must go into both.
                if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                {
                    // With no where clause every row of the table comes back, as in "select
                    // [ID],...,[OTHER_OTHER_FUND] from STA_GOV_BUY_BUS_2015", in whatever order
                    // the database returns them.
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                }

                // Only the first table of the returned DataSet is used, which fits the single
                // select statement sent here.
                dt = DataAccess.ExecuteDataset(sql).Tables[0];

            }
            catch (Exception e)
            {
                // The log line carries the class name, the method name, the exception message and
                // the full SQL, so the failing statement can be seen exactly as it was sent.
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "StaGovBuyBus2015Dal", e.Message, sql));
                // After logging, the exception goes to the caller, so SelectAll never returns a
                // partial list.
                throw e;
            }

            // The list is sized to the row count up front. An empty table gives an empty list, not
            // null.
            var dataList = new List<StaGovBuyBus2015Model>(dt.Rows.Count);
            foreach (DataRow dr in dt.Rows)
            {
                // Each row is converted by DataRowToModel, so its rules on missing columns, DBNull
                // and unparsable numbers decide what each model holds.
                dataList.Add(DataRowToModel(dr));
            }
            return dataList;
        }

        /// <summary>
        /// 根据自定义条件查询并返回DataTable.
        /// </summary>
        /// <param name="pCondation">自定义条件(不包含where)</param>
        /// <param name="pCollection">自定义条件的参数</param>
        /// <returns></returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // This guard runs before the try block, so its exception is not logged. It needs at
            // least one parameter, so a condition made only of literals, such as "[SORT_INFO] >
            // 0", is refused with this exception. A null pCollection fails on the Count call,
            // unless an empty pCondation has already ended the check.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("StaGovBuyBus2015Dal->SelectByCondation[0]->查询条件不能为空。");
            }
            // sql is declared before the try block so the catch block can put it in the log line.
            var sql = string.Empty;
            DataTable returnDt = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                {
                    // pCondation goes after where exactly as given. For example,
                    // "[STATISTIC_TYPE]=@T" gives "select ... from STA_GOV_BUY_BUS_2015 where
                    // [STATISTIC_TYPE]=@T", and pCollection must then hold a value named @T.
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                // Unlike SelectAll, the rows come back as a DataTable without conversion. A caller
                // that wants models can pass each row to DataRowToModel.
                returnDt = DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
            }
            catch (Exception e)
            {
                // The log line names the method and includes the full statement, condition text
                // included, before the exception is passed on.
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "StaGovBuyBus2015Dal", e.Message, sql));
                throw e;
            }
            // An empty result gives a DataTable with the selected columns and no rows.
            return returnDt;
        }


        /// <summary>
        /// 插入方法（表所有列）:指名方式有利于版本升级后的兼容性。
        /// 未自动赋值字段(主键在外层代码赋值)
        /// </summary>
        public bool Insert(StaGovBuyBus2015Model pStaGovBuyBus2015)
        {
            // returnValue stays false unless the statement reports at least one affected row.
            var returnValue = false;
            var sql = string.Empty;

            // The placeholders follow the same order as ColNames, so the n-th column gets the n-th
            // placeholder. Adding or removing a column means changing ColNames, this list, the
            // parameter additions below, the set list in Update and DataRowToModel together.
            const string colNames = "@ID,@PUR_STATISTICS_CODE,@BRAND_ZH_NAME,@STATISTIC_TYPE,@SORT_INFO,@TOTAL_COUNT,@TOTAL_FUND,@TOTAL_NEWENERGY_COUNT,@TOTAL_NEWENERGY_FUND,@TOTAL_OTHER_COUNT,@TOTAL_OTHER_FUND,@CAR_TOTAL_COUNT,@CAR_TOTAL_FUND,@CAR_NEWENERGY_COUNT,@CAR_NEWENERGY_FUND,@CAR_OTHER_COUNT,@CAR_OTHER_FUND,@SUV_COUNT,@SUV_FUND,@SUV_NEWENERGY_COUNT,@SUV_NEWENERGY_FUND,@SUV_OTHER_COUNT,@SUV_OTHER_FUND,@CAR_BUSINESS_COUNT,@CAR_BUSINESS_FUND,@CAR_BUSINESS_NEWENERGY_COUNT,@CAR_BUSINESS_NEWENERGY_FUND,@CAR_BUSINESS_OTHER_COUNT,@CAR_BUSINESS_OTHER_FUND,@VEHICLE_COUNT,@VEHICLE_FUND,@VEHICLE_NEWENERGY_COUNT,@VEHICLE_NEWENERGY_FUND,@VEHICLE_OTHER_COUNT,@VEHICLE_OTHER_FUND,@OTHER_COUNT,@OTHER_FUND,@OTHER_NEWENERGY_COUNT,@OTHER_NEWENERGY_FUND,@OTHER_OTHER_COUNT,@OTHER_OTHER_FUND";
            // colList reuses ColNames, so the insert column order is the one SelectAll reads back.
            const string colList = ColNames;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                {
                    // Produces "insert into STA_GOV_BUY_BUS_2015([ID],...,[OTHER_OTHER_FUND])
                    // values(@ID,...,@OTHER_OTHER_FUND) " covering all 41 columns.
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName,colList, colNames);
                }
                else
                {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName,colList,  colNames);
                }
                // Parameters are added in the same order as the placeholder list, which keeps them
                // aligned for any provider that binds parameters by position.
                var collection = new QueryParameterCollection();
                
                // An empty Id is set to null on the caller's own model, so after Insert a model
                // that held "" holds null. A null Id is sent as is, so the key value comes only
                // from the caller.
                if(pStaGovBuyBus2015.Id != null && pStaGovBuyBus2015.Id.Length == 0)
                    pStaGovBuyBus2015.Id = null;
                collection.Add("@ID", pStaGovBuyBus2015.Id);
                
                // The same empty-to-null rule applies to each of the four text fields, and each
                // one changes the passed model in place. A whitespace-only value such as " " is
                // not empty and is stored unchanged.
                if(pStaGovBuyBus2015.PurStatisticsCode != null && pStaGovBuyBus2015.PurStatisticsCode.Length == 0)
                    pStaGovBuyBus2015.PurStatisticsCode = null;
                collection.Add("@PUR_STATISTICS_CODE", pStaGovBuyBus2015.PurStatisticsCode);
                
                if(pStaGovBuyBus2015.BrandZhName != null && pStaGovBuyBus2015.BrandZhName.Length == 0)
                    pStaGovBuyBus2015.BrandZhName = null;
                collection.Add("@BRAND_ZH_NAME", pStaGovBuyBus2015.BrandZhName);
                
                if(pStaGovBuyBus2015.StatisticType != null && pStaGovBuyBus2015.StatisticType.Length == 0)
                    pStaGovBuyBus2015.StatisticType = null;
                collection.Add("@STATISTIC_TYPE", pStaGovBuyBus2015.StatisticType);
                // From SORT_INFO on, the model's numeric values are passed without any conversion
                // or check.
                collection.Add("@SORT_INFO", pStaGovBuyBus2015.SortInfo);
                collection.Add("@TOTAL_COUNT", pStaGovBuyBus2015.TotalCount);
                collection.Add("@TOTAL_FUND", pStaGovBuyBus2015.TotalFund);
                collection.Add("@TOTAL_NEWENERGY_COUNT", pStaGovBuyBus2015.TotalNewenergyCount);
                collection.Add("@TOTAL_NEWENERGY_FUND", pStaGovBuyBus2015.TotalNewenergyFund);
                collection.Add("@TOTAL_OTHER_COUNT", pStaGovBuyBus2015.TotalOtherCount);
                collection.Add("@TOTAL_OTHER_FUND", pStaGovBuyBus2015.TotalOtherFund);
                collection.Add("@CAR_TOTAL_COUNT", pStaGovBuyBus2015.CarTotalCount);
                collection.Add("@CAR_TOTAL_FUND", pStaGovBuyBus2015.CarTotalFund);
                collection.Add("@CAR_NEWENERGY_COUNT", pStaGovBuyBus2015.CarNewenergyCount);
                collection.Add("@CAR_NEWENERGY_FUND", pStaGovBuyBus2015.CarNewenergyFund);
                collection.Add("@CAR_OTHER_COUNT", pStaGovBuyBus2015.CarOtherCount);
                collection.Add("@CAR_OTHER_FUND", pStaGovBuyBus2015.CarOtherFund);
                // The SUV group follows the same count and fund layout as the TOTAL and CAR
                // groups: plain, NEWENERGY and OTHER.
                collection.Add("@SUV_COUNT", pStaGovBuyBus2015.SuvCount);
                collection.Add("@SUV_FUND", pStaGovBuyBus2015.SuvFund);
                collection.Add("@SUV_NEWENERGY_COUNT", pStaGovBuyBus2015.SuvNewenergyCount);
                collection.Add("@SUV_NEWENERGY_FUND", pStaGovBuyBus2015.SuvNewenergyFund);
                collection.Add("@SUV_OTHER_COUNT", pStaGovBuyBus2015.SuvOtherCount);
                collection.Add("@SUV_OTHER_FUND", pStaGovBuyBus2015.SuvOtherFund);
                collection.Add("@CAR_BUSINESS_COUNT", pStaGovBuyBus2015.CarBusinessCount);
                collection.Add("@CAR_BUSINESS_FUND", pStaGovBuyBus2015.CarBusinessFund);
                collection.Add("@CAR_BUSINESS_NEWENERGY_COUNT", pStaGovBuyBus2015.CarBusinessNewenergyCount);
                collection.Add("@CAR_BUSINESS_NEWENERGY_FUND", pStaGovBuyBus2015.CarBusinessNewenergyFund);
                collection.Add("@CAR_BUSINESS_OTHER_COUNT", pStaGovBuyBus2015.CarBusinessOtherCount);
                collection.Add("@CAR_BUSINESS_OTHER_FUND", pStaGovBuyBus2015.CarBusinessOtherFund);
                // The VEHICLE and OTHER groups below keep the same six-parameter pattern, which
                // brings the total to 41 parameters, one for each placeholder.
                collection.Add("@VEHICLE_COUNT", pStaGovBuyBus2015.VehicleCount);
                collection.Add("@VEHICLE_FUND", pStaGovBuyBus2015.VehicleFund);
                collection.Add("@VEHICLE_NEWENERGY_COUNT", pStaGovBuyBus2015.VehicleNewenergyCount);
                collection.Add("@VEHICLE_NEWENERGY_FUND", pStaGovBuyBus2015.VehicleNewenergyFund);
                collection.Add("@VEHICLE_OTHER_COUNT", pStaGovBuyBus2015.VehicleOtherCount);
                collection.Add("@VEHICLE_OTHER_FUND", pStaGovBuyBus2015.VehicleOtherFund);
                collection.Add("@OTHER_COUNT", pStaGovBuyBus2015.OtherCount);
                collection.Add("@OTHER_FUND", pStaGovBuyBus2015.OtherFund);
                collection.Add("@OTHER_NEWENERGY_COUNT", pStaGovBuyBus2015.OtherNewenergyCount);
                collection.Add("@OTHER_NEWENERGY_FUND", pStaGovBuyBus2015.OtherNewenergyFund);
                collection.Add("@OTHER_OTHER_COUNT", pStaGovBuyBus2015.OtherOtherCount);
                collection.Add("@OTHER_OTHER_FUND", pStaGovBuyBus2015.OtherOtherFund);
                // The affected-row count becomes a bool: one inserted row gives true, and a count
                // of 0 gives false.
                returnValue = DataAccess.ExecuteNonQuery(sql, collection) > 0;
            }
            catch (Exception e)
            {
                // The failure is logged with the insert statement text only. Parameter values are
                // not part of the log line.
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "StaGovBuyBus2015Dal", e.Message, sql));
                throw e;
            }
            // Reached only when no exception happened, so false here means the statement ran and
            // reported no affected rows.
            return returnValue;
        }

        /// <summary>
        /// 修改
        /// </summary>
        public bool Update(StaGovBuyBus2015Model pStaGovBuyBus2015)
        {
            var returnValue = false;
            var sql = string.Empty;

            // Every column is assigned, ID included, so Update overwrites all 41 values of the
            // matched row with the model's current values. A model whose properties were never
            // filled sends what it holds for them.
            const string colNamesAndParas = "[ID]=@ID,[PUR_STATISTICS_CODE]=@PUR_STATISTICS_CODE,[BRAND_ZH_NAME]=@BRAND_ZH_NAME,[STATISTIC_TYPE]=@STATISTIC_TYPE,[SORT_INFO]=@SORT_INFO,[TOTAL_COUNT]=@TOTAL_COUNT,[TOTAL_FUND]=@TOTAL_FUND,[TOTAL_NEWENERGY_COUNT]=@TOTAL_NEWENERGY_COUNT,[TOTAL_NEWENERGY_FUND]=@TOTAL_NEWENERGY_FUND,[TOTAL_OTHER_COUNT]=@TOTAL_OTHER_COUNT,[TOTAL_OTHER_FUND]=@TOTAL_OTHER_FUND,[CAR_TOTAL_COUNT]=@CAR_TOTAL_COUNT,[CAR_TOTAL_FUND]=@CAR_TOTAL_FUND,[CAR_NEWENERGY_COUNT]=@CAR_NEWENERGY_COUNT,[CAR_NEWENERGY_FUND]=@CAR_NEWENERGY_FUND,[CAR_OTHER_COUNT]=@CAR_OTHER_COUNT,[CAR_OTHER_FUND]=@CAR_OTHER_FUND,[SUV_COUNT]=@SUV_COUNT,[SUV_FUND]=@SUV_FUND,[SUV_NEWENERGY_COUNT]=@SUV_NEWENERGY_COUNT,[SUV_NEWENERGY_FUND]=@SUV_NEWENERGY_FUND,[SUV_OTHER_COUNT]=@SUV_OTHER_COUNT,[SUV_OTHER_FUND]=@SUV_OTHER_FUND,[CAR_BUSINESS_COUNT]=@CAR_BUSINESS_COUNT,[CAR_BUSINESS_FUND]=@CAR_BUSINESS_FUND,[CAR_BUSINESS_NEWENERGY_COUNT]=@CAR_BUSINESS_NEWENERGY_COUNT,[CAR_BUSINESS_NEWENERGY_FUND]=@CAR_BUSINESS_NEWENERGY_FUND,[CAR_BUSINESS_OTHER_COUNT]=@CAR_BUSINESS_OTHER_COUNT,[CAR_BUSINESS_OTHER_FUND]=@CAR_BUSINESS_OTHER_FUND,[VEHICLE_COUNT]=@VEHICLE_COUNT,[VEHICLE_FUND]=@VEHICLE_FUND,[VEHICLE_NEWENERGY_COUNT]=@VEHICLE_NEWENERGY_COUNT,[VEHICLE_NEWENERGY_FUND]=@VEHICLE_NEWENERGY_FUND,[VEHICLE_OTHER_COUNT]=@VEHICLE_OTHER_COUNT,[VEHICLE_OTHER_FUND]=@VEHICLE_OTHER_FUND,[OTHER_COUNT]=@OTHER_COUNT,[OTHER_FUND]=@OTHER_FUND,[OTHER_NEWENERGY_COUNT]=@OTHER_NEWENERGY_COUNT,[OTHER_NEWENERGY_FUND]=@OTHER_NEWENERGY_FUND,[OTHER_OTHER_COUNT]=@OTHER_OTHER_COUNT,[OTHER_OTHER_FUND]=@OTHER_OTHER_FUND";
            // Rows are matched by ID only. Because [ID] is also set from @ID, this method never
            // changes a row's key.
            var condition = "[ID]=@ID";
            try
            {
                // As in the other methods, both branches produce the same statement text.
                if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                {
                    sql = string.Format("update {0} set {1} where {2}", TableName, colNamesAndParas, condition);
                }
                else
                {
                    sql = string.Format("update {0} set {1} where {2}", TableName, colNamesAndParas, condition);
                }
                var collection = new QueryParameterCollection();
                
                // If Id is null or empty, @ID is sent as null. "[ID]=NULL" is never true in SQL,
                // so no row matches and Update returns false without an exception.
                if(pStaGovBuyBus2015.Id != null && pStaGovBuyBus2015.Id.Length == 0)
                    pStaGovBuyBus2015.Id = null;
                collection.Add("@ID", pStaGovBuyBus2015.Id);
                
                // As in Insert, empty text fields become null both in the parameters and on the
                // passed model, so a cleared field is stored as NULL, not "".
                if(pStaGovBuyBus2015.PurStatisticsCode != null && pStaGovBuyBus2015.PurStatisticsCode.Length == 0)
                    pStaGovBuyBus2015.PurStatisticsCode = null;
                collection.Add("@PUR_STATISTICS_CODE", pStaGovBuyBus2015.PurStatisticsCode);
                
                if(pStaGovBuyBus2015.BrandZhName != null && pStaGovBuyBus2015.BrandZhName.Length == 0)
                    pStaGovBuyBus2015.BrandZhName = null;
                collection.Add("@BRAND_ZH_NAME", pStaGovBuyBus2015.BrandZhName);
                
                if(pStaGovBuyBus2015.StatisticType != null && pStaGovBuyBus2015.StatisticType.Length == 0)
                    pStaGovBuyBus2015.StatisticType = null;
                collection.Add("@STATISTIC_TYPE", pStaGovBuyBus2015.StatisticType);
                // Numeric values are passed as they are. A property the caller left at its
                // starting value overwrites the stored value too.
                collection.Add("@SORT_INFO", pStaGovBuyBus2015.SortInfo);
                collection.Add("@TOTAL_COUNT", pStaGovBuyBus2015.TotalCount);
                collection.Add("@TOTAL_FUND", pStaGovBuyBus2015.TotalFund);
                collection.Add("@TOTAL_NEWENERGY_COUNT", pStaGovBuyBus2015.TotalNewenergyCount);
                collection.Add("@TOTAL_NEWENERGY_FUND", pStaGovBuyBus2015.TotalNewenergyFund);
                collection.Add("@TOTAL_OTHER_COUNT", pStaGovBuyBus2015.TotalOtherCount);
                collection.Add("@TOTAL_OTHER_FUND", pStaGovBuyBus2015.TotalOtherFund);
                collection.Add("@CAR_TOTAL_COUNT", pStaGovBuyBus2015.CarTotalCount);
                collection.Add("@CAR_TOTAL_FUND", pStaGovBuyBus2015.CarTotalFund);
                collection.Add("@CAR_NEWENERGY_COUNT", pStaGovBuyBus2015.CarNewenergyCount);
                collection.Add("@CAR_NEWENERGY_FUND", pStaGovBuyBus2015.CarNewenergyFund);
                collection.Add("@CAR_OTHER_COUNT", pStaGovBuyBus2015.CarOtherCount);
                collection.Add("@CAR_OTHER_FUND", pStaGovBuyBus2015.CarOtherFund);
                collection.Add("@SUV_COUNT", pStaGovBuyBus2015.SuvCount);
                collection.Add("@SUV_FUND", pStaGovBuyBus2015.SuvFund);
                collection.Add("@SUV_NEWENERGY_COUNT", pStaGovBuyBus2015.SuvNewenergyCount);
                collection.Add("@SUV_NEWENERGY_FUND", pStaGovBuyBus2015.SuvNewenergyFund);
                collection.Add("@SUV_OTHER_COUNT", pStaGovBuyBus2015.SuvOtherCount);
                collection.Add("@SUV_OTHER_FUND", pStaGovBuyBus2015.SuvOtherFund);
                // The CAR_BUSINESS group has the same six-field layout as the groups before it.
                collection.Add("@CAR_BUSINESS_COUNT", pStaGovBuyBus2015.CarBusinessCount);
                collection.Add("@CAR_BUSINESS_FUND", pStaGovBuyBus2015.CarBusinessFund);
                collection.Add("@CAR_BUSINESS_NEWENERGY_COUNT", pStaGovBuyBus2015.CarBusinessNewenergyCount);
                collection.Add("@CAR_BUSINESS_NEWENERGY_FUND", pStaGovBuyBus2015.CarBusinessNewenergyFund);
                collection.Add("@CAR_BUSINESS_OTHER_COUNT", pStaGovBuyBus2015.CarBusinessOtherCount);
                collection.Add("@CAR_BUSINESS_OTHER_FUND", pStaGovBuyBus2015.CarBusinessOtherFund);
                collection.Add("@VEHICLE_COUNT", pStaGovBuyBus2015.VehicleCount);
                collection.Add("@VEHICLE_FUND", pStaGovBuyBus2015.VehicleFund);
                collection.Add("@VEHICLE_NEWENERGY_COUNT", pStaGovBuyBus2015.VehicleNewenergyCount);
                collection.Add("@VEHICLE_NEWENERGY_FUND", pStaGovBuyBus2015.VehicleNewenergyFund);
                collection.Add("@VEHICLE_OTHER_COUNT", pStaGovBuyBus2015.VehicleOtherCount);
                collection.Add("@VEHICLE_OTHER_FUND", pStaGovBuyBus2015.VehicleOtherFund);
                // The OTHER group closes the list. Its placeholder names must match the set list
                // exactly, or the statement has unbound parameters.
                collection.Add("@OTHER_COUNT", pStaGovBuyBus2015.OtherCount);
                collection.Add("@OTHER_FUND", pStaGovBuyBus2015.OtherFund);
                collection.Add("@OTHER_NEWENERGY_COUNT", pStaGovBuyBus2015.OtherNewenergyCount);
                collection.Add("@OTHER_NEWENERGY_FUND", pStaGovBuyBus2015.OtherNewenergyFund);
                collection.Add("@OTHER_OTHER_COUNT", pStaGovBuyBus2015.OtherOtherCount);
                collection.Add("@OTHER_OTHER_FUND", pStaGovBuyBus2015.OtherOtherFund);
                // true when the row with the given ID was written. false when no row has that ID.
                returnValue = DataAccess.ExecuteNonQuery(sql, collection) > 0;
            }
            catch (Exception e)
            {
                // The log line records the update statement text before the exception goes to the
                // caller.
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "StaGovBuyBus2015Dal", e.Message, sql));
                throw e;
            }
            // false here means no row had the model's ID.
            return returnValue;
        }


        /// <summary>
        /// 根据自定义条件删除数据.
        /// </summary>
        /// <param name="pCondation">自定义条件(不包含where)</param>
        /// <param name="pCollection">自定义条件的参数</param>
        /// <returns></returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // returnValue becomes true only when at least one row is deleted.
            var returnValue = false;
            // This guard runs before the try block and is not logged. Because a condition is
            // required, the delete statement always has a where clause. A null pCollection fails
            // on the Count call, unless an empty pCondation has already ended the check.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                // The thrown message is the one callers and their logs see for a missing delete
                // condition.
                throw new Exception("StaGovBuyBus2015Dal->SelectByCondation[0]->删除条件不能为空。");
            }
            var sql = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Access)
                {
                    // For example, "[PUR_STATISTICS_CODE]=@C" gives "delete from
                    // STA_GOV_BUY_BUS_2015 where [PUR_STATISTICS_CODE]=@C", and pCollection must
                    // then supply @C.
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                // A condition that matches no rows is not an error: it gives false. One or more
                // deleted rows give true.
                returnValue = DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
            }
            catch (Exception e)
            {
                // The log line includes the full delete statement with the caller's condition
                // text.
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "StaGovBuyBus2015Dal", e.Message, sql));
                throw e;
            }
            return returnValue;
        }
        #endregion

        #region 自定义功能扩展

        /// <summary>
        /// 数据行转换成模型
        /// </summary>
        /// <param name="dr">数据行</param>
        /// <returns>模型</returns>
        public StaGovBuyBus2015Model DataRowToModel(DataRow dr)
        {
            // Any property whose column is missing, null, empty or not parseable keeps the value
            // the new model starts with, so the caller cannot tell an absent column from one that
            // was never set.
            var model = new StaGovBuyBus2015Model();

            // Columns.Contains is checked first because indexing a DataRow by a missing column
            // name throws. That lets this method accept rows from queries that select only some
            // columns. Convert.IsDBNull catches database nulls, which arrive as DBNull.Value, not
            // as null.
            if (dr.Table.Columns.Contains("ID") && dr["ID"] != null && !Convert.IsDBNull(dr["ID"]))
            {
                // Text values are trimmed, so a stored "ABC   " becomes "ABC", and a value of
                // blanks only becomes "", not null.
                model.Id = dr["ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PUR_STATISTICS_CODE") && dr["PUR_STATISTICS_CODE"] != null && !Convert.IsDBNull(dr["PUR_STATISTICS_CODE"]))
            {
                model.PurStatisticsCode = dr["PUR_STATISTICS_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("BRAND_ZH_NAME") && dr["BRAND_ZH_NAME"] != null && !Convert.IsDBNull(dr["BRAND_ZH_NAME"]))
            {
                model.BrandZhName = dr["BRAND_ZH_NAME"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("STATISTIC_TYPE") && dr["STATISTIC_TYPE"] != null && !Convert.IsDBNull(dr["STATISTIC_TYPE"]))
            {
                model.StatisticType = dr["STATISTIC_TYPE"].ToString().Trim();
            }
            // tempStr and tTempDouble are scratch variables shared by every numeric block below.
            // Each block overwrites them before it reads them, so the order of the blocks does not
            // matter.
            string tempStr; double tTempDouble;
            // Numeric columns are read through their text form. ToString and double.TryParse both
            // use the current culture, so a stored 12.5 becomes "12.5", or "12,5" under a
            // comma-decimal culture, and parses back to 12.5.
            if (dr.Table.Columns.Contains("SORT_INFO") && dr["SORT_INFO"] != null && !Convert.IsDBNull(dr["SORT_INFO"]))
            {
                tempStr = dr["SORT_INFO"].ToString().Trim();
                // Text that is empty after trimming is skipped before parsing and leaves the
                // property unchanged.
                if (!string.IsNullOrEmpty(tempStr))
                {
                    // If parsing fails, for example on "abc", the property is left unchanged and
                    // no error is raised. The row still converts.
                    if (double.TryParse(tempStr, out tTempDouble))
                        model.SortInfo = tTempDouble;

                }

            }
            // The TOTAL group (count, fund, and their NEWENERGY and OTHER parts) follows the same
            // trim-and-parse pattern as SORT_INFO.
            if (dr.Table.Columns.Contains("TOTAL_COUNT") && dr["TOTAL_COUNT"] != null && !Convert.IsDBNull(dr["TOTAL_COUNT"]))
            {
                tempStr = dr["TOTAL_COUNT"].ToString().Trim();
                if (!string.IsNullOrEmpty(tempStr))
                {
                    if (double.TryParse(tempStr, out tTempDouble))
                        model.TotalCount = tTempDouble;

                }

            }
            if (dr.Table.Columns.Contains("TOTAL_FUND") && dr["TOTAL_FUND"] != null && !Convert.IsDBNull(dr["TOTAL_FUND"]))
            {
                tempStr = dr["TOTAL_FUND"].ToString().Trim();
                if (!string.IsNullOrEmpty(tempStr))
                {
                    if (double.TryParse(tempStr, out tTempDouble))
                        model.TotalFund = tTempDouble;

                }

            }
            if (dr.Table.Columns.Contains("TOTAL_NEWENERGY_COUNT") && dr["TOTAL_NEWENERGY_COUNT"] != null && !Convert.IsDBNull(dr["TOTAL_NEWENERGY_COUNT"]))
            {
                tempStr = dr["TOTAL_NEWENERGY_COUNT"].ToString().Trim();
                if (!string.IsNullOrEmpty(tempStr))
                {
                    if (double.TryParse(tempStr, out tTempDouble))
                        model.TotalNewenergyCount = tTempDouble;

                }

            }
            if (dr.Table.Columns.Contains("TOTAL_NEWENERGY_FUND") && dr["TOTAL_NEWENERGY_FUND"] != null && !Convert.IsDBNull(dr["TOTAL_NEWENERGY_FUND"]))
            {
                tempStr = dr["TOTAL_NEWENERGY_FUND"].ToString().Trim();
                if (!string.IsNullOrEmpty(tempStr))
                {
                    if (double.TryParse(tempStr, out tTempDouble))
                        model.TotalNewenergyFund = tTempDouble;

                }

            }
            if (dr.Table.Columns.Contains("TOTAL_OTHER_COUNT") && dr["TOTAL_OTHER_COUNT"] != null && !Convert.IsDBNull(dr["TOTAL_OTHER_COUNT"]))
            {
                tempStr = dr["TOTAL_OTHER_COUNT"].ToString().Trim();
                if (!string.IsNullOrEmpty(tempStr))
                {
                    if (double.TryParse(tempStr, out tTempDouble))
                        model.TotalOtherCount = tTempDouble;

                }

            }
            if (dr.Table.Columns.Contains("TOTAL_OTHER_FUND") && dr["TOTAL_OTHER_FUND"] != null && !Convert.IsDBNull(dr["TOTAL_OTHER_FUND"]))
            {
                tempStr = dr["TOTAL_OTHER_FUND"].ToString().Trim();
                if (!string.IsNullOrEmpty(tempStr))
                {
                    if (double.TryParse(tempStr, out tTempDouble))
                        model.TotalOtherFund = tTempDouble;

                }

            }
            // The CAR group uses the same pattern. Each column is checked on its own, so a missing
            // CAR_TOTAL_COUNT does not stop CAR_TOTAL_FUND from being read.
            if (dr.Table.Columns.Contains("CAR_TOTAL_COUNT") && dr["CAR_TOTAL_COUNT"] != null && !Convert.IsDBNull(dr["CAR_TOTAL_COUNT"]))
            {
                tempStr = dr["CAR_TOTAL_COUNT"].ToString().Trim();
                if (!string.IsNullOrEmpty(tempStr))
                {
                    if (double.TryParse(tempStr, out tTempDouble))
                        model.CarTotalCount = tTempDouble;

                }

            }
            if (dr.Table.Columns.Contains("CAR_TOTAL_FUND") && dr["CAR_TOTAL_FUND"] != null && !Convert.IsDBNull(dr["CAR_TOTAL_FUND"]))
            {
                tempStr = dr["CAR_TOTAL_FUND"].ToString().Trim();
                if (!string.IsNullOrEmpty(tempStr))
                {
                    if (double.TryParse(tempStr, out tTempDouble))
                        model.CarTotalFund = tTempDouble;

                }

            }
            if (dr.Table.Columns.Contains("CAR_NEWENERGY_COUNT") && dr["CAR_NEWENERGY_COUNT"] != null && !Convert.IsDBNull(dr["CAR_NEWENERGY_COUNT"]))
            {
                tempStr = dr["CAR_NEWENERGY_COUNT"].ToString().Trim();
                if (!string.IsNullOrEmpty(tempStr))
                {
                    if (double.TryParse(tempStr, out tTempDouble))
                        model.CarNewenergyCount = tTempDouble;

                }

            }
            if (dr.Table.Columns.Contains("CAR_NEWENERGY_FUND") && dr["CAR_NEWENERGY_FUND"] != null && !Convert.IsDBNull(dr["CAR_NEWENERGY_FUND"]))
            {
                tempStr = dr["CAR_NEWENERGY_FUND"].ToString().Trim();
                if (!string.IsNullOrEmpty(tempStr))
                {
                    if (double.TryParse(tempStr, out tTempDouble))
                        model.CarNewenergyFund = tTempDouble;

                }

            }
            if (dr.Table.Columns.Contains("CAR_OTHER_COUNT") && dr["CAR_OTHER_COUNT"] != null && !Convert.IsDBNull(dr["CAR_OTHER_COUNT"]))
            {
                tempStr = dr["CAR_OTHER_COUNT"].ToString().Trim();
                if (!string.IsNullOrEmpty(tempStr))
                {
                    if (double.TryParse(tempStr, out tTempDouble))
                        model.CarOtherCount = tTempDouble;

                }

            }
            if (dr.Table.Columns.Contains("CAR_OTHER_FUND") && dr["CAR_OTHER_FUND"] != null && !Convert.IsDBNull(dr["CAR_OTHER_FUND"]))
            {
                tempStr = dr["CAR_OTHER_FUND"].ToString().Trim();
                if (!string.IsNullOrEmpty(tempStr))
                {
                    if (double.TryParse(tempStr, out tTempDouble))
                        model.CarOtherFund = tTempDouble;

                }

            }
            // SUV columns follow the same rules: presence, then DBNull, then empty text, then
            // TryParse.
            if (dr.Table.Columns.Contains("SUV_COUNT") && dr["SUV_COUNT"] != null && !Convert.IsDBNull(dr["SUV_COUNT"]))
            {
                tempStr = dr["SUV_COUNT"].ToString().Trim();
                if (!string.IsNullOrEmpty(tempStr))
                {
                    if (double.TryParse(tempStr, out tTempDouble))
                        model.SuvCount = tTempDouble;

                }

            }
            if (dr.Table.Columns.Contains("SUV_FUND") && dr["SUV_FUND"] != null && !Convert.IsDBNull(dr["SUV_FUND"]))
            {
                tempStr = dr["SUV_FUND"].ToString().Trim();
                if (!string.IsNullOrEmpty(tempStr))
                {
                    if (double.TryParse(tempStr, out tTempDouble))
                        model.SuvFund = tTempDouble;

                }

            }
            if (dr.Table.Columns.Contains("SUV_NEWENERGY_COUNT") && dr["SUV_NEWENERGY_COUNT"] != null && !Convert.IsDBNull(dr["SUV_NEWENERGY_COUNT"]))
            {
                tempStr = dr["SUV_NEWENERGY_COUNT"].ToString().Trim();
                if (!string.IsNullOrEmpty(tempStr))
                {
                    if (double.TryParse(tempStr, out tTempDouble))
                        model.SuvNewenergyCount = tTempDouble;

                }

            }
            if (dr.Table.Columns.Contains("SUV_NEWENERGY_FUND") && dr["SUV_NEWENERGY_FUND"] != null && !Convert.IsDBNull(dr["SUV_NEWENERGY_FUND"]))
            {
                tempStr = dr["SUV_NEWENERGY_FUND"].ToString().Trim();
                if (!string.IsNullOrEmpty(tempStr))
                {
                    if (double.TryParse(tempStr, out tTempDouble))
                        model.SuvNewenergyFund = tTempDouble;

                }

            }
            if (dr.Table.Columns.Contains("SUV_OTHER_COUNT") && dr["SUV_OTHER_COUNT"] != null && !Convert.IsDBNull(dr["SUV_OTHER_COUNT"]))
            {
                tempStr = dr["SUV_OTHER_COUNT"].ToString().Trim();
                if (!string.IsNullOrEmpty(tempStr))
                {
                    if (double.TryParse(tempStr, out tTempDouble))
                        model.SuvOtherCount = tTempDouble;

                }

            }
            if (dr.Table.Columns.Contains("SUV_OTHER_FUND") && dr["SUV_OTHER_FUND"] != null && !Convert.IsDBNull(dr["SUV_OTHER_FUND"]))
            {
                tempStr = dr["SUV_OTHER_FUND"].ToString().Trim();
                if (!string.IsNullOrEmpty(tempStr))
                {
                    if (double.TryParse(tempStr, out tTempDouble))
                        model.SuvOtherFund = tTempDouble;

                }

            }
            // CAR_BUSINESS columns follow the same rules. These names are the longest and must
            // match ColNames exactly, or Contains returns false and the value is silently skipped.
            if (dr.Table.Columns.Contains("CAR_BUSINESS_COUNT") && dr["CAR_BUSINESS_COUNT"] != null && !Convert.IsDBNull(dr["CAR_BUSINESS_COUNT"]))
            {
                tempStr = dr["CAR_BUSINESS_COUNT"].ToString().Trim();
                if (!string.IsNullOrEmpty(tempStr))
                {
                    if (double.TryParse(tempStr, out tTempDouble))
                        model.CarBusinessCount = tTempDouble;

                }

            }
            if (dr.Table.Columns.Contains("CAR_BUSINESS_FUND") && dr["CAR_BUSINESS_FUND"] != null && !Convert.IsDBNull(dr["CAR_BUSINESS_FUND"]))
            {
                tempStr = dr["CAR_BUSINESS_FUND"].ToString().Trim();
                if (!string.IsNullOrEmpty(tempStr))
                {
                    if (double.TryParse(tempStr, out tTempDouble))
                        model.CarBusinessFund = tTempDouble;

                }

            }
            if (dr.Table.Columns.Contains("CAR_BUSINESS_NEWENERGY_COUNT") && dr["CAR_BUSINESS_NEWENERGY_COUNT"] != null && !Convert.IsDBNull(dr["CAR_BUSINESS_NEWENERGY_COUNT"]))
            {
                tempStr = dr["CAR_BUSINESS_NEWENERGY_COUNT"].ToString().Trim();
                if (!string.IsNullOrEmpty(tempStr))
                {
                    if (double.TryParse(tempStr, out tTempDouble))
                        model.CarBusinessNewenergyCount = tTempDouble;

                }

            }
            if (dr.Table.Columns.Contains("CAR_BUSINESS_NEWENERGY_FUND") && dr["CAR_BUSINESS_NEWENERGY_FUND"] != null && !Convert.IsDBNull(dr["CAR_BUSINESS_NEWENERGY_FUND"]))
            {
                tempStr = dr["CAR_BUSINESS_NEWENERGY_FUND"].ToString().Trim();
                if (!string.IsNullOrEmpty(tempStr))
                {
                    if (double.TryParse(tempStr, out tTempDouble))
                        model.CarBusinessNewenergyFund = tTempDouble;

                }

            }
            if (dr.Table.Columns.Contains("CAR_BUSINESS_OTHER_COUNT") && dr["CAR_BUSINESS_OTHER_COUNT"] != null && !Convert.IsDBNull(dr["CAR_BUSINESS_OTHER_COUNT"]))
            {
                tempStr = dr["CAR_BUSINESS_OTHER_COUNT"].ToString().Trim();
                if (!string.IsNullOrEmpty(tempStr))
                {
                    if (double.TryParse(tempStr, out tTempDouble))
                        model.CarBusinessOtherCount = tTempDouble;

                }

            }
            if (dr.Table.Columns.Contains("CAR_BUSINESS_OTHER_FUND") && dr["CAR_BUSINESS_OTHER_FUND"] != null && !Convert.IsDBNull(dr["CAR_BUSINESS_OTHER_FUND"]))
            {
                tempStr = dr["CAR_BUSINESS_OTHER_FUND"].ToString().Trim();
                if (!string.IsNullOrEmpty(tempStr))
                {
                    if (double.TryParse(tempStr, out tTempDouble))
                        model.CarBusinessOtherFund = tTempDouble;

                }

            }
            // VEHICLE columns use the same pattern. A mistyped column name here leaves the
            // property unset without any error.
            if (dr.Table.Columns.Contains("VEHICLE_COUNT") && dr["VEHICLE_COUNT"] != null && !Convert.IsDBNull(dr["VEHICLE_COUNT"]))
            {
                tempStr = dr["VEHICLE_COUNT"].ToString().Trim();
                if (!string.IsNullOrEmpty(tempStr))
                {
                    if (double.TryParse(tempStr, out tTempDouble))
                        model.VehicleCount = tTempDouble;

                }

            }
            if (dr.Table.Columns.Contains("VEHICLE_FUND") && dr["VEHICLE_FUND"] != null && !Convert.IsDBNull(dr["VEHICLE_FUND"]))
            {
                tempStr = dr["VEHICLE_FUND"].ToString().Trim();
                if (!string.IsNullOrEmpty(tempStr))
                {
                    if (double.TryParse(tempStr, out tTempDouble))
                        model.VehicleFund = tTempDouble;

                }

            }
            if (dr.Table.Columns.Contains("VEHICLE_NEWENERGY_COUNT") && dr["VEHICLE_NEWENERGY_COUNT"] != null && !Convert.IsDBNull(dr["VEHICLE_NEWENERGY_COUNT"]))
            {
                tempStr = dr["VEHICLE_NEWENERGY_COUNT"].ToString().Trim();
                if (!string.IsNullOrEmpty(tempStr))
                {
                    if (double.TryParse(tempStr, out tTempDouble))
                        model.VehicleNewenergyCount = tTempDouble;

                }

            }
            if (dr.Table.Columns.Contains("VEHICLE_NEWENERGY_FUND") && dr["VEHICLE_NEWENERGY_FUND"] != null && !Convert.IsDBNull(dr["VEHICLE_NEWENERGY_FUND"]))
            {
                tempStr = dr["VEHICLE_NEWENERGY_FUND"].ToString().Trim();
                if (!string.IsNullOrEmpty(tempStr))
                {
                    if (double.TryParse(tempStr, out tTempDouble))
                        model.VehicleNewenergyFund = tTempDouble;

                }

            }
            if (dr.Table.Columns.Contains("VEHICLE_OTHER_COUNT") && dr["VEHICLE_OTHER_COUNT"] != null && !Convert.IsDBNull(dr["VEHICLE_OTHER_COUNT"]))
            {
                tempStr = dr["VEHICLE_OTHER_COUNT"].ToString().Trim();
                if (!string.IsNullOrEmpty(tempStr))
                {
                    if (double.TryParse(tempStr, out tTempDouble))
                        model.VehicleOtherCount = tTempDouble;

                }

            }
            if (dr.Table.Columns.Contains("VEHICLE_OTHER_FUND") && dr["VEHICLE_OTHER_FUND"] != null && !Convert.IsDBNull(dr["VEHICLE_OTHER_FUND"]))
            {
                tempStr = dr["VEHICLE_OTHER_FUND"].ToString().Trim();
                if (!string.IsNullOrEmpty(tempStr))
                {
                    if (double.TryParse(tempStr, out tTempDouble))
                        model.VehicleOtherFund = tTempDouble;

                }

            }
            // The OTHER group comes last and matches the last six names in ColNames.
            if (dr.Table.Columns.Contains("OTHER_COUNT") && dr["OTHER_COUNT"] != null && !Convert.IsDBNull(dr["OTHER_COUNT"]))
            {
                tempStr = dr["OTHER_COUNT"].ToString().Trim();
                if (!string.IsNullOrEmpty(tempStr))
                {
                    if (double.TryParse(tempStr, out tTempDouble))
                        model.OtherCount = tTempDouble;

                }

            }
            if (dr.Table.Columns.Contains("OTHER_FUND") && dr["OTHER_FUND"] != null && !Convert.IsDBNull(dr["OTHER_FUND"]))
            {
                tempStr = dr["OTHER_FUND"].ToString().Trim();
                if (!string.IsNullOrEmpty(tempStr))
                {
                    if (double.TryParse(tempStr, out tTempDouble))
                        model.OtherFund = tTempDouble;

                }

            }
            if (dr.Table.Columns.Contains("OTHER_NEWENERGY_COUNT") && dr["OTHER_NEWENERGY_COUNT"] != null && !Convert.IsDBNull(dr["OTHER_NEWENERGY_COUNT"]))
            {
                tempStr = dr["OTHER_NEWENERGY_COUNT"].ToString().Trim();
                if (!string.IsNullOrEmpty(tempStr))
                {
                    if (double.TryParse(tempStr, out tTempDouble))
                        model.OtherNewenergyCount = tTempDouble;

                }

            }
            if (dr.Table.Columns.Contains("OTHER_NEWENERGY_FUND") && dr["OTHER_NEWENERGY_FUND"] != null && !Convert.IsDBNull(dr["OTHER_NEWENERGY_FUND"]))
            {
                tempStr = dr["OTHER_NEWENERGY_FUND"].ToString().Trim();
                if (!string.IsNullOrEmpty(tempStr))
                {
                    if (double.TryParse(tempStr, out tTempDouble))
                        model.OtherNewenergyFund = tTempDouble;

                }

            }
            if (dr.Table.Columns.Contains("OTHER_OTHER_COUNT") && dr["OTHER_OTHER_COUNT"] != null && !Convert.IsDBNull(dr["OTHER_OTHER_COUNT"]))
            {
                tempStr = dr["OTHER_OTHER_COUNT"].ToString().Trim();
                if (!string.IsNullOrEmpty(tempStr))
                {
                    if (double.TryParse(tempStr, out tTempDouble))
                        model.OtherOtherCount = tTempDouble;

                }

            }
            if (dr.Table.Columns.Contains("OTHER_OTHER_FUND") && dr["OTHER_OTHER_FUND"] != null && !Convert.IsDBNull(dr["OTHER_OTHER_FUND"]))
            {
                tempStr = dr["OTHER_OTHER_FUND"].ToString().Trim();
                if (!string.IsNullOrEmpty(tempStr))
                {
                    if (double.TryParse(tempStr, out tTempDouble))
                        model.OtherOtherFund = tTempDouble;

                }

            }
            // The model is returned even when none of the columns were present, so an unrelated
            // DataRow gives a model with every property at its starting value.
            return model;
        }

        #endregion
    }
}
