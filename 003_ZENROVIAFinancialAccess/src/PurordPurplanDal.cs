/*
 * Stores and reads PURORD_PURPLAN rows, each keyed by RELATION_ID and pairing a PUR_ORDERS_ID with
 * a PURCHASE_PLAN_ID, plus a plan type, line number and state. Most reads go through
 * SelectByCondation, which appends a caller-supplied where clause to a select of ColNames and runs
 * it with named parameters; the keyed and per-order lookups build that clause and its parameters,
 * then turn each row into a model with DataRowToModel. Writes build insert, update or delete text
 * and run it through ExecuteNonQuery on the shared DataAccess member. Most methods log the failing
 * SQL and rethrow, while SelectByPurchasePlanID logs and returns null.
 */
using System;
using System.Collections.Generic;
using System.Text;
using ZENROVIA.Financial.Model;
using ZENROVIA.Financial.DBUtility;
using System.Data;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// PurordPurplanDal Data Access Object
    /// </summary>
    public class PurordPurplanDal : DalBase
    {
        #region Constructors

        public PurordPurplanDal() { }

        /// <summary>
        /// Hands the given data access object to DalBase; every statement in this class is run
        /// through the DataAccess member.
        /// </summary>
        public PurordPurplanDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        { 
        }

        #endregion //Constructors

        /// <summary>
        /// Shared by SelectAll, SelectByCondation and Insert; Insert's aParamsName lists the same
        /// six columns in the same order, so adding or reordering a column here also means changing
        /// aParamsName, Update's set list and DataRowToModel.
        /// </summary>
        private const string ColNames = "[RELATION_ID],[PUR_ORDERS_ID],[PURCHASE_PLAN_ID],[PUR_PLAN_TYPE],[LINE_NUM],[STATE]";
        private const string TableName = "PURORD_PURPLAN";


        #region SelectAll, SelectByCondation, SelectOneByPrimary

        /// <summary>
        /// PURORD_PURPLAN的SelectAll。
        /// </summary>
        /// <returns>返回List</returns>
        public List<PurordPurplanModel> SelectAll()
        {
            string aSql = string.Empty;
            DataTable aTable = null;
            try
            {
                // Both branches produce the same statement, so the reported database type does not
                // change the SQL here or in the other methods that test it.
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    aSql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    aSql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                // Only the first table of the returned dataset is read.
                aTable = DataAccess.ExecuteDataset(aSql).Tables[0];
            }
            catch (Exception exc)
            {
                // The log entry records the SQL text that failed, and the exception then goes back
                // to the caller.
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "PurordPurplanDal", exc.Message, aSql));
                throw exc;
            }
            // The list is presized to the row count; a table with no rows yields an empty list
            // rather than null.
            List<PurordPurplanModel> aPurordPurplans = new List<PurordPurplanModel>(aTable.Rows.Count);
            foreach (DataRow aRow in aTable.Rows)
            {
                aPurordPurplans.Add(DataRowToModel(aRow));
            }
            return aPurordPurplans;
        }
        /// <summary>
        /// PURORD_PURPLAN的SelectByCondation。
        /// </summary>
        /// <param name="pCondation">条件</param>
        /// <param name="pCollection">参数集合</param>
        /// <returns>返回DataTable</returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Both a condition and at least one parameter are required, so this method cannot be
            // used to read the whole table; SelectAll covers that.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("PurordPurplanDal->SelectByCondation[0]->查询条件不能为空。");
            }
            string aSql = string.Empty;
            DataTable aTable = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    // pCondation is placed verbatim after where, so it must be SQL whose
                    // placeholders match names in pCollection, for example
                    // "RELATION_ID=@RELATION_ID" with an @RELATION_ID entry.
                    aSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    aSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                aTable = DataAccess.ExecuteDataset(aSql, pCollection).Tables[0];
            }
            catch (Exception exc)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "PurordPurplanDal", exc.Message, aSql));
                throw exc;
            }
            // The raw table is returned; callers convert rows themselves with DataRowToModel.
            return aTable;
        }
        /// <summary>
        /// PURORD_PURPLAN的SelectOneByPrimary。
        /// </summary>
        ///<param name="pRelationId">Relation_ID</param>
        /// <returns>返回PURORD_PURPLAN的Model实体</returns>
        public PurordPurplanModel SelectOneByPrimary(string pRelationId)
        {
            QueryParameterCollection aCol = new QueryParameterCollection();
            aCol.Add("@RELATION_ID", pRelationId);
            // Goes through SelectByCondation, so a null pRelationId still passes the guard because
            // the collection holds one entry.
            DataTable aResultData = this.SelectByCondation("RELATION_ID=@RELATION_ID", aCol);
            if (aResultData != null && aResultData.Rows.Count > 0)
            {
                // When several rows match, only the first is converted; no match returns null.
                return DataRowToModel(aResultData.Rows[0]);
            }
            return null;
        }

        #endregion //SelectAll, SelectByCondation, SelectOneByPrimary


        #region MaintainRecord 采购单与计划关系表新增、修改、删除记录

        /// <summary>
        /// PURORD_PURPLAN的Insert。
        /// </summary>
        /// <param name="pPurordPurplan">PURORD_PURPLAN的Model实体。</param>
        /// <returns>返回bool</returns>
        public bool Insert(PurordPurplanModel pPurordPurplan)
        {
            bool State = false;
            string aSql = string.Empty;
            //除离散类型的主键（如门店调拨单）及触发器类型的主键 （如时间戳类型的主键(ROWVERSION)）外，其他字段请加至ACol和"@" + ACol
            string aParamsName = "@RELATION_ID,@PUR_ORDERS_ID,@PURCHASE_PLAN_ID,@PUR_PLAN_TYPE,@LINE_NUM,@STATE";
            // Insert writes RELATION_ID along with the other columns, so the caller must supply
            // the key value.
            string aColString = PurordPurplanDal.ColNames;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    aSql = string.Format("insert into {0}({1}) values({2}) ", TableName, aColString, aParamsName);
                }
                else  //默认 odbc、ole
                {
                    aSql = string.Format("insert into {0}({1}) values({2}) ", TableName, aColString, aParamsName);
                }
                QueryParameterCollection aMaintainParamsCol = new QueryParameterCollection();
                // Empty strings are turned into null on the caller's model itself, so after Insert
                // an empty RelationId reads back as null; the same applies to each string field
                // below.
                if ((pPurordPurplan.RelationId!=null) && (pPurordPurplan.RelationId.Length == 0))             pPurordPurplan.RelationId = null;
                aMaintainParamsCol.Add("@RELATION_ID", pPurordPurplan.RelationId);
                if ((pPurordPurplan.PurOrdersId!=null) && (pPurordPurplan.PurOrdersId.Length == 0))             pPurordPurplan.PurOrdersId = null;
                aMaintainParamsCol.Add("@PUR_ORDERS_ID", pPurordPurplan.PurOrdersId);
                if ((pPurordPurplan.PurchasePlanId!=null) && (pPurordPurplan.PurchasePlanId.Length == 0))             pPurordPurplan.PurchasePlanId = null;
                aMaintainParamsCol.Add("@PURCHASE_PLAN_ID", pPurordPurplan.PurchasePlanId);
                if ((pPurordPurplan.PurPlanType!=null) && (pPurordPurplan.PurPlanType.Length == 0))             pPurordPurplan.PurPlanType = null;
                aMaintainParamsCol.Add("@PUR_PLAN_TYPE", pPurordPurplan.PurPlanType);
                // LineNum is passed as is, with no empty-to-null step.
                aMaintainParamsCol.Add("@LINE_NUM", pPurordPurplan.LineNum);
                if ((pPurordPurplan.State!=null) && (pPurordPurplan.State.Length == 0))             pPurordPurplan.State = null;
                aMaintainParamsCol.Add("@STATE", pPurordPurplan.State);

                // Success means at least one row was affected; a failure in the call is logged and
                // rethrown rather than reported as false.
                State = DataAccess.ExecuteNonQuery(aSql, aMaintainParamsCol) > 0;
            }
            catch (Exception exc)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "PurordPurplanDal", exc.Message, aSql));
                throw exc;
            }
            return State;
        }
        /// <summary>
        /// PURORD_PURPLAN的Update。
        /// </summary>
        /// <param name="pPurordPurplan">PURORD_PURPLAN的Model实体。</param>
        /// <returns>返回bool</returns>
        public bool Update(PurordPurplanModel pPurordPurplan)
        {
            bool State = false;
            string aSql = string.Empty;
            string aSetString = "[PUR_ORDERS_ID]=@PUR_ORDERS_ID,[PURCHASE_PLAN_ID]=@PURCHASE_PLAN_ID,[PUR_PLAN_TYPE]=@PUR_PLAN_TYPE,[LINE_NUM]=@LINE_NUM,[STATE]=@STATE";
            // RELATION_ID appears only in the where clause, so Update can never change a row's
            // key.
            string aConString = "[RELATION_ID]=@RELATION_ID";
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    aSql = string.Format("update {0} set {1} where {2}", TableName, aSetString, aConString);
                }
                else
                {
                    aSql = string.Format("update {0} set {1} where {2}", TableName, aSetString, aConString);
                }
                QueryParameterCollection aMaintainParamsCol = new QueryParameterCollection();
                // As in Insert, empty string fields on the caller's model are replaced with null
                // before being bound.
                if ((pPurordPurplan.PurOrdersId!=null) && (pPurordPurplan.PurOrdersId.Length == 0))             pPurordPurplan.PurOrdersId = null;
                aMaintainParamsCol.Add("@PUR_ORDERS_ID", pPurordPurplan.PurOrdersId);
                if ((pPurordPurplan.PurchasePlanId!=null) && (pPurordPurplan.PurchasePlanId.Length == 0))             pPurordPurplan.PurchasePlanId = null;
                aMaintainParamsCol.Add("@PURCHASE_PLAN_ID", pPurordPurplan.PurchasePlanId);
                if ((pPurordPurplan.PurPlanType!=null) && (pPurordPurplan.PurPlanType.Length == 0))             pPurordPurplan.PurPlanType = null;
                aMaintainParamsCol.Add("@PUR_PLAN_TYPE", pPurordPurplan.PurPlanType);
                aMaintainParamsCol.Add("@LINE_NUM", pPurordPurplan.LineNum);
                if ((pPurordPurplan.State!=null) && (pPurordPurplan.State.Length == 0))             pPurordPurplan.State = null;
                aMaintainParamsCol.Add("@STATE", pPurordPurplan.State);
                // The key is added after the set values, matching the order of placeholders in the
                // statement, and is bound without the empty-to-null step.
                aMaintainParamsCol.Add("@RELATION_ID", pPurordPurplan.RelationId);
                
                // Returns false when no row has that RelationId.
                State = DataAccess.ExecuteNonQuery(aSql, aMaintainParamsCol) > 0;
            }
            catch (Exception exc)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "PurordPurplanDal", exc.Message, aSql));
                throw exc;
            }
            return State;
        }
        /// <summary>
        /// PURORD_PURPLAN的DeleteByCondation。
        /// </summary>
        /// <param name="pCondation">条件</param>
        /// <param name="pCollection">参数集合</param>
        /// <returns>返回bool</returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool State = false;
            // An empty condition or parameter set is rejected so that an unfiltered delete cannot
            // run; a null pCollection with a non-empty condition throws NullReferenceException
            // here.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("PurordPurplanDal->SelectByCondation[0]->删除条件不能为空。");
            }
            string aSql = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.SqlServer)
                {
                    aSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    aSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }

                // True only when at least one row was deleted; no match gives false.
                State = DataAccess.ExecuteNonQuery(aSql, pCollection) > 0;
            }
            catch (Exception exc)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "PurordPurplanDal", exc.Message, aSql));
                throw exc;
            }
            return State;
        }
        /// <summary>
        /// PURORD_PURPLAN的DeleteOneByPrimary。
        /// </summary>
        ///<param name="pRelationId">Relation_ID</param>
        /// <returns>返回bool</returns>
        public bool DeleteOneByPrimary(string pRelationId)
        {
            QueryParameterCollection aCol = new QueryParameterCollection();
            aCol.Add("@RELATION_ID", pRelationId);
            // Deletes every row whose RELATION_ID equals the value, and reports true if any was
            // removed.
            return this.DeleteByCondation("RELATION_ID=@RELATION_ID", aCol);
        }
        #endregion //MaintainRecord


        #region DataRowToModel

        /// <summary>
        /// PURORD_PURPLAN的DataRowToModel。
        /// </summary>
        /// <param name="dr">dr</param>
        /// <returns>返回PURORD_PURPLAN的Model实体</returns>
        public PurordPurplanModel DataRowToModel(DataRow dr)
        {
            PurordPurplanModel aPurordPurplan = new PurordPurplanModel();
            // Each field is filled only when its column exists in the row's table and holds a
            // value, so rows from a narrower select leave the other model fields unset.
            if (dr.Table.Columns.Contains("RELATION_ID") && dr["RELATION_ID"] != null && !Convert.IsDBNull(dr["RELATION_ID"]))
            {
                // String values are trimmed, so fixed-width padding does not reach the model.
                aPurordPurplan.RelationId = dr["RELATION_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PUR_ORDERS_ID") && dr["PUR_ORDERS_ID"] != null && !Convert.IsDBNull(dr["PUR_ORDERS_ID"]))
            {
                aPurordPurplan.PurOrdersId = dr["PUR_ORDERS_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PURCHASE_PLAN_ID") && dr["PURCHASE_PLAN_ID"] != null && !Convert.IsDBNull(dr["PURCHASE_PLAN_ID"]))
            {
                aPurordPurplan.PurchasePlanId = dr["PURCHASE_PLAN_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PUR_PLAN_TYPE") && dr["PUR_PLAN_TYPE"] != null && !Convert.IsDBNull(dr["PUR_PLAN_TYPE"]))
            {
                aPurordPurplan.PurPlanType = dr["PUR_PLAN_TYPE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("LINE_NUM") && dr["LINE_NUM"] != null && !Convert.IsDBNull(dr["LINE_NUM"]))
            {
                // LINE_NUM is read through its text form so any numeric column type works; for
                // example "  12 " trims to "12" and parses to 12.
                String aTempStr=dr["LINE_NUM"].ToString().Trim();
                if (!String.IsNullOrEmpty(aTempStr))
                {
                    int aTempInt;
                    // Text that does not parse as an int, such as "3.5", leaves LineNum unassigned
                    // instead of throwing.
                    if (int.TryParse(aTempStr, out aTempInt))
                    {
                        aPurordPurplan.LineNum =aTempInt;
                    }
                }
            }
            if (dr.Table.Columns.Contains("STATE") && dr["STATE"] != null && !Convert.IsDBNull(dr["STATE"]))
            {
                aPurordPurplan.State = dr["STATE"].ToString().Trim();
            }
            
            return aPurordPurplan;
        }

        #endregion //DataRowToModel

        /// <summary>
        /// 查询采购订单下所有采购计划
        /// </summary>
        /// <param name="pPurOrdersId">采购订单ID</param>
        /// <returns></returns>
        public List<PurordPurplanModel> SelectAllByPurOrdersId(string pPurOrdersId)
        {
            // Returns null, not an empty list, when the order has no rows, so callers must check
            // for null before iterating.
            List<PurordPurplanModel> aResult = null;
            QueryParameterCollection aCol = new QueryParameterCollection();
            aCol.Add(new QueryParameter("@PUR_ORDERS_ID", pPurOrdersId));
            DataTable aResultData = this.SelectByCondation("PUR_ORDERS_ID = @PUR_ORDERS_ID", aCol);
            if (aResultData != null && aResultData.Rows.Count > 0)
            {
                aResult = new List<PurordPurplanModel>(aResultData.Rows.Count);
                foreach (DataRow aDr in aResultData.Rows)
                {
                    aResult.Add(this.DataRowToModel(aDr));
                }
            }
            return aResult;
        }

        /// <summary>
        /// 查询采购订单与采购计划关系表
        /// </summary>
        /// <param name="pPurOrdersId">订单ID</param>
        /// <param name="pOrderState">状态</param>
        /// <returns></returns>
        public List<PurordPurplanModel> SelectAll(string pPurOrdersId, ZENROVIA.Comm.Enums.PurPlanOrderRelationState pOrderState)
        {
            List<PurordPurplanModel> aResult = null;
            QueryParameterCollection aCol = new QueryParameterCollection();
            aCol.Add(new QueryParameter("@PUR_ORDERS_ID", pPurOrdersId));
            // The enum is sent as its integer text, for example a member with value 1 is bound as
            // "1".
            aCol.Add(new QueryParameter("@STATE",((int)pOrderState).ToString()));
            DataTable aResultData = this.SelectByCondation("PUR_ORDERS_ID = @PUR_ORDERS_ID and STATE=@STATE", aCol);
            if (aResultData != null && aResultData.Rows.Count > 0)
            {
                aResult = new List<PurordPurplanModel>(aResultData.Rows.Count);
                foreach (DataRow aDr in aResultData.Rows)
                {
                    aResult.Add(this.DataRowToModel(aDr));
                }
            }
            return aResult;
        }

        /// <summary>
        /// 修改采购订单与采购计划关系表的关联状态
        /// </summary>
        /// <param name="ordersID">采购订单ID</param>
        /// <param name="PurchasePlanIDList">采购计划ID列表</param>
        /// <returns></returns>
        public bool UpdateStateByOrdersIDandPurchaseIDList(string ordersID, List<string> PurchasePlanIDList)
        {
            StringBuilder aSqlBuilder = new StringBuilder();
            string aSql = string.Empty;
            // The state value 2 is written into the statement as the quoted literal '2' rather
            // than as a parameter.
            aSqlBuilder.AppendFormat("UPDATE {0} SET STATE='{1}'", TableName, 2);
            try
            {
                // Each plan ID gets its own UPDATE with no transaction, so if one throws, the rows
                // already updated stay changed; an empty list runs nothing, and a null list throws
                // at the foreach.
                foreach (var purchaseID in PurchasePlanIDList)
                {
                    aSql = string.Format("{0} WHERE PUR_ORDERS_ID=@PUR_ORDERS_ID and PURCHASE_PLAN_ID=@PURCHASE_PLAN_ID", aSqlBuilder);
                    QueryParameterCollection aCol = new QueryParameterCollection();
                    aCol.Add("@PUR_ORDERS_ID", ordersID);
                    aCol.Add("@PURCHASE_PLAN_ID", purchaseID);
                    // The affected-row count is ignored, so IDs that match no row still count as
                    // done.
                    DataAccess.ExecuteNonQuery(aSql, aCol);
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
            // The result is always true once the loop finishes; failures arrive as exceptions.
            return true;
        }


        /// <summary>
        /// 修改采购订单与采购计划关系表
        /// </summary>
        /// <param name="ordersID">采购订单ID</param>
        /// <param name="purchaseID">采购计划ID</param>
        /// <param name="state">关联状态0未关联，1已关联，2已出库</param>
        /// <returns></returns>
        public bool UpdateStateByOrdersIDPurchaseID(string ordersID, string purchaseID, int state)
        {
            StringBuilder aSqlBuilder = new StringBuilder();
            // state is formatted into the statement as a quoted literal, for example 1 becomes
            // STATE='1'.
            aSqlBuilder.AppendFormat("  update {0}  set STATE='{1}' ", TableName, state);
            IDbTransaction transaction = null;
            try
            {
                // The connection is opened before the transaction is started because
                // BeginTransaction works on the open connection.
                DataAccess.Open();
                transaction = DataAccess.BeginTransaction();
                string aSql = string.Format("{0}  where PUR_ORDERS_ID=@PUR_ORDERS_ID and PURCHASE_PLAN_ID=@PURCHASE_PLAN_ID", aSqlBuilder);
                QueryParameterCollection aCol = new QueryParameterCollection();
                aCol.Add("@PUR_ORDERS_ID", ordersID);
                aCol.Add("@PURCHASE_PLAN_ID", purchaseID);
                DataAccess.ExecuteNonQuery(aSql, aCol);
                transaction.Commit();
            }
            catch (Exception)
            {
                if (transaction != null)
                {
                    // Rollback runs only if BeginTransaction succeeded; a failure in Open leaves
                    // transaction null, and throw; passes the original exception on.
                    transaction.Rollback();
                }
                throw;
            }
            finally
            {
                // The connection is closed on both success and failure, and only when it is still
                // open.
                if (!DataAccess.IsClosed)
                {
                    DataAccess.Close();
                }
            }
            // Returns true even when no row matched the order and plan pair.
            return true;
        }
        /// <summary>
        /// PURORD_PURPLAN的SelectByPurchasePlanID。
        /// </summary>
        /// <param name="purchasePlanID">计划ID</param>
        /// <param name="purOrdersID">采购订单ID</param>
        public PurordPurplanModel SelectByPurchasePlanID(string purchasePlanID,string purOrdersID)
        {
            StringBuilder aSqlBuilder = new StringBuilder();
            try
            {
                // The select names the same six columns as ColNames, qualified by table, so
                // DataRowToModel fills every field.
                aSqlBuilder.Append(" select PURORD_PURPLAN.RELATION_ID, ");
                aSqlBuilder.Append(" PURORD_PURPLAN.PUR_ORDERS_ID,  ");
                aSqlBuilder.Append(" PURORD_PURPLAN.PURCHASE_PLAN_ID,  ");
                aSqlBuilder.Append(" PURORD_PURPLAN.PUR_PLAN_TYPE, ");
                aSqlBuilder.Append(" PURORD_PURPLAN.LINE_NUM, ");
                aSqlBuilder.Append(" PURORD_PURPLAN.STATE  ");
                aSqlBuilder.Append(" from PURORD_PURPLAN ");
                aSqlBuilder.Append(" where PURORD_PURPLAN.PURCHASE_PLAN_ID = @PURCHASE_PLAN_ID");
                aSqlBuilder.Append(" and PURORD_PURPLAN.PUR_ORDERS_ID = @PUR_ORDERS_ID");
                QueryParameterCollection aCol = new QueryParameterCollection();
                aCol.Add("@PURCHASE_PLAN_ID", purchasePlanID);
                aCol.Add("@PUR_ORDERS_ID", purOrdersID);
                DataTable aTable = new DataTable();
                // The empty DataTable created above is replaced by the first table of the query
                // result.
                aTable = DataAccess.ExecuteDataset(aSqlBuilder.ToString(), aCol).Tables[0];
                if(aTable!=null && aTable.Rows.Count>0)
                {
                    return DataRowToModel(aTable.Rows[0]);
                }
                return null;
            }
            catch (Exception exc)
            {
                // Unlike most methods here, the error is logged and not rethrown, so a null result
                // covers both no matching row and a failed query.
                Log.Error(string.Format("{0}:{1}\nSQL:{2}", "PurordPurplanDal->SelectByPurchasePlanID(string condition)", exc.Message, aSqlBuilder.ToString()));
            }
            finally
            {
                aSqlBuilder = null;
            }
            return null;
        }
    }
}
