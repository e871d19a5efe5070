/*
 * Reads and writes rows of PROJ_EXT_VERIF_INFO through DataAccess and maps each row to a
 * ProjExtVerifInfoModel. Queries are built from the shared ColNames list and TableName, either
 * unfiltered in SelectAll or with a caller-supplied condition in SelectByCondation; each resulting
 * DataRow passes through DataRowToModel. Insert and Update bind one named parameter per column
 * after turning empty strings into null. The primary-key delete goes through DeleteByCondation.
 * Each database call logs the failing SQL text before rethrowing the exception.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZENROVIA.Financial.DBUtility;
using ZENROVIA.Financial.Model;


namespace ZENROVIA.Financial.Access
{
    /// <summary>
    /// 表操作 - 拓展项目核实信息
    /// </summary>
    public partial class ProjExtVerifInfoDal : DalBase
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public ProjExtVerifInfoDal()
            : base()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="pDataaccess">数据操作对象</param>
        public ProjExtVerifInfoDal(IDataAccess pDataaccess)
            : base(pDataaccess)
        {
        }

        //读取的列
        private const string ColNames = "[VERIF_UUID],[PURCHASE_PLAN_ID],[PLAN_EXT_AMOUNT],[VERIF_EXT_AMOUNT],[LEFT_EXT_AMOUNT],[OPER_PERSON_ID],[OPER_PRESON_NAME],[OPER_UNIT_ID],[OPER_UNIT_NAME],[OPER_TIME],[PUR_PLAN_STATE],[IS_EXPORT],[BUGET_YEAR],[INDEX_COUNT],[DATA_SOURCES],[EXPORT_TIME]";

        //表名
        private const string TableName = "PROJ_EXT_VERIF_INFO";

        /// <summary>
        /// 查询所有
        /// </summary>
        public List<ProjExtVerifInfoModel> SelectAll()
        {
            // Both database-type branches below build the same statement. A dialect-specific
            // change belongs only in the branch for that database type.
            string sql = string.Empty;
            DataTable result = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                else
                {
                    //Access
                    sql = string.Format("select {0} from {1}", ColNames, TableName);
                }
                // No filter and no parameters are used, so every row of the table is loaded. Only
                // the first table of the returned dataset is read.
                result = DataAccess.ExecuteDataset(sql).Tables[0];
            }
            catch (Exception ex)
            {
                // The log entry carries both the message and the SQL text. Because the exception
                // is rethrown, result is never used as null below.
                Log.Error(string.Format("{0}->SelectAll:{1}\nSQL:{2}", "ProjExtVerifInfoDal", ex.Message, sql));
                throw ex;
            }
            // The list capacity is preset to the row count, since every row yields exactly one
            // model.
            List<ProjExtVerifInfoModel> listRet = new List<ProjExtVerifInfoModel>(result.Rows.Count);
            foreach (DataRow dr in result.Rows)
            {
                listRet.Add(DataRowToModel(dr));
            }

            return listRet;
        }

        /// <summary>
        /// 根据条件查询【返回结果集】
        /// </summary>
        /// <param name="pCondation">条件,参数使用@，比如：StudentId=@StudentId</param>
        /// <param name="pCollection">参数值,参数格式如new QueryParameter("@StudentId", StudentId)</param>
        /// <returns></returns>
        public DataTable SelectByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            // Rejects an empty condition or an empty parameter collection, so an unfiltered read
            // has to go through SelectAll. A null pCollection fails on .Count with a
            // NullReferenceException before this message is reached.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count == 0)
            {
                throw new Exception("ProjExtVerifInfoDal->SelectByCondation[0]->查询条件不能为空。");
            }
            string sql = string.Empty;
            DataTable result = null;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    // The condition text is spliced into the SQL as given; only the values travel
                    // as parameters. The @-names in pCondation must therefore match those in
                    // pCollection.
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                else
                {
                    //Access
                    sql = string.Format("select {0} from {1} where {2}", ColNames, TableName, pCondation);
                }
                // On success the first table of the dataset is returned as-is, and it may hold
                // zero rows.
                result = DataAccess.ExecuteDataset(sql, pCollection).Tables[0];
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->SelectByCondation:{1}\nSQL:{2}", "ProjExtVerifInfoDal", ex.Message, sql));
                throw ex;
            }
            return result;
        }


        /// <summary>
        ///根据主键得到值
        ///<param name="pVerifUuid">核实编号</param>   
        ///</summary>
        public ProjExtVerifInfoModel SelectOneByPrimary(string pVerifUuid)
        {
            QueryParameterCollection para = new QueryParameterCollection();
            para.Add("@VERIF_UUID", pVerifUuid);

            DataTable dt = SelectByCondation("VERIF_UUID=@VERIF_UUID", para);
            // No match returns null. If the key were ever duplicated, only the first row in the
            // order the database returns is mapped.
            if (dt != null && dt.Rows.Count > 0)
            {
                return DataRowToModel(dt.Rows[0]);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 插入
        /// <param name="pProjExtVerifInfo"></param>
        /// </summary>
        public bool Insert(ProjExtVerifInfoModel pProjExtVerifInfo)
        {
            bool result = false;
            string sql = string.Empty;
            // The placeholders mirror ColNames one to one and in the same order, 16 in all. Adding
            // a column means changing ColNames, this list, a parameter below, Update and
            // DataRowToModel together.
            string param = "@VERIF_UUID,@PURCHASE_PLAN_ID,@PLAN_EXT_AMOUNT,@VERIF_EXT_AMOUNT,@LEFT_EXT_AMOUNT,@OPER_PERSON_ID,@OPER_PRESON_NAME,@OPER_UNIT_ID,@OPER_UNIT_NAME,@OPER_TIME,@PUR_PLAN_STATE,@IS_EXPORT,@BUGET_YEAR,@INDEX_COUNT,@DATA_SOURCES,@EXPORT_TIME";
            string col = ColNames;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, col, param);
                }
                else
                {
                    sql = string.Format("insert into {0}({1}) values({2}) ", TableName, col, param);
                }

                // Parameters are added in placeholder order, which keeps binding correct for
                // providers that match parameters by position rather than by name.
                QueryParameterCollection table = new QueryParameterCollection();
                // An empty string becomes null before binding, so the row stores NULL rather than
                // ''. This also writes null back into the caller's model object. Amounts, times
                // and INDEX_COUNT are bound unchanged.
                if (pProjExtVerifInfo.VerifUuid != null && pProjExtVerifInfo.VerifUuid.Length == 0)
                {
                    pProjExtVerifInfo.VerifUuid = null;
                }
                table.Add("@VERIF_UUID", pProjExtVerifInfo.VerifUuid);
                if (pProjExtVerifInfo.PurchasePlanId != null && pProjExtVerifInfo.PurchasePlanId.Length == 0)
                {
                    pProjExtVerifInfo.PurchasePlanId = null;
                }
                table.Add("@PURCHASE_PLAN_ID", pProjExtVerifInfo.PurchasePlanId);
                table.Add("@PLAN_EXT_AMOUNT", pProjExtVerifInfo.PlanExtAmount);
                table.Add("@VERIF_EXT_AMOUNT", pProjExtVerifInfo.VerifExtAmount);
                table.Add("@LEFT_EXT_AMOUNT", pProjExtVerifInfo.LeftExtAmount);
                if (pProjExtVerifInfo.OperPersonId != null && pProjExtVerifInfo.OperPersonId.Length == 0)
                {
                    pProjExtVerifInfo.OperPersonId = null;
                }
                table.Add("@OPER_PERSON_ID", pProjExtVerifInfo.OperPersonId);
                if (pProjExtVerifInfo.OperPresonName != null && pProjExtVerifInfo.OperPresonName.Length == 0)
                {
                    pProjExtVerifInfo.OperPresonName = null;
                }
                table.Add("@OPER_PRESON_NAME", pProjExtVerifInfo.OperPresonName);
                if (pProjExtVerifInfo.OperUnitId != null && pProjExtVerifInfo.OperUnitId.Length == 0)
                {
                    pProjExtVerifInfo.OperUnitId = null;
                }
                table.Add("@OPER_UNIT_ID", pProjExtVerifInfo.OperUnitId);
                if (pProjExtVerifInfo.OperUnitName != null && pProjExtVerifInfo.OperUnitName.Length == 0)
                {
                    pProjExtVerifInfo.OperUnitName = null;
                }
                table.Add("@OPER_UNIT_NAME", pProjExtVerifInfo.OperUnitName);
                table.Add("@OPER_TIME", pProjExtVerifInfo.OperTime);
                if (pProjExtVerifInfo.PurPlanState != null && pProjExtVerifInfo.PurPlanState.Length == 0)
                {
                    pProjExtVerifInfo.PurPlanState = null;
                }
                table.Add("@PUR_PLAN_STATE", pProjExtVerifInfo.PurPlanState);
                if (pProjExtVerifInfo.IsExport != null && pProjExtVerifInfo.IsExport.Length == 0)
                {
                    pProjExtVerifInfo.IsExport = null;
                }
                table.Add("@IS_EXPORT", pProjExtVerifInfo.IsExport);
                if (pProjExtVerifInfo.BugetYear != null && pProjExtVerifInfo.BugetYear.Length == 0)
                {
                    pProjExtVerifInfo.BugetYear = null;
                }
                table.Add("@BUGET_YEAR", pProjExtVerifInfo.BugetYear);
                table.Add("@INDEX_COUNT", pProjExtVerifInfo.IndexCount);
                if (pProjExtVerifInfo.DataSources != null && pProjExtVerifInfo.DataSources.Length == 0)
                {
                    pProjExtVerifInfo.DataSources = null;
                }
                table.Add("@DATA_SOURCES", pProjExtVerifInfo.DataSources);
                table.Add("@EXPORT_TIME", pProjExtVerifInfo.ExportTime);

                // Returns true when at least one row was inserted. A failure such as a duplicate
                // key surfaces as the rethrown exception rather than as false.
                result = DataAccess.ExecuteNonQuery(sql, table) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Insert:{1}\nSQL:{2}", "ProjExtVerifInfoDal", ex.Message, sql));
                throw ex;
            }
            return result;
        }


        /// <summary>
        /// 根据主键更新
        /// <param name="pProjExtVerifInfo"></param>
        /// </summary>
        public bool Update(ProjExtVerifInfoModel pProjExtVerifInfo)
        {
            bool result = false;
            string sql = string.Empty;
            // Every column except the key is overwritten. Any property the caller left null
            // becomes NULL in the row, so callers should load the model before changing it.
            string col = "[PURCHASE_PLAN_ID]=@PURCHASE_PLAN_ID,[PLAN_EXT_AMOUNT]=@PLAN_EXT_AMOUNT,[VERIF_EXT_AMOUNT]=@VERIF_EXT_AMOUNT,[LEFT_EXT_AMOUNT]=@LEFT_EXT_AMOUNT,[OPER_PERSON_ID]=@OPER_PERSON_ID,[OPER_PRESON_NAME]=@OPER_PRESON_NAME,[OPER_UNIT_ID]=@OPER_UNIT_ID,[OPER_UNIT_NAME]=@OPER_UNIT_NAME,[OPER_TIME]=@OPER_TIME,[PUR_PLAN_STATE]=@PUR_PLAN_STATE,[IS_EXPORT]=@IS_EXPORT,[BUGET_YEAR]=@BUGET_YEAR,[INDEX_COUNT]=@INDEX_COUNT,[DATA_SOURCES]=@DATA_SOURCES,[EXPORT_TIME]=@EXPORT_TIME";
            string condation = "[VERIF_UUID]=@VERIF_UUID";
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    sql = string.Format("update {0} set {1} where {2}", TableName, col, condation);
                }
                else
                {
                    sql = string.Format("update {0} set {1} where {2}", TableName, col, condation);
                }

                QueryParameterCollection table = new QueryParameterCollection();
                // Applies the same empty-to-null rule as Insert, again changing the caller's
                // model.
                if (pProjExtVerifInfo.PurchasePlanId != null && pProjExtVerifInfo.PurchasePlanId.Length == 0)
                {
                    pProjExtVerifInfo.PurchasePlanId = null;
                }
                table.Add("@PURCHASE_PLAN_ID", pProjExtVerifInfo.PurchasePlanId);
                table.Add("@PLAN_EXT_AMOUNT", pProjExtVerifInfo.PlanExtAmount);
                table.Add("@VERIF_EXT_AMOUNT", pProjExtVerifInfo.VerifExtAmount);
                table.Add("@LEFT_EXT_AMOUNT", pProjExtVerifInfo.LeftExtAmount);
                if (pProjExtVerifInfo.OperPersonId != null && pProjExtVerifInfo.OperPersonId.Length == 0)
                {
                    pProjExtVerifInfo.OperPersonId = null;
                }
                table.Add("@OPER_PERSON_ID", pProjExtVerifInfo.OperPersonId);
                if (pProjExtVerifInfo.OperPresonName != null && pProjExtVerifInfo.OperPresonName.Length == 0)
                {
                    pProjExtVerifInfo.OperPresonName = null;
                }
                table.Add("@OPER_PRESON_NAME", pProjExtVerifInfo.OperPresonName);
                if (pProjExtVerifInfo.OperUnitId != null && pProjExtVerifInfo.OperUnitId.Length == 0)
                {
                    pProjExtVerifInfo.OperUnitId = null;
                }
                table.Add("@OPER_UNIT_ID", pProjExtVerifInfo.OperUnitId);
                if (pProjExtVerifInfo.OperUnitName != null && pProjExtVerifInfo.OperUnitName.Length == 0)
                {
                    pProjExtVerifInfo.OperUnitName = null;
                }
                table.Add("@OPER_UNIT_NAME", pProjExtVerifInfo.OperUnitName);
                table.Add("@OPER_TIME", pProjExtVerifInfo.OperTime);
                if (pProjExtVerifInfo.PurPlanState != null && pProjExtVerifInfo.PurPlanState.Length == 0)
                {
                    pProjExtVerifInfo.PurPlanState = null;
                }
                table.Add("@PUR_PLAN_STATE", pProjExtVerifInfo.PurPlanState);
                if (pProjExtVerifInfo.IsExport != null && pProjExtVerifInfo.IsExport.Length == 0)
                {
                    pProjExtVerifInfo.IsExport = null;
                }
                table.Add("@IS_EXPORT", pProjExtVerifInfo.IsExport);
                if (pProjExtVerifInfo.BugetYear != null && pProjExtVerifInfo.BugetYear.Length == 0)
                {
                    pProjExtVerifInfo.BugetYear = null;
                }
                table.Add("@BUGET_YEAR", pProjExtVerifInfo.BugetYear);
                table.Add("@INDEX_COUNT", pProjExtVerifInfo.IndexCount);
                if (pProjExtVerifInfo.DataSources != null && pProjExtVerifInfo.DataSources.Length == 0)
                {
                    pProjExtVerifInfo.DataSources = null;
                }
                table.Add("@DATA_SOURCES", pProjExtVerifInfo.DataSources);
                table.Add("@EXPORT_TIME", pProjExtVerifInfo.ExportTime);
                // The key is bound last, matching the position of its placeholder after the SET
                // list. VerifUuid is not run through the empty-to-null step here.
                table.Add("@VERIF_UUID", pProjExtVerifInfo.VerifUuid);

                // Returns false when no row has this VERIF_UUID. Nothing is inserted in that case.
                result = DataAccess.ExecuteNonQuery(sql, table) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->Update:{1}\nSQL:{2}", "ProjExtVerifInfoDal", ex.Message, sql));
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 根据条件删除
        /// </summary>
        /// <param name="pCondation">条件,参数使用@，比如：StudentId=@StudentId</param>
        /// <param name="pCollection">参数值,参数格式如new QueryParameter("@StudentId", StudentId)</param>
        /// <returns></returns>
        public bool DeleteByCondation(string pCondation, QueryParameterCollection pCollection)
        {
            bool result = false;
            // Uses the same guard as SelectByCondation, so an empty condition can never turn into
            // a delete of the whole table.
            if (string.IsNullOrEmpty(pCondation) || pCollection.Count <= 0)
            {
                throw new Exception("ProjExtVerifInfoDal->SelectByCondation[0]->删除条件不能为空。");
            }
            string sql = string.Empty;
            try
            {
                if (PersistenceProperty.DatabaseType == DatabaseType.Oracle)
                {
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }
                else
                {
                    sql = string.Format("delete from {0} where {1}", TableName, pCondation);
                }

                // Returns true when at least one row was deleted. A condition matching several
                // rows removes all of them.
                result = DataAccess.ExecuteNonQuery(sql, pCollection) > 0;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("{0}->DeleteByCondation:{1}\nSQL:{2}", "ProjExtVerifInfoDal", ex.Message, sql));
                throw ex;
            }
            return result;
        }


        /// <summary>
        /// 根据主键删除
        ///<param name="pVerifUuid">核实编号</param>   
        /// </summary>
        public bool DeleteOneByPrimary(string pVerifUuid)
        {
            QueryParameterCollection para = new QueryParameterCollection();
            para.Add("@VERIF_UUID", pVerifUuid);

            // The key condition goes through DeleteByCondation, so it gets the same guard and the
            // same logging.
            return DeleteByCondation("VERIF_UUID=@VERIF_UUID", para);
        }


        /// <summary>
        /// 行记录到对象转换
        /// <param name="dr">行记录</param>
        /// </summary>
		public ProjExtVerifInfoModel DataRowToModel(DataRow dr)
        {
            // Each column is read only when the table contains it and its value is neither null
            // nor DBNull. A select with fewer columns, or a NULL value, leaves that property at
            // the model's default.
            ProjExtVerifInfoModel model = new ProjExtVerifInfoModel();
            if (dr.Table.Columns.Contains("VERIF_UUID") && dr["VERIF_UUID"] != null && !Convert.IsDBNull(dr["VERIF_UUID"]))
            { 
                    // String columns are trimmed. For example, a padded value "A01  " becomes
                    // "A01".
                    model.VerifUuid = dr["VERIF_UUID"].ToString().Trim();
            }
			if (dr.Table.Columns.Contains("PURCHASE_PLAN_ID") && dr["PURCHASE_PLAN_ID"] != null && !Convert.IsDBNull(dr["PURCHASE_PLAN_ID"]))
            { 
                    model.PurchasePlanId = dr["PURCHASE_PLAN_ID"].ToString().Trim();
            }
			if (dr.Table.Columns.Contains("PLAN_EXT_AMOUNT") && dr["PLAN_EXT_AMOUNT"] != null && !Convert.IsDBNull(dr["PLAN_EXT_AMOUNT"]))
            { 
				// Amounts are read through their string form and double.TryParse. For example, a
				// stored 1500.25 becomes "1500.25" and then 1500.25. Text that fails to parse
				// leaves the property unset instead of throwing.
				string tmpPLAN_EXT_AMOUNT = dr["PLAN_EXT_AMOUNT"].ToString().Trim();
				if(!string.IsNullOrEmpty(tmpPLAN_EXT_AMOUNT))
				{
					double tmpout_PLAN_EXT_AMOUNT;
					if (double.TryParse(tmpPLAN_EXT_AMOUNT, out tmpout_PLAN_EXT_AMOUNT))
					{
						model.PlanExtAmount = tmpout_PLAN_EXT_AMOUNT;
					}
				}
            }
			if (dr.Table.Columns.Contains("VERIF_EXT_AMOUNT") && dr["VERIF_EXT_AMOUNT"] != null && !Convert.IsDBNull(dr["VERIF_EXT_AMOUNT"]))
            { 
				// VERIF_EXT_AMOUNT follows the same path, and it is the value that
				// SelectUsedAmountByPurchasePlanId sums.
				string tmpVERIF_EXT_AMOUNT = dr["VERIF_EXT_AMOUNT"].ToString().Trim();
				if(!string.IsNullOrEmpty(tmpVERIF_EXT_AMOUNT))
				{
					double tmpout_VERIF_EXT_AMOUNT;
					if (double.TryParse(tmpVERIF_EXT_AMOUNT, out tmpout_VERIF_EXT_AMOUNT))
					{
						model.VerifExtAmount = tmpout_VERIF_EXT_AMOUNT;
					}
				}
            }
			if (dr.Table.Columns.Contains("LEFT_EXT_AMOUNT") && dr["LEFT_EXT_AMOUNT"] != null && !Convert.IsDBNull(dr["LEFT_EXT_AMOUNT"]))
            { 
				// LEFT_EXT_AMOUNT is read as stored. It is not recomputed from the plan and
				// verified amounts.
				string tmpLEFT_EXT_AMOUNT = dr["LEFT_EXT_AMOUNT"].ToString().Trim();
				if(!string.IsNullOrEmpty(tmpLEFT_EXT_AMOUNT))
				{
					double tmpout_LEFT_EXT_AMOUNT;
					if (double.TryParse(tmpLEFT_EXT_AMOUNT, out tmpout_LEFT_EXT_AMOUNT))
					{
						model.LeftExtAmount = tmpout_LEFT_EXT_AMOUNT;
					}
				}
            }
			if (dr.Table.Columns.Contains("OPER_PERSON_ID") && dr["OPER_PERSON_ID"] != null && !Convert.IsDBNull(dr["OPER_PERSON_ID"]))
            { 
                    model.OperPersonId = dr["OPER_PERSON_ID"].ToString().Trim();
            }
			if (dr.Table.Columns.Contains("OPER_PRESON_NAME") && dr["OPER_PRESON_NAME"] != null && !Convert.IsDBNull(dr["OPER_PRESON_NAME"]))
            { 
                    model.OperPresonName = dr["OPER_PRESON_NAME"].ToString().Trim();
            }
			if (dr.Table.Columns.Contains("OPER_UNIT_ID") && dr["OPER_UNIT_ID"] != null && !Convert.IsDBNull(dr["OPER_UNIT_ID"]))
            { 
                    model.OperUnitId = dr["OPER_UNIT_ID"].ToString().Trim();
            }
			if (dr.Table.Columns.Contains("OPER_UNIT_NAME") && dr["OPER_UNIT_NAME"] != null && !Convert.IsDBNull(dr["OPER_UNIT_NAME"]))
            { 
                    model.OperUnitName = dr["OPER_UNIT_NAME"].ToString().Trim();
            }
			if (dr.Table.Columns.Contains("OPER_TIME") && dr["OPER_TIME"] != null && !Convert.IsDBNull(dr["OPER_TIME"]))
            { 
				string tmpOPER_TIME = dr["OPER_TIME"].ToString().Trim();
			    if(!string.IsNullOrEmpty(tmpOPER_TIME))
				{
					DateTime tmpout_OPER_TIME;
					// Dates are also converted to a string and parsed back with DateTime.TryParse,
					// and both steps use the current culture. A value whose text does not parse
					// leaves OperTime unset.
					if (DateTime.TryParse(tmpOPER_TIME, out tmpout_OPER_TIME))
					{
						model.OperTime = tmpout_OPER_TIME;
					}
				}
            }
			if (dr.Table.Columns.Contains("PUR_PLAN_STATE") && dr["PUR_PLAN_STATE"] != null && !Convert.IsDBNull(dr["PUR_PLAN_STATE"]))
            { 
                    model.PurPlanState = dr["PUR_PLAN_STATE"].ToString().Trim();
            }
			if (dr.Table.Columns.Contains("IS_EXPORT") && dr["IS_EXPORT"] != null && !Convert.IsDBNull(dr["IS_EXPORT"]))
            { 
                    model.IsExport = dr["IS_EXPORT"].ToString().Trim();
            }
			if (dr.Table.Columns.Contains("BUGET_YEAR") && dr["BUGET_YEAR"] != null && !Convert.IsDBNull(dr["BUGET_YEAR"]))
            { 
                    model.BugetYear = dr["BUGET_YEAR"].ToString().Trim();
            }
			if (dr.Table.Columns.Contains("INDEX_COUNT") && dr["INDEX_COUNT"] != null && !Convert.IsDBNull(dr["INDEX_COUNT"]))
            { 
				string tmpINDEX_COUNT = dr["INDEX_COUNT"].ToString().Trim();
				if(!string.IsNullOrEmpty(tmpINDEX_COUNT))
				{
					double tmpout_INDEX_COUNT;
					// INDEX_COUNT is parsed as a double, the same way as the amounts.
					if (double.TryParse(tmpINDEX_COUNT, out tmpout_INDEX_COUNT))
					{
						model.IndexCount = tmpout_INDEX_COUNT;
					}
				}
            }
			if (dr.Table.Columns.Contains("DATA_SOURCES") && dr["DATA_SOURCES"] != null && !Convert.IsDBNull(dr["DATA_SOURCES"]))
            { 
                    model.DataSources = dr["DATA_SOURCES"].ToString().Trim();
            }
			if (dr.Table.Columns.Contains("EXPORT_TIME") && dr["EXPORT_TIME"] != null && !Convert.IsDBNull(dr["EXPORT_TIME"]))
            { 
				string tmpEXPORT_TIME = dr["EXPORT_TIME"].ToString().Trim();
			    if(!string.IsNullOrEmpty(tmpEXPORT_TIME))
				{
					DateTime tmpout_EXPORT_TIME;
					// EXPORT_TIME may have been stored as culture-formatted text by
					// UpdateTimeByVerifUuid. It parses back here only if the current culture reads
					// that format.
					if (DateTime.TryParse(tmpEXPORT_TIME, out tmpout_EXPORT_TIME))
					{
						model.ExportTime = tmpout_EXPORT_TIME;
					}
				}
            }

            // A model is always returned, even when no column could be read.
            return model;
        }
    }
}
