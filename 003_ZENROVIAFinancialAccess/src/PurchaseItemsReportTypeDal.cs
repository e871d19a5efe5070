/*
 * Reads and writes rows of the PURCHASE_ITEMS_REPORT_TYPE table, keyed by REPORT_TYPE_ID, through
 * the DataAccess object inherited from DalBase. SelectByCondation runs a caller-built where clause
 * with bound parameters and returns a DataTable. SelectOneByPrimary and SelectListByModel build
 * that clause and convert the rows with DataRowToModel, which SelectAll also uses. Insert and
 * Update replace empty strings in the model with null before binding, and DeleteOneByPrimary
 * routes through DeleteByCondation. Each method that catches an exception logs the class, method
 * and SQL text, then rethrows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;
/* 项目名称：政采管理系统
 * 模块编号：
 * 创建时间：2016/3/25 
 * 模块描述：采购项目与报表类型中间表
 * 类描述：PurchaseItemsReportTypeDal 类用于操作数据库对应表PURCHASE_ITEMS_REPORT_TYPE的数据访问类，为表PURCHASE_ITEMS_REPORT_TYPE提供数据访问方法。
 */
namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// PURCHASE_ITEMS_REPORT_TYPE数据库访问类
    /// </summary>
    public class PurchaseItemsReportTypeDal : DalBase
    {
        #region SqlStatement
        /// <summary>
        /// 构造类PurchaseItemsReportType的使用修改语句时，如果字段不需要更新可以从里面删除相应列。
        /// </summary>
        private const string ColNames = "[REPORT_TYPE_ID],[PUR_ITEM_CODE],[PUR_ITEM_NAME],[VERSION],[REPORT_TYPE],[STATE]";
        /// <summary>
        /// 数据库表名称
        /// </summary>
        private const string TableName = "PURCHASE_ITEMS_REPORT_TYPE";
        #endregion

        #region Constructors

        /// <summary>
        /// 数据库访问构造函数，默认的数据库访问
        /// </summary>
        public PurchaseItemsReportTypeDal() { }



        /// <summary>
        /// 注入数据库访问String数据库访问
        /// </summary>
        /// <param name="pDataaccess">数据库访问</param>
        public PurchaseItemsReportTypeDal(IDataAccess pDataaccess) : base(pDataaccess) { }

        #endregion

        #region GetData

        /// <summary>
        /// 获取表PURCHASE_ITEMS_REPORT_TYPE的所有数据
        /// </summary>
        /// <returns>表PURCHASE_ITEMS_REPORT_TYPE对应的List集合</returns>
        public List<PurchaseItemsReportTypeModel> SelectAll()
        {
            // sqlTxt is declared before the try so the catch block can include the statement in
            // the log.
            string sqlTxt = string.Empty;
            DataTable oDataTable = null;
            try
            {
                //Sqlite数据库的处理
                if (PersistenceProperty.DatabaseType == DatabaseType.Sqlite)
                {
                    // Either branch builds "select [REPORT_TYPE_ID],...,[STATE] from
                    // PURCHASE_ITEMS_REPORT_TYPE", with columns in ColNames order.
                    sqlTxt = string.Format("select {0} from {1}",
                            ColNames,
                            TableName);
                }
                else
                {
                    sqlTxt = string.Format("select {0} from {1}",
                            ColNames,
                            TableName);
                }

                // Only Tables[0] is read. A table with no rows gives an empty list.
                oDataTable = DataAccess.ExecuteDataset(sqlTxt).Tables[0];
            }
            catch (Exception ex)
            {
                // On failure the error is logged and rethrown, so no partial list reaches the
                // caller.
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}",
                    "PurchaseItemsReportTypeDal",
                    ex.Message, sqlTxt));
                throw ex;
            }

            // The capacity is preset to the row count, so the list does not grow while rows are
            // added.
            List<PurchaseItemsReportTypeModel> oList = new List<PurchaseItemsReportTypeModel>(oDataTable.Rows.Count);
            foreach (DataRow dr in oDataTable.Rows)
            {
                oList.Add(DataRowToModel(dr));
            }
            return oList;
        }


        /// <summary>
        /// 根据条件获取表PURCHASE_ITEMS_REPORT_TYPE的数据
        /// </summary>
        /// <param name="pCondation">查询条件，数据库访问参数用@前缀</param>
        /// <param name="pCollection">数据库访问参数集合</param>
        /// <returns>表PURCHASE_ITEMS_REPORT_TYPE对应的DataTable数据集</returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Guard: the condition must be non-empty and the collection must hold at least one
            // parameter. pCollection must not be null. This guard is why SelectListByModel throws
            // when no filter field is set.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("PurchaseItemsReportTypeDal->SelectByCondation[0]->查询条件不能为空。");
            }

            string sqlTxt = string.Empty;
            DataTable oDataTable = null;
            try
            {
                //Sqlite数据库的处理
                if (PersistenceProperty.DatabaseType == DatabaseType.Sqlite)
                {
                    // The condition is appended as given, so each @name in it must have a matching
                    // entry in pCollection.
                    sqlTxt = string.Format("select {0} from {1} where {2}",
                            ColNames,
                            TableName,
                            pCondation);
                }
                else
                {
                    sqlTxt = string.Format("select {0} from {1} where {2}",
                            ColNames,
                            TableName,
                            pCondation);
                }

                // The raw DataTable is returned, and callers such as SelectOneByPrimary and
                // SelectListByModel convert the rows.
                oDataTable = DataAccess.ExecuteDataset(sqlTxt, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "PurchaseItemsReportTypeDal", ex.Message, sqlTxt));
                throw ex;
            }
            return oDataTable;
        }

        /// <summary>
        /// 根据主键获取一条数据
        /// </summary>
        /// <param name="pReportTypeId">REPORT_TYPE_ID</param>
        /// <returns>PurchaseItemsReportType</returns>
        public PurchaseItemsReportTypeModel SelectOneByPrimary(
            String pReportTypeId
            )
        {

            // One key parameter is enough to pass SelectByCondation's non-empty check.
            QueryParameterCollection oCollection = new QueryParameterCollection();
            oCollection.Add("@REPORT_TYPE_ID", pReportTypeId);

            DataTable dt = SelectByCondation("REPORT_TYPE_ID=@REPORT_TYPE_ID", oCollection);
            // Only the first matching row is converted. The method returns null when nothing
            // matches.
            if (dt != null && dt.Rows.Count > 0)
            {
                return DataRowToModel(dt.Rows[0]);
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region Insert

        /// <summary>
        /// 插入一条数据
        /// </summary>   
        /// <param name="pPurchaseItemsReportType">PURCHASE_ITEMS_REPORT_TYPE实体类</param>
        /// <returns>数据插入是否成功</returns>
        public bool Insert(PurchaseItemsReportTypeModel pPurchaseItemsReportType)
        {
            bool bResult = false;
            string sqlTxt = string.Empty;
            // The placeholders must follow ColNames order, because values are matched to columns
            // by position.
            string colValues = "@REPORT_TYPE_ID,@PUR_ITEM_CODE,@PUR_ITEM_NAME,@VERSION,@REPORT_TYPE,@STATE";
            string colNames = ColNames;
            try
            {
                //Sqlite数据库的处理
                if (PersistenceProperty.DatabaseType == DatabaseType.Sqlite)
                {
                    sqlTxt = string.Format("insert into {0}({1}) values({2}) ",
                            TableName,
                            colNames,
                            colValues);
                }
                else
                {
                    sqlTxt = string.Format("insert into {0}({1}) values({2}) ",
                            TableName,
                            colNames,
                            colValues);
                }

                QueryParameterCollection qpc = new QueryParameterCollection();


                // "" is replaced with null on the caller's model, so the column stores NULL and
                // the passed-in object is changed.
                if (pPurchaseItemsReportType.ReportTypeId != null && pPurchaseItemsReportType.ReportTypeId.Length == 0)
                {
                    pPurchaseItemsReportType.ReportTypeId = null;
                 }
                // A null ReportTypeId is inserted as NULL. No key is generated here.
                qpc.Add("@REPORT_TYPE_ID", pPurchaseItemsReportType.ReportTypeId);

                if (pPurchaseItemsReportType.PurItemCode != null && pPurchaseItemsReportType.PurItemCode.Length == 0)
                {
                    pPurchaseItemsReportType.PurItemCode = null;
                 }
                qpc.Add("@PUR_ITEM_CODE", pPurchaseItemsReportType.PurItemCode);

                if (pPurchaseItemsReportType.PurItemName != null && pPurchaseItemsReportType.PurItemName.Length == 0)
                {
                    pPurchaseItemsReportType.PurItemName = null;
                 }
                qpc.Add("@PUR_ITEM_NAME", pPurchaseItemsReportType.PurItemName);

                if (pPurchaseItemsReportType.Version != null && pPurchaseItemsReportType.Version.Length == 0)
                {
                    pPurchaseItemsReportType.Version = null;
                 }
                qpc.Add("@VERSION", pPurchaseItemsReportType.Version);

                if (pPurchaseItemsReportType.ReportType != null && pPurchaseItemsReportType.ReportType.Length == 0)
                {
                    pPurchaseItemsReportType.ReportType = null;
                 }
                qpc.Add("@REPORT_TYPE", pPurchaseItemsReportType.ReportType);

                if (pPurchaseItemsReportType.State != null && pPurchaseItemsReportType.State.Length == 0)
                {
                    pPurchaseItemsReportType.State = null;
                 }
                qpc.Add("@STATE", pPurchaseItemsReportType.State);

                // Returns true when ExecuteNonQuery reports at least one affected row.
                bResult = DataAccess.ExecuteNonQuery(sqlTxt, qpc) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}",
                    "PurchaseItemsReportTypeDal",
                    ex.Message, sqlTxt));
                throw ex;
            }
            return bResult;
        }
        #endregion

        #region Update

        /// <summary>
        /// 根据主键更新指定的表PURCHASE_ITEMS_REPORT_TYPE数据
        /// </summary>
        /// <returns>更新数据是否成功</returns>
        public bool Update(PurchaseItemsReportTypeModel pPurchaseItemsReportType)
        {
            bool bResult = false;
            string sqlTxt = string.Empty;
            // REPORT_TYPE_ID is used only to find the row. All other columns are overwritten, so a
            // field left null or empty in the model clears the stored value.
            string colValues = "[PUR_ITEM_CODE]=@PUR_ITEM_CODE,[PUR_ITEM_NAME]=@PUR_ITEM_NAME,[VERSION]=@VERSION,[REPORT_TYPE]=@REPORT_TYPE,[STATE]=@STATE";
            string condation = "[REPORT_TYPE_ID]=@REPORT_TYPE_ID";


            try
            {
                //Sqlite数据库的处理
                if (PersistenceProperty.DatabaseType == DatabaseType.Sqlite)
                {
                    sqlTxt = string.Format("update {0} set {1} where {2}",
                            TableName,
                            colValues,
                            condation);
                }
                else
                {
                    sqlTxt = string.Format("update {0} set {1} where {2}",
                            TableName,
                            colValues,
                            condation);
                }

                QueryParameterCollection qpc = new QueryParameterCollection();


                // This is the same empty-to-null step as in Insert and also changes the caller's
                // model.
                if (pPurchaseItemsReportType.PurItemCode != null && pPurchaseItemsReportType.PurItemCode.Length == 0)
                {
                    pPurchaseItemsReportType.PurItemCode = null;
                 }
                qpc.Add("@PUR_ITEM_CODE", pPurchaseItemsReportType.PurItemCode);

                if (pPurchaseItemsReportType.PurItemName != null && pPurchaseItemsReportType.PurItemName.Length == 0)
                {
                    pPurchaseItemsReportType.PurItemName = null;
                 }
                qpc.Add("@PUR_ITEM_NAME", pPurchaseItemsReportType.PurItemName);

                if (pPurchaseItemsReportType.Version != null && pPurchaseItemsReportType.Version.Length == 0)
                {
                    pPurchaseItemsReportType.Version = null;
                 }
                qpc.Add("@VERSION", pPurchaseItemsReportType.Version);

                if (pPurchaseItemsReportType.ReportType != null && pPurchaseItemsReportType.ReportType.Length == 0)
                {
                    pPurchaseItemsReportType.ReportType = null;
                 }
                qpc.Add("@REPORT_TYPE", pPurchaseItemsReportType.ReportType);

                if (pPurchaseItemsReportType.State != null && pPurchaseItemsReportType.State.Length == 0)
                {
                    pPurchaseItemsReportType.State = null;
                 }
                qpc.Add("@STATE", pPurchaseItemsReportType.State);

                // The key is bound without the empty-string step. An empty key matches only rows
                // whose REPORT_TYPE_ID is "".
                qpc.Add("@REPORT_TYPE_ID", pPurchaseItemsReportType.ReportTypeId);

                // False means no row had that REPORT_TYPE_ID. It is not reported as an error.
                bResult = DataAccess.ExecuteNonQuery(sqlTxt, qpc) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}",
                    "PurchaseItemsReportTypeDal",
                    ex.Message, sqlTxt));
                throw ex;
            }
            return bResult;
        }

        #endregion

        #region Delete


        /// <summary>
        /// 根据条件删除指定的表PURCHASE_ITEMS_REPORT_TYPE的数据
        /// </summary>
        /// <param name="pCondation">删除条件</param>
        /// <param name="pCollection">删除参数数据</param>
        /// <returns>删除是否成功</returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool bResult = false;
            // With this guard, the method cannot send a delete without a where clause or without
            // parameters.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("PurchaseItemsReportTypeDal->SelectByCondation[0]->删除条件不能为空。");
            }

            string sqlTxt = string.Empty;
            try
            {
                //Sqlite数据库的处理
                if (PersistenceProperty.DatabaseType == DatabaseType.Sqlite)
                {
                    sqlTxt = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    sqlTxt = string.Format("delete from {0} where {1}", TableName, pCondation);
                }

                // Every row matching the condition is deleted. The result is true when at least
                // one row was removed.
                bResult = DataAccess.ExecuteNonQuery(sqlTxt, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "PurchaseItemsReportTypeDal", ex.Message, sqlTxt));
                throw ex;
            }
            return bResult;
        }


        /// <summary>
        /// 根据主键删除指定的表PURCHASE_ITEMS_REPORT_TYPE的数据
        /// </summary>
        /// <returns>删除是否成功</returns>
        public bool DeleteOneByPrimary(
            String pReportTypeId
            )
        {
            // The key delete reuses DeleteByCondation's guard, logging and rethrow.
            QueryParameterCollection oCollection = new QueryParameterCollection();
            oCollection.Add("@REPORT_TYPE_ID", pReportTypeId);
            return DeleteByCondation("REPORT_TYPE_ID=@REPORT_TYPE_ID", oCollection);
        }

        #endregion

        #region Convert
        /// <summary>
        /// Each column is checked by name before it is read, so rows from queries with fewer or
        /// extra columns still convert. Missing or DBNull columns leave the field null, and values
        /// are trimmed, so "01  " becomes "01".
        /// </summary>
        public PurchaseItemsReportTypeModel DataRowToModel(DataRow dr)
        {
            PurchaseItemsReportTypeModel PurchaseItemsReportType = new PurchaseItemsReportTypeModel();

            if (dr.Table.Columns.Contains("REPORT_TYPE_ID") && dr["REPORT_TYPE_ID"] != null && !Convert.IsDBNull(dr["REPORT_TYPE_ID"]))
            {
                PurchaseItemsReportType.ReportTypeId = dr["REPORT_TYPE_ID"].ToString().Trim();
             }
            if (dr.Table.Columns.Contains("PUR_ITEM_CODE") && dr["PUR_ITEM_CODE"] != null && !Convert.IsDBNull(dr["PUR_ITEM_CODE"]))
            {
                PurchaseItemsReportType.PurItemCode = dr["PUR_ITEM_CODE"].ToString().Trim();
             }
            if (dr.Table.Columns.Contains("PUR_ITEM_NAME") && dr["PUR_ITEM_NAME"] != null && !Convert.IsDBNull(dr["PUR_ITEM_NAME"]))
            {
                PurchaseItemsReportType.PurItemName = dr["PUR_ITEM_NAME"].ToString().Trim();
             }
            if (dr.Table.Columns.Contains("VERSION") && dr["VERSION"] != null && !Convert.IsDBNull(dr["VERSION"]))
            {
                PurchaseItemsReportType.Version = dr["VERSION"].ToString().Trim();
             }
            if (dr.Table.Columns.Contains("REPORT_TYPE") && dr["REPORT_TYPE"] != null && !Convert.IsDBNull(dr["REPORT_TYPE"]))
            {
                PurchaseItemsReportType.ReportType = dr["REPORT_TYPE"].ToString().Trim();
             }
            if (dr.Table.Columns.Contains("STATE") && dr["STATE"] != null && !Convert.IsDBNull(dr["STATE"]))
            {
                PurchaseItemsReportType.State = dr["STATE"].ToString().Trim();
             }

            return PurchaseItemsReportType;
        }
        #endregion

        /// <summary>
        /// 根据查询条件获取数据模型
        /// </summary>
        public List<PurchaseItemsReportTypeModel> SelectListByModel(PurchaseItemsReportTypeModel model)
        {
            // Builds an equality-only filter from the non-empty string fields of the model and
            // runs it through SelectByCondation.
            QueryParameterCollection pCollection = new QueryParameterCollection();
            // "1=1" lets each filter be appended with " and ". At least one field must be set,
            // because with no parameters SelectByCondation throws even though "1=1" itself is a
            // non-empty condition.
            string condation = "1=1";

            // Null or "" fields are skipped. For example, PurItemCode "A01" with State "1" gives
            // "1=1 and PUR_ITEM_CODE=@PUR_ITEM_CODE and STATE=@STATE" with two parameters.
            if (model.PurItemCode != null && !model.PurItemCode.Equals(""))
            {
                pCollection.Add("@PUR_ITEM_CODE", model.PurItemCode);
                condation += " and PUR_ITEM_CODE=@PUR_ITEM_CODE";
            }

            // Names are compared exactly, not with like, so a partial name finds nothing.
            if (model.PurItemName != null && !model.PurItemName.Equals(""))
            {
                pCollection.Add("@PUR_ITEM_NAME", model.PurItemName);
                condation += " and PUR_ITEM_NAME=@PUR_ITEM_NAME";
            }

            if (model.ReportType != null && !model.ReportType.Equals(""))
            {
                pCollection.Add("@REPORT_TYPE", model.ReportType);
                condation += " and REPORT_TYPE=@REPORT_TYPE";
            }

            if (model.ReportTypeId != null && !model.ReportTypeId.Equals(""))
            {
                pCollection.Add("@REPORT_TYPE_ID", model.ReportTypeId);
                condation += " and REPORT_TYPE_ID=@REPORT_TYPE_ID";
            }

            if (model.State != null && !model.State.Equals(""))
            {
                pCollection.Add("@STATE", model.State);
                condation += " and STATE=@STATE";
            }

            if (model.Version != null && !model.Version.Equals(""))
            {
                pCollection.Add("@VERSION", model.Version);
                condation += " and VERSION=@VERSION";
            }

            List<PurchaseItemsReportTypeModel> list = new List<PurchaseItemsReportTypeModel>();
            DataTable dt = SelectByCondation(condation, pCollection);
            // When no rows match, the method returns an empty list rather than null.
            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    list.Add(DataRowToModel(dr));
                }
            }

            return list;
        }
    }
}
