/*
 * Reads and writes rows of table STA_GOV_BUY_CGPMZX_2016 through the DataAccess object and Log
 * that DalBase supplies, and maps rows to StaGovBuyCgpmzx2016Model objects. SelectAll reads the
 * whole table and turns each row into a model through DataRowToModel. SelectByCondation returns
 * the raw DataTable for a caller-supplied where clause. Insert and Update build one parameter per
 * column from a model, and on the caller's own object they set empty strings to null.
 * DeleteByCondation removes the rows matched by a caller-supplied clause. Each database call logs
 * the class, method, error message and SQL text, then rethrows.
 */
#region using 引用命名空间

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

#endregion

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// <datetime>2016-10-25 16:09:25</datetime>
    /// <remarks>类StaGovBuyCgpmzx2016Dal 实现了对表STA_GOV_BUY_CGPMZX_2016的数据库操作</remarks>
    /// </summary>
    public class StaGovBuyCgpmzx2016Dal : DalBase
    {
        #region 字段定义

        /// <summary>
        /// 列集
        /// </summary>
        private const string ColNames = "[ID],[PUR_STATISTICS_CODE],[SORT_INFO],[PUR_ITEM_NAME],[PUR_ITEM_CODE],[VERSION],[MEASURE_UNIT],[PL_PURCHASE_COUNT],[FPL_PURCHASE_COUNT],[PL_PURCHASE_SUM],[FPL_PURCHASE_COUNT_SUM],[GKZB_TYPE],[YQZB_TYPE],[JZXTP_TYPE],[JZXCS_TYPE],[DYLYCG_TYPE],[XJ_TYPE],[REMARKS],[PUR_ITEM_VERSION],[EXEC_STATE],[V_START_DATE],[V_END_DATE],[STATISTIC_TYPE]";
        /// <summary>
        /// 表名
        /// </summary>
        private const string TableName = "STA_GOV_BUY_CGPMZX_2016";

        #endregion

        #region 分拆生成部分方法

        /// <summary>
        /// Dao类构造方法
        /// </summary>
        public StaGovBuyCgpmzx2016Dal()
            : base()
        {

        }

        /// <summary>
        /// Dao类构造方法
        /// </summary>
        /// <param name="pDataaccess">数据访问基类</param>
        public StaGovBuyCgpmzx2016Dal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {

        }

        /// <summary>
        /// 查询STA_GOV_BUY_CGPMZX_2016所有数据
        /// </summary>
        public List<StaGovBuyCgpmzx2016Model> SelectAll()
        {
            // Starts empty so the log line in the catch block always has a value, even if the
            // exception comes before the statement is built.
            string vSQL = string.Empty;
            DataTable vDataTable = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.MsSql)
                {
                    // Reads every column in ColNames with no where clause and no ordering, so rows
                    // come back in whatever order the database returns them.
                    vSQL = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    vSQL = string.Format("select {0} from {1}", ColNames, TableName);
                }
                // Only the first table of the returned DataSet is used. Mapping happens after the
                // try block, so a mapping error is not logged here.
                vDataTable = DataAccess.ExecuteDataset(vSQL).Tables[0];
            }
            catch (Exception ex)
            {
                // Logs a message such as "StaGovBuyCgpmzx2016Dal->SelectAll:<error message>", then
                // the SQL on a new line, and rethrows. Callers still see the failure, and no
                // partial list is ever built.
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "StaGovBuyCgpmzx2016Dal", ex.Message, vSQL));
                throw ex;
            }

            // Capacity is set to the row count so the list does not grow while it is filled. With
            // zero rows the method returns an empty list, not null.
            List<StaGovBuyCgpmzx2016Model> vList = new List<StaGovBuyCgpmzx2016Model>(vDataTable.Rows.Count);
            foreach (DataRow vRow in vDataTable.Rows)
            {
                // Each row goes through DataRowToModel, which trims text and parses numeric
                // columns. The list keeps the same order as the table.
                vList.Add(DataRowToModel(vRow));
            }
            return vList;
        }

        /// <summary>
        /// 根据指定条件查询STA_GOV_BUY_CGPMZX_2016数据集
        /// </summary>
        /// <param name="pCondation">条件筛选Where语句（条件符使用?代替，如：SORT_CODE=?）</param>
        /// <param name="pCollection">查询参数集合</param>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Needs both a non-empty condition and at least one parameter. The check
            // short-circuits, so an empty condition throws before pCollection is read, while a
            // non-empty condition with a null pCollection fails on the Count access. A condition
            // that needs no parameters is rejected too.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("StaGovBuyCgpmzx2016Dal->SelectByCondation[0]->查询条件不能为空。");
            }

            string vSQL = string.Empty;
            DataTable vDataTable = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.MsSql)
                {
                    // pCondation is placed in the statement text word for word after "where". Only
                    // the values in pCollection are passed to DataAccess as parameters.
                    vSQL = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    vSQL = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                // Returns the first table as it is, without mapping it to models. Callers read the
                // columns by name, or pass rows to DataRowToModel, which accepts tables that lack
                // some columns.
                vDataTable = DataAccess.ExecuteDataset(vSQL, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                // Same log-and-rethrow pattern as SelectAll, with the method name
                // SelectByCondation in the message.
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "StaGovBuyCgpmzx2016Dal", ex.Message, vSQL));
                throw ex;
            }

            return vDataTable;
        }

        /// <summary>
        /// 向STA_GOV_BUY_CGPMZX_2016表中插入一条记录
        /// </summary>
        /// <param name="pStaGovBuyCgpmzx2016">STA_GOV_BUY_CGPMZX_2016实体对象</param>
        /// <returns>返回是否插入成功</returns>
        public bool Insert(StaGovBuyCgpmzx2016Model pStaGovBuyCgpmzx2016)
        {
            // Stays false unless the statement reports at least one affected row.
            bool vResult = false;
            string vSQL = string.Empty;
            // These parameter names line up one for one, in the same order, with the columns in
            // ColNames. Adding a column means changing ColNames, this list and the vCollection.Add
            // calls below together, or the column and value counts no longer match.
            string vColValues = "@ID,@PUR_STATISTICS_CODE,@SORT_INFO,@PUR_ITEM_NAME,@PUR_ITEM_CODE,@VERSION,@MEASURE_UNIT,@PL_PURCHASE_COUNT,@FPL_PURCHASE_COUNT,@PL_PURCHASE_SUM,@FPL_PURCHASE_COUNT_SUM,@GKZB_TYPE,@YQZB_TYPE,@JZXTP_TYPE,@JZXCS_TYPE,@DYLYCG_TYPE,@XJ_TYPE,@REMARKS,@PUR_ITEM_VERSION,@EXEC_STATE,@V_START_DATE,@V_END_DATE,@STATISTIC_TYPE";
            string vColNames = ColNames;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.MsSql)
                {
                    vSQL = string.Format("insert into {0}({1}) values({2}) ", TableName, vColNames, vColValues);
                }
                else
                {
                    vSQL = string.Format("insert into {0}({1}) values({2}) ", TableName, vColNames, vColValues);
                }
                QueryParameterCollection vCollection = new QueryParameterCollection();
                // A string property that is empty is replaced with null on the passed model
                // itself, so an empty value is sent as null and the caller's object is changed by
                // the call. A null value stays null, and a value of only spaces is not changed.
                if (pStaGovBuyCgpmzx2016.Id != null && pStaGovBuyCgpmzx2016.Id.Length == 0)
                {
                    pStaGovBuyCgpmzx2016.Id = null;
                }
                vCollection.Add("@ID", pStaGovBuyCgpmzx2016.Id);
                if (pStaGovBuyCgpmzx2016.PurStatisticsCode != null && pStaGovBuyCgpmzx2016.PurStatisticsCode.Length == 0)
                {
                    pStaGovBuyCgpmzx2016.PurStatisticsCode = null;
                }
                vCollection.Add("@PUR_STATISTICS_CODE", pStaGovBuyCgpmzx2016.PurStatisticsCode);
                // SortInfo and the numeric columns from PL_PURCHASE_COUNT to XJ_TYPE are added as
                // they are, without the empty-to-null step that the string columns get.
                vCollection.Add("@SORT_INFO", pStaGovBuyCgpmzx2016.SortInfo);
                if (pStaGovBuyCgpmzx2016.PurItemName != null && pStaGovBuyCgpmzx2016.PurItemName.Length == 0)
                {
                    pStaGovBuyCgpmzx2016.PurItemName = null;
                }
                vCollection.Add("@PUR_ITEM_NAME", pStaGovBuyCgpmzx2016.PurItemName);
                if (pStaGovBuyCgpmzx2016.PurItemCode != null && pStaGovBuyCgpmzx2016.PurItemCode.Length == 0)
                {
                    pStaGovBuyCgpmzx2016.PurItemCode = null;
                }
                vCollection.Add("@PUR_ITEM_CODE", pStaGovBuyCgpmzx2016.PurItemCode);
                if (pStaGovBuyCgpmzx2016.Version != null && pStaGovBuyCgpmzx2016.Version.Length == 0)
                {
                    pStaGovBuyCgpmzx2016.Version = null;
                }
                vCollection.Add("@VERSION", pStaGovBuyCgpmzx2016.Version);
                if (pStaGovBuyCgpmzx2016.MeasureUnit != null && pStaGovBuyCgpmzx2016.MeasureUnit.Length == 0)
                {
                    pStaGovBuyCgpmzx2016.MeasureUnit = null;
                }
                vCollection.Add("@MEASURE_UNIT", pStaGovBuyCgpmzx2016.MeasureUnit);
                vCollection.Add("@PL_PURCHASE_COUNT", pStaGovBuyCgpmzx2016.PlPurchaseCount);
                vCollection.Add("@FPL_PURCHASE_COUNT", pStaGovBuyCgpmzx2016.FplPurchaseCount);
                vCollection.Add("@PL_PURCHASE_SUM", pStaGovBuyCgpmzx2016.PlPurchaseSum);
                vCollection.Add("@FPL_PURCHASE_COUNT_SUM", pStaGovBuyCgpmzx2016.FplPurchaseCountSum);
                vCollection.Add("@GKZB_TYPE", pStaGovBuyCgpmzx2016.GkzbType);
                vCollection.Add("@YQZB_TYPE", pStaGovBuyCgpmzx2016.YqzbType);
                vCollection.Add("@JZXTP_TYPE", pStaGovBuyCgpmzx2016.JzxtpType);
                vCollection.Add("@JZXCS_TYPE", pStaGovBuyCgpmzx2016.JzxcsType);
                vCollection.Add("@DYLYCG_TYPE", pStaGovBuyCgpmzx2016.DylycgType);
                vCollection.Add("@XJ_TYPE", pStaGovBuyCgpmzx2016.XjType);
                // The last string columns, from REMARKS to STATISTIC_TYPE, get the same
                // empty-to-null handling as the first ones.
                if (pStaGovBuyCgpmzx2016.Remarks != null && pStaGovBuyCgpmzx2016.Remarks.Length == 0)
                {
                    pStaGovBuyCgpmzx2016.Remarks = null;
                }
                vCollection.Add("@REMARKS", pStaGovBuyCgpmzx2016.Remarks);
                if (pStaGovBuyCgpmzx2016.PurItemVersion != null && pStaGovBuyCgpmzx2016.PurItemVersion.Length == 0)
                {
                    pStaGovBuyCgpmzx2016.PurItemVersion = null;
                }
                vCollection.Add("@PUR_ITEM_VERSION", pStaGovBuyCgpmzx2016.PurItemVersion);
                if (pStaGovBuyCgpmzx2016.ExecState != null && pStaGovBuyCgpmzx2016.ExecState.Length == 0)
                {
                    pStaGovBuyCgpmzx2016.ExecState = null;
                }
                vCollection.Add("@EXEC_STATE", pStaGovBuyCgpmzx2016.ExecState);
                if (pStaGovBuyCgpmzx2016.VStartDate != null && pStaGovBuyCgpmzx2016.VStartDate.Length == 0)
                {
                    pStaGovBuyCgpmzx2016.VStartDate = null;
                }
                vCollection.Add("@V_START_DATE", pStaGovBuyCgpmzx2016.VStartDate);
                if (pStaGovBuyCgpmzx2016.VEndDate != null && pStaGovBuyCgpmzx2016.VEndDate.Length == 0)
                {
                    pStaGovBuyCgpmzx2016.VEndDate = null;
                }
                vCollection.Add("@V_END_DATE", pStaGovBuyCgpmzx2016.VEndDate);
                if (pStaGovBuyCgpmzx2016.StatisticType != null && pStaGovBuyCgpmzx2016.StatisticType.Length == 0)
                {
                    pStaGovBuyCgpmzx2016.StatisticType = null;
                }
                vCollection.Add("@STATISTIC_TYPE", pStaGovBuyCgpmzx2016.StatisticType);

                // ExecuteNonQuery returns the number of affected rows. One inserted row gives 1,
                // so the result is true, and a database error goes to the catch block instead of
                // returning false.
                vResult = DataAccess.ExecuteNonQuery(vSQL, vCollection) > 0;
            }
            catch (Exception ex)
            {
                // Logs with the method name Insert and the statement text, then rethrows. The
                // model may already have had its empty strings set to null by then.
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "StaGovBuyCgpmzx2016Dal", ex.Message, vSQL));
                throw ex;
            }

            return vResult;
        }

        /// <summary>
        /// 更新STA_GOV_BUY_CGPMZX_2016表记录
        /// </summary>
        /// <param name="pStaGovBuyCgpmzx2016">STA_GOV_BUY_CGPMZX_2016实体对象</param>
        /// <returns>返回是否更新成功</returns>
        public bool Update(StaGovBuyCgpmzx2016Model pStaGovBuyCgpmzx2016)
        {
            bool vResult = false;
            string vSQL = string.Empty;
            // Sets every column, including ID, from the same @ID parameter that the where clause
            // matches on, so the key keeps its value. All other columns take the model's values,
            // so a string property left null or empty is sent as null and the stored value is not
            // kept.
            string vColNames = string.Format("[ID]=@ID,[PUR_STATISTICS_CODE]=@PUR_STATISTICS_CODE,[SORT_INFO]=@SORT_INFO,[PUR_ITEM_NAME]=@PUR_ITEM_NAME,[PUR_ITEM_CODE]=@PUR_ITEM_CODE,[VERSION]=@VERSION,[MEASURE_UNIT]=@MEASURE_UNIT,[PL_PURCHASE_COUNT]=@PL_PURCHASE_COUNT,[FPL_PURCHASE_COUNT]=@FPL_PURCHASE_COUNT,[PL_PURCHASE_SUM]=@PL_PURCHASE_SUM,[FPL_PURCHASE_COUNT_SUM]=@FPL_PURCHASE_COUNT_SUM,[GKZB_TYPE]=@GKZB_TYPE,[YQZB_TYPE]=@YQZB_TYPE,[JZXTP_TYPE]=@JZXTP_TYPE,[JZXCS_TYPE]=@JZXCS_TYPE,[DYLYCG_TYPE]=@DYLYCG_TYPE,[XJ_TYPE]=@XJ_TYPE,[REMARKS]=@REMARKS,[PUR_ITEM_VERSION]=@PUR_ITEM_VERSION,[EXEC_STATE]=@EXEC_STATE,[V_START_DATE]=@V_START_DATE,[V_END_DATE]=@V_END_DATE,[STATISTIC_TYPE]=@STATISTIC_TYPE");
            // Rows are matched only by ID. Rows whose ID differs from the model's Id are left
            // alone.
            string vCondation = "[ID]=@ID";
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.MsSql)
                {
                    vSQL = string.Format("update {0} set {1} where {2}", TableName, vColNames, vCondation);
                }
                else
                {
                    vSQL = string.Format("update {0} set {1} where {2}", TableName, vColNames, vCondation);
                }
                QueryParameterCollection vCollection = new QueryParameterCollection();
                // Uses the same empty-to-null handling as Insert, again on the caller's model. The
                // single @ID value added here serves both the set list and the where clause.
                if (pStaGovBuyCgpmzx2016.Id != null && pStaGovBuyCgpmzx2016.Id.Length == 0)
                {
                    pStaGovBuyCgpmzx2016.Id = null;
                }
                vCollection.Add("@ID", pStaGovBuyCgpmzx2016.Id);
                if (pStaGovBuyCgpmzx2016.PurStatisticsCode != null && pStaGovBuyCgpmzx2016.PurStatisticsCode.Length == 0)
                {
                    pStaGovBuyCgpmzx2016.PurStatisticsCode = null;
                }
                vCollection.Add("@PUR_STATISTICS_CODE", pStaGovBuyCgpmzx2016.PurStatisticsCode);
                // Numeric values are bound as they are, the same way as in Insert.
                vCollection.Add("@SORT_INFO", pStaGovBuyCgpmzx2016.SortInfo);
                if (pStaGovBuyCgpmzx2016.PurItemName != null && pStaGovBuyCgpmzx2016.PurItemName.Length == 0)
                {
                    pStaGovBuyCgpmzx2016.PurItemName = null;
                }
                vCollection.Add("@PUR_ITEM_NAME", pStaGovBuyCgpmzx2016.PurItemName);
                if (pStaGovBuyCgpmzx2016.PurItemCode != null && pStaGovBuyCgpmzx2016.PurItemCode.Length == 0)
                {
                    pStaGovBuyCgpmzx2016.PurItemCode = null;
                }
                vCollection.Add("@PUR_ITEM_CODE", pStaGovBuyCgpmzx2016.PurItemCode);
                if (pStaGovBuyCgpmzx2016.Version != null && pStaGovBuyCgpmzx2016.Version.Length == 0)
                {
                    pStaGovBuyCgpmzx2016.Version = null;
                }
                vCollection.Add("@VERSION", pStaGovBuyCgpmzx2016.Version);
                if (pStaGovBuyCgpmzx2016.MeasureUnit != null && pStaGovBuyCgpmzx2016.MeasureUnit.Length == 0)
                {
                    pStaGovBuyCgpmzx2016.MeasureUnit = null;
                }
                vCollection.Add("@MEASURE_UNIT", pStaGovBuyCgpmzx2016.MeasureUnit);
                vCollection.Add("@PL_PURCHASE_COUNT", pStaGovBuyCgpmzx2016.PlPurchaseCount);
                vCollection.Add("@FPL_PURCHASE_COUNT", pStaGovBuyCgpmzx2016.FplPurchaseCount);
                vCollection.Add("@PL_PURCHASE_SUM", pStaGovBuyCgpmzx2016.PlPurchaseSum);
                vCollection.Add("@FPL_PURCHASE_COUNT_SUM", pStaGovBuyCgpmzx2016.FplPurchaseCountSum);
                vCollection.Add("@GKZB_TYPE", pStaGovBuyCgpmzx2016.GkzbType);
                vCollection.Add("@YQZB_TYPE", pStaGovBuyCgpmzx2016.YqzbType);
                vCollection.Add("@JZXTP_TYPE", pStaGovBuyCgpmzx2016.JzxtpType);
                vCollection.Add("@JZXCS_TYPE", pStaGovBuyCgpmzx2016.JzxcsType);
                vCollection.Add("@DYLYCG_TYPE", pStaGovBuyCgpmzx2016.DylycgType);
                vCollection.Add("@XJ_TYPE", pStaGovBuyCgpmzx2016.XjType);
                if (pStaGovBuyCgpmzx2016.Remarks != null && pStaGovBuyCgpmzx2016.Remarks.Length == 0)
                {
                    pStaGovBuyCgpmzx2016.Remarks = null;
                }
                vCollection.Add("@REMARKS", pStaGovBuyCgpmzx2016.Remarks);
                if (pStaGovBuyCgpmzx2016.PurItemVersion != null && pStaGovBuyCgpmzx2016.PurItemVersion.Length == 0)
                {
                    pStaGovBuyCgpmzx2016.PurItemVersion = null;
                }
                vCollection.Add("@PUR_ITEM_VERSION", pStaGovBuyCgpmzx2016.PurItemVersion);
                if (pStaGovBuyCgpmzx2016.ExecState != null && pStaGovBuyCgpmzx2016.ExecState.Length == 0)
                {
                    pStaGovBuyCgpmzx2016.ExecState = null;
                }
                vCollection.Add("@EXEC_STATE", pStaGovBuyCgpmzx2016.ExecState);
                if (pStaGovBuyCgpmzx2016.VStartDate != null && pStaGovBuyCgpmzx2016.VStartDate.Length == 0)
                {
                    pStaGovBuyCgpmzx2016.VStartDate = null;
                }
                vCollection.Add("@V_START_DATE", pStaGovBuyCgpmzx2016.VStartDate);
                if (pStaGovBuyCgpmzx2016.VEndDate != null && pStaGovBuyCgpmzx2016.VEndDate.Length == 0)
                {
                    pStaGovBuyCgpmzx2016.VEndDate = null;
                }
                vCollection.Add("@V_END_DATE", pStaGovBuyCgpmzx2016.VEndDate);
                if (pStaGovBuyCgpmzx2016.StatisticType != null && pStaGovBuyCgpmzx2016.StatisticType.Length == 0)
                {
                    pStaGovBuyCgpmzx2016.StatisticType = null;
                }
                vCollection.Add("@STATISTIC_TYPE", pStaGovBuyCgpmzx2016.StatisticType);

                // Returns false when no row has the given ID, because 0 rows are affected. It
                // returns true when the statement changes one or more rows.
                vResult = DataAccess.ExecuteNonQuery(vSQL, vCollection) > 0;
            }
            catch (Exception ex)
            {
                // Logs with the method name Update and the SQL, then rethrows instead of returning
                // false.
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "StaGovBuyCgpmzx2016Dal", ex.Message, vSQL));
                throw ex;
            }

            return vResult;

        }

        /// <summary>
        /// 删除指定STA_GOV_BUY_CGPMZX_2016
        /// </summary>
        /// <param name="pCondation">条件筛选Where语句（条件符使用?代替，如：SORT_CODE=?）</param>
        /// <param name="pCollection">查询参数集合</param>
        /// <returns>返回是否删除成功</returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool vResult = false;
            // An empty condition or an empty parameter collection is rejected before any SQL is
            // built, so this method never sends a "delete from" statement without a where clause.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("StaGovBuyCgpmzx2016Dal->SelectByCondation[0]->删除条件不能为空。");
            }

            string vSQL = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.MsSql)
                {
                    // The condition text is placed word for word after "where", as in
                    // SelectByCondation, and values are bound from pCollection.
                    vSQL = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    vSQL = string.Format("delete from {0} where {1}", TableName, pCondation);
                }

                // Returns true when at least one row was deleted. A condition that matches nothing
                // returns false instead of throwing.
                vResult = DataAccess.ExecuteNonQuery(vSQL, pCollection) > 0;
            }
            catch (Exception ex)
            {
                // Logs with the method name DeleteByCondation and the SQL, then rethrows.
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "StaGovBuyCgpmzx2016Dal", ex.Message, vSQL));
                throw ex;
            }

            return vResult;
        }

        /// <summary>
        /// 将DataRow转换为StaGovBuyCgpmzx2016Model(政采订单统计(品目字典)_2016)数据实体对象
        /// </summary>
        /// <param name="dr">DataRow对象</param>
        /// <returns>StaGovBuyCgpmzx2016Model(政采订单统计(品目字典)_2016)数据实体对象
        /// </returns>
        public StaGovBuyCgpmzx2016Model DataRowToModel(DataRow dr)
        {
            // Starts from a new model, so any column that is absent, null or DBNull leaves its
            // property at the model's default value.
            StaGovBuyCgpmzx2016Model vStaGovBuyCgpmzx2016 = new StaGovBuyCgpmzx2016Model();
            // Each column's presence is checked first, so rows from a query that returns fewer
            // columns still map without error. The null and DBNull checks then skip empty cells.
            // Text is trimmed, so a cell " A01 " gives "A01", and a cell of only spaces gives an
            // empty string, not null.
            if (dr.Table.Columns.Contains("ID") && dr["ID"] != null && !Convert.IsDBNull(dr["ID"]))
            {
                vStaGovBuyCgpmzx2016.Id = dr["ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PUR_STATISTICS_CODE") && dr["PUR_STATISTICS_CODE"] != null && !Convert.IsDBNull(dr["PUR_STATISTICS_CODE"]))
            {
                vStaGovBuyCgpmzx2016.PurStatisticsCode = dr["PUR_STATISTICS_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("SORT_INFO") && dr["SORT_INFO"] != null && !Convert.IsDBNull(dr["SORT_INFO"]))
            {
                // Numeric columns are read through their text form and double.TryParse, both under
                // the current culture. A stored 12.5 becomes the text "12.5" and parses back to
                // 12.5. Text that is empty or fails to parse leaves the property unset instead of
                // throwing.
                string vSortInfo = dr["SORT_INFO"].ToString().Trim();
                if (!string.IsNullOrEmpty(vSortInfo)) { double vResult; if (double.TryParse(vSortInfo, out vResult)) { vStaGovBuyCgpmzx2016.SortInfo = vResult; } }
            }
            if (dr.Table.Columns.Contains("PUR_ITEM_NAME") && dr["PUR_ITEM_NAME"] != null && !Convert.IsDBNull(dr["PUR_ITEM_NAME"]))
            {
                vStaGovBuyCgpmzx2016.PurItemName = dr["PUR_ITEM_NAME"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PUR_ITEM_CODE") && dr["PUR_ITEM_CODE"] != null && !Convert.IsDBNull(dr["PUR_ITEM_CODE"]))
            {
                vStaGovBuyCgpmzx2016.PurItemCode = dr["PUR_ITEM_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("VERSION") && dr["VERSION"] != null && !Convert.IsDBNull(dr["VERSION"]))
            {
                vStaGovBuyCgpmzx2016.Version = dr["VERSION"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("MEASURE_UNIT") && dr["MEASURE_UNIT"] != null && !Convert.IsDBNull(dr["MEASURE_UNIT"]))
            {
                vStaGovBuyCgpmzx2016.MeasureUnit = dr["MEASURE_UNIT"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PL_PURCHASE_COUNT") && dr["PL_PURCHASE_COUNT"] != null && !Convert.IsDBNull(dr["PL_PURCHASE_COUNT"]))
            {
                string vPlPurchaseCount = dr["PL_PURCHASE_COUNT"].ToString().Trim();
                // Same text-then-parse path as SORT_INFO; for example, a cell whose text is "3.00"
                // becomes 3.
                if (!string.IsNullOrEmpty(vPlPurchaseCount)) { double vResult; if (double.TryParse(vPlPurchaseCount, out vResult)) { vStaGovBuyCgpmzx2016.PlPurchaseCount = vResult; } }
            }
            if (dr.Table.Columns.Contains("FPL_PURCHASE_COUNT") && dr["FPL_PURCHASE_COUNT"] != null && !Convert.IsDBNull(dr["FPL_PURCHASE_COUNT"]))
            {
                string vFplPurchaseCount = dr["FPL_PURCHASE_COUNT"].ToString().Trim();
                if (!string.IsNullOrEmpty(vFplPurchaseCount)) { double vResult; if (double.TryParse(vFplPurchaseCount, out vResult)) { vStaGovBuyCgpmzx2016.FplPurchaseCount = vResult; } }
            }
            if (dr.Table.Columns.Contains("PL_PURCHASE_SUM") && dr["PL_PURCHASE_SUM"] != null && !Convert.IsDBNull(dr["PL_PURCHASE_SUM"]))
            {
                string vPlPurchaseSum = dr["PL_PURCHASE_SUM"].ToString().Trim();
                // Sum columns follow the same parse rule, so a failed parse leaves the default
                // value, not zero from the cell.
                if (!string.IsNullOrEmpty(vPlPurchaseSum)) { double vResult; if (double.TryParse(vPlPurchaseSum, out vResult)) { vStaGovBuyCgpmzx2016.PlPurchaseSum = vResult; } }
            }
            if (dr.Table.Columns.Contains("FPL_PURCHASE_COUNT_SUM") && dr["FPL_PURCHASE_COUNT_SUM"] != null && !Convert.IsDBNull(dr["FPL_PURCHASE_COUNT_SUM"]))
            {
                string vFplPurchaseCountSum = dr["FPL_PURCHASE_COUNT_SUM"].ToString().Trim();
                if (!string.IsNullOrEmpty(vFplPurchaseCountSum)) { double vResult; if (double.TryParse(vFplPurchaseCountSum, out vResult)) { vStaGovBuyCgpmzx2016.FplPurchaseCountSum = vResult; } }
            }
            if (dr.Table.Columns.Contains("GKZB_TYPE") && dr["GKZB_TYPE"] != null && !Convert.IsDBNull(dr["GKZB_TYPE"]))
            {
                string vGkzbType = dr["GKZB_TYPE"].ToString().Trim();
                // The *_TYPE columns from GKZB_TYPE to XJ_TYPE are parsed as numbers, not kept as
                // text. A non-numeric value in one of them leaves that property at its default
                // value.
                if (!string.IsNullOrEmpty(vGkzbType)) { double vResult; if (double.TryParse(vGkzbType, out vResult)) { vStaGovBuyCgpmzx2016.GkzbType = vResult; } }
            }
            if (dr.Table.Columns.Contains("YQZB_TYPE") && dr["YQZB_TYPE"] != null && !Convert.IsDBNull(dr["YQZB_TYPE"]))
            {
                string vYqzbType = dr["YQZB_TYPE"].ToString().Trim();
                if (!string.IsNullOrEmpty(vYqzbType)) { double vResult; if (double.TryParse(vYqzbType, out vResult)) { vStaGovBuyCgpmzx2016.YqzbType = vResult; } }
            }
            if (dr.Table.Columns.Contains("JZXTP_TYPE") && dr["JZXTP_TYPE"] != null && !Convert.IsDBNull(dr["JZXTP_TYPE"]))
            {
                string vJzxtpType = dr["JZXTP_TYPE"].ToString().Trim();
                if (!string.IsNullOrEmpty(vJzxtpType)) { double vResult; if (double.TryParse(vJzxtpType, out vResult)) { vStaGovBuyCgpmzx2016.JzxtpType = vResult; } }
            }
            if (dr.Table.Columns.Contains("JZXCS_TYPE") && dr["JZXCS_TYPE"] != null && !Convert.IsDBNull(dr["JZXCS_TYPE"]))
            {
                string vJzxcsType = dr["JZXCS_TYPE"].ToString().Trim();
                if (!string.IsNullOrEmpty(vJzxcsType)) { double vResult; if (double.TryParse(vJzxcsType, out vResult)) { vStaGovBuyCgpmzx2016.JzxcsType = vResult; } }
            }
            if (dr.Table.Columns.Contains("DYLYCG_TYPE") && dr["DYLYCG_TYPE"] != null && !Convert.IsDBNull(dr["DYLYCG_TYPE"]))
            {
                string vDylycgType = dr["DYLYCG_TYPE"].ToString().Trim();
                if (!string.IsNullOrEmpty(vDylycgType)) { double vResult; if (double.TryParse(vDylycgType, out vResult)) { vStaGovBuyCgpmzx2016.DylycgType = vResult; } }
            }
            if (dr.Table.Columns.Contains("XJ_TYPE") && dr["XJ_TYPE"] != null && !Convert.IsDBNull(dr["XJ_TYPE"]))
            {
                string vXjType = dr["XJ_TYPE"].ToString().Trim();
                if (!string.IsNullOrEmpty(vXjType)) { double vResult; if (double.TryParse(vXjType, out vResult)) { vStaGovBuyCgpmzx2016.XjType = vResult; } }
            }
            if (dr.Table.Columns.Contains("REMARKS") && dr["REMARKS"] != null && !Convert.IsDBNull(dr["REMARKS"]))
            {
                // From REMARKS on, every column is kept as trimmed text, without the empty-to-null
                // step that Insert and Update apply.
                vStaGovBuyCgpmzx2016.Remarks = dr["REMARKS"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PUR_ITEM_VERSION") && dr["PUR_ITEM_VERSION"] != null && !Convert.IsDBNull(dr["PUR_ITEM_VERSION"]))
            {
                vStaGovBuyCgpmzx2016.PurItemVersion = dr["PUR_ITEM_VERSION"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("EXEC_STATE") && dr["EXEC_STATE"] != null && !Convert.IsDBNull(dr["EXEC_STATE"]))
            {
                vStaGovBuyCgpmzx2016.ExecState = dr["EXEC_STATE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("V_START_DATE") && dr["V_START_DATE"] != null && !Convert.IsDBNull(dr["V_START_DATE"]))
            {
                // V_START_DATE and V_END_DATE are also kept as text, so a stored date arrives in
                // whatever form ToString gives it under the current culture, not as a parsed date.
                vStaGovBuyCgpmzx2016.VStartDate = dr["V_START_DATE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("V_END_DATE") && dr["V_END_DATE"] != null && !Convert.IsDBNull(dr["V_END_DATE"]))
            {
                vStaGovBuyCgpmzx2016.VEndDate = dr["V_END_DATE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("STATISTIC_TYPE") && dr["STATISTIC_TYPE"] != null && !Convert.IsDBNull(dr["STATISTIC_TYPE"]))
            {
                // STATISTIC_TYPE is kept as trimmed text, unlike the *_TYPE columns above, which
                // are parsed as numbers.
                vStaGovBuyCgpmzx2016.StatisticType = dr["STATISTIC_TYPE"].ToString().Trim();
            }
            // The returned model is never null, even for a row in which every column was skipped.
            return vStaGovBuyCgpmzx2016;
        }

        #endregion


    }
}
