/*
 * Reads, inserts, updates and deletes rows of the TAKE_GOODS_DETAIL table and maps them to
 * TakeGoodsDetailModel objects, running all SQL through the IDataAccess held by DalBase. Lookup
 * methods build a parameterised condition and pass it to SelectByCondation, whose DataTable result
 * is turned into models by DataRowToModel; deletes go through DeleteByCondation the same way.
 * Insert and Update turn empty strings on the model into nulls before binding, so the caller's
 * model is changed in place. Every SQL failure is logged with the method name and statement text,
 * then thrown again.
 */
namespace ZENROVIA.Financial.Access
{
    using ZENROVIA.Financial.DBUtility;
    using ZENROVIA.Financial.Model;
    using System;
    using System.Collections.Generic;
    using System.Data;

    public class TakeGoodsDetailDal : DalBase
    {
        /// <summary>
        /// The same column list and table name also appear as literals in each statement below, so
        /// a schema change has to be made in every method as well as here.
        /// </summary>
        private const string ColNames = "[TAKE_GOODS_DETAIL_ID],[PURCHASE_PLAN_ID],[CONSIGNEE_ID],[CONFIG_CODE],[TAKE_GOODS_NUM],[REMARK]";
        private const string TableName = "TAKE_GOODS_DETAIL";

        /// <summary>
        /// Returns every detail row belonging to one purchase plan. It goes through
        /// SelectByCondation, so an empty condition or parameter list is impossible here, but a
        /// null or unknown plan id simply yields a table with no rows.
        /// </summary>
        public System.Data.DataTable SelectByPurchasePlanId(string purPlanId)
        {
            ZENROVIA.Financial.DBUtility.QueryParameterCollection collection = new ZENROVIA.Financial.DBUtility.QueryParameterCollection();
            collection.Add(new ZENROVIA.Financial.DBUtility.QueryParameter("@PurPlanID", purPlanId));
            return this.SelectByCondation(" PURCHASE_PLAN_ID=@PurPlanID ", collection);
        }

        /// <summary>
        /// Unlike SelectAll, this returns null rather than an empty list when the plan has no
        /// detail rows, so callers must check for null before iterating.
        /// </summary>
        public System.Collections.Generic.List<ZENROVIA.Financial.Model.TakeGoodsDetailModel> SelectModelsByPurPlanId(string purPlanId)
        {
            System.Collections.Generic.List<ZENROVIA.Financial.Model.TakeGoodsDetailModel> list = null;
            System.Data.DataTable table = this.SelectByPurchasePlanId(purPlanId);
            if ((table != null) && (table.Rows.Count > 0))
            {
                // Capacity is preset to the row count, since exactly one model is added per row.
                list = new System.Collections.Generic.List<ZENROVIA.Financial.Model.TakeGoodsDetailModel>(table.Rows.Count);
                foreach (System.Data.DataRow row in table.Rows)
                {
                    list.Add(this.DataRowToModel(row));
                }
            }
            return list;
        }

        /// <summary>
        /// Removes all detail rows of a plan at once; true means at least one row was deleted,
        /// false that none matched.
        /// </summary>
        public bool DeleteByPurchasePlanId(string purPlanId)
        {
            ZENROVIA.Financial.DBUtility.QueryParameterCollection pCollection = new ZENROVIA.Financial.DBUtility.QueryParameterCollection();
            pCollection.Add(new ZENROVIA.Financial.DBUtility.QueryParameter("@PurPlanID", purPlanId));
            return this.DeleteByCondation(" PURCHASE_PLAN_ID=@PurPlanID", pCollection);
        }

        /// <summary>
        /// Leaves the choice of data access to DalBase's parameterless constructor.
        /// </summary>
        public TakeGoodsDetailDal()
        {
        }

        /// <summary>
        /// The supplied IDataAccess becomes base.DataAccess, which every query and command in this
        /// class runs through.
        /// </summary>
        public TakeGoodsDetailDal(ZENROVIA.Financial.DBUtility.IDataAccess pDataaccess) : base(pDataaccess)
        {
        }

        /// <summary>
        /// Loads the whole table with no filter and maps each row; with no rows the result is an
        /// empty list, not null.
        /// </summary>
        public System.Collections.Generic.List<ZENROVIA.Financial.Model.TakeGoodsDetailModel> SelectAll()
        {
            string empty = string.Empty;
            System.Data.DataTable table = null;
            try
            {
                // The SqlServer branch and the other branch build identical text, so a statement
                // change meant for every database must be made in both; the same holds in every
                // method below.
                if (ZENROVIA.Financial.DBUtility.PersistenceProperty.DatabaseType == ZENROVIA.Financial.DBUtility.DatabaseType.SqlServer)
                {
                    empty = string.Format("select {0} from {1}", "[TAKE_GOODS_DETAIL_ID],[PURCHASE_PLAN_ID],[CONSIGNEE_ID],[CONFIG_CODE],[TAKE_GOODS_NUM],[REMARK]", "TAKE_GOODS_DETAIL");
                }
                else
                {
                    empty = string.Format("select {0} from {1}", "[TAKE_GOODS_DETAIL_ID],[PURCHASE_PLAN_ID],[CONSIGNEE_ID],[CONFIG_CODE],[TAKE_GOODS_NUM],[REMARK]", "TAKE_GOODS_DETAIL");
                }
                // Only the first table of the returned DataSet is used.
                table = base.DataAccess.ExecuteDataset(empty).Tables[0];
            }
            catch (System.Exception exception)
            {
                // The SQL text is logged with the error so the failing statement can be seen; the
                // exception is then thrown to the caller, so this method never returns a partial
                // result.
                DalBase.Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "TakeGoodsDetailDal", exception.Message, empty));
                throw exception;
            }
            System.Collections.Generic.List<ZENROVIA.Financial.Model.TakeGoodsDetailModel> list = new System.Collections.Generic.List<ZENROVIA.Financial.Model.TakeGoodsDetailModel>(table.Rows.Count);
            foreach (System.Data.DataRow row in table.Rows)
            {
                list.Add(this.DataRowToModel(row));
            }
            return list;
        }

        /// <summary>
        /// Central select used by the other lookups: pCondation is placed verbatim after WHERE, and
        /// its placeholders must be supplied by pCollection.
        /// </summary>
        public System.Data.DataTable SelectByCondation(string pCondation, ZENROVIA.Financial.DBUtility.QueryParameterCollection pCollection)
        {
            // Refuses to run without a condition or without at least one parameter, which stops a
            // caller from selecting the whole table by accident; SelectAll is the only unfiltered
            // read.
            if (string.IsNullOrEmpty(pCondation) || (pCollection.Count == 0))
            {
                throw new System.Exception("TakeGoodsDetailDal->SelectByCondation[0]->查询条件不能为空。");
            }
            string empty = string.Empty;
            System.Data.DataTable table = null;
            try
            {
                if (ZENROVIA.Financial.DBUtility.PersistenceProperty.DatabaseType == ZENROVIA.Financial.DBUtility.DatabaseType.SqlServer)
                {
                    empty = string.Format("select {0} from {1} where {2}", "[TAKE_GOODS_DETAIL_ID],[PURCHASE_PLAN_ID],[CONSIGNEE_ID],[CONFIG_CODE],[TAKE_GOODS_NUM],[REMARK]", "TAKE_GOODS_DETAIL", pCondation);
                }
                else
                {
                    empty = string.Format("select {0} from {1} where {2}", "[TAKE_GOODS_DETAIL_ID],[PURCHASE_PLAN_ID],[CONSIGNEE_ID],[CONFIG_CODE],[TAKE_GOODS_NUM],[REMARK]", "TAKE_GOODS_DETAIL", pCondation);
                }
                table = base.DataAccess.ExecuteDataset(empty, pCollection).Tables[0];
            }
            catch (System.Exception exception)
            {
                DalBase.Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "TakeGoodsDetailDal", exception.Message, empty));
                throw exception;
            }
            return table;
        }

        /// <summary>
        /// Fetches by primary key and maps only the first row; null means no row has that id.
        /// </summary>
        public ZENROVIA.Financial.Model.TakeGoodsDetailModel SelectOneByPrimary(string pTakeGoodsDetailId)
        {
            ZENROVIA.Financial.DBUtility.QueryParameterCollection pCollection = new ZENROVIA.Financial.DBUtility.QueryParameterCollection();
            pCollection.Add("@TAKE_GOODS_DETAIL_ID", pTakeGoodsDetailId);
            System.Data.DataTable table = this.SelectByCondation("TAKE_GOODS_DETAIL_ID=@TAKE_GOODS_DETAIL_ID", pCollection);
            if ((table != null) && (table.Rows.Count > 0))
            {
                return this.DataRowToModel(table.Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// Adds one row and returns true when the database reports at least one affected row. The
        /// model's string properties are normalised before binding, so after the call an empty
        /// string on the model has become null.
        /// </summary>
        public bool Insert(ZENROVIA.Financial.Model.TakeGoodsDetailModel pTakeGoodsDetail)
        {
            bool flag = false;
            string sql = string.Empty;
            // Placeholder names must match the names added to the collection below, in the same
            // column order as pColumnNames.
            string pValues = "@TAKE_GOODS_DETAIL_ID,@PURCHASE_PLAN_ID,@CONSIGNEE_ID,@CONFIG_CODE,@TAKE_GOODS_NUM,@REMARK";
            string pColumnNames = "[TAKE_GOODS_DETAIL_ID],[PURCHASE_PLAN_ID],[CONSIGNEE_ID],[CONFIG_CODE],[TAKE_GOODS_NUM],[REMARK]";
            try
            {
                if (ZENROVIA.Financial.DBUtility.PersistenceProperty.DatabaseType == ZENROVIA.Financial.DBUtility.DatabaseType.SqlServer)
                {
                    sql = string.Format("insert into {0}({1}) values({2}) ", "TAKE_GOODS_DETAIL", pColumnNames, pValues);
                }
                else
                {
                    sql = string.Format("insert into {0}({1}) values({2}) ", "TAKE_GOODS_DETAIL", pColumnNames, pValues);
                }
                ZENROVIA.Financial.DBUtility.QueryParameterCollection collection = new ZENROVIA.Financial.DBUtility.QueryParameterCollection();
                // An empty id is sent as null; whether the insert then succeeds depends on the
                // column's constraints, and a failure surfaces through the catch block below.
                if ((pTakeGoodsDetail.TakeGoodsDetailId != null) && (pTakeGoodsDetail.TakeGoodsDetailId.Length == 0))
                {
                    pTakeGoodsDetail.TakeGoodsDetailId = null;
                }
                collection.Add("@TAKE_GOODS_DETAIL_ID", pTakeGoodsDetail.TakeGoodsDetailId);
                if ((pTakeGoodsDetail.PurchasePlanId != null) && (pTakeGoodsDetail.PurchasePlanId.Length == 0))
                {
                    pTakeGoodsDetail.PurchasePlanId = null;
                }
                collection.Add("@PURCHASE_PLAN_ID", pTakeGoodsDetail.PurchasePlanId);
                if ((pTakeGoodsDetail.ConsigneeId != null) && (pTakeGoodsDetail.ConsigneeId.Length == 0))
                {
                    pTakeGoodsDetail.ConsigneeId = null;
                }
                collection.Add("@CONSIGNEE_ID", pTakeGoodsDetail.ConsigneeId);
                if ((pTakeGoodsDetail.ConfigCode != null) && (pTakeGoodsDetail.ConfigCode.Length == 0))
                {
                    pTakeGoodsDetail.ConfigCode = null;
                }
                collection.Add("@CONFIG_CODE", pTakeGoodsDetail.ConfigCode);
                // TakeGoodsNum is bound as it is, with no empty-value normalisation, since it is
                // numeric.
                collection.Add("@TAKE_GOODS_NUM", pTakeGoodsDetail.TakeGoodsNum);
                if ((pTakeGoodsDetail.Remark != null) && (pTakeGoodsDetail.Remark.Length == 0))
                {
                    pTakeGoodsDetail.Remark = null;
                }
                collection.Add("@REMARK", pTakeGoodsDetail.Remark);
                flag = base.DataAccess.ExecuteNonQuery(sql, collection) > 0;
            }
            catch (System.Exception exception)
            {
                DalBase.Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "TakeGoodsDetailDal", exception.Message, sql));
                throw exception;
            }
            return flag;
        }

        /// <summary>
        /// Rewrites every non-key column of the row whose TAKE_GOODS_DETAIL_ID matches the model;
        /// columns are not merged, so a null property overwrites the stored value with null.
        /// Returns false when no row has that id.
        /// </summary>
        public bool Update(ZENROVIA.Financial.Model.TakeGoodsDetailModel pTakeGoodsDetail)
        {
            bool flag = false;
            string sql = string.Empty;
            // SET list of the five non-key columns; the key appears only in the WHERE clause
            // below.
            string str2 = "[PURCHASE_PLAN_ID]=@PURCHASE_PLAN_ID,[CONSIGNEE_ID]=@CONSIGNEE_ID,[CONFIG_CODE]=@CONFIG_CODE,[TAKE_GOODS_NUM]=@TAKE_GOODS_NUM,[REMARK]=@REMARK";
            string str3 = "[TAKE_GOODS_DETAIL_ID]=@TAKE_GOODS_DETAIL_ID";
            try
            {
                if (ZENROVIA.Financial.DBUtility.PersistenceProperty.DatabaseType == ZENROVIA.Financial.DBUtility.DatabaseType.SqlServer)
                {
                    sql = string.Format("update {0} set {1} where {2}", "TAKE_GOODS_DETAIL", str2, str3);
                }
                else
                {
                    sql = string.Format("update {0} set {1} where {2}", "TAKE_GOODS_DETAIL", str2, str3);
                }
                ZENROVIA.Financial.DBUtility.QueryParameterCollection pCollection = new ZENROVIA.Financial.DBUtility.QueryParameterCollection();
                // Empty strings become null here exactly as in Insert, again changing the caller's
                // model.
                if ((pTakeGoodsDetail.PurchasePlanId != null) && (pTakeGoodsDetail.PurchasePlanId.Length == 0))
                {
                    pTakeGoodsDetail.PurchasePlanId = null;
                }
                pCollection.Add("@PURCHASE_PLAN_ID", pTakeGoodsDetail.PurchasePlanId);
                if ((pTakeGoodsDetail.ConsigneeId != null) && (pTakeGoodsDetail.ConsigneeId.Length == 0))
                {
                    pTakeGoodsDetail.ConsigneeId = null;
                }
                pCollection.Add("@CONSIGNEE_ID", pTakeGoodsDetail.ConsigneeId);
                if ((pTakeGoodsDetail.ConfigCode != null) && (pTakeGoodsDetail.ConfigCode.Length == 0))
                {
                    pTakeGoodsDetail.ConfigCode = null;
                }
                pCollection.Add("@CONFIG_CODE", pTakeGoodsDetail.ConfigCode);
                pCollection.Add("@TAKE_GOODS_NUM", pTakeGoodsDetail.TakeGoodsNum);
                if ((pTakeGoodsDetail.Remark != null) && (pTakeGoodsDetail.Remark.Length == 0))
                {
                    pTakeGoodsDetail.Remark = null;
                }
                pCollection.Add("@REMARK", pTakeGoodsDetail.Remark);
                // The key is added last, after the SET parameters, matching the order in which the
                // placeholders appear in the statement. It is not normalised, so an empty id
                // matches only a row whose stored id is an empty string.
                pCollection.Add("@TAKE_GOODS_DETAIL_ID", pTakeGoodsDetail.TakeGoodsDetailId);
                flag = base.DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
            }
            catch (System.Exception exception)
            {
                DalBase.Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "TakeGoodsDetailDal", exception.Message, sql));
                throw exception;
            }
            return flag;
        }

        /// <summary>
        /// Deletes every row matching pCondation, which is placed verbatim after WHERE; the guard
        /// below requires both a condition and at least one parameter, so the whole table can't be
        /// cleared through this method.
        /// </summary>
        public bool DeleteByCondation(string pCondation, ZENROVIA.Financial.DBUtility.QueryParameterCollection pCollection)
        {
            bool flag = false;
            if ((string.IsNullOrEmpty(pCondation) || (pCollection.Count <= 0)))
            {
                throw new System.Exception("TakeGoodsDetailDal->SelectByCondation[0]->删除条件不能为空。");
            }
            string sql = string.Empty;
            try
            {
                if (ZENROVIA.Financial.DBUtility.PersistenceProperty.DatabaseType == ZENROVIA.Financial.DBUtility.DatabaseType.SqlServer)
                {
                    sql = string.Format("delete from {0} where {1}", "TAKE_GOODS_DETAIL", pCondation);
                }
                else
                {
                    sql = string.Format("delete from {0} where {1}", "TAKE_GOODS_DETAIL", pCondation);
                }
                // Returns true if one or more rows were removed, so a condition matching many rows
                // still yields true.
                flag = base.DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
            }
            catch (System.Exception exception)
            {
                DalBase.Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "TakeGoodsDetailDal", exception.Message, sql));
                throw exception;
            }
            return flag;
        }

        /// <summary>
        /// Deletes by primary key through the same guarded path as other deletes.
        /// </summary>
        public bool DeleteOneByPrimary(string pTakeGoodsDetailId)
        {
            ZENROVIA.Financial.DBUtility.QueryParameterCollection pCollection = new ZENROVIA.Financial.DBUtility.QueryParameterCollection();
            pCollection.Add("@TAKE_GOODS_DETAIL_ID", pTakeGoodsDetailId);
            return this.DeleteByCondation("TAKE_GOODS_DETAIL_ID=@TAKE_GOODS_DETAIL_ID", pCollection);
        }

        /// <summary>
        /// Builds a model from any row whose table carries some or all of this table's columns: a
        /// column is copied only when it exists and its value is not DBNull, so missing or null
        /// columns leave the model property at whatever the model's constructor sets. String values
        /// are trimmed, so fixed-width padding is removed.
        /// </summary>
        public ZENROVIA.Financial.Model.TakeGoodsDetailModel DataRowToModel(System.Data.DataRow dr)
        {
            ZENROVIA.Financial.Model.TakeGoodsDetailModel model = new ZENROVIA.Financial.Model.TakeGoodsDetailModel();
            if (dr.Table.Columns.Contains("TAKE_GOODS_DETAIL_ID") && ((dr["TAKE_GOODS_DETAIL_ID"] != null) && !System.Convert.IsDBNull(dr["TAKE_GOODS_DETAIL_ID"])))
            {
                model.TakeGoodsDetailId = dr["TAKE_GOODS_DETAIL_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("PURCHASE_PLAN_ID") && ((dr["PURCHASE_PLAN_ID"] != null) && !System.Convert.IsDBNull(dr["PURCHASE_PLAN_ID"])))
            {
                model.PurchasePlanId = dr["PURCHASE_PLAN_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("CONSIGNEE_ID") && ((dr["CONSIGNEE_ID"] != null) && !System.Convert.IsDBNull(dr["CONSIGNEE_ID"])))
            {
                model.ConsigneeId = dr["CONSIGNEE_ID"].ToString().Trim();
            }
            if (dr.Table.Columns.Contains("CONFIG_CODE") && ((dr["CONFIG_CODE"] != null) && !System.Convert.IsDBNull(dr["CONFIG_CODE"])))
            {
                model.ConfigCode = dr["CONFIG_CODE"].ToString().Trim();
            }
            // The number is read by round-tripping through text: for a stored 12.5, ToString gives
            // "12.5" and double.TryParse gives 12.5. Both calls use the current culture, so the
            // text they exchange is formatted and parsed the same way.
            if (dr.Table.Columns.Contains("TAKE_GOODS_NUM") && ((dr["TAKE_GOODS_NUM"] != null) && !System.Convert.IsDBNull(dr["TAKE_GOODS_NUM"])))
            {
                string s = dr["TAKE_GOODS_NUM"].ToString().Trim();
                if (!string.IsNullOrEmpty(s))
                {
                    double result = 0.0;
                    // A value that does not parse leaves TakeGoodsNum unassigned instead of
                    // throwing, so bad data is dropped silently.
                    if (double.TryParse(s, out result))
                    {
                        model.TakeGoodsNum = new double?(result);
                    }
                }
            }
            if (dr.Table.Columns.Contains("REMARK") && ((dr["REMARK"] != null) && !System.Convert.IsDBNull(dr["REMARK"])))
            {
                model.Remark = dr["REMARK"].ToString().Trim();
            }
            return model;
        }
    }
}
