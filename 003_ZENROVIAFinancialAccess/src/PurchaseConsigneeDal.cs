/*
 * Reads and writes rows of the PURCHASE_CONSIGNEE table as PurchaseConsigneeModel objects, using
 * the IDataAccess that the DalBase base class exposes as DataAccess. Reads build a select over a
 * fixed column list and run it through DataAccess.ExecuteDataset. They then either return the
 * first DataTable or turn each row into a model with DataRowToModel. Writes build insert, update
 * or delete text with named @ parameters, fill a QueryParameterCollection, and report success as
 * at least one affected row. Lookups by key, plan id or consignee id, and all deletes, go through
 * SelectByCondation or DeleteByCondation; the query joined with PURCHASE_UNIT builds its own
 * statement. Every database call logs the error message and SQL text before rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// Keeps no per-instance state of its own beyond the two constants. DataAccess, Log and
    /// PersistenceProperty, used in every method, are not declared in this class.
    /// </summary>
    public class PurchaseConsigneeDal : DalBase
    {
        /// <summary>
        /// The fourteen bracketed columns, in the order that Insert pairs them by position with its
        /// parameter list. Adding a column means editing ColNames, the Insert parameter list, the
        /// Update set list and DataRowToModel together.
        /// </summary>
        private const string ColNames = "[PURCHASE_CONSIGNEE_ID],[PURCHASE_PLAN_ID],[PUR_UNIT_ID],[LINKMAN_NAME],[LINKMAN_TEL],[ACCEPT_UNIT_NAME],[ACCEPT_ADDRESS],[POSTCODE],[CONSIGNEE_ID],[LINKMAN_PHONE],[BILL_UNIT],[AREA_CODE],[AREA_NAME],[MOBILE_PHONE]";
        /// <summary>
        /// Used in every generated statement except the joined query at the end, which spells out
        /// PURCHASE_CONSIGNEE itself.
        /// </summary>
        private const string TableName = "PURCHASE_CONSIGNEE";

        #region 构造函数
        /// <summary>
        /// Defers entirely to the DalBase default constructor, so whatever data access that sets up
        /// is what DataAccess returns in the methods below.
        /// </summary>
        public PurchaseConsigneeDal()
            : base() 
        {
        }

        /// <summary>
        /// Hands the given IDataAccess to DalBase; this is how a caller chooses the data access
        /// that every method here then uses through DataAccess.
        /// </summary>
        public PurchaseConsigneeDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {
            
        }
        #endregion 构造函数


        #region 外部方法

        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns></returns>
        public List<PurchaseConsigneeModel> SelectAll()
        {
            // Starts empty so the catch block can still log something if the failure happens
            // before the statement text is built.
            string lSql = string.Empty;
            DataTable lTable = null;
            try
            {
                // The select has no filter and no order by, so it returns every row of the table
                // in whatever order the database gives.
                if (PersistenceProperty.DatabaseType == DatabaseType.Microsoft_SQL_Server)
                {
                    lSql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    lSql = string.Format("select {0} from {1}", ColNames, TableName);
                }

                // Tables[0] takes the first result set of the returned DataSet; for this single
                // select it holds all the rows.
                lTable = DataAccess.ExecuteDataset(lSql).Tables[0];
            }
            catch (Exception ex)
            {
                // Logs class, method, message and SQL, then rethrows so the caller still sees the
                // failure. The list below is therefore built only after a successful query.
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "PurchaseConsigneeDal", ex.Message, lSql));
                throw ex;
            }

            // Sized to the row count up front. An empty table gives an empty list here, not null,
            // unlike ConvertTableToModel and the SelectModelsBy methods.
            List<PurchaseConsigneeModel> lResults = new List<PurchaseConsigneeModel>(lTable.Rows.Count);
            foreach (DataRow dr in lTable.Rows)
            {
                // Each row goes through DataRowToModel, so text values come back trimmed and NULL
                // columns leave the model property at its default.
                lResults.Add(this.DataRowToModel(dr));
            }

            return lResults;
        }

        /// <summary>
        /// 按条件查询。采用表格形式返回
        /// </summary>
        /// <param name="pCondation">查询条件</param>
        /// <param name="pCollection">参数集合</param>
        /// <returns></returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Requires both condition text and at least one parameter before touching the
            // database. Because || short-circuits, Count is read only when the condition is
            // non-empty, and pCollection must then be non-null.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("PurchaseConsigneeDal->SelectByCondation[0]->查询条件不能为空。");
            }

            string lSql = string.Empty;
            DataTable lTable = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Microsoft_SQL_Server)
                {
                    // pCondation is placed verbatim after "where", so every @name it contains must
                    // match a name added to pCollection. For example,
                    // "PURCHASE_CONSIGNEE_ID=@PURCHASE_CONSIGNEE_ID" is paired with one parameter
                    // of that name.
                    lSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    lSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }

                // Returns the raw table rather than models, leaving SelectOneByPrimary and the
                // other callers to decide whether and how to map the rows.
                lTable = DataAccess.ExecuteDataset(lSql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                // The logged SQL shows the condition text with its @ placeholders, not the
                // parameter values.
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "PurchaseConsigneeDal", ex.Message, lSql));
                throw ex;
            }

            return lTable;
        }

        /// <summary>
        /// 通过主键查询单个PurchaseConsigneeModel对象实体
        /// </summary>
        /// <param name="pPurchaseConsigneeId">收货人表ID</param>
        /// <returns></returns>
        public PurchaseConsigneeModel SelectOneByPrimary(string pPurchaseConsigneeId)
        {
            // The key travels as a parameter whose name matches the condition text below, so the
            // id value never becomes part of the SQL string.
            QueryParameterCollection lCollection = new QueryParameterCollection();
            lCollection.Add("@PURCHASE_CONSIGNEE_ID", pPurchaseConsigneeId);

            DataTable lTable = this.SelectByCondation("PURCHASE_CONSIGNEE_ID=@PURCHASE_CONSIGNEE_ID", lCollection);
            // Only the first row is mapped, and any further matching rows are ignored. No match
            // returns null rather than throwing.
            if (lTable != null && lTable.Rows.Count > 0)
            {
                return this.DataRowToModel(lTable.Rows[0]);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        ///插入。成功true，失败false
        /// </summary>
        /// <param name="pPurchaseConsignee">PurchaseConsigneeModel对象</param>
        /// <returns></returns>
        public bool Insert(PurchaseConsigneeModel pPurchaseConsignee)
        {
            // Stays false unless the insert reports an affected row.
            bool lResult = false;
            string lSql = string.Empty;
            // Fourteen parameter names in the same order as ColNames. values(...) matches them by
            // position, so reordering one list without the other writes values into the wrong
            // columns.
            string lParaNames = "@PURCHASE_CONSIGNEE_ID,@PURCHASE_PLAN_ID,@PUR_UNIT_ID,@LINKMAN_NAME,@LINKMAN_TEL,@ACCEPT_UNIT_NAME,@ACCEPT_ADDRESS,@POSTCODE,@CONSIGNEE_ID,@LINKMAN_PHONE,@BILL_UNIT,@AREA_CODE,@AREA_NAME,@MOBILE_PHONE";
            string lColNames = ColNames;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Microsoft_SQL_Server)
                {
                    // Produces a single insert of all fourteen columns, including the key, so the
                    // caller must supply PurchaseConsigneeId unless the database fills it.
                    lSql = string.Format("insert into {0}({1}) values({2}) ", TableName, lColNames, lParaNames);
                }
                else
                {
                    lSql = string.Format("insert into {0}({1}) values({2}) ", TableName, lColNames, lParaNames);
                }

                QueryParameterCollection lCollection = new QueryParameterCollection();


                // Empty strings are turned into null on the caller's model itself, so after Insert
                // a property that held "" now holds null. Each of the fourteen fields repeats this
                // step before its parameter is added. For example, LinkmanTel "" is sent as null,
                // while "  " has length 2 and is sent unchanged.
                if (pPurchaseConsignee.PurchaseConsigneeId != null && pPurchaseConsignee.PurchaseConsigneeId.Length == 0)
                {
                    pPurchaseConsignee.PurchaseConsigneeId = null;
                }
                lCollection.Add("@PURCHASE_CONSIGNEE_ID", pPurchaseConsignee.PurchaseConsigneeId);
                if (pPurchaseConsignee.PurchasePlanId != null && pPurchaseConsignee.PurchasePlanId.Length == 0)
                {
                    pPurchaseConsignee.PurchasePlanId = null;
                }
                lCollection.Add("@PURCHASE_PLAN_ID", pPurchaseConsignee.PurchasePlanId);
                if (pPurchaseConsignee.PurUnitId != null && pPurchaseConsignee.PurUnitId.Length == 0)
                {
                    pPurchaseConsignee.PurUnitId = null;
                }
                lCollection.Add("@PUR_UNIT_ID", pPurchaseConsignee.PurUnitId);
                if (pPurchaseConsignee.LinkmanName != null && pPurchaseConsignee.LinkmanName.Length == 0)
                {
                    pPurchaseConsignee.LinkmanName = null;
                }
                lCollection.Add("@LINKMAN_NAME", pPurchaseConsignee.LinkmanName);
                if (pPurchaseConsignee.LinkmanTel != null && pPurchaseConsignee.LinkmanTel.Length == 0)
                {
                    pPurchaseConsignee.LinkmanTel = null;
                }
                lCollection.Add("@LINKMAN_TEL", pPurchaseConsignee.LinkmanTel);
                if (pPurchaseConsignee.AcceptUnitName != null && pPurchaseConsignee.AcceptUnitName.Length == 0)
                {
                    pPurchaseConsignee.AcceptUnitName = null;
                }
                lCollection.Add("@ACCEPT_UNIT_NAME", pPurchaseConsignee.AcceptUnitName);
                if (pPurchaseConsignee.AcceptAddress != null && pPurchaseConsignee.AcceptAddress.Length == 0)
                {
                    pPurchaseConsignee.AcceptAddress = null;
                }
                lCollection.Add("@ACCEPT_ADDRESS", pPurchaseConsignee.AcceptAddress);
                if (pPurchaseConsignee.Postcode != null && pPurchaseConsignee.Postcode.Length == 0)
                {
                    pPurchaseConsignee.Postcode = null;
                }
                lCollection.Add("@POSTCODE", pPurchaseConsignee.Postcode);
                if (pPurchaseConsignee.ConsigneeId != null && pPurchaseConsignee.ConsigneeId.Length == 0)
                {
                    pPurchaseConsignee.ConsigneeId = null;
                }
                lCollection.Add("@CONSIGNEE_ID", pPurchaseConsignee.ConsigneeId);
                if (pPurchaseConsignee.LinkmanPhone != null && pPurchaseConsignee.LinkmanPhone.Length == 0)
                {
                    pPurchaseConsignee.LinkmanPhone = null;
                }
                lCollection.Add("@LINKMAN_PHONE", pPurchaseConsignee.LinkmanPhone);
                if (pPurchaseConsignee.BillUnit != null && pPurchaseConsignee.BillUnit.Length == 0)
                {
                    pPurchaseConsignee.BillUnit = null;
                }
                lCollection.Add("@BILL_UNIT", pPurchaseConsignee.BillUnit);
                if (pPurchaseConsignee.AreaCode != null && pPurchaseConsignee.AreaCode.Length == 0)
                {
                    pPurchaseConsignee.AreaCode = null;
                }
                lCollection.Add("@AREA_CODE", pPurchaseConsignee.AreaCode);
                if (pPurchaseConsignee.AreaName != null && pPurchaseConsignee.AreaName.Length == 0)
                {
                    pPurchaseConsignee.AreaName = null;
                }
                lCollection.Add("@AREA_NAME", pPurchaseConsignee.AreaName);
                if (pPurchaseConsignee.MobilePhone != null && pPurchaseConsignee.MobilePhone.Length == 0)
                {
                    pPurchaseConsignee.MobilePhone = null;
                }
                lCollection.Add("@MOBILE_PHONE", pPurchaseConsignee.MobilePhone);

                // ExecuteNonQuery returns the affected row count, and a count above zero becomes
                // true. A database error does not give false; it goes to the catch below and is
                // rethrown.
                lResult = this.DataAccess.ExecuteNonQuery(lSql, lCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "PurchaseConsigneeDal", ex.Message, lSql));
                throw ex;
            }
            
            return lResult;
        }

        /// <summary>
        /// 修改。成功true，失败false
        /// </summary>
        /// <param name="pPurchaseConsignee">PurchaseConsigneeModel对象</param>
        /// <returns></returns>
        public bool Update(PurchaseConsigneeModel pPurchaseConsignee)
        {
            bool lResult = false;
            string lSql = string.Empty;
            // Thirteen assignments covering every column except the key, which appears only in the
            // where clause. Update therefore can never change a row's PURCHASE_CONSIGNEE_ID.
            string lSetValues = "[PURCHASE_PLAN_ID]=@PURCHASE_PLAN_ID,[PUR_UNIT_ID]=@PUR_UNIT_ID,[LINKMAN_NAME]=@LINKMAN_NAME,[LINKMAN_TEL]=@LINKMAN_TEL,[ACCEPT_UNIT_NAME]=@ACCEPT_UNIT_NAME,[ACCEPT_ADDRESS]=@ACCEPT_ADDRESS,[POSTCODE]=@POSTCODE,[CONSIGNEE_ID]=@CONSIGNEE_ID,[LINKMAN_PHONE]=@LINKMAN_PHONE,[BILL_UNIT]=@BILL_UNIT,[AREA_CODE]=@AREA_CODE,[AREA_NAME]=@AREA_NAME,[MOBILE_PHONE]=@MOBILE_PHONE";
            string lConditionName = "[PURCHASE_CONSIGNEE_ID]=@PURCHASE_CONSIGNEE_ID";
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Microsoft_SQL_Server)
                {
                    // Updates at most the rows whose key equals @PURCHASE_CONSIGNEE_ID. Nothing is
                    // inserted when no row matches.
                    lSql = string.Format("update {0} set {1} where {2}", TableName, lSetValues, lConditionName);
                }
                else
                {
                    lSql = string.Format("update {0} set {1} where {2}", TableName, lSetValues, lConditionName);
                }

                QueryParameterCollection lCollection = new QueryParameterCollection();
                // The same empty-to-null step as in Insert, applied to the thirteen non-key fields
                // and written back onto the caller's model.
                if (pPurchaseConsignee.PurchasePlanId != null && pPurchaseConsignee.PurchasePlanId.Length == 0)
                {
                    pPurchaseConsignee.PurchasePlanId = null;
                }
            	lCollection.Add("@PURCHASE_PLAN_ID", pPurchaseConsignee.PurchasePlanId);
                if (pPurchaseConsignee.PurUnitId != null && pPurchaseConsignee.PurUnitId.Length == 0)
                {
                    pPurchaseConsignee.PurUnitId = null;
                }
            	lCollection.Add("@PUR_UNIT_ID", pPurchaseConsignee.PurUnitId);
                if (pPurchaseConsignee.LinkmanName != null && pPurchaseConsignee.LinkmanName.Length == 0)
                {
                    pPurchaseConsignee.LinkmanName = null;
                }
            	lCollection.Add("@LINKMAN_NAME", pPurchaseConsignee.LinkmanName);
                if (pPurchaseConsignee.LinkmanTel != null && pPurchaseConsignee.LinkmanTel.Length == 0)
                {
                    pPurchaseConsignee.LinkmanTel = null;
                }
            	lCollection.Add("@LINKMAN_TEL", pPurchaseConsignee.LinkmanTel);
                if (pPurchaseConsignee.AcceptUnitName != null && pPurchaseConsignee.AcceptUnitName.Length == 0)
                {
                    pPurchaseConsignee.AcceptUnitName = null;
                }
            	lCollection.Add("@ACCEPT_UNIT_NAME", pPurchaseConsignee.AcceptUnitName);
                if (pPurchaseConsignee.AcceptAddress != null && pPurchaseConsignee.AcceptAddress.Length == 0)
                {
                    pPurchaseConsignee.AcceptAddress = null;
                }
            	lCollection.Add("@ACCEPT_ADDRESS", pPurchaseConsignee.AcceptAddress);
                if (pPurchaseConsignee.Postcode != null && pPurchaseConsignee.Postcode.Length == 0)
                {
                    pPurchaseConsignee.Postcode = null;
                }
            	lCollection.Add("@POSTCODE", pPurchaseConsignee.Postcode);
                if (pPurchaseConsignee.ConsigneeId != null && pPurchaseConsignee.ConsigneeId.Length == 0)
                {
                    pPurchaseConsignee.ConsigneeId = null;
                }
            	lCollection.Add("@CONSIGNEE_ID", pPurchaseConsignee.ConsigneeId);
                if (pPurchaseConsignee.LinkmanPhone != null && pPurchaseConsignee.LinkmanPhone.Length == 0)
                {
                    pPurchaseConsignee.LinkmanPhone = null;
                }
            	lCollection.Add("@LINKMAN_PHONE", pPurchaseConsignee.LinkmanPhone);
                if (pPurchaseConsignee.BillUnit != null && pPurchaseConsignee.BillUnit.Length == 0)
                {
                    pPurchaseConsignee.BillUnit = null;
                }
            	lCollection.Add("@BILL_UNIT", pPurchaseConsignee.BillUnit);
                if (pPurchaseConsignee.AreaCode != null && pPurchaseConsignee.AreaCode.Length == 0)
                {
                    pPurchaseConsignee.AreaCode = null;
                }
            	lCollection.Add("@AREA_CODE", pPurchaseConsignee.AreaCode);
                if (pPurchaseConsignee.AreaName != null && pPurchaseConsignee.AreaName.Length == 0)
                {
                    pPurchaseConsignee.AreaName = null;
                }
            	lCollection.Add("@AREA_NAME", pPurchaseConsignee.AreaName);
                if (pPurchaseConsignee.MobilePhone != null && pPurchaseConsignee.MobilePhone.Length == 0)
                {
                    pPurchaseConsignee.MobilePhone = null;
                }
            	lCollection.Add("@MOBILE_PHONE", pPurchaseConsignee.MobilePhone);
                // The key is added last and passed as it stands, without the empty-to-null step
                // the other fields get.
                lCollection.Add("@PURCHASE_CONSIGNEE_ID", pPurchaseConsignee.PurchaseConsigneeId);

                // False means no row had the given key. The caller gets no exception in that case.
                lResult = this.DataAccess.ExecuteNonQuery(lSql, lCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "PurchaseConsigneeDal", ex.Message, lSql));
                throw ex;
            }

            return lResult;
        }

        /// <summary>
        /// 按条件删除。成功true，失败false
        /// </summary>
        /// <param name="pCondation">删除条件</param>
        /// <param name="pCollection">参数集合</param>
        /// <returns></returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool lResult = false;
            // The same guard as in SelectByCondation: a delete always carries condition text and
            // at least one parameter, so this method alone cannot produce an unconditioned "delete
            // from" statement.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("PurchaseConsigneeDal->SelectByCondation[0]->删除条件不能为空。");
            }

            string lSql = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Microsoft_SQL_Server)
                {
                    // The condition is inserted verbatim after "where". Its @names must match
                    // those in pCollection, exactly as for SelectByCondation.
                    lSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    lSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }

                // True when at least one row was removed. A condition that matches several rows
                // deletes them all and still returns a single true.
                lResult = this.DataAccess.ExecuteNonQuery(lSql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "PurchaseConsigneeDal", ex.Message, lSql));
                throw ex;
            }

            return lResult;
        }


        /// <summary>
        /// 通过主键删除单个PurchaseConsigneeModel对象实体
        /// </summary>
        /// <param name="pPurchaseConsigneeId">收货人表ID</param>
        /// <returns></returns>
        public bool DeleteOneByPrimary(string pPurchaseConsigneeId)
        {
            QueryParameterCollection lCollection = new QueryParameterCollection();
            lCollection.Add("@PURCHASE_CONSIGNEE_ID", pPurchaseConsigneeId);

            // Deletes by key through DeleteByCondation and returns false when no row has that id.
            return this.DeleteByCondation("PURCHASE_CONSIGNEE_ID=@PURCHASE_CONSIGNEE_ID", lCollection);
        }


        #endregion 外部方法

        #region 内部方法
        /// <summary>
        /// DataRow对象转换为PurchaseConsigneeModel对象
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public PurchaseConsigneeModel DataRowToModel(DataRow dr)
        {    
            // Starts from a fresh model. Any property whose column is absent from the row's table,
            // or holds DBNull, keeps the model's default value.
            PurchaseConsigneeModel lModel = new PurchaseConsigneeModel();
            // The Columns.Contains check lets this map rows from other selects too. The joined
            // query below has no MOBILE_PHONE column, and its extra UNIT_NAME is ignored. Every
            // value passes through ToString and Trim, so a stored "AB12 " comes back as "AB12".
            if (dr.Table.Columns.Contains("PURCHASE_CONSIGNEE_ID") && dr["PURCHASE_CONSIGNEE_ID"] != null && !Convert.IsDBNull(dr["PURCHASE_CONSIGNEE_ID"]))
            {
                lModel.PurchaseConsigneeId = dr["PURCHASE_CONSIGNEE_ID"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("PURCHASE_PLAN_ID") && dr["PURCHASE_PLAN_ID"] != null && !Convert.IsDBNull(dr["PURCHASE_PLAN_ID"]))
            {
                lModel.PurchasePlanId = dr["PURCHASE_PLAN_ID"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("PUR_UNIT_ID") && dr["PUR_UNIT_ID"] != null && !Convert.IsDBNull(dr["PUR_UNIT_ID"]))
            {
                lModel.PurUnitId = dr["PUR_UNIT_ID"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("LINKMAN_NAME") && dr["LINKMAN_NAME"] != null && !Convert.IsDBNull(dr["LINKMAN_NAME"]))
            {
                lModel.LinkmanName = dr["LINKMAN_NAME"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("LINKMAN_TEL") && dr["LINKMAN_TEL"] != null && !Convert.IsDBNull(dr["LINKMAN_TEL"]))
            {
                lModel.LinkmanTel = dr["LINKMAN_TEL"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("ACCEPT_UNIT_NAME") && dr["ACCEPT_UNIT_NAME"] != null && !Convert.IsDBNull(dr["ACCEPT_UNIT_NAME"]))
            {
                lModel.AcceptUnitName = dr["ACCEPT_UNIT_NAME"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("ACCEPT_ADDRESS") && dr["ACCEPT_ADDRESS"] != null && !Convert.IsDBNull(dr["ACCEPT_ADDRESS"]))
            {
                lModel.AcceptAddress = dr["ACCEPT_ADDRESS"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("POSTCODE") && dr["POSTCODE"] != null && !Convert.IsDBNull(dr["POSTCODE"]))
            {
                lModel.Postcode = dr["POSTCODE"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("CONSIGNEE_ID") && dr["CONSIGNEE_ID"] != null && !Convert.IsDBNull(dr["CONSIGNEE_ID"]))
            {
                lModel.ConsigneeId = dr["CONSIGNEE_ID"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("LINKMAN_PHONE") && dr["LINKMAN_PHONE"] != null && !Convert.IsDBNull(dr["LINKMAN_PHONE"]))
            {
                lModel.LinkmanPhone = dr["LINKMAN_PHONE"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("BILL_UNIT") && dr["BILL_UNIT"] != null && !Convert.IsDBNull(dr["BILL_UNIT"]))
            {
                lModel.BillUnit = dr["BILL_UNIT"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("AREA_CODE") && dr["AREA_CODE"] != null && !Convert.IsDBNull(dr["AREA_CODE"]))
            {
                lModel.AreaCode = dr["AREA_CODE"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("AREA_NAME") && dr["AREA_NAME"] != null && !Convert.IsDBNull(dr["AREA_NAME"]))
            {
                lModel.AreaName = dr["AREA_NAME"].ToString().Trim();
            }

            if (dr.Table.Columns.Contains("MOBILE_PHONE") && dr["MOBILE_PHONE"] != null && !Convert.IsDBNull(dr["MOBILE_PHONE"]))
            {
                lModel.MobilePhone = dr["MOBILE_PHONE"].ToString().Trim();
            }

            return lModel;
        }

        /// <summary>
        /// A null or empty table yields null rather than an empty list, so callers must check for
        /// null before iterating.
        /// </summary>
        public List<PurchaseConsigneeModel> ConvertTableToModel(DataTable pTable)
        {
            List<PurchaseConsigneeModel> lResults = null;
            if (pTable != null && pTable.Rows.Count > 0)
            {
                lResults = new List<PurchaseConsigneeModel>(pTable.Rows.Count);
                foreach (DataRow dr in pTable.Rows)
                {
                    lResults.Add(this.DataRowToModel(dr));
                }
            }

            return lResults;
        }
        #endregion 内部方法

        #region 自定义外部方法
        /// <summary>
        /// 按采购计划Id查询。采用表格形式返回
        /// </summary>
        /// <param name="purPlanId">采购计划Id</param>
        /// <returns></returns>
        public DataTable SelectByPurchasePlanId(string purPlanId)
        {

            // Uses its own parameter name @PurPlanID, which the condition string on the next line
            // must repeat exactly.
            QueryParameterCollection lCollection = new QueryParameterCollection();
            lCollection.Add(new QueryParameter("@PurPlanID", purPlanId));
            // The spaces around the condition are harmless; it lands between "where" and the end
            // of the statement.
            return this.SelectByCondation(" PURCHASE_PLAN_ID=@PurPlanID ", lCollection);
        }

        /// <summary>
        /// 按收货人Id查询。采用表格形式返回
        /// </summary>
        /// <param name="consigneeId">收货人Id</param>
        /// <returns></returns>
        public DataTable SelectByConsigneeId(string consigneeId)
        {

            QueryParameterCollection lCollection = new QueryParameterCollection();
            // Uses @ConsigneeId; more than one consignee row can share a CONSIGNEE_ID, so the
            // table may hold several rows.
            lCollection.Add(new QueryParameter("@ConsigneeId", consigneeId));
            return this.SelectByCondation(" CONSIGNEE_ID=@ConsigneeId ", lCollection);
        }
        /// <summary>
        /// 按采购计划Id查询
        /// </summary>
        /// <returns></returns>
        public List<PurchaseConsigneeModel> SelectModelsByPurPlanId(string purPlanId)
        {

            // Built the same way as ConvertTableToModel, so a plan with no consignee rows yields
            // null, not an empty list.
            List<PurchaseConsigneeModel> lResults = null;
            DataTable lTable = this.SelectByPurchasePlanId(purPlanId);
            if (lTable != null && lTable.Rows.Count > 0)
            {
                lResults = new List<PurchaseConsigneeModel>(lTable.Rows.Count);
                foreach (DataRow dr in lTable.Rows)
                {
                    lResults.Add(this.DataRowToModel(dr));
                }
            }

            return lResults;
        }


        /// <summary>
        /// 按收货人Id查询
        /// </summary>
        /// <returns></returns>
        public List<PurchaseConsigneeModel> SelectModelsByConsigneeId(string consigneeId)
        {

            // Same shape as SelectModelsByPurPlanId: null when nothing matches, otherwise one
            // trimmed model per row.
            List<PurchaseConsigneeModel> lResults = null;
            DataTable lTable = this.SelectByConsigneeId(consigneeId);
            if (lTable != null && lTable.Rows.Count > 0)
            {
                lResults = new List<PurchaseConsigneeModel>(lTable.Rows.Count);
                foreach (DataRow dr in lTable.Rows)
                {
                    lResults.Add(this.DataRowToModel(dr));
                }
            }

            return lResults;
        }
        /// <summary>
        /// 按采购计划Id删除。成功true，失败false
        /// </summary>
        /// <param name="purPlanId">采购计划Id</param>
        /// <returns></returns>
        public bool DeleteByPurchasePlanId(string purPlanId)
        {
            QueryParameterCollection lCollection = new QueryParameterCollection();
            lCollection.Add(new QueryParameter("@PurPlanID", purPlanId));
            // Removes every consignee row of the plan in one statement. It returns false when the
            // plan has none, which is not treated as an error.
            return this.DeleteByCondation(" PURCHASE_PLAN_ID=@PurPlanID", lCollection);
        }

        /// <summary>
        /// A null or empty purPlanId adds neither a filter nor a parameter, so the query returns
        /// every consignee row joined with its unit.
        /// </summary>
        public DataTable SelectPurchaseConsigneeByCondation(string purPlanId)
        {
            QueryParameterCollection lCollection = new QueryParameterCollection();
            StringBuilder lSbSql = new StringBuilder();

            if (!string.IsNullOrEmpty(purPlanId))
            {
                lCollection.Add(new QueryParameter("@PURCHASE_PLAN_ID", purPlanId));
                // The filter begins with " AND" because the private overload appends it after
                // "where 1=1".
                lSbSql.Append(" AND PURCHASE_CONSIGNEE.PURCHASE_PLAN_ID = @PURCHASE_PLAN_ID");
            }
            string conditionPurPlan = lSbSql.ToString();
            return SelectPurchaseConsigneeByCondation(conditionPurPlan,  lCollection);
        }


        /// <summary>
        /// The LEFT JOIN keeps consignee rows that have no matching PURCHASE_UNIT, with UNIT_NAME
        /// then DBNull. The column list leaves out MOBILE_PHONE, so models mapped from this table
        /// keep MobilePhone at its default.
        /// </summary>
        private DataTable SelectPurchaseConsigneeByCondation(string conditionPurPlan, QueryParameterCollection collection)
        {
            StringBuilder lSbSql = new StringBuilder();
            lSbSql.Append("SELECT PURCHASE_UNIT.UNIT_NAME, \r\n");
            lSbSql.Append("PURCHASE_CONSIGNEE.PURCHASE_CONSIGNEE_ID, \r\n");
            lSbSql.Append("PURCHASE_CONSIGNEE.PURCHASE_PLAN_ID, \r\n");
            lSbSql.Append("PURCHASE_CONSIGNEE.PUR_UNIT_ID, \r\n");
            lSbSql.Append("PURCHASE_CONSIGNEE.LINKMAN_NAME, \r\n");
            lSbSql.Append("PURCHASE_CONSIGNEE.LINKMAN_TEL, \r\n");
            lSbSql.Append("PURCHASE_CONSIGNEE.ACCEPT_UNIT_NAME, \r\n");
            lSbSql.Append("PURCHASE_CONSIGNEE.ACCEPT_ADDRESS, \r\n");
            lSbSql.Append("PURCHASE_CONSIGNEE.CONSIGNEE_ID, \r\n");
            lSbSql.Append("PURCHASE_CONSIGNEE.POSTCODE, \r\n");
            lSbSql.Append("PURCHASE_CONSIGNEE.LINKMAN_PHONE, \r\n");
            lSbSql.Append("PURCHASE_CONSIGNEE.BILL_UNIT, \r\n");
            lSbSql.Append("PURCHASE_CONSIGNEE.AREA_CODE, \r\n");
            lSbSql.Append("PURCHASE_CONSIGNEE.AREA_NAME \r\n");
            lSbSql.Append(" FROM PURCHASE_CONSIGNEE \r\n");
            lSbSql.Append(" LEFT JOIN PURCHASE_UNIT ON PURCHASE_CONSIGNEE.PUR_UNIT_ID = PURCHASE_UNIT.PUR_UNIT_ID \r\n");
            // "1=1" is always true, so optional conditions can each be appended as " AND ..."
            // without tracking whether a where clause already has a term.
            lSbSql.Append(" where 1=1  ");

            if (!string.IsNullOrEmpty(conditionPurPlan))
            {
                // The condition is spliced in as text, and its parameters must already be in
                // collection. With a plan id given, the tail reads "where 1=1   AND
                // PURCHASE_CONSIGNEE.PURCHASE_PLAN_ID = @PURCHASE_PLAN_ID  Order by ...".
                lSbSql.AppendFormat("{0} ", conditionPurPlan);
            }

            // Rows come back sorted by PURCHASE_CONSIGNEE_ID descending, compared by that column's
            // own type in the database.
            lSbSql.Append("  Order by PURCHASE_CONSIGNEE.PURCHASE_CONSIGNEE_ID DESC");

            try
            {
                // Unlike SelectByCondation, an empty collection is accepted here, which is what
                // allows the unfiltered case.
                return DataAccess.ExecuteDataset(lSbSql.ToString(), collection).Tables[0];
            }
            catch (Exception ex)
            {
                // The StringBuilder is formatted through its ToString, so the log shows the full
                // joined statement including any appended condition.
                Log.Error(string.Format("{0}->SelectPurchaseConsigneeByCondation:{1}\nSQL:{2}", "PurchaseConsigneeDal", ex.Message, lSbSql));
                throw ex;
            }
            finally
            {
                lSbSql = null;
            }
        }
        #endregion 自定义外部方法
    }
}
