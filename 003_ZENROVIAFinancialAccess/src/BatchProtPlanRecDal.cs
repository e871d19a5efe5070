/*
 * Reads and writes rows of the BATCH_PROT_PLAN_REC table and turns them into BatchProtPlanRecModel
 * objects. The row-level selects build SQL from the shared column list and table name, run it
 * through the inherited DataAccess object, and map each returned DataRow with DataRowToModel. The
 * single-row and filtered lookups all go through SelectByCondation, and deletes go through
 * DeleteByCondation. Insert and Update bind each model property as a named parameter, turning
 * empty strings into null first, and two aggregate queries sum purchase amounts per item and
 * version for a year prefix. Methods that execute SQL log the error message together with the SQL
 * they built, then rethrow.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;
using ZENROVIA.Comm;

namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// Declares no instance fields of its own. DataAccess, PersistenceProperty and Log come from
    /// DalBase, and each call builds its SQL text and parameters afresh.
    /// </summary>
    public class BatchProtPlanRecDal : DalBase
    {
        /// <summary>
        /// Column list used verbatim by SelectAll, SelectByCondation and Insert. Its order must
        /// line up with the placeholder list in Insert, so a new column has to be added there too,
        /// as well as in DataRowToModel.
        /// </summary>
        private const string ColNames = "[UUID],[PURCHASE_PLAN_ID],[PURCHASE_PLAN_CODE],[PROJECT_NAME],[PUR_ITEM_CODE],[PUR_ITEM_NAME],[VERSION],[PURCHASE_AMOUNT],[PUR_UNIT_ID],[UNIT_NAME],[PLAN_PURCHASE_TIME],[AUDIT_TIME]";
        private const string TableName = "BATCH_PROT_PLAN_REC";

        /// <summary>
        /// Uses whatever data access the DalBase default constructor sets up.
        /// </summary>
        public BatchProtPlanRecDal()
            : base()
        {
        }
        /// <summary>
        /// Lets the caller supply the IDataAccess that all queries of this instance run through.
        /// </summary>
        public BatchProtPlanRecDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }

        /// <summary>
        /// Loads the whole table without any filter and maps every row. An empty table yields an
        /// empty list, not null.
        /// </summary>
        public List<BatchProtPlanRecModel> SelectAll()
        {
            string mSql = string.Empty;
            DataTable mTable = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.OleDb)
                {
                    mSql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    mSql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                // Only the first table of the returned DataSet is read.
                mTable = DataAccess.ExecuteDataset(mSql).Tables[0];
            }
            catch (Exception ex)
            {
                // The log entry carries the SQL text so a failing statement can be reproduced. The
                // exception is then rethrown, so callers still see the failure.
                DalBase.Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "BatchProtPlanRecDal", ex.Message, mSql));
                throw ex;
            }

            // Capacity is preset to the row count. Mapping happens outside the try block, so an
            // exception raised while mapping is not logged here.
            List<BatchProtPlanRecModel> mReturnValue = new List<BatchProtPlanRecModel>(mTable.Rows.Count);
            foreach (DataRow mDataRow in mTable.Rows)
            {
                mReturnValue.Add(DataRowToModel(mDataRow));
            }
            return mReturnValue;
        }


        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Both a condition and at least one parameter are required, so an unconditional select
            // cannot go through here; SelectAll covers that case.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("BatchProtPlanRecDal->SelectByCondation[0]->查询条件不能为空。");
            }

            string mSql = string.Empty;
            DataTable mDataTable = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.OleDb)
                {
                    mSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    mSql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                // Values travel only in pCollection; the condition text carries just the
                // placeholders.
                mDataTable = DataAccess.ExecuteDataset(mSql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                DalBase.Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "BatchProtPlanRecDal", ex.Message, mSql));
                throw ex;
            }
            return mDataTable;
        }

        /// <summary>
        /// Returns the row whose UUID matches, mapped to a model, or null when none does.
        /// </summary>
        public BatchProtPlanRecModel SelectOneByPrimary(string pUuid)
        {
            QueryParameterCollection mParaCol = new QueryParameterCollection();
            mParaCol.Add("@UUID", pUuid);

            DataTable mDataTable = this.SelectByCondation("UUID=@UUID", mParaCol);
            if (mDataTable != null && mDataTable.Rows.Count > 0)
            {
                return DataRowToModel(mDataTable.Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// Inserts one record with all twelve columns, UUID included, so the caller must set Uuid
        /// beforehand. Returns true when the statement reports at least one affected row.
        /// </summary>
        public bool Insert(BatchProtPlanRecModel pBatchProtPlanRec)
        {
            bool mReturnValue = false;
            string mSql = string.Empty;
            // Placeholders follow the same order as ColNames, so the nth value lands in the nth
            // column.
            string mParmsName = "@UUID,@PURCHASE_PLAN_ID,@PURCHASE_PLAN_CODE,@PROJECT_NAME,@PUR_ITEM_CODE,@PUR_ITEM_NAME,@VERSION,@PURCHASE_AMOUNT,@PUR_UNIT_ID,@UNIT_NAME,@PLAN_PURCHASE_TIME,@AUDIT_TIME";
            string mFields = ColNames;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.OleDb)
                {
                    mSql = string.Format("insert into {0}({1}) values({2}) ", TableName, mFields, mParmsName);
                }
                else
                {
                    mSql = string.Format("insert into {0}({1}) values({2}) ", TableName, mFields, mParmsName);
                }
                QueryParameterCollection mParaCol = new QueryParameterCollection();

                // Empty strings are stored as NULL rather than ''. The model passed in is changed
                // in place, so after the call its blank text properties read null.
                if (pBatchProtPlanRec.Uuid != null && pBatchProtPlanRec.Uuid.Length == 0)
                {
                    pBatchProtPlanRec.Uuid = null;
                }
                mParaCol.Add("@UUID", pBatchProtPlanRec.Uuid);
                if (pBatchProtPlanRec.PurchasePlanId != null && pBatchProtPlanRec.PurchasePlanId.Length == 0)
                {
                    pBatchProtPlanRec.PurchasePlanId = null;
                }
                mParaCol.Add("@PURCHASE_PLAN_ID", pBatchProtPlanRec.PurchasePlanId);
                if (pBatchProtPlanRec.PurchasePlanCode != null && pBatchProtPlanRec.PurchasePlanCode.Length == 0)
                {
                    pBatchProtPlanRec.PurchasePlanCode = null;
                }
                mParaCol.Add("@PURCHASE_PLAN_CODE", pBatchProtPlanRec.PurchasePlanCode);
                if (pBatchProtPlanRec.ProjectName != null && pBatchProtPlanRec.ProjectName.Length == 0)
                {
                    pBatchProtPlanRec.ProjectName = null;
                }
                mParaCol.Add("@PROJECT_NAME", pBatchProtPlanRec.ProjectName);
                if (pBatchProtPlanRec.PurItemCode != null && pBatchProtPlanRec.PurItemCode.Length == 0)
                {
                    pBatchProtPlanRec.PurItemCode = null;
                }
                mParaCol.Add("@PUR_ITEM_CODE", pBatchProtPlanRec.PurItemCode);
                if (pBatchProtPlanRec.PurItemName != null && pBatchProtPlanRec.PurItemName.Length == 0)
                {
                    pBatchProtPlanRec.PurItemName = null;
                }
                mParaCol.Add("@PUR_ITEM_NAME", pBatchProtPlanRec.PurItemName);
                if (pBatchProtPlanRec.Version != null && pBatchProtPlanRec.Version.Length == 0)
                {
                    pBatchProtPlanRec.Version = null;
                }
                mParaCol.Add("@VERSION", pBatchProtPlanRec.Version);
                // PurchaseAmount and the two time values are bound as they are, without the
                // blank-to-null step.
                mParaCol.Add("@PURCHASE_AMOUNT", pBatchProtPlanRec.PurchaseAmount);
                if (pBatchProtPlanRec.PurUnitId != null && pBatchProtPlanRec.PurUnitId.Length == 0)
                {
                    pBatchProtPlanRec.PurUnitId = null;
                }
                mParaCol.Add("@PUR_UNIT_ID", pBatchProtPlanRec.PurUnitId);
                if (pBatchProtPlanRec.UnitName != null && pBatchProtPlanRec.UnitName.Length == 0)
                {
                    pBatchProtPlanRec.UnitName = null;
                }
                mParaCol.Add("@UNIT_NAME", pBatchProtPlanRec.UnitName);
                mParaCol.Add("@PLAN_PURCHASE_TIME", pBatchProtPlanRec.PlanPurchaseTime);
                mParaCol.Add("@AUDIT_TIME", pBatchProtPlanRec.AuditTime);
                // The affected-row count becomes the bool result: 1 gives true, 0 gives false.
                mReturnValue = (DataAccess.ExecuteNonQuery(mSql, mParaCol) > 0);
            }
            catch (Exception ex)
            {
                DalBase.Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "BatchProtPlanRecDal", ex.Message, mSql));
                throw ex;
            }
            return mReturnValue;
        }

        /// <summary>
        /// Rewrites every non-key column of the row whose UUID equals the model's Uuid; the UUID
        /// itself is never changed. Returns false when no row matches, e.g. for an unknown Uuid.
        /// </summary>
        public bool Update(BatchProtPlanRecModel pBatchProtPlanRec)
        {
            bool mReturnValue = false;
            string mSql = string.Empty;
            string mFields = "[PURCHASE_PLAN_ID]=@PURCHASE_PLAN_ID,[PURCHASE_PLAN_CODE]=@PURCHASE_PLAN_CODE,[PROJECT_NAME]=@PROJECT_NAME,[PUR_ITEM_CODE]=@PUR_ITEM_CODE,[PUR_ITEM_NAME]=@PUR_ITEM_NAME,[VERSION]=@VERSION,[PURCHASE_AMOUNT]=@PURCHASE_AMOUNT,[PUR_UNIT_ID]=@PUR_UNIT_ID,[UNIT_NAME]=@UNIT_NAME,[PLAN_PURCHASE_TIME]=@PLAN_PURCHASE_TIME,[AUDIT_TIME]=@AUDIT_TIME";
            string mWhere = "[UUID]=@UUID";
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.OleDb)
                {
                    mSql = string.Format("update {0} set {1} where {2}", TableName, mFields, mWhere);
                }
                else
                {
                    mSql = string.Format("update {0} set {1} where {2}", TableName, mFields, mWhere);
                }
                QueryParameterCollection mParaCol = new QueryParameterCollection();

                // Same blank-to-null rule as Insert, again changing the passed model in place.
                if (pBatchProtPlanRec.PurchasePlanId != null && pBatchProtPlanRec.PurchasePlanId.Length == 0)
                {
                    pBatchProtPlanRec.PurchasePlanId = null;
                }
                mParaCol.Add("@PURCHASE_PLAN_ID", pBatchProtPlanRec.PurchasePlanId);
                if (pBatchProtPlanRec.PurchasePlanCode != null && pBatchProtPlanRec.PurchasePlanCode.Length == 0)
                {
                    pBatchProtPlanRec.PurchasePlanCode = null;
                }
                mParaCol.Add("@PURCHASE_PLAN_CODE", pBatchProtPlanRec.PurchasePlanCode);
                if (pBatchProtPlanRec.ProjectName != null && pBatchProtPlanRec.ProjectName.Length == 0)
                {
                    pBatchProtPlanRec.ProjectName = null;
                }
                mParaCol.Add("@PROJECT_NAME", pBatchProtPlanRec.ProjectName);
                if (pBatchProtPlanRec.PurItemCode != null && pBatchProtPlanRec.PurItemCode.Length == 0)
                {
                    pBatchProtPlanRec.PurItemCode = null;
                }
                mParaCol.Add("@PUR_ITEM_CODE", pBatchProtPlanRec.PurItemCode);
                if (pBatchProtPlanRec.PurItemName != null && pBatchProtPlanRec.PurItemName.Length == 0)
                {
                    pBatchProtPlanRec.PurItemName = null;
                }
                mParaCol.Add("@PUR_ITEM_NAME", pBatchProtPlanRec.PurItemName);
                if (pBatchProtPlanRec.Version != null && pBatchProtPlanRec.Version.Length == 0)
                {
                    pBatchProtPlanRec.Version = null;
                }
                mParaCol.Add("@VERSION", pBatchProtPlanRec.Version);
                mParaCol.Add("@PURCHASE_AMOUNT", pBatchProtPlanRec.PurchaseAmount);
                if (pBatchProtPlanRec.PurUnitId != null && pBatchProtPlanRec.PurUnitId.Length == 0)
                {
                    pBatchProtPlanRec.PurUnitId = null;
                }
                mParaCol.Add("@PUR_UNIT_ID", pBatchProtPlanRec.PurUnitId);
                if (pBatchProtPlanRec.UnitName != null && pBatchProtPlanRec.UnitName.Length == 0)
                {
                    pBatchProtPlanRec.UnitName = null;
                }
                mParaCol.Add("@UNIT_NAME", pBatchProtPlanRec.UnitName);
                mParaCol.Add("@PLAN_PURCHASE_TIME", pBatchProtPlanRec.PlanPurchaseTime);
                mParaCol.Add("@AUDIT_TIME", pBatchProtPlanRec.AuditTime);
                // UUID is added last, after the SET values, matching where @UUID appears in the
                // statement. Keep this order in case the provider binds parameters by position.
                mParaCol.Add("@UUID", pBatchProtPlanRec.Uuid);
                mReturnValue = (DataAccess.ExecuteNonQuery(mSql, mParaCol) > 0);
            }
            catch (Exception ex)
            {
                DalBase.Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "BatchProtPlanRecDal", ex.Message, mSql));
                throw ex;
            }
            return mReturnValue;
        }

        /// <summary>
        /// Deletes every row matching pCondation, a raw WHERE fragment whose placeholders are
        /// filled from pCollection. Returns true if at least one row was removed.
        /// </summary>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool mReturnValue = false;
            // Refusing an empty condition or parameter set prevents a delete with no WHERE clause,
            // which would empty the table.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("BatchProtPlanRecDal->SelectByCondation[0]->删除条件不能为空。");
            }

            string mSql = string.Empty;

            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.OleDb)
                {
                    mSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    mSql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                mReturnValue = (DataAccess.ExecuteNonQuery(mSql, pCollection) > 0);
            }
            catch (Exception ex)
            {
                DalBase.Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "BatchProtPlanRecDal", ex.Message, mSql));
                throw ex;
            }
            return mReturnValue;
        }

        /// <summary>
        /// Removes the row with the given UUID and returns false when none exists.
        /// </summary>
        public bool DeleteOneByPrimary(string pUuid)
        {
            QueryParameterCollection mParaCol = new QueryParameterCollection();
            mParaCol.Add("@UUID", pUuid);

            return this.DeleteByCondation("UUID=@UUID", mParaCol);
        }
        /// <summary>
        /// 创建一个实体。
        /// </summary>
        public BatchProtPlanRecModel DataRowToModel(DataRow dr)
        {
            // Each column is copied only when the row's table has it and its value is not DBNull.
            // A row from a narrower select therefore still maps, and absent fields keep the
            // model's default values.
            BatchProtPlanRecModel pBatchProtPlanRec = new BatchProtPlanRecModel();
            if (dr.Table.Columns.Contains("UUID") && dr["UUID"] != null && (Convert.IsDBNull(dr["UUID"]) == false))
            {
                // Text values are trimmed, so padded text such as 'A1  ' comes back as 'A1'.
                pBatchProtPlanRec.Uuid = dr["UUID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PURCHASE_PLAN_ID") && dr["PURCHASE_PLAN_ID"] != null && (Convert.IsDBNull(dr["PURCHASE_PLAN_ID"]) == false))
            {
                pBatchProtPlanRec.PurchasePlanId = dr["PURCHASE_PLAN_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PURCHASE_PLAN_CODE") && dr["PURCHASE_PLAN_CODE"] != null && (Convert.IsDBNull(dr["PURCHASE_PLAN_CODE"]) == false))
            {
                pBatchProtPlanRec.PurchasePlanCode = dr["PURCHASE_PLAN_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PROJECT_NAME") && dr["PROJECT_NAME"] != null && (Convert.IsDBNull(dr["PROJECT_NAME"]) == false))
            {
                pBatchProtPlanRec.ProjectName = dr["PROJECT_NAME"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PUR_ITEM_CODE") && dr["PUR_ITEM_CODE"] != null && (Convert.IsDBNull(dr["PUR_ITEM_CODE"]) == false))
            {
                pBatchProtPlanRec.PurItemCode = dr["PUR_ITEM_CODE"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PUR_ITEM_NAME") && dr["PUR_ITEM_NAME"] != null && (Convert.IsDBNull(dr["PUR_ITEM_NAME"]) == false))
            {
                pBatchProtPlanRec.PurItemName = dr["PUR_ITEM_NAME"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("VERSION") && dr["VERSION"] != null && (Convert.IsDBNull(dr["VERSION"]) == false))
            {
                pBatchProtPlanRec.Version = dr["VERSION"].ToString().Trim();
            }
            {
                // Numbers are read back through their string form: a stored 12.5 becomes "12.5"
                // and parses to 12.5. Text that does not parse leaves PurchaseAmount at its
                // default without raising an error.
                string tValue;
                if (dr.Table.Columns.Contains("PURCHASE_AMOUNT") && dr["PURCHASE_AMOUNT"] != null && (Convert.IsDBNull(dr["PURCHASE_AMOUNT"]) == false))
                {
                    tValue = dr["PURCHASE_AMOUNT"].ToString().Trim();
                    if (string.IsNullOrEmpty(tValue) == false)
                    {
                        double tParseValue;
                        if (double.TryParse(tValue, out tParseValue))
                        {
                            pBatchProtPlanRec.PurchaseAmount = tParseValue;
                        }
                    }
                }
            }
            if (dr.Table.Columns.Contains("PUR_UNIT_ID") && dr["PUR_UNIT_ID"] != null && (Convert.IsDBNull(dr["PUR_UNIT_ID"]) == false))
            {
                pBatchProtPlanRec.PurUnitId = dr["PUR_UNIT_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("UNIT_NAME") && dr["UNIT_NAME"] != null && (Convert.IsDBNull(dr["UNIT_NAME"]) == false))
            {
                pBatchProtPlanRec.UnitName = dr["UNIT_NAME"].ToString().Trim();
            }
            {
                // Dates follow the same string round trip through DateTime.TryParse. tValue is
                // shared by both time columns inside this block, and a value that fails to parse
                // keeps the model's default.
                string tValue;
                if (dr.Table.Columns.Contains("PLAN_PURCHASE_TIME") && dr["PLAN_PURCHASE_TIME"] != null && (Convert.IsDBNull(dr["PLAN_PURCHASE_TIME"]) == false))
                {
                    tValue = dr["PLAN_PURCHASE_TIME"].ToString().Trim();
                    if (string.IsNullOrEmpty(tValue) == false)
                    {
                        DateTime tParseValue;
                        if (DateTime.TryParse(tValue, out tParseValue))
                        {
                            pBatchProtPlanRec.PlanPurchaseTime = tParseValue;
                        }
                    }
                }
                if (dr.Table.Columns.Contains("AUDIT_TIME") && dr["AUDIT_TIME"] != null && (Convert.IsDBNull(dr["AUDIT_TIME"]) == false))
                {
                    tValue = dr["AUDIT_TIME"].ToString().Trim();
                    if (string.IsNullOrEmpty(tValue) == false)
                    {
                        DateTime tParseValue;
                        if (DateTime.TryParse(tValue, out tParseValue))
                        {
                            pBatchProtPlanRec.AuditTime = tParseValue;
                        }
                    }
                }
            }
            return pBatchProtPlanRec;
        }

        /// <summary>
        /// 根据采购计划主键，查询一个批量购置计划记录实体。
        /// </summary>
        public BatchProtPlanRecModel SelectOneByPurchasePlanId(string purPlanId)
        {
            // Looks up by the purchase-plan key. If several rows share it, the first row the
            // database returns is used, and the query imposes no order.
            string strSql = "PURCHASE_PLAN_ID=@PURCHASE_PLAN_ID";
            QueryParameterCollection col = new QueryParameterCollection();
            col.Add(new QueryParameter("@PURCHASE_PLAN_ID", purPlanId));
            DataTable dt = SelectByCondation(strSql, col);
            if (dt != null && dt.Rows.Count > 0)
            {
                return DataRowToModel(dt.Rows[0]);
            }
            return null;
        }


        /// <summary>
        /// 根据条件查询批量购置计划表
        /// </summary>
        /// <param name="purPlanCode">计划编制</param>
        /// <param name="purPlanName">计划名称</param>
        /// <param name="purItemName">物品名称</param>
        /// <param name="purPlanYear">计划年度</param>
        /// <param name="ds">审核状态-开始时间</param>
        /// <param name="de">审核状态-结束时间</param>
        public DataTable SelectAllByCondation(string purPlanCode, string purPlanName, string purItemName, string purPlanYear, DateTime? ds, DateTime? de)
        {

            // Builds the WHERE fragment piece by piece. The leading 1=1 lets every optional filter
            // start with " and ", whatever was added before it.
            StringBuilder sb = new StringBuilder();
            sb.Append(" 1=1 ");
            QueryParameterCollection col = new QueryParameterCollection();

            // Null and empty filters are skipped. Text filters match anywhere in the column, e.g.
            // purPlanCode "AB" becomes the pattern "%AB%".
            if (purPlanCode != null && !purPlanCode.Equals(""))
            {
                sb.Append(" and PURCHASE_PLAN_CODE like @PURCHASE_PLAN_CODE");
                col.Add(new QueryParameter("@PURCHASE_PLAN_CODE", "%" + purPlanCode + "%"));
            }
            if (purPlanName != null && !purPlanName.Equals(""))
            {
                sb.Append(" and PROJECT_NAME like @PROJECT_NAME ");
                col.Add(new QueryParameter("@PROJECT_NAME", "%" + purPlanName + "%"));
            }
            if (purItemName != null && !purItemName.Equals(""))
            {
                sb.Append(" and PUR_ITEM_NAME like @PUR_ITEM_NAME ");
                col.Add(new QueryParameter("@PUR_ITEM_NAME", "%" + purItemName + "%"));
            }
            // The year is matched as a prefix of PLAN_PURCHASE_TIME compared as text, so the
            // result depends on how the database renders that value as a string.
            if (purPlanYear != null && !purPlanYear.Equals(""))
            {
                sb.Append(" and PLAN_PURCHASE_TIME like @PLAN_PURCHASE_TIME ");
                col.Add(new QueryParameter("@PLAN_PURCHASE_TIME", purPlanYear + "%"));
            }
            // The audit range is half-open: ds is inclusive and de exclusive, so a row whose
            // AUDIT_TIME equals de exactly is left out.
            if (ds != null)
            {
                sb.Append(" and AUDIT_TIME >= @ds ");
                col.Add(new QueryParameter("@ds", ds));
            }
            if (de != null)
            {
                sb.Append(" and AUDIT_TIME < @de ");
                col.Add(new QueryParameter("@de", de));
            }

            // If no filter was given, col is empty and SelectByCondation throws, so at least one
            // argument must be set.
            DataTable dt = this.SelectByCondation(sb.ToString(), col);
            return dt;

        }

        /// <summary>
        /// 根据条件查询 GPMS批量购置计划量
        /// </summary>
        /// <param name="pYear">年份</param>
        /// <param name="pPurItemCode">采购物品主键</param>
        /// <param name="pPurItemVersion">采购物品版本</param>
        public double SelectPurchaseAmountPurItem(string pYear, string pPurItemCode, string pPurItemVersion)
        {
            // NaN, not 0, signals that the sum came back null, which happens when no row matches
            // the item, version and year.
            double mReturnValue = double.NaN;
            string mSql = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.OleDb)
                {

                }
                else
                {
                    // IIF with IsNull turns null amounts into 0 before summing, so amounts of 5,
                    // NULL and 2 give 7.
                    mSql = "SELECT SUM(IIF(IsNull(BATCH_PROT_PLAN_REC.PURCHASE_AMOUNT),0,BATCH_PROT_PLAN_REC.PURCHASE_AMOUNT)) as NUM FROM BATCH_PROT_PLAN_REC WHERE   PUR_ITEM_CODE=@PUR_ITEM_CODE AND VERSION=@VERSION AND PLAN_PURCHASE_TIME like @GPMS_YEAR ";
                }

                QueryParameterCollection para = new QueryParameterCollection();
                para.Add(new QueryParameter("@PUR_ITEM_CODE", pPurItemCode));
                para.Add(new QueryParameter("@VERSION", pPurItemVersion));
                // The year becomes a prefix pattern on PLAN_PURCHASE_TIME, the same rule as in
                // SelectAllByCondation.
                para.Add(new QueryParameter("@GPMS_YEAR", pYear + "%"));
                object ss = DataAccess.ExecuteScalar(mSql, para);
                // The scalar is parsed from its string form with double.Parse.
                mReturnValue = ObjectExtra.IsNullOrDBNull(ss) ? double.NaN : double.Parse(ss.ToString());
            }
            catch (Exception ex)
            {
                DalBase.Log.Error(string.Format("{0}->SelectCentrallizedPurchaseAmount:{1}\nSQL:{2}", "PurchasePlanDal", ex.Message, mSql));
                throw ex;
            }
            return mReturnValue;
        }

        /// <summary>
        /// 根据条件查询 GPMS批量购置计划量
        /// </summary>
        /// <param name="pYear">年份</param>
        public DataTable SelectPurchaseAmount(string pYear)
        {
            // Returns one row per item code and version within a fixed list of item codes. NUM
            // holds the summed amount for plans whose PLAN_PURCHASE_TIME starts with pYear, and
            // codes with no matching plans produce no row.
            string mSql = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.OleDb)
                {

                }
                else
                {
                    mSql = "SELECT PUR_ITEM_CODE,VERSION, SUM(IIF(IsNull(BATCH_PROT_PLAN_REC.PURCHASE_AMOUNT),0,BATCH_PROT_PLAN_REC.PURCHASE_AMOUNT)) as NUM FROM BATCH_PROT_PLAN_REC WHERE   PUR_ITEM_CODE in ('A02010104','A02010105','A0201060101','A0201060102','A020201','A02021101','A0206180203','A090101') and PLAN_PURCHASE_TIME like @GPMS_YEAR GROUP BY  PUR_ITEM_CODE,VERSION";
                }

                QueryParameterCollection para = new QueryParameterCollection();
                para.Add(new QueryParameter("@GPMS_YEAR", pYear + "%"));
                DataSet ds = DataAccess.ExecuteDataset(mSql, para);
                // The raw table is returned instead of models, since its columns are
                // PUR_ITEM_CODE, VERSION and NUM.
                return ds.Tables[0];
            }
            catch (Exception ex)
            {
                DalBase.Log.Error(string.Format("{0}->SelectCentrallizedPurchaseAmount:{1}\nSQL:{2}", "PurchasePlanDal", ex.Message, mSql));
                throw ex;
            }
        }
    }
}
