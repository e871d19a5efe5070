/*
 * Reads and changes rows of the PURCHASE_ORDERS table, and joins it to PURORD_PURPLAN,
 * PURCHASE_PLAN and PURCHASE_ITEMS for plan-related lookups. Every method builds SQL text, fills a
 * QueryParameterCollection and hands both to the DataAccess object. The record-level methods build
 * on ColNames and TableName, and they turn rows into PurchaseOrdersModel through DataRowToModel.
 * The list queries return raw DataTables built from optional filters: each non-empty input appends
 * an AND fragment plus its parameter. Error handling differs between methods: some log and
 * rethrow, some log and return null, and some let exceptions pass. UNTREATED_COUNT is decremented
 * by order code and incremented by order id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Text;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
using ZENROVIA.Comm.Enums;
namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// Data-access class for purchase orders. Statements run through DataAccess, failures are
    /// written to Log, and the record-level methods consult PersistenceProperty.DatabaseType.
    /// ColNames lists the 14 table columns in a fixed order, in square brackets. SelectAll,
    /// SelectByCondation, Insert and SelectByGivenCondition reuse that list. The Insert placeholder
    /// list follows the same order, so the two must be changed together.
    /// </summary>
    public class PurchaseOrdersDal:DalBase
    {
        /// <summary>
        /// 字段名称
        /// </summary>
        private const string ColNames = "[PUR_ORDERS_ID],[PUR_ORDERS_CODE],[PUR_UNIT_ID],[UNIT_NAME],[REPORT_TIME],[REPORT_UNIT_ID],[ORDER_TYPE],[RECEIVE_UNIT_ID],[OPERATOR_ID],[UNTREATED_COUNT],[TOTAL_COUNT],[PUR_APP_TYPE],[DATA_SOURCES],[PUR_ORDERS_TYPE]";
        /// <summary>
        /// 表名
        /// </summary>
        private const string TableName = "PURCHASE_ORDERS";
        
        /// <summary>
        /// Instance field written only by SelectOrdersByPurchasePlanID. It keeps that method's last
        /// result table alive on this object between calls; no other method reads it, and
        /// SelectAddtionOrdersByCondition declares a local of the same name that shadows it.
        /// </summary>
        private DataTable tb = null;

        /// <summary>
        /// Leaves construction entirely to the DalBase parameterless constructor; nothing is set up
        /// here.
        /// </summary>
        public PurchaseOrdersDal()
        {
            
        }

        /// <summary>
        /// Passes the supplied IDataAccess to DalBase, which the methods below then reach as
        /// this.DataAccess.
        /// </summary>
        public PurchaseOrdersDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }

       

        #region IDal<PurchaseOrdersModel> 成员

        /// <summary>
        /// 查询所有数据
        /// </summary>
        /// <returns></returns>
        public List<PurchaseOrdersModel> SelectAll()
        {
            // sql starts empty so the catch block can log it even when the failure happens before
            // the statement text is built.
            string sql = string.Empty;
            DataTable dt = null;
            try
            {
                // Both branches produce identical SQL. The switch only makes room for per-database
                // text, and the default label also covers SqlServer and any other DatabaseType
                // value.
                switch (PersistenceProperty.DatabaseType)
                {
                    case DatabaseType.OleDb:
                        sql = string.Format("select {0} from {1}", ColNames,
                                            TableName);
                        break;
                    case DatabaseType.SqlServer:
                    default:
                        sql = string.Format("select {0} from {1}", ColNames, TableName);
                        break;
                }
                // Takes only the first table of the returned DataSet; a statement that produced no
                // table would fail here and be logged and rethrown below.
                dt = (this.DataAccess.ExecuteDataset(sql)).Tables[0];
            }
            catch (Exception ex)
            {
                // The log line carries the message and the SQL text. The original exception object
                // is then thrown again to the caller.
                Log.Error(
                    string.Format("{0}->SelectAll:{1}\nSQL:{2}", "PurchaseOrdersDal",
                                  ex.Message, sql));
                throw ex;
            }
            // The list is pre-sized to the row count. An empty table therefore yields an empty
            // list, never null, with each row mapped through DataRowToModel.
            List<PurchaseOrdersModel> modelList = new List<PurchaseOrdersModel>(dt.Rows.Count);
            foreach (DataRow row in dt.Rows)
            {
                modelList.Add(DataRowToModel(row));
            }
            return modelList;
        }

        /// <summary>
        /// 根据条件查询数据
        /// </summary>
        /// <param name="pCondation"></param>
        /// <param name="pCollection"></param>
        /// <returns></returns>
        public DataTable SelectByCondation(string pCondation,
                                             QueryParameterCollection pCollection)
        {
            // Precondition: the condition text must be non-empty and the collection must hold at
            // least one parameter. Unparameterised conditions are rejected here, which is why
            // SelectByGivenCondition issues its own statement when it has no filters. If
            // pCondation is non-empty and pCollection is null, the Count access throws
            // NullReferenceException instead of this message.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("PurchaseOrdersDal->SelectByCondation[0]->查询条件不能为空。");
            }
            string sql = string.Empty;
            DataTable dt = null;
            try
            {
                switch (PersistenceProperty.DatabaseType)
                {
                    case DatabaseType.OleDb:
                        sql = string.Format("select {0} from {1} where {2}", ColNames,
                                            TableName, pCondation);
                        break;
                    case DatabaseType.SqlServer:
                    default:
                        sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                        break;
                }
                // The caller's condition is pasted verbatim after WHERE, so its placeholders must
                // match the names and order of the entries in pCollection.
                dt = (this.DataAccess.ExecuteDataset(sql, pCollection)).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(
                    string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "PurchaseOrdersDal",
                                  ex.Message, sql));
                throw ex;
            }
            return dt;
        }

        /// <summary>
        /// 查询一条数据
        /// </summary>
        /// <param name="pPurOrdersId"></param>
        /// <returns></returns>
        public PurchaseOrdersModel SelectOneByPrimary(string pPurOrdersId)
        {
            // Builds a one-parameter key lookup and delegates to SelectByCondation, so an empty id
            // with a non-empty collection still passes its precondition and simply matches
            // nothing.
            QueryParameterCollection collection = new QueryParameterCollection(); collection.Add("@PUR_ORDERS_ID", pPurOrdersId);
            DataTable dt = SelectByCondation("PUR_ORDERS_ID=@PUR_ORDERS_ID", collection);
            // Only the first row is mapped; if several rows shared the key the rest would be
            // ignored. No match returns null rather than an empty model.
            if (dt != null && dt.Rows.Count > 0)
            {
                return DataRowToModel(dt.Rows[0]);
            }

            return null;
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="pPurchaseOrders"></param>
        /// <returns></returns>
        public bool Insert(PurchaseOrdersModel pPurchaseOrders)
        {
            // result stays false unless the database reports at least one affected row. A thrown
            // error never reaches the return, because the catch rethrows.
            bool result = false;
            string sql = string.Empty;
            // Placeholders are listed in the same order as ColNames, and the Add calls below
            // follow that order too. Keep all three aligned: providers that bind by position, as
            // OLE DB does, would otherwise put values in the wrong columns.
            string parm = @"@PUR_ORDERS_ID,@PUR_ORDERS_CODE,@PUR_UNIT_ID,@UNIT_NAME,@REPORT_TIME,@REPORT_UNIT_ID,@ORDER_TYPE,@RECEIVE_UNIT_ID,@OPERATOR_ID,@UNTREATED_COUNT,@TOTAL_COUNT,@PUR_APP_TYPE,@DATA_SOURCES,@PUR_ORDERS_TYPE";
            string colnames = ColNames;
            try
            {
                switch (PersistenceProperty.DatabaseType)
                {
                    case DatabaseType.OleDb:
                        sql = string.Format("insert into {0}({1}) values({2}) ",
                                            TableName, colnames, parm);
                        break;
                    case DatabaseType.SqlServer:
                    default:
                        sql = string.Format("insert into {0}({1}) values({2}) ", TableName, colnames, parm); break;
                }
                //设置实体
                QueryParameterCollection collection = new QueryParameterCollection();
                // Each string property that is empty is set to null on the caller's model before
                // it is added. The caller sees the change after Insert returns, e.g. UnitName ""
                // comes back as null. Whitespace-only strings are left as they are.
                if (pPurchaseOrders.PurOrdersId != null && pPurchaseOrders.PurOrdersId.Length == 0)
                    pPurchaseOrders.PurOrdersId = null;
                collection.Add("@PUR_ORDERS_ID", pPurchaseOrders.PurOrdersId);
                if (pPurchaseOrders.PurOrdersCode != null && pPurchaseOrders.PurOrdersCode.Length == 0)
                    pPurchaseOrders.PurOrdersCode = null;
                collection.Add("@PUR_ORDERS_CODE", pPurchaseOrders.PurOrdersCode);
                if (pPurchaseOrders.PurUnitId != null && pPurchaseOrders.PurUnitId.Length == 0)
                    pPurchaseOrders.PurUnitId = null;
                collection.Add("@PUR_UNIT_ID", pPurchaseOrders.PurUnitId);
                if (pPurchaseOrders.UnitName != null && pPurchaseOrders.UnitName.Length == 0)
                    pPurchaseOrders.UnitName = null;
                collection.Add("@UNIT_NAME", pPurchaseOrders.UnitName);
                // ReportTime and the two counts are added without any normalisation, whatever
                // value the model holds.
                collection.Add("@REPORT_TIME", pPurchaseOrders.ReportTime);
                if (pPurchaseOrders.ReportUnitId != null && pPurchaseOrders.ReportUnitId.Length == 0)
                    pPurchaseOrders.ReportUnitId = null;
                collection.Add("@REPORT_UNIT_ID", pPurchaseOrders.ReportUnitId);
                if (pPurchaseOrders.OrderType != null && pPurchaseOrders.OrderType.Length == 0)
                    pPurchaseOrders.OrderType = null;
                collection.Add("@ORDER_TYPE", pPurchaseOrders.OrderType);
                if (pPurchaseOrders.ReceiveUnitId != null && pPurchaseOrders.ReceiveUnitId.Length == 0)
                    pPurchaseOrders.ReceiveUnitId = null;
                collection.Add("@RECEIVE_UNIT_ID", pPurchaseOrders.ReceiveUnitId);
                if (pPurchaseOrders.OperatorId != null && pPurchaseOrders.OperatorId.Length == 0)
                    pPurchaseOrders.OperatorId = null;
                collection.Add("@OPERATOR_ID", pPurchaseOrders.OperatorId);
                collection.Add("@UNTREATED_COUNT", pPurchaseOrders.UntreatedCount);
                collection.Add("@TOTAL_COUNT", pPurchaseOrders.TotalCount);
                if (pPurchaseOrders.PurAppType != null && pPurchaseOrders.PurAppType.Length == 0)
                    pPurchaseOrders.PurAppType = null;
                collection.Add("@PUR_APP_TYPE", pPurchaseOrders.PurAppType);
                if (pPurchaseOrders.DataSources != null && pPurchaseOrders.DataSources.Length == 0)
                    pPurchaseOrders.DataSources = null;
                collection.Add("@DATA_SOURCES", pPurchaseOrders.DataSources);
                if (pPurchaseOrders.PurOrdersType != null && pPurchaseOrders.PurOrdersType.Length == 0)
                    pPurchaseOrders.PurOrdersType = null;
                collection.Add("@PUR_ORDERS_TYPE", pPurchaseOrders.PurOrdersType);


                // ExecuteNonQuery's affected-row count is reduced to a bool: 1 row gives true, and
                // 0 rows gives false.
                result = (this.DataAccess.ExecuteNonQuery(sql, collection) > 0);
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "PurchaseOrdersDal", ex.Message, sql));
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="pPurchaseOrders"></param>
        /// <returns></returns>
        public bool Update(PurchaseOrdersModel pPurchaseOrders)
        {
            // Same pattern as Insert, but the key is not in the SET list, so an update never
            // changes PUR_ORDERS_ID. True only when some row matched the key.
            bool result = false;
            string sql = string.Empty;
            // The SET placeholders run in ColNames order minus the key. The WHERE placeholder
            // comes last, and the Adds below mirror that sequence.
            string parm = @"[PUR_ORDERS_CODE]=@PUR_ORDERS_CODE,[PUR_UNIT_ID]=@PUR_UNIT_ID,[UNIT_NAME]=@UNIT_NAME,[REPORT_TIME]=@REPORT_TIME,[REPORT_UNIT_ID]=@REPORT_UNIT_ID,[ORDER_TYPE]=@ORDER_TYPE,[RECEIVE_UNIT_ID]=@RECEIVE_UNIT_ID,[OPERATOR_ID]=@OPERATOR_ID,[UNTREATED_COUNT]=@UNTREATED_COUNT,[TOTAL_COUNT]=@TOTAL_COUNT,[PUR_APP_TYPE]=@PUR_APP_TYPE,[DATA_SOURCES]=@DATA_SOURCES,[PUR_ORDERS_TYPE]=@PUR_ORDERS_TYPE";
            string condition = @"[PUR_ORDERS_ID]=@PUR_ORDERS_ID";
            try
            {
                switch (PersistenceProperty.DatabaseType)
                {
                    case DatabaseType.OleDb:
                        sql = string.Format("update {0} set {1} where {2}", TableName,
                                            parm, condition);
                        break;
                    case DatabaseType.SqlServer:
                    default:
                        sql = string.Format("update {0} set {1} where {2}", TableName, parm, condition);
                        break;
                }
                //设置实体
                QueryParameterCollection collection = new QueryParameterCollection();
                // Updating blanks the column when the model holds an empty string, because the
                // empty string is written back to the model as null before binding. As in Insert,
                // the caller's model is modified.
                if (pPurchaseOrders.PurOrdersCode != null && pPurchaseOrders.PurOrdersCode.Length == 0)
                    pPurchaseOrders.PurOrdersCode = null;
                collection.Add("@PUR_ORDERS_CODE", pPurchaseOrders.PurOrdersCode);
                if (pPurchaseOrders.PurUnitId != null && pPurchaseOrders.PurUnitId.Length == 0)
                    pPurchaseOrders.PurUnitId = null;
                collection.Add("@PUR_UNIT_ID", pPurchaseOrders.PurUnitId);
                if (pPurchaseOrders.UnitName != null && pPurchaseOrders.UnitName.Length == 0)
                    pPurchaseOrders.UnitName = null;
                collection.Add("@UNIT_NAME", pPurchaseOrders.UnitName);
                collection.Add("@REPORT_TIME", pPurchaseOrders.ReportTime);
                if (pPurchaseOrders.ReportUnitId != null && pPurchaseOrders.ReportUnitId.Length == 0)
                    pPurchaseOrders.ReportUnitId = null;
                collection.Add("@REPORT_UNIT_ID", pPurchaseOrders.ReportUnitId);
                if (pPurchaseOrders.OrderType != null && pPurchaseOrders.OrderType.Length == 0)
                    pPurchaseOrders.OrderType = null;
                collection.Add("@ORDER_TYPE", pPurchaseOrders.OrderType);
                if (pPurchaseOrders.ReceiveUnitId != null && pPurchaseOrders.ReceiveUnitId.Length == 0)
                    pPurchaseOrders.ReceiveUnitId = null;
                collection.Add("@RECEIVE_UNIT_ID", pPurchaseOrders.ReceiveUnitId);
                if (pPurchaseOrders.OperatorId != null && pPurchaseOrders.OperatorId.Length == 0)
                    pPurchaseOrders.OperatorId = null;
                collection.Add("@OPERATOR_ID", pPurchaseOrders.OperatorId);
                collection.Add("@UNTREATED_COUNT", pPurchaseOrders.UntreatedCount);
                collection.Add("@TOTAL_COUNT", pPurchaseOrders.TotalCount);
                if (pPurchaseOrders.PurAppType != null && pPurchaseOrders.PurAppType.Length == 0)
                    pPurchaseOrders.PurAppType = null;
                collection.Add("@PUR_APP_TYPE", pPurchaseOrders.PurAppType);
                if (pPurchaseOrders.DataSources != null && pPurchaseOrders.DataSources.Length == 0)
                    pPurchaseOrders.DataSources = null;
                collection.Add("@DATA_SOURCES", pPurchaseOrders.DataSources);
                if (pPurchaseOrders.PurOrdersType != null && pPurchaseOrders.PurOrdersType.Length == 0)
                    pPurchaseOrders.PurOrdersType = null;
                collection.Add("@PUR_ORDERS_TYPE", pPurchaseOrders.PurOrdersType);
                //条件
                collection.Add("@PUR_ORDERS_ID", pPurchaseOrders.PurOrdersId);

                // The key parameter was added after every SET value, matching its position in the
                // text. If rows are affected the result is true; a missing id gives false.
                result = (this.DataAccess.ExecuteNonQuery(sql, collection) > 0);
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "PurchaseOrdersDal", ex.Message, sql));
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 根据条件删除
        /// </summary>
        /// <param name="pCondation"></param>
        /// <param name="pCollection"></param>
        /// <returns></returns>
        public bool DeleteByCondation(string pCondation,
                                           QueryParameterCollection pCollection)
        {
            bool result = false;
            // Count <= 0 behaves like Count == 0 here. This guard stops a delete from running with
            // an empty condition or with no bound values. The text after WHERE comes straight from
            // the caller.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("PurchaseOrdersDal->SelectByCondation[0]->删除条件不能为空。");
            }
            string sql = string.Empty;
            try
            {
                switch (PersistenceProperty.DatabaseType)
                {
                    case DatabaseType.OleDb:
                        sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                        break;
                    case DatabaseType.SqlServer:
                    default:
                        sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                        break;
                }
                // True when at least one row was deleted. If several rows match the condition, all
                // of them are deleted in this one statement.
                result = (this.DataAccess.ExecuteNonQuery(sql, pCollection) > 0);
            }
            catch (Exception ex)
            {
                Log.Error(
                    string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "PurchaseOrdersDal",
                                  ex.Message, sql));
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 删除一条记录
        /// </summary>
        /// <param name="pPurOrdersId"></param>
        /// <returns></returns>
        public bool DeleteOneByPrimary(string pPurOrdersId)
        {
            // Deletes by key through DeleteByCondation, so its non-empty checks and its logging
            // and rethrow apply.
            QueryParameterCollection collection = new QueryParameterCollection(); collection.Add("@PUR_ORDERS_ID", pPurOrdersId);
            return DeleteByCondation("PUR_ORDERS_ID=@PUR_ORDERS_ID", collection);
        }

        /// <summary>
        /// DataRow转换成实体
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public PurchaseOrdersModel DataRowToModel(DataRow dr)
        {
            // Works on rows from any column list. Each column is read only if the row's table has
            // it, so partial selects such as those in SelectOrdersByPurchasePlanID map without
            // error. Absent or DBNull columns leave the model's defaults.
            PurchaseOrdersModel model = new PurchaseOrdersModel();
            if (dr.Table.Columns.Contains("PUR_ORDERS_ID"))
            {
                // Both the null check and Convert.IsDBNull are needed: database NULLs arrive as
                // DBNull.Value, not null. String values are trimmed, so a cell " A01 " becomes
                // "A01".
                if (dr["PUR_ORDERS_ID"] != null && !Convert.IsDBNull(dr["PUR_ORDERS_ID"]))
                {
                    model.PurOrdersId = dr["PUR_ORDERS_ID"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("PUR_ORDERS_CODE"))
            {
                if (dr["PUR_ORDERS_CODE"] != null && !Convert.IsDBNull(dr["PUR_ORDERS_CODE"]))
                {
                    model.PurOrdersCode = dr["PUR_ORDERS_CODE"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("PUR_UNIT_ID"))
            {
                if (dr["PUR_UNIT_ID"] != null && !Convert.IsDBNull(dr["PUR_UNIT_ID"]))
                {
                    model.PurUnitId = dr["PUR_UNIT_ID"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("UNIT_NAME"))
            {
                if (dr["UNIT_NAME"] != null && !Convert.IsDBNull(dr["UNIT_NAME"]))
                {
                    model.UnitName = dr["UNIT_NAME"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("REPORT_TIME"))
            {
                // REPORT_TIME is turned into text and then parsed back with DateTime.TryParse,
                // which uses the current culture. Text that does not parse, or a blank value,
                // leaves ReportTime at its default instead of throwing.
                if (dr["REPORT_TIME"] != null && !Convert.IsDBNull(dr["REPORT_TIME"]))
                {
                    //@datetime
                    string tmpString = dr["REPORT_TIME"].ToString().Trim();
                    if (!string.IsNullOrEmpty(tmpString))
                    {
                        DateTime tmpDate;
                        if (DateTime.TryParse(tmpString, out tmpDate))
                        {
                            model.ReportTime = tmpDate;
                        }

                    }

                }
            }
            if (dr.Table.Columns.Contains("REPORT_UNIT_ID"))
            {
                if (dr["REPORT_UNIT_ID"] != null && !Convert.IsDBNull(dr["REPORT_UNIT_ID"]))
                {
                    model.ReportUnitId = dr["REPORT_UNIT_ID"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("ORDER_TYPE"))
            {
                if (dr["ORDER_TYPE"] != null && !Convert.IsDBNull(dr["ORDER_TYPE"]))
                {
                    model.OrderType = dr["ORDER_TYPE"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("RECEIVE_UNIT_ID"))
            {
                if (dr["RECEIVE_UNIT_ID"] != null && !Convert.IsDBNull(dr["RECEIVE_UNIT_ID"]))
                {
                    model.ReceiveUnitId = dr["RECEIVE_UNIT_ID"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("OPERATOR_ID"))
            {
                if (dr["OPERATOR_ID"] != null && !Convert.IsDBNull(dr["OPERATOR_ID"]))
                {
                    model.OperatorId = dr["OPERATOR_ID"].ToString().Trim();
                }
            }
            // One scratch variable serves both integer columns. Each TryParse overwrites it, and
            // it is only copied to the model when that parse succeeds.
            int itmpInt;
            if (dr.Table.Columns.Contains("UNTREATED_COUNT"))
            {
                if (dr["UNTREATED_COUNT"] != null && !Convert.IsDBNull(dr["UNTREATED_COUNT"]))
                {
                    //@Int
                    string tmpString = dr["UNTREATED_COUNT"].ToString().Trim();
                    if (!string.IsNullOrEmpty(tmpString))
                    {

                        // A cell whose text is not a plain integer is skipped silently. For
                        // example, a decimal column read back as "12.00" fails int.TryParse and
                        // leaves the count at its default.
                        if (int.TryParse(tmpString, out itmpInt))
                        {
                            model.UntreatedCount = itmpInt;
                        }

                    }

                }
            }
            if (dr.Table.Columns.Contains("TOTAL_COUNT"))
            {
                if (dr["TOTAL_COUNT"] != null && !Convert.IsDBNull(dr["TOTAL_COUNT"]))
                {
                    //@Int
                    string tmpString = dr["TOTAL_COUNT"].ToString().Trim();
                    if (!string.IsNullOrEmpty(tmpString))
                    {

                        if (int.TryParse(tmpString, out itmpInt))
                        {
                            model.TotalCount = itmpInt;
                        }

                    }

                }
            }
            if (dr.Table.Columns.Contains("PUR_APP_TYPE"))
            {
                if (dr["PUR_APP_TYPE"] != null && !Convert.IsDBNull(dr["PUR_APP_TYPE"]))
                {
                    model.PurAppType = dr["PUR_APP_TYPE"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("DATA_SOURCES"))
            {
                if (dr["DATA_SOURCES"] != null && !Convert.IsDBNull(dr["DATA_SOURCES"]))
                {
                    model.DataSources = dr["DATA_SOURCES"].ToString().Trim();
                }
            }
            if (dr.Table.Columns.Contains("PUR_ORDERS_TYPE"))
            {
                if (dr["PUR_ORDERS_TYPE"] != null && !Convert.IsDBNull(dr["PUR_ORDERS_TYPE"]))
                {
                    model.PurOrdersType = dr["PUR_ORDERS_TYPE"].ToString().Trim();
                }
            }

            return model;
        }

        #endregion

        /// <summary>
        /// 根据条件查询采购单信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetPurchaseOredersByCondition(PurchaseOrdersModel  purchaseOrdersModel)
        {
            //拼凑查询条件
            QueryParameterCollection collection = new QueryParameterCollection();
            // Builds an AND-joined filter from every non-empty property of the model: 13 columns,
            // all except PUR_ORDERS_TYPE. Each fragment starts with " AND", so the string is only
            // valid after a clause such as SelectPurchaseOredersInfo's "where 1=1". A model with
            // no filters set lists every order.
            StringBuilder sbCondition = new StringBuilder();
            if (!(string.IsNullOrEmpty(purchaseOrdersModel.DataSources)))
            {
                collection.Add(new QueryParameter("@DATA_SOURCES", purchaseOrdersModel.DataSources));
                sbCondition.Append(" AND PURCHASE_ORDERS.DATA_SOURCES = @DATA_SOURCES ");
            }
            if (!(string.IsNullOrEmpty(purchaseOrdersModel.OperatorId)))
            {
                collection.Add(new QueryParameter("@OPERATOR_ID", purchaseOrdersModel.OperatorId));
                sbCondition.Append(" AND PURCHASE_ORDERS.OPERATOR_ID = @OPERATOR_ID ");
            }
            if (!(string.IsNullOrEmpty(purchaseOrdersModel.OrderType)))
            {
                collection.Add(new QueryParameter("@ORDER_TYPE", purchaseOrdersModel.OrderType));
                sbCondition.Append(" AND PURCHASE_ORDERS.ORDER_TYPE = @ORDER_TYPE ");
            }
            if (!(string.IsNullOrEmpty(purchaseOrdersModel.PurAppType)))
            {
                collection.Add(new QueryParameter("@PUR_APP_TYPE", purchaseOrdersModel.PurAppType));
                sbCondition.Append(" AND PURCHASE_ORDERS.PUR_APP_TYPE = @PUR_APP_TYPE ");
            }
            if (!(string.IsNullOrEmpty(purchaseOrdersModel.PurOrdersCode)))
            {
                collection.Add(new QueryParameter("@PUR_ORDERS_CODE", purchaseOrdersModel.PurOrdersCode));
                sbCondition.Append(" AND PURCHASE_ORDERS.PUR_ORDERS_CODE = @PUR_ORDERS_CODE ");
            }
            if (!(string.IsNullOrEmpty(purchaseOrdersModel.PurOrdersId)))
            {
                collection.Add(new QueryParameter("@PUR_ORDERS_ID", purchaseOrdersModel.PurOrdersId));
                sbCondition.Append(" AND PURCHASE_ORDERS.PUR_ORDERS_ID = @PUR_ORDERS_ID ");
            }
            if (!(string.IsNullOrEmpty(purchaseOrdersModel.PurUnitId)))
            {
                collection.Add(new QueryParameter("@PUR_UNIT_ID", purchaseOrdersModel.PurUnitId));
                sbCondition.Append(" AND PURCHASE_ORDERS.PUR_UNIT_ID = @PUR_UNIT_ID ");
            }
            if (!(string.IsNullOrEmpty(purchaseOrdersModel.ReceiveUnitId)))
            {
                collection.Add(new QueryParameter("@RECEIVE_UNIT_ID", purchaseOrdersModel.ReceiveUnitId));
                sbCondition.Append(" AND PURCHASE_ORDERS.RECEIVE_UNIT_ID = @RECEIVE_UNIT_ID ");
            }

            // ReportTime, TotalCount and UntreatedCount are tested against null rather than for
            // emptiness. A filter is added whenever the value compares unequal to null, and the
            // column must then equal it exactly.
            if (!(purchaseOrdersModel.ReportTime == null))
            {
                collection.Add(new QueryParameter("@REPORT_TIME", purchaseOrdersModel.ReportTime));
                sbCondition.Append(" AND PURCHASE_ORDERS.REPORT_TIME = @REPORT_TIME ");
            } 
            if (!(string.IsNullOrEmpty(purchaseOrdersModel.ReportUnitId)))
            {
                collection.Add(new QueryParameter("@REPORT_UNIT_ID", purchaseOrdersModel.ReportUnitId));
                sbCondition.Append(" AND PURCHASE_ORDERS.REPORT_UNIT_ID = @REPORT_UNIT_ID ");
            }
            if (!(purchaseOrdersModel.TotalCount == null))
            {
                collection.Add(new QueryParameter("@TOTAL_COUNT", purchaseOrdersModel.TotalCount));
                sbCondition.Append(" AND PURCHASE_ORDERS.TOTAL_COUNT = @TOTAL_COUNT ");
            }
            if (!(string.IsNullOrEmpty(purchaseOrdersModel.UnitName)))
            {
                collection.Add(new QueryParameter("@UNIT_NAME", purchaseOrdersModel.UnitName));
                sbCondition.Append(" AND PURCHASE_ORDERS.UNIT_NAME = @UNIT_NAME ");
            }
            if (!(purchaseOrdersModel.UntreatedCount == null))
            {
                collection.Add(new QueryParameter("@UNTREATED_COUNT", purchaseOrdersModel.UntreatedCount));
                sbCondition.Append(" AND PURCHASE_ORDERS.UNTREATED_COUNT = @UNTREATED_COUNT ");
            }
            
            // An empty builder gives an empty string, which the helper treats as "no extra
            // filter".
            string condition = sbCondition.ToString();
           
            return SelectPurchaseOredersInfo(condition, collection);
        }

        private DataTable SelectPurchaseOredersInfo(string condition, QueryParameterCollection collection)
        {
            // Shared body of the model-driven query. The fixed 14-column select is followed by the
            // caller's AND fragments and then ordered by PUR_ORDERS_ID. Unlike SelectByCondation,
            // it accepts an empty collection.
            StringBuilder sbCommand = new StringBuilder();
            try
            {
                sbCommand.Append(" select PURCHASE_ORDERS.PUR_ORDERS_ID, ");
                sbCommand.Append(" PURCHASE_ORDERS.PUR_ORDERS_CODE,  ");
                sbCommand.Append(" PURCHASE_ORDERS.PUR_UNIT_ID,  ");
                sbCommand.Append(" PURCHASE_ORDERS.UNIT_NAME, ");
                sbCommand.Append(" PURCHASE_ORDERS.REPORT_TIME, ");
                sbCommand.Append(" PURCHASE_ORDERS.REPORT_UNIT_ID, ");
                sbCommand.Append(" PURCHASE_ORDERS.ORDER_TYPE, ");
                sbCommand.Append(" PURCHASE_ORDERS.RECEIVE_UNIT_ID, ");
                sbCommand.Append(" PURCHASE_ORDERS.OPERATOR_ID, ");
                sbCommand.Append(" PURCHASE_ORDERS.UNTREATED_COUNT,  ");
                sbCommand.Append(" PURCHASE_ORDERS.TOTAL_COUNT,  ");
                sbCommand.Append(" PURCHASE_ORDERS.PUR_APP_TYPE,  ");
                sbCommand.Append(" PURCHASE_ORDERS.PUR_ORDERS_TYPE,  ");
                sbCommand.Append(" PURCHASE_ORDERS.DATA_SOURCES  ");
                sbCommand.Append(" from PURCHASE_ORDERS ");
                // "1=1" is always true. It gives every appended fragment a WHERE to attach its
                // leading AND to.
                sbCommand.Append(" where 1=1 ");
                if (!string.IsNullOrEmpty(condition))
                {
                    sbCommand.AppendFormat("{0} ", condition);
                }
                sbCommand.Append("  order by PURCHASE_ORDERS.PUR_ORDERS_ID");
                return DataAccess.ExecuteDataset(sbCommand.ToString(), collection).Tables[0];
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so the caller gets null instead of an exception
                // and must check for it.
                Log.Error(string.Format("{0}->GetPurchaseOredersByCondition:{1}\nSQL:{2}",
                    "PurchasePlanDal->SelectPurchaseOredersInfo(string condition, QueryParameterCollection collection)",
                                     ex.Message, sbCommand.ToString()));
            }
            finally
            {
                // Runs after the return value has already been computed, so clearing the builder
                // does not affect the returned table.
                sbCommand = null;
            }

            return null;
        }


        /// <summary>
        /// 查询订单序列号
        /// </summary>
        /// <param name="purOrdersCode">查询条件</param>
        /// <returns></returns>
        public DataTable SelectOrdersNumber(string purOrdersCode)
        {
            // Returns a one-row, one-column table holding the largest PUR_ORDERS_CODE that matches
            // a LIKE pattern. If nothing matches, the single value is DBNull. The comparison is on
            // text, so "A10" sorts before "A9".
            StringBuilder sbCommand = new StringBuilder();
            try
            {
                QueryParameterCollection collection = new QueryParameterCollection();
                sbCommand.Append(" select Max(PURCHASE_ORDERS.PUR_ORDERS_CODE) ");
                sbCommand.Append(" from PURCHASE_ORDERS ");
                sbCommand.Append(" where PUR_ORDERS_CODE like @PUR_ORDERS_CODE");
                // The argument is bound as-is. Any % or _ wildcards must already be in
                // purOrdersCode; without them LIKE acts as an equality test.
                collection.Add("@PUR_ORDERS_CODE", purOrdersCode);
               
                return DataAccess.ExecuteDataset(sbCommand.ToString(), collection).Tables[0];
            }
            catch (Exception ex)
            {
                // On failure, only the method label and message are logged, and null is returned
                // instead of a table.
                Log.Error(string.Format("{0}->{1}","PurchasePlanDal->SelectOrdersNumber(string purOrdersCode)",
                                     ex.Message, sbCommand.ToString()));
            }
            finally
            {
                sbCommand = null;
            }

            return null;
        }


        /// <summary>
        /// 根据采购计划取订单
        /// </summary>
        /// <param name="purchasePlanID">采购计划ID</param>
        /// <param name="PurUnitId">接收单位ID</param>
        /// <returns></returns>
        public PurchaseOrdersModel SelectOrdersByPurchasePlanID(string purchasePlanID, string PurUnitId)
        {
            // Finds the order linked to a purchase plan through PURORD_PURPLAN whose code is the
            // largest code among that plan's orders received by PurUnitId. The result is returned
            // as a model, or null if nothing matches or an error occurs.
            StringBuilder sbCommand = new StringBuilder();
            try
            {
                QueryParameterCollection collection = new QueryParameterCollection();
                sbCommand.Append(" select PURCHASE_ORDERS.PUR_ORDERS_ID, \r\n");
                sbCommand.Append(" PURCHASE_ORDERS.PUR_ORDERS_CODE,  \r\n");
                sbCommand.Append(" PURCHASE_ORDERS.PUR_UNIT_ID,  \r\n");
                sbCommand.Append(" PURCHASE_ORDERS.UNIT_NAME, \r\n");
                sbCommand.Append(" PURCHASE_ORDERS.REPORT_TIME, \r\n");
                sbCommand.Append(" PURCHASE_ORDERS.REPORT_UNIT_ID, \r\n");
                sbCommand.Append(" PURCHASE_ORDERS.ORDER_TYPE, \r\n");
                sbCommand.Append(" PURCHASE_ORDERS.RECEIVE_UNIT_ID, \r\n");
                sbCommand.Append(" PURCHASE_ORDERS.OPERATOR_ID, \r\n");
                sbCommand.Append(" PURCHASE_ORDERS.UNTREATED_COUNT,  \r\n");
                sbCommand.Append(" PURCHASE_ORDERS.TOTAL_COUNT,  \r\n");
                sbCommand.Append(" PURCHASE_ORDERS.PUR_APP_TYPE,  \r\n");
                sbCommand.Append(" PURCHASE_ORDERS.PUR_ORDERS_TYPE,  \r\n");
                sbCommand.Append(" PURCHASE_ORDERS.DATA_SOURCES  \r\n");
                sbCommand.Append(" from PURCHASE_ORDERS,PURORD_PURPLAN \r\n");
                sbCommand.Append(" where  PURCHASE_ORDERS.PUR_ORDERS_ID = PURORD_PURPLAN.PUR_ORDERS_ID \r\n");
                sbCommand.Append(" and PURORD_PURPLAN.PURCHASE_PLAN_ID = @PURCHASE_PLAN_ID\r\n");
                collection.Add("@PURCHASE_PLAN_ID", purchasePlanID);
                // The correlated maximum compares codes as text. For codes "P9" and "P10", "P9" is
                // chosen. The receiving-unit filter applies only inside this subquery; the outer
                // query matches on plan and code alone.
                sbCommand.Append(" and PURCHASE_ORDERS.PUR_ORDERS_CODE = (\r\n");
                sbCommand.Append(" select Max(PURCHASE_ORDERS.PUR_ORDERS_CODE) \r\n");
                sbCommand.Append(" from PURCHASE_ORDERS,PURORD_PURPLAN \r\n");
                sbCommand.Append(" where  PURCHASE_ORDERS.PUR_ORDERS_ID = PURORD_PURPLAN.PUR_ORDERS_ID \r\n");
                sbCommand.Append(" and PURCHASE_ORDERS.RECEIVE_UNIT_ID = @RECEIVE_UNIT_ID \r\n");
                collection.Add("@RECEIVE_UNIT_ID", PurUnitId);
                sbCommand.Append(" and PURORD_PURPLAN.PURCHASE_PLAN_ID = @SUB_PURCHASE_PLAN_ID)\r\n");
                // The plan id is bound twice under two names because it appears in two places in
                // the text. The Add order (plan, receive unit, sub plan) follows the textual order
                // of the placeholders.
                collection.Add("@SUB_PURCHASE_PLAN_ID", purchasePlanID);
                // Stores the result in the instance field tb, not a local. The first row, if any,
                // is mapped to a model.
                tb= DataAccess.ExecuteDataset(sbCommand.ToString(), collection).Tables[0];
                if (tb != null && tb.Rows.Count > 0)
                {
                    return DataRowToModel(tb.Rows[0]);
                }
                return null;
            }
            catch (Exception ex)
            {
                // Exceptions are logged with the SQL and swallowed; the caller receives null, the
                // same value as "no matching order".
                Log.Error(string.Format("{0}:{1}\nSQL:{2}",
                    "PurchaseOrdersDal->SelectOrdersByPurchasePlanID(string condition)",
                                     ex.Message, sbCommand.ToString()));
            }
            finally
            {
                sbCommand = null;
            }

            return null;
        }

        /// <summary>
        /// 根据单位Id查询购物单
        /// </summary>
        /// <param name="PurUnitId">购物ID</param>
        /// <returns></returns>
        public DataTable SelectByCurrentUnitName(string PurUnitId)
        {
            // Despite the name, this filters on PUR_UNIT_ID equality, not on unit name. Through
            // SelectByCondation, failures are logged and rethrown.
            QueryParameterCollection collection = new QueryParameterCollection();
            QueryParameter parameter = new QueryParameter("@PUR_UNIT_ID", PurUnitId);
            collection.Add(parameter);
            DataTable tb = SelectByCondation("PUR_UNIT_ID=@PUR_UNIT_ID", collection);
            return tb;



        }
        /// <summary>
        /// 根据指定条件，查询某一市场下的购物车订单
        /// </summary>
        /// <param name="model">订单实体，传递订单编号，单位名称</param>
        /// <param name="startdate">订单开始时间</param>
        /// <param name="enddate">订单结束时间</param>
        /// <returns></returns>
        public DataTable SelectByGivenCondition(PurchaseOrdersModel model, string startdate, string enddate)
        {
           

            //设置查询条件
             //sql命令
            QueryParameterCollection collection = new QueryParameterCollection();
            // Filters are all optional: exact order code, exact unit name, and a report-time range
            // given as strings. Conversion of those strings is left to the database. Fragments are
            // joined after "1=1" below.
            StringBuilder sbCondition = new StringBuilder();
            if (!string.IsNullOrEmpty(model.PurOrdersCode))
            {
                collection.Add(new QueryParameter("@PUR_ORDERS_CODE", model.PurOrdersCode));
                sbCondition.Append("  AND PURCHASE_ORDERS.PUR_Orders_CODE = @PUR_ORDERS_CODE   ");
            }
            if (!string.IsNullOrEmpty(model.UnitName))
            {
                collection.Add(new QueryParameter("@UNIT_NAME", model.UnitName));
                sbCondition.Append("   AND PURCHASE_ORDERS.UNIT_NAME=@UNIT_NAME   ");
            }
            //时间区间 start_date end_date
           
            if (!string.IsNullOrEmpty(startdate))
            {
                // Only startdate decides whether a time filter applies. With both dates the range
                // is inclusive at both ends. With only a start date it is open-ended. An end date
                // with no start date is ignored.
                if (!string.IsNullOrEmpty(enddate))
                {
                    collection.Add(new QueryParameter("@Report_time_START", startdate));
                    collection.Add(new QueryParameter("@Report_time_END", enddate));
                    sbCondition.AppendFormat("   AND report_time>= @Report_time_START and report_time<= @Report_time_END");
                }
                else
                {
                    collection.Add(new QueryParameter("@report_time", startdate));
                    sbCondition.AppendFormat("  AND report_time >= @report_time");
                }
            }
            

            // The "1=1" prefix lets every optional clause begin with AND. When no filter is set,
            // the collection stays empty and every order is listed.
            if (collection.Count == 0)
            {
                // SelectByCondation refuses an empty parameter collection, so the unfiltered case
                // issues the plain select directly. It has no logging wrapper.
                return DataAccess.ExecuteDataset(string.Format("select {0} from {1}", ColNames, TableName)).Tables[0];
            }
            // For example, code and start date set gives "1=1  AND PURCHASE_ORDERS.PUR_Orders_CODE
            // = @PUR_ORDERS_CODE     AND report_time >= @report_time".
            string condition = "1=1" + sbCondition.ToString();
            return SelectByCondation(condition, collection);
        }



        /// <summary>
        /// 按条件显示单据列表
        /// </summary>
        /// <param name="ordersType">订单类型</param>
        /// <param name="orderCode">订单编号</param>
        /// <param name="unitName">单位名称</param>
        /// <param name="dtBegin">开始时间</param>
        /// <param name="dtEnd">截至时间</param>
        /// <param name="isDirector">是否主任</param>
        /// <param name="pUnitCode">单位编码</param>
        /// <param name="pParentUnitCode">单位父级编码</param>
        /// <returns></returns>
        public DataTable SelectOdersListByCondition(string ordersType, string orderCode,
                                                    string unitName, DateTime? dtBegin, DateTime? dtEnd, bool isDirector,
                                                    string pUnitCode, string pParentUnitCode)
        {
            // Lists orders of one PUR_ORDERS_TYPE reported by pUnitCode, then narrows them by
            // role, code and name fragments and a time window, ordered by report time ascending.
            // All columns are returned.
            QueryParameterCollection collectParm = new QueryParameterCollection();
            StringBuilder sbSql = new StringBuilder();
            sbSql.AppendFormat("SELECT * FROM {0} WHERE  PUR_ORDERS_TYPE=@OrdersType ", TableName);
            collectParm.Add("OrdersType", ordersType);
            // For a director, orders must be addressed to the parent unit only.
            if (isDirector)
            {
                sbSql.Append("  AND   REPORT_UNIT_ID=@ReportUnitId  AND  RECEIVE_UNIT_ID=@ReceiveUnitId");
                collectParm.Add("ReportUnitId", pUnitCode);
                collectParm.Add("ReceiveUnitId", pParentUnitCode);
            }
            else
            {
                  // For others, orders sent either to the unit itself or to its parent are
                  // included. ReceiveUnitId and ReportUnitId are both bound to pUnitCode.
                  sbSql.Append("  AND  REPORT_UNIT_ID=@ReportUnitId  AND  (RECEIVE_UNIT_ID=@ReceiveUnitId OR RECEIVE_UNIT_ID=@ParentUnitId)");
                  collectParm.Add("ReportUnitId", pUnitCode);
                  collectParm.Add("ReceiveUnitId", pUnitCode);
                  collectParm.Add("ParentUnitId", pParentUnitCode);

            }

            if (!String.IsNullOrEmpty(orderCode))
            {
                sbSql.Append(" AND pur_orders_code like @OrderCode");
                // The code is wrapped in % on both sides, so "12" matches any code containing
                // "12".
                collectParm.Add("OrderCode", "%" + orderCode + "%");
            }
            if (!String.IsNullOrEmpty(unitName))
            {
                sbSql.Append(" AND UNIT_NAME LIKE @UnitName");
                collectParm.Add("UnitName", string.Format("%{0}%", unitName));
            }
            if (dtBegin.HasValue)
            {
                sbSql.Append(" AND REPORT_TIME>=@BeginTime");
                // Begin and end times are bound exactly as given, with no truncation to the day.
                // The end bound is exclusive. Compare SelectAllOdersListByCondition, which widens
                // the end to cover the whole day.
                collectParm.Add("BeginTime", dtBegin);

            }
            if (dtEnd.HasValue)
            {

                sbSql.Append(" AND REPORT_TIME<@EndTime");
                collectParm.Add("EndTime", dtEnd);
            }
            sbSql.Append(" Order by REPORT_TIME");
            DataSet ds = null;
            try
            {
                // OrdersType is always added above, so the parameterised call is the branch that
                // runs.
                if (collectParm.Count == 0)
                {
                    ds = DataAccess.ExecuteDataset(sbSql.ToString());
                }
                else
                {
                    ds = DataAccess.ExecuteDataset(sbSql.ToString(), collectParm);
                }
            }
            catch (Exception)
            {
                throw;
            }

            // A missing DataSet or one with no tables returns null. Exceptions propagate unchanged
            // through the rethrow above.
            if (ds == null || ds.Tables.Count == 0)
            {

                return null;
            }
            return ds.Tables[0];
        }


        /// <summary>
        /// 按条件查询所有单据
        /// </summary>
        /// <param name="orderCode">订单编号</param>
        /// <param name="purAppType">订单类型</param>
        /// <param name="unitName">单位名称</param>
        /// <param name="dtBegin">开始时间</param>
        /// <param name="dtEnd">结束时间</param>
        /// <param name="isDirector">是否主任</param>
        /// <param name="purUnitCodes">单位编码</param>
        /// <param name="pParentUnitCode">上级单位编码</param>
        /// <returns></returns>
        public DataTable SelectAllOdersListByCondition(string orderCode, string purAppType,
                                                       string unitName, DateTime? dtBegin, DateTime? dtEnd,
                                                       bool isDirector, string purUnitCodes, string pParentUnitCode)
        {
            // Lists orders of one PUR_APP_TYPE for a unit. It returns a computed label column in
            // place of PUR_ORDERS_TYPE, under the alias ORDERS_TYYPE, which callers must read by
            // that exact spelling.
            QueryParameterCollection collectParm = new QueryParameterCollection();
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("SELECT PUR_ORDERS_ID,");

            sbSql.Append("PUR_ORDERS_CODE,");

            sbSql.Append("PUR_UNIT_ID,");

            sbSql.Append("UNIT_NAME,");

            sbSql.Append("REPORT_TIME,");

            sbSql.Append("REPORT_UNIT_ID,");

            sbSql.Append("ORDER_TYPE,");

            sbSql.Append("RECEIVE_UNIT_ID,");

            sbSql.Append("OPERATOR_ID,");

            sbSql.Append("UNTREATED_COUNT,");

            sbSql.Append("TOTAL_COUNT,");

            sbSql.Append("PUR_APP_TYPE,");

            sbSql.Append("DATA_SOURCES,");

            // iif returns the first label when PUR_ORDERS_TYPE is '1' and the second label for any
            // other value.
            sbSql.Append("iif(PUR_ORDERS_TYPE='1','普通','批量集采') as ORDERS_TYYPE  ");

            sbSql.Append("from PURCHASE_ORDERS  ");
            sbSql.Append("where  PUR_APP_TYPE=@PurAppType");
            collectParm.Add("PurAppType", purAppType);
            if (isDirector)
            {
                sbSql.Append(" AND REPORT_UNIT_ID=@ReportUnitId And RECEIVE_UNIT_ID=@ReceiveUnitId");
                collectParm.Add("ReportUnitId", purUnitCodes);
                collectParm.Add("ReceiveUnitId", pParentUnitCode);
            }
            else
            {
                // The non-director branch requires both REPORT_UNIT_ID and RECEIVE_UNIT_ID to
                // equal purUnitCodes. That is narrower than the OR used by
                // SelectOdersListByCondition, and pParentUnitCode is not used here.
                sbSql.Append(" AND REPORT_UNIT_ID=@ReportUnitId And RECEIVE_UNIT_ID=@ReceiveUnitId");
                collectParm.Add("ReportUnitId", purUnitCodes);
                collectParm.Add("ReceiveUnitId", purUnitCodes);
            }
            if (!String.IsNullOrEmpty(orderCode))
            {
                // Order code is matched exactly here, while the unit name is a substring match.
                sbSql.Append(" AND pur_orders_code=@OrderCode");
                collectParm.Add("OrderCode", orderCode);
            }
            if (!String.IsNullOrEmpty(unitName))
            {
                sbSql.Append(" AND UNIT_NAME LIKE @UnitName");
                collectParm.Add("UnitName", string.Format("%{0}%", unitName));
            }
            if (dtBegin.HasValue)
            {
                sbSql.Append(" AND REPORT_TIME>=@BeginTime");
                // The begin time is cut to midnight, so any time on the start day is included.
                collectParm.Add("BeginTime", dtBegin.Value.Date);
            }
            if (dtEnd.HasValue)
            {
                sbSql.Append(" AND REPORT_TIME<@EndTime");
                // The end is moved to midnight of the next day and compared with "<", making the
                // end day inclusive. For example, day D at 15:30 becomes D+1 at 00:00, which
                // admits everything reported on D.
                collectParm.Add("EndTime", dtEnd.Value.Date.AddDays(1));
            }
            sbSql.Append(" Order by REPORT_TIME");
            DataSet ds = null;
            try
            {
                if (collectParm.Count == 0)
                {
                    ds = DataAccess.ExecuteDataset(sbSql.ToString());
                }
                else
                {
                    ds = DataAccess.ExecuteDataset(sbSql.ToString(), collectParm);
                }
            }
            catch (Exception)
            {
                throw;
            }

            if (ds == null || ds.Tables.Count == 0)
            {

                return null;
            }
            return ds.Tables[0];
        }


        /// <summary>
        /// 根据条件搜索一级人员搜索
        /// </summary>
        /// <param name="PurUnitId"></param>
        /// <param name="ordersType"></param>
        /// <param name="orderCode"></param>
        /// <param name="unitName"></param>
        /// <param name="dtBegin"></param>
        /// <param name="dtEnd"></param>
        /// <returns></returns>
        public DataTable SelectOrdersListByFirstMinistriesCondition(string PurUnitId, string ordersType, string orderCode,
                                                                    string unitName, DateTime? dtBegin, DateTime? dtEnd)
        {

            // Returns a seven-column summary of orders of one type reported by PurUnitId whose
            // RECEIVE_UNIT_ID is the literal '-1'. It has optional code, name and day-based date
            // filters and lists the newest first.
            QueryParameterCollection collectParm = new QueryParameterCollection();
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("select PURCHASE_ORDERS.PUR_ORDERS_CODE,PURCHASE_ORDERS.UNIT_NAME,PURCHASE_ORDERS.REPORT_TIME,PURCHASE_ORDERS.TOTAL_COUNT,PURCHASE_ORDERS.UNTREATED_COUNT,PURCHASE_ORDERS.PUR_ORDERS_ID,PURCHASE_ORDERS.PUR_UNIT_ID");
            sbSql.Append(" from PURCHASE_ORDERS ");
            // '-1' is written into the text as a string literal, so only rows holding exactly that
            // value in RECEIVE_UNIT_ID match.
            sbSql.Append("  where PURCHASE_ORDERS.pur_orders_type=@OrdersType and PURCHASE_ORDERS.RECEIVE_UNIT_ID='-1' and PURCHASE_ORDERS.REPORT_UNIT_ID=@ReportUnitId");
            collectParm.Add("OrdersType", ordersType);
            collectParm.Add("ReportUnitId", PurUnitId);
            if (!String.IsNullOrEmpty(orderCode))
            {
                sbSql.Append(" AND PURCHASE_ORDERS.pur_orders_code=@OrderCode");
                collectParm.Add("OrderCode", orderCode);
            }
            if (!String.IsNullOrEmpty(unitName))
            {
                sbSql.Append(" AND PURCHASE_ORDERS.UNIT_NAME LIKE @UnitName");
                collectParm.Add("UnitName", string.Format("%{0}%", unitName));
            }
            if (dtBegin.HasValue)
            {
                sbSql.Append(" AND PURCHASE_ORDERS.report_time>=@BeginTime");
                // Same day-boundary handling as SelectAllOdersListByCondition: midnight of the
                // begin day up to, but excluding, midnight after the end day.
                collectParm.Add("BeginTime", dtBegin.Value.Date);
            }
            if (dtEnd.HasValue)
            {

                sbSql.Append(" AND PURCHASE_ORDERS.report_time<@EndTime");
                collectParm.Add("EndTime", dtEnd.Value.Date.AddDays(1));
            }
            sbSql.Append(" order by PURCHASE_ORDERS.REPORT_TIME desc ");
            DataSet ds = null;
            try
            {
                if (collectParm.Count == 0)
                {
                    ds = DataAccess.ExecuteDataset(sbSql.ToString());
                }
                else
                {
                    ds = DataAccess.ExecuteDataset(sbSql.ToString(), collectParm);
                }
            }
            catch (Exception)
            {
                throw;
            }

            if (ds == null || ds.Tables.Count == 0)
            {

                return null;
            }
            return ds.Tables[0];
        }





        /// <summary>
        /// 获取采购订单信息,追加单查询方法
        /// </summary>
        /// <param name="orderCode">订单编号</param>
        /// <param name="unitName">单位名称</param>
        /// <param name="dtBegin">开始时间</param>
        /// <param name="dtEnd">结束时间</param>
        /// <param name="orgCode">登录避免的accountunitCode</param>
        /// <param name="pParentUnitCode">上级单位的accountunitCode</param>
        /// <param name="isDirector">是否主任</param>
        /// <returns></returns>
        public DataTable SelectAdditionOdersListByCondition(string orderCode, string unitName,
                                                            DateTime? dtBegin, DateTime? dtEnd, string orgCode, string pParentUnitCode, bool isDirector)
        { 
            // Lists additional-purchase orders for a unit, with the same director and non-director
            // receive-unit rule as SelectOdersListByCondition. It uses substring matching on code
            // and name and inclusive whole-day bounds.
            QueryParameterCollection collectParm = new QueryParameterCollection();
            StringBuilder sbSql = new StringBuilder();
            // The enum member is cast to int and written inside quotes, so PUR_APP_TYPE is
            // compared against the integer's decimal text, not against a parameter.
            sbSql.AppendFormat("SELECT * FROM {0} WHERE PUR_APP_TYPE='{1}'   ", TableName, (int)PurApplicationTypeEnum.AdditionalPurchase);
            if (isDirector)
            {
                sbSql.Append(" AND REPORT_UNIT_ID=@ReportUnitId  AND RECEIVE_UNIT_ID=@ReceiveUnitId");
                collectParm.Add("ReportUnitId", orgCode);
                collectParm.Add("ReceiveUnitId", pParentUnitCode);
            }
            else
            {
                sbSql.Append(" AND REPORT_UNIT_ID=@ReportUnitId  AND (RECEIVE_UNIT_ID=@ReceiveUnitId OR RECEIVE_UNIT_ID=@ParentUnitId)");
                collectParm.Add("ReportUnitId", orgCode);
                collectParm.Add("ReceiveUnitId", orgCode);
                collectParm.Add("ParentUnitId", pParentUnitCode);
            }
            if (!String.IsNullOrEmpty(orderCode))
            {
                sbSql.Append(" AND PUR_ORDERS_CODE LIKE @OrderCode");
                // The Format call adds nothing to the concatenation; the bound value is simply "%"
                // + orderCode + "%".
                collectParm.Add("OrderCode", string.Format("{0}", "%" + orderCode + "%"));
            }
            if (!String.IsNullOrEmpty(unitName))
            {
                sbSql.Append(" AND UNIT_NAME LIKE @UnitName");
                collectParm.Add("UnitName", string.Format("{0}", "%" + unitName + "%"));
            }
            if (dtBegin.HasValue)
            {
                sbSql.Append(" AND REPORT_TIME>=@BeginTime");
                collectParm.Add("BeginTime", dtBegin.Value.Date);
            }
            if (dtEnd.HasValue)
            {
                sbSql.Append(" AND REPORT_TIME<@EndTime");
                collectParm.Add("EndTime", dtEnd.Value.Date.AddDays(1));
            }
            sbSql.Append("  Order by REPORT_TIME");
            DataSet ds = null;
            try
            {
                if (collectParm.Count == 0)
                {
                    ds = DataAccess.ExecuteDataset(sbSql.ToString());
                }
                else
                {
                    ds = DataAccess.ExecuteDataset(sbSql.ToString(), collectParm);
                }
            }
            catch (Exception)
            {
                throw;
            }

            if (ds == null || ds.Tables.Count == 0)
            {

                return null;
            }
            return ds.Tables[0];
        }


        /// <summary>
        /// 根据采购订单ID查询订单采购表
        /// </summary>
        /// <param name="orderID">订单ID</param>
        /// <returns></returns>
        public DataTable SelectPurchaselistByOrdersID(string orderID)
        {
            // Null, empty and whitespace-only ids throw ArgumentNullException before the try.
            // Unlike query failures, this exception reaches the caller.
            if (String.IsNullOrEmpty(orderID)||orderID.Trim().Length==0)
            {
                throw new ArgumentNullException();
            }
            StringBuilder sbSql = new StringBuilder();
            try
            {
                QueryParameterCollection collection = new QueryParameterCollection();
                // The inner query A collects the plan links of one order and joins each to
                // PURCHASE_PLAN on plan code, exposing the plan id as CODE. The outer query then
                // adds the item name from PURCHASE_ITEMS. One row is returned per linked plan,
                // ordered by that code.
                sbSql.Append("  select  A.PUR_ORDERS_ID, ");
                sbSql.Append("A.UNIT_NAME, ");
                sbSql.Append("A.CODE, ");
                sbSql.Append("PURCHASE_ITEMS.PUR_ITEM_NAME, ");
                sbSql.Append("A.PURCHASE_TOTAL_AMOUNT, ");
                sbSql.Append("A.ORG_FORM, ");
                sbSql.Append(" A.PUR_MET, ");
                sbSql.Append("A.PUR_FORM, ");
                sbSql.Append("A.REPORT_TIME   ");
                sbSql.Append("from  (Select PURORD_PURPLAN.pur_orders_id,PURORD_PURPLAN.PURCHASE_PLAN_ID as code,  ");
                sbSql.Append("PURCHASE_PLAN.UNIT_NAME,PURCHASE_PLAN.pur_item_code,PURCHASE_PLAN.version,PURCHASE_PLAN.purchase_total_amount,  ");
                sbSql.Append("PURCHASE_PLAN.org_form,PURCHASE_PLAN.pur_met,PURCHASE_PLAN.pur_form,");
                sbSql.Append("PURCHASE_PLAN.report_time   ");
                // These are left joins, so a link whose plan is missing still appears, with null
                // plan columns. Likewise a plan with no matching item shows a null PUR_ITEM_NAME.
                sbSql.Append("from PURORD_PURPLAN left join PURCHASE_PLAN   ");
                sbSql.Append("on PURORD_PURPLAN.PURCHASE_PLAN_ID=PURCHASE_PLAN.purchase_plan_code   ");
                sbSql.Append("where PURORD_PURPLAN.pur_orders_id=");

                sbSql.Append("@PUR_ORDERS_ID ");
                collection.Add("@PUR_ORDERS_ID", orderID);
                sbSql.Append(" )as A    left join PURCHASE_ITEMS  ");
                // Items are matched on both item code and version, so a plan only picks up the
                // item row of its own version.
                sbSql.Append("on A.pur_item_code=PURCHASE_ITEMS.pur_item_code and A.version=PURCHASE_ITEMS.version  ");
                sbSql.Append("order by A.code");

                return DataAccess.ExecuteDataset(sbSql.ToString(), collection).Tables[0];
            }
            catch (Exception ex)
            {

                // Failures are logged with the SQL and swallowed; null is returned. The log label
                // names a different method than this one.
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "PurchasePlanDal->SelectWaitReportedPurchasePlanInfo(string condition, QueryParameterCollection collection)",
                                                                                   ex.Message, sbSql.ToString()));
            }
            finally
            {
                sbSql = null;
            }
            return null;



        }

        /// <summary>
        /// 通过单位获取采购清单
        /// </summary>
        /// <param name="receiveUnitOrgCode">订单编码</param>
        /// <returns></returns>
        public DataTable SelectPurchaselistByReceiveCode(string receiveUnitOrgCode)
        {
            string sql=string.Empty;

            try
            {


                // Lists additional-purchase orders addressed to one receiving unit that still have
                // UNTREATED_COUNT above zero, ordered by code. The application type is a literal,
                // while the unit is bound.
                sql = string.Format("SELECT * from  PURCHASE_ORDERS  where PUR_APP_TYPE='{0}'    and UNTREATED_COUNT>0 and  RECEIVE_UNIT_ID=@RECEIVE_UNIT_ID  order by PUR_ORDERS_CODE",
                                    (int) PurApplicationTypeEnum.AdditionalPurchase);
                QueryParameterCollection collection = new QueryParameterCollection();
                collection.Add("@RECEIVE_UNIT_ID", receiveUnitOrgCode);
                return DataAccess.ExecuteDataset(sql, collection).Tables[0];
            }
            catch (Exception ex)
            {
                
                 // Errors are logged and turned into a null return.
                 Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "PurchaseOrdersDal->SelectPurchaselistByReceiveCode(string receiveUnitOrgCode)",
                                                                                   ex.Message, sql.ToString()));
            }
            finally
            {
            }

            return null;
        }
        /// <summary>
        /// 通过ReceiveUnitId指定采购类型，采购商品订单编号，单位名称，开始时间和结束时间
        /// </summary>
        /// <param name="ReceiveUnitId">传递科室Id</param>
        /// <param name="startDate">开始时间</param>
        /// <param name="endDate">结束时间</param>
        /// <param name="ordersCode">传递订单编号</param>
        /// <param name="unitName">传递单位名称</param>
        /// <returns></returns>
        public DataTable SelectAddtionOrdersByCondition(string ReceiveUnitId,  string ordersCode, string unitName, DateTime? startDate, DateTime? endDate)
        {
            //定义dataTable
            DataTable tb = null;
            // Variant of the receive-unit listing above with optional substring filters on code
            // and name and a raw time window. It has no ORDER BY, and unlike the previous method
            // it rethrows after logging.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("SELECT PUR_ORDERS_ID,");

            sbSql.Append("PUR_ORDERS_CODE,");

            sbSql.Append("PUR_UNIT_ID,");

            sbSql.Append("UNIT_NAME,");

            sbSql.Append("REPORT_TIME,");

            sbSql.Append("REPORT_UNIT_ID,");

            sbSql.Append("ORDER_TYPE,");

            sbSql.Append("RECEIVE_UNIT_ID,");

            sbSql.Append("OPERATOR_ID,");

            sbSql.Append("UNTREATED_COUNT,");

            sbSql.Append("TOTAL_COUNT,");

            sbSql.Append("PUR_APP_TYPE,");

            sbSql.Append("DATA_SOURCES,");

            sbSql.Append("PUR_ORDERS_TYPE  ");

            sbSql.Append("from PURCHASE_ORDERS");
            sbSql.AppendLine();
            sbSql.AppendFormat( " where UNTREATED_COUNT>0 ");
            // The enum value is again written as a quoted integer literal rather than as a bound
            // parameter.
            sbSql.AppendFormat( " and PUR_APP_TYPE='{0}'  ",((int)PurApplicationTypeEnum.AdditionalPurchase).ToString());
            sbSql.Append( " and RECEIVE_UNIT_ID=@ReceiveUnitId ");
            QueryParameterCollection collectParm = new QueryParameterCollection();
            collectParm.Add("ReceiveUnitId", ReceiveUnitId);
            if (ordersCode != null && ordersCode.Length > 0)
            {
                sbSql.Append(" AND PUR_ORDERS_CODE like @OrdersCode");
                // char + string + char yields a string in C#, so the bound value is "%" +
                // ordersCode + "%".
                collectParm.Add("OrdersCode", '%' + ordersCode + '%');
            }
            if (unitName != null && unitName.Length > 0)
            {
                sbSql.Append(" AND UNIT_NAME like @UnitName");
                collectParm.Add("UnitName", '%' + unitName + '%');
            }
            // For DateTime? a null comparison is the same as HasValue. Values are bound unchanged,
            // so the window runs from the start time up to, but excluding, the end time.
            if (startDate != null)
            {
                sbSql.Append(" AND REPORT_TIME >= @StartDate");
                collectParm.Add("StartDate", startDate);
            }
            if (endDate != null)
            {
                sbSql.Append(" AND REPORT_TIME < @EndDate");
                collectParm.Add("EndDate", endDate);
            }
            try
            {
                // A failure is logged with the builder's text and thrown again to the caller.
                tb = this.DataAccess.ExecuteDataset(sbSql.ToString(), collectParm).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectAddtionOrdersByCondition:{1}\nSQL:{2}", "PurchaseOrdersDal",
                                             ex.Message, sbSql));
                throw ex;
            }
            return tb;
        }

        /// <summary>
        /// 订单生成采购单后修改订单状态
        /// </summary>
        /// <param name="count"></param>
        /// <param name="ordersCode"></param>
        /// <returns></returns>
        public bool UpdateCountByOrdersCode(int count, string ordersCode)
        {
            // Subtracts count from UNTREATED_COUNT for every row carrying the given order code.
            // count is formatted into the text as an integer, and only the code is bound.
            StringBuilder sbSql = new StringBuilder();
            // For example, UNTREATED_COUNT 5 with count 2 leaves 3. The statement does no
            // clamping, so count 7 leaves -2, and a negative count adds instead of subtracting.
            sbSql.AppendFormat("UPDATE {0} SET UNTREATED_COUNT=UNTREATED_COUNT-{1}", TableName, count);
            sbSql.Append(" WHERE PUR_ORDERS_CODE= @PUR_ORDERS_CODE");
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("@PUR_ORDERS_CODE", ordersCode);
            try
            {
                DataAccess.ExecuteNonQuery(sbSql.ToString(), collection);
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->UpdateCountByOrdersCode:{1}\nSQL:{2}", "PurchaseOrdersDal",
                                             ex.Message, sbSql));
                throw ex;
            }
            // Returns true whenever no exception was thrown, even if no row had that code.
            return true;
        }


        /// <summary>
        /// 查询科室中所属订单
        /// </summary>
        /// <param name="orgCode">科室的Code</param>
        /// <param name="purOrdersType"></param>
        /// <returns>DataTable</returns>
        public DataTable GetAllPurchaseOrdersByOrgCode(string orgCode,string purOrdersType)
        {
            // Selects the full column list through SelectByCondation for orders received by
            // orgCode that still have untreated items and match the order type. Failures are
            // logged and rethrown.
            QueryParameterCollection collection = new QueryParameterCollection();
            QueryParameter parameter = new QueryParameter("@RECEIVE_UNIT_ID",orgCode);
            collection.Add(parameter);
            parameter = new QueryParameter("@PUR_ORDERS_TYPE", purOrdersType);
            collection.Add(parameter);

            DataTable tb = SelectByCondation("PURCHASE_ORDERS.UNTREATED_COUNT>0 and PURCHASE_ORDERS.RECEIVE_UNIT_ID = @RECEIVE_UNIT_ID and PUR_ORDERS_TYPE=@PUR_ORDERS_TYPE", collection);
            return tb;
        }
        /// <summary>
        /// 查询科室的订单详细(所有)
        /// </summary>
        /// <param name="PurUnitId">科室的Code</param>
        /// <returns>DataTable</returns>
        public DataTable GetAllPurchaseOrdersByCondition(string PurUnitId, string purOrdersType, string unitName, string detBegin, string detEnd, string purOrdersCode)
        {
            // Lists outstanding orders (UNTREATED_COUNT > 0) for a receiving unit and order type,
            // newest first. It has optional substring filters on name and code and an inclusive
            // report-time range given as strings.
            QueryParameterCollection collection = new QueryParameterCollection();
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("select PUR_ORDERS_ID,");
            sbSql.Append("UNIT_NAME,");
            sbSql.Append("PUR_ORDERS_CODE,");
            sbSql.Append("REPORT_TIME,");
            sbSql.Append("TOTAL_COUNT,");
            sbSql.Append("UNTREATED_COUNT ");
            sbSql.Append(" from PURCHASE_ORDERS");
            sbSql.Append(" where UNTREATED_COUNT>0 and RECEIVE_UNIT_ID  = @RECEIVE_UNIT_ID and PUR_ORDERS_TYPE=@PUR_ORDERS_TYPE");
            collection.Add(new QueryParameter("@RECEIVE_UNIT_ID", PurUnitId));
            collection.Add(new QueryParameter("@PUR_ORDERS_TYPE", purOrdersType));

            // Only "" skips a filter. A null unitName or purOrdersCode still adds the clause with
            // the pattern "%%", which matches any non-null value. A null date string is bound as
            // null.
            if (unitName != "")
            {
                collection.Add(new QueryParameter("@UNIT_NAME", '%' + unitName + '%'));
                sbSql.Append(" and UNIT_NAME like @UNIT_NAME ");
            }
            if (purOrdersCode != "")
            {
                collection.Add(new QueryParameter("@PUR_ORDERS_CODE", '%' + purOrdersCode + '%'));
                sbSql.Append(" and PUR_ORDERS_CODE like @PUR_ORDERS_CODE ");
            }
            if (detBegin != "")
            {
                collection.Add(new QueryParameter("@REPORT_TIME_START", detBegin));
                sbSql.Append(" and REPORT_TIME >= @REPORT_TIME_START ");
            }
            // Unlike the DateTime-based methods, the end bound here uses "<=". With a date-only
            // string this means up to the very start of that day.
            if (detEnd != "")
            {
                collection.Add(new QueryParameter("@REPORT_TIME_END", detEnd));
                sbSql.Append(" and REPORT_TIME <= @REPORT_TIME_END ");
            }

            sbSql.Append(" order by REPORT_TIME desc");


            // There is no try block: errors from execution or from a missing result table reach
            // the caller directly.
            return DataAccess.ExecuteDataset(sbSql.ToString(), collection).Tables[0];
        }
        #region 采购计划单点击查看
        /// <summary>
        /// 通过采购计划code查找需要的订单code
        /// </summary>
        /// <param name="planCodeID">根据采购计划code</param>
        /// <param name="unitCode">订单接收科室的code</param>
        /// <returns></returns>
        public DataTable getOrdersCodebyPurchasePlanCode(string planCodeID, string unitCode)
        {
            // Returns the orders addressed to unitCode that are linked to the given purchase plan,
            // together with the link's RELATION_ID. The newest report comes first.
            StringBuilder sbSql = new StringBuilder();
            DataTable dt = new DataTable();
            QueryParameterCollection collection = new QueryParameterCollection();
            //取数据库里的订单
            sbSql.Append("SELECT PURCHASE_ORDERS.PUR_ORDERS_ID,PURCHASE_ORDERS.PUR_ORDERS_CODE,");
            sbSql.Append("PURCHASE_ORDERS.RECEIVE_UNIT_ID,PURCHASE_ORDERS.REPORT_TIME,");
            sbSql.Append("PURORD_PURPLAN.RELATION_ID,PURORD_PURPLAN.PURCHASE_PLAN_ID  ");
            sbSql.Append("from PURCHASE_ORDERS LEFT join PURORD_PURPLAN  ");
            sbSql.Append("on PURCHASE_ORDERS.pur_orders_id=PURORD_PURPLAN.pur_orders_id  ");
            // The WHERE test on PURCHASE_PLAN_ID discards orders without a link row, so despite
            // the LEFT JOIN only linked orders are returned.
            sbSql.Append("Where RECEIVE_UNIT_ID=@RECEIVE_UNIT_ID and PURCHASE_PLAN_ID =@PURCHASE_PLAN_ID ");
            collection.Add("@RECEIVE_UNIT_ID", unitCode);
            collection.Add("@PURCHASE_PLAN_ID", planCodeID);
            sbSql.Append("order by REPORT_TIME DESC");

            // The empty DataTable created earlier is replaced by the query result. No exception
            // handling applies here.
            dt = DataAccess.ExecuteDataset(sbSql.ToString(), collection).Tables[0];//取采购域里采购计划的code;取得当前的采购计划对应的唯一的code

            return dt;
        }


        /// <summary>
        /// 更新采购计划订单操作
        /// </summary>
        /// <param name="ordersId">订单ID</param>
        /// <param name="purchasePlanCode">采购计划code</param>
        /// <param name="state">采购计划订单状态</param>
        /// <returns></returns>
        public bool UpdateStateByOrdersID(string ordersId, string purchasePlanCode, PurPlanOrderRelationState state)
        {
            // Sets the STATE of the one plan-order link identified by order id and plan code. The
            // enum is cast to int and written as a quoted literal. Returns true whenever no
            // exception occurs, regardless of rows touched.
            string strSql = string.Format("UPDATE PURORD_PURPLAN SET STATE='{0}' WHERE PUR_ORDERS_ID=@PUR_ORDERS_ID AND PURCHASE_PLAN_ID=@PURCHASE_PLAN_ID",
                        (int)state);
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("@PUR_ORDERS_ID", ordersId);
            collection.Add("@PURCHASE_PLAN_ID", purchasePlanCode);
            try
            {
                DataAccess.ExecuteNonQuery(strSql, collection);
            }
            catch (Exception)
            {
                throw;
            }
            return true;
        }

        /// <summary>
        /// 根据订单编号更新机构的接受科室机构信息
        /// </summary>
        /// <param name="ordersCode">订单编号</param>
        /// <param name="pUnitCode">机构Code</param>
        /// <returns></returns> 
        public bool UpdateAccunitCodeByordersID(string ordersCode,string pUnitCode)
        {
            
            // Moves every order with the given code to a new receiving unit.
            StringBuilder sbSql = new StringBuilder();
            sbSql.AppendFormat("UPDATE {0}  SET RECEIVE_UNIT_ID=@RECEIVE_UNIT_ID ", TableName);
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("@RECEIVE_UNIT_ID", pUnitCode);
            // The Add order (receive unit, then code) matches the order of the placeholders in the
            // final SET ... WHERE text.
            collection.Add("@PUR_ORDERS_CODE", ordersCode);
            try
            {
                string strSql=string.Format("{0}   where PUR_ORDERS_CODE=@PUR_ORDERS_CODE ", sbSql);
                DataAccess.ExecuteNonQuery(strSql, collection);
            }
            catch (Exception)
            {
               throw;
            }
            finally
            {
                
            }

            // True is returned even when no order had that code.
            return true;

        }


        /// <summary>
        ///根据订单Id更新其未处理数量
        /// </summary>
        /// <param name="ordersId">订单Id</param>
        /// <returns></returns>
        public bool UpdateUntreatCountByordersID(string ordersId)
        {

            // Adds one to UNTREATED_COUNT for the order with the given id. It is the single-step
            // counterpart of UpdateCountByOrdersCode, which subtracts by code, so 3 becomes 4.
            StringBuilder sbSql = new StringBuilder();
            sbSql.AppendFormat("UPDATE {0} SET UNTREATED_COUNT=UNTREATED_COUNT+1 ", TableName);
            QueryParameterCollection collection = new QueryParameterCollection();
            collection.Add("@PUR_ORDERS_ID", ordersId);
            try
            {
                string strSql = string.Format("{0} WHERE PUR_ORDERS_ID = @PUR_ORDERS_ID", sbSql);
                DataAccess.ExecuteNonQuery(strSql, collection);
            }
            catch (Exception)
            {
                throw;
            }
            // Returns true on any completed execution. A missing id leaves the table unchanged and
            // still reports true.
            return true;



        }


        #endregion


    }
}
